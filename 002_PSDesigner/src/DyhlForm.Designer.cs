namespace PSDesigner
{
    partial class DyhlForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DyhlForm));
            this.dataSetView = new System.Data.DataSet();
            this.dataTable = new System.Data.DataTable();
            this.colNo = new System.Data.DataColumn();
            this.colType = new System.Data.DataColumn();
            this.colPes = new System.Data.DataColumn();
            this.colIc = new System.Data.DataColumn();
            this.colIqd = new System.Data.DataColumn();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtlmax = new System.Windows.Forms.TextBox();
            this.lbllMax = new System.Windows.Forms.Label();
            this.cbodUb = new System.Windows.Forms.ComboBox();
            this.txtNo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblAll = new System.Windows.Forms.Label();
            this.txtAlldUPercent = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtAlldU = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.pnlTemplate = new System.Windows.Forms.Panel();
            this.txtX0 = new System.Windows.Forms.TextBox();
            this.txtR0 = new System.Windows.Forms.TextBox();
            this.txtsinf = new System.Windows.Forms.TextBox();
            this.txtcosf = new System.Windows.Forms.TextBox();
            this.txtdUPercent = new System.Windows.Forms.TextBox();
            this.txtdU = new System.Windows.Forms.TextBox();
            this.txtLineLen = new System.Windows.Forms.TextBox();
            this.txtIc = new System.Windows.Forms.TextBox();
            this.btnAddRow = new System.Windows.Forms.Button();
            this.cmbLV = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.pnlBtn = new System.Windows.Forms.Panel();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnQuit = new System.Windows.Forms.Button();
            this.btnCreate = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.label29 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtWorkU = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.grpMotor = new System.Windows.Forms.GroupBox();
            this.txtkf = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.udKf = new System.Windows.Forms.NumericUpDown();
            this.udcosfq = new System.Windows.Forms.NumericUpDown();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.txtUqPercent = new System.Windows.Forms.TextBox();
            this.txtUq = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.chkMotor = new System.Windows.Forms.CheckBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtIsq = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtRs = new System.Windows.Forms.TextBox();
            this.txtXs = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtR2 = new System.Windows.Forms.TextBox();
            this.txtX2 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtRq = new System.Windows.Forms.TextBox();
            this.txtXq = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.txtRb = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtU2e = new System.Windows.Forms.TextBox();
            this.txtMotorResult = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtsinfq = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtIeq = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtXb = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.cmbCategory = new System.Windows.Forms.ComboBox();
            this.txtTdUbPercent = new System.Windows.Forms.TextBox();
            this.cmbTrans = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.txtTsinf = new System.Windows.Forms.TextBox();
            this.txtAllowU = new System.Windows.Forms.TextBox();
            this.txtTcosf = new System.Windows.Forms.TextBox();
            this.txtResult = new System.Windows.Forms.TextBox();
            this.txtTdUb = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtTIc = new System.Windows.Forms.TextBox();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.lblSelectCode = new System.Windows.Forms.Label();
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.dvNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataSetView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable)).BeginInit();
            this.panel1.SuspendLayout();
            this.pnlTemplate.SuspendLayout();
            this.pnlBtn.SuspendLayout();
            this.grpMotor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udKf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udcosfq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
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
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.txtlmax);
            this.panel1.Controls.Add(this.lbllMax);
            this.panel1.Controls.Add(this.cbodUb);
            this.panel1.Controls.Add(this.txtNo);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.lblAll);
            this.panel1.Controls.Add(this.txtAlldUPercent);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.txtAlldU);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.pnlTemplate);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.pnlBtn);
            this.panel1.Controls.Add(this.label29);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txtWorkU);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label32);
            this.panel1.Controls.Add(this.grpMotor);
            this.panel1.Controls.Add(this.txtTdUbPercent);
            this.panel1.Controls.Add(this.cmbTrans);
            this.panel1.Controls.Add(this.label30);
            this.panel1.Controls.Add(this.label24);
            this.panel1.Controls.Add(this.txtTsinf);
            this.panel1.Controls.Add(this.txtAllowU);
            this.panel1.Controls.Add(this.txtTcosf);
            this.panel1.Controls.Add(this.txtResult);
            this.panel1.Controls.Add(this.txtTdUb);
            this.panel1.Controls.Add(this.label25);
            this.panel1.Controls.Add(this.txtTIc);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.panel1.Location = new System.Drawing.Point(0, 272);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1236, 506);
            this.panel1.TabIndex = 1;
            // 
            // txtlmax
            // 
            this.txtlmax.Location = new System.Drawing.Point(489, 152);
            this.txtlmax.Name = "txtlmax";
            this.txtlmax.ReadOnly = true;
            this.txtlmax.Size = new System.Drawing.Size(100, 31);
            this.txtlmax.TabIndex = 338;
            this.txtlmax.TabStop = false;
            this.txtlmax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbllMax
            // 
            this.lbllMax.AutoSize = true;
            this.lbllMax.Location = new System.Drawing.Point(376, 152);
            this.lbllMax.Name = "lbllMax";
            this.lbllMax.Size = new System.Drawing.Size(153, 24);
            this.lbllMax.TabIndex = 337;
            this.lbllMax.Text = "允许最大长度/km";
            // 
            // cbodUb
            // 
            this.cbodUb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbodUb.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cbodUb.FormattingEnabled = true;
            this.cbodUb.Items.AddRange(new object[] {
            "5%",
            "7%",
            "10%"});
            this.cbodUb.Location = new System.Drawing.Point(747, 6);
            this.cbodUb.Name = "cbodUb";
            this.cbodUb.Size = new System.Drawing.Size(50, 32);
            this.cbodUb.TabIndex = 1;
            this.cbodUb.SelectedIndexChanged += new System.EventHandler(this.cbodUb_SelectedIndexChanged);
            // 
            // txtNo
            // 
            this.txtNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtNo.Location = new System.Drawing.Point(68, 6);
            this.txtNo.Name = "txtNo";
            this.txtNo.Size = new System.Drawing.Size(265, 31);
            this.txtNo.TabIndex = 0;
            this.txtNo.TextChanged += new System.EventHandler(this.txtNo_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 24);
            this.label1.TabIndex = 275;
            this.label1.Text = "编号:";
            // 
            // lblAll
            // 
            this.lblAll.AutoSize = true;
            this.lblAll.Location = new System.Drawing.Point(747, 148);
            this.lblAll.Name = "lblAll";
            this.lblAll.Size = new System.Drawing.Size(46, 24);
            this.lblAll.TabIndex = 277;
            this.lblAll.Text = "合计";
            // 
            // txtAlldUPercent
            // 
            this.txtAlldUPercent.Location = new System.Drawing.Point(909, 145);
            this.txtAlldUPercent.Name = "txtAlldUPercent";
            this.txtAlldUPercent.ReadOnly = true;
            this.txtAlldUPercent.Size = new System.Drawing.Size(100, 31);
            this.txtAlldUPercent.TabIndex = 336;
            this.txtAlldUPercent.TabStop = false;
            this.txtAlldUPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(64, 40);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(270, 24);
            this.label4.TabIndex = 278;
            this.label4.Text = "组成回路的变压器/低压线路编号";
            // 
            // txtAlldU
            // 
            this.txtAlldU.Location = new System.Drawing.Point(803, 145);
            this.txtAlldU.Name = "txtAlldU";
            this.txtAlldU.ReadOnly = true;
            this.txtAlldU.Size = new System.Drawing.Size(100, 31);
            this.txtAlldU.TabIndex = 335;
            this.txtAlldU.TabStop = false;
            this.txtAlldU.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(378, 40);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(103, 24);
            this.label5.TabIndex = 279;
            this.label5.Text = "工作电流/A";
            // 
            // pnlTemplate
            // 
            this.pnlTemplate.AutoScroll = true;
            this.pnlTemplate.BackColor = System.Drawing.SystemColors.Control;
            this.pnlTemplate.Controls.Add(this.txtX0);
            this.pnlTemplate.Controls.Add(this.txtR0);
            this.pnlTemplate.Controls.Add(this.txtsinf);
            this.pnlTemplate.Controls.Add(this.txtcosf);
            this.pnlTemplate.Controls.Add(this.txtdUPercent);
            this.pnlTemplate.Controls.Add(this.txtdU);
            this.pnlTemplate.Controls.Add(this.txtLineLen);
            this.pnlTemplate.Controls.Add(this.txtIc);
            this.pnlTemplate.Controls.Add(this.btnAddRow);
            this.pnlTemplate.Controls.Add(this.cmbLV);
            this.pnlTemplate.Location = new System.Drawing.Point(66, 105);
            this.pnlTemplate.Name = "pnlTemplate";
            this.pnlTemplate.Size = new System.Drawing.Size(1017, 38);
            this.pnlTemplate.TabIndex = 3;
            this.pnlTemplate.Tag = "";
            // 
            // txtX0
            // 
            this.txtX0.BackColor = System.Drawing.Color.White;
            this.txtX0.Location = new System.Drawing.Point(984, 3);
            this.txtX0.Name = "txtX0";
            this.txtX0.ReadOnly = true;
            this.txtX0.Size = new System.Drawing.Size(29, 31);
            this.txtX0.TabIndex = 9;
            this.txtX0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtX0.Visible = false;
            // 
            // txtR0
            // 
            this.txtR0.BackColor = System.Drawing.Color.White;
            this.txtR0.Location = new System.Drawing.Point(949, 3);
            this.txtR0.Name = "txtR0";
            this.txtR0.ReadOnly = true;
            this.txtR0.Size = new System.Drawing.Size(29, 31);
            this.txtR0.TabIndex = 8;
            this.txtR0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtR0.Visible = false;
            // 
            // txtsinf
            // 
            this.txtsinf.Location = new System.Drawing.Point(631, 3);
            this.txtsinf.Name = "txtsinf";
            this.txtsinf.ReadOnly = true;
            this.txtsinf.Size = new System.Drawing.Size(100, 31);
            this.txtsinf.TabIndex = 6;
            this.txtsinf.TabStop = false;
            this.txtsinf.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtcosf
            // 
            this.txtcosf.Location = new System.Drawing.Point(525, 3);
            this.txtcosf.Name = "txtcosf";
            this.txtcosf.ReadOnly = true;
            this.txtcosf.Size = new System.Drawing.Size(100, 31);
            this.txtcosf.TabIndex = 5;
            this.txtcosf.TabStop = false;
            this.txtcosf.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtdUPercent
            // 
            this.txtdUPercent.Location = new System.Drawing.Point(843, 3);
            this.txtdUPercent.Name = "txtdUPercent";
            this.txtdUPercent.ReadOnly = true;
            this.txtdUPercent.Size = new System.Drawing.Size(100, 31);
            this.txtdUPercent.TabIndex = 0;
            this.txtdUPercent.TabStop = false;
            this.txtdUPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtdU
            // 
            this.txtdU.Location = new System.Drawing.Point(737, 3);
            this.txtdU.Name = "txtdU";
            this.txtdU.ReadOnly = true;
            this.txtdU.Size = new System.Drawing.Size(100, 31);
            this.txtdU.TabIndex = 7;
            this.txtdU.TabStop = false;
            this.txtdU.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtLineLen
            // 
            this.txtLineLen.Location = new System.Drawing.Point(419, 3);
            this.txtLineLen.Name = "txtLineLen";
            this.txtLineLen.ReadOnly = true;
            this.txtLineLen.Size = new System.Drawing.Size(100, 31);
            this.txtLineLen.TabIndex = 4;
            this.txtLineLen.TabStop = false;
            this.txtLineLen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtIc
            // 
            this.txtIc.Location = new System.Drawing.Point(313, 3);
            this.txtIc.Name = "txtIc";
            this.txtIc.ReadOnly = true;
            this.txtIc.Size = new System.Drawing.Size(100, 31);
            this.txtIc.TabIndex = 3;
            this.txtIc.TabStop = false;
            this.txtIc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnAddRow
            // 
            this.btnAddRow.Location = new System.Drawing.Point(273, 1);
            this.btnAddRow.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAddRow.Name = "btnAddRow";
            this.btnAddRow.Size = new System.Drawing.Size(34, 34);
            this.btnAddRow.TabIndex = 1;
            this.btnAddRow.Text = "+";
            this.btnAddRow.UseVisualStyleBackColor = true;
            this.btnAddRow.Click += new System.EventHandler(this.btnAddRow_Click);
            // 
            // cmbLV
            // 
            this.cmbLV.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLV.FormattingEnabled = true;
            this.cmbLV.Location = new System.Drawing.Point(2, 3);
            this.cmbLV.Name = "cmbLV";
            this.cmbLV.Size = new System.Drawing.Size(265, 32);
            this.cmbLV.TabIndex = 0;
            this.cmbLV.SelectedIndexChanged += new System.EventHandler(this.cmbLV_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(485, 40);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(81, 24);
            this.label6.TabIndex = 280;
            this.label6.Text = "长度/km";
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
            this.pnlBtn.Location = new System.Drawing.Point(6, 520);
            this.pnlBtn.Name = "pnlBtn";
            this.pnlBtn.Size = new System.Drawing.Size(1089, 36);
            this.pnlBtn.TabIndex = 5;
            this.pnlBtn.Tag = "";
            // 
            // btnUpdate
            // 
            this.btnUpdate.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnUpdate.Location = new System.Drawing.Point(333, 4);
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
            this.btnClear.Location = new System.Drawing.Point(774, 0);
            this.btnClear.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(100, 34);
            this.btnClear.TabIndex = 4;
            this.btnClear.Text = "清空(&Q)";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnQuit
            // 
            this.btnQuit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnQuit.Location = new System.Drawing.Point(963, 0);
            this.btnQuit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Size = new System.Drawing.Size(100, 34);
            this.btnQuit.TabIndex = 5;
            this.btnQuit.Text = "退出(&X)";
            this.btnQuit.UseVisualStyleBackColor = true;
            this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
            // 
            // btnCreate
            // 
            this.btnCreate.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnCreate.Location = new System.Drawing.Point(585, 0);
            this.btnCreate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new System.Drawing.Size(100, 34);
            this.btnCreate.TabIndex = 3;
            this.btnCreate.Text = "说明书(&R)";
            this.btnCreate.UseVisualStyleBackColor = true;
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // btnDel
            // 
            this.btnDel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnDel.Location = new System.Drawing.Point(390, 0);
            this.btnDel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(100, 34);
            this.btnDel.TabIndex = 2;
            this.btnDel.Text = "删除(&D)";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnEdit.Location = new System.Drawing.Point(227, 0);
            this.btnEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(100, 34);
            this.btnEdit.TabIndex = 1;
            this.btnEdit.Text = "修改(&E)";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnAdd.Location = new System.Drawing.Point(10, 0);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(100, 34);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "添加(&A)";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(799, 40);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(102, 24);
            this.label29.TabIndex = 292;
            this.label29.Text = "电压损失/V";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(587, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 24);
            this.label2.TabIndex = 301;
            this.label2.Text = "功率因数";
            // 
            // txtWorkU
            // 
            this.txtWorkU.Location = new System.Drawing.Point(485, 6);
            this.txtWorkU.Name = "txtWorkU";
            this.txtWorkU.ReadOnly = true;
            this.txtWorkU.Size = new System.Drawing.Size(100, 31);
            this.txtWorkU.TabIndex = 331;
            this.txtWorkU.TabStop = false;
            this.txtWorkU.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWorkU.TextChanged += new System.EventHandler(this.txtWorkU_TextChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(693, 41);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 24);
            this.label8.TabIndex = 304;
            this.label8.Text = "对应正弦值";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(375, 9);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(102, 24);
            this.label32.TabIndex = 330;
            this.label32.Text = "工作电压/V";
            // 
            // grpMotor
            // 
            this.grpMotor.Controls.Add(this.txtkf);
            this.grpMotor.Controls.Add(this.label3);
            this.grpMotor.Controls.Add(this.udKf);
            this.grpMotor.Controls.Add(this.udcosfq);
            this.grpMotor.Controls.Add(this.cmbType);
            this.grpMotor.Controls.Add(this.label19);
            this.grpMotor.Controls.Add(this.label15);
            this.grpMotor.Controls.Add(this.label31);
            this.grpMotor.Controls.Add(this.txtUqPercent);
            this.grpMotor.Controls.Add(this.txtUq);
            this.grpMotor.Controls.Add(this.label27);
            this.grpMotor.Controls.Add(this.chkMotor);
            this.grpMotor.Controls.Add(this.label26);
            this.grpMotor.Controls.Add(this.txtIsq);
            this.grpMotor.Controls.Add(this.label10);
            this.grpMotor.Controls.Add(this.txtRs);
            this.grpMotor.Controls.Add(this.txtXs);
            this.grpMotor.Controls.Add(this.label14);
            this.grpMotor.Controls.Add(this.label11);
            this.grpMotor.Controls.Add(this.txtR2);
            this.grpMotor.Controls.Add(this.txtX2);
            this.grpMotor.Controls.Add(this.label21);
            this.grpMotor.Controls.Add(this.label7);
            this.grpMotor.Controls.Add(this.txtRq);
            this.grpMotor.Controls.Add(this.txtXq);
            this.grpMotor.Controls.Add(this.label13);
            this.grpMotor.Controls.Add(this.label28);
            this.grpMotor.Controls.Add(this.label16);
            this.grpMotor.Controls.Add(this.txtRb);
            this.grpMotor.Controls.Add(this.label17);
            this.grpMotor.Controls.Add(this.label23);
            this.grpMotor.Controls.Add(this.label9);
            this.grpMotor.Controls.Add(this.txtU2e);
            this.grpMotor.Controls.Add(this.txtMotorResult);
            this.grpMotor.Controls.Add(this.label20);
            this.grpMotor.Controls.Add(this.txtsinfq);
            this.grpMotor.Controls.Add(this.label12);
            this.grpMotor.Controls.Add(this.txtIeq);
            this.grpMotor.Controls.Add(this.label18);
            this.grpMotor.Controls.Add(this.txtXb);
            this.grpMotor.Controls.Add(this.label22);
            this.grpMotor.Controls.Add(this.cmbCategory);
            this.grpMotor.Location = new System.Drawing.Point(6, 182);
            this.grpMotor.Name = "grpMotor";
            this.grpMotor.Size = new System.Drawing.Size(1089, 337);
            this.grpMotor.TabIndex = 4;
            this.grpMotor.TabStop = false;
            // 
            // txtkf
            // 
            this.txtkf.Enabled = false;
            this.txtkf.Location = new System.Drawing.Point(964, 226);
            this.txtkf.Name = "txtkf";
            this.txtkf.Size = new System.Drawing.Size(100, 31);
            this.txtkf.TabIndex = 5;
            this.txtkf.Text = "75%";
            this.txtkf.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtkf.TextChanged += new System.EventHandler(this.txtkf_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(1032, 192);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 27);
            this.label3.TabIndex = 276;
            this.label3.Text = "%";
            this.label3.Visible = false;
            // 
            // udKf
            // 
            this.udKf.Location = new System.Drawing.Point(964, 189);
            this.udKf.Name = "udKf";
            this.udKf.Size = new System.Drawing.Size(67, 31);
            this.udKf.TabIndex = 4;
            this.udKf.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udKf.Value = new decimal(new int[] {
            75,
            0,
            0,
            0});
            this.udKf.Visible = false;
            this.udKf.ValueChanged += new System.EventHandler(this.Main_ValueChanged);
            this.udKf.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udKf.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // udcosfq
            // 
            this.udcosfq.DecimalPlaces = 2;
            this.udcosfq.Enabled = false;
            this.udcosfq.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.udcosfq.Location = new System.Drawing.Point(585, 82);
            this.udcosfq.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udcosfq.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udcosfq.Name = "udcosfq";
            this.udcosfq.Size = new System.Drawing.Size(100, 31);
            this.udcosfq.TabIndex = 3;
            this.udcosfq.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udcosfq.Value = new decimal(new int[] {
            43,
            0,
            0,
            131072});
            this.udcosfq.ValueChanged += new System.EventHandler(this.Main_ValueChanged);
            this.udcosfq.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udcosfq.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // cmbType
            // 
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.Enabled = false;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cmbType.Location = new System.Drawing.Point(421, 44);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(264, 32);
            this.cmbType.TabIndex = 2;
            this.cmbType.SelectedIndexChanged += new System.EventHandler(this.cmbType_SelectedIndexChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Enabled = false;
            this.label19.Location = new System.Drawing.Point(741, 233);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(82, 24);
            this.label19.TabIndex = 271;
            this.label19.Text = "校验标准";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Enabled = false;
            this.label15.Location = new System.Drawing.Point(6, 307);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(514, 24);
            this.label15.TabIndex = 269;
            this.label15.Text = "注：为方便计算，在误差允许范围内，忽略其它同时运行的负荷";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Enabled = false;
            this.label31.Location = new System.Drawing.Point(741, 270);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(154, 24);
            this.label31.TabIndex = 268;
            this.label31.Text = "启动时端电压占比";
            // 
            // txtUqPercent
            // 
            this.txtUqPercent.Enabled = false;
            this.txtUqPercent.Location = new System.Drawing.Point(964, 263);
            this.txtUqPercent.Name = "txtUqPercent";
            this.txtUqPercent.ReadOnly = true;
            this.txtUqPercent.Size = new System.Drawing.Size(100, 31);
            this.txtUqPercent.TabIndex = 267;
            this.txtUqPercent.TabStop = false;
            this.txtUqPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtUq
            // 
            this.txtUq.Enabled = false;
            this.txtUq.Location = new System.Drawing.Point(585, 267);
            this.txtUq.Name = "txtUq";
            this.txtUq.ReadOnly = true;
            this.txtUq.Size = new System.Drawing.Size(100, 31);
            this.txtUq.TabIndex = 266;
            this.txtUq.TabStop = false;
            this.txtUq.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Enabled = false;
            this.label27.Location = new System.Drawing.Point(369, 270);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(138, 24);
            this.label27.TabIndex = 265;
            this.label27.Text = "启动时端电压/V";
            // 
            // chkMotor
            // 
            this.chkMotor.AutoSize = true;
            this.chkMotor.Location = new System.Drawing.Point(9, 15);
            this.chkMotor.Name = "chkMotor";
            this.chkMotor.Size = new System.Drawing.Size(252, 28);
            this.chkMotor.TabIndex = 0;
            this.chkMotor.Text = "电动机启动时电压损失校验";
            this.chkMotor.UseVisualStyleBackColor = true;
            this.chkMotor.CheckedChanged += new System.EventHandler(this.chkMotor_CheckedChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Enabled = false;
            this.label26.Location = new System.Drawing.Point(741, 159);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(220, 24);
            this.label26.TabIndex = 264;
            this.label26.Text = "变压器二次侧额定电压/kV";
            // 
            // txtIsq
            // 
            this.txtIsq.Enabled = false;
            this.txtIsq.Location = new System.Drawing.Point(227, 266);
            this.txtIsq.Name = "txtIsq";
            this.txtIsq.ReadOnly = true;
            this.txtIsq.Size = new System.Drawing.Size(100, 31);
            this.txtIsq.TabIndex = 263;
            this.txtIsq.TabStop = false;
            this.txtIsq.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Enabled = false;
            this.label10.Location = new System.Drawing.Point(6, 233);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(141, 24);
            this.label10.TabIndex = 262;
            this.label10.Text = "回路每相电阻/Ω";
            // 
            // txtRs
            // 
            this.txtRs.Enabled = false;
            this.txtRs.Location = new System.Drawing.Point(227, 229);
            this.txtRs.Name = "txtRs";
            this.txtRs.ReadOnly = true;
            this.txtRs.Size = new System.Drawing.Size(100, 31);
            this.txtRs.TabIndex = 259;
            this.txtRs.TabStop = false;
            this.txtRs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtXs
            // 
            this.txtXs.Enabled = false;
            this.txtXs.Location = new System.Drawing.Point(585, 230);
            this.txtXs.Name = "txtXs";
            this.txtXs.ReadOnly = true;
            this.txtXs.Size = new System.Drawing.Size(100, 31);
            this.txtXs.TabIndex = 260;
            this.txtXs.TabStop = false;
            this.txtXs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Enabled = false;
            this.label14.Location = new System.Drawing.Point(369, 233);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(141, 24);
            this.label14.TabIndex = 261;
            this.label14.Text = "回路每相电抗/Ω";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Enabled = false;
            this.label11.Location = new System.Drawing.Point(6, 196);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(141, 24);
            this.label11.TabIndex = 258;
            this.label11.Text = "线路每相电阻/Ω";
            // 
            // txtR2
            // 
            this.txtR2.Enabled = false;
            this.txtR2.Location = new System.Drawing.Point(227, 192);
            this.txtR2.Name = "txtR2";
            this.txtR2.ReadOnly = true;
            this.txtR2.Size = new System.Drawing.Size(100, 31);
            this.txtR2.TabIndex = 255;
            this.txtR2.TabStop = false;
            this.txtR2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtX2
            // 
            this.txtX2.Enabled = false;
            this.txtX2.Location = new System.Drawing.Point(585, 193);
            this.txtX2.Name = "txtX2";
            this.txtX2.ReadOnly = true;
            this.txtX2.Size = new System.Drawing.Size(100, 31);
            this.txtX2.TabIndex = 256;
            this.txtX2.TabStop = false;
            this.txtX2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Enabled = false;
            this.label21.Location = new System.Drawing.Point(369, 196);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(141, 24);
            this.label21.TabIndex = 257;
            this.label21.Text = "线路每相电抗/Ω";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Enabled = false;
            this.label7.Location = new System.Drawing.Point(6, 122);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(159, 24);
            this.label7.TabIndex = 254;
            this.label7.Text = "启动时每相电阻/Ω";
            // 
            // txtRq
            // 
            this.txtRq.Enabled = false;
            this.txtRq.Location = new System.Drawing.Point(227, 118);
            this.txtRq.Name = "txtRq";
            this.txtRq.ReadOnly = true;
            this.txtRq.Size = new System.Drawing.Size(100, 31);
            this.txtRq.TabIndex = 251;
            this.txtRq.TabStop = false;
            this.txtRq.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtXq
            // 
            this.txtXq.Enabled = false;
            this.txtXq.Location = new System.Drawing.Point(585, 119);
            this.txtXq.Name = "txtXq";
            this.txtXq.ReadOnly = true;
            this.txtXq.Size = new System.Drawing.Size(100, 31);
            this.txtXq.TabIndex = 252;
            this.txtXq.TabStop = false;
            this.txtXq.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Enabled = false;
            this.label13.Location = new System.Drawing.Point(369, 122);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(159, 24);
            this.label13.TabIndex = 253;
            this.label13.Text = "启动时每相电抗/Ω";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Enabled = false;
            this.label28.Location = new System.Drawing.Point(6, 159);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(159, 24);
            this.label28.TabIndex = 250;
            this.label28.Text = "变压器每相电阻/Ω";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Enabled = false;
            this.label16.Location = new System.Drawing.Point(6, 47);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(46, 24);
            this.label16.TabIndex = 243;
            this.label16.Text = "系列";
            // 
            // txtRb
            // 
            this.txtRb.Enabled = false;
            this.txtRb.Location = new System.Drawing.Point(227, 155);
            this.txtRb.Name = "txtRb";
            this.txtRb.ReadOnly = true;
            this.txtRb.Size = new System.Drawing.Size(100, 31);
            this.txtRb.TabIndex = 9;
            this.txtRb.TabStop = false;
            this.txtRb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Enabled = false;
            this.label17.Location = new System.Drawing.Point(369, 47);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(46, 24);
            this.label17.TabIndex = 245;
            this.label17.Text = "型号";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Enabled = false;
            this.label23.Location = new System.Drawing.Point(741, 85);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(100, 24);
            this.label23.TabIndex = 247;
            this.label23.Text = "对应正弦值";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Enabled = false;
            this.label9.Location = new System.Drawing.Point(741, 303);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(82, 24);
            this.label9.TabIndex = 240;
            this.label9.Text = "校验结果";
            // 
            // txtU2e
            // 
            this.txtU2e.Enabled = false;
            this.txtU2e.Location = new System.Drawing.Point(964, 152);
            this.txtU2e.Name = "txtU2e";
            this.txtU2e.ReadOnly = true;
            this.txtU2e.Size = new System.Drawing.Size(100, 31);
            this.txtU2e.TabIndex = 239;
            this.txtU2e.TabStop = false;
            this.txtU2e.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtMotorResult
            // 
            this.txtMotorResult.Enabled = false;
            this.txtMotorResult.Location = new System.Drawing.Point(964, 300);
            this.txtMotorResult.Name = "txtMotorResult";
            this.txtMotorResult.ReadOnly = true;
            this.txtMotorResult.Size = new System.Drawing.Size(100, 31);
            this.txtMotorResult.TabIndex = 233;
            this.txtMotorResult.TabStop = false;
            this.txtMotorResult.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Enabled = false;
            this.label20.Location = new System.Drawing.Point(6, 270);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(139, 24);
            this.label20.TabIndex = 229;
            this.label20.Text = "实际启动电流/A";
            // 
            // txtsinfq
            // 
            this.txtsinfq.Enabled = false;
            this.txtsinfq.Location = new System.Drawing.Point(964, 78);
            this.txtsinfq.Name = "txtsinfq";
            this.txtsinfq.ReadOnly = true;
            this.txtsinfq.Size = new System.Drawing.Size(100, 31);
            this.txtsinfq.TabIndex = 227;
            this.txtsinfq.TabStop = false;
            this.txtsinfq.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Enabled = false;
            this.label12.Location = new System.Drawing.Point(6, 85);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(139, 24);
            this.label12.TabIndex = 14;
            this.label12.Text = "额定启动电流/A";
            // 
            // txtIeq
            // 
            this.txtIeq.Enabled = false;
            this.txtIeq.Location = new System.Drawing.Point(227, 81);
            this.txtIeq.Name = "txtIeq";
            this.txtIeq.ReadOnly = true;
            this.txtIeq.Size = new System.Drawing.Size(100, 31);
            this.txtIeq.TabIndex = 10;
            this.txtIeq.TabStop = false;
            this.txtIeq.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Enabled = false;
            this.label18.Location = new System.Drawing.Point(369, 85);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(136, 24);
            this.label18.TabIndex = 16;
            this.label18.Text = "启动时功率因数";
            // 
            // txtXb
            // 
            this.txtXb.Enabled = false;
            this.txtXb.Location = new System.Drawing.Point(585, 156);
            this.txtXb.Name = "txtXb";
            this.txtXb.ReadOnly = true;
            this.txtXb.Size = new System.Drawing.Size(100, 31);
            this.txtXb.TabIndex = 12;
            this.txtXb.TabStop = false;
            this.txtXb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Enabled = false;
            this.label22.Location = new System.Drawing.Point(369, 159);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(159, 24);
            this.label22.TabIndex = 21;
            this.label22.Text = "变压器每相电抗/Ω";
            // 
            // cmbCategory
            // 
            this.cmbCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCategory.Enabled = false;
            this.cmbCategory.FormattingEnabled = true;
            this.cmbCategory.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cmbCategory.Location = new System.Drawing.Point(62, 44);
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Size = new System.Drawing.Size(265, 32);
            this.cmbCategory.TabIndex = 1;
            this.cmbCategory.SelectedIndexChanged += new System.EventHandler(this.cmbCategory_SelectedIndexChanged);
            // 
            // txtTdUbPercent
            // 
            this.txtTdUbPercent.Location = new System.Drawing.Point(909, 68);
            this.txtTdUbPercent.Name = "txtTdUbPercent";
            this.txtTdUbPercent.ReadOnly = true;
            this.txtTdUbPercent.Size = new System.Drawing.Size(100, 31);
            this.txtTdUbPercent.TabIndex = 326;
            this.txtTdUbPercent.TabStop = false;
            this.txtTdUbPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cmbTrans
            // 
            this.cmbTrans.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTrans.FormattingEnabled = true;
            this.cmbTrans.Location = new System.Drawing.Point(68, 67);
            this.cmbTrans.Name = "cmbTrans";
            this.cmbTrans.Size = new System.Drawing.Size(265, 32);
            this.cmbTrans.TabIndex = 2;
            this.cmbTrans.SelectedIndexChanged += new System.EventHandler(this.cmbTrans_SelectedIndexChanged);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(909, 40);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(118, 24);
            this.label30.TabIndex = 325;
            this.label30.Text = "电压损失占比";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(587, 9);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(102, 24);
            this.label24.TabIndex = 316;
            this.label24.Text = "允许损失/V";
            // 
            // txtTsinf
            // 
            this.txtTsinf.Location = new System.Drawing.Point(697, 68);
            this.txtTsinf.Name = "txtTsinf";
            this.txtTsinf.ReadOnly = true;
            this.txtTsinf.Size = new System.Drawing.Size(100, 31);
            this.txtTsinf.TabIndex = 323;
            this.txtTsinf.TabStop = false;
            this.txtTsinf.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtAllowU
            // 
            this.txtAllowU.Location = new System.Drawing.Point(697, 6);
            this.txtAllowU.Name = "txtAllowU";
            this.txtAllowU.ReadOnly = true;
            this.txtAllowU.Size = new System.Drawing.Size(50, 31);
            this.txtAllowU.TabIndex = 317;
            this.txtAllowU.TabStop = false;
            this.txtAllowU.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTcosf
            // 
            this.txtTcosf.Location = new System.Drawing.Point(591, 67);
            this.txtTcosf.Name = "txtTcosf";
            this.txtTcosf.ReadOnly = true;
            this.txtTcosf.Size = new System.Drawing.Size(100, 31);
            this.txtTcosf.TabIndex = 322;
            this.txtTcosf.TabStop = false;
            this.txtTcosf.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtResult
            // 
            this.txtResult.Location = new System.Drawing.Point(909, 6);
            this.txtResult.Name = "txtResult";
            this.txtResult.ReadOnly = true;
            this.txtResult.Size = new System.Drawing.Size(100, 31);
            this.txtResult.TabIndex = 318;
            this.txtResult.TabStop = false;
            this.txtResult.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTdUb
            // 
            this.txtTdUb.Location = new System.Drawing.Point(803, 68);
            this.txtTdUb.Name = "txtTdUb";
            this.txtTdUb.ReadOnly = true;
            this.txtTdUb.Size = new System.Drawing.Size(100, 31);
            this.txtTdUb.TabIndex = 321;
            this.txtTdUb.TabStop = false;
            this.txtTdUb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(803, 9);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(82, 24);
            this.label25.TabIndex = 319;
            this.label25.Text = "校验结果";
            // 
            // txtTIc
            // 
            this.txtTIc.Location = new System.Drawing.Point(379, 67);
            this.txtTIc.Name = "txtTIc";
            this.txtTIc.ReadOnly = true;
            this.txtTIc.Size = new System.Drawing.Size(100, 31);
            this.txtTIc.TabIndex = 320;
            this.txtTIc.TabStop = false;
            this.txtTIc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Location = new System.Drawing.Point(0, 269);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(1236, 3);
            this.splitter1.TabIndex = 477;
            this.splitter1.TabStop = false;
            // 
            // lblSelectCode
            // 
            this.lblSelectCode.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.lblSelectCode.Location = new System.Drawing.Point(336, 38);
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
            this.dataGridView.Size = new System.Drawing.Size(1236, 269);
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
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // DyhlForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1236, 778);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.lblSelectCode);
            this.Controls.Add(this.dataGridView);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DyhlForm";
            this.Text = "低压回路";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DyhlForm_FormClosing);
            this.Load += new System.EventHandler(this.DyhlForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataSetView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlTemplate.ResumeLayout(false);
            this.pnlTemplate.PerformLayout();
            this.pnlBtn.ResumeLayout(false);
            this.grpMotor.ResumeLayout(false);
            this.grpMotor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udKf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udcosfq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox txtWorkU;
        private System.Windows.Forms.TextBox txtIsq;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox txtUq;
        private System.Windows.Forms.TextBox txtUqPercent;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtXq;
        private System.Windows.Forms.TextBox txtRq;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtX2;
        private System.Windows.Forms.TextBox txtXs;
        private System.Windows.Forms.TextBox txtRs;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox txtTdUbPercent;
        private System.Windows.Forms.CheckBox chkMotor;
        private System.Windows.Forms.TextBox txtTdUb;
        private System.Windows.Forms.TextBox txtTcosf;
        private System.Windows.Forms.TextBox txtTsinf;
        private System.Windows.Forms.TextBox txtTIc;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txtAllowU;
        private System.Windows.Forms.TextBox txtResult;
        private System.Windows.Forms.ComboBox cmbTrans;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtXb;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtIeq;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtsinfq;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtMotorResult;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtR2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtU2e;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtRb;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.GroupBox grpMotor;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblAll;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DataGridView dataGridView;
        private System.Data.DataSet dataSetView;
        private System.Data.DataTable dataTable;
        private System.Data.DataColumn colNo;
        private System.Data.DataColumn colType;
        private System.Data.DataColumn colPes;
        private System.Data.DataColumn colIc;
        private System.Data.DataColumn colIqd;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Panel pnlBtn;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnQuit;
        private System.Windows.Forms.Button btnCreate;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Panel pnlTemplate;
        private System.Windows.Forms.TextBox txtsinf;
        private System.Windows.Forms.TextBox txtcosf;
        private System.Windows.Forms.TextBox txtdUPercent;
        private System.Windows.Forms.TextBox txtdU;
        private System.Windows.Forms.TextBox txtLineLen;
        private System.Windows.Forms.TextBox txtIc;
        private System.Windows.Forms.Button btnAddRow;
        private System.Windows.Forms.ComboBox cmbLV;
        private System.Windows.Forms.TextBox txtAlldUPercent;
        private System.Windows.Forms.TextBox txtAlldU;
        private System.Windows.Forms.TextBox txtNo;
        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.ComboBox cmbCategory;
        private System.Windows.Forms.NumericUpDown udcosfq;
        private System.Windows.Forms.TextBox txtX0;
        private System.Windows.Forms.TextBox txtR0;
        private System.Windows.Forms.TextBox txtkf;
        private System.Windows.Forms.DataGridViewTextBoxColumn dvNo;
        private System.Windows.Forms.Label lblSelectCode;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.ComboBox cbodUb;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown udKf;
        private System.Windows.Forms.TextBox txtlmax;
        private System.Windows.Forms.Label lbllMax;
    }
}
