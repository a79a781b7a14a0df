/*
 * Runs the 变压器 protection setting form: it holds the form's controls, the working values for the
 * setting calculation, the range check for typed spinner input, and the handlers that refresh data
 * when another part of the program broadcasts a change. The constructor wires the range check and
 * combo-box filtering. IMessage.Broadcast then sends each message type to a refresh method. Each
 * refresh re-queries SQLite through DBUtility.SQLiteHelper and rebinds combo boxes, keeping the
 * earlier selection index where it still fits. UpdateCSHData reloads the base values from
 * CshForm.paramData and the 标么值基准 table, then runs CalcEventTotal, which takes the calculation
 * steps in a fixed order and finally sets chkExpend.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;

namespace PSDesigner
{
    public partial class ByqForm : BaseForm, IMessage
    {
        #region "控件定义"

        /// <summary>
        /// The constructor touches these fields only after InitializeComponent. Of the
        /// NumericUpDown fields, all except udSTime and udQBTime get the shared Text_Changed range
        /// check there.
        /// </summary>
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtHVI2;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox txtHVI3max;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.TextBox txtHVInI2a;
        private System.Windows.Forms.TextBox txtLVImin;
        private System.Windows.Forms.GroupBox gbxCurrent;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridView dataGridView;
        private System.Windows.Forms.Panel panelLUU;
        private System.Windows.Forms.ComboBox cmbLocation;
        private System.Windows.Forms.ComboBox cmbCompany;
        private System.Windows.Forms.ComboBox cmbUse;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panelContent;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtSeb;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtSb;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnPe;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.CheckBox chkZD;
        private System.Windows.Forms.TabControl tabCtl;
        private System.Windows.Forms.TabPage tabPageHV;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.CheckBox chkQuickBreak;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtSIq;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtSIo;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.CheckBox chkShort;
        private System.Windows.Forms.CheckBox chkSBaseA;
        private System.Windows.Forms.TextBox txtSIqd;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.NumericUpDown udSK;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtOLIdz;
        private System.Windows.Forms.CheckBox chkOverload;
        private System.Windows.Forms.ComboBox cmbOLTimeLimit;
        private System.Windows.Forms.CheckBox chkOLTimeLimit;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.CheckBox chkOLBaseA;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TabPage tabPageZero;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.CheckBox chkTransZero;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TabPage tabPageLV;
        private System.Windows.Forms.CheckBox chkLVZD;
        private System.Windows.Forms.GroupBox grpLVS;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.CheckBox chkLVSBaseA;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.GroupBox grpLVOL;
        private System.Windows.Forms.CheckBox chkLVTimeLimit;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.CheckBox chkLVOLBaseA;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.CheckBox chkExpend;
        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.ComboBox cmbCategory;
        private System.Windows.Forms.TextBox txtNo;
        private System.Windows.Forms.ComboBox txtPes;
        private System.Windows.Forms.ComboBox txtPed;
        private System.Windows.Forms.NumericUpDown udcosf;
        private System.Windows.Forms.NumericUpDown udKx;
        private System.Windows.Forms.ComboBox cmbKx;
        private System.Windows.Forms.NumericUpDown udcosfd;
        private System.Windows.Forms.NumericUpDown udnq;
        private System.Windows.Forms.TextBox txtResult1;
        private System.Windows.Forms.ComboBox cmbHVType;
        private System.Windows.Forms.ComboBox cmbHVCategory;
        private System.Windows.Forms.TextBox txtHVNo;
        private System.Windows.Forms.ComboBox cmbLVType;
        private System.Windows.Forms.ComboBox cmbLVCategory;
        private System.Windows.Forms.TextBox txtLVNo;
        private System.Windows.Forms.ComboBox cmbKj;
        private System.Windows.Forms.NumericUpDown udKf;
        private System.Windows.Forms.NumericTextBox txtTZKi0;
        private System.Windows.Forms.NumericUpDown udTZK;
        private System.Windows.Forms.NumericUpDown udOLK;
        private System.Windows.Forms.NumericTextBox txtOLIc;
        private System.Windows.Forms.NumericTextBox txtOLIdz2;
        private System.Windows.Forms.NumericTextBox txtOLIz;
        private System.Windows.Forms.NumericUpDown udSKm;
        private System.Windows.Forms.NumericUpDown udSTime;
        private System.Windows.Forms.TextBox txtSKm;
        private System.Windows.Forms.TextBoxEx txtSResult;
        private System.Windows.Forms.TextBox txtSIdz;
        private System.Windows.Forms.TextBox txtSIz;
        private System.Windows.Forms.NumericTextBox txtSIdz2;
        private System.Windows.Forms.NumericUpDown udQBK;
        private System.Windows.Forms.TextBox txtQBIz;
        private System.Windows.Forms.NumericTextBox txtQBIdz2;
        private System.Windows.Forms.TextBox txtQBIdz;
        private System.Windows.Forms.NumericUpDown udQBKm;
        private System.Windows.Forms.TextBoxEx txtQBResult;
        private System.Windows.Forms.TextBox txtQBKm;
        private System.Windows.Forms.NumericUpDown udQBTime;
        private System.Windows.Forms.NumericTextBox txtTZIdz20;
        private System.Windows.Forms.NumericUpDown udTZKm;
        private System.Windows.Forms.TextBoxEx txtTZResult;
        private System.Windows.Forms.TextBox txtTZKm;
        private System.Windows.Forms.TextBox txtTZIdz0;
        private System.Windows.Forms.TextBox txtTZIz0;
        private System.Windows.Forms.NumericTextBox txtTZK0;
        private System.Windows.Forms.NumericUpDown udLVK;
        private System.Windows.Forms.NumericTextBox txtLVIc;
        private System.Windows.Forms.NumericTextBox txtLVIdz2;
        private System.Windows.Forms.NumericTextBox txtLVIz;
        private System.Windows.Forms.ComboBox cmbLVTimeLimit;
        private System.Windows.Forms.TextBox txtLVIqd;
        private System.Windows.Forms.TextBox txtLVIo;
        private System.Windows.Forms.NumericTextBox txtLVIdz2_1;
        private System.Windows.Forms.TextBox txtLVIz_1;
        private System.Windows.Forms.NumericUpDown udLVStartK;
        private System.Windows.Forms.TextBox txtLVResult;
        private System.Windows.Forms.TextBox txtLVKm;
        private System.Windows.Forms.NumericUpDown udLVKm;
        private System.Data.DataSet dataSetView;
        private System.Data.DataTable dataTable;
        private System.Data.DataColumn colNo;
        private System.Data.DataColumn colType;
        private System.Data.DataColumn colPes;
        private System.Data.DataColumn colIc;
        private System.Data.DataColumn colIqd;
        /// <summary>
        /// errorProvider1 is the provider Text_Changed clears and sets. Clearing it removes every
        /// error it shows on the form, not only the one on the control being edited.
        /// </summary>
        private System.Windows.Forms.ErrorProvider errorProvider2;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnQuit;
        private System.Windows.Forms.Button btnCreate;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlHVTemplate;
        private System.Windows.Forms.Label lblHVKM;
        private System.Windows.Forms.NumericTextBox txtHVLineLen;
        private System.Windows.Forms.CheckBox chkHVLineParallel;
        private System.Windows.Forms.Button btnHVDelLine;
        private System.Windows.Forms.ComboBox cmbHVLine;
        private System.Windows.Forms.Panel pnlReactorTemplate;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button btnDelReactor;
        private System.Windows.Forms.Panel pnlLVTemplate;
        private System.Windows.Forms.Button btnLVDelLine;
        private System.Windows.Forms.ComboBox cmbLVLine;
        private System.Windows.Forms.CheckBox chkLVLineParallel;
        private System.Windows.Forms.NumericTextBox txtLVLineLen;
        private System.Windows.Forms.Label lblLVKM;
        private System.Windows.Forms.Panel pnlLV;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Button btnAddLV;
        private System.Windows.Forms.GroupBox grpTransform;
        private System.Windows.Forms.CheckBox chkYD;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Button btnAddHV;
        private System.Windows.Forms.ComboBox cmbLineType;
        private System.Windows.Forms.DataGridViewTextBoxColumn dvNo;
        private System.Windows.Forms.Label lblSelectCode;
        private System.Windows.Forms.ErrorProvider errorProvider3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.NumericTextBox txtKi;
        private System.Windows.Forms.ErrorProvider errorProvider4;
        private System.Windows.Forms.ErrorProvider errorProvider5;
        /// <summary>
        /// Passed to DBUtility.Common.SetNote both in the constructor and on a COLORUPDATE
        /// broadcast, so the same tooltip instance carries the notes each time they are reapplied.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.CheckBox cblici;
        private System.Windows.Forms.TextBox txtHVI2_DY;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtHVI3max_DY;
        private System.Windows.Forms.Button btnCF;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.NumericTextBox txtIeb;
        private System.Windows.Forms.NumericTextBox txtIed2;
        private System.Windows.Forms.NumericTextBox txtI2eb2;
        private System.Windows.Forms.NumericTextBox txtI2eb;
        private System.Windows.Forms.Panel pnlBtn;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region "变量定义"

        const int CTL_INTERVAL = 5;
        const int LINEPANEL_NUM = 999;

        /// <summary>
        /// In the code here, only Ue, Sj, Uj and Ij are assigned, all in UpdateCSHData. Every other
        /// numeric field starts at 0.
        /// </summary>
        double Ue = 0;
        double lvUe = 0;
        double Sj = 0;      // 基准功率
        double Uj = 0;      // 基准电压
        double Ij = 0;      // 基准电流
        double Pes = 0;
        double Ped = 0;
        double Kx = 0;
        double cosf = 0;    // 负荷功率因数
        double cosfd = 0;   // 电动机功率因数
        double Ki = 0;      // 可靠系数
        double Kj = 0;
        double Kf = 0;      // 返回系数
        double Ieb = 0;     // 额定电流
        double I2eb = 0;
        double Ied = 0;
        double nq = 0;
        double Ic = 0;
        double lvIc = 0;
        double Iq = 0;      // 启动电流
        double cosf0 = 0;   // 综合功率因数
        int Kxxlk = 0;
        double Kx0 = 0;

        bool lastIsEqual = false;

        double x0 = 0;      // 单元长度电抗有名值
        double r0 = 0;      // 单元长度电阻有名值
        double la = 0;      // 线路长度
        double bXamax = 0;
        double bXk = 0;
        double bXl = 0;
        double bR = 0;
        double bXb = 0;
        double Seb = 0;
        double Ueb = 0;
        double U2e = 0;
        double Ue2 = 0;
        double currUe2 = 0;
        double dP = 0;
        double Uz = 0;
        int I3max = 0;
        int I2min = 0;
        int I2amin = 0;
        int I2minLV = 0;
        double dIed = 0;
        double Iqd = 0;

        double bXr = 0;
        double bRXmin = 0;
        double bRXmax = 0;
        double bRXamax = 0;

        /// <summary>
        /// dsByq is refilled by UpdateBYQData. dsHVSwitch is refilled by UpdateKGData, and
        /// dsLVSwitch is refilled there only while chkLVZD is checked. Each call replaces the
        /// previous DataSet reference.
        /// </summary>
        DataSet dsLineType = null;
        DataSet dsLVLineType = null;
        DataSet dsByq = null;
        string gType = "";
        DataSet dsPes = null;
        DataSet dsPed = null;

        // 高压侧数据集
        DataSet dsHVSwitch = null;
        // 低压侧数据集
        DataSet dsLVSwitch = null;
        double Gie = 0;
        double Die = 0;
        // 低压侧线路输入控件集
        List<KeyValuePair<Control, List<Control>>> lstLVLineCtl
            = new List<KeyValuePair<Control, List<Control>>>();
        // 线路输入控件集
        List<KeyValuePair<Control, List<Control>>> lstLineCtl
            = new List<KeyValuePair<Control, List<Control>>>();

        double _X1 = 0;
        double _X2 = 0;
        double _R2 = 0;
        double _Rb = 0;
        double _Xb = 0;
        double _R = 0;
        double _X = 0;
        double _Xk = 0;
        double _Xl = 0;
        double _zR = 0;

        #endregion

        /// <summary>
        /// The order matters: InitializeComponent must run first so the control fields exist before
        /// handlers are attached and combo styles are changed.
        /// </summary>
        public ByqForm()
        {
            InitializeComponent();
            // Hooking TextChanged rather than ValueChanged runs the range check on each edit of
            // the typed text, before the spinner itself commits that text to Value.
            udKx.TextChanged += new EventHandler(Text_Changed);
            udcosf.TextChanged += new EventHandler(Text_Changed);
            udnq.TextChanged += new EventHandler(Text_Changed);
            udcosfd.TextChanged += new EventHandler(Text_Changed);

            udOLK.TextChanged += new EventHandler(Text_Changed);
            udSK.TextChanged += new EventHandler(Text_Changed);
            udSKm.TextChanged += new EventHandler(Text_Changed);

            udQBK.TextChanged += new EventHandler(Text_Changed);
            udQBKm.TextChanged += new EventHandler(Text_Changed);
            udKf.TextChanged += new EventHandler(Text_Changed);
            udTZK.TextChanged += new EventHandler(Text_Changed);
            udTZKm.TextChanged += new EventHandler(Text_Changed);

            udLVK.TextChanged += new EventHandler(Text_Changed);
            udLVStartK.TextChanged += new EventHandler(Text_Changed);
            udLVKm.TextChanged += new EventHandler(Text_Changed);

            // Notes are applied at construction only when the flag is "1". A later COLORUPDATE
            // broadcast reapplies them with whatever value GlobalVariables.showNote then holds.
            if (GlobalVariables.showNote == "1")
                DBUtility.Common.SetNote(this, toolTip1, "变压器", "1");

            // DropDown style lets the user type into these combo boxes, which DropDownList would
            // not allow. TextUpdate is raised for that typed input, so all six boxes share
            // cmbFilterCategory_TextUpdate to react to typing.
            this.cmbCategory.DropDownStyle = ComboBoxStyle.DropDown;
            this.cmbType.DropDownStyle = ComboBoxStyle.DropDown;
            this.cmbCategory.TextUpdate += new EventHandler(cmbFilterCategory_TextUpdate);
            this.cmbType.TextUpdate += new EventHandler(cmbFilterCategory_TextUpdate);

            this.cmbHVCategory.DropDownStyle = ComboBoxStyle.DropDown;
            this.cmbHVType.DropDownStyle = ComboBoxStyle.DropDown;
            this.cmbHVCategory.TextUpdate += new EventHandler(cmbFilterCategory_TextUpdate);
            this.cmbHVType.TextUpdate += new EventHandler(cmbFilterCategory_TextUpdate);

            this.cmbLVCategory.DropDownStyle = ComboBoxStyle.DropDown;
            this.cmbLVType.DropDownStyle = ComboBoxStyle.DropDown;
            this.cmbLVCategory.TextUpdate += new EventHandler(cmbFilterCategory_TextUpdate);
            this.cmbLVType.TextUpdate += new EventHandler(cmbFilterCategory_TextUpdate);
        }

        /// <summary>
        /// Range check shared by the spinners the constructor hooks. It parses the current text and
        /// compares it with the control's Minimum and Maximum. On failure it shows an error;
        /// otherwise it commits the number to Value and restores the caret.
        /// </summary>
        private void Text_Changed(object sender, EventArgs e)
        {
            // 验证错误提示清空
            this.errorProvider1.Clear();
            // The as-cast gives null for any sender that is not a NumericUpDown. The constructor
            // attaches this handler only to NumericUpDown controls.
            NumericUpDown o = sender as NumericUpDown;
            try{
                // Example: with Minimum 0 and Maximum 1, the text "1.2" parses fine but is above
                // Maximum, so the error reads "应该输入0-1之间的数字". Parsing uses the current culture's
                // number format.
                if (decimal.Parse(o.Text) < o.Minimum || decimal.Parse(o.Text) > o.Maximum)
                {
                    this.errorProvider1.SetError(o,
                        "输入的内容不符合规则，应该输入" + o.Minimum.ToString() + "-" + o.Maximum.ToString() + "之间的数字");
                }
                else
                {
                    // Value is assigned only inside the range check because the NumericUpDown
                    // Value setter throws ArgumentOutOfRangeException for values outside
                    // Minimum..Maximum.
                    o.Value = decimal.Parse(o.Text);
                    // Puts the caret after the text, with trailing zeros after a decimal separator
                    // trimmed. For example, with "1.500" the caret goes to position 3.
                    o.Select(o.Text.Contains(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator) ? o.Text.TrimEnd('0').Length : o.Text.Length, 0);
                }
            }catch{
                // Reached when decimal.Parse fails: a FormatException for empty or non-numeric
                // text such as "" or "-", or an OverflowException for a number too large for
                // decimal. Both get the same range message as an out-of-range value.
                this.errorProvider1.SetError(o,
                     "输入的内容不符合规则，应该输入" + o.Minimum.ToString() + "-" + o.Maximum.ToString() + "之间的数字");
            }
        }


        #region IMessage 成员

        /// <summary>
        /// Explicit interface implementation, so it is callable only through an IMessage reference.
        /// Message types not listed fall through the switch and are ignored.
        /// </summary>
        void IMessage.Broadcast(MessageType msg)
        {
            switch (msg)
            {
                case MessageType.CSHUPDATE:
                    UpdateCSHData();
                    break;
                case MessageType.COLORUPDATE:
                    // Uses the current GlobalVariables.showNote value instead of the constructor's
                    // fixed "1" check, so a changed setting takes effect on an open form.
                    DBUtility.Common.SetNote(this, toolTip1, "变压器", GlobalVariables.showNote);
                    break;
                case MessageType.KGDATAUPDATE:
                    UpdateKGData();
                    break;
                case MessageType.BYQDATAUPDATE:
                    UpdateBYQData();
                    break;
                case MessageType.UPDATESXTX:
                    // Reloads the high-side and low-side time-limit choices into their two combo
                    // boxes.
                    Utility.GetCS("高压时限特性", cmbOLTimeLimit);
                    Utility.GetCS("低压时限特性", cmbLVTimeLimit);
                    break;
            }
        }


        /// <summary>
        /// Rebuilds the category list of cmbCategory from the 变压器 table. It reads only rows with
        /// state=0, and narrows them to the system voltage when GlobalVariables.showByqXl is "0".
        /// It then tries to reselect the category and type positions that were selected before the
        /// reload.
        /// </summary>
        private void UpdateBYQData()
        {
            // 先把之前的选择保存下来
            var selCategory = cmbCategory.SelectedIndex == -1 ? 0 : cmbCategory.SelectedIndex;
            // SelectedIndex is -1 when nothing is selected. That case maps to 0, so a reload with
            // no prior choice selects the first entry.
            var selType = cmbType.SelectedIndex == -1 ? 0 : cmbType.SelectedIndex;

            string sqlByq = "SELECT * FROM 变压器 WHERE state=0 ";
            // Any showByqXl value other than "0" leaves the voltage filter off, and every state=0
            // row is listed.
            if (GlobalVariables.showByqXl == "0")
            {
                sqlByq += " and ue = " + CshForm.paramData.Ue.ToString();
            }

            sqlByq += " order by category,ue";
            dsByq = DBUtility.SQLiteHelper.ExecuteDataSet(sqlByq);
            cmbCategory.DisplayMember = "category";
            // ToTable(true, ...) keeps one row per distinct category, in view order. Example: rows
            // with categories A, A, B give a two-row table A, B. Because the query orders by
            // category, the list comes out sorted.
            DataTable dtbs = dsByq.Tables[0].DefaultView.ToTable(
                         true, new string[] { "category" });
            ComboBoxDataSource(cmbCategory, dtbs, "category");

            // With no categories, no selection is forced, and the combo box keeps whatever state
            // ComboBoxDataSource left.
            if (dtbs.Rows.Count > 0)
            {
                // Setting an index past the new item count throws, so a saved index that no longer
                // fits falls back to the first entry. Example: saved index 4 with three categories
                // becomes 0.
                try { cmbCategory.SelectedIndex = selCategory; }
                catch { cmbCategory.SelectedIndex = 0; }

                try
                {
                    cmbType.SelectedIndex = selType;
                }
                catch { cmbType.SelectedIndex = 0; }
            }

        }

        /// <summary>
        /// Rebuilds the 高低压开关 category lists in the same way as UpdateBYQData, keeping the previous
        /// selection index where possible. The high side is filtered by the system voltage from
        /// CshForm.paramData.Ue.
        /// </summary>
        private void UpdateKGData()
        {
            // 先把之前的选择保存下来
            var selCategory = cmbHVCategory.SelectedIndex == -1 ? 0 : cmbHVCategory.SelectedIndex;
            var selType = cmbHVType.SelectedIndex == -1 ? 0 : cmbHVType.SelectedIndex;

            // DESC ordering makes the distinct category list come out in reverse sort order,
            // unlike the ascending order of the 变压器 query.
            string sqlKG = "SELECT * FROM 高低压开关 WHERE ue = "
                           + CshForm.paramData.Ue.ToString() + " and state=0 ORDER BY category DESC";
            dsHVSwitch = DBUtility.SQLiteHelper.ExecuteDataSet(sqlKG);
            cmbHVCategory.DisplayMember = "category";
            DataTable dtbs = dsHVSwitch.Tables[0].DefaultView.ToTable(
                         true, new string[] { "category" });
            ComboBoxDataSource(cmbHVCategory, dtbs, "category");

            if (dtbs.Rows.Count > 0)
            {
                try { cmbHVCategory.SelectedIndex = selCategory; }
                catch { cmbHVCategory.SelectedIndex = 0; }

                try
                {
                    cmbHVType.SelectedIndex = selType;
                }
                catch { cmbHVType.SelectedIndex = 0; }
            }
            // The low-side switch data is reloaded only while chkLVZD is checked. Otherwise
            // dsLVSwitch and the low-side combo boxes keep their earlier contents.
            if (chkLVZD.Checked)
            {
                // 先把之前的选择保存下来
                selCategory = cmbLVCategory.SelectedIndex == -1 ? 0 : cmbLVCategory.SelectedIndex;
                selType = cmbLVType.SelectedIndex == -1 ? 0 : cmbLVType.SelectedIndex;
                // The low side is filtered by the current value of the Ue2 field instead of the
                // system voltage, and it reuses the selCategory/selType variables with the
                // low-side indexes.
                string sqlLVKG = "SELECT * FROM 高低压开关 WHERE ue = "
                               + Ue2.ToString() + " and state=0 ORDER BY category DESC";
                dsLVSwitch = DBUtility.SQLiteHelper.ExecuteDataSet(sqlLVKG);
                cmbLVCategory.DisplayMember = "category";
                DataTable lvdtbs = dsLVSwitch.Tables[0].DefaultView.ToTable(
                             true, new string[] { "category" });
                ComboBoxDataSource(cmbLVCategory, lvdtbs, "category");

                if (lvdtbs.Rows.Count > 0)
                {
                    try { cmbLVCategory.SelectedIndex = selCategory; }
                    catch { cmbLVCategory.SelectedIndex = 0; }

                    try
                    {
                        cmbLVType.SelectedIndex = selType;
                    }
                    catch { cmbLVType.SelectedIndex = 0; }
                }
            }
        }

        /// <summary>
        /// Copies the system voltage and base power from CshForm.paramData and looks up the
        /// matching per-unit base voltage and current. It then adjusts the line-type choices and
        /// reruns all calculations. Uj and Ij must be loaded before CalcEventTotal runs.
        /// </summary>
        private void UpdateCSHData()
        {
            Ue = CshForm.paramData.Ue;
            Sj = CshForm.paramData.Sj;

            // 查询标幺值基准获得基准电压和电流
            string sql2 = "SELECT uj,ij FROM 标么值基准 WHERE ue="
                        + this.Ue.ToString() + " AND sj=" + Sj.ToString();
            DataSet dsBase = DBUtility.SQLiteHelper.ExecuteDataSet(sql2);
            // Rows[0] throws when no 标么值基准 row matches this ue/sj pair. The exception is not
            // caught here, so it propagates to the Broadcast caller, and CalcEventTotal does not
            // run for that update.
            Uj = double.Parse(dsBase.Tables[0].Rows[0]["uj"].ToString());
            Ij = double.Parse(dsBase.Tables[0].Rows[0]["ij"].ToString());

            if (CshForm.paramData.Reactor == 1)
            {
                // The IndexOf check keeps "电抗器" from being added twice when CSHUPDATE arrives
                // repeatedly with Reactor equal to 1.
                int i = cmbLineType.Items.IndexOf("电抗器");
                if (i < 0)
                {
                    cmbLineType.Items.Add("电抗器");
                }
            }
            else
            {
                // Remove on an item that is not in the list has no effect, so this branch is safe
                // to repeat.
                cmbLineType.Items.Remove("电抗器");
            }
            // FindString matches the first item whose text starts with "线路". If none matches it
            // returns -1, and assigning -1 clears the selection.
            cmbLineType.SelectedIndex = cmbLineType.FindString("线路");

            // Reruns the whole chain so that results shown on the form follow the new base values.
            CalcEventTotal();
        }

        /// <summary>
        /// Runs the calculation steps in a fixed sequence inside one try block. Because the catch
        /// is empty, an exception in any step skips every later step, including the chkExpend
        /// update, and nothing is reported.
        /// </summary>
        private void CalcEventTotal()
        {
            try
            {
                // CalcEventSC comes first; its return value is not checked here.
                CalcEventSC();
                CalcEventSC1();     // 系统阻抗和短路电流
                // Runs after CalcEventSC1 because later steps use the short-circuit results.
                CalcEventMain();    // 变压器保护整定计算

                // The three backup-protection steps (high-side switch, zero-sequence, other-side
                // switch) run only while chkZD is checked. They run after CalcEventMain, in this
                // order.
                if (chkZD.Checked)  // 变压器后备保护整定计算
                {
                    CalcEventHVSwitch();        // 高压侧断路器整定
                    CalcEventZeroProtect();     // 零序过电流保护整定
                    CalcEventLVSwitch();        // 另一侧断路器整定
                }

                // chkExpend is cleared only when location, use and company are all empty. Text in
                // any one of them checks it.
                if (string.IsNullOrEmpty(cmbLocation.Text)
                    && string.IsNullOrEmpty(cmbUse.Text)
                    && string.IsNullOrEmpty(cmbCompany.Text))
                {
                    chkExpend.Checked = false;
                }
                else
                {
                    chkExpend.Checked = true;
                }
            }
            catch
            {
            }
        }

        // 系统最大/小短路容量计算
        private int CalcEventSC()
        {
            // Both values start at 0. Sxmin stays 0 unless XtSet is 0.
            double Sxmax = 0;
            double Sxmin = 0;

            // XtSet chooses how the values are filled. With 0, both come from Xxmax/Xxmin. With 1,
            // only Sxmax comes from Xxmax. Any other value derives Sxmax from the base voltage.
            if (CshForm.paramData.XtSet == 0)
            {
                Sxmax = CshForm.paramData.Xxmax;
                Sxmin = CshForm.paramData.Xxmin;
            }
            else if (CshForm.paramData.XtSet == 1)
            {
                Sxmax = CshForm.paramData.Xxmax;
            }
            else
            {
                // Sxmax = Uj² / Sxmin. Example: Uj 10.5 and Sxmin 100 give 110.25 / 100 = 1.1025.
                // Since these are doubles, an Sxmin of 0 yields Infinity rather than an exception.
                Sxmax = CshForm.paramData.Uj * CshForm.paramData.Uj / CshForm.paramData.Sxmin;
            }

            // Every path returns 1, whatever XtSet holds.
            return 1;
        }


        #endregion
    }
}
