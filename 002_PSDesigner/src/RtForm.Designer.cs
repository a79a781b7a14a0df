namespace PSDesigner
{
    partial class RtForm
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProvider2 = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProvider3 = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProvider4 = new System.Windows.Forms.ErrorProvider(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rdoOK = new System.Windows.Forms.RadioButton();
            this.rdoNG = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.cmbByqNo = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cmbByqCategory = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cmbByqType = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txtNo = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.cmbCategory = new System.Windows.Forms.ComboBox();
            this.btnAddKG = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.chkExpend = new System.Windows.Forms.CheckBox();
            this.panelLUU = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbLocation = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbUse = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbCompany = new System.Windows.Forms.ComboBox();
            this.panelContent = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtPes = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtPed = new System.Windows.Forms.ComboBox();
            this.button2 = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.txtIe = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.udcosf = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.udcosfd = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.cmbKx = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtUe = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.udnq = new System.Windows.Forms.NumericUpDown();
            this.udKx = new System.Windows.Forms.NumericUpDown();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label38 = new System.Windows.Forms.Label();
            this.txtIc = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.txtIqd = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.txtIo = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.udKr = new System.Windows.Forms.NumericUpDown();
            this.label33 = new System.Windows.Forms.Label();
            this.txtIz = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtIdz2 = new System.Windows.Forms.NumericTextBox();
            this.chkRTType = new System.Windows.Forms.CheckBox();
            this.label29 = new System.Windows.Forms.Label();
            this.cmbRTCategory = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.cmbRTType = new System.Windows.Forms.ComboBox();
            this.label80 = new System.Windows.Forms.Label();
            this.udKm = new System.Windows.Forms.NumericUpDown();
            this.label20 = new System.Windows.Forms.Label();
            this.txtKm = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtResult = new System.Windows.Forms.TextBoxEx();
            this.chkCheck = new System.Windows.Forms.CheckBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtIf = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtRTResult = new System.Windows.Forms.TextBox();
            this.pnlBtn = new System.Windows.Forms.Panel();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnCreate = new System.Windows.Forms.Button();
            this.btnQuit = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label72 = new System.Windows.Forms.Label();
            this.txtI2min = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txtI3amax = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.btnCF = new System.Windows.Forms.Button();
            this.cmbLineType = new System.Windows.Forms.ComboBox();
            this.btnAddHV = new System.Windows.Forms.Button();
            this.pnlReactorTemplate = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.btnDelReactor = new System.Windows.Forms.Button();
            this.pnlHVTemplate = new System.Windows.Forms.Panel();
            this.cmbHVLine = new System.Windows.Forms.ComboBox();
            this.txtHVLineLen = new System.Windows.Forms.NumericTextBox();
            this.lblHVKM = new System.Windows.Forms.Label();
            this.chkHVLineParallel = new System.Windows.Forms.CheckBox();
            this.btnHVDelLine = new System.Windows.Forms.Button();
            this.pnlLVTemplate = new System.Windows.Forms.Panel();
            this.cmbLVLine = new System.Windows.Forms.ComboBox();
            this.txtLVLineLen = new System.Windows.Forms.NumericTextBox();
            this.lblLVKM = new System.Windows.Forms.Label();
            this.chkLVLineParallel = new System.Windows.Forms.CheckBox();
            this.btnLVDelLine = new System.Windows.Forms.Button();
            this.grpTransform = new System.Windows.Forms.GroupBox();
            this.label24 = new System.Windows.Forms.Label();
            this.pnlLV = new System.Windows.Forms.Panel();
            this.label27 = new System.Windows.Forms.Label();
            this.btnAddLV = new System.Windows.Forms.Button();
            this.dvNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.lblSelectCode = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.udcosf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udcosfd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udnq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udKx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udKr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udKm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider4)).BeginInit();
            this.panel3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panelLUU.SuspendLayout();
            this.panelContent.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.pnlBtn.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlReactorTemplate.SuspendLayout();
            this.pnlHVTemplate.SuspendLayout();
            this.pnlLVTemplate.SuspendLayout();
            this.grpTransform.SuspendLayout();
            this.pnlLV.SuspendLayout();
            this.SuspendLayout();
            // panel3
            this.panel3.Name = "panel3";
            this.panel3.AutoScroll = true;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            // groupBox2
            this.groupBox2.Location = new System.Drawing.Point(6, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(899, 99);
            this.groupBox2.Text = "配电变压器";
            this.panel3.Controls.Add(this.groupBox2);
            // rdoOK
            this.rdoOK.Location = new System.Drawing.Point(10, 27);
            this.rdoOK.Name = "rdoOK";
            this.rdoOK.Text = "已添加校验";
            this.rdoOK.AutoSize = true;
            this.rdoOK.UseVisualStyleBackColor = true;
            this.rdoOK.Checked = true;
            this.rdoOK.TabStop = true;
            this.rdoOK.CheckedChanged += new System.EventHandler(this.rdoOK_CheckedChanged);
            this.groupBox2.Controls.Add(this.rdoOK);
            // rdoNG
            this.rdoNG.Location = new System.Drawing.Point(330, 27);
            this.rdoNG.Name = "rdoNG";
            this.rdoNG.Text = "未添加校验";
            this.rdoNG.AutoSize = true;
            this.rdoNG.UseVisualStyleBackColor = true;
            this.rdoNG.CheckedChanged += new System.EventHandler(this.rdoOK_CheckedChanged);
            this.groupBox2.Controls.Add(this.rdoNG);
            // label1
            this.label1.Location = new System.Drawing.Point(632, 29);
            this.label1.Name = "label1";
            this.label1.Text = "选择已校验变压器或变压器型号";
            this.label1.AutoSize = true;
            this.groupBox2.Controls.Add(this.label1);
            // label16
            this.label16.Location = new System.Drawing.Point(6, 64);
            this.label16.Name = "label16";
            this.label16.Text = "编号:";
            this.label16.AutoSize = true;
            this.groupBox2.Controls.Add(this.label16);
            // cmbByqNo
            this.cmbByqNo.Location = new System.Drawing.Point(62, 61);
            this.cmbByqNo.Name = "cmbByqNo";
            this.cmbByqNo.Size = new System.Drawing.Size(251, 25);
            this.cmbByqNo.FormattingEnabled = true;
            this.cmbByqNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbByqNo.SelectedIndexChanged += new System.EventHandler(this.cmbByqNo_SelectedIndexChanged);
            this.cmbByqNo.SelectionChangeCommitted += new System.EventHandler(this.cmbByqNo_SelectionChangeCommitted);
            this.groupBox2.Controls.Add(this.cmbByqNo);
            // label13
            this.label13.Location = new System.Drawing.Point(326, 64);
            this.label13.Name = "label13";
            this.label13.Text = "系列:";
            this.label13.AutoSize = true;
            this.groupBox2.Controls.Add(this.label13);
            // cmbByqCategory
            this.cmbByqCategory.Location = new System.Drawing.Point(382, 61);
            this.cmbByqCategory.Name = "cmbByqCategory";
            this.cmbByqCategory.Size = new System.Drawing.Size(204, 25);
            this.cmbByqCategory.FormattingEnabled = true;
            this.cmbByqCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbByqCategory.Enabled = false;
            this.cmbByqCategory.SelectedIndexChanged += new System.EventHandler(this.cmbByqCategory_SelectedIndexChanged);
            this.groupBox2.Controls.Add(this.cmbByqCategory);
            // label11
            this.label11.Location = new System.Drawing.Point(632, 64);
            this.label11.Name = "label11";
            this.label11.Text = "型号:";
            this.label11.AutoSize = true;
            this.groupBox2.Controls.Add(this.label11);
            // cmbByqType
            this.cmbByqType.Location = new System.Drawing.Point(688, 61);
            this.cmbByqType.Name = "cmbByqType";
            this.cmbByqType.Size = new System.Drawing.Size(185, 25);
            this.cmbByqType.FormattingEnabled = true;
            this.cmbByqType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbByqType.Enabled = false;
            this.cmbByqType.SelectedIndexChanged += new System.EventHandler(this.cmbByqType_SelectedIndexChanged);
            this.groupBox2.Controls.Add(this.cmbByqType);
            // label32
            this.label32.Location = new System.Drawing.Point(12, 113);
            this.label32.Name = "label32";
            this.label32.Text = "编号:";
            this.label32.AutoSize = true;
            this.panel3.Controls.Add(this.label32);
            // txtNo
            this.txtNo.Location = new System.Drawing.Point(68, 110);
            this.txtNo.Name = "txtNo";
            this.txtNo.Size = new System.Drawing.Size(251, 23);
            this.txtNo.TextChanged += new System.EventHandler(this.txtNo_TextChanged);
            this.panel3.Controls.Add(this.txtNo);
            // label31
            this.label31.Location = new System.Drawing.Point(332, 113);
            this.label31.Name = "label31";
            this.label31.Text = "熔断器系列:";
            this.label31.AutoSize = true;
            this.panel3.Controls.Add(this.label31);
            // cmbCategory
            this.cmbCategory.Location = new System.Drawing.Point(410, 110);
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Size = new System.Drawing.Size(160, 25);
            this.cmbCategory.FormattingEnabled = true;
            this.cmbCategory.SelectedIndexChanged += new System.EventHandler(this.cmbCategory_SelectedIndexChanged);
            this.cmbCategory.Leave += new System.EventHandler(this.cmbCategory_Leave);
            this.panel3.Controls.Add(this.cmbCategory);
            // btnAddKG
            this.btnAddKG.Location = new System.Drawing.Point(574, 105);
            this.btnAddKG.Name = "btnAddKG";
            this.btnAddKG.Size = new System.Drawing.Size(34, 34);
            this.btnAddKG.Text = "+";
            this.btnAddKG.UseVisualStyleBackColor = true;
            this.btnAddKG.Visible = false;
            this.btnAddKG.Click += new System.EventHandler(this.btnAddKG_Click);
            this.btnAddKG.MouseEnter += new System.EventHandler(this.btnAddKG_MouseEnter);
            this.btnAddKG.MouseLeave += new System.EventHandler(this.btnAddKG_MouseLeave);
            this.panel3.Controls.Add(this.btnAddKG);
            // label3
            this.label3.Location = new System.Drawing.Point(638, 113);
            this.label3.Name = "label3";
            this.label3.Text = "型号:";
            this.label3.AutoSize = true;
            this.panel3.Controls.Add(this.label3);
            // cmbType
            this.cmbType.Location = new System.Drawing.Point(694, 110);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(185, 25);
            this.cmbType.FormattingEnabled = true;
            this.cmbType.SelectedIndexChanged += new System.EventHandler(this.cmbType_SelectedIndexChanged);
            this.cmbType.Leave += new System.EventHandler(this.cmbType_Leave);
            this.panel3.Controls.Add(this.cmbType);
            // chkExpend
            this.chkExpend.Location = new System.Drawing.Point(885, 114);
            this.chkExpend.Name = "chkExpend";
            this.chkExpend.Size = new System.Drawing.Size(21, 17);
            this.chkExpend.Text = "△";
            this.chkExpend.Checked = true;
            this.chkExpend.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkExpend.Font = new System.Drawing.Font("宋体", 5F);
            this.chkExpend.CheckedChanged += new System.EventHandler(this.chkExpend_CheckedChanged);
            this.panel3.Controls.Add(this.chkExpend);
            // panelLUU
            this.panelLUU.Location = new System.Drawing.Point(14, 143);
            this.panelLUU.Name = "panelLUU";
            this.panelLUU.Size = new System.Drawing.Size(896, 34);
            this.panel3.Controls.Add(this.panelLUU);
            // label4
            this.label4.Location = new System.Drawing.Point(-2, 5);
            this.label4.Name = "label4";
            this.label4.Text = "位置:";
            this.label4.AutoSize = true;
            this.panelLUU.Controls.Add(this.label4);
            // cmbLocation
            this.cmbLocation.Location = new System.Drawing.Point(54, 2);
            this.cmbLocation.Name = "cmbLocation";
            this.cmbLocation.Size = new System.Drawing.Size(251, 25);
            this.cmbLocation.FormattingEnabled = true;
            this.panelLUU.Controls.Add(this.cmbLocation);
            // label5
            this.label5.Location = new System.Drawing.Point(318, 5);
            this.label5.Name = "label5";
            this.label5.Text = "用途:";
            this.label5.AutoSize = true;
            this.panelLUU.Controls.Add(this.label5);
            // cmbUse
            this.cmbUse.Location = new System.Drawing.Point(374, 2);
            this.cmbUse.Name = "cmbUse";
            this.cmbUse.Size = new System.Drawing.Size(204, 25);
            this.cmbUse.FormattingEnabled = true;
            this.panelLUU.Controls.Add(this.cmbUse);
            // label6
            this.label6.Location = new System.Drawing.Point(624, 5);
            this.label6.Name = "label6";
            this.label6.Text = "单位:";
            this.label6.AutoSize = true;
            this.panelLUU.Controls.Add(this.label6);
            // cmbCompany
            this.cmbCompany.Location = new System.Drawing.Point(680, 2);
            this.cmbCompany.Name = "cmbCompany";
            this.cmbCompany.Size = new System.Drawing.Size(185, 25);
            this.cmbCompany.FormattingEnabled = true;
            this.panelLUU.Controls.Add(this.cmbCompany);
            // panelContent
            this.panelContent.Location = new System.Drawing.Point(6, 183);
            this.panelContent.Name = "panelContent";
            this.panelContent.Size = new System.Drawing.Size(904, 400);
            this.panel3.Controls.Add(this.panelContent);
            // groupBox1
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(899, 135);
            this.groupBox1.Text = "负荷情况";
            this.panelContent.Controls.Add(this.groupBox1);
            // label7
            this.label7.Location = new System.Drawing.Point(6, 27);
            this.label7.Name = "label7";
            this.label7.Text = "负荷总功率/kW";
            this.label7.AutoSize = true;
            this.groupBox1.Controls.Add(this.label7);
            // txtPes
            this.txtPes.Location = new System.Drawing.Point(213, 25);
            this.txtPes.Name = "txtPes";
            this.txtPes.Size = new System.Drawing.Size(100, 25);
            this.txtPes.FormattingEnabled = true;
            this.txtPes.SelectedIndexChanged += new System.EventHandler(this.txtPes_SelectedIndexChanged);
            this.txtPes.TextChanged += new System.EventHandler(this.txtPes_TextChanged);
            this.txtPes.Validating += new System.ComponentModel.CancelEventHandler(this.txtPesPed_Validating);
            this.groupBox1.Controls.Add(this.txtPes);
            // label8
            this.label8.Location = new System.Drawing.Point(326, 28);
            this.label8.Name = "label8";
            this.label8.Text = "最大负荷功率/kW";
            this.label8.AutoSize = true;
            this.groupBox1.Controls.Add(this.label8);
            // txtPed
            this.txtPed.Location = new System.Drawing.Point(486, 25);
            this.txtPed.Name = "txtPed";
            this.txtPed.Size = new System.Drawing.Size(100, 25);
            this.txtPed.FormattingEnabled = true;
            this.txtPed.SelectedIndexChanged += new System.EventHandler(this.txtPed_SelectedIndexChanged);
            this.txtPed.TextChanged += new System.EventHandler(this.txtPed_TextChanged);
            this.txtPed.Validating += new System.ComponentModel.CancelEventHandler(this.txtPesPed_Validating);
            this.groupBox1.Controls.Add(this.txtPed);
            // button2
            this.button2.Location = new System.Drawing.Point(299, 30);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(21, 21);
            this.button2.Text = "…";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            this.groupBox1.Controls.Add(this.button2);
            // label15
            this.label15.Location = new System.Drawing.Point(632, 28);
            this.label15.Name = "label15";
            this.label15.Text = "熔断器额定电流/A";
            this.label15.AutoSize = true;
            this.groupBox1.Controls.Add(this.label15);
            // txtIe
            this.txtIe.Location = new System.Drawing.Point(773, 25);
            this.txtIe.Name = "txtIe";
            this.txtIe.Size = new System.Drawing.Size(100, 23);
            this.txtIe.ReadOnly = true;
            this.groupBox1.Controls.Add(this.txtIe);
            // label28
            this.label28.Location = new System.Drawing.Point(6, 64);
            this.label28.Name = "label28";
            this.label28.Text = "加权平均功率因数";
            this.label28.AutoSize = true;
            this.groupBox1.Controls.Add(this.label28);
            // udcosf
            this.udcosf.Location = new System.Drawing.Point(213, 62);
            this.udcosf.Name = "udcosf";
            this.udcosf.Size = new System.Drawing.Size(100, 23);
            this.udcosf.DecimalPlaces = 2;
            this.udcosf.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.udcosf.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.udcosf.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.udcosf.Value = new decimal(new int[] { 7, 0, 0, 65536 });
            this.udcosf.ValueChanged += new System.EventHandler(this.Main_ValueChanged);
            this.udcosf.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udcosf.Leave += new System.EventHandler(this.ud_Leave);
            this.groupBox1.Controls.Add(this.udcosf);
            // label10
            this.label10.Location = new System.Drawing.Point(326, 65);
            this.label10.Name = "label10";
            this.label10.Text = "最大负荷功率因数";
            this.label10.AutoSize = true;
            this.groupBox1.Controls.Add(this.label10);
            // udcosfd
            this.udcosfd.Location = new System.Drawing.Point(486, 62);
            this.udcosfd.Name = "udcosfd";
            this.udcosfd.Size = new System.Drawing.Size(100, 23);
            this.udcosfd.DecimalPlaces = 2;
            this.udcosfd.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.udcosfd.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.udcosfd.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.udcosfd.Value = new decimal(new int[] { 85, 0, 0, 131072 });
            this.udcosfd.ValueChanged += new System.EventHandler(this.Main_ValueChanged);
            this.udcosfd.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udcosfd.Leave += new System.EventHandler(this.ud_Leave);
            this.groupBox1.Controls.Add(this.udcosfd);
            // label14
            this.label14.Location = new System.Drawing.Point(632, 65);
            this.label14.Name = "label14";
            this.label14.Text = "需用系数";
            this.label14.AutoSize = true;
            this.groupBox1.Controls.Add(this.label14);
            // cmbKx
            this.cmbKx.Location = new System.Drawing.Point(773, 62);
            this.cmbKx.Name = "cmbKx";
            this.cmbKx.Size = new System.Drawing.Size(100, 25);
            this.cmbKx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKx.FormattingEnabled = true;
            this.cmbKx.Items.AddRange(new object[] { "手动输入", "综合机械化", "一般机械化" });
            this.cmbKx.SelectedIndexChanged += new System.EventHandler(this.Main_ValueChanged);
            this.groupBox1.Controls.Add(this.cmbKx);
            // label17
            this.label17.Location = new System.Drawing.Point(6, 101);
            this.label17.Name = "label17";
            this.label17.Text = "工作电压/kV";
            this.label17.AutoSize = true;
            this.groupBox1.Controls.Add(this.label17);
            // txtUe
            this.txtUe.Location = new System.Drawing.Point(213, 99);
            this.txtUe.Name = "txtUe";
            this.txtUe.Size = new System.Drawing.Size(100, 23);
            this.txtUe.ReadOnly = true;
            this.groupBox1.Controls.Add(this.txtUe);
            // label12
            this.label12.Location = new System.Drawing.Point(326, 102);
            this.label12.Name = "label12";
            this.label12.Text = "最大启动电流倍数";
            this.label12.AutoSize = true;
            this.groupBox1.Controls.Add(this.label12);
            // udnq
            this.udnq.Location = new System.Drawing.Point(486, 99);
            this.udnq.Name = "udnq";
            this.udnq.Size = new System.Drawing.Size(100, 23);
            this.udnq.DecimalPlaces = 2;
            this.udnq.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.udnq.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.udnq.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.udnq.Value = new decimal(new int[] { 6, 0, 0, 0 });
            this.udnq.ValueChanged += new System.EventHandler(this.Main_ValueChanged);
            this.udnq.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udnq.Leave += new System.EventHandler(this.ud_Leave);
            this.groupBox1.Controls.Add(this.udnq);
            // udKx
            this.udKx.Location = new System.Drawing.Point(773, 99);
            this.udKx.Name = "udKx";
            this.udKx.Size = new System.Drawing.Size(100, 23);
            this.udKx.DecimalPlaces = 2;
            this.udKx.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.udKx.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.udKx.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.udKx.Value = new decimal(new int[] { 65, 0, 0, 131072 });
            this.udKx.ValueChanged += new System.EventHandler(this.Main_ValueChanged);
            this.udKx.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udKx.Leave += new System.EventHandler(this.ud_Leave);
            this.groupBox1.Controls.Add(this.udKx);
            // groupBox5
            this.groupBox5.Location = new System.Drawing.Point(0, 141);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(899, 255);
            this.groupBox5.Text = "熔体选择";
            this.panelContent.Controls.Add(this.groupBox5);
            // label38
            this.label38.Location = new System.Drawing.Point(6, 28);
            this.label38.Name = "label38";
            this.label38.Text = "持续工作电流/A";
            this.label38.AutoSize = true;
            this.groupBox5.Controls.Add(this.label38);
            // txtIc
            this.txtIc.Location = new System.Drawing.Point(213, 25);
            this.txtIc.Name = "txtIc";
            this.txtIc.Size = new System.Drawing.Size(100, 23);
            this.txtIc.ReadOnly = true;
            this.groupBox5.Controls.Add(this.txtIc);
            // label37
            this.label37.Location = new System.Drawing.Point(326, 28);
            this.label37.Name = "label37";
            this.label37.Text = "最大电动机启动电流/A";
            this.label37.AutoSize = true;
            this.groupBox5.Controls.Add(this.label37);
            // txtIqd
            this.txtIqd.Location = new System.Drawing.Point(486, 25);
            this.txtIqd.Name = "txtIqd";
            this.txtIqd.Size = new System.Drawing.Size(100, 23);
            this.txtIqd.ReadOnly = true;
            this.groupBox5.Controls.Add(this.txtIqd);
            // label42
            this.label42.Location = new System.Drawing.Point(632, 28);
            this.label42.Name = "label42";
            this.label42.Text = "其余负荷工作电流/A";
            this.label42.AutoSize = true;
            this.groupBox5.Controls.Add(this.label42);
            // txtIo
            this.txtIo.Location = new System.Drawing.Point(773, 25);
            this.txtIo.Name = "txtIo";
            this.txtIo.Size = new System.Drawing.Size(100, 23);
            this.txtIo.ReadOnly = true;
            this.groupBox5.Controls.Add(this.txtIo);
            // label18
            this.label18.Location = new System.Drawing.Point(6, 65);
            this.label18.Name = "label18";
            this.label18.Text = "熔体不熔化系数";
            this.label18.AutoSize = true;
            this.groupBox5.Controls.Add(this.label18);
            // udKr
            this.udKr.Location = new System.Drawing.Point(213, 62);
            this.udKr.Name = "udKr";
            this.udKr.Size = new System.Drawing.Size(100, 23);
            this.udKr.DecimalPlaces = 1;
            this.udKr.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.udKr.Minimum = new decimal(new int[] { 18, 0, 0, 65536 });
            this.udKr.Maximum = new decimal(new int[] { 25, 0, 0, 65536 });
            this.udKr.Value = new decimal(new int[] { 18, 0, 0, 65536 });
            this.udKr.ValueChanged += new System.EventHandler(this.Main_ValueChanged);
            this.udKr.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udKr.Leave += new System.EventHandler(this.ud_Leave);
            this.groupBox5.Controls.Add(this.udKr);
            // label33
            this.label33.Location = new System.Drawing.Point(326, 65);
            this.label33.Name = "label33";
            this.label33.Text = "熔体计算电流/A";
            this.label33.AutoSize = true;
            this.groupBox5.Controls.Add(this.label33);
            // txtIz
            this.txtIz.Location = new System.Drawing.Point(486, 62);
            this.txtIz.Name = "txtIz";
            this.txtIz.Size = new System.Drawing.Size(100, 23);
            this.txtIz.ReadOnly = true;
            this.txtIz.TextChanged += new System.EventHandler(this.txtIz_TextChanged);
            this.groupBox5.Controls.Add(this.txtIz);
            // label19
            this.label19.Location = new System.Drawing.Point(632, 65);
            this.label19.Name = "label19";
            this.label19.Text = "熔体额定电流/A";
            this.label19.AutoSize = true;
            this.groupBox5.Controls.Add(this.label19);
            // txtIdz2
            this.txtIdz2.Location = new System.Drawing.Point(773, 62);
            this.txtIdz2.Name = "txtIdz2";
            this.txtIdz2.Size = new System.Drawing.Size(100, 23);
            this.txtIdz2.AllowNegative = false;
            this.txtIdz2.TextChanged += new System.EventHandler(this.Fixed_ValueChanged);
            this.groupBox5.Controls.Add(this.txtIdz2);
            // chkRTType
            this.chkRTType.Location = new System.Drawing.Point(9, 101);
            this.chkRTType.Name = "chkRTType";
            this.chkRTType.Text = "确定熔体型号";
            this.chkRTType.AutoSize = true;
            this.chkRTType.UseVisualStyleBackColor = true;
            this.chkRTType.CheckedChanged += new System.EventHandler(this.chkRTType_CheckedChanged);
            this.groupBox5.Controls.Add(this.chkRTType);
            // label29
            this.label29.Location = new System.Drawing.Point(326, 102);
            this.label29.Name = "label29";
            this.label29.Text = "熔体系列";
            this.label29.AutoSize = true;
            this.groupBox5.Controls.Add(this.label29);
            // cmbRTCategory
            this.cmbRTCategory.Location = new System.Drawing.Point(486, 99);
            this.cmbRTCategory.Name = "cmbRTCategory";
            this.cmbRTCategory.Size = new System.Drawing.Size(100, 25);
            this.cmbRTCategory.FormattingEnabled = true;
            this.cmbRTCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRTCategory.Enabled = false;
            this.cmbRTCategory.SelectedIndexChanged += new System.EventHandler(this.cmbRTCategory_SelectedIndexChanged);
            this.groupBox5.Controls.Add(this.cmbRTCategory);
            // label23
            this.label23.Location = new System.Drawing.Point(632, 102);
            this.label23.Name = "label23";
            this.label23.Text = "熔体型号";
            this.label23.AutoSize = true;
            this.groupBox5.Controls.Add(this.label23);
            // cmbRTType
            this.cmbRTType.Location = new System.Drawing.Point(773, 99);
            this.cmbRTType.Name = "cmbRTType";
            this.cmbRTType.Size = new System.Drawing.Size(100, 25);
            this.cmbRTType.FormattingEnabled = true;
            this.cmbRTType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRTType.Enabled = false;
            this.cmbRTType.SelectedIndexChanged += new System.EventHandler(this.cmbRTType_SelectedIndexChanged);
            this.groupBox5.Controls.Add(this.cmbRTType);
            // label80
            this.label80.Location = new System.Drawing.Point(6, 139);
            this.label80.Name = "label80";
            this.label80.Text = "灵敏度校验基准";
            this.label80.AutoSize = true;
            this.groupBox5.Controls.Add(this.label80);
            // udKm
            this.udKm.Location = new System.Drawing.Point(213, 136);
            this.udKm.Name = "udKm";
            this.udKm.Size = new System.Drawing.Size(100, 23);
            this.udKm.DecimalPlaces = 1;
            this.udKm.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.udKm.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.udKm.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.udKm.Value = new decimal(new int[] { 7, 0, 0, 0 });
            this.udKm.ValueChanged += new System.EventHandler(this.Main_ValueChanged);
            this.udKm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udKm.Leave += new System.EventHandler(this.ud_Leave);
            this.groupBox5.Controls.Add(this.udKm);
            // label20
            this.label20.Location = new System.Drawing.Point(326, 139);
            this.label20.Name = "label20";
            this.label20.Text = "灵敏度";
            this.label20.AutoSize = true;
            this.groupBox5.Controls.Add(this.label20);
            // txtKm
            this.txtKm.Location = new System.Drawing.Point(486, 136);
            this.txtKm.Name = "txtKm";
            this.txtKm.Size = new System.Drawing.Size(100, 23);
            this.txtKm.ReadOnly = true;
            this.groupBox5.Controls.Add(this.txtKm);
            // label9
            this.label9.Location = new System.Drawing.Point(632, 139);
            this.label9.Name = "label9";
            this.label9.Text = "校验结果";
            this.label9.AutoSize = true;
            this.groupBox5.Controls.Add(this.label9);
            // txtResult
            this.txtResult.Location = new System.Drawing.Point(773, 136);
            this.txtResult.Name = "txtResult";
            this.txtResult.Size = new System.Drawing.Size(100, 23);
            this.txtResult.ReadOnly = true;
            this.groupBox5.Controls.Add(this.txtResult);
            // chkCheck
            this.chkCheck.Location = new System.Drawing.Point(9, 175);
            this.chkCheck.Name = "chkCheck";
            this.chkCheck.Text = "校验分断能力";
            this.chkCheck.AutoSize = true;
            this.chkCheck.UseVisualStyleBackColor = true;
            this.chkCheck.Enabled = false;
            this.chkCheck.CheckedChanged += new System.EventHandler(this.chkCheck_CheckedChanged);
            this.groupBox5.Controls.Add(this.chkCheck);
            // label21
            this.label21.Location = new System.Drawing.Point(326, 176);
            this.label21.Name = "label21";
            this.label21.Text = "熔体分断能力/kA";
            this.label21.AutoSize = true;
            this.groupBox5.Controls.Add(this.label21);
            // txtIf
            this.txtIf.Location = new System.Drawing.Point(486, 173);
            this.txtIf.Name = "txtIf";
            this.txtIf.Size = new System.Drawing.Size(100, 23);
            this.txtIf.ReadOnly = true;
            this.txtIf.Enabled = false;
            this.groupBox5.Controls.Add(this.txtIf);
            // label22
            this.label22.Location = new System.Drawing.Point(632, 176);
            this.label22.Name = "label22";
            this.label22.Text = "分断能力校验";
            this.label22.AutoSize = true;
            this.groupBox5.Controls.Add(this.label22);
            // txtRTResult
            this.txtRTResult.Location = new System.Drawing.Point(773, 173);
            this.txtRTResult.Name = "txtRTResult";
            this.txtRTResult.Size = new System.Drawing.Size(100, 23);
            this.txtRTResult.ReadOnly = true;
            this.txtRTResult.Enabled = false;
            this.groupBox5.Controls.Add(this.txtRTResult);
            // pnlBtn
            this.pnlBtn.Location = new System.Drawing.Point(6, 588);
            this.pnlBtn.Name = "pnlBtn";
            this.pnlBtn.Size = new System.Drawing.Size(904, 36);
            this.panel3.Controls.Add(this.pnlBtn);
            // btnAdd
            this.btnAdd.Location = new System.Drawing.Point(10, 1);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(100, 34);
            this.btnAdd.Text = "添加(&A)";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.pnlBtn.Controls.Add(this.btnAdd);
            // btnEdit
            this.btnEdit.Location = new System.Drawing.Point(137, 1);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(100, 34);
            this.btnEdit.Text = "修改(&E)";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            this.pnlBtn.Controls.Add(this.btnEdit);
            // btnDel
            this.btnDel.Location = new System.Drawing.Point(264, 1);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(100, 34);
            this.btnDel.Text = "删除(&D)";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            this.pnlBtn.Controls.Add(this.btnDel);
            // btnClear
            this.btnClear.Location = new System.Drawing.Point(391, 1);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(100, 34);
            this.btnClear.Text = "清空(&Q)";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            this.pnlBtn.Controls.Add(this.btnClear);
            // btnCreate
            this.btnCreate.Location = new System.Drawing.Point(518, 1);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new System.Drawing.Size(100, 34);
            this.btnCreate.Text = "说明书(&R)";
            this.btnCreate.UseVisualStyleBackColor = true;
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            this.pnlBtn.Controls.Add(this.btnCreate);
            // btnQuit
            this.btnQuit.Location = new System.Drawing.Point(645, 1);
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Size = new System.Drawing.Size(100, 34);
            this.btnQuit.Text = "退出(&X)";
            this.btnQuit.UseVisualStyleBackColor = true;
            this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
            this.pnlBtn.Controls.Add(this.btnQuit);
            // btnUpdate
            this.btnUpdate.Location = new System.Drawing.Point(772, 1);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(100, 34);
            this.btnUpdate.Text = "更新";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            this.pnlBtn.Controls.Add(this.btnUpdate);
            // groupBox4
            this.groupBox4.Location = new System.Drawing.Point(916, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(453, 618);
            this.groupBox4.Text = "短路电流计算";
            this.panel3.Controls.Add(this.groupBox4);
            // panel1
            this.panel1.Name = "panel1";
            this.panel1.AutoScroll = true;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Controls.Add(this.panel1);
            // panel2
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(447, 83);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox4.Controls.Add(this.panel2);
            // label72
            this.label72.Location = new System.Drawing.Point(3, 9);
            this.label72.Name = "label72";
            this.label72.Text = "保护范围末端最小两相短路电流/A";
            this.label72.AutoSize = true;
            this.panel2.Controls.Add(this.label72);
            // txtI2min
            this.txtI2min.Location = new System.Drawing.Point(312, 6);
            this.txtI2min.Name = "txtI2min";
            this.txtI2min.Size = new System.Drawing.Size(100, 23);
            this.txtI2min.ReadOnly = true;
            this.panel2.Controls.Add(this.txtI2min);
            // label30
            this.label30.Location = new System.Drawing.Point(3, 46);
            this.label30.Name = "label30";
            this.label30.Text = "保护安装处最大三相短路电流/A";
            this.label30.AutoSize = true;
            this.panel2.Controls.Add(this.label30);
            // txtI3amax
            this.txtI3amax.Location = new System.Drawing.Point(312, 43);
            this.txtI3amax.Name = "txtI3amax";
            this.txtI3amax.Size = new System.Drawing.Size(100, 23);
            this.txtI3amax.ReadOnly = true;
            this.panel2.Controls.Add(this.txtI3amax);
            // label61
            this.label61.Location = new System.Drawing.Point(3, 9);
            this.label61.Name = "label61";
            this.label61.Text = "高压线路:";
            this.label61.AutoSize = true;
            this.panel1.Controls.Add(this.label61);
            // btnCF
            this.btnCF.Location = new System.Drawing.Point(378, 5);
            this.btnCF.Name = "btnCF";
            this.btnCF.Size = new System.Drawing.Size(34, 34);
            this.btnCF.Text = "C";
            this.btnCF.UseVisualStyleBackColor = true;
            this.btnCF.Visible = false;
            this.btnCF.Click += new System.EventHandler(this.btnCF_Click);
            this.btnCF.MouseEnter += new System.EventHandler(this.btnCF_MouseEnter);
            this.btnCF.MouseLeave += new System.EventHandler(this.btnCF_MouseLeave);
            this.panel1.Controls.Add(this.btnCF);
            // cmbLineType
            this.cmbLineType.Location = new System.Drawing.Point(5, 43);
            this.cmbLineType.Name = "cmbLineType";
            this.cmbLineType.Size = new System.Drawing.Size(200, 25);
            this.cmbLineType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLineType.FormattingEnabled = true;
            this.cmbLineType.Items.AddRange(new object[] { "线路" });
            this.panel1.Controls.Add(this.cmbLineType);
            // btnAddHV
            this.btnAddHV.Location = new System.Drawing.Point(378, 43);
            this.btnAddHV.Name = "btnAddHV";
            this.btnAddHV.Size = new System.Drawing.Size(34, 34);
            this.btnAddHV.Text = "+";
            this.btnAddHV.UseVisualStyleBackColor = true;
            this.btnAddHV.Click += new System.EventHandler(this.btnAddHV_Click);
            this.panel1.Controls.Add(this.btnAddHV);
            // pnlReactorTemplate
            this.pnlReactorTemplate.Location = new System.Drawing.Point(2, 80);
            this.pnlReactorTemplate.Name = "pnlReactorTemplate";
            this.pnlReactorTemplate.Size = new System.Drawing.Size(410, 34);
            this.pnlReactorTemplate.Visible = false;
            this.panel1.Controls.Add(this.pnlReactorTemplate);
            // label2
            this.label2.Location = new System.Drawing.Point(3, 7);
            this.label2.Name = "label2";
            this.label2.Text = "限流电抗器";
            this.label2.AutoSize = true;
            this.pnlReactorTemplate.Controls.Add(this.label2);
            // btnDelReactor
            this.btnDelReactor.Location = new System.Drawing.Point(376, 0);
            this.btnDelReactor.Name = "btnDelReactor";
            this.btnDelReactor.Size = new System.Drawing.Size(34, 34);
            this.btnDelReactor.Text = "-";
            this.btnDelReactor.UseVisualStyleBackColor = true;
            this.btnDelReactor.Click += new System.EventHandler(this.btnDelReactor_Click);
            this.pnlReactorTemplate.Controls.Add(this.btnDelReactor);
            // pnlHVTemplate
            this.pnlHVTemplate.Location = new System.Drawing.Point(2, 205);
            this.pnlHVTemplate.Name = "pnlHVTemplate";
            this.pnlHVTemplate.Size = new System.Drawing.Size(410, 34);
            this.pnlHVTemplate.Visible = false;
            this.panel1.Controls.Add(this.pnlHVTemplate);
            // cmbHVLine
            this.cmbHVLine.Location = new System.Drawing.Point(3, 1);
            this.cmbHVLine.Name = "cmbHVLine";
            this.cmbHVLine.Size = new System.Drawing.Size(200, 25);
            this.cmbHVLine.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHVLine.FormattingEnabled = true;
            this.cmbHVLine.Visible = false;
            this.cmbHVLine.SelectedIndexChanged += new System.EventHandler(this.cmbHVLine_SelectedIndexChanged);
            this.pnlHVTemplate.Controls.Add(this.cmbHVLine);
            // txtHVLineLen
            this.txtHVLineLen.Location = new System.Drawing.Point(209, 2);
            this.txtHVLineLen.Name = "txtHVLineLen";
            this.txtHVLineLen.Size = new System.Drawing.Size(60, 23);
            this.txtHVLineLen.AllowNegative = false;
            this.txtHVLineLen.Visible = false;
            this.txtHVLineLen.TextChanged += new System.EventHandler(this.txtHVLineLen_TextChanged);
            this.pnlHVTemplate.Controls.Add(this.txtHVLineLen);
            // lblHVKM
            this.lblHVKM.Location = new System.Drawing.Point(275, 5);
            this.lblHVKM.Name = "lblHVKM";
            this.lblHVKM.Text = "km";
            this.lblHVKM.AutoSize = true;
            this.lblHVKM.Visible = false;
            this.pnlHVTemplate.Controls.Add(this.lblHVKM);
            // chkHVLineParallel
            this.chkHVLineParallel.Location = new System.Drawing.Point(316, 4);
            this.chkHVLineParallel.Name = "chkHVLineParallel";
            this.chkHVLineParallel.Text = "并";
            this.chkHVLineParallel.AutoSize = true;
            this.chkHVLineParallel.UseVisualStyleBackColor = true;
            this.chkHVLineParallel.Visible = false;
            this.chkHVLineParallel.CheckedChanged += new System.EventHandler(this.chkHVLineParallel_CheckedChanged);
            this.pnlHVTemplate.Controls.Add(this.chkHVLineParallel);
            // btnHVDelLine
            this.btnHVDelLine.Location = new System.Drawing.Point(376, 0);
            this.btnHVDelLine.Name = "btnHVDelLine";
            this.btnHVDelLine.Size = new System.Drawing.Size(34, 34);
            this.btnHVDelLine.Text = "-";
            this.btnHVDelLine.UseVisualStyleBackColor = true;
            this.btnHVDelLine.Visible = false;
            this.btnHVDelLine.Click += new System.EventHandler(this.btnHVDelLine_Click);
            this.pnlHVTemplate.Controls.Add(this.btnHVDelLine);
            // pnlLVTemplate
            this.pnlLVTemplate.Location = new System.Drawing.Point(2, 260);
            this.pnlLVTemplate.Name = "pnlLVTemplate";
            this.pnlLVTemplate.Size = new System.Drawing.Size(410, 34);
            this.pnlLVTemplate.Visible = false;
            this.panel1.Controls.Add(this.pnlLVTemplate);
            // cmbLVLine
            this.cmbLVLine.Location = new System.Drawing.Point(3, 1);
            this.cmbLVLine.Name = "cmbLVLine";
            this.cmbLVLine.Size = new System.Drawing.Size(200, 25);
            this.cmbLVLine.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLVLine.FormattingEnabled = true;
            this.cmbLVLine.Visible = false;
            this.cmbLVLine.SelectedIndexChanged += new System.EventHandler(this.cmbLVLine_SelectedIndexChanged);
            this.pnlLVTemplate.Controls.Add(this.cmbLVLine);
            // txtLVLineLen
            this.txtLVLineLen.Location = new System.Drawing.Point(209, 2);
            this.txtLVLineLen.Name = "txtLVLineLen";
            this.txtLVLineLen.Size = new System.Drawing.Size(60, 23);
            this.txtLVLineLen.AllowNegative = false;
            this.txtLVLineLen.Visible = false;
            this.txtLVLineLen.TextChanged += new System.EventHandler(this.txtLVLineLen_TextChanged);
            this.pnlLVTemplate.Controls.Add(this.txtLVLineLen);
            // lblLVKM
            this.lblLVKM.Location = new System.Drawing.Point(275, 5);
            this.lblLVKM.Name = "lblLVKM";
            this.lblLVKM.Text = "km";
            this.lblLVKM.AutoSize = true;
            this.lblLVKM.Visible = false;
            this.pnlLVTemplate.Controls.Add(this.lblLVKM);
            // chkLVLineParallel
            this.chkLVLineParallel.Location = new System.Drawing.Point(316, 4);
            this.chkLVLineParallel.Name = "chkLVLineParallel";
            this.chkLVLineParallel.Text = "并";
            this.chkLVLineParallel.AutoSize = true;
            this.chkLVLineParallel.UseVisualStyleBackColor = true;
            this.chkLVLineParallel.Visible = false;
            this.chkLVLineParallel.CheckedChanged += new System.EventHandler(this.chkLVLineParallel_CheckedChanged);
            this.pnlLVTemplate.Controls.Add(this.chkLVLineParallel);
            // btnLVDelLine
            this.btnLVDelLine.Location = new System.Drawing.Point(376, 0);
            this.btnLVDelLine.Name = "btnLVDelLine";
            this.btnLVDelLine.Size = new System.Drawing.Size(34, 34);
            this.btnLVDelLine.Text = "-";
            this.btnLVDelLine.UseVisualStyleBackColor = true;
            this.btnLVDelLine.Visible = false;
            this.btnLVDelLine.Click += new System.EventHandler(this.btnLVDelLine_Click);
            this.pnlLVTemplate.Controls.Add(this.btnLVDelLine);
            // grpTransform
            this.grpTransform.Location = new System.Drawing.Point(5, 107);
            this.grpTransform.Name = "grpTransform";
            this.grpTransform.Size = new System.Drawing.Size(407, 49);
            this.panel1.Controls.Add(this.grpTransform);
            // label24
            this.label24.Location = new System.Drawing.Point(5, 18);
            this.label24.Name = "label24";
            this.label24.Text = "变压器";
            this.label24.AutoSize = true;
            this.grpTransform.Controls.Add(this.label24);
            // pnlLV
            this.pnlLV.Location = new System.Drawing.Point(2, 162);
            this.pnlLV.Name = "pnlLV";
            this.pnlLV.Size = new System.Drawing.Size(410, 34);
            this.panel1.Controls.Add(this.pnlLV);
            // label27
            this.label27.Location = new System.Drawing.Point(1, 7);
            this.label27.Name = "label27";
            this.label27.Text = "低压线路:";
            this.label27.AutoSize = true;
            this.pnlLV.Controls.Add(this.label27);
            // btnAddLV
            this.btnAddLV.Location = new System.Drawing.Point(376, 0);
            this.btnAddLV.Name = "btnAddLV";
            this.btnAddLV.Size = new System.Drawing.Size(34, 34);
            this.btnAddLV.Text = "+";
            this.btnAddLV.UseVisualStyleBackColor = true;
            this.btnAddLV.Click += new System.EventHandler(this.btnAddLV_Click);
            this.pnlLV.Controls.Add(this.btnAddLV);
            // dvNo
            this.dvNo.Name = "dvNo";
            this.dvNo.DataPropertyName = "编号";
            this.dvNo.HeaderText = "编号";
            this.dvNo.ReadOnly = true;
            // dataGridView
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.Size = new System.Drawing.Size(1385, 186);
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dvNo });
            this.dataGridView.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataGridView.MultiSelect = false;
            this.dataGridView.ReadOnly = true;
            this.dataGridView.RowHeadersWidth = 40;
            this.dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellClick);
            // splitter1
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(1385, 3);
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            // lblSelectCode
            this.lblSelectCode.Location = new System.Drawing.Point(307, 25);
            this.lblSelectCode.Name = "lblSelectCode";
            this.lblSelectCode.Size = new System.Drawing.Size(99, 28);
            this.lblSelectCode.Visible = false;
            this.errorProvider1.ContainerControl = this;
            this.errorProvider2.ContainerControl = this;
            this.errorProvider3.ContainerControl = this;
            this.errorProvider4.ContainerControl = this;
            // RtForm
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1385, 781);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.lblSelectCode);
            this.Controls.Add(this.dataGridView);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "RtForm";
            this.Text = "熔体";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RtForm_FormClosing);
            this.Load += new System.EventHandler(this.RtForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.udcosf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udcosfd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udnq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udKx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udKr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udKm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider4)).EndInit();
            this.pnlLV.ResumeLayout(false);
            this.pnlLV.PerformLayout();
            this.grpTransform.ResumeLayout(false);
            this.grpTransform.PerformLayout();
            this.pnlLVTemplate.ResumeLayout(false);
            this.pnlLVTemplate.PerformLayout();
            this.pnlHVTemplate.ResumeLayout(false);
            this.pnlHVTemplate.PerformLayout();
            this.pnlReactorTemplate.ResumeLayout(false);
            this.pnlReactorTemplate.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.pnlBtn.ResumeLayout(false);
            this.pnlBtn.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panelContent.ResumeLayout(false);
            this.panelContent.PerformLayout();
            this.panelLUU.ResumeLayout(false);
            this.panelLUU.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
