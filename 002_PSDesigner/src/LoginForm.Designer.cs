using System;

namespace PSDesigner
{
	public partial class LoginForm : System.Windows.Forms.Form
	{
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(LoginForm));
			this.cmbUser = new System.Windows.Forms.ComboBox();
			this.btnExit = new System.Windows.Forms.Button();
			this.btnLgn = new System.Windows.Forms.Button();
			this.lblWrg = new System.Windows.Forms.Label();
			this.txtPsw = new System.Windows.Forms.TextBox();
			this.lblPsw = new System.Windows.Forms.Label();
			this.lblUser = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			base.SuspendLayout();
			this.cmbUser.Font = new System.Drawing.Font("微软雅黑", 12f);
			this.cmbUser.FormattingEnabled = true;
			this.cmbUser.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.cmbUser.Location = new System.Drawing.Point(269, 120);
			this.cmbUser.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.cmbUser.Name = "cmbUser";
			this.cmbUser.Size = new System.Drawing.Size(231, 39);
			this.cmbUser.TabIndex = 0;
			this.cmbUser.KeyPress += new System.Windows.Forms.KeyPressEventHandler(cmbUser_KeyPress);
			this.btnExit.AutoSize = true;
			this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnExit.Font = new System.Drawing.Font("微软雅黑", 12f);
			this.btnExit.Location = new System.Drawing.Point(394, 235);
			this.btnExit.Margin = new System.Windows.Forms.Padding(0);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(100, 41);
			this.btnExit.TabIndex = 3;
			this.btnExit.Text = "取消";
			this.btnExit.UseVisualStyleBackColor = true;
			this.btnExit.Click += new System.EventHandler(btnExit_Click);
			this.btnLgn.AutoSize = true;
			this.btnLgn.Font = new System.Drawing.Font("微软雅黑", 12f);
			this.btnLgn.Location = new System.Drawing.Point(270, 235);
			this.btnLgn.Margin = new System.Windows.Forms.Padding(0);
			this.btnLgn.Name = "btnLgn";
			this.btnLgn.Size = new System.Drawing.Size(100, 41);
			this.btnLgn.TabIndex = 2;
			this.btnLgn.Text = "登录";
			this.btnLgn.UseVisualStyleBackColor = true;
			this.btnLgn.Click += new System.EventHandler(btnLgn_Click);
			this.lblWrg.AutoSize = true;
			this.lblWrg.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.lblWrg.ForeColor = System.Drawing.Color.Red;
			this.lblWrg.Location = new System.Drawing.Point(281, 211);
			this.lblWrg.Name = "lblWrg";
			this.lblWrg.Size = new System.Drawing.Size(208, 24);
			this.lblWrg.TabIndex = 13;
			this.lblWrg.Text = "密码错误，请重新输入！";
			this.lblWrg.Visible = false;
			this.txtPsw.Font = new System.Drawing.Font("微软雅黑", 12f);
			this.txtPsw.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtPsw.Location = new System.Drawing.Point(269, 170);
			this.txtPsw.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.txtPsw.Name = "txtPsw";
			this.txtPsw.PasswordChar = '*';
			this.txtPsw.Size = new System.Drawing.Size(231, 39);
			this.txtPsw.TabIndex = 1;
			this.txtPsw.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtPsw_KeyPress);
			this.lblPsw.AutoSize = true;
			this.lblPsw.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.lblPsw.Location = new System.Drawing.Point(148, 173);
			this.lblPsw.Name = "lblPsw";
			this.lblPsw.Size = new System.Drawing.Size(115, 31);
			this.lblPsw.TabIndex = 15;
			this.lblPsw.Text = "密   码(&P):";
			this.lblUser.AutoSize = true;
			this.lblUser.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.lblUser.Location = new System.Drawing.Point(148, 123);
			this.lblUser.Name = "lblUser";
			this.lblUser.Size = new System.Drawing.Size(121, 31);
			this.lblUser.TabIndex = 14;
			this.lblUser.Text = "用户名(&U):";
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("微软雅黑", 26.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.label1.Location = new System.Drawing.Point(54, 50);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(612, 68);
			this.label1.TabIndex = 16;
			this.label1.Text = "计算机辅助供电设计系统";
			base.AcceptButton = this.btnLgn;
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			base.CancelButton = this.btnExit;
			base.ClientSize = new System.Drawing.Size(711, 311);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.cmbUser);
			base.Controls.Add(this.btnExit);
			base.Controls.Add(this.btnLgn);
			base.Controls.Add(this.lblWrg);
			base.Controls.Add(this.txtPsw);
			base.Controls.Add(this.lblPsw);
			base.Controls.Add(this.lblUser);
			this.Font = new System.Drawing.Font("微软雅黑", 12f);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.Name = "LoginForm";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "用户登录";
			base.Load += new System.EventHandler(LoginForm_Load);
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private System.Windows.Forms.ComboBox cmbUser;

		private System.Windows.Forms.Button btnExit;

		private System.Windows.Forms.Button btnLgn;

		private System.Windows.Forms.Label lblWrg;

		private System.Windows.Forms.TextBox txtPsw;

		private System.Windows.Forms.Label lblPsw;

		private System.Windows.Forms.Label lblUser;

		private System.Windows.Forms.Label label1;

		private System.ComponentModel.IContainer components = null;
	}
}
