namespace PSDesigner
{
    partial class DxForm
    {
        /// <summary>
        /// 设计器生成的代码
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataSetView = new System.Data.DataSet();
            this.dataTable = new System.Data.DataTable();
            this.colNo = new System.Data.DataColumn();
            this.colType = new System.Data.DataColumn();
            this.colPes = new System.Data.DataColumn();
            this.colIc = new System.Data.DataColumn();
            this.colIqd = new System.Data.DataColumn();
            this.label31 = new System.Windows.Forms.Label();
            this.rdoOK = new System.Windows.Forms.RadioButton();
            this.rdoNG = new System.Windows.Forms.RadioButton();
            this.label30 = new System.Windows.Forms.Label();
            this.cmbByqNo = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.cmbByqCategory = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.cmbByqType = new System.Windows.Forms.ComboBox();
            this.grpTransform = new System.Windows.Forms.GroupBox();
            this.label34 = new System.Windows.Forms.Label();
            this.pnlLV = new System.Windows.Forms.Panel();
            this.label33 = new System.Windows.Forms.Label();
            this.btnAddLV = new System.Windows.Forms.Button();
            this.pnlLVTemplate = new System.Windows.Forms.Panel();
            this.cmbLVLine = new System.Windows.Forms.ComboBox();
            this.txtLVLineLen = new System.Windows.Forms.NumericTextBox();
            this.lblLVKM = new System.Windows.Forms.Label();
            this.chkLVLineParallel = new System.Windows.Forms.CheckBox();
            this.btnLVDelLine = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.pnlBtn = new System.Windows.Forms.Panel();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnQuit = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnCreate = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.txtNo = new System.Windows.Forms.TextBox();
            this.panelContent = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.udCircuitTime = new System.Windows.Forms.NumericUpDown();
            this.label27 = new System.Windows.Forms.Label();
            this.txtC = new System.Windows.Forms.NumericTextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtHotSection = new System.Windows.Forms.NumericTextBox();
            this.txtHotResult = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.chkHot = new System.Windows.Forms.CheckBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtThreePhase = new System.Windows.Forms.NumericTextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtLineLen = new System.Windows.Forms.NumericTextBox();
            this.udIA = new System.Windows.Forms.NumericUpDown();
            this.udcosfd = new System.Windows.Forms.NumericUpDown();
            this.udcosf = new System.Windows.Forms.NumericUpDown();
            this.udKx = new System.Windows.Forms.NumericUpDown();
            this.cmbKx = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtIe = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.chkParallel = new System.Windows.Forms.CheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.cmbUe = new System.Windows.Forms.ComboBox();
            this.txtIc = new System.Windows.Forms.NumericTextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.cmbHjTemp = new System.Windows.Forms.ComboBox();
            this.txtResult1 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtCurCap = new System.Windows.Forms.NumericTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtKt = new System.Windows.Forms.NumericTextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.chkIgoreTemp = new System.Windows.Forms.CheckBox();
            this.txtXLType = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtMaxTemp = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtPes = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtPed = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnCF = new System.Windows.Forms.Button();
            this.pnlHVTemplate = new System.Windows.Forms.Panel();
            this.lblHVKM = new System.Windows.Forms.Label();
            this.txtHVLineLen = new System.Windows.Forms.NumericTextBox();
            this.chkHVLineParallel = new System.Windows.Forms.CheckBox();
            this.btnHVDelLine = new System.Windows.Forms.Button();
            this.cmbHVLine = new System.Windows.Forms.ComboBox();
            this.pnlReactorTemplate = new System.Windows.Forms.Panel();
            this.label35 = new System.Windows.Forms.Label();
            this.btnDelReactor = new System.Windows.Forms.Button();
            this.label61 = new System.Windows.Forms.Label();
            this.btnAddHV = new System.Windows.Forms.Button();
            this.cmbLineType = new System.Windows.Forms.ComboBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label36 = new System.Windows.Forms.Label();
            this.txtI3max = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panelLUU = new System.Windows.Forms.Panel();
            this.cmbLocation = new System.Windows.Forms.ComboBox();
            this.cmbCompany = new System.Windows.Forms.ComboBox();
            this.cmbUse = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.chkExpend = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbCategory = new System.Windows.Forms.ComboBox();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.lblSelectCode = new System.Windows.Forms.Label();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.dvNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dvType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProvider2 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataSetView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable)).BeginInit();
            this.panel3.SuspendLayout();
            this.pnlBtn.SuspendLayout();
            this.panelContent.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udCircuitTime)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udIA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udcosfd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udcosf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udKx)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlHVTemplate.SuspendLayout();
            this.pnlReactorTemplate.SuspendLayout();
            this.grpTransform.SuspendLayout();
            this.pnlLV.SuspendLayout();
            this.pnlLVTemplate.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panelLUU.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider2)).BeginInit();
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
            this.panel3.Controls.Add(this.txtNo);
            this.panel3.Controls.Add(this.panelContent);
            this.panel3.Controls.Add(this.groupBox4);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.panelLUU);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.chkExpend);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.cmbCategory);
            this.panel3.Controls.Add(this.cmbType);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel3.Location = new System.Drawing.Point(0, 244);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1364, 563);
            this.panel3.TabIndex = 1;
            // 
            // pnlBtn
            // 
            this.pnlBtn.Controls.Add(this.btnClear);
            this.pnlBtn.Controls.Add(this.btnEdit);
            this.pnlBtn.Controls.Add(this.btnQuit);
            this.pnlBtn.Controls.Add(this.btnUpdate);
            this.pnlBtn.Controls.Add(this.btnCreate);
            this.pnlBtn.Controls.Add(this.btnAdd);
            this.pnlBtn.Controls.Add(this.btnDel);
            this.pnlBtn.Location = new System.Drawing.Point(10, 562);
            this.pnlBtn.Name = "pnlBtn";
            this.pnlBtn.Size = new System.Drawing.Size(875, 41);
            this.pnlBtn.TabIndex = 8;
            // 
            // btnClear
            // 
            this.btnClear.AutoSize = true;
            this.btnClear.Location = new System.Drawing.Point(603, 2);
            this.btnClear.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(100, 34);
            this.btnClear.TabIndex = 4;
            this.btnClear.Text = "清空(&Q)";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.AutoSize = true;
            this.btnEdit.Location = new System.Drawing.Point(166, 2);
            this.btnEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(100, 34);
            this.btnEdit.TabIndex = 1;
            this.btnEdit.Text = "修改(&E)";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnQuit
            // 
            this.btnQuit.AutoSize = true;
            this.btnQuit.Location = new System.Drawing.Point(767, 2);
            this.btnQuit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Size = new System.Drawing.Size(100, 34);
            this.btnQuit.TabIndex = 5;
            this.btnQuit.Text = "退出(&X)";
            this.btnQuit.UseVisualStyleBackColor = true;
            this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnUpdate.Location = new System.Drawing.Point(545, 2);
            this.btnUpdate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(42, 28);
            this.btnUpdate.TabIndex = 377;
            this.btnUpdate.Text = "更新";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnCreate
            // 
            this.btnCreate.AutoSize = true;
            this.btnCreate.Location = new System.Drawing.Point(439, 2);
            this.btnCreate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new System.Drawing.Size(100, 34);
            this.btnCreate.TabIndex = 3;
            this.btnCreate.Text = "说明书(&R)";
            this.btnCreate.UseVisualStyleBackColor = true;
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.AutoSize = true;
            this.btnAdd.Location = new System.Drawing.Point(10, 2);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(100, 34);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "添加(&A)";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDel
            // 
            this.btnDel.AutoSize = true;
            this.btnDel.Location = new System.Drawing.Point(302, 2);
            this.btnDel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(100, 34);
            this.btnDel.TabIndex = 2;
            this.btnDel.Text = "删除(&D)";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // txtNo
            // 
            this.txtNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtNo.Location = new System.Drawing.Point(68, 6);
            this.txtNo.Name = "txtNo";
            this.txtNo.Size = new System.Drawing.Size(204, 23);
            this.txtNo.TabIndex = 0;
            this.txtNo.TextChanged += new System.EventHandler(this.txtNo_TextChanged);
            // 
            // panelContent
            // 
            this.panelContent.Controls.Add(this.groupBox3);
            this.panelContent.Controls.Add(this.groupBox1);
            this.panelContent.Controls.Add(this.groupBox2);
            this.panelContent.Location = new System.Drawing.Point(10, 81);
            this.panelContent.Name = "panelContent";
            this.panelContent.Size = new System.Drawing.Size(871, 475);
            this.panelContent.TabIndex = 6;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.udCircuitTime);
            this.groupBox3.Controls.Add(this.label27);
            this.groupBox3.Controls.Add(this.txtC);
            this.groupBox3.Controls.Add(this.label25);
            this.groupBox3.Controls.Add(this.txtHotSection);
            this.groupBox3.Controls.Add(this.txtHotResult);
            this.groupBox3.Controls.Add(this.label26);
            this.groupBox3.Controls.Add(this.chkHot);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.txtThreePhase);
            this.groupBox3.Controls.Add(this.label24);
            this.groupBox3.Location = new System.Drawing.Point(0, 259);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(871, 110);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "热稳定性校验(&R)";
            // 
            // udCircuitTime
            // 
            this.udCircuitTime.DecimalPlaces = 2;
            this.udCircuitTime.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udCircuitTime.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.udCircuitTime.Enabled = false;
            this.udCircuitTime.Location = new System.Drawing.Point(435, 30);
            this.udCircuitTime.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.udCircuitTime.Name = "udCircuitTime";
            this.udCircuitTime.Size = new System.Drawing.Size(100, 23);
            this.udCircuitTime.TabIndex = 1;
            this.udCircuitTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udCircuitTime.Value = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.udCircuitTime.ValueChanged += new System.EventHandler(this.Main_ValueChanged);
            this.udCircuitTime.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udCircuitTime.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Enabled = false;
            this.label27.Location = new System.Drawing.Point(6, 70);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(68, 17);
            this.label27.TabIndex = 5;
            this.label27.Text = "热稳定系数";
            // 
            // txtC
            // 
            this.txtC.AllowNegative = false;
            this.txtC.DigitsInGroup = 0;
            this.txtC.Flags = 65536;
            this.txtC.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtC.Enabled = false;
            this.txtC.Location = new System.Drawing.Point(162, 67);
            this.txtC.MaxDecimalPlaces = 20;
            this.txtC.MaxWholeDigits = 20;
            this.txtC.Name = "txtC";
            this.txtC.Prefix = "";
            this.txtC.RangeMax = 1.7976931348623157E+308D;
            this.txtC.RangeMin = -1.7976931348623157E+308D;
            this.txtC.Size = new System.Drawing.Size(100, 23);
            this.txtC.TabIndex = 2;
            this.txtC.Text = "112";
            this.txtC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtC.TextChanged += new System.EventHandler(this.txtC_TextChanged);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Enabled = false;
            this.label25.Location = new System.Drawing.Point(294, 70);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(88, 17);
            this.label25.TabIndex = 7;
            this.label25.Text = "所需截面/mm²";
            // 
            // txtHotSection
            // 
            this.txtHotSection.AllowNegative = true;
            this.txtHotSection.DigitsInGroup = 0;
            this.txtHotSection.Enabled = false;
            this.txtHotSection.Flags = 0;
            this.txtHotSection.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtHotSection.Location = new System.Drawing.Point(435, 67);
            this.txtHotSection.MaxDecimalPlaces = 20;
            this.txtHotSection.MaxWholeDigits = 20;
            this.txtHotSection.Name = "txtHotSection";
            this.txtHotSection.Prefix = "";
            this.txtHotSection.RangeMax = 1.7976931348623157E+308D;
            this.txtHotSection.RangeMin = -1.7976931348623157E+308D;
            this.txtHotSection.ReadOnly = true;
            this.txtHotSection.Size = new System.Drawing.Size(100, 23);
            this.txtHotSection.TabIndex = 8;
            this.txtHotSection.TabStop = false;
            this.txtHotSection.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtHotResult
            // 
            this.txtHotResult.Enabled = false;
            this.txtHotResult.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtHotResult.Location = new System.Drawing.Point(763, 67);
            this.txtHotResult.Name = "txtHotResult";
            this.txtHotResult.ReadOnly = true;
            this.txtHotResult.Size = new System.Drawing.Size(100, 23);
            this.txtHotResult.TabIndex = 10;
            this.txtHotResult.TabStop = false;
            this.txtHotResult.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Enabled = false;
            this.label26.Location = new System.Drawing.Point(548, 70);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(56, 17);
            this.label26.TabIndex = 9;
            this.label26.Text = "校验结果";
            // 
            // chkHot
            // 
            this.chkHot.AutoSize = true;
            this.chkHot.Location = new System.Drawing.Point(9, 32);
            this.chkHot.Name = "chkHot";
            this.chkHot.Size = new System.Drawing.Size(99, 21);
            this.chkHot.TabIndex = 0;
            this.chkHot.Text = "热稳定性校验";
            this.chkHot.UseVisualStyleBackColor = true;
            this.chkHot.CheckedChanged += new System.EventHandler(this.chkHot_CheckedChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Enabled = false;
            this.label18.Location = new System.Drawing.Point(294, 33);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(91, 17);
            this.label18.TabIndex = 1;
            this.label18.Text = "短路假想时间/s";
            // 
            // txtThreePhase
            // 
            this.txtThreePhase.AllowNegative = true;
            this.txtThreePhase.DigitsInGroup = 0;
            this.txtThreePhase.Enabled = false;
            this.txtThreePhase.Flags = 0;
            this.txtThreePhase.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtThreePhase.Location = new System.Drawing.Point(763, 30);
            this.txtThreePhase.MaxDecimalPlaces = 20;
            this.txtThreePhase.MaxWholeDigits = 20;
            this.txtThreePhase.Name = "txtThreePhase";
            this.txtThreePhase.Prefix = "";
            this.txtThreePhase.RangeMax = 1.7976931348623157E+308D;
            this.txtThreePhase.RangeMin = -1.7976931348623157E+308D;
            this.txtThreePhase.ReadOnly = true;
            this.txtThreePhase.Size = new System.Drawing.Size(100, 23);
            this.txtThreePhase.TabIndex = 4;
            this.txtThreePhase.TabStop = false;
            this.txtThreePhase.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtThreePhase.TextChanged += new System.EventHandler(this.txtThreePhase_TextChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Enabled = false;
            this.label24.Location = new System.Drawing.Point(548, 33);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(141, 17);
            this.label24.TabIndex = 3;
            this.label24.Text = "首端最大三相短路电流/A";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtLineLen);
            this.groupBox1.Controls.Add(this.udIA);
            this.groupBox1.Controls.Add(this.udcosfd);
            this.groupBox1.Controls.Add(this.udcosf);
            this.groupBox1.Controls.Add(this.udKx);
            this.groupBox1.Controls.Add(this.cmbKx);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.txtIe);
            this.groupBox1.Controls.Add(this.label28);
            this.groupBox1.Controls.Add(this.chkParallel);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.cmbUe);
            this.groupBox1.Controls.Add(this.txtIc);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.cmbHjTemp);
            this.groupBox1.Controls.Add(this.txtResult1);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.txtCurCap);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.txtKt);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.chkIgoreTemp);
            this.groupBox1.Controls.Add(this.txtXLType);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.txtMaxTemp);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txtPes);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.txtPed);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(871, 253);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "按照持续工作电流选型(&C)";
            // 
            // txtLineLen
            // 
            this.txtLineLen.AllowNegative = false;
            this.txtLineLen.DigitsInGroup = 0;
            this.txtLineLen.Flags = 65536;
            this.txtLineLen.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLineLen.Location = new System.Drawing.Point(162, 31);
            this.txtLineLen.MaxDecimalPlaces = 20;
            this.txtLineLen.MaxWholeDigits = 20;
            this.txtLineLen.Name = "txtLineLen";
            this.txtLineLen.Prefix = "";
            this.txtLineLen.RangeMax = 1.7976931348623157E+308D;
            this.txtLineLen.RangeMin = -1.7976931348623157E+308D;
            this.txtLineLen.Size = new System.Drawing.Size(100, 23);
            this.txtLineLen.TabIndex = 0;
            this.txtLineLen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLineLen.Validating += new System.ComponentModel.CancelEventHandler(this.txtLineLen_Validating);
            // 
            // udIA
            // 
            this.udIA.DecimalPlaces = 2;
            this.udIA.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udIA.Location = new System.Drawing.Point(763, 105);
            this.udIA.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.udIA.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udIA.Name = "udIA";
            this.udIA.Size = new System.Drawing.Size(100, 23);
            this.udIA.TabIndex = 5;
            this.udIA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udIA.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.udIA.ValueChanged += new System.EventHandler(this.Main_ValueChanged);
            this.udIA.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udIA.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // udcosfd
            // 
            this.udcosfd.DecimalPlaces = 2;
            this.udcosfd.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udcosfd.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.udcosfd.Location = new System.Drawing.Point(435, 105);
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
            // udcosf
            // 
            this.udcosf.DecimalPlaces = 2;
            this.udcosf.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udcosf.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.udcosf.Location = new System.Drawing.Point(162, 105);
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
            // udKx
            // 
            this.udKx.CausesValidation = false;
            this.udKx.DecimalPlaces = 2;
            this.udKx.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udKx.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.udKx.Location = new System.Drawing.Point(162, 180);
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
            this.cmbKx.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cmbKx.Items.AddRange(new object[] {
            "手动输入",
            "综合机械化",
            "一般机械化"});
            this.cmbKx.Location = new System.Drawing.Point(162, 142);
            this.cmbKx.Name = "cmbKx";
            this.cmbKx.Size = new System.Drawing.Size(100, 25);
            this.cmbKx.TabIndex = 6;
            this.cmbKx.SelectedIndexChanged += new System.EventHandler(this.cmbKx_SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(548, 34);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(69, 17);
            this.label12.TabIndex = 4;
            this.label12.Text = "额定电流/A";
            // 
            // txtIe
            // 
            this.txtIe.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtIe.Location = new System.Drawing.Point(763, 31);
            this.txtIe.Name = "txtIe";
            this.txtIe.ReadOnly = true;
            this.txtIe.Size = new System.Drawing.Size(100, 23);
            this.txtIe.TabIndex = 5;
            this.txtIe.TabStop = false;
            this.txtIe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(2, 107);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(104, 17);
            this.label28.TabIndex = 13;
            this.label28.Text = "加权平均功率因数";
            // 
            // chkParallel
            // 
            this.chkParallel.AutoSize = true;
            this.chkParallel.Location = new System.Drawing.Point(435, 144);
            this.chkParallel.Name = "chkParallel";
            this.chkParallel.Size = new System.Drawing.Size(51, 21);
            this.chkParallel.TabIndex = 9;
            this.chkParallel.Text = "并联";
            this.chkParallel.UseVisualStyleBackColor = true;
            this.chkParallel.CheckedChanged += new System.EventHandler(this.Main_ValueChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(2, 33);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(79, 17);
            this.label16.TabIndex = 0;
            this.label16.Text = "线路长度/km";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(275, 34);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(76, 17);
            this.label17.TabIndex = 2;
            this.label17.Text = "工作电压/kV";
            // 
            // cmbUe
            // 
            this.cmbUe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUe.FormattingEnabled = true;
            this.cmbUe.Items.AddRange(new object[] {
            "3.3",
            "1.14",
            "0.66",
            "0.38",
            "0.22",
            "0.127"});
            this.cmbUe.Location = new System.Drawing.Point(435, 31);
            this.cmbUe.Name = "cmbUe";
            this.cmbUe.Size = new System.Drawing.Size(100, 25);
            this.cmbUe.TabIndex = 3;
            this.cmbUe.SelectedIndexChanged += new System.EventHandler(this.cmbUe_SelectedIndexChanged);
            // 
            // txtIc
            // 
            this.txtIc.AllowNegative = true;
            this.txtIc.DigitsInGroup = 0;
            this.txtIc.Flags = 0;
            this.txtIc.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtIc.Location = new System.Drawing.Point(763, 68);
            this.txtIc.MaxDecimalPlaces = 20;
            this.txtIc.MaxWholeDigits = 20;
            this.txtIc.Name = "txtIc";
            this.txtIc.Prefix = "";
            this.txtIc.RangeMax = 1.7976931348623157E+308D;
            this.txtIc.RangeMin = -1.7976931348623157E+308D;
            this.txtIc.ReadOnly = true;
            this.txtIc.Size = new System.Drawing.Size(100, 23);
            this.txtIc.TabIndex = 12;
            this.txtIc.TabStop = false;
            this.txtIc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(548, 108);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(104, 17);
            this.label23.TabIndex = 17;
            this.label23.Text = "最大启动电流倍数";
            // 
            // cmbHjTemp
            // 
            this.cmbHjTemp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHjTemp.Enabled = false;
            this.cmbHjTemp.FormattingEnabled = true;
            this.cmbHjTemp.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cmbHjTemp.Items.AddRange(new object[] {
            "5",
            "10",
            "15",
            "20",
            "25",
            "30",
            "35",
            "40",
            "45"});
            this.cmbHjTemp.Location = new System.Drawing.Point(435, 180);
            this.cmbHjTemp.Name = "cmbHjTemp";
            this.cmbHjTemp.Size = new System.Drawing.Size(100, 25);
            this.cmbHjTemp.TabIndex = 10;
            this.cmbHjTemp.SelectedIndexChanged += new System.EventHandler(this.cmbHjTemp_SelectedIndexChanged);
            // 
            // txtResult1
            // 
            this.txtResult1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtResult1.Location = new System.Drawing.Point(763, 142);
            this.txtResult1.Name = "txtResult1";
            this.txtResult1.ReadOnly = true;
            this.txtResult1.Size = new System.Drawing.Size(100, 23);
            this.txtResult1.TabIndex = 35;
            this.txtResult1.TabStop = false;
            this.txtResult1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(548, 145);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(56, 17);
            this.label13.TabIndex = 34;
            this.label13.Text = "校验结果";
            // 
            // txtCurCap
            // 
            this.txtCurCap.AllowNegative = true;
            this.txtCurCap.DigitsInGroup = 0;
            this.txtCurCap.Enabled = false;
            this.txtCurCap.Flags = 0;
            this.txtCurCap.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtCurCap.Location = new System.Drawing.Point(763, 217);
            this.txtCurCap.MaxDecimalPlaces = 20;
            this.txtCurCap.MaxWholeDigits = 20;
            this.txtCurCap.Name = "txtCurCap";
            this.txtCurCap.Prefix = "";
            this.txtCurCap.RangeMax = 1.7976931348623157E+308D;
            this.txtCurCap.RangeMin = -1.7976931348623157E+308D;
            this.txtCurCap.ReadOnly = true;
            this.txtCurCap.Size = new System.Drawing.Size(100, 23);
            this.txtCurCap.TabIndex = 33;
            this.txtCurCap.TabStop = false;
            this.txtCurCap.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Enabled = false;
            this.label11.Location = new System.Drawing.Point(548, 220);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(141, 17);
            this.label11.TabIndex = 32;
            this.label11.Text = "温度校正后允许载流量/A";
            // 
            // txtKt
            // 
            this.txtKt.AllowNegative = true;
            this.txtKt.DigitsInGroup = 0;
            this.txtKt.Enabled = false;
            this.txtKt.Flags = 0;
            this.txtKt.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtKt.Location = new System.Drawing.Point(435, 217);
            this.txtKt.MaxDecimalPlaces = 20;
            this.txtKt.MaxWholeDigits = 20;
            this.txtKt.Name = "txtKt";
            this.txtKt.Prefix = "";
            this.txtKt.RangeMax = 1.7976931348623157E+308D;
            this.txtKt.RangeMin = -1.7976931348623157E+308D;
            this.txtKt.ReadOnly = true;
            this.txtKt.Size = new System.Drawing.Size(100, 23);
            this.txtKt.TabIndex = 31;
            this.txtKt.TabStop = false;
            this.txtKt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Enabled = false;
            this.label21.Location = new System.Drawing.Point(275, 220);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(80, 17);
            this.label21.TabIndex = 30;
            this.label21.Text = "温度校正系数";
            // 
            // chkIgoreTemp
            // 
            this.chkIgoreTemp.AutoSize = true;
            this.chkIgoreTemp.Checked = true;
            this.chkIgoreTemp.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIgoreTemp.Location = new System.Drawing.Point(278, 144);
            this.chkIgoreTemp.Name = "chkIgoreTemp";
            this.chkIgoreTemp.Size = new System.Drawing.Size(99, 21);
            this.chkIgoreTemp.TabIndex = 8;
            this.chkIgoreTemp.Text = "忽略温度校正";
            this.chkIgoreTemp.UseVisualStyleBackColor = true;
            this.chkIgoreTemp.CheckedChanged += new System.EventHandler(this.chkIgoreTemp_CheckedChanged);
            // 
            // txtXLType
            // 
            this.txtXLType.Enabled = false;
            this.txtXLType.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtXLType.Location = new System.Drawing.Point(763, 180);
            this.txtXLType.Name = "txtXLType";
            this.txtXLType.ReadOnly = true;
            this.txtXLType.Size = new System.Drawing.Size(100, 23);
            this.txtXLType.TabIndex = 27;
            this.txtXLType.TabStop = false;
            this.txtXLType.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Enabled = false;
            this.label9.Location = new System.Drawing.Point(275, 183);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(73, 17);
            this.label9.TabIndex = 24;
            this.label9.Text = "环境温度/℃";
            // 
            // txtMaxTemp
            // 
            this.txtMaxTemp.Enabled = false;
            this.txtMaxTemp.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtMaxTemp.Location = new System.Drawing.Point(162, 217);
            this.txtMaxTemp.Name = "txtMaxTemp";
            this.txtMaxTemp.ReadOnly = true;
            this.txtMaxTemp.Size = new System.Drawing.Size(100, 23);
            this.txtMaxTemp.TabIndex = 29;
            this.txtMaxTemp.TabStop = false;
            this.txtMaxTemp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Enabled = false;
            this.label19.Location = new System.Drawing.Point(2, 219);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(97, 17);
            this.label19.TabIndex = 28;
            this.label19.Text = "最高允许温度/℃";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Enabled = false;
            this.label20.Location = new System.Drawing.Point(548, 183);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(56, 17);
            this.label20.TabIndex = 26;
            this.label20.Text = "线缆类型";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(548, 71);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(117, 17);
            this.label15.TabIndex = 11;
            this.label15.Text = "线路持续工作电流/A";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(2, 70);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(92, 17);
            this.label7.TabIndex = 6;
            this.label7.Text = "负荷总功率/kW";
            // 
            // txtPes
            // 
            this.txtPes.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtPes.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.txtPes.DropDownWidth = 100;
            this.txtPes.FormattingEnabled = true;
            this.txtPes.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPes.Location = new System.Drawing.Point(162, 68);
            this.txtPes.Name = "txtPes";
            this.txtPes.Size = new System.Drawing.Size(100, 25);
            this.txtPes.TabIndex = 1;
            this.txtPes.SelectedIndexChanged += new System.EventHandler(this.txtPes_SelectedIndexChanged);
            this.txtPes.TextChanged += new System.EventHandler(this.txtPes_TextChanged);
            this.txtPes.Validating += new System.ComponentModel.CancelEventHandler(this.txtPesPed_Validating);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(2, 144);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(56, 17);
            this.label14.TabIndex = 19;
            this.label14.Text = "需用系数";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(275, 71);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(104, 17);
            this.label8.TabIndex = 9;
            this.label8.Text = "最大负荷功率/kW";
            // 
            // txtPed
            // 
            this.txtPed.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtPed.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.txtPed.DropDownWidth = 100;
            this.txtPed.FormattingEnabled = true;
            this.txtPed.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPed.Location = new System.Drawing.Point(435, 68);
            this.txtPed.Name = "txtPed";
            this.txtPed.Size = new System.Drawing.Size(100, 25);
            this.txtPed.TabIndex = 2;
            this.txtPed.SelectedIndexChanged += new System.EventHandler(this.txtPed_SelectedIndexChanged);
            this.txtPed.TextChanged += new System.EventHandler(this.txtPed_TextChanged);
            this.txtPed.Validating += new System.ComponentModel.CancelEventHandler(this.txtPesPed_Validating);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(275, 108);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(104, 17);
            this.label10.TabIndex = 15;
            this.label10.Text = "最大负荷功率因数";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label31);
            this.groupBox2.Controls.Add(this.rdoOK);
            this.groupBox2.Controls.Add(this.rdoNG);
            this.groupBox2.Controls.Add(this.label30);
            this.groupBox2.Controls.Add(this.cmbByqNo);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.cmbByqCategory);
            this.groupBox2.Controls.Add(this.label29);
            this.groupBox2.Controls.Add(this.cmbByqType);
            this.groupBox2.Enabled = false;
            this.groupBox2.Location = new System.Drawing.Point(0, 375);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(871, 95);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "变压器(&B)";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(6, 28);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(68, 17);
            this.label31.TabIndex = 0;
            this.label31.Text = "变压器来源";
            // 
            // rdoOK
            // 
            this.rdoOK.AutoSize = true;
            this.rdoOK.Location = new System.Drawing.Point(162, 26);
            this.rdoOK.Name = "rdoOK";
            this.rdoOK.Size = new System.Drawing.Size(86, 21);
            this.rdoOK.TabIndex = 1;
            this.rdoOK.Text = "已添加校验";
            this.rdoOK.UseVisualStyleBackColor = true;
            this.rdoOK.CheckedChanged += new System.EventHandler(this.rdoOK_CheckedChanged);
            // 
            // rdoNG
            // 
            this.rdoNG.AutoSize = true;
            this.rdoNG.Checked = true;
            this.rdoNG.Location = new System.Drawing.Point(294, 26);
            this.rdoNG.Name = "rdoNG";
            this.rdoNG.Size = new System.Drawing.Size(86, 21);
            this.rdoNG.TabIndex = 2;
            this.rdoNG.Text = "未添加校验";
            this.rdoNG.UseVisualStyleBackColor = true;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(6, 62);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(35, 17);
            this.label30.TabIndex = 3;
            this.label30.Text = "编号";
            // 
            // cmbByqNo
            // 
            this.cmbByqNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbByqNo.FormattingEnabled = true;
            this.cmbByqNo.Location = new System.Drawing.Point(60, 59);
            this.cmbByqNo.Name = "cmbByqNo";
            this.cmbByqNo.Size = new System.Drawing.Size(190, 25);
            this.cmbByqNo.TabIndex = 4;
            this.cmbByqNo.SelectedIndexChanged += new System.EventHandler(this.cmbByqNo_SelectedIndexChanged);
            this.cmbByqNo.SelectionChangeCommitted += new System.EventHandler(this.cmbByqNo_SelectionChangeCommitted);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(294, 62);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(35, 17);
            this.label22.TabIndex = 5;
            this.label22.Text = "系列";
            // 
            // cmbByqCategory
            // 
            this.cmbByqCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbByqCategory.FormattingEnabled = true;
            this.cmbByqCategory.Location = new System.Drawing.Point(340, 59);
            this.cmbByqCategory.Name = "cmbByqCategory";
            this.cmbByqCategory.Size = new System.Drawing.Size(195, 25);
            this.cmbByqCategory.TabIndex = 6;
            this.cmbByqCategory.SelectedIndexChanged += new System.EventHandler(this.cmbByqCategory_SelectedIndexChanged);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(548, 62);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(35, 17);
            this.label29.TabIndex = 7;
            this.label29.Text = "型号";
            // 
            // cmbByqType
            // 
            this.cmbByqType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbByqType.FormattingEnabled = true;
            this.cmbByqType.Location = new System.Drawing.Point(600, 59);
            this.cmbByqType.Name = "cmbByqType";
            this.cmbByqType.Size = new System.Drawing.Size(263, 25);
            this.cmbByqType.TabIndex = 8;
            this.cmbByqType.SelectedIndexChanged += new System.EventHandler(this.cmbByqType_SelectedIndexChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.panel1);
            this.groupBox4.Controls.Add(this.panel2);
            this.groupBox4.Enabled = false;
            this.groupBox4.Location = new System.Drawing.Point(905, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(456, 597);
            this.groupBox4.TabIndex = 7;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "短路电流计算";
            this.groupBox4.EnabledChanged += new System.EventHandler(this.groupBox4_EnabledChanged);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.btnCF);
            this.panel1.Controls.Add(this.pnlHVTemplate);
            this.panel1.Controls.Add(this.pnlReactorTemplate);
            this.panel1.Controls.Add(this.label61);
            this.panel1.Controls.Add(this.btnAddHV);
            this.panel1.Controls.Add(this.cmbLineType);
            this.panel1.Controls.Add(this.grpTransform);
            this.panel1.Controls.Add(this.pnlLV);
            this.panel1.Controls.Add(this.pnlLVTemplate);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 61);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(450, 511);
            this.panel1.TabIndex = 0;
            // 
            // btnCF
            // 
            this.btnCF.AutoSize = true;
            this.btnCF.Location = new System.Drawing.Point(373, 9);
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
            // pnlHVTemplate
            // 
            this.pnlHVTemplate.BackColor = System.Drawing.SystemColors.Control;
            this.pnlHVTemplate.Controls.Add(this.lblHVKM);
            this.pnlHVTemplate.Controls.Add(this.txtHVLineLen);
            this.pnlHVTemplate.Controls.Add(this.chkHVLineParallel);
            this.pnlHVTemplate.Controls.Add(this.btnHVDelLine);
            this.pnlHVTemplate.Controls.Add(this.cmbHVLine);
            this.pnlHVTemplate.Location = new System.Drawing.Point(3, 119);
            this.pnlHVTemplate.Name = "pnlHVTemplate";
            this.pnlHVTemplate.Size = new System.Drawing.Size(407, 39);
            this.pnlHVTemplate.TabIndex = 3;
            this.pnlHVTemplate.Tag = "";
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
            this.txtHVLineLen.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtHVLineLen.Location = new System.Drawing.Point(209, 3);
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
            this.chkHVLineParallel.CheckedChanged += new System.EventHandler(this.chkHVLineParallel_CheckedChanged);
            // 
            // btnHVDelLine
            // 
            this.btnHVDelLine.AutoSize = true;
            this.btnHVDelLine.Location = new System.Drawing.Point(373, 1);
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
            // pnlReactorTemplate
            // 
            this.pnlReactorTemplate.Controls.Add(this.label35);
            this.pnlReactorTemplate.Controls.Add(this.btnDelReactor);
            this.pnlReactorTemplate.Location = new System.Drawing.Point(3, 83);
            this.pnlReactorTemplate.Name = "pnlReactorTemplate";
            this.pnlReactorTemplate.Size = new System.Drawing.Size(407, 35);
            this.pnlReactorTemplate.TabIndex = 2;
            this.pnlReactorTemplate.Tag = "";
            this.pnlReactorTemplate.Visible = false;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(1, 6);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(68, 17);
            this.label35.TabIndex = 0;
            this.label35.Text = "限流电抗器";
            // 
            // btnDelReactor
            // 
            this.btnDelReactor.AutoSize = true;
            this.btnDelReactor.Location = new System.Drawing.Point(370, 0);
            this.btnDelReactor.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnDelReactor.Name = "btnDelReactor";
            this.btnDelReactor.Size = new System.Drawing.Size(34, 34);
            this.btnDelReactor.TabIndex = 1;
            this.btnDelReactor.Text = "-";
            this.btnDelReactor.UseVisualStyleBackColor = true;
            this.btnDelReactor.Click += new System.EventHandler(this.btnDelReactor_Click);
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(3, 9);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(139, 17);
            this.label61.TabIndex = 16;
            this.label61.Text = "高压线路(截至线路首端):";
            // 
            // btnAddHV
            // 
            this.btnAddHV.AutoSize = true;
            this.btnAddHV.Location = new System.Drawing.Point(373, 47);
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
            this.cmbLineType.Location = new System.Drawing.Point(3, 47);
            this.cmbLineType.Name = "cmbLineType";
            this.cmbLineType.Size = new System.Drawing.Size(200, 25);
            this.cmbLineType.TabIndex = 0;
            // 
            // grpTransform
            // 
            this.grpTransform.Controls.Add(this.label34);
            this.grpTransform.Location = new System.Drawing.Point(5, 120);
            this.grpTransform.Name = "grpTransform";
            this.grpTransform.Size = new System.Drawing.Size(405, 49);
            this.grpTransform.TabIndex = 5;
            this.grpTransform.TabStop = false;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(5, 20);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(44, 17);
            this.label34.TabIndex = 0;
            this.label34.Text = "变压器";
            // 
            // pnlLV
            // 
            this.pnlLV.Controls.Add(this.label33);
            this.pnlLV.Controls.Add(this.btnAddLV);
            this.pnlLV.Location = new System.Drawing.Point(3, 169);
            this.pnlLV.Name = "pnlLV";
            this.pnlLV.Size = new System.Drawing.Size(407, 38);
            this.pnlLV.TabIndex = 6;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(1, 10);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(59, 17);
            this.label33.TabIndex = 0;
            this.label33.Text = "低压线路:";
            // 
            // btnAddLV
            // 
            this.btnAddLV.Location = new System.Drawing.Point(373, 2);
            this.btnAddLV.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAddLV.Name = "btnAddLV";
            this.btnAddLV.Size = new System.Drawing.Size(34, 34);
            this.btnAddLV.TabIndex = 1;
            this.btnAddLV.Text = "+";
            this.btnAddLV.UseVisualStyleBackColor = true;
            this.btnAddLV.Click += new System.EventHandler(this.btnAddLV_Click);
            // 
            // pnlLVTemplate
            // 
            this.pnlLVTemplate.BackColor = System.Drawing.SystemColors.Control;
            this.pnlLVTemplate.Controls.Add(this.lblLVKM);
            this.pnlLVTemplate.Controls.Add(this.txtLVLineLen);
            this.pnlLVTemplate.Controls.Add(this.chkLVLineParallel);
            this.pnlLVTemplate.Controls.Add(this.btnLVDelLine);
            this.pnlLVTemplate.Controls.Add(this.cmbLVLine);
            this.pnlLVTemplate.Location = new System.Drawing.Point(3, 207);
            this.pnlLVTemplate.Name = "pnlLVTemplate";
            this.pnlLVTemplate.Size = new System.Drawing.Size(407, 39);
            this.pnlLVTemplate.TabIndex = 7;
            this.pnlLVTemplate.Tag = "";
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
            // txtLVLineLen
            // 
            this.txtLVLineLen.AllowNegative = false;
            this.txtLVLineLen.DigitsInGroup = 0;
            this.txtLVLineLen.Flags = 65536;
            this.txtLVLineLen.ImeMode = System.Windows.Forms.ImeMode.Disable;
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
            this.lblLVKM.Location = new System.Drawing.Point(275, 6);
            this.lblLVKM.Name = "lblLVKM";
            this.lblLVKM.Size = new System.Drawing.Size(26, 17);
            this.lblLVKM.TabIndex = 2;
            this.lblLVKM.Text = "km";
            this.lblLVKM.Visible = false;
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
            // btnLVDelLine
            // 
            this.btnLVDelLine.AutoSize = true;
            this.btnLVDelLine.Location = new System.Drawing.Point(373, 1);
            this.btnLVDelLine.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnLVDelLine.Name = "btnLVDelLine";
            this.btnLVDelLine.Size = new System.Drawing.Size(34, 34);
            this.btnLVDelLine.TabIndex = 4;
            this.btnLVDelLine.Text = "-";
            this.btnLVDelLine.UseVisualStyleBackColor = true;
            this.btnLVDelLine.Visible = false;
            this.btnLVDelLine.Click += new System.EventHandler(this.btnLVDelLine_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label36);
            this.panel2.Controls.Add(this.txtI3max);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 19);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(450, 42);
            this.panel2.TabIndex = 0;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(3, 9);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(165, 17);
            this.label36.TabIndex = 241;
            this.label36.Text = "线路首端最大三相短路电流/A";
            // 
            // txtI3max
            // 
            this.txtI3max.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtI3max.Location = new System.Drawing.Point(310, 6);
            this.txtI3max.Name = "txtI3max";
            this.txtI3max.ReadOnly = true;
            this.txtI3max.Size = new System.Drawing.Size(100, 23);
            this.txtI3max.TabIndex = 242;
            this.txtI3max.TabStop = false;
            this.txtI3max.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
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
            // panelLUU
            // 
            this.panelLUU.Controls.Add(this.cmbLocation);
            this.panelLUU.Controls.Add(this.cmbCompany);
            this.panelLUU.Controls.Add(this.cmbUse);
            this.panelLUU.Controls.Add(this.label6);
            this.panelLUU.Controls.Add(this.label5);
            this.panelLUU.Controls.Add(this.label4);
            this.panelLUU.Location = new System.Drawing.Point(10, 42);
            this.panelLUU.Name = "panelLUU";
            this.panelLUU.Size = new System.Drawing.Size(871, 33);
            this.panelLUU.TabIndex = 4;
            // 
            // cmbLocation
            // 
            this.cmbLocation.FormattingEnabled = true;
            this.cmbLocation.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbLocation.Location = new System.Drawing.Point(58, 1);
            this.cmbLocation.Name = "cmbLocation";
            this.cmbLocation.Size = new System.Drawing.Size(204, 25);
            this.cmbLocation.TabIndex = 0;
            // 
            // cmbCompany
            // 
            this.cmbCompany.FormattingEnabled = true;
            this.cmbCompany.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbCompany.Location = new System.Drawing.Point(604, 0);
            this.cmbCompany.Name = "cmbCompany";
            this.cmbCompany.Size = new System.Drawing.Size(259, 25);
            this.cmbCompany.TabIndex = 2;
            // 
            // cmbUse
            // 
            this.cmbUse.FormattingEnabled = true;
            this.cmbUse.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbUse.Location = new System.Drawing.Point(331, 0);
            this.cmbUse.Name = "cmbUse";
            this.cmbUse.Size = new System.Drawing.Size(204, 25);
            this.cmbUse.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(548, 7);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 17);
            this.label6.TabIndex = 72;
            this.label6.Text = "单位:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(275, 4);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 17);
            this.label5.TabIndex = 71;
            this.label5.Text = "用途:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(2, 4);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 17);
            this.label4.TabIndex = 0;
            this.label4.Text = "位置:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(285, 9);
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
            this.chkExpend.Font = new System.Drawing.Font("宋体", 5F);
            this.chkExpend.Location = new System.Drawing.Point(879, 14);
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
            this.label3.Location = new System.Drawing.Point(558, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 17);
            this.label3.TabIndex = 4;
            this.label3.Text = "型号:";
            // 
            // cmbCategory
            // 
            this.cmbCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCategory.FormattingEnabled = true;
            this.cmbCategory.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cmbCategory.Location = new System.Drawing.Point(341, 6);
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Size = new System.Drawing.Size(204, 25);
            this.cmbCategory.TabIndex = 1;
            this.cmbCategory.SelectedIndexChanged += new System.EventHandler(this.cmbCategory_SelectedIndexChanged);
            this.cmbCategory.Leave += new System.EventHandler(this.cmbCategory_Leave);
            // 
            // cmbType
            // 
            this.cmbType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cmbType.Location = new System.Drawing.Point(614, 6);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(259, 25);
            this.cmbType.TabIndex = 2;
            this.cmbType.SelectedIndexChanged += new System.EventHandler(this.cmbType_SelectedIndexChanged);
            this.cmbType.Leave += new System.EventHandler(this.cmbType_Leave);
            // 
            // lblSelectCode
            // 
            this.lblSelectCode.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.lblSelectCode.Location = new System.Drawing.Point(328, 36);
            this.lblSelectCode.Name = "lblSelectCode";
            this.lblSelectCode.Size = new System.Drawing.Size(99, 28);
            this.lblSelectCode.TabIndex = 473;
            this.lblSelectCode.Visible = false;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Location = new System.Drawing.Point(0, 241);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(1364, 3);
            this.splitter1.TabIndex = 475;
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
            this.dataGridView.Size = new System.Drawing.Size(1364, 241);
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
            // dvType
            // 
            this.dvType.DataPropertyName = "型号";
            this.dvType.HeaderText = "型号";
            this.dvType.MinimumWidth = 20;
            this.dvType.Name = "dvType";
            this.dvType.ReadOnly = true;
            this.dvType.Width = 57;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // errorProvider2
            // 
            this.errorProvider2.ContainerControl = this;
            // 
            // DxForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1364, 807);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.lblSelectCode);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.dataGridView);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.KeyPreview = true;
            this.Name = "DxForm";
            this.Text = "低压线路";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DxForm_FormClosing);
            this.Load += new System.EventHandler(this.DxForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataSetView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pnlBtn.ResumeLayout(false);
            this.pnlBtn.PerformLayout();
            this.panelContent.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udCircuitTime)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udIA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udcosfd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udcosf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udKx)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlHVTemplate.ResumeLayout(false);
            this.pnlHVTemplate.PerformLayout();
            this.pnlReactorTemplate.ResumeLayout(false);
            this.pnlReactorTemplate.PerformLayout();
            this.grpTransform.ResumeLayout(false);
            this.grpTransform.PerformLayout();
            this.pnlLV.ResumeLayout(false);
            this.pnlLV.PerformLayout();
            this.pnlLVTemplate.ResumeLayout(false);
            this.pnlLVTemplate.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panelLUU.ResumeLayout(false);
            this.panelLUU.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider2)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
