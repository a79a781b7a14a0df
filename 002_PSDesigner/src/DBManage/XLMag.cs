/*
 * Maintains the rows of one line table in a SQLite database through a grid and an edit panel.
 * LoadData builds the grid query from the search box and the state filter, rebinds the grid and
 * the drop-downs, and then SetCurrRow picks a row. SetCurrRow replays the grid click handler,
 * which copies that row into the edit controls and into two hidden labels that hold the key
 * (category, type) of the row being edited. Add, update, soft delete or restore, hard delete and
 * Excel import each run SQL built on tableName and then reload. Most of them also send a
 * data-update message to every IMessage in MainForm.Broadcast.
 */
using DBUtility;
using PSDesigner.WordUitl;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PSDesigner.DBManage
{
    public partial class XLMag : BaseForm, IMessage
    {
        /// <summary>
        /// Every query in the form is built on this table name. It is also the suffix of the usage
        /// table read by IsUserd, and it is compared with 高压线路 to choose between GYXLDATAUPDATE and
        /// DYXLDATAUPDATE.
        /// </summary>
        private string tableName = "低压线路";

        public XLMag()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Switches the form to another line table and titles it after it, so 高压线路 gives the
        /// caption 高压线路表.
        /// </summary>
        public XLMag(string tbname)
        {
            InitializeComponent();
            this.tableName = tbname;
            this.Text = tbname + "表";
        }

        void IMessage.Broadcast(MessageType msg)
        {
            switch (msg)
            {
                // This message needs no action here.
                case MessageType.CSHUPDATE:  
                    break;
                case MessageType.COLORUPDATE:
                    // Reapplies the help tooltips with the current global note setting, which may
                    // now be on or off.
                    Common.SetNote(this, toolTip1, "通用", GlobalVariables.showNote);
                    break;
            }
        }

        /// <summary>
        /// Escapes text for use inside a quoted SQL literal by doubling each single quote, so a'b
        /// becomes a''b. A null value becomes the empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void XLMag_Load(object sender, EventArgs e)
        {
            this.BtnExport.Visible = GlobalVariables.showDaoChu == "1" ? true : false;
            if (GlobalVariables.showNote == "1")
                Common.SetNote(this, toolTip1, "通用", "1");
            // Moving the index from -1 to 0 raises cmbState_SelectedIndexChanged, which does the
            // first LoadData. No other code in the load path fills the grid.
            cmbState.SelectedIndex = 0;
        }

        private void dataGridView1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // This handler is also called with null sender and args from SetCurrRow, so it reads
            // only CurrentRow and never e.
            if (dataGridView1.CurrentRow == null) return;
            // The grid columns are fixed by the LoadData select: 0 category, 1 type, 2 Ie, 3 a, 4
            // xltype, 5 zktype, 6 state text. A value that is not in a combo's list gives index -1
            // and clears that combo.
            cmbCategory.SelectedIndex = cmbCategory.FindStringExact(dataGridView1.CurrentRow.Cells[0].Value.ToString());
            cmbType.SelectedIndex = cmbType.FindStringExact(dataGridView1.CurrentRow.Cells[1].Value.ToString());
            txtIe.Text = dataGridView1.CurrentRow.Cells[2].Value.ToString();
            cboA.SelectedIndex = cboA.FindStringExact(dataGridView1.CurrentRow.Cells[3].Value.ToString());
            cmbXLLx.SelectedIndex = cmbXLLx.FindStringExact(dataGridView1.CurrentRow.Cells[4].Value.ToString());
            cmbZKLb.SelectedIndex = cmbZKLb.FindStringExact(dataGridView1.CurrentRow.Cells[5].Value.ToString());
            // The labels keep the key of the row as it was loaded. Update and delete use them in
            // their where clauses, even after the user has edited the combos.
            this.lblCategory.Text = cmbCategory.Text;
            this.lbltype.Text = cmbType.Text;
            errorProvider1.Clear(); errorProvider2.Clear();
            // A line that appears in the 校验_ table for this key cannot be edited or soft-deleted.
            // Both buttons are disabled and an error icon explains why.
            if (IsUserd(this.lblCategory.Text, this.lbltype.Text))
            {
                errorProvider1.SetError(this.btnUpdate, "当前线路已经使用，不能修改系列、型号相关信息");
                errorProvider2.SetError(this.btnDel, "当前线路已经使用，不能删除");
                btnUpdate.Enabled = false; btnDel.Enabled = false;
            }
            else
            {
                btnUpdate.Enabled = true; btnDel.Enabled = true;
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!this.CheckData()) return;
            errorProvider1.Clear(); errorProvider2.Clear();
            // The duplicate check ignores state, so a soft-deleted row with the same category and
            // type still blocks the add.
            if (GetDataByType(cmbCategory.Text, cmbType.Text))
            {
                errorProvider1.SetError(this.cmbCategory, "该系列型号已经存在，不允许重复添加");
                errorProvider2.SetError(this.cmbType, "该系列型号已经存在，不允许重复添加");
            }
            else
            {
                // Normalises the current through decimal.Parse, so "010" or "10.50" are stored as
                // "10" and "10.50" as typed; the KeyPress filter keeps letters and a second dot out
                // of typed text, and pasted text that is no number is refused here.
                decimal ieValue;
                if (!string.IsNullOrEmpty(txtIe.Text) && !decimal.TryParse(txtIe.Text.Trim(), out ieValue))
                {
                    errorProvider1.SetError(this.txtIe, "额定电流必须为数字");
                    return;
                }
                // Ie goes into the SQL without quote escaping. The TryParse check just above
                // guarantees that it is empty or a number at this point.
                txtIe.Text = string.IsNullOrEmpty(txtIe.Text) ? "" : decimal.Parse(txtIe.Text.Trim()).ToString();
                // The insert is positional: the values fill the table's columns in their declared
                // order, and a new row always starts with state '0' (正常).
                string sql = "insert into " + tableName + " values ('" + SqlText(cmbType.Text) + "','" + SqlText(cmbCategory.Text) + "','" + txtIe.Text + "','" +
                    SqlText(cboA.Text) + "','" + SqlText(cmbXLLx.Text) + "','" + SqlText(cmbZKLb.Text) + "','0')";
                SQLiteHelper.ExecuteScalarDirect(sql);
                // Passing 1 makes SetCurrRow reselect the row whose key matches the combo text,
                // which is the row just inserted.
                LoadData(1);
                foreach (IMessage im in MainForm.Broadcast)
                {
                    im.Broadcast(tableName == "高压线路" ? MessageType.GYXLDATAUPDATE : MessageType.DYXLDATAUPDATE);
                }
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (dataGridView1.Rows.Count == 0) return;
            if (dataGridView1.CurrentRow == null) return;
            if (!this.CheckData()) return;
            errorProvider1.Clear(); errorProvider2.Clear();
            // The uniqueness check is needed only when the key itself changes. Editing the other
            // fields of the same row would otherwise find that row and be refused.
            if (cmbCategory.Text != lblCategory.Text || cmbType.Text != lbltype.Text)
            {
                if (GetDataByType(cmbCategory.Text, cmbType.Text))
                {
                    errorProvider1.SetError(this.cmbCategory, "修改后的系列型号已经存在，不允许修改");
                    errorProvider2.SetError(this.cmbType, "修改后的系列型号已经存在，不允许修改");
                    return;
                }
            }
            if (MessageBox.Show("确定要修改当前选择的" + tableName + "吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return;
            decimal ieValue;
            if (!string.IsNullOrEmpty(txtIe.Text) && !decimal.TryParse(txtIe.Text.Trim(), out ieValue))
            {
                errorProvider1.SetError(this.txtIe, "额定电流必须为数字");
                return;
            }
            txtIe.Text = string.IsNullOrEmpty(txtIe.Text) ? "" : decimal.Parse(txtIe.Text.Trim()).ToString();

            // The new values are written to the row found by the old key held in the labels, so
            // the key itself can be renamed in place.
            string sql = "update " + tableName + " set type='" + SqlText(cmbType.Text) + "',category='" + SqlText(cmbCategory.Text) + "',Ie='" + txtIe.Text
                   + "',a='" + SqlText(cboA.Text) + "',xltype='"+SqlText(cmbXLLx.Text)+"',zktype='"+SqlText(cmbZKLb.Text)+"' where " +
                   " type='" + SqlText(this.lbltype.Text) + "' and category='" + SqlText(this.lblCategory.Text) + "'";
            SQLiteHelper.ExecuteScalarDirect(sql);
            LoadData(1);
            foreach (IMessage im in MainForm.Broadcast)
            {
                im.Broadcast(tableName == "高压线路" ? MessageType.GYXLDATAUPDATE : MessageType.DYXLDATAUPDATE);
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (dataGridView1.Rows.Count == 0) return;
            // With one row selected, the key comes from the labels that the click handler filled.
            // With several rows, the key comes from each row's cells 0 and 1.
            if (dataGridView1.SelectedRows.Count == 1)
            {
                if (dataGridView1.CurrentRow == null) return;
                if (!this.CheckData()) return;
                if (MessageBox.Show("确定要" + btnDel.Text + "当前选择的" + tableName + "吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    return;
                string sqlDel = "";
                // The same button toggles state: a 正常 row is set to 1 (soft delete), and any other
                // row is set back to 0. The caption reads 删除 or 恢复 to match the filter chosen in
                // cmbState.
                if (dataGridView1.CurrentRow.Cells[6].Value.ToString() == "正常")
                    sqlDel = "update " + tableName + " set state=1 where type='" + SqlText(this.lbltype.Text) + "' and category='"
                        + SqlText(this.lblCategory.Text) + "'";
                else
                    sqlDel = "update " + tableName + " set state=0 where type='" + SqlText(this.lbltype.Text) + "' and category='"
                        + SqlText(this.lblCategory.Text) + "'";
                SQLiteHelper.ExecuteScalarDirect(sqlDel);
            }
            else
            {
                if (MessageBox.Show("确定要" + btnDel.Text + "当前选择的" + tableName + "吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    return;
                for (int i = 0; i < dataGridView1.SelectedRows.Count; i++)
                {
                    string sqlDel = "";
                    if (dataGridView1.SelectedRows[i].Cells[6].Value.ToString() == "正常")
                        sqlDel = "update " + tableName + " set state=1 where type='" + SqlText(dataGridView1.SelectedRows[i].Cells[1].Value.ToString()) + "' and category='"
                            + SqlText(dataGridView1.SelectedRows[i].Cells[0].Value.ToString()) + "'";
                    else
                        sqlDel = "update " + tableName + " set state=0 where type='" + SqlText(dataGridView1.SelectedRows[i].Cells[1].Value.ToString()) + "' and category='"
                            + SqlText(dataGridView1.SelectedRows[i].Cells[0].Value.ToString()) + "'";
                    SQLiteHelper.ExecuteScalarDirect(sqlDel);
                }
            }
            // After a delete or restore the row leaves the current filter, so 0 selects the first
            // remaining row instead of searching for the old key.
            LoadData(0);
            foreach (IMessage im in MainForm.Broadcast)
            {
                im.Broadcast(tableName == "高压线路" ? MessageType.GYXLDATAUPDATE : MessageType.DYXLDATAUPDATE);
            }
        }

        private void LoadData(int type)
        {
            // The labels must capture the combo text before LoadCategoryData rebinds the combos
            // and changes their text. SetCurrRow(1) then searches the grid for this key.
            this.lblCategory.Text = cmbCategory.Text;
            this.lbltype.Text = cmbType.Text;
            // The case expression turns the stored 0 or 1 into 正常 or 已删除 under the label 状态. The
            // state filter below compares against that label, so it uses the combo text, not the
            // number.
            string sql = "select category 系列,type 型号,Ie 额定电流,a 截面,xltype 线缆类型,zktype 阻抗类别,(case state when '0' then '正常' when '1' then '已删除' end) 状态 from " + tableName + " where 1 = 1";
            if (txtSearch.Text != "")
            {
                // The search text matches as a substring of either category or type.
                sql += " and (category like '%" + SqlText(txtSearch.Text) + "%' or type like '%" + SqlText(txtSearch.Text) + "%')";
            }
            if (cmbState.SelectedIndex != -1)
            {
                sql += " and 状态='" + SqlText(cmbState.Text) + "'";
            }
            sql += " order by category,a";
            DataTable dt = SQLiteHelper.ExecuteDataSet(sql, null).Tables[0];
            dataGridView1.DataSource = dt;
            // State stays in the data as column 6, which the delete handlers read, but it is
            // hidden because the filter already shows it.
            dataGridView1.Columns[6].Visible = false;
            LoadCategoryData();
            LoadUeData();
            SetCurrRow(type);
        }

        /// <summary>
        /// The combos are filled from all rows of the table, deleted ones included, with the
        /// distinct values of each column in category, a order.
        /// </summary>
        private void LoadCategoryData()
        {
            string sql = "select category,type,xltype,zktype,a from " + tableName + " where 1=1";
            sql += " order by category,a";
            DataTable dt1 = SQLiteHelper.ExecuteDataSet(sql, null).Tables[0];
            DataTable dt = dt1.DefaultView.ToTable(true, "category");
            cmbCategory.DataSource = dt;
            cmbCategory.DisplayMember = "category";
            cmbCategory.ValueMember = "category";

            dt = dt1.DefaultView.ToTable(true, "type");
            cmbType.DataSource = dt;
            cmbType.DisplayMember = "type";
            cmbType.ValueMember = "type";

            dt = dt1.DefaultView.ToTable(true, "xltype");
            cmbXLLx.DataSource = dt;
            cmbXLLx.DisplayMember = "xltype";
            cmbXLLx.ValueMember = "xltype";

            dt = dt1.DefaultView.ToTable(true, "zktype");
            cmbZKLb.DataSource = dt;
            cmbZKLb.DisplayMember = "zktype";
            cmbZKLb.ValueMember = "zktype";
        }

        private void LoadUeData()
        {
            // The section choices come from the distinct sections of 线路阻抗表, not from this table.
            string sql = "select distinct section from 线路阻抗表 where 1=1";
            sql += " order by section";
            DataTable dt1 = SQLiteHelper.ExecuteDataSet(sql, null).Tables[0];
            cboA.DataSource = dt1;
            cboA.DisplayMember = "section";
            cboA.ValueMember = "section";
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            // Every keystroke requeries the database and reselects the first row.
            LoadData(0);
        }

        private void cmbState_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadData(0);
            // When the filter shows 正常 rows, the hard-delete button is hidden and Exit takes its
            // place. When it shows 已删除 rows, both 恢复 and 彻底删除 appear and Exit moves 40 px lower.
            if (cmbState.Text == "正常")
            {
                btnDel.Text = "删除";
                btnRealDel.Visible = false;
                btnExit.Location = btnRealDel.Location;
            }
            else
            {
                btnDel.Text = "恢复";
                btnRealDel.Visible = true;
                btnExit.Location = new Point(btnRealDel.Location.X, btnRealDel.Location.Y + 40);
            }
        }

        /// <summary>
        /// Returns true when at least one row, in any state, has exactly this category and type.
        /// </summary>
        private bool GetDataByType(string category, string type)
        {
            bool b = false;
            string sql = "select * from " + tableName + " where category='" + SqlText(category) + "' and type='" + SqlText(type) + "'";
            DataTable dt = SQLiteHelper.ExecuteDataSet(sql, null).Tables[0];
            if (dt.Rows.Count > 0)
                b = true;
            return b;
        }

        private bool CheckData()
        {
            // The checks are ordered: if both fields are empty, only the category error is shown.
            if (cmbCategory.Text == "")
            {
                errorProvider1.Clear();
                errorProvider1.SetError(this.cmbCategory, "系列不能为空");
                return false;
            }
            else if (cmbType.Text == "")
            {
                errorProvider2.Clear();
                errorProvider2.SetError(this.cmbType, "型号不能为空");
                return false;
            }
            return true;
        }

        private void ClearAll()
        {
            cmbCategory.SelectedIndex = -1;
            cmbType.Text = "";
            txtIe.Text = "";
            cboA.SelectedIndex = -1;
            cmbXLLx.Text = "";
            cmbZKLb.Text = "";
            lblCategory.Text = "";
            lbltype.Text = "";
        }

        private void XLMag_FormClosing(object sender, FormClosingEventArgs e)
        {
            Program.mainForm.DeleteTab(this);
        }

        private void txtPe_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox txt = sender as TextBox;
            if ((e.KeyChar < '0' || e.KeyChar > '9') && !(e.KeyChar == (char)Keys.Return || e.KeyChar == (char)Keys.Back)
                && !(e.KeyChar == '.'))
            {
                // Only digits, Enter, Backspace and the dot get through. The check below can still
                // refuse a dot.
                e.Handled = true;
            } //保证只输入的是数字，并且小数点位置不能在首位,并且只有一个小数点
            // For example, typing '.' after "12" with the caret at the end is allowed, while a dot
            // in an empty box, at position 0, or into "1.2" is refused.
            if ((txt.Text == "" || txt.SelectionStart == 0 || txt.Text.Contains(".")) && e.KeyChar == '.')
                e.Handled = true;
        }

        private void btnRealDel_Click(object sender, EventArgs e)
        {
            if (dataGridView1.Rows.Count == 0) return;
            // This works like btnDel_Click but removes the rows for good. The button is visible
            // only while the filter shows 已删除 rows.
            if (dataGridView1.SelectedRows.Count == 1)
            {
                if (dataGridView1.CurrentRow == null) return;
                if (!this.CheckData()) return;
                if (MessageBox.Show("确定要" + btnRealDel.Text + "当前选择的" + tableName + "吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    return;
                string sqlDel = "delete from " + tableName + " where type='" + SqlText(this.lbltype.Text) + "' and category='"
                        + SqlText(this.lblCategory.Text) + "'";
                SQLiteHelper.ExecuteScalarDirect(sqlDel);
            }
            else
            {
                if (MessageBox.Show("确定要" + btnRealDel.Text + "当前选择的" + tableName + "吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    return;
                for (int i = 0; i < dataGridView1.SelectedRows.Count; i++)
                {
                    string sqlDel = "delete from " + tableName + " where type='" + SqlText(dataGridView1.SelectedRows[i].Cells[1].Value.ToString())
                        + "' and category='" + SqlText(dataGridView1.SelectedRows[i].Cells[0].Value.ToString()) + "'";
                    SQLiteHelper.ExecuteScalarDirect(sqlDel);
                }
            }
            LoadData(0);
        }

        private bool IsUserd(string catrgory, string type)
        {
            bool b = false;
            // Counts rows of the matching 校验_ table that carry this 系列 and 型号. The outer sum wraps
            // that single count, and any count above zero means the line is in use.
            string sql = "select sum(m) allcount from(";
            sql += "select count(*) m from 校验_" + tableName + " t1 where t1.系列 = '" + SqlText(catrgory)
                + "' and t1.型号 = '" + SqlText(type) + "'";
            sql += ") as a";
            System.Data.DataTable dt = DBUtility.SQLiteHelper.ExecuteDataSet(sql, null).Tables[0];
            b = Convert.ToInt32(dt.Rows[0]["allcount"].ToString()) > 0 ? true : false;
            return b;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void SetCurrRow(int workType)
        {
            // 0 selects the first grid row, or clears the edit panel when the grid is empty. Any
            // other value selects the row whose cells 0 and 1 equal the label key; if no row
            // matches, the current selection is left as it is.
            if (workType == 0)
            {
                if (dataGridView1.Rows.Count > 0)
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[0].Cells[0];
                    // Replaying the click handler fills the edit controls and refreshes the in-use
                    // check for the newly selected row.
                    dataGridView1_CellMouseClick(null, null);
                }
                else
                {
                    ClearAll();
                }
            }
            else
            {
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    if (this.dataGridView1.Rows[i].Cells[0].Value.ToString() == this.lblCategory.Text
                        && this.dataGridView1.Rows[i].Cells[1].Value.ToString() == this.lbltype.Text)
                    {
                        dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[0];
                        dataGridView1_CellMouseClick(null, null);
                        break;
                    }
                }
            }
        }

        private void BtnExport_Click(object sender, EventArgs e)
        {
            // The export is built from the grid as it is shown, so it holds only the rows that
            // pass the current search and state filters.
            ExcelHelper.ExportExcel(tableName + ".xlsx", tableName, new DataTable(), this.dataGridView1);
        }

        private void BtnImport_Click(object sender, EventArgs e)
        {
            // The keys are the grid's column captions from the LoadData select, and each one maps
            // to the database column it came from.
            Dictionary<string, string> dirCol = new Dictionary<string, string>();
            dirCol.Add("系列", "category");
            dirCol.Add("型号", "type");
            dirCol.Add("额定电流", "ie");
            dirCol.Add("截面", "a");
            dirCol.Add("线缆类型", "xltype");
            dirCol.Add("阻抗类别", "zktype");
            dirCol.Add("状态", "state");
            ExcelHelper.ImportByExcel(tableName, dirCol);
            LoadData(1);
            foreach (IMessage im in MainForm.Broadcast)
            {
                im.Broadcast(tableName == "高压线路" ? MessageType.GYXLDATAUPDATE : MessageType.DYXLDATAUPDATE);
            }
        }
    }
}
