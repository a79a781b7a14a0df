/*
 * Creates three SQLite tables for transformer protection checks when they are missing, then loads
 * each grid record into the form and passes its number to UpdateData. It also keeps the power
 * factor and demand coefficient controls in step when total load power equals maximum load power.
 * Other handlers fill load fields from cached datasets, give the combo boxes a fallback when they
 * lose focus, reload the load lists when the form is activated again, and dispose the form's
 * components.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DBUtility;
using PSDesigner.DBManage;

namespace PSDesigner.FormManage
{
    public partial class GKDLByqForm : BaseForm, IMessage
    {
        #region 更新数据库
        /// <summary>
        /// Order matters here: all three tables must exist before the loop below loads and saves
        /// records. Each check counts matching entries in sqlite_master. LOWER on both sides makes
        /// the name match case-insensitive.
        /// </summary>
        public void updateData()
        {
            DataTable dt = SQLiteHelper.ExecuteDataSet("SELECT count(*) FROM  sqlite_master WHERE type='table' AND LOWER(name)=LOWER('校验_电力变压器保护_其他') ");
            // A count of 0 means the table is absent. A table that already exists is left
            // untouched, so a column added to this statement never reaches a database that already
            // has the table.
            if (int.Parse(dt.Rows[0][0].ToString()) == 0)
            {
                // Every column is an untyped varchar with no key or NOT NULL rule, so the table
                // itself accepts duplicate rows for the same 编号 and empty values in any column.
                string sql = @"CREATE TABLE [校验_电力变压器保护_其他] (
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
	[Yd] varchar, 
	[负荷比较] varchar, 
	[Iemax] varchar, 
	[Iqmax] varchar, 
	[Iq] varchar, 
	[短路计算值] varchar, 
	[短路定值] varchar, 
	[短路灵敏度] varchar, 
	[短路灵敏度符号] varchar, 
	[短路灵敏度校验结果] varchar, 
	[速断计算值] varchar, 
	[速断定值] varchar, 
	[速断灵敏度] varchar, 
	[速断灵敏度符号] varchar, 
	[速断灵敏度校验结果] varchar, 
	[过流保护2计算值1] varchar, 
	[过流保护2定值1] varchar, 
	[过流保护2灵敏度1] varchar, 
	[过流保护2灵敏度符号1] varchar, 
	[过流保护2灵敏度校验结果1] varchar, 
	[过流保护2时限1] varchar, 
	[过流保护2灵敏度2] varchar, 
	[过流保护2灵敏度符号2] varchar, 
	[过流保护2灵敏度校验结果2] varchar, 
	[过流保护2计算值3] varchar, 
	[过流保护2定值3] varchar, 
	[过流保护2灵敏度3] varchar, 
	[过流保护2灵敏度符号3] varchar, 
	[过流保护2灵敏度校验结果3] varchar, 
	[低启过流计算值1] varchar, 
	[低启过流定值1] varchar, 
	[低启过流灵敏度1] varchar, 
	[低启过流灵敏度符号1] varchar, 
	[低启过流灵敏度校验结果1] varchar, 
	[低启过流计算值2] varchar, 
	[低启过流定值2] varchar, 
	[低启过流灵敏度2] varchar, 
	[低启过流最低工作电压] varchar, 
	[低启过流灵敏度符号2] varchar, 
	[低启过流灵敏度校验结果2] varchar, 
	[差动保护计算值1] varchar, 
	[差动保护定值1] varchar, 
	[差动保护灵敏度1] varchar, 
	[差动保护灵敏度符号1] varchar, 
	[差动保护灵敏度校验结果1] varchar, 
	[差动保护计算值2] varchar, 
	[差动保护定值2] varchar, 
	[差动保护灵敏度2] varchar, 
	[差动保护灵敏度符号2] varchar, 
	[差动保护灵敏度校验结果2] varchar, 
	[差动保护计算值3] varchar, 
	[差动保护计算值4] varchar, 
	[差动保护定值4] varchar, 
	[比率差动最小动作电流] varchar, 
	[比率差动转折点电流] varchar, 
	[比率差动回路短路电流] varchar, 
	[比率差动制动电流] varchar, 
	[比率差动灵敏度] varchar, 
	[比率差动灵敏度符号] varchar, 
	[比率差动灵敏度校验结果] varchar, 
	[零序差动计算值1] varchar, 
	[零序差动计算值2] varchar, 
	[零序差动计算值3] varchar, 
	[零序差动定值] varchar, 
	[零序差动灵敏度] varchar, 
	[零序差动灵敏度符号] varchar, 
	[零序差动灵敏度校验结果] varchar, 
	[零序过流低压侧短路电流高] varchar, 
	[零序过流灵敏度] varchar, 
	[零序过流灵敏度符号] varchar, 
	[零序过流灵敏度校验结果] varchar, 
	[零序过流正负序电阻] varchar, 
	[零序过流正负序电抗] varchar, 
	[零序过流正负序阻抗] varchar,
	[零序过流零序电阻] varchar, 
	[零序过流零序电抗] varchar,  
	[零序过流零序阻抗] varchar, 
	[零序过流低压侧短路电流] varchar, 
	[零序过流计算值2] varchar, 
	[零序过流定值2] varchar, 
	[零序过流灵敏度2] varchar, 
	[零序过流灵敏度符号2] varchar, 
	[零序过流灵敏度校验结果2] varchar, 
	[零序过流计算值配合] varchar, 
	[零序过流2计算值1] varchar, 
	[零序过流2定值1] varchar, 
	[零序过流2计算值2] varchar, 
	[零序过流2定值2] varchar, 
	[启动风冷计算值] varchar, 
	[启动风冷定值] varchar, 
	[XtSet] varchar, 
	[Uz] varchar, 
	[dp] varchar, 
	[sj] varchar, 
	[Ij] varchar, 
	[uj] varchar, 
	[u2e] varchar, 
	[BXxmax] varchar, 
	[BXxmin] varchar, 
	[Xxmax] varchar, 
	[Xxmin] varchar, 
	[Sxmax] varchar, 
	[Sxmin] varchar, 
	[ue2] varchar, 
	[电抗器存在1] varchar, 
	[电抗器标幺值1] varchar, 
	[电抗器存在2] varchar, 
	[电抗器标幺值2] varchar, 
	[电缆存在] varchar, 
	[电缆计算过程] varchar, 
	[电缆] varchar, 
	[电缆标幺值] varchar, 
	[电缆存在2] varchar, 
	[电缆计算过程2] varchar, 
	[电缆2] varchar, 
	[电缆标幺值2] varchar, 
	[变压器标幺值] varchar, 
	[Xbmin] varchar, 
	[I3bmax] varchar, 
	[Xbmax] varchar, 
	[I2bmin] varchar, 
	[Xamax] varchar, 
	[I2amin] varchar, 
	[XbmaxLV] varchar, 
	[I2minLV] varchar, 
	[电阻计算过程] varchar, 
	[R] varchar, 
	[电阻标幺值] varchar, 
	[电阻计算过程2] varchar, 
	[R2] varchar, 
	[电阻标幺值2] varchar, 
	[总电阻标幺值] varchar, 
	[RXmin] varchar, 
	[RXmax] varchar, 
	[RXamax] varchar, 
	[bRXmax2] varchar, 
	[工程计算] varchar, 
	[架空线存在] varchar, 
	[架空线计算过程] varchar, 
	[架空线] varchar, 
	[架空线标幺值] varchar, 
	[架空线存在2] varchar, 
	[架空线计算过程2] varchar, 
	[架空线2] varchar, 
	[架空线标幺值2] varchar
);";
                // The DDL runs through the scalar helper and its return value is ignored. Only the
                // side effect of creating the table is wanted.
                SQLiteHelper.ExecuteScalarDirect(sql);
            }

            dt = SQLiteHelper.ExecuteDataSet("SELECT count(*) FROM  sqlite_master WHERE type='table' AND LOWER(name)=LOWER('校验_电力变压器保护') ");
            if (int.Parse(dt.Rows[0][0].ToString()) == 0)
            {
                // Key columns are typed and NOT NULL, and the primary key is the pair 编号 plus
                // 工作区id. The same number can appear once per workspace, and an insert without the
                // series or model columns fails.
                string sql = @"CREATE TABLE [校验_电力变压器保护] (
	[编号] text(64) NOT NULL, 
	[工作区id] integer NOT NULL, 
	[系列] text(64) NOT NULL, 
	[型号] text(64) NOT NULL, 
	[位置] text(64), 
	[用途] text(64), 
	[单位] text(64), 
	[负荷总功率] real, 
	[最大负荷功率] real, 
	[加权平均功率因数] real, 
	[最大负荷功率因数] real, 
	[最大启动电流倍数] real, 
	[需用系数] text(32), 
	[需用系数值] real, 
	[变压器系列] text(64) NOT NULL, 
	[变压器型号] text(64) NOT NULL, 
	[变压器额定电流] real, 
	[电流互感器变比] real, 
	[返回系数] real, 
	[接线系数] text(32), 
	[过载] integer, 
	[过载可靠系数] real, 
	[过载按变压器额定电流整定] integer, 
	[过载整定值] real, 
	[过载时限特性] integer, 
	[过载时限特性值] text, 
	[短路] integer, 
	[短路可靠系数] real, 
	[短路按变压器额定电流整定] integer, 
	[过负荷系数] real, 
	[短路整定值] real, 
	[短路灵敏度校验基准] real, 
	[短路时限] real, 
	[速断] integer, 
	[速断可靠系数] real, 
	[躲空载投入时的励磁涌流] integer, 
	[速断整定值] real, 
	[速断灵敏度校验基准] real, 
	[速断时限] real, 
	[变压器入口最小两相短路电流高压] real, 
	[变压器出口最小两相短路电流高压] real, 
	[变压器出口最大三相短路电流高压] real, 
	[限流电抗器1] integer, 
	[电抗器百分电抗1] integer, 
	[电抗器额定电流1] real, 
	[限流电抗器2] integer, 
	[电抗器百分电抗2] integer, 
	[电抗器额定电流2] real, 
	[工作电流] real, 
	[高压额定电流] real, 
	[高压持续电流] real, 
	[高压整定结论] text, 
	[高压工作电压] real, 
	[过流保护2配合低压侧] integer, 
	[过流保护2配合系数1] real, 
	[过流保护2一次侧定值1] real, 
	[过流保护2过流时限] real, 
	[过流保护2配合低压侧整定值] real, 
	[过流保护2过流时限配合级差] real, 
	[过流保护2灵敏度校验基准1] real, 
	[过流保护2灵敏度校验基准2] real, 
	[过流保护2根据下段] integer, 
	[过流保护2配合系数2] real, 
	[过流保护2一次侧定值2] real, 
	[过流保护2根据下段整定值] real, 
	[过流保护2时限] real, 
	[过流保护2灵敏度校验基准3] real, 
	[低启过流] integer, 
	[低启过流可靠系数] real, 
	[低启过流返回系数] real, 
	[低启过流时限] real, 
	[低启过流整定值1] real, 
	[低启过流灵敏度校验基准1] real, 
	[低启过流最低工作倍数] real, 
	[低启过流电压互感器变比] real, 
	[低启过流整定值2] real, 
	[低启过流灵敏度校验基准2] real, 
	[低启过流最大剩余电压] real, 
	[差动保护高压侧] integer, 
	[差动保护高压侧可靠系数] real, 
	[差动保护高压侧互感器变比] real, 
	[差动保护高压侧灵敏度校验基准] real, 
	[差动保护高压侧整定值] real, 
	[差动保护低压侧] integer, 
	[差动保护低压侧可靠系数] real, 
	[差动保护低压侧互感器变比] real, 
	[差动保护低压侧灵敏度校验基准] real, 
	[差动保护低压侧整定值] real, 
	[差动保护断线报警] integer, 
	[差动保护断线报警系数] real, 
	[差动保护断线报警互感器二次侧额定电流] real, 
	[差动保护断线报警整定值] real, 
	[差动保护不平衡电流保护] integer, 
	[差动保护不平衡系数] real, 
	[差动保护不平衡整定值] real, 
	[差动保护不平衡时限] real, 
	[比率差动] integer, 
	[比率差动工程实用] integer, 
	[比率差动不平衡系数] real, 
	[比率差动可靠系数] real, 
	[比率差动电流互感器变比误差] integer, 
	[比率差动调压误差] real, 
	[比率差动电流互感器变比匹配误差] real, 
	[比率差动高压侧互感器变比] real, 
	[比率差动低压侧互感器变比] real, 
	[比率差动转折点电流计算系数] real, 
	[比率差动比率制动系数] real, 
	[比率差动制动电流线] integer, 
	[比率差动继电器实际动作电流] real, 
	[比率差动灵敏度校验标准] real, 
	[比率差动二次谐波制动系数] real, 
	[零序差动可靠系数] real, 
	[零序差动非周期分量系数] real, 
	[零序差动电流互感器同行系数] integer, 
	[零序差动电流互感器变比误差] integer, 
	[零序差动变比未完全匹配误差] real, 
	[零序差动电流互感器变比] real, 
	[零序差动外部单相] integer, 
	[零序差动外部三相] integer, 
	[零序差动励磁涌流] integer, 
	[零序差动短路零序电流] real, 
	[零序差动系数] real, 
	[零序差动整定值] real, 
	[零序差动灵敏度校验标准] real, 
	[零序差动接地短路电流] real, 
	[零序过流高压侧零序] integer, 
	[零序过流高压侧一次侧定值] real, 
	[零序过流高压侧时限] real, 
	[零序过流高压侧灵敏度校验标准] real, 
	[零序过流零序电阻] real, 
	[零序过流零序电抗] real, 
	[零序过流接线组] integer, 
	[零序过流相电压] real, 
	[零序过流低压侧零序] integer, 
	[零序过流低压侧电流互感器变比] real, 
	[零序过流低压侧可靠系数] real, 
	[零序过流低压侧整定值] real, 
	[零序过流低压侧灵敏度校验标准] real, 
	[零序过流低压侧时限] real, 
	[零序过流与下级配合] real, 
	[零序过流配合系数] real, 
	[零序过流下级定值] real, 
	[零序过流2三段式] integer, 
	[零序过流2接地零序电流] real, 
	[零序过流2三段零序互感器变比] real, 
	[零序过流2三段灵敏度校验标准] real, 
	[零序过流2三段整定值] real, 
	[零序过流2三段时限] varchar, 
	[零序过流2间隙保护] integer, 
	[零序过流2一次侧电流定值] real, 
	[零序过流2间隙零序互感器变比] real, 
	[零序过流2间隙整定值] real, 
	[零序过流2电流保护时限] real, 
	[零序过流2电压保护定值] real, 
	[零序过流2电压保护时限] real, 
	[启动风冷] integer, 
	[启动风冷百分比] real, 
	[启动风冷整定值] real, 
	[启动风冷时限] real,
	CONSTRAINT [sqlite_autoindex_校验_电力变压器保护_1] PRIMARY KEY ([编号], [工作区id])
);";
                SQLiteHelper.ExecuteScalarDirect(sql);
            }

            dt = SQLiteHelper.ExecuteDataSet("SELECT count(*) FROM  sqlite_master WHERE type='table' AND LOWER(name)=LOWER('校验_电力变压器保护_线路') ");
            if (int.Parse(dt.Rows[0][0].ToString()) == 0)
            {
                // No primary key is declared, so one 编号 can own several line rows. 类型 and 工作区id
                // are NOT NULL.
                string sql = @"CREATE TABLE [校验_电力变压器保护_线路] (
	[编号] varchar, 
	[工作区id] integer NOT NULL, 
	[类型] integer NOT NULL, 
	[线路类型] text(64), 
	[线路长度] real, 
	[线路是否并联] integer
);";
                SQLiteHelper.ExecuteScalarDirect(sql);
            }

            // Re-runs every grid record through the normal load path so each one is saved again by
            // UpdateData.
            foreach (DataGridViewRow row in dataGridView.Rows)
            {
                // Makes this row current before the form is reset and reloaded for it.
                dataGridView.CurrentCell = row.Cells[0];
                // Clears lines and restores defaults first, so values from the previous row do not
                // carry into this one.
                RemoveAllLine();
                SetDefaultConfig();
                txtNo.Text = row.Cells[0].Value.ToString();
                // Calls the category filter handler directly, with null event args, so the HV
                // category list is prepared before loading.
                cmbFilterCategory_TextUpdate(cmbHVCategory, null);
                // Loading runs with the changed state off. The state is turned on before
                // UpdateData, so the save step sees the form as changed.
                SetChangedState(false);
                LoadDBData();
                SetChangedState(true);
                UpdateData(txtNo.Text);
            }
        }
        #endregion

        /// <summary>
        /// Keeps a snapshot of cosφ, the Kx choice and the Kx value while total power (Pes) equals
        /// maximum power (Ped), and restores that snapshot once they stop being equal. Example:
        /// with Pes=100 and Ped=100, udcosf 0.8 is recorded; changing Ped to 80 restores 0.8 and
        /// sets lastIsEqual to false, so later edits do not restore again.
        /// </summary>
        private void txtPed_TextChanged(object sender, EventArgs e)
        {
            if (txtPed.Text.Length > 0 && txtPes.Text.Length > 0)
            {
                // TryParse sets the value to 0 on failure, so text that is not a number compares
                // like 0.
                double.TryParse(txtPes.Text, out Pes);
                double.TryParse(txtPed.Text, out Ped);
                double temp = Pes - Ped;
                // double.Epsilon is the smallest positive double, so this is in effect an exact
                // equality test.
                bool isEqual = Math.Abs(temp) <= double.Epsilon;
                if (isEqual)
                {
                    cosf0 = (double)Convert.ToDecimal(udcosf.Value);
                    Kxxlk = cmbKx.SelectedIndex;
                    Kx0 = (double)Convert.ToDecimal(udKx.Value);
                }
                else
                {
                    // Restores only on the switch from equal to unequal, not on every edit while
                    // the values differ.
                    if (lastIsEqual)
                    {
                        // Clamps to Minimum because NumericUpDown.Value throws an
                        // ArgumentOutOfRangeException for values below Minimum.
                        udcosf.Value = Convert.ToDecimal(cosf0) < udcosf.Minimum ? udcosf.Minimum : Convert.ToDecimal(cosf0);
                        cmbKx.SelectedIndex = Kxxlk;
                        // The Kx value is restored only when the first Kx option is selected.
                        if (Kxxlk == 0)
                        {
                            udKx.Value = Convert.ToDecimal(Kx0) < udKx.Minimum ? udKx.Minimum : Convert.ToDecimal(Kx0);
                        }
                    }
                }
                // lastIsEqual changes only while both fields hold text. An empty field leaves the
                // previous state in place.
                lastIsEqual = isEqual;
            }

            // Totals are recalculated on every edit, including when one field is empty.
            CalcEventTotal();
        }

        /// <summary>
        /// Mirrors txtPed_TextChanged, so editing either field applies the same snapshot and
        /// restore logic.
        /// </summary>
        private void txtPes_TextChanged(object sender, EventArgs e)
        {
            if (txtPed.Text.Length > 0 && txtPes.Text.Length > 0)
            {
                double.TryParse(txtPes.Text, out Pes);
                double.TryParse(txtPed.Text, out Ped);
                double temp = Pes - Ped;
                bool isEqual = Math.Abs(temp) <= double.Epsilon;
                if (isEqual)
                {
                    cosf0 = (double)Convert.ToDecimal(udcosf.Value);
                    Kxxlk = cmbKx.SelectedIndex;
                    Kx0 = (double)Convert.ToDecimal(udKx.Value);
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
        /// Opens the KGMag dialog modally. Its result is not read here.
        /// </summary>
        private void btnAddKG_Click(object sender, EventArgs e)
        {
            KGMag dlg = new KGMag();
            dlg.ShowDialog();
        }

        /// <summary>
        /// Hover shows the standard look. On leave the button goes back to flat, with text in the
        /// Control colour.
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

        private void btnQuit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Looks up the typed total power in the cached dsPes table and copies that record's load
        /// parameters into the form. If several records match, the first one is used.
        /// </summary>
        private void txtPes_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (txtPes.Text.Trim().Length > 0)
            {
                // Doubling single quotes keeps an apostrophe in the text from breaking the
                // DataTable.Select filter expression. The match compares the value as a quoted
                // string.
                DataRow[] rows = dsPes.Tables[0].Select("负荷总功率='" + txtPes.Text.Replace("'", "''") + "'");
                if (rows.Length >= 1)
                {
                    txtPes.Text = rows[0]["负荷总功率"].ToString();
                    udcosf.Value = Convert.ToDecimal(rows[0]["加权平均功率因数"].ToString());
                    txtPed.Text = rows[0]["最大负荷功率"].ToString();
                    udcosfd.Value = Convert.ToDecimal(rows[0]["最大负荷功率因数"].ToString());
                    udnq.Value = Convert.ToDecimal(rows[0]["最大启动电流倍数"].ToString());
                    cmbKx.Text = rows[0]["需用系数"].ToString();
                    // The stored coefficient value is applied only for the manual-entry option.
                    // Other options leave udKx as it is.
                    if (cmbKx.Text == "手动输入")
                    {
                        udKx.Value = Convert.ToDecimal(rows[0]["需用系数值"].ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Unlike the Pes handler, this fills fields only when exactly one record matches. Zero or
        /// duplicate matches leave the fields unchanged.
        /// </summary>
        private void txtPed_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (txtPed.Text.Trim().Length > 0)
            {
                DataRow[] rows = dsPed.Tables[0].Select("最大负荷功率='" + txtPed.Text.Replace("'", "''") + "'");
                if (rows.Length == 1)
                {
                    txtPed.Text = rows[0]["最大负荷功率"].ToString();
                    udcosfd.Value = Convert.ToDecimal(rows[0]["最大负荷功率因数"].ToString());
                    udnq.Value = Convert.ToDecimal(rows[0]["最大启动电流倍数"].ToString());
                }
            }
        }

        /// <summary>
        /// If the user typed text that matches no item, the first item is selected. If the list is
        /// empty, it is reloaded from the database instead.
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
        /// Same fallback as the category box, but an empty list is reloaded for the category
        /// currently shown in cmbHVCategory.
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
                    string category = cmbHVCategory.Text;
                    LoadHVTypeDataFromDB(category);
                }
            }
        }

        /// <summary>
        /// Same fallback for the transformer series box: select the first item, or reload when the
        /// list is empty.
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
                    LoadByqDataFromDB();
                }
            }
        }

        /// <summary>
        /// Same fallback for the transformer model box, reloading models of the series shown in
        /// cmbCategory when the list is empty.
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
                    LoadTypeDataFromDB(category);
                }
            }
        }

        /// <summary>
        /// When the form is activated again, both load lists are reloaded and the current text of
        /// each field is passed in.
        /// </summary>
        public override void RefreshDataOnActivated()
        {
            LoadPesDataFromDB(txtPes.Text);
            LoadPedDataFromDB(txtPed.Text);
        }

        #region 释放资源
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, and only when the
            // container was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
