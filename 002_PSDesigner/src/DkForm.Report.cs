/*
 * Partial `DkForm` handling the record and report side of the low-voltage switch form: choosing a
 * grid row, editing, deleting, bulk re-saving, and building the report document. Clicking a grid
 * row (or `SetCurrRow`) copies that row's number into `txtNo` and calls `LoadDBData`. The edit,
 * delete and create buttons check the selection, write through `UpdateData` or the delete helpers,
 * reload the grid, then reselect the row by number. Almost every input change handler ends in
 * `CalcEventTotal`. `OperateOther` turns form values and the `_R`/`_X` style fields into a
 * key/value map for the `校验_低压开关_其他` table, which `CreateWord` later joins and serialises to XML
 * for `WordEngine`. `Pes`, `Ped`, `cosf0`, `Kxxlk`, `Kx0` and `lastIsEqual` are fields shared by
 * several handlers here.
 */
using System;
using System.IO;
using System.Security.Policy;
using System.Windows.Forms;
using PSDesigner.Module;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Drawing;
using PSDesigner.WordUitl;
using DBUtility;
using System.Linq;

namespace PSDesigner
{
    /// <summary>
    /// 说明：定义继电保护选择用的窗体。
    /// 主要功能：1、整定计算；2、整定单生成。
    /// </summary>
    public partial class DkForm : BaseForm, PSDesigner.IMessage
    {
        #region 变量及自定义函数

        /// <summary>
        /// 重新布局线路参数
        /// </summary>
        private void ReLayoutLineType()
        {
            //看下边框
            int bottom = cmbLineType.Bottom - 2;
            // When the reactor template panel is shown, the HV template stacks under that panel
            // instead of directly under the line-type combo; the small constants are pixel offsets
            // to the control edges.
            if (pnlReactorTemplate.Visible)
            {
                bottom = pnlReactorTemplate.Bottom - 9;
            }
            
            // Placement is a chain: each panel's Top is taken from the Bottom of the one placed
            // just before it, so this order must be kept or later panels use stale positions.
            pnlHVTemplate.Left = cmbLineType.Left - 3;
            pnlHVTemplate.Top = bottom + 5;

            this.grpTransform.Top = this.pnlHVTemplate.Bottom - 8;
            this.pnlLV.Top = this.grpTransform.Bottom;
            this.pnlLVTemplate.Top = this.pnlLV.Bottom;
        }

        //低压线路长度改变时，重新计算阻抗
        private void txtLVLineLen_TextChanged(object sender, System.EventArgs e)
        {
            // Each of these line-length and parallel-checkbox handlers does nothing but call
            // `CalcEventTotal`.
            CalcEventTotal();
        }
        //高压线路长度改变时，重新计算阻抗
        private void txtHVLineLen_TextChanged(object sender, System.EventArgs e)
        {
            CalcEventTotal();
        }
        //高压线路是否并联
        private void chkHVLineParallel_CheckedChanged(object sender, System.EventArgs e)
        {
            CalcEventTotal();
        }
        //低压线路是否并联
        private void chkLVLineParallel_CheckedChanged(object sender, System.EventArgs e)
        {
            CalcEventTotal();
        }

        /// <summary>
        /// 设置当前行
        /// </summary>
        private void SetCurrRow()
        {
            // The wanted number is saved and `txtNo` is cleared before the scan; a match then
            // refills `txtNo` through `dataGridView_CellClick`, and an empty grid leaves it empty.
            string no = txtNo.Text;
            this.txtNo.Text = "";
            bool bfind = false;
            for (int i = 0; i < dataGridView.Rows.Count; ++i)
            {
                // The dvNo cell text is compared exactly to the saved number; with duplicates the
                // earliest row wins because the loop breaks on the first match.
                if (dataGridView.Rows[i].Cells["dvNo"].Value.ToString() == no)
                {
                    this.dataGridView.CurrentCell = this.dataGridView.Rows[i].Cells[0];
                    // Null sender and args are fine here because `dataGridView_CellClick` reads
                    // only `dataGridView.CurrentRow`, never its parameters.
                    this.dataGridView_CellClick(null, null);
                    bfind = true;
                    break;
                }
            }
            // If the number was not found (for example after a delete), the first row is selected;
            // when the grid has no rows nothing is selected.
            if (!bfind)
            {
                //没有找到相应的记录，默认选择第一行。
                if (dataGridView.Rows.Count > 0)
                {
                    this.dataGridView.CurrentCell = this.dataGridView.Rows[0].Cells[0];
                    this.dataGridView_CellClick(null, null);
                }
            }
        }

        #region 编辑、删除、清除文本框内容 按钮事件

        /// <summary>
        /// 编辑按钮
        /// </summary>
        private void btnEdit_Click(object sender, System.EventArgs e)
        {
            // An empty grid or missing current row returns silently; an empty number or
            // `lblSelectCode` shows a message instead of saving.
            if (dataGridView.Rows.Count == 0)
                return;
            if (dataGridView.CurrentRow == null)
                return;
            if (this.txtNo.Text == "" || lblSelectCode.Text == "")
            {
                MessageBox.Show("对不起，请先选择一条记录或者先添加一条记录!");
            }
            else
            {
                if (!UpdateDataCheck())
                    return;
                DialogResult result = MessageBox.Show("确定要修改当前低压开关吗？", "", MessageBoxButtons.OKCancel);
                if (result == DialogResult.Cancel)
                {
                    return;
                }
                // `orgNo` is the number still stored in the grid row, while `txtNo` may already
                // hold a renamed number typed by the user.
                string orgNo = dataGridView.CurrentRow.Cells[0].Value.ToString();
                //修改编号后删除原来的整定单
                if (orgNo != this.txtNo.Text)
                {
                    // On a rename, the old `低压开关整定说明书_<orgNo>.docx` under `Word\<QUYU_ID>` is
                    // removed so no report is left under the old number; `File.Delete` does not
                    // throw when the file itself is absent.
                    if (Directory.Exists(Application.StartupPath + "\\Word\\" + GlobalVariables.QUYU_ID.ToString()))
                    {
                        File.Delete(Application.StartupPath + "\\Word\\" + GlobalVariables.QUYU_ID.ToString() + "\\低压开关整定说明书_" + orgNo + ".docx");
                    }
                }
                // `UpdateData` gets the old number so the stored record can be found even if
                // `txtNo` was changed.
                UpdateData(orgNo);

                // The grid and the location/use/company combos are reloaded after the save so the
                // new values show up before the row is reselected.
                LoadDBGridData();
                Utility.LoadLUCData(this.cmbLocation, this.cmbUse, this.cmbCompany);
                //如果选中了低压时限，将时限更新到下次启动的时间参数设置中
                if (chkOVTimeLimit.Checked)
                {
                    // The chosen time-limit text is stored under the key 低压时限特性, and `GetCS` then
                    // reloads the combo from that key.
                    Utility.SaveCS(cmbOVTimeLimit.Text, "0", "低压时限特性");
                }
                Utility.GetCS("低压时限特性", cmbOVTimeLimit);
                //重新选择当前行
                SetCurrRow();
                CreateMergeWord();
            }
        }

        /// <summary>
        /// 删除按钮
        /// </summary>
        private void btnDel_Click(object sender, System.EventArgs e)
        {
            if (dataGridView.Rows.Count == 0)
                return;
            if (dataGridView.CurrentRow == null)
                return;
            if (this.txtNo.Text == "" || lblSelectCode.Text == "")
            {
                MessageBox.Show("对不起，请先选择一条记录或者先添加一条记录!");
            }
            else
            {
                // The delete goes ahead only when `txtNo` still equals the grid row's number; a
                // number that has been typed but not saved makes it return without any message.
                string orgNo = dataGridView.CurrentRow.Cells[0].Value.ToString();
                if (orgNo != this.txtNo.Text)
                    return;
                DialogResult result = MessageBox.Show("确定要删除当前" + Text + "吗？", "", MessageBoxButtons.OKCancel);
                if (result == DialogResult.Cancel)
                {
                    return;
                }

                // Both deletes share one transaction: if either throws, it is rolled back, the
                // exception text is shown, and the grid is not reloaded.
                using (SQLiteTransaction tx = SQLiteHelper.GetSQLiteConnection().BeginTransaction())
                {
                    try
                    {
                        DeleteLineDB(orgNo);
                        //删除数据
                        DeleteDBData(orgNo);
                        tx.Commit();
                    }
                    catch (System.Exception ex)
                    {
                        tx.Rollback();
                        MessageBox.Show(ex.ToString(), "数据库操作错误。");
                        return;
                    }
                    // After the commit the grid is reloaded and defaults are reset; because the
                    // deleted number is gone, `SetCurrRow` normally falls back to the first row.
                    LoadDBGridData();
                    SetDefaultConfig();
                    //选中当前行
                    SetCurrRow();
                }
            }
        }
        #endregion
        #region 列表中的数据大小合法性检查
        /// <summary>
        /// Validating handler shared by the Pes and Ped combo boxes (the sender is cast to
        /// ComboBox). Empty text sets an error and refocuses the box. Otherwise both texts are
        /// parsed and both boxes are flagged when total power is below maximum load power.
        /// </summary>
        private void txtPesPed_Validating(object sender, CancelEventArgs e)
        {
            // Both providers are cleared first so a message from the earlier check does not stay
            // once the input is corrected.
            errorProvider1.Clear();
            errorProvider2.Clear();
            ComboBox box = (ComboBox)sender;
            if(box.Text.Length == 0)
            {
                errorProvider1.SetError(box, "输入值不能为空");
                box.Focus();
                return;
            }
            else
            {
                // A failed `TryParse` stores 0 into the shared fields: Pes text "abc" with Ped "5"
                // gives 0 < 5, so both boxes get the error.
                Double.TryParse(txtPes.Text, out Pes);
                Double.TryParse(txtPed.Text, out Ped);
                //负荷总功率和计算功率 (错误返回)
                if (Pes < Ped)
                {
                    errorProvider1.SetError(txtPes, "负荷总功率应>=最大负荷功率");
                    errorProvider2.SetError(txtPed, "负荷总功率应>=最大负荷功率");
                }
            }
        }
        #endregion
        #region 计算

        private void Main_ValueChanged(object sender, System.EventArgs e)
        {
            CalcEventTotal();
        }

        /// <summary>
        /// Only the exact text "0" is flagged; "0.0" does not match this test, and the calculation
        /// still runs in every case.
        /// </summary>
        private void Fixed_ValueChanged(object sender, System.EventArgs e)
        {
            NumericTextBox txt = sender as NumericTextBox;
            errorProvider3.Clear();
            if (txt.Text == "0")
            {
                errorProvider3.SetError(txt, "整定值必须为正数");
            }
            CalcEventTotal();
        }
        #endregion
        private void cmbKx_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            CalcEventTotal();
        }

        private void cmbType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Finds the switch definition by category and type in `g_dsSwitch`, doubling single
            // quotes so the text fits inside the filter literal; with no match `Ue`/`Ie` keep
            // their old values and no calculation runs.
            DataRow[] oRow = g_dsSwitch.Tables[0].Select("category='" + cmbCategory.Text.Replace("'", "''")
                + "' AND type='" + this.cmbType.Text.Replace("'", "''") + "'");
            if (oRow == null || oRow.Length == 0)
                return;
            txtUe.Text = oRow[0]["ue"].ToString();
            txtIe.Text = oRow[0]["ie"].ToString();
            CalcEventTotal();
        }

        /// <summary>
        /// 选择当前变压器编号
        /// </summary>
        private void cmbByqNo_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Transformer data and the switch list are reloaded before `CalcEventTotal`, so the
            // calculation runs last.
            LoadByqByNo();
            GetByqData();
            LoadSwitchFromDB();
            CalcEventTotal();
        }

        private void chkLVTimeLimit_CheckedChanged(object sender, System.EventArgs e)
        {
            // The time-limit combo is editable only while its checkbox is ticked.
            cmbOVTimeLimit.Enabled = chkOVTimeLimit.Checked;
        }

        //变压器类型改变
        private void cmbByqType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            GetByqData();
            LoadSwitchFromDB();
            CalcEventTotal();
        }

        //数据表格发生点击事件
        private void dataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView.Rows.Count == 0)
                return;
            if (dataGridView.CurrentRow == null)
                return;
            // Uses the current row rather than the event args, so it also works when called with
            // nulls; the row's number is put into `txtNo` before `LoadDBData` runs.
            string orgNo = dataGridView.CurrentRow.Cells[0].Value.ToString();
            this.txtNo.Text = orgNo;
            LoadDBData();

            this.txtNo.Focus();
        }

        private void ud_KeyUp(object sender, KeyEventArgs e)
        {
        }
        private void ud_Leave(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// 生成整定单按钮
        /// </summary>
        private void btnCreate_Click(object sender, System.EventArgs e)
        {
            // Report creation first saves the current edits under the grid row's number and
            // reselects the row, so the document is built from stored data.
            if (dataGridView.Rows.Count == 0)
                return;
            if (dataGridView.CurrentRow == null)
                return;
            if (this.txtNo.Text == "" || lblSelectCode.Text == "")
            {
                MessageBox.Show("对不起，请先选择一条记录或者先添加一条记录!");
            }
            else
            {
                if (!UpdateDataCheck())
                    return;
                string orgNo = dataGridView.CurrentRow.Cells[0].Value.ToString();
                UpdateData(orgNo);
                LoadDBGridData();
                //重新选择当前行
                SetCurrRow();
                //创建试验报告       
                string reportPath = CreateWord("低压开关整定说明书", "6.0低压开关整定说明书.xslt");
                // `CreateWord` can return an empty path; Word is opened only when a path came
                // back.
                if(!string.IsNullOrEmpty(reportPath)) Utility.OpenWordDocument(reportPath);
            }
        }

        private void CreateMergeWord()
        {
        }

        private string CreateWord(string strWordName,string template)
        {
            // Needs a current grid row; every caller shown here has already checked for one.
            string orgNo = dataGridView.CurrentRow.Cells[0].Value.ToString();
            Dictionary<string, string> otherDic = new Dictionary<string, string>();

            // The LEFT JOIN keeps the switch record even when it has no `_其他` row, leaving those
            // columns null; "1 as type" adds a constant column to each row.
            string sql = "select 1 as type,* from 校验_低压开关 t left join 校验_低压开关_其他 t1 on t.编号=t1.编号 and t.工作区id=t1.工作区id where t.编号='" + orgNo.Replace("'", "''") + "' and t.工作区id='" + GlobalVariables.QUYU_ID.ToString() + "'";
            DataSet result = SQLiteHelper.ExecuteDataSet(sql, (object[])null);
            // Renaming the table makes `GetXml` emit one 低压保护 element per row. The `NewDataSet`
            // wrapper tags are then stripped so only the row elements are passed on.
            result.Tables[0].TableName = "低压保护";

            otherDic.Add("低压保护集合",result.GetXml().Replace("<NewDataSet>","").Replace("</NewDataSet>",""));

            // Fixed flag values passed to the template next to the XML fragment.
            otherDic.Add("dykg", "1");
            otherDic.Add("xmbh", "0");
            otherDic.Add("dykggs", "1");
            otherDic.Add("xmbhgs", "0");
            
            // Returns whatever path `WordEngine.CreateWord` produces, named from the current
            // `txtNo` text and the given template.
            string word = WordEngine.CreateWord(txtNo.Text, "校验_低压开关", "校验_低压开关", strWordName, template, otherDic);
            return word;
        }

        #endregion
        /// <summary>
        /// 其他数据的插入/更新操作
        /// </summary>
        /// <param name="orgNo"></param>
        /// <param name="newNo"></param>
        /// <param name="editFlag"></param>
        /// <returns></returns>
        private Dictionary<string, string> OperateOther(string orgNo, string newNo, bool editFlag)
        {
            // Builds the map of values for the `_其他` table, keyed by its column names. Values are
            // read as they currently stand on the form and in the computed fields.
            // `Dictionary.Add` throws on a repeated key, so each key may appear only once.
            Dictionary<string, string> dic = new Dictionary<string, string>();

            // The shared `Ue` field is overwritten from the global parameter data on every call.
            Ue = CshForm.paramData.Ue;

            //电阻、电抗等计算过程
            string lineJmSql = "SELECT * FROM 校验_低压开关_线路 t left join 线路阻抗表 t1 on t.[线路类型]=t1.type" +
                " WHERE t.[编号]='" + newNo.Replace("'", "''") + "' AND t.[工作区id]=" + GlobalVariables.QUYU_ID.ToString() + " and t1.state=0;";
            // Lines of this record joined to the impedance table; because the WHERE tests
            // `t1.state`, lines without a matching impedance row are not returned.
            DataTable dt = SQLiteHelper.ExecuteDataSet(lineJmSql);
            string hvR1Formula = "";//高电压母线电阻计算过程
            string hvX1Formula = "";//高电压母线电抗计算过程
            string lvRFormula = "";//低电压母线电阻计算过程
            string lvXFormula = "";//低电压母线电抗计算过程
            foreach (DataRow dr in dt.Rows)
            {
                double r = 0;
                double x = 0;
                double len = 0;
                // 类型 "0" marks a high-voltage line, whose per-unit values are taken at the
                // transformer's `Ue`; any other value uses `Ue2`.
                double baseUe = dr["类型"].ToString() == "0" ? g_byqData.Ue : g_byqData.Ue2;

                GetXRValue(dr["category"].ToString(), dr["type"].ToString(), baseUe, out x, out r);
                double.TryParse(dr["线路长度"].ToString(), out len);
                string IsParallel = dr["线路是否并联"].ToString();
                // A parallel line's term is halved. For example r=0.5, len=2 parallel gives
                // "0.5×2÷2+", and adding a plain line r=0.3, len=1 gives "0.5×2÷2+0.3×1+".
                if (IsParallel == "1")//如果并联
                {
                    if (dr["类型"].ToString() == "0")
                    {
                        hvR1Formula = hvR1Formula + r.ToString() + "×" + len.ToString() + "÷2+";
                        hvX1Formula = hvX1Formula + x.ToString() + "×" + len.ToString() + "÷2+";
                    }
                    else
                    {
                        lvRFormula = lvRFormula + r.ToString() + "×" + len.ToString() + "÷2+";
                        lvXFormula = lvXFormula + x.ToString() + "×" + len.ToString() + "÷2+";
                    }
                }
                else
                {
                    if (dr["类型"].ToString() == "0")
                    {
                        hvR1Formula = hvR1Formula + r.ToString() + "×" + len.ToString() + "+";
                        hvX1Formula = hvX1Formula + x.ToString() + "×" + len.ToString() + "+";
                    }
                    else
                    {
                        lvRFormula = lvRFormula + r.ToString() + "×" + len.ToString() + "+";
                        lvXFormula = lvXFormula + x.ToString() + "×" + len.ToString() + "+";
                    }
                }
            }
            // Trailing '+' signs are trimmed off; with no lines of a kind, that formula stays an
            // empty string.
            hvR1Formula = hvR1Formula.TrimEnd(new char[] { '+' });
            hvX1Formula = hvX1Formula.TrimEnd(new char[] { '+' });
            lvRFormula = lvRFormula.TrimEnd(new char[] { '+' });
            lvXFormula = lvXFormula.TrimEnd(new char[] { '+' });

            #region 确定计价比定值
            // The keys must match the columns created in `updateData`, since `AddorEditByDic`
            // writes this map into that table.
            dic.Add("工作电压", Ue.ToString());
            dic.Add("ie", txtIe.Text);
            dic.Add("持续工作电流", txtOVIc.Text);
            dic.Add("Iz", txtOVIz.Text);
            // The maximum current field is rounded to four decimals before it is stored as text.
            dic.Add("Iemax", Math.Round(_iemax,4).ToString());
            dic.Add("Iqmax", txtSIqd.Text);
            dic.Add("Iz1", txtSIz.Text);
            dic.Add("灵敏度", txtSKm.Text);
			// The comparison sign and result come only from the text "合格"; any other text,
			// including empty, gives "<" and 不合格.
			if (txtSResult.Text == "合格")
			{
				dic.Add("灵敏度符号", "≥");
				dic.Add("校验结果", "合格");
			}
			else
			{
				dic.Add("灵敏度符号", "<");
				dic.Add("校验结果", "不合格");
			}
			// `xstype` stores the selected index of the demand-factor combo, not its text.
			dic.Add("xstype", cmbKx.SelectedIndex.ToString());
			// `showtype` is "0" only when location, use and company are all empty.
			if (string.IsNullOrEmpty(cmbLocation.Text) && string.IsNullOrEmpty(cmbUse.Text) && string.IsNullOrEmpty(cmbCompany.Text))
			{
				dic.Add("showtype", "0");
			}
			else
			{
				dic.Add("showtype", "1");
			}
			dic.Add("XtSet", CshForm.paramData.XtSet.ToString());
            // "#0.####" keeps at least one integer digit and up to four decimals: 0.12345 becomes
            // "0.1235" and 3 becomes "3". Note that `Sd` is taken from `Sxmin`.
            dic.Add("Sd", String.Format("{0:#0.####}", CshForm.paramData.Sxmin));
            dic.Add("U2e", String.Format("{0:#0.####}", g_byqData.U2e));

            dic.Add("Ue", String.Format("{0:#0.####}", g_byqData.Ue));
            dic.Add("Ue2", String.Format("{0:#0.####}", g_byqData.Ue2));
            dic.Add("Uz", String.Format("{0:#0.####}", g_byqData.Uz));
            dic.Add("dp", String.Format("{0:#0.####}", g_byqData.dP));
            dic.Add("Seb", String.Format("{0:#0.####}", g_byqData.Seb));

            dic.Add("Rb", String.Format("{0:#0.####}", _Rb));
            dic.Add("Xb", String.Format("{0:#0.####}", _Xb));
            dic.Add("R1", String.Format("{0:#0.####}", _R1));
            dic.Add("X1", String.Format("{0:#0.####}", _X1));
            dic.Add("R2", String.Format("{0:#0.####}", _R2));
            dic.Add("X2", String.Format("{0:#0.####}", _X2));
            dic.Add("R", String.Format("{0:#0.####}", _R));
            dic.Add("X", String.Format("{0:#0.####}", _X));
            dic.Add("XR1", String.Format("{0:#0.####}", _XR));
            dic.Add("I2min", txtI2min.Text);

            // A cable section counts as present only when its reactance sum is above zero.
            dic.Add("高压电缆存在", _X1 > 0 ? "1" : "0");
            dic.Add("高压电阻计算过程", hvR1Formula);
            dic.Add("高压电抗计算过程", hvX1Formula);
            dic.Add("低压电缆存在", _X2 > 0 ? "1" : "0");
            dic.Add("低压电阻计算过程", lvRFormula);
            dic.Add("低压电抗计算过程", lvXFormula);
            dic.Add("Xx", String.Format("{0:#0.####}", _Xx));
            dic.Add("Sj", String.Format("{0:#0.####}", CshForm.paramData.Sj));
            dic.Add("Ij", String.Format("{0:#0.####}", CshForm.paramData.Ij));
            dic.Add("Uj", String.Format("{0:#0.####}", CshForm.paramData.Uj));
            dic.Add("Reactor", String.Format("{0:#0.####}", CshForm.paramData.Reactor));
            dic.Add("Xr", String.Format("{0:#0.####}", CshForm.paramData.Xr));
            dic.Add("Ier", String.Format("{0:#0.####}", CshForm.paramData.Ier));
            dic.Add("BXxmax", String.Format("{0:#0.####}", CshForm.paramData.BXxmax));
            dic.Add("BXxmin", String.Format("{0:#0.####}", CshForm.paramData.BXxmin));
            dic.Add("Sxmax", String.Format("{0:#0.####}", CshForm.paramData.Sxmax));
            dic.Add("Sxmin", String.Format("{0:#0.####}", CshForm.paramData.Sxmin));

            // 负荷比较 is "1" only when total power strictly exceeds maximum load power; equal values
            // give "0".
            double Pc = Pes - Ped;
            dic.Add("负荷比较", Pc > 0 ? "1" : "0");
            dic.Add("短路容量设定", CshForm.paramData.DlrlSet == 1 ? "1" : "0");
            #endregion

            // With `editFlag` false the map is only returned and nothing is written to the
            // database.
            if (editFlag)
            {
                AddorEditByDic(dic, "校验_低压开关_其他", orgNo, newNo);
            }

            return dic;
        }



        private void txtNo_TextChanged(object sender, System.EventArgs e)
        {
            // The old error is cleared before `CheckMatch` is run again on the number box.
            errorProvider1.Clear();
            Utility.CheckMatch(txtNo, "", errorProvider1);
        }

        /// <summary>
        /// Hooks or unhooks the two mirroring handlers. Removing with a new delegate works because
        /// delegates compare by target and method. Calls are paired false/true around `LoadDBData`,
        /// since adding twice would run each handler twice.
        /// </summary>
        private void SetChangedState(bool attach)
        {
            if (attach)
            {
                txtSIz.TextChanged += new System.EventHandler(this.txtSIz_TextChanged);
                txtOVIz.TextChanged += new System.EventHandler(this.txtOVIz_TextChanged);
            }
            else
            {
                txtSIz.TextChanged -= new System.EventHandler(this.txtSIz_TextChanged);
                txtOVIz.TextChanged -= new System.EventHandler(this.txtOVIz_TextChanged);
            }
        }

        private void txtOVIz_TextChanged(object sender, System.EventArgs e)
        {
            // With `defaultValue` "1", the calculated `Iz` text is copied into the setting box
            // unless it is the 非数字 marker; the caret is then placed at the end.
            if (GlobalVariables.defaultValue == "1" && txtOVIz.Text != "非数字")
            {
                txtOVIdz2.Text = txtOVIz.Text;
                txtOVIdz2.Select(txtOVIz.TextLength, 0);
            }
        }
        private void txtSIz_TextChanged(object sender, System.EventArgs e)
        {
            // Same mirroring for the short-circuit setting, which is also skipped while
            // `chkSOVLoad` is ticked.
            if (GlobalVariables.defaultValue == "1" && txtSIz.Text != "非数字" && !chkSOVLoad.Checked)
            {
                txtSIdz2.Text = txtSIz.Text;
                txtSIdz2.Select(txtSIdz2.TextLength, 0);
            }
        }

        private void cmbByqNo_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // After a committed transformer choice the line panels are reloaded and then laid out
            // again, since their visibility and size may have changed.
            LoadLineDBatInit();
            //重新布局线路
            ReLayoutLineType();
        }

        private void btnCF_MouseEnter(object sender, EventArgs e)
        {
            // Hover shows the button in standard style; leaving returns it to flat with
            // control-coloured text.
            this.btnCF.FlatStyle = FlatStyle.Standard;
            this.btnCF.ForeColor = SystemColors.ControlText;
        }

        private void btnCF_MouseLeave(object sender, EventArgs e)
        {
            this.btnCF.FlatStyle = FlatStyle.Flat;
            this.btnCF.ForeColor = System.Drawing.SystemColors.Control;
        }

        private void btnCF_Click(object sender, EventArgs e)
        {
            // Line panels are reloaded quickly, then laid out again in the same order as on a
            // transformer change.
            QuickLoadLineDB();
            //重新布局线路
            ReLayoutLineType();
        }
        /// <summary>
        /// 更新所有数据
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // Re-saves every grid row through the form: each row is loaded into the controls and
            // written back with `UpdateData`.
            if (dataGridView.Rows.Count == 0)
            {
                MessageBox.Show("对不起，当前没有数据，无需更新！");
                return;
            }
            DialogResult result = MessageBox.Show("确定要更新所有数据吗？", "", MessageBoxButtons.OKCancel);
            if (result == DialogResult.Cancel)
            {
                return;
            }
            WaitFormService.CreateWaitForm("正在更新所有数据，请稍后……");
            foreach (DataGridViewRow dgvr in dataGridView.Rows)
            {
                // Per row: reset line panels and defaults before loading, so values from the
                // previous row do not carry into the next one's save.
                this.dataGridView.CurrentCell = dgvr.Cells[0];
                RemoveAllLine();
                SetDefaultConfig();

                txtNo.Text = dgvr.Cells[0].Value.ToString();
                cmbFilterCategory_TextUpdate(cmbCategory, null);
                // Mirroring is switched off during `LoadDBData` so stored setting values are not
                // overwritten by the calculated ones on the way in.
                SetChangedState(false);
                LoadDBData();
                SetChangedState(true);
                UpdateData(txtNo.Text);
            }
            // The wait form is closed and completion reported only after the whole loop.
            WaitFormService.CloseWaitForm();
            MessageBox.Show("更新完成！");
        }

        /// <summary>
        /// Public entry with two cases. With an empty grid it only ensures the `_其他` table exists.
        /// With rows it runs the same per-row reload-and-save loop as `btnUpdate_Click`, but
        /// without the prompt or the wait form.
        /// </summary>
        public void updateData()
        {
            if(dataGridView.Rows.Count == 0)
            {
                // LOWER on both sides makes the table-name test case-insensitive.
                DataTable orgdata = SQLiteHelper.ExecuteDataSet("SELECT count(*) FROM  sqlite_master WHERE type='table' AND LOWER(name)=LOWER('校验_低压开关_其他') ");
                if (int.Parse(orgdata.Rows[0][0].ToString()) == 0)
                {
                    // Columns are 编号, 工作区id and one column per key added in `OperateOther`, all
                    // varchar, so the map can be stored as text.
                    string newtableCreate = "CREATE TABLE [校验_低压开关_其他] (\r\n"
                            + "\t[编号] varchar, \r\n"
                            + "\t[工作区id] varchar, \r\n"
                            + "\t[工作电压] varchar, \r\n"
                            + "\t[ie] varchar, \r\n"
                            + "\t[持续工作电流] varchar, \r\n"
                            + "\t[Iz] varchar, \r\n"
                            + "\t[Iemax] varchar, \r\n"
                            + "\t[Iqmax] varchar, \r\n"
                            + "\t[Iz1] varchar, \r\n"
                            + "\t[灵敏度] varchar, \r\n"
                            + "\t[灵敏度符号] varchar, \r\n"
                            + "\t[校验结果] varchar, \r\n"
                            + "\t[xstype] varchar, \r\n"
                            + "\t[showtype] varchar, \r\n"
                            + "\t[XtSet] varchar, \r\n"
                            + "\t[Sd] varchar, \r\n"
                            + "\t[U2e] varchar, \r\n"
                            + "\t[Ue] varchar, \r\n"
                            + "\t[Ue2] varchar, \r\n"
                            + "\t[Uz] varchar, \r\n"
                            + "\t[dp] varchar, \r\n"
                            + "\t[Seb] varchar, \r\n"
                            + "\t[Rb] varchar, \r\n"
                            + "\t[Xb] varchar, \r\n"
                            + "\t[R1] varchar, \r\n"
                            + "\t[X1] varchar, \r\n"
                            + "\t[R2] varchar, \r\n"
                            + "\t[X2] varchar, \r\n"
                            + "\t[R] varchar, \r\n"
                            + "\t[X] varchar, \r\n"
                            + "\t[XR1] varchar, \r\n"
                            + "\t[I2min] varchar, \r\n"
                            + "\t[高压电缆存在] varchar, \r\n"
                            + "\t[高压电阻计算过程] varchar, \r\n"
                            + "\t[高压电抗计算过程] varchar, \r\n"
                            + "\t[低压电缆存在] varchar, \r\n"
                            + "\t[低压电阻计算过程] varchar, \r\n"
                            + "\t[低压电抗计算过程] varchar, \r\n"
                            + "\t[Xx] varchar, \r\n"
                            + "\t[Sj] varchar, \r\n"
                            + "\t[Ij] varchar, \r\n"
                            + "\t[Uj] varchar, \r\n"
                            + "\t[Reactor] varchar, \r\n"
                            + "\t[Xr] varchar, \r\n"
                            + "\t[Ier] varchar, \r\n"
                            + "\t[BXxmax] varchar, \r\n"
                            + "\t[BXxmin] varchar, \r\n"
                            + "\t[Sxmax] varchar, \r\n"
                            + "\t[Sxmin] varchar, \r\n"
                            + "\t[负荷比较] varchar, \r\n"
                            + "\t[短路容量设定] varchar\r\n"
                        +");";

                    SQLiteHelper.ExecuteScalarDirect(newtableCreate);

                }
            }
            else
            {
                foreach (DataGridViewRow dgvr in dataGridView.Rows)
                {
                    this.dataGridView.CurrentCell = dgvr.Cells[0];
                    RemoveAllLine();
                    SetDefaultConfig();

                    txtNo.Text = dgvr.Cells[0].Value.ToString();
                    cmbFilterCategory_TextUpdate(cmbCategory, null);
                    SetChangedState(false);
                    LoadDBData();
                    SetChangedState(true);
                    UpdateData(txtNo.Text);
                }

            }
            
        }
        #region 需用系数关联选择需用系数
        /// <summary>
        /// 负荷总功率计算功率发生变化时重新赋值
        /// </summary>
        private void txtPed_TextChanged(object sender, EventArgs e)
        {
            // Both boxes must be non-empty. When Pes equals Ped, the current power factor,
            // demand-factor choice and value are snapshotted. When they first differ after being
            // equal, that snapshot is restored. Example: 100/100 snapshots; changing Ped to 80
            // restores once and sets `lastIsEqual` false, so later edits do not restore again
            // until the values match again.
            if (txtPed.Text.Length > 0 && txtPes.Text.Length > 0)
            {
                Double.TryParse(txtPes.Text, out Pes);
                Double.TryParse(txtPed.Text, out Ped);
                double x = Pes - Ped;
                bool isEqual = Math.Abs(x) <= double.Epsilon ? true : false;
                if (isEqual)
                {
                    cosf0 = (double)udcosf.Value;
                    Kxxlk = cmbKx.SelectedIndex;
                    Kx0 = (double)udKx.Value;
                }
                else if (lastIsEqual)//如果上次率过高，还原之前保存的值
                {
                    // The restored value is raised to the control's Minimum, because a
                    // NumericUpDown throws when Value is set below Minimum.
                    udcosf.Value = Convert.ToDecimal(cosf0) < udcosf.Minimum ? udcosf.Minimum : Convert.ToDecimal(cosf0);
                    cmbKx.SelectedIndex = Kxxlk;
                    // The demand-factor value is restored only when the saved selection index is
                    // 0.
                    if (Kxxlk == 0)
                    {
                        udKx.Value = Convert.ToDecimal(Kx0) < udKx.Minimum ? udKx.Minimum : Convert.ToDecimal(Kx0);
                    }
                }
                lastIsEqual = isEqual;
            }
            // The calculation runs even when one of the boxes is empty.
            CalcEventTotal();
        }
        /// <summary>
        /// 负荷总功率计算功率发生变化时重新赋值
        /// </summary>
        private void txtPes_TextChanged(object sender, EventArgs e)
        {
            // Same snapshot/restore logic as `txtPed_TextChanged`, so editing either box gives the
            // same result.
            if (txtPed.Text.Length > 0 && txtPes.Text.Length > 0)
            {
                Double.TryParse(txtPes.Text, out Pes);
                Double.TryParse(txtPed.Text, out Ped);
                double x = Pes - Ped;
                bool isEqual = Math.Abs(x) <= double.Epsilon ? true : false;
                if (isEqual)
                {
                    cosf0 = (double)udcosf.Value;
                    Kxxlk = cmbKx.SelectedIndex;
                    Kx0 = (double)udKx.Value;
                }
                else if (lastIsEqual)//如果上次率过高，还原之前保存的值
                {
                    udcosf.Value = Convert.ToDecimal(cosf0) < udcosf.Minimum ? udcosf.Minimum : Convert.ToDecimal(cosf0);
                    cmbKx.SelectedIndex = Kxxlk;
                    if (Kxxlk == 0)
                    {
                        udKx.Value = Convert.ToDecimal(Kx0) < udKx.Minimum ? udKx.Minimum : Convert.ToDecimal(Kx0);
                    }
                }
                lastIsEqual = isEqual;
            }
            CalcEventTotal();
        }
        #endregion

        private void btnAddKG_Click(object sender, EventArgs e)
        {
            // Opens the switch management dialog modally; the lists here are not reloaded
            // afterwards.
            PSDesigner.DBManage.KGMag frm = new DBManage.KGMag();
            frm.ShowDialog();
        }

        private void btnAddKG_MouseEnter(object sender, EventArgs e)
        {
            this.btnAddKG.FlatStyle = FlatStyle.Standard;
            this.btnAddKG.ForeColor = SystemColors.ControlText;
        }

        private void btnAddKG_MouseLeave(object sender, EventArgs e)
        {
            this.btnAddKG.FlatStyle = FlatStyle.Flat;
            this.btnAddKG.ForeColor = System.Drawing.SystemColors.Control;
        }

        private void txtPes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing a stored total-power entry fills power, power factors, starting multiple
            // and demand factor from the first matching `dsPes` row; with no exact text match
            // nothing changes.
            if (txtPes.Text.Trim().Length > 0)
            {
                DataRow[] drs = dsPes.Tables[0].Select("负荷总功率='" + txtPes.Text.Replace("'", "''") + "'");
                if (drs.Length < 1)
                    return;
                this.txtPes.Text = drs[0]["负荷总功率"].ToString();
                this.udcosf.Value = Convert.ToDecimal(drs[0]["加权平均功率因数"].ToString());
                this.txtPed.Text = drs[0]["最大负荷功率"].ToString();
                this.udcosfd.Value = Convert.ToDecimal(drs[0]["最大负荷功率因数"].ToString());

                this.udnq.Value = Convert.ToDecimal(drs[0]["最大启动电流倍数"].ToString());

                // The numeric demand factor is copied only when the stored choice is 手动输入.
                this.cmbKx.Text = drs[0]["需用系数"].ToString();
                if (this.cmbKx.Text == "手动输入")
                {
                    this.udKx.Value = Convert.ToDecimal(drs[0]["需用系数值"].ToString());
                }
            }
        }

        private void txtPed_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (txtPed.Text.Trim().Length > 0)
            {
                DataRow[] drs = dsPed.Tables[0].Select("最大负荷功率='" + txtPed.Text.Replace("'", "''") + "'");
                // Maximum-load values are applied only when exactly one `dsPed` row matches; zero
                // or several matches leave the fields as they are.
                if (drs.Length == 1)
                {
                    this.txtPed.Text = drs[0]["最大负荷功率"].ToString();
                    this.udcosfd.Value = Convert.ToDecimal(drs[0]["最大负荷功率因数"].ToString());
                    this.udnq.Value = Convert.ToDecimal(drs[0]["最大启动电流倍数"].ToString());
                }
            }
        }

        private void cmbCategory_Leave(object sender, EventArgs e)
        {
            // Typed text that matches no list item is replaced by the first item; with an empty
            // list the switch list is reloaded from the database instead.
            if (cmbCategory.Text.Trim().Length > 0 && cmbCategory.SelectedIndex < 0)
            {
                if (cmbCategory.Items.Count > 0)
                {
                    cmbCategory.SelectedIndex = 0;
                } 
                else
                {
                    LoadSwitchFromDB();
                }
            }

        }

        private void cmbType_Leave(object sender, EventArgs e)
        {
            // Same rule for the type combo; with an empty list the types for the current category
            // are loaded.
            if (cmbType.Text.Trim().Length > 0 && cmbType.SelectedIndex < 0)
            {
                if (cmbType.Items.Count > 0)
                {
                    cmbType.SelectedIndex = 0;
                }
                else
                {
                    string category = cmbCategory.Text;
                    LoadSwitchTypeDataFromDB(category);
                }
            }
        }

        public override void RefreshDataOnActivated()
        {
            // On activation the Pes/Ped preset lists are reloaded, passing their current text in.
            LoadPesDataFromDB(txtPes.Text);
            LoadPedDataFromDB(txtPed.Text);
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, then the base form is disposed.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
