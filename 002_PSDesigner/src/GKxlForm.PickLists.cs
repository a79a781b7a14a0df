/*
 * Event handlers for GKxlForm that fill load and line fields from pick lists, change two buttons'
 * look on hover, and save every record in the grid again in one batch. The lookups filter DataSets
 * the form already holds (dsHVDrdl, dsPes, dsPed) and copy the first matching row into text boxes
 * and numeric controls. The two power TextChanged handlers share the fields Pes, Ped, cosf0,
 * Kxxlk, Kx0 and lastIsEqual. These fields keep a snapshot of the power factor and demand factor
 * settings while both powers are equal, and the handlers then call CalcEventTotal. The batch
 * update loads each grid record into the form by its number and saves it through UpdateData.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DBUtility;
using Microsoft.Office.Interop.Word;
using Application = Microsoft.Office.Interop.Word.Application;

namespace PSDesigner
{
    public partial class GKxlForm : BaseForm, IMessage
    {
        /// <summary>
        /// Sets the per-unit capacitive current (txtIc0) for the chosen line type, reading the
        /// column that matches the working voltage Ue. For example, Ue = 10 reads kv10ic0. If no
        /// row matches, or the cell is empty, the text becomes "1.5".
        /// </summary>
        private void cmbDrdl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Single quotes are doubled so that a line type name containing ' still forms a valid
            // DataTable.Select filter.
            DataRow[] drs = dsHVDrdl.Tables[0].Select(string.Format("线路类型='{0}'", cmbDrdl.Text.Replace("'", "''")));
            if (drs.Length == 0)
            {
                txtIc0.Text = "1.5";
                return;
            }
            // If Ue is not 6, 10 or 35, kvValue stays empty and the last line falls back to "1.5".
            string kvValue = "";
            if (Ue == 6)
            {
                kvValue = drs[0]["kv6ic0"].ToString();
            }
            else if (Ue == 10)
            {
                kvValue = drs[0]["kv10ic0"].ToString();
            }
            else if (Ue == 35)
            {
                kvValue = drs[0]["kv35ic0"].ToString();
            }
            txtIc0.Text = kvValue == "" ? "1.5" : kvValue;
        }

        /// <summary>
        /// On hover the button gets standard style with normal text colour. On leave it goes back
        /// to flat style with the control colour, the same pair used by btnAddKG.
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

        private void btnCF_Click(object sender, EventArgs e)
        {
            // Reloads the line data first and then lays out the line types again.
            LoadLineDBatInit();
            ReLayoutLineType();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // With an empty grid only a message is shown; nothing is loaded or saved.
            if (dataGridView.Rows.Count == 0)
            {
                MessageBox.Show("对不起，当前没有数据，无需更新！");
            }
            else
            {
                if (MessageBox.Show("确定要更新所有数据吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }
                // The wait form stays open for the whole loop and is closed in the finally block,
                // also when an exception stops the loop.
                WaitFormService.CreateWaitForm("正在更新所有数据，请稍后……");
                // The wait form is opened before the try, so the finally closes it only when it
                // was actually opened.
                try
                {
                // For each row: select it, clear the drawn lines, reset the defaults, and put the
                // row's first cell into txtNo as the record number. The category filter is then
                // refreshed, the record is loaded from the database, and it is saved again under
                // that number.
                foreach (DataGridViewRow row in dataGridView.Rows)
                {
                    dataGridView.CurrentCell = row.Cells[0];
                    RemoveAllLine();
                    SetDefaultConfig();
                    txtNo.Text = row.Cells[0].Value.ToString();
                    // The filter handler is called directly, with the category combo as sender and
                    // null event args, so the type list follows the category before loading.
                    cmbFilterCategory_TextUpdate(cmbHVCategory, null);
                    SetChangedState(false);
                    // Loading runs while the changed state is false; the state is set to true only
                    // after loading and just before UpdateData saves.
                    LoadDBData();
                    SetChangedState(true);
                    UpdateData(txtNo.Text);
                }
                }
                finally
                {
                    WaitFormService.CloseWaitForm();
                }
                MessageBox.Show("更新完成！");
            }
        }

        /// <summary>
        /// Has two branches. With an empty grid it only makes sure the table 校验_高压线路保护_其他 exists.
        /// Otherwise it runs the same per-row reload-and-save loop as btnUpdate_Click, but without
        /// the confirmation, the wait form or the final message.
        /// </summary>
        public void updateData()
        {
            if (dataGridView.Rows.Count == 0)
            {
                // Counts entries in sqlite_master of type table whose name matches, comparing
                // lower-cased names so that letter case does not matter.
                DataTable myTable = SQLiteHelper.ExecuteDataSet("SELECT count(*) FROM sqlite_master WHERE type='table' AND LOWER(name)=LOWER('校验_高压线路保护_其他') ");
                // The count is 0 when the table is missing and 1 when it exists; only 0 leads to
                // creation.
                int ct = int.Parse(myTable.Rows[0][0].ToString());
                if (ct == 0)
                {
                    // Every column is declared varchar, so results and intermediate calculation
                    // text are all stored as strings.
                    string sql_other = @"CREATE TABLE [校验_高压线路保护_其他] (
	                            [编号] varchar, 
	                            [工作区id] varchar, 
	                            [工作电压] varchar, 
	                            [持续工作电流] varchar, 
	                            [xstype] varchar, 
	                            [seb] varchar, 
	                            [showtype] varchar, 
	                            [Gie] varchar, 
	                            [Ieb] varchar, 
	                            [过载计算值] varchar, 
	                            [过载定值] varchar, 
	                            [负荷比较] varchar, 
	                            [Iemax] varchar, 
	                            [Iqmax] varchar, 
	                            [Iq] varchar, 
	                            [短路计算值] varchar, 
	                            [短路定值] varchar, 
	                            [短路灵敏度] varchar, 
	                            [短路灵敏度符号] varchar, 
	                            [短路灵敏度校验结果] varchar, 
	                            [限时速断计算值] varchar, 
	                            [限时速断定值] varchar, 
	                            [限时速断灵敏度值] varchar, 
	                            [限时速断灵敏度符号] varchar, 
	                            [限时速断灵敏度校验结果] varchar, 
	                            [速断计算值] varchar, 
	                            [速断定值] varchar, 
	                            [a] varchar, 
	                            [x0] varchar, 
	                            [r0] varchar, 
	                            [z0] varchar, 
	                            [Xamin] varchar, 
	                            [Xamax] varchar, 
	                            [安装处最小总电抗标么值计算过程] varchar, 
	                            [安装处最大总电抗标么值计算过程] varchar, 
	                            [lmin] varchar, 
	                            [最后一段线路长度] varchar, 
	                            [速断符号] varchar, 
	                            [速断校验结果] varchar, 
	                            [开关安装处最小两相短路电流] varchar, 
	                            [速断灵敏度符号] varchar, 
	                            [速断灵敏度校验结果] varchar, 
	                            [速断灵敏度] varchar, 
	                            [整定结论] varchar, 
	                            [XtSet] varchar, 
	                            [Uz] varchar, 
	                            [dp] varchar, 
	                            [Sj] varchar, 
	                            [Ij] varchar, 
	                            [Uj] varchar, 
	                            [Xr] varchar, 
	                            [Ier] varchar, 
	                            [BXxmax] varchar, 
	                            [BXxmin] varchar, 
	                            [Xxmax] varchar, 
	                            [Xxmin] varchar, 
	                            [Sxmax] varchar, 
	                            [Sxmin] varchar, 
	                            [电抗器存在] varchar, 
	                            [电抗器标幺值] varchar, 
	                            [架空线存在] varchar, 
	                            [架空线计算过程] varchar, 
	                            [架空线] varchar, 
	                            [架空线标幺值] varchar, 
	                            [电缆存在] varchar, 
	                            [电缆计算过程] varchar, 
	                            [电缆] varchar, 
	                            [电缆标幺值] varchar, 
	                            [最小总标幺值计算过程] varchar, 
	                            [最小总标幺值] varchar, 
	                            [最大总标幺值计算过程] varchar, 
	                            [最大总标幺值] varchar, 
	                            [电阻计算过程] varchar, 
	                            [R] varchar, 
	                            [电阻标幺值] varchar, 
	                            [去掉最后一段电阻计算过程] varchar, 
	                            [去掉最后一段电阻值] varchar, 
	                            [去掉最后一段电阻标幺值] varchar, 
	                            [RXmin] varchar, 
	                            [RXmax] varchar, 
	                            [RXmax_1] varchar, 
	                            [工程计算] varchar, 
	                            [限时速断下级总电抗标幺值] varchar, 
	                            [限时速断下级总阻抗标幺值] varchar, 
	                            [限时速断下级最大三项短路电流] varchar, 
	                            [限时速断下级速断一次侧定值2] varchar, 
	                            [限时速断下级速断灵敏度] varchar, 
	                            [限时速断下级速断灵敏度符号] varchar, 
	                            [限时速断下级灵敏度校验结果] varchar, 
	                            [Icx] varchar, 
	                            [单相接地计算值] varchar, 
	                            [单相接地一次侧定值] varchar, 
	                            [单相接地灵敏度] varchar, 
	                            [单相接地符号] varchar, 
	                            [校验结果] varchar
                            );";
                    // The CREATE TABLE statement is run through ExecuteScalarDirect and its return
                    // value is ignored.
                    SQLiteHelper.ExecuteScalarDirect(sql_other);
                }

            }
            else
            {
                foreach (DataGridViewRow row in dataGridView.Rows)
                {
                    dataGridView.CurrentCell = row.Cells[0];
                    RemoveAllLine();
                    SetDefaultConfig();
                    txtNo.Text = row.Cells[0].Value.ToString();
                    cmbFilterCategory_TextUpdate(cmbHVCategory, null);
                    SetChangedState(false);
                    LoadDBData();
                    SetChangedState(true);
                    UpdateData(txtNo.Text);
                }
            }
        }

        /// <summary>
        /// Runs the power comparison only when both power boxes have text. Text that does not parse
        /// leaves 0 in Pes or Ped, because TryParse sets its out value to 0 on failure.
        /// </summary>
        private void txtPed_TextChanged(object sender, EventArgs e)
        {
            if (txtPed.Text.Length > 0 && txtPes.Text.Length > 0)
            {
                Double.TryParse(txtPes.Text, out Pes);
                Double.TryParse(txtPed.Text, out Ped);
                double unequalValue = Pes - Ped;
                // double.Epsilon is the smallest positive double, so this is true only for values
                // that are, in practice, exactly equal.
                bool isEqual = Math.Abs(unequalValue) <= double.Epsilon;
                if (isEqual)
                {
                    // While the powers are equal, the current power factor, demand factor choice
                    // and demand factor value are saved as a snapshot.
                    cosf0 = (double)Convert.ToDecimal(udcosf.Value);
                    Kxxlk = cmbKx.SelectedIndex;
                    Kx0 = (double)Convert.ToDecimal(udKx.Value);
                }
                else if (lastIsEqual)
                {
                    //还原为原来的值
                    udcosf.Value = Convert.ToDecimal(cosf0) < udcosf.Minimum ? udcosf.Minimum : Convert.ToDecimal(cosf0);
                    // The snapshot is restored only on the change from equal to unequal. For
                    // example, Pes = Ped = 100 saves the settings, and Ped then becoming 80 puts
                    // them back.
                    cmbKx.SelectedIndex = Kxxlk;
                    // The demand factor value is restored only when the first choice (index 0) was
                    // selected.
                    if (Kxxlk == 0)
                    {
                        udKx.Value = Convert.ToDecimal(Kx0) < udKx.Minimum ? udKx.Minimum : Convert.ToDecimal(Kx0);
                    }
                }
                // Remembering the previous state means the restore happens once per change to
                // unequal, not on every keystroke while the values differ.
                lastIsEqual = isEqual;
            }
            // The start-current multiple is read, and totals are recalculated even when one power
            // box is empty.
            nq = (double)udnq.Value;
            CalcEventTotal();
        }

        /// <summary>
        /// Repeats the txtPed_TextChanged logic, so editing either power box updates the shared
        /// snapshot state in the same way.
        /// </summary>
        private void txtPes_TextChanged(object sender, EventArgs e)
        {
            if (txtPed.Text.Length > 0 && txtPes.Text.Length > 0)
            {
                Double.TryParse(txtPes.Text, out Pes);
                Double.TryParse(txtPed.Text, out Ped);
                double unequalValue = Pes - Ped;
                bool isEqual = Math.Abs(unequalValue) <= double.Epsilon;
                if (isEqual)
                {
                    cosf0 = (double)Convert.ToDecimal(udcosf.Value);
                    Kxxlk = cmbKx.SelectedIndex;
                    Kx0 = (double)Convert.ToDecimal(udKx.Value);
                }
                else if (lastIsEqual)
                {
                    //还原为原来的值
                    udcosf.Value = Convert.ToDecimal(cosf0) < udcosf.Minimum ? udcosf.Minimum : Convert.ToDecimal(cosf0);
                    cmbKx.SelectedIndex = Kxxlk;
                    if (Kxxlk == 0)
                    {
                        udKx.Value = Convert.ToDecimal(Kx0) < udKx.Minimum ? udKx.Minimum : Convert.ToDecimal(Kx0);
                    }
                }
                lastIsEqual = isEqual;
            }
            nq = (double)udnq.Value;
            CalcEventTotal();
        }

        private void btnAddKG_Click(object sender, EventArgs e)
        {
            PSDesigner.DBManage.KGMag kgm = new PSDesigner.DBManage.KGMag();
            // Opens the switch management dialog modally; this handler reloads nothing after it
            // closes.
            kgm.ShowDialog();
        }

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
        /// Looks up the typed total power in dsPes and copies the first matching row into the total
        /// power, power factor, maximum load, start multiple and demand factor controls.
        /// </summary>
        private void txtPes_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (txtPes.Text.Trim().Length > 0)
            {
                DataRow[] drss = dsPes.Tables[0].Select(string.Format("负荷总功率='{0}'", txtPes.Text.Replace("'", "''")));
                if (drss.Length >= 1)
                {
                    txtPes.Text = drss[0]["负荷总功率"].ToString();
                    // Convert.ToDecimal throws on non-numeric text. A NumericUpDown also throws if
                    // the value is outside its Minimum–Maximum range.
                    udcosf.Value = Convert.ToDecimal(drss[0]["加权平均功率因数"].ToString());
                    txtPed.Text = drss[0]["最大负荷功率"].ToString();
                    udcosfd.Value = Convert.ToDecimal(drss[0]["最大负荷功率因数"].ToString());
                    udnq.Value = Convert.ToDecimal(drss[0]["最大启动电流倍数"].ToString());
                    cmbKx.Text = drss[0]["需用系数"].ToString();
                    // The stored demand factor value is applied only when the stored choice is
                    // manual input (手动输入).
                    if (cmbKx.Text == "手动输入")
                    {
                        udKx.Value = Convert.ToDecimal(drss[0]["需用系数值"].ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Unlike the total power lookup, this one fills the controls only when exactly one row
        /// matches; duplicate maximum-power entries leave the controls unchanged.
        /// </summary>
        private void txtPed_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (txtPed.Text.Trim().Length > 0)
            {
                DataRow[] drs = dsPed.Tables[0].Select(string.Format("最大负荷功率='{0}'", txtPed.Text.Replace("'", "''")));
                if (drs.Length == 1)
                {
                    txtPed.Text = drs[0]["最大负荷功率"].ToString();
                    udcosfd.Value = Convert.ToDecimal(drs[0]["最大负荷功率因数"].ToString());
                    udnq.Value = Convert.ToDecimal(drs[0]["最大启动电流倍数"].ToString());
                }
            }
        }

        /// <summary>
        /// When the user leaves the category box with typed text that matches no item, the first
        /// item is selected. If the list is empty, the categories are reloaded from the database
        /// instead.
        /// </summary>
        private void cmbHVCategory_Leave(object sender, EventArgs e)
        {
            if (cmbHVCategory.Text.Trim().Length > 0 && cmbHVCategory.SelectedIndex < 0)
            {
                if (cmbHVCategory.Items.Count > 0)
                {
                    cmbHVCategory.SelectedIndex = 0;
                }
                else
                {
                    LoadHVSwitchFromDB();
                }
            }
        }

        /// <summary>
        /// Same rule for the type box, except that an empty list is reloaded from the database
        /// filtered by the current category text.
        /// </summary>
        private void cmbHVType_Leave(object sender, EventArgs e)
        {
            if (cmbHVType.Text.Trim().Length > 0 && cmbHVType.SelectedIndex < 0)
            {
                if (cmbHVType.Items.Count > 0)
                {
                    cmbHVType.SelectedIndex = 0;
                }
                else
                {
                    string filterCategory = cmbHVCategory.Text;
                    LoadHVTypeDataFromDB(filterCategory);
                }
            }
        }

        /// <summary>
        /// Called when the form is activated again; it reloads both power pick lists and passes the
        /// current box texts to the loaders.
        /// </summary>
        public override void RefreshDataOnActivated()
        {
            LoadPesDataFromDB(txtPes.Text);
            LoadPedDataFromDB(txtPed.Text);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's components container only on explicit disposal, then lets
            // the base form release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
