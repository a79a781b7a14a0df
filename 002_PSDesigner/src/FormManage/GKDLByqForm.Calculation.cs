/*
 * Builds the repeating line rows on the high- and low-voltage sides of the form, computes
 * short-circuit and load quantities from them, saves the rows, and assembles the text summary of
 * the protection settings. Row controls are cloned from template controls and tracked in
 * lstLineCtl and lstLVLineCtl as pairs keyed by each row's delete button. The calculation, delete
 * and save code all read rows back from those lists, finding controls by name or by exact type.
 * Adding or removing a row or a reactor is followed by CalcEventTotal and ReLayoutLineType.
 * CalcEventSC and CalcEventMain both end by calling GetResult, so txtResult is rebuilt after each
 * calculation.
 */
using DBUtility;
using PSDesigner.Module;
using PSDesigner.Properties;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Word = Microsoft.Office.Interop.Word;

using System.Windows.Forms;

namespace PSDesigner.FormManage
{
    public partial class GKDLByqForm : BaseForm, IMessage
    {
        /// <summary>
        /// Creates one high-voltage line row from the template controls, positions it below the
        /// existing rows, registers it in lstLineCtl and returns its five controls.
        /// </summary>
        private List<Control> AddLine()
        {
            ComboBox cmbHVLine = ControlFactory.CloneCtrl(this.cmbHVLine, true) as ComboBox;
            NumericTextBox txtHVLine = ControlFactory.CloneCtrl(this.txtHVLineLen, true) as NumericTextBox;
            Label lblHVKM = ControlFactory.CloneCtrl(this.lblHVKM, true) as Label;
            CheckBox chkHVLineParallel = ControlFactory.CloneCtrl(this.chkHVLineParallel, true) as CheckBox;
            Button btnHVDelLine = ControlFactory.CloneCtrl(this.btnHVDelLine, true) as Button;
            // The combo is filled with line types for the voltage in Ue, so rows on this side only
            // offer entries valid for that voltage.
            LoadLineTypeFromDB(cmbHVLine, Ue);
            // The type, length and parallel controls all share one handler, so any edit in a row
            // triggers the same recalculation path.
            cmbHVLine.SelectedIndexChanged += new System.EventHandler(this.cmbHVLine_SelectedIndexChanged);
            txtHVLine.TextChanged += new System.EventHandler(this.cmbHVLine_SelectedIndexChanged);
            chkHVLineParallel.CheckedChanged += new System.EventHandler(this.cmbHVLine_SelectedIndexChanged);
            btnHVDelLine.Click += new System.EventHandler(this.btnHVDelLine_Click);
            int top = 0;
            // The first row keeps the template's own positions and only makes the panel visible;
            // later rows are shifted down.
            if (lstLineCtl.Count == 0)
            {
                pnlHVTemplate.Visible = true;
            }
            else
            {
                // Rows are spaced by the combo height plus CTL_INTERVAL. Bottom + CTL_INTERVAL is
                // one step below the template row, so row n lands n steps below it. With Height 21,
                // Top 10 and two rows already present, top = 26*1 + 31 + 5 = 62.
                top = (cmbHVLine.Height + CTL_INTERVAL) * (lstLineCtl.Count - 1) + cmbHVLine.Bottom + CTL_INTERVAL;
                // The panel grows by one row step so the new row is not clipped.
                pnlHVTemplate.Height += cmbHVLine.Height + CTL_INTERVAL;
                // The length box, label, check box and button are offset from the combo by +1, +4,
                // +3 and -1 so they line up with it.
                cmbHVLine.Top = top + 1;
                txtHVLine.Top = cmbHVLine.Top + 1;
                lblHVKM.Top = cmbHVLine.Top + 4;
                chkHVLineParallel.Top = cmbHVLine.Top + 3;
                btnHVDelLine.Top = cmbHVLine.Top - 1;
            }
            List<Control> ctl = new List<Control>();
            ctl.Add(cmbHVLine);
            ctl.Add(txtHVLine);
            ctl.Add(lblHVKM);
            ctl.Add(chkHVLineParallel);
            ctl.Add(btnHVDelLine);
            // The delete button is the key, which is how btnHVDelLine_Click finds which row's
            // controls to remove.
            lstLineCtl.Add(new KeyValuePair<Control, List<Control>>(btnHVDelLine, ctl));
            return ctl;
        }

        /// <summary>
        /// Adds either a low-voltage line row or the single low-voltage reactor, depending on the
        /// text chosen in cmbLVLineType. Any other text adds nothing, but the totals and layout are
        /// still refreshed.
        /// </summary>
        private void btnAddLV_Click(object sender, EventArgs e)
        {
            string addMode = cmbLVLineType.Text; ;
            switch (addMode)
            {
                case "线路":
                    AddLVLine();
                    break;
                case "电抗器":
                    AddReactorLV();
                    break;
            }
            CalcEventTotal();
            ReLayoutLineType();
        }

        /// <summary>
        /// Only one low-voltage reactor can exist: its panel is either shown or already visible, in
        /// which case a message is shown instead.
        /// </summary>
        private void AddReactorLV()
        {
            if (pnlReactorTemplateLV.Visible)
            {
                MessageBox.Show("电抗器已添加！", "提示", MessageBoxButtons.OK);
            }
            else pnlReactorTemplateLV.Visible = true;
        }

        /// <summary>
        /// Low-voltage counterpart of AddLine, filling the type list for Ue2 and registering the
        /// row in lstLVLineCtl.
        /// </summary>
        private List<Control> AddLVLine()
        {
            ComboBox cmbLVLine = ControlFactory.CloneCtrl(this.cmbLVLine, true) as ComboBox;
            NumericTextBox txtLVLine = ControlFactory.CloneCtrl(this.txtLVLineLen, true) as NumericTextBox;
            Label lblLVKM = ControlFactory.CloneCtrl(this.lblLVKM, true) as Label;
            CheckBox chkLVLineParallel = ControlFactory.CloneCtrl(this.chkLVLineParallel, true) as CheckBox;
            Button btnLVDelLine = ControlFactory.CloneCtrl(this.btnLVDelLine, true) as Button;
            LoadLineTypeFromDB(cmbLVLine, Ue2);
            // The low-voltage controls reuse the high-voltage change handler.
            cmbLVLine.SelectedIndexChanged += new System.EventHandler(this.cmbHVLine_SelectedIndexChanged);
            txtLVLine.TextChanged += new System.EventHandler(this.cmbHVLine_SelectedIndexChanged); chkLVLineParallel.CheckedChanged += new System.EventHandler(this.cmbHVLine_SelectedIndexChanged);
            btnLVDelLine.Click += new System.EventHandler(this.btnLVDelLine_Click);
            int top = 0;
            if (lstLVLineCtl.Count == 0)
            {
                pnlLVTemplate.Visible = true;
            }
            else
            {
                // Same spacing as the high-voltage rows, but measured from the template Top. Row n
                // sits at Top + n*(Height + CTL_INTERVAL).
                top = (cmbLVLine.Height + CTL_INTERVAL) * lstLVLineCtl.Count + cmbLVLine.Top;
                pnlLVTemplate.Height += cmbLVLine.Height + CTL_INTERVAL;
                cmbLVLine.Top = top;
                txtLVLine.Top = cmbLVLine.Top + 1;
                lblLVKM.Top = cmbLVLine.Top + 4;
                chkLVLineParallel.Top = cmbLVLine.Top + 3;
                btnLVDelLine.Top = cmbLVLine.Top - 1;
            }
            List<Control> ctl = new List<Control>();
            ctl.Add(cmbLVLine);
            ctl.Add(txtLVLine);
            ctl.Add(lblLVKM);
            ctl.Add(chkLVLineParallel);
            ctl.Add(btnLVDelLine);
            lstLVLineCtl.Add(new KeyValuePair<Control, List<Control>>(btnLVDelLine, ctl));
            return ctl;
        }

        /// <summary>
        /// Removes the low-voltage row whose delete button raised the event, then re-stacks the
        /// remaining rows and shrinks or hides the panel.
        /// </summary>
        private void btnLVDelLine_Click(object sender, EventArgs e)
        {
            Button btnDel = (Button)sender;
            for (int i = 0; i < lstLVLineCtl.Count; i++)
            {
                // Rows are matched by the delete button stored as the key in AddLVLine.
                if (lstLVLineCtl[i].Key == btnDel)
                {
                    foreach (Control remove in lstLVLineCtl[i].Value)
                    {
                        pnlLVTemplate.Controls.Remove(remove);
                    }
                    lstLVLineCtl.RemoveAt(i);
                    // Only the first matching row is removed; the loop stops because the list was
                    // just modified.
                    break;
                }
            }
            int top = 0;
            // Each remaining row i is moved to the template Top plus i row steps. This closes the
            // gap left by the removed row using the same offsets AddLVLine applies.
            for (int i = 0; i < lstLVLineCtl.Count; i++)
            {
                top = (cmbLVLine.Height + CTL_INTERVAL) * i + cmbLVLine.Top;
                foreach (var v in lstLVLineCtl[i].Value)
                {
                    // Controls are matched by Name, which relies on the clones carrying the
                    // template control names.
                    switch (v.Name)
                    {
                        case "cmbLVLine":
                            v.Top = top;
                            break;
                        case "txtLVLineLen":
                            v.Top = top + 1;
                            break;
                        case "lblLVKM":
                            v.Top = top + 4;
                            break;
                        case "chkLVLineParallel":
                            v.Top = top + 3;
                            break;
                        case "btnLVDelLine":
                            v.Top = top - 1;
                            break;
                    }
                }
            }
            // With no rows left the panel is hidden; otherwise it loses one row step of height.
            if (lstLVLineCtl.Count == 0)
            {
                pnlLVTemplate.Visible = false;
            }
            else
            {
                pnlLVTemplate.Height -= cmbLVLine.Height + CTL_INTERVAL;
            }
            CalcEventTotal();
            ReLayoutLineType();
        }
        /// <summary>
        /// Hiding the reactor panel is enough to remove it, because CalcEventSC sets bXr2 to 0
        /// whenever that panel is hidden.
        /// </summary>
        private void btnDelReactorLV_Click(object sender, EventArgs e)
        {
            pnlReactorTemplateLV.Visible = false;
            CalcEventTotal();
            ReLayoutLineType();
        }
        /// <summary>
        /// Binds the line-type list for voltage ue to the combo and selects the first entry when
        /// any exist.
        /// </summary>
        private void LoadLineTypeFromDB(ComboBox box, double ue)
        {
            IList<xlRData> lstxlRData = Utility.LoadxlRDataFromDB(0, ue);

            // With these members, SelectedValue yields the category and Text the type, and
            // CalcEventSC passes both to GetXRValue.
            box.ValueMember = "category";
            box.DisplayMember = "type";
            box.DataSource = lstxlRData;
            if (lstxlRData.Count > 0)
            {
                box.SelectedIndex = 0;
            }
        }


        /// <summary>
        /// Computes per-unit impedances of the system, reactors, lines and transformer. From them
        /// it derives the maximum three-phase and minimum two-phase fault currents on the high side
        /// and the minimum two-phase current on the low side. The results are written into the
        /// form's fields and text boxes, and the method always returns 1.
        /// </summary>
        private int CalcEventSC()
        {
            double sj = CshForm.paramData.Sj;
            double ue = CshForm.paramData.Ue;
            double xxmin = 0, xxmax = 0;
            xxmin = CshForm.paramData.BXxmin;
            xxmax = CshForm.paramData.BXxmax;
            double uj = CshForm.paramData.Uj;
            double ij = CshForm.paramData.Ij;

            double xmin = 0;
            double xmax = 0;
            // The system reactance limits from CshForm are copied into fields so that later steps
            // and other methods see the values used for this calculation.
            bXxmax = xxmax;
            bXxmin = xxmin;

            double dXr = 0;
            double xr = 0;
            // Reactor values come from the form only when the reactor panel is shown; the fixed
            // values in the else branch never reach the result, because bXr is set to 0 when the
            // panel is hidden.
            if (pnlReactorTemplate.Visible)
            {
                xr = double.Parse(txtxr.Text.Replace("%", ""));
                double.TryParse(txtIer.Text, out dXr);
            }
            else
            {
                xr = 6;
                dXr = 500;
            }
            // The accumulators are reset here because they are fields and would otherwise add onto
            // the previous run.
            Xk = 0;
            Xl = 0;
            R = 0;
            for (int i = 0; i < lstLineCtl.Count; i++)
            {
                ComboBox box = null;
                TextBox txtLen = null;
                CheckBox chk = null;
                List<Control> lstCtl = lstLineCtl[i].Value;
                double numChk = 0;
                foreach (Control v in lstCtl)
                {
                    switch (v.Name)
                    {
                        case "cmbHVLine":
                            box = v as ComboBox;
                            break;
                        case "txtHVLineLen":
                            txtLen = v as NumericTextBox;
                            break;
                        case "chkHVLineParallel":
                            chk = v as CheckBox;
                            // A checked parallel box halves the row's contribution: x0 0.4 over 2
                            // km gives 0.4*2*0.5 = 0.4 instead of 0.8.
                            numChk = chk.Checked ? 0.5 : 1.0;
                            break;
                        default:
                            break;
                    }
                }
                double dX0 = 0;
                double dr0 = 0;
                double dLen = 0;
                // Per-kilometre reactance and resistance are looked up by the row's category and
                // type for voltage ue; an unmatched row yields zeros and adds nothing.
                GetXRValue(box.SelectedValue.ToString(), box.Text, ue, out dX0, out dr0);
                double.TryParse(txtLen.Text, out dLen);
                // Rows of type 架空线 add only reactance to Xk; all other types add reactance to Xl
                // and resistance to R.
                if (box.Text == "架空线")
                {
                    Xk += dX0 * dLen * numChk;
                }
                else
                {
                    Xl += dX0 * dLen * numChk;
                    R += dr0 * dLen * numChk;
                }
            }
            if (pnlReactorTemplate.Visible)
            {
                // Converts the reactor percentage into a per-unit value on base sj and uj: xr 4,
                // ue 10, dXr 400, sj 100 and uj 10.5 give 0.04*10/(1.732*400)*100000/110.25 ≈
                // 0.524.
                bXr = xr / 100.0 * ue / (Math.Pow(3, 0.5) * dXr) * sj * 1000 / Math.Pow(uj, 2);
            }
            else
            {
                bXr = 0;
            }
            // A zero base voltage would divide by zero, so the line terms are set to 0 in that
            // case.
            if (Math.Abs(uj) <= double.Epsilon)
            {
                bXl = bXk = 0;
            }
            else
            {
                // Ohmic values are converted to per-unit as X*sj/uj²: Xk 0.8 with sj 100 and uj
                // 10.5 gives 0.8*100/110.25 ≈ 0.726.
                bXk = Xk * sj / (uj * uj);
                bXl = Xl * sj / (uj * uj);
                bR = R * sj / (uj * uj);
            }
            // Uz 4.5, sj 100 and Seb 1000 give bXb = 0.045*100*1000/1000 = 4.5.
            bXb = Uz / 100.0 * sj * 1000 / Seb;

            // Minimum and maximum total reactance share every term except the system part, which
            // comes from bXxmin or bXxmax.
            xmin = bXxmin + bXr + bXk + bXl + bXb;
            xmax = bXxmax + bXr + bXk + bXl + bXb;
            // When gongcheng is "1" resistance is ignored; otherwise the impedance is sqrt(bR² +
            // X²).
            if (GlobalVariables.gongcheng == "1")
            {
                bRXmin = xmin;
                bRXmax = xmax;
            }
            else
            {
                bRXmin = Math.Pow((bR * bR + xmin * xmin), 0.5);
                bRXmax = Math.Pow((bR * bR + xmax * xmax), 0.5);
            }


            int I3max_DY = 0;
            int I2min_DY = 0;

            // ij 5.5 with bRXmin 2 gives I3max = 5.5*1000/2 = 2750. The _DY value rescales it by
            // uj/U2e to the other voltage side.
            double I3max1 = ij * 1000 / bRXmin;
            I3max = (int)Math.Round(I3max1, 0);
            I3max_DY = (int)Math.Round(I3max1 * uj / U2e, 0);

            // The two-phase current is √3/2 of the three-phase current at maximum impedance: ij
            // 5.5 and bRXmax 2.5 give 2200*0.866 ≈ 1905.
            double I2min1 = ij * 1000 / bRXmax * Math.Pow(3, 0.5) / 2;
            I2min = (int)Math.Round(I2min1, 0);
            I2min_DY = (int)Math.Round(I2min1 * uj / U2e, 0);

            // Leaving out bXb gives the impedance up to the transformer, from which I2amin is
            // computed the same way.
            bXamax = xmax - bXb;
            bRXamax = Math.Pow((bR * bR + bXamax * bXamax), 0.5);
            I2amin = (int)Math.Round(ij * 1000 / bRXamax * Math.Pow(3, 0.5) / 2, 0);

            txtHVInI2a.Text = I2amin.ToString();

            txtHVI2.Text = I2min.ToString();
            txtHVI2_DY.Text = I2min_DY.ToString();
            txtHVI3max.Text = I3max.ToString();
            txtHVI3max_DY.Text = I3max_DY.ToString();
            ntxtI3bMax.Text = I3max.ToString();

            // The low-voltage side repeats the high-voltage steps with Ue2 and Uj2, using the
            // separate low-voltage reactor panel and row list.
            double dXr2 = 0;
            double xr2 = 0;
            if (pnlReactorTemplateLV.Visible)
            {
                xr2 = double.Parse(txtxr2.Text.Replace("%", ""));
                double.TryParse(txtIer2.Text, out dXr2);
            }
            else
            {
                xr2 = 6;
                dXr2 = 500;
            }
            Xk2 = 0;
            Xl2 = 0;
            R2 = 0;
            for (int i = 0; i < lstLVLineCtl.Count; i++)
            {
                ComboBox box = null;
                TextBox txtLen = null;
                CheckBox chk = null;
                List<Control> lstCtl = lstLVLineCtl[i].Value;
                double numChk = 0;
                foreach (Control v in lstCtl)
                {
                    switch (v.Name)
                    {
                        case "cmbLVLine":
                            box = v as ComboBox;
                            break;
                        case "txtLVLineLen":
                            txtLen = v as NumericTextBox;
                            break;
                        case "chkLVLineParallel":
                            chk = v as CheckBox;
                            numChk = chk.Checked ? 0.5 : 1.0;
                            break;
                        default:
                            break;
                    }
                }
                double dX0 = 0;
                double dr0 = 0;
                double dLen = 0;
                GetXRValue(box.SelectedValue.ToString(), box.Text, Ue2, out dX0, out dr0);
                double.TryParse(txtLen.Text, out dLen);
                if (box.Text == "架空线")
                {
                    Xk2 += dX0 * dLen * numChk;
                }
                else
                {
                    Xl2 += dX0 * dLen * numChk;
                    R2 += dr0 * dLen * numChk;
                }
            }
            if (pnlReactorTemplateLV.Visible)
            {
                bXr2 = xr2 / 100.0 * Ue2 / (Math.Pow(3, 0.5) * dXr2) * sj * 1000 / Math.Pow(Uj2, 2);
            }
            else
            {
                bXr2 = 0;
            }
            if (Math.Abs(uj) <= double.Epsilon)
            {
                bXl2 = bXk2 = 0;
            }
            else
            {
                bXk2 = Xk2 * sj / (Uj2 * Uj2);
                bXl2 = Xl2 * sj / (Uj2 * Uj2);
                bR2 = R2 * sj / (Uj2 * Uj2);
            }
            // The low-voltage totals add the low-side terms to the full high-side xmin and xmax,
            // bXb included.
            double tmpxmin = xmin + bXr2 + bXk2 + bXl2;
            double tmpxmax = xmax + bXr2 + bXk2 + bXl2;
            if (GlobalVariables.gongcheng == "1")
            {
                bRXmax2 = tmpxmax;
            }
            else
            {
                // Resistance is likewise summed over both sides before taking the magnitude.
                bRXmax2 = Math.Pow(((bR + bR2) * (bR + bR2) + tmpxmax * tmpxmax), 0.5);
            }
            I2minLV = (int)Math.Round(ij * 1000 / bRXmax2 * Math.Pow(3, 0.5) / 2, 0);
            txtLVImin.Text = I2minLV.ToString();
            GetResult();
            return 1;
        }

        /// <summary>
        /// Looks up x0 and r0 for a category and type, choosing the column set by voltage. Below 6
        /// gives the kv3 values and exactly 6 gives kv6. Above 10 gives kv10up, so 35 uses kv10up.
        /// Anything over 6 up to 10 gives kv10, so 10 uses kv10. Both outputs are 0 when no entry
        /// matches.
        /// </summary>
        private void GetXRValue(string strCategory, string strType, double dUe, out double x0, out double r0)
        {
            // The lookup loads the list through the single-argument overload rather than the
            // voltage-filtered one used to fill the combos.
            IList<xlRData> lstxlRData = Utility.LoadxlRDataFromDB(0);
            var query = lstxlRData.Where(item => item.Category == strCategory && item.Type == strType).FirstOrDefault();
            if (query == null)
            {
                x0 = r0 = 0;
                return;
            }
            if (dUe < 6)
            {
                x0 = query.kv3x0in;
                r0 = query.kv3r0in;
            }
            else
            {
                // Equality with 6 is tested through IsDoubleZero on the difference rather than
                // with ==.
                if (Utility.IsDoubleZero(dUe - 6))
                {
                    x0 = query.kv6x0;
                    r0 = query.kv6r0;
                }
                else if (dUe > 10)
                {
                    x0 = query.kv10x0up;
                    r0 = query.kv10r0up;
                }
                else
                {
                    x0 = query.kv10x0;
                    r0 = query.kv10r0;
                }
            }
        }

        /// <summary>
        /// Writes one row per line to 校验_电力变压器保护_线路. Each row holds txtNo, QUYU_ID, a side flag (0
        /// for high-voltage rows, 1 for low-voltage rows), the type text, the length and the
        /// parallel flag.
        /// </summary>
        private void InsertLineDB()
        {
            int haKLText = 0;
            string lineType = "";
            double len = 0;
            int doChecked = 0;
            haKLText = 0;
            foreach (KeyValuePair<Control, List<Control>> v in lstLineCtl)
            {
                lineType = "";
                len = 0;
                doChecked = 0;
                List<Control> lstCtrl = v.Value;
                foreach (Control item in v.Value)
                {
                    // Controls are recognised by exact runtime type, so the label and delete
                    // button in each row are skipped.
                    if (item.GetType() == typeof(ComboBox))
                    {
                        lineType = (item as ComboBox).Text;
                    }
                    else if (item.GetType() == typeof(NumericTextBox))
                    {
                        double.TryParse((item as NumericTextBox).Text, out len);
                    }
                    else if (item.GetType() == typeof(CheckBox))
                    {
                        doChecked = (item as CheckBox).Checked ? 1 : 0;
                    }
                }
                // Single quotes in the text values are doubled before being placed inside the SQL
                // literals.
                string strInsertDB = "INSERT INTO 校验_电力变压器保护_线路 VALUES('" + txtNo.Text.Replace("'", "''") + "'," + GlobalVariables.QUYU_ID.ToString() + "," + haKLText + ",'" + lineType.Replace("'", "''") + "'," + len + "," + doChecked + ")";
                SQLiteHelper.ExecuteScalarDirect(strInsertDB);
            }
            haKLText = 1;
            foreach (KeyValuePair<Control, List<Control>> v in lstLVLineCtl)
            {
                lineType = "";
                len = 0;
                doChecked = 0;
                List<Control> lstCtrl = v.Value;
                foreach (Control item in v.Value)
                {
                    if (item.GetType() == typeof(ComboBox))
                    {
                        lineType = (item as ComboBox).Text;
                    }
                    else if (item.GetType() == typeof(NumericTextBox))
                    {
                        double.TryParse((item as NumericTextBox).Text, out len);
                    }
                    else if (item.GetType() == typeof(CheckBox))
                    {
                        doChecked = (item as CheckBox).Checked ? 1 : 0;
                    }
                }
                string strInsertDB = "INSERT INTO 校验_电力变压器保护_线路 VALUES('" + txtNo.Text.Replace("'", "''") + "'," + GlobalVariables.QUYU_ID.ToString() + "," + haKLText + ",'" + lineType.Replace("'", "''") + "'," + len + "," + doChecked + ")";
                SQLiteHelper.ExecuteScalarDirect(strInsertDB);
            }
        }

        /// <summary>
        /// Reads the load inputs, sets which coefficient controls are editable, and computes Kx,
        /// Ic, Kj, Kf and Ki. It returns 0 when either power box is empty, when Pes is below Ped,
        /// or when an exception occurs, and 1 otherwise.
        /// </summary>
        private int CalcEventMain()
        {
            try
            {

                if (txtPed.Text.Length == 0 || txtPes.Text.Length == 0)
                {
                    return 0;
                }

                double.TryParse(txtPes.Text, out Pes);
                double.TryParse(txtPed.Text, out Ped);
                double df = Pes - Ped;
                // Equal powers lock Kx to the manual choice with value 1 and copy cosfd into cosf.
                bool bCheck = Math.Abs(df) <= double.Epsilon;
                cmbKx.Enabled = !bCheck;
                udcosf.ReadOnly = bCheck;
                udcosf.TabStop = !bCheck;

                if (bCheck)
                {
                    cmbKx.SelectedIndex = 0;
                    udKx.Value = 1;
                    udcosf.Value = Convert.ToDecimal(udcosfd.Value);
                    udKx.ReadOnly = true;
                    udKx.TabStop = false;
                }
                else
                {
                    udKx.ReadOnly = !(cmbKx.SelectedIndex == 0);
                    udKx.TabStop = !udKx.ReadOnly;
                }
                // A negative difference leaves the error providers as they are and stops before Kx
                // is computed; the finally block still runs.
                if (df >= 0.00)
                {
                    errorProvider1.Clear();
                    errorProvider2.Clear();
                }
                else
                {
                    return 0;
                }
                // Index 0 reads Kx from the box. The other indexes compute it from the power
                // ratio, e.g. Pes 1000 and Ped 600 give 0.4+0.6*0.6 = 0.76 for index 1 and
                // 0.286+0.714*0.6 ≈ 0.7144 otherwise.
                switch (this.cmbKx.SelectedIndex)
                {
                    case 0:
                        udKx.DecimalPlaces = 2;
                        Kx = (double)(double)Convert.ToDecimal(udKx.Value);
                        break;
                    case 1:
                        udKx.DecimalPlaces = 4;
                        //暂时用6.4.2的公式
                        Kx = 0.4 + 0.6 * Ped / Pes;
                        udKx.Value = Math.Round((decimal)Kx, 4);
                        break;
                    default:
                        udKx.DecimalPlaces = 4;
                        //暂时用6.4.1的公式
                        Kx = 0.286 + 0.714 * Ped / Pes;
                        udKx.Value = Math.Round((decimal)Kx, 4);
                        break;
                }
                cosf = (double)(double)Convert.ToDecimal(udcosf.Value);
                cosfd = (double)(double)Convert.ToDecimal(udcosfd.Value);
                // Kx 0.76, Pes 1000, Ue 10 and cosf 0.8 give Ic = 760/(1.732*10*0.8) ≈ 54.85.
                Ic = Kx * Pes / (Math.Pow(3, 0.5) * Ue * cosf);
                // Index 0 of cmbKj gives Kj = 1; any other index gives √3.
                if (cmbKj.SelectedIndex == 0)
                {
                    Kj = 1;
                }
                else
                    Kj = Math.Pow(3, 0.5);
                Kf = (double)(double)Convert.ToDecimal(udKf.Value);
                double.TryParse(txtKi.Text, out Ki);
                return 1;
            }
            catch (Exception)
            {
                // Any failure, such as a non-finite Kx reaching the decimal conversion, reports 0
                // instead of propagating.
                return 0;
            }
            finally
            {
                // GetResult runs on every exit path, including the early returns, so the summary
                // always reflects the current inputs.
                GetResult();
            }
        }

        /// <summary>
        /// Rebuilds txtResult from the enabled protection items. The five current settings are
        /// listed first, largest value first. The other sections follow in a fixed order, and the
        /// trailing separator is trimmed.
        /// </summary>
        private void GetResult()
        {
            txtResult.Text = "";
            // The names and values arrays are kept index-aligned so the names can be sorted by the
            // values; empty boxes count as "0".
            var arrControlName = new string[] { txtQBIdz.Name, txtSIdz.Name, txtOLIdz.Name, ntxtGL2Idz.Name, ntxtGL2Idz2.Name };
            var arrString = new string[] { txtQBIdz.Text == "" ? "0" : txtQBIdz.Text, txtSIdz.Text == "" ? "0" : txtSIdz.Text,
                txtOLIdz.Text == "" ? "0" : txtOLIdz.Text, ntxtGL2Idz.Text == "" ? "0" : ntxtGL2Idz.Text, ntxtGL2Idz2.Text == "" ? "0" : ntxtGL2Idz2.Text };
            // Bubble sort into descending order, swapping names alongside values. QB 1200, S 400,
            // OL 150, GL2 0 and GL2_2 300 end up ordered QB, S, GL2_2, OL, GL2.
            for (int i = 0; i < arrString.Length - 1; i++)
            {
                string tmpStr = "";
                for (int j = 0; j < arrString.Length - 1 - i; j++)
                {
                    if (Convert.ToDouble(arrString[j]) < Convert.ToDouble(arrString[j + 1]))
                    {
                        tmpStr = arrString[j + 1];
                        arrString[j + 1] = arrString[j];
                        arrString[j] = tmpStr;
                        tmpStr = arrControlName[j + 1];
                        arrControlName[j + 1] = arrControlName[j];
                        arrControlName[j] = tmpStr;
                    }
                }
            }
            var quickBreak = "速断" + txtQBIdz2.Text + "A(" + txtQBIdz.Text + "A)，" + udQBTime.Value.ToString() + "s，" + txtQBResult.Text + "；";
            var sShort = "过流" + txtSIdz2.Text + "A(" + txtSIdz.Text + "A)，" + udSTime.Value.ToString() + "s，" + txtSResult.Text + "；";
            var overload = "过负荷" + txtOLIdz2.Text + "A(" + txtOLIdz.Text + "A)" + (chkOLTimeLimit.Checked ? "，" + cmbOLTimeLimit.Text : "") + "；";
            var i2ph1 = "过流" + ntxtGL2Idz.Text + "A(" + txtGL2Idz1.Text + "A)，" + txtt.Text + "s，" + txtGL2Result1.Text + "，" + txtGL2Result2.Text + "；";
            var i2ph2 = "过流" + ntxtGL2Idz2.Text + "A(" + txtGL2Idz2.Text + "A)，" + nudt2.Value.ToString() + "s，" + txtGL2Result3.Text + "；";
            var iResult = "";
            // Each sorted name emits its text only if its check box is ticked, so unchecked items
            // keep their place in the sort but add nothing.
            foreach (string v in arrControlName)
            {
                if (v == txtQBIdz.Name)
                {
                    iResult += chkQuickBreak.Checked ? quickBreak : "";
                }
                if (v == txtSIdz.Name)
                {
                    iResult += chkShort.Checked ? sShort : "";
                }
                if (v == txtOLIdz.Name)
                {
                    iResult += chkOverload.Checked ? overload : "";
                }
                if (v == ntxtGL2Idz.Name)
                {
                    iResult += cbPh1.Checked ? i2ph1 : "";
                }
                if (v == ntxtGL2Idz2.Name)
                {
                    iResult += cbPh2.Checked ? i2ph2 : "";
                }
            }
            txtResult.Text += iResult;
            string spgyc = "低电压过流" + ntxtDQIdz.Text + "A(" + txtDQIdzl1.Text + "A)，" +
                txtDQResult1.Text + "，电压" + ntxtDQUdz.Text + "V(" + txtDQUdz1.Text + "V)，" + nudDQt.Value.ToString() + "s，" + txtDQResult2.Text + "；";
            txtResult.Text += cbDqGl.Checked ? spgyc : "";
            string result_HVCDSD = "高压差动速断" + ntxtCDIdz.Text + "A(" + txtCDIdz1.Text + "A)，" + txtCDResult1.Text + "；";
            string result_LVCDSD = "低压差动速断" + ntxtCDIdz2.Text + "A(" + txtCDIdz21.Text + "A)，" + txtCDResult2.Text + "；";
            string result_txt = "TA断线报警" + ntxtTAIdz.Text + "A；";
            string result_CDDlbh = "高压不平衡" + ntxtCDIdzb.Text + "A(" + txtCDIdzb1.Text + "A)，" + nudCDt.Value.ToString() + "s；";
            string resultCD = (cbCdBhHV.Checked ? result_HVCDSD : "") + (cbCdBhLV.Checked ? result_LVCDSD : "") + (cbTa.Checked ? result_txt : "") + (cbCDDlbh.Checked ? result_CDDlbh : "");
            txtResult.Text += resultCD;
            string result_BLCD = "比率差动动作电流" + ntxtIdz.Text + "A，" + txtBLResult.Text + "；";
            txtResult.Text += cbBLCDBH.Checked ? result_BLCD : "";
            string result_LXCD = "零序差动" + ntxtIdzLX.Text + "A(" + txtIdz1LX.Text + "A)，" + txtLXResult.Text + "；";
            txtResult.Text += (cbDX.Checked || cbSX.Checked || cbCY.Checked) ? result_LXCD : "";
            // The text of txtLXGLResult1 is used only when it equals 合格; any other value is
            // replaced by a fixed message.
            string resultZXZD = txtLXGLResult1.Text == "合格" ? "合格" : "不合格，应设低压侧零序过流保护";
            var iResultHV = "高压侧零序" + ntxtIdzLXGL.Text + "A，" + nudTLXGL.Value.ToString() + "s，" + resultZXZD + "；";
            var iResultLV = "低压侧零序" + ntxtIdz0.Text + "A(" + txtIdz10.Text + "A)，" + nudTLXGL2.Value.ToString() + "s，" + txtLXGLResult2.Text + "；";
            txtResult.Text += (cbHVCLX.Checked ? iResultHV : "") + (cbLVCLX.Checked ? iResultLV : "");
            string result_LXSD = "零序过流三段相同" + ntxtIdzLXGL2.Text + "A(" + txtIdz1LXGL2.Text + "A)，" + nudT.Text + "；";
            string result_JXSD = "间隙零序过流" + ntxtIdz2.Text + "A(" + txtIdz21.Text + "A)，" + nudTi.Value.ToString() + "s，" +
                "电压" + ntxtUdz.Text + "V，" + nudTu.Value.ToString() + "s；";
            txtResult.Text += (cbSD.Checked ? result_LXSD : "") + (cbJX.Checked ? result_JXSD : "");
            string result_QDFL = "启动风冷" + ntxtIdzFL.Text + "A(" + txtIdz1FL.Text + "A)，" + nudtFL.Value.ToString() + "s；";
            txtResult.Text += cbFL.Checked ? result_QDFL : "";
            // Each item ends with the full-width '；', so trimming removes the separator after the
            // last item.
            txtResult.Text = txtResult.Text.TrimEnd('；');
        }
    }
}
