/*
 * Calculates short-circuit currents for a chain of high-voltage line segments and keeps the form's
 * lookup lists in step with the shared parameters held in CshForm.paramData. Broadcast messages
 * drive the refreshes. A CSHUPDATE copies voltage and base power, reads the per-unit base voltage
 * and current from the database, adjusts the line-type list and then reruns CalcEventTotal.
 * CalcEventTotal runs CalcEventSC1 first, so the reactance, resistance and current fields it fills
 * (_Xk, _R, I3max and the rest) are up to date before CalcEventMain and CalcEventHVSwitch run. The
 * numeric spinners share one handler that checks typed text against each control's range.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DBUtility;

namespace PSDesigner
{
	public partial class GKxlForm : BaseForm, IMessage
	{
        #region  全局变量
        /// <summary>
        /// Ue is copied from CshForm.paramData in UpdateCSHData and decides which voltage-specific
        /// impedance and capacitance columns are read; only 6, 10 and 35 get their own capacitance
        /// filter in UpdateCombox.
        /// </summary>
        private double Ue = 0, Pes = 0, Ped = 0, Kx = 0, cosf = 0, cosfd = 0, Ki = 0, Kj = 0, Kf = 0, Ieb = 0, Ied = 0, nq = 0, Ic = 0, Iq = 0;
        private double cosf0 = 0;
        private int Kxxlk = 0;
        private double Kx0 = 0;
        private const int CTL_INTERVAL = 5;
        private Boolean lastIsEqual = false;  //新增线路时，记录上一条线路是否是并联

        /// <summary>
        /// Sj, Uj and Ij are the per-unit base power, voltage and current. x0, r0 and la hold the
        /// per-length reactance, resistance and length of whichever line CalcEventSC1 read last.
        /// The b-prefixed values are per-unit sums produced there, and their _1 forms leave out the
        /// last segment.
        /// </summary>
        private double Sj = 0, Uj = 0, Ij = 0, x0 = 0, r0 = 0, la = 0, bXk = 0, bXl = 0, bR = 0, bXk_1 = 0, bXl_1 = 0, bR_1 = 0, Seb = 0, dP = 0, Uz = 0;
        /// <summary>
        /// Short-circuit currents from CalcEventSC1, rounded to whole numbers: maximum three-phase
        /// at the end of all segments, minimum two-phase at the end, and minimum two-phase at the
        /// start of the last segment.
        /// </summary>
        private int I3max = 0, I2min = 0, I2amin = 0;
        /// <summary>
        /// bXr is the reactor's per-unit reactance and is 0 while the reactor panel is hidden.
        /// bRXmin, bRXmax and bRXmax_1 are impedance magnitudes sqrt(R²+X²), computed only when
        /// GlobalVariables.gongcheng is not "1".
        /// </summary>
        private double bXr = 0, bRXmin = 0, bRXmax = 0, bRXmax_1 = 0;
        private FormShowLocationInfo ShowLocationInfoForm;

        /// <summary>
        /// dsLineType supplies the per-length impedance rows that CalcEventSC1 filters by category
        /// and type for each segment and for the next line.
        /// </summary>
        private DataSet dsLineType = null, dsLVLineType = null;
        private double _a = 0, _z0 = 0, _lastLine = 0, _lastX0 = 0, _lastR0 = 0;
        /// <summary>
        /// _Xamin and _Xamax are total per-unit reactances up to the start of the last segment, for
        /// minimum and maximum system reactance. The matching strings spell out the summed terms
        /// for display, e.g. "0.5+1.1637+0.2".
        /// </summary>
        private double _Xamin = 0;
        private string _XaminStr = "";
        private double _Xamax = 0;
        private string _XamaxStr = "";
        #endregion

        #region  开关变量
        /// <summary>
        /// Switch rows for the configured voltage, reloaded by UpdateKGData; the category list is
        /// built from their distinct category values.
        /// </summary>
        private DataSet dsHVSwitch = null;
        #endregion

        #region 地刀过流变量
        private string gType = "";
        /// <summary>
        /// Capacitance-current rows bound to cmbDrdl by UpdateCombox and filtered by the current
        /// Ue.
        /// </summary>
        private DataSet dsHVDrdl = null;
        private double Gie = 0;
        #endregion

        #region 电抗器变量
        /// <summary>
        /// Holds one entry per line segment, in chain order. CalcEventSC1 takes the segment's
        /// ComboBox (line type), NumericTextBox (length) and CheckBox (parallel) from the value
        /// list, and treats the last entry as the final segment.
        /// </summary>
        private List<KeyValuePair<Control, List<Control>>> lstLineCtl = new List<KeyValuePair<Control, List<Control>>>();

        #endregion

        private DataSet dsPes = null, dsPed = null;
        /// <summary>
        /// Raw (not per-unit) sums from CalcEventSC1. _Xk is the overhead-line reactance, and _Xl
        /// and _R are the reactance and resistance of all other line types. The _1 forms are the
        /// same sums without the last segment. The next fields describe the chain extended by the
        /// next line when chkQuickBreak2 is checked.
        /// </summary>
        private double _Xk = 0, _Xl = 0, _R = 0, _Xk_1 = 0, _Xl_1 = 0, _R_1 = 0, _Xlnext = 0, _Rnext = 0, _bXminnext = 0, _bRXminnext = 0;

        #region 控件
        private IContainer components = null;
        private Label label1;
        private DataGridView dataGridView;
        private Panel panelLUU;
        private ComboBox cmbLocation;
        private ComboBox cmbCompany;
        private ComboBox cmbUse;
        private Label label6;
        private Label label5;
        private Label label4;
        private Panel panelContent;
        private Label label28;
        private Label label31;
        private Label label7;
        private Label label14;
        private Label label8;
        private Button btnPe;
        private Label label10;
        private CheckBox chkQuickBreak;
        private Label label50;
        private Label label52;
        private Label label54;
        private Label label56;
        private Label label57;
        private TextBox txtSIq;
        private Label label21;
        private TextBox txtSIo;
        private Label label17;
        private CheckBox chkShort;
        private TextBox txtSIqd;
        private Label label45;
        private Label label44;
        private Label label42;
        private Label label41;
        private Label label19;
        private NumericUpDown udSK;
        private Label label15;
        private TextBox txtOLIdz;
        private CheckBox chkOverload;
        private ComboBox cmbOLTimeLimit;
        private CheckBox chkOLTimeLimit;
        private Label label33;
        private Label label30;
        private Label label37;
        private Label label34;
        private Label label35;
        private Label label39;
        private Label label38;
        private CheckBox chkExpend;
        private TextBox txtNo;
        private ComboBox txtPes;
        private ComboBox txtPed;
        private NumericUpDown udcosf;
        private NumericUpDown udKx;
        private ComboBox cmbKx;
        private NumericUpDown udcosfd;
        private NumericUpDown udnq;
        private ComboBox cmbHVType;
        private ComboBox cmbHVCategory;
        private ComboBox cmbKj;
        private NumericUpDown udKf;
        private NumericTextBox txtKi;
        private NumericUpDown udOLK;
        private NumericTextBox txtOLIc;
        private NumericTextBox txtOLIdz2;
        private NumericTextBox txtOLIz;
        private NumericUpDown udSKm;
        private NumericUpDown udSTime;
        private TextBox txtSKm;
        private TextBoxEx txtSResult;
        private TextBox txtSIdz;
        private TextBox txtSIz;
        private NumericTextBox txtSIdz2;
        private NumericUpDown udQBKms;
        private TextBox txtQBIz;
        private NumericTextBox txtQBIdz2;
        private TextBox txtQBIdz;
        private NumericUpDown udQBKm;
        private TextBoxEx txtQBResult;
        private TextBox txtQBKm;
        private NumericUpDown udQBTime;
        private DataSet dataSetView;
        private DataTable dataTable;
        private DataColumn colNo;
        private DataColumn colType;
        private DataColumn colPes;
        private DataColumn colIc;
        private DataColumn colIqd;
        private ErrorProvider errorProvider2;
        private ErrorProvider errorProvider1;
        private Button btnClear;
        private Button btnQuit;
        private Button btnCreate;
        private Button btnDel;
        private Button btnEdit;
        private Button btnAdd;
        private GroupBox gbxCurrent;
        private Panel panel1;
        private Panel pnlHVTemplate;
        private Label lblHVKM;
        private NumericTextBox txtHVLineLen;
        private CheckBox chkHVLineParallel;
        private Button btnHVDelLine;
        private ComboBox cmbHVLine;
        private Panel pnlReactorTemplate;
        private Label label12;
        private Button btnDelReactor;
        private Label label61;
        private Button btnAddHV;
        private ComboBox cmbLineType;
        private TextBox txtHVI2;
        private Label label9;
        private TextBox txtHVI3max;
        private Label label73;
        private TextBox txtGKIeb;
        private Label label13;
        private TextBox txtResult;
        private Label label85;
        private Label label3;
        private Label label2;
        private TextBox txtQBResult_1;
        private TextBox txtQBKm_1;
        private TextBox txtQBIdz_1;
        private CheckBox chkQuickBreak_1;
        private TextBox txtQBIz_1;
        private Label label11;
        private Label label16;
        private Label label18;
        private Label label22;
        private NumericUpDown udQBK_1;
        private NumericUpDown udQBKm_1;
        private NumericUpDown udQBTime_1;
        private DataGridViewTextBoxColumn dvNo;
        private DataGridViewTextBoxColumn dvType;
        private Label lblSelectCode;
        private NumericTextBox txtQBIdz2_1;
        private ErrorProvider errorProvider3;
        private Label label48;
        private Label label49;
        private TextBox txtHVNextLineLen;
        private CheckBox chkHVNextLineParallel;
        private ComboBox cmbHVNextLine;
        private Panel panel2;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TextBox txtSIzX;
        private Label label23;
        private TextBox txtSResultX;
        private TextBox txtSKmX;
        private Label label24;
        private TextBox txtIzX_2;
        private Label label25;
        private TextBox txtI3xmax;
        private Label label40;
        private Label label43;
        private Label label144;
        private TextBox txtIzX;
        private Label label97;
        private Label label98;
        private CheckBox chkQuickBreak2;
        private NumericUpDown udKp;
        private NumericUpDown udKpX;
        private NumericUpDown udSTimeX;
        private NumericTextBox txtIdzX;
        private NumericTextBox txtSIdzX;
        private NumericUpDown udSKmX;
        private Panel panel3;
        private TextBox txtI2amin;
        private Label label26;
        private TabPage tabPage4;
        private TabPage tabPage3;
        private TabPage tabPage5;
        private TabPage tabPage6;
        private CheckBox chkQuickBreak_1_2;
        private Label label27;
        private CheckBox chkQuickBreak_1_1;
        private CheckBox chkQuickBreak_1_3;
        private TextBox txtQBResult_2;
        private TextBox ntxtKM;
        private Label label20;
        private NumericUpDown udKP1;
        private NumericUpDown udQBKm_2;
        private Label label32;
        private Label label29;
        private Label label59;
        private Label label58;
        private TextBox txtOneIdz;
        private TextBox txtResult_Dan;
        private TextBox txtKM;
        private Label label53;
        private Label label55;
        private Label label51;
        private Label label46;
        private TextBox txtIz;
        private Label label47;
        private Label label60;
        private Label label121;
        private Label label116;
        private CheckBox cbJieDi;
        private NumericTextBox ntxtIdzs;
        private NumericTextBox txtKi0;
        private NumericTextBox txtLine;
        private NumericTextBox txtIc0;
        private NumericUpDown udK;
        private NumericUpDown ndKM;
        private NumericTextBox txtIcs;
        private NumericTextBox txtIdz;
        private NumericUpDown udTime_Dan;
        private Label label62;
        private Label label63;
        private Label label64;
        private TextBox txtHVI3max2;
        private ErrorProvider errorProvider4;
        private ToolTip toolTip1;
        private Panel panel4;
        private Splitter splitter1;
        private ComboBox cmbDrdl;
        private Label label36;
        private Button btnCF;
        private Button btnUpdate;
        private Button btnAddKG;
        private Panel pnlBtn;
        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public GKxlForm()
        {
            InitializeComponent();

            // Every spinner below shares Text_Changed, so typed text outside a control's
            // Minimum–Maximum range is flagged through errorProvider1 instead of being committed.
            udKx.TextChanged += new EventHandler(Text_Changed);
            udcosf.TextChanged += new EventHandler(Text_Changed);
            udnq.TextChanged += new EventHandler(Text_Changed);
            udcosfd.TextChanged += new EventHandler(Text_Changed);
            udOLK.TextChanged += new EventHandler(Text_Changed);
            udSK.TextChanged += new EventHandler(Text_Changed);
            udSKm.TextChanged += new EventHandler(Text_Changed);
            udQBKms.TextChanged += new EventHandler(Text_Changed);
            udQBKm.TextChanged += new EventHandler(Text_Changed);
            udKf.TextChanged += new EventHandler(Text_Changed);
            udQBK_1.TextChanged += new EventHandler(Text_Changed);
            udQBKm_1.TextChanged += new EventHandler(Text_Changed);
            udKp.TextChanged += new EventHandler(Text_Changed);
            udKpX.TextChanged += new EventHandler(Text_Changed);
            udSKmX.TextChanged += new EventHandler(Text_Changed);
            udKP1.TextChanged += new EventHandler(Text_Changed);
            udQBKm_2.TextChanged += new EventHandler(Text_Changed);
            udK.TextChanged += new EventHandler(Text_Changed);
            ndKM.TextChanged += new EventHandler(Text_Changed);

            // Tooltips are attached only when the notes setting is "1". A later COLORUPDATE
            // broadcast reapplies them using the setting current at that time.
            if (GlobalVariables.showNote == "1")
                Common.SetNote(this, this.toolTip1, "高压线路保护", "1");

            // DropDown style lets the user type into these two lists, and typing is what raises
            // TextUpdate for the filter handler.
            cmbHVCategory.DropDownStyle = ComboBoxStyle.DropDown;
            cmbHVType.DropDownStyle = ComboBoxStyle.DropDown;
            cmbHVCategory.TextUpdate += new EventHandler(cmbFilterCategory_TextUpdate);
            cmbHVType.TextUpdate += new EventHandler(cmbFilterCategory_TextUpdate);
        }

        /// <summary>
        /// Validates a spinner's typed text on every change. Text in range is committed, and the
        /// caret is placed after the text with trailing zeros trimmed, so "1.20" puts it after
        /// "1.2" and typing continues there. Text that is out of range or does not parse sets an
        /// error naming the allowed range and leaves Value unchanged.
        /// </summary>
        private void Text_Changed(object sender, EventArgs e)
        {
            // Clearing first removes an error left by an earlier edit, on this control or on
            // another one, because all the spinners share errorProvider1.
            errorProvider1.Clear();
            NumericUpDown udc = sender as NumericUpDown;
            try
            {
                if (Decimal.Parse(udc.Text) < udc.Minimum || Decimal.Parse(udc.Text) > udc.Maximum)
                {
                    errorProvider1.SetError(udc, "输入的内容不符合规则，应该输入" + udc.Minimum.ToString() + "-" + udc.Maximum.ToString() + "之间的数字");
                }
                else
                {
                    udc.Value = Decimal.Parse(udc.Text);
                    udc.Select(udc.Text.TrimEnd('0').Length, 0);
                }
            }
            catch
            {
                errorProvider1.SetError(udc, "输入的内容不符合规则，应该输入" + udc.Minimum.ToString() + "-" + udc.Maximum.ToString() + "之间的数字");
            }
        }

        #region 变量

        /// <summary>
        /// Each message refreshes one dependent part of the form; any other message is ignored.
        /// </summary>
        void IMessage.Broadcast(MessageType msg)
        {
            switch (msg)
            {
                // The shared parameters changed, so the base values are reloaded and the whole
                // calculation is rerun.
                case MessageType.CSHUPDATE:
                    this.UpdateCSHData();
                    break;
                case MessageType.COLORUPDATE:
                    Common.SetNote(this, this.toolTip1, "高压线路保护", GlobalVariables.showNote);
                    break;
                case MessageType.KGDATAUPDATE:
                    UpdateKGData();
                    break;
                case MessageType.UPDATESXTX:
                    // Reloads the list of high-voltage time-limit characteristics.
                    Utility.GetCS("高压时限特性", cmbOLTimeLimit);
                    break;
                case MessageType.DRDLUPDATE:
                    UpdateCombox();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Rebinds the capacitance-current list to the rows for the current voltage and keeps the
        /// user's position in the list where it still fits.
        /// </summary>
        public void UpdateCombox()
        {
            // The index is captured before rebinding so it can be restored afterwards; -1 (nothing
            // selected) becomes 0.
            int si = cmbDrdl.SelectedIndex == -1 ? 0 : cmbDrdl.SelectedIndex;
            string strCom = "SELECT * FROM 电容电流 WHERE state=0";
            string strSelect = "";
            // Only 6, 10 and 35 add a filter requiring a non-empty, non-zero value in that
            // voltage's column. Any other Ue lists every row with state 0.
            if (Ue == 6)
            {
                strSelect = " and kv6ic0 is not null and kv6ic0<>0 and kv6ic0<>''";
            }
            else if (Ue == 10)
            {
                strSelect = " and kv10ic0 is not null and kv10ic0<>0 and kv10ic0<>''";
            }
            else if (Ue == 35)
            {
                strSelect = " and kv35ic0 is not null and kv35ic0<>0 and kv35ic0<>''";
            }
            strCom = strCom + strSelect + " ORDER BY 线路类别,截面";
            dsHVDrdl = SQLiteHelper.ExecuteDataSet(strCom);
            DataTable dt1 = dsHVDrdl.Tables[0];
            cmbDrdl.DisplayMember = "线路类型";
            cmbDrdl.DataSource = dt1;
            // With no rows the list stays empty and no index is set.
            if (dt1.Rows.Count > 0)
            {
                try
                {
                    // If the old index is past the new row count, setting it throws, and the first
                    // row is selected instead.
                    cmbDrdl.SelectedIndex = si;
                }
                catch
                {
                    cmbDrdl.SelectedIndex = 0;
                }
            }
        }


        /// <summary>
        /// Reloads the switch rows for the configured voltage and rebuilds the category list. It
        /// then restores the previous category and type positions, falling back to 0 when an old
        /// index no longer fits.
        /// </summary>
        private void UpdateKGData()
        {
            int iCategory = cmbHVCategory.SelectedIndex == -1 ? 0 : cmbHVCategory.SelectedIndex;
            int iType = cmbHVType.SelectedIndex == -1 ? 0 : cmbHVType.SelectedIndex;
            string strCom = "SELECT * FROM 高低压开关 WHERE ue = " + CshForm.paramData.Ue.ToString() + " and state=0 ORDER BY category";
            dsHVSwitch = SQLiteHelper.ExecuteDataSet(strCom);
            cmbHVCategory.DisplayMember = "category";
            // ToTable(true, ...) keeps one row per distinct category, so a category repeated in
            // the switch table appears only once.
            DataTable dt1 = dsHVSwitch.Tables[0].DefaultView.ToTable(true, new string[] { "category" });
            ComboBoxDataSource(cmbHVCategory, dt1, "category");
            if (dt1.Rows.Count > 0)
            {
                try
                {
                    cmbHVCategory.SelectedIndex = iCategory;
                }
                catch
                {
                    cmbHVCategory.SelectedIndex = 0;
                }
                try
                {
                    cmbHVType.SelectedIndex = iType;
                }
                catch
                {
                    cmbHVType.SelectedIndex = 0;
                }
            }



        }


        /// <summary>
        /// Copies voltage and base power from the shared parameters, looks up the base voltage and
        /// current for that pair, and reruns the calculation. The lookup reads row 0 directly, so a
        /// missing Ue/Sj pair throws here before any calculation runs.
        /// </summary>
        private void UpdateCSHData()
        {
            Ue = CshForm.paramData.Ue;
            Sj = CshForm.paramData.Sj;
            //计算基准值
            string strSql = "SELECT uj,ij FROM 标么值基准 WHERE ue=" + Ue.ToString() + " AND sj=" + Sj.ToString();
            DataSet ds = SQLiteHelper.ExecuteDataSet(strSql);
            Uj = double.Parse(ds.Tables[0].Rows[0]["uj"].ToString());
            Ij = double.Parse(ds.Tables[0].Rows[0]["ij"].ToString());

            // The reactor entry is offered only when the shared parameters enable a reactor.
            // IndexOf keeps it from being added twice, and Remove leaves the list unchanged when
            // the entry is absent.
            if (CshForm.paramData.Reactor == 1)
            {
                int iR = cmbLineType.Items.IndexOf("电抗器");
                if (iR < 0)
                {
                    cmbLineType.Items.Add("电抗器");
                }
            }
            else
            {
                cmbLineType.Items.Remove("电抗器");
            }

            // FindString matches by prefix, so this selects the first entry that starts with the
            // line text. If none does, the index becomes -1.
            cmbLineType.SelectedIndex = cmbLineType.FindString("线路");


            CalcEventTotal();
        }


        #endregion
        /// <summary>
        /// 工矿变高压线路计算
        /// </summary>
        private void CalcEventTotal()
        {
            // The steps run in order and share one catch. If any step throws, the later steps and
            // the chkExpend update are skipped without notice.
            try
            {
                CalcEventSC1();
                CalcEventMain();
                CalcEventHVSwitch();

                // chkExpend is checked whenever any of location, use or company has text, and
                // cleared only when all three are empty.
                if (string.IsNullOrEmpty(cmbLocation.Text) && string.IsNullOrEmpty(cmbUse.Text) && string.IsNullOrEmpty(cmbCompany.Text))
                {
                    chkExpend.Checked = false;
                }
                else
                {
                    chkExpend.Checked = true;
                }
            }
            catch { }
        }

        /// <summary>
        /// 计算最大、最小运行方式
        /// </summary>
        /// <returns></returns>
        private int CalcEventSC()
        {
            double lmin = 0, lmax = 0;
            if (CshForm.paramData.XtSet == 0)
            {
                lmax = CshForm.paramData.Xxmax;
                lmin = CshForm.paramData.Xxmin;
            }
            else if (CshForm.paramData.XtSet == 1)
            {
                lmax = CshForm.paramData.Xxmax;
            }
            else
            {
                lmax = 1d;
                // For an XtSet other than 0 or 1, reactance is derived from the minimum
                // short-circuit capacity as Uj²/Sxmin; e.g. Uj 6.3 and Sxmin 100 give 0.3969.
                lmax = (lmax * CshForm.paramData.Uj * CshForm.paramData.Uj) / CshForm.paramData.Sxmin;
            }
            return 1;
        }
        /// <summary>
        /// 计算所有线路基准参数
        /// </summary>
        /// <returns></returns>
        private int CalcEventSC1()
        {
            double lmin = 0, lmax = 0;

            // All three XtSet branches read the same per-unit system reactances. lmin feeds the
            // maximum-current cases and lmax the minimum-current cases.
            if (CshForm.paramData.XtSet == 0)
            {
                lmin = CshForm.paramData.BXxmin;
                lmax = CshForm.paramData.BXxmax;
            }
            else if (CshForm.paramData.XtSet == 1)
            {
                lmin = CshForm.paramData.BXxmin;
                lmax = CshForm.paramData.BXxmax;
            }
            else
            {
                lmin = CshForm.paramData.BXxmin;
                lmax = CshForm.paramData.BXxmax;
            }
            // br is the parallel factor, which halves a segment's impedance when its parallel box
            // is checked. It is declared outside the loop, so an entry without a CheckBox reuses
            // the previous entry's factor.
            double br = 0;
            double _xk = 0, _xl = 0, _r = 0;

            // The reactor counts only while its panel is shown. Example: NK 4, Ue 6, NI 300, Sj
            // 100 and Uj 6.3 give (0.04×6/(1.7321×300))×100×1000/39.69 ≈ 1.1637 before rounding to
            // DECIMAL_LEN places.
            if (pnlReactorTemplate.Visible)
            {
                double NK = CshForm.paramData.Xr;		//串联电抗器的额定阻抗百分值
                double NI = CshForm.paramData.Ier;		//串联电抗器的额定电流
                bXr = ((NK / 100) * Ue / ((Math.Pow(3, 0.5)) * NI)) * Sj * 1000 / (Math.Pow(Uj, 2));
            }
            else
            {
                bXr = 0;
            }
            bXr = Math.Round(bXr, GlobalVariables.DECIMAL_LEN);

            for (int i = 0; i < lstLineCtl.Count; i++)
            {
                // The running sums are copied to the _1 fields before the last segment is added,
                // so those fields cover every segment but the last. With one segment they are 0.
                // With no segments this never runs and the _1 fields keep their earlier values.
                if (i == lstLineCtl.Count - 1)
                {
                    _Xk_1 = _xk;
                    _Xl_1 = _xl;
                    _R_1 = _r;
                }
                List<Control> lstControl = lstLineCtl[i].Value;
                ComboBox cmbt = null;
                NumericTextBox ntxtt = null;
                CheckBox cb = null;
                foreach (Control c in lstControl)
                {
                    // Types are compared exactly, so a subclass of these controls is not picked
                    // up; any other control in the list is skipped.
                    if (c.GetType() == typeof(ComboBox))
                    {
                        cmbt = (ComboBox)c;
                    }
                    else if (c.GetType() == typeof(NumericTextBox))
                    {
                        ntxtt = (NumericTextBox)c;
                    }
                    else if (c.GetType() == typeof(CheckBox))
                    {
                        cb = (CheckBox)c;
                        br = cb.Checked ? 0.5 : 1;
                    }
                    else
                    {
                        continue;
                    }
                }

                // The impedance row is found by the combo's category (SelectedValue) and type
                // (Text). If no row matches, Rows[0] throws and the catch in CalcEventTotal ends
                // the calculation.
                DataView dv = new DataView(dsLineType.Tables[0]);
                string selectStr = "category='" + cmbt.SelectedValue + "' AND type='" + cmbt.Text + "'";
                dv.RowFilter = selectStr;

                string kk1 = "";
                string kk2 = "";
                // The columns are chosen by voltage: below 6 uses the kv3 "in" columns, exactly 6
                // uses kv6, above 10 uses the kv10 "up" columns, and anything above 6 up to 10
                // uses kv10.
                if (Ue < 6)
                {
                    kk1 = "kv3x0in";
                    kk2 = "kv3r0in";
                }
                else if (Ue == 6)
                {
                    kk1 = "kv6x0";
                    kk2 = "kv6r0";
                }
                else if (Ue > 10)
                {
                    kk1 = "kv10x0up";
                    kk2 = "kv10r0up";
                }
                else
                {
                    kk1 = "kv10x0";
                    kk2 = "kv10r0";
                }
                // TryParse leaves 0 for a blank or non-numeric cell or length, so such a segment
                // adds nothing to the sums.
                double.TryParse(dv.ToTable().Rows[0][kk1].ToString(), out x0);
                double.TryParse(dv.ToTable().Rows[0][kk2].ToString(), out r0);
                double.TryParse(ntxtt.Text, out la);
                // Overhead lines add only reactance, to _xk; every other type adds reactance to
                // _xl and resistance to _r. Example: x0 0.08 per unit length, length 2, parallel →
                // 0.08×2×0.5 = 0.08.
                if (cmbt.Text == "架空线")
                {
                    _xk += x0 * la * br;
                }
                else
                {
                    _xl += x0 * la * br;
                    _r += r0 * la * br;
                }
            }

            _Xk = _xk;
            _Xl = _xl;
            _R = _r;

            // When Uj is zero, only bXk and bXl are reset; bR and the _1 values keep the results
            // of the previous run.
            if (System.Math.Abs(Uj) <= double.Epsilon)
            {
                bXl = bXk = 0;
            }
            else
            {
                // Ohmic sums become per-unit as X×Sj/Uj²; e.g. 1.2 with Sj 100 and Uj 6.3 gives
                // 120/39.69 ≈ 3.023.
                bXk = _xk * Sj / (Uj * Uj);
                bXl = _xl * Sj / (Uj * Uj);
                bR = _r * Sj / (Uj * Uj);

                bXk_1 = _Xk_1 * Sj / (Uj * Uj);
                bXl_1 = _Xl_1 * Sj / (Uj * Uj);
                bR_1 = _R_1 * Sj / (Uj * Uj);
            }

            // lind and lind_1 are total reactances to the end of the chain, with minimum and
            // maximum system reactance. lind_2 and lind_3 stop at the start of the last segment.
            double lind = lmin + bXr + bXk + bXl;
            double lind_1 = lmax + bXr + bXk + bXl;
            double lind_2 = lmin + bXr + bXk_1 + bXl_1;
            double lind_3 = lmax + bXr + bXk_1 + bXl_1;

            // The strings always start with the system reactance and then add only the nonzero
            // reactor and without-last-segment terms, matching _Xamin and _Xamax rather than the
            // full-chain sums.
            _XaminStr = lmin.ToString();
            _XamaxStr = lmax.ToString();

            if (bXr > 0)
            {
                _XaminStr = _XaminStr + "+" + Math.Round(bXr, 4);
                _XamaxStr = _XamaxStr + "+" + Math.Round(bXr, 4);
            }
            if (bXk_1 > 0)
            {
                _XaminStr = _XaminStr + "+" + Math.Round(bXk_1, 4);
                _XamaxStr = _XamaxStr + "+" + Math.Round(bXk_1, 4);
            }

            if (bXl_1 > 0)
            {
                _XaminStr = _XaminStr + "+" + Math.Round(bXl_1, 4);
                _XamaxStr = _XamaxStr + "+" + Math.Round(bXl_1, 4);
            }
            _Xamin = lind_2;
            _Xamax = lind_3;

            // With gongcheng "1" the currents use reactance only: I3max = Ij×1000/lind, and the
            // two-phase minima scale the three-phase value by √3/2. Example: Ij 9.16 and lind 2.0
            // → 4580; lind_1 2.5 → 3664×0.866 ≈ 3173.
            if (GlobalVariables.gongcheng == "1")
            {
                I3max = (int)(Math.Round((Ij * 1000) / lind, 0));
                I2min = (int)(Math.Round(((Ij * 1000) / lind_1) * Math.Pow(3, 0.5) / 2, 0));
                I2amin = (int)(Math.Round(((Ij * 1000) / lind_3) * Math.Pow(3, 0.5) / 2, 0));
            }
            else
            {
                // Otherwise the impedance magnitude sqrt(R²+X²) replaces reactance. bRXmax_1 pairs
                // the resistance without the last segment with lind_3, matching the I2amin point.
                // Math.Round rounds halves to even before the int cast.
                bRXmin = Math.Pow(bR * bR + lind * lind, 0.5);
                bRXmax = Math.Pow(bR * bR + lind_1 * lind_1, 0.5);
                bRXmax_1 = Math.Pow(bR_1 * bR_1 + lind_3 * lind_3, 0.5);
                I3max = (int)(Math.Round((Ij * 1000) / bRXmin, 0));
                I2min = (int)(Math.Round(((Ij * 1000) / bRXmax) * Math.Pow(3, 0.5) / 2, 0));
                I2amin = (int)(Math.Round(((Ij * 1000) / bRXmax_1) * Math.Pow(3, 0.5) / 2, 0));
            }

            txtHVI2.Text = I2min.ToString();
            txtHVI3max.Text = I3max.ToString();
            txtI2amin.Text = I2amin.ToString();

            // When the next-line quick break is enabled, the maximum three-phase current at the
            // end of the next line is computed by extending the present chain.
            if (chkQuickBreak2.Checked)
            {
                double xNext = 0, rNext = 0;
                DataView dv = new DataView(dsLineType.Tables[0]);
                string selectStr = "category='" + cmbHVNextLine.SelectedValue + "' AND type='" + cmbHVNextLine.Text + "'";
                dv.RowFilter = selectStr;
                string kk1 = "";
                string kk2 = "";
                if (Ue < 6)
                {
                    kk1 = "kv3x0in";
                    kk2 = "kv3r0in";
                }
                else if (Ue == 6)
                {
                    kk1 = "kv6x0";
                    kk2 = "kv6r0";
                }
                else if (Ue > 10)
                {
                    kk1 = "kv10x0up";
                    kk2 = "kv10r0up";
                }
                else
                {
                    kk1 = "kv10x0";
                    kk2 = "kv10r0";
                }
                double.TryParse(dv.ToTable().Rows[0][kk1].ToString(), out x0);
                double.TryParse(dv.ToTable().Rows[0][kk2].ToString(), out r0);
                double.TryParse(txtHVNextLineLen.Text, out la);
                // The next line's parallel factor comes from its own checkbox and overwrites br
                // from the segment loop.
                br = chkHVNextLineParallel.Checked ? 0.5 : 1;
                // The next line's reactance joins the combined overhead and other reactance. Its
                // resistance is added to _R whatever its type, unlike the segment loop, which
                // leaves out overhead resistance.
                xNext = _Xk + _Xl + x0 * la * br;
                rNext = _R + r0 * la * br;
                _Xlnext = xNext;
                _Rnext = rNext;
                double bxl = 0, brNext = 0;

                if (System.Math.Abs(Uj) <= double.Epsilon)
                {
                    bxl = 0;
                }
                else
                {
                    bxl = xNext * Sj / (Uj * Uj);
                    brNext = rNext * Sj / (Uj * Uj);
                }
                // Only lmin is used, so this is a maximum-mode current. When Uj is zero, bxl and
                // brNext stay 0 and only the system and reactor reactance remain.
                double v = lmin + bXr + bxl;
                _bXminnext = v;
                int q = 0;
                if (GlobalVariables.gongcheng == "1")
                {
                    q = (int)(Math.Round((Ij * 1000) / v, 0));
                }
                else
                {
                    double p = Math.Pow(brNext * brNext + v * v, 0.5);
                    _bRXminnext = p;
                    q = (int)(Math.Round((Ij * 1000) / p, 0));
                }

                // The same value fills both display boxes.
                txtI3xmax.Text = q.ToString();
                txtHVI3max2.Text = q.ToString();
            }
            return 1;
        }
	}
}
