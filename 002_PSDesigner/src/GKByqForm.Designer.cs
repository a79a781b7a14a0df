using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SQLite;
using System.Data;
using System.ComponentModel;
using System.Drawing;

namespace PSDesigner
{
    public partial class GKByqForm : BaseForm, IMessage
    {
        /// <summary>
        /// Decimal arrays keep the scale in the last int: {105,0,0,131072} means 1.05.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GKByqForm));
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
            this.lblHVKM = new System.Windows.Forms.Label();
            this.txtHVLineLen = new System.Windows.Forms.NumericTextBox();
            this.chkHVLineParallel = new System.Windows.Forms.CheckBox();
            this.btnHVDelLine = new System.Windows.Forms.Button();
            this.cmbHVLine = new System.Windows.Forms.ComboBox();
            this.pnlReactorTemplate = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.btnDelReactor = new System.Windows.Forms.Button();
            this.grpTransform = new System.Windows.Forms.GroupBox();
            this.chkYD = new System.Windows.Forms.CheckBox();
            this.label24 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtHVI2_DY = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.txtHVI3max_DY = new System.Windows.Forms.TextBox();
            this.label73 = new System.Windows.Forms.Label();
            this.txtHVI2 = new System.Windows.Forms.TextBox();
            this.txtHVInI2a = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.txtHVI3max = new System.Windows.Forms.TextBox();
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.dvNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dvType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.panelContent = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtIeb = new System.Windows.Forms.TextBox();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbCategory = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtGKIeb = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtKi = new System.Windows.Forms.NumericTextBox();
            this.udKf = new System.Windows.Forms.NumericUpDown();
            this.cmbKj = new System.Windows.Forms.ComboBox();
            this.udnq = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.udcosfd = new System.Windows.Forms.NumericUpDown();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtOLIdz2 = new System.Windows.Forms.NumericTextBox();
            this.txtOLIz = new System.Windows.Forms.NumericTextBox();
            this.txtOLIc = new System.Windows.Forms.NumericTextBox();
            this.udOLK = new System.Windows.Forms.NumericUpDown();
            this.txtOLIdz = new System.Windows.Forms.TextBox();
            this.chkOverload = new System.Windows.Forms.CheckBox();
            this.cmbOLTimeLimit = new System.Windows.Forms.ComboBox();
            this.chkOLTimeLimit = new System.Windows.Forms.CheckBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.chkOLBaseA = new System.Windows.Forms.CheckBox();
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
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtSIdz2 = new System.Windows.Forms.NumericTextBox();
            this.txtSIz = new System.Windows.Forms.TextBox();
            this.txtSIdz = new System.Windows.Forms.TextBox();
            this.txtSResult = new System.Windows.Forms.TextBoxEx();
            this.txtSKm = new System.Windows.Forms.TextBox();
            this.udSTime = new System.Windows.Forms.NumericUpDown();
            this.udSKm = new System.Windows.Forms.NumericUpDown();
            this.label22 = new System.Windows.Forms.Label();
            this.txtSIq = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtSIo = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.chkShort = new System.Windows.Forms.CheckBox();
            this.chkSBaseA = new System.Windows.Forms.CheckBox();
            this.txtSIqd = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.udSK = new System.Windows.Forms.NumericUpDown();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.cblici = new System.Windows.Forms.CheckBox();
            this.udQBTime = new System.Windows.Forms.NumericUpDown();
            this.txtQBResult = new System.Windows.Forms.TextBoxEx();
            this.txtQBKm = new System.Windows.Forms.TextBox();
            this.udQBKm = new System.Windows.Forms.NumericUpDown();
            this.txtQBIdz2 = new System.Windows.Forms.NumericTextBox();
            this.txtQBIdz = new System.Windows.Forms.TextBox();
            this.txtQBIz = new System.Windows.Forms.TextBox();
            this.udQBK = new System.Windows.Forms.NumericUpDown();
            this.chkQuickBreak = new System.Windows.Forms.CheckBox();
            this.label50 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnQuit = new System.Windows.Forms.Button();
            this.btnCreate = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.errorProvider2 = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProvider3 = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProvider4 = new System.Windows.Forms.ErrorProvider(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.pnlBtn = new System.Windows.Forms.Panel();
            this.btnAddKG = new System.Windows.Forms.Button();
            this.splitter1 = new System.Windows.Forms.Splitter();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable)).BeginInit();
            this.panelLUU.SuspendLayout();
            this.gbxCurrent.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlHVTemplate.SuspendLayout();
            this.pnlReactorTemplate.SuspendLayout();
            this.grpTransform.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            this.panelContent.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udKf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udnq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udcosfd)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udOLK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udKx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udcosf)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udSTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udSKm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udSK)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udQBTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udQBKm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udQBK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider4)).BeginInit();
            this.panel3.SuspendLayout();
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
            this.lblSelectCode.Location = new System.Drawing.Point(322, 25);
            this.lblSelectCode.Name = "lblSelectCode";
            this.lblSelectCode.Size = new System.Drawing.Size(99, 28);
            this.lblSelectCode.TabIndex = 473;
            this.lblSelectCode.Visible = false;
            // 
            // chkExpend
            // 
            this.chkExpend.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkExpend.AutoSize = true;
            this.chkExpend.Checked = true;
            this.chkExpend.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkExpend.Font = new System.Drawing.Font("宋体", 5F);
            this.chkExpend.Location = new System.Drawing.Point(997, 14);
            this.chkExpend.Name = "chkExpend";
            this.chkExpend.Size = new System.Drawing.Size(25, 20);
            this.chkExpend.TabIndex = 4;
            this.chkExpend.Text = "△";
            this.chkExpend.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkExpend.UseVisualStyleBackColor = true;
            this.chkExpend.CheckedChanged += new System.EventHandler(this.chkExpend_CheckedChanged);
            // 
            // cmbHVType
            // 
            this.cmbHVType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHVType.FormattingEnabled = true;
            this.cmbHVType.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cmbHVType.Location = new System.Drawing.Point(725, 6);
            this.cmbHVType.Name = "cmbHVType";
            this.cmbHVType.Size = new System.Drawing.Size(266, 32);
            this.cmbHVType.TabIndex = 3;
            this.cmbHVType.SelectedIndexChanged += new System.EventHandler(this.HV_ValueChanged);
            this.cmbHVType.Leave += new System.EventHandler(this.cmbHVType_Leave);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(301, 9);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(50, 24);
            this.label35.TabIndex = 2;
            this.label35.Text = "系列:";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(669, 8);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(50, 24);
            this.label34.TabIndex = 4;
            this.label34.Text = "型号:";
            // 
            // txtNo
            // 
            this.txtNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtNo.Location = new System.Drawing.Point(68, 7);
            this.txtNo.MaxLength = 64;
            this.txtNo.Name = "txtNo";
            this.txtNo.Size = new System.Drawing.Size(220, 31);
            this.txtNo.TabIndex = 0;
            this.txtNo.TextChanged += new System.EventHandler(this.txtNo_TextChanged);
            // 
            // cmbHVCategory
            // 
            this.cmbHVCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHVCategory.FormattingEnabled = true;
            this.cmbHVCategory.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cmbHVCategory.Location = new System.Drawing.Point(357, 5);
            this.cmbHVCategory.Name = "cmbHVCategory";
            this.cmbHVCategory.Size = new System.Drawing.Size(266, 32);
            this.cmbHVCategory.TabIndex = 1;
            this.cmbHVCategory.SelectedIndexChanged += new System.EventHandler(this.cmbHVCategory_SelectedIndexChanged);
            this.cmbHVCategory.Leave += new System.EventHandler(this.cmbHVCategory_Leave);
            // 
            // panelLUU
            // 
            this.panelLUU.Controls.Add(this.cmbLocation);
            this.panelLUU.Controls.Add(this.cmbCompany);
            this.panelLUU.Controls.Add(this.cmbUse);
            this.panelLUU.Controls.Add(this.label6);
            this.panelLUU.Controls.Add(this.label5);
            this.panelLUU.Controls.Add(this.label4);
            this.panelLUU.Location = new System.Drawing.Point(10, 43);
            this.panelLUU.Name = "panelLUU";
            this.panelLUU.Size = new System.Drawing.Size(981, 35);
            this.panelLUU.TabIndex = 5;
            // 
            // cmbLocation
            // 
            this.cmbLocation.FormattingEnabled = true;
            this.cmbLocation.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbLocation.Location = new System.Drawing.Point(58, 1);
            this.cmbLocation.Name = "cmbLocation";
            this.cmbLocation.Size = new System.Drawing.Size(220, 32);
            this.cmbLocation.TabIndex = 0;
            // 
            // cmbCompany
            // 
            this.cmbCompany.FormattingEnabled = true;
            this.cmbCompany.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbCompany.Location = new System.Drawing.Point(715, 1);
            this.cmbCompany.Name = "cmbCompany";
            this.cmbCompany.Size = new System.Drawing.Size(266, 32);
            this.cmbCompany.TabIndex = 2;
            // 
            // cmbUse
            // 
            this.cmbUse.FormattingEnabled = true;
            this.cmbUse.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbUse.Location = new System.Drawing.Point(349, 1);
            this.cmbUse.Name = "cmbUse";
            this.cmbUse.Size = new System.Drawing.Size(264, 32);
            this.cmbUse.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(659, 4);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 24);
            this.label6.TabIndex = 4;
            this.label6.Text = "单位:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(291, 4);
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
            this.gbxCurrent.Controls.Add(this.panel2);
            this.gbxCurrent.Location = new System.Drawing.Point(1023, 6);
            this.gbxCurrent.Name = "gbxCurrent";
            this.gbxCurrent.Size = new System.Drawing.Size(621, 653);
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
            this.panel1.Controls.Add(this.grpTransform);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 145);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(615, 505);
            this.panel1.TabIndex = 1;
            // 
            // btnCF
            // 
            this.btnCF.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnCF.Location = new System.Drawing.Point(378, 6);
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
            this.label61.Size = new System.Drawing.Size(86, 24);
            this.label61.TabIndex = 16;
            this.label61.Text = "高压线路:";
            // 
            // btnAddHV
            // 
            this.btnAddHV.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnAddHV.Location = new System.Drawing.Point(378, 44);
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
            this.cmbLineType.Location = new System.Drawing.Point(5, 41);
            this.cmbLineType.Name = "cmbLineType";
            this.cmbLineType.Size = new System.Drawing.Size(200, 32);
            this.cmbLineType.TabIndex = 0;
            // 
            // pnlHVTemplate
            // 
            this.pnlHVTemplate.BackColor = System.Drawing.SystemColors.Control;
            this.pnlHVTemplate.Controls.Add(this.lblHVKM);
            this.pnlHVTemplate.Controls.Add(this.txtHVLineLen);
            this.pnlHVTemplate.Controls.Add(this.chkHVLineParallel);
            this.pnlHVTemplate.Controls.Add(this.btnHVDelLine);
            this.pnlHVTemplate.Controls.Add(this.cmbHVLine);
            this.pnlHVTemplate.Location = new System.Drawing.Point(2, 164);
            this.pnlHVTemplate.Name = "pnlHVTemplate";
            this.pnlHVTemplate.Size = new System.Drawing.Size(410, 38);
            this.pnlHVTemplate.TabIndex = 3;
            this.pnlHVTemplate.Tag = "";
            this.pnlHVTemplate.Visible = false;
            // 
            // lblHVKM
            // 
            this.lblHVKM.AutoSize = true;
            this.lblHVKM.Location = new System.Drawing.Point(275, 10);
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
            this.txtHVLineLen.Location = new System.Drawing.Point(209, 4);
            this.txtHVLineLen.MaxDecimalPlaces = 20;
            this.txtHVLineLen.MaxWholeDigits = 20;
            this.txtHVLineLen.Name = "txtHVLineLen";
            this.txtHVLineLen.Prefix = "";
            this.txtHVLineLen.RangeMax = double.MaxValue;
            this.txtHVLineLen.RangeMin = double.MinValue;
            this.txtHVLineLen.Size = new System.Drawing.Size(60, 31);
            this.txtHVLineLen.TabIndex = 1;
            this.txtHVLineLen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtHVLineLen.Visible = false;
            this.txtHVLineLen.TextChanged += new System.EventHandler(this.txtHVLineLen_TextChanged);
            // 
            // chkHVLineParallel
            // 
            this.chkHVLineParallel.AutoSize = true;
            this.chkHVLineParallel.Location = new System.Drawing.Point(316, 9);
            this.chkHVLineParallel.Name = "chkHVLineParallel";
            this.chkHVLineParallel.Size = new System.Drawing.Size(54, 28);
            this.chkHVLineParallel.TabIndex = 3;
            this.chkHVLineParallel.Text = "并";
            this.chkHVLineParallel.UseVisualStyleBackColor = true;
            this.chkHVLineParallel.Visible = false;
            // 
            // btnHVDelLine
            // 
            this.btnHVDelLine.Location = new System.Drawing.Point(376, 3);
            this.btnHVDelLine.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnHVDelLine.Name = "btnHVDelLine";
            this.btnHVDelLine.Size = new System.Drawing.Size(34, 34);
            this.btnHVDelLine.TabIndex = 4;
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
            this.cmbHVLine.Location = new System.Drawing.Point(3, 3);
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
            this.pnlReactorTemplate.Location = new System.Drawing.Point(2, 79);
            this.pnlReactorTemplate.Name = "pnlReactorTemplate";
            this.pnlReactorTemplate.Size = new System.Drawing.Size(410, 39);
            this.pnlReactorTemplate.TabIndex = 2;
            this.pnlReactorTemplate.Tag = "";
            this.pnlReactorTemplate.Visible = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(0, 8);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(100, 24);
            this.label12.TabIndex = 0;
            this.label12.Text = "限流电抗器";
            // 
            // btnDelReactor
            // 
            this.btnDelReactor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnDelReactor.Location = new System.Drawing.Point(376, 3);
            this.btnDelReactor.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnDelReactor.Name = "btnDelReactor";
            this.btnDelReactor.Size = new System.Drawing.Size(34, 34);
            this.btnDelReactor.TabIndex = 0;
            this.btnDelReactor.Text = "-";
            this.btnDelReactor.UseVisualStyleBackColor = true;
            this.btnDelReactor.Click += new System.EventHandler(this.btnDelReactor_Click);
            // 
            // grpTransform
            // 
            this.grpTransform.Controls.Add(this.chkYD);
            this.grpTransform.Controls.Add(this.label24);
            this.grpTransform.Location = new System.Drawing.Point(5, 118);
            this.grpTransform.Name = "grpTransform";
            this.grpTransform.Size = new System.Drawing.Size(413, 44);
            this.grpTransform.TabIndex = 21;
            this.grpTransform.TabStop = false;
            // 
            // chkYD
            // 
            this.chkYD.AutoSize = true;
            this.chkYD.Location = new System.Drawing.Point(313, 14);
            this.chkYD.Name = "chkYD";
            this.chkYD.Size = new System.Drawing.Size(95, 28);
            this.chkYD.TabIndex = 1;
            this.chkYD.Text = "Yd接线";
            this.chkYD.UseVisualStyleBackColor = true;
            this.chkYD.Click += new System.EventHandler(this.Main_ValueChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(1, 16);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(64, 24);
            this.label24.TabIndex = 0;
            this.label24.Text = "变压器";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txtHVI2_DY);
            this.panel2.Controls.Add(this.label23);
            this.panel2.Controls.Add(this.label25);
            this.panel2.Controls.Add(this.txtHVI3max_DY);
            this.panel2.Controls.Add(this.label73);
            this.panel2.Controls.Add(this.txtHVI2);
            this.panel2.Controls.Add(this.txtHVInI2a);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.label29);
            this.panel2.Controls.Add(this.txtHVI3max);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 27);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(615, 118);
            this.panel2.TabIndex = 0;
            // 
            // txtHVI2_DY
            // 
            this.txtHVI2_DY.Location = new System.Drawing.Point(513, 42);
            this.txtHVI2_DY.Name = "txtHVI2_DY";
            this.txtHVI2_DY.ReadOnly = true;
            this.txtHVI2_DY.Size = new System.Drawing.Size(100, 31);
            this.txtHVI2_DY.TabIndex = 7;
            this.txtHVI2_DY.TabStop = false;
            this.txtHVI2_DY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(442, 45);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(67, 24);
            this.label23.TabIndex = 6;
            this.label23.Text = "低压/A";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(442, 82);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(67, 24);
            this.label25.TabIndex = 8;
            this.label25.Text = "低压/A";
            // 
            // txtHVI3max_DY
            // 
            this.txtHVI3max_DY.Location = new System.Drawing.Point(513, 79);
            this.txtHVI3max_DY.Name = "txtHVI3max_DY";
            this.txtHVI3max_DY.ReadOnly = true;
            this.txtHVI3max_DY.Size = new System.Drawing.Size(100, 31);
            this.txtHVI3max_DY.TabIndex = 9;
            this.txtHVI3max_DY.TabStop = false;
            this.txtHVI3max_DY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(3, 8);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(331, 24);
            this.label73.TabIndex = 0;
            this.label73.Text = "开关安装处最小两相短路电流(高压侧)/A";
            // 
            // txtHVI2
            // 
            this.txtHVI2.Location = new System.Drawing.Point(336, 42);
            this.txtHVI2.Name = "txtHVI2";
            this.txtHVI2.ReadOnly = true;
            this.txtHVI2.Size = new System.Drawing.Size(100, 31);
            this.txtHVI2.TabIndex = 3;
            this.txtHVI2.TabStop = false;
            this.txtHVI2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtHVInI2a
            // 
            this.txtHVInI2a.Location = new System.Drawing.Point(336, 5);
            this.txtHVInI2a.Name = "txtHVInI2a";
            this.txtHVInI2a.ReadOnly = true;
            this.txtHVInI2a.Size = new System.Drawing.Size(100, 31);
            this.txtHVInI2a.TabIndex = 1;
            this.txtHVInI2a.TabStop = false;
            this.txtHVInI2a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3, 45);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(331, 24);
            this.label9.TabIndex = 2;
            this.label9.Text = "变压器出口最小两相短路电流(高压侧)/A";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(3, 82);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(331, 24);
            this.label29.TabIndex = 4;
            this.label29.Text = "变压器出口最大三相短路电流(高压侧)/A";
            // 
            // txtHVI3max
            // 
            this.txtHVI3max.Location = new System.Drawing.Point(336, 79);
            this.txtHVI3max.Name = "txtHVI3max";
            this.txtHVI3max.ReadOnly = true;
            this.txtHVI3max.Size = new System.Drawing.Size(100, 31);
            this.txtHVI3max.TabIndex = 5;
            this.txtHVI3max.TabStop = false;
            this.txtHVI3max.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // dataGridView
            // 
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerCellStyle.BackColor = System.Drawing.SystemColors.Control;
            headerCellStyle.Font = new System.Drawing.Font("微软雅黑", 9F);
            headerCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView.ColumnHeadersDefaultCellStyle = headerCellStyle;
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
            this.dataGridView.Size = new System.Drawing.Size(1724, 219);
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
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 24);
            this.label1.TabIndex = 0;
            this.label1.Text = "编号:";
            // 
            // panelContent
            // 
            this.panelContent.Controls.Add(this.groupBox1);
            this.panelContent.Controls.Add(this.txtGKIeb);
            this.panelContent.Controls.Add(this.label13);
            this.panelContent.Controls.Add(this.txtKi);
            this.panelContent.Controls.Add(this.udKf);
            this.panelContent.Controls.Add(this.cmbKj);
            this.panelContent.Controls.Add(this.udnq);
            this.panelContent.Controls.Add(this.label15);
            this.panelContent.Controls.Add(this.udcosfd);
            this.panelContent.Controls.Add(this.groupBox2);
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
            this.panelContent.Controls.Add(this.groupBox3);
            this.panelContent.Controls.Add(this.groupBox5);
            this.panelContent.Location = new System.Drawing.Point(6, 83);
            this.panelContent.Name = "panelContent";
            this.panelContent.Size = new System.Drawing.Size(1011, 538);
            this.panelContent.TabIndex = 6;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.txtIeb);
            this.groupBox1.Controls.Add(this.cmbType);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cmbCategory);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new System.Drawing.Point(0, 149);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1011, 70);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "所保护的最远变压器";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(172, 24);
            this.label18.TabIndex = 374;
            this.label18.Text = "所保护的最远变压器";
            // 
            // txtIeb
            // 
            this.txtIeb.Location = new System.Drawing.Point(885, 27);
            this.txtIeb.Name = "txtIeb";
            this.txtIeb.ReadOnly = true;
            this.txtIeb.Size = new System.Drawing.Size(100, 31);
            this.txtIeb.TabIndex = 373;
            this.txtIeb.TabStop = false;
            this.txtIeb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cmbType
            // 
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Location = new System.Drawing.Point(353, 26);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(264, 32);
            this.cmbType.TabIndex = 1;
            this.cmbType.SelectedIndexChanged += new System.EventHandler(this.cmbType_SelectedIndexChanged);
            this.cmbType.Leave += new System.EventHandler(this.cmbType_Leave);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(663, 27);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(103, 24);
            this.label16.TabIndex = 372;
            this.label16.Text = "额定电流/A";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 24);
            this.label2.TabIndex = 2;
            this.label2.Text = "系列:";
            // 
            // cmbCategory
            // 
            this.cmbCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCategory.FormattingEnabled = true;
            this.cmbCategory.Location = new System.Drawing.Point(62, 27);
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Size = new System.Drawing.Size(220, 32);
            this.cmbCategory.TabIndex = 0;
            this.cmbCategory.SelectedIndexChanged += new System.EventHandler(this.cmbCategory_SelectedIndexChanged);
            this.cmbCategory.Leave += new System.EventHandler(this.cmbCategory_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(297, 30);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 24);
            this.label3.TabIndex = 4;
            this.label3.Text = "型号:";
            // 
            // txtGKIeb
            // 
            this.txtGKIeb.Location = new System.Drawing.Point(885, 1);
            this.txtGKIeb.Name = "txtGKIeb";
            this.txtGKIeb.ReadOnly = true;
            this.txtGKIeb.Size = new System.Drawing.Size(100, 31);
            this.txtGKIeb.TabIndex = 373;
            this.txtGKIeb.TabStop = false;
            this.txtGKIeb.TextChanged += new System.EventHandler(this.txtGKIeb_TextChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(663, 3);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(139, 24);
            this.label13.TabIndex = 372;
            this.label13.Text = "开关额定电流/A";
            // 
            // txtKi
            // 
            this.txtKi.AllowNegative = false;
            this.txtKi.DigitsInGroup = 0;
            this.txtKi.Flags = 65536;
            this.txtKi.Location = new System.Drawing.Point(182, 111);
            this.txtKi.MaxDecimalPlaces = 20;
            this.txtKi.MaxLength = 13;
            this.txtKi.MaxWholeDigits = 20;
            this.txtKi.Name = "txtKi";
            this.txtKi.Prefix = "";
            this.txtKi.RangeMax = double.MaxValue;
            this.txtKi.RangeMin = double.MinValue;
            this.txtKi.Size = new System.Drawing.Size(100, 31);
            this.txtKi.TabIndex = 8;
            this.txtKi.Text = "1";
            this.txtKi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtKi.TextChanged += new System.EventHandler(this.HV_ValueChanged);
            // 
            // udKf
            // 
            this.udKf.DecimalPlaces = 2;
            this.udKf.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.udKf.Location = new System.Drawing.Point(517, 112);
            this.udKf.Maximum = new decimal(new int[] { 2, 0, 0, 0 });
            this.udKf.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.udKf.Name = "udKf";
            this.udKf.Size = new System.Drawing.Size(100, 31);
            this.udKf.TabIndex = 9;
            this.udKf.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udKf.Value = new decimal(new int[] { 1, 0, 0, 0 });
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
            this.cmbKj.Location = new System.Drawing.Point(885, 112);
            this.cmbKj.Name = "cmbKj";
            this.cmbKj.Size = new System.Drawing.Size(100, 32);
            this.cmbKj.TabIndex = 10;
            this.cmbKj.SelectedIndexChanged += new System.EventHandler(this.HV_ValueChanged);
            // 
            // udnq
            // 
            this.udnq.DecimalPlaces = 2;
            this.udnq.Location = new System.Drawing.Point(517, 75);
            this.udnq.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.udnq.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.udnq.Name = "udnq";
            this.udnq.Size = new System.Drawing.Size(100, 31);
            this.udnq.TabIndex = 5;
            this.udnq.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udnq.Value = new decimal(new int[] { 6, 0, 0, 0 });
            this.udnq.ValueChanged += new System.EventHandler(this.Main_ValueChanged);
            this.udnq.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udnq.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("微软雅黑", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label15.Location = new System.Drawing.Point(6, 114);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(165, 19);
            this.label15.TabIndex = 8;
            this.label15.Text = "电流互感器变比或整定基数";
            // 
            // udcosfd
            // 
            this.udcosfd.DecimalPlaces = 2;
            this.udcosfd.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.udcosfd.Location = new System.Drawing.Point(517, 38);
            this.udcosfd.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.udcosfd.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.udcosfd.Name = "udcosfd";
            this.udcosfd.Size = new System.Drawing.Size(100, 31);
            this.udcosfd.TabIndex = 4;
            this.udcosfd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udcosfd.Value = new decimal(new int[] { 85, 0, 0, 131072 });
            this.udcosfd.ValueChanged += new System.EventHandler(this.Main_ValueChanged);
            this.udcosfd.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udcosfd.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtOLIdz2);
            this.groupBox2.Controls.Add(this.txtOLIz);
            this.groupBox2.Controls.Add(this.txtOLIc);
            this.groupBox2.Controls.Add(this.udOLK);
            this.groupBox2.Controls.Add(this.txtOLIdz);
            this.groupBox2.Controls.Add(this.chkOverload);
            this.groupBox2.Controls.Add(this.cmbOLTimeLimit);
            this.groupBox2.Controls.Add(this.chkOLTimeLimit);
            this.groupBox2.Controls.Add(this.label33);
            this.groupBox2.Controls.Add(this.label30);
            this.groupBox2.Controls.Add(this.label37);
            this.groupBox2.Controls.Add(this.chkOLBaseA);
            this.groupBox2.Location = new System.Drawing.Point(0, 210);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1011, 90);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            // 
            // txtOLIdz2
            // 
            this.txtOLIdz2.AllowNegative = false;
            this.txtOLIdz2.DigitsInGroup = 0;
            this.txtOLIdz2.Flags = 65536;
            this.txtOLIdz2.Location = new System.Drawing.Point(517, 51);
            this.txtOLIdz2.MaxDecimalPlaces = 20;
            this.txtOLIdz2.MaxLength = 13;
            this.txtOLIdz2.MaxWholeDigits = 20;
            this.txtOLIdz2.Name = "txtOLIdz2";
            this.txtOLIdz2.Prefix = "";
            this.txtOLIdz2.RangeMax = double.MaxValue;
            this.txtOLIdz2.RangeMin = double.MinValue;
            this.txtOLIdz2.Size = new System.Drawing.Size(50, 31);
            this.txtOLIdz2.TabIndex = 3;
            this.txtOLIdz2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOLIdz2.TextChanged += new System.EventHandler(this.Fixed_ValueChanged);
            // 
            // txtOLIz
            // 
            this.txtOLIz.AllowNegative = true;
            this.txtOLIz.DigitsInGroup = 0;
            this.txtOLIz.Flags = 0;
            this.txtOLIz.Location = new System.Drawing.Point(182, 51);
            this.txtOLIz.MaxDecimalPlaces = 20;
            this.txtOLIz.MaxWholeDigits = 20;
            this.txtOLIz.Name = "txtOLIz";
            this.txtOLIz.Prefix = "";
            this.txtOLIz.RangeMax = double.MaxValue;
            this.txtOLIz.RangeMin = double.MinValue;
            this.txtOLIz.ReadOnly = true;
            this.txtOLIz.Size = new System.Drawing.Size(100, 31);
            this.txtOLIz.TabIndex = 6;
            this.txtOLIz.TabStop = false;
            this.txtOLIz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOLIz.TextChanged += new System.EventHandler(this.txtOLIz_TextChanged);
            // 
            // txtOLIc
            // 
            this.txtOLIc.AllowNegative = true;
            this.txtOLIc.DigitsInGroup = 0;
            this.txtOLIc.Flags = 0;
            this.txtOLIc.Location = new System.Drawing.Point(517, 15);
            this.txtOLIc.MaxDecimalPlaces = 20;
            this.txtOLIc.MaxWholeDigits = 20;
            this.txtOLIc.Name = "txtOLIc";
            this.txtOLIc.Prefix = "";
            this.txtOLIc.RangeMax = double.MaxValue;
            this.txtOLIc.RangeMin = double.MinValue;
            this.txtOLIc.ReadOnly = true;
            this.txtOLIc.Size = new System.Drawing.Size(100, 31);
            this.txtOLIc.TabIndex = 3;
            this.txtOLIc.TabStop = false;
            this.txtOLIc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // udOLK
            // 
            this.udOLK.DecimalPlaces = 2;
            this.udOLK.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udOLK.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
            this.udOLK.Location = new System.Drawing.Point(182, 15);
            this.udOLK.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.udOLK.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.udOLK.Name = "udOLK";
            this.udOLK.Size = new System.Drawing.Size(100, 31);
            this.udOLK.TabIndex = 1;
            this.udOLK.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udOLK.Value = new decimal(new int[] { 105, 0, 0, 131072 });
            this.udOLK.ValueChanged += new System.EventHandler(this.HV_ValueChanged);
            this.udOLK.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udOLK.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // txtOLIdz
            // 
            this.txtOLIdz.Location = new System.Drawing.Point(567, 51);
            this.txtOLIdz.Name = "txtOLIdz";
            this.txtOLIdz.ReadOnly = true;
            this.txtOLIdz.Size = new System.Drawing.Size(50, 31);
            this.txtOLIdz.TabIndex = 9;
            this.txtOLIdz.TabStop = false;
            this.txtOLIdz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chkOverload
            // 
            this.chkOverload.AutoSize = true;
            this.chkOverload.Checked = true;
            this.chkOverload.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOverload.Location = new System.Drawing.Point(9, 17);
            this.chkOverload.Name = "chkOverload";
            this.chkOverload.Size = new System.Drawing.Size(167, 28);
            this.chkOverload.TabIndex = 0;
            this.chkOverload.Text = "过负荷 可靠系数";
            this.chkOverload.UseVisualStyleBackColor = true;
            this.chkOverload.CheckedChanged += new System.EventHandler(this.chkOverload_CheckedChanged);
            // 
            // cmbOLTimeLimit
            // 
            this.cmbOLTimeLimit.Enabled = false;
            this.cmbOLTimeLimit.FormattingEnabled = true;
            this.cmbOLTimeLimit.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbOLTimeLimit.Items.AddRange(new object[] {
            "反时限",
            "定时限9s",
            "定时限15s",
            "报警"});
            this.cmbOLTimeLimit.Location = new System.Drawing.Point(885, 50);
            this.cmbOLTimeLimit.Name = "cmbOLTimeLimit";
            this.cmbOLTimeLimit.Size = new System.Drawing.Size(100, 32);
            this.cmbOLTimeLimit.TabIndex = 5;
            // 
            // chkOLTimeLimit
            // 
            this.chkOLTimeLimit.AutoSize = true;
            this.chkOLTimeLimit.Location = new System.Drawing.Point(666, 53);
            this.chkOLTimeLimit.Name = "chkOLTimeLimit";
            this.chkOLTimeLimit.Size = new System.Drawing.Size(108, 28);
            this.chkOLTimeLimit.TabIndex = 4;
            this.chkOLTimeLimit.Text = "时限特性";
            this.chkOLTimeLimit.UseVisualStyleBackColor = true;
            this.chkOLTimeLimit.CheckedChanged += new System.EventHandler(this.chkOLTimeLimit_CheckedChanged);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(295, 54);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(219, 24);
            this.label33.TabIndex = 7;
            this.label33.Text = "整定值/对应一次侧定值/A";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(6, 54);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(85, 24);
            this.label30.TabIndex = 5;
            this.label30.Text = "计算值/A";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(295, 18);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(139, 24);
            this.label37.TabIndex = 2;
            this.label37.Text = "持续工作电流/A";
            // 
            // chkOLBaseA
            // 
            this.chkOLBaseA.AutoSize = true;
            this.chkOLBaseA.Checked = true;
            this.chkOLBaseA.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOLBaseA.Location = new System.Drawing.Point(666, 17);
            this.chkOLBaseA.Name = "chkOLBaseA";
            this.chkOLBaseA.Size = new System.Drawing.Size(216, 28);
            this.chkOLBaseA.TabIndex = 2;
            this.chkOLBaseA.Text = "按变压器额定电流整定";
            this.chkOLBaseA.UseVisualStyleBackColor = true;
            this.chkOLBaseA.CheckedChanged += new System.EventHandler(this.chkOLBaseA_CheckedChanged);
            // 
            // udKx
            // 
            this.udKx.DecimalPlaces = 4;
            this.udKx.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.udKx.Location = new System.Drawing.Point(885, 75);
            this.udKx.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.udKx.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.udKx.Name = "udKx";
            this.udKx.Size = new System.Drawing.Size(100, 31);
            this.udKx.TabIndex = 7;
            this.udKx.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udKx.Value = new decimal(new int[] { 65, 0, 0, 131072 });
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
            this.cmbKx.Location = new System.Drawing.Point(885, 38);
            this.cmbKx.Name = "cmbKx";
            this.cmbKx.Size = new System.Drawing.Size(100, 32);
            this.cmbKx.TabIndex = 6;
            this.cmbKx.SelectedIndexChanged += new System.EventHandler(this.cmbKx_SelectedIndexChanged);
            // 
            // udcosf
            // 
            this.udcosf.DecimalPlaces = 2;
            this.udcosf.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udcosf.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.udcosf.Location = new System.Drawing.Point(182, 37);
            this.udcosf.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.udcosf.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.udcosf.Name = "udcosf";
            this.udcosf.Size = new System.Drawing.Size(100, 31);
            this.udcosf.TabIndex = 3;
            this.udcosf.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udcosf.Value = new decimal(new int[] { 7, 0, 0, 65536 });
            this.udcosf.ValueChanged += new System.EventHandler(this.Main_ValueChanged);
            this.udcosf.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udcosf.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(663, 114);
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
            this.txtPes.Location = new System.Drawing.Point(182, 0);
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
            this.label38.Location = new System.Drawing.Point(295, 114);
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
            this.txtPed.Location = new System.Drawing.Point(517, 1);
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
            this.label28.Location = new System.Drawing.Point(6, 40);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(154, 24);
            this.label28.TabIndex = 8;
            this.label28.Text = "加权平均功率因数";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(295, 77);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(154, 24);
            this.label31.TabIndex = 18;
            this.label31.Text = "最大启动电流倍数";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 3);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(136, 24);
            this.label7.TabIndex = 0;
            this.label7.Text = "负荷总功率/kW";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(664, 40);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(82, 24);
            this.label14.TabIndex = 5;
            this.label14.Text = "需用系数";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(295, 3);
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
            this.btnPe.Location = new System.Drawing.Point(268, 2);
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
            this.label10.Location = new System.Drawing.Point(295, 40);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(154, 24);
            this.label10.TabIndex = 16;
            this.label10.Text = "最大负荷功率因数";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtSIdz2);
            this.groupBox3.Controls.Add(this.txtSIz);
            this.groupBox3.Controls.Add(this.txtSIdz);
            this.groupBox3.Controls.Add(this.txtSResult);
            this.groupBox3.Controls.Add(this.txtSKm);
            this.groupBox3.Controls.Add(this.udSTime);
            this.groupBox3.Controls.Add(this.udSKm);
            this.groupBox3.Controls.Add(this.label22);
            this.groupBox3.Controls.Add(this.txtSIq);
            this.groupBox3.Controls.Add(this.label21);
            this.groupBox3.Controls.Add(this.txtSIo);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.chkShort);
            this.groupBox3.Controls.Add(this.chkSBaseA);
            this.groupBox3.Controls.Add(this.txtSIqd);
            this.groupBox3.Controls.Add(this.label45);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.label44);
            this.groupBox3.Controls.Add(this.label42);
            this.groupBox3.Controls.Add(this.label41);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.label20);
            this.groupBox3.Controls.Add(this.udSK);
            this.groupBox3.Location = new System.Drawing.Point(0, 291);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(1011, 164);
            this.groupBox3.TabIndex = 13;
            this.groupBox3.TabStop = false;
            // 
            // txtSIdz2
            // 
            this.txtSIdz2.AllowNegative = false;
            this.txtSIdz2.DigitsInGroup = 0;
            this.txtSIdz2.Enabled = false;
            this.txtSIdz2.Flags = 65536;
            this.txtSIdz2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtSIdz2.Location = new System.Drawing.Point(517, 88);
            this.txtSIdz2.MaxDecimalPlaces = 20;
            this.txtSIdz2.MaxWholeDigits = 20;
            this.txtSIdz2.Name = "txtSIdz2";
            this.txtSIdz2.Prefix = "";
            this.txtSIdz2.RangeMax = double.MaxValue;
            this.txtSIdz2.RangeMin = double.MinValue;
            this.txtSIdz2.Size = new System.Drawing.Size(100, 31);
            this.txtSIdz2.TabIndex = 4;
            this.txtSIdz2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSIdz2.TextChanged += new System.EventHandler(this.Fixed_ValueChanged);
            // 
            // txtSIz
            // 
            this.txtSIz.Location = new System.Drawing.Point(517, 51);
            this.txtSIz.Name = "txtSIz";
            this.txtSIz.ReadOnly = true;
            this.txtSIz.Size = new System.Drawing.Size(100, 31);
            this.txtSIz.TabIndex = 10;
            this.txtSIz.TabStop = false;
            this.txtSIz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSIz.TextChanged += new System.EventHandler(this.txtSIz_TextChanged);
            // 
            // txtSIdz
            // 
            this.txtSIdz.Location = new System.Drawing.Point(885, 89);
            this.txtSIdz.Name = "txtSIdz";
            this.txtSIdz.ReadOnly = true;
            this.txtSIdz.Size = new System.Drawing.Size(100, 31);
            this.txtSIdz.TabIndex = 17;
            this.txtSIdz.TabStop = false;
            this.txtSIdz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSResult
            // 
            this.txtSResult.Location = new System.Drawing.Point(517, 125);
            this.txtSResult.Name = "txtSResult";
            this.txtSResult.ReadOnly = true;
            this.txtSResult.Size = new System.Drawing.Size(100, 31);
            this.txtSResult.TabIndex = 21;
            this.txtSResult.TabStop = false;
            this.txtSResult.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSKm
            // 
            this.txtSKm.Location = new System.Drawing.Point(182, 125);
            this.txtSKm.Name = "txtSKm";
            this.txtSKm.ReadOnly = true;
            this.txtSKm.Size = new System.Drawing.Size(100, 31);
            this.txtSKm.TabIndex = 19;
            this.txtSKm.TabStop = false;
            this.txtSKm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // udSTime
            // 
            this.udSTime.DecimalPlaces = 2;
            this.udSTime.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udSTime.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.udSTime.Location = new System.Drawing.Point(885, 126);
            this.udSTime.Name = "udSTime";
            this.udSTime.Size = new System.Drawing.Size(100, 31);
            this.udSTime.TabIndex = 5;
            this.udSTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udSTime.ValueChanged += new System.EventHandler(this.HV_ValueChanged);
            this.udSTime.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udSTime.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // udSKm
            // 
            this.udSKm.DecimalPlaces = 1;
            this.udSKm.Enabled = false;
            this.udSKm.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udSKm.Increment = new decimal(new int[] { 3, 0, 0, 65536 });
            this.udSKm.Location = new System.Drawing.Point(182, 88);
            this.udSKm.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.udSKm.Minimum = new decimal(new int[] { 12, 0, 0, 65536 });
            this.udSKm.Name = "udSKm";
            this.udSKm.Size = new System.Drawing.Size(100, 31);
            this.udSKm.TabIndex = 3;
            this.udSKm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udSKm.Value = new decimal(new int[] { 15, 0, 0, 65536 });
            this.udSKm.ValueChanged += new System.EventHandler(this.HV_ValueChanged);
            this.udSKm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udSKm.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(663, 91);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(157, 24);
            this.label22.TabIndex = 16;
            this.label22.Text = "对应一次侧定值/A";
            // 
            // txtSIq
            // 
            this.txtSIq.Location = new System.Drawing.Point(182, 51);
            this.txtSIq.Name = "txtSIq";
            this.txtSIq.ReadOnly = true;
            this.txtSIq.Size = new System.Drawing.Size(100, 31);
            this.txtSIq.TabIndex = 8;
            this.txtSIq.TabStop = false;
            this.txtSIq.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(6, 54);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(121, 24);
            this.label21.TabIndex = 7;
            this.label21.Text = "总启动电流/A";
            // 
            // txtSIo
            // 
            this.txtSIo.Location = new System.Drawing.Point(885, 16);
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
            this.label17.Location = new System.Drawing.Point(663, 18);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(139, 24);
            this.label17.TabIndex = 5;
            this.label17.Text = "其余负荷电流/A";
            // 
            // chkShort
            // 
            this.chkShort.AutoSize = true;
            this.chkShort.Checked = true;
            this.chkShort.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShort.Location = new System.Drawing.Point(9, 17);
            this.chkShort.Name = "chkShort";
            this.chkShort.Size = new System.Drawing.Size(149, 28);
            this.chkShort.TabIndex = 0;
            this.chkShort.Text = "过流 可靠系数";
            this.chkShort.UseVisualStyleBackColor = true;
            this.chkShort.CheckedChanged += new System.EventHandler(this.chkShort_CheckedChanged);
            // 
            // chkSBaseA
            // 
            this.chkSBaseA.AutoSize = true;
            this.chkSBaseA.Checked = true;
            this.chkSBaseA.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSBaseA.Location = new System.Drawing.Point(666, 53);
            this.chkSBaseA.Name = "chkSBaseA";
            this.chkSBaseA.Size = new System.Drawing.Size(216, 28);
            this.chkSBaseA.TabIndex = 2;
            this.chkSBaseA.Text = "按变压器额定电流整定";
            this.chkSBaseA.UseVisualStyleBackColor = true;
            this.chkSBaseA.CheckedChanged += new System.EventHandler(this.chkSBaseA_CheckedChanged);
            // 
            // txtSIqd
            // 
            this.txtSIqd.Location = new System.Drawing.Point(517, 15);
            this.txtSIqd.Name = "txtSIqd";
            this.txtSIqd.ReadOnly = true;
            this.txtSIqd.Size = new System.Drawing.Size(100, 31);
            this.txtSIqd.TabIndex = 4;
            this.txtSIqd.TabStop = false;
            this.txtSIqd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(6, 128);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(64, 24);
            this.label45.TabIndex = 18;
            this.label45.Text = "灵敏度";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(295, 128);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(82, 24);
            this.label11.TabIndex = 20;
            this.label11.Text = "校验结果";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(663, 128);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(62, 24);
            this.label44.TabIndex = 22;
            this.label44.Text = "时限/s";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(295, 18);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(175, 24);
            this.label42.TabIndex = 3;
            this.label42.Text = "最大负荷启动电流/A";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(295, 54);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(85, 24);
            this.label41.TabIndex = 9;
            this.label41.Text = "计算值/A";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(6, 91);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(100, 24);
            this.label19.TabIndex = 12;
            this.label19.Text = "最小灵敏度";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(295, 91);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(85, 24);
            this.label20.TabIndex = 14;
            this.label20.Text = "整定值/A";
            // 
            // udSK
            // 
            this.udSK.DecimalPlaces = 2;
            this.udSK.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
            this.udSK.Location = new System.Drawing.Point(182, 15);
            this.udSK.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.udSK.Minimum = new decimal(new int[] { 10, 0, 0, 65536 });
            this.udSK.Name = "udSK";
            this.udSK.Size = new System.Drawing.Size(100, 31);
            this.udSK.TabIndex = 1;
            this.udSK.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udSK.Value = new decimal(new int[] { 3, 0, 0, 0 });
            this.udSK.ValueChanged += new System.EventHandler(this.HV_ValueChanged);
            this.udSK.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udSK.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.cblici);
            this.groupBox5.Controls.Add(this.udQBTime);
            this.groupBox5.Controls.Add(this.txtQBResult);
            this.groupBox5.Controls.Add(this.txtQBKm);
            this.groupBox5.Controls.Add(this.udQBKm);
            this.groupBox5.Controls.Add(this.txtQBIdz2);
            this.groupBox5.Controls.Add(this.txtQBIdz);
            this.groupBox5.Controls.Add(this.txtQBIz);
            this.groupBox5.Controls.Add(this.udQBK);
            this.groupBox5.Controls.Add(this.chkQuickBreak);
            this.groupBox5.Controls.Add(this.label50);
            this.groupBox5.Controls.Add(this.label52);
            this.groupBox5.Controls.Add(this.label54);
            this.groupBox5.Controls.Add(this.label57);
            this.groupBox5.Location = new System.Drawing.Point(0, 446);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(1011, 90);
            this.groupBox5.TabIndex = 14;
            this.groupBox5.TabStop = false;
            // 
            // cblici
            // 
            this.cblici.AutoSize = true;
            this.cblici.Location = new System.Drawing.Point(9, 55);
            this.cblici.Name = "cblici";
            this.cblici.Size = new System.Drawing.Size(234, 28);
            this.cblici.TabIndex = 376;
            this.cblici.Text = "躲空载投入时的励磁涌流";
            this.cblici.UseVisualStyleBackColor = true;
            this.cblici.CheckedChanged += new System.EventHandler(this.cblici_CheckedChanged);
            // 
            // udQBTime
            // 
            this.udQBTime.DecimalPlaces = 2;
            this.udQBTime.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udQBTime.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.udQBTime.Location = new System.Drawing.Point(935, 51);
            this.udQBTime.Name = "udQBTime";
            this.udQBTime.Size = new System.Drawing.Size(50, 31);
            this.udQBTime.TabIndex = 4;
            this.udQBTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udQBTime.ValueChanged += new System.EventHandler(this.HV_ValueChanged);
            this.udQBTime.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udQBTime.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // txtQBResult
            // 
            this.txtQBResult.Enabled = false;
            this.txtQBResult.Location = new System.Drawing.Point(885, 51);
            this.txtQBResult.Name = "txtQBResult";
            this.txtQBResult.ReadOnly = true;
            this.txtQBResult.Size = new System.Drawing.Size(50, 31);
            this.txtQBResult.TabIndex = 10;
            this.txtQBResult.TabStop = false;
            this.txtQBResult.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtQBKm
            // 
            this.txtQBKm.Enabled = false;
            this.txtQBKm.Location = new System.Drawing.Point(567, 52);
            this.txtQBKm.Name = "txtQBKm";
            this.txtQBKm.ReadOnly = true;
            this.txtQBKm.Size = new System.Drawing.Size(50, 31);
            this.txtQBKm.TabIndex = 9;
            this.txtQBKm.TabStop = false;
            this.txtQBKm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // udQBKm
            // 
            this.udQBKm.DecimalPlaces = 1;
            this.udQBKm.Enabled = false;
            this.udQBKm.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udQBKm.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.udQBKm.Location = new System.Drawing.Point(517, 52);
            this.udQBKm.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.udQBKm.Minimum = new decimal(new int[] { 12, 0, 0, 65536 });
            this.udQBKm.Name = "udQBKm";
            this.udQBKm.Size = new System.Drawing.Size(50, 31);
            this.udQBKm.TabIndex = 3;
            this.udQBKm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udQBKm.Value = new decimal(new int[] { 2, 0, 0, 0 });
            this.udQBKm.ValueChanged += new System.EventHandler(this.HV_ValueChanged);
            this.udQBKm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udQBKm.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // txtQBIdz2
            // 
            this.txtQBIdz2.AllowNegative = false;
            this.txtQBIdz2.DigitsInGroup = 0;
            this.txtQBIdz2.Flags = 65536;
            this.txtQBIdz2.Location = new System.Drawing.Point(885, 14);
            this.txtQBIdz2.MaxDecimalPlaces = 20;
            this.txtQBIdz2.MaxLength = 13;
            this.txtQBIdz2.MaxWholeDigits = 20;
            this.txtQBIdz2.Name = "txtQBIdz2";
            this.txtQBIdz2.Prefix = "";
            this.txtQBIdz2.RangeMax = double.MaxValue;
            this.txtQBIdz2.RangeMin = double.MinValue;
            this.txtQBIdz2.Size = new System.Drawing.Size(50, 31);
            this.txtQBIdz2.TabIndex = 2;
            this.txtQBIdz2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQBIdz2.TextChanged += new System.EventHandler(this.Fixed_ValueChanged);
            // 
            // txtQBIdz
            // 
            this.txtQBIdz.Enabled = false;
            this.txtQBIdz.Location = new System.Drawing.Point(935, 14);
            this.txtQBIdz.Name = "txtQBIdz";
            this.txtQBIdz.ReadOnly = true;
            this.txtQBIdz.Size = new System.Drawing.Size(50, 31);
            this.txtQBIdz.TabIndex = 375;
            this.txtQBIdz.TabStop = false;
            this.txtQBIdz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtQBIz
            // 
            this.txtQBIz.Enabled = false;
            this.txtQBIz.Location = new System.Drawing.Point(517, 15);
            this.txtQBIz.Name = "txtQBIz";
            this.txtQBIz.ReadOnly = true;
            this.txtQBIz.Size = new System.Drawing.Size(100, 31);
            this.txtQBIz.TabIndex = 3;
            this.txtQBIz.TabStop = false;
            this.txtQBIz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQBIz.TextChanged += new System.EventHandler(this.txtQBIz_TextChanged);
            // 
            // udQBK
            // 
            this.udQBK.DecimalPlaces = 2;
            this.udQBK.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
            this.udQBK.Location = new System.Drawing.Point(182, 15);
            this.udQBK.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.udQBK.Minimum = new decimal(new int[] { 10, 0, 0, 65536 });
            this.udQBK.Name = "udQBK";
            this.udQBK.Size = new System.Drawing.Size(100, 31);
            this.udQBK.TabIndex = 1;
            this.udQBK.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udQBK.Value = new decimal(new int[] { 13, 0, 0, 65536 });
            this.udQBK.ValueChanged += new System.EventHandler(this.HV_ValueChanged);
            this.udQBK.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udQBK.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // chkQuickBreak
            // 
            this.chkQuickBreak.AutoSize = true;
            this.chkQuickBreak.Location = new System.Drawing.Point(9, 17);
            this.chkQuickBreak.Name = "chkQuickBreak";
            this.chkQuickBreak.Size = new System.Drawing.Size(149, 28);
            this.chkQuickBreak.TabIndex = 0;
            this.chkQuickBreak.Text = "速断 可靠系数";
            this.chkQuickBreak.UseVisualStyleBackColor = true;
            this.chkQuickBreak.CheckedChanged += new System.EventHandler(this.chkQuickBreak_CheckedChanged);
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(295, 56);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(162, 24);
            this.label50.TabIndex = 8;
            this.label50.Text = "最小灵敏度/灵敏度";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(663, 56);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(142, 24);
            this.label52.TabIndex = 11;
            this.label52.Text = "校验结果/时限/s";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(295, 18);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(85, 24);
            this.label54.TabIndex = 2;
            this.label54.Text = "计算值/A";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(663, 18);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(219, 24);
            this.label57.TabIndex = 4;
            this.label57.Text = "整定值/对应一次侧定值/A";
            // 
            // btnUpdate
            // 
            this.btnUpdate.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnUpdate.Location = new System.Drawing.Point(290, 4);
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
            this.btnClear.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnClear.Location = new System.Drawing.Point(700, 1);
            this.btnClear.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(100, 34);
            this.btnClear.TabIndex = 19;
            this.btnClear.Text = "清空(&Q)";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnQuit
            // 
            this.btnQuit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnQuit.Location = new System.Drawing.Point(883, 1);
            this.btnQuit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Size = new System.Drawing.Size(100, 34);
            this.btnQuit.TabIndex = 20;
            this.btnQuit.Text = "退出(&X)";
            this.btnQuit.UseVisualStyleBackColor = true;
            this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
            // 
            // btnCreate
            // 
            this.btnCreate.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnCreate.Location = new System.Drawing.Point(516, 1);
            this.btnCreate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new System.Drawing.Size(100, 34);
            this.btnCreate.TabIndex = 18;
            this.btnCreate.Text = "说明书(&R)";
            this.btnCreate.UseVisualStyleBackColor = true;
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // btnDel
            // 
            this.btnDel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnDel.Location = new System.Drawing.Point(349, 1);
            this.btnDel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(100, 34);
            this.btnDel.TabIndex = 17;
            this.btnDel.Text = "删除(&D)";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnEdit.Location = new System.Drawing.Point(182, 1);
            this.btnEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(100, 34);
            this.btnEdit.TabIndex = 16;
            this.btnEdit.Text = "修改(&E)";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnAdd.Location = new System.Drawing.Point(9, 1);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(100, 34);
            this.btnAdd.TabIndex = 15;
            this.btnAdd.Text = "添加(&A)";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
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
            // panel3
            // 
            this.panel3.AutoScroll = true;
            this.panel3.Controls.Add(this.pnlBtn);
            this.panel3.Controls.Add(this.btnAddKG);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.panelContent);
            this.panel3.Controls.Add(this.chkExpend);
            this.panel3.Controls.Add(this.gbxCurrent);
            this.panel3.Controls.Add(this.cmbHVType);
            this.panel3.Controls.Add(this.panelLUU);
            this.panel3.Controls.Add(this.label35);
            this.panel3.Controls.Add(this.cmbHVCategory);
            this.panel3.Controls.Add(this.label34);
            this.panel3.Controls.Add(this.txtNo);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.panel3.Location = new System.Drawing.Point(0, 222);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1724, 728);
            this.panel3.TabIndex = 1;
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
            this.pnlBtn.Location = new System.Drawing.Point(6, 623);
            this.pnlBtn.Name = "pnlBtn";
            this.pnlBtn.Size = new System.Drawing.Size(1011, 39);
            this.pnlBtn.TabIndex = 8;
            // 
            // btnAddKG
            // 
            this.btnAddKG.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnAddKG.Location = new System.Drawing.Point(629, 5);
            this.btnAddKG.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAddKG.Name = "btnAddKG";
            this.btnAddKG.Size = new System.Drawing.Size(34, 34);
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
            this.splitter1.Location = new System.Drawing.Point(0, 219);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(1724, 3);
            this.splitter1.TabIndex = 477;
            this.splitter1.TabStop = false;
            // 
            // GKByqForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1724, 950);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.lblSelectCode);
            this.Controls.Add(this.dataGridView);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "GKByqForm";
            this.Text = "变压器保护";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GKByqForm_FormClosing);
            this.Load += new System.EventHandler(this.GKByqForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataSetView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable)).EndInit();
            this.panelLUU.ResumeLayout(false);
            this.panelLUU.PerformLayout();
            this.gbxCurrent.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlHVTemplate.ResumeLayout(false);
            this.pnlHVTemplate.PerformLayout();
            this.pnlReactorTemplate.ResumeLayout(false);
            this.pnlReactorTemplate.PerformLayout();
            this.grpTransform.ResumeLayout(false);
            this.grpTransform.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.panelContent.ResumeLayout(false);
            this.panelContent.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udKf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udnq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udcosfd)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udOLK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udKx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udcosf)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udSTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udSKm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udSK)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udQBTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udQBKm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udQBK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider4)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pnlBtn.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
