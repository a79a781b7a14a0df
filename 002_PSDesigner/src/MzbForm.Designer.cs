using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SQLite;

namespace PSDesigner
{
    public partial class MzbForm : BaseForm, IMessage
    {
        private System.Data.DataSet dataSetView;
        /// <summary>
        /// Column names are Chinese strings, and bindings refer to them by name.
        /// </summary>
        private System.Data.DataTable dataTable;
        private System.Data.DataColumn colNo;
        private System.Data.DataColumn colType;
        private System.Data.DataColumn colPes;
        private System.Data.DataColumn colIc;
        private System.Data.DataColumn colIqd;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lblSelectCode;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label17;
        /// <summary>
        /// Starts hidden, and so do all its child controls. Their event handlers are already wired,
        /// so anything that makes them visible gets live handlers.
        /// </summary>
        private System.Windows.Forms.Panel pnlPrevTemplate;
        private System.Windows.Forms.Label lblPrevKM;
        private System.Windows.Forms.NumericTextBox txtPrevLineLen;
        private System.Windows.Forms.CheckBox chkPrevLineParallel;
        private System.Windows.Forms.Button btnPrevDelLine;
        private System.Windows.Forms.ComboBox cmbPrevLine;
        private System.Windows.Forms.Panel pnlNextTemplate;
        private System.Windows.Forms.Button btnNextDelLine;
        private System.Windows.Forms.ComboBox cmbNextLine;
        private System.Windows.Forms.CheckBox chkNextLineParallel;
        private System.Windows.Forms.NumericTextBox txtNextLineLen;
        private System.Windows.Forms.Label lblNextKM;
        private System.Windows.Forms.Panel pnlLV;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Button btnAddNext;
        private System.Windows.Forms.GroupBox grpTransform;
        private System.Windows.Forms.CheckBox chkYD;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Button btnAddPrev;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox txtI3amax;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.TextBox txtI2min;
        private System.Windows.Forms.TextBox txtId2;
        private System.Windows.Forms.Label label31;
        /// <summary>
        /// Every grid column binds through DataPropertyName. Renaming a source column silently
        /// leaves that grid column empty instead of raising an error.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn dvNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        /// <summary>
        /// The field name is the data property name, so renaming either one leaves the other
        /// pointing at a different column.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 启动倍数;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        /// <summary>
        /// Both Column1 and Column2 carry the header "灵敏度". They are told apart only by
        /// DataPropertyName, "灵敏度" versus "灵敏度1".
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column12;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column13;
        private System.Windows.Forms.Panel panelContent;
        private System.Windows.Forms.ComboBox cmbZBByqType;
        private System.Windows.Forms.ComboBox cmbZBByqCategory;
        /// <summary>
        /// Tab 0 is the primary fuse page and tab 1 the secondary fuse page. SelectedIndex starts
        /// at 0.
        /// </summary>
        private System.Windows.Forms.TabControl tabRTCtl;
        private System.Windows.Forms.TabPage tabRTPage;
        private System.Windows.Forms.TextBoxEx txtResult;
        private System.Windows.Forms.TextBox txtKm;
        private System.Windows.Forms.NumericTextBox txtIdz2;
        /// <summary>
        /// Read-only, yet it raises txtIz_TextChanged. Only code writes this text, so every
        /// programmatic update triggers that handler.
        /// </summary>
        private System.Windows.Forms.TextBox txtIz;
        /// <summary>
        /// Range 1 to 15, default 7. udRT2Km shares the range but defaults to 4.
        /// </summary>
        private System.Windows.Forms.NumericUpDown udKm;
        /// <summary>
        /// Range 1.8 to 2.5 in steps of 0.1, matching the "(1.8～2.5)" label text. The default 1.8
        /// sits on the minimum, so it can only be stepped upward.
        /// </summary>
        private System.Windows.Forms.NumericUpDown udKr;
        /// <summary>
        /// Range 1 to 5 in steps of 0.05, starting at 1.2. Value, KeyUp and Leave share
        /// Main_ValueChanged, ud_KeyUp and ud_Leave with the other up-downs, so a change here
        /// recalculates through the same path.
        /// </summary>
        private System.Windows.Forms.NumericUpDown udK;
        private System.Windows.Forms.TextBox txtIo;
        private System.Windows.Forms.TextBox txtIqd;
        private System.Windows.Forms.TextBox txtIc;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.ComboBox cmbZBSJByqType;
        private System.Windows.Forms.TextBox txtRTResult;
        private System.Windows.Forms.ComboBox cmbZBSJByqCategory;
        private System.Windows.Forms.TextBox txtIf;
        private System.Windows.Forms.ComboBox cmbRTType;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cmbRTCategory;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox chkRTType;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.CheckBox chkCheck;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TabPage tabRT2Page;
        private System.Windows.Forms.TextBoxEx txtRT2Result;
        private System.Windows.Forms.TextBox txtRT2Km;
        private System.Windows.Forms.NumericUpDown udRT2Km;
        private System.Windows.Forms.NumericTextBox txtRT2Idz2;
        /// <summary>
        /// Read-only and disabled, but txtRT2Iz_TextChanged still fires whenever code sets its
        /// text.
        /// </summary>
        private System.Windows.Forms.TextBox txtRT2Iz;
        /// <summary>
        /// Same range, step and default as udKr (1.8 to 2.5, starting at 1.8), but it drives the
        /// secondary fuse page.
        /// </summary>
        private System.Windows.Forms.NumericUpDown udRT2Kr;
        private System.Windows.Forms.TextBox txtRT2Io;
        private System.Windows.Forms.TextBox txtRT2Iqd;
        private System.Windows.Forms.TextBox txtRT2Ic;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.CheckBox chkZD2;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.ComboBox cmbRT2Type;
        private System.Windows.Forms.ComboBox cmbRT2Category;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.CheckBox chkRT2Type;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Range 0.05 to 1, default 1, so the initial value is already at the upper limit.
        /// </summary>
        private System.Windows.Forms.NumericUpDown udKx;
        /// <summary>
        /// Shows two decimals but keeps the default increment of 1. The range is 1 to 15, starting
        /// at 6.
        /// </summary>
        private System.Windows.Forms.NumericUpDown udnq;
        /// <summary>
        /// Steps by 0.01 between 0.1 and 1, starting at 0.85. udcosf steps by 0.05 from 0.05 and
        /// starts at 0.7.
        /// </summary>
        private System.Windows.Forms.NumericUpDown udcosfd;
        private System.Windows.Forms.NumericUpDown udcosf;
        /// <summary>
        /// Shares txtPesPed_Validating with txtPed. A cancelled validation on either box keeps the
        /// focus in that box.
        /// </summary>
        private System.Windows.Forms.NumericTextBox txtPes;
        private System.Windows.Forms.NumericTextBox txtPed;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnQuit;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnCreate;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Panel panelLUU;
        private System.Windows.Forms.ComboBox cmbLocation;
        private System.Windows.Forms.ComboBox cmbCompany;
        private System.Windows.Forms.ComboBox cmbUse;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox chkExpend;
        /// <summary>
        /// Fixed to DropDownList, so only listed models can be chosen. Leave is handled as well as
        /// SelectedIndexChanged.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.ComboBox cmbCategory;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtNo;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// All five providers use this form as their container, so each one can flag any control on
        /// the form on its own.
        /// </summary>
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.ErrorProvider errorProvider2;
        private System.Windows.Forms.ErrorProvider errorProvider3;
        private System.Windows.Forms.ErrorProvider errorProvider4;
        private System.Windows.Forms.ErrorProvider errorProvider5;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel pnlBtn;
        private System.Windows.Forms.Splitter splitter1;

        /// <summary>
        /// Decimal literals here use the four-int form {lo, mid, hi, flags}, where flags 65536 is a
        /// scale of 1 and 131072 a scale of 2. For example, {18,0,0,65536} is 1.8 and
        /// {5,0,0,131072} is 0.05.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MzbForm));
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
            this.panel2 = new System.Windows.Forms.Panel();
            this.label17 = new System.Windows.Forms.Label();
            this.pnlPrevTemplate = new System.Windows.Forms.Panel();
            this.lblPrevKM = new System.Windows.Forms.Label();
            this.txtPrevLineLen = new System.Windows.Forms.NumericTextBox();
            this.chkPrevLineParallel = new System.Windows.Forms.CheckBox();
            this.btnPrevDelLine = new System.Windows.Forms.Button();
            this.cmbPrevLine = new System.Windows.Forms.ComboBox();
            this.pnlNextTemplate = new System.Windows.Forms.Panel();
            this.btnNextDelLine = new System.Windows.Forms.Button();
            this.cmbNextLine = new System.Windows.Forms.ComboBox();
            this.chkNextLineParallel = new System.Windows.Forms.CheckBox();
            this.txtNextLineLen = new System.Windows.Forms.NumericTextBox();
            this.lblNextKM = new System.Windows.Forms.Label();
            this.pnlLV = new System.Windows.Forms.Panel();
            this.label24 = new System.Windows.Forms.Label();
            this.btnAddNext = new System.Windows.Forms.Button();
            this.grpTransform = new System.Windows.Forms.GroupBox();
            this.chkYD = new System.Windows.Forms.CheckBox();
            this.label26 = new System.Windows.Forms.Label();
            this.btnAddPrev = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label32 = new System.Windows.Forms.Label();
            this.txtI3amax = new System.Windows.Forms.TextBox();
            this.label72 = new System.Windows.Forms.Label();
            this.txtI2min = new System.Windows.Forms.TextBox();
            this.txtId2 = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.dvNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.启动倍数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelContent = new System.Windows.Forms.Panel();
            this.cmbZBByqType = new System.Windows.Forms.ComboBox();
            this.cmbZBByqCategory = new System.Windows.Forms.ComboBox();
            this.tabRTCtl = new System.Windows.Forms.TabControl();
            this.tabRTPage = new System.Windows.Forms.TabPage();
            this.txtResult = new System.Windows.Forms.TextBoxEx();
            this.txtKm = new System.Windows.Forms.TextBox();
            this.txtIdz2 = new System.Windows.Forms.NumericTextBox();
            this.txtIz = new System.Windows.Forms.TextBox();
            this.udKm = new System.Windows.Forms.NumericUpDown();
            this.udKr = new System.Windows.Forms.NumericUpDown();
            this.udK = new System.Windows.Forms.NumericUpDown();
            this.txtIo = new System.Windows.Forms.TextBox();
            this.txtIqd = new System.Windows.Forms.TextBox();
            this.txtIc = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.cmbZBSJByqType = new System.Windows.Forms.ComboBox();
            this.txtRTResult = new System.Windows.Forms.TextBox();
            this.cmbZBSJByqCategory = new System.Windows.Forms.ComboBox();
            this.txtIf = new System.Windows.Forms.TextBox();
            this.cmbRTType = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cmbRTCategory = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.chkRTType = new System.Windows.Forms.CheckBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.chkCheck = new System.Windows.Forms.CheckBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.tabRT2Page = new System.Windows.Forms.TabPage();
            this.txtRT2Result = new System.Windows.Forms.TextBoxEx();
            this.txtRT2Km = new System.Windows.Forms.TextBox();
            this.udRT2Km = new System.Windows.Forms.NumericUpDown();
            this.txtRT2Idz2 = new System.Windows.Forms.NumericTextBox();
            this.txtRT2Iz = new System.Windows.Forms.TextBox();
            this.udRT2Kr = new System.Windows.Forms.NumericUpDown();
            this.txtRT2Io = new System.Windows.Forms.TextBox();
            this.txtRT2Iqd = new System.Windows.Forms.TextBox();
            this.txtRT2Ic = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.chkZD2 = new System.Windows.Forms.CheckBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.cmbRT2Type = new System.Windows.Forms.ComboBox();
            this.cmbRT2Category = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.chkRT2Type = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.udKx = new System.Windows.Forms.NumericUpDown();
            this.udnq = new System.Windows.Forms.NumericUpDown();
            this.udcosfd = new System.Windows.Forms.NumericUpDown();
            this.udcosf = new System.Windows.Forms.NumericUpDown();
            this.txtPes = new System.Windows.Forms.NumericTextBox();
            this.txtPed = new System.Windows.Forms.NumericTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnQuit = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnCreate = new System.Windows.Forms.Button();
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
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtNo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProvider2 = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProvider3 = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProvider4 = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProvider5 = new System.Windows.Forms.ErrorProvider(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.pnlBtn = new System.Windows.Forms.Panel();
            this.splitter1 = new System.Windows.Forms.Splitter();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlPrevTemplate.SuspendLayout();
            this.pnlNextTemplate.SuspendLayout();
            this.pnlLV.SuspendLayout();
            this.grpTransform.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            this.panelContent.SuspendLayout();
            this.tabRTCtl.SuspendLayout();
            this.tabRTPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udKm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udKr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udK)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.tabRT2Page.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udRT2Km)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udRT2Kr)).BeginInit();
            this.groupBox6.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udKx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udnq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udcosfd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udcosf)).BeginInit();
            this.panelLUU.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider5)).BeginInit();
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
            this.lblSelectCode.Location = new System.Drawing.Point(394, 29);
            this.lblSelectCode.Name = "lblSelectCode";
            this.lblSelectCode.Size = new System.Drawing.Size(99, 28);
            this.lblSelectCode.TabIndex = 472;
            this.lblSelectCode.Visible = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.panel2);
            this.groupBox4.Controls.Add(this.panel1);
            this.groupBox4.Location = new System.Drawing.Point(928, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(455, 533);
            this.groupBox4.TabIndex = 6;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "短路电流计算";
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.label17);
            this.panel2.Controls.Add(this.pnlPrevTemplate);
            this.panel2.Controls.Add(this.pnlNextTemplate);
            this.panel2.Controls.Add(this.pnlLV);
            this.panel2.Controls.Add(this.grpTransform);
            this.panel2.Controls.Add(this.btnAddPrev);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 138);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(449, 392);
            this.panel2.TabIndex = 1;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(3, 9);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(59, 17);
            this.label17.TabIndex = 191;
            this.label17.Text = "上级线路:";
            // 
            // pnlPrevTemplate
            // 
            this.pnlPrevTemplate.BackColor = System.Drawing.SystemColors.Control;
            this.pnlPrevTemplate.Controls.Add(this.lblPrevKM);
            this.pnlPrevTemplate.Controls.Add(this.txtPrevLineLen);
            this.pnlPrevTemplate.Controls.Add(this.chkPrevLineParallel);
            this.pnlPrevTemplate.Controls.Add(this.btnPrevDelLine);
            this.pnlPrevTemplate.Controls.Add(this.cmbPrevLine);
            this.pnlPrevTemplate.Location = new System.Drawing.Point(2, 140);
            this.pnlPrevTemplate.Name = "pnlPrevTemplate";
            this.pnlPrevTemplate.Size = new System.Drawing.Size(410, 39);
            this.pnlPrevTemplate.TabIndex = 20;
            this.pnlPrevTemplate.Tag = "";
            this.pnlPrevTemplate.Visible = false;
            // 
            // lblPrevKM
            // 
            this.lblPrevKM.AutoSize = true;
            this.lblPrevKM.Location = new System.Drawing.Point(275, 10);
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
            this.txtPrevLineLen.Location = new System.Drawing.Point(209, 3);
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
            this.chkPrevLineParallel.Location = new System.Drawing.Point(316, 6);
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
            this.btnPrevDelLine.Location = new System.Drawing.Point(376, 2);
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
            this.cmbPrevLine.Location = new System.Drawing.Point(3, 2);
            this.cmbPrevLine.Name = "cmbPrevLine";
            this.cmbPrevLine.Size = new System.Drawing.Size(200, 25);
            this.cmbPrevLine.TabIndex = 0;
            this.cmbPrevLine.Visible = false;
            this.cmbPrevLine.SelectedIndexChanged += new System.EventHandler(this.cmbPrevLine_SelectedIndexChanged);
            // 
            // pnlNextTemplate
            // 
            this.pnlNextTemplate.Controls.Add(this.btnNextDelLine);
            this.pnlNextTemplate.Controls.Add(this.cmbNextLine);
            this.pnlNextTemplate.Controls.Add(this.chkNextLineParallel);
            this.pnlNextTemplate.Controls.Add(this.txtNextLineLen);
            this.pnlNextTemplate.Controls.Add(this.lblNextKM);
            this.pnlNextTemplate.Location = new System.Drawing.Point(2, 221);
            this.pnlNextTemplate.Name = "pnlNextTemplate";
            this.pnlNextTemplate.Size = new System.Drawing.Size(410, 38);
            this.pnlNextTemplate.TabIndex = 23;
            this.pnlNextTemplate.Visible = false;
            // 
            // btnNextDelLine
            // 
            this.btnNextDelLine.Location = new System.Drawing.Point(376, 2);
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
            this.chkNextLineParallel.Location = new System.Drawing.Point(316, 9);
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
            this.txtNextLineLen.Location = new System.Drawing.Point(209, 3);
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
            this.lblNextKM.Location = new System.Drawing.Point(275, 10);
            this.lblNextKM.Name = "lblNextKM";
            this.lblNextKM.Size = new System.Drawing.Size(26, 17);
            this.lblNextKM.TabIndex = 2;
            this.lblNextKM.Text = "km";
            this.lblNextKM.Visible = false;
            // 
            // pnlLV
            // 
            this.pnlLV.Controls.Add(this.label24);
            this.pnlLV.Controls.Add(this.btnAddNext);
            this.pnlLV.Location = new System.Drawing.Point(2, 99);
            this.pnlLV.Name = "pnlLV";
            this.pnlLV.Size = new System.Drawing.Size(410, 35);
            this.pnlLV.TabIndex = 22;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(5, 7);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(59, 17);
            this.label24.TabIndex = 0;
            this.label24.Text = "下级线路:";
            // 
            // btnAddNext
            // 
            this.btnAddNext.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnAddNext.Location = new System.Drawing.Point(376, 1);
            this.btnAddNext.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAddNext.Name = "btnAddNext";
            this.btnAddNext.Size = new System.Drawing.Size(34, 34);
            this.btnAddNext.TabIndex = 1;
            this.btnAddNext.Text = "+";
            this.btnAddNext.UseVisualStyleBackColor = true;
            this.btnAddNext.Click += new System.EventHandler(this.btnAddNext_Click);
            // 
            // grpTransform
            // 
            this.grpTransform.Controls.Add(this.chkYD);
            this.grpTransform.Controls.Add(this.label26);
            this.grpTransform.Location = new System.Drawing.Point(5, 44);
            this.grpTransform.Name = "grpTransform";
            this.grpTransform.Size = new System.Drawing.Size(412, 43);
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
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(4, 15);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(44, 17);
            this.label26.TabIndex = 0;
            this.label26.Text = "变压器";
            // 
            // btnAddPrev
            // 
            this.btnAddPrev.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnAddPrev.Location = new System.Drawing.Point(378, 4);
            this.btnAddPrev.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAddPrev.Name = "btnAddPrev";
            this.btnAddPrev.Size = new System.Drawing.Size(34, 34);
            this.btnAddPrev.TabIndex = 18;
            this.btnAddPrev.Text = "+";
            this.btnAddPrev.UseVisualStyleBackColor = true;
            this.btnAddPrev.Click += new System.EventHandler(this.btnAddPrev_Click);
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
            this.panel1.Size = new System.Drawing.Size(449, 119);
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
            this.txtI3amax.Location = new System.Drawing.Point(272, 6);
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
            this.txtI2min.Location = new System.Drawing.Point(272, 80);
            this.txtI2min.Name = "txtI2min";
            this.txtI2min.ReadOnly = true;
            this.txtI2min.Size = new System.Drawing.Size(100, 23);
            this.txtI2min.TabIndex = 195;
            this.txtI2min.TabStop = false;
            this.txtI2min.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtId2
            // 
            this.txtId2.Location = new System.Drawing.Point(272, 43);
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
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7,
            this.启动倍数,
            this.Column8,
            this.Column9,
            this.Column1,
            this.Column10,
            this.Column11,
            this.Column12,
            this.Column2,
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
            this.dataGridView.Size = new System.Drawing.Size(1400, 264);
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
            // Column3
            // 
            this.Column3.DataPropertyName = "综保型号";
            this.Column3.HeaderText = "综保型号";
            this.Column3.MinimumWidth = 8;
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 64;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "负荷总功率";
            this.Column4.HeaderText = "总负荷/kW";
            this.Column4.MinimumWidth = 8;
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Width = 86;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "需用系数";
            this.Column5.HeaderText = "需用系数";
            this.Column5.MinimumWidth = 8;
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Width = 64;
            // 
            // Column6
            // 
            this.Column6.DataPropertyName = "功率因数";
            this.Column6.HeaderText = "功率因数";
            this.Column6.MinimumWidth = 8;
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Width = 64;
            // 
            // Column7
            // 
            this.Column7.DataPropertyName = "最大负荷功率";
            this.Column7.HeaderText = "最大负荷/kW";
            this.Column7.MinimumWidth = 8;
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.Width = 75;
            // 
            // 启动倍数
            // 
            this.启动倍数.DataPropertyName = "启动倍数";
            this.启动倍数.HeaderText = "启动倍数";
            this.启动倍数.MinimumWidth = 8;
            this.启动倍数.Name = "启动倍数";
            this.启动倍数.ReadOnly = true;
            this.启动倍数.Width = 64;
            // 
            // Column8
            // 
            this.Column8.DataPropertyName = "一次侧工作电流";
            this.Column8.HeaderText = "一次侧工作电流";
            this.Column8.MinimumWidth = 8;
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            this.Column8.Width = 86;
            // 
            // Column9
            // 
            this.Column9.DataPropertyName = "一次侧熔体整定值";
            this.Column9.HeaderText = "一次侧熔体整定值";
            this.Column9.MinimumWidth = 8;
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            this.Column9.Width = 86;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "灵敏度";
            this.Column1.HeaderText = "灵敏度";
            this.Column1.MinimumWidth = 8;
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 64;
            // 
            // Column10
            // 
            this.Column10.DataPropertyName = "一次侧校验结果";
            this.Column10.HeaderText = "一次侧校验结果";
            this.Column10.MinimumWidth = 8;
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            this.Column10.Width = 86;
            // 
            // Column11
            // 
            this.Column11.DataPropertyName = "二次侧工作电流";
            this.Column11.HeaderText = "二次侧工作电流";
            this.Column11.MinimumWidth = 8;
            this.Column11.Name = "Column11";
            this.Column11.ReadOnly = true;
            this.Column11.Width = 86;
            // 
            // Column12
            // 
            this.Column12.DataPropertyName = "二次侧熔体整定值";
            this.Column12.HeaderText = "二次侧熔体整定值";
            this.Column12.MinimumWidth = 8;
            this.Column12.Name = "Column12";
            this.Column12.ReadOnly = true;
            this.Column12.Width = 86;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "灵敏度1";
            this.Column2.HeaderText = "灵敏度";
            this.Column2.MinimumWidth = 8;
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 64;
            // 
            // Column13
            // 
            this.Column13.DataPropertyName = "二次侧校验结果";
            this.Column13.HeaderText = "二次侧校验结果";
            this.Column13.MinimumWidth = 8;
            this.Column13.Name = "Column13";
            this.Column13.ReadOnly = true;
            this.Column13.Width = 86;
            // 
            // panelContent
            // 
            this.panelContent.Controls.Add(this.cmbZBByqType);
            this.panelContent.Controls.Add(this.cmbZBByqCategory);
            this.panelContent.Controls.Add(this.tabRTCtl);
            this.panelContent.Controls.Add(this.label12);
            this.panelContent.Controls.Add(this.label8);
            this.panelContent.Controls.Add(this.label10);
            this.panelContent.Controls.Add(this.groupBox1);
            this.panelContent.Location = new System.Drawing.Point(6, 82);
            this.panelContent.Name = "panelContent";
            this.panelContent.Size = new System.Drawing.Size(916, 423);
            this.panelContent.TabIndex = 5;
            // 
            // cmbZBByqType
            // 
            this.cmbZBByqType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbZBByqType.DropDownWidth = 180;
            this.cmbZBByqType.FormattingEnabled = true;
            this.cmbZBByqType.Location = new System.Drawing.Point(658, 109);
            this.cmbZBByqType.Name = "cmbZBByqType";
            this.cmbZBByqType.Size = new System.Drawing.Size(232, 25);
            this.cmbZBByqType.TabIndex = 2;
            this.cmbZBByqType.SelectedIndexChanged += new System.EventHandler(this.cmbZBByqType_SelectedIndexChanged);
            // 
            // cmbZBByqCategory
            // 
            this.cmbZBByqCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbZBByqCategory.FormattingEnabled = true;
            this.cmbZBByqCategory.Location = new System.Drawing.Point(363, 109);
            this.cmbZBByqCategory.Name = "cmbZBByqCategory";
            this.cmbZBByqCategory.Size = new System.Drawing.Size(226, 25);
            this.cmbZBByqCategory.TabIndex = 1;
            this.cmbZBByqCategory.SelectedIndexChanged += new System.EventHandler(this.cmbZBByqCategory_SelectedIndexChanged);
            // 
            // tabRTCtl
            // 
            this.tabRTCtl.Controls.Add(this.tabRTPage);
            this.tabRTCtl.Controls.Add(this.tabRT2Page);
            this.tabRTCtl.Location = new System.Drawing.Point(0, 147);
            this.tabRTCtl.Name = "tabRTCtl";
            this.tabRTCtl.SelectedIndex = 0;
            this.tabRTCtl.Size = new System.Drawing.Size(916, 276);
            this.tabRTCtl.TabIndex = 3;
            // 
            // tabRTPage
            // 
            this.tabRTPage.Controls.Add(this.txtResult);
            this.tabRTPage.Controls.Add(this.txtKm);
            this.tabRTPage.Controls.Add(this.txtIdz2);
            this.tabRTPage.Controls.Add(this.txtIz);
            this.tabRTPage.Controls.Add(this.udKm);
            this.tabRTPage.Controls.Add(this.udKr);
            this.tabRTPage.Controls.Add(this.udK);
            this.tabRTPage.Controls.Add(this.txtIo);
            this.tabRTPage.Controls.Add(this.txtIqd);
            this.tabRTPage.Controls.Add(this.txtIc);
            this.tabRTPage.Controls.Add(this.label44);
            this.tabRTPage.Controls.Add(this.label38);
            this.tabRTPage.Controls.Add(this.label37);
            this.tabRTPage.Controls.Add(this.label42);
            this.tabRTPage.Controls.Add(this.groupBox5);
            this.tabRTPage.Controls.Add(this.label20);
            this.tabRTPage.Controls.Add(this.label19);
            this.tabRTPage.Controls.Add(this.label80);
            this.tabRTPage.Controls.Add(this.label81);
            this.tabRTPage.Controls.Add(this.label14);
            this.tabRTPage.Location = new System.Drawing.Point(4, 26);
            this.tabRTPage.Name = "tabRTPage";
            this.tabRTPage.Padding = new System.Windows.Forms.Padding(3);
            this.tabRTPage.Size = new System.Drawing.Size(908, 246);
            this.tabRTPage.TabIndex = 0;
            this.tabRTPage.Text = "一次侧熔体";
            this.tabRTPage.UseVisualStyleBackColor = true;
            // 
            // txtResult
            // 
            this.txtResult.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtResult.Location = new System.Drawing.Point(836, 80);
            this.txtResult.Name = "txtResult";
            this.txtResult.ReadOnly = true;
            this.txtResult.Size = new System.Drawing.Size(50, 23);
            this.txtResult.TabIndex = 10;
            this.txtResult.TabStop = false;
            this.txtResult.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtKm
            // 
            this.txtKm.Location = new System.Drawing.Point(786, 80);
            this.txtKm.Name = "txtKm";
            this.txtKm.ReadOnly = true;
            this.txtKm.Size = new System.Drawing.Size(50, 23);
            this.txtKm.TabIndex = 9;
            this.txtKm.TabStop = false;
            this.txtKm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtIdz2
            // 
            this.txtIdz2.AllowNegative = false;
            this.txtIdz2.DigitsInGroup = 0;
            this.txtIdz2.Flags = 65536;
            this.txtIdz2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtIdz2.Location = new System.Drawing.Point(485, 81);
            this.txtIdz2.MaxDecimalPlaces = 20;
            this.txtIdz2.MaxWholeDigits = 20;
            this.txtIdz2.Name = "txtIdz2";
            this.txtIdz2.Prefix = "";
            this.txtIdz2.RangeMax = 1.7976931348623157E+308;
            this.txtIdz2.RangeMin = -1.7976931348623157E+308;
            this.txtIdz2.Size = new System.Drawing.Size(100, 23);
            this.txtIdz2.TabIndex = 7;
            this.txtIdz2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtIdz2.TextChanged += new System.EventHandler(this.Fixed_ValueChanged);
            // 
            // txtIz
            // 
            this.txtIz.Location = new System.Drawing.Point(190, 80);
            this.txtIz.Name = "txtIz";
            this.txtIz.ReadOnly = true;
            this.txtIz.Size = new System.Drawing.Size(100, 23);
            this.txtIz.TabIndex = 6;
            this.txtIz.TabStop = false;
            this.txtIz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtIz.TextChanged += new System.EventHandler(this.txtIz_TextChanged);
            // 
            // udKm
            // 
            this.udKm.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udKm.Location = new System.Drawing.Point(786, 43);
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
            this.udKm.TabIndex = 5;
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
            // udKr
            // 
            this.udKr.DecimalPlaces = 1;
            this.udKr.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udKr.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udKr.Location = new System.Drawing.Point(485, 44);
            this.udKr.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            65536});
            this.udKr.Minimum = new decimal(new int[] {
            18,
            0,
            0,
            65536});
            this.udKr.Name = "udKr";
            this.udKr.Size = new System.Drawing.Size(100, 23);
            this.udKr.TabIndex = 4;
            this.udKr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udKr.Value = new decimal(new int[] {
            18,
            0,
            0,
            65536});
            this.udKr.ValueChanged += new System.EventHandler(this.Main_ValueChanged);
            this.udKr.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udKr.Leave += new System.EventHandler(this.ud_Leave);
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
            this.udK.Location = new System.Drawing.Point(190, 43);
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
            this.udK.TabIndex = 3;
            this.udK.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udK.Value = new decimal(new int[] {
            12,
            0,
            0,
            65536});
            this.udK.ValueChanged += new System.EventHandler(this.Main_ValueChanged);
            this.udK.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udK.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // txtIo
            // 
            this.txtIo.Location = new System.Drawing.Point(786, 6);
            this.txtIo.Name = "txtIo";
            this.txtIo.ReadOnly = true;
            this.txtIo.Size = new System.Drawing.Size(100, 23);
            this.txtIo.TabIndex = 2;
            this.txtIo.TabStop = false;
            this.txtIo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtIqd
            // 
            this.txtIqd.Location = new System.Drawing.Point(485, 7);
            this.txtIqd.Name = "txtIqd";
            this.txtIqd.ReadOnly = true;
            this.txtIqd.Size = new System.Drawing.Size(100, 23);
            this.txtIqd.TabIndex = 1;
            this.txtIqd.TabStop = false;
            this.txtIqd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtIc
            // 
            this.txtIc.Location = new System.Drawing.Point(190, 6);
            this.txtIc.Name = "txtIc";
            this.txtIc.ReadOnly = true;
            this.txtIc.Size = new System.Drawing.Size(100, 23);
            this.txtIc.TabIndex = 0;
            this.txtIc.TabStop = false;
            this.txtIc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(598, 84);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(97, 17);
            this.label44.TabIndex = 383;
            this.label44.Text = "灵敏度/校验结果";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(303, 46);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(122, 17);
            this.label38.TabIndex = 374;
            this.label38.Text = "不熔化系数(1.8～2.5)";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(598, 9);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(93, 17);
            this.label37.TabIndex = 373;
            this.label37.Text = "其余负荷电流/A";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(303, 9);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(117, 17);
            this.label42.TabIndex = 371;
            this.label42.Text = "最大负荷启动电流/A";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.cmbZBSJByqType);
            this.groupBox5.Controls.Add(this.txtRTResult);
            this.groupBox5.Controls.Add(this.cmbZBSJByqCategory);
            this.groupBox5.Controls.Add(this.txtIf);
            this.groupBox5.Controls.Add(this.cmbRTType);
            this.groupBox5.Controls.Add(this.label16);
            this.groupBox5.Controls.Add(this.cmbRTCategory);
            this.groupBox5.Controls.Add(this.label23);
            this.groupBox5.Controls.Add(this.label29);
            this.groupBox5.Controls.Add(this.label13);
            this.groupBox5.Controls.Add(this.chkRTType);
            this.groupBox5.Controls.Add(this.label22);
            this.groupBox5.Controls.Add(this.label21);
            this.groupBox5.Controls.Add(this.label11);
            this.groupBox5.Controls.Add(this.chkCheck);
            this.groupBox5.Location = new System.Drawing.Point(1, 104);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(904, 131);
            this.groupBox5.TabIndex = 11;
            this.groupBox5.TabStop = false;
            // 
            // cmbZBSJByqType
            // 
            this.cmbZBSJByqType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbZBSJByqType.DropDownWidth = 180;
            this.cmbZBSJByqType.Enabled = false;
            this.cmbZBSJByqType.FormattingEnabled = true;
            this.cmbZBSJByqType.Location = new System.Drawing.Point(653, 93);
            this.cmbZBSJByqType.Name = "cmbZBSJByqType";
            this.cmbZBSJByqType.Size = new System.Drawing.Size(232, 25);
            this.cmbZBSJByqType.TabIndex = 8;
            this.cmbZBSJByqType.SelectedIndexChanged += new System.EventHandler(this.cmbZBSJByqType_SelectedIndexChanged);
            // 
            // txtRTResult
            // 
            this.txtRTResult.Enabled = false;
            this.txtRTResult.Location = new System.Drawing.Point(785, 56);
            this.txtRTResult.Name = "txtRTResult";
            this.txtRTResult.ReadOnly = true;
            this.txtRTResult.Size = new System.Drawing.Size(100, 23);
            this.txtRTResult.TabIndex = 5;
            this.txtRTResult.TabStop = false;
            this.txtRTResult.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cmbZBSJByqCategory
            // 
            this.cmbZBSJByqCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbZBSJByqCategory.Enabled = false;
            this.cmbZBSJByqCategory.FormattingEnabled = true;
            this.cmbZBSJByqCategory.Location = new System.Drawing.Point(358, 93);
            this.cmbZBSJByqCategory.Name = "cmbZBSJByqCategory";
            this.cmbZBSJByqCategory.Size = new System.Drawing.Size(226, 25);
            this.cmbZBSJByqCategory.TabIndex = 7;
            this.cmbZBSJByqCategory.SelectedIndexChanged += new System.EventHandler(this.cmbZBSJByqCategory_SelectedIndexChanged);
            // 
            // txtIf
            // 
            this.txtIf.Enabled = false;
            this.txtIf.Location = new System.Drawing.Point(484, 56);
            this.txtIf.Name = "txtIf";
            this.txtIf.ReadOnly = true;
            this.txtIf.Size = new System.Drawing.Size(100, 23);
            this.txtIf.TabIndex = 4;
            this.txtIf.TabStop = false;
            this.txtIf.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cmbRTType
            // 
            this.cmbRTType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRTType.Enabled = false;
            this.cmbRTType.FormattingEnabled = true;
            this.cmbRTType.Location = new System.Drawing.Point(653, 18);
            this.cmbRTType.Name = "cmbRTType";
            this.cmbRTType.Size = new System.Drawing.Size(232, 25);
            this.cmbRTType.TabIndex = 2;
            this.cmbRTType.SelectedIndexChanged += new System.EventHandler(this.cmbRTType_SelectedIndexChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Enabled = false;
            this.label16.Location = new System.Drawing.Point(1, 96);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(95, 17);
            this.label16.TabIndex = 6;
            this.label16.Text = "综保上级变压器:";
            // 
            // cmbRTCategory
            // 
            this.cmbRTCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRTCategory.Enabled = false;
            this.cmbRTCategory.FormattingEnabled = true;
            this.cmbRTCategory.Location = new System.Drawing.Point(358, 18);
            this.cmbRTCategory.Name = "cmbRTCategory";
            this.cmbRTCategory.Size = new System.Drawing.Size(226, 25);
            this.cmbRTCategory.TabIndex = 1;
            this.cmbRTCategory.SelectedIndexChanged += new System.EventHandler(this.cmbRTCategory_SelectedIndexChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Enabled = false;
            this.label23.Location = new System.Drawing.Point(597, 21);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(35, 17);
            this.label23.TabIndex = 397;
            this.label23.Text = "型号:";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Enabled = false;
            this.label29.Location = new System.Drawing.Point(302, 21);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(35, 17);
            this.label29.TabIndex = 339;
            this.label29.Text = "系列:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Enabled = false;
            this.label13.Location = new System.Drawing.Point(302, 96);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(35, 17);
            this.label13.TabIndex = 397;
            this.label13.Text = "系列:";
            // 
            // chkRTType
            // 
            this.chkRTType.AutoSize = true;
            this.chkRTType.Location = new System.Drawing.Point(4, 20);
            this.chkRTType.Name = "chkRTType";
            this.chkRTType.Size = new System.Drawing.Size(99, 21);
            this.chkRTType.TabIndex = 0;
            this.chkRTType.Text = "确定熔体型号";
            this.chkRTType.UseVisualStyleBackColor = true;
            this.chkRTType.CheckedChanged += new System.EventHandler(this.chkRTType_CheckedChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Enabled = false;
            this.label22.Location = new System.Drawing.Point(597, 59);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(56, 17);
            this.label22.TabIndex = 335;
            this.label22.Text = "校验结果";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Enabled = false;
            this.label21.Location = new System.Drawing.Point(302, 59);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(100, 17);
            this.label21.TabIndex = 314;
            this.label21.Text = "极限分断电流/kA";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Enabled = false;
            this.label11.Location = new System.Drawing.Point(597, 96);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(35, 17);
            this.label11.TabIndex = 394;
            this.label11.Text = "型号:";
            // 
            // chkCheck
            // 
            this.chkCheck.AutoSize = true;
            this.chkCheck.Location = new System.Drawing.Point(4, 58);
            this.chkCheck.Name = "chkCheck";
            this.chkCheck.Size = new System.Drawing.Size(99, 21);
            this.chkCheck.TabIndex = 3;
            this.chkCheck.Text = "校验分断能力";
            this.chkCheck.UseVisualStyleBackColor = true;
            this.chkCheck.CheckedChanged += new System.EventHandler(this.chkCheck_CheckedChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(2, 83);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(57, 17);
            this.label20.TabIndex = 363;
            this.label20.Text = "计算值/A";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(598, 47);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(124, 17);
            this.label19.TabIndex = 362;
            this.label19.Text = "最小灵敏度(熔断系数)";
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(303, 83);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(57, 17);
            this.label80.TabIndex = 358;
            this.label80.Text = "整定值/A";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(2, 46);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(56, 17);
            this.label81.TabIndex = 357;
            this.label81.Text = "可靠系数";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(2, 9);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(93, 17);
            this.label14.TabIndex = 359;
            this.label14.Text = "持续工作电流/A";
            // 
            // tabRT2Page
            // 
            this.tabRT2Page.Controls.Add(this.txtRT2Result);
            this.tabRT2Page.Controls.Add(this.txtRT2Km);
            this.tabRT2Page.Controls.Add(this.udRT2Km);
            this.tabRT2Page.Controls.Add(this.txtRT2Idz2);
            this.tabRT2Page.Controls.Add(this.txtRT2Iz);
            this.tabRT2Page.Controls.Add(this.udRT2Kr);
            this.tabRT2Page.Controls.Add(this.txtRT2Io);
            this.tabRT2Page.Controls.Add(this.txtRT2Iqd);
            this.tabRT2Page.Controls.Add(this.txtRT2Ic);
            this.tabRT2Page.Controls.Add(this.label18);
            this.tabRT2Page.Controls.Add(this.chkZD2);
            this.tabRT2Page.Controls.Add(this.label33);
            this.tabRT2Page.Controls.Add(this.label34);
            this.tabRT2Page.Controls.Add(this.label46);
            this.tabRT2Page.Controls.Add(this.label39);
            this.tabRT2Page.Controls.Add(this.label40);
            this.tabRT2Page.Controls.Add(this.label41);
            this.tabRT2Page.Controls.Add(this.label43);
            this.tabRT2Page.Controls.Add(this.label45);
            this.tabRT2Page.Controls.Add(this.groupBox6);
            this.tabRT2Page.Location = new System.Drawing.Point(4, 22);
            this.tabRT2Page.Name = "tabRT2Page";
            this.tabRT2Page.Padding = new System.Windows.Forms.Padding(3);
            this.tabRT2Page.Size = new System.Drawing.Size(908, 250);
            this.tabRT2Page.TabIndex = 1;
            this.tabRT2Page.Text = "二次侧熔体";
            this.tabRT2Page.UseVisualStyleBackColor = true;
            // 
            // txtRT2Result
            // 
            this.txtRT2Result.Enabled = false;
            this.txtRT2Result.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtRT2Result.Location = new System.Drawing.Point(786, 118);
            this.txtRT2Result.Name = "txtRT2Result";
            this.txtRT2Result.ReadOnly = true;
            this.txtRT2Result.Size = new System.Drawing.Size(100, 23);
            this.txtRT2Result.TabIndex = 405;
            this.txtRT2Result.TabStop = false;
            this.txtRT2Result.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtRT2Km
            // 
            this.txtRT2Km.Enabled = false;
            this.txtRT2Km.Location = new System.Drawing.Point(485, 118);
            this.txtRT2Km.Name = "txtRT2Km";
            this.txtRT2Km.ReadOnly = true;
            this.txtRT2Km.Size = new System.Drawing.Size(100, 23);
            this.txtRT2Km.TabIndex = 404;
            this.txtRT2Km.TabStop = false;
            this.txtRT2Km.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // udRT2Km
            // 
            this.udRT2Km.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udRT2Km.Location = new System.Drawing.Point(190, 118);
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
            this.udRT2Km.TabIndex = 3;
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
            // txtRT2Idz2
            // 
            this.txtRT2Idz2.AllowNegative = false;
            this.txtRT2Idz2.DigitsInGroup = 0;
            this.txtRT2Idz2.Flags = 65536;
            this.txtRT2Idz2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtRT2Idz2.Location = new System.Drawing.Point(786, 81);
            this.txtRT2Idz2.MaxDecimalPlaces = 20;
            this.txtRT2Idz2.MaxWholeDigits = 20;
            this.txtRT2Idz2.Name = "txtRT2Idz2";
            this.txtRT2Idz2.Prefix = "";
            this.txtRT2Idz2.RangeMax = 1.7976931348623157E+308;
            this.txtRT2Idz2.RangeMin = -1.7976931348623157E+308;
            this.txtRT2Idz2.Size = new System.Drawing.Size(100, 23);
            this.txtRT2Idz2.TabIndex = 2;
            this.txtRT2Idz2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRT2Idz2.TextChanged += new System.EventHandler(this.Fixed_ValueChanged);
            // 
            // txtRT2Iz
            // 
            this.txtRT2Iz.Enabled = false;
            this.txtRT2Iz.Location = new System.Drawing.Point(485, 81);
            this.txtRT2Iz.Name = "txtRT2Iz";
            this.txtRT2Iz.ReadOnly = true;
            this.txtRT2Iz.Size = new System.Drawing.Size(100, 23);
            this.txtRT2Iz.TabIndex = 401;
            this.txtRT2Iz.TabStop = false;
            this.txtRT2Iz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRT2Iz.TextChanged += new System.EventHandler(this.txtRT2Iz_TextChanged);
            // 
            // udRT2Kr
            // 
            this.udRT2Kr.DecimalPlaces = 1;
            this.udRT2Kr.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udRT2Kr.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udRT2Kr.Location = new System.Drawing.Point(190, 81);
            this.udRT2Kr.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            65536});
            this.udRT2Kr.Minimum = new decimal(new int[] {
            18,
            0,
            0,
            65536});
            this.udRT2Kr.Name = "udRT2Kr";
            this.udRT2Kr.Size = new System.Drawing.Size(100, 23);
            this.udRT2Kr.TabIndex = 1;
            this.udRT2Kr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udRT2Kr.Value = new decimal(new int[] {
            18,
            0,
            0,
            65536});
            this.udRT2Kr.ValueChanged += new System.EventHandler(this.Main_ValueChanged);
            this.udRT2Kr.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udRT2Kr.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // txtRT2Io
            // 
            this.txtRT2Io.Enabled = false;
            this.txtRT2Io.Location = new System.Drawing.Point(786, 44);
            this.txtRT2Io.Name = "txtRT2Io";
            this.txtRT2Io.ReadOnly = true;
            this.txtRT2Io.Size = new System.Drawing.Size(100, 23);
            this.txtRT2Io.TabIndex = 399;
            this.txtRT2Io.TabStop = false;
            this.txtRT2Io.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtRT2Iqd
            // 
            this.txtRT2Iqd.Enabled = false;
            this.txtRT2Iqd.Location = new System.Drawing.Point(485, 44);
            this.txtRT2Iqd.Name = "txtRT2Iqd";
            this.txtRT2Iqd.ReadOnly = true;
            this.txtRT2Iqd.Size = new System.Drawing.Size(100, 23);
            this.txtRT2Iqd.TabIndex = 398;
            this.txtRT2Iqd.TabStop = false;
            this.txtRT2Iqd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtRT2Ic
            // 
            this.txtRT2Ic.Enabled = false;
            this.txtRT2Ic.Location = new System.Drawing.Point(190, 44);
            this.txtRT2Ic.Name = "txtRT2Ic";
            this.txtRT2Ic.ReadOnly = true;
            this.txtRT2Ic.Size = new System.Drawing.Size(100, 23);
            this.txtRT2Ic.TabIndex = 397;
            this.txtRT2Ic.TabStop = false;
            this.txtRT2Ic.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(598, 121);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(56, 17);
            this.label18.TabIndex = 395;
            this.label18.Text = "校验结果";
            // 
            // chkZD2
            // 
            this.chkZD2.AutoSize = true;
            this.chkZD2.Location = new System.Drawing.Point(5, 9);
            this.chkZD2.Name = "chkZD2";
            this.chkZD2.Size = new System.Drawing.Size(135, 21);
            this.chkZD2.TabIndex = 0;
            this.chkZD2.Text = "整定综保二次侧熔体";
            this.chkZD2.UseVisualStyleBackColor = true;
            this.chkZD2.CheckedChanged += new System.EventHandler(this.chkZD2_CheckedChanged);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(303, 121);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(44, 17);
            this.label33.TabIndex = 393;
            this.label33.Text = "灵敏度";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(2, 120);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(124, 17);
            this.label34.TabIndex = 392;
            this.label34.Text = "最小灵敏度(熔断系数)";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(598, 84);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(57, 17);
            this.label46.TabIndex = 390;
            this.label46.Text = "整定值/A";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(2, 83);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(122, 17);
            this.label39.TabIndex = 387;
            this.label39.Text = "不熔化系数(1.8～2.5)";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(598, 47);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(93, 17);
            this.label40.TabIndex = 386;
            this.label40.Text = "其余负荷电流/A";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(303, 47);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(117, 17);
            this.label41.TabIndex = 384;
            this.label41.Text = "最大负荷启动电流/A";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(303, 84);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(57, 17);
            this.label43.TabIndex = 381;
            this.label43.Text = "计算值/A";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(2, 46);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(93, 17);
            this.label45.TabIndex = 379;
            this.label45.Text = "持续工作电流/A";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.cmbRT2Type);
            this.groupBox6.Controls.Add(this.cmbRT2Category);
            this.groupBox6.Controls.Add(this.label9);
            this.groupBox6.Controls.Add(this.label30);
            this.groupBox6.Controls.Add(this.chkRT2Type);
            this.groupBox6.Location = new System.Drawing.Point(0, 141);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(905, 56);
            this.groupBox6.TabIndex = 4;
            this.groupBox6.TabStop = false;
            // 
            // cmbRT2Type
            // 
            this.cmbRT2Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRT2Type.Enabled = false;
            this.cmbRT2Type.FormattingEnabled = true;
            this.cmbRT2Type.Location = new System.Drawing.Point(654, 18);
            this.cmbRT2Type.Name = "cmbRT2Type";
            this.cmbRT2Type.Size = new System.Drawing.Size(232, 25);
            this.cmbRT2Type.TabIndex = 2;
            this.cmbRT2Type.SelectedIndexChanged += new System.EventHandler(this.cmbRT2Type_SelectedIndexChanged);
            // 
            // cmbRT2Category
            // 
            this.cmbRT2Category.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRT2Category.Enabled = false;
            this.cmbRT2Category.FormattingEnabled = true;
            this.cmbRT2Category.Location = new System.Drawing.Point(359, 18);
            this.cmbRT2Category.Name = "cmbRT2Category";
            this.cmbRT2Category.Size = new System.Drawing.Size(226, 25);
            this.cmbRT2Category.TabIndex = 1;
            this.cmbRT2Category.SelectedIndexChanged += new System.EventHandler(this.cmbRT2Category_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(598, 21);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 17);
            this.label9.TabIndex = 397;
            this.label9.Text = "型号:";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(303, 21);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(35, 17);
            this.label30.TabIndex = 339;
            this.label30.Text = "系列:";
            // 
            // chkRT2Type
            // 
            this.chkRT2Type.AutoSize = true;
            this.chkRT2Type.Location = new System.Drawing.Point(5, 19);
            this.chkRT2Type.Name = "chkRT2Type";
            this.chkRT2Type.Size = new System.Drawing.Size(99, 21);
            this.chkRT2Type.TabIndex = 0;
            this.chkRT2Type.Text = "确定熔体型号";
            this.chkRT2Type.UseVisualStyleBackColor = true;
            this.chkRT2Type.CheckedChanged += new System.EventHandler(this.chkRT2Type_CheckedChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 112);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(95, 17);
            this.label12.TabIndex = 398;
            this.label12.Text = "综保内主变压器:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(307, 112);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 17);
            this.label8.TabIndex = 397;
            this.label8.Text = "系列:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(602, 112);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(35, 17);
            this.label10.TabIndex = 394;
            this.label10.Text = "型号:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.udKx);
            this.groupBox1.Controls.Add(this.udnq);
            this.groupBox1.Controls.Add(this.udcosfd);
            this.groupBox1.Controls.Add(this.udcosf);
            this.groupBox1.Controls.Add(this.txtPes);
            this.groupBox1.Controls.Add(this.txtPed);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.label35);
            this.groupBox1.Controls.Add(this.label36);
            this.groupBox1.Controls.Add(this.label28);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(909, 105);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "负荷情况";
            // 
            // udKx
            // 
            this.udKx.DecimalPlaces = 2;
            this.udKx.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.udKx.Location = new System.Drawing.Point(790, 31);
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
            this.udKx.TabIndex = 2;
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
            // udnq
            // 
            this.udnq.DecimalPlaces = 2;
            this.udnq.Location = new System.Drawing.Point(790, 68);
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
            // udcosfd
            // 
            this.udcosfd.DecimalPlaces = 2;
            this.udcosfd.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.udcosfd.Location = new System.Drawing.Point(489, 68);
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
            5,
            0,
            0,
            131072});
            this.udcosf.Location = new System.Drawing.Point(194, 68);
            this.udcosf.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udcosf.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            131072});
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
            // txtPes
            // 
            this.txtPes.AllowNegative = false;
            this.txtPes.DigitsInGroup = 0;
            this.txtPes.Flags = 65536;
            this.txtPes.Location = new System.Drawing.Point(194, 31);
            this.txtPes.MaxDecimalPlaces = 20;
            this.txtPes.MaxWholeDigits = 20;
            this.txtPes.Name = "txtPes";
            this.txtPes.Prefix = "";
            this.txtPes.RangeMax = 1.7976931348623157E+308;
            this.txtPes.RangeMin = -1.7976931348623157E+308;
            this.txtPes.Size = new System.Drawing.Size(100, 23);
            this.txtPes.TabIndex = 0;
            this.txtPes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPes.TextChanged += new System.EventHandler(this.txtPes_TextChanged);
            this.txtPes.Validating += new System.ComponentModel.CancelEventHandler(this.txtPesPed_Validating);
            // 
            // txtPed
            // 
            this.txtPed.AllowNegative = false;
            this.txtPed.DigitsInGroup = 0;
            this.txtPed.Flags = 65536;
            this.txtPed.Location = new System.Drawing.Point(489, 31);
            this.txtPed.MaxDecimalPlaces = 20;
            this.txtPed.MaxWholeDigits = 20;
            this.txtPed.Name = "txtPed";
            this.txtPed.Prefix = "";
            this.txtPed.RangeMax = 1.7976931348623157E+308;
            this.txtPed.RangeMin = -1.7976931348623157E+308;
            this.txtPed.Size = new System.Drawing.Size(100, 23);
            this.txtPed.TabIndex = 1;
            this.txtPed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPed.TextChanged += new System.EventHandler(this.txtPed_TextChanged);
            this.txtPed.Validating += new System.ComponentModel.CancelEventHandler(this.txtPesPed_Validating);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(602, 34);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(56, 17);
            this.label15.TabIndex = 314;
            this.label15.Text = "需用系数";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(602, 71);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(104, 17);
            this.label25.TabIndex = 322;
            this.label25.Text = "最大启动电流倍数";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(307, 34);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(104, 17);
            this.label35.TabIndex = 318;
            this.label35.Text = "最大负荷功率/kW";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(307, 71);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(104, 17);
            this.label36.TabIndex = 321;
            this.label36.Text = "最大负荷功率因数";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(6, 70);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(104, 17);
            this.label28.TabIndex = 316;
            this.label28.Text = "加权平均功率因数";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 33);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(92, 17);
            this.label7.TabIndex = 14;
            this.label7.Text = "负荷总功率/kW";
            // 
            // btnClear
            // 
            this.btnClear.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnClear.Location = new System.Drawing.Point(639, 0);
            this.btnClear.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(100, 34);
            this.btnClear.TabIndex = 8;
            this.btnClear.Text = "清空(&Q)";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnQuit
            // 
            this.btnQuit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnQuit.Location = new System.Drawing.Point(789, 0);
            this.btnQuit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Size = new System.Drawing.Size(100, 34);
            this.btnQuit.TabIndex = 9;
            this.btnQuit.Text = "退出(&X)";
            this.btnQuit.UseVisualStyleBackColor = true;
            this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnEdit.Location = new System.Drawing.Point(194, 0);
            this.btnEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(100, 34);
            this.btnEdit.TabIndex = 5;
            this.btnEdit.Text = "修改(&E)";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDel
            // 
            this.btnDel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnDel.Location = new System.Drawing.Point(341, 0);
            this.btnDel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(100, 34);
            this.btnDel.TabIndex = 6;
            this.btnDel.Text = "删除(&D)";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnCreate
            // 
            this.btnCreate.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnCreate.Location = new System.Drawing.Point(488, 0);
            this.btnCreate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new System.Drawing.Size(100, 34);
            this.btnCreate.TabIndex = 7;
            this.btnCreate.Text = "说明书(&R)";
            this.btnCreate.UseVisualStyleBackColor = true;
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnAdd.Location = new System.Drawing.Point(42, 0);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(100, 34);
            this.btnAdd.TabIndex = 4;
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
            this.panelLUU.Location = new System.Drawing.Point(10, 43);
            this.panelLUU.Name = "panelLUU";
            this.panelLUU.Size = new System.Drawing.Size(912, 33);
            this.panelLUU.TabIndex = 4;
            // 
            // cmbLocation
            // 
            this.cmbLocation.FormattingEnabled = true;
            this.cmbLocation.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbLocation.Location = new System.Drawing.Point(58, 1);
            this.cmbLocation.Name = "cmbLocation";
            this.cmbLocation.Size = new System.Drawing.Size(232, 25);
            this.cmbLocation.TabIndex = 0;
            // 
            // cmbCompany
            // 
            this.cmbCompany.FormattingEnabled = true;
            this.cmbCompany.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbCompany.Location = new System.Drawing.Point(654, 0);
            this.cmbCompany.Name = "cmbCompany";
            this.cmbCompany.Size = new System.Drawing.Size(232, 25);
            this.cmbCompany.TabIndex = 2;
            // 
            // cmbUse
            // 
            this.cmbUse.FormattingEnabled = true;
            this.cmbUse.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbUse.Location = new System.Drawing.Point(359, 1);
            this.cmbUse.Name = "cmbUse";
            this.cmbUse.Size = new System.Drawing.Size(226, 25);
            this.cmbUse.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(598, 4);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 17);
            this.label6.TabIndex = 4;
            this.label6.Text = "单位:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(303, 4);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 17);
            this.label5.TabIndex = 2;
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
            // chkExpend
            // 
            this.chkExpend.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkExpend.AutoSize = true;
            this.chkExpend.Checked = true;
            this.chkExpend.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkExpend.Font = new System.Drawing.Font("宋体", 5F);
            this.chkExpend.Location = new System.Drawing.Point(902, 14);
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
            this.cmbType.Location = new System.Drawing.Point(664, 6);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(232, 25);
            this.cmbType.TabIndex = 2;
            this.cmbType.SelectedIndexChanged += new System.EventHandler(this.cmbType_SelectedIndexChanged);
            this.cmbType.Leave += new System.EventHandler(this.cmbType_Leave);
            // 
            // cmbCategory
            // 
            this.cmbCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCategory.FormattingEnabled = true;
            this.cmbCategory.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cmbCategory.Location = new System.Drawing.Point(369, 6);
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Size = new System.Drawing.Size(226, 25);
            this.cmbCategory.TabIndex = 1;
            this.cmbCategory.SelectedIndexChanged += new System.EventHandler(this.cmbCategory_SelectedIndexChanged);
            this.cmbCategory.Leave += new System.EventHandler(this.cmbCategory_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(608, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 17);
            this.label3.TabIndex = 430;
            this.label3.Text = "型号:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(313, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 17);
            this.label2.TabIndex = 429;
            this.label2.Text = "系列:";
            // 
            // txtNo
            // 
            this.txtNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtNo.Location = new System.Drawing.Point(68, 6);
            this.txtNo.Name = "txtNo";
            this.txtNo.Size = new System.Drawing.Size(232, 23);
            this.txtNo.TabIndex = 0;
            this.txtNo.TextChanged += new System.EventHandler(this.txtNo_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 17);
            this.label1.TabIndex = 428;
            this.label1.Text = "编号:";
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
            // panel3
            // 
            this.panel3.AutoScroll = true;
            this.panel3.Controls.Add(this.pnlBtn);
            this.panel3.Controls.Add(this.txtNo);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.groupBox4);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.panelContent);
            this.panel3.Controls.Add(this.cmbCategory);
            this.panel3.Controls.Add(this.panelLUU);
            this.panel3.Controls.Add(this.cmbType);
            this.panel3.Controls.Add(this.chkExpend);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.panel3.Location = new System.Drawing.Point(0, 267);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1400, 500);
            this.panel3.TabIndex = 1;
            // 
            // pnlBtn
            // 
            this.pnlBtn.Controls.Add(this.btnEdit);
            this.pnlBtn.Controls.Add(this.btnAdd);
            this.pnlBtn.Controls.Add(this.btnCreate);
            this.pnlBtn.Controls.Add(this.btnClear);
            this.pnlBtn.Controls.Add(this.btnDel);
            this.pnlBtn.Controls.Add(this.btnQuit);
            this.pnlBtn.Location = new System.Drawing.Point(6, 504);
            this.pnlBtn.Name = "pnlBtn";
            this.pnlBtn.Size = new System.Drawing.Size(912, 35);
            this.pnlBtn.TabIndex = 7;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Location = new System.Drawing.Point(0, 264);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(1400, 3);
            this.splitter1.TabIndex = 477;
            this.splitter1.TabStop = false;
            // 
            // MzbForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1400, 767);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.lblSelectCode);
            this.Controls.Add(this.dataGridView);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MzbForm";
            this.Text = "煤综保";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MzbForm_FormClosing);
            this.Load += new System.EventHandler(this.MzbForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataSetView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnlPrevTemplate.ResumeLayout(false);
            this.pnlPrevTemplate.PerformLayout();
            this.pnlNextTemplate.ResumeLayout(false);
            this.pnlNextTemplate.PerformLayout();
            this.pnlLV.ResumeLayout(false);
            this.pnlLV.PerformLayout();
            this.grpTransform.ResumeLayout(false);
            this.grpTransform.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.panelContent.ResumeLayout(false);
            this.panelContent.PerformLayout();
            this.tabRTCtl.ResumeLayout(false);
            this.tabRTPage.ResumeLayout(false);
            this.tabRTPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udKm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udKr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udK)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tabRT2Page.ResumeLayout(false);
            this.tabRT2Page.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udRT2Km)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udRT2Kr)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udKx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udnq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udcosfd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udcosf)).EndInit();
            this.panelLUU.ResumeLayout(false);
            this.panelLUU.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider5)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pnlBtn.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
