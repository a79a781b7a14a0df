using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Data.SQLite;

namespace PSDesigner
{
    public partial class GKxlForm : BaseForm, IMessage
    {
        /// <summary>
        /// Decimal arrays hold digits plus scale: {12,0,0,65536} is 1.2; {125,0,0,131072} is 1.25.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GKxlForm));
            this.dataSetView = new System.Data.DataSet();
            this.dataTable = new System.Data.DataTable();
            this.colNo = new System.Data.DataColumn();
            this.colType = new System.Data.DataColumn();
            this.colPes = new System.Data.DataColumn();
            this.colIc = new System.Data.DataColumn();
            this.colIqd = new System.Data.DataColumn();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblSelectCode = new System.Windows.Forms.Label();
            this.chkExpend = new System.Windows.Forms.CheckBox();
            this.cmbHVType = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.txtNo = new System.Windows.Forms.TextBox();
            this.cmbHVCategory = new System.Windows.Forms.ComboBox();
            this.panelContent = new System.Windows.Forms.Panel();
            this.txtKi = new System.Windows.Forms.NumericTextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.txtSIdz2 = new System.Windows.Forms.NumericTextBox();
            this.chkShort = new System.Windows.Forms.CheckBox();
            this.txtSIz = new System.Windows.Forms.TextBox();
            this.udSK = new System.Windows.Forms.NumericUpDown();
            this.txtSIdz = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtSResult = new System.Windows.Forms.TextBoxEx();
            this.label41 = new System.Windows.Forms.Label();
            this.txtSKm = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.udSTime = new System.Windows.Forms.NumericUpDown();
            this.label44 = new System.Windows.Forms.Label();
            this.udSKm = new System.Windows.Forms.NumericUpDown();
            this.label45 = new System.Windows.Forms.Label();
            this.txtSIq = new System.Windows.Forms.TextBox();
            this.txtSIqd = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtSIo = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.udQBKms = new System.Windows.Forms.NumericUpDown();
            this.txtQBIdz2 = new System.Windows.Forms.NumericTextBox();
            this.udQBTime = new System.Windows.Forms.NumericUpDown();
            this.txtQBResult = new System.Windows.Forms.TextBoxEx();
            this.label57 = new System.Windows.Forms.Label();
            this.txtQBKm = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.udQBKm = new System.Windows.Forms.NumericUpDown();
            this.label54 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.txtQBIdz = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.txtQBIz = new System.Windows.Forms.TextBox();
            this.chkQuickBreak = new System.Windows.Forms.CheckBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label62 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.txtSIdzX = new System.Windows.Forms.NumericTextBox();
            this.txtIdzX = new System.Windows.Forms.NumericTextBox();
            this.udSKmX = new System.Windows.Forms.NumericUpDown();
            this.udKpX = new System.Windows.Forms.NumericUpDown();
            this.udKp = new System.Windows.Forms.NumericUpDown();
            this.txtSIzX = new System.Windows.Forms.TextBox();
            this.udSTimeX = new System.Windows.Forms.NumericUpDown();
            this.label23 = new System.Windows.Forms.Label();
            this.txtSResultX = new System.Windows.Forms.TextBox();
            this.txtSKmX = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtIzX_2 = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtI3xmax = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label144 = new System.Windows.Forms.Label();
            this.txtIzX = new System.Windows.Forms.TextBox();
            this.label97 = new System.Windows.Forms.Label();
            this.label98 = new System.Windows.Forms.Label();
            this.chkQuickBreak2 = new System.Windows.Forms.CheckBox();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.udQBKm_2 = new System.Windows.Forms.NumericUpDown();
            this.udQBKm_1 = new System.Windows.Forms.NumericUpDown();
            this.udKP1 = new System.Windows.Forms.NumericUpDown();
            this.ntxtIdzs = new System.Windows.Forms.NumericTextBox();
            this.txtQBIdz2_1 = new System.Windows.Forms.NumericTextBox();
            this.udQBTime_1 = new System.Windows.Forms.NumericUpDown();
            this.chkQuickBreak_1_1 = new System.Windows.Forms.CheckBox();
            this.chkQuickBreak_1_3 = new System.Windows.Forms.CheckBox();
            this.chkQuickBreak_1_2 = new System.Windows.Forms.CheckBox();
            this.chkQuickBreak_1 = new System.Windows.Forms.CheckBox();
            this.txtQBResult_2 = new System.Windows.Forms.TextBox();
            this.txtQBResult_1 = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.ntxtKM = new System.Windows.Forms.TextBox();
            this.txtQBKm_1 = new System.Windows.Forms.TextBox();
            this.txtQBIdz_1 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.udQBK_1 = new System.Windows.Forms.NumericUpDown();
            this.txtQBIz_1 = new System.Windows.Forms.TextBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.label33 = new System.Windows.Forms.Label();
            this.txtOLIdz2 = new System.Windows.Forms.NumericTextBox();
            this.chkOverload = new System.Windows.Forms.CheckBox();
            this.txtOLIz = new System.Windows.Forms.NumericTextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.udOLK = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.txtOLIdz = new System.Windows.Forms.TextBox();
            this.chkOLTimeLimit = new System.Windows.Forms.CheckBox();
            this.cmbOLTimeLimit = new System.Windows.Forms.ComboBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.cmbDrdl = new System.Windows.Forms.ComboBox();
            this.udTime_Dan = new System.Windows.Forms.NumericUpDown();
            this.ndKM = new System.Windows.Forms.NumericUpDown();
            this.udK = new System.Windows.Forms.NumericUpDown();
            this.txtIcs = new System.Windows.Forms.NumericTextBox();
            this.txtIdz = new System.Windows.Forms.NumericTextBox();
            this.txtIc0 = new System.Windows.Forms.NumericTextBox();
            this.txtLine = new System.Windows.Forms.NumericTextBox();
            this.txtKi0 = new System.Windows.Forms.NumericTextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.txtOneIdz = new System.Windows.Forms.TextBox();
            this.txtResult_Dan = new System.Windows.Forms.TextBox();
            this.txtKM = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.txtIz = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label121 = new System.Windows.Forms.Label();
            this.label116 = new System.Windows.Forms.Label();
            this.cbJieDi = new System.Windows.Forms.CheckBox();
            this.txtResult = new System.Windows.Forms.TextBox();
            this.label85 = new System.Windows.Forms.Label();
            this.txtGKIeb = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtOLIc = new System.Windows.Forms.NumericTextBox();
            this.udKf = new System.Windows.Forms.NumericUpDown();
            this.cmbKj = new System.Windows.Forms.ComboBox();
            this.label37 = new System.Windows.Forms.Label();
            this.udnq = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.udcosfd = new System.Windows.Forms.NumericUpDown();
            this.udKx = new System.Windows.Forms.NumericUpDown();
            this.cmbKx = new System.Windows.Forms.ComboBox();
            this.udcosf = new System.Windows.Forms.NumericUpDown();
            this.label39 = new System.Windows.Forms.Label();
            this.txtPes = new System.Windows.Forms.ComboBox();
            this.label38 = new System.Windows.Forms.Label();
            this.txtPed = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.btnPe = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnQuit = new System.Windows.Forms.Button();
            this.btnCreate = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.panelLUU = new System.Windows.Forms.Panel();
            this.cmbLocation = new System.Windows.Forms.ComboBox();
            this.cmbCompany = new System.Windows.Forms.ComboBox();
            this.cmbUse = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.gbxCurrent = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnCF = new System.Windows.Forms.Button();
            this.label61 = new System.Windows.Forms.Label();
            this.btnAddHV = new System.Windows.Forms.Button();
            this.cmbLineType = new System.Windows.Forms.ComboBox();
            this.pnlHVTemplate = new System.Windows.Forms.Panel();
            this.btnHVDelLine = new System.Windows.Forms.Button();
            this.lblHVKM = new System.Windows.Forms.Label();
            this.txtHVLineLen = new System.Windows.Forms.NumericTextBox();
            this.chkHVLineParallel = new System.Windows.Forms.CheckBox();
            this.cmbHVLine = new System.Windows.Forms.ComboBox();
            this.pnlReactorTemplate = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.btnDelReactor = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtHVI3max2 = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.cmbHVNextLine = new System.Windows.Forms.ComboBox();
            this.label49 = new System.Windows.Forms.Label();
            this.chkHVNextLineParallel = new System.Windows.Forms.CheckBox();
            this.txtHVNextLineLen = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtI2amin = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtHVI2 = new System.Windows.Forms.TextBox();
            this.txtHVI3max = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.dvNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dvType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.errorProvider2 = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProvider3 = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProvider4 = new System.Windows.Forms.ErrorProvider(this.components);
            this.panel4 = new System.Windows.Forms.Panel();
            this.pnlBtn = new System.Windows.Forms.Panel();
            this.btnAddKG = new System.Windows.Forms.Button();
            this.splitter1 = new System.Windows.Forms.Splitter();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable)).BeginInit();
            this.panelContent.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udSK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udSTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udSKm)).BeginInit();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udQBKms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udQBTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udQBKm)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udSKmX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udKpX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udKp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udSTimeX)).BeginInit();
            this.tabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udQBKm_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udQBKm_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udKP1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udQBTime_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udQBK_1)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udOLK)).BeginInit();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udTime_Dan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ndKM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udKf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udnq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udcosfd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udKx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udcosf)).BeginInit();
            this.panelLUU.SuspendLayout();
            this.gbxCurrent.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlHVTemplate.SuspendLayout();
            this.pnlReactorTemplate.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider4)).BeginInit();
            this.panel4.SuspendLayout();
            this.pnlBtn.SuspendLayout();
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
            // lblSelectCode
            // 
            this.lblSelectCode.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.lblSelectCode.Location = new System.Drawing.Point(376, 30);
            this.lblSelectCode.Name = "lblSelectCode";
            this.lblSelectCode.Size = new System.Drawing.Size(99, 28);
            this.lblSelectCode.TabIndex = 1;
            this.lblSelectCode.Visible = false;
            // 
            // chkExpend
            // 
            this.chkExpend.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkExpend.AutoSize = true;
            this.chkExpend.Checked = true;
            this.chkExpend.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkExpend.Font = new System.Drawing.Font("宋体", 5F);
            this.chkExpend.Location = new System.Drawing.Point(1032, 13);
            this.chkExpend.Name = "chkExpend";
            this.chkExpend.Size = new System.Drawing.Size(25, 20);
            this.chkExpend.TabIndex = 4;
            this.chkExpend.Text = "▽";
            this.chkExpend.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkExpend.UseVisualStyleBackColor = true;
            this.chkExpend.CheckedChanged += new System.EventHandler(this.chkExpend_CheckedChanged);
            // 
            // cmbHVType
            // 
            this.cmbHVType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHVType.FormattingEnabled = true;
            this.cmbHVType.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cmbHVType.Location = new System.Drawing.Point(759, 5);
            this.cmbHVType.Name = "cmbHVType";
            this.cmbHVType.Size = new System.Drawing.Size(266, 32);
            this.cmbHVType.TabIndex = 3;
            this.cmbHVType.SelectedIndexChanged += new System.EventHandler(this.HV_ValueChanged);
            this.cmbHVType.Leave += new System.EventHandler(this.cmbHVType_Leave);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(346, 9);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(50, 24);
            this.label35.TabIndex = 2;
            this.label35.Text = "系列:";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(703, 9);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(50, 24);
            this.label34.TabIndex = 4;
            this.label34.Text = "型号:";
            // 
            // txtNo
            // 
            this.txtNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtNo.Location = new System.Drawing.Point(74, 4);
            this.txtNo.MaxLength = 64;
            this.txtNo.Name = "txtNo";
            this.txtNo.Size = new System.Drawing.Size(259, 31);
            this.txtNo.TabIndex = 0;
            this.txtNo.TextChanged += new System.EventHandler(this.txtNo_TextChanged);
            // 
            // cmbHVCategory
            // 
            this.cmbHVCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHVCategory.FormattingEnabled = true;
            this.cmbHVCategory.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cmbHVCategory.Location = new System.Drawing.Point(402, 5);
            this.cmbHVCategory.Name = "cmbHVCategory";
            this.cmbHVCategory.Size = new System.Drawing.Size(262, 32);
            this.cmbHVCategory.TabIndex = 1;
            this.cmbHVCategory.SelectedIndexChanged += new System.EventHandler(this.cmbHVCategory_SelectedIndexChanged);
            this.cmbHVCategory.Leave += new System.EventHandler(this.cmbHVCategory_Leave);
            // 
            // panelContent
            // 
            this.panelContent.Controls.Add(this.txtKi);
            this.panelContent.Controls.Add(this.tabControl1);
            this.panelContent.Controls.Add(this.txtResult);
            this.panelContent.Controls.Add(this.label85);
            this.panelContent.Controls.Add(this.txtGKIeb);
            this.panelContent.Controls.Add(this.label13);
            this.panelContent.Controls.Add(this.txtOLIc);
            this.panelContent.Controls.Add(this.udKf);
            this.panelContent.Controls.Add(this.cmbKj);
            this.panelContent.Controls.Add(this.label37);
            this.panelContent.Controls.Add(this.udnq);
            this.panelContent.Controls.Add(this.label15);
            this.panelContent.Controls.Add(this.udcosfd);
            this.panelContent.Controls.Add(this.udKx);
            this.panelContent.Controls.Add(this.cmbKx);
            this.panelContent.Controls.Add(this.udcosf);
            this.panelContent.Controls.Add(this.label39);
            this.panelContent.Controls.Add(this.txtPes);
            this.panelContent.Controls.Add(this.label38);
            this.panelContent.Controls.Add(this.txtPed);
            this.panelContent.Controls.Add(this.label28);
            this.panelContent.Controls.Add(this.label31);
            this.panelContent.Controls.Add(this.label7);
            this.panelContent.Controls.Add(this.label14);
            this.panelContent.Controls.Add(this.label8);
            this.panelContent.Controls.Add(this.btnPe);
            this.panelContent.Controls.Add(this.label10);
            this.panelContent.Location = new System.Drawing.Point(12, 82);
            this.panelContent.Name = "panelContent";
            this.panelContent.Size = new System.Drawing.Size(1020, 486);
            this.panelContent.TabIndex = 6;
            // 
            // txtKi
            // 
            this.txtKi.AllowNegative = false;
            this.txtKi.DigitsInGroup = 0;
            this.txtKi.Flags = 65536;
            this.txtKi.Location = new System.Drawing.Point(221, 113);
            this.txtKi.MaxDecimalPlaces = 20;
            this.txtKi.MaxLength = 13;
            this.txtKi.MaxWholeDigits = 20;
            this.txtKi.Name = "txtKi";
            this.txtKi.Prefix = "";
            this.txtKi.RangeMax = 1.7976931348623157E+308D;
            this.txtKi.RangeMin = -1.7976931348623157E+308D;
            this.txtKi.Size = new System.Drawing.Size(100, 31);
            this.txtKi.TabIndex = 8;
            this.txtKi.Text = "1";
            this.txtKi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtKi.TextChanged += new System.EventHandler(this.HV_ValueChanged);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.ItemSize = new System.Drawing.Size(510, 29);
            this.tabControl1.Location = new System.Drawing.Point(0, 208);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1020, 276);
            this.tabControl1.TabIndex = 11;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.txtSIdz2);
            this.tabPage3.Controls.Add(this.chkShort);
            this.tabPage3.Controls.Add(this.txtSIz);
            this.tabPage3.Controls.Add(this.udSK);
            this.tabPage3.Controls.Add(this.txtSIdz);
            this.tabPage3.Controls.Add(this.label19);
            this.tabPage3.Controls.Add(this.txtSResult);
            this.tabPage3.Controls.Add(this.label41);
            this.tabPage3.Controls.Add(this.txtSKm);
            this.tabPage3.Controls.Add(this.label42);
            this.tabPage3.Controls.Add(this.udSTime);
            this.tabPage3.Controls.Add(this.label44);
            this.tabPage3.Controls.Add(this.udSKm);
            this.tabPage3.Controls.Add(this.label45);
            this.tabPage3.Controls.Add(this.txtSIq);
            this.tabPage3.Controls.Add(this.txtSIqd);
            this.tabPage3.Controls.Add(this.label21);
            this.tabPage3.Controls.Add(this.label3);
            this.tabPage3.Controls.Add(this.txtSIo);
            this.tabPage3.Controls.Add(this.label17);
            this.tabPage3.Location = new System.Drawing.Point(4, 120);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(1012, 152);
            this.tabPage3.TabIndex = 3;
            this.tabPage3.Text = "过流III段 短路/过流 按躲过启动电流计算                                                                          ";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // txtSIdz2
            // 
            this.txtSIdz2.AllowNegative = false;
            this.txtSIdz2.DigitsInGroup = 0;
            this.txtSIdz2.Enabled = false;
            this.txtSIdz2.Flags = 65536;
            this.txtSIdz2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtSIdz2.Location = new System.Drawing.Point(909, 45);
            this.txtSIdz2.MaxDecimalPlaces = 20;
            this.txtSIdz2.MaxWholeDigits = 20;
            this.txtSIdz2.Name = "txtSIdz2";
            this.txtSIdz2.Prefix = "";
            this.txtSIdz2.RangeMax = 1.7976931348623157E+308D;
            this.txtSIdz2.RangeMin = -1.7976931348623157E+308D;
            this.txtSIdz2.Size = new System.Drawing.Size(50, 31);
            this.txtSIdz2.TabIndex = 2;
            this.txtSIdz2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSIdz2.TextChanged += new System.EventHandler(this.Fixed_ValueChanged);
            // 
            // chkShort
            // 
            this.chkShort.AutoSize = true;
            this.chkShort.Checked = true;
            this.chkShort.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShort.Location = new System.Drawing.Point(8, 11);
            this.chkShort.Name = "chkShort";
            this.chkShort.Size = new System.Drawing.Size(193, 28);
            this.chkShort.TabIndex = 0;
            this.chkShort.Text = "短路/过流 可靠系数";
            this.chkShort.UseVisualStyleBackColor = true;
            this.chkShort.CheckedChanged += new System.EventHandler(this.chkShort_CheckedChanged);
            // 
            // txtSIz
            // 
            this.txtSIz.Location = new System.Drawing.Point(548, 45);
            this.txtSIz.Name = "txtSIz";
            this.txtSIz.ReadOnly = true;
            this.txtSIz.Size = new System.Drawing.Size(100, 31);
            this.txtSIz.TabIndex = 10;
            this.txtSIz.TabStop = false;
            this.txtSIz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSIz.TextChanged += new System.EventHandler(this.txtSIz_TextChanged);
            // 
            // udSK
            // 
            this.udSK.DecimalPlaces = 2;
            this.udSK.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.udSK.Location = new System.Drawing.Point(217, 8);
            this.udSK.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.udSK.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            this.udSK.Name = "udSK";
            this.udSK.Size = new System.Drawing.Size(100, 31);
            this.udSK.TabIndex = 1;
            this.udSK.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udSK.Value = new decimal(new int[] {
            12,
            0,
            0,
            65536});
            this.udSK.ValueChanged += new System.EventHandler(this.HV_ValueChanged);
            this.udSK.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udSK.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // txtSIdz
            // 
            this.txtSIdz.Location = new System.Drawing.Point(959, 45);
            this.txtSIdz.Name = "txtSIdz";
            this.txtSIdz.ReadOnly = true;
            this.txtSIdz.Size = new System.Drawing.Size(50, 31);
            this.txtSIdz.TabIndex = 17;
            this.txtSIdz.TabStop = false;
            this.txtSIdz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(5, 86);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(100, 24);
            this.label19.TabIndex = 12;
            this.label19.Text = "最小灵敏度";
            // 
            // txtSResult
            // 
            this.txtSResult.Location = new System.Drawing.Point(598, 82);
            this.txtSResult.Name = "txtSResult";
            this.txtSResult.ReadOnly = true;
            this.txtSResult.Size = new System.Drawing.Size(50, 31);
            this.txtSResult.TabIndex = 21;
            this.txtSResult.TabStop = false;
            this.txtSResult.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(333, 51);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(85, 24);
            this.label41.TabIndex = 9;
            this.label41.Text = "计算值/A";
            // 
            // txtSKm
            // 
            this.txtSKm.Location = new System.Drawing.Point(548, 82);
            this.txtSKm.Name = "txtSKm";
            this.txtSKm.ReadOnly = true;
            this.txtSKm.Size = new System.Drawing.Size(50, 31);
            this.txtSKm.TabIndex = 19;
            this.txtSKm.TabStop = false;
            this.txtSKm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(333, 14);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(175, 24);
            this.label42.TabIndex = 3;
            this.label42.Text = "最大负荷启动电流/A";
            // 
            // udSTime
            // 
            this.udSTime.DecimalPlaces = 2;
            this.udSTime.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udSTime.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.udSTime.Location = new System.Drawing.Point(909, 81);
            this.udSTime.Name = "udSTime";
            this.udSTime.Size = new System.Drawing.Size(100, 31);
            this.udSTime.TabIndex = 4;
            this.udSTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udSTime.ValueChanged += new System.EventHandler(this.HV_ValueChanged);
            this.udSTime.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udSTime.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(690, 87);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(62, 24);
            this.label44.TabIndex = 22;
            this.label44.Text = "时限/s";
            // 
            // udSKm
            // 
            this.udSKm.DecimalPlaces = 1;
            this.udSKm.Enabled = false;
            this.udSKm.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udSKm.Increment = new decimal(new int[] {
            3,
            0,
            0,
            65536});
            this.udSKm.Location = new System.Drawing.Point(217, 82);
            this.udSKm.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.udSKm.Minimum = new decimal(new int[] {
            12,
            0,
            0,
            65536});
            this.udSKm.Name = "udSKm";
            this.udSKm.Size = new System.Drawing.Size(100, 31);
            this.udSKm.TabIndex = 3;
            this.udSKm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udSKm.Value = new decimal(new int[] {
            15,
            0,
            0,
            65536});
            this.udSKm.ValueChanged += new System.EventHandler(this.HV_ValueChanged);
            this.udSKm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udSKm.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(333, 88);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(144, 24);
            this.label45.TabIndex = 18;
            this.label45.Text = "灵敏度/校验结果";
            // 
            // txtSIq
            // 
            this.txtSIq.Location = new System.Drawing.Point(217, 45);
            this.txtSIq.Name = "txtSIq";
            this.txtSIq.ReadOnly = true;
            this.txtSIq.Size = new System.Drawing.Size(100, 31);
            this.txtSIq.TabIndex = 8;
            this.txtSIq.TabStop = false;
            this.txtSIq.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSIqd
            // 
            this.txtSIqd.Location = new System.Drawing.Point(548, 8);
            this.txtSIqd.Name = "txtSIqd";
            this.txtSIqd.ReadOnly = true;
            this.txtSIqd.Size = new System.Drawing.Size(100, 31);
            this.txtSIqd.TabIndex = 4;
            this.txtSIqd.TabStop = false;
            this.txtSIqd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(5, 49);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(121, 24);
            this.label21.TabIndex = 7;
            this.label21.Text = "总启动电流/A";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(690, 50);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(219, 24);
            this.label3.TabIndex = 4;
            this.label3.Text = "整定值/对应一次侧定值/A";
            // 
            // txtSIo
            // 
            this.txtSIo.Location = new System.Drawing.Point(909, 7);
            this.txtSIo.Name = "txtSIo";
            this.txtSIo.ReadOnly = true;
            this.txtSIo.Size = new System.Drawing.Size(100, 31);
            this.txtSIo.TabIndex = 6;
            this.txtSIo.TabStop = false;
            this.txtSIo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(690, 13);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(139, 24);
            this.label17.TabIndex = 5;
            this.label17.Text = "其余负荷电流/A";
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.udQBKms);
            this.tabPage1.Controls.Add(this.txtQBIdz2);
            this.tabPage1.Controls.Add(this.udQBTime);
            this.tabPage1.Controls.Add(this.txtQBResult);
            this.tabPage1.Controls.Add(this.label57);
            this.tabPage1.Controls.Add(this.txtQBKm);
            this.tabPage1.Controls.Add(this.label56);
            this.tabPage1.Controls.Add(this.udQBKm);
            this.tabPage1.Controls.Add(this.label54);
            this.tabPage1.Controls.Add(this.label52);
            this.tabPage1.Controls.Add(this.txtQBIdz);
            this.tabPage1.Controls.Add(this.label50);
            this.tabPage1.Controls.Add(this.txtQBIz);
            this.tabPage1.Controls.Add(this.chkQuickBreak);
            this.tabPage1.Location = new System.Drawing.Point(4, 120);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1012, 152);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "过流Ⅱ段（限时）速断 按两相短路灵敏度反算";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // udQBKms
            // 
            this.udQBKms.DecimalPlaces = 2;
            this.udQBKms.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.udQBKms.Location = new System.Drawing.Point(217, 7);
            this.udQBKms.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.udQBKms.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            this.udQBKms.Name = "udQBKms";
            this.udQBKms.Size = new System.Drawing.Size(100, 31);
            this.udQBKms.TabIndex = 1;
            this.udQBKms.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udQBKms.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.udQBKms.ValueChanged += new System.EventHandler(this.HV_ValueChanged);
            this.udQBKms.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udQBKms.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // txtQBIdz2
            // 
            this.txtQBIdz2.AllowNegative = false;
            this.txtQBIdz2.DigitsInGroup = 0;
            this.txtQBIdz2.Flags = 65536;
            this.txtQBIdz2.Location = new System.Drawing.Point(909, 8);
            this.txtQBIdz2.MaxDecimalPlaces = 20;
            this.txtQBIdz2.MaxLength = 13;
            this.txtQBIdz2.MaxWholeDigits = 20;
            this.txtQBIdz2.Name = "txtQBIdz2";
            this.txtQBIdz2.Prefix = "";
            this.txtQBIdz2.RangeMax = 1.7976931348623157E+308D;
            this.txtQBIdz2.RangeMin = -1.7976931348623157E+308D;
            this.txtQBIdz2.Size = new System.Drawing.Size(50, 31);
            this.txtQBIdz2.TabIndex = 2;
            this.txtQBIdz2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQBIdz2.TextChanged += new System.EventHandler(this.Fixed_ValueChanged);
            // 
            // udQBTime
            // 
            this.udQBTime.DecimalPlaces = 2;
            this.udQBTime.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udQBTime.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.udQBTime.Location = new System.Drawing.Point(909, 45);
            this.udQBTime.Name = "udQBTime";
            this.udQBTime.Size = new System.Drawing.Size(100, 31);
            this.udQBTime.TabIndex = 4;
            this.udQBTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udQBTime.ValueChanged += new System.EventHandler(this.HV_ValueChanged);
            this.udQBTime.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udQBTime.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // txtQBResult
            // 
            this.txtQBResult.Enabled = false;
            this.txtQBResult.Location = new System.Drawing.Point(598, 44);
            this.txtQBResult.Name = "txtQBResult";
            this.txtQBResult.ReadOnly = true;
            this.txtQBResult.Size = new System.Drawing.Size(50, 31);
            this.txtQBResult.TabIndex = 10;
            this.txtQBResult.TabStop = false;
            this.txtQBResult.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Enabled = false;
            this.label57.Location = new System.Drawing.Point(687, 14);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(219, 24);
            this.label57.TabIndex = 4;
            this.label57.Text = "整定值/对应一次侧定值/A";
            // 
            // txtQBKm
            // 
            this.txtQBKm.Location = new System.Drawing.Point(548, 44);
            this.txtQBKm.Name = "txtQBKm";
            this.txtQBKm.ReadOnly = true;
            this.txtQBKm.Size = new System.Drawing.Size(50, 31);
            this.txtQBKm.TabIndex = 9;
            this.txtQBKm.TabStop = false;
            this.txtQBKm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Enabled = false;
            this.label56.Location = new System.Drawing.Point(5, 49);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(100, 24);
            this.label56.TabIndex = 6;
            this.label56.Text = "最小灵敏度";
            // 
            // udQBKm
            // 
            this.udQBKm.DecimalPlaces = 1;
            this.udQBKm.Enabled = false;
            this.udQBKm.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udQBKm.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udQBKm.Location = new System.Drawing.Point(217, 44);
            this.udQBKm.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.udQBKm.Minimum = new decimal(new int[] {
            12,
            0,
            0,
            65536});
            this.udQBKm.Name = "udQBKm";
            this.udQBKm.Size = new System.Drawing.Size(100, 31);
            this.udQBKm.TabIndex = 3;
            this.udQBKm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udQBKm.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.udQBKm.ValueChanged += new System.EventHandler(this.HV_ValueChanged);
            this.udQBKm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udQBKm.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Enabled = false;
            this.label54.Location = new System.Drawing.Point(333, 13);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(85, 24);
            this.label54.TabIndex = 2;
            this.label54.Text = "计算值/A";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Enabled = false;
            this.label52.Location = new System.Drawing.Point(687, 51);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(62, 24);
            this.label52.TabIndex = 11;
            this.label52.Text = "时限/s";
            // 
            // txtQBIdz
            // 
            this.txtQBIdz.Location = new System.Drawing.Point(959, 8);
            this.txtQBIdz.Name = "txtQBIdz";
            this.txtQBIdz.ReadOnly = true;
            this.txtQBIdz.Size = new System.Drawing.Size(50, 31);
            this.txtQBIdz.TabIndex = 375;
            this.txtQBIdz.TabStop = false;
            this.txtQBIdz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Enabled = false;
            this.label50.Location = new System.Drawing.Point(333, 50);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(144, 24);
            this.label50.TabIndex = 8;
            this.label50.Text = "灵敏度/校验结果";
            // 
            // txtQBIz
            // 
            this.txtQBIz.Location = new System.Drawing.Point(548, 7);
            this.txtQBIz.Name = "txtQBIz";
            this.txtQBIz.ReadOnly = true;
            this.txtQBIz.Size = new System.Drawing.Size(100, 31);
            this.txtQBIz.TabIndex = 3;
            this.txtQBIz.TabStop = false;
            this.txtQBIz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQBIz.TextChanged += new System.EventHandler(this.txtQBIz_TextChanged);
            // 
            // chkQuickBreak
            // 
            this.chkQuickBreak.AutoSize = true;
            this.chkQuickBreak.Font = new System.Drawing.Font("微软雅黑", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkQuickBreak.Location = new System.Drawing.Point(8, 11);
            this.chkQuickBreak.Name = "chkQuickBreak";
            this.chkQuickBreak.Size = new System.Drawing.Size(199, 24);
            this.chkQuickBreak.TabIndex = 0;
            this.chkQuickBreak.Text = "(限时)速断 设定灵敏系数";
            this.chkQuickBreak.UseVisualStyleBackColor = true;
            this.chkQuickBreak.CheckedChanged += new System.EventHandler(this.chkQuickBreak_CheckedChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label62);
            this.tabPage2.Controls.Add(this.label63);
            this.tabPage2.Controls.Add(this.label64);
            this.tabPage2.Controls.Add(this.txtSIdzX);
            this.tabPage2.Controls.Add(this.txtIdzX);
            this.tabPage2.Controls.Add(this.udSKmX);
            this.tabPage2.Controls.Add(this.udKpX);
            this.tabPage2.Controls.Add(this.udKp);
            this.tabPage2.Controls.Add(this.txtSIzX);
            this.tabPage2.Controls.Add(this.udSTimeX);
            this.tabPage2.Controls.Add(this.label23);
            this.tabPage2.Controls.Add(this.txtSResultX);
            this.tabPage2.Controls.Add(this.txtSKmX);
            this.tabPage2.Controls.Add(this.label24);
            this.tabPage2.Controls.Add(this.txtIzX_2);
            this.tabPage2.Controls.Add(this.label25);
            this.tabPage2.Controls.Add(this.txtI3xmax);
            this.tabPage2.Controls.Add(this.label40);
            this.tabPage2.Controls.Add(this.label43);
            this.tabPage2.Controls.Add(this.label144);
            this.tabPage2.Controls.Add(this.txtIzX);
            this.tabPage2.Controls.Add(this.label97);
            this.tabPage2.Controls.Add(this.label98);
            this.tabPage2.Controls.Add(this.chkQuickBreak2);
            this.tabPage2.Location = new System.Drawing.Point(4, 120);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1012, 152);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "过流Ⅱ段（限时）速断 按与下级配合计算";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Enabled = false;
            this.label62.Location = new System.Drawing.Point(687, 123);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(157, 24);
            this.label62.TabIndex = 389;
            this.label62.Text = "对应一次侧定值/A";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Enabled = false;
            this.label63.Location = new System.Drawing.Point(333, 123);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(82, 24);
            this.label63.TabIndex = 388;
            this.label63.Text = "校验结果";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Enabled = false;
            this.label64.Location = new System.Drawing.Point(5, 123);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(64, 24);
            this.label64.TabIndex = 387;
            this.label64.Text = "灵敏度";
            // 
            // txtSIdzX
            // 
            this.txtSIdzX.AllowNegative = false;
            this.txtSIdzX.DigitsInGroup = 0;
            this.txtSIdzX.Flags = 65536;
            this.txtSIdzX.Location = new System.Drawing.Point(909, 80);
            this.txtSIdzX.MaxDecimalPlaces = 20;
            this.txtSIdzX.MaxLength = 13;
            this.txtSIdzX.MaxWholeDigits = 20;
            this.txtSIdzX.Name = "txtSIdzX";
            this.txtSIdzX.Prefix = "";
            this.txtSIdzX.RangeMax = 1.7976931348623157E+308D;
            this.txtSIdzX.RangeMin = -1.7976931348623157E+308D;
            this.txtSIdzX.Size = new System.Drawing.Size(100, 31);
            this.txtSIdzX.TabIndex = 6;
            this.txtSIdzX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSIdzX.TextChanged += new System.EventHandler(this.Fixed_ValueChanged);
            // 
            // txtIdzX
            // 
            this.txtIdzX.AllowNegative = false;
            this.txtIdzX.DigitsInGroup = 0;
            this.txtIdzX.Flags = 65536;
            this.txtIdzX.Location = new System.Drawing.Point(548, 5);
            this.txtIdzX.MaxDecimalPlaces = 20;
            this.txtIdzX.MaxLength = 13;
            this.txtIdzX.MaxWholeDigits = 20;
            this.txtIdzX.Name = "txtIdzX";
            this.txtIdzX.Prefix = "";
            this.txtIdzX.RangeMax = 1.7976931348623157E+308D;
            this.txtIdzX.RangeMin = -1.7976931348623157E+308D;
            this.txtIdzX.Size = new System.Drawing.Size(100, 31);
            this.txtIdzX.TabIndex = 2;
            this.txtIdzX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtIdzX.TextChanged += new System.EventHandler(this.Fixed_ValueChanged);
            // 
            // udSKmX
            // 
            this.udSKmX.DecimalPlaces = 1;
            this.udSKmX.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udSKmX.Increment = new decimal(new int[] {
            3,
            0,
            0,
            65536});
            this.udSKmX.Location = new System.Drawing.Point(217, 80);
            this.udSKmX.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.udSKmX.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udSKmX.Name = "udSKmX";
            this.udSKmX.Size = new System.Drawing.Size(100, 31);
            this.udSKmX.TabIndex = 4;
            this.udSKmX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udSKmX.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.udSKmX.ValueChanged += new System.EventHandler(this.Main_ValueChanged);
            this.udSKmX.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udSKmX.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // udKpX
            // 
            this.udKpX.DecimalPlaces = 2;
            this.udKpX.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udKpX.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.udKpX.Location = new System.Drawing.Point(217, 43);
            this.udKpX.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.udKpX.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udKpX.Name = "udKpX";
            this.udKpX.Size = new System.Drawing.Size(100, 31);
            this.udKpX.TabIndex = 3;
            this.udKpX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udKpX.Value = new decimal(new int[] {
            11,
            0,
            0,
            65536});
            this.udKpX.ValueChanged += new System.EventHandler(this.Main_ValueChanged);
            this.udKpX.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udKpX.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // udKp
            // 
            this.udKp.DecimalPlaces = 2;
            this.udKp.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udKp.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.udKp.Location = new System.Drawing.Point(217, 6);
            this.udKp.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.udKp.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udKp.Name = "udKp";
            this.udKp.Size = new System.Drawing.Size(100, 31);
            this.udKp.TabIndex = 1;
            this.udKp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udKp.Value = new decimal(new int[] {
            11,
            0,
            0,
            65536});
            this.udKp.ValueChanged += new System.EventHandler(this.Main_ValueChanged);
            this.udKp.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udKp.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // txtSIzX
            // 
            this.txtSIzX.Location = new System.Drawing.Point(909, 117);
            this.txtSIzX.Name = "txtSIzX";
            this.txtSIzX.ReadOnly = true;
            this.txtSIzX.Size = new System.Drawing.Size(100, 31);
            this.txtSIzX.TabIndex = 386;
            this.txtSIzX.TabStop = false;
            this.txtSIzX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // udSTimeX
            // 
            this.udSTimeX.DecimalPlaces = 2;
            this.udSTimeX.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udSTimeX.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.udSTimeX.Location = new System.Drawing.Point(548, 79);
            this.udSTimeX.Name = "udSTimeX";
            this.udSTimeX.Size = new System.Drawing.Size(100, 31);
            this.udSTimeX.TabIndex = 5;
            this.udSTimeX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udSTimeX.ValueChanged += new System.EventHandler(this.HV_ValueChanged);
            this.udSTimeX.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udSTimeX.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Enabled = false;
            this.label23.Location = new System.Drawing.Point(687, 86);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(85, 24);
            this.label23.TabIndex = 385;
            this.label23.Text = "整定值/A";
            // 
            // txtSResultX
            // 
            this.txtSResultX.Location = new System.Drawing.Point(548, 116);
            this.txtSResultX.Name = "txtSResultX";
            this.txtSResultX.ReadOnly = true;
            this.txtSResultX.Size = new System.Drawing.Size(100, 31);
            this.txtSResultX.TabIndex = 383;
            this.txtSResultX.TabStop = false;
            this.txtSResultX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSKmX
            // 
            this.txtSKmX.Location = new System.Drawing.Point(217, 117);
            this.txtSKmX.Name = "txtSKmX";
            this.txtSKmX.ReadOnly = true;
            this.txtSKmX.Size = new System.Drawing.Size(100, 31);
            this.txtSKmX.TabIndex = 382;
            this.txtSKmX.TabStop = false;
            this.txtSKmX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Enabled = false;
            this.label24.Location = new System.Drawing.Point(333, 86);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(62, 24);
            this.label24.TabIndex = 381;
            this.label24.Text = "时限/s";
            // 
            // txtIzX_2
            // 
            this.txtIzX_2.Location = new System.Drawing.Point(909, 43);
            this.txtIzX_2.Name = "txtIzX_2";
            this.txtIzX_2.ReadOnly = true;
            this.txtIzX_2.Size = new System.Drawing.Size(100, 31);
            this.txtIzX_2.TabIndex = 379;
            this.txtIzX_2.TabStop = false;
            this.txtIzX_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtIzX_2.TextChanged += new System.EventHandler(this.txtIzX_TextChanged);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Enabled = false;
            this.label25.Location = new System.Drawing.Point(687, 49);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(142, 24);
            this.label25.TabIndex = 0;
            this.label25.Text = "->整定计算值/A";
            // 
            // txtI3xmax
            // 
            this.txtI3xmax.Location = new System.Drawing.Point(548, 42);
            this.txtI3xmax.Name = "txtI3xmax";
            this.txtI3xmax.ReadOnly = true;
            this.txtI3xmax.Size = new System.Drawing.Size(100, 31);
            this.txtI3xmax.TabIndex = 378;
            this.txtI3xmax.TabStop = false;
            this.txtI3xmax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Enabled = false;
            this.label40.Location = new System.Drawing.Point(5, 49);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(177, 24);
            this.label40.TabIndex = 376;
            this.label40.Text = "躲下级三相 可靠系数";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Enabled = false;
            this.label43.Location = new System.Drawing.Point(333, 49);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(211, 24);
            this.label43.TabIndex = 377;
            this.label43.Text = "下级末端三相短路电流/A";
            // 
            // label144
            // 
            this.label144.AutoSize = true;
            this.label144.Enabled = false;
            this.label144.Location = new System.Drawing.Point(5, 86);
            this.label144.Name = "label144";
            this.label144.Size = new System.Drawing.Size(100, 24);
            this.label144.TabIndex = 373;
            this.label144.Text = "最小灵敏度";
            // 
            // txtIzX
            // 
            this.txtIzX.Location = new System.Drawing.Point(909, 6);
            this.txtIzX.Name = "txtIzX";
            this.txtIzX.ReadOnly = true;
            this.txtIzX.Size = new System.Drawing.Size(100, 31);
            this.txtIzX.TabIndex = 370;
            this.txtIzX.TabStop = false;
            this.txtIzX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtIzX.TextChanged += new System.EventHandler(this.txtIzX_TextChanged);
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Enabled = false;
            this.label97.Location = new System.Drawing.Point(687, 12);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(142, 24);
            this.label97.TabIndex = 371;
            this.label97.Text = "->整定计算值/A";
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Enabled = false;
            this.label98.Location = new System.Drawing.Point(333, 12);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(193, 24);
            this.label98.TabIndex = 369;
            this.label98.Text = "下级速断一次侧定值/A";
            // 
            // chkQuickBreak2
            // 
            this.chkQuickBreak2.AutoSize = true;
            this.chkQuickBreak2.Location = new System.Drawing.Point(8, 11);
            this.chkQuickBreak2.Name = "chkQuickBreak2";
            this.chkQuickBreak2.Size = new System.Drawing.Size(203, 28);
            this.chkQuickBreak2.TabIndex = 0;
            this.chkQuickBreak2.Text = "与下级配合 配合系数";
            this.chkQuickBreak2.UseVisualStyleBackColor = true;
            this.chkQuickBreak2.CheckedChanged += new System.EventHandler(this.chkQuickBreak2_CheckedChanged);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.udQBKm_2);
            this.tabPage6.Controls.Add(this.udQBKm_1);
            this.tabPage6.Controls.Add(this.udKP1);
            this.tabPage6.Controls.Add(this.ntxtIdzs);
            this.tabPage6.Controls.Add(this.txtQBIdz2_1);
            this.tabPage6.Controls.Add(this.udQBTime_1);
            this.tabPage6.Controls.Add(this.chkQuickBreak_1_1);
            this.tabPage6.Controls.Add(this.chkQuickBreak_1_3);
            this.tabPage6.Controls.Add(this.chkQuickBreak_1_2);
            this.tabPage6.Controls.Add(this.chkQuickBreak_1);
            this.tabPage6.Controls.Add(this.txtQBResult_2);
            this.tabPage6.Controls.Add(this.txtQBResult_1);
            this.tabPage6.Controls.Add(this.label22);
            this.tabPage6.Controls.Add(this.ntxtKM);
            this.tabPage6.Controls.Add(this.txtQBKm_1);
            this.tabPage6.Controls.Add(this.txtQBIdz_1);
            this.tabPage6.Controls.Add(this.label20);
            this.tabPage6.Controls.Add(this.label18);
            this.tabPage6.Controls.Add(this.label16);
            this.tabPage6.Controls.Add(this.label32);
            this.tabPage6.Controls.Add(this.label29);
            this.tabPage6.Controls.Add(this.label27);
            this.tabPage6.Controls.Add(this.label11);
            this.tabPage6.Controls.Add(this.udQBK_1);
            this.tabPage6.Controls.Add(this.txtQBIz_1);
            this.tabPage6.Location = new System.Drawing.Point(4, 120);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(1012, 152);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "过流I段 速断 按躲过保护范围末端三相短路电流计算                                                        ";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // udQBKm_2
            // 
            this.udQBKm_2.DecimalPlaces = 1;
            this.udQBKm_2.Enabled = false;
            this.udQBKm_2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udQBKm_2.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.udQBKm_2.Location = new System.Drawing.Point(217, 79);
            this.udQBKm_2.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.udQBKm_2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udQBKm_2.Name = "udQBKm_2";
            this.udQBKm_2.Size = new System.Drawing.Size(100, 31);
            this.udQBKm_2.TabIndex = 10;
            this.udQBKm_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udQBKm_2.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.udQBKm_2.ValueChanged += new System.EventHandler(this.HV_ValueChanged);
            this.udQBKm_2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udQBKm_2.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // udQBKm_1
            // 
            this.udQBKm_1.DecimalPlaces = 1;
            this.udQBKm_1.Enabled = false;
            this.udQBKm_1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udQBKm_1.Location = new System.Drawing.Point(217, 116);
            this.udQBKm_1.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.udQBKm_1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udQBKm_1.Name = "udQBKm_1";
            this.udQBKm_1.Size = new System.Drawing.Size(100, 31);
            this.udQBKm_1.TabIndex = 14;
            this.udQBKm_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udQBKm_1.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.udQBKm_1.ValueChanged += new System.EventHandler(this.HV_ValueChanged);
            this.udQBKm_1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udQBKm_1.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // udKP1
            // 
            this.udKP1.DecimalPlaces = 2;
            this.udKP1.Enabled = false;
            this.udKP1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udKP1.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.udKP1.Location = new System.Drawing.Point(217, 42);
            this.udKP1.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.udKP1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udKP1.Name = "udKP1";
            this.udKP1.Size = new System.Drawing.Size(100, 31);
            this.udKP1.TabIndex = 6;
            this.udKP1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udKP1.Value = new decimal(new int[] {
            11,
            0,
            0,
            65536});
            this.udKP1.ValueChanged += new System.EventHandler(this.HV_ValueChanged);
            this.udKP1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udKP1.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // ntxtIdzs
            // 
            this.ntxtIdzs.AllowNegative = false;
            this.ntxtIdzs.DigitsInGroup = 0;
            this.ntxtIdzs.Flags = 65536;
            this.ntxtIdzs.Location = new System.Drawing.Point(548, 42);
            this.ntxtIdzs.MaxDecimalPlaces = 20;
            this.ntxtIdzs.MaxLength = 13;
            this.ntxtIdzs.MaxWholeDigits = 20;
            this.ntxtIdzs.Name = "ntxtIdzs";
            this.ntxtIdzs.Prefix = "";
            this.ntxtIdzs.RangeMax = 1.7976931348623157E+308D;
            this.ntxtIdzs.RangeMin = -1.7976931348623157E+308D;
            this.ntxtIdzs.Size = new System.Drawing.Size(100, 31);
            this.ntxtIdzs.TabIndex = 7;
            this.ntxtIdzs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ntxtIdzs.TextChanged += new System.EventHandler(this.HV_ValueChanged);
            // 
            // txtQBIdz2_1
            // 
            this.txtQBIdz2_1.AllowNegative = false;
            this.txtQBIdz2_1.DigitsInGroup = 0;
            this.txtQBIdz2_1.Enabled = false;
            this.txtQBIdz2_1.Flags = 65536;
            this.txtQBIdz2_1.Location = new System.Drawing.Point(909, 5);
            this.txtQBIdz2_1.MaxDecimalPlaces = 20;
            this.txtQBIdz2_1.MaxLength = 13;
            this.txtQBIdz2_1.MaxWholeDigits = 20;
            this.txtQBIdz2_1.Name = "txtQBIdz2_1";
            this.txtQBIdz2_1.Prefix = "";
            this.txtQBIdz2_1.RangeMax = 1.7976931348623157E+308D;
            this.txtQBIdz2_1.RangeMin = -1.7976931348623157E+308D;
            this.txtQBIdz2_1.Size = new System.Drawing.Size(50, 31);
            this.txtQBIdz2_1.TabIndex = 2;
            this.txtQBIdz2_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQBIdz2_1.TextChanged += new System.EventHandler(this.Fixed_ValueChanged);
            // 
            // udQBTime_1
            // 
            this.udQBTime_1.DecimalPlaces = 2;
            this.udQBTime_1.Enabled = false;
            this.udQBTime_1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udQBTime_1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.udQBTime_1.Location = new System.Drawing.Point(909, 42);
            this.udQBTime_1.Name = "udQBTime_1";
            this.udQBTime_1.Size = new System.Drawing.Size(100, 31);
            this.udQBTime_1.TabIndex = 3;
            this.udQBTime_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udQBTime_1.ValueChanged += new System.EventHandler(this.HV_ValueChanged);
            this.udQBTime_1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udQBTime_1.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // chkQuickBreak_1_1
            // 
            this.chkQuickBreak_1_1.AutoSize = true;
            this.chkQuickBreak_1_1.Location = new System.Drawing.Point(5, 45);
            this.chkQuickBreak_1_1.Name = "chkQuickBreak_1_1";
            this.chkQuickBreak_1_1.Size = new System.Drawing.Size(203, 28);
            this.chkQuickBreak_1_1.TabIndex = 5;
            this.chkQuickBreak_1_1.Text = "与上级配合 配合系数";
            this.chkQuickBreak_1_1.UseVisualStyleBackColor = true;
            this.chkQuickBreak_1_1.CheckedChanged += new System.EventHandler(this.chkQuickBreak_1_1_CheckedChanged);
            // 
            // chkQuickBreak_1_3
            // 
            this.chkQuickBreak_1_3.AutoSize = true;
            this.chkQuickBreak_1_3.Location = new System.Drawing.Point(5, 82);
            this.chkQuickBreak_1_3.Name = "chkQuickBreak_1_3";
            this.chkQuickBreak_1_3.Size = new System.Drawing.Size(203, 28);
            this.chkQuickBreak_1_3.TabIndex = 9;
            this.chkQuickBreak_1_3.Text = "灵敏度校验 最小标准";
            this.chkQuickBreak_1_3.UseVisualStyleBackColor = true;
            this.chkQuickBreak_1_3.CheckedChanged += new System.EventHandler(this.chkQuickBreak_1_3_CheckedChanged);
            // 
            // chkQuickBreak_1_2
            // 
            this.chkQuickBreak_1_2.AutoSize = true;
            this.chkQuickBreak_1_2.Location = new System.Drawing.Point(5, 119);
            this.chkQuickBreak_1_2.Name = "chkQuickBreak_1_2";
            this.chkQuickBreak_1_2.Size = new System.Drawing.Size(204, 28);
            this.chkQuickBreak_1_2.TabIndex = 13;
            this.chkQuickBreak_1_2.Text = "最小保护范围占比/%";
            this.chkQuickBreak_1_2.UseVisualStyleBackColor = true;
            this.chkQuickBreak_1_2.CheckedChanged += new System.EventHandler(this.chkQuickBreak_1_2_CheckedChanged);
            // 
            // chkQuickBreak_1
            // 
            this.chkQuickBreak_1.AutoSize = true;
            this.chkQuickBreak_1.Location = new System.Drawing.Point(5, 8);
            this.chkQuickBreak_1.Name = "chkQuickBreak_1";
            this.chkQuickBreak_1.Size = new System.Drawing.Size(149, 28);
            this.chkQuickBreak_1.TabIndex = 0;
            this.chkQuickBreak_1.Text = "速断 可靠系数";
            this.chkQuickBreak_1.UseVisualStyleBackColor = true;
            this.chkQuickBreak_1.CheckedChanged += new System.EventHandler(this.chkQuickBreak_1_CheckedChanged);
            // 
            // txtQBResult_2
            // 
            this.txtQBResult_2.Location = new System.Drawing.Point(909, 79);
            this.txtQBResult_2.Name = "txtQBResult_2";
            this.txtQBResult_2.ReadOnly = true;
            this.txtQBResult_2.Size = new System.Drawing.Size(100, 31);
            this.txtQBResult_2.TabIndex = 12;
            this.txtQBResult_2.TabStop = false;
            this.txtQBResult_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtQBResult_1
            // 
            this.txtQBResult_1.Location = new System.Drawing.Point(909, 116);
            this.txtQBResult_1.Name = "txtQBResult_1";
            this.txtQBResult_1.ReadOnly = true;
            this.txtQBResult_1.Size = new System.Drawing.Size(100, 31);
            this.txtQBResult_1.TabIndex = 16;
            this.txtQBResult_1.TabStop = false;
            this.txtQBResult_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Enabled = false;
            this.label22.Location = new System.Drawing.Point(687, 8);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(219, 24);
            this.label22.TabIndex = 320;
            this.label22.Text = "整定值/对应一次侧定值/A";
            // 
            // ntxtKM
            // 
            this.ntxtKM.Location = new System.Drawing.Point(548, 79);
            this.ntxtKM.Name = "ntxtKM";
            this.ntxtKM.ReadOnly = true;
            this.ntxtKM.Size = new System.Drawing.Size(100, 31);
            this.ntxtKM.TabIndex = 11;
            this.ntxtKM.TabStop = false;
            this.ntxtKM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtQBKm_1
            // 
            this.txtQBKm_1.Location = new System.Drawing.Point(548, 116);
            this.txtQBKm_1.Name = "txtQBKm_1";
            this.txtQBKm_1.ReadOnly = true;
            this.txtQBKm_1.Size = new System.Drawing.Size(100, 31);
            this.txtQBKm_1.TabIndex = 15;
            this.txtQBKm_1.TabStop = false;
            this.txtQBKm_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtQBIdz_1
            // 
            this.txtQBIdz_1.Enabled = false;
            this.txtQBIdz_1.Location = new System.Drawing.Point(959, 5);
            this.txtQBIdz_1.Name = "txtQBIdz_1";
            this.txtQBIdz_1.ReadOnly = true;
            this.txtQBIdz_1.Size = new System.Drawing.Size(50, 31);
            this.txtQBIdz_1.TabIndex = 4;
            this.txtQBIdz_1.TabStop = false;
            this.txtQBIdz_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Enabled = false;
            this.label20.Location = new System.Drawing.Point(330, 45);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(157, 24);
            this.label20.TabIndex = 327;
            this.label20.Text = "上级一次侧定值/A";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Enabled = false;
            this.label18.Location = new System.Drawing.Point(330, 8);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(85, 24);
            this.label18.TabIndex = 327;
            this.label18.Text = "计算值/A";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Enabled = false;
            this.label16.Location = new System.Drawing.Point(687, 45);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(62, 24);
            this.label16.TabIndex = 332;
            this.label16.Text = "时限/s";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(687, 82);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(82, 24);
            this.label32.TabIndex = 335;
            this.label32.Text = "校验结果";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Enabled = false;
            this.label29.Location = new System.Drawing.Point(330, 82);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(64, 24);
            this.label29.TabIndex = 335;
            this.label29.Text = "灵敏度";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Enabled = false;
            this.label27.Location = new System.Drawing.Point(687, 119);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(82, 24);
            this.label27.TabIndex = 335;
            this.label27.Text = "校验结果";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Enabled = false;
            this.label11.Location = new System.Drawing.Point(330, 119);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(153, 24);
            this.label11.TabIndex = 335;
            this.label11.Text = "最小线路长度/km";
            // 
            // udQBK_1
            // 
            this.udQBK_1.DecimalPlaces = 2;
            this.udQBK_1.Enabled = false;
            this.udQBK_1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udQBK_1.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.udQBK_1.Location = new System.Drawing.Point(217, 5);
            this.udQBK_1.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.udQBK_1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udQBK_1.Name = "udQBK_1";
            this.udQBK_1.Size = new System.Drawing.Size(100, 31);
            this.udQBK_1.TabIndex = 1;
            this.udQBK_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udQBK_1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udQBK_1.ValueChanged += new System.EventHandler(this.HV_ValueChanged);
            this.udQBK_1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udQBK_1.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // txtQBIz_1
            // 
            this.txtQBIz_1.Enabled = false;
            this.txtQBIz_1.Location = new System.Drawing.Point(548, 5);
            this.txtQBIz_1.Name = "txtQBIz_1";
            this.txtQBIz_1.ReadOnly = true;
            this.txtQBIz_1.Size = new System.Drawing.Size(100, 31);
            this.txtQBIz_1.TabIndex = 2;
            this.txtQBIz_1.TabStop = false;
            this.txtQBIz_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQBIz_1.TextChanged += new System.EventHandler(this.txtQBIz_1_TextChanged);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.label33);
            this.tabPage4.Controls.Add(this.txtOLIdz2);
            this.tabPage4.Controls.Add(this.chkOverload);
            this.tabPage4.Controls.Add(this.txtOLIz);
            this.tabPage4.Controls.Add(this.label30);
            this.tabPage4.Controls.Add(this.udOLK);
            this.tabPage4.Controls.Add(this.label2);
            this.tabPage4.Controls.Add(this.txtOLIdz);
            this.tabPage4.Controls.Add(this.chkOLTimeLimit);
            this.tabPage4.Controls.Add(this.cmbOLTimeLimit);
            this.tabPage4.Location = new System.Drawing.Point(4, 120);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(1012, 152);
            this.tabPage4.TabIndex = 2;
            this.tabPage4.Text = "过负荷 按躲过正常运行电流计算                    ";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Enabled = false;
            this.label33.Location = new System.Drawing.Point(330, 45);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(157, 24);
            this.label33.TabIndex = 7;
            this.label33.Text = "对应一次侧定值/A";
            // 
            // txtOLIdz2
            // 
            this.txtOLIdz2.AllowNegative = false;
            this.txtOLIdz2.DigitsInGroup = 0;
            this.txtOLIdz2.Flags = 65536;
            this.txtOLIdz2.Location = new System.Drawing.Point(217, 42);
            this.txtOLIdz2.MaxDecimalPlaces = 20;
            this.txtOLIdz2.MaxLength = 13;
            this.txtOLIdz2.MaxWholeDigits = 20;
            this.txtOLIdz2.Name = "txtOLIdz2";
            this.txtOLIdz2.Prefix = "";
            this.txtOLIdz2.RangeMax = 1.7976931348623157E+308D;
            this.txtOLIdz2.RangeMin = -1.7976931348623157E+308D;
            this.txtOLIdz2.Size = new System.Drawing.Size(100, 31);
            this.txtOLIdz2.TabIndex = 2;
            this.txtOLIdz2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOLIdz2.TextChanged += new System.EventHandler(this.Fixed_ValueChanged);
            // 
            // chkOverload
            // 
            this.chkOverload.AutoSize = true;
            this.chkOverload.Location = new System.Drawing.Point(5, 8);
            this.chkOverload.Name = "chkOverload";
            this.chkOverload.Size = new System.Drawing.Size(167, 28);
            this.chkOverload.TabIndex = 0;
            this.chkOverload.Text = "过负荷 可靠系数";
            this.chkOverload.UseVisualStyleBackColor = true;
            this.chkOverload.CheckedChanged += new System.EventHandler(this.chkOverload_CheckedChanged);
            // 
            // txtOLIz
            // 
            this.txtOLIz.AllowNegative = true;
            this.txtOLIz.DigitsInGroup = 0;
            this.txtOLIz.Enabled = false;
            this.txtOLIz.Flags = 0;
            this.txtOLIz.Location = new System.Drawing.Point(548, 6);
            this.txtOLIz.MaxDecimalPlaces = 20;
            this.txtOLIz.MaxWholeDigits = 20;
            this.txtOLIz.Name = "txtOLIz";
            this.txtOLIz.Prefix = "";
            this.txtOLIz.RangeMax = 1.7976931348623157E+308D;
            this.txtOLIz.RangeMin = -1.7976931348623157E+308D;
            this.txtOLIz.ReadOnly = true;
            this.txtOLIz.Size = new System.Drawing.Size(100, 31);
            this.txtOLIz.TabIndex = 6;
            this.txtOLIz.TabStop = false;
            this.txtOLIz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOLIz.TextChanged += new System.EventHandler(this.txtOLIz_TextChanged);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Enabled = false;
            this.label30.Location = new System.Drawing.Point(330, 9);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(85, 24);
            this.label30.TabIndex = 5;
            this.label30.Text = "计算值/A";
            // 
            // udOLK
            // 
            this.udOLK.DecimalPlaces = 2;
            this.udOLK.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udOLK.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.udOLK.Location = new System.Drawing.Point(217, 6);
            this.udOLK.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.udOLK.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udOLK.Name = "udOLK";
            this.udOLK.Size = new System.Drawing.Size(100, 31);
            this.udOLK.TabIndex = 1;
            this.udOLK.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udOLK.Value = new decimal(new int[] {
            13,
            0,
            0,
            65536});
            this.udOLK.ValueChanged += new System.EventHandler(this.HV_ValueChanged);
            this.udOLK.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udOLK.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Enabled = false;
            this.label2.Location = new System.Drawing.Point(2, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(85, 24);
            this.label2.TabIndex = 7;
            this.label2.Text = "整定值/A";
            // 
            // txtOLIdz
            // 
            this.txtOLIdz.Enabled = false;
            this.txtOLIdz.Location = new System.Drawing.Point(548, 42);
            this.txtOLIdz.Name = "txtOLIdz";
            this.txtOLIdz.ReadOnly = true;
            this.txtOLIdz.Size = new System.Drawing.Size(100, 31);
            this.txtOLIdz.TabIndex = 9;
            this.txtOLIdz.TabStop = false;
            this.txtOLIdz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chkOLTimeLimit
            // 
            this.chkOLTimeLimit.AutoSize = true;
            this.chkOLTimeLimit.Enabled = false;
            this.chkOLTimeLimit.Location = new System.Drawing.Point(691, 41);
            this.chkOLTimeLimit.Name = "chkOLTimeLimit";
            this.chkOLTimeLimit.Size = new System.Drawing.Size(108, 28);
            this.chkOLTimeLimit.TabIndex = 3;
            this.chkOLTimeLimit.Text = "时限特性";
            this.chkOLTimeLimit.UseVisualStyleBackColor = true;
            this.chkOLTimeLimit.CheckedChanged += new System.EventHandler(this.chkOLTimeLimit_CheckedChanged);
            // 
            // cmbOLTimeLimit
            // 
            this.cmbOLTimeLimit.FormattingEnabled = true;
            this.cmbOLTimeLimit.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbOLTimeLimit.Items.AddRange(new object[] {
            "反时限",
            "定时限9s",
            "定时限15s",
            "报警"});
            this.cmbOLTimeLimit.Location = new System.Drawing.Point(909, 37);
            this.cmbOLTimeLimit.Name = "cmbOLTimeLimit";
            this.cmbOLTimeLimit.Size = new System.Drawing.Size(100, 32);
            this.cmbOLTimeLimit.TabIndex = 4;
            this.cmbOLTimeLimit.SelectedIndexChanged += new System.EventHandler(this.HV_ValueChanged);
            this.cmbOLTimeLimit.TextChanged += new System.EventHandler(this.HV_ValueChanged);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.cmbDrdl);
            this.tabPage5.Controls.Add(this.udTime_Dan);
            this.tabPage5.Controls.Add(this.ndKM);
            this.tabPage5.Controls.Add(this.udK);
            this.tabPage5.Controls.Add(this.txtIcs);
            this.tabPage5.Controls.Add(this.txtIdz);
            this.tabPage5.Controls.Add(this.txtIc0);
            this.tabPage5.Controls.Add(this.txtLine);
            this.tabPage5.Controls.Add(this.txtKi0);
            this.tabPage5.Controls.Add(this.label59);
            this.tabPage5.Controls.Add(this.label58);
            this.tabPage5.Controls.Add(this.txtOneIdz);
            this.tabPage5.Controls.Add(this.txtResult_Dan);
            this.tabPage5.Controls.Add(this.txtKM);
            this.tabPage5.Controls.Add(this.label53);
            this.tabPage5.Controls.Add(this.label55);
            this.tabPage5.Controls.Add(this.label51);
            this.tabPage5.Controls.Add(this.label46);
            this.tabPage5.Controls.Add(this.txtIz);
            this.tabPage5.Controls.Add(this.label47);
            this.tabPage5.Controls.Add(this.label60);
            this.tabPage5.Controls.Add(this.label36);
            this.tabPage5.Controls.Add(this.label121);
            this.tabPage5.Controls.Add(this.label116);
            this.tabPage5.Controls.Add(this.cbJieDi);
            this.tabPage5.Location = new System.Drawing.Point(4, 120);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(1012, 152);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = " 单相接地 ";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // cmbDrdl
            // 
            this.cmbDrdl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDrdl.DropDownWidth = 80;
            this.cmbDrdl.FormattingEnabled = true;
            this.cmbDrdl.Location = new System.Drawing.Point(418, 8);
            this.cmbDrdl.Name = "cmbDrdl";
            this.cmbDrdl.Size = new System.Drawing.Size(230, 32);
            this.cmbDrdl.TabIndex = 2;
            this.cmbDrdl.SelectedIndexChanged += new System.EventHandler(this.cmbDrdl_SelectedIndexChanged);
            // 
            // udTime_Dan
            // 
            this.udTime_Dan.DecimalPlaces = 2;
            this.udTime_Dan.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udTime_Dan.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.udTime_Dan.Location = new System.Drawing.Point(909, 117);
            this.udTime_Dan.Name = "udTime_Dan";
            this.udTime_Dan.Size = new System.Drawing.Size(100, 31);
            this.udTime_Dan.TabIndex = 8;
            this.udTime_Dan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udTime_Dan.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udTime_Dan.ValueChanged += new System.EventHandler(this.HV_ValueChanged);
            // 
            // ndKM
            // 
            this.ndKM.DecimalPlaces = 2;
            this.ndKM.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.ndKM.Location = new System.Drawing.Point(548, 82);
            this.ndKM.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.ndKM.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ndKM.Name = "ndKM";
            this.ndKM.Size = new System.Drawing.Size(100, 31);
            this.ndKM.TabIndex = 6;
            this.ndKM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ndKM.Value = new decimal(new int[] {
            125,
            0,
            0,
            131072});
            this.ndKM.ValueChanged += new System.EventHandler(this.HV_ValueChanged);
            // 
            // udK
            // 
            this.udK.DecimalPlaces = 1;
            this.udK.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.udK.Location = new System.Drawing.Point(217, 45);
            this.udK.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.udK.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udK.Name = "udK";
            this.udK.Size = new System.Drawing.Size(100, 31);
            this.udK.TabIndex = 3;
            this.udK.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udK.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.udK.ValueChanged += new System.EventHandler(this.HV_ValueChanged);
            // 
            // txtIcs
            // 
            this.txtIcs.AllowNegative = false;
            this.txtIcs.DigitsInGroup = 0;
            this.txtIcs.Flags = 65536;
            this.txtIcs.Location = new System.Drawing.Point(217, 82);
            this.txtIcs.MaxDecimalPlaces = 20;
            this.txtIcs.MaxLength = 13;
            this.txtIcs.MaxWholeDigits = 20;
            this.txtIcs.Name = "txtIcs";
            this.txtIcs.Prefix = "";
            this.txtIcs.RangeMax = 1.7976931348623157E+308D;
            this.txtIcs.RangeMin = -1.7976931348623157E+308D;
            this.txtIcs.Size = new System.Drawing.Size(100, 31);
            this.txtIcs.TabIndex = 5;
            this.txtIcs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtIcs.TextChanged += new System.EventHandler(this.HV_ValueChanged);
            // 
            // txtIdz
            // 
            this.txtIdz.AllowNegative = false;
            this.txtIdz.DigitsInGroup = 0;
            this.txtIdz.Flags = 65536;
            this.txtIdz.Location = new System.Drawing.Point(909, 80);
            this.txtIdz.MaxDecimalPlaces = 20;
            this.txtIdz.MaxLength = 13;
            this.txtIdz.MaxWholeDigits = 20;
            this.txtIdz.Name = "txtIdz";
            this.txtIdz.Prefix = "";
            this.txtIdz.RangeMax = 1.7976931348623157E+308D;
            this.txtIdz.RangeMin = -1.7976931348623157E+308D;
            this.txtIdz.Size = new System.Drawing.Size(50, 31);
            this.txtIdz.TabIndex = 7;
            this.txtIdz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtIdz.TextChanged += new System.EventHandler(this.HV_ValueChanged);
            // 
            // txtIc0
            // 
            this.txtIc0.AllowNegative = false;
            this.txtIc0.DigitsInGroup = 0;
            this.txtIc0.Flags = 65536;
            this.txtIc0.Location = new System.Drawing.Point(909, 6);
            this.txtIc0.MaxDecimalPlaces = 20;
            this.txtIc0.MaxLength = 13;
            this.txtIc0.MaxWholeDigits = 20;
            this.txtIc0.Name = "txtIc0";
            this.txtIc0.Prefix = "";
            this.txtIc0.RangeMax = 1.7976931348623157E+308D;
            this.txtIc0.RangeMin = -1.7976931348623157E+308D;
            this.txtIc0.ReadOnly = true;
            this.txtIc0.Size = new System.Drawing.Size(100, 31);
            this.txtIc0.TabIndex = 3;
            this.txtIc0.TabStop = false;
            this.txtIc0.Text = "1.5";
            this.txtIc0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtIc0.TextChanged += new System.EventHandler(this.HV_ValueChanged);
            // 
            // txtLine
            // 
            this.txtLine.AllowNegative = false;
            this.txtLine.DigitsInGroup = 0;
            this.txtLine.Flags = 65536;
            this.txtLine.Location = new System.Drawing.Point(548, 45);
            this.txtLine.MaxDecimalPlaces = 20;
            this.txtLine.MaxLength = 13;
            this.txtLine.MaxWholeDigits = 20;
            this.txtLine.Name = "txtLine";
            this.txtLine.Prefix = "";
            this.txtLine.RangeMax = 1.7976931348623157E+308D;
            this.txtLine.RangeMin = -1.7976931348623157E+308D;
            this.txtLine.Size = new System.Drawing.Size(100, 31);
            this.txtLine.TabIndex = 4;
            this.txtLine.Text = "1";
            this.txtLine.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLine.TextChanged += new System.EventHandler(this.HV_ValueChanged);
            // 
            // txtKi0
            // 
            this.txtKi0.AllowNegative = false;
            this.txtKi0.DigitsInGroup = 0;
            this.txtKi0.Flags = 65536;
            this.txtKi0.Location = new System.Drawing.Point(217, 8);
            this.txtKi0.MaxDecimalPlaces = 20;
            this.txtKi0.MaxLength = 13;
            this.txtKi0.MaxWholeDigits = 20;
            this.txtKi0.Name = "txtKi0";
            this.txtKi0.Prefix = "";
            this.txtKi0.RangeMax = 1.7976931348623157E+308D;
            this.txtKi0.RangeMin = -1.7976931348623157E+308D;
            this.txtKi0.Size = new System.Drawing.Size(100, 31);
            this.txtKi0.TabIndex = 1;
            this.txtKi0.Text = "1";
            this.txtKi0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtKi0.TextChanged += new System.EventHandler(this.HV_ValueChanged);
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Enabled = false;
            this.label59.Location = new System.Drawing.Point(330, 122);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(82, 24);
            this.label59.TabIndex = 421;
            this.label59.Text = "校验结果";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Enabled = false;
            this.label58.Location = new System.Drawing.Point(687, 83);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(219, 24);
            this.label58.TabIndex = 420;
            this.label58.Text = "整定值/对应一次侧定值/A";
            // 
            // txtOneIdz
            // 
            this.txtOneIdz.Location = new System.Drawing.Point(959, 80);
            this.txtOneIdz.Name = "txtOneIdz";
            this.txtOneIdz.ReadOnly = true;
            this.txtOneIdz.Size = new System.Drawing.Size(50, 31);
            this.txtOneIdz.TabIndex = 418;
            this.txtOneIdz.TabStop = false;
            this.txtOneIdz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtResult_Dan
            // 
            this.txtResult_Dan.Location = new System.Drawing.Point(548, 119);
            this.txtResult_Dan.Name = "txtResult_Dan";
            this.txtResult_Dan.ReadOnly = true;
            this.txtResult_Dan.Size = new System.Drawing.Size(100, 31);
            this.txtResult_Dan.TabIndex = 415;
            this.txtResult_Dan.TabStop = false;
            this.txtResult_Dan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtKM
            // 
            this.txtKM.Location = new System.Drawing.Point(217, 119);
            this.txtKM.Name = "txtKM";
            this.txtKM.ReadOnly = true;
            this.txtKM.Size = new System.Drawing.Size(100, 31);
            this.txtKM.TabIndex = 414;
            this.txtKM.TabStop = false;
            this.txtKM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Enabled = false;
            this.label53.Location = new System.Drawing.Point(2, 120);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(64, 24);
            this.label53.TabIndex = 413;
            this.label53.Text = "灵敏度";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Enabled = false;
            this.label55.Location = new System.Drawing.Point(330, 85);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(100, 24);
            this.label55.TabIndex = 412;
            this.label55.Text = "最小灵敏度";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Enabled = false;
            this.label51.Location = new System.Drawing.Point(687, 120);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(62, 24);
            this.label51.TabIndex = 410;
            this.label51.Text = "时限/s";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Enabled = false;
            this.label46.Location = new System.Drawing.Point(2, 83);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(175, 24);
            this.label46.TabIndex = 408;
            this.label46.Text = "高压系统电容电流/A";
            // 
            // txtIz
            // 
            this.txtIz.Location = new System.Drawing.Point(909, 43);
            this.txtIz.Name = "txtIz";
            this.txtIz.ReadOnly = true;
            this.txtIz.Size = new System.Drawing.Size(100, 31);
            this.txtIz.TabIndex = 407;
            this.txtIz.TabStop = false;
            this.txtIz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtIz.TextChanged += new System.EventHandler(this.txtIz_TextChanged);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Enabled = false;
            this.label47.Location = new System.Drawing.Point(687, 45);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(85, 24);
            this.label47.TabIndex = 406;
            this.label47.Text = "计算值/A";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Enabled = false;
            this.label60.Location = new System.Drawing.Point(687, 9);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(192, 24);
            this.label60.TabIndex = 403;
            this.label60.Text = "每公里电容电流/A/km";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Enabled = false;
            this.label36.Location = new System.Drawing.Point(330, 11);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(82, 24);
            this.label36.TabIndex = 400;
            this.label36.Text = "线路类型";
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.Enabled = false;
            this.label121.Location = new System.Drawing.Point(330, 47);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(153, 24);
            this.label121.TabIndex = 400;
            this.label121.Text = "保护线路长度/km";
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Enabled = false;
            this.label116.Location = new System.Drawing.Point(2, 46);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(82, 24);
            this.label116.TabIndex = 399;
            this.label116.Text = "可靠系数";
            // 
            // cbJieDi
            // 
            this.cbJieDi.AutoSize = true;
            this.cbJieDi.Location = new System.Drawing.Point(6, 11);
            this.cbJieDi.Name = "cbJieDi";
            this.cbJieDi.Size = new System.Drawing.Size(207, 28);
            this.cbJieDi.TabIndex = 0;
            this.cbJieDi.Text = "单相接地 零序CT变比";
            this.cbJieDi.UseVisualStyleBackColor = true;
            this.cbJieDi.CheckedChanged += new System.EventHandler(this.cbJieDi_CheckedChanged);
            // 
            // txtResult
            // 
            this.txtResult.Location = new System.Drawing.Point(94, 150);
            this.txtResult.Multiline = true;
            this.txtResult.Name = "txtResult";
            this.txtResult.ReadOnly = true;
            this.txtResult.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtResult.Size = new System.Drawing.Size(919, 53);
            this.txtResult.TabIndex = 375;
            this.txtResult.TabStop = false;
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(6, 158);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(82, 24);
            this.label85.TabIndex = 374;
            this.label85.Text = "整定结论";
            // 
            // txtGKIeb
            // 
            this.txtGKIeb.Location = new System.Drawing.Point(913, 4);
            this.txtGKIeb.Name = "txtGKIeb";
            this.txtGKIeb.ReadOnly = true;
            this.txtGKIeb.Size = new System.Drawing.Size(100, 31);
            this.txtGKIeb.TabIndex = 373;
            this.txtGKIeb.TabStop = false;
            this.txtGKIeb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGKIeb.TextChanged += new System.EventHandler(this.txtGKIeb_TextChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(691, 9);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(139, 24);
            this.label13.TabIndex = 372;
            this.label13.Text = "开关额定电流/A";
            // 
            // txtOLIc
            // 
            this.txtOLIc.AllowNegative = true;
            this.txtOLIc.DigitsInGroup = 0;
            this.txtOLIc.Flags = 0;
            this.txtOLIc.Location = new System.Drawing.Point(221, 76);
            this.txtOLIc.MaxDecimalPlaces = 20;
            this.txtOLIc.MaxWholeDigits = 20;
            this.txtOLIc.Name = "txtOLIc";
            this.txtOLIc.Prefix = "";
            this.txtOLIc.RangeMax = 1.7976931348623157E+308D;
            this.txtOLIc.RangeMin = -1.7976931348623157E+308D;
            this.txtOLIc.ReadOnly = true;
            this.txtOLIc.Size = new System.Drawing.Size(100, 31);
            this.txtOLIc.TabIndex = 3;
            this.txtOLIc.TabStop = false;
            this.txtOLIc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // udKf
            // 
            this.udKf.DecimalPlaces = 2;
            this.udKf.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.udKf.Location = new System.Drawing.Point(552, 114);
            this.udKf.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.udKf.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udKf.Name = "udKf";
            this.udKf.Size = new System.Drawing.Size(100, 31);
            this.udKf.TabIndex = 9;
            this.udKf.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udKf.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udKf.ValueChanged += new System.EventHandler(this.HV_ValueChanged);
            this.udKf.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udKf.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // cmbKj
            // 
            this.cmbKj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKj.FormattingEnabled = true;
            this.cmbKj.Items.AddRange(new object[] {
            "1",
            "√3"});
            this.cmbKj.Location = new System.Drawing.Point(913, 115);
            this.cmbKj.Name = "cmbKj";
            this.cmbKj.Size = new System.Drawing.Size(100, 32);
            this.cmbKj.TabIndex = 10;
            this.cmbKj.SelectedIndexChanged += new System.EventHandler(this.HV_ValueChanged);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(6, 83);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(139, 24);
            this.label37.TabIndex = 2;
            this.label37.Text = "持续工作电流/A";
            // 
            // udnq
            // 
            this.udnq.DecimalPlaces = 2;
            this.udnq.Location = new System.Drawing.Point(552, 77);
            this.udnq.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.udnq.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udnq.Name = "udnq";
            this.udnq.Size = new System.Drawing.Size(100, 31);
            this.udnq.TabIndex = 5;
            this.udnq.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udnq.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.udnq.ValueChanged += new System.EventHandler(this.Main_ValueChanged);
            this.udnq.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udnq.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("微软雅黑", 7.5F);
            this.label15.Location = new System.Drawing.Point(6, 120);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(189, 20);
            this.label15.TabIndex = 8;
            this.label15.Text = "电流互感器变比或整定基数";
            // 
            // udcosfd
            // 
            this.udcosfd.DecimalPlaces = 2;
            this.udcosfd.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.udcosfd.Location = new System.Drawing.Point(552, 40);
            this.udcosfd.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udcosfd.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udcosfd.Name = "udcosfd";
            this.udcosfd.Size = new System.Drawing.Size(100, 31);
            this.udcosfd.TabIndex = 4;
            this.udcosfd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udcosfd.Value = new decimal(new int[] {
            85,
            0,
            0,
            131072});
            this.udcosfd.ValueChanged += new System.EventHandler(this.Main_ValueChanged);
            this.udcosfd.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udcosfd.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // udKx
            // 
            this.udKx.DecimalPlaces = 4;
            this.udKx.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.udKx.Location = new System.Drawing.Point(913, 78);
            this.udKx.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udKx.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udKx.Name = "udKx";
            this.udKx.Size = new System.Drawing.Size(100, 31);
            this.udKx.TabIndex = 7;
            this.udKx.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udKx.Value = new decimal(new int[] {
            65,
            0,
            0,
            131072});
            this.udKx.ValueChanged += new System.EventHandler(this.Main_ValueChanged);
            this.udKx.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udKx.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // cmbKx
            // 
            this.cmbKx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKx.FormattingEnabled = true;
            this.cmbKx.Items.AddRange(new object[] {
            "手动输入",
            "综合机械化",
            "一般机械化"});
            this.cmbKx.Location = new System.Drawing.Point(913, 41);
            this.cmbKx.Name = "cmbKx";
            this.cmbKx.Size = new System.Drawing.Size(100, 32);
            this.cmbKx.TabIndex = 6;
            this.cmbKx.SelectedIndexChanged += new System.EventHandler(this.cmbKx_SelectedIndexChanged);
            // 
            // udcosf
            // 
            this.udcosf.DecimalPlaces = 2;
            this.udcosf.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udcosf.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.udcosf.Location = new System.Drawing.Point(221, 39);
            this.udcosf.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udcosf.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udcosf.Name = "udcosf";
            this.udcosf.Size = new System.Drawing.Size(100, 31);
            this.udcosf.TabIndex = 3;
            this.udcosf.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udcosf.Value = new decimal(new int[] {
            7,
            0,
            0,
            65536});
            this.udcosf.ValueChanged += new System.EventHandler(this.Main_ValueChanged);
            this.udcosf.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udcosf.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(691, 120);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(82, 24);
            this.label39.TabIndex = 7;
            this.label39.Text = "接线系数";
            // 
            // txtPes
            // 
            this.txtPes.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtPes.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.txtPes.DropDownWidth = 100;
            this.txtPes.FormattingEnabled = true;
            this.txtPes.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPes.Location = new System.Drawing.Point(221, 2);
            this.txtPes.Name = "txtPes";
            this.txtPes.Size = new System.Drawing.Size(100, 32);
            this.txtPes.TabIndex = 0;
            this.txtPes.SelectedIndexChanged += new System.EventHandler(this.txtPes_SelectedIndexChanged);
            this.txtPes.TextChanged += new System.EventHandler(this.txtPes_TextChanged);
            this.txtPes.Validating += new System.ComponentModel.CancelEventHandler(this.txtPesPed_Validating);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(334, 116);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(82, 24);
            this.label38.TabIndex = 10;
            this.label38.Text = "返回系数";
            // 
            // txtPed
            // 
            this.txtPed.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtPed.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.txtPed.DropDownWidth = 100;
            this.txtPed.FormattingEnabled = true;
            this.txtPed.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPed.Location = new System.Drawing.Point(552, 3);
            this.txtPed.Name = "txtPed";
            this.txtPed.Size = new System.Drawing.Size(100, 32);
            this.txtPed.TabIndex = 2;
            this.txtPed.SelectedIndexChanged += new System.EventHandler(this.txtPed_SelectedIndexChanged);
            this.txtPed.TextChanged += new System.EventHandler(this.txtPed_TextChanged);
            this.txtPed.Validating += new System.ComponentModel.CancelEventHandler(this.txtPesPed_Validating);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(6, 46);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(154, 24);
            this.label28.TabIndex = 8;
            this.label28.Text = "加权平均功率因数";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(334, 79);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(154, 24);
            this.label31.TabIndex = 18;
            this.label31.Text = "最大启动电流倍数";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(136, 24);
            this.label7.TabIndex = 0;
            this.label7.Text = "负荷总功率/kW";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(691, 46);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(82, 24);
            this.label14.TabIndex = 5;
            this.label14.Text = "需用系数";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(334, 5);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(154, 24);
            this.label8.TabIndex = 3;
            this.label8.Text = "最大负荷功率/kW";
            // 
            // btnPe
            // 
            this.btnPe.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnPe.Enabled = false;
            this.btnPe.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.btnPe.Location = new System.Drawing.Point(307, 3);
            this.btnPe.Name = "btnPe";
            this.btnPe.Size = new System.Drawing.Size(21, 21);
            this.btnPe.TabIndex = 1;
            this.btnPe.Text = "…";
            this.btnPe.UseVisualStyleBackColor = true;
            this.btnPe.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(334, 42);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(154, 24);
            this.label10.TabIndex = 16;
            this.label10.Text = "最大负荷功率因数";
            // 
            // btnUpdate
            // 
            this.btnUpdate.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnUpdate.Location = new System.Drawing.Point(291, 4);
            this.btnUpdate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(42, 28);
            this.btnUpdate.TabIndex = 376;
            this.btnUpdate.Text = "更新";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnClear
            // 
            this.btnClear.AutoSize = true;
            this.btnClear.Location = new System.Drawing.Point(732, 0);
            this.btnClear.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(100, 34);
            this.btnClear.TabIndex = 26;
            this.btnClear.Text = "清空(&Q)";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnQuit
            // 
            this.btnQuit.AutoSize = true;
            this.btnQuit.Location = new System.Drawing.Point(912, 0);
            this.btnQuit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Size = new System.Drawing.Size(100, 34);
            this.btnQuit.TabIndex = 27;
            this.btnQuit.Text = "退出(&X)";
            this.btnQuit.UseVisualStyleBackColor = true;
            this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
            // 
            // btnCreate
            // 
            this.btnCreate.AutoSize = true;
            this.btnCreate.Location = new System.Drawing.Point(552, 0);
            this.btnCreate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new System.Drawing.Size(100, 34);
            this.btnCreate.TabIndex = 25;
            this.btnCreate.Text = "说明书(&R)";
            this.btnCreate.UseVisualStyleBackColor = true;
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // btnDel
            // 
            this.btnDel.AutoSize = true;
            this.btnDel.Location = new System.Drawing.Point(366, 0);
            this.btnDel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(100, 34);
            this.btnDel.TabIndex = 24;
            this.btnDel.Text = "删除(&D)";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.AutoSize = true;
            this.btnEdit.Location = new System.Drawing.Point(185, 0);
            this.btnEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(100, 34);
            this.btnEdit.TabIndex = 23;
            this.btnEdit.Text = "修改(&E)";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.AutoSize = true;
            this.btnAdd.Location = new System.Drawing.Point(4, 0);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(100, 34);
            this.btnAdd.TabIndex = 22;
            this.btnAdd.Text = "添加(&A)";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // panelLUU
            // 
            this.panelLUU.Controls.Add(this.cmbLocation);
            this.panelLUU.Controls.Add(this.cmbCompany);
            this.panelLUU.Controls.Add(this.cmbUse);
            this.panelLUU.Controls.Add(this.label6);
            this.panelLUU.Controls.Add(this.label5);
            this.panelLUU.Controls.Add(this.label4);
            this.panelLUU.Location = new System.Drawing.Point(16, 43);
            this.panelLUU.Name = "panelLUU";
            this.panelLUU.Size = new System.Drawing.Size(1009, 33);
            this.panelLUU.TabIndex = 5;
            // 
            // cmbLocation
            // 
            this.cmbLocation.FormattingEnabled = true;
            this.cmbLocation.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbLocation.Location = new System.Drawing.Point(58, 0);
            this.cmbLocation.Name = "cmbLocation";
            this.cmbLocation.Size = new System.Drawing.Size(259, 32);
            this.cmbLocation.TabIndex = 0;
            // 
            // cmbCompany
            // 
            this.cmbCompany.FormattingEnabled = true;
            this.cmbCompany.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbCompany.Location = new System.Drawing.Point(743, 1);
            this.cmbCompany.Name = "cmbCompany";
            this.cmbCompany.Size = new System.Drawing.Size(266, 32);
            this.cmbCompany.TabIndex = 2;
            // 
            // cmbUse
            // 
            this.cmbUse.FormattingEnabled = true;
            this.cmbUse.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbUse.Location = new System.Drawing.Point(386, 0);
            this.cmbUse.Name = "cmbUse";
            this.cmbUse.Size = new System.Drawing.Size(262, 32);
            this.cmbUse.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(687, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 24);
            this.label6.TabIndex = 4;
            this.label6.Text = "单位:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(330, 5);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(50, 24);
            this.label5.TabIndex = 2;
            this.label5.Text = "用途:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(2, 4);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 24);
            this.label4.TabIndex = 0;
            this.label4.Text = "位置:";
            // 
            // gbxCurrent
            // 
            this.gbxCurrent.Controls.Add(this.panel1);
            this.gbxCurrent.Controls.Add(this.panel3);
            this.gbxCurrent.Location = new System.Drawing.Point(1058, 4);
            this.gbxCurrent.Name = "gbxCurrent";
            this.gbxCurrent.Size = new System.Drawing.Size(463, 603);
            this.gbxCurrent.TabIndex = 7;
            this.gbxCurrent.TabStop = false;
            this.gbxCurrent.Text = "短路电流计算";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.btnCF);
            this.panel1.Controls.Add(this.label61);
            this.panel1.Controls.Add(this.btnAddHV);
            this.panel1.Controls.Add(this.cmbLineType);
            this.panel1.Controls.Add(this.pnlHVTemplate);
            this.panel1.Controls.Add(this.pnlReactorTemplate);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 151);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(457, 449);
            this.panel1.TabIndex = 1;
            // 
            // btnCF
            // 
            this.btnCF.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnCF.Location = new System.Drawing.Point(378, 10);
            this.btnCF.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCF.Name = "btnCF";
            this.btnCF.Size = new System.Drawing.Size(34, 34);
            this.btnCF.TabIndex = 0;
            this.btnCF.Text = "C";
            this.btnCF.UseVisualStyleBackColor = true;
            this.btnCF.Visible = false;
            this.btnCF.Click += new System.EventHandler(this.btnCF_Click);
            this.btnCF.MouseEnter += new System.EventHandler(this.btnCF_MouseEnter);
            this.btnCF.MouseLeave += new System.EventHandler(this.btnCF_MouseLeave);
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(3, 9);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(368, 24);
            this.label61.TabIndex = 16;
            this.label61.Text = "高压线路(保护装置安装在最后一段线路始端):";
            // 
            // btnAddHV
            // 
            this.btnAddHV.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnAddHV.Location = new System.Drawing.Point(378, 48);
            this.btnAddHV.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAddHV.Name = "btnAddHV";
            this.btnAddHV.Size = new System.Drawing.Size(34, 34);
            this.btnAddHV.TabIndex = 1;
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
            this.cmbLineType.Location = new System.Drawing.Point(5, 46);
            this.cmbLineType.Name = "cmbLineType";
            this.cmbLineType.Size = new System.Drawing.Size(200, 32);
            this.cmbLineType.TabIndex = 0;
            // 
            // pnlHVTemplate
            // 
            this.pnlHVTemplate.BackColor = System.Drawing.SystemColors.Control;
            this.pnlHVTemplate.Controls.Add(this.btnHVDelLine);
            this.pnlHVTemplate.Controls.Add(this.lblHVKM);
            this.pnlHVTemplate.Controls.Add(this.txtHVLineLen);
            this.pnlHVTemplate.Controls.Add(this.chkHVLineParallel);
            this.pnlHVTemplate.Controls.Add(this.cmbHVLine);
            this.pnlHVTemplate.Location = new System.Drawing.Point(2, 130);
            this.pnlHVTemplate.Name = "pnlHVTemplate";
            this.pnlHVTemplate.Size = new System.Drawing.Size(421, 35);
            this.pnlHVTemplate.TabIndex = 3;
            this.pnlHVTemplate.Tag = "";
            this.pnlHVTemplate.Visible = false;
            // 
            // btnHVDelLine
            // 
            this.btnHVDelLine.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnHVDelLine.Location = new System.Drawing.Point(376, 1);
            this.btnHVDelLine.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnHVDelLine.Name = "btnHVDelLine";
            this.btnHVDelLine.Size = new System.Drawing.Size(34, 34);
            this.btnHVDelLine.TabIndex = 4;
            this.btnHVDelLine.Text = "-";
            this.btnHVDelLine.UseVisualStyleBackColor = true;
            this.btnHVDelLine.Visible = false;
            this.btnHVDelLine.Click += new System.EventHandler(this.btnHVDelLine_Click);
            // 
            // lblHVKM
            // 
            this.lblHVKM.AutoSize = true;
            this.lblHVKM.Location = new System.Drawing.Point(275, 7);
            this.lblHVKM.Name = "lblHVKM";
            this.lblHVKM.Size = new System.Drawing.Size(37, 24);
            this.lblHVKM.TabIndex = 2;
            this.lblHVKM.Text = "km";
            this.lblHVKM.Visible = false;
            // 
            // txtHVLineLen
            // 
            this.txtHVLineLen.AllowNegative = false;
            this.txtHVLineLen.DigitsInGroup = 0;
            this.txtHVLineLen.Flags = 65536;
            this.txtHVLineLen.Location = new System.Drawing.Point(209, 2);
            this.txtHVLineLen.MaxDecimalPlaces = 20;
            this.txtHVLineLen.MaxWholeDigits = 20;
            this.txtHVLineLen.Name = "txtHVLineLen";
            this.txtHVLineLen.Prefix = "";
            this.txtHVLineLen.RangeMax = 1.7976931348623157E+308D;
            this.txtHVLineLen.RangeMin = -1.7976931348623157E+308D;
            this.txtHVLineLen.Size = new System.Drawing.Size(60, 31);
            this.txtHVLineLen.TabIndex = 1;
            this.txtHVLineLen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtHVLineLen.Visible = false;
            this.txtHVLineLen.TextChanged += new System.EventHandler(this.txtHVLineLen_TextChanged);
            // 
            // chkHVLineParallel
            // 
            this.chkHVLineParallel.AutoSize = true;
            this.chkHVLineParallel.Location = new System.Drawing.Point(316, 6);
            this.chkHVLineParallel.Name = "chkHVLineParallel";
            this.chkHVLineParallel.Size = new System.Drawing.Size(54, 28);
            this.chkHVLineParallel.TabIndex = 3;
            this.chkHVLineParallel.Text = "并";
            this.chkHVLineParallel.UseVisualStyleBackColor = true;
            this.chkHVLineParallel.Visible = false;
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
            this.cmbHVLine.SelectedIndexChanged += new System.EventHandler(this.cmbHVCategory_SelectedIndexChanged);
            // 
            // pnlReactorTemplate
            // 
            this.pnlReactorTemplate.Controls.Add(this.label12);
            this.pnlReactorTemplate.Controls.Add(this.btnDelReactor);
            this.pnlReactorTemplate.Location = new System.Drawing.Point(2, 84);
            this.pnlReactorTemplate.Name = "pnlReactorTemplate";
            this.pnlReactorTemplate.Size = new System.Drawing.Size(421, 40);
            this.pnlReactorTemplate.TabIndex = 2;
            this.pnlReactorTemplate.Tag = "";
            this.pnlReactorTemplate.Visible = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(0, 7);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(100, 24);
            this.label12.TabIndex = 0;
            this.label12.Text = "限流电抗器";
            // 
            // btnDelReactor
            // 
            this.btnDelReactor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnDelReactor.Location = new System.Drawing.Point(376, 2);
            this.btnDelReactor.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnDelReactor.Name = "btnDelReactor";
            this.btnDelReactor.Size = new System.Drawing.Size(34, 34);
            this.btnDelReactor.TabIndex = 0;
            this.btnDelReactor.Text = "-";
            this.btnDelReactor.UseVisualStyleBackColor = true;
            this.btnDelReactor.Click += new System.EventHandler(this.btnDelReactor_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txtHVI3max2);
            this.panel2.Controls.Add(this.label48);
            this.panel2.Controls.Add(this.cmbHVNextLine);
            this.panel2.Controls.Add(this.label49);
            this.panel2.Controls.Add(this.chkHVNextLineParallel);
            this.panel2.Controls.Add(this.txtHVNextLineLen);
            this.panel2.Enabled = false;
            this.panel2.Location = new System.Drawing.Point(2, 182);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(421, 77);
            this.panel2.TabIndex = 4;
            // 
            // txtHVI3max2
            // 
            this.txtHVI3max2.Location = new System.Drawing.Point(310, 2);
            this.txtHVI3max2.Name = "txtHVI3max2";
            this.txtHVI3max2.ReadOnly = true;
            this.txtHVI3max2.Size = new System.Drawing.Size(100, 31);
            this.txtHVI3max2.TabIndex = 249;
            this.txtHVI3max2.TabStop = false;
            this.txtHVI3max2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(0, 5);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(288, 24);
            this.label48.TabIndex = 248;
            this.label48.Text = "下级开关所保护的线路 末端三相/A";
            // 
            // cmbHVNextLine
            // 
            this.cmbHVNextLine.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHVNextLine.DropDownWidth = 120;
            this.cmbHVNextLine.FormattingEnabled = true;
            this.cmbHVNextLine.Items.AddRange(new object[] {
            "线路",
            "电抗器",
            "母线",
            "电动机",
            "变压器",
            "变压器下侧线路"});
            this.cmbHVNextLine.Location = new System.Drawing.Point(3, 39);
            this.cmbHVNextLine.Name = "cmbHVNextLine";
            this.cmbHVNextLine.Size = new System.Drawing.Size(200, 32);
            this.cmbHVNextLine.TabIndex = 0;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(275, 47);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(37, 24);
            this.label49.TabIndex = 2;
            this.label49.Text = "km";
            // 
            // chkHVNextLineParallel
            // 
            this.chkHVNextLineParallel.AutoSize = true;
            this.chkHVNextLineParallel.Location = new System.Drawing.Point(316, 43);
            this.chkHVNextLineParallel.Name = "chkHVNextLineParallel";
            this.chkHVNextLineParallel.Size = new System.Drawing.Size(54, 28);
            this.chkHVNextLineParallel.TabIndex = 3;
            this.chkHVNextLineParallel.Text = "并";
            this.chkHVNextLineParallel.UseVisualStyleBackColor = true;
            // 
            // txtHVNextLineLen
            // 
            this.txtHVNextLineLen.Location = new System.Drawing.Point(209, 40);
            this.txtHVNextLineLen.Name = "txtHVNextLineLen";
            this.txtHVNextLineLen.Size = new System.Drawing.Size(60, 31);
            this.txtHVNextLineLen.TabIndex = 1;
            this.txtHVNextLineLen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.txtI2amin);
            this.panel3.Controls.Add(this.label26);
            this.panel3.Controls.Add(this.txtHVI2);
            this.panel3.Controls.Add(this.txtHVI3max);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.label73);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(3, 27);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(457, 124);
            this.panel3.TabIndex = 0;
            // 
            // txtI2amin
            // 
            this.txtI2amin.Location = new System.Drawing.Point(312, 9);
            this.txtI2amin.Name = "txtI2amin";
            this.txtI2amin.ReadOnly = true;
            this.txtI2amin.Size = new System.Drawing.Size(100, 31);
            this.txtI2amin.TabIndex = 5;
            this.txtI2amin.TabStop = false;
            this.txtI2amin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(3, 12);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(265, 24);
            this.label26.TabIndex = 4;
            this.label26.Text = "开关安装处最小两相短路电流/A";
            // 
            // txtHVI2
            // 
            this.txtHVI2.Location = new System.Drawing.Point(312, 83);
            this.txtHVI2.Name = "txtHVI2";
            this.txtHVI2.ReadOnly = true;
            this.txtHVI2.Size = new System.Drawing.Size(100, 31);
            this.txtHVI2.TabIndex = 3;
            this.txtHVI2.TabStop = false;
            this.txtHVI2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtHVI3max
            // 
            this.txtHVI3max.Location = new System.Drawing.Point(312, 46);
            this.txtHVI3max.Name = "txtHVI3max";
            this.txtHVI3max.ReadOnly = true;
            this.txtHVI3max.Size = new System.Drawing.Size(100, 31);
            this.txtHVI3max.TabIndex = 1;
            this.txtHVI3max.TabStop = false;
            this.txtHVI3max.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3, 86);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(283, 24);
            this.label9.TabIndex = 2;
            this.label9.Text = "保护范围末端最小两相短路电流/A";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(3, 49);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(283, 24);
            this.label73.TabIndex = 0;
            this.label73.Text = "保护范围末端最大三相短路电流/A";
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
            this.dvNo,
            this.dvType});
            this.dataGridView.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataGridView.Location = new System.Drawing.Point(0, 0);
            this.dataGridView.MultiSelect = false;
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.ReadOnly = true;
            this.dataGridView.RowHeadersWidth = 40;
            this.dataGridView.RowTemplate.Height = 28;
            this.dataGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView.Size = new System.Drawing.Size(1533, 240);
            this.dataGridView.TabIndex = 0;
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
            // dvType
            // 
            this.dvType.DataPropertyName = "型号";
            this.dvType.HeaderText = "型号";
            this.dvType.MinimumWidth = 20;
            this.dvType.Name = "dvType";
            this.dvType.ReadOnly = true;
            this.dvType.Width = 82;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 24);
            this.label1.TabIndex = 0;
            this.label1.Text = "编号:";
            // 
            // errorProvider2
            // 
            this.errorProvider2.ContainerControl = this;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // errorProvider3
            // 
            this.errorProvider3.ContainerControl = this;
            // 
            // errorProvider4
            // 
            this.errorProvider4.ContainerControl = this;
            // 
            // panel4
            // 
            this.panel4.AutoScroll = true;
            this.panel4.Controls.Add(this.pnlBtn);
            this.panel4.Controls.Add(this.btnAddKG);
            this.panel4.Controls.Add(this.panelLUU);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Controls.Add(this.gbxCurrent);
            this.panel4.Controls.Add(this.chkExpend);
            this.panel4.Controls.Add(this.cmbHVType);
            this.panel4.Controls.Add(this.panelContent);
            this.panel4.Controls.Add(this.label35);
            this.panel4.Controls.Add(this.cmbHVCategory);
            this.panel4.Controls.Add(this.label34);
            this.panel4.Controls.Add(this.txtNo);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.panel4.Location = new System.Drawing.Point(0, 243);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1533, 573);
            this.panel4.TabIndex = 1;
            // 
            // pnlBtn
            // 
            this.pnlBtn.Controls.Add(this.btnUpdate);
            this.pnlBtn.Controls.Add(this.btnEdit);
            this.pnlBtn.Controls.Add(this.btnAdd);
            this.pnlBtn.Controls.Add(this.btnDel);
            this.pnlBtn.Controls.Add(this.btnCreate);
            this.pnlBtn.Controls.Add(this.btnQuit);
            this.pnlBtn.Controls.Add(this.btnClear);
            this.pnlBtn.Location = new System.Drawing.Point(12, 572);
            this.pnlBtn.Name = "pnlBtn";
            this.pnlBtn.Size = new System.Drawing.Size(1020, 35);
            this.pnlBtn.TabIndex = 8;
            // 
            // btnAddKG
            // 
            this.btnAddKG.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnAddKG.Location = new System.Drawing.Point(670, 6);
            this.btnAddKG.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAddKG.Name = "btnAddKG";
            this.btnAddKG.Size = new System.Drawing.Size(27, 27);
            this.btnAddKG.TabIndex = 2;
            this.btnAddKG.Text = "+";
            this.btnAddKG.UseVisualStyleBackColor = true;
            this.btnAddKG.Visible = false;
            this.btnAddKG.Click += new System.EventHandler(this.btnAddKG_Click);
            this.btnAddKG.MouseEnter += new System.EventHandler(this.btnAddKG_MouseEnter);
            this.btnAddKG.MouseLeave += new System.EventHandler(this.btnAddKG_MouseLeave);
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Location = new System.Drawing.Point(0, 240);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(1533, 3);
            this.splitter1.TabIndex = 476;
            this.splitter1.TabStop = false;
            // 
            // GKxlForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1533, 816);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.lblSelectCode);
            this.Controls.Add(this.dataGridView);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "GKxlForm";
            this.Text = "高压线路保护";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GKxlForm_FormClosing);
            this.Load += new System.EventHandler(this.GKxlForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataSetView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable)).EndInit();
            this.panelContent.ResumeLayout(false);
            this.panelContent.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udSK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udSTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udSKm)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udQBKms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udQBTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udQBKm)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udSKmX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udKpX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udKp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udSTimeX)).EndInit();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udQBKm_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udQBKm_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udKP1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udQBTime_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udQBK_1)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udOLK)).EndInit();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udTime_Dan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ndKM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udKf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udnq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udcosfd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udKx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udcosf)).EndInit();
            this.panelLUU.ResumeLayout(false);
            this.panelLUU.PerformLayout();
            this.gbxCurrent.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlHVTemplate.ResumeLayout(false);
            this.pnlHVTemplate.PerformLayout();
            this.pnlReactorTemplate.ResumeLayout(false);
            this.pnlReactorTemplate.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider4)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.pnlBtn.ResumeLayout(false);
            this.pnlBtn.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
