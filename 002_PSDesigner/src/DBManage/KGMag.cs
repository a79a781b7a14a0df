/*
 * Maintains the switch table named by tableName in a SQLite database through one WinForms form.
 * The grid lists rows filtered by search text, state and a 25-row cap, and clicking a row copies
 * it into the edit controls below. A row's key is category, type and ue. Hidden labels keep the
 * selected row's original key, which update, state-toggle and delete statements use in their where
 * clauses. Each add, update, state toggle or import reloads the grid through LoadData and sends
 * KGDATAUPDATE to every MainForm.Broadcast listener; permanent delete only reloads.
 */
using PSDesigner.WordUitl;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PSDesigner.DBManage
{
    public class KGMag : BaseForm, IMessage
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
        /// <summary>
        /// Hidden label holding the type of the row last loaded into the edit controls; it serves
        /// as the original key after the user edits cmbType.
        /// </summary>
        private Label lbltype;
        /// <summary>
        /// Hidden label holding the original category of the selected row, used like lbltype.
        /// </summary>
        private Label lblCategory;
        private ErrorProvider errorProvider1;
        private ErrorProvider errorProvider2;
        private ComboBox cboUe;
        private Button btnRealDel;
        private TextBox txtSed;
        private TextBox txtIef;
        private TextBox txtIt;
        private TextBox txtT;
        private TextBox txtIjf;
        private TextBox txtIjt;
        private TextBox txtIe;
        private ComboBox cmbType;
        private Button btnExit;
        private ErrorProvider errorProvider3;
        /// <summary>
        /// Hidden label holding the original ue of the selected row.
        /// </summary>
        private Label lblue;
        private PictureBox pictureBox1;
        private PictureBox picHite;
        private ToolTip toolTip1;
        /// <summary>
        /// Hidden label holding the original ie text, so btnUpdate_Click can tell whether the rated
        /// current was edited.
        /// </summary>
        private Label lblIe;
        private Button BtnImport;
        private Button BtnExport;
        private CheckBox cbQian;
        /// <summary>
        /// Every SQL statement in the form targets this table, and the confirmation prompts reuse
        /// the name.
        /// </summary>
        private string tableName = "高低压开关";
        /// <summary>
        /// Owns the three error providers and the tooltip, which Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public KGMag()
        {
            InitializeComponent();
        }

        /// <summary>
        /// CSHUPDATE is ignored; COLORUPDATE reapplies the tooltip notes using the current
        /// GlobalVariables.showNote.
        /// </summary>
        void IMessage.Broadcast(MessageType msg)
        {
            switch (msg)
            {
                case MessageType.CSHUPDATE:
                    break;
                case MessageType.COLORUPDATE:
                    DBUtility.Common.SetNote(this, toolTip1, "通用", GlobalVariables.showNote);
                    break;
            }
        }

        /// <summary>
        /// Doubles each single quote so text can sit inside a '...' SQL literal, e.g. O'K becomes
        /// O''K; null gives an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void KGMag_Load(object sender, EventArgs e)
        {
            // Export is shown only when GlobalVariables.showDaoChu is "1".
            BtnExport.Visible = GlobalVariables.showDaoChu == "1" ? true : false;
            if (GlobalVariables.showNote == "1") DBUtility.Common.SetNote(this, toolTip1, "通用", "1");
            // Setting the index fires cmbState_SelectedIndexChanged, which runs LoadData(0), so
            // this line does the form's first data load.
            cmbState.SelectedIndex = 0;
        }

        /// <summary>
        /// Also called directly with null arguments by SetCurrRow, which this body allows because
        /// it reads only the grid's CurrentRow.
        /// </summary>
        private void dataGridView1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dataGridView1.CurrentRow == null) return;
            // Cell indices follow the column aliases in LoadData: 0 category, 1 type, 2 ue, 3 ie,
            // 4 Ied, 5 sed, 6 ilim, 7 ilim2, 8 t, 9 it, 10 state. FindStringExact returns -1 when
            // no item matches, which clears the combo selection.
            cmbCategory.SelectedIndex = cmbCategory.FindStringExact(dataGridView1.CurrentRow.Cells[0].Value.ToString());
            cmbType.SelectedIndex = cmbType.FindStringExact(dataGridView1.CurrentRow.Cells[1].Value.ToString());
            cboUe.SelectedIndex = cboUe.FindStringExact(dataGridView1.CurrentRow.Cells[2].Value.ToString());
            // Cells whose value was "0" were turned into DBNull by LoadData, so they arrive here
            // as empty text.
            txtIe.Text = dataGridView1.CurrentRow.Cells[3].Value.ToString();
            txtIef.Text = dataGridView1.CurrentRow.Cells[4].Value.ToString();
            txtSed.Text = dataGridView1.CurrentRow.Cells[5].Value.ToString();
            txtIjf.Text = dataGridView1.CurrentRow.Cells[6].Value.ToString();
            txtIjt.Text = dataGridView1.CurrentRow.Cells[7].Value.ToString();
            txtT.Text = dataGridView1.CurrentRow.Cells[8].Value.ToString();
            txtIt.Text = dataGridView1.CurrentRow.Cells[9].Value.ToString();

            // Records the row's original key before any edit; update and delete rely on these
            // labels, not on the possibly edited combos.
            lblCategory.Text = cmbCategory.Text;
            lbltype.Text = cmbType.Text;
            lblue.Text = cboUe.Text;
            lblIe.Text = txtIe.Text;

            errorProvider1.Clear();
            errorProvider2.Clear();
            errorProvider3.Clear();

            // Deletion is blocked while any check table still references this category, type and
            // voltage.
            if(IsUserd(lblCategory.Text, lbltype.Text, cboUe.Text))
            {
                errorProvider2.SetError(btnDel, "当前开关已经使用，不能删除");
                btnDel.Enabled = false;
            }
            else
            {
                btnDel.Enabled = true;
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!CheckData()) return;
            errorProvider1.Clear();
            errorProvider2.Clear();
            errorProvider3.Clear();
            // Runs only after the three key fields pass CheckData.
            if (!Utility.CheckNumbers(errorProvider1, txtIe, txtIef, txtSed, txtIjf, txtIjt, txtT, txtIt)) return;
            // A row with the same category, type and ue already exists, so the insert is refused
            // and all three key fields are marked.
            if (GetDataByType(cmbCategory.Text, cmbType.Text, cboUe.Text))
            {
                errorProvider1.SetError(cmbCategory, "相同工作电压的系列型号已经存在，不允许重复添加");
                errorProvider2.SetError(cmbType, "相同工作电压的该系列型号已经存在，不允许重复添加");
                errorProvider3.SetError(cboUe, "相同工作电压的该系列型号已经存在，不允许重复添加");
                return;
            }
            else
            {
                // Normalizes each number through decimal, e.g. "007" becomes "7"; an empty box
                // stays empty.
                txtIe.Text = string.IsNullOrEmpty(txtIe.Text) ? "" : decimal.Parse(txtIe.Text).ToString();
                txtIef.Text = string.IsNullOrEmpty(txtIef.Text) ? "" : decimal.Parse(txtIef.Text).ToString();
                txtSed.Text = string.IsNullOrEmpty(txtSed.Text) ? "" : decimal.Parse(txtSed.Text).ToString();
                txtIjf.Text = string.IsNullOrEmpty(txtIjf.Text) ? "" : decimal.Parse(txtIjf.Text).ToString();
                txtIjt.Text = string.IsNullOrEmpty(txtIjt.Text) ? "" : decimal.Parse(txtIjt.Text).ToString();
                txtT.Text = string.IsNullOrEmpty(txtT.Text) ? "" : decimal.Parse(txtT.Text).ToString();
                txtIt.Text = string.IsNullOrEmpty(txtIt.Text) ? "" : decimal.Parse(txtIt.Text).ToString();

                // The values have no column list, so their order must match the table's columns:
                // type, category, ue, ie, ied, sed, ilim, ilim2, t, it, then state '0' for a
                // normal row.
                string strSQL = "insert into " + tableName + " values ('" + EscapeSql(cmbType.Text) + "','" + EscapeSql(cmbCategory.Text) + "','" + EscapeSql(cboUe.Text) + "','" + txtIe.Text + "','" + txtIef.Text + "','" + txtSed.Text + "','" + txtIjf.Text + "','" + txtIjt.Text + "','" + txtT.Text + "','" + txtIt.Text + "','0')";
                DBUtility.SQLiteHelper.ExecuteScalarDirect(strSQL);
                // LoadData(1) first copies the combos into the labels, so SetCurrRow then
                // reselects the row just inserted.
                LoadData(1);
                foreach (var mainFormBroadcast in MainForm.Broadcast)
                {
                    mainFormBroadcast.Broadcast(MessageType.KGDATAUPDATE);
                }
            }
        }

        /// <summary>
        /// Updates the row keyed by the hidden labels with the edit-control values after checking
        /// key rules.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (dataGridView1.Rows.Count == 0) return;
            if (dataGridView1.CurrentRow == null) return;
            if (!CheckData()) return;
            errorProvider1.Clear();
            errorProvider2.Clear();
            errorProvider3.Clear();

            // If the row is referenced elsewhere, its category, type, ue and ie are frozen; only
            // the other numeric fields may change.
            if (IsUserd(lblCategory.Text, lbltype.Text, lblue.Text))
            {
                if (cmbCategory.Text != lblCategory.Text || cmbType.Text != lbltype.Text || cboUe.Text != lblue.Text ||
                    txtIe.Text != lblIe.Text)
                {
                    errorProvider1.SetError(btnUpdate, "当前开关已经使用，不能修改系列、型号、工作电压、额定电流相关信息");
                    return;
                }
            }
            else
            {
                // For an unreferenced row whose key was edited, the new key must not already
                // belong to another row.
                if (cmbCategory.Text != lblCategory.Text || cmbType.Text != lbltype.Text || cboUe.Text != lblue.Text)
                {
                    if (GetDataByType(cmbCategory.Text, cmbType.Text, cboUe.Text))
                    {
                        errorProvider1.SetError(cmbCategory, "修改后相同工作电压的系列型号已经存在，不允许修改");
                        errorProvider2.SetError(cmbType, "修改后相同工作电压的系列型号已经存在，不允许修改");
                        errorProvider3.SetError(cboUe, "修改后相同工作电压的系列型号已经存在，不允许修改");
                        return;
                    }
                }
            }

            if (!Utility.CheckNumbers(errorProvider1, txtIe, txtIef, txtSed, txtIjf, txtIjt, txtT, txtIt)) return;
            if (MessageBox.Show("确定要修改当前选择的" + tableName.Replace("高低压", "") + "吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;

            txtIe.Text = string.IsNullOrEmpty(txtIe.Text) ? "" : decimal.Parse(txtIe.Text).ToString();
            txtIef.Text = string.IsNullOrEmpty(txtIef.Text) ? "" : decimal.Parse(txtIef.Text).ToString();
            txtSed.Text = string.IsNullOrEmpty(txtSed.Text) ? "" : decimal.Parse(txtSed.Text).ToString();
            txtIjf.Text = string.IsNullOrEmpty(txtIjf.Text) ? "" : decimal.Parse(txtIjf.Text).ToString();
            txtIjt.Text = string.IsNullOrEmpty(txtIjt.Text) ? "" : decimal.Parse(txtIjt.Text).ToString();
            txtT.Text = string.IsNullOrEmpty(txtT.Text) ? "" : decimal.Parse(txtT.Text).ToString();
            txtIt.Text = string.IsNullOrEmpty(txtIt.Text) ? "" : decimal.Parse(txtIt.Text).ToString();

            // The where clause uses the original key from the hidden labels, so a renamed key
            // still finds its row.
            string strSQL = "update " + tableName + " set type='" + EscapeSql(cmbType.Text) + "',category='" + EscapeSql(cmbCategory.Text) + "',sed='" + txtSed.Text + "',ilim='" + txtIjf.Text + "',ied='" + txtIef.Text + "',ie='" + txtIe.Text + "',ue='" + EscapeSql(cboUe.Text) + "',ilim2='" + txtIjt.Text + "',t='" + txtT.Text + "',it='" + txtIt.Text + "' where  type='" + EscapeSql(lbltype.Text) + "' and category='" + EscapeSql(lblCategory.Text) + "' and ue='" + EscapeSql(lblue.Text) + "'"; ;
            DBUtility.SQLiteHelper.ExecuteScalarDirect(strSQL);
            LoadData(1);
            foreach (var mainFormBroadcast in MainForm.Broadcast)
            {
                mainFormBroadcast.Broadcast(MessageType.KGDATAUPDATE);
            }
        }

        /// <summary>
        /// Toggles the state column rather than removing rows: a row shown as "正常" gets state 1,
        /// any other gets state 0, so the same button deletes or restores depending on the state
        /// filter.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (dataGridView1.Rows.Count == 0) return;
            if (dataGridView1.SelectedRows.Count == 1)
            {
                if (dataGridView1.CurrentRow == null) return;
                // With a single selection the key comes from the hidden labels filled by the click
                // handler.
                if (!CheckData()) return;
                if (MessageBox.Show("确定要" + btnDel.Text + "当前选择的" + tableName.Replace("高低压", "") + "吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;
                string strSQL = "";
                if (dataGridView1.CurrentRow.Cells[10].Value.ToString() == "正常")
                    strSQL = "update " + tableName + " set state=1 where type='" + EscapeSql(lbltype.Text) + "' and category='" + EscapeSql(lblCategory.Text) + "' and ue='" + EscapeSql(lblue.Text) + "'";
                else
                    strSQL = "update " + tableName + " set state=0 where type='" + EscapeSql(lbltype.Text) + "' and category='" + EscapeSql(lblCategory.Text) + "' and ue='" + EscapeSql(lblue.Text) + "'";

                DBUtility.SQLiteHelper.ExecuteScalarDirect(strSQL);
            }
            else
            {
                if (MessageBox.Show("确定要" + btnDel.Text + "当前选择的" + tableName.Replace("高低压", "") + "吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;
                // With several selected rows, each row's key is read from its own cells 0, 1 and
                // 2.
                for (int i = 0; i < dataGridView1.SelectedRows.Count; i++)
                {
                    string strSQL = "";
                    if (dataGridView1.SelectedRows[i].Cells[10].Value.ToString() == "正常")
                        strSQL = "update " + tableName + " set state=1 where type='" + EscapeSql(dataGridView1.SelectedRows[i].Cells[1].Value.ToString()) + "' and category='" + EscapeSql(dataGridView1.SelectedRows[i].Cells[0].Value.ToString()) + "' and ue='" + EscapeSql(dataGridView1.SelectedRows[i].Cells[2].Value.ToString()) + "'";
                    else
                        strSQL = "update " + tableName + " set state=0 where type='" + EscapeSql(dataGridView1.SelectedRows[i].Cells[1].Value.ToString()) + "' and category='" + EscapeSql(dataGridView1.SelectedRows[i].Cells[0].Value.ToString()) + "' and ue='" + EscapeSql(dataGridView1.SelectedRows[i].Cells[2].Value.ToString()) + "'";

                    DBUtility.SQLiteHelper.ExecuteScalarDirect(strSQL);
                }
            }
            // LoadData(0) selects the first remaining row or clears the editors.
            LoadData(0);
            foreach (var mainFormBroadcast in MainForm.Broadcast)
            {
                mainFormBroadcast.Broadcast(MessageType.KGDATAUPDATE);
            }
        }

        private void cbQian_CheckedChanged(object sender, EventArgs e)
        {
            // Re-queries so the 25-row cap is applied or lifted immediately.
            LoadData(0);
        }

        /// <summary>
        /// type 0 selects the first row after reloading; any other value reselects the row whose
        /// category and type match the combos' values at the time of the call.
        /// </summary>
        private void LoadData(int type)
        {
            // Captured before the combos are rebound below, so SetCurrRow can still find the row
            // the user was working on.
            lblCategory.Text = cmbCategory.Text;
            lbltype.Text = cmbType.Text;
            // These aliases fix the grid column order that every Cells[n] index in this form
            // depends on; state 0 and 1 are shown as "正常" and "已删除".
            string strSQL = "select category 系列,type 型号,ue 工作电压,ie 额定电流,Ied 分断电流,sed 断流容量,ilim 极限通过电流峰值,ilim2 有效值,t 热稳定时间,it 热稳定电流,"
                + "(case state when '0' then '正常' when '1' then '已删除' end) 状态 from " + tableName + " where 1 = 1";

            if (txtSearch.Text != "")
            {
                // Matches the search text anywhere in category or type.
                strSQL += " and (category like '%" + EscapeSql(txtSearch.Text) + "%' or type like '%" + EscapeSql(txtSearch.Text) + "%')";
            }
            if (cmbState.SelectedIndex != -1)
            {
                // Filters on the computed status text, so the combo items must equal the case
                // labels above.
                strSQL += " and 状态='" + EscapeSql(cmbState.Text) + "'";
            }
            if (cbQian.Checked)
                strSQL += " order by category,ie limit 0,25";
            else
                strSQL += " order by category,ie";

            DataTable dt = DBUtility.SQLiteHelper.ExecuteDataSet(strSQL, null).Tables[0];

            //脏数据过滤
            foreach (DataRow row in dt.Rows)
            {
                foreach (DataColumn col in dt.Columns)
                {
                    // Any cell whose text is exactly "0" becomes DBNull and shows blank; the
                    // status column holds text, so it is never affected.
                    if (row[col.ColumnName].ToString() == "0")
                        row[col.ColumnName] = DBNull.Value;
                }
            }
            dataGridView1.DataSource = dt;//将结果集定义为数据源
            // The status column stays in the data and is read by btnDel_Click; it is only hidden
            // from view.
            dataGridView1.Columns[10].Visible = false;
            LoadCategoryData();
            LoadUeData();

            SetCurrRow(type);
        }

        /// <summary>
        /// 加载系列数据
        /// </summary>
        private void LoadCategoryData()
        {
            // Reads every row regardless of state, so deleted rows still contribute combo choices.
            string strSQL = "select category,type,ie from " + tableName + " where 1=1";
            strSQL += " order by category,ie";
            DataTable data = DBUtility.SQLiteHelper.ExecuteDataSet(strSQL, null).Tables[0];

            // ToTable(true, ...) keeps distinct values in first-seen order, so categories follow
            // the category, ie sort.
            DataTable distinctCategoryData = data.DefaultView.ToTable(true, "category");
            cmbCategory.DataSource = distinctCategoryData;
            cmbCategory.DisplayMember = "category";
            cmbCategory.ValueMember = "category";

            // Types are listed for all categories together, not narrowed by the chosen category.
            distinctCategoryData = data.DefaultView.ToTable(true, "type");
            cmbType.DataSource = distinctCategoryData;
            cmbType.DisplayMember = "type";
            cmbType.ValueMember = "type";
        }

        private void LoadUeData()
        {
            // Voltage choices come from the 标么值基准 table, not from the switch table.
            string strSQL = "select distinct ue from 标么值基准 where 1=1";
            strSQL += " order by ue";
            DataTable data = DBUtility.SQLiteHelper.ExecuteDataSet(strSQL, null).Tables[0];
            cboUe.DataSource = data;
            cboUe.DisplayMember = "ue";
            cboUe.ValueMember = "ue";
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            LoadData(0);
        }

        private void cmbState_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadData(0);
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

        private bool GetDataByType(string category, string type, string ue)
        {
            bool success = false;
            string strSQL = "select * from " + tableName + " where category='" + EscapeSql(category) + "' and type='" + EscapeSql(type) + "' and ue='" + EscapeSql(ue) + "'";
            DataTable dt = DBUtility.SQLiteHelper.ExecuteDataSet(strSQL, null).Tables[0];
            if (dt.Rows.Count > 0) success = true;
            return success;
        }

        /// <summary>
        /// Checks category, type and ue in that order, marks only the first empty one with its own
        /// provider and returns false.
        /// </summary>
        private bool CheckData()
        {
            if (cmbCategory.Text == "")
            {
                errorProvider1.Clear();
                errorProvider1.SetError(cmbCategory, "系列不能为空");
                return false;
            }
            else if (cmbType.Text == "")
            {
                errorProvider2.Clear();
                errorProvider2.SetError(cmbType, "型号不能为空");
                return false;
            }
            else if (cboUe.Text == "")
            {
                errorProvider3.Clear();
                errorProvider3.SetError(cboUe, "工作电压不能为空");
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Used when the grid is empty so no stale row remains in the editors or hidden labels.
        /// </summary>
        private void ClearAll()
        {
            cmbCategory.SelectedIndex = -1;
            cmbType.Text = "";
            txtSed.Text = "";
            txtIjf.Text = "";
            txtIef.Text = "";
            txtIe.Text = "";
            cboUe.SelectedIndex = -1;
            txtIjt.Text = "";
            txtT.Text = "";
            txtIt.Text = "";

            lblCategory.Text = "";
            lbltype.Text = "";
        }

        /// <summary>
        /// Removes this form's tab from the main window when it closes.
        /// </summary>
        private void KGMag_FormClosing(object sender, FormClosingEventArgs e)
        {
            Program.mainForm.DeleteTab(this);
        }

        /// <summary>
        /// Shared KeyPress filter for the numeric boxes: digits, Enter, Backspace and '.' pass, and
        /// '.' is then rejected if the box is empty, the caret is at the start or a dot is already
        /// present. Typing "12" then "." gives "12."; a second "." is swallowed.
        /// </summary>
        private void txtPe_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox t = sender as TextBox;

            if (((e.KeyChar < '0') || (e.KeyChar > '9')) && (e.KeyChar != '\r'
                && e.KeyChar != '\b') && e.KeyChar != '.')
            {
                e.Handled = true;//设置Handled属性为true则Windows将不会继续处理此WM_CHAR message
            }
            if ((t.Text == "" || t.SelectionStart == 0 || t.Text.Contains(".")) && e.KeyChar == '.')
                e.Handled = true;
        }

        /// <summary>
        /// Permanently removes rows; the button is shown only while the state filter is not "正常",
        /// so it acts on rows already soft-deleted.
        /// </summary>
        private void btnRealDel_Click(object sender, EventArgs e)
        {
            if (dataGridView1.Rows.Count == 0) return;
            if (dataGridView1.SelectedRows.Count == 1)
            {
                if (dataGridView1.CurrentRow == null) return;
                if (!CheckData()) return;
                // Single selection takes the key from the hidden labels; several selected rows use
                // each row's cells 0, 1 and 2.
                if (MessageBox.Show("确定要" + btnRealDel.Text + "当前选择的" + tableName + "吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;
                string strSQL = "delete from " + tableName + " where type='" + EscapeSql(lbltype.Text) + "' and category='" + EscapeSql(lblCategory.Text) + "' and ue='" + EscapeSql(lblue.Text) + "'";
                DBUtility.SQLiteHelper.ExecuteScalarDirect(strSQL);
            }
            else
            {
                if (MessageBox.Show("确定要" + btnRealDel.Text + "当前选择的" + tableName + "吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;
                for (int i = 0; i < dataGridView1.SelectedRows.Count; i++)
                {
                    string strSQL = "delete from " + tableName + " where type='" + EscapeSql(dataGridView1.SelectedRows[i].Cells[1].Value.ToString()) + "' and category='" + EscapeSql(dataGridView1.SelectedRows[i].Cells[0].Value.ToString()) + "' and ue='" + EscapeSql(dataGridView1.SelectedRows[i].Cells[2].Value.ToString()) + "'";
                    DBUtility.SQLiteHelper.ExecuteScalarDirect(strSQL);
                }
            }
            LoadData(0);
        }

        /// <summary>
        /// 判断是该开关否已经被使用
        /// </summary>
        /// <param name="catrgory"></param>
        /// <param name="type"></param>
        /// <param name="ue"></param>
        /// <returns></returns>
        private bool IsUserd(string catrgory, string type, string ue)
        {
            bool isUsed = false;
            // Escaped once here so the values can be pasted straight into every subquery below.
            catrgory = EscapeSql(catrgory);
            type = EscapeSql(type);
            ue = EscapeSql(ue);

            string strSQL = "select sum(m) allcount from(";
            strSQL += "select count(*) m from 校验_变压器 t1 where t1.高压系列 = '" + catrgory + "' and t1.高压型号 = '" + type + "' and t1.高压工作电压='" + ue + "' union all ";
            strSQL += "select count(*) m from 校验_变压器 t2 where t2.低压系列 = '" + catrgory + "' and t2.低压型号 = '" + type + "' and t2.低压工作电压='" + ue + "' union all ";
            strSQL += "select count(*) m from 校验_低压开关 t3 where t3.高低压开关系列 ='" + catrgory + "' and t3.高低压开关型号 = '" + type + "' and t3.开关电压='" + ue + "' union all ";
            strSQL += "select count(*) m from 校验_相敏保护 t5 where t5.高低压开关系列 ='" + catrgory + "' and t5.高低压开关型号 = '" + type + "' and t5.开关电压='" + ue + "' union all ";
            strSQL += "select count(*) m from 校验_熔体 t6 where t6.高低压开关系列 ='" + catrgory + "' and t6.高低压开关型号 = '" + type + "' and t6.开关电压='" + ue + "' union all ";
            // The line-protection, short-circuit and protection subqueries in these four lines
            // match on series and model only, without voltage.
            strSQL += "select count(*) m from 校验_高压线路保护 t7 where t7.系列 ='" + catrgory + "' and t7.型号 = '" + type + "' union all ";
            strSQL += "select count(*) m from 校验_高压开关短路校验 t8 where t8.开关系列 ='" + catrgory + "' and t8.开关型号 = '" + type + "' union all ";
            strSQL += "select count(*) m from 校验_高压开关变压器保护 t9 where t9.系列 ='" + catrgory + "' and t9.型号 = '" + type + "' union all ";
            strSQL += "select count(*) m from 校验_电力变压器保护 t11 where t11.系列 ='" + catrgory + "' and t11.型号 = '" + type + "' union all ";
            strSQL += "select count(*) m from 校验_低压开关短路校验 t10 where t10.开关系列 ='" + catrgory + "' and t10.开关型号 = '" + type + "' and t10.开关电压='" + ue + "'"; ;
            strSQL += ") as a";

            DataTable dt = DBUtility.SQLiteHelper.ExecuteDataSet(strSQL, null).Tables[0];
            isUsed = (Convert.ToInt32(dt.Rows[0]["allcount"].ToString()) > 0 ? true : false);

            return isUsed;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// With workType 0 the first row is made current and loaded, or the editors are cleared if
        /// none exist. Otherwise the first row matching the hidden labels' category and type is
        /// loaded, ue is not compared, and if none matches nothing is selected here.
        /// </summary>
        private void SetCurrRow(int workType)
        {
            if (workType == 0)
            {
                if (dataGridView1.Rows.Count > 0)
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[0].Cells[0];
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

        private void BtnExport_Click(object sender, EventArgs e)
        {
            // Hands the grid itself to ExcelHelper, so the export covers the rows currently
            // listed, including the 25-row cap when it is on.
            ExcelHelper.ExportExcel("高低压开关.xlsx", "高低压开关", new DataTable(),this.dataGridView1);
            
        }

        private void BtnImport_Click(object sender, EventArgs e)
        {
            // Keys are the column captions LoadData gives as aliases, each mapped to its database
            // column for ExcelHelper.ImportByExcel.
            Dictionary<string, string> keyValues = new Dictionary<string, string>();
            keyValues.Add("系列", "category");
            keyValues.Add("型号", "type");
            keyValues.Add("工作电压", "ue");
            keyValues.Add("额定电流", "ie");
            keyValues.Add("分断电流", "ied");
            keyValues.Add("断流容量", "sed");
            keyValues.Add("极限通过电流峰值", "ilim");
            keyValues.Add("有效值", "ilim2");
            keyValues.Add("热稳定时间", "t");
            keyValues.Add("热稳定电流", "it");
            keyValues.Add("状态", "state");
            ExcelHelper.ImportByExcel("高低压开关", keyValues);
            // Reloads and reselects using the current combo values, then notifies listeners as add
            // and update do.
            LoadData(1);
            foreach (var mainFormBroadcast in MainForm.Broadcast)
            {
                mainFormBroadcast.Broadcast(MessageType.KGDATAUPDATE);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: filter panel docked top, grid filling the middle, edit panel docked
        /// bottom; cbQian starts checked, so the list opens capped at 25 rows.
        /// </summary>
        private void InitializeComponent()
        {
        this.components = new System.ComponentModel.Container();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KGMag));
        this.dataGridView1 = new System.Windows.Forms.DataGridView();
        this.panel2 = new System.Windows.Forms.Panel();
        this.picHite = new System.Windows.Forms.PictureBox();
        this.pictureBox1 = new System.Windows.Forms.PictureBox();
        this.btnExit = new System.Windows.Forms.Button();
        this.cmbType = new System.Windows.Forms.ComboBox();
        this.txtSed = new System.Windows.Forms.TextBox();
        this.txtIef = new System.Windows.Forms.TextBox();
        this.txtIt = new System.Windows.Forms.TextBox();
        this.txtT = new System.Windows.Forms.TextBox();
        this.txtIjf = new System.Windows.Forms.TextBox();
        this.txtIjt = new System.Windows.Forms.TextBox();
        this.txtIe = new System.Windows.Forms.TextBox();
        this.btnRealDel = new System.Windows.Forms.Button();
        this.cboUe = new System.Windows.Forms.ComboBox();
        this.lblIe = new System.Windows.Forms.Label();
        this.lblue = new System.Windows.Forms.Label();
        this.lbltype = new System.Windows.Forms.Label();
        this.lblCategory = new System.Windows.Forms.Label();
        this.btnDel = new System.Windows.Forms.Button();
        this.btnUpdate = new System.Windows.Forms.Button();
        this.btnAdd = new System.Windows.Forms.Button();
        this.cmbCategory = new System.Windows.Forms.ComboBox();
        this.panel1 = new System.Windows.Forms.Panel();
        this.cbQian = new System.Windows.Forms.CheckBox();
        this.BtnImport = new System.Windows.Forms.Button();
        this.BtnExport = new System.Windows.Forms.Button();
        this.cmbState = new System.Windows.Forms.ComboBox();
        this.label2 = new System.Windows.Forms.Label();
        this.txtSearch = new System.Windows.Forms.TextBox();
        this.label1 = new System.Windows.Forms.Label();
        this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
        this.errorProvider2 = new System.Windows.Forms.ErrorProvider(this.components);
        this.errorProvider3 = new System.Windows.Forms.ErrorProvider(this.components);
        this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
        ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
        this.panel2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.picHite)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
        this.panel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider3)).BeginInit();
        this.SuspendLayout();
        // 
        // dataGridView1
        // 
        this.dataGridView1.AllowUserToAddRows = false;
        this.dataGridView1.AllowUserToDeleteRows = false;
        this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
        dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
        dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F);
        dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
        dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
        this.dataGridView1.ColumnHeadersHeight = 42;
        this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.dataGridView1.Location = new System.Drawing.Point(0, 46);
        this.dataGridView1.Margin = new System.Windows.Forms.Padding(4);
        this.dataGridView1.Name = "dataGridView1";
        this.dataGridView1.ReadOnly = true;
        this.dataGridView1.RowHeadersWidth = 25;
        this.dataGridView1.RowTemplate.Height = 28;
        this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dataGridView1.Size = new System.Drawing.Size(1160, 181);
        this.dataGridView1.TabIndex = 2;
        this.dataGridView1.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseClick);
        // 
        // panel2
        // 
        this.panel2.AutoScroll = true;
        this.panel2.Controls.Add(this.picHite);
        this.panel2.Controls.Add(this.pictureBox1);
        this.panel2.Controls.Add(this.btnExit);
        this.panel2.Controls.Add(this.cmbType);
        this.panel2.Controls.Add(this.txtSed);
        this.panel2.Controls.Add(this.txtIef);
        this.panel2.Controls.Add(this.txtIt);
        this.panel2.Controls.Add(this.txtT);
        this.panel2.Controls.Add(this.txtIjf);
        this.panel2.Controls.Add(this.txtIjt);
        this.panel2.Controls.Add(this.txtIe);
        this.panel2.Controls.Add(this.btnRealDel);
        this.panel2.Controls.Add(this.cboUe);
        this.panel2.Controls.Add(this.lblIe);
        this.panel2.Controls.Add(this.lblue);
        this.panel2.Controls.Add(this.lbltype);
        this.panel2.Controls.Add(this.lblCategory);
        this.panel2.Controls.Add(this.btnDel);
        this.panel2.Controls.Add(this.btnUpdate);
        this.panel2.Controls.Add(this.btnAdd);
        this.panel2.Controls.Add(this.cmbCategory);
        this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.panel2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.panel2.Location = new System.Drawing.Point(0, 227);
        this.panel2.Margin = new System.Windows.Forms.Padding(4);
        this.panel2.Name = "panel2";
        this.panel2.Size = new System.Drawing.Size(1160, 204);
        this.panel2.TabIndex = 3;
        // 
        // picHite
        // 
        this.picHite.Image = global::PSDesigner.Properties.Resources.提示;
        this.picHite.Location = new System.Drawing.Point(1030, 90);
        this.picHite.Name = "picHite";
        this.picHite.Size = new System.Drawing.Size(24, 24);
        this.picHite.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.picHite.TabIndex = 21;
        this.picHite.TabStop = false;
        // 
        // pictureBox1
        // 
        this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
        this.pictureBox1.Location = new System.Drawing.Point(26, 8);
        this.pictureBox1.Name = "pictureBox1";
        this.pictureBox1.Size = new System.Drawing.Size(896, 37);
        this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
        this.pictureBox1.TabIndex = 20;
        this.pictureBox1.TabStop = false;
        // 
        // btnExit
        // 
        this.btnExit.ForeColor = System.Drawing.SystemColors.ControlText;
        this.btnExit.Location = new System.Drawing.Point(927, 167);
        this.btnExit.Name = "btnExit";
        this.btnExit.Size = new System.Drawing.Size(100, 34);
        this.btnExit.TabIndex = 14;
        this.btnExit.Text = "退出";
        this.btnExit.UseVisualStyleBackColor = true;
        this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
        // 
        // cmbType
        // 
        this.cmbType.DropDownWidth = 224;
        this.cmbType.FormattingEnabled = true;
        this.cmbType.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
        this.cmbType.Location = new System.Drawing.Point(163, 45);
        this.cmbType.Name = "cmbType";
        this.cmbType.Size = new System.Drawing.Size(204, 32);
        this.cmbType.TabIndex = 1;
        // 
        // txtSed
        // 
        this.txtSed.ImeMode = System.Windows.Forms.ImeMode.Disable;
        this.txtSed.Location = new System.Drawing.Point(559, 45);
        this.txtSed.Name = "txtSed";
        this.txtSed.Size = new System.Drawing.Size(64, 31);
        this.txtSed.TabIndex = 5;
        this.txtSed.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPe_KeyPress);
        // 
        // txtIef
        // 
        this.txtIef.ImeMode = System.Windows.Forms.ImeMode.Disable;
        this.txtIef.Location = new System.Drawing.Point(495, 45);
        this.txtIef.Name = "txtIef";
        this.txtIef.Size = new System.Drawing.Size(64, 31);
        this.txtIef.TabIndex = 4;
        this.txtIef.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPe_KeyPress);
        // 
        // txtIt
        // 
        this.txtIt.ImeMode = System.Windows.Forms.ImeMode.Disable;
        this.txtIt.Location = new System.Drawing.Point(848, 45);
        this.txtIt.Name = "txtIt";
        this.txtIt.Size = new System.Drawing.Size(74, 31);
        this.txtIt.TabIndex = 9;
        this.txtIt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPe_KeyPress);
        // 
        // txtT
        // 
        this.txtT.ImeMode = System.Windows.Forms.ImeMode.Disable;
        this.txtT.Location = new System.Drawing.Point(773, 45);
        this.txtT.Name = "txtT";
        this.txtT.Size = new System.Drawing.Size(75, 31);
        this.txtT.TabIndex = 8;
        this.txtT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPe_KeyPress);
        // 
        // txtIjf
        // 
        this.txtIjf.ImeMode = System.Windows.Forms.ImeMode.Disable;
        this.txtIjf.Location = new System.Drawing.Point(623, 45);
        this.txtIjf.Name = "txtIjf";
        this.txtIjf.Size = new System.Drawing.Size(86, 31);
        this.txtIjf.TabIndex = 6;
        this.txtIjf.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPe_KeyPress);
        // 
        // txtIjt
        // 
        this.txtIjt.ImeMode = System.Windows.Forms.ImeMode.Disable;
        this.txtIjt.Location = new System.Drawing.Point(709, 45);
        this.txtIjt.Name = "txtIjt";
        this.txtIjt.Size = new System.Drawing.Size(64, 31);
        this.txtIjt.TabIndex = 7;
        this.txtIjt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPe_KeyPress);
        // 
        // txtIe
        // 
        this.txtIe.ImeMode = System.Windows.Forms.ImeMode.Disable;
        this.txtIe.Location = new System.Drawing.Point(431, 45);
        this.txtIe.Name = "txtIe";
        this.txtIe.Size = new System.Drawing.Size(64, 31);
        this.txtIe.TabIndex = 3;
        this.txtIe.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPe_KeyPress);
        // 
        // btnRealDel
        // 
        this.btnRealDel.ForeColor = System.Drawing.Color.Red;
        this.btnRealDel.Location = new System.Drawing.Point(927, 127);
        this.btnRealDel.Name = "btnRealDel";
        this.btnRealDel.Size = new System.Drawing.Size(100, 34);
        this.btnRealDel.TabIndex = 13;
        this.btnRealDel.Text = "彻底删除";
        this.btnRealDel.UseVisualStyleBackColor = true;
        this.btnRealDel.Click += new System.EventHandler(this.btnRealDel_Click);
        // 
        // cboUe
        // 
        this.cboUe.FormattingEnabled = true;
        this.cboUe.ImeMode = System.Windows.Forms.ImeMode.Disable;
        this.cboUe.Location = new System.Drawing.Point(367, 45);
        this.cboUe.Name = "cboUe";
        this.cboUe.Size = new System.Drawing.Size(64, 32);
        this.cboUe.TabIndex = 2;
        // 
        // lblIe
        // 
        this.lblIe.AutoSize = true;
        this.lblIe.Location = new System.Drawing.Point(763, 139);
        this.lblIe.Name = "lblIe";
        this.lblIe.Size = new System.Drawing.Size(43, 24);
        this.lblIe.TabIndex = 5;
        this.lblIe.Text = "lblIe";
        this.lblIe.Visible = false;
        // 
        // lblue
        // 
        this.lblue.AutoSize = true;
        this.lblue.Location = new System.Drawing.Point(829, 139);
        this.lblue.Name = "lblue";
        this.lblue.Size = new System.Drawing.Size(48, 24);
        this.lblue.TabIndex = 5;
        this.lblue.Text = "lblue";
        this.lblue.Visible = false;
        // 
        // lbltype
        // 
        this.lbltype.AutoSize = true;
        this.lbltype.Location = new System.Drawing.Point(813, 112);
        this.lbltype.Name = "lbltype";
        this.lbltype.Size = new System.Drawing.Size(64, 24);
        this.lbltype.TabIndex = 5;
        this.lbltype.Text = "lbltype";
        this.lbltype.Visible = false;
        // 
        // lblCategory
        // 
        this.lblCategory.AutoSize = true;
        this.lblCategory.Location = new System.Drawing.Point(813, 88);
        this.lblCategory.Name = "lblCategory";
        this.lblCategory.Size = new System.Drawing.Size(101, 24);
        this.lblCategory.TabIndex = 5;
        this.lblCategory.Text = "lblCategory";
        this.lblCategory.Visible = false;
        // 
        // btnDel
        // 
        this.btnDel.Location = new System.Drawing.Point(927, 87);
        this.btnDel.Name = "btnDel";
        this.btnDel.Size = new System.Drawing.Size(100, 34);
        this.btnDel.TabIndex = 12;
        this.btnDel.Text = "删除";
        this.btnDel.UseVisualStyleBackColor = true;
        this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
        // 
        // btnUpdate
        // 
        this.btnUpdate.Location = new System.Drawing.Point(927, 47);
        this.btnUpdate.Name = "btnUpdate";
        this.btnUpdate.Size = new System.Drawing.Size(100, 34);
        this.btnUpdate.TabIndex = 11;
        this.btnUpdate.Text = "修改";
        this.btnUpdate.UseVisualStyleBackColor = true;
        this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
        // 
        // btnAdd
        // 
        this.btnAdd.Location = new System.Drawing.Point(927, 7);
        this.btnAdd.Name = "btnAdd";
        this.btnAdd.Size = new System.Drawing.Size(100, 34);
        this.btnAdd.TabIndex = 10;
        this.btnAdd.Text = "添加";
        this.btnAdd.UseVisualStyleBackColor = true;
        this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
        // 
        // cmbCategory
        // 
        this.cmbCategory.DropDownWidth = 157;
        this.cmbCategory.FormattingEnabled = true;
        this.cmbCategory.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
        this.cmbCategory.Location = new System.Drawing.Point(26, 45);
        this.cmbCategory.Name = "cmbCategory";
        this.cmbCategory.Size = new System.Drawing.Size(137, 32);
        this.cmbCategory.TabIndex = 0;
        // 
        // panel1
        // 
        this.panel1.Controls.Add(this.cbQian);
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
        this.panel1.Size = new System.Drawing.Size(1160, 46);
        this.panel1.TabIndex = 1;
        // 
        // cbQian
        // 
        this.cbQian.AutoSize = true;
        this.cbQian.Checked = true;
        this.cbQian.CheckState = System.Windows.Forms.CheckState.Checked;
        this.cbQian.Location = new System.Drawing.Point(327, 15);
        this.cbQian.Name = "cbQian";
        this.cbQian.Size = new System.Drawing.Size(146, 28);
        this.cbQian.TabIndex = 13;
        this.cbQian.Text = "仅列出前25条";
        this.cbQian.UseVisualStyleBackColor = true;
        this.cbQian.CheckedChanged += new System.EventHandler(this.cbQian_CheckedChanged);
        // 
        // BtnImport
        // 
        this.BtnImport.Location = new System.Drawing.Point(833, 9);
        this.BtnImport.Name = "BtnImport";
        this.BtnImport.Size = new System.Drawing.Size(100, 34);
        this.BtnImport.TabIndex = 12;
        this.BtnImport.Text = "导入";
        this.BtnImport.UseVisualStyleBackColor = true;
        this.BtnImport.Click += new System.EventHandler(this.BtnImport_Click);
        // 
        // BtnExport
        // 
        this.BtnExport.Location = new System.Drawing.Point(727, 9);
        this.BtnExport.Name = "BtnExport";
        this.BtnExport.Size = new System.Drawing.Size(100, 34);
        this.BtnExport.TabIndex = 11;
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
        this.cmbState.Location = new System.Drawing.Point(567, 13);
        this.cmbState.Name = "cmbState";
        this.cmbState.Size = new System.Drawing.Size(100, 32);
        this.cmbState.TabIndex = 1;
        this.cmbState.SelectedIndexChanged += new System.EventHandler(this.cmbState_SelectedIndexChanged);
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Location = new System.Drawing.Point(479, 16);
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
        // KGMag
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.ClientSize = new System.Drawing.Size(1160, 431);
        this.Controls.Add(this.dataGridView1);
        this.Controls.Add(this.panel2);
        this.Controls.Add(this.panel1);
        this.Font = new System.Drawing.Font("微软雅黑", 9F);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.Margin = new System.Windows.Forms.Padding(4);
        this.Name = "KGMag";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "高低压开关表";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.KGMag_FormClosing);
        this.Load += new System.EventHandler(this.KGMag_Load);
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
        this.ResumeLayout(false);

        }
    }
}
