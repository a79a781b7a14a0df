/*
 * Stores, validates and reports low-voltage line records that are keyed by the number in txtNo and
 * the current GlobalVariables.QUYU_ID. Cable segments live on the form as control groups, type 0
 * in lstLineCtl and type 1 in lstLVLineCtl. InsertLineDB writes these groups to 校验_低压线路_线路, and
 * LoadLineDB or LoadLineDBatInit rebuilds them from a table. Editing runs UpdateDataCheck, then
 * DataCheck, then CheckOtherInUse, then UpdateData, LoadDBGridData and SetCurrRow, which reselects
 * the row through dataGridView_CellClick. btnCreate_Click saves the same way and then hands XML
 * from CreateWord to WordEngine, while OperateOther assembles the report values and formula text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Data.SQLite;
using PSDesigner.Module;
using System.IO;
using PSDesigner.WordUitl;
using DBUtility;

namespace PSDesigner
{
    public partial class DxForm :BaseForm,IMessage
    {
        /// <summary>
        /// Writes one row per segment group under txtNo and the current work area: first every
        /// group in lstLineCtl with lineType 0, then every group in lstLVLineCtl with lineType 1.
        /// It deletes nothing, so UpdateLineDB calls DeleteLineDB before it to keep rows from
        /// piling up.
        /// </summary>
        private void InsertLineDB()
        {
            int lineType = 0;
            string category = "";
            double length = 0;
            int bl = 0;
            lineType = 0;
            foreach (KeyValuePair<Control, List<Control>> item in lstLineCtl)
            {
                // Reset for each group, so a group without a ComboBox, NumericTextBox or CheckBox
                // stores "", 0 or 0 instead of the previous group's value.
                category = "";
                length = 0;
                bl = 0;
                List<Control> lstCtl = item.Value;
                foreach (Control c in item.Value)
                {
                    // Types are compared exactly, so a subclass of these controls does not match.
                    // If a group holds two controls of one type, the last one wins.
                    if (c.GetType() == typeof(ComboBox))
                    {
                        category = ((ComboBox)c).Text;
                    }
                    else if (c.GetType() == typeof(NumericTextBox))
                    {
                        // On a failed parse TryParse sets length to 0, so text such as "abc" is
                        // stored as length 0.
                        double.TryParse(((NumericTextBox)c).Text, out length);
                    }
                    else if (c.GetType() == typeof(CheckBox))
                    {
                        bl = ((CheckBox)c).Checked ? 1 : 0;
                    }
                }
                // The INSERT has no column list, so the values must follow the table's column
                // order: number, work area id, line type, category, length, parallel flag.
                string sql = "INSERT INTO 校验_低压线路_线路 VALUES('" + SqlText(txtNo.Text) + "'," + GlobalVariables.QUYU_ID.ToString() + "," + lineType.ToString() +
                    ",'" + SqlText(category) + "'," + length.ToString() + "," + bl.ToString() + ")";
                SQLiteHelper.ExecuteScalarDirect(sql);
            }
            // Same pass as above for the second list, tagged 1. LoadLineDB maps type 1 back to
            // AddLVLine.
            lineType = 1;
            foreach (KeyValuePair<Control, List<Control>> item in lstLVLineCtl)
            {
                category = "";
                length = 0;
                bl = 0;
                List<Control> lstCtl = item.Value;
                foreach (Control c in item.Value)
                {
                    if (c.GetType() == typeof(ComboBox))
                    {
                        category = ((ComboBox)c).Text;
                    }
                    else if (c.GetType() == typeof(NumericTextBox))
                    {
                        double.TryParse(((NumericTextBox)c).Text, out length);
                    }
                    else if (c.GetType() == typeof(CheckBox))
                    {
                        bl = ((CheckBox)c).Checked ? 1 : 0;
                    }
                }
                string sql = "INSERT INTO 校验_低压线路_线路 VALUES('" + SqlText(txtNo.Text) + "'," + GlobalVariables.QUYU_ID.ToString() + "," + lineType.ToString() +
                    ",'" + SqlText(category) + "'," + length.ToString() + "," + bl.ToString() + ")";
                SQLiteHelper.ExecuteScalarDirect(sql);
            }
        }

        public void UpdateLineDB(string strNo)
        {
            // The update is a full replace: the old number strNo's segments go, the current ones are
            // inserted under txtNo.
            DeleteLineDB(strNo);
            InsertLineDB();
        }

        /// <summary>
        /// Removes every segment row for strNo in the current work area only. Rows with the same
        /// number in other work areas stay.
        /// </summary>
        public void DeleteLineDB(string strNo)
        {
            string sql = "DELETE FROM 校验_低压线路_线路 WHERE 编号='" + SqlText(strNo) + "' AND 工作区id=" + GlobalVariables.QUYU_ID.ToString() + ";";
            SQLiteHelper.ExecuteScalarDirect(sql);
        }

        /// <summary>
        /// Checks run in a fixed order, and the first failure focuses its control and returns
        /// false. As a side effect the Pes and Ped fields are set. The duplicate-number check runs
        /// only when bNoCheck is true, and type picks its message: 0 for a new duplicate, 1 for a
        /// renamed number that already exists.
        /// </summary>
        private bool DataCheck(bool bNoCheck, int type) //设备编号不能为空
        {
            errorProvider1.Clear();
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
            if (!Utility.CheckEmpty(txtLineLen, "线缆长度不能为空", errorProvider1))
            {
                txtLineLen.Focus();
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
            // Text that fails to parse becomes 0. For example, Pes 50 with Ped 80 fails below with
            // the error shown on both boxes, but neither box gets focus.
            double.TryParse(txtPes.Text,out Pes);
            double.TryParse(txtPed.Text,out Ped);
            if (Pes < Ped)
            {
                errorProvider1.SetError(txtPes, "负荷总功率应>=最大负荷功率");
                errorProvider2.SetError(txtPed, "负荷总功率应>=最大负荷功率");
                return false;
            }
            // The short-circuit current and the coefficient are required only when chkHot is
            // checked.
            if (chkHot.Checked && !Utility.CheckEmpty(txtThreePhase, "首端最大三相短路电流", errorProvider1))
            {
                txtThreePhase.Focus();
                return false;
            }
            if (chkHot.Checked && !Utility.CheckEmpty(txtC, "热稳定系数", errorProvider1))
            {
                txtC.Focus();
                return false;
            }

            // UpdateDataCheck passes true only when the number was changed, so an unchanged record
            // is not rejected as a duplicate of itself.
            if (bNoCheck)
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

        /// <summary>
        /// Empty text is skipped. A negative value only shows an error; e.Cancel is left alone, so
        /// focus can still leave the box.
        /// </summary>
        private void txtLineLen_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (string.IsNullOrEmpty(txtLineLen.Text))
            {
                return;
            }
            double res = double.Parse(txtLineLen.Text);
            if (res < 0)
            {
                TextBox c = (TextBox)sender;
                errorProvider1.SetError(c, "线缆长度应为正值");
            }
        }

        /// <summary>
        /// Shared by txtPes and txtPed, both cast as ComboBox. Both providers are cleared first,
        /// and errorProvider2 carries the txtPed error so that both boxes can show it at once.
        /// </summary>
        private void txtPesPed_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProvider1.Clear();
            errorProvider2.Clear();
            ComboBox c = (ComboBox)sender;
            if (c.Text.Length == 0)
            {
                errorProvider1.SetError(c, "输入值不能为空");
                c.Focus();
            }
            else
            {
                double.TryParse(txtPes.Text,out Pes);
                double.TryParse(txtPed.Text, out Ped);
                if (Pes < Ped)
                {
                    errorProvider1.SetError(txtPes, "负荷总功率应>=最大负荷功率");
                    errorProvider2.SetError(txtPed, "负荷总功率应>=最大负荷功率");
                }
            }
        }

        /// <summary>
        /// After the grid reloads, this reselects the row whose dvNo equals the old txtNo. txtNo is
        /// cleared first, and dataGridView_CellClick refills it from the chosen row. The handler
        /// ignores its arguments, so passing nulls is enough.
        /// </summary>
        private void SetCurrRow()
        {
            string strNo = txtNo.Text;
            txtNo.Text = "";
            bool bFind = false;
            for (int i = 0; i < dataGridView.Rows.Count; i++)
            {
                if (dataGridView.Rows[i].Cells["dvNo"].Value.ToString() == strNo)
                {
                    dataGridView.CurrentCell = dataGridView.Rows[i].Cells[0];
                    dataGridView_CellClick(null, null);
                    bFind = true;
                    break;
                }
            }
            // If the number is no longer in the grid, the first row is selected. On an empty grid
            // txtNo stays blank.
            if (!bFind)
            {
                if (dataGridView.Rows.Count > 0)
                {
                    dataGridView.CurrentCell = dataGridView.Rows[0].Cells[0];
                    dataGridView_CellClick(null, null);
                }
            }
        }

        /// <summary>
        /// The order matters: validate, confirm, check references, delete the old Word file on a
        /// rename, save under the old key, reload the grid, refresh the location/use/company lists,
        /// then reselect.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (dataGridView.Rows.Count == 0) return;
            if (dataGridView.CurrentRow == null) return;
            if (txtNo.Text == "" || lblSelectCode.Text == "")
            {
                MessageBox.Show("对不起，请先选择一条记录或者先添加一条记录!");
            }
            else
            {
                if (!UpdateDataCheck()) return;
                if (MessageBox.Show("确定要修改当前低压线路吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }
                //未进行修改时，检查是否有引用
                if (CheckOtherInUse("E"))
                {
                    // True from CheckOtherInUse means a referencing loop blocks the edit; its
                    // error is already shown on txtNo.
                    return;
                }
                // strKey is the number as it was before the edit (from the grid row); txtNo may
                // hold the new number.
                string strKey = dataGridView.CurrentRow.Cells[0].Value.ToString();
                if (strKey != txtNo.Text)
                {
                    // On a rename, the document named after the old number is removed so it does
                    // not linger. File.Delete does not fail on a missing file but does on a
                    // missing folder, which is why the folder is checked first.
                    if (Directory.Exists(Application.StartupPath + "\\Word\\" +
                        GlobalVariables.QUYU_ID.ToString()))
                    {
                        File.Delete(Application.StartupPath + "\\Word\\" +
                            GlobalVariables.QUYU_ID.ToString() + "\\低压线路校验说明书_" + strKey + ".docx");
                    }
                }
                UpdateData(strKey);
                LoadDBGridData();
                Utility.InsertLUC(cmbLocation, cmbUse, cmbCompany);
                SetCurrRow();
            }
        }

        /// <summary>
        /// Each check moves panelContent and pnlBtn down by panelLUU's height, and each uncheck
        /// moves them back up. Their positions stay right only while checks and unchecks alternate.
        /// </summary>
        private void chkExpend_CheckedChanged(object sender, EventArgs e)
        {
            if (chkExpend.Checked)
            {
                chkExpend.Text = "△";
                panelLUU.Visible = true;

                panelContent.Top += panelLUU.Height;

                pnlBtn.Top += panelLUU.Height;
            }
            else
            {
                chkExpend.Text = "▽";
                panelLUU.Visible = false;

                panelContent.Top -= panelLUU.Height;

                pnlBtn.Top -= panelLUU.Height;
            }
        }

        /// <summary>
        /// Used both for real clicks and by SetCurrRow. Column 0 of the current row becomes txtNo
        /// before LoadDBData runs.
        /// </summary>
        private void dataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView.Rows.Count == 0) return;
            if (dataGridView.CurrentRow == null) return;
            string strKey = dataGridView.CurrentRow.Cells[0].Value.ToString();
            txtNo.Text = strKey;
            LoadDBData();
            txtNo.Focus();
        }

        private void ud_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void ud_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// If the grid's dvNo differs from txtNo the record is being renamed, so the duplicate
        /// check runs with the type 1 message. Otherwise it is skipped.
        /// </summary>
        private bool UpdateDataCheck()
        {
            bool bCommit = true;
            string strKey = dataGridView.CurrentRow.Cells["dvNo"].Value.ToString();
            if (strKey != txtNo.Text)
            {
                bCommit = DataCheck(true, 1);
            }
            else
            {
                bCommit = DataCheck(false, 0);
            }
            return bCommit;
        }
        /// <summary>
        /// 检测当前设备是否已经在低压回路中引用
        /// </summary>
        /// <param name="chkType">E 修改 D 删除</param>
        /// <returns></returns>
        private bool CheckOtherInUse(string chkType)	
        {
            // Returning true blocks the caller. With no referencing loop it returns false at once.
            // "D" always blocks. For an edit, a voltage change blocks, a rename is copied into the
            // loop table straight away, and a working-current change only warns.
            string strKey = dataGridView.CurrentRow.Cells["dvNo"].Value.ToString();
            //电压，需要check修改时的值
            string strAY = Utility.GetDataByStrNo("校验_低压回路电压损失", "低压线路编号", strKey, "1");
            string strAY2 = "";
            if (strAY != "")
            {
                strAY2 = strAY2 + "编号" + strAY;
            }
            else
            {
                // Nothing refers to this line, so any change is allowed.
                return false;
            }
            if (chkType == "D")
            {
                errorProvider1.Clear();
                errorProvider1.SetError(txtNo, "该线路在低压回路" +
                    strAY2 +
                    "存在引用，不允许删除，如确实需要删除，请先删除或修改这些回路。");
                return true;
            }
            double curPhaseType;
            double.TryParse(cmbUe.Text,out curPhaseType);
            double phaseType;
            double.TryParse(dataGridView.CurrentRow.Cells["电压/kV"].Value.ToString(),out phaseType);
            // Any nonzero result from Utility.DoubleGreaterThan is treated as a change. For
            // example, cmbUe 0.4 against a grid value of 0.69 blocks the edit.
            if (Utility.DoubleGreaterThan(curPhaseType, phaseType) != 0)
            {
                errorProvider1.Clear();
                errorProvider1.SetError(txtNo, "该线路在低压回路" +
                    strAY2 +
                    "存在引用，不允许修改，如确实需要修改，请先删除或修改这些回路。");
                return true;
            }
            if (strKey != txtNo.Text)
            {
                Utility.UpdateDataByStrNo("校验_低压回路电压损失", "低压线路编号", strKey, txtNo.Text, "1");
            }
			//工作电流 判断线路相同则继续
			string ICapacity = string.Format("{0:#0.####}",Ic);
			// Ic is first rounded by the #0.#### format, so 12.345678 becomes 12.3457 before it is
			// compared with the grid value.
			double curCap;
			double.TryParse(dataGridView.CurrentRow.Cells["工作电流/A"].Value.ToString(),out curCap);
			double cap;
			double.TryParse(ICapacity,out cap);
			if (Utility.DoubleGreaterThan(curCap, cap) != 0)
            {
                MessageBox.Show("因该线路负荷情况修改造成工作电流修改，请务必在低压回路界面点开" +
                    strAY2 + " 逐一点击修改，以便更新数据。");
            }
			// Even when the current changed, the edit proceeds; the message only asks the user to
			// re-save the listed loops.
			return false;
        }
		/// <summary>
		/// 检测当前设备是否已经在相关回路中引用
		/// </summary>
		/// <param name="isCheck">是否只是检查 不进行删除或修改</param>
		/// <returns></returns>
		private string CheckIsUse(bool isCheck)
        {
            // Returns the numbers of loops that refer to this line, or "" when there are none. The
            // lookup runs only on a rename or when isCheck is set. A result such as "L1" gets a
            // comma appended and then trimmed, so "L1" is what comes back.
            string strKey = dataGridView.CurrentRow.Cells["dvNo"].Value.ToString();
			string strAy = "";
            if (strKey != txtNo.Text || isCheck)
            {
                strAy = Utility.GetDataByStrNo("校验_低压回路电压损失", "低压线路编号", strKey, "1");
                string strAy2 = "";
                if (strAy != "")
                {
                    strAy2 = strAy2 + "低压回路(" + strAy + "),";
                    strAy = strAy + ",";
                }
                strAy = strAy.TrimEnd(',');
                strAy2 = strAy2.TrimEnd(',');
                if (strAy != "")
                {
                    errorProvider1.Clear();
					errorProvider1.SetError(txtNo, "该线路参与组成低压回路，请先删除回路或修改回路中对本线路的引用。");
                }
            }
            return strAy;
        }
		/// <summary>
		/// Saves without a confirmation or reference check, then builds the document from the
		/// template and opens it only when a path comes back.
		/// </summary>
		private void btnCreate_Click(object sender, EventArgs e)
        {
            if (dataGridView.Rows.Count == 0) return;
            if (dataGridView.CurrentRow == null) return;
            if (txtNo.Text == "" || lblSelectCode.Text == "")
            {
                MessageBox.Show("对不起，请先选择一条记录或者先添加一条记录!");
            }
            else
            {
                if (!UpdateDataCheck()) return;
                string strKey = dataGridView.CurrentRow.Cells[0].Value.ToString();
                //更新之后调出word模版在内存读取word模版  最后保存word到word文件夹中并调出显示
                UpdateData(strKey);
                LoadDBGridData();
                SetCurrRow();
                string path = CreateWord("低压线路校验说明书", "5.0低压线路校验说明书.xslt", false);
                if (!string.IsNullOrEmpty(path))
                {
                    Utility.OpenWordDocument(path);
                }
            }
        }
		/// <summary>
		/// Joins 校验_低压线路 with 校验_低压线路_其他 on number and work area. The table is renamed so its XML
		/// rows become 低压线路 elements. The DataSet's default NewDataSet wrapper is stripped so the
		/// rows can be embedded as a fragment under 低压线路集合.
		/// </summary>
		private string CreateWord(string strWordName, string template, bool clearMark)
        {
            string strKey = txtNo.Text;
            Dictionary<string, string> keyValue = new Dictionary<string, string>();
            string sql = "select * from 校验_低压线路 t left join 校验_低压线路_其他 t1 on t.编号=t1.编号 and t.工作区id=t1.工作区id where t.编号='" + SqlText(strKey) +
                         "' and t.工作区id='" + GlobalVariables.QUYU_ID.ToString() + "'";
            DataSet ds = SQLiteHelper.ExecuteDataSet(sql, ((object[])null));
            ds.Tables[0].TableName = "低压线路";
            keyValue.Add("低压线路集合", ds.GetXml().Replace("<NewDataSet>", "").Replace("</NewDataSet>", ""));
            keyValue.Add("gs", "1");
            return WordEngine.CreateWord(txtNo.Text, "校验_低压线路", "校验_低压线路", strWordName, template, keyValue);
        }
		/// <summary>
		/// Builds the report values keyed by template names and saves them to 校验_低压线路_其他 only when
		/// editFlag is set. Segments are read for newNo. The t1.state=0 test sits in WHERE, so a
		/// segment whose 线路类型 has no matching impedance row is dropped.
		/// </summary>
		private Dictionary<string, string> OperateOther(string orgNo, string newNo, bool editFlag)
        {
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            // The Ue field is refreshed from CshForm.paramData every time this runs.
            Ue = CshForm.paramData.Ue;
			string sql = "SELECT * FROM 校验_低压线路_线路 t left join 线路阻抗表 t1 on t.[线路类型]=t1.type WHERE t.[编号]='" + SqlText(newNo) + "' AND t.[工作区id]=" + GlobalVariables.QUYU_ID.ToString() + " and t1.state=0;";
            DataTable dataTable = SQLiteHelper.ExecuteDataSet(sql);
            string hvXFormula = "";
            string hvRFormula = "";
            string lvXFormula = "";
            string lvRFormula = "";
            foreach (DataRow dataRow in dataTable.Rows)
            {
                double x = 0;
                double r = 0;
                double lineLen = 0;
                // Segments of type 0 are sized with the transformer's Ue and all others with Ue2.
                // They are also kept in separate formula strings: hvXFormula and hvRFormula for type 0,
                // lvXFormula and lvRFormula for the rest.
                double byqUe = dataRow["类型"].ToString() == "0" ? g_byqData.Ue : g_byqData.Ue2;
                // GetXRValue supplies x and r for the segment's category and type at the chosen
                // voltage. Below they appear only as text, multiplied by the length.
                GetXRValue(dataRow["category"].ToString(), dataRow["type"].ToString(), byqUe, out x, out r);
                double.TryParse(dataRow["线路长度"].ToString(), out lineLen);
                string bl = dataRow["线路是否并联"].ToString();
                // A parallel segment is written halved. For example, x 0.08 and length 120 give
                // "0.08×120÷2+". No arithmetic is done here.
                if (bl == "1")
                {
                    if (dataRow["类型"].ToString() == "0")
                    {
                        hvXFormula = hvXFormula + x.ToString() + "×" + lineLen.ToString() + "÷2+";
                        hvRFormula = hvRFormula + r.ToString() + "×" + lineLen.ToString() + "÷2+";
                    }
                    else
                    {
                        lvXFormula = lvXFormula + x.ToString() + "×" + lineLen.ToString() + "÷2+";
                        lvRFormula = lvRFormula + r.ToString() + "×" + lineLen.ToString() + "÷2+";
                    }
                }
                else
                {
                    if (dataRow["类型"].ToString() == "0")
                    {
                        hvXFormula = hvXFormula + x.ToString() + "×" + lineLen.ToString() + "+";
                        hvRFormula = hvRFormula + r.ToString() + "×" + lineLen.ToString() + "+";
                    }
                    else
                    {
                        lvXFormula = lvXFormula + x.ToString() + "×" + lineLen.ToString() + "+";
                        lvRFormula = lvRFormula + r.ToString() + "×" + lineLen.ToString() + "+";
                    }
                }
            }
            // The trailing "+" is removed; a side with no segments gives "".
            hvXFormula = hvXFormula.TrimEnd('+');
            hvRFormula = hvRFormula.TrimEnd('+');
            lvXFormula = lvXFormula.TrimEnd('+');
            lvRFormula = lvRFormula.TrimEnd('+');
            dictionary.Add("ie", txtIe.Text);
            dictionary.Add("xltype", txtXLType.Text);
            dictionary.Add("温度校正后允许载流量", txtCurCap.Text);
            dictionary.Add("温度校正系数", txtKt.Text);
            dictionary.Add("持续工作电流", txtIc.Text);
            dictionary.Add("最高允许温度", txtMaxTemp.Text);
            dictionary.Add("xstype", cmbKx.SelectedIndex.ToString());
            dictionary.Add("bltype", chkParallel.Checked ? "1" : "0");
            dictionary.Add("wdtype", chkIgoreTemp.Checked ? "1" : "0");
            // The sign follows the result and the temperature mode. A pass gives ≥, or ≤ when the
            // temperature is ignored. A failure gives <, or > when the temperature is ignored.
            if (txtResult1.Text == "合格")
            {
                if (chkIgoreTemp.Checked)
                    dictionary.Add("符号", "≤");
                else
                    dictionary.Add("符号", "≥");
            }
            else
            {
                if (chkIgoreTemp.Checked)
                    dictionary.Add("符号", ">");
                else
                    dictionary.Add("符号", "<");
            }
            // showtype is "0" only when location, use and company are all blank.
            if (string.IsNullOrEmpty(cmbLocation.Text) && string.IsNullOrEmpty(cmbUse.Text) && string.IsNullOrEmpty(cmbCompany.Text))
            {
                dictionary.Add("showtype", "0");
            }
            else
            {
                dictionary.Add("showtype", "1");
            }
            dictionary.Add("标准截面", section.ToString());
            if (txtHotResult.Text == "合格")
            {
                dictionary.Add("热稳定校验符号", "≤");
            }
            else
            {
                dictionary.Add("热稳定校验符号", ">");
            }
            dictionary.Add("Sdmax", CshForm.paramData.Sxmax.ToString());
            dictionary.Add("Sd", string.Format("{0:#0.####}", CshForm.paramData.Sxmin));
            dictionary.Add("Xr", string.Format("{0:#0.####}", CshForm.paramData.Xr));
            dictionary.Add("Ier", string.Format("{0:#0.####}", CshForm.paramData.Ier));
            dictionary.Add("Xxmin", string.Format("{0:#0.####}", _Xxmin));
            // When g_byqData is null, none of the transformer, impedance or formula keys below are
            // added.
            if (g_byqData != null)
            {
                dictionary.Add("U2e", string.Format("{0:#0.####}", g_byqData.U2e));
                dictionary.Add("Ue", string.Format("{0:#0.####}", g_byqData.Ue));
                dictionary.Add("Uz", string.Format("{0:#0.####}", g_byqData.Uz));
                dictionary.Add("dp", string.Format("{0:#0.####}", g_byqData.dP));
                dictionary.Add("Seb", string.Format("{0:#0.####}", g_byqData.Seb));
                dictionary.Add("Rb", string.Format("{0:#0.####}", _Rb));
                dictionary.Add("Xb", string.Format("{0:#0.####}", _Xb));
                dictionary.Add("R1", string.Format("{0:#0.####}", _R1));
                dictionary.Add("X1", string.Format("{0:#0.####}", _X1));
                dictionary.Add("R2", string.Format("{0:#0.####}", _R2));
                dictionary.Add("X2", string.Format("{0:#0.####}", _X2));
                dictionary.Add("R", string.Format("{0:#0.####}", _R));
                dictionary.Add("X", string.Format("{0:#0.####}", _X));
                dictionary.Add("XR1", string.Format("{0:#0.####}", _XR));
                dictionary.Add("I3max", txtI3max.Text);
                // The cable-existence flags follow _X1 and _X2 being greater than zero, not the
                // segment rows read above.
                dictionary.Add("高压电缆存在", _X1 > 0 ? "1" : "0");
                dictionary.Add("高压电阻计算过程", hvRFormula);
                dictionary.Add("高压电抗计算过程", hvXFormula);
                dictionary.Add("低压电缆存在", _X2 > 0 ? "1" : "0");
                dictionary.Add("低压电阻计算过程", lvRFormula);
                dictionary.Add("低压电抗计算过程", lvXFormula);
                dictionary.Add("Xx", string.Format("{0:#0.####}", _Xx));
                // Example: _R1 0.5, Ue 10, U2e 0.4, _Rb 0.01 and _R2 0.02 give
                // "0.5÷(10÷0.4)²+0.01+0.02". Without _R1 the text starts at _Rb.
                string totalRFormula = "";
                if (_R1 > 0)
                {
                    totalRFormula = totalRFormula + string.Format("{0:#0.####}", _R1) + "÷(" + g_byqData.Ue.ToString() + "÷" + g_byqData.U2e.ToString() + ")²+";
                }
                totalRFormula += string.Format("{0:#0.####}", _Rb);
                if (_R2 > 0)
                {
                    totalRFormula = totalRFormula + "+" + string.Format("{0:#0.####}", _R2);
                }
                dictionary.Add("总电阻计算过程", totalRFormula);
                // There are four cases. Reactor visible with _X1: "+(XR+X1)÷(Ue÷U2e)²". Reactor
                // only: "+XR÷(Ue÷U2e)²". _X1 only: "+X1÷(Ue÷U2e)²". Neither adds nothing before
                // "+Xb" and the optional "+X2".
                string totalXFormula = string.Format("{0:#0.####}", _Xxmin);
                if (pnlReactorTemplate.Visible && _X1 > 0)
                {
                    totalXFormula = totalXFormula + "+(" + string.Format("{0:#0.####}", _XR)
                        + "+" + string.Format("{0:#0.####}", _X1) + ")÷(" + g_byqData.Ue.ToString() + "÷" + g_byqData.U2e.ToString() + ")²";
                }
                else if (pnlReactorTemplate.Visible && _X1 == 0)
                {
                    totalXFormula = totalXFormula + "+" + string.Format("{0:#0.####}", _XR) + "÷(" + g_byqData.Ue.ToString() + "÷" + g_byqData.U2e.ToString() + ")²";
                }
                else if (!pnlReactorTemplate.Visible && _X1 > 0)
                {
                    totalXFormula = totalXFormula + "+" + string.Format("{0:#0.####}", _X1) + "÷(" + g_byqData.Ue.ToString() + "÷" + g_byqData.U2e.ToString() + ")²";
                }
                totalXFormula = totalXFormula + "+" + string.Format("{0:#0.####}", _Xb);
                if (_X2 > 0)
                {
                    totalXFormula = totalXFormula + "+" + string.Format("{0:#0.####}", _X2);
                }
                dictionary.Add("总电抗计算过程", totalXFormula);
            }
			// orgNo and newNo go to AddorEditByDic, so the stored row can follow a renamed number.
			if (editFlag)
            {
                AddorEditByDic(dictionary, "校验_低压线路_其他", orgNo, newNo);
            }
            return dictionary;
        }
		/// <summary>
		/// Clears the segment groups and rebuilds one per stored row for txtNo. Type 0 uses AddLine
		/// and every other type uses AddLVLine. It needs each returned group to hold one ComboBox,
		/// one NumericTextBox and one CheckBox, and fills the first of each.
		/// </summary>
		private void LoadLineDB()
		{
			RemoveAllLine();
			string sql = "SELECT * FROM 校验_低压线路_线路 WHERE 编号='" + SqlText(txtNo.Text) + "' AND 工作区id=" + GlobalVariables.QUYU_ID.ToString() + ";";
			DataTable dataTable = SQLiteHelper.ExecuteDataSet(sql);
			for (int i = 0; i < dataTable.Rows.Count; i++)
			{
				DataRow dataRow = dataTable.Rows[i];
				List<Control> list = null;
				if (dataRow["类型"].ToString() == "0")
				{
					list = AddLine();
				}
				else
				{
					list = AddLVLine();
				}
				ComboBox combox = (ComboBox)list.Find((Control c) => {
					return c.GetType() == typeof(ComboBox);
				});
				NumericTextBox numericTextBox = (NumericTextBox)list.Find((Control c) => {
					return c.GetType() == typeof(NumericTextBox);
				});
				CheckBox checkBox = (CheckBox)list.Find((Control c) => {
					return c.GetType() == typeof(CheckBox);
				});
				combox.Text = dataRow["线路类型"].ToString();
				numericTextBox.Text = dataRow["线路长度"].ToString();
				// Only "1" means parallel; any other stored value leaves the box unchecked.
				checkBox.Checked = ((dataRow["线路是否并联"].ToString() == "1") ? true : false);
			}
		}
		/// <summary>
		/// Same rebuild as LoadLineDB, but the source is 校验_变压器_线路 keyed by cmbByqNo. This starts
		/// the form with the selected transformer's segments rather than the line's own.
		/// </summary>
		private void LoadLineDBatInit()
		{
			RemoveAllLine();
			string sql = "SELECT * FROM 校验_变压器_线路 WHERE 编号='" + SqlText(cmbByqNo.Text) + "' AND 工作区id=" + GlobalVariables.QUYU_ID.ToString() + ";";
			DataTable dataTable = SQLiteHelper.ExecuteDataSet(sql);
			for (int i = 0; i < dataTable.Rows.Count; i++)
			{
				DataRow dataRow = dataTable.Rows[i];
				List<Control> list = null;
				if (dataRow["类型"].ToString() == "0")
				{
					list = AddLine();
				}
				else
				{
					list = AddLVLine();
				}
				ComboBox combox = (ComboBox)list.Find((Control c) => {
					return c.GetType() == typeof(ComboBox);
				});
				NumericTextBox numericTextBox = (NumericTextBox)list.Find((Control c) => {
					return c.GetType() == typeof(NumericTextBox);
				});
				CheckBox checkBox = (CheckBox)list.Find((Control c) => {
					return c.GetType() == typeof(CheckBox);
				});
				combox.Text = dataRow["线路类型"].ToString();
				numericTextBox.Text = dataRow["线路长度"].ToString();
				checkBox.Checked = ((dataRow["线路是否并联"].ToString() == "1") ? true : false);
			}
		}
	}

}
