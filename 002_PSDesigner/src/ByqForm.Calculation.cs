/*
 * Calculates transformer protection settings and checks their sensitivity on a WinForms form, and
 * loads the form's lookup data from SQLite. CalcEventSC1 adds up the per-unit impedances of the
 * system, the reactor, the HV line rows and the selected catalog transformer. From these it
 * derives the HV three-phase and two-phase short-circuit currents and the LV minimum fault
 * current. CalcEventMain reads the load powers and sets the demand factor, calculated current and
 * transformer ratios. The HV, LV and zero-sequence routines read those shared fields, write their
 * setting values, and mark results 合格 or 不合格 against user thresholds. Seb, U2e, I3max, I2min and
 * I2amin come from CalcEventSC1, and I2eb from CalcEventLVSwitch, so those two should run before
 * the routines that read them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DBUtility;
using System.Data.SQLite;

namespace PSDesigner
{
    public partial class ByqForm : BaseForm, IMessage
    {
        /// <summary>
        /// 计算变压器电流速断和过流保护定值
        /// </summary>
        /// <returns></returns>
        private int CalcEventSC1()
        {
            // Zmin is built from Xmin and gives the maximum three-phase current. Zmax is built
            // from Xmax and gives the minimum two-phase current.
            double Xmin = 0, Xmax = 0;
            double Zmax = 0, Zmin = 0;
            // Each line's impedance is multiplied by this: 0.5 when the row's checkbox is ticked,
            // 1 otherwise. It is not reset between rows or between the HV and LV loops, so a row
            // without a checkbox inherits the previous value.
            double number = 0;//单回或两回的比例
            double XkSum = 0, XlSum = 0, RSum = 0;
            // Holds the HV resistance referred to the LV side. It is only given a value when
            // gongcheng is "0".
            double k = 0;

            #region 计算系统阻抗
            // All three branches read the same BXxmin and BXxmax, so the result does not depend on
            // XtSet.
            if (CshForm.paramData.XtSet == 0)//单侧有电源
            {
                Xmin = CshForm.paramData.BXxmin;
                Xmax = CshForm.paramData.BXxmax;
            }
            else if (CshForm.paramData.XtSet == 1)//选中双侧有电源
            {
                Xmin = CshForm.paramData.BXxmin;
                Xmax = CshForm.paramData.BXxmax;
            }
            else//劣化
            {
                Xmin = CshForm.paramData.BXxmin;
                Xmax = CshForm.paramData.BXxmax;
            }

            #endregion

            #region 各阻抗计算

            //计算变抗器的阻抗，这部分计算不想放到另外一个函数里面
            DataView dTemp;
            string sFilter;

            if (pnlReactorTemplate.Visible)//计算电抗阻抗
            {
                double tempXr = CshForm.paramData.Xr;//电抗器电抗
                double tempIer = CshForm.paramData.Ier;//电抗器额定电流
                // Converts the reactor percentage reactance to per-unit on the Sj/Uj base.
                // Example: Xr=4, Ue=6, Ier=200, Sj=100, Uj=6.3 gives 0.04·6/(1.732·200)=0.000693,
                // times 100000/39.69=2519.5, so about 1.746.
                bXr = tempXr / 100 * Ue / (Math.Pow(3, 0.5) * tempIer) * Sj * 1000 / (Math.Pow(Uj, 2));
            }
            else
            {
                bXr = 0;
            }
            // Rounded to DECIMAL_LEN places before it is added into Zmin and Zmax.
            bXr = Math.Round(bXr, GlobalVariables.DECIMAL_LEN);

            // Each HV line row is a list of controls. The exact-type checks pick out its ComboBox
            // (line type), its NumericTextBox (length) and its CheckBox (halving). Each row must
            // contain a ComboBox and a NumericTextBox.
            for (int i = 0; i < lstLineCtl.Count; i++)
            {
                List<Control> lstCtls = lstLineCtl[i].Value;
                ComboBox cmb = null;
                TextBox tb = null;
                CheckBox cell = null;
                foreach (Control ctl in lstCtls)
                {
                    if (ctl.GetType() == typeof(ComboBox))
                    {
                        cmb = (ComboBox)ctl;
                    }
                    else if (ctl.GetType() == typeof(NumericTextBox))
                    {
                        tb = (NumericTextBox)ctl;
                    }
                    else if (ctl.GetType() == typeof(CheckBox))
                    {
                        cell = (CheckBox)ctl;
                        if (cell.Checked == true)
                        {
                            number = 0.5;
                        }
                        else
                        {
                            number = 1;
                        }
                    }
                    else continue;
                }
                dTemp = new DataView(dsLineType.Tables[0]);
                // Finds the catalog row by category (SelectedValue) and type (Text), matching the
                // ValueMember and DisplayMember set in LoadLineTypeFromDB. Rows[0] below requires
                // at least one match.
                sFilter = "category=" + "'" + cmb.SelectedValue?.ToString() + "'" + " AND type='" + cmb.Text + "'";
                dTemp.RowFilter = sFilter;

                string kvx0 = "";
                string kvr0 = "";
                // Chooses the impedance columns by voltage band: below 6, exactly 6, above 10, or
                // otherwise (6 to 10, for example 10 → kv10x0). These bands match the filter in
                // LoadLineTypeFromDB, so the listed types have a nonzero value in the column read
                // here.
                if (Ue < 6)//kv6
                {
                    kvx0 = "kv3x0in";
                    kvr0 = "kv3r0in";
                }
                else if (Ue == 6)
                {
                    kvx0 = "kv6x0";
                    kvr0 = "kv6r0";
                }
                else if (Ue > 10)
                {
                    kvx0 = "kv10x0up";
                    kvr0 = "kv10r0up";
                }
                else
                {
                    kvx0 = "kv10x0";
                    kvr0 = "kv10r0";
                }
                //根据额定电压获取相应电压的线路阻抗
                double.TryParse(dTemp.ToTable().Rows[0][kvx0].ToString(), out x0);
                double.TryParse(dTemp.ToTable().Rows[0][kvr0].ToString(), out r0);

                double.TryParse(tb.Text, out la);

                // 架空线 rows add reactance only, to XkSum. All other types add both reactance
                // (XlSum) and resistance (RSum).
                if (cmb.Text == "架空线")
                {
                    XkSum += x0 * la * number;
                }
                else
                {
                    XlSum += x0 * la * number;
                    RSum += r0 * la * number;
                }
            }

            //求出标幺值
            _Xk = XkSum;
            // The ohmic sums are kept before per-unit conversion. _zR is referred to the LV side
            // later when gongcheng is "0".
            _Xl = XlSum;
            _zR = RSum;

            if (Math.Abs(Uj) <= double.Epsilon)
            {
                bXk = bXl = 0;
            }
            else
            {
                // Per-unit = ohms·Sj/Uj². Example: XkSum=2, Sj=100, Uj=10.5 gives 200/110.25 =
                // 1.814.
                bXk = (XkSum * Sj) / (Uj * Uj);
                bXl = (XlSum * Sj) / (Uj * Uj);
                bR = (RSum * Sj) / (Uj * Uj);
            }

            #endregion           
            // Without transformer catalog data the method returns 0 after the line impedances have
            // already been stored.
            if (dsByq == null) { return 0; }
            //根据用户从系统参数中选择Uz
            dTemp = new DataView(dsByq.Tables[0]);
            sFilter = "category=" + "'" + this.cmbCategory.Text + "'" + " AND type='" + this.cmbType.Text + "'";
            dTemp.RowFilter = sFilter;
            // double.Parse throws on an empty or non-numeric cell, and Rows[0] needs a catalog row
            // matching the selected category and type.
            Uz = double.Parse(dTemp.ToTable().Rows[0]["uz"].ToString());
            Seb = double.Parse(dTemp.ToTable().Rows[0]["seb"].ToString());
            U2e = double.Parse(dTemp.ToTable().Rows[0]["u2e"].ToString());
            Ueb = double.Parse(dTemp.ToTable().Rows[0]["ue"].ToString());
            dP = double.Parse(dTemp.ToTable().Rows[0]["dp"].ToString());

            // Transformer per-unit reactance from its impedance voltage. Example: Uz=4, Sj=100,
            // Seb=1000 gives 10·4·100/1000 = 4.
            bXb = 10 * Uz * Sj / Seb;//变压器电抗标幺值
            bXb = Math.Round(bXb, GlobalVariables.DECIMAL_LEN);

            // System, reactor, lines and transformer are added in series. Only the system
            // reactance differs between the two totals.
            Zmin = Xmin + bXr + bXk + bXl + bXb;
            Zmax = Xmax + bXr + bXk + bXl + bXb;

            int I3maxDY = 0;
            int I2minDY = 0;
            // Mode "1" uses reactance only. Any other value combines bR with the reactance as a
            // magnitude.
            if (GlobalVariables.gongcheng == "1")
            {
                // The _DY values scale the HV-base current by Uj/U2e onto the LV side. Example:
                // Ij=5.5, Zmin=4 gives 1375, and with Uj=6.3, U2e=0.4 it becomes 1375·15.75 ≈
                // 21656.
                double tempI3 = (Ij * 1000) / Zmin;
                I3max = (int)Math.Round(tempI3, 0);
                I3maxDY = (int)Math.Round(tempI3 * Uj / U2e, 0);

                // A two-phase fault current is the three-phase value times √3/2. Example: Ij=5.5,
                // Zmax=5 gives 1100·0.866 ≈ 953.
                double tempI2 = Ij * 1000 / Zmax * Math.Pow(3, 0.5) / 2;
                I2min = (int)Math.Round(tempI2, 0);
                I2minDY = (int)Math.Round(tempI2 * Uj / U2e, 0);

                // bXamax leaves out the transformer reactance, which places the fault at the HV
                // terminals. I2amin is the quick-break sensitivity current used in
                // CalcEventHVSwitch.
                bXamax = Zmax - bXb;
                I2amin = (int)Math.Round((Ij * 1000 / bXamax) * Math.Pow(3, 0.5) / 2, 0);
            }
            else
            {
                // Impedance magnitude √(R²+X²). Example: bR=3, Zmin=4 gives 5.
                bRXmin = Math.Pow((bR * bR + Zmin * Zmin), 0.5);
                bRXmax = Math.Pow((bR * bR + Zmax * Zmax), 0.5);

                double tempI3 = (Ij * 1000) / bRXmin;
                I3max = (int)Math.Round(tempI3, 0);
                I3maxDY = (int)Math.Round(tempI3 * Uj / U2e, 0);

                double tempI2 = (Ij * 1000) / bRXmax * Math.Pow(3, 0.5) / 2; //两相短路
                I2min = (int)Math.Round(tempI2, 0);
                I2minDY = (int)Math.Round(tempI2 * Uj / U2e, 0);

                bXamax = Zmax - bXb;
                bRXamax = Math.Pow((bR * bR + bXamax * bXamax), 0.5);
                I2amin = (int)Math.Round(Ij * 1000 / bRXamax * Math.Pow(3, 0.5) / 2, 0);
            }

            txtHVInI2a.Text = I2amin.ToString();

            txtHVI2.Text = I2min.ToString();
            txtHVI2_DY.Text = I2minDY.ToString();
            txtHVI3max.Text = I3max.ToString();
            txtHVI3max_DY.Text = I3maxDY.ToString();

            #region 计算低压侧两相短路定值和最大运行方式时母线三相短路定值
            double Xbb;
            double Rbb;
            double Xbb2;
            double Xlv, Rlv;

            // Converts the per-unit impedance ahead of the transformer back to ohms on the Uj
            // base. It is referred to the LV side at the Xc step below.
            Xbb = bXamax * Uj * Uj / Sj;//二次侧电抗归算到二次侧
            // Transformer winding resistance from the short-circuit loss. Example: dP=10000,
            // U2e=0.4, Seb=1000 gives 10000·0.16/1e6 = 0.0016.
            Rbb = dP * U2e * U2e / (Seb * Seb);//二次侧电阻

            // Transformer reactance is √(Uz²−(dP/Seb/10)²) on the LV base. Uz must be at least
            // dP/Seb/10, or the square root gives NaN. Example: Uz=4, dP=10000, Seb=1000 gives
            // √15·0.16·10/1000 ≈ 0.0062.
            Xbb2 = Math.Pow(Uz * Uz - Math.Pow((dP / Seb / 10), 2), 0.5) * U2e * U2e * 10 / Seb;
            Rlv = 0;
            Xlv = 0;
            // Same row walk as the HV loop, but it uses dsLVLineType and Ue2, and every line type
            // adds both resistance and reactance.
            for (int i = 0; i < lstLVLineCtl.Count; i++)
            {
                List<Control> lstCtls = lstLVLineCtl[i].Value;
                ComboBox cmb = null;
                TextBox tb = null;
                CheckBox cell = null;
                foreach (Control ctl in lstCtls)
                {
                    if (ctl.GetType() == typeof(ComboBox))
                    {
                        cmb = (ComboBox)ctl;
                    }
                    else if (ctl.GetType() == typeof(NumericTextBox))
                    {
                        tb = (NumericTextBox)ctl;
                    }
                    else if (ctl.GetType() == typeof(CheckBox))
                    {
                        cell = (CheckBox)ctl;
                        if (cell.Checked == true)
                        {
                            number = 0.5;
                        }
                        else
                        {
                            number = 1;
                        }
                    }
                    else continue;
                }
                dTemp = new DataView(dsLVLineType.Tables[0]);
                sFilter = "category=" + "'" + cmb.SelectedValue?.ToString() + "'" + " AND type='" + cmb.Text + "'";
                dTemp.RowFilter = sFilter;

                string kvx0 = "";
                string kvr0 = "";
                if (Ue2 < 6)//kv6
                {
                    kvx0 = "kv3x0in";
                    kvr0 = "kv3r0in";
                }
                else if (Ue2 == 6)
                {
                    kvx0 = "kv6x0";
                    kvr0 = "kv6r0";
                }
                else if (Ue2 > 10)
                {
                    kvx0 = "kv10x0up";
                    kvr0 = "kv10r0up";
                }
                else
                {
                    kvx0 = "kv10x0";
                    kvr0 = "kv10r0";
                }
                //根据额定电压获取相应电压的线路阻抗
                double.TryParse(dTemp.ToTable().Rows[0][kvx0].ToString(), out x0);
                double.TryParse(dTemp.ToTable().Rows[0][kvr0].ToString(), out r0);

                double.TryParse(tb.Text, out la);

                Rlv += r0 * la * number;
                Xlv += x0 * la * number;
            }
            k = 0;
            // In mode "1" the HV-side resistance is left out of the LV total.
            if (GlobalVariables.gongcheng == "0")
            {
                k = _zR / Math.Pow(Uj / U2e, 2);//电阻归算到二次侧
            }
            //电阻归算到二次侧
            double Rc = k + Rbb + Rlv;
            // Dividing by (Uj/U2e)² refers the HV-side reactance to the LV voltage before it is
            // added to the transformer and LV line reactances.
            double Xc = Xbb / Math.Pow(Uj / U2e, 2) + Xbb2 + Xlv;
            Rc = Math.Round(Rc, GlobalVariables.DECIMAL_LEN);
            Xc = Math.Round(Xc, GlobalVariables.DECIMAL_LEN);

            // Truncated by the int cast instead of rounded, unlike the HV currents. Example:
            // U2e=0.4, Rc=0.003, Xc=0.004 gives |Z|=0.005, so 400/0.005/2 = 40000.
            I2minLV = (int)(U2e * 1000 / Math.Pow(Rc * Rc + Xc * Xc, 0.5) / 2);//2018.4.24修改由两项短路变为单相短路

            txtLVImin.Text = I2minLV.ToString();

            // Keeps the LV-side intermediate impedances in fields after the calculation.
            _X1 = Xbb;
            _X2 = Xlv;
            _R2 = Rlv;
            _Xb = Xbb2;
            _Rb = Rbb;

            _X = Xc;
            _R = Rc;

            #endregion

            // 1 means every value was computed. The early exit above returns 0.
            return 1;
        }
        /// <summary>
        /// 主选项计算
        /// </summary>
        /// <returns></returns>
        private int CalcEventMain()
        {
            try
            {
                // Either power box empty means there is nothing to compute, and the method returns
                // 0.
                if (txtPed.Text.Length == 0 || txtPes.Text.Length == 0) { return 0; }
                double.TryParse(txtPes.Text, out Pes);
                double.TryParse(txtPed.Text, out Ped);
                // When Pes equals Ped, the demand factor is locked to 1 in manual mode, cosf
                // copies cosfd, and those inputs become read-only.
                double nItems = Pes - Ped;
                if (System.Math.Abs(nItems) <= double.Epsilon)
                {
                    this.cmbKx.Enabled = false;
                    this.udcosf.ReadOnly = true;
                    this.udcosf.TabStop = false;
                    this.cmbKx.SelectedIndex = 0;
                    this.udKx.Value = 1;
                    udcosf.Value = udcosfd.Value;
                    udKx.ReadOnly = true;
                    udKx.TabStop = false;
                }
                else
                {
                    // udKx is editable only in manual mode (index 0). The formula modes write its
                    // value themselves.
                    udKx.ReadOnly = cmbKx.SelectedIndex != 0;
                    this.cmbKx.Enabled = true;
                    this.udcosf.ReadOnly = false;
                    this.udcosf.TabStop = true;
                    udKx.TabStop = !udKx.ReadOnly;
                }

                // Ped above Pes is invalid. The method returns 0 without clearing the error
                // providers.
                if (nItems >= 0)
                {
                    errorProvider1.Clear();
                    errorProvider2.Clear();
                }
                else
                {
                    return 0;
                }

                // Index 0 takes the user's Kx. Indexes 1 and 2 derive it from Ped/Pes. Example:
                // Ped=100, Pes=200 gives 0.4+0.3=0.7 in mode 1, or 0.286+0.357=0.643 otherwise.
                switch (this.cmbKx.SelectedIndex)
                {
                    case 0:
                        udKx.DecimalPlaces = 2;

                        Kx = (double)udKx.Value;
                        break;
                    case 1:
                        udKx.DecimalPlaces = 4;
                        Kx = 0.4 + 0.6 * Ped / Pes;
                        // A value outside the NumericUpDown range throws. The catch below then
                        // returns 0.
                        udKx.Value = Math.Round((decimal)Kx, 4);
                        break;
                    default:
                        udKx.DecimalPlaces = 4;
                        Kx = 0.286 + 0.714 * Ped / Pes;
                        udKx.Value = Math.Round((decimal)Kx, 4);
                        break;
                }
                cosf = (double)udcosf.Value;
                // Calculated current on the HV side (Ic) and the LV side (lvIc). Example: Kx=0.7,
                // Pes=200, Ue=6, cosf=0.7 gives 140/7.274 ≈ 19.25.
                Ic = (Kx * Pes) / (Math.Pow(3, 0.5) * Ue * cosf);
                lvIc = (Kx * Pes) / (Math.Pow(3, 0.5) * Ue2 * cosf);//低压
                double tempSb;
                // Apparent power Kx·Pes/cosf is checked against Seb, which CalcEventSC1 loads from
                // the catalog.
                tempSb = Kx * Pes / cosf;
                txtSb.Text = string.Format("{0:#0.##}", tempSb);
                if (tempSb <= Seb)
                    txtResult1.Text = "合格";
                else
                    txtResult1.Text = "不合格";

                // Kj is the wiring factor used in every HV setting: 1 for index 0, √3 otherwise.
                if (this.cmbKj.SelectedIndex == 0)//接入额定电压/（10000/5）
                {
                    Kj = 1;
                }
                else//接入端子排
                {
                    Kj = Math.Pow(3, 0.5);
                }

                Kf = (double)udKf.Value;
                // A non-numeric Ki becomes 0, and the HV settings then divide by zero.
                double.TryParse(this.txtKi.Text, out Ki);

                return 1;
            }
            catch (Exception ex)
            {
                // Any exception is swallowed and reported only as a return value of 0.
                return 0;
            }
        }
        /// <summary>
        /// 载入线路类型
        /// </summary>
        private void LoadLineTypeFromDB(ComboBox box, int nType)
        {
            // nType 0 fills an HV line box using the system rated voltage. Any other value fills
            // an LV box using Ue2.
            double DLen = Convert.ToDouble(nType == 0 ? CshForm.paramData.Ue : Ue2);
            string filter = "";
            // Keeps only line types with a nonzero impedance in the voltage-band column that
            // CalcEventSC1 will read. The band boundaries are the same as those used there.
            if (DLen < 6)//低压
            {
                filter += " and kv3x0in is not null and kv3x0in<>0 and kv3x0in<>''";
            }
            else if (Utility.IsDoubleZero(DLen - 6))
            {
                filter += " and kv6x0 is not null and kv6x0<>0 and kv6x0<>''";
            }
            else if (DLen > 10)
            {
                filter += " and kv10x0up is not null and kv10x0up<>0 and kv10x0up<>''";
            }
            else
            {
                filter += " and kv10x0 is not null and kv10x0<>0 and kv10x0<>''";
            }
            DataSet ds = null;
            // The query result is stored in dsLineType or dsLVLineType, which are the datasets
            // CalcEventSC1 filters. LV types must also be flagged 低压调用=1.
            if (nType == 0)
            {
                string linetypeStr = "SELECT * FROM 线路阻抗表 where state=0" + filter + " order by 排序";
                dsLineType = SQLiteHelper.ExecuteDataSet(linetypeStr);
                ds = dsLineType;
            }
            else
            {
                string linetypestr2 = "SELECT * FROM 线路阻抗表 WHERE state=0 and 低压调用=1 " + filter + " order by 排序";
                dsLVLineType = SQLiteHelper.ExecuteDataSet(linetypestr2);
                ds = dsLVLineType;
            }
            DataView dTemp = new DataView(ds.Tables[0]);
            // SelectedValue yields the category and Text yields the type, which is how
            // CalcEventSC1 builds its row filter.
            box.ValueMember = "category";
            box.DisplayMember = "type";
            box.DataSource = dTemp;

            // An empty result leaves the box with no selection.
            if (dTemp.Count > 0) box.SelectedIndex = 0;
        }
        /// <summary>
        /// 低压开关设置按钮被单击
        /// </summary>
        private void CalcEventLVSwitch()
        {
            // The LV settings are only computed when the LV protection option is ticked.
            if (!this.chkLVZD.Checked) return;
            // Recomputed from the current Kx, Pes and cosf, so the output follows the latest
            // CalcEventMain values.
            lvIc = (Kx * Pes) / (Math.Pow(3, 0.5) * Ue2 * cosf);//低压
            txtLVIc.Text = string.Format("{0:#0.####}", lvIc);
            //低压过电流计算
            double llvTempIz = 0;
            double k_ = (double)udLVK.Value;
            // The base is either the transformer secondary rated current or k·lvIc. Example:
            // Seb=1000, U2e=0.4 gives 1000/(0.4·1.732) ≈ 1443.4.
            if (chkLVOLBaseA.Checked)
                llvTempIz = Seb / (U2e * Math.Pow(3, 0.5));
            else
                llvTempIz = k_ * lvIc;
            txtLVIz.Text = string.Format("{0:#0.##}", llvTempIz);

            cosfd = (double)udcosfd.Value;

            errorProvider5.Clear();

            // The largest motor's start current is dIed·nq. Io is the rest of the load current.
            // When chkLVSBaseA is not ticked, the setting is Iqd + Io.
            if (Ped < Pes)
            {
                dIed = Ped / (Math.Pow(3, 0.5) * Ue2 * cosfd);
                Iqd = dIed * nq;

                txtLVIqd.Text = string.Format("{0:#0.####}", Iqd);
                double Io = lvIc - dIed;
                txtLVIo.Text = string.Format("{0:#0.####}", Io);
                // A negative Io (after rounding) means the calculated current is below the largest
                // motor's rated current, so an error is shown on the box.
                if (Math.Round(Io, 2) < 0)
                {
                    errorProvider5.SetError(this.txtLVIo, "请修改需用系数（通常要改大），需要时还需修改功率因数");
                }
                if (chkLVSBaseA.Checked)
                {
                    // I2eb is assigned only here, and CalcEventZeroProtect and CalcEventHVSwitch
                    // read it.
                    I2eb = Seb / Math.Pow(3, 0.5) / U2e;

                    double lvstartK = (double)udLVStartK.Value;
                    txtLVIz_1.Text = string.Format("{0:#0.##}", lvstartK * I2eb);
                }
                else
                    txtLVIz_1.Text = string.Format("{0:#0.##}", (Iqd + lvIc - dIed));
            }
            else if (Math.Abs(Ped - Pes) <= double.Epsilon)
            {
                dIed = Ped / (Math.Pow(3, 0.5) * Ue2 * cosfd);
                Iqd = dIed * nq;

                txtLVIqd.Text = string.Format("{0:#0.####}", Iqd);
                txtLVIo.Text = "0";
                if (chkLVSBaseA.Checked)
                {
                    I2eb = Seb / Math.Pow(3, 0.5) / U2e;
                    double lvstartK = (double)udLVStartK.Value;
                    txtLVIz_1.Text = string.Format("{0:#0.##}", lvstartK * I2eb);
                }
                else
                    txtLVIz_1.Text = string.Format("{0:#0.##}", Iqd);
            }
            else { return; }

            double temp = 0;
            double Idz2_1 = 0;
            // Sensitivity = LV minimum fault current / entered setting. Example: 40000/2000 = 20,
            // which is compared with udLVKm.
            double.TryParse(this.txtLVIdz2_1.Text, out Idz2_1);

            // A zero or unparsable setting clears the ratio and the verdict instead of dividing.
            if (Utility.IsDoubleZero(Idz2_1))
            {
                txtLVKm.Text = "";
                txtLVResult.Text = "";
            }
            else
            {
                temp = I2minLV / Idz2_1;
                txtLVKm.Text = string.Format("{0:#0.##}", temp);
                double tempKm = (double)udLVKm.Value;
                if (temp >= tempKm)
                    this.txtLVResult.Text = "合格";
                else
                    this.txtLVResult.Text = "不合格";
            }
        }
        /// <summary>
        /// 零序电流保护设置按钮被单击
        /// </summary>
        private void CalcEventZeroProtect()
        {
            // Zero-sequence settings are only computed when the option is ticked.
            if (!this.chkTransZero.Checked) return;

            double TZKi0 = 0;
            double.TryParse(txtTZKi0.Text, out TZKi0);

            double i0k = (double)udTZK.Value;

            // Example: I2eb=1443.4, K=2, TZKi0=1 gives 0.25·2·1443.4 = 721.7. SetDefaultConfig
            // sets TZKi0 to "1".
            double tempIz0 = 0.25 * i0k * I2eb / TZKi0;

            this.txtTZIz0.Text = string.Format("{0:#0.##}", tempIz0);


            double tempIdz20 = 0;
            double.TryParse(this.txtTZIdz20.Text, out tempIdz20);

            // Primary zero-sequence setting = entered secondary setting × TZKi0.
            double tempIdz0 = tempIdz20 * TZKi0;
            this.txtTZIdz0.Text = string.Format("{0:#0.##}", tempIdz0);

            double tempTZK0 = 0;
            double.TryParse(txtTZK0.Text, out tempTZK0);
            // The fault current used for sensitivity is the entered multiple of I2eb. The ratio to
            // Idz0 is checked against udTZKm.
            double i0_max = tempTZK0 * I2eb;

            if (Utility.IsDoubleZero(tempIdz0))
            {
                txtTZKm.Text = "";
                this.txtTZResult.Text = "";
            }
            else
            {
                double tempKm = i0_max / tempIdz0;
                txtTZKm.Text = string.Format("{0:#0.##}", tempKm);
                double tempTZKm = (double)this.udTZKm.Value;
                if (tempKm >= tempTZKm)
                    this.txtTZResult.Text = "合格";
                else
                    this.txtTZResult.Text = "不合格";
            }
        }
        /// <summary>
        /// 高压侧开关设置按钮被单击
        /// </summary>
        private void CalcEventHVSwitch()
        {
            // HV rated current Seb/(√3·Ue). Example: 1000/(1.732·6) ≈ 96.2.
            Ieb = Seb / Math.Pow(3, 0.5) / Ue;
            txtIeb.Text = string.Format("{0:#0.####}", Ieb);

            txtIed2.Text = this.txtIeb.Text;
            // Shows I2eb as left by the last CalcEventLVSwitch run.
            txtI2eb.Text = string.Format("{0:#0.####}", I2eb);
            txtI2eb2.Text = this.txtI2eb.Text;
            Ic = (Kx * Pes) / (Math.Pow(3, 0.5) * Ue * cosf);

            if (chkOverload.Checked)//如果选配单独过负荷保护设置栏就进行过负荷保护设置计算
            {
                txtOLIc.Text = string.Format("{0:#0.####}", Ic);
                double i0krel = (double)udOLK.Value;
                double tempols = 0;
                // Overload setting = K·Kj·base/Kf/Ki, where the base is Ieb or Ic. Example:
                // 1.05·1·96.2/1/40 ≈ 2.53.
                if (chkOLBaseA.Checked)
                {
                    tempols = i0krel * Kj * Ieb / Kf / Ki;
                }
                else
                {
                    tempols = i0krel * Kj * Ic / Kf / Ki;
                }
                txtOLIz.Text = string.Format("{0:#0.##}", tempols);
                double Idz2 = 0;
                double.TryParse(txtOLIdz2.Text, out Idz2);
                // Converts the entered relay (secondary) setting back to primary: Idz2·Ki/Kj.
                double Idz1 = Idz2 * Ki / Kj;
                txtOLIdz.Text = string.Format("{0:#0.####}", Idz1);
            }
            // Cleared first so the error is shown only when this pass finds Io negative again.
            errorProvider4.Clear();
            if (chkShort.Checked)//如果选配单独短路保护设置
            {
                double Iqd2 = 0;
                cosfd = (double)udcosfd.Value;

                this.Ied = Ped / (Math.Pow(3, 0.5) * Ue * cosfd);
                double Io = 0;
                Io = Ic - Ied;

                txtSIo.Text = string.Format("{0:#0.####}", Io);

                // Ped above Pes returns from the whole method, so the quick-break section below is
                // also skipped.
                if (Ped < Pes)
                {
                    Iqd2 = Ied * nq;

                    Iq = Iqd2 + (Ic - Ied);
                }
                else if (Math.Abs(Ped - Pes) <= double.Epsilon)
                {
                    Iqd2 = Ied * nq;
                    Iq = Iqd2;
                }
                else { return; }


                txtSIqd.Text = string.Format("{0:#0.####}", Iqd2);
                txtSIq.Text = string.Format("{0:#0.####}", Iq);

                double sK = (double)udSK.Value;
                double tempSIz = 0;
                // Short-circuit setting on the rated current Ieb, or on the peak current Iq
                // including motor start.
                if (chkSBaseA.Checked)
                {
                    tempSIz = sK * Kj * Ieb / Kf / Ki;
                }
                else
                {
                    tempSIz = sK * Kj * Iq / Kf / Ki;
                }
                txtSIz.Text = string.Format("{0:#0.##}", tempSIz);

                double Idz2S = 0;
                double.TryParse(txtSIdz2.Text, out Idz2S);

                double Idz1 = Idz2S * Ki / Kj;
                txtSIdz.Text = string.Format("{0:#0.##}", Idz1);

                double tempYD = 1;
                // Ticking chkYD divides the sensitivity by √3. tempYD is always 1 or √3, so it is
                // never zero.
                if (chkYD.Checked) tempYD = Math.Pow(3, 0.5);

                if (Utility.IsDoubleZero(Idz1) || Utility.IsDoubleZero(tempYD))
                {
                    txtSKm.Text = "";
                    this.txtSResult.Text = "";
                }
                else
                {
                    // Example: I2min=953, Idz1=200 gives 4.77. With chkYD ticked it gives 2.75,
                    // which is compared with udSKm.
                    double KmTemp = I2min / Idz1 / tempYD;
                    txtSKm.Text = string.Format("{0:#0.##}", KmTemp);
                    double tempSKm = (double)udSKm.Value;
                    if (KmTemp >= tempSKm)
                        this.txtSResult.Text = "合格";
                    else
                        this.txtSResult.Text = "不合格";
                }

                if (Math.Round(Io, 2) < 0)
                {
                    errorProvider4.SetError(this.txtSIo, "请修改需用系数（通常要改大），需要时还需修改功率因数");
                }
            }
            if (chkQuickBreak.Checked)//如果选配速断保护设置
            {
                double tempQBk = (double)udQBK.Value;
                double tmpIz1 = 0;
                // The quick-break base is Ieb or the maximum three-phase current I3max. Unlike the
                // other settings, it is not divided by Kf.
                if (cblici.Checked)
                {
                    tmpIz1 = tempQBk * Kj * Ieb / Ki;
                }
                else
                {
                    tmpIz1 = tempQBk * Kj * I3max / Ki;
                }
                txtQBIz.Text = string.Format("{0:#0.##}", tmpIz1);

                double Idz2Q = 0;
                double.TryParse(txtQBIdz2.Text, out Idz2Q);

                double Idz1 = Idz2Q * Ki / Kj;
                txtQBIdz.Text = string.Format("{0:#0.##}", Idz1);

                if (Utility.IsDoubleZero(Idz1))
                {
                    txtQBKm.Text = "";
                    this.txtQBResult.Text = "";
                }
                else
                {
                    // Sensitivity uses I2amin, the two-phase fault current at the HV terminals
                    // from CalcEventSC1.
                    double KmTemp = I2amin / Idz1;
                    txtQBKm.Text = string.Format("{0:#0.##}", KmTemp);

                    double tempQBKm = (double)udQBKm.Value;
                    if (KmTemp >= tempQBKm)
                        this.txtQBResult.Text = "合格";
                    else
                        this.txtQBResult.Text = "不合格";
                }
            }
        }
        /// <summary>
        /// 关闭窗口
        /// </summary>
        private void btnQuit_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosing, which removes this form's tab.
            this.Close();
        }
        /// <summary>
        /// 关闭窗口
        /// </summary>
        private void ByqForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close path, including the quit button, so the main form drops this
            // form's tab.
            Program.mainForm.DeleteTab(this);
        }
        /// <summary>
        /// 窗体的Load事件
        /// </summary>
        private void ByqForm_Load(object sender, EventArgs e)
        {
            // LoadByqDataFromDB later reads CshForm.paramData.Ue, so the system parameters are
            // handled first.
            UpdateCSHData();//更新系统参数
            LoadDBGridData();//从数据库中加载“校验”表格数据
            LoadHVSwitchFromDB();//载入高压保护设置控件数据
            LoadLVSwitchFromDB();//载入低压结束保护设置控件据
            LoadByqDataFromDB();//从数据库载入变压器下拉框
            Utility.LoadLUCData(cmbLocation, cmbUse, cmbCompany);
            // Runs after Utility.LoadLUCData, so the location, use and company boxes are filled
            // but start with nothing selected.
            SetDefaultConfig();//配置成默认值
            LoadPesDataFromDB("");//加载Pes 下拉框
            LoadPedDataFromDB("");//加载Ped 下拉框

            // StoreControlState has an empty body.
            this.StoreControlState();
            Utility.GetCS("高压时限特性", cmbOLTimeLimit);
            Utility.GetCS("低压时限特性", cmbLVTimeLimit);
            // The update button is shown only when showSjgx is "1".
            btnUpdate.Visible = GlobalVariables.showSjgx == "1";
        }
        /// <summary>
        /// 配置成默认值
        /// </summary>
        private void SetDefaultConfig()
        {
            txtNo.Text = "";
            cmbLocation.SelectedIndex = -1;
            cmbLocation.Text = "";
            cmbUse.SelectedIndex = -1;
            cmbUse.Text = "";
            cmbCompany.SelectedIndex = -1;
            cmbCompany.Text = "";
            this.chkZD.Checked = false;
            // chkZD is cleared just above, so the settings tab starts disabled.
            tabCtl.Enabled = this.chkZD.Checked;
            gbxCurrent.Enabled = false;

            // Each default is written both to its field and to its control so that the two agree
            // before any calculation.
            nq = 6;
            udnq.Value = (decimal)nq;

            cosf = 0.7;
            udcosf.Value = (decimal)cosf;

            cosfd = 0.85;
            udcosfd.Value = (decimal)cosfd;

            // The option panel states are set before the default coefficients below are written.
            SetHVSwitchState();
            SetZeroProtectState();
            SetLVSwitchState();

            udKf.Value = 1;
            this.cmbKj.SelectedIndex = 0;
            udOLK.Value = (decimal)1.05;
            chkOLBaseA.Checked = true;

            udSK.Value = 3;
            udSKm.Value = (decimal)1.5;
            udSTime.Value = 0;

            udQBK.Value = (decimal)1.3;
            // A ratio of 1 keeps the zero-sequence setting from dividing by zero on first use.
            txtTZKi0.Text = "1";
            udTZK.Value = 2;
            udTZKm.Value = 2;
            cmbOLTimeLimit.SelectedIndex = 0;
            cmbLVTimeLimit.SelectedIndex = 0;
            // Index 0 is the manual demand-factor mode in CalcEventMain.
            cmbKx.SelectedIndex = 0;
            lblSelectCode.Text = "";
        }
        /// <summary>
        /// 恢复控件的状态
        /// </summary>
        private void RestoreControlState()
        {
            // Line rows are removed first, then the fields and controls are reset to defaults.
            RemoveAllLine();
            SetDefaultConfig();
        }
        /// <summary>
        /// 存储控件的状态
        /// </summary>
        private void StoreControlState()
        {

        }
        #region 变压器相关

        /// <summary>
        /// 删除所有的线路配置
        /// </summary>
        private void RemoveAllLine()
        {
            // Each row's controls are taken off the HV panel before the row list is cleared.
            foreach (KeyValuePair<Control, List<Control>> item in this.lstLineCtl)
            {
                foreach (Control c in item.Value)
                {
                    pnlHVTemplate.Controls.Remove(c);
                }
            }
            this.lstLineCtl.Clear();
            // The HV panel is set back to a fixed height of 30 and hidden, along with the reactor
            // panel.
            this.pnlHVTemplate.Height = 30;
            pnlHVTemplate.Visible = false;
            pnlReactorTemplate.Visible = false;

            foreach (KeyValuePair<Control, List<Control>> item in this.lstLVLineCtl)
            {
                foreach (Control c in item.Value)
                {
                    pnlLVTemplate.Controls.Remove(c);
                }
            }
            if (this.lstLVLineCtl.Count > 0)
            {
                // Shrinks the LV panel by one row step for each row beyond the first. Example: 3
                // rows shrink it by 2·(cmbLVLine.Height+CTL_INTERVAL).
                this.pnlLVTemplate.Height -= (cmbLVLine.Height + CTL_INTERVAL) * (this.lstLVLineCtl.Count - 1);
            }
            this.lstLVLineCtl.Clear();
            this.pnlLVTemplate.Visible = false;
            ReLayoutLineType();
        }

        /// <summary>
        /// 从数据库中加载“校验”表格数据
        /// </summary>
        private void LoadDBGridData()
        {
            // Lists the saved checks for the current workspace. The left join on 系列/型号 brings in
            // uz and dp from the catalog, and the aliases become the grid headers.
            string strSql = string.Format("SELECT 编号,型号,工作电流,uz as [压降/%],dp as [短路损耗/W],负荷总功率 as [总负荷/kW],需用系数值 as 需用系数,加权平均功率因数 as 功率因数, 最大负荷功率 as [最大负荷/kW],最大启动电流倍数 as 启动倍数, 视在功率 as [视在功率/kVA],校验结果 as 容量校验结果,高压额定电流 as 一次侧额定电流,低压额定电流 as 二次侧额定电流,高压整定结论 as 一次侧定值,低压整定结论 as 二次侧定值 FROM 校验_变压器 t left join  变压器 t1 on t.系列=t1.category and t.型号=t1.type WHERE 工作区id={0}",GlobalVariables.QUYU_ID);
            dataSetView = SQLiteHelper.ExecuteDataSet(strSql);
            dataGridView.DataSource = dataSetView.Tables[0];

            // 工作电流 stays in the data but is hidden from the grid.
            dataGridView.Columns["工作电流"].Visible = false;
        }
        /// <summary>
        /// 从数据库载入变压器下拉框
        /// </summary>
        private void LoadByqDataFromDB()
        {
            this.cmbCategory.Items.Clear();
            string strSql = "SELECT * FROM 变压器 WHERE state=0 ";
            // When showByqXl is "0", only transformers whose rated voltage equals the system Ue
            // are listed.
            if(GlobalVariables.showByqXl == "0")
            {
                strSql+= " and ue = " + CshForm.paramData.Ue.ToString() ;
            }
            strSql+=" order by category,ue";
            dsByq = SQLiteHelper.ExecuteDataSet(strSql);
            this.cmbCategory.DisplayMember = "category";

            // Gets the distinct categories that fill the category box.
            DataTable dtCategory = dsByq.Tables[0].DefaultView.ToTable(true, new string[] { "category" });
            ComboBoxDataSource(this.cmbCategory, dtCategory, "category");

            //根据上次选择设置相应的样式
            if (dtCategory.Rows.Count > 0)
            {
                // The first category is preselected, then replaced by the series of the last check
                // saved in this workspace, or failing that in any other workspace.
                this.cmbCategory.SelectedIndex = 0;
                string sLastBStrSql = string.Format("SELECT * FROM 校验_变压器 WHERE 工作区id={0} ORDER BY ROWID DESC LIMIT 1",GlobalVariables.QUYU_ID);
                DataSet lastBDS = SQLiteHelper.ExecuteDataSet(sLastBStrSql);
                if (lastBDS.Tables[0].Rows.Count > 0)
                {
                    String blastbCategory = lastBDS.Tables[0].Rows[0]["系列"].ToString();
                    String blastbType = lastBDS.Tables[0].Rows[0]["型号"].ToString();
                    // gType keeps the type from that last saved check.
                    gType = blastbType;
                    this.cmbCategory.SelectedItem = blastbCategory;
                }
                else
                {
                    string sLastBStrSql2 = string.Format("SELECT * FROM 校验_变压器 WHERE 工作区id!={0} ORDER BY ROWID DESC LIMIT 1",GlobalVariables.QUYU_ID);
                    DataSet lastBDS2 = SQLiteHelper.ExecuteDataSet(sLastBStrSql2);
                    if (lastBDS2.Tables[0].Rows.Count > 0)
                    {
                        String blastbCategory2 = lastBDS2.Tables[0].Rows[0]["系列"].ToString();
                        String blastbType2 = lastBDS2.Tables[0].Rows[0]["型号"].ToString();
                        gType = blastbType2;
                        this.cmbCategory.SelectedItem = blastbCategory2;
                    }
                }

            }
        }
        /// <summary>
        /// 加载Pes 下拉框
        /// </summary>
        private void LoadPesDataFromDB(string curText = "")
        {
            txtPes.Items.Clear();
            // Collects the saved loads from the three check tables of the current workspace.
            string strSql = @"select *
                            from (
                              SELECT 编号, 负荷总功率, 加权平均功率因数, 最大负荷功率, 最大负荷功率因数, 最大启动电流倍数, 需用系数, 需用系数值 FROM 校验_高压线路 where  工作区id ="+ GlobalVariables.QUYU_ID +@"
                            )UNION ALL
                            select * from  (
                              SELECT 编号, 负荷总功率, 加权平均功率因数, 最大负荷功率, 最大负荷功率因数, 最大启动电流倍数, 需用系数, 需用系数值 FROM 校验_高压线路保护 where  工作区id ="+ GlobalVariables.QUYU_ID +@"
                            )UNION ALL
                            select * from   (
                             SELECT 编号, 负荷总功率, 加权平均功率因数, 最大负荷功率, 最大负荷功率因数, 最大启动电流倍数, 需用系数, 需用系数值 FROM 校验_高压开关变压器保护 where  工作区id ="+ GlobalVariables.QUYU_ID +@"
                            );";
            dsPes=SQLiteHelper.ExecuteDataSet(strSql);
            txtPes.DisplayMember = "负荷总功率";
            // Gets the distinct total-load values that fill the Pes box.
            DataTable dtPes = dsPes.Tables[0].DefaultView.ToTable(true, new string[] { "负荷总功率" });
            ComboBoxDataSource(txtPes, dtPes, "负荷总功率");

            // Restores the caller's text. The default "" leaves the box empty.
            txtPes.Text = curText;
        }
        #endregion
    }
}
