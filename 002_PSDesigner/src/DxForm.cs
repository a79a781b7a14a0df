/*
 * Sizes a low-voltage line on a tab form and checks it for thermal stability. The load current
 * comes from the active powers Pes and Ped, the power factor, a coefficient Kx, the rated voltage
 * and whether the line runs as a double circuit. When the thermal check is on, the form also works
 * out the three-phase short-circuit current. It adds up the system, high-voltage line, optional
 * reactor, transformer and low-voltage line impedances, all referred to the low-voltage side, and
 * from that current derives the minimum thermal section. Combo-box handlers, the radio buttons and
 * broadcast messages all funnel into CalcEventTotal, which runs CalcEventSC before CalcEventMain.
 * The two share their results through the form's fields and the text boxes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PSDesigner.Module;
using DBUtility;

namespace PSDesigner
{
    public partial class DxForm : BaseForm, IMessage
    {
        private const int CTL_INTERVAL = 5;
        private const int LINEPANEL_NUM = 999;

        private Button btnAdd;
        private Button btnEdit;
        private Button btnDel;
        private Button btnCreate;
        private Button btnQuit;
        private Button btnClear;
        private Label label1;
        private TextBox txtNo;
        private Label label2;
        private Label label3;
        private DataGridView dataGridView;
        private DataSet dataSetView;
        private DataTable dataTable;
        private DataColumn colNo;
        private DataColumn colType;
        private DataColumn colPes;
        private DataColumn colIc;
        private DataColumn colIqd;
        private ErrorProvider errorProvider1;
        private ErrorProvider errorProvider2;
        private Panel panelLUU;
        private ComboBox cmbLocation;
        private ComboBox cmbCompany;
        private ComboBox cmbUse;
        private Label label6;
        private Label label5;
        private Label label4;
        private CheckBox chkExpend;
        private ComboBox cmbType;
        private ComboBox cmbCategory;
        private Panel panelContent;
        private GroupBox groupBox1;
        private NumericUpDown udKx;
        private ComboBox cmbKx;
        private CheckBox chkParallel;
        private ComboBox cmbHjTemp;
        private TextBox txtResult1;
        private NumericTextBox txtCurCap;
        private NumericTextBox txtKt;
        private CheckBox chkIgoreTemp;
        private TextBox txtXLType;
        private TextBox txtMaxTemp;
        private NumericUpDown udIA;
        private NumericUpDown udcosfd;
        private NumericUpDown udcosf;
        private NumericTextBox txtIc;
        private ComboBox txtPes;
        private ComboBox txtPed;
        private TextBox txtIe;
        private Label label12;
        private ComboBox cmbUe;
        private Label label28;
        private Label label16;
        private NumericTextBox txtLineLen;
        private Label label17;
        private Label label23;
        private Label label13;
        private Label label11;
        private Label label21;
        private Label label9;
        private Label label19;
        private Label label20;
        private Label label15;
        private Label label7;
        private Label label14;
        private Label label8;
        private Label label10;
        private GroupBox groupBox3;
        private NumericUpDown udCircuitTime;
        private Label label27;
        private NumericTextBox txtC;
        private Label label25;
        private NumericTextBox txtHotSection;
        private TextBox txtHotResult;
        private Label label26;
        private CheckBox chkHot;
        private Label label18;
        private NumericTextBox txtThreePhase;
        private Label label24;
        private GroupBox groupBox2;
        private Label label22;
        private Label label29;
        private ComboBox cmbByqType;
        private ComboBox cmbByqCategory;
        private ComboBox cmbByqNo;
        private RadioButton rdoNG;
        private RadioButton rdoOK;
        private Label label30;
        private GroupBox groupBox4;
        private Panel panel1;
        private Panel pnlLVTemplate;
        private Button btnLVDelLine;
        private ComboBox cmbLVLine;
        private CheckBox chkLVLineParallel;
        private NumericTextBox txtLVLineLen;
        private Label lblLVKM;
        private Panel pnlLV;
        private Label label33;
        private Button btnAddLV;
        private GroupBox grpTransform;
        private Label label34;
        private Panel pnlHVTemplate;
        private Label lblHVKM;
        private NumericTextBox txtHVLineLen;
        private CheckBox chkHVLineParallel;
        private Button btnHVDelLine;
        private ComboBox cmbHVLine;
        private Panel pnlReactorTemplate;
        private Label label35;
        private Button btnDelReactor;
        private Label label61;
        private Button btnAddHV;
        private ComboBox cmbLineType;
        private TextBox txtI3max;
        private Label label36;
        private DataGridViewTextBoxColumn dvNo;
        private DataGridViewTextBoxColumn dvType;
        private Label lblSelectCode;
        private Panel panel2;
        private ToolTip toolTip1;
        private Panel panel3;
        private Splitter splitter1;
        private Label label31;
        private Button btnCF;
        private Button btnUpdate;
        private Panel pnlBtn;

        private string gType = "";
        private bool bCalcing = false;//正在计算中
        private double Ue = 0.0;//额定电压
        private double Kt = 0.0;//温度修正系数
        private double Ic = 0.0;//计算电流
        private double Ie = 0.0;//额定电流
        private double Kx = 0.0;//负荷系数或其他系数
        private double Pes = 0.0;//额定有功功率或额定视在功率
        private double Ped = 0.0;//计算有功功率或计算视在功率
        private double cosf = 0.0;//功率因数
        private double cosfd = 0.0;//额定功率因数
        private string xlType = "";//线路类型
        private int maxTemperature = 0;//最高允许温度
        private double section = 0.0;//导线截面积
        private DataSet dsDx = null;//低压线路
        private double cosf0 = 0.0;//功率因数
        private int Kxxlk = 0;//离散数据开始索引
        private double Kx0 = 0.0;//负荷系数
        private bool lastIsEqual = false;

        private DataSet dsPes = null;//单相负荷电流参数
        private DataSet dsPed = null;//三相负荷电流参数
        private DataSet g_dsByqChecked = null;//变压器校验表
        private ByqData g_byqData = null;//变压器数据
        private DataSet g_dsByq = null;//变压器参数

        /// <summary>
        /// Each entry pairs a high-voltage line row container with its child controls; CalcEventSC
        /// finds the children by the names "cmbHVLine", "txtHVLineLen" and "chkHVLineParallel".
        /// </summary>
        private List<KeyValuePair<Control, List<Control>>> lstLineCtl = new List<KeyValuePair<Control, List<Control>>>();
        /// <summary>
        /// Same layout as lstLineCtl for the low-voltage rows, whose children are looked up by the
        /// names "cmbLVLine", "txtLVLineLen" and "chkLVLineParallel".
        /// </summary>
        private List<KeyValuePair<Control, List<Control>>> lstLVLineCtl = new List<KeyValuePair<Control, List<Control>>>();
        private IContainer components = null;

        public DxForm()
        {
            InitializeComponent();

            // These five spinners validate their typed text through Text_Changed, so an
            // out-of-range or non-numeric entry shows an error instead of being committed.
            udKx.TextChanged += new EventHandler(Text_Changed);
            udcosf.TextChanged += new EventHandler(Text_Changed);
            udIA.TextChanged += new EventHandler(Text_Changed);
            udcosfd.TextChanged += new EventHandler(Text_Changed);
            udCircuitTime.TextChanged += new EventHandler(Text_Changed);
            // Tooltips are set here only when showNote is "1"; a later COLORUPDATE broadcast
            // passes showNote through as it is.
            if (GlobalVariables.showNote == "1")
                DBUtility.Common.SetNote(this, toolTip1, "低压线路", "1");
          
            // DropDown style lets the user type into the category and type boxes, which raises
            // TextUpdate for cmbFilterCategory_TextUpdate.
            cmbCategory.DropDownStyle = ComboBoxStyle.DropDown;
            cmbType.DropDownStyle = ComboBoxStyle.DropDown;
            cmbCategory.TextUpdate += cmbFilterCategory_TextUpdate;
            cmbType.TextUpdate += cmbFilterCategory_TextUpdate;
        }

        /// <summary>
        /// Validates the text typed into a NumericUpDown and commits it to Value only when it
        /// parses as a decimal within Minimum..Maximum. For example, with limits 0 and 1, typing
        /// "1.5" sets an error and leaves Value unchanged.
        /// </summary>
        private void Text_Changed(object sender, EventArgs e)
        {
            // Clearing first means an error from earlier input disappears once the text is valid;
            // Clear removes every error on this provider.
            errorProvider1.Clear();
            NumericUpDown ud = sender as NumericUpDown;
            try
            {
                // The range check comes before the assignment because NumericUpDown throws
                // ArgumentOutOfRangeException when Value is set outside Minimum..Maximum.
                if (decimal.Parse(ud.Text) < ud.Minimum || decimal.Parse(ud.Text) > ud.Maximum)
                {
                    errorProvider1.SetError(ud, "输入的内容不符合规则，应该输入" + ud.Minimum.ToString() + "-" + ud.Maximum.ToString() + "之间的数字");
                }
                else
                {
                    ud.Value = decimal.Parse(ud.Text);
                    // Puts the caret after the significant digits, so typing is not disrupted by
                    // the reformatted value. Zeros are trimmed only after a decimal separator, so
                    // an integer such as 10 keeps the caret at its end.
                    ud.Select(ud.Text.Contains(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator) ? ud.Text.TrimEnd('0').Length : ud.Text.Length, 0);
                }
            }
            catch
            {
                // Reached when decimal.Parse fails, for example on empty text or letters, and
                // shows the same message as the range failure.
                errorProvider1.SetError(ud, "输入的内容不符合规则，应该输入" + ud.Minimum.ToString() + "-" + ud.Maximum.ToString() + "之间的数字");
            }

        }

        /// <summary>
        /// Turns user text into a numeric SQL literal. It parses with the current culture and
        /// prints with the invariant one, so the separator is always '.'; "0,4" under a comma
        /// culture becomes "0.4". Unparsable text yields NULL, and a comparison such as "ue2 =
        /// NULL" matches no rows in SQLite.
        /// </summary>
        private static string ToSqlNumber(string text)
        {
            double value;
            if (double.TryParse(text, out value))
                return value.ToString(System.Globalization.CultureInfo.InvariantCulture);
            return "NULL";
        }


        #region IMessage 成员
        /// <summary>
        /// Dispatches application-wide messages; GYXLUPDATE and DYXLUPDATE are accepted but do
        /// nothing here.
        /// </summary>
        void IMessage.Broadcast(MessageType msg)
        {
            switch (msg)
            {
                case MessageType.CSHUPDATE://原始参数
                    UpdateCSHData();
                    break;
                case MessageType.COLORUPDATE:
                    DBUtility.Common.SetNote(this, toolTip1, "低压线路", GlobalVariables.showNote);
                    break;
                case MessageType.DYXLDATAUPDATE://刷新低压线路类型的数据
                    UpdateDYXLData();
                    break;
                case MessageType.BYQUPDATE:  //变压器
                    UpdateLastBYQ();
                    break;
                case MessageType.GYXLUPDATE:
                    break;
                case MessageType.DYXLUPDATE:  //低压
                    break;
                default: break;
            }
        }


        /// <summary>
        /// Re-reads the list of checked transformers for the current work area and secondary
        /// voltage. It keeps the previously shown number when that number still exists, and
        /// otherwise selects the first one. Unlike LoadCheckedByqData, it does not touch the OK/NG
        /// radio buttons.
        /// </summary>
        private void UpdateLastBYQ()
        {
            //更新变压器
            string byqNo = cmbByqNo.Text;
            // The left join attaches catalog data by series and model, but the WHERE condition on
            // t1.ue2 drops checked records that have no catalog match.
            string sql = string.Format(@"SELECT * FROM 校验_变压器 t left join 变压器 t1 on t.系列=t1.category and t.型号=t1.type WHERE 工作区id=" + GlobalVariables.QUYU_ID.ToString() + " and t1.ue2 = " + ToSqlNumber(cmbUe.Text) + " and state=0 ");
            g_dsByqChecked = SQLiteHelper.ExecuteDataSet(sql, null);
            cmbByqNo.DisplayMember = "编号";
            // ToTable(true, ...) keeps distinct numbers, so a number shared by several rows
            // appears only once in the combo box.
            DataTable tableNo = g_dsByqChecked.Tables[0].DefaultView.ToTable(true, new string[] { "编号" });
            cmbByqNo.DataSource = tableNo;
            if (tableNo.Rows.Count > 0)
            {           
                // FindStringExact returns -1 when the previous number is gone, which falls back to
                // index 0.
                int index = cmbByqNo.FindStringExact(byqNo);
                cmbByqNo.SelectedIndex = (index == -1 ? 0 : index);
            }
        }

        /// <summary>
        /// Reloads the low-voltage line catalog into dsDx and rebinds the categories. The old
        /// indices are captured before rebinding, because rebinding changes the selection. If an
        /// old index is now out of range, the assignment throws ArgumentOutOfRangeException and the
        /// catch falls back to 0: category index 5 with only 3 categories left becomes 0.
        /// </summary>
        private void UpdateDYXLData()
        {
            //更新低压线路 
            int cmbCategoryIndex = (cmbCategory.SelectedIndex == -1 ? 0 : cmbCategory.SelectedIndex);
            int cmbTypeIndex = (cmbType.SelectedIndex == -1 ? 0 : cmbType.SelectedIndex);
            var sql = "SELECT * FROM 低压线路 where state=0 order by category";
            dsDx = SQLiteHelper.ExecuteDataSet(sql, null);
            cmbCategory.DisplayMember = "category";
            DataTable tableCategory = dsDx.Tables[0].DefaultView.ToTable(true, new string[] { "category" });
            ComboBoxDataSource(cmbCategory, tableCategory, "category");
            if (tableCategory.Rows.Count > 0)
            {
                try
                {
                    cmbCategory.SelectedIndex = cmbCategoryIndex;
                }
                catch
                {
                    cmbCategory.SelectedIndex = 0;
                }
                try
                {
                    cmbType.SelectedIndex = cmbTypeIndex;
                }
                catch
                {
                    cmbType.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Takes the rated voltage from the initial parameters. It selects the first line type
        /// whose text starts with "线路" (FindString is a prefix match, and -1 clears the selection),
        /// then recalculates.
        /// </summary>
        private void UpdateCSHData()
        {
            Ue = CshForm.paramData.Ue;
            cmbLineType.SelectedIndex = cmbLineType.FindString("线路");
            CalcEventTotal();
        }
        #endregion






        /// <summary>
        /// 通过略有变动的参数计算
        /// </summary>
        private void CalcEventTotal()
        {
            // bCalcing stops nested runs while the calculation writes values into controls whose
            // change handlers may call back here. CalcEventSC runs first, so the short-circuit
            // current it writes to txtThreePhase is current when CalcEventMain calls CalcHot.
            try
            {
                if (bCalcing)
                {
                    return;
                }
                bCalcing = true;
                CalcEventSC();
                CalcEventMain();
                // The extended-attributes box is ticked whenever any of location, use or company
                // has text.
                if (string.IsNullOrEmpty(cmbLocation.Text) && string.IsNullOrEmpty(cmbUse.Text) && string.IsNullOrEmpty(cmbCompany.Text))
                {
                    chkExpend.Checked = false;
                }
                else
                {
                    chkExpend.Checked = true;
                }
                bCalcing = false;
            }
            catch (Exception ex)
            {
                // The flag is reset on failure too; otherwise every later recalculation would
                // return immediately. An exception in CalcEventSC also skips CalcEventMain for
                // this run.
                bCalcing = false;
            }
        }


        /// <summary>
        /// 计算负荷电流
        /// </summary>
        /// <returns></returns>
        private int CalcEventMain()
        {
            try
            { 
                if (txtPed.Text.Length == 0 || txtPes.Text.Length == 0)
                {
                    return 0;
                }
                // TryParse leaves 0 on failure, so non-empty non-numeric text counts as zero
                // power.
                double.TryParse(txtPes.Text, out Pes);
                double.TryParse(txtPed.Text, out Ped);
                double _Ie0 = Pes - Ped;
                // Comparing against double.Epsilon is effectively exact equality. When Pes equals
                // Ped, the coefficient mode is locked to manual, Kx is forced to 1 and cosf copies
                // cosfd.
                bool isZero = Math.Abs(_Ie0) <= double.Epsilon;
                //存在单相负荷
                cmbKx.Enabled = !isZero;
                udcosf.ReadOnly = isZero;
                udcosf.TabStop = !isZero;
                if (isZero)
                {
                    cmbKx.SelectedIndex = 0;
                    udKx.Value = 1;
                    udcosf.Value = udcosfd.Value;
                    udKx.ReadOnly = true;
                    udKx.TabStop = false;
                }
                else
                {
                    // Kx can only be typed in manual mode (index 0); the other modes derive it
                    // below.
                    udKx.ReadOnly = cmbKx.SelectedIndex != 0;
                    udKx.TabStop = !udKx.ReadOnly;
                }
                if (_Ie0 >= 0)
                {
                    errorProvider1.Clear();
                    errorProvider2.Clear();
                }
                else
                { 
                    // When Pes is below Ped, the method stops before clearing the error providers
                    // or computing Ic, so the previous Ic text stays.
                    return 0;
                }
                
                cosf = (double)udcosf.Value;
                cosfd = (double)udcosfd.Value;

                //单回/双回线路
                int iParallel = 1;//单回线路
                if (chkParallel.Checked)
                {
                    iParallel = 2;//双回线路
                }
                // Index 0 uses the typed Kx. Index 1 uses Kx = 0.4 + 0.6·Ped/Pes, and any other
                // index uses 0.286 + 0.714·Ped/Pes. With Pes 100 and Ped 50 these give 0.7 and
                // 0.643; Ped equal to Pes gives 1 in both formulas.
                switch (cmbKx.SelectedIndex)
                {
                    case 0:
                        udKx.DecimalPlaces = 2;//设置单相负荷系数，保留两位小数。
                        Kx = (double)udKx.Value;
                        break;
                    case 1:
                        udKx.DecimalPlaces = 4;//根据单相负荷占总负荷的不同比例精确计算。保留小数设为4位。
                        Kx = 0.4 + 0.6 * Ped / Pes;
                        udKx.Value = Math.Round((decimal)Kx, 4);
                        break;
                    default:
                        udKx.DecimalPlaces = 4;//根据单相负荷占总负荷的不同比例精确计算。保留小数设为4位。
                        Kx = 0.286 + 0.714 * Ped / Pes;
                        udKx.Value = Math.Round((decimal)Kx, 4);
                        break;
                }
                double Ue2 = Convert.ToDouble(cmbUe.Text);
                // Ic = Kx·Pes/(√3·Ue2·cosf), divided by the number of circuits. For example, Kx 1,
                // Pes 100, Ue2 0.4 and cosf 0.8 give 100/0.5543 ≈ 180.42, or 90.21 with the
                // double-circuit box ticked.
                Ic = Kx * Pes / (Math.Pow(3, 0.5) * Ue2 * cosf) / iParallel;
                // "#0.####" shows at most four decimals and always at least one integer digit.
                txtIc.Text = string.Format("{0:#0.####}", Ic);
                GetMaxTemperature(xlType, Ue2);
                GetKt();
                CalcHot();
                return 1;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }


        /// <summary>
        /// Sums series resistance and reactance referred to the low-voltage side and writes the
        /// three-phase short-circuit current I3max. It returns 0 without changing anything when no
        /// transformer is resolved, and 1 otherwise. Results go into same-named fields for other
        /// code to read.
        /// </summary>
        private int CalcEventSC()
        {
            double _X1 = 0;
            double _R1 = 0;
            double _Rb = 0;
            double _Xb = 0;
            double _X2 = 0;
            double _R2 = 0;

            double _R = 0;
            double _X = 0;
            double _Xx = 0;
            if (g_byqData == null)
                return 0;
            //线路
            for (int i = 0; i < lstLineCtl.Count; i++)
            {
                ComboBox cmbHVLine=null;
                TextBox txtLineLen=null;
                CheckBox chkHVLineParallel=null;
                List<Control> lstCtl = lstLineCtl[i].Value;
                // ratio stays 0 unless a child named "chkHVLineParallel" is found; a ticked double
                // circuit halves the line's R and X (0.5), a single circuit keeps them (1).
                double ratio = 0;
                foreach (Control ctl in lstCtl)
                {
                    switch (ctl.Name)
                    {
                        case "cmbHVLine":
                            cmbHVLine = (ComboBox)ctl;
                            break;
                        case "txtHVLineLen":
                            txtLineLen = (NumericTextBox)ctl;
                            break;
                        case "chkHVLineParallel":
                            chkHVLineParallel = (CheckBox)ctl;
                            ratio = chkHVLineParallel.Checked ? 0.5 : 1;
                            break;
                        default:
                            break;
                    }
                }

                double X0 = 0;
                double R0 = 0;
                double dLen = 0;
                // The category is taken from SelectedValue and the type from Text. With no
                // selection, SelectedValue is null and the exception ends the run through
                // CalcEventTotal's catch.
                GetXRValue(cmbHVLine.SelectedValue.ToString(), cmbHVLine.Text, g_byqData.Ue, out X0, out R0);
                double.TryParse(txtLineLen.Text, out dLen);
                // The per-length values from GetXRValue are multiplied by the typed length; an
                // unparsable length counts as 0.
                _R1 += R0 * dLen * ratio;
                _X1 += X0 * dLen * ratio;
            }
            //变压器
            _Rb = g_byqData.dP * g_byqData.U2e * g_byqData.U2e / (g_byqData.Seb * g_byqData.Seb);//1000倍
            // The reactive part of the impedance voltage is √(Uz² − (dP/Seb/10)²), scaled by
            // U2e²·10/Seb. For example, Uz 4, dP 10, Seb 100 and U2e 0.4 give √(16 −
            // 0.0001)·0.16·10/100 ≈ 0.064.
            _Xb = Math.Pow(g_byqData.Uz * g_byqData.Uz - Math.Pow(g_byqData.dP / g_byqData.Seb / 10.0, 2), 0.5) * g_byqData.U2e * g_byqData.U2e * 10.0 / g_byqData.Seb;
            //低压侧
            for (int i = 0; i < lstLVLineCtl.Count; i++)
            {
                ComboBox cmbLVLine = null;
                TextBox txtLVLineLen = null;
                CheckBox chkLVLineParallel = null;
                List<Control> lstCtl = lstLVLineCtl[i].Value;
                double ratio = 0;
                foreach (Control ctl in lstCtl)
                {
                    switch (ctl.Name)
                    {
                        case "cmbLVLine":
                            cmbLVLine = (ComboBox)ctl;
                            break;
                        case "txtLVLineLen":
                            txtLVLineLen = (NumericTextBox)ctl;
                            break;
                        case "chkLVLineParallel":
                            chkLVLineParallel = (CheckBox)ctl;
                            ratio = chkLVLineParallel.Checked ? 0.5 : 1;
                            break;
                        default:
                            break;
                    }
                }

                double X0 = 0;
                double R0 = 0;
                double dLen = 0;
                // The low-voltage rows look up their coefficients at the transformer's Ue2, while
                // the high-voltage rows above use its Ue.
                GetXRValue(cmbLVLine.SelectedValue.ToString(), cmbLVLine.Text, g_byqData.Ue2, out X0, out R0);
                double.TryParse(txtLVLineLen.Text, out dLen);
                _R2 += R0 * dLen * ratio;
                _X2 += X0 * dLen * ratio;
            }
           
            //系统侧
            _Xx = g_byqData.U2e * g_byqData.U2e / CshForm.paramData.Sxmax;
            _Xxmin = _Xx;
            // High-voltage line resistance is referred to the low-voltage side by dividing by
            // (Ue/U2e)²; with Ue 10 and U2e 0.4 the divisor is 625.
            _R = _R1 / Math.Pow(g_byqData.Ue / g_byqData.U2e, 2) + _Rb + _R2;
            //电抗器
            double _Xr = 0;
            // Reactor reactance is Xr%·Ue·1000/(√3·Ier). It is always computed and stored in _XR,
            // but it is only added to the total when the reactor row is visible.
            _Xr = CshForm.paramData.Xr / 100.0 * g_byqData.Ue * 1000 / (Math.Pow(3, 0.5) * CshForm.paramData.Ier);
            _XR = _Xr;

            if (pnlReactorTemplate.Visible)
            {
                _X = _Xx + (_X1 + _Xr) / Math.Pow(g_byqData.Ue / g_byqData.U2e, 2) + _Xb + _X2;
            }
            else
            {
                _X = _Xx + _X1 / Math.Pow(g_byqData.Ue / g_byqData.U2e, 2) + _Xb + _X2;
            }
            // I3max = U2e·1000/(√3·√(R²+X²)); with U2e 0.4, R 0.01 and X 0.02 this is
            // 400/0.02236/1.732 ≈ 10328.
            I3max = g_byqData.U2e *1000 / Math.Pow(_R * _R + _X * _X, 0.5)/Math.Pow(3,0.5);
            txtI3max.Text = string.Format("{0:#0}", I3max);
            txtThreePhase.Text = string.Format("{0:#0}", I3max);

            // The locals shadow the fields of the same names, so "this." is needed to publish the
            // results.
            this._X1 = _X1;
            this._R1 = _R1;
            this._Rb = _Rb;
            this._Xb = _Xb;
            this._X2 = _X2;
            this._R2 = _R2;
            this._R = _R;
            this._X = _X;

            return 1;
        }

        /// <summary>
        /// Chooses the per-length x0/r0 pair of the matching line record by voltage band: below 6
        /// uses kv3...in, exactly 6 (judged by IsDoubleZero) uses kv6, above 10 uses kv10...up, and
        /// anything else, such as 8 or 10, uses kv10. A missing record yields zeros.
        /// Utility.LoadxlRDataFromDB(0) is called on every lookup.
        /// </summary>
        private void GetXRValue(string strCategory, string strType, double dUe, out double x0, out double r0)
        {
            IList<xlRData> lstXlRData = Utility.LoadxlRDataFromDB(0);
            ////1.线路分类 
            xlRData item = lstXlRData.Where(item3 => item3.Category == strCategory && item3.Type == strType).FirstOrDefault();
            if (item == null)
            {
                x0 = 0;
                r0 = 0;
                return;
            }
            if (dUe < 6)
            {
                x0 = item.kv3x0in;
                r0 = item.kv3r0in;
            }
            else if ((dUe - 6).IsDoubleZero())
            {
                x0 = item.kv6x0;
                r0 = item.kv6r0;
            }
            else if (dUe > 10)
            {
                x0 = item.kv10x0up;
                r0 = item.kv10r0up;
            }
            else
            {
                x0 = item.kv10x0;
                r0 = item.kv10r0;
            }
        }


        /// <summary>
        /// A negative current shows an error and skips CalcHot; empty text is ignored.
        /// </summary>
        private void txtThreePhase_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtThreePhase.Text))
            {
                return;
            }
            double threePhase = double.Parse(txtThreePhase.Text);
            if (threePhase < 0)
            {
                TextBox text = (TextBox)sender;
                this.errorProvider1.SetError(text, "首端最大三相短路电流应为正值");
                return;
            }
            else
                CalcHot();
        }

        /// <summary>
        /// Same rule as the current box: a negative coefficient shows an error, and empty text does
        /// nothing.
        /// </summary>
        private void txtC_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtC.Text))
            {
                return;
            }
            double c = double.Parse(txtC.Text);
            if (c < 0)
            {
                TextBox text = (TextBox)sender;
                this.errorProvider1.SetError(text, "热稳定系数应为正值");
                return;
            }
            else
                CalcHot();
        }

        private void chkHot_CheckedChanged(object sender, EventArgs e)
        {
            // Enables or disables every thermal-check control together with the box.
            groupBox4.Enabled = chkHot.Checked;
            groupBox2.Enabled = chkHot.Checked;
            udCircuitTime.Enabled = chkHot.Checked;
            txtThreePhase.Enabled = chkHot.Checked;
            txtC.Enabled = chkHot.Checked;
            txtHotSection.Enabled = chkHot.Checked;
            txtHotResult.Enabled = chkHot.Checked;

            label18.Enabled = chkHot.Checked;
            label24.Enabled = chkHot.Checked;
            label25.Enabled = chkHot.Checked;
            label26.Enabled = chkHot.Checked;
            label27.Enabled = chkHot.Checked;
            // Turning the check on loads the checked transformers, the catalog transformers and
            // the lines. It then applies the OK/NG radio state through rdoOK_CheckedChanged, which
            // resolves the transformer and recalculates. cmbUe is passed as sender because both
            // loaders act only for a control named "cmbUe".
            if (chkHot.Checked)
            {
                CalcHot();
                LoadCheckedByqData(cmbUe);
                LoadByqData(cmbUe);
                LoadLineDB();
                rdoOK_CheckedChanged(null, null);
            }
            else
            {
                RemoveAllLine();
            }
        }

        /// <summary>
        /// The minimum thermal section is I·√t/C: current 10000, time 0.25 and C 100 give
        /// 10000·0.5/100 = 50. The result is "合格" when this is at most section. Zero current or
        /// zero C returns early and leaves the previous result shown.
        /// </summary>
        private void CalcHot()
        {
            if (chkHot.Checked)
            {
                if (!string.IsNullOrEmpty(txtThreePhase.Text) && !string.IsNullOrEmpty(txtC.Text))
                {
                    double circuitTime = (double)udCircuitTime.Value;
                    double threePhase = double.Parse(txtThreePhase.Text);
                    double c = double.Parse(txtC.Text);
                    if (threePhase.IsDoubleZero() || c.IsDoubleZero())
                    {
                        return;
                    }
                    double hotSection = threePhase * Math.Pow(circuitTime, 0.5) / c;
                    txtHotSection.Text = string.Format("{0:#0.##}", hotSection);
                    double val = hotSection - section;
                    if (val.IsDoubleZero() || val < 0)
                    {
                        txtHotResult.Text = "合格";
                    }
                    else
                    {
                        txtHotResult.Text = "不合格";
                    }
                }
            }
        }

        private double _X1 = 0;
        private double _R1 = 0;
        private double _Rb = 0;
        private double _Xb = 0;
        private double _X2 = 0;
        private double _R2 = 0;
        private double _R = 0;
        private double _X = 0;
        private double _Xx = 0;
        private double _Xxmin = 0;
        private double I3max = 0;

        private double _XR = 0;
        /// <summary>
        /// OK means a transformer is picked by number from the checked list; otherwise it is picked
        /// by series and model. An empty number flips the choice back to NG. The transformer is
        /// then re-resolved and everything recalculated.
        /// </summary>
        private void rdoOK_CheckedChanged(object sender, EventArgs e)
        {
            cmbByqCategory.Enabled = !rdoOK.Checked;
            cmbByqType.Enabled= !rdoOK.Checked;
            cmbByqNo.Enabled = rdoOK.Checked;
            if (rdoOK.Checked)
            {
                if (cmbByqNo.Text == "")
                {
                    rdoNG.Checked = true;
                    rdoOK.Checked = false;
                }
                LoadByqByNo();
            }
            GetByqData();
            CalcEventTotal();
        }

        /// <summary>
        /// 加载通过校验的变压器
        /// </summary>
        private void LoadCheckedByqData(object sender)
        {
            // Only acts for cmbUe with non-empty text. The previous number index is kept when it
            // still fits the new list, and otherwise falls back to 0. If any checked transformer
            // exists, OK is chosen; if none, NG.
            if ((sender as Control).Name != "cmbUe" || string.IsNullOrEmpty(cmbUe.Text))
            {
                return;
            }
            int index = cmbByqNo.SelectedIndex;
            string sql = string.Format(@"SELECT * FROM 校验_变压器 t left join 变压器 t1 on t.系列=t1.category and t.型号=t1.type WHERE 工作区id=" + GlobalVariables.QUYU_ID.ToString() + " and t1.ue2 = " + ToSqlNumber(cmbUe.Text) + " and state=0 ");
            g_dsByqChecked = SQLiteHelper.ExecuteDataSet(sql, null);
            cmbByqNo.DisplayMember = "编号";
            DataTable tableNo = g_dsByqChecked.Tables[0].DefaultView.ToTable(true, new string[] { "编号" });
            cmbByqNo.DataSource = tableNo;
            if (tableNo.Rows.Count > 0)
            {
                cmbByqNo.SelectedIndex = (index == -1 ? 0 : (index > tableNo.Rows.Count - 1 ? 0 : index));
                rdoNG.Checked = false;
                rdoOK.Checked = true;
            }
            else  //未匹配上
            {
                rdoNG.Checked = true;
                rdoOK.Checked = false;
            }
        }
        /// <summary>
        /// 根据编号加载
        /// </summary>
        private void LoadByqByNo()
        {
            // Copies the series and model of the selected number into the two catalog combo boxes.
            // Quotes are doubled so the number can sit inside the DataTable.Select filter.
            // FindStringExact gives -1 for an unknown value, which clears that selection.
            string byqNo = cmbByqNo.Text;
            if (byqNo != "" && chkHot.Checked)
            {                
                DataRow[] dr = g_dsByqChecked.Tables[0].Select("编号='" + byqNo.Replace("'", "''") + "'");                
                if (dr == null || dr.Length == 0)
                {
                    return;
                }
                string sValue = dr[0]["系列"].ToString();
                string sName = dr[0]["型号"].ToString();
                cmbByqCategory.SelectedIndex = cmbByqCategory.FindStringExact(sValue);
                cmbByqType.SelectedIndex = cmbByqType.FindStringExact(sName);
                return;
            }
        }

        /// <summary>
        /// Resolves g_byqData from the catalog by trimmed series and model. No match leaves it
        /// null, which makes CalcEventSC return 0. In OK mode, a number missing from the checked
        /// table returns early and keeps the previous transformer.
        /// </summary>
        private void GetByqData()
        {            
            string strCategory = "";
            string strType = "";
            if(rdoOK.Checked)
            {
                string byqNo = cmbByqNo.Text;
                if (byqNo != "")
                {
                    DataRow[] dr = g_dsByqChecked.Tables[0].Select("编号='" + byqNo.Replace("'", "''") + "'");
                    if (dr == null || dr.Length == 0)
                    {
                        return;
                    }
                    strCategory = dr[0]["系列"].ToString();
                    strType = dr[0]["型号"].ToString();   
                }
            }
            else
            {
                strCategory = cmbByqCategory.Text; 
                strType = cmbByqType.Text; 
            }
            IList<ByqData> lstByqData = Utility.LoadByqDataFromDB();
            g_byqData = lstByqData.Where(item => item.Category.Trim() == strCategory.Trim() && item.Type.Trim() == strType.Trim()).FirstOrDefault();
        }
        /// <summary>
        /// 加载变压器
        /// </summary>
        /// <param name="sender"></param>
        private void LoadByqData(object sender)
        {
            // Lists catalog transformers whose ue2 equals the chosen voltage and selects the first
            // distinct series, which in turn fills the model list.
            if ((sender as Control).Name != "cmbUe" || string.IsNullOrEmpty(cmbUe.Text))
            {
                return;
            }
            string strCategory = cmbByqCategory.Text;
            string sql = "SELECT * FROM 变压器 WHERE ue2 = "+ToSqlNumber(cmbUe.Text) + " and state=0 order by category,ue";
            g_dsByq = SQLiteHelper.ExecuteDataSet(sql, null);
            cmbByqCategory.DisplayMember = "category";
            DataTable tableCategory = g_dsByq.Tables[0].DefaultView.ToTable(true, new string[] { "category" });
            cmbByqCategory.DataSource = tableCategory;
            //系列
            if (tableCategory.Rows.Count > 0)
            {
                cmbByqCategory.SelectedIndex = 0;
            }
        }

        private void cmbByqNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadByqByNo();
            GetByqData();
            CalcEventTotal();
        }

        private void cmbByqCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cmb = (ComboBox)sender;
            LoadByqTypeDataFromDB(cmb.Text);
        }

        /// <summary>
        /// Filters the cached transformer table to one series, ordered by seb, and selects the
        /// first model. Does nothing before LoadByqData has filled g_dsByq.
        /// </summary>
        private void LoadByqTypeDataFromDB(string strCategory)
        {
            if (g_dsByq == null)
                return;
            if (strCategory != "")
            {                
                DataView table = new DataView(g_dsByq.Tables[0]);
                string filter = "category='" + strCategory.Replace("'", "''") + "'";
                table.Sort = "seb";
                table.RowFilter = filter;
                cmbByqType.DisplayMember = "type";

                cmbByqType.DataSource = table;
                cmbByqType.SelectedIndex = 0;
            }
        }

        private void cmbByqType_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetByqData();
            CalcEventTotal();
        }
                

        #region Calc Method
        /// <summary>
        /// 获取导线最高允许温度
        /// </summary>
        private void GetMaxTemperature(string strxltype, double dUe)
        {
            // The voltage is truncated to an int before banding: 0.4 becomes 0 and maps to
            // "6kvdown", 6.3 maps to "6kv", 10.5 maps to "10kv", 35 maps to "10kvup". Values 7 to
            // 9 return without changing the shown temperature. The band is the column read from
            // the first row of the 导线最高允许温度 table that matches the line type.
            int ue2 = (int)dUe;
            string kv = "";
            string sql = string.Format("SELECT * FROM 导线最高允许温度 WHERE xltype='{0}'", (strxltype ?? "").Replace("'", "''"));
            DataSet ds = SQLiteHelper.ExecuteDataSet(sql, null);
            if(ue2 < 6)
            {
                kv = "6kvdown";
            }else if(ue2 == 6)
            {
                kv = "6kv";
            }
            else if(ue2 == 10)
            {
                kv = "10kv";
            }
            else if(ue2 > 10)
            {
                kv = "10kvup";
            }else{
                return;
            }
            if (ds.Tables[0].Rows.Count > 0)
            {
                txtMaxTemp.Text = ds.Tables[0].Rows[0][kv].ToString();
                // int.Parse throws on a non-integer cell, which makes CalcEventMain return 0. When
                // no row is found, only the text is cleared and maxTemperature keeps its old
                // value.
                maxTemperature = int.Parse(txtMaxTemp.Text);
            }
            else
            {
                txtMaxTemp.Text = "";
            }
        }
        #endregion

        #region Context Menu Strip
        private void btnQuit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        private void DxForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing removes this form's tab from the main window.
            Program.mainForm.DeleteTab(this);
        }

        private void DxForm_Load(object sender, EventArgs e)
        {

            // The initial parameters are applied and a first calculation runs before the grid,
            // line catalog, defaults, power lists and correction data are loaded.
            UpdateCSHData();
            LoadDBGridData();
            LoadDxDataFromDB();
            SetDefaultConfig();
            LoadPesDataFromDB("");
            LoadPedDataFromDB("");
            //加载修正系数
            LoadLUCData();
            // The data-update button is shown only when showSjgx is "1".
            btnUpdate.Visible = GlobalVariables.showSjgx == "1" ? true : false;
        }

    }
}
