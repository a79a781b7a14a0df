namespace PSDesigner.DBManage
{
    partial class DDJMag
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DDJMag));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.txtIeq = new System.Windows.Forms.TextBox();
            this.lblzhu = new System.Windows.Forms.Label();
            this.picHite = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnExit = new System.Windows.Forms.Button();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.txtcosfe = new System.Windows.Forms.TextBox();
            this.txtIe = new System.Windows.Forms.TextBox();
            this.txtN = new System.Windows.Forms.TextBox();
            this.txtPe = new System.Windows.Forms.TextBox();
            this.cboUe = new System.Windows.Forms.ComboBox();
            this.lbltype = new System.Windows.Forms.Label();
            this.lblCategory = new System.Windows.Forms.Label();
            this.btnRealDel = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.txtPower = new System.Windows.Forms.TextBox();
            this.txtcosfq = new System.Windows.Forms.TextBox();
            this.txty = new System.Windows.Forms.TextBox();
            this.txtXiaolv = new System.Windows.Forms.TextBox();
            this.txtGuige = new System.Windows.Forms.TextBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHite)).BeginInit();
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
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 46);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(4);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersWidth = 25;
            this.dataGridView1.RowTemplate.Height = 28;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(1225, 178);
            this.dataGridView1.TabIndex = 2;
            this.dataGridView1.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseClick);
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.txtIeq);
            this.panel2.Controls.Add(this.lblzhu);
            this.panel2.Controls.Add(this.picHite);
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Controls.Add(this.btnExit);
            this.panel2.Controls.Add(this.cmbType);
            this.panel2.Controls.Add(this.txtcosfe);
            this.panel2.Controls.Add(this.txtIe);
            this.panel2.Controls.Add(this.txtN);
            this.panel2.Controls.Add(this.txtPe);
            this.panel2.Controls.Add(this.cboUe);
            this.panel2.Controls.Add(this.lbltype);
            this.panel2.Controls.Add(this.lblCategory);
            this.panel2.Controls.Add(this.btnRealDel);
            this.panel2.Controls.Add(this.btnDel);
            this.panel2.Controls.Add(this.btnUpdate);
            this.panel2.Controls.Add(this.btnAdd);
            this.panel2.Controls.Add(this.txtPower);
            this.panel2.Controls.Add(this.txtcosfq);
            this.panel2.Controls.Add(this.txty);
            this.panel2.Controls.Add(this.txtXiaolv);
            this.panel2.Controls.Add(this.txtGuige);
            this.panel2.Controls.Add(this.cmbCategory);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel2.Location = new System.Drawing.Point(0, 224);
            this.panel2.Margin = new System.Windows.Forms.Padding(4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1225, 204);
            this.panel2.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(378, 85);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(137, 24);
            this.label4.TabIndex = 25;
            this.label4.Text = "额定启动电流/A";
            // 
            // txtIeq
            // 
            this.txtIeq.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtIeq.Location = new System.Drawing.Point(521, 82);
            this.txtIeq.Name = "txtIeq";
            this.txtIeq.ReadOnly = true;
            this.txtIeq.Size = new System.Drawing.Size(64, 31);
            this.txtIeq.TabIndex = 24;
            // 
            // lblzhu
            // 
            this.lblzhu.AutoSize = true;
            this.lblzhu.Location = new System.Drawing.Point(646, 79);
            this.lblzhu.Name = "lblzhu";
            this.lblzhu.Size = new System.Drawing.Size(28, 24);
            this.lblzhu.TabIndex = 23;
            this.lblzhu.Text = "注";
            // 
            // picHite
            // 
            this.picHite.Image = global::PSDesigner.Properties.Resources.提示;
            this.picHite.Location = new System.Drawing.Point(1077, 88);
            this.picHite.Name = "picHite";
            this.picHite.Size = new System.Drawing.Size(24, 24);
            this.picHite.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picHite.TabIndex = 22;
            this.picHite.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(26, 8);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(942, 37);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 21;
            this.pictureBox1.TabStop = false;
            // 
            // btnExit
            // 
            this.btnExit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnExit.Location = new System.Drawing.Point(974, 165);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(100, 34);
            this.btnExit.TabIndex = 16;
            this.btnExit.Text = "退出";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // cmbType
            // 
            this.cmbType.DropDownWidth = 193;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbType.Location = new System.Drawing.Point(156, 45);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(173, 32);
            this.cmbType.TabIndex = 1;
            // 
            // txtcosfe
            // 
            this.txtcosfe.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtcosfe.Location = new System.Drawing.Point(649, 45);
            this.txtcosfe.Name = "txtcosfe";
            this.txtcosfe.Size = new System.Drawing.Size(75, 31);
            this.txtcosfe.TabIndex = 7;
            this.txtcosfe.TextChanged += new System.EventHandler(this.txtPe_TextChanged);
            this.txtcosfe.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPe_KeyPress);
            // 
            // txtIe
            // 
            this.txtIe.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtIe.Location = new System.Drawing.Point(521, 45);
            this.txtIe.Name = "txtIe";
            this.txtIe.Size = new System.Drawing.Size(64, 31);
            this.txtIe.TabIndex = 5;
            this.txtIe.TextChanged += new System.EventHandler(this.txtN_TextChanged);
            this.txtIe.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPe_KeyPress);
            // 
            // txtN
            // 
            this.txtN.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtN.Location = new System.Drawing.Point(457, 45);
            this.txtN.Name = "txtN";
            this.txtN.Size = new System.Drawing.Size(64, 31);
            this.txtN.TabIndex = 4;
            this.txtN.TextChanged += new System.EventHandler(this.txtN_TextChanged);
            this.txtN.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPe_KeyPress);
            // 
            // txtPe
            // 
            this.txtPe.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPe.Location = new System.Drawing.Point(393, 45);
            this.txtPe.Name = "txtPe";
            this.txtPe.Size = new System.Drawing.Size(64, 31);
            this.txtPe.TabIndex = 3;
            this.txtPe.TextChanged += new System.EventHandler(this.txtPe_TextChanged);
            this.txtPe.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPe_KeyPress);
            // 
            // cboUe
            // 
            this.cboUe.FormattingEnabled = true;
            this.cboUe.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cboUe.Location = new System.Drawing.Point(585, 45);
            this.cboUe.Name = "cboUe";
            this.cboUe.Size = new System.Drawing.Size(64, 32);
            this.cboUe.TabIndex = 6;
            this.cboUe.SelectedIndexChanged += new System.EventHandler(this.txtPe_TextChanged);
            // 
            // lbltype
            // 
            this.lbltype.AutoSize = true;
            this.lbltype.Location = new System.Drawing.Point(856, 137);
            this.lbltype.Name = "lbltype";
            this.lbltype.Size = new System.Drawing.Size(64, 24);
            this.lbltype.TabIndex = 19;
            this.lbltype.Text = "lbltype";
            this.lbltype.Visible = false;
            // 
            // lblCategory
            // 
            this.lblCategory.AutoSize = true;
            this.lblCategory.Location = new System.Drawing.Point(856, 113);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(101, 24);
            this.lblCategory.TabIndex = 18;
            this.lblCategory.Text = "lblCategory";
            this.lblCategory.Visible = false;
            // 
            // btnRealDel
            // 
            this.btnRealDel.ForeColor = System.Drawing.Color.Red;
            this.btnRealDel.Location = new System.Drawing.Point(974, 125);
            this.btnRealDel.Name = "btnRealDel";
            this.btnRealDel.Size = new System.Drawing.Size(100, 34);
            this.btnRealDel.TabIndex = 15;
            this.btnRealDel.Text = "彻底删除";
            this.btnRealDel.UseVisualStyleBackColor = true;
            this.btnRealDel.Click += new System.EventHandler(this.btnRealDel_Click);
            // 
            // btnDel
            // 
            this.btnDel.Location = new System.Drawing.Point(974, 85);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(100, 34);
            this.btnDel.TabIndex = 14;
            this.btnDel.Text = "删除";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(974, 45);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(100, 34);
            this.btnUpdate.TabIndex = 13;
            this.btnUpdate.Text = "修改";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(974, 5);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(100, 34);
            this.btnAdd.TabIndex = 12;
            this.btnAdd.Text = "添加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // txtPower
            // 
            this.txtPower.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtPower.Location = new System.Drawing.Point(328, 45);
            this.txtPower.Name = "txtPower";
            this.txtPower.Size = new System.Drawing.Size(65, 31);
            this.txtPower.TabIndex = 2;
            this.txtPower.TextChanged += new System.EventHandler(this.txtPower_TextChanged);
            // 
            // txtcosfq
            // 
            this.txtcosfq.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtcosfq.Location = new System.Drawing.Point(788, 45);
            this.txtcosfq.Name = "txtcosfq";
            this.txtcosfq.Size = new System.Drawing.Size(75, 31);
            this.txtcosfq.TabIndex = 9;
            this.txtcosfq.TextChanged += new System.EventHandler(this.txtcosfq_TextChanged);
            // 
            // txty
            // 
            this.txty.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txty.Location = new System.Drawing.Point(724, 45);
            this.txty.Name = "txty";
            this.txty.Size = new System.Drawing.Size(64, 31);
            this.txty.TabIndex = 8;
            this.txty.TextChanged += new System.EventHandler(this.txtPe_TextChanged);
            // 
            // txtXiaolv
            // 
            this.txtXiaolv.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtXiaolv.Location = new System.Drawing.Point(916, 45);
            this.txtXiaolv.Name = "txtXiaolv";
            this.txtXiaolv.Size = new System.Drawing.Size(52, 31);
            this.txtXiaolv.TabIndex = 11;
            // 
            // txtGuige
            // 
            this.txtGuige.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtGuige.Location = new System.Drawing.Point(863, 45);
            this.txtGuige.Name = "txtGuige";
            this.txtGuige.Size = new System.Drawing.Size(53, 31);
            this.txtGuige.TabIndex = 10;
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
            this.panel1.Size = new System.Drawing.Size(1225, 46);
            this.panel1.TabIndex = 1;
            // 
            // BtnImport
            // 
            this.BtnImport.Location = new System.Drawing.Point(756, 8);
            this.BtnImport.Name = "BtnImport";
            this.BtnImport.Size = new System.Drawing.Size(100, 34);
            this.BtnImport.TabIndex = 6;
            this.BtnImport.Text = "导入";
            this.BtnImport.UseVisualStyleBackColor = true;
            this.BtnImport.Click += new System.EventHandler(this.BtnImport_Click);
            // 
            // BtnExport
            // 
            this.BtnExport.Location = new System.Drawing.Point(650, 8);
            this.BtnExport.Name = "BtnExport";
            this.BtnExport.Size = new System.Drawing.Size(100, 34);
            this.BtnExport.TabIndex = 5;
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
            this.txtSearch.Location = new System.Drawing.Point(81, 13);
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
            // errorProvider3
            // 
            this.errorProvider3.ContainerControl = this;
            // 
            // errorProvider4
            // 
            this.errorProvider4.ContainerControl = this;
            // 
            // DDJMag
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1225, 428);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "DDJMag";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "电动机表";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DDJMag_FormClosing);
            this.Load += new System.EventHandler(this.DDJMag_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider4)).EndInit();
            this.ResumeLayout(false);

        }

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
        private System.Windows.Forms.TextBox txtPower;
        private System.Windows.Forms.TextBox txtXiaolv;
        private System.Windows.Forms.TextBox txtGuige;
        private System.Windows.Forms.ComboBox cboUe;
        private System.Windows.Forms.TextBox txtcosfe;
        private System.Windows.Forms.TextBox txtIe;
        private System.Windows.Forms.TextBox txtN;
        private System.Windows.Forms.TextBox txtPe;
        private System.Windows.Forms.Button btnRealDel;
        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TextBox txtcosfq;
        private System.Windows.Forms.TextBox txty;
        private System.Windows.Forms.ErrorProvider errorProvider3;
        private System.Windows.Forms.ErrorProvider errorProvider4;
        private System.Windows.Forms.PictureBox picHite;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TextBox txtIeq;
        private System.Windows.Forms.Label lblzhu;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button BtnImport;
        private System.Windows.Forms.Button BtnExport;
    }
}
