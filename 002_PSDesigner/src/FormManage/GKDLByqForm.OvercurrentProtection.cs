/*
 * Sizes protection settings and checks them, using coefficients from numeric inputs and from
 * fields shared across the class. Each of the three calculation methods runs only while
 * calcEnabled is set. Each covers several sections and computes the suggested setting for every
 * ticked one, converts the entered setting by ratios, and divides a current field such as I2min by
 * it to get a sensitivity factor with a pass or fail verdict. Each method then calls GetResult.
 * CalcEventGLBH stores Ieb, Ic, Ied and Iq in fields, while the other two methods read Ieb without
 * computing it. Checkbox handlers enable or disable their section's controls through a
 * Set…_SwitchState method and then recalculate, so an unticked section's text boxes are not
 * rewritten.
 */
using System;
using System.Windows.Forms;

namespace PSDesigner.FormManage
{
    public partial class  GKDLByqForm: BaseForm,IMessage
    {
        /// <summary>
        /// Handles the chkOverload, chkShort, chkQuickBreak, cbPh1 and cbPh2 sections in that
        /// order, each only when its checkbox is ticked; the chkShort branch can return before the
        /// later sections and GetResult run.
        /// </summary>
        private void CalcEventGLBH()
        {
            // Nothing is recalculated while calcEnabled is false, so every Calc method can be wired to
            // control events and fire harmlessly before the form is ready.
            if (!calcEnabled) return;
            // Ieb = Seb / √3 / Ue, e.g. Seb = 1000 and Ue = 10 give 57.735; CalcEventDQGL and
            // CalcEventCDBH reuse this stored value.
            Ieb=Seb/Math.Pow(3, 0.5)/Ue;
            // Ic = Kx·Pes / (√3·Ue·cosf): Kx = 0.6, Pes = 1000, Ue = 10, cosf = 0.8 give 600 /
            // 13.856 ≈ 43.30. It is computed even with chkOverload unticked because the chkShort
            // branch also uses it.
            Ic = Kx * Pes / (Math.Pow(3, 0.5) * Ue*cosf);
           if (chkOverload.Checked)
            {
                txtOLIc.Text = string.Format("{0:#0.####}", Ic);
                double IcT=0;
               IcT = Convert.ToDouble(udOLK.Value);
                double I = 0;
                // chkOLBaseA picks Ieb as the base, otherwise Ic. With IcT = 1.2, Kj = 1, Ieb =
                // 57.735, Kf = 0.85 and Ki = 20 the result is 69.282 / 17 ≈ 4.0754, shown as
                // "4.08".
                if (chkOLBaseA.Checked)
                {
                    I = IcT * Kj * Ieb / (Kf*Ki);
                }
                else
                { 
                    I = IcT * Kj * Ic/ (Kf * Ki);
                }
                txtOLIz.Text = string.Format("{0:#0.##}", I);
               double KjT = 0;
                // TryParse leaves 0 for empty or invalid text, so an unfilled setting gives Idz =
                // 0 rather than an exception. A valid entry is scaled by Ki/Kj, e.g. 5 with Ki =
                // 20 and Kj = 1 becomes 100.
                double.TryParse(txtOLIdz2.Text, out KjT);
                double Idz = KjT *Ki/Kj;
                txtOLIdz.Text = string.Format("{0:#0.####}", Idz);
            }

            // Clearing here drops any earlier warning on txtSIo, so it returns only if this run's
            // check at the end of the chkShort branch fails again.
            errorProvider4.Clear();

            if (chkShort.Checked)
            {   //短延时
                double Iy = 0;
                // cosfd is stored in its field before Ied, which divides Ped by √3·Ue·cosfd, uses
                // it.
                cosfd =Convert.ToDouble(udcosfd.Value);//需用系数调整后   功率因数
                Ied = Ped / (Math.Pow(3, 0.5) * Ue * cosfd);
                double Ysf =0;
                Ysf= Ic - Ied;
                txtSIo.Text = string.Format("{0:#0.####}", Ysf);

                // Ped below Pes adds the remaining Ic − Ied on top of Ied·nq: Ied = 20, nq = 6, Ic
                // = 43.3 give Iy = 120 and Iq = 143.3. Ped equal to Pes within double.Epsilon
                // makes Iq = Iy = Ied·nq, and a larger Ped returns at once.
                if (Ped < Pes)
                {
                    Iy = Ied * nq;
                    Iq = Iy + (Ic - Ied);
                }
                else if (Math.Abs(Ped - Pes) <= double.Epsilon)
                {
                    Iq = Iy = Ied * nq;
                }
                else
                {
                    // Returning here leaves txtSIqd, txtSIq and every later section unwritten for
                    // this run and skips GetResult.
                    return;
                }
                txtSIqd.Text = string.Format("{0:#0.####}", Iy);
                txtSIq.Text = string.Format("{0:#0.####}", Iq);

                double KK=0;                double I = 0;
                KK= Convert.ToDouble(udSK.Value);
                // chkSBaseA selects udKg·Ieb as the base, and udKg is enabled only in that case;
                // otherwise the Iq just computed is used. Both are divided by Kf·Ki.
                if (chkSBaseA.Checked)
                {
                    double KgT=0;
                    KgT = Convert.ToDouble(udKg.Value);
                    I = KK * Kj * KgT * Ieb / (Kf * Ki);
                }
                else
                {
                    I = KK * Kj * Iq / (Kf * Ki);
                }

                txtSIz.Text = string.Format("{0:#0.##}", I);
                double ss=0;
                double.TryParse(txtSIdz2.Text,out ss);

                double Idz =ss* Ki /Kj;
                txtSIdz.Text = string.Format("{0:#0.##}", Idz);
                // A zero converted setting blanks the ratio and verdict instead of dividing by it.
                if (Utility.IsDoubleZero(Idz))
                {
                    txtSKm.Text = "";
                    txtSResult.Text = "";
                }
                else
                {
                    // h = I2min / Idz, e.g. 1500 / 100 = 15; the pass text is written when h
                    // reaches the udSKm minimum, the fail text otherwise.
                    double h = I2min / Idz;
                    txtSKm.Text = string.Format("{0:#0.##}", h);
                    double kmTtemp=0;
                    kmTtemp= Convert.ToDouble(udSKm.Value);
                    if (h >=kmTtemp )
                    {
                        txtSResult.Text = "合格";
                    }
                    else
                    {
                        txtSResult.Text = "不合格";
                    }
                }
                // Rounding to two decimals ignores tiny negatives such as −0.004, so only a
                // clearly negative Ysf puts the error icon on txtSIo.
                if (Math.Round(Ysf, 2) < 0)
                {
                    errorProvider4.SetError(txtSIo, "请修改需用系数（通常要改大），需要时还需修改功率因数");
                }
               
            }

            if (chkQuickBreak.Checked)
            {//无时延S

                double K = (double)udQBK.Value;
                double Iqs = 0;
                // cblici switches the base between Ieb and I3max; its handler also presets udQBK.
                // Unlike the other sections, this formula has no Kf in its divisor.
                if (cblici.Checked)
                {
                    Iqs = K * Kj * Ieb / (Ki);
                }
                else
                {
                    Iqs = K * Kj * I3max / (Ki);
                }
                txtQBIz.Text = string.Format("{0:#0.##}", Iqs);
                double ss = 0;
                Double.TryParse(txtQBIdz2.Text, out ss);
                double Idz = ss * Ki / Kj;
                txtQBIdz.Text = string.Format("{0:#0.##}", Idz);
                if (Utility.IsDoubleZero(Idz))
                {
                    txtQBKm.Text = "";
                    txtQBResult.Text = "";
                }
                else
                {
                    // This sensitivity check uses I2amin rather than I2min.
                    double h = I2amin / Idz;
                    txtQBKm.Text = string.Format("{0:#0.##}", h);
                    double kmTemp =(double) udQBKm.Value;
                    if (h >=kmTemp )
                    {
                        txtQBResult.Text = "合格";
                    }
                    else
                    {
                        txtQBResult.Text = "不合格";
                    }
                }

            }

            if (cbPh1.Checked)
            {
                //单段过流保护


                double Kp = (double)nudGL2Kp.Value;//联络柜用 配合系数

                double KjTemp = 0;
                double.TryParse(ntxtIdz1d.Text, out KjTemp);
                double KjT =(double) nudtd.Value;

                // The entered value is divided by the Uj/U2e ratio and by Ki: Kp = 1.1, value
                // 1000, Uj/U2e = 26.25 and Ki = 20 give 1100 / 26.25 / 20 ≈ 2.10.
                double Iz = Kp * KjTemp / (Uj / U2e) / Ki;
                ntxtGL2Iz1.Text = string.Format("{0:#0.##}", Iz);
                double VIdz1Temp = 0;
                Double.TryParse(ntxtGL2Idz.Text,out VIdz1Temp);
                // Only Ki scales this setting, without the Kj factor used by the earlier sections.
                double VIdz1 = VIdz1Temp *Ki;
                txtGL2Idz1.Text = string.Format("{0:#0.##}", VIdz1);
                double dt =(double) nuddt.Value;
                // The shown time is nudtd plus nuddt, e.g. 0.5 + 0.3 = 0.8; ToString is used, so
                // it is not rounded like the other fields.
                double t= KjT + dt;
                txtt.Text = t.ToString();
                //灵敏度是否满足要求
                double kmS1 = (double)nudKmS1.Value;
                double kmS2 = (double)nudKmS2.Value;
                // Both ratios share one setting: Km uses I2min and Km2 uses I2minLV, each compared
                // with its own minimum.
                double Km = I2min / VIdz1;
                double Km2 = I2minLV / (VIdz1);

                txtKm1.Text = string.Format("{0:#0.##}", Km);
                txtKm2.Text = string.Format("{0:#0.##}", Km2);
                if (Km >= kmS1)
                {
                    txtGL2Result1.Text = "合格";
                }
                else
                {
                    txtGL2Result1.Text = "不合格";
                }

                if (Km2>=kmS2)
                {
                    txtGL2Result2.Text = "合格";
                }
                else
                {
                    txtGL2Result2.Text = "不合格";
                }
                // The ratios are written first; for a zero setting this step then overwrites both
                // ratios and both verdicts with empty text.
                if (Utility.IsDoubleZero(VIdz1))
                {
                    txtKm1.Text = txtKm2.Text = txtGL2Result1.Text = txtGL2Result2.Text = "";
                }
            }
            if (cbPh2.Checked)
            {
                //调整线段保护

                double Kp2 = (double)nudGL2Kp2.Value;
              
                double VIdz2temp=0;
                double.TryParse(ntxtIdz1x.Text,out VIdz2temp);
                // Kp2 times the entered value over Ki, with no voltage ratio unlike the cbPh1
                // formula.
                double Iz = Kp2 * VIdz2temp / Ki;
                ntxtGL2Iz2.Text = string.Format("{0:#0.##}", Iz);
                double VIdz2 = 0;
                Double.TryParse(ntxtGL2Idz2.Text,out VIdz2);
                double Idz2temp = VIdz2*Ki;
                txtGL2Idz2.Text = string.Format("{0:#0.##}",Idz2temp);
                double t2 =(double) nudt2.Value;              
                //灵敏度是否满足要求
               double KukmS3 =(double) nudKmS3.Value;
                // Single check against I2min and nudKmS3, blanked afterwards if the converted
                // setting is zero.
                double Km2 = I2min / Idz2temp;
                txtKm3.Text = string.Format("{0:#0.##}", Km2);
                if (Km2 >=KukmS3)
                {
                    txtGL2Result3.Text = "合格";
                }
                else
                {
                    txtGL2Result3.Text = "不合格";
                }
                if (Utility.IsDoubleZero(Idz2temp))
                {
                    txtKm3.Text = txtGL2Result3.Text = "";
                }
            }
            // Reached only after every ticked section has written its fields, unless the chkShort
            // branch returned early.
            GetResult();
        }

        private void chkOLBaseA_CheckedChanged(object sender, EventArgs e)
        {
            // Setting chkSBaseA.Checked raises its handler only when the value changes, and that
            // handler recalculates before HV_ValueChanged is called here.
            chkSBaseA.Checked = chkOLBaseA.Checked; HV_ValueChanged(null, null);
        }

        /// <summary>
        /// errorProvider3 is cleared on every change, so at most the box just edited shows the
        /// warning, and only the exact text "0" triggers it.
        /// </summary>
        private void Fixed_ValueChanged(object sender, EventArgs e)
        {
            var txt = sender as NumericTextBox;
            errorProvider3.Clear();
            if (txt.Text == "0")
            {
                errorProvider3.SetError(txt, "整定值必须为正数");
            }
            HV_ValueChanged(sender, e);
        }

        private void chkOLTimeLimit_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking routes through HV_ValueChanged, while unticking recalculates directly.
            cmbOLTimeLimit.Enabled = chkOLTimeLimit.Checked;
            if (chkOLTimeLimit.Checked)
            {
                HV_ValueChanged(this, null);
            }
            else
            {
                CalcEventGLBH();
            }
        }


        private void chkSBaseA_CheckedChanged(object sender, EventArgs e)
        {
            // udKg follows both chkShort and chkSBaseA, matching CalcEventGLBH, which reads it
            // only when both are ticked.
            udKg.Enabled = chkShort.Checked & chkSBaseA.Checked;
            CalcEventGLBH();
        }
        private void chkOverload_CheckedChanged(object sender, EventArgs e)
        {
            SetHVOL_SwitchState();
            CalcEventGLBH();
        }
        private void SetHVOL_SwitchState()
        {
            var state = chkOverload.Checked;
            udOLK.Enabled = chkOLBaseA.Enabled = txtOLIz.Enabled = txtOLIc.Enabled = chkOLTimeLimit.Enabled = txtOLIdz2.Enabled = state;
            // cmbOLTimeLimit needs both the section and its time-limit box ticked; the other
            // controls follow chkOverload alone.
            cmbOLTimeLimit.Enabled = state & chkOLTimeLimit.Checked;
            txtOLIz.Enabled = txtOLIc.Enabled = txtOLIdz.Enabled = state;
            label37.Enabled = label33.Enabled = label30.Enabled = state;

        }
        private void SetHVS_SwitchState()
        {
            var state = chkShort.Checked;
            udKg.Enabled = txtSResult.Enabled = txtSKm.Enabled = txtSIdz.Enabled =
                 txtSIz.Enabled = txtSIq.Enabled = txtSIo.Enabled = txtSIqd.Enabled =
                 txtSIdz2.Enabled = udSTime.Enabled = udSKm.Enabled = chkSBaseA.Enabled = udSK.Enabled = state;
            label42.Enabled = label17.Enabled = label21.Enabled = label41.Enabled = label19.Enabled =
                label20.Enabled = label22.Enabled = label45.Enabled = label11.Enabled = label44.Enabled = state;
        }
        private void SetHVQB_SwitchState()
        {
            var state = chkQuickBreak.Checked;
            udQBK.Enabled = txtQBIz.Enabled = txtQBIdz.Enabled = txtQBIdz2.Enabled = state;
            udQBKm.Enabled = txtQBKm.Enabled = txtQBResult.Enabled = udQBTime.Enabled = cblici.Enabled = label50.Enabled = label52.Enabled = label54.Enabled = label57.Enabled = state;
            // Unticking cblici raises cblici_CheckedChanged if it was ticked, which resets udQBK
            // to 1.3 and recalculates.
            if (!state)
                cblici.Checked = false;
        }
        /// <summary>
        /// Aligns every section's controls with its checkbox; it does no calculation itself.
        /// </summary>
        private void SetHVSwitchState()
        {
            SetHVOL_SwitchState();
            SetHVS_SwitchState();
            SetHVQB_SwitchState();
            SetGLBH2DY_SwitchState();
            SetGLBH2XD_SwitchState();
            SetDQGL_SwitchState();
            SetCdBhHV_SwitchState();
            SetCdBhLV_SwitchState();
            SetTA_SwitchState();
            SetCDDlbh_SwitchState();
            SetBLCD_SwitchState();
            SetLXCD_SwitchState();
            SetLXGLHV_SwitchState();
            SetLXGLLV_SwitchState();
            SetSD_SwitchState();
            SetJX_SwitchState();
            SetFL_SwitchState();
        }

        private void chkShort_CheckedChanged(object sender, EventArgs e)
        {
            SetHVS_SwitchState();
            CalcEventGLBH();
        }

        private void chkQuickBreak_CheckedChanged(object sender, EventArgs e)
        {
            SetHVQB_SwitchState();
            CalcEventGLBH();
        }

        private void cblici_CheckedChanged(object sender, EventArgs e)
        {
            // Presets the multiplier for the chosen base: 10 with Ieb, 1.3 with I3max. The user
            // can still change it afterwards.
            if (cblici.Checked)
                udQBK.Value = (decimal)10;
            else
                udQBK.Value = (decimal)1.3;
            CalcEventGLBH();
        }
        private void cbPh1_CheckedChanged(object sender, EventArgs e)
        {
            SetGLBH2DY_SwitchState();
            CalcEventGLBH();
        }

        private void SetGLBH2DY_SwitchState()
        {
            var state = cbPh1.Checked;
            nudGL2Kp.Enabled = ntxtIdz1d.Enabled = nudtd.Enabled = ntxtGL2Iz1.Enabled = ntxtGL2Idz.Enabled = txtGL2Idz1.Enabled =  nuddt.Enabled
                = nudKmS1.Enabled = txtKm1.Enabled = txtGL2Result1.Enabled = txtt.Enabled = nudKmS2.Enabled = txtKm2.Enabled = txtGL2Result2.Enabled= state;
             label151.Enabled = label152.Enabled = label129.Enabled = label108.Enabled = label131.Enabled = label106.Enabled = label154.Enabled = label107.Enabled = label153.Enabled = label155.Enabled = state;
        }
        private void cbPh2_CheckedChanged(object sender, EventArgs e)
        {
            SetGLBH2XD_SwitchState();
            CalcEventGLBH();
        }
        private void SetGLBH2XD_SwitchState()
        {
            var state = cbPh2.Checked;
            nudGL2Kp2.Enabled = ntxtIdz1x.Enabled = ntxtGL2Idz2.Enabled = ntxtGL2Iz2.Enabled = txtGL2Idz2.Enabled = nudt2.Enabled
              = nudKmS3.Enabled = txtKm3.Enabled = txtGL2Result3.Enabled = state;
            label156.Enabled = label142.Enabled = label150.Enabled = label148.Enabled = label144.Enabled = label145.Enabled = label149.Enabled = state;

        }
        private void CalcEventDQGL()
        {
            if (!calcEnabled) return;
            if (cbDqGl.Checked)
            {
                double Kk = (double)nudDQKk.Value;
                double Kfd = (double)nudDQKfd.Value;
                double t = (double)nudDQt.Value;
                //电容柜过流保护
                double Iz = Kk * Kj * Ieb / (Kfd * Ki);
                ntxtDQIz.Text = string.Format("{0:#0.##}", Iz);
                double Idz1 = 0;
                Double.TryParse(ntxtDQIdz.Text,out Idz1);
                double Idz=Idz1 * Ki / Kj;
                txtDQIdzl1.Text = string.Format("{0:#0.##}", Idz);
                //灵敏度是否满足要求
                double KmS = (double)nudDQKmS1.Value;
                double Km = I2min / Idz;
                txtDQKm1.Text = string.Format("{0:#0.##}", Km);
                if (Km >= KmS)
                {
                    txtDQResult1.Text = "合格";
                }
                else
                {
                    txtDQResult1.Text = "不合格";
                }
                // Blanks the current-based ratio and verdict for a zero setting; the voltage check
                // below has no such step.
                if (Utility.IsDoubleZero(Idz))
                {
                    txtDQKm1.Text = txtDQResult1.Text = "";
                }

                double Kumin = (double)nudKumin.Value;
                // Kumin·Ue·1000, e.g. 0.7 × 10 × 1000 = 7000; Uz is that over Kk·Kfd·Ny, 7000 /
                // (1.2 × 1.15 × 100) ≈ 50.72.
                double UmianT=Kumin * Ue*1000;
                txtUeMin.Text = string.Format("{0:#0.##}", UmianT);
                double ntxtNyT=0;
                 double.TryParse(ntxtNy.Text,out ntxtNyT);
                double Uz = UmianT / (Kk * Kfd * ntxtNyT);
                txtDQUz.Text = string.Format("{0:#0.##}", Uz);

                double ntxtIdzT=0;
                double.TryParse(  ntxtDQUdz.Text ,out ntxtIdzT);
                // The entered voltage setting is multiplied by the same Ny parsed above, so both
                // voltage fields depend on ntxtNy.
                double Udz = ntxtIdzT * ntxtNyT;
                txtDQUdz1.Text = string.Format("{0:#0.##}", Udz);

                double dt = (double)nudDQKmS2.Value;

                double dymTemp=0;
                double.TryParse(txtDQUshMax.Text, out dymTemp);
                // Udz / txtDQUshMax is compared with nudDQKmS2, held in the local named dt.
                double Km3 = Udz / dymTemp;
                txtDQKm2.Text = string.Format("{0:#0.##}", Km3);
                if (Km3 >= dt)
                {
                    txtDQResult2.Text = "合格";
                }
                else
                {
                    txtDQResult2.Text = "不合格";
                }
            }
            GetResult();
        }
        private void cbDqGl_CheckedChanged(object sender, EventArgs e)
        {
            SetDQGL_SwitchState();
            CalcEventDQGL();
        }

        private void SetDQGL_SwitchState()
        {
            var state = cbDqGl.Checked;
            nudDQKk.Enabled = nudDQKfd.Enabled =  nudDQt.Enabled = ntxtDQIz.Enabled = ntxtDQIdz.Enabled = txtDQIdzl1.Enabled
             = nudDQKmS1.Enabled = txtDQKm1.Enabled = txtDQResult1.Enabled = state;
            label64.Enabled = label62.Enabled = label63.Enabled = label76.Enabled = label77.Enabled = label78.Enabled = label79.Enabled = label102.Enabled = state;
            // groupBox9 is switched as a whole along with the listed controls.
            groupBox9.Enabled = state;
        }
        private void DqGl_ValueChanged(object sender, EventArgs e)
        {
            CalcEventDQGL();
        }
        /// <summary>
        /// Shares errorProvider3 with the other Fixed handlers, so a warning set here is cleared by
        /// edits in the other groups and vice versa.
        /// </summary>
        private void DqFixed_ValueChanged(object sender, EventArgs e)
        {
            var txt = sender as NumericTextBox;
           errorProvider3.Clear();
            if (txt.Text == "0")
            {
               errorProvider3.SetError(txt, "整定值必须为正数");
            }
            DqGl_ValueChanged(sender, e);
        }
        private void CalcEventCDBH()
        {
            if (!calcEnabled) return;
            if (cbCdBhHV.Checked)
            {
                double Kk = (double)nudCDKk1.Value;
                double nl=0;
                double.TryParse(ntxtCDnl1.Text,out nl);
                double KmS = (double)nudCDKmS1.Value;
                //2h电容柜过流保护
                double Iz = Kk * Ieb / nl;
                ntxtCDIz.Text = string.Format("{0:#0.##}", Iz);
                double VIdzT=0;
                Double.TryParse(ntxtCDIdz.Text,out VIdzT);
                double Idz = VIdzT*nl;
                txtCDIdz1.Text = string.Format("{0:#0.##}", Idz);
                //灵敏度是否满足要求
                double Km = I2min / Idz;
                txtCDKm1.Text = string.Format("{0:#0.##}", Km);
                if (Km >= KmS)
                {
                    txtCDResult1.Text = "合格";
                }
                else
                {
                    txtCDResult1.Text = "不合格";
                }
                if (Utility.IsDoubleZero(Idz))
                {
                    txtCDKm1.Text = txtCDResult1.Text = "";
                }
            }
            if (cbCdBhLV.Checked)
            {
                double Kk=(double)nudCDKk2.Value;
                double Number=0.0;
                double.TryParse(ntxtCDnl2.Text,out Number);
                double KmS=(double)nudCDKmS2.Value;
                //1h电容柜过流保护
                double Iz = Kk * Seb / Math.Pow(3, 0.5) / U2e / Number;
                ntxtCDIz2.Text = string.Format("{0:#0.##}", Iz);
                double TIdzT=0;
                Double.TryParse(ntxtCDIdz2.Text,out TIdzT);
                double VIdz = TIdzT * Number;
                txtCDIdz21.Text = string.Format("{0:#0.##}", VIdz);
                // Unlike the cbCdBhHV ratio, I2min is scaled by Uj/U2e before being divided by the
                // converted setting.
                double Km = I2min * (Uj / U2e) / VIdz;
                txtCDKm2.Text = string.Format("{0:#0.##}", Km);
                if (Km >= KmS)
                {
                    txtCDResult2.Text = "合格";
                }
                else
                {
                    txtCDResult2.Text = "不合格";
                }
                if (Utility.IsDoubleZero(VIdz))
                {
                    txtCDKm2.Text = txtCDResult2.Text = "";
                }
            }

            if (cbTa.Checked)
            {
                //单相接地保护

                double K = (double)nudTAK.Value;
                double TI2eTemp=0;
                double.TryParse(ntxtTAI2e.Text,out TI2eTemp);
                // K is taken as a percentage: K = 25 with 1000 gives 250.
                double Iz = (K / 100) * TI2eTemp;
                ntxtTAIz.Text = string.Format("{0:#0.##}", Iz);
                double AIqdzTemp=0;
                double.TryParse(ntxtTAIdz.Text,out AIqdzTemp);
            }

            if (cbCDDlbh.Checked)
            {
                //低压侧过流保护

                double K = (double)nudCDK3.Value;
                // Only a suggested value Kj·Ieb/Ki is computed here. The entered setting is
                // converted by Ki/Kj, and no sensitivity verdict follows.
                double Iz = K * Kj * Ieb / Ki;
                txtCDIzb.Text = string.Format("{0:#0.##}", Iz);
                double TIdzTEemp=0;
                double.TryParse(ntxtCDIdzb.Text,out TIdzTEemp );
                double VIdz = TIdzTEemp * Ki / Kj;
                txtCDIdzb1.Text = string.Format("{0:#0.##}", VIdz);

            }

            GetResult();

        }

        private void cbCdBhHV_CheckedChanged(object sender, EventArgs e)
        {
            SetCdBhHV_SwitchState();
            CalcEventCDBH();
        }
        private void SetCdBhHV_SwitchState()
        {
            var state = cbCdBhHV.Checked;
            nudCDKk1.Enabled = ntxtCDnl1.Enabled = nudCDKmS1.Enabled =ntxtCDIdz.Enabled=txtCDResult1.Enabled =txtCDKm1.Enabled=ntxtCDIz.Enabled= state;
            txtCDIdz1.Enabled = label82.Enabled = label68.Enabled = label80.Enabled = label81.Enabled = label103.Enabled = state;
        }
        private void cbCdBhLV_CheckedChanged(object sender, EventArgs e)
        {
            SetCdBhLV_SwitchState();
            CalcEventCDBH();
        }
        private void SetCdBhLV_SwitchState()
        {
            var state = cbCdBhLV.Checked;
            nudCDKk2.Enabled = ntxtCDnl2.Enabled = nudCDKmS2.Enabled = ntxtCDIdz2.Enabled = txtCDResult2.Enabled = txtCDKm2.Enabled = ntxtCDIz2.Enabled=txtCDIdz21.Enabled = state;
            label87.Enabled = label83.Enabled = label84.Enabled = label85.Enabled = label86.Enabled = state;
        }
        private void cbTA_CheckedChanged(object sender, EventArgs e)
        {
            SetTA_SwitchState();
            CalcEventCDBH();
        }
        private void SetTA_SwitchState()
        {
            var state = cbTa.Checked;
            nudTAK.Enabled = ntxtTAI2e.Enabled = ntxtTAIdz.Enabled = ntxtTAIz.Enabled = label90.Enabled = label91.Enabled = state;
        }

        private void cbCDDlbh_CheckedChanged(object sender, EventArgs e)
        {
            SetCDDlbh_SwitchState();
            CalcEventCDBH();
        }
        private void SetCDDlbh_SwitchState()
        {
            var state = cbCDDlbh.Checked;
            nudCDK3.Enabled = ntxtCDIdzb.Enabled = nudCDt.Enabled = txtCDIzb.Enabled = txtCDIdzb1.Enabled = label96.Enabled = label95.Enabled = label94.Enabled = label88.Enabled = state;
        }
        private void CdBh_ValueChanged(object sender, EventArgs e)
        {
            CalcEventCDBH();
        }
        /// <summary>
        /// Applies the same zero check on errorProvider3 as the other two Fixed handlers, then
        /// recalculates this group.
        /// </summary>
        private void CdFixed_ValueChanged(object sender, EventArgs e)
        {
            var txt = sender as NumericTextBox;    
            errorProvider3.Clear();
            if (txt.Text == "0")
            {
                errorProvider3.SetError(txt, "整定值必须为正数");
            }
            CdBh_ValueChanged(sender, e);
        }
    }
}
