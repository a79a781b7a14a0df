/*
 * Loads, checks and saves phase-sensitive protection setting records ("相敏保护") for the current work
 * area in SQLite, along with the high- and low-voltage line rows attached to each record. The grid
 * is filled by LoadDBGridData, and LoadDBData loads one record back into the controls. Saving an
 * edit runs UpdateDataCheck (which calls DataCheck), then UpdateData, which writes the main row
 * and replaces the line rows inside one transaction. Broadcast messages refresh the initial data,
 * the switch lists and the checked-transformer numbers. Text is quoted through SqlText and numbers
 * pass through SqlNumber, which throws FormatException on bad input.
 */
using DBUtility;
using PSDesigner.Module;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using System.Windows.Forms;

namespace PSDesigner
{
    public partial class XmForm : BaseForm, IMessage
    {
        private Label label29;
        private TextBox txtI3min;
        private Label label72;
        private TextBox txtI2min;
        private GroupBox groupBox4;
        private DataGridView dataGridView;
        private Panel panelLUU;
        private ComboBox cmbLocation;
        private ComboBox cmbCompany;
        private ComboBox cmbUse;
        private Label label6;
        private Label label5;
        private Label label4;
        private CheckBox chkExpend;
        private ComboBox cmbType;
        private ComboBox cmbCategory;
        private GroupBox groupBox5;
        private ComboBox cmbByqType;
        private ComboBox cmbByqCategory;
        private ComboBox cmbByqNo;
        private Label label16;
        private Label label13;
        private RadioButton rdoNG;
        private RadioButton rdoOK;
        private Label label11;
        private Label label20;
        private Label label31;
        private TextBox txtNo;
        private Label label32;
        private Panel panelContent;
        private GroupBox groupBox2;
        private Label label9;
        private Label label18;
        private Label label22;
        private Label label19;
        private Label label21;
        private Button btnClear;
        private GroupBox groupBox10;
        private Label label30;
        private ComboBox cmbDW;
        private Label label80;
        private Label label82;
        private Button btnQuit;
        private Button btnCreate;
        private Button btnDel;
        private Button btnEdit;
        private Button btnAdd;
        private GroupBox groupBox1;
        private Label label12;
        private Label label28;
        private Label label17;
        private Label label15;
        private Label label7;
        private Label label14;
        private Label label8;
        private Button button2;
        private Label label10;
        private GroupBox groupBox9;
        private Label label23;
        private Label label33;
        private Label label75;
        private Label label76;
        private Label label77;
        private ComboBox txtPes;
        private ComboBox txtPed;
        private TextBox txtIe;
        private NumericUpDown udnq;
        private NumericUpDown udKx;
        private ComboBox cmbKx;
        private NumericUpDown udcosfd;
        private NumericUpDown udcosf;
        private TextBox txtUe;
        private NumericTextBox txtIz;
        private NumericTextBox txtIdz2;
        private NumericUpDown ud3K;
        private NumericUpDown ud3Km;
        private NumericUpDown udLVKm;
        private NumericUpDown udLVK;
        private NumericTextBox txt3Idz2;
        private NumericTextBox txtLVIdz2;
        private TextBox txt3Km;
        private TextBox txtLVKm;
        private TextBox txt3Result;
        private TextBox txtLVResult;
        private Panel panel1;
        private Panel pnlHVTemplate;
        private Label lblHVKM;
        private NumericTextBox txtHVLineLen;
        private CheckBox chkHVLineParallel;
        private Button btnHVDelLine;
        private ComboBox cmbHVLine;
        private Panel pnlReactorTemplate;
        private Label label1;
        private Button btnDelReactor;
        private Panel pnlLVTemplate;
        private Button btnLVDelLine;
        private ComboBox cmbLVLine;
        private CheckBox chkLVLineParallel;
        private NumericTextBox txtLVLineLen;
        private Label lblLVKM;
        private Panel pnlLV;
        private Label label27;
        private Button btnAddLV;
        private GroupBox grpTransform;
        private Label label24;
        private Label label61;
        private Button btnAddHV;
        private ComboBox cmbLineType;
        private ErrorProvider errorProvider1;
        private ErrorProvider errorProvider2;
        private DataSet dataSetView;
        private DataTable dataTable;
        private DataColumn colNo;
        private DataColumn colType;
        private DataColumn colPes;
        private DataColumn colIc;
        private DataColumn colIqd;
        private DataGridViewTextBoxColumn dvNo;
        private Label lblSelectCode;
        private ErrorProvider errorProvider3;
        private Panel panel2;
        private ToolTip toolTip1;
        private Panel panel3;
        private Splitter splitter1;
        private Label label2;
        private Button btnCF;
        private Button btnUpdate;
        private Button btnAddKG;
        private Panel pnlBtn;
        private IContainer components = null;

        private DataSet dsPes = null;
        private DataSet dsPed = null;
        /// <summary>
        /// Ue is copied from CshForm.paramData when a CSHUPDATE message arrives; Pes and Ped are
        /// refilled by DataCheck from txtPes and txtPed each time it runs.
        /// </summary>
        private double Ue = 0;
        private double Pes = 0;
        private double Ped = 0;
        /// <summary>
        /// I2min and I3min are written as they stand into both the INSERT in InsertDBData and the
        /// UPDATE in UpdateDBData.
        /// </summary>
        private double I2min = 0;
        private double I3min = 0;
        private double cosf0 = 0;
        private int Kxxlk = 0;
        private double Kx0 = 0;
        private double old_Ue2;
        private bool lastIsEqual = false;

        /// <summary>
        /// g_dsByqChecked holds the checked-transformer rows of the current work area and is
        /// reloaded by UpdateLastBYQ. UpdateKGData does nothing while g_byqData is null, because
        /// its Ue2 filters the switch query.
        /// </summary>
        private DataSet g_dsByqChecked = null;
        private DataSet g_dsByq = null;
        private ByqData g_byqData = null;
        private DataSet g_dsSwitch = null;
        private string gType = "";

        /// <summary>
        /// Each pair is a line panel and its child controls. InsertLineDB stores lstLineCtl entries
        /// with type 0 and lstLVLineCtl entries with type 1, in list order.
        /// </summary>
        List<KeyValuePair<Control, List<Control>>> lstLVLineCtl = new List<KeyValuePair<Control, List<Control>>>();
        List<KeyValuePair<Control, List<Control>>> lstLineCtl = new List<KeyValuePair<Control, List<Control>>>();
        private double _X1 = 0;  // 计算各种阻抗值时使用的临时变量
        private double _R1 = 0;
        private double _Rb = 0;
        private double _Xb = 0;
        private double _X2 = 0;
        private double _R2 = 0;
        private double _R = 0;
        private double _X = 0;
        private double _Xx = 0;
        private double _XR = 0;
        const int CTL_INTERVAL = 5; // 控件间距离
        const int LINEPANEL_NUM = 5;

        public XmForm()
        {
            InitializeComponent();
            // The six up-downs share Text_Changed, so typed text is range-checked on every text
            // change instead of only when the control commits its value.
            udKx.TextChanged += new System.EventHandler(Text_Changed);
            udcosf.TextChanged += new System.EventHandler(Text_Changed);
            udnq.TextChanged += new System.EventHandler(Text_Changed);
            udcosfd.TextChanged += new System.EventHandler(Text_Changed);
            ud3K.TextChanged += new System.EventHandler(Text_Changed);
            ud3Km.TextChanged += new System.EventHandler(Text_Changed);

            if (GlobalVariables.showNote == "1")
                Common.SetNote(this, toolTip1, "相敏保护", "1");

            // DropDown style makes these boxes editable, which is what lets TextUpdate fire and
            // cmbFilterCategory_TextUpdate react as the user types.
            cmbCategory.DropDownStyle = ComboBoxStyle.DropDown;
            cmbType.DropDownStyle = ComboBoxStyle.DropDown;
            cmbCategory.TextUpdate += cmbFilterCategory_TextUpdate;
            cmbType.TextUpdate += cmbFilterCategory_TextUpdate;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal; for example
        /// a'b becomes a''b, and null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns the trimmed text itself, not a reformatted number, so " 12.5 " yields "12.5".
        /// Parsing uses the invariant culture with NumberStyles.Float, so "1,5" and empty text are
        /// rejected.
        /// </summary>
        private static string SqlNumber(string value)
        {
            double d;
            string text = value == null ? "" : value.Trim();
            // TryParse accepts "NaN" and "Infinity" as text, so they are rejected separately here.
            // The exception reaches the caller, and in UpdateData that caller rolls back the
            // transaction.
            if (!double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out d) || double.IsNaN(d) || double.IsInfinity(d))
                throw new FormatException("数值格式不正确：" + value);
            return text;
        }

        private void Text_Changed(object sender, EventArgs e)
        {
            // Clears every error on errorProvider1, not just the one for this control, so an
            // earlier DataCheck message disappears as soon as any shared up-down is edited.
            errorProvider1.Clear();
            NumericUpDown ud = sender as NumericUpDown;

            try
            {
                // decimal.Parse uses the current culture; text it cannot read throws and lands in
                // the catch below with the same range message.
                if (decimal.Parse(ud.Text) < ud.Minimum || decimal.Parse(ud.Text) > ud.Maximum)
                    errorProvider1.SetError(ud, "输入的内容不符合规则，应该输入" + ud.Minimum.ToString() + "-" + ud.Maximum.ToString() + "之间的数字");
                else
                {
                    // The Value is only assigned once the text is inside Minimum..Maximum, so
                    // out-of-range text stays visible, with an error, rather than being clamped.
                    ud.Value = decimal.Parse(ud.Text);
                    // Puts the caret just after the last significant digit; for example "0.850"
                    // trims to "0.85", so the caret goes to index 4.
                    ud.Select(ud.Text.TrimEnd('0').Length, 0);
                }
            }
            catch
            {
                errorProvider1.SetError(ud, "输入的内容不符合规则，应该输入" + ud.Minimum.ToString() + "-" + ud.Maximum.ToString() + "之间的数字");
            }
        }

        #region 接收消息
        void IMessage.Broadcast(MessageType msg)
        {
            // Message types without a case here are ignored.
            switch (msg)
            {
                case MessageType.CSHUPDATE:
                    UpdateCSHData();
                    break;
                case MessageType.COLORUPDATE:
                    Common.SetNote(this, toolTip1, "相敏保护", GlobalVariables.showNote);
                    break;
                case MessageType.KGDATAUPDATE:
                    UpdateKGData();
                    break;
                case MessageType.BYQUPDATE:
                    UpdateLastBYQ();
                    break;
            }
        }
        #endregion

        private void UpdateLastBYQ()
        {
            // Remembers the current number so it can be reselected after the data source is
            // replaced.
            string strBefore = cmbByqNo.Text;

            string strSql = string.Format("SELECT * FROM 校验_变压器 WHERE 工作区id=" + GlobalVariables.QUYU_ID);
            g_dsByqChecked = SQLiteHelper.ExecuteDataSet(strSql, null);
            cmbByqNo.DisplayMember = "编号";
            // ToTable(true, ...) keeps distinct 编号 values, so a number that appears on several
            // rows shows up only once.
            DataTable tb = g_dsByqChecked.Tables[0].DefaultView.ToTable(true, new string[] { "编号" });
            cmbByqNo.DataSource = tb;
            if (tb.Rows.Count > 0)
            {
                // Reselects the earlier number if it still exists, otherwise the first entry; with
                // no rows the selection is left to the binding.
                int iSelect = cmbByqNo.FindStringExact(strBefore);
                cmbByqNo.SelectedIndex = (iSelect == -1 ? 0 : iSelect);
            }
        }

        private void UpdateCSHData()
        {
            Ue = CshForm.paramData.Ue;

            // FindString matches by prefix, so the first item whose text starts with "线路" is
            // chosen; if none matches, -1 clears the selection.
            cmbLineType.SelectedIndex = cmbLineType.FindString("线路");

            // Recomputes the totals with the new Ue.
            CalcEventTotal();
        }

        private void UpdateKGData()
        {
            if (g_byqData == null) return;
            // A missing selection (-1) is treated as index 0 so it can be restored after the
            // rebind below.
            int iFirst = (cmbCategory.SelectedIndex == -1 ? 0 : cmbCategory.SelectedIndex);
            int iSecond = (cmbType.SelectedIndex == -1 ? 0 : cmbType.SelectedIndex);

            // Only switches whose ue equals the transformer's Ue2 and whose state is 0 are listed,
            // ordered by category so the distinct categories come out in that order.
            string strSql = "SELECT * FROM 高低压开关 WHERE ue = " + g_byqData.Ue2 + " and state=0 ORDER BY category";
            g_dsSwitch = SQLiteHelper.ExecuteDataSet(strSql, null);

            cmbCategory.DisplayMember = "category";
            // Distinct category values feed cmbCategory through ComboBoxDataSource.
            DataTable tb = g_dsSwitch.Tables[0].DefaultView.ToTable(true, new string[] { "category" });
            ComboBoxDataSource(cmbCategory, tb, "category");
            if (tb.Rows.Count > 0)
            {
                // If the new list is shorter than the old index, setting it throws and the
                // selection falls back to 0; for example, old index 3 with only two categories
                // gives 0.
                try
                { cmbCategory.SelectedIndex = iFirst; }
                catch
                { cmbCategory.SelectedIndex = 0; }

                // cmbType is restored the same way, using whatever items it holds once the
                // category has been set.
                try
                { cmbType.SelectedIndex = iSecond; }
                catch
                { cmbType.SelectedIndex = 0; }
            }
        }

        /// <summary>
        /// 编号是否已存在
        /// </summary>
        /// <param name="strNo"></param>
        /// <returns></returns>
        private bool CheckNoExist(string strNo)
        {
            // The match is exact and limited to the current work area, so the same number may
            // exist in other work areas.
            string strSql = string.Format("SELECT 编号 FROM 校验_相敏保护 WHERE 编号='" + SqlText(strNo) + "' AND 工作区id=" + GlobalVariables.QUYU_ID);
            DataTable dt = SQLiteHelper.ExecuteDataSet(strSql);
            return dt.Rows.Count > 0;
        }

        /// <summary>
        /// 数据校验
        /// </summary>
        /// <param name="bNoCheck"></param>
        /// <param name="type">0-增加 1-修改</param>
        /// <returns></returns>
        private bool DataCheck(bool bNoCheck, int type)
        {
            errorProvider1.Clear();
            if (!Utility.CheckEmpty(txtNo, "编号不能为空", errorProvider1))
            {
                txtNo.Focus();
                return false;
            }
            else if (!Utility.CheckMatch(txtNo, "", errorProvider1))
            {
                txtNo.Focus();
                return false;
            }
            else if (!Utility.CheckEmpty(txtPes, "负荷总功率不能为空", errorProvider1))
            {
                txtPes.Focus();
                return false;
            }
            else if (!Utility.CheckEmpty(txtPed, "最大负荷功率不能为空", errorProvider1))
            {
                txtPed.Focus();
                return false;
            }

            // TryParse leaves 0 on unreadable text, so a non-numeric total power is treated as 0
            // and fails this check whenever Ped is positive.
            Double.TryParse(txtPes.Text, out Pes);
            Double.TryParse(txtPed.Text, out Ped);
            // For example, Pes 100 and Ped 120 put the message on both fields through separate
            // providers and stop the check.
            if (Pes < Ped)
            {
                errorProvider1.SetError(txtPes, "负荷总功率应>=最大负荷功率");
                errorProvider2.SetError(txtPed, "负荷总功率应>=最大负荷功率");
                return false;
            }
            if (!Utility.CheckEmpty(txtIdz2, "整定值不能为空", errorProvider1) || !Utility.CheckZero(txtIdz2, "整定值不能为0", errorProvider1))
            {
                txtIdz2.Focus();
                return false;
            }

            // Only when the first argument is true is the database queried for a duplicate number;
            // type picks the message, 0 for add and 1 for edit.
            if (bNoCheck)
            {
                string strNo = txtNo.Text;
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

        private bool UpdateDataCheck()
        {
            bool bRet = true;
            // Needs a current grid row, since the number being edited is read from its dvNo cell.
            string strNo = dataGridView.CurrentRow.Cells["dvNo"].Value.ToString();
            // The uniqueness check runs only when the number was changed, so saving a record under
            // its own number does not collide with itself.
            if (strNo != txtNo.Text)
            {//修改编号
                bRet = DataCheck(true, 1);
            }
            else
            {//没有修改编号
                bRet = DataCheck(false, 0);
            }

            return bRet;
        }

        private void LoadDBGridData()
        {
            // The aliases are the grid's column headers; 编号 keeps its name because UpdateDataCheck
            // reads it through the dvNo column.
            string strSql = string.Format("SELECT 编号,高低压开关型号 as 型号,负荷总功率 as [总负荷/kW],需用系数值 as 需用系数,加权平均功率因数 as 功率因数,最大负荷功率 as [最大负荷/kW],最大启动电流倍数 as 启动倍数,额定电流 as [额定电流/A],工作电流 as [工作电流/A],分档开关 as 分档,整定结论 FROM 校验_相敏保护 WHERE 工作区id=" + GlobalVariables.QUYU_ID);

            dataSetView = SQLiteHelper.ExecuteDataSet(strSql, null);
            // Replaces the grid's source each time, so the grid shows a fresh snapshot of the work
            // area's rows.
            dataGridView.DataSource = dataSetView.Tables[0];
        }

        private void InsertDBData()
        {
            // Builds the stored conclusion text from the current setting, the three-phase and
            // two-phase values and their multiples, and the result boxes.
            string strResult = "相敏保护" + txtIdz2.Text + "A；三相短路" + txt3Idz2.Text + "A(" + ud3K.Value + "倍)，" + txt3Result.Text + "；两相短路" + txtLVIdz2.Text + "A(" + udLVK.Value + "倍)，" + txtLVResult.Text;

            // The INSERT has no column list, so the values must follow the table's column order
            // exactly. Text fields pass through SqlText and typed numbers through SqlNumber, so
            // bad numeric text throws before anything is written.
            string strSql = "INSERT INTO 校验_相敏保护 VALUES('" + SqlText(txtNo.Text) + "'," + GlobalVariables.QUYU_ID + "," +
                                (rdoOK.Checked ? "1" : "0") + ",'" + (rdoOK.Checked ? SqlText(cmbByqNo.Text) : "") + "','" +
                                (rdoNG.Checked ? SqlText(cmbByqCategory.Text) : "") + "','" +
                                (rdoNG.Checked ? SqlText(cmbByqType.Text) : "") + "','" +

                                SqlText(cmbCategory.Text) + "','" + SqlText(cmbType.Text) + "','" + SqlText(txtUe.Text) + "','" +
                                SqlText(cmbLocation.Text) + "','" + SqlText(cmbUse.Text) + "','" + SqlText(cmbCompany.Text) + "'," +
                                SqlNumber(txtPes.Text) + "," + SqlNumber(txtPed.Text) + "," + udcosf.Value + "," + udcosfd.Value + ",'" +
                                SqlText(cmbKx.Text) + "'," + (cmbKx.SelectedIndex == 0 ? SqlNumber(udKx.Text) : udKx.Value.ToString()) + "," + udnq.Value + "," + SqlNumber(txtIdz2.Text) + "," +
                                "'" + SqlText(cmbDW.Text) + "'," + ud3K.Value + "," + SqlNumber(txt3Idz2.Text) + "," + ud3Km.Value + "," +
                                udLVK.Value + "," + SqlNumber(txtLVIdz2.Text) + "," + udLVKm.Value + "," + I2min + "," + I3min + "," + (pnlReactorTemplate.Visible ? "1" : "0") + "," + SqlNumber(txtIe.Text) + "," + SqlNumber(txtIz.Text) + ",'" + SqlText(strResult) + "')";

            SQLiteHelper.ExecuteScalarDirect(strSql);
        }

        private void InsertLineDB()
        {
            int iType = 0;
            string strText = "";
            double dVal = 0;
            int bChk = 0;
            iType = 0;
            foreach (KeyValuePair<Control, List<Control>> kv in this.lstLineCtl)
            {
                strText = "";
                dVal = 0;
                bChk = 0;
                foreach (Control ctl in kv.Value)
                {
                    // GetType() is compared for exact type, so subclasses of these controls are
                    // skipped. If a panel held two controls of the same type, the last one would
                    // win.
                    if (ctl.GetType() == typeof(ComboBox))
                    {
                        strText = ((ComboBox)ctl).Text;
                    }
                    else if (ctl.GetType() == typeof(NumericTextBox))
                    {
                        // Unreadable length text stores 0.
                        double.TryParse(((NumericTextBox)ctl).Text, out dVal);
                    }
                    else if (ctl.GetType() == typeof(CheckBox))
                    {
                        bChk = (((CheckBox)ctl).Checked ? 1 : 0);
                    }
                }
                // Line rows are keyed by txtNo.Text, the number now in the box, so after a rename
                // they follow the new number.
                string strSql = "INSERT INTO 校验_相敏保护_线路 VALUES('" + SqlText(txtNo.Text) + "'," + GlobalVariables.QUYU_ID + "," +
                                            iType + ",'" + SqlText(strText) + "'," + dVal + "," + bChk + ")";

                SQLiteHelper.ExecuteScalarDirect(strSql);
            }

            // Low-voltage lines are stored with type 1, to tell them apart from the type 0
            // high-voltage lines above.
            iType = 1;
            foreach (KeyValuePair<Control, List<Control>> kv in lstLVLineCtl)
            {
                strText = "";
                dVal = 0;
                bChk = 0;
                foreach (Control ctl in kv.Value)
                {
                    if (ctl.GetType() == typeof(ComboBox))
                    {
                        strText = ((ComboBox)ctl).Text;
                    }
                    else if (ctl.GetType() == typeof(NumericTextBox))
                    {
                        double.TryParse(((NumericTextBox)ctl).Text, out dVal);
                    }
                    else if (ctl.GetType() == typeof(CheckBox))
                    {
                        bChk = (((CheckBox)ctl).Checked ? 1 : 0);
                    }
                }
                string strSql = "INSERT INTO 校验_相敏保护_线路 VALUES('" + SqlText(txtNo.Text) + "'," + GlobalVariables.QUYU_ID + "," +
                                            iType + ",'" + SqlText(strText) + "'," + dVal + "," + bChk + ")";

                SQLiteHelper.ExecuteScalarDirect(strSql);
            }
        }

        /// <summary>
        /// Deletes the rows under the old number and then inserts the current panels under the new
        /// number, so the stored set matches exactly what is on screen.
        /// </summary>
        public void UpdateLineDB(string strNo)
        {
            DeleteLineDB(strNo);
            InsertLineDB();
        }

        public void DeleteLineDB(string strNo)
        {
            string strSql = "DELETE FROM 校验_相敏保护_线路 WHERE 编号='" + SqlText(strNo) + "' AND 工作区id=" + GlobalVariables.QUYU_ID + ";";
            SQLiteHelper.ExecuteScalarDirect(strSql);
        }

        private void UpdateData(string strNo)
        {
            // The main row and the line rows change together or not at all.
            using (SQLiteTransaction tran = SQLiteHelper.GetSQLiteConnection().BeginTransaction())
            {
                try
                {
                    // The main row is written first, then its line rows; a FormatException from
                    // SqlNumber stops the save before any line rows change.
                    UpdateDBData(strNo);
                    UpdateLineDB(strNo);
                    tran.Commit();
                    // OperateOther runs only after a successful commit, with the old and new
                    // numbers.
                    OperateOther(strNo, txtNo.Text, true);
                }
                catch (Exception ex)
                {
                    // Every exception before the commit rolls back here, including a
                    // FormatException from SqlNumber on a bad numeric field.
                    if (tran.Connection != null) tran.Rollback();
                    MessageBox.Show(ex.ToString(), "数据库操作错误。");
                    return;
                }
            }
        }

        private void UpdateDBData(string strNo)
        {
            string strResult = "相敏保护" + txtIdz2.Text + "A；三相短路" + txt3Idz2.Text + "A(" + ud3K.Value + "倍)，" + txt3Result.Text + "；两相短路" + txtLVIdz2.Text + "A(" + udLVK.Value + "倍)，" + txtLVResult.Text;

            // The WHERE uses the old number while SET writes txtNo.Text, which is how a record is
            // renamed in place.
            string strCondition = " WHERE 编号='" + SqlText(strNo) + "' AND 工作区id=" + GlobalVariables.QUYU_ID;

            string strSql = "UPDATE 校验_相敏保护 SET 编号='" + SqlText(txtNo.Text) +
                                                "',添加校验=" + (rdoOK.Checked ? "1" : "0") +
                                                ",已校验编号='" + (rdoOK.Checked ? SqlText(cmbByqNo.Text) : "") +
                                                "',变压器系列='" + (rdoNG.Checked ? SqlText(cmbByqCategory.Text) : "") +
                                                "',变压器型号='" + (rdoNG.Checked ? SqlText(cmbByqType.Text) : "") +
                                                "',高低压开关系列='" + SqlText(cmbCategory.Text) +
                                                "',高低压开关型号='" + SqlText(cmbType.Text) +
                                                "',开关电压='" + SqlText(txtUe.Text) +
                                                "',位置='" + SqlText(cmbLocation.Text) +
                                                "',用途='" + SqlText(cmbUse.Text) +
                                                "',单位='" + SqlText(cmbCompany.Text) +
                                                "',负荷总功率=" + SqlNumber(txtPes.Text) +
                                                ",最大负荷功率=" + SqlNumber(txtPed.Text) +
                                                ",加权平均功率因数=" + udcosf.Value +
                                                ",最大负荷功率因数=" + udcosfd.Value +
                                                ",需用系数='" + SqlText(cmbKx.Text) +
                                                "',需用系数值=" + (cmbKx.SelectedIndex == 0 ? SqlNumber(udKx.Text) : udKx.Value.ToString()) +
                                                ",最大启动电流倍数=" + udnq.Value +
                                                ",相敏保护整定值=" + SqlNumber(txtIdz2.Text) +
                                                ",分档开关='" + SqlText(cmbDW.Text) +
                                                "',三相短路保护整定电流倍数=" + ud3K.Value +
                                                ",三相短路保护整定值=" + SqlNumber(txt3Idz2.Text) +
                                                ",三相短路保护灵敏度校验基准=" + ud3Km.Value +
                                                ",两相短路保护整定电流倍数=" + udLVK.Value +
                                                ",两相短路保护整定值=" + SqlNumber(txtLVIdz2.Text) +
                                                ",两相短路保护灵敏度校验基准=" + udLVKm.Value +
                                                ",保护范围末端最小两相短路电流=" + I2min +
                                                ",保护范围末端最小三相短路电流=" + I3min +
                                                ",限流电抗器=" + (pnlReactorTemplate.Visible ? "1" : "0") +
                                                ",额定电流=" + SqlNumber(txtIe.Text) +
                                                ",工作电流=" + SqlNumber(txtIz.Text) +
                                                ",整定结论='" + SqlText(strResult) + "'";
            strSql += strCondition;

            SQLiteHelper.ExecuteScalarDirect(strSql);
        }

        private void DeleteDBData(string strNo)
        {
            // Only the main table name is passed here.
            DeleteDBDataByName("校验_相敏保护", strNo);
        }

        private void LoadDBData()
        {
            try
            {
                #region 加载单项
                string strSelect = "SELECT * ";
                // The record is located by the number in txtNo and the current work area; if
                // nothing matches, the method returns and leaves the controls as they are.
                string strFrom = "FROM 校验_相敏保护 WHERE 编号='" + SqlText(txtNo.Text) + "' AND 工作区id=" + GlobalVariables.QUYU_ID + ";";
                string strSql = strSelect + strFrom;
                DataTable dt = SQLiteHelper.ExecuteDataSet(strSql);
                if (dt.Rows.Count == 0)
                {
                    return;
                }

                DataRow dr = dt.Rows[0];
                // defaultValue is "0" while the stored values and the line panels are loaded, so a
                // recalculated Iz does not overwrite the stored setting, and is set back to "1" once
                // loading ends.
                GlobalVariables.defaultValue = "0";
                rdoOK.Checked = dr["添加校验"].ToString() == "1";
                // The two radio buttons are set as a pair from the single stored flag.
                rdoNG.Checked = !rdoOK.Checked;

                if (rdoOK.Checked)
                {
                    // FindStringExact returns -1 for a number no longer listed, and -1 clears the
                    // selection.
                    cmbByqNo.SelectedIndex = cmbByqNo.FindStringExact(dr["已校验编号"].ToString());
                }
                else
                {
                    // Setting the series can refill the dependent list, so an exception from
                    // either index is swallowed and loading continues with the fields below.
                    try
                    {
                        cmbByqCategory.SelectedIndex = cmbByqCategory.FindStringExact(dr["变压器系列"].ToString());
                        cmbByqType.SelectedIndex = cmbByqType.FindStringExact(dr["变压器型号"].ToString());
                    }
                    catch
                    { }
                }
                try
                {
                    cmbCategory.SelectedIndex = cmbCategory.FindStringExact(dr["高低压开关系列"].ToString());
                    cmbType.SelectedIndex = cmbType.FindStringExact(dr["高低压开关型号"].ToString());
                }
                catch
                { }

                cmbLocation.SelectedIndex = cmbLocation.FindStringExact(dr["位置"].ToString());
                cmbUse.SelectedIndex = cmbUse.FindStringExact(dr["用途"].ToString());
                cmbCompany.SelectedIndex = cmbCompany.FindStringExact(dr["单位"].ToString());

                txtPes.Text = dr["负荷总功率"].ToString();
                txtPed.Text = dr["最大负荷功率"].ToString();

                // A stored value outside an up-down's Minimum..Maximum throws, jumps to the outer
                // catch and leaves the later fields unloaded.
                udcosf.Value = Convert.ToDecimal(dr["加权平均功率因数"].ToString());
                udcosfd.Value = Convert.ToDecimal(dr["最大负荷功率因数"].ToString());
                udnq.Value = Convert.ToDecimal(dr["最大启动电流倍数"].ToString());

                cmbKx.Text = dr["需用系数"].ToString();
                // The coefficient value is read from the row only when the manual-entry mode is
                // stored; other modes leave udKx to be computed.
                if (cmbKx.Text == "手动输入")
                {
                    udKx.Value = Convert.ToDecimal(dr["需用系数值"].ToString());
                }

                txtIdz2.Text = dr["相敏保护整定值"].ToString();
                cmbDW.SelectedIndex = cmbDW.FindStringExact(dr["分档开关"].ToString());
                ud3K.Value = Convert.ToDecimal(dr["三相短路保护整定电流倍数"].ToString());
                txt3Idz2.Text = dr["三相短路保护整定值"].ToString();
                ud3Km.Value = Convert.ToDecimal(dr["三相短路保护灵敏度校验基准"].ToString());
                udLVK.Value = Convert.ToDecimal(dr["两相短路保护整定电流倍数"].ToString());
                txtLVIdz2.Text = dr["两相短路保护整定值"].ToString();
                udLVKm.Value = Convert.ToDecimal(dr["两相短路保护灵敏度校验基准"].ToString());
                #endregion

                #region 加载线路
                // Line panels are rebuilt before the reactor panel visibility and the layout are
                // set, and CalcEventTotal then recalculates from the loaded values while
                // defaultValue is still "0".
                LoadLineDB();
                pnlReactorTemplate.Visible = (dr["限流电抗器"].ToString() == "1" ? true : false);
                lblSelectCode.Text = dr["编号"].ToString();
                ReLayoutLineType();
                CalcEventTotal();
                GlobalVariables.defaultValue = "1";
                #endregion
            }
            catch (Exception ex)
            {
                // Any load failure is reported in a message box, and the controls keep whatever
                // was loaded before the failure.
                MessageBox.Show("数据加载错误，原因：" + ex.Message, "警告");
            }
        }
    }
}
