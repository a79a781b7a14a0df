namespace PSDesigner.FormManage
{
    public partial class GKDLByqForm : BaseForm, IMessage
    {
        /// <summary>
        /// 设计器支持所需的方法（第一部分）：创建控件、挂起布局，设置其余部分未设置的控件，
        /// 再依次调用 InitializeComponentPart2…Part6。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label13 = new System.Windows.Forms.Label();
            this.txtGKIeb = new System.Windows.Forms.TextBox();
            this.txtKi = new System.Windows.Forms.NumericTextBox();
            this.btnClear = new System.Windows.Forms.Button();
            this.udKf = new System.Windows.Forms.NumericUpDown();
            this.btnQuit = new System.Windows.Forms.Button();
            this.cmbKj = new System.Windows.Forms.ComboBox();
            this.errorProvider4 = new System.Windows.Forms.ErrorProvider(this.components);
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.lblSelectCode = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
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
            this.btnCreate = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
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
            this.chkExpend = new System.Windows.Forms.CheckBox();
            this.cmbHVType = new System.Windows.Forms.ComboBox();
            this.panelLUU = new System.Windows.Forms.Panel();
            this.cmbLocation = new System.Windows.Forms.ComboBox();
            this.cmbCompany = new System.Windows.Forms.ComboBox();
            this.cmbUse = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.cmbHVCategory = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.txtNo = new System.Windows.Forms.TextBox();
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.dvNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dvType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.errorProvider3 = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProvider2 = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.colIqd = new System.Data.DataColumn();
            this.colIc = new System.Data.DataColumn();
            this.dataSetView = new System.Data.DataSet();
            this.dataTable = new System.Data.DataTable();
            this.colNo = new System.Data.DataColumn();
            this.colType = new System.Data.DataColumn();
            this.colPes = new System.Data.DataColumn();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.cblici = new System.Windows.Forms.CheckBox();
            this.udQBTime = new System.Windows.Forms.NumericUpDown();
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
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtSIdz2 = new System.Windows.Forms.NumericTextBox();
            this.txtSIz = new System.Windows.Forms.TextBox();
            this.txtSIdz = new System.Windows.Forms.TextBox();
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
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txtLXGLResult1 = new System.Windows.Forms.TextBox();
            this.nudKmS1LXGL = new System.Windows.Forms.NumericUpDown();
            this.label97 = new System.Windows.Forms.Label();
            this.txtKm1LXGL = new System.Windows.Forms.TextBox();
            this.txtI1bmin = new System.Windows.Forms.TextBox();
            this.cbxDY = new System.Windows.Forms.ComboBox();
            this.nudTLXGL = new System.Windows.Forms.NumericUpDown();
            this.label27 = new System.Windows.Forms.Label();
            this.ntxtIdzLXGL = new System.Windows.Forms.NumericTextBox();
            this.cbHVCLX = new System.Windows.Forms.CheckBox();
            this.label26 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.cbLVCLX = new System.Windows.Forms.CheckBox();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.ntxtRb0 = new System.Windows.Forms.NumericTextBox();
            this.ntxtRb = new System.Windows.Forms.NumericTextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.udKg = new System.Windows.Forms.NumericUpDown();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.ntxtDQIdz = new System.Windows.Forms.NumericTextBox();
            this.ntxtDQIz = new System.Windows.Forms.NumericTextBox();
            this.nudDQKk = new System.Windows.Forms.NumericUpDown();
            this.txtDQKm1 = new System.Windows.Forms.TextBox();
            this.cbDqGl = new System.Windows.Forms.CheckBox();
            this.label62 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.ntxtDQUdz = new System.Windows.Forms.NumericTextBox();
            this.txtDQUdz1 = new System.Windows.Forms.TextBox();
            this.txtDQKm2 = new System.Windows.Forms.TextBox();
            this.nudDQKmS2 = new System.Windows.Forms.NumericUpDown();
            this.txtDQUz = new System.Windows.Forms.TextBox();
            this.label66 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.nudKumin = new System.Windows.Forms.NumericUpDown();
            this.nudDQt = new System.Windows.Forms.NumericUpDown();
            this.txtDQResult1 = new System.Windows.Forms.TextBox();
            this.nudDQKmS1 = new System.Windows.Forms.NumericUpDown();
            this.label76 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.ntxtCDIdz = new System.Windows.Forms.NumericTextBox();
            this.ntxtCDIz = new System.Windows.Forms.NumericTextBox();
            this.nudCDKk1 = new System.Windows.Forms.NumericUpDown();
            this.txtCDIdz1 = new System.Windows.Forms.TextBox();
            this.cbCdBhHV = new System.Windows.Forms.CheckBox();
            this.label80 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.nudCDt = new System.Windows.Forms.NumericUpDown();
            this.nudCDKmS1 = new System.Windows.Forms.NumericUpDown();
            this.ntxtCDIdzb = new System.Windows.Forms.NumericTextBox();
            this.txtCDIdzb1 = new System.Windows.Forms.TextBox();
            this.txtCDIzb = new System.Windows.Forms.TextBox();
            this.nudCDK3 = new System.Windows.Forms.NumericUpDown();
            this.cbCDDlbh = new System.Windows.Forms.CheckBox();
            this.label94 = new System.Windows.Forms.Label();
            this.label95 = new System.Windows.Forms.Label();
            this.label96 = new System.Windows.Forms.Label();
            this.txtIz0 = new System.Windows.Forms.TextBox();
            this.nudKk0 = new System.Windows.Forms.NumericUpDown();
            this.txtnl0 = new System.Windows.Forms.NumericTextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.txtKmLXGL = new System.Windows.Forms.TextBox();
            this.txtIdz10 = new System.Windows.Forms.TextBox();
            this.ntxtIdzx = new System.Windows.Forms.NumericTextBox();
            this.label98 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.txtLXGLResult2 = new System.Windows.Forms.TextBoxEx();
            this.nudKp = new System.Windows.Forms.NumericUpDown();
            this.label49 = new System.Windows.Forms.Label();
            this.nudKmS2LXGL = new System.Windows.Forms.NumericUpDown();
            this.label53 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.cbPHLX = new System.Windows.Forms.CheckBox();
            this.label99 = new System.Windows.Forms.Label();
            this.ntxtUF = new System.Windows.Forms.NumericTextBox();
            this.ntxtXb0 = new System.Windows.Forms.NumericTextBox();
            this.ntxtXb = new System.Windows.Forms.NumericTextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.txtI12bmin = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.ntxtZb0 = new System.Windows.Forms.NumericTextBox();
            this.ntxtZb = new System.Windows.Forms.NumericTextBox();
            this.txtResult = new System.Windows.Forms.TextBox();
            this.label100 = new System.Windows.Forms.Label();
            this.label101 = new System.Windows.Forms.Label();
            this.nudTLXGL2 = new System.Windows.Forms.NumericUpDown();
            this.label102 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.nudDQKfd = new System.Windows.Forms.NumericUpDown();
            this.txtUeMin = new System.Windows.Forms.TextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label103 = new System.Windows.Forms.Label();
            this.txtCDKm1 = new System.Windows.Forms.TextBox();
            this.label68 = new System.Windows.Forms.Label();
            this.ntxtCDnl2 = new System.Windows.Forms.NumericTextBox();
            this.label83 = new System.Windows.Forms.Label();
            this.txtCDKm2 = new System.Windows.Forms.TextBox();
            this.label84 = new System.Windows.Forms.Label();
            this.ntxtCDIdz2 = new System.Windows.Forms.NumericTextBox();
            this.nudCDKmS2 = new System.Windows.Forms.NumericUpDown();
            this.ntxtCDIz2 = new System.Windows.Forms.NumericTextBox();
            this.nudCDKk2 = new System.Windows.Forms.NumericUpDown();
            this.txtCDIdz21 = new System.Windows.Forms.TextBox();
            this.label85 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.cbCdBhLV = new System.Windows.Forms.CheckBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.ntxtTAI2e = new System.Windows.Forms.NumericTextBox();
            this.ntxtTAIz = new System.Windows.Forms.NumericTextBox();
            this.nudTAK = new System.Windows.Forms.NumericUpDown();
            this.cbTa = new System.Windows.Forms.CheckBox();
            this.label90 = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.ntxtDU = new System.Windows.Forms.NumericTextBox();
            this.label122 = new System.Windows.Forms.Label();
            this.cbxKc = new System.Windows.Forms.ComboBox();
            this.label121 = new System.Windows.Forms.Label();
            this.nudKk = new System.Windows.Forms.NumericUpDown();
            this.label118 = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.ntxtIzmin = new System.Windows.Forms.NumericTextBox();
            this.cbBLCDBH = new System.Windows.Forms.CheckBox();
            this.label109 = new System.Windows.Forms.Label();
            this.ntxtIzd = new System.Windows.Forms.NumericTextBox();
            this.label115 = new System.Windows.Forms.Label();
            this.nudKb = new System.Windows.Forms.NumericUpDown();
            this.cbGCSY = new System.Windows.Forms.CheckBox();
            this.gbxCurrent = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnAddLV = new System.Windows.Forms.Button();
            this.cmbLVLineType = new System.Windows.Forms.ComboBox();
            this.pnlLVTemplate = new System.Windows.Forms.Panel();
            this.btnLVDelLine = new System.Windows.Forms.Button();
            this.cmbLVLine = new System.Windows.Forms.ComboBox();
            this.chkLVLineParallel = new System.Windows.Forms.CheckBox();
            this.txtLVLineLen = new System.Windows.Forms.NumericTextBox();
            this.lblLVKM = new System.Windows.Forms.Label();
            this.pnlReactorTemplateLV = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.txtxr2 = new System.Windows.Forms.TextBox();
            this.txtIer2 = new System.Windows.Forms.NumericTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.btnDelReactorLV = new System.Windows.Forms.Button();
            this.label61 = new System.Windows.Forms.Label();
            this.btnAddHV = new System.Windows.Forms.Button();
            this.cmbLineType = new System.Windows.Forms.ComboBox();
            this.pnlReactorTemplate = new System.Windows.Forms.Panel();
            this.label24 = new System.Windows.Forms.Label();
            this.txtxr = new System.Windows.Forms.TextBox();
            this.txtIer = new System.Windows.Forms.NumericTextBox();
            this.label104 = new System.Windows.Forms.Label();
            this.btnDelReactor = new System.Windows.Forms.Button();
            this.pnlHVTemplate = new System.Windows.Forms.Panel();
            this.lblHVKM = new System.Windows.Forms.Label();
            this.txtHVLineLen = new System.Windows.Forms.NumericTextBox();
            this.chkHVLineParallel = new System.Windows.Forms.CheckBox();
            this.btnHVDelLine = new System.Windows.Forms.Button();
            this.cmbHVLine = new System.Windows.Forms.ComboBox();
            this.grpTransform = new System.Windows.Forms.GroupBox();
            this.label105 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtHVI2_DY = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.txtHVI3max_DY = new System.Windows.Forms.TextBox();
            this.label73 = new System.Windows.Forms.Label();
            this.txtHVI2 = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.txtHVInI2a = new System.Windows.Forms.TextBox();
            this.txtHVI3max = new System.Windows.Forms.TextBox();
            this.txtLVImin = new System.Windows.Forms.TextBox();
            this.label92 = new System.Windows.Forms.Label();
            this.ntxtIdz = new System.Windows.Forms.NumericTextBox();
            this.label116 = new System.Windows.Forms.Label();
            this.nudKres = new System.Windows.Forms.NumericUpDown();
            this.label126 = new System.Windows.Forms.Label();
            this.ntxtIres = new System.Windows.Forms.NumericTextBox();
            this.label125 = new System.Windows.Forms.Label();
            this.nudKz = new System.Windows.Forms.NumericUpDown();
            this.label124 = new System.Windows.Forms.Label();
            this.label123 = new System.Windows.Forms.Label();
            this.nudDm = new System.Windows.Forms.NumericUpDown();
            this.label32 = new System.Windows.Forms.Label();
            this.ntxtCDnl1 = new System.Windows.Forms.NumericTextBox();
            this.label82 = new System.Windows.Forms.Label();
            this.ntxtTAIdz = new System.Windows.Forms.NumericTextBox();
            this.ntxtI2d = new System.Windows.Forms.NumericTextBox();
            this.nudK21 = new System.Windows.Forms.NumericUpDown();
            this.label113 = new System.Windows.Forms.Label();
            this.label111 = new System.Windows.Forms.Label();
            this.txtKm = new System.Windows.Forms.TextBox();
            this.label112 = new System.Windows.Forms.Label();
            this.nudKmS = new System.Windows.Forms.NumericUpDown();
            this.label110 = new System.Windows.Forms.Label();
            this.ntxtNlg = new System.Windows.Forms.NumericTextBox();
            this.label93 = new System.Windows.Forms.Label();
            this.label135 = new System.Windows.Forms.Label();
            this.ntxtNld = new System.Windows.Forms.NumericTextBox();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.cbxKtxLX = new System.Windows.Forms.ComboBox();
            this.label136 = new System.Windows.Forms.Label();
            this.label139 = new System.Windows.Forms.Label();
            this.ntxtN10LX = new System.Windows.Forms.NumericTextBox();
            this.ntxtIz2 = new System.Windows.Forms.NumericTextBox();
            this.label114 = new System.Windows.Forms.Label();
            this.txtLXResult = new System.Windows.Forms.TextBox();
            this.label119 = new System.Windows.Forms.Label();
            this.ntxtIz3 = new System.Windows.Forms.NumericTextBox();
            this.label120 = new System.Windows.Forms.Label();
            this.nudKmSLX = new System.Windows.Forms.NumericUpDown();
            this.label127 = new System.Windows.Forms.Label();
            this.ntxtI3bMax = new System.Windows.Forms.NumericTextBox();
            this.label128 = new System.Windows.Forms.Label();
            this.label130 = new System.Windows.Forms.Label();
            this.nudDmLX = new System.Windows.Forms.NumericUpDown();
            this.ntxtIz1 = new System.Windows.Forms.NumericTextBox();
            this.ntxtI0Max = new System.Windows.Forms.NumericTextBox();
            this.nudKfzqLX = new System.Windows.Forms.NumericUpDown();
            this.label132 = new System.Windows.Forms.Label();
            this.cbCY = new System.Windows.Forms.CheckBox();
            this.cbxKcLX = new System.Windows.Forms.ComboBox();
            this.label133 = new System.Windows.Forms.Label();
            this.label134 = new System.Windows.Forms.Label();
            this.nudKkLX = new System.Windows.Forms.NumericUpDown();
            this.label137 = new System.Windows.Forms.Label();
            this.label138 = new System.Windows.Forms.Label();
            this.ntxtIdzLX = new System.Windows.Forms.NumericTextBox();
            this.label140 = new System.Windows.Forms.Label();
            this.nudKlc = new System.Windows.Forms.NumericUpDown();
            this.cbxIzd = new System.Windows.Forms.ComboBox();
            this.ntxtI1bMin = new System.Windows.Forms.NumericTextBox();
            this.cbSX = new System.Windows.Forms.CheckBox();
            this.label117 = new System.Windows.Forms.Label();
            this.cbDX = new System.Windows.Forms.CheckBox();
            this.txtSResult = new System.Windows.Forms.TextBox();
            this.txtQBResult = new System.Windows.Forms.TextBox();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.txtKm1 = new System.Windows.Forms.TextBox();
            this.label154 = new System.Windows.Forms.Label();
            this.nudKmS1 = new System.Windows.Forms.NumericUpDown();
            this.label153 = new System.Windows.Forms.Label();
            this.nuddt = new System.Windows.Forms.NumericUpDown();
            this.label131 = new System.Windows.Forms.Label();
            this.nudtd = new System.Windows.Forms.NumericUpDown();
            this.label152 = new System.Windows.Forms.Label();
            this.ntxtGL2Idz = new System.Windows.Forms.NumericTextBox();
            this.ntxtGL2Iz1 = new System.Windows.Forms.NumericTextBox();
            this.ntxtIdz1d = new System.Windows.Forms.NumericTextBox();
            this.nudGL2Kp = new System.Windows.Forms.NumericUpDown();
            this.txtGL2Idz1 = new System.Windows.Forms.TextBox();
            this.label151 = new System.Windows.Forms.Label();
            this.cbPh1 = new System.Windows.Forms.CheckBox();
            this.label108 = new System.Windows.Forms.Label();
            this.label129 = new System.Windows.Forms.Label();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.txtGL2Result3 = new System.Windows.Forms.TextBox();
            this.ntxtGL2Idz2 = new System.Windows.Forms.NumericTextBox();
            this.txtGL2Idz2 = new System.Windows.Forms.TextBox();
            this.txtKm3 = new System.Windows.Forms.TextBox();
            this.nudt2 = new System.Windows.Forms.NumericUpDown();
            this.nudKmS3 = new System.Windows.Forms.NumericUpDown();
            this.cbPh2 = new System.Windows.Forms.CheckBox();
            this.label144 = new System.Windows.Forms.Label();
            this.label145 = new System.Windows.Forms.Label();
            this.label150 = new System.Windows.Forms.Label();
            this.nudGL2Kp2 = new System.Windows.Forms.NumericUpDown();
            this.txtDQIdzl1 = new System.Windows.Forms.TextBox();
            this.txtDQResult2 = new System.Windows.Forms.TextBox();
            this.ntxtNy = new System.Windows.Forms.NumericTextBox();
            this.txtCDResult1 = new System.Windows.Forms.TextBox();
            this.txtCDResult2 = new System.Windows.Forms.TextBox();
            this.txtBLResult = new System.Windows.Forms.TextBox();
            this.txtKmLX = new System.Windows.Forms.TextBox();
            this.txtIdz1LX = new System.Windows.Forms.TextBox();
            this.txtIz2 = new System.Windows.Forms.TextBox();
            this.txtKm2 = new System.Windows.Forms.TextBox();
            this.txtGL2Result2 = new System.Windows.Forms.TextBox();
            this.label107 = new System.Windows.Forms.Label();
            this.nudKmS2 = new System.Windows.Forms.NumericUpDown();
            this.label155 = new System.Windows.Forms.Label();
            this.txtt = new System.Windows.Forms.TextBox();
            this.label106 = new System.Windows.Forms.Label();
            this.label149 = new System.Windows.Forms.Label();
            this.label148 = new System.Windows.Forms.Label();
            this.ntxtGL2Iz2 = new System.Windows.Forms.NumericTextBox();
            this.label142 = new System.Windows.Forms.Label();
            this.ntxtIdz1x = new System.Windows.Forms.NumericTextBox();
            this.label156 = new System.Windows.Forms.Label();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.label170 = new System.Windows.Forms.Label();
            this.ntxtNl0 = new System.Windows.Forms.NumericTextBox();
            this.nudKmSLXGL2 = new System.Windows.Forms.NumericUpDown();
            this.label159 = new System.Windows.Forms.Label();
            this.ntxtIdzLXGL2 = new System.Windows.Forms.NumericTextBox();
            this.ntxtIzLXGL2 = new System.Windows.Forms.NumericTextBox();
            this.ntxtI10min = new System.Windows.Forms.NumericTextBox();
            this.txtIdz1LXGL2 = new System.Windows.Forms.TextBox();
            this.label160 = new System.Windows.Forms.Label();
            this.cbSD = new System.Windows.Forms.CheckBox();
            this.label161 = new System.Windows.Forms.Label();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.label164 = new System.Windows.Forms.Label();
            this.ntxtIz = new System.Windows.Forms.NumericTextBox();
            this.label165 = new System.Windows.Forms.Label();
            this.ntxtIzs = new System.Windows.Forms.NumericTextBox();
            this.label166 = new System.Windows.Forms.Label();
            this.ntxtIdz2 = new System.Windows.Forms.NumericTextBox();
            this.txtIdz21 = new System.Windows.Forms.TextBox();
            this.nudTi = new System.Windows.Forms.NumericUpDown();
            this.cbJX = new System.Windows.Forms.CheckBox();
            this.label169 = new System.Windows.Forms.Label();
            this.label147 = new System.Windows.Forms.Label();
            this.label146 = new System.Windows.Forms.Label();
            this.nudTu = new System.Windows.Forms.NumericUpDown();
            this.ntxtUdz = new System.Windows.Forms.NumericTextBox();
            this.label143 = new System.Windows.Forms.Label();
            this.label141 = new System.Windows.Forms.Label();
            this.ntxtNl01 = new System.Windows.Forms.NumericTextBox();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.nudtFL = new System.Windows.Forms.NumericUpDown();
            this.label168 = new System.Windows.Forms.Label();
            this.ntxtIdzFL = new System.Windows.Forms.NumericTextBox();
            this.ntxtIzFL = new System.Windows.Forms.NumericTextBox();
            this.txtIdz1FL = new System.Windows.Forms.TextBox();
            this.cbFL = new System.Windows.Forms.CheckBox();
            this.label174 = new System.Windows.Forms.Label();
            this.label175 = new System.Windows.Forms.Label();
            this.txtkbf = new System.Windows.Forms.TextBox();
            this.ntxtIdz0 = new System.Windows.Forms.NumericTextBox();
            this.txtGL2Result1 = new System.Windows.Forms.TextBox();
            this.btnCF = new System.Windows.Forms.Button();
            this.nudT = new System.Windows.Forms.ComboBox();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnAddKG = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.txtDQUshMax = new System.Windows.Forms.NumericTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.gbxCurrent.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlLVTemplate.SuspendLayout();
            this.pnlReactorTemplate.SuspendLayout();
            this.pnlReactorTemplateLV.SuspendLayout();
            this.pnlHVTemplate.SuspendLayout();
            this.grpTransform.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panelContent.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udOLK)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udKg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udSTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udSKm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udSK)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udQBTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udQBKm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udQBK)).BeginInit();
            this.tabPage7.SuspendLayout();
            this.groupBox16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudKmS2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKmS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuddt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudtd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGL2Kp)).BeginInit();
            this.groupBox17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudKmS3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGL2Kp2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudt2)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDQKfd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDQt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDQKmS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDQKk)).BeginInit();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDQKmS2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKumin)).BeginInit();
            this.tabPage4.SuspendLayout();
            this.groupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCDKmS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCDKk1)).BeginInit();
            this.groupBox12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCDKmS2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCDKk2)).BeginInit();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTAK)).BeginInit();
            this.groupBox13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCDt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCDK3)).BeginInit();
            this.tabPage5.SuspendLayout();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudK21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKmS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKres)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKk)).BeginInit();
            this.tabPage6.SuspendLayout();
            this.groupBox15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudKlc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKmSLX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDmLX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKfzqLX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKkLX)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudKmS1LXGL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTLXGL)).BeginInit();
            this.groupBox14.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTLXGL2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKmS2LXGL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKk0)).BeginInit();
            this.tabPage8.SuspendLayout();
            this.groupBox18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudKmSLXGL2)).BeginInit();
            this.groupBox19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTi)).BeginInit();
            this.tabPage9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudtFL)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udKf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udnq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udcosfd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udKx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udcosf)).BeginInit();
            this.panelLUU.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider3)).BeginInit();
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
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Location = new System.Drawing.Point(0, 116);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(1849, 3);
            this.splitter1.TabIndex = 477;
            this.splitter1.TabStop = false;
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
            // panel3
            // 
            this.panel3.AutoScroll = true;
            this.panel3.Controls.Add(this.panel4);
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
            this.panel3.Location = new System.Drawing.Point(0, 119);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1849, 931);
            this.panel3.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "编号:";
            // 
            // btnAddKG
            // 
            this.btnAddKG.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnAddKG.Location = new System.Drawing.Point(681, 5);
            this.btnAddKG.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAddKG.Name = "btnAddKG";
            this.btnAddKG.Size = new System.Drawing.Size(30, 27);
            this.btnAddKG.TabIndex = 2;
            this.btnAddKG.Text = "+";
            this.btnAddKG.UseVisualStyleBackColor = true;
            this.btnAddKG.Visible = false;
            this.btnAddKG.Click += new System.EventHandler(this.btnAddKG_Click);
            this.btnAddKG.MouseEnter += new System.EventHandler(this.btnAddKG_MouseEnter);
            this.btnAddKG.MouseLeave += new System.EventHandler(this.btnAddKG_MouseLeave);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnAdd);
            this.panel4.Controls.Add(this.btnEdit);
            this.panel4.Controls.Add(this.btnDel);
            this.panel4.Controls.Add(this.btnClear);
            this.panel4.Controls.Add(this.btnCreate);
            this.panel4.Controls.Add(this.btnQuit);
            this.panel4.Controls.Add(this.btnUpdate);
            this.panel4.Location = new System.Drawing.Point(6, 704);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1056, 40);
            this.panel4.TabIndex = 8;
            // 
            // btnAdd
            // 
            this.btnAdd.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnAdd.Location = new System.Drawing.Point(9, 3);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(100, 34);
            this.btnAdd.TabIndex = 15;
            this.btnAdd.Text = "添加(&A)";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnEdit.Location = new System.Drawing.Point(144, 3);
            this.btnEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(100, 34);
            this.btnEdit.TabIndex = 16;
            this.btnEdit.Text = "修改(&E)";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDel
            // 
            this.btnDel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnDel.Location = new System.Drawing.Point(279, 3);
            this.btnDel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(100, 34);
            this.btnDel.TabIndex = 17;
            this.btnDel.Text = "删除(&D)";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnClear
            // 
            this.btnClear.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnClear.Location = new System.Drawing.Point(414, 3);
            this.btnClear.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(100, 34);
            this.btnClear.TabIndex = 18;
            this.btnClear.Text = "清空(&Q)";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnCreate
            // 
            this.btnCreate.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnCreate.Location = new System.Drawing.Point(549, 3);
            this.btnCreate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new System.Drawing.Size(100, 34);
            this.btnCreate.TabIndex = 19;
            this.btnCreate.Text = "说明书(&R)";
            this.btnCreate.UseVisualStyleBackColor = true;
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // btnQuit
            // 
            this.btnQuit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnQuit.Location = new System.Drawing.Point(684, 3);
            this.btnQuit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Size = new System.Drawing.Size(100, 34);
            this.btnQuit.TabIndex = 20;
            this.btnQuit.Text = "退出(&X)";
            this.btnQuit.UseVisualStyleBackColor = true;
            this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnUpdate.Location = new System.Drawing.Point(819, 3);
            this.btnUpdate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(100, 34);
            this.btnUpdate.TabIndex = 21;
            this.btnUpdate.Text = "更新";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // gbxCurrent
            // 
            this.gbxCurrent.Controls.Add(this.panel1);
            this.gbxCurrent.Controls.Add(this.panel2);
            this.gbxCurrent.Location = new System.Drawing.Point(1068, 6);
            this.gbxCurrent.Name = "gbxCurrent";
            this.gbxCurrent.Size = new System.Drawing.Size(623, 738);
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
            this.panel1.Controls.Add(this.pnlReactorTemplate);
            this.panel1.Controls.Add(this.pnlHVTemplate);
            this.panel1.Controls.Add(this.grpTransform);
            this.panel1.Controls.Add(this.btnAddLV);
            this.panel1.Controls.Add(this.cmbLVLineType);
            this.panel1.Controls.Add(this.pnlReactorTemplateLV);
            this.panel1.Controls.Add(this.pnlLVTemplate);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 179);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(617, 556);
            this.panel1.TabIndex = 1;
            // 
            // btnCF
            // 
            this.btnCF.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnCF.Location = new System.Drawing.Point(378, 4);
            this.btnCF.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCF.Name = "btnCF";
            this.btnCF.Size = new System.Drawing.Size(30, 27);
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
            this.btnAddHV.Size = new System.Drawing.Size(30, 27);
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
            "线路",
            "电抗器"});
            this.cmbLineType.Location = new System.Drawing.Point(5, 40);
            this.cmbLineType.Name = "cmbLineType";
            this.cmbLineType.Size = new System.Drawing.Size(200, 25);
            this.cmbLineType.TabIndex = 0;
            // 
            // pnlReactorTemplate
            // 
            this.pnlReactorTemplate.Controls.Add(this.label12);
            this.pnlReactorTemplate.Controls.Add(this.txtxr);
            this.pnlReactorTemplate.Controls.Add(this.txtIer);
            this.pnlReactorTemplate.Controls.Add(this.btnDelReactor);
            this.pnlReactorTemplate.Location = new System.Drawing.Point(2, 67);
            this.pnlReactorTemplate.Name = "pnlReactorTemplate";
            this.pnlReactorTemplate.Size = new System.Drawing.Size(410, 32);
            this.pnlReactorTemplate.TabIndex = 2;
            this.pnlReactorTemplate.Visible = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(0, 7);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(116, 17);
            this.label12.TabIndex = 0;
            this.label12.Text = "电抗器 Xr%/Ie(A):";
            // 
            // txtxr
            // 
            this.txtxr.Location = new System.Drawing.Point(150, 4);
            this.txtxr.Name = "txtxr";
            this.txtxr.Size = new System.Drawing.Size(60, 23);
            this.txtxr.TabIndex = 1;
            this.txtxr.Text = "6%";
            this.txtxr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtxr.TextChanged += new System.EventHandler(this.txtXtCtrl_TextChanged);
            // 
            // txtIer
            // 
            this.txtIer.AllowNegative = false;
            this.txtIer.Location = new System.Drawing.Point(216, 4);
            this.txtIer.Name = "txtIer";
            this.txtIer.Size = new System.Drawing.Size(80, 23);
            this.txtIer.TabIndex = 2;
            this.txtIer.Text = "500";
            this.txtIer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtIer.TextChanged += new System.EventHandler(this.txtXtCtrl_TextChanged);
            // 
            // btnDelReactor
            // 
            this.btnDelReactor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnDelReactor.Location = new System.Drawing.Point(376, 2);
            this.btnDelReactor.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnDelReactor.Name = "btnDelReactor";
            this.btnDelReactor.Size = new System.Drawing.Size(30, 27);
            this.btnDelReactor.TabIndex = 3;
            this.btnDelReactor.Text = "-";
            this.btnDelReactor.UseVisualStyleBackColor = true;
            this.btnDelReactor.Click += new System.EventHandler(this.btnDelReactor_Click);
            // 
            // pnlHVTemplate
            // 
            this.pnlHVTemplate.Controls.Add(this.cmbHVLine);
            this.pnlHVTemplate.Controls.Add(this.txtHVLineLen);
            this.pnlHVTemplate.Controls.Add(this.lblHVKM);
            this.pnlHVTemplate.Controls.Add(this.chkHVLineParallel);
            this.pnlHVTemplate.Controls.Add(this.btnHVDelLine);
            this.pnlHVTemplate.Location = new System.Drawing.Point(2, 68);
            this.pnlHVTemplate.Name = "pnlHVTemplate";
            this.pnlHVTemplate.Size = new System.Drawing.Size(410, 30);
            this.pnlHVTemplate.TabIndex = 3;
            this.pnlHVTemplate.Visible = false;
            // 
            // cmbHVLine
            // 
            this.cmbHVLine.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHVLine.DropDownWidth = 140;
            this.cmbHVLine.FormattingEnabled = true;
            this.cmbHVLine.Location = new System.Drawing.Point(3, 3);
            this.cmbHVLine.Name = "cmbHVLine";
            this.cmbHVLine.Size = new System.Drawing.Size(200, 25);
            this.cmbHVLine.TabIndex = 0;
            this.cmbHVLine.Visible = false;
            // 
            // txtHVLineLen
            // 
            this.txtHVLineLen.AllowNegative = false;
            this.txtHVLineLen.Flags = 65536;
            this.txtHVLineLen.Location = new System.Drawing.Point(209, 4);
            this.txtHVLineLen.Name = "txtHVLineLen";
            this.txtHVLineLen.Size = new System.Drawing.Size(60, 23);
            this.txtHVLineLen.TabIndex = 1;
            this.txtHVLineLen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtHVLineLen.Visible = false;
            // 
            // lblHVKM
            // 
            this.lblHVKM.AutoSize = true;
            this.lblHVKM.Location = new System.Drawing.Point(272, 7);
            this.lblHVKM.Name = "lblHVKM";
            this.lblHVKM.Size = new System.Drawing.Size(25, 17);
            this.lblHVKM.TabIndex = 2;
            this.lblHVKM.Text = "km";
            this.lblHVKM.Visible = false;
            // 
            // chkHVLineParallel
            // 
            this.chkHVLineParallel.AutoSize = true;
            this.chkHVLineParallel.Location = new System.Drawing.Point(310, 6);
            this.chkHVLineParallel.Name = "chkHVLineParallel";
            this.chkHVLineParallel.Size = new System.Drawing.Size(39, 21);
            this.chkHVLineParallel.TabIndex = 3;
            this.chkHVLineParallel.Text = "并";
            this.chkHVLineParallel.UseVisualStyleBackColor = true;
            this.chkHVLineParallel.Visible = false;
            // 
            // btnHVDelLine
            // 
            this.btnHVDelLine.Location = new System.Drawing.Point(376, 2);
            this.btnHVDelLine.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnHVDelLine.Name = "btnHVDelLine";
            this.btnHVDelLine.Size = new System.Drawing.Size(30, 27);
            this.btnHVDelLine.TabIndex = 4;
            this.btnHVDelLine.Text = "-";
            this.btnHVDelLine.UseVisualStyleBackColor = true;
            this.btnHVDelLine.Visible = false;
            // 
            // grpTransform
            // 
            this.grpTransform.Controls.Add(this.label105);
            this.grpTransform.Controls.Add(this.label9);
            this.grpTransform.Controls.Add(this.label24);
            this.grpTransform.Location = new System.Drawing.Point(5, 92);
            this.grpTransform.Name = "grpTransform";
            this.grpTransform.Size = new System.Drawing.Size(413, 44);
            this.grpTransform.TabIndex = 21;
            this.grpTransform.TabStop = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(60, 17);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 17);
            this.label9.TabIndex = 1;
            this.label9.Text = "高压侧 → 低压侧";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(230, 17);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(59, 17);
            this.label24.TabIndex = 2;
            this.label24.Text = "低压线路:";
            // 
            // btnAddLV
            // 
            this.btnAddLV.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnAddLV.Location = new System.Drawing.Point(378, 136);
            this.btnAddLV.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAddLV.Name = "btnAddLV";
            this.btnAddLV.Size = new System.Drawing.Size(30, 27);
            this.btnAddLV.TabIndex = 5;
            this.btnAddLV.Text = "+";
            this.btnAddLV.UseVisualStyleBackColor = true;
            this.btnAddLV.Click += new System.EventHandler(this.btnAddLV_Click);
            // 
            // cmbLVLineType
            // 
            this.cmbLVLineType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLVLineType.FormattingEnabled = true;
            this.cmbLVLineType.Items.AddRange(new object[] {
            "线路",
            "电抗器"});
            this.cmbLVLineType.Location = new System.Drawing.Point(5, 136);
            this.cmbLVLineType.Name = "cmbLVLineType";
            this.cmbLVLineType.Size = new System.Drawing.Size(200, 25);
            this.cmbLVLineType.TabIndex = 4;
            // 
            // pnlReactorTemplateLV
            // 
            this.pnlReactorTemplateLV.Controls.Add(this.label104);
            this.pnlReactorTemplateLV.Controls.Add(this.txtxr2);
            this.pnlReactorTemplateLV.Controls.Add(this.txtIer2);
            this.pnlReactorTemplateLV.Controls.Add(this.btnDelReactorLV);
            this.pnlReactorTemplateLV.Location = new System.Drawing.Point(2, 163);
            this.pnlReactorTemplateLV.Name = "pnlReactorTemplateLV";
            this.pnlReactorTemplateLV.Size = new System.Drawing.Size(410, 32);
            this.pnlReactorTemplateLV.TabIndex = 6;
            this.pnlReactorTemplateLV.Visible = false;
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Location = new System.Drawing.Point(0, 7);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(116, 17);
            this.label104.TabIndex = 0;
            this.label104.Text = "电抗器 Xr%/Ie(A):";
            // 
            // txtxr2
            // 
            this.txtxr2.Location = new System.Drawing.Point(150, 4);
            this.txtxr2.Name = "txtxr2";
            this.txtxr2.Size = new System.Drawing.Size(60, 23);
            this.txtxr2.TabIndex = 1;
            this.txtxr2.Text = "6%";
            this.txtxr2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtxr2.TextChanged += new System.EventHandler(this.txtXtCtrl_TextChanged);
            // 
            // txtIer2
            // 
            this.txtIer2.AllowNegative = false;
            this.txtIer2.Location = new System.Drawing.Point(216, 4);
            this.txtIer2.Name = "txtIer2";
            this.txtIer2.Size = new System.Drawing.Size(80, 23);
            this.txtIer2.TabIndex = 2;
            this.txtIer2.Text = "500";
            this.txtIer2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtIer2.TextChanged += new System.EventHandler(this.txtXtCtrl_TextChanged);
            // 
            // btnDelReactorLV
            // 
            this.btnDelReactorLV.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnDelReactorLV.Location = new System.Drawing.Point(376, 2);
            this.btnDelReactorLV.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnDelReactorLV.Name = "btnDelReactorLV";
            this.btnDelReactorLV.Size = new System.Drawing.Size(30, 27);
            this.btnDelReactorLV.TabIndex = 3;
            this.btnDelReactorLV.Text = "-";
            this.btnDelReactorLV.UseVisualStyleBackColor = true;
            this.btnDelReactorLV.Click += new System.EventHandler(this.btnDelReactorLV_Click);
            // 
            // pnlLVTemplate
            // 
            this.pnlLVTemplate.Controls.Add(this.cmbLVLine);
            this.pnlLVTemplate.Controls.Add(this.txtLVLineLen);
            this.pnlLVTemplate.Controls.Add(this.lblLVKM);
            this.pnlLVTemplate.Controls.Add(this.chkLVLineParallel);
            this.pnlLVTemplate.Controls.Add(this.btnLVDelLine);
            this.pnlLVTemplate.Location = new System.Drawing.Point(2, 163);
            this.pnlLVTemplate.Name = "pnlLVTemplate";
            this.pnlLVTemplate.Size = new System.Drawing.Size(410, 30);
            this.pnlLVTemplate.TabIndex = 7;
            this.pnlLVTemplate.Visible = false;
            // 
            // cmbLVLine
            // 
            this.cmbLVLine.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLVLine.DropDownWidth = 140;
            this.cmbLVLine.FormattingEnabled = true;
            this.cmbLVLine.Location = new System.Drawing.Point(3, 3);
            this.cmbLVLine.Name = "cmbLVLine";
            this.cmbLVLine.Size = new System.Drawing.Size(200, 25);
            this.cmbLVLine.TabIndex = 0;
            this.cmbLVLine.Visible = false;
            // 
            // txtLVLineLen
            // 
            this.txtLVLineLen.AllowNegative = false;
            this.txtLVLineLen.Flags = 65536;
            this.txtLVLineLen.Location = new System.Drawing.Point(209, 4);
            this.txtLVLineLen.Name = "txtLVLineLen";
            this.txtLVLineLen.Size = new System.Drawing.Size(60, 23);
            this.txtLVLineLen.TabIndex = 1;
            this.txtLVLineLen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLVLineLen.Visible = false;
            // 
            // lblLVKM
            // 
            this.lblLVKM.AutoSize = true;
            this.lblLVKM.Location = new System.Drawing.Point(272, 7);
            this.lblLVKM.Name = "lblLVKM";
            this.lblLVKM.Size = new System.Drawing.Size(25, 17);
            this.lblLVKM.TabIndex = 2;
            this.lblLVKM.Text = "km";
            this.lblLVKM.Visible = false;
            // 
            // chkLVLineParallel
            // 
            this.chkLVLineParallel.AutoSize = true;
            this.chkLVLineParallel.Location = new System.Drawing.Point(310, 6);
            this.chkLVLineParallel.Name = "chkLVLineParallel";
            this.chkLVLineParallel.Size = new System.Drawing.Size(39, 21);
            this.chkLVLineParallel.TabIndex = 3;
            this.chkLVLineParallel.Text = "并";
            this.chkLVLineParallel.UseVisualStyleBackColor = true;
            this.chkLVLineParallel.Visible = false;
            // 
            // btnLVDelLine
            // 
            this.btnLVDelLine.Location = new System.Drawing.Point(376, 2);
            this.btnLVDelLine.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnLVDelLine.Name = "btnLVDelLine";
            this.btnLVDelLine.Size = new System.Drawing.Size(30, 27);
            this.btnLVDelLine.TabIndex = 4;
            this.btnLVDelLine.Text = "-";
            this.btnLVDelLine.UseVisualStyleBackColor = true;
            this.btnLVDelLine.Visible = false;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
        }
    }
}
