/*
 * Handles the form's pick lists and its recalculation upkeep. It refreshes every saved row, keeps
 * the total-load and maximum-load power fields in step, copies a chosen list entry into the
 * related controls, and falls back to a valid choice when a combo box is left without one. The two
 * power TextChanged handlers share lastIsEqual, cosf0, Kxxlk and Kx0. They save the manual
 * power-factor and demand-coefficient inputs while the two powers are equal and put them back once
 * the powers differ. The dsPes and dsPed lists are reloaded when the form is activated and when
 * the voltage changes.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PSDesigner
{
    public partial class DxForm : BaseForm, IMessage
    {
        #region 引用接口
        /// <summary>
        /// 自动刷新全部数据
        /// </summary>
        public void updateData()
        {

            // An empty grid means there is nothing to refresh, so this branch only makes sure the
            // check-result table exists. The name is compared case-insensitively against
            // sqlite_master, so a table with different casing counts as present.
            if (dataGridView.Rows.Count == 0)
            {
                DataTable dtKey = DBUtility.SQLiteHelper.ExecuteDataSet("SELECT count(*) FROM  sqlite_master WHERE type='table' AND LOWER(name)=LOWER('校验_低压线路_其他') ");
                if (int.Parse(dtKey.Rows[0][0].ToString()) == 0)
                {
                    string strSql = @"CREATE TABLE [校验_低压线路_其他] (
	[编号] varchar, 
	[工作区id] varchar, 
	[ie] varchar, 
	[xltype] varchar, 
	[温度校正后允许载流量] varchar, 
	[温度校正系数] varchar, 
	[持续工作电流] varchar, 
	[最高允许温度] varchar, 
	[xstype] varchar, 
	[bltype] varchar, 
	[wdtype] varchar, 
	[符号] varchar, 
	[showtype] varchar, 
	[标准截面] varchar, 
	[热稳定校验符号] varchar, 
	[Sdmax] varchar, 
	[Sd] varchar, 
	[Xr] varchar, 
	[Ier] varchar, 
	[Xxmin] varchar, 
	[U2e] varchar, 
	[Ue] varchar, 
	[Uz] varchar, 
	[dp] varchar, 
	[Seb] varchar, 
	[Rb] varchar, 
	[Xb] varchar, 
	[R1] varchar, 
	[X1] varchar, 
	[R2] varchar, 
	[X2] varchar, 
	[R] varchar, 
	[X] varchar, 
	[XR1] varchar, 
	[I3max] varchar, 
	[高压电缆存在] varchar, 
	[高压电阻计算过程] varchar, 
	[高压电抗计算过程] varchar, 
	[低压电缆存在] varchar, 
	[低压电阻计算过程] varchar, 
	[低压电抗计算过程] varchar, 
	[Xx] varchar, 
	[总电阻计算过程] varchar, 
	[总电抗计算过程] varchar
);";
                    DBUtility.SQLiteHelper.ExecuteScalarDirect(strSql);
                }
            }
            else
            {
                // Each row is loaded into the editor, recomputed and saved in turn. The reset and
                // filter calls must come before LoadDBData, so that values left over from the
                // previous row do not leak into this one.
                foreach (DataGridViewRow row in dataGridView.Rows)
                {
                    dataGridView.CurrentCell = row.Cells[0];
                    RemoveAllLine();
                    SetDefaultConfig();
                    txtNo.Text = row.Cells[0].Value.ToString();
                    // Re-runs the category filter for the current category text, so the type lists
                    // match before the stored data is loaded.
                    cmbFilterCategory_TextUpdate(cmbCategory, null);
                    LoadDBData();
                    UpdateData(txtNo.Text);
                }
            }
        }
        #endregion

        private void txtPed_TextChanged(object sender, EventArgs e)
        {
            if (txtPed.Text.Length > 0 && txtPes.Text.Length > 0)
            {
                // A failed TryParse leaves the value at 0. Text that is not a number is therefore
                // compared as 0.
                Double.TryParse(txtPes.Text, out Pes);
                Double.TryParse(txtPed.Text, out Ped);
                var a = (Double)(Pes - Ped);
                // Double.Epsilon is the smallest positive double, so in practice only exact
                // equality counts as equal.
                bool newTrue = Math.Abs(a) <= Double.Epsilon ? true : false;
                // The handler stores the manual settings on every change while the powers are
                // equal. It restores them only on the change that leaves equality, which
                // lastIsEqual detects. For example, with Pes=10 and Ped=10 the values are saved;
                // editing Ped to 8 restores them once, and editing Ped again to 7 leaves them
                // alone.
                if (newTrue)
                {
                    //设置当前的最大负载功率因数 需用系数 手动输入的值
                    cosf0 = (Double)udcosf.Value;
                    Kxxlk = cmbKx.SelectedIndex;
                    Kx0 = (Double)udKx.Value;
                }
                else if (lastIsEqual)
                {
                    //恢复最大负载功率因数 需用系数 手动输入的值
                    udcosf.Value = Convert.ToDecimal(cosf0) < udcosf.Minimum ? udcosf.Minimum : Convert.ToDecimal(cosf0);
                    cmbKx.SelectedIndex = Kxxlk;
                    // Index 0 is the only case in which the saved coefficient value is written
                    // back to udKx.
                    if (Kxxlk == 0)
                    {
                        udKx.Value = Convert.ToDecimal(Kx0) < udKx.Minimum ? udKx.Minimum : Convert.ToDecimal(Kx0);
                        ///设置光标可以多删除一位 修复直流系统负载式UPS计算短路电流错误
                        txtPed.SelectionStart = txtPed.Text.Length;
                        txtPed.SelectionLength = 0;
                    }
                }
                // The total is recalculated even when one of the fields is empty.
                lastIsEqual = newTrue;
            }
            // Same flow as txtPed_TextChanged, but without the cursor adjustment, because this
            // field is not the one being edited.
            CalcEventTotal();
        }

        private void txtPes_TextChanged(object sender, EventArgs e)
        {
            if (txtPed.Text.Length > 0 && txtPes.Text.Length > 0)
            {
                Double.TryParse(txtPes.Text, out Pes);
                Double.TryParse(txtPed.Text, out Ped);
                var a = (Double)(Pes - Ped);
                bool newTrue = Math.Abs(a) <= Double.Epsilon ? true : false;
                if (newTrue)
                {
                    //设置当前的最大负载功率因数 需用系数 手动输入的值
                    cosf0 = (Double)udcosf.Value;
                    Kxxlk = cmbKx.SelectedIndex;
                    Kx0 = (Double)udKx.Value;
                }
                else if (lastIsEqual)
                {
                    //恢复最大负载功率因数 需用系数 手动输入的值
                    udcosf.Value = Convert.ToDecimal(cosf0) < udcosf.Minimum ? udcosf.Minimum : Convert.ToDecimal(cosf0);
                    cmbKx.SelectedIndex = Kxxlk;
                    if (Kxxlk == 0)
                    {
                        udKx.Value = Convert.ToDecimal(Kx0) < udKx.Minimum ? udKx.Minimum : Convert.ToDecimal(Kx0);
                    }
                }
                lastIsEqual = newTrue;
            }
            CalcEventTotal();
        }

        private void txtPes_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (txtPes.Text.Trim().Length > 0)
            {
                // Single quotes are doubled so that the typed text stays one string literal in the
                // DataTable filter. When several rows match, the first one is used.
                var rows = dsPes.Tables[0].Select("负荷总功率='" + txtPes.Text.Replace("'", "''") + "'");
                if (rows.Length >= 1)
                {
                    txtPes.Text = rows[0]["负荷总功率"].ToString();
                    udcosf.Value = Convert.ToDecimal(rows[0]["加权平均功率因数"].ToString());

                    txtPed.Text = rows[0]["最大负荷功率"].ToString();
                    udcosfd.Value = Convert.ToDecimal(rows[0]["最大负荷功率因数"].ToString());
                    udIA.Value = Convert.ToDecimal(rows[0]["最大启动电流倍数"].ToString());

                    cmbKx.Text = rows[0]["需用系数"].ToString();
                    // The stored coefficient value is copied only when the category is the
                    // manual-entry option. Otherwise the combo box choice alone sets the
                    // coefficient.
                    if (cmbKx.Text == "手动输入")
                    {
                        udKx.Value = Convert.ToDecimal(rows[0]["需用系数值"].ToString());
                    }
                }
            }
        }

        private void txtPed_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (txtPed.Text.Trim().Length > 0)
            {
                var rows = dsPed.Tables[0].Select("最大负荷功率='" + txtPed.Text.Replace("'", "''") + "'");
                // Unlike the total-power lookup, more than one match leaves the fields unchanged.
                if (rows.Length == 1)
                {
                    txtPed.Text = rows[0]["最大负荷功率"].ToString();
                    udcosfd.Value = Convert.ToDecimal(rows[0]["最大负荷功率因数"].ToString());
                    udIA.Value = Convert.ToDecimal(rows[0]["最大启动电流倍数"].ToString());
                }
            }
        }
        private void cmbCategory_Leave(object sender, EventArgs e)
        {
            if (cmbCategory.Text.Trim().Length > 0)
            {
                // Text that matches no item leaves SelectedIndex at -1. The first item is then
                // selected, or the category list is reloaded if it is empty.
                if (cmbCategory.SelectedIndex < 0)
                {
                    if (cmbCategory.Items.Count > 0)
                    {
                        cmbCategory.SelectedIndex = 0;
                    }
                    else
                    {
                        LoadDxDataFromDB();
                    }
                }
            }
        }

        private void cmbType_Leave(object sender, EventArgs e)
        {
            if (cmbType.Text.Trim().Length > 0)
            {
                if (cmbType.SelectedIndex < 0)
                {
                    if (cmbType.Items.Count > 0)
                    {
                        cmbType.SelectedIndex = 0;
                    }
                    else
                    {
                        // The type list depends on the current category, so it is reloaded for
                        // that category.
                        var category = cmbCategory.Text;
                        LoadTypeDataFromDB(category);
                    }
                }
            }
        }


        public override void RefreshDataOnActivated()
        {
            // Both lists are reloaded using the current texts, so data changed while the form was
            // inactive is picked up.
            LoadPesDataFromDB(txtPes.Text);
            LoadPedDataFromDB(txtPed.Text);
        }

        private void cmbUe_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both lists are reloaded when a voltage is chosen. Main_ValueChanged runs in every
            // case, so the results are recalculated even when the voltage text is blank.
            if (cmbUe.Text.Trim().Length > 0)
            {
                LoadPesDataFromDB(txtPes.Text);
                LoadPedDataFromDB(txtPed.Text);
            }
            Main_ValueChanged(sender, e);
        }
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
