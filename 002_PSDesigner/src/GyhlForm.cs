/*
 * Computes the voltage loss of a high-voltage circuit made of one or more lines and keeps one
 * result per 编号 in the current workspace. Each row is either the designer's template panel or a
 * clone made by AddOneToolBar and tracked in lstCtl. Picking a line number fills that row's
 * current, length and power factor from g_dsGX, then its loss, using R0/X0 from the line impedance
 * table in the column band chosen by Ue. CalcEventTotal sums all rows and grades the total against
 * the selected standard. Add and Edit write one database row per line, then OperateOther
 * recomputes the losses into the 其他 table, which CreateWord reads to build the Word document.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DBUtility;
using PSDesigner.WordUitl;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Drawing;

namespace PSDesigner
{
    public partial class GyhlForm : BaseForm, IMessage
    {
        #region Constructor
        public GyhlForm()
        {
            InitializeComponent();
            // Tooltips are attached here only when the note flag is "1"; a later COLORUPDATE
            // broadcast re-applies them with whatever the flag holds at that time.
            if (GlobalVariables.showNote == "1")
                Common.SetNote(this, toolTip1, "高压回路", "1");
        }
        #endregion
        #region IMessage Members

        /// <summary>
        /// Handles three broadcast kinds and ignores any other. CSHUPDATE reloads Ue and re-totals,
        /// COLORUPDATE re-applies tooltips, and GYXLUPDATE rebinds the line lists.
        /// </summary>
        void IMessage.Broadcast(MessageType msg)
        {
            switch (msg)
            {
                case MessageType.CSHUPDATE:
                    UpdateCSHData();
                    break;
                case MessageType.COLORUPDATE:
                    Common.SetNote(this, toolTip1, "高压回路", GlobalVariables.showNote);
                    break;
                case MessageType.GYXLUPDATE:
                    UpdateCombox();
                    break;
            }
        }
        /// <summary>
        /// Re-queries the workspace's checked lines joined to the line catalogue, replaces the
        /// shared g_dsGX, and rebinds every combo box inside panel1's panels except cmbKb. That
        /// covers the template row and every cloned row, and each tries to keep its previous index.
        /// </summary>
        public void UpdateCombox()
        {
            string sqlGx = string.Format("SELECT * FROM 校验_高压线路 t left join 高压线路 t1 on t.[系列]=t1.category and t.[型号]=t1.type WHERE t.工作区id=" + GlobalVariables.QUYU_ID.ToString());
            g_dsGX = SQLiteHelper.ExecuteDataSet(sqlGx);
            foreach (Control c in panel1.Controls)
            {
                if (c is Panel)
                {
                    Panel panel = c as Panel;
                    foreach (Control c1 in panel.Controls)
                    {
                        if (c1 is ComboBox && c1.Name != "cmbKb")
                        {
                            ComboBox cb = c1 as ComboBox;
                            // An unselected combo (-1) is restored to the first item rather than
                            // left empty.
                            int selectIndex = cb.SelectedIndex == -1 ? 0 : cb.SelectedIndex;//记录原来选择的索引
                            // ToTable(true, ...) returns distinct values, so a line number
                            // appearing in several joined rows is listed only once.
                            DataTable dtGx = g_dsGX.Tables[0].DefaultView.ToTable(true, new string[] { "编号" });
                            cb.DataSource = dtGx;
                            if (dtGx.Rows.Count > 0)
                            {
                                // If the new list is shorter than the old index, setting
                                // SelectedIndex throws, and the catch falls back to the first
                                // item.
                                try
                                {
                                    cb.SelectedIndex = selectIndex;
                                }
                                catch
                                {
                                    cb.SelectedIndex = 0;
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Ue is the working voltage. It chooses the impedance column band and is the divisor of
        /// every row's percentage, so the total is recomputed right after it changes.
        /// </summary>
        private void UpdateCSHData()
        {
            Ue = CshForm.paramData.Ue;
            CalcEventTotal();
        }
        #endregion
        #region Private Function
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Null becomes an empty string. Doubling each single quote lets the value sit inside a
            // quoted SQL literal.
            return value == null ? "" : value.Replace("'", "''");
        }
        /// <summary>
        /// 计算合计值
        /// </summary>
        private void CalcEventTotal()
        {

            // Any box whose text is not numeric, such as an empty loss box before a line is
            // chosen, makes Convert throw; the empty catch then leaves the totals and the result
            // as they were.
            try
            {
                double dbdUAll = 0;
                double dbdUApercentAll = 0;
                dbdUAll = Convert.ToDouble(txtdU.Text);
                // The template row supplies the starting values, and the trailing "%" is stripped
                // because the percentage boxes display it.
                dbdUApercentAll = Convert.ToDouble(txtdUPercent.Text.Replace("%", ""));
                for (int i = 0; i < lstCtl.Count; i++)
                {
                    // Only the cloned rows are in lstCtl. Their boxes are found by Name, which
                    // assumes each clone keeps the template's control names.
                    List<Control> lstPnlCtrl = lstCtl[i].Value;
                    foreach (Control c in lstPnlCtrl)
                    {
                        switch (c.Name)
                        {
                            case "txtdU":
                                dbdUAll += Convert.ToDouble(((TextBox)c).Text);
                                break;
                            case "txtdUPercent":
                                dbdUApercentAll += Convert.ToDouble(((TextBox)c).Text.Replace("%", ""));
                                break;
                        }
                    }
                }
                // "#0.##" rounds to at most two decimals. For example, rows of 1.2345% and 2.5%
                // give 3.7345, shown as "3.73%".
                txtAlldU.Text = string.Format("{0:#0.##}", dbdUAll);
                txtAlldUPercent.Text = string.Format("{0:#0.##}%", dbdUApercentAll);
                // Cleared first so that an earlier over-100% error disappears once the total falls
                // back.
                errorProvider1.Clear();
                if (dbdUApercentAll > 100)
                {
                    errorProvider1.SetError(txtAlldUPercent, "合计电压损失占比超过100%");
                }
                // SelectedValue is "5", "7" or "10" from the dictionary bound in SetDefaultConfig.
                // The comparison is inclusive: 5.00% passes the 5% standard and 5.01% fails it.
                int type = Convert.ToInt32(cmbKb.SelectedValue);
                if (dbdUApercentAll <= type)
                {
                    txtResult.Text = "合格";
                }
                else
                {
                    txtResult.Text = "不合格";
                }

            }
            catch (Exception)
            {

            }
        }
        #endregion
        #region Event Hander
        private void btnQuit_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// The "-" button exists only on cloned rows, so the template row can never be removed. The
        /// button's parent panel is matched by reference against lstCtl before it is detached and
        /// the rows are restacked.
        /// </summary>
        private void btnDelLine_Click(object sender, EventArgs e)
        {
            Panel panel = (Panel)((Button)sender).Parent;
            for (int i = 0; i < lstCtl.Count; i++)
            {
                if (lstCtl[i].Key == panel)
                {
                    lstCtl.RemoveAt(i);
                    panel1.Controls.Remove(panel);
                    ReLayoutToolBar();
                    break;
                }
            }
            CalcEventTotal();
        }
        /// <summary>
        /// 重新布局工具栏位置
        /// </summary>
        private void ReLayoutToolBar()
        {
            // Recomputes every cloned row's position from scratch. With template Top 67, Height 40
            // and two clones, the clones land at 107 and 147, tempY ends at 120, and lblAll.Top =
            // 107 + 120 + 6 - 40 = 193, just below the last row's bottom edge at 187.
            int startY = pnlTemplate.Height;
            int tempY = startY;

            foreach (KeyValuePair<Control, List<Control>> kv in lstCtl)
            {
                Panel c = (Panel)kv.Key;
                c.Top = tempY + pnlTemplate.Top;
                tempY += startY;
            }
            lblAll.Top = pnlTemplate.Bottom + tempY + 6 - startY;
            // The totals boxes stay 3 px above the label. AddOneToolBar keeps the same offset from
            // the other direction.
            txtAlldU.Top = lblAll.Top - 3;
            txtAlldUPercent.Top = txtAlldU.Top;
            pnlBtn.Top = txtAlldU.Bottom + CTL_INTERVAL;
        }

        /// <summary>
        /// 添加一行记录
        /// </summary>
        private void btnAddRow_Click(object sender, EventArgs e)
        {
            ComboBox cb = null;
            AddOneToolBar(out cb);
        }
        /// <summary>
        /// Builds one extra row. The panel and text boxes are cloned from the template; the combo
        /// and "-" button are new controls that copy the position and Name of cmbGxNo and
        /// btnAddRow, so lookups by name treat them like the template's. The new panel sits one row
        /// height further down for each existing clone.
        /// </summary>
        private void AddOneToolBar(out ComboBox cb)
        {
            Panel pnl = (Panel)ControlFactory.CloneCtrl(pnlTemplate, true);
            int startY = pnl.Height * (lstCtl.Count + 1);
            int tempY = startY + pnl.Top;
            pnl.Top = tempY;
            ComboBox cbuyx = new ComboBox();
            cbuyx.DropDownStyle = cmbGxNo.DropDownStyle;
            cbuyx.Left = cmbGxNo.Left;
            cbuyx.Top = cmbGxNo.Top;
            cbuyx.Width = cmbGxNo.Width;
            cbuyx.Name = cmbGxNo.Name;
            cbuyx.Parent = pnl;
            cb = cbuyx;
            Button btnDel = new Button();
            btnDel.Text = "-";
            btnDel.Left = btnAddRow.Left;
            btnDel.Top = btnAddRow.Top;
            btnDel.Width = btnAddRow.Width;
            btnDel.Height = btnAddRow.Height;
            btnDel.Parent = pnl;
            TextBox txtIc = (TextBox)ControlFactory.CloneCtrl(this.txtIc, true);
            txtIc.Parent = pnl;
            TextBox txtLineLen = (TextBox)ControlFactory.CloneCtrl(this.txtLineLen, true);
            txtLineLen.Parent = pnl;
            TextBox txtcosf = (TextBox)ControlFactory.CloneCtrl(this.txtcosf, true);
            txtcosf.Parent = pnl;
            TextBox txtsinf = (TextBox)ControlFactory.CloneCtrl(this.txtsinf, true);
            txtsinf.Parent = pnl;
            TextBox txtdU = (TextBox)ControlFactory.CloneCtrl(this.txtdU, true);
            txtdU.Parent = pnl;
            TextBox txtdUPercent = (TextBox)ControlFactory.CloneCtrl(this.txtdUPercent, true);
            txtdUPercent.Parent = pnl;
            // The handler is attached and the row is registered in lstCtl before LoadGx binds the
            // combo. A selection raised during binding therefore resolves to this row's boxes, not
            // the template's.
            cbuyx.SelectedIndexChanged += new EventHandler(cmbGxNo_SelectedIndexChanged);
            btnDel.Click += new EventHandler(btnDelLine_Click);
            // The order of this list is the order CalcEventTotal and InsertDBData visit the row's
            // controls.
            List<Control> lstPnlCtrl = new List<Control>();
            lstPnlCtrl.Add(cbuyx);
            lstPnlCtrl.Add(btnDel);
            lstPnlCtrl.Add(txtIc);
            lstPnlCtrl.Add(txtLineLen);
            lstPnlCtrl.Add(txtcosf);
            lstPnlCtrl.Add(txtsinf);
            lstPnlCtrl.Add(txtdU);
            lstPnlCtrl.Add(txtdUPercent);
            lstCtl.Add(new KeyValuePair<Control, List<Control>>(pnl, lstPnlCtrl));
            LoadGx(cbuyx, 0);
            startY = pnl.Height;
            // Moves the totals block incrementally by one row height, whereas ReLayoutToolBar
            // recomputes the positions absolutely.
            txtAlldU.Top += startY;
            lblAll.Top = txtAlldU.Top + 3;
            txtAlldUPercent.Top = txtAlldU.Top;
            pnlBtn.Top = txtAlldU.Bottom + CTL_INTERVAL;
            btnAddRow.Focus();
            CalcEventTotal();

        }
        /// <summary>
        /// The order matters: Ue is loaded before SetDefaultConfig triggers any loss calculation,
        /// and the grid is filled last. Callers that pass null event args skip StoreControlState.
        /// </summary>
        public  void GyhlForm_Load(object sender, EventArgs e)
        {
            UpdateCSHData();
            SetDefaultConfig();
            LoadDBGridData();
            if (e != null)
                StoreControlState();
            btnUpdate.Visible = GlobalVariables.showSjgx == "1" ? true : false;
        }
        /// <summary>
        /// Runs the line query again on every call and replaces the shared g_dsGX. It selects the
        /// requested index only when the query returned rows, so an empty workspace leaves the
        /// combo unselected.
        /// </summary>
        private void LoadGx(ComboBox cb, int selectedIndex)
        {
            string sqlGx = string.Format("SELECT * FROM 校验_高压线路 t left join 高压线路 t1 on t.[系列]=t1.category and t.[型号]=t1.type WHERE t.工作区id=" + GlobalVariables.QUYU_ID.ToString());
            g_dsGX = SQLiteHelper.ExecuteDataSet(sqlGx);
            cb.DisplayMember = "编号";
            DataTable dtGx = g_dsGX.Tables[0].DefaultView.ToTable(true, new string[] { "编号" });
            cb.DataSource = dtGx;
            if (g_dsGX.Tables[0].Rows.Count > 0)
            {
                cb.SelectedIndex = selectedIndex;
            }
        }
        private void StoreControlState()
        {
            SetControls(this.Controls, true);
        }
        /// <summary>
        /// 加载数据库数据到DataGridView中
        /// </summary>
        private void LoadDBGridData()
        {
            // InsertDBData writes one row per line, and those rows share every column selected
            // here. DISTINCT therefore collapses them into one grid row per 编号.
            string sql = string.Format("SELECT DISTINCT 编号,校验标准,总电压损失,总电压损失占比,校验结果 FROM 校验_高压回路电压损失 WHERE 工作区id=" + GlobalVariables.QUYU_ID.ToString());
            dataSetView = SQLiteHelper.ExecuteDataSet(sql);
            dataGridView.DataSource = dataSetView.Tables[0];
        }


        /// <summary>
        /// 配置界面默认配置
        /// </summary>
        private void SetDefaultConfig()
        {
            //计算参数
            txtNo.Text = "";
            
            //返回计算结果
            txtAlldU.Text = "";
            txtAlldUPercent.Text = "";

            txtIc.Text = "";
            txtLineLen.Text = "";
            txtcosf.Text = "";
            txtsinf.Text = "";
            txtdU.Text = "";
            txtdUPercent.Text = "";
            // Maps each standard's display text to its percentage threshold. Binding a
            // BindingSource over the dictionary exposes Key and Value, which replace the
            // designer's plain item list.
            Dictionary<string, string> type = new Dictionary<string, string>();
            type.Add("生产标准5%", "5");
            type.Add("正常运行7%", "7");
            type.Add("故障运行10%", "10");
            cmbKb.DataSource = new BindingSource(type, null);
            cmbKb.DisplayMember = "Key";
            cmbKb.ValueMember = "Value";
            cmbKb.SelectedIndex = 0;
            lblSelectCode.Text = "";
            LoadGx(cmbGxNo, 0);
            // Clears any cloned rows and resets both combos, so the form shows a single template
            // row afterwards.
            btnClear_Click(btnClear, null);
        }
        private void GyhlForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            Program.mainForm.DeleteTab(this);
        }
        /// <summary>
        /// Starts from the template row's boxes and switches to a cloned row's boxes only when the
        /// sender's parent panel is found in lstCtl. The selected number is looked up in g_dsGX,
        /// and the handler returns without changes when it is absent.
        /// </summary>
        private void cmbGxNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            Panel pnl = (Panel)((ComboBox)sender).Parent;
            string strValue = ((ComboBox)sender).Text;
            TextBox myTxtIc = this.txtIc;
            TextBox myTxtLineLen = this.txtLineLen;
            TextBox myTxtcosf = this.txtcosf;
            TextBox myTxtsinf = this.txtsinf;
            TextBox myTxtdU = this.txtdU;
            TextBox myTxtdUPercent = this.txtdUPercent;
            for (int i = 0; i < lstCtl.Count; i++)
            {
                if (lstCtl[i].Key == pnl)
                {
                    List<Control> lstPnlCtrl = lstCtl[i].Value;
                    foreach (Control c1 in lstPnlCtrl)
                    {
                        switch (c1.Name)
                        {
                            case "txtIc":
                                myTxtIc = (TextBox)c1;
                                break;
                            case "txtLineLen":
                                myTxtLineLen = (TextBox)c1;
                                break;
                            case "txtcosf":
                                myTxtcosf = (TextBox)c1;
                                break;
                            case "txtsinf":
                                myTxtsinf = (TextBox)c1;
                                break;
                            case "txtdU":
                                myTxtdU = (TextBox)c1;
                                break;
                            case "txtdUPercent":
                                myTxtdUPercent = (TextBox)c1;
                                break;
                        }
                    }
                    break;
                }
            }

            DataRow[] drGx = g_dsGX.Tables[0].Select("编号='" + strValue + "'");
            if (drGx == null || drGx.Length == 0) return;
            myTxtIc.Text = drGx[0]["工作电流"].ToString();
            myTxtLineLen.Text = drGx[0]["线路长度"].ToString();
            myTxtcosf.Text = drGx[0]["加权平均功率因数"].ToString();
            double cosf = Convert.ToDouble(drGx[0]["加权平均功率因数"].ToString());
            // sinφ = √(1 − cos²φ); for example, cos 0.8 gives 0.6.
            double sinf = Math.Pow(1 - Math.Pow(cosf, 2), 0.5);
            myTxtsinf.Text = string.Format("{0:#0.####}", sinf);
            //计算电压损失
            string sqlLineCode = "SELECT * FROM 线路阻抗表 where state=0;";
            g_dsLineType = SQLiteHelper.ExecuteDataSet(sqlLineCode);
            string strColX0 = "";
            string strColR0 = "";
            // Chooses the impedance column pair by voltage band: Ue below 6 uses the kv3 pair,
            // exactly 6 uses kv6, above 10 uses kv10…up, and anything from just above 6 up to 10
            // uses kv10. GetX0R0 repeats the same bands.
            if (Ue < 6)
            {
                strColX0 = "kv3x0in";
                strColR0 = "kv3r0in";
            }
            else if (Ue == 6)
            {
                strColX0 = "kv6x0";
                strColR0 = "kv6r0";
            }
            else if (Ue > 10)
            {
                strColX0 = "kv10x0up";
                strColR0 = "kv10r0up";
            }
            else
            {
                strColX0 = "kv10x0";
                strColR0 = "kv10r0";
            }
            DataRow[] drType = g_dsLineType.Tables[0].Select("category='" + drGx[0]["zktype"].ToString() + "' and section='" + drGx[0]["a"].ToString() + "'");
            //判断线路阻抗表为空值时候直接返回
            if (drType==null || drType.Length == 0) return;
            double x0type = 0;
            double r0type = 0;
            // TryParse leaves 0 when a cell is empty or not numeric, so a missing impedance simply
            // drops that term from the loss.
            double.TryParse(drType[0][strColX0].ToString(),out x0type);
            double.TryParse(drType[0][strColR0].ToString(),out r0type);
            double ic = Convert.ToDouble(drGx[0]["工作电流"].ToString());
            double length = Convert.ToDouble(drGx[0]["线路长度"].ToString());
            // ΔU = √3·I·L·(R0·cosφ + X0·sinφ). With I = 100, L = 2, R0 = 0.5, X0 = 0.4, cos 0.8
            // and sin 0.6: √3·200·0.64 ≈ 221.70.
            double dbdU =(Math.Pow(3,0.5) * ic * length*(r0type*cosf + x0type*sinf));
            // Continuing the example with Ue = 10: 221.70 / 10 · 100 / 1000 ≈ 2.217%. The /1000
            // scales ΔU to the units of Ue.
            double dbdUPercent = dbdU / Ue * 100 / 1000;
            myTxtdU.Text = string.Format("{0:#0.####}", dbdU);
            myTxtdUPercent.Text = string.Format("{0:#0.####}%", dbdUPercent);
            CalcEventTotal();
        }
        private void cmbKb_SelectedIndexChanged(object sender, EventArgs e)
        {
            CalcEventTotal();
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            //判断是否达到5个提示购买
            if (GlobalVariables.versionFlag == "1" || GlobalVariables.versionFlag == "2")
            {
                string tipStr = Common.CheckAddCount(dataGridView.Rows.Count, GlobalVariables.addCount);
                if (tipStr != "")
                {
                    MessageBox.Show(tipStr);
                    return;
                }
            }

            // Runs full validation including the uniqueness check; type 0 selects the "duplicate
            // number" message.
            if (!DataCheck(true, 0)) return;
            if (Convert.ToDouble(txtAlldUPercent.Text.Replace("%", "")) > 100)
            {
                errorProvider1.Clear();
                errorProvider1.SetError(txtAlldUPercent, "添加失败，合计电压损失占比超过100%");
                return;
            }
            // OperateOther runs after Commit. If it throws, the catch reports the error, but the
            // committed line rows remain.
            using (SQLiteTransaction tran = SQLiteHelper.GetSQLiteConnection().BeginTransaction())
            {
                string strNo = txtNo.Text;
                try
                {
                    //以工作区ID和编号为主键     
                    InsertDBData();
                    tran.Commit();
                    OperateOther(strNo, strNo, true);
                }
                catch (Exception x)
                {
                    if (tran.Connection != null) tran.Rollback();
                    MessageBox.Show(x.ToString(), "数据库操作错误。");
                    return;
                }
                // Rebinds the grid and then re-selects the number that was just saved, which also
                // reloads its rows into the form.
                LoadDBGridData();
                dataGridView.DataSource = dataSetView.Tables[0];
                //定位临时保存的行
                SetCurrRow();
            }
        }
        /// <summary>
        /// Restores a saved record into the form. Row 0 of the result belongs to the template row,
        /// and each later row adds one clone. When no rows match, it returns before touching the
        /// existing clones.
        /// </summary>
        private void LoadDBData()
        {
            try
            {
                string sql = "SELECT * FROM 校验_高压回路电压损失 WHERE 编号='" + EscapeSql(txtNo.Text) + "' AND 工作区id=" + GlobalVariables.QUYU_ID.ToString() + ";";
                DataTable dt = SQLiteHelper.ExecuteDataSet(sql);
                if (dt.Rows.Count == 0)
                {
                    return;
                }
                // Removes clones from the end so that each index stays valid while the list
                // shrinks.
                while (lstCtl.Count > 0)
                {
                    Panel pnl = (Panel)lstCtl[lstCtl.Count - 1].Key;
                    lstCtl.RemoveAt(lstCtl.Count - 1);
                    panel1.Controls.Remove(pnl);
                }
                ReLayoutToolBar();
                for (int i = 1; i < dt.Rows.Count; i++)
                {
                    string strCode = dt.Rows[i]["高压线路编号"].ToString();
                    ComboBox cb = null;
                    AddOneToolBar(out cb);
                    // Setting the index raises the selection handler, which fills that row's
                    // values. FindStringExact returns -1 for a number no longer listed, which
                    // leaves the row without a selection.
                    cb.SelectedIndex = cb.FindStringExact(strCode);
                }
                // 校验标准 holds cmbKb's display text as written by InsertDBData, so an exact text
                // match restores the standard.
                cmbKb.SelectedIndex = cmbKb.FindStringExact(dt.Rows[0]["校验标准"].ToString());
                cmbGxNo.SelectedIndex = cmbGxNo.FindStringExact(dt.Rows[0]["高压线路编号"].ToString());
                // A non-empty lblSelectCode marks that a record is loaded. Edit, Delete and the
                // report button all require it.
                lblSelectCode.Text = dt.Rows[0]["编号"].ToString();
                CalcEventTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show("数据加载错误，原因：" + ex.Message, "警告");
            }
        }
        /// <summary>
        /// Writes one row per line. Every row has the same 编号, workspace, standard, totals and
        /// result, and differs only in the line number substituted into {0}. The template row is
        /// written first, then each cloned row in lstCtl order.
        /// </summary>
        private void InsertDBData()
        {
            string strValue = cmbGxNo.Text;
            string sqlTemp = "INSERT INTO 校验_高压回路电压损失 VALUES('" + EscapeSql(txtNo.Text) + "'," + GlobalVariables.QUYU_ID.ToString() + ",'{0}','" + EscapeSql(cmbKb.Text) + "','" + EscapeSql(txtAlldU.Text) + "','" + EscapeSql(txtAlldUPercent.Text) + "','" + EscapeSql(txtResult.Text) + "')";
            string sql = string.Format(sqlTemp, EscapeSql(strValue));
            SQLiteHelper.ExecuteScalarDirect(sql);

            for (int i = 0; i < lstCtl.Count; i++)
            {
                List<Control> lstPnlCtrl = lstCtl[i].Value;
                foreach (Control c in lstPnlCtrl)
                {
                    switch (c.Name)
                    {
                        case "cmbGxNo":
                            strValue = ((ComboBox)c).Text;
                            sql = string.Format(sqlTemp, EscapeSql(strValue));
                            SQLiteHelper.ExecuteScalarDirect(sql);
                            break;
                    }
                }
            }

        }
        /// <summary>
        /// Deletes every row under the old number, then inserts rows under txtNo. This pair is how
        /// both edits and renames are saved.
        /// </summary>
        private void UpdateDBData(string strNo)
        {
            DeleteDBData(strNo);
            InsertDBData();
        }
        private void DeleteDBData(string strNo)
        {
            string sqlTemp = "DELETE FROM 校验_高压回路电压损失 WHERE 编号='" + EscapeSql(strNo) + "' AND 工作区id=" + GlobalVariables.QUYU_ID.ToString() + ";";
            SQLiteHelper.ExecuteScalarDirect(sqlTemp);
        }
        private void DeleteDBDataWord (string strNo)
        {
            string sqlTemp = "DELETE FROM 校验_高压回路电压损失_其他 WHERE 编号='" + EscapeSql(strNo) + "' AND 工作区id=" + GlobalVariables.QUYU_ID.ToString() + ";";
            SQLiteHelper.ExecuteScalarDirect(sqlTemp);
        }
        /// <summary>
        /// The delete and reinsert happen inside one transaction; on any error it rolls back and
        /// shows the exception text.
        /// </summary>
        private void UpdateData(string strNo)
        {
            using (SQLiteTransaction tran = SQLiteHelper.GetSQLiteConnection().BeginTransaction())
            {
                try
                {
                    UpdateDBData(strNo);
                    tran.Commit();
                    // OperateOther reads the renamed rows by the new number and moves the
                    // report-side row from the old number to it.
                    OperateOther(strNo, this.txtNo.Text, true);
                }
                catch (Exception x)
                {
                    if (tran.Connection != null) tran.Rollback();
                    MessageBox.Show(x.ToString(), "数据库操作错误。");
                    return;
                }
            }

        }
        /// <summary>
        /// bNoCheck turns on the uniqueness check, and type chooses its message: 0 for adding, 1
        /// for renaming. An empty total percentage means no row has been computed yet, and the
        /// error is shown on the template panel.
        /// </summary>
        private bool DataCheck(bool bNoCheck, int type)
        {
            errorProvider1.Clear();
            if (!Utility.CheckEmpty(this.txtNo, "编号不能为空", this.errorProvider1))
            {
                this.txtNo.Focus();
                return false;
            }
            if (!Utility.CheckMatch(this.txtNo, "", this.errorProvider1))
            {
                this.txtNo.Focus();
                return false;
            }
            if (txtAlldUPercent.Text=="")
            {
                errorProvider1.SetError(this.pnlTemplate, "请选择高压线路");
                return false;
            }
            
            if (bNoCheck)
            {
                //以工作区ID和编号为主键
                string strNo = this.txtNo.Text;
                //检查唯一性
                if (CheckNoExist(strNo))
                {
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
        /// <summary>
        /// 对于显式修改ID的情况，需要判断修改后的主键是否已经存在
        /// 修改前：0001 修改后：0002--不存在，不会影响其它同学的数据
        /// 修改前：0001 修改后：0002--已经存在，将会覆盖别的同学的数据
        /// </summary>
        /// <returns></returns>
        private bool UpdateDataCheck()
        {
            // The number is compared to the grid's dvNo cell. If it is unchanged, the record may
            // keep its own number, so uniqueness is not checked.
            bool bContinue = true;
            string strNo = this.dataGridView.CurrentRow.Cells["dvNo"].Value.ToString();
            if (strNo != this.txtNo.Text)
            {
                bContinue = DataCheck(true, 1);
            }
            else
            {
                bContinue = DataCheck(false, 0);
            }
            return bContinue;
        }
        private bool CheckNoExist(string strNo)
        {
            // The text also passes through string.Format, so braces in the number are doubled to
            // stay literal.
            string sqlTemp = string.Format("SELECT 编号 FROM 校验_高压回路电压损失 WHERE 编号='" + EscapeSql(strNo).Replace("{", "{{").Replace("}", "}}") + "' AND 工作区id=" + GlobalVariables.QUYU_ID.ToString());
            DataTable dt = SQLiteHelper.ExecuteDataSet(sqlTemp);
            return dt.Rows.Count > 0 ? true : false;
        }
        //自动定位临时保存的行
        public void SetCurrRow()
        {
            // txtNo is blanked first so that dataGridView_CellClick sees a different number and
            // reloads. If the number is not found, the first grid row is selected; an empty grid
            // leaves the form cleared.
            string strNo = this.txtNo.Text;
            this.txtNo.Text = "";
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
                if (this.dataGridView.Rows.Count > 0)
                {
                    dataGridView.CurrentCell = dataGridView.Rows[0].Cells[0];
                    dataGridView_CellClick(null, null);
                }
            }
        }
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (dataGridView.Rows.Count == 0) return;

            if (dataGridView.CurrentRow == null) return;

            if (this.txtNo.Text == "" || this.lblSelectCode.Text == "")
                MessageBox.Show("对不起，请先选择一条记录或者先添加一条记录!");
            else
            {
                if (!UpdateDataCheck()) return;
                // Repeats the over-100% guard used when adding, after validation and before the
                // confirmation prompt.
                if (Convert.ToDouble(txtAlldUPercent.Text.Replace("%", "")) > 100)
                {
                    errorProvider1.Clear();
                    errorProvider1.SetError(txtAlldUPercent, "修改失败，合计电压损失占比超过100%");
                    return;
                }
                if (MessageBox.Show("确定要修改当前高压回路电路损失吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }
                // This is the number before any rename. UpdateData deletes rows under it and
                // writes rows under txtNo.
                string strNo = this.dataGridView.CurrentRow.Cells[0].Value.ToString();
                if (strNo != this.txtNo.Text)
                {
                    // On a rename, the old number's document is removed. File.Delete does not
                    // throw for a missing file, but it does for a missing folder, hence the
                    // Directory.Exists check.
                    if (Directory.Exists(Application.StartupPath + "\\Word\\" + GlobalVariables.QUYU_ID.ToString()))
                    {
                        File.Delete(Application.StartupPath + "\\Word\\" + GlobalVariables.QUYU_ID.ToString() + "\\高压回路电压损失说明书_" + strNo + ".docx");
                    }
                }
                UpdateData(strNo);
                LoadDBGridData();
                this.SetCurrRow();
            }
        }
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (dataGridView.Rows.Count == 0) return;
            if (dataGridView.CurrentRow == null) return;

            if (this.txtNo.Text == "" || this.lblSelectCode.Text == "")
                MessageBox.Show("对不起，请先选择一条记录或者先添加一条记录!");
            else
            {
                string strNo = this.dataGridView.CurrentRow.Cells[0].Value.ToString();
                // Deletion proceeds only when the loaded number matches the selected row, so a
                // renamed but unsaved record is never deleted under its new number.
                if (strNo != this.txtNo.Text)
                    return;
                if (MessageBox.Show("确定要删除当前" + this.Text + "吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }
                try
                {
                    // The main rows and the report-side row are deleted by two separate
                    // statements.
                    DeleteDBData(strNo);
                    DeleteDBDataWord(strNo);
                }
                catch (Exception x)
                {
                    MessageBox.Show(x.ToString(), "数据库操作错误。");
                    return;
                }
                LoadDBGridData();
                SetDefaultConfig();
                this.SetCurrRow();
            }
        }
        private void btnClear_Click(object sender, EventArgs e)
        {
            this.lblSelectCode.Text = "";

            //清空所有参数
            this.txtNo.Text = "";
            // Removes every cloned row from the end, then restacks the layout, leaving only the
            // template row.
            while (lstCtl.Count > 0)
            {
                Panel pnl = (Panel)lstCtl[lstCtl.Count - 1].Key;
                lstCtl.RemoveAt(lstCtl.Count - 1);
                panel1.Controls.Remove(pnl);
            }
            ReLayoutToolBar();
            if (cmbGxNo.Items.Count > 0) cmbGxNo.SelectedIndex = 0;
            if (cmbKb.Items.Count > 0) cmbKb.SelectedIndex = 0;
            CalcEventTotal();
        }

        /// <summary>
        /// Also called with null arguments from SetCurrRow. It reloads only when the selected row's
        /// number differs from txtNo, so clicking the record already loaded keeps unsaved edits.
        /// </summary>
        private void dataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            if (dataGridView.Rows.Count == 0) return;

            if (dataGridView.CurrentRow == null) return;

            string strNo = this.dataGridView.CurrentRow.Cells[0].Value.ToString();
            if (strNo == this.txtNo.Text)
            {
            }
            else
            {
                this.txtNo.Text = strNo;
                LoadDBData();
                txtNo.Focus();
            }
        }
        private void btnCreate_Click(object sender, EventArgs e)
        {
            if (this.dataGridView.Rows.Count == 0) return;

            if (this.dataGridView.CurrentRow == null) return;

            if (this.txtNo.Text == "" || this.lblSelectCode.Text == "")
                MessageBox.Show("对不起，请先选择一条记录或者先添加一条记录!");
            else
            {
                // The current form contents are saved before the report is built, so the document
                // reads what is shown. An empty path from CreateWord means no document is opened.
                if (!UpdateDataCheck()) return;
                string strNo = this.dataGridView.CurrentRow.Cells[0].Value.ToString();
                UpdateData(strNo);
                LoadDBGridData();
                this.SetCurrRow();
                string saveFile = CreateWord("高压回路电压损失校验说明书", "2.1高压回路电压损失校验说明书.xslt", this.txtNo.Text, false);
                if (string.IsNullOrEmpty(saveFile))
                    return;
                Utility.OpenWordDocument(saveFile);
            }
        }
        /// <summary>
        /// The join returns one row per line, each carrying the same record fields. Because the
        /// rows are ordered by 编号, the loop keeps only the first row of each run of equal numbers.
        /// The table is then serialized as XML without its NewDataSet wrapper for the template.
        /// </summary>
        private string CreateWord(string strWordName, string template, string strNo, bool clearMark)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            string sql = "select * from 校验_高压回路电压损失 t left join 校验_高压回路电压损失_其他 t1 on t.编号=t1.编号 and t.工作区id=t1.工作区id where t.编号='" + EscapeSql(strNo) + "' and t.工作区id='" + GlobalVariables.QUYU_ID.ToString() + "' order by t.编号";

            DataSet dsResult = SQLiteHelper.ExecuteDataSet(sql);
            //将数据集中的数据按照需要变换格式后再存储到新的数据集里面

            string tempStr = "";
            DataSet dstemp1 = new DataSet();
            DataTable dt1 = dsResult.Tables[0].Clone();

            foreach (DataRow dr in dsResult.Tables[0].Rows)//遍历从数据库中查询出来的数据集
            {
                if (tempStr != dr["编号"].ToString())
                {
                    dt1.ImportRow(dr);

                    tempStr = dr["编号"].ToString();
                }
            }
            dstemp1.Tables.Add(dt1);
            dstemp1.Tables[0].TableName = "高压回路电压损失";
            dic.Add("高压回路电压损失集合", dstemp1.GetXml().Replace("<NewDataSet>", "").Replace("</NewDataSet>", ""));
            dic.Add("gs", "1");
            string physicsPath = WordEngine.CreateWord(txtNo.Text, "校验_高压回路电压损失",
                "校验_高压回路电压损失", strWordName, template, dic);
            return physicsPath;
        }
        /// <summary>
        /// Re-reads the saved rows of newNo, joined to the checked lines and the catalogue. It adds
        /// computed columns for each line and returns the report fields. With editFlag set, it also
        /// stores them against orgNo/newNo in the 其他 table.
        /// </summary>
        private Dictionary<string, string> OperateOther(string orgNo, string newNo, bool editFlag)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            Ue = CshForm.paramData.Ue;  
            string sql = "SELECT * FROM 校验_高压回路电压损失 t left join 校验_高压线路 t1 on t.[高压线路编号]=t1.[编号] left join 高压线路 t3 on t1.[系列]=t3.category and t1.[型号]=t3.type WHERE t.[编号]='" + EscapeSql(newNo) + "' AND t.[工作区id]=" + GlobalVariables.QUYU_ID.ToString() + " and t1.[工作区id]=" + GlobalVariables.QUYU_ID.ToString() + ";";
            DataTable dt = SQLiteHelper.ExecuteDataSet(sql);
            dt.TableName = "线路电压损失";
            dt.Columns.Add("No");
            dt.Columns.Add("加权平均功率因数正弦值");
            dt.Columns.Add("R0");
            dt.Columns.Add("X0");
            dt.Columns.Add("电压损失");
            int index = 0;
            string strAdd = "";
            foreach (DataRow dr in dt.Rows)
            {
                string x0r0 = GetX0R0(dr["zktype"].ToString(), dr["a"].ToString());
                double x0 = 0;
                double r0 = 0;
                if (x0r0 != "")
                {
                    double.TryParse(x0r0.Split(Convert.ToChar("|"))[0], out x0);
                    double.TryParse(x0r0.Split(Convert.ToChar("|"))[1], out r0);
                }
                double cosf = Convert.ToDouble(dr["加权平均功率因数"].ToString());
                double sinf = Math.Pow(1 - Math.Pow(cosf, 2), 0.5);
                double ic = Convert.ToDouble(dr["工作电流"].ToString());
                double length = Convert.ToDouble(dr["线路长度"].ToString());
                // Uses the same formula as the selection handler, rounded to 4 decimals; here
                // R0/X0 stay 0 when GetX0R0 finds no match.
                double dbdU = Math.Round((Math.Pow(3, 0.5) * ic * length * (r0 * cosf + x0 * sinf)), 4);
                // Builds the sum expression for the report. Losses 221.7025 and 12.5 give
                // "221.7025+12.5+", and the trailing "+" is trimmed afterwards.
                strAdd += dbdU.ToString() + "+";
                index++;
                dr["No"] = Common.ChangeInt(index.ToString());
                dr["加权平均功率因数正弦值"] = Math.Round(sinf,4).ToString();
                dr["R0"] = r0.ToString();
                dr["X0"] = x0.ToString();
                dr["电压损失"] = Math.Round(dbdU,4).ToString();
            }
            strAdd = strAdd.TrimEnd(Convert.ToChar("+"));
            // The comparison sign comes from the result currently shown in the form, not from the
            // rows just read.
            if (txtResult.Text=="合格")
            {
                dic.Add("符号", "≤");
            }
            else
            {
                dic.Add("符号", ">");
            }
            dic.Add("以上相加", strAdd);
            dic.Add("工作电压", Ue.ToString());
            // showtype is the standard's position: 0, 1 or 2 for 5%, 7% and 10%.
            dic.Add("showtype", cmbKb.SelectedIndex.ToString());
            dic.Add("电压损失集合",dt.DataSet.GetXml().Replace("<NewDataSet>", "").Replace("</NewDataSet>", ""));
            if (editFlag)
            {
                AddorEditByDic(dic, "校验_高压回路电压损失_其他", orgNo, newNo);
            }
            return dic;
        }
        /// <summary>
        /// Returns "x0|r0", such as "0.4|0.5", in the order OperateOther splits it. Returns an
        /// empty string when no impedance row matches the category and section.
        /// </summary>
        private string GetX0R0(string xlXinghao,string a)
        {
            string sqlLineCode = "SELECT * FROM 线路阻抗表 where state=0;";
            g_dsLineType = SQLiteHelper.ExecuteDataSet(sqlLineCode);
            string strColX0 = "";
            string strColR0 = "";
            if (Ue < 6)
            {
                strColX0 = "kv3x0in";
                strColR0 = "kv3r0in";
            }
            else if (Ue == 6)
            {
                strColX0 = "kv6x0";
                strColR0 = "kv6r0";
            }
            else if (Ue > 10)
            {
                strColX0 = "kv10x0up";
                strColR0 = "kv10r0up";
            }
            else
            {
                strColX0 = "kv10x0";
                strColR0 = "kv10r0";
            }
            DataRow[] drX0R0 = g_dsLineType.Tables[0].Select("category='" + xlXinghao + "' and section='" + a + "'");
            if (drX0R0 == null || drX0R0.Length == 0)
                return "";
            double x0 = 0;
            double r0 = 0;
            double.TryParse(drX0R0[0][strColX0].ToString(),out x0);
            double.TryParse(drX0R0[0][strColR0].ToString(), out r0);
            return x0.ToString() + "|" + r0.ToString();
        }

        private void txtAlldUPercent_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Only one balloon exists at a time: a previous one is closed before the new one is shown
        /// over the given control.
        /// </summary>
        private void CreateFormInfo(string info, int closeTime, Control control)
        {
            //定义创建窗体变量
            if (ShowLocationInfoForm != null)
            {
                ShowLocationInfoForm.Close();
                ShowLocationInfoForm = null;
            }

            ShowLocationInfoForm = new FormShowLocationInfo(info, closeTime);
            ShowLocationInfoForm.Disposed += new EventHandler(FormShowInfo_Disposed);
            ShowLocationInfoForm.ShowBalloon(control);
            ShowLocationInfoForm.BringToFront();
        }

        /// <summary>
        /// Clearing the field on disposal means a balloon that closed on its own is not closed
        /// again later.
        /// </summary>
        private void FormShowInfo_Disposed(object sender, EventArgs e)
        {
            ShowLocationInfoForm = null;
        }
        private FormShowLocationInfo ShowLocationInfoForm;
        private void Control_MouseHover(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Re-validates the number on every keystroke, replacing any earlier error icon.
        /// </summary>
        private void txtNo_TextChanged(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            Utility.CheckMatch(this.txtNo, "", this.errorProvider1);
        }
        //更新数据
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (dataGridView.Rows.Count == 0)
            {
                MessageBox.Show("对不起，当前没有数据，无需更新！");
                return;
            }
            if (MessageBox.Show("确定要更新所有数据吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            WaitFormService.CreateWaitForm("正在更新所有数据，请稍后……");
            foreach (DataGridViewRow dr in dataGridView.Rows)
            {
                dataGridView.CurrentCell = dr.Cells[0];
                // SetDefaultConfig clears txtNo, so the row's number is set afterwards, before
                // LoadDBData reads it.
                SetDefaultConfig();
                this.txtNo.Text = dr.Cells[0].Value.ToString();
                LoadDBData();
                UpdateData(txtNo.Text);
            }
            WaitFormService.CloseWaitForm();
            MessageBox.Show("更新完成！");
        }
        //页面加载时为其他数据赋初值
        public void updateData()
        {
            if (dataGridView.Rows.Count == 0)
            {
                DataTable dt2 = SQLiteHelper.ExecuteDataSet("SELECT count(*) FROM sqlite_master WHERE type='table' AND LOWER(name)=LOWER('校验_高压回路电压损失_其他') ");
                if (int.Parse(dt2.Rows[0][0].ToString()) == 0)
                {
                    string sqlTemp = "CREATE TABLE [校验_高压回路电压损失_其他] (";
                    sqlTemp += "[编号] varchar,";
                    sqlTemp += "[工作区id] varchar,";
                    sqlTemp += "[符号] varchar,";
                    sqlTemp += "[工作电压] varchar,";
                    sqlTemp += "[showtype] varchar,";
                    sqlTemp += "[电压损失集合] varchar,";
                    sqlTemp += "[以上相加] varchar";
                    sqlTemp += ");";
                    SQLiteHelper.ExecuteScalarDirect(sqlTemp);
                }
            }
            else
            {
                foreach (DataGridViewRow dr in dataGridView.Rows)
                {
                    dataGridView.CurrentCell = dr.Cells[0];
                    SetDefaultConfig();
                    this.txtNo.Text = dr.Cells[0].Value.ToString();
                    LoadDBData();
                    UpdateData(txtNo.Text);
                }

            }
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtNo;
        private System.Windows.Forms.ComboBox cmbKb;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtResult;
        private System.Windows.Forms.DataGridView dataGridView;//记录集
        /// <summary>
        /// Replaced by each LoadDBGridData call; the designer's table with its five columns is only
        /// the initial value.
        /// </summary>
        private System.Data.DataSet dataSetView;//创建数据集
        private System.Data.DataTable dataTable;//创建数据集表
        private System.Data.DataColumn colNo;
        private System.Data.DataColumn colType;
        private System.Data.DataColumn colPes;
        private System.Data.DataColumn colIc;
        private System.Data.DataColumn colIqd;
        private ErrorProvider errorProvider1;
        private Panel pnlBtn;
        private Button btnClear;
        private Button btnQuit;
        private Button btnCreate;
        private Button btnDel;
        private Button btnEdit;
        private Button btnAdd;
        private Panel pnlTemplate;
        private TextBox txtsinf;
        private TextBox txtcosf;
        private TextBox txtdUPercent;
        private TextBox txtdU;
        private TextBox txtLineLen;
        private TextBox txtIc;
        private Button btnAddRow;
        private ComboBox cmbGxNo;
        private Label label8;
        private Label label2;
        private TextBox txtAlldUPercent;
        private TextBox txtAlldU;
        private Label label30;
        private Label label29;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label lblAll;
        private DataGridViewTextBoxColumn dvNo;
        private Label lblSelectCode;
        private ToolTip toolTip1;
        private Panel panel1;
        private Splitter splitter1;
        private Button btnUpdate;
        /// <summary>
        /// Working voltage loaded from CshForm.paramData. It is compared against 6 and 10 to choose
        /// impedance columns and divides every percentage.
        /// </summary>
        private double Ue = 0;
        /// <summary>
        /// Shared by every row: LoadGx and UpdateCombox replace it, and the selection handler looks
        /// up line values in it.
        /// </summary>
        private DataSet g_dsGX = null;
        /// <summary>
        /// The impedance table is re-queried on each lookup and kept here.
        /// </summary>
        private DataSet g_dsLineType = null;
        /// <summary>
        /// Vertical gap in pixels between the totals boxes and the button panel.
        /// </summary>
        private const int CTL_INTERVAL = 5;
        /// <summary>
        /// Cloned rows only, in screen order from top to bottom. Each key is the row's panel, and
        /// each value holds its eight controls in creation order. The template row is never in this
        /// list.
        /// </summary>
        List<KeyValuePair<Control, List<Control>>> lstCtl = new List<KeyValuePair<Control, List<Control>>>();

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GyhlForm));
            this.dataSetView = new System.Data.DataSet();
            this.dataTable = new System.Data.DataTable();
            this.colNo = new System.Data.DataColumn();
            this.colType = new System.Data.DataColumn();
            this.colPes = new System.Data.DataColumn();
            this.colIc = new System.Data.DataColumn();
            this.colIqd = new System.Data.DataColumn();
            this.pnlBtn = new System.Windows.Forms.Panel();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnQuit = new System.Windows.Forms.Button();
            this.btnCreate = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.pnlTemplate = new System.Windows.Forms.Panel();
            this.txtsinf = new System.Windows.Forms.TextBox();
            this.txtcosf = new System.Windows.Forms.TextBox();
            this.txtdUPercent = new System.Windows.Forms.TextBox();
            this.txtdU = new System.Windows.Forms.TextBox();
            this.txtLineLen = new System.Windows.Forms.TextBox();
            this.txtIc = new System.Windows.Forms.TextBox();
            this.btnAddRow = new System.Windows.Forms.Button();
            this.cmbGxNo = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtAlldUPercent = new System.Windows.Forms.TextBox();
            this.txtAlldU = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblAll = new System.Windows.Forms.Label();
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.dvNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label7 = new System.Windows.Forms.Label();
            this.txtResult = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cmbKb = new System.Windows.Forms.ComboBox();
            this.txtNo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblSelectCode = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.splitter1 = new System.Windows.Forms.Splitter();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable)).BeginInit();
            this.pnlBtn.SuspendLayout();
            this.pnlTemplate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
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
            // pnlBtn
            // 
            this.pnlBtn.AutoScroll = true;
            this.pnlBtn.Controls.Add(this.btnUpdate);
            this.pnlBtn.Controls.Add(this.btnClear);
            this.pnlBtn.Controls.Add(this.btnQuit);
            this.pnlBtn.Controls.Add(this.btnCreate);
            this.pnlBtn.Controls.Add(this.btnDel);
            this.pnlBtn.Controls.Add(this.btnEdit);
            this.pnlBtn.Controls.Add(this.btnAdd);
            this.pnlBtn.Location = new System.Drawing.Point(63, 144);
            this.pnlBtn.Name = "pnlBtn";
            this.pnlBtn.Size = new System.Drawing.Size(906, 42);
            this.pnlBtn.TabIndex = 4;
            this.pnlBtn.Tag = "";
            // 
            // btnUpdate
            // 
            this.btnUpdate.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnUpdate.Location = new System.Drawing.Point(425, 5);
            this.btnUpdate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(42, 28);
            this.btnUpdate.TabIndex = 377;
            this.btnUpdate.Text = "更新";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnClear
            // 
            this.btnClear.AutoSize = true;
            this.btnClear.Location = new System.Drawing.Point(637, 2);
            this.btnClear.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(100, 34);
            this.btnClear.TabIndex = 17;
            this.btnClear.Text = "清空(&Q)";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnQuit
            // 
            this.btnQuit.AutoSize = true;
            this.btnQuit.Location = new System.Drawing.Point(795, 2);
            this.btnQuit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Size = new System.Drawing.Size(100, 34);
            this.btnQuit.TabIndex = 18;
            this.btnQuit.Text = "退出(&X)";
            this.btnQuit.UseVisualStyleBackColor = true;
            this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
            // 
            // btnCreate
            // 
            this.btnCreate.AutoSize = true;
            this.btnCreate.Location = new System.Drawing.Point(479, 2);
            this.btnCreate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new System.Drawing.Size(100, 34);
            this.btnCreate.TabIndex = 16;
            this.btnCreate.Text = "说明书(&R)";
            this.btnCreate.UseVisualStyleBackColor = true;
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // btnDel
            // 
            this.btnDel.AutoSize = true;
            this.btnDel.Location = new System.Drawing.Point(321, 2);
            this.btnDel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(100, 34);
            this.btnDel.TabIndex = 15;
            this.btnDel.Text = "删除(&D)";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.AutoSize = true;
            this.btnEdit.Location = new System.Drawing.Point(163, 2);
            this.btnEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(100, 34);
            this.btnEdit.TabIndex = 14;
            this.btnEdit.Text = "修改(&E)";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.AutoSize = true;
            this.btnAdd.Location = new System.Drawing.Point(5, 2);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(100, 34);
            this.btnAdd.TabIndex = 13;
            this.btnAdd.Text = "添加(&A)";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // pnlTemplate
            // 
            this.pnlTemplate.AutoScroll = true;
            this.pnlTemplate.BackColor = System.Drawing.SystemColors.Control;
            this.pnlTemplate.Controls.Add(this.txtsinf);
            this.pnlTemplate.Controls.Add(this.txtcosf);
            this.pnlTemplate.Controls.Add(this.txtdUPercent);
            this.pnlTemplate.Controls.Add(this.txtdU);
            this.pnlTemplate.Controls.Add(this.txtLineLen);
            this.pnlTemplate.Controls.Add(this.txtIc);
            this.pnlTemplate.Controls.Add(this.btnAddRow);
            this.pnlTemplate.Controls.Add(this.cmbGxNo);
            this.pnlTemplate.Location = new System.Drawing.Point(68, 67);
            this.pnlTemplate.Name = "pnlTemplate";
            this.pnlTemplate.Size = new System.Drawing.Size(908, 40);
            this.pnlTemplate.TabIndex = 3;
            this.pnlTemplate.Tag = "";
            // 
            // txtsinf
            // 
            this.txtsinf.Location = new System.Drawing.Point(564, 4);
            this.txtsinf.Name = "txtsinf";
            this.txtsinf.ReadOnly = true;
            this.txtsinf.Size = new System.Drawing.Size(100, 31);
            this.txtsinf.TabIndex = 6;
            this.txtsinf.TabStop = false;
            this.txtsinf.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtcosf
            // 
            this.txtcosf.Location = new System.Drawing.Point(458, 4);
            this.txtcosf.Name = "txtcosf";
            this.txtcosf.ReadOnly = true;
            this.txtcosf.Size = new System.Drawing.Size(100, 31);
            this.txtcosf.TabIndex = 5;
            this.txtcosf.TabStop = false;
            this.txtcosf.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtdUPercent
            // 
            this.txtdUPercent.Location = new System.Drawing.Point(794, 6);
            this.txtdUPercent.Name = "txtdUPercent";
            this.txtdUPercent.ReadOnly = true;
            this.txtdUPercent.Size = new System.Drawing.Size(100, 31);
            this.txtdUPercent.TabIndex = 0;
            this.txtdUPercent.TabStop = false;
            this.txtdUPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtdU
            // 
            this.txtdU.Location = new System.Drawing.Point(688, 5);
            this.txtdU.Name = "txtdU";
            this.txtdU.ReadOnly = true;
            this.txtdU.Size = new System.Drawing.Size(100, 31);
            this.txtdU.TabIndex = 7;
            this.txtdU.TabStop = false;
            this.txtdU.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtLineLen
            // 
            this.txtLineLen.Location = new System.Drawing.Point(352, 4);
            this.txtLineLen.Name = "txtLineLen";
            this.txtLineLen.ReadOnly = true;
            this.txtLineLen.Size = new System.Drawing.Size(100, 31);
            this.txtLineLen.TabIndex = 4;
            this.txtLineLen.TabStop = false;
            this.txtLineLen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtIc
            // 
            this.txtIc.Location = new System.Drawing.Point(246, 4);
            this.txtIc.Name = "txtIc";
            this.txtIc.ReadOnly = true;
            this.txtIc.Size = new System.Drawing.Size(100, 31);
            this.txtIc.TabIndex = 2;
            this.txtIc.TabStop = false;
            this.txtIc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnAddRow
            // 
            this.btnAddRow.AutoSize = true;
            this.btnAddRow.Location = new System.Drawing.Point(206, 2);
            this.btnAddRow.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAddRow.Name = "btnAddRow";
            this.btnAddRow.Size = new System.Drawing.Size(34, 34);
            this.btnAddRow.TabIndex = 1;
            this.btnAddRow.Text = "+";
            this.btnAddRow.UseVisualStyleBackColor = true;
            this.btnAddRow.Click += new System.EventHandler(this.btnAddRow_Click);
            // 
            // cmbGxNo
            // 
            this.cmbGxNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGxNo.DropDownWidth = 200;
            this.cmbGxNo.FormattingEnabled = true;
            this.cmbGxNo.Location = new System.Drawing.Point(0, 3);
            this.cmbGxNo.Name = "cmbGxNo";
            this.cmbGxNo.Size = new System.Drawing.Size(200, 32);
            this.cmbGxNo.TabIndex = 0;
            this.cmbGxNo.SelectedIndexChanged += new System.EventHandler(this.cmbGxNo_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(628, 39);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(118, 24);
            this.label8.TabIndex = 10;
            this.label8.Text = "功率因数正弦";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(522, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 24);
            this.label2.TabIndex = 9;
            this.label2.Text = "功率因数";
            // 
            // txtAlldUPercent
            // 
            this.txtAlldUPercent.Location = new System.Drawing.Point(862, 113);
            this.txtAlldUPercent.Name = "txtAlldUPercent";
            this.txtAlldUPercent.ReadOnly = true;
            this.txtAlldUPercent.Size = new System.Drawing.Size(100, 31);
            this.txtAlldUPercent.TabIndex = 16;
            this.txtAlldUPercent.TabStop = false;
            this.txtAlldUPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAlldUPercent.TextChanged += new System.EventHandler(this.txtAlldUPercent_TextChanged);
            // 
            // txtAlldU
            // 
            this.txtAlldU.Location = new System.Drawing.Point(756, 113);
            this.txtAlldU.Name = "txtAlldU";
            this.txtAlldU.ReadOnly = true;
            this.txtAlldU.Size = new System.Drawing.Size(100, 31);
            this.txtAlldU.TabIndex = 15;
            this.txtAlldU.TabStop = false;
            this.txtAlldU.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(858, 40);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(118, 24);
            this.label30.TabIndex = 12;
            this.label30.Text = "电压损失占比";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(752, 40);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(100, 24);
            this.label29.TabIndex = 11;
            this.label29.Text = "电压损失/V";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(417, 39);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(78, 24);
            this.label6.TabIndex = 8;
            this.label6.Text = "长度/km";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(310, 40);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(101, 24);
            this.label5.TabIndex = 7;
            this.label5.Text = "工作电流/A";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(68, 40);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(208, 24);
            this.label4.TabIndex = 6;
            this.label4.Text = "组成回路的高压线路编号";
            // 
            // lblAll
            // 
            this.lblAll.AutoSize = true;
            this.lblAll.Location = new System.Drawing.Point(686, 116);
            this.lblAll.Name = "lblAll";
            this.lblAll.Size = new System.Drawing.Size(46, 24);
            this.lblAll.TabIndex = 14;
            this.lblAll.Text = "合计";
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
            this.dataGridView.Size = new System.Drawing.Size(1121, 198);
            this.dataGridView.TabIndex = 2;
            this.dataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellClick);
            // 
            // dvNo
            // 
            this.dvNo.DataPropertyName = "编号";
            this.dvNo.HeaderText = "编号";
            this.dvNo.MinimumWidth = 50;
            this.dvNo.Name = "dvNo";
            this.dvNo.ReadOnly = true;
            this.dvNo.Width = 82;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(310, 8);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(82, 24);
            this.label7.TabIndex = 2;
            this.label7.Text = "校验标准";
            // 
            // txtResult
            // 
            this.txtResult.Location = new System.Drawing.Point(632, 6);
            this.txtResult.Name = "txtResult";
            this.txtResult.ReadOnly = true;
            this.txtResult.Size = new System.Drawing.Size(100, 31);
            this.txtResult.TabIndex = 5;
            this.txtResult.TabStop = false;
            this.txtResult.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(522, 9);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(82, 24);
            this.label13.TabIndex = 4;
            this.label13.Text = "校验结果";
            // 
            // cmbKb
            // 
            this.cmbKb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKb.FormattingEnabled = true;
            this.cmbKb.Items.AddRange(new object[] {
            "生产标准5%",
            "正常运行7%",
            "故障运行10%"});
            this.cmbKb.Location = new System.Drawing.Point(400, 5);
            this.cmbKb.Name = "cmbKb";
            this.cmbKb.Size = new System.Drawing.Size(120, 32);
            this.cmbKb.TabIndex = 2;
            this.cmbKb.SelectedIndexChanged += new System.EventHandler(this.cmbKb_SelectedIndexChanged);
            // 
            // txtNo
            // 
            this.txtNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtNo.Location = new System.Drawing.Point(68, 6);
            this.txtNo.Name = "txtNo";
            this.txtNo.Size = new System.Drawing.Size(202, 31);
            this.txtNo.TabIndex = 1;
            this.txtNo.TextChanged += new System.EventHandler(this.txtNo_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 24);
            this.label1.TabIndex = 0;
            this.label1.Text = "编号:";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // lblSelectCode
            // 
            this.lblSelectCode.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.lblSelectCode.Location = new System.Drawing.Point(331, 36);
            this.lblSelectCode.Name = "lblSelectCode";
            this.lblSelectCode.Size = new System.Drawing.Size(99, 28);
            this.lblSelectCode.TabIndex = 3;
            this.lblSelectCode.Visible = false;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.txtNo);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.pnlBtn);
            this.panel1.Controls.Add(this.cmbKb);
            this.panel1.Controls.Add(this.pnlTemplate);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.txtResult);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.txtAlldUPercent);
            this.panel1.Controls.Add(this.lblAll);
            this.panel1.Controls.Add(this.txtAlldU);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label30);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label29);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.panel1.Location = new System.Drawing.Point(0, 201);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1121, 449);
            this.panel1.TabIndex = 0;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Location = new System.Drawing.Point(0, 198);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(1121, 3);
            this.splitter1.TabIndex = 476;
            this.splitter1.TabStop = false;
            // 
            // GyhlForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1121, 650);
            this.Controls.Add(this.lblSelectCode);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.dataGridView);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "GyhlForm";
            this.Text = "高压回路";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GyhlForm_FormClosing);
            this.Load += new System.EventHandler(this.GyhlForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataSetView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable)).EndInit();
            this.pnlBtn.ResumeLayout(false);
            this.pnlBtn.PerformLayout();
            this.pnlTemplate.ResumeLayout(false);
            this.pnlTemplate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
