/*
 * Handles the fuse-check form's edits to its high- and low-voltage line rows, and reads and writes
 * its records in the database. Each line row is a pair in lstLineCtl or lstLVLineCtl: the key is
 * the row's delete button and the value is its controls, with the ComboBox first and the
 * NumericTextBox second. Edits to these rows and to the fuse choices call CalcEventTotal to
 * refresh the result. Add and update build SQL text from the controls and run it inside a
 * transaction begun on SQLiteHelper's connection. The main row is keyed by txtNo.Text and
 * GlobalVariables.QUYU_ID, and its line rows are stored separately under the same key. Loading
 * reverses this: it fills the controls from the main row, then rebuilds the line rows while
 * GlobalVariables.defaultValue is "0".
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using System.Windows.Forms;
using PSDesigner.Module;
using DBUtility;

namespace PSDesigner
{
    public partial class RtForm : BaseForm, IMessage
    {
        /// <summary>
        /// Removes the low-voltage row whose delete button was clicked, packs the remaining rows
        /// upward, shrinks the template panel, and then recomputes layout and totals.
        /// </summary>
        private void btnLVDelLine_Click(object sender, EventArgs e)
        {
            // The sender is the row's delete button, which is also the key of its pair in
            // lstLVLineCtl.
            Button currBtn = (Button)sender;
            for (int i = 0; i < lstLVLineCtl.Count; i++)
            {
                if (lstLVLineCtl[i].Key == currBtn)
                {
                    foreach (var item in lstLVLineCtl[i].Value)
                    {
                        pnlLVTemplate.Controls.Remove(item);
                    }
                    // The pair is removed only after its controls leave the panel. The break stops
                    // the scan at the first match, so the indexes of the list are not walked again
                    // after they have shifted.
                    lstLVLineCtl.RemoveAt(i);
                    break;
                }
            }
            int top = 0;
            for (int j = 0; j < lstLVLineCtl.Count; j++)
            {
                // Row j is placed one combo height plus CTL_INTERVAL below row j-1, starting at
                // cmbLVLine.Top. With a height of 21 and an interval of 6, row 2 sits 54 pixels
                // below that top.
                top = (cmbLVLine.Height + CTL_INTERVAL) * j + cmbLVLine.Top;
                foreach (var item in lstLVLineCtl[j].Value)
                {
                    // Controls are matched by Name, so each row's controls must carry these exact
                    // names. The small offsets below line up the text box, label, check box and
                    // button with the combo on the same row.
                    if (item.Name == "cmbLVLine")
                    {
                        item.Top = top;
                    }
                    else if (item.Name == "txtLVLineLen")
                    {
                        item.Top = top + 1;
                    }
                    else if (item.Name == "lblLVKM")
                    {
                        item.Top = top + 4;

                    }
                    else if (item.Name == "chkLVLineParallel")
                    {
                        item.Top = top + 3;
                    }
                    else if (item.Name == "btnLVDelLine")
                    {
                        item.Top = top - 1;
                    }
                }
            }
            // Once the last row is gone the panel is hidden rather than shrunk. Otherwise it loses
            // exactly the height of the one removed row.
            if (lstLVLineCtl.Count == 0)
            {
                pnlLVTemplate.Visible = false;
            }
            else
            {
                pnlLVTemplate.Height -= (cmbLVLine.Height + CTL_INTERVAL);
            }
            //重新布局其他的
            ReLayoutLineType();
            //重新计算结果
            CalcEventTotal();

        }

        private void cmbRTCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloads the fuse types that belong to the newly chosen series, using the series
            // text.
            LoadRTTypeDataFromDB(((ComboBox)sender).Text);
        }

        private void cmbRTType_SelectedIndexChanged(object sender, EventArgs e)
        {
            //重新计算结果
            CalcEventTotal();
        }
        /// <summary>
        /// When a high-voltage line type changes, this may preselect a likely type in the next row,
        /// then recomputes. Overhead-line selections (架空线) skip the preselection.
        /// </summary>
        private void cmbHVLine_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cmbCurr = (ComboBox)sender;
            bool boFound = false;
            if (cmbCurr.Text != "架空线")
            {
                // Scans every row for the ComboBox that raised the event. boFound lets the outer
                // loop stop once the inner loop has found it.
                for (int i = 0; i < lstLineCtl.Count; i++)
                {
                    var lstCtl = lstLineCtl[i].Value;
                    foreach (Control c in lstCtl)
                    {
                        if (c.GetType() == typeof(ComboBox))
                        {
                            var cmbBox = (ComboBox)c;
                            if (cmbBox == cmbCurr)
                            {
                                // Only a row that has a following row can propagate its choice,
                                // and only if the following row's length is still empty, so a row
                                // the user has already filled in is left alone.
                                if ((i + 1) < lstLineCtl.Count)
                                {
                                    var nextNode = lstLineCtl[i + 1].Value;
                                    var cmbNextBox = nextNode[0] as ComboBox;
                                    var txtBoxNext = nextNode[1] as NumericTextBox;
                                    // The current combo's SelectedValue is compared with the
                                    // Category of the next list entry, so SelectedValue is
                                    // expected to hold the series category.
                                    string currCategory = (string)cmbCurr.SelectedValue;
                                    if (string.IsNullOrEmpty(txtBoxNext.Text))
                                    {
                                        // This looks up the current text in the next row's list.
                                        // If the entry right after it is in the same category,
                                        // that entry is chosen; otherwise the same entry is. For
                                        // example, with the current type at index 3 and item 4 in
                                        // the same category, index 4 is chosen. The start <
                                        // Count-1 test guarantees that item start+1 exists.
                                        int start = cmbNextBox.FindStringExact(cmbCurr.Text);
                                        if ((start >= 0) && (start < cmbNextBox.Items.Count - 1))
                                        {
                                            xlRData data = cmbNextBox.Items[start + 1] as xlRData;
                                            string nextCategory = data.Category;
                                            if (nextCategory == currCategory)
                                            {
                                                // Setting SelectedIndex raises the next combo's own
                                                // SelectedIndexChanged event.
                                                cmbNextBox.SelectedIndex = start + 1;
                                            }
                                            else
                                            {
                                                cmbNextBox.SelectedIndex = start;
                                            }

                                        }
                                    }
                                }
                                boFound = true;
                                break;
                            }
                        }
                    }
                    if (boFound)
                    {
                        break;
                    }
                }
            }
            //重新计算结果
            CalcEventTotal();
        }

        /// <summary>
        /// Does the same next-row preselection as the high-voltage handler, but for low-voltage
        /// rows and with no line-type exclusion.
        /// </summary>
        private void cmbLVLine_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cmbCurr = (ComboBox)sender;
            bool boFound = false;
            for (int i = 0; i < lstLVLineCtl.Count; i++)
            {
                var lstCtl = lstLVLineCtl[i].Value;
                foreach (Control c in lstCtl)
                {
                    if (c.GetType() == typeof(ComboBox))
                    {
                        var cmbBox = (ComboBox)c;
                        if (cmbBox == cmbCurr)
                        {
                            if ((i + 1) < lstLVLineCtl.Count)
                            {
                                var nextNode = lstLVLineCtl[i + 1].Value;
                                var cmbNextBox = nextNode[0] as ComboBox;
                                var txtBoxNext = nextNode[1] as NumericTextBox;
                                string currCategory = (string)cmbCurr.SelectedValue;
                                if (string.IsNullOrEmpty(txtBoxNext.Text))
                                {
                                    int start = cmbNextBox.FindStringExact(cmbCurr.Text);
                                    if ((start >= 0) && (start < cmbNextBox.Items.Count - 1))
                                    {
                                        xlRData data = cmbNextBox.Items[start + 1] as xlRData;
                                        string nextCategory = data.Category;
                                        if (nextCategory == currCategory)
                                        {
                                            cmbNextBox.SelectedIndex = start + 1;
                                        }
                                        else
                                        {
                                            cmbNextBox.SelectedIndex = start;
                                        }

                                    }
                                }
                            }
                            boFound = true;
                            break;
                        }
                    }
                }
                if (boFound)
                {
                    break;
                }
            }
            //重新计算结果
            CalcEventTotal();
        }

        /// <summary>
        /// Changing a line length or a parallel flag only recomputes the result; the rows
        /// themselves are unchanged.
        /// </summary>
        private void txtHVLineLen_TextChanged(object sender, EventArgs e)
        {
            CalcEventTotal();
        }

        private void txtLVLineLen_TextChanged(object sender, EventArgs e)
        {
            CalcEventTotal();
        }

        private void chkHVLineParallel_CheckedChanged(object sender, EventArgs e)
        {
            CalcEventTotal();
        }

        private void chkLVLineParallel_CheckedChanged(object sender, EventArgs e)
        {
            CalcEventTotal();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {

            // With version flag "1" or "2", Common.CheckAddCount rules on the current grid row
            // count against GlobalVariables.addCount. A non-empty message blocks the add.
            if (GlobalVariables.versionFlag == "1" || GlobalVariables.versionFlag == "2")
            {//试用版或标准版（已经过期）
                string rightMsg = Common.CheckAddCount(this.dataGridView.Rows.Count, GlobalVariables.addCount);
                if (rightMsg != "")
                {
                    MessageBox.Show(rightMsg);
                    return;
                }
            }

            // Passing true with type 0 turns on the duplicate-number check and its "number must
            // not repeat" message.
            if (!DataCheck(true, 0))
            {
                return;
            }

            // The main row, the location/use/company lists and the line rows are all written
            // before Commit, so a failure rolls them back together.
            using (var tranx = SQLiteHelper.GetSQLiteConnection().BeginTransaction())
            {
                // The number is captured before the writes and passed to OperateOther as both the
                // old and the new number, because an add renames nothing.
                string currNo = this.txtNo.Text;

                try
                {
                    InsertDBData();
                    Utility.InsertLUC(cmbLocation, cmbUse, cmbCompany);



                    //插入线路信息
                    InsertLineDB();

                    tranx.Commit();

                    //插入其他界面信息
                    OperateOther(currNo, currNo, true);
                }
                catch (Exception em)
                {
                    // Rollback is attempted only while the transaction still has its connection.
                    // After an error the handler returns without reloading the grid.
                    if (tranx.Connection != null) tranx.Rollback();
                    MessageBox.Show(em.ToString(), "数据库操作错误。");
                    return;
                }

                // The grid and the location/use/company lists are reloaded so the new record and
                // any new entries show up. SetCurrRow runs last, once the grid has its data
                // source.
                LoadDBGridData();
                Utility.LoadLUCData(cmbLocation, cmbUse, cmbCompany);
                //设置表格数据
                dataGridView.DataSource = dataSetView.Tables[0];
                //设置当前行
                SetCurrRow();
            }

        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            //重新设置状态
            RestoreControlState();
        }

        #region 数据库操作
        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal; for example a'b
        /// becomes a''b. Null becomes an empty string.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns the trimmed text if it parses as a number in the invariant culture, and the
        /// literal NULL otherwise. For example, " 12.5 " gives 12.5, while "" or "1,5" gives NULL,
        /// because NumberStyles.Float does not allow thousands separators.
        /// </summary>
        private static string SqlNumber(string text)
        {
            double value;
            return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? text.Trim() : "NULL";
        }

        /// <summary>
        /// True when a record with this number already exists in the current work area
        /// (GlobalVariables.QUYU_ID).
        /// </summary>
        private bool CheckNoExist(string strNo)
        {
            string strSQLText = string.Format("SELECT 编号 FROM 校验_熔体 WHERE 编号='" + EscapeSqlText(strNo) + "' AND 工作区id=" + GlobalVariables.QUYU_ID.ToString() + "");
            var dt = SQLiteHelper.ExecuteDataSet(strSQLText);
            return dt.Rows.Count > 0;
        }
        /// <summary>
        /// Checks the form fields in a fixed order and stops at the first failure, marking it with
        /// an error provider and usually focusing it. bNoCheck turns on the duplicate-number check,
        /// and type picks its message: 0 for adding, 1 for a rename.
        /// </summary>
        private bool DataCheck(bool bNoCheck, int type)
        {
            // Clears earlier marks so that only the current failure is shown.
            this.errorProvider1.Clear();
            //序号不能为空
            if (!Utility.CheckEmpty(this.txtNo, "编号不能为空", this.errorProvider1))
            {
                this.txtNo.Focus();
                return false;
            }
            //线路命名匹配
            if (!Utility.CheckMatch(txtNo, "", this.errorProvider1))
            {
                this.txtNo.Focus();
                return false;
            }
            //总负荷
            else if (!Utility.CheckEmpty(this.txtPes, "负荷总功率不能为空", this.errorProvider1))
            {
                this.txtPes.Focus();
                return false;
            }
            //计算负荷
            else if (!Utility.CheckEmpty(this.txtPed, "最大负荷功率不能为空", this.errorProvider1))
            {
                this.txtPed.Focus();
                return false;
            }
            // A failed parse leaves 0, so a non-numeric total with a numeric maximum fails the Pes
            // < Ped test below. For example, Pes 80 and Ped 100 is rejected.
            double.TryParse(txtPes.Text, out Pes);
            double.TryParse(txtPed.Text, out Ped);
            if (Pes < Ped)
            {
                this.errorProvider1.SetError(this.txtPes, "负荷总功率应>=最大负荷功率");
                this.errorProvider2.SetError(this.txtPed, "负荷总功率应>=最大负荷功率");
                return false;
            }
            //整定值
            else if (!Utility.CheckEmpty(txtIdz2, "整定值不能为空", this.errorProvider1) || !Utility.CheckZero(txtIdz2, "整定值不能为0", this.errorProvider1))
            {
                this.txtIdz2.Focus();
                return false;
            }
            //需用系数
            double Kx = 0;
            // The coefficient is read from txtIo; only a negative value is rejected, and
            // unparsable text gives 0, which passes.
            double.TryParse(txtIo.Text, out Kx);
            if (Kx < 0)
            {
                this.errorProvider1.SetError(this.txtIo, "请修改需用系数（通常要改大），需要时还需修改功率因数");
                return false;
            }
            // The duplicate check queries the database, so it runs last, after every cheap field
            // check has passed.
            if (bNoCheck) //判断编号是否已存在
            {
                string strNo = txtNo.Text;
                if (CheckNoExist(strNo))
                {
                    if (type == 0)
                        this.errorProvider1.SetError(this.txtNo, "编号不能重复");
                    else if (type == 1)
                        this.errorProvider1.SetError(this.txtNo, "修改后的编号已经存在，不允许修改");
                    //定位选中
                    this.txtNo.SelectAll();
                    this.txtNo.Focus();
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Validates an edit of the record selected in the grid. The duplicate check runs only if
        /// the number was changed, because the unchanged number would always match the record
        /// itself.
        /// </summary>
        private bool UpdateDataCheck()
        {
            bool boRight = true;
            string strNo = dataGridView.CurrentRow.Cells["dvNo"].Value.ToString();
            if (strNo != this.txtNo.Text)
            {
                boRight = DataCheck(true, 1);
            }
            else
            {
                boRight = DataCheck(false, 0);
            }

            return boRight;
        }

        private void LoadDBGridData()
        {
            // Reads the display columns of the current work area's records, renamed with aliases
            // that carry the grid captions and units.
            string strSQLText = string.Format("SELECT 编号,高低压开关型号 as 型号,负荷总功率 as [总负荷/kW],需用系数值 as 需用系数,加权平均功率因数 as 功率因数, 最大负荷功率 as [最大负荷/kW],最大启动电流倍数 as 启动倍数,额定电流 as [熔断器额定电流/A],工作电流 as [工作电流/A],整定值,灵敏度,灵敏度校验结果 as 校验结果,熔体型号 FROM 校验_熔体 WHERE 工作区id=" + GlobalVariables.QUYU_ID.ToString() + "");
            dataSetView = SQLiteHelper.ExecuteDataSet(strSQLText, (object[])null);
            dataGridView.DataSource = dataSetView.Tables[0];
        }

        private void InsertDBData()
        {

            // The insert names no columns, so these values must follow the table's column order
            // exactly. Transformer fields depend on rdoOK or rdoNG, fuse series and type depend on
            // chkRTType, and whichever side is not active is stored as an empty string.
            string strSQLText = "INSERT INTO 校验_熔体 "
                                            + "VALUES('" + EscapeSqlText(txtNo.Text) + "'"
                                            + "," + GlobalVariables.QUYU_ID.ToString()
                                            + "," + (this.rdoOK.Checked ? "1" : "0")
                                            + ",'" + (this.rdoOK.Checked ? EscapeSqlText(cmbByqNo.Text) : "")
                                            + "','" + (this.rdoNG.Checked ? EscapeSqlText(cmbByqCategory.Text) : "")
                                            + "','" + (this.rdoNG.Checked ? EscapeSqlText(cmbByqType.Text) : "")
                                            + "','" + EscapeSqlText(cmbCategory.Text)
                                            + "','" + EscapeSqlText(cmbType.Text)
                                            + "','" + EscapeSqlText(txtUe.Text)
                                            + "','" + EscapeSqlText(cmbLocation.Text)
                                            + "','" + EscapeSqlText(cmbUse.Text)
                                            + "','" + EscapeSqlText(cmbCompany.Text)
                                            + "'," + SqlNumber(txtPes.Text)
                                            + "," + SqlNumber(txtPed.Text)
                                            + "," + this.udcosf.Value.ToString()
                                            + "," + this.udcosfd.Value.ToString()
                                            + ",'" + EscapeSqlText(cmbKx.Text) + "'"
                                            + "," + (cmbKx.SelectedIndex == 0 ? SqlNumber(udKx.Text) : udKx.Value.ToString())

                                            + "," + this.udnq.Value.ToString()
                                            + "," + this.udKr.Value.ToString()
                                            + "," + SqlNumber(this.txtIdz2.Text)
                                            + "," + this.udKm.Value.ToString()
                                            + "," + (chkRTType.Checked ? "1" : "0")
                                            + ",'" + (this.chkRTType.Checked ? EscapeSqlText(cmbRTCategory.Text) : "")
                                            + "','" + (this.chkRTType.Checked ? EscapeSqlText(cmbRTType.Text) : "")
                                            + "'," + (this.chkCheck.Checked ? "1" : "0")
                                            + "," + I3amax.ToString()
                                            + "," + I2min.ToString()
                                            + "," + (pnlReactorTemplate.Visible ? "1" : "0")
                                            + "," + SqlNumber(this.txtIe.Text)
                                            + "," + SqlNumber(this.txtIc.Text)
                                            + ",'" + EscapeSqlText(this.txtResult.Text)
                                            + "','" + EscapeSqlText(this.txtKm.Text)
                                            + "')";

            SQLiteHelper.ExecuteScalarDirect(strSQLText);
        }

        /// <summary>
        /// Writes one row to the line table for each entry in lstLineCtl (type 0, high voltage) and
        /// then in lstLVLineCtl (type 1, low voltage). Every row is keyed by the number currently
        /// in txtNo.
        /// </summary>
        private void InsertLineDB()
        {
            int lineType = 0;
            string lineName = "";
            double lineLength = 0.0;
            int parallel = 0;
            foreach (KeyValuePair<Control, List<Control>> item in lstLineCtl)
            {
                // These values are reset for each row, so a row that lacks one of the controls is
                // stored with an empty name, a length of 0, or not parallel.
                lineName = "";
                lineLength = 0.0;
                parallel = 0;
                foreach (Control ctl in item.Value)
                {
                    // Controls are told apart by their exact runtime type, so each row is expected
                    // to hold one ComboBox, one NumericTextBox and one CheckBox.
                    if (ctl.GetType() == typeof(ComboBox))
                    {
                        lineName = ((ComboBox)ctl).Text;
                    }
                    else if (ctl.GetType() == typeof(NumericTextBox))
                    {
                        // A length that does not parse is stored as 0.
                        double.TryParse(((NumericTextBox)ctl).Text, out lineLength);
                    }
                    else if (ctl.GetType() == typeof(CheckBox))
                    {
                        parallel = ((CheckBox)ctl).Checked ? 1 : 0;
                    }
                }

                string sqlText = "INSERT INTO 校验_熔体_线路 VALUES('" + EscapeSqlText(txtNo.Text) + "'," + GlobalVariables.QUYU_ID.ToString() + "," + lineType + ",'" + EscapeSqlText(lineName) + "'," + lineLength + "," + parallel + ")";
                SQLiteHelper.ExecuteScalarDirect(sqlText);
            }

            lineType = 1;
            foreach (KeyValuePair<Control, List<Control>> item2 in lstLVLineCtl)
            {
                lineName = "";
                lineLength = 0.0;
                parallel = 0;
                foreach (Control ctl in item2.Value)
                {
                    if (ctl.GetType() == typeof(ComboBox))
                    {
                        lineName = ((ComboBox)ctl).Text;
                    }
                    else if (ctl.GetType() == typeof(NumericTextBox))
                    {
                        double.TryParse(((NumericTextBox)ctl).Text, out lineLength);
                    }
                    else if (ctl.GetType() == typeof(CheckBox))
                    {
                        parallel = ((CheckBox)ctl).Checked ? 1 : 0;
                    }
                }

                string sqlText2 = "INSERT INTO 校验_熔体_线路 VALUES('" + EscapeSqlText(txtNo.Text) + "'," + GlobalVariables.QUYU_ID.ToString() + "," + lineType + ",'" + EscapeSqlText(lineName) + "'," + lineLength + "," + parallel + ")";
                SQLiteHelper.ExecuteScalarDirect(sqlText2);
            }
        }

        /// <summary>
        /// Replaces the line rows by deleting those under the old number and inserting the current
        /// ones under txtNo.Text. A renamed record therefore moves its lines to the new number.
        /// </summary>
        public void UpdateLineDB(string strNo)
        {
            DeleteLineDB(strNo); //删除数据
            InsertLineDB(); //增加数据
        }

        public void DeleteLineDB(string strNo)
        {
            string strSQLText = "DELETE FROM 校验_熔体_线路 WHERE 编号='" + EscapeSqlText(strNo) + "' AND 工作区id=" + GlobalVariables.QUYU_ID.ToString() + ";";
            SQLiteHelper.ExecuteScalarDirect(strSQLText);
        }

        /// <summary>
        /// Updates a record identified by its old number strNo. The main row and its lines are
        /// changed in one transaction, and OperateOther receives both the old and the new number
        /// after the commit.
        /// </summary>
        private void UpdateData(string strNo)
        {
            using (SQLiteTransaction tranx = SQLiteHelper.GetSQLiteConnection().BeginTransaction())
            {
                try
                {
                    UpdateDBData(strNo);
                    UpdateLineDB(strNo);
                    tranx.Commit();

                    //插入其他界面信息
                    OperateOther(strNo, txtNo.Text, true);
                }
                catch (Exception em)
                {
                    if (tranx.Connection != null) tranx.Rollback();
                    MessageBox.Show(em.ToString(), "数据库操作错误。");
                    return;
                }
            }
        }

        /// <summary>
        /// The WHERE clause uses the old number while SET 编号 writes txtNo.Text, which is how a
        /// rename is applied. The other fields follow the same conditional rules as InsertDBData.
        /// </summary>
        private void UpdateDBData(string strNo)
        {
            string strWhere = " WHERE 编号='" + EscapeSqlText(strNo) + "' AND 工作区id=" + GlobalVariables.QUYU_ID.ToString() + "";
            string strSQLText = "UPDATE 校验_熔体 SET 编号='" + EscapeSqlText(txtNo.Text)
                + "',添加校验=" + (this.rdoOK.Checked ? "1" : "0")
                + ",已校验编号='" + (this.rdoOK.Checked ? EscapeSqlText(cmbByqNo.Text) : "")
                + "',变压器系列='" + (this.rdoNG.Checked ? EscapeSqlText(cmbByqCategory.Text) : "")
                + "',变压器型号='" + (this.rdoNG.Checked ? EscapeSqlText(cmbByqType.Text) : "")
                + "',高低压开关系列='" + EscapeSqlText(cmbCategory.Text)
                + "',高低压开关型号='" + EscapeSqlText(cmbType.Text)
                + "',开关电压='" + EscapeSqlText(txtUe.Text)
                + "',位置='" + EscapeSqlText(cmbLocation.Text)
                + "',用途='" + EscapeSqlText(cmbUse.Text)
                + "',单位='" + EscapeSqlText(cmbCompany.Text)
                + "',负荷总功率=" + SqlNumber(this.txtPes.Text)
                + ",最大负荷功率=" + SqlNumber(this.txtPed.Text)
                + ",加权平均功率因数=" + this.udcosf.Value.ToString()
                + ",最大负荷功率因数=" + this.udcosfd.Value.ToString()
                + ",需用系数='" + EscapeSqlText(cmbKx.Text) + "'"
                + ",需用系数值=" + (cmbKx.SelectedIndex == 0 ? SqlNumber(udKx.Text) : udKx.Value.ToString())
                + ",最大启动电流倍数=" + this.udnq.Value.ToString()
                + ",不熔化系数=" + this.udKr.Value.ToString()
                + ",整定值=" + SqlNumber(this.txtIdz2.Text)
                + ",灵敏度校验基准=" + this.udKm.Value.ToString()
                + ",确定熔体型号=" + (chkRTType.Checked ? "1" : "0")
                + ",熔体系列='" + (this.chkRTType.Checked ? EscapeSqlText(cmbRTCategory.Text) : "")
                + "',熔体型号='" + (this.chkRTType.Checked ? EscapeSqlText(cmbRTType.Text) : "")
                + "',校验分断能力=" + (this.chkCheck.Checked ? "1" : "0")
                + ",保护安装处最大三相短路电流=" + I3amax.ToString()
                + ",保护范围末端最小两相短路电流=" + I2min.ToString()
                + ",限流电抗器=" + (pnlReactorTemplate.Visible ? "1" : "0")
                + ",额定电流=" + SqlNumber(this.txtIe.Text)
                + ",工作电流=" + SqlNumber(this.txtIc.Text)
                + ",灵敏度校验结果='" + EscapeSqlText(this.txtResult.Text)
                + "',灵敏度='" + EscapeSqlText(this.txtKm.Text) + "'";
            strSQLText += strWhere;
            SQLiteHelper.ExecuteScalarDirect(strSQLText);
        }

        private void DeleteDBData(string strNo)
        {
            DeleteDBDataByName("校验_熔体", strNo);
        }

        /// <summary>
        /// 根据编号加载-加载到界面
        /// </summary>
        private void LoadDBData()
        {
            try
            {
                string strSQLText = "SELECT * FROM 校验_熔体 WHERE 编号='" + EscapeSqlText(txtNo.Text) + "' AND 工作区id=" + GlobalVariables.QUYU_ID.ToString() + ";";
                var dt = SQLiteHelper.ExecuteDataSet(strSQLText);
                // If no record matches, the method returns silently and the form is left
                // unchanged.
                if (dt.Rows.Count == 0) return;
                //选中行
                DataRow dr = dt.Rows[0];

                //添加校验
                this.rdoOK.Checked = dr["添加校验"].ToString() == "1";
                // The two radio buttons are set as opposites, so exactly one of the transformer
                // sources is active.
                this.rdoNG.Checked = !this.rdoOK.Checked;
                if (this.rdoOK.Checked)
                {
                    // FindStringExact returns -1 for text that is not in the list, and setting
                    // SelectedIndex to -1 clears the selection.
                    this.cmbByqNo.SelectedIndex = cmbByqNo.FindStringExact(dr["已校验编号"].ToString());
                }
                else
                {
                    // Exceptions while selecting the transformer series and type are swallowed, so
                    // the rest of the record still loads.
                    try
                    {
                        this.cmbByqCategory.SelectedIndex = cmbByqCategory.FindStringExact(dr["变压器系列"].ToString());
                        this.cmbByqType.SelectedIndex = cmbByqType.FindStringExact(dr["变压器型号"].ToString());
                    }
                    catch (Exception)
                    {
                    }
                }

                //高低压开关型号
                try
                {
                    this.cmbCategory.SelectedIndex = cmbCategory.FindStringExact(dr["高低压开关系列"].ToString());
                    this.cmbType.SelectedIndex = cmbType.FindStringExact(dr["高低压开关型号"].ToString());
                }
                catch (Exception)
                {
                }
                //位置
                cmbLocation.SelectedIndex = cmbLocation.FindStringExact(dr["位置"].ToString());
                //用途
                cmbUse.SelectedIndex = cmbUse.FindStringExact(dr["用途"].ToString());
                //单位
                cmbCompany.SelectedIndex = cmbCompany.FindStringExact(dr["单位"].ToString());
                //负荷
                this.txtPes.Text = dr["负荷总功率"].ToString();
                this.txtPed.Text = dr["最大负荷功率"].ToString();
                // Convert.ToDecimal throws on empty or non-numeric text, and setting an up-down
                // Value outside its range throws as well. Either one ends the load through the
                // outer catch.
                this.udcosf.Value = Convert.ToDecimal(dr["加权平均功率因数"].ToString());
                this.udcosfd.Value = Convert.ToDecimal(dr["最大负荷功率因数"].ToString());
                //最大启动电流倍数
                this.udnq.Value = Convert.ToDecimal(dr["最大启动电流倍数"].ToString());
                //需用系数
                this.cmbKx.Text = dr["需用系数"].ToString();
                // The stored coefficient value is restored only in manual-entry mode (手动输入); other
                // modes leave udKx as it is.
                if (this.cmbKx.Text == "手动输入")
                {
                    this.udKx.Value = Convert.ToDecimal(dr["需用系数值"].ToString());
                }

                //不熔化系数
                this.udKr.Value = Convert.ToDecimal(dr["不熔化系数"].ToString());

                //确定熔体型号
                this.chkRTType.Checked = dr["确定熔体型号"].ToString() == "1";
                // The fuse series and type are loaded only when a fuse type was fixed, which
                // mirrors how they were saved as empty otherwise.
                if (this.chkRTType.Checked)
                {
                    //熔体型号
                    try
                    {
                        this.cmbRTCategory.SelectedIndex = cmbRTCategory.FindStringExact(dr["熔体系列"].ToString());
                        this.cmbRTType.SelectedIndex = cmbRTType.FindStringExact(dr["熔体型号"].ToString());
                    }
                    catch (Exception)
                    {
                    }
                }
                //校验分断能力
                this.chkCheck.Checked = dr["校验分断能力"].ToString() == "1";
                // The setting comes after the check boxes and fuse type, whose handlers overwrite it.
                //整定值
                this.txtIdz2.Text = dr["整定值"].ToString();
                //灵敏度校验基准
                this.udKm.Value = Convert.ToDecimal(dr["灵敏度校验基准"].ToString());

                //线路信息
                GlobalVariables.defaultValue = "0";
                // defaultValue stays "0" while the line rows are rebuilt and is set back to "1"
                // only after the final recompute.
                LoadLineDB(); //会自动计算
                //电抗器是否存在
                pnlReactorTemplate.Visible = (dr["限流电抗器"].ToString() == "1")
                                        ? true : false;
                // lblSelectCode keeps the number that was loaded.
                lblSelectCode.Text = dr["编号"].ToString();
                // Layout and totals are redone after the reactor panel's visibility is set, so
                // both take the panel into account.
                ReLayoutLineType();
                CalcEventTotal();

                GlobalVariables.defaultValue = "1";

            }
            catch (Exception em)
            {
                MessageBox.Show("数据加载错误，原因：" + em.Message, "警告");
            }
        }

        /// <summary>
        /// Rebuilds the line rows from the stored lines of the record numbered in txtNo. Type "0"
        /// adds a high-voltage row; any other type adds a low-voltage row.
        /// </summary>
        private void LoadLineDB()
        {
            //清除原有线路信息
            RemoveAllLine();
            // Existing rows are removed first so that the loaded lines do not add to ones already
            // on screen.
            string strSQLText = "SELECT * FROM 校验_熔体_线路 WHERE 编号='" + EscapeSqlText(txtNo.Text) + "' AND 工作区id=" + GlobalVariables.QUYU_ID.ToString() + ";";
            var dt = SQLiteHelper.ExecuteDataSet(strSQLText);

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                var row = dt.Rows[i];
                List<Control> lstCtls = null;
                //加新的线
                if (row["类型"].ToString() == "0")
                {
                    //高压
                    lstCtls = AddLine();
                }
                else
                {
                    //低压
                    lstCtls = AddLVLine();
                }

                // Each new row is expected to hold one control of each of these types; Find
                // returns null if one is missing.
                ComboBox cmbxLine = (ComboBox)lstCtls.Find(c => { return c.GetType() == typeof(ComboBox); });
                NumericTextBox txtLine = (NumericTextBox)lstCtls.Find(c => { return c.GetType() == typeof(NumericTextBox); });
                CheckBox chkLine = (CheckBox)lstCtls.Find(c => { return c.GetType() == typeof(CheckBox); });
                cmbxLine.Text = row["线路类型"].ToString();
                txtLine.Text = row["线路长度"].ToString();
                chkLine.Checked = row["线路是否并联"].ToString() == "1" ? true : false;
            }
        }

        /// <summary>
        /// Copies the line rows stored for the transformer check chosen in cmbByqNo into this form,
        /// using the same row-building steps as LoadLineDB.
        /// </summary>
        private void LoadLineDBatInit() //用于变压器编号选择时加载-加载到界面
        {
            //清除原有线路信息
            RemoveAllLine();
            string strSQLText = "SELECT * FROM 校验_变压器_线路 WHERE 编号='" + EscapeSqlText(cmbByqNo.Text) + "' AND 工作区id=" + GlobalVariables.QUYU_ID.ToString() + ";";
            var dt = SQLiteHelper.ExecuteDataSet(strSQLText);

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                var row = dt.Rows[i];
                List<Control> lstCtls = null;
                //加新的线
                if (row["类型"].ToString() == "0")
                {
                    //高压
                    lstCtls = AddLine();
                }
                else
                {
                    //低压
                    lstCtls = AddLVLine();
                }

                ComboBox cmbxLine = (ComboBox)lstCtls.Find(c => { return c.GetType() == typeof(ComboBox); });
                NumericTextBox txtLine = (NumericTextBox)lstCtls.Find(c => { return c.GetType() == typeof(NumericTextBox); });
                CheckBox chkLine = (CheckBox)lstCtls.Find(c => { return c.GetType() == typeof(CheckBox); });
                cmbxLine.Text = row["线路类型"].ToString();
                txtLine.Text = row["线路长度"].ToString();
                chkLine.Checked = row["线路是否并联"].ToString() == "1" ? true : false;
            }
        }
        #endregion
    }
}
