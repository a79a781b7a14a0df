/*
 * Computes short-circuit currents and a load current for a transformer protection screen built on
 * Windows Forms. IMessage broadcasts reload lookup tables from SQLite into combo boxes or refresh
 * the base values, and UpdateCSHData then runs CalcEventTotal. CalcEventSC1 sums the impedances of
 * the line rows in lstLineCtl, looked up in the line table that LoadLineTypeFromDB fills, and
 * converts them to per-unit. It adds the system, reactor and transformer reactances and writes the
 * currents into text boxes, while CalcEventMain derives Kx and Ic from the Pes and Ped entries.
 * The steps share private fields, so Ue, Sj, Uj and Ij from UpdateCSHData must be set before the
 * results mean anything.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Management;
using System.Windows.Forms;

namespace PSDesigner
{
    public partial class GKByqForm : BaseForm, IMessage
    {
        private const int CTL_INTERVAL = 5;

        /// <summary>
        /// Values read from the form by CalcEventMain; Ic is the current it derives from Kx, Pes,
        /// Ue and cosf.
        /// </summary>
        private double Ue = 0;
        private double Pes = 0;
        private double Ped = 0;
        private double Kx = 0;
        private double cosf = 0;
        private double cosfd = 0;
        private double Ki = 0;
        private double Kj = 0;
        private double Kf = 0;
        private double Ieb = 0;
        private double I2eb = 0;
        private double Ied = 0;
        private double nq = 0;
        private double Ic = 0;
        private double Iq = 0;
        private double cosf0 = 0;
        private int Kxxlk = 0;
        private double Kx0 = 0;

        private bool lastIsEqual = false;

        //短路参数
        private double Sj = 0;
        private double Uj = 0;
        private double Ij = 0;
        private double x0 = 0;
        private double r0 = 0;
        private double la = 0;
        private double bXamax = 0;
        private double bXk = 0;
        private double bXl = 0;
        private double bR = 0;
        /// <summary>
        /// Per-unit totals of every line row except the last one; CalcEventSC1 uses them for
        /// I2amin.
        /// </summary>
        private double bXk_last = 0;
        private double bXl_last = 0;
        private double bR_last = 0;
        private double bXb = 0;
        private double Seb = 0;
        private double Ueb = 0;
        private double U2e = 0;
        private double Ue2 = 0;
        private double currUe2 = 0;
        private double dP = 0;
        private double Uz = 0;

        /// <summary>
        /// Ohmic sums built by CalcEventSC1: _Xk holds overhead-line reactance, _Xl the reactance
        /// of the other line types and _R their resistance. The _last variants hold the same sums
        /// taken one row before the end of lstLineCtl.
        /// </summary>
        private double _Xk = 0;
        private double _Xl = 0;
        private double _R = 0;
        private double _Xk_last = 0;
        private double _Xl_last = 0;
        private double _R_last = 0;

        /// <summary>
        /// Rounded short-circuit currents that CalcEventSC1 writes into the result text boxes.
        /// </summary>
        private int I3max = 0;
        private int I2min = 0;
        private int I2amin = 0;
        
        private double bXr = 0;
        private double bRXmin = 0;
        private double bRXmax = 0;
        private double bRXamax = 0;

        /// <summary>
        /// High-voltage line table loaded by LoadLineTypeFromDB with nType 0; CalcEventSC1 reads x0
        /// and r0 from it, so it must be loaded before any line row is evaluated.
        /// </summary>
        private DataSet dsLineType = null;
        
        private DataSet dsLVLineType = null;

        private DataSet dsByq = null;
        private DataSet dsPes = null;
        private DataSet dsPed = null;
        private DataSet dsHVSwitch = null;

        private string gType = "";
        private double Gie = 0;

        /// <summary>
        /// Each entry pairs a key control with the controls of one line row. CalcEventSC1 picks the
        /// ComboBox, NumericTextBox and CheckBox out of the list and treats the final entry as the
        /// last segment.
        /// </summary>
        List<KeyValuePair<Control, List<Control>>> lstLineCtl = new List<KeyValuePair<Control, List<Control>>>();

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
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
        private System.Windows.Forms.Button btnPe;
        private Label label10;
        private GroupBox groupBox5;
        private CheckBox chkQuickBreak;
        private Label label50;
        private Label label52;
        private Label label54;
        private Label label57;
        private GroupBox groupBox3;
        private Label label22;
        private TextBox txtSIq;
        private Label label21;
        private TextBox txtSIo;
        private Label label17;
        private CheckBox chkShort;
        private CheckBox chkSBaseA;
        private TextBox txtSIqd;
        private Label label45;
        private Label label11;
        private Label label44;
        private Label label42;
        private Label label41;
        private Label label19;
        private Label label20;
        private NumericUpDown udSK;
        private System.Windows.Forms.Label label15;
        private GroupBox groupBox2;

        private Label label18;
        private CheckBox cblici;
        private TextBox txtOLIdz;
        private CheckBox chkOverload;
        private ComboBox cmbOLTimeLimit;
        private CheckBox chkOLTimeLimit;
        private Label label33;
        private Label label30;
        private Label label37;
        private CheckBox chkOLBaseA;
        private Label label34;
        private Label label35;
        private Label label39;
        private Label label38;
        private CheckBox chkExpend;
        private ComboBox cmbType;
        private ComboBox cmbCategory;
        private TextBox txtNo;
        private ComboBox txtPes;
        private ComboBox txtPed;
        private NumericUpDown udcosf;
        private NumericUpDown udKx;
        private ComboBox cmbKx;
        private NumericUpDown udcosfd;
        private NumericUpDown udnq;
        private System.Windows.Forms.Label label9;
        private DataSet dataSetView;
        private DataTable dataTable;       
        private DataColumn colNo;
        private DataColumn colType;
        private DataColumn colPes;
        private DataColumn colIc;
        private DataColumn colIqd;
        private TextBox txtHVI2_DY;
        private ComboBox cmbHVType;
        private ComboBox cmbHVCategory;
        private Label label23;
        private System.Windows.Forms.Label label25;
        private ComboBox cmbKj;
        private TextBox txtHVI3max_DY;
        private System.Windows.Forms.ErrorProvider errorProvider2;
        private NumericUpDown udKf;
        private NumericTextBox txtKi;
        private NumericUpDown udOLK;
        private NumericTextBox txtOLIc;
        private NumericTextBox txtOLIdz2;
        private NumericTextBox txtOLIz;
        private ErrorProvider errorProvider1;
        private NumericUpDown udSKm;
        private NumericUpDown udSTime;
        private TextBox txtSKm;
        private TextBoxEx txtSResult;
        private TextBox txtSIdz;
        private TextBox txtSIz;
        private NumericTextBox txtSIdz2;
        private NumericUpDown udQBK;
        private TextBox txtQBIz;
        private NumericTextBox txtQBIdz2;
        private TextBox txtQBIdz;
        private NumericUpDown udQBKm;
        private TextBoxEx txtQBResult;
        private TextBox txtQBKm;
        private NumericUpDown udQBTime;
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
        private GroupBox grpTransform;
        private System.Windows.Forms.CheckBox chkYD;
        private Label label24;
        private Label label61;
        private Button btnAddHV;
        private ComboBox cmbLineType;
        private TextBox txtHVI2;
        private TextBox txtHVI3max;
        private Label label29;
        private TextBox txtHVInI2a;
        private Label label73;
        private GroupBox groupBox1;
        private TextBox txtIeb;
        private Label label16;
        private TextBox txtGKIeb;
        private Label label13;
        private DataGridViewTextBoxColumn dvNo;
        private DataGridViewTextBoxColumn dvType;
        private Label lblSelectCode;
        private ErrorProvider errorProvider3;
        private Panel panel2;
        private ErrorProvider errorProvider4;
        private ToolTip toolTip1;
        private Panel panel3;
        private Splitter splitter1;
        private Button btnCF;
        private Button btnUpdate;
        private System.ComponentModel.IContainer components = null;
        private Button btnAddKG;
        private Panel pnlBtn;
        /// <summary>
        /// Wires validation to the numeric boxes, optionally attaches notes to controls, and makes
        /// four combo boxes editable so typed text raises the shared filter handler.
        /// </summary>
        public GKByqForm()
        {
            InitializeComponent();
            // All these boxes share Text_Changed, which checks typed text against each box's
            // Minimum and Maximum.
            this.udKx.TextChanged += Text_Changed;
            this.udcosf.TextChanged += Text_Changed;
            this.udnq.TextChanged += Text_Changed;
            this.udcosfd.TextChanged += Text_Changed;

            this.udOLK.TextChanged += Text_Changed;

            this.udSK.TextChanged += Text_Changed;
            this.udSKm.TextChanged += Text_Changed;

            this.udQBK.TextChanged += Text_Changed;
            this.udQBKm.TextChanged += Text_Changed;

            this.udKf.TextChanged += Text_Changed;

            // Notes are attached at start-up only when the global flag is "1"; COLORUPDATE can
            // reapply them later with the current flag.
            if (GlobalVariables.showNote == "1")
                DBUtility.Common.SetNote(this, this.toolTip1, "变压器保护", "1");

            // DropDown style lets the user type into the box, which raises TextUpdate for
            // filtering.
            this.cmbHVCategory.DropDownStyle = ComboBoxStyle.DropDown;
            this.cmbHVType.DropDownStyle = ComboBoxStyle.DropDown;
            this.cmbHVCategory.TextUpdate += cmbFilterCategory_TextUpdate;
            this.cmbHVType.TextUpdate += cmbFilterCategory_TextUpdate;

            this.cmbCategory.DropDownStyle = ComboBoxStyle.DropDown;
            this.cmbType.DropDownStyle = ComboBoxStyle.DropDown;
            this.cmbCategory.TextUpdate += cmbFilterCategory_TextUpdate;
            this.cmbType.TextUpdate += cmbFilterCategory_TextUpdate;
        }



        /// <summary>
        /// Validates text typed into a NumericUpDown before it becomes the Value. Text outside
        /// Minimum–Maximum, or text that does not parse, leaves the Value unchanged and shows an
        /// error naming the allowed range. Valid text is committed and the caret is placed after
        /// the text without its trailing zeros; for example "0.80" puts the caret after "0.8",
        /// position 3.
        /// </summary>
        private void Text_Changed(object sender, System.EventArgs e)
        {
            // Clearing first means only the box being edited can show an error from this provider.
            errorProvider1.Clear();
            System.Windows.Forms.NumericUpDown udCur = sender as System.Windows.Forms.NumericUpDown;
            try
            {
                if (decimal.Parse(udCur.Text) < udCur.Minimum || decimal.Parse(udCur.Text) > udCur.Maximum)
                {
                    errorProvider1.SetError(udCur, "输入的内容不符合规则，应该输入" + udCur.Minimum.ToString() + "-" + udCur.Maximum.ToString() + "之间的数字");
                }
                else
                {
                    udCur.Value = decimal.Parse(udCur.Text);
                    udCur.Select(udCur.Text.TrimEnd('0').Length, 0);
                }
            }
            catch
            {
                errorProvider1.SetError(udCur, "输入的内容不符合规则，应该输入" + udCur.Minimum.ToString() + "-" + udCur.Maximum.ToString() + "之间的数字");
            }
        }

        #region "接口实现"
        /// <summary>
        /// Dispatches application-wide messages to the matching refresh; unknown messages are
        /// ignored.
        /// </summary>
        void IMessage.Broadcast(MessageType msg)
        {
            switch (msg)
            {
                case MessageType.CSHUPDATE:
                    UpdateCSHData();
                    break;
                case MessageType.COLORUPDATE:
                    DBUtility.Common.SetNote(this, this.toolTip1, "变压器保护", GlobalVariables.showNote);
                    break;
                case MessageType.KGDATAUPDATE:
                    UpdateKGData();
                    break;
                case MessageType.BYQDATAUPDATE:
                    UpdateBYQData();
                    break;
                case MessageType.UPDATESXTX:
                    // Reloads the time-characteristic choices into cmbOLTimeLimit.
                    Utility.GetCS("高压时限特性", cmbOLTimeLimit);
                    break;
                default:
                    break;
            }
        }
        #endregion
        #region "私有方法"
        /// <summary>
        /// Reloads transformers rated for the current Ue and fills cmbCategory with their distinct
        /// categories. The previous selections are restored by index, and -1 is treated as 0.
        /// </summary>
        void UpdateBYQData()
        {            
            int indexCategory = cmbCategory.SelectedIndex == -1 ? 0 : cmbCategory.SelectedIndex;
            int indexType = cmbType.SelectedIndex == -1 ? 0 : cmbType.SelectedIndex;
            // dsByq keeps every matching row; CalcEventSC1 later filters it by the category and
            // type shown in the combo boxes.
            string queryString = "SELECT * FROM 变压器 WHERE ue = " + CshForm.paramData.Ue.ToString() + " and state=0 order by category,ue";
            dsByq = DBUtility.SQLiteHelper.ExecuteDataSet(queryString, (object[])null);
            cmbCategory.DisplayMember = "category";
            // ToTable with distinct=true keeps one row per category, so each category appears once
            // in the list.
            var dbClone = dsByq.Tables[0].DefaultView.ToTable(true, new string[] { "category" });
            ComboBoxDataSource(cmbCategory, dbClone, "category");
            // The selections are restored only when at least one category exists. A stale index
            // beyond the new list throws, and the catch falls back to the first item.
            if (dbClone.Rows.Count > 0)
            {
                try
                {
                    cmbCategory.SelectedIndex = indexCategory;
                }
                catch
                {
                    cmbCategory.SelectedIndex = 0;
                }
                try
                {
                    cmbType.SelectedIndex = indexType;
                }
                catch
                {
                    cmbType.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Same pattern as UpdateBYQData for the high/low voltage switch table: it reloads switches
        /// rated for the current Ue, lists the distinct categories in cmbHVCategory and restores
        /// the previous indices, falling back to 0.
        /// </summary>
        void UpdateKGData()
        {
            int indexCategory = cmbHVCategory.SelectedIndex == -1 ? 0 : cmbHVCategory.SelectedIndex;
            int indexType = cmbHVType.SelectedIndex == -1 ? 0 : cmbHVType.SelectedIndex;
            string queryString = "SELECT * FROM 高低压开关 WHERE ue = " + CshForm.paramData.Ue.ToString() + " and state=0 ORDER BY category";
            dsHVSwitch = DBUtility.SQLiteHelper.ExecuteDataSet(queryString, (object[])null);
            cmbHVCategory.DisplayMember = "category";
            var dbClone = dsHVSwitch.Tables[0].DefaultView.ToTable(true, new string[] { "category" });
            ComboBoxDataSource(cmbHVCategory, dbClone, "category");
            if (dbClone.Rows.Count > 0)
            {
                try
                {
                    cmbHVCategory.SelectedIndex = indexCategory;
                }
                catch
                {
                    cmbHVCategory.SelectedIndex = 0;
                }
                try
                {
                    cmbHVType.SelectedIndex = indexType;
                }
                catch
                {
                    cmbHVType.SelectedIndex = 0;
                }
            }
        }
        /// <summary>
        /// Copies Ue and Sj from the shared parameters, looks up the matching per-unit base voltage
        /// Uj and current Ij, and adjusts the line-type list for the reactor option before
        /// recomputing everything. Rows[0] throws when no base row matches Ue and Sj, so a matching
        /// entry must exist.
        /// </summary>
        void UpdateCSHData()
        {
            Ue = CshForm.paramData.Ue;
            Sj = CshForm.paramData.Sj;
            string queryString = "SELECT uj,ij FROM 标么值基准 WHERE ue=" + Ue.ToString() + " AND sj=" + Sj.ToString();
            DataSet idSJ = DBUtility.SQLiteHelper.ExecuteDataSet(queryString, (object[])null);
            Uj = double.Parse(idSJ.Tables[0].Rows[0]["uj"].ToString());
            Ij = double.Parse(idSJ.Tables[0].Rows[0]["ij"].ToString());
            // The IndexOf check keeps the reactor entry from being added twice when this runs
            // repeatedly.
            if (CshForm.paramData.Reactor == 1)
            {
                int index = cmbLineType.Items.IndexOf("电抗器");
                if (index < 0)
                {
                    cmbLineType.Items.Add("电抗器");
                }
            }
            else
            {
                cmbLineType.Items.Remove("电抗器");
            }
            // FindString returns -1 when no item starts with the text, which leaves cmbLineType
            // with no selection.
            cmbLineType.SelectedIndex = cmbLineType.FindString("线路");

            CalcEventTotal();
        }
        /// <summary>
        /// Runs the calculations in a fixed order, because each step reads fields set by the step
        /// before it. An exception in any step is swallowed: the remaining steps are skipped and
        /// chkExpend keeps its old state.
        /// </summary>
        void CalcEventTotal()
        {
            try
            {
                //计算全部
                CalcEventSC1();         //短路参数
                CalcEventMain();        //继电保护
                CalcEventHVSwitch();    //变压器高低压侧断路器

                // chkExpend ends up checked when any of location, use or company has text.
                if (string.IsNullOrEmpty(cmbLocation.Text) && string.IsNullOrEmpty(cmbUse.Text) && string.IsNullOrEmpty(cmbCompany.Text))
                {
                    chkExpend.Checked = false;
                }
                else
                {
                    chkExpend.Checked = true;
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Picks the system reactance limits according to XtSet; when XtSet is neither 0 nor 1,
        /// XImax is derived as Uj²/Sxmin. It returns 1 in every case.
        /// </summary>
        int CalcEventSC()
        {
            double XImin = 0;
            double XImax = 0;
            if (CshForm.paramData.XtSet == 0)
            {
                XImax = CshForm.paramData.Xxmax;
                XImin = CshForm.paramData.Xxmin;
            }
            else if (CshForm.paramData.XtSet == 1)
            {
                XImax = CshForm.paramData.Xxmax;
            }
            else
            {
                XImax = CshForm.paramData.Uj * CshForm.paramData.Uj / CshForm.paramData.Sxmin;
            }


            return 1;
        }
        /// <summary>
        /// Computes short-circuit currents at the transformer. The line rows are summed in ohms,
        /// converted to per-unit with Sj/Uj², and then combined with the system, reactor and
        /// transformer reactances. It returns 0 when no transformer data is loaded and 1 after
        /// writing results; a missing line-type or transformer row throws from Rows[0].
        /// </summary>
        int CalcEventSC1()
        {
            double XImin = 0;
            double XImax = 0;
            double bKK = 0;
            double bKK0 = 0;
            double bXX1min = 0;
            double bXX1max = 0;

            // All three XtSet branches take the same per-unit limits: BXxmin for the
            // maximum-current case and BXxmax for the minimum-current case.
            if (CshForm.paramData.XtSet == 0)
            {
                XImin = CshForm.paramData.BXxmin;
                XImax = CshForm.paramData.BXxmax;
            }
            else if (CshForm.paramData.XtSet == 1)
            {
                XImin = CshForm.paramData.BXxmin;
                XImax = CshForm.paramData.BXxmax;
            }
            else
            {
                XImin = CshForm.paramData.BXxmin;
                XImax = CshForm.paramData.BXxmax;
            }
            double k = 0;
            double x = 0;
            double xk = 0;
            double xl = 0;
            // The _last sums are reset because they are only reassigned inside the loop when there
            // are at least two line rows.
            _Xk_last = 0;
            _Xl_last = 0;
            _R_last = 0;

            // Reactor reactance in per-unit: Xr percent of the rated impedance Ue/(√3·Ier), times
            // Sj·1000/Uj². For example, Xr=4, Ue=10, Ier=200, Sj=100 and Uj=10.5 give
            // 0.04·0.028868·907.03 ≈ 1.047.
            if (pnlReactorTemplate.Visible == true)
            {
                double Xr = CshForm.paramData.Xr;
                double Ier = CshForm.paramData.Ier;
                bXr = Xr / 100 * Ue / (Math.Pow(3, 0.5) * Ier) * Sj * 1000 / Math.Pow(Uj, 2);
            }
            else
            {
                bXr = 0;
            }
            bXr = Math.Round(bXr, GlobalVariables.DECIMAL_LEN);
            //遍历线路组件
            for (int i = 0; i < lstLineCtl.Count; i++)
            {
                var cmbx = lstLineCtl[i];
                
                List<Control> lstLine = cmbx.Value;
                ComboBox cmb = null;
                TextBox txt = null;
                CheckBox chk = null;
                // Controls are matched by exact type, so a subclass of ComboBox, NumericTextBox or
                // CheckBox would not be picked up. A checked box halves the row's impedance with
                // k=0.5, and an unchecked box uses 1.
                foreach (var item in lstLine)
                {
                    if (item.GetType() == typeof(ComboBox))
                    {
                        cmb = (ComboBox)item;
                    }
                    else if (item.GetType() == typeof(NumericTextBox))
                    {
                        txt = (NumericTextBox)item;
                    }
                    else if (item.GetType() == typeof(CheckBox))
                    {
                        chk = (CheckBox)item;
                        //判断计算系数
                        k = chk.Checked == true ? 0.5 : 1;
                    }
                    else
                    {
                        continue;
                    }
                }
                DataView dvLine = new DataView(dsLineType.Tables[0]);
                // The combo's value is the category and its display text is the type, matching the
                // bindings set in LoadLineTypeFromDB.
                string strFilterLine = "category='" + cmb.SelectedValue?.ToString() + "' AND type='" + cmb.Text + "'";
                dvLine.RowFilter = strFilterLine;
                string sk3 = "";
                string sk0 = "";
                // Chooses the impedance columns by voltage: below 6 kV, exactly 6, above 10, or
                // otherwise (over 6 up to 10). For example, Ue=10 reads kv10x0 and kv10r0.
                if (Ue < 6)
                {
                    sk3 = "kv3x0in";
                    sk0 = "kv3r0in";
                }
                else if (Ue == 6)
                {
                    sk3 = "kv6x0";
                    sk0 = "kv6r0";
                }
                else if (Ue > 10)
                {
                    sk3 = "kv10x0up";
                    sk0 = "kv10r0up";
                }
                else
                {
                    sk3 = "kv10x0";
                    sk0 = "kv10r0";
                }
                // TryParse leaves 0 in x0 or r0 when the cell is empty or not numeric, so such a
                // row adds nothing.
                double.TryParse(dvLine.ToTable().Rows[0][sk3].ToString(), out x0);
                double.TryParse(dvLine.ToTable().Rows[0][sk0].ToString(), out r0);

                double.TryParse(txt.Text, out la);
                // Overhead lines add only reactance, into x. Every other type adds both reactance
                // (xk) and resistance (xl); for example, x0=0.08 Ω/km, la=2 km and k=0.5 add 0.08
                // Ω to xk.
                if (cmb.Text == "架空线")
                {
                    x += x0 * la * k;
                }
                else
                {
                    xk += x0 * la * k;
                    xl += r0 * la * k;
                }

                // Index Count-2 is the row before the last, so the _last sums cover every line
                // except the final row.
                if (i == lstLineCtl.Count - 2)
                {
                    _Xk_last = x;
                    _Xl_last = xk;
                    _R_last = xl;
                }
            }
            _Xk = x;
            _Xl = xk;
            _R = xl;
            // A zero Uj would divide by zero, so the reactance per-unit values are zeroed instead.
            if (Math.Abs(Uj) <= double.Epsilon)
            {
                bXl = bXk = 0;
                bXl_last = bXk_last = 0;
            }
            else
            {
                bXk = x * Sj / (Uj * Uj);
                bXl = xk * Sj / (Uj * Uj);
                bR = xl * Sj / (Uj * Uj);
                bXk_last = _Xk_last * Sj / (Uj * Uj);
                bXl_last = _Xl_last * Sj / (Uj * Uj);
                bR_last = _R_last * Sj / (Uj * Uj);
            }
            // dsByq stays null until UpdateBYQData has loaded transformers; the line sums above
            // are still stored.
            if (dsByq == null)
            {
                return 0;
            }
            DataView dvByq = new System.Data.DataView(dsByq.Tables[0]);
            string strFilterByq = "category='" + this.cmbCategory.Text + "' AND type='" + this.cmbType.Text + "'";
            dvByq.RowFilter = strFilterByq;
            Uz = double.Parse(dvByq.ToTable().Rows[0]["uz"].ToString());
            Seb = double.Parse(dvByq.ToTable().Rows[0]["seb"].ToString());
            U2e = double.Parse(dvByq.ToTable().Rows[0]["u2e"].ToString());
            Ueb = double.Parse(dvByq.ToTable().Rows[0]["ue"].ToString());
            dP = double.Parse(dvByq.ToTable().Rows[0]["dp"].ToString());
            // Transformer reactance in per-unit: Uz/100 × Sj·1000/Seb, simplified to 10·Uz·Sj/Seb.
            // For example, Uz=4, Sj=100 and Seb=1000 give 4.
            bXb = 10 * Uz * Sj / Seb;
            // bKK uses the minimum system reactance for the largest current, and bKK0 uses the
            // maximum for the smallest.
            bKK = XImin + bXr + bXk + bXl + bXb;
            bKK0 = XImax + bXr + bXk + bXl + bXb;
            int I3max1 = 0;
            int I2min1 = 0;
            // With gongcheng "1" only reactances are used. Otherwise the summed resistance bR is
            // combined as √(R²+X²).
            if (GlobalVariables.gongcheng == "1")
            {
                // Ij·1000/X gives the three-phase current, and scaling by Uj/U2e refers it to the
                // secondary voltage. For example, Ij=5.5 and bKK=2 give 2750; with Uj=10.5 and
                // U2e=0.69 that becomes 41848.
                double i3 = Ij * 1000 / (bKK);
                I3max = (int)Math.Round(i3, 0);    //三相短路故障时
                I3max1 = (int)Math.Round(i3 * Uj / U2e, 0);
                // The two-phase current is √3/2 of the three-phase value; for example, Ij=5.5 and
                // bKK0=2.5 give 1905.
                double i2 = Ij * 1000 / (bKK0) * Math.Pow(3, 0.5) / 2;
                I2min = (int)Math.Round(i2, 0);//两相短路故障时
                I2min1 = (int)Math.Round(i2 * Uj / U2e, 0);
                // bXamax leaves out the final line row and the transformer, using only the
                // reactances before the last segment.
                bXamax = XImax + bXr + bXk_last + bXl_last;
                I2amin = (int)Math.Round(Ij * 1000 / (bXamax) * Math.Pow(3, 0.5) / 2, 0);
            }
            else
            {
                bRXmin = Math.Pow(bR * bR + (Math.Pow(bKK, 2)), 0.5);
                bRXmax = Math.Pow(bR * bR + (Math.Pow(bKK0, 2)), 0.5);
                double i3 = Ij * 1000 / (bRXmin);
                I3max = (int)Math.Round(i3, 0);    //三相短路故障时
                I3max1 = (int)Math.Round(i3 * Uj / U2e, 0);
                double i2 = Ij * 1000 / (bRXmax) * Math.Pow(3, 0.5) / 2;
                I2min = (int)Math.Round(i2, 0);//两相短路故障时
                I2min1 = (int)Math.Round(i2 * Uj / U2e, 0);
                bXamax = XImax + bXr + bXk_last + bXl_last;
                // Uses the resistance before the last row, so it matches the reactance in bXamax.
                bRXamax = Math.Pow(bR_last * bR_last + (Math.Pow(bXamax, 2)), 0.5);
                I2amin = (int)Math.Round(Ij * 1000 / (bRXamax) * Math.Pow(3, 0.5) / 2, 0);
            }

            txtHVInI2a.Text = I2amin.ToString();
            txtHVI2.Text = I2min.ToString();
            txtHVI2_DY.Text = I2min1.ToString();
            txtHVI3max.Text = I3max.ToString();
            txtHVI3max_DY.Text = I3max1.ToString();

            return 1;
        }
        /// <summary>
        /// Reads the Pes and Ped entries, sets the coefficient Kx by the method chosen in cmbKx,
        /// and derives Ic = Kx·Pes/(√3·Ue·cosf). It also reads Kj, Kf and Ki from their controls.
        /// It returns 0 when either entry is empty, when Pes &lt; Ped, or on any exception (for
        /// example, a computed Kx outside udKx's range); it returns 1 otherwise.
        /// </summary>
        int CalcEventMain()
        {
            try
            {
                if (this.txtPed.Text.Length == 0 || this.txtPes.Text.Length == 0)
                {
                    return 0;
                }

                double.TryParse(this.txtPes.Text, out Pes);
                double.TryParse(this.txtPed.Text, out Ped);
                double chazhi = Pes - Ped;
                // When Pes equals Ped, Kx is forced to 1 and cosf copies cosfd, with both fields
                // locked. Otherwise udKx is editable only for the manual choice, index 0.
                bool c = Math.Abs(chazhi) <= double.Epsilon;
                this.cmbKx.Enabled = !c;
                this.udcosf.ReadOnly = c;
                this.udcosf.TabStop = !c;
                if (c)
                {
                    this.cmbKx.SelectedIndex = 0;
                    this.udKx.Value = 1M;
                    this.udcosf.Value = Convert.ToDecimal(this.udcosfd.Value);
                    this.udKx.ReadOnly = true;
                    this.udKx.TabStop = false;
                }
                else
                {
                    this.udKx.ReadOnly = !(this.cmbKx.SelectedIndex == 0);
                    this.udKx.TabStop = !this.udKx.ReadOnly;
                }

               
                // A negative difference returns before Ic is computed, so Kx, cosf and Ic keep
                // their previous values.
                if (chazhi >= 0)
                {
                    errorProvider1.Clear();
                    errorProvider2.Clear();
                }
                else
                {
                    return 0;
                }

                switch (this.cmbKx.SelectedIndex)
                {
                    case 0:
                        this.udKx.DecimalPlaces = 2;
                        Kx = (double)Convert.ToDecimal(this.udKx.Value);
                        break;
                    case 1:
                        this.udKx.DecimalPlaces = 4;
                        // Example: Pes=1000 and Ped=250 give 0.4+0.6·0.25 = 0.55. The default
                        // branch gives 0.286+0.714·0.25 = 0.4645.
                        Kx = 0.4 + 0.6 * (Ped / Pes);
                        this.udKx.Value = Math.Round((decimal)Kx, 4);
                        break;
                    default:
                        this.udKx.DecimalPlaces = 4;
                        Kx = 0.286 + 0.714 * (Ped / Pes);
                        this.udKx.Value = Math.Round((decimal)Kx, 4);
                        break;
                }

                cosf = (double)Convert.ToDecimal(this.udcosf.Value);
                // For example, Kx=0.55, Pes=1000, Ue=1.14 and cosf=0.7 give Ic ≈ 397.9.
                Ic = Kx * Pes / (Math.Pow(3, 0.5) * Ue * cosf);

                if (this.cmbKj.SelectedIndex == 0)
                {
                    Kj = 1;
                }
                else
                {
                    Kj = Math.Pow(3, 0.5);
                }

                Kf = (double)Convert.ToDecimal(this.udKf.Value);
                double.TryParse(this.txtKi.Text, out Ki);
                return 1;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// Loads line types into a combo box, with the category as the value and the type as the
        /// display text, and selects the first row if any. nType 0 keeps only rows that have a
        /// non-zero reactance for the current voltage and stores them in dsLineType, which
        /// CalcEventSC1 reads. Any other nType loads the rows flagged 低压调用=1 into dsLVLineType,
        /// without the voltage filter.
        /// </summary>
        private void LoadLineTypeFromDB(ComboBox box, int nType)
        {
            // This local Ue reads the shared parameter directly, so this method does not depend on
            // UpdateCSHData having run.
            double Ue = CshForm.paramData.Ue;
            string strWhere = string.Empty;
            if (Ue < 6)
            {
                strWhere += " and kv3x0in is not null and kv3x0in<>0 and kv3x0in<>''";
            }
            else if (Utility.IsDoubleZero(Ue - 6))
            {
                strWhere += " and kv6x0 is not null and kv6x0<>0 and kv6x0<>''";
            }
            else if (Ue > 10)
            {
                strWhere += " and kv10x0up is not null and kv10x0up<>0 and kv10x0up<>''";
            }
            else
            {
                strWhere += " and kv10x0 is not null and kv10x0<>0 and kv10x0<>''";
            }
            DataSet dsCurrLine = null;
            if (nType == 0)
            {
                string lineTypeString = "SELECT * FROM 线路阻抗表 where state=0"+ strWhere + " order by 排序";
                dsLineType = DBUtility.SQLiteHelper.ExecuteDataSet(lineTypeString, (object[])null);
                dsCurrLine = dsLineType;
            }
            else
            {
                string lineTypeString = "SELECT * FROM 线路阻抗表 WHERE state=0 and 低压调用=1 order by 排序";
                dsLVLineType = DBUtility.SQLiteHelper.ExecuteDataSet(lineTypeString, (object[])null);
                dsCurrLine = dsLVLineType;
            }
            DataView dv = new DataView(dsCurrLine.Tables[0]);
            box.ValueMember = "category";
            box.DisplayMember = "type";
            box.DataSource = dv;
            if (dv.Count > 0)
                box.SelectedIndex = 0;
        }
        #endregion
    }
}
