/*
 * Computes protection settings for one circuit on a WinForms form. Base parameters come from the
 * shared CshForm.paramData object and an SQLite per-unit base table, and they feed a chain of
 * CalcEvent methods; each method fills its tab's calculated text boxes and, when enabled, records
 * one summary line. CalcEventTotal runs the chain in a fixed order, and CalcEventMain must run
 * before the per-protection methods because it fills the shared fields Ki, Kj, Ku, nq and Ied that
 * they read. Each per-protection method first drops its old entry from dicResult, then either
 * stops (tab disabled or unticked) or adds a fresh entry, and in both cases it rebuilds txtResult.
 * InvalidateEmtpy separately checks that the required setting boxes of every selected protection
 * are filled and stops at the first empty one.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;

using DBUtility;

namespace PSDesigner
{
    public partial class GkForm : BaseForm, IMessage
    {
        #region GkForm常量参数

        /// <summary>
        /// Maps each protection's tab page to its summary text. SetResultValue joins the values
        /// into txtResult, and CalcContentsChanged removes an entry before adding it again, so Add
        /// never meets a duplicate key.
        /// </summary>
        private Dictionary<Control, string> dicResult = new Dictionary<Control, string>();
        private DataSet dsHighV = null;//高低压开关类型数据
        /// <summary>
        /// Working values shared by the calculation methods. CalcEventMain fills Ue, Pes, Ped,
        /// cosf, cosfd, Kx, Kt, nq, Ic, Ki, Kf, Kj, Ki0, Ku and Ied, and the per-protection methods
        /// read them afterwards, so they hold whatever the last pass left.
        /// </summary>
        private double Ue = 0, Pes = 0, Ped = 0;
        private double cosf = 0, cosfd = 0;
        private double Kx = 0, Kt = 0, nq = 0;
        private double Ic = 0, Ki = 0, Kf = 0, Kj = 0;
        private double Ki0 = 0;
        private double Ku = 0;
        private double Se = 0, Ied = 0;

        /// <summary>
        /// Xmax is overwritten by CalcEventBaseLineOff each time that method computes, from bXmax
        /// converted with Uj and Sj.
        /// </summary>
        private double Xmax = 0, Xmin=0, al=0, bz0 = 0;
        private double lmin = 0, lbmin = 0;
        private double scIdzg = 0;

        private double Iq = 0, Idzg = 0;
        private double x0 = 0, r0 = 0;
        private double la = 0;
        /// <summary>
        /// Sj comes from the shared parameter data, and Uj and Ij come from the per-unit base row
        /// matching Ue and Sj; UpdateCSHData loads all three.
        /// </summary>
        private double Sj = 0, Uj = 0, Ij = 0;

        /// <summary>
        /// bXxmin and bXxmax are copied from the shared parameter data in UpdateCSHData; bXmax is
        /// read by CalcEventBaseLineOff to derive Xmax.
        /// </summary>
        private double bXamax = 0, bXamin=0, bXxmin=0;
        private double bXxmax=0, bXk=0, bXl=0, bXb=0;
        private double Seb = 0, U2e = 0;
        private double bXmax=0, bXmin=0, bXr=0;
        private double Xk = 0, Xl=0;

        /// <summary>
        /// Short-circuit currents kept as int. Expressions such as I2min / Idz still divide in
        /// floating point because the other operand is a double, and the base-off and motor checks
        /// read I2min and I2amin as they stand when those checks run.
        /// </summary>
        private int I3max=0, I2min=0, I2amin=0, I3amax=0;
        #endregion

        private List<Panel> lstPanelControl = new List<Panel>();
        //宏定义的控件列表
        private Dictionary<Button, List<Control>> lstLineCtl = new Dictionary<Button, List<Control>>();
        private DataSet dsLineType = null;//线路类型数据
        private DataSet dsTransType = null;//变压器类型数据
        private DataSet dsCableIe = null;//电力电缆数据

        private System.ComponentModel.IContainer components = null;

        #region 计算组件状态设置
        /// <summary>
        /// 计算组件状态设置
        /// </summary>
        public Dictionary<CalcSetType, SingleCalcSet> CalcSetContainer = new Dictionary<CalcSetType, SingleCalcSet>();
        #endregion

        /// <summary>
        /// Only builds the designer controls; values and data sources are filled later in
        /// GkForm_Load.
        /// </summary>
        public GkForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only UPDATE_CSH_DATA triggers work: it reloads the base parameters and recomputes every
        /// setting. Every other message is ignored.
        /// </summary>
        void IMessage.Broadcast(MessageType msg)
        {
            switch (msg)
            {
                case MessageType.UPDATE_CSH_DATA:
                    this.UpdateCSHData();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Pulls Ue, Sj, bXxmin and bXxmax from CshForm.paramData and looks up the per-unit base
        /// voltage and current for that Ue and Sj. It then syncs the reactor entry in
        /// cmbLineEndType and recalculates every setting.
        /// </summary>
        private void UpdateCSHData()
        {
            //参数更新--宏定义
            Ue = CshForm.paramData.Ue;
            Sj = CshForm.paramData.Sj;
            bXxmin = CshForm.paramData.BXxmin;
            bXxmax = CshForm.paramData.BXxmax;
            //标么值基准数据库查询
            string commandText = "SELECT uj,ij FROM 标么值基准 WHERE ue="
                + Ue.ToString() + " AND sj=" + Sj.ToString();
            // The query expects at least one row for this Ue and Sj pair. With none, Rows[0]
            // throws, nothing here catches it, and the reactor option and recalculation below do
            // not run.
            DataSet ds = SQLiteHelper.ExecuteDataSet(commandText, (object[])null);
            Uj = double.Parse(ds.Tables[0].Rows[0]["uj"].ToString());
            Ij = double.Parse(ds.Tables[0].Rows[0]["ij"].ToString());
            
            // Reactor == 1 adds the "电抗器" end type only once, because the IndexOf check prevents
            // duplicates on repeated updates; any other value takes the entry out of the list.
            if (CshForm.paramData.Reactor == 1)
            {
                //投入选项为"是"时
                int index = cmbLineEndType.Items.IndexOf("电抗器");
                if (index < 0)
                {
                    cmbLineEndType.Items.Add("电抗器");
                }
            }
            else
            {
                //投入选项为"否"时
                cmbLineEndType.Items.Remove("电抗器");
            }
            // Runs after Ue and Sj are refreshed, so every setting uses the new base values.
            CalcEventTotal();
        }

        /// <summary>
        /// Unregisters this form's tab from the main window when the form closes.
        /// </summary>
        private void GkForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            Program.mainForm.DeleteTab(this);
        }

        /// <summary>
        /// Startup order matters. Base parameters load first so Ue is known for txtKu and for the
        /// switchgear query, and the default selections are set before a second full calculation.
        /// StoreControlState runs last so it captures the fully loaded state.
        /// </summary>
        private void GkForm_Load(object sender, EventArgs e)
        {
            // Moves pnlCheckedTrans onto the same position as pnlTrans.
            pnlCheckedTrans.Left = pnlTrans.Left;
            pnlCheckedTrans.Top = pnlTrans.Top;
            UpdateCSHData();
            // Default Ku is ten times Ue; for example, Ue = 6 gives "60".
            txtKu.Text = (10 * Ue).ToString();
            InitCalcSet(false);
            SetDefaultConfig();
            // Recalculates with the defaults just selected; the earlier pass inside UpdateCSHData
            // ran before SetDefaultConfig.
            CalcEventTotal();
            SetOverLoadControlState();

            LoadHighVDataFromDB();
            LoadCableFromDB();
            // Comes after the calculation pass, so the motor and transformer tabs end up disabled
            // even if CalcEventMain enabled them; they stay off until the next CalcEventMain run
            // with equal powers.
            InitControlState(false);
            LoadTransformerFromDB();
            LoadDBGridData();
            // Binds the grid only after LoadDBGridData has filled dataSetView.
            this.dataGridView.DataSource = this.dataSetView.Tables[0];
            LoadLUCDataFromXML();

            StoreControlState();
        }

        #region 配置文件读取
        /// <summary>
        /// Selects the first item in most option lists. cmbOLCurveTypeN is chosen by its text "默认",
        /// and cmbMOType and cmbMLType take their second item, whose text the motor calculations
        /// compare with "同步电动机".
        /// </summary>
        private void SetDefaultConfig()
        {
            cmbKx.SelectedIndex = 0;
            cmbLineEndType.SelectedIndex = 0;

            cmbOLOverTreat.SelectedIndex = 0;
            cmbOLOverTreatN.SelectedIndex = 0;
            cmbOLCurveTypeN.SelectedItem = "默认";

            cmbHSMultiple.SelectedIndex = 0;
            cmbLPMType.SelectedIndex = 0;
            cmbLPNType.SelectedIndex = 0;
            cmbLPXType.SelectedIndex = 0;
            cmbVPUdz2g.SelectedIndex = 0;
            cmbVPUdz2d.SelectedIndex = 0;
            cmbVPUdz2s.SelectedIndex = 0;
            cmbTSK1.SelectedIndex = 0;

            cmbLEType.SelectedIndex = 0;
            cmbLETypeII.SelectedIndex = 0;

            cmbMOType.SelectedIndex = 1;
            cmbMLType.SelectedIndex = 1;
        }

        /// <summary>
        /// Appends the location, use and company choices read from the XML configuration to their
        /// combo boxes. A null list is skipped by the loop condition, and items are added without
        /// clearing, so each call adds to what is already there.
        /// </summary>
        private void LoadLUCDataFromXML()
        {
            List<string> configData = Utility.ReadLUCDataFromXML(Utility.LUCDATATYPE.LOCATION);
            for (int i = 0; (configData != null) && (i < configData.Count); i++)
            {
                cmbLocation.Items.Add(configData[i]);
            }
            configData = Utility.ReadLUCDataFromXML(Utility.LUCDATATYPE.USE);
            for (int i = 0; (configData != null) && (i < configData.Count); i++)
            {
                cmbUse.Items.Add(configData[i]);
            }
            configData = Utility.ReadLUCDataFromXML(Utility.LUCDATATYPE.COMPANY);
            for (int i = 0; (configData != null) && (i < configData.Count); i++)
            {
                cmbCompany.Items.Add(configData[i]);
            }
        }
        #endregion

        #region 数据库参数读取
        /// <summary>
        /// Reloads the switchgear rows for the current Ue with state = 0 into dsHighV, then binds
        /// cmbCategory to the distinct category values.
        /// </summary>
        private void LoadHighVDataFromDB()
        {
            cmbCategory.Items.Clear();
            string commandText = "SELECT * FROM 高低压开关 where ue = " + CshForm.paramData.Ue.ToString() + " and state=0";
            dsHighV = SQLiteHelper.ExecuteDataSet(commandText, (object[])null);
            cmbCategory.DisplayMember = "category";
            // ToTable(true, "category") keeps one row per distinct category value, so each
            // category is listed once.
            DataTable distinctDataTable = dsHighV.Tables[0].DefaultView.ToTable(true, "category");
            cmbCategory.DataSource = distinctDataTable;
            cmbCategory.SelectedIndex = 0;
        }

        /// <summary>
        /// Enables or disables the four motor tabs and the transformer differential tab together.
        /// The motor CalcEvent methods below test their tab's Enabled flag and skip their
        /// calculation while it is off.
        /// </summary>
        private void InitControlState(bool bEnabled)
        {
            tabPageMotorOff.Enabled = bEnabled;
            tabPageMotorLong.Enabled = bEnabled;
            tabPageMotorExper.Enabled = bEnabled;
            tabPageMotorNega.Enabled = bEnabled;
            tabPageTransLong.Enabled = bEnabled;

            SetOLSyncProtectCtrlState();
            SetOLSyncProtectCtrlStateN();
            tabCtrl.Refresh();
        }

        /// <summary>
        /// Fills cmbType with the dsHighV rows of one category, sorted ascending by ie, then resets
        /// the type, result-type and Kj choices to their first items. It does nothing before
        /// dsHighV has been loaded.
        /// </summary>
        private void LoadTypeDataFromDB(string strCategory)
        {
            if (dsHighV == null)
            {
                return;
            }
            DataView dv = new DataView(dsHighV.Tables[0]);
            // Single quotes are doubled as RowFilter syntax requires, and a null category becomes
            // an empty string, which matches rows whose category is empty.
            string strRowFilter = "category='" + (strCategory ?? "").Replace("'", "''") + "'";
            dv.RowFilter = strRowFilter;
            dv.Sort = "ie";
            cmbType.ValueMember = "type";
            cmbType.DataSource = dv;
            cmbType.SelectedIndex = 0;
            cmbResultType.SelectedIndex = 0;
            // Index 0 of cmbKj makes CalcEventMain use Kj = 1.
            cmbKj.SelectedIndex = 0;
        }
        #endregion

        #region 整定组件
        /// <summary>
        /// TextBox空值检测
        /// </summary>
        /// <param name="type"></param>
        private void CalcsetEmptyCheck(CalcSetType type, TextBox[] list, bool check = true)
        {
            // Only protections marked Selected in CalcSetContainer are checked, and the check flag
            // lets callers skip boxes whose option is off.
            if (!CalcSetContainer[type].Selected)
                return;
            if (!check)
                return;
            foreach (TextBox tbx in list)
            {
                // The provider is cleared before each box, so earlier marks are removed; because
                // the loop throws at the first empty box, at most that one box is left flagged.
                errorProvider1.Clear();
                if (!Utility.CheckEmpty(tbx, "值不能为空", errorProvider1))
                {
                    // Switches to the protection's tab and throws so the caller stops at the first
                    // empty box; InvalidateEmtpy turns the exception into false.
                    tabCtrl.SelectTab(CalcSetContainer[type].TabPage);
                    throw new SystemException();
                }
            }
        }
        #endregion

        #region 定值整定计算
        /// <summary>
        /// Returns true only when every selected protection's required boxes are filled. The first
        /// empty box yields false, and so does any other exception from the checks, such as a
        /// CalcSetType missing from CalcSetContainer.
        /// </summary>
        private bool InvalidateEmtpy()
        {
            errorProvider1.Clear();

            try
            {
                //过负荷跳闸
                if (chkOverLoad.Checked && cmbOLOverTreat.Text != "退出")
                {
                    // Reached only when the trip overload is ticked and its handling is not "退出";
                    // otherwise this box may stay empty.
                    CalcsetEmptyCheck(CalcSetType.OverLoad, new TextBox[] { txtOLIdz2 });
                }
                //过负荷报警
                if (chkOverLoadN.Checked && cmbOLOverTreatN.Text != "退出")
                {
                    CalcsetEmptyCheck(CalcSetType.OverLoadN, new TextBox[] { txtOLIdz2N, txtOLTimeConstN });
                }
                //低频减载
                CalcsetEmptyCheck(CalcSetType.HideStartIe, new TextBox[] { txtHSIdz2 });
                //速断
                CalcsetEmptyCheck(CalcSetType.ShortCircuit, new TextBox[] { txtSCIdz2 });
                //三相
                CalcsetEmptyCheck(CalcSetType.ThreePhase, new TextBox[] { txtTPIdz2 });
                //低压解列/电压时限 -- 过流（高定值）
                CalcsetEmptyCheck(CalcSetType.UpLower, new TextBox[] { txtULUIdz2 }, chkULU.Checked);
                //低压解列/电压时限 -- 过流（低定值）
                CalcsetEmptyCheck(CalcSetType.UpLower, new TextBox[] { txtULLIdz2 }, chkULL.Checked);
                //漏电保护
                CalcsetEmptyCheck(CalcSetType.LeakProtect, new TextBox[] { txtLPMIz0 }, rdoLPManual.Checked);
                // The leak-protection boxes depend on the mode: txtLPMIz0 only in manual mode, the
                // three normal-mode boxes only when rdoLPNormal is checked, and txtLPic02 only
                // when the second stage is ticked.
                CalcsetEmptyCheck(CalcSetType.LeakProtect, new TextBox[] { txtLPic01, txtLPNIz0, txtLPL }, rdoLPNormal.Checked);
                CalcsetEmptyCheck(CalcSetType.LeakProtect, new TextBox[] { txtLPic02 }, chkLPXII.Checked);

                //欠压闭锁
                CalcsetEmptyCheck(CalcSetType.Lock, new TextBox[] { txtLKU2eu, txtLKIdz2 });
                //纵联零序差动保护 -- 普通
                CalcsetEmptyCheck(CalcSetType.Longitudinal, new TextBox[] { txtLDIdz2, txtLDWz });
                //横联差动保护
                CalcsetEmptyCheck(CalcSetType.Transverse, new TextBox[] { txtTSr1, txtTSx1, txtTSr2, txtTSx2, txtTSIdz2 });
                //漏电闭锁
                CalcsetEmptyCheck(CalcSetType.LeakEng, new TextBox[] { txtLELk, txtLELl, txtLElk0, txtLEll0, txtLEIdz02 }, chkLeakEng.Checked);
                CalcsetEmptyCheck(CalcSetType.LeakEng, new TextBox[] { txtLEIdz02II }, chkLEKII.Checked);
                //变压器零序保护
                CalcsetEmptyCheck(CalcSetType.TransZero, new TextBox[] { txtTZIdz2 });
                //异步电动机过流速断保护
                CalcsetEmptyCheck(CalcSetType.MotorOff, new TextBox[] { txtMObXm, txtMOIdz2 });
                //同步电动机纵联差动保护
                CalcsetEmptyCheck(CalcSetType.MotorLong, new TextBox[] { txtMLbXm, txtMLIdz2 });
                //异步电动机过负荷保护
                CalcsetEmptyCheck(CalcSetType.MotorExper, new TextBox[] { txtMEIdzs2 }, chkMotorExper.Checked);
                // The second-stage box is required only when chkMEMultiple is ticked, independent
                // of the first stage; the negative-sequence and base-off pairs below follow the
                // same pattern.
                CalcsetEmptyCheck(CalcSetType.MotorExper, new TextBox[] { txtMEIdzd2 }, chkMEMultiple.Checked);
                //异步电动机负序过流保护
                CalcsetEmptyCheck(CalcSetType.MotorNega, new TextBox[] { txtMNIdzf1 }, chkMotorNega.Checked);
                CalcsetEmptyCheck(CalcSetType.MotorNega, new TextBox[] { txtMNIdzf2 }, chkMotorNegaII.Checked);
                //无时限电流闭锁
                CalcsetEmptyCheck(CalcSetType.BaseLineOff, new TextBox[] { txtBLIdz2, txtBLUdz2 });
                //基本速断
                CalcsetEmptyCheck(CalcSetType.BaseOff, new TextBox[] { txtBOIei, txtBOIdz2 }, chkBaseOff.Checked);
                CalcsetEmptyCheck(CalcSetType.BaseOff, new TextBox[] { txtBOIdz2N }, chkBaseOffN.Checked);
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 发生控制数据变化（Ue和Sj）时，整定计算
        /// </summary>
        private void CalcEventTotal()
        {
            // Any exception stops the chain at that point and is swallowed, so later protections
            // keep their previous values and result entries.
            try
            {
                //自定义回路参数检测
                if (string.IsNullOrEmpty(cmbLocation.Text) && (string.IsNullOrEmpty(cmbUse.Text) && (string.IsNullOrEmpty(cmbCompany.Text))))
                {
                    // chkExpend is ticked when location, use and company are all empty, and
                    // cleared as soon as any one of them has text.
                    chkExpend.Checked = true;
                }
                else
                {
                    chkExpend.Checked = false;
                }

                //与系统配合
                CalcEventSC();

                //根据主变整定值计算
                CalcEventMain();
                //过负荷跳闸
                CalcEventOverLoad();
                //过负荷报警
                CalcEventOverLoadN();
                //低频减载
                CalcEventHideStartIe();
                //瞬时电流速断
                CalcEventShortCircuit();
                //三相短路
                CalcEventThreePhase();
                //上下限保护
                CalcEventUpLower();
                //漏电保护
                CalcEventLeakProtect();
                //电压保护
                CalcEventVProtect();
                //欠压闭锁
                CalcEventLock();
                //纵联零序差动保护
                CalcEventLongitudinal();
                //横联差动保护
                CalcEventTransverse();
                //漏电闭锁
                CalcEventLeakEng();
                //变压器零序保护
                CalcEventTransZero();
                //异步电动机过流速断保护
                CalcEventMotorOff();
                //同步电动机纵联差动保护
                CalcEventMotorLong();
                //异步电动机过负荷保护
                CalcEventMotorExper();
                //异步电动机负序过流保护
                CalcEventMotorNega();
                //无时限电流闭锁
                CalcEventBaseLineOff();
                //基本速断
                CalcEventBaseOff();
                //变压器纵差
                CalcEventTransLong();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 获取计算结果
        /// </summary>
        private void SetResultValue()
        {
            // Rebuilds the summary from scratch by concatenating every stored entry in the
            // dictionary's enumeration order; with no entries the box ends up empty.
            txtResult.Text = "";
            foreach (Control key in dicResult.Keys)
            {
                txtResult.Text += dicResult[key];
            }
        }

        /// <summary>
        /// Reads the ratios and powers from the form, sets which controls and tabs are editable,
        /// and computes Kx, Ic and Ied. Returns 1 on success and 0 when a power is missing, Ped
        /// exceeds Pes, or an exception occurs.
        /// </summary>
        private int CalcEventMain()
        {
            try
            {
                // TryParse leaves Ki, Ki0 and Ku at 0 when their boxes do not hold a number; later
                // divisions by Ki then give Infinity or NaN rather than an exception.
                double.TryParse(txtKi.Text, out Ki);
                Kf = (double)udKf.Value;
                // Kj is 1 for the first choice and √3, about 1.732, for any other.
                if (cmbKj.SelectedIndex == 0)
                {
                    Kj = 1;
                }
                else
                {
                    Kj = Math.Pow(3, 0.5);
                }
                double.TryParse(txtKi0.Text, out Ki0);
                double.TryParse(txtKu.Text, out Ku);
                // Without both powers nothing else is updated, so Ue, Ic and Ied keep their last
                // values.
                if ((txtPed.Text.Length == 0) || (txtPes.Text.Length == 0))
                {
                    return 0;
                }

                Ue = CshForm.paramData.Ue;
                double.TryParse(txtPes.Text, out Pes);//容量，负载自然投入功率
                double.TryParse(txtPed.Text, out Ped);
                // The installed power minus the motor power. Zero selects the equal-power branch,
                // a positive value selects the other branch, and a negative value ends the method
                // below.
                double dltPower = Pes - Ped;

                // Equal powers pin and lock Kx = 1, Kt = 1 and cosf = cosfd, and enable the motor
                // and transformer tabs. udKx is disabled after InitControlState has run.
                if (Math.Abs(dltPower) <= double.Epsilon)
                {
                    cmbKx.Enabled = false;
                    udKt.Enabled = false;
                    udcosf.Enabled = false;
                    udKt.Value = 1;
                    cmbKx.SelectedIndex = 0;
                    udKx.Value = 1;
                    udcosf.Value = udcosfd.Value;
                    InitControlState(true);
                    udKx.Enabled = false;
                }
                else
                {
                    cmbKx.Enabled = true;
                    udKt.Enabled = true;
                    udcosf.Enabled = true;
                    // Differing powers disable those tabs, so their CalcEvent methods skip and
                    // drop their result entries.
                    InitControlState(false);
                }

                if (dltPower >= 0)
                {
                    errorProvider1.Clear();
                    errorProvider2.Clear();
                }
                else
                {
                    // Ped larger than Pes stops here before Kx and Ic are computed; the error
                    // marks are cleared only when the difference is not negative.
                    return 0;
                }

                cosf = (double)udcosf.Value;
                cosfd = (double)udcosfd.Value;
                // Kx comes from the spinner for index 0 and from a formula otherwise. For example,
                // Ped = 2000 and Pes = 4000 give 0.4 + 0.6 × 0.5 = 0.7 for index 1, and 0.286 +
                // 0.714 × 0.5 = 0.643 for any other index. A computed value outside udKx's range
                // makes the setter throw, and the method returns 0.
                switch (cmbKx.SelectedIndex)
                {
                    case 0:
                        Kx = (double)udKx.Value;
                        break;
                    case 1://电动机变压器供电（>5000k W）；
                        Kx = 0.4 + 0.6 * Ped / Pes;
                        udKx.Value = (decimal)Kx;
                        break;
                    default://电动机变压器共组（<5000kV·A）
                        Kx = 0.286 + 0.714 * Ped / Pes;
                        udKx.Value = (decimal)Kx;
                        break;
                }
                Kt = (double)udKt.Value;
                nq = (double)udnq.Value;
                // When Pes exceeds Ped, Ic applies Kt and Kx to Pes; otherwise it uses Ped and
                // cosfd alone. For example, Kt = 1, Kx = 0.7, Pes = 4000, Ue = 10 and cosf = 0.8
                // give 2800 / (1.732 × 10 × 0.8) ≈ 202.07.
                if (Pes > Ped)
                {
                    Ic = Kt * Kx * Pes / (Math.Pow(3, 0.5) * Ue * cosf);
                }
                else
                {
                    Ic = Ped / (Math.Pow(3, 0.5) * Ue * cosfd);
                }
                // The format #0.## shows at most two decimals and at least one integer digit, so
                // 202.0727 becomes "202.07".
                txtIc.Text = string.Format("{0:#0.##}", Ic);
                CalcEventKu();
                // Ied = Ped / (√3 × Ue × cosfd); for example, Ped = 2000, Ue = 10 and cosfd = 0.8
                // give about 144.34. The motor protections scale this value by nq and their
                // coefficients.
                Ied = Ped / (Math.Pow(3, 0.5) * Ue * cosfd);
                return 1;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// 回路整定内容是否计算更改，同时更改计算备注
        /// </summary>
        /// <param name="type"></param>
        /// <param name="bAdd"></param>
        /// <param name="strResult"></param>
        private void CalcContentsChanged(CalcSetType type, bool bAdd, string strResult)
        {
            // The tab page is the key, so each protection holds at most one entry. Adding also
            // marks the protection selected through ChangeSelState, while removing leaves the
            // selection unchanged.
            TabPage tabPage = CalcSetContainer[type].TabPage;
            if (bAdd)
            {
                dicResult.Add(tabPage, strResult);
                ChangeSelState(type, true);
            }
            else
            {
                dicResult.Remove(tabPage);
            }
        }

        /// <summary>
        /// 基本速断
        /// </summary>
        private void CalcEventBaseOff()
        {
            try
            {
                string strResult = "";
                // The old entry is removed first, so an unticked protection disappears from the
                // summary and the later Add meets no duplicate. If an exception occurs, the entry
                // stays removed.
                CalcContentsChanged(CalcSetType.BaseOff, false, strResult);
                // A disabled tab or an unticked box clears the selection and refreshes the summary
                // without computing anything.
                if (!tabPageBaseOff.Enabled || !chkBaseOff.Checked)
                {
                    ChangeSelState(CalcSetType.BaseOff, false);
                    SetResultValue();
                    return;
                }

                double krel = (double)udBOK.Value;
                double kjx = (double)udBOKg.Value;
                double iei = 0;
                double.TryParse(txtBOIei.Text, out iei);
                double ieiv = iei;
                double idzp = 0;
                double.TryParse(txtBOIdz2.Text, out idzp);
                //一次值
                double Izj = krel * kjx * ieiv / Ki;
                txtBOIz.Text = string.Format("{0:#0.##}", Izj);
                // The entered secondary setting is multiplied by Ki to give Idz; for example, 5 ×
                // 40 = 200.
                double Idz = idzp * Ki;

                txtBOIdz.Text = string.Format("{0:#0.##}", Idz);
                // Km = I2min / Idz; for example, 1200 / 200 = 6. The check passes only when Km is
                // strictly above udBOKmj, so an equal value fails.
                double Km = I2min / Idz;
                txtBOKm.Text = string.Format("{0:#0.##}", Km);
                if (Km > (double)udBOKmj.Value)
                {
                    txtBOResult.ForeColor = System.Drawing.Color.Black;
                    txtBOResult.Text = "合格";
                }
                else
                {
                    txtBOResult.ForeColor = System.Drawing.Color.Red;
                    txtBOResult.Text = "不合格";
                }

                // The optional second stage suggests I2min divided by its coefficient and by Ki,
                // and shows the entered value multiplied by Ki. It does not enter the summary
                // line.
                if (chkBaseOffN.Checked)
                {
                    txtBOI2min.Text = string.Format("{0:#0.##}", I2min);
                    double krelN = (double)udBOKmjN.Value;
                    double idzpN = 0;
                    double.TryParse(txtBOIdz2N.Text, out idzpN);
                    double IzjN = I2min / krelN / Ki;
                    txtBOIzN.Text = string.Format("{0:#0.##}", IzjN);
                    double IdzN = idzpN * Ki;
                    txtBOIdzN.Text = string.Format("{0:#0.##}", IdzN);
                }
                strResult = "速断：" + Idz.ToString("#0.##") + "A；";
                CalcContentsChanged(CalcSetType.BaseOff, true, strResult);
                SetResultValue();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 无时限电流闭锁
        /// </summary>
        private void CalcEventBaseLineOff()
        {
            try
            {
                string strResult = "";
                CalcContentsChanged(CalcSetType.BaseLineOff, false, strResult);
                if (!tabPageBaseLineOff.Enabled || !chkBaseLineOff.Checked)
                {
                    ChangeSelState(CalcSetType.BaseLineOff, false);
                    SetResultValue();
                    return;
                }

                // The current part suggests I2min divided by the coefficient and by Ki, and scales
                // the entered setting by Ki, as in the second stage of CalcEventBaseOff.
                txtBLI2min.Text = string.Format("{0:#0.##}", I2min);
                double IBLk = (double)udBLKmj.Value;
                double IBLfz = I2min / IBLk / Ki;
                txtBLIz.Text = string.Format("{0:#0.##}", IBLfz);
                double IBLdz = 0;
                double.TryParse(txtBLIdz2.Text, out IBLdz);
                IBLdz = IBLdz * Ki;
                txtBLIdz.Text = string.Format("{0:#0.##}", IBLdz);
                // Converts the per-unit bXmax to a named reactance with Uj² / Sj, rounds it to
                // GlobalVariables.DECIMAL_LEN places, and stores it in the shared Xmax field.
                Xmax = Math.Round(bXmax * Math.Pow(Uj, 2) / Sj, GlobalVariables.DECIMAL_LEN);
                // URmin = 2 × Xmax × I2min / 1000; for example, Xmax = 0.5 and I2min = 1200 give
                // 1.2. With Krek = 1.2 and Ku = 100, the suggested value below is 1.2 × 1000 / 120
                // = 10.
                double URmin = 2 * Xmax * I2min / 1000;
                txtBLUrmin.Text = string.Format("{0:#0.##}", URmin);
                double Krek = (double)udBLK.Value;
                double UBLfz = URmin * 1000 / (Krek * Ku);
                txtBLUz.Text = string.Format("{0:#0.##}", UBLfz);
                double URdzp = 0;
                double.TryParse(txtBLUdz2.Text, out URdzp);
                // Scales the entered voltage by Ku / 1000, the inverse of the suggestion step, and
                // the summary reports the result in kV.
                double UBLdz = URdzp * Ku / 1000;
                txtBLUdz.Text = string.Format("{0:#0.##}", UBLdz);
                // Both time spinners only appear in the summary text; they do not affect the
                // computed values.
                double bi = (double)udBLTimeI.Value;
                double bu = (double)udBLTimeU.Value;
                strResult = "闭锁电流：" + IBLdz.ToString("#0.##")
                    + "A，" + bi.ToString("#0.##") + "s，速断电压："
                    + UBLdz.ToString("#0.##") + "kV "
                    + bu.ToString("#0.##") + "s；";
                CalcContentsChanged(CalcSetType.BaseLineOff, true, strResult);
                SetResultValue();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 异步电动机负序过流保护
        /// </summary>
        private void CalcEventMotorNega()
        {
            try
            {
                string strResult = "";
                CalcContentsChanged(CalcSetType.MotorNega, false, strResult);
                // Skipped when the tab is disabled or neither stage is ticked; either stage alone
                // still produces an entry.
                if (!tabPageMotorNega.Enabled || (!chkMotorNega.Checked && !chkMotorNegaII.Checked))
                {
                    ChangeSelState(CalcSetType.MotorNega, false);
                    SetResultValue();
                    return;
                }

                if (chkMotorNega.Checked)
                {
                    double KMNk = (double)udMNK.Value;
                    double IMNfz = KMNk * Ied;
                    txtMNIzf.Text = string.Format("{0:#0.##}", IMNfz);
                    double IMNdz = 0;
                    // Parsed back from the box just written, so the summary carries the
                    // two-decimal display value rather than the unrounded product; for example,
                    // 1.2 × 144.34 = 173.208 is reported as 173.21.
                    double.TryParse(txtMNIzf.Text, out IMNdz);
                    double MNTime = (double)udMNTime.Value;
                    strResult = "负序：" + IMNdz.ToString("#0.##")
                        + "A，" + MNTime.ToString("#0.##") + "s；";
                }

                if (chkMotorNegaII.Checked)
                {
                    double KMNkII = (double)udMNKII.Value;
                    double IMNfzII = KMNkII * Ied;
                    txtMNIzfII.Text = string.Format("{0:#0.##}", IMNfzII);
                    double IMNdzII = 0;
                    double.TryParse(txtMNIzfII.Text, out IMNdzII);
                    double TimeII = (double)udMNTimeII.Value;
                    // += appends the second stage; with only this stage ticked, the summary starts
                    // with it because strResult is still empty.
                    strResult += "负序II段：" + IMNdzII.ToString("#0.##")
                        + "A，" + TimeII.ToString("#0.##") + "s；";
                }

                CalcContentsChanged(CalcSetType.MotorNega, true, strResult);
                SetResultValue();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 异步电动机过负荷保护
        /// </summary>
        private void CalcEventMotorExper()
        {
            try
            {
                string strResult = "";
                CalcContentsChanged(CalcSetType.MotorExper, false, strResult);
                if (!tabPageMotorExper.Enabled || (!chkMotorExper.Checked && !chkMEMultiple.Checked))
                {
                    ChangeSelState(CalcSetType.MotorExper, false);
                    SetResultValue();
                    return;
                }

                if (chkMotorExper.Checked)
                {
                    // Derives a three-phase minimum as 2 / √3 times I2min; for example, 1200 gives
                    // about 1385.64. The suggested setting is that value divided by 3 and by Ki.
                    double I3min = 2 * I2min / Math.Pow(3, 0.5);
                    txtMEI3min.Text = string.Format("{0:#0.##}", I3min);
                    double IMEzs = I3min / 3 / Ki;
                    txtMEIzs.Text = string.Format("{0:#0.##}", IMEzs);
                    double IMEdzs = 0;
                    double.TryParse(txtMEIdzs2.Text, out IMEdzs);
                    IMEdzs = IMEdzs * Ki;
                    txtMEIdzs.Text = string.Format("{0:#0.##}", IMEdzs);
                    double MEdzsTime = (double)udMETime.Value;
                    strResult = "速断：" + IMEdzs.ToString("#0.##")
                        + "A，" + MEdzsTime.ToString("#0.##") + "s；";
                }

                if (chkMEMultiple.Checked)
                {
                    double MEK1 = (double)udMEK1.Value;
                    double MEK1c = (double)udMEK1Time.Value;
                    // The second-stage suggestion is MEK1 × Ied / Ki. The check below compares
                    // I2min with the entered value times Ki and passes only when the ratio is
                    // strictly above udMEKmj; udMEK1Time supplies the time shown in the summary.
                    double IMEzd = MEK1 * Ied / Ki;
                    txtMEIzd.Text = string.Format("{0:#0.##}", IMEzd);
                    double IMEdzd = 0;
                    double.TryParse(txtMEIdzd2.Text, out IMEdzd);
                    IMEdzd = IMEdzd * Ki;
                    txtMEIdzd.Text = string.Format("{0:#0.##}", IMEdzd);
                    double MEKm = I2min / IMEdzd;
                    txtMEKm.Text = string.Format("{0:#0.##}", MEKm);
                    if (MEKm > (double)udMEKmj.Value)
                    {
                        txtMEResult.ForeColor = System.Drawing.Color.Black;
                        txtMEResult.Text = "合格";
                    }
                    else
                    {
                        txtMEResult.ForeColor = System.Drawing.Color.Red;
                        txtMEResult.Text = "不合格";
                    }

                    strResult += "堵转：" + IMEdzd.ToString("#0.##") + "A，"
                        + MEK1c.ToString("#0.##") + "s；";
                }

                CalcContentsChanged(CalcSetType.MotorExper, true, strResult);
                SetResultValue();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 同步电动机纵联差动保护
        /// </summary>
        private void CalcEventMotorLong()
        {
            try
            {
                string strResult = "";
                CalcContentsChanged(CalcSetType.MotorLong, false, strResult);
                if (!tabPageMotorLong.Enabled || !chkMotorLong.Checked)
                {
                    ChangeSelState(CalcSetType.MotorLong, false);
                    SetResultValue();
                    return;
                }

                // Starting current is Ied × nq; for example, 144.34 × 6 ≈ 866.04. The suggestion
                // takes 0.1 of it times MLk, divided by Ki.
                double MLIqd = Ied * nq;
                txtMLIqd.Text = string.Format("{0:#0.##}", MLIqd);
                double MLk = (double)udMLK.Value;
                double MLIzq = MLk * 0.1 * MLIqd / Ki;//启动时取0.1秒
                txtMLIzq.Text = string.Format("{0:#0.##}", MLIzq);

                // When cmbMLType reads "同步电动机", a second value (1.05 / Xm + 0.95 × √(1 − cosfd²))
                // × Ied is built from txtMLbXm. For example, Xm = 0.2 and cosfd = 0.8 give (5.25 +
                // 0.57) × Ied = 5.82 × Ied, and the larger of the two suggestions is shown in
                // bold.
                if (cmbMLType.Text == "同步电动机")
                {
                    txtMLbXm.Enabled = true;
                    txtMLI3m.Enabled = true;
                    txtMLIzs.Enabled = true;
                    double MLXm = 0;
                    double.TryParse(txtMLbXm.Text, out MLXm);
                    double IMLsw = (1.05 / MLXm + 0.95 * Math.Pow((1 - Math.Pow(cosfd, 2)), 0.5)) * Ied;
                    txtMLI3m.Text = string.Format("{0:#0.##}", IMLsw);
                    double IMLssw = MLk * 0.1 * IMLsw / Ki;
                    txtMLIzs.Text = string.Format("{0:#0.##}", IMLssw);
                    if (MLIzq > IMLssw)
                    {
                        txtMLIzq.Font = new System.Drawing.Font(txtMLIzq.Font, System.Drawing.FontStyle.Bold);
                    }
                    else
                    {
                        txtMLIzs.Font = new System.Drawing.Font(txtMLIzs.Font, System.Drawing.FontStyle.Bold);
                    }
                }
                else//异步电动机纵联差动保护
                {
                    // Other types disable the three boxes that only that comparison uses.
                    txtMLbXm.Enabled = false;
                    txtMLI3m.Enabled = false;
                    txtMLIzs.Enabled = false;
                }
                double MLdz = 0;
                double.TryParse(txtMLIdz2.Text, out MLdz);
                double IMLdz = MLdz * Ki;
                txtMLIdz.Text = string.Format("{0:#0.##}", IMLdz);
                // I2amin is multiplied by Kj before dividing by the entered setting times Ki, so
                // Kj = √3 raises the ratio about 1.732 times; the check passes only when the ratio
                // is strictly above udMLKmj.
                double MLKm = I2amin * Kj / IMLdz;
                txtMLKm.Text = string.Format("{0:#0.##}", MLKm);
                if (MLKm > (double)udMLKmj.Value)
                {
                    txtMLResult.ForeColor = System.Drawing.Color.Black;
                    txtMLResult.Text = "合格";
                }
                else
                {
                    txtMLResult.ForeColor = System.Drawing.Color.Red;
                    txtMLResult.Text = "不合格";
                }

                strResult = "纵联差动：" + IMLdz.ToString("#0.##") + "A；";
                CalcContentsChanged(CalcSetType.MotorLong, true, strResult);
                SetResultValue();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 异步电动机过流速断保护
        /// </summary>
        private void CalcEventMotorOff()
        {
            try
            {
                string strResult = "";
                CalcContentsChanged(CalcSetType.MotorOff, false, strResult);
                if (!tabPageMotorOff.Enabled || !chkMotorOff.Checked)
                {
                    ChangeSelState(CalcSetType.MotorOff, false);
                    SetResultValue();
                    return;
                }

                double MOIqd = Ied * nq;
                txtMOIqd.Text = string.Format("{0:#0.##}", MOIqd);
                double MOk = (double)udMOK.Value;
                // Unlike CalcEventMotorLong, the suggestion uses Kj in place of the fixed 0.1: MOk
                // × Kj × Ied × nq / Ki. For example, MOk = 1.5, Kj = 1, a starting current of
                // 866.04 and Ki = 40 give about 32.48.
                double MOIzq = MOk * Kj * MOIqd / Ki;
                txtMOIzq.Text = string.Format("{0:#0.##}", MOIzq);

                // Mirrors the "同步电动机" branch of CalcEventMotorLong with Kj in place of 0.1,
                // showing the larger of the two suggestions in bold.
                if (cmbMOType.Text == "同步电动机")
                {
                    txtMObXm.Enabled = true;
                    txtMOI3m.Enabled = true;
                    txtMOIzs.Enabled = true;
                    double MOXm = 0;
                    double.TryParse(txtMObXm.Text, out MOXm);
                    double IMOsw = (1.05 / MOXm + 0.95 * Math.Pow((1 - Math.Pow(cosfd, 2)), 0.5)) * Ied;
                    txtMOI3m.Text = string.Format("{0:#0.##}", IMOsw);
                    double IMOssw = MOk * Kj * IMOsw / Ki;
                    txtMOIzs.Text = string.Format("{0:#0.##}", IMOssw);
                    if (MOIzq > IMOssw)
                    {
                        txtMOIzq.Font = new System.Drawing.Font(txtMOIzq.Font, System.Drawing.FontStyle.Bold);
                    }
                    else
                    {
                        txtMOIzs.Font = new System.Drawing.Font(txtMOIzs.Font, System.Drawing.FontStyle.Bold);
                    }
                }
                else//异步电动机
                {
                    txtMObXm.Enabled = false;
                    txtMOI3m.Enabled = false;
                    txtMOIzs.Enabled = false;
                }
                double MOIdz = 0; ;
                double.TryParse(txtMOIdz2.Text, out MOIdz);
                double IMOdz = MOIdz * Ki;
                txtMOIdz.Text = string.Format("{0:#0.##}", IMOdz);
                // Same check as CalcEventMotorLong: I2amin × Kj divided by the entered setting
                // times Ki, passing only when the ratio is strictly above udMOKmj.
                double MOKm = I2amin * Kj / IMOdz;
                txtMOKm.Text = string.Format("{0:#0.##}", MOKm);
                if (MOKm > (double)udMOKmj.Value)
                {
                    txtMOResult.ForeColor = System.Drawing.Color.Black;
                    txtMOResult.Text = "合格";
                }
                else
                {
                    txtMOResult.ForeColor = System.Drawing.Color.Red;
                    txtMOResult.Text = "不合格";
                }

                strResult = "速断：" + IMOdz.ToString("#0.##") + "A；";
                CalcContentsChanged(CalcSetType.MotorOff, true, strResult);
                SetResultValue();
            }
            catch (Exception)
            {
            }
        }
        #endregion
    }
}
