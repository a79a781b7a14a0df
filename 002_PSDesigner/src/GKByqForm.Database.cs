/*
 * Stores, checks and reloads the records of a high-voltage switch and transformer protection form
 * in SQLite. It uses a main table, 校验_高压开关变压器保护, and a line table, 校验_高压开关变压器保护_线路. Adding and
 * updating open a transaction on the shared connection, write the main row, then rewrite the line
 * rows from lstLineCtl, commit, and finally call OperateOther. DataCheck must run before a save,
 * because it fills the Pes and Ped fields that both statement builders write. Loading does the
 * reverse: it fills the controls from the main row, rebuilds the line rows and recomputes totals.
 * Text from controls is escaped with SqlQuote before it is placed between quotes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Windows.Forms;
using DBUtility;
using System.Linq;

namespace PSDesigner
{
    public partial class GKByqForm : BaseForm, IMessage
    {
        /// <summary>
        /// When a line's type changes to anything other than "架空线", this finds the lstLineCtl row
        /// that owns the sender combo. If the next row has no length yet, it preselects that row's
        /// type: the item just after the sender's text, when that item's "category" column equals
        /// the sender's SelectedValue, or otherwise the same text. Example: the sender shows the
        /// next combo's item 3, and item 4 has the same category, so the next combo gets index 4;
        /// if item 4's category differs, it gets index 3.
        /// </summary>
        private void cmbHVLine_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cmbLineType = sender as ComboBox;
            // A break only leaves the inner foreach, so this flag stops the outer row loop once
            // the sender's row has been handled.
            bool brk = false;
            if (cmbLineType.Text != "架空线")
            {
                for (int j = 0; j < lstLineCtl.Count; j++)
                {
                    List<Control> lstCtl = lstLineCtl[j].Value;
                    foreach (Control ctl in lstCtl)
                    {
                        // The comparison is by exact runtime type, so a control derived from
                        // ComboBox would not be matched.
                        if (ctl.GetType() == typeof(ComboBox))
                        {
                            ComboBox cmb0 = (ComboBox)ctl;
                            if (cmb0 == cmbLineType)
                            {
                                // The last row has no successor, so nothing is preselected for it,
                                // but the search still ends.
                                if (j + 1 < lstLineCtl.Count)
                                {
                                    List<Control> lstValue2 = lstLineCtl[j + 1].Value;
                                    ComboBox cmbLineType2 = lstValue2[0] as ComboBox;
                                    NumericTextBox txtLineLen2 = lstValue2[1] as NumericTextBox;
                                    string lineTypeCategory1 = (string)cmbLineType.SelectedValue;
                                    // Only an untouched next row (one with an empty length) is
                                    // prefilled, so a type the user already entered is not
                                    // overwritten.
                                    if (string.IsNullOrEmpty(txtLineLen2.Text))
                                    {
                                        int idx1 = cmbLineType2.FindStringExact(cmbLineType.Text);
                                        // A result of -1 (text not found) skips the preselection,
                                        // and the upper bound guarantees that idx1 + 1 is a valid
                                        // item index.
                                        if (idx1 >= 0 && idx1 < cmbLineType2.Items.Count - 1)
                                        {
                                            DataRowView drv1 = cmbLineType2.Items[idx1 + 1] as DataRowView;
                                            string lineTypeCategory2 = drv1["category"].ToString();
                                            if (lineTypeCategory2 == lineTypeCategory1)
                                            {
                                                cmbLineType2.SelectedIndex = idx1 + 1;
                                            }
                                            else
                                            {
                                                cmbLineType2.SelectedIndex = idx1;
                                            }
                                        }
                                    }
                                }
                                brk = true;
                                break;
                            }
                        }
                    }
                    if (brk)
                    {
                        break;
                    }
                }
            }
            // Totals are recalculated for every selection change, overhead lines included.
            CalcEventTotal();
        }

        /// <summary>
        /// Length edits and parallel toggles change only the computed totals, so both handlers just
        /// call CalcEventTotal.
        /// </summary>
        private void txtHVLineLen_TextChanged(object sender, EventArgs e)
        {
            CalcEventTotal();
        }

        private void chkHVLineParallel_CheckedChanged(object sender, EventArgs e)
        {
            CalcEventTotal();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            RestoreControlState();
        }

        /// <summary>
        /// Returns true when a main-table row with this number already exists in the current
        /// workspace (GlobalVariables.QUYU_ID); numbers only have to be unique per workspace.
        /// </summary>
        private bool CheckNoExist(string strNo)
        {
            string strSql = string.Format("SELECT 编号 FROM 校验_高压开关变压器保护 WHERE 编号='" + SqlQuote(strNo) + "' AND 工作区id=" + GlobalVariables.QUYU_ID.ToString());
            DataTable dt = SQLiteHelper.ExecuteDataSet(strSql);
            return dt.Rows.Count > 0 ? true : false;
        }

        /// <summary>
        /// Requires a current grid row. If txtNo differs from that row's dvNo, the number was
        /// edited, so the duplicate check runs with the edit message (type 1). If the number is
        /// unchanged, the check is skipped, because the row would match itself.
        /// </summary>
        private bool UpdateDataCheck()
        {
            bool bRes = true;
            string strSelectCode = dataGridView.CurrentRow.Cells["dvNo"].Value.ToString();
            if (strSelectCode != txtNo.Text)
            {
                bRes = DataCheck(true, 1);
            }
            else
            {
                bRes = DataCheck(false, 0);
            }
            return bRes;
        }

        private string CheckIsUse(bool isCheck)
        {
            string curNo = dataGridView.CurrentRow.Cells["dvNo"].Value.ToString();
            string str = "";
            return str;
        }

        /// <summary>
        /// Validates in a fixed order and stops at the first failure, focusing the offending
        /// control. Earlier errors are cleared first. bNoCheck turns on the duplicate-number check;
        /// type picks its message: 0 for adding, 1 for a changed number.
        /// </summary>
        private bool DataCheck(bool bNoCheck, int type)
        {
            errorProvider1.Clear();
            errorProvider4.Clear();

            if (!Utility.CheckEmpty(txtNo, "编号不能为空", errorProvider1))
            {
                txtNo.Focus();
                return false;
            }
            if (!Utility.CheckMatch(txtNo, "", errorProvider1))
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

            // These fields are what InsertDBData and UpdateDBData write; text that cannot be
            // parsed leaves 0.
            double.TryParse(txtPes.Text, out Pes);
            double.TryParse(txtPed.Text, out Ped);

            // Example: a total of 50 and a maximum load of 80 fail here, while 80 and 80 pass.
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

            // A protection's setting is required, and must be non-zero, only while that protection
            // is enabled.
            if (chkOverload.Checked)
            {
                if (!Utility.CheckEmpty(txtOLIdz2, "整定值不能为空", errorProvider1) || !Utility.CheckZero(txtOLIdz2, "整定值不能为0", errorProvider1))
                {
                    txtOLIdz2.Focus();
                    return false;
                }
            }

            if (chkShort.Checked)
            {
                if (!Utility.CheckEmpty(txtSIdz2, "短路过流整定值不能为空", errorProvider1) || !Utility.CheckZero(txtSIdz2, "短路过流整定值不能为0", errorProvider1))
                {
                    txtSIdz2.Focus();
                    return false;
                }
            }

            if (chkQuickBreak.Checked)
            {
                if (!Utility.CheckEmpty(txtQBIdz2, "速断整定值不能为空", errorProvider1) || !Utility.CheckZero(txtQBIdz2, "速断整定值不能为0", errorProvider1))
                {
                    txtQBIdz2.Focus();
                    return false;
                }
            }

            // Text that cannot be parsed yields 0, which passes; a negative value blocks saving
            // only when short-circuit protection is on.
            double Sio = 0;
            double.TryParse(txtSIo.Text, out Sio);
            if (chkShort.Checked && Sio < 0)
            {
                errorProvider1.SetError(txtSIo, "请修改需用系数（通常要改大），需要时还需修改功率因数");
                return false;
            }

            // The database lookup for duplicates runs last, only after every field check has
            // passed.
            if (bNoCheck)
            {
                string no1 = txtNo.Text;

                if (CheckNoExist(no1))
                {
                    if (type == 0)
                        errorProvider1.SetError(txtNo, "编号不能重复");
                    else if (type == 1)
                        errorProvider1.SetError(txtNo, "修改后的编号已经存在，不允许修改");
                    txtNo.SelectAll();
                    txtNo.Focus();
                    return false;
                }
            }
            return true;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // When versionFlag is "1", Common.CheckAddCount limits the count based on the grid's
            // current row count and GlobalVariables.addCount; any non-empty message aborts the
            // add.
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
            {
                return;
            }

            // The main row, the location/use/company lists, the time-limit choice and the line
            // rows are written in this order, then committed together. OperateOther gets the same
            // number as both old and new, since this is a new record.
            using (SQLiteTransaction trans = DBUtility.SQLiteHelper.GetSQLiteConnection().BeginTransaction())
            {
                try
                {
                    InsertDBData();
                    Utility.InsertLUC(cmbLocation, cmbUse, cmbCompany);
                    // The time-limit curve text is saved only when overload protection and its
                    // time limit are both enabled.
                    if (chkOverload.Checked && chkOLTimeLimit.Checked)
                    {
                        Utility.SaveCS(cmbOLTimeLimit.Text, "0", "高压时限特性");
                    }
                    Utility.GetCS("高压时限特性", cmbOLTimeLimit);

                    InsertLineDB();
                    trans.Commit();
                    OperateOther(this.txtNo.Text, this.txtNo.Text, true);
                }
                catch (Exception ex)
                {
                    // The rollback runs only while the transaction still holds a connection. The
                    // return skips the grid reload below, so the grid keeps its previous data
                    // after a failure.
                    if (trans.Connection != null) trans.Rollback();
                    MessageBox.Show(ex.ToString(), "数据库操作错误。");
                    return;
                }
                // After a successful add, the grid data and the location/use/company combos are
                // reloaded, the grid is rebound, and SetCurrRow sets the current row.
                LoadDBGridData();
                Utility.LoadLUCData(cmbLocation, cmbUse, cmbCompany);
                this.dataGridView.DataSource = dataSetView.Tables[0];
                SetCurrRow();
            }
        }

        /// <summary>
        /// Builds a conclusion text and a positional INSERT whose value order must match the
        /// table's column order. The conclusion joins the enabled quick-break, short-circuit and
        /// overload parts in that order.
        /// </summary>
        private void InsertDBData()
        {
            string strHVQBInfo = "速断" +
                 txtQBIdz2.Text + "A(" +
                  txtQBIdz.Text + "A)，" +
                  udQBTime.Value.ToString() + "s，" +
                  txtQBResult.Text + "；";
            string strHVOCInfo = "过流/短路";
            double dQB = 0, dOLIdz = 0, dSIdz = 0;
            double.TryParse(txtQBIdz2.Text, out dQB);
            double.TryParse(txtOLIdz2.Text, out dOLIdz);
            double.TryParse(txtSIdz2.Text, out dSIdz);
            // The short-circuit part is labelled "过流" when the quick-break or overload setting
            // exceeds the short-circuit setting. Example: quick-break 600, overload 200, short 400
            // gives "过流", because 600 > 400; quick-break 300, overload 200, short 400 gives "短路".
            if (dQB > dSIdz || dOLIdz > dSIdz)
            {
                strHVOCInfo = "过流";
            }
            else
            {
                strHVOCInfo = "短路";
            }
            string strHVSInfo = strHVOCInfo + txtSIdz2.Text + "A(" +
                                 txtSIdz.Text + "A)，" +
                                udSTime.Value.ToString() + "s，" +
                                txtSResult.Text + "；";
            string strHVOLInfo = "过负荷" + txtOLIdz2.Text + "A(" +
                                 txtOLIdz.Text + "A)" + (chkOLTimeLimit.Checked ? ("，" + cmbOLTimeLimit.Text) : "");
            string strHVResult = (chkQuickBreak.Checked ? strHVQBInfo : "") +
                                (chkShort.Checked ? strHVSInfo : "") +
                                (chkOverload.Checked ? strHVOLInfo : "");
            // Only the quick-break and short-circuit parts end in '；'. This trim removes the
            // separator left when overload is off; for example, quick-break alone gives "速断…；",
            // which is stored without the '；'.
            strHVResult = strHVResult.TrimEnd(new char[] { '；' });

            string strSql = "INSERT INTO 校验_高压开关变压器保护 VALUES('"
                                + SqlQuote(txtNo.Text) + "'," + GlobalVariables.QUYU_ID.ToString() + ",'" + SqlQuote(cmbHVCategory.Text) + "','" + SqlQuote(cmbHVType.Text) + "','"
                                + SqlQuote(cmbLocation.Text) + "','" + SqlQuote(cmbUse.Text) + "','" + SqlQuote(cmbCompany.Text) + "',"
                                + Pes.ToString() + "," + Ped.ToString() + "," + cosf.ToString() + "," + cosfd.ToString() + "," + udnq.Value.ToString() + ",'" + SqlQuote(cmbKx.Text) + "'," + udKx.Value.ToString();
            // Each protection writes a flag and then five values; when it is disabled, zeros fill
            // the same slots, so the column count never changes.
            strSql += ",";
            strSql += "'" + SqlQuote(cmbCategory.Text) + "','" + SqlQuote(cmbType.Text) + "','" + SqlQuote(txtIeb.Text) + "'," + txtKi.Text + "," + udKf.Value.ToString() + ",'" + SqlQuote(cmbKj.Text) + "',";
            strSql += (chkOverload.Checked ? "1" : "0") + ",";
            if (chkOverload.Checked)
            {
                strSql += udOLK.Value.ToString() + "," + (chkOLBaseA.Checked ? "1" : "0") + "," + txtOLIdz2.Text + "," + (chkOLTimeLimit.Checked ? "1" : "0") + ",@LTimeLimit,";
            }
            else
            {
                // @LTimeLimit stays in the statement even when overload is off, which is why the
                // parameter array below always has one entry.
                strSql += "0,0,0,0,@LTimeLimit,";
            }
            strSql += (chkShort.Checked ? "1" : "0") + ",";
            if (chkShort.Checked)
            {
                strSql += udSK.Value.ToString() + "," + (chkSBaseA.Checked ? "1" : "0") + "," + txtSIdz2.Text + "," + udSKm.Value.ToString() + "," + udSTime.Value.ToString() + ",";
            }
            else
            {
                strSql += "0,0,0,0,0,";
            }
            strSql += (chkQuickBreak.Checked ? "1" : "0") + ",";
            if (chkQuickBreak.Checked)
            {
                strSql += udQBK.Value.ToString() + "," + (cblici.Checked ? "1" : "0") + "," + txtQBIdz2.Text + "," + udQBKm.Value.ToString() + "," + udQBTime.Value.ToString() + ",";
            }
            else
            {
                strSql += "0,0,0,0,0,";
            }

            // The three short-circuit currents are inserted as raw text. The reactor flag comes
            // from the reactor panel's visibility, not from a check box.
            strSql += txtHVInI2a.Text + "," + txtHVI2.Text + "," + txtHVI3max.Text + "," + (pnlReactorTemplate.Visible ? "1" : "0") + "," + (chkYD.Checked ? "1" : "0");
            // The format keeps at most two decimals and at least one integer digit, for example
            // 12.3456 becomes "12.35" and 0.5 becomes "0.5". Ic is written twice, in the slots
            // that the update names 工作电流 and 高压持续电流.
            strSql += "," + String.Format("{0:#0.##}", Ic);
            strSql += "," + String.Format("{0:#0.##}", Gie);
            strSql += "," + String.Format("{0:#0.##}", Ic);
            strSql += ",'" + SqlQuote(strHVResult) + "'";
            strSql += "," + String.Format("{0:#0.##}", Ue) + ")";

            // Supplies the value for @LTimeLimit: the combo text when overload is on, otherwise an
            // empty string.
            string[] lstPars = null;
            if (chkOverload.Checked)
            {
                lstPars = new string[] { cmbOLTimeLimit.Text };
            }
            else
            { lstPars = new string[] { "" }; }
            SQLiteHelper.ExecuteScalarDirect(strSql,lstPars );
        }

        /// <summary>
        /// 线路表插入数据
        /// </summary>
        private void InsertLineDB()
        {
            // Writes one line-table row for each entry of lstLineCtl, under the current txtNo and
            // workspace. The third value, iLine, stays 0 for every row, and 0 is the 类型 value that
            // LoadLineDB requires before it rebuilds a row.
            int iLine = 0;
            string cmbLineStr = "";
            double dbLineLen = 0;
            int chkParallel = 0;
            iLine = 0;
            foreach (KeyValuePair<Control, List<Control>> item in lstLineCtl)
            {
                // The values are reset for each row, so a row missing one of its controls stores
                // "", 0 or 0 instead of the previous row's value.
                cmbLineStr = "";
                dbLineLen = 0;
                chkParallel = 0;
                List<Control> lstCtl = item.Value;
                foreach (Control ctl in item.Value)
                {
                    if (ctl.GetType() == typeof(ComboBox))
                    {
                        cmbLineStr = ((ComboBox)ctl).Text;
                    }
                    else if (ctl.GetType() == typeof(NumericTextBox))
                    {
                        // An empty or unparseable length is stored as 0.
                        double.TryParse(((NumericTextBox)ctl).Text, out dbLineLen);
                    }
                    else if (ctl.GetType() == typeof(CheckBox))
                    {
                        chkParallel = ((CheckBox)ctl).Checked ? 1 : 0;
                    }
                }
                // The number comes from txtNo, not from a parameter, so after a rename the lines
                // are stored under the new number.
                string strSql = "INSERT INTO 校验_高压开关变压器保护_线路 VALUES('" +
                              SqlQuote(this.txtNo.Text) + "'," + GlobalVariables.QUYU_ID.ToString() + "," + iLine.ToString() + ",'" + SqlQuote(cmbLineStr) + "'," + dbLineLen.ToString() + "," + chkParallel.ToString() + ")";

                SQLiteHelper.ExecuteScalarDirect(strSql);
            }

        }

        /// <summary>
        /// 线路表更新线路数据
        /// </summary>
        /// <param name="strNo"></param>
        public void UpdateLineDB(string strNo)
        {
            // Deletes the lines under the old number, then inserts them under txtNo.Text, so a
            // rename moves the line rows along with the main row.
            DeleteLineDB(strNo);
            InsertLineDB();
        }

        /// <summary>
        /// 线路表删除线路数据
        /// </summary>
        /// <param name="strNo"></param>
        public void DeleteLineDB(string strNo)
        {
            // Removes every line row of this number in the current workspace; the SQL has no
            // condition on 类型.
            string strSql = "DELETE FROM 校验_高压开关变压器保护_线路 WHERE 编号='"
                            + SqlQuote(strNo) + "' AND 工作区id=" + GlobalVariables.QUYU_ID.ToString() + ";";
            SQLiteHelper.ExecuteScalarDirect(strSql);
        }

        /// <summary>
        /// The main row is updated, keyed by the old number, then the lines are rewritten, then
        /// everything is committed. OperateOther receives the old and the new number. Unlike
        /// adding, this method does not reload the grid itself.
        /// </summary>
        private void UpdateData(string strNo)
        {
            using (SQLiteTransaction trans = DBUtility.SQLiteHelper.GetSQLiteConnection().BeginTransaction())
            {
                try
                {
                    UpdateDBData(strNo);
                    UpdateLineDB(strNo);
                    trans.Commit();
                    OperateOther(strNo, this.txtNo.Text, true);
                }
                catch (Exception ex)
                {
                    if (trans.Connection != null) trans.Rollback();
                    MessageBox.Show(ex.ToString(), "数据库操作错误。");
                    return;
                }
            }
        }

        /// <summary>
        /// Builds the same conclusion text as InsertDBData, then a SET list keyed by the old number
        /// while assigning 编号 from txtNo. For a disabled protection, only its flag is set to 0; its
        /// detail columns keep their stored values, whereas an insert writes zeros.
        /// </summary>
        private void UpdateDBData(string strNo)
        {
            string strHVQBInfo = "速断" +
                                 txtQBIdz2.Text + "A(" +
                                  txtQBIdz.Text + "A)，" +
                                  udQBTime.Value.ToString() + "s，" +
                                  txtQBResult.Text + "；";
            string strHVOCInfo = "过流/短路";
            double dQB = 0, dOLIdz = 0, dSIdz = 0;
            double.TryParse(txtQBIdz2.Text, out dQB);
            double.TryParse(txtOLIdz2.Text, out dOLIdz);
            double.TryParse(txtSIdz2.Text, out dSIdz);
            if (dQB > dSIdz || dOLIdz > dSIdz)
            {
                strHVOCInfo = "过流";
            }
            else
            {
                strHVOCInfo = "短路";
            }
            string strHVSInfo = strHVOCInfo + txtSIdz2.Text + "A(" +
                                 txtSIdz.Text + "A)，" +
                                udSTime.Value.ToString() + "s，" +
                                txtSResult.Text + "；";
            string strHVOLInfo = "过负荷" + txtOLIdz2.Text + "A(" +
                                 txtOLIdz.Text + "A)" + (chkOLTimeLimit.Checked ? ("，" + cmbOLTimeLimit.Text) : "");
            string strHVResult = (chkQuickBreak.Checked ? strHVQBInfo : "") +
                                (chkShort.Checked ? strHVSInfo : "") +
                                (chkOverload.Checked ? strHVOLInfo : "");
            strHVResult = strHVResult.TrimEnd(new char[] { '；' });

            // The WHERE clause uses the old number, because 编号 itself may be changed by this same
            // statement.
            string where = " WHERE 编号='" + SqlQuote(strNo) + "' AND 工作区id=" + GlobalVariables.QUYU_ID.ToString();
            string strSql = "UPDATE 校验_高压开关变压器保护 SET "
                                + "系列='" + SqlQuote(cmbHVCategory.Text) + "',型号='" + SqlQuote(cmbHVType.Text)
                                + "',位置='" + SqlQuote(cmbLocation.Text)
                                + "',用途='" + SqlQuote(cmbUse.Text) + "',单位='" + SqlQuote(cmbCompany.Text)
                                + "',负荷总功率=" + Pes.ToString() + ",最大负荷功率=" + Ped.ToString()
                                + ",加权平均功率因数=" + cosf.ToString()
                                + ",最大负荷功率因数=" + cosfd.ToString()
                                + ",最大启动电流倍数=" + udnq.Value.ToString()
                                + ",需用系数='" + SqlQuote(cmbKx.Text) + "',需用系数值=" + udKx.Value.ToString();
            string str1 = ",编号='"
                                + SqlQuote(txtNo.Text)
                                + "',变压器系列='" + SqlQuote(cmbCategory.Text) + "',变压器型号='" + SqlQuote(cmbType.Text)
                                + "',变压器额定电流='" + SqlQuote(txtIeb.Text) + "',电流互感器变比=" + txtKi.Text + ",返回系数=" + udKf.Value.ToString() + ",接线系数='" + SqlQuote(cmbKj.Text) + "'";
            strSql += str1;

            strSql += ",过载=" + (chkOverload.Checked ? "1" : "0");
            string[] strPars = null;
            if (chkOverload.Checked)
            {
                string str2 = ",过载可靠系数=" + udOLK.Value.ToString() + ",过载按变压器额定电流整定=" + (chkOLBaseA.Checked ? "1" : "0")
                                + ",过载整定值=" + txtOLIdz2.Text + ",过载时限特性=" + (chkOLTimeLimit.Checked ? "1" : "0") + ",过载时限特性值=@LTimeLimit";
                strSql += str2;
            }

            strSql += ",短路=" + (chkShort.Checked ? "1" : "0");
            if (chkShort.Checked)
            {
                string str3 = ",短路可靠系数=" + udSK.Value.ToString() + ",短路按变压器额定电流整定=" + (chkSBaseA.Checked ? "1" : "0")
                                + ",短路整定值=" + txtSIdz2.Text + ",短路灵敏度校验基准=" + udSKm.Value.ToString() + ",短路时限='" + udSTime.Value.ToString() + "'";
                strSql += str3;
            }
            strSql += ",速断=" + (chkQuickBreak.Checked ? "1" : "0");
            if (chkQuickBreak.Checked)
            {
                string str4 = ",速断可靠系数=" + udQBK.Value.ToString() + ",躲空载投入时的励磁涌流=" + (cblici.Checked ? "1" : "0")
                                + ",速断整定值=" + txtQBIdz2.Text + ",速断灵敏度校验基准=" + udQBKm.Value.ToString() + ",速断时限='" + udQBTime.Value.ToString() + "'";
                strSql += str4;
            }
            strSql += ",变压器入口最小两相短路电流高压=" + txtHVInI2a.Text;
            strSql += ",变压器出口最小两相短路电流高压=" + txtHVI2.Text;
            strSql += ",变压器出口最大三相短路电流高压=" + txtHVI3max.Text;
            strSql += ",限流电抗器=" + (pnlReactorTemplate.Visible ? "1" : "0");
            strSql += ",变压器YD接线=" + (chkYD.Checked ? "1" : "0");

            strSql += ",工作电流=" + String.Format("{0:#0.##}", Ic);
            strSql += ",高压额定电流=" + String.Format("{0:#0.##}", Gie);
            strSql += ",高压持续电流=" + String.Format("{0:#0.##}", Ic);

            strSql += ",高压整定结论='" + SqlQuote(strHVResult) + "'";
            strSql += ",高压工作电压=" + String.Format("{0:#0.##}", Ue);
            strSql += where;
            // @LTimeLimit appears only in the overload part, so the parameter is passed only when
            // that part was added.
            if (chkOverload.Checked)
            {
                strPars = new string[] { cmbOLTimeLimit.Text};
                SQLiteHelper.ExecuteScalarDirect(strSql,strPars );
            }
            else
            {
                SQLiteHelper.ExecuteScalarDirect(strSql);
            }
        }

        /// <summary>
        /// Deletes only the main-table row, through the shared helper; the line rows are removed
        /// separately by DeleteLineDB.
        /// </summary>
        private void DeleteDBData(string strNo)
        {
            DeleteDBDataByName("校验_高压开关变压器保护", strNo);
        }

        /// <summary>
        /// Loads the main row for the number in txtNo from the current workspace, and returns
        /// silently if there is none. Any exception, such as Convert.ToDecimal on non-numeric text,
        /// shows a warning and leaves the controls already set as they are.
        /// </summary>
        private void LoadDBData()
        {
            try
            {
                string strSql = "SELECT * FROM 校验_高压开关变压器保护 WHERE 编号='" + SqlQuote(txtNo.Text) + "' AND 工作区id=" + GlobalVariables.QUYU_ID.ToString() + ";";
                DataTable dt = SQLiteHelper.ExecuteDataSet(strSql);
                if (dt.Rows.Count == 0)
                {
                    return;
                }
                DataRow dr = dt.Rows[0];
                // FindStringExact returns -1 when the stored text is not in the list, which leaves
                // the combo with no selection.
                cmbLocation.SelectedIndex = cmbLocation.FindStringExact(dr["位置"].ToString());
                cmbUse.SelectedIndex = cmbUse.FindStringExact(dr["用途"].ToString());
                cmbCompany.SelectedIndex = cmbCompany.FindStringExact(dr["单位"].ToString());
                // Failures while selecting the series and model are swallowed, so the rest of the
                // record still loads.
                try
                {
                    cmbCategory.SelectedIndex = cmbCategory.FindStringExact(dr["变压器系列"].ToString());
                    cmbType.SelectedIndex = cmbType.FindStringExact(dr["变压器型号"].ToString());
                }
                catch { }
                txtPes.Text = dr["负荷总功率"].ToString();
                txtPed.Text = dr["最大负荷功率"].ToString();
                udcosf.Value = Convert.ToDecimal(dr["加权平均功率因数"].ToString());
                udcosfd.Value = Convert.ToDecimal(dr["最大负荷功率因数"].ToString());
                udnq.Value = Convert.ToDecimal(dr["最大启动电流倍数"].ToString());
                cmbKx.Text = dr["需用系数"].ToString();
                // udKx is loaded from the database only when the coefficient mode is "手动输入".
                if (cmbKx.Text == "手动输入")
                {
                    udKx.Value = Convert.ToDecimal(dr["需用系数值"].ToString());
                }
                try
                {
                    cmbHVCategory.SelectedIndex = cmbHVCategory.FindStringExact(dr["系列"].ToString());
                    cmbHVType.SelectedIndex = cmbHVType.FindStringExact(dr["型号"].ToString());
                }
                catch { }
                txtKi.Text = dr["电流互感器变比"].ToString();
                udKf.Value = Convert.ToDecimal(dr["返回系数"].ToString());
                cmbKj.SelectedIndex = cmbKj.FindStringExact(dr["接线系数"].ToString());
                chkOverload.Checked = dr["过载"].ToString() == "1" ? true : false;
                // Detail fields are read only when their protection flag is "1", mirroring
                // UpdateDBData, which writes them only in that case.
                if (chkOverload.Checked)
                {
                    udOLK.Value = Convert.ToDecimal(dr["过载可靠系数"].ToString());
                    chkOLBaseA.Checked = dr["过载按变压器额定电流整定"].ToString() == "1" ? true : false;
                    chkOLTimeLimit.Checked = dr["过载时限特性"].ToString() == "1" ? true : false;
                    cmbOLTimeLimit.Text = dr["过载时限特性值"].ToString();
                    txtOLIdz2.Text = dr["过载整定值"].ToString();
                }
                chkShort.Checked = dr["短路"].ToString() == "1" ? true : false;
                if (chkShort.Checked)
                {
                    udSK.Value = Convert.ToDecimal(dr["短路可靠系数"].ToString());
                    chkSBaseA.Checked = dr["短路按变压器额定电流整定"].ToString() == "1" ? true : false;
                    udSKm.Value = Convert.ToDecimal(dr["短路灵敏度校验基准"].ToString());
                    udSTime.Value = Convert.ToDecimal(dr["短路时限"].ToString());
                    txtSIdz2.Text = dr["短路整定值"].ToString();
                }
                chkQuickBreak.Checked = dr["速断"].ToString() == "1" ? true : false;
                if (chkQuickBreak.Checked)
                {
                    cblici.Checked = dr["躲空载投入时的励磁涌流"].ToString() == "1" ? true : false;
                    udQBK.Value = Convert.ToDecimal(dr["速断可靠系数"].ToString());
                    udQBKm.Value = Convert.ToDecimal(dr["速断灵敏度校验基准"].ToString());
                    udQBTime.Value = Convert.ToDecimal(dr["速断时限"].ToString());
                    txtQBIdz2.Text = dr["速断整定值"].ToString();
                }
                chkYD.Checked = dr["变压器YD接线"].ToString() == "1" ? true : false;
                // defaultValue stays "0" while the lines are rebuilt and the totals recomputed,
                // and is set to "1" only when loading reaches its end; an exception in between
                // leaves it at "0".
                GlobalVariables.defaultValue = "0";
                LoadLineDB();

                // Reactor visibility is restored after the lines are rebuilt, then
                // ReLayoutLineType and CalcEventTotal run on the complete state.
                pnlReactorTemplate.Visible = dr["限流电抗器"].ToString() == "1" ? true : false;
                lblSelectCode.Text = dr["编号"].ToString();

                ReLayoutLineType();
                CalcEventTotal();
                GlobalVariables.defaultValue = "1";
            }
            catch (Exception ex)
            {
                MessageBox.Show("数据加载错误，原因：" + ex.Message, "警告");
            }
        }

        /// <summary>
        /// Clears every line row, then adds one through AddLine for each stored row whose 类型 is
        /// "0". Its combo, length box and parallel box are found by exact control type and filled
        /// from the row.
        /// </summary>
        private void LoadLineDB()
        {
            RemoveAllLine();
            string strSql = "SELECT * FROM 校验_高压开关变压器保护_线路 WHERE 编号='" + SqlQuote(txtNo.Text) + "' AND 工作区id=" + GlobalVariables.QUYU_ID.ToString() + ";";
            DataTable dt = SQLiteHelper.ExecuteDataSet(strSql);
            int nCount = dt.Rows.Count;
            for (int i = 0; i < nCount; i++)
            {
                DataRow dr = dt.Rows[i];
                List<Control> lstCtl1 = null;

                if (dr["类型"].ToString() == "0")
                {
                    lstCtl1 = AddLine();
                }

                ComboBox cmbLineType = (ComboBox)lstCtl1.Find(c => c.GetType() == typeof(ComboBox));
                NumericTextBox txtLineLen = (NumericTextBox)lstCtl1.Find(c => c.GetType() == typeof(NumericTextBox));
                CheckBox chkParallel = (CheckBox)lstCtl1.Find(c => c.GetType() == typeof(CheckBox));
                cmbLineType.Text = dr["线路类型"].ToString();
                txtLineLen.Text = dr["线路长度"].ToString();
                chkParallel.Checked = dr["线路是否并联"].ToString() == "1" ? true : false;
            }
        }

        /// <summary>
        /// Picks a template set of lines for a new record. It searches 校验_变压器_线路, 校验_高压线路_线路,
        /// 校验_高压线路保护_线路, 校验_电力变压器保护_线路 and 校验_低压开关_线路 in that order within the current workspace,
        /// then 校验_变压器_线路 across all workspaces. In the first table that has type-0 lines, it takes
        /// the number with the most lines, breaking ties by number ascending. Example: A and B with
        /// 3 lines each give A; C with 5 lines beats both.
        /// </summary>
        private void LoadLineDBatInit()
        {
            string strSql = "";

            DataTable dtLines = SQLiteHelper.ExecuteDataSet("select 编号,count(*) as c from  校验_变压器_线路 where 类型='0' and 工作区id =" + GlobalVariables.QUYU_ID.ToString() + " group by 编号 order by c desc, 编号 asc;");
            if (dtLines.Rows.Count > 0)
            {
                strSql = "SELECT * FROM 校验_变压器_线路 WHERE 类型='0' and 工作区id =" + GlobalVariables.QUYU_ID.ToString() + " and 编号='" + SqlQuote(dtLines.Rows[0]["编号"].ToString()) + "';";
            }
            else
            {
                dtLines = SQLiteHelper.ExecuteDataSet("select 编号,count(*) as c from  校验_高压线路_线路 where 类型='0' and 工作区id =" + GlobalVariables.QUYU_ID.ToString() + " group by 编号 order by c desc, 编号 asc;");
                if (dtLines.Rows.Count > 0)
                {
                    strSql = "SELECT * FROM 校验_高压线路_线路 WHERE 类型='0' and 工作区id =" + GlobalVariables.QUYU_ID.ToString() + " and 编号='" + SqlQuote(dtLines.Rows[0]["编号"].ToString()) + "';";
                }
                else
                {
                    dtLines = SQLiteHelper.ExecuteDataSet("select 编号,count(*) as c from  校验_高压线路保护_线路 where 类型='0' and 工作区id =" + GlobalVariables.QUYU_ID.ToString() + " group by 编号 order by c desc, 编号 asc;");
                    if (dtLines.Rows.Count > 0)
                    {
                        strSql = "SELECT * FROM 校验_高压线路保护_线路 WHERE 类型='0' and 工作区id =" + GlobalVariables.QUYU_ID.ToString() + " and 编号='" + SqlQuote(dtLines.Rows[0]["编号"].ToString()) + "';";
                    }
                    else
                    {
                        dtLines = SQLiteHelper.ExecuteDataSet("select 编号,count(*) as c from  校验_电力变压器保护_线路 where 类型='0' and 工作区id =" + GlobalVariables.QUYU_ID.ToString() + " group by 编号 order by c desc, 编号 asc;");
                        if (dtLines.Rows.Count > 0)
                        {
                            strSql = "SELECT * FROM 校验_电力变压器保护_线路 WHERE 类型='0' and 工作区id =" + GlobalVariables.QUYU_ID.ToString() + " and 编号='" + SqlQuote(dtLines.Rows[0]["编号"].ToString()) + "';";
                        }
                        else
                        {
                            dtLines = SQLiteHelper.ExecuteDataSet("select 编号,count(*) as c from  校验_低压开关_线路 where 类型='0' and 工作区id =" + GlobalVariables.QUYU_ID.ToString() + " group by 编号 order by c desc, 编号 asc;");
                            if (dtLines.Rows.Count > 0)
                            {
                                strSql = "SELECT * FROM 校验_低压开关_线路 WHERE 类型='0' and 工作区id =" + GlobalVariables.QUYU_ID.ToString() + " and 编号='" + SqlQuote(dtLines.Rows[0]["编号"].ToString()) + "';";
                            }
                            else
                            {
                                dtLines = SQLiteHelper.ExecuteDataSet("select 编号,count(*) as c from  校验_变压器_线路 where 类型='0' group by 编号 order by c desc, 编号 asc;");
                                if (dtLines.Rows.Count > 0)
                                {
                                    strSql = "SELECT * FROM 校验_变压器_线路 WHERE 类型='0' and 编号='" + SqlQuote(dtLines.Rows[0]["编号"].ToString()) + "';";
                                }
                            }
                        }
                    }
                }
            }
            // The existing rows are replaced only when a source was found; with no lines anywhere,
            // the current rows stay untouched.
            if (strSql != "")
            {
                RemoveAllLine();

                DataTable dt = SQLiteHelper.ExecuteDataSet(strSql);
                int nCount = dt.Rows.Count;
                for (int i = 0; i < nCount; i++)
                {
                    DataRow dr = dt.Rows[i];
                    List<Control> lstCtl1 = null;

                    if (dr["类型"].ToString() == "0")
                    {
                        lstCtl1 = AddLine();
                    }

                    ComboBox cmbLineType = (ComboBox)lstCtl1.Find(c => c.GetType() == typeof(ComboBox));
                    NumericTextBox txtLineLen = (NumericTextBox)lstCtl1.Find(c => c.GetType() == typeof(NumericTextBox));
                    CheckBox chkParallel = (CheckBox)lstCtl1.Find(c => c.GetType() == typeof(CheckBox));
                    cmbLineType.Text = dr["线路类型"].ToString();
                    txtLineLen.Text = dr["线路长度"].ToString();
                    chkParallel.Checked = dr["线路是否并联"].ToString() == "1" ? true : false;
                }
            }
        }

        /// <summary>
        /// Doubles every single quote so the text can sit inside a '…' SQL literal, for example
        /// it's becomes it''s; null is returned as null, which string concatenation then adds as
        /// empty text.
        /// </summary>
        private static string SqlQuote(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
