/*
 * Computes protection settings for a lighting protection unit. It also fills the unit's selection
 * lists from SQLite and saves and restores a calculation record. CalcEventMain takes the load
 * power, Kx and cosf to derive currents and setting values for up to four optional sections:
 * primary fuse, secondary fuse, primary switch and secondary switch. Each section is compared with
 * its sensitivity threshold, and the verdicts are joined into one summary in txtAllResult. The
 * Load* methods cascade: LoadZBTypeDataFromDB sets zbUe and zbSe, which LoadZBByqFromDB uses in
 * its queries. The fuse lists need g_ZBByqData, as does the calculation itself. Records and their
 * line rows are keyed by number and work area id, and UpdateData rewrites both inside one
 * transaction.
 */
using DBUtility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using System.Windows.Forms;

namespace PSDesigner
{
    public partial class ZmForm : BaseForm, IMessage
    {
        #region 计算窗体变量
        #region 计算函数
        /// <summary>
        /// 综合保护计算（必算）
        /// </summary>
        /// <returns>1表示完成；0表示没有完成，数据空</returns>
        private int CalcEventMain()
        {
            // With no transformer data the method returns 0 and changes no control, because every
            // formula below divides by its voltages. Pes is filled by TryParse on the next line,
            // so empty or non-numeric text gives 0 and all derived currents become 0 instead of
            // throwing.
            if (g_ZBByqData == null) return 0;

            //如果变压器未选择，则Pe为0
            Double.TryParse(txtPes.Text, out Pes);
            // NumericUpDown values are decimals and are converted to double here so they can mix
            // with Math.Pow results.
            Double Kx = Convert.ToDouble(udKx.Value);
            Double cosf = Convert.ToDouble(udcosf.Value);

            //熔体相关
            if (cbRT.Checked)
            {
                // The fuse category and type pickers and the breaking-capacity check box are
                // enabled only while chkRTType is ticked. This state is reapplied on every run of
                // the calculation.
                cmbRTCategory.Enabled = chkRTType.Checked;
                label29.Enabled = chkRTType.Checked;
                cmbRTType.Enabled = chkRTType.Checked;
                label23.Enabled = chkRTType.Checked;

                chkCheck.Enabled = chkRTType.Checked;
                //开启熔断器校验
                cmbZBSJByqCategory.Enabled = chkCheck.Checked && chkRTType.Checked;
                // The three-level transformer pickers and the breaking-capacity fields are enabled
                // only when chkCheck and chkRTType are both ticked. Every control below copies
                // that one state.
                cmbZBSJByqType.Enabled = cmbZBSJByqCategory.Enabled;
                label11.Enabled = cmbZBSJByqCategory.Enabled;
                label13.Enabled = cmbZBSJByqCategory.Enabled;
                label16.Enabled = cmbZBSJByqCategory.Enabled;
                txtIf.Enabled = cmbZBSJByqCategory.Enabled;
                txtRTResult.Enabled = cmbZBSJByqCategory.Enabled;
                label21.Enabled = cmbZBSJByqCategory.Enabled;
                label22.Enabled = cmbZBSJByqCategory.Enabled;

                //确定熔体型号时，整定值取熔体额定电流
                if (chkRTType.Checked)
                {
                    txtIdz2.ReadOnly = true;
                    // The fuse's rated current comes from column ie of the first row whose
                    // category and type match the selected texts.
                    DataRow[] rtRows = g_dsRT.Tables[0].Select("category='" + cmbRTCategory.Text + "' AND type='" + cmbRTType.Text + "'");
                    if (rtRows == null || rtRows.Length == 0)
                    {
                        // A "0" setting makes Idz2 parse as zero, so the sensitivity check further
                        // down is skipped for this run.
                        txtIdz2.Text = "0";
                    }
                    else
                    {
                        txtIdz2.Text = rtRows[0]["ie"].ToString();
                    }
                }
                else
                {
                    // When no fuse type is fixed, the setting is typed by hand and the box is made
                    // editable again.
                    txtIdz2.ReadOnly = false;
                }

                //电流
                //ref Pes: 总功率，Kx: 需用系数，Ue: 额定电压】
                Double Ic = Kx * Pes / Math.Pow(3, 0.5) / g_ZBByqData.Ue / cosf;
                // The current is Kx·Pes/(√3·Ue·cosf). For example, Kx 0.8, Pes 10, Ue 1 and cosf
                // 0.8 give about 5.7735, and the "#0.####" format shows up to four decimals with
                // trailing zeros dropped.
                txtIc.Text = String.Format("{0:#0.####}", Ic);

                //一次侧熔体可靠系数计算 变压器整定系数
                Double K = Convert.ToDouble(udK.Value);
                Double Iz = 0;
                // With chkZB1 ticked, Iz is based on the unit's capacity zbSe rather than the load
                // current. For example, K 1.2, Se 4 and Ue 1 give about 2.77. Otherwise Iz is
                // simply K·Ic.
                if (chkZB1.Checked)
                {
                    Double Se = zbSe;
                    Iz = K * Se / Math.Pow(3, 0.5) / g_ZBByqData.Ue;
                    // _Ie is assigned only on this branch; when chkZB1 is clear it keeps whatever
                    // value it held before.
                    _Ie = Se / Math.Pow(3, 0.5) / g_ZBByqData.Ue;    // 一次侧变压器额定电流
                }
                else
                {
                    Iz = K * Ic;
                }
                txtIz.Text = String.Format("{0:#0.##}", Iz);

                //一次侧熔体灵敏度校验
                Double Idz2 = 0;
                // Text that does not parse gives 0, which skips the whole sensitivity block.
                Double.TryParse(txtIdz2.Text, out Idz2);
                if (!Utility.IsDoubleZero(Idz2))
                {
                    Double Km = 0;
                    // The fault current defaults to Id2, and chkZB1d swaps in I2min.
                    Double Id = Id2;
                    if (chkZB1d.Checked)
                    {
                        Id = I2min;
                    }
                    // Km is Id divided by the voltage ratio Ue/U2e and by Idz2, and also by √3
                    // when chkYD is ticked. For example, Id 1000, ratio 10 and Idz2 20 give 5, or
                    // about 2.89 with chkYD.
                    if (chkYD.Checked)
                    {
                        Km = Id / (g_ZBByqData.Ue / g_ZBByqData.U2e) / Idz2 / Math.Pow(3, 0.5);
                    }
                    else
                    {
                        Km = Id / (g_ZBByqData.Ue / g_ZBByqData.U2e) / Idz2;
                    }
                    //灵敏度校验基准
                    Double JzKm = Convert.ToDouble(udKm.Value);
                    txtKm.Text = String.Format("{0:#0.##}", Km);

                    // A value exactly equal to the threshold counts as a pass.
                    if (Km >= JzKm)
                    {
                        txtResult.Text = "合格";
                    }
                    else
                    {
                        txtResult.Text = "不合格";
                    }
                }

                // The error marker is cleared on every run, so a previous "not set" warning
                // disappears once a value becomes valid.
                errorProvider1.Clear();
                // chkCheck.Enabled was set from chkRTType.Checked above, so this block runs only
                // when the fuse type is fixed.
                if (chkCheck.Enabled)
                {
                    if (!chkCheck.Checked)
                    {
                        txtIf.Text = "";
                        txtRTResult.Text = "";
                    }
                    else
                    {
                        // SelectedValue is the fuse's "if" column, because LoadRTTypeDataFromDB
                        // sets that as ValueMember. A null or non-numeric value parses as 0 and is
                        // reported as not set.
                        object value = cmbRTType.SelectedValue;
                        Double DZValue = 0;
                        Double.TryParse(Convert.ToString(value), out DZValue);
                        //规格型号选择判断
                        if (Utility.IsDoubleZero(DZValue))
                        {
                            txtIf.Text = "未设置";
                            errorProvider1.SetError(txtIf, "请设置极限分断电流");
                        }
                        else
                        {
                            txtIf.Text = value.ToString();
                            // The summary labels this value in kA, and it is multiplied by 1000
                            // before the comparison with I3amax. For example, 6 becomes 6000,
                            // which passes against an I3amax of 5000.
                            if ((DZValue * 1000) >= I3amax)
                            {
                                txtRTResult.Text = "合格";
                            }
                            else
                            {
                                txtRTResult.Text = "不合格";
                            }
                        }
                    }
                }
            }

            //二次侧熔体
            if (chkZD2.Checked)
            {
                // The secondary fuse pickers follow chkRT2Type in the same way the primary ones
                // follow chkRTType.
                cmbRT2Category.Enabled = chkRT2Type.Checked;
                cmbRT2Type.Enabled = chkRT2Type.Checked;
                label30.Enabled = chkRT2Type.Checked;
                label9.Enabled = chkRT2Type.Checked;

                //确定熔体型号时，整定值取熔体额定电流
                if (chkRT2Type.Checked)
                {
                    txtRT2Idz2.ReadOnly = true;
                    // The lookup is the same as for the primary fuse, but against the secondary
                    // fuse table g_dsRT2.
                    DataRow[] rt2Rows = g_dsRT2.Tables[0].Select("category='" + cmbRT2Category.Text + "' AND type='" + cmbRT2Type.Text + "'");
                    if (rt2Rows == null || rt2Rows.Length == 0)
                    {
                        txtRT2Idz2.Text = "0";
                    }
                    else
                    {
                        txtRT2Idz2.Text = rt2Rows[0]["ie"].ToString();
                    }
                }
                else
                {
                    txtRT2Idz2.ReadOnly = false;
                }

                //二次侧电流
                Double Ic2 = Kx * Pes / Math.Pow(3, 0.5) / g_ZBByqData.Ue2 / cosf;
                // The formula matches the primary current but uses Ue2, and the result is shown
                // with two decimals instead of four.
                txtRT2Ic.Text = String.Format("{0:#0.##}", Ic2);

                //二次侧熔体灵敏度校验
                Double Idz2 = 0;
                Double.TryParse(txtRT2Idz2.Text, out Idz2);
                if (!Utility.IsDoubleZero(Idz2))
                {
                    // On the secondary side, I2min is divided directly by the setting, with no
                    // voltage ratio and no chkYD correction. For example, I2min 300 and Idz2 60
                    // give 5.
                    Double Km2 = I2min / Idz2;
                    //灵敏度校验基准
                    Double JzKm2 = Convert.ToDouble(udRT2Km.Value);
                    txtRT2Km.Text = String.Format("{0:#0.##}", Km2);
                    if (Km2 >= JzKm2)
                    {
                        txtRT2Result.Text = "合格";
                    }
                    else
                    {
                        txtRT2Result.Text = "不合格";
                    }
                }
            }

            //一次侧开关
            if (cbKG.Checked)
            {
                //开关电流
                Double IcKG = Kx * Pes / Math.Pow(3, 0.5) / g_ZBByqData.Ue / cosf;
                // The switch current is recomputed with the same formula as Ic, independently of
                // whether the fuse section ran.
                txtIcKG.Text = String.Format("{0:#0.####}", IcKG);

                //开关可靠系数计算 变压器整定系数
                Double KKG = Convert.ToDouble(udKKG.Value);
                Double Iz = 0;
                // This branches like the fuse section but uses KKG, and on the rated-current
                // branch it stores _IeKG instead of _Ie.
                if (chkZB1KG.Checked)
                {
                    Double Se = zbSe;
                    Iz = KKG * Se / Math.Pow(3, 0.5) / g_ZBByqData.Ue;
                    _IeKG = Se / Math.Pow(3, 0.5) / g_ZBByqData.Ue;    // 一次侧变压器额定电流
                }
                else
                {
                    Iz = KKG * IcKG;
                }
                txtIzKG.Text = String.Format("{0:#0.##}", Iz);

                //开关短路分支灵敏度校验
                Double Idz2KG = 0;
                // The short-circuit setting is n times the overload setting. For example, 10 with
                // n = 8 gives 80. An empty or invalid overload setting gives 0, shows "0" and
                // skips the check.
                Double.TryParse(txtIdz2KG.Text, out Idz2KG);
                Double n = Convert.ToDouble(udnKG.Value);
                Double Idz2n = n * Idz2KG;
                txtIdz2NKG.Text = String.Format("{0:#0.##}", Idz2n);

                if (!Utility.IsDoubleZero(Idz2n))
                {
                    Double Km2 = 0;
                    // The fault current is chosen by chkZB1KGd, while the √3 division depends on
                    // the same chkYD box used by the fuse check.
                    Double Id = Id2;
                    if (chkZB1KGd.Checked)
                    {
                        Id = I2min;
                    }
                    if (chkYD.Checked)
                    {
                        Km2 = Id / (g_ZBByqData.Ue / g_ZBByqData.U2e) / Idz2n / Math.Pow(3, 0.5);
                    }
                    else
                    {
                        Km2 = Id / (g_ZBByqData.Ue / g_ZBByqData.U2e) / Idz2n;
                    }
                    //灵敏度校验基准
                    Double JzKm = Convert.ToDouble(udKmKG.Value);
                    txtKmKG.Text = String.Format("{0:#0.##}", Km2);
                    // As with the fuse check, a value equal to the threshold passes.
                    if (Km2 >= JzKm)
                    {
                        txtResultKG.Text = "合格";
                    }
                    else
                    {
                        txtResultKG.Text = "不合格";
                    }
                }
            }

            //二次侧开关
            if (chkKG2.Checked)
            {
                //开关电流
                Double IcKG2 = Kx * Pes / Math.Pow(3, 0.5) / g_ZBByqData.Ue2 / cosf;
                txtIcKG2.Text = String.Format("{0:#0.##}", IcKG2);

                //开关过载可靠系数计算
                Double KKG2 = Convert.ToDouble(udKKG2.Value);

                // The secondary switch has no rated-current option, so its overload setting is
                // always KKG2 times its load current.
                Double Iz = KKG2 * IcKG2;
                txtIzKG2.Text = String.Format("{0:#0.##}", Iz);

                //二次侧开关短路灵敏度校验
                Double Idz2KG2 = 0;
                Double.TryParse(txtIdz2KG2.Text, out Idz2KG2);

                Double n = Convert.ToDouble(udnKG2.Value);
                Double Idz2n = n * Idz2KG2;

                txtIdz2NKG2.Text = String.Format("{0:#0.##}", Idz2n);

                if (!Utility.IsDoubleZero(Idz2n))
                {
                    // Like the secondary fuse, this uses I2min directly against n times the
                    // overload setting. For example, I2min 400 with 4 × 25 = 100 gives 4.
                    Double Km2 = I2min / Idz2n;
                    //灵敏度校验基准
                    Double JzKm = Convert.ToDouble(udKmKG2.Value);
                    txtKmKG2.Text = String.Format("{0:#0.##}", Km2);
                    if (Km2 >= JzKm)
                    {
                        txtResultKG2.Text = "合格";
                    }
                    else
                    {
                        txtResultKG2.Text = "不合格";
                    }
                }
            }

            //结果
            String strRTResult;
            // The breaking-capacity part is added only under the same two ticks that enable the
            // breaking-capacity check.
            if (chkRTType.Checked && chkCheck.Checked)
            {
                strRTResult = "一次侧熔体" + txtIdz2.Text + "A，" + txtResult.Text + "，" +
                    "极限分断电流" + txtIf.Text + "kA，" + txtRTResult.Text + "；";
            }
            else
            {
                strRTResult = "一次侧熔体" + txtIdz2.Text + "A，" + txtResult.Text + "；";
            }
            String strRT2Result = "二次侧熔体" + txtRT2Idz2.Text + "A，" + txtRT2Result.Text + "；";
            // All four section strings are built every time, but only those whose section box is
            // ticked are appended below. Time-limit text is inserted only when cbTime or cbTime2
            // is ticked.
            String strKGResult = "一次侧开关过载" + txtIdz2KG.Text + "A" + (cbTime.Checked ? "，" + cboTimeValue.Text : "") + "；" +
                "短路" + udnKG.Value.ToString() + "倍" + txtIdz2NKG.Text + "A，" + txtResultKG.Text + "；";
            String strKG2Result = "二次侧开关过载" + txtIdz2KG2.Text + "A" + (cbTime2.Checked ? "，" + cboTimeValue2.Text : "") + "；" +
                "短路" + udnKG2.Value.ToString() + "倍" + txtIdz2NKG2.Text + "A，" + txtResultKG2.Text + "；";
            // The order is fixed: primary fuse, secondary fuse, primary switch, secondary switch.
            // Each part ends in a full-width semicolon, and the result is empty when no section is
            // ticked.
            txtAllResult.Text = (cbRT.Checked ? strRTResult : "") + (chkZD2.Checked ? strRT2Result : "") +
                (cbKG.Checked ? strKGResult : "") + (chkKG2.Checked ? strKG2Result : "");

            // The method returns 1 whenever transformer data exists, even if no section was
            // calculated.
            return 1;
        }

        #endregion

        #region 事件
        private void btnQuit_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosing, which removes this form's tab.
            this.Close();
        }

        private void ZmForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every close path passes through here, so the main form's tab for this form is
            // removed however the window is closed.
            Program.mainForm.DeleteTab(this);
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Clearing is handed entirely to RestoreControlState.
            RestoreControlState();
        }
        #endregion

        #endregion

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static String EscapeSql(String str)
        {
            // Single quotes are doubled so the text can sit inside a single-quoted SQL literal;
            // for example, a'b becomes a''b. A null input becomes an empty string.
            return str == null ? "" : str.Replace("'", "''");
        }

        /// <summary>
        /// 将文本转换为SQL数值
        /// </summary>
        private static String SqlNumber(String str)
        {
            // The text is parsed with the current culture and written in invariant round-trip
            // form, so "1,5" under a comma-decimal culture becomes 1.5. Empty or non-numeric text
            // throws a FormatException.
            return Double.Parse(str).ToString("R", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 载入综保种类数据
        /// </summary>
        private void LoadZBFromDB()
        {
            // Only active rows of the lighting unit type are loaded, sorted by ue and then se. The
            // distinct category list is taken from the cached table.
            String strSQL = "SELECT * FROM 综保 WHERE typename='照明综保' and state=0 ORDER BY ue ASC,se asc" ;
            g_dsZB = SQLiteHelper.ExecuteDataSet(strSQL, null);
            cmbCategory.DisplayMember = "category";
            DataTable dtCategory = g_dsZB.Tables[0].DefaultView.ToTable(true, new String[] { "category" });
            ComboBoxDataSource(cmbCategory, dtCategory, "category");
            if (dtCategory.Rows.Count > 0)
            {
                cmbCategory.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 加载种类的型号数据
        /// </summary>
        /// <param name="strCategory">种类</param>
        private void LoadZBTypeDataFromDB(String strCategory)
        {
            if (g_dsZB == null)
            {
                return;
            }
            // A fresh DataView over the cached table is filtered to one category. Each type shows
            // its name and carries se as its value.
            DataView dv = new DataView(g_dsZB.Tables[0]);
            String szFilter = "category='" + strCategory + "'";
            dv.RowFilter = szFilter;
            cmbType.ValueMember = "se";
            cmbType.DisplayMember = "type";
            ComboBoxDataSource(cmbType, dv.ToTable(), "type");
            cmbType.SelectedIndex = 0;

            // zbUe and zbSe are read from the row that matches the category and the type just
            // selected at index 0. LoadZBByqFromDB and CalcEventMain read these fields, so this
            // must run before them.
            DataRow[] rows = g_dsZB.Tables[0].Select("category='" + strCategory+ "' and type='" + cmbType.Text + "'");

            zbUe = double.Parse(rows[0]["Ue"].ToString());
            zbSe = double.Parse(rows[0]["Se"].ToString());
        }

        private void LoadZBByqFromDB()
        {
            //加载照明变压器数据
            String strSQL = "SELECT * FROM 变压器 WHERE ue = " + zbUe.ToString() + " and seb=" + zbSe.ToString() + " and U2e=0.133 and state=0 ORDER BY category";
            // The transformers listed must match the selected unit's zbUe and zbSe, with U2e equal
            // to 0.133 and state 0.
            g_dsZBByq = SQLiteHelper.ExecuteDataSet(strSQL, null);
            cmbZBByqCategory.DisplayMember = "category";
            DataTable dtCategory = g_dsZBByq.Tables[0].DefaultView.ToTable(true, new String[] { "category" });
            cmbZBByqCategory.DataSource = dtCategory;
            if (dtCategory.Rows.Count > 0)
            {
                cmbZBByqCategory.SelectedIndex = 0;
            }
            else
            {
                // With no categories, the type list is rebound to a view filtered on an empty
                // category, so it no longer holds rows from a previously selected unit.
                LoadZBByqTypeDataFromDB("");
            }

            //加载三级变压器数据
            strSQL = "SELECT * FROM 变压器 WHERE ue = " + CshForm.paramData.Ue.ToString() + " and ue2=" + zbUe.ToString() + " and state=0 ORDER BY category";
            // The three-level transformers are those whose ue equals CshForm.paramData.Ue and
            // whose ue2 equals the unit's zbUe.
            g_dsZBSJByq = SQLiteHelper.ExecuteDataSet(strSQL, null);
            cmbZBSJByqCategory.DisplayMember = "category";
            DataTable dtCategory2 = g_dsZBSJByq.Tables[0].DefaultView.ToTable(true, new String[] { "category" });
            cmbZBSJByqCategory.DataSource = dtCategory2;
            if (dtCategory2.Rows.Count > 0)
            {
                cmbZBSJByqCategory.SelectedIndex = 0;
            }
            else
            {
                LoadZBSJByqTypeDataFromDB("");
            }
        }

        private void LoadRTFromDB()
        {
            // Both fuse queries need the transformer's voltages, so nothing loads until
            // g_ZBByqData exists.
            if (g_ZBByqData == null) return;
            //字符串查询，指定数据类型
            String strSQL = "SELECT * FROM 熔体 WHERE ue = " + g_ZBByqData.Ue.ToString() + " and state=0 ORDER BY category";
            // Primary fuses are those rated at the transformer's Ue; the second query below
            // selects secondary fuses at Ue2.
            g_dsRT = SQLiteHelper.ExecuteDataSet(strSQL, null);
            cmbRTCategory.DisplayMember = "category";
            DataTable dtCategory = g_dsRT.Tables[0].DefaultView.ToTable(true, new String[] { "category" });
            cmbRTCategory.DataSource = dtCategory;

            strSQL = "SELECT * FROM 熔体 WHERE ue = " + g_ZBByqData.Ue2.ToString() + " and state=0 ORDER BY category";
            g_dsRT2 = SQLiteHelper.ExecuteDataSet(strSQL, null);
            DataTable dtCategory2 = g_dsRT2.Tables[0].DefaultView.ToTable(true, new String[] { "category" });
            cmbRT2Category.DisplayMember = "category";
            cmbRT2Category.DataSource = dtCategory2;

            // Selections are set only after both data sources are bound, and only when each list
            // is non-empty.
            if (dtCategory.Rows.Count > 0)
            {
                cmbRTCategory.SelectedIndex = 0;
            }
            if (dtCategory2.Rows.Count > 0)
            {
                cmbRT2Category.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// ========照明变压器用==================
        /// 加载种类的型号数据
        /// </summary>
        /// <param name="strCategory">种类</param>
        private void LoadZBByqTypeDataFromDB(String strCategory)
        {
            if (g_dsZBByq == null)
            {
                return;
            }
            // The type list is a filtered view of the cached transformer table, with type as the
            // value. The first item is selected only when the view has rows.
            DataView dv = new DataView(g_dsZBByq.Tables[0]);
            String szFilter = "category='" + strCategory + "'";
            dv.RowFilter = szFilter;
            cmbZBByqType.ValueMember = "type";
            cmbZBByqType.DataSource = dv;
            if (dv.Count > 0)
                cmbZBByqType.SelectedIndex = 0;
        }
        /// <summary>
        /// ========三级变压器用==================
        /// 加载种类的型号数据
        /// </summary>
        /// <param name="strCategory">种类</param>
        private void LoadZBSJByqTypeDataFromDB(String strCategory)
        {
            if (g_dsZBSJByq == null)
            {
                return;
            }
            DataView dv = new DataView(g_dsZBSJByq.Tables[0]);
            String szFilter = "category='" + strCategory + "'";
            dv.RowFilter = szFilter;
            // Sorting by seb ascending puts the smallest capacity at the top, and that one is
            // selected by default.
            dv.Sort = "seb";
            cmbZBSJByqType.ValueMember = "type";
            cmbZBSJByqType.DataSource = dv;
            if (dv.Count > 0)
                cmbZBSJByqType.SelectedIndex = 0;
        }

        private void LoadRTTypeDataFromDB(String strCategory)
        {
            if (g_dsRT == null)
            {
                return;
            }
            DataView dv = new DataView(g_dsRT.Tables[0]);
            String szFilter = "category='" + strCategory + "'";
            dv.RowFilter = szFilter;
            // Sorting by ie ascending places the lowest rated current first. Type is displayed,
            // and the "if" column becomes the SelectedValue that CalcEventMain reads as the
            // breaking current.
            dv.Sort = "ie";
            cmbRTType.DisplayMember = "type";
            cmbRTType.ValueMember = "if";
            cmbRTType.DataSource = dv;
            cmbRTType.SelectedIndex = 0;
        }

        private void LoadRT2TypeDataFromDB(String strCategory)
        {
            if (g_dsRT2 == null)
            {
                return;
            }
            DataView dv = new DataView(g_dsRT2.Tables[0]);
            String szFilter = "category='" + strCategory + "'";
            dv.RowFilter = szFilter;
            // The secondary list is set up the same way, from g_dsRT2.
            dv.Sort = "ie";
            cmbRT2Type.DisplayMember = "type";
            cmbRT2Type.ValueMember = "if";
            cmbRT2Type.DataSource = dv;
            cmbRT2Type.SelectedIndex = 0;
        }

        /// <summary>
        /// 用数据初始化
        /// </summary>
        private void LoadDBData()
        {
            try
            {
                // The record is keyed by the number in txtNo and the current work area id. When no
                // row matches, the method returns and leaves every control as it is.
                String szSQL = "SELECT * FROM 校验_照明综保 WHERE 编号='" + EscapeSql(txtNo.Text) + "' AND 工作区id=" + GlobalVariables.QUYU_ID.ToString() + ";";
                DataTable dt = SQLiteHelper.ExecuteDataSet(szSQL);
                if (dt.Rows.Count == 0)
                {
                    return;
                }
                DataRow row = dt.Rows[0];
                try
                {
                    // Transformer selections are restored before unit selections, and category
                    // before type in each pair. FindStringExact returns -1 for a missing entry,
                    // which clears the selection. Any exception here is swallowed so the remaining
                    // fields still load.
                    cmbZBByqCategory.SelectedIndex = cmbZBByqCategory.FindStringExact(row["综保内变压器系列"].ToString());
                    cmbZBByqType.SelectedIndex = cmbZBByqType.FindStringExact(row["综保内变压器型号"].ToString());
                    cmbCategory.SelectedIndex = cmbCategory.FindStringExact(row["综保系列"].ToString());
                    cmbType.SelectedIndex = cmbType.FindStringExact(row["综保型号"].ToString());
                }
                catch { }

                cmbLocation.SelectedIndex = cmbLocation.FindStringExact(row["位置"].ToString());
                cmbUse.SelectedIndex = cmbUse.FindStringExact(row["用途"].ToString());
                cmbCompany.SelectedIndex = cmbCompany.FindStringExact(row["单位"].ToString());

                txtPes.Text = row["负荷总功率"].ToString();
                // Convert.ToDecimal throws on empty text, and NumericUpDown.Value throws outside
                // its Minimum and Maximum. Either case jumps to the outer catch and stops loading
                // the remaining fields.
                udKx.Value = Convert.ToDecimal(row["需用系数值"].ToString());
                udcosf.Value = Convert.ToDecimal(row["加权平均功率因数"].ToString());
                // Flags are stored as "1" for ticked; any other stored value leaves the box clear.
                cbRT.Checked = row["整定熔体"].ToString() == "1";
                chkZD2.Checked = row["二次侧熔体整定二次侧熔体"].ToString() == "1";
                cbKG.Checked = row["整定开关"].ToString() == "1";
                chkKG2.Checked = row["二次侧开关整定"].ToString() == "1";
                chkCheck.Checked = row["一次侧熔体校验分断能力"].ToString() == "1";

                //一次侧熔体部分数据
                if (cbRT.Checked)
                {
                    // Each section's fields are restored only when its flag is set; otherwise
                    // those controls keep their current values.
                    udK.Value = Convert.ToDecimal(row["一次侧熔体可靠系数"].ToString());
                    chkZB1.Checked = row["一次侧熔体根据额定电流计算"].ToString() == "1";
                    udKm.Value = Convert.ToDecimal(row["一次侧熔体灵敏度校验基准"].ToString());
                    chkRTType.Checked = row["一次侧熔体确定熔体型号"].ToString() == "1";
                    if (chkRTType.Checked)
                    {
                        try
                        {
                            cmbRTCategory.SelectedIndex = cmbRTCategory.FindStringExact(row["一次侧熔体熔体系列"].ToString());
                            cmbRTType.SelectedIndex = cmbRTType.FindStringExact(row["一次侧熔体熔体型号"].ToString());
                        }
                        catch { }
                    }
                    // The stored setting is written after the fuse selection is restored, so the
                    // box shows the saved value when this step finishes.
                    txtIdz2.Text = row["一次侧熔体整定值"].ToString();
                }

                //二次侧熔体部分数据
                if (chkZD2.Checked)
                {
                    udRT2Km.Value = Convert.ToDecimal(row["二次侧熔体灵敏度校验基准"].ToString());
                    chkRT2Type.Checked = row["二次侧熔体确定熔体型号"].ToString() == "1";
                    if (chkRT2Type.Checked)
                    {
                        try
                        {
                            cmbRT2Category.SelectedIndex = cmbRT2Category.FindStringExact(row["二次侧熔体熔体系列"].ToString());
                            cmbRT2Type.SelectedIndex = cmbRT2Type.FindStringExact(row["二次侧熔体熔体型号"].ToString());
                        }
                        catch { }
                    }
                    // As with the primary fuse, the saved secondary setting is written after the
                    // secondary fuse selection.
                    txtRT2Idz2.Text = row["二次侧熔体整定值"].ToString();
                }

                //一次侧开关部分数据
                if (cbKG.Checked)
                {
                    udKKG.Value = Convert.ToDecimal(row["一次侧开关过载可靠系数"].ToString());
                    chkZB1KG.Checked = row["一次侧开关根据额定电流计算"].ToString() == "1";
                    cbTime.Checked = row["一次侧开关时限特性"].ToString() == "1";
                    cboTimeValue.Text = row["一次侧开关时限特性值"].ToString();
                    udnKG.Value = Convert.ToDecimal(row["一次侧开关短路倍数"].ToString());
                    udKmKG.Value = Convert.ToDecimal(row["一次侧开关灵敏度系数"].ToString());
                    txtIdz2KG.Text = row["一次侧开关整定值"].ToString();
                }

                //二次侧开关部分数据
                if (chkKG2.Checked)
                {
                    udKKG2.Value = Convert.ToDecimal(row["二次侧开关过载可靠系数"].ToString());
                    cbTime2.Checked = row["二次侧开关时限特性"].ToString() == "1";
                    cboTimeValue2.Text = row["二次侧开关时限特性值"].ToString();
                    udnKG2.Value = Convert.ToDecimal(row["二次侧开关短路倍数"].ToString());
                    udKmKG2.Value = Convert.ToDecimal(row["二次侧开关灵敏度系数"].ToString());
                    txtIdz2KG2.Text = row["二次侧开关整定值"].ToString();
                }

                // The connection and fault-current options are restored whatever the section flags
                // are.
                chkYD.Checked = row["变压器YD接线"].ToString() == "1"? true:false;
                chkZB1d.Checked = row["熔体用二次侧末端电流校验灵敏度"].ToString() == "1"? true:false;
                chkZB1KGd.Checked = row["开关用二次侧末端电流校验灵敏度"].ToString() == "1"? true:false;

                lblSelectCode.Text = row["编号"].ToString();

                //线路信息
                GlobalVariables.defaultValue = "0";
                LoadLineDB();//加载线路负荷计算的资料
                ReLayoutLineType();
                CalcEventTotal();
                GlobalVariables.defaultValue = "1";
            }
            catch (Exception e)
            {
                // Any failure ends loading with a warning, and controls already filled keep their
                // loaded values.
                MessageBox.Show("数据加载错误，原因：" + e.Message, "警告");
            }
        }

        private void LoadLineTypeFromDB(ComboBox box, int nType)
        {
            // nType 0 uses the primary voltage Ue and fills g_dsPrevLineType. Any other value uses
            // Ue2 and g_dsNextLineType.
            double Ue = nType == 0 ? g_ZBByqData.Ue : g_ZBByqData.Ue2;

            String strColumn = "";
            // The voltage band decides which impedance column must be present and non-zero. Below
            // 6 uses kv3x0in, 6 within IsDoubleZero tolerance uses kv6x0, above 10 uses kv10x0up,
            // and anything else up to 10 uses kv10x0. For example, 0.66 selects kv3x0in and 10
            // selects kv10x0.
            if (Ue < 6)
            {
                strColumn += " and kv3x0in is not null and kv3x0in<>0 and kv3x0in<>''";
            }
            else if (Utility.IsDoubleZero(Ue - 6))
            {
                strColumn += " and kv6x0 is not null and kv6x0<>0 and kv6x0<>''";
            }
            else if (Ue > 10)
            {
                strColumn += " and kv10x0up is not null and kv10x0up<>0 and kv10x0up<>''";
            }
            else
            {
                strColumn += " and kv10x0 is not null and kv10x0<>0 and kv10x0<>''";
            }
            DataSet ds = null;
            if (nType == 0)
            {
                // Both branches run the same filter and sort; they differ only in which field
                // caches the result.
                String strSQL1 = "SELECT * FROM 线路阻抗表 where state=0 and 低压调用=1 " + strColumn + " order by 排序";
                g_dsPrevLineType = SQLiteHelper.ExecuteDataSet(strSQL1, null);
                ds = g_dsPrevLineType;
            }
            else
            {
                String strSQL1 = "SELECT * FROM 线路阻抗表 where state=0 and 低压调用=1" + strColumn + " order by 排序";
                g_dsNextLineType = SQLiteHelper.ExecuteDataSet(strSQL1, null);
                ds = g_dsNextLineType;
            }

            DataView dv = new DataView(ds.Tables[0]);
            
            // Each line type is displayed by type and carries its category as the value.
            box.ValueMember = "category";
            box.DisplayMember = "type";
            box.DataSource = dv;
            if (dv.Count > 0)
            {
                box.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 添加数据
        /// </summary>
        private void InsertDBData()
        {
            // VALUES is positional, so the appended values must follow the column order of the
            // record table. The work area id is followed by the fixed values 0 and ''.
            String strSQL = "INSERT INTO 校验_照明综保 VALUES('" + EscapeSql(txtNo.Text) + "'," + GlobalVariables.QUYU_ID.ToString() + ",0,'',";
            // The three-level transformer is stored only under the same two ticks that enable its
            // pickers; otherwise two empty strings keep the positions.
            if (chkCheck.Checked && chkRTType.Checked)
            {
                strSQL += "'" + EscapeSql(cmbZBSJByqCategory.Text) + "','" + EscapeSql(cmbZBSJByqType.Text) + "',";
            }
            else
            {
                strSQL += "'','',";
            }
            // SqlNumber throws on an empty or invalid power value, which ends the insert before
            // any SQL is executed.
            strSQL += "'" + EscapeSql(cmbZBByqCategory.Text) + "','" + EscapeSql(cmbZBByqType.Text) + "','" + EscapeSql(cmbCategory.Text) + "','" + EscapeSql(cmbType.Text) +
                    "','" + EscapeSql(cmbLocation.Text) + "','" + EscapeSql(cmbUse.Text) + "','" + EscapeSql(cmbCompany.Text) + "'," + SqlNumber(txtPes.Text) + "," +
                    udKx.Value.ToString() + "," + udcosf.Value.ToString() + "," +
                    (cbRT.Checked ? "1" : "0") + "," + (cbKG.Checked ? "1" : "0") + ",";

            // When a section is off, a placeholder run of the same length keeps later columns
            // aligned. The four sections write 11, 8, 10 and 9 values.
            if (cbRT.Checked)
            {
                strSQL += udK.Value.ToString() + "," + SqlNumber(txtIc.Text) + "," + SqlNumber(txtIdz2.Text) + ",'" + EscapeSql(txtResult.Text) + "'," +
                    (chkZB1.Checked ? "1" : "0") + "," + udKm.Value.ToString() + "," + (chkRTType.Checked ? "1" : "0") + ",'" +
                    (chkRTType.Checked ? EscapeSql(cmbRTCategory.Text) : "") + "','" + (chkRTType.Checked ? EscapeSql(cmbRTType.Text) : "") + "'," +
                    (chkCheck.Checked ? "1" : "0") + ",'" + EscapeSql(txtKm.Text) + "',";
            }
            else
            {
                strSQL += "0,0,0,'',0,0,0,'','',0,0,";
            }

            // The secondary fuse and secondary switch flags come before their own blocks, while
            // the primary flags were written together earlier.
            strSQL += (chkZD2.Checked ? "1" : "0") + ",";
            if (chkZD2.Checked)
            {
                strSQL += SqlNumber(txtRT2Idz2.Text) + "," + udRT2Km.Value.ToString() + "," + (chkRT2Type.Checked ? "1" : "0")
                    + ",'" + (chkRT2Type.Checked ? EscapeSql(cmbRT2Category.Text) : "") + "','"
                    + (chkRT2Type.Checked ? EscapeSql(cmbRT2Type.Text) : "") + "'," + SqlNumber(txtRT2Ic.Text) + ",'" + EscapeSql(txtRT2Result.Text) + "','" + EscapeSql(txtRT2Km.Text) + "',";
            }
            else
            {
                strSQL += "0,0,0,'','','','','',";
            }

            if (cbKG.Checked)
            {
                strSQL += SqlNumber(txtIcKG.Text) + "," + udKKG.Value.ToString() + "," + (chkZB1KG.Checked ? "1" : "0")
                    + "," + SqlNumber(txtIdz2KG.Text) + "," + (cbTime.Checked ? "1" : "0") + ",'" + EscapeSql(cboTimeValue.Text) + "'" + "," +
                    udnKG.Value.ToString() + "," + udKmKG.Value.ToString() + ",'" + EscapeSql(txtKmKG.Text) + "','" + EscapeSql(txtResultKG.Text) + "',";
            }
            else
            {
                strSQL += "0,0,0,0,0,'',0,0,0,'',";
            }

            strSQL += (chkKG2.Checked ? "1" : "0") + ",";
            if (chkKG2.Checked)
            {
                strSQL += SqlNumber(txtIcKG2.Text) + "," + udKKG2.Value.ToString() + "," + SqlNumber(txtIdz2KG2.Text) +
                    "," + (cbTime2.Checked ? "1" : "0") + ",'" + EscapeSql(cboTimeValue2.Text) + "'," + udnKG2.Value.ToString() + "," +
                    udKmKG2.Value.ToString() + ",'" + EscapeSql(txtKmKG2.Text) + "','" + EscapeSql(txtResultKG2.Text) + "',";
            }
            else
            {
                strSQL += "0,0,0,0,'',0,0,0,'',";
            }

            // The values end with I3amax, Id2 and I2min, then the three connection and
            // fault-current flags, and finally the summary text.
            strSQL += I3amax.ToString() + "," + Id2.ToString() + "," + I2min.ToString() + "," +
                    (chkYD.Checked ? "1" : "0") + "," + (chkZB1d.Checked ? "1" : "0") + "," + (chkZB1KGd.Checked ? "1" : "0") + ",'" +
                    EscapeSql(txtAllResult.Text) + "')";

            SQLiteHelper.ExecuteScalarDirect(strSQL);
        }

        private void InsertLineDB()
        {
            // These holders are shared by both loops and reset for each row.
            int nNum = 0;
            String strCategory = "";
            double dValue = 0;
            int nChk = 0;

            nNum = 0;
            // Each entry in lstPrevLineCtl becomes one row. Within its controls, the last ComboBox
            // text, the last NumericTextBox value and the last CheckBox state win. Types are
            // matched exactly, so subclasses of these controls are ignored.
            foreach (KeyValuePair<Control, List<Control>> item in lstPrevLineCtl)
            {
                strCategory = "";
                dValue = 0;
                nChk = 0;

                List<Control> lst = item.Value;
                foreach (Control ctl in item.Value)
                {
                    if (ctl.GetType() == typeof(ComboBox))
                    {
                        strCategory = ((ComboBox)ctl).Text;
                    }
                    else if (ctl.GetType() == typeof(NumericTextBox))
                    {
                        // A value that fails to parse overwrites dValue with 0.
                        Double.TryParse(((NumericTextBox)ctl).Text, out dValue);
                    }
                    else if (ctl.GetType() == typeof(CheckBox))
                    {
                        nChk = ((CheckBox)ctl).Checked ? 1 : 0;
                    }
                }
                String strSQL = "INSERT INTO 校验_照明综保_线路 VALUES('" + EscapeSql(txtNo.Text) + "'," + GlobalVariables.QUYU_ID.ToString() + "," + nNum.ToString() + ",'" + EscapeSql(strCategory) +
                    "'," + dValue.ToString() + "," + nChk.ToString() + ")";
                SQLiteHelper.ExecuteScalarDirect(strSQL);
            }

            // nNum is not a counter: every row from the previous-line list is stored with 0, and
            // every row from the next-line list with 1.
            nNum = 1;
            foreach (KeyValuePair<Control, List<Control>> item in lstNextLineCtl)
            {
                strCategory = "";
                dValue = 0;
                nChk = 0;

                List<Control> lst = item.Value;
                foreach (Control ctl in item.Value)
                {
                    if (ctl.GetType() == typeof(ComboBox))
                    {
                        strCategory = ((ComboBox)ctl).Text;
                    }
                    else if (ctl.GetType() == typeof(NumericTextBox))
                    {
                        Double.TryParse(((NumericTextBox)ctl).Text, out dValue);
                    }
                    else if (ctl.GetType() == typeof(CheckBox))
                    {
                        nChk = ((CheckBox)ctl).Checked ? 1 : 0;
                    }
                }
                String strSQL = "INSERT INTO 校验_照明综保_线路 VALUES('" + EscapeSql(txtNo.Text) + "'," + GlobalVariables.QUYU_ID.ToString() + "," + nNum.ToString() + ",'" + EscapeSql(strCategory) +
                    "'," + dValue.ToString() + "," + nChk.ToString() + ")";
                SQLiteHelper.ExecuteScalarDirect(strSQL);
            }
        }

        public void UpdateLineDB(string strNo)
        {
            // Existing rows are deleted under strNo, but new rows are inserted under txtNo.Text.
            // If the number was edited, the line rows therefore move to the new number.
            DeleteLineDB(strNo);
            InsertLineDB();
        }

        public void DeleteLineDB(String strNo)
        {
            // Every line row with this number in the current work area is removed.
            String strSQL = "DELETE FROM 校验_照明综保_线路 WHERE 编号='" + EscapeSql(strNo) + "' AND 工作区id=" + GlobalVariables.QUYU_ID.ToString() + ";";
            SQLiteHelper.ExecuteScalarDirect(strSQL);
        }

        private void UpdateData(String strNo)
        {
            // Commit is reached only if both the record update and the line rewrite return without
            // throwing. An exception before the commit rolls back; any exception shows the full error.
            using (var tran = SQLiteHelper.GetSQLiteConnection().BeginTransaction())
            {
                try
                {
                    // The record is updated first, and then its line rows are deleted and
                    // reinserted; the commit follows both.
                    UpdateDBData(strNo);
                    UpdateLineDB(strNo);
                    tran.Commit();
                    //如果线路打开，则将对应行一起改成已修改
                    OperateOther(strNo, txtNo.Text, true);
                }
                catch (Exception ex)
                {
                    if (tran.Connection != null) tran.Rollback();
                    // The full exception text, including the stack trace, is shown to the user.
                    MessageBox.Show(ex.ToString(), "数据库操作错误。");
                }
            }
        }
    }
}
