/*
 * Manages the 电动机 table in SQLite. The grid lists rows filtered by search text and state, and
 * clicking a row copies it into the edit controls. From there rows can be added, updated,
 * soft-deleted or restored, or removed for good, always matched by the pair category plus type.
 * The hidden labels lblCategory and lbltype hold the key of the row being edited. LoadData
 * requeries the grid, rebinds the combos and reselects a row through SetCurrRow. While the user
 * edits, handlers recompute rated current from pe, ue, cosfe and y, and starting current from ie
 * times n. Add, update, delete and import then send DDJDATAUPDATE to each IMessage listener in
 * MainForm.Broadcast.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DBUtility;

namespace PSDesigner.DBManage
{
    public partial class DDJMag : BaseForm, IMessage
    {
        /// <summary>
        /// 当前表名
        /// </summary>
        string tableName = "电动机";
        public DDJMag()
        {
            InitializeComponent();
        }

        /// <summary>
        /// CSHUPDATE is accepted but ignored. COLORUPDATE reapplies the tooltip notes using the
        /// current GlobalVariables.showNote value. Any other message type falls through and does
        /// nothing.
        /// </summary>
        void IMessage.Broadcast(MessageType msg)
        {
            switch (msg)
            {
                case MessageType.CSHUPDATE:
                    break;
                case MessageType.COLORUPDATE:
                    Common.SetNote(this, toolTip1, "通用", GlobalVariables.showNote);
                    break;
           
            }
        }

        /// <summary>
        /// 转义SQL文本中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SqlText(string value)
        {
            // Doubles each single quote so that a value placed inside a '...' literal in the
            // concatenated SQL keeps its quotes, for example O'B becomes O''B. A null value is
            // returned as null, and string concatenation then renders it as empty.
            return value == null ? value : value.Replace("'", "''");
        }

        private void DDJMag_Load(object sender, EventArgs e)
        {
            // The export button is shown only when the showDaoChu setting is exactly "1".
            BtnExport.Visible = GlobalVariables.showDaoChu == "1";
            if (GlobalVariables.showNote == "1")
                Common.SetNote(this, toolTip1, "通用", "1");
            // Moving SelectedIndex from -1 to 0 raises cmbState_SelectedIndexChanged. That handler
            // runs the first LoadData(0), so Load never queries directly.
            cmbState.SelectedIndex = 0;
        }

        /// <summary>
        /// Also called from SetCurrRow with a null sender and null args, so it must read only
        /// CurrentRow and never e.
        /// </summary>
        private void dataGridView1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dataGridView1.CurrentRow == null) return;
            // The recalculation handlers are detached so that filling the fields does not
            // overwrite stored values. Otherwise setting txtPower would copy into txtPe, and txtPe
            // would recompute txtIe from half-filled fields. The txtN/txtIe handler stays
            // attached, so txtIeq is recomputed as the row loads.
            txtcosfe.TextChanged -= new System.EventHandler(txtPe_TextChanged);
            txtPe.TextChanged -= new System.EventHandler(txtPe_TextChanged);
            cboUe.SelectedIndexChanged -= new System.EventHandler(txtPe_TextChanged);
            txtPower.TextChanged -= new System.EventHandler(txtPower_TextChanged);
            txtcosfq.TextChanged -= new System.EventHandler(txtcosfq_TextChanged);
            txty.TextChanged -= new System.EventHandler(txtPe_TextChanged);
            // Cell indices follow the column order of LoadData's select: 0 category, 1 type, 2
            // power, and so on up to 11 参数, with 12 being the hidden 状态. FindStringExact returns
            // -1 when the text is absent, which leaves the combo unselected.
            cmbCategory.SelectedIndex = cmbCategory.FindStringExact(dataGridView1.CurrentRow.Cells[0].Value.ToString());
            cmbType.SelectedIndex = cmbType.FindStringExact(dataGridView1.CurrentRow.Cells[1].Value.ToString());
            txtPower.Text = dataGridView1.CurrentRow.Cells[2].Value.ToString();
            txtPe.Text = dataGridView1.CurrentRow.Cells[3].Value.ToString();
            txtN.Text = dataGridView1.CurrentRow.Cells[4].Value.ToString();
            txtIe.Text = dataGridView1.CurrentRow.Cells[5].Value.ToString();
            cboUe.SelectedIndex = cboUe.FindStringExact(dataGridView1.CurrentRow.Cells[6].Value.ToString());
            txtcosfe.Text = dataGridView1.CurrentRow.Cells[7].Value.ToString();
            txty.Text = dataGridView1.CurrentRow.Cells[8].Value.ToString();
            txtcosfq.Text = dataGridView1.CurrentRow.Cells[9].Value.ToString();
            txtGuige.Text = dataGridView1.CurrentRow.Cells[10].Value.ToString(); ;
            txtXiaolv.Text = dataGridView1.CurrentRow.Cells[11].Value.ToString();

            // The labels remember the loaded row's key. Update and delete use it in their WHERE
            // clauses, so the right row is still found after the user edits the combos.
            lblCategory.Text = cmbCategory.Text;
            lbltype.Text = cmbType.Text;
            errorProvider1.Clear();
            errorProvider2.Clear();
            // A motor referenced elsewhere (see IsUserd) gets update and delete disabled, with an
            // error icon on each button explaining why.
            if (IsUserd(lblCategory.Text, lbltype.Text))
            {
                errorProvider1.SetError(btnUpdate, "当前电动机已经使用，不能修改系列、型号、电压相关信息");
                errorProvider2.SetError(btnDel, "当前电动机已经使用，不能删除");
                btnUpdate.Enabled = false;
                btnDel.Enabled = false;
            }
            else
            {
                btnUpdate.Enabled = true;
                btnDel.Enabled = true;
            }
            // Clears any leftover y or cosfq range icons from the previously loaded row.
            errorProvider3.Clear();
            errorProvider4.Clear();
            // Reattaches exactly the handlers detached above. Keep both lists identical, or a
            // handler would be lost or fire twice.
            txtcosfe.TextChanged += new System.EventHandler(txtPe_TextChanged);
            txtPe.TextChanged += new System.EventHandler(txtPe_TextChanged);
            cboUe.SelectedIndexChanged += new System.EventHandler(txtPe_TextChanged);
            txtPower.TextChanged += new System.EventHandler(txtPower_TextChanged);
            txtcosfq.TextChanged += new System.EventHandler(txtcosfq_TextChanged);
            txty.TextChanged += new System.EventHandler(txtPe_TextChanged);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Validation runs in order: required fields and ranges, then the numeric check on four
            // fields, then the duplicate key check.
            if (!CheckData())
                return;
            errorProvider1.Clear();
            errorProvider2.Clear();
            if (!Utility.CheckNumbers(errorProvider1, txtPe, txtN, txtIe, txtcosfe)) return;
            // Category plus type act as the key, so adding an existing pair is refused, whatever
            // that row's state.
            if (GetDataByType(cmbCategory.Text, cmbType.Text))
            {
                errorProvider1.SetError(cmbCategory, "该系列型号已经存在，不允许重复添加");
                errorProvider2.SetError(cmbType, "该系列型号已经存在，不允许重复添加");
                return;
            }
            else
            {
                // The GetPY result for the category is written to the last column, which the
                // update statement names PYM.
                string chinese = PSDesigner.WordUitl.ChnHelper.GetPY(cmbCategory.Text,false);
                // Round-trips each numeric field through decimal to normalise its text, for
                // example 007 becomes 7 and 5.50 stays 5.50. Empty fields stay empty.
                txtPe.Text = string.IsNullOrEmpty(txtPe.Text) ? "" : decimal.Parse(txtPe.Text).ToString();
                txtN.Text = string.IsNullOrEmpty(txtN.Text) ? "" : decimal.Parse(txtN.Text).ToString();
                txtIe.Text = string.IsNullOrEmpty(txtIe.Text) ? "" : decimal.Parse(txtIe.Text).ToString();
                txtcosfe.Text = string.IsNullOrEmpty(txtcosfe.Text) ? "" : decimal.Parse(txtcosfe.Text).ToString();

                // This is a positional insert, so the table's column order must be type, category,
                // power, pe, n, ie, ue, cosfe, y, cosfq, 规格, 参数, state, PYM. Note that type comes
                // before category here, unlike in the grid. State '0' is shown as 正常 by LoadData.
                string sql = "insert into " + tableName + " values ('" + SqlText(cmbType.Text) + "','" + SqlText(cmbCategory.Text) +
                    "','" + SqlText(txtPower.Text) + "','" + SqlText(txtPe.Text) + "','" + SqlText(txtN.Text) +
                    "','" + SqlText(txtIe.Text) + "','" + SqlText(cboUe.Text) + "','" + SqlText(txtcosfe.Text) +
                    "','" + SqlText(txty.Text) + "','" + SqlText(txtcosfq.Text) +
                    "','" + SqlText(txtGuige.Text) +
                   "','" + SqlText(txtXiaolv.Text) + "','0','" + SqlText(chinese) + "')";
                SQLiteHelper.ExecuteScalarDirect(sql);
                // LoadData copies the combos into the key labels before reselecting, so mode 1
                // selects the row just inserted.
                LoadData(1);
                foreach (IMessage mess in MainForm.Broadcast)
                {
                    mess.Broadcast(MessageType.DDJDATAUPDATE);
                }
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (dataGridView1.Rows.Count == 0)
                return;
            if (dataGridView1.CurrentRow == null)
                return;
            if (!CheckData())
                return;
            errorProvider1.Clear();
            errorProvider2.Clear();
            if (!Utility.CheckNumbers(errorProvider1, txtPe, txtN, txtIe, txtcosfe)) return;
            // The duplicate check runs only when the key changed. An unchanged key would otherwise
            // match the row being edited and block every update.
            if (cmbCategory.Text != lblCategory.Text || cmbType.Text != lbltype.Text)
            {
                if (GetDataByType(cmbCategory.Text, cmbType.Text))
                {
                    errorProvider1.SetError(cmbCategory, "修改后的系列型号已经存在，不允许修改");
                    errorProvider2.SetError(cmbType, "修改后的系列型号已经存在，不允许修改");
                    return;
                }
            }

            if (MessageBox.Show("确定要修改当前选择的" + tableName + "吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return;
            string chinese = PSDesigner.WordUitl.ChnHelper.GetPY(cmbCategory.Text,false);
            txtPe.Text = string.IsNullOrEmpty(txtPe.Text) ? "" : decimal.Parse(txtPe.Text).ToString();
            txtN.Text = string.IsNullOrEmpty(txtN.Text) ? "" : decimal.Parse(txtN.Text).ToString();
            txtIe.Text = string.IsNullOrEmpty(txtIe.Text) ? "" : decimal.Parse(txtIe.Text).ToString();
            txtcosfe.Text = string.IsNullOrEmpty(txtcosfe.Text) ? "" : decimal.Parse(txtcosfe.Text).ToString();

            // The SET clause writes the new values, while the WHERE clause uses the old key from
            // the labels. This lets category and type themselves be renamed.
            string sql = "update " + tableName + " set type='" + SqlText(cmbType.Text) + "',category='" + SqlText(cmbCategory.Text)
                + "',power='" + SqlText(txtPower.Text) + "',pe='" + SqlText(txtPe.Text) + "',n='" + SqlText(txtN.Text) + "',ie='" + SqlText(txtIe.Text)
                + "',ue='" + SqlText(cboUe.Text) + "',cosfe='" + SqlText(txtcosfe.Text) + "',y='"
                + SqlText(txty.Text) + "',cosfq='" + SqlText(txtcosfq.Text) + "',规格='" + SqlText(txtGuige.Text) + "',参数='" + SqlText(txtXiaolv.Text)
                + "',PYM='" + SqlText(chinese) + "' where  type='" + SqlText(lbltype.Text) + "' and category='" + SqlText(lblCategory.Text) + "'";
            SQLiteHelper.ExecuteScalarDirect(sql);
            // LoadData(1) first copies the edited combo text into the labels, so the renamed row
            // is the one reselected.
            LoadData(1);
            foreach (IMessage mess in MainForm.Broadcast)
            {
                mess.Broadcast(MessageType.DDJDATAUPDATE);
            }
        }

        /// <summary>
        /// Toggles state instead of deleting. A row shown as 正常 gets state 1, any other gets 0, so
        /// the same button both deletes and restores; cmbState sets its caption.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (dataGridView1.Rows.Count == 0)
                return;
            // With a single selected row the key comes from the labels filled by the click
            // handler. With several, each selected row's own category and type cells are used.
            if (dataGridView1.SelectedRows.Count == 1)
            {

                if (dataGridView1.CurrentRow == null)
                    return;
                // CheckData validates the edit fields even here, so an invalid y or cosfq value
                // blocks a single-row delete.
                if (!CheckData())
                    return;
                if (MessageBox.Show("确定要" + btnDel.Text + "当前选择的" + tableName + "吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    return;
                string sql = "";
                // Cell 12 is the hidden 状态 column, which holds the text 正常 or 已删除 rather than the
                // raw state.
                if (dataGridView1.CurrentRow.Cells[12].Value.ToString() == "正常")
                    sql = "update " + tableName + " set state=1 where type='" + SqlText(lbltype.Text) + "' and category='" + SqlText(lblCategory.Text) + "'";
                else
                    sql = "update " + tableName + " set state=0 where type='" + SqlText(lbltype.Text) + "' and category='" + SqlText(lblCategory.Text) + "'";
                SQLiteHelper.ExecuteScalarDirect(sql);
            }
            else
            {
                if (MessageBox.Show("确定要" + btnDel.Text + "当前选择的" + tableName + "吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    return;
                for (int i = 0; i < dataGridView1.SelectedRows.Count; i++)
                {
                    string sql = "";
                    if (dataGridView1.SelectedRows[i].Cells[12].Value.ToString() == "正常")
                        sql = "update " + tableName + " set state=1 where type='" + SqlText(dataGridView1.SelectedRows[i].Cells[1].Value.ToString()) + "' and category='" + SqlText(dataGridView1.SelectedRows[i].Cells[0].Value.ToString()) + "'";
                    else
                        sql = "update " + tableName + " set state=0 where type='" + SqlText(dataGridView1.SelectedRows[i].Cells[1].Value.ToString()) + "' and category='" + SqlText(dataGridView1.SelectedRows[i].Cells[0].Value.ToString()) + "'";
                    SQLiteHelper.ExecuteScalarDirect(sql);
                }
            }
            // The toggled rows no longer match the current state filter, so mode 0 selects the
            // first remaining row instead of searching for the old key.
            LoadData(0);
            foreach (IMessage mess in MainForm.Broadcast)
            {
                mess.Broadcast(MessageType.DDJDATAUPDATE);
            }
        }

        /// <summary>
        /// type 0 selects the first row, or clears the fields when the grid is empty. Any other
        /// value reselects the row whose key is in the labels.
        /// </summary>
        private void LoadData(int type)
        {
            // The key is captured before the combos are rebound below, because rebinding can
            // change their text.
            lblCategory.Text = cmbCategory.Text;
            lbltype.Text = cmbType.Text;
            // The CASE turns state '0' and '1' into the 状态 text. The state filter further down
            // compares that text with the cmbState text.
            string sql = "select category 系列,type 型号,power 显示功率,Pe 额定功率,n 启动倍数,ie 额定电流,Ue 额定电压,cosfe 额定功率因数,y 额定效率,cosfq 启动功率因数,规格,参数,(case state when '0' then '正常' when '1' then '已删除' end) 状态 from " + tableName + " where 1 = 1";
            if (txtSearch.Text != "")
            {
                // The search text matches a substring of either the category or the type.
                sql += " and (category like '%" + SqlText(txtSearch.Text) + "%' or type like '%" + SqlText(txtSearch.Text) + "%')";
            }
            if (cmbState.SelectedIndex != -1)
            {
                sql += " and 状态='" + SqlText(cmbState.Text) + "'";
            }
            sql += " order by category,ue,Pe";
            DataTable dt = SQLiteHelper.ExecuteDataSet(sql).Tables[0];
            dataGridView1.DataSource = dt;
            // Column 12 is hidden but still read by the delete and restore handlers.
            dataGridView1.Columns[12].Visible = false;
            LoadCategoryData();
            LoadUeData();
            SetCurrRow(type);
        }

        /// <summary>
        /// Fills both combos with the distinct, sorted categories and types of every row, including
        /// rows marked deleted.
        /// </summary>
        private void LoadCategoryData()
        {
            string sql = "select category,type,power from " + tableName + " where 1=1";
            DataTable dt = SQLiteHelper.ExecuteDataSet(sql).Tables[0];
            // ToTable(true, ...) keeps only distinct values of the named column.
            DataTable distinctDT = dt.DefaultView.ToTable(true, "category");
            DataView dv = new DataView(distinctDT);
            dv.Sort = "category";
            cmbCategory.DataSource = dv;
            cmbCategory.DisplayMember = "category";
            cmbCategory.ValueMember = "category";

            distinctDT = dt.DefaultView.ToTable(true, "type");
            dv = new DataView(distinctDT);
            dv.Sort = "type";
            cmbType.DataSource = dv;
            cmbType.DisplayMember = "type";
            cmbType.ValueMember = "type";
        }

        /// <summary>
        /// Voltage choices come from the distinct ue values of the 标么值基准 table, not from the motor
        /// rows.
        /// </summary>
        private void LoadUeData()
        {
            string sql = "select distinct ue from 标么值基准 where 1=1";
            sql += " order by ue";
            DataTable dt = SQLiteHelper.ExecuteDataSet(sql).Tables[0];
            cboUe.DataSource = dt;
            cboUe.DisplayMember = "ue";
            cboUe.ValueMember = "ue";

        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            // Requeries on every keystroke and reselects the first matching row.
            LoadData(0);
        }
        private void cmbState_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadData(0);
            // In 正常 mode the button deletes and the permanent delete button is hidden. In 已删除 mode
            // it restores, and permanent delete appears.
            if (cmbState.Text == "正常")
            {
                btnDel.Text = "删除";
                btnRealDel.Visible = false;
                // Exit moves into the hidden button's slot. In the other mode it sits 40 pixels
                // below, matching the button spacing.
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
        /// Returns true when any row already has this category and type, whether its state is 正常 or
        /// 已删除.
        /// </summary>
        private bool GetDataByType(string category, string type)
        {
            bool hasRow = false;
            string sql = "select * from " + tableName + " where category='" + SqlText(category) + "' and type='" + SqlText(type) + "'";
            DataTable dt = SQLiteHelper.ExecuteDataSet(sql).Tables[0];
            if (dt.Rows.Count > 0)
                hasRow = true;
            return hasRow;
        }

        /// <summary>
        /// Category and type must be non-empty. y is required and must satisfy 0 &lt; y ≤ 1. cosfq
        /// may be empty or 0, otherwise it must satisfy 0 &lt; cosfq &lt; 1. For example y = 1
        /// passes but cosfq = 1 fails. Each failure sets its own error provider and returns false.
        /// </summary>
        private bool CheckData()
        {
            errorProvider1.Clear();
            if (cmbCategory.Text == "")
            {
                errorProvider1.SetError(cmbCategory, "系列不能为空");
                return false;

            }
            errorProvider2.Clear();
            if (cmbType.Text == "")
            {
                errorProvider2.SetError(cmbType, "型号不能为空");
                return false;
            }
            try
            {
                errorProvider3.Clear();
                double d = Convert.ToDouble(txty.Text);
                if (d <= 0 || d > 1)
                {
                    errorProvider3.SetError(txty, "只能输入大于0小于等于1的数字");
                    return false;

                }
            }

            catch
            {
                errorProvider3.Clear();
                errorProvider3.SetError(txty, "只能输入大于0小于等于1的数字");
                return false;

            }

            try
            {
                errorProvider4.Clear();
                if (txtcosfq.Text != "")
                {
                    double d = Convert.ToDouble(txtcosfq.Text);
                    // A zero cosfq is treated like an empty one and accepted.
                    if (d != 0)
                    {
                        if (d <= 0 || d >= 1)
                        {
                            errorProvider4.SetError(txtcosfq, "只能输入大于0小于1的数字");
                            return false;
                        }
                    }
                }
            }
            catch
            {
                errorProvider4.Clear();
                errorProvider4.SetError(txtcosfq, "只能输入大于0小于1的数字");
                return false;
            }


            return true;
        }

        private void ClearAll()
        {
            cmbCategory.SelectedIndex = -1;
            cmbType.Text = "";
            txtPower.Text = "";
            txtPe.Text = "";
            txtN.Text = "";
            txtIe.Text = "";
            // FindString matches by prefix and gives -1, meaning no selection, when no voltage
            // starts with 1.14.
            cboUe.SelectedIndex = cboUe.FindString("1.14");
            txtcosfe.Text = "";
            txtGuige.Text = "";
            txtXiaolv.Text = "";
            txtcosfq.Text = "";
            txty.Text = "";
            lblCategory.Text = "";
            lbltype.Text = "";
        }

        private void DDJMag_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removes this form's tab from the main form as it closes.
            Program.mainForm.DeleteTab(this);
        }
        /// <summary>
        /// 只能输入数字
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPe_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows digits, backspace (8), Enter and '.', and blocks any other typed key by
            // setting Handled.
            TextBox tb = sender as TextBox;
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 8 && e.KeyChar != '\r' && e.KeyChar != '.')
            {
                e.Handled = true;
            }
            //小数点的处理。
            if (tb.Text == "" || tb.SelectionStart == 0 || tb.Text.Contains("."))
                if (e.KeyChar == '.')
                {
                    e.Handled = true;
                }
        }

        private void btnRealDel_Click(object sender, EventArgs e)
        {
            if (dataGridView1.Rows.Count == 0)
                return;
            if (dataGridView1.SelectedRows.Count == 1)
            {

                if (dataGridView1.CurrentRow == null)
                    return;
                if (!CheckData())
                    return;
                if (MessageBox.Show("确定要" + btnRealDel.Text + "当前选择的" + tableName + "吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    return;
                // Removes the row for good, matching on the same label key as the soft delete. The
                // multi-row branch below reads category and type from cells 0 and 1.
                string sql = "delete from " + tableName + " where type='" + SqlText(lbltype.Text) + "' and category='" + SqlText(lblCategory.Text) + "'";
                SQLiteHelper.ExecuteScalarDirect(sql);
            }
            else
            {
                if (MessageBox.Show("确定要" + btnRealDel.Text + "当前选择的" + tableName + "吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    return;
                for (int i = 0; i < dataGridView1.SelectedRows.Count; i++)
                {
                    string sql = "delete from " + tableName + " where type='" + SqlText(dataGridView1.SelectedRows[i].Cells[1].Value.ToString()) + "' and category='" + SqlText(dataGridView1.SelectedRows[i].Cells[0].Value.ToString()) + "'";
                    SQLiteHelper.ExecuteScalarDirect(sql);
                }
            }
            LoadData(0);
        }

        /// <summary>
        /// 判断当前的电动机是否已经被使用
        /// </summary>
        /// <param name="catrgory"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        private bool IsUserd(string catrgory, string type)
        {
            // Counts rows in 校验_低压回路电压损失 whose 系列 and 型号 match. Because count(*) always returns
            // one row, Rows[0] exists, and a sum greater than 0 means the motor is in use.
            bool isUsed = false;
            string sql = "select sum(m) allcount from(";
            sql += "select count(*) m from 校验_低压回路电压损失 t8 where t8.系列 ='" + SqlText(catrgory) + "' and t8.型号 = '" + SqlText(type) + "'";
            sql += ") as a";
            DataTable dt = SQLiteHelper.ExecuteDataSet(sql).Tables[0];
            isUsed = Convert.ToInt32(dt.Rows[0]["allcount"].ToString()) > 0 ? true : false;
            return isUsed;
        }
        /// <summary>
        /// 退出窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 设置当前选中行的数据
        /// </summary>
        /// <param name="workType"></param>
        private void SetCurrRow(int workType)
        {
            // When mode 1 finds no matching row, nothing is reselected and the edit fields keep
            // their values.
            if (workType == 0)
            {
                if (dataGridView1.Rows.Count > 0)
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[0].Cells[0];
                    // Reuses the click handler with null arguments to copy the new current row
                    // into the edit fields.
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
                    if (dataGridView1.Rows[i].Cells[0].Value.ToString() == lblCategory.Text && dataGridView1.Rows[i].Cells[1].Value.ToString() == lbltype.Text)
                    {
                        dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[0];
                        dataGridView1_CellMouseClick(null, null);
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// 显示功率发生改变的情况下更改额定功率
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPower_TextChanged(object sender, EventArgs e)
        {
            // If the shown power parses as a number, it is copied into rated power, which then
            // fires the rated-current recalculation. Otherwise rated power is cleared, for example
            // 7.5 gives 7.5 but 7.5/5.5 gives an empty field.
            try
            {
                double d = Convert.ToDouble(txtPower.Text);
                txtPe.Text = txtPower.Text;
            }
            catch
            {
                txtPe.Text = "";
            }
        }

        /// <summary>
        /// Shared by the pe, cosfe, y and ue controls. It first validates y, and if y is out of
        /// range it shows the icon and skips the recalculation.
        /// </summary>
        private void txtPe_TextChanged(object sender, EventArgs e)
        {
            try
            {
                errorProvider3.Clear();
                double d = Convert.ToDouble(txty.Text);
                if (d <= 0 || d > 1)
                {
                    errorProvider3.SetError(txty, "只能输入大于0小于等于1的数字");
                    return;
                }
            }
            catch
            {
                errorProvider3.Clear();
                errorProvider3.SetError(txty, "只能输入大于0小于等于1的数字");
                return;
            }

            // Unparsable fields become 0 through TryParse.
            double pe = 0;
            double.TryParse(txtPe.Text, out pe);
            double ue = 0;
            double.TryParse(cboUe.Text, out ue);
            double cosfe = 0;
            double.TryParse(txtcosfe.Text, out cosfe);
            double y = 0;
            double.TryParse(txty.Text, out y);
            double ie = 0;
            // Computes ie = pe / (√3 · ue · cosfe · y), skipped when a divisor is 0 so txtIe keeps
            // its old value. Example: pe 7.5, ue 0.38, cosfe 0.85, y 0.9 gives 7.5 / 1.7321 =
            // 4.3301, then 11.3950, 13.4059 and 14.8954, which rounds to 14.9.
            if (ue != 0 && cosfe != 0 && y != 0)
            {
                ie = pe / Math.Pow(3, 0.5) / ue / cosfe / y;
                // Writing txtIe fires txtN_TextChanged, which refreshes the starting current shown
                // in txtIeq.
                txtIe.Text = Math.Round(ie, 2).ToString();
            }
        }
        /// <summary>
        /// 启动功率因数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtcosfq_TextChanged(object sender, EventArgs e)
        {
            // Applies the same cosfq rule as CheckData, but only shows or clears the error icon
            // while typing.
            try
            {
                errorProvider4.Clear();
                if (txtcosfq.Text != "")
                {
                    double d = Convert.ToDouble(txtcosfq.Text);
                    if (d != 0)
                    {
                        if (d <= 0 || d >= 1)
                        {
                            errorProvider4.SetError(txtcosfq, "只能输入大于0小于1的数字");
                            return;
                        }
                    }
                }
            }
            catch
            {
                errorProvider4.Clear();
                errorProvider4.SetError(txtcosfq, "只能输入大于0小于1的数字");
            }
        }

        /// <summary>
        /// 启动电流改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtN_TextChanged(object sender, EventArgs e)
        {
            // Starting current is ie times n, rounded to two decimals, with unparsable values read
            // as 0. For example, ie 14.9 and n 7 give 104.3.
            double ddj_ie = 0;
            double.TryParse(txtIe.Text, out ddj_ie);
            double ddj_n = 0;
            double.TryParse(txtN.Text, out ddj_n);
            txtIeq.Text = Math.Round(ddj_ie * ddj_n, 2).ToString();
        }

        private void BtnExport_Click(object sender, EventArgs e)
        {
            // Passes the grid, with its current search and state filters, and an empty DataTable
            // to the shared Excel exporter.
            PSDesigner.WordUitl.ExcelHelper.ExportExcel("电动机.xlsx", "电动机", new DataTable(), this.dataGridView1);
        }

        private void BtnImport_Click(object sender, EventArgs e)
        {
            // Maps the spreadsheet headers, which are the grid's column captions, to the table's
            // column names; 状态 maps to state.
            Dictionary<string, string> FileDic = new Dictionary<string, string>();
            FileDic.Add("系列", "category");
            FileDic.Add("型号", "type");
            FileDic.Add("显示功率", "power");
            FileDic.Add("额定功率", "pe");
            FileDic.Add("启动倍数", "n");
            FileDic.Add("额定电流", "ie");
            FileDic.Add("额定电压", "ue");
            FileDic.Add("额定功率因数", "cosfe");
            FileDic.Add("额定效率", "y");
            FileDic.Add("启动功率因数", "cosfq");
            FileDic.Add("规格", "规格");
            FileDic.Add("参数", "参数");            
            FileDic.Add("状态", "state");

            PSDesigner.WordUitl.ExcelHelper.ImportByExcel("电动机", FileDic);
             // Reloads keeping the label key selected, then notifies listeners that the motor data
             // changed.
             LoadData(1);
                foreach (IMessage mess in MainForm.Broadcast)
                {
                    mess.Broadcast(MessageType.DDJDATAUPDATE);
                }
        }
    }
}
