/*
 * Maintains the SQLite 变压器 table through a grid, an edit panel and add, update, soft-delete or
 * restore, hard-delete, Excel import and export actions. Every data change ends in LoadData, which
 * rebuilds the grid and the combo lists and then calls SetCurrRow. SetCurrRow replays the grid
 * click handler, which copies the chosen row into the edit fields. The two hidden labels hold the
 * category and type of the row last loaded, and update and delete use them as the WHERE key. Add,
 * update, delete and import then broadcast BYQDATAUPDATE to every form in MainForm.Broadcast.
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
    public partial class BYQMag : BaseForm, IMessage
    {
        /// <summary>
        /// Holds at most one balloon form at a time: CreateFormInfo closes the old one before
        /// opening a new one, and FormShowInfo_Disposed resets this field to null.
        /// </summary>
        private FormShowLocationInfo ShowLocationInfoForm = null;
        /// <summary>
        /// Table name used in every statement against the transformer rows and in the confirmation
        /// texts.
        /// </summary>
        private string tableName = "变压器";
        public BYQMag()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reacts to app-wide messages: COLORUPDATE reapplies the tooltip notes with the current
        /// showNote setting, and CSHUPDATE is accepted but does nothing.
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
        /// Doubles single quotes so a value can sit inside a '...' SQL literal, so a'b becomes
        /// a''b; null becomes an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void BYQMag_Load(object sender, EventArgs e)
        {
            // The export button is shown only when the global flag is exactly "1".
            BtnExport.Visible = GlobalVariables.showDaoChu == "1";
            if (GlobalVariables.showNote == "1")
                Common.SetNote(this, toolTip1, "通用", "1");

            // Moving the index from -1 to 0 raises cmbState_SelectedIndexChanged, which does the
            // first LoadData, so this line fills the grid.
            cmbState.SelectedIndex = 0;
        }

        /// <summary>
        /// Copies the current grid row into the edit panel and sets which buttons may act on it.
        /// The handler ignores its arguments, so SetCurrRow calls it with nulls.
        /// </summary>
        private void dataGridView1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dataGridView1.CurrentRow == null) return;
            // The recompute handler is detached while the fields are filled, so it does not run
            // once per field on half-loaded values. It is attached again and run once at the end.
            txtDp.TextChanged -= txtSeb_TextChanged;
            cboUe.TextChanged -= txtSeb_TextChanged;
            cboU2e.TextChanged -= txtSeb_TextChanged;
            txtUz.TextChanged -= txtSeb_TextChanged;
            txtSeb.TextChanged -= txtSeb_TextChanged;

            // Cell indexes follow the column order of the LoadData select: 0 category, 1 type, 2
            // Seb, 3 Ue, 4 U2e, 5 Uz, 6 Dp, 7 ue2, 8 state text. FindStringExact returns -1 when a
            // value is not in the list, which clears that combo's selection.
            cmbCategory.SelectedIndex = cmbCategory.FindStringExact(dataGridView1.CurrentRow.Cells[0].Value.ToString());
            cmbType.SelectedIndex = cmbType.FindStringExact(dataGridView1.CurrentRow.Cells[1].Value.ToString());
            txtSeb.Text = dataGridView1.CurrentRow.Cells[2].Value.ToString();
            cboUe.SelectedIndex = cboUe.FindStringExact(dataGridView1.CurrentRow.Cells[3].Value.ToString());
            cboU2e.SelectedIndex = cboU2e.FindStringExact(dataGridView1.CurrentRow.Cells[4].Value.ToString());
            txtUz.Text = dataGridView1.CurrentRow.Cells[5].Value.ToString();
            txtDp.Text = dataGridView1.CurrentRow.Cells[6].Value.ToString();
            cboUe2.SelectedIndex = cboUe2.FindStringExact(dataGridView1.CurrentRow.Cells[7].Value.ToString());
            // These labels keep the key of the loaded row. Update and delete use them to find the
            // row in the database, even if the user has since edited the category or type combos.
            lblCategory.Text = cmbCategory.Text;
            lbltype.Text = cmbType.Text;

            // Cell 8 holds the 正常 or 已删除 text that LoadData builds from state, so the button
            // offers delete for live rows and restore for deleted ones.
            if (dataGridView1.CurrentRow.Cells[8].Value.ToString() == "正常")
                btnDel.Text = "删除";
            else
                btnDel.Text = "恢复";

            errorProvider1.Clear();
            errorProvider2.Clear();
            // When any check table refers to this category and type, update and delete are
            // disabled and an error icon explains why. Otherwise the key and voltage combos and
            // both buttons are enabled.
            if (IsUserd(lblCategory.Text, lbltype.Text))
            {
                errorProvider1.SetError(btnUpdate, "当前变压器已经使用，不能修改系列、型号、电压相关信息");
                errorProvider2.SetError(btnDel, "当前变压器已经使用，不能删除");
                btnUpdate.Enabled = false;
                btnDel.Enabled = false;
            }
            else
            {
                cmbCategory.Enabled = true;
                cmbType.Enabled = true;
                cboUe.Enabled = true;
                cboU2e.Enabled = true;
                cboUe2.Enabled = true;
                btnUpdate.Enabled = true;
                btnDel.Enabled = true;
            }

            txtDp.TextChanged += txtSeb_TextChanged;
            cboUe.TextChanged += txtSeb_TextChanged;
            cboU2e.TextChanged += txtSeb_TextChanged;
            txtUz.TextChanged += txtSeb_TextChanged;
            txtSeb.TextChanged += txtSeb_TextChanged;

            // One recompute with all fields loaded refreshes the derived values for the row.
            txtSeb_TextChanged(null, null);
        }

        /// <summary>
        /// Inserts a new row only when the key is filled in, the numbers pass CheckNumbers, the
        /// category and type pair is not already stored in any state, and neither derived value
        /// shows 非数字.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!CheckData()) return;

            errorProvider1.Clear();
            errorProvider2.Clear();
            if (!Utility.CheckNumbers(errorProvider1, txtSeb, txtUz, txtDp)) return;
            if (GetDataByType(cmbCategory.Text, cmbType.Text))
            {
                errorProvider1.SetError(cmbCategory, "该系列型号已经存在，不允许重复添加");
                errorProvider2.SetError(cmbType, "该系列型号已经存在，不允许重复添加");
            }
            else
            {
                errorProvider3.Clear();
                if (txtUx.Text == "非数字")
                {
                    errorProvider3.SetError(txtUx, "请核对变压器参数，尤其短路损耗是否过大");
                }
                else
                {
                    errorProvider4.Clear();
                    if (txtX.Text == "非数字")
                    {
                        errorProvider4.SetError(txtX, "请核对变压器参数，尤其短路损耗是否过大");
                    }
                    else
                    {
                        // Reformats each numeric text through decimal, so "007.50" becomes "7.50".
                        // Empty fields stay empty.
                        txtSeb.Text = string.IsNullOrEmpty(txtSeb.Text) ? "" : decimal.Parse(txtSeb.Text).ToString();
                        txtUz.Text = string.IsNullOrEmpty(txtUz.Text) ? "" : decimal.Parse(txtUz.Text).ToString();
                        txtDp.Text = string.IsNullOrEmpty(txtDp.Text) ? "" : decimal.Parse(txtDp.Text).ToString();

                        // A positional insert with no column list, so the value order (type,
                        // category, seb, ue, u2e, uz, dp, ue2, state '0') must match the table's
                        // column order. The state '0' makes the new row 正常.
                        string cmdText = "insert into " + tableName + " values ('" + EscapeSql(cmbType.Text) + "','" + EscapeSql(cmbCategory.Text) + "','" + txtSeb.Text + "','" + EscapeSql(cboUe.Text) + "','" + EscapeSql(cboU2e.Text) + "','" + txtUz.Text + "','" + txtDp.Text + "','" + EscapeSql(cboUe2.Text) + "','0')";
                        SQLiteHelper.ExecuteScalarDirect(cmdText);
                        // LoadData(1) copies the combo texts into the key labels, so SetCurrRow
                        // reselects the row just added.
                        LoadData(1);

                        foreach (IMessage form in MainForm.Broadcast)
                        {
                            form.Broadcast(MessageType.BYQDATAUPDATE);
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Writes the edit panel over the row whose old key is in the hidden labels. The duplicate
        /// check runs only when category or type was changed, because an unchanged key always
        /// matches its own row.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (dataGridView1.Rows.Count == 0)
                return;

            if (dataGridView1.CurrentRow == null)
                return;

            if (!CheckData()) return;

            errorProvider1.Clear();
            errorProvider2.Clear();
            if (!Utility.CheckNumbers(errorProvider1, txtSeb, txtUz, txtDp)) return;

            if (cmbCategory.Text != lblCategory.Text || cmbType.Text != lbltype.Text)
            {
                if (GetDataByType(cmbCategory.Text, cmbType.Text))
                {
                    errorProvider1.SetError(cmbCategory, "修改后的系列型号已经存在，不允许修改");
                    errorProvider2.SetError(cmbType, "修改后的系列型号已经存在，不允许修改");
                    return;
                }

            }

            errorProvider3.Clear();
            if (txtUx.Text == "非数字")
            {
                errorProvider3.SetError(txtUx, "请核对变压器参数，尤其短路损耗是否过大");
            }
            else
            {
                errorProvider4.Clear();
                if (txtX.Text == "非数字")
                {
                    errorProvider4.SetError(txtX, "请核对变压器参数，尤其短路损耗是否过大");
                }
                else
                {
                    if (MessageBox.Show("确定要修改当前选择的" + tableName + "吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                        return;

                    txtSeb.Text = string.IsNullOrEmpty(txtSeb.Text) ? "" : decimal.Parse(txtSeb.Text).ToString();
                    txtUz.Text = string.IsNullOrEmpty(txtUz.Text) ? "" : decimal.Parse(txtUz.Text).ToString();
                    txtDp.Text = string.IsNullOrEmpty(txtDp.Text) ? "" : decimal.Parse(txtDp.Text).ToString();

                    // The SET clause takes the new values from the panel and the WHERE clause
                    // takes the old key from the labels. That allows the key itself to be renamed.
                    string cmdText = "update " + tableName + " set type='" + EscapeSql(cmbType.Text) + "',category='" + EscapeSql(cmbCategory.Text) + "',seb='" + txtSeb.Text + "',ue='" + EscapeSql(cboUe.Text) + "',u2e='" + EscapeSql(cboU2e.Text) + "',uz='" + txtUz.Text + "',dp='" + txtDp.Text + "',ue2='" + EscapeSql(cboUe2.Text) + "' where  type='" + EscapeSql(lbltype.Text) + "' and category='" + EscapeSql(lblCategory.Text) + "'";
                    SQLiteHelper.ExecuteScalarDirect(cmdText);
                    // LoadData now copies the new key into the labels, so the edited row is
                    // reselected under its new name.
                    LoadData(1);

                    foreach (IMessage form in MainForm.Broadcast)
                    {
                        form.Broadcast(MessageType.BYQDATAUPDATE);
                    }
                }
            }

        }

        /// <summary>
        /// Flips the soft-delete state: rows shown as 正常 get state=1, and any others get state=0.
        /// With one selected row the key comes from the labels. With several, each row's key is
        /// read from its cells 1 and 0 and its own state text decides the direction.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (dataGridView1.Rows.Count == 0)
                return;
            if (dataGridView1.SelectedRows.Count == 1)
            {
                if (dataGridView1.CurrentRow == null)
                    return;

                if (!CheckData()) return;

                if (MessageBox.Show("确定要" + btnDel.Text + "当前选择的" + tableName + "吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    return;

                string cmdText = "";
                if (dataGridView1.CurrentRow.Cells[8].Value.ToString() == "正常")
                    cmdText = "update " + tableName + " set state=1 where type='" + EscapeSql(lbltype.Text) + "' and category='" + EscapeSql(lblCategory.Text) + "'";
                else
                    cmdText = "update " + tableName + " set state=0 where type='" + EscapeSql(lbltype.Text) + "' and category='" + EscapeSql(lblCategory.Text) + "'";
                SQLiteHelper.ExecuteScalarDirect(cmdText);
            }
            else
            {
                if (MessageBox.Show("确定要" + btnDel.Text + "当前选择的" + tableName + "吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    return;

                for (int i = 0; i < dataGridView1.SelectedRows.Count; i++)
                {
                    string cmdText = "";
                    if (dataGridView1.SelectedRows[i].Cells[8].Value.ToString() == "正常")
                        cmdText = "update " + tableName + " set state=1 where type='" + EscapeSql(dataGridView1.SelectedRows[i].Cells[1].Value.ToString()) + "' and category='" + EscapeSql(dataGridView1.SelectedRows[i].Cells[0].Value.ToString()) + "'";
                    else
                        cmdText = "update " + tableName + " set state=0 where type='" + EscapeSql(dataGridView1.SelectedRows[i].Cells[1].Value.ToString()) + "' and category='" + EscapeSql(dataGridView1.SelectedRows[i].Cells[0].Value.ToString()) + "'";
                    SQLiteHelper.ExecuteScalarDirect(cmdText);
                }

            }


            // Mode 0 selects the first row afterward, because the changed rows may have left the
            // current state filter.
            LoadData(0);

            foreach (IMessage form in MainForm.Broadcast)
            {
                form.Broadcast(MessageType.BYQDATAUPDATE);
            }
        }

        /// <summary>
        /// Rebuilds the grid from the search box and state filter and refreshes the combo lists.
        /// Mode 0 then selects the first row, and any other value reselects the row whose key is in
        /// the labels.
        /// </summary>
        private void LoadData(int type)
        {
            // The labels are captured before LoadCategoryData rebinds the combos, because
            // rebinding can change the combo texts that SetCurrRow(1) needs.
            lblCategory.Text = cmbCategory.Text;
            lbltype.Text = cmbType.Text;
            // Each column is aliased to its Chinese header, so grid headers, export titles and
            // import keys match. The CASE turns state '0' and '1' into 正常 and 已删除. Other state
            // values give null, and the state filter does not match them.
            string cmdText = "select category 系列,type 型号,Seb 额定容量,Ue 一次侧额定电压,U2e 二次侧额定电压,Uz 阻抗压降,Dp 短路损耗,ue2 二次侧负荷电压,(case state when '0' then '正常' when '1' then '已删除' end) 状态 from " + tableName + " where 1 = 1";
            if (txtSearch.Text != "")
            {
                // Substring match on either category or type. For example, a search of "S11" keeps
                // every row whose category or type contains S11.
                cmdText += " and (category like '%" + EscapeSql(txtSearch.Text) + "%' or type like '%" + EscapeSql(txtSearch.Text) + "%')";
            }

            if (cmbState.SelectedIndex != -1)
            {
                // Filters on the 状态 result alias, comparing the CASE text with the combo text 正常
                // or 已删除.
                cmdText += " and 状态='" + EscapeSql(cmbState.Text) + "'";
            }
            cmdText += " order by category,Ue,U2e,Seb";
            DataTable t = SQLiteHelper.ExecuteDataSet(cmdText).Tables[0];
            dataGridView1.DataSource = t;
            // The state column stays in the DataTable for the handlers that read cell 8, but it is
            // hidden from view.
            dataGridView1.Columns[8].Visible = false;
            LoadCategoryData();
            LoadUeData();
            SetCurrRow(type);
        }

        /// <summary>
        /// Recomputes the four read-only values from the loss, capacity, impedance and secondary
        /// voltage fields; nothing is computed while the loss box is empty. Any text that does not
        /// parse counts as 0. Example: Dp 4000, Seb 500, Uz 4 and U2e 0.4 give uR 4000/500/10 =
        /// 0.8, uX √(16−0.64) ≈ 3.9192, R 4000·0.16/250000 ≈ 0.0026 and X 0.039192·0.16·1000/500 ≈
        /// 0.0125.
        /// </summary>
        private void txtSeb_TextChanged(object sender, EventArgs e)
        {
            if (txtDp.Text != "")
            {
                Double dP = 0;
                Double.TryParse(txtDp.Text, out dP);

                Double S = 0;
                Double.TryParse(txtSeb.Text, out S);

                Double uR = dP / S / 10;
                txtUr.Text = Math.Round(uR, 4).ToString();

                Double uZ = 0;
                Double.TryParse(txtUz.Text, out uZ);

                // When uR exceeds uZ the root's argument is negative and Pow returns NaN. For
                // example, Dp 30000 with Seb 500 gives uR 6, and uZ 4 gives 16−36 < 0.
                Double uX = Math.Pow(uZ * uZ - uR * uR, 0.5);
                txtUx.Text = double.IsNaN(uX) ? "非数字" : Math.Round(uX, 4).ToString();

                errorProvider3.Clear();
                // A NaN is shown as "非数字", as .NET's Chinese culture prints it, under any culture
                // (Mono prints "NaN"). That text is the only NaN signal, and the add and update
                // handlers test for the same string.
                if (txtUx.Text == "非数字")
                {
                    errorProvider3.SetError(txtUx, "请核对变压器参数，尤其短路损耗是否过大");
                }

                Double U2E = 0;
                Double.TryParse(cboU2e.Text, out U2E);
                Double R = dP * U2E * U2E / (S * S);
                txtR.Text = Math.Round(R, 4).ToString();

                // X is built from uX, so a NaN in uX also makes X NaN and both boxes show an
                // error.
                Double X = uX / 100 * U2E * U2E * 1000 / S;
                txtX.Text = double.IsNaN(X) ? "非数字" : Math.Round(X, 4).ToString();

                errorProvider4.Clear();
                if (txtX.Text == "非数字")
                {
                    errorProvider4.SetError(txtX, "请核对变压器参数，尤其短路损耗是否过大");
                }
            }
        }

        /// <summary>
        /// Fills the category and type combos from every stored row, deleted ones included.
        /// ToTable(true, column) keeps one row per distinct value, in the order of the category,
        /// seb, ue sort.
        /// </summary>
        private void LoadCategoryData()
        {
            string cmdText = "select category,type,seb,ue from " + tableName + " where 1=1";

            cmdText += " order by category,seb,ue";
            DataTable t = SQLiteHelper.ExecuteDataSet(cmdText).Tables[0];

            DataTable d = t.DefaultView.ToTable(true, "category");
            cmbCategory.DataSource = d;
            cmbCategory.DisplayMember = "category";
            cmbCategory.ValueMember = "category";

            d = t.DefaultView.ToTable(true, "type");
            cmbType.DataSource = d;
            cmbType.DisplayMember = "type";
            cmbType.ValueMember = "type";
        }

        /// <summary>
        /// cboUe lists the distinct ue values of the 标么值基准 table. The two fixed arrays are
        /// parallel, with 12 entries each, and cboU2e_SelectedIndexChanged pairs them by index. For
        /// example, picking 0.4 (index 2) in cboU2e selects 0.38 in cboUe2.
        /// </summary>
        private void LoadUeData()
        {
            string cmdText = "select distinct ue from " + "标么值基准" + " where 1=1";

            cmdText += " order by ue";
            DataTable t = SQLiteHelper.ExecuteDataSet(cmdText).Tables[0];

            cboUe.DataSource = t;
            cboUe.DisplayMember = "ue";
            cboUe.ValueMember = "ue";

            double[] U = new double[] { 0.127, 0.22, 0.38, 0.66, 0.66, 1.14, 1.7, 3.3, 6, 10, 15, 35 };
            cboUe2.DataSource = U;

            double[] U2 = new double[] { 0.133, 0.23, 0.4, 0.69, 0.693, 1.2, 1.905, 3.45, 6.3, 10.5, 15.75, 37 };
            cboU2e.DataSource = U2;
        }

        /// <summary>
        /// Each keystroke in the search box requeries and selects the first matching row.
        /// </summary>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            LoadData(0);
        }

        /// <summary>
        /// Reloads for the chosen state and lays out the buttons. For 正常 the hard-delete button is
        /// hidden and the exit button takes its place; for 已删除 the hard-delete button shows and
        /// exit moves 40 px below it.
        /// </summary>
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
                btnExit.Location = new System.Drawing.Point(btnRealDel.Location.X, btnRealDel.Location.Y + 40);
            }

        }

        /// <summary>
        /// True when any row, in any state, already has this category and type pair.
        /// </summary>
        private bool GetDataByType(string category, string type)
        {
            bool exists = false;
            string cmdText = "select * from " + tableName + " where category='" + EscapeSql(category) + "' and type='" + EscapeSql(type) + "'";
            DataTable t = SQLiteHelper.ExecuteDataSet(cmdText).Tables[0];
            if (t.Rows.Count > 0)
                exists = true;

            return exists;
        }


        /// <summary>
        /// Requires a category and a type and stops at the first empty one, marking it with an
        /// error icon.
        /// </summary>
        private bool CheckData()
        {
            if (cmbCategory.Text == "")
            {
                errorProvider1.Clear();
                errorProvider1.SetError(cmbCategory, "系列不能为空");
                return false;
            }

            if (cmbType.Text == "")
            {
                errorProvider2.Clear();
                errorProvider2.SetError(cmbType, "型号不能为空");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Resets the panel when the grid is empty. FindString matches by prefix, so the U2e
        /// default is the first item starting with "1.2". In the fixed list that is 1.2 at index 5,
        /// and the index handler then sets cboUe2 to 1.14.
        /// </summary>
        private void ClearAll()
        {
            cmbCategory.SelectedIndex = -1;
            cmbType.Text = "";
            txtDp.Text = "";
            txtSeb.Text = "";
            cboU2e.SelectedIndex = cboU2e.FindString("1.2");
            cboUe.SelectedIndex = cboUe.FindString("10");

            txtUz.Text = "";
            lblCategory.Text = "";
            lbltype.Text = "";
        }

        /// <summary>
        /// Calls the main form's DeleteTab with this form while it closes.
        /// </summary>
        private void BYQMag_FormClosing(object sender, FormClosingEventArgs e)
        {
            Program.mainForm.DeleteTab(this);
        }

        /// <summary>
        /// Keeps the rated secondary voltage and the secondary load voltage on the same position of
        /// their parallel lists.
        /// </summary>
        private void cboU2e_SelectedIndexChanged(object sender, EventArgs e)
        {
            cboUe2.SelectedIndex = cboU2e.SelectedIndex;
        }

        /// <summary>
        /// Shared key filter for the number boxes: only digits, Enter, Backspace (code 8) and '.'
        /// get through.
        /// </summary>
        private void txtPe_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox currTxt = (sender as TextBox);

            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '\r' && e.KeyChar != 8 && e.KeyChar != '.')
            {
                e.Handled = true;
            }

            //只允许输入一次小数点
            if ((currTxt.Text == "" || currTxt.SelectionStart == 0 || currTxt.Text.Contains(".")) && e.KeyChar == '.')
                e.Handled = true;
        }

        /// <summary>
        /// Physically deletes rows, with the same single-row and multi-row key handling as
        /// btnDel_Click. This button is shown only while the 已删除 filter is active.
        /// </summary>
        private void btnRealDel_Click(object sender, EventArgs e)
        {
            if (dataGridView1.Rows.Count == 0)
                return;

            if (dataGridView1.SelectedRows.Count == 1)
            {
                if (dataGridView1.CurrentRow == null)
                    return;

                if (!CheckData()) return;

                if (MessageBox.Show("确定要" + btnRealDel.Text + "当前选择的" + tableName + "吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    return;

                string cmdText = "delete from " + tableName + " where type='" + EscapeSql(lbltype.Text) + "' and category='" + EscapeSql(lblCategory.Text) + "'";

                SQLiteHelper.ExecuteScalarDirect(cmdText);
            }
            else
            {
                if (MessageBox.Show("确定要" + btnRealDel.Text + "当前选择的" + tableName + "吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    return;

                for (int i = 0; i < dataGridView1.SelectedRows.Count; i++)
                {
                    string cmdText = "delete from " + tableName + " where type='" + EscapeSql(dataGridView1.SelectedRows[i].Cells[1].Value.ToString()) + "' and category='" + EscapeSql(dataGridView1.SelectedRows[i].Cells[0].Value.ToString()) + "'";
                    SQLiteHelper.ExecuteScalarDirect(cmdText);
                }
            }

            LoadData(0);

        }

        //变压器是否被使用
        private bool IsUserd(string catrgory, string type)
        {
            bool result = false;
            catrgory = EscapeSql(catrgory);
            type = EscapeSql(type);
            // Adds up the counts of rows in each check table that name this category and type,
            // some under the 综保内 columns. A total above 0 means the transformer is in use.
            string cmdText = "select sum(m) allcount from(";
            cmdText += "select count(*) m from 校验_变压器 t1 where t1.系列 = '" + catrgory + "' and t1.型号 = '" + type + "' union all ";

            cmdText += "select count(*) m from 校验_低压开关 t2 where t2.变压器系列 ='" + catrgory + "' and t2.变压器型号 = '" + type + "' union all ";
            cmdText += "select count(*) m from 校验_照明综保 t3 where t3.变压器系列 ='" + catrgory + "' and t3.变压器型号 = '" + type + "' union all ";
            cmdText += "select count(*) m from 校验_煤综保 t4 where t4.变压器系列 ='" + catrgory + "' and t4.变压器型号 = '" + type + "' union all ";
            cmdText += "select count(*) m from 校验_相敏保护 t5 where t5.变压器系列 ='" + catrgory + "' and t5.变压器型号 = '" + type + "' union all ";
            cmdText += "select count(*) m from 校验_熔体 t6 where t6.变压器系列 ='" + catrgory + "' and t6.变压器型号 = '" + type + "' union all ";

            cmdText += "select count(*) m from 校验_照明综保 t7 where t7.综保内变压器系列 ='" + catrgory + "' and t7.综保内变压器型号 = '" + type + "' union all ";
            cmdText += "select count(*) m from 校验_煤综保 t8 where t8.综保内变压器系列 ='" + catrgory + "' and t8.综保内变压器型号 = '" + type + "' union all ";

            cmdText += "select count(*) m from 校验_高压开关变压器保护 t9 where t9.变压器系列 ='" + catrgory + "' and t9.变压器型号 = '" + type + "' union all ";
            cmdText += "select count(*) m from 校验_低压线路 t10 where t10.变压器系列 ='" + catrgory + "' and t10.变压器型号 = '" + type + "' union all ";
            cmdText += "select count(*) m from 校验_电力变压器保护 t12 where t12.变压器系列 ='" + catrgory + "' and t12.变压器型号 = '" + type + "' union all ";

            cmdText += "select count(*) m from 校验_低压开关短路校验 t11 where t11.变压器系列 ='" + catrgory + "' and t11.变压器型号 = '" + type + "'";
            cmdText += ") as a";

            DataTable t = SQLiteHelper.ExecuteDataSet(cmdText).Tables[0];
            // The sum is read as text and converted, so a total of 0 gives false.
            result = Convert.ToInt32(t.Rows[0]["allcount"].ToString()) > 0 ? true : false;
            return result;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Mode 0 selects the first row, or clears the panel when the grid is empty. Any other mode
        /// searches for the row matching the key labels; when none matches, the panel keeps its
        /// values and no row is loaded.
        /// </summary>
        private void SetCurrRow(int workType)
        {
            if (workType == 0)
            {
                if (dataGridView1.Rows.Count > 0)
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[0].Cells[0];
                    // Selecting in code does not raise CellMouseClick, so the handler is called
                    // directly to fill the panel.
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
        /// 创建提示界面
        /// </summary>
        /// <param name="info">需要提示的内容</param>
        /// <param name="closeTime">需要提示关闭的时间</param>
        /// <param name="control">定位的控件</param>
        private void CreateFormInfo(string info, int closeTime, Control control)
        {
            // Closes any balloon still open before creating the new one, so only one shows at a
            // time.
            if (ShowLocationInfoForm != null)
            {
                ShowLocationInfoForm.Close();
                ShowLocationInfoForm = null;
            }
            ShowLocationInfoForm = new FormShowLocationInfo(info, closeTime);
            ShowLocationInfoForm.Disposed += FormShowInfo_Disposed;
            ShowLocationInfoForm.ShowBalloon(control);
            ShowLocationInfoForm.BringToFront();
        }

        //当窗体关闭时，释放当前窗体资源
        private void FormShowInfo_Disposed(object sender, EventArgs e)
        {
            ShowLocationInfoForm = null;
        }

        private void BtnExport_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            // Hands the grid to ExcelHelper under the file name 变压器.xlsx, together with the sheet
            // name and an empty table.
            ExcelHelper.ExportExcel("变压器.xlsx", "变压器", dt, dataGridView1);
        }

        private void BtnImport_Click(object sender, EventArgs e)
        {
            #region
            // Maps the sheet's column titles, which are the same headers LoadData gives the grid,
            // to the database columns of the 变压器 table.
            Dictionary<string, string> keyValues = new Dictionary<string, string>();
            keyValues.Add("系列", "category");
            keyValues.Add("型号", "type");
            keyValues.Add("额定容量", "seb");
            keyValues.Add("一次侧额定电压", "ue");
            keyValues.Add("二次侧额定电压", "u2e");
            keyValues.Add("阻抗压降", "uz");
            keyValues.Add("短路损耗", "dp");
            keyValues.Add("二次侧负荷电压", "ue2");
            keyValues.Add("状态", "state");

            ExcelHelper.ImportByExcel("变压器", keyValues);
            // Reloads and reselects the current key, then tells the other forms that the
            // transformer data changed.
            LoadData(1);
            foreach (IMessage form in MainForm.Broadcast)
            {
                form.Broadcast(MessageType.BYQDATAUPDATE);
            }
            #endregion
        }
    }
}
