namespace PSDesigner
{
    public partial class ByqForm : BaseForm, IMessage
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ByqForm));
            this.dataSetView = new System.Data.DataSet();
            this.dataTable = new System.Data.DataTable();
            this.colNo = new System.Data.DataColumn();
            this.colType = new System.Data.DataColumn();
            this.colPes = new System.Data.DataColumn();
            this.colIc = new System.Data.DataColumn();
            this.colIqd = new System.Data.DataColumn();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.pnlBtn = new System.Windows.Forms.Panel();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnQuit = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnCreate = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.chkExpend = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.gbxCurrent = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnCF = new System.Windows.Forms.Button();
            this.cmbLineType = new System.Windows.Forms.ComboBox();
            this.pnlLVTemplate = new System.Windows.Forms.Panel();
            this.btnLVDelLine = new System.Windows.Forms.Button();
            this.cmbLVLine = new System.Windows.Forms.ComboBox();
            this.chkLVLineParallel = new System.Windows.Forms.CheckBox();
            this.txtLVLineLen = new System.Windows.Forms.NumericTextBox();
            this.lblLVKM = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.btnAddHV = new System.Windows.Forms.Button();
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
            this.label12 = new System.Windows.Forms.Label();
            this.btnDelReactor = new System.Windows.Forms.Button();
            this.grpTransform = new System.Windows.Forms.GroupBox();
            this.chkYD = new System.Windows.Forms.CheckBox();
            this.label24 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtHVI2_DY = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.txtHVI3max_DY = new System.Windows.Forms.TextBox();
            this.label73 = new System.Windows.Forms.Label();
            this.txtHVI2 = new System.Windows.Forms.TextBox();
            this.label72 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtHVInI2a = new System.Windows.Forms.TextBox();
            this.txtHVI3max = new System.Windows.Forms.TextBox();
            this.txtLVImin = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.cmbCategory = new System.Windows.Forms.ComboBox();
            this.panelLUU = new System.Windows.Forms.Panel();
            this.cmbLocation = new System.Windows.Forms.ComboBox();
            this.cmbCompany = new System.Windows.Forms.ComboBox();
            this.cmbUse = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtNo = new System.Windows.Forms.TextBox();
            this.panelContent = new System.Windows.Forms.Panel();
            this.txtResult1 = new System.Windows.Forms.TextBox();
            this.udnq = new System.Windows.Forms.NumericUpDown();
            this.udcosfd = new System.Windows.Forms.NumericUpDown();
            this.udKx = new System.Windows.Forms.NumericUpDown();
            this.cmbKx = new System.Windows.Forms.ComboBox();
            this.udcosf = new System.Windows.Forms.NumericUpDown();
            this.txtPes = new System.Windows.Forms.ComboBox();
            this.txtPed = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.txtSeb = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtSb = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.btnPe = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.chkZD = new System.Windows.Forms.CheckBox();
            this.tabCtl = new System.Windows.Forms.TabControl();
            this.tabPageHV = new System.Windows.Forms.TabPage();
            this.txtKi = new System.Windows.Forms.NumericTextBox();
            this.udKf = new System.Windows.Forms.NumericUpDown();
            this.cmbKj = new System.Windows.Forms.ComboBox();
            this.cmbHVType = new System.Windows.Forms.ComboBox();
            this.cmbHVCategory = new System.Windows.Forms.ComboBox();
            this.txtHVNo = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtIeb = new System.Windows.Forms.NumericTextBox();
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
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtIed2 = new System.Windows.Forms.NumericTextBox();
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
            this.tabPageZero = new System.Windows.Forms.TabPage();
            this.txtTZK0 = new System.Windows.Forms.NumericTextBox();
            this.txtTZIz0 = new System.Windows.Forms.TextBox();
            this.txtTZIdz0 = new System.Windows.Forms.TextBox();
            this.txtTZResult = new System.Windows.Forms.TextBoxEx();
            this.txtTZKm = new System.Windows.Forms.TextBox();
            this.udTZKm = new System.Windows.Forms.NumericUpDown();
            this.txtTZIdz20 = new System.Windows.Forms.NumericTextBox();
            this.udTZK = new System.Windows.Forms.NumericUpDown();
            this.txtTZKi0 = new System.Windows.Forms.NumericTextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.chkTransZero = new System.Windows.Forms.CheckBox();
            this.label32 = new System.Windows.Forms.Label();
            this.tabPageLV = new System.Windows.Forms.TabPage();
            this.cmbLVType = new System.Windows.Forms.ComboBox();
            this.cmbLVCategory = new System.Windows.Forms.ComboBox();
            this.txtLVNo = new System.Windows.Forms.TextBox();
            this.chkLVZD = new System.Windows.Forms.CheckBox();
            this.grpLVOL = new System.Windows.Forms.GroupBox();
            this.txtI2eb = new System.Windows.Forms.NumericTextBox();
            this.cmbLVTimeLimit = new System.Windows.Forms.ComboBox();
            this.txtLVIdz2 = new System.Windows.Forms.NumericTextBox();
            this.txtLVIz = new System.Windows.Forms.NumericTextBox();
            this.txtLVIc = new System.Windows.Forms.NumericTextBox();
            this.udLVK = new System.Windows.Forms.NumericUpDown();
            this.chkLVTimeLimit = new System.Windows.Forms.CheckBox();
            this.label80 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.chkLVOLBaseA = new System.Windows.Forms.CheckBox();
            this.label83 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.grpLVS = new System.Windows.Forms.GroupBox();
            this.txtI2eb2 = new System.Windows.Forms.NumericTextBox();
            this.txtLVResult = new System.Windows.Forms.TextBox();
            this.txtLVKm = new System.Windows.Forms.TextBox();
            this.udLVKm = new System.Windows.Forms.NumericUpDown();
            this.udLVStartK = new System.Windows.Forms.NumericUpDown();
            this.txtLVIdz2_1 = new System.Windows.Forms.NumericTextBox();
            this.txtLVIz_1 = new System.Windows.Forms.TextBox();
            this.txtLVIo = new System.Windows.Forms.TextBox();
            this.txtLVIqd = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.chkLVSBaseA = new System.Windows.Forms.CheckBox();
            this.label70 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.lblSelectCode = new System.Windows.Forms.Label();
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.dvNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.errorProvider2 = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProvider3 = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProvider4 = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProvider5 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataSetView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable)).BeginInit();
            this.panel3.SuspendLayout();
            this.pnlBtn.SuspendLayout();
            this.gbxCurrent.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlLVTemplate.SuspendLayout();
            this.pnlHVTemplate.SuspendLayout();
            this.pnlLV.SuspendLayout();
            this.pnlReactorTemplate.SuspendLayout();
            this.grpTransform.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panelLUU.SuspendLayout();
            this.panelContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udnq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udcosfd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udKx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udcosf)).BeginInit();
            this.tabCtl.SuspendLayout();
            this.tabPageHV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udKf)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udOLK)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udSTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udSKm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udSK)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udQBTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udQBKm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udQBK)).BeginInit();
            this.tabPageZero.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udTZKm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udTZK)).BeginInit();
            this.tabPageLV.SuspendLayout();
            this.grpLVOL.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udLVK)).BeginInit();
            this.grpLVS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udLVKm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udLVStartK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider5)).BeginInit();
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
            // panel3
            // 
            this.panel3.AutoScroll = true;
            this.panel3.Controls.Add(this.pnlBtn);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.chkExpend);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.cmbType);
            this.panel3.Controls.Add(this.gbxCurrent);
            this.panel3.Controls.Add(this.cmbCategory);
            this.panel3.Controls.Add(this.panelLUU);
            this.panel3.Controls.Add(this.txtNo);
            this.panel3.Controls.Add(this.panelContent);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.panel3.Location = new System.Drawing.Point(0, 203);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1284, 578);
            this.panel3.TabIndex = 1;
            // 
            // pnlBtn
            // 
            this.pnlBtn.Controls.Add(this.btnUpdate);
            this.pnlBtn.Controls.Add(this.btnEdit);
            this.pnlBtn.Controls.Add(this.btnClear);
            this.pnlBtn.Controls.Add(this.btnAdd);
            this.pnlBtn.Controls.Add(this.btnQuit);
            this.pnlBtn.Controls.Add(this.btnDel);
            this.pnlBtn.Controls.Add(this.btnCreate);
            this.pnlBtn.Location = new System.Drawing.Point(6, 639);
            this.pnlBtn.Name = "pnlBtn";
            this.pnlBtn.Size = new System.Drawing.Size(1004, 36);
            this.pnlBtn.TabIndex = 7;
            // 
            // btnUpdate
            // 
            this.btnUpdate.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnUpdate.Location = new System.Drawing.Point(313, 3);
            this.btnUpdate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(42, 28);
            this.btnUpdate.TabIndex = 377;
            this.btnUpdate.Text = "更新";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.AutoSize = true;
            this.btnEdit.Location = new System.Drawing.Point(207, 0);
            this.btnEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(100, 34);
            this.btnEdit.TabIndex = 23;
            this.btnEdit.Text = "修改(&E)";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnClear
            // 
            this.btnClear.AutoSize = true;
            this.btnClear.Location = new System.Drawing.Point(709, 0);
            this.btnClear.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(100, 34);
            this.btnClear.TabIndex = 26;
            this.btnClear.Text = "清空(&Q)";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.AutoSize = true;
            this.btnAdd.Location = new System.Drawing.Point(9, 0);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(100, 34);
            this.btnAdd.TabIndex = 22;
            this.btnAdd.Text = "添加(&A)";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnQuit
            // 
            this.btnQuit.AutoSize = true;
            this.btnQuit.Location = new System.Drawing.Point(876, 0);
            this.btnQuit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Size = new System.Drawing.Size(100, 34);
            this.btnQuit.TabIndex = 27;
            this.btnQuit.Text = "退出(&X)";
            this.btnQuit.UseVisualStyleBackColor = true;
            this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
            // 
            // btnDel
            // 
            this.btnDel.AutoSize = true;
            this.btnDel.Location = new System.Drawing.Point(374, 0);
            this.btnDel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(100, 34);
            this.btnDel.TabIndex = 24;
            this.btnDel.Text = "删除(&D)";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnCreate
            // 
            this.btnCreate.AutoSize = true;
            this.btnCreate.Location = new System.Drawing.Point(541, 0);
            this.btnCreate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new System.Drawing.Size(100, 34);
            this.btnCreate.TabIndex = 25;
            this.btnCreate.Text = "说明书(&R)";
            this.btnCreate.UseVisualStyleBackColor = true;
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "编号:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(326, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "系列:";
            // 
            // chkExpend
            // 
            this.chkExpend.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkExpend.AutoSize = true;
            this.chkExpend.Checked = true;
            this.chkExpend.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkExpend.Font = new System.Drawing.Font("宋体", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkExpend.Location = new System.Drawing.Point(989, 14);
            this.chkExpend.Name = "chkExpend";
            this.chkExpend.Size = new System.Drawing.Size(21, 17);
            this.chkExpend.TabIndex = 3;
            this.chkExpend.Text = "△";
            this.chkExpend.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkExpend.UseVisualStyleBackColor = true;
            this.chkExpend.CheckedChanged += new System.EventHandler(this.chkExpend_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(661, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 17);
            this.label3.TabIndex = 4;
            this.label3.Text = "型号:";
            // 
            // cmbType
            // 
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cmbType.Location = new System.Drawing.Point(717, 6);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(266, 25);
            this.cmbType.TabIndex = 2;
            this.cmbType.SelectedIndexChanged += new System.EventHandler(this.cmbType_SelectedIndexChanged);
            this.cmbType.Leave += new System.EventHandler(this.cmbType_Leave);
            // 
            // gbxCurrent
            // 
            this.gbxCurrent.Controls.Add(this.panel1);
            this.gbxCurrent.Controls.Add(this.panel2);
            this.gbxCurrent.Location = new System.Drawing.Point(1016, 6);
            this.gbxCurrent.Name = "gbxCurrent";
            this.gbxCurrent.Size = new System.Drawing.Size(623, 669);
            this.gbxCurrent.TabIndex = 6;
            this.gbxCurrent.TabStop = false;
            this.gbxCurrent.Text = "短路电流计算";
            this.gbxCurrent.EnabledChanged += new System.EventHandler(this.gbxCurrent_EnabledChanged);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.btnCF);
            this.panel1.Controls.Add(this.cmbLineType);
            this.panel1.Controls.Add(this.pnlLVTemplate);
            this.panel1.Controls.Add(this.label61);
            this.panel1.Controls.Add(this.btnAddHV);
            this.panel1.Controls.Add(this.pnlHVTemplate);
            this.panel1.Controls.Add(this.pnlLV);
            this.panel1.Controls.Add(this.pnlReactorTemplate);
            this.panel1.Controls.Add(this.grpTransform);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 178);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(617, 488);
            this.panel1.TabIndex = 1;
            // 
            // btnCF
            // 
            this.btnCF.Location = new System.Drawing.Point(378, 1);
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
            // cmbLineType
            // 
            this.cmbLineType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLineType.FormattingEnabled = true;
            this.cmbLineType.Items.AddRange(new object[] {
            "线路"});
            this.cmbLineType.Location = new System.Drawing.Point(5, 40);
            this.cmbLineType.Name = "cmbLineType";
            this.cmbLineType.Size = new System.Drawing.Size(200, 25);
            this.cmbLineType.TabIndex = 0;
            this.cmbLineType.SelectedIndexChanged += new System.EventHandler(this.txtQBIz_TextChanged);
            // 
            // pnlLVTemplate
            // 
            this.pnlLVTemplate.Controls.Add(this.btnLVDelLine);
            this.pnlLVTemplate.Controls.Add(this.cmbLVLine);
            this.pnlLVTemplate.Controls.Add(this.chkLVLineParallel);
            this.pnlLVTemplate.Controls.Add(this.txtLVLineLen);
            this.pnlLVTemplate.Controls.Add(this.lblLVKM);
            this.pnlLVTemplate.Location = new System.Drawing.Point(2, 236);
            this.pnlLVTemplate.Name = "pnlLVTemplate";
            this.pnlLVTemplate.Size = new System.Drawing.Size(410, 35);
            this.pnlLVTemplate.TabIndex = 6;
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
            this.cmbLVLine.IntegralHeight = false;
            this.cmbLVLine.Location = new System.Drawing.Point(3, 2);
            this.cmbLVLine.Name = "cmbLVLine";
            this.cmbLVLine.Size = new System.Drawing.Size(200, 25);
            this.cmbLVLine.TabIndex = 0;
            this.cmbLVLine.Visible = false;
            this.cmbLVLine.SelectedIndexChanged += new System.EventHandler(this.cmbLVCategory_SelectedIndexChanged);
            // 
            // chkLVLineParallel
            // 
            this.chkLVLineParallel.AutoSize = true;
            this.chkLVLineParallel.Location = new System.Drawing.Point(316, 4);
            this.chkLVLineParallel.Name = "chkLVLineParallel";
            this.chkLVLineParallel.Size = new System.Drawing.Size(39, 21);
            this.chkLVLineParallel.TabIndex = 3;
            this.chkLVLineParallel.Text = "并";
            this.chkLVLineParallel.UseVisualStyleBackColor = true;
            this.chkLVLineParallel.Visible = false;
            this.chkLVLineParallel.Click += new System.EventHandler(this.Main_ValueChanged);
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
            this.txtLVLineLen.RangeMax = 1.7976931348623157E+308D;
            this.txtLVLineLen.RangeMin = -1.7976931348623157E+308D;
            this.txtLVLineLen.Size = new System.Drawing.Size(60, 23);
            this.txtLVLineLen.TabIndex = 1;
            this.txtLVLineLen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLVLineLen.Visible = false;
            this.txtLVLineLen.TextChanged += new System.EventHandler(this.txtLVLineLen_TextChanged);
            // 
            // lblLVKM
            // 
            this.lblLVKM.AutoSize = true;
            this.lblLVKM.Location = new System.Drawing.Point(275, 5);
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
            this.btnAddHV.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnAddHV.Location = new System.Drawing.Point(378, 38);
            this.btnAddHV.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAddHV.Name = "btnAddHV";
            this.btnAddHV.Size = new System.Drawing.Size(34, 34);
            this.btnAddHV.TabIndex = 1;
            this.btnAddHV.Text = "+";
            this.btnAddHV.UseVisualStyleBackColor = true;
            this.btnAddHV.Click += new System.EventHandler(this.btnAddHV_Click);
            // 
            // pnlHVTemplate
            // 
            this.pnlHVTemplate.BackColor = System.Drawing.SystemColors.Control;
            this.pnlHVTemplate.Controls.Add(this.lblHVKM);
            this.pnlHVTemplate.Controls.Add(this.txtHVLineLen);
            this.pnlHVTemplate.Controls.Add(this.chkHVLineParallel);
            this.pnlHVTemplate.Controls.Add(this.btnHVDelLine);
            this.pnlHVTemplate.Controls.Add(this.cmbHVLine);
            this.pnlHVTemplate.Location = new System.Drawing.Point(2, 183);
            this.pnlHVTemplate.Name = "pnlHVTemplate";
            this.pnlHVTemplate.Size = new System.Drawing.Size(410, 36);
            this.pnlHVTemplate.TabIndex = 3;
            this.pnlHVTemplate.Tag = "";
            this.pnlHVTemplate.Visible = false;
            // 
            // lblHVKM
            // 
            this.lblHVKM.AutoSize = true;
            this.lblHVKM.Location = new System.Drawing.Point(275, 6);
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
            this.txtHVLineLen.Location = new System.Drawing.Point(209, 2);
            this.txtHVLineLen.MaxDecimalPlaces = 20;
            this.txtHVLineLen.MaxWholeDigits = 20;
            this.txtHVLineLen.Name = "txtHVLineLen";
            this.txtHVLineLen.Prefix = "";
            this.txtHVLineLen.RangeMax = 1.7976931348623157E+308D;
            this.txtHVLineLen.RangeMin = -1.7976931348623157E+308D;
            this.txtHVLineLen.Size = new System.Drawing.Size(60, 23);
            this.txtHVLineLen.TabIndex = 1;
            this.txtHVLineLen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtHVLineLen.Visible = false;
            this.txtHVLineLen.TextChanged += new System.EventHandler(this.txtHVLineLen_TextChanged);
            // 
            // chkHVLineParallel
            // 
            this.chkHVLineParallel.AutoSize = true;
            this.chkHVLineParallel.Location = new System.Drawing.Point(316, 5);
            this.chkHVLineParallel.Name = "chkHVLineParallel";
            this.chkHVLineParallel.Size = new System.Drawing.Size(39, 21);
            this.chkHVLineParallel.TabIndex = 3;
            this.chkHVLineParallel.Text = "并";
            this.chkHVLineParallel.UseVisualStyleBackColor = true;
            this.chkHVLineParallel.Visible = false;
            // 
            // btnHVDelLine
            // 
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
            "变压器"});
            this.cmbHVLine.Location = new System.Drawing.Point(3, 2);
            this.cmbHVLine.Name = "cmbHVLine";
            this.cmbHVLine.Size = new System.Drawing.Size(200, 25);
            this.cmbHVLine.TabIndex = 0;
            this.cmbHVLine.Visible = false;
            this.cmbHVLine.SelectedIndexChanged += new System.EventHandler(this.cmbHVCategory_SelectedIndexChanged);
            // 
            // pnlLV
            // 
            this.pnlLV.Controls.Add(this.label27);
            this.pnlLV.Controls.Add(this.btnAddLV);
            this.pnlLV.Location = new System.Drawing.Point(2, 151);
            this.pnlLV.Name = "pnlLV";
            this.pnlLV.Size = new System.Drawing.Size(410, 35);
            this.pnlLV.TabIndex = 5;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(3, 7);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(59, 17);
            this.label27.TabIndex = 0;
            this.label27.Text = "低压线路:";
            // 
            // btnAddLV
            // 
            this.btnAddLV.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnAddLV.Location = new System.Drawing.Point(376, -1);
            this.btnAddLV.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAddLV.Name = "btnAddLV";
            this.btnAddLV.Size = new System.Drawing.Size(34, 34);
            this.btnAddLV.TabIndex = 0;
            this.btnAddLV.Text = "+";
            this.btnAddLV.UseVisualStyleBackColor = true;
            this.btnAddLV.Click += new System.EventHandler(this.btnAddLV_Click);
            // 
            // pnlReactorTemplate
            // 
            this.pnlReactorTemplate.AutoScroll = true;
            this.pnlReactorTemplate.Controls.Add(this.label12);
            this.pnlReactorTemplate.Controls.Add(this.btnDelReactor);
            this.pnlReactorTemplate.Location = new System.Drawing.Point(2, 72);
            this.pnlReactorTemplate.Name = "pnlReactorTemplate";
            this.pnlReactorTemplate.Size = new System.Drawing.Size(410, 37);
            this.pnlReactorTemplate.TabIndex = 2;
            this.pnlReactorTemplate.Tag = "";
            this.pnlReactorTemplate.Visible = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(3, 7);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(68, 17);
            this.label12.TabIndex = 0;
            this.label12.Text = "限流电抗器";
            // 
            // btnDelReactor
            // 
            this.btnDelReactor.AutoSize = true;
            this.btnDelReactor.Location = new System.Drawing.Point(376, 1);
            this.btnDelReactor.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnDelReactor.Name = "btnDelReactor";
            this.btnDelReactor.Size = new System.Drawing.Size(34, 34);
            this.btnDelReactor.TabIndex = 1;
            this.btnDelReactor.Text = "-";
            this.btnDelReactor.UseVisualStyleBackColor = true;
            this.btnDelReactor.Click += new System.EventHandler(this.btnDelReactor_Click);
            // 
            // grpTransform
            // 
            this.grpTransform.Controls.Add(this.chkYD);
            this.grpTransform.Controls.Add(this.label24);
            this.grpTransform.Location = new System.Drawing.Point(5, 106);
            this.grpTransform.Name = "grpTransform";
            this.grpTransform.Size = new System.Drawing.Size(411, 43);
            this.grpTransform.TabIndex = 4;
            this.grpTransform.TabStop = false;
            // 
            // chkYD
            // 
            this.chkYD.AutoSize = true;
            this.chkYD.Location = new System.Drawing.Point(313, 13);
            this.chkYD.Name = "chkYD";
            this.chkYD.Size = new System.Drawing.Size(66, 21);
            this.chkYD.TabIndex = 0;
            this.chkYD.Text = "Yd接线";
            this.chkYD.UseVisualStyleBackColor = true;
            this.chkYD.Click += new System.EventHandler(this.Main_ValueChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(1, 15);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(44, 17);
            this.label24.TabIndex = 0;
            this.label24.Text = "变压器";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txtHVI2_DY);
            this.panel2.Controls.Add(this.label18);
            this.panel2.Controls.Add(this.label25);
            this.panel2.Controls.Add(this.txtHVI3max_DY);
            this.panel2.Controls.Add(this.label73);
            this.panel2.Controls.Add(this.txtHVI2);
            this.panel2.Controls.Add(this.label72);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.txtHVInI2a);
            this.panel2.Controls.Add(this.txtHVI3max);
            this.panel2.Controls.Add(this.txtLVImin);
            this.panel2.Controls.Add(this.label29);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 19);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(617, 159);
            this.panel2.TabIndex = 0;
            // 
            // txtHVI2_DY
            // 
            this.txtHVI2_DY.Location = new System.Drawing.Point(513, 46);
            this.txtHVI2_DY.Name = "txtHVI2_DY";
            this.txtHVI2_DY.ReadOnly = true;
            this.txtHVI2_DY.Size = new System.Drawing.Size(100, 23);
            this.txtHVI2_DY.TabIndex = 11;
            this.txtHVI2_DY.TabStop = false;
            this.txtHVI2_DY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(442, 49);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(45, 17);
            this.label18.TabIndex = 10;
            this.label18.Text = "低压/A";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(442, 86);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(45, 17);
            this.label25.TabIndex = 12;
            this.label25.Text = "低压/A";
            // 
            // txtHVI3max_DY
            // 
            this.txtHVI3max_DY.Location = new System.Drawing.Point(513, 84);
            this.txtHVI3max_DY.Name = "txtHVI3max_DY";
            this.txtHVI3max_DY.ReadOnly = true;
            this.txtHVI3max_DY.Size = new System.Drawing.Size(100, 23);
            this.txtHVI3max_DY.TabIndex = 13;
            this.txtHVI3max_DY.TabStop = false;
            this.txtHVI3max_DY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(3, 12);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(221, 17);
            this.label73.TabIndex = 0;
            this.label73.Text = "变压器入口最小两相短路电流(高压侧)/A";
            // 
            // txtHVI2
            // 
            this.txtHVI2.Location = new System.Drawing.Point(336, 46);
            this.txtHVI2.Name = "txtHVI2";
            this.txtHVI2.ReadOnly = true;
            this.txtHVI2.Size = new System.Drawing.Size(100, 23);
            this.txtHVI2.TabIndex = 3;
            this.txtHVI2.TabStop = false;
            this.txtHVI2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(3, 123);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(213, 17);
            this.label72.TabIndex = 6;
            this.label72.Text = "低馈保护范围末端最小两相短路电流/A";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3, 49);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(221, 17);
            this.label9.TabIndex = 2;
            this.label9.Text = "变压器出口最小两相短路电流(高压侧)/A";
            // 
            // txtHVInI2a
            // 
            this.txtHVInI2a.Location = new System.Drawing.Point(336, 9);
            this.txtHVInI2a.Name = "txtHVInI2a";
            this.txtHVInI2a.ReadOnly = true;
            this.txtHVInI2a.Size = new System.Drawing.Size(100, 23);
            this.txtHVInI2a.TabIndex = 1;
            this.txtHVInI2a.TabStop = false;
            this.txtHVInI2a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtHVI3max
            // 
            this.txtHVI3max.Location = new System.Drawing.Point(336, 83);
            this.txtHVI3max.Name = "txtHVI3max";
            this.txtHVI3max.ReadOnly = true;
            this.txtHVI3max.Size = new System.Drawing.Size(100, 23);
            this.txtHVI3max.TabIndex = 5;
            this.txtHVI3max.TabStop = false;
            this.txtHVI3max.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtLVImin
            // 
            this.txtLVImin.Location = new System.Drawing.Point(336, 120);
            this.txtLVImin.Name = "txtLVImin";
            this.txtLVImin.ReadOnly = true;
            this.txtLVImin.Size = new System.Drawing.Size(100, 23);
            this.txtLVImin.TabIndex = 7;
            this.txtLVImin.TabStop = false;
            this.txtLVImin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(3, 86);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(221, 17);
            this.label29.TabIndex = 4;
            this.label29.Text = "变压器出口最大三相短路电流(高压侧)/A";
            // 
            // cmbCategory
            // 
            this.cmbCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCategory.FormattingEnabled = true;
            this.cmbCategory.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cmbCategory.Location = new System.Drawing.Point(382, 6);
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Size = new System.Drawing.Size(266, 25);
            this.cmbCategory.TabIndex = 1;
            this.cmbCategory.SelectedIndexChanged += new System.EventHandler(this.cmbCategory_SelectedIndexChanged);
            this.cmbCategory.Leave += new System.EventHandler(this.cmbCategory_Leave);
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
            this.panelLUU.Size = new System.Drawing.Size(1000, 32);
            this.panelLUU.TabIndex = 4;
            // 
            // cmbLocation
            // 
            this.cmbLocation.FormattingEnabled = true;
            this.cmbLocation.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbLocation.Location = new System.Drawing.Point(58, 0);
            this.cmbLocation.Name = "cmbLocation";
            this.cmbLocation.Size = new System.Drawing.Size(245, 25);
            this.cmbLocation.TabIndex = 0;
            // 
            // cmbCompany
            // 
            this.cmbCompany.FormattingEnabled = true;
            this.cmbCompany.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbCompany.Location = new System.Drawing.Point(707, 0);
            this.cmbCompany.Name = "cmbCompany";
            this.cmbCompany.Size = new System.Drawing.Size(266, 25);
            this.cmbCompany.TabIndex = 2;
            // 
            // cmbUse
            // 
            this.cmbUse.FormattingEnabled = true;
            this.cmbUse.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbUse.Location = new System.Drawing.Point(372, 0);
            this.cmbUse.Name = "cmbUse";
            this.cmbUse.Size = new System.Drawing.Size(266, 25);
            this.cmbUse.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(651, 4);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 17);
            this.label6.TabIndex = 4;
            this.label6.Text = "单位:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(316, 3);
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
            // txtNo
            // 
            this.txtNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtNo.Location = new System.Drawing.Point(68, 6);
            this.txtNo.MaxLength = 64;
            this.txtNo.Name = "txtNo";
            this.txtNo.Size = new System.Drawing.Size(245, 23);
            this.txtNo.TabIndex = 0;
            this.txtNo.TextChanged += new System.EventHandler(this.txtNo_TextChanged);
            // 
            // panelContent
            // 
            this.panelContent.Controls.Add(this.txtResult1);
            this.panelContent.Controls.Add(this.udnq);
            this.panelContent.Controls.Add(this.udcosfd);
            this.panelContent.Controls.Add(this.udKx);
            this.panelContent.Controls.Add(this.cmbKx);
            this.panelContent.Controls.Add(this.udcosf);
            this.panelContent.Controls.Add(this.txtPes);
            this.panelContent.Controls.Add(this.txtPed);
            this.panelContent.Controls.Add(this.label28);
            this.panelContent.Controls.Add(this.label31);
            this.panelContent.Controls.Add(this.label16);
            this.panelContent.Controls.Add(this.txtSeb);
            this.panelContent.Controls.Add(this.label23);
            this.panelContent.Controls.Add(this.txtSb);
            this.panelContent.Controls.Add(this.label7);
            this.panelContent.Controls.Add(this.label14);
            this.panelContent.Controls.Add(this.label8);
            this.panelContent.Controls.Add(this.btnPe);
            this.panelContent.Controls.Add(this.label13);
            this.panelContent.Controls.Add(this.label10);
            this.panelContent.Controls.Add(this.chkZD);
            this.panelContent.Controls.Add(this.tabCtl);
            this.panelContent.Location = new System.Drawing.Point(6, 81);
            this.panelContent.Name = "panelContent";
            this.panelContent.Size = new System.Drawing.Size(1004, 559);
            this.panelContent.TabIndex = 5;
            // 
            // txtResult1
            // 
            this.txtResult1.Location = new System.Drawing.Point(877, 75);
            this.txtResult1.Name = "txtResult1";
            this.txtResult1.ReadOnly = true;
            this.txtResult1.Size = new System.Drawing.Size(100, 23);
            this.txtResult1.TabIndex = 15;
            this.txtResult1.TabStop = false;
            this.txtResult1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // udnq
            // 
            this.udnq.DecimalPlaces = 2;
            this.udnq.Location = new System.Drawing.Point(877, 112);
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
            this.udnq.TabIndex = 7;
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
            // udcosfd
            // 
            this.udcosfd.DecimalPlaces = 2;
            this.udcosfd.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.udcosfd.Location = new System.Drawing.Point(542, 112);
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
            this.udcosfd.TabIndex = 6;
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
            this.udKx.Location = new System.Drawing.Point(877, 38);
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
            this.udKx.TabIndex = 4;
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
            this.cmbKx.Location = new System.Drawing.Point(877, 1);
            this.cmbKx.Name = "cmbKx";
            this.cmbKx.Size = new System.Drawing.Size(100, 25);
            this.cmbKx.TabIndex = 3;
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
            this.udcosf.Location = new System.Drawing.Point(207, 37);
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
            this.udcosf.TabIndex = 5;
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
            this.txtPes.Location = new System.Drawing.Point(207, 0);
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
            this.txtPed.Location = new System.Drawing.Point(542, 1);
            this.txtPed.Name = "txtPed";
            this.txtPed.Size = new System.Drawing.Size(100, 25);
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
            this.label28.Size = new System.Drawing.Size(104, 17);
            this.label28.TabIndex = 8;
            this.label28.Text = "加权平均功率因数";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(655, 115);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(104, 17);
            this.label31.TabIndex = 18;
            this.label31.Text = "最大启动电流倍数";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(320, 40);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(84, 17);
            this.label16.TabIndex = 10;
            this.label16.Text = "额定容量/kVA";
            // 
            // txtSeb
            // 
            this.txtSeb.Location = new System.Drawing.Point(542, 38);
            this.txtSeb.Name = "txtSeb";
            this.txtSeb.ReadOnly = true;
            this.txtSeb.Size = new System.Drawing.Size(100, 23);
            this.txtSeb.TabIndex = 11;
            this.txtSeb.TabStop = false;
            this.txtSeb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(320, 77);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(84, 17);
            this.label23.TabIndex = 12;
            this.label23.Text = "视在功率/kVA";
            // 
            // txtSb
            // 
            this.txtSb.Location = new System.Drawing.Point(542, 75);
            this.txtSb.Name = "txtSb";
            this.txtSb.ReadOnly = true;
            this.txtSb.Size = new System.Drawing.Size(100, 23);
            this.txtSb.TabIndex = 13;
            this.txtSb.TabStop = false;
            this.txtSb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 3);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(92, 17);
            this.label7.TabIndex = 0;
            this.label7.Text = "负荷总功率/kW";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(655, 4);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(56, 17);
            this.label14.TabIndex = 5;
            this.label14.Text = "需用系数";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(320, 3);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(104, 17);
            this.label8.TabIndex = 3;
            this.label8.Text = "最大负荷功率/kW";
            // 
            // btnPe
            // 
            this.btnPe.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnPe.Enabled = false;
            this.btnPe.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPe.Location = new System.Drawing.Point(293, 2);
            this.btnPe.Name = "btnPe";
            this.btnPe.Size = new System.Drawing.Size(21, 21);
            this.btnPe.TabIndex = 1;
            this.btnPe.Text = "…";
            this.btnPe.UseVisualStyleBackColor = true;
            this.btnPe.Visible = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(655, 78);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(56, 17);
            this.label13.TabIndex = 14;
            this.label13.Text = "校验结果";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(320, 114);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(104, 17);
            this.label10.TabIndex = 16;
            this.label10.Text = "最大负荷功率因数";
            // 
            // chkZD
            // 
            this.chkZD.AutoSize = true;
            this.chkZD.Location = new System.Drawing.Point(9, 113);
            this.chkZD.Name = "chkZD";
            this.chkZD.Size = new System.Drawing.Size(147, 21);
            this.chkZD.TabIndex = 8;
            this.chkZD.Text = "整定本台移变高馈低馈";
            this.chkZD.UseVisualStyleBackColor = true;
            this.chkZD.CheckedChanged += new System.EventHandler(this.chkZD_CheckedChanged);
            // 
            // tabCtl
            // 
            this.tabCtl.Controls.Add(this.tabPageHV);
            this.tabCtl.Controls.Add(this.tabPageZero);
            this.tabCtl.Controls.Add(this.tabPageLV);
            this.tabCtl.Location = new System.Drawing.Point(0, 147);
            this.tabCtl.Name = "tabCtl";
            this.tabCtl.SelectedIndex = 0;
            this.tabCtl.Size = new System.Drawing.Size(1004, 411);
            this.tabCtl.TabIndex = 9;
            this.tabCtl.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabCtl_Selected);
            // 
            // tabPageHV
            // 
            this.tabPageHV.Controls.Add(this.txtKi);
            this.tabPageHV.Controls.Add(this.udKf);
            this.tabPageHV.Controls.Add(this.cmbKj);
            this.tabPageHV.Controls.Add(this.cmbHVType);
            this.tabPageHV.Controls.Add(this.cmbHVCategory);
            this.tabPageHV.Controls.Add(this.txtHVNo);
            this.tabPageHV.Controls.Add(this.label15);
            this.tabPageHV.Controls.Add(this.label34);
            this.tabPageHV.Controls.Add(this.label35);
            this.tabPageHV.Controls.Add(this.label36);
            this.tabPageHV.Controls.Add(this.label39);
            this.tabPageHV.Controls.Add(this.label38);
            this.tabPageHV.Controls.Add(this.groupBox2);
            this.tabPageHV.Controls.Add(this.groupBox3);
            this.tabPageHV.Controls.Add(this.groupBox5);
            this.tabPageHV.Location = new System.Drawing.Point(4, 26);
            this.tabPageHV.Name = "tabPageHV";
            this.tabPageHV.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageHV.Size = new System.Drawing.Size(996, 381);
            this.tabPageHV.TabIndex = 0;
            this.tabPageHV.Text = "高压馈电开关";
            this.tabPageHV.UseVisualStyleBackColor = true;
            // 
            // txtKi
            // 
            this.txtKi.AllowNegative = false;
            this.txtKi.DigitsInGroup = 0;
            this.txtKi.Flags = 65536;
            this.txtKi.Location = new System.Drawing.Point(203, 42);
            this.txtKi.MaxDecimalPlaces = 20;
            this.txtKi.MaxLength = 13;
            this.txtKi.MaxWholeDigits = 20;
            this.txtKi.Name = "txtKi";
            this.txtKi.Prefix = "";
            this.txtKi.RangeMax = 1.7976931348623157E+308D;
            this.txtKi.RangeMin = -1.7976931348623157E+308D;
            this.txtKi.Size = new System.Drawing.Size(100, 23);
            this.txtKi.TabIndex = 9;
            this.txtKi.Text = "1";
            this.txtKi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtKi.TextChanged += new System.EventHandler(this.HV_ValueChanged);
            // 
            // udKf
            // 
            this.udKf.DecimalPlaces = 2;
            this.udKf.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.udKf.Location = new System.Drawing.Point(538, 43);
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
            this.udKf.Size = new System.Drawing.Size(100, 23);
            this.udKf.TabIndex = 11;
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
            this.cmbKj.Location = new System.Drawing.Point(873, 41);
            this.cmbKj.Name = "cmbKj";
            this.cmbKj.Size = new System.Drawing.Size(100, 25);
            this.cmbKj.TabIndex = 12;
            this.cmbKj.SelectedIndexChanged += new System.EventHandler(this.HV_ValueChanged);
            // 
            // cmbHVType
            // 
            this.cmbHVType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHVType.FormattingEnabled = true;
            this.cmbHVType.Location = new System.Drawing.Point(707, 6);
            this.cmbHVType.Name = "cmbHVType";
            this.cmbHVType.Size = new System.Drawing.Size(266, 25);
            this.cmbHVType.TabIndex = 5;
            this.cmbHVType.SelectedIndexChanged += new System.EventHandler(this.cmbHVType_SelectedIndexChanged);
            this.cmbHVType.Leave += new System.EventHandler(this.cmbHVType_Leave);
            // 
            // cmbHVCategory
            // 
            this.cmbHVCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHVCategory.FormattingEnabled = true;
            this.cmbHVCategory.Location = new System.Drawing.Point(372, 5);
            this.cmbHVCategory.Name = "cmbHVCategory";
            this.cmbHVCategory.Size = new System.Drawing.Size(266, 25);
            this.cmbHVCategory.TabIndex = 3;
            this.cmbHVCategory.SelectedIndexChanged += new System.EventHandler(this.cmbHVCategory_SelectedIndexChanged);
            this.cmbHVCategory.Leave += new System.EventHandler(this.cmbHVCategory_Leave);
            // 
            // txtHVNo
            // 
            this.txtHVNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtHVNo.Location = new System.Drawing.Point(58, 5);
            this.txtHVNo.MaxLength = 64;
            this.txtHVNo.Name = "txtHVNo";
            this.txtHVNo.Size = new System.Drawing.Size(245, 23);
            this.txtHVNo.TabIndex = 1;
            this.txtHVNo.Text = "高馈";
            this.txtHVNo.TextChanged += new System.EventHandler(this.txtNo_TextChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("微软雅黑", 7.5F);
            this.label15.Location = new System.Drawing.Point(2, 45);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(127, 16);
            this.label15.TabIndex = 8;
            this.label15.Text = "电流互感器变比或整定基数";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(651, 9);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(35, 17);
            this.label34.TabIndex = 4;
            this.label34.Text = "型号:";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(316, 8);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(35, 17);
            this.label35.TabIndex = 2;
            this.label35.Text = "系列:";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(2, 6);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(35, 17);
            this.label36.TabIndex = 0;
            this.label36.Text = "编号:";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(651, 46);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(56, 17);
            this.label39.TabIndex = 7;
            this.label39.Text = "接线系数";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(316, 45);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(56, 17);
            this.label38.TabIndex = 10;
            this.label38.Text = "返回系数";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtIeb);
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
            this.groupBox2.Location = new System.Drawing.Point(-4, 65);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1004, 85);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            // 
            // txtIeb
            // 
            this.txtIeb.AllowNegative = true;
            this.txtIeb.DigitsInGroup = 0;
            this.txtIeb.Flags = 0;
            this.txtIeb.Location = new System.Drawing.Point(877, 14);
            this.txtIeb.MaxDecimalPlaces = 20;
            this.txtIeb.MaxWholeDigits = 20;
            this.txtIeb.Name = "txtIeb";
            this.txtIeb.Prefix = "";
            this.txtIeb.RangeMax = 1.7976931348623157E+308D;
            this.txtIeb.RangeMin = -1.7976931348623157E+308D;
            this.txtIeb.ReadOnly = true;
            this.txtIeb.Size = new System.Drawing.Size(100, 23);
            this.txtIeb.TabIndex = 12;
            this.txtIeb.TabStop = false;
            this.txtIeb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtOLIdz2
            // 
            this.txtOLIdz2.AllowNegative = false;
            this.txtOLIdz2.DigitsInGroup = 0;
            this.txtOLIdz2.Flags = 65536;
            this.txtOLIdz2.Location = new System.Drawing.Point(542, 50);
            this.txtOLIdz2.MaxDecimalPlaces = 20;
            this.txtOLIdz2.MaxLength = 13;
            this.txtOLIdz2.MaxWholeDigits = 20;
            this.txtOLIdz2.Name = "txtOLIdz2";
            this.txtOLIdz2.Prefix = "";
            this.txtOLIdz2.RangeMax = 1.7976931348623157E+308D;
            this.txtOLIdz2.RangeMin = -1.7976931348623157E+308D;
            this.txtOLIdz2.Size = new System.Drawing.Size(50, 23);
            this.txtOLIdz2.TabIndex = 8;
            this.txtOLIdz2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOLIdz2.TextChanged += new System.EventHandler(this.Fixed_ValueChanged);
            // 
            // txtOLIz
            // 
            this.txtOLIz.AllowNegative = true;
            this.txtOLIz.DigitsInGroup = 0;
            this.txtOLIz.Flags = 0;
            this.txtOLIz.Location = new System.Drawing.Point(207, 50);
            this.txtOLIz.MaxDecimalPlaces = 20;
            this.txtOLIz.MaxWholeDigits = 20;
            this.txtOLIz.Name = "txtOLIz";
            this.txtOLIz.Prefix = "";
            this.txtOLIz.RangeMax = 1.7976931348623157E+308D;
            this.txtOLIz.RangeMin = -1.7976931348623157E+308D;
            this.txtOLIz.ReadOnly = true;
            this.txtOLIz.Size = new System.Drawing.Size(100, 23);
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
            this.txtOLIc.Location = new System.Drawing.Point(542, 14);
            this.txtOLIc.MaxDecimalPlaces = 20;
            this.txtOLIc.MaxWholeDigits = 20;
            this.txtOLIc.Name = "txtOLIc";
            this.txtOLIc.Prefix = "";
            this.txtOLIc.RangeMax = 1.7976931348623157E+308D;
            this.txtOLIc.RangeMin = -1.7976931348623157E+308D;
            this.txtOLIc.ReadOnly = true;
            this.txtOLIc.Size = new System.Drawing.Size(100, 23);
            this.txtOLIc.TabIndex = 3;
            this.txtOLIc.TabStop = false;
            this.txtOLIc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOLIc.TextChanged += new System.EventHandler(this.txtOLIc_TextChanged);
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
            this.udOLK.Location = new System.Drawing.Point(207, 14);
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
            this.udOLK.Size = new System.Drawing.Size(100, 23);
            this.udOLK.TabIndex = 1;
            this.udOLK.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udOLK.Value = new decimal(new int[] {
            105,
            0,
            0,
            131072});
            this.udOLK.ValueChanged += new System.EventHandler(this.HV_ValueChanged);
            this.udOLK.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udOLK.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // txtOLIdz
            // 
            this.txtOLIdz.Location = new System.Drawing.Point(592, 50);
            this.txtOLIdz.Name = "txtOLIdz";
            this.txtOLIdz.ReadOnly = true;
            this.txtOLIdz.Size = new System.Drawing.Size(50, 23);
            this.txtOLIdz.TabIndex = 9;
            this.txtOLIdz.TabStop = false;
            this.txtOLIdz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chkOverload
            // 
            this.chkOverload.AutoSize = true;
            this.chkOverload.Checked = true;
            this.chkOverload.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOverload.Location = new System.Drawing.Point(9, 15);
            this.chkOverload.Name = "chkOverload";
            this.chkOverload.Size = new System.Drawing.Size(103, 21);
            this.chkOverload.TabIndex = 0;
            this.chkOverload.Text = "过载 可靠系数";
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
            this.cmbOLTimeLimit.Location = new System.Drawing.Point(772, 48);
            this.cmbOLTimeLimit.Name = "cmbOLTimeLimit";
            this.cmbOLTimeLimit.Size = new System.Drawing.Size(205, 25);
            this.cmbOLTimeLimit.TabIndex = 11;
            this.cmbOLTimeLimit.SelectedIndexChanged += new System.EventHandler(this.cmbOLTimeLimit_SelectedIndexChanged);
            // 
            // chkOLTimeLimit
            // 
            this.chkOLTimeLimit.AutoSize = true;
            this.chkOLTimeLimit.Location = new System.Drawing.Point(658, 52);
            this.chkOLTimeLimit.Name = "chkOLTimeLimit";
            this.chkOLTimeLimit.Size = new System.Drawing.Size(75, 21);
            this.chkOLTimeLimit.TabIndex = 10;
            this.chkOLTimeLimit.Text = "时限特性";
            this.chkOLTimeLimit.UseVisualStyleBackColor = true;
            this.chkOLTimeLimit.CheckedChanged += new System.EventHandler(this.chkOLTimeLimit_CheckedChanged);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(320, 53);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(146, 17);
            this.label33.TabIndex = 7;
            this.label33.Text = "整定值/对应一次侧定值/A";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(6, 52);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(57, 17);
            this.label30.TabIndex = 5;
            this.label30.Text = "计算值/A";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(320, 17);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(93, 17);
            this.label37.TabIndex = 2;
            this.label37.Text = "持续工作电流/A";
            // 
            // chkOLBaseA
            // 
            this.chkOLBaseA.AutoSize = true;
            this.chkOLBaseA.Checked = true;
            this.chkOLBaseA.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOLBaseA.Location = new System.Drawing.Point(658, 16);
            this.chkOLBaseA.Name = "chkOLBaseA";
            this.chkOLBaseA.Size = new System.Drawing.Size(136, 21);
            this.chkOLBaseA.TabIndex = 4;
            this.chkOLBaseA.Text = "按变压器额定电流/A";
            this.chkOLBaseA.UseVisualStyleBackColor = true;
            this.chkOLBaseA.CheckedChanged += new System.EventHandler(this.chkOLBaseA_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtIed2);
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
            this.groupBox3.Location = new System.Drawing.Point(-4, 137);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(1004, 162);
            this.groupBox3.TabIndex = 13;
            this.groupBox3.TabStop = false;
            // 
            // txtIed2
            // 
            this.txtIed2.AllowNegative = true;
            this.txtIed2.DigitsInGroup = 0;
            this.txtIed2.Flags = 0;
            this.txtIed2.Location = new System.Drawing.Point(877, 51);
            this.txtIed2.MaxDecimalPlaces = 20;
            this.txtIed2.MaxWholeDigits = 20;
            this.txtIed2.Name = "txtIed2";
            this.txtIed2.Prefix = "";
            this.txtIed2.RangeMax = 1.7976931348623157E+308D;
            this.txtIed2.RangeMin = -1.7976931348623157E+308D;
            this.txtIed2.ReadOnly = true;
            this.txtIed2.Size = new System.Drawing.Size(100, 23);
            this.txtIed2.TabIndex = 23;
            this.txtIed2.TabStop = false;
            this.txtIed2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSIdz2
            // 
            this.txtSIdz2.AllowNegative = false;
            this.txtSIdz2.DigitsInGroup = 0;
            this.txtSIdz2.Enabled = false;
            this.txtSIdz2.Flags = 65536;
            this.txtSIdz2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtSIdz2.Location = new System.Drawing.Point(542, 88);
            this.txtSIdz2.MaxDecimalPlaces = 20;
            this.txtSIdz2.MaxWholeDigits = 20;
            this.txtSIdz2.Name = "txtSIdz2";
            this.txtSIdz2.Prefix = "";
            this.txtSIdz2.RangeMax = 1.7976931348623157E+308D;
            this.txtSIdz2.RangeMin = -1.7976931348623157E+308D;
            this.txtSIdz2.Size = new System.Drawing.Size(100, 23);
            this.txtSIdz2.TabIndex = 15;
            this.txtSIdz2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSIdz2.TextChanged += new System.EventHandler(this.Fixed_ValueChanged);
            // 
            // txtSIz
            // 
            this.txtSIz.Location = new System.Drawing.Point(542, 51);
            this.txtSIz.Name = "txtSIz";
            this.txtSIz.ReadOnly = true;
            this.txtSIz.Size = new System.Drawing.Size(100, 23);
            this.txtSIz.TabIndex = 10;
            this.txtSIz.TabStop = false;
            this.txtSIz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSIz.TextChanged += new System.EventHandler(this.txtSIz_TextChanged);
            // 
            // txtSIdz
            // 
            this.txtSIdz.Location = new System.Drawing.Point(877, 88);
            this.txtSIdz.Name = "txtSIdz";
            this.txtSIdz.ReadOnly = true;
            this.txtSIdz.Size = new System.Drawing.Size(100, 23);
            this.txtSIdz.TabIndex = 17;
            this.txtSIdz.TabStop = false;
            this.txtSIdz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSResult
            // 
            this.txtSResult.Location = new System.Drawing.Point(542, 125);
            this.txtSResult.Name = "txtSResult";
            this.txtSResult.ReadOnly = true;
            this.txtSResult.Size = new System.Drawing.Size(100, 23);
            this.txtSResult.TabIndex = 21;
            this.txtSResult.TabStop = false;
            this.txtSResult.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSKm
            // 
            this.txtSKm.Location = new System.Drawing.Point(207, 125);
            this.txtSKm.Name = "txtSKm";
            this.txtSKm.ReadOnly = true;
            this.txtSKm.Size = new System.Drawing.Size(100, 23);
            this.txtSKm.TabIndex = 19;
            this.txtSKm.TabStop = false;
            this.txtSKm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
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
            this.udSTime.Location = new System.Drawing.Point(877, 125);
            this.udSTime.Name = "udSTime";
            this.udSTime.Size = new System.Drawing.Size(100, 23);
            this.udSTime.TabIndex = 16;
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
            this.udSKm.Increment = new decimal(new int[] {
            3,
            0,
            0,
            65536});
            this.udSKm.Location = new System.Drawing.Point(207, 88);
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
            this.udSKm.TabIndex = 13;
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
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(655, 91);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(105, 17);
            this.label22.TabIndex = 16;
            this.label22.Text = "对应一次侧定值/A";
            // 
            // txtSIq
            // 
            this.txtSIq.Location = new System.Drawing.Point(207, 51);
            this.txtSIq.Name = "txtSIq";
            this.txtSIq.ReadOnly = true;
            this.txtSIq.Size = new System.Drawing.Size(100, 23);
            this.txtSIq.TabIndex = 8;
            this.txtSIq.TabStop = false;
            this.txtSIq.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(6, 53);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(81, 17);
            this.label21.TabIndex = 7;
            this.label21.Text = "总启动电流/A";
            // 
            // txtSIo
            // 
            this.txtSIo.Location = new System.Drawing.Point(877, 14);
            this.txtSIo.Name = "txtSIo";
            this.txtSIo.ReadOnly = true;
            this.txtSIo.Size = new System.Drawing.Size(100, 23);
            this.txtSIo.TabIndex = 6;
            this.txtSIo.TabStop = false;
            this.txtSIo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(655, 17);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(93, 17);
            this.label17.TabIndex = 5;
            this.label17.Text = "其余负荷电流/A";
            // 
            // chkShort
            // 
            this.chkShort.AutoSize = true;
            this.chkShort.Checked = true;
            this.chkShort.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShort.Location = new System.Drawing.Point(9, 15);
            this.chkShort.Name = "chkShort";
            this.chkShort.Size = new System.Drawing.Size(132, 21);
            this.chkShort.TabIndex = 1;
            this.chkShort.Text = "短路/过流 可靠系数";
            this.chkShort.UseVisualStyleBackColor = true;
            this.chkShort.CheckedChanged += new System.EventHandler(this.chkShort_CheckedChanged);
            // 
            // chkSBaseA
            // 
            this.chkSBaseA.AutoSize = true;
            this.chkSBaseA.Checked = true;
            this.chkSBaseA.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSBaseA.Location = new System.Drawing.Point(658, 53);
            this.chkSBaseA.Name = "chkSBaseA";
            this.chkSBaseA.Size = new System.Drawing.Size(136, 21);
            this.chkSBaseA.TabIndex = 11;
            this.chkSBaseA.Text = "按变压器额定电流/A";
            this.chkSBaseA.UseVisualStyleBackColor = true;
            this.chkSBaseA.CheckedChanged += new System.EventHandler(this.chkSBaseA_CheckedChanged);
            // 
            // txtSIqd
            // 
            this.txtSIqd.Location = new System.Drawing.Point(542, 14);
            this.txtSIqd.Name = "txtSIqd";
            this.txtSIqd.ReadOnly = true;
            this.txtSIqd.Size = new System.Drawing.Size(100, 23);
            this.txtSIqd.TabIndex = 4;
            this.txtSIqd.TabStop = false;
            this.txtSIqd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(6, 127);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(44, 17);
            this.label45.TabIndex = 18;
            this.label45.Text = "灵敏度";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(320, 128);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(56, 17);
            this.label11.TabIndex = 20;
            this.label11.Text = "校验结果";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(655, 128);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(43, 17);
            this.label44.TabIndex = 22;
            this.label44.Text = "时限/s";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(320, 17);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(117, 17);
            this.label42.TabIndex = 3;
            this.label42.Text = "最大负荷启动电流/A";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(320, 54);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(57, 17);
            this.label41.TabIndex = 9;
            this.label41.Text = "计算值/A";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(6, 90);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(68, 17);
            this.label19.TabIndex = 12;
            this.label19.Text = "最小灵敏度";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(320, 91);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(57, 17);
            this.label20.TabIndex = 14;
            this.label20.Text = "整定值/A";
            // 
            // udSK
            // 
            this.udSK.DecimalPlaces = 2;
            this.udSK.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.udSK.Location = new System.Drawing.Point(207, 14);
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
            this.udSK.Size = new System.Drawing.Size(100, 23);
            this.udSK.TabIndex = 2;
            this.udSK.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udSK.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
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
            this.groupBox5.Location = new System.Drawing.Point(-4, 286);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(1004, 88);
            this.groupBox5.TabIndex = 14;
            this.groupBox5.TabStop = false;
            // 
            // cblici
            // 
            this.cblici.AutoSize = true;
            this.cblici.Enabled = false;
            this.cblici.Location = new System.Drawing.Point(9, 53);
            this.cblici.Name = "cblici";
            this.cblici.Size = new System.Drawing.Size(159, 21);
            this.cblici.TabIndex = 377;
            this.cblici.Text = "躲空载投入时的励磁涌流";
            this.cblici.UseVisualStyleBackColor = true;
            this.cblici.CheckedChanged += new System.EventHandler(this.cblici_CheckedChanged);
            // 
            // udQBTime
            // 
            this.udQBTime.DecimalPlaces = 2;
            this.udQBTime.Enabled = false;
            this.udQBTime.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udQBTime.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.udQBTime.Location = new System.Drawing.Point(927, 50);
            this.udQBTime.Name = "udQBTime";
            this.udQBTime.Size = new System.Drawing.Size(50, 23);
            this.udQBTime.TabIndex = 12;
            this.udQBTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udQBTime.ValueChanged += new System.EventHandler(this.HV_ValueChanged);
            this.udQBTime.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udQBTime.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // txtQBResult
            // 
            this.txtQBResult.Enabled = false;
            this.txtQBResult.Location = new System.Drawing.Point(877, 50);
            this.txtQBResult.Name = "txtQBResult";
            this.txtQBResult.ReadOnly = true;
            this.txtQBResult.Size = new System.Drawing.Size(50, 23);
            this.txtQBResult.TabIndex = 10;
            this.txtQBResult.TabStop = false;
            this.txtQBResult.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtQBKm
            // 
            this.txtQBKm.Enabled = false;
            this.txtQBKm.Location = new System.Drawing.Point(592, 50);
            this.txtQBKm.Name = "txtQBKm";
            this.txtQBKm.ReadOnly = true;
            this.txtQBKm.Size = new System.Drawing.Size(50, 23);
            this.txtQBKm.TabIndex = 9;
            this.txtQBKm.TabStop = false;
            this.txtQBKm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // udQBKm
            // 
            this.udQBKm.DecimalPlaces = 1;
            this.udQBKm.Enabled = false;
            this.udQBKm.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udQBKm.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.udQBKm.Location = new System.Drawing.Point(542, 50);
            this.udQBKm.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.udQBKm.Minimum = new decimal(new int[] {
            12,
            0,
            0,
            65536});
            this.udQBKm.Name = "udQBKm";
            this.udQBKm.Size = new System.Drawing.Size(50, 23);
            this.udQBKm.TabIndex = 7;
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
            // txtQBIdz2
            // 
            this.txtQBIdz2.AllowNegative = false;
            this.txtQBIdz2.DigitsInGroup = 0;
            this.txtQBIdz2.Enabled = false;
            this.txtQBIdz2.Flags = 65536;
            this.txtQBIdz2.Location = new System.Drawing.Point(877, 13);
            this.txtQBIdz2.MaxDecimalPlaces = 20;
            this.txtQBIdz2.MaxLength = 13;
            this.txtQBIdz2.MaxWholeDigits = 20;
            this.txtQBIdz2.Name = "txtQBIdz2";
            this.txtQBIdz2.Prefix = "";
            this.txtQBIdz2.RangeMax = 1.7976931348623157E+308D;
            this.txtQBIdz2.RangeMin = -1.7976931348623157E+308D;
            this.txtQBIdz2.Size = new System.Drawing.Size(50, 23);
            this.txtQBIdz2.TabIndex = 5;
            this.txtQBIdz2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQBIdz2.TextChanged += new System.EventHandler(this.Fixed_ValueChanged);
            // 
            // txtQBIdz
            // 
            this.txtQBIdz.Enabled = false;
            this.txtQBIdz.Location = new System.Drawing.Point(927, 13);
            this.txtQBIdz.Name = "txtQBIdz";
            this.txtQBIdz.ReadOnly = true;
            this.txtQBIdz.Size = new System.Drawing.Size(50, 23);
            this.txtQBIdz.TabIndex = 375;
            this.txtQBIdz.TabStop = false;
            this.txtQBIdz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtQBIz
            // 
            this.txtQBIz.Enabled = false;
            this.txtQBIz.Location = new System.Drawing.Point(542, 13);
            this.txtQBIz.Name = "txtQBIz";
            this.txtQBIz.ReadOnly = true;
            this.txtQBIz.Size = new System.Drawing.Size(100, 23);
            this.txtQBIz.TabIndex = 3;
            this.txtQBIz.TabStop = false;
            this.txtQBIz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQBIz.TextChanged += new System.EventHandler(this.txtQBIz_TextChanged);
            // 
            // udQBK
            // 
            this.udQBK.DecimalPlaces = 2;
            this.udQBK.Enabled = false;
            this.udQBK.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.udQBK.Location = new System.Drawing.Point(207, 13);
            this.udQBK.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.udQBK.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            this.udQBK.Name = "udQBK";
            this.udQBK.Size = new System.Drawing.Size(100, 23);
            this.udQBK.TabIndex = 1;
            this.udQBK.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udQBK.Value = new decimal(new int[] {
            13,
            0,
            0,
            65536});
            this.udQBK.ValueChanged += new System.EventHandler(this.HV_ValueChanged);
            this.udQBK.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udQBK.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // chkQuickBreak
            // 
            this.chkQuickBreak.AutoSize = true;
            this.chkQuickBreak.Location = new System.Drawing.Point(9, 15);
            this.chkQuickBreak.Name = "chkQuickBreak";
            this.chkQuickBreak.Size = new System.Drawing.Size(103, 21);
            this.chkQuickBreak.TabIndex = 0;
            this.chkQuickBreak.Text = "速断 可靠系数";
            this.chkQuickBreak.UseVisualStyleBackColor = true;
            this.chkQuickBreak.CheckedChanged += new System.EventHandler(this.chkQuickBreak_CheckedChanged);
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(320, 54);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(109, 17);
            this.label50.TabIndex = 8;
            this.label50.Text = "最小灵敏度/灵敏度";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(655, 54);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(96, 17);
            this.label52.TabIndex = 11;
            this.label52.Text = "校验结果/时限/s";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(320, 16);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(57, 17);
            this.label54.TabIndex = 2;
            this.label54.Text = "计算值/A";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(655, 16);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(146, 17);
            this.label57.TabIndex = 4;
            this.label57.Text = "整定值/对应一次侧定值/A";
            // 
            // tabPageZero
            // 
            this.tabPageZero.Controls.Add(this.txtTZK0);
            this.tabPageZero.Controls.Add(this.txtTZIz0);
            this.tabPageZero.Controls.Add(this.txtTZIdz0);
            this.tabPageZero.Controls.Add(this.txtTZResult);
            this.tabPageZero.Controls.Add(this.txtTZKm);
            this.tabPageZero.Controls.Add(this.udTZKm);
            this.tabPageZero.Controls.Add(this.txtTZIdz20);
            this.tabPageZero.Controls.Add(this.udTZK);
            this.tabPageZero.Controls.Add(this.txtTZKi0);
            this.tabPageZero.Controls.Add(this.label48);
            this.tabPageZero.Controls.Add(this.label58);
            this.tabPageZero.Controls.Add(this.label55);
            this.tabPageZero.Controls.Add(this.label47);
            this.tabPageZero.Controls.Add(this.label46);
            this.tabPageZero.Controls.Add(this.label49);
            this.tabPageZero.Controls.Add(this.label43);
            this.tabPageZero.Controls.Add(this.label40);
            this.tabPageZero.Controls.Add(this.chkTransZero);
            this.tabPageZero.Controls.Add(this.label32);
            this.tabPageZero.Location = new System.Drawing.Point(4, 22);
            this.tabPageZero.Name = "tabPageZero";
            this.tabPageZero.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageZero.Size = new System.Drawing.Size(996, 385);
            this.tabPageZero.TabIndex = 2;
            this.tabPageZero.Text = "零序保护";
            this.tabPageZero.UseVisualStyleBackColor = true;
            // 
            // txtTZK0
            // 
            this.txtTZK0.AllowNegative = false;
            this.txtTZK0.DigitsInGroup = 0;
            this.txtTZK0.Enabled = false;
            this.txtTZK0.Flags = 65536;
            this.txtTZK0.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtTZK0.Location = new System.Drawing.Point(538, 77);
            this.txtTZK0.MaxDecimalPlaces = 20;
            this.txtTZK0.MaxWholeDigits = 20;
            this.txtTZK0.Name = "txtTZK0";
            this.txtTZK0.Prefix = "";
            this.txtTZK0.RangeMax = 1.7976931348623157E+308D;
            this.txtTZK0.RangeMin = -1.7976931348623157E+308D;
            this.txtTZK0.Size = new System.Drawing.Size(100, 23);
            this.txtTZK0.TabIndex = 6;
            this.txtTZK0.Text = "2";
            this.txtTZK0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTZK0.TextChanged += new System.EventHandler(this.Zero_ValueChanged);
            // 
            // txtTZIz0
            // 
            this.txtTZIz0.Enabled = false;
            this.txtTZIz0.Location = new System.Drawing.Point(538, 40);
            this.txtTZIz0.Name = "txtTZIz0";
            this.txtTZIz0.ReadOnly = true;
            this.txtTZIz0.Size = new System.Drawing.Size(100, 23);
            this.txtTZIz0.TabIndex = 4;
            this.txtTZIz0.TabStop = false;
            this.txtTZIz0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTZIz0.TextChanged += new System.EventHandler(this.txtTZIz0_TextChanged);
            // 
            // txtTZIdz0
            // 
            this.txtTZIdz0.Enabled = false;
            this.txtTZIdz0.Location = new System.Drawing.Point(873, 77);
            this.txtTZIdz0.Name = "txtTZIdz0";
            this.txtTZIdz0.ReadOnly = true;
            this.txtTZIdz0.Size = new System.Drawing.Size(100, 23);
            this.txtTZIdz0.TabIndex = 7;
            this.txtTZIdz0.TabStop = false;
            this.txtTZIdz0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTZResult
            // 
            this.txtTZResult.Enabled = false;
            this.txtTZResult.Location = new System.Drawing.Point(873, 114);
            this.txtTZResult.Name = "txtTZResult";
            this.txtTZResult.ReadOnly = true;
            this.txtTZResult.Size = new System.Drawing.Size(100, 23);
            this.txtTZResult.TabIndex = 10;
            this.txtTZResult.TabStop = false;
            this.txtTZResult.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTZKm
            // 
            this.txtTZKm.Enabled = false;
            this.txtTZKm.Location = new System.Drawing.Point(538, 114);
            this.txtTZKm.Name = "txtTZKm";
            this.txtTZKm.ReadOnly = true;
            this.txtTZKm.Size = new System.Drawing.Size(100, 23);
            this.txtTZKm.TabIndex = 9;
            this.txtTZKm.TabStop = false;
            this.txtTZKm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // udTZKm
            // 
            this.udTZKm.DecimalPlaces = 1;
            this.udTZKm.Enabled = false;
            this.udTZKm.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udTZKm.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.udTZKm.Location = new System.Drawing.Point(203, 115);
            this.udTZKm.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udTZKm.Name = "udTZKm";
            this.udTZKm.Size = new System.Drawing.Size(100, 23);
            this.udTZKm.TabIndex = 8;
            this.udTZKm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udTZKm.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.udTZKm.ValueChanged += new System.EventHandler(this.Zero_ValueChanged);
            this.udTZKm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udTZKm.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // txtTZIdz20
            // 
            this.txtTZIdz20.AllowNegative = false;
            this.txtTZIdz20.DigitsInGroup = 0;
            this.txtTZIdz20.Enabled = false;
            this.txtTZIdz20.Flags = 65536;
            this.txtTZIdz20.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtTZIdz20.Location = new System.Drawing.Point(873, 40);
            this.txtTZIdz20.MaxDecimalPlaces = 20;
            this.txtTZIdz20.MaxWholeDigits = 20;
            this.txtTZIdz20.Name = "txtTZIdz20";
            this.txtTZIdz20.Prefix = "";
            this.txtTZIdz20.RangeMax = 1.7976931348623157E+308D;
            this.txtTZIdz20.RangeMin = -1.7976931348623157E+308D;
            this.txtTZIdz20.Size = new System.Drawing.Size(100, 23);
            this.txtTZIdz20.TabIndex = 5;
            this.txtTZIdz20.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTZIdz20.TextChanged += new System.EventHandler(this.FixedZero_ValueChanged);
            // 
            // udTZK
            // 
            this.udTZK.DecimalPlaces = 1;
            this.udTZK.Enabled = false;
            this.udTZK.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udTZK.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.udTZK.Location = new System.Drawing.Point(873, 3);
            this.udTZK.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.udTZK.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udTZK.Name = "udTZK";
            this.udTZK.Size = new System.Drawing.Size(100, 23);
            this.udTZK.TabIndex = 3;
            this.udTZK.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udTZK.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.udTZK.ValueChanged += new System.EventHandler(this.Zero_ValueChanged);
            this.udTZK.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udTZK.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // txtTZKi0
            // 
            this.txtTZKi0.AllowNegative = false;
            this.txtTZKi0.DigitsInGroup = 0;
            this.txtTZKi0.Enabled = false;
            this.txtTZKi0.Flags = 65536;
            this.txtTZKi0.Location = new System.Drawing.Point(538, 3);
            this.txtTZKi0.MaxDecimalPlaces = 20;
            this.txtTZKi0.MaxLength = 13;
            this.txtTZKi0.MaxWholeDigits = 20;
            this.txtTZKi0.Name = "txtTZKi0";
            this.txtTZKi0.Prefix = "";
            this.txtTZKi0.RangeMax = 1.7976931348623157E+308D;
            this.txtTZKi0.RangeMin = -1.7976931348623157E+308D;
            this.txtTZKi0.Size = new System.Drawing.Size(100, 23);
            this.txtTZKi0.TabIndex = 2;
            this.txtTZKi0.Text = "1";
            this.txtTZKi0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTZKi0.TextChanged += new System.EventHandler(this.Zero_ValueChanged);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(651, 80);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(105, 17);
            this.label48.TabIndex = 395;
            this.label48.Text = "对应一次侧定值/A";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(651, 43);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(57, 17);
            this.label58.TabIndex = 394;
            this.label58.Text = "整定值/A";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(651, 6);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(56, 17);
            this.label55.TabIndex = 393;
            this.label55.Text = "可靠系数";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(2, 117);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(68, 17);
            this.label47.TabIndex = 385;
            this.label47.Text = "最小灵敏度";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(2, 43);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(346, 17);
            this.label46.TabIndex = 386;
            this.label46.Text = "定值按不平衡电流不得大于变压器二次侧额定电流的25%计算/A";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(2, 80);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(349, 17);
            this.label49.TabIndex = 392;
            this.label49.Text = "二次侧最小单相短路电流按变压器二次侧额定电流的倍数估算/倍";
            this.label49.Click += new System.EventHandler(this.label49_Click);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(651, 117);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(56, 17);
            this.label43.TabIndex = 387;
            this.label43.Text = "校验结果";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(316, 118);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(44, 17);
            this.label40.TabIndex = 389;
            this.label40.Text = "灵敏度";
            // 
            // chkTransZero
            // 
            this.chkTransZero.AutoSize = true;
            this.chkTransZero.Location = new System.Drawing.Point(5, 5);
            this.chkTransZero.Name = "chkTransZero";
            this.chkTransZero.Size = new System.Drawing.Size(204, 21);
            this.chkTransZero.TabIndex = 1;
            this.chkTransZero.Text = "Y/Y0-12接线变压器零序过流保护";
            this.chkTransZero.UseVisualStyleBackColor = true;
            this.chkTransZero.CheckedChanged += new System.EventHandler(this.chkTransZero_CheckedChanged);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(316, 7);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(116, 17);
            this.label32.TabIndex = 390;
            this.label32.Text = "零序电流互感器变比";
            // 
            // tabPageLV
            // 
            this.tabPageLV.Controls.Add(this.cmbLVType);
            this.tabPageLV.Controls.Add(this.cmbLVCategory);
            this.tabPageLV.Controls.Add(this.txtLVNo);
            this.tabPageLV.Controls.Add(this.chkLVZD);
            this.tabPageLV.Controls.Add(this.grpLVOL);
            this.tabPageLV.Controls.Add(this.label83);
            this.tabPageLV.Controls.Add(this.label85);
            this.tabPageLV.Controls.Add(this.label86);
            this.tabPageLV.Controls.Add(this.grpLVS);
            this.tabPageLV.Location = new System.Drawing.Point(4, 22);
            this.tabPageLV.Name = "tabPageLV";
            this.tabPageLV.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageLV.Size = new System.Drawing.Size(996, 385);
            this.tabPageLV.TabIndex = 1;
            this.tabPageLV.Text = "低压馈电开关";
            this.tabPageLV.UseVisualStyleBackColor = true;
            // 
            // cmbLVType
            // 
            this.cmbLVType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLVType.Enabled = false;
            this.cmbLVType.FormattingEnabled = true;
            this.cmbLVType.Location = new System.Drawing.Point(707, 30);
            this.cmbLVType.Name = "cmbLVType";
            this.cmbLVType.Size = new System.Drawing.Size(266, 25);
            this.cmbLVType.TabIndex = 4;
            this.cmbLVType.SelectedIndexChanged += new System.EventHandler(this.LV_ValueChanged);
            this.cmbLVType.Leave += new System.EventHandler(this.cmbLVType_Leave);
            // 
            // cmbLVCategory
            // 
            this.cmbLVCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLVCategory.Enabled = false;
            this.cmbLVCategory.FormattingEnabled = true;
            this.cmbLVCategory.Location = new System.Drawing.Point(372, 30);
            this.cmbLVCategory.Name = "cmbLVCategory";
            this.cmbLVCategory.Size = new System.Drawing.Size(266, 25);
            this.cmbLVCategory.TabIndex = 3;
            this.cmbLVCategory.SelectedIndexChanged += new System.EventHandler(this.cmbLVCategory_SelectedIndexChanged);
            this.cmbLVCategory.Leave += new System.EventHandler(this.cmbLVCategory_Leave);
            // 
            // txtLVNo
            // 
            this.txtLVNo.Enabled = false;
            this.txtLVNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtLVNo.Location = new System.Drawing.Point(59, 30);
            this.txtLVNo.MaxLength = 64;
            this.txtLVNo.Name = "txtLVNo";
            this.txtLVNo.Size = new System.Drawing.Size(244, 23);
            this.txtLVNo.TabIndex = 2;
            this.txtLVNo.Text = "低馈";
            this.txtLVNo.TextChanged += new System.EventHandler(this.txtNo_TextChanged);
            // 
            // chkLVZD
            // 
            this.chkLVZD.AutoSize = true;
            this.chkLVZD.Location = new System.Drawing.Point(5, 5);
            this.chkLVZD.Name = "chkLVZD";
            this.chkLVZD.Size = new System.Drawing.Size(123, 21);
            this.chkLVZD.TabIndex = 1;
            this.chkLVZD.Text = "整定低压馈电开关";
            this.chkLVZD.UseVisualStyleBackColor = true;
            this.chkLVZD.CheckedChanged += new System.EventHandler(this.chkLVZD_CheckedChanged);
            // 
            // grpLVOL
            // 
            this.grpLVOL.Controls.Add(this.txtI2eb);
            this.grpLVOL.Controls.Add(this.cmbLVTimeLimit);
            this.grpLVOL.Controls.Add(this.txtLVIdz2);
            this.grpLVOL.Controls.Add(this.txtLVIz);
            this.grpLVOL.Controls.Add(this.txtLVIc);
            this.grpLVOL.Controls.Add(this.udLVK);
            this.grpLVOL.Controls.Add(this.chkLVTimeLimit);
            this.grpLVOL.Controls.Add(this.label80);
            this.grpLVOL.Controls.Add(this.label59);
            this.grpLVOL.Controls.Add(this.label81);
            this.grpLVOL.Controls.Add(this.label82);
            this.grpLVOL.Controls.Add(this.chkLVOLBaseA);
            this.grpLVOL.Location = new System.Drawing.Point(-4, 55);
            this.grpLVOL.Name = "grpLVOL";
            this.grpLVOL.Size = new System.Drawing.Size(1004, 85);
            this.grpLVOL.TabIndex = 365;
            this.grpLVOL.TabStop = false;
            // 
            // txtI2eb
            // 
            this.txtI2eb.AllowNegative = true;
            this.txtI2eb.DigitsInGroup = 0;
            this.txtI2eb.Enabled = false;
            this.txtI2eb.Flags = 0;
            this.txtI2eb.Location = new System.Drawing.Point(877, 14);
            this.txtI2eb.MaxDecimalPlaces = 20;
            this.txtI2eb.MaxWholeDigits = 20;
            this.txtI2eb.Name = "txtI2eb";
            this.txtI2eb.Prefix = "";
            this.txtI2eb.RangeMax = 1.7976931348623157E+308D;
            this.txtI2eb.RangeMin = -1.7976931348623157E+308D;
            this.txtI2eb.ReadOnly = true;
            this.txtI2eb.Size = new System.Drawing.Size(100, 23);
            this.txtI2eb.TabIndex = 309;
            this.txtI2eb.TabStop = false;
            this.txtI2eb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cmbLVTimeLimit
            // 
            this.cmbLVTimeLimit.Enabled = false;
            this.cmbLVTimeLimit.FormattingEnabled = true;
            this.cmbLVTimeLimit.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbLVTimeLimit.Items.AddRange(new object[] {
            "反时限",
            "定时限9s",
            "定时限15s",
            "报警"});
            this.cmbLVTimeLimit.Location = new System.Drawing.Point(772, 49);
            this.cmbLVTimeLimit.Name = "cmbLVTimeLimit";
            this.cmbLVTimeLimit.Size = new System.Drawing.Size(205, 25);
            this.cmbLVTimeLimit.TabIndex = 11;
            // 
            // txtLVIdz2
            // 
            this.txtLVIdz2.AllowNegative = false;
            this.txtLVIdz2.DigitsInGroup = 0;
            this.txtLVIdz2.Flags = 65536;
            this.txtLVIdz2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLVIdz2.Location = new System.Drawing.Point(542, 50);
            this.txtLVIdz2.MaxDecimalPlaces = 20;
            this.txtLVIdz2.MaxWholeDigits = 20;
            this.txtLVIdz2.Name = "txtLVIdz2";
            this.txtLVIdz2.Prefix = "";
            this.txtLVIdz2.RangeMax = 1.7976931348623157E+308D;
            this.txtLVIdz2.RangeMin = -1.7976931348623157E+308D;
            this.txtLVIdz2.Size = new System.Drawing.Size(100, 23);
            this.txtLVIdz2.TabIndex = 9;
            this.txtLVIdz2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLVIdz2.TextChanged += new System.EventHandler(this.FixedLV_ValueChanged);
            // 
            // txtLVIz
            // 
            this.txtLVIz.AllowNegative = true;
            this.txtLVIz.DigitsInGroup = 0;
            this.txtLVIz.Flags = 0;
            this.txtLVIz.Location = new System.Drawing.Point(207, 51);
            this.txtLVIz.MaxDecimalPlaces = 20;
            this.txtLVIz.MaxWholeDigits = 20;
            this.txtLVIz.Name = "txtLVIz";
            this.txtLVIz.Prefix = "";
            this.txtLVIz.RangeMax = 1.7976931348623157E+308D;
            this.txtLVIz.RangeMin = -1.7976931348623157E+308D;
            this.txtLVIz.ReadOnly = true;
            this.txtLVIz.Size = new System.Drawing.Size(100, 23);
            this.txtLVIz.TabIndex = 8;
            this.txtLVIz.TabStop = false;
            this.txtLVIz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLVIz.TextChanged += new System.EventHandler(this.txtLVIz_TextChanged);
            // 
            // txtLVIc
            // 
            this.txtLVIc.AllowNegative = true;
            this.txtLVIc.DigitsInGroup = 0;
            this.txtLVIc.Flags = 0;
            this.txtLVIc.Location = new System.Drawing.Point(542, 13);
            this.txtLVIc.MaxDecimalPlaces = 20;
            this.txtLVIc.MaxWholeDigits = 20;
            this.txtLVIc.Name = "txtLVIc";
            this.txtLVIc.Prefix = "";
            this.txtLVIc.RangeMax = 1.7976931348623157E+308D;
            this.txtLVIc.RangeMin = -1.7976931348623157E+308D;
            this.txtLVIc.ReadOnly = true;
            this.txtLVIc.Size = new System.Drawing.Size(100, 23);
            this.txtLVIc.TabIndex = 6;
            this.txtLVIc.TabStop = false;
            this.txtLVIc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // udLVK
            // 
            this.udLVK.DecimalPlaces = 2;
            this.udLVK.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udLVK.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.udLVK.Location = new System.Drawing.Point(207, 14);
            this.udLVK.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.udLVK.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udLVK.Name = "udLVK";
            this.udLVK.Size = new System.Drawing.Size(100, 23);
            this.udLVK.TabIndex = 5;
            this.udLVK.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udLVK.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udLVK.ValueChanged += new System.EventHandler(this.LV_ValueChanged);
            this.udLVK.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udLVK.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // chkLVTimeLimit
            // 
            this.chkLVTimeLimit.AutoSize = true;
            this.chkLVTimeLimit.Location = new System.Drawing.Point(658, 52);
            this.chkLVTimeLimit.Name = "chkLVTimeLimit";
            this.chkLVTimeLimit.Size = new System.Drawing.Size(75, 21);
            this.chkLVTimeLimit.TabIndex = 10;
            this.chkLVTimeLimit.Text = "时限特性";
            this.chkLVTimeLimit.UseVisualStyleBackColor = true;
            this.chkLVTimeLimit.CheckedChanged += new System.EventHandler(this.chkLVTimeLimit_CheckedChanged);
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(320, 53);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(57, 17);
            this.label80.TabIndex = 308;
            this.label80.Text = "整定值/A";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(6, 16);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(80, 17);
            this.label59.TabIndex = 306;
            this.label59.Text = "过载可靠系数";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(6, 53);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(57, 17);
            this.label81.TabIndex = 306;
            this.label81.Text = "计算值/A";
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(320, 16);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(93, 17);
            this.label82.TabIndex = 296;
            this.label82.Text = "持续工作电流/A";
            // 
            // chkLVOLBaseA
            // 
            this.chkLVOLBaseA.AutoSize = true;
            this.chkLVOLBaseA.Location = new System.Drawing.Point(658, 15);
            this.chkLVOLBaseA.Name = "chkLVOLBaseA";
            this.chkLVOLBaseA.Size = new System.Drawing.Size(136, 21);
            this.chkLVOLBaseA.TabIndex = 7;
            this.chkLVOLBaseA.Text = "按变压器额定电流/A";
            this.chkLVOLBaseA.UseVisualStyleBackColor = true;
            this.chkLVOLBaseA.CheckedChanged += new System.EventHandler(this.LV_ValueChanged);
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(651, 33);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(35, 17);
            this.label83.TabIndex = 362;
            this.label83.Text = "型号:";
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(316, 33);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(35, 17);
            this.label85.TabIndex = 361;
            this.label85.Text = "系列:";
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(3, 33);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(35, 17);
            this.label86.TabIndex = 360;
            this.label86.Text = "编号:";
            // 
            // grpLVS
            // 
            this.grpLVS.Controls.Add(this.txtI2eb2);
            this.grpLVS.Controls.Add(this.txtLVResult);
            this.grpLVS.Controls.Add(this.txtLVKm);
            this.grpLVS.Controls.Add(this.udLVKm);
            this.grpLVS.Controls.Add(this.udLVStartK);
            this.grpLVS.Controls.Add(this.txtLVIdz2_1);
            this.grpLVS.Controls.Add(this.txtLVIz_1);
            this.grpLVS.Controls.Add(this.txtLVIo);
            this.grpLVS.Controls.Add(this.txtLVIqd);
            this.grpLVS.Controls.Add(this.label60);
            this.grpLVS.Controls.Add(this.label69);
            this.grpLVS.Controls.Add(this.chkLVSBaseA);
            this.grpLVS.Controls.Add(this.label70);
            this.grpLVS.Controls.Add(this.label71);
            this.grpLVS.Controls.Add(this.label75);
            this.grpLVS.Controls.Add(this.label76);
            this.grpLVS.Controls.Add(this.label77);
            this.grpLVS.Controls.Add(this.label78);
            this.grpLVS.Location = new System.Drawing.Point(-4, 127);
            this.grpLVS.Name = "grpLVS";
            this.grpLVS.Size = new System.Drawing.Size(1004, 126);
            this.grpLVS.TabIndex = 366;
            this.grpLVS.TabStop = false;
            // 
            // txtI2eb2
            // 
            this.txtI2eb2.AllowNegative = true;
            this.txtI2eb2.DigitsInGroup = 0;
            this.txtI2eb2.Enabled = false;
            this.txtI2eb2.Flags = 0;
            this.txtI2eb2.Location = new System.Drawing.Point(877, 15);
            this.txtI2eb2.MaxDecimalPlaces = 20;
            this.txtI2eb2.MaxWholeDigits = 20;
            this.txtI2eb2.Name = "txtI2eb2";
            this.txtI2eb2.Prefix = "";
            this.txtI2eb2.RangeMax = 1.7976931348623157E+308D;
            this.txtI2eb2.RangeMin = -1.7976931348623157E+308D;
            this.txtI2eb2.ReadOnly = true;
            this.txtI2eb2.Size = new System.Drawing.Size(100, 23);
            this.txtI2eb2.TabIndex = 341;
            this.txtI2eb2.TabStop = false;
            this.txtI2eb2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtLVResult
            // 
            this.txtLVResult.Location = new System.Drawing.Point(877, 89);
            this.txtLVResult.Name = "txtLVResult";
            this.txtLVResult.ReadOnly = true;
            this.txtLVResult.Size = new System.Drawing.Size(100, 23);
            this.txtLVResult.TabIndex = 20;
            this.txtLVResult.TabStop = false;
            this.txtLVResult.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtLVKm
            // 
            this.txtLVKm.Location = new System.Drawing.Point(542, 89);
            this.txtLVKm.Name = "txtLVKm";
            this.txtLVKm.ReadOnly = true;
            this.txtLVKm.Size = new System.Drawing.Size(100, 23);
            this.txtLVKm.TabIndex = 19;
            this.txtLVKm.TabStop = false;
            this.txtLVKm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // udLVKm
            // 
            this.udLVKm.DecimalPlaces = 1;
            this.udLVKm.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udLVKm.Increment = new decimal(new int[] {
            3,
            0,
            0,
            65536});
            this.udLVKm.Location = new System.Drawing.Point(207, 89);
            this.udLVKm.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.udLVKm.Minimum = new decimal(new int[] {
            12,
            0,
            0,
            65536});
            this.udLVKm.Name = "udLVKm";
            this.udLVKm.Size = new System.Drawing.Size(100, 23);
            this.udLVKm.TabIndex = 18;
            this.udLVKm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udLVKm.Value = new decimal(new int[] {
            15,
            0,
            0,
            65536});
            this.udLVKm.ValueChanged += new System.EventHandler(this.LV_ValueChanged);
            this.udLVKm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udLVKm.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // udLVStartK
            // 
            this.udLVStartK.DecimalPlaces = 1;
            this.udLVStartK.Enabled = false;
            this.udLVStartK.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udLVStartK.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.udLVStartK.Location = new System.Drawing.Point(877, 52);
            this.udLVStartK.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.udLVStartK.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udLVStartK.Name = "udLVStartK";
            this.udLVStartK.Size = new System.Drawing.Size(100, 23);
            this.udLVStartK.TabIndex = 17;
            this.udLVStartK.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udLVStartK.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.udLVStartK.ValueChanged += new System.EventHandler(this.LV_ValueChanged);
            this.udLVStartK.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udLVStartK.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // txtLVIdz2_1
            // 
            this.txtLVIdz2_1.AllowNegative = false;
            this.txtLVIdz2_1.DigitsInGroup = 0;
            this.txtLVIdz2_1.Flags = 65536;
            this.txtLVIdz2_1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLVIdz2_1.Location = new System.Drawing.Point(542, 52);
            this.txtLVIdz2_1.MaxDecimalPlaces = 20;
            this.txtLVIdz2_1.MaxWholeDigits = 20;
            this.txtLVIdz2_1.Name = "txtLVIdz2_1";
            this.txtLVIdz2_1.Prefix = "";
            this.txtLVIdz2_1.RangeMax = 1.7976931348623157E+308D;
            this.txtLVIdz2_1.RangeMin = -1.7976931348623157E+308D;
            this.txtLVIdz2_1.Size = new System.Drawing.Size(100, 23);
            this.txtLVIdz2_1.TabIndex = 16;
            this.txtLVIdz2_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLVIdz2_1.TextChanged += new System.EventHandler(this.FixedLV_ValueChanged);
            // 
            // txtLVIz_1
            // 
            this.txtLVIz_1.Location = new System.Drawing.Point(207, 52);
            this.txtLVIz_1.Name = "txtLVIz_1";
            this.txtLVIz_1.ReadOnly = true;
            this.txtLVIz_1.Size = new System.Drawing.Size(100, 23);
            this.txtLVIz_1.TabIndex = 15;
            this.txtLVIz_1.TabStop = false;
            this.txtLVIz_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLVIz_1.TextChanged += new System.EventHandler(this.txtLVIz_1_TextChanged);
            // 
            // txtLVIo
            // 
            this.txtLVIo.Location = new System.Drawing.Point(542, 15);
            this.txtLVIo.Name = "txtLVIo";
            this.txtLVIo.ReadOnly = true;
            this.txtLVIo.Size = new System.Drawing.Size(100, 23);
            this.txtLVIo.TabIndex = 13;
            this.txtLVIo.TabStop = false;
            this.txtLVIo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtLVIqd
            // 
            this.txtLVIqd.Location = new System.Drawing.Point(207, 15);
            this.txtLVIqd.Name = "txtLVIqd";
            this.txtLVIqd.ReadOnly = true;
            this.txtLVIqd.Size = new System.Drawing.Size(100, 23);
            this.txtLVIqd.TabIndex = 12;
            this.txtLVIqd.TabStop = false;
            this.txtLVIqd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Enabled = false;
            this.label60.Location = new System.Drawing.Point(655, 55);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(80, 17);
            this.label60.TabIndex = 340;
            this.label60.Text = "启动可靠系数";
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(320, 18);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(93, 17);
            this.label69.TabIndex = 338;
            this.label69.Text = "其余负荷电流/A";
            // 
            // chkLVSBaseA
            // 
            this.chkLVSBaseA.AutoSize = true;
            this.chkLVSBaseA.Location = new System.Drawing.Point(658, 17);
            this.chkLVSBaseA.Name = "chkLVSBaseA";
            this.chkLVSBaseA.Size = new System.Drawing.Size(136, 21);
            this.chkLVSBaseA.TabIndex = 14;
            this.chkLVSBaseA.Text = "按变压器额定电流/A";
            this.chkLVSBaseA.UseVisualStyleBackColor = true;
            this.chkLVSBaseA.CheckedChanged += new System.EventHandler(this.LV_ValueChanged);
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(320, 92);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(44, 17);
            this.label70.TabIndex = 335;
            this.label70.Text = "灵敏度";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(655, 92);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(56, 17);
            this.label71.TabIndex = 333;
            this.label71.Text = "校验结果";
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(6, 18);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(117, 17);
            this.label75.TabIndex = 329;
            this.label75.Text = "最大负荷启动电流/A";
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(6, 55);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(57, 17);
            this.label76.TabIndex = 327;
            this.label76.Text = "计算值/A";
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(6, 92);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(68, 17);
            this.label77.TabIndex = 322;
            this.label77.Text = "最小灵敏度";
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(320, 55);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(57, 17);
            this.label78.TabIndex = 320;
            this.label78.Text = "整定值/A";
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Location = new System.Drawing.Point(0, 200);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(1284, 3);
            this.splitter1.TabIndex = 477;
            this.splitter1.TabStop = false;
            // 
            // lblSelectCode
            // 
            this.lblSelectCode.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.lblSelectCode.Location = new System.Drawing.Point(381, 35);
            this.lblSelectCode.Name = "lblSelectCode";
            this.lblSelectCode.Size = new System.Drawing.Size(99, 28);
            this.lblSelectCode.TabIndex = 473;
            this.lblSelectCode.Visible = false;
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
            this.dataGridView.Size = new System.Drawing.Size(1284, 200);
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
            // errorProvider5
            // 
            this.errorProvider5.ContainerControl = this;
            // 
            // ByqForm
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
            this.Name = "ByqForm";
            this.Text = "变压器";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ByqForm_FormClosing);
            this.Load += new System.EventHandler(this.ByqForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataSetView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pnlBtn.ResumeLayout(false);
            this.pnlBtn.PerformLayout();
            this.gbxCurrent.ResumeLayout(false);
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
            this.panelLUU.ResumeLayout(false);
            this.panelLUU.PerformLayout();
            this.panelContent.ResumeLayout(false);
            this.panelContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udnq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udcosfd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udKx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udcosf)).EndInit();
            this.tabCtl.ResumeLayout(false);
            this.tabPageHV.ResumeLayout(false);
            this.tabPageHV.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udKf)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udOLK)).EndInit();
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
            this.tabPageZero.ResumeLayout(false);
            this.tabPageZero.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udTZKm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udTZK)).EndInit();
            this.tabPageLV.ResumeLayout(false);
            this.tabPageLV.PerformLayout();
            this.grpLVOL.ResumeLayout(false);
            this.grpLVOL.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udLVK)).EndInit();
            this.grpLVS.ResumeLayout(false);
            this.grpLVS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udLVKm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udLVStartK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider5)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
