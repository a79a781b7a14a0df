/*
 * Computes and checks settings for five independent protection calculations on the form, each
 * grouped in its own region. Each group has a calculation method that returns at once while
 * calcEnabled is false. Otherwise it parses input boxes, combines them with shared rating fields
 * (Ieb, I2min, Uj, U2e, Ue, Seb, Uz, I3max, Ki and the shared Uf), writes formatted results and
 * ends by calling GetResult. Checkbox handlers first refresh which controls are enabled and then
 * recalculate. Value-changed handlers only recalculate. The "Fixed" variants also flag a setting
 * whose text is exactly "0" before recalculating.
 */
using PSDesigner;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace PSDesigner.FormManage
{
    public partial class GKDLByqForm : BaseForm, IMessage
    {
        #region 变流变测控
        /// <summary>
        /// 变流变测控事件
        /// </summary>
        private void CalcEventBLCD()
        {
            // Every calculation is skipped while calcEnabled is false, so no output field is refreshed
            // until calcEnabled is set.
            if (!calcEnabled)
            {
                return;
            }

            if (cbBLCDBH.Checked)//变流变测控保护
            {
                double Nlg = 1;
                // double.TryParse writes 0 on failure and overwrites the initial 1, so a failed
                // parse ends as 0 and is turned into 1 just below. Neither ratio can therefore be
                // zero when it is used as a divisor.
                double.TryParse(ntxtNlg.Text, out Nlg);
                double Nld = 1;
                double.TryParse(ntxtNld.Text, out Nld);
                if (Nlg == 0)Nlg = 1;
                if (Nld == 0) Nld = 1;
                //计算I1zmin(A)
                double I1zmin = 0;
                // When checked, Kb is taken as typed in its spinner. Otherwise Kb is derived. For
                // example, Kk=1.3, dKc=0.03, M=0.05 and Kbh=0.05 give Kb = 1.3*(0.06+0.05+0.05) =
                // 0.208.
                if (cbGCSY.Checked)//工程实用
                {
                    double Kb = (double)nudKb.Value;
                    I1zmin = Kb * Ieb / Nlg;
                }
                else//心中推荐值
                {
                    double Kk = (double)nudKk.Value;
                    double M = 0.0;
                    double.TryParse(ntxtDU.Text, out M);
                    double Kbh = (double)nudDm.Value;
                    double dKc = 0.0;
                    // Only index 0 selects 0.03. Any other index, including -1 as set by
                    // cbGCSY_CheckedChanged, selects 0.01.
                    if (cbxKc.SelectedIndex == 0)
                    {
                        dKc = 0.03;
                    }
                    else
                    {
                        dKc = 0.01;
                    }
                    double Kb = Kk * (dKc * 2 + M + Kbh);
                    // The derived Kb is written back into the spinner, which is disabled in this
                    // mode. The "#0.##" format rounds it to at most two decimals, so 0.208 shows
                    // as "0.21".
                    nudKb.Text = string.Format("{0:#0.##}", Kb);
                    I1zmin = Kb * Ieb / Nlg;

                }

                ntxtIzmin.Text = string.Format("{0:#0.##}", I1zmin);
                //计算I1z(A)
                double Kz = (double)nudKz.Value;
                // Unlike I1zmin, this value is not divided by Nlg.
                double Iz = Kz * Ieb;
                ntxtIres.Text = string.Format("{0:#0.##}", Iz);
                //计算I2ZD(A)
                double Kres = (double)nudKres.Value;
                // I2min is scaled by Uj/U2e and then divided by Nld. For example, I2min=1000,
                // Uj=10, U2e=10 and Nld=200 give 5.
                double I2zd=I2min * (Uj / U2e) /Nld;
                ntxtI2d.Text = string.Format("{0:#0.##}", I2zd);

                //计算灵敏系数
                double Izd = 0;
                // With index 0, Izd is half of the I2zd expression and the box is read-only. With
                // any other index, the user's typed value is read back instead.
                if (cbxIzd.SelectedIndex == 0) //设定值
                {
                    Izd = I2min * (Uj / U2e) / Nld / 2;
                    ntxtIzd.Text = string.Format("{0:#0.##}", Izd);
                }
                else
                {
                    double.TryParse(ntxtIzd.Text, out  Izd);
                }
                double Idz = 0.0;
                double.TryParse(ntxtIdz.Text, out Idz);
                double KmS = (double)nudKmS.Value;
                // An empty or zero Idz blanks the sensitivity and the result, as the other stages
                // do.
                double Km = I2zd/Idz;
                txtKm.Text =  string.Format("{0:#0.##}", Km);
                // Km passes when it reaches the required minimum KmS; equality counts as a pass.
                if (Km >= KmS)
                {
                    txtBLResult.Text="合格";
                }
                else
                {
                    txtBLResult.Text="不合格";
                }
                if (Utility.IsDoubleZero(Idz))
                {
                    txtKm.Text = txtBLResult.Text = "";
                }
            }
            // GetResult runs even when the stage is unchecked, so switching a stage off still
            // refreshes the combined result.
            GetResult();
        }

        /// <summary>
        /// Enable states are set first, which also resets Kb and the Kc selection, so the
        /// recalculation sees the reset values.
        /// </summary>
        private void cbBLCD_CheckedChanged(object sender, EventArgs e)
        {
            SetBLCD_SwitchState();
            CalcEventBLCD();
        }

        /// <summary>
        /// 设置变流变测开关状态
        /// </summary>
        private void SetBLCD_SwitchState()
        {
            bool bchk = cbBLCDBH.Checked;

            // Every label and output of this stage follows the stage checkbox.
            label93.Enabled = label109.Enabled = label124.Enabled = label125.Enabled = label126.Enabled = label135.Enabled = label115.Enabled = label116.Enabled
               = label110.Enabled = label111.Enabled = label112.Enabled = label113.Enabled = txtKm.Enabled = txtBLResult.Enabled = bchk;

            cbxIzd.Enabled = cbGCSY.Enabled = ntxtNlg.Enabled = ntxtNld.Enabled = nudKz.Enabled = nudKres.Enabled = ntxtIdz.Enabled = nudKmS.Enabled=nudK21.Enabled
                = ntxtIzmin.Enabled = ntxtIres.Enabled = ntxtI2d.Enabled = ntxtIzd.Enabled =  bchk;

            // Both arguments are null; the handler reads only the two checkboxes, so this just
            // reapplies the mode-dependent enable states and resets.
            cbGCSY_CheckedChanged(null, null);
        }

        private void BLCD_ValueChanged(object sender, EventArgs e)
        {
            CalcEventBLCD();
        }

        /// <summary>
        /// The sender is cast with as, so it is expected to be a NumericTextBox. Clear removes
        /// every error on errorProvider3, not only this box's error.
        /// </summary>
        private void BLCDFixed_ValueChanged(object sender, EventArgs e)
        {
            NumericTextBox t = sender as NumericTextBox;
            errorProvider3.Clear();
            // Only the exact text "0" is flagged; "0.0" or an empty box is not. The recalculation
            // below runs either way.
            if (t.Text == "0")
            {
                errorProvider3.SetError(t, "整定值必须为正数");
            }
            BLCD_ValueChanged(sender, e);
        }

        private void cbGCSY_CheckedChanged(object sender, EventArgs e)
        {
            // The Kb spinner is editable only in the checked mode while the stage is on. The
            // formula inputs get the opposite state.
            nudKb.Enabled = (cbGCSY.Checked && cbBLCDBH.Checked)?true:false;
            bool chk = (!cbGCSY.Checked && cbBLCDBH.Checked) ? true : false;
            nudKk.Enabled = ntxtDU.Enabled = nudDm.Enabled = label118.Enabled = label121.Enabled = label122.Enabled = label123.Enabled = cbxKc.Enabled = chk;
            // The decimal with value 3 and scale 1 is 0.3, so every mode change discards any Kb
            // the user entered.
            nudKb.Value = new decimal(3, 0, 0, false, 1);
            // -1 clears the Kc choice whenever the formula inputs are inactive. Activating them
            // selects index 0 (0.03).
            cbxKc.SelectedIndex =(cbGCSY.Checked||!cbBLCDBH.Checked) ? -1 : 0;
        }

        private void cbxIzd_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 locks the box and recalculates to fill it. Other indexes unlock it for
            // typing and do not recalculate until a value changes.
            if (cbxIzd.SelectedIndex == 0) //设定值
            {
                ntxtIzd.ReadOnly = true;
                CalcEventBLCD();
            }
            else
            {
                ntxtIzd.ReadOnly = false;
            }
        }
        #endregion

        #region 零序测动
        /// <summary>
        /// Computes one of three starting currents, depending on which of cbDX, cbSX or cbCY is
        /// checked, then the primary operating current and the sensitivity check.
        /// </summary>
        private void CalcEventLXCD()
        {
            if (!calcEnabled)
            {
                return;
            }

            if ((cbDX.Checked || cbSX.Checked || cbCY.Checked))//美工零序
            {
                //1-2 计算Iz’(A)：
                double Kk = (double)nudKkLX.Value;
                double Kfzq = (double)nudKfzqLX.Value;
                double dKtx = 0.0;
                // Index 0 gives 0.5; any other index, including none, gives 1.0.
                if (cbxKtxLX.SelectedIndex == 0)
                    dKtx = 0.5;
                else
                    dKtx = 1.0;
                double dKc = 0.0;
                if (cbxKcLX.SelectedIndex == 0)
                    dKc = 0.03;
                else
                    dKc = 0.01;

                double Kbh = (double)nudDmLX.Value;
                double Nl0 = 0.0;
                // Nl0 is not guarded against zero here. A failed parse leaves 0, and the divisions
                // below then give infinity or NaN, which is formatted into the boxes as is.
                double.TryParse(ntxtN10LX.Text, out Nl0);
                if (cbDX.Checked)//单相（3Io）
                {
                    double I0max = 0;
                    double.TryParse(ntxtI0Max.Text, out I0max);
                    // For example, Kk=1.3, Kfzq=2, dKtx=0.5, dKc=0.03, Kbh=0.05, I0max=100 and
                    // Nl0=100 give 1.3*(0.06+0.05)*3*100/100 = 0.429, shown as "0.43".
                    double Iz1 = Kk * (Kfzq * dKtx * dKc * 2 + Kbh) * 3 * I0max / Nl0;
                    ntxtIz1.Text = string.Format("{0:#0.##}", Iz1); //1-2 计算Iz’(A)：
                    ntxtIz1_TextChanged(ntxtIz1, null);
                }
                if(cbSX.Checked)//三相（Isx）
                {
                    // Uses the shared field I3max, not the text of ntxtI3bMax, and omits both Kbh
                    // and the factor 3 of the single-phase case.
                    double Iz2 = Kk * Kfzq * dKtx * dKc * 2 * I3max / Nl0;
                    ntxtIz2.Text = string.Format("{0:#0.##}", Iz2);
                    ntxtIz1_TextChanged(ntxtIz2, null);
                }
                if (cbCY.Checked)//穿越
                {
                    double Klc = (double)nudKlc.Value;
                    double Iz3 = Klc * Ieb / Nl0;
                    ntxtIz3.Text = string.Format("{0:#0.##}", Iz3);
                    ntxtIz1_TextChanged(ntxtIz3, null);
                }

                //Idz(A)：（UJ:0<Idz的相对值<1.0）
                double dIdz = 0.0;
                double.TryParse(ntxtIdzLX.Text, out dIdz);
                // The setting in ntxtIdzLX is multiplied by Nl0 to get the operating current
                // written to txtIdz1LX, which is the divisor for Km below.
                double Idzxd = dIdz * Nl0;//Idz(A)：
                txtIdz1LX.Text = string.Format("{0:#0.##}", Idzxd);
                //KmS：
                double KmS = (double)nudKmSLX.Value;

                //2-2 计算KM,并且判断是否合格：
                double dI1bmin = 0.0;
                double.TryParse(ntxtI1bMin.Text, out dI1bmin);
                // Sensitivity = I1bmin / Idz(A); a zero Idz blanks the sensitivity and the result.
                double Km = dI1bmin / Idzxd;
                txtKmLX.Text = string.Format("{0:#0.##}", Km);
                if(Km>=KmS)
                    txtLXResult.Text = "合格";
                else
                    txtLXResult.Text = "不合格";
                if (Utility.IsDoubleZero(Idzxd))
                    txtKmLX.Text = txtLXResult.Text = "";

            }
            GetResult();
        }

        /// <summary>
        /// Three enable groups apply: outputs shared by all modes, coefficients shared by the DX
        /// and SX modes, and inputs specific to each mode.
        /// </summary>
        private void SetLXCD_SwitchState()
        {
            bool bchk = cbDX.Checked || cbSX.Checked || cbCY.Checked;

            label127.Enabled = label114.Enabled = txtIdz1LX.Enabled = txtKmLX.Enabled = txtLXResult.Enabled = label119.Enabled = bchk;

            bchk = cbDX.Checked || cbSX.Checked;

            nudDmLX.Enabled = cbxKcLX.Enabled = cbxKtxLX.Enabled = nudKfzqLX.Enabled = nudKkLX.Enabled
                = label130.Enabled = label134.Enabled = label136.Enabled = label139.Enabled = label132.Enabled
                = bchk;

            bchk = cbDX.Checked;
            ntxtIz1.Enabled = ntxtI0Max.Enabled = label117.Enabled = label133.Enabled = bchk;

            bchk = cbSX.Checked;
            ntxtIz2.Enabled = ntxtI3bMax.Enabled = label128.Enabled = label137.Enabled = bchk;

            bchk = cbCY.Checked;
            ntxtIz3.Enabled = nudKlc.Enabled = label140.Enabled = label120.Enabled = bchk;

            bchk = cbDX.Checked || cbSX.Checked || cbCY.Checked;
            ntxtN10LX.Enabled = label138.Enabled = ntxtIdzLX.Enabled = nudKmSLX.Enabled = ntxtI1bMin.Enabled = 
                label127.Enabled = label114.Enabled = txtIdz1LX.Enabled = txtKmLX.Enabled = txtLXResult.Enabled = bchk;
        }

        /// <summary>
        /// The three modes are mutually exclusive. Clearing the other boxes raises their own
        /// CheckedChanged handlers, which also recalculate. The final call here then runs with the
        /// settled state.
        /// </summary>
        private void cbDX_CheckedChanged(object sender, EventArgs e)
        {
            if (cbDX.Checked == true)
            {
                cbSX.Checked = false;
                cbCY.Checked = false;
            }
            SetLXCD_SwitchState();
            CalcEventLXCD();
        }

        private void cbSX_CheckedChanged(object sender, EventArgs e)
        {
            if (cbSX.Checked == true)
            {
                cbDX.Checked = false;
                cbCY.Checked = false;
            }
            SetLXCD_SwitchState();
            CalcEventLXCD();   
        }

        private void cbCY_CheckedChanged(object sender, EventArgs e)
        {
            if (cbCY.Checked == true)
            {
                cbDX.Checked = false;
                cbSX.Checked = false;
            }
            SetLXCD_SwitchState();
            CalcEventLXCD();
        }

        private void LXCD_ValueChanged(object sender, EventArgs e)
        {
            CalcEventLXCD();
        }

        /// <summary>
        /// Same check as the other Fixed handlers, followed by the recalculation for this group.
        /// </summary>
        private void LXCDFixed_ValueChanged(object sender, EventArgs e)
        {
            NumericTextBox t = sender as NumericTextBox;
            errorProvider3.Clear();
            if (t.Text == "0")
            {
                errorProvider3.SetError(t, "整定值必须为正数");
            }
            LXCD_ValueChanged(sender, e);
        }
        #endregion

        #region 零序测量
        /// <summary>
        /// 零序测量事件
        /// </summary>
        private void CalcEventLXGL()
        {
            if (!calcEnabled)
            {
                return;
            }

            // K is 2 by default and is replaced only while one of the two checkboxes is on.
            double K = 2;
            if (cbHVCLX.Checked||cbLVCLX.Checked)//算
            {
                //一次接线
                double Zb = 0;
                double.TryParse(ntxtZb.Text, out Zb);
                // Index 0 keeps K at 2; any other index uses the square root of 3.
                if (cbxDY.SelectedIndex == 0)//测量电压
                {
                    K = 2;
                }
                else
                {
                    K = Math.Pow(3, 0.5);
                }
                double Zb0 = 0;
                double.TryParse(ntxtZb0.Text, out Zb0);
                // Writes the shared field Uf from the box, so a value typed in ntxtUF replaces the
                // one set by cbxDY_SelectedIndexChanged.
                double.TryParse(ntxtUF.Text, out Uf);
                // For example, Uf=6000, Zb=1 and Zb0=1 give 1.732*6000/3 = 3464. The "#0" format
                // shows this with no decimals.
                double I12bmin = Math.Pow(3, 0.5) * Uf / (2 * Zb + Zb0);
                txtI12bmin.Text = string.Format("{0:#0}", I12bmin);
                //二次电流计算
                if (cbHVCLX.Checked)//测量高压
                {

                    //计算I1min(A)
                    double I1min = K / 3 * I12bmin / (Ue / U2e);
                    // Computed as K/3*I12bmin/(Ue/U2e). For example, K=2, I12bmin=3464 and
                    // Ue/U2e=10 give about 230.93.
                    txtI1bmin.Text = string.Format("{0:#0.##}", I1min);

                    //灵敏系数
                    double Idz = 0.0;
                    double.TryParse(ntxtIdzLXGL.Text, out Idz);
                    double KmS1 = (double)nudKmS1LXGL.Value;
                    double Km = I1min / Idz;
                    // Sensitivity here divides the computed I1min by the secondary setting Idz,
                    // with no ratio applied. A zero Idz blanks both outputs below.
                    txtKm1LXGL.Text = string.Format("{0:#0.##}", Km);
                    if (Km >= KmS1)
                        txtLXGLResult1.Text = "合格";
                    else
                        txtLXGLResult1.Text = "不合格";
                    if (Utility.IsDoubleZero(Idz))
                        txtKm1LXGL.Text = txtLXGLResult1.Text = "";
                }
                if (cbLVCLX.Checked)//测量低压
                {
                    //计算Iz0(A)
                    double Kk = (double)nudKk0.Value;
                    double Nl0 = 0.0;
                    double.TryParse(txtnl0.Text, out Nl0);
                    // Computed as 0.25*Kk*(Seb/sqrt(3)/U2e)/Nl0.
                    double Izp = 0.25 * Kk * (Seb / Math.Pow(3, 0.5) / U2e) / Nl0;
                    txtIz0.Text = string.Format("{0:#0.##}", Izp);
                    // With PH selected, ntxtIdz0 is overwritten by the larger of Izphx and Iz0.
                    // Without PH, the user's value in ntxtIdz0 is used.
                    if (cbPHLX.Checked)//PH线
                    {
                        //计算IZPH(A)：
                        double Kp = (double)nudKp.Value;
                        double IdzPH = 0.0;
                        double.TryParse(ntxtIdzx.Text, out IdzPH);
                        double Izphx = Kp * IdzPH / Nl0;
                        txtIz2.Text = string.Format("{0:#0.##}", Izphx);

                        double dIz0 = 0.0;
                        // Iz0 is read back from its text, so the comparison uses the value rounded
                        // to two decimals.
                        double.TryParse(txtIz0.Text, out dIz0);
                        if (Izphx > dIz0)
                        {
                            ntxtIdz0.Text = string.Format("{0:#0.##}", Izphx);
                        }
                        else
                        {
                            ntxtIdz0.Text = string.Format("{0:#0.##}", dIz0);
                        }
                    }

                    //Idz0:
                    double dIdz = 0.0;
                    double.TryParse(ntxtIdz0.Text, out dIdz);
                    double Idz10 = dIdz * Nl0;
                    txtIdz10.Text = string.Format("{0:#0.##}", Idz10);

                    //KmS：

                    double KmS2 = (double)nudKmS2LXGL.Value;
                    //计算KM,并且判断是否合格：
                    double Km = I12bmin / Idz10;
                    // The primary current I12bmin is compared with Idz10, which is the secondary
                    // setting times Nl0.
                    txtKmLXGL.Text = string.Format("{0:#0.##}", Km);
                    if (Km >= KmS2)
                        txtLXGLResult2.Text = "合格";
                    else
                        txtLXGLResult2.Text = "不合格";
                    if (Utility.IsDoubleZero(Idz10))
                        txtKmLXGL.Text = txtLXGLResult2.Text = "";

                }
            }
                GetResult();
        }

        /// <summary>
        /// 设置零序高压的开关状态
        /// </summary>
        private void SetLXGLHV_SwitchState()
        {
            bool bchk = cbHVCLX.Checked;

            label26.Enabled = label27.Enabled = label32.Enabled = label101.Enabled = label97.Enabled
                = txtLXGLResult1.Enabled = txtKm1LXGL.Enabled = txtI1bmin.Enabled = nudKmS1LXGL.Enabled = nudTLXGL.Enabled = ntxtIdzLXGL.Enabled 
                = bchk;
            // Both setters write groupBox14, so it stays enabled while either side is checked,
            // whichever setter ran last.
            groupBox14.Enabled = bchk || cbLVCLX.Checked;
        }

        /// <summary>
        /// 设置零序低压开关状态
        /// </summary>
        private void SetLXGLLV_SwitchState()
        {
            bool bchk = cbLVCLX.Checked;

            label43.Enabled = label48.Enabled = label47.Enabled = label36.Enabled = label60.Enabled = 
                label55.Enabled = label99.Enabled = label98.Enabled = txtLXGLResult2.Enabled = nudTLXGL2.Enabled = bchk;
            txtKmLXGL.Enabled = nudKmS2LXGL.Enabled = txtIdz10.Enabled = ntxtIdz0.Enabled = txtIz0.Enabled = 
                nudKk0.Enabled = txtnl0.Enabled  = bchk;
            groupBox14.Enabled = bchk || cbHVCLX.Checked;
            cbPHLX.Enabled = bchk;
        }

        private void LXGL_ValueChanged(object sender, EventArgs e)
        {
            CalcEventLXGL();
        }

        private void LXGLFixed_ValueChanged(object sender, EventArgs e)
        {
            NumericTextBox t = sender as NumericTextBox;
            errorProvider3.Clear();
            if (t.Text == "0")
            {
                errorProvider3.SetError(t, "整定值必须为正数");
            }
            LXGL_ValueChanged(sender, e);
        }

        private void cbHVCLX_CheckedChanged(object sender, EventArgs e)
        {
            SetLXGLHV_SwitchState();
            CalcEventLXGL();
        }

        private void cbLVCLX_CheckedChanged(object sender, EventArgs e)
        {
            // Clearing PH raises cbPHLX_CheckedChanged, which disables the PH inputs and
            // recalculates before this handler continues.
            if (!cbLVCLX.Checked) cbPHLX.Checked = false;
            SetLXGLLV_SwitchState();
            CalcEventLXGL();
        }

        private void cbPHLX_CheckedChanged(object sender, EventArgs e)
        {
            ntxtIdzx.Enabled = nudKp.Enabled = txtIz2.Enabled = label49.Enabled = label53.Enabled = cbPHLX.Checked;
            CalcEventLXGL();
        }

        private void ntxtRb_TextChanged(object sender, EventArgs e)
        {
            // The typed value is mirrored into the zero-sequence box. With cbxDY index 0 that box
            // stays editable and can then differ.
            ntxtRb0.Text = ntxtRb.Text;
        }

        private void ntxtXb_TextChanged(object sender, EventArgs e)
        {
            ntxtXb0.Text = ntxtXb.Text;
        }

        private void cbxDY_SelectedIndexChanged(object sender, EventArgs e)
        {
            // For example, Uz=6, U2e=10 and Seb=100 give Zb = 6*100*10/100 = 60. ToString writes
            // Zb unrounded.
            double Zb = Uz * U2e * U2e * 10 / Seb;
            ntxtZb.Text = Zb.ToString();

            double Zb0 = 0;
            // Index 0 takes Zb0 as the magnitude sqrt(Rb0²+Xb0²). Uf becomes U2e*1000/sqrt(3),
            // rounded to the nearest 10. For example, U2e=0.4 gives 230.94, then 23.09, rounded to
            // 23, giving 230. Math.Round's default rounds exact halves to even.
            if (cbxDY.SelectedIndex == 0)
            {
                double rb = 0;
                double.TryParse(ntxtRb0.Text, out rb);
                double xb = 0;
                double.TryParse(ntxtXb0.Text, out xb);
                Zb0 = Math.Pow(rb*rb+xb*xb,0.5);

                double dnums = Math.Round(U2e * 1000 / Math.Pow(3, 0.5) / 10, 0);
                Uf = dnums * 10;
                //设置为可编辑状态
                ntxtUF.ReadOnly = false;
                ntxtRb0.ReadOnly = false;
                ntxtXb0.ReadOnly = false;
            }
            else
            {
                // Any other index makes Zb0 equal Zb and sets Uf to U2e*1000. The three inputs are
                // locked because they are derived.
                Zb0 = Zb;
                Uf = U2e * 1000;
                //设置为不可编辑状态
                ntxtUF.ReadOnly = true;
                ntxtRb0.ReadOnly = true;
                ntxtXb0.ReadOnly = true;
            }

            ntxtZb0.Text = Zb0.ToString();
            ntxtUF.Text =  Uf.ToString();
            // CalcEventLXGL re-reads Uf from ntxtUF, which was just written, so the new value is
            // used.
            CalcEventLXGL();
        }
        #endregion

        #region 零序高测控保护
        private void CalcEventLXGL2()
        {
            if (!calcEnabled)
            {
                return;
            }
            // Each enabled option only derives values; no pass/fail text is produced in this
            // group. For example, I10min=600, Km=2 and Nl0=100 give 600/2/100 = 3.
            if (cbSD.Checked)//瞬动
            {
                double I10min=0.0;
                double.TryParse(ntxtI10min.Text, out I10min);
                double dNl0 = 0.0;
                double.TryParse(ntxtNl0.Text, out dNl0);
                double Km=(double)nudKmSLXGL2.Value;
                double dIzlxgl = I10min / Km / dNl0;
                ntxtIzLXGL2.Text = string.Format("{0:#0.##}", dIzlxgl);
                double dIdz = 0.0;
                double.TryParse(ntxtIdzLXGL2.Text, out dIdz);
                double dIdzlxgl = dIdz * dNl0;
                txtIdz1LXGL2.Text = string.Format("{0:#0.##}", dIdzlxgl);

            }
            if (cbJX.Checked)//警响
            {
                double dI01min=0.0;
                double.TryParse(ntxtIzs.Text, out dI01min);
                double dNl01 = 0.0;
                double.TryParse(ntxtNl01.Text, out dNl01);
                // A failed parse of either box leaves 0, so this division can give NaN or
                // infinity, which is formatted as is.
                double Ilxgl = dI01min / dNl01;
                ntxtIz.Text = string.Format("{0:#0.##}", Ilxgl);
                double dIdz = 0.0;
                double.TryParse(ntxtIdz2.Text, out dIdz);
                double Idzlxgl = dIdz * dNl01;
                txtIdz21.Text = string.Format("{0:#0.##}", Idzlxgl);
            }
            GetResult();
        }

        /// <summary>
        /// Enables or disables the labels and inputs of the cbSD option.
        /// </summary>
        private void SetSD_SwitchState()
        {
            bool bchk = cbSD.Checked;

            label159.Enabled = label160.Enabled = label161.Enabled = label170.Enabled = label147.Enabled = bchk;
            ntxtIzLXGL2.Enabled = txtIdz1LXGL2.Enabled = nudT.Enabled = ntxtIdzLXGL2.Enabled = nudKmSLXGL2.Enabled = ntxtNl0.Enabled = ntxtI10min.Enabled = bchk;
        }

        /// <summary>
        /// Enables or disables the labels and inputs of the cbJX option.
        /// </summary>
        private void SetJX_SwitchState()
        {
            bool bchk = cbJX.Checked;

            label146.Enabled = label141.Enabled = label165.Enabled = label143.Enabled = label169.Enabled = label166.Enabled = label164.Enabled = bchk;
            ntxtIz.Enabled = txtIdz21.Enabled = nudTi.Enabled = ntxtIdz2.Enabled = ntxtUdz.Enabled = ntxtNl01.Enabled = ntxtIzs.Enabled = nudTu.Enabled = bchk;
        }

        private void cbSD_CheckedChanged(object sender, EventArgs e)
        {
            SetSD_SwitchState();
            CalcEventLXGL2();
        }

        private void cbJX_CheckedChanged(object sender, EventArgs e)
        {
            SetJX_SwitchState();
            CalcEventLXGL2();
        }

        private void LXGL2_ValueChanged(object sender, EventArgs e)
        {
            CalcEventLXGL2();
        }
        private void LXGL2Fixed_ValueChanged(object sender, EventArgs e)
        {
            NumericTextBox t = sender as NumericTextBox;
            errorProvider3.Clear();
            if (t.Text == "0")
            {
                errorProvider3.SetError(t, "整定值必须为正数");
            }
            LXGL2_ValueChanged(sender, e);
        }
        #endregion

        #region 齐次辅助
        /// <summary>
        /// 计算齐次辅助参数
        /// </summary>
        private void CalcEventQDFL()
        {
            if (!calcEnabled)
            {
                return;
            }

            if (cbFL.Checked) //算
            {

                //齐次二次回路试验：
                double kbfr = 0.0;
                // The % sign is removed, so "20%" and "20" both read as 20. For example, 20,
                // Ieb=500 and Ki=100 give 0.2*500/100 = 1.
                double.TryParse(txtkbf.Text.Replace("%", ""), out kbfr);
                double Izfl = kbfr / 100 * Ieb / Ki;
                ntxtIzFL.Text = string.Format("{0:#0.##}", Izfl);

                //  Idz1=Idz*Ki
                double iIdzfl = 0.0;
                double.TryParse(ntxtIdzFL.Text, out iIdzfl);
                // The secondary setting times Ki gives the primary operating current.
                double Idz1fl = iIdzfl * Ki;
                txtIdz1FL.Text = string.Format("{0:#0.##}", Idz1fl);  //一次回路动作电流Idz1
            }

            GetResult();
        }

        /// <summary>
        /// 设置齐次辅助开关状态
        /// </summary>
        private void SetFL_SwitchState()
        {
            bool bchk = cbFL.Checked;

            label168.Enabled = label174.Enabled = label175.Enabled = bchk;
            ntxtIzFL.Enabled = txtIdz1FL.Enabled = nudtFL.Enabled
                = ntxtIdzFL.Enabled = txtkbf.Enabled = bchk;

        }

        private void cbFL_CheckedChanged(object sender, EventArgs e)
        {
            SetFL_SwitchState();
            CalcEventQDFL();
        }

        private void QDFL_ValueChanged(object sender, EventArgs e)
        {
            //考虑到她填写的百分比，所以向下兼容了百分比    

            try
            {
                // Convert.ToDecimal parses with the current culture and throws on non-numeric
                // text. Only the catch matters; the value itself is not used.
                decimal getValue = Convert.ToDecimal(txtkbf.Text.Replace("%", ""));
            }
            catch
            {
                // The recalculation still runs after the error. TryParse then yields 0 for kbf, so
                // Izfl shows 0.
                errorProvider1.SetError(txtkbf, "请输入正确的百分比数字");
                txtkbf.Focus();
            }

            CalcEventQDFL();
        }

        /// <summary>
        /// Routes through QDFL_ValueChanged, so the percentage check also runs for changes to the
        /// fixed settings.
        /// </summary>
        private void QDFLFixed_ValueChanged(object sender, EventArgs e)
        {
            NumericTextBox t = sender as NumericTextBox;
            errorProvider3.Clear();
            if (t.Text == "0")
            {
                errorProvider3.SetError(t, "整定值必须为正数");
            }
            QDFL_ValueChanged(sender, e);
        }
        #endregion
    }
}
