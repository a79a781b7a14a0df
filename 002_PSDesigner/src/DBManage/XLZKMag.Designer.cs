namespace PSDesigner.DBManage
{
    partial class XLZKMag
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XLZKMag));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.阻抗类别 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.线路类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.截面 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.三千伏以内电阻 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.三千伏以内电抗 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.三千伏电阻 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.三千伏电抗 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.六千伏电阻 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.六千伏电抗 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.十千伏电阻 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.十千伏电抗 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.十千伏以上电阻 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.十千伏以上电抗 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.状态 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.低压调用 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.排序 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.picHite = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnMoveDown = new System.Windows.Forms.Button();
            this.btnMoveUp = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.cbxLv = new System.Windows.Forms.CheckBox();
            this.nudkv10x0 = new System.Windows.Forms.TextBox();
            this.nudkv3x0 = new System.Windows.Forms.TextBox();
            this.nudkv10r0 = new System.Windows.Forms.TextBox();
            this.nudkv3r0 = new System.Windows.Forms.TextBox();
            this.nudkv10x0up = new System.Windows.Forms.TextBox();
            this.nudkv6x0 = new System.Windows.Forms.TextBox();
            this.nudkv3x0in = new System.Windows.Forms.TextBox();
            this.nudkv10r0up = new System.Windows.Forms.TextBox();
            this.nudkv6r0 = new System.Windows.Forms.TextBox();
            this.nudkv3r0in = new System.Windows.Forms.TextBox();
            this.btnRealDel = new System.Windows.Forms.Button();
            this.cmbCategory = new System.Windows.Forms.ComboBox();
            this.cbosection = new System.Windows.Forms.ComboBox();
            this.lbltype = new System.Windows.Forms.Label();
            this.lblCategory = new System.Windows.Forms.Label();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.BtnImport = new System.Windows.Forms.Button();
            this.BtnExport = new System.Windows.Forms.Button();
            this.cmbState = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProvider2 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider2)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = System.Drawing.SystemColors.Control;
            headerStyle.Font = new System.Drawing.Font("微软雅黑", 9F);
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dataGridView1.ColumnHeadersHeight = 42;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.阻抗类别,
            this.线路类型,
            this.截面,
            this.三千伏以内电阻,
            this.三千伏以内电抗,
            this.三千伏电阻,
            this.三千伏电抗,
            this.六千伏电阻,
            this.六千伏电抗,
            this.十千伏电阻,
            this.十千伏电抗,
            this.十千伏以上电阻,
            this.十千伏以上电抗,
            this.状态,
            this.低压调用,
            this.排序});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 46);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(4);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersWidth = 25;
            this.dataGridView1.RowTemplate.Height = 28;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(1369, 178);
            this.dataGridView1.TabIndex = 2;
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            this.dataGridView1.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseClick);
            // 
            // 阻抗类别
            // 
            this.阻抗类别.DataPropertyName = "阻抗类别";
            this.阻抗类别.HeaderText = "阻抗类别";
            this.阻抗类别.Name = "阻抗类别";
            this.阻抗类别.ReadOnly = true;
            this.阻抗类别.Width = 118;
            // 
            // 线路类型
            // 
            this.线路类型.DataPropertyName = "线路类型";
            this.线路类型.HeaderText = "线路类型";
            this.线路类型.Name = "线路类型";
            this.线路类型.ReadOnly = true;
            this.线路类型.Width = 118;
            // 
            // 截面
            // 
            this.截面.DataPropertyName = "截面";
            this.截面.HeaderText = "截面";
            this.截面.Name = "截面";
            this.截面.ReadOnly = true;
            this.截面.Width = 82;
            // 
            // 三千伏以内电阻
            // 
            this.三千伏以内电阻.DataPropertyName = "三千伏以内电阻";
            this.三千伏以内电阻.HeaderText = "三千伏以内电阻";
            this.三千伏以内电阻.Name = "三千伏以内电阻";
            this.三千伏以内电阻.ReadOnly = true;
            this.三千伏以内电阻.Width = 172;
            // 
            // 三千伏以内电抗
            // 
            this.三千伏以内电抗.DataPropertyName = "三千伏以内电抗";
            this.三千伏以内电抗.HeaderText = "三千伏以内电抗";
            this.三千伏以内电抗.Name = "三千伏以内电抗";
            this.三千伏以内电抗.ReadOnly = true;
            this.三千伏以内电抗.Width = 172;
            // 
            // 三千伏电阻
            // 
            this.三千伏电阻.DataPropertyName = "三千伏电阻";
            this.三千伏电阻.HeaderText = "三千伏电阻";
            this.三千伏电阻.Name = "三千伏电阻";
            this.三千伏电阻.ReadOnly = true;
            this.三千伏电阻.Width = 136;
            // 
            // 三千伏电抗
            // 
            this.三千伏电抗.DataPropertyName = "三千伏电抗";
            this.三千伏电抗.HeaderText = "三千伏电抗";
            this.三千伏电抗.Name = "三千伏电抗";
            this.三千伏电抗.ReadOnly = true;
            this.三千伏电抗.Width = 136;
            // 
            // 六千伏电阻
            // 
            this.六千伏电阻.DataPropertyName = "六千伏电阻";
            this.六千伏电阻.HeaderText = "六千伏电阻";
            this.六千伏电阻.Name = "六千伏电阻";
            this.六千伏电阻.ReadOnly = true;
            this.六千伏电阻.Width = 136;
            // 
            // 六千伏电抗
            // 
            this.六千伏电抗.DataPropertyName = "六千伏电抗";
            this.六千伏电抗.HeaderText = "六千伏电抗";
            this.六千伏电抗.Name = "六千伏电抗";
            this.六千伏电抗.ReadOnly = true;
            this.六千伏电抗.Width = 136;
            // 
            // 十千伏电阻
            // 
            this.十千伏电阻.DataPropertyName = "十千伏电阻";
            this.十千伏电阻.HeaderText = "十千伏电阻";
            this.十千伏电阻.Name = "十千伏电阻";
            this.十千伏电阻.ReadOnly = true;
            this.十千伏电阻.Width = 136;
            // 
            // 十千伏电抗
            // 
            this.十千伏电抗.DataPropertyName = "十千伏电抗";
            this.十千伏电抗.HeaderText = "十千伏电抗";
            this.十千伏电抗.Name = "十千伏电抗";
            this.十千伏电抗.ReadOnly = true;
            this.十千伏电抗.Width = 136;
            // 
            // 十千伏以上电阻
            // 
            this.十千伏以上电阻.DataPropertyName = "十千伏以上电阻";
            this.十千伏以上电阻.HeaderText = "十千伏以上电阻";
            this.十千伏以上电阻.Name = "十千伏以上电阻";
            this.十千伏以上电阻.ReadOnly = true;
            this.十千伏以上电阻.Width = 172;
            // 
            // 十千伏以上电抗
            // 
            this.十千伏以上电抗.DataPropertyName = "十千伏以上电抗";
            this.十千伏以上电抗.HeaderText = "十千伏以上电抗";
            this.十千伏以上电抗.Name = "十千伏以上电抗";
            this.十千伏以上电抗.ReadOnly = true;
            this.十千伏以上电抗.Width = 172;
            // 
            // 状态
            // 
            this.状态.DataPropertyName = "状态";
            this.状态.HeaderText = "状态";
            this.状态.Name = "状态";
            this.状态.ReadOnly = true;
            this.状态.Width = 82;
            // 
            // 低压调用
            // 
            this.低压调用.DataPropertyName = "低压调用";
            this.低压调用.HeaderText = "低压调用";
            this.低压调用.Name = "低压调用";
            this.低压调用.ReadOnly = true;
            this.低压调用.Width = 118;
            // 
            // 排序
            // 
            this.排序.DataPropertyName = "排序";
            this.排序.HeaderText = "排序";
            this.排序.Name = "排序";
            this.排序.ReadOnly = true;
            this.排序.Visible = false;
            this.排序.Width = 82;
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.picHite);
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Controls.Add(this.btnMoveDown);
            this.panel2.Controls.Add(this.btnMoveUp);
            this.panel2.Controls.Add(this.btnExit);
            this.panel2.Controls.Add(this.cmbType);
            this.panel2.Controls.Add(this.cbxLv);
            this.panel2.Controls.Add(this.nudkv10x0);
            this.panel2.Controls.Add(this.nudkv3x0);
            this.panel2.Controls.Add(this.nudkv10r0);
            this.panel2.Controls.Add(this.nudkv3r0);
            this.panel2.Controls.Add(this.nudkv10x0up);
            this.panel2.Controls.Add(this.nudkv6x0);
            this.panel2.Controls.Add(this.nudkv3x0in);
            this.panel2.Controls.Add(this.nudkv10r0up);
            this.panel2.Controls.Add(this.nudkv6r0);
            this.panel2.Controls.Add(this.nudkv3r0in);
            this.panel2.Controls.Add(this.btnRealDel);
            this.panel2.Controls.Add(this.cmbCategory);
            this.panel2.Controls.Add(this.cbosection);
            this.panel2.Controls.Add(this.lbltype);
            this.panel2.Controls.Add(this.lblCategory);
            this.panel2.Controls.Add(this.btnDel);
            this.panel2.Controls.Add(this.btnUpdate);
            this.panel2.Controls.Add(this.btnAdd);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel2.Location = new System.Drawing.Point(0, 224);
            this.panel2.Margin = new System.Windows.Forms.Padding(4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1369, 204);
            this.panel2.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(22, 80);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(46, 24);
            this.label3.TabIndex = 21;
            this.label3.Text = "说明";
            // 
            // picHite
            // 
            this.picHite.Image = global::PSDesigner.Properties.Resources.提示;
            this.picHite.Location = new System.Drawing.Point(1124, 90);
            this.picHite.Name = "picHite";
            this.picHite.Size = new System.Drawing.Size(24, 24);
            this.picHite.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picHite.TabIndex = 20;
            this.picHite.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(26, 8);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(875, 37);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 19;
            this.pictureBox1.TabStop = false;
            // 
            // btnMoveDown
            // 
            this.btnMoveDown.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnMoveDown.Location = new System.Drawing.Point(1127, 47);
            this.btnMoveDown.Name = "btnMoveDown";
            this.btnMoveDown.Size = new System.Drawing.Size(100, 34);
            this.btnMoveDown.TabIndex = 18;
            this.btnMoveDown.Text = "下移";
            this.btnMoveDown.UseVisualStyleBackColor = true;
            this.btnMoveDown.Click += new System.EventHandler(this.btnMoveDown_Click);
            // 
            // btnMoveUp
            // 
            this.btnMoveUp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnMoveUp.Location = new System.Drawing.Point(1127, 7);
            this.btnMoveUp.Name = "btnMoveUp";
            this.btnMoveUp.Size = new System.Drawing.Size(100, 34);
            this.btnMoveUp.TabIndex = 18;
            this.btnMoveUp.Text = "上移";
            this.btnMoveUp.UseVisualStyleBackColor = true;
            this.btnMoveUp.Click += new System.EventHandler(this.btnMoveUp_Click);
            // 
            // btnExit
            // 
            this.btnExit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnExit.Location = new System.Drawing.Point(1021, 167);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(100, 34);
            this.btnExit.TabIndex = 18;
            this.btnExit.Text = "退出";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // cmbType
            // 
            this.cmbType.DropDownWidth = 147;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbType.Location = new System.Drawing.Point(156, 45);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(127, 32);
            this.cmbType.TabIndex = 1;
            // 
            // cbxLv
            // 
            this.cbxLv.AutoSize = true;
            this.cbxLv.Location = new System.Drawing.Point(907, 47);
            this.cbxLv.Name = "cbxLv";
            this.cbxLv.Size = new System.Drawing.Size(108, 28);
            this.cbxLv.TabIndex = 13;
            this.cbxLv.Text = "低压调用";
            this.cbxLv.UseVisualStyleBackColor = true;
            // 
            // nudkv10x0
            // 
            this.nudkv10x0.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nudkv10x0.Location = new System.Drawing.Point(675, 45);
            this.nudkv10x0.Name = "nudkv10x0";
            this.nudkv10x0.Size = new System.Drawing.Size(69, 31);
            this.nudkv10x0.TabIndex = 10;
            this.nudkv10x0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPe_KeyPress);
            // 
            // nudkv3x0
            // 
            this.nudkv3x0.Location = new System.Drawing.Point(574, 110);
            this.nudkv3x0.Name = "nudkv3x0";
            this.nudkv3x0.Size = new System.Drawing.Size(65, 31);
            this.nudkv3x0.TabIndex = 6;
            this.nudkv3x0.Visible = false;
            this.nudkv3x0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPe_KeyPress);
            // 
            // nudkv10r0
            // 
            this.nudkv10r0.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nudkv10r0.Location = new System.Drawing.Point(606, 45);
            this.nudkv10r0.Name = "nudkv10r0";
            this.nudkv10r0.Size = new System.Drawing.Size(69, 31);
            this.nudkv10r0.TabIndex = 9;
            this.nudkv10r0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPe_KeyPress);
            // 
            // nudkv3r0
            // 
            this.nudkv3r0.Location = new System.Drawing.Point(508, 110);
            this.nudkv3r0.Name = "nudkv3r0";
            this.nudkv3r0.Size = new System.Drawing.Size(66, 31);
            this.nudkv3r0.TabIndex = 5;
            this.nudkv3r0.Visible = false;
            this.nudkv3r0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPe_KeyPress);
            // 
            // nudkv10x0up
            // 
            this.nudkv10x0up.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nudkv10x0up.Location = new System.Drawing.Point(823, 45);
            this.nudkv10x0up.Name = "nudkv10x0up";
            this.nudkv10x0up.Size = new System.Drawing.Size(78, 31);
            this.nudkv10x0up.TabIndex = 12;
            this.nudkv10x0up.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPe_KeyPress);
            // 
            // nudkv6x0
            // 
            this.nudkv6x0.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nudkv6x0.Location = new System.Drawing.Point(544, 45);
            this.nudkv6x0.Name = "nudkv6x0";
            this.nudkv6x0.Size = new System.Drawing.Size(62, 31);
            this.nudkv6x0.TabIndex = 8;
            this.nudkv6x0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPe_KeyPress);
            // 
            // nudkv3x0in
            // 
            this.nudkv3x0in.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nudkv3x0in.Location = new System.Drawing.Point(409, 45);
            this.nudkv3x0in.Name = "nudkv3x0in";
            this.nudkv3x0in.Size = new System.Drawing.Size(73, 31);
            this.nudkv3x0in.TabIndex = 4;
            this.nudkv3x0in.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPe_KeyPress);
            // 
            // nudkv10r0up
            // 
            this.nudkv10r0up.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nudkv10r0up.Location = new System.Drawing.Point(744, 45);
            this.nudkv10r0up.Name = "nudkv10r0up";
            this.nudkv10r0up.Size = new System.Drawing.Size(79, 31);
            this.nudkv10r0up.TabIndex = 11;
            this.nudkv10r0up.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPe_KeyPress);
            // 
            // nudkv6r0
            // 
            this.nudkv6r0.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nudkv6r0.Location = new System.Drawing.Point(482, 45);
            this.nudkv6r0.Name = "nudkv6r0";
            this.nudkv6r0.Size = new System.Drawing.Size(62, 31);
            this.nudkv6r0.TabIndex = 7;
            this.nudkv6r0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPe_KeyPress);
            // 
            // nudkv3r0in
            // 
            this.nudkv3r0in.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nudkv3r0in.Location = new System.Drawing.Point(336, 45);
            this.nudkv3r0in.Name = "nudkv3r0in";
            this.nudkv3r0in.Size = new System.Drawing.Size(73, 31);
            this.nudkv3r0in.TabIndex = 3;
            this.nudkv3r0in.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPe_KeyPress);
            // 
            // btnRealDel
            // 
            this.btnRealDel.ForeColor = System.Drawing.Color.Red;
            this.btnRealDel.Location = new System.Drawing.Point(1021, 127);
            this.btnRealDel.Name = "btnRealDel";
            this.btnRealDel.Size = new System.Drawing.Size(100, 34);
            this.btnRealDel.TabIndex = 17;
            this.btnRealDel.Text = "彻底删除";
            this.btnRealDel.UseVisualStyleBackColor = true;
            this.btnRealDel.Click += new System.EventHandler(this.btnRealDel_Click);
            // 
            // cmbCategory
            // 
            this.cmbCategory.DropDownWidth = 150;
            this.cmbCategory.FormattingEnabled = true;
            this.cmbCategory.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbCategory.Location = new System.Drawing.Point(26, 45);
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Size = new System.Drawing.Size(130, 32);
            this.cmbCategory.TabIndex = 0;
            // 
            // cbosection
            // 
            this.cbosection.FormattingEnabled = true;
            this.cbosection.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cbosection.Location = new System.Drawing.Point(283, 45);
            this.cbosection.Name = "cbosection";
            this.cbosection.Size = new System.Drawing.Size(53, 32);
            this.cbosection.TabIndex = 2;
            // 
            // lbltype
            // 
            this.lbltype.AutoSize = true;
            this.lbltype.Location = new System.Drawing.Point(752, 134);
            this.lbltype.Name = "lbltype";
            this.lbltype.Size = new System.Drawing.Size(64, 24);
            this.lbltype.TabIndex = 5;
            this.lbltype.Text = "lbltype";
            this.lbltype.Visible = false;
            // 
            // lblCategory
            // 
            this.lblCategory.AutoSize = true;
            this.lblCategory.Location = new System.Drawing.Point(752, 110);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(101, 24);
            this.lblCategory.TabIndex = 5;
            this.lblCategory.Text = "lblCategory";
            this.lblCategory.Visible = false;
            // 
            // btnDel
            // 
            this.btnDel.Location = new System.Drawing.Point(1021, 87);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(100, 34);
            this.btnDel.TabIndex = 16;
            this.btnDel.Text = "删除";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(1021, 47);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(100, 34);
            this.btnUpdate.TabIndex = 15;
            this.btnUpdate.Text = "修改";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(1021, 7);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(100, 34);
            this.btnAdd.TabIndex = 14;
            this.btnAdd.Text = "添加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.BtnImport);
            this.panel1.Controls.Add(this.BtnExport);
            this.panel1.Controls.Add(this.cmbState);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txtSearch);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1369, 46);
            this.panel1.TabIndex = 1;
            // 
            // BtnImport
            // 
            this.BtnImport.Location = new System.Drawing.Point(756, 8);
            this.BtnImport.Name = "BtnImport";
            this.BtnImport.Size = new System.Drawing.Size(100, 34);
            this.BtnImport.TabIndex = 18;
            this.BtnImport.Text = "导入";
            this.BtnImport.UseVisualStyleBackColor = true;
            this.BtnImport.Click += new System.EventHandler(this.BtnImport_Click);
            // 
            // BtnExport
            // 
            this.BtnExport.Location = new System.Drawing.Point(650, 8);
            this.BtnExport.Name = "BtnExport";
            this.BtnExport.Size = new System.Drawing.Size(100, 34);
            this.BtnExport.TabIndex = 17;
            this.BtnExport.Text = "导出";
            this.BtnExport.UseVisualStyleBackColor = true;
            this.BtnExport.Click += new System.EventHandler(this.BtnExport_Click);
            // 
            // cmbState
            // 
            this.cmbState.FormattingEnabled = true;
            this.cmbState.Items.AddRange(new object[] {
            "正常",
            "已删除"});
            this.cmbState.Location = new System.Drawing.Point(479, 12);
            this.cmbState.Name = "cmbState";
            this.cmbState.Size = new System.Drawing.Size(100, 32);
            this.cmbState.TabIndex = 1;
            this.cmbState.SelectedIndexChanged += new System.EventHandler(this.cmbState_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(391, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 24);
            this.label2.TabIndex = 2;
            this.label2.Text = "是否有效";
            // 
            // txtSearch
            // 
            this.txtSearch.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtSearch.Location = new System.Drawing.Point(81, 12);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(240, 31);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(28, 16);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 24);
            this.label1.TabIndex = 0;
            this.label1.Text = "查询";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // errorProvider2
            // 
            this.errorProvider2.ContainerControl = this;
            // 
            // XLZKMag
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1369, 428);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "XLZKMag";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "线路阻抗表";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.XLZKMag_FormClosing);
            this.Load += new System.EventHandler(this.XLZKMag_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ComboBox cmbState;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Label lbltype;
        private System.Windows.Forms.Label lblCategory;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.ErrorProvider errorProvider2;
        private System.Windows.Forms.ComboBox cbosection;
        private System.Windows.Forms.ComboBox cmbCategory;
        private System.Windows.Forms.TextBox nudkv3r0in;
        private System.Windows.Forms.Button btnRealDel;
        private System.Windows.Forms.TextBox nudkv3x0;
        private System.Windows.Forms.TextBox nudkv3r0;
        private System.Windows.Forms.TextBox nudkv3x0in;
        private System.Windows.Forms.TextBox nudkv10x0;
        private System.Windows.Forms.TextBox nudkv10r0;
        private System.Windows.Forms.TextBox nudkv6x0;
        private System.Windows.Forms.TextBox nudkv6r0;
        private System.Windows.Forms.TextBox nudkv10x0up;
        private System.Windows.Forms.TextBox nudkv10r0up;
        private System.Windows.Forms.CheckBox cbxLv;
        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.PictureBox picHite;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnMoveDown;
        private System.Windows.Forms.Button btnMoveUp;
        private System.Windows.Forms.Button BtnImport;
        private System.Windows.Forms.Button BtnExport;
        private System.Windows.Forms.DataGridViewTextBoxColumn 阻抗类别;
        private System.Windows.Forms.DataGridViewTextBoxColumn 线路类型;
        private System.Windows.Forms.DataGridViewTextBoxColumn 截面;
        private System.Windows.Forms.DataGridViewTextBoxColumn 三千伏以内电阻;
        private System.Windows.Forms.DataGridViewTextBoxColumn 三千伏以内电抗;
        private System.Windows.Forms.DataGridViewTextBoxColumn 三千伏电阻;
        private System.Windows.Forms.DataGridViewTextBoxColumn 三千伏电抗;
        private System.Windows.Forms.DataGridViewTextBoxColumn 六千伏电阻;
        private System.Windows.Forms.DataGridViewTextBoxColumn 六千伏电抗;
        private System.Windows.Forms.DataGridViewTextBoxColumn 十千伏电阻;
        private System.Windows.Forms.DataGridViewTextBoxColumn 十千伏电抗;
        private System.Windows.Forms.DataGridViewTextBoxColumn 十千伏以上电阻;
        private System.Windows.Forms.DataGridViewTextBoxColumn 十千伏以上电抗;
        private System.Windows.Forms.DataGridViewTextBoxColumn 状态;
        private System.Windows.Forms.DataGridViewTextBoxColumn 低压调用;
        private System.Windows.Forms.DataGridViewTextBoxColumn 排序;
    }
}
