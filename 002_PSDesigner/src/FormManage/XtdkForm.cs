using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
namespace PSDesigner.FormManage
{
	/// <summary>
	/// Implements IMessage so broadcast messages can refresh the form; the dynamic line rows live
	/// in lstLineCtl (primary side) and lstLVLineCtl (secondary side), and the computed results
	/// live in the double fields at the end of the class.
	/// </summary>
	public class XtdkForm : BaseForm, IMessage
	{
		/// <summary>
		/// The static cMainForm is pointed at each newly built instance, so it refers to the most
		/// recent one; the tooltip notes for 系统电抗 are applied only when GlobalVariables.showNote is
		/// "1".
		/// </summary>
		public XtdkForm()
		{
			this.InitializeComponent();
			XtdkForm.cMainForm = this;
			if (GlobalVariables.showNote == "1")
			{
				DBUtility.Common.SetNote(this, this.toolTip1, "系统电抗", "1");
			}
		}

		/// <summary>
		/// Doubles every single quote so a value stays one SQL string literal inside '...', e.g.
		/// a'b becomes a''b; null becomes the empty string.
		/// </summary>
		private static string EscapeSql(string value)
		{
			return value == null ? "" : value.Replace("'", "''");
		}

		/// <summary>
		/// Handler for a NumericUpDown: any text that fails decimal.Parse or falls outside
		/// Minimum..Maximum gets the same range message, and an accepted value is committed to
		/// Value.
		/// </summary>
		private void Text_Changed(object sender, EventArgs e)
		{
			this.errorProvider1.Clear();
			NumericUpDown numericUpDown = sender as NumericUpDown;
			try
			{
				if (decimal.Parse(numericUpDown.Text) < numericUpDown.Minimum || decimal.Parse(numericUpDown.Text) > numericUpDown.Maximum)
				{
					this.errorProvider1.SetError(numericUpDown, "输入的内容不符合规则，应该输入" + numericUpDown.Minimum.ToString() + "-" + numericUpDown.Maximum.ToString() + "之间的数字");
				}
				else
				{
					numericUpDown.Value = decimal.Parse(numericUpDown.Text);
					// Puts the caret after the text with trailing zeros trimmed: "12.500" trims to
					// "12.5", so the caret lands at index 4; "100" trims to "1", so it lands at
					// index 1.
					numericUpDown.Select(numericUpDown.Text.TrimEnd(new char[]
					{
						'0'
					}).Length, 0);
				}
			}
			catch
			{
				this.errorProvider1.SetError(numericUpDown, "输入的内容不符合规则，应该输入" + numericUpDown.Minimum.ToString() + "-" + numericUpDown.Maximum.ToString() + "之间的数字");
			}
		}

		/// <summary>
		/// Only CSHUPDATE, COLORUPDATE and GYXLDATAUPDATE are handled; any other message falls
		/// through the switch with no effect, and COLORUPDATE reapplies the notes using the current
		/// showNote value.
		/// </summary>
		void IMessage.Broadcast(MessageType msg)
		{
			switch (msg)
			{
			case MessageType.CSHUPDATE:
				this.UpdateCSHData();
				break;
			case MessageType.COLORUPDATE:
				DBUtility.Common.SetNote(this, this.toolTip1, "系统电抗", GlobalVariables.showNote);
				break;
			case MessageType.GYXLDATAUPDATE:
				this.UpdateGYXLData();
				break;
			}
		}

		private void UpdateGYXLData()
		{
		}

		private void UpdateCSHData()
		{
		}

		/// <summary>
		/// Removes this form's tab from the main window as the form closes.
		/// </summary>
		private void XtdkForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			Program.mainForm.DeleteTab(this);
		}

		/// <summary>
		/// Saves the form as a new row ("Add") or rewrites the selected row ("Update"); any other
		/// workType leaves strSql as the SELECT text, and nothing runs unless CheckTextBox passes.
		/// </summary>
		private void AddOrUpdate(string workType)
		{
			if (this.CheckTextBox())
			{
				// Detached so the grid reload and reselection at the end cannot trigger the
				// voltage-change prompt or a recalculation midway; it is reattached as the last
				// step.
				this.cmbUe.SelectedIndexChanged -= this.cmbUe_SelectedIndexChanged;
				// Base capacity in MVA: 100 when rdo100 is checked, otherwise 1000.
				double sj = this.rdo100.Checked ? 100.0 : 1000.0;
				double ue = double.Parse(this.cmbUe.Text);
				double xxmin = 0.0;
				double xxmax = 0.0;
				double.TryParse(this.txtbXxmin.Text, out xxmin);
				double.TryParse(this.txtbXxmax.Text, out xxmax);
				double uj = 0.0;
				double ij = 0.0;
				double.TryParse(this.txtUj.Text, out uj);
				double.TryParse(this.txtIj.Text, out ij);
				// Convert.ToInt32 requires a whole number here, so text such as "200.5" throws a
				// FormatException.
				int seb = Convert.ToInt32(this.ntbSeb.Text);
				double uz = double.Parse(this.nudUz.Text);
				double u2e = double.Parse(this.cboU2e.Text);
				this.U2e = u2e;
				// u2es and ue2s are parallel arrays, so SelectedIndex 1 gives U2e 10.5 (the value
				// shown) and Ue2 10.0.
				this.Ue2 = this.ue2s[this.cboU2e.SelectedIndex];
				int hasReactor1 = 0;
				double xr1 = 0.0;
				double ier1 = 0.0;
				// With the reactor panel hidden, the row still gets xr1 = 6 and ier1 = 500 but
				// with the flag at 0; ReloadParamData restores panel visibility from that flag.
				if (this.pnlReactorTemplate.Visible)
				{
					hasReactor1 = 1;
					xr1 = double.Parse(this.txtxr.Text.Replace("%", ""));
					double.TryParse(this.txtIer.Text, out ier1);
				}
				else
				{
					xr1 = 6.0;
					ier1 = 500.0;
				}
				int hasReactor2 = 0;
				double xr2 = 0.0;
				double ier2 = 0.0;
				if (this.pnlReactorTemplateLV.Visible)
				{
					hasReactor2 = 1;
					xr2 = double.Parse(this.txtxr2.Text.Replace("%", ""));
					double.TryParse(this.txtIer2.Text, out ier2);
				}
				else
				{
					xr2 = 6.0;
					ier2 = 500.0;
				}
				// 1 when radioButton1 (工程算法) is checked; ReloadParamData sets the two radio
				// buttons back from this stored value.
				int gongcheng = this.radioButton1.Checked ? 1 : 0;
				string newNo = this.txtNo.Text;
				string orgNo = "";
				string strSql = "SELECT * FROM 系统电抗 where 工作区id='" + GlobalVariables.QUYU_ID.ToString() + "'";
				DataSet dataSet = DBUtility.SQLiteHelper.ExecuteDataSet(strSql, null);
				if (workType == "Add")
				{
					// VALUES is positional, so this order has to match the column order of 系统电抗:
					// workspace id, sj, ue, uj, ij, xxmax before xxmin, seb, uz, Ue2, U2e, the two
					// reactor triples, gongcheng, bRXmin, bRXmax, and the number last. bRXmin and
					// bRXmax are whatever the last CalcEventSC left in the fields.
					strSql = string.Concat(new string[]
					{
						"insert into 系统电抗 values(",
						GlobalVariables.QUYU_ID.ToString(),
						",",
						sj.ToString(),
						",",
						ue.ToString(),
						",",
						uj.ToString(),
						",",
						ij.ToString(),
						",",
						xxmax.ToString(),
						",",
						xxmin.ToString(),
						",",
						seb.ToString(),
						",",
						uz.ToString(),
						",",
						this.Ue2.ToString(),
						",",
						this.U2e.ToString(),
						",",
						xr1.ToString(),
						",",
						ier1.ToString(),
						",",
						hasReactor1.ToString(),
						",",
						xr2.ToString(),
						",",
						ier2.ToString(),
						",",
						hasReactor2.ToString(),
						",",
						gongcheng.ToString(),
						",",
						this.bRXmin.ToString(),
						",",
						this.bRXmax.ToString(),
						",'",
						XtdkForm.EscapeSql(newNo),
						"')"
					});
					// For a new row the old and new numbers are the same, so OperateOther writes
					// 系统电抗_其他 under that one number.
					orgNo = newNo;
				}
				else
				{
					if (workType == "Update")
					{
						// The WHERE clause uses the number held in lblSelectCode (the number as
						// loaded), while SET writes the number now in txtNo, so one statement both
						// edits and renames the row.
						strSql = string.Concat(new string[]
						{
							"UPDATE 系统电抗 SET sj=",
							sj.ToString(),
							",ue=",
							ue.ToString(),
							",uj1=",
							uj.ToString(),
							",ij1=",
							ij.ToString(),
							",bxxmax=",
							xxmax.ToString(),
							",bxxmin=",
							xxmin.ToString(),
							",seb=",
							seb.ToString(),
							",uz=",
							uz.ToString(),
							",ue2=",
							this.Ue2.ToString(),
							",uj2=",
							this.U2e.ToString(),
							",xr1=",
							xr1.ToString(),
							",ier1=",
							ier1.ToString(),
							",IsHaveReactor1=",
							hasReactor1.ToString(),
							",xr2=",
							xr2.ToString(),
							",ier2=",
							ier2.ToString(),
							",IsHaveReactor2=",
							hasReactor2.ToString(),
							",gongcheng=",
							gongcheng.ToString(),
							",bRXmin=",
							this.bRXmin.ToString(),
							",bRXmax=",
							this.bRXmax.ToString(),
							",编号='",
							XtdkForm.EscapeSql(newNo),
							"' where 工作区id='",
							GlobalVariables.QUYU_ID.ToString(),
							"' and 编号='",
							XtdkForm.EscapeSql(this.lblSelectCode.Text),
							"'"
						});
						orgNo = this.lblSelectCode.Text;
						// The line rows under the old number are dropped, so a rename leaves none behind.
						DBUtility.SQLiteHelper.ExecuteScalarDirect("DELETE FROM 系统电抗_线路 WHERE 编号=@no AND 工作区id=@id", new object[] { orgNo, GlobalVariables.QUYU_ID });
					}
				}
				// Order matters: the main row first, then UpdateLineDB rewrites the line rows
				// under txtNo, and only then can OperateOther read those lines back joined by the
				// new number. The grid reload and SetCurrRow come last so the saved row is
				// selected again.
				DBUtility.SQLiteHelper.ExecuteScalarDirect(strSql);
				this.UpdateLineDB();
				this.OperateOther(orgNo, newNo);
				this.LoadDBGridData();
				this.SetCurrRow();
				this.cmbUe.SelectedIndexChanged += this.cmbUe_SelectedIndexChanged;
			}
		}

		/// <summary>
		/// In version mode "1", CheckAddCount compares the grid's row count with
		/// GlobalVariables.addCount, and any non-empty message it returns blocks the add;
		/// DataCheck(true, 0) then rejects a number already used in this workspace.
		/// </summary>
		private void btnAdd_Click(object sender, EventArgs e)
		{
			bool flag = GlobalVariables.versionFlag == "1";
			if (flag)
			{
				string text = DBUtility.Common.CheckAddCount(this.dataGridView.Rows.Count, GlobalVariables.addCount);
				bool flag2 = text != "";
				if (flag2)
				{
					MessageBox.Show(text);
					return;
				}
			}
			if (this.DataCheck(true, 0))
			{
				this.AddOrUpdate("Add");
			}
		}

		/// <summary>
		/// Checks that txtNo is non-empty and passes Utility.CheckMatch. When bNoCheck is true it
		/// also checks that the number is not already stored, with type choosing the message: 0 for
		/// a duplicate add, 1 for renaming onto an existing number. Each failure focuses txtNo and
		/// returns false.
		/// </summary>
		private bool DataCheck(bool bNoCheck, int type)
		{
			bool result;
			if (!Utility.CheckEmpty(this.txtNo, "编号不能为空", this.errorProvider1))
			{
				this.txtNo.Focus();
				result = false;
			}
			else
			{
				if (!Utility.CheckMatch(this.txtNo, "", this.errorProvider1))
				{
					this.txtNo.Focus();
					result = false;
				}
				else
				{
					if (bNoCheck)
					{
						if (this.CheckNoExist(this.txtNo.Text))
						{
							if (type == 0)
							{
								this.errorProvider1.SetError(this.txtNo, "编号不能重复");
							}
							else
							{
								if (type == 1)
								{
									this.errorProvider1.SetError(this.txtNo, "修改后的编号已经存在，不允许修改");
								}
							}
							this.txtNo.SelectAll();
							this.txtNo.Focus();
							return false;
						}
					}
					result = true;
				}
			}
			return result;
		}

		/// <summary>
		/// Validates the calculation inputs in a fixed order and stops at the first failure,
		/// marking that field on errorProvider1 and focusing it. Both providers are cleared first,
		/// so only the current failure is shown.
		/// </summary>
		private bool CheckTextBox()
		{
			bool result = true;
			this.errorProvider1.Clear();
			this.errorProvider2.Clear();
			if (this.pnlReactorTemplate.Visible)
			{
				if (this.txtIer.Text.Trim().Length == 0)
				{
					this.errorProvider1.SetError(this.txtIer, "输入值必须为正数");
					this.txtIer.Focus();
					return false;
				}
				else
				{
					double num = double.Parse(this.txtIer.Text);
					// The range -5E-324..double.Epsilon holds only zero and values of the smallest
					// subnormal size, so "0" is rejected while "0.5" passes.
					if (num >= -5E-324 && num <= double.Epsilon)
					{
						this.errorProvider1.SetError(this.txtIer, "输入值必须为正数");
						this.txtIer.Focus();
						return false;
					}
				}
			}
			if (this.pnlReactorTemplateLV.Visible)
			{
				if (this.txtIer2.Text.Trim().Length == 0)
				{
					this.errorProvider1.SetError(this.txtIer2, "输入值必须为正数");
					this.txtIer2.Focus();
					return false;
				}
				else
				{
					double num = double.Parse(this.txtIer2.Text);
					if (num >= -5E-324 && num <= double.Epsilon)
					{
						this.errorProvider1.SetError(this.txtIer2, "输入值必须为正数");
						this.txtIer2.Focus();
						return false;
					}
				}
			}
			// Runs whether or not the reactor panels are visible; the text boxes start as "6%",
			// and "%" is stripped before Convert.ToDecimal, whose exception on non-numeric text is
			// what selects the error.
			try
			{
				decimal value = Convert.ToDecimal(this.txtxr.Text.Replace("%", ""));
			}
			catch
			{
				this.errorProvider1.SetError(this.txtxr, "请输入正确的百分比数字");
				this.txtxr.Focus();
				return false;
			}
			try
			{
				decimal value = Convert.ToDecimal(this.txtxr2.Text.Replace("%", ""));
			}
			catch
			{
				this.errorProvider1.SetError(this.txtxr2, "请输入正确的百分比数字");
				this.txtxr2.Focus();
				return false;
			}
			bool result2;
			if (this.txtbXxmax.Text.Trim().Length == 0)
			{
				this.errorProvider1.SetError(this.txtbXxmax, "输入值必须≥0");
				this.txtbXxmax.Focus();
				result2 = false;
			}
			else
			{
				if (this.txtbXxmin.Text.Trim().Length == 0)
				{
					this.errorProvider1.SetError(this.txtbXxmin, "输入值必须≥0");
					this.txtbXxmin.Focus();
					result2 = false;
				}
				else
				{
					if (this.ntbSeb.Text.Trim().Length == 0)
					{
						this.errorProvider1.SetError(this.ntbSeb, "输入值必须为正数");
						this.ntbSeb.Focus();
						result2 = false;
					}
					else
					{
						if (this.nudUz.Text.Trim().Length == 0)
						{
							this.errorProvider1.SetError(this.nudUz, "输入值必须为正数");
							this.nudUz.Focus();
							result2 = false;
						}
						else
						{
							double num = double.Parse(this.txtbXxmax.Text);
							if (num < 0.0)
							{
								this.errorProvider1.SetError(this.txtbXxmax, "输入值必须≥0");
								this.txtbXxmax.Focus();
								result2 = false;
							}
							else
							{
								num = double.Parse(this.txtbXxmin.Text);
								if (num < 0.0)
								{
									this.errorProvider1.SetError(this.txtbXxmin, "输入值必须≥0");
									this.txtbXxmin.Focus();
									result2 = false;
								}
								else
								{
									num = double.Parse(this.ntbSeb.Text);
									if (num >= -5E-324 && num <= double.Epsilon)
									{
										this.errorProvider1.SetError(this.ntbSeb, "输入值必须为正数");
										this.ntbSeb.Focus();
										result2 = false;
									}
									else
									{
										num = double.Parse(this.nudUz.Text);
										if (num >= -5E-324 && num <= double.Epsilon)
										{
											this.errorProvider1.SetError(this.nudUz, "输入值必须为正数");
											this.nudUz.Focus();
											result2 = false;
										}
										else
										{
											// A minimum greater than the maximum is flagged on
											// both fields, with the second marker on
											// errorProvider2 so the two icons can show together.
											if (double.Parse(this.txtbXxmin.Text) > double.Parse(this.txtbXxmax.Text))
											{
												this.errorProvider1.SetError(this.txtbXxmax, "电抗标么值的最小值不能大于最大值");
												this.errorProvider2.SetError(this.txtbXxmin, "电抗标么值的最小值不能大于最大值");
												result2 = false;
											}
											else
											{
												result2 = result;
											}
										}
									}
								}
							}
						}
					}
				}
			}
			return result2;
		}

		/// <summary>
		/// Report button: requires a selected row and a loaded number, saves through
		/// AddOrUpdate("Update") with no confirmation prompt, then builds the Word document and
		/// opens it when a path comes back.
		/// </summary>
		private void button4_Click(object sender, EventArgs e)
		{
			if (this.dataGridView.Rows.Count != 0)
			{
				if (this.dataGridView.CurrentRow != null)
				{
					if (this.txtNo.Text == "" || this.lblSelectCode.Text == "")
					{
						MessageBox.Show("对不起，请先选择一条记录或者先添加一条记录!");
					}
					else
					{
						if (this.UpdateDataCheck())
						{
							this.AddOrUpdate("Update");
							string wordPath = this.CreateWord(this.txtNo.Text, "系统电抗计算说明书", "1.2系统电抗计算说明书.xslt", "0");
							if (!string.IsNullOrEmpty(wordPath))
							{
								Utility.OpenWordDocument(wordPath);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Joins the main row with its 系统电抗_其他 row for the workspace and number, renames the table
		/// so the XML elements are named 系统电抗, and removes the default NewDataSet root so the
		/// fragment can go under the 系统电抗集合 key before the template engine builds the document.
		/// </summary>
		private string CreateWord(string strNo, string strWordName, string template, string type)
		{
			Dictionary<string, string> dictionary = new Dictionary<string, string>();
			string strSql = "select * from 系统电抗 t left join 系统电抗_其他 t1 on t.编号=t1.编号 and t.工作区id=t1.工作区id where t.工作区id='" + GlobalVariables.QUYU_ID.ToString() + "' and t.编号='" + XtdkForm.EscapeSql(strNo) + "'";
			DataSet dataSet = DBUtility.SQLiteHelper.ExecuteDataSet(strSql, null);
			dataSet.Tables[0].TableName = "系统电抗";
			dictionary.Add("系统电抗集合", dataSet.GetXml().Replace("<NewDataSet>", "").Replace("</NewDataSet>", ""));
			return WordUitl.WordEngine.CreateWord(strNo, "系统电抗", "系统电抗", strWordName, template, dictionary);
		}

		/// <summary>
		/// Deletes only when the selected grid row's number still equals txtNo, i.e. the number has
		/// not been edited; after confirmation it removes the number's rows from all three tables.
		/// </summary>
		private void btnDel_Click(object sender, EventArgs e)
		{
			if (this.dataGridView.Rows.Count != 0)
			{
				if (this.dataGridView.CurrentRow != null)
				{
					if (this.txtNo.Text == "" || this.lblSelectCode.Text == "")
					{
						MessageBox.Show("对不起，请先选择一条记录或者先添加一条记录!");
					}
					else
					{
						string selectedNo = this.dataGridView.CurrentRow.Cells[0].Value.ToString();
						if (selectedNo == this.txtNo.Text)
						{
							if (MessageBox.Show("确定要删除当前系统电抗计算吗？", "", MessageBoxButtons.OKCancel) != DialogResult.Cancel)
							{
								string strSql = "delete from 系统电抗 where 工作区id='" + GlobalVariables.QUYU_ID.ToString() + "' and 编号='" + XtdkForm.EscapeSql(selectedNo) + "'";
								DBUtility.SQLiteHelper.ExecuteScalarDirect(strSql);
								strSql = "delete from 系统电抗_其他 where 工作区id='" + GlobalVariables.QUYU_ID.ToString() + "' and 编号='" + XtdkForm.EscapeSql(selectedNo) + "'";
								DBUtility.SQLiteHelper.ExecuteScalarDirect(strSql);
								strSql = "DELETE FROM 系统电抗_线路 WHERE 工作区id=" + GlobalVariables.QUYU_ID.ToString() + " and 编号='" + XtdkForm.EscapeSql(selectedNo) + "';";
								DBUtility.SQLiteHelper.ExecuteScalarDirect(strSql);
								// txtNo still holds the deleted number, so LoadLineDB finds no
								// rows and just clears the line area; SetCurrRow then cannot find
								// that number and falls back to the first grid row, if there is
								// one.
								this.LoadLineDB();
								this.ntxXxmin.Text = "";
								this.ntxXxmax.Text = "";
								this.LoadDBGridData();
								this.SetDefaultConfig();
								this.SetCurrRow();
							}
						}
					}
				}
			}
		}

		private void btnQuit_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		/// <summary>
		/// Fills the grid and applies defaults; the form starts with no row selected, so
		/// lblSelectCode is empty.
		/// </summary>
		private void XtdkForm_Load(object sender, EventArgs e)
		{
			this.LoadDBGridData();
			this.SetDefaultConfig();
		}

		/// <summary>
		/// Loads one stored row into the inputs. An empty bianhao selects every row in the
		/// workspace, and the fields are filled only when exactly one row comes back; otherwise the
		/// defaults below are applied.
		/// </summary>
		private void ReloadParamData(string bianhao)
		{
			this.cmbLineType.SelectedIndex = 0;
			this.cmbLVLineType.SelectedIndex = 0;
			string strSql = "SELECT * FROM 系统电抗 where 工作区id='" + GlobalVariables.QUYU_ID.ToString() + "' ";
			if (!string.IsNullOrEmpty(bianhao))
			{
				strSql = strSql + " and 编号='" + XtdkForm.EscapeSql(bianhao) + "'";
			}
			DataSet dataSet = DBUtility.SQLiteHelper.ExecuteDataSet(strSql, null);
			if (dataSet.Tables[0].Rows.Count == 1)
			{
				DataTable dt = dataSet.Tables[0];
				// Compared as text, so only a stored value that reads exactly "100" selects the
				// 100 MVA base; anything else selects 1000.
				if (dt.Rows[0]["Sj"].ToString() == "100")
				{
					this.rdo100.Checked = true;
					this.LoadBiaomoDataFromDB(100);
				}
				else
				{
					this.rdo1000.Checked = true;
					this.LoadBiaomoDataFromDB(1000);
				}
				// Both guards are set while cmbUe is filled from the database so the change is not
				// taken as a user edit; initUe records the loaded voltage so later edits are
				// compared against it.
				this.cmbUe.SelectedIndexChanged -= this.cmbUe_SelectedIndexChanged;
				this.promptOnUeChange = false;
				this.cmbUe.Text = dt.Rows[0]["Ue"].ToString();
				this.initUe = this.cmbUe.Text;
				this.cmbUe.SelectedIndexChanged += this.cmbUe_SelectedIndexChanged;
				this.promptOnUeChange = true;
				this.txtbXxmin.Text = dt.Rows[0]["BXxmin"].ToString();
				this.txtbXxmax.Text = dt.Rows[0]["BXxmax"].ToString();
				this.ntbSeb.Text = dt.Rows[0]["seb"].ToString();
				this.nudUz.Text = dt.Rows[0]["uz"].ToString();
				// initUe2 is set before cboU2e.Text so the secondary-voltage handler sees no
				// change and does not ask to discard lines.
				this.initUe2 = dt.Rows[0]["Uj2"].ToString();
				this.cboU2e.Text = this.initUe2;
				this.radioButton1.Checked = (dt.Rows[0]["gongcheng"].ToString() == "1");
				this.radioButton2.Checked = (dt.Rows[0]["gongcheng"].ToString() == "0");
				// Only stored here as "0"/"1" strings; the worker applies them to panel visibility
				// after LoadLineDB, which itself hides both reactor panels through RemoveAllLine.
				this.isHaveReactor1 = dt.Rows[0]["IsHaveReactor1"].ToString();
				this.isHaveReactor2 = dt.Rows[0]["IsHaveReactor2"].ToString();
				this.txtxr.Text = dt.Rows[0]["xr1"].ToString() + "%";
				this.txtxr2.Text = dt.Rows[0]["xr2"].ToString() + "%";
				this.txtIer.Text = dt.Rows[0]["ier1"].ToString();
				this.txtIer2.Text = dt.Rows[0]["ier2"].ToString();
				// If the worker is still busy from an earlier click, this call skips the line
				// rebuild and recalculation.
				if (!this.backgroundWorker1.IsBusy)
				{
					this.backgroundWorker1.RunWorkerAsync();
				}
			}
			else
			{
				this.rdo100.Checked = true;
				this.LoadBiaomoDataFromDB(100);
				this.ntbSeb.Text = "20000";
				this.nudUz.Text = "8";
				this.cmbUe.Text = "35";
				this.txtbXxmin.Text = "";
				this.txtbXxmax.Text = "";
			}
		}

		/// <summary>
		/// All the work is marshalled back to the UI thread with Invoke because it creates and
		/// moves controls; the worker thread only waits for it. It reads the number from txtNo,
		/// which the grid click has already set.
		/// </summary>
		private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			base.Invoke(new EventHandler(delegate
			{
				this.LoadLineDB();
				this.pnlReactorTemplate.Visible = (this.isHaveReactor1 == "1");
				this.pnlReactorTemplateLV.Visible = (this.isHaveReactor2 == "1");
				this.ReLayoutLineType();
				this.CalcEventTotal();
			}));
		}

		private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
		}

		/// <summary>
		/// Binds cmbUe to the rated voltages of 6 kV and above listed for the chosen base capacity,
		/// and resets the secondary base-voltage combo.
		/// </summary>
		private void LoadBiaomoDataFromDB(int nSj)
		{
			// Rebinding the combo raises SelectedIndexChanged. The handler is detached and
			// promptOnUeChange cleared so no prompt or recalculation happens in the middle of
			// rebinding.
			this.cmbUe.SelectedIndexChanged -= this.cmbUe_SelectedIndexChanged;
			this.promptOnUeChange = false;
			string strSql = "SELECT ue FROM 标么值基准 WHERE sj=" + nSj.ToString() + " AND ue >= 6";
			DataSet dataSet = DBUtility.SQLiteHelper.ExecuteDataSet(strSql, null);
			this.cmbUe.DisplayMember = "ue";
			this.cmbUe.DataSource = dataSet.Tables[0];
			this.cmbUe.MaxDropDownItems = dataSet.Tables[0].Rows.Count;
			this.cmbUe.SelectedIndexChanged += this.cmbUe_SelectedIndexChanged;
			this.promptOnUeChange = true;
			this.initUe2 = this.u2es[0].ToString();
			this.cboU2e.DataSource = this.u2es;
			// Binding u2es selects its first entry, which equals the initUe2 just set at the
			// previous step; initUe2 is then set to "10.5" before the text, so neither step looks
			// like a user change to cboU2e_SelectedIndexChanged.
			this.initUe2 = "10.5";
			this.cboU2e.Text = "10.5";
		}

		/// <summary>
		/// Shared handler for the voltage combo, base and algorithm radio buttons, the system
		/// reactance, transformer and reactor inputs: it optionally confirms a voltage change, then
		/// revalidates and recomputes.
		/// </summary>
		private void cmbUe_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (sender is TextBox)
			{
				TextBox textBox = sender as TextBox;
				// A lone "." or blank text box is replaced by "0"; setting Text raises this
				// handler again, and that second call does the recalculation.
				if (textBox.Text == "." || textBox.Text.Trim().Length == 0)
				{
					textBox.Text = "0";
					return;
				}
			}
			if (sender is ComboBox)
			{
				ComboBox comboBox = sender as ComboBox;
				if (comboBox.Name == "cmbUe" && this.cmbUe.Text != this.initUe)
				{
					// The prompt applies when any primary line row, any secondary line row or
					// either reactor is present, because those rows were bound for the old
					// voltage.
					if (!(this.lstLineCtl.Count <= 0 && this.lstLVLineCtl.Count <= 0 && !this.pnlReactorTemplate.Visible) || this.pnlReactorTemplateLV.Visible)
					{
						// this.promptOnUeChange is false while the combo is being rebound
						// programmatically, so no prompt is shown then.
						if (!this.promptOnUeChange)
						{
							return;
						}
						if (MessageBox.Show("电压等级变化需要重新添加线路，确定要修改电压等级吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
						{
							// On cancel the old voltage is put back with the handler detached, so
							// reverting does not prompt again.
							this.cmbUe.SelectedIndexChanged -= this.cmbUe_SelectedIndexChanged;
							comboBox.Text = this.initUe;
							this.cmbUe.SelectedIndexChanged += this.cmbUe_SelectedIndexChanged;
							return;
						}
						this.RemoveAllLine(false);
						this.cmbLineType.SelectedIndex = 0;
						this.cmbLVLineType.SelectedIndex = 0;
					}
				}
			}
			if (this.CheckTextBox())
			{
				string ue = this.cmbUe.Text;
				if (ue.Trim().Length > 0)
				{
					int sj = this.rdo100.Checked ? 100 : 1000;
					// Looks up the base voltage and base current for the chosen capacity and rated
					// voltage, e.g. sj 100 with ue 35; Rows[0] requires a matching row to exist.
					string strSql = "SELECT uj,ij FROM 标么值基准 WHERE sj=" + sj.ToString() + " AND ue=" + ue;
					DataSet dataSet = DBUtility.SQLiteHelper.ExecuteDataSet(strSql, null);
					this.txtUj.Text = dataSet.Tables[0].Rows[0]["uj"].ToString();
					this.txtIj.Text = dataSet.Tables[0].Rows[0]["ij"].ToString();
					this.initUe = this.cmbUe.Text;
					this.CalcEventTotal();
				}
			}
		}

		/// <summary>
		/// Any exception from CalcEventSC, such as half-typed numbers or an empty line-type combo,
		/// is swallowed, so the result boxes keep their previous values until the next successful
		/// run.
		/// </summary>
		private void CalcEventTotal()
		{
			try
			{
				this.CalcEventSC();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Clears all rows first so reloading never duplicates them, then adds one row per stored
		/// line: 类型 "0" goes to the primary side and anything else to the secondary side.
		/// </summary>
		private void LoadLineDB()
		{
			this.RemoveAllLine(false);
			string strSql = "SELECT * FROM 系统电抗_线路 WHERE 工作区id=" + GlobalVariables.QUYU_ID.ToString() + " and 编号='" + XtdkForm.EscapeSql(this.txtNo.Text) + "';";
			DataTable dataTable = DBUtility.SQLiteHelper.ExecuteDataSet(strSql);
			for (int i = 0; i < dataTable.Rows.Count; i++)
			{
				DataRow rw = dataTable.Rows[i];
				List<Control> list = null;
				if (rw["类型"].ToString() == "0")
				{
					list = this.AddLine();
				}
				else
				{
					list = this.AddLVLine();
				}
				// Controls are found by exact type, so a row has to hold exactly one ComboBox, one
				// NumericTextBox and one CheckBox. Setting box.Text selects the matching line type
				// from the list bound when the row was added.
				ComboBox box = (ComboBox)list.Find((Control c) => c.GetType() == typeof(ComboBox));
				NumericTextBox numericTextBox = (NumericTextBox)list.Find((Control c) => c.GetType() == typeof(NumericTextBox));
				CheckBox isSelected = (CheckBox)list.Find((Control c) => c.GetType() == typeof(CheckBox));
				box.Text = rw["线路类型"].ToString();
				numericTextBox.Text = rw["线路长度"].ToString();
				isSelected.Checked = (rw["线路是否并联"].ToString() == "1");
			}
		}

		/// <summary>
		/// "线路" adds a primary line row and "电抗器" shows the single primary reactor panel; the
		/// layout is then restacked and the result recomputed.
		/// </summary>
		private void btnAddHV_Click(object sender, EventArgs e)
		{
			string a = this.cmbLineType.Text;
			if (!(a == "线路"))
			{
				if (a == "电抗器")
				{
					this.AddReactor();
				}
			}
			else
			{
				this.AddLine();
			}
			this.ReLayoutLineType();
			this.CalcEventTotal();
		}

		private void btnDelReactor_Click(object sender, EventArgs e)
		{
			this.pnlReactorTemplate.Visible = false;
			this.ReLayoutLineType();
			this.CalcEventTotal();
		}

		/// <summary>
		/// Rows are keyed by their own delete button. After the matching row's controls are
		/// removed, every remaining row is repositioned from the template: rowTop = (height + 5) *
		/// i + template Top, so with height 25 and Top 3 the rows land at 3, 33, 63.
		/// </summary>
		private void btnHVDelLine_Click(object sender, EventArgs e)
		{
			Button keyCtrl = (Button)sender;
			for (int i = 0; i < this.lstLineCtl.Count; i++)
			{
				if (this.lstLineCtl[i].Key == keyCtrl)
				{
					using (List<Control>.Enumerator enumerator = this.lstLineCtl[i].Value.GetEnumerator())
					{
						while (enumerator.MoveNext())
						{
							Control item = enumerator.Current;
							this.pnlHVTemplate.Controls.Remove(item);
						}
						this.lstLineCtl.RemoveAt(i);
						break;
					}
				}
			}
			for (int i = 0; i < this.lstLineCtl.Count; i++)
			{
				int rowTop = (this.cmbHVLine.Height + CTL_INTERVAL) * i + this.cmbHVLine.Top;
				using (List<Control>.Enumerator enumerator = this.lstLineCtl[i].Value.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						Control control = enumerator.Current;
						// The switch relies on each cloned control carrying its template's Name;
						// the fixed offsets (+1, +4, +3, -1) line the text box, label, check box
						// and button up with the combo.
						switch (control.Name)
						{
						case "cmbHVLine":
							control.Top = rowTop;
							break;
						case "txtHVLineLen":
							control.Top = rowTop + 1;
							break;
						case "lblHVKM":
							control.Top = rowTop + 4;
							break;
						case "chkHVLineParallel":
							control.Top = rowTop + 3;
							break;
						case "btnHVDelLine":
							control.Top = rowTop - 1;
							break;
						}
					}
				}
			}
			if (this.lstLineCtl.Count == 0)
			{
				this.pnlHVTemplate.Visible = false;
			}
			else
			{
				// The panel shrinks by one row pitch, or is hidden once the last row is gone.
				this.pnlHVTemplate.Height -= this.cmbHVLine.Height + CTL_INTERVAL;
			}
			this.ReLayoutLineType();
			this.CalcEventTotal();
		}

		private void cmbHVLine_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.CalcEventTotal();
		}

		/// <summary>
		/// Each side allows only one reactor; a second add just shows a message.
		/// </summary>
		private void AddReactor()
		{
			if (this.pnlReactorTemplate.Visible)
			{
				MessageBox.Show("电抗器已添加！", "提示", MessageBoxButtons.OK);
			}
			else
			{
				this.pnlReactorTemplate.Visible = true;
			}
		}

		/// <summary>
		/// Stacks the line area vertically: the primary reactor panel (if shown), primary line
		/// rows, the transformer group, the secondary type combo and add button, the secondary
		/// reactor panel (if shown), then the secondary line rows. It moves controls but does not
		/// resize them.
		/// </summary>
		private void ReLayoutLineType()
		{
			int num = this.cmbLineType.Bottom - 2;
			if (this.pnlReactorTemplate.Visible)
			{
				num = this.pnlReactorTemplate.Bottom - 5;
			}
			this.pnlHVTemplate.Left = this.cmbLineType.Left - 3;
			this.pnlHVTemplate.Top = num + 5;
			this.grpTransform.Top = this.pnlHVTemplate.Bottom - 8;
			this.cmbLVLineType.Top = this.grpTransform.Bottom + 3;
			this.btnAddLV.Top = this.grpTransform.Bottom;
			if (this.pnlReactorTemplateLV.Visible)
			{
				this.pnlReactorTemplateLV.Top = this.cmbLVLineType.Bottom + 3;
				this.pnlLVTemplate.Top = this.pnlReactorTemplateLV.Bottom;
			}
			else
			{
				this.pnlLVTemplate.Top = this.cmbLVLineType.Bottom;
			}
		}

		/// <summary>
		/// With bOnlyLV true the primary rows and primary reactor stay; otherwise they are removed
		/// too and the primary panel is reset to height 30.
		/// </summary>
		private void RemoveAllLine(bool bOnlyLV = false)
		{
			if (!bOnlyLV)
			{
				foreach (KeyValuePair<Control, List<Control>> item in this.lstLineCtl)
				{
					foreach (Control c in item.Value)
					{
						this.pnlHVTemplate.Controls.Remove(c);
					}
				}
				this.lstLineCtl.Clear();
				this.pnlHVTemplate.Height = 30;
				this.pnlHVTemplate.Visible = false;
				this.pnlReactorTemplate.Visible = false;
			}
			foreach (KeyValuePair<Control, List<Control>> item2 in this.lstLVLineCtl)
			{
				foreach (Control c2 in item2.Value)
				{
					this.pnlLVTemplate.Controls.Remove(c2);
				}
			}
			// The secondary panel gives back one row pitch for every row after the first, e.g.
			// three rows with height 25 shrink it by 2 * 30 = 60.
			if (this.lstLVLineCtl.Count > 1)
			{
				this.pnlLVTemplate.Height -= (this.cmbLVLine.Height + CTL_INTERVAL) * (this.lstLVLineCtl.Count - 1);
			}
			this.lstLVLineCtl.Clear();
			this.pnlLVTemplate.Visible = false;
			this.pnlReactorTemplateLV.Visible = false;
			this.ReLayoutLineType();
		}

		/// <summary>
		/// Clones the hidden template row, binds its line-type list for the primary rated voltage
		/// in cmbUe, and wires each change back to a recalculation.
		/// </summary>
		private List<Control> AddLine()
		{
			ComboBox comboBox = (ComboBox)ControlFactory.CloneCtrl(this.cmbHVLine, true);
			NumericTextBox numericTextBox = (NumericTextBox)ControlFactory.CloneCtrl(this.txtHVLineLen, true);
			Label label = (Label)ControlFactory.CloneCtrl(this.lblHVKM, true);
			CheckBox checkBox = (CheckBox)ControlFactory.CloneCtrl(this.chkHVLineParallel, true);
			Button button = (Button)ControlFactory.CloneCtrl(this.btnHVDelLine, true);
			this.LoadLineTypeFromDB(comboBox, double.Parse(this.cmbUe.Text));
			comboBox.SelectedIndexChanged += this.cmbHVLine_SelectedIndexChanged;
			numericTextBox.TextChanged += this.cmbHVLine_SelectedIndexChanged;
			checkBox.CheckedChanged += this.cmbHVLine_SelectedIndexChanged;
			button.Click += this.btnHVDelLine_Click;
			int rowTop = 0;
			if (this.lstLineCtl.Count == 0)
			{
				this.pnlHVTemplate.Visible = true;
			}
			else
			{
				// The first row keeps the template's position; later rows go below the previous
				// one, e.g. with one existing row, height 25 and the template's Bottom at 28:
				// rowTop = 0 + 28 + 5 = 33, and the combo sits at 34.
				rowTop = (comboBox.Height + CTL_INTERVAL) * (this.lstLineCtl.Count - 1) + comboBox.Bottom + CTL_INTERVAL;
				this.pnlHVTemplate.Height += comboBox.Height + 6;
				comboBox.Top = rowTop + 1;
				numericTextBox.Top = comboBox.Top + 1;
				label.Top = comboBox.Top + 4;
				checkBox.Top = comboBox.Top + 3;
				button.Top = comboBox.Top - 1;
			}
			List<Control> list = new List<Control>();
			list.Add(comboBox);
			list.Add(numericTextBox);
			list.Add(label);
			list.Add(checkBox);
			list.Add(button);
			// The delete button is the key, so its click handler can find this row's controls
			// again.
			this.lstLineCtl.Add(new KeyValuePair<Control, List<Control>>(button, list));
			return list;
		}

		/// <summary>
		/// Secondary-side counterpart of btnAddHV_Click.
		/// </summary>
		private void btnAddLV_Click(object sender, EventArgs e)
		{
			string a = this.cmbLVLineType.Text;
			if (!(a == "线路"))
			{
				if (a == "电抗器")
				{
					this.AddReactorLV();
				}
			}
			else
			{
				this.AddLVLine();
			}
			this.CalcEventTotal();
			this.ReLayoutLineType();
		}

		private void AddReactorLV()
		{
			if (this.pnlReactorTemplateLV.Visible)
			{
				MessageBox.Show("电抗器已添加！", "提示", MessageBoxButtons.OK);
			}
			else
			{
				this.pnlReactorTemplateLV.Visible = true;
			}
		}

		/// <summary>
		/// Like AddLine, but the line types are bound for the secondary base voltage in cboU2e, so
		/// changing that voltage means rebuilding these rows.
		/// </summary>
		private List<Control> AddLVLine()
		{
			ComboBox comboBox = (ComboBox)ControlFactory.CloneCtrl(this.cmbLVLine, true);
			NumericTextBox numericTextBox = (NumericTextBox)ControlFactory.CloneCtrl(this.txtLVLineLen, true);
			Label label = (Label)ControlFactory.CloneCtrl(this.lblLVKM, true);
			CheckBox checkBox = (CheckBox)ControlFactory.CloneCtrl(this.chkLVLineParallel, true);
			Button button = (Button)ControlFactory.CloneCtrl(this.btnLVDelLine, true);
			this.LoadLine2TypeFromDB(comboBox, double.Parse(this.cboU2e.Text));
			comboBox.SelectedIndexChanged += this.cmbHVLine_SelectedIndexChanged;
			numericTextBox.TextChanged += this.cmbHVLine_SelectedIndexChanged;
			checkBox.CheckedChanged += this.cmbHVLine_SelectedIndexChanged;
			button.Click += this.btnLVDelLine_Click;
			int rowTop = 0;
			if (this.lstLVLineCtl.Count == 0)
			{
				this.pnlLVTemplate.Visible = true;
			}
			else
			{
				// e.g. one existing row, height 25, template Top 3: rowTop = 30 * 1 + 3 = 33, and
				// the panel grows by 30.
				rowTop = (comboBox.Height + CTL_INTERVAL) * this.lstLVLineCtl.Count + comboBox.Top;
				this.pnlLVTemplate.Height += comboBox.Height + CTL_INTERVAL;
				comboBox.Top = rowTop;
				numericTextBox.Top = comboBox.Top + 1;
				label.Top = comboBox.Top + 4;
				checkBox.Top = comboBox.Top + 3;
				button.Top = comboBox.Top - 1;
			}
			List<Control> list = new List<Control>();
			list.Add(comboBox);
			list.Add(numericTextBox);
			list.Add(label);
			list.Add(checkBox);
			list.Add(button);
			this.lstLVLineCtl.Add(new KeyValuePair<Control, List<Control>>(button, list));
			return list;
		}

		/// <summary>
		/// Secondary-side counterpart of btnHVDelLine_Click, with the same repositioning formula
		/// based on cmbLVLine.
		/// </summary>
		private void btnLVDelLine_Click(object sender, EventArgs e)
		{
			Button keyCtrl = (Button)sender;
			for (int i = 0; i < this.lstLVLineCtl.Count; i++)
			{
				if (this.lstLVLineCtl[i].Key == keyCtrl)
				{
					using (List<Control>.Enumerator enumerator = this.lstLVLineCtl[i].Value.GetEnumerator())
					{
						while (enumerator.MoveNext())
						{
							Control item = enumerator.Current;
							this.pnlLVTemplate.Controls.Remove(item);
						}
						this.lstLVLineCtl.RemoveAt(i);
						break;
					}
				}
			}
			for (int i = 0; i < this.lstLVLineCtl.Count; i++)
			{
				int rowTop = (this.cmbLVLine.Height + CTL_INTERVAL) * i + this.cmbLVLine.Top;
				using (List<Control>.Enumerator enumerator = this.lstLVLineCtl[i].Value.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						Control control = enumerator.Current;
						switch (control.Name)
						{
						case "cmbLVLine":
							control.Top = rowTop;
							break;
						case "txtLVLineLen":
							control.Top = rowTop + 1;
							break;
						case "lblLVKM":
							control.Top = rowTop + 4;
							break;
						case "chkLVLineParallel":
							control.Top = rowTop + 3;
							break;
						case "btnLVDelLine":
							control.Top = rowTop - 1;
							break;
						}
					}
				}
			}
			if (this.lstLVLineCtl.Count == 0)
			{
				this.pnlLVTemplate.Visible = false;
			}
			else
			{
				this.pnlLVTemplate.Height -= this.cmbLVLine.Height + CTL_INTERVAL;
			}
			this.CalcEventTotal();
			this.ReLayoutLineType();
		}

		/// <summary>
		/// Hiding the panel is enough to drop the secondary reactor: CalcEventSC and AddOrUpdate
		/// read only its visibility.
		/// </summary>
		private void btnDelReactorLV_Click(object sender, EventArgs e)
		{
			this.pnlReactorTemplateLV.Visible = false;
			this.CalcEventTotal();
			this.ReLayoutLineType();
		}

		/// <summary>
		/// Members are set before DataSource so the bound list uses category as value and type as
		/// display text; the first entry is selected when the list is not empty.
		/// </summary>
		private void LoadLineTypeFromDB(ComboBox box, double ue)
		{
			IList<PSDesigner.Module.xlRData> list = Utility.LoadxlRDataFromDB(0, ue);
			box.ValueMember = "category";
			box.DisplayMember = "type";
			box.DataSource = list;
			if (list.Count > 0)
			{
				box.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// Same as LoadLineTypeFromDB, but with Utility.LoadxlR2DataFromDB for the secondary-side
		/// voltage.
		/// </summary>
		private void LoadLine2TypeFromDB(ComboBox box, double ue)
		{
			IList<PSDesigner.Module.xlRData> list = Utility.LoadxlR2DataFromDB(ue);
			box.ValueMember = "category";
			box.DisplayMember = "type";
			box.DataSource = list;
			if (list.Count > 0)
			{
				box.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// Recomputes every per-unit component and writes the min/max result to ntxXxmin/ntxXxmax.
		/// The fields it sets are the ones AddOrUpdate and OperateOther later store.
		/// </summary>
		private int CalcEventSC()
		{
			double sj = 0.0;
			if (this.rdo100.Checked)
			{
				sj = 100.0;
			}
			else
			{
				sj = 1000.0;
			}
			double ue = double.Parse(this.cmbUe.Text);
			double xxmin = 0.0;
			double xxmax = 0.0;
			double.TryParse(this.txtbXxmin.Text, out xxmin);
			double.TryParse(this.txtbXxmax.Text, out xxmax);
			double uj = 0.0;
			double ij = 0.0;
			double.TryParse(this.txtUj.Text, out uj);
			double.TryParse(this.txtIj.Text, out ij);
			double sumXmin = 0.0;
			double sumXmax = 0.0;
			this.bXxmax = xxmax;
			this.bXxmin = xxmin;
			double ier = 0.0;
			double xr = 0.0;
			if (this.pnlReactorTemplate.Visible)
			{
				xr = double.Parse(this.txtxr.Text.Replace("%", ""));
				double.TryParse(this.txtIer.Text, out ier);
			}
			else
			{
				xr = 6.0;
				ier = 500.0;
			}
			this.Xk = 0.0;
			this.Xl = 0.0;
			this.R = 0.0;
			for (int i = 0; i < this.lstLineCtl.Count; i++)
			{
				ComboBox comboBox = null;
				TextBox textBox = null;
				CheckBox checkBox = null;
				List<Control> value = this.lstLineCtl[i].Value;
				// 0.5 for a line marked parallel (two equal circuits halve the reactance),
				// otherwise 1.0, e.g. x0 0.4 over 10 km in parallel adds 0.4 * 10 * 0.5 = 2.
				double parallelFactor = 0.0;
				foreach (Control control in value)
				{
					string name = control.Name;
					if (!(name == "cmbHVLine"))
					{
						if (!(name == "txtHVLineLen"))
						{
							if (name == "chkHVLineParallel")
							{
								checkBox = (CheckBox)control;
								if (checkBox.Checked)
								{
									parallelFactor = 0.5;
								}
								else
								{
									parallelFactor = 1.0;
								}
							}
						}
						else
						{
							textBox = (TextBox)control;
						}
					}
					else
					{
						comboBox = (ComboBox)control;
					}
				}
				double x0 = 0.0;
				double r0 = 0.0;
				double lineLen = 0.0;
				// SelectedValue is null when the combo has no selection, which throws here;
				// CalcEventTotal absorbs that.
				this.GetXRValue(comboBox.SelectedValue.ToString(), comboBox.Text, ue, out x0, out r0);
				double.TryParse(textBox.Text, out lineLen);
				// Only rows of type 架空线 go to Xk; every other type adds to Xl and to the
				// resistance R.
				if (comboBox.Text == "架空线")
				{
					this.Xk += x0 * lineLen * parallelFactor;
				}
				else
				{
					this.Xl += x0 * lineLen * parallelFactor;
					this.R += r0 * lineLen * parallelFactor;
				}
			}
			if (this.pnlReactorTemplate.Visible)
			{
				// Reactor per-unit reactance on the primary side, e.g. xr 6, ue 10, ier 500, sj
				// 100, uj 10.5: 0.06 * 10 / (1.732 * 500) * 100 * 1000 / 110.25 ≈ 0.628.
				this.bXr = xr / 100.0 * ue / (Math.Pow(3.0, 0.5) * ier) * sj * 1000.0 / Math.Pow(uj, 2.0);
			}
			else
			{
				this.bXr = 0.0;
			}
			if (Math.Abs(uj) <= double.Epsilon)
			{
				this.bXk = (this.bXl = 0.0);
			}
			else
			{
				// Named ohms to per-unit: value * sj / uj², e.g. Xk 2 with sj 100 and uj 37 gives
				// 200 / 1369 ≈ 0.146.
				this.bXk = this.Xk * sj / (uj * uj);
				this.bXl = this.Xl * sj / (uj * uj);
				this.bR = this.R * sj / (uj * uj);
			}
			int seb = Convert.ToInt32(this.ntbSeb.Text);
			double uz = double.Parse(this.nudUz.Text);
			double u2e = double.Parse(this.cboU2e.Text);
			this.U2e = u2e;
			this.Ue2 = this.ue2s[this.cboU2e.SelectedIndex];
			// Transformer per-unit reactance, e.g. uz 8 %, sj 100, seb 20000: 0.08 * 100 * 1000 /
			// 20000 = 0.4.
			this.bXb = uz / 100.0 * sj * 1000.0 / seb;
			double ier2 = 0.0;
			double xr2 = 0.0;
			if (this.pnlReactorTemplateLV.Visible)
			{
				xr2 = double.Parse(this.txtxr2.Text.Replace("%", ""));
				double.TryParse(this.txtIer2.Text, out ier2);
			}
			else
			{
				xr2 = 6.0;
				ier2 = 500.0;
			}
			this.Xk2 = 0.0;
			this.Xl2 = 0.0;
			this.R2 = 0.0;
			for (int j = 0; j < this.lstLVLineCtl.Count; j++)
			{
				ComboBox comboBox2 = null;
				TextBox textBox2 = null;
				CheckBox checkBox2 = null;
				List<Control> value2 = this.lstLVLineCtl[j].Value;
				double parallelFactor2 = 0.0;
				foreach (Control control2 in value2)
				{
					string name2 = control2.Name;
					if (!(name2 == "cmbLVLine"))
					{
						if (!(name2 == "txtLVLineLen"))
						{
							if (name2 == "chkLVLineParallel")
							{
								checkBox2 = (CheckBox)control2;
								if (checkBox2.Checked)
								{
									parallelFactor2 = 0.5;
								}
								else
								{
									parallelFactor2 = 1.0;
								}
							}
						}
						else
						{
							textBox2 = (TextBox)control2;
						}
					}
					else
					{
						comboBox2 = (ComboBox)control2;
					}
				}
				double x02 = 0.0;
				double r02 = 0.0;
				double lineLen2 = 0.0;
				// Secondary lines take their ohm-per-km values from the nominal Ue2 band (e.g.
				// 10), while the per-unit conversion below divides by the base U2e (e.g. 10.5).
				this.GetXRValue(comboBox2.SelectedValue.ToString(), comboBox2.Text, this.Ue2, out x02, out r02);
				double.TryParse(textBox2.Text, out lineLen2);
				if (comboBox2.Text == "架空线")
				{
					this.Xk2 += x02 * lineLen2 * parallelFactor2;
				}
				else
				{
					this.Xl2 += x02 * lineLen2 * parallelFactor2;
					this.R2 += r02 * lineLen2 * parallelFactor2;
				}
			}
			if (this.pnlReactorTemplateLV.Visible)
			{
				this.bXr2 = xr2 / 100.0 * this.Ue2 / (Math.Pow(3.0, 0.5) * ier2) * sj * 1000.0 / Math.Pow(this.U2e, 2.0);
			}
			else
			{
				this.bXr2 = 0.0;
			}
			// This guard tests the primary base voltage uj, but the divisions below use U2e.
			if (Math.Abs(uj) <= double.Epsilon)
			{
				this.bXl2 = (this.bXk2 = 0.0);
			}
			else
			{
				this.bXk2 = this.Xk2 * sj / (this.U2e * this.U2e);
				this.bXl2 = this.Xl2 * sj / (this.U2e * this.U2e);
				this.bR2 = this.R2 * sj / (this.U2e * this.U2e);
			}
			// The min and max totals differ only in the system term, bXxmin versus bXxmax; every
			// other component is shared.
			sumXmin = this.bXxmin + this.bXr + this.bXk + this.bXl + this.bXb + this.bXr2 + this.bXk2 + this.bXl2;
			sumXmax = this.bXxmax + this.bXr + this.bXk + this.bXl + this.bXb + this.bXr2 + this.bXk2 + this.bXl2;
			// radioButton1 keeps the reactance sum as the result; radioButton2 takes the magnitude
			// with resistance, e.g. sum 3 and resistance 0.4 give √(0.16 + 9) ≈ 3.0266.
			if (this.radioButton1.Checked)
			{
				this.bRXmin = sumXmin;
				this.bRXmax = sumXmax;
			}
			else
			{
				if (this.radioButton2.Checked)
				{
					this.bRXmin = Math.Pow((this.bR + this.bR2) * (this.bR + this.bR2) + sumXmin * sumXmin, 0.5);
					this.bRXmax = Math.Pow((this.bR + this.bR2) * (this.bR + this.bR2) + sumXmax * sumXmax, 0.5);
				}
			}
			// Shows at most six decimals with no trailing zeros, e.g. 3.0266 gives "3.0266" and 0
			// gives "0".
			this.ntxXxmin.Text = string.Format("{0:#0.######}", this.bRXmin);
			this.ntxXxmax.Text = string.Format("{0:#0.######}", this.bRXmax);
			return 1;
		}

		/// <summary>
		/// Looks up the first impedance-table entry matching both category and type, reloading the
		/// list on each call; no match gives x0 = r0 = 0. The voltage picks the column set: below 6
		/// kV uses kv3*in, exactly 6 uses kv6*, above 10 uses kv10*up, and anything from just over
		/// 6 up to 10 (e.g. 6.3 or 10) uses kv10*.
		/// </summary>
		private void GetXRValue(string strCategory, string strType, double dUe, out double x0, out double r0)
		{
			IList<PSDesigner.Module.xlRData> list = Utility.LoadxlRDataFromDB(0);
			PSDesigner.Module.xlRData xlRData = list.Where((PSDesigner.Module.xlRData item) => item.Category == strCategory && item.Type == strType).FirstOrDefault<PSDesigner.Module.xlRData>();
			if (xlRData == null)
			{
				x0 = (r0 = 0.0);
			}
			else
			{
				if (dUe < 6.0)
				{
					x0 = xlRData.kv3x0in;
					r0 = xlRData.kv3r0in;
				}
				else
				{
					if (Utility.IsDoubleZero(dUe - 6.0))
					{
						x0 = xlRData.kv6x0;
						r0 = xlRData.kv6r0;
					}
					else
					{
						if (dUe > 10.0)
						{
							x0 = xlRData.kv10x0up;
							r0 = xlRData.kv10r0up;
						}
						else
						{
							x0 = xlRData.kv10x0;
							r0 = xlRData.kv10r0;
						}
					}
				}
			}
		}

		/// <summary>
		/// Writes one 系统电抗_线路 row per on-screen line, primary rows with kind 0 and then secondary
		/// rows with kind 1. The positional columns are workspace id, kind, line type text, length,
		/// parallel flag and number; an unparsable length is stored as 0.
		/// </summary>
		private void InsertLineDB()
		{
			int lineKind = 0;
			string lineType = "";
			double lineLen = 0.0;
			int parallel = 0;
			lineKind = 0;
			foreach (KeyValuePair<Control, List<Control>> item in this.lstLineCtl)
			{
				lineType = "";
				lineLen = 0.0;
				parallel = 0;
				foreach (Control control in item.Value)
				{
					if (control.GetType() == typeof(ComboBox))
					{
						lineType = ((ComboBox)control).Text;
					}
					else
					{
						if (control.GetType() == typeof(NumericTextBox))
						{
							double.TryParse(((NumericTextBox)control).Text, out lineLen);
						}
						else
						{
							if (control.GetType() == typeof(CheckBox))
							{
								parallel = (((CheckBox)control).Checked ? 1 : 0);
							}
						}
					}
				}
				string strSql = "INSERT INTO 系统电抗_线路 VALUES(" + GlobalVariables.QUYU_ID.ToString() + "," + lineKind.ToString() + ",'" + XtdkForm.EscapeSql(lineType) + "'," + lineLen.ToString() + "," + parallel.ToString() + ",'" + XtdkForm.EscapeSql(this.txtNo.Text) + "')";
				DBUtility.SQLiteHelper.ExecuteScalarDirect(strSql);
			}
			lineKind = 1;
			foreach (KeyValuePair<Control, List<Control>> item2 in this.lstLVLineCtl)
			{
				lineType = "";
				lineLen = 0.0;
				parallel = 0;
				foreach (Control control2 in item2.Value)
				{
					if (control2.GetType() == typeof(ComboBox))
					{
						lineType = ((ComboBox)control2).Text;
					}
					else
					{
						if (control2.GetType() == typeof(NumericTextBox))
						{
							double.TryParse(((NumericTextBox)control2).Text, out lineLen);
						}
						else
						{
							if (control2.GetType() == typeof(CheckBox))
							{
								parallel = (((CheckBox)control2).Checked ? 1 : 0);
							}
						}
					}
				}
				string strSql2 = "INSERT INTO 系统电抗_线路 VALUES(" + GlobalVariables.QUYU_ID.ToString() + "," + lineKind.ToString() + ",'" + XtdkForm.EscapeSql(lineType) + "'," + lineLen.ToString() + "," + parallel.ToString() + ",'" + XtdkForm.EscapeSql(this.txtNo.Text) + "')";
				DBUtility.SQLiteHelper.ExecuteScalarDirect(strSql2);
			}
		}

		/// <summary>
		/// Deleting before inserting makes the stored rows match the screen exactly; both steps key
		/// on the number now in txtNo.
		/// </summary>
		public void UpdateLineDB()
		{
			this.DeleteLineDB();
			this.InsertLineDB();
		}

		public void DeleteLineDB()
		{
			string strSql = "DELETE FROM 系统电抗_线路 WHERE 工作区id=" + GlobalVariables.QUYU_ID.ToString() + " and 编号='" + XtdkForm.EscapeSql(this.txtNo.Text) + "';";
			DBUtility.SQLiteHelper.ExecuteScalarDirect(strSql);
		}

		/// <summary>
		/// Clears the status message and stops the timer, so each start shows a message for one
		/// 2000 ms interval.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e)
		{
			this.lblMesaage.Text = "";
			this.timer1.Stop();
		}

		private void button1_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Builds the report values for 系统电抗_其他 and returns them. Formulas come from the saved line
		/// rows joined to 线路阻抗表 entries with state 0, while every numeric result comes from the
		/// fields set by the last CalcEventSC.
		/// </summary>
		private Dictionary<string, string> OperateOther(string orgNo, string newNo)
		{
			Dictionary<string, string> dictionary = new Dictionary<string, string>();
			double ue = double.Parse(this.cmbUe.Text);
			string strSql = "SELECT * FROM 系统电抗_线路 t left join 线路阻抗表 t1 on t.[线路类型]=t1.type WHERE t.[工作区id]=" + GlobalVariables.QUYU_ID.ToString() + " and t1.state=0 and 编号='" + XtdkForm.EscapeSql(newNo) + "';";
			DataTable dataTable = DBUtility.SQLiteHelper.ExecuteDataSet(strSql);
			string overheadFormula = "";
			string cableFormula = "";
			string totalXFormula = "";
			string totalRFormula = "";
			string overheadFormula2 = "";
			string totalXFormula2 = "";
			string totalRFormula2 = "";
			string cableFormula2 = "";
			using (IEnumerator<DataRow> enumerator = dataTable.Rows.Cast<DataRow>().GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					DataRow dataRow = enumerator.Current;
					double x0 = 0.0;
					double r0 = 0.0;
					double lineLen = 0.0;
					double.TryParse(dataRow["线路长度"].ToString(), out lineLen);
					if (dataRow["线路是否并联"].ToString() == "1")
					{
						if (dataRow["类型"].ToString() == "0")
						{
							this.GetXRValue(dataRow["category"].ToString(), dataRow["type"].ToString(), ue, out x0, out r0);
							if (dataRow["线路类型"].ToString() == "架空线")
							{
								// Parallel rows are written with "÷2", e.g. x0 0.4 over 5 km gives
								// "0.4×5÷2+"; the trailing "+" is trimmed once all rows are done.
								overheadFormula = overheadFormula + x0.ToString() + "×" + lineLen.ToString() + "÷2+";
								totalRFormula = totalRFormula + r0.ToString() + "×" + lineLen.ToString() + "÷2+";
								totalXFormula = totalXFormula + x0.ToString() + "×" + lineLen.ToString() + "÷2+";
							}
							else
							{
								cableFormula = cableFormula + x0.ToString() + "×" + lineLen.ToString() + "÷2+";
								totalRFormula = totalRFormula + r0.ToString() + "×" + lineLen.ToString() + "÷2+";
								totalXFormula = totalXFormula + x0.ToString() + "×" + lineLen.ToString() + "÷2+";
							}
						}
						else
						{
							this.GetXRValue(dataRow["category"].ToString(), dataRow["type"].ToString(), this.Ue2, out x0, out r0);
							if (dataRow["线路类型"].ToString() == "架空线")
							{
								overheadFormula2 = overheadFormula2 + x0.ToString() + "×" + lineLen.ToString() + "÷2+";
								totalRFormula2 = totalRFormula2 + r0.ToString() + "×" + lineLen.ToString() + "÷2+";
								totalXFormula2 = totalXFormula2 + x0.ToString() + "×" + lineLen.ToString() + "÷2+";
							}
							else
							{
								cableFormula2 = cableFormula2 + x0.ToString() + "×" + lineLen.ToString() + "÷2+";
								totalRFormula2 = totalRFormula2 + r0.ToString() + "×" + lineLen.ToString() + "÷2+";
								totalXFormula2 = totalXFormula2 + x0.ToString() + "×" + lineLen.ToString() + "÷2+";
							}
						}
					}
					else
					{
						if (dataRow["类型"].ToString() == "0")
						{
							this.GetXRValue(dataRow["category"].ToString(), dataRow["type"].ToString(), ue, out x0, out r0);
							if (dataRow["线路类型"].ToString() == "架空线")
							{
								overheadFormula = overheadFormula + x0.ToString() + "×" + lineLen.ToString() + "+";
								totalRFormula = totalRFormula + r0.ToString() + "×" + lineLen.ToString() + "+";
								totalXFormula = totalXFormula + x0.ToString() + "×" + lineLen.ToString() + "+";
							}
							else
							{
								cableFormula = cableFormula + x0.ToString() + "×" + lineLen.ToString() + "+";
								totalRFormula = totalRFormula + r0.ToString() + "×" + lineLen.ToString() + "+";
								totalXFormula = totalXFormula + x0.ToString() + "×" + lineLen.ToString() + "+";
							}
						}
						else
						{
							this.GetXRValue(dataRow["category"].ToString(), dataRow["type"].ToString(), this.Ue2, out x0, out r0);
							if (dataRow["线路类型"].ToString() == "架空线")
							{
								overheadFormula2 = overheadFormula2 + x0.ToString() + "×" + lineLen.ToString() + "+";
								totalRFormula2 = totalRFormula2 + r0.ToString() + "×" + lineLen.ToString() + "+";
								totalXFormula2 = totalXFormula2 + x0.ToString() + "×" + lineLen.ToString() + "+";
							}
							else
							{
								cableFormula2 = cableFormula2 + x0.ToString() + "×" + lineLen.ToString() + "+";
								totalRFormula2 = totalRFormula2 + r0.ToString() + "×" + lineLen.ToString() + "+";
								totalXFormula2 = totalXFormula2 + x0.ToString() + "×" + lineLen.ToString() + "+";
							}
						}
					}
				}
			}
			overheadFormula = overheadFormula.TrimEnd(new char[]
			{
				'+'
			});
			cableFormula = cableFormula.TrimEnd(new char[]
			{
				'+'
			});
			totalRFormula = totalRFormula.TrimEnd(new char[]
			{
				'+'
			});
			totalXFormula = totalXFormula.TrimEnd(new char[]
			{
				'+'
			});
			overheadFormula2 = overheadFormula2.TrimEnd(new char[]
			{
				'+'
			});
			cableFormula2 = cableFormula2.TrimEnd(new char[]
			{
				'+'
			});
			totalRFormula2 = totalRFormula2.TrimEnd(new char[]
			{
				'+'
			});
			totalXFormula2 = totalXFormula2.TrimEnd(new char[]
			{
				'+'
			});
			dictionary.Add("工作电压", ue.ToString());
			dictionary.Add("工作电压2", this.Ue2.ToString());
			dictionary.Add("电抗器存在", (this.bXr > 0.0) ? "1" : "0");
			dictionary.Add("电抗器标幺值", Math.Round(this.bXr, 4).ToString());
			// With radioButton2, overhead and cable lines are reported together under the 电缆 keys:
			// the formula is whichever list is non-empty, or the combined reactance list when both
			// are.
			if (this.radioButton2.Checked)
			{
				string lineFormula = "";
				if (overheadFormula != "" && cableFormula == "")
				{
					lineFormula = overheadFormula;
				}
				else
				{
					if (overheadFormula == "" && cableFormula != "")
					{
						lineFormula = cableFormula;
					}
					else
					{
						if (overheadFormula != "" && cableFormula != "")
						{
							lineFormula = totalXFormula;
						}
					}
				}
				dictionary.Add("电缆存在", (this.Xl > 0.0 || this.Xk > 0.0) ? "1" : "0");
				dictionary.Add("电缆计算过程", lineFormula);
				dictionary.Add("电缆", (this.Xk + this.Xl).ToString());
				dictionary.Add("电缆标幺值", Math.Round(this.bXl + this.bXk, 4).ToString());
			}
			else
			{
				// With radioButton1, overhead and cable lines get separate keys, each with its own
				// formula, named total and per-unit value.
				dictionary.Add("架空线存在", (this.Xk > 0.0) ? "1" : "0");
				dictionary.Add("架空线计算过程", overheadFormula);
				dictionary.Add("架空线", this.Xk.ToString());
				dictionary.Add("架空线标幺值", Math.Round(this.bXk, 4).ToString());
				dictionary.Add("电缆存在", (this.Xl > 0.0) ? "1" : "0");
				dictionary.Add("电缆计算过程", cableFormula);
				dictionary.Add("电缆", Math.Round(this.Xl, 4).ToString());
				dictionary.Add("电缆标幺值", Math.Round(this.bXl, 4).ToString());
			}
			dictionary.Add("变压器标幺值", Math.Round(this.bXb, 4).ToString());
			dictionary.Add("总电阻计算过程", totalRFormula);
			dictionary.Add("总电阻", Math.Round(this.R, 4).ToString());
			dictionary.Add("电阻标幺值", Math.Round(this.bR, 4).ToString());
			dictionary.Add("电抗器存在2", (this.bXr2 > 0.0) ? "1" : "0");
			dictionary.Add("电抗器标幺值2", Math.Round(this.bXr2, 4).ToString());
			if (this.radioButton2.Checked)
			{
				string lineFormula2 = "";
				if (overheadFormula2 != "" && cableFormula2 == "")
				{
					lineFormula2 = overheadFormula2;
				}
				else
				{
					if (overheadFormula2 == "" && cableFormula2 != "")
					{
						lineFormula2 = cableFormula2;
					}
					else
					{
						if (overheadFormula2 != "" && cableFormula2 != "")
						{
							lineFormula2 = totalXFormula2;
						}
					}
				}
				dictionary.Add("电缆存在2", (this.Xl2 > 0.0 || this.Xk2 > 0.0) ? "1" : "0");
				dictionary.Add("电缆计算过程2", lineFormula2);
				dictionary.Add("电缆2", (this.Xk2 + this.Xl2).ToString());
				dictionary.Add("电缆标幺值2", Math.Round(this.bXl2 + this.bXk2, 4).ToString());
			}
			else
			{
				dictionary.Add("架空线存在2", (this.Xk2 > 0.0) ? "1" : "0");
				dictionary.Add("架空线计算过程2", overheadFormula2);
				dictionary.Add("架空线2", this.Xk2.ToString());
				dictionary.Add("架空线标幺值2", Math.Round(this.bXk2, 4).ToString());
				dictionary.Add("电缆存在2", (this.Xl2 > 0.0) ? "1" : "0");
				dictionary.Add("电缆计算过程2", cableFormula2);
				dictionary.Add("电缆2", Math.Round(this.Xl2, 4).ToString());
				dictionary.Add("电缆标幺值2", Math.Round(this.bXl2, 4).ToString());
			}
			dictionary.Add("总电阻计算过程2", totalRFormula2);
			dictionary.Add("总电阻2", Math.Round(this.R2, 4).ToString());
			dictionary.Add("电阻标幺值2", Math.Round(this.bR2, 4).ToString());
			double xbmin = this.bXxmin + this.bXr + this.bXk + this.bXl + this.bXb + this.bXr2 + this.bXk2 + this.bXl2;
			dictionary.Add("Xbmin", Math.Round(xbmin, 4).ToString());
			double xbmax = this.bXxmax + this.bXr + this.bXk + this.bXl + this.bXb + this.bXr2 + this.bXk2 + this.bXl2;
			dictionary.Add("Xbmax", Math.Round(xbmax, 4).ToString());
			// The min/max formula text starts with the system term and adds each component rounded
			// to 4 places only when it is positive, except the transformer term, which is always
			// added; e.g. system 0.5, reactor 0.6284, no lines, transformer 0.4 gives
			// "0.5+0.6284+0.4".
			string minXFormula = this.bXxmin.ToString();
			string maxXFormula = this.bXxmax.ToString();
			if (this.bXr > 0.0)
			{
				minXFormula = minXFormula + "+" + Math.Round(this.bXr, 4).ToString();
				maxXFormula = maxXFormula + "+" + Math.Round(this.bXr, 4).ToString();
			}
			if (this.radioButton2.Checked)
			{
				if (this.bXk > 0.0 || this.bXl > 0.0)
				{
					minXFormula = minXFormula + "+" + Math.Round(this.bXk + this.bXl, 4).ToString();
					maxXFormula = maxXFormula + "+" + Math.Round(this.bXk + this.bXl, 4).ToString();
				}
			}
			else
			{
				if (this.bXk > 0.0)
				{
					minXFormula = minXFormula + "+" + Math.Round(this.bXk, 4).ToString();
					maxXFormula = maxXFormula + "+" + Math.Round(this.bXk, 4).ToString();
				}
				if (this.bXl > 0.0)
				{
					minXFormula = minXFormula + "+" + Math.Round(this.bXl, 4).ToString();
					maxXFormula = maxXFormula + "+" + Math.Round(this.bXl, 4).ToString();
				}
			}
			minXFormula = minXFormula + "+" + Math.Round(this.bXb, 4).ToString();
			maxXFormula = maxXFormula + "+" + Math.Round(this.bXb, 4).ToString();
			if (this.bXr2 > 0.0)
			{
				minXFormula = minXFormula + "+" + Math.Round(this.bXr2, 4).ToString();
				maxXFormula = maxXFormula + "+" + Math.Round(this.bXr2, 4).ToString();
			}
			if (this.radioButton2.Checked)
			{
				if (this.bXk2 > 0.0 || this.bXl2 > 0.0)
				{
					minXFormula = minXFormula + "+" + Math.Round(this.bXk2 + this.bXl2, 4).ToString();
					maxXFormula = maxXFormula + "+" + Math.Round(this.bXk2 + this.bXl2, 4).ToString();
				}
			}
			else
			{
				if (this.bXk2 > 0.0)
				{
					minXFormula = minXFormula + "+" + Math.Round(this.bXk2, 4).ToString();
					maxXFormula = maxXFormula + "+" + Math.Round(this.bXk2, 4).ToString();
				}
				if (this.bXl2 > 0.0)
				{
					minXFormula = minXFormula + "+" + Math.Round(this.bXl2, 4).ToString();
					maxXFormula = maxXFormula + "+" + Math.Round(this.bXl2, 4).ToString();
				}
			}
			dictionary.Add("最小电抗计算过程", minXFormula);
			dictionary.Add("最大电抗计算过程", maxXFormula);
			dictionary.Add("总电阻标幺值", Math.Round(this.bR + this.bR2, 4).ToString());
			// Recomputed here in the root-sum-square form whichever algorithm is selected; this
			// replaces the values CalcEventSC left in the fields until it runs again.
			this.bRXmin = Math.Pow((this.bR + this.bR2) * (this.bR + this.bR2) + xbmin * xbmin, 0.5);
			this.bRXmax = Math.Pow((this.bR + this.bR2) * (this.bR + this.bR2) + xbmax * xbmax, 0.5);
			dictionary.Add("RXmin", Math.Round(this.bRXmin, 4).ToString());
			dictionary.Add("RXmax", Math.Round(this.bRXmax, 4).ToString());
			dictionary.Add("工程计算", this.radioButton1.Checked ? "1" : "0");
			// Both numbers are passed so the 系统电抗_其他 row can be located under the old number and
			// written under the new one.
			this.AddorEditByDic(dictionary, "系统电抗_其他", orgNo, newNo);
			return dictionary;
		}

		/// <summary>
		/// Column aliases become grid headers; the dvNo column binds to 编号, which SetCurrRow and
		/// UpdateDataCheck read, and the result columns are rounded to 4 places.
		/// </summary>
		private void LoadDBGridData()
		{
			string cmdText = string.Format("SELECT 编号,sj 基准容量,ue 额定电压,uj1 基准电压,Ij1 基准电流,BXxmin 一次侧最大运行,BXxmax 一次侧最小运行,Seb 主变容量,uz 阻抗压降,Uj2 二次侧基准电压,Round(bRXmin,4) 二次侧最大运行,Round(bRXmax,4) 二次侧最小运行 FROM 系统电抗 WHERE 工作区id=" + GlobalVariables.QUYU_ID.ToString(), Array.Empty<object>());
			this.dataSetView = DBUtility.SQLiteHelper.ExecuteDataSet(cmdText, null);
			this.dataGridView.DataSource = this.dataSetView.Tables[0];
		}

		/// <summary>
		/// Asks for confirmation, and when the number was edited it deletes the old number's
		/// generated document under StartupPath\Word\&lt;workspace id&gt;, so no document is left
		/// under the old name; File.Delete does nothing when that file is missing.
		/// </summary>
		private void btnUpdate_Click(object sender, EventArgs e)
		{
			if (this.dataGridView.Rows.Count != 0)
			{
				if (this.dataGridView.CurrentRow != null)
				{
					if (this.txtNo.Text == "" || this.lblSelectCode.Text == "")
					{
						MessageBox.Show("对不起，请先选择一条记录或者先添加一条记录!");
					}
					else
					{
						if (this.UpdateDataCheck())
						{
							if (MessageBox.Show("确定要修改当前系统电抗吗？", "", MessageBoxButtons.OKCancel) != DialogResult.Cancel)
							{
								string selectedNo = this.dataGridView.CurrentRow.Cells[0].Value.ToString();
								if (selectedNo != this.txtNo.Text)
								{
									if (Directory.Exists(Application.StartupPath + "\\Word\\" + GlobalVariables.QUYU_ID.ToString()))
									{
										File.Delete(string.Concat(new string[]
										{
											Application.StartupPath,
											"\\Word\\",
											GlobalVariables.QUYU_ID.ToString(),
											"\\系统电抗计算说明书_",
											selectedNo,
											".docx"
										}));
									}
								}
								this.AddOrUpdate("Update");
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Restores the defaults of 100 MVA, 20000 kVA, 8 % and 35 kV, and clears lblSelectCode, so
		/// the update, delete and report buttons refuse to act until a row is selected again.
		/// </summary>
		private void SetDefaultConfig()
		{
			this.rdo100.Checked = true;
			this.LoadBiaomoDataFromDB(100);
			this.ntbSeb.Text = "20000";
			this.nudUz.Text = "8";
			this.cmbUe.Text = "35";
			this.txtbXxmin.Text = "";
			this.txtbXxmax.Text = "";
			this.ntxXxmin.Text = "";
			this.ntxXxmax.Text = "";
			this.lblSelectCode.Text = "";
			this.cmbLineType.SelectedIndex = this.cmbLineType.FindString("线路");
			this.cmbLVLineType.SelectedIndex = this.cmbLVLineType.FindString("线路");
		}

		/// <summary>
		/// Copies the row's number into both txtNo (editable) and the hidden lblSelectCode (the
		/// number as loaded, used as the key when saving). The arguments are not used, which lets
		/// SetCurrRow call this with nulls.
		/// </summary>
		private void dataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			if (this.dataGridView.Rows.Count != 0)
			{
				if (this.dataGridView.CurrentRow != null)
				{
					string selectedNo = this.dataGridView.CurrentRow.Cells[0].Value.ToString();
					this.cmbUe.SelectedIndexChanged -= this.cmbUe_SelectedIndexChanged;
					this.txtNo.Text = selectedNo;
					this.lblSelectCode.Text = selectedNo;
					this.ReloadParamData(selectedNo);
					this.cmbUe.SelectedIndexChanged += this.cmbUe_SelectedIndexChanged;
					this.txtbXxmin.Focus();
				}
			}
		}

		/// <summary>
		/// Reselects the grid row whose number matches txtNo, or else the first row; txtNo is
		/// cleared first and is filled again only when some row gets selected, so an empty grid
		/// leaves it blank.
		/// </summary>
		private void SetCurrRow()
		{
			string currNo = this.txtNo.Text;
			this.txtNo.Text = "";
			bool found = false;
			for (int i = 0; i < this.dataGridView.Rows.Count; i++)
			{
				if (this.dataGridView.Rows[i].Cells["dvNo"].Value.ToString() == currNo)
				{
					this.dataGridView.CurrentCell = this.dataGridView.Rows[i].Cells[0];
					this.dataGridView_CellClick(null, null);
					found = true;
					break;
				}
			}
			if (!found)
			{
				if (this.dataGridView.Rows.Count > 0)
				{
					this.dataGridView.CurrentCell = this.dataGridView.Rows[0].Cells[0];
					this.dataGridView_CellClick(null, null);
				}
			}
		}

		/// <summary>
		/// True when this workspace already has a row with the given number.
		/// </summary>
		private bool CheckNoExist(string strNo)
		{
			string cmdText = string.Format("SELECT 编号 FROM 系统电抗 WHERE 编号='" + XtdkForm.EscapeSql(strNo) + "' AND 工作区id=" + GlobalVariables.QUYU_ID.ToString(), Array.Empty<object>());
			DataTable dataTable = DBUtility.SQLiteHelper.ExecuteDataSet(cmdText);
			return dataTable.Rows.Count > 0;
		}

		private void txtNo_TextChanged(object sender, EventArgs e)
		{
			this.errorProvider1.Clear();
			Utility.CheckMatch(this.txtNo, "", this.errorProvider1);
		}

		/// <summary>
		/// Uniqueness is checked only when the number was edited, with the rename message; an
		/// unchanged number may match its own row.
		/// </summary>
		private bool UpdateDataCheck()
		{
			bool result = true;
			string selectedNo = this.dataGridView.CurrentRow.Cells["dvNo"].Value.ToString();
			if (selectedNo != this.txtNo.Text)
			{
				result = this.DataCheck(true, 1);
			}
			else
			{
				result = this.DataCheck(false, 0);
			}
			return result;
		}

		/// <summary>
		/// Prompts on any change away from initUe2, even when there are no secondary rows; on OK
		/// only the secondary rows and reactor are dropped, because the primary rows are bound to
		/// cmbUe's voltage instead.
		/// </summary>
		private void cboU2e_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (sender is ComboBox)
			{
				if (this.cboU2e.Text != this.initUe2)
				{
					if (MessageBox.Show("电压等级变化需要重新添加线路，确定要修改电压等级吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
					{
						this.cboU2e.SelectedIndexChanged -= this.cboU2e_SelectedIndexChanged;
						this.cboU2e.Text = this.initUe2;
						this.cboU2e.SelectedIndexChanged += this.cboU2e_SelectedIndexChanged;
						return;
					}
					if (this.lstLVLineCtl.Count > 0 || this.pnlReactorTemplateLV.Visible)
					{
						this.RemoveAllLine(true);
						this.cmbLVLineType.SelectedIndex = 0;
					}
				}
			}
			if (this.CheckTextBox())
			{
				if (this.cboU2e.Text.Trim().Length > 0)
				{
					this.initUe2 = this.cboU2e.Text;
					this.CalcEventTotal();
				}
			}
		}

		/// <summary>
		/// When the grid is empty, checks sqlite_master case-insensitively for 系统电抗_其他 and creates
		/// it if absent. Its varchar columns match the keys OperateOther produces, plus 工作区id and
		/// 编号.
		/// </summary>
		public void updateData()
		{
			if (this.dataGridView.Rows.Count == 0)
			{
				DataTable dataTable = DBUtility.SQLiteHelper.ExecuteDataSet("SELECT count(*) FROM  sqlite_master WHERE type='table' AND LOWER(name)=LOWER('系统电抗_其他') ");
				if (int.Parse(dataTable.Rows[0][0].ToString()) == 0)
				{
					string strSql = "CREATE TABLE [系统电抗_其他] (\r\n\t[工作区id] varchar, \r\n\t[工作电压] varchar, \r\n\t[工作电压2] varchar, \r\n\t[电抗器存在] varchar, \r\n\t[电抗器标幺值] varchar, \r\n\t[架空线存在] varchar, \r\n\t[架空线计算过程] varchar, \r\n\t[架空线] varchar, \r\n\t[架空线标幺值] varchar, \r\n\t[电缆存在] varchar, \r\n\t[电缆计算过程] varchar, \r\n\t[电缆] varchar, \r\n\t[电缆标幺值] varchar, \r\n\t[变压器标幺值] varchar, \r\n\t[总电阻计算过程] varchar, \r\n\t[总电阻] varchar, \r\n\t[电阻标幺值] varchar, \r\n\t[电抗器存在2] varchar, \r\n\t[电抗器标幺值2] varchar, \r\n\t[架空线存在2] varchar, \r\n\t[架空线计算过程2] varchar, \r\n\t[架空线2] varchar, \r\n\t[架空线标幺值2] varchar, \r\n\t[电缆存在2] varchar, \r\n\t[电缆计算过程2] varchar, \r\n\t[电缆2] varchar, \r\n\t[电缆标幺值2] varchar, \r\n\t[总电阻计算过程2] varchar, \r\n\t[总电阻2] varchar, \r\n\t[电阻标幺值2] varchar, \r\n\t[Xbmin] varchar, \r\n\t[Xbmax] varchar, \r\n\t[最小电抗计算过程] varchar, \r\n\t[最大电抗计算过程] varchar, \r\n\t[总电阻标幺值] varchar, \r\n\t[RXmin] varchar, \r\n\t[RXmax] varchar, \r\n\t[工程计算] varchar, \r\n\t[编号] varchar\r\n);";
					DBUtility.SQLiteHelper.ExecuteScalarDirect(strSql);
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. Most calculation inputs share the cmbUe_SelectedIndexChanged handler,
		/// so editing any of them revalidates and recomputes; the hidden controls in pnlHVTemplate
		/// and pnlLVTemplate are the template row that AddLine and AddLVLine clone.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(XtdkForm));
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.toolTip1 = new ToolTip(this.components);
			this.backgroundWorker1 = new BackgroundWorker();
			this.dataSetView = new DataSet();
			this.dataTable = new DataTable();
			this.colNo = new DataColumn();
			this.colType = new DataColumn();
			this.colPes = new DataColumn();
			this.colIc = new DataColumn();
			this.colIqd = new DataColumn();
			this.lblSelectCode = new Label();
			this.splitter1 = new Splitter();
			this.panel3 = new Panel();
			this.groupBox2 = new GroupBox();
			this.radioButton1 = new RadioButton();
			this.radioButton2 = new RadioButton();
			this.txtNo = new TextBox();
			this.label7 = new Label();
			this.label15 = new Label();
			this.lblXxx = new Label();
			this.panel2 = new Panel();
			this.pictureBox2 = new PictureBox();
			this.txtbXxmax = new NumericTextBox();
			this.gbxCurrent = new GroupBox();
			this.panel1 = new Panel();
			this.btnAddLV = new Button();
			this.cmbLVLineType = new ComboBox();
			this.pnlLVTemplate = new Panel();
			this.btnLVDelLine = new Button();
			this.cmbLVLine = new ComboBox();
			this.chkLVLineParallel = new CheckBox();
			this.txtLVLineLen = new NumericTextBox();
			this.lblLVKM = new Label();
			this.pnlReactorTemplateLV = new Panel();
			this.label2 = new Label();
			this.txtxr2 = new TextBox();
			this.txtIer2 = new NumericTextBox();
			this.label22 = new Label();
			this.btnDelReactorLV = new Button();
			this.label61 = new Label();
			this.btnAddHV = new Button();
			this.cmbLineType = new ComboBox();
			this.pnlReactorTemplate = new Panel();
			this.label3 = new Label();
			this.txtxr = new TextBox();
			this.txtIer = new NumericTextBox();
			this.label20 = new Label();
			this.btnDelReactor = new Button();
			this.pnlHVTemplate = new Panel();
			this.lblHVKM = new Label();
			this.txtHVLineLen = new NumericTextBox();
			this.chkHVLineParallel = new CheckBox();
			this.btnHVDelLine = new Button();
			this.cmbHVLine = new ComboBox();
			this.grpTransform = new GroupBox();
			this.label24 = new Label();
			this.txtbXxmin = new NumericTextBox();
			this.btnAdd = new Button();
			this.pictureBox5 = new PictureBox();
			this.lblMesaage = new Label();
			this.pictureBox4 = new PictureBox();
			this.label14 = new Label();
			this.label1 = new Label();
			this.label9 = new Label();
			this.picXxx = new PictureBox();
			this.label13 = new Label();
			this.pictureBox1 = new PictureBox();
			this.ntxXxmax = new NumericTextBox();
			this.pictureBox3 = new PictureBox();
			this.ntxXxmin = new NumericTextBox();
			this.lblIj = new Label();
			this.pictureBox7 = new PictureBox();
			this.lblIjd = new Label();
			this.label6 = new Label();
			this.pictureBox6 = new PictureBox();
			this.btnDel = new Button();
			this.txtIj = new TextBox();
			this.btnUpdate = new Button();
			this.txtUj = new TextBox();
			this.button4 = new Button();
			this.lblUj = new Label();
			this.btnQuit = new Button();
			this.picUe = new PictureBox();
			this.grpSj = new GroupBox();
			this.rdo100 = new RadioButton();
			this.rdo1000 = new RadioButton();
			this.groupBox1 = new GroupBox();
			this.label11 = new Label();
			this.cboU2e = new ComboBox();
			this.label12 = new Label();
			this.label10 = new Label();
			this.label8 = new Label();
			this.nudUz = new NumericTextBox();
			this.ntbSeb = new NumericTextBox();
			this.label4 = new Label();
			this.label5 = new Label();
			this.picSj = new PictureBox();
			this.lblUed = new Label();
			this.lblUe = new Label();
			this.cmbUe = new ComboBox();
			this.dataGridView = new DataGridView();
			this.dvNo = new DataGridViewTextBoxColumn();
			this.errorProvider1 = new ErrorProvider(this.components);
			this.errorProvider2 = new ErrorProvider(this.components);
			((ISupportInitialize)this.dataSetView).BeginInit();
			((ISupportInitialize)this.dataTable).BeginInit();
			this.panel3.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.panel2.SuspendLayout();
			((ISupportInitialize)this.pictureBox2).BeginInit();
			this.gbxCurrent.SuspendLayout();
			this.panel1.SuspendLayout();
			this.pnlLVTemplate.SuspendLayout();
			this.pnlReactorTemplateLV.SuspendLayout();
			this.pnlReactorTemplate.SuspendLayout();
			this.pnlHVTemplate.SuspendLayout();
			this.grpTransform.SuspendLayout();
			((ISupportInitialize)this.pictureBox5).BeginInit();
			((ISupportInitialize)this.pictureBox4).BeginInit();
			((ISupportInitialize)this.picXxx).BeginInit();
			((ISupportInitialize)this.pictureBox1).BeginInit();
			((ISupportInitialize)this.pictureBox3).BeginInit();
			((ISupportInitialize)this.pictureBox7).BeginInit();
			((ISupportInitialize)this.pictureBox6).BeginInit();
			((ISupportInitialize)this.picUe).BeginInit();
			this.grpSj.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((ISupportInitialize)this.picSj).BeginInit();
			((ISupportInitialize)this.dataGridView).BeginInit();
			((ISupportInitialize)this.errorProvider1).BeginInit();
			((ISupportInitialize)this.errorProvider2).BeginInit();
			base.SuspendLayout();
			this.timer1.Interval = 2000;
			this.timer1.Tick += new EventHandler(this.timer1_Tick);
			this.backgroundWorker1.DoWork += new DoWorkEventHandler(this.backgroundWorker1_DoWork);
			this.backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
			this.dataSetView.DataSetName = "NewDataSet";
			this.dataSetView.Tables.AddRange(new DataTable[]
			{
				this.dataTable
			});
			this.dataTable.Columns.AddRange(new DataColumn[]
			{
				this.colNo,
				this.colType,
				this.colPes,
				this.colIc,
				this.colIqd
			});
			this.dataTable.TableName = "Table";
			this.colNo.ColumnName = "编号";
			this.colType.ColumnName = "型号";
			this.colPes.ColumnName = "负荷总功率";
			this.colIc.ColumnName = "负荷总电流";
			this.colIqd.ColumnName = "总启动电流";
			this.lblSelectCode.BackColor = SystemColors.MenuHighlight;
			this.lblSelectCode.Location = new Point(327, 35);
			this.lblSelectCode.Name = "lblSelectCode";
			this.lblSelectCode.Size = new Size(99, 28);
			this.lblSelectCode.TabIndex = 477;
			this.lblSelectCode.Visible = false;
			this.splitter1.Dock = DockStyle.Top;
			this.splitter1.Location = new Point(0, 133);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new Size(1284, 3);
			this.splitter1.TabIndex = 476;
			this.splitter1.TabStop = false;
			this.panel3.AutoScroll = true;
			this.panel3.Controls.Add(this.groupBox2);
			this.panel3.Controls.Add(this.txtNo);
			this.panel3.Controls.Add(this.label7);
			this.panel3.Controls.Add(this.label15);
			this.panel3.Controls.Add(this.lblXxx);
			this.panel3.Controls.Add(this.panel2);
			this.panel3.Controls.Add(this.txtbXxmax);
			this.panel3.Controls.Add(this.gbxCurrent);
			this.panel3.Controls.Add(this.txtbXxmin);
			this.panel3.Controls.Add(this.btnAdd);
			this.panel3.Controls.Add(this.pictureBox5);
			this.panel3.Controls.Add(this.lblMesaage);
			this.panel3.Controls.Add(this.pictureBox4);
			this.panel3.Controls.Add(this.label14);
			this.panel3.Controls.Add(this.label1);
			this.panel3.Controls.Add(this.label9);
			this.panel3.Controls.Add(this.picXxx);
			this.panel3.Controls.Add(this.label13);
			this.panel3.Controls.Add(this.pictureBox1);
			this.panel3.Controls.Add(this.ntxXxmax);
			this.panel3.Controls.Add(this.pictureBox3);
			this.panel3.Controls.Add(this.ntxXxmin);
			this.panel3.Controls.Add(this.lblIj);
			this.panel3.Controls.Add(this.pictureBox7);
			this.panel3.Controls.Add(this.lblIjd);
			this.panel3.Controls.Add(this.label6);
			this.panel3.Controls.Add(this.pictureBox6);
			this.panel3.Controls.Add(this.btnDel);
			this.panel3.Controls.Add(this.txtIj);
			this.panel3.Controls.Add(this.btnUpdate);
			this.panel3.Controls.Add(this.txtUj);
			this.panel3.Controls.Add(this.button4);
			this.panel3.Controls.Add(this.lblUj);
			this.panel3.Controls.Add(this.btnQuit);
			this.panel3.Controls.Add(this.picUe);
			this.panel3.Controls.Add(this.grpSj);
			this.panel3.Controls.Add(this.groupBox1);
			this.panel3.Controls.Add(this.picSj);
			this.panel3.Controls.Add(this.lblUed);
			this.panel3.Controls.Add(this.lblUe);
			this.panel3.Controls.Add(this.cmbUe);
			this.panel3.Dock = DockStyle.Fill;
			this.panel3.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.panel3.Location = new Point(0, 133);
			this.panel3.Name = "panel3";
			this.panel3.Size = new Size(1284, 519);
			this.panel3.TabIndex = 1;
			this.groupBox2.Controls.Add(this.radioButton1);
			this.groupBox2.Controls.Add(this.radioButton2);
			this.groupBox2.Location = new Point(468, 177);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new Size(243, 118);
			this.groupBox2.TabIndex = 5;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "算法";
			this.radioButton1.AutoSize = true;
			this.radioButton1.Location = new Point(6, 30);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new Size(74, 21);
			this.radioButton1.TabIndex = 0;
			this.radioButton1.Text = "工程算法";
			this.radioButton1.UseVisualStyleBackColor = true;
			this.radioButton1.CheckedChanged += new EventHandler(this.cmbUe_SelectedIndexChanged);
			this.radioButton2.AutoSize = true;
			this.radioButton2.Checked = true;
			this.radioButton2.Location = new Point(6, 63);
			this.radioButton2.Margin = new Padding(3, 2, 3, 2);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Size = new Size(74, 21);
			this.radioButton2.TabIndex = 1;
			this.radioButton2.TabStop = true;
			this.radioButton2.Text = "完整算法";
			this.radioButton2.UseVisualStyleBackColor = true;
			this.radioButton2.CheckedChanged += new EventHandler(this.cmbUe_SelectedIndexChanged);
			this.txtNo.ImeMode = ImeMode.KatakanaHalf;
			this.txtNo.Location = new Point(66, 372);
			this.txtNo.Name = "txtNo";
			this.txtNo.Size = new Size(274, 23);
			this.txtNo.TabIndex = 8;
			this.txtNo.Text = "主变电所二次侧母线";
			this.txtNo.TextChanged += new EventHandler(this.txtNo_TextChanged);
			this.label7.AutoSize = true;
			this.label7.Location = new Point(18, 133);
			this.label7.Name = "label7";
			this.label7.Size = new Size(147, 17);
			this.label7.TabIndex = 284;
			this.label7.Text = "系统电抗标么值 最大运行:";
			this.label15.AutoSize = true;
			this.label15.Location = new Point(17, 375);
			this.label15.Name = "label15";
			this.label15.Size = new Size(35, 17);
			this.label15.TabIndex = 303;
			this.label15.Text = "编号:";
			this.lblXxx.AutoSize = true;
			this.lblXxx.Location = new Point(464, 132);
			this.lblXxx.Name = "lblXxx";
			this.lblXxx.Size = new Size(59, 17);
			this.lblXxx.TabIndex = 17;
			this.lblXxx.Text = "最小运行:";
			this.panel2.AutoScroll = true;
			this.panel2.Controls.Add(this.pictureBox2);
			this.panel2.Location = new Point(9, 466);
			this.panel2.Name = "panel2";
			this.panel2.Size = new Size(507, 385);
			this.panel2.TabIndex = 300;
			this.pictureBox2.Dock = DockStyle.Top;
			this.pictureBox2.Image = (Image)resources.GetObject("pictureBox2.Image");
			this.pictureBox2.Location = new Point(0, 0);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new Size(507, 382);
			this.pictureBox2.SizeMode = PictureBoxSizeMode.AutoSize;
			this.pictureBox2.TabIndex = 297;
			this.pictureBox2.TabStop = false;
			this.txtbXxmax.AllowNegative = false;
			this.txtbXxmax.DigitsInGroup = 0;
			this.txtbXxmax.Flags = 65536;
			this.txtbXxmax.ImeMode = ImeMode.Disable;
			this.txtbXxmax.Location = new Point(556, 126);
			this.txtbXxmax.MaxDecimalPlaces = 20;
			this.txtbXxmax.MaxWholeDigits = 20;
			this.txtbXxmax.Name = "txtbXxmax";
			this.txtbXxmax.Prefix = "";
			this.txtbXxmax.RangeMax = double.MaxValue;
			this.txtbXxmax.RangeMin = double.MinValue;
			this.txtbXxmax.Size = new Size(100, 23);
			this.txtbXxmax.TabIndex = 3;
			this.txtbXxmax.TextAlign = HorizontalAlignment.Right;
			this.txtbXxmax.TextChanged += new EventHandler(this.cmbUe_SelectedIndexChanged);
			this.gbxCurrent.Controls.Add(this.panel1);
			this.gbxCurrent.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.gbxCurrent.Location = new Point(729, 9);
			this.gbxCurrent.Name = "gbxCurrent";
			this.gbxCurrent.Size = new Size(459, 830);
			this.gbxCurrent.TabIndex = 9;
			this.gbxCurrent.TabStop = false;
			this.gbxCurrent.Text = "线路情况";
			this.panel1.AutoScroll = true;
			this.panel1.Controls.Add(this.btnAddLV);
			this.panel1.Controls.Add(this.cmbLVLineType);
			this.panel1.Controls.Add(this.pnlLVTemplate);
			this.panel1.Controls.Add(this.pnlReactorTemplateLV);
			this.panel1.Controls.Add(this.label61);
			this.panel1.Controls.Add(this.btnAddHV);
			this.panel1.Controls.Add(this.cmbLineType);
			this.panel1.Controls.Add(this.pnlReactorTemplate);
			this.panel1.Controls.Add(this.pnlHVTemplate);
			this.panel1.Controls.Add(this.grpTransform);
			this.panel1.Dock = DockStyle.Fill;
			this.panel1.Location = new Point(3, 19);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(453, 808);
			this.panel1.TabIndex = 0;
			this.btnAddLV.AutoSize = true;
			this.btnAddLV.Location = new Point(383, 200);
			this.btnAddLV.Margin = new Padding(3, 2, 3, 2);
			this.btnAddLV.Name = "btnAddLV";
			this.btnAddLV.Size = new Size(34, 34);
			this.btnAddLV.TabIndex = 5;
			this.btnAddLV.Text = "+";
			this.btnAddLV.UseVisualStyleBackColor = true;
			this.btnAddLV.Click += new EventHandler(this.btnAddLV_Click);
			this.cmbLVLineType.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbLVLineType.FormattingEnabled = true;
			this.cmbLVLineType.ImeMode = ImeMode.NoControl;
			this.cmbLVLineType.Items.AddRange(new object[]
			{
				"线路",
				"电抗器"
			});
			this.cmbLVLineType.Location = new Point(7, 201);
			this.cmbLVLineType.Name = "cmbLVLineType";
			this.cmbLVLineType.Size = new Size(200, 25);
			this.cmbLVLineType.TabIndex = 4;
			this.pnlLVTemplate.Controls.Add(this.btnLVDelLine);
			this.pnlLVTemplate.Controls.Add(this.cmbLVLine);
			this.pnlLVTemplate.Controls.Add(this.chkLVLineParallel);
			this.pnlLVTemplate.Controls.Add(this.txtLVLineLen);
			this.pnlLVTemplate.Controls.Add(this.lblLVKM);
			this.pnlLVTemplate.Location = new Point(4, 239);
			this.pnlLVTemplate.Name = "pnlLVTemplate";
			this.pnlLVTemplate.Size = new Size(417, 42);
			this.pnlLVTemplate.TabIndex = 7;
			this.pnlLVTemplate.Visible = false;
			this.btnLVDelLine.AutoSize = true;
			this.btnLVDelLine.Location = new Point(379, 3);
			this.btnLVDelLine.Margin = new Padding(3, 2, 3, 2);
			this.btnLVDelLine.Name = "btnLVDelLine";
			this.btnLVDelLine.Size = new Size(34, 34);
			this.btnLVDelLine.TabIndex = 3;
			this.btnLVDelLine.Text = "-";
			this.btnLVDelLine.UseVisualStyleBackColor = true;
			this.btnLVDelLine.Visible = false;
			this.btnLVDelLine.Click += new EventHandler(this.btnLVDelLine_Click);
			this.cmbLVLine.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbLVLine.DropDownWidth = 140;
			this.cmbLVLine.FormattingEnabled = true;
			this.cmbLVLine.ImeMode = ImeMode.NoControl;
			this.cmbLVLine.Location = new Point(3, 3);
			this.cmbLVLine.Name = "cmbLVLine";
			this.cmbLVLine.Size = new Size(200, 25);
			this.cmbLVLine.TabIndex = 0;
			this.cmbLVLine.Visible = false;
			this.chkLVLineParallel.AutoSize = true;
			this.chkLVLineParallel.Location = new Point(316, 3);
			this.chkLVLineParallel.Name = "chkLVLineParallel";
			this.chkLVLineParallel.Size = new Size(39, 21);
			this.chkLVLineParallel.TabIndex = 2;
			this.chkLVLineParallel.Text = "并";
			this.chkLVLineParallel.UseVisualStyleBackColor = true;
			this.chkLVLineParallel.Visible = false;
			this.txtLVLineLen.AllowNegative = false;
			this.txtLVLineLen.DigitsInGroup = 0;
			this.txtLVLineLen.Flags = 65536;
			this.txtLVLineLen.Location = new Point(209, 3);
			this.txtLVLineLen.MaxDecimalPlaces = 20;
			this.txtLVLineLen.MaxWholeDigits = 20;
			this.txtLVLineLen.Name = "txtLVLineLen";
			this.txtLVLineLen.Prefix = "";
			this.txtLVLineLen.RangeMax = double.MaxValue;
			this.txtLVLineLen.RangeMin = double.MinValue;
			this.txtLVLineLen.Size = new Size(60, 23);
			this.txtLVLineLen.TabIndex = 1;
			this.txtLVLineLen.TextAlign = HorizontalAlignment.Right;
			this.txtLVLineLen.Visible = false;
			this.lblLVKM.AutoSize = true;
			this.lblLVKM.Location = new Point(275, 6);
			this.lblLVKM.Name = "lblLVKM";
			this.lblLVKM.Size = new Size(26, 17);
			this.lblLVKM.TabIndex = 2;
			this.lblLVKM.Text = "km";
			this.lblLVKM.Visible = false;
			this.pnlReactorTemplateLV.Controls.Add(this.label2);
			this.pnlReactorTemplateLV.Controls.Add(this.txtxr2);
			this.pnlReactorTemplateLV.Controls.Add(this.txtIer2);
			this.pnlReactorTemplateLV.Controls.Add(this.label22);
			this.pnlReactorTemplateLV.Controls.Add(this.btnDelReactorLV);
			this.pnlReactorTemplateLV.Location = new Point(4, 287);
			this.pnlReactorTemplateLV.Name = "pnlReactorTemplateLV";
			this.pnlReactorTemplateLV.Size = new Size(417, 36);
			this.pnlReactorTemplateLV.TabIndex = 6;
			this.pnlReactorTemplateLV.Tag = "";
			this.pnlReactorTemplateLV.Visible = false;
			this.label2.AutoSize = true;
			this.label2.Location = new Point(274, 6);
			this.label2.Name = "label2";
			this.label2.Size = new Size(16, 17);
			this.label2.TabIndex = 2;
			this.label2.Text = "A";
			this.txtxr2.Location = new Point(142, 3);
			this.txtxr2.Name = "txtxr2";
			this.txtxr2.Size = new Size(60, 23);
			this.txtxr2.TabIndex = 0;
			this.txtxr2.Text = "6%";
			this.txtxr2.TextAlign = HorizontalAlignment.Right;
			this.txtxr2.TextChanged += new EventHandler(this.cmbUe_SelectedIndexChanged);
			this.txtIer2.AllowNegative = false;
			this.txtIer2.DigitsInGroup = 0;
			this.txtIer2.Flags = 65536;
			this.txtIer2.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.txtIer2.ImeMode = ImeMode.Disable;
			this.txtIer2.Location = new Point(208, 3);
			this.txtIer2.MaxDecimalPlaces = 20;
			this.txtIer2.MaxWholeDigits = 20;
			this.txtIer2.Name = "txtIer2";
			this.txtIer2.Prefix = "";
			this.txtIer2.RangeMax = double.MaxValue;
			this.txtIer2.RangeMin = 1.0;
			this.txtIer2.Size = new Size(60, 23);
			this.txtIer2.TabIndex = 1;
			this.txtIer2.Text = "500";
			this.txtIer2.TextAlign = HorizontalAlignment.Right;
			this.txtIer2.TextChanged += new EventHandler(this.cmbUe_SelectedIndexChanged);
			this.label22.AutoSize = true;
			this.label22.Location = new Point(0, 4);
			this.label22.Name = "label22";
			this.label22.Size = new Size(68, 17);
			this.label22.TabIndex = 0;
			this.label22.Text = "限流电抗器";
			this.btnDelReactorLV.AutoSize = true;
			this.btnDelReactorLV.Location = new Point(379, 0);
			this.btnDelReactorLV.Margin = new Padding(3, 2, 3, 2);
			this.btnDelReactorLV.Name = "btnDelReactorLV";
			this.btnDelReactorLV.Size = new Size(34, 34);
			this.btnDelReactorLV.TabIndex = 3;
			this.btnDelReactorLV.Text = "-";
			this.btnDelReactorLV.UseVisualStyleBackColor = true;
			this.btnDelReactorLV.Click += new EventHandler(this.btnDelReactorLV_Click);
			this.label61.AutoSize = true;
			this.label61.Location = new Point(3, 9);
			this.label61.Name = "label61";
			this.label61.Size = new Size(71, 17);
			this.label61.TabIndex = 16;
			this.label61.Text = "主变一次侧:";
			this.btnAddHV.AutoSize = true;
			this.btnAddHV.Location = new Point(383, 36);
			this.btnAddHV.Margin = new Padding(3, 2, 3, 2);
			this.btnAddHV.Name = "btnAddHV";
			this.btnAddHV.Size = new Size(34, 34);
			this.btnAddHV.TabIndex = 1;
			this.btnAddHV.Text = "+";
			this.btnAddHV.UseVisualStyleBackColor = true;
			this.btnAddHV.Click += new EventHandler(this.btnAddHV_Click);
			this.cmbLineType.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbLineType.FormattingEnabled = true;
			this.cmbLineType.ImeMode = ImeMode.NoControl;
			this.cmbLineType.Items.AddRange(new object[]
			{
				"线路",
				"电抗器"
			});
			this.cmbLineType.Location = new Point(7, 36);
			this.cmbLineType.Name = "cmbLineType";
			this.cmbLineType.Size = new Size(200, 25);
			this.cmbLineType.TabIndex = 0;
			this.pnlReactorTemplate.Controls.Add(this.label3);
			this.pnlReactorTemplate.Controls.Add(this.txtxr);
			this.pnlReactorTemplate.Controls.Add(this.txtIer);
			this.pnlReactorTemplate.Controls.Add(this.label20);
			this.pnlReactorTemplate.Controls.Add(this.btnDelReactor);
			this.pnlReactorTemplate.Location = new Point(7, 74);
			this.pnlReactorTemplate.Name = "pnlReactorTemplate";
			this.pnlReactorTemplate.Size = new Size(417, 37);
			this.pnlReactorTemplate.TabIndex = 2;
			this.pnlReactorTemplate.Tag = "";
			this.pnlReactorTemplate.Visible = false;
			this.label3.AutoSize = true;
			this.label3.Location = new Point(272, 7);
			this.label3.Name = "label3";
			this.label3.Size = new Size(16, 17);
			this.label3.TabIndex = 3;
			this.label3.Text = "A";
			this.txtxr.Location = new Point(140, 3);
			this.txtxr.Name = "txtxr";
			this.txtxr.Size = new Size(60, 23);
			this.txtxr.TabIndex = 0;
			this.txtxr.Text = "6%";
			this.txtxr.TextAlign = HorizontalAlignment.Right;
			this.txtxr.TextChanged += new EventHandler(this.cmbUe_SelectedIndexChanged);
			this.txtIer.AllowNegative = false;
			this.txtIer.DigitsInGroup = 0;
			this.txtIer.Flags = 65536;
			this.txtIer.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.txtIer.ImeMode = ImeMode.Disable;
			this.txtIer.Location = new Point(206, 3);
			this.txtIer.MaxDecimalPlaces = 20;
			this.txtIer.MaxWholeDigits = 20;
			this.txtIer.Name = "txtIer";
			this.txtIer.Prefix = "";
			this.txtIer.RangeMax = double.MaxValue;
			this.txtIer.RangeMin = 1.0;
			this.txtIer.Size = new Size(60, 23);
			this.txtIer.TabIndex = 1;
			this.txtIer.Text = "500";
			this.txtIer.TextAlign = HorizontalAlignment.Right;
			this.txtIer.TextChanged += new EventHandler(this.cmbUe_SelectedIndexChanged);
			this.label20.AutoSize = true;
			this.label20.Location = new Point(0, 8);
			this.label20.Name = "label20";
			this.label20.Size = new Size(68, 17);
			this.label20.TabIndex = 0;
			this.label20.Text = "限流电抗器";
			this.btnDelReactor.AutoSize = true;
			this.btnDelReactor.Location = new Point(376, 0);
			this.btnDelReactor.Margin = new Padding(3, 2, 3, 2);
			this.btnDelReactor.Name = "btnDelReactor";
			this.btnDelReactor.Size = new Size(34, 34);
			this.btnDelReactor.TabIndex = 2;
			this.btnDelReactor.Text = "-";
			this.btnDelReactor.UseVisualStyleBackColor = true;
			this.btnDelReactor.Click += new EventHandler(this.btnDelReactor_Click);
			this.pnlHVTemplate.BackColor = SystemColors.Control;
			this.pnlHVTemplate.Controls.Add(this.lblHVKM);
			this.pnlHVTemplate.Controls.Add(this.txtHVLineLen);
			this.pnlHVTemplate.Controls.Add(this.chkHVLineParallel);
			this.pnlHVTemplate.Controls.Add(this.btnHVDelLine);
			this.pnlHVTemplate.Controls.Add(this.cmbHVLine);
			this.pnlHVTemplate.Location = new Point(7, 115);
			this.pnlHVTemplate.Name = "pnlHVTemplate";
			this.pnlHVTemplate.Size = new Size(417, 39);
			this.pnlHVTemplate.TabIndex = 3;
			this.pnlHVTemplate.Tag = "";
			this.pnlHVTemplate.Visible = false;
			this.lblHVKM.AutoSize = true;
			this.lblHVKM.Location = new Point(275, 8);
			this.lblHVKM.Name = "lblHVKM";
			this.lblHVKM.Size = new Size(26, 17);
			this.lblHVKM.TabIndex = 2;
			this.lblHVKM.Text = "km";
			this.lblHVKM.Visible = false;
			this.txtHVLineLen.AllowNegative = false;
			this.txtHVLineLen.DigitsInGroup = 0;
			this.txtHVLineLen.Flags = 65536;
			this.txtHVLineLen.Location = new Point(209, 3);
			this.txtHVLineLen.MaxDecimalPlaces = 20;
			this.txtHVLineLen.MaxWholeDigits = 20;
			this.txtHVLineLen.Name = "txtHVLineLen";
			this.txtHVLineLen.Prefix = "";
			this.txtHVLineLen.RangeMax = double.MaxValue;
			this.txtHVLineLen.RangeMin = double.MinValue;
			this.txtHVLineLen.Size = new Size(60, 23);
			this.txtHVLineLen.TabIndex = 1;
			this.txtHVLineLen.TextAlign = HorizontalAlignment.Right;
			this.txtHVLineLen.Visible = false;
			this.chkHVLineParallel.AutoSize = true;
			this.chkHVLineParallel.Location = new Point(316, 6);
			this.chkHVLineParallel.Name = "chkHVLineParallel";
			this.chkHVLineParallel.Size = new Size(39, 21);
			this.chkHVLineParallel.TabIndex = 3;
			this.chkHVLineParallel.Text = "并";
			this.chkHVLineParallel.UseVisualStyleBackColor = true;
			this.chkHVLineParallel.Visible = false;
			this.btnHVDelLine.AutoSize = true;
			this.btnHVDelLine.Location = new Point(379, 0);
			this.btnHVDelLine.Margin = new Padding(3, 2, 3, 2);
			this.btnHVDelLine.Name = "btnHVDelLine";
			this.btnHVDelLine.Size = new Size(34, 34);
			this.btnHVDelLine.TabIndex = 4;
			this.btnHVDelLine.Text = "-";
			this.btnHVDelLine.UseVisualStyleBackColor = true;
			this.btnHVDelLine.Visible = false;
			this.btnHVDelLine.Click += new EventHandler(this.btnHVDelLine_Click);
			this.cmbHVLine.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbHVLine.DropDownWidth = 140;
			this.cmbHVLine.FormattingEnabled = true;
			this.cmbHVLine.ImeMode = ImeMode.NoControl;
			this.cmbHVLine.Items.AddRange(new object[]
			{
				"线路",
				"电抗器",
				"母线",
				"电动机",
				"变压器",
				"变压器下侧线路"
			});
			this.cmbHVLine.Location = new Point(3, 3);
			this.cmbHVLine.Name = "cmbHVLine";
			this.cmbHVLine.Size = new Size(200, 25);
			this.cmbHVLine.TabIndex = 0;
			this.cmbHVLine.Visible = false;
			this.grpTransform.Controls.Add(this.label24);
			this.grpTransform.Location = new Point(7, 160);
			this.grpTransform.Name = "grpTransform";
			this.grpTransform.Size = new Size(408, 39);
			this.grpTransform.TabIndex = 21;
			this.grpTransform.TabStop = false;
			this.label24.AutoSize = true;
			this.label24.Location = new Point(1, 13);
			this.label24.Name = "label24";
			this.label24.Size = new Size(32, 17);
			this.label24.TabIndex = 0;
			this.label24.Text = "主变";
			this.txtbXxmin.AllowNegative = false;
			this.txtbXxmin.DigitsInGroup = 0;
			this.txtbXxmin.Flags = 65536;
			this.txtbXxmin.ImeMode = ImeMode.Disable;
			this.txtbXxmin.Location = new Point(241, 126);
			this.txtbXxmin.MaxDecimalPlaces = 20;
			this.txtbXxmin.MaxWholeDigits = 20;
			this.txtbXxmin.Name = "txtbXxmin";
			this.txtbXxmin.Prefix = "";
			this.txtbXxmin.RangeMax = double.MaxValue;
			this.txtbXxmin.RangeMin = double.MinValue;
			this.txtbXxmin.Size = new Size(100, 23);
			this.txtbXxmin.TabIndex = 2;
			this.txtbXxmin.TextAlign = HorizontalAlignment.Right;
			this.txtbXxmin.TextChanged += new EventHandler(this.cmbUe_SelectedIndexChanged);
			this.btnAdd.AutoSize = true;
			this.btnAdd.Location = new Point(123, 408);
			this.btnAdd.Margin = new Padding(3, 2, 3, 2);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new Size(100, 38);
			this.btnAdd.TabIndex = 10;
			this.btnAdd.Text = "添加(&A)";
			this.btnAdd.UseVisualStyleBackColor = true;
			this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
			this.pictureBox5.Image = PSDesigner.Properties.Resources.Uz;
			this.pictureBox5.Location = new Point(399, 234);
			this.pictureBox5.Name = "pictureBox5";
			this.pictureBox5.Size = new Size(22, 24);
			this.pictureBox5.SizeMode = PictureBoxSizeMode.AutoSize;
			this.pictureBox5.TabIndex = 270;
			this.pictureBox5.TabStop = false;
			this.lblMesaage.AutoSize = true;
			this.lblMesaage.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.lblMesaage.Location = new Point(301, 346);
			this.lblMesaage.Name = "lblMesaage";
			this.lblMesaage.Size = new Size(0, 17);
			this.lblMesaage.TabIndex = 298;
			this.pictureBox4.Image = PSDesigner.Properties.Resources.Seb;
			this.pictureBox4.Location = new Point(399, 198);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new Size(23, 24);
			this.pictureBox4.SizeMode = PictureBoxSizeMode.AutoSize;
			this.pictureBox4.TabIndex = 269;
			this.pictureBox4.TabStop = false;
			this.label14.AutoSize = true;
			this.label14.Location = new Point(18, 439);
			this.label14.Name = "label14";
			this.label14.Size = new Size(44, 17);
			this.label14.TabIndex = 297;
			this.label14.Text = "提示：";
			this.label1.AutoSize = true;
			this.label1.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.label1.Location = new Point(663, 57);
			this.label1.Name = "label1";
			this.label1.Size = new Size(23, 17);
			this.label1.TabIndex = 263;
			this.label1.Text = "kV";
			this.label9.AutoSize = true;
			this.label9.Location = new Point(148, 342);
			this.label9.Name = "label9";
			this.label9.Size = new Size(59, 17);
			this.label9.TabIndex = 295;
			this.label9.Text = "最大运行:";
			this.picXxx.Image = (Image)resources.GetObject("picXxx.Image");
			this.picXxx.Location = new Point(698, 132);
			this.picXxx.Name = "picXxx";
			this.picXxx.Size = new Size(27, 26);
			this.picXxx.SizeMode = PictureBoxSizeMode.AutoSize;
			this.picXxx.TabIndex = 260;
			this.picXxx.TabStop = false;
			this.label13.AutoSize = true;
			this.label13.Location = new Point(464, 342);
			this.label13.Name = "label13";
			this.label13.Size = new Size(59, 17);
			this.label13.TabIndex = 293;
			this.label13.Text = "最小运行:";
			this.pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
			this.pictureBox1.Location = new Point(698, 96);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new Size(21, 26);
			this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 259;
			this.pictureBox1.TabStop = false;
			this.ntxXxmax.AllowNegative = false;
			this.ntxXxmax.DigitsInGroup = 0;
			this.ntxXxmax.Flags = 65536;
			this.ntxXxmax.ImeMode = ImeMode.Disable;
			this.ntxXxmax.Location = new Point(556, 335);
			this.ntxXxmax.MaxDecimalPlaces = 20;
			this.ntxXxmax.MaxWholeDigits = 20;
			this.ntxXxmax.Name = "ntxXxmax";
			this.ntxXxmax.Prefix = "";
			this.ntxXxmax.RangeMax = double.MaxValue;
			this.ntxXxmax.RangeMin = double.MinValue;
			this.ntxXxmax.ReadOnly = true;
			this.ntxXxmax.Size = new Size(100, 23);
			this.ntxXxmax.TabIndex = 7;
			this.ntxXxmax.TextAlign = HorizontalAlignment.Right;
			this.pictureBox3.Image = (Image)resources.GetObject("pictureBox3.Image");
			this.pictureBox3.Location = new Point(698, 59);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new Size(25, 26);
			this.pictureBox3.SizeMode = PictureBoxSizeMode.AutoSize;
			this.pictureBox3.TabIndex = 258;
			this.pictureBox3.TabStop = false;
			this.ntxXxmin.AllowNegative = false;
			this.ntxXxmin.DigitsInGroup = 0;
			this.ntxXxmin.Flags = 65536;
			this.ntxXxmin.ImeMode = ImeMode.Disable;
			this.ntxXxmin.Location = new Point(240, 335);
			this.ntxXxmin.MaxDecimalPlaces = 20;
			this.ntxXxmin.MaxWholeDigits = 20;
			this.ntxXxmin.Name = "ntxXxmin";
			this.ntxXxmin.Prefix = "";
			this.ntxXxmin.RangeMax = double.MaxValue;
			this.ntxXxmin.RangeMin = double.MinValue;
			this.ntxXxmin.ReadOnly = true;
			this.ntxXxmin.Size = new Size(100, 23);
			this.ntxXxmin.TabIndex = 6;
			this.ntxXxmin.TextAlign = HorizontalAlignment.Right;
			this.lblIj.AutoSize = true;
			this.lblIj.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.lblIj.Location = new Point(464, 94);
			this.lblIj.Name = "lblIj";
			this.lblIj.Size = new Size(59, 17);
			this.lblIj.TabIndex = 257;
			this.lblIj.Text = "基准电流:";
			this.pictureBox7.Image = (Image)resources.GetObject("pictureBox7.Image");
			this.pictureBox7.Location = new Point(698, 342);
			this.pictureBox7.Name = "pictureBox7";
			this.pictureBox7.Size = new Size(25, 24);
			this.pictureBox7.SizeMode = PictureBoxSizeMode.AutoSize;
			this.pictureBox7.TabIndex = 294;
			this.pictureBox7.TabStop = false;
			this.lblIjd.AutoSize = true;
			this.lblIjd.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.lblIjd.Location = new Point(663, 94);
			this.lblIjd.Name = "lblIjd";
			this.lblIjd.Size = new Size(23, 17);
			this.lblIjd.TabIndex = 256;
			this.lblIjd.Text = "kA";
			this.label6.AutoSize = true;
			this.label6.Location = new Point(18, 308);
			this.label6.Name = "label6";
			this.label6.Size = new Size(275, 17);
			this.label6.TabIndex = 289;
			this.label6.Text = "得到主变二次侧指定位置电抗（或阻抗的）标么值:";
			this.pictureBox6.Image = (Image)resources.GetObject("pictureBox6.Image");
			this.pictureBox6.Location = new Point(399, 270);
			this.pictureBox6.Name = "pictureBox6";
			this.pictureBox6.Size = new Size(63, 26);
			this.pictureBox6.SizeMode = PictureBoxSizeMode.AutoSize;
			this.pictureBox6.TabIndex = 283;
			this.pictureBox6.TabStop = false;
			this.btnDel.AutoSize = true;
			this.btnDel.Location = new Point(468, 408);
			this.btnDel.Margin = new Padding(3, 2, 3, 2);
			this.btnDel.Name = "btnDel";
			this.btnDel.Size = new Size(100, 38);
			this.btnDel.TabIndex = 13;
			this.btnDel.Text = "删除(&D)";
			this.btnDel.UseVisualStyleBackColor = true;
			this.btnDel.Click += new EventHandler(this.btnDel_Click);
			this.txtIj.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.txtIj.ImeMode = ImeMode.Disable;
			this.txtIj.Location = new Point(556, 89);
			this.txtIj.Name = "txtIj";
			this.txtIj.ReadOnly = true;
			this.txtIj.Size = new Size(100, 23);
			this.txtIj.TabIndex = 255;
			this.txtIj.TabStop = false;
			this.txtIj.TextAlign = HorizontalAlignment.Right;
			this.btnUpdate.AutoSize = true;
			this.btnUpdate.Location = new Point(240, 408);
			this.btnUpdate.Margin = new Padding(3, 2, 3, 2);
			this.btnUpdate.Name = "btnUpdate";
			this.btnUpdate.Size = new Size(100, 38);
			this.btnUpdate.TabIndex = 11;
			this.btnUpdate.Text = "修改(&E)";
			this.btnUpdate.UseVisualStyleBackColor = true;
			this.btnUpdate.Click += new EventHandler(this.btnUpdate_Click);
			this.txtUj.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.txtUj.ImeMode = ImeMode.Disable;
			this.txtUj.Location = new Point(556, 52);
			this.txtUj.Name = "txtUj";
			this.txtUj.ReadOnly = true;
			this.txtUj.Size = new Size(100, 23);
			this.txtUj.TabIndex = 254;
			this.txtUj.TabStop = false;
			this.txtUj.TextAlign = HorizontalAlignment.Right;
			this.button4.AutoSize = true;
			this.button4.Location = new Point(351, 408);
			this.button4.Name = "button4";
			this.button4.Size = new Size(110, 38);
			this.button4.TabIndex = 12;
			this.button4.Text = "说明书(&R)";
			this.button4.UseVisualStyleBackColor = true;
			this.button4.Click += new EventHandler(this.button4_Click);
			this.lblUj.AutoSize = true;
			this.lblUj.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.lblUj.Location = new Point(464, 57);
			this.lblUj.Name = "lblUj";
			this.lblUj.Size = new Size(59, 17);
			this.lblUj.TabIndex = 253;
			this.lblUj.Text = "基准电压:";
			this.btnQuit.AutoSize = true;
			this.btnQuit.Location = new Point(584, 408);
			this.btnQuit.Margin = new Padding(3, 2, 3, 2);
			this.btnQuit.Name = "btnQuit";
			this.btnQuit.Size = new Size(100, 38);
			this.btnQuit.TabIndex = 14;
			this.btnQuit.Text = "退出(&X)";
			this.btnQuit.UseVisualStyleBackColor = true;
			this.btnQuit.Click += new EventHandler(this.btnQuit_Click);
			this.picUe.Image = (Image)resources.GetObject("picUe.Image");
			this.picUe.Location = new Point(698, 21);
			this.picUe.Name = "picUe";
			this.picUe.Size = new Size(25, 25);
			this.picUe.SizeMode = PictureBoxSizeMode.AutoSize;
			this.picUe.TabIndex = 252;
			this.picUe.TabStop = false;
			this.grpSj.Controls.Add(this.rdo100);
			this.grpSj.Controls.Add(this.rdo1000);
			this.grpSj.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.grpSj.Location = new Point(12, 9);
			this.grpSj.Margin = new Padding(3, 2, 3, 2);
			this.grpSj.Name = "grpSj";
			this.grpSj.Padding = new Padding(3, 2, 3, 2);
			this.grpSj.Size = new Size(381, 111);
			this.grpSj.TabIndex = 0;
			this.grpSj.TabStop = false;
			this.grpSj.Text = "标么值计算基准容量(&R):";
			this.rdo100.AutoSize = true;
			this.rdo100.Checked = true;
			this.rdo100.Location = new Point(10, 29);
			this.rdo100.Name = "rdo100";
			this.rdo100.Size = new Size(75, 21);
			this.rdo100.TabIndex = 1;
			this.rdo100.TabStop = true;
			this.rdo100.Text = "100MVA";
			this.rdo100.UseVisualStyleBackColor = true;
			this.rdo100.CheckedChanged += new EventHandler(this.cmbUe_SelectedIndexChanged);
			this.rdo1000.AutoSize = true;
			this.rdo1000.Location = new Point(10, 64);
			this.rdo1000.Margin = new Padding(3, 2, 3, 2);
			this.rdo1000.Name = "rdo1000";
			this.rdo1000.Size = new Size(82, 21);
			this.rdo1000.TabIndex = 2;
			this.rdo1000.Text = "1000MVA";
			this.rdo1000.UseVisualStyleBackColor = true;
			this.rdo1000.CheckedChanged += new EventHandler(this.cmbUe_SelectedIndexChanged);
			this.groupBox1.Controls.Add(this.label11);
			this.groupBox1.Controls.Add(this.cboU2e);
			this.groupBox1.Controls.Add(this.label12);
			this.groupBox1.Controls.Add(this.label10);
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Controls.Add(this.nudUz);
			this.groupBox1.Controls.Add(this.ntbSeb);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.groupBox1.Location = new Point(12, 162);
			this.groupBox1.Margin = new Padding(3, 2, 3, 2);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Padding = new Padding(3, 2, 3, 2);
			this.groupBox1.Size = new Size(381, 144);
			this.groupBox1.TabIndex = 4;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "主变参数(&C):";
			this.label11.AutoSize = true;
			this.label11.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.label11.Location = new Point(333, 110);
			this.label11.Name = "label11";
			this.label11.Size = new Size(23, 17);
			this.label11.TabIndex = 269;
			this.label11.Text = "kV";
			this.cboU2e.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboU2e.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.cboU2e.FormattingEnabled = true;
			this.cboU2e.ImeMode = ImeMode.Disable;
			this.cboU2e.Location = new Point(228, 103);
			this.cboU2e.Name = "cboU2e";
			this.cboU2e.Size = new Size(100, 25);
			this.cboU2e.TabIndex = 2;
			this.cboU2e.SelectedIndexChanged += new EventHandler(this.cboU2e_SelectedIndexChanged);
			this.label12.AutoSize = true;
			this.label12.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.label12.Location = new Point(83, 108);
			this.label12.Name = "label12";
			this.label12.Size = new Size(95, 17);
			this.label12.TabIndex = 267;
			this.label12.Text = "二次侧基准电压:";
			this.label10.AutoSize = true;
			this.label10.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.label10.Location = new Point(335, 72);
			this.label10.Name = "label10";
			this.label10.Size = new Size(19, 17);
			this.label10.TabIndex = 266;
			this.label10.Text = "%";
			this.label8.AutoSize = true;
			this.label8.Location = new Point(335, 36);
			this.label8.Name = "label8";
			this.label8.Size = new Size(31, 17);
			this.label8.TabIndex = 253;
			this.label8.Text = "kVA";
			this.nudUz.AllowNegative = false;
			this.nudUz.DigitsInGroup = 0;
			this.nudUz.Flags = 65536;
			this.nudUz.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.nudUz.ImeMode = ImeMode.Disable;
			this.nudUz.Location = new Point(228, 66);
			this.nudUz.MaxDecimalPlaces = 20;
			this.nudUz.MaxWholeDigits = 20;
			this.nudUz.Name = "nudUz";
			this.nudUz.Prefix = "";
			this.nudUz.RangeMax = double.MaxValue;
			this.nudUz.RangeMin = 1.0;
			this.nudUz.Size = new Size(100, 23);
			this.nudUz.TabIndex = 1;
			this.nudUz.Text = "8";
			this.nudUz.TextAlign = HorizontalAlignment.Right;
			this.nudUz.TextChanged += new EventHandler(this.cmbUe_SelectedIndexChanged);
			this.ntbSeb.AllowNegative = false;
			this.ntbSeb.DigitsInGroup = 0;
			this.ntbSeb.Flags = 65536;
			this.ntbSeb.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.ntbSeb.ImeMode = ImeMode.Disable;
			this.ntbSeb.Location = new Point(229, 29);
			this.ntbSeb.MaxDecimalPlaces = 20;
			this.ntbSeb.MaxWholeDigits = 20;
			this.ntbSeb.Name = "ntbSeb";
			this.ntbSeb.Prefix = "";
			this.ntbSeb.RangeMax = double.MaxValue;
			this.ntbSeb.RangeMin = 1.0;
			this.ntbSeb.Size = new Size(100, 23);
			this.ntbSeb.TabIndex = 0;
			this.ntbSeb.Text = "20000";
			this.ntbSeb.TextAlign = HorizontalAlignment.Right;
			this.ntbSeb.TextChanged += new EventHandler(this.cmbUe_SelectedIndexChanged);
			this.label4.AutoSize = true;
			this.label4.Location = new Point(143, 34);
			this.label4.Name = "label4";
			this.label4.Size = new Size(59, 17);
			this.label4.TabIndex = 7;
			this.label4.Text = "容      量:";
			this.label5.AutoSize = true;
			this.label5.Location = new Point(137, 70);
			this.label5.Name = "label5";
			this.label5.Size = new Size(59, 17);
			this.label5.TabIndex = 8;
			this.label5.Text = "阻抗压降:";
			this.picSj.Image = (Image)resources.GetObject("picSj.Image");
			this.picSj.Location = new Point(399, 59);
			this.picSj.Name = "picSj";
			this.picSj.Size = new Size(18, 26);
			this.picSj.SizeMode = PictureBoxSizeMode.AutoSize;
			this.picSj.TabIndex = 245;
			this.picSj.TabStop = false;
			this.lblUed.AutoSize = true;
			this.lblUed.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.lblUed.Location = new Point(662, 19);
			this.lblUed.Name = "lblUed";
			this.lblUed.Size = new Size(23, 17);
			this.lblUed.TabIndex = 249;
			this.lblUed.Text = "kV";
			this.lblUe.AutoSize = true;
			this.lblUe.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.lblUe.Location = new Point(464, 19);
			this.lblUe.Name = "lblUe";
			this.lblUe.Size = new Size(59, 17);
			this.lblUe.TabIndex = 242;
			this.lblUe.Text = "额定电压:";
			this.cmbUe.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbUe.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
			this.cmbUe.FormattingEnabled = true;
			this.cmbUe.ImeMode = ImeMode.NoControl;
			this.cmbUe.Location = new Point(556, 14);
			this.cmbUe.Name = "cmbUe";
			this.cmbUe.Size = new Size(100, 25);
			this.cmbUe.TabIndex = 1;
			this.cmbUe.SelectedIndexChanged += new EventHandler(this.cmbUe_SelectedIndexChanged);
			this.dataGridView.AllowUserToAddRows = false;
			this.dataGridView.AllowUserToDeleteRows = false;
			this.dataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
			this.dataGridView.BackgroundColor = SystemColors.Window;
			dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = SystemColors.Control;
			dataGridViewCellStyle1.Font = new Font("微软雅黑", 9f);
			dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
			this.dataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView.Columns.AddRange(new DataGridViewColumn[]
			{
				this.dvNo
			});
			this.dataGridView.Dock = DockStyle.Top;
			this.dataGridView.Location = new Point(0, 0);
			this.dataGridView.MultiSelect = false;
			this.dataGridView.Name = "dataGridView";
			this.dataGridView.ReadOnly = true;
			this.dataGridView.RowHeadersWidth = 40;
			this.dataGridView.RowTemplate.Height = 28;
			this.dataGridView.RowTemplate.Resizable = DataGridViewTriState.False;
			this.dataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dataGridView.Size = new Size(1284, 133);
			this.dataGridView.TabIndex = 0;
			this.dataGridView.CellClick += new DataGridViewCellEventHandler(this.dataGridView_CellClick);
			this.dvNo.DataPropertyName = "编号";
			this.dvNo.HeaderText = "编号";
			this.dvNo.MinimumWidth = 50;
			this.dvNo.Name = "dvNo";
			this.dvNo.ReadOnly = true;
			this.dvNo.Width = 57;
			this.errorProvider1.ContainerControl = this;
			this.errorProvider2.ContainerControl = this;
			base.AutoScaleMode = AutoScaleMode.None;
			this.AutoScroll = true;
			this.AutoSize = true;
			base.ClientSize = new Size(1284, 652);
			base.Controls.Add(this.lblSelectCode);
			base.Controls.Add(this.splitter1);
			base.Controls.Add(this.panel3);
			base.Controls.Add(this.dataGridView);
			this.Font = new Font("微软雅黑", 9f);
			base.Icon = (Icon)resources.GetObject("$this.Icon");
			base.ImeMode = ImeMode.Disable;
			base.Name = "XtdkForm";
			this.Text = "系统电抗计算";
			this.FormClosing += new FormClosingEventHandler(this.XtdkForm_FormClosing);
			this.Load += new EventHandler(this.XtdkForm_Load);
			((ISupportInitialize)this.dataSetView).EndInit();
			((ISupportInitialize)this.dataTable).EndInit();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			((ISupportInitialize)this.pictureBox2).EndInit();
			this.gbxCurrent.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.pnlLVTemplate.ResumeLayout(false);
			this.pnlLVTemplate.PerformLayout();
			this.pnlReactorTemplateLV.ResumeLayout(false);
			this.pnlReactorTemplateLV.PerformLayout();
			this.pnlReactorTemplate.ResumeLayout(false);
			this.pnlReactorTemplate.PerformLayout();
			this.pnlHVTemplate.ResumeLayout(false);
			this.pnlHVTemplate.PerformLayout();
			this.grpTransform.ResumeLayout(false);
			this.grpTransform.PerformLayout();
			((ISupportInitialize)this.pictureBox5).EndInit();
			((ISupportInitialize)this.pictureBox4).EndInit();
			((ISupportInitialize)this.picXxx).EndInit();
			((ISupportInitialize)this.pictureBox1).EndInit();
			((ISupportInitialize)this.pictureBox3).EndInit();
			((ISupportInitialize)this.pictureBox7).EndInit();
			((ISupportInitialize)this.pictureBox6).EndInit();
			((ISupportInitialize)this.picUe).EndInit();
			this.grpSj.ResumeLayout(false);
			this.grpSj.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((ISupportInitialize)this.picSj).EndInit();
			((ISupportInitialize)this.dataGridView).EndInit();
			((ISupportInitialize)this.errorProvider1).EndInit();
			((ISupportInitialize)this.errorProvider2).EndInit();
			base.ResumeLayout(false);
		}

		/// <summary>
		/// Set by the constructor to the last XtdkForm created.
		/// </summary>
		public static XtdkForm cMainForm;

		/// <summary>
		/// "1" when the loaded row had a primary reactor; the background worker turns this into
		/// pnlReactorTemplate visibility.
		/// </summary>
		private string isHaveReactor1;

		private string isHaveReactor2 = "0";

		/// <summary>
		/// Vertical gap in pixels between cloned line rows, used in every row-position formula.
		/// </summary>
		private const int CTL_INTERVAL = 5;

		private const int LINEPANEL_NUM = 5;

		private Label label1;

		private PictureBox picXxx;

		private PictureBox pictureBox1;

		private PictureBox pictureBox3;

		private Label lblIj;

		private Label lblIjd;

		private TextBox txtIj;

		private TextBox txtUj;

		private Label lblUj;

		private PictureBox picUe;

		private Label lblUed;

		private ComboBox cmbUe;

		private Label lblUe;

		private PictureBox picSj;

		private Label lblXxx;

		private NumericTextBox txtbXxmax;

		private NumericTextBox txtbXxmin;

		private GroupBox grpSj;

		private RadioButton rdo100;

		private RadioButton rdo1000;

		private GroupBox groupBox1;

		private Label label10;

		private Label label8;

		private NumericTextBox ntbSeb;

		private Label label4;

		private Label label5;

		private GroupBox gbxCurrent;

		private Panel panel1;

		private Label label61;

		private Button btnAddHV;

		private ComboBox cmbLineType;

		private GroupBox grpTransform;

		private Label label24;

		private Panel pnlHVTemplate;

		private Label lblHVKM;

		private NumericTextBox txtHVLineLen;

		private CheckBox chkHVLineParallel;

		private Button btnHVDelLine;

		private ComboBox cmbHVLine;

		private Panel pnlReactorTemplate;

		private Label label20;

		private Button btnDelReactor;

		private NumericTextBox txtIer;

		private Panel pnlReactorTemplateLV;

		private NumericTextBox txtIer2;

		private Label label22;

		private Button btnDelReactorLV;

		private Panel pnlLVTemplate;

		private Button btnLVDelLine;

		private ComboBox cmbLVLine;

		private CheckBox chkLVLineParallel;

		private NumericTextBox txtLVLineLen;

		private Label lblLVKM;

		private Button btnAddLV;

		private ComboBox cmbLVLineType;

		private Label label2;

		private TextBox txtxr2;

		private Label label3;

		private TextBox txtxr;

		private PictureBox pictureBox4;

		private PictureBox pictureBox5;

		private Button button4;

		private Button btnQuit;

		private Button btnDel;

		private Button btnUpdate;

		private Label label11;

		private ComboBox cboU2e;

		private Label label12;

		private PictureBox pictureBox6;

		private Label label7;

		private Label label6;

		private GroupBox groupBox2;

		private Label label13;

		private NumericTextBox ntxXxmax;

		private NumericTextBox ntxXxmin;

		private PictureBox pictureBox7;

		private Label label9;

		private RadioButton radioButton1;

		private RadioButton radioButton2;

		private Label label14;

		private ErrorProvider errorProvider1;

		private ErrorProvider errorProvider2;

		private Label lblMesaage;

		private System.Windows.Forms.Timer timer1;

		private ToolTip toolTip1;

		private BackgroundWorker backgroundWorker1;

		private Panel panel2;

		private PictureBox pictureBox2;

		private Label label15;

		private Button btnAdd;

		private Panel panel3;

		private DataGridView dataGridView;

		private Splitter splitter1;

		private Label lblSelectCode;

		private TextBox txtNo;

		private NumericTextBox nudUz;

		private DataSet dataSetView;

		private DataTable dataTable;

		private DataColumn colNo;

		private DataColumn colType;

		private DataColumn colPes;

		private DataColumn colIc;

		private DataColumn colIqd;

		private DataGridViewTextBoxColumn dvNo;

		/// <summary>
		/// Voltage the line rows were built for; a cmbUe value different from this is what triggers
		/// the discard-lines prompt.
		/// </summary>
		private string initUe = "35";

		/// <summary>
		/// Secondary base voltage the secondary rows were built for; compared the same way by
		/// cboU2e_SelectedIndexChanged.
		/// </summary>
		private string initUe2 = "10.5";

		/// <summary>
		/// Cleared while cmbUe is filled from the database so a programmatic change shows no
		/// prompt.
		/// </summary>
		private bool promptOnUeChange = true;

		/// <summary>
		/// Secondary base voltages offered in cboU2e; entry i pairs with entry i of ue2s, e.g. 6.3
		/// with 6.0.
		/// </summary>
		private double[] u2es = new double[]
		{
			6.3,
			10.5,
			15.75,
			37.0
		};

		private double[] ue2s = new double[]
		{
			6.0,
			10.0,
			15.0,
			35.0
		};

		/// <summary>
		/// Secondary base voltage taken from cboU2e (e.g. 10.5), used as the divisor in the
		/// secondary per-unit conversions.
		/// </summary>
		private double U2e = 0.0;

		/// <summary>
		/// Nominal secondary voltage paired with U2e (e.g. 10.0), used to pick the impedance band
		/// in GetXRValue.
		/// </summary>
		private double Ue2 = 0.0;

		/// <summary>
		/// One entry per primary line row: the key is the row's delete button and the value holds
		/// combo, length box, km label, parallel check box and delete button, in that order.
		/// </summary>
		private List<KeyValuePair<Control, List<Control>>> lstLineCtl = new List<KeyValuePair<Control, List<Control>>>();

		private List<KeyValuePair<Control, List<Control>>> lstLVLineCtl = new List<KeyValuePair<Control, List<Control>>>();

		/// <summary>
		/// Named sums from CalcEventSC: Xk for 架空线 rows, Xl and R for all other rows; the fields
		/// ending in 2 are the secondary-side versions.
		/// </summary>
		private double Xk = 0.0;

		private double Xl = 0.0;

		private double R = 0.0;

		private double Xk2 = 0.0;

		private double Xl2 = 0.0;

		private double R2 = 0.0;

		/// <summary>
		/// Per-unit components from CalcEventSC (reactor, overhead, other lines, resistance);
		/// reactor values are 0 when that side's reactor panel is hidden.
		/// </summary>
		private double bXr = 0.0;

		private double bXk = 0.0;

		private double bXl = 0.0;

		private double bR = 0.0;

		private double bXr2 = 0.0;

		private double bXk2 = 0.0;

		private double bXl2 = 0.0;

		private double bR2 = 0.0;

		/// <summary>
		/// Final minimum-side and maximum-side results, stored in 系统电抗 and replaced by OperateOther
		/// with the root-sum-square form.
		/// </summary>
		private double bRXmin = 0.0;

		private double bRXmax = 0.0;

		/// <summary>
		/// Transformer per-unit reactance, uz / 100 * sj * 1000 / seb.
		/// </summary>
		private double bXb = 0.0;

		/// <summary>
		/// System per-unit reactance entered for the minimum side; bXxmax is its maximum-side
		/// counterpart.
		/// </summary>
		private double bXxmin = 0.0;

		private double bXxmax = 0.0;

		private IContainer components = null;
	}
}
