/*
 * Checks protection settings for a power transformer fed through a high-voltage switch. It loads
 * switch and transformer catalog rows from SQLite, filtered by the primary voltage in
 * CshForm.paramData. From the chosen catalog rows it derives rated currents and impedances into
 * fields that the calculation routines share. It recalculates whenever an input changes, and it
 * saves, edits, deletes or exports records of the 校验_电力变压器保护 table. The Load handler sets the base
 * values and fills the grid before loading the catalogs, because selecting a catalog entry already
 * triggers calculations and reads the last saved record. Broadcast messages from other forms
 * reload the catalogs or the time-limit lists.
 */
using DBUtility;
using PSDesigner.DBManage;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace PSDesigner.FormManage
{
    public partial class GKDLByqForm : BaseForm, IMessage
    {
        /// <summary>断路器额定电流</summary>
        double Gie = 0;
        /// <summary>
        /// Cached result of the switch query for the current primary voltage. Category and model
        /// selections are filtered from it in memory rather than queried again.
        /// </summary>
        private DataSet dsHVSwitch = null;
        /// <summary>
        /// Switch model remembered by GetOtherUIData. LoadHVTypeDataFromDB preselects it in the
        /// model list and falls back to the first entry when it is not found.
        /// </summary>
        private string gType = "";

        /// <summary>
        /// Transformer catalog rows for the current primary voltage. The category and type combos
        /// are filtered from this set.
        /// </summary>
        private DataSet dsByq = null;
        private DataSet dsPes = null;
        private DataSet dsPed = null;
        private bool calcEnabled = true;

        double Ue = 0;//主变一次额定电压
        /// <summary>
        /// Sj and Ue come from CshForm.paramData. Uj and Ij are read from the 标么值基准 row matching
        /// both, and Uj2 from the row matching the transformer's own primary voltage Ue2.
        /// </summary>
        double Sj = 0;
        double Uj = 0;
        double Uj2 = 0;
        double Ij = 0;

        private double Pes = 0;
        private double Ped = 0;

        /// <summary>额定容量</summary>
        double Seb = 0;
        /// <summary>二次侧额定电压</summary>
        double U2e = 0;

        /// <summary>一次侧额定电压</summary>
        double Ue2 = 0;//主变额定电压一次侧

        /// <summary>铜耗 100%负载</summary>
        double Dp = 0;
        /// <summary>
        /// Ur is derived from Dp and Seb, Uz comes straight from the catalog row, and Ux is the
        /// reactive part computed from both when a transformer type is selected.
        /// </summary>
        double Ur = 0;
        double Uz = 0;
        double Ux = 0;
        double Uf = 0;

        double Kx = 0;
        double cosf = 0;
        double cosfd = 0;
        double Ki = 0;
        double Kj = 0;
        double Kf = 0;
        double Ieb = 0;
        double I2eb = 0;
        double Ied = 0;
        double nq = 0; 
        double Ic = 0;
        double Iq = 0;
        double cosf0 = 0;
        int Kxxlk = 0;
        double Kx0 = 0;
        bool lastIsEqual = false;

        private List<KeyValuePair<Control, List<Control>>> lstLineCtl = new List<KeyValuePair<Control, List<Control>>>();
        private List<KeyValuePair<Control, List<Control>>> lstLVLineCtl = new List<KeyValuePair<Control, List<Control>>>();

        double Xk = 0;
        double Xl = 0;
        double R = 0;
        double Xk2 = 0;
        double Xl2 = 0;
        double R2 = 0;
        double bXr = 0;
        double bXk = 0;
        double bXl = 0;
        double bR = 0;
        double bXr2 = 0;
        double bXk2 = 0;
        double bXl2 = 0;
        double bR2 = 0;
        double bRXmin = 0;
        double bRXmax = 0;
        double bXb = 0;
        double bXxmin = 0;
        double bXxmax = 0;
        double bXamax = 0;
        int I3max = 0;
        int I2min = 0;
        int I2amin = 0;
        int I2minLV = 0;
        double bRXmax2 = 0;
        double bRXamax = 0;

        private IContainer components = null;

        /// <summary>
        /// The designer builds the controls first, so every handler below attaches to existing
        /// controls.
        /// </summary>
        public GKDLByqForm()
        {
            InitializeComponent();

            // Each NumericUpDown gets Text_Changed so typed text is checked against its range on
            // every keystroke, not only when the value is committed.
            udnq.TextChanged += new System.EventHandler(this.Text_Changed);
            udcosf.TextChanged += new System.EventHandler(this.Text_Changed);
            udcosfd.TextChanged += new System.EventHandler(this.Text_Changed);
            udKf.TextChanged += new System.EventHandler(this.Text_Changed);
            udKx.TextChanged += new System.EventHandler(this.Text_Changed);
            udOLK.TextChanged += new System.EventHandler(this.Text_Changed);
            udSK.TextChanged += new System.EventHandler(this.Text_Changed);
            udSKm.TextChanged += new System.EventHandler(this.Text_Changed);
            udQBK.TextChanged += new System.EventHandler(this.Text_Changed);
            udQBKm.TextChanged += new System.EventHandler(this.Text_Changed);
            udKg.TextChanged += new System.EventHandler(this.Text_Changed);
            nudGL2Kp.TextChanged += new System.EventHandler(this.Text_Changed);
            nudKmS1.TextChanged += new System.EventHandler(this.Text_Changed);
            nudKmS2.TextChanged += new System.EventHandler(this.Text_Changed);
            nudGL2Kp2.TextChanged += new System.EventHandler(this.Text_Changed);
            nudKmS3.TextChanged += new System.EventHandler(this.Text_Changed);
            nudDQKk.TextChanged += new System.EventHandler(this.Text_Changed);
            nudDQKfd.TextChanged += new System.EventHandler(this.Text_Changed);
            nudDQKmS1.TextChanged += new System.EventHandler(this.Text_Changed);
            nudKumin.TextChanged += new System.EventHandler(this.Text_Changed);
            nudDQKmS2.TextChanged += new System.EventHandler(this.Text_Changed);
            nudCDKk1.TextChanged += new System.EventHandler(this.Text_Changed);
            nudCDKmS1.TextChanged += new System.EventHandler(this.Text_Changed);
            nudCDKk2.TextChanged += new System.EventHandler(this.Text_Changed);
            nudCDKmS2.TextChanged += new System.EventHandler(this.Text_Changed);
            nudTAK.TextChanged += new System.EventHandler(this.Text_Changed);
            nudCDK3.TextChanged += new System.EventHandler(this.Text_Changed);
            nudKb.TextChanged += new System.EventHandler(this.Text_Changed);
            nudKk.TextChanged += new System.EventHandler(this.Text_Changed);
            nudDm.TextChanged += new System.EventHandler(this.Text_Changed);
            nudKz.TextChanged += new System.EventHandler(this.Text_Changed);
            nudKres.TextChanged += new System.EventHandler(this.Text_Changed);
            nudKmS.TextChanged += new System.EventHandler(this.Text_Changed);
            nudK21.TextChanged += new System.EventHandler(this.Text_Changed);
            nudKkLX.TextChanged += new System.EventHandler(this.Text_Changed);
            nudKfzqLX.TextChanged += new System.EventHandler(this.Text_Changed);
            nudDmLX.TextChanged += new System.EventHandler(this.Text_Changed);
            nudKlc.TextChanged += new System.EventHandler(this.Text_Changed);
            nudKmSLX.TextChanged += new System.EventHandler(this.Text_Changed);
            nudKmS1LXGL.TextChanged += new System.EventHandler(this.Text_Changed);
            nudKk0.TextChanged += new System.EventHandler(this.Text_Changed);
            nudKmS2LXGL.TextChanged += new System.EventHandler(this.Text_Changed);
            nudKp.TextChanged += new System.EventHandler(this.Text_Changed);
            nudKmSLXGL2.TextChanged += new System.EventHandler(this.Text_Changed);

            // Tooltip notes are shown at start only when the global setting is "1". The
            // COLORUPDATE message later reapplies them with the current setting.
            if (GlobalVariables.showNote == "1") Common.SetNote(this, toolTip1, "电力变压器保护", "1");

            // DropDown style makes the combo text editable, which is what raises TextUpdate for
            // the shared filter handler.
            cmbHVCategory.DropDownStyle = ComboBoxStyle.DropDown;
            cmbHVType.DropDownStyle = ComboBoxStyle.DropDown;
            cmbHVCategory.TextUpdate += new EventHandler(this.cmbFilterCategory_TextUpdate);
            cmbHVType.TextUpdate += new EventHandler(this.cmbFilterCategory_TextUpdate);

            cmbCategory.DropDownStyle = ComboBoxStyle.DropDown;
            cmbType.DropDownStyle = ComboBoxStyle.DropDown;
            cmbCategory.TextUpdate += new EventHandler(this.cmbFilterCategory_TextUpdate);
            cmbType.TextUpdate += new EventHandler(this.cmbFilterCategory_TextUpdate);
        }
        private void Text_Changed(object sender, EventArgs e)
        {
            // Any earlier error mark is cleared first, so only the control being edited can show
            // an error.
            errorProvider1.Clear();
            var sdr = sender as NumericUpDown;
            try
            {
                // Text outside Minimum–Maximum is flagged and not written to Value. For a range of
                // 0–10, typing "12" leaves Value unchanged and shows the error.
                if (decimal.Parse(sdr.Text) < sdr.Minimum || decimal.Parse(sdr.Text) > sdr.Maximum)
                {
                    errorProvider1.SetError(sdr, "输入的内容不符合规则，应该输入" + sdr.Minimum.ToString() + "-" + sdr.Maximum.ToString() + "之间的数字");
                    return;
                }
                else
                {
                    // Setting Value can reformat the text to the control's decimal places. The
                    // caret is then put after the text with trailing zeros trimmed, so for "1.50"
                    // it lands at position 3.
                    sdr.Value = decimal.Parse(sdr.Text);
                    sdr.Select(sdr.Text.TrimEnd('0').Length, 0);
                }
            }
            catch
            {
                errorProvider1.SetError(sdr, "输入的内容不符合规则，应该输入" + sdr.Minimum.ToString() + "-" + sdr.Maximum.ToString() + "之间的数字");
                return;
            }
        }

        void IMessage.Broadcast(MessageType msg)
        {
            switch (msg)
            {
                // CSHUPDATE is accepted but changes nothing on this form.
                case MessageType.CSHUPDATE:
                    break;
                case MessageType.COLORUPDATE:
                    Common.SetNote(this, toolTip1, "电力变压器保护", GlobalVariables.showNote);
                    break;
                case MessageType.BYQDATAUPDATE:
                    UpdateBYQData();
                    break;
                case MessageType.KGDATAUPDATE:
                    UpdateKGData();
                    break;
                case MessageType.UPDATESXTX:
                    Utility.GetCS("高压时限特性", cmbOLTimeLimit);
                    break;
            }
        }
        private void UpdateKGData()
        {
            // The current positions are saved first because rebinding the data source resets the
            // selection. An unselected combo (-1) is remembered as 0.
            int hvCategoryIdx = cmbHVCategory.SelectedIndex == -1 ? 0 : cmbHVCategory.SelectedIndex;
            int hvIdx = cmbHVType.SelectedIndex == -1 ? 0 : cmbHVType.SelectedIndex;

            string sql = "SELECT * FROM 高低压开关 WHERE ue = " + CshForm.paramData.Ue.ToString() + " and state=0 ORDER BY category";
            dsHVSwitch = SQLiteHelper.ExecuteDataSet(sql);
            cmbHVCategory.DisplayMember = "category";
            DataTable hvCategoryDt = dsHVSwitch.Tables[0].DefaultView.ToTable(true, new string[] { "category" });
            ComboBoxDataSource(cmbHVCategory, hvCategoryDt, "category");
            // Indexes are restored only when the reloaded catalog has categories at all.
            if (hvCategoryDt.Rows.Count > 0)
            {
                try
                {
                    // After the reload the old index may be past the end of the new list. Setting
                    // it then throws, and the first entry is chosen instead.
                    cmbHVCategory.SelectedIndex = hvCategoryIdx;
                }
                catch { cmbHVCategory.SelectedIndex = 0; }

                // The model is restored after the category because changing the category refills
                // the model list through cmbHVCategory_SelectedIndexChanged.
                try
                {
                    cmbHVType.SelectedIndex = hvIdx;
                }
                catch { cmbHVType.SelectedIndex = 0; }
            }
        }
        private void UpdateBYQData()
        {
            // Same save-reload-restore sequence as UpdateKGData, applied to the transformer
            // catalog.
            int categoryIdx = cmbCategory.SelectedIndex == -1 ? 0 : cmbCategory.SelectedIndex;
            int typeIdx = cmbType.SelectedIndex == -1 ? 0 : cmbType.SelectedIndex;

            string sql = "SELECT * FROM 变压器 WHERE ue = " + CshForm.paramData.Ue.ToString() + " and state=0 order by category,ue";
            dsByq = SQLiteHelper.ExecuteDataSet(sql);
            cmbCategory.DisplayMember = "category";
            DataTable categoryDt = dsByq.Tables[0].DefaultView.ToTable(true, new string[] { "category" });
            ComboBoxDataSource(cmbCategory, categoryDt, "category");
            if (categoryDt.Rows.Count > 0)
            {
                try
                {
                    cmbCategory.SelectedIndex = categoryIdx;
                }
                catch { cmbCategory.SelectedIndex = 0; }

                try
                {
                    // Setting the type index raises cmbType_SelectedIndexChanged, which recomputes
                    // the transformer values and the totals.
                    cmbType.SelectedIndex = typeIdx;
                }
                catch { cmbType.SelectedIndex = 0; }
            }
        }

        private void UpdateCSHData()
        {
            // Ue and Sj must be set before anything else, since the catalog queries and the
            // base-value lookup all filter on them.
            Ue = CshForm.paramData.Ue;
            Sj = CshForm.paramData.Sj;
            string sql = "SELECT uj,ij FROM 标么值基准 WHERE ue=" + Ue.ToString() + " AND sj=" + Sj.ToString();
            var ds = SQLiteHelper.ExecuteDataSet(sql);
            // The first matching base row is used; if no row matches Ue and Sj, Rows[0] throws.
            Uj = double.Parse(ds.Tables[0].Rows[0]["uj"].ToString());
            Ij = double.Parse(ds.Tables[0].Rows[0]["ij"].ToString());

            // Both line-type combos are preset to the entry that starts with "线路" before the
            // totals are recalculated.
            cmbLineType.SelectedIndex = cmbLineType.FindString("线路");
            cmbLVLineType.SelectedIndex = cmbLVLineType.FindString("线路");

            CalcEventTotal();
        }

        private void GKDLByqForm_Load(object sender, EventArgs e)
        {
            // Base values come first because selecting catalog entries further down already runs
            // calculations that use them.
            UpdateCSHData();

            // The grid is filled before the switch catalog because LoadHVSwitchFromDB reads the
            // grid's last row to restore the series and model.
            LoadDBGridData();

            LoadHVSwitchFromDB();
            LoadByqDataFromDB();

            Utility.LoadLUCData(cmbLocation, cmbUse, cmbCompany);
            SetDefaultConfig();

            // An empty filter is passed to both loaders.
            LoadPesDataFromDB("");
            LoadPedDataFromDB("");

            // Both time-limit inputs are filled from the same stored list.
            Utility.GetCS("高压时限特性", cmbOLTimeLimit);
            Utility.GetCS("高压时限特性", nudT);

            btnCF.FlatStyle = FlatStyle.Flat;
            btnCF.ForeColor = SystemColors.Control;

            btnCF.Visible = true;

            // The update button is visible only when the global showSjgx setting is "1".
            btnUpdate.Visible = GlobalVariables.showSjgx == "1";
            btnAddKG.FlatStyle = FlatStyle.Flat;
            btnAddKG.ForeColor = SystemColors.Control;
            btnAddKG.Visible = true;
        }

        private void txtNo_TextChanged(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            Utility.CheckMatch(txtNo, "", errorProvider1);
        }

        private void cmbHVCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the series refills the model list for that series.
            string category = cmbHVCategory.Text;
            LoadHVTypeDataFromDB(category);
        }

        private void HV_ValueChanged(object sender, EventArgs ee)
        {
            var category = cmbHVCategory.Text;
            var type = cmbHVType.Text;

            // Nothing is computed until the switch catalog has been loaded.
            if (null == dsHVSwitch) return;
            // The switch row is found by series and model text. If none matches, Gie keeps its
            // previous rating.
            DataRow[] search = dsHVSwitch.Tables[0].Select("category='" + category + "' AND type='" + type + "'");
            if (search.Length > 0)
            {
                Gie = double.Parse(search[0]["ie"].ToString());
                txtGKIeb.Text = $"{Gie:#0.##}";
            }

            // A change of udSTime is copied into the two other time settings, so the three groups
            // recalculated below use the same time.
            if (sender is NumericUpDown && (sender as NumericUpDown).Name == udSTime.Name)
            {
                this.nudDQt.Value = this.udSTime.Value;
                this.nudTLXGL.Value = this.udSTime.Value;
            }

            CalcEventMain();
            CalcEventGLBH();
            CalcEventQDFL();
        }

        private void txtSIdz_TextChanged(object sender, EventArgs e)
        {
            // Mirrors this current setting into ntxtIdzLXGL so that field always shows the same
            // value.
            ntxtIdzLXGL.Text = txtSIdz.Text;
        }

        private void Main_ValueChanged(object sender, EventArgs ee)
        {
            // nq is taken from udnq before the full recalculation, which reads the field rather
            // than the control.
            nq = (double)udnq.Value;
            CalcEventTotal();
        }

        private void cmbKx_SelectedIndexChanged(object sender, EventArgs e)
        {
            CalcEventTotal();
        }

        private void txtXtCtrl_TextChanged(object sender, EventArgs e)
        {
            var txt = (TextBox)sender;
            // An empty box or a lone "." is replaced with "0" and the handler returns. Setting
            // Text raises this handler again with "0", and that second pass runs the check and the
            // calculation.
            if (txt.Text == "." || txt.Text.Trim().Length == 0) {
                txt.Text = "0";
                return;
            }
            errorProvider1.Clear();
            errorProvider2.Clear();
            // Disabled boxes skip the input check, so their contents never block recalculation.
            if (txt.Enabled)
            {
                if (!CheckTextBox()) return;
            }
            CalcEventTotal();
        }

        private void chkExpend_CheckedChanged(object sender, EventArgs e)
        {
            if (chkExpend.Checked)
            {
                chkExpend.Text = "△";
                panelLUU.Visible = true;
                // panelContent moves down or up by exactly the height of panelLUU. Each check and
                // uncheck must pair up, or the layout drifts.
                panelContent.Top += panelLUU.Height;
            }
            else
            {
                chkExpend.Text = "▽";
                panelLUU.Visible = false;
                panelContent.Top -= panelLUU.Height;
            }
            // panel4 is always re-anchored under panelContent after the shift.
            panel4.Top = panelContent.Bottom;
        }

        private bool CheckTextBox()
        {
            bool ret = true;
            errorProvider1.Clear();
            errorProvider2.Clear();
            double cc = 0;
            // The rated-current box is checked only while its reactor panel is shown. It must be
            // non-empty and nonzero, and values within ±Double.Epsilon count as zero.
            if (pnlReactorTemplate.Visible)
            {
                if (txtIer.Text.Trim().Length == 0)
                {
                    errorProvider1.SetError(txtIer, "输入值必须为正数");
                    txtIer.Focus();
                    return false;
                }
                cc = double.Parse(txtIer.Text);
                // On the first failing box the method stops, marks that box and gives it focus, so
                // at most one error is shown at a time.
                if (cc <= Double.Epsilon && cc >= (-Double.Epsilon))
                {
                    errorProvider1.SetError(txtIer, "输入值必须为正数");
                    txtIer.Focus();
                    return false;
                }
            }
            if (pnlReactorTemplateLV.Visible)
            {
                if (txtIer2.Text.Trim().Length == 0)
                {
                    errorProvider1.SetError(txtIer2, "输入值必须为正数");
                    txtIer2.Focus();
                    return false;
                }
                cc = double.Parse(txtIer2.Text);
                if (cc <= Double.Epsilon && cc >= (-Double.Epsilon))
                {
                    errorProvider1.SetError(txtIer2, "输入值必须为正数");
                    txtIer2.Focus();
                    return false;
                }
            }

            try
            {
                // A trailing percent sign is allowed: "5.5%" becomes 5.5 after the replace. The
                // parsed value is only used as a test and is then discarded.
                var xrt = Convert.ToDecimal(txtxr.Text.Replace("%", ""));

            }
            catch
            {
                errorProvider1.SetError(txtxr, "请输入正确的百分比数字");
                txtxr.Focus();
                return false;
            }
            try
            {
                var xrt2 = Convert.ToDecimal(txtxr2.Text.Replace("%", ""));
            }
            catch
            {
                errorProvider1.SetError(txtxr2, "请输入正确的百分比数字");
                txtxr2.Focus();
                return false;
            }


            return ret;
        }

        private void cmbCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the category refills the type list and loads the first type's ratings.
            string category = cmbCategory.Text;
            LoadTypeDataFromDB(category);
        }

        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The transformer catalog must already be loaded. The filter uses the category and
            // type texts shown in the combos.
            if (null == dsByq) return;
            DataView dv = new DataView(dsByq.Tables[0]);
            string sort = "category='" + cmbCategory.Text + "' and type='" + cmbType.Text + "'";
            dv.RowFilter = sort;

            // All five ratings come from the first filtered row, with units as in the notes on
            // each line.
            Seb = double.Parse(dv.ToTable().Rows[0]["seb"].ToString());  //额定容量(MVA)
            U2e = double.Parse(dv.ToTable().Rows[0]["u2e"].ToString());    //二次侧额定电压(kV)
            Ue2 = double.Parse(dv.ToTable().Rows[0]["ue2"].ToString());    //一次侧额定电压(kV)
            Uz = double.Parse(dv.ToTable().Rows[0]["uz"].ToString());    //阻抗电压百分数(%)
            Dp = double.Parse(dv.ToTable().Rows[0]["dp"].ToString());    //铜耗(100%负载)(kW)


            // Ieb is the primary rated current, Seb/√3/Ue, using the system voltage Ue. With Seb =
            // 10 MVA and Ue = 10 kV it is 10/1.7321/10 ≈ 0.5774, shown with up to four decimals.
            // I2eb is the same formula with U2e.
            Ieb = Seb / Math.Pow(3, 0.5) / Ue;
            txtIeb.Text = $"{Ieb:#0.####}";

            I2eb = Seb / Math.Pow(3, 0.5) / U2e;

            // Ur is the copper loss as a percent of rating: Dp (kW) / (Seb (MVA) × 1000) × 100 =
            // Dp/Seb/10. With Dp = 50 and Seb = 10 this gives 0.5.
            Ur = Dp / Seb / 10;
            // Ux is the reactive part of the impedance voltage, √(Uz² − Ur²). With Uz = 7.5 and Ur
            // = 0.5 it is √56 ≈ 7.483.
            Ux = Math.Pow(Uz * Uz - Ur * Ur, 0.5);

            // Rb = Dp·U2e²/Seb². kW·kV²/MVA² works out to milliohms. With Dp = 50, U2e = 0.4 and
            // Seb = 10 it is 50 × 0.16 / 100 = 0.08.
            double Rb = Dp * U2e * U2e / (Seb * Seb);
            ntxtRb.Text = Math.Round(Rb, 4).ToString();

            // Xb = Ux/100 · U2e² · 1000/Seb, also in milliohms. With the same numbers, 0.07483 ×
            // 0.16 × 1000 / 10 ≈ 1.1973.
            double Xb = Ux / 100 * U2e * U2e * 1000 / Seb;
            ntxtXb.Text = Math.Round(Xb, 4).ToString();

            // The second base voltage Uj2 is looked up by the transformer's primary rating Ue2,
            // taking the first matching row.
            string sql = "select * from 标么值基准 WHERE ue=" + Ue2.ToString();
            var dsJzz = SQLiteHelper.ExecuteDataSet(sql);
            Uj2 = double.Parse(dsJzz.Tables[0].Rows[0]["uj"].ToString());

            CalcEventTotal();
        }

        #region databse

        /// <summary>
        /// 从数据库中读取高压开关型兮
        /// </summary>
        private void LoadHVSwitchFromDB()
        {
            // The catalog is requeried on every call, and gType is cleared so an old model is not
            // preselected.
            cmbHVCategory.Items.Clear();

            string sql = "SELECT * FROM 高低压开关 WHERE ue = " + CshForm.paramData.Ue.ToString() + " and state=0 ORDER BY category";
            dsHVSwitch = SQLiteHelper.ExecuteDataSet(sql);
            cmbHVCategory.DisplayMember = "category";
            DataTable dt = dsHVSwitch.Tables[0].DefaultView.ToTable(true, new string[] { "category" });
            ComboBoxDataSource(cmbHVCategory, dt, "category");
            gType = "";            

            if (dt.Rows.Count > 0)
            {
                // The series to preselect is taken first from this workspace's latest records and
                // then from other workspaces. A result of 0 counts as "not found", so a real match
                // at index 0 also triggers the second search.
                int index = GetOtherUIData(true);
                if (0 == index) index = GetOtherUIData(false);

                // When this workspace already has saved records, the series and model of the last
                // grid row win over the guess from the other tables.
                if (this.dataGridView.Rows.Count > 0)
                {
                    string ss = dataGridView.Rows[dataGridView.Rows.Count - 1].Cells[0].Value.ToString();
                    // Quotes in the record number are doubled so the number stays one SQL string
                    // literal.
                    sql = "SELECT * FROM 校验_电力变压器保护 WHERE 编号='" + ss.Replace("'", "''") + "' AND 工作区id=" + GlobalVariables.QUYU_ID.ToString() + ";";
                    DataRow dr = SQLiteHelper.ExecuteDataSet(sql).Rows[0];

                    this.cmbHVCategory.SelectedIndex = cmbHVCategory.FindStringExact(dr["系列"].ToString());
                    this.cmbHVType.SelectedIndex = cmbHVType.FindStringExact(dr["型号"].ToString());
                }
                else
                {
                    cmbHVCategory.SelectedIndex = index;
                }
            }
        }

        /// <param name="bSelf">true：查找本UI数据 false：查找其他UI数据</param>
        /// <returns>高压系列所在下标</returns>
        private int GetOtherUIData(bool bSelf)
        {
            // Defaults to index 0 when no record is found or its series is not in the current
            // list.
            int index = 0;
            // bSelf chooses between "=" and "!=" on the workspace id, so the same queries search
            // this workspace or all the others.
            string sign = bSelf ? "=" : "!=";
            string sql;

            // The tables are tried in a fixed order: line protection, switch-transformer
            // protection, capacitor protection, then switch short-circuit check. The search stops
            // at the first table that has a row, and the newest row by ROWID is used.
            sql = string.Format("SELECT * FROM 校验_高压线路保护 WHERE 工作区id{0}{1} ORDER BY ROWID DESC LIMIT 1", sign, GlobalVariables.QUYU_ID);
            var dt = SQLiteHelper.ExecuteDataSet(sql).Tables[0];
            if (dt.Rows.Count > 0)
            {
                string cCategory = dt.Rows[0]["系列"].ToString();
                int iHVCate = cmbHVCategory.FindStringExact(cCategory);
                index = iHVCate == -1 ? index : iHVCate;
                // The model is stored in gType even when its series was not found in the combo.
                gType = dt.Rows[0]["型号"].ToString();
            }
            else
            {
                sql = string.Format("SELECT * FROM 校验_高压开关变压器保护 WHERE 工作区id{0}{1} ORDER BY ROWID DESC LIMIT 1", sign, GlobalVariables.QUYU_ID);
                dt = SQLiteHelper.ExecuteDataSet(sql).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    string cCategory = dt.Rows[0]["系列"].ToString();
                    int iHVCate = cmbHVCategory.FindStringExact(cCategory);
                    index = iHVCate == -1 ? index : iHVCate;
                    gType = dt.Rows[0]["型号"].ToString();
                }
                else
                {
                    sql = string.Format("SELECT * FROM 校验_电容器保护 WHERE 工作区id{0}{1} ORDER BY ROWID DESC LIMIT 1", sign, GlobalVariables.QUYU_ID);
                    dt = SQLiteHelper.ExecuteDataSet(sql).Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        string cCategory = dt.Rows[0]["系列"].ToString();
                        int iHVCate = cmbHVCategory.FindStringExact(cCategory);
                        index = iHVCate == -1 ? index : iHVCate;
                        gType = dt.Rows[0]["型号"].ToString();
                    }
                    else
                    {
                        sql = string.Format("SELECT * FROM 校验_高压开关短路校验 WHERE 工作区id{0}{1} ORDER BY ROWID DESC LIMIT 1", sign, GlobalVariables.QUYU_ID);
                        dt = SQLiteHelper.ExecuteDataSet(sql).Tables[0];
                        if (dt.Rows.Count > 0)
                        {
                            string cCategory = dt.Rows[0]["系列"].ToString();
                            int iHVCate = cmbHVCategory.FindStringExact(cCategory);
                            index = iHVCate == -1 ? index : iHVCate;
                            gType = dt.Rows[0]["型号"].ToString();
                        }
                    }
                }
            }
            return index;
        }

        private void LoadHVTypeDataFromDB(string strCategory)
        {
            if (null == dsHVSwitch) return;
            DataView dv = new DataView(dsHVSwitch.Tables[0]);
            string sort = "category='" + strCategory + "'";
            // Models are listed for the chosen series only, ordered by rated current ie,
            // ascending.
            dv.RowFilter = sort;
            dv.Sort = "ie";
            cmbHVType.ValueMember = "type";
            ComboBoxDataSource(cmbHVType, dv.ToTable(), "type");
            try
            {
                // The remembered model gType is preselected when present, otherwise the first one.
                // The catch covers an empty list, where setting index 0 throws; then no model is
                // selected.
                var index = cmbHVType.FindStringExact(gType);
                cmbHVType.SelectedIndex = index == -1 ? 0 : index;
            }
            catch
            {
                if (cmbHVType.Items.Count > 0)
                {
                    cmbHVType.SelectedIndex = 0;
                }
            }
            // The cmbKj selection is reset to its first entry whenever the model list is rebuilt.
            cmbKj.SelectedIndex = 0;
        }

        private void LoadTypeDataFromDB(string strCategory)
        {
            if (null == dsByq) return;
            DataView dv = new DataView(dsByq.Tables[0]);
            string sort = "category='" + strCategory + "'";
            dv.RowFilter = sort;
            // Types are ordered by rated capacity seb, so index 0 below is the smallest
            // transformer in the category.
            dv.Sort = "seb";
            cmbType.ValueMember = "type";
            ComboBoxDataSource(cmbType, dv.ToTable(), "type");
            // This selection raises cmbType_SelectedIndexChanged when the index changes, which
            // reads Dp and recalculates. The lines below then load the first row's ratings again
            // without Dp.
            cmbType.SelectedIndex = 0;
            cmbKj.SelectedIndex = 0;

            Seb = double.Parse(dv.ToTable().Rows[0]["seb"].ToString());  //额定容量(MVA)
            U2e = double.Parse(dv.ToTable().Rows[0]["u2e"].ToString());    //二次侧额定电压(kV)
            Ue2 = double.Parse(dv.ToTable().Rows[0]["ue2"].ToString());    //一次侧额定电压(kV)
            Uz = double.Parse(dv.ToTable().Rows[0]["uz"].ToString());    //阻抗电压百分数(%)

            Ieb = Seb / Math.Pow(3, 0.5) / Ue;
            txtIeb.Text = $"{Ieb:#0.####}";

            I2eb = Seb / Math.Pow(3, 0.5) / U2e;

            string sql = "select * from 标么值基准 WHERE ue=" + Ue2.ToString();
            var dsJzz = SQLiteHelper.ExecuteDataSet(sql);
            Uj2 = double.Parse(dsJzz.Tables[0].Rows[0]["uj"].ToString());
        }
        #endregion

        #region Events_
        private void GKDLByqForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The form's tab is removed from the main window when the form closes.
            Program.mainForm.DeleteTab(this);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // For version flags "1" and "2", the number of existing rows is checked against the
            // allowed count. A non-empty message blocks the insert.
            if (GlobalVariables.versionFlag == "1" || GlobalVariables.versionFlag == "2")
            {
                var str = Common.CheckAddCount(dataGridView.Rows.Count, GlobalVariables.addCount);
                if (str != "")
                {
                    MessageBox.Show(str);
                    return;
                }
            }

            if (!DataCheck(true, 0)) return;


            // The record, its line rows and the saved time-limit values are written in one
            // transaction, so a failure rolls them all back together.
            using (var trans = SQLiteHelper.GetSQLiteConnection().BeginTransaction())
            {
                try
                {
                    InsertDBData();


                    Utility.InsertLUC(cmbLocation, cmbUse, cmbCompany);

                    // A time-limit value is saved only when its option is checked. Both lists are
                    // then reloaded so they include any new value.
                    if (chkOverload.Checked && chkOLTimeLimit.Checked) { Utility.SaveCS(cmbOLTimeLimit.Text, "0", "高压时限特性"); }
                    if (cbSD.Checked) { Utility.SaveCS(nudT.Text, "0", "高压时限特性"); }
                    Utility.GetCS("高压时限特性", cmbOLTimeLimit);
                    Utility.GetCS("高压时限特性", nudT);

                    InsertLineDB();
                    trans.Commit();

                    // OperateOther runs only after a successful commit, with the new number passed
                    // as both old and new id.
                    this.OperateOther(txtNo.Text, txtNo.Text, true);

                }
                catch (Exception ex)
                {
                    // Rollback is attempted only while the transaction still has a connection; the
                    // full exception text is then shown and nothing is reloaded.
                    if (trans.Connection != null) trans.Rollback();
                    MessageBox.Show(ex.ToString(), "数据库操作错误。");
                    return;
                }
                // After a successful add, the grid is rebound to the fresh data and the current
                // row is set again.
                LoadDBGridData();
                Utility.LoadLUCData(cmbLocation, cmbUse, cmbCompany);
                dataGridView.DataSource = dataSetView.Tables[0];
                SetCurrRow();
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (dataGridView.Rows.Count == 0) return;
            if (dataGridView.CurrentRow == null) return;
            if (txtNo.Text == "" || lblSelectCode.Text == "")
            {
                System.Windows.Forms.MessageBox.Show("对不起，请先选择一条记录或者先添加一条记录!");
            }
            else
            {
                if (!UpdateDataCheck()) return;
                // Editing is refused when CheckIsUse returns a non-empty message.
                if (CheckIsUse(false) != "") return;
                if (MessageBox.Show("确定要修改当前电力变压器保护校验吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }
                else
                {
                    string oldID = dataGridView.CurrentRow.Cells[0].Value.ToString();
                    // When the record number changes, the Word document named after the old number
                    // is deleted from the workspace folder so no file with a stale name remains.
                    if (oldID != txtNo.Text)
                    {
                        if (Directory.Exists(Application.StartupPath + "\\Word\\" + GlobalVariables.QUYU_ID))
                        {
                            File.Delete(Application.StartupPath + "\\Word\\" + GlobalVariables.QUYU_ID + "\\电力变压器保护整定说明书_" + oldID + ".docx");
                        }
                    }

                    UpdateData(oldID);

                    Utility.InsertLUC(cmbLocation, cmbUse, cmbCompany);
                    LoadDBGridData();
                    Utility.LoadLUCData(cmbLocation, cmbUse, cmbCompany);

                    // As in btnAdd_Click, the time-limit values are saved only when their options
                    // are checked, and both lists are reloaded.
                    if (chkOverload.Checked && chkOLTimeLimit.Checked) { Utility.SaveCS(cmbOLTimeLimit.Text, "0", "高压时限特性"); }
                    if (cbSD.Checked) { Utility.SaveCS(nudT.Text, "0", "高压时限特性"); }
                    Utility.GetCS("高压时限特性", cmbOLTimeLimit);
                    Utility.GetCS("高压时限特性", nudT);

                    SetCurrRow();
                }
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (dataGridView.Rows.Count == 0) return;
            if (dataGridView.CurrentRow == null) return;
            if (txtNo.Text == "" || lblSelectCode.Text == "")
            {
                System.Windows.Forms.MessageBox.Show("对不起，请先选择一条记录或者先添加一条记录!");
            }
            else
            {


                string No = dataGridView.CurrentRow.Cells[0].Value.ToString();
                // The row selected in the grid must be the record shown in the form; otherwise the
                // delete stops without a message.
                if (No != txtNo.Text) return;

                if (CheckIsUse(true) != "") return;

                if (MessageBox.Show("确定要删除当前" + this.Text + "吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }
                else
                {


                    using (var trans = SQLiteHelper.GetSQLiteConnection().BeginTransaction())
                    {
                        try
                        {
                            // Line rows go first, then the main record, within one transaction.
                            DeleteLineDB(No);
                            DeleteDBData(No);
                            trans.Commit();
                        }
                        catch (Exception ex)
                        {
                            // Errors raised by the rollback are swallowed, so the message shows
                            // the exception that caused the failure.
                            try
                            {
                                trans.Rollback();
                            }
                            catch { }
                            MessageBox.Show(ex.ToString(), "数据库操作错误。");
                            return;
                        }



                        LoadDBGridData();
                        // After a delete the inputs return to their defaults before the grid
                        // position is reset.
                        SetDefaultConfig();
                        SetCurrRow();
                    }
                }

            }
        }

        private void btnCreate_Click(object sender, EventArgs e)
        {
            if (dataGridView.Rows.Count == 0) return;
            if (dataGridView.CurrentRow == null) return;
            if (txtNo.Text == "" || lblSelectCode.Text == "")
            {
                System.Windows.Forms.MessageBox.Show("对不起，请先选择一条记录或者先添加一条记录!");
                return;
            }

            // The form contents are validated and saved to the record first, so the generated
            // document matches what is on screen.
            if (!UpdateDataCheck()) return;

            string No = dataGridView.CurrentRow.Cells[0].Value.ToString();
            UpdateData(No);
            LoadDBGridData();
            SetCurrRow();

            // The document is opened only when CreateWord returns a non-empty path.
            var path = CreateWord("电力变压器保护整定说明书", "3.0高压开关整定说明书.xslt", false);
            if (!string.IsNullOrEmpty(path))
            {
                Utility.OpenWordDocument(path);
            }
        }

        #endregion
    }
}
