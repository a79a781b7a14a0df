/*
 * Backs the low-voltage switch form: it loads transformer and switch choices from SQLite into
 * cascading combo boxes and computes the minimum two-phase short-circuit current at the end of the
 * protected line. The flow runs from the transformer selection (a checked record number or a
 * category and type) through GetByqData into g_byqData, then to LoadSwitchFromDB, which reloads
 * switches only when the low-voltage side voltage Ue2 changes. CalcEventSC reads the high- and
 * low-voltage line rows held in lstLineCtl and lstLVLineCtl, adds the transformer and system
 * impedances, and writes the current to txtI2min and I2min. IMessage.Broadcast reloads these lists
 * when other forms change shared data, keeping the user's current selections where they still
 * exist.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DBUtility;
using PSDesigner.Module;

namespace PSDesigner
{
    /// <summary>
    /// 低压开关窗体：控件与数据字段、构造函数、消息接收，以及变压器/开关下拉、表格和短路电流的加载与计算。
    /// </summary>
    public partial class DkForm : BaseForm, IMessage
    {
        #region 控件
        /// <summary>
        /// Container for designer-created components such as the tooltip and error providers.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Data.DataSet dataSetView;
        private System.Data.DataTable dataTable;
        private System.Data.DataColumn colNo;
        private System.Data.DataColumn colType;
        private System.Data.DataColumn colPes;
        private System.Data.DataColumn colIc;
        private System.Data.DataColumn colIqd;
        private System.Windows.Forms.Label lblSelectCode;
        private System.Windows.Forms.Panel panelContent;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.NumericUpDown udSLoad;
        private System.Windows.Forms.CheckBox chkSOVLoad;
        private System.Windows.Forms.NumericUpDown udSKm;
        private System.Windows.Forms.NumericTextBox txtSIdz2;
        private System.Windows.Forms.TextBox txtSIz;
        private System.Windows.Forms.TextBox txtSIo;
        private System.Windows.Forms.TextBox txtSIqd;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.TextBox txtSKm;
        private System.Windows.Forms.TextBox txtSResult;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.ComboBox cmbOVTimeLimit;
        private System.Windows.Forms.NumericTextBox txtOVIdz2;
        private System.Windows.Forms.NumericTextBox txtOVIz;
        private System.Windows.Forms.CheckBox chkOVTimeLimit;
        private System.Windows.Forms.NumericTextBox txtOVIc;
        private System.Windows.Forms.NumericUpDown udOVK;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.NumericUpDown udnq;
        private System.Windows.Forms.NumericUpDown udKx;
        private System.Windows.Forms.ComboBox cmbKx;
        private System.Windows.Forms.NumericUpDown udcosfd;
        private System.Windows.Forms.NumericUpDown udcosf;
        private System.Windows.Forms.ComboBox txtPes;
        private System.Windows.Forms.ComboBox txtPed;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox txtUe;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtIe;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnQuit;
        private System.Windows.Forms.Button btnCreate;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.CheckBox chkExpend;
        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.ComboBox cmbCategory;
        private System.Windows.Forms.TextBox txtNo;
        private System.Windows.Forms.Panel panelLUU;
        private System.Windows.Forms.ComboBox cmbLocation;
        private System.Windows.Forms.ComboBox cmbCompany;
        private System.Windows.Forms.ComboBox cmbUse;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnCF;
        private System.Windows.Forms.Panel pnlLVTemplate;
        private System.Windows.Forms.Button btnLVDelLine;
        private System.Windows.Forms.ComboBox cmbLVLine;
        private System.Windows.Forms.CheckBox chkLVLineParallel;
        private System.Windows.Forms.NumericTextBox txtLVLineLen;
        private System.Windows.Forms.Label lblLVKM;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Button btnAddHV;
        private System.Windows.Forms.ComboBox cmbLineType;
        private System.Windows.Forms.Panel pnlHVTemplate;
        private System.Windows.Forms.Label lblHVKM;
        private System.Windows.Forms.NumericTextBox txtHVLineLen;
        private System.Windows.Forms.CheckBox chkHVLineParallel;
        private System.Windows.Forms.Button btnHVDelLine;
        private System.Windows.Forms.ComboBox cmbHVLine;
        private System.Windows.Forms.Panel pnlLV;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Button btnAddLV;
        private System.Windows.Forms.Panel pnlReactorTemplate;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btnDelReactor;
        private System.Windows.Forms.GroupBox grpTransform;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txtI2min;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.DataGridView dataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn dvNo;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cmbByqType;
        private System.Windows.Forms.ComboBox cmbByqCategory;
        private System.Windows.Forms.ComboBox cmbByqNo;
        private System.Windows.Forms.RadioButton rdoNG;
        private System.Windows.Forms.RadioButton rdoOK;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.ErrorProvider errorProvider2;
        private System.Windows.Forms.ErrorProvider errorProvider3;
        private System.Windows.Forms.ErrorProvider errorProvider4;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel pnlBtn;
        private System.Windows.Forms.Button btnAddKG;
        private System.Windows.Forms.Splitter splitter1;
        private System.Drawing.Size ClientSize;
        private System.Drawing.Font Font;
        #endregion

        #region 变量
        private DataSet dsPes = null;
        private DataSet dsPed = null;
        /// <summary>
        /// Checked transformer records for the current work area; GetByqData looks up the category
        /// and type here by the selected record number.
        /// </summary>
        private DataSet g_dsByqChecked = null;
        /// <summary>
        /// Every transformer row with state 0, ordered by category and ue; the type combo is
        /// filtered from this set rather than queried again.
        /// </summary>
        private DataSet g_dsByq = null;
        /// <summary>
        /// Switch rows matching the current transformer's Ue2; null until LoadSwitchFromDB first
        /// runs, and LoadSwitchTypeDataFromDB returns early while it is null.
        /// </summary>
        private DataSet g_dsSwitch = null;
        /// <summary>
        /// Currently selected transformer; null when no category/type match was found, which makes
        /// CalcEventSC return 0 and LoadSwitchFromDB do nothing.
        /// </summary>
        private ByqData g_byqData = null;
        /// <summary>
        /// Ue2 of the previously selected transformer; -1 means none, and no real voltage equals
        /// it, so setting it to -1 forces the next LoadSwitchFromDB to reload.
        /// </summary>
        private double old_Ue2 = -1;

        private double Ue = 0;
        private double Pes = 0;
        private double Ped = 0;
        private int I2min = 0;
        private double _iemax = 0;
        private double cosf0 = 0;
        private int Kxxlk = 0;
        private double Kx0 = 0;
        private bool lastIsEqual = false;
        private string oldSIdz2 = null;
        private string oldSIz = null;

        /// <summary>
        /// Each entry pairs a key control with the controls of one high-voltage line row;
        /// CalcEventSC expects each list to hold exactly one ComboBox, one NumericTextBox and one
        /// CheckBox.
        /// </summary>
        private List<KeyValuePair<Control, List<Control>>> lstLineCtl = new List<KeyValuePair<Control, List<Control>>>();
        /// <summary>
        /// Same layout as lstLineCtl but for low-voltage lines, whose impedance is taken at the
        /// transformer's Ue2 instead of the system Ue.
        /// </summary>
        private List<KeyValuePair<Control, List<Control>>> lstLVLineCtl = new List<KeyValuePair<Control, List<Control>>>();

        /// <summary>
        /// These fields are only written at the end of a successful CalcEventSC, so they hold the
        /// results of the last run that found a transformer.
        /// </summary>
        private double _X1 = 0;  // 计算各种阻抗值时使用的临时变量
        private double _R1 = 0;
        private double _Rb = 0;
        private double _Xb = 0;
        private double _X2 = 0;
        private double _R2 = 0;
        private double _R = 0;
        private double _X = 0;
        private double _Xx = 0;
        /// <summary>
        /// Reactor reactance; CalcEventSC stores it but does not add it to the loop impedance.
        /// </summary>
        private double _XR = 0;
        #endregion

        public DkForm()
        {
            InitializeComponent();

            // Notes are shown here only when the global setting is "1"; a COLORUPDATE message
            // later passes the setting through unchanged.
            if (GlobalVariables.showNote == "1")
                Common.SetNote(this, toolTip1, "低压开关", "1");

            // DropDown style lets the user type into the series and type boxes, and both share one
            // TextUpdate handler.
            cmbCategory.DropDownStyle = ComboBoxStyle.DropDown;
            cmbType.DropDownStyle = ComboBoxStyle.DropDown;
            cmbCategory.TextUpdate += cmbFilterCategory_TextUpdate;
            cmbType.TextUpdate += cmbFilterCategory_TextUpdate;
        }

        #region 接收消息
        void IMessage.Broadcast(MessageType msg)
        {
            switch (msg)
            {
                // Parameter data changed on the CshForm, so the system voltage and the derived
                // totals are refreshed.
                case MessageType.CSHUPDATE:
                    UpdateCSHData();
                    break;
                case MessageType.COLORUPDATE:
                    Common.SetNote(this, toolTip1, "低压开关", GlobalVariables.showNote);
                    break;
                case MessageType.KGDATAUPDATE:
                    {
                        // 重新加载开关表，保留当前选择的系列和型号
                        string category = cmbCategory.Text;
                        // Selections are captured as text before the reload, because rebinding the
                        // data source resets the combo indexes.
                        string type = cmbType.Text;
                        // Forces LoadSwitchFromDB to query again even though the transformer
                        // voltage has not changed.
                        old_Ue2 = -1;
                        LoadSwitchFromDB();
                        // The series is restored first and the type searched afterwards, because
                        // the type list depends on the series selected; an entry that no longer
                        // exists keeps the reload's default selection.
                        int index = cmbCategory.FindStringExact(category);
                        if (index >= 0)
                        {
                            cmbCategory.SelectedIndex = index;
                            index = cmbType.FindStringExact(type);
                            if (index >= 0)
                                cmbType.SelectedIndex = index;
                        }
                    }
                    break;
                case MessageType.BYQUPDATE:
                    {
                        // 重新加载已校验变压器编号，保留当前编号
                        string strNo = cmbByqNo.Text;
                        // Rebinding the number list resets the selection to the first row, or
                        // switches to the NG option when the list is empty; the previous number is
                        // restored only if it still exists.
                        LoadCheckedByqData();
                        int index = cmbByqNo.FindStringExact(strNo);
                        if (index >= 0)
                            cmbByqNo.SelectedIndex = index;
                    }
                    break;
            }
        }
        #endregion

        private void UpdateCSHData()
        {
            // Takes the system voltage used for high-voltage line impedance before the totals are
            // recalculated.
            Ue = CshForm.paramData.Ue;
            // FindString matches by prefix, so the first item starting with "线路" is chosen; with
            // no match the index becomes -1 and the selection is cleared.
            cmbLineType.SelectedIndex = cmbLineType.FindString("线路");
            CalcEventTotal();
        }

        //数据表格
        private void LoadDBGridData()
        {
            // Column aliases become the grid headers, with units in brackets; only rows of the
            // current work area, passed as @id, are shown.
            string strSql = "SELECT 编号,高低压开关型号 as 型号,负荷总功率 as [总负荷/kW],需用系数值 as 需用系数,加权平均功率因数 as 功率因数,最大负荷功率 as [最大负荷/kW],最大启动电流倍数 as 启动倍数,额定电流 as [额定电流/A],工作电流 as [工作电流/A],整定结论 FROM 校验_低压开关 WHERE 工作区id=@id";
            dataSetView = SQLiteHelper.ExecuteDataSet(strSql, new object[] { GlobalVariables.QUYU_ID });
            dataGridView.DataSource = dataSetView.Tables[0];
        }

        //已校验变压器编号
        private void LoadCheckedByqData()
        {
            g_dsByqChecked = SQLiteHelper.ExecuteDataSet("SELECT * FROM 校验_变压器 WHERE 工作区id=@id", new object[] { GlobalVariables.QUYU_ID });
            cmbByqNo.DisplayMember = "编号";
            // Distinct numbers only, so a number stored on several rows appears once in the combo.
            DataTable tb = g_dsByqChecked.Tables[0].DefaultView.ToTable(true, "编号");
            cmbByqNo.DataSource = tb;
            if (tb.Rows.Count > 0)
            {
                // Selecting the first number lets the selection handler fill in the transformer.
                cmbByqNo.SelectedIndex = 0;
            }
            else
            {
                // With no checked transformers the "checked record" option cannot be used, so the
                // form falls back to choosing by category and type.
                rdoNG.Checked = true;
                rdoOK.Checked = false;
            }
        }

        //变压器系列
        private void LoadByqData()
        {
            g_dsByq = SQLiteHelper.ExecuteDataSet("SELECT * FROM 变压器 WHERE state=0 order by category,ue");
            cmbByqCategory.DisplayMember = "category";
            // Distinct categories; the order follows the query's ORDER BY category.
            DataTable tb = g_dsByq.Tables[0].DefaultView.ToTable(true, "category");
            cmbByqCategory.DataSource = tb;
            if (tb.Rows.Count > 0)
            {
                cmbByqCategory.SelectedIndex = 0;
            }
        }

        //变压器型号
        private void LoadByqTypeDataFromDB(string strCategory)
        {
            if (g_dsByq == null)
            {
                return;
            }
            DataView dv = new DataView(g_dsByq.Tables[0]);
            // Filters the cached transformer set in memory instead of querying again; the category
            // is passed through SqlStr before it goes into the filter expression.
            dv.RowFilter = "category='" + SqlStr(strCategory) + "'";
            // Types within a category are listed by seb.
            dv.Sort = "seb";
            cmbByqType.DisplayMember = "type";
            cmbByqType.DataSource = dv;
            if (dv.Count > 0)
            {
                cmbByqType.SelectedIndex = 0;
            }
        }

        //根据已校验编号或系列、型号取得变压器数据
        private void GetByqData()
        {
            string strCategory = "";
            string strType = "";
            // With the checked option, category and type come from the stored check record;
            // otherwise they come straight from the two combos.
            if (rdoOK.Checked)
            {
                string strNo = cmbByqNo.Text;
                if (strNo != "")
                {
                    DataRow[] drs = g_dsByqChecked.Tables[0].Select("编号='" + SqlStr(strNo) + "'");
                    // An unknown number returns before the transformer changes, so both g_byqData
                    // and old_Ue2 keep their previous values.
                    if (drs == null || drs.Length == 0)
                    {
                        return;
                    }
                    strCategory = drs[0]["系列"].ToString();
                    strType = drs[0]["型号"].ToString();
                }
            }
            else
            {
                strCategory = cmbByqCategory.Text;
                strType = cmbByqType.Text;
            }
            // The transformer list is reloaded from the database on every call.
            IList<ByqData> lstByq = Utility.LoadByqDataFromDB();
            // 记下原低压侧电压，电压未变时不重新加载开关
            old_Ue2 = g_byqData == null ? -1 : g_byqData.Ue2;
            // Names are compared after trimming; if nothing matches, g_byqData becomes null even
            // when a transformer was selected before.
            g_byqData = lstByq.Where(item => item.Category.Trim() == strCategory.Trim() && item.Type.Trim() == strType.Trim()).FirstOrDefault();
        }

        //按变压器低压侧电压加载开关系列
        private void LoadSwitchFromDB()
        {
            // Depends on GetByqData running first: if Ue2 equals the value recorded there (for
            // example 0.69 before and after), the switch lists and the user's selection are left
            // as they are.
            if (g_byqData == null || old_Ue2 == g_byqData.Ue2)
            {
                return;
            }
            // Only switches rated for the transformer's low-voltage side voltage and with state 0
            // are offered.
            g_dsSwitch = SQLiteHelper.ExecuteDataSet("SELECT * FROM 高低压开关 WHERE ue=@ue and state=0 ORDER BY category", new object[] { g_byqData.Ue2 });
            cmbCategory.DisplayMember = "category";
            DataTable tb = g_dsSwitch.Tables[0].DefaultView.ToTable(true, "category");
            ComboBoxDataSource(cmbCategory, tb, "category");
            if (tb.Rows.Count > 0)
            {
                cmbCategory.SelectedIndex = 0;
                // 默认选中本工作区最后一条低压开关记录的开关
                DataTable dtLast = SQLiteHelper.ExecuteDataSet("SELECT 高低压开关系列,高低压开关型号 FROM 校验_低压开关 WHERE 工作区id=@id ORDER BY ROWID DESC LIMIT 1", new object[] { GlobalVariables.QUYU_ID });
                if (dtLast.Rows.Count > 0)
                {
                    int index = cmbCategory.FindStringExact(dtLast.Rows[0]["高低压开关系列"].ToString());
                    if (index >= 0)
                    {
                        cmbCategory.SelectedIndex = index;
                        // Runs after the series selection above, so it searches whatever type list
                        // cmbType holds at that moment; if either name is missing, the first
                        // series selected earlier stays.
                        index = cmbType.FindStringExact(dtLast.Rows[0]["高低压开关型号"].ToString());
                        if (index >= 0)
                            cmbType.SelectedIndex = index;
                    }
                }
            }
        }

        //开关型号
        private void LoadSwitchTypeDataFromDB(string strCategory)
        {
            if (g_dsSwitch == null)
            {
                return;
            }
            DataView dv = new DataView(g_dsSwitch.Tables[0]);
            dv.RowFilter = "category='" + SqlStr(strCategory) + "'";
            // Types are ordered by ie within the selected series.
            dv.Sort = "ie";
            cmbType.ValueMember = "type";
            // dv.ToTable() binds a copy of the filtered rows, not the live view.
            ComboBoxDataSource(cmbType, dv.ToTable(), "type");
            if (cmbType.Items.Count > 0)
            {
                // The first type is chosen by default; an empty series leaves the type combo with
                // no selection.
                cmbType.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 设置默认值
        /// </summary>
        private void SetDefaultConfig()
        {
            // Both the index and the text are cleared because DropDown-style combos keep typed
            // text after the index is reset.
            cmbLocation.SelectedIndex = -1;
            cmbLocation.Text = "";
            cmbUse.SelectedIndex = -1;
            cmbUse.Text = "";
            cmbCompany.SelectedIndex = -1;
            cmbCompany.Text = "";
            errorProvider1.Clear();
            errorProvider2.Clear();
            errorProvider3.Clear();
            errorProvider4.Clear();
            // Resets to choosing the transformer from a checked record.
            rdoOK.Checked = true;
            txtNo.Text = "";
            txtI2min.Text = "";
            udcosf.Value = 0.7M;
            udcosfd.Value = 0.85M;
            udnq.Value = 6;
            txtPes.Text = "";
            txtPed.Text = "";
            udOVK.Value = 1;
            txtOVIdz2.Text = "";
            chkOVTimeLimit.Checked = false;
            chkSOVLoad.Checked = false;
            udSLoad.Value = 8;
            txtSIdz2.Text = "";
            udSKm.Value = 1.5M;
            // Prefix search for the "手动输入" entry; -1, meaning no selection, if it is absent.
            cmbKx.SelectedIndex = cmbKx.FindString("手动输入");
            // Only selects a series when switches are loaded; otherwise the series combo stays
            // empty.
            if (cmbCategory.Items.Count > 0)
            {
                cmbCategory.SelectedIndex = 0;
            }
            lblSelectCode.Text = "";
        }

        /// <summary>
        /// 按电压等级取线路阻抗表中每公里的电抗和电阻
        /// </summary>
        private void GetXRValue(string strCategory, string strType, double dUe, out double x0, out double r0)
        {
            // The impedance table is loaded from the database on each call, and CalcEventSC calls
            // this once per line row.
            IList<xlRData> lst = Utility.LoadxlRDataFromDB(0);
            xlRData data = lst.Where(item => item.Category == strCategory && item.Type == strType).FirstOrDefault();
            // An unknown line category or type yields zero reactance and resistance, so that line
            // adds nothing to the loop impedance.
            if (data == null)
            {
                x0 = r0 = 0;
                return;
            }
            // Voltage bands: below 6 takes the kv3 fields, 6 (compared through IsDoubleZero) the
            // kv6 fields, above 10 the kv10...up fields, and anything else the kv10 fields. For
            // example, 0.69 takes kv3x0in, 10 takes kv10x0 and 35 takes kv10x0up.
            if (dUe < 6)
            {
                x0 = data.kv3x0in;
                r0 = data.kv3r0in;
            }
            else if (Utility.IsDoubleZero(dUe - 6))
            {
                x0 = data.kv6x0;
                r0 = data.kv6r0;
            }
            else if (dUe > 10)
            {
                x0 = data.kv10x0up;
                r0 = data.kv10r0up;
            }
            else
            {
                x0 = data.kv10x0;
                r0 = data.kv10r0;
            }
        }

        /// <summary>
        /// 阻抗及保护范围末端最小两相短路电流计算
        /// </summary>
        private int CalcEventSC()
        {
            // Returns 0 without changing txtI2min or the stored impedance fields; 1 means the
            // results were written.
            if (g_byqData == null)
            {
                return 0;
            }
            double R1 = 0;
            double X1 = 0;
            double R2 = 0;
            double X2 = 0;
            // 高压线路按系统电压、低压线路按变压器低压侧电压取每公里阻抗，并联按一半计
            for (int n = 0; n < 2; n++)
            {
                foreach (KeyValuePair<Control, List<Control>> kp in (n == 0 ? lstLineCtl : lstLVLineCtl))
                {
                    ComboBox cmb = (ComboBox)kp.Value.Find(c => c.GetType() == typeof(ComboBox));
                    NumericTextBox txt = (NumericTextBox)kp.Value.Find(c => c.GetType() == typeof(NumericTextBox));
                    CheckBox chk = (CheckBox)kp.Value.Find(c => c.GetType() == typeof(CheckBox));
                    double x = 0;
                    double r = 0;
                    double len = 0;
                    // SelectedValue supplies the category and Text supplies the type; a row whose
                    // combo has no selected value fails here.
                    GetXRValue(cmb.SelectedValue.ToString(), cmb.Text, n == 0 ? Ue : g_byqData.Ue2, out x, out r);
                    // Length text that is empty or not a number parses to 0, so that row
                    // contributes nothing.
                    double.TryParse(txt.Text, out len);
                    // Parallel lines count at half impedance, e.g. r=0.5 per km, 2 km, parallel
                    // gives 0.5*2*0.5=0.5.
                    double k = chk.Checked ? 0.5 : 1;
                    if (n == 0)
                    {
                        R1 += r * len * k;
                        X1 += x * len * k;
                    }
                    else
                    {
                        R2 += r * len * k;
                        X2 += x * len * k;
                    }
                }
            }

            // 变压器电阻、电抗（折算到低压侧）
            double Rb = g_byqData.dP * g_byqData.U2e * g_byqData.U2e / (g_byqData.Seb * g_byqData.Seb);
            // Reactance is the square root of Uz squared minus the squared resistive term
            // dP/Seb/10; a resistive term larger than Uz makes this NaN.
            double Xb = Math.Pow(g_byqData.Uz * g_byqData.Uz - Math.Pow(g_byqData.dP / g_byqData.Seb / 10, 2), 0.5)
                * g_byqData.U2e * g_byqData.U2e * 10 / g_byqData.Seb;

            // 电抗器电抗（只记录，用于说明书）
            _XR = CshForm.paramData.Xr / 100 * g_byqData.Ue * 1000 / (Math.Pow(3, 0.5) * CshForm.paramData.Ier);

            // 系统电抗（按最小短路容量折算到低压侧）
            double Xx = g_byqData.U2e * g_byqData.U2e / CshForm.paramData.Sxmin;

            // 高压线路阻抗按变比的平方折算到低压侧
            double ratio2 = Math.Pow(g_byqData.Ue / g_byqData.U2e, 2);
            // Low-voltage line impedance is already at Ue2 and is added unscaled; the system
            // reactance Xx appears only in X.
            double R = R1 / ratio2 + Rb + R2;
            double X = Xx + X1 / ratio2 + Xb + X2;

            // Two-phase current is U2e*1000 over twice the loop impedance, e.g. U2e=0.69, R=0.03,
            // X=0.04 gives 690/0.05/2=6900 A.
            double dI2min = g_byqData.U2e * 1000 / Math.Pow(R * R + X * X, 0.5) / 2;
            // "#0" rounds to a whole number with no separators, so the next line parses the
            // displayed text back into I2min and the field matches the box.
            txtI2min.Text = string.Format("{0:#0}", dI2min);
            I2min = int.Parse(txtI2min.Text);

            // The intermediate impedances are kept in fields so later steps can use the values of
            // this calculation.
            _Xx = Xx;
            _X1 = X1;
            _R1 = R1;
            _Rb = Rb;
            _Xb = Xb;
            _X2 = X2;
            _R2 = R2;
            _R = R;
            _X = X;
            return 1;
        }
    }
}
