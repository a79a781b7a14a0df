/*
 * Runs the high-voltage line protection form. It enables inputs for each selected protection,
 * manages the rows of line segments and fills the load pick lists. It also validates the record
 * and saves it to SQLite, or loads it back, together with its segments. Almost every handler ends
 * in CalcEventTotal, so results follow each change. The segment rows live in lstLineCtl: each
 * entry is keyed by its delete button and holds the row's five cloned controls. AddLine,
 * btnHVDelLine_Click and ReLayoutLineType keep the row positions and pnlHVTemplate's height
 * consistent. A save runs DataCheck, then SaveDBData and InsertLineDB inside a transaction, then
 * OperateOther after the commit. LoadDBData reverses this and recomputes at the end.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;
using DBUtility;

namespace PSDesigner
{
    public partial class GKxlForm : BaseForm, IMessage
    {
        #region 保护选择
        /// <summary>
        /// 设定全部保护状态：每种保护的输入与结果控件随其选择框启用
        /// </summary>
        private void SetHVSwitchState()
        {
            // Overload controls are handled by SetHVOL_SwitchState; the other groups follow
            // directly from their checkboxes.
            SetHVOL_SwitchState();
            bool s = chkShort.Checked;
            SetEnabled(s, udSK, txtSIdz2, udSTime, udSKm, txtSIz, txtSIdz, txtSKm, txtSResult, txtSIq, txtSIqd, txtSIo,
                label19, label41, label42, label44, label45, label21, label3, label17);
            bool qb = chkQuickBreak.Checked;
            SetEnabled(qb, udQBKms, txtQBIdz2, udQBTime, udQBKm, txtQBIz, txtQBIdz, txtQBKm, txtQBResult,
                label50, label52, label54, label56, label57);
            bool qb2 = chkQuickBreak2.Checked;
            SetEnabled(qb2, panel2, udKp, txtIdzX, txtIzX, udKpX, txtI3xmax, txtIzX_2, udSKmX, udSTimeX, txtSIdzX, txtSKmX, txtSResultX, txtSIzX,
                label23, label24, label25, label40, label43, label62, label63, label64, label97, label98, label144);
            bool qb1 = chkQuickBreak_1.Checked;
            SetEnabled(qb1, udQBK_1, txtQBIz_1, txtQBIdz2_1, txtQBIdz_1, udQBTime_1, chkQuickBreak_1_1, chkQuickBreak_1_2, chkQuickBreak_1_3,
                label16, label18, label22);
            // A sub-option is enabled only when quick-break itself is ticked and the sub-option's
            // own box is ticked. Unticking chkQuickBreak_1 disables all three groups even while
            // their boxes stay ticked.
            SetEnabled(qb1 && chkQuickBreak_1_1.Checked, udKP1, ntxtIdzs, label20);
            SetEnabled(qb1 && chkQuickBreak_1_3.Checked, udQBKm_2, ntxtKM, txtQBResult_2, label29, label32);
            SetEnabled(qb1 && chkQuickBreak_1_2.Checked, udQBKm_1, txtQBKm_1, txtQBResult_1, label11, label27);
            SetEnabled(cbJieDi.Checked, txtKi0, udK, cmbDrdl, txtLine, txtIc0, txtIz, txtIdz, txtOneIdz, txtIcs, ndKM, txtKM, txtResult_Dan, udTime_Dan,
                label36, label46, label47, label51, label53, label55, label58, label59, label60, label116, label121);
        }

        /// <summary>
        /// Sets one Enabled state on every control passed, so a whole group of inputs, results and
        /// labels switches together.
        /// </summary>
        private static void SetEnabled(bool enabled, params Control[] controls)
        {
            foreach (Control c in controls)
                c.Enabled = enabled;
        }

        private void chkShort_CheckedChanged(object sender, EventArgs e)
        {
            // Each checkbox handler first updates which controls are enabled, then recalculates
            // all results.
            SetHVSwitchState();
            CalcEventTotal();
        }

        private void chkQuickBreak_CheckedChanged(object sender, EventArgs e)
        {
            SetHVSwitchState();
            CalcEventTotal();
        }

        /// <summary>
        /// 与下级配合：下级线路的类型表在第一次选择时载入，其输入改变时重新计算
        /// </summary>
        private void chkQuickBreak2_CheckedChanged(object sender, EventArgs e)
        {
            // A null DataSource marks the first tick. Only then is the next-line type list loaded
            // and the three change handlers attached, so later ticks never attach them twice.
            if (chkQuickBreak2.Checked && cmbHVNextLine.DataSource == null)
            {
                LoadLineTypeFromDB(cmbHVNextLine, 0);
                cmbHVNextLine.SelectedIndexChanged += new EventHandler(txtHVLineLen_TextChanged);
                txtHVNextLineLen.TextChanged += new EventHandler(txtHVLineLen_TextChanged);
                // Unticking later keeps these handlers attached, so edits to the next-line inputs
                // still trigger recalculation.
                chkHVNextLineParallel.CheckedChanged += new EventHandler(txtHVLineLen_TextChanged);
            }
            SetHVSwitchState();
            CalcEventTotal();
        }

        private void chkQuickBreak_1_CheckedChanged(object sender, EventArgs e)
        {
            SetHVSwitchState();
            CalcEventTotal();
        }

        private void chkQuickBreak_1_1_CheckedChanged(object sender, EventArgs e)
        {
            SetHVSwitchState();
            CalcEventTotal();
        }

        private void chkQuickBreak_1_2_CheckedChanged(object sender, EventArgs e)
        {
            SetHVSwitchState();
            CalcEventTotal();
        }

        private void chkQuickBreak_1_3_CheckedChanged(object sender, EventArgs e)
        {
            SetHVSwitchState();
            CalcEventTotal();
        }

        private void chkOverload_CheckedChanged(object sender, EventArgs e)
        {
            // Overload changes refresh only the overload group, not every protection group.
            SetHVOL_SwitchState();
            CalcEventTotal();
        }

        private void chkOLTimeLimit_CheckedChanged(object sender, EventArgs e)
        {
            SetHVOL_SwitchState();
            CalcEventTotal();
        }

        private void cbJieDi_CheckedChanged(object sender, EventArgs e)
        {
            SetHVSwitchState();
            CalcEventTotal();
        }
        #endregion

        #region 其他控件事件处理
        /// <summary>
        /// 设备编号查重
        /// </summary>
        private void txtNo_TextChanged(object sender, EventArgs e)
        {
            // Only the pattern check runs while typing; the duplicate query against the database
            // runs in DataCheck at save time.
            errorProvider1.Clear();
            Utility.CheckMatch(txtNo, "", errorProvider1);
        }

        /// <summary>
        /// 重置启动电流倍数
        /// </summary>
        private void Main_ValueChanged(object sender, EventArgs e)
        {
            // The field is updated from the spinner before recalculating, so CalcEventTotal reads
            // the new start multiple.
            nq = (double)udnq.Value;
            CalcEventTotal();
        }

        private void cmbKx_SelectedIndexChanged(object sender, EventArgs e)
        {
            CalcEventTotal();
        }

        /// <summary>
        /// 选择高压开关系列
        /// </summary>
        private void cmbHVCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadHVTypeDataFromDB(cmbHVCategory.Text);
        }

        /// <summary>
        /// 开关型号或整定参数改变：取开关额定电流后重新计算
        /// </summary>
        private void HV_ValueChanged(object sender, EventArgs e)
        {
            // Until the switch catalog is loaded, nothing is recalculated.
            if (dsHVSwitch == null)
                return;
            // Doubling single quotes keeps each value a single literal in the DataTable filter
            // expression.
            DataRow[] drEvents = dsHVSwitch.Tables[0].Select("category='" + cmbHVCategory.Text.Replace("'", "''") + "' AND type='" + cmbHVType.Text.Replace("'", "''") + "'");
            // When no catalog row matches the series and type, Gie keeps its previous value and
            // the recalculation still runs.
            if (drEvents.Length != 0)
            {
                // double.Parse throws when the catalog's ie text is not a number.
                Gie = double.Parse(drEvents[0]["ie"].ToString());
                txtGKIeb.Text = string.Format("{0:#0.##}", Gie);
            }
            CalcEventMain();
            CalcEventHVSwitch();
        }

        /// <summary>
        /// 整定值为零的判断
        /// </summary>
        private void Fixed_ValueChanged(object sender, EventArgs e)
        {
            // The sender must be a NumericTextBox, because otherwise m_Control is null and reading
            // its Text throws. Only the exact text "0" is flagged, so "0.0" or "00" pass. The
            // error mark does not stop the recalculation that follows.
            NumericTextBox m_Control = sender as NumericTextBox;
            errorProvider3.Clear();
            if (m_Control.Text == "0")
            {
                errorProvider3.SetError(m_Control, "整定值必须为正数");
            }
            HV_ValueChanged(sender, e);
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            RestoreControlState();
        }
        #endregion

        #region 线路类型
        private void btnAddHV_Click(object sender, EventArgs e)
        {
            switch (cmbLineType.Text)
            {
                case "线路":
                    AddLine();
                    // 新线路默认取上一段电缆的下一规格（同一类别时）
                    if (lstLineCtl.Count >= 2)
                    {
                        // Value[0] is the row's combo box, because AddLine puts it first in each
                        // row's list.
                        ComboBox cmbCurLine = lstLineCtl[lstLineCtl.Count - 1].Value[0] as ComboBox;
                        ComboBox cmbPreLine = lstLineCtl[lstLineCtl.Count - 2].Value[0] as ComboBox;
                        if (cmbPreLine.Text != "架空线")
                        {
                            int nSelected = cmbCurLine.FindStringExact(cmbPreLine.Text);
                            // The selection moves on only when the previous text is found and is
                            // not the last item. For example, with the previous text at index 4 of
                            // 10, index 5 is chosen if item 5's category equals the previous
                            // combo's SelectedValue; otherwise index 4 is kept.
                            if (nSelected >= 0 && nSelected < cmbCurLine.Items.Count - 1)
                            {
                                DataRowView next = cmbCurLine.Items[nSelected + 1] as DataRowView;
                                cmbCurLine.SelectedIndex = next["category"].ToString() == (string)cmbPreLine.SelectedValue ? nSelected + 1 : nSelected;
                            }
                        }
                    }
                    break;
                case "电抗器":
                    // The reactor panel can be shown only once; a second add just shows a notice.
                    if (pnlReactorTemplate.Visible)
                        MessageBox.Show("电抗器已添加！", "提示", MessageBoxButtons.OK);
                    else
                        pnlReactorTemplate.Visible = true;
                    break;
            }
            // Results are recalculated before the panels are placed again.
            CalcEventTotal();
            ReLayoutLineType();
        }

        /// <summary>
        /// 调整线路排版：线路面板接在类型框或电抗器之下，下级线路面板接在线路面板之下
        /// </summary>
        private void ReLayoutLineType()
        {
            // The line panel sits CTL_INTERVAL below the type box (less 2), or below the reactor
            // panel (less 7) when that panel shows, and panel2 goes directly under the line panel.
            // For example, a type box bottom of 100 with interval 5 and no reactor gives a top of
            // 103.
            int iTop = cmbLineType.Bottom - 2;
            if (pnlReactorTemplate.Visible)
                iTop = pnlReactorTemplate.Bottom - 7;
            pnlHVTemplate.Left = cmbLineType.Left - 3;
            pnlHVTemplate.Top = iTop + CTL_INTERVAL;
            panel2.Top = pnlHVTemplate.Bottom;
        }

        /// <summary>
        /// 添加电缆/架空线控件
        /// </summary>
        private List<Control> AddLine()
        {
            // Each row is cloned from the template row. The delete handler repositions controls by
            // Name, so the clones must keep the template names.
            ComboBox cmbLine = (ComboBox)ControlFactory.CloneCtrl(cmbHVLine, true);
            NumericTextBox txtLineLen = (NumericTextBox)ControlFactory.CloneCtrl(txtHVLineLen, true);
            Label lbLen = (Label)ControlFactory.CloneCtrl(lblHVKM, true);
            CheckBox chkLineParallel = (CheckBox)ControlFactory.CloneCtrl(chkHVLineParallel, true);
            Button btnDel = (Button)ControlFactory.CloneCtrl(btnHVDelLine, true);

            // Every new combo gets its own copy of the line type list.
            LoadLineTypeFromDB(cmbLine, 0);

            cmbLine.SelectedIndexChanged += new EventHandler(txtHVLineLen_TextChanged);
            txtLineLen.TextChanged += new EventHandler(txtHVLineLen_TextChanged);
            chkLineParallel.CheckedChanged += new EventHandler(txtHVLineLen_TextChanged);
            btnDel.Click += new EventHandler(btnHVDelLine_Click);

            // The first row keeps the template position and only makes the panel visible. Later
            // rows are placed below it, and the panel grows by one row each time.
            if (lstLineCtl.Count == 0)
            {
                pnlHVTemplate.Visible = true;
            }
            else
            {
                // With two rows already present, combo height 21, interval 5 and bottom 24: iTop =
                // 26 × 1 + 24 + 5 = 55, so the combo top is 56. The offsets that follow align the
                // other controls with the combo.
                int iTop = (cmbLine.Height + CTL_INTERVAL) * (lstLineCtl.Count - 1) + cmbLine.Bottom + CTL_INTERVAL;
                pnlHVTemplate.Height += cmbLine.Height + CTL_INTERVAL;
                cmbLine.Top = iTop + 1;
                txtLineLen.Top = cmbLine.Top + 1;
                lbLen.Top = cmbLine.Top + 4;
                chkLineParallel.Top = cmbLine.Top + 3;
                btnDel.Top = cmbLine.Top - 1;
            }

            List<Control> lstControls = new List<Control> { cmbLine, txtLineLen, lbLen, chkLineParallel, btnDel };
            // The delete button is the key, so its click handler can find its own row by comparing
            // it with sender.
            lstLineCtl.Add(new KeyValuePair<Control, List<Control>>(btnDel, lstControls));
            return lstControls;
        }

        private void btnDelReactor_Click(object sender, EventArgs e)
        {
            pnlReactorTemplate.Visible = false;
            CalcEventTotal();
            ReLayoutLineType();
        }

        private void btnHVDelLine_Click(object sender, EventArgs e)
        {
            // Only the first entry whose key is the clicked button is removed; its controls are
            // taken out of the panel.
            for (int i = 0; i < lstLineCtl.Count; i++)
            {
                if (lstLineCtl[i].Key == sender)
                {
                    foreach (Control c in lstLineCtl[i].Value)
                        pnlHVTemplate.Controls.Remove(c);
                    lstLineCtl.RemoveAt(i);
                    break;
                }
            }
            // 其余各行按序号从模板位置重新排列
            for (int i = 0; i < lstLineCtl.Count; i++)
            {
                // Row i starts at i × (template height + interval) + template top. For example,
                // height 21, interval 5 and top 3 place row 2 at 55.
                int iTop = (cmbHVLine.Height + CTL_INTERVAL) * i + cmbHVLine.Top;
                foreach (Control c in lstLineCtl[i].Value)
                {
                    if (c.Name == "cmbHVLine")
                        c.Top = iTop;
                    else if (c.Name == "txtHVLineLen")
                        c.Top = iTop + 1;
                    else if (c.Name == "lblHVKM")
                        c.Top = iTop + 4;
                    else if (c.Name == "chkHVLineParallel")
                        c.Top = iTop + 3;
                    else if (c.Name == "btnHVDelLine")
                        c.Top = iTop - 1;
                }
            }
            // The first row never added height in AddLine, so removing the last row only hides the
            // panel instead of shrinking it.
            if (lstLineCtl.Count == 0)
                pnlHVTemplate.Visible = false;
            else
                pnlHVTemplate.Height -= cmbHVLine.Height + CTL_INTERVAL;
            ReLayoutLineType();
            CalcEventTotal();
        }

        private void txtHVLineLen_TextChanged(object sender, EventArgs e)
        {
            CalcEventTotal();
        }
        #endregion

        #region 负荷下拉表
        /// <summary>
        /// 获取进线负荷：本工作区变压器、高压线路保护、高压线路中的负荷
        /// </summary>
        private void LoadPesDataFromDB(string curText)
        {
            // The union gathers load rows from three tables of this work area and keeps
            // duplicates. The pick list shows only the distinct totals, because ToTable is called
            // with distinct true, while dsPes keeps every row for lookups by value. The typed text
            // is restored after rebinding.
            txtPes.Items.Clear();
            string strSql = @"SELECT 编号, 负荷总功率, 加权平均功率因数, 最大负荷功率, 最大负荷功率因数, 最大启动电流倍数, 需用系数, 需用系数值 FROM 校验_变压器 WHERE 工作区id=@id
                              UNION ALL SELECT 编号, 负荷总功率, 加权平均功率因数, 最大负荷功率, 最大负荷功率因数, 最大启动电流倍数, 需用系数, 需用系数值 FROM 校验_高压线路保护 WHERE 工作区id=@id
                              UNION ALL SELECT 编号, 负荷总功率, 加权平均功率因数, 最大负荷功率, 最大负荷功率因数, 最大启动电流倍数, 需用系数, 需用系数值 FROM 校验_高压线路 WHERE 工作区id=@id";
            dsPes = SQLiteHelper.ExecuteDataSet(strSql, new object[] { GlobalVariables.QUYU_ID });
            txtPes.DisplayMember = "负荷总功率";
            ComboBoxDataSource(txtPes, dsPes.Tables[0].DefaultView.ToTable(true, new string[] { "负荷总功率" }), "负荷总功率");
            txtPes.Text = curText;
        }

        /// <summary>
        /// 获取最大负荷
        /// </summary>
        private void LoadPedDataFromDB(string curText)
        {
            // This is the same pattern for the maximum-load list; dsPed keeps every matching row
            // for later lookups.
            txtPed.Items.Clear();
            string strSql = @"SELECT 编号, 最大负荷功率, 最大负荷功率因数, 最大启动电流倍数 FROM 校验_变压器 WHERE 工作区id=@id
                              UNION ALL SELECT 编号, 最大负荷功率, 最大负荷功率因数, 最大启动电流倍数 FROM 校验_高压线路保护 WHERE 工作区id=@id
                              UNION ALL SELECT 编号, 最大负荷功率, 最大负荷功率因数, 最大启动电流倍数 FROM 校验_高压线路 WHERE 工作区id=@id";
            dsPed = SQLiteHelper.ExecuteDataSet(strSql, new object[] { GlobalVariables.QUYU_ID });
            txtPed.DisplayMember = "最大负荷功率";
            ComboBoxDataSource(txtPed, dsPed.Tables[0].DefaultView.ToTable(true, new string[] { "最大负荷功率" }), "最大负荷功率");
            txtPed.Text = curText;
        }
        #endregion

        #region 数据库
        private bool UpdateDataCheck()
        {
            // 编号未改时不与自身查重
            string strSelectCode = dataGridView.CurrentRow.Cells["dvNo"].Value.ToString();
            // This needs a selected grid row, because CurrentRow is null when none is selected.
            return strSelectCode != txtNo.Text ? DataCheck(true, 1) : DataCheck(false, 0);
        }

        private string CheckIsUse(bool isCheck)
        {
            // 高压线路保护记录不被其他校验引用
            return "";
        }

        /// <summary>
        /// 保存前检查：bNoCheck 时查重，type 0 为添加、1 为修改编号
        /// </summary>
        private bool DataCheck(bool bNoCheck, int type)
        {
            errorProvider1.Clear();
            errorProvider4.Clear();
            // The || stops at the first failure, so the pattern check runs only on a non-empty
            // number.
            if (!Utility.CheckEmpty(txtNo, "编号不能为空", errorProvider1) || !Utility.CheckMatch(txtNo, "", errorProvider1))
            {
                txtNo.Focus();
                return false;
            }
            if (!Utility.CheckEmpty(txtPes, "负荷总功率不能为空", errorProvider1))
            {
                txtPes.Focus();
                return false;
            }
            if (!Utility.CheckEmpty(txtPed, "最大负荷功率不能为空", errorProvider1))
            {
                txtPed.Focus();
                return false;
            }
            // TryParse leaves 0 on text that is not a number. SaveDBData later stores these parsed
            // fields, so DataCheck must run before it. For example, Pes 100 and Ped 120 marks both
            // boxes and stops the save.
            double.TryParse(txtPes.Text, out Pes);
            double.TryParse(txtPed.Text, out Ped);
            if (Pes < Ped)
            {
                errorProvider1.SetError(txtPes, "负荷总功率应>=最大负荷功率");
                errorProvider2.SetError(txtPed, "负荷总功率应>=最大负荷功率");
                return false;
            }
            if (!Utility.CheckEmpty(txtKi, "电流互感器变比不能为空", errorProvider1))
            {
                txtKi.Focus();
                return false;
            }
            // 选中的保护须有非零整定值
            KeyValuePair<CheckBox, TextBox>[] settings = {
                new KeyValuePair<CheckBox, TextBox>(chkQuickBreak_1, txtQBIdz2_1),
                new KeyValuePair<CheckBox, TextBox>(chkQuickBreak, txtQBIdz2),
                new KeyValuePair<CheckBox, TextBox>(chkQuickBreak2, txtSIdzX),
                new KeyValuePair<CheckBox, TextBox>(chkShort, txtSIdz2),
                new KeyValuePair<CheckBox, TextBox>(chkOverload, txtOLIdz2),
                new KeyValuePair<CheckBox, TextBox>(cbJieDi, txtIdz) };
            // Pairs are checked in array order; unticked protections are skipped. The first ticked
            // pair with an empty or zero setting gets the message and the focus.
            foreach (KeyValuePair<CheckBox, TextBox> s in settings)
            {
                if (s.Key.Checked && (!Utility.CheckEmpty(s.Value, "整定值不能为空", errorProvider1) || !Utility.CheckZero(s.Value, "整定值不能为0", errorProvider1)))
                {
                    s.Value.Focus();
                    return false;
                }
            }
            double Sio = 0;
            double.TryParse(txtSIo.Text, out Sio);
            // An empty or non-numeric txtSIo parses as 0 and passes. Only a negative value blocks
            // the save, and only while short-circuit protection is ticked.
            if (chkShort.Checked && Sio < 0)
            {
                errorProvider1.SetError(txtSIo, "请修改需用系数（通常要改大），需要时还需修改功率因数");
                return false;
            }
            // The duplicate lookup is limited to the current work area, so the same number may
            // exist under another 工作区id.
            if (bNoCheck)
            {
                DataTable dt = SQLiteHelper.ExecuteDataSet("SELECT 编号 FROM 校验_高压线路保护 WHERE 编号=@no AND 工作区id=@id", new object[] { txtNo.Text, GlobalVariables.QUYU_ID });
                if (dt.Rows.Count > 0)
                {
                    // Any type other than 0 shows the message for a changed number.
                    errorProvider1.SetError(txtNo, type == 0 ? "编号不能重复" : "修改后的编号已经存在，不允许修改");
                    txtNo.SelectAll();
                    txtNo.Focus();
                    return false;
                }
            }
            return true;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // When versionFlag is "1", the grid row count is checked against
            // GlobalVariables.addCount, and any message returned stops the add.
            if (GlobalVariables.versionFlag == "1")
            {
                string strError1 = Common.CheckAddCount(dataGridView.Rows.Count, GlobalVariables.addCount);
                if (strError1 != "")
                {
                    MessageBox.Show(strError1);
                    return;
                }
            }
            if (!DataCheck(true, 0))
                return;
            using (SQLiteTransaction trans = SQLiteHelper.GetSQLiteConnection().BeginTransaction())
            {
                try
                {
                    // Passing null makes SaveDBData insert a new row instead of updating one.
                    SaveDBData(null);
                    Utility.InsertLUC(cmbLocation, cmbUse, cmbCompany);
                    // The time-limit value is saved as an option only when both overload and its
                    // time limit are ticked.
                    if (chkOverload.Checked && chkOLTimeLimit.Checked)
                    {
                        Utility.SaveCS(cmbOLTimeLimit.Text, "0", "高压时限特性");
                    }
                    Utility.GetCS("高压时限特性", cmbOLTimeLimit);
                    InsertLineDB();
                    trans.Commit();
                    // For a new record the original and current numbers are the same, so
                    // txtNo.Text is passed twice. This runs after the commit.
                    OperateOther(txtNo.Text, txtNo.Text, true);
                }
                catch (Exception ex)
                {
                    // After a successful Commit the transaction's Connection is null. An exception
                    // thrown by OperateOther then skips the rollback and only shows the message.
                    if (trans.Connection != null) trans.Rollback();
                    MessageBox.Show(ex.ToString(), "数据库操作错误。");
                    // Returning here skips the grid reload below.
                    return;
                }
                // The grid and the location, use and company lists are reloaded before the current
                // row is set.
                LoadDBGridData();
                Utility.LoadLUCData(cmbLocation, cmbUse, cmbCompany);
                SetCurrRow();
            }
        }

        /// <summary>
        /// 主表插入（oldNo 为 null）或按原编号更新一条记录
        /// </summary>
        private void SaveDBData(string oldNo)
        {
            // toNumber turns text into a double, or into DBNull.Value when it does not parse:
            // "12.5" is stored as 12.5 and "" as NULL. toFlag stores ticked boxes as 1 and
            // unticked ones as 0.
            Func<string, object> toNumber = s => { double d; return double.TryParse(s, out d) ? (object)d : DBNull.Value; };
            Func<bool, object> toFlag = b => b ? 1 : 0;
            // The list order fixes the parameter names @p0, @p1 and so on that both the insert and
            // the update statement use.
            var values = new List<KeyValuePair<string, object>>();
            Action<string, object> add = (k, v) => values.Add(new KeyValuePair<string, object>(k, v));
            add("编号", txtNo.Text); add("工作区id", GlobalVariables.QUYU_ID);
            add("系列", cmbHVCategory.Text); add("型号", cmbHVType.Text);
            add("位置", cmbLocation.Text); add("用途", cmbUse.Text); add("单位", cmbCompany.Text);
            // Pes and Ped are the values parsed by DataCheck, not re-read from the boxes.
            add("负荷总功率", Pes); add("最大负荷功率", Ped);
            add("加权平均功率因数", udcosf.Value); add("最大负荷功率因数", udcosfd.Value); add("最大启动电流倍数", udnq.Value);
            add("需用系数", cmbKx.Text); add("需用系数值", udKx.Value);
            add("电流互感器变比", toNumber(txtKi.Text)); add("返回系数", udKf.Value); add("接线系数", cmbKj.Text);
            add("过载", toFlag(chkOverload.Checked)); add("过载可靠系数", udOLK.Value); add("过载整定值", toNumber(txtOLIdz2.Text));
            add("过载时限特性", toFlag(chkOLTimeLimit.Checked)); add("过载时限特性值", cmbOLTimeLimit.Text);
            add("短路", toFlag(chkShort.Checked)); add("短路可靠系数", udSK.Value); add("短路整定值", toNumber(txtSIdz2.Text));
            add("短路灵敏度校验基准", udSKm.Value); add("短路时限", udSTime.Value);
            add("限时速断", toFlag(chkQuickBreak.Checked)); add("限时速断灵敏度", udQBKms.Value); add("限时速断整定值", toNumber(txtQBIdz2.Text));
            add("限时速断灵敏度校验基准", udQBKm.Value); add("限时速断时限", udQBTime.Value);
            add("速断", toFlag(chkQuickBreak_1.Checked)); add("速断可靠系数", udQBK_1.Value); add("速断整定值", toNumber(txtQBIdz2_1.Text)); add("速断时限", udQBTime_1.Value);
            add("变压器出口最小两相短路电流高压", toNumber(txtHVI2.Text)); add("变压器出口最大三相短路电流高压", toNumber(txtHVI3max.Text));
            // The reactor flag comes from whether the reactor panel is visible.
            add("限流电抗器", toFlag(pnlReactorTemplate.Visible));
            // Ic is rounded to two decimals and stored in two columns; Gie and Ue are rounded the
            // same way.
            add("工作电流", Math.Round(Ic, 2)); add("高压额定电流", Math.Round(Gie, 2)); add("高压持续电流", Math.Round(Ic, 2));
            add("高压整定结论", txtResult.Text); add("高压工作电压", Math.Round(Ue, 2));
            add("限时速断下级配合", toFlag(chkQuickBreak2.Checked)); add("限时速断下级配合系数", udKp.Value);
            add("限时速断下级速断一次侧定值", toNumber(txtIdzX.Text)); add("限时速断下级速断整定值", toNumber(txtIzX.Text));
            add("限时速断下级可靠系数", udKpX.Value); add("限时速断下级末端最大三项短路电流", toNumber(txtI3xmax.Text));
            add("限时速断下级速断整定值2", toNumber(txtIzX_2.Text)); add("限时速断下级灵敏度系数", udSKmX.Value);
            add("限时速断下级速断整定值3", toNumber(txtSIdzX.Text)); add("限时速断下级时限", udSTimeX.Value);
            add("线路类型", cmbHVNextLine.Text); add("线路长度", toNumber(txtHVNextLineLen.Text)); add("线路是否并联", toFlag(chkHVNextLineParallel.Checked));
            add("与上级配合", toFlag(chkQuickBreak_1_1.Checked)); add("配合系数", udKP1.Value); add("上级一次侧定值", toNumber(ntxtIdzs.Text));
            add("最小保护范围占比校验", toFlag(chkQuickBreak_1_2.Checked)); add("最小保护范围占比", udQBKm_1.Value);
            add("灵敏度校验", toFlag(chkQuickBreak_1_3.Checked)); add("灵敏度校验系数", udQBKm_2.Value);
            add("单相接地", toFlag(cbJieDi.Checked)); add("零序变化", toNumber(txtKi0.Text)); add("保护线路长度", toNumber(txtLine.Text));
            add("每公里电容电流", toNumber(txtIc0.Text)); add("单相接地可靠系数", udK.Value); add("单相接地整定值", toNumber(txtIdz.Text));
            add("电网总电容电流", toNumber(txtIcs.Text)); add("单相接地灵敏度系数", ndKM.Value); add("单相接地时限", udTime_Dan.Value);

            List<string> columns = new List<string>(), names = new List<string>();
            List<object> args = new List<object>();
            // Brackets quote each column name as an identifier. For example, the third pair
            // becomes [系列] with the placeholder @p2.
            for (int i = 0; i < values.Count; i++)
            {
                columns.Add("[" + values[i].Key + "]");
                names.Add("@p" + i);
                args.Add(values[i].Value);
            }
            string strSql;
            if (oldNo == null)
            {
                // The insert lists every column in the same order as its placeholders.
                strSql = "INSERT INTO 校验_高压线路保护 (" + string.Join(",", columns) + ") VALUES (" + string.Join(",", names) + ")";
            }
            else
            {
                List<string> sets = new List<string>();
                for (int i = 0; i < columns.Count; i++)
                    sets.Add(columns[i] + "=" + names[i]);
                // The update also sets 编号 to txtNo.Text, so a changed number renames the row found
                // by the original number.
                strSql = "UPDATE 校验_高压线路保护 SET " + string.Join(",", sets) + " WHERE 编号=@oldNo AND 工作区id=@oldId";
                // The two key values are added after all column values, in the order their
                // placeholders appear in the statement.
                args.Add(oldNo);
                args.Add(GlobalVariables.QUYU_ID);
            }
            SQLiteHelper.ExecuteScalarDirect(strSql, args.ToArray());
        }

        /// <summary>
        /// 线路表插入当前各段线路
        /// </summary>
        private void InsertLineDB()
        {
            // Each row's controls are read by exact runtime type: the ComboBox gives the line
            // type, the NumericTextBox the length (0 when it does not parse) and the CheckBox the
            // parallel flag. Labels and buttons are ignored.
            foreach (KeyValuePair<Control, List<Control>> item in lstLineCtl)
            {
                string lineType = "";
                double lineLen = 0;
                int parallel = 0;
                foreach (Control ctl in item.Value)
                {
                    if (ctl.GetType() == typeof(ComboBox))
                        lineType = ((ComboBox)ctl).Text;
                    else if (ctl.GetType() == typeof(NumericTextBox))
                        double.TryParse(ctl.Text, out lineLen);
                    else if (ctl.GetType() == typeof(CheckBox))
                        parallel = ((CheckBox)ctl).Checked ? 1 : 0;
                }
                // Every segment is stored with 类型 0 under the current txtNo.Text, not under the
                // original number.
                SQLiteHelper.ExecuteScalarDirect("INSERT INTO 校验_高压线路保护_线路 (编号,工作区id,类型,线路类型,线路长度,线路是否并联) VALUES (@no,@id,0,@type,@len,@parallel)",
                    new object[] { txtNo.Text, GlobalVariables.QUYU_ID, lineType, lineLen, parallel });
            }
        }

        private void DeleteLineDB(string strNo)
        {
            // This deletes the record's segments of every 类型 in this work area.
            SQLiteHelper.ExecuteScalarDirect("DELETE FROM 校验_高压线路保护_线路 WHERE 编号=@no AND 工作区id=@id", new object[] { strNo, GlobalVariables.QUYU_ID });
        }

        private void DeleteDBData(string strNo)
        {
            DeleteDBDataByName("校验_高压线路保护", strNo);
        }

        /// <summary>
        /// 按原编号更新主表，线路先删后插（随当前编号）
        /// </summary>
        private void UpdateData(string strNo)
        {
            // The main row is updated by the original number, which may rename it. Segments are
            // then deleted by the original number and inserted under the current one, so a renamed
            // record takes its segments along.
            using (SQLiteTransaction trans = SQLiteHelper.GetSQLiteConnection().BeginTransaction())
            {
                try
                {
                    SaveDBData(strNo);
                    DeleteLineDB(strNo);
                    InsertLineDB();
                    trans.Commit();
                    // OperateOther runs after the commit and gets the original and current
                    // numbers.
                    OperateOther(strNo, txtNo.Text, true);
                }
                catch (Exception ex)
                {
                    // After a successful Commit the transaction's Connection is null, so an
                    // exception thrown by OperateOther only shows the message.
                    if (trans.Connection != null) trans.Rollback();
                    MessageBox.Show(ex.ToString(), "数据库操作错误。");
                }
            }
        }

        /// <summary>
        /// 载入 txtNo 编号的记录及其线路；载入期间不把计算值抄到整定值
        /// </summary>
        private void LoadDBData()
        {
            // The global value is swapped to "0" for the load and restored in finally. It is
            // therefore restored even on the early return when no row exists and when an error
            // occurs.
            string defaultValue = GlobalVariables.defaultValue;
            GlobalVariables.defaultValue = "0";
            try
            {
                DataTable dt = SQLiteHelper.ExecuteDataSet("SELECT * FROM 校验_高压线路保护 WHERE 编号=@no AND 工作区id=@id", new object[] { txtNo.Text, GlobalVariables.QUYU_ID });
                if (dt.Rows.Count == 0)
                    return;
                DataRow dr = dt.Rows[0];
                // on treats only "1" as true. dec throws FormatException on an empty or NULL
                // column, and the outer catch reports that.
                Func<string, bool> on = c => dr[c].ToString() == "1";
                Func<string, decimal> dec = c => Convert.ToDecimal(dr[c].ToString());
                // FindStringExact returns -1 when the text is not in the list, which leaves the
                // combo without a selection.
                cmbLocation.SelectedIndex = cmbLocation.FindStringExact(dr["位置"].ToString());
                cmbUse.SelectedIndex = cmbUse.FindStringExact(dr["用途"].ToString());
                cmbCompany.SelectedIndex = cmbCompany.FindStringExact(dr["单位"].ToString());
                // The series is selected before the type because the series change handler reloads
                // the type list. Exceptions from these two selections are ignored, and loading
                // continues.
                try
                {
                    cmbHVCategory.SelectedIndex = cmbHVCategory.FindStringExact(dr["系列"].ToString());
                    cmbHVType.SelectedIndex = cmbHVType.FindStringExact(dr["型号"].ToString());
                }
                catch { }
                txtPes.Text = dr["负荷总功率"].ToString();
                txtPed.Text = dr["最大负荷功率"].ToString();
                udcosf.Value = dec("加权平均功率因数");
                udcosfd.Value = dec("最大负荷功率因数");
                udnq.Value = dec("最大启动电流倍数");
                cmbKx.Text = dr["需用系数"].ToString();
                if (cmbKx.Text == "手动输入")
                    udKx.Value = dec("需用系数值");
                txtKi.Text = dr["电流互感器变比"].ToString();
                udKf.Value = dec("返回系数");
                cmbKj.SelectedIndex = cmbKj.FindStringExact(dr["接线系数"].ToString());

                // Each protection's values are read only when its stored flag is 1, so the
                // controls of a disabled protection keep whatever they held before.
                chkOverload.Checked = on("过载");
                if (chkOverload.Checked)
                {
                    udOLK.Value = dec("过载可靠系数");
                    chkOLTimeLimit.Checked = on("过载时限特性");
                    cmbOLTimeLimit.Text = dr["过载时限特性值"].ToString();
                    txtOLIdz2.Text = dr["过载整定值"].ToString();
                }
                chkShort.Checked = on("短路");
                if (chkShort.Checked)
                {
                    udSK.Value = dec("短路可靠系数");
                    udSKm.Value = dec("短路灵敏度校验基准");
                    udSTime.Value = dec("短路时限");
                    txtSIdz2.Text = dr["短路整定值"].ToString();
                }
                chkQuickBreak.Checked = on("限时速断");
                if (chkQuickBreak.Checked)
                {
                    udQBKms.Value = dec("限时速断灵敏度");
                    udQBKm.Value = dec("限时速断灵敏度校验基准");
                    udQBTime.Value = dec("限时速断时限");
                    txtQBIdz2.Text = dr["限时速断整定值"].ToString();
                }
                chkQuickBreak_1.Checked = on("速断");
                if (chkQuickBreak_1.Checked)
                {
                    udQBK_1.Value = dec("速断可靠系数");
                    udQBTime_1.Value = dec("速断时限");
                    chkQuickBreak_1_1.Checked = on("与上级配合");
                    if (chkQuickBreak_1_1.Checked)
                    {
                        udKP1.Value = dec("配合系数");
                        ntxtIdzs.Text = dr["上级一次侧定值"].ToString();
                    }
                    chkQuickBreak_1_2.Checked = on("最小保护范围占比校验");
                    if (chkQuickBreak_1_2.Checked)
                        udQBKm_1.Value = dec("最小保护范围占比");
                    chkQuickBreak_1_3.Checked = on("灵敏度校验");
                    if (chkQuickBreak_1_3.Checked)
                        udQBKm_2.Value = dec("灵敏度校验系数");
                    txtQBIdz2_1.Text = dr["速断整定值"].ToString();
                }
                chkQuickBreak2.Checked = on("限时速断下级配合");
                if (chkQuickBreak2.Checked)
                {
                    udKp.Value = dec("限时速断下级配合系数");
                    txtIdzX.Text = dr["限时速断下级速断一次侧定值"].ToString();
                    udKpX.Value = dec("限时速断下级可靠系数");
                    udSKmX.Value = dec("限时速断下级灵敏度系数");
                    udSTimeX.Value = dec("限时速断下级时限");
                    cmbHVNextLine.Text = dr["线路类型"].ToString();
                    txtHVNextLineLen.Text = dr["线路长度"].ToString();
                    chkHVNextLineParallel.Checked = on("线路是否并联");
                    txtSIdzX.Text = dr["限时速断下级速断整定值3"].ToString();
                }
                cbJieDi.Checked = on("单相接地");
                if (cbJieDi.Checked)
                {
                    txtKi0.Text = dr["零序变化"].ToString();
                    txtLine.Text = dr["保护线路长度"].ToString();
                    txtIc0.Text = dr["每公里电容电流"].ToString();
                    udK.Value = dec("单相接地可靠系数");
                    txtIcs.Text = dr["电网总电容电流"].ToString();
                    ndKM.Value = dec("单相接地灵敏度系数");
                    udTime_Dan.Value = dec("单相接地时限");
                    txtIdz.Text = dr["单相接地整定值"].ToString();
                }

                // Existing rows are cleared first. One row is then added for each stored segment
                // of 类型 0, and all other types are skipped.
                RemoveAllLine();
                DataTable dtLine = SQLiteHelper.ExecuteDataSet("SELECT * FROM 校验_高压线路保护_线路 WHERE 编号=@no AND 工作区id=@id", new object[] { txtNo.Text, GlobalVariables.QUYU_ID });
                foreach (DataRow line in dtLine.Rows)
                {
                    if (line["类型"].ToString() != "0")
                        continue;
                    List<Control> lstCtl = AddLine();
                    // AddLine returns the row's controls in a fixed order: combo at 0, length at 1
                    // and checkbox at 3.
                    lstCtl[0].Text = line["线路类型"].ToString();
                    lstCtl[1].Text = line["线路长度"].ToString();
                    ((CheckBox)lstCtl[3]).Checked = line["线路是否并联"].ToString() == "1";
                }
                // The reactor panel, layout and recalculation come last, once every input has been
                // restored.
                pnlReactorTemplate.Visible = on("限流电抗器");
                lblSelectCode.Text = dr["编号"].ToString();
                ReLayoutLineType();
                CalcEventTotal();
            }
            catch (Exception ex)
            {
                // Load errors only show a message; the global default is still restored in
                // finally.
                MessageBox.Show("数据加载错误，原因：" + ex.Message, "警告");
            }
            finally
            {
                GlobalVariables.defaultValue = defaultValue;
            }
        }
        #endregion
    }
}
