/*
 * Calculates fuse-setting currents and sensitivity ratios for the primary side of the selected
 * transformer and, when chkZD2 is checked, its secondary side, writing each figure and a result
 * string into the form's text boxes. The calculation reads Pes, Ped and several up-down controls,
 * and needs g_ZBByqData, g_dsRT and g_dsRT2 loaded first by the LoadXxxFromDB methods. Those
 * methods chain from unit category to unit type (which sets zbUe and zbSe) to transformer lists to
 * fuse lists. The other members reset the form, add cloned upstream and downstream line rows
 * stacked under their templates, validate input before saving, and build a positional INSERT from
 * the same controls.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.Data;
using System.Linq;
using System.Data.SQLite;
using System.Windows.Forms;
using DBUtility;
using System.Management;

namespace PSDesigner
{
    public partial class MzbForm : BaseForm, IMessage
    {
        /// <summary>
        /// Returns 0 and stops early when there is no transformer data, when either power box is
        /// empty, or when Pes is less than Ped. Otherwise it fills every output box and returns 1.
        /// It reads the fields Id2, I2min and I3amax as they stand at the moment of the call.
        /// </summary>
        private int CalcEventMain()
        {
            // Every current below divides by this object's Ue or Ue2, so nothing is computed until
            // a transformer is selected.
            if (g_ZBByqData == null) return 0;

            // TryParse leaves Pes at 0 when the text is not a number.
            double.TryParse(txtPes.Text, out Pes);

            // When the fuse is picked from the catalog, txtIdz2 is overwritten with the catalog
            // rating. Otherwise the value the user typed is kept.
            if (chkRTType.Checked)
            {
                // The fuse's rated current is taken from the first row matching the chosen
                // category and type. Select returns an empty array rather than null when nothing
                // matches, so the empty case is treated as zero.
                System.Data.DataRow[] rows = g_dsRT.Tables[0].Select("category='" + cmbRTCategory.Text + "' AND type='" + cmbRTType.Text + "'");
                if (rows == null || rows.Length == 0)
                {
                    txtIdz2.Text = "0";
                }
                else
                {
                    txtIdz2.Text = rows[0]["ie"].ToString();
                }
            }

            // The emptiness test only catches blank boxes. Non-numeric text still gets through and
            // parses as 0.
            if (txtPed.Text.Length == 0 || txtPes.Text.Length == 0) return 0;

            double.TryParse(txtPes.Text, out Pes);
            double.TryParse(txtPed.Text, out Ped);

            // A zero difference means the largest load is the only load. In that case the demand
            // factor Kx is forced to 1, the weighted power factor is copied from the largest
            // load's factor, and both are locked so the user cannot edit them.
            double t = Pes - Ped;
            bool bDoubleZero = Utility.IsDoubleZero(t);
            udcosf.ReadOnly = bDoubleZero;
            udcosf.TabStop = !bDoubleZero;
            if (bDoubleZero)
            {
                udKx.Value = 1;
                udcosf.Value = udcosfd.Value;
                udKx.ReadOnly = true;
                udKx.TabStop = false;
            }
            else
            {
                udKx.ReadOnly = false;
                udKx.TabStop = true;
            }
            // A negative difference (total power below the largest load) stops the calculation.
            // The earlier outputs are left as they were and the error marks are not cleared.
            if (t >= 0)
            {
                errorProvider1.Clear();
                errorProvider2.Clear();
            }
            else
                return 0;

            double numCosf, numCosfd, numNq, numKx, dIc, dIe, dIo, numKr, numK, dIz, Idz2;
            numCosf = (double)udcosf.Value;
            numCosfd = (double)udcosfd.Value;
            numNq = (double)udnq.Value;
            numKx = (double)udKx.Value;
            // Working current Ic = Kx·Pes / (√3·Ue·cosφ). For example, Kx=1, Pes=10, Ue=0.127 and
            // cosφ=0.7 give 10 / 1.732 / 0.127 / 0.7 ≈ 64.94, shown with at most four decimals.
            dIc = numKx * Pes / Math.Pow(3, 0.5) / g_ZBByqData.Ue / numCosf;
            txtIc.Text = string.Format("{0:#0.####}", dIc);

            // Starting current of the largest load: Ped / (√3·Ue·cosφd) multiplied by the start
            // multiple nq. The value is kept in _Iqmax, and t is reused to hold it for the dIz
            // formula below.
            t = Ped / Math.Pow(3, 0.5) / g_ZBByqData.Ue / numCosfd * numNq;
            txtIqd.Text = string.Format("{0:#0.####}", t);
            _Iqmax = t;
            // Rated current of the largest load. dIo = Ic − Ie is the current of the remaining
            // loads and should not be negative.
            dIe = Ped / Math.Pow(3, 0.5) / g_ZBByqData.Ue / numCosfd;
            _Iemax = dIe;
            dIo = dIc - dIe;
            txtIo.Text = string.Format("{0:#0.####}", dIo);

            errorProvider4.Clear();
            // Rounding to two decimals first means tiny negative results such as −0.001 are not
            // flagged.
            if (Math.Round(dIo, 2) < 0)
            {
                errorProvider4.SetError(txtIo, "请修改需用系数（通常要改大），需要时还需修改功率因数");
            }

            numKr = (double)udKr.Value;
            numK = (double)udK.Value;
            // dIz = K·(Iqd/Kr + Ic − Ie). For example, K=1.2, Iqd=300, Kr=1.8, Ic=64.94 and Ie=50
            // give 1.2·(166.67 + 14.94) ≈ 217.93.
            dIz = numK * (t / numKr + dIc - dIe);
            txtIz.Text = string.Format("{0:#0.##}", dIz);

            Idz2 = 0;
            double.TryParse(txtIdz2.Text, out Idz2);
            // The sensitivity is computed only when the fuse rating is non-zero, which avoids
            // dividing by zero. When it is zero, txtKm and txtResult keep their previous text.
            if (!Utility.IsDoubleZero(Idz2))
            {
                double Km = 0;
                // Id2 is used when secondary protection is on; otherwise the current falls back to
                // I2min.
                double dId = Id2;
                if (!chkZD2.Checked)
                {
                    dId = I2min;
                }
                // Km = dId / (Ue/U2e) / Idz2, with an extra division by √3 when chkYD is checked.
                // For example, dId=2000, Ue/U2e=4.962 and Idz2=50 give ≈8.06, which passes against
                // the default udKm of 7. With chkYD checked the result drops to ≈4.65, which
                // fails.
                if (chkYD.Checked)
                {
                    Km = dId / (g_ZBByqData.Ue / g_ZBByqData.U2e) / Idz2 / Math.Pow(3, 0.5);
                }
                else
                {
                    Km = dId / (g_ZBByqData.Ue / g_ZBByqData.U2e) / Idz2;
                }
                double numKm = (double)udKm.Value;
                txtKm.Text = string.Format("{0:#0.##}", Km);
                if (Km >= numKm)
                {
                    txtResult.Text = "合格";
                }
                else
                {
                    txtResult.Text = "不合格";
                }
            }

            errorProvider1.Clear();
            // The breaking-capacity check runs only while chkCheck is enabled. When it is enabled
            // but unchecked, both of its output boxes are cleared.
            if (chkCheck.Enabled)
            {
                if (!chkCheck.Checked)
                {
                    txtIf.Text = "";
                    txtRTResult.Text = "";
                }
                else
                {
                    // LoadRTTypeDataFromDB sets cmbRTType's ValueMember to "if", so SelectedValue
                    // is the breaking current of the selected fuse. A null or unparsable value
                    // yields 0 and is reported as not set.
                    object ifValue = cmbRTType.SelectedValue;
                    double dIf = 0;
                    double.TryParse(Convert.ToString(ifValue), out dIf);
                    if (Utility.IsDoubleZero(dIf))
                    {
                        txtIf.Text = "未设置";
                        errorProvider1.SetError(txtIf, "请设置极限分断电流");
                    }
                    else
                    {
                        // This branch is reached only after ifValue parsed to a non-zero number,
                        // so ifValue is not null here.
                        txtIf.Text = ifValue.ToString();
                        // The catalog breaking current is multiplied by 1000 before it is compared
                        // with I3amax. Equality counts as passing.
                        if (dIf * 1000 >= I3amax)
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

            errorProvider5.Clear();

            // The secondary side repeats the primary formulas with Ue2 in place of Ue and reuses
            // Kx, cosφ, cosφd and nq from the primary inputs. It differs in two ways: dIz2 has no
            // K factor, and km2 divides I2min directly without the voltage ratio or √3.
            if (chkZD2.Checked)
            {
                //计算二次侧值
                double dIc2 = 0;
                double dIqd2 = 0;
                double dIe2 = 0;
                double dIo2 = 0;
                double numKr2 = 0;
                double dIz2 = 0;
                double rt2Idz2 = 0;

                // This mirrors the primary lookup, reading the rating from g_dsRT2 for the
                // secondary fuse category and type.
                if (chkRT2Type.Checked)
                {
                    System.Data.DataRow[] rows = g_dsRT2.Tables[0].Select("category='" + cmbRT2Category.Text + "' AND type='" + cmbRT2Type.Text + "'");
                    if (rows == null || rows.Length == 0)
                    {
                        txtRT2Idz2.Text = "0";
                    }
                    else
                    {
                        txtRT2Idz2.Text = rows[0]["ie"].ToString();
                    }
                }

                // For example, with Ue2=0.127 and the same inputs as the primary example, dIc2 ≈
                // 64.94. A larger Ue2 gives a proportionally smaller current.
                dIc2 = numKx * Pes / Math.Pow(3, 0.5) / g_ZBByqData.Ue2 / numCosf;
                txtRT2Ic.Text = string.Format("{0:#0.####}", dIc2);

                dIqd2 = Ped / Math.Pow(3, 0.5) / g_ZBByqData.Ue2 / numCosfd * numNq;
                _Iqmax2 = dIqd2;
                txtRT2Iqd.Text = string.Format("{0:#0.####}", dIqd2);

                dIe2 = Ped / Math.Pow(3, 0.5) / g_ZBByqData.Ue2 / numCosfd;
                _Iemax2 = dIe2;
                dIo2 = dIc2 - dIe2;
                txtRT2Io.Text = string.Format("{0:#0.####}", dIo2);

                // Unlike the primary branch, errorProvider5 is cleared before the chkZD2 test, so
                // the mark also disappears when the secondary side is switched off.
                if (Math.Round(dIo2, 2) < 0)
                {
                    errorProvider5.SetError(txtRT2Io, "请修改需用系数（通常要改大），需要时还需修改功率因数");
                }

                numKr2 = (double)udRT2Kr.Value;
                // There is no K multiplier here. For example, dIqd2=300, Kr2=1.8, Ic2=64.94 and
                // Ie2=50 give 166.67 + 14.94 ≈ 181.61.
                dIz2 = dIqd2 / numKr2 + dIc2 - dIe2;
                txtRT2Iz.Text = string.Format("{0:#0.##}", dIz2);

                rt2Idz2 = 0;
                double.TryParse(txtRT2Idz2.Text, out rt2Idz2);
                if (!Utility.IsDoubleZero(rt2Idz2))
                {
                    // For example, I2min=400 and rt2Idz2=80 give 5, which passes against the
                    // default threshold of 4 set in SetDefaultConfig.
                    double km2 = I2min / rt2Idz2;

                    double numKm2 = (double)udRT2Km.Value;
                    txtRT2Km.Text = string.Format("{0:#0.##}", km2);
                    if (km2 >= numKm2)
                    {
                        txtRT2Result.Text = "合格";
                    }
                    else
                    {
                        txtRT2Result.Text = "不合格";
                    }
                }
            }
            return 1;
        }

        /// <summary>
        /// The dynamic line rows are removed before the defaults are applied, so the layout is
        /// rebuilt around empty panels.
        /// </summary>
        private void RestoreControlState()
        {
            RemoveAllLine();
            SetDefaultConfig();
        }

        /// <summary>
        /// Each entry in lstPrevLineCtl and lstNextLineCtl is keyed by a row's delete button and
        /// holds that row's five cloned controls. Every control is detached from its panel before
        /// the lists are cleared.
        /// </summary>
        private void RemoveAllLine()
        {
            //PrevLine
            foreach (var ctlList in lstPrevLineCtl)
            {
                foreach (Control ctl in ctlList.Value)
                    pnlPrevTemplate.Controls.Remove(ctl);
            }
            lstPrevLineCtl.Clear();

            // The upstream panel goes back to a fixed height of 30 and is hidden until AddPrevLine
            // shows it again.
            pnlPrevTemplate.Height = 30;
            pnlPrevTemplate.Visible = false;

            //NextLine
            foreach (var ctlList in lstNextLineCtl)
            {
                foreach (Control ctl in ctlList.Value)
                    pnlNextTemplate.Controls.Remove(ctl);
            }
            lstNextLineCtl.Clear();

            // The groups below depend on the upstream panel's new bottom edge, so they must be
            // repositioned after it shrinks.
            ReLayoutLineType();
        }

        private void SetDefaultConfig()
        {
            cmbLocation.SelectedIndex = -1;
            cmbLocation.Text = "";
            cmbUse.SelectedIndex = -1;
            cmbUse.Text = "";
            cmbCompany.SelectedIndex = -1;
            cmbCompany.Text = "";

            errorProvider1.Clear();
            errorProvider2.Clear();

            txtNo.Text = "";
            txtPes.Text = "";
            txtPed.Text = "";
            // These defaults come back on every reset: cosφ 0.7, cosφd 0.85, nq 6, K 1.2, Kr 1.8,
            // Km 7. On the secondary side, Km is 4 and Kr is 1.8.
            udcosf.Value = (decimal)0.7;
            udcosfd.Value = (decimal)0.85;
            udnq.Value = 6;

            udK.Value = (decimal)1.2;
            udKr.Value = (decimal)1.8;
            txtIdz2.Text = "";
            txtIc.Text = "";
            txtIqd.Text = "";
            txtIo.Text = "";
            txtKm.Text = "";
            txtResult.Text = "";
            txtIz.Text = "";
            udKm.Value = 7;

            chkRTType.Checked = false;
            chkCheck.Enabled = false;
            chkCheck.Checked = false;

            // The secondary controls' Enabled states are derived from chkZD2 right after it is
            // set, so they start out consistent with it.
            chkZD2.Checked = true;
            txtRT2Idz2.Enabled = chkZD2.Checked;
            udRT2Km.Enabled = chkZD2.Checked;

            udRT2Km.Value = 4;
            udRT2Kr.Value = (decimal)1.8;
            txtRT2Idz2.Text = "";
            txtRT2Ic.Text = "";
            txtRT2Iqd.Text = "";
            txtRT2Io.Text = "";
            txtRT2Km.Text = "";
            txtRT2Result.Text = "";
            txtIz.Text = "";

            chkRT2Type.Checked = false;
            chkRT2Type.Enabled = chkZD2.Checked;
            cmbRT2Category.Enabled = chkRT2Type.Checked;
            cmbRT2Type.Enabled = chkRT2Type.Checked;

            // The first category is selected only when the list has items, because setting
            // SelectedIndex to 0 on an empty list would throw.
            if (cmbZBByqCategory.Items.Count > 0)
            {
                cmbZBByqCategory.SelectedIndex = 0;
            }
            if (cmbCategory.Items.Count > 0) { 
                cmbCategory.SelectedIndex = 0;
            }

            lblSelectCode.Text = "";

            //数据初始化
            dicU2e.Clear();
            // Clearing first keeps repeated resets from adding the same six keys a second time.
            dicU2e.Add(3.3, 3.45);
            dicU2e.Add(1.14, 1.2);
            dicU2e.Add(0.66, 0.693);
            dicU2e.Add(0.38, 0.4);
            dicU2e.Add(0.22, 0.23);
            dicU2e.Add(0.127, 0.133);
        }

        /// <summary>
        /// Each Top is taken from the Bottom of the control placed just above it, so the order of
        /// these assignments matters. grpTransform overlaps the upstream panel by 6 pixels, and the
        /// downstream panel sits CTL_INTERVAL below pnlLV.
        /// </summary>
        private void ReLayoutLineType()
        {
            int h = cmbPrevLine.Bottom - 2;
            pnlPrevTemplate.Left = cmbPrevLine.Left - 1;
            pnlPrevTemplate.Top = h + 5;

            grpTransform.Top = pnlPrevTemplate.Bottom - 6;
            pnlLV.Top = grpTransform.Bottom;

            pnlNextTemplate.Top = pnlLV.Bottom + CTL_INTERVAL;
        }

        /// <summary>
        /// The template row's controls are cloned, the clones are bound to line-type list 0, and
        /// they are wired to the same handlers as the template. This method creates, positions and
        /// records the controls but does not add them to pnlPrevTemplate.
        /// </summary>
        private List<Control> AddPrevLine()
        {
            ComboBox cmbCBox = (ComboBox)ControlFactory.CloneCtrl(cmbPrevLine, true);
            NumericTextBox txtCTxt = (NumericTextBox)ControlFactory.CloneCtrl(txtPrevLineLen, true);
            Label lblLbl = (Label)ControlFactory.CloneCtrl(lblPrevKM, true);
            CheckBox chkChk = (CheckBox)ControlFactory.CloneCtrl(chkPrevLineParallel, true);
            Button btnBtn = (Button)ControlFactory.CloneCtrl(btnPrevDelLine, true);

            LoadLineTypeFromDB(cmbCBox, 0);

            cmbCBox.SelectedIndexChanged += new System.EventHandler(cmbPrevLine_SelectedIndexChanged);
            txtCTxt.TextChanged += new System.EventHandler(txtPrevLineLen_TextChanged);
            chkChk.CheckedChanged += new System.EventHandler(chkPrevLineParallel_CheckedChanged);
            btnBtn.Click += new System.EventHandler(btnPrevDelLine_Click);
            int h = 0;
            // The first row reuses the template positions and only makes the panel visible. Each
            // later row sits (row height + CTL_INTERVAL) × existing count below the template's
            // top, and the panel grows by one row. For example, with height 21 and two rows
            // already present, the new row's Top is 2·(21 + CTL_INTERVAL) + the template's Top.
            if (lstPrevLineCtl.Count == 0)
            {
                pnlPrevTemplate.Visible = true;
            }
            else
            {
                h = (cmbCBox.Height + CTL_INTERVAL) * lstPrevLineCtl.Count + cmbCBox.Top;
                pnlPrevTemplate.Height = pnlPrevTemplate.Height + cmbCBox.Height + CTL_INTERVAL;
                cmbCBox.Top = h;
                // The small offsets (+1, +4, +3, −1) line the other controls up with the combo
                // box, in the same way as in the template row.
                txtCTxt.Top = cmbCBox.Top + 1;
                lblLbl.Top = cmbCBox.Top + 4;
                chkChk.Top = cmbCBox.Top + 3;
                btnBtn.Top = cmbCBox.Top - 1;
            }
            List<Control> lstCtrl = new List<Control>();
            lstCtrl.Add(cmbCBox);
            lstCtrl.Add(txtCTxt);
            lstCtrl.Add(lblLbl);
            lstCtrl.Add(chkChk);
            lstCtrl.Add(btnBtn);
            // The delete button is the key, so a delete click can find exactly the five controls
            // of its own row.
            lstPrevLineCtl.Add(new KeyValuePair<Control, List<Control>>(btnBtn, lstCtrl));

            return lstCtrl;
        }

        /// <summary>
        /// Works the same way as AddPrevLine but for the downstream panel, using lstNextLineCtl and
        /// the downstream template controls.
        /// </summary>
        private List<Control> AddNextLine()
        {
            ComboBox cmbCBox = (ComboBox)ControlFactory.CloneCtrl(cmbNextLine, true);
            NumericTextBox txtCTxt = (NumericTextBox)ControlFactory.CloneCtrl(txtNextLineLen, true);
            Label lblLbl = (Label)ControlFactory.CloneCtrl(lblNextKM, true);
            CheckBox chkChk = (CheckBox)ControlFactory.CloneCtrl(chkNextLineParallel, true);
            Button btnBtn = (Button)ControlFactory.CloneCtrl(btnNextDelLine, true);

            // This row loads list type 1, which filters by the second-side voltage and uses the
            // downstream query.
            LoadLineTypeFromDB(cmbCBox, 1);

            cmbCBox.SelectedIndexChanged += new System.EventHandler(cmbNextLine_SelectedIndexChanged);
            txtCTxt.TextChanged += new System.EventHandler(txtNextLineLen_TextChanged);
            chkChk.CheckedChanged += new System.EventHandler(chkNextLineParallel_CheckedChanged);
            btnBtn.Click += new System.EventHandler(btnNextDelLine_Click);
            int h = 0;
            // The first downstream row only shows the panel; later rows are stacked below it
            // exactly as in AddPrevLine.
            if (lstNextLineCtl.Count == 0)
            {
                pnlNextTemplate.Visible = true;
            }
            else
            {
                h = (cmbCBox.Height + CTL_INTERVAL) * lstNextLineCtl.Count + cmbCBox.Top;
                pnlNextTemplate.Height = pnlNextTemplate.Height + cmbCBox.Height + CTL_INTERVAL;
                cmbCBox.Top = h;
                txtCTxt.Top = cmbCBox.Top + 1;
                lblLbl.Top = cmbCBox.Top + 4;
                chkChk.Top = cmbCBox.Top + 3;
                btnBtn.Top = cmbCBox.Top - 1;
            }
            List<Control> lstCtrl = new List<Control>();
            lstCtrl.Add(cmbCBox);
            lstCtrl.Add(txtCTxt);
            lstCtrl.Add(lblLbl);
            lstCtrl.Add(chkChk);
            lstCtrl.Add(btnBtn);
            lstNextLineCtl.Add(new KeyValuePair<Control, List<Control>>(btnBtn, lstCtrl));

            return lstCtrl;
        }

        /// <summary>
        /// Chooses the voltage column by the rated voltage: below 6 uses kv3x0in, exactly 6 uses
        /// kv6x0, above 10 uses kv10x0up, and anything from just over 6 up to 10 uses kv10x0. For
        /// example, 0.66 maps to kv3x0in and 10 maps to kv10x0. Rows whose value in that column is
        /// null, zero or empty are excluded.
        /// </summary>
        private void LoadLineTypeFromDB(System.Windows.Forms.ComboBox box, int nType)
        {
            double ue = nType == 0 ? g_ZBByqData.Ue : g_ZBByqData.Ue2;
            string strWhere = "";
            if (ue < 6)
            {
                strWhere += " and kv3x0in is not null and kv3x0in<>0 and kv3x0in<>''";
            }
            else if (Utility.IsDoubleZero(ue - 6))
            {
                strWhere += " and kv6x0 is not null and kv6x0<>0 and kv6x0<>''";
            }
            else if (ue > 10)
            {
                strWhere += " and kv10x0up is not null and kv10x0up<>0 and kv10x0up<>''";
            }
            else
            {
                strWhere += " and kv10x0 is not null and kv10x0<>0 and kv10x0<>''";
            }

            DataSet ds = null;
            // The query result replaces g_dsPrevLineType or g_dsNextLineType on every call, so
            // these fields hold the data for the most recently added row.
            if (nType == 0)
            {
                string strSql = "SELECT * FROM 线路阻抗表 where state=0 and 低压调用=1 " + strWhere + " order by 排序";
                g_dsPrevLineType = SQLiteHelper.ExecuteDataSet(strSql, null);
                ds = g_dsPrevLineType;
            }
            else
            {
                string strSql = "SELECT * FROM 线路阻抗表 WHERE category='铜芯' and section < 10 and state=0" + strWhere + " order by 排序";
                g_dsNextLineType = SQLiteHelper.ExecuteDataSet(strSql, null);
                ds = g_dsNextLineType;
            }
            // The combo shows "type" and returns "category" as its value. The first entry is
            // selected only when at least one row matched.
            DataView dataView = new DataView(ds.Tables[0]);
            box.ValueMember = "category";
            box.DisplayMember = "type";
            box.DataSource = dataView;
            if (dataView.Count > 0)
            {
                box.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Loads one unit type family ordered by ue and then se, and fills cmbCategory with the
        /// distinct categories produced by ToTable(true, ...).
        /// </summary>
        private void LoadZBFromDB()
        {
            string strSql = "SELECT * FROM 综保 WHERE typename='煤电钻综保' and state=0 ORDER BY ue ASC,se asc";
            g_dsZB = SQLiteHelper.ExecuteDataSet(strSql, null);
            cmbCategory.DisplayMember = "category";
            DataTable dtTmp = g_dsZB.Tables[0].DefaultView.ToTable(true, new string[] { "category" });
            ComboBoxDataSource(cmbCategory, dtTmp, "category");
            if (dtTmp.Rows.Count > 0)
            {
                cmbCategory.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Filters the loaded units by category, binds their types, selects the first one, and
        /// stores that row's Ue and Se in zbUe and zbSe. LoadZBByqFromDB builds its queries from
        /// those two values, so this method must run first. The category is expected to have at
        /// least one row, because the first row is read without a check.
        /// </summary>
        private void LoadZBTypeDataFromDB(string strCategory)
        {
            if (g_dsZB == null) return;

            DataView dataview = new DataView(g_dsZB.Tables[0]);
            string filter = "category='" + strCategory + "'";
            dataview.RowFilter = filter;

            cmbType.ValueMember = "se";
            cmbType.DisplayMember = "type";
            ComboBoxDataSource(cmbType, dataview.ToTable(), "type");
            cmbType.SelectedIndex = 0;
            DataRow[] rows = g_dsZB.Tables[0].Select("category='" + strCategory + "' and type='" + cmbType.Text + "'");
            zbUe = double.Parse(rows[0]["Ue"].ToString());
            zbSe = double.Parse(rows[0]["Se"].ToString());
        }

        /// <summary>
        /// Runs two queries. The first fills the transformer list with rows whose ue and seb equal
        /// zbUe and zbSe. The second fills the upstream transformer list with rows whose primary
        /// voltage is CshForm.paramData.Ue and whose secondary voltage equals zbUe.
        /// </summary>
        private void LoadZBByqFromDB()
        {
            string strSql = "SELECT * FROM 变压器 WHERE ue = " + zbUe.ToString() + " and seb=" + zbSe.ToString() + " and state=0 ORDER BY category";
            g_dsZBByq = SQLiteHelper.ExecuteDataSet(strSql, null);
            cmbZBByqCategory.DisplayMember = "category";
            DataTable dtTmp = g_dsZBByq.Tables[0].DefaultView.ToTable(true, new string[] { "category" });
            cmbZBByqCategory.DataSource = dtTmp;
            if (dtTmp.Rows.Count > 0)
            {
                cmbZBByqCategory.SelectedIndex = 0;
            }
            else
            {
                // With no categories, the type combo is rebound to a filter on an empty category.
                // That leaves it empty unless some row has an empty category.
                LoadZBByqTypeDataFromDB("");
            }

            strSql = "SELECT * FROM 变压器 WHERE ue = " + CshForm.paramData.Ue.ToString() + " and ue2=" + zbUe.ToString() + " and state=0 ORDER BY category";
            g_dsZBSJByq = SQLiteHelper.ExecuteDataSet(strSql, null);
            cmbZBSJByqCategory.DisplayMember = "category";
            DataTable dtTmp2 = g_dsZBSJByq.Tables[0].DefaultView.ToTable(true, new string[] { "category" });
            cmbZBSJByqCategory.DataSource = dtTmp2;
            if (dtTmp2.Rows.Count > 0)
            {
                cmbZBSJByqCategory.SelectedIndex = 0;
            }
            else
            {
                LoadZBSJByqTypeDataFromDB("");
            }
        }

        /// <summary>
        /// Loads fuse catalogs for both voltages: g_dsRT for the primary Ue and g_dsRT2 for the
        /// secondary Ue2. CalcEventMain later looks up ratings in these two sets.
        /// </summary>
        private void LoadRTFromDB()
        {
            if (g_ZBByqData == null) return;

            string strSql = "SELECT * FROM 熔体 WHERE ue = " + g_ZBByqData.Ue.ToString() + " and state=0 ORDER BY category";
            g_dsRT = SQLiteHelper.ExecuteDataSet(strSql, null);
            cmbRTCategory.DisplayMember = "category";
            DataTable dtTmp = g_dsRT.Tables[0].DefaultView.ToTable(true, new string[] { "category" });
            cmbRTCategory.DataSource = dtTmp;

            strSql = "SELECT * FROM 熔体 WHERE ue = " + g_ZBByqData.Ue2.ToString() + " and state=0 ORDER BY category";
            g_dsRT2 = SQLiteHelper.ExecuteDataSet(strSql, null);
            DataTable dtTmp2 = g_dsRT2.Tables[0].DefaultView.ToTable(true, new string[] { "category" });
            cmbRT2Category.DisplayMember = "category";
            cmbRT2Category.DataSource = dtTmp2;

            // Both combos are bound before either one gets a selection.
            if (dtTmp.Rows.Count > 0)
            {
                cmbRTCategory.SelectedIndex = 0;
            }
            if (dtTmp2.Rows.Count > 0)
            {
                cmbRT2Category.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Shows the transformers of one category. Unlike the upstream list, these rows are not
        /// sorted.
        /// </summary>
        private void LoadZBByqTypeDataFromDB(string strCategory)
        {
            if (g_dsZBByq == null) return;

            DataView dataview = new DataView(g_dsZBByq.Tables[0]);
            string filter = "category='" + strCategory + "'";
            dataview.RowFilter = filter;

            cmbZBByqType.ValueMember = "type";
            cmbZBByqType.DataSource = dataview;
            if (dataview.Count > 0)
                cmbZBByqType.SelectedIndex = 0;
        }

        /// <summary>
        /// The same as LoadZBByqTypeDataFromDB but for the upstream transformers, sorted by seb in
        /// ascending order.
        /// </summary>
        private void LoadZBSJByqTypeDataFromDB(string strCategory)
        {
            if (g_dsZBSJByq == null) return;

            DataView dataview = new DataView(g_dsZBSJByq.Tables[0]);
            string filter = "category='" + strCategory + "'";
            dataview.RowFilter = filter;
            dataview.Sort = "seb";

            cmbZBSJByqType.ValueMember = "type";
            cmbZBSJByqType.DataSource = dataview;
            if (dataview.Count > 0)
                cmbZBSJByqType.SelectedIndex = 0;
        }

        /// <summary>
        /// Fills the grid with the saved results of the current work area only, renaming several
        /// columns through aliases for display.
        /// </summary>
        private void LoadDBGridData()
        {
            string strSql = string.Format("SELECT 编号,综保型号,负荷总功率,需用系数值 as 需用系数,加权平均功率因数 as 功率因数, 最大负荷功率,最大启动电流倍数 as 启动倍数,一次侧工作电流,一次侧熔体整定值,一次侧熔体灵敏度 as 灵敏度,一次侧校验结果,二次侧工作电流,二次侧熔体整定值,二次侧熔体灵敏度 as 灵敏度,二次侧校验结果 FROM 校验_煤综保 WHERE 工作区id=" + GlobalVariables.QUYU_ID.ToString());
            dataSetView = SQLiteHelper.ExecuteDataSet(strSql, null);
            dataGridView.DataSource = dataSetView.Tables[0];
        }

        /// <summary>
        /// Lists a category's fuses sorted by rated current ie, smallest first. The value member
        /// "if" is the breaking current that CalcEventMain reads. At least one row is expected,
        /// because index 0 is selected without a check.
        /// </summary>
        private void LoadRTTypeDataFromDB(string strCategory)
        {
            if (g_dsRT == null) return;

            DataView dataview = new DataView(g_dsRT.Tables[0]);
            string filter = "category='" + strCategory + "'";
            dataview.RowFilter = filter;
            dataview.Sort = "ie";

            cmbRTType.DisplayMember = "type";
            cmbRTType.ValueMember = "if";
            cmbRTType.DataSource = dataview;
            cmbRTType.SelectedIndex = 0;
        }

        /// <summary>
        /// Mirrors LoadRTTypeDataFromDB for the secondary fuse catalog g_dsRT2.
        /// </summary>
        private void LoadRT2TypeDataFromDB(string strCategory)
        {
            if (g_dsRT2 == null) return;

            DataView dataview = new DataView(g_dsRT2.Tables[0]);
            string filter = "category='" + strCategory + "'";
            dataview.RowFilter = filter;
            dataview.Sort = "ie";

            cmbRT2Type.DisplayMember = "type";
            cmbRT2Type.ValueMember = "if";
            cmbRT2Type.DataSource = dataview;
            cmbRT2Type.SelectedIndex = 0;
        }

        /// <summary>
        /// Doubling every single quote keeps the text inside one SQL string literal; for example,
        /// A'1 becomes A''1. Null becomes an empty string.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns true when a saved record with this number already exists in the current work
        /// area.
        /// </summary>
        private bool CheckNoExist(string strNo)
        {
            string strSql = string.Format("SELECT 编号 FROM 校验_煤综保 WHERE 编号='" + EscapeSqlText(strNo) + "' AND 工作区id=" + GlobalVariables.QUYU_ID.ToString());
            DataTable dt = SQLiteHelper.ExecuteDataSet(strSql);
            return dt.Rows.Count > 0;
        }

        /// <summary>
        /// Runs the checks in order and stops at the first failure: it sets an error mark, focuses
        /// or switches to the relevant tab, and returns false. bNoCheck turns on the
        /// duplicate-number lookup, and type chooses its message (0 for a new record, 1 for a
        /// renamed one).
        /// </summary>
        private bool DataCheck(bool bNoCheck, int type)
        {
            errorProvider1.Clear();
            if (!Utility.CheckEmpty(txtNo, "编号不能为空", errorProvider1))
            {
                txtNo.Focus();
                return false;
            }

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

            if (!Utility.CheckEmpty(txtPed, "最大负荷总功率不能为空", errorProvider1))
            {
                txtPed.Focus();
                return false;
            }

            //checking pes and ped
            double.TryParse(txtPes.Text, out Pes);
            double.TryParse(txtPed.Text, out Ped);
            // Ped is the largest single load, so it cannot be greater than the total power Pes.
            if (Pes < Ped)
            {
                errorProvider1.SetError(txtPes, "负荷总功率应>=最大负荷功率");
                errorProvider2.SetError(txtPed, "负荷总功率应>=最大负荷功率");
                return false;
            }

            if (!Utility.CheckEmpty(txtIdz2, "一次侧熔体整定值不能为空", errorProvider1) ||
                !Utility.CheckZero(txtIdz2, "一次侧熔体整定值不能为0", errorProvider1))
            {
                tabRTCtl.SelectedTab = tabRTPage;
                txtIdz2.Focus();
                return false;
            }

            if (chkZD2.Checked)
            {
                if (!Utility.CheckEmpty(txtRT2Idz2, "二次侧熔体整定值不能为空", errorProvider1) ||
               !Utility.CheckZero(txtRT2Idz2, "二次侧熔体整定值不能为0", errorProvider1))
                {
                    tabRTCtl.SelectedTab = tabRT2Page;
                    txtRT2Idz2.Focus();
                    return false;
                }
            }

            // This reads the text that CalcEventMain wrote into txtIf, so it is only accurate once
            // the calculation has run.
            if (chkRTType.Checked && chkCheck.Checked)
            {
                if (txtIf.Text == "未设置")
                {
                    errorProvider1.SetError(txtIf, "请设置极限分断电流");
                    return false;
                }
            }

            // The check uses the displayed result rather than recomputing it. An empty box parses
            // as 0 and passes.
            double io = 0;
            double.TryParse(txtIo.Text, out io);
            if (io < 0)
            {
                errorProvider1.SetError(txtIo, "请修改需用系数（通常要改大），需要时还需修改功率因数");
                tabRTCtl.SelectedTab = tabRTPage;
                return false;
            }

            double io2 = 0;
            double.TryParse(txtRT2Io.Text, out io2);

            if (chkZD2.Checked && io2 < 0)
            {
                errorProvider1.SetError(txtRT2Io, "请修改需用系数（通常要改大），需要时还需修改功率因数");
                tabRTCtl.SelectedTab = tabRT2Page;
                return false;
            }

            if (bNoCheck)
            {
                string strNo = txtNo.Text;
                bool bExist = CheckNoExist(strNo);
                if (bExist)
                {
                    if (type == 0)
                        errorProvider1.SetError(txtNo, "编号不能重复");
                    else if (type == 1)
                        errorProvider1.SetError(txtNo, "修改后的编号已经存在，不允许修改");
                    txtNo.SelectAll();
                    txtNo.Focus();
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// The duplicate lookup runs only when the number was changed. An unchanged number would
        /// match its own saved row and be rejected.
        /// </summary>
        private bool UpdateDataCheck()
        {
            bool bRet = true;
            string strNo = dataGridView.CurrentRow.Cells["dvNo"].Value.ToString();
            if (strNo != txtNo.Text)
            {
                bRet = DataCheck(true, 1);
            }
            else
            {
                bRet = DataCheck(false, 0);
            }

            return bRet;
        }

        /// <summary>
        /// The values are positional, so their order must match the table's column order exactly.
        /// Text values go through EscapeSqlText, while numeric values are concatenated unquoted
        /// from the box text.
        /// </summary>
        private void InsertDBData()
        {
            string strSql = "INSERT INTO 校验_煤综保 VALUES('" +
             EscapeSqlText(txtNo.Text) + "'," +
             GlobalVariables.QUYU_ID.ToString() + ",0,'',";

            // The upstream transformer category and type are stored only when both chkCheck and
            // chkRTType are checked; otherwise two empty strings take their place.
            if (chkCheck.Checked && chkRTType.Checked)
            {
                strSql += "'" + EscapeSqlText(cmbZBSJByqCategory.Text) + "','" + EscapeSqlText(cmbZBSJByqType.Text) + "',";
            }
            else
                strSql += "'','',";

            strSql += "'" + EscapeSqlText(cmbZBByqCategory.Text) + "','" + EscapeSqlText(cmbZBByqType.Text) + "','" +
                EscapeSqlText(cmbCategory.Text) + "','" + EscapeSqlText(cmbType.Text) + "','" +
                EscapeSqlText(cmbLocation.Text) + "','" + EscapeSqlText(cmbUse.Text) + "','" + EscapeSqlText(cmbCompany.Text) + "'," +
                txtPes.Text + "," +
                txtPed.Text + "," +
                udKx.Value.ToString() + "," +
                udcosf.Value.ToString() + "," + udcosfd.Value.ToString() + "," +
                udnq.Value.ToString() + "," + udK.Value.ToString() + "," + udKr.Value.ToString() + "," +
                txtIz.Text + "," + txtIdz2.Text + "," +
                "'" + EscapeSqlText(txtResult.Text) + "'," + udKm.Value.ToString() + "," +
                (chkRTType.Checked ? "1" : "0") + ",'" + (chkRTType.Checked ? EscapeSqlText(cmbRTCategory.Text) : "") + "','" +
                (chkRTType.Checked ? EscapeSqlText(cmbRTType.Text) : "") + "'," +
                (chkCheck.Checked ? "1" : "0") + "," +
                txtKm.Text + "," +
                (chkZD2.Checked ? "1" : "0") + ",";
            // Both branches supply nine values so the column positions stay aligned: the
            // placeholder branch writes four zeros and five empty strings.
            if (chkZD2.Checked)
            {
                strSql += udRT2Kr.Value.ToString() + "," + txtRT2Idz2.Text + "," +
                udRT2Km.Value.ToString() + "," +
                (chkRT2Type.Checked ? "1" : "0") + ",'" + (chkRT2Type.Checked ? EscapeSqlText(cmbRT2Category.Text) : "") + "','" +
                (chkRT2Type.Checked ? EscapeSqlText(cmbRT2Type.Text) : "") + "'," +
                txtRT2Ic.Text + ",'" + EscapeSqlText(txtRT2Result.Text) + "','" + EscapeSqlText(txtRT2Km.Text) + "',";
            }
            else
            {
                strSql += "0,0,0,0,'','','','','',";
            }
            // The row ends with I3amax, Id2 and I2min as they stand now, followed by the chkYD
            // flag that selected the √3 variant of Km.
            strSql += I3amax.ToString() + "," + Id2.ToString() + "," + I2min.ToString() + "," + (chkYD.Checked ? "1" : "0") + ")";

            SQLiteHelper.ExecuteScalarDirect(strSql);
        }
    }
}
