namespace PSDesigner
{
    partial class ZmForm
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZmForm));
            this.dataSetView = new System.Data.DataSet();
            this.dataTable = new System.Data.DataTable();
            this.colNo = new System.Data.DataColumn();
            this.colType = new System.Data.DataColumn();
            this.colPes = new System.Data.DataColumn();
            this.colIc = new System.Data.DataColumn();
            this.colIqd = new System.Data.DataColumn();
            this.panelContent = new System.Windows.Forms.Panel();
            this.txtAllResult = new System.Windows.Forms.TextBox();
            this.label85 = new System.Windows.Forms.Label();
            this.udcosf = new System.Windows.Forms.NumericUpDown();
            this.tabRTCtl = new System.Windows.Forms.TabControl();
            this.tabRTPage = new System.Windows.Forms.TabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.cbRT = new System.Windows.Forms.CheckBox();
            this.gbRTOneUp = new System.Windows.Forms.GroupBox();
            this.chkZB1d = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.udKm = new System.Windows.Forms.NumericUpDown();
            this.txtIc = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtIz = new System.Windows.Forms.TextBox();
            this.txtIdz2 = new System.Windows.Forms.NumericTextBox();
            this.txtKm = new System.Windows.Forms.TextBox();
            this.label81 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.udK = new System.Windows.Forms.NumericUpDown();
            this.label19 = new System.Windows.Forms.Label();
            this.chkZB1 = new System.Windows.Forms.CheckBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtResult = new System.Windows.Forms.TextBox();
            this.label80 = new System.Windows.Forms.Label();
            this.gbRTOneDown = new System.Windows.Forms.GroupBox();
            this.cmbZBSJByqType = new System.Windows.Forms.ComboBox();
            this.cmbZBSJByqCategory = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.cmbRTType = new System.Windows.Forms.ComboBox();
            this.cmbRTCategory = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.chkRTType = new System.Windows.Forms.CheckBox();
            this.txtRTResult = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtIf = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.chkCheck = new System.Windows.Forms.CheckBox();
            this.tabRT2Page = new System.Windows.Forms.TabPage();
            this.panel5 = new System.Windows.Forms.Panel();
            this.chkZD2 = new System.Windows.Forms.CheckBox();
            this.gbRTSecUp = new System.Windows.Forms.GroupBox();
            this.label76 = new System.Windows.Forms.Label();
            this.udRT2Km = new System.Windows.Forms.NumericUpDown();
            this.label34 = new System.Windows.Forms.Label();
            this.txtRT2Ic = new System.Windows.Forms.TextBox();
            this.txtRT2Km = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.txtRT2Idz2 = new System.Windows.Forms.NumericTextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtRT2Result = new System.Windows.Forms.TextBox();
            this.label78 = new System.Windows.Forms.Label();
            this.gbRTSecDown = new System.Windows.Forms.GroupBox();
            this.cmbRT2Type = new System.Windows.Forms.ComboBox();
            this.cmbRT2Category = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.chkRT2Type = new System.Windows.Forms.CheckBox();
            this.tabKGPage = new System.Windows.Forms.TabPage();
            this.panel6 = new System.Windows.Forms.Panel();
            this.cbKG = new System.Windows.Forms.CheckBox();
            this.gbKGOne = new System.Windows.Forms.GroupBox();
            this.label42 = new System.Windows.Forms.Label();
            this.chkZB1KGd = new System.Windows.Forms.CheckBox();
            this.cbTime = new System.Windows.Forms.CheckBox();
            this.label45 = new System.Windows.Forms.Label();
            this.txtIdz2NKG = new System.Windows.Forms.NumericTextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.udnKG = new System.Windows.Forms.NumericUpDown();
            this.label24 = new System.Windows.Forms.Label();
            this.txtIcKG = new System.Windows.Forms.TextBox();
            this.cboTimeValue = new System.Windows.Forms.ComboBox();
            this.udKmKG = new System.Windows.Forms.NumericUpDown();
            this.txtIzKG = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.txtResultKG = new System.Windows.Forms.TextBox();
            this.txtIdz2KG = new System.Windows.Forms.NumericTextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.txtKmKG = new System.Windows.Forms.TextBox();
            this.udKKG = new System.Windows.Forms.NumericUpDown();
            this.chkZB1KG = new System.Windows.Forms.CheckBox();
            this.label41 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.tabKG2Page = new System.Windows.Forms.TabPage();
            this.panel7 = new System.Windows.Forms.Panel();
            this.chkKG2 = new System.Windows.Forms.CheckBox();
            this.gbKGSec = new System.Windows.Forms.GroupBox();
            this.udnKG2 = new System.Windows.Forms.NumericUpDown();
            this.label82 = new System.Windows.Forms.Label();
            this.txtIcKG2 = new System.Windows.Forms.TextBox();
            this.udKmKG2 = new System.Windows.Forms.NumericUpDown();
            this.label50 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.txtIdz2NKG2 = new System.Windows.Forms.NumericTextBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.label44 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.cboTimeValue2 = new System.Windows.Forms.ComboBox();
            this.label59 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.txtIdz2KG2 = new System.Windows.Forms.NumericTextBox();
            this.cbTime2 = new System.Windows.Forms.CheckBox();
            this.label46 = new System.Windows.Forms.Label();
            this.udKKG2 = new System.Windows.Forms.NumericUpDown();
            this.txtIzKG2 = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.txtResultKG2 = new System.Windows.Forms.TextBox();
            this.txtKmKG2 = new System.Windows.Forms.TextBox();
            this.cmbZBByqType = new System.Windows.Forms.ComboBox();
            this.udKx = new System.Windows.Forms.NumericUpDown();
            this.txtPes = new System.Windows.Forms.NumericTextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.cmbZBByqCategory = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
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
            this.chkExpend = new System.Windows.Forms.CheckBox();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.cmbCategory = new System.Windows.Forms.ComboBox();
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.dvNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnCF = new System.Windows.Forms.Button();
            this.label38 = new System.Windows.Forms.Label();
            this.pnlNextTemplate = new System.Windows.Forms.Panel();
            this.btnNextDelLine = new System.Windows.Forms.Button();
            this.cmbNextLine = new System.Windows.Forms.ComboBox();
            this.chkNextLineParallel = new System.Windows.Forms.CheckBox();
            this.txtNextLineLen = new System.Windows.Forms.NumericTextBox();
            this.lblNextKM = new System.Windows.Forms.Label();
            this.pnlLV = new System.Windows.Forms.Panel();
            this.label36 = new System.Windows.Forms.Label();
            this.btnAddNext = new System.Windows.Forms.Button();
            this.btnAddPrev = new System.Windows.Forms.Button();
            this.pnlPrevTemplate = new System.Windows.Forms.Panel();
            this.lblPrevKM = new System.Windows.Forms.Label();
            this.txtPrevLineLen = new System.Windows.Forms.NumericTextBox();
            this.chkPrevLineParallel = new System.Windows.Forms.CheckBox();
            this.btnPrevDelLine = new System.Windows.Forms.Button();
            this.cmbPrevLine = new System.Windows.Forms.ComboBox();
            this.grpTransform = new System.Windows.Forms.GroupBox();
            this.chkYD = new System.Windows.Forms.CheckBox();
            this.label37 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label32 = new System.Windows.Forms.Label();
            this.txtI3amax = new System.Windows.Forms.TextBox();
            this.label72 = new System.Windows.Forms.Label();
            this.txtI2min = new System.Windows.Forms.TextBox();
            this.txtId2 = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtNo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblSelectCode = new System.Windows.Forms.Label();
            this.errorProvider2 = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProvider3 = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.pnlBtn = new System.Windows.Forms.Panel();
            this.splitter1 = new System.Windows.Forms.Splitter();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable)).BeginInit();
            this.panelContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udcosf)).BeginInit();
            this.tabRTCtl.SuspendLayout();
            this.tabRTPage.SuspendLayout();
            this.panel4.SuspendLayout();
            this.gbRTOneUp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udKm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udK)).BeginInit();
            this.gbRTOneDown.SuspendLayout();
            this.tabRT2Page.SuspendLayout();
            this.panel5.SuspendLayout();
            this.gbRTSecUp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udRT2Km)).BeginInit();
            this.gbRTSecDown.SuspendLayout();
            this.tabKGPage.SuspendLayout();
            this.panel6.SuspendLayout();
            this.gbKGOne.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udnKG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udKmKG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udKKG)).BeginInit();
            this.tabKG2Page.SuspendLayout();
            this.panel7.SuspendLayout();
            this.gbKGSec.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udnKG2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udKmKG2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udKKG2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udKx)).BeginInit();
            this.panelLUU.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlNextTemplate.SuspendLayout();
            this.pnlLV.SuspendLayout();
            this.pnlPrevTemplate.SuspendLayout();
            this.grpTransform.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider3)).BeginInit();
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
            // panelContent
            // 
            this.panelContent.Controls.Add(this.txtAllResult);
            this.panelContent.Controls.Add(this.label85);
            this.panelContent.Controls.Add(this.udcosf);
            this.panelContent.Controls.Add(this.tabRTCtl);
            this.panelContent.Controls.Add(this.cmbZBByqType);
            this.panelContent.Controls.Add(this.udKx);
            this.panelContent.Controls.Add(this.txtPes);
            this.panelContent.Controls.Add(this.label28);
            this.panelContent.Controls.Add(this.cmbZBByqCategory);
            this.panelContent.Controls.Add(this.label15);
            this.panelContent.Controls.Add(this.label7);
            this.panelContent.Controls.Add(this.label12);
            this.panelContent.Controls.Add(this.label10);
            this.panelContent.Controls.Add(this.label8);
            this.panelContent.Location = new System.Drawing.Point(6, 73);
            this.panelContent.Name = "panelContent";
            this.panelContent.Padding = new System.Windows.Forms.Padding(3);
            this.panelContent.Size = new System.Drawing.Size(934, 444);
            this.panelContent.TabIndex = 5;
            // 
            // txtAllResult
            // 
            this.txtAllResult.Location = new System.Drawing.Point(94, 81);
            this.txtAllResult.Multiline = true;
            this.txtAllResult.Name = "txtAllResult";
            this.txtAllResult.ReadOnly = true;
            this.txtAllResult.Size = new System.Drawing.Size(750, 53);
            this.txtAllResult.TabIndex = 402;
            this.txtAllResult.TabStop = false;
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(6, 84);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(56, 17);
            this.label85.TabIndex = 401;
            this.label85.Text = "整定结论";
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
            this.udcosf.Location = new System.Drawing.Point(744, 7);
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
            // tabRTCtl
            // 
            this.tabRTCtl.Controls.Add(this.tabRTPage);
            this.tabRTCtl.Controls.Add(this.tabRT2Page);
            this.tabRTCtl.Controls.Add(this.tabKGPage);
            this.tabRTCtl.Controls.Add(this.tabKG2Page);
            this.tabRTCtl.Location = new System.Drawing.Point(0, 139);
            this.tabRTCtl.Name = "tabRTCtl";
            this.tabRTCtl.SelectedIndex = 0;
            this.tabRTCtl.Size = new System.Drawing.Size(934, 304);
            this.tabRTCtl.TabIndex = 5;
            // 
            // tabRTPage
            // 
            this.tabRTPage.Controls.Add(this.panel4);
            this.tabRTPage.Location = new System.Drawing.Point(4, 26);
            this.tabRTPage.Name = "tabRTPage";
            this.tabRTPage.Size = new System.Drawing.Size(926, 274);
            this.tabRTPage.TabIndex = 0;
            this.tabRTPage.Text = "一次侧熔体";
            this.tabRTPage.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.cbRT);
            this.panel4.Controls.Add(this.gbRTOneUp);
            this.panel4.Controls.Add(this.gbRTOneDown);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(926, 274);
            this.panel4.TabIndex = 0;
            // 
            // cbRT
            // 
            this.cbRT.AutoSize = true;
            this.cbRT.Checked = true;
            this.cbRT.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbRT.Location = new System.Drawing.Point(5, 5);
            this.cbRT.Name = "cbRT";
            this.cbRT.Size = new System.Drawing.Size(111, 21);
            this.cbRT.TabIndex = 0;
            this.cbRT.Text = "整定一次侧熔体";
            this.cbRT.UseVisualStyleBackColor = true;
            this.cbRT.CheckedChanged += new System.EventHandler(this.cbRT_CheckedChanged);
            // 
            // gbRTOneUp
            // 
            this.gbRTOneUp.Controls.Add(this.chkZB1d);
            this.gbRTOneUp.Controls.Add(this.label14);
            this.gbRTOneUp.Controls.Add(this.udKm);
            this.gbRTOneUp.Controls.Add(this.txtIc);
            this.gbRTOneUp.Controls.Add(this.label17);
            this.gbRTOneUp.Controls.Add(this.txtIz);
            this.gbRTOneUp.Controls.Add(this.txtIdz2);
            this.gbRTOneUp.Controls.Add(this.txtKm);
            this.gbRTOneUp.Controls.Add(this.label81);
            this.gbRTOneUp.Controls.Add(this.label20);
            this.gbRTOneUp.Controls.Add(this.udK);
            this.gbRTOneUp.Controls.Add(this.label19);
            this.gbRTOneUp.Controls.Add(this.chkZB1);
            this.gbRTOneUp.Controls.Add(this.label18);
            this.gbRTOneUp.Controls.Add(this.txtResult);
            this.gbRTOneUp.Controls.Add(this.label80);
            this.gbRTOneUp.Location = new System.Drawing.Point(0, 21);
            this.gbRTOneUp.Name = "gbRTOneUp";
            this.gbRTOneUp.Size = new System.Drawing.Size(922, 129);
            this.gbRTOneUp.TabIndex = 1;
            this.gbRTOneUp.TabStop = false;
            // 
            // chkZB1d
            // 
            this.chkZB1d.AutoSize = true;
            this.chkZB1d.Location = new System.Drawing.Point(594, 57);
            this.chkZB1d.Name = "chkZB1d";
            this.chkZB1d.Size = new System.Drawing.Size(207, 21);
            this.chkZB1d.TabIndex = 3;
            this.chkZB1d.Text = "用二次侧末端短路电流校验灵敏度";
            this.chkZB1d.UseVisualStyleBackColor = true;
            this.chkZB1d.CheckedChanged += new System.EventHandler(this.Main_ValueChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(2, 20);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(93, 17);
            this.label14.TabIndex = 358;
            this.label14.Text = "持续工作电流/A";
            // 
            // udKm
            // 
            this.udKm.DecimalPlaces = 1;
            this.udKm.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udKm.Location = new System.Drawing.Point(213, 91);
            this.udKm.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.udKm.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udKm.Name = "udKm";
            this.udKm.Size = new System.Drawing.Size(100, 23);
            this.udKm.TabIndex = 4;
            this.udKm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udKm.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.udKm.ValueChanged += new System.EventHandler(this.Main_ValueChanged);
            this.udKm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udKm.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // txtIc
            // 
            this.txtIc.Location = new System.Drawing.Point(213, 17);
            this.txtIc.Name = "txtIc";
            this.txtIc.ReadOnly = true;
            this.txtIc.Size = new System.Drawing.Size(100, 23);
            this.txtIc.TabIndex = 359;
            this.txtIc.TabStop = false;
            this.txtIc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(326, 94);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(44, 17);
            this.label17.TabIndex = 363;
            this.label17.Text = "灵敏度";
            // 
            // txtIz
            // 
            this.txtIz.Location = new System.Drawing.Point(213, 54);
            this.txtIz.Name = "txtIz";
            this.txtIz.ReadOnly = true;
            this.txtIz.Size = new System.Drawing.Size(100, 23);
            this.txtIz.TabIndex = 362;
            this.txtIz.TabStop = false;
            this.txtIz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtIz.TextChanged += new System.EventHandler(this.txtIz_TextChanged);
            // 
            // txtIdz2
            // 
            this.txtIdz2.AllowNegative = false;
            this.txtIdz2.DigitsInGroup = 0;
            this.txtIdz2.Flags = 65536;
            this.txtIdz2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtIdz2.Location = new System.Drawing.Point(478, 55);
            this.txtIdz2.MaxDecimalPlaces = 20;
            this.txtIdz2.MaxWholeDigits = 20;
            this.txtIdz2.Name = "txtIdz2";
            this.txtIdz2.Prefix = "";
            this.txtIdz2.RangeMax = 1.7976931348623157E+308;
            this.txtIdz2.RangeMin = -1.7976931348623157E+308;
            this.txtIdz2.Size = new System.Drawing.Size(100, 23);
            this.txtIdz2.TabIndex = 2;
            this.txtIdz2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtIdz2.TextChanged += new System.EventHandler(this.Fixed_ValueChanged);
            // 
            // txtKm
            // 
            this.txtKm.Location = new System.Drawing.Point(478, 92);
            this.txtKm.Name = "txtKm";
            this.txtKm.ReadOnly = true;
            this.txtKm.Size = new System.Drawing.Size(100, 23);
            this.txtKm.TabIndex = 364;
            this.txtKm.TabStop = false;
            this.txtKm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(326, 20);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(56, 17);
            this.label81.TabIndex = 356;
            this.label81.Text = "可靠系数";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(2, 57);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(57, 17);
            this.label20.TabIndex = 361;
            this.label20.Text = "计算值/A";
            // 
            // udK
            // 
            this.udK.DecimalPlaces = 2;
            this.udK.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udK.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.udK.Location = new System.Drawing.Point(478, 18);
            this.udK.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.udK.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udK.Name = "udK";
            this.udK.Size = new System.Drawing.Size(100, 23);
            this.udK.TabIndex = 0;
            this.udK.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udK.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udK.ValueChanged += new System.EventHandler(this.Main_ValueChanged);
            this.udK.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udK.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(2, 94);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(124, 17);
            this.label19.TabIndex = 360;
            this.label19.Text = "最小灵敏度(熔断系数)";
            // 
            // chkZB1
            // 
            this.chkZB1.AutoSize = true;
            this.chkZB1.Checked = true;
            this.chkZB1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkZB1.Location = new System.Drawing.Point(594, 20);
            this.chkZB1.Name = "chkZB1";
            this.chkZB1.Size = new System.Drawing.Size(219, 21);
            this.chkZB1.TabIndex = 1;
            this.chkZB1.Text = "按综保主变压器一次侧额定电流整定";
            this.chkZB1.UseVisualStyleBackColor = true;
            this.chkZB1.CheckedChanged += new System.EventHandler(this.chkZB1_CheckedChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(591, 95);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(56, 17);
            this.label18.TabIndex = 366;
            this.label18.Text = "校验结果";
            // 
            // txtResult
            // 
            this.txtResult.Location = new System.Drawing.Point(740, 92);
            this.txtResult.Name = "txtResult";
            this.txtResult.ReadOnly = true;
            this.txtResult.Size = new System.Drawing.Size(100, 23);
            this.txtResult.TabIndex = 367;
            this.txtResult.TabStop = false;
            this.txtResult.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(326, 57);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(57, 17);
            this.label80.TabIndex = 357;
            this.label80.Text = "整定值/A";
            // 
            // gbRTOneDown
            // 
            this.gbRTOneDown.Controls.Add(this.cmbZBSJByqType);
            this.gbRTOneDown.Controls.Add(this.cmbZBSJByqCategory);
            this.gbRTOneDown.Controls.Add(this.label16);
            this.gbRTOneDown.Controls.Add(this.label13);
            this.gbRTOneDown.Controls.Add(this.label11);
            this.gbRTOneDown.Controls.Add(this.cmbRTType);
            this.gbRTOneDown.Controls.Add(this.cmbRTCategory);
            this.gbRTOneDown.Controls.Add(this.label23);
            this.gbRTOneDown.Controls.Add(this.label29);
            this.gbRTOneDown.Controls.Add(this.chkRTType);
            this.gbRTOneDown.Controls.Add(this.txtRTResult);
            this.gbRTOneDown.Controls.Add(this.label22);
            this.gbRTOneDown.Controls.Add(this.txtIf);
            this.gbRTOneDown.Controls.Add(this.label21);
            this.gbRTOneDown.Controls.Add(this.chkCheck);
            this.gbRTOneDown.Location = new System.Drawing.Point(0, 137);
            this.gbRTOneDown.Name = "gbRTOneDown";
            this.gbRTOneDown.Size = new System.Drawing.Size(922, 129);
            this.gbRTOneDown.TabIndex = 2;
            this.gbRTOneDown.TabStop = false;
            // 
            // cmbZBSJByqType
            // 
            this.cmbZBSJByqType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbZBSJByqType.DropDownWidth = 180;
            this.cmbZBSJByqType.Enabled = false;
            this.cmbZBSJByqType.FormattingEnabled = true;
            this.cmbZBSJByqType.Location = new System.Drawing.Point(647, 91);
            this.cmbZBSJByqType.Name = "cmbZBSJByqType";
            this.cmbZBSJByqType.Size = new System.Drawing.Size(193, 25);
            this.cmbZBSJByqType.TabIndex = 5;
            this.cmbZBSJByqType.SelectedIndexChanged += new System.EventHandler(this.cmbZBSJByqType_SelectedIndexChanged);
            // 
            // cmbZBSJByqCategory
            // 
            this.cmbZBSJByqCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbZBSJByqCategory.Enabled = false;
            this.cmbZBSJByqCategory.FormattingEnabled = true;
            this.cmbZBSJByqCategory.Location = new System.Drawing.Point(382, 91);
            this.cmbZBSJByqCategory.Name = "cmbZBSJByqCategory";
            this.cmbZBSJByqCategory.Size = new System.Drawing.Size(196, 25);
            this.cmbZBSJByqCategory.TabIndex = 4;
            this.cmbZBSJByqCategory.SelectedIndexChanged += new System.EventHandler(this.cmbZBSJByqCategory_SelectedIndexChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(2, 94);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(95, 17);
            this.label16.TabIndex = 407;
            this.label16.Text = "综保上级变压器:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(326, 94);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(35, 17);
            this.label13.TabIndex = 406;
            this.label13.Text = "系列:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(591, 94);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(35, 17);
            this.label11.TabIndex = 405;
            this.label11.Text = "型号:";
            // 
            // cmbRTType
            // 
            this.cmbRTType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRTType.Enabled = false;
            this.cmbRTType.FormattingEnabled = true;
            this.cmbRTType.Location = new System.Drawing.Point(647, 16);
            this.cmbRTType.Name = "cmbRTType";
            this.cmbRTType.Size = new System.Drawing.Size(193, 25);
            this.cmbRTType.TabIndex = 2;
            this.cmbRTType.SelectedIndexChanged += new System.EventHandler(this.cmbRTType_SelectedIndexChanged);
            // 
            // cmbRTCategory
            // 
            this.cmbRTCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRTCategory.Enabled = false;
            this.cmbRTCategory.FormattingEnabled = true;
            this.cmbRTCategory.Location = new System.Drawing.Point(382, 16);
            this.cmbRTCategory.Name = "cmbRTCategory";
            this.cmbRTCategory.Size = new System.Drawing.Size(196, 25);
            this.cmbRTCategory.TabIndex = 1;
            this.cmbRTCategory.SelectedIndexChanged += new System.EventHandler(this.cmbRTCategory_SelectedIndexChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(591, 19);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(35, 17);
            this.label23.TabIndex = 397;
            this.label23.Text = "型号:";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(326, 19);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(35, 17);
            this.label29.TabIndex = 339;
            this.label29.Text = "系列:";
            // 
            // chkRTType
            // 
            this.chkRTType.AutoSize = true;
            this.chkRTType.Location = new System.Drawing.Point(5, 18);
            this.chkRTType.Name = "chkRTType";
            this.chkRTType.Size = new System.Drawing.Size(99, 21);
            this.chkRTType.TabIndex = 0;
            this.chkRTType.Text = "确定熔体型号";
            this.chkRTType.UseVisualStyleBackColor = true;
            this.chkRTType.CheckedChanged += new System.EventHandler(this.chkRTType_CheckedChanged);
            // 
            // txtRTResult
            // 
            this.txtRTResult.Enabled = false;
            this.txtRTResult.Location = new System.Drawing.Point(740, 54);
            this.txtRTResult.Name = "txtRTResult";
            this.txtRTResult.ReadOnly = true;
            this.txtRTResult.Size = new System.Drawing.Size(100, 23);
            this.txtRTResult.TabIndex = 336;
            this.txtRTResult.TabStop = false;
            this.txtRTResult.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(591, 57);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(56, 17);
            this.label22.TabIndex = 335;
            this.label22.Text = "校验结果";
            // 
            // txtIf
            // 
            this.txtIf.Enabled = false;
            this.txtIf.Location = new System.Drawing.Point(478, 54);
            this.txtIf.Name = "txtIf";
            this.txtIf.ReadOnly = true;
            this.txtIf.Size = new System.Drawing.Size(100, 23);
            this.txtIf.TabIndex = 26;
            this.txtIf.TabStop = false;
            this.txtIf.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(326, 57);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(100, 17);
            this.label21.TabIndex = 314;
            this.label21.Text = "极限分断电流/kA";
            // 
            // chkCheck
            // 
            this.chkCheck.AutoSize = true;
            this.chkCheck.Location = new System.Drawing.Point(5, 56);
            this.chkCheck.Name = "chkCheck";
            this.chkCheck.Size = new System.Drawing.Size(99, 21);
            this.chkCheck.TabIndex = 3;
            this.chkCheck.Text = "校验分断能力";
            this.chkCheck.UseVisualStyleBackColor = true;
            this.chkCheck.CheckedChanged += new System.EventHandler(this.chkCheck_CheckedChanged);
            // 
            // tabRT2Page
            // 
            this.tabRT2Page.Controls.Add(this.panel5);
            this.tabRT2Page.Location = new System.Drawing.Point(4, 22);
            this.tabRT2Page.Name = "tabRT2Page";
            this.tabRT2Page.Size = new System.Drawing.Size(926, 278);
            this.tabRT2Page.TabIndex = 1;
            this.tabRT2Page.Text = "二次侧熔体";
            this.tabRT2Page.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.chkZD2);
            this.panel5.Controls.Add(this.gbRTSecUp);
            this.panel5.Controls.Add(this.gbRTSecDown);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(926, 278);
            this.panel5.TabIndex = 426;
            // 
            // chkZD2
            // 
            this.chkZD2.AutoSize = true;
            this.chkZD2.Checked = true;
            this.chkZD2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkZD2.Location = new System.Drawing.Point(5, 5);
            this.chkZD2.Name = "chkZD2";
            this.chkZD2.Size = new System.Drawing.Size(111, 21);
            this.chkZD2.TabIndex = 0;
            this.chkZD2.Text = "整定二次侧熔体";
            this.chkZD2.UseVisualStyleBackColor = true;
            this.chkZD2.CheckedChanged += new System.EventHandler(this.cbRT_CheckedChanged);
            // 
            // gbRTSecUp
            // 
            this.gbRTSecUp.Controls.Add(this.label76);
            this.gbRTSecUp.Controls.Add(this.udRT2Km);
            this.gbRTSecUp.Controls.Add(this.label34);
            this.gbRTSecUp.Controls.Add(this.txtRT2Ic);
            this.gbRTSecUp.Controls.Add(this.txtRT2Km);
            this.gbRTSecUp.Controls.Add(this.label33);
            this.gbRTSecUp.Controls.Add(this.txtRT2Idz2);
            this.gbRTSecUp.Controls.Add(this.label25);
            this.gbRTSecUp.Controls.Add(this.txtRT2Result);
            this.gbRTSecUp.Controls.Add(this.label78);
            this.gbRTSecUp.Location = new System.Drawing.Point(0, 21);
            this.gbRTSecUp.Name = "gbRTSecUp";
            this.gbRTSecUp.Size = new System.Drawing.Size(923, 93);
            this.gbRTSecUp.TabIndex = 1;
            this.gbRTSecUp.TabStop = false;
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(2, 21);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(137, 17);
            this.label76.TabIndex = 365;
            this.label76.Text = "计算值(持续工作电流)/A";
            // 
            // udRT2Km
            // 
            this.udRT2Km.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udRT2Km.Location = new System.Drawing.Point(213, 55);
            this.udRT2Km.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.udRT2Km.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udRT2Km.Name = "udRT2Km";
            this.udRT2Km.Size = new System.Drawing.Size(100, 23);
            this.udRT2Km.TabIndex = 1;
            this.udRT2Km.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udRT2Km.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.udRT2Km.ValueChanged += new System.EventHandler(this.Main_ValueChanged);
            this.udRT2Km.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udRT2Km.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(2, 58);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(124, 17);
            this.label34.TabIndex = 366;
            this.label34.Text = "最小灵敏度(熔断系数)";
            // 
            // txtRT2Ic
            // 
            this.txtRT2Ic.Location = new System.Drawing.Point(213, 18);
            this.txtRT2Ic.Name = "txtRT2Ic";
            this.txtRT2Ic.ReadOnly = true;
            this.txtRT2Ic.Size = new System.Drawing.Size(100, 23);
            this.txtRT2Ic.TabIndex = 364;
            this.txtRT2Ic.TabStop = false;
            this.txtRT2Ic.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRT2Ic.TextChanged += new System.EventHandler(this.txtRT2Ic_TextChanged);
            // 
            // txtRT2Km
            // 
            this.txtRT2Km.Location = new System.Drawing.Point(478, 55);
            this.txtRT2Km.Name = "txtRT2Km";
            this.txtRT2Km.ReadOnly = true;
            this.txtRT2Km.Size = new System.Drawing.Size(100, 23);
            this.txtRT2Km.TabIndex = 373;
            this.txtRT2Km.TabStop = false;
            this.txtRT2Km.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(326, 58);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(44, 17);
            this.label33.TabIndex = 368;
            this.label33.Text = "灵敏度";
            // 
            // txtRT2Idz2
            // 
            this.txtRT2Idz2.AllowNegative = false;
            this.txtRT2Idz2.DigitsInGroup = 0;
            this.txtRT2Idz2.Enabled = false;
            this.txtRT2Idz2.Flags = 65536;
            this.txtRT2Idz2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtRT2Idz2.Location = new System.Drawing.Point(478, 18);
            this.txtRT2Idz2.MaxDecimalPlaces = 20;
            this.txtRT2Idz2.MaxWholeDigits = 20;
            this.txtRT2Idz2.Name = "txtRT2Idz2";
            this.txtRT2Idz2.Prefix = "";
            this.txtRT2Idz2.RangeMax = 1.7976931348623157E+308;
            this.txtRT2Idz2.RangeMin = -1.7976931348623157E+308;
            this.txtRT2Idz2.Size = new System.Drawing.Size(100, 23);
            this.txtRT2Idz2.TabIndex = 0;
            this.txtRT2Idz2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRT2Idz2.TextChanged += new System.EventHandler(this.Fixed_ValueChanged);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(591, 58);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(56, 17);
            this.label25.TabIndex = 370;
            this.label25.Text = "校验结果";
            // 
            // txtRT2Result
            // 
            this.txtRT2Result.Location = new System.Drawing.Point(740, 54);
            this.txtRT2Result.Name = "txtRT2Result";
            this.txtRT2Result.ReadOnly = true;
            this.txtRT2Result.Size = new System.Drawing.Size(100, 23);
            this.txtRT2Result.TabIndex = 371;
            this.txtRT2Result.TabStop = false;
            this.txtRT2Result.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(326, 21);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(57, 17);
            this.label78.TabIndex = 363;
            this.label78.Text = "整定值/A";
            // 
            // gbRTSecDown
            // 
            this.gbRTSecDown.Controls.Add(this.cmbRT2Type);
            this.gbRTSecDown.Controls.Add(this.cmbRT2Category);
            this.gbRTSecDown.Controls.Add(this.label9);
            this.gbRTSecDown.Controls.Add(this.label30);
            this.gbRTSecDown.Controls.Add(this.chkRT2Type);
            this.gbRTSecDown.Location = new System.Drawing.Point(0, 101);
            this.gbRTSecDown.Name = "gbRTSecDown";
            this.gbRTSecDown.Size = new System.Drawing.Size(923, 52);
            this.gbRTSecDown.TabIndex = 2;
            this.gbRTSecDown.TabStop = false;
            // 
            // cmbRT2Type
            // 
            this.cmbRT2Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRT2Type.Enabled = false;
            this.cmbRT2Type.FormattingEnabled = true;
            this.cmbRT2Type.Location = new System.Drawing.Point(647, 15);
            this.cmbRT2Type.Name = "cmbRT2Type";
            this.cmbRT2Type.Size = new System.Drawing.Size(193, 25);
            this.cmbRT2Type.TabIndex = 2;
            this.cmbRT2Type.SelectedIndexChanged += new System.EventHandler(this.cmbRT2Type_SelectedIndexChanged);
            // 
            // cmbRT2Category
            // 
            this.cmbRT2Category.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRT2Category.Enabled = false;
            this.cmbRT2Category.FormattingEnabled = true;
            this.cmbRT2Category.Location = new System.Drawing.Point(382, 15);
            this.cmbRT2Category.Name = "cmbRT2Category";
            this.cmbRT2Category.Size = new System.Drawing.Size(196, 25);
            this.cmbRT2Category.TabIndex = 1;
            this.cmbRT2Category.SelectedIndexChanged += new System.EventHandler(this.cmbRT2Category_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(591, 18);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 17);
            this.label9.TabIndex = 397;
            this.label9.Text = "型号:";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(326, 18);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(35, 17);
            this.label30.TabIndex = 339;
            this.label30.Text = "系列:";
            // 
            // chkRT2Type
            // 
            this.chkRT2Type.AutoSize = true;
            this.chkRT2Type.Location = new System.Drawing.Point(5, 17);
            this.chkRT2Type.Name = "chkRT2Type";
            this.chkRT2Type.Size = new System.Drawing.Size(99, 21);
            this.chkRT2Type.TabIndex = 0;
            this.chkRT2Type.Text = "确定熔体型号";
            this.chkRT2Type.UseVisualStyleBackColor = true;
            this.chkRT2Type.CheckedChanged += new System.EventHandler(this.chkRTType2_CheckedChanged);
            // 
            // tabKGPage
            // 
            this.tabKGPage.Controls.Add(this.panel6);
            this.tabKGPage.Location = new System.Drawing.Point(4, 22);
            this.tabKGPage.Name = "tabKGPage";
            this.tabKGPage.Size = new System.Drawing.Size(926, 278);
            this.tabKGPage.TabIndex = 2;
            this.tabKGPage.Text = "一次侧开关";
            this.tabKGPage.UseVisualStyleBackColor = true;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.cbKG);
            this.panel6.Controls.Add(this.gbKGOne);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(926, 278);
            this.panel6.TabIndex = 426;
            // 
            // cbKG
            // 
            this.cbKG.AutoSize = true;
            this.cbKG.Location = new System.Drawing.Point(5, 5);
            this.cbKG.Name = "cbKG";
            this.cbKG.Size = new System.Drawing.Size(159, 21);
            this.cbKG.TabIndex = 0;
            this.cbKG.Text = "一次侧按照保护器来整定";
            this.cbKG.UseVisualStyleBackColor = true;
            this.cbKG.CheckedChanged += new System.EventHandler(this.cbRT_CheckedChanged);
            // 
            // gbKGOne
            // 
            this.gbKGOne.Controls.Add(this.label42);
            this.gbKGOne.Controls.Add(this.chkZB1KGd);
            this.gbKGOne.Controls.Add(this.cbTime);
            this.gbKGOne.Controls.Add(this.label45);
            this.gbKGOne.Controls.Add(this.txtIdz2NKG);
            this.gbKGOne.Controls.Add(this.label35);
            this.gbKGOne.Controls.Add(this.groupBox2);
            this.gbKGOne.Controls.Add(this.udnKG);
            this.gbKGOne.Controls.Add(this.label24);
            this.gbKGOne.Controls.Add(this.txtIcKG);
            this.gbKGOne.Controls.Add(this.cboTimeValue);
            this.gbKGOne.Controls.Add(this.udKmKG);
            this.gbKGOne.Controls.Add(this.txtIzKG);
            this.gbKGOne.Controls.Add(this.label40);
            this.gbKGOne.Controls.Add(this.txtResultKG);
            this.gbKGOne.Controls.Add(this.txtIdz2KG);
            this.gbKGOne.Controls.Add(this.label26);
            this.gbKGOne.Controls.Add(this.label39);
            this.gbKGOne.Controls.Add(this.txtKmKG);
            this.gbKGOne.Controls.Add(this.udKKG);
            this.gbKGOne.Controls.Add(this.chkZB1KG);
            this.gbKGOne.Controls.Add(this.label41);
            this.gbKGOne.Controls.Add(this.label27);
            this.gbKGOne.Enabled = false;
            this.gbKGOne.Location = new System.Drawing.Point(0, 21);
            this.gbKGOne.Name = "gbKGOne";
            this.gbKGOne.Size = new System.Drawing.Size(923, 168);
            this.gbKGOne.TabIndex = 1;
            this.gbKGOne.TabStop = false;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(2, 21);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(93, 17);
            this.label42.TabIndex = 380;
            this.label42.Text = "持续工作电流/A";
            // 
            // chkZB1KGd
            // 
            this.chkZB1KGd.AutoSize = true;
            this.chkZB1KGd.Location = new System.Drawing.Point(594, 95);
            this.chkZB1KGd.Name = "chkZB1KGd";
            this.chkZB1KGd.Size = new System.Drawing.Size(207, 21);
            this.chkZB1KGd.TabIndex = 7;
            this.chkZB1KGd.Text = "用二次侧末端短路电流校验灵敏度";
            this.chkZB1KGd.UseVisualStyleBackColor = true;
            this.chkZB1KGd.CheckedChanged += new System.EventHandler(this.Main_ValueChanged);
            // 
            // cbTime
            // 
            this.cbTime.AutoSize = true;
            this.cbTime.Location = new System.Drawing.Point(594, 57);
            this.cbTime.Name = "cbTime";
            this.cbTime.Size = new System.Drawing.Size(75, 21);
            this.cbTime.TabIndex = 3;
            this.cbTime.Text = "时限特性";
            this.cbTime.UseVisualStyleBackColor = true;
            this.cbTime.CheckedChanged += new System.EventHandler(this.cbTime_CheckedChanged);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(326, 132);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(44, 17);
            this.label45.TabIndex = 390;
            this.label45.Text = "灵敏度";
            // 
            // txtIdz2NKG
            // 
            this.txtIdz2NKG.AllowNegative = false;
            this.txtIdz2NKG.DigitsInGroup = 0;
            this.txtIdz2NKG.Flags = 65536;
            this.txtIdz2NKG.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtIdz2NKG.Location = new System.Drawing.Point(478, 93);
            this.txtIdz2NKG.MaxDecimalPlaces = 20;
            this.txtIdz2NKG.MaxWholeDigits = 20;
            this.txtIdz2NKG.Name = "txtIdz2NKG";
            this.txtIdz2NKG.Prefix = "";
            this.txtIdz2NKG.RangeMax = 1.7976931348623157E+308;
            this.txtIdz2NKG.RangeMin = -1.7976931348623157E+308;
            this.txtIdz2NKG.ReadOnly = true;
            this.txtIdz2NKG.Size = new System.Drawing.Size(100, 23);
            this.txtIdz2NKG.TabIndex = 396;
            this.txtIdz2NKG.TabStop = false;
            this.txtIdz2NKG.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(591, 132);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(56, 17);
            this.label35.TabIndex = 388;
            this.label35.Text = "校验结果";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Location = new System.Drawing.Point(0, 89);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(923, 2);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            // 
            // udnKG
            // 
            this.udnKG.DecimalPlaces = 1;
            this.udnKG.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udnKG.Location = new System.Drawing.Point(213, 93);
            this.udnKG.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.udnKG.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udnKG.Name = "udnKG";
            this.udnKG.Size = new System.Drawing.Size(100, 23);
            this.udnKG.TabIndex = 6;
            this.udnKG.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udnKG.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.udnKG.ValueChanged += new System.EventHandler(this.Main_ValueChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(2, 132);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(68, 17);
            this.label24.TabIndex = 387;
            this.label24.Text = "最小灵敏度";
            // 
            // txtIcKG
            // 
            this.txtIcKG.Location = new System.Drawing.Point(213, 18);
            this.txtIcKG.Name = "txtIcKG";
            this.txtIcKG.ReadOnly = true;
            this.txtIcKG.Size = new System.Drawing.Size(100, 23);
            this.txtIcKG.TabIndex = 379;
            this.txtIcKG.TabStop = false;
            this.txtIcKG.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cboTimeValue
            // 
            this.cboTimeValue.FormattingEnabled = true;
            this.cboTimeValue.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cboTimeValue.Items.AddRange(new object[] {
            "1.2倍2分钟",
            "反时限"});
            this.cboTimeValue.Location = new System.Drawing.Point(708, 54);
            this.cboTimeValue.Name = "cboTimeValue";
            this.cboTimeValue.Size = new System.Drawing.Size(132, 25);
            this.cboTimeValue.TabIndex = 4;
            this.cboTimeValue.SelectedIndexChanged += new System.EventHandler(this.Main_ValueChanged);
            this.cboTimeValue.TextChanged += new System.EventHandler(this.Main_ValueChanged);
            // 
            // udKmKG
            // 
            this.udKmKG.DecimalPlaces = 1;
            this.udKmKG.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udKmKG.Increment = new decimal(new int[] {
            3,
            0,
            0,
            65536});
            this.udKmKG.Location = new System.Drawing.Point(213, 130);
            this.udKmKG.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.udKmKG.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udKmKG.Name = "udKmKG";
            this.udKmKG.Size = new System.Drawing.Size(100, 23);
            this.udKmKG.TabIndex = 8;
            this.udKmKG.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udKmKG.Value = new decimal(new int[] {
            15,
            0,
            0,
            65536});
            this.udKmKG.ValueChanged += new System.EventHandler(this.Main_ValueChanged);
            // 
            // txtIzKG
            // 
            this.txtIzKG.Location = new System.Drawing.Point(213, 55);
            this.txtIzKG.Name = "txtIzKG";
            this.txtIzKG.ReadOnly = true;
            this.txtIzKG.Size = new System.Drawing.Size(100, 23);
            this.txtIzKG.TabIndex = 383;
            this.txtIzKG.TabStop = false;
            this.txtIzKG.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtIzKG.TextChanged += new System.EventHandler(this.txtIzKG_TextChanged);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(2, 58);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(57, 17);
            this.label40.TabIndex = 381;
            this.label40.Text = "计算值/A";
            // 
            // txtResultKG
            // 
            this.txtResultKG.Location = new System.Drawing.Point(740, 130);
            this.txtResultKG.Name = "txtResultKG";
            this.txtResultKG.ReadOnly = true;
            this.txtResultKG.Size = new System.Drawing.Size(100, 23);
            this.txtResultKG.TabIndex = 389;
            this.txtResultKG.TabStop = false;
            this.txtResultKG.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtIdz2KG
            // 
            this.txtIdz2KG.AllowNegative = false;
            this.txtIdz2KG.DigitsInGroup = 0;
            this.txtIdz2KG.Flags = 65536;
            this.txtIdz2KG.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtIdz2KG.Location = new System.Drawing.Point(478, 55);
            this.txtIdz2KG.MaxDecimalPlaces = 20;
            this.txtIdz2KG.MaxWholeDigits = 20;
            this.txtIdz2KG.Name = "txtIdz2KG";
            this.txtIdz2KG.Prefix = "";
            this.txtIdz2KG.RangeMax = 1.7976931348623157E+308;
            this.txtIdz2KG.RangeMin = -1.7976931348623157E+308;
            this.txtIdz2KG.Size = new System.Drawing.Size(100, 23);
            this.txtIdz2KG.TabIndex = 2;
            this.txtIdz2KG.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtIdz2KG.TextChanged += new System.EventHandler(this.Fixed_ValueChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(326, 95);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(57, 17);
            this.label26.TabIndex = 385;
            this.label26.Text = "整定值/A";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(326, 58);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(57, 17);
            this.label39.TabIndex = 3;
            this.label39.Text = "整定值/A";
            // 
            // txtKmKG
            // 
            this.txtKmKG.Location = new System.Drawing.Point(478, 130);
            this.txtKmKG.Name = "txtKmKG";
            this.txtKmKG.ReadOnly = true;
            this.txtKmKG.Size = new System.Drawing.Size(100, 23);
            this.txtKmKG.TabIndex = 391;
            this.txtKmKG.TabStop = false;
            this.txtKmKG.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // udKKG
            // 
            this.udKKG.DecimalPlaces = 2;
            this.udKKG.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udKKG.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.udKKG.Location = new System.Drawing.Point(478, 18);
            this.udKKG.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.udKKG.Name = "udKKG";
            this.udKKG.Size = new System.Drawing.Size(100, 23);
            this.udKKG.TabIndex = 0;
            this.udKKG.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udKKG.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udKKG.ValueChanged += new System.EventHandler(this.Main_ValueChanged);
            // 
            // chkZB1KG
            // 
            this.chkZB1KG.AutoSize = true;
            this.chkZB1KG.Location = new System.Drawing.Point(594, 20);
            this.chkZB1KG.Name = "chkZB1KG";
            this.chkZB1KG.Size = new System.Drawing.Size(219, 21);
            this.chkZB1KG.TabIndex = 1;
            this.chkZB1KG.Text = "按综保主变压器一次侧额定电流整定";
            this.chkZB1KG.UseVisualStyleBackColor = true;
            this.chkZB1KG.CheckedChanged += new System.EventHandler(this.Main_ValueChanged);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(326, 21);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(80, 17);
            this.label41.TabIndex = 1;
            this.label41.Text = "过载可靠系数";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(2, 95);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(140, 17);
            this.label27.TabIndex = 386;
            this.label27.Text = "短路(速断) 对过载的倍数";
            // 
            // tabKG2Page
            // 
            this.tabKG2Page.Controls.Add(this.panel7);
            this.tabKG2Page.Location = new System.Drawing.Point(4, 22);
            this.tabKG2Page.Name = "tabKG2Page";
            this.tabKG2Page.Size = new System.Drawing.Size(926, 278);
            this.tabKG2Page.TabIndex = 3;
            this.tabKG2Page.Text = "二次侧开关";
            this.tabKG2Page.UseVisualStyleBackColor = true;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.chkKG2);
            this.panel7.Controls.Add(this.gbKGSec);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(926, 278);
            this.panel7.TabIndex = 426;
            // 
            // chkKG2
            // 
            this.chkKG2.AutoSize = true;
            this.chkKG2.Location = new System.Drawing.Point(5, 5);
            this.chkKG2.Name = "chkKG2";
            this.chkKG2.Size = new System.Drawing.Size(159, 21);
            this.chkKG2.TabIndex = 0;
            this.chkKG2.Text = "二次侧按照保护器来整定";
            this.chkKG2.UseVisualStyleBackColor = true;
            this.chkKG2.CheckedChanged += new System.EventHandler(this.cbRT_CheckedChanged);
            // 
            // gbKGSec
            // 
            this.gbKGSec.Controls.Add(this.udnKG2);
            this.gbKGSec.Controls.Add(this.label82);
            this.gbKGSec.Controls.Add(this.txtIcKG2);
            this.gbKGSec.Controls.Add(this.udKmKG2);
            this.gbKGSec.Controls.Add(this.label50);
            this.gbKGSec.Controls.Add(this.label49);
            this.gbKGSec.Controls.Add(this.txtIdz2NKG2);
            this.gbKGSec.Controls.Add(this.groupBox10);
            this.gbKGSec.Controls.Add(this.label44);
            this.gbKGSec.Controls.Add(this.label48);
            this.gbKGSec.Controls.Add(this.cboTimeValue2);
            this.gbKGSec.Controls.Add(this.label59);
            this.gbKGSec.Controls.Add(this.label47);
            this.gbKGSec.Controls.Add(this.txtIdz2KG2);
            this.gbKGSec.Controls.Add(this.cbTime2);
            this.gbKGSec.Controls.Add(this.label46);
            this.gbKGSec.Controls.Add(this.udKKG2);
            this.gbKGSec.Controls.Add(this.txtIzKG2);
            this.gbKGSec.Controls.Add(this.label43);
            this.gbKGSec.Controls.Add(this.txtResultKG2);
            this.gbKGSec.Controls.Add(this.txtKmKG2);
            this.gbKGSec.Enabled = false;
            this.gbKGSec.Location = new System.Drawing.Point(0, 21);
            this.gbKGSec.Name = "gbKGSec";
            this.gbKGSec.Size = new System.Drawing.Size(923, 168);
            this.gbKGSec.TabIndex = 1;
            this.gbKGSec.TabStop = false;
            // 
            // udnKG2
            // 
            this.udnKG2.DecimalPlaces = 1;
            this.udnKG2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udnKG2.Location = new System.Drawing.Point(213, 93);
            this.udnKG2.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.udnKG2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udnKG2.Name = "udnKG2";
            this.udnKG2.Size = new System.Drawing.Size(100, 23);
            this.udnKG2.TabIndex = 4;
            this.udnKG2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udnKG2.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.udnKG2.ValueChanged += new System.EventHandler(this.Main_ValueChanged);
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(2, 21);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(93, 17);
            this.label82.TabIndex = 385;
            this.label82.Text = "持续工作电流/A";
            // 
            // txtIcKG2
            // 
            this.txtIcKG2.Location = new System.Drawing.Point(213, 18);
            this.txtIcKG2.Name = "txtIcKG2";
            this.txtIcKG2.ReadOnly = true;
            this.txtIcKG2.Size = new System.Drawing.Size(100, 23);
            this.txtIcKG2.TabIndex = 1;
            this.txtIcKG2.TabStop = false;
            this.txtIcKG2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // udKmKG2
            // 
            this.udKmKG2.DecimalPlaces = 1;
            this.udKmKG2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udKmKG2.Increment = new decimal(new int[] {
            3,
            0,
            0,
            65536});
            this.udKmKG2.Location = new System.Drawing.Point(213, 130);
            this.udKmKG2.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.udKmKG2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udKmKG2.Name = "udKmKG2";
            this.udKmKG2.Size = new System.Drawing.Size(100, 23);
            this.udKmKG2.TabIndex = 5;
            this.udKmKG2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udKmKG2.Value = new decimal(new int[] {
            15,
            0,
            0,
            65536});
            this.udKmKG2.ValueChanged += new System.EventHandler(this.Main_ValueChanged);
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(2, 95);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(140, 17);
            this.label50.TabIndex = 401;
            this.label50.Text = "短路(速断) 对过载的倍数";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(326, 95);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(57, 17);
            this.label49.TabIndex = 395;
            this.label49.Text = "整定值/A";
            // 
            // txtIdz2NKG2
            // 
            this.txtIdz2NKG2.AllowNegative = false;
            this.txtIdz2NKG2.DigitsInGroup = 0;
            this.txtIdz2NKG2.Flags = 65536;
            this.txtIdz2NKG2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtIdz2NKG2.Location = new System.Drawing.Point(478, 93);
            this.txtIdz2NKG2.MaxDecimalPlaces = 20;
            this.txtIdz2NKG2.MaxWholeDigits = 20;
            this.txtIdz2NKG2.Name = "txtIdz2NKG2";
            this.txtIdz2NKG2.Prefix = "";
            this.txtIdz2NKG2.RangeMax = 1.7976931348623157E+308;
            this.txtIdz2NKG2.RangeMin = -1.7976931348623157E+308;
            this.txtIdz2NKG2.ReadOnly = true;
            this.txtIdz2NKG2.Size = new System.Drawing.Size(100, 23);
            this.txtIdz2NKG2.TabIndex = 405;
            this.txtIdz2NKG2.TabStop = false;
            this.txtIdz2NKG2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBox10
            // 
            this.groupBox10.Location = new System.Drawing.Point(0, 89);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(923, 2);
            this.groupBox10.TabIndex = 0;
            this.groupBox10.TabStop = false;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(2, 58);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(57, 17);
            this.label44.TabIndex = 387;
            this.label44.Text = "计算值/A";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(2, 132);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(68, 17);
            this.label48.TabIndex = 396;
            this.label48.Text = "最小灵敏度";
            // 
            // cboTimeValue2
            // 
            this.cboTimeValue2.FormattingEnabled = true;
            this.cboTimeValue2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cboTimeValue2.Items.AddRange(new object[] {
            "1.2倍2分钟",
            "反时限"});
            this.cboTimeValue2.Location = new System.Drawing.Point(708, 54);
            this.cboTimeValue2.Name = "cboTimeValue2";
            this.cboTimeValue2.Size = new System.Drawing.Size(132, 25);
            this.cboTimeValue2.TabIndex = 3;
            this.cboTimeValue2.SelectedIndexChanged += new System.EventHandler(this.Main_ValueChanged);
            this.cboTimeValue2.TextChanged += new System.EventHandler(this.Main_ValueChanged);
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(326, 21);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(80, 17);
            this.label59.TabIndex = 386;
            this.label59.Text = "过载可靠系数";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(591, 132);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(56, 17);
            this.label47.TabIndex = 397;
            this.label47.Text = "校验结果";
            // 
            // txtIdz2KG2
            // 
            this.txtIdz2KG2.AllowNegative = false;
            this.txtIdz2KG2.DigitsInGroup = 0;
            this.txtIdz2KG2.Flags = 65536;
            this.txtIdz2KG2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtIdz2KG2.Location = new System.Drawing.Point(478, 55);
            this.txtIdz2KG2.MaxDecimalPlaces = 20;
            this.txtIdz2KG2.MaxWholeDigits = 20;
            this.txtIdz2KG2.Name = "txtIdz2KG2";
            this.txtIdz2KG2.Prefix = "";
            this.txtIdz2KG2.RangeMax = 1.7976931348623157E+308;
            this.txtIdz2KG2.RangeMin = -1.7976931348623157E+308;
            this.txtIdz2KG2.Size = new System.Drawing.Size(100, 23);
            this.txtIdz2KG2.TabIndex = 1;
            this.txtIdz2KG2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtIdz2KG2.TextChanged += new System.EventHandler(this.Fixed_ValueChanged);
            // 
            // cbTime2
            // 
            this.cbTime2.AutoSize = true;
            this.cbTime2.Location = new System.Drawing.Point(594, 57);
            this.cbTime2.Name = "cbTime2";
            this.cbTime2.Size = new System.Drawing.Size(75, 21);
            this.cbTime2.TabIndex = 2;
            this.cbTime2.Text = "时限特性";
            this.cbTime2.UseVisualStyleBackColor = true;
            this.cbTime2.CheckedChanged += new System.EventHandler(this.cbTime2_CheckedChanged);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(326, 132);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(44, 17);
            this.label46.TabIndex = 399;
            this.label46.Text = "灵敏度";
            // 
            // udKKG2
            // 
            this.udKKG2.DecimalPlaces = 2;
            this.udKKG2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udKKG2.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.udKKG2.Location = new System.Drawing.Point(478, 18);
            this.udKKG2.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.udKKG2.Name = "udKKG2";
            this.udKKG2.Size = new System.Drawing.Size(100, 23);
            this.udKKG2.TabIndex = 0;
            this.udKKG2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udKKG2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udKKG2.ValueChanged += new System.EventHandler(this.Main_ValueChanged);
            // 
            // txtIzKG2
            // 
            this.txtIzKG2.Location = new System.Drawing.Point(213, 55);
            this.txtIzKG2.Name = "txtIzKG2";
            this.txtIzKG2.ReadOnly = true;
            this.txtIzKG2.Size = new System.Drawing.Size(100, 23);
            this.txtIzKG2.TabIndex = 388;
            this.txtIzKG2.TabStop = false;
            this.txtIzKG2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtIzKG2.TextChanged += new System.EventHandler(this.txtIzKG2_TextChanged);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(326, 58);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(57, 17);
            this.label43.TabIndex = 3;
            this.label43.Text = "整定值/A";
            // 
            // txtResultKG2
            // 
            this.txtResultKG2.Location = new System.Drawing.Point(740, 130);
            this.txtResultKG2.Name = "txtResultKG2";
            this.txtResultKG2.ReadOnly = true;
            this.txtResultKG2.Size = new System.Drawing.Size(100, 23);
            this.txtResultKG2.TabIndex = 398;
            this.txtResultKG2.TabStop = false;
            this.txtResultKG2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtKmKG2
            // 
            this.txtKmKG2.Location = new System.Drawing.Point(478, 130);
            this.txtKmKG2.Name = "txtKmKG2";
            this.txtKmKG2.ReadOnly = true;
            this.txtKmKG2.Size = new System.Drawing.Size(100, 23);
            this.txtKmKG2.TabIndex = 400;
            this.txtKmKG2.TabStop = false;
            this.txtKmKG2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cmbZBByqType
            // 
            this.cmbZBByqType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbZBByqType.FormattingEnabled = true;
            this.cmbZBByqType.Location = new System.Drawing.Point(640, 44);
            this.cmbZBByqType.Name = "cmbZBByqType";
            this.cmbZBByqType.Size = new System.Drawing.Size(204, 25);
            this.cmbZBByqType.TabIndex = 4;
            this.cmbZBByqType.SelectedIndexChanged += new System.EventHandler(this.cmbZBByqType_SelectedIndexChanged);
            // 
            // udKx
            // 
            this.udKx.DecimalPlaces = 2;
            this.udKx.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.udKx.Location = new System.Drawing.Point(482, 6);
            this.udKx.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udKx.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.udKx.Name = "udKx";
            this.udKx.Size = new System.Drawing.Size(100, 23);
            this.udKx.TabIndex = 1;
            this.udKx.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udKx.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udKx.ValueChanged += new System.EventHandler(this.Main_ValueChanged);
            this.udKx.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udKx.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // txtPes
            // 
            this.txtPes.AllowNegative = false;
            this.txtPes.DigitsInGroup = 0;
            this.txtPes.Flags = 65536;
            this.txtPes.Location = new System.Drawing.Point(217, 6);
            this.txtPes.MaxDecimalPlaces = 20;
            this.txtPes.MaxWholeDigits = 20;
            this.txtPes.Name = "txtPes";
            this.txtPes.Prefix = "";
            this.txtPes.RangeMax = 1.7976931348623157E+308;
            this.txtPes.RangeMin = -1.7976931348623157E+308;
            this.txtPes.Size = new System.Drawing.Size(100, 23);
            this.txtPes.TabIndex = 0;
            this.txtPes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPes.TextChanged += new System.EventHandler(this.Main_ValueChanged);
            this.txtPes.Validating += new System.ComponentModel.CancelEventHandler(this.txtPes_Validating);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(584, 9);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(104, 17);
            this.label28.TabIndex = 316;
            this.label28.Text = "加权平均功率因数";
            // 
            // cmbZBByqCategory
            // 
            this.cmbZBByqCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbZBByqCategory.FormattingEnabled = true;
            this.cmbZBByqCategory.Location = new System.Drawing.Point(386, 43);
            this.cmbZBByqCategory.Name = "cmbZBByqCategory";
            this.cmbZBByqCategory.Size = new System.Drawing.Size(196, 25);
            this.cmbZBByqCategory.TabIndex = 3;
            this.cmbZBByqCategory.SelectedIndexChanged += new System.EventHandler(this.cmbZBByqCategory_SelectedIndexChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(330, 9);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(56, 17);
            this.label15.TabIndex = 314;
            this.label15.Text = "需用系数";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(92, 17);
            this.label7.TabIndex = 14;
            this.label7.Text = "负荷总功率/kW";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 46);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(95, 17);
            this.label12.TabIndex = 398;
            this.label12.Text = "综保内主变压器:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(584, 46);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(35, 17);
            this.label10.TabIndex = 394;
            this.label10.Text = "型号:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(330, 46);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 17);
            this.label8.TabIndex = 397;
            this.label8.Text = "系列:";
            // 
            // btnUpdate
            // 
            this.btnUpdate.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnUpdate.Location = new System.Drawing.Point(301, 5);
            this.btnUpdate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(42, 28);
            this.btnUpdate.TabIndex = 403;
            this.btnUpdate.Text = "更新";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnClear
            // 
            this.btnClear.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnClear.Location = new System.Drawing.Point(661, 1);
            this.btnClear.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnClear.Name = "btnClear";
            this.btnClear.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.btnClear.Size = new System.Drawing.Size(100, 34);
            this.btnClear.TabIndex = 10;
            this.btnClear.Text = "清空(&Q)";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnQuit
            // 
            this.btnQuit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnQuit.Location = new System.Drawing.Point(824, 1);
            this.btnQuit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.btnQuit.Size = new System.Drawing.Size(100, 34);
            this.btnQuit.TabIndex = 11;
            this.btnQuit.Text = "退出(&X)";
            this.btnQuit.UseVisualStyleBackColor = true;
            this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
            // 
            // btnCreate
            // 
            this.btnCreate.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnCreate.Location = new System.Drawing.Point(498, 1);
            this.btnCreate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.btnCreate.Size = new System.Drawing.Size(100, 34);
            this.btnCreate.TabIndex = 9;
            this.btnCreate.Text = "说明书(&R)";
            this.btnCreate.UseVisualStyleBackColor = true;
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // btnDel
            // 
            this.btnDel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnDel.Location = new System.Drawing.Point(335, 1);
            this.btnDel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnDel.Name = "btnDel";
            this.btnDel.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.btnDel.Size = new System.Drawing.Size(100, 34);
            this.btnDel.TabIndex = 8;
            this.btnDel.Text = "删除(&D)";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnEdit.Location = new System.Drawing.Point(172, 1);
            this.btnEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.btnEdit.Size = new System.Drawing.Size(100, 34);
            this.btnEdit.TabIndex = 7;
            this.btnEdit.Text = "修改(&E)";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnAdd.Location = new System.Drawing.Point(9, 2);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.btnAdd.Size = new System.Drawing.Size(100, 34);
            this.btnAdd.TabIndex = 6;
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
            this.panelLUU.Location = new System.Drawing.Point(10, 41);
            this.panelLUU.Name = "panelLUU";
            this.panelLUU.Size = new System.Drawing.Size(866, 32);
            this.panelLUU.TabIndex = 4;
            // 
            // cmbLocation
            // 
            this.cmbLocation.FormattingEnabled = true;
            this.cmbLocation.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbLocation.Location = new System.Drawing.Point(58, 0);
            this.cmbLocation.Name = "cmbLocation";
            this.cmbLocation.Size = new System.Drawing.Size(255, 25);
            this.cmbLocation.TabIndex = 0;
            // 
            // cmbCompany
            // 
            this.cmbCompany.FormattingEnabled = true;
            this.cmbCompany.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbCompany.Location = new System.Drawing.Point(636, 1);
            this.cmbCompany.Name = "cmbCompany";
            this.cmbCompany.Size = new System.Drawing.Size(204, 25);
            this.cmbCompany.TabIndex = 2;
            // 
            // cmbUse
            // 
            this.cmbUse.FormattingEnabled = true;
            this.cmbUse.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbUse.Location = new System.Drawing.Point(382, 0);
            this.cmbUse.Name = "cmbUse";
            this.cmbUse.Size = new System.Drawing.Size(196, 25);
            this.cmbUse.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(580, 3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 17);
            this.label6.TabIndex = 4;
            this.label6.Text = "单位:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(326, 3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 17);
            this.label5.TabIndex = 2;
            this.label5.Text = "用途:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(2, 3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 17);
            this.label4.TabIndex = 0;
            this.label4.Text = "位置:";
            // 
            // chkExpend
            // 
            this.chkExpend.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkExpend.AutoSize = true;
            this.chkExpend.Checked = true;
            this.chkExpend.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkExpend.Font = new System.Drawing.Font("宋体", 5F);
            this.chkExpend.Location = new System.Drawing.Point(856, 13);
            this.chkExpend.Name = "chkExpend";
            this.chkExpend.Size = new System.Drawing.Size(21, 17);
            this.chkExpend.TabIndex = 3;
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
            this.cmbType.Location = new System.Drawing.Point(646, 7);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(204, 25);
            this.cmbType.TabIndex = 2;
            this.cmbType.SelectedIndexChanged += new System.EventHandler(this.cmbType_SelectedIndexChanged);
            this.cmbType.Leave += new System.EventHandler(this.cmbType_Leave);
            // 
            // cmbCategory
            // 
            this.cmbCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCategory.FormattingEnabled = true;
            this.cmbCategory.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cmbCategory.Location = new System.Drawing.Point(392, 7);
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Size = new System.Drawing.Size(196, 25);
            this.cmbCategory.TabIndex = 1;
            this.cmbCategory.SelectedIndexChanged += new System.EventHandler(this.cmbCategory_SelectedIndexChanged);
            this.cmbCategory.Leave += new System.EventHandler(this.cmbCategory_Leave);
            // 
            // dataGridView
            // 
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dvNo,
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column9,
            this.Column10,
            this.Column11,
            this.Column12,
            this.Column13});
            this.dataGridView.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataGridView.Location = new System.Drawing.Point(0, 0);
            this.dataGridView.MultiSelect = false;
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.ReadOnly = true;
            this.dataGridView.RowHeadersWidth = 40;
            this.dataGridView.RowTemplate.Height = 28;
            this.dataGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView.Size = new System.Drawing.Size(1284, 269);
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
            this.dvNo.Width = 53;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "综保型号";
            this.Column1.HeaderText = "综保型号";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 64;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "负荷总功率";
            this.Column2.HeaderText = "总负荷/kW";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 86;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "需用系数";
            this.Column3.HeaderText = "需用系数";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 64;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "功率因数";
            this.Column4.HeaderText = "功率因数";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Width = 64;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "一次侧工作电流";
            this.Column5.HeaderText = "一次侧工作电流/A";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Width = 86;
            // 
            // Column6
            // 
            this.Column6.DataPropertyName = "一次侧熔体整定值";
            this.Column6.HeaderText = "一次侧熔体整定值";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Width = 86;
            // 
            // Column7
            // 
            this.Column7.DataPropertyName = "灵敏度";
            this.Column7.HeaderText = "灵敏度";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.Width = 64;
            // 
            // Column8
            // 
            this.Column8.DataPropertyName = "一次侧校验结果";
            this.Column8.HeaderText = "一次侧校验结果";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            this.Column8.Width = 86;
            // 
            // Column9
            // 
            this.Column9.DataPropertyName = "二次侧工作电流";
            this.Column9.HeaderText = "二次侧工作电流/A";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            this.Column9.Width = 86;
            // 
            // Column10
            // 
            this.Column10.DataPropertyName = "二次侧熔体整定值";
            this.Column10.HeaderText = "二次侧熔体整定值";
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            this.Column10.Width = 86;
            // 
            // Column11
            // 
            this.Column11.DataPropertyName = "灵敏度1";
            this.Column11.HeaderText = "灵敏度";
            this.Column11.Name = "Column11";
            this.Column11.ReadOnly = true;
            this.Column11.Width = 64;
            // 
            // Column12
            // 
            this.Column12.DataPropertyName = "二次侧校验结果";
            this.Column12.HeaderText = "二次侧校验结果";
            this.Column12.Name = "Column12";
            this.Column12.ReadOnly = true;
            this.Column12.Width = 86;
            // 
            // Column13
            // 
            this.Column13.DataPropertyName = "整定结论";
            this.Column13.HeaderText = "整定结论";
            this.Column13.Name = "Column13";
            this.Column13.ReadOnly = true;
            this.Column13.Width = 64;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.panel2);
            this.groupBox4.Controls.Add(this.panel1);
            this.groupBox4.Location = new System.Drawing.Point(946, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(447, 550);
            this.groupBox4.TabIndex = 6;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "短路电流计算";
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.btnCF);
            this.panel2.Controls.Add(this.label38);
            this.panel2.Controls.Add(this.pnlNextTemplate);
            this.panel2.Controls.Add(this.pnlLV);
            this.panel2.Controls.Add(this.btnAddPrev);
            this.panel2.Controls.Add(this.pnlPrevTemplate);
            this.panel2.Controls.Add(this.grpTransform);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 136);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(441, 411);
            this.panel2.TabIndex = 1;
            // 
            // btnCF
            // 
            this.btnCF.Location = new System.Drawing.Point(338, 1);
            this.btnCF.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCF.Name = "btnCF";
            this.btnCF.Size = new System.Drawing.Size(34, 34);
            this.btnCF.TabIndex = 192;
            this.btnCF.Text = "C";
            this.btnCF.UseVisualStyleBackColor = true;
            this.btnCF.Click += new System.EventHandler(this.btnCF_Click);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(3, 7);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(59, 17);
            this.label38.TabIndex = 191;
            this.label38.Text = "上级线路:";
            // 
            // pnlNextTemplate
            // 
            this.pnlNextTemplate.Controls.Add(this.btnNextDelLine);
            this.pnlNextTemplate.Controls.Add(this.cmbNextLine);
            this.pnlNextTemplate.Controls.Add(this.chkNextLineParallel);
            this.pnlNextTemplate.Controls.Add(this.txtNextLineLen);
            this.pnlNextTemplate.Controls.Add(this.lblNextKM);
            this.pnlNextTemplate.Location = new System.Drawing.Point(2, 241);
            this.pnlNextTemplate.Name = "pnlNextTemplate";
            this.pnlNextTemplate.Size = new System.Drawing.Size(410, 34);
            this.pnlNextTemplate.TabIndex = 23;
            this.pnlNextTemplate.Visible = false;
            // 
            // btnNextDelLine
            // 
            this.btnNextDelLine.Location = new System.Drawing.Point(376, 0);
            this.btnNextDelLine.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnNextDelLine.Name = "btnNextDelLine";
            this.btnNextDelLine.Size = new System.Drawing.Size(34, 34);
            this.btnNextDelLine.TabIndex = 4;
            this.btnNextDelLine.Text = "-";
            this.btnNextDelLine.UseVisualStyleBackColor = true;
            this.btnNextDelLine.Visible = false;
            this.btnNextDelLine.Click += new System.EventHandler(this.btnNextDelLine_Click);
            // 
            // cmbNextLine
            // 
            this.cmbNextLine.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNextLine.FormattingEnabled = true;
            this.cmbNextLine.Items.AddRange(new object[] {
            "线路",
            "电抗器",
            "母线",
            "电动机",
            "变压器",
            "变压器下侧线路"});
            this.cmbNextLine.Location = new System.Drawing.Point(3, 2);
            this.cmbNextLine.Name = "cmbNextLine";
            this.cmbNextLine.Size = new System.Drawing.Size(200, 25);
            this.cmbNextLine.TabIndex = 0;
            this.cmbNextLine.Visible = false;
            this.cmbNextLine.SelectedIndexChanged += new System.EventHandler(this.cmbNextLine_SelectedIndexChanged);
            // 
            // chkNextLineParallel
            // 
            this.chkNextLineParallel.AutoSize = true;
            this.chkNextLineParallel.Location = new System.Drawing.Point(316, 5);
            this.chkNextLineParallel.Name = "chkNextLineParallel";
            this.chkNextLineParallel.Size = new System.Drawing.Size(39, 21);
            this.chkNextLineParallel.TabIndex = 3;
            this.chkNextLineParallel.Text = "并";
            this.chkNextLineParallel.UseVisualStyleBackColor = true;
            this.chkNextLineParallel.Visible = false;
            this.chkNextLineParallel.CheckedChanged += new System.EventHandler(this.chkNextLineParallel_CheckedChanged);
            // 
            // txtNextLineLen
            // 
            this.txtNextLineLen.AllowNegative = false;
            this.txtNextLineLen.DigitsInGroup = 0;
            this.txtNextLineLen.Flags = 65536;
            this.txtNextLineLen.Location = new System.Drawing.Point(209, 2);
            this.txtNextLineLen.MaxDecimalPlaces = 20;
            this.txtNextLineLen.MaxWholeDigits = 20;
            this.txtNextLineLen.Name = "txtNextLineLen";
            this.txtNextLineLen.Prefix = "";
            this.txtNextLineLen.RangeMax = 1.7976931348623157E+308;
            this.txtNextLineLen.RangeMin = -1.7976931348623157E+308;
            this.txtNextLineLen.Size = new System.Drawing.Size(60, 23);
            this.txtNextLineLen.TabIndex = 1;
            this.txtNextLineLen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNextLineLen.Visible = false;
            this.txtNextLineLen.TextChanged += new System.EventHandler(this.txtNextLineLen_TextChanged);
            // 
            // lblNextKM
            // 
            this.lblNextKM.AutoSize = true;
            this.lblNextKM.Location = new System.Drawing.Point(275, 9);
            this.lblNextKM.Name = "lblNextKM";
            this.lblNextKM.Size = new System.Drawing.Size(26, 17);
            this.lblNextKM.TabIndex = 2;
            this.lblNextKM.Text = "km";
            this.lblNextKM.Visible = false;
            // 
            // pnlLV
            // 
            this.pnlLV.Controls.Add(this.label36);
            this.pnlLV.Controls.Add(this.btnAddNext);
            this.pnlLV.Location = new System.Drawing.Point(2, 76);
            this.pnlLV.Name = "pnlLV";
            this.pnlLV.Size = new System.Drawing.Size(414, 34);
            this.pnlLV.TabIndex = 22;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(1, 6);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(59, 17);
            this.label36.TabIndex = 0;
            this.label36.Text = "下级线路:";
            // 
            // btnAddNext
            // 
            this.btnAddNext.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnAddNext.Location = new System.Drawing.Point(376, 0);
            this.btnAddNext.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAddNext.Name = "btnAddNext";
            this.btnAddNext.Size = new System.Drawing.Size(34, 34);
            this.btnAddNext.TabIndex = 1;
            this.btnAddNext.Text = "+";
            this.btnAddNext.UseVisualStyleBackColor = true;
            this.btnAddNext.Click += new System.EventHandler(this.btnAddNext_Click);
            // 
            // btnAddPrev
            // 
            this.btnAddPrev.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnAddPrev.Location = new System.Drawing.Point(378, 1);
            this.btnAddPrev.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAddPrev.Name = "btnAddPrev";
            this.btnAddPrev.Size = new System.Drawing.Size(34, 34);
            this.btnAddPrev.TabIndex = 18;
            this.btnAddPrev.Text = "+";
            this.btnAddPrev.UseVisualStyleBackColor = true;
            this.btnAddPrev.Click += new System.EventHandler(this.btnAddPrev_Click);
            // 
            // pnlPrevTemplate
            // 
            this.pnlPrevTemplate.BackColor = System.Drawing.SystemColors.Control;
            this.pnlPrevTemplate.Controls.Add(this.lblPrevKM);
            this.pnlPrevTemplate.Controls.Add(this.txtPrevLineLen);
            this.pnlPrevTemplate.Controls.Add(this.chkPrevLineParallel);
            this.pnlPrevTemplate.Controls.Add(this.btnPrevDelLine);
            this.pnlPrevTemplate.Controls.Add(this.cmbPrevLine);
            this.pnlPrevTemplate.Location = new System.Drawing.Point(2, 153);
            this.pnlPrevTemplate.Name = "pnlPrevTemplate";
            this.pnlPrevTemplate.Size = new System.Drawing.Size(410, 34);
            this.pnlPrevTemplate.TabIndex = 20;
            this.pnlPrevTemplate.Tag = "";
            this.pnlPrevTemplate.Visible = false;
            // 
            // lblPrevKM
            // 
            this.lblPrevKM.AutoSize = true;
            this.lblPrevKM.Location = new System.Drawing.Point(275, 7);
            this.lblPrevKM.Name = "lblPrevKM";
            this.lblPrevKM.Size = new System.Drawing.Size(26, 17);
            this.lblPrevKM.TabIndex = 2;
            this.lblPrevKM.Text = "km";
            this.lblPrevKM.Visible = false;
            // 
            // txtPrevLineLen
            // 
            this.txtPrevLineLen.AllowNegative = false;
            this.txtPrevLineLen.DigitsInGroup = 0;
            this.txtPrevLineLen.Flags = 65536;
            this.txtPrevLineLen.Location = new System.Drawing.Point(209, 0);
            this.txtPrevLineLen.MaxDecimalPlaces = 20;
            this.txtPrevLineLen.MaxWholeDigits = 20;
            this.txtPrevLineLen.Name = "txtPrevLineLen";
            this.txtPrevLineLen.Prefix = "";
            this.txtPrevLineLen.RangeMax = 1.7976931348623157E+308;
            this.txtPrevLineLen.RangeMin = -1.7976931348623157E+308;
            this.txtPrevLineLen.Size = new System.Drawing.Size(60, 23);
            this.txtPrevLineLen.TabIndex = 1;
            this.txtPrevLineLen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrevLineLen.Visible = false;
            this.txtPrevLineLen.TextChanged += new System.EventHandler(this.txtPrevLineLen_TextChanged);
            // 
            // chkPrevLineParallel
            // 
            this.chkPrevLineParallel.AutoSize = true;
            this.chkPrevLineParallel.Location = new System.Drawing.Point(316, 3);
            this.chkPrevLineParallel.Name = "chkPrevLineParallel";
            this.chkPrevLineParallel.Size = new System.Drawing.Size(39, 21);
            this.chkPrevLineParallel.TabIndex = 3;
            this.chkPrevLineParallel.Text = "并";
            this.chkPrevLineParallel.UseVisualStyleBackColor = true;
            this.chkPrevLineParallel.Visible = false;
            this.chkPrevLineParallel.CheckedChanged += new System.EventHandler(this.chkPrevLineParallel_CheckedChanged);
            // 
            // btnPrevDelLine
            // 
            this.btnPrevDelLine.Location = new System.Drawing.Point(376, 0);
            this.btnPrevDelLine.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnPrevDelLine.Name = "btnPrevDelLine";
            this.btnPrevDelLine.Size = new System.Drawing.Size(34, 34);
            this.btnPrevDelLine.TabIndex = 4;
            this.btnPrevDelLine.Text = "-";
            this.btnPrevDelLine.UseVisualStyleBackColor = true;
            this.btnPrevDelLine.Visible = false;
            this.btnPrevDelLine.Click += new System.EventHandler(this.btnPrevDelLine_Click);
            // 
            // cmbPrevLine
            // 
            this.cmbPrevLine.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrevLine.FormattingEnabled = true;
            this.cmbPrevLine.Items.AddRange(new object[] {
            "线路",
            "电抗器",
            "母线",
            "电动机",
            "变压器",
            "变压器下侧线路"});
            this.cmbPrevLine.Location = new System.Drawing.Point(3, 0);
            this.cmbPrevLine.Name = "cmbPrevLine";
            this.cmbPrevLine.Size = new System.Drawing.Size(200, 25);
            this.cmbPrevLine.TabIndex = 0;
            this.cmbPrevLine.Visible = false;
            this.cmbPrevLine.SelectedIndexChanged += new System.EventHandler(this.cmbPrevLine_SelectedIndexChanged);
            // 
            // grpTransform
            // 
            this.grpTransform.Controls.Add(this.chkYD);
            this.grpTransform.Controls.Add(this.label37);
            this.grpTransform.Location = new System.Drawing.Point(5, 31);
            this.grpTransform.Name = "grpTransform";
            this.grpTransform.Size = new System.Drawing.Size(411, 43);
            this.grpTransform.TabIndex = 21;
            this.grpTransform.TabStop = false;
            // 
            // chkYD
            // 
            this.chkYD.AutoSize = true;
            this.chkYD.Location = new System.Drawing.Point(313, 13);
            this.chkYD.Name = "chkYD";
            this.chkYD.Size = new System.Drawing.Size(66, 21);
            this.chkYD.TabIndex = 40;
            this.chkYD.Text = "Yd接线";
            this.chkYD.UseVisualStyleBackColor = true;
            this.chkYD.CheckedChanged += new System.EventHandler(this.Main_ValueChanged);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(4, 15);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(44, 17);
            this.label37.TabIndex = 0;
            this.label37.Text = "变压器";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label32);
            this.panel1.Controls.Add(this.txtI3amax);
            this.panel1.Controls.Add(this.label72);
            this.panel1.Controls.Add(this.txtI2min);
            this.panel1.Controls.Add(this.txtId2);
            this.panel1.Controls.Add(this.label31);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 19);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(441, 117);
            this.panel1.TabIndex = 0;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(3, 9);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(177, 17);
            this.label32.TabIndex = 243;
            this.label32.Text = "一次侧入口最大三相短路电流/A";
            // 
            // txtI3amax
            // 
            this.txtI3amax.Location = new System.Drawing.Point(311, 6);
            this.txtI3amax.Name = "txtI3amax";
            this.txtI3amax.ReadOnly = true;
            this.txtI3amax.Size = new System.Drawing.Size(100, 23);
            this.txtI3amax.TabIndex = 244;
            this.txtI3amax.TabStop = false;
            this.txtI3amax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(3, 83);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(177, 17);
            this.label72.TabIndex = 164;
            this.label72.Text = "二次侧末端最小两相短路电流/A";
            // 
            // txtI2min
            // 
            this.txtI2min.Location = new System.Drawing.Point(311, 80);
            this.txtI2min.Name = "txtI2min";
            this.txtI2min.ReadOnly = true;
            this.txtI2min.Size = new System.Drawing.Size(100, 23);
            this.txtI2min.TabIndex = 195;
            this.txtI2min.TabStop = false;
            this.txtI2min.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtId2
            // 
            this.txtId2.Location = new System.Drawing.Point(311, 43);
            this.txtId2.Name = "txtId2";
            this.txtId2.ReadOnly = true;
            this.txtId2.Size = new System.Drawing.Size(100, 23);
            this.txtId2.TabIndex = 242;
            this.txtId2.TabStop = false;
            this.txtId2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(3, 46);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(177, 17);
            this.label31.TabIndex = 241;
            this.label31.Text = "二次侧出口最小两相短路电流/A";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(590, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 17);
            this.label3.TabIndex = 385;
            this.label3.Text = "型号:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(336, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 17);
            this.label2.TabIndex = 384;
            this.label2.Text = "系列:";
            // 
            // txtNo
            // 
            this.txtNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtNo.Location = new System.Drawing.Point(68, 7);
            this.txtNo.Name = "txtNo";
            this.txtNo.Size = new System.Drawing.Size(255, 23);
            this.txtNo.TabIndex = 0;
            this.txtNo.TextChanged += new System.EventHandler(this.txtNo_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 17);
            this.label1.TabIndex = 383;
            this.label1.Text = "编号:";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // lblSelectCode
            // 
            this.lblSelectCode.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.lblSelectCode.Location = new System.Drawing.Point(272, 23);
            this.lblSelectCode.Name = "lblSelectCode";
            this.lblSelectCode.Size = new System.Drawing.Size(99, 28);
            this.lblSelectCode.TabIndex = 473;
            this.lblSelectCode.Visible = false;
            // 
            // errorProvider2
            // 
            this.errorProvider2.ContainerControl = this;
            // 
            // errorProvider3
            // 
            this.errorProvider3.ContainerControl = this;
            // 
            // panel3
            // 
            this.panel3.AutoScroll = true;
            this.panel3.Controls.Add(this.pnlBtn);
            this.panel3.Controls.Add(this.txtNo);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.cmbCategory);
            this.panel3.Controls.Add(this.chkExpend);
            this.panel3.Controls.Add(this.panelContent);
            this.panel3.Controls.Add(this.cmbType);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.panelLUU);
            this.panel3.Controls.Add(this.groupBox4);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.panel3.Location = new System.Drawing.Point(0, 272);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1284, 509);
            this.panel3.TabIndex = 1;
            // 
            // pnlBtn
            // 
            this.pnlBtn.Controls.Add(this.btnEdit);
            this.pnlBtn.Controls.Add(this.btnAdd);
            this.pnlBtn.Controls.Add(this.btnDel);
            this.pnlBtn.Controls.Add(this.btnCreate);
            this.pnlBtn.Controls.Add(this.btnQuit);
            this.pnlBtn.Controls.Add(this.btnClear);
            this.pnlBtn.Controls.Add(this.btnUpdate);
            this.pnlBtn.Location = new System.Drawing.Point(6, 517);
            this.pnlBtn.Name = "pnlBtn";
            this.pnlBtn.Size = new System.Drawing.Size(934, 36);
            this.pnlBtn.TabIndex = 386;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Location = new System.Drawing.Point(0, 269);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(1284, 3);
            this.splitter1.TabIndex = 477;
            this.splitter1.TabStop = false;
            // 
            // ZmForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1284, 781);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.lblSelectCode);
            this.Controls.Add(this.dataGridView);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ZmForm";
            this.Text = "照明综保";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ZmForm_FormClosing);
            this.Load += new System.EventHandler(this.ZmForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataSetView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable)).EndInit();
            this.panelContent.ResumeLayout(false);
            this.panelContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udcosf)).EndInit();
            this.tabRTCtl.ResumeLayout(false);
            this.tabRTPage.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.gbRTOneUp.ResumeLayout(false);
            this.gbRTOneUp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udKm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udK)).EndInit();
            this.gbRTOneDown.ResumeLayout(false);
            this.gbRTOneDown.PerformLayout();
            this.tabRT2Page.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.gbRTSecUp.ResumeLayout(false);
            this.gbRTSecUp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udRT2Km)).EndInit();
            this.gbRTSecDown.ResumeLayout(false);
            this.gbRTSecDown.PerformLayout();
            this.tabKGPage.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.gbKGOne.ResumeLayout(false);
            this.gbKGOne.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udnKG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udKmKG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udKKG)).EndInit();
            this.tabKG2Page.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.gbKGSec.ResumeLayout(false);
            this.gbKGSec.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udnKG2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udKmKG2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udKKG2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udKx)).EndInit();
            this.panelLUU.ResumeLayout(false);
            this.panelLUU.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnlNextTemplate.ResumeLayout(false);
            this.pnlNextTemplate.PerformLayout();
            this.pnlLV.ResumeLayout(false);
            this.pnlLV.PerformLayout();
            this.pnlPrevTemplate.ResumeLayout(false);
            this.pnlPrevTemplate.PerformLayout();
            this.grpTransform.ResumeLayout(false);
            this.grpTransform.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider3)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pnlBtn.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
