/*
 * Builds and manages the form's dynamic line rows, kept in two lists: lstLineCtl for rows added by
 * AddLine on pnlHVTemplate, and lstLVLineCtl for rows added by AddLVLine on pnlLVTemplate. Each
 * list entry is keyed by the row's delete button and holds the combo box, length box, unit label,
 * parallel check box and delete button, in that order. Rows are filled from the saved lines of the
 * selected number, or by QuickLoadLineDB from the most recent record found in a chain of tables.
 * Picking a line type can preset the next row's type, and the handlers here finish by calling
 * CalcEventTotal. DataCheck validates the input fields and can check the number for duplicates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DBUtility;
using PSDesigner.Module;
using DevComponents.DotNetBar;

namespace PSDesigner
{
    public partial class DkForm : BaseForm, IMessage
    {
        /// <summary>
        /// Rebuilds the rows from the saved lines of the number shown in cmbByqNo, within the
        /// current workspace. It first clears any existing rows so that lines are never appended
        /// twice. A 类型 value of "0" becomes an AddLine row; any other value, including an empty
        /// one, becomes an AddLVLine row. Rows are created in the order the query returns them.
        /// </summary>
        private void LoadLineDBatInit()
        {
            //负荷线路
            RemoveAllLine();
            // Single quotes in the number are doubled so they stay inside the SQL string literal,
            // and a null combo text becomes an empty number.
            string strSql = "SELECT * FROM 校验_变压器_线路 WHERE 编号='" + (cmbByqNo.Text ?? string.Empty).Replace("'", "''") + "' AND 工作区id=" + GlobalVariables.QUYU_ID.ToString() + ";";
            DataTable dt = SQLiteHelper.ExecuteDataSet(strSql);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                List<Control> lstRow = null;
                if (dr["类型"].ToString() == "0")
                {
                    lstRow = AddLine();
                }
                else
                {
                    lstRow = AddLVLine();
                }
                // The controls are looked up by exact runtime type, so each lookup returns the
                // only control of that type in the row. Because of the exact match, the
                // NumericTextBox is not picked up by a TextBox lookup, and the reverse also holds.
                ComboBox cmbLineType = (ComboBox)lstRow.Find(c => { return c.GetType() == typeof(ComboBox); });
                NumericTextBox txtLineLen = (NumericTextBox)lstRow.Find(c => { return c.GetType() == typeof(NumericTextBox); });
                CheckBox chkLineParallel = (CheckBox)lstRow.Find(c => { return c.GetType() == typeof(CheckBox); });
                // Setting Text selects the item whose display text matches, if there is one. The
                // combo's SelectedIndexChanged handler is already attached, so it runs here and
                // may preset the type of the following row.
                cmbLineType.Text = dr["线路类型"].ToString();
                txtLineLen.Text = dr["线路长度"].ToString();
                // Only the stored value "1" checks the box; any other value, such as "0" or an
                // empty one, leaves it unchecked.
                chkLineParallel.Checked = dr["线路是否并联"].ToString() == "1" ? true : false;
            }
            
        }
        /// <summary>
        /// 根据历史数据/当前其他设备中录入的备案单数据自动选定相应数据
        /// </summary>
        private void QuickLoadLineDB()
        {
            // Tries five sources in turn and loads lines from the first one that returns rows. The
            // order is: 校验_低压线路_线路 in the current workspace, then the type-0 lines of 校验_变压器_线路,
            // 校验_高压开关变压器保护_线路 and 校验_高压线路_线路 in the current workspace, then the type-0 lines of
            // 校验_变压器_线路 in any workspace. Only the first source keeps both row kinds; every later
            // source creates AddLine rows only.
            RemoveAllLine();
            //先导入本地数据库中最后一次录入的对象的线路数据
            string strSql = " SELECT 校验_低压线路_线路.* FROM 校验_低压线路_线路 inner join 校验_低压线路 on 校验_低压线路.工作区id = 校验_低压线路_线路.工作区id and 校验_低压线路.编号 = 校验_低压线路_线路.编号 where 校验_低压线路_线路.工作区id=" + GlobalVariables.QUYU_ID.ToString() + " order by 校验_低压线路.rowid desc, 校验_低压线路_线路.rowid asc; ";
            // Ordering by the parent table's rowid descending puts the lines of the most recently
            // inserted parent record first. The lines within each record stay in their insertion
            // order (child rowid ascending).
            DataTable dt = SQLiteHelper.ExecuteDataSet(strSql);

            if (dt.Rows.Count > 0)
            {
                // Filters the result down to the rows sharing the first row's 工作区id and 编号. For
                // example, if the newest parent has 编号 'A2' and the older one 'A1', only the 'A2'
                // lines become rows, in rowid order.
                foreach (DataRow dr in dt.Select("工作区id=" + dt.Rows[0]["工作区id"].ToString() + " and 编号='" + dt.Rows[0]["编号"].ToString() + "'"))
                {
                    List<Control> lstRow = null;
                    if (dr["类型"].ToString() == "0")
                    {
                        lstRow = AddLine();
                    }
                    else
                    {
                        lstRow = AddLVLine();
                    }
                    ComboBox cmbLineType = (ComboBox)lstRow.Find(c => { return c.GetType() == typeof(ComboBox); });
                    NumericTextBox txtLineLen = (NumericTextBox)lstRow.Find(c => { return c.GetType() == typeof(NumericTextBox); });
                    CheckBox chkLineParallel = (CheckBox)lstRow.Find(c => { return c.GetType() == typeof(CheckBox); });
                    cmbLineType.Text = dr["线路类型"].ToString();
                    txtLineLen.Text = dr["线路长度"].ToString();
                    chkLineParallel.Checked = dr["线路是否并联"].ToString() == "1" ? true : false;
                }
            }
            else
            {
                //先导入本地数据库中最后一次录入的对象的进线线路数据
                strSql = " SELECT 校验_变压器_线路.* FROM 校验_变压器_线路 inner join 校验_变压器 on 校验_变压器.工作区id = 校验_变压器_线路.工作区id and 校验_变压器.编号 = 校验_变压器_线路.编号 where 校验_变压器_线路.类型=0 and 校验_变压器_线路.工作区id=" + GlobalVariables.QUYU_ID.ToString() + " order by 校验_变压器.rowid desc, 校验_变压器_线路.rowid asc; ";
                dt = SQLiteHelper.ExecuteDataSet(strSql);

                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Select("工作区id=" + dt.Rows[0]["工作区id"].ToString() + " and 编号='" + dt.Rows[0]["编号"].ToString() + "'"))
                    {
                        List<Control> lstRow = null;
                        // These fallback queries only return 类型=0 lines, so every row is built
                        // with AddLine and no type test is needed.
                        lstRow = AddLine();
                        ComboBox cmbLineType = (ComboBox)lstRow.Find(c => { return c.GetType() == typeof(ComboBox); });
                        NumericTextBox txtLineLen = (NumericTextBox)lstRow.Find(c => { return c.GetType() == typeof(NumericTextBox); });
                        CheckBox chkLineParallel = (CheckBox)lstRow.Find(c => { return c.GetType() == typeof(CheckBox); });
                        cmbLineType.Text = dr["线路类型"].ToString();
                        txtLineLen.Text = dr["线路长度"].ToString();
                        chkLineParallel.Checked = dr["线路是否并联"].ToString() == "1" ? true : false;
                    }
                }
                else
                {
                    strSql = " SELECT 校验_高压开关变压器保护_线路.* FROM 校验_高压开关变压器保护_线路 inner join 校验_高压开关变压器保护 on 校验_高压开关变压器保护.工作区id = 校验_高压开关变压器保护_线路.工作区id and 校验_高压开关变压器保护.编号 = 校验_高压开关变压器保护_线路.编号 where 校验_高压开关变压器保护_线路.类型=0 and 校验_高压开关变压器保护_线路.工作区id=" + GlobalVariables.QUYU_ID.ToString() + " order by 校验_高压开关变压器保护.rowid desc, 校验_高压开关变压器保护_线路.rowid asc; ";
                    dt = SQLiteHelper.ExecuteDataSet(strSql);

                    if (dt.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dt.Select("工作区id=" + dt.Rows[0]["工作区id"].ToString() + " and 编号='" + dt.Rows[0]["编号"].ToString() + "'"))
                        {
                            List<Control> lstRow = null;
                            lstRow = AddLine();
                            ComboBox cmbLineType = (ComboBox)lstRow.Find(c => { return c.GetType() == typeof(ComboBox); });
                            NumericTextBox txtLineLen = (NumericTextBox)lstRow.Find(c => { return c.GetType() == typeof(NumericTextBox); });
                            CheckBox chkLineParallel = (CheckBox)lstRow.Find(c => { return c.GetType() == typeof(CheckBox); });
                            cmbLineType.Text = dr["线路类型"].ToString();
                            txtLineLen.Text = dr["线路长度"].ToString();
                            chkLineParallel.Checked = dr["线路是否并联"].ToString() == "1" ? true : false;
                        }
                    }
                    else
                    {
                        strSql = " SELECT 校验_高压线路_线路.* FROM 校验_高压线路_线路 inner join 校验_高压线路 on 校验_高压线路.工作区id = 校验_高压线路_线路.工作区id and 校验_高压线路.编号 = 校验_高压线路_线路.编号 where 校验_高压线路_线路.类型=0 and 校验_高压线路_线路.工作区id=" + GlobalVariables.QUYU_ID.ToString() + " order by 校验_高压线路.rowid desc, 校验_高压线路_线路.rowid asc; ";
                        dt = SQLiteHelper.ExecuteDataSet(strSql);

                        if (dt.Rows.Count > 0)
                        {
                            foreach (DataRow dr in dt.Select("工作区id=" + dt.Rows[0]["工作区id"].ToString() + " and 编号='" + dt.Rows[0]["编号"].ToString() + "'"))
                            {
                                List<Control> lstRow = null;
                                lstRow = AddLine();
                                ComboBox cmbLineType = (ComboBox)lstRow.Find(c => { return c.GetType() == typeof(ComboBox); });
                                NumericTextBox txtLineLen = (NumericTextBox)lstRow.Find(c => { return c.GetType() == typeof(NumericTextBox); });
                                CheckBox chkLineParallel = (CheckBox)lstRow.Find(c => { return c.GetType() == typeof(CheckBox); });
                                cmbLineType.Text = dr["线路类型"].ToString();
                                txtLineLen.Text = dr["线路长度"].ToString();
                                chkLineParallel.Checked = dr["线路是否并联"].ToString() == "1" ? true : false;
                            }
                        }
                        else
                        {
                            //先导入本地数据库中最后一次录入的对象的负荷线路数据
                            strSql = " SELECT 校验_变压器_线路.* FROM 校验_变压器_线路 inner join 校验_变压器 on 校验_变压器.工作区id = 校验_变压器_线路.工作区id and 校验_变压器.编号 = 校验_变压器_线路.编号 where 校验_变压器_线路.类型=0  order by 校验_变压器.rowid desc, 校验_变压器_线路.rowid asc; ";
                            // This last fallback has no 工作区id condition, so it can copy lines
                            // saved under another workspace. The 工作区id filter on the next Select
                            // is taken from the first row, which keeps the lines to that one
                            // record.
                            dt = SQLiteHelper.ExecuteDataSet(strSql);

                            if (dt.Rows.Count > 0)
                            {
                                foreach (DataRow dr in dt.Select("工作区id=" + dt.Rows[0]["工作区id"].ToString() + " and 编号='" + dt.Rows[0]["编号"].ToString() + "'"))
                                {
                                    List<Control> lstRow = null;
                                    lstRow = AddLine();
                                    ComboBox cmbLineType = (ComboBox)lstRow.Find(c => { return c.GetType() == typeof(ComboBox); });
                                    NumericTextBox txtLineLen = (NumericTextBox)lstRow.Find(c => { return c.GetType() == typeof(NumericTextBox); });
                                    CheckBox chkLineParallel = (CheckBox)lstRow.Find(c => { return c.GetType() == typeof(CheckBox); });
                                    cmbLineType.Text = dr["线路类型"].ToString();
                                    txtLineLen.Text = dr["线路长度"].ToString();
                                    chkLineParallel.Checked = dr["线路是否并联"].ToString() == "1" ? true : false;
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 检查编号是否重复
        /// </summary>
        /// <param name="strNo"></param>
        /// <returns></returns>
        private bool CheckNoExist(string strNo)
        {
            // Looks the number up in 校验_低压开关 for the current workspace only. The same number in
            // another workspace does not count as a duplicate. Quotes are doubled before the value
            // is embedded in the SQL text.
            string strSql = string.Format("SELECT 编号 FROM 校验_低压开关 WHERE 编号='{0}' AND 工作区id=" + GlobalVariables.QUYU_ID.ToString(), (strNo ?? string.Empty).Replace("'", "''"));
            DataTable dt = SQLiteHelper.ExecuteDataSet(strSql);
            return dt.Rows.Count > 0 ? true : false;
        }
        /// <summary>
        /// 判断修改的编号是否已在数据源中存在
        /// </summary>
        /// <returns></returns>
        private bool UpdateDataCheck()
        {
            bool bResult = true;

            // Needs a selected grid row: the stored number is read from its dvNo cell and compared
            // with the edited text.
            string strOldNo = dataGridView.CurrentRow.Cells["dvNo"].Value.ToString();
            //如果用户修改了编号,则需检查该修改的编号是否在数据源中存在
            if (strOldNo != txtNo.Text)
            {
                // The number was changed, so the duplicate check runs. Type 1 selects the message
                // saying the modified number already exists.
                bResult = DataCheck(true, 1);
            }
            else
            {
                // The number is unchanged, so a duplicate check would always find the record
                // itself; it is skipped.
                bResult = DataCheck(false, 0);
            }

            return bResult;
        }

        /// <summary>
        /// Checks the fields in a fixed order and stops at the first failure, which marks the error
        /// and usually focuses the field. bNoCheck turns on the duplicate-number check. type
        /// chooses its message: 0 for a new record, 1 for a renamed one. Any other type value still
        /// fails the check but shows no message.
        /// </summary>
        private bool DataCheck(bool bNoCheck, int type)
        {
            // Both providers are cleared first, so marks from an earlier failed check don't linger
            // once the fields are valid.
            errorProvider1.Clear();
            errorProvider2.Clear();
            if (!Utility.CheckEmpty(txtNo, "编号不能为空", errorProvider1))
            {
                txtNo.Focus();
                return false;
            }
            // Passes an empty message; any error text for a failed match comes from
            // Utility.CheckMatch itself.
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
            // The parsed values are written into the form's Pes and Ped fields, so later code sees
            // the values that were last validated. Text that does not parse gives 0.
            double.TryParse(txtPes.Text, out Pes);
            double.TryParse(txtPed.Text, out Ped);
            // Example: with Pes 80 and Ped 100, both boxes are marked and the check fails without
            // moving focus. Pes 100 with Ped 100 passes.
            if (Pes < Ped)
            {
                errorProvider1.SetError(txtPes, "负荷总功率应>=最大负荷功率");
                errorProvider2.SetError(txtPed, "负荷总功率应>=最大负荷功率");

                return false;
            }

            if (!Utility.CheckEmpty(txtOVIdz2, "过载整定值不能为空", errorProvider1) || !Utility.CheckZero(txtOVIdz2, "过载整定值不能为0", errorProvider1))
            {
                txtOVIdz2.Focus();
                return false;
            }

            if (!Utility.CheckEmpty(txtSIdz2, "短路过流整定值不能为空", errorProvider1) || !Utility.CheckZero(txtSIdz2, "短路过流整定值不能为0", errorProvider1))
            {
                txtSIdz2.Focus();
                return false;
            }
            double result = 0;
            // An empty or unparsable txtSIo leaves result at 0, which passes. Only a value below
            // zero fails here.
            double.TryParse(txtSIo.Text, out result);
            if (result < 0)
            {
                errorProvider1.SetError(txtSIo, "请修改需用系数（通常要改大），需要时还需修改功率因数");
                return false;
            }
            if (bNoCheck)
            {
                //检查编号是否重复
                string strNo = txtNo.Text;
                // CheckNoExist runs only after every field check has passed, so an invalid form
                // never queries the database.
                if (CheckNoExist(strNo))
                {
                    if (type == 0)
                        errorProvider1.SetError(txtNo, "编号不能重复");
                    else if (type == 1)
                        errorProvider1.SetError(txtNo, "修改后的编号已经存在，不允许修改");

                    // The whole number is selected so the user can retype it straight away.
                    txtNo.SelectAll();
                    txtNo.Focus();

                    return false;
                }
            }

            return true;

        }

        /// <summary>
        /// 还原控件默认状态
        /// </summary>
        private void RestoreControlState()
        {
            // Clears all rows and then applies the default configuration. The order keeps the
            // defaults from being overwritten by rows left behind.
            RemoveAllLine();
            SetDefaultConfig();
        }

        #region 并联和串联形式的增加及删除、切换执行、下拉菜单线路指析等;
        /// <summary>
        /// 从列表中移除所有并联/串联的线路元素block
        /// </summary>
        private void RemoveAllLine()
        {
            //移除高压线路
            foreach (var line in lstLineCtl)
            {
                foreach (var ctl in line.Value)
                {
                    // Each row's controls are removed from the panel before the list is cleared.
                    // After the list is cleared the delete handlers can no longer find them.
                    this.pnlHVTemplate.Controls.Remove(ctl);
                }
            }
            lstLineCtl.Clear();
            // The HV panel is reset to a fixed height of 30, and the reactor panel is hidden along
            // with it.
            this.pnlHVTemplate.Height = 30;
            this.pnlHVTemplate.Visible = false;
            this.pnlReactorTemplate.Visible = false;
            foreach (var line in lstLVLineCtl)
            {
                foreach (var ctl in line.Value)
                {
                    this.pnlLVTemplate.Controls.Remove(ctl);
                }
            }
            // Only rows after the first made the LV panel taller, by combo height plus 5 each. For
            // example, 3 rows with a 21-pixel combo shrink it by 26 × 2 = 52.
            if (lstLVLineCtl.Count > 1)
            {
                this.pnlLVTemplate.Height -= (cmbLVLine.Height + 5) * (lstLVLineCtl.Count - 1);
            }
            lstLVLineCtl.Clear();
            this.pnlLVTemplate.Visible = false;
            ReLayoutLineType();
        }

        /// <summary>
        /// The list is bound with ValueMember "category" and DisplayMember "type". Because of that,
        /// a row's SelectedValue is the category string and its Text is the type, which is how the
        /// cascade handlers compare them. An empty list leaves SelectedIndex at -1.
        /// </summary>
        private void LoadLineTypeFromDB(ComboBox box, int ntype)
        {
            // Type 0 loads high-voltage line types for the voltage in CshForm.paramData. Any other
            // type uses the transformer's secondary voltage Ue2; when g_byqData is not set, the
            // low-voltage list is left empty.
            if (ntype != 0 && g_byqData == null)
            {
                return;
            }
            double Ue = ntype == 0 ? CshForm.paramData.Ue : g_byqData.Ue2;
            IList<xlRData> ls = Utility.LoadxlRDataFromDB(ntype, Ue);
            box.ValueMember = "category";
            box.DisplayMember = "type";
            box.DataSource = ls;
            if (ls.Count > 0)
            {
                box.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Clones one LV row from the designer templates and registers it at the end of
        /// lstLVLineCtl. The new row's types are loaded before the handlers are attached, so
        /// selecting the first item does not trigger a cascade or a total.
        /// </summary>
        private List<Control> AddLVLine()
        {
            //动态创建控件--并串组合线路
            ComboBox CmbLine = (ComboBox)ControlFactory.CloneCtrl(cmbLVLine, true);
            NumericTextBox txtLineLen = (NumericTextBox)ControlFactory.CloneCtrl(txtLVLineLen, true);
            Label lblKM = (Label)ControlFactory.CloneCtrl(lblLVKM, true);
            CheckBox chkLineParallel = (CheckBox)ControlFactory.CloneCtrl(chkLVLineParallel, true);
            Button btnDelLine = (Button)ControlFactory.CloneCtrl(btnLVDelLine, true);
            LoadLineTypeFromDB(CmbLine, 2);
            CmbLine.SelectedIndexChanged += cmbLVLine_SelectedIndexChanged;
            txtLineLen.TextChanged += txtLVLineLen_TextChanged;
            chkLineParallel.CheckedChanged += chkLVLineParallel_CheckedChanged;
            btnDelLine.Click += btnLVDelLine_Click;
            // The first row keeps the template's position and only shows the panel. Each later row
            // is pushed down one row pitch (combo height + 5) per existing row, and the panel
            // grows by one pitch.
            int height = 0;
            if (lstLVLineCtl.Count == 0)
            {
                this.pnlLVTemplate.Visible = true;
            }
            else
            {
                // Example: with a 21-pixel combo at Top 3 and two existing rows, the new combo
                // goes to 26 × 2 + 3 = 55. Its siblings keep their fixed offsets from the combo:
                // +1, +4, +3 and -1.
                height = (CmbLine.Height + 5) * lstLVLineCtl.Count + CmbLine.Top;
                pnlLVTemplate.Height += CmbLine.Height + 5;
                CmbLine.Top = height;
                txtLineLen.Top = CmbLine.Top + 1;
                lblKM.Top = CmbLine.Top + 4;
                chkLineParallel.Top = CmbLine.Top + 3;
                btnDelLine.Top = CmbLine.Top - 1;
            }
            // The order of this list matters: the cascade handlers read index 0 as the combo and
            // index 1 as the length box.
            List<Control> lstCtl = new List<Control>();
            lstCtl.Add(CmbLine);
            lstCtl.Add(txtLineLen);
            lstCtl.Add(lblKM);
            lstCtl.Add(chkLineParallel);
            lstCtl.Add(btnDelLine);
            // The delete button is the key, so its Click handler can find and remove its own row.
            lstLVLineCtl.Add(new KeyValuePair<Control, List<Control>>(btnDelLine, lstCtl));
            return lstCtl;

        }

        /// <summary>
        /// Builds an HV row the same way as AddLVLine, but from the HV templates. Line types come
        /// from type 0 at CshForm.paramData.Ue, and the row is registered in lstLineCtl.
        /// </summary>
        private List<Control> AddLine()
        {
            //动态创建控件--并串组合线路
            ComboBox CmbLine = (ComboBox)ControlFactory.CloneCtrl(cmbHVLine, true);
            NumericTextBox txtLineLen = (NumericTextBox)ControlFactory.CloneCtrl(txtHVLineLen, true);
            Label lblKM = (Label)ControlFactory.CloneCtrl(lblHVKM, true);
            CheckBox chkLineParallel = (CheckBox)ControlFactory.CloneCtrl(chkHVLineParallel, true);
            Button btnDelLine = (Button)ControlFactory.CloneCtrl(btnHVDelLine, true);
            LoadLineTypeFromDB(CmbLine, 0);
            CmbLine.SelectedIndexChanged += cmbHVLine_SelectedIndexChanged;
            txtLineLen.TextChanged += txtHVLineLen_TextChanged;
            chkLineParallel.CheckedChanged += chkHVLineParallel_CheckedChanged;
            btnDelLine.Click += btnHVDelLine_Click;
            int height = 0;
            if (lstLineCtl.Count == 0)
            {
                this.pnlHVTemplate.Visible = true;
            }
            else
            {
                height = (CmbLine.Height + 5) * lstLineCtl.Count + CmbLine.Top;
                // The HV panel grows by combo height plus 6 per added row. The delete handler
                // shrinks it by plus 5, and RemoveAllLine resets it to 30.
                pnlHVTemplate.Height += CmbLine.Height + 6;
                CmbLine.Top = height;
                txtLineLen.Top = CmbLine.Top + 1;
                lblKM.Top = CmbLine.Top + 4;
                chkLineParallel.Top = CmbLine.Top + 3;
                btnDelLine.Top = CmbLine.Top - 1;
            }
            List<Control> lstCtl = new List<Control>();
            lstCtl.Add(CmbLine);
            lstCtl.Add(txtLineLen);
            lstCtl.Add(lblKM);
            lstCtl.Add(chkLineParallel);
            lstCtl.Add(btnDelLine);
            lstLineCtl.Add(new KeyValuePair<Control, List<Control>>(btnDelLine, lstCtl));
            return lstCtl;
        }
        /// <summary>
        /// When a row's type changes, the next row's type is preset if its length is still empty.
        /// The next row gets the same type, or the item just below that type when that item has the
        /// same category. The combo at "架空线" does not cascade. The total is recalculated either
        /// way.
        /// </summary>
        private void cmbHVLine_SelectedIndexChanged(object sender, EventArgs e)
        {
            //联动下一行
            ComboBox cmb = (ComboBox)sender;
            bool bGet = false;
            if (cmb.Text != "架空线")//架空线下侧如果是电缆需要加上架空线电缆的分化系数
            {
                // Scans the rows for the one owning the sender. bGet ends the outer loop once it
                // is found.
                for (int i = 0; i < lstLineCtl.Count; i++)
                {
                    var kvp = lstLineCtl[i];
                    List<Control> lstCtl = kvp.Value;
                    foreach (Control ctl in lstCtl)
                    {
                        if (ctl.GetType() == typeof(ComboBox))
                        {
                            ComboBox cb = (ComboBox)ctl;

                            if (cb == cmb)
                            {
                                //如果不是最后一行，则联动下一行
                                if (i + 1 < lstLineCtl.Count)
                                {
                                    List<Control> lstNextRowCtl = lstLineCtl[i + 1].Value;
                                    ComboBox cmbNextRow = lstNextRowCtl[0] as ComboBox;
                                    NumericTextBox txtNextRowLen = lstNextRowCtl[1] as NumericTextBox;
                                    string strType = (string)cmb.SelectedValue;
                                    // A next row that already has a length is treated as
                                    // user-entered and left unchanged.
                                    if (string.IsNullOrEmpty(txtNextRowLen.Text))
                                    {
                                        // The item is matched by display text, so the next row's
                                        // list must contain the same type name. If it does not, or
                                        // the match is the last item, nothing changes.
                                        int selIndex = cmbNextRow.FindStringExact(cmb.Text);
                                        if (selIndex >= 0 && selIndex < cmbNextRow.Items.Count - 1)
                                        {
                                            xlRData data = cmbNextRow.Items[selIndex + 1] as xlRData;
                                            string type = data.Category;
                                            //比较下一级数据是否为同一级数据，如是则选第二级 否则选第一级
                                            if (type == strType)
                                            {
                                                // Example: the next list is [A (cat X), B (cat X), C
                                                // (cat Y)]. If the current row is A with category X,
                                                // B is chosen. If it is B, C's category Y differs,
                                                // so B is chosen. Changing the index fires that
                                                // row's own handler, so the preset may ripple
                                                // further down.
                                                cmbNextRow.SelectedIndex = selIndex + 1;
                                            }
                                            else
                                            {
                                                cmbNextRow.SelectedIndex = selIndex;
                                            }
                                        }

                                    }
                                }
                                bGet = true;
                                break;
                            }
                        }
                    }
                    if (bGet)
                    {
                        break;
                    }
                }
            }
            CalcEventTotal();
        }

        /// <summary>
        /// Same cascade as the HV handler, applied to lstLVLineCtl and without the "架空线" exception.
        /// </summary>
        private void cmbLVLine_SelectedIndexChanged(object sender, EventArgs e)
        {
            //联动下一行
            ComboBox cmb = (ComboBox)sender;
            bool bGet = false;
            for (int i = 0; i < lstLVLineCtl.Count; i++)
            {
                var kvp = lstLVLineCtl[i];
                List<Control> lstCtl = kvp.Value;
                foreach (Control ctl in lstCtl)
                {
                    if (ctl.GetType() == typeof(ComboBox))
                    {
                        ComboBox cb = (ComboBox)ctl;
                        if (cb == cmb)
                        {
                            //如果不是最后一行，则联动下一行
                            if (i + 1 < lstLVLineCtl.Count)
                            {
                                List<Control> lstNextRowCtl = lstLVLineCtl[i + 1].Value;
                                ComboBox cmbNextRow = lstNextRowCtl[0] as ComboBox;
                                NumericTextBox txtNextRowLen = lstNextRowCtl[1] as NumericTextBox;
                                string strType = (string)cmb.SelectedValue;
                                if (string.IsNullOrEmpty(txtNextRowLen.Text))
                                {
                                    int selIndex = cmbNextRow.FindStringExact(cmb.Text);
                                    if (selIndex >= 0 && selIndex < cmbNextRow.Items.Count - 1)
                                    {
                                        xlRData data = cmbNextRow.Items[selIndex + 1] as xlRData;
                                        string type = data.Category;
                                        //比较下一级数据是否为同一级数据，如是则选第二级 否则选第一级
                                        if (type == strType)
                                        {
                                            cmbNextRow.SelectedIndex = selIndex + 1;
                                        }
                                        else
                                        {
                                            cmbNextRow.SelectedIndex = selIndex;
                                        }
                                    }

                                }
                            }
                            bGet = true;
                            break;
                        }
                    }
                }
                if (bGet)
                {
                    break;
                }
            }
            CalcEventTotal();
        }

        #endregion 并联和串联形式的增加及删除、切换执行、下拉菜单线路指析等;

        #region 线路结构列表增加、删除行处理
        /// <summary>
        /// 添加增加的电抗器相关输入控件
        /// </summary>
        private void AddReactor()
        {
            // Only one reactor is allowed; a second request shows a notice and changes nothing.
            if (pnlReactorTemplate.Visible)
            {
                MessageBox.Show("电抗器已添加！", "提示", MessageBoxButtons.OK);
                return;
            }
            else
                pnlReactorTemplate.Visible = true;
        }
        /// <summary>
        /// Adds whatever cmbLineType names: "线路" adds an HV row, "电抗器" shows the reactor panel, and
        /// any other text adds nothing. The layout and total are refreshed in every case.
        /// </summary>
        private void btnAddHV_Click(object sender, EventArgs e)
        {
            string strType = cmbLineType.Text;

            switch (strType)
            {
                case "线路":
                    AddLine();
                    // With at least two rows, the new last row is preset from the row above it.
                    // The rule is the same as in the selection cascade, including skipping when
                    // the row above is "架空线". The new row's length is always empty here.
                    if (lstLineCtl.Count >= 2)
                    {
                        List<Control> lstNextRowCtl = lstLineCtl[lstLineCtl.Count - 1].Value;
                        ComboBox cmbNextRow = lstNextRowCtl[0] as ComboBox;

                        List<Control> lstRowCtl = lstLineCtl[lstLineCtl.Count - 2].Value;
                        ComboBox cmbRow = lstRowCtl[0] as ComboBox;
                        string currType = cmbRow.Text;

                        if (currType != "架空线")//架空线下侧如果是电缆需要加上架空线电缆的分化系数
                        {
                            int selIndex = cmbNextRow.FindStringExact(currType);
                            if (selIndex >= 0 && selIndex < cmbNextRow.Items.Count - 1)
                            {
                                xlRData data = cmbNextRow.Items[selIndex + 1] as xlRData;
                                string type = data.Category;
                                //比较下一级数据是否为同一级数据，如是则选第二级 否则选第一级
                                if (type == (string)cmbRow.SelectedValue)
                                {
                                    cmbNextRow.SelectedIndex = selIndex + 1;
                                }
                                else
                                {
                                    cmbNextRow.SelectedIndex = selIndex;
                                }
                            }

                        }
                    }
                    break;
                case "电抗器":
                    AddReactor();
                    break;
                default:
                    break;
            }
            ReLayoutLineType();
            CalcEventTotal();
        }

        private void btnDelReactor_Click(object sender, EventArgs e)
        {
            // Hiding the panel is all it takes to remove the reactor; ReLayoutLineType and
            // CalcEventTotal then see it gone.
            pnlReactorTemplate.Visible = false;
            ReLayoutLineType();
            CalcEventTotal();
        }

        /// <summary>
        /// Removes the row whose delete button was clicked, then moves the remaining rows up to
        /// close the gap.
        /// </summary>
        private void btnHVDelLine_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            for (int i = 0; i < lstLineCtl.Count; i++)
            {
                // Rows are matched by their key button, so the index always points at the clicked
                // row.
                if (lstLineCtl[i].Key == btn)
                {
                    var lstCtl = lstLineCtl[i];
                    foreach (Control ctl in lstCtl.Value)
                    {
                        pnlHVTemplate.Controls.Remove(ctl);
                    }
                    lstLineCtl.RemoveAt(i);
                    break;
                }
            }

            int height = 0;
            // Row i is placed at (template combo height + 5) × i + template Top. Controls are told
            // apart by Name against the template names, using the same offsets AddLine applies.
            for (int i = 0; i < lstLineCtl.Count; i++)
            {
                height = (cmbHVLine.Height + 5) * i + cmbHVLine.Top;
                var lstCtl = lstLineCtl[i];
                foreach (Control ctl in lstCtl.Value)
                {
                    if (ctl.Name == "cmbHVLine")
                    {
                        ctl.Top = height;
                    }
                    else if (ctl.Name == "txtHVLineLen")
                    {
                        ctl.Top = height + 1;
                    }
                    else if (ctl.Name == "lblHVKM")
                    {
                        ctl.Top = height + 4;
                    }
                    else if (ctl.Name == "chkHVLineParallel")
                    {
                        ctl.Top = height + 3;
                    }
                    else if (ctl.Name == "btnHVDelLine")
                    {
                        ctl.Top = height - 1;
                    }
                }
            }
            // Deleting the only row hides the panel instead of shrinking it, because the first row
            // never made it taller.
            if (lstLineCtl.Count == 0)
            {
                pnlHVTemplate.Visible = false;

            }
            else
            {
                pnlHVTemplate.Height -= cmbHVLine.Height + 5;
            }
            ReLayoutLineType();
            CalcEventTotal();
        }

        /// <summary>
        /// Adds an LV row and presets it from the previous row. Both rows load their lists with
        /// type 2, so the previous row's SelectedIndex is used directly rather than a text lookup.
        /// </summary>
        private void btnAddLV_Click(object sender, EventArgs e)
        {
            AddLVLine();
            if (lstLVLineCtl.Count >= 2)
            {
                List<Control> lstNextRowCtl = lstLVLineCtl[lstLVLineCtl.Count - 1].Value;
                ComboBox cmbNextRow = lstNextRowCtl[0] as ComboBox;

                List<Control> lstRowCtl = lstLVLineCtl[lstLVLineCtl.Count - 2].Value;
                ComboBox cmbRow = lstRowCtl[0] as ComboBox;
                string currType = (string)cmbRow.SelectedValue;

                int selIndex = cmbRow.SelectedIndex;
                // Example: previous index 1 in [A (X), B (X), C (Y)] has category X. C's category
                // is Y, so the new row gets index 1. If the previous row were at 0, B's category
                // matches, so it gets 1.
                if (selIndex >= 0 && selIndex < cmbRow.Items.Count - 1)
                {
                    xlRData data = cmbRow.Items[selIndex + 1] as xlRData;
                    string type = data.Category;
                    //比较下一级数据是否为同一级数据，如是则选第二级 否则选第一级
                    if (type == currType)
                    {
                        cmbNextRow.SelectedIndex = selIndex + 1;
                    }
                    else
                    {
                        cmbNextRow.SelectedIndex = selIndex;
                    }
                }
                else
                {
                    // If the previous row is on the last item or has no selection, the new row
                    // simply copies its index. An index of -1 clears the selection.
                    cmbNextRow.SelectedIndex = selIndex;
                }
            }
            ReLayoutLineType();
            CalcEventTotal();
        }

        /// <summary>
        /// The LV version of the row delete: it removes the clicked row, then lays out the
        /// remaining rows with the same pitch and offsets as AddLVLine.
        /// </summary>
        private void btnLVDelLine_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            for (int i = 0; i < lstLVLineCtl.Count; i++)
            {
                if (lstLVLineCtl[i].Key == btn)
                {
                    var lstCtl = lstLVLineCtl[i];
                    foreach (Control ctl in lstCtl.Value)
                    {
                        pnlLVTemplate.Controls.Remove(ctl);
                    }
                    lstLVLineCtl.RemoveAt(i);
                    break;
                }
            }

            int height = 0;
            for (int i = 0; i < lstLVLineCtl.Count; i++)
            {
                height = (cmbLVLine.Height + 5) * i + cmbLVLine.Top;
                var lstCtl = lstLVLineCtl[i];
                foreach (Control ctl in lstCtl.Value)
                {
                    if (ctl.Name == "cmbLVLine")
                    {
                        ctl.Top = height;
                    }
                    else if (ctl.Name == "txtLVLineLen")
                    {
                        ctl.Top = height + 1;
                    }
                    else if (ctl.Name == "lblLVKM")
                    {
                        ctl.Top = height + 4;
                    }
                    else if (ctl.Name == "chkLVLineParallel")
                    {
                        ctl.Top = height + 3;
                    }
                    else if (ctl.Name == "btnLVDelLine")
                    {
                        ctl.Top = height - 1;
                    }
                }
            }
            // When the list is empty the panel is hidden; otherwise it loses one row pitch,
            // undoing the growth from AddLVLine.
            if (lstLVLineCtl.Count == 0)
            {
                pnlLVTemplate.Visible = false;

            }
            else
            {
                pnlLVTemplate.Height -= cmbLVLine.Height + 5;
            }
            ReLayoutLineType();
            CalcEventTotal();
        }
        #endregion 线路结构列表增加、删除行处理
    }
}
