/*
 * Keeps the rows of one SQLite table in a WinForms window: a filtered grid on top, edit fields and
 * action buttons below. The table is 综保 by default, or the name passed to the constructor.
 * Clicking a grid row copies its cells into the edit fields and saves its category and type in two
 * hidden labels. Later updates, soft deletes and hard deletes use those labels as the key of the
 * row to change. Every change reloads through LoadData, which rebuilds the grid and the combo
 * sources and reselects a row through SetCurrRow. Add, update, soft delete and import then send
 * ZBDATAUPDATE to each IMessage in MainForm.Broadcast.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DBUtility;
using PSDesigner.WordUitl;

namespace PSDesigner.DBManage
{
	public class ZBMag : BaseForm, IMessage
	{
		private Panel panel1;

		private DataGridView dataGridView1;

		private Panel panel2;

		private ComboBox cmbState;

		private Label label2;

		private TextBox txtSearch;

		private Label label1;

		private ComboBox cmbCategory;

		private Button btnDel;

		private Button btnUpdate;

		private Button btnAdd;

		private Label lbltype;

		private Label lblCategory;

		private ErrorProvider errorProvider1;

		private ErrorProvider errorProvider2;

		private ComboBox cboUe;

		private Button btnRealDel;

		private TextBox txtSe;

		private ComboBox cmbleixing;

		private ComboBox cmbType;

		private Button btnExit;

		private PictureBox pictureBox1;

		private PictureBox picHite;

		private ToolTip toolTip1;

		private Button BtnImport;

		private Button BtnExport;

		/// <summary>
		/// Table name spliced into every SQL statement, the confirmation prompts and the window
		/// title; the parameterless constructor keeps this default.
		/// </summary>
		private string tableName = "综保";

		private System.ComponentModel.IContainer components = null;

		public ZBMag()
		{
			this.InitializeComponent();
		}

		public ZBMag(string tbname)
		{
			this.InitializeComponent();
			this.tableName = tbname;
			base.Text = tbname + "表";
		}

		/// <summary>
		/// Only COLORUPDATE has an effect: it reapplies the tooltip notes using the current
		/// showNote flag. CSHUPDATE and every other message are ignored.
		/// </summary>
		void IMessage.Broadcast(MessageType msg)
		{
			if (msg != MessageType.CSHUPDATE)
			{
				if (msg == MessageType.COLORUPDATE)
				{
					DBUtility.Common.SetNote(this, this.toolTip1, "通用", GlobalVariables.showNote);
				}
			}
		}

		/// <summary>
		/// Doubles each single quote so a value can sit inside a '...' SQL literal, for example a'b
		/// becomes a''b; null becomes an empty string.
		/// </summary>
		private static string EscapeSql(string value)
		{
			return value == null ? "" : value.Replace("'", "''");
		}

		private void ZBMag_Load(object sender, EventArgs e)
		{
			this.BtnExport.Visible = (GlobalVariables.showDaoChu == "1");
			if (GlobalVariables.showNote == "1")
			{
				DBUtility.Common.SetNote(this, this.toolTip1, "通用", "1");
			}
			// cmbState starts with no selection, so setting index 0 fires
			// cmbState_SelectedIndexChanged, which performs the first LoadData and sets the delete
			// button text.
			this.cmbState.SelectedIndex = 0;
		}

		/// <summary>
		/// Also called with null arguments from SetCurrRow, which is fine because only CurrentRow
		/// is read. Cell order follows LoadData's select: 0 category, 1 type, 2 Ue, 3 Se, 4
		/// typename, 5 status. FindStringExact returns -1 when a value is not among a combo's
		/// items, which clears that combo's selection.
		/// </summary>
		private void dataGridView1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (this.dataGridView1.CurrentRow == null)
			{
				return;
			}
			this.cmbCategory.SelectedIndex = this.cmbCategory.FindStringExact(this.dataGridView1.CurrentRow.Cells[0].Value.ToString());
			this.cmbType.SelectedIndex = this.cmbType.FindStringExact(this.dataGridView1.CurrentRow.Cells[1].Value.ToString());
			this.cboUe.SelectedIndex = this.cboUe.FindStringExact(this.dataGridView1.CurrentRow.Cells[2].Value.ToString());
			this.txtSe.Text = this.dataGridView1.CurrentRow.Cells[3].Value.ToString();
			this.cmbleixing.SelectedIndex = this.cmbleixing.FindStringExact(this.dataGridView1.CurrentRow.Cells[4].Value.ToString());
			this.lblCategory.Text = this.cmbCategory.Text;
			this.lbltype.Text = this.cmbType.Text;
			this.errorProvider1.Clear();
			this.errorProvider2.Clear();
			// A category/type pair that the check tables reference locks both update and delete,
			// so keys that other data points to are not changed or removed from here.
			if (this.IsUserd(this.lblCategory.Text, this.lbltype.Text))
			{
				this.errorProvider1.SetError(this.btnUpdate, "当前综保已经使用，不能修改系列、型号、电压相关信息");
				this.errorProvider2.SetError(this.btnDel, "当前综保已经使用，不能删除");
				this.btnUpdate.Enabled = false;
				this.btnDel.Enabled = false;
			}
			else
			{
				this.btnUpdate.Enabled = true;
				this.btnDel.Enabled = true;
			}
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			if (this.CheckData())
			{
				this.errorProvider1.Clear();
				this.errorProvider2.Clear();
				// The duplicate test matches rows in any state, so a soft-deleted pair still
				// blocks adding it again.
				if (this.GetDataByType(this.cmbCategory.Text, this.cmbType.Text))
				{
					this.errorProvider1.SetError(this.cmbCategory, "该系列型号已经存在，不允许重复添加");
					this.errorProvider2.SetError(this.cmbType, "该系列型号已经存在，不允许重复添加");
				}
				else
				{
					// Rewrites Se through decimal so the stored text is normalised, for example
					// "007" becomes "7". Empty input is stored as an empty string instead of being
					// parsed; text that is no number is refused.
					decimal seValue;
					if (!string.IsNullOrEmpty(this.txtSe.Text) && !decimal.TryParse(this.txtSe.Text, out seValue))
					{
						this.errorProvider1.SetError(this.txtSe, "额定容量必须为数字");
						return;
					}
					this.txtSe.Text = ((string.IsNullOrEmpty(this.txtSe.Text) ? "" : decimal.Parse(this.txtSe.Text).ToString()));
					// Positional insert: values go in the order type, category, Ue, Se, typename,
					// then state '0'. This depends on the table's column order matching that
					// sequence.
					string text = string.Concat(new string[]
					{
						"insert into ",
						this.tableName,
						" values ('",
						EscapeSql(this.cmbType.Text),
						"','",
						EscapeSql(this.cmbCategory.Text),
						"','",
						EscapeSql(this.cboUe.Text),
						"','",
						EscapeSql(this.txtSe.Text),
						"','",
						EscapeSql(this.cmbleixing.Text),
						"','0')"
					});
					DBUtility.SQLiteHelper.ExecuteScalarDirect(text);
					// LoadData copies the combo text into the labels first, so mode 1 reselects
					// the row that was just inserted.
					this.LoadData(1);
					foreach (IMessage current in MainForm.Broadcast)
					{
						current.Broadcast(MessageType.ZBDATAUPDATE);
					}
				}
			}
		}

		private void btnUpdate_Click(object sender, EventArgs e)
		{
			if (this.dataGridView1.Rows.Count != 0)
			{
				if (this.dataGridView1.CurrentRow != null)
				{
					if (this.CheckData())
					{
						this.errorProvider1.Clear();
						this.errorProvider2.Clear();
						// The duplicate check runs only when the key changed; otherwise the row
						// being edited would match itself and block every update.
						if (this.cmbCategory.Text != this.lblCategory.Text || this.cmbType.Text != this.lbltype.Text)
						{
							if (this.GetDataByType(this.cmbCategory.Text, this.cmbType.Text))
							{
								this.errorProvider1.SetError(this.cmbCategory, "修改后的系列型号已经存在，不允许修改");
								this.errorProvider2.SetError(this.cmbType, "修改后的系列型号已经存在，不允许修改");
								return;
							}
						}
						decimal seValue;
						if (!string.IsNullOrEmpty(this.txtSe.Text) && !decimal.TryParse(this.txtSe.Text, out seValue))
						{
							this.errorProvider1.SetError(this.txtSe, "额定容量必须为数字");
							return;
						}
						if (MessageBox.Show("确定要修改当前选择的" + this.tableName + "吗？", "", MessageBoxButtons.OKCancel) != DialogResult.Cancel)
						{
							// Normalised only after the user confirms, so a cancelled prompt
							// leaves the typed text as it was.
							this.txtSe.Text = ((string.IsNullOrEmpty(this.txtSe.Text) ? "" : decimal.Parse(this.txtSe.Text).ToString()));
							// The WHERE clause uses the original key held in the labels, which
							// lets an update rename category or type.
							string text = string.Concat(new string[]
							{
								"update ",
								this.tableName,
								" set type='",
								EscapeSql(this.cmbType.Text),
								"',category='",
								EscapeSql(this.cmbCategory.Text),
								"',Se='",
								EscapeSql(this.txtSe.Text),
								"',Ue='",
								EscapeSql(this.cboUe.Text),
								"',typename='",
								EscapeSql(this.cmbleixing.Text),
								"' where  type='",
								EscapeSql(this.lbltype.Text),
								"' and category='",
								EscapeSql(this.lblCategory.Text),
								"'"
							});
							DBUtility.SQLiteHelper.ExecuteScalarDirect(text);
							this.LoadData(1);
							foreach (IMessage current in MainForm.Broadcast)
							{
								current.Broadcast(MessageType.ZBDATAUPDATE);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// One button both deletes and restores. A row whose status shows the state-0 label gets
		/// state=1, and any other row gets state=0. cmbState_SelectedIndexChanged sets the button's
		/// caption to match.
		/// </summary>
		private void btnDel_Click(object sender, EventArgs e)
		{
			if (this.dataGridView1.Rows.Count != 0)
			{
				if (this.dataGridView1.SelectedRows.Count == 1)
				{
					if (this.dataGridView1.CurrentRow == null)
					{
						return;
					}
					// With one row selected, the key comes from the labels filled by the last row
					// click, so CheckData requires the category and type combos to be non-empty.
					if (!this.CheckData())
					{
						return;
					}
					if (MessageBox.Show(string.Concat(new string[]
					{
						"确定要",
						this.btnDel.Text,
						"当前选择的",
						this.tableName,
						"吗？"
					}), "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
					{
						return;
					}
					string text = "";
					if (this.dataGridView1.CurrentRow.Cells[5].Value.ToString() == "正常")
					{
						text = string.Concat(new string[]
						{
							"update ",
							this.tableName,
							" set state=1 where type='",
							EscapeSql(this.lbltype.Text),
							"' and category='",
							EscapeSql(this.lblCategory.Text),
							"'"
						});
					}
					else
					{
						text = string.Concat(new string[]
						{
							"update ",
							this.tableName,
							" set state=0 where type='",
							EscapeSql(this.lbltype.Text),
							"' and category='",
							EscapeSql(this.lblCategory.Text),
							"'"
						});
					}
					DBUtility.SQLiteHelper.ExecuteScalarDirect(text);
				}
				else
				{
					if (MessageBox.Show("确定要" + this.btnDel.Text + "当前选择的" + this.tableName + "吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
					{
						return;
					}
					// With several rows selected, each row's own cells 1 and 0 give its key
					// instead of the labels.
					for (int i = 0; i < this.dataGridView1.SelectedRows.Count; i++)
					{
						string text = "";
						if (this.dataGridView1.SelectedRows[i].Cells[5].Value.ToString() == "正常")
						{
							text = string.Concat(new string[]
							{
								"update ",
								this.tableName,
								" set state=1 where type='",
								EscapeSql(this.dataGridView1.SelectedRows[i].Cells[1].Value.ToString()),
								"' and category='",
								EscapeSql(this.dataGridView1.SelectedRows[i].Cells[0].Value.ToString()),
								"'"
							});
						}
						else
						{
							text = string.Concat(new string[]
							{
								"update ",
								this.tableName,
								" set state=0 where type='",
								EscapeSql(this.dataGridView1.SelectedRows[i].Cells[1].Value.ToString()),
								"' and category='",
								EscapeSql(this.dataGridView1.SelectedRows[i].Cells[0].Value.ToString()),
								"'"
							});
						}
						DBUtility.SQLiteHelper.ExecuteScalarDirect(text);
					}
				}
				// Mode 0 moves the selection to the first row, because the changed rows may no
				// longer pass the state filter.
				this.LoadData(0);
				foreach (IMessage current in MainForm.Broadcast)
				{
					current.Broadcast(MessageType.ZBDATAUPDATE);
				}
			}
		}

		/// <summary>
		/// type picks how SetCurrRow reselects a row afterwards: 0 selects the first row, 1 selects
		/// the row whose key is in the labels.
		/// </summary>
		private void LoadData(int type)
		{
			// The labels are filled before the combos are rebound below, so SetCurrRow(1) still
			// searches for the values the combos held when LoadData was called.
			this.lblCategory.Text = this.cmbCategory.Text;
			this.lbltype.Text = this.cmbType.Text;
			// The CASE turns state '0' and '1' into the two status labels that cmbState offers.
			// "where 1 = 1" lets each optional filter be added with a plain " and".
			string text = "select category 系列,type 型号,Ue 额定电压,Se 额定容量,typename 类型,(case state when '0' then '正常' when '1' then '已删除' end) 状态 from " + this.tableName + " where 1 = 1";
			if (this.txtSearch.Text != "")
			{
				text = text + " and (category like '%" + EscapeSql(this.txtSearch.Text) + "%' or type like '%" + EscapeSql(this.txtSearch.Text) + "%')";
			}
			if (this.cmbState.SelectedIndex != -1)
			{
				// The filter compares against the status alias defined in the select, so the combo
				// text and the CASE labels must match exactly.
				text = text + " and 状态='" + EscapeSql(this.cmbState.Text) + "'";
			}
			text += " order by category,Ue,Se";
			DataTable dataTable = SQLiteHelper.ExecuteDataSet(text, null).Tables[0];
			this.dataGridView1.DataSource = dataTable;
			// Status is hidden because the state filter already shows which state every listed row
			// has.
			this.dataGridView1.Columns[5].Visible = false;
			this.LoadCategoryData();
			this.LoadUeData();
			this.SetCurrRow(type);
		}

		/// <summary>
		/// Each combo gets the distinct values of one column, taken with DefaultView.ToTable(true,
		/// column). The query has no filter, so the choices cover every row, including rows that
		/// the search or state filter hides.
		/// </summary>
		private void LoadCategoryData()
		{
			string text = "select category,type,typename,ue,se from " + this.tableName + " where 1=1";
			text += " order by category,se,ue";
			DataTable dataTable = SQLiteHelper.ExecuteDataSet(text, null).Tables[0];
			DataTable dataTable2 = dataTable.DefaultView.ToTable(true, new string[]
			{
				"category"
			});
			this.cmbCategory.DataSource = dataTable2;
			this.cmbCategory.DisplayMember = "category";
			this.cmbCategory.ValueMember = "category";
			dataTable2 = dataTable.DefaultView.ToTable(true, new string[]
			{
				"typename"
			});
			this.cmbleixing.DataSource = dataTable2;
			this.cmbleixing.DisplayMember = "typename";
			this.cmbleixing.ValueMember = "typename";
			dataTable2 = dataTable.DefaultView.ToTable(true, new string[]
			{
				"type"
			});
			this.cmbType.DataSource = dataTable2;
			this.cmbType.DisplayMember = "type";
			this.cmbType.ValueMember = "type";
		}

		/// <summary>
		/// Voltage choices come from the distinct ue values of 标么值基准, not from this table.
		/// </summary>
		private void LoadUeData()
		{
			string text = "select distinct ue from 标么值基准 where 1=1";
			text += " order by ue";
			DataTable dataTable = SQLiteHelper.ExecuteDataSet(text, null).Tables[0];
			this.cboUe.DataSource = dataTable;
			this.cboUe.DisplayMember = "ue";
			this.cboUe.ValueMember = "ue";
		}

		/// <summary>
		/// Reloads on every keystroke; the search matches category or type as a substring.
		/// </summary>
		private void txtSearch_TextChanged(object sender, EventArgs e)
		{
			this.LoadData(0);
		}

		/// <summary>
		/// The grid reloads first, then the buttons change. In the state-0 view the hard-delete
		/// button is hidden and Exit takes its place. In the other view the delete button restores
		/// rows, hard delete is shown and Exit moves 40 pixels below it.
		/// </summary>
		private void cmbState_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.LoadData(0);
			if (this.cmbState.Text == "正常")
			{
				this.btnDel.Text = "删除";
				this.btnRealDel.Visible = false;
				this.btnExit.Location = this.btnRealDel.Location;
			}
			else
			{
				this.btnDel.Text = "恢复";
				this.btnRealDel.Visible = true;
				this.btnExit.Location = new Point(this.btnRealDel.Location.X, this.btnRealDel.Location.Y + 40);
			}
		}

		/// <summary>
		/// True when at least one row has this category and type, whatever its state.
		/// </summary>
		private bool GetDataByType(string category, string type)
		{
			bool result = false;
			string cmdText = "select * from " + this.tableName + " where category='" + EscapeSql(category) + "' and type='" + EscapeSql(type) + "'";
			DataTable dataTable = SQLiteHelper.ExecuteDataSet(cmdText, null).Tables[0];
			if (dataTable.Rows.Count > 0)
			{
				result = true;
			}
			return result;
		}

		/// <summary>
		/// Only category and type are required; Ue, Se and typename may be empty.
		/// </summary>
		private bool CheckData()
		{
			if (this.cmbCategory.Text == "")
			{
				this.errorProvider1.Clear();
				this.errorProvider1.SetError(this.cmbCategory, "系列不能为空");
				return false;
			}
			if (this.cmbType.Text == "")
			{
				this.errorProvider2.Clear();
				this.errorProvider2.SetError(this.cmbType, "型号不能为空");
				return false;
			}
			return true;
		}

		/// <summary>
		/// Used by SetCurrRow when the reloaded grid has no rows, so the edit fields and key labels
		/// do not keep values from a row that is no longer shown.
		/// </summary>
		private void ClearAll()
		{
			this.cmbCategory.SelectedIndex = -1;
			this.cmbType.Text = "";
			this.txtSe.Text = "";
			this.cboUe.SelectedIndex = -1;
			this.cmbleixing.Text = "";
			this.lblCategory.Text = "";
			this.lbltype.Text = "";
		}

		private void ZBMag_FormClosing(object sender, FormClosingEventArgs e)
		{
			Program.mainForm.DeleteTab(this);
		}

		/// <summary>
		/// Lets through digits, Enter, Backspace and a single '.'. A '.' is refused when the box is
		/// empty, when the caret is at position 0 or when a '.' is already present. For example,
		/// "12" accepts '.' to give "12.", but another '.' after that is refused. Pasted text skips
		/// this filter, which is why the add and update handlers still run TryParse.
		/// </summary>
		private void txtPe_KeyPress(object sender, KeyPressEventArgs e)
		{
			TextBox textBox = sender as TextBox;
			if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '\r' && e.KeyChar != '\b' && e.KeyChar != '.')
			{
				e.Handled = true;
			}
			if ((textBox.Text == "" || textBox.SelectionStart == 0 || textBox.Text.Contains(".")) && e.KeyChar == '.')
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// Removes rows from the table for good, using the same key rules as btnDel_Click: the
		/// labels for one selected row, each row's cells for several.
		/// </summary>
		private void btnRealDel_Click(object sender, EventArgs e)
		{
			if (this.dataGridView1.Rows.Count != 0)
			{
				if (this.dataGridView1.SelectedRows.Count == 1)
				{
					if (this.dataGridView1.CurrentRow == null)
					{
						return;
					}
					if (!this.CheckData())
					{
						return;
					}
					if (MessageBox.Show(string.Concat(new string[]
					{
						"确定要",
						this.btnRealDel.Text,
						"当前选择的",
						this.tableName,
						"吗？"
					}), "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
					{
						return;
					}
					string cmdText = "delete from " + this.tableName + " where type='" + EscapeSql(this.lbltype.Text) + "' and category='" + EscapeSql(this.lblCategory.Text) + "'";
					SQLiteHelper.ExecuteScalarDirect(cmdText);
				}
				else
				{
					if (MessageBox.Show("确定要" + this.btnRealDel.Text + "当前选择的" + this.tableName + "吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
					{
						return;
					}
					for (int i = 0; i < this.dataGridView1.SelectedRows.Count; i++)
					{
						string cmdText = "delete from " + this.tableName + " where type='" + EscapeSql(this.dataGridView1.SelectedRows[i].Cells[1].Value.ToString()) + "' and category='" + EscapeSql(this.dataGridView1.SelectedRows[i].Cells[0].Value.ToString()) + "'";
						SQLiteHelper.ExecuteScalarDirect(cmdText);
					}
				}
				this.LoadData(0);
			}
		}

		/// <summary>
		/// Adds up the rows in the two check tables whose series and model columns equal this pair.
		/// For example, counts of 2 and 0 give allcount 2, so the pair counts as used.
		/// </summary>
		private bool IsUserd(string catrgory, string type)
		{
			bool result = false;
			string text = "select sum(m) allcount from(";
			text = text + "select count(*) m from 校验_照明综保 t1 where t1.综保系列 = '" + EscapeSql(catrgory) + "' and t1.综保型号 = '" + EscapeSql(type) + "' union all ";
			text = string.Concat(new string[]
			{
				text,
				"select count(*) m from 校验_煤综保 t6 where t6.综保系列 ='",
				EscapeSql(catrgory),
				"' and t6.综保型号 = '",
				EscapeSql(type),
				"'"
			});
			text += ") as a";
			DataTable dataTable = SQLiteHelper.ExecuteDataSet(text, null).Tables[0];
			result = (Convert.ToInt32(dataTable.Rows[0]["allcount"].ToString()) > 0);
			return result;
		}

		private void btnExit_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		/// <summary>
		/// After the row is selected, dataGridView1_CellMouseClick runs to refill the edit fields
		/// and reset the button locks. In mode 1, if no row matches the labels, nothing is
		/// reselected and the edit fields keep their current values.
		/// </summary>
		private void SetCurrRow(int workType)
		{
			if (workType == 0)
			{
				if (this.dataGridView1.Rows.Count > 0)
				{
					this.dataGridView1.CurrentCell = this.dataGridView1.Rows[0].Cells[0];
					this.dataGridView1_CellMouseClick(null, null);
					return;
				}
				this.ClearAll();
				return;
			}
			else
			{
				for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
				{
					if (this.dataGridView1.Rows[i].Cells[0].Value.ToString() == this.lblCategory.Text)
					{
						if (this.dataGridView1.Rows[i].Cells[1].Value.ToString() == this.lbltype.Text)
						{
							this.dataGridView1.CurrentCell = this.dataGridView1.Rows[i].Cells[0];
							this.dataGridView1_CellMouseClick(null, null);
							break;
						}
					}
				}
				return;
			}
		}

		private void BtnExport_Click(object sender, EventArgs e)
		{
			// Writes the grid's visible contents to a workbook named 综保.xlsx.
			ExcelHelper.ExportExcel("综保.xlsx", "综保", new DataTable(), this.dataGridView1);
		}

		private void BtnImport_Click(object sender, EventArgs e)
		{
			// Maps the spreadsheet's header captions to table column names for the import.
			Dictionary<string, string> dictionary = new Dictionary<string, string>();
			dictionary.Add("系列", "category");
			dictionary.Add("型号", "type");
			dictionary.Add("额定电压", "ue");
			dictionary.Add("额定容量", "se");
			dictionary.Add("类型", "typename");
			dictionary.Add("状态", "state");
			ExcelHelper.ImportByExcel(this.tableName, dictionary);
			// Mode 1 reselects the row whose key is currently in the combos, if the import kept
			// such a row.
			this.LoadData(1);
			foreach (IMessage current in MainForm.Broadcast)
			{
				current.Broadcast(MessageType.ZBDATAUPDATE);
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
		/// Builds the controls and wires every event handler in this class; cmbState gets its two
		/// items here, which the Load handler then selects.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(PSDesigner.DBManage.ZBMag));
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.panel2 = new System.Windows.Forms.Panel();
			this.picHite = new System.Windows.Forms.PictureBox();
			this.btnExit = new System.Windows.Forms.Button();
			this.cmbleixing = new System.Windows.Forms.ComboBox();
			this.cmbType = new System.Windows.Forms.ComboBox();
			this.btnRealDel = new System.Windows.Forms.Button();
			this.txtSe = new System.Windows.Forms.TextBox();
			this.cboUe = new System.Windows.Forms.ComboBox();
			this.lbltype = new System.Windows.Forms.Label();
			this.lblCategory = new System.Windows.Forms.Label();
			this.btnDel = new System.Windows.Forms.Button();
			this.btnUpdate = new System.Windows.Forms.Button();
			this.btnAdd = new System.Windows.Forms.Button();
			this.cmbCategory = new System.Windows.Forms.ComboBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.BtnImport = new System.Windows.Forms.Button();
			this.BtnExport = new System.Windows.Forms.Button();
			this.cmbState = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.txtSearch = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.errorProvider2 = new System.Windows.Forms.ErrorProvider(this.components);
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picHite)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider2)).BeginInit();
			base.SuspendLayout();
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.AllowUserToDeleteRows = false;
			this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
			dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle.Font = new System.Drawing.Font("微软雅黑", 9f);
			dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
			this.dataGridView1.ColumnHeadersHeight = 42;
			this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridView1.Location = new System.Drawing.Point(0, 46);
			this.dataGridView1.Margin = new System.Windows.Forms.Padding(4);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.ReadOnly = true;
			this.dataGridView1.RowHeadersWidth = 25;
			this.dataGridView1.RowTemplate.Height = 28;
			this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridView1.Size = new System.Drawing.Size(917, 174);
			this.dataGridView1.TabIndex = 2;
			this.dataGridView1.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseClick);
			this.panel2.AutoScroll = true;
			this.panel2.Controls.Add(this.picHite);
			this.panel2.Controls.Add(this.btnExit);
			this.panel2.Controls.Add(this.cmbleixing);
			this.panel2.Controls.Add(this.cmbType);
			this.panel2.Controls.Add(this.btnRealDel);
			this.panel2.Controls.Add(this.txtSe);
			this.panel2.Controls.Add(this.cboUe);
			this.panel2.Controls.Add(this.lbltype);
			this.panel2.Controls.Add(this.lblCategory);
			this.panel2.Controls.Add(this.btnDel);
			this.panel2.Controls.Add(this.btnUpdate);
			this.panel2.Controls.Add(this.btnAdd);
			this.panel2.Controls.Add(this.cmbCategory);
			this.panel2.Controls.Add(this.pictureBox1);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.panel2.Location = new System.Drawing.Point(0, 220);
			this.panel2.Margin = new System.Windows.Forms.Padding(4);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(917, 204);
			this.panel2.TabIndex = 3;
			this.picHite.Image = global::PSDesigner.Properties.Resources.提示;
			this.picHite.Location = new System.Drawing.Point(549, 89);
			this.picHite.Name = "picHite";
			this.picHite.Size = new System.Drawing.Size(24, 24);
			this.picHite.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.picHite.TabIndex = 22;
			this.picHite.TabStop = false;
			this.btnExit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnExit.Location = new System.Drawing.Point(446, 166);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(100, 34);
			this.btnExit.TabIndex = 9;
			this.btnExit.Text = "退出";
			this.btnExit.UseVisualStyleBackColor = true;
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			this.cmbleixing.FormattingEnabled = true;
			this.cmbleixing.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.cmbleixing.Location = new System.Drawing.Point(372, 45);
			this.cmbleixing.Name = "cmbleixing";
			this.cmbleixing.Size = new System.Drawing.Size(68, 32);
			this.cmbleixing.TabIndex = 4;
			this.cmbType.DropDownWidth = 140;
			this.cmbType.FormattingEnabled = true;
			this.cmbType.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.cmbType.Location = new System.Drawing.Point(124, 45);
			this.cmbType.Name = "cmbType";
			this.cmbType.Size = new System.Drawing.Size(120, 32);
			this.cmbType.TabIndex = 1;
			this.btnRealDel.ForeColor = System.Drawing.Color.Red;
			this.btnRealDel.Location = new System.Drawing.Point(446, 126);
			this.btnRealDel.Name = "btnRealDel";
			this.btnRealDel.Size = new System.Drawing.Size(100, 34);
			this.btnRealDel.TabIndex = 8;
			this.btnRealDel.Text = "彻底删除";
			this.btnRealDel.UseVisualStyleBackColor = true;
			this.btnRealDel.Click += new System.EventHandler(this.btnRealDel_Click);
			this.txtSe.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtSe.Location = new System.Drawing.Point(308, 45);
			this.txtSe.Name = "txtSe";
			this.txtSe.Size = new System.Drawing.Size(64, 31);
			this.txtSe.TabIndex = 3;
			this.txtSe.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPe_KeyPress);
			this.cboUe.FormattingEnabled = true;
			this.cboUe.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.cboUe.Location = new System.Drawing.Point(244, 45);
			this.cboUe.Name = "cboUe";
			this.cboUe.Size = new System.Drawing.Size(64, 32);
			this.cboUe.TabIndex = 2;
			this.lbltype.AutoSize = true;
			this.lbltype.Location = new System.Drawing.Point(342, 135);
			this.lbltype.Name = "lbltype";
			this.lbltype.Size = new System.Drawing.Size(64, 24);
			this.lbltype.TabIndex = 5;
			this.lbltype.Text = "lbltype";
			this.lbltype.Visible = false;
			this.lblCategory.AutoSize = true;
			this.lblCategory.Location = new System.Drawing.Point(332, 111);
			this.lblCategory.Name = "lblCategory";
			this.lblCategory.Size = new System.Drawing.Size(101, 24);
			this.lblCategory.TabIndex = 5;
			this.lblCategory.Text = "lblCategory";
			this.lblCategory.Visible = false;
			this.btnDel.Location = new System.Drawing.Point(446, 86);
			this.btnDel.Name = "btnDel";
			this.btnDel.Size = new System.Drawing.Size(100, 34);
			this.btnDel.TabIndex = 7;
			this.btnDel.Text = "删除";
			this.btnDel.UseVisualStyleBackColor = true;
			this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
			this.btnUpdate.Location = new System.Drawing.Point(446, 46);
			this.btnUpdate.Name = "btnUpdate";
			this.btnUpdate.Size = new System.Drawing.Size(100, 34);
			this.btnUpdate.TabIndex = 6;
			this.btnUpdate.Text = "修改";
			this.btnUpdate.UseVisualStyleBackColor = true;
			this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
			this.btnAdd.Location = new System.Drawing.Point(446, 6);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(100, 34);
			this.btnAdd.TabIndex = 5;
			this.btnAdd.Text = "添加";
			this.btnAdd.UseVisualStyleBackColor = true;
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			this.cmbCategory.DropDownWidth = 118;
			this.cmbCategory.FormattingEnabled = true;
			this.cmbCategory.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.cmbCategory.Location = new System.Drawing.Point(26, 45);
			this.cmbCategory.Name = "cmbCategory";
			this.cmbCategory.Size = new System.Drawing.Size(98, 32);
			this.cmbCategory.TabIndex = 0;
			this.pictureBox1.Image = (System.Drawing.Image)componentResourceManager.GetObject("pictureBox1.Image");
			this.pictureBox1.Location = new System.Drawing.Point(26, 8);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(414, 37);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 21;
			this.pictureBox1.TabStop = false;
			this.panel1.Controls.Add(this.BtnImport);
			this.panel1.Controls.Add(this.BtnExport);
			this.panel1.Controls.Add(this.cmbState);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.txtSearch);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Margin = new System.Windows.Forms.Padding(4);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(917, 46);
			this.panel1.TabIndex = 1;
			this.BtnImport.Location = new System.Drawing.Point(756, 8);
			this.BtnImport.Name = "BtnImport";
			this.BtnImport.Size = new System.Drawing.Size(100, 34);
			this.BtnImport.TabIndex = 16;
			this.BtnImport.Text = "导入";
			this.BtnImport.UseVisualStyleBackColor = true;
			this.BtnImport.Click += new System.EventHandler(this.BtnImport_Click);
			this.BtnExport.Location = new System.Drawing.Point(650, 8);
			this.BtnExport.Name = "BtnExport";
			this.BtnExport.Size = new System.Drawing.Size(100, 34);
			this.BtnExport.TabIndex = 15;
			this.BtnExport.Text = "导出";
			this.BtnExport.UseVisualStyleBackColor = true;
			this.BtnExport.Click += new System.EventHandler(this.BtnExport_Click);
			this.cmbState.FormattingEnabled = true;
			this.cmbState.Items.AddRange(new object[]
			{
				"正常",
				"已删除"
			});
			this.cmbState.Location = new System.Drawing.Point(479, 12);
			this.cmbState.Name = "cmbState";
			this.cmbState.Size = new System.Drawing.Size(100, 32);
			this.cmbState.TabIndex = 1;
			this.cmbState.SelectedIndexChanged += new System.EventHandler(this.cmbState_SelectedIndexChanged);
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(391, 16);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(82, 24);
			this.label2.TabIndex = 2;
			this.label2.Text = "是否有效";
			this.txtSearch.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.txtSearch.Location = new System.Drawing.Point(81, 13);
			this.txtSearch.Name = "txtSearch";
			this.txtSearch.Size = new System.Drawing.Size(240, 31);
			this.txtSearch.TabIndex = 0;
			this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(28, 16);
			this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(46, 24);
			this.label1.TabIndex = 0;
			this.label1.Text = "查询";
			this.errorProvider1.ContainerControl = this;
			this.errorProvider2.ContainerControl = this;
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			base.ClientSize = new System.Drawing.Size(917, 424);
			base.Controls.Add(this.dataGridView1);
			base.Controls.Add(this.panel2);
			base.Controls.Add(this.panel1);
			this.Font = new System.Drawing.Font("微软雅黑", 9f);
			base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
			base.Margin = new System.Windows.Forms.Padding(4);
			base.Name = "ZBMag";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "综保表";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ZBMag_FormClosing);
			this.Load += new System.EventHandler(this.ZBMag_Load);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picHite)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider2)).EndInit();
			base.ResumeLayout(false);
		}
	}
}
