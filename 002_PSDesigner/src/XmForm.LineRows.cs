/*
 * Drives the transformer and switch pickers, the rows of high- and low-voltage lines and the
 * reactor on this form, and saves, edits or deletes its records. The transformer choice comes
 * either from a stored transformer number (rdoOK) or from the series and model lists. GetByqData
 * turns that choice into g_byqData and keeps the previous Ue2 in old_Ue2, so GetByqData must run
 * before LoadSwitchFromDB, which reloads the switch lists only when Ue2 changes. GetOtherUIData
 * also stores a remembered switch model in gType, which LoadSwitchTypeDataFromDB then tries to
 * select. Each line row is a set of five cloned controls kept in lstLineCtl or lstLVLineCtl and
 * keyed by its delete button, and every add, delete or edit of a row ends with ReLayoutLineType
 * and CalcEventTotal.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using PSDesigner.Module;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using System.IO;
using System.Linq;
using System.Data.SQLite;
using DBUtility;
namespace PSDesigner
{
    public partial class XmForm : BaseForm, IMessage
    {
        //变压器数据加载
        void LoadByqData()
        {
            // Reads every transformer row with state=0, sorted by category and then ue, into
            // g_dsByq, which LoadTypeDataFromDB later filters without going back to the database.
            string strSql = @"SELECT * FROM 变压器 WHERE state=0 order by category,ue";
            g_dsByq = DBUtility.SQLiteHelper.ExecuteDataSet(strSql);
            cmbByqCategory.DisplayMember = "category";
            // ToTable(true, "category") keeps one row per category in the order of the sorted
            // query, so rows A, A, B give the list A, B.
            DataTable dt = g_dsByq.Tables[0].DefaultView.ToTable(true, "category");
            cmbByqCategory.DataSource = dt;
            // Setting SelectedIndex to 0 on an empty list would throw, so the first category is
            // only selected when at least one exists.
            if (dt.Rows.Count > 0)
            {
                cmbByqCategory.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Shows the models of one category, sorted by seb, taken from the g_dsByq cache; it does
        /// nothing until LoadByqData has filled that cache.
        /// </summary>
        void LoadTypeDataFromDB(string strCategory)
        {
            if (g_dsByq == null)
            {
                return;
            }
            DataView dv = new DataView(g_dsByq.Tables[0]);

            string strFilter = "category='" + strCategory + "'";
            dv.RowFilter = strFilter;
            dv.Sort = "seb";
            cmbByqType.ValueMember = "type";
            cmbByqType.DataSource = dv;
            cmbByqType.SelectedIndex = 0;
        }
        //根据下拉框选择的内容获取变压器数据
        void GetByqData()
        {
            // The series and model come from the stored transformer row when rdoOK is checked, and
            // from the two combo boxes otherwise.
            string strCategory = "";
            string strType = "";
            if (rdoOK.Checked)
            {
                string strNo = cmbByqNo.Text;
                // With an empty number both strings stay empty, and the lookup below then compares
                // against empty strings.
                if (strNo != "")
                {
                    DataRow[] drByqFind = g_dsByqChecked.Tables[0].Select("编号='" + strNo + "'");
                    // If no stored transformer has this number, the method returns before touching
                    // old_Ue2 or g_byqData, so the previous selection stays in force.
                    if (drByqFind == null || drByqFind.Length == 0)
                    {
                        return;
                    }
                    strCategory = drByqFind[0]["系列"].ToString();
                    strType = drByqFind[0]["型号"].ToString();
                }
            }
            else
            {
                strCategory = cmbByqCategory.Text;
                strType = cmbByqType.Text;
            }
            IList<ByqData> lstByq = Utility.LoadByqDataFromDB();
            // The old secondary voltage is saved before g_byqData is replaced, or -1 when there
            // was none. For example, going from a 0.69 Ue2 transformer to another 0.69 one leaves
            // old_Ue2 equal to the new Ue2, and LoadSwitchFromDB then skips its reload.
            old_Ue2 = g_byqData == null ? -1 : g_byqData.Ue2;
            // Both sides are trimmed before comparing, and the first match wins; g_byqData becomes
            // null when nothing matches.
            g_byqData = lstByq.Where(item => item.Category.Trim() == strCategory.Trim() && item.Type.Trim() == strType.Trim()).FirstOrDefault();
        }

        //从数据库获取开关数据
        void LoadSwitchFromDB()
        {
            if (g_byqData == null)
            {
                return;
            }
            // The comparison only means something right after GetByqData, which is the only place
            // old_Ue2 is set. An unchanged Ue2 keeps the current switch lists and selections.
            if (old_Ue2 == g_byqData.Ue2)
            {
                return;
            }
            // Only switches rated for the transformer's secondary voltage Ue2 and with state=0 are
            // offered.
            string strSql = @"SELECT * FROM 高低压开关 WHERE ue = " + g_byqData.Ue2 + " and state=0 ORDER BY category";
            g_dsSwitch = DBUtility.SQLiteHelper.ExecuteDataSet(strSql);
            cmbCategory.DisplayMember = "category";
            DataTable dt = g_dsSwitch.Tables[0].DefaultView.ToTable(true, "category");
            ComboBoxDataSource(cmbCategory, dt, "category");
            if (dt.Rows.Count > 0)
            {
                // The current workspace's latest record is tried first, then other workspaces. A
                // return of 0 covers no record, a series not in the list, and also a series found
                // at index 0, and in each of these cases the second search runs and can overwrite
                // gType.
                int findIndex = GetOtherUIData(true);
                if (findIndex == 0)
                {
                    findIndex = GetOtherUIData(false);
                }
                // When the grid already has records, the switch series and model saved with its
                // last row are restored instead of the searched index.
                if (dataGridView.Rows.Count > 0)
                {
                    string strNo = dataGridView.Rows[dataGridView.Rows.Count - 1].Cells[0].Value.ToString();
                    // Single quotes in the number are doubled so that it stays one SQL string
                    // literal.
                    strSql = "SELECT * FROM 校验_相敏保护 WHERE 编号='" + strNo.Replace("'", "''") + "' AND 工作区id=" + GlobalVariables.QUYU_ID + ";";
                    DataRow dr = DBUtility.SQLiteHelper.ExecuteDataSet(strSql).Rows[0];
                    cmbCategory.SelectedIndex = cmbCategory.FindStringExact(dr["高低压开关系列"].ToString());
                    cmbType.SelectedIndex = cmbType.FindStringExact(dr["高低压开关型号"].ToString());

                }
                else
                {
                    cmbCategory.SelectedIndex = findIndex;
                }
            }
        }
        /// <summary>
        /// Returns the cmbCategory index of the switch series in the newest row (highest ROWID) of
        /// 校验_低压开关, else of 校验_低压开关短路校验, else of 校验_熔体; the first table with a row wins. It also
        /// stores that row's model in gType. It returns 0 when no row is found or the series is not
        /// in the list.
        /// </summary>
        int GetOtherUIData(bool bSelf /*bSelf=true 先查找与本对象相同的，再查找非本对象的，最小化损失*/)
        {
            int findIndex = 0;
            // The operator is placed straight into the SQL, so with QUYU_ID 3 and bSelf false the
            // condition reads "工作区id!=3".
            string strSelf = bSelf ? "=" : "!=";
            string strSql = string.Format("SELECT * FROM 校验_低压开关 WHERE 工作区id{0}{1} ORDER BY ROWID DESC LIMIT 1", strSelf, GlobalVariables.QUYU_ID);
            DataTable dtFind = DBUtility.SQLiteHelper.ExecuteDataSet(strSql).Tables[0];
            if (dtFind.Rows.Count > 0)
            {
                string category = dtFind.Rows[0]["高低压开关系列"].ToString();
                int selectIndex = cmbCategory.FindStringExact(category);
                // FindStringExact returns -1 for a missing series, and that case keeps the default
                // index 0.
                findIndex = selectIndex == -1 ? findIndex : selectIndex;
                // gType is stored even when the series was not found in the list.
                gType = dtFind.Rows[0]["高低压开关型号"].ToString();
            }
            else
            {
                strSql = string.Format("SELECT * FROM 校验_低压开关短路校验 WHERE 工作区id{0}{1} ORDER BY ROWID DESC LIMIT 1", strSelf, GlobalVariables.QUYU_ID);
                dtFind = DBUtility.SQLiteHelper.ExecuteDataSet(strSql).Tables[0];
                if (dtFind.Rows.Count > 0)
                {
                    // This table names its columns 开关系列 and 开关型号 rather than the 高低压开关 names used
                    // by the other two.
                    string category = dtFind.Rows[0]["开关系列"].ToString();
                    int selectIndex = cmbCategory.FindStringExact(category);
                    findIndex = selectIndex == -1 ? findIndex : selectIndex;
                    gType = dtFind.Rows[0]["开关型号"].ToString();
                }
                else
                {
                    strSql = string.Format("SELECT * FROM 校验_熔体 WHERE 工作区id{0}{1} ORDER BY ROWID DESC LIMIT 1", strSelf, GlobalVariables.QUYU_ID);
                    dtFind = DBUtility.SQLiteHelper.ExecuteDataSet(strSql).Tables[0];
                    if (dtFind.Rows.Count > 0)
                    {
                        string category = dtFind.Rows[0]["高低压开关系列"].ToString();
                        int selectIndex = cmbCategory.FindStringExact(category);
                        findIndex = selectIndex == -1 ? findIndex : selectIndex;
                        gType = dtFind.Rows[0]["高低压开关型号"].ToString();
                    }
                }
            }
            return findIndex;
        }
        //加载开关类型
        void LoadSwitchTypeDataFromDB(string strCategory)
        {
            // Nothing happens until LoadSwitchFromDB has filled g_dsSwitch.
            if (g_dsSwitch == null)
            {
                return;
            }
            DataView dv = new DataView(g_dsSwitch.Tables[0]);

            string strFilter = "category='" + strCategory + "'";
            dv.RowFilter = strFilter;
            // The models of the chosen category are listed in ascending ie order.
            dv.Sort = "ie";
            cmbType.ValueMember = "type";
            ComboBoxDataSource(cmbType, dv.ToTable(), "type");
            try
            {
                // The model remembered in gType is selected when it exists in the new list,
                // otherwise the first entry. If the list is empty, setting index 0 throws, and the
                // catch then leaves the selection alone.
                int fidnIndex = cmbType.FindStringExact(gType);
                cmbType.SelectedIndex = fidnIndex == -1 ? 0 : fidnIndex;
            }
            catch
            {
                if (cmbType.Items.Count > 0)
                {
                    cmbType.SelectedIndex = 0;
                }
            }
        }
        /// <summary>
        /// Returns the input fields to their starting values after a clear, a delete or a reset of
        /// the rows.
        /// </summary>
        void SetDefaultConfig()
        {
            // Both index and text are cleared because an editable combo box can keep typed text
            // after its index goes to -1.
            cmbLocation.SelectedIndex = -1;
            cmbLocation.Text = "";
            cmbUse.SelectedIndex = -1;
            cmbUse.Text = "";
            cmbCompany.SelectedIndex = -1;
            cmbCompany.Text = "";
            errorProvider1.Clear();
            errorProvider2.Clear();
            rdoOK.Checked = true;
            txtNo.Text = "";
            txtI2min.Text = "";
            txtI3min.Text = "";
            udcosf.Value = 0.7M;
            udcosfd.Value = 0.85M;
            udnq.Value = 6;
            txtPes.Text = "";
            txtPed.Text = "";
            txtIdz2.Text = "";
            ud3K.Value = 2.5M;
            txt3Idz2.Text = "";
            ud3Km.Value = 1.5M;
            udLVK.Value = 2M;
            udLVKm.Value = 1.5M;
            txtLVIdz2.Text = "";
            // FindString matches by prefix and returns -1 when nothing matches, which leaves the
            // combo without a selection.
            cmbKx.SelectedIndex = cmbKx.FindString("手动输入");
            cmbDW.SelectedIndex = cmbDW.FindString("低档");
            if (cmbCategory.Items.Count > 0)
            {
                cmbCategory.SelectedIndex = 0;
            }
            // btnEdit_Click and btnDel_Click refuse to work while this label is empty, so after a
            // reset a row has to be selected again.
            lblSelectCode.Text = "";
        }

        /// <summary>
        /// Stacks the sections from top to bottom: the high-voltage panel goes under the line-type
        /// combo, or under the reactor panel when that is visible, then come the transformer group,
        /// the LV panel and the LV line panel. It has to run after any change to the visibility or
        /// height of these panels.
        /// </summary>
        void ReLayoutLineType()
        {
            // For example, a combo bottom of 100 with the reactor hidden gives nBottom 98, so the
            // high-voltage panel's top becomes 103.
            int nBottom = cmbLineType.Bottom - 2;
            if (pnlReactorTemplate.Visible)
            {
                nBottom = pnlReactorTemplate.Bottom - 9;
            }
            pnlHVTemplate.Left = cmbLineType.Left - 3;
            pnlHVTemplate.Top = nBottom + 5;

            grpTransform.Top = pnlHVTemplate.Bottom - 6;

            pnlLV.Top = grpTransform.Bottom;
            pnlLVTemplate.Top = pnlLV.Bottom;
        }

        /// <summary>
        /// Builds one low-voltage line row by cloning the five template controls, filling its list
        /// with type-2 lines and wiring the same handlers as the template. The first row keeps the
        /// template positions and only makes the panel visible, because the panel is already one
        /// row tall.
        /// </summary>
        List<Control> AddLVLine()
        {
            ComboBox lineCmb = (ComboBox)ControlFactory.CloneCtrl(cmbLVLine, true);
            NumericTextBox lineTxt = (NumericTextBox)ControlFactory.CloneCtrl(txtLVLineLen, true);
            Label lineLbl = (Label)ControlFactory.CloneCtrl(lblLVKM, true);
            CheckBox lineChk = (CheckBox)ControlFactory.CloneCtrl(chkLVLineParallel, true);
            Button lineBtn = (Button)ControlFactory.CloneCtrl(btnLVDelLine, true);
            LoadLineTypeFromDB(lineCmb, 2);
            lineCmb.SelectedIndexChanged += cmbLVLine_SelectedIndexChanged;
            lineTxt.TextChanged += txtLVLineLen_TextChanged;
            lineChk.CheckedChanged += chkLVLineParallel_CheckedChanged;
            lineBtn.Click += btnLVDelLine_Click;
            int nTop = 0;
            if (lstLVLineCtl.Count == 0)
            {
                pnlLVTemplate.Visible = true;
            }
            else
            {
                // Row n goes below the existing rows. With a height of 21, a CTL_INTERVAL of 5,
                // two rows and a top of 3, it goes to 55, and the panel grows by one row of 26.
                nTop = (lineCmb.Height + CTL_INTERVAL) * lstLVLineCtl.Count + lineCmb.Top;
                pnlLVTemplate.Height += (lineCmb.Height + CTL_INTERVAL);
                lineCmb.Top = nTop;
                lineTxt.Top = lineCmb.Top + 1;
                lineLbl.Top = lineCmb.Top + 4;
                lineChk.Top = lineCmb.Top + 3;
                lineBtn.Top = lineCmb.Top - 1;
            }
            // The order matters: the handlers read Value[0] as the ComboBox and Value[1] as the
            // NumericTextBox.
            List<Control> lineLst = new List<Control>();
            lineLst.Add(lineCmb);
            lineLst.Add(lineTxt);
            lineLst.Add(lineLbl);
            lineLst.Add(lineChk);
            lineLst.Add(lineBtn);

            // The delete button is the key, so btnLVDelLine_Click can find its row from the
            // sender.
            lstLVLineCtl.Add(new KeyValuePair<Control, List<Control>>(lineBtn, lineLst));
            return lineLst;
        }

        /// <summary>
        /// The high-voltage version of AddLVLine; it uses type-0 lines, pnlHVTemplate and
        /// lstLineCtl, with the same positions and order.
        /// </summary>
        List<Control> AddLine()
        {
            ComboBox lineCmb = (ComboBox)ControlFactory.CloneCtrl(cmbHVLine, true);
            NumericTextBox lineTxt = (NumericTextBox)ControlFactory.CloneCtrl(txtHVLineLen, true);
            Label lineLbl = (Label)ControlFactory.CloneCtrl(lblHVKM, true);
            CheckBox lineChk = (CheckBox)ControlFactory.CloneCtrl(chkHVLineParallel, true);
            Button lineBtn = (Button)ControlFactory.CloneCtrl(btnHVDelLine, true);
            LoadLineTypeFromDB(lineCmb, 0);
            lineCmb.SelectedIndexChanged += cmbHVLine_SelectedIndexChanged;
            lineTxt.TextChanged += txtHVLineLen_TextChanged;
            lineChk.CheckedChanged += chkHVLineParallel_CheckedChanged;
            lineBtn.Click += btnHVDelLine_Click;
            int nTop = 0;
            if (lstLineCtl.Count == 0)
            {
                pnlHVTemplate.Visible = true;
            }
            else
            {
                nTop = (lineCmb.Height + CTL_INTERVAL) * lstLineCtl.Count + lineCmb.Top;
                pnlHVTemplate.Height += (lineCmb.Height + CTL_INTERVAL);
                lineCmb.Top = nTop;
                lineTxt.Top = lineCmb.Top + 1;
                lineLbl.Top = lineCmb.Top + 4;
                lineChk.Top = lineCmb.Top + 3;
                lineBtn.Top = lineCmb.Top - 1;
            }

            List<Control> lineLst = new List<Control>();
            lineLst.Add(lineCmb);
            lineLst.Add(lineTxt);
            lineLst.Add(lineLbl);
            lineLst.Add(lineChk);
            lineLst.Add(lineBtn);

            lstLineCtl.Add(new KeyValuePair<Control, List<Control>>(lineBtn, lineLst));
            return lineLst;
        }

        void LoadLineTypeFromDB(ComboBox box, int ntype)
        {
            // Type 0 is a high-voltage line, which uses the network voltage from the start form;
            // any other type uses the transformer secondary Ue2; when g_byqData is not set, the
            // low-voltage list is left empty.
            if (ntype != 0 && g_byqData == null)
            {
                return;
            }
            double dUe = ntype == 0 ? CshForm.paramData.Ue : g_byqData.Ue2;
            IList<xlRData> lst = Utility.LoadxlRDataFromDB(ntype, dUe);
            // The items are xlRData, and with ValueMember "category" SelectedValue is the category
            // string. The chaining handlers compare it with the next entry's Category.
            box.ValueMember = "category";
            box.DisplayMember = "type";
            box.DataSource = lst;

            if (lst.Count > 0)
            {
                box.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Gives the per-length reactance x0 and resistance r0 of a type-0 line chosen by category
        /// and model, or 0 and 0 when there is no such line. The voltage band decides which columns
        /// are read: below 6 gives kv3…in, 6 gives kv6, above 10 gives kv10…up, and anything above
        /// 6 up to 10 gives kv10, so 6.3 and 10 both give kv10x0 and kv10r0.
        /// </summary>
        void GetXRValue(string strCategory, string strType, double dUe, out double x0, out double r0)
        {
            IList<xlRData> lst = Utility.LoadxlRDataFromDB(0);
            xlRData data = lst.Where(item => item.Category == strCategory && item.Type == strType).FirstOrDefault();
            if (data == null)
            {
                x0 = r0 = 0;
                return;
            }
            if (dUe < 6)
            {
                x0 = data.kv3x0in;
                r0 = data.kv3r0in;
            }
            else if (Utility.IsDoubleZero(dUe - 6))
            {
                x0 = data.kv6x0;
                r0 = data.kv6r0;
            }
            else if (dUe > 10)
            {
                x0 = data.kv10x0up;
                r0 = data.kv10r0up;
            }
            else
            {
                x0 = data.kv10x0;
                r0 = data.kv10r0;
            }

        }

        /// <summary>
        /// Removes every cloned row from both panels and hides them along with the reactor. The
        /// high-voltage panel goes back to a fixed height of 30, while the LV panel shrinks by
        /// every row after the first; for example three LV rows of height 21 with an interval of 5
        /// take off 52.
        /// </summary>
        void RemoveAllLine()
        {
            foreach (var ctrl in lstLineCtl)
            {
                foreach (Control c in ctrl.Value)
                {
                    pnlHVTemplate.Controls.Remove(c);
                }
            }
            lstLineCtl.Clear();
            pnlHVTemplate.Height = 30;
            pnlHVTemplate.Visible = false;
            pnlReactorTemplate.Visible = false;

            foreach (var ctrl in lstLVLineCtl)
            {
                foreach (Control c in ctrl.Value)
                {
                    pnlLVTemplate.Controls.Remove(c);
                }
            }
            if (lstLVLineCtl.Count > 1)
            {
                pnlLVTemplate.Height -= (cmbLVLine.Height + CTL_INTERVAL) * (lstLVLineCtl.Count - 1);
            }
            lstLVLineCtl.Clear();
            pnlLVTemplate.Visible = false;
            ReLayoutLineType();
        }

        /// <summary>
        /// Only one reactor is allowed, and the panel's visibility is what records that it has been
        /// added.
        /// </summary>
        void AddReactor()
        {
            if (pnlReactorTemplate.Visible)
            {
                MessageBox.Show("电抗器已添加！", "提示", MessageBoxButtons.OK);
                return;
            }
            pnlReactorTemplate.Visible = true;
        }

        void RestoreControlState()
        {
            // The rows are removed first, then the fields are reset to their defaults.
            RemoveAllLine();
            SetDefaultConfig();
        }
        private void btnQuit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void XmForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Takes this form's tab off the main form as it closes.
            Program.mainForm.DeleteTab(this);
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            RestoreControlState();
        }

        //增加
        private void btnAdd_Click(object sender, EventArgs e)
        {
            //检查增加数量
            if (GlobalVariables.versionFlag == "1" || GlobalVariables.versionFlag == "2")
            {
                // For versionFlag 1 or 2, the number of existing rows is checked against addCount,
                // and a non-empty message blocks the add.
                string info = DBUtility.Common.CheckAddCount(dataGridView.Rows.Count, GlobalVariables.addCount);
                if (info != "")
                {
                    MessageBox.Show(info);
                    return;
                }
            }
            // DataCheck(true, 0) has to pass before anything is written.
            if (!DataCheck(true, 0))
            {
                return;
            }

            // The record, its location, use and company values and its line rows are written in
            // one transaction on the shared connection, so a failure in any of them rolls back all
            // of them.
            using (SQLiteTransaction trans = DBUtility.SQLiteHelper.GetSQLiteConnection().BeginTransaction())
            {
                // The number is kept before the writes so OperateOther, which runs after Commit,
                // gets it as both its arguments.
                string strCode = txtNo.Text;
                try
                {
                    InsertDBData();
                    Utility.InsertLUC(cmbLocation, cmbUse, cmbCompany);
                    InsertLineDB();
                    trans.Commit();
                    OperateOther(strCode, strCode, true);
                }
                catch (Exception ex)
                {
                    // After Commit the transaction has no connection, so a failure in OperateOther
                    // skips Rollback and only shows the error.
                    if (trans.Connection != null) trans.Rollback();
                    MessageBox.Show(ex.ToString(), "数据库操作错误。");
                    return;
                }
                // The grid and the location, use and company lists are reloaded and rebound, and
                // then SetCurrRow selects the new record by the number still in txtNo.
                LoadDBGridData();
                Utility.LoadLUCData(cmbLocation, cmbUse, cmbCompany);
                dataGridView.DataSource = dataSetView.Tables[0];
                SetCurrRow();
            }
        }

        /// <summary>
        /// Clears txtNo, selects the grid row whose dvNo equals the old number, and runs the
        /// cell-click handler with null arguments to load that row. When there is no match it
        /// selects the first row, and when the grid is empty it selects nothing.
        /// </summary>
        void SetCurrRow()
        {
            string strSelectCode = txtNo.Text;
            txtNo.Text = "";
            bool bFind = false;
            for (int i = 0; i < dataGridView.Rows.Count; i++)
            {
                if (dataGridView.Rows[i].Cells["dvNo"].Value.ToString() == strSelectCode)
                {
                    dataGridView.CurrentCell = dataGridView.Rows[i].Cells[0];
                    dataGridView_CellClick(null, null);
                    bFind = true;
                    break;
                }
            }
            if (!bFind)
            {
                if (dataGridView.Rows.Count > 0)
                {
                    dataGridView.CurrentCell = dataGridView.Rows[0].Cells[0];
                    dataGridView_CellClick(null, null);
                }
            }
        }

        //修改
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // There must be a current grid row to edit.
            if (dataGridView.Rows.Count == 0)
                return;
            if (dataGridView.CurrentRow == null)
                return;
            //数据输入完整性检查
            if (txtNo.Text == "" || lblSelectCode.Text == "")
            {
                MessageBox.Show("对不起，请先选择一条记录或者先添加一条记录!");
                return;
            }
            //修改
            if (!UpdateDataCheck())
                return;
            // The user must confirm before anything changes.
            if (MessageBox.Show("确定要修改当前" + this.Text + "吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            //修改
            string strOldCode = dataGridView.CurrentRow.Cells[0].Value.ToString();

            // When the number is being changed, the generated document under Word\<QUYU_ID> for
            // the old number is deleted. The directory check comes first because File.Delete
            // throws when the folder is missing, but not when only the file is.
            if (strOldCode != txtNo.Text)
            {
                if (Directory.Exists(Application.StartupPath + @"\Word\" + GlobalVariables.QUYU_ID.ToString()))
                {
                    File.Delete(Application.StartupPath + @"\Word\" + GlobalVariables.QUYU_ID.ToString() + @"\相敏保护开关整定说明书_" + strOldCode + ".docx");
                }
            }

            // UpdateData finds the record by its old number. It runs outside a transaction, unlike
            // add and delete.
            UpdateData(strOldCode);
            Utility.InsertLUC(cmbLocation, cmbUse, cmbCompany);
            LoadDBGridData();
            Utility.LoadLUCData(cmbLocation, cmbUse, cmbCompany);
            SetCurrRow();
        }

        //删除
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (dataGridView.Rows.Count == 0)
                return;
            if (dataGridView.CurrentRow == null)
                return;
            //数据输入完整性检查
            if (txtNo.Text == "" || lblSelectCode.Text == "")
            {
                MessageBox.Show("对不起，请先选择一条记录或者先添加一条记录!");
                return;
            }
            // The delete only goes ahead if the current grid row still shows the number loaded
            // into txtNo; otherwise it returns without a message.
            string strSelectCode = dataGridView.CurrentRow.Cells[0].Value.ToString();
            if (strSelectCode != txtNo.Text)
                return;
            if (MessageBox.Show("确定要删除当前" + this.Text + "吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            //删除
            using (SQLiteTransaction trans = DBUtility.SQLiteHelper.GetSQLiteConnection().BeginTransaction())
            {
                try
                {
                    // The line rows are deleted before the main record, both inside the same
                    // transaction.
                    DeleteLineDB(strSelectCode);
                    DeleteDBData(strSelectCode);
                    trans.Commit();
                }
                catch (Exception ex)
                {
                    trans.Rollback();
                    MessageBox.Show(ex.ToString(), "数据库操作错误。");
                    return;
                }
                // SetDefaultConfig empties txtNo, so SetCurrRow finds no match and selects the
                // first remaining row.
                LoadDBGridData();
                SetDefaultConfig();
                SetCurrRow();
            }
        }

        //添加高压线
        private void btnAddHV_Click(object sender, EventArgs e)
        {
            // The text of cmbLineType decides whether a line row or the reactor is added.
            string strType = cmbLineType.Text;
            switch (strType)
            {
                case "线路":
                    {
                        AddLine();
                        // A new row takes its model from the previous row unless that row is
                        // "架空线". If the previous model's next entry has the same category, the new
                        // row gets that next entry, otherwise the same entry. With entries A1 and
                        // A2 in category X and B1 in Y, a previous A1 gives A2, and a previous A2
                        // gives A2.
                        if (lstLineCtl.Count >= 2)
                        {
                            List<Control> curLine = lstLineCtl[lstLineCtl.Count - 1].Value;
                            ComboBox curBox = curLine[0] as ComboBox;

                            List<Control> preLine = lstLineCtl[lstLineCtl.Count - 2].Value;
                            ComboBox preBox = preLine[0] as ComboBox;
                            string s = preBox.Text;
                            if (s != "架空线")
                            {
                                int preIndex = curBox.FindStringExact(s);
                                // When the previous model is the last entry or is not found, the
                                // new row keeps index 0 from LoadLineTypeFromDB.
                                if (preIndex >= 0 && preIndex < curBox.Items.Count - 1)
                                {
                                    xlRData dataCur = curBox.Items[preIndex + 1] as xlRData;
                                    string sCategory = dataCur.Category;
                                    if (sCategory == (string)preBox.SelectedValue)
                                    {
                                        curBox.SelectedIndex = preIndex + 1;
                                    }
                                    else
                                    {
                                        curBox.SelectedIndex = preIndex;
                                    }
                                }
                            }
                        }
                        break;
                    }
                case "电抗器":
                    {
                        AddReactor();
                        break;
                    }
            }
            // Every add ends with a layout pass and a recalculation, whichever branch ran.
            ReLayoutLineType();
            CalcEventTotal();
        }
        private void btnDelReactor_Click(object sender, EventArgs e)
        {
            // Hiding the panel is all it takes to remove the reactor; the layout then closes the
            // gap.
            pnlReactorTemplate.Visible = false;
            ReLayoutLineType();
            CalcEventTotal();
        }

        private void btnHVDelLine_Click(object sender, EventArgs e)
        {
            // Finds the row owned by the clicked delete button and removes its controls and its
            // list entry.
            Button btn = (Button)sender;
            for (int i = 0; i < lstLineCtl.Count; i++)
            {
                if (lstLineCtl[i].Key == btn)
                {
                    foreach (Control c in lstLineCtl[i].Value)
                    {
                        pnlHVTemplate.Controls.Remove(c);
                    }
                    lstLineCtl.RemoveAt(i);
                    break;
                }
            }
            //重新定位
            int nTop = 0;
            // The remaining rows are moved up to their slots by matching each control's Name
            // against the template names, using the same offsets as AddLine.
            for (int i = 0; i < lstLineCtl.Count; i++)
            {
                nTop = (cmbHVLine.Height + CTL_INTERVAL) * i + cmbHVLine.Top;
                foreach (Control ctrl in lstLineCtl[i].Value)
                {
                    if (ctrl.Name == cmbHVLine.Name)
                    {
                        ctrl.Top = nTop;
                    }
                    else if (ctrl.Name == txtHVLineLen.Name)
                    {
                        ctrl.Top = nTop + 1;
                    }
                    else if (ctrl.Name == lblHVKM.Name)
                    {
                        ctrl.Top = nTop + 4;
                    }
                    else if (ctrl.Name == chkHVLineParallel.Name)
                    {
                        ctrl.Top = nTop + 3;
                    }
                    else if (ctrl.Name == btnHVDelLine.Name)
                    {
                        ctrl.Top = nTop - 1;
                    }
                }
            }
            //修改面板高度
            if (lstLineCtl.Count == 0)
            {
                // When the last row goes, the panel is hidden but keeps its one-row height, so the
                // next AddLine can show it again without growing it.
                pnlHVTemplate.Visible = false;
            }
            else
            {
                pnlHVTemplate.Height -= (cmbHVLine.Height + CTL_INTERVAL);
            }
            ReLayoutLineType();
            CalcEventTotal();
        }

        //添加低压线
        private void btnAddLV_Click(object sender, EventArgs e)
        {
            // Unlike the high-voltage case there is no "架空线" exception, and the previous row's
            // index is used directly. When that index is the last entry or -1, the new row takes
            // the same index.
            AddLVLine();
            if (lstLVLineCtl.Count >= 2)
            {
                List<Control> curLine = lstLVLineCtl[lstLVLineCtl.Count - 1].Value;
                ComboBox curBox = curLine[0] as ComboBox;

                List<Control> preLine = lstLVLineCtl[lstLVLineCtl.Count - 2].Value;
                ComboBox preBox = preLine[0] as ComboBox;
                string sCategory = (string)preBox.SelectedValue;

                int preIndex = preBox.SelectedIndex;
                if (preIndex >= 0 && preIndex < preBox.Items.Count - 1)
                {
                    // The entry after the previous selection is taken over only if it shares the
                    // previous row's category; for example a previous index of 2 with a matching
                    // entry 3 gives the new row index 3.
                    xlRData dataCur = preBox.Items[preIndex + 1] as xlRData;
                    string s = dataCur.Category;
                    if (s == sCategory)
                    {
                        curBox.SelectedIndex = preIndex + 1;
                    }
                    else
                    {
                        curBox.SelectedIndex = preIndex;
                    }
                }
                else
                {
                    curBox.SelectedIndex = preIndex;
                }
            }
            ReLayoutLineType();
            CalcEventTotal();
        }

        private void btnLVDelLine_Click(object sender, EventArgs e)
        {
            // The low-voltage version of btnHVDelLine_Click, working on pnlLVTemplate and
            // lstLVLineCtl.
            Button btn = (Button)sender;
            for (int i = 0; i < lstLVLineCtl.Count; i++)
            {
                if (lstLVLineCtl[i].Key == btn)
                {
                    foreach (Control c in lstLVLineCtl[i].Value)
                    {
                        pnlLVTemplate.Controls.Remove(c);
                    }
                    lstLVLineCtl.RemoveAt(i);
                    break;
                }
            }
            //重新定位
            int nTop = 0;
            for (int i = 0; i < lstLVLineCtl.Count; i++)
            {
                nTop = (cmbLVLine.Height + CTL_INTERVAL) * i + cmbLVLine.Top;
                foreach (Control ctrl in lstLVLineCtl[i].Value)
                {
                    if (ctrl.Name == cmbLVLine.Name)
                    {
                        ctrl.Top = nTop;
                    }
                    else if (ctrl.Name == txtLVLineLen.Name)
                    {
                        ctrl.Top = nTop + 1;
                    }
                    else if (ctrl.Name == lblLVKM.Name)
                    {
                        ctrl.Top = nTop + 4;
                    }
                    else if (ctrl.Name == chkLVLineParallel.Name)
                    {
                        ctrl.Top = nTop + 3;
                    }
                    else if (ctrl.Name == btnLVDelLine.Name)
                    {
                        ctrl.Top = nTop - 1;
                    }
                }
            }
            //修改面板高度
            if (lstLVLineCtl.Count == 0)
            {
                pnlLVTemplate.Visible = false;
            }
            else
            {
                pnlLVTemplate.Height -= (cmbLVLine.Height + CTL_INTERVAL);
            }
            ReLayoutLineType();
            CalcEventTotal();
        }
        private void cmbHVLine_SelectedIndexChanged(object sender, EventArgs e)
        {
            // When a row changes to a model other than "架空线", the next row is moved along in the
            // same way as in btnAddHV_Click, but only if its length is still empty, so rows
            // already filled in keep their model.
            ComboBox curCombox = (ComboBox)sender;
            bool bFind = false;
            if (curCombox.Text != "架空线")
            {
                for (int i = 0; i < lstLineCtl.Count; i++)
                {
                    List<Control> lst = lstLineCtl[i].Value;
                    foreach (Control ctrl in lst)
                    {
                        // Only the row's ComboBox is compared, and the loop stops at the row that
                        // raised the event.
                        if (ctrl.GetType() == typeof(ComboBox))
                        {
                            ComboBox box = (ComboBox)ctrl;
                            if (box == curCombox)
                            {
                                if (i + 1 < lstLineCtl.Count)
                                {
                                    List<Control> lstNext = lstLineCtl[i + 1].Value;
                                    ComboBox boxNext = lstNext[0] as ComboBox;
                                    NumericTextBox txtLen = lstNext[1] as NumericTextBox;
                                    string lineTag = (string)curCombox.SelectedValue;
                                    if (string.IsNullOrEmpty(txtLen.Text))
                                    {
                                        int indexPre = boxNext.FindStringExact(curCombox.Text);
                                        if (indexPre >= 0 && indexPre < boxNext.Items.Count - 1)
                                        {
                                            xlRData dataNext = boxNext.Items[indexPre + 1] as xlRData;
                                            string sCategory = dataNext.Category;
                                            if (sCategory == lineTag)
                                            {
                                                // A changed SelectedIndex raises the next row's own
                                                // handler, so the change can run on through each
                                                // following row whose length is empty.
                                                boxNext.SelectedIndex = indexPre + 1;
                                            }
                                            else
                                            {
                                                boxNext.SelectedIndex = indexPre;
                                            }
                                        }
                                    }
                                }
                                bFind = true;
                                break;
                            }
                        }
                    }
                    if (bFind)
                    {
                        break;
                    }
                }
            }
            // The total is recalculated whether or not a following row was changed.
            CalcEventTotal();
        }

        /// <summary>
        /// Any change to a line length updates the totals right away.
        /// </summary>
        private void txtHVLineLen_TextChanged(object sender, EventArgs e)
        {
            CalcEventTotal();
        }

        /// <summary>
        /// Marking a line as parallel or not also changes the totals.
        /// </summary>
        private void chkHVLineParallel_CheckedChanged(object sender, EventArgs e)
        {
            CalcEventTotal();
        }

        private void cmbLVLine_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox curCombox = (ComboBox)sender;
            bool bFind = false;
            // Works like cmbHVLine_SelectedIndexChanged for low-voltage rows, but also for "架空线".
            for (int i = 0; i < lstLVLineCtl.Count; i++)
            {
                List<Control> lst = lstLVLineCtl[i].Value;
                foreach (Control ctrl in lst)
                {
                    if (ctrl.GetType() == typeof(ComboBox))
                    {
                        ComboBox box = (ComboBox)ctrl;
                        if (box == curCombox)
                        {
                            if (i + 1 < lstLVLineCtl.Count)
                            {
                                List<Control> lstNext = lstLVLineCtl[i + 1].Value;
                                ComboBox boxNext = lstNext[0] as ComboBox;
                                NumericTextBox txtLen = lstNext[1] as NumericTextBox;
                                string lineTag = (string)curCombox.SelectedValue;
                                if (string.IsNullOrEmpty(txtLen.Text))
                                {
                                    int indexPre = boxNext.FindStringExact(curCombox.Text);
                                    if (indexPre >= 0 && indexPre < boxNext.Items.Count - 1)
                                    {
                                        xlRData dataNext = boxNext.Items[indexPre + 1] as xlRData;
                                        string sCategory = dataNext.Category;
                                        if (sCategory == lineTag)
                                        {
                                            boxNext.SelectedIndex = indexPre + 1;
                                        }
                                        else
                                        {
                                            boxNext.SelectedIndex = indexPre;
                                        }
                                    }
                                }
                            }
                            bFind = true;
                            break;
                        }

                    }
                }
                if (bFind)
                {
                    break;
                }
            }
            CalcEventTotal();
        }
        /// <summary>
        /// Any change to a low-voltage line length updates the totals right away.
        /// </summary>
        private void txtLVLineLen_TextChanged(object sender, EventArgs e)
        {
            CalcEventTotal();
        }

        /// <summary>
        /// Marking a low-voltage line as parallel or not also changes the totals.
        /// </summary>
        private void chkLVLineParallel_CheckedChanged(object sender, EventArgs e)
        {
            CalcEventTotal();
        }
        //查看变压器
        private void rdoOK_CheckedChanged(object sender, EventArgs e)
        {
            // A stored transformer number is picked when rdoOK is checked, and a series and model
            // are picked otherwise.
            cmbByqCategory.Enabled = !rdoOK.Checked;
            cmbByqType.Enabled = !rdoOK.Checked;
            cmbByqNo.Enabled = rdoOK.Checked;
            if (rdoOK.Checked)
            {
                //编号中选择
                if (cmbByqNo.Text == "")
                {
                    // With no number to choose from, the form falls back to the manual series and
                    // model selection.
                    rdoNG.Checked = true;
                    rdoOK.Checked = false;
                }
                LoadByqByNo();
                // GetByqData has to run before LoadSwitchFromDB so the switch reload can compare
                // the old and new Ue2.
                GetByqData();
                //重新选择高低压开关
                LoadSwitchFromDB();
            }
            // This runs in both branches. After the checked branch it sets old_Ue2 to the current
            // transformer's Ue2, so a later LoadSwitchFromDB reloads only when the voltage
            // changes.
            GetByqData();
            CalcEventTotal();
        }

        private void cmbByqNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A new number is loaded and turned into g_byqData, and the switch lists are reloaded
            // if its Ue2 differs.
            LoadByqByNo();
            GetByqData();
            //重新选择开关数据

            LoadSwitchFromDB();
            CalcEventTotal();
        }
    }
}
