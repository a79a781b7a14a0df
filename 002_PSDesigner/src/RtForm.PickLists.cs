/*
 * Creates the check-result table when the grid is empty, or otherwise recalculates every grid row.
 * It also drives the paired total-power (Pes) and max-load-power (Ped) inputs, combo fallbacks and
 * disposal. The two power TextChanged handlers share Pes, Ped, cosf0, Kxxlk, Kx0 and lastIsEqual.
 * While the powers are equal, the power factor and demand-coefficient settings are saved; when the
 * powers first differ again, those saved settings are restored. The pick-list handlers look up the
 * typed text in dsPes or dsPed and fill the related controls from the matching row.
 */
using DBUtility;
using System;
using System.Data;
using System.Windows.Forms;

namespace PSDesigner
{
    public partial class RtForm : BaseForm, IMessage
    {
        public  void updateData() 
        {
            // An empty grid only ensures the result table exists; a non-empty grid is reprocessed
            // row by row instead.
            if(dataGridView.Rows.Count==0)
            {
                //查询校验结果数据表是否存在，若没有则创建
                DataTable dt= DBUtility.SQLiteHelper.ExecuteDataSet("SELECT count(*) FROM  sqlite_master WHERE type='table' AND LOWER(name)=LOWER('校验_熔体_其他') ");//查询数据库中是否有需要创建的表（达到这个效果LOWER(name)=LOWER('事故情况'),大小写都能读取出来）
                // The query returns one row holding the count of tables whose name matches
                // case-insensitively, so 0 means the table must be created.
                if (int.Parse(dt.Rows[0][0].ToString()) == 0)
                {
                    // Every column is declared varchar, so all result values are stored as text.
                    string createTableSql = @"CREATE TABLE [校验_熔体_其他] (
	[编号] varchar, 
	[工作区id] varchar, 
	[负荷比较] varchar, 
	[高压侧电压] varchar, 
	[工作电压] varchar, 
	[ie] varchar, 
	[持续工作电流] varchar, 
	[Iz] varchar, 
	[Idz] varchar, 
	[Iemax] varchar, 
	[Iqmax] varchar, 
	[I2min] varchar, 
	[灵敏度符号] varchar, 
	[If] varchar, 
	[I3amax] varchar, 
	[IsHave] varchar, 
	[符号] varchar, 
	[校验结果] varchar, 
	[xstype] varchar, 
	[showtype] varchar, 
	[XtSet] varchar, 
	[Sd] varchar, 
	[Sdmax] varchar, 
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
	[R22] varchar, 
	[X22] varchar, 
	[R] varchar, 
	[X] varchar, 
	[R3R] varchar, 
	[X3X] varchar, 
	[XR1] varchar, 
	[高压电缆存在] varchar, 
	[高压电阻计算过程] varchar, 
	[高压电抗计算过程] varchar, 
	[低压电缆存在] varchar, 
	[低压电阻计算过程] varchar, 
	[低压电抗计算过程] varchar, 
	[安装处电阻计算过程] varchar, 
	[安装处电抗计算过程] varchar, 
	[Xx] varchar, 
	[Sj] varchar, 
	[Ij] varchar, 
	[Uj] varchar, 
	[Reactor] varchar, 
	[Xr] varchar, 
	[Ier] varchar, 
	[BXxmax] varchar, 
	[BXxmin] varchar, 
	[Sxmax] varchar, 
	[Sxmin] varchar, 
	[短路容量设定] varchar
);";
                    SQLiteHelper.ExecuteScalarDirect(createTableSql);
                }
            }
            else 
            {
                // Each row is made current, the canvas and configuration are reset, and its number
                // is loaded between SetChangedState(false) and SetChangedState(true) before
                // UpdateData runs for that number.
                foreach (DataGridViewRow dgvrSP in dataGridView.Rows)
                {
                    dataGridView.CurrentCell = dgvrSP.Cells[0];
                    RemoveAllLine();//删除画布上所有线条
                    SetDefaultConfig();
                    // The first cell's value becomes the number used both for filtering and for
                    // the UpdateData call.
                    this.txtNo.Text =dgvrSP.Cells[0].Value.ToString();
                    cmbFilterCategory_TextUpdate(cmbCategory, null);//过滤回路编号
                    SetChangedState(false);
                    LoadDBData();
                    SetChangedState(true);
                    UpdateData(this.txtNo.Text);
                     
                }

            }




        }
        private void btnAddKG_Click(object sender, EventArgs e)
        {
            // Opens the management dialog modally, so this handler returns only after it closes.
            PSDesigner.DBManage.KGMag kGMag = new PSDesigner.DBManage.KGMag();
            kGMag.ShowDialog();
        }
        /// <summary>
        /// The hover effect swaps the flat style for the standard style and darkens the text;
        /// MouseLeave reverses both.
        /// </summary>
        private void btnAddKG_MouseEnter(object sender, EventArgs e)
        {
            btnAddKG.FlatStyle = FlatStyle.Standard;
            btnAddKG.ForeColor = System.Drawing.SystemColors.ControlText;
        }
        private void btnAddKG_MouseLeave(object sender, EventArgs e)
        {
            btnAddKG.FlatStyle = FlatStyle.Flat;
            btnAddKG.ForeColor = System.Drawing.SystemColors.Control;
        }

        /// <summary>
        /// The equality test against Double.Epsilon is in effect exact. For example, Pes=100 and
        /// Ped=100 save cosf0, Kxxlk and Kx0. Changing Ped to 80 then restores those settings once,
        /// because lastIsEqual is still true.
        /// </summary>
        private void txtPed_TextChanged(object sender, EventArgs e)
        {
            if (this.txtPed.Text.Length > 0 && this.txtPes.Text.Length > 0)
            {
                // TryParse stores 0 when parsing fails, so non-numeric text is compared as 0.
                double.TryParse(this.txtPes.Text, out Pes);
                double.TryParse(this.txtPed.Text, out Ped);


                double value = Pes - Ped;
                bool iseq = Math.Abs(value) <= Double.Epsilon;
                if (iseq)
                {
                    cosf0 = (double)udcosf.Value;
                    Kxxlk = this.cmbKx.SelectedIndex;
                    Kx0 = (double)udKx.Value;
                }
                else
                {
                    if (lastIsEqual)
                    {
                        // The saved power factor is raised to the control's Minimum when it falls
                        // below it; Value is then assigned.
                        udcosf.Value = (Convert.ToDecimal(cosf0) < udcosf.Minimum) ? udcosf.Minimum : Convert.ToDecimal(cosf0);
                        this.cmbKx.SelectedIndex = Kxxlk;
                        // The saved udKx value is restored only when the saved coefficient choice
                        // is index 0.
                        if (Kxxlk == 0)
                        {
                            udKx.Value = (Convert.ToDecimal(Kx0) < udKx.Minimum) ? udKx.Minimum : Convert.ToDecimal(Kx0);
                        }
                    }
                }
                lastIsEqual = iseq;

            }
            // Totals are recalculated on every change, including when one of the boxes is empty.
            this.CalcEventTotal();
        }

        /// <summary>
        /// Mirrors txtPed_TextChanged, so an edit to either power triggers the same save-or-restore
        /// logic.
        /// </summary>
        private void txtPes_TextChanged(object sender, EventArgs e)
        {
            if (this.txtPed.Text.Length > 0 && this.txtPes.Text.Length > 0)
            {
                double.TryParse(this.txtPes.Text, out Pes);
                double.TryParse(this.txtPed.Text, out Ped);


                double value = Pes - Ped;
                bool iseq = Math.Abs(value) <= Double.Epsilon;
                if (iseq)
                {
                    cosf0 = (double)udcosf.Value;
                    Kxxlk = this.cmbKx.SelectedIndex;
                    Kx0 = (double)udKx.Value;
                }
                else
                {
                    if (lastIsEqual)
                    {
                        udcosf.Value = (Convert.ToDecimal(cosf0) < udcosf.Minimum) ? udcosf.Minimum : Convert.ToDecimal(cosf0);
                        this.cmbKx.SelectedIndex = Kxxlk;
                        if (Kxxlk == 0)
                        {
                            udKx.Value = (Convert.ToDecimal(Kx0) < udKx.Minimum) ? udKx.Minimum : Convert.ToDecimal(Kx0);
                        }
                    }
                }
                lastIsEqual = iseq;

            }
            this.CalcEventTotal();
        }

        private void txtPes_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (this.txtPes.Text.Trim().Length > 0)
            {
                // Single quotes are doubled so the typed text stays a literal inside the DataTable
                // filter expression.
                DataRow[] rows = dsPes.Tables[0].Select("负荷总功率='" + this.txtPes.Text.Replace("'", "''") + "'");
                // When several rows match, the first one fills the power, power factor,
                // starting-current multiple and coefficient controls.
                if (rows.Length >= 1)//有可能有多组相同的选项
                {

                    this.txtPes.Text = rows[0]["负荷总功率"].ToString();
                    udcosf.Value = Convert.ToDecimal(rows[0]["加权平均功率因数"].ToString());
                    this.txtPed.Text = rows[0]["最大负荷功率"].ToString();
                    udcosfd.Value = Convert.ToDecimal(rows[0]["最大负荷功率因数"].ToString());
                    udnq.Value = Convert.ToDecimal(rows[0]["最大启动电流倍数"].ToString());
                    this.cmbKx.Text = rows[0]["需用系数"].ToString();
                    // A numeric demand coefficient is read from the row only when the coefficient
                    // choice is the manual-input entry.
                    if (this.cmbKx.Text == "手动输入")
                    {
                        udKx.Value = Convert.ToDecimal(rows[0]["需用系数值"].ToString());
                    }
                }
            }

        }

        private void txtPed_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.txtPed.Text.Trim().Length > 0)
            {
                DataRow[] rows = dsPed.Tables[0].Select("最大负荷功率='" + this.txtPed.Text.Replace("'", "''") + "'");
                // Unlike the Pes lookup, controls are filled only when exactly one row matches.
                if (rows.Length == 1)
                {
                    this.txtPed.Text = rows[0]["最大负荷功率"].ToString();
                    udcosfd.Value = Convert.ToDecimal(rows[0]["最大负荷功率因数"].ToString());
                    udnq.Value = Convert.ToDecimal(rows[0]["最大启动电流倍数"].ToString());
                }
            }
        }

        private void cmbCategory_Leave(object sender, EventArgs e)
        {

            // Typed text that matches no item falls back to the first item, or reloads the
            // switches when the list is empty.
            if (this.cmbCategory.Text.Trim().Length > 0 && this.cmbCategory.SelectedIndex < 0)//有输入但不再选择项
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
            if (this.cmbType.Text.Trim().Length > 0 && this.cmbType.SelectedIndex < 0)//有输入但不再选择项
            {
                if (cmbType.Items.Count > 0)
                {
                    cmbType.SelectedIndex = 0;
                }
                else
                {
                    string category = this.cmbCategory.Text;
                    LoadSwitchTypeDataFromDB(category);
                }
            }

        }



        public override void RefreshDataOnActivated()
        {
            // Both pick lists are reloaded from the database with the current box texts whenever
            // the form is activated.
            LoadPesDataFromDB(txtPes.Text);
            LoadPedDataFromDB(txtPed.Text);
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's component container is disposed only on an explicit dispose, and only
            // when it exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
