namespace PSDesigner.DBManage
{
    partial class BYQMag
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BYQMag));
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.picHite = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.txtX = new System.Windows.Forms.TextBox();
            this.txtR = new System.Windows.Forms.TextBox();
            this.txtUx = new System.Windows.Forms.TextBox();
            this.txtUr = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnRealDel = new System.Windows.Forms.Button();
            this.txtDp = new System.Windows.Forms.TextBox();
            this.txtUz = new System.Windows.Forms.TextBox();
            this.txtSeb = new System.Windows.Forms.TextBox();
            this.cboUe2 = new System.Windows.Forms.ComboBox();
            this.cboU2e = new System.Windows.Forms.ComboBox();
            this.cboUe = new System.Windows.Forms.ComboBox();
            this.lbltype = new System.Windows.Forms.Label();
            this.lblCategory = new System.Windows.Forms.Label();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.cmbCategory = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.BtnImport = new System.Windows.Forms.Button();
            this.BtnExport = new System.Windows.Forms.Button();
            this.cmbState = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProvider2 = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProvider3 = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProvider4 = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider4)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView1.ColumnHeadersHeight = 42;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 46);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(4);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersWidth = 25;
            this.dataGridView1.RowTemplate.Height = 28;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(1131, 226);
            this.dataGridView1.TabIndex = 2;
            this.dataGridView1.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseClick);
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.picHite);
            this.panel2.Controls.Add(this.pictureBox3);
            this.panel2.Controls.Add(this.txtX);
            this.panel2.Controls.Add(this.txtR);
            this.panel2.Controls.Add(this.txtUx);
            this.panel2.Controls.Add(this.txtUr);
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Controls.Add(this.cmbType);
            this.panel2.Controls.Add(this.btnExit);
            this.panel2.Controls.Add(this.btnRealDel);
            this.panel2.Controls.Add(this.txtDp);
            this.panel2.Controls.Add(this.txtUz);
            this.panel2.Controls.Add(this.txtSeb);
            this.panel2.Controls.Add(this.cboUe2);
            this.panel2.Controls.Add(this.cboU2e);
            this.panel2.Controls.Add(this.cboUe);
            this.panel2.Controls.Add(this.lbltype);
            this.panel2.Controls.Add(this.lblCategory);
            this.panel2.Controls.Add(this.btnDel);
            this.panel2.Controls.Add(this.btnUpdate);
            this.panel2.Controls.Add(this.btnAdd);
            this.panel2.Controls.Add(this.cmbCategory);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel2.Location = new System.Drawing.Point(0, 272);
            this.panel2.Margin = new System.Windows.Forms.Padding(4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1131, 204);
            this.panel2.TabIndex = 3;
            // 
            // picHite
            // 
            this.picHite.Image = global::PSDesigner.Properties.Resources.提示;
            this.picHite.Location = new System.Drawing.Point(912, 90);
            this.picHite.Name = "picHite";
            this.picHite.Size = new System.Drawing.Size(24, 24);
            this.picHite.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picHite.TabIndex = 28;
            this.picHite.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(26, 83);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(253, 37);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 27;
            this.pictureBox3.TabStop = false;
            // 
            // txtX
            // 
            this.txtX.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtX.Location = new System.Drawing.Point(217, 120);
            this.txtX.Name = "txtX";
            this.txtX.ReadOnly = true;
            this.txtX.Size = new System.Drawing.Size(62, 31);
            this.txtX.TabIndex = 26;
            // 
            // txtR
            // 
            this.txtR.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtR.Location = new System.Drawing.Point(153, 120);
            this.txtR.Name = "txtR";
            this.txtR.ReadOnly = true;
            this.txtR.Size = new System.Drawing.Size(64, 31);
            this.txtR.TabIndex = 25;
            // 
            // txtUx
            // 
            this.txtUx.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtUx.Location = new System.Drawing.Point(90, 120);
            this.txtUx.Name = "txtUx";
            this.txtUx.ReadOnly = true;
            this.txtUx.Size = new System.Drawing.Size(63, 31);
            this.txtUx.TabIndex = 24;
            // 
            // txtUr
            // 
            this.txtUr.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtUr.Location = new System.Drawing.Point(26, 120);
            this.txtUr.Name = "txtUr";
            this.txtUr.ReadOnly = true;
            this.txtUr.Size = new System.Drawing.Size(64, 31);
            this.txtUr.TabIndex = 23;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(26, 8);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(777, 37);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 21;
            this.pictureBox1.TabStop = false;
            // 
            // cmbType
            // 
            this.cmbType.DropDownWidth = 210;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbType.Location = new System.Drawing.Point(164, 45);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(190, 32);
            this.cmbType.TabIndex = 1;
            // 
            // btnExit
            // 
            this.btnExit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnExit.Location = new System.Drawing.Point(809, 166);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(100, 34);
            this.btnExit.TabIndex = 12;
            this.btnExit.Text = "退出";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnRealDel
            // 
            this.btnRealDel.ForeColor = System.Drawing.Color.Red;
            this.btnRealDel.Location = new System.Drawing.Point(809, 126);
            this.btnRealDel.Name = "btnRealDel";
            this.btnRealDel.Size = new System.Drawing.Size(100, 34);
            this.btnRealDel.TabIndex = 11;
            this.btnRealDel.Text = "彻底删除";
            this.btnRealDel.UseVisualStyleBackColor = true;
            this.btnRealDel.Click += new System.EventHandler(this.btnRealDel_Click);
            // 
            // txtDp
            // 
            this.txtDp.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtDp.Location = new System.Drawing.Point(654, 45);
            this.txtDp.Name = "txtDp";
            this.txtDp.Size = new System.Drawing.Size(64, 31);
            this.txtDp.TabIndex = 6;
            this.txtDp.TextChanged += new System.EventHandler(this.txtSeb_TextChanged);
            this.txtDp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPe_KeyPress);
            // 
            // txtUz
            // 
            this.txtUz.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtUz.Location = new System.Drawing.Point(590, 45);
            this.txtUz.Name = "txtUz";
            this.txtUz.Size = new System.Drawing.Size(64, 31);
            this.txtUz.TabIndex = 5;
            this.txtUz.TextChanged += new System.EventHandler(this.txtSeb_TextChanged);
            this.txtUz.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPe_KeyPress);
            // 
            // txtSeb
            // 
            this.txtSeb.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtSeb.Location = new System.Drawing.Point(354, 45);
            this.txtSeb.Name = "txtSeb";
            this.txtSeb.Size = new System.Drawing.Size(64, 31);
            this.txtSeb.TabIndex = 2;
            this.txtSeb.TextChanged += new System.EventHandler(this.txtSeb_TextChanged);
            this.txtSeb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPe_KeyPress);
            // 
            // cboUe2
            // 
            this.cboUe2.FormattingEnabled = true;
            this.cboUe2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cboUe2.Location = new System.Drawing.Point(718, 45);
            this.cboUe2.Name = "cboUe2";
            this.cboUe2.Size = new System.Drawing.Size(85, 32);
            this.cboUe2.TabIndex = 7;
            // 
            // cboU2e
            // 
            this.cboU2e.FormattingEnabled = true;
            this.cboU2e.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cboU2e.Location = new System.Drawing.Point(504, 45);
            this.cboU2e.Name = "cboU2e";
            this.cboU2e.Size = new System.Drawing.Size(86, 32);
            this.cboU2e.TabIndex = 4;
            this.cboU2e.SelectedIndexChanged += new System.EventHandler(this.cboU2e_SelectedIndexChanged);
            this.cboU2e.TextChanged += new System.EventHandler(this.txtSeb_TextChanged);
            // 
            // cboUe
            // 
            this.cboUe.FormattingEnabled = true;
            this.cboUe.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cboUe.Location = new System.Drawing.Point(418, 45);
            this.cboUe.Name = "cboUe";
            this.cboUe.Size = new System.Drawing.Size(86, 32);
            this.cboUe.TabIndex = 3;
            this.cboUe.TextChanged += new System.EventHandler(this.txtSeb_TextChanged);
            // 
            // lbltype
            // 
            this.lbltype.AutoSize = true;
            this.lbltype.Location = new System.Drawing.Point(665, 131);
            this.lbltype.Name = "lbltype";
            this.lbltype.Size = new System.Drawing.Size(64, 24);
            this.lbltype.TabIndex = 5;
            this.lbltype.Text = "lbltype";
            this.lbltype.Visible = false;
            // 
            // lblCategory
            // 
            this.lblCategory.AutoSize = true;
            this.lblCategory.Location = new System.Drawing.Point(665, 107);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(101, 24);
            this.lblCategory.TabIndex = 5;
            this.lblCategory.Text = "lblCategory";
            this.lblCategory.Visible = false;
            // 
            // btnDel
            // 
            this.btnDel.Location = new System.Drawing.Point(809, 86);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(100, 34);
            this.btnDel.TabIndex = 10;
            this.btnDel.Text = "删除";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(809, 46);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(100, 34);
            this.btnUpdate.TabIndex = 9;
            this.btnUpdate.Text = "修改";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(809, 6);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(100, 34);
            this.btnAdd.TabIndex = 8;
            this.btnAdd.Text = "添加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // cmbCategory
            // 
            this.cmbCategory.DropDownWidth = 158;
            this.cmbCategory.FormattingEnabled = true;
            this.cmbCategory.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbCategory.Location = new System.Drawing.Point(26, 45);
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Size = new System.Drawing.Size(138, 32);
            this.cmbCategory.TabIndex = 0;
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
            this.panel1.Size = new System.Drawing.Size(1131, 46);
            this.panel1.TabIndex = 1;
            // 
            // BtnImport
            // 
            this.BtnImport.Location = new System.Drawing.Point(756, 8);
            this.BtnImport.Name = "BtnImport";
            this.BtnImport.Size = new System.Drawing.Size(100, 34);
            this.BtnImport.TabIndex = 4;
            this.BtnImport.Text = "导入";
            this.BtnImport.UseVisualStyleBackColor = true;
            this.BtnImport.Click += new System.EventHandler(this.BtnImport_Click);
            // 
            // BtnExport
            // 
            this.BtnExport.Location = new System.Drawing.Point(650, 8);
            this.BtnExport.Name = "BtnExport";
            this.BtnExport.Size = new System.Drawing.Size(100, 34);
            this.BtnExport.TabIndex = 3;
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
            this.cmbState.Location = new System.Drawing.Point(479, 13);
            this.cmbState.Name = "cmbState";
            this.cmbState.Size = new System.Drawing.Size(111, 32);
            this.cmbState.TabIndex = 1;
            this.cmbState.SelectedIndexChanged += new System.EventHandler(this.cmbState_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(391, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 24);
            this.label2.TabIndex = 2;
            this.label2.Text = "是否有效";
            // 
            // txtSearch
            // 
            this.txtSearch.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtSearch.Location = new System.Drawing.Point(81, 14);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(240, 31);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(28, 17);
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
            // errorProvider3
            // 
            this.errorProvider3.ContainerControl = this;
            // 
            // errorProvider4
            // 
            this.errorProvider4.ContainerControl = this;
            // 
            // BYQMag
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1131, 476);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "BYQMag";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "变压器表";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BYQMag_FormClosing);
            this.Load += new System.EventHandler(this.BYQMag_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider4)).EndInit();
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
        private System.Windows.Forms.ComboBox cmbCategory;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Label lbltype;
        private System.Windows.Forms.Label lblCategory;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.ErrorProvider errorProvider2;
        private System.Windows.Forms.ComboBox cboUe;
        private System.Windows.Forms.TextBox txtSeb;
        private System.Windows.Forms.TextBox txtDp;
        private System.Windows.Forms.TextBox txtUz;
        private System.Windows.Forms.ComboBox cboUe2;
        private System.Windows.Forms.ComboBox cboU2e;
        private System.Windows.Forms.Button btnRealDel;
        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.TextBox txtX;
        private System.Windows.Forms.TextBox txtR;
        private System.Windows.Forms.TextBox txtUx;
        private System.Windows.Forms.TextBox txtUr;
        private System.Windows.Forms.ErrorProvider errorProvider3;
        private System.Windows.Forms.ErrorProvider errorProvider4;
        private System.Windows.Forms.PictureBox picHite;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button BtnImport;
        private System.Windows.Forms.Button BtnExport;
    }
}
