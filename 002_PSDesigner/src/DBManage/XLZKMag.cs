/*
 * Manages a SQLite impedance table whose name is held in tableName. It lists rows in the grid, and
 * supports adding, editing, soft-deleting, restoring, permanently deleting, reordering, and Excel
 * import/export. All database work goes through SQL strings built here, with SqlText escaping
 * values. LoadData is the hub: it saves the edited row's key (category plus type) into the hidden
 * lblCategory/lbltype labels, rebinds the grid and the combos, then SetCurrRow reselects a row.
 * CellMouseClick copies that row into the editors and labels. Update, delete and restore for a
 * single row then match on those labels, so the labels must hold the key of the row being edited.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DBUtility;
using PSDesigner.WordUitl;

namespace PSDesigner.DBManage
{
    /// <summary>
    /// 线路阻抗表管理
    /// </summary>
    public partial class XLZKMag : BaseForm, IMessage
    {
        /// <summary>
        /// Used in every SQL statement and, with "表" removed, in confirmation prompts; the
        /// parameterised constructor replaces it.
        /// </summary>
        private string tableName = "线路阻抗表";
        public XLZKMag()
        {
            InitializeComponent();
        }

        public XLZKMag(string tbname)
        {
            InitializeComponent();
            // For example, tbname "线路阻抗" gives "线路阻抗表", which is both the table queried and the
            // window title.
            tableName = tbname + "表";
            Text = tbname + "表";
        }
        #region MyRegion 通知消息处理

        /// <summary>
        /// CSHUPDATE is accepted and ignored; COLORUPDATE reapplies the note tooltips using the
        /// current GlobalVariables.showNote setting.
        /// </summary>
        void IMessage.Broadcast(MessageType msg)
        {
            switch (msg)
            {
                case MessageType.CSHUPDATE:
                    break;
                case MessageType.COLORUPDATE:
                    Common.SetNote(this, this.toolTip1, "通用", GlobalVariables.showNote);
                    break;
            }
        }

        /// <summary>
        /// The export button shows only when showDaoChu is "1".
        /// </summary>
        private void XLZKMag_Load(object sender, EventArgs e)
        {
            this.BtnExport.Visible = (GlobalVariables.showDaoChu == "1");
            if (GlobalVariables.showNote == "1") Common.SetNote(this, this.toolTip1, "通用", "1");
            // The designer leaves cmbState unselected, so setting index 0 fires
            // cmbState_SelectedIndexChanged, which performs the first LoadData(0); the form has no
            // other initial load.
            this.cmbState.SelectedIndex = 0;
        }
        #endregion



        #region MyRegion 事件处理

        /// <summary>
        /// Also called directly with null arguments by SetCurrRow; it reads only CurrentRow, so it
        /// does not depend on its parameters.
        /// </summary>
        private void dataGridView1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dataGridView1.CurrentRow == null) return;
            // FindStringExact returns -1 when a value is absent from the combo list, which leaves
            // that combo unselected.
            cmbCategory.SelectedIndex = cmbCategory.FindStringExact(dataGridView1.CurrentRow.Cells["阻抗类别"].Value.ToString());
            cmbType.SelectedIndex = cmbType.FindStringExact(dataGridView1.CurrentRow.Cells["线路类型"].Value.ToString());
            cbosection.SelectedIndex = cbosection.FindStringExact(dataGridView1.CurrentRow.Cells["截面"].Value.ToString());
            this.nudkv3r0in.Text = dataGridView1.CurrentRow.Cells["三千伏以内电阻"].Value.ToString();
            this.nudkv3x0in.Text = dataGridView1.CurrentRow.Cells["三千伏以内电抗"].Value.ToString();
            this.nudkv3r0.Text = dataGridView1.CurrentRow.Cells["三千伏电阻"].Value.ToString();
            this.nudkv3x0.Text = dataGridView1.CurrentRow.Cells["三千伏电抗"].Value.ToString();
            this.nudkv6r0.Text = dataGridView1.CurrentRow.Cells["六千伏电阻"].Value.ToString();
            this.nudkv6x0.Text = dataGridView1.CurrentRow.Cells["六千伏电抗"].Value.ToString();
            this.nudkv10r0.Text = dataGridView1.CurrentRow.Cells["十千伏电阻"].Value.ToString();
            this.nudkv10x0.Text = dataGridView1.CurrentRow.Cells["十千伏电抗"].Value.ToString();
            this.nudkv10r0up.Text = dataGridView1.CurrentRow.Cells["十千伏以上电阻"].Value.ToString();
            this.nudkv10x0up.Text = dataGridView1.CurrentRow.Cells["十千伏以上电抗"].Value.ToString();
            // The low-voltage flag is stored as "1" or "0"; any other value unchecks the box.
            this.cbxLv.Checked = (dataGridView1.CurrentRow.Cells["低压调用"].Value.ToString() == "1");
            // Records the key of the row now loaded into the editors; btnUpdate, btnDel and
            // btnRealDel use it as the WHERE key for the single-row case.
            this.lblCategory.Text = this.cmbCategory.Text;
            this.lbltype.Text = this.cmbType.Text;
        }


        /// <summary>
        /// 添加按钮
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Both the category and the type must be non-empty before anything is written.
            if (!CheckData()) return;
            this.errorProvider1.Clear();
            this.errorProvider2.Clear();
            // The duplicate check covers the whole table, including soft-deleted rows, so a pair
            // that exists in any state blocks the insert.
            if (GetDataByType(this.cmbCategory.Text, this.cmbType.Text))
            {
                this.errorProvider2.SetError(this.cmbType, "该线路类型已经存在，不允许重复添加");
                return;
            }
            // New rows get state '0', which LoadData shows as 正常. 低压调用 becomes '1' or '0' from the
            // checkbox. 排序 is not supplied here.
            string sql = "insert into " + tableName + @"(
        [type]
        ,[kv3r0in]
        ,[kv3x0in]
        ,[kv3r0]
        ,[kv3x0]
        ,[kv6r0]
        ,[kv6x0]
        ,[kv10r0]
        ,[kv10x0]
        ,[kv10r0up]
        ,[kv10x0up]
        ,[section]
        ,[category]
        ,[state]
        ,[低压调用]
) values ('" + SqlText(cmbType.Text) + "','" + SqlText(this.nudkv3r0in.Text) + "','" + SqlText(this.nudkv3x0in.Text) + "','" + SqlText(this.nudkv3r0.Text) + "','" + SqlText(this.nudkv3x0.Text) + "','" + 
                SqlText(this.nudkv6r0.Text) + "','" + SqlText(this.nudkv6x0.Text) + "','" + SqlText(this.nudkv10r0.Text) + "','" + SqlText(this.nudkv10x0.Text) + "','" + SqlText(this.nudkv10r0up.Text) + "','" + 
                SqlText(this.nudkv10x0up.Text) + "','" + SqlText(this.cbosection.Text) + "','" + SqlText(this.cmbCategory.Text) + "','0','" + (this.cbxLv.Checked ? "1" : "0") + "')";
            SQLiteHelper.ExecuteScalarDirect(sql);
            // Mode 1 reselects the new row, because LoadData copies the combo texts into the key
            // labels before reloading.
            LoadData(1);
        }
        /// <summary>
        /// 修改按钮
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (dataGridView1.Rows.Count == 0) return;
            if (dataGridView1.CurrentRow == null) return;
            if (!CheckData()) return;
            errorProvider1.Clear();
            errorProvider2.Clear();

            // The key is rechecked only when category or type changed from the loaded row;
            // otherwise the row itself would count as a duplicate.
            if (this.cmbCategory.Text != lblCategory.Text || this.cmbType.Text != lbltype.Text)
            {
                if (GetDataByType(this.cmbCategory.Text, this.cmbType.Text))
                {
                    this.errorProvider2.SetError(this.cmbType, "修改后的线路类型已经存在，不允许修改");
                    return;
                }
            }

            // Replace removes every "表" in the name, so "线路阻抗表" is shown as "线路阻抗".
            if (MessageBox.Show("确定要修改当前选择的" + tableName.Replace("表","") + "吗？", "", System.Windows.Forms.MessageBoxButtons.OKCancel) ==
              System.Windows.Forms.DialogResult.Cancel) return;
            // The SET clause writes the new editor values, while WHERE uses the labels (the old
            // key), so renaming the category or type of the loaded row works.
            string sql = "update " + tableName + " set type='" + SqlText(this.cmbType.Text) + "',category='" + SqlText(this.cmbCategory.Text) +
                "',section='" + SqlText(this.cbosection.Text) + "',kv3r0in='" + SqlText(this.nudkv3r0in.Text) + "',kv3x0in='" + SqlText(this.nudkv3x0in.Text) + "',kv3r0='" + SqlText(this.nudkv3r0.Text) + "',kv3x0='" + SqlText(this.nudkv3x0.Text) + "',kv6r0='" + SqlText(this.nudkv6r0.Text) +
                "',kv6x0='" + SqlText(this.nudkv6x0.Text) + "',kv10r0='" + SqlText(this.nudkv10r0.Text) + "',kv10x0='" + SqlText(this.nudkv10x0.Text) + "',kv10r0up='" + SqlText(this.nudkv10r0up.Text) + "',kv10x0up='" + SqlText(this.nudkv10x0up.Text) + "',低压调用='" + (this.cbxLv.Checked ? "1" : "0") + "' where  type='" + SqlText(lbltype.Text) + "' and category='" + SqlText(lblCategory.Text) + "'";
            SQLiteHelper.ExecuteScalarDirect(sql);
            LoadData(1);
        }
        /// <summary>
        /// 删除按钮
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            // Toggles state: rows shown as 正常 are set to 1 (deleted) and other rows back to 0
            // (restored). cmbState_SelectedIndexChanged relabels the button to match.
            if (dataGridView1.Rows.Count == 0) return;
            if (dataGridView1.SelectedRows.Count == 1)
            {
                // With one row selected, the key comes from the labels filled when the row was
                // loaded into the editors.
                if (dataGridView1.CurrentRow == null) return;
                if (!CheckData()) return;
                if (MessageBox.Show("确定要" + btnDel.Text + "当前选择的"+ tableName.Replace("表","") + "吗？", "", System.Windows.Forms.MessageBoxButtons.OKCancel) ==
                  DialogResult.Cancel) return;

                string sql = "";
                if (dataGridView1.CurrentRow.Cells["状态"].Value.ToString() == "正常")
                    sql = "update " + tableName + " set state=1 where type='" + SqlText(lbltype.Text) + "' and category='" + SqlText(lblCategory.Text) + "'";
                else
                    sql = "update " + tableName + " set state=0 where type='" + SqlText(lbltype.Text) + "' and category='" + SqlText(lblCategory.Text) + "'";

                SQLiteHelper.ExecuteScalarDirect(sql);
            }
            else
            {
                // With several rows selected, each row's own grid cells supply the key, and the
                // prompt shows the full table name.
                if (MessageBox.Show("确定要" + btnDel.Text + "当前选择的" + tableName + "吗？", "", System.Windows.Forms.MessageBoxButtons.OKCancel) ==
                 DialogResult.Cancel) return;

                for (int i = 0; i < dataGridView1.SelectedRows.Count; i++)
                {
                    string sql = "";
                    if (dataGridView1.SelectedRows[i].Cells["状态"].Value.ToString() == "正常")
                        sql = "update " + tableName + " set state=1 where type='" + SqlText(dataGridView1.SelectedRows[i].Cells["线路类型"].Value.ToString()) +
                            "' and category='" + SqlText(dataGridView1.SelectedRows[i].Cells["阻抗类别"].Value.ToString()) + "'";
                    else
                        sql = "update " + tableName + " set state=0 where type='" + SqlText(dataGridView1.SelectedRows[i].Cells["线路类型"].Value.ToString()) +
                            "' and category='" + SqlText(dataGridView1.SelectedRows[i].Cells["阻抗类别"].Value.ToString()) + "'";
                    SQLiteHelper.ExecuteScalarDirect(sql);
                }
                    
            }
            // The toggled rows no longer match the state filter, so the grid reloads and selects
            // its first row.
            LoadData(0);
        }
        /// <summary>
        /// 加载数据 type=0 选择第一行行 type=1修改或新增后选择指定行
        /// </summary>
        private void LoadData(int type)
        {
            // The key is captured before LoadCategoryData rebinds the combos, which can change
            // their Text; SetCurrRow(1) later searches for this saved pair.
            this.lblCategory.Text = this.cmbCategory.Text;
            this.lbltype.Text = this.cmbType.Text;

            // The column aliases equal the grid columns' DataPropertyName values, so the data
            // binds to the designer's columns. The CASE maps state '0' to 正常 and '1' to 已删除; any
            // other value yields null.
            string sql = @"select category 阻抗类别,type 线路类型,section 截面,kv3r0in 三千伏以内电阻,kv3x0in 三千伏以内电抗,kv3r0 三千伏电阻,kv3x0 三千伏电抗,kv6r0 六千伏电阻,kv6x0 六千伏电抗,kv10r0 十千伏电阻,kv10x0 十千伏电抗,kv10r0up 十千伏以上电阻,kv10x0up 十千伏以上电抗,(case state when '0' then '正常' when '1' then '已删除' end) 状态,低压调用,排序 from " + tableName + " where 1 = 1";
            if (this.txtSearch.Text != "")
            {
                // Substring match on category or type. For example, "LGJ" matches any row whose
                // category or type contains it.
                sql += " and (category like '%" + SqlText(this.txtSearch.Text) + "%' or type like '%" + SqlText(this.txtSearch.Text) + "%')";
            }
            if(this.cmbState.SelectedIndex != -1)
            {
                // Compares against the combo text, which is one of the two strings the CASE
                // expression produces.
                sql += " and 状态='"+ SqlText(this.cmbState.Text) + "'";
            }
            sql += " order by 排序";

            DataTable dt = SQLiteHelper.ExecuteDataSet(sql).Tables[0];
            this.dataGridView1.DataSource = dt;
            // Hides the 3kV pair, status and low-voltage columns. Headers are rewritten with kV
            // labels, which are the Excel headers BtnImport maps back to database columns.
            this.dataGridView1.Columns["三千伏电阻"].Visible = false;
            this.dataGridView1.Columns["三千伏电抗"].Visible = false;
            this.dataGridView1.Columns["状态"].Visible = false;
            this.dataGridView1.Columns["低压调用"].Visible = false;
            this.dataGridView1.Columns["三千伏以内电阻"].HeaderText = "6kV以内电阻";
            this.dataGridView1.Columns["三千伏以内电抗"].HeaderText = "6kV以内电抗";
            this.dataGridView1.Columns["三千伏电阻"].HeaderText = "3kV电阻";
            this.dataGridView1.Columns["三千伏电抗"].HeaderText = "3kV电抗";
            this.dataGridView1.Columns["六千伏电阻"].HeaderText = "6kV电阻";
            this.dataGridView1.Columns["六千伏电抗"].HeaderText = "6kV电抗";
            this.dataGridView1.Columns["十千伏电阻"].HeaderText = "10kV电阻";
            this.dataGridView1.Columns["十千伏电抗"].HeaderText = "10kV电抗";
            this.dataGridView1.Columns["十千伏以上电阻"].HeaderText = "10kV以上电阻";
            this.dataGridView1.Columns["十千伏以上电抗"].HeaderText = "10kV以上电抗";

            // The combos are rebuilt from the full table on every load, so values newly added or
            // renamed appear in the dropdowns.
            LoadCategoryData();
            LoadUeData();
            SetCurrRow(type);
        }
        /// <summary>
        /// Reads category, type and section for all rows, ignoring the search text and the state
        /// filter.
        /// </summary>
        private void LoadCategoryData()
        {
            string sql = "select category,type,section from " + tableName + " where 1=1";
            
            sql += " order by category,section";
            DataTable dt=SQLiteHelper.ExecuteDataSet(sql).Tables[0];

            // ToTable(true, column) keeps distinct values in first-seen order of the query sort.
            // For example, rows (A,t2,16), (A,t1,25), (B,t2,35) give categories A, B and types t2,
            // t1.
            DataTable dt1 = dt.DefaultView.ToTable(true, "category");
            this.cmbCategory.DataSource = dt1;
            this.cmbCategory.DisplayMember = "category";
            this.cmbCategory.ValueMember = "category";
            dt1 = dt.DefaultView.ToTable(true, "type");
            this.cmbType.DataSource = dt1;
            this.cmbType.DisplayMember = "type";
            this.cmbType.ValueMember = "type";
        }

        /// <summary>
        /// Fills the section dropdown with every distinct section in the table, sorted by section.
        /// </summary>
        private void LoadUeData()
        {
            string sql = "select distinct section from " + tableName + " where 1=1";

            sql += " order by section";
            DataTable dt = SQLiteHelper.ExecuteDataSet(sql).Tables[0];
            this.cbosection.DataSource = dt;
            this.cbosection.DisplayMember = "section";
            this.cbosection.ValueMember = "section";
        }

        /// <summary>
        /// Each keystroke reloads the grid and selects its first row.
        /// </summary>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            LoadData(0);
        }

        private void cmbState_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloads with the new filter, then switches between delete mode (正常) and restore
            // mode. In restore mode the permanent-delete button shows.
            LoadData(0);
            if (this.cmbState.Text == "正常")
            {
                this.btnDel.Text = "删除";
                this.btnRealDel.Visible = false;
                // When btnRealDel is hidden, btnExit takes its slot at (1021,127); when shown,
                // btnExit sits 40 px lower at (1021,167).
                this.btnExit.Location = btnRealDel.Location;
            }
            else
            {
                this.btnDel.Text = "恢复";
                this.btnRealDel.Visible = true;
                this.btnExit.Location = new Point(btnRealDel.Location.X, btnRealDel.Location.Y + 40);
            }
        }
        #endregion

        #region MyRegion 数据操作

        /// <summary>
        /// True when any row, in any state, has this exact category and type pair.
        /// </summary>
        private bool GetDataByType(string category,string type)
        {
            bool exists = false;
            string sql = "select * from " + tableName + " where category='" + SqlText(category) + "' and type='" + SqlText(type) + "'";
            DataTable dt = SQLiteHelper.ExecuteDataSet(sql).Tables[0];
            if (dt.Rows.Count > 0)
                exists = true;
            return exists;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // Null becomes empty and each single quote is doubled, so "a'b" becomes "a''b" inside
            // a quoted SQL literal.
            return value == null ? "" : value.Replace("'", "''");
        }
        #endregion

        #region MyRegion 界面处理
        /// <summary>
        /// Category is checked before type, so only one error shows at a time. Each branch clears
        /// only its own ErrorProvider before setting it.
        /// </summary>
        private bool CheckData()
        {
            if (this.cmbCategory.Text == "")
            {
                this.errorProvider1.Clear();
                this.errorProvider1.SetError(this.cmbCategory, "阻抗类别不能为空");
                return false;
                
            }
            else if (this.cmbType.Text == "")
            {
                this.errorProvider2.Clear();
                this.errorProvider2.SetError(this.cmbType, "线路类型不能为空");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Used when a reload leaves the grid empty. It blanks all editors and the saved key
        /// labels, so no previous row remains targeted.
        /// </summary>
        private void ClearAll()
        {
            this.cmbCategory.SelectedIndex = -1;
            this.cmbType.Text = "";
            this.cbosection.SelectedIndex = -1;
            this.nudkv3r0in.Text = "";
            this.nudkv3x0in.Text = "";
            this.nudkv3r0.Text = "";
            this.nudkv3x0.Text = "";
            this.nudkv6r0.Text = "";
            this.nudkv6x0.Text = "";
            this.nudkv10r0.Text = "";
            this.nudkv10x0.Text = "";
            this.nudkv10r0up.Text = "";
            this.nudkv10x0up.Text = "";
            this.cbxLv.Checked = false;
            this.lblCategory.Text = "";
            this.lbltype.Text = "";
        }

        #endregion

        private void XLZKMag_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Asks the main form to remove this form's tab when the window closes.
            Program.mainForm.DeleteTab(this);
        }


        /// <summary>
        /// Shared KeyPress filter for the numeric impedance boxes.
        /// </summary>
        private void txtPe_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            var tb = (TextBox)sender;

            // Only digits, Enter, Backspace (8) and '.' get through; '-' is blocked, so negative
            // values cannot be typed.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '\r' && e.KeyChar != 8 && e.KeyChar != '.')
            {
                e.Handled = true;
            }
            //小数点的处理。
            if ((tb.Text == "" || tb.SelectionStart == 0 || tb.Text.Contains(".")) && e.KeyChar == '.')
                e.Handled = true;
        }

        /// <summary>
        /// Deletes rows from the table permanently. The button is visible only when the state
        /// filter is not 正常.
        /// </summary>
        private void btnRealDel_Click(object sender, EventArgs e)
        {

            if (dataGridView1.Rows.Count == 0) return;
            if (dataGridView1.SelectedRows.Count == 1)
            {
                if (dataGridView1.CurrentRow == null) return;
                if (!CheckData()) return;
                if (MessageBox.Show("确定要" + btnRealDel.Text + "当前选择的" + tableName.Replace("表", "") + "吗？", "", System.Windows.Forms.MessageBoxButtons.OKCancel) ==
                  DialogResult.Cancel) return;

                // Single selection deletes by the key labels of the row loaded into the editors.
                string sql = "delete from " + tableName + " where type='" + SqlText(lbltype.Text) + "' and category='" + SqlText(lblCategory.Text) + "'";
                SQLiteHelper.ExecuteScalarDirect(sql);
            }
            else
            {
                if (MessageBox.Show("确定要" + btnRealDel.Text + "当前选择的" + tableName + "吗？", "", System.Windows.Forms.MessageBoxButtons.OKCancel) ==
                 DialogResult.Cancel) return;

                for (int i = 0; i < dataGridView1.SelectedRows.Count; i++)
                {
                    // Multiple selection deletes each selected row by its own category and type
                    // cells.
                    string sql = "delete from " + tableName + " where type='" + SqlText(dataGridView1.SelectedRows[i].Cells["线路类型"].Value.ToString()) +
                           "' and category='" + SqlText(dataGridView1.SelectedRows[i].Cells["阻抗类别"].Value.ToString()) + "'";
                    SQLiteHelper.ExecuteScalarDirect(sql);
                }

            }
            LoadData(0);

        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// Mode 0 selects the first row, or clears the editors if the grid is empty. Mode 1 looks
        /// for the row whose key matches the labels LoadData saved. If none matches, the current
        /// cell and the editors are left as they are.
        /// </summary>
        private void SetCurrRow(int workType)
        {
            //workType 0加载，1修改新增后
            if (workType == 0)
            {
                if (dataGridView1.Rows.Count > 0)
                {
                    dataGridView1.CurrentCell = this.dataGridView1.Rows[0].Cells["阻抗类别"];
                    // Setting CurrentCell does not raise CellMouseClick, so the handler is called
                    // by hand to copy the row into the editors.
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
                    if (dataGridView1.Rows[i].Cells["阻抗类别"].Value.ToString() == lblCategory.Text
                       && dataGridView1.Rows[i].Cells["线路类型"].Value.ToString() == lbltype.Text)
                    {

                        dataGridView1.CurrentCell = this.dataGridView1.Rows[i].Cells["阻抗类别"];
                        dataGridView1_CellMouseClick(null, null);
                        break;
                    }

                }

            }
        }

        /// <summary>
        /// Reacts only to clicks in columns named MoveUp or MoveDown. It swaps 排序 with the
        /// neighbouring row: for example, values 5 and 4 become 4 and 5. This holds only when
        /// neighbours differ by exactly 1.
        /// </summary>
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1.Columns[e.ColumnIndex].Name == "MoveUp")
            {
                if (e.RowIndex <= 0) return;
                string category = this.dataGridView1.Rows[e.RowIndex].Cells["阻抗类别"].Value.ToString();
                string type = this.dataGridView1.Rows[e.RowIndex].Cells["线路类型"].Value.ToString();

                string category1 = this.dataGridView1.Rows[e.RowIndex - 1].Cells["阻抗类别"].Value.ToString();
                string type1 = this.dataGridView1.Rows[e.RowIndex - 1].Cells["线路类型"].Value.ToString();

                Hashtable ht = new Hashtable();
                string sql = "update " + tableName + " set 排序=排序-1 where category='" + SqlText(category) + "' and type='" + SqlText(type) + "'";
                ht.Add(sql, null);
                sql = "update " + tableName + " set 排序=排序+1 where category='" + SqlText(category1) + "' and type='" + SqlText(type1) + "'";
                ht.Add(sql, null);
                // Both updates are passed as Hashtable keys to ExecuteSqlTran; the two statements
                // differ because their keys differ.
                SQLiteHelper.ExecuteSqlTran(ht);
                LoadData(1);
            }
            else if (dataGridView1.Columns[e.ColumnIndex].Name == "MoveDown")
            {
                // The last row has no row below it to swap with.
                if (e.RowIndex < 0 || e.RowIndex >= dataGridView1.Rows.Count - 1) return;
                string category = this.dataGridView1.Rows[e.RowIndex].Cells["阻抗类别"].Value.ToString();
                string type = this.dataGridView1.Rows[e.RowIndex].Cells["线路类型"].Value.ToString();

                string category1 = this.dataGridView1.Rows[e.RowIndex + 1].Cells["阻抗类别"].Value.ToString();
                string type1 = this.dataGridView1.Rows[e.RowIndex + 1].Cells["线路类型"].Value.ToString();

                Hashtable ht = new Hashtable();
                string sql = "update " + tableName + " set 排序=排序+1 where category='" + SqlText(category) + "' and type='" + SqlText(type) + "'";
                ht.Add(sql, null);
                sql = "update " + tableName + " set 排序=排序-1 where category='" + SqlText(category1) + "' and type='" + SqlText(type1) + "'";
                ht.Add(sql, null);
                SQLiteHelper.ExecuteSqlTran(ht);
                LoadData(1);
            }
        }

        /// <summary>
        /// Moves a contiguous block of selected rows up one place in 排序. Each selected row is
        /// decremented, and the row just above the block is raised by the block size.
        /// </summary>
        private void btnMoveUp_Click(object sender, EventArgs e)
        {
            if (dataGridView1.Rows.Count == 0) return;
            if (dataGridView1.SelectedRows.Count == 0) return;
            for (int i = 0; i < dataGridView1.SelectedRows.Count; i++)
            {
                // Nothing moves if any selected row is already at the top.
                if (dataGridView1.SelectedRows[i].Index == 0) return;
            }

            // Contiguity check: the index span must equal count - 1. For example, indexes 2,3,4
            // give span 2 = 3 - 1, while 2,4 give span 2 ≠ 1 and are rejected.
            if (Math.Abs(dataGridView1.SelectedRows[dataGridView1.SelectedRows.Count - 1].Index - dataGridView1.SelectedRows[0].Index) != dataGridView1.SelectedRows.Count - 1)
            {
                MessageBox.Show("只支持连续行选择！");
                return;
            }

            Hashtable ht = new Hashtable();
            string sql;
            for (int i = 0; i < dataGridView1.SelectedRows.Count; i++)
            {
                string category = this.dataGridView1.SelectedRows[i].Cells["阻抗类别"].Value.ToString();
                string type = this.dataGridView1.SelectedRows[i].Cells["线路类型"].Value.ToString();

                sql = "update " + tableName + " set 排序=排序-1 where category='" + SqlText(category) + "' and type='" + SqlText(type) + "'";
                ht.Add(sql, null);
                if (i == dataGridView1.SelectedRows.Count - 1)
                {
                    // The last entry in SelectedRows is taken as the top of the block, so the row
                    // just above it is this index - 1.
                    int rowIndex = dataGridView1.SelectedRows[i].Index - 1;
                    string category1 = this.dataGridView1.Rows[rowIndex].Cells["阻抗类别"].Value.ToString();
                    string type1 = this.dataGridView1.Rows[rowIndex].Cells["线路类型"].Value.ToString();

                    // Worked example: rows with 排序 3 and 4 selected, and 2 above them. The
                    // selected rows become 2 and 3, and the row above becomes 2 + 2 = 4.
                    sql = "update " + tableName + " set 排序=排序+" + (i + 1) + " where category='" + SqlText(category1) + "' and type='" + SqlText(type1) + "'";
                    ht.Add(sql, null);
                }
            }
            SQLiteHelper.ExecuteSqlTran(ht);
            LoadData(1);
        }

        /// <summary>
        /// Moves a contiguous block down one place: each selected row's 排序 rises by 1, and the row
        /// just below the block drops by the block size.
        /// </summary>
        private void btnMoveDown_Click(object sender, EventArgs e)
        {
            if (dataGridView1.Rows.Count == 0) return;
            if (dataGridView1.SelectedRows.Count == 0) return;
            for (int i = 0; i < dataGridView1.SelectedRows.Count; i++)
            {
                if (dataGridView1.SelectedRows[i].Index == dataGridView1.Rows.Count - 1) return;
            }

            if (Math.Abs(dataGridView1.SelectedRows[dataGridView1.SelectedRows.Count - 1].Index - dataGridView1.SelectedRows[0].Index) != dataGridView1.SelectedRows.Count - 1)
            {
                MessageBox.Show("只支持连续行选择！");
                return;
            }

            Hashtable ht = new Hashtable();
            string sql;
            for (int i = 0; i < dataGridView1.SelectedRows.Count; i++)
            {
                string category = this.dataGridView1.SelectedRows[i].Cells["阻抗类别"].Value.ToString();
                string type = this.dataGridView1.SelectedRows[i].Cells["线路类型"].Value.ToString();

                sql = "update " + tableName + " set 排序=排序+1 where category='" + SqlText(category) + "' and type='" + SqlText(type) + "'";
                ht.Add(sql, null);
                if (i == dataGridView1.SelectedRows.Count - 1)
                {
                    // As in btnMoveUp, the last SelectedRows entry is treated as the top. Top
                    // index plus count is the first row below the block: for example, 2 + 2 = 4.
                    int rowIndex = dataGridView1.SelectedRows[i].Index + dataGridView1.SelectedRows.Count;
                    string category1 = this.dataGridView1.Rows[rowIndex].Cells["阻抗类别"].Value.ToString();
                    string type1 = this.dataGridView1.Rows[rowIndex].Cells["线路类型"].Value.ToString();

                    // Worked example: selected 排序 3 and 4 become 4 and 5, and the row below, at 5,
                    // becomes 5 - 2 = 3.
                    sql = "update " + tableName + " set 排序=排序-" + (i + 1) + " where category='" + SqlText(category1) + "' and type='" + SqlText(type1) + "'";
                    ht.Add(sql, null);
                }
            }
            SQLiteHelper.ExecuteSqlTran(ht);
            LoadData(1);
        }

        private void BtnExport_Click(object sender, EventArgs e)
        {
            // Passes the grid and an empty DataTable to ExcelHelper, with the workbook file name
            // and sheet title.
            ExcelHelper.ExportExcel("线路阻抗表.xlsx", "线路阻抗表", new DataTable(), dataGridView1);
        }

        private void BtnImport_Click(object sender, EventArgs e)
        {
            string sql = "select max(排序) as 排序 from " + tableName;
            // The current largest 排序, or "0" when the table has no values, is passed to the
            // importer.
            string iSort = (SQLiteHelper.ExecuteScalarDirect(sql)).ToString();
            if (string.IsNullOrEmpty(iSort)) iSort = "0";
            // Maps Excel header text (the same labels LoadData sets on the grid headers) to
            // database column names. The 排序 entry carries the current maximum instead of a column
            // name.
            Dictionary<string, string> columns = new Dictionary<string, string>();
            columns.Add("线路类型", "type");
            columns.Add("6kV以内电阻", "kv3r0in");
            columns.Add("6kV以内电抗", "kv3x0in");
            columns.Add("3kV电阻", "kv3r0");
            columns.Add("3kV电抗", "kv3x0");
            columns.Add("6kV电阻", "kv6r0");
            columns.Add("6kV电抗", "kv6x0");
            columns.Add("10kV电阻", "kv10r0");
            columns.Add("10kV电抗", "kv10x0");
            columns.Add("10kV以上电阻", "kv10r0up");
            columns.Add("10kV以上电抗", "kv10x0up");
            columns.Add("截面", "section");
            columns.Add("阻抗类别", "category");
            columns.Add("状态", "state");
            columns.Add("低压调用", "低压调用");
            columns.Add("排序", iSort);

            ExcelHelper.ImportByExcel(tableName, columns);
            // Mode 1 tries to reselect the row whose key was in the editors before the import.
            LoadData(1);
        }
    }
}
