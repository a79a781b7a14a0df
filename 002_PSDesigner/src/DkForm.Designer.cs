using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Data.SQLite;
using System.Windows.Forms;


namespace PSDesigner
{
    public partial class DkForm : BaseForm, IMessage
    {
        /// <summary>
        /// Decimal arrays carry scale in the fourth int: {15,0,0,65536} is 1.5.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DkForm));
            this.dataSetView = new System.Data.DataSet();
            this.dataTable = new System.Data.DataTable();
            this.colNo = new System.Data.DataColumn();
            this.colType = new System.Data.DataColumn();
            this.colPes = new System.Data.DataColumn();
            this.colIc = new System.Data.DataColumn();
            this.colIqd = new System.Data.DataColumn();
            this.lblSelectCode = new System.Windows.Forms.Label();
            this.panelContent = new System.Windows.Forms.Panel();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.udSLoad = new System.Windows.Forms.NumericUpDown();
            this.chkSOVLoad = new System.Windows.Forms.CheckBox();
            this.udSKm = new System.Windows.Forms.NumericUpDown();
            this.txtSIdz2 = new System.Windows.Forms.NumericTextBox();
            this.txtSIz = new System.Windows.Forms.TextBox();
            this.txtSIo = new System.Windows.Forms.TextBox();
            this.txtSIqd = new System.Windows.Forms.TextBox();
            this.label69 = new System.Windows.Forms.Label();
            this.txtSKm = new System.Windows.Forms.TextBox();
            this.txtSResult = new System.Windows.Forms.TextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.cmbOVTimeLimit = new System.Windows.Forms.ComboBox();
            this.txtOVIdz2 = new System.Windows.Forms.NumericTextBox();
            this.txtOVIz = new System.Windows.Forms.NumericTextBox();
            this.chkOVTimeLimit = new System.Windows.Forms.CheckBox();
            this.txtOVIc = new System.Windows.Forms.NumericTextBox();
            this.udOVK = new System.Windows.Forms.NumericUpDown();
            this.label80 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.udnq = new System.Windows.Forms.NumericUpDown();
            this.udKx = new System.Windows.Forms.NumericUpDown();
            this.cmbKx = new System.Windows.Forms.ComboBox();
            this.udcosfd = new System.Windows.Forms.NumericUpDown();
            this.udcosf = new System.Windows.Forms.NumericUpDown();
            this.txtPes = new System.Windows.Forms.ComboBox();
            this.txtPed = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.txtUe = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtIe = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnQuit = new System.Windows.Forms.Button();
            this.btnCreate = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.chkExpend = new System.Windows.Forms.CheckBox();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.cmbCategory = new System.Windows.Forms.ComboBox();
            this.txtNo = new System.Windows.Forms.TextBox();
            this.panelLUU = new System.Windows.Forms.Panel();
            this.cmbLocation = new System.Windows.Forms.ComboBox();
            this.cmbCompany = new System.Windows.Forms.ComboBox();
            this.cmbUse = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnCF = new System.Windows.Forms.Button();
            this.pnlLVTemplate = new System.Windows.Forms.Panel();
            this.btnLVDelLine = new System.Windows.Forms.Button();
            this.cmbLVLine = new System.Windows.Forms.ComboBox();
            this.chkLVLineParallel = new System.Windows.Forms.CheckBox();
            this.txtLVLineLen = new System.Windows.Forms.NumericTextBox();
            this.lblLVKM = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.btnAddHV = new System.Windows.Forms.Button();
            this.cmbLineType = new System.Windows.Forms.ComboBox();
            this.pnlHVTemplate = new System.Windows.Forms.Panel();
            this.lblHVKM = new System.Windows.Forms.Label();
            this.txtHVLineLen = new System.Windows.Forms.NumericTextBox();
            this.chkHVLineParallel = new System.Windows.Forms.CheckBox();
            this.btnHVDelLine = new System.Windows.Forms.Button();
            this.cmbHVLine = new System.Windows.Forms.ComboBox();
            this.pnlLV = new System.Windows.Forms.Panel();
            this.label27 = new System.Windows.Forms.Label();
            this.btnAddLV = new System.Windows.Forms.Button();
            this.pnlReactorTemplate = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.btnDelReactor = new System.Windows.Forms.Button();
            this.grpTransform = new System.Windows.Forms.GroupBox();
            this.label24 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtI2min = new System.Windows.Forms.TextBox();
            this.label72 = new System.Windows.Forms.Label();
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.dvNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.cmbByqType = new System.Windows.Forms.ComboBox();
            this.cmbByqCategory = new System.Windows.Forms.ComboBox();
            this.cmbByqNo = new System.Windows.Forms.ComboBox();
            this.rdoNG = new System.Windows.Forms.RadioButton();
            this.rdoOK = new System.Windows.Forms.RadioButton();
            this.label11 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProvider2 = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProvider3 = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProvider4 = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.pnlBtn = new System.Windows.Forms.Panel();
            this.btnAddKG = new System.Windows.Forms.Button();
            this.splitter1 = new System.Windows.Forms.Splitter();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable)).BeginInit();
            this.panelContent.SuspendLayout();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udSLoad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udSKm)).BeginInit();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udOVK)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udnq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udKx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udcosfd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udcosf)).BeginInit();
            this.panelLUU.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlLVTemplate.SuspendLayout();
            this.pnlHVTemplate.SuspendLayout();
            this.pnlLV.SuspendLayout();
            this.pnlReactorTemplate.SuspendLayout();
            this.grpTransform.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider2)).BeginInit();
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
            this.lblSelectCode.Location = new System.Drawing.Point(394, 26);
            this.lblSelectCode.Name = "lblSelectCode";
            this.lblSelectCode.Size = new System.Drawing.Size(99, 28);
            this.lblSelectCode.TabIndex = 473;
            this.lblSelectCode.Visible = false;
            // 
            // panelContent
            // 
            this.panelContent.Controls.Add(this.groupBox9);
            this.panelContent.Controls.Add(this.groupBox10);
            this.panelContent.Controls.Add(this.groupBox1);
            this.panelContent.Location = new System.Drawing.Point(6, 180);
            this.panelContent.Name = "panelContent";
            this.panelContent.Size = new System.Drawing.Size(919, 373);
            this.panelContent.TabIndex = 6;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label18);
            this.groupBox9.Controls.Add(this.udSLoad);
            this.groupBox9.Controls.Add(this.chkSOVLoad);
            this.groupBox9.Controls.Add(this.udSKm);
            this.groupBox9.Controls.Add(this.txtSIdz2);
            this.groupBox9.Controls.Add(this.txtSIz);
            this.groupBox9.Controls.Add(this.txtSIo);
            this.groupBox9.Controls.Add(this.txtSIqd);
            this.groupBox9.Controls.Add(this.label69);
            this.groupBox9.Controls.Add(this.txtSKm);
            this.groupBox9.Controls.Add(this.txtSResult);
            this.groupBox9.Controls.Add(this.label70);
            this.groupBox9.Controls.Add(this.label75);
            this.groupBox9.Controls.Add(this.label76);
            this.groupBox9.Controls.Add(this.label77);
            this.groupBox9.Controls.Add(this.label78);
            this.groupBox9.Location = new System.Drawing.Point(0, 233);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(916, 135);
            this.groupBox9.TabIndex = 2;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "短路保护";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(604, 100);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(56, 17);
            this.label18.TabIndex = 346;
            this.label18.Text = "校验结果";
            // 
            // udSLoad
            // 
            this.udSLoad.DecimalPlaces = 2;
            this.udSLoad.Enabled = false;
            this.udSLoad.Location = new System.Drawing.Point(793, 62);
            this.udSLoad.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.udSLoad.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udSLoad.Name = "udSLoad";
            this.udSLoad.Size = new System.Drawing.Size(100, 23);
            this.udSLoad.TabIndex = 3;
            this.udSLoad.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udSLoad.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.udSLoad.ValueChanged += new System.EventHandler(this.Main_ValueChanged);
            this.udSLoad.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udSLoad.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // chkSOVLoad
            // 
            this.chkSOVLoad.AutoSize = true;
            this.chkSOVLoad.Location = new System.Drawing.Point(607, 62);
            this.chkSOVLoad.Name = "chkSOVLoad";
            this.chkSOVLoad.Size = new System.Drawing.Size(123, 21);
            this.chkSOVLoad.TabIndex = 2;
            this.chkSOVLoad.Text = "设置为过载的倍数";
            this.chkSOVLoad.UseVisualStyleBackColor = true;
            this.chkSOVLoad.CheckedChanged += new System.EventHandler(this.chkOVLoad_CheckedChanged);
            // 
            // udSKm
            // 
            this.udSKm.DecimalPlaces = 1;
            this.udSKm.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udSKm.Increment = new decimal(new int[] {
            3,
            0,
            0,
            65536});
            this.udSKm.Location = new System.Drawing.Point(185, 98);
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
            this.udSKm.Size = new System.Drawing.Size(100, 23);
            this.udSKm.TabIndex = 4;
            this.udSKm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udSKm.Value = new decimal(new int[] {
            15,
            0,
            0,
            65536});
            this.udSKm.ValueChanged += new System.EventHandler(this.Main_ValueChanged);
            this.udSKm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udSKm.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // txtSIdz2
            // 
            this.txtSIdz2.AllowNegative = false;
            this.txtSIdz2.DigitsInGroup = 0;
            this.txtSIdz2.Flags = 65536;
            this.txtSIdz2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtSIdz2.Location = new System.Drawing.Point(458, 61);
            this.txtSIdz2.MaxDecimalPlaces = 20;
            this.txtSIdz2.MaxWholeDigits = 20;
            this.txtSIdz2.Name = "txtSIdz2";
            this.txtSIdz2.Prefix = "";
            this.txtSIdz2.RangeMax = 1.7976931348623157E+308;
            this.txtSIdz2.RangeMin = -1.7976931348623157E+308;
            this.txtSIdz2.Size = new System.Drawing.Size(100, 23);
            this.txtSIdz2.TabIndex = 1;
            this.txtSIdz2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSIdz2.TextChanged += new System.EventHandler(this.Fixed_ValueChanged);
            // 
            // txtSIz
            // 
            this.txtSIz.Location = new System.Drawing.Point(185, 61);
            this.txtSIz.Name = "txtSIz";
            this.txtSIz.ReadOnly = true;
            this.txtSIz.Size = new System.Drawing.Size(100, 23);
            this.txtSIz.TabIndex = 341;
            this.txtSIz.TabStop = false;
            this.txtSIz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSIz.TextChanged += new System.EventHandler(this.txtSIz_TextChanged);
            // 
            // txtSIo
            // 
            this.txtSIo.Location = new System.Drawing.Point(458, 24);
            this.txtSIo.Name = "txtSIo";
            this.txtSIo.ReadOnly = true;
            this.txtSIo.Size = new System.Drawing.Size(100, 23);
            this.txtSIo.TabIndex = 340;
            this.txtSIo.TabStop = false;
            this.txtSIo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSIqd
            // 
            this.txtSIqd.Location = new System.Drawing.Point(185, 24);
            this.txtSIqd.Name = "txtSIqd";
            this.txtSIqd.ReadOnly = true;
            this.txtSIqd.Size = new System.Drawing.Size(100, 23);
            this.txtSIqd.TabIndex = 339;
            this.txtSIqd.TabStop = false;
            this.txtSIqd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(298, 27);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(93, 17);
            this.label69.TabIndex = 338;
            this.label69.Text = "其余负荷电流/A";
            // 
            // txtSKm
            // 
            this.txtSKm.Location = new System.Drawing.Point(458, 98);
            this.txtSKm.Name = "txtSKm";
            this.txtSKm.ReadOnly = true;
            this.txtSKm.Size = new System.Drawing.Size(100, 23);
            this.txtSKm.TabIndex = 336;
            this.txtSKm.TabStop = false;
            this.txtSKm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSResult
            // 
            this.txtSResult.Location = new System.Drawing.Point(793, 99);
            this.txtSResult.Name = "txtSResult";
            this.txtSResult.ReadOnly = true;
            this.txtSResult.Size = new System.Drawing.Size(100, 23);
            this.txtSResult.TabIndex = 334;
            this.txtSResult.TabStop = false;
            this.txtSResult.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(298, 101);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(44, 17);
            this.label70.TabIndex = 335;
            this.label70.Text = "灵敏度";
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(6, 27);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(117, 17);
            this.label75.TabIndex = 329;
            this.label75.Text = "最大负荷启动电流/A";
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(6, 64);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(57, 17);
            this.label76.TabIndex = 327;
            this.label76.Text = "计算值/A";
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(6, 101);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(68, 17);
            this.label77.TabIndex = 322;
            this.label77.Text = "最小灵敏度";
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(298, 64);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(57, 17);
            this.label78.TabIndex = 320;
            this.label78.Text = "整定值/A";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.cmbOVTimeLimit);
            this.groupBox10.Controls.Add(this.txtOVIdz2);
            this.groupBox10.Controls.Add(this.txtOVIz);
            this.groupBox10.Controls.Add(this.chkOVTimeLimit);
            this.groupBox10.Controls.Add(this.txtOVIc);
            this.groupBox10.Controls.Add(this.udOVK);
            this.groupBox10.Controls.Add(this.label80);
            this.groupBox10.Controls.Add(this.label59);
            this.groupBox10.Controls.Add(this.label81);
            this.groupBox10.Controls.Add(this.label82);
            this.groupBox10.Location = new System.Drawing.Point(0, 136);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(916, 97);
            this.groupBox10.TabIndex = 1;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "过载保护";
            // 
            // cmbOVTimeLimit
            // 
            this.cmbOVTimeLimit.Enabled = false;
            this.cmbOVTimeLimit.FormattingEnabled = true;
            this.cmbOVTimeLimit.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbOVTimeLimit.Items.AddRange(new object[] {
            "反时限",
            "定时限9s",
            "定时限15s",
            "报警"});
            this.cmbOVTimeLimit.Location = new System.Drawing.Point(608, 59);
            this.cmbOVTimeLimit.Name = "cmbOVTimeLimit";
            this.cmbOVTimeLimit.Size = new System.Drawing.Size(285, 25);
            this.cmbOVTimeLimit.TabIndex = 4;
            // 
            // txtOVIdz2
            // 
            this.txtOVIdz2.AllowNegative = false;
            this.txtOVIdz2.DigitsInGroup = 0;
            this.txtOVIdz2.Flags = 65536;
            this.txtOVIdz2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtOVIdz2.Location = new System.Drawing.Point(458, 57);
            this.txtOVIdz2.MaxDecimalPlaces = 20;
            this.txtOVIdz2.MaxWholeDigits = 20;
            this.txtOVIdz2.Name = "txtOVIdz2";
            this.txtOVIdz2.Prefix = "";
            this.txtOVIdz2.RangeMax = 1.7976931348623157E+308;
            this.txtOVIdz2.RangeMin = -1.7976931348623157E+308;
            this.txtOVIdz2.Size = new System.Drawing.Size(100, 23);
            this.txtOVIdz2.TabIndex = 2;
            this.txtOVIdz2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOVIdz2.TextChanged += new System.EventHandler(this.Fixed_ValueChanged);
            // 
            // txtOVIz
            // 
            this.txtOVIz.AllowNegative = true;
            this.txtOVIz.DigitsInGroup = 0;
            this.txtOVIz.Flags = 0;
            this.txtOVIz.Location = new System.Drawing.Point(185, 57);
            this.txtOVIz.MaxDecimalPlaces = 20;
            this.txtOVIz.MaxWholeDigits = 20;
            this.txtOVIz.Name = "txtOVIz";
            this.txtOVIz.Prefix = "";
            this.txtOVIz.RangeMax = 1.7976931348623157E+308;
            this.txtOVIz.RangeMin = -1.7976931348623157E+308;
            this.txtOVIz.ReadOnly = true;
            this.txtOVIz.Size = new System.Drawing.Size(100, 23);
            this.txtOVIz.TabIndex = 311;
            this.txtOVIz.TabStop = false;
            this.txtOVIz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOVIz.TextChanged += new System.EventHandler(this.txtOVIz_TextChanged);
            // 
            // chkOVTimeLimit
            // 
            this.chkOVTimeLimit.AutoSize = true;
            this.chkOVTimeLimit.Location = new System.Drawing.Point(608, 26);
            this.chkOVTimeLimit.Name = "chkOVTimeLimit";
            this.chkOVTimeLimit.Size = new System.Drawing.Size(75, 21);
            this.chkOVTimeLimit.TabIndex = 3;
            this.chkOVTimeLimit.Text = "时限特性";
            this.chkOVTimeLimit.UseVisualStyleBackColor = true;
            this.chkOVTimeLimit.CheckedChanged += new System.EventHandler(this.chkLVTimeLimit_CheckedChanged);
            // 
            // txtOVIc
            // 
            this.txtOVIc.AllowNegative = true;
            this.txtOVIc.DigitsInGroup = 0;
            this.txtOVIc.Flags = 0;
            this.txtOVIc.Location = new System.Drawing.Point(185, 20);
            this.txtOVIc.MaxDecimalPlaces = 20;
            this.txtOVIc.MaxWholeDigits = 20;
            this.txtOVIc.Name = "txtOVIc";
            this.txtOVIc.Prefix = "";
            this.txtOVIc.RangeMax = 1.7976931348623157E+308;
            this.txtOVIc.RangeMin = -1.7976931348623157E+308;
            this.txtOVIc.ReadOnly = true;
            this.txtOVIc.Size = new System.Drawing.Size(100, 23);
            this.txtOVIc.TabIndex = 310;
            this.txtOVIc.TabStop = false;
            this.txtOVIc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // udOVK
            // 
            this.udOVK.DecimalPlaces = 2;
            this.udOVK.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udOVK.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.udOVK.Location = new System.Drawing.Point(458, 20);
            this.udOVK.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.udOVK.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udOVK.Name = "udOVK";
            this.udOVK.Size = new System.Drawing.Size(100, 23);
            this.udOVK.TabIndex = 1;
            this.udOVK.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udOVK.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udOVK.ValueChanged += new System.EventHandler(this.Main_ValueChanged);
            this.udOVK.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udOVK.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(298, 64);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(57, 17);
            this.label80.TabIndex = 308;
            this.label80.Text = "整定值/A";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(298, 23);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(80, 17);
            this.label59.TabIndex = 306;
            this.label59.Text = "过载可靠系数";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(6, 64);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(57, 17);
            this.label81.TabIndex = 306;
            this.label81.Text = "计算值/A";
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(6, 27);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(93, 17);
            this.label82.TabIndex = 296;
            this.label82.Text = "持续工作电流/A";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.udnq);
            this.groupBox1.Controls.Add(this.udKx);
            this.groupBox1.Controls.Add(this.cmbKx);
            this.groupBox1.Controls.Add(this.udcosfd);
            this.groupBox1.Controls.Add(this.udcosf);
            this.groupBox1.Controls.Add(this.txtPes);
            this.groupBox1.Controls.Add(this.txtPed);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label28);
            this.groupBox1.Controls.Add(this.txtUe);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.txtIe);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.button2);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(916, 134);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "负荷情况";
            // 
            // udnq
            // 
            this.udnq.DecimalPlaces = 2;
            this.udnq.Location = new System.Drawing.Point(458, 99);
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
            this.udnq.Size = new System.Drawing.Size(100, 23);
            this.udnq.TabIndex = 4;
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
            // udKx
            // 
            this.udKx.DecimalPlaces = 2;
            this.udKx.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.udKx.Location = new System.Drawing.Point(793, 100);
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
            this.udKx.Size = new System.Drawing.Size(100, 23);
            this.udKx.TabIndex = 6;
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
            this.cmbKx.Location = new System.Drawing.Point(793, 63);
            this.cmbKx.Name = "cmbKx";
            this.cmbKx.Size = new System.Drawing.Size(100, 25);
            this.cmbKx.TabIndex = 5;
            this.cmbKx.SelectedIndexChanged += new System.EventHandler(this.cmbKx_SelectedIndexChanged);
            // 
            // udcosfd
            // 
            this.udcosfd.DecimalPlaces = 2;
            this.udcosfd.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.udcosfd.Location = new System.Drawing.Point(458, 62);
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
            this.udcosfd.Size = new System.Drawing.Size(100, 23);
            this.udcosfd.TabIndex = 3;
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
            // udcosf
            // 
            this.udcosf.DecimalPlaces = 2;
            this.udcosf.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udcosf.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.udcosf.Location = new System.Drawing.Point(185, 62);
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
            this.udcosf.Size = new System.Drawing.Size(100, 23);
            this.udcosf.TabIndex = 2;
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
            // txtPes
            // 
            this.txtPes.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtPes.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.txtPes.DropDownWidth = 100;
            this.txtPes.FormattingEnabled = true;
            this.txtPes.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPes.Location = new System.Drawing.Point(185, 25);
            this.txtPes.Name = "txtPes";
            this.txtPes.Size = new System.Drawing.Size(100, 25);
            this.txtPes.TabIndex = 0;
            this.txtPes.SelectedIndexChanged += new System.EventHandler(this.txtPes_SelectedIndexChanged);
            this.txtPes.TextChanged += new System.EventHandler(this.txtPes_TextChanged);
            this.txtPes.Validating += new System.ComponentModel.CancelEventHandler(this.txtPesPed_Validating);
            // 
            // txtPed
            // 
            this.txtPed.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtPed.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.txtPed.DropDownWidth = 100;
            this.txtPed.FormattingEnabled = true;
            this.txtPed.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPed.Location = new System.Drawing.Point(458, 25);
            this.txtPed.Name = "txtPed";
            this.txtPed.Size = new System.Drawing.Size(100, 25);
            this.txtPed.TabIndex = 1;
            this.txtPed.SelectedIndexChanged += new System.EventHandler(this.txtPed_SelectedIndexChanged);
            this.txtPed.TextChanged += new System.EventHandler(this.txtPed_TextChanged);
            this.txtPed.Validating += new System.ComponentModel.CancelEventHandler(this.txtPesPed_Validating);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(298, 102);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(104, 17);
            this.label12.TabIndex = 252;
            this.label12.Text = "最大启动电流倍数";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(6, 64);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(104, 17);
            this.label28.TabIndex = 250;
            this.label28.Text = "加权平均功率因数";
            // 
            // txtUe
            // 
            this.txtUe.Location = new System.Drawing.Point(185, 99);
            this.txtUe.Name = "txtUe";
            this.txtUe.ReadOnly = true;
            this.txtUe.Size = new System.Drawing.Size(100, 23);
            this.txtUe.TabIndex = 222;
            this.txtUe.TabStop = false;
            this.txtUe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(6, 101);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(76, 17);
            this.label17.TabIndex = 245;
            this.label17.Text = "工作电压/kV";
            // 
            // txtIe
            // 
            this.txtIe.Location = new System.Drawing.Point(793, 26);
            this.txtIe.Name = "txtIe";
            this.txtIe.ReadOnly = true;
            this.txtIe.Size = new System.Drawing.Size(100, 23);
            this.txtIe.TabIndex = 248;
            this.txtIe.TabStop = false;
            this.txtIe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(604, 27);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(93, 17);
            this.label15.TabIndex = 228;
            this.label15.Text = "开关额定电流/A";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 27);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(92, 17);
            this.label7.TabIndex = 14;
            this.label7.Text = "负荷总功率/kW";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(604, 64);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(56, 17);
            this.label14.TabIndex = 33;
            this.label14.Text = "需用系数";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(298, 28);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(104, 17);
            this.label8.TabIndex = 16;
            this.label8.Text = "最大负荷功率/kW";
            // 
            // button2
            // 
            this.button2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.button2.Enabled = false;
            this.button2.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.button2.Location = new System.Drawing.Point(271, 26);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(21, 21);
            this.button2.TabIndex = 2;
            this.button2.Text = "…";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(298, 65);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(104, 17);
            this.label10.TabIndex = 21;
            this.label10.Text = "最大负荷功率因数";
            // 
            // btnUpdate
            // 
            this.btnUpdate.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnUpdate.Location = new System.Drawing.Point(271, 5);
            this.btnUpdate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(42, 28);
            this.btnUpdate.TabIndex = 378;
            this.btnUpdate.Text = "更新";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnClear
            // 
            this.btnClear.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnClear.Location = new System.Drawing.Point(625, 1);
            this.btnClear.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(100, 34);
            this.btnClear.TabIndex = 14;
            this.btnClear.Text = "清空(&Q)";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnQuit
            // 
            this.btnQuit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnQuit.Location = new System.Drawing.Point(792, 1);
            this.btnQuit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Size = new System.Drawing.Size(100, 34);
            this.btnQuit.TabIndex = 15;
            this.btnQuit.Text = "退出(&X)";
            this.btnQuit.UseVisualStyleBackColor = true;
            this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
            // 
            // btnCreate
            // 
            this.btnCreate.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnCreate.Location = new System.Drawing.Point(457, 1);
            this.btnCreate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new System.Drawing.Size(100, 34);
            this.btnCreate.TabIndex = 13;
            this.btnCreate.Text = "说明书(&R)";
            this.btnCreate.UseVisualStyleBackColor = true;
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // btnDel
            // 
            this.btnDel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnDel.Location = new System.Drawing.Point(321, 1);
            this.btnDel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(100, 34);
            this.btnDel.TabIndex = 12;
            this.btnDel.Text = "删除(&D)";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnEdit.Location = new System.Drawing.Point(185, 1);
            this.btnEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(100, 34);
            this.btnEdit.TabIndex = 11;
            this.btnEdit.Text = "修改(&E)";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnAdd.Location = new System.Drawing.Point(10, 1);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(100, 34);
            this.btnAdd.TabIndex = 10;
            this.btnAdd.Text = "添加(&A)";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // chkExpend
            // 
            this.chkExpend.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkExpend.AutoSize = true;
            this.chkExpend.Checked = true;
            this.chkExpend.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkExpend.Font = new System.Drawing.Font("宋体", 5F);
            this.chkExpend.Location = new System.Drawing.Point(905, 113);
            this.chkExpend.Name = "chkExpend";
            this.chkExpend.Size = new System.Drawing.Size(21, 17);
            this.chkExpend.TabIndex = 5;
            this.chkExpend.Text = "△";
            this.chkExpend.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkExpend.UseVisualStyleBackColor = true;
            this.chkExpend.CheckedChanged += new System.EventHandler(this.chkExpend_CheckedChanged);
            // 
            // cmbType
            // 
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cmbType.Location = new System.Drawing.Point(666, 104);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(233, 25);
            this.cmbType.TabIndex = 4;
            this.cmbType.SelectedIndexChanged += new System.EventHandler(this.cmbType_SelectedIndexChanged);
            this.cmbType.Leave += new System.EventHandler(this.cmbType_Leave);
            // 
            // cmbCategory
            // 
            this.cmbCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCategory.FormattingEnabled = true;
            this.cmbCategory.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cmbCategory.Location = new System.Drawing.Point(360, 104);
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Size = new System.Drawing.Size(204, 25);
            this.cmbCategory.TabIndex = 2;
            this.cmbCategory.SelectedIndexChanged += new System.EventHandler(this.cmbCategory_SelectedIndexChanged);
            this.cmbCategory.Leave += new System.EventHandler(this.cmbCategory_Leave);
            // 
            // txtNo
            // 
            this.txtNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtNo.Location = new System.Drawing.Point(68, 105);
            this.txtNo.MaxLength = 64;
            this.txtNo.Name = "txtNo";
            this.txtNo.Size = new System.Drawing.Size(223, 23);
            this.txtNo.TabIndex = 1;
            this.txtNo.TextChanged += new System.EventHandler(this.txtNo_TextChanged);
            // 
            // panelLUU
            // 
            this.panelLUU.Controls.Add(this.cmbLocation);
            this.panelLUU.Controls.Add(this.cmbCompany);
            this.panelLUU.Controls.Add(this.cmbUse);
            this.panelLUU.Controls.Add(this.label6);
            this.panelLUU.Controls.Add(this.label5);
            this.panelLUU.Controls.Add(this.label4);
            this.panelLUU.Location = new System.Drawing.Point(14, 142);
            this.panelLUU.Name = "panelLUU";
            this.panelLUU.Size = new System.Drawing.Size(911, 32);
            this.panelLUU.TabIndex = 5;
            // 
            // cmbLocation
            // 
            this.cmbLocation.FormattingEnabled = true;
            this.cmbLocation.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbLocation.Location = new System.Drawing.Point(54, 0);
            this.cmbLocation.Name = "cmbLocation";
            this.cmbLocation.Size = new System.Drawing.Size(223, 25);
            this.cmbLocation.TabIndex = 0;
            // 
            // cmbCompany
            // 
            this.cmbCompany.FormattingEnabled = true;
            this.cmbCompany.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbCompany.Location = new System.Drawing.Point(652, 0);
            this.cmbCompany.Name = "cmbCompany";
            this.cmbCompany.Size = new System.Drawing.Size(233, 25);
            this.cmbCompany.TabIndex = 2;
            // 
            // cmbUse
            // 
            this.cmbUse.FormattingEnabled = true;
            this.cmbUse.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbUse.Location = new System.Drawing.Point(346, 0);
            this.cmbUse.Name = "cmbUse";
            this.cmbUse.Size = new System.Drawing.Size(204, 25);
            this.cmbUse.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(596, 4);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 17);
            this.label6.TabIndex = 4;
            this.label6.Text = "单位:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(290, 4);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 17);
            this.label5.TabIndex = 2;
            this.label5.Text = "用途:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(-2, 4);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 17);
            this.label4.TabIndex = 0;
            this.label4.Text = "位置:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(610, 105);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 17);
            this.label3.TabIndex = 375;
            this.label3.Text = "型号:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(304, 107);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 17);
            this.label2.TabIndex = 373;
            this.label2.Text = "系列:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 109);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 17);
            this.label1.TabIndex = 371;
            this.label1.Text = "编号:";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.panel1);
            this.groupBox4.Controls.Add(this.panel2);
            this.groupBox4.Location = new System.Drawing.Point(931, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(455, 579);
            this.groupBox4.TabIndex = 7;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "短路电流计算";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.btnCF);
            this.panel1.Controls.Add(this.pnlLVTemplate);
            this.panel1.Controls.Add(this.label61);
            this.panel1.Controls.Add(this.btnAddHV);
            this.panel1.Controls.Add(this.cmbLineType);
            this.panel1.Controls.Add(this.pnlHVTemplate);
            this.panel1.Controls.Add(this.pnlLV);
            this.panel1.Controls.Add(this.pnlReactorTemplate);
            this.panel1.Controls.Add(this.grpTransform);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 64);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(449, 512);
            this.panel1.TabIndex = 1;
            // 
            // btnCF
            // 
            this.btnCF.Location = new System.Drawing.Point(378, 5);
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
            // pnlLVTemplate
            // 
            this.pnlLVTemplate.Controls.Add(this.btnLVDelLine);
            this.pnlLVTemplate.Controls.Add(this.cmbLVLine);
            this.pnlLVTemplate.Controls.Add(this.chkLVLineParallel);
            this.pnlLVTemplate.Controls.Add(this.txtLVLineLen);
            this.pnlLVTemplate.Controls.Add(this.lblLVKM);
            this.pnlLVTemplate.Location = new System.Drawing.Point(2, 259);
            this.pnlLVTemplate.Name = "pnlLVTemplate";
            this.pnlLVTemplate.Size = new System.Drawing.Size(410, 38);
            this.pnlLVTemplate.TabIndex = 23;
            this.pnlLVTemplate.Visible = false;
            // 
            // btnLVDelLine
            // 
            this.btnLVDelLine.Location = new System.Drawing.Point(376, 1);
            this.btnLVDelLine.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnLVDelLine.Name = "btnLVDelLine";
            this.btnLVDelLine.Size = new System.Drawing.Size(34, 34);
            this.btnLVDelLine.TabIndex = 4;
            this.btnLVDelLine.Text = "-";
            this.btnLVDelLine.UseVisualStyleBackColor = true;
            this.btnLVDelLine.Visible = false;
            this.btnLVDelLine.Click += new System.EventHandler(this.btnLVDelLine_Click);
            // 
            // cmbLVLine
            // 
            this.cmbLVLine.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLVLine.DropDownWidth = 140;
            this.cmbLVLine.FormattingEnabled = true;
            this.cmbLVLine.Items.AddRange(new object[] {
            "线路",
            "电抗器",
            "母线",
            "电动机",
            "变压器",
            "变压器下侧线路"});
            this.cmbLVLine.Location = new System.Drawing.Point(3, 2);
            this.cmbLVLine.Name = "cmbLVLine";
            this.cmbLVLine.Size = new System.Drawing.Size(200, 25);
            this.cmbLVLine.TabIndex = 0;
            this.cmbLVLine.Visible = false;
            this.cmbLVLine.SelectedIndexChanged += new System.EventHandler(this.cmbLVLine_SelectedIndexChanged);
            // 
            // chkLVLineParallel
            // 
            this.chkLVLineParallel.AutoSize = true;
            this.chkLVLineParallel.Location = new System.Drawing.Point(316, 5);
            this.chkLVLineParallel.Name = "chkLVLineParallel";
            this.chkLVLineParallel.Size = new System.Drawing.Size(39, 21);
            this.chkLVLineParallel.TabIndex = 3;
            this.chkLVLineParallel.Text = "并";
            this.chkLVLineParallel.UseVisualStyleBackColor = true;
            this.chkLVLineParallel.Visible = false;
            this.chkLVLineParallel.CheckedChanged += new System.EventHandler(this.chkLVLineParallel_CheckedChanged);
            // 
            // txtLVLineLen
            // 
            this.txtLVLineLen.AllowNegative = false;
            this.txtLVLineLen.DigitsInGroup = 0;
            this.txtLVLineLen.Flags = 65536;
            this.txtLVLineLen.Location = new System.Drawing.Point(209, 3);
            this.txtLVLineLen.MaxDecimalPlaces = 20;
            this.txtLVLineLen.MaxWholeDigits = 20;
            this.txtLVLineLen.Name = "txtLVLineLen";
            this.txtLVLineLen.Prefix = "";
            this.txtLVLineLen.RangeMax = 1.7976931348623157E+308;
            this.txtLVLineLen.RangeMin = -1.7976931348623157E+308;
            this.txtLVLineLen.Size = new System.Drawing.Size(60, 23);
            this.txtLVLineLen.TabIndex = 1;
            this.txtLVLineLen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLVLineLen.Visible = false;
            this.txtLVLineLen.TextChanged += new System.EventHandler(this.txtLVLineLen_TextChanged);
            // 
            // lblLVKM
            // 
            this.lblLVKM.AutoSize = true;
            this.lblLVKM.Location = new System.Drawing.Point(275, 6);
            this.lblLVKM.Name = "lblLVKM";
            this.lblLVKM.Size = new System.Drawing.Size(26, 17);
            this.lblLVKM.TabIndex = 2;
            this.lblLVKM.Text = "km";
            this.lblLVKM.Visible = false;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(3, 9);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(59, 17);
            this.label61.TabIndex = 16;
            this.label61.Text = "高压线路:";
            // 
            // btnAddHV
            // 
            this.btnAddHV.Location = new System.Drawing.Point(378, 43);
            this.btnAddHV.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAddHV.Name = "btnAddHV";
            this.btnAddHV.Size = new System.Drawing.Size(34, 34);
            this.btnAddHV.TabIndex = 18;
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
            this.cmbLineType.Location = new System.Drawing.Point(5, 43);
            this.cmbLineType.Name = "cmbLineType";
            this.cmbLineType.Size = new System.Drawing.Size(200, 25);
            this.cmbLineType.TabIndex = 17;
            // 
            // pnlHVTemplate
            // 
            this.pnlHVTemplate.BackColor = System.Drawing.SystemColors.Control;
            this.pnlHVTemplate.Controls.Add(this.lblHVKM);
            this.pnlHVTemplate.Controls.Add(this.txtHVLineLen);
            this.pnlHVTemplate.Controls.Add(this.chkHVLineParallel);
            this.pnlHVTemplate.Controls.Add(this.btnHVDelLine);
            this.pnlHVTemplate.Controls.Add(this.cmbHVLine);
            this.pnlHVTemplate.Location = new System.Drawing.Point(2, 214);
            this.pnlHVTemplate.Name = "pnlHVTemplate";
            this.pnlHVTemplate.Size = new System.Drawing.Size(410, 39);
            this.pnlHVTemplate.TabIndex = 20;
            this.pnlHVTemplate.Tag = "";
            this.pnlHVTemplate.Visible = false;
            // 
            // lblHVKM
            // 
            this.lblHVKM.AutoSize = true;
            this.lblHVKM.Location = new System.Drawing.Point(275, 5);
            this.lblHVKM.Name = "lblHVKM";
            this.lblHVKM.Size = new System.Drawing.Size(26, 17);
            this.lblHVKM.TabIndex = 2;
            this.lblHVKM.Text = "km";
            this.lblHVKM.Visible = false;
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
            this.txtHVLineLen.RangeMax = 1.7976931348623157E+308;
            this.txtHVLineLen.RangeMin = -1.7976931348623157E+308;
            this.txtHVLineLen.Size = new System.Drawing.Size(60, 23);
            this.txtHVLineLen.TabIndex = 1;
            this.txtHVLineLen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtHVLineLen.Visible = false;
            this.txtHVLineLen.TextChanged += new System.EventHandler(this.txtHVLineLen_TextChanged);
            // 
            // chkHVLineParallel
            // 
            this.chkHVLineParallel.AutoSize = true;
            this.chkHVLineParallel.Location = new System.Drawing.Point(316, 4);
            this.chkHVLineParallel.Name = "chkHVLineParallel";
            this.chkHVLineParallel.Size = new System.Drawing.Size(39, 21);
            this.chkHVLineParallel.TabIndex = 3;
            this.chkHVLineParallel.Text = "并";
            this.chkHVLineParallel.UseVisualStyleBackColor = true;
            this.chkHVLineParallel.Visible = false;
            this.chkHVLineParallel.CheckedChanged += new System.EventHandler(this.chkHVLineParallel_CheckedChanged);
            // 
            // btnHVDelLine
            // 
            this.btnHVDelLine.Location = new System.Drawing.Point(376, 0);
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
            this.cmbHVLine.Location = new System.Drawing.Point(3, 2);
            this.cmbHVLine.Name = "cmbHVLine";
            this.cmbHVLine.Size = new System.Drawing.Size(200, 25);
            this.cmbHVLine.TabIndex = 0;
            this.cmbHVLine.Visible = false;
            this.cmbHVLine.SelectedIndexChanged += new System.EventHandler(this.cmbHVLine_SelectedIndexChanged);
            // 
            // pnlLV
            // 
            this.pnlLV.Controls.Add(this.label27);
            this.pnlLV.Controls.Add(this.btnAddLV);
            this.pnlLV.Location = new System.Drawing.Point(2, 168);
            this.pnlLV.Name = "pnlLV";
            this.pnlLV.Size = new System.Drawing.Size(410, 38);
            this.pnlLV.TabIndex = 22;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(1, 7);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(59, 17);
            this.label27.TabIndex = 0;
            this.label27.Text = "低压线路:";
            // 
            // btnAddLV
            // 
            this.btnAddLV.Location = new System.Drawing.Point(376, 2);
            this.btnAddLV.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAddLV.Name = "btnAddLV";
            this.btnAddLV.Size = new System.Drawing.Size(34, 34);
            this.btnAddLV.TabIndex = 1;
            this.btnAddLV.Text = "+";
            this.btnAddLV.UseVisualStyleBackColor = true;
            this.btnAddLV.Click += new System.EventHandler(this.btnAddLV_Click);
            // 
            // pnlReactorTemplate
            // 
            this.pnlReactorTemplate.AutoScroll = true;
            this.pnlReactorTemplate.Controls.Add(this.label9);
            this.pnlReactorTemplate.Controls.Add(this.btnDelReactor);
            this.pnlReactorTemplate.Location = new System.Drawing.Point(2, 78);
            this.pnlReactorTemplate.Name = "pnlReactorTemplate";
            this.pnlReactorTemplate.Size = new System.Drawing.Size(410, 36);
            this.pnlReactorTemplate.TabIndex = 19;
            this.pnlReactorTemplate.Tag = "";
            this.pnlReactorTemplate.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3, 7);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(68, 17);
            this.label9.TabIndex = 0;
            this.label9.Text = "限流电抗器";
            // 
            // btnDelReactor
            // 
            this.btnDelReactor.AutoSize = true;
            this.btnDelReactor.Location = new System.Drawing.Point(376, 0);
            this.btnDelReactor.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnDelReactor.Name = "btnDelReactor";
            this.btnDelReactor.Size = new System.Drawing.Size(34, 34);
            this.btnDelReactor.TabIndex = 19;
            this.btnDelReactor.Text = "-";
            this.btnDelReactor.UseVisualStyleBackColor = true;
            this.btnDelReactor.Click += new System.EventHandler(this.btnDelReactor_Click);
            // 
            // grpTransform
            // 
            this.grpTransform.Controls.Add(this.label24);
            this.grpTransform.Location = new System.Drawing.Point(5, 114);
            this.grpTransform.Name = "grpTransform";
            this.grpTransform.Size = new System.Drawing.Size(407, 50);
            this.grpTransform.TabIndex = 21;
            this.grpTransform.TabStop = false;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(4, 19);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(44, 17);
            this.label24.TabIndex = 0;
            this.label24.Text = "变压器";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txtI2min);
            this.panel2.Controls.Add(this.label72);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 19);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(449, 45);
            this.panel2.TabIndex = 0;
            // 
            // txtI2min
            // 
            this.txtI2min.Location = new System.Drawing.Point(290, 6);
            this.txtI2min.Name = "txtI2min";
            this.txtI2min.ReadOnly = true;
            this.txtI2min.Size = new System.Drawing.Size(100, 23);
            this.txtI2min.TabIndex = 223;
            this.txtI2min.TabStop = false;
            this.txtI2min.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(3, 9);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(189, 17);
            this.label72.TabIndex = 164;
            this.label72.Text = "保护范围末端最小两相短路电流/A";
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
            this.dataGridView.Size = new System.Drawing.Size(1590, 275);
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
            this.dvNo.Width = 57;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.cmbByqType);
            this.groupBox3.Controls.Add(this.cmbByqCategory);
            this.groupBox3.Controls.Add(this.cmbByqNo);
            this.groupBox3.Controls.Add(this.rdoNG);
            this.groupBox3.Controls.Add(this.rdoOK);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Location = new System.Drawing.Point(6, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(919, 96);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "配电变压器";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(6, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(68, 17);
            this.label19.TabIndex = 318;
            this.label19.Text = "配电变压器";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 64);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(35, 17);
            this.label16.TabIndex = 317;
            this.label16.Text = "编号:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(298, 64);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(35, 17);
            this.label13.TabIndex = 316;
            this.label13.Text = "系列:";
            // 
            // cmbByqType
            // 
            this.cmbByqType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbByqType.Enabled = false;
            this.cmbByqType.FormattingEnabled = true;
            this.cmbByqType.Items.AddRange(new object[] {
            "跳闸",
            "报警",
            "退出"});
            this.cmbByqType.Location = new System.Drawing.Point(660, 59);
            this.cmbByqType.Name = "cmbByqType";
            this.cmbByqType.Size = new System.Drawing.Size(233, 25);
            this.cmbByqType.TabIndex = 5;
            this.cmbByqType.SelectedIndexChanged += new System.EventHandler(this.cmbByqType_SelectedIndexChanged);
            // 
            // cmbByqCategory
            // 
            this.cmbByqCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbByqCategory.Enabled = false;
            this.cmbByqCategory.FormattingEnabled = true;
            this.cmbByqCategory.Items.AddRange(new object[] {
            "跳闸",
            "报警",
            "退出"});
            this.cmbByqCategory.Location = new System.Drawing.Point(354, 59);
            this.cmbByqCategory.Name = "cmbByqCategory";
            this.cmbByqCategory.Size = new System.Drawing.Size(204, 25);
            this.cmbByqCategory.TabIndex = 4;
            this.cmbByqCategory.SelectedIndexChanged += new System.EventHandler(this.cmbByqCategory_SelectedIndexChanged);
            // 
            // cmbByqNo
            // 
            this.cmbByqNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbByqNo.FormattingEnabled = true;
            this.cmbByqNo.Items.AddRange(new object[] {
            "跳闸",
            "报警",
            "退出"});
            this.cmbByqNo.Location = new System.Drawing.Point(62, 58);
            this.cmbByqNo.Name = "cmbByqNo";
            this.cmbByqNo.Size = new System.Drawing.Size(223, 25);
            this.cmbByqNo.TabIndex = 3;
            this.cmbByqNo.SelectedIndexChanged += new System.EventHandler(this.cmbByqNo_SelectedIndexChanged);
            this.cmbByqNo.SelectionChangeCommitted += new System.EventHandler(this.cmbByqNo_SelectionChangeCommitted);
            // 
            // rdoNG
            // 
            this.rdoNG.AutoSize = true;
            this.rdoNG.Location = new System.Drawing.Point(302, 27);
            this.rdoNG.Name = "rdoNG";
            this.rdoNG.Size = new System.Drawing.Size(86, 21);
            this.rdoNG.TabIndex = 2;
            this.rdoNG.Text = "未添加校验";
            this.rdoNG.UseVisualStyleBackColor = true;
            this.rdoNG.CheckedChanged += new System.EventHandler(this.rdoOK_CheckedChanged);
            // 
            // rdoOK
            // 
            this.rdoOK.AutoSize = true;
            this.rdoOK.Checked = true;
            this.rdoOK.Location = new System.Drawing.Point(10, 27);
            this.rdoOK.Name = "rdoOK";
            this.rdoOK.Size = new System.Drawing.Size(86, 21);
            this.rdoOK.TabIndex = 1;
            this.rdoOK.TabStop = true;
            this.rdoOK.Text = "已添加校验";
            this.rdoOK.UseVisualStyleBackColor = true;
            this.rdoOK.CheckedChanged += new System.EventHandler(this.rdoOK_CheckedChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(604, 64);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(35, 17);
            this.label11.TabIndex = 308;
            this.label11.Text = "型号:";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // errorProvider2
            // 
            this.errorProvider2.ContainerControl = this;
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
            this.panel3.Controls.Add(this.groupBox3);
            this.panel3.Controls.Add(this.groupBox4);
            this.panel3.Controls.Add(this.panelContent);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.chkExpend);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.cmbType);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.cmbCategory);
            this.panel3.Controls.Add(this.panelLUU);
            this.panel3.Controls.Add(this.txtNo);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.panel3.Location = new System.Drawing.Point(0, 278);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1590, 503);
            this.panel3.TabIndex = 1;
            // 
            // pnlBtn
            // 
            this.pnlBtn.Controls.Add(this.btnEdit);
            this.pnlBtn.Controls.Add(this.btnAdd);
            this.pnlBtn.Controls.Add(this.btnDel);
            this.pnlBtn.Controls.Add(this.btnClear);
            this.pnlBtn.Controls.Add(this.btnCreate);
            this.pnlBtn.Controls.Add(this.btnQuit);
            this.pnlBtn.Controls.Add(this.btnUpdate);
            this.pnlBtn.Location = new System.Drawing.Point(6, 554);
            this.pnlBtn.Name = "pnlBtn";
            this.pnlBtn.Size = new System.Drawing.Size(919, 38);
            this.pnlBtn.TabIndex = 8;
            // 
            // btnAddKG
            // 
            this.btnAddKG.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnAddKG.Location = new System.Drawing.Point(570, 102);
            this.btnAddKG.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAddKG.Name = "btnAddKG";
            this.btnAddKG.Size = new System.Drawing.Size(34, 34);
            this.btnAddKG.TabIndex = 3;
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
            this.splitter1.Location = new System.Drawing.Point(0, 275);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(1590, 3);
            this.splitter1.TabIndex = 477;
            this.splitter1.TabStop = false;
            // 
            // DkForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1590, 781);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.lblSelectCode);
            this.Controls.Add(this.dataGridView);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DkForm";
            this.Text = "低压开关";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DkForm_FormClosing);
            this.Load += new System.EventHandler(this.DkForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataSetView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable)).EndInit();
            this.panelContent.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udSLoad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udSKm)).EndInit();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udOVK)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udnq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udKx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udcosfd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udcosf)).EndInit();
            this.panelLUU.ResumeLayout(false);
            this.panelLUU.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlLVTemplate.ResumeLayout(false);
            this.pnlLVTemplate.PerformLayout();
            this.pnlHVTemplate.ResumeLayout(false);
            this.pnlHVTemplate.PerformLayout();
            this.pnlLV.ResumeLayout(false);
            this.pnlLV.PerformLayout();
            this.pnlReactorTemplate.ResumeLayout(false);
            this.pnlReactorTemplate.PerformLayout();
            this.grpTransform.ResumeLayout(false);
            this.grpTransform.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider4)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pnlBtn.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
