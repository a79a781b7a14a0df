/*
 * Loads one saved transformer-protection record into the form, rebuilds its line and reactor
 * layout, and recomputes the derived values. Selecting a grid row (dataGridView_CellClick, or
 * SetCurrRow after a refresh) copies the row's number into txtNo, and LoadDBData then uses that
 * number plus GlobalVariables.QUYU_ID as its key. LoadDBData turns calcEnabled off while it fills
 * the controls and calls LoadLineDB, which rebuilds the line rows through RemoveAllLine, AddLine
 * and AddLVLine. It then lays the panels out again and runs CalcEventTotal once. The add and
 * delete buttons edit the same lstLineCtl/lstLVLineCtl lists, and each ends with ReLayoutLineType
 * and CalcEventTotal.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.ComponentModel;
using DBUtility;
namespace PSDesigner.FormManage
{
    public partial class GKDLByqForm : BaseForm, IMessage
    {
        /// <summary>
        /// 加载保存的数据资料
        /// </summary>
        private void LoadDBData()
        {
            // Any exception in this block, such as a blank or non-numeric column passed to
            // Convert.ToDecimal, or a value outside a NumericUpDown's Minimum/Maximum, stops the
            // load at that field. Controls filled before it keep their new values, later ones keep
            // their old values, and only the warning box is shown.
            try
            {
                // The record key is the number typed in txtNo together with the current workspace
                // id. Single quotes in the number are doubled so the text stays inside the quoted
                // SQL literal; for example, AB'1 is sent as 'AB''1'.
                string strSQL = "SELECT * FROM 校验_电力变压器保护 WHERE 编号='" + this.txtNo.Text.Replace("'", "''") + "' AND 工作区id=" + GlobalVariables.QUYU_ID + ";";
                System.Data.DataTable dt = SQLiteHelper.ExecuteDataSet(strSQL);
                // When no record matches, the form is left exactly as it was and calcEnabled is never
                // touched.
                if (dt.Rows.Count == 0)
                {
                    return;
                }
                // calcEnabled stays false while the saved values are written into the controls. It is set
                // back to true just before the single CalcEventTotal call. The finally block also
                // restores it when loading fails partway.
                calcEnabled = false;
                // Only the first matching row is used, even if several rows share the number and
                // workspace.
                System.Data.DataRow dr = dt.Rows[0];
                // FindStringExact returns -1 when the stored text is not an item of the list, so a
                // value missing from the list clears the selection instead of raising an error.
                cmbLocation.SelectedIndex = cmbLocation.FindStringExact(dr["位置"].ToString());
                cmbUse.SelectedIndex = cmbUse.FindStringExact(dr["用途"].ToString());
                cmbCompany.SelectedIndex = cmbCompany.FindStringExact(dr["单位"].ToString());
                // Exceptions from these two assignments are swallowed, so a failure while setting
                // the transformer series or model does not stop the rest of the record from
                // loading.
                try
                {
                    cmbCategory.SelectedIndex = cmbCategory.FindStringExact(dr["变压器系列"].ToString());
                    cmbType.SelectedIndex = cmbType.FindStringExact(dr["变压器型号"].ToString());
                }
                catch
                {
                }
                // Text boxes take the stored text unchanged, while the NumericUpDown controls go
                // through Convert.ToDecimal and so need a parsable number in the column.
                txtPes.Text = dr["负荷总功率"].ToString();
                txtPed.Text = dr["最大负荷功率"].ToString();
                udcosf.Value = Convert.ToDecimal(dr["加权平均功率因数"].ToString());
                udcosfd.Value = Convert.ToDecimal(dr["最大负荷功率因数"].ToString());
                udnq.Value = Convert.ToDecimal(dr["最大启动电流倍数"].ToString());
                cmbKx.Text = dr["需用系数"].ToString();
                // The stored coefficient value is applied only when the coefficient mode is manual
                // entry; in the other modes udKx keeps whatever it already held.
                if (cmbKx.Text == "手动输入")
                {
                    udKx.Value = Convert.ToDecimal(dr["需用系数值"].ToString());
                }
                // As with the transformer series and model above, an exception while selecting the
                // high-voltage series or model is swallowed.
                try
                {
                    cmbHVCategory.SelectedIndex = cmbHVCategory.FindStringExact(dr["系列"].ToString());
                    cmbHVType.SelectedIndex = cmbHVType.FindStringExact(dr["型号"].ToString());
                }
                catch
                {
                }
                txtKi.Text = dr["电流互感器变比"].ToString();
                udKf.Value = Convert.ToDecimal(dr["返回系数"].ToString());
                cmbKj.SelectedIndex = cmbKj.FindStringExact(dr["接线系数"].ToString());
                // Flag columns count as set only when their text is exactly "1"; "0", blank or any
                // other text clears the checkbox. Each protection's detail columns are read only
                // when its flag is set, so controls of a disabled protection keep their previous
                // values.
                chkOverload.Checked = dr["过载"].ToString() == "1" ? true : false;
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
                    udKg.Value = Convert.ToDecimal(dr["过负荷系数"].ToString());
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
                cbPh1.Checked = dr["过流保护2配合低压侧"].ToString() == "1" ? true : false;
                if (cbPh1.Checked)
                {
                    nudGL2Kp.Value = Convert.ToDecimal(dr["过流保护2配合系数1"].ToString());
                    ntxtIdz1d.Text = dr["过流保护2一次侧定值1"].ToString();
                    nudtd.Value = Convert.ToDecimal(dr["过流保护2过流时限"].ToString());
                    ntxtGL2Idz.Text = dr["过流保护2配合低压侧整定值"].ToString();
                    nuddt.Value = Convert.ToDecimal(dr["过流保护2过流时限配合级差"].ToString());
                    nudKmS1.Value = Convert.ToDecimal(dr["过流保护2灵敏度校验基准1"].ToString());
                    nudKmS2.Value = Convert.ToDecimal(dr["过流保护2灵敏度校验基准2"].ToString());
                }
                cbPh2.Checked = dr["过流保护2根据下段"].ToString() == "1" ? true : false;
                if (cbPh2.Checked)
                {
                    nudGL2Kp2.Value = Convert.ToDecimal(dr["过流保护2配合系数2"].ToString());
                    ntxtIdz1x.Text = dr["过流保护2一次侧定值2"].ToString();
                    ntxtGL2Idz2.Text = dr["过流保护2根据下段整定值"].ToString();
                    nudt2.Value = Convert.ToDecimal(dr["过流保护2时限"].ToString());
                    nudKmS3.Value = Convert.ToDecimal(dr["过流保护2灵敏度校验基准3"].ToString());
                }
                cbDqGl.Checked = dr["低启过流"].ToString() == "1" ? true : false;
                if (cbDqGl.Checked)
                {
                    nudDQKk.Value = Convert.ToDecimal(dr["低启过流可靠系数"].ToString());
                    nudDQKfd.Value = Convert.ToDecimal(dr["低启过流返回系数"].ToString());
                    nudDQt.Value = Convert.ToDecimal(dr["低启过流时限"].ToString());
                    ntxtDQIdz.Text = dr["低启过流整定值1"].ToString();
                    nudDQKmS1.Value = Convert.ToDecimal(dr["低启过流灵敏度校验基准1"].ToString());
                    nudKumin.Value = Convert.ToDecimal(dr["低启过流最低工作倍数"].ToString());
                    ntxtNy.Text = dr["低启过流电压互感器变比"].ToString();
                    ntxtDQUdz.Text = dr["低启过流整定值2"].ToString();
                    nudDQKmS2.Value = Convert.ToDecimal(dr["低启过流灵敏度校验基准2"].ToString());
                    txtDQUshMax.Text = dr["低启过流最大剩余电压"].ToString();
                }
                cbCdBhHV.Checked = dr["差动保护高压侧"].ToString() == "1" ? true : false;
                if (cbCdBhHV.Checked)
                {
                    nudCDKk1.Value = Convert.ToDecimal(dr["差动保护高压侧可靠系数"].ToString());
                    ntxtCDnl1.Text = dr["差动保护高压侧互感器变比"].ToString();
                    nudCDKmS1.Value = Convert.ToDecimal(dr["差动保护高压侧灵敏度校验基准"].ToString());
                    ntxtCDIdz.Text = dr["差动保护高压侧整定值"].ToString();
                }
                cbCdBhLV.Checked = dr["差动保护低压侧"].ToString() == "1" ? true : false;
                if (cbCdBhLV.Checked)
                {
                    nudCDKk2.Value = Convert.ToDecimal(dr["差动保护低压侧可靠系数"].ToString());
                    ntxtCDnl2.Text = dr["差动保护低压侧互感器变比"].ToString();
                    nudCDKmS2.Value = Convert.ToDecimal(dr["差动保护低压侧灵敏度校验基准"].ToString());
                    ntxtCDIdz2.Text = dr["差动保护低压侧整定值"].ToString();
                }
                cbTa.Checked = dr["差动保护断线报警"].ToString() == "1" ? true : false;
                if (cbTa.Checked)
                {
                    nudTAK.Value = Convert.ToDecimal(dr["差动保护断线报警系数"].ToString());
                    ntxtTAI2e.Text = dr["差动保护断线报警互感器二次侧额定电流"].ToString();
                    ntxtTAIdz.Text = dr["差动保护断线报警整定值"].ToString();
                }
                cbCDDlbh.Checked = dr["差动保护不平衡电流保护"].ToString() == "1" ? true : false;
                if (cbCDDlbh.Checked)
                {
                    nudCDK3.Value = Convert.ToDecimal(dr["差动保护不平衡系数"].ToString());
                    ntxtCDIdzb.Text = dr["差动保护不平衡整定值"].ToString();
                    nudCDt.Value = Convert.ToDecimal(dr["差动保护不平衡时限"].ToString());
                }
                cbBLCDBH.Checked = dr["比率差动"].ToString() == "1" ? true : false;
                // The engineering-practice option is read whether or not ratio differential
                // protection is enabled, while the ratio differential parameters below are read
                // only when it is.
                cbGCSY.Checked = dr["比率差动工程实用"].ToString() == "1" ? true : false;
                if (cbBLCDBH.Checked)
                {
                    nudKb.Value = Convert.ToDecimal(dr["比率差动不平衡系数"].ToString());
                    nudKk.Value = Convert.ToDecimal(dr["比率差动可靠系数"].ToString());
                    // Several combo boxes are restored from a stored item index, not from text, so
                    // the stored number must match the order of that combo's items; an index
                    // outside the list makes the assignment throw.
                    cbxKc.SelectedIndex = Convert.ToInt32(dr["比率差动电流互感器变比误差"].ToString());
                    ntxtDU.Text = dr["比率差动调压误差"].ToString();
                    nudDm.Value = Convert.ToDecimal(dr["比率差动电流互感器变比匹配误差"].ToString());
                    ntxtNlg.Text = dr["比率差动高压侧互感器变比"].ToString();
                    ntxtNld.Text = dr["比率差动低压侧互感器变比"].ToString();
                    nudKz.Value = Convert.ToDecimal(dr["比率差动转折点电流计算系数"].ToString());
                    nudKres.Value = Convert.ToDecimal(dr["比率差动比率制动系数"].ToString());
                    cbxIzd.SelectedIndex = Convert.ToInt32(dr["比率差动制动电流线"].ToString());
                    ntxtIdz.Text = dr["比率差动继电器实际动作电流"].ToString();
                    nudKmS.Value = Convert.ToDecimal(dr["比率差动灵敏度校验标准"].ToString());
                    nudK21.Value = Convert.ToDecimal(dr["比率差动二次谐波制动系数"].ToString());
                }
                cbDX.Checked = dr["零序差动外部单相"].ToString() == "1" ? true : false;
                cbSX.Checked = dr["零序差动外部三相"].ToString() == "1" ? true : false;
                cbCY.Checked = dr["零序差动励磁涌流"].ToString() == "1" ? true : false;
                // The shared zero-sequence differential parameters are loaded when any of the
                // three cases is enabled. The short-circuit zero-sequence current is needed only
                // for the external single-phase case.
                if (cbDX.Checked || cbSX.Checked || cbCY.Checked)
                {
                    nudKkLX.Value = Convert.ToDecimal(dr["零序差动可靠系数"].ToString());
                    nudKfzqLX.Value = Convert.ToDecimal(dr["零序差动非周期分量系数"].ToString());
                    cbxKtxLX.SelectedIndex = Convert.ToInt32(dr["零序差动电流互感器同行系数"].ToString());
                    cbxKcLX.SelectedIndex = Convert.ToInt32(dr["零序差动电流互感器变比误差"].ToString());
                    nudDmLX.Value = Convert.ToDecimal(dr["零序差动变比未完全匹配误差"].ToString());
                    ntxtN10LX.Text = dr["零序差动电流互感器变比"].ToString();
                    if (cbDX.Checked)
                    {
                        ntxtI0Max.Text = dr["零序差动短路零序电流"].ToString();
                    }
                    nudKlc.Value = Convert.ToDecimal(dr["零序差动系数"].ToString());
                    ntxtIdzLX.Text = dr["零序差动整定值"].ToString();
                    nudKmSLX.Value = Convert.ToDecimal(dr["零序差动灵敏度校验标准"].ToString());
                    ntxtI1bMin.Text = dr["零序差动接地短路电流"].ToString();
                }
                // Zero-sequence overcurrent settings fall into three groups: high-voltage-side
                // only, fields shared by either side, and low-voltage-side only. A record with
                // both sides enabled reads all three groups.
                cbHVCLX.Checked = dr["零序过流高压侧零序"].ToString() == "1" ? true : false;
                cbLVCLX.Checked = dr["零序过流低压侧零序"].ToString() == "1" ? true : false;
                if (cbHVCLX.Checked)
                {
                    ntxtIdzLXGL.Text = dr["零序过流高压侧一次侧定值"].ToString();
                    nudTLXGL.Value = Convert.ToDecimal(dr["零序过流高压侧时限"].ToString());
                    nudKmS1LXGL.Value = Convert.ToDecimal(dr["零序过流高压侧灵敏度校验标准"].ToString());
                }
                if (cbHVCLX.Checked || cbLVCLX.Checked)
                {
                    ntxtRb0.Text = dr["零序过流零序电阻"].ToString();
                    ntxtXb0.Text = dr["零序过流零序电抗"].ToString();
                    cbxDY.SelectedIndex = Convert.ToInt32(dr["零序过流接线组"].ToString());
                    ntxtUF.Text = dr["零序过流相电压"].ToString();
                }
                if (cbLVCLX.Checked)
                {
                    txtnl0.Text = dr["零序过流低压侧电流互感器变比"].ToString();
                    nudKk0.Value = Convert.ToDecimal(dr["零序过流低压侧可靠系数"].ToString());
                    ntxtIdz0.Text = dr["零序过流低压侧整定值"].ToString();
                    nudKmS2LXGL.Value = Convert.ToDecimal(dr["零序过流低压侧灵敏度校验标准"].ToString());
                    nudTLXGL2.Value = Convert.ToDecimal(dr["零序过流低压侧时限"].ToString());
                }
                cbPHLX.Checked = dr["零序过流与下级配合"].ToString() == "1" ? true : false;
                if (cbPHLX.Checked)
                {
                    nudKp.Value = Convert.ToDecimal(dr["零序过流配合系数"].ToString());
                    ntxtIdzx.Text = dr["零序过流下级定值"].ToString();
                }
                cbSD.Checked = dr["零序过流2三段式"].ToString() == "1" ? true : false;
                if (cbSD.Checked)
                {
                    ntxtI10min.Text = dr["零序过流2接地零序电流"].ToString();
                    ntxtNl0.Text = dr["零序过流2三段零序互感器变比"].ToString();
                    nudKmSLXGL2.Value = Convert.ToDecimal(dr["零序过流2三段灵敏度校验标准"].ToString());
                    ntxtIdzLXGL2.Text = dr["零序过流2三段整定值"].ToString();
                    nudT.Text = dr["零序过流2三段时限"].ToString();
                }
                cbJX.Checked = dr["零序过流2间隙保护"].ToString() == "1" ? true : false;
                if (cbJX.Checked)
                {
                    ntxtIzs.Text = dr["零序过流2一次侧电流定值"].ToString();
                    ntxtNl01.Text = dr["零序过流2间隙零序互感器变比"].ToString();
                    ntxtIdz2.Text = dr["零序过流2间隙整定值"].ToString();
                    nudTi.Value = Convert.ToDecimal(dr["零序过流2电流保护时限"].ToString());
                    ntxtUdz.Text = dr["零序过流2电压保护定值"].ToString();
                    nudTu.Value = Convert.ToDecimal(dr["零序过流2电压保护时限"].ToString());
                }
                cbFL.Checked = dr["启动风冷"].ToString() == "1" ? true : false;
                if (cbFL.Checked)
                {
                    // Percentage columns are stored as bare numbers, and the "%" sign is appended
                    // for display; for example, 70 is shown as "70%".
                    txtkbf.Text = dr["启动风冷百分比"].ToString() + "%";
                    ntxtIdzFL.Text = dr["启动风冷整定值"].ToString();
                    nudtFL.Value = Convert.ToDecimal(dr["启动风冷时限"].ToString());
                }
                // GlobalVariables.defaultValue is held at "0" while the line rows are rebuilt and
                // the values recomputed, and set back to "1" only after CalcEventTotal. If loading
                // throws in between, the finally block does not restore it.
                GlobalVariables.defaultValue = "0";
                // LoadLineDB must run before the reactor panels are made visible. Its call to
                // RemoveAllLine hides both reactor panels, so setting their visibility first would
                // be undone.
                LoadLineDB();
                pnlReactorTemplate.Visible = dr["限流电抗器1"].ToString() == "1" ? true : false;
                pnlReactorTemplateLV.Visible= dr["限流电抗器2"].ToString() == "1" ? true : false;
                // The reactor values are written even when the matching reactor panel stays
                // hidden.
                txtxr.Text = dr["电抗器百分电抗1"].ToString() + "%";
                txtIer.Text = dr["电抗器额定电流1"].ToString();
                txtxr2.Text = dr["电抗器百分电抗2"].ToString() + "%";
                txtIer2.Text = dr["电抗器额定电流2"].ToString();
                lblSelectCode.Text = dr["编号"].ToString();

                // The layout is redone after the reactor visibility is set, so the line panels are
                // stacked below whichever reactor panels are now shown.
                ReLayoutLineType();

                calcEnabled = true;
                CalcEventTotal();

                GlobalVariables.defaultValue = "1";


            }
            catch (System.Exception ex)
            {
                MessageBox.Show("数据加载错误，原因：" + ex.Message, "警告");
            }
            finally
            {
                calcEnabled = true;
            }
        }
        /// <summary>
        /// Moves the grid selection to the row whose dvNo cell equals the number currently in
        /// txtNo, and loads that record through the cell-click handler. If no row matches, the
        /// first row is selected and loaded instead.
        /// </summary>
        private void SetCurrRow()
        {
            string strSelectnBenchCode = this.txtNo.Text;
            // txtNo is cleared before the search. When a row is selected, the click handler writes
            // that row's number back; on an empty grid the box stays empty.
            this.txtNo.Text = "";
            bool bFind = false;
            for (int iRow = 0; iRow < this.dataGridView.Rows.Count; iRow++)
            {
                if (this.dataGridView.Rows[iRow].Cells["dvNo"].Value.ToString() == strSelectnBenchCode)
                {
                    this.dataGridView.CurrentCell = this.dataGridView.Rows[iRow].Cells[0];
                    // The click handler ignores its arguments and reads the grid's CurrentRow, so
                    // calling it with nulls right after setting CurrentCell loads the chosen row.
                    dataGridView_CellClick(null, null);
                    bFind = true;
                    break;
                }
            }
            if (!bFind)
            {
                if (this.dataGridView.Rows.Count > 0)
                {
                    this.dataGridView.CurrentCell = this.dataGridView.Rows[0].Cells[0];
                    dataGridView_CellClick(null, null);
                }
            }
        }
        /// <summary>
        /// 删除数据库中记录
        /// </summary>
        /// <param name="strNo"></param>
        private void DeleteDBData(string strNo)
        {
            // Deletion goes through the shared DeleteDBDataByName helper with this form's record
            // table; the line table is not named here.
            DeleteDBDataByName("校验_电力变压器保护", strNo);
        }

        /// <summary>
        /// Handles row selection in the grid. It copies the first cell of the current row into
        /// txtNo and reloads the form from the database. An empty grid or no current row leaves the
        /// form unchanged.
        /// </summary>
        private void dataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dataGridView.Rows.Count == 0) return;
            if (this.dataGridView.CurrentRow == null) return;
            string strNo = this.dataGridView.CurrentRow.Cells[0].Value.ToString();
            this.txtNo.Text = strNo;
            LoadDBData();

            // Focus returns to the number box after loading so it is ready for the next entry.
            this.txtNo.Focus();
        }



        /// <summary>
        /// Shared validation for the total-load and maximum-load power fields. The sender is cast
        /// to ComboBox, so it can only be attached to combo-box controls.
        /// </summary>
        private void txtPesPed_Validating(object sender, CancelEventArgs e)
        {
            // Both error providers are cleared first, so an error left from the other field
            // disappears as soon as either field is validated again.
            errorProvider1.Clear();
            errorProvider2.Clear();
            ComboBox txt = (ComboBox)sender;
            if (txt.Text.Length == 0)
            {
                errorProvider1.SetError(txt, "输入值不能为空");
                // On empty input the error is set and focus moves back, but e.Cancel is not set,
                // and the power comparison below is skipped.
                txt.Focus();
                return;
            }
            // Pes and Ped are form fields, so the parsed values outlive this check. TryParse
            // stores 0 when parsing fails, so text that is not a number counts as 0 in the
            // comparison.
            double.TryParse(txtPes.Text, out Pes);
            double.TryParse(txtPed.Text, out Ped);
            // The total must not be less than the maximum load. For example, Pes 100 and Ped 150
            // marks both fields, while Pes 150 and Ped 100, or equal values, marks neither.
            if (Pes < Ped)
            {
                errorProvider1.SetError(txtPes, "负荷总功率应>=最大负荷功率");
                errorProvider2.SetError(txtPed, "负荷总功率应>=最大负荷功率");
            }
        }
        /// <summary>
        /// Runs every calculation group in a fixed order, then decides whether the details area is
        /// expanded. An exception in any group stops the remaining groups and the chkExpend update,
        /// and nothing is reported to the user.
        /// </summary>
        private void CalcEventTotal()
        {
            try
            {
                CalcEventSC();
                CalcEventMain();
                CalcEventGLBH();
                CalcEventDQGL();
                CalcEventCDBH();
                CalcEventBLCD();
                CalcEventLXCD();
                CalcEventLXGL();
                CalcEventLXGL2();
                CalcEventQDFL();

                // The details area collapses only when location, use and company are all empty;
                // any one of them having text expands it.
                if (string.IsNullOrEmpty(cmbLocation.Text) && string.IsNullOrEmpty(cmbUse.Text) && string.IsNullOrEmpty(cmbCompany.Text))
                {
                    chkExpend.Checked = false;
                }
                else
                {
                    chkExpend.Checked = true;
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// Rebuilds the line rows for the record number in txtNo within the current workspace, so
        /// it needs txtNo set before it is called. Rows of type "0" become high-voltage lines
        /// through AddLine, and any other type becomes a low-voltage line through AddLVLine.
        /// </summary>
        private void LoadLineDB()
        {
            // Existing rows are removed first, so reloading the same record does not add duplicate
            // rows. This call also hides both reactor panels and resets the high-voltage panel
            // height.
            RemoveAllLine();

            string strSQL = "SELECT * FROM 校验_电力变压器保护_线路 WHERE 工作区id=" + GlobalVariables.QUYU_ID + " and 编号='" + txtNo.Text.Replace("'", "''") + "';";
            System.Data.DataTable dt = SQLiteHelper.ExecuteDataSet(strSQL);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                System.Data.DataRow dr = dt.Rows[i];
                List<Control> ctrls = null;
                if (dr["类型"].ToString() == "0")
                {
                    ctrls = AddLine();
                    // The row's controls are found by exact runtime type, so a control of a
                    // derived type would not match. When several controls share a type, Find
                    // returns the first one in the list.
                    ComboBox cmbLine = (ComboBox)ctrls.Find(c => c.GetType() == typeof(ComboBox));
                    NumericTextBox txtnNum = (NumericTextBox)ctrls.Find(c => c.GetType() == typeof(NumericTextBox));
                    CheckBox chkPullpus = (CheckBox)ctrls.Find(c => c.GetType() == typeof(CheckBox));

                    // The line type is restored by setting Text, not by selecting an index, so a
                    // saved type that is not in the list still appears as text.
                    cmbLine.Text = dr["线路类型"].ToString();
                    txtnNum.Text = dr["线路长度"].ToString();
                    chkPullpus.Checked = dr["线路是否并联"].ToString() == "1" ? true : false;

                }
                else
                {
                    ctrls = AddLVLine();

                    ComboBox cmbLineLV = (ComboBox)ctrls.Find(c => c.GetType() == typeof(ComboBox));
                    NumericTextBox txtnNumLV = (NumericTextBox)ctrls.Find(c => c.GetType() == typeof(NumericTextBox));
                    CheckBox chkPullpusLV = (CheckBox)ctrls.Find(c => c.GetType() == typeof(CheckBox));

                    cmbLineLV.Text = dr["线路类型"].ToString();
                    txtnNumLV.Text = dr["线路长度"].ToString();
                    chkPullpusLV.Checked = dr["线路是否并联"].ToString() == "1" ? true : false;
                }
            }
        }

        /// <summary>
        /// 初始化时加载
        /// </summary>
        private void LoadLineDBatInit()
        {
            string strSQL = "";
            // Within a table, the record number with the most type "0" rows wins, and ties go to
            // the smaller number in ascending sort order. For example, with A having 3 rows, B 5
            // and C 5, B is chosen.
            System.Data.DataTable dtCode = SQLiteHelper.ExecuteDataSet("select 编号,count(*) as c from  校验_变压器_线路 where 类型='0' and 工作区id =" + GlobalVariables.QUYU_ID + " group by 编号 order by c desc, 编号 asc;");
            if (dtCode.Rows.Count > 0)
            {
                strSQL = "SELECT * FROM 校验_变压器_线路 WHERE 类型='0' and 工作区id =" + GlobalVariables.QUYU_ID + " and 编号='" + dtCode.Rows[0]["编号"].ToString().Replace("'", "''") + "';";
            }
            else
            {
                // The tables are tried in a fixed order, and only the current workspace is
                // searched at each step.
                dtCode = SQLiteHelper.ExecuteDataSet("select 编号,count(*) as c from  校验_高压线路_线路 where 类型='0' and 工作区id =" + GlobalVariables.QUYU_ID + " group by 编号 order by c desc, 编号 asc;");
                if (dtCode.Rows.Count > 0)
                {
                    strSQL = "SELECT * FROM 校验_高压线路_线路 WHERE 类型='0' and 工作区id =" + GlobalVariables.QUYU_ID + " and 编号='" + dtCode.Rows[0]["编号"].ToString().Replace("'", "''") + "';";
                }
                else
                {
                    dtCode = SQLiteHelper.ExecuteDataSet("select 编号,count(*) as c from  校验_高压线路保护_线路 where 类型='0' and 工作区id =" + GlobalVariables.QUYU_ID + " group by 编号 order by c desc, 编号 asc;");
                    if (dtCode.Rows.Count > 0)
                    {
                        strSQL = "SELECT * FROM 校验_高压线路保护_线路 WHERE 类型='0' and 工作区id =" + GlobalVariables.QUYU_ID + " and 编号='" + dtCode.Rows[0]["编号"].ToString().Replace("'", "''") + "';";
                    }
                    else
                    {
                        dtCode = SQLiteHelper.ExecuteDataSet("select 编号,count(*) as c from  校验_高压开关变压器保护_线路 where 类型='0' and 工作区id =" + GlobalVariables.QUYU_ID + " group by 编号 order by c desc, 编号 asc;");
                        if (dtCode.Rows.Count > 0)
                        {
                            strSQL = "SELECT * FROM 校验_高压开关变压器保护_线路 WHERE 类型='0' and 工作区id =" + GlobalVariables.QUYU_ID + " and 编号='" + dtCode.Rows[0]["编号"].ToString().Replace("'", "''") + "';";
                        }

                        else
                        {
                            dtCode = SQLiteHelper.ExecuteDataSet("select 编号,count(*) as c from  校验_低压开关_线路 where 类型='0' and 工作区id =" + GlobalVariables.QUYU_ID + " group by 编号 order by c desc, 编号 asc;");
                            if (dtCode.Rows.Count > 0)
                            {
                                strSQL = "SELECT * FROM 校验_低压开关_线路 WHERE 类型='0' and 工作区id =" + GlobalVariables.QUYU_ID + " and 编号='" + dtCode.Rows[0]["编号"].ToString().Replace("'", "''") + "';";
                            }
                            else
                            {
                                // As a last resort, the first table is searched again across all
                                // workspaces, because this query has no workspace filter.
                                dtCode = SQLiteHelper.ExecuteDataSet("select 编号,count(*) as c from  校验_变压器_线路 where 类型='0' group by 编号 order by c desc, 编号 asc;");
                                if (dtCode.Rows.Count > 0)
                                {
                                    strSQL = "SELECT * FROM 校验_变压器_线路 WHERE 类型='0' and 编号='" + dtCode.Rows[0]["编号"].ToString().Replace("'", "''") + "';";
                                }
                            }
                        }
                    }

                }

            }
            

            // If no table has any type "0" rows, strSQL stays empty and the existing rows and
            // panels are left untouched. RemoveAllLine runs only when there is something to load.
            if (strSQL != "")
            {
                RemoveAllLine();
                System.Data.DataTable dt = SQLiteHelper.ExecuteDataSet(strSQL);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    System.Data.DataRow dr = dt.Rows[i];
                    List<Control> ctrls = null;
                    if (dr["类型"].ToString() == "0")
                    {
                        ctrls = AddLine();//只加载高压侧，低压侧是整体设置
                        ComboBox cmbLine = (ComboBox)ctrls.Find(c => c.GetType() == typeof(ComboBox));
                        NumericTextBox txtnNum = (NumericTextBox)ctrls.Find(c => c.GetType() == typeof(NumericTextBox));
                        CheckBox chkPullpus = (CheckBox)ctrls.Find(c => c.GetType() == typeof(CheckBox));

                        cmbLine.Text = dr["线路类型"].ToString();
                        txtnNum.Text = dr["线路长度"].ToString();
                        chkPullpus.Checked = dr["线路是否并联"].ToString() == "1" ? true : false;

                    }
                }
            }
        }
        #region 绘制拓扑图
        /// <summary>
        /// 增加电抗器线路
        /// </summary>
        private void btnAddHV_Click(object sender, EventArgs e)
        {
            // The chosen item decides what is added: a line row or the single reactor. Any other
            // text adds nothing, but the layout and the calculations are still refreshed.
            string strType = cmbLineType.Text;
            switch (strType)
            {
                case "线路":
                    AddLine();
                    break;
                case "电抗器":
                    AddReactor();
                    break;
            }
            ReLayoutLineType();
            CalcEventTotal();
        }
        /// <summary>
        /// 删除电抗器
        /// </summary>
        private void btnDelReactor_Click(object sender, EventArgs e)
        {
            // Only the high-voltage reactor panel is hidden. The lines below move up when
            // ReLayoutLineType runs.
            pnlReactorTemplate.Visible = false;
            ReLayoutLineType();
            CalcEventTotal();
        }
        /// <summary>
        /// 删除线路
        /// </summary>
        private void btnHVDelLine_Click(object sender, EventArgs e)
        {
            // Each row in lstLineCtl is keyed by its own delete button, so the clicked button
            // identifies which row's controls to remove.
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
            //调整线路序列
            int iTop = 0;
            // The rows that remain are packed again from the top. Row i starts at cmbHVLine.Top
            // plus i times (combo height + CTL_INTERVAL). For example, with a height of 21, an
            // interval of 6 and a top of 3, row 2 starts at 57.
            for (int i = 0; i < lstLineCtl.Count; i++)
            {
                iTop = (cmbHVLine.Height + CTL_INTERVAL) * i + cmbHVLine.Top;
                foreach (Control c in lstLineCtl[i].Value)
                {
                    // Controls are matched by Name, and each kind gets a small vertical offset so
                    // it lines up with its row's combo box. Controls with any other name keep
                    // their current Top.
                    if (c.Name == "cmbHVLine")
                    {
                        c.Top = iTop;
                    }
                    else if (c.Name == "txtHVLineLen")
                    {
                        c.Top = iTop + 1;
                    }
                    else if (c.Name == "lblHVKM")
                    {
                        c.Top = iTop + 4;
                    }
                    else if (c.Name == "chkHVLineParallel")
                    {
                        c.Top = iTop + 3;
                    }
                    else if (c.Name == "btnHVDelLine")
                    {
                        c.Top = iTop - 1;
                    }

                }
            }
            // When the last row is removed the panel is hidden and its height is left as it was.
            // Otherwise it shrinks by one row pitch, matching the step used above.
            if (lstLineCtl.Count == 0)
            {
                pnlHVTemplate.Visible = false;
            }
            else
            {
                pnlHVTemplate.Height = pnlHVTemplate.Height - (cmbHVLine.Height + CTL_INTERVAL);
            }
            ReLayoutLineType();
            CalcEventTotal();
        }
        #endregion

        /// <summary>
        /// Changing a line's type triggers a full recalculation right away.
        /// </summary>
        private void cmbHVLine_SelectedIndexChanged(object sender, EventArgs e)
        {
            CalcEventTotal();
        }

        /// <summary>
        /// Only one high-voltage reactor is allowed. A second request shows a notice and leaves the
        /// form unchanged.
        /// </summary>
        private void AddReactor()
        {
            if (pnlReactorTemplate.Visible)
            {
                System.Windows.Forms.MessageBox.Show("电抗器已添加！", "提示", MessageBoxButtons.OK);
                return;
            }
            pnlReactorTemplate.Visible = true;
        }
        /// <summary>
        /// 重新排列线路类型模块
        /// </summary>
        private void ReLayoutLineType()
        {
            // The high-voltage panel goes directly under the line-type combo, two pixels higher,
            // or directly under the reactor panel when that is visible. The minus CTL_INTERVAL
            // here cancels the plus CTL_INTERVAL below, so with a reactor the panel top equals the
            // reactor panel's bottom.
            int iTop = cmbLineType.Bottom - 2;

            if (pnlReactorTemplate.Visible)
            {
                iTop = pnlReactorTemplate.Bottom - CTL_INTERVAL;
            }
            // The high-voltage panel is placed even when it is hidden, so the transformer group
            // below always follows its bottom edge.
            pnlHVTemplate.Left = cmbLineType.Left - 3;
            pnlHVTemplate.Top = iTop + CTL_INTERVAL;
            // The transformer group overlaps the high-voltage panel by 6 pixels. The low-voltage
            // type combo and its add button sit on the group's bottom edge.
            grpTransform.Top = pnlHVTemplate.Bottom - 6;
            cmbLVLineType.Top = grpTransform.Bottom;
            btnAddLV.Top = grpTransform .Bottom;
            // On the low-voltage side the reactor panel, when shown, sits between the type combo
            // and the low-voltage line panel.
            if (pnlReactorTemplateLV.Visible)
            {
                pnlReactorTemplateLV.Top = cmbLVLineType.Bottom;
                pnlLVTemplate.Top = pnlReactorTemplateLV.Bottom;
            }
            else
            {
                pnlLVTemplate.Top = cmbLVLineType.Bottom;
            }

        }
        /// <summary>
        /// 清除线路
        /// </summary>
        private void RemoveAllLine()
        {
            // Controls are removed from the panels first, and then each list is cleared, so no
            // panel keeps controls that are no longer tracked in a list.
            foreach (KeyValuePair<Control, List<Control>> item in lstLineCtl)
            {
                foreach (Control c in item.Value)
                {
                    pnlHVTemplate.Controls.Remove(c);
                }
            }
            lstLineCtl.Clear();
            foreach (KeyValuePair<Control, List<Control>> item in lstLVLineCtl)
            {
                foreach (Control c in item.Value)
                {
                    pnlLVTemplate.Controls.Remove(c);
                }
            }
            lstLVLineCtl.Clear();

            // Only the high-voltage panel's height and visibility are reset here; pnlLVTemplate
            // keeps its current size and visibility. Both reactor panels are hidden, and callers
            // that need them must set their visibility again afterwards.
            pnlHVTemplate.Height = 30;
            pnlHVTemplate.Visible = false;
            pnlReactorTemplate.Visible = false;
            pnlReactorTemplateLV.Visible = false;
            ReLayoutLineType();

        }
    }
}
