/*
 * Drives a lighting-protection (照明综保) sizing dialog: it checks typed numbers in five spinners,
 * reloads its fuse, protector and transformer combo boxes from SQLite when other windows broadcast
 * data changes, and computes short-circuit currents from the chosen transformer and cable runs.
 * Broadcast messages are routed to the Update* methods, which rebuild combo box data sources while
 * keeping the user's current selection where it still fits. A CSHUPDATE message runs
 * CalcEventTotal, which calls CalcEventSC and then CalcEventMain. CalcEventSC reads g_ZBByqData,
 * the optional upper transformer g_ZBSJByqData and the dynamic line-row control lists. It writes
 * the rounded Id2, I2min and I3amax fields, the text boxes that show them, and the impedance
 * fields in the 全局变量 region.
 */
using DBUtility;
using PSDesigner.Module;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;
namespace PSDesigner {
    public partial class ZmForm : BaseForm, IMessage {
        #region object method
        #region 窗体 control 变化事件
        /// <summary>
        /// Sets up the form. Hooks range checking onto the five NumericUpDown controls, shows
        /// tooltips only when GlobalVariables.showNote is "1", and makes the protector category and
        /// type combos editable so their TextUpdate handler runs while the user types.
        /// </summary>
        public ZmForm() {
            InitializeComponent();
            udKx.TextChanged += Text_Changed;
            udcosf.TextChanged += Text_Changed;
            udK.TextChanged += Text_Changed;
            udKm.TextChanged += Text_Changed;
            udRT2Km.TextChanged += Text_Changed;
            if (GlobalVariables.showNote == "1") Common.SetNote(this, toolTip1, "照明综保", "1");
            this.cmbCategory.DropDownStyle = ComboBoxStyle.DropDown;
            this.cmbType.DropDownStyle = ComboBoxStyle.DropDown;
            this.cmbCategory.TextUpdate += this.cmbFilterCategory_TextUpdate;
            this.cmbType.TextUpdate += this.cmbFilterCategory_TextUpdate;
        }
        /// <summary>
        /// Checks a spinner's raw text against its Minimum and Maximum before committing it to
        /// Value. Text that is empty or not a number makes decimal.Parse throw, and the catch shows
        /// the same range message. For example, with range 0-1, typing "1.5" leaves Value unchanged
        /// and shows "应该输入0-1之间的数字".
        /// </summary>
        private void Text_Changed(object sender, EventArgs e) {
            // Any earlier error on any control is removed first, so only the control being edited
            // can show a message after this call.
            errorProvider1.Clear();
            NumericUpDown ctl = sender as NumericUpDown;
            try {
                if (decimal.Parse(ctl.Text) < ctl.Minimum || decimal.Parse(ctl.Text) > ctl.Maximum) {
                    errorProvider1.SetError(ctl, "输入的内容不符合规则，应该输入" + ctl.Minimum + "-" + ctl.Maximum + "之间的数字");
                } else {
                    ctl.Value = decimal.Parse(ctl.Text);
                    // Moves the caret to the length of the text with trailing '0' characters
                    // trimmed. For "0.80" that is "0.8", so the caret lands just after the 8.
                    ctl.Select(ctl.Text.TrimEnd('0').Length, 0);
                }
            } catch {
                errorProvider1.SetError(ctl, "输入的内容不符合规则，应该输入" + ctl.Minimum + "-" + ctl.Maximum + "之间的数字");
            }
        }
        #endregion
        #region 消息机制
        /// <summary>
        /// Routes global data-change messages to the matching refresh. DYXLDATAUPDATE,
        /// DDJDATAUPDATE and any other message do nothing here.
        /// </summary>
        void IMessage.Broadcast(MessageType msg) {
            switch (msg) {
                case MessageType.CSHUPDATE:
                    UpdateCSHData();
                    break;
                case MessageType.COLORUPDATE:
                    // COLORUPDATE reapplies tooltips using the current showNote value, unlike the
                    // constructor, which passes a fixed "1".
                    Common.SetNote(this, toolTip1, "照明综保", GlobalVariables.showNote);
                    break;
                case MessageType.BYQDATAUPDATE:
                    UpdateBYQData();
                    break;
                case MessageType.ZBDATAUPDATE:
                    UpdateZBData();
                    break;
                case MessageType.RTDATAUPDATE:
                    UpdateRTData();
                    break;
                case MessageType.DYXLDATAUPDATE:
                    break;
                case MessageType.DDJDATAUPDATE:
                    break;
            }
        }
        /// <summary>
        /// Reloads the fuse (熔体) category lists for the first and second fuse tabs, each only when
        /// its type checkbox is ticked. The queries filter by the transformer's Ue or Ue2, so
        /// g_ZBByqData must already be set before this runs.
        /// </summary>
        private void UpdateRTData()    ///更新保护数据
        {
            if (chkRTType.Checked) {
                // The previous selection is saved before the data source is replaced, because
                // rebinding resets it. An index of -1 (nothing selected) is stored as 0.
                int indexCategory = cmbRTCategory.SelectedIndex == -1 ? 0 : cmbRTCategory.SelectedIndex;
                int indexType = cmbRTType.SelectedIndex == -1 ? 0 : cmbRTType.SelectedIndex;
                string strSql = "SELECT * FROM 熔体 WHERE ue = " + g_ZBByqData.Ue + " and state=0 ORDER BY category";
                g_dsRT = SQLiteHelper.ExecuteDataSet(strSql);
                cmbRTCategory.DisplayMember = "category";
                // DefaultView.ToTable(true, "category") keeps one row for each distinct category,
                // in the query's ORDER BY category order.
                DataTable dtCategory = g_dsRT.Tables[0].DefaultView.ToTable(true, "category");
                cmbRTCategory.DataSource = dtCategory;
                if (dtCategory.Rows.Count > 0) {
                    // If the saved index is past the end of the new list, the setter throws and
                    // the catch falls back to the first entry.
                    try { cmbRTCategory.SelectedIndex = indexCategory; }
                    catch { cmbRTCategory.SelectedIndex = 0; }
                    // The type index is restored only after the category index has been set.
                    try { cmbRTType.SelectedIndex = indexType; }
                    catch { cmbRTType.SelectedIndex = 0; }
                }
            }
            if (chkRT2Type.Checked) {
                int indexCategory = cmbRT2Category.SelectedIndex == -1 ? 0 : cmbRT2Category.SelectedIndex;
                int indexType = cmbRT2Type.SelectedIndex == -1 ? 0 : cmbRT2Type.SelectedIndex;
                // Same steps as the first fuse block, but keyed to the transformer's Ue2 and
                // storing the rows in g_dsRT2 for the second tab.
                string strSql = "SELECT * FROM 熔体 WHERE ue = " + g_ZBByqData.Ue2 + " and state=0 ORDER BY category";
                g_dsRT2 = SQLiteHelper.ExecuteDataSet(strSql);
                DataTable dtCategory = g_dsRT2.Tables[0].DefaultView.ToTable(true, "category");
                cmbRT2Category.DisplayMember = "category";
                cmbRT2Category.DataSource = dtCategory;
                if (dtCategory.Rows.Count > 0) {
                    try { cmbRT2Category.SelectedIndex = indexCategory; }
                    catch { cmbRT2Category.SelectedIndex = 0; }
                    try { cmbRT2Type.SelectedIndex = indexType; }
                    catch { cmbRT2Type.SelectedIndex = 0; }
                }
            }
        }
        /// <summary>
        /// Reloads the protector (综保) categories, limited to rows whose typename is 照明综保 and whose
        /// state is 0. Rows are ordered by ue and then se, so the distinct categories appear in the
        /// order they first occur in that sort.
        /// </summary>
        private void UpdateZBData()    ///更新综保数据
        {
            int indexCategory = cmbCategory.SelectedIndex == -1 ? 0 : cmbCategory.SelectedIndex;
            int indexType = cmbType.SelectedIndex == -1 ? 0 : cmbType.SelectedIndex;
            string strSql = "SELECT * FROM 综保 WHERE typename='照明综保' and state=0 ORDER BY ue ASC,se asc";
            g_dsZB = SQLiteHelper.ExecuteDataSet(strSql);
            cmbCategory.DisplayMember = "category";
            DataTable dtCategory = g_dsZB.Tables[0].DefaultView.ToTable(true, "category");
            // Binding goes through the ComboBoxDataSource helper rather than a direct DataSource
            // assignment as in the other Update methods. The selection is then restored in the
            // same way.
            ComboBoxDataSource(cmbCategory, dtCategory, "category");
            if (dtCategory.Rows.Count > 0) {
                try { cmbCategory.SelectedIndex = indexCategory; }
                catch { cmbCategory.SelectedIndex = 0; }
                try { cmbType.SelectedIndex = indexType; }
                catch { cmbType.SelectedIndex = 0; }
            }
        }
        /// <summary>
        /// Reloads the lighting transformer list for the current zbUe and zbSe, limited to rows
        /// whose secondary voltage U2e is 0.133. When the fuse type and the check option are both
        /// ticked, it also reloads the upper-level transformer list.
        /// </summary>
        private void UpdateBYQData() {
            int indexCategory = cmbZBByqCategory.SelectedIndex == -1 ? 0 : cmbZBByqCategory.SelectedIndex;
            int indexType = cmbZBByqType.SelectedIndex == -1 ? 0 : cmbZBByqType.SelectedIndex;
            string strSql = "SELECT * FROM 变压器 WHERE ue = " + zbUe + " and seb=" + zbSe + " and U2e=0.133 and state=0 ORDER BY category";
            g_dsZBByq = SQLiteHelper.ExecuteDataSet(strSql);
            cmbZBByqCategory.DisplayMember = "category";
            DataTable dtCategory = g_dsZBByq.Tables[0].DefaultView.ToTable(true, "category");
            cmbZBByqCategory.DataSource = dtCategory;
            if (dtCategory.Rows.Count > 0) {
                try { cmbZBByqCategory.SelectedIndex = indexCategory; }
                catch { cmbZBByqCategory.SelectedIndex = 0; }
                try { cmbZBByqType.SelectedIndex = indexType; }
                catch { cmbZBByqType.SelectedIndex = 0; }
            } else {
                // When no transformer matches, the type list is still reloaded with an empty
                // filter instead of keeping stale entries.
                LoadZBByqTypeDataFromDB("");
            }
            if (chkRTType.Checked && chkCheck.Checked) {
                int indexZBSJCategory = cmbZBSJByqCategory.SelectedIndex == -1 ? 0 : cmbZBSJByqCategory.SelectedIndex;
                int indexZBSJType = cmbZBSJByqType.SelectedIndex == -1 ? 0 : cmbZBSJByqType.SelectedIndex;
                // Upper transformers are chosen by their primary voltage equal to the global
                // parameter Ue and their secondary voltage ue2 equal to this form's zbUe.
                strSql = "SELECT * FROM 变压器 WHERE ue = " + CshForm.paramData.Ue + " and ue2=" + zbUe + " and state=0 ORDER BY category";
                g_dsZBSJByq = SQLiteHelper.ExecuteDataSet(strSql);
                cmbZBSJByqCategory.DisplayMember = "category";
                DataTable dtSJCmbCategory = g_dsZBSJByq.Tables[0].DefaultView.ToTable(true, "category");
                cmbZBSJByqCategory.DataSource = dtSJCmbCategory;
                if (dtSJCmbCategory.Rows.Count > 0) {
                    try { cmbZBSJByqCategory.SelectedIndex = indexZBSJCategory; }
                    catch { cmbZBSJByqCategory.SelectedIndex = 0; }
                    try { cmbZBSJByqType.SelectedIndex = indexZBSJType; }
                    catch { cmbZBSJByqType.SelectedIndex = 0; }
                } else {
                    LoadZBSJByqTypeDataFromDB("");
                }
            }
        }
        private void UpdateCSHData()
        {
            CalcEventTotal();
        }
        #endregion
        /// <summary>
        /// Recomputes the short-circuit currents and then the main results. Any exception from
        /// either step is swallowed, so a failed calculation leaves the previous values and
        /// chkExpend unchanged.
        /// </summary>
        private void CalcEventTotal()    ///计算综保
        {
            try {
                CalcEventSC();
                CalcEventMain();
                // chkExpend is ticked when at least one of location, use or company has text, and
                // cleared only when all three are empty.
                if (string.IsNullOrEmpty(cmbLocation.Text) && string.IsNullOrEmpty(cmbUse.Text) && string.IsNullOrEmpty(cmbCompany.Text)) {
                    chkExpend.Checked = false;
                } else {
                    chkExpend.Checked = true;
                }
            } catch (Exception ex) {
            }
        }
        /// <summary>
        /// Looks up per-unit-length reactance x0 and resistance r0 for a cable by category and
        /// type, picking the column set by voltage. The list is reloaded from the database on every
        /// call. An unknown cable yields 0 and 0, so it adds no impedance.
        /// </summary>
        private void GetXRValue(string strCategory, string strType, double dUe, out double x0, out double r0) {
            IList<xlRData> xlrlist = Utility.LoadxlRDataFromDB(0);
            xlRData XRData = xlrlist.Where(item => item.Category == strCategory && item.Type == strType).FirstOrDefault();
            if (XRData == null) {
                x0 = r0 = 0;
                return;
            }
            // Voltage bands: below 6 uses the kv3 "in" columns; a value equal to 6 within
            // IsDoubleZero's tolerance uses kv6; above 10 uses kv10up. Everything else, for
            // example 6.3 or exactly 10, uses the kv10 columns.
            if (dUe < 6) {
                x0 = XRData.kv3x0in;
                r0 = XRData.kv3r0in;
            } else if (Utility.IsDoubleZero(dUe - 6)) {
                x0 = XRData.kv6x0;
                r0 = XRData.kv6r0;
            } else if (dUe > 10) {
                x0 = XRData.kv10x0up;
                r0 = XRData.kv10r0up;
            } else {
                x0 = XRData.kv10x0;
                r0 = XRData.kv10r0;
            }
        }
        /// <summary>
        /// Computes two-phase short-circuit currents at the transformer secondary terminals (Id2)
        /// and at the end of the secondary cables (I2min). When chkCheck is ticked it also computes
        /// a three-phase maximum (I3amax) through the upper transformer. Returns 0 without changing
        /// anything when no transformer is selected, and 1 otherwise.
        /// </summary>
        private int CalcEventSC()
        {
            double x0 = 0;
            double xx = 0;
            double r0 = 0;
            double rr = 0;
            double x0r0 = 0;
            double xxrr = 0;
            double rb = 0;
            double xb = 0;
            if (g_ZBByqData == null)
                return 0;
            for (int i = 0; i < lstPrevLineCtl.Count; i++) {
                ComboBox cmbLineType = null;
                TextBox txtLen = null;
                CheckBox chkPlalle = null;
                // Each entry's Value holds the controls of one dynamic line row, and each control
                // is identified by its Name. The entry's Key is not read here.
                List<Control> lstTmpCtl = lstPrevLineCtl[i].Value;
                double dRate = 0;
                foreach (Control ctl in lstTmpCtl) {
                    switch (ctl.Name) {
                        case "cmbPrevLine":
                            cmbLineType = (ComboBox)ctl;
                            break;
                        case "txtPrevLineLen":
                            txtLen = (NumericTextBox)ctl;
                            break;
                        case "chkPrevLineParallel":
                            chkPlalle = (CheckBox)ctl;
                            // A parallel run halves both R and X. If a row has no checkbox, dRate
                            // stays 0 and that row contributes nothing.
                            dRate = chkPlalle.Checked ? 0.5d : 1;
                            break;
                    }
                }
                double tmpX0 = 0;
                double tmpR0 = 0;
                double tmpLen = 0;
                // The combo's SelectedValue is used as the cable category and its display text as
                // the type. Primary-side cables take their band from the transformer's Ue.
                GetXRValue(cmbLineType.SelectedValue.ToString(), cmbLineType.Text, g_ZBByqData.Ue, out tmpX0, out tmpR0);
                // A length that fails to parse becomes 0, so that row adds no impedance.
                double.TryParse(txtLen.Text, out tmpLen);
                r0 = r0 + tmpR0 * tmpLen * dRate;
                x0 = x0 + tmpX0 * tmpLen * dRate;
            }
            _R1 = r0;
            _X1 = x0;
            // Transformer resistance from load loss: dP·U2e²/Seb². Despite its name, x0r0 holds a
            // resistance here.
            x0r0 = g_ZBByqData.dP * g_ZBByqData.U2e * g_ZBByqData.U2e / g_ZBByqData.Seb / g_ZBByqData.Seb;
            // Transformer reactance: the short-circuit impedance term Uz with its resistive share
            // removed by sqrt(Uz² − (dP/Seb/10)²), then scaled by U2e²·10/Seb.
            xxrr = Math.Pow(g_ZBByqData.Uz * g_ZBByqData.Uz - Math.Pow(g_ZBByqData.dP / g_ZBByqData.Seb / 10, 2), 0.5) * g_ZBByqData.U2e * g_ZBByqData.U2e * 10 / g_ZBByqData.Seb;
            _Rb1 = x0r0;
            _Xb1 = xxrr;
            // Primary cable impedance is referred to the secondary by dividing by the squared
            // turns ratio. With Ue 6 and U2e 0.133 the ratio is about 45.1, the divisor about
            // 2035, so 1 Ω of primary cable counts as about 0.00049 Ω.
            rb = r0 / Math.Pow(g_ZBByqData.Ue / g_ZBByqData.U2e, 2) + x0r0;
            xb = x0 / Math.Pow(g_ZBByqData.Ue / g_ZBByqData.U2e, 2) + xxrr;
            _AllR1 = rb;
            _AllX1 = xb;
            // Two-phase fault current U2e/(2|Z|)·1000. For example, U2e 0.133 and |Z| 0.05 give
            // 0.133/0.05/2·1000 = 1330.
            Id2 = g_ZBByqData.U2e / Math.Pow(rb * rb + xb * xb, 0.5) / 2 * 1000;
            for (int i = 0; i < lstNextLineCtl.Count; i++) {
                ComboBox cmbLineType = null;
                TextBox txtLen = null;
                CheckBox chkPlalle = null;
                List<Control> lstTmpCtl = lstNextLineCtl[i].Value;
                double dRate = 0;
                foreach (Control ctl in lstTmpCtl) {
                    switch (ctl.Name) {
                        case "cmbNextLine":
                            cmbLineType = (ComboBox)ctl;
                            break;
                        case "txtNextLineLen":
                            txtLen = (NumericTextBox)ctl;
                            break;
                        case "chkNextLineParallel":
                            chkPlalle = (CheckBox)ctl;
                            dRate = chkPlalle.Checked ? 0.5d : 1;
                            break;
                    }
                }
                double tmpX0 = 0;
                double tmpR0 = 0;
                double tmpLen = 0;
                // Secondary cables take their band from U2e, which is below 6 for a 0.133
                // secondary. They are added directly, without referral.
                GetXRValue(cmbLineType.SelectedValue.ToString(), cmbLineType.Text, g_ZBByqData.U2e, out tmpX0, out tmpR0);
                double.TryParse(txtLen.Text, out tmpLen);
                rr = rr + tmpR0 * tmpLen * dRate;
                xx = xx + tmpX0 * tmpLen * dRate;
            }
            _R2 = rr;
            _X2 = xx;
            // Total impedance to the cable end adds the secondary cable R and X to the terminal
            // totals, so I2min never exceeds Id2 when the cable values are non-negative.
            rb = r0 / Math.Pow(g_ZBByqData.Ue / g_ZBByqData.U2e, 2) + x0r0 + rr;
            xb = x0 / Math.Pow(g_ZBByqData.Ue / g_ZBByqData.U2e, 2) + xxrr + xx;
            _AllR2 = rb;
            _AllX2 = xb;
            I2min = g_ZBByqData.U2e / Math.Pow(rb * rb + xb * xb, 0.5) / 2 * 1000;
            if (chkCheck.Checked) {
                double dXmin = 0;
                // This branch reads g_ZBSJByqData, so an upper transformer must be loaded whenever
                // chkCheck is ticked.
                double dU0 = g_ZBSJByqData.U2e;
                if (CshForm.paramData.DlrlSet == 0) //按功率设置
                {
                    // Minimum system reactance on the upper transformer's secondary: U0²/Sxmax.
                    dXmin = dU0 * dU0 / CshForm.paramData.Sxmax;
                } else //按伏安设置
                {
                    dXmin = dU0 * dU0 / CshForm.paramData.Sxmax;
                }
                _Xxmin = dXmin;
                x0r0 = g_ZBSJByqData.dP * g_ZBSJByqData.U2e * g_ZBSJByqData.U2e / g_ZBSJByqData.Seb / g_ZBSJByqData.Seb;
                xxrr = Math.Pow(g_ZBSJByqData.Uz * g_ZBSJByqData.Uz - Math.Pow(g_ZBSJByqData.dP / g_ZBSJByqData.Seb / 10, 2), 0.5) * g_ZBSJByqData.U2e * g_ZBSJByqData.U2e * 10 / g_ZBSJByqData.Seb;
                // The loop for the three-phase maximum adds the system reactance and the primary
                // cable totals to the upper transformer's own R and X. The cable values are not
                // referred by a turns ratio here.
                rb = x0r0 + r0;
                xb = dXmin + xxrr + x0;
                // Three-phase fault current U0·1000/(√3·|Z|).
                I3amax = dU0 * 1000 / Math.Pow(rb * rb + xb * xb, 0.5) / Math.Pow(3, 0.5);
                _Rb2 = x0r0;
                _Xb2 = xxrr;
                _AllR3 = rb;
                _AllX3 = xb;
            } else {
                I3amax = 0;
            }
            // Each current is rounded to a whole number with "#0" and parsed back, so the stored
            // value equals the displayed one. For example, 1329.6 becomes "1330" and 1330.
            txtId2.Text = string.Format("{0:#0}", Id2);
            Id2 = double.Parse(txtId2.Text);
            txtI2min.Text = string.Format("{0:#0}", I2min);
            I2min = double.Parse(txtI2min.Text);
            txtI3amax.Text = string.Format("{0:#0}", I3amax);
            I3amax = double.Parse(txtI3amax.Text);
            // A zero I3amax, as when chkCheck is off, is shown as an empty box while the field
            // stays 0.
            txtI3amax.Text = txtI3amax.Text == "0" ? "" : txtI3amax.Text;
            return 1;
        }
        #endregion
        #region instance variable
        //常量
        private const int CTL_INTERVAL = 5;
        /// <summary>
        /// Line-row limit constant. The shown code does not read it.
        /// </summary>
        private const int LINEPANEL_NUM = 5;
        private double Pes = 0;
        /// <summary>
        /// Two-phase current at the secondary cable end, stored rounded to a whole number by
        /// CalcEventSC.
        /// </summary>
        double I2min = 0;
        /// <summary>
        /// Two-phase current at the transformer secondary terminals, stored rounded to a whole
        /// number.
        /// </summary>
        double Id2 = 0;
        /// <summary>
        /// Three-phase maximum through the upper transformer. It is 0 when chkCheck is off.
        /// </summary>
        double I3amax = 0;
        Dictionary<double, double> dicU2e = new Dictionary<double, double>();
        /// <summary>
        /// Fuse rows for the first fuse tab, reloaded by UpdateRTData.
        /// </summary>
        DataSet g_dsRT = null;
        /// <summary>
        /// Fuse rows for the second fuse tab, keyed to the transformer's Ue2.
        /// </summary>
        DataSet g_dsRT2 = null;
        /// <summary>
        /// Protector rows with typename 照明综保, reloaded by UpdateZBData.
        /// </summary>
        DataSet g_dsZB = null;
        private Label label31;
        private Label label32;
        private TextBox txtI3amax;
        private Label label12;
        private Label label10;
        private Label label8;
        private TextBox txtId2;
        private Label label1;
        private TextBox txtNo;
        private Label label2;
        private Label label3;
        private Label label72;
        private TextBox txtI2min;
        private GroupBox groupBox4;
        private DataGridView dataGridView;
        private ErrorProvider errorProvider1;
        private DataSet dataSetView;
        private DataTable dataTable;
        private DataColumn colNo;
        private DataColumn colType;
        private DataColumn colPes;
        private DataColumn colIc;
        private DataColumn colIqd;
        private ComboBox cmbZBByqType;
        private ComboBox cmbZBByqCategory;
        private ComboBox cmbType;
        private ComboBox cmbCategory;
        private CheckBox chkExpend;
        private Panel panelLUU;
        private ComboBox cmbLocation;
        private ComboBox cmbCompany;
        private ComboBox cmbUse;
        private Label label6;
        private Label label5;
        private Label label4;
        private Panel panelContent;
        private TabControl tabRTCtl;
        private TabPage tabRTPage;
        private TextBox txtResult;
        private Label label18;
        private GroupBox gbRTOneDown;
        private Label label23;
        private Label label29;
        private CheckBox chkRTType;
        private TextBox txtRTResult;
        private Label label22;
        private TextBox txtIf;
        private Label label21;
        private CheckBox chkCheck;
        private TextBox txtKm;
        private Label label17;
        private Label label14;
        private TextBox txtIz;
        private Label label20;
        private Label label19;
        private Label label80;
        private CheckBox chkZB1;
        private Label label81;
        private TabPage tabRT2Page;
        private TextBox txtRT2Result;
        private Label label25;
        private Label label33;
        private GroupBox gbRTSecDown;
        private Label label9;
        private Label label30;
        private CheckBox chkRT2Type;
        private Label label34;
        private TextBox txtRT2Ic;
        private Label label76;
        private Label label78;
        private CheckBox chkZD2;
        private Button btnClear;
        private Button btnQuit;
        private Button btnCreate;
        private Button btnDel;
        private Button btnEdit;
        private Button btnAdd;
        private Label label28;
        private Label label15;
        private Label label7;
        private NumericTextBox txtPes;
        private NumericUpDown udKx;
        private NumericUpDown udcosf;
        private TextBox txtIc;
        private NumericUpDown udK;
        private NumericTextBox txtIdz2;
        private NumericUpDown udKm;
        private ComboBox cmbRTType;
        private ComboBox cmbRTCategory;
        private ComboBox cmbRT2Type;
        private ComboBox cmbRT2Category;
        private NumericTextBox txtRT2Idz2;
        private TextBox txtRT2Km;
        private NumericUpDown udRT2Km;
        private Panel panel2;
        private Label label38;
        private Panel pnlPrevTemplate;
        private Label lblPrevKM;
        private NumericTextBox txtPrevLineLen;
        private CheckBox chkPrevLineParallel;
        private Button btnPrevDelLine;
        private ComboBox cmbPrevLine;
        private Panel pnlNextTemplate;
        private Button btnNextDelLine;
        private ComboBox cmbNextLine;
        private CheckBox chkNextLineParallel;
        private NumericTextBox txtNextLineLen;
        private Label lblNextKM;
        private Panel pnlLV;
        private Label label36;
        private Button btnAddNext;
        private GroupBox grpTransform;
        private CheckBox chkYD;
        private Label label37;
        private Button btnAddPrev;
        private ComboBox cmbZBSJByqType;
        private ComboBox cmbZBSJByqCategory;
        /// <summary>
        /// The selected lighting transformer. CalcEventSC does nothing while it is null, and the
        /// fuse queries read its Ue and Ue2.
        /// </summary>
        ByqData g_ZBByqData = null;
        /// <summary>
        /// The selected upper-level transformer, read only when chkCheck is ticked.
        /// </summary>
        ByqData g_ZBSJByqData = null;
        private Label label16;
        private Label label13;
        private Label label11;
        /// <summary>
        /// Transformer rows filtered by zbUe, zbSe and U2e 0.133.
        /// </summary>
        DataSet g_dsZBByq = null;
        /// <summary>
        /// Upper transformer rows, filled only when the fuse type and check options are both
        /// ticked.
        /// </summary>
        DataSet g_dsZBSJByq = null;
        private Label lblSelectCode;
        /// <summary>
        /// Primary voltage filter for the transformer query. It is also the secondary voltage
        /// required of the upper transformer.
        /// </summary>
        double zbUe = 0;
        /// <summary>
        /// Rated capacity filter compared with the seb column in the transformer query.
        /// </summary>
        double zbSe = 0;
        DataSet g_dsPrevLineType = null;
        DataSet g_dsNextLineType = null;
        /// <summary>
        /// One entry for each primary-side cable row. Its Value lists that row's combo, length box
        /// and parallel checkbox, which CalcEventSC finds by Name.
        /// </summary>
        List<KeyValuePair<Control, List<Control>>> lstPrevLineCtl = new List<KeyValuePair<Control, List<Control>>>();
        /// <summary>
        /// Same layout as the primary list, but for secondary-side cable rows named cmbNextLine,
        /// txtNextLineLen and chkNextLineParallel.
        /// </summary>
        List<KeyValuePair<Control, List<Control>>> lstNextLineCtl = new List<KeyValuePair<Control, List<Control>>>();
        private ErrorProvider errorProvider2;
        private ErrorProvider errorProvider3;
        private CheckBox cbKG;
        private CheckBox cbRT;
        private TabPage tabKGPage;
        private Label label41;
        private TextBox txtKmKG;
        private TextBox txtResultKG;
        private ComboBox cboTimeValue;
        private Label label45;
        private CheckBox cbTime;
        private Label label35;
        private Label label24;
        private TextBox txtIzKG;
        private Label label26;
        private CheckBox chkZB1KG;
        private Label label27;
        private Label label39;
        private Label label42;
        private Label label40;
        private TextBox txtIcKG;
        private TabPage tabKG2Page;
        private TextBox txtKmKG2;
        private TextBox txtResultKG2;
        private Label label46;
        private Label label47;
        private Label label48;
        private Label label49;
        private Label label50;
        private GroupBox groupBox10;
        private ComboBox cboTimeValue2;
        private CheckBox cbTime2;
        private TextBox txtIzKG2;
        private Label label82;
        private Label label43;
        private TextBox txtIcKG2;
        private Label label59;
        private Label label44;
        private NumericUpDown udKKG;
        private NumericUpDown udKmKG;
        private NumericTextBox txtIdz2KG;
        private NumericTextBox txtIdz2NKG;
        private NumericUpDown udKKG2;
        private NumericTextBox txtIdz2KG2;
        private NumericUpDown udnKG;
        private NumericUpDown udKmKG2;
        private NumericTextBox txtIdz2NKG2;
        private NumericUpDown udnKG2;
        private Panel panel1;
        private Panel panel4;
        private Panel panel5;
        private Panel panel6;
        private Panel panel7;
        private CheckBox chkKG2;
        private CheckBox chkZB1d;
        private GroupBox gbRTOneUp;
        private GroupBox gbRTSecUp;
        private GroupBox gbKGOne;
        private GroupBox groupBox2;
        private GroupBox gbKGSec;
        private CheckBox chkZB1KGd;
        private ToolTip toolTip1;
        private TextBox txtAllResult;
        private Label label85;
        private DataGridViewTextBoxColumn dvNo;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column7;
        private DataGridViewTextBoxColumn Column8;
        private DataGridViewTextBoxColumn Column9;
        private DataGridViewTextBoxColumn Column10;
        private DataGridViewTextBoxColumn Column11;
        private DataGridViewTextBoxColumn Column12;
        private DataGridViewTextBoxColumn Column13;
        private Panel panel3;
        private Splitter splitter1;
        private Button btnUpdate;
        private Panel pnlBtn;
        private Button btnCF;
        #endregion

        #region 全局变量
        double _Ie=0;
        double _IeKG = 0;
        ///变压器一次侧电抗
        double _X1 = 0;
        ///变压器一次侧电阻
        double _R1 = 0;
        //变压器电阻
        double _Rb1 = 0;
        //变压器电抗
        double _Xb1 = 0;
        //变压器二次侧电抗
        double _X2 = 0;
        ///变压器二次侧电阻
        double _R2 = 0;
        //上级变压器电阻
        double _Rb2 = 0;
        //上级变压器电抗
        double _Xb2 = 0;
        ///变压器一次侧全电阻
        double _AllR1 = 0;
        ///变压器一次侧全电抗
        double _AllX1 = 0;
        ///变压器二次侧全电阻
        double _AllR2 = 0;
        ///变压器二次侧全电抗
        double _AllX2 = 0;
        /// <summary>
        /// Resistance of the three-phase check loop: upper transformer resistance plus the
        /// unreferred primary cable resistance.
        /// </summary>
        double _AllR3 = 0;
        /// <summary>
        /// Reactance of the three-phase check loop: system minimum reactance, upper transformer
        /// reactance and primary cable reactance.
        /// </summary>
        double _AllX3 = 0;
        /// <summary>
        /// System minimum reactance U0²/Sxmax, where U0 is the upper transformer's secondary
        /// voltage.
        /// </summary>
        double _Xxmin = 0;
        #endregion
        #region Window Form Designer generated code

        ///
        /// Required designer variable.
        /// 
        private System.ComponentModel.IContainer components = null;
        #endregion
    }
}
