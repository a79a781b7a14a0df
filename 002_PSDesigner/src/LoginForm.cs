/*
 * Signs a user in against the SQLite 用户 table and then opens the main window. On load, the user
 * combo box is bound to every row of that table. Pressing Enter moves from the user box to the
 * password box, and Enter in the password box runs the login check. The check filters the table in
 * memory and shows a red message on each failure. On success it stores the row in GlobalVariables
 * and shows MainForm modally.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PSDesigner
{
	public partial class LoginForm
	{
		public LoginForm()
		{
			this.InitializeComponent();
		}

        private void cmbUser_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Character 13 is carriage return, which is the Enter key.
			if (e.KeyChar == (char)13)
			{
				this.txtPsw.Focus();
			}
		}

        private void txtPsw_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)13)
			{
				this.btnLgn_Click(sender, e);
			}
		}

        private void btnLgn_Click(object sender, EventArgs e)
		{
			string userName = this.cmbUser.Text;
			string password = this.txtPsw.Text;
			if (string.IsNullOrEmpty(userName))
			{
				this.lblWrg.Visible = true;
				this.lblWrg.Text = "请输入用户名";
				this.cmbUser.Focus();
			}
			else
			{
				if (string.IsNullOrEmpty(password))
				{
					this.lblWrg.Visible = true;
					this.lblWrg.Text = "请输入密码";
					this.txtPsw.Focus();
					this.txtPsw.SelectAll();
				}
				else
				{
					string procStrSQL = "select * from 用户";
					DataTable dataTable = DBUtility.SQLiteHelper.ExecuteDataSet(procStrSQL, null).Tables[0];
					// Doubling single quotes keeps the value a single string literal inside the
					// Select filter expression, so O'Neil becomes O''Neil.
					string safeUser = userName.Replace("'", "''");
					string safePass = password.Replace("'", "''");
					// The name is matched alone first, so an unknown user and a wrong password get
					// different messages.
					if (dataTable.Select("UserName='" + safeUser + "'").Length == 0)
					{
						this.lblWrg.Visible = true;
						this.lblWrg.Text = "用户名不存在，请重新输入";
						this.cmbUser.Focus();
						this.cmbUser.SelectAll();
					}
					else
					{
						DataRow[] array = dataTable.Select("UserName='" + safeUser + "' and UserPass='" + safePass + "'");
						if (array.Length == 0)
						{
							this.lblWrg.Visible = true;
							this.lblWrg.Text = "密码错误，请重新输入";
							this.txtPsw.Focus();
							this.txtPsw.SelectAll();
						}
						else
						{
							GlobalVariables.userName = userName;
							GlobalVariables.userPass = password;
							GlobalVariables.realName = array[0]["RealName"].ToString();
							GlobalVariables.Company = array[0]["Company"].ToString();
							GlobalVariables.Department = array[0]["Department"].ToString();
							// ShowDialog blocks until MainForm closes, so this form is closed only
							// after the main window ends.
							this.Hide();
							Program.mainForm = new MainForm();
							Program.mainForm.ShowDialog();
							this.Close();
						}
					}
				}
			}
		}

        private void btnExit_Click(object sender, EventArgs e)
		{
			Application.Exit();
		}

        private void LoginForm_Load(object sender, EventArgs e)
		{
			string procStrSQL = "select * from 用户";
			DataTable dataTable = DBUtility.SQLiteHelper.ExecuteDataSet(procStrSQL, null).Tables[0];
			this.cmbUser.DataSource = dataTable;
			this.cmbUser.DisplayMember = "userName";
			// Setting SelectedIndex to 0 on an empty list would throw, so the first user is
			// preselected only when rows exist.
			if (dataTable.Rows.Count > 0)
			{
				this.cmbUser.SelectedIndex = 0;
			}
		}
	}
}
