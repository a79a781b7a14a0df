/*
 * Edits records in the 校验_系统电容电流 table, keyed by 编号 and the current workspace id, where each
 * record has one database row per line entered on screen. The user stacks rows of line type plus
 * length. Each row is cloned from hidden template controls in pnlHVTemplate and tracked in
 * lstLineCtl. Edits to a row, to udIc1 or to the row count trigger CalcEventTotal. It looks up
 * each type's per-km value in g_dtXL, a table read from 电容电流 and filtered by Ue, then multiplies
 * by length, sums into txtSic and derives txtIc. Saving deletes and reinserts a record's rows
 * inside a transaction, then OperateOther stores a derived summary in 校验_系统电容电流_其他, which
 * CreateWord joins back in to build a .docx. Ue must be loaded through UpdateCSHData before any
 * line combo is filled, because both the query filter and the chosen column depend on it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using PSDesigner.WordUitl;
using System.IO;
using System.Drawing.Printing;
using DBUtility;
using System.Data.SQLite;
using System.Security.Cryptography;

namespace PSDesigner.FormManage
{
    /// <summary>
    /// Implementing IMessage lets the rest of the application push refresh notices into this form
    /// through Broadcast.
    /// </summary>
    public class GKDrdlForm : BaseForm, IMessage
    {
        #region 组件设计
        private DataGridView dataGridView;
        private System.Windows.Forms.Splitter splitter1;
        private Panel panel1;
        private System.Windows.Forms.Panel pnlHVTemplate;
        private System.Windows.Forms.Label lblHVKM;
        private System.Windows.Forms.NumericTextBox txtHVLineLen;
        private System.Windows.Forms.Button btnHVDelLine;
        private System.Windows.Forms.ComboBox cmbHVLine;
        private System.Windows.Forms.Button btnAddHV;
        private System.Windows.Forms.ComboBox cmbLineType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtNo;
        private System.Windows.Forms.NumericTextBox txtDrdlSum;
        private System.Windows.Forms.NumericTextBox txtDrdl;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericTextBox txtIc;
        private System.Windows.Forms.NumericTextBox txtSic;
        private System.Windows.Forms.Panel panel2;
        private System.Data.DataSet dataSetView;
        private System.Data.DataTable dataTable;
        private System.Data.DataColumn colNo;
        private System.Data.DataColumn colType;
        private System.Data.DataColumn colPes;
        private System.Data.DataColumn colIc;
        private System.Data.DataColumn colIqd;
        private NumericUpDown udIc1;
        private Button btnClear;
        private Button btnQuit;
        private Button btnCreate;
        private Button btnDel;
        private Button btnEdit;
        private Button btnAdd;
        private ErrorProvider errorProvider1;
        private ToolTip toolTip1;
        private DataGridViewTextBoxColumn dvNo;
        /// <summary>
        /// Each entry maps one cloned delete button to the six controls of its row, in the order
        /// combo, length box, km label, delete button, sum box, per-km box. The delete handler,
        /// CalcEventTotal and InsertDBData find controls inside an entry by their template Name, so
        /// clones must keep those names.
        /// </summary>
        private List<KeyValuePair<Control, List<Control>>> lstLineCtl = new List<KeyValuePair<Control, List<Control>>>();
        private System.Windows.Forms.Label lblSelectCode;
        private System.Windows.Forms.Label label1;
        private Button btnUpdate;
        /// <summary>
        /// Shared lookup table of line types, replaced on every call to UpdateCombox or
        /// LoadLineTypeFromDB. It is null until one of them has run.
        /// </summary>
        private DataTable g_dtXL = null;
        /// <summary>
        /// Vertical gap in pixels between stacked line rows; one row step is the combo height plus
        /// this value.
        /// </summary>
        private const int CTL_INTERVAL = 5;
        /// <summary>
        /// Read from CshForm.paramData. Only 6, 10 and 35 select a filter and a per-km column; any
        /// other value leaves the query unfiltered and each row's per-km value empty.
        /// </summary>
        double Ue = 0;
        private System.ComponentModel.IContainer components = null;

        public GKDrdlForm()
        {

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Validates typed text as it changes; the designer separately wires ValueChanged to
            // recalculate.
            udIc1.TextChanged += new EventHandler(Text_Changed);

            // Notes are applied only when showNote is "1"; Broadcast reapplies them later with the
            // current flag.
            if (GlobalVariables.showNote == "1")
                DBUtility.Common.SetNote(this, toolTip1, "电容电流", "1");

        }

        /// <summary>
        /// Checks udIc1's typed text against its own Minimum and Maximum, showing a range message
        /// on failure. The upper bound is excluded here: with Maximum 14.99, typing 14.99 is
        /// flagged.
        /// </summary>
        private void Text_Changed(object sender, EventArgs e)
        {
            //将错误提示先都清空
            errorProvider1.Clear();
            NumericUpDown tbx = sender as NumericUpDown;
            try
            {
                if (Decimal.Parse(tbx.Text) < tbx.Minimum || Decimal.Parse(tbx.Text) >= tbx.Maximum)
                {
                    errorProvider1.SetError(tbx, "输入的内容不符合规则，应该输入" + tbx.Minimum.ToString() + "-" + tbx.Maximum.ToString() + "之间的数字");
                }
                else
                {
                    // Reassigning Value commits the typed number, which can raise ValueChanged and
                    // recalculate. The caret is then placed after the significant digits, so for
                    // "2.50" TrimEnd gives "2.5" and the caret lands at position 3.
                    tbx.Value = Decimal.Parse(tbx.Text);
                    tbx.Select(tbx.Text.TrimEnd('0').Length, 0);
                }
            }
            catch
            {
                // Parse failures, such as empty or non-numeric text, land here and get the same
                // range message.
                errorProvider1.SetError(tbx, "输入的内容不符合规则，应该输入" + tbx.Minimum.ToString() + "-" + tbx.Maximum.ToString() + "之间的数字");
            }
        }

        /// <summary>
        /// CSHUPDATE reloads Ue and recalculates, COLORUPDATE reapplies the notes, and DRDLUPDATE
        /// reloads the line type lists. Other messages are ignored.
        /// </summary>
        void IMessage.Broadcast(MessageType msg)
        {
            switch (msg)
            {
                case MessageType.CSHUPDATE:
                    UpdateCSHData();
                    break;
                case MessageType.COLORUPDATE:
                    DBUtility.Common.SetNote(this, toolTip1, "电容电流", GlobalVariables.showNote);
                    break;
                case MessageType.DRDLUPDATE:
                    UpdateCombox();
                    break;
            }
        }

        #endregion 

        #region 全局函数

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL or DataTable
            // filter literal, for example a'b becomes a''b. A null value passes through unchanged.
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// 更新数据配置信息下拉菜单
        /// </summary>
        public void UpdateCombox()
        {
            // Runs the same query as LoadLineTypeFromDB, so the lists match the current Ue. It
            // then rebinds every ComboBox inside a Panel child of panel1 except cmbLineType, which
            // covers the template combo and every cloned row combo.
            string strSql = "select * from 电容电流 where state=0";
            string strKv = "";
            // For a known voltage, only line types with a non-null, non-zero value in that
            // voltage's column are listed.
            if (Ue == 6)
            {
                strKv = " and kv6ic0 is not null and kv6ic0<>0 and kv6ic0<>''";
            }
            else if (Ue == 10)
            {
                strKv = " and kv10ic0 is not null and kv10ic0<>0 and kv10ic0<>''";
            }
            else if (Ue == 35)
            {
                strKv = " and kv35ic0 is not null and kv35ic0<>0 and kv35ic0<>''";
            }
            strSql += strKv + " ORDER BY 线路类别,截面";
            DataTable dtXL = SQLiteHelper.ExecuteDataSet(strSql, (object[])null).Tables[0];
            g_dtXL = dtXL;

            foreach (Control ctl in panel1.Controls)
            {
                if (ctl is Panel)
                {
                    Panel pnl = ctl as Panel;
                    foreach (Control pnlCtl in pnl.Controls)
                    {
                        if (pnlCtl is ComboBox && pnlCtl.Name != "cmbLineType")
                        {
                            ComboBox cbx = pnlCtl as ComboBox;
                            // Keeps each combo's previous position and falls back to 0 when
                            // nothing was selected.
                            int nIndex = cbx.SelectedIndex == -1 ? 0 : cbx.SelectedIndex;
                            // Each combo gets its own copy, so the combos do not share one binding
                            // position and picking a type in one row leaves the others alone.
                            cbx.DataSource = dtXL.Copy();
                            if (dtXL.Rows.Count > 0)
                            {
                                // If the new list is shorter than the old index, the assignment
                                // throws and the first item is chosen instead. For example, an old
                                // index of 5 with 3 rows now gives index 0.
                                try
                                {
                                    cbx.SelectedIndex = nIndex;
                                }
                                catch
                                {
                                    cbx.SelectedIndex = 0;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 更新默认基本数据
        /// </summary>
        private void UpdateCSHData()
        {
            // Must run before rows are added or recalculated, since the queries and the per-km
            // column both depend on Ue.
            Ue = CshForm.paramData.Ue;

            CalcEventTotal();
        }

        #endregion

        #region 电抗器、线路、母线等事件
        /// <summary>
        /// Only "线路" adds a row, and it is the only item cmbLineType holds. SetDefaultConfig also
        /// calls this with null arguments to create the first row.
        /// </summary>
        private void btnAddHV_Click(object sender, System.EventArgs e)
        {
            string text = cmbLineType.Text;
            switch (text)
            {
                case "线路":
                    AddLine();
                    break;
            }

            ReLayoutLineType();
            CalcEventTotal();
        }

        private void btnHVDelLine_Click(object sender, System.EventArgs e)
        {
            // The sender is one of the cloned delete buttons. It is matched by reference against
            // the list keys, and its whole row is removed from the panel and the list.
            Button btnSender = (Button)sender;
            for (int m = 0; m < lstLineCtl.Count; m++)
            {
                if (lstLineCtl[m].Key == btnSender)
                {
                    foreach (Control ctl in lstLineCtl[m].Value)
                    {
                        pnlHVTemplate.Controls.Remove(ctl);
                    }
                    lstLineCtl.RemoveAt(m);
                    break;
                }
            }

            // Restacks the remaining rows by index. Row n sits at (cmbHVLine.Height + 5) * n +
            // cmbHVLine.Top, so with a height of 32 and a top of 2, rows land at 2, 39 and 76.
            // Each control then gets a small offset to keep its alignment within the row.
            int top = 0;
            for (int n = 0; n < lstLineCtl.Count; n++)
            {
                top = (cmbHVLine.Height + CTL_INTERVAL) * n + cmbHVLine.Top;
                foreach (Control ctl in lstLineCtl[n].Value)
                {

                    if (ctl.Name == "cmbHVLine")
                    { ctl.Top = top; }
                    else if (ctl.Name == "txtHVLineLen")
                    { ctl.Top = top + 2; }
                    else if (ctl.Name == "lblHVKM")
                    { ctl.Top = top + 3; }
                    else if (ctl.Name == "txtDrdlSum")
                    { ctl.Top = top; }
                    else if (ctl.Name == "txtDrdl")
                    { ctl.Top = top; }
                    else if (ctl.Name == "btnHVDelLine")
                    { ctl.Top = top - 1; }
                }
            }
            // Removing the last row hides the panel. Otherwise the panel shrinks by one row step.
            if (lstLineCtl.Count == 0)
            {
                pnlHVTemplate.Visible = false;
            }
            else
            {
                pnlHVTemplate.Height = pnlHVTemplate.Height - (cmbHVLine.Height + CTL_INTERVAL);
            }
            ReLayoutLineType();

            CalcEventTotal();
        }

        private void cmbHVLine_SelectedIndexChanged(object sender, EventArgs e)
        {
            CalcEventTotal();
        }

        private void txtHVLineLen_TextChanged(object sender, EventArgs e)
        {
            CalcEventTotal();
        }

        /// <summary>
        /// Places pnlHVTemplate just under cmbLineType and panel2 just under the template panel, so
        /// it must follow any change to the panel's height. For example, cmbLineType.Bottom of 75
        /// gives a panel top of 78, and with a height of 36 panel2 moves to 114.
        /// </summary>
        private void ReLayoutLineType()
        {
            int nTop = cmbLineType.Bottom - 2;
            pnlHVTemplate.Left = cmbLineType.Left - 3;
            pnlHVTemplate.Top = nTop + CTL_INTERVAL;
            panel2.Top = pnlHVTemplate.Top + pnlHVTemplate.Height;
        }

        /// <summary>
        /// 移除所有高压配置母线项
        /// </summary>
        private void RemoveAllLine()
        {
            // Only cloned controls are in the list, so the hidden template controls stay in place.
            // The height is reset to 30 and the panel hidden, ready for the next AddLine.
            foreach (KeyValuePair<Control, List<Control>> kvp in lstLineCtl)
            {
                foreach (Control ctl in kvp.Value)
                {
                    pnlHVTemplate.Controls.Remove(ctl);
                }
            }
            lstLineCtl.Clear();

            pnlHVTemplate.Height = 30;
            pnlHVTemplate.Visible = false;
            ReLayoutLineType();
        }

        /// <summary>
        /// 生成母线控件
        /// </summary>
        /// <returns></returns>
        private List<Control> AddLine()
        {
            // Clones the six template controls, fills the combo through LoadLineTypeFromDB (which
            // also replaces g_dtXL) and wires the recalculating and delete handlers.
            ComboBox cmb = (ComboBox)ControlFactory.CloneCtrl(cmbHVLine, true);
            NumericTextBox txtLen = (NumericTextBox)ControlFactory.CloneCtrl(txtHVLineLen, true);
            Label lblKM = (Label)ControlFactory.CloneCtrl(lblHVKM, true);
            Button btnDel = (Button)ControlFactory.CloneCtrl(btnHVDelLine, true);
            NumericTextBox txtDrdl = (NumericTextBox)ControlFactory.CloneCtrl(this.txtDrdl, true);
            NumericTextBox txtDrdlSum = (NumericTextBox)ControlFactory.CloneCtrl(this.txtDrdlSum, true);
            LoadLineTypeFromDB(cmb);
            cmb.SelectedIndexChanged += new EventHandler(cmbHVLine_SelectedIndexChanged);
            txtLen.TextChanged += new EventHandler(txtHVLineLen_TextChanged);
            btnDel.Click += new EventHandler(btnHVDelLine_Click);

            int top = 0;
            // The first row keeps the clones' template positions and only shows the panel. Later
            // rows use the clone's still-unmoved Bottom. With a height of 32 and a Bottom of 34,
            // one existing row gives top 39 and two give 76, and the panel grows by one step
            // before panel2 is moved below it.
            if (lstLineCtl.Count == 0)
            {
                pnlHVTemplate.Visible = true;
            }
            else
            {
                //根据数量，调整母线选择框top，以确保生成的母线不会覆盖原来的

                top = (cmb.Height + CTL_INTERVAL) * (lstLineCtl.Count - 1) + cmb.Bottom + CTL_INTERVAL;
                pnlHVTemplate.Height += cmb.Height + CTL_INTERVAL;
                // The combo sits at top+1 and the other controls take their offsets from
                // txtLen.Top, which is top+2.
                cmb.Top = top + 1;
                txtLen.Top = top + 2;
                lblKM.Top = txtLen.Top + 3;
                btnDel.Top = txtLen.Top - 1;
                txtDrdlSum.Top = txtLen.Top;
                txtDrdl.Top = txtLen.Top;
                panel2.Top = pnlHVTemplate.Top + pnlHVTemplate.Height;
            }

            // LoadDBData depends on this order. Its exact-type Find returns the first
            // NumericTextBox, which is the length box only because it is added before the two
            // result boxes.
            List<Control> lst = new List<Control>();
            lst.Add(cmb);
            lst.Add(txtLen);
            lst.Add(lblKM);
            lst.Add(btnDel);
            lst.Add(txtDrdlSum);
            lst.Add(txtDrdl);
            // Keyed by the delete button so btnHVDelLine_Click can find this row from its sender.
            lstLineCtl.Add(new KeyValuePair<Control, List<Control>>(btnDel, lst));
            return lst;
        }

        /// <summary>
        /// 将线路类型写入指定下拉列表框
        /// </summary>
        /// <param name="box"></param>
        private void LoadLineTypeFromDB(ComboBox box)
        {
            // Same filter as UpdateCombox. The new table is bound directly with 线路类型 shown and
            // also becomes g_dtXL, so the shared lookup always reflects the last row added.
            string strSql = "select * from 电容电流 where state=0";
            string strKv = "";
            if (Ue == 6)
            {
                strKv = " and kv6ic0 is not null and kv6ic0<>0 and kv6ic0<>''";
            }
            else if (Ue == 10)
            {
                strKv = " and kv10ic0 is not null and kv10ic0<>0 and kv10ic0<>''";
            }
            else if (Ue == 35)
            {
                strKv = " and kv35ic0 is not null and kv35ic0<>0 and kv35ic0<>''";
            }
            strSql += strKv + " ORDER BY 线路类别,截面";

            DataTable dtXL = SQLiteHelper.ExecuteDataSet(strSql, (object[])null).Tables[0];
            g_dtXL = dtXL;

            box.ValueMember = "";
            box.DisplayMember = "线路类型";
            box.DataSource = dtXL;
            // An empty result leaves the combo without a selection, and CalcEventTotal will then
            // find no matching type for that row.
            if (dtXL.Rows.Count > 0)
            {
                box.SelectedIndex = 0;
            }
        }
        #endregion

        #region 其他计算内容

        /// <summary>
        /// 设备总数计算
        /// </summary>
        /// <returns>
        /// 0-设备为空，无计算</returns>
        private int CalcEventTotal()
        {
            // Returns 0 as soon as any row's type is missing from g_dtXL. That leaves later rows,
            // txtSic and txtIc as they were. Otherwise it returns 1 after writing every row's
            // per-km and sum boxes and the two totals. With no rows, txtSic becomes 0.
            decimal dSum = 0;
            //可供选择的交流系统额定电压为6kV、10kV及35kV
            for (int a = 0; a < lstLineCtl.Count; a++)
            {
                ComboBox cmbXL = null;
                TextBox txtXLLength = null;
                TextBox txtDrdl = null;
                TextBox txtDrdlSum = null;

                List<Control> lstCtl = lstLineCtl[a].Value;
                foreach (Control ctl in lstCtl)
                {
                    switch (ctl.Name)
                    {
                        case "cmbHVLine":
                            cmbXL = (ComboBox)ctl;
                            break;
                        case "txtHVLineLen":
                            txtXLLength = (NumericTextBox)ctl;
                            break;
                        case "txtDrdl":
                            txtDrdl = (NumericTextBox)ctl;
                            break;
                        case "txtDrdlSum":
                            txtDrdlSum = (NumericTextBox)ctl;
                            break;
                    }
                }

                // Only the first matching row supplies the per-km value.
                System.Data.DataRow[] rows = g_dtXL.Select("线路类型='" + EscapeSql(cmbXL.Text) + "'");
                if (rows.Length == 0)
                {
                    return 0;
                }
                string strDrdl = "";
                // An unrecognised Ue leaves this empty, so the row's sum is shown as "0" and adds
                // nothing.
                if (Ue == 6)
                {
                    strDrdl = rows[0]["kv6ic0"].ToString();
                }
                else if (Ue == 10)
                {
                    strDrdl = rows[0]["kv10ic0"].ToString();
                }
                else if (Ue == 35)
                {
                    strDrdl = rows[0]["kv35ic0"].ToString();
                }
                txtDrdl.Text = strDrdl;
                // Both texts must be non-empty. For example, a length of 2.5 and a per-km value of
                // 1.2 give the decimal 3.00, which is shown in the sum box and added to dSum.
                if (txtXLLength.Text != "" && txtDrdl.Text != "")
                {
                    decimal calc = Convert.ToDecimal(txtXLLength.Text) * Convert.ToDecimal(txtDrdl.Text);
                    txtDrdlSum.Text = calc.ToString();
                    dSum = dSum + calc;
                }
                else txtDrdlSum.Text = "0";
            }

            // txtIc is round(1.133 * total + udIc1 + 2.759, 2). With a total of 3.00 and udIc1 at
            // 2, that is 3.399 + 2 + 2.759 = 8.158, shown as 8.16.
            this.txtSic.Text = dSum.ToString();
            double dIc = 1.133 * double.Parse(dSum.ToString()) + double.Parse(udIc1.Value.ToString()) + 2.759;

            this.txtIc.Text = Math.Round(dIc, 2).ToString();
            return 1;
        }
        #endregion

        #region 添加、保存、修改功能
        /// <summary>
        /// Inserts one row per line row with positional values: 编号, workspace id, type, length, row
        /// sum, then the three totals. The totals repeat on every row. With no rows nothing is
        /// written. Callers supply the surrounding transaction.
        /// </summary>
        private void InsertDBData()
        {
            string txtLX = cmbHVLine.Text;
            string txtTotal = txtHVLineLen.Text;
            string txtTotal2 = txtDrdlSum.Text;
            // The totals are concatenated in now. Placeholders {0} to {2} take each row's values
            // and {3} takes 编号, which is the first column.
            string strSql = "INSERT INTO 校验_系统电容电流 VALUES('{3}'," + GlobalVariables.QUYU_ID + ",'{0}','{1}','{2}','" + txtSic.Text + "','" + udIc1.Value.ToString() + "','" + txtIc.Text + "')";
            for (int a = 0; a < lstLineCtl.Count; a++)
            {
                List<Control> lstCtl = lstLineCtl[a].Value;
                foreach (Control ctl in lstCtl)
                {
                    switch (ctl.Name)
                    {
                        case "cmbHVLine":
                            txtLX = ((ComboBox)ctl).Text;
                            break;
                        case "txtHVLineLen":
                            txtTotal = ((NumericTextBox)ctl).Text;
                            break;
                        case "txtDrdlSum":
                            txtTotal2 = ((NumericTextBox)ctl).Text;
                            break;
                    }
                }
                // Every value is escaped before formatting. The template defaults read above are
                // replaced by each row's own controls.
                string sql0 = string.Format(strSql, EscapeSql(txtLX), EscapeSql(txtTotal), EscapeSql(txtTotal2), EscapeSql(txtNo.Text));
                SQLiteHelper.ExecuteScalarDirect(sql0);
            }
        }

        /// <summary>
        /// Deleting under the old 编号 and inserting under the current txtNo.Text is how a record is
        /// both updated and renamed.
        /// </summary>
        public void UpdateDBData(string strNo)
        {
            DeleteDBData(strNo);
            InsertDBData();
        }

        public void DeleteDBData(string strNo)
        {
            // Removes every line row of the record, limited to the current workspace.
            string strSql = "DELETE FROM 校验_系统电容电流" + " WHERE " + "编号" + "='" + EscapeSql(strNo) + "' AND 工作区id=" + GlobalVariables.QUYU_ID + ";";
            SQLiteHelper.ExecuteScalarDirect(strSql);
        }

        private void DeleteDBDataWord(string strNo)
        {
            // Removes the record's companion summary row written by OperateOther.
            string strSql = "DELETE FROM 校验_系统电容电流_其他" + " WHERE " + "编号" + "='" + EscapeSql(strNo) + "' AND 工作区id=" + GlobalVariables.QUYU_ID + ";";
            SQLiteHelper.ExecuteScalarDirect(strSql);
        }
        #endregion

        #region 全局窗口事件
        private void GKDrdlForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Detaches this form's tab from the main window as it closes.
            Program.mainForm.DeleteTab(this);
        }

        private void GKDrdlForm_Load(object sender, EventArgs e)
        {
            // Ue is loaded first so the default row added by SetDefaultConfig queries with the
            // right voltage filter.
            UpdateCSHData();
            //初始化数据
            SetDefaultConfig();
            //从数据库中载入数据
            LoadDBGridData();
            //保存控件的原始属性(第一次设置时需要)
            if (e != null)
                StoreControlState();

            // The bulk update button shows only when showSjgx is "1".
            btnUpdate.Visible = GlobalVariables.showSjgx == "1" ? true : false;
        }

        /// <summary>
        /// 设置窗口控件的默认值
        /// </summary>
        private void SetDefaultConfig()
        {
            // Does not clear existing rows; callers such as btnClear_Click call RemoveAllLine
            // first. Setting udIc1 raises ValueChanged, and the final call adds one fresh line
            // row.
            txtNo.Text = "全矿高压系统单相接地电容电流";
            txtSic.Text = "";
            udIc1.Value = 2;
            txtIc.Text = "";
            cmbLineType.SelectedIndex = 0;

            btnAddHV_Click(null, null);
        }

        /// <summary>
        /// 加载数据表内容
        /// </summary>
        private void LoadDBGridData()
        {
            // Lists distinct pairs of 编号 and total. Every row of a record carries the same total,
            // so each record normally appears once.
            string strSql = string.Format("SELECT DISTINCT 编号,系统单相接地电容电流 电容电流 FROM 校验_系统电容电流"
                + " WHERE 工作区id=" + GlobalVariables.QUYU_ID + " order by 编号");
            dataSetView = SQLiteHelper.ExecuteDataSet(strSql, (object[])null);
            dataGridView.DataSource = dataSetView.Tables[0];
        }

        /// <summary>
        /// 保存问文控件的状态(之用于第一次设置)
        /// </summary>
        private void StoreControlState()
        {
            //先保存相应的控件值，用于记录第一次			
            this.SetControls(this.Controls, true);
        }

        /// <summary>
        /// 用于显示DataGridView单元格的内容
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Also invoked with null arguments by SetCurrRow. It copies column 0 of the current
            // row into txtNo and reloads that record.
            if (dataGridView.Rows.Count == 0) return;
            if (dataGridView.CurrentRow == null) return;
            string strNo = dataGridView.CurrentRow.Cells[0].Value.ToString();
            txtNo.Text = strNo;
            LoadDBData();

            txtNo.Focus();
        }

        /// <summary>
        /// 通过编号等参数查数据库记录
        /// </summary>
        private void LoadDBData()
        {
            try
            {
                // Clears the on-screen rows first. If no record matches, the form is left with no
                // rows and lblSelectCode unchanged.
                RemoveAllLine();
                string strSql = "SELECT * FROM 校验_系统电容电流" + " WHERE "
                        + "编号" + "='" + EscapeSql(txtNo.Text) + "' AND 工作区id=" + GlobalVariables.QUYU_ID + ";";
                System.Data.DataTable dt = SQLiteHelper.ExecuteDataSet(strSql);
                if (dt.Rows.Count == 0)
                {
                    return;
                }
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow row = dt.Rows[i];
                    List<Control> lstCtl = null;
                    // Rebuilds one on-screen row per stored row. Setting the combo text and length
                    // raises the handlers that recalculate.
                    lstCtl = AddLine();

                    ComboBox cmbLx = (ComboBox)lstCtl.Find(c => c.GetType() == typeof(ComboBox));
                    NumericTextBox txtCoreLen = (NumericTextBox)lstCtl.Find(c => c.GetType() == typeof(NumericTextBox));

                    cmbLx.Text = row["线路类型"].ToString();
                    txtCoreLen.Text = row["线路长度"].ToString();
                }
                // A non-empty lblSelectCode marks that a record has been loaded; the edit, delete
                // and report buttons require it.
                lblSelectCode.Text = dt.Rows[0]["编号"].ToString();
                udIc1.Value = Convert.ToDecimal(dt.Rows[0]["三相浪涌电容电流"].ToString());
                CalcEventTotal();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("数据加载错误，原因：" + ex.Message, "警告");
            }
        }

        //添加新记录
        private void btnAdd_Click(object sender, System.EventArgs e)
        {
            // Versions "1" and "2" cap the record count; a non-empty message from CheckAddCount
            // stops the add.
            if (GlobalVariables.versionFlag == "1" || GlobalVariables.versionFlag == "2")
            {
                string checkCount = DBUtility.Common.CheckAddCount(dataGridView.Rows.Count, GlobalVariables.addCount);
                if (checkCount != "")
                {
                    MessageBox.Show(checkCount);
                    return;
                }
            }

            // With bNoCheck true, a 编号 that already exists is rejected.
            if (!DataCheck(true, 0)) return;
            using (SQLiteTransaction t = SQLiteHelper.GetSQLiteConnection().BeginTransaction())
            {
                string strOldNo = txtNo.Text;
                try
                {
                    //向数据库中添加记录
                    InsertDBData();

                    t.Commit();
                    // Runs after Commit, so its query reads back the rows just inserted, and it
                    // writes the companion summary under the same 编号.
                    OperateOther(strOldNo, strOldNo, true);
                }
                catch (System.Exception ex)
                {
                    if (t.Connection != null) t.Rollback();
                    MessageBox.Show(ex.ToString(), "数据库操作错误。");
                    return;
                }

                //刷新数据表
                LoadDBGridData();
                dataGridView.DataSource = dataSetView.Tables[0];
                // Reloads the grid and reselects the record whose 编号 is in txtNo.
                SetCurrRow();

            }

        }

        //检查控件的输入是否合法
        private bool DataCheck(bool bNoCheck, int type)
        {
            //将错误提示先都清空
            errorProvider1.Clear();
            //编号不能为空
            if (!Utility.CheckEmpty(txtNo, "编号不能为空", errorProvider1))
            {
                // Focus returns to the number box so the user can correct it at once.
                txtNo.Focus();
                return false;
            }

            if (!Utility.CheckMatch(txtNo, "", errorProvider1))
            {
                txtNo.Focus();
                return false;
            }

            //计算结果有效性验证
            if (this.txtSic.Text == "" || Convert.ToDouble(this.txtSic.Text) == 0)
            {
                errorProvider1.SetError(pnlHVTemplate, "请选择线路");
                return false;
            }

            if (bNoCheck)
            {
                //检查名称是否已经存在
                string strNo = txtNo.Text;
                if (CheckNoExist(strNo))
                {
                    // type 0 gives the message for adding and type 1 the message for renaming.
                    if (type == 0)
                        errorProvider1.SetError(txtNo, "编号不能重复");
                    else if (type == 1)
                        errorProvider1.SetError(txtNo, "修改后的编号已经存在，不允许修改");
                    txtNo.SelectAll();
                    txtNo.Focus();
                    return false;
                }
            }
            return true;
        }

        public void SetCurrRow()
        {
            //删除后，自动选择一条可用的记录
            string strNo = txtNo.Text;
            // txtNo is cleared first, so it stays empty if the grid has no rows. Otherwise the row
            // matching the previous 编号 is loaded, or the first row if none matches.
            txtNo.Text = "";
            bool bFind = false;
            for (int i = 0; i < dataGridView.Rows.Count; i++)
            {
                if (dataGridView.Rows[i].Cells["dvNo"].Value.ToString() == strNo)
                {
                    dataGridView.CurrentCell = dataGridView.Rows[i].Cells[0];
                    dataGridView_CellClick(null, null);
                    bFind = true;
                    break;
                }
            }
            if (!bFind)
            {
                if (dataGridView.Rows.Count > 0)
                {
                    dataGridView.CurrentCell = dataGridView.Rows[0].Cells[0];
                    dataGridView_CellClick(null, null);
                }
            }
        }

        //编号是否已经存在
        private bool CheckNoExist(string strNo)
        {
            // Limited to the current workspace, so the same 编号 may exist in another workspace.
            string strSql = string.Format("SELECT 编号"
                + " FROM 校验_系统电容电流 WHERE 编号='" + EscapeSql(strNo) + "' AND 工作区id=" + GlobalVariables.QUYU_ID);
            System.Data.DataTable dt = SQLiteHelper.ExecuteDataSet(strSql);
            //判断是否已经存在
            return dt.Rows.Count > 0;
        }

        //修改记录
        private void btnEdit_Click(object sender, System.EventArgs e)
        {
            // Editing needs a selected grid row and a loaded record.
            if (dataGridView.Rows.Count == 0)
                return;
            if (dataGridView.CurrentRow == null)
                return;
            if (txtNo.Text == "" || lblSelectCode.Text == "")
            {
                MessageBox.Show("对不起，请先选择一条记录或者先添加一条记录!");
            }
            else
            {
                //检查输入的数据是否合法
                if (!UpdateDataCheck())
                    return;
                if (MessageBox.Show("确定要修改当前系统电容电量吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }
                // The old 编号 comes from the grid selection, not txtNo, so a changed txtNo means a
                // rename.
                string strOldNo = dataGridView.CurrentRow.Cells[0].Value.ToString();
                if (strOldNo != txtNo.Text)
                {
                    // On a rename, the old record's generated document file is removed when the
                    // workspace folder exists. File.Delete does nothing if the file itself is
                    // missing.
                    if (System.IO.Directory.Exists(Application.StartupPath + "\\Word\\" + GlobalVariables.QUYU_ID))
                    {
                        System.IO.File.Delete(Application.StartupPath + "\\Word\\" + GlobalVariables.QUYU_ID + "\\高压系统电容电流说明书_" + strOldNo + ".docx");
                    }
                }
                UpdateData(strOldNo);
                //刷新数据表
                LoadDBGridData();
                SetCurrRow();
            }

        }

        private bool UpdateDataCheck()
        {
            bool bFlag = true;
            // The duplicate check runs only when 编号 has changed, and it uses the rename message.
            string strOldNo = dataGridView.CurrentRow.Cells["dvNo"].Value.ToString();
            if (strOldNo != txtNo.Text)
            {
                bFlag = DataCheck(true, 1);
            }
            else
            {
                bFlag = DataCheck(false, 0);
            }

            return bFlag;
        }

        /// <summary>
        /// 数据库中更新数据
        /// </summary>
        /// <param name="strNo">编号</param>
        private void UpdateData(string strNo)
        {
            //保存数据至数据库
            using (SQLiteTransaction t = SQLiteHelper.GetSQLiteConnection().BeginTransaction())
            {
                // Errors are shown and swallowed, so callers go on to refresh the grid either way.
                // OperateOther runs after Commit, moving the summary from the old 编号 to the new
                // one.
                try
                {
                    //从数据库中更新指定的信息项
                    UpdateDBData(strNo);

                    t.Commit();
                    OperateOther(strNo, txtNo.Text, true);
                }
                catch (System.Exception ex)
                {
                    if (t.Connection != null) t.Rollback();
                    MessageBox.Show(ex.ToString(), "数据库操作错误。");
                    return;
                }
            }
        }

        //删除记录
        private void btnDel_Click(object sender, System.EventArgs e)
        {
            if (dataGridView.Rows.Count == 0)
                return;
            if (dataGridView.CurrentRow == null)
                return;
            if (txtNo.Text == "" || lblSelectCode.Text == "")
            {
                MessageBox.Show("对不起，请先选择一条记录或者先添加一条记录!");
            }
            else
            {
                string strOldNo = dataGridView.CurrentRow.Cells[0].Value.ToString();
                // Deletion runs only when txtNo still matches the selected row; otherwise it
                // returns without a message.
                if (strOldNo != txtNo.Text) return;
                if (MessageBox.Show("确定要删除当前" + this.Text + "吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }

                try
                {
                    //向数据库中删除记录
                    DeleteDBData(strOldNo);
                    // Both tables are cleared for the old 编号, and btnClear_Click then resets the
                    // form.
                    DeleteDBDataWord(strOldNo);
                    btnClear_Click(btnClear, null);
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show(ex.ToString(), "数据库操作错误。");
                    return;
                }

                //刷新数据表
                LoadDBGridData();
                SetDefaultConfig();
                SetCurrRow();
            }
        }

        private void btnCreate_Click(object sender, System.EventArgs e)
        {
            if (dataGridView.Rows.Count == 0)
                return;
            if (dataGridView.CurrentRow == null)
                return;
            if (txtNo.Text == "" || lblSelectCode.Text == "")
            {
                MessageBox.Show("对不起，请先选择一条记录或者先添加一条记录!");
            }
            else
            {
                // The on-screen values are saved before the document is built, so the document
                // matches what is shown.
                if (!UpdateDataCheck())
                    return;
                string strOldNo = dataGridView.CurrentRow.Cells[0].Value.ToString();
                UpdateData(strOldNo);
                LoadDBGridData();
                SetCurrRow();

                //输出计算书
                string strFileName = CreateWord("高压系统电容电流说明书", "3.4高压系统电容电流计算说明书.xslt", txtNo.Text, false);
                if (!string.IsNullOrEmpty(strFileName))
                {
                    Utility.OpenWordDocument(strFileName);
                }
            }
        }

        /// <summary>
        /// 创建word
        /// </summary>
        /// <param name="strWordName">文件名</param>
        /// <param name="template">模板名</param>
        /// <param name="strNo">编号</param>
        /// <param name="clearMark">是否需要清除原批注</param>
        /// <returns></returns>
        private string CreateWord(string strWordName, string template, string strNo, bool clearMark)
        {
            // Joins the record's rows with its companion summary row. The query filters by strNo,
            // but txtNo.Text is passed to WordEngine.
            Dictionary<string, string> dic = new Dictionary<string, string>();

            #region 根据编号查询相关信息
            string strSql = "select * from 校验_系统电容电流 t left join 校验_系统电容电流_其他 t1 on t.编号=t1.编号 and t.工作区id=t1.工作区id where t.编号='"
                + EscapeSql(strNo) + "' and t.工作区id='" + GlobalVariables.QUYU_ID + "' order by t.编号";
            DataSet dSet = SQLiteHelper.ExecuteDataSet(strSql, (object[])null);

            string strOldNo = "";
            //编号去重复
            DataSet newDs = new DataSet();
            DataTable newTable = dSet.Tables[0].Clone();
            // Rows are sorted by 编号, so only the first row of each run of equal numbers is kept.
            // For example, three rows for A become one.
            foreach (DataRow dr in dSet.Tables[0].Rows)
            {
                if (strOldNo != dr["编号"].ToString())
                {
                    newTable.ImportRow(dr);
                    strOldNo = dr["编号"].ToString();
                }
            }

            newDs.Tables.Add(newTable);

            newDs.Tables[0].TableName = "系统电容电流";
            // GetXml wraps the tables in a NewDataSet root by default; stripping it leaves only
            // the table elements for the template data.
            dic.Add("系统电容电流集合", newDs.GetXml().Replace("<NewDataSet>", "").Replace("</NewDataSet>", ""));
            dic.Add("gs", "1");

            #endregion

            string strFileName = WordEngine.CreateWord(txtNo.Text, "校验_系统电容电流", "校验_系统电容电流", strWordName, template, dic);
            return strFileName;
        }

        /// <summary>
        /// 添加其他信息
        /// </summary>
        /// <param name="orgNo">原始编号</param>
        /// <param name="newNo">新编号</param>
        /// <param name="editFlag">是否编辑</param>
        /// <returns></returns>
        private Dictionary<string, string> OperateOther(string orgNo, string newNo, bool editFlag)
        {
            // Reads the saved line rows of newNo joined with 电容电流 by type. It numbers them from 1
            // in No and copies the per-km value for the current Ue into kvic0.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // Ue is reloaded here because this runs after a save and not only from the form's own
            // events.
            Ue = CshForm.paramData.Ue;

            #region 线路电容电流集合
            string strSql = "SELECT * FROM 校验_系统电容电流 t left join 电容电流 t1 on t.[线路类型]=t1.[线路类型] WHERE t.[编号]='" + EscapeSql(newNo) + "'"
                 + " AND t.[工作区id]=" + GlobalVariables.QUYU_ID;
            DataTable dtXLIc1 = SQLiteHelper.ExecuteDataSet(strSql);
            dtXLIc1.TableName = "线路电容电流";
            dtXLIc1.Columns.Add("No");
            dtXLIc1.Columns.Add("kvic0");
            int nNo = 0;
            string strXLIc1 = "";
            foreach (DataRow row in dtXLIc1.Rows)
            {
                string strLBZ = row["线路类型"].ToString();
                double strDrdL = Convert.ToDouble(row["线路长度"].ToString());
                string strDrdL2 = "";
                if (Ue == 6)
                {
                    strDrdL2 = row["kv6ic0"].ToString();
                }
                else if (Ue == 10)
                {
                    strDrdL2 = row["kv10ic0"].ToString();
                }
                else if (Ue == 35)
                {
                    strDrdL2 = row["kv35ic0"].ToString();
                }
                nNo += 1;
                row["No"] = nNo.ToString();
                row["kvic0"] = strDrdL2;

                // Builds the calculation text from each row's 电容电流 value, for example "3.00+1.5"
                // for two rows.
                strXLIc1 += row["电容电流"].ToString() + "+";

            }
            // The trailing plus is removed; with no rows the text is empty.
            strXLIc1 = strXLIc1.TrimEnd('+');
            dic.Add("电容电流计算过程", strXLIc1);
            dic.Add("电容电流集合", dtXLIc1.DataSet.GetXml().Replace("<NewDataSet>", "").Replace("</NewDataSet>", ""));
            #endregion

            if (editFlag)
            {
                // Writes the dictionary under orgNo and newNo, so a rename moves the summary row
                // to the new number.
                AddorEditByDic(dic, "校验_系统电容电流_其他", orgNo, newNo);
            }

            return dic;
        }

        //清空
        private void btnClear_Click(object sender, System.EventArgs e)
        {
            // Removes all rows before SetDefaultConfig adds its single default row.
            RemoveAllLine();
            SetDefaultConfig();
        }

        //关闭
        private void btnQuit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void Main_ValueChanged(object sender, EventArgs e)
        {
            // Wired to udIc1.ValueChanged, because the surge value enters the txtIc formula.
            CalcEventTotal();
        }

        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container, which owns errorProvider1 and toolTip1.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GKDrdlForm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnClear = new System.Windows.Forms.Button();
            this.udIc1 = new System.Windows.Forms.NumericUpDown();
            this.btnQuit = new System.Windows.Forms.Button();
            this.txtSic = new System.Windows.Forms.NumericTextBox();
            this.btnCreate = new System.Windows.Forms.Button();
            this.txtIc = new System.Windows.Forms.NumericTextBox();
            this.btnDel = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.btnEdit = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.btnAdd = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtNo = new System.Windows.Forms.TextBox();
            this.pnlHVTemplate = new System.Windows.Forms.Panel();
            this.lblHVKM = new System.Windows.Forms.Label();
            this.txtDrdlSum = new System.Windows.Forms.NumericTextBox();
            this.txtDrdl = new System.Windows.Forms.NumericTextBox();
            this.txtHVLineLen = new System.Windows.Forms.NumericTextBox();
            this.btnHVDelLine = new System.Windows.Forms.Button();
            this.cmbHVLine = new System.Windows.Forms.ComboBox();
            this.btnAddHV = new System.Windows.Forms.Button();
            this.cmbLineType = new System.Windows.Forms.ComboBox();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.dvNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataSetView = new System.Data.DataSet();
            this.dataTable = new System.Data.DataTable();
            this.colNo = new System.Data.DataColumn();
            this.colType = new System.Data.DataColumn();
            this.colPes = new System.Data.DataColumn();
            this.colIc = new System.Data.DataColumn();
            this.colIqd = new System.Data.DataColumn();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblSelectCode = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udIc1)).BeginInit();
            this.pnlHVTemplate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txtNo);
            this.panel1.Controls.Add(this.pnlHVTemplate);
            this.panel1.Controls.Add(this.btnAddHV);
            this.panel1.Controls.Add(this.cmbLineType);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.panel1.Location = new System.Drawing.Point(0, 119);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1141, 322);
            this.panel1.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnClear);
            this.panel2.Controls.Add(this.udIc1);
            this.panel2.Controls.Add(this.btnQuit);
            this.panel2.Controls.Add(this.txtSic);
            this.panel2.Controls.Add(this.btnCreate);
            this.panel2.Controls.Add(this.txtIc);
            this.panel2.Controls.Add(this.btnDel);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.btnEdit);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.btnAdd);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.btnUpdate);
            this.panel2.Location = new System.Drawing.Point(68, 122);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(654, 116);
            this.panel2.TabIndex = 4;
            // 
            // btnClear
            // 
            this.btnClear.AutoSize = true;
            this.btnClear.Location = new System.Drawing.Point(435, 79);
            this.btnClear.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(100, 34);
            this.btnClear.TabIndex = 17;
            this.btnClear.Text = "清空(&Q)";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // udIc1
            // 
            this.udIc1.DecimalPlaces = 2;
            this.udIc1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udIc1.Location = new System.Drawing.Point(166, 43);
            this.udIc1.Maximum = new decimal(new int[] {
            1499,
            0,
            0,
            131072});
            this.udIc1.Name = "udIc1";
            this.udIc1.Size = new System.Drawing.Size(100, 31);
            this.udIc1.TabIndex = 0;
            this.udIc1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udIc1.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.udIc1.ValueChanged += new System.EventHandler(this.Main_ValueChanged);
            // 
            // btnQuit
            // 
            this.btnQuit.AutoSize = true;
            this.btnQuit.Location = new System.Drawing.Point(546, 79);
            this.btnQuit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Size = new System.Drawing.Size(100, 34);
            this.btnQuit.TabIndex = 18;
            this.btnQuit.Text = "退出(&X)";
            this.btnQuit.UseVisualStyleBackColor = true;
            this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
            // 
            // txtSic
            // 
            this.txtSic.AllowNegative = true;
            this.txtSic.DigitsInGroup = 0;
            this.txtSic.Flags = 0;
            this.txtSic.Location = new System.Drawing.Point(546, 6);
            this.txtSic.MaxDecimalPlaces = 20;
            this.txtSic.MaxWholeDigits = 20;
            this.txtSic.Name = "txtSic";
            this.txtSic.Prefix = "";
            this.txtSic.RangeMax = 1.7976931348623157E+308D;
            this.txtSic.RangeMin = -1.7976931348623157E+308D;
            this.txtSic.ReadOnly = true;
            this.txtSic.Size = new System.Drawing.Size(100, 31);
            this.txtSic.TabIndex = 1;
            this.txtSic.TabStop = false;
            this.txtSic.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnCreate
            // 
            this.btnCreate.AutoSize = true;
            this.btnCreate.Location = new System.Drawing.Point(327, 79);
            this.btnCreate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new System.Drawing.Size(100, 34);
            this.btnCreate.TabIndex = 16;
            this.btnCreate.Text = "说明书(&R)";
            this.btnCreate.UseVisualStyleBackColor = true;
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // txtIc
            // 
            this.txtIc.AllowNegative = true;
            this.txtIc.DigitsInGroup = 0;
            this.txtIc.Flags = 0;
            this.txtIc.Location = new System.Drawing.Point(546, 43);
            this.txtIc.MaxDecimalPlaces = 20;
            this.txtIc.MaxWholeDigits = 20;
            this.txtIc.Name = "txtIc";
            this.txtIc.Prefix = "";
            this.txtIc.RangeMax = 1.7976931348623157E+308D;
            this.txtIc.RangeMin = -1.7976931348623157E+308D;
            this.txtIc.ReadOnly = true;
            this.txtIc.Size = new System.Drawing.Size(100, 31);
            this.txtIc.TabIndex = 1;
            this.txtIc.TabStop = false;
            this.txtIc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnDel
            // 
            this.btnDel.AutoSize = true;
            this.btnDel.Location = new System.Drawing.Point(219, 79);
            this.btnDel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(100, 34);
            this.btnDel.TabIndex = 15;
            this.btnDel.Text = "删除(&D)";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(494, 13);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(46, 24);
            this.label7.TabIndex = 288;
            this.label7.Text = "总和";
            // 
            // btnEdit
            // 
            this.btnEdit.AutoSize = true;
            this.btnEdit.Location = new System.Drawing.Point(111, 79);
            this.btnEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(100, 34);
            this.btnEdit.TabIndex = 14;
            this.btnEdit.Text = "修改(&E)";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(-4, 47);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(173, 24);
            this.label6.TabIndex = 290;
            this.label6.Text = "三相浪涌电容电流/A";
            // 
            // btnAdd
            // 
            this.btnAdd.AutoSize = true;
            this.btnAdd.Location = new System.Drawing.Point(3, 79);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(100, 34);
            this.btnAdd.TabIndex = 13;
            this.btnAdd.Text = "添加(&A)";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(612, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(28, 24);
            this.label1.TabIndex = 292;
            this.label1.Text = "注";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(349, 47);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(190, 24);
            this.label8.TabIndex = 292;
            this.label8.Text = "系统单相接地电容电流";
            // 
            // btnUpdate
            // 
            this.btnUpdate.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnUpdate.Location = new System.Drawing.Point(180, 82);
            this.btnUpdate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(42, 28);
            this.btnUpdate.TabIndex = 377;
            this.btnUpdate.Text = "更新";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(610, 51);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(101, 24);
            this.label4.TabIndex = 287;
            this.label4.Text = "电容电流/A";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(417, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(187, 24);
            this.label3.TabIndex = 286;
            this.label3.Text = "每公里电容电流/A/km";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 24);
            this.label2.TabIndex = 34;
            this.label2.Text = "编号:";
            // 
            // txtNo
            // 
            this.txtNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtNo.Location = new System.Drawing.Point(68, 6);
            this.txtNo.MaxLength = 64;
            this.txtNo.Name = "txtNo";
            this.txtNo.Size = new System.Drawing.Size(266, 31);
            this.txtNo.TabIndex = 0;
            this.txtNo.Text = "全矿高压系统单相接地电容电流";
            // 
            // pnlHVTemplate
            // 
            this.pnlHVTemplate.BackColor = System.Drawing.SystemColors.Control;
            this.pnlHVTemplate.Controls.Add(this.lblHVKM);
            this.pnlHVTemplate.Controls.Add(this.txtDrdlSum);
            this.pnlHVTemplate.Controls.Add(this.txtDrdl);
            this.pnlHVTemplate.Controls.Add(this.txtHVLineLen);
            this.pnlHVTemplate.Controls.Add(this.btnHVDelLine);
            this.pnlHVTemplate.Controls.Add(this.cmbHVLine);
            this.pnlHVTemplate.Location = new System.Drawing.Point(68, 81);
            this.pnlHVTemplate.Name = "pnlHVTemplate";
            this.pnlHVTemplate.Size = new System.Drawing.Size(654, 36);
            this.pnlHVTemplate.TabIndex = 3;
            this.pnlHVTemplate.Tag = "";
            // 
            // lblHVKM
            // 
            this.lblHVKM.AutoSize = true;
            this.lblHVKM.Location = new System.Drawing.Point(275, 8);
            this.lblHVKM.Name = "lblHVKM";
            this.lblHVKM.Size = new System.Drawing.Size(35, 24);
            this.lblHVKM.TabIndex = 2;
            this.lblHVKM.Text = "km";
            this.lblHVKM.Visible = false;
            // 
            // txtDrdlSum
            // 
            this.txtDrdlSum.AllowNegative = true;
            this.txtDrdlSum.DigitsInGroup = 0;
            this.txtDrdlSum.Flags = 0;
            this.txtDrdlSum.Location = new System.Drawing.Point(549, 3);
            this.txtDrdlSum.MaxDecimalPlaces = 20;
            this.txtDrdlSum.MaxWholeDigits = 20;
            this.txtDrdlSum.Name = "txtDrdlSum";
            this.txtDrdlSum.Prefix = "";
            this.txtDrdlSum.RangeMax = 1.7976931348623157E+308D;
            this.txtDrdlSum.RangeMin = -1.7976931348623157E+308D;
            this.txtDrdlSum.ReadOnly = true;
            this.txtDrdlSum.Size = new System.Drawing.Size(100, 31);
            this.txtDrdlSum.TabIndex = 1;
            this.txtDrdlSum.TabStop = false;
            this.txtDrdlSum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDrdlSum.Visible = false;
            // 
            // txtDrdl
            // 
            this.txtDrdl.AllowNegative = true;
            this.txtDrdl.DigitsInGroup = 0;
            this.txtDrdl.Flags = 0;
            this.txtDrdl.Location = new System.Drawing.Point(356, 3);
            this.txtDrdl.MaxDecimalPlaces = 20;
            this.txtDrdl.MaxWholeDigits = 20;
            this.txtDrdl.Name = "txtDrdl";
            this.txtDrdl.Prefix = "";
            this.txtDrdl.RangeMax = 1.7976931348623157E+308D;
            this.txtDrdl.RangeMin = -1.7976931348623157E+308D;
            this.txtDrdl.ReadOnly = true;
            this.txtDrdl.Size = new System.Drawing.Size(100, 31);
            this.txtDrdl.TabIndex = 1;
            this.txtDrdl.TabStop = false;
            this.txtDrdl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDrdl.Visible = false;
            // 
            // txtHVLineLen
            // 
            this.txtHVLineLen.AllowNegative = false;
            this.txtHVLineLen.DigitsInGroup = 0;
            this.txtHVLineLen.Flags = 65536;
            this.txtHVLineLen.Location = new System.Drawing.Point(209, 3);
            this.txtHVLineLen.MaxDecimalPlaces = 20;
            this.txtHVLineLen.MaxWholeDigits = 20;
            this.txtHVLineLen.Name = "txtHVLineLen";
            this.txtHVLineLen.Prefix = "";
            this.txtHVLineLen.RangeMax = 1.7976931348623157E+308D;
            this.txtHVLineLen.RangeMin = -1.7976931348623157E+308D;
            this.txtHVLineLen.Size = new System.Drawing.Size(60, 31);
            this.txtHVLineLen.TabIndex = 1;
            this.txtHVLineLen.Text = "1";
            this.txtHVLineLen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtHVLineLen.Visible = false;
            // 
            // btnHVDelLine
            // 
            this.btnHVDelLine.Location = new System.Drawing.Point(316, 0);
            this.btnHVDelLine.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnHVDelLine.Name = "btnHVDelLine";
            this.btnHVDelLine.Size = new System.Drawing.Size(34, 34);
            this.btnHVDelLine.TabIndex = 2;
            this.btnHVDelLine.Text = "-";
            this.btnHVDelLine.UseVisualStyleBackColor = true;
            this.btnHVDelLine.Visible = false;
            this.btnHVDelLine.Click += new System.EventHandler(this.btnHVDelLine_Click);
            // 
            // cmbHVLine
            // 
            this.cmbHVLine.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHVLine.DropDownWidth = 140;
            this.cmbHVLine.FormattingEnabled = true;
            this.cmbHVLine.Items.AddRange(new object[] {
            "线路",
            "电抗器",
            "母线",
            "电动机",
            "变压器",
            "变压器下侧线路"});
            this.cmbHVLine.Location = new System.Drawing.Point(3, 2);
            this.cmbHVLine.Name = "cmbHVLine";
            this.cmbHVLine.Size = new System.Drawing.Size(200, 32);
            this.cmbHVLine.TabIndex = 0;
            this.cmbHVLine.Visible = false;
            // 
            // btnAddHV
            // 
            this.btnAddHV.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnAddHV.Location = new System.Drawing.Point(381, 43);
            this.btnAddHV.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAddHV.Name = "btnAddHV";
            this.btnAddHV.Size = new System.Drawing.Size(34, 34);
            this.btnAddHV.TabIndex = 2;
            this.btnAddHV.Text = "+";
            this.btnAddHV.UseVisualStyleBackColor = true;
            this.btnAddHV.Click += new System.EventHandler(this.btnAddHV_Click);
            // 
            // cmbLineType
            // 
            this.cmbLineType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLineType.FormattingEnabled = true;
            this.cmbLineType.Items.AddRange(new object[] {
            "线路"});
            this.cmbLineType.Location = new System.Drawing.Point(68, 43);
            this.cmbLineType.Name = "cmbLineType";
            this.cmbLineType.Size = new System.Drawing.Size(200, 32);
            this.cmbLineType.TabIndex = 1;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Location = new System.Drawing.Point(0, 116);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(1141, 3);
            this.splitter1.TabIndex = 478;
            this.splitter1.TabStop = false;
            // 
            // dataGridView
            // 
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dvNo});
            this.dataGridView.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataGridView.Location = new System.Drawing.Point(0, 0);
            this.dataGridView.MultiSelect = false;
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.ReadOnly = true;
            this.dataGridView.RowHeadersWidth = 40;
            this.dataGridView.RowTemplate.Height = 28;
            this.dataGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView.Size = new System.Drawing.Size(1141, 116);
            this.dataGridView.TabIndex = 0;
            this.dataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellClick);
            // 
            // dvNo
            // 
            this.dvNo.DataPropertyName = "编号";
            this.dvNo.HeaderText = "编号";
            this.dvNo.Name = "dvNo";
            this.dvNo.ReadOnly = true;
            this.dvNo.Width = 82;
            // 
            // dataSetView
            // 
            this.dataSetView.DataSetName = "NewDataSet";
            this.dataSetView.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable});
            // 
            // dataTable
            // 
            this.dataTable.Columns.AddRange(new System.Data.DataColumn[] {
            this.colNo,
            this.colType,
            this.colPes,
            this.colIc,
            this.colIqd});
            this.dataTable.TableName = "Table";
            // 
            // colNo
            // 
            this.colNo.ColumnName = "编号";
            // 
            // colType
            // 
            this.colType.ColumnName = "型号";
            // 
            // colPes
            // 
            this.colPes.ColumnName = "负荷总功率";
            // 
            // colIc
            // 
            this.colIc.ColumnName = "负荷总电流";
            // 
            // colIqd
            // 
            this.colIqd.ColumnName = "总启动电流";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // lblSelectCode
            // 
            this.lblSelectCode.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.lblSelectCode.Location = new System.Drawing.Point(320, 24);
            this.lblSelectCode.Name = "lblSelectCode";
            this.lblSelectCode.Size = new System.Drawing.Size(99, 28);
            this.lblSelectCode.TabIndex = 480;
            this.lblSelectCode.Visible = false;
            // 
            // GKDrdlForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1141, 441);
            this.Controls.Add(this.lblSelectCode);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.dataGridView);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "GKDrdlForm";
            this.Text = "系统电容电流";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GKDrdlForm_FormClosing);
            this.Load += new System.EventHandler(this.GKDrdlForm_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udIc1)).EndInit();
            this.pnlHVTemplate.ResumeLayout(false);
            this.pnlHVTemplate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// With an empty grid, this only creates the companion table if sqlite_master lacks it.
        /// Otherwise it reloads and re-saves every record under its own 编号, which regenerates each
        /// summary from the current Ue and line table.
        /// </summary>
        public void updateData()
        {
            if (dataGridView.Rows.Count == 0)
            {
                System.Data.DataTable dt0 = SQLiteHelper.ExecuteDataSet("SELECT count(*) FROM  sqlite_master WHERE type='table' AND LOWER(name)=LOWER('校验_系统电容电流_其他') ");
                // The name is compared case-insensitively, and a count of 0 means the table is
                // absent.
                if (int.Parse(dt0.Rows[0][0].ToString()) == 0)
                {
                    string sql0 = "CREATE TABLE [校验_系统电容电流_其他] (\r\n\t[编号] varchar, \r\n\t[工作区id] varchar, \r\n\t[电容电流计算过程] varchar, \r\n\t[电容电流集合] varchar\r\n);";
                    SQLiteHelper.ExecuteScalarDirect(sql0);
                }
            }
            else
            {
                foreach (DataGridViewRow dr in dataGridView.Rows)
                {
                    dataGridView.CurrentCell = dr.Cells[0];

                    // Each pass resets the form and loads the record, so UpdateData saves exactly
                    // the stored rows.
                    RemoveAllLine();
                    //初始化数据
                    SetDefaultConfig();
                    //从数据库中载入数据
                    txtNo.Text = dr.Cells[0].Value.ToString();
                    LoadDBData();

                    UpdateData(txtNo.Text);
                }
            }
        }

        /// <summary>
        /// Runs the same re-save loop as updateData behind a confirmation and a wait form, and
        /// reports when it is finished.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (dataGridView.Rows.Count == 0)
            {
                MessageBox.Show("对不起，当前没有数据，无需更新！");
            }
            else
            {
                if (MessageBox.Show("确定要更新所有数据吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }
                else
                {
                    // The wait form stays open for the whole loop and is closed before the
                    // completion message.
                    WaitFormService.CreateWaitForm("正在更新所有数据，请稍后……");
                    foreach (DataGridViewRow dr in dataGridView.Rows)
                    {
                        dataGridView.CurrentCell = dr.Cells[0];

                        RemoveAllLine();
                        //初始化数据
                        SetDefaultConfig();
                        //从数据库中载入数据
                        txtNo.Text = dr.Cells[0].Value.ToString();
                        LoadDBData();

                        UpdateData(txtNo.Text);
                    }

                    WaitFormService.CloseWaitForm();
                    MessageBox.Show("更新完成！");
                }
            }
        }
    }
}
