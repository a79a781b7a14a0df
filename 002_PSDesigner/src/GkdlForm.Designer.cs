namespace PSDesigner
{
    partial class GkdlForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GkdlForm));
            this.dataSetView = new System.Data.DataSet();
            this.dataTable = new System.Data.DataTable();
            this.colNo = new System.Data.DataColumn();
            this.colType = new System.Data.DataColumn();
            this.colPes = new System.Data.DataColumn();
            this.colIc = new System.Data.DataColumn();
            this.colIqd = new System.Data.DataColumn();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblSelectCode = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnCF = new System.Windows.Forms.Button();
            this.label61 = new System.Windows.Forms.Label();
            this.btnAddHV = new System.Windows.Forms.Button();
            this.cmbLineType = new System.Windows.Forms.ComboBox();
            this.pnlReactorTemplate = new System.Windows.Forms.Panel();
            this.label30 = new System.Windows.Forms.Label();
            this.btnDelReactor = new System.Windows.Forms.Button();
            this.pnlHVTemplate = new System.Windows.Forms.Panel();
            this.lblHVKM = new System.Windows.Forms.Label();
            this.txtHVLineLen = new System.Windows.Forms.NumericTextBox();
            this.chkHVLineParallel = new System.Windows.Forms.CheckBox();
            this.btnHVDelLine = new System.Windows.Forms.Button();
            this.cmbHVLine = new System.Windows.Forms.ComboBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtIch = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.txtI3max = new System.Windows.Forms.TextBox();
            this.txtIch2 = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.dvNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dvCar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dvType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.cmbCategory = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtNo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panelContent = new System.Windows.Forms.Panel();
            this.cbRwd = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtAzcdlyxz = new System.Windows.Forms.TextBox();
            this.txtResult4 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtAyxzyx = new System.Windows.Forms.TextBox();
            this.cbAyxzyx = new System.Windows.Forms.CheckBox();
            this.txtJxtgdl = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cbJxtgdl = new System.Windows.Forms.CheckBox();
            this.txtAzcdlcjdl = new System.Windows.Forms.TextBox();
            this.txtResult3 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtGydlrl = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cbZjbj = new System.Windows.Forms.CheckBox();
            this.txtResult2 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtAzcdl = new System.Windows.Forms.TextBox();
            this.txtFddl = new System.Windows.Forms.TextBox();
            this.cbFddl = new System.Windows.Forms.CheckBox();
            this.txtEdrl = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtAzcrl = new System.Windows.Forms.TextBox();
            this.txtResult1 = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.cbDlrl = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtJxzysj = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.txtAzcdldl = new System.Windows.Forms.TextBox();
            this.txtDldljxsj = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.cmbDlqdlsj = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.txtJdbhsj = new System.Windows.Forms.TextBox();
            this.txtResult5 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.txtEdrwdsj = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtEdrwddl = new System.Windows.Forms.TextBox();
            this.txtDldlsjsj = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnQuit = new System.Windows.Forms.Button();
            this.btnCreate = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProvider2 = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProvider3 = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProvider4 = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProvider5 = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProvider6 = new System.Windows.Forms.ErrorProvider(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.pnlBtn = new System.Windows.Forms.Panel();
            this.btnAddKG = new System.Windows.Forms.Button();
            this.splitter1 = new System.Windows.Forms.Splitter();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlReactorTemplate.SuspendLayout();
            this.pnlHVTemplate.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            this.panelContent.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider6)).BeginInit();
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
            this.lblSelectCode.Location = new System.Drawing.Point(348, 37);
            this.lblSelectCode.Name = "lblSelectCode";
            this.lblSelectCode.Size = new System.Drawing.Size(99, 28);
            this.lblSelectCode.TabIndex = 473;
            this.lblSelectCode.Visible = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.panel1);
            this.groupBox4.Controls.Add(this.panel2);
            this.groupBox4.Location = new System.Drawing.Point(1062, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(464, 485);
            this.groupBox4.TabIndex = 5;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "短路电流计算";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.btnCF);
            this.panel1.Controls.Add(this.label61);
            this.panel1.Controls.Add(this.btnAddHV);
            this.panel1.Controls.Add(this.cmbLineType);
            this.panel1.Controls.Add(this.pnlReactorTemplate);
            this.panel1.Controls.Add(this.pnlHVTemplate);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 140);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(458, 342);
            this.panel1.TabIndex = 1;
            // 
            // btnCF
            // 
            this.btnCF.AutoSize = true;
            this.btnCF.Location = new System.Drawing.Point(378, 4);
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
            this.label61.Size = new System.Drawing.Size(151, 17);
            this.label61.TabIndex = 16;
            this.label61.Text = "高压线路(截至开关安装处):";
            // 
            // btnAddHV
            // 
            this.btnAddHV.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnAddHV.Location = new System.Drawing.Point(378, 42);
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
            this.cmbLineType.Location = new System.Drawing.Point(5, 43);
            this.cmbLineType.Name = "cmbLineType";
            this.cmbLineType.Size = new System.Drawing.Size(200, 25);
            this.cmbLineType.TabIndex = 0;
            // 
            // pnlReactorTemplate
            // 
            this.pnlReactorTemplate.Controls.Add(this.label30);
            this.pnlReactorTemplate.Controls.Add(this.btnDelReactor);
            this.pnlReactorTemplate.Location = new System.Drawing.Point(5, 79);
            this.pnlReactorTemplate.Name = "pnlReactorTemplate";
            this.pnlReactorTemplate.Size = new System.Drawing.Size(410, 34);
            this.pnlReactorTemplate.TabIndex = 3;
            this.pnlReactorTemplate.Tag = "";
            this.pnlReactorTemplate.Visible = false;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(0, 7);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(68, 17);
            this.label30.TabIndex = 0;
            this.label30.Text = "限流电抗器";
            // 
            // btnDelReactor
            // 
            this.btnDelReactor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnDelReactor.Location = new System.Drawing.Point(373, 0);
            this.btnDelReactor.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnDelReactor.Name = "btnDelReactor";
            this.btnDelReactor.Size = new System.Drawing.Size(34, 34);
            this.btnDelReactor.TabIndex = 0;
            this.btnDelReactor.Text = "-";
            this.btnDelReactor.UseVisualStyleBackColor = true;
            this.btnDelReactor.Click += new System.EventHandler(this.btnDelReactor_Click);
            // 
            // pnlHVTemplate
            // 
            this.pnlHVTemplate.BackColor = System.Drawing.SystemColors.Control;
            this.pnlHVTemplate.Controls.Add(this.lblHVKM);
            this.pnlHVTemplate.Controls.Add(this.txtHVLineLen);
            this.pnlHVTemplate.Controls.Add(this.chkHVLineParallel);
            this.pnlHVTemplate.Controls.Add(this.btnHVDelLine);
            this.pnlHVTemplate.Controls.Add(this.cmbHVLine);
            this.pnlHVTemplate.Location = new System.Drawing.Point(5, 118);
            this.pnlHVTemplate.Name = "pnlHVTemplate";
            this.pnlHVTemplate.Size = new System.Drawing.Size(410, 40);
            this.pnlHVTemplate.TabIndex = 4;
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
            this.chkHVLineParallel.CheckedChanged += new System.EventHandler(this.chkHVLineParallel_CheckedChanged);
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
            // panel2
            // 
            this.panel2.Controls.Add(this.txtIch);
            this.panel2.Controls.Add(this.label33);
            this.panel2.Controls.Add(this.label17);
            this.panel2.Controls.Add(this.txtI3max);
            this.panel2.Controls.Add(this.txtIch2);
            this.panel2.Controls.Add(this.label29);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 19);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(458, 121);
            this.panel2.TabIndex = 0;
            // 
            // txtIch
            // 
            this.txtIch.Location = new System.Drawing.Point(353, 40);
            this.txtIch.Name = "txtIch";
            this.txtIch.ReadOnly = true;
            this.txtIch.Size = new System.Drawing.Size(100, 23);
            this.txtIch.TabIndex = 248;
            this.txtIch.TabStop = false;
            this.txtIch.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(3, 12);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(208, 17);
            this.label33.TabIndex = 241;
            this.label33.Text = "开关安装处最大运行三相短路电流/kA";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(3, 49);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(160, 17);
            this.label17.TabIndex = 247;
            this.label17.Text = "开关安装处短路冲击电流/kA";
            // 
            // txtI3max
            // 
            this.txtI3max.Location = new System.Drawing.Point(353, 3);
            this.txtI3max.Name = "txtI3max";
            this.txtI3max.ReadOnly = true;
            this.txtI3max.Size = new System.Drawing.Size(100, 23);
            this.txtI3max.TabIndex = 242;
            this.txtI3max.TabStop = false;
            this.txtI3max.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtIch2
            // 
            this.txtIch2.Location = new System.Drawing.Point(353, 77);
            this.txtIch2.Name = "txtIch2";
            this.txtIch2.ReadOnly = true;
            this.txtIch2.Size = new System.Drawing.Size(100, 23);
            this.txtIch2.TabIndex = 246;
            this.txtIch2.TabStop = false;
            this.txtIch2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(3, 86);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(232, 17);
            this.label29.TabIndex = 245;
            this.label29.Text = "开关安装处短路冲击全电流最大有效值/kA";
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
            this.dvCar,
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
            this.dataGridView.Size = new System.Drawing.Size(1540, 331);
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
            // dvCar
            // 
            this.dvCar.DataPropertyName = "开关系列";
            this.dvCar.HeaderText = "开关系列";
            this.dvCar.MinimumWidth = 20;
            this.dvCar.Name = "dvCar";
            this.dvCar.ReadOnly = true;
            this.dvCar.Width = 81;
            // 
            // dvType
            // 
            this.dvType.DataPropertyName = "开关型号";
            this.dvType.HeaderText = "开关型号";
            this.dvType.MinimumWidth = 20;
            this.dvType.Name = "dvType";
            this.dvType.ReadOnly = true;
            this.dvType.Width = 81;
            // 
            // cmbType
            // 
            this.cmbType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cmbType.Location = new System.Drawing.Point(779, 6);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(255, 25);
            this.cmbType.TabIndex = 3;
            this.cmbType.SelectedIndexChanged += new System.EventHandler(this.cmbType_SelectedIndexChanged);
            this.cmbType.Leave += new System.EventHandler(this.cmbType_Leave);
            // 
            // cmbCategory
            // 
            this.cmbCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCategory.FormattingEnabled = true;
            this.cmbCategory.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cmbCategory.Location = new System.Drawing.Point(409, 6);
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Size = new System.Drawing.Size(268, 25);
            this.cmbCategory.TabIndex = 1;
            this.cmbCategory.SelectedIndexChanged += new System.EventHandler(this.cmbCategory_SelectedIndexChanged);
            this.cmbCategory.Leave += new System.EventHandler(this.cmbCategory_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(723, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 17);
            this.label3.TabIndex = 4;
            this.label3.Text = "型号:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(353, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "系列:";
            // 
            // txtNo
            // 
            this.txtNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtNo.Location = new System.Drawing.Point(74, 6);
            this.txtNo.Name = "txtNo";
            this.txtNo.Size = new System.Drawing.Size(266, 23);
            this.txtNo.TabIndex = 0;
            this.txtNo.TextChanged += new System.EventHandler(this.txtNo_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "编号:";
            // 
            // panelContent
            // 
            this.panelContent.Controls.Add(this.cbRwd);
            this.panelContent.Controls.Add(this.groupBox5);
            this.panelContent.Controls.Add(this.groupBox1);
            this.panelContent.Controls.Add(this.groupBox3);
            this.panelContent.Location = new System.Drawing.Point(12, 43);
            this.panelContent.Name = "panelContent";
            this.panelContent.Size = new System.Drawing.Size(1044, 415);
            this.panelContent.TabIndex = 4;
            // 
            // cbRwd
            // 
            this.cbRwd.AutoSize = true;
            this.cbRwd.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbRwd.Location = new System.Drawing.Point(9, 253);
            this.cbRwd.Name = "cbRwd";
            this.cbRwd.Size = new System.Drawing.Size(87, 21);
            this.cbRwd.TabIndex = 2;
            this.cbRwd.Text = "校验热稳定";
            this.cbRwd.UseVisualStyleBackColor = true;
            this.cbRwd.CheckedChanged += new System.EventHandler(this.cbDlrl_CheckedChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label12);
            this.groupBox5.Controls.Add(this.txtAzcdlyxz);
            this.groupBox5.Controls.Add(this.txtResult4);
            this.groupBox5.Controls.Add(this.label11);
            this.groupBox5.Controls.Add(this.label4);
            this.groupBox5.Controls.Add(this.txtAyxzyx);
            this.groupBox5.Controls.Add(this.cbAyxzyx);
            this.groupBox5.Controls.Add(this.txtJxtgdl);
            this.groupBox5.Controls.Add(this.label14);
            this.groupBox5.Controls.Add(this.cbJxtgdl);
            this.groupBox5.Controls.Add(this.txtAzcdlcjdl);
            this.groupBox5.Controls.Add(this.txtResult3);
            this.groupBox5.Controls.Add(this.label15);
            this.groupBox5.Location = new System.Drawing.Point(0, 146);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(1044, 101);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(68, 17);
            this.label12.TabIndex = 167;
            this.label12.Text = "校验动稳定";
            // 
            // txtAzcdlyxz
            // 
            this.txtAzcdlyxz.Enabled = false;
            this.txtAzcdlyxz.Location = new System.Drawing.Point(565, 62);
            this.txtAzcdlyxz.Name = "txtAzcdlyxz";
            this.txtAzcdlyxz.ReadOnly = true;
            this.txtAzcdlyxz.Size = new System.Drawing.Size(100, 23);
            this.txtAzcdlyxz.TabIndex = 159;
            this.txtAzcdlyxz.TabStop = false;
            this.txtAzcdlyxz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtResult4
            // 
            this.txtResult4.Enabled = false;
            this.txtResult4.Location = new System.Drawing.Point(922, 62);
            this.txtResult4.Name = "txtResult4";
            this.txtResult4.ReadOnly = true;
            this.txtResult4.Size = new System.Drawing.Size(100, 23);
            this.txtResult4.TabIndex = 161;
            this.txtResult4.TabStop = false;
            this.txtResult4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Enabled = false;
            this.label11.Location = new System.Drawing.Point(711, 65);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(56, 17);
            this.label11.TabIndex = 160;
            this.label11.Text = "校验结果";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Enabled = false;
            this.label4.Location = new System.Drawing.Point(341, 65);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(148, 17);
            this.label4.TabIndex = 158;
            this.label4.Text = "安装处短路冲击有效值/kA";
            // 
            // txtAyxzyx
            // 
            this.txtAyxzyx.Enabled = false;
            this.txtAyxzyx.Location = new System.Drawing.Point(228, 62);
            this.txtAyxzyx.Name = "txtAyxzyx";
            this.txtAyxzyx.ReadOnly = true;
            this.txtAyxzyx.Size = new System.Drawing.Size(100, 23);
            this.txtAyxzyx.TabIndex = 157;
            this.txtAyxzyx.TabStop = false;
            this.txtAyxzyx.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbAyxzyx
            // 
            this.cbAyxzyx.AutoSize = true;
            this.cbAyxzyx.Location = new System.Drawing.Point(9, 64);
            this.cbAyxzyx.Name = "cbAyxzyx";
            this.cbAyxzyx.Size = new System.Drawing.Size(147, 21);
            this.cbAyxzyx.TabIndex = 1;
            this.cbAyxzyx.Text = "按有效值 额定允许/kA";
            this.cbAyxzyx.UseVisualStyleBackColor = true;
            this.cbAyxzyx.CheckedChanged += new System.EventHandler(this.cbDlrl_CheckedChanged);
            // 
            // txtJxtgdl
            // 
            this.txtJxtgdl.Enabled = false;
            this.txtJxtgdl.Location = new System.Drawing.Point(228, 25);
            this.txtJxtgdl.Name = "txtJxtgdl";
            this.txtJxtgdl.ReadOnly = true;
            this.txtJxtgdl.Size = new System.Drawing.Size(100, 23);
            this.txtJxtgdl.TabIndex = 15;
            this.txtJxtgdl.TabStop = false;
            this.txtJxtgdl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Enabled = false;
            this.label14.Location = new System.Drawing.Point(341, 28);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(136, 17);
            this.label14.TabIndex = 16;
            this.label14.Text = "安装处短路冲击电流/kA";
            // 
            // cbJxtgdl
            // 
            this.cbJxtgdl.AutoSize = true;
            this.cbJxtgdl.Checked = true;
            this.cbJxtgdl.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbJxtgdl.Location = new System.Drawing.Point(9, 27);
            this.cbJxtgdl.Name = "cbJxtgdl";
            this.cbJxtgdl.Size = new System.Drawing.Size(143, 21);
            this.cbJxtgdl.TabIndex = 0;
            this.cbJxtgdl.Text = "额定极限电流峰值/kA";
            this.cbJxtgdl.UseVisualStyleBackColor = true;
            this.cbJxtgdl.CheckedChanged += new System.EventHandler(this.cbDlrl_CheckedChanged);
            // 
            // txtAzcdlcjdl
            // 
            this.txtAzcdlcjdl.Enabled = false;
            this.txtAzcdlcjdl.Location = new System.Drawing.Point(565, 25);
            this.txtAzcdlcjdl.Name = "txtAzcdlcjdl";
            this.txtAzcdlcjdl.ReadOnly = true;
            this.txtAzcdlcjdl.Size = new System.Drawing.Size(100, 23);
            this.txtAzcdlcjdl.TabIndex = 17;
            this.txtAzcdlcjdl.TabStop = false;
            this.txtAzcdlcjdl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtResult3
            // 
            this.txtResult3.Enabled = false;
            this.txtResult3.Location = new System.Drawing.Point(922, 25);
            this.txtResult3.Name = "txtResult3";
            this.txtResult3.ReadOnly = true;
            this.txtResult3.Size = new System.Drawing.Size(100, 23);
            this.txtResult3.TabIndex = 154;
            this.txtResult3.TabStop = false;
            this.txtResult3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Enabled = false;
            this.label15.Location = new System.Drawing.Point(711, 28);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(56, 17);
            this.label15.TabIndex = 153;
            this.label15.Text = "校验结果";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtGydlrl);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.cbZjbj);
            this.groupBox1.Controls.Add(this.txtResult2);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.txtAzcdl);
            this.groupBox1.Controls.Add(this.txtFddl);
            this.groupBox1.Controls.Add(this.cbFddl);
            this.groupBox1.Controls.Add(this.txtEdrl);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.txtAzcrl);
            this.groupBox1.Controls.Add(this.txtResult1);
            this.groupBox1.Controls.Add(this.label28);
            this.groupBox1.Controls.Add(this.cbDlrl);
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1044, 140);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(80, 17);
            this.label6.TabIndex = 166;
            this.label6.Text = "校验断流容量";
            // 
            // txtGydlrl
            // 
            this.txtGydlrl.Enabled = false;
            this.txtGydlrl.Location = new System.Drawing.Point(922, 61);
            this.txtGydlrl.Name = "txtGydlrl";
            this.txtGydlrl.ReadOnly = true;
            this.txtGydlrl.Size = new System.Drawing.Size(100, 23);
            this.txtGydlrl.TabIndex = 165;
            this.txtGydlrl.TabStop = false;
            this.txtGydlrl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Enabled = false;
            this.label7.Location = new System.Drawing.Point(711, 64);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(137, 17);
            this.label7.TabIndex = 164;
            this.label7.Text = "高压最大系统容量/MVA";
            // 
            // cbZjbj
            // 
            this.cbZjbj.AutoSize = true;
            this.cbZjbj.Enabled = false;
            this.cbZjbj.Location = new System.Drawing.Point(344, 63);
            this.cbZjbj.Name = "cbZjbj";
            this.cbZjbj.Size = new System.Drawing.Size(183, 21);
            this.cbZjbj.TabIndex = 1;
            this.cbZjbj.Text = "直接与最大系统短路容量比较";
            this.cbZjbj.UseVisualStyleBackColor = true;
            this.cbZjbj.CheckedChanged += new System.EventHandler(this.cbDlrl_CheckedChanged);
            // 
            // txtResult2
            // 
            this.txtResult2.Enabled = false;
            this.txtResult2.Location = new System.Drawing.Point(922, 98);
            this.txtResult2.Name = "txtResult2";
            this.txtResult2.ReadOnly = true;
            this.txtResult2.Size = new System.Drawing.Size(100, 23);
            this.txtResult2.TabIndex = 161;
            this.txtResult2.TabStop = false;
            this.txtResult2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Enabled = false;
            this.label10.Location = new System.Drawing.Point(711, 101);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(56, 17);
            this.label10.TabIndex = 160;
            this.label10.Text = "校验结果";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Enabled = false;
            this.label9.Location = new System.Drawing.Point(341, 101);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(112, 17);
            this.label9.TabIndex = 158;
            this.label9.Text = "安装处短路电流/kA";
            // 
            // txtAzcdl
            // 
            this.txtAzcdl.Enabled = false;
            this.txtAzcdl.Location = new System.Drawing.Point(565, 98);
            this.txtAzcdl.Name = "txtAzcdl";
            this.txtAzcdl.ReadOnly = true;
            this.txtAzcdl.Size = new System.Drawing.Size(100, 23);
            this.txtAzcdl.TabIndex = 159;
            this.txtAzcdl.TabStop = false;
            this.txtAzcdl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtFddl
            // 
            this.txtFddl.Enabled = false;
            this.txtFddl.Location = new System.Drawing.Point(228, 98);
            this.txtFddl.Name = "txtFddl";
            this.txtFddl.ReadOnly = true;
            this.txtFddl.Size = new System.Drawing.Size(100, 23);
            this.txtFddl.TabIndex = 157;
            this.txtFddl.TabStop = false;
            this.txtFddl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbFddl
            // 
            this.cbFddl.AutoSize = true;
            this.cbFddl.Checked = true;
            this.cbFddl.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbFddl.Location = new System.Drawing.Point(9, 101);
            this.cbFddl.Name = "cbFddl";
            this.cbFddl.Size = new System.Drawing.Size(135, 21);
            this.cbFddl.TabIndex = 2;
            this.cbFddl.Text = "按分断电流 额定/kA";
            this.cbFddl.UseVisualStyleBackColor = true;
            this.cbFddl.CheckedChanged += new System.EventHandler(this.cbDlrl_CheckedChanged);
            // 
            // txtEdrl
            // 
            this.txtEdrl.Enabled = false;
            this.txtEdrl.Location = new System.Drawing.Point(228, 24);
            this.txtEdrl.Name = "txtEdrl";
            this.txtEdrl.ReadOnly = true;
            this.txtEdrl.Size = new System.Drawing.Size(100, 23);
            this.txtEdrl.TabIndex = 15;
            this.txtEdrl.TabStop = false;
            this.txtEdrl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Enabled = false;
            this.label8.Location = new System.Drawing.Point(341, 27);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(125, 17);
            this.label8.TabIndex = 16;
            this.label8.Text = "安装处短路容量/MVA";
            // 
            // txtAzcrl
            // 
            this.txtAzcrl.Enabled = false;
            this.txtAzcrl.Location = new System.Drawing.Point(565, 24);
            this.txtAzcrl.Name = "txtAzcrl";
            this.txtAzcrl.ReadOnly = true;
            this.txtAzcrl.Size = new System.Drawing.Size(100, 23);
            this.txtAzcrl.TabIndex = 17;
            this.txtAzcrl.TabStop = false;
            this.txtAzcrl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtResult1
            // 
            this.txtResult1.Enabled = false;
            this.txtResult1.Location = new System.Drawing.Point(922, 24);
            this.txtResult1.Name = "txtResult1";
            this.txtResult1.ReadOnly = true;
            this.txtResult1.Size = new System.Drawing.Size(100, 23);
            this.txtResult1.TabIndex = 154;
            this.txtResult1.TabStop = false;
            this.txtResult1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Enabled = false;
            this.label28.Location = new System.Drawing.Point(711, 27);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(56, 17);
            this.label28.TabIndex = 153;
            this.label28.Text = "校验结果";
            // 
            // cbDlrl
            // 
            this.cbDlrl.AutoSize = true;
            this.cbDlrl.Location = new System.Drawing.Point(9, 27);
            this.cbDlrl.Name = "cbDlrl";
            this.cbDlrl.Size = new System.Drawing.Size(148, 21);
            this.cbDlrl.TabIndex = 0;
            this.cbDlrl.Text = "按断流容量 额定/MVA";
            this.cbDlrl.UseVisualStyleBackColor = true;
            this.cbDlrl.CheckedChanged += new System.EventHandler(this.cbDlrl_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtJxzysj);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.label24);
            this.groupBox3.Controls.Add(this.txtAzcdldl);
            this.groupBox3.Controls.Add(this.txtDldljxsj);
            this.groupBox3.Controls.Add(this.label23);
            this.groupBox3.Controls.Add(this.cmbDlqdlsj);
            this.groupBox3.Controls.Add(this.label22);
            this.groupBox3.Controls.Add(this.label21);
            this.groupBox3.Controls.Add(this.txtJdbhsj);
            this.groupBox3.Controls.Add(this.txtResult5);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.txtEdrwdsj);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.txtEdrwddl);
            this.groupBox3.Controls.Add(this.txtDldlsjsj);
            this.groupBox3.Controls.Add(this.label20);
            this.groupBox3.Enabled = false;
            this.groupBox3.Location = new System.Drawing.Point(0, 273);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(1044, 142);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            // 
            // txtJxzysj
            // 
            this.txtJxzysj.Location = new System.Drawing.Point(228, 98);
            this.txtJxzysj.Name = "txtJxzysj";
            this.txtJxzysj.ReadOnly = true;
            this.txtJxzysj.Size = new System.Drawing.Size(100, 23);
            this.txtJxzysj.TabIndex = 171;
            this.txtJxzysj.TabStop = false;
            this.txtJxzysj.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 101);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(136, 17);
            this.label5.TabIndex = 170;
            this.label5.Text = "按假想作用时间计算/kA";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(341, 64);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(112, 17);
            this.label24.TabIndex = 168;
            this.label24.Text = "安装处短路电流/kA";
            // 
            // txtAzcdldl
            // 
            this.txtAzcdldl.Location = new System.Drawing.Point(565, 61);
            this.txtAzcdldl.Name = "txtAzcdldl";
            this.txtAzcdldl.ReadOnly = true;
            this.txtAzcdldl.Size = new System.Drawing.Size(100, 23);
            this.txtAzcdldl.TabIndex = 169;
            this.txtAzcdldl.TabStop = false;
            this.txtAzcdldl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtDldljxsj
            // 
            this.txtDldljxsj.Location = new System.Drawing.Point(228, 61);
            this.txtDldljxsj.Name = "txtDldljxsj";
            this.txtDldljxsj.ReadOnly = true;
            this.txtDldljxsj.Size = new System.Drawing.Size(100, 23);
            this.txtDldljxsj.TabIndex = 167;
            this.txtDldljxsj.TabStop = false;
            this.txtDldljxsj.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(6, 64);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(139, 17);
            this.label23.TabIndex = 166;
            this.label23.Text = "短路电流假想作用时间/s";
            // 
            // cmbDlqdlsj
            // 
            this.cmbDlqdlsj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDlqdlsj.FormattingEnabled = true;
            this.cmbDlqdlsj.Items.AddRange(new object[] {
            "快速动作0.1s",
            "中速动作0.15s",
            "低速动作0.2s"});
            this.cmbDlqdlsj.Location = new System.Drawing.Point(565, 24);
            this.cmbDlqdlsj.Name = "cmbDlqdlsj";
            this.cmbDlqdlsj.Size = new System.Drawing.Size(100, 25);
            this.cmbDlqdlsj.TabIndex = 2;
            this.cmbDlqdlsj.SelectedIndexChanged += new System.EventHandler(this.Main_ValueChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(341, 27);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(103, 17);
            this.label22.TabIndex = 164;
            this.label22.Text = "断路器断路时间/s";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(6, 27);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(115, 17);
            this.label21.TabIndex = 0;
            this.label21.Text = "继电保护动作时间/s";
            // 
            // txtJdbhsj
            // 
            this.txtJdbhsj.Location = new System.Drawing.Point(228, 24);
            this.txtJdbhsj.Name = "txtJdbhsj";
            this.txtJdbhsj.Size = new System.Drawing.Size(100, 23);
            this.txtJdbhsj.TabIndex = 1;
            this.txtJdbhsj.Text = "0";
            this.txtJdbhsj.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtJdbhsj.TextChanged += new System.EventHandler(this.Main_ValueChanged);
            // 
            // txtResult5
            // 
            this.txtResult5.Location = new System.Drawing.Point(922, 98);
            this.txtResult5.Name = "txtResult5";
            this.txtResult5.ReadOnly = true;
            this.txtResult5.Size = new System.Drawing.Size(100, 23);
            this.txtResult5.TabIndex = 161;
            this.txtResult5.TabStop = false;
            this.txtResult5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(711, 101);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(56, 17);
            this.label16.TabIndex = 160;
            this.label16.Text = "校验结果";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(711, 64);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(127, 17);
            this.label18.TabIndex = 14;
            this.label18.Text = "额定热稳定允许时间/s";
            // 
            // txtEdrwdsj
            // 
            this.txtEdrwdsj.Location = new System.Drawing.Point(922, 61);
            this.txtEdrwdsj.Name = "txtEdrwdsj";
            this.txtEdrwdsj.ReadOnly = true;
            this.txtEdrwdsj.Size = new System.Drawing.Size(100, 23);
            this.txtEdrwdsj.TabIndex = 15;
            this.txtEdrwdsj.TabStop = false;
            this.txtEdrwdsj.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(341, 101);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(112, 17);
            this.label19.TabIndex = 16;
            this.label19.Text = "额定热稳定电流/kA";
            // 
            // txtEdrwddl
            // 
            this.txtEdrwddl.Location = new System.Drawing.Point(565, 98);
            this.txtEdrwddl.Name = "txtEdrwddl";
            this.txtEdrwddl.ReadOnly = true;
            this.txtEdrwddl.Size = new System.Drawing.Size(100, 23);
            this.txtEdrwddl.TabIndex = 17;
            this.txtEdrwddl.TabStop = false;
            this.txtEdrwddl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtDldlsjsj
            // 
            this.txtDldlsjsj.Location = new System.Drawing.Point(922, 24);
            this.txtDldlsjsj.Name = "txtDldlsjsj";
            this.txtDldlsjsj.ReadOnly = true;
            this.txtDldlsjsj.Size = new System.Drawing.Size(100, 23);
            this.txtDldlsjsj.TabIndex = 154;
            this.txtDldlsjsj.TabStop = false;
            this.txtDldlsjsj.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(711, 27);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(139, 17);
            this.label20.TabIndex = 153;
            this.label20.Text = "短路电流实际作用时间/s";
            // 
            // btnUpdate
            // 
            this.btnUpdate.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnUpdate.Location = new System.Drawing.Point(297, 5);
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
            this.btnClear.Location = new System.Drawing.Point(743, 2);
            this.btnClear.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(100, 34);
            this.btnClear.TabIndex = 7;
            this.btnClear.Text = "清空(&Q)";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnQuit
            // 
            this.btnQuit.AutoSize = true;
            this.btnQuit.Location = new System.Drawing.Point(921, 2);
            this.btnQuit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Size = new System.Drawing.Size(100, 34);
            this.btnQuit.TabIndex = 8;
            this.btnQuit.Text = "退出(&X)";
            this.btnQuit.UseVisualStyleBackColor = true;
            this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
            // 
            // btnCreate
            // 
            this.btnCreate.AutoSize = true;
            this.btnCreate.Location = new System.Drawing.Point(565, 3);
            this.btnCreate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new System.Drawing.Size(100, 34);
            this.btnCreate.TabIndex = 6;
            this.btnCreate.Text = "说明书(&R)";
            this.btnCreate.UseVisualStyleBackColor = true;
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // btnDel
            // 
            this.btnDel.AutoSize = true;
            this.btnDel.Location = new System.Drawing.Point(373, 2);
            this.btnDel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(100, 34);
            this.btnDel.TabIndex = 5;
            this.btnDel.Text = "删除(&D)";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.AutoSize = true;
            this.btnEdit.Location = new System.Drawing.Point(191, 2);
            this.btnEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(100, 34);
            this.btnEdit.TabIndex = 4;
            this.btnEdit.Text = "修改(&E)";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.AutoSize = true;
            this.btnAdd.Location = new System.Drawing.Point(9, 3);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(100, 34);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.Text = "添加(&A)";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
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
            // errorProvider5
            // 
            this.errorProvider5.ContainerControl = this;
            // 
            // errorProvider6
            // 
            this.errorProvider6.ContainerControl = this;
            // 
            // panel3
            // 
            this.panel3.AutoScroll = true;
            this.panel3.Controls.Add(this.pnlBtn);
            this.panel3.Controls.Add(this.btnAddKG);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.panelContent);
            this.panel3.Controls.Add(this.groupBox4);
            this.panel3.Controls.Add(this.txtNo);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.cmbType);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.cmbCategory);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.panel3.Location = new System.Drawing.Point(0, 334);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1540, 440);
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
            this.pnlBtn.Location = new System.Drawing.Point(12, 459);
            this.pnlBtn.Name = "pnlBtn";
            this.pnlBtn.Size = new System.Drawing.Size(1038, 41);
            this.pnlBtn.TabIndex = 6;
            // 
            // btnAddKG
            // 
            this.btnAddKG.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnAddKG.Location = new System.Drawing.Point(683, 4);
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
            this.splitter1.Location = new System.Drawing.Point(0, 331);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(1540, 3);
            this.splitter1.TabIndex = 476;
            this.splitter1.TabStop = false;
            // 
            // GkdlForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1540, 774);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.lblSelectCode);
            this.Controls.Add(this.dataGridView);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "GkdlForm";
            this.Text = "高压短路校验";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GkdlForm_FormClosing);
            this.Load += new System.EventHandler(this.GkdlForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataSetView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlReactorTemplate.ResumeLayout(false);
            this.pnlReactorTemplate.PerformLayout();
            this.pnlHVTemplate.ResumeLayout(false);
            this.pnlHVTemplate.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.panelContent.ResumeLayout(false);
            this.panelContent.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider6)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pnlBtn.ResumeLayout(false);
            this.pnlBtn.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtNo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbCategory;
        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.DataGridView dataGridView;
        private System.Data.DataSet dataSetView;
        private System.Data.DataTable dataTable;
        private System.Data.DataColumn colNo;
        private System.Data.DataColumn colType;
        private System.Data.DataColumn colPes;
        private System.Data.DataColumn colIc;
        private System.Data.DataColumn colIqd;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Panel panelContent;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnQuit;
        private System.Windows.Forms.Button btnCreate;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.ErrorProvider errorProvider2;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlHVTemplate;
        private System.Windows.Forms.Label lblHVKM;
        private System.Windows.Forms.NumericTextBox txtHVLineLen;
        private System.Windows.Forms.CheckBox chkHVLineParallel;
        private System.Windows.Forms.Button btnHVDelLine;
        private System.Windows.Forms.ComboBox cmbHVLine;
        private System.Windows.Forms.Panel pnlReactorTemplate;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Button btnDelReactor;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Button btnAddHV;
        private System.Windows.Forms.ComboBox cmbLineType;
        private System.Windows.Forms.TextBox txtI3max;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.CheckBox cbRwd;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox txtJxzysj;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txtAzcdldl;
        private System.Windows.Forms.TextBox txtDldljxsj;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox cmbDlqdlsj;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtJdbhsj;
        private System.Windows.Forms.TextBox txtResult5;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtEdrwdsj;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtEdrwddl;
        private System.Windows.Forms.TextBox txtDldlsjsj;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox txtAzcdlyxz;
        private System.Windows.Forms.TextBox txtResult4;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtAyxzyx;
        private System.Windows.Forms.CheckBox cbAyxzyx;
        private System.Windows.Forms.TextBox txtJxtgdl;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.CheckBox cbJxtgdl;
        private System.Windows.Forms.TextBox txtAzcdlcjdl;
        private System.Windows.Forms.TextBox txtResult3;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtGydlrl;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox cbZjbj;
        private System.Windows.Forms.TextBox txtResult2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtAzcdl;
        private System.Windows.Forms.TextBox txtFddl;
        private System.Windows.Forms.CheckBox cbFddl;
        private System.Windows.Forms.TextBox txtEdrl;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtAzcrl;
        private System.Windows.Forms.TextBox txtResult1;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.CheckBox cbDlrl;
        private System.Windows.Forms.TextBox txtIch;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtIch2;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.DataGridViewTextBoxColumn dvNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dvCar;
        private System.Windows.Forms.DataGridViewTextBoxColumn dvType;
        private System.Windows.Forms.ErrorProvider errorProvider3;
        private System.Windows.Forms.ErrorProvider errorProvider4;
        private System.Windows.Forms.ErrorProvider errorProvider5;
        private System.Windows.Forms.ErrorProvider errorProvider6;
        private System.Windows.Forms.Label lblSelectCode;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Button btnCF;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Button btnAddKG;
        private System.Windows.Forms.Panel pnlBtn;

        private void Form1Load(object sender, System.EventArgs e)
        {

        }
    }
}
