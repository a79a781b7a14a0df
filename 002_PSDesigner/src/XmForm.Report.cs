/*
 * Drives the protection (保护) and switch (开关) input form: combo selections look up rows in the
 * in-memory DataSets, fill related controls, and nearly every edit ends in CalcEventTotal so the
 * computed results stay current. On load the grid, lookup lists and defaults are filled. Clicking
 * a grid row loads that record into the controls. The create button saves the record, reloads the
 * grid and builds a Word report from the saved database rows. OperateOther gathers the computed
 * values into a dictionary that can be saved to 校验_相敏保护_其他, and two bulk routines load and re-save
 * every grid row in turn. The Pes/Ped text handlers share the snapshot fields cosf0, Kxxlk, Kx0
 * and lastIsEqual.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DBUtility;
using PSDesigner.Module;
using PSDesigner.WordUitl;
using System.Linq;


namespace PSDesigner
{
    public partial class XmForm : BaseForm, IMessage
    {
        #region 保护

        /// <summary>
        /// Looks up the number typed in cmbByqNo in the first table of g_dsByqChecked and selects
        /// that row's series and model in the two combos. It returns with nothing changed when the
        /// text is empty or no row matches, and only the first matching row is used.
        /// </summary>
        private void LoadByqByNo()
        {
            string no = cmbByqNo.Text;
            if (no == "")
                return;
            DataRow[] rows = g_dsByqChecked.Tables[0].Select("编号='" + no + "'");
            if (rows == null || rows.Length == 0)
                return;

            string valCategory = rows[0]["系列"].ToString();
            string valType = rows[0]["型号"].ToString();

            // The category is set first because a changed index fires
            // cmbByqCategory_SelectedIndexChanged, which calls LoadTypeDataFromDB with the new
            // text before the type is searched. FindStringExact returns -1 when the text is
            // absent, and that clears the selection.
            cmbByqCategory.SelectedIndex = cmbByqCategory.FindStringExact(valCategory);
            cmbByqType.SelectedIndex = cmbByqType.FindStringExact(valType);
        }

        //保护系列下拉框事件
        private void cmbByqCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The category is read from the sender rather than from a named field, so any combo
            // wired to this handler passes its own text.
            string category = ((ComboBox)sender).Text;
            //载入保护系列对应的型号
            LoadTypeDataFromDB(category);
        }

        //保护型号下拉框事件
        private void cmbByqType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Protection data and switch data are refreshed before CalcEventTotal runs, so the
            // recalculation uses the newly selected model.
            GetByqData();
            LoadSwitchFromDB();
            CalcEventTotal();
        }
        #endregion

        #region 开关

        //开关系列下拉框事件
        private void cmbCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            string category = ((ComboBox)sender).Text;

            //载入开关系列对应的型号
            LoadSwitchTypeDataFromDB(category);
        }

        //开关型号下拉框事件
        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The switch row must match both the category and the type text. When nothing matches,
            // txtUe and txtIe keep their old values and no recalculation runs.
            DataRow[] rows = g_dsSwitch.Tables[0].Select(
                "category='" + cmbCategory.Text + "' AND type='" + cmbType.Text + "'");
            if (rows == null || rows.Length == 0)
                return;

            txtUe.Text = rows[0]["ue"].ToString();//开关额定电压
            txtIe.Text = rows[0]["ie"].ToString();//开关额定电流
            CalcEventTotal();
        }

        #endregion

        /// <summary>
        /// Shared handler for the main inputs; each change only triggers a full recalculation.
        /// </summary>
        private void Main_ValueChanged(object sender, EventArgs e)
        {
            CalcEventTotal();
        }

        //整定值验证
        private void Fixed_ValueChanged(object sender, EventArgs e)
        {
            // Only the exact text "0" is flagged; "0.0" or an empty box raises no error. Clear
            // removes errorProvider3's marks from every control before the check, and the
            // recalculation runs whether or not the value is flagged.
            NumericTextBox txt = sender as NumericTextBox;
            errorProvider3.Clear();
            if (txt.Text == "0")
            {
                errorProvider3.SetError(txt, "整定值必须为正数");
            }
            CalcEventTotal();
        }

        /// <summary>
        /// The sender is cast to ComboBox. An empty box gets an error on errorProvider1 and focus
        /// is sent to txtPes. e.Cancel is not set, so the message does not stop focus from leaving.
        /// Otherwise TryParse writes 0 for text it cannot parse. For example, Pes 80 and Ped 100
        /// mark both boxes.
        /// </summary>
        void txtPesPed_Validating(object sender, CancelEventArgs e)
        {
            errorProvider1.Clear();
            errorProvider2.Clear();
            ComboBox txt = (ComboBox)sender;
            if (txt.Text.Length == 0)
            {
                errorProvider1.SetError(txt, "输入值不能为空");
                txtPes.Focus();
            }
            else
            {
                double.TryParse(txtPes.Text, out Pes);
                double.TryParse(txtPed.Text, out Ped);
                if (Pes < Ped)
                {
                    errorProvider1.SetError(txtPes, "负荷总功率应>=最大负荷功率");
                    errorProvider2.SetError(txtPed, "负荷总功率应>=最大负荷功率");
                }
            }
        }

        /// <summary>
        /// Load order: grid data first, then the protection sets and data, then switches, location
        /// lists and defaults. The Pes/Ped lists are loaded with an empty filter before the line
        /// layout is built.
        /// </summary>
        private void XmForm_Load(object sender, EventArgs e)
        {
            UpdateCSHData();
            //低压主界面数据
            LoadDBGridData();

            //载入保护集合数据
            LoadCheckedByqData();

            //载入保护数据
            LoadByqData();

            #region 载入开关数据
            LoadSwitchFromDB();
            #endregion

            //线路区域
            Utility.LoadLUCData(cmbLocation, cmbUse, cmbCompany);

            ///设置默认配置
            SetDefaultConfig();

            LoadPesDataFromDB("");
            LoadPedDataFromDB("");

            ReLayoutLineType();

            //屏蔽颜色
            rdoOK_CheckedChanged(null, null);

            // Flat style with ForeColor Control makes the button blend into the form; the
            // MouseEnter and MouseLeave handlers switch it to a visible style while hovered.
            btnCF.FlatStyle = FlatStyle.Flat;
            btnCF.ForeColor = SystemColors.Control;
            btnCF.Visible = true;

            // The bulk-update button is shown only when GlobalVariables.showSjgx is exactly "1".
            btnUpdate.Visible = GlobalVariables.showSjgx == "1" ? true: false;

            btnAddKG.FlatStyle = FlatStyle.Flat;
            btnAddKG.ForeColor = SystemColors.Control;
            btnAddKG.Visible = true;
        }

        /// <summary>
        /// 扩展面板事件
        /// </summary>
        private void chkExpend_CheckedChanged(object sender, EventArgs e)
        {
            // Each toggle moves panelContent and pnlBtn by panelLUU.Height, down when expanding
            // and back up when collapsing. Positions stay right only while expand and collapse
            // alternate, which the checkbox toggle ensures.
            if (chkExpend.Checked)
            {
                chkExpend.Text = "△";
                panelLUU.Visible = true;
                panelContent.Top = panelContent.Top + panelLUU.Height;
                pnlBtn.Top = pnlBtn.Top + panelLUU.Height;
            }
            else
            {
                chkExpend.Text = "▽";
                panelLUU.Visible = false;
                panelContent.Top = panelContent.Top - panelLUU.Height;
                pnlBtn.Top = pnlBtn.Top - panelLUU.Height;
            }
        }

        /// <summary>
        /// Uses CurrentRow instead of e.RowIndex. The first cell holds the record number, and a
        /// click on the already loaded number returns early so LoadDBData is not re-run.
        /// </summary>
        private void dataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView.Rows.Count == 0) return;
            if (dataGridView.CurrentRow == null) return;
            string code = dataGridView.CurrentRow.Cells[0].Value.ToString();
            if (code == txtNo.Text)
                return;
            txtNo.Text = code;
            LoadDBData();
            txtNo.Focus();
        }

        private void ud_Leave(object sender, EventArgs e)
        {
        }

        private void ud_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// A record must be loaded and pass UpdateDataCheck. It is then saved and the grid
        /// reloaded, and SetCurrRow restores the selection. Saving comes before CreateWord because
        /// the report query reads the database, not the controls.
        /// </summary>
        private void btnCreate_Click(object sender, EventArgs e)
        {
            if (dataGridView.Rows.Count == 0) return;
            if (dataGridView.CurrentRow == null) return;
            if (txtNo.Text == "" || lblSelectCode.Text == "")
            {
                MessageBox.Show("对不起，请先选择一条记录或者先添加一条记录!");
                return;
            }

            //判断数据完整性
            if (!UpdateDataCheck()) return;

            string strNo = dataGridView.CurrentRow.Cells[0].Value.ToString();

            //单条数据更新
            UpdateData(strNo);
            LoadDBGridData();
            SetCurrRow();

            // An empty or null path means no document was produced, so nothing is opened.
            string dest = CreateWord("相敏保护开关整定说明书", "6.0低压开关整定说明书.xslt", txtNo.Text, false);
            if (!string.IsNullOrEmpty(dest))
            {
                Utility.OpenWordDocument(dest);
            }
        }

        /// <summary>
        /// Reads the record joined with its 校验_相敏保护_其他 row for the current workspace, adding a
        /// constant type column of 2. Naming the table 低压保护 sets the XML element names. The
        /// NewDataSet wrapper is stripped so the rows can be embedded as a fragment under the
        /// 低压保护集合 key. Single quotes in the number are doubled before it goes into the SQL.
        /// </summary>
        private string CreateWord(string strWordName, string template, string strNo, bool clearMark)
        {
            Dictionary<string, string> extendParams = new Dictionary<string, string>();

            string sql = "select 2 as type,* from 校验_相敏保护 t left join 校验_相敏保护_其他 t1 on t.编号=t1.编号 and t.工作区id=t1.工作区id where t.编号='" + strNo.Replace("'", "''") + "' and t.工作区id='" + GlobalVariables.QUYU_ID.ToString() + "'";
            DataSet ds = SQLiteHelper.ExecuteDataSet(sql, (object[])null);
            ds.Tables[0].TableName = "低压保护";
            extendParams.Add("低压保护集合", ds.GetXml().Replace("<NewDataSet>","").Replace("</NewDataSet>",""));

            //开关
            extendParams.Add("dykg", "0");
            extendParams.Add("xmbh", "1");
            extendParams.Add("dykggs", "0");
            extendParams.Add("xmbhgs", "1");

            string destFile = WordEngine.CreateWord(txtNo.Text, "校验_相敏保护", "校验_低压开关", strWordName, template, extendParams);

            return destFile;
        }

        /// <summary>
        /// Builds the report values for record newNo. Each line row, joined to 线路阻抗表, gets per-unit
        /// X and R from GetXRValue at the high-side voltage Ue when 类型 is "0", otherwise at
        /// g_byqData.Ue2. The row then appends a term to the high- or low-side calculation text.
        /// Keys are added once each, so Dictionary.Add never meets a duplicate.
        /// </summary>
        private Dictionary<string, string> OperateOther(string orgNo, string newNo, bool editFlag)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // Ue is refreshed from CshForm.paramData before the loop, because the voltage choice
            // below and the 高压侧电压 entry both use it.
            Ue = CshForm.paramData.Ue;

            // Because t1.state=0 is in the WHERE clause, lines with no matching impedance row are
            // dropped as well as those with another state.
            string sql = "SELECT * FROM 校验_相敏保护_线路 t left join 线路阻抗表 t1 on t.[线路类型]=t1.type WHERE t.[编号]='" + newNo.Replace("'", "''") + "' AND t.[工作区id]=" + GlobalVariables.QUYU_ID.ToString() +" and t1.state=0;";
            DataTable dt = DBUtility.SQLiteHelper.ExecuteDataSet(sql);
            string strXg2 = "", strRg2="" ,strXd2="", strRd2="";
            foreach (DataRow row in dt.Rows)
            {

                double x1 = 0;
                double r1 = 0;
                double line_u = row["类型"].ToString() == "0" ? Ue : g_byqData.Ue2;
                GetXRValue(row["category"].ToString(), row["type"].ToString(), line_u, out x1, out r1);

                //线路长度
                double _LiLength = 0;
                // An unparsable length stays 0, so the line still adds a term with a zero factor.
                double.TryParse(row["线路长度"].ToString(), out _LiLength);

                string byl = row["线路是否并联"].ToString();
                // Parallel lines ("1") get a "÷2" term. For example, x1 0.08 and length 0.5 give
                // "0.08×0.5÷2+"; a following single line of 0.06 and 1 then gives
                // "0.08×0.5÷2+0.06×1+".
                if (byl == "1")
                {
                    if (row["类型"].ToString() == "0")
                    {

                        strXg2 = strXg2 + x1.ToString() + "×" + _LiLength.ToString() + "÷2+";
                        strRg2 = strRg2 + r1.ToString() + "×" + _LiLength.ToString() + "÷2+";
                    }
                    else
                    {
                        strXd2 = strXd2 + x1.ToString() + "×" + _LiLength.ToString() + "÷2+";
                        strRd2 = strRd2 + r1.ToString() + "×" + _LiLength.ToString() + "÷2+";
                    }
                }
                else
                {
                    if (row["类型"].ToString() == "0")
                    {
                        strXg2 = strXg2 + x1.ToString() + "×" + _LiLength.ToString() + "+";

                        strRg2 = strRg2 + r1.ToString() + "×" + _LiLength.ToString() + "+";
                    }
                    else
                    {
                        strXd2 = strXd2 + x1.ToString() + "×" + _LiLength.ToString() + "+";

                        strRd2 = strRd2 + r1.ToString() + "×" + _LiLength.ToString() + "+";
                    }
                }
            }

            // Removes the trailing plus from the last term. With no rows of a side, that side's
            // text stays empty.
            strXg2 = strXg2.TrimEnd('+');
            strRg2 = strRg2.TrimEnd('+');
            strXd2 = strXd2.TrimEnd('+');
            strRd2 = strRd2.TrimEnd('+');
            dic.Add("高压侧电压", Ue.ToString());
            dic.Add("工作电压", g_byqData.Ue2.ToString());
            dic.Add("ie", txtIe.Text);
            dic.Add("持续工作电流", txtIz.Text);
            dic.Add("三相灵敏度", txt3Km.Text);
            // Any text other than exactly "合格", including an empty box, records "<" and 不合格.
            if (txt3Result.Text == "合格")
            {
                dic.Add("三相符号", "≥");
                dic.Add("三相校验结果", "合格");
                                }
            else
            {
                dic.Add("三相符号", "<");
                dic.Add("三相校验结果", "不合格");
            }
            dic.Add("两相灵敏度", txtLVKm.Text);

            if (txtLVResult.Text == "合格")
            {
                dic.Add("两相符号", "≥");
                dic.Add("两相校验结果", "合格");              
                                }
            else
            {
                dic.Add("两相符号", "<");
                dic.Add("两相校验结果", "不合格");
            }
            // Stores the combo index, which is -1 when nothing is selected.
            dic.Add("xstype", cmbKx.SelectedIndex.ToString());
            // showtype is "0" only when location, use and company are all empty.
            if (string.IsNullOrEmpty(cmbLocation.Text) && string.IsNullOrEmpty(cmbUse.Text) && string.IsNullOrEmpty(cmbCompany.Text))
            {
                dic.Add("showtype", "0");
            }
            else
            {
                dic.Add("showtype", "1");
            }
            dic.Add("XtSet", CshForm.paramData.XtSet.ToString());
            // Sd takes its value from Sxmin. "#0.####" keeps at most four decimals and drops
            // trailing zeros: 12.345678 becomes "12.3457" and 0.5 becomes "0.5".
            dic.Add("Sd", string.Format("{0:#0.####}",CshForm.paramData.Sxmin));
            dic.Add("U2e", string.Format("{0:#0.####}",g_byqData.U2e));
            dic.Add("Ue", string.Format("{0:#0.####}", g_byqData.Ue));
            dic.Add("Uz", string.Format("{0:#0.####}", g_byqData.Uz));
            dic.Add("dp", string.Format("{0:#0.####}", g_byqData.dP));
            dic.Add("Seb", string.Format("{0:#0.####}", g_byqData.Seb));
            dic.Add("Rb", string.Format("{0:#0.####}", _Rb));
            dic.Add("Xb", string.Format("{0:#0.####}", _Xb));
            dic.Add("R1", string.Format("{0:#0.####}", _R1));
            dic.Add("X1", string.Format("{0:#0.####}", _X1));
            dic.Add("R2", string.Format("{0:#0.####}", _R2));
            dic.Add("X2", string.Format("{0:#0.####}", _X2));
            dic.Add("R", string.Format("{0:#0.####}", _R));
            dic.Add("X", string.Format("{0:#0.####}", _X));
            dic.Add("XR1", string.Format("{0:#0.####}", _XR));
            dic.Add("I2min", txtI2min.Text);
            dic.Add("I3min", txtI3min.Text);
            // The cable-present flags are "1" only when the computed reactance _X1 or _X2 is above
            // zero.
            dic.Add("高压电缆存在", _X1 > 0 ? "1" : "0");
            dic.Add("高压电阻计算过程", strRg2);
            dic.Add("高压电抗计算过程", strXg2);
            dic.Add("低压电缆存在", _X2 > 0 ? "1" : "0");
            dic.Add("低压电阻计算过程", strRd2);
            dic.Add("低压电抗计算过程", strXd2);
            dic.Add("Xx", string.Format("{0:#0.####}",_Xx));
            dic.Add("Sj", string.Format("{0:#0.####}", CshForm.paramData.Sj));
            dic.Add("Ij", string.Format("{0:#0.####}", CshForm.paramData.Ij));
            dic.Add("Uj", string.Format("{0:#0.####}", CshForm.paramData.Uj));
            dic.Add("Reactor", CshForm.paramData.Reactor.ToString());
            dic.Add("Xr", string.Format("{0:#0.####}", CshForm.paramData.Xr));
            dic.Add("Ier", string.Format("{0:#0.####}", CshForm.paramData.Ier));
            dic.Add("BXxmax", string.Format("{0:#0.####}", CshForm.paramData.BXxmax));
            dic.Add("BXxmin", string.Format("{0:#0.####}", CshForm.paramData.BXxmin));
            dic.Add("Xxmax", string.Format("{0:#0.####}", CshForm.paramData.Xxmax));
            dic.Add("Xxmin", string.Format("{0:#0.####}", CshForm.paramData.Xxmin));
            dic.Add("Sxmax", string.Format("{0:#0.####}", CshForm.paramData.Sxmax));
            dic.Add("Sxmin", string.Format("{0:#0.####}", CshForm.paramData.Sxmin));
            dic.Add("短路容量设定", CshForm.paramData.DlrlSet == 1 ? "1" : "0");

            // With editFlag the dictionary is written through AddorEditByDic, keyed by the old and
            // new numbers. Its keys match the columns created in updateData. The dictionary is
            // returned in both cases.
            if (editFlag)
            {
                AddorEditByDic(dic, "校验_相敏保护_其他", orgNo, newNo);
            }
            return dic;
        }

        /// <summary>
        /// Clearing errorProvider1 first also removes any error that txtPesPed_Validating set on
        /// that provider.
        /// </summary>
        private void txtNo_TextChanged(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            Utility.CheckMatch(txtNo,"", errorProvider1);
        }

        /// <summary>
        /// Attach and detach must be paired. Removing with a new delegate works because delegates
        /// for the same method and target compare equal, but attaching twice would subscribe twice.
        /// </summary>
        private void SetChangedState(bool attach)
        {
            if (attach)
            {
                txtIz.TextChanged += new EventHandler(txtIz_TextChanged);
            }
            else
            {
                txtIz.TextChanged -= new EventHandler(txtIz_TextChanged);
            }
        }

        /// <summary>
        /// When GlobalVariables.defaultValue is "1", a usable txtIz value is copied into txtIdz2
        /// and the caret moves to its end. The text "非数字" is skipped.
        /// </summary>
        private void txtIz_TextChanged(object sender, EventArgs e)
        {
            //当持续保护电流确定时，额定保护电流赋值为持续保护电流
            if (GlobalVariables.defaultValue == "1" && txtIz.Text != "非数字")
            {
                txtIdz2.Text = txtIz.Text;
                txtIdz2.Select(txtIdz2.TextLength, 0);
            }
        }

        /// <summary>
        /// Reloads the line data for the chosen number, then rebuilds the line layout from it.
        /// </summary>
        private void cmbByqNo_SelectionChangeCommitted(object sender, EventArgs e)
        {
            LoadLineDBatInit();
            ReLayoutLineType();
        }

        /// <summary>
        /// Makes the button visible while hovered; MouseLeave restores the flat, blended look.
        /// </summary>
        private void btnCF_MouseEnter(object sender, EventArgs e)
        {
            btnCF.FlatStyle = FlatStyle.Standard;
            btnCF.ForeColor = SystemColors.ControlText;
        }

        private void btnCF_MouseLeave(object sender, EventArgs e)
        {
            btnCF.FlatStyle = FlatStyle.Flat;
            btnCF.ForeColor = SystemColors.Control;
        }

        /// <summary>
        /// Quick-loads the line data, then rebuilds the line layout the same way as after a number
        /// selection.
        /// </summary>
        private void btnCF_Click(object sender, EventArgs e)
        {
            QuickLoadLineDB();
            ReLayoutLineType();
        }

        /// <summary>
        /// After confirmation, each grid row is selected and its lines cleared, defaults are set,
        /// and the switch filter refreshed. The row is then loaded with the txtIz handler detached,
        /// so the loaded Iz does not overwrite txtIdz2, and saved. This order resets leftover state
        /// from the previous row before each load.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (dataGridView.Rows.Count == 0)
            {
                MessageBox.Show("对不起，当前没有数据，无需更新！");
                return;
            }
            if (MessageBox.Show("确定要更新所有数据吗？", "", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.Cancel)
                return;
            WaitFormService.CreateWaitForm("正在更新所有数据，请稍后……");
            foreach (DataGridViewRow row in dataGridView.Rows)
            {
                //定位第一个单元格
                dataGridView.CurrentCell = row.Cells[0];

                //先删除所有线路的数据
                RemoveAllLine();
                SetDefaultConfig();
                //输入的开关数据栏为空，则取默认值
                txtNo.Text = row.Cells[0].Value.ToString();
                cmbFilterCategory_TextUpdate(cmbCategory, null);
                SetChangedState(false);
                LoadDBData();
                SetChangedState(true);
                //更新单条数据
                UpdateData(txtNo.Text);
            }
            WaitFormService.CloseWaitForm();
            MessageBox.Show("更新完成！");
        }

        /// <summary>
        /// Reloads the Pes and Ped lists, passing the current text of each box to the loaders.
        /// </summary>
        public override void RefreshDataOnActivated()
        {
            LoadPesDataFromDB(txtPes.Text);
            LoadPedDataFromDB(txtPed.Text);
        }

        /// <summary>
        /// With an empty grid it only creates 校验_相敏保护_其他 if sqlite_master has no table of that name
        /// (case-insensitive). With rows present it runs the same per-row reload-and-save loop as
        /// btnUpdate_Click, without the prompt or wait form.
        /// </summary>
        public void updateData()
        {
            if (dataGridView.Rows.Count == 0)
            {
                string strDbExists = "SELECT count(*) FROM  sqlite_master WHERE type='table' AND LOWER(name)=LOWER('校验_相敏保护_其他') ";
                DataTable dt = SQLiteHelper.ExecuteDataSet(strDbExists);
                if (int.Parse(dt.Rows[0][0].ToString()) == 0)
                {
                    string strSql = "CREATE TABLE [校验_相敏保护_其他] (\r\n\t[编号] varchar, \r\n\t[工作区id] varchar, \r\n\t[高压侧电压] varchar, \r\n\t[工作电压] varchar, \r\n\t[ie] varchar, \r\n\t[持续工作电流] varchar, \r\n\t[三相灵敏度] varchar, \r\n\t[三相符号] varchar, \r\n\t[三相校验结果] varchar, \r\n\t[两相灵敏度] varchar, \r\n\t[两相符号] varchar, \r\n\t[两相校验结果] varchar, \r\n\t[xstype] varchar, \r\n\t[showtype] varchar, \r\n\t[XtSet] varchar, \r\n\t[Sd] varchar, \r\n\t[U2e] varchar, \r\n\t[Ue] varchar, \r\n\t[Uz] varchar, \r\n\t[dp] varchar, \r\n\t[Seb] varchar, \r\n\t[Rb] varchar, \r\n\t[Xb] varchar, \r\n\t[R1] varchar, \r\n\t[X1] varchar, \r\n\t[R2] varchar, \r\n\t[X2] varchar, \r\n\t[R] varchar, \r\n\t[X] varchar, \r\n\t[XR1] varchar, \r\n\t[I2min] varchar, \r\n\t[I3min] varchar, \r\n\t[高压电缆存在] varchar, \r\n\t[高压电阻计算过程] varchar, \r\n\t[高压电抗计算过程] varchar, \r\n\t[低压电缆存在] varchar, \r\n\t[低压电阻计算过程] varchar, \r\n\t[低压电抗计算过程] varchar, \r\n\t[Xx] varchar, \r\n\t[Sj] varchar, \r\n\t[Ij] varchar, \r\n\t[Uj] varchar, \r\n\t[Reactor] varchar, \r\n\t[Xr] varchar, \r\n\t[Ier] varchar, \r\n\t[BXxmax] varchar, \r\n\t[BXxmin] varchar, \r\n\t[Xxmax] varchar, \r\n\t[Xxmin] varchar, \r\n\t[Sxmax] varchar, \r\n\t[Sxmin] varchar, \r\n\t[短路容量设定] varchar\r\n);";
                    SQLiteHelper.ExecuteScalarDirect(strSql);
                }
            }
            else
            {
                foreach (DataGridViewRow row in dataGridView.Rows)
                {
                    //定位第一个单元格
                    dataGridView.CurrentCell = row.Cells[0];

                    //先删除所有线路的数据
                    RemoveAllLine();
                    SetDefaultConfig();
                    //输入的开关数据栏为空，则取默认值
                    txtNo.Text = row.Cells[0].Value.ToString();
                    cmbFilterCategory_TextUpdate(cmbCategory, null);
                    SetChangedState(false);
                    LoadDBData();
                    SetChangedState(true);
                    //更新单条数据
                    UpdateData(txtNo.Text);
                }
            }
        }

        /// <summary>
        /// Runs only when both boxes have text. While Pes equals Ped (within double.Epsilon, in
        /// effect exactly), the power factor, Kx choice and Kx value are snapshotted. On the first
        /// edit that makes them differ, lastIsEqual is still true and the snapshot is restored. For
        /// example, 100/100 stores the values and changing Ped to 80 puts them back.
        /// </summary>
        private void txtPed_TextChanged(object sender, EventArgs e)
        {
            //负荷总功率为0时改变最大负荷功率，最大负荷功率因数，需用系数
            if (txtPed.Text.Length > 0 && txtPes.Text.Length > 0)
            {
                double.TryParse(txtPes.Text, out Pes);
                double.TryParse(txtPed.Text, out Ped);
                double result = Pes - Ped;
                bool isEqual = Math.Abs(result) <= double.Epsilon;
                if (isEqual)
                {
                    cosf0 = (double)udcosf.Value;
                    Kxxlk = cmbKx.SelectedIndex;
                    Kx0 = (double)udKx.Value;
                }
                else
                {
                    if (lastIsEqual)
                    {
                        // The restored value is raised to the control's Minimum when it is lower.
                        udcosf.Value = Convert.ToDecimal(cosf0) < udcosf.Minimum ? udcosf.Minimum : Convert.ToDecimal(cosf0);
                        cmbKx.SelectedIndex = Kxxlk;
                        // The numeric Kx value is restored only when the snapshotted choice is
                        // index 0.
                        if (Kxxlk == 0)
                        {
                            udKx.Value = Convert.ToDecimal(Kx0) < udKx.Minimum ? udKx.Minimum : Convert.ToDecimal(Kx0);
                        }
                    }
                }
                lastIsEqual = isEqual;
            }
            CalcEventTotal();
        }

        /// <summary>
        /// Same logic as txtPed_TextChanged; both must stay identical because they share the
        /// snapshot fields and lastIsEqual.
        /// </summary>
        private void txtPes_TextChanged(object sender, EventArgs e)
        {
            //负荷总功率为0时改变最大负荷功率，最大负荷功率因数，需用系数
            if (txtPed.Text.Length > 0 && txtPes.Text.Length > 0)
            {
                double.TryParse(txtPes.Text, out Pes);
                double.TryParse(txtPed.Text, out Ped);
                double result = Pes - Ped;
                bool isEqual = Math.Abs(result) <= double.Epsilon;
                if (isEqual)
                {
                    cosf0 = (double)udcosf.Value;
                    Kxxlk = cmbKx.SelectedIndex;
                    Kx0 = (double)udKx.Value;
                }
                else
                {
                    if (lastIsEqual)
                    {
                        udcosf.Value = Convert.ToDecimal(cosf0) < udcosf.Minimum ? udcosf.Minimum : Convert.ToDecimal(cosf0);
                        cmbKx.SelectedIndex = Kxxlk;
                        if (Kxxlk == 0)
                        {
                            udKx.Value = Convert.ToDecimal(Kx0) < udKx.Minimum ? udKx.Minimum : Convert.ToDecimal(Kx0);
                        }
                    }
                }
                lastIsEqual = isEqual;
            }
            CalcEventTotal();
        }

        /// <summary>
        /// Opens the switch management dialog modally; the switch lists on this form are not
        /// reloaded afterwards.
        /// </summary>
        private void btnAddKG_Click(object sender, EventArgs e)
        {
            DBManage.KGMag kgmag = new DBManage.KGMag();
            kgmag.ShowDialog();
        }

        /// <summary>
        /// Hover styling, the same as for btnCF.
        /// </summary>
        private void btnAddKG_MouseEnter(object sender, EventArgs e)
        {
            btnAddKG.FlatStyle = FlatStyle.Standard;
            btnAddKG.ForeColor = SystemColors.ControlText;
        }

        private void btnAddKG_MouseLeave(object sender, EventArgs e)
        {
            btnAddKG.FlatStyle = FlatStyle.Flat;
            btnAddKG.ForeColor = SystemColors.Control;
        }

        /// <summary>
        /// Finds the first dsPes row whose 负荷总功率 equals the text and fills the related controls.
        /// Setting txtPes and txtPed text fires their TextChanged handlers, which recalculate. udKx
        /// is filled only when 需用系数 is "手动输入".
        /// </summary>
        private void txtPes_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (txtPes.Text.Trim().Length > 0)
            {
                DataRow[] rows = dsPes.Tables[0].Select("负荷总功率='" + txtPes.Text + "'");
                if (rows.Length < 1)
                {
                    return;
                }
                else
                {
                    txtPes.Text = rows[0]["负荷总功率"].ToString();
                    udcosf.Value = Convert.ToDecimal(rows[0]["加权平均功率因数"].ToString());
                    txtPed.Text = rows[0]["最大负荷功率"].ToString();
                    udcosfd.Value = Convert.ToDecimal(rows[0]["最大负荷功率因数"].ToString());
                    udnq.Value = Convert.ToDecimal(rows[0]["最大启动电流倍数"].ToString());
                    cmbKx.Text = rows[0]["需用系数"].ToString();
                    if (cmbKx.Text == "手动输入")
                    {
                        udKx.Value = Convert.ToDecimal(rows[0]["需用系数值"].ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Unlike the Pes lookup, the fields are filled only when exactly one row matches.
        /// </summary>
        private void txtPed_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (txtPed.Text.Trim().Length > 0)
            {
                DataRow[] rows = dsPed.Tables[0].Select("最大负荷功率='" + txtPed.Text + "'");
                if (rows.Length == 1)
                {
                    txtPed.Text = rows[0]["最大负荷功率"].ToString();
                    udcosfd.Value = Convert.ToDecimal(rows[0]["最大负荷功率因数"].ToString());
                    udnq.Value = Convert.ToDecimal(rows[0]["最大启动电流倍数"].ToString());
                }
            }
        }

        /// <summary>
        /// When typed text matches no item, the first item is selected, which fires the category
        /// change and loads its types. When the list is empty, the switch data is reloaded instead.
        /// </summary>
        private void cmbCategory_Leave(object sender, EventArgs e)
        {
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

        /// <summary>
        /// The same fallback for the type: select the first type, or reload the types of the
        /// current category when the list is empty.
        /// </summary>
        private void cmbType_Leave(object sender, EventArgs e)
        {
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
        /// <summary>
        /// 释放所有资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, then the base form
            // finishes its cleanup.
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
