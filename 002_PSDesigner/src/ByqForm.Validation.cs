/*
 * Handles the transformer form's low-voltage line rows, checks its input and saves transformer
 * records to SQLite. Each line-row handler keeps the row list `lstLVLineCtl` in step with the
 * controls on `pnlLVTemplate`, then calls `CalcEventTotal` to recompute totals. `DataCheck`
 * validates fields in a fixed order and stops at the first failure. `btnAdd_Click` and
 * `UpdateData` write the main record and its line rows inside one transaction, then notify every
 * `IMessage` listener in `MainForm.Broadcast` with `BYQUPDATE`. `CheckIsUse` and `UpdateNo` find
 * or rewrite references to a transformer's number in eight other check tables, so a rename carries
 * across them.
 */
using DBUtility;
using Microsoft.Office.Interop.Word;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;

namespace PSDesigner
{
    public partial class ByqForm : BaseForm,IMessage
    {
        #region 控件事件 变压器类

        // 低压出线/分支
        private void cmbLVLine_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The sender is the combo box whose selection changed; the loops below find which
            // low-voltage row owns it.
            System.Windows.Forms.ComboBox cmbCurrent = (System.Windows.Forms.ComboBox)sender;
            bool isEnd = false;
            // Each entry's Value holds one row's controls, and its Key is that row's delete
            // button, as `btnLVDelLine_Click` relies on.
            for(int i=0;i<lstLVLineCtl.Count;i++)
            {
                List<Control> lstCtl = lstLVLineCtl[i].Value;
                foreach(Control ctl in lstCtl)
                {
                    // This is an exact type comparison, so a control of a type derived from
                    // ComboBox would not match here.
                    if(ctl.GetType()==typeof(System.Windows.Forms.ComboBox))
                    {
                        System.Windows.Forms.ComboBox cmbLine = (System.Windows.Forms.ComboBox)ctl;
                        if(cmbLine==cmbCurrent)
                        {
                            // Only a following row is prefilled; the last row has no successor and
                            // is left alone.
                            if(i+1<lstLVLineCtl.Count)
                            {
                                List<Control> lstCtlNext = lstLVLineCtl[i+1].Value;
                                // Each row's list is read by position: index 0 must be the line
                                // combo and index 1 the length box. The `as` casts give null if
                                // that order differs.
                                System.Windows.Forms.ComboBox cmbNextLine=lstCtlNext[0] as System.Windows.Forms.ComboBox;
                                 NumericTextBox txtNextLineLen=lstCtlNext[1] as NumericTextBox;
                                string category = (string)cmbCurrent.SelectedValue;
                                // The next row is changed only while its length is still blank, so
                                // a row the user has filled in keeps its choice.
                                if (string.IsNullOrEmpty(txtNextLineLen.Text))
                                {
                                    // The next row moves to the item after the current text when
                                    // that item has the same category; otherwise it takes the same
                                    // item. For example, if the current text is at index 3 and
                                    // item 4 shares its category, index 4 is chosen, otherwise
                                    // index 3. The upper bound keeps index+1 inside the list, so
                                    // nothing changes when the current item is the last one.
                                    int index = cmbNextLine.FindStringExact(cmbCurrent.Text);
                                    if(index>=0&&index<(cmbNextLine.Items.Count-1))
                                    {
                                        DataRowView drv = cmbNextLine.Items[index + 1] as DataRowView;
                                        string cat = drv["category"].ToString();
                                        if (cat == category)
                                            cmbNextLine.SelectedIndex = index + 1;
                                        else
                                            cmbNextLine.SelectedIndex = index;
                                    }
                                }
                            }
                            // `isEnd` lets the outer loop stop once the owning row has been
                            // handled.
                            isEnd = true;
                            break;
                        }
                    }
                }
                if (isEnd == true)
                    break;
            }
            // Totals are recalculated even when no owning row was found.
            CalcEventTotal();
        }

        /// <summary>
        /// Every edit to a line length or parallel flag triggers a full recalculation of totals.
        /// </summary>
        private void txtLVLineLen_TextChanged(object sender, EventArgs e)
        {
            CalcEventTotal();
        }

        private void chkLVLineParallel_CheckedChanged(object sender, EventArgs e)
        {
            CalcEventTotal();
        }

        private void btnLVDelLine_Click(object sender, EventArgs e)
        {
            Button btnDel = (Button)sender;

            // Finds the row whose Key is the clicked button, then removes its controls from the
            // panel and the row from the list. The loop breaks right after `RemoveAt`, so the
            // shifted indices are never visited.
            for(int i=0;i<lstLVLineCtl.Count;i++)
            {
                if(lstLVLineCtl[i].Key==btnDel)
                {
                    foreach(Control ctl in lstLVLineCtl[i].Value)
                    {
                        this.pnlLVTemplate.Controls.Remove(ctl);
                    }
                    lstLVLineCtl.RemoveAt(i);
                    break;
                }
            }

            int height;
            // Moves the remaining rows up so there are no gaps. Row i sits at (cmbLVLine.Height +
            // CTL_INTERVAL) * i + cmbLVLine.Top, and each kind of control has its own small
            // offset. Example: with height 21, interval 6 and top 10, row 2 is at 64, so its
            // length box is at 65, label at 68, checkbox at 67 and button at 63.
            for (int i = 0; i < lstLVLineCtl.Count; i++)
            {
                height = (cmbLVLine.Height + CTL_INTERVAL) * i + cmbLVLine.Top;
                foreach (Control ctl in lstLVLineCtl[i].Value)
                {
                    // Controls are matched by Name, so every added row must give its controls the
                    // same names as the template controls, or they will not be moved.
                    if (ctl.Name == "cmbLVLine")
                        ctl.Top = height;
                    else if (ctl.Name == "txtLVLineLen")
                        ctl.Top = height + 1;
                    else if (ctl.Name == "lblLVKM")
                        ctl.Top = height + 4;
                    else if (ctl.Name == "chkLVLineParallel")
                        ctl.Top = height + 3;
                    else if (ctl.Name == "btnLVDelLine")
                        ctl.Top = height - 1;
                }
            }
            // With no rows left the panel is hidden. Otherwise it shrinks by one row pitch to
            // match the removed row.
            if (lstLVLineCtl.Count == 0)
            {
                pnlLVTemplate.Visible = false;
            }
            else
            {
                pnlLVTemplate.Height = pnlLVTemplate.Height - (cmbLVLine.Height + CTL_INTERVAL);
            }
            CalcEventTotal();
            // The line-type layout is redone after the panel's size has changed.
            ReLayoutLineType();
        }
        #endregion
        #region 校验事件

        // 零序保护校验
        private void Zero_ValueChanged(object sender, EventArgs e)
        {
            // Any change to a zero-sequence input recomputes the zero-sequence protection values.
            CalcEventZeroProtect();
        }

        private void FixedZero_ValueChanged(object sender, EventArgs e)
        {
            // Only the exact text "0" is flagged, so "0.0" or an empty box passes this check.
            // Clearing first removes an earlier error once the value changes. The recalculation
            // runs even when the value is zero.
            NumericTextBox nb = sender as NumericTextBox;
            this.errorProvider3.Clear();
            if (nb.Text == "0")
            {
                errorProvider3.SetError(nb, "整定值必须为正数");
            }
            CalcEventZeroProtect();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Resets the form's controls through `RestoreControlState`.
            RestoreControlState();
        }

        private bool CheckNoExist(string strNo)
        {
            // Looks up the number within the current work area only. Single quotes are doubled for
            // the SQL literal, and a null number is treated as empty text.
            string strCmd = string.Format("SELECT 编号 FROM 校验_变压器 WHERE 编号='" + (strNo ?? "").Replace("'", "''") + "' AND 工作区id="+GlobalVariables.QUYU_ID.ToString());
            DataTable dt = SQLiteHelper.ExecuteDataSet(strCmd);
            // True means the number is already taken in this work area.
            if (dt.Rows.Count > 0)
                return true;
            return false;
        }

        private bool UpdateDataCheck()
        {
            bool retval = true;

            // The stored number is read from the grid's current row, so a row must be selected
            // when this runs.
            string strOldNo = dataGridView.CurrentRow.Cells["dvNo"].Value.ToString();
            // The duplicate query runs only on a rename, using the rename message (type 1). An
            // unchanged number would match its own record, so that check is skipped.
            if (strOldNo != txtNo.Text)
            {
                retval = DataCheck(true,1);
            }
            else
                retval = DataCheck(false,0);

            return retval;
        }

        // 修改之前先检查编号被用情况
        // 被用：1，返回1
        // 被用：2，返回2
        // 被用：1+2，返回1+2
        private string CheckIsUse(bool isCheck)
        {
            // 获取过来的编号
            string strOldNo = dataGridView.CurrentRow.Cells["dvNo"].Value.ToString();
            // An empty result means no references were found. Otherwise the result is the
            // referencing numbers joined by commas.
            string strRetVal = "";
            // Lookups run only when the output voltage `currUe2` differs from `Ue2` or the caller
            // forces a check with `isCheck`.
            if (currUe2 != Ue2 || isCheck)
            {
                // 被用：1
                strRetVal= Utility.GetDataByStrNo("校验_低压回路电压损失", "低压线路编号", strOldNo, "0");

                // 被用：2
                string strRetVal1 = Utility.GetDataByStrNo("校验_低压开关", "已校验编号", strOldNo);
                // These seven tables are queried by their checked-number column. The low-voltage
                // loop table above uses its own column and an extra "0" argument.
                string strRetVal2 = Utility.GetDataByStrNo("校验_照明综保", "已校验编号", strOldNo);
                string strRetVal3 = Utility.GetDataByStrNo("校验_煤综保", "已校验编号", strOldNo);
                string strRetVal4 = Utility.GetDataByStrNo("校验_相敏保护", "已校验编号", strOldNo);
                string strRetVal5 = Utility.GetDataByStrNo("校验_低压开关短路校验", "已校验编号", strOldNo);
                string strRetVal6 = Utility.GetDataByStrNo("校验_熔体", "已校验编号", strOldNo);
                string strRetVal7 = Utility.GetDataByStrNo("校验_低压线路", "已校验编号", strOldNo);

                // `strInfo` builds a message that names each table with its references, while
                // `strRetVal` gathers only the numbers. Example: if the loop table returns "A1"
                // and the switch table returns "S2", `strRetVal` becomes "A1,S2" after trimming
                // and `strInfo` becomes "低压回路(A1),低压开关(S2)".
                string strInfo = "";
                if (strRetVal != "")
                {
                    strInfo += "低压回路(" + strRetVal + "),";
                    // The first piece was assigned rather than appended, so its separator is added
                    // separately here.
                    strRetVal += ",";
                }

                if(strRetVal7!="")
                {
                    strInfo += "低压线路(" + strRetVal7 + "),";
                    strRetVal += strRetVal7 + ",";
                }

                if (strRetVal1!="")
                {
                    strInfo += "低压开关(" + strRetVal1 + "),";
                    strRetVal += strRetVal1 + ",";
                }

                if(strRetVal5!="")
                {
                    strInfo += "低压开关短路校验(" + strRetVal5 + "),";
                    strRetVal += strRetVal5 + ",";
                }

                if(strRetVal2!="")
                {
                    strInfo += "照明综保(" + strRetVal2 + "),";
                    strRetVal += strRetVal2 + ",";
                }

                if (strRetVal3 != "")
                {
                    strInfo += "煤综保(" + strRetVal3 + "),";
                    strRetVal += strRetVal3 + ",";
                }

                if (strRetVal4 != "")
                {
                    strInfo += "相敏保护(" + strRetVal4 + "),";
                    strRetVal += strRetVal4 + ",";
                }

                if(strRetVal6!="")
                {
                    strInfo += "熔体(" + strRetVal6 + "),";
                    strRetVal += strRetVal6 + ",";
                }

                // Removes the trailing separator left by the last table that had references.
                strRetVal = strRetVal.TrimEnd(',');
                strInfo = strInfo.TrimEnd(',');

                if (strRetVal != "")
                {
                    errorProvider1.Clear();
                    // A rename or a forced check asks the user to remove the references. When only
                    // the voltage changed, the message says the output voltage cannot be changed.
                    // In both cases the non-empty result is returned.
                    if(strOldNo!=txtNo.Text || isCheck)
                        errorProvider1.SetError(txtNo, "该变压器在"+ strInfo + "中被引用，请先删除或修改对本变压器的引用。");
                    else
                    {
                        if(currUe2!=Ue2)
                            errorProvider1.SetError(txtNo, "该变压器在" + strInfo + "中被引用，输出电压不可修改，请先删除或修改对本变压器的引用。");
                    }
                }
            }
            else
            {
                // When neither condition holds, nothing is queried and the result stays empty.
                if (strOldNo != txtNo.Text)
                    return "";
            }

            return strRetVal;
        }

        private void UpdateNo()
        {
            // On a rename, the old number is rewritten to the new one in the same eight tables
            // `CheckIsUse` queries, so existing references point to the new number.
            string strOldNo = dataGridView.CurrentRow.Cells["dvNo"].Value.ToString();
            if(strOldNo!=txtNo.Text)
            {
                Utility.UpdateNo("校验_低压回路电压损失", "低压线路编号", strOldNo, txtNo.Text,"0");

                Utility.UpdateNo("校验_低压开关", "已校验编号", strOldNo, txtNo.Text);
                Utility.UpdateNo("校验_照明综保", "已校验编号", strOldNo, txtNo.Text);
                Utility.UpdateNo("校验_煤综保", "已校验编号", strOldNo, txtNo.Text);
                Utility.UpdateNo("校验_相敏保护", "已校验编号", strOldNo, txtNo.Text);
                Utility.UpdateNo("校验_熔体", "已校验编号", strOldNo, txtNo.Text);
                Utility.UpdateNo("校验_低压开关短路校验", "已校验编号", strOldNo, txtNo.Text);
                Utility.UpdateNo("校验_低压线路", "已校验编号", strOldNo, txtNo.Text);
            }
        }

        // type 0,insert,type 1,update
        private bool DataCheck(bool bNoCheck, int type)
        {
            // Old error marks on these three providers are cleared before new checks run.
            errorProvider1.Clear();
            errorProvider4.Clear();
            errorProvider5.Clear();

            // Checks run one after another; the first failure focuses its field and returns false,
            // so only one error shows at a time.
            if (!Utility.CheckEmpty(txtNo, "编号不能为空", errorProvider1))
            {
                this.txtNo.Focus();
                return false;
            }
            if (!Utility.CheckMatch(txtNo, "", errorProvider1))
            {
                this.txtNo.Focus();
                return false;
            }
            if (!Utility.CheckEmpty(txtPes, "负荷总功率不能为空", errorProvider1))
            {
                this.txtPes.Focus();
                return false;
            }
            if (!Utility.CheckEmpty(txtPed, "最大负荷功率不能为空", errorProvider1))
            {
                this.txtPed.Focus();
                return false;
            }

            // `Pes` and `Ped` are form fields that `InsertDBData` later writes to the database.
            // `DataCheck` must run first so they reflect the current text; text that cannot be
            // parsed gives 0.
            Pes = 0;
            Ped = 0;
            double.TryParse(txtPes.Text, out Pes);
            double.TryParse(txtPed.Text, out Ped);

            // Total load must be at least the largest single load. For example, 100 total with 120
            // maximum fails.
            if(Pes<Ped)
            {
                errorProvider1.SetError(txtPes,"负荷总功率应>=最大负荷功率");
                errorProvider2.SetError(txtPed, "负荷总功率应>=最大负荷功率");
                return false;
            }

            // Protection settings are checked only when `chkZD` is ticked. Each group is checked
            // only when its own box is ticked, and a failure switches to the tab that holds the
            // field.
            if (this.chkZD.Checked == true)
            {
                if (!Utility.CheckEmpty(this.txtHVNo, "高压编号不能为空", this.errorProvider1))
                {
                    this.tabCtl.SelectedTab = this.tabPageHV;
                    this.txtHVNo.Focus();
                    return false;
                }

                if (!Utility.CheckMatch(txtHVNo, "", errorProvider1))
                {
                    this.tabCtl.SelectedTab = this.tabPageHV;
                    this.txtHVNo.Focus();
                    return false;
                }

                if (!Utility.CheckEmpty(this.txtKi, "电流互感器变比不能为空", this.errorProvider1))
                {
                    this.tabCtl.SelectedTab = this.tabPageHV;
                    this.txtKi.Focus();
                    return false;
                }

                if (this.chkOverload.Checked == true)
                {
                    // Because `||` short-circuits, the zero check runs only after the field is
                    // known to be non-empty. An empty or zero value both fail.
                    if (!Utility.CheckEmpty(this.txtOLIdz2, "过载整定值不能为空", this.errorProvider1) || !Utility.CheckZero(this.txtOLIdz2, "过载整定值不能为0", this.errorProvider1))
                    {
                        this.tabCtl.SelectedTab = this.tabPageHV;
                        this.txtOLIdz2.Focus();
                        return false;
                    }
                }

                if (this.chkShort.Checked == true)
                {
                    if (!Utility.CheckEmpty(this.txtSIdz2, "短路过流整定值不能为空", this.errorProvider1) || !Utility.CheckZero(this.txtSIdz2, "短路过流整定值不能为0", this.errorProvider1))
                    {
                        this.tabCtl.SelectedTab = this.tabPageHV;
                        this.txtSIdz2.Focus();
                        return false;
                    }
                }

                if (this.chkQuickBreak.Checked == true)
                {
                    if (!Utility.CheckEmpty(this.txtQBIdz2, "速断整定值不能为空", this.errorProvider1) || !Utility.CheckZero(this.txtQBIdz2, "速断整定值不能为0", this.errorProvider1))
                    {
                        this.tabCtl.SelectedTab = this.tabPageHV;
                        this.txtQBIdz2.Focus();
                        return false;
                    }
                }

                // Zero-sequence fields live on `tabPageZero`, so failures here switch to that tab
                // instead of the HV tab.
                if (this.chkTransZero.Checked == true)
                {
                    if (!Utility.CheckEmpty(this.txtTZIdz20, "零序保护整定值不能为空", this.errorProvider1) || !Utility.CheckZero(this.txtTZIdz20, "零序保护整定值不能为0", this.errorProvider1))
                    {
                        this.tabCtl.SelectedTab = this.tabPageZero;
                        this.txtTZIdz20.Focus();
                        return false;
                    }
                    if (!Utility.CheckEmpty(this.txtTZK0, "二次侧最小单相短路电流按变压器二次侧额定电流的倍数估算/倍不能为空", this.errorProvider1))
                    {
                        this.tabCtl.SelectedTab = this.tabPageZero;
                        this.txtTZK0.Focus();
                        return false;
                    }
                }

                // This block is nested inside the `chkZD` branch, so the low-voltage settings are
                // checked only when both boxes are ticked.
                if (this.chkLVZD.Checked == true)
                {
                    if (!Utility.CheckEmpty(this.txtLVNo, "低压编号不能为空", this.errorProvider1))
                    {
                        this.tabCtl.SelectedTab = this.tabPageLV;
                        this.txtLVNo.Focus();
                        return false;
                    }

                    if (!Utility.CheckMatch(txtLVNo, "", errorProvider1))
                    {
                        this.tabCtl.SelectedTab = this.tabPageLV;
                        this.txtLVNo.Focus();
                        return false;
                    }

                    if (!Utility.CheckEmpty(this.txtLVIdz2, "过载整定值不能为空", this.errorProvider1)||!Utility.CheckZero(this.txtLVIdz2,"过载整定值不能为0",this.errorProvider1))
                    {
                        this.tabCtl.SelectedTab = this.tabPageLV;
                        this.txtLVIdz2.Focus();
                        return false;
                    }

                    if (!Utility.CheckEmpty(this.txtLVIdz2_1, "短路整定值不能为空", this.errorProvider1)||!Utility.CheckZero(this.txtLVIdz2_1,"短路整定值不能为0",this.errorProvider1))
                    {
                        this.tabCtl.SelectedTab = this.tabPageLV;
                        this.txtLVIdz2_1.Focus();
                        return false;
                    }
                }

                // 建议修改需用系数
                double ie = 0;
                // A negative computed value in `txtSIo` or `txtLVIo` blocks saving and asks the
                // user to change the demand coefficient. Text that cannot be parsed gives 0, which
                // passes.
                double.TryParse(txtSIo.Text, out ie);

                if (chkShort.Checked == true)
                {
                    if (ie < 0)
                    {
                        errorProvider1.SetError(txtSIo, "请修改需用系数（通常要改大），需要时还需修改功率因数");
                        this.tabCtl.SelectedTab = tabPageHV;
                        return false;
                    }
                }

                double ilv = 0;
                double.TryParse(txtLVIo.Text, out ilv);

                if (chkLVZD.Checked == true)
                {
                    if (ilv < 0)
                    {
                        errorProvider1.SetError(txtLVIo, "请修改需用系数（通常要改大），需要时还需修改功率因数");
                        this.tabCtl.SelectedTab = tabPageLV;
                        return false;
                    }
                }
            }

            // The duplicate-number query runs last and only when `bNoCheck` is set. `type` selects
            // the message: 0 for insert, 1 for rename.
            if(bNoCheck)
            {
                string strNo = txtNo.Text;
                if (CheckNoExist(strNo))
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

        // 添加平台变压器信息
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // When `versionFlag` is "1" or "2", the row count is limited through
            // `Common.CheckAddCount`; a non-empty message blocks the add.
            if (GlobalVariables.versionFlag == "1" || GlobalVariables.versionFlag == "2")
            {
                string retVal = Common.CheckAddCount(dataGridView.Rows.Count,GlobalVariables.addCount);

                if (retVal != "")
                {
                    MessageBox.Show(retVal);
                    return;
                }
            }
                
            // Besides validating, this also sets `Pes` and `Ped`, which `InsertDBData` uses.
            if(!DataCheck(true,0))
                return;

            // The main record, location/use/company values, time-limit options and line rows are
            // all written inside this transaction. Any exception rolls it back, shows the error
            // and returns before the grid is reloaded.
            using (SQLiteTransaction sqlTran = SQLiteHelper.GetSQLiteConnection().BeginTransaction())
            {
                try
                {
                    InsertDBData();

                    Utility.InsertLUC(cmbLocation, cmbUse, cmbCompany);
                    // A time-limit text is saved only when all three boxes for it are ticked; the
                    // option list is then reloaded in either case.
                    if (chkZD.Checked == true && chkOverload.Checked == true && chkOLTimeLimit.Checked == true)
                        Utility.SaveCS(cmbOLTimeLimit.Text, "0", "高压时限特性");
                    Utility.GetCS("高压时限特性", cmbOLTimeLimit);

                    if (chkZD.Checked == true && chkLVZD.Checked == true && chkLVTimeLimit.Checked == true)
                        Utility.SaveCS(cmbLVTimeLimit.Text, "0", "低压时限特性");
                    Utility.GetCS("低压时限特性", cmbLVTimeLimit);

                    InsertLineDB();

                    sqlTran.Commit();
                    // Runs after commit, with the new number passed as both the old and the new
                    // value.
                    OperateOther(txtNo.Text,txtNo.Text,true);
                }
                catch(Exception ex)
                {
                    // Rollback is attempted only while the transaction still has a connection.
                    if (sqlTran.Connection != null) sqlTran.Rollback();
                    MessageBox.Show(ex.ToString(), "数据库操作错误。");
                    return;
                }

                // The grid is refreshed and reselected, the document is rebuilt and listeners are
                // notified, only after a successful commit.
                LoadDBGridData();
                Utility.LoadLUCData(cmbLocation, cmbUse, cmbCompany);
                dataGridView.DataSource = dataSetView.Tables[0];
                SetCurrRow();

                CreateMergeWord();

                // Every registered `IMessage` receives `BYQUPDATE` so other forms can reload
                // transformer data.
                foreach (IMessage child in MainForm.Broadcast)
                {
                    child.Broadcast(MessageType.BYQUPDATE);
                }
            }
        }

        private void InsertDBData()
        {
            // Builds the high-voltage result text from the overload, overcurrent/short-circuit and
            // quick-break parts. The overload part includes the time-limit text only when that box
            // is ticked.
            string strLOLInfo = "过载" + txtOLIdz2.Text + "A(" + txtOLIdz.Text + "A)" + (chkOLTimeLimit.Checked == true ? "，" + cmbOLTimeLimit.Text : "") + "；";
            string strGLInfo = "过流/短路";
            double dDs = 0;
            double.TryParse(txtQBIdz2.Text, out dDs);
            double dOLIdz2 = 0;
            double.TryParse(txtOLIdz2.Text, out dOLIdz2);
            double dSIdz2 = 0;
            double.TryParse(txtSIdz2.Text, out dSIdz2);
            // The label is "过流" when the quick-break or overload setting is above the
            // short-circuit setting, otherwise "短路". Example: with quick-break 800, overload 200
            // and short 600 it is "过流"; with quick-break 500 it is "短路". Unparsable values count
            // as 0.
            if (dDs>dSIdz2 || dOLIdz2> dSIdz2)
            {
                strGLInfo = "过流";
            }
            else
            {
                strGLInfo = "短路";
            }

            string strGLDLInfo = strGLInfo + txtSIdz2.Text + "A(" + txtSIdz.Text + "A)，" + udSTime.Value.ToString() + "s，" + txtSResult.Text + "；";
            string strSDInfo ="速断"+ txtQBIdz2.Text + "A(" + txtQBIdz.Text + "A)，" + udQBTime.Value.ToString() + "s，" + txtQBResult.Text;

            // Joins the enabled parts, then trims the trailing full-width semicolon. For example,
            // with only overload enabled, its text is kept without the final "；".
            string strResult1 = (chkOverload.Checked == true ? strLOLInfo : "") + (chkShort.Checked == true ? strGLDLInfo : "") + (chkQuickBreak.Checked == true ? strSDInfo : "");
            strResult1 = strResult1.TrimEnd('；');

            string strResult2 = "过载" + this.txtLVIdz2.Text + "A" + (chkLVTimeLimit.Checked == true ? "，" + cmbLVTimeLimit.Text : "") + "；短路" + txtLVIdz2_1.Text + "A，" + txtLVResult.Text;

            // This is a positional INSERT with no column list, so the order and number of values
            // must match the table's columns exactly. Text values are quoted with apostrophes
            // doubled; numeric box text is inserted as it stands.
            string sqlCmd = "INSERT INTO 校验_变压器 VALUES('" + txtNo.Text.Replace("'", "''") + "'," + GlobalVariables.QUYU_ID.ToString() + ",'" + cmbCategory.Text.Replace("'", "''") + "','" + cmbType.Text.Replace("'", "''") + "','" + cmbLocation.Text.Replace("'", "''") + "','" + cmbUse.Text.Replace("'", "''") + "','" + cmbCompany.Text.Replace("'", "''") + "',"+Pes.ToString()+","+Ped.ToString()+","+cosf.ToString()+","+cosfd.ToString()+","+udnq.Value.ToString()+",'"+cmbKx.Text.Replace("'", "''")+"',"+udKx.Value.ToString()+"," + (chkZD.Checked == true ? "1" : "0");

            if (chkZD.Checked == true)
            {
                // High-voltage block: six header values, then four protection groups of six values
                // each (an enable flag plus five settings). A group that is off writes zeros so
                // the column count stays the same.
                sqlCmd = sqlCmd + ",";
                sqlCmd = sqlCmd + "'" + txtHVNo.Text.Replace("'", "''") + "','" + cmbHVCategory.Text.Replace("'", "''") + "','" + cmbHVType.Text.Replace("'", "''") + "'," + this.txtKi.Text + "," + this.udKf.Value.ToString() + ",'" + cmbKj.Text.Replace("'", "''") + "',";
                sqlCmd = sqlCmd + (this.chkOverload.Checked == true ? "1" : "0") + ",";
                // `@LTimeLimit` is written whether overload is on or not, so the parameter list
                // always has a value for it.
                if (chkOverload.Checked == true)
                    sqlCmd = sqlCmd + udOLK.Value.ToString() + "," + (chkOLBaseA.Checked == true ? "1" : "0") + "," + this.txtOLIdz2.Text + "," + (chkOLTimeLimit.Checked == true ? "1" : "0") + ",@LTimeLimit,";
                else
                    sqlCmd = sqlCmd + "0,0,0,0,@LTimeLimit,";
                sqlCmd = sqlCmd + (this.chkShort.Checked == true ? "1" : "0") + ",";
                if (chkShort.Checked == true)
                    sqlCmd = sqlCmd + udSK.Value.ToString() + "," + (chkSBaseA.Checked == true ? "1" : "0") + "," + this.txtSIdz2.Text + "," + udSKm.Value.ToString() + "," + udSTime.Value.ToString() + ",";
                else
                    sqlCmd = sqlCmd + "0,0,0,0,0,";
                sqlCmd = sqlCmd + (this.chkQuickBreak.Checked == true ? "1" : "0") + ",";
                if (chkQuickBreak.Checked == true)
                    sqlCmd = sqlCmd + udQBK.Value.ToString() + "," + (cblici.Checked == true ? "1" : "0") + "," + txtQBIdz2.Text + "," + udQBKm.Value.ToString() + "," + udQBTime.Value.ToString() + ",";
                else
                    sqlCmd = sqlCmd + "0,0,0,0,0,";
                sqlCmd = sqlCmd + (this.chkTransZero.Checked == true ? "1" : "0") + ",";
                if (chkTransZero.Checked == true)
                    sqlCmd = sqlCmd + this.txtTZKi0.Text + "," + this.udTZK.Value.ToString() + "," + txtTZIdz20.Text + "," + txtTZK0.Text + "," + udTZKm.Value.ToString() + ",";
                else
                    sqlCmd = sqlCmd + "0,0,0,0,0,";

                sqlCmd = sqlCmd + (this.chkLVZD.Checked == true ? "1" : "0") + ",";
                if (chkLVZD.Checked == true)
                {
                    // The low-voltage group writes twelve values after its flag. The disabled
                    // branch writes twelve defaults as well, with `@LVTimeLimit` in the same
                    // position.
                    sqlCmd = sqlCmd + "'" + this.txtLVNo.Text.Replace("'", "''") + "','" + cmbLVCategory.Text.Replace("'", "''") + "','" + cmbLVType.Text.Replace("'", "''") + "'," + udLVK.Value.ToString() + "," + (chkLVOLBaseA.Checked == true ? "1" : "0") + "," + txtLVIdz2.Text + "," + (chkLVTimeLimit.Checked == true ? "1" : "0") + ",@LVTimeLimit," + (chkLVSBaseA.Checked == true ? "1" : "0") + "," + txtLVIdz2_1.Text + "," + udLVStartK.Value.ToString() + "," + udLVKm.Value.ToString() + ",";
                }
                else
                    sqlCmd = sqlCmd + "'','','',0,1,0,0,@LVTimeLimit,0,0,0,0,";

                sqlCmd = sqlCmd + txtHVInI2a.Text + "," + txtHVI2.Text + "," + txtHVI3max.Text + "," + txtLVImin.Text + ","+(pnlReactorTemplate.Visible==true?"1":"0")+","+(this.chkYD.Checked==true?"1":"0");
            }
            else
            {
                // Without protection settings, this branch writes the same number of placeholder
                // values as the branch above: 6 header values, 4 groups of 6, 13 low-voltage
                // values and 6 trailing values.
                sqlCmd = sqlCmd + ",'','','',0,0,'',";
                sqlCmd = sqlCmd + "0,0,0,0,0,@LTimeLimit,";
                sqlCmd = sqlCmd + "0,0,0,0,0,0,";
                sqlCmd = sqlCmd + "0,0,0,0,0,0,";
                sqlCmd = sqlCmd + "0,0,0,0,0,0,";
                sqlCmd = sqlCmd + "0,'','','',0,1,0,0,@LVTimeLimit,0,0,0,0,";
                sqlCmd = sqlCmd + "0,0,0,0,0,0";
            }
            // `#0.####` keeps at most four decimals, so 12.345678 becomes "12.3457". `txtSb.Text`
            // is a string, which a numeric format does not change, so it is inserted as typed.
            sqlCmd = sqlCmd + "," + string.Format("{0:#0.####}", Ic);
            sqlCmd = sqlCmd + "," + string.Format("{0:#0.####}", txtSb.Text);
            sqlCmd = sqlCmd + ",'" + txtResult1.Text.Replace("'", "''") + "'";
            sqlCmd = sqlCmd + "," + string.Format("{0:#0.####}", I2eb);

            sqlCmd = sqlCmd +  "," + string.Format("{0:#0.####}", lvIc);

            sqlCmd = sqlCmd + ",'" + strResult2.Replace("'", "''") + "'";
            // `lvUe` comes from the `ue2` column of the first `dsByq` row matching the chosen
            // category and type.
            DataRow[] fondRows = dsByq.Tables[0].Select("category='" + cmbCategory.Text + "' AND type='" + cmbType.Text + "'");
            lvUe = double.Parse(fondRows[0]["ue2"].ToString());

            sqlCmd = sqlCmd + "," + string.Format("{0:#0.####}", lvUe);
            sqlCmd = sqlCmd + "," + string.Format("{0:#0.####}", Ieb);
            sqlCmd = sqlCmd + "," + string.Format("{0:#0.####}", Ic);
            sqlCmd = sqlCmd + ",'" + strResult1.Replace("'", "''") + "'";
            sqlCmd = sqlCmd + "," + string.Format("{0:#0.####}", Ue) + ")";

            // The two time-limit texts are given in the same order as `@LTimeLimit` and
            // `@LVTimeLimit`. A group that is switched off gets empty text.
            string[] parameters = {chkOverload.Checked == true ? this.cmbOLTimeLimit.Text : "",
                                   chkLVZD.Checked == true ? this.cmbLVTimeLimit.Text : ""};

            SQLiteHelper.ExecuteScalarDirect(sqlCmd, parameters);
        }

        // 新增时插入变压器线路
        private void InsertLineDB()
        {
            // Writes one row per line control row. Rows from `lstLineCtl` get group value 0 and
            // rows from `lstLVLineCtl` get 1, since `no` is not increased inside either loop.
            int no = 0;
            string strCat = "";
            double rang = 0.0;
            int noPar = 0;

            no = 0;
            foreach (KeyValuePair<Control, List<Control>> lvControl in lstLineCtl)
            {
                // Values are reset for each row, so a row missing a control stores the defaults:
                // empty category, length 0, not parallel.
                strCat = "";
                rang = 0.0;
                noPar = 0;

                List<Control> lstCtl = lvControl.Value;

                foreach (Control ctl in lvControl.Value)
                {
                    // Controls are recognised by exact type. If a row had two controls of one
                    // type, the later one would win.
                    if (ctl.GetType() == typeof(System.Windows.Forms.ComboBox))
                    {
                        strCat = ((System.Windows.Forms.ComboBox)ctl).Text;
                        continue;
                    }
                    if (ctl.GetType() == typeof(System.Windows.Forms.NumericTextBox))
                    {
                        // Length text that cannot be parsed is stored as 0.
                        double.TryParse(((NumericTextBox)ctl).Text, out rang);
                        continue;
                    }
                    if (ctl.GetType() == typeof(System.Windows.Forms.CheckBox))
                    {
                        noPar = ((System.Windows.Forms.CheckBox)ctl).Checked == true ? 1 : 0;
                        continue;
                    }
                }

                // Each row stores transformer number, work area, group value, line category,
                // length and parallel flag.
                string sqlCmd = "INSERT INTO 校验_变压器_线路 VALUES('" + txtNo.Text.Replace("'", "''") + "'," + GlobalVariables.QUYU_ID.ToString() + "," + no.ToString() + ",'" + strCat.Replace("'", "''") + "'," + rang.ToString()+","+noPar.ToString()+")";
                SQLiteHelper.ExecuteScalarDirect(sqlCmd);
            }

            no =1;
            foreach (KeyValuePair<Control, List<Control>> lvControl in lstLVLineCtl)
            {
                strCat = "";
                rang = 0.0;
                noPar = 0;

                List<Control> lstCtl = lvControl.Value;
                foreach (Control ctl in lvControl.Value)
                {
                    if (ctl.GetType() == typeof(System.Windows.Forms.ComboBox))
                    {
                        strCat = ((System.Windows.Forms.ComboBox)ctl).Text;
                        continue;
                    }
                    if (ctl.GetType() == typeof(System.Windows.Forms.NumericTextBox))
                    {
                        double.TryParse(((NumericTextBox)ctl).Text, out rang);
                        continue;
                    }
                    if (ctl.GetType() == typeof(System.Windows.Forms.CheckBox))
                    {
                        noPar = ((System.Windows.Forms.CheckBox)ctl).Checked == true ? 1 : 0;
                        continue;
                    }
                }

                string sqlCmd = "INSERT INTO 校验_变压器_线路 VALUES('" + txtNo.Text.Replace("'", "''") + "'," + GlobalVariables.QUYU_ID.ToString() + "," + no.ToString() + ",'" + strCat.Replace("'", "''") + "'," + rang.ToString() + "," + noPar.ToString() + ")";
                SQLiteHelper.ExecuteScalarDirect(sqlCmd);
            }
        }

        // 修改变压器时修改变压器线路
        public void UpdateLineDB(string strNo)
        {
            // Deletes all line rows for the old number, then re-inserts them from the current
            // controls under `txtNo.Text`. On a rename, this moves the rows to the new number, and
            // the delete must come first to avoid duplicates.
            DeleteLineDB(strNo);
            InsertLineDB();
        }

        // 删除变压器时删除变压器线路
        public void DeleteLineDB(string strNo)
        {
            // Deletes only rows with this number in the current work area.
            string sqlCmd = "DELETE FROM 校验_变压器_线路 WHERE 编号='" + (strNo ?? "").Replace("'", "''") + "' AND 工作区id="+GlobalVariables.QUYU_ID.ToString()+";";
            SQLiteHelper.ExecuteScalarDirect(sqlCmd);
        }

        private void UpdateData(string strNo)
        {
            // The main record and line rows are rewritten in one transaction. After commit,
            // `OperateOther` gets both the old and new numbers, and listeners are notified.
            using (SQLiteTransaction sqlTran = SQLiteHelper.GetSQLiteConnection().BeginTransaction())
            {
                try
                {
                    UpdateDBData(strNo);

                    // 修改后再写一次
                    UpdateLineDB(strNo);
                    sqlTran.Commit();
                    OperateOther(strNo, this.txtNo.Text, true);

                    foreach (IMessage child in MainForm.Broadcast)
                    {
                        child.Broadcast(MessageType.BYQUPDATE);
                    }
                }
                catch (Exception ex)
                {
                    if (sqlTran.Connection != null) sqlTran.Rollback();

                    MessageBox.Show(ex.ToString(), "数据库操作错误。");
                    return;
                }
            }
        }       
        #endregion
    }
}
