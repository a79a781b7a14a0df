/*
 * Saves, loads, validates and deletes lighting protection unit check records in SQLite and reacts
 * to the form's edit events. Every query is scoped to the current workspace id
 * (GlobalVariables.QUYU_ID). Add, edit and delete run DataCheck or guard checks first, write the
 * main table 校验_照明综保 together with its line table 校验_照明综保_线路, then reload the grid and reselect a
 * row through SetCurrRow. Primary and secondary line rows are created at run time and tracked in
 * lstPrevLineCtl and lstNextLineCtl, which the load, add, remove and relayout code all share.
 * Nearly every input change ends in CalcEventTotal, so results are recomputed after each edit.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DBUtility;
using System.IO;

namespace PSDesigner
{
    /// <summary>
    /// 照明综保低压短路校验
    /// </summary>
    public partial class ZmForm : BaseForm, IMessage
    {
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SqlText(string value)
        {
            // A null value becomes an empty string, and each single quote is doubled so the text
            // can sit inside a '...' SQL literal. For example, a'b becomes a''b.
            return value == null ? "" : value.Replace("'", "''");
        }
        /// <summary>
        /// 更新数据库
        /// </summary>
        /// <param name="strNo"></param>
        private void UpdateDBData(string strNo)
        {
            // The row is matched by strNo, the number it had before the edit. The SET clause below
            // writes the new number from txtNo, so a renamed record is still found.
            string whereStr = " WHERE 编号='" + SqlText(strNo) + "' AND 工作区id=" +GlobalVariables.QUYU_ID.ToString();
            // Every SET fragment after this one ends in a comma, except the final 整定结论 fragment.
            // That lets the WHERE clause follow directly.
            string sql = "UPDATE 校验_照明综保 SET 编号='" + SqlText(txtNo.Text) +"'," ;
            // The transformer series and type are kept only when both the fuse type selection and
            // the breaking capacity check are ticked. Otherwise both columns are cleared to empty
            // strings.
            if (chkCheck.Checked && chkRTType.Checked)
            {
                sql += "变压器系列=" + "'" + SqlText(cmbZBSJByqCategory.Text) + "'," + "变压器型号=" + "'" + SqlText(cmbZBSJByqType.Text) + "'," ;
            }
            else
            {
                sql += "变压器系列=''," + "变压器型号=''," ;
            }
            // Numeric columns such as 负荷总功率 are concatenated from text without quotes, so the
            // control must hold a number. DataCheck rejects an empty 负荷总功率 before any save. The
            // four check flags are written as 1 or 0.
            sql += "综保内变压器系列=" + "'" + SqlText(cmbZBByqCategory.Text) + "'," + "综保内变压器型号=" + "'" + SqlText(cmbZBByqType.Text) + "'," +
                "综保系列=" + "'" + SqlText(cmbCategory.Text) + "'," + "综保型号=" + "'" + SqlText(cmbType.Text) + "'," +
                "位置=" + "'" + SqlText(cmbLocation.Text) + "'," + "用途=" + "'" + SqlText(cmbUse.Text) + "'," + "单位=" + "'" + SqlText(cmbCompany.Text) +  "'," +
                "负荷总功率=" + txtPes.Text + "," + "需用系数值=" + udKx.Value.ToString() + "," + "加权平均功率因数=" + udcosf.Value.ToString() + "," +
                "整定熔体="+ (cbRT.Checked ?"1" :"0")+ "," + "整定开关=" + (cbKG.Checked?"1":"0") + "," +
                "二次侧熔体整定二次侧熔体=" + (chkZD2.Checked ? "1" :"0") +   "," + "二次侧开关整定=" + (chkKG2.Checked ? "1" : "0") + ",";
            
            // When primary fuse setting is off, every primary fuse column is reset to 0 or ''.
            // This keeps values from an earlier save out of the record.
            if (cbRT.Checked)
            {
                sql += "一次侧熔体可靠系数=" + udK.Value.ToString() + "," + "一次侧熔体整定值=" + txtIdz2.Text + "," +
                    "一次侧熔体根据额定电流计算=" + (chkZB1.Checked ? "1" : "0") + "," + "一次侧熔体灵敏度校验基准=" + udKm.Value.ToString() + "," +
                    "一次侧熔体确定熔体型号=" + (chkRTType.Checked ? "1" : "0") + "," + "一次侧熔体熔体系列=" + "'" + SqlText(chkRTType.Checked ? cmbRTCategory.Text : "") + "'," +
                    "一次侧熔体熔体型号=" + "'" + SqlText(chkRTType.Checked ? cmbRTType.Text :"") + "'," + "一次侧熔体校验分断能力=" + (chkCheck.Checked ? "1" : "0") + "," +
                    "一次侧工作电流=" + "'" + SqlText(txtIc.Text) + "'," + "一次侧校验结果=" + "'" + SqlText(txtResult.Text) + "'," + "一次侧熔体灵敏度=" + "'" + SqlText(txtKm.Text) + "',";
            }
            else
            {
                sql += "一次侧熔体可靠系数=0," + "一次侧熔体整定值=0," +
                    "一次侧熔体根据额定电流计算=0," + "一次侧熔体灵敏度校验基准=0," +
                    "一次侧熔体确定熔体型号=0," + "一次侧熔体熔体系列=''," +
                    "一次侧熔体熔体型号=''," + "一次侧熔体校验分断能力=0," +
                    "一次侧工作电流=''," + "一次侧校验结果=''," + "一次侧熔体灵敏度=''," ;
            }
            // The secondary fuse series and type are stored only when chkRT2Type is ticked;
            // otherwise they are saved as empty text.
            if (chkZD2.Checked)
            {
                sql += "二次侧熔体整定值=" + txtRT2Idz2.Text + "," +
                    "二次侧熔体灵敏度校验基准=" + udRT2Km.Value.ToString() + "," +
                    "二次侧熔体确定熔体型号=" + (chkRT2Type.Checked ? "1" : "0") + "," + "二次侧熔体熔体系列=" + "'" + SqlText(chkRT2Type.Checked ? cmbRT2Category.Text : "") + "'," +
                    "二次侧熔体熔体型号=" + "'" + SqlText(chkRT2Type.Checked ? cmbRT2Type.Text : "") + "'," + "二次侧工作电流=" + "'" + SqlText(txtRT2Ic.Text) + "'," + "二次侧校验结果=" + "'" + SqlText(txtRT2Result.Text) + "'," +
                    "二次侧熔体灵敏度=" + "'" + SqlText(txtRT2Km.Text) + "',";
            }
            else
            {
                sql += "二次侧熔体整定值=0," +
                    "二次侧熔体灵敏度校验基准=0," +
                    "二次侧熔体确定熔体型号=0," + "二次侧熔体熔体系列=''," +
                    "二次侧熔体熔体型号=''," + "二次侧工作电流=''," +
                    "二次侧校验结果=''," +
                    "二次侧熔体灵敏度=''," ;
            }

            // The primary switch block is stored only when cbKG is ticked. cbTime decides the 时限特性
            // flag, and its value is taken from the cboTimeValue text.
            if (cbKG.Checked)
            {
                sql += "一次侧开关持续工作电流=" + txtIcKG.Text +  "," + "一次侧开关过载可靠系数=" + udKKG.Value.ToString() + "," + 
                    "一次侧开关根据额定电流计算=" + (chkZB1KG.Checked ? "1" : "0") + "," + "一次侧开关整定值=" + txtIdz2KG.Text + "," +
                    "一次侧开关时限特性=" + (cbTime.Checked?"1":"0") + "," + "一次侧开关时限特性值=" + "'" + SqlText(cboTimeValue.Text) + "'," +
                    "一次侧开关短路倍数=" + udnKG.Value.ToString() + "," + "一次侧开关灵敏度系数=" + udKmKG.Value.ToString() + "," +
                    "一次侧开关灵敏度='" + SqlText(txtKmKG.Text) + "'," + "一次侧开关校验结果=" + "'" + SqlText(txtResultKG.Text) +  "',";
            }
            else
            {
                // Unlike the fuse reset branches, 一次侧开关灵敏度 is reset here with an unquoted 0 rather
                // than ''.
                sql += "一次侧开关持续工作电流=0," + "一次侧开关过载可靠系数=" +  "0," +
                    "一次侧开关根据额定电流计算=0," + "一次侧开关整定值=0," +
                    "一次侧开关时限特性=0," + "一次侧开关时限特性值=''," +
                    "一次侧开关短路倍数=0," + "一次侧开关灵敏度系数=0," +
                    "一次侧开关灵敏度=0," + "一次侧开关校验结果=''," ;
            }
            if (chkKG2.Checked)
            {
                // The secondary switch has no 根据额定电流计算 column, unlike the primary switch block
                // above.
                sql += "二次侧开关持续工作电流=" + txtIcKG2.Text + ","  + "二次侧开关过载可靠系数=" + udKKG2.Value.ToString() + "," +
                    "二次侧开关整定值=" + txtIdz2KG2.Text + "," + "二次侧开关时限特性=" + (cbTime2.Checked ? "1" : "0") + "," + 
                    "二次侧开关时限特性值=" + "'" + SqlText(cboTimeValue2.Text) + "'," + "二次侧开关短路倍数=" + udnKG2.Value.ToString() + "," +
                    "二次侧开关灵敏度系数=" + udKmKG2.Value.ToString() + "," + "二次侧开关灵敏度='" + SqlText(txtKmKG2.Text) + "'," +
                    "二次侧开关校验结果=" + "'" + SqlText(txtResultKG2.Text) + "'," ;
            }
            else
            {
                // Switch sensitivity 二次侧开关灵敏度 is also reset to an unquoted 0 when the secondary
                // switch is off.
                sql += "二次侧开关持续工作电流=0," + "二次侧开关过载可靠系数=0," + "二次侧开关整定值=" + "0," + "二次侧开关时限特性=0," + 
                    "二次侧开关时限特性值=''," + "二次侧开关短路倍数=0," +
                    "二次侧开关灵敏度系数=0," + "二次侧开关灵敏度=0," + 
                    "二次侧开关校验结果=''," ;
            }
            // The three short-circuit currents come from the form fields I3amax, Id2 and I2min
            // rather than from controls. Whatever values those fields hold at save time are what
            // get written.
            sql += "一次侧入口最大三相短路电流=" + I3amax.ToString() + "," +
                "二次侧出口最小两相短路电流=" + Id2.ToString() + "," +
                "二次侧末端最小两相短路电流=" + I2min.ToString() + "," +
                "变压器YD接线=" + (chkYD.Checked ? "1" : "0") + "," +
                "熔体用二次侧末端电流校验灵敏度=" + (chkZB1d.Checked?"1":"0") + "," +
                "开关用二次侧末端电流校验灵敏度=" + (chkZB1KGd.Checked? "1":"0") + "," +
                "整定结论="+ "'" + SqlText(txtAllResult.Text) +"'" ;
            sql += whereStr;
            // The statement is executed and its return value is not used.
            SQLiteHelper.ExecuteScalarDirect(sql);
        }
        /// <summary>
        /// 删除数据库
        /// </summary>
        /// <param name="strNo"></param>
        private void DeleteDBData(string strNo)
        {
            // Removal of the main record is delegated to the shared DeleteDBDataByName with this
            // form's table name.
            DeleteDBDataByName("校验_照明综保", strNo);
        }
        /// <summary>
        /// 加载线路数据库
        /// </summary>
        private void LoadLineDB()
        {
             // Existing line rows are removed first, so rows of the loaded record are not appended
             // to those of the previously shown one.
             RemoveAllLine();
            //加载 
             string strSql = "SELECT * FROM 校验_照明综保_线路 WHERE 编号='"+ SqlText(txtNo.Text) +"' AND 工作区id=" + GlobalVariables.QUYU_ID.ToString() +";";
             DataTable dataSet = SQLiteHelper.ExecuteDataSet(strSql);
             for (int i = 0; i < dataSet.Rows.Count; i++)
             {
                 DataRow row = dataSet.Rows[i];
                 List<Control> lstCtl = null;
                 // 类型 "0" marks a primary-side line; any other value creates a secondary-side row.
                 if (row["类型"].ToString() =="0")
                 {
                     lstCtl = AddPrevLine();
                 }
                 else
                 {
                     lstCtl = AddNextLine();
                 }

                 // The new row's controls are located by exact runtime type, since GetType() ==
                 // typeof does not match subclasses. Find returns the first match, so each row is
                 // expected to hold one ComboBox, one NumericTextBox and one CheckBox.
                 ComboBox cmbPrevLine = (ComboBox)lstCtl.Find(new Predicate<Control>(
                     delegate (Control c)
                     {
                         return c.GetType() == typeof(ComboBox);
                     }
                     ));
                 NumericTextBox txtPrevLineLen = (NumericTextBox)lstCtl.Find(new Predicate<Control>(
                    delegate (Control c)
                    {
                        return c.GetType() == typeof(NumericTextBox);
                    }
                    ));
                 CheckBox chkPrevLineParallel = (CheckBox)lstCtl.Find(new Predicate<Control>(
                   delegate (Control c)
                   {
                       return c.GetType() == typeof(CheckBox);
                   }
                   ));
                 cmbPrevLine.Text = row["线路类型"].ToString();
                 txtPrevLineLen.Text = row["线路长度"].ToString();
                 // 线路是否并联 "1" ticks the parallel box; any other stored value leaves it unticked.
                 chkPrevLineParallel.Checked = row["线路是否并联"].ToString() =="1"?true:false;
             }
             
        }

        #region 数据验证
        /// <summary>
        /// 检查是否存在
        /// </summary>
        /// <param name="strNo"></param>
        /// <returns></returns>
        private bool CheckNoExist(string strNo)
        {
            // string.Format receives no placeholders here, so it just returns the concatenated
            // query.
            string strSql = string.Format("SELECT 编号 FROM 校验_照明综保 WHERE 编号='" + SqlText(strNo)+"' AND 工作区id=" + GlobalVariables.QUYU_ID.ToString());
            DataTable dt = SQLiteHelper.ExecuteDataSet(strSql);
            // Returns true when at least one row with this number exists in the current workspace.
            return dt.Rows.Count > 0 ? true : false;
        }
        /// <summary>
        /// 验证数据完整性
        /// </summary>
        /// <param name="bNoCheck">是否检测没有相同的编号</param>
        /// <param name="type">0:添加 1:修改</param>
        /// <returns></returns>
        private bool DataCheck(bool bNoCheck, int type)
        {
            // Old error marks are cleared first. The checks then run in order, and the method
            // returns at the first failure with that control focused, so only one error shows at a
            // time.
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
            if (!Utility.CheckEmpty(txtPes, "负荷总功率不能为空", errorProvider1) )
            {
                txtPes.Focus();
                return false;
            }
            // At least one of the four setting groups must be enabled. If none is, the error is
            // placed on cbRT and the primary fuse tab is shown.
            if (!cbRT.Checked && !chkZD2.Checked && !cbKG.Checked && !chkKG2.Checked)
            {
                tabRTCtl.SelectedTab = tabRTPage;
                errorProvider1.SetError(cbRT, "请至少选择一侧熔体或者一侧开关进行整定");
                return false;
            }
            if (cbRT.Checked)
            {
                // Because of &&, CheckZero runs only after CheckEmpty passes, so an empty field
                // reports the empty message rather than the zero message.
                if (!(Utility.CheckEmpty(txtIdz2, "一次侧熔体整定值不能为空", errorProvider1) && Utility.CheckZero(txtIdz2, "一次侧熔体整定值不能为0", errorProvider1)))
                {
                    tabRTCtl.SelectedTab = tabRTPage;
                    txtIdz2.Focus();
                    return false;
                }
            }
            if (chkZD2.Checked)
            {
                if (!(Utility.CheckEmpty(txtRT2Idz2, "二次侧熔体整定值不能为空", errorProvider1) && Utility.CheckZero(txtRT2Idz2, "二次侧熔体整定值不能为0", errorProvider1)))
                {
                    tabRTCtl.SelectedTab = tabRT2Page;
                    txtRT2Idz2.Focus();
                    return false;
                }
            }
            if (cbKG.Checked)
            {
                if (!(Utility.CheckEmpty(txtIdz2KG, "一次侧开关整定值不能为空", errorProvider1) && Utility.CheckZero(txtIdz2KG, "一次侧开关整定值不能为0", errorProvider1)))
                {
                    tabRTCtl.SelectedTab = tabKGPage;
                    txtIdz2KG.Focus();
                    return false;
                }
            }
            if (chkKG2.Checked)
            {
                if (!(Utility.CheckEmpty(txtIdz2KG2, "二次侧开关整定值不能为空", errorProvider1) && Utility.CheckZero(txtIdz2KG2, "二次侧开关整定值不能为0", errorProvider1)))
                {
                    tabRTCtl.SelectedTab = tabKG2Page;
                    txtIdz2KG2.Focus();
                    return false;
                }
            }
            // With both fuse type selection and breaking capacity check on, txtIf must hold a
            // value other than the placeholder text 未设置.
            if (chkRTType.Checked && chkCheck.Checked)
            {
                if (txtIf.Text == "未设置")
                {
                    errorProvider1.SetError(txtIf, "请设置极限分断电流");
                    return false;
                }
            }
            // bNoCheck decides whether the number must be unique. type only picks the message: 0
            // for add, 1 for edit.
            if (bNoCheck)
            {
                //添加 检测编号是否存在 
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
        /// 修改数据完整性验证
        /// </summary>
        /// <returns></returns>
        private bool UpdateDataCheck()
        {
            // Uniqueness is checked only when the number was changed. For example, editing row A1
            // to A2 calls DataCheck(true, 1) and fails if A2 exists. Keeping A1 would find the
            // record itself, so uniqueness is skipped with DataCheck(false, 0).
            bool bNoCheck = true;
            // Callers must ensure CurrentRow is not null; btnEdit_Click checks this before
            // calling.
            string strNo = dataGridView.CurrentRow.Cells["dvNo"].Value.ToString();
            if (strNo != txtNo.Text)
            {
                bNoCheck = DataCheck(true, 1);
            }
            else
            {
                bNoCheck = DataCheck(false, 0);
            }
            return bNoCheck;
        }
        #endregion
        /// <summary>
        /// 设置默认控件状态
        /// </summary>
        private void SetDefaultConfig()
        {
             //地址
            cmbLocation.SelectedIndex = -1;
            // Setting SelectedIndex to -1 and then Text to "" clears both the list selection and
            // any typed text of the combo.
            cmbLocation.Text = "";
            //用途
            cmbUse.SelectedIndex = -1;
            cmbUse.Text = "";
            //单位
            cmbCompany.SelectedIndex = -1;
            cmbCompany.Text = "";
            
            //删除验证输入状态
            errorProvider1.Clear();
            //负荷总功率
            txtPes.Text = "";
            udK.Value = 1;
            //加权平均功率因数
            udcosf.Value = 1;
            //一次侧整定
            //熔体
            //允许计算
            chkZB1.Checked = true ;
            
            // udKm, saved as 一次侧熔体灵敏度校验基准, defaults to 7. chkCheck is disabled and unticked, so
            // the breaking capacity check starts off.
            udKm.Value = 7;
            chkRTType.Checked = false;
            //校验分断能力
            chkCheck.Enabled = false;
            chkCheck.Checked = false;
            //二次侧整定
            //允许计算
            chkZD2.Checked = true;
            // The secondary fuse inputs follow chkZD2, which was just ticked. The series and type
            // combos follow chkRT2Type, which is unticked, so they start disabled.
            txtRT2Idz2.Enabled = chkZD2.Checked;
            udRT2Km.Enabled = chkZD2.Checked;
            chkRT2Type.Checked = false;
            chkRT2Type.Enabled = chkZD2.Checked;
            cmbRT2Category.Enabled = chkRT2Type.Checked;
            cmbRT2Type.Enabled = chkRT2Type.Checked;
           
            // The first protection series is selected only when the list has items. ZmForm_Load
            // fills the lists before calling this method.
            if (cmbCategory.Items.Count > 0)
            {
                cmbCategory.SelectedIndex = 0;
            }

            lblSelectCode.Text = "";
            
            //电压与额定电压
            dicU2e.Clear();
            // dicU2e is cleared and refilled with the same six voltage pairs on every reset, for
            // example 0.38 paired with 0.4.
            dicU2e.Add(3.3, 3.45);
            dicU2e.Add(1.14, 1.2);
            dicU2e.Add(0.66, 0.693);
            dicU2e.Add(0.38, 0.4);
            dicU2e.Add(0.22, 0.23);
            dicU2e.Add(0.127, 0.133);
            cbTime.Checked = true;
            cbTime2.Checked = true;
        }
        /// <summary>
        /// 恢复控件状态
        /// </summary>
        private void RestoreControlState()
        {
            // Line rows are removed before the default values are applied.
            RemoveAllLine();

            SetDefaultConfig();
          
        }
        /// <summary>
        /// 加载表格数据
        /// </summary>
        private void LoadDBGridData()
        {
            // Column aliases set the grid headers, and SQLite's Round keeps 一次侧工作电流 to two
            // decimals. Only records of the current workspace are listed.
            string strSql = string.Format("SELECT 编号,综保型号,负荷总功率,需用系数值 as 需用系数,加权平均功率因数 as 功率因数,Round(一次侧工作电流,2) 一次侧工作电流,一次侧熔体整定值,一次侧熔体灵敏度 as 灵敏度,一次侧校验结果,二次侧工作电流,二次侧熔体整定值,二次侧熔体灵敏度 as 灵敏度,二次侧校验结果,整定结论 FROM 校验_照明综保 WHERE 工作区id=" + GlobalVariables.QUYU_ID.ToString() );
            // The result is kept in dataSetView, and its first table is bound to the grid.
            // btnAdd_Click later rebinds that same table.
            dataSetView = SQLiteHelper.ExecuteDataSet(strSql, null);
            dataGridView.DataSource = dataSetView.Tables[0];
        }
        /// <summary>
        /// 加载设置对象
        /// </summary>
        private void ZmForm_Load(object sender, EventArgs e)
        {
            //初始化用户配置项
            UpdateCSHData();

            // Lookup lists are loaded before SetDefaultConfig, so that cmbCategory has items when
            // index 0 is selected.
            LoadDBGridData();
            LoadZBFromDB();          
            LoadZBByqFromDB();
            LoadRTFromDB();

            Utility.LoadLUCData(cmbLocation, cmbUse, cmbCompany);
            SetDefaultConfig();
           
            ReLayoutLineType();

            // The update button is visible only when showSjgx is "1".
            btnUpdate.Visible = GlobalVariables.showSjgx == "1" ? true : false;
        }
        #region 扩展区数据事件
        private void chkExpend_CheckedChanged(object sender, EventArgs e)
        {
            // Expanding shows panelLUU and moves panelContent and pnlBtn down by its height;
            // collapsing moves them back up. Positions stay consistent only because the checks
            // strictly alternate.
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
        #endregion
        #region 添加 删除 修改事件
        /// <summary>
        /// 添加数据库
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // For versionFlag "1" or "2", CheckAddCount compares the grid row count with addCount.
            // A non-empty hint blocks the add.
            if (GlobalVariables.versionFlag == "1" || GlobalVariables.versionFlag == "2")
            {
                string hint = Common.CheckAddCount(dataGridView.Rows.Count, GlobalVariables.addCount);
                if (hint != "")
                {
                    MessageBox.Show(hint);
                    return;
                }
            }
            if (!DataCheck(true, 0))
            {
                return;
            }
            // The main record, the location, use and unit entries, and the line rows are written
            // inside one transaction. Any exception rolls back, shows the error and stops before
            // the grid reload.
            using (SQLiteTransaction tran = SQLiteHelper.GetSQLiteConnection().BeginTransaction())
            {
                // The number is captured before OperateOther, which is given it as both arguments.
                string strNo = txtNo.Text;
               
                try
                {
                    InsertDBData();
                    Utility.InsertLUC(cmbLocation, cmbUse, cmbCompany);
                    InsertLineDB();
                    tran.Commit();
                }
                catch (Exception ex)
                {
                    tran.Rollback();
                    MessageBox.Show(ex.ToString(), "数据库操作错误。");
                    return;
                }
                //生成word
                OperateOther(strNo,strNo,true);

                // The grid is reloaded so the new record appears. SetCurrRow then reselects it by
                // the number still held in txtNo.
                LoadDBGridData();
                Utility.LoadLUCData(cmbLocation, cmbUse, cmbCompany);
                dataGridView.DataSource = dataSetView.Tables[0];
                SetCurrRow();
            }
        }
        /// <summary>
        /// Reads the number from txtNo, clears txtNo, then makes the grid row whose dvNo matches
        /// current and calls dataGridView_CellClick with nulls to load it into the form. If no row
        /// matches, for example after a delete, the first row is used. With an empty grid, txtNo
        /// stays empty.
        /// </summary>
        private void SetCurrRow()
        {
            string no = txtNo.Text;
            txtNo.Text = "";
            bool bFind = false;
            for (int i = 0; i < dataGridView.Rows.Count; i++)
            {
                if (dataGridView.Rows[i].Cells["dvNo"].Value.ToString() == no)
                {
                    dataGridView.CurrentCell = dataGridView.Rows[i].Cells[0];
                    dataGridView_CellClick(null, null);
                    bFind = true;
                    break;
                }
            }
            if (!bFind)
            {
                //选中第一行
                if (dataGridView.Rows.Count > 0)
                {
                    dataGridView.CurrentCell = dataGridView.Rows[0].Cells[0];
                    dataGridView_CellClick(null, null);
                }
            }
        }
        /// <summary>
        /// 删除所有线路控件
        /// </summary>
        private void RemoveAllLine()
        {
            // Each entry's Key is a row's delete button and its Value is that row's controls. All
            // rows are removed from both panels and both lists are emptied. Only the primary panel
            // is reset to height 30 and hidden here.
            foreach (KeyValuePair<Control, List<Control>> item in lstPrevLineCtl){
                foreach (Control c in item.Value)
                {
                    pnlPrevTemplate.Controls.Remove(c);
                }
            }
            lstPrevLineCtl.Clear();
            pnlPrevTemplate.Height = 30;
            pnlPrevTemplate.Visible = false;

            foreach (KeyValuePair<Control, List<Control>> item in lstNextLineCtl)
            {
                foreach (Control c in item.Value)
                {
                    pnlNextTemplate.Controls.Remove(c);
                }
            }
            lstNextLineCtl.Clear();

            ReLayoutLineType();
        }
        /// <summary>
        /// 修改数据库
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Edit needs a current grid row and a loaded record, which a non-empty lblSelectCode
            // indicates.
            if (dataGridView.Rows.Count == 0)
                return;
            if (dataGridView.CurrentRow == null)
                return;
            if (txtNo.Text == "" || lblSelectCode.Text == "")
            {
                MessageBox.Show("对不起，请先选择一条记录或者先添加一条记录!");
            }
            else
            {
                //验证数据完整性
                if (!UpdateDataCheck()) return;
                if (MessageBox.Show("确定要修改当前照明综保吗？", "",
                    MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }
                // Cells[0] is the 编号 column of the grid query, so this is the number before the
                // edit. When it was changed, the old .docx file is deleted; File.Delete does not
                // throw when that file is missing.
                string oldNo = dataGridView.CurrentRow.Cells[0].Value.ToString();
                //更改 先删除旧文档 【修改编号后】
                if (oldNo != txtNo.Text)
                {
                    //如果创建了计算书 需要删除对应的计算书
                    if (Directory.Exists(Application.StartupPath + "\\Word\\" + GlobalVariables.QUYU_ID.ToString()))
                    {
                        File.Delete(Application.StartupPath + "\\Word\\"+ GlobalVariables.QUYU_ID.ToString()+ "\\照明综保整定说明书_" + oldNo + ".docx");
                    }
                }
                // The pre-edit number is passed so the stored record can be located even after
                // txtNo was renamed.
                UpdateData(oldNo);
                Utility.InsertLUC(cmbLocation, cmbUse, cmbCompany);
                LoadDBGridData();
                Utility.LoadLUCData(cmbLocation, cmbUse, cmbCompany);

                // SetCurrRow reselects the record by the new number in txtNo.
                SetCurrRow();
            }
        }
        #endregion

        #region 参数变化事件
        //变化
        private void Main_ValueChanged(object sender, EventArgs e)
        {
            // Shared handler for main inputs; every change triggers a full recalculation.
            CalcEventTotal();
        }
        private void Fixed_ValueChanged(object sender, EventArgs e)
        {
            // The handler must be attached only to NumericTextBox controls, because the as-cast
            // yields null otherwise. Only the exact text "0" is flagged; for example, "0.0" is
            // not. The recalculation runs either way.
            NumericTextBox txtBox = sender as NumericTextBox;
            errorProvider3.Clear();
            if (txtBox.Text == "0")
            {
                errorProvider3.SetError(txtBox, "整定值必须为正数");
            }
            CalcEventTotal();
        }
        private void txtPes_Validating(object sender, CancelEventArgs e)
        {
            // An empty entry is marked and refocused; e.Cancel is not set.
            errorProvider1.Clear();
            TextBox txtBox = (TextBox)sender;
            if (txtBox.Text.Length == 0)
            {
                errorProvider1.SetError(txtBox, "输入值不能为空");
                txtBox.Focus();
            }
        }

        #endregion

        private void chkRTType_CheckedChanged(object sender, EventArgs e)
        {
            // When no fuse type is chosen, the primary setting value is copied from txtIz before
            // recalculating.
            if (!chkRTType.Checked)
                txtIdz2.Text = txtIz.Text;
            
            CalcEventTotal();
        }

        private void chkRT2Type_CheckedChanged(object sender, EventArgs e)
        {
            // When no secondary fuse type is chosen, the secondary setting value is copied from
            // the secondary working current txtRT2Ic.
            if (!chkRT2Type.Checked)
                txtRT2Idz2.Text = txtRT2Ic.Text;
            
            CalcEventTotal();
        }


        private void chkCheck_CheckedChanged(object sender, EventArgs e)
        {
            CalcEventTotal();
        }

        private void cmbRTCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cmb = (ComboBox)sender;
            // A category change only reloads the type list. Recalculation follows from the type
            // combo's own handler.
            LoadRTTypeDataFromDB(cmb.Text);
        }

        private void cmbRTType_SelectedIndexChanged(object sender, EventArgs e)
        {
            CalcEventTotal();
        }

        private void chkRTType2_CheckedChanged(object sender, EventArgs e)
        {
            
            CalcEventTotal();
        }

        private void cmbRT2Category_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cmb = (ComboBox)sender;
            // The secondary category combo likewise reloads only its type list.
            LoadRT2TypeDataFromDB(cmb.Text);
        }

        private void cmbRT2Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            CalcEventTotal();
        }

        #region 一次侧回路
        /// <summary>
        /// 删除当前选择数据库数据
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            // Delete needs a current grid row and a loaded record.
            if (dataGridView.Rows.Count == 0)
                return;
            if (dataGridView.CurrentRow == null)
                return;
            if (txtNo.Text == "" || lblSelectCode.Text == "")
            {
                MessageBox.Show("对不起，请先选择一条记录或者先添加一条记录!");
            }
            else
            {
                string oldNo = dataGridView.CurrentRow.Cells[0].Value.ToString();
                // If the form shows a different number than the current grid row, the method
                // returns without deleting, so only the displayed record can be removed.
                if (oldNo != txtNo.Text)
                    return;
                if (MessageBox.Show("确定要删除当前" + this.Text + "吗？", "",
                    MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }
                //两个数据库同步删除
                using (SQLiteTransaction tran = SQLiteHelper.GetSQLiteConnection().BeginTransaction())
                {
                    try
                    {
                        // Line rows and the main record are deleted in one transaction, so both go
                        // or neither does.
                        DeleteLineDB(oldNo);
                        DeleteDBData(oldNo);
                        tran.Commit();
                    }
                    catch (Exception ex)
                    {
                        tran.Rollback();
                        MessageBox.Show(ex.ToString(), "数据库操作错误。");
                        return;
                    }
                    // After the delete, the grid is reloaded and the form reset. SetCurrRow no
                    // longer finds the deleted number, so it selects the first row.
                    LoadDBGridData();
                    RemoveAllLine();
                    SetDefaultConfig();

                    SetCurrRow();
                }
            }
        }

        private void btnAddPrev_Click(object sender, EventArgs e)
        {

            // The new row's combo is preset from the row above it. If the item after the previous
            // selection has the same category as the previous SelectedValue, that next item is
            // chosen; otherwise the same item is. For example, previous index 3 with item 4 in the
            // same category gives 4, and a different category gives 3. A last item or index -1 is
            // copied unchanged.
            AddPrevLine();
            if (lstPrevLineCtl.Count >= 2)
            {
                List<Control> lstCurrCtrl = lstPrevLineCtl[lstPrevLineCtl.Count - 1].Value;
                ComboBox cmbCurrLine = lstCurrCtrl[0] as ComboBox;
                //查找上一行的下拉框位置
                List<Control> lstPrevCtrl = lstPrevLineCtl[lstPrevLineCtl.Count - 2].Value;
                ComboBox cmbPrevLine = lstPrevCtrl[0] as ComboBox;
                string strCategory = (string)cmbPrevLine.SelectedValue;
                int index = cmbPrevLine.SelectedIndex;
                if (index >= 0 && index < cmbPrevLine.Items.Count - 1)
                {
                    DataRowView drv = cmbPrevLine.Items[index + 1] as DataRowView;
                    string strNextCategory = drv["category"].ToString();
                    if (strNextCategory == strCategory)
                    {
                        cmbCurrLine.SelectedIndex = index + 1;
                    }
                    else
                    {
                        cmbCurrLine.SelectedIndex = index;
                    }
                }
                else
                {
                    cmbCurrLine.SelectedIndex = index;
                }
            }

            CalcEventTotal();
            ReLayoutLineType();

        }

        /// <summary>
        /// Finds the row that owns the changed combo. If a row follows it and that row's length is
        /// still empty, its combo is set to the same item or to the next item of the same category.
        /// Rows that already have a length entered are left alone.
        /// </summary>
        private void cmbPrevLine_SelectedIndexChanged(object sender, EventArgs e)
        {
            //搜索当前线路是否为最后一行
            ComboBox cmbBox = (ComboBox)sender;
            bool bFind = false;
            for (int i = 0; i < lstPrevLineCtl.Count; i++)
            {
                List<Control> lstCtrl = lstPrevLineCtl[i].Value;
                foreach (Control item in lstCtrl)
                {
                    if (item.GetType() == typeof(ComboBox))
                    {
                        ComboBox comboBox = (ComboBox)item;
                        if (comboBox == cmbBox)
                        {
                            if (i + 1 < lstPrevLineCtl.Count)
                            {
                                List<Control> nextlstCtrl = lstPrevLineCtl[i + 1].Value;
                                ComboBox cmbNextBox = nextlstCtrl[0] as ComboBox;
                                NumericTextBox txtLength = nextlstCtrl[1] as NumericTextBox;
                                //上一个选项类型
                                string strLineCategory = (string)cmbBox.SelectedValue;
                                
                               
                                if (string.IsNullOrEmpty(txtLength.Text))
                                {
                                    //查找上一行的下拉框位置
                                    int prevIndex = cmbNextBox.FindStringExact(cmbBox.Text);
                                    if (prevIndex >= 0 && prevIndex < cmbNextBox.Items.Count - 1)
                                    {
                                        DataRowView drv = cmbNextBox.Items[prevIndex + 1] as DataRowView;
                                        string strNextCategory = drv["category"].ToString();
                                        if (strNextCategory == strLineCategory)
                                        {
                                            cmbNextBox.SelectedIndex = prevIndex + 1;
                                        }
                                        else
                                        {
                                            cmbNextBox.SelectedIndex = prevIndex;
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
        private void txtPrevLineLen_TextChanged(object sender, EventArgs e)
        {

            // Length edits only trigger recalculation.
            CalcEventTotal();
        }

        private void chkPrevLineParallel_CheckedChanged(object sender, EventArgs e)
        {

            // Toggling parallel lines only triggers recalculation.
            CalcEventTotal();
        }
        #endregion
        #region 二次侧线路
        /// <summary>
        /// Same follow-on rule as the primary side, applied to the next secondary row when its
        /// length is empty.
        /// </summary>
        private void cmbNextLine_SelectedIndexChanged(object sender, EventArgs e)
        {
            //搜索当前线路是否为最后一行
            ComboBox cmbBox = (ComboBox)sender;
            bool bFind = false;
            for (int i = 0; i < lstNextLineCtl.Count; i++)
            {
                List<Control> lstCtrl = lstNextLineCtl[i].Value;
                foreach (Control item in lstCtrl)
                {
                    if (item.GetType() == typeof(ComboBox))
                    {
                        ComboBox comboBox = (ComboBox)item;
                        if (comboBox == cmbBox)
                        {
                            if (i + 1 < lstNextLineCtl.Count)
                            {
                                List<Control> nextlstCtrl = lstNextLineCtl[i + 1].Value;
                                ComboBox cmbNextBox = nextlstCtrl[0] as ComboBox;
                                NumericTextBox txtLength = nextlstCtrl[1] as NumericTextBox;
                                //上一个选项类型
                                string strLineCategory = (string)cmbBox.SelectedValue;


                                if (string.IsNullOrEmpty(txtLength.Text))
                                {
                                    //查找上一行的下拉框位置
                                    int prevIndex = cmbNextBox.FindStringExact(cmbBox.Text);
                                    if (prevIndex >= 0 && prevIndex < cmbNextBox.Items.Count - 1)
                                    {
                                        DataRowView drv = cmbNextBox.Items[prevIndex + 1] as DataRowView;
                                        string strNextCategory = drv["category"].ToString();
                                        if (strNextCategory == strLineCategory)
                                        {
                                            cmbNextBox.SelectedIndex = prevIndex + 1;
                                        }
                                        else
                                        {
                                            cmbNextBox.SelectedIndex = prevIndex;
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
        private void txtNextLineLen_TextChanged(object sender, EventArgs e)
        {
            // Secondary length edits only trigger recalculation.
            CalcEventTotal();
        }

        private void chkNextLineParallel_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling secondary parallel lines only triggers recalculation.
            CalcEventTotal();
        }
        #endregion
        #region 一次侧线路
        private void btnPrevDelLine_Click(object sender, EventArgs e)
        {
            // Removes the row whose Key is the clicked button, then repositions every remaining
            // row. Row i gets top = (cmbPrevLine.Height + CTL_INTERVAL) * i + cmbPrevLine.Top; for
            // example, height 21, interval 6 and top 3 put row 2 at 57.
            Button btn = (Button)sender;
            for (int i = 0; i < lstPrevLineCtl.Count; i++)
            {
                if (lstPrevLineCtl[i].Key == btn)
                {
                    foreach (Control c in lstPrevLineCtl[i].Value)
                    {
                        pnlPrevTemplate.Controls.Remove(c);
                    }
                    lstPrevLineCtl.RemoveAt(i);
                    break;
                }
            }
            //重新排序
            int top = 0;
            for (int i = 0; i < lstPrevLineCtl.Count; i++)
            {
                top = (cmbPrevLine.Height + CTL_INTERVAL) * i + cmbPrevLine.Top;
                foreach (Control c in lstPrevLineCtl[i].Value)
                {
                    // Offsets are chosen by control Name, so each row's controls must carry these
                    // template names to be moved.
                    if (c.Name == "cmbPrevLine")
                    {
                        c.Top = top;
                    }
                    else if (c.Name == "txtPrevLineLen")
                    {
                        c.Top = top + 1;
                    }
                    else if (c.Name == "lblPrevKM")
                    {
                        c.Top = top + 4;
                    }
                    else if (c.Name == "chkPrevLineParallel")
                    {
                        c.Top = top + 3;
                    }
                    else if (c.Name == "btnPrevDelLine")
                    {
                        c.Top = top - 1;
                    }
                }
            }
            // With no rows left, the panel is hidden; otherwise it shrinks by one row height.
            if (lstPrevLineCtl.Count == 0)
            {
                pnlPrevTemplate.Visible = false;
            }
            else
            {
                pnlPrevTemplate.Height -= cmbPrevLine.Height + CTL_INTERVAL;
            }
            ReLayoutLineType();
            CalcEventTotal();
        }
        #endregion

        #region 二次侧线路
        private void btnAddNext_Click(object sender, EventArgs e)
        {
            // Same preset rule as btnAddPrev_Click: the new secondary row copies the previous
            // row's item, or moves to the next item when that item has the same category.
            AddNextLine();
            if (lstNextLineCtl.Count >= 2)
            {
                List<Control> lstCurrCtrl = lstNextLineCtl[lstNextLineCtl.Count - 1].Value;
                ComboBox cmbCurrLine = lstCurrCtrl[0] as ComboBox;
                //查找上一行的下拉框位置
                List<Control> lstPrevCtrl = lstNextLineCtl[lstNextLineCtl.Count - 2].Value;
                ComboBox cmbPrevLine = lstPrevCtrl[0] as ComboBox;
                string strCategory = (string)cmbPrevLine.SelectedValue;
                int index = cmbPrevLine.SelectedIndex;
                if (index >= 0 && index < cmbPrevLine.Items.Count - 1)
                {
                    DataRowView drv = cmbPrevLine.Items[index + 1] as DataRowView;
                    string strNextCategory = drv["category"].ToString();
                    if (strNextCategory == strCategory)
                    {
                        cmbCurrLine.SelectedIndex = index + 1;
                    }
                    else
                    {
                        cmbCurrLine.SelectedIndex = index;
                    }
                }
                else
                {
                    cmbCurrLine.SelectedIndex = index;
                }
            }

            CalcEventTotal();
            ReLayoutLineType();

        }
        #endregion
    }
}
