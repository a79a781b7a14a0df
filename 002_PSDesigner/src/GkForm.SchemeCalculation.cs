/*
 * Computes relay-protection settings for each scheme section of GkForm. Each handler reads factors
 * from up-down controls and secondary values typed into text boxes, and combines them with shared
 * form fields. It writes each intermediate value as text with at most two decimals and shows a
 * 合格/不合格 verdict in black or red. Every handler first calls CalcContentsChanged with false and an
 * empty caption. If its section is off, it then calls ChangeSelState with false and SetResultValue
 * and stops; otherwise it builds a caption, calls CalcContentsChanged with true, then
 * SetResultValue. Some handlers also write form fields such as Xmin, al, bz0, lmin, lbmin, scIdzg,
 * Idzg and Iq.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using DBUtility;
using DevComponents.DotNetBar;
using Microsoft.Office.Interop.Word;

namespace PSDesigner
{
    public partial class GkForm : BaseForm, IMessage
    {
        /// <summary>
        /// Runs the TransZero section only when its tab page is enabled and its box is checked.
        /// Sensitivity is twice the computed dL2eb divided by the primary setting, and it must be
        /// strictly above udTZKmj to pass. Any exception is swallowed without a message, leaving
        /// whatever outputs were already written.
        /// </summary>
        private void CalcEventTransZero()
        {
            try
            {
                string szCalcCaption = "";
                // The false call always comes first. The matching true call with the finished
                // caption is reached only if no early return or exception happens in between.
                CalcContentsChanged(CalcSetType.TransZero, false, szCalcCaption);

                if (!tabPageTransZero.Enabled || !chkTransZero.Checked)
                {
                    ChangeSelState(CalcSetType.TransZero, false);
                    SetResultValue();
                    return;
                }

                double dK = (double)udTZK.Value;
                // Math.Pow(3, 0.5) is √3. Example: Seb = 1000 and Ue = 10 give 1000 / 1.732 / 10 ≈
                // 57.74, shown as "57.74" by the "#0.##" format, which keeps at least one integer
                // digit and at most two decimals.
                double dLeb = Seb / System.Math.Pow(3, 0.5) / Ue;
                txtTZIeb.Text = string.Format("{0:#0.##}", dLeb);

                // dLz0 is only displayed; the verdict below does not use it.
                double dLz0 = dK * 0.25 * dLeb / Ki0;
                txtTZIz0.Text = string.Format("{0:#0.##}", dLz0);

                double dL2eb = Seb / System.Math.Pow(3, 0.5) / U2e;
                txtTZI2eb.Text = string.Format("{0:#0.##}", dL2eb);

                double dL1min = 2 * dL2eb;
                txtTZI1min.Text = string.Format("{0:#0.##}", dL1min);

                double dZdz2 = 0.0, dLdz0;
                // TryParse leaves 0 when the text is empty or not a number, and the user is not
                // told that parsing failed.
                double.TryParse(txtTZIdz2.Text, out dZdz2);
                dLdz0 = dZdz2 * Ki0;
                txtTZIdz0.Text = string.Format("{0:#0.##}", dLdz0);

                // Example: dL1min = 20 and dLdz0 = 10 give 2. Double division does not throw: a
                // zero dLdz0 gives infinity, which passes the check below, or NaN when dL1min is
                // also 0, which fails it.
                double dKm0 = dL1min / dLdz0;
                txtTZKm0.Text = string.Format("{0:#0.##}", dKm0);
                // The comparison is strict, so a ratio exactly equal to udTZKmj shows 不合格.
                if (dKm0 > (double)udTZKmj.Value)
                {
                    txtTZResult.ForeColor = Color.Black;
                    txtTZResult.Text = "合格";
                }
                else
                {
                    txtTZResult.ForeColor = Color.Red;
                    txtTZResult.Text = "不合格";
                }

                szCalcCaption
                    = string.Format("零序电流：{0:#0.##}A；", dLdz0);
                CalcContentsChanged(CalcSetType.TransZero, true, szCalcCaption);
                SetResultValue();
            }
            catch (System.Exception)
            { }
        }

        private void CalcEventLeakEng()
        {
            try
            {
                string szCalcCaption = "";
                CalcContentsChanged(CalcSetType.LeakEng, false, szCalcCaption);

                if (!chkLeakEng.Checked)
                {
                    ChangeSelState(CalcSetType.LeakEng, false);
                    SetResultValue();
                    return;
                }

                if (chkLEUdz0.Checked)
                {
                    double dUz0 = (double)udLEUdz0.Value;
                    szCalcCaption = string.Format("零序电压：{0:#0.##}V，", dUz0);
                }

                double dLK = (double)udLEKmj.Value;
                double iLk = 0, iLl = 0, iLk0 = 0, iLl0 = 0;
                double.TryParse(txtLELk.Text, out iLk);
                double.TryParse(txtLELl.Text, out iLl);
                double.TryParse(txtLElk0.Text, out iLk0);
                double.TryParse(txtLEll0.Text, out iLl0);
                // Example: Uj = 10, iLk = 35 and iLl = 1 give 10·35/350 + 10·1/10 = 1 + 1 = 2.
                double dLC = Uj * iLk / 350 + Uj * iLl / 10;
                txtLEIC.Text = string.Format("{0:#0.##}", dLC);

                double dLc0 = Uj * iLk0 / 350 + Uj * iLl0 / 10;
                txtLEIc0.Text = string.Format("{0:#0.##}", dLc0);

                double dK = (double)udLEK.Value;

                double dZdz2 = 0.0, dLdz0;
                double.TryParse(txtLEIdz02.Text, out dZdz2);
                dLdz0 = dZdz2 * Ki0;
                txtLEIdz0.Text = string.Format("{0:#0.##}", dLdz0);

                // dLz0 is the suggested secondary setting from dLc0. It is shown next to the typed
                // setting, but nothing below uses it.
                double dLz0 = dK * dLc0 / Ki0;
                txtLEIz0.Text = string.Format("{0:#0.##}", dLz0);

                // Sensitivity divides the system total dLC, not dLc0, by the primary setting built
                // from the typed value.
                double dKm0 = dLC / dLdz0;
                txtLEKm0.Text = string.Format("{0:#0.##}", dKm0);

                double dT = (double)udLETime.Value;
                szCalcCaption 
                    += string.Format("零序电流：{0:#0.##}A {1}s {2}；", 
                      dLdz0, dT, cmbLEType.Text);

                // Stage II reuses dLC and dLc0 from stage I; only its factor, typed setting, time
                // and type differ.
                if (chkLEKII.Checked)
                {
                    double dKII = (double)udLEKII.Value;


                    double dZdz22;
                    double.TryParse(txtLEIdz02II.Text, out dZdz22);
                    double dLdz02 = dZdz22 * Ki0;
                    txtLEIdz0II.Text = string.Format("{0:#0.##}", dLdz02);

                    double dLz02 = dKII * dLc0 / Ki0;
                    txtLEIz0II.Text = string.Format("{0:#0.##}", dLz02);

                    double dKm02 = dLC / dLdz02;
                    txtLEKm0II.Text = string.Format("{0:#0.##}", dKm02);

                    double dT2 = (double)udLETimeII.Value;
                    szCalcCaption
                        += string.Format("零序电流II段：{0:#0.##}A {1:#0.##}s {2}；",
                          dLdz02, dT2, cmbLETypeII.Text);
                }
                CalcContentsChanged(CalcSetType.LeakEng, true, szCalcCaption);
                SetResultValue();
            }
            catch (System.Exception)
            {}
        }

        /// <summary>
        /// Computes the Transverse section. Two current components, one from dK1 and one from the
        /// ratio dTSC built from r/x pairs, add up to the suggested setting. The typed secondary
        /// setting times Ki is checked against I2min and gives a displayed length dLd.
        /// </summary>
        private void CalcEventTransverse()
        {
            try
            {
                string szCalcCaption = "";
                CalcContentsChanged(CalcSetType.Transverse, false, szCalcCaption);

                if (!chkTransverse.Checked)
                {
                    ChangeSelState(CalcSetType.Transverse, false);
                    SetResultValue();
                    return;
                }

                double dK = (double)udTSK.Value;

                double dK1 = 0;
                // Index 0 gives 0.5; any other index, including −1 when nothing is selected, gives
                // 1.
                if (cmbTSK1.SelectedIndex == 0)
                {
                    dK1 = 0.5;
                }
                else
                {
                    dK1 = 1;
                }
                txtTSK1.Text = string.Format("{0:#0.##}", dK1);

                double dK2 = (double)udTSK2.Value;
                // Example: dK1 = 0.5, dK2 = 1 and I3max = 4000 give 0.1·0.5·1·4000/2 = 100.
                double dIu1 = 0.1 * dK1 * dK2 * I3max / 2;
                txtTSIu1.Text = string.Format("{0:#0.##}", dIu1);

                // 只有参考对端系统最小运行方式下三个端子三相短路电流时只有0.5 1.0, U2eb=0.5
                // 当参数对端系统最大运行方式下三相短路电流时 K1系数减小，电抗编程r1、r2、 x1、x2
                double dR1 = 0, dX1 = 0, dR2 = 0, dX2 = 0;
                double.TryParse(txtTSr1.Text, out dR1);
                double.TryParse(txtTSx1.Text, out dX1);
                double.TryParse(txtTSr2.Text, out dR2);
                double.TryParse(txtTSx2.Text, out dX2);
                // dTSC = √(((r1−r2)² + (x1−x2)²) / ((r1+r2)² + (x1+x2)²)). Example: r1 = 3, x1 =
                // 4, r2 = 1, x2 = 2 give √(8/52) ≈ 0.39. If all four values are 0, the result is
                // NaN.
                double dTSC = System.Math.Pow(
                         ((dR1 - dR2) * (dR1 - dR2) + (dX1 - dX2) * (dX1 - dX2))
                        / ((dR1 + dR2) * (dR1 + dR2) + (dX1 + dX2) * (dX1 + dX2))
                        , 0.5);
                txtTSC.Text = string.Format("{0:#0.##}", dTSC);

                double dIu2 = dTSC * dK2 * I3max;
                txtTSIu2.Text = string.Format("{0:#0.##}", dIu2);

                // Both components are primary values, so dividing by Ki gives the suggested
                // secondary setting. It is only displayed.
                double dIz = dK * (dIu1 + dIu2) / Ki;
                txtTSIz.Text = string.Format("{0:#0.##}", dIz);

                double dZdz2 = 0.0, dIdz;
                double.TryParse(txtTSIdz2.Text, out dZdz2);
                dIdz = dZdz2 * Ki;
                txtTSIdz.Text = string.Format("{0:#0.##}", dIdz);

                // Strict comparison: a ratio equal to udTSKmj fails.
                double dKm = I2min / dIdz;
                txtTSKm.Text = string.Format("{0:#0.##}", dKm);
                if (dKm > (double)udTSKmj.Value)
                {
                    txtTSResult.ForeColor = Color.Black;
                    txtTSResult.Text = "合格";
                }
                else
                {
                    txtTSResult.ForeColor = Color.Red;
                    txtTSResult.Text = "不合格";
                }

                // dLd scales la by the ratio of the primary setting to I3amax. It is only
                // displayed and does not affect the verdict.
                double dLd = la * dIdz / I3amax;
                txtTSLd.Text = string.Format("{0:#0.##}", dLd);

                szCalcCaption
                    = string.Format("横差保护：{0:#0.##}A；", dIdz);
                CalcContentsChanged(CalcSetType.Transverse, true, szCalcCaption);
                SetResultValue();
            }
            catch (System.Exception)
            { }
        }

        /// <summary>
        /// Computes the Longitudinal section. The error terms times I3max give the suggested
        /// setting, and the pass check uses I2amin and the turns value typed into txtLDWz.
        /// </summary>
        private void CalcEventLongitudinal()
        {
            try
            {
                string szCalcCaption = "";
                CalcContentsChanged(CalcSetType.Longitudinal, false, szCalcCaption);

                if (!chkLongitudinal.Checked)
                {
                    ChangeSelState(CalcSetType.Longitudinal, false);
                    SetResultValue();
                    return;
                }

                double dK = (double)udLDK.Value;
                // The three error terms are entered in percent and converted to fractions.
                double dI = (double)udLDdI.Value / 100;
                double dx = (double)udLDdx.Value / 100;
                double dz = (double)udLDdz.Value / 100;

                txtLDI3max.Text = string.Format("{0:#0.##}", I3max);
                // For example, 10% + 5% + 5% make (0.1 + 0.05 + 0.05)·I3max = 0.2·I3max.
                double dI3max = (dI + dx + dz) * I3max;
                double dIz = dK * dI3max / Ki;
                txtLDIz.Text = string.Format("{0:#0.##}", dIz);

                double dZdz2 = 0.0;
                double.TryParse(txtLDIdz2.Text, out dZdz2);
                // dW uses the secondary setting as typed, not multiplied by Ki: a setting of 5
                // gives 60/5 = 12. The check below uses the separately typed dWz instead of dW.
                double dIdz = dZdz2;
                double dW = 60 / dIdz;
                txtLDW.Text = string.Format("{0:#0.##}", dW);

                double dWz = 0.0;
                double.TryParse(txtLDWz.Text, out dWz);
                double dLdz0 = dZdz2 * Ki;
                txtLDIdz.Text = string.Format("{0:#0.##}", dLdz0);
                // Example: I2amin = 1200, dWz = 5 and Ki = 20 give 1200·5/60/20 = 5. This check is
                // inclusive (>=), unlike the strict checks in most other sections.
                double dKm = I2amin * dWz / 60 / Ki;
                txtLDKm.Text = string.Format("{0:#0.##}", dKm);
                if (dKm >= (double)udLDKmj.Value)
                {
                    txtLDResult.ForeColor = Color.Black;
                    txtLDResult.Text = "合格";
                }
                else
                {
                    txtLDResult.ForeColor = Color.Red;
                    txtLDResult.Text = "不合格";
                }

                szCalcCaption
                    = string.Format("纵差保护：{0:#0.##}A；", dLdz0);
                CalcContentsChanged(CalcSetType.Longitudinal, true, szCalcCaption);
                SetResultValue();
            }
            catch (System.Exception)
            { }
        }

        /// <summary>
        /// Computes the Lock section, a current-blocked voltage setting. The voltage setting is a
        /// percentage of the typed secondary voltage. It is checked against a residual voltage
        /// built from Xmin and I3max; the current part is shown together with a sensitivity that
        /// gets no verdict.
        /// </summary>
        private void CalcEventLock()
        {
            try
            {
                string szCalcCaption = "";
                CalcContentsChanged(CalcSetType.Lock, false, szCalcCaption);

                if (!chkLock.Checked)
                {
                    ChangeSelState(CalcSetType.Lock, false);
                    SetResultValue();
                    return;
                }

                // udLKUzb is a percentage: 70 becomes 0.7, so with dLKU2eu = 100 the setting is
                // 70.
                double dKuzb = (double)udLKUzb.Value / 100;
                double dLKU2eu = 0.0;
                double.TryParse(txtLKU2eu.Text, out dLKU2eu);
                double dLUdz = dKuzb * dLKU2eu;
                txtLKUdz.Text = string.Format("{0:#0.##}", dLUdz);

                // 整定条件：Xmin=bXmin*Uj^2/Sj
                Xmin = bXmin * System.Math.Pow(Uj, 2) / Sj;
                Xmin = System.Math.Round(Xmin, GlobalVariables.DECIMAL_LEN);

                // 整定条件：Rmax=3^0.5*Xmin*I3max/1000
                double dLRmax = System.Math.Pow(3, 0.5) * Xmin * I3max / 1000;
                txtLKUrmax.Text = string.Format("{0:#0.##}", dLRmax);

                double dLKmj = (double)udLKKmj.Value;
                // dLUdz is multiplied by Ku, so the ratio compares a primary-side voltage with
                // dLRmax. The check is inclusive (>=).
                double dLKmu = dLUdz * Ku / dLRmax;
                txtLKKmu.Text = string.Format("{0:#0.##}", dLKmu);
                if (dLKmu >= dLKmj)
                {
                    txtLKResult.ForeColor = Color.Black;
                    txtLKResult.Text = "合格";
                }
                else
                {
                    txtLKResult.ForeColor = Color.Red;
                    txtLKResult.Text = "不合格";
                }

                txtLKI3amax.Text = string.Format("{0:#0.##}", I3amax);
                double dK = (double)udLKK.Value;
                // The factor (1 − dKuzb) scales I3amax: with dKuzb = 0.7, only 30% of it remains
                // before Kj, dK and Ki are applied.
                double dLIz = dK * Kj * (1 - dKuzb) * I3amax / Ki;
                txtLKIz.Text = string.Format("{0:#0.##}", dLIz);

                double dZdz2 = 0.0;
                double.TryParse(txtLKIdz2.Text, out dZdz2);
                double dIdz = dZdz2 * Ki;
                txtLKIdz.Text = string.Format("{0:#0.##}", dIdz);

                // When checked, the value shown in txtLKIz is replaced by one built from Ic and
                // Kf; the earlier value is overwritten, not combined with it.
                if (chkLKHideIe.Checked)
                {
                    dLIz = dK * Kj * Ic / (Kf * Ki);
                    txtLKIz.Text = string.Format("{0:#0.##}", dLIz);
                }

                // dKm is only displayed; this section draws no verdict from it.
                double dKm = I2min / dIdz;
                txtLKKm.Text = string.Format("{0:#0.##}", dKm);
                szCalcCaption
                    = string.Format("电流闭锁电压速断："
                    + "{0:#0.##}V，{1:#0.##}A；", dLUdz, dIdz);
                CalcContentsChanged(CalcSetType.Lock, true, szCalcCaption);
                SetResultValue();
            }
            catch (System.Exception)
            { }
        }

        /// <summary>
        /// Computes the VProtect section with up to three voltage settings: over-, under- and
        /// loss-of-voltage. Each is its factor times the same secondary rated voltage. The section
        /// counts as off only when all three boxes are unchecked.
        /// </summary>
        private void CalcEventVProtect()
        {
            try
            {
                string szCalcCaption = "";
                CalcContentsChanged(CalcSetType.VProtect, false, szCalcCaption);

                if (!chkVPUdz2g.Checked
                    && !chkVPUdz2d.Checked
                    && !chkVPUdz2s.Checked)
                {
                    ChangeSelState(CalcSetType.VProtect, false);
                    SetResultValue();
                    return;
                }

                // The overvoltage part starts the caption with =, and the other two append. The
                // parts therefore always appear in the order over, under, loss, whichever of them
                // are checked.
                if (chkVPUdz2g.Checked)
                {
                    // Example: Ue = 10 and Ku = 100 give 10·1000/100 = 100.
                    double dU2eu = Ue * 1000 / Ku;
                    txtVPU2eu.Text = string.Format("{0:#0.##}", dU2eu);

                    double dK = (double)udVPUdz2gK.Value;
                    double dUdz = dK * dU2eu;
                    txtVPUdz2g.Text = string.Format("{0:#0.##}", dUdz);

                    string szR = cmbVPUdz2g.Text;
                    double dT = (double)udVPUdz2gTime.Value;
                    szCalcCaption
                        = string.Format("过电压：{0:#0.##}V，{1:#0.##}s {2}；", dUdz, dT, szR);
                }

                if (chkVPUdz2d.Checked)
                {
                    double dK = (double)udVPUdz2dK.Value;
                    // Each block recomputes dU2eu from Ue and Ku, so the under- and
                    // loss-of-voltage parts work without the first box. Only the first block shows
                    // the value in txtVPU2eu.
                    double dU2eu = Ue * 1000 / Ku;
                    double dUdz = dK * dU2eu;
                    txtVPUdz2d.Text = string.Format("{0:#0.##}", dUdz);

                    string szR = cmbVPUdz2d.Text;
                    double dT = (double)udVPUdz2dTime.Value;
                    szCalcCaption
                        += string.Format("低电压：{0:#0.##}V，{1:#0.##}s {2}；",
                        dUdz, dT, szR);
                }

                if (chkVPUdz2s.Checked)
                {
                    double dK = (double)udVPUdz2sK.Value;
                    double dU2eu = Ue * 1000 / Ku;
                    double dUdz = dK * dU2eu;
                    txtVPUdz2s.Text = string.Format("{0:#0.##}", dUdz);

                    string szR = cmbVPUdz2s.Text;
                    double dT = (double)udVPUdz2sTime.Value;
                    szCalcCaption
                        += string.Format("失压：{0:#0.##}V，{1:#0.##}s {2}；",
                        dUdz, dT, szR);
                }
                CalcContentsChanged(CalcSetType.VProtect, true, szCalcCaption);
                SetResultValue();
            }
            catch (System.Exception)
            { }
        }

        /// <summary>
        /// Computes the LeakProtect section in one of two modes. The manual mode takes typed
        /// settings. The other mode derives suggested settings from a factor, a per-length value
        /// and a length, and can add a stage II. Neither mode draws a verdict.
        /// </summary>
        private void CalcEventLeakProtect()
        {
            try
            {
                string szCalcCaption = "";
                CalcContentsChanged(CalcSetType.LeakProtect, false, szCalcCaption);

                if (!chkLeakProtect.Checked)
                {
                    ChangeSelState(CalcSetType.LeakProtect, false);
                    SetResultValue();
                    return;
                }

                string szR = "";
                double dT = 0;
                // The manual radio button chooses typed settings; otherwise the computed branch
                // below runs.
                if (rdoLPManual.Checked)
                {
                    double dUz0 = 0, dIz0 = 0;
                    dUz0 = (double)udLPUz0.Value;
                    double.TryParse(txtLPMIz0.Text, out dIz0);
                    szR = cmbLPMType.Text;
                    dT = (double)udLPMTime.Value;

                    double dIdz = 0;
                    dIdz = dIz0 * Ki;
                    txtLPIdzm.Text = string.Format("{0:#0.##}", dIdz);

                    // This caption ends without the "；" that the other captions carry.
                    szCalcCaption
                        = string.Format("零序电压：{0:#0.##}V，零序电流：{1:#0.##}A，{2:#0.##}s {3}",
                        dUz0, dIdz, dT, szR);
                }
                else
                {
                    double dK = (double)udLPK.Value;
                    double dic01 = 0, dL = 0;
                    double.TryParse(txtLPic01.Text, out dic01);
                    double.TryParse(txtLPL.Text, out dL);
                    // Example: dK = 1.2, dic01 = 0.5 and dL = 10 give 6. The value is only
                    // displayed; the setting used afterwards is typed in txtLPNIz0.
                    double dIz01 = dK * dic01 * dL;
                    txtLPNIz01.Text = string.Format("{0:#0.##}", dIz01);

                    double dIz0 = 0;
                    double.TryParse(txtLPNIz0.Text, out dIz0);

                    double dIdz = 0;
                    dIdz = dIz0 * Ki;
                    txtLPIdzn.Text = string.Format("{0:#0.##}", dIdz);

                    if (chkLPNUz2.Checked)
                    {
                        double dUz0 = (double)udLPNUz2.Value;
                        szCalcCaption = string.Format("零序电压：{0:#0.##}V，", dUz0);
                    }

                    szR = cmbLPNType.Text;
                    dT = (double)udLPNTime.Value;

                    // The caption reports dIz0 as typed, while dIdz, which is dIz0 times Ki,
                    // appears only in txtLPIdzn.
                    szCalcCaption
                        += string.Format("零序电流：{0:#0.##}A，{1:#0.##}s {2}；",
                        dIz0, dT, szR);

                    if (chkLPXII.Checked)
                    {
                        double dKm = (double)udLPKm.Value;
                        double dIc02 = 0;
                        double.TryParse(txtLPic02.Text, out dIc02);
                        // Stage II reuses the length dL read for stage I, and szR is overwritten
                        // with the stage II type.
                        double dIz02 = dKm * dIc02 * dL;
                        txtLPNIz02.Text = string.Format("{0:#0.##}", dIz02);

                        double dIz02z = 0;
                        double.TryParse(txtLPXIz0.Text, out dIz02z);

                        double dIdzx = 0;
                        dIdzx = dIz02z * Ki;
                        txtLPIdzx.Text = string.Format("{0:#0.##}", dIdzx);

                        szR = cmbLPXType.Text;
                        double dT2 = (double)udLPXTime.Value;

                        szCalcCaption
                            += string.Format("零序电流II段：{0:#0.##}A，{1:#0.##}s {2}；",
                            dIz02z, dT2, szR);
                    }
                }
                CalcContentsChanged(CalcSetType.LeakProtect, true, szCalcCaption);
                SetResultValue();
            }
            catch (System.Exception)
            { }
        }

        /// <summary>
        /// Computes the UpLower section: an upper, instantaneous part and a lower, time-delayed
        /// part, each optional. The upper part checks a protected length and rewrites the shared
        /// fields al and bz0. The lower part checks sensitivity against I2min.
        /// </summary>
        private void CalcEventUpLower()
        {
            try
            {
                string szCalcCaption = "";
                CalcContentsChanged(CalcSetType.UpLower, false, szCalcCaption);

                if (!chkULU.Checked
                    && !chkULL.Checked)
                {
                    ChangeSelState(CalcSetType.UpLower, false);
                    SetResultValue();
                    return;
                }

                if (chkULU.Checked)
                {
                    double dK = (double)udULUK.Value;
                    double dI = 0;
                    double.TryParse(txtULUIdzs.Text, out dI);
                    // In this formula the factor divides: Kj·dI/Ki/dK.
                    double dIz = Kj * dI / Ki / dK;
                    txtULUIz.Text = string.Format("{0:#0.##}", dIz);

                    double dZdz2 = 0;
                    double.TryParse(txtULUIdz2.Text, out dZdz2);
                    double dLdz0 = dZdz2 * Ki;
                    txtULUIdz.Text = string.Format("{0:#0.##}", dLdz0);

                    //@al：灵敏度速断   =bXxmin/bXxmax 
                    al = bXxmin / bXxmax;

                    double dbe = (double)udULUbe.Value / 100;

                    // @bz0：正序阻抗	=(x0^2+r0^2)^0.5*Sj/Uj^2
                    bz0 = System.Math.Pow(x0 * x0 + r0 * r0, 0.5) * Sj / Uj / Uj;
                    // dlmin is local and starts at 0. Unlike CalcEventThreePhase, bz0 is not
                    // rounded before the test, and the shared lmin field is left untouched.
                    double dlmin = 0;
                    // When bz0 is zero, the length stays 0 and the check below reduces to la >= 0.
                    if (bz0 > 0)
                    {
                        // 最大长度=(2*dK*Al-3^0.5)/(3^0.5-2*dK*dbe)*@bxamax/Bz0 
                        dlmin = (2 * dK * al - System.Math.Pow(3, 0.5))
                              / (System.Math.Pow(3, 0.5) - 2 * dK * dbe)
                              * bXamax / bz0;
                    }

                    // Example: dK = 1.2, al = 2 and dbe = 0.1 give (2.4·2 − 1.732) / (1.732 −
                    // 0.24) ≈ 2.06, which is then multiplied by bXamax / bz0.
                    txtULUlmin.Text = string.Format("{0:#0.##}", dlmin);
                    
                    // Inclusive check: a length la equal to dlmin passes.
                    if (la >= dlmin)
                    {
                        txtULUResult.ForeColor = Color.Black;
                        txtULUResult.Text = "合格";
                    }
                    else
                    {
                        txtULUResult.ForeColor = Color.Red;
                        txtULUResult.Text = "不合格";
                    }

                    double dT = (double)udULUTime.Value;
                    szCalcCaption
                        = string.Format("速断：{0:#0.##}A，{1:#0.##}s；", dLdz0, dT);
                }

                if (chkULL.Checked)
                {
                    double dK = (double)udULLK.Value;
                    double dI = 0;
                    double.TryParse(txtULLIdzx.Text, out dI);
                    double dIz = Kj * dI / Ki;
                    txtULLIz.Text = string.Format("{0:#0.##}", dIz);

                    double dZdz2 = 0;
                    double.TryParse(txtULLIdz2.Text, out dZdz2);
                    double dLdz0 = dZdz2 * Ki;
                    txtULLIdz.Text = string.Format("{0:#0.##}", dLdz0);

                    // Strict comparison, as in the other current checks of this file.
                    double dKm = I2min / dLdz0;
                    txtULLKm.Text = string.Format("{0:#0.##}", dKm);
                    if (dKm > (double)udULLKm.Value)
                    {
                        txtULLResult.ForeColor = Color.Black;
                        txtULLResult.Text = "合格";
                    }
                    else
                    {
                        txtULLResult.ForeColor = Color.Red;
                        txtULLResult.Text = "不合格";
                    }

                    double dT = (double)udULLTime.Value;
                    // The "|" separator is added only when the upper part already wrote text, so a
                    // caption with only the lower part starts directly with its own text.
                    if (szCalcCaption.Length > 0)
                        szCalcCaption += "|";
                    szCalcCaption
                        += string.Format("限时速断：{0:#0.##}A，{1:#0.##}s；", dLdz0, dT);
                }
                CalcContentsChanged(CalcSetType.UpLower, true, szCalcCaption);
                SetResultValue();
            }
            catch (System.Exception)
            { }
        }

        /// <summary>
        /// Computes the ThreePhase instantaneous setting from I3max. It checks the protected length
        /// lmin against la, and optionally checks a minimum protection range and a sensitivity.
        /// Both optional checks report into the same txtTPKmResult box.
        /// </summary>
        private void CalcEventThreePhase()
        {
            try
            {
                string szCalcCaption = "";
                CalcContentsChanged(CalcSetType.ThreePhase, false, szCalcCaption);

                if (!chkThreePhase.Checked)
                {
                    ChangeSelState(CalcSetType.ThreePhase, false);
                    SetResultValue();
                    return;
                }

                txtTPI3max.Text = string.Format("{0:#0.##}", I3max);
                double dK = (double)udTPK.Value;
                double dIz = dK * Kj * I3max / Ki;
                txtTPIz.Text = string.Format("{0:#0.##}", dIz);

                double dZdz2 = 0;
                double.TryParse(txtTPIdz2.Text, out dZdz2);
                double dIdz = dZdz2 * Ki;
                txtTPIdz.Text = string.Format("{0:#0.##}", dIdz);

                //@al：灵敏度速断   =bXxmin/bXxmax 
                al = bXxmin / bXxmax;

                double dbe = (double)udTPbe.Value / 100;


                // @bz0：正序阻抗    =(x0^2+r0^2)^0.5*Sj/Uj^2
                bz0 = System.Math.Pow((System.Math.Pow(x0, 2) + System.Math.Pow(r0, 2)), 0.5) * Sj / Math.Pow(Uj, 2);

                // bz0 is rounded before the zero test, so a small positive value that rounds to 0
                // skips the lmin update.
                bz0 = Math.Round(bz0, GlobalVariables.DECIMAL_LEN);
                // When bz0 is not positive, the shared lmin field is not recomputed and keeps the
                // value it already held, which may come from an earlier run.
                if (bz0 > 0)
                {
                    // @lmin：电源侧至保护区末端阻抗
                    lmin = (2 * dK * al - System.Math.Pow(3, 0.5))
                        / (System.Math.Pow(3, 0.5) - 2 * dK * dbe)
                        * bXamax / bz0;
                }
                // This shows lmin as used by the check below.
                txtTPlmin.Text = string.Format("{0:#0.##}", lmin);

                // Inclusive check: lmin equal to la passes.
                if (lmin <= la)
                {
                    txtTPCheckResult.ForeColor = Color.Black;
                    txtTPCheckResult.Text = "合格";
                }
                else
                {
                    txtTPCheckResult.ForeColor = Color.Red;
                    txtTPCheckResult.Text = "不合格";
                }

                double dT = (double)udTPTime.Value;

                // lbmin is a shared field rounded to DECIMAL_LEN places. dbata is compared
                // strictly with dbe, the percentage from udTPbe converted to a fraction.
                if (chkTPPreotectRange2.Checked)
                {
                    //lbmin ：最小保护范围=1/x0*(@Uj*dKj/(2*dIdz)-@bXamax*@Uj^2/@Sj)  
                    lbmin = 1 / x0 * (Uj * Kj / (2 * dIdz) - bXamax * Uj * Uj / Sj);
                    lbmin = System.Math.Round(lbmin, GlobalVariables.DECIMAL_LEN);
                    txtTPlbmin.Text = string.Format("{0:#0.##}", lbmin);

                    //bata：保护范围末端长度=lbmin/la  
                    double dbata = lbmin / la;
                    txtTPbeta.Text = string.Format("{0:#0.##}", dbata);

                    if (dbata > dbe)
                    {
                        txtTPKmResult.ForeColor = Color.Black;
                        txtTPKmResult.Text = "合格";
                    }
                    else
                    {
                        txtTPKmResult.ForeColor = Color.Red;
                        txtTPKmResult.Text = "不合格";
                    }
                }


                // This block also writes txtTPKmResult and runs after the range check. When both
                // run, its verdict is the one left on screen.
                if (udTPKm.Enabled)
                {
                    double dKm = I2amin / dIdz;
                    txtTPKm.Text = string.Format("{0:#0.##}", dKm);
                    if (dKm > (double)udTPKm.Value)
                    {
                        txtTPKmResult.ForeColor = Color.Black;
                        txtTPKmResult.Text = "合格";
                    }
                    else
                    {
                        txtTPKmResult.ForeColor = Color.Red;
                        txtTPKmResult.Text = "不合格";
                    }
                }

                // The caption reports the primary setting dIdz, not the suggested dIz.
                szCalcCaption
                    = string.Format("速断：{0:#0.##}A，{1:#0.##}s；", dIdz, dT);
                CalcContentsChanged(CalcSetType.ThreePhase, true, szCalcCaption);
                SetResultValue();
            }
            catch (System.Exception)
            { }
        }

        /// <summary>
        /// Computes the ShortCircuit section. The suggested setting comes from I2min divided by a
        /// wanted sensitivity, and the typed setting is checked against I2min. A multiple mode
        /// replaces the suggestion with a multiple of the setting shown in txtOLIdz.
        /// </summary>
        private void CalcEventShortCircuit()
        {
            try
            {
                string szCalcCaption = "";
                CalcContentsChanged(CalcSetType.ShortCircuit, false, szCalcCaption);

                if (!chkSCEnd.Checked && !chkSCMultiple.Checked)
                {
                    ChangeSelState(CalcSetType.ShortCircuit, false);
                    SetResultValue();
                    return;
                }

                txtSCI2min.Text = string.Format("{0:#0.##}", I2min);
                double dK = (double)udSCKmSet.Value;
                // Example: I2min = 2000, dK = 2 and Ki = 40 give 2000/2/40 = 25.
                double dIz = I2min / dK / Ki;
                txtSCIz.Text = string.Format("{0:#0.##}", dIz);

                double dZdz2 = 0;
                double.TryParse(txtSCIdz2.Text, out dZdz2);
                double dIdz = dZdz2 * Ki;
                txtSCIdz.Text = string.Format("{0:#0.##}", dIdz);

                double dKm = I2min / dIdz;
                txtSCKm.Text = string.Format("{0:#0.##}", dKm);
                if (dKm > (double)udSCKm.Value)
                {
                    txtSCKmResult.ForeColor = Color.Black;
                    txtSCKmResult.Text = "合格";
                }
                else
                {
                    txtSCKmResult.ForeColor = Color.Red;
                    txtSCKmResult.Text = "不合格";
                }

                // Multiple mode overwrites only dIz and txtSCIz; the sensitivity verdict above
                // stays as computed. The setting read here is also stored, rounded, in scIdzg.
                if (chkSCMultiple.Checked)
                {
                    double dK2 = (double)udSCMultiple.Value;
                    double dIdzg = 0;//线路返回的整定电流
                    double.TryParse(txtOLIdz.Text, out dIdzg);
                    scIdzg = System.Math.Round(dIdzg, GlobalVariables.DECIMAL_LEN);
                    dIz = dK2 * dIdzg / Ki;
                    txtSCIz.Text = string.Format("{0:#0.##}", dIz);
                }

                double dT = (double)udSCTime.Value; ;
                // The caption uses the typed setting times Ki, whichever mode is active.
                szCalcCaption
                    = string.Format("（限时）速断{0:#0.##}A，{1:#0.##}s；", dIdz, dT);
                CalcContentsChanged(CalcSetType.ShortCircuit, true, szCalcCaption);
                SetResultValue();
            }
            catch (System.Exception)
            { }
        }

        /// <summary>
        /// Computes the HideStartIe overcurrent section. It first derives the start current Iq from
        /// Ic, Ied, nq and the comparison of Ped with Pes. It then checks a typed setting against
        /// I2min, optionally divided by √3. Unlike the other handlers, Iq is computed before the
        /// first CalcContentsChanged call.
        /// </summary>
        private void CalcEventHideStartIe()
        {
            try
            {
                // Iq：启动电流
                double dIq = 0;
                // Io：低电压继电器返回最大电流
                double dIo = 0;

                //Ic：保护安装处全电动机自启动最大电流 
                //Ied：参考件母线全电动机自启动最大电流  Ie
                //nq：保护安装处最大功率电动机额定电流/参件母线最大功率电动机额定电流
                dIo = Ic - Ied;

                //Ped参考处系统中最大一台电动机的标幺值功率，Pes保护处父系统中最大一台功率电动机的标幺值
                if (Ped < Pes)
                {
                    // Example: Ied = 100, nq = 1.5 and Ic = 180 give dIq = 150 and Iq = 150 + 80 =
                    // 230.
                    dIq = Ied * nq;
                    Iq = dIq + (Ic - Ied);
                }
                else if (System.Math.Abs(Ped - Pes) <= Double.Epsilon)
                {
                    // Double.Epsilon is the smallest positive double, so this branch runs only
                    // when Ped and Pes are exactly equal. Iq is then Ied·nq alone.
                    dIq = Ied * nq;
                    Iq = dIq;
                }
                else
                {
                    // When Ped exceeds Pes, the method returns before CalcContentsChanged or any
                    // output. The section's text boxes and the Iq field keep their previous
                    // values.
                    return;
                }

                // Iq is stored rounded in the shared field, and the setting and displays below use
                // the rounded value.
                Iq = System.Math.Round(Iq, GlobalVariables.DECIMAL_LEN);

                string szCalcCaption = "";
                CalcContentsChanged(CalcSetType.HideStartIe, false, szCalcCaption);

                if (!chkHSIe.Checked && !chkHSMultiple.Checked)
                {
                    ChangeSelState(CalcSetType.HideStartIe, false);
                    SetResultValue();
                    return;
                }

                double dK = (double)udHSK.Value;
                double dIz = dK * Kj * Iq / Kf / Ki;
                txtHSIz.Text = string.Format("{0:#0.##}", dIz);

                double dZdz2 = 0;
                double.TryParse(txtHSIdz2.Text, out dZdz2);
                double dIdz = dZdz2 * Ki;
                txtHSIdz.Text = string.Format("{0:#0.##}", dIdz);

                double dcos = 1;
                // The √3 divisor applies only when chkYd is both visible and checked; a hidden
                // chkYd is ignored even if checked.
                if (chkYd.Visible && chkYd.Checked)
                {
                    dcos = System.Math.Pow(3, 0.5);
                }
                double dKm = I2min / dIdz / dcos;
                txtHSKm.Text = string.Format("{0:#0.##}", dKm);
                // Inclusive check, as in CalcEventLongitudinal and the voltage check of
                // CalcEventLock.
                if (dKm >= (double)udHSKmj.Value)
                {
                    txtHSKmResult.ForeColor = Color.Black;
                    txtHSKmResult.Text = "合格";
                }
                else
                {
                    txtHSKmResult.ForeColor = Color.Red;
                    txtHSKmResult.Text = "不合格";
                }

                double dT = (double)udHSTime.Value; ;

                if (chkHSMultiple.Checked)
                {
                    // Index 0 reads txtOLIdz; any other index, including −1, reads txtOLIdzN. The
                    // parsed value goes straight into the shared Idzg field, which becomes 0 if
                    // parsing fails.
                    if (cmbHSMultiple.SelectedIndex == 0)
                    {
                        double.TryParse(txtOLIdz.Text, out Idzg);
                    }
                    else
                    {
                        double.TryParse(txtOLIdzN.Text, out Idzg);
                    }

                    // Example: a multiple of 1.5 and Idzg = 200 give a start current of 300, and a
                    // suggested secondary setting of 300/Ki.
                    double dIqMultiple = (double)udHSMultiple.Value * Idzg;
                    txtHSIq.Text = string.Format("{0:#0.##}", dIqMultiple);

                    dIz = (double)udHSMultiple.Value * Idzg / Ki;
                    txtHSIz.Text = string.Format("{0:#0.##}", dIz);
                }
                else
                {
                    txtHSIq.Text = string.Format("{0:#0.##}", Iq);
                }

                // dIq and dIo are shown in both modes: dIo is Ic − Ied, and dIq is Ied·nq from
                // whichever branch above ran.
                txtHSIqd.Text = string.Format("{0:#0.##}", dIq);
                txtHSIo.Text = string.Format("{0:#0.##}", dIo);

                szCalcCaption
                    = string.Format("过流（短路）：{0:#0.##}A，{1:#0.##}s；", dIdz, dT);
                CalcContentsChanged(CalcSetType.HideStartIe, true, szCalcCaption);
                SetResultValue();
            }
            catch (System.Exception)
            { }
        }
    }
}
