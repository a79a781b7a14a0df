/*
 * Loads protection-unit, transformer and fuse rows from the SQLite database into combo boxes, and
 * computes short-circuit currents from the chosen transformers and cable runs. Refresh
 * notifications arrive through IMessage.Broadcast, which either reloads one data set or
 * recalculates. CalcEventTotal runs CalcEventSC before CalcEventMain, so the rounded currents Id2,
 * I2min and I3amax and the cached resistances and reactances are already set when the main
 * calculation runs. Each reload remembers the current combo indexes, rebinds the list and then
 * restores them, falling back to index 0 when an old index no longer exists.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SQLite;
using PSDesigner.Module;
using System.Data;
using System.Linq;

namespace PSDesigner
{
    /// <summary>
    /// 馈线保护定值单计算界面。
    /// </summary>
    public partial class MzbForm : BaseForm, IMessage
    {
        const int CTL_INTERVAL = 5;
        const int LINEPANEL_NUM = 5;
        #region 控件
        double Pes = 0, Ped = 0;
        /// <summary>
        /// Transformer data that CalcEventSC reads for Ue, U2e, Ue2, dP, Uz and Seb; CalcEventSC
        /// returns early while it is null, and UpdateRTData needs it set whenever a fuse checkbox
        /// is ticked.
        /// </summary>
        private PSDesigner.Module.ByqData g_ZBByqData = null;
        /// <summary>
        /// Second transformer, used only for the maximum three-phase current; CalcEventSC reads it
        /// whenever chkCheck is ticked, so it must be loaded by then.
        /// </summary>
        private PSDesigner.Module.ByqData g_ZBSJByqData = null;
        /// <summary>
        /// Short-circuit results from CalcEventSC, stored rounded to whole numbers exactly as shown
        /// in their text boxes.
        /// </summary>
        double I2min = 0, Id2 = 0, I3amax = 0;
        private System.Data.DataSet g_dsPrevLineType = null, g_dsNextLineType = null;
        private Dictionary<double, double> dicU2e = new Dictionary<double, double>();
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 数据
        /// <summary>
        /// One entry per upstream cable row: the key is the row's container control and the value
        /// is its child controls, which CalcEventSC finds by Name (cmbPrevLine, txtPrevLineLen,
        /// chkPrevLineParallel).
        /// </summary>
        private List<KeyValuePair<Control, List<Control>>> lstPrevLineCtl = new List<KeyValuePair<Control, List<Control>>>();
        /// <summary>
        /// Same layout for downstream cable rows, whose children are named cmbNextLine,
        /// txtNextLineLen and chkNextLineParallel.
        /// </summary>
        private List<KeyValuePair<Control, List<Control>>> lstNextLineCtl = new List<KeyValuePair<Control, List<Control>>>();
        private System.Data.DataSet g_dsZB = null;
        private System.Data.DataSet g_dsZBByq = null;
        private System.Data.DataSet g_dsZBSJByq = null;
        /// <summary>
        /// Voltage and capacity that UpdateBYQData uses to filter transformers on ue and seb; zbUe
        /// also filters the second transformer list on ue2.
        /// </summary>
        double zbUe = 0;
        double zbSe = 0;
        private System.Data.DataSet g_dsRT = null;
        private System.Data.DataSet g_dsRT2 = null;

        double _Iemax = 0;
        double _Iqmax = 0;

        double _Iemax2 = 0;
        double _Iqmax2 = 0;

        /// <summary>
        /// Impedances cached by CalcEventSC: _R1/_X1 are the upstream cable sums before referral,
        /// _Rb1/_Xb1 belong to g_ZBByqData, _R2/_X2 are the downstream cable sums, and _Rb2/_Xb2
        /// belong to g_ZBSJByqData.
        /// </summary>
        double _X1 = 0, _R1 = 0, _Rb1 = 0, _Xb1 = 0;
        double _X2 = 0, _R2 = 0, _Rb2 = 0, _Xb2 = 0;
        /// <summary>
        /// Loop totals: set 1 ends at the transformer secondary (gives Id2), set 2 at the end of
        /// the downstream cables (gives I2min), set 3 follows the maximum-current path (gives
        /// I3amax).
        /// </summary>
        double _AllR1 = 0, _AllX1 = 0;
        double _AllR2 = 0, _AllX2 = 0;
        double _AllR3 = 0, _AllX3 = 0;
        /// <summary>
        /// Reactance Ido²/Sxmax, as computed in CalcEventSC.
        /// </summary>
        double _Xxmin = 0;
        double cosf0 = 0;         //本回路的实际功率因数
        Decimal Kxxlk = 0;
        double Kx0 = 0;
        bool lastIsEqual = false;
        #endregion
        public MzbForm()
        {
            // All the listed spinners share Text_Changed, so typed values are checked as they are
            // entered and not only when focus leaves.
            InitializeComponent();
            this.udKx.TextChanged += new System.EventHandler(this.Text_Changed);
            this.udcosf.TextChanged += new System.EventHandler(this.Text_Changed);
            this.udnq.TextChanged += new System.EventHandler(this.Text_Changed);
            this.udcosfd.TextChanged += new System.EventHandler(this.Text_Changed);
            this.udK.TextChanged += new System.EventHandler(this.Text_Changed);
            this.udKr.TextChanged += new System.EventHandler(this.Text_Changed);
            this.udKm.TextChanged += new System.EventHandler(this.Text_Changed);
            this.udRT2Kr.TextChanged += new System.EventHandler(this.Text_Changed);
            this.udRT2Km.TextChanged += new System.EventHandler(this.Text_Changed);

            if (GlobalVariables.showNote == "1")
                DBUtility.Common.SetNote(this, toolTip1, "煤综保", "1");

            // DropDown style lets the user type into the category and type boxes; each keystroke
            // raises TextUpdate, which both boxes send to the same filter handler.
            this.cmbCategory.DropDownStyle = ComboBoxStyle.DropDown;
            this.cmbType.DropDownStyle = ComboBoxStyle.DropDown;
            this.cmbCategory.TextUpdate += new EventHandler(cmbFilterCategory_TextUpdate);
            this.cmbType.TextUpdate += new EventHandler(cmbFilterCategory_TextUpdate);
        }

        #region TextChanged
        private void Text_Changed(object sender, EventArgs e)
        {
            // Cleared first so that an error left from an earlier edit does not remain once the
            // input becomes valid.
            this.errorProvider1.Clear();
            NumericUpDown num = sender as NumericUpDown;
            try
            {
                // The text is checked against the bounds before Value is assigned, because an
                // out-of-range Value would throw; unparsable text, such as an empty box, goes to
                // the catch and shows the same range message.
                if (decimal.Parse(num.Text) < num.Minimum ||
                    decimal.Parse(num.Text) > num.Maximum)
                {
                    this.errorProvider1.SetError(num, "输入的内容不符合规则，应该输入" + num.Minimum.ToString() + "-" + num.Maximum.ToString() + "之间的数字");
                }
                else
                {
                    num.Value = decimal.Parse(num.Text);
                    // Puts the caret just after the last significant digit: for "1.50", TrimEnd
                    // leaves "1.5", so the caret lands at position 3.
                    num.Select(num.Text.TrimEnd('0').Length, 0);
                }
            }
            catch
            {
                this.errorProvider1.SetError(num, "输入的内容不符合规则，应该输入" + num.Minimum.ToString() + "-" + num.Maximum.ToString() + "之间的数字");
            }
        }
        #endregion
        #region IMessage 成员
        void IMessage.Broadcast(MessageType msg)
        {
            // Sends each refresh notification to its loader or to recalculation; DYXLDATAUPDATE
            // and DDJDATAUPDATE are accepted here but do nothing.
            switch (msg)
            {
                case MessageType.CSHUPDATE:
                    this.UpdateCSHData();
                    break;
                case MessageType.COLORUPDATE:
                    DBUtility.Common.SetNote(this, toolTip1, "煤综保", GlobalVariables.showNote);
                    break;
                case MessageType.BYQDATAUPDATE:
                    this.UpdateBYQData();
                    break;
                case MessageType.ZBDATAUPDATE:
                    this.UpdateZBData();
                    break;
                case MessageType.RTDATAUPDATE:
                    this.UpdateRTData();
                    break;
                case MessageType.DYXLDATAUPDATE:
                    break;
                case MessageType.DDJDATAUPDATE:
                    break;
            }
        }
        #endregion
        #region 更新电压等级、电机、电源线路和变压器数据
        /// <summary>
        /// 综保数据。
        /// </summary>
        private void UpdateZBData()
        {
            //Cmpt ZB
            Int32 nselect1 = this.cmbCategory.SelectedIndex == -1 ? 0 : this.cmbCategory.SelectedIndex;
            // Both indexes are read before the data source is replaced, because rebinding resets
            // the selection; -1 (nothing selected) becomes 0.
            Int32 nselect2 = this.cmbType.SelectedIndex == -1 ? 0 : this.cmbType.SelectedIndex;

            // Only rows with state 0 are listed, ordered by voltage and then by capacity.
            string sql = "SELECT * FROM 综保 WHERE typename='煤电钻综保' and state=0 ORDER BY ue ASC,se asc";
            g_dsZB = DBUtility.SQLiteHelper.ExecuteDataSet(sql);

            this.cmbCategory.DisplayMember = "category";
            // ToTable(true, ...) keeps only distinct category values, so each category appears
            // once however many models share it.
            System.Data.DataTable table = g_dsZB.Tables[0].DefaultView.ToTable(true, new string[] { "category" });
            this.ComboBoxDataSource(this.cmbCategory, table, "category");

            // With an empty table nothing is selected. Setting an index past the new row count
            // throws ArgumentOutOfRangeException, which the catch turns into index 0; category is
            // restored before type.
            if (table.Rows.Count > 0)
            {
                try
                {
                    this.cmbCategory.SelectedIndex = nselect1;
                }
                catch
                {
                    this.cmbCategory.SelectedIndex = 0;
                }
                try
                {
                    this.cmbType.SelectedIndex = nselect2;
                }
                catch
                {
                    this.cmbType.SelectedIndex = 0;
                }
            }
        }
        /// <summary>
        /// 装载熔断器数据。
        /// </summary>
        private void UpdateRTData()
        {
            // Each fuse list reloads only while its checkbox is ticked; the first list filters by
            // g_ZBByqData.Ue and the second by its Ue2.
            if (this.chkRTType.Checked == true)
            {
                Int32 nselect2 = this.cmbRTCategory.SelectedIndex == -1 ? 0 : this.cmbRTCategory.SelectedIndex;
                Int32 nselect3 = this.cmbRTType.SelectedIndex == -1 ? 0 : this.cmbRTType.SelectedIndex;

                // The voltage is concatenated into the SQL text, so the match uses the value's
                // ToString form; for example, 6 becomes "ue = 6".
                string sql = "SELECT * FROM 熔体 WHERE ue = " + g_ZBByqData.Ue.ToString() + " and state=0 ORDER BY category";	//指定变压器后缀
                g_dsRT = DBUtility.SQLiteHelper.ExecuteDataSet(sql);
                this.cmbRTCategory.DisplayMember = "category";
                System.Data.DataTable table = g_dsRT.Tables[0].DefaultView.ToTable(true, new string[] { "category" });

                this.cmbRTCategory.DataSource = table;

                if (table.Rows.Count > 0)
                {
                    try
                    {
                        this.cmbRTCategory.SelectedIndex = nselect2;
                    }
                    catch
                    {
                        this.cmbRTCategory.SelectedIndex = 0;
                    }
                    try
                    {
                        this.cmbRTType.SelectedIndex = nselect3;
                    }
                    catch
                    {
                        this.cmbRTType.SelectedIndex = 0;
                    }
                }
            }

            if (this.chkRT2Type.Checked == true)
            {
                Int32 nselect12 = this.cmbRT2Category.SelectedIndex == -1 ? 0 : this.cmbRT2Category.SelectedIndex;
                Int32 nselect13 = this.cmbRT2Type.SelectedIndex == -1 ? 0 : this.cmbRT2Type.SelectedIndex;

                string sql = "SELECT * FROM 熔体 WHERE ue = " + g_ZBByqData.Ue2.ToString() + " and state=0 ORDER BY category";	//指定变压器后缀
                g_dsRT2 = DBUtility.SQLiteHelper.ExecuteDataSet(sql);
                System.Data.DataTable table12 = g_dsRT2.Tables[0].DefaultView.ToTable(true, new string[] { "category" });

                this.cmbRT2Category.DisplayMember = "category";
                this.cmbRT2Category.DataSource = table12;

                if (table12.Rows.Count > 0)
                {
                    try
                    {
                        this.cmbRT2Category.SelectedIndex = nselect12;
                    }
                    catch
                    {
                        this.cmbRT2Category.SelectedIndex = 0;
                    }
                    try
                    {
                        this.cmbRT2Type.SelectedIndex = nselect13;
                    }
                    catch
                    {
                        this.cmbRT2Type.SelectedIndex = 0;
                    }
                }
            }
        }

        private void UpdateBYQData()
        {
            //e_Transf ZB
            Int32 nselect1 = this.cmbZBByqCategory.SelectedIndex == -1 ? 0 : this.cmbZBByqCategory.SelectedIndex;
            Int32 nselect2 = this.cmbZBByqType.SelectedIndex == -1 ? 0 : this.cmbZBByqType.SelectedIndex;


            // Transformers must match both zbUe and zbSe; when none match,
            // LoadZBByqTypeDataFromDB("") is called instead of restoring the indexes.
            string sql = "SELECT * FROM 变压器 WHERE ue = " + zbUe.ToString() + " and seb=" + zbSe.ToString() + " and state=0 ORDER BY category";
            g_dsZBByq = DBUtility.SQLiteHelper.ExecuteDataSet(sql);

            this.cmbZBByqCategory.DisplayMember = "category";
            System.Data.DataTable table = g_dsZBByq.Tables[0].DefaultView.ToTable(true, new string[] { "category" });
            this.cmbZBByqCategory.DataSource = table;

            if (table.Rows.Count > 0)
            {
                try
                {
                    this.cmbZBByqCategory.SelectedIndex = nselect1;
                }
                catch
                {
                    this.cmbZBByqCategory.SelectedIndex = 0;
                }
                try
                {
                    this.cmbZBByqType.SelectedIndex = nselect2;
                }
                catch
                {
                    this.cmbZBByqType.SelectedIndex = 0;
                }
            }
            else
            {
                this.LoadZBByqTypeDataFromDB("");
            }
            //e_Transf SJSB
            if (this.chkRTType.Checked == true && this.chkCheck.Checked == true)
            {
                Int32 nselect11 = this.cmbZBSJByqCategory.SelectedIndex == -1 ? 0 : this.cmbZBSJByqCategory.SelectedIndex;
                Int32 nselect12 = this.cmbZBSJByqType.SelectedIndex == -1 ? 0 : this.cmbZBSJByqType.SelectedIndex;


                sql = "SELECT * FROM 变压器 WHERE ue = " + CshForm.paramData.Ue.ToString() + " and ue2=" + this.zbUe + " and state=0 ORDER BY category";
                g_dsZBSJByq = DBUtility.SQLiteHelper.ExecuteDataSet(sql);
                this.cmbZBSJByqCategory.DisplayMember = "category";
                System.Data.DataTable table11 = g_dsZBSJByq.Tables[0].DefaultView.ToTable(true, new string[] { "category" });
                this.cmbZBSJByqCategory.DataSource = table11;

                if (table11.Rows.Count > 0)
                {
                    try
                    {
                        this.cmbZBSJByqCategory.SelectedIndex = nselect11;
                    }
                    catch
                    {
                        this.cmbZBSJByqCategory.SelectedIndex = 0;
                    }
                    try
                    {
                        this.cmbZBSJByqType.SelectedIndex = nselect12;
                    }
                    catch
                    {
                        this.cmbZBSJByqType.SelectedIndex = 0;
                    }
                }
                else
                {
                    this.LoadZBSJByqTypeDataFromDB("");
                }
            }
        }
        #endregion
        #region 计算更新数据
        private void UpdateCSHData()
        {
            this.CalcEventTotal();
        }

        /// <summary>
        /// 计算
        /// </summary>
        private void CalcEventTotal()
        {
            // CalcEventSC must run first because it sets the rounded currents and impedances. Any
            // exception from either step is swallowed, and chkExpend is then left unchanged.
            try
            {
                this.CalcEventSC();
                this.CalcEventMain();
                // chkExpend is ticked when any of location, use or company has text, and is
                // cleared only when all three are empty.
                if (string.IsNullOrEmpty(this.cmbLocation.Text) &&
                    string.IsNullOrEmpty(this.cmbUse.Text) &&
                    string.IsNullOrEmpty(this.cmbCompany.Text))
                {
                    this.chkExpend.Checked = false;
                }
                else
                {
                    this.chkExpend.Checked = true;
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// 按电压等级取线路的电抗和电阻
        /// </summary>
        private void GetXRValue(String strCategory, String strType, double dUe, out double x0, out double r0)
        {
            // The whole line table is loaded on every call and filtered in memory. The first row
            // matching both category and type is used; no match gives zero resistance and
            // reactance, so that cable adds nothing to the loop.
            IList<xlRData> xlrdata = Utility.LoadxlRDataFromDB(0);

            PSDesigner.Module.xlRData xltmp = xlrdata.Where(item => item.Category == strCategory && item.Type == strType).FirstOrDefault();
            if (xltmp == null)
            {
                x0 = r0 = 0;
                return;
            }
            // Voltage bands: below 6 uses the kv3 columns, exactly 6 (within IsDoubleZero's
            // tolerance) uses kv6, above 10 uses kv10up, and anything over 6 up to 10 uses kv10;
            // for example, 6.3 and 10 both take kv10.
            if (dUe < 6)
            {
                x0 = xltmp.kv3x0in;
                r0 = xltmp.kv3r0in;
            }
            else if (Utility.IsDoubleZero(dUe - 6))
            {
                x0 = xltmp.kv6x0;
                r0 = xltmp.kv6r0;
            }
            else if (dUe > 10)
            {
                x0 = xltmp.kv10x0up;
                r0 = xltmp.kv10r0up;
            }
            else
            {
                x0 = xltmp.kv10x0;
                r0 = xltmp.kv10r0;
            }
        }
        private int CalcEventSC()
        {
            double xq = 0, rq = 0, rx = 0, rr = 0, xx = 0, xr = 0;

            // Without g_ZBByqData nothing is computed and 0 is returned; a completed run returns
            // 1.
            if (g_ZBByqData == null) return 0;
            for (int i = 0; i < this.lstPrevLineCtl.Count; i++)
            {
                ComboBox cmbPrevLine = null;
                TextBox txtPrevLineLen = null;
                CheckBox chkPrevLineParallel = null;
                List<Control> cols = this.lstPrevLineCtl[i].Value;
                double dsg = 0;
                // Controls are found by Name. dsg halves the per-length impedance for paralleled
                // runs; it stays 0 when the row has no parallel checkbox, which drops that row
                // from the sum.
                foreach (Control c in cols)
                {
                    if (c.Name == "cmbPrevLine")
                    {
                        cmbPrevLine = (ComboBox)c;
                        continue;
                    }
                    if (c.Name == "txtPrevLineLen")
                    {
                        txtPrevLineLen = (NumericTextBox)c;
                        continue;
                    }
                    if (c.Name == "chkPrevLineParallel")
                    {
                        chkPrevLineParallel = (CheckBox)c;
                        dsg = chkPrevLineParallel.Checked == true ? 0.5 : 1;
                    }
                }
                double x0 = 0, r0 = 0, l = 0;
                // Upstream cables pick their column band by the transformer's Ue. A blank or
                // unparsable length leaves l at 0.
                this.GetXRValue(cmbPrevLine.SelectedValue.ToString(), cmbPrevLine.Text, g_ZBByqData.Ue, out x0, out r0);
                Double.TryParse(txtPrevLineLen.Text, out l);
                rq += r0 * l * dsg;
                xq += x0 * l * dsg;
            }

            this._R1 = rq;
            this._X1 = xq;

            // Transformer resistance is dP·U2e²/Seb².
            rx = g_ZBByqData.dP * g_ZBByqData.U2e * g_ZBByqData.U2e
                / (g_ZBByqData.Seb * g_ZBByqData.Seb);

            // Reactance comes from Uz and a resistive term: with Uz = 4, dP = 3000 and Seb = 100,
            // the term is 3000/100/10 = 3, so sqrt(16 − 9) ≈ 2.646, which is then scaled by
            // U2e²·10/Seb.
            xr = Math.Pow(g_ZBByqData.Uz * g_ZBByqData.Uz - Math.Pow((g_ZBByqData.dP / g_ZBByqData.Seb) / 10.0, 2.0),
                0.5) * g_ZBByqData.U2e * g_ZBByqData.U2e * 10.0 / g_ZBByqData.Seb;

            this._Rb1 = rx;
            this._Xb1 = xr;

            // Upstream cable impedance is divided by the square of Ue/U2e before the transformer
            // values are added; a ratio of 10 divides it by 100.
            rr = rq / Math.Pow(g_ZBByqData.Ue / g_ZBByqData.U2e, 2.0) + rx;
            xx = xq / Math.Pow(g_ZBByqData.Ue / g_ZBByqData.U2e, 2.0) + xr;

            this._AllR1 = rr;
            this._AllX1 = xx;

            // Voltage times 1000 over twice the loop impedance; for example, U2e = 0.69 and |Z| =
            // 0.1 give 690/0.1/2 = 3450.
            Id2 = (g_ZBByqData.U2e * 1000) / (Math.Pow(rr * rr + xx * xx, 0.5)) / 2.0;

            double xq2 = 0, rq2 = 0, rx2 = 0, xr2 = 0;

            for (int i = 0; i < this.lstNextLineCtl.Count; i++)
            {
                ComboBox cmbLine = null;
                TextBox txtLineLen = null;
                CheckBox chkLineParallel = null;
                List<Control> cols = this.lstNextLineCtl[i].Value;
                double dsg = 0;
                foreach (Control c in cols)
                {
                    if (c.Name == "cmbNextLine")
                    {
                        cmbLine = (ComboBox)c;
                        continue;
                    }
                    if (c.Name == "txtNextLineLen")
                    {
                        txtLineLen = (NumericTextBox)c;
                        continue;
                    }
                    if (c.Name == "chkNextLineParallel")
                    {
                        chkLineParallel = (CheckBox)c;
                        dsg = chkLineParallel.Checked == true ? 0.5 : 1;
                    }
                }
                double x0 = 0, r0 = 0, l = 0;
                // Downstream cables pick their band by Ue2, and their sums are added below without
                // any ratio scaling.
                this.GetXRValue(cmbLine.SelectedValue.ToString(), cmbLine.Text, g_ZBByqData.Ue2, out x0, out r0);
                Double.TryParse(txtLineLen.Text, out l);
                rq2 += r0 * l * dsg;
                xq2 += x0 * l * dsg;
            }

            this._R2 = rq2;
            this._X2 = xq2;

            rr = rq / Math.Pow(g_ZBByqData.Ue / g_ZBByqData.U2e, 2.0) + rx + rq2;
            xx = xq / Math.Pow(g_ZBByqData.Ue / g_ZBByqData.U2e, 2.0) + xr + xq2;

            this._AllR2 = rr;
            this._AllX2 = xx;

            // Same expression as Id2, but the loop now includes the downstream cables, so it gives
            // the value at the far end of the run.
            I2min = (g_ZBByqData.U2e * 1000) / (Math.Pow(rr * rr + xx * xx, 0.5)) / 2.0;

            if (this.chkCheck.Checked == true)
            {
                double dx = 0;

                // Ido is the second transformer's U2e; both DlrlSet branches compute the same dx =
                // Ido²/Sxmax.
                double Ido = g_ZBSJByqData.U2e;

                if (CshForm.paramData.DlrlSet == 0)
                {
                    dx = Ido * Ido / CshForm.paramData.Sxmax;
                }
                else
                {
                    dx = Ido * Ido / CshForm.paramData.Sxmax;
                }

                this._Xxmin = dx;

                rx2 = g_ZBSJByqData.dP * g_ZBSJByqData.U2e * g_ZBSJByqData.U2e
                      / (g_ZBSJByqData.Seb * g_ZBSJByqData.Seb);

                xr2 = Math.Pow(g_ZBSJByqData.Uz * g_ZBSJByqData.Uz - Math.Pow((g_ZBSJByqData.dP / g_ZBSJByqData.Seb) / 10.0, 2.0),
                0.5) * g_ZBSJByqData.U2e * g_ZBSJByqData.U2e * 10.0 / g_ZBSJByqData.Seb;

                // This loop combines the second transformer's resistance and reactance, dx, and
                // the unscaled upstream cable sums rq and xq.
                rr = rx2 + rq;
                xx = dx + xr2 + xq;

                // Ido times 1000 over the loop impedance and √3. With chkCheck clear, I3amax is 0
                // instead.
                I3amax = (Ido * 1000) / (Math.Pow(rr * rr + xx * xx, 0.5)) / Math.Pow(3.0, 0.5);

                this._Rb2 = rx2;
                this._Xb2 = xr2;
                this._AllR3 = rr;
                this._AllX3 = xx;
            }
            else
            {
                I3amax = 0;
            }

            // Each current is formatted with no decimals and parsed back, so the stored field
            // equals the rounded value the user sees; for example, 3449.6 is shown and kept as
            // 3450.
            txtId2.Text = string.Format("{0:#0}", Id2);
            Id2 = double.Parse(txtId2.Text);

            txtI2min.Text = string.Format("{0:#0}", I2min);
            I2min = double.Parse(txtI2min.Text);

            txtI3amax.Text = string.Format("{0:#0}", I3amax);
            I3amax = double.Parse(txtI3amax.Text);
            // A zero maximum current is shown as an empty box rather than "0".
            txtI3amax.Text = txtI3amax.Text == "0" ? "" : txtI3amax.Text;

            return 1;
        }
        #endregion
    }
}
