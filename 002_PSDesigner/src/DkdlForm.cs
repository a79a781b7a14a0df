/*
 * Runs a Windows Forms page that checks a low-voltage switch against the short-circuit current
 * where it is installed, and stores each check per workspace in SQLite. On load it reads the saved
 * transformer checks and the transformer catalogue. It then reads the switch catalogue for the
 * chosen transformer's secondary voltage and fills the grid of saved checks. CalcEventSC adds up
 * line and transformer resistances and reactances, refers the high-voltage part to the low side by
 * the square of the voltage ratio, and derives I3max. CalcEventMain then compares that current
 * with the switch's rated values for each ticked check. Add, edit and delete write the main row
 * and its line rows together, after which OperateOther stores the report values that CreateWord
 * feeds to the Word template.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PSDesigner.Module;
using PSDesigner.WordUitl;
using DBUtility;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;

namespace PSDesigner
{
    public class DkdlForm : BaseForm, IMessage
    {
        #region 变量定义区

        /// <summary>
        /// Switch catalogue rows whose ue equals the current transformer's Ue2, ordered by
        /// category. LoadSwitchFromDB and UpdateKGData refill it, and the series and type combo
        /// boxes filter it. It stays null until a transformer has been resolved, so the series and
        /// type handlers depend on that having happened.
        /// </summary>
        DataSet g_dsSwitch = null;
        /// <summary>
        /// Switch type to preselect whenever the type list is rebuilt. GetOtherUIData sets it from
        /// the newest related record, and LoadTypeDataFromDB falls back to the first type when
        /// gType is not in the list.
        /// </summary>
        string gType = "";

        /// <summary>
        /// Component sums from the last complete CalcEventSC run, kept so OperateOther can write
        /// them into the report. _X1 and _R1 are the high-voltage line sums before referral to the
        /// low side. _Rb and _Xb are the transformer terms, _X2 and _R2 the low-voltage line sums,
        /// and _R and _X the referred totals.
        /// </summary>
        private double _X1 = 0;
        private double _R1 = 0;
        private double _Rb = 0;
        private double _Xb = 0;
        private double _X2 = 0;
        private double _R2 = 0;
        /// <summary>
        /// Total resistance after the high-voltage part has been divided by (Ue/U2e)². It is the R
        /// that goes into the impedance behind I3max.
        /// </summary>
        private double _R = 0;
        private double _X = 0;
        private double _Xx = 0;
        /// <summary>
        /// Reactor reactance from the global percentage Xr and rated current Ier. CalcEventSC
        /// computes it on every run, but it only enters the total while the reactor panel is
        /// visible.
        /// </summary>
        private double _XR = 0;
        /// <summary>
        /// Maximum three-phase short-circuit current in kA from CalcEventSC. CalcEventMain declares
        /// a local of the same name and reads txtI3max instead, so the checks use the value rounded
        /// to three decimals rather than this field.
        /// </summary>
        private double I3max = 0;

        /// <summary>
        /// Set in CalcEventSC as U2e²/Sxmax; both the total reactance and its report formula start
        /// from this value.
        /// </summary>
        private double _Xxmin = 0; //开关安装处的系统最小短路电抗
        /// <summary>
        /// Primary working voltage, copied from CshForm.paramData by UpdateCSHData and OperateOther
        /// and written to the report as 工作电压.
        /// </summary>
        private double Ue = 0;
        /// <summary>
        /// Rated voltage from the catalogue's ue column for the chosen switch; stored with each
        /// record as 开关电压.
        /// </summary>
        private double lvUe = 0;
        /// <summary>
        /// Sed, Ied, Ijf, Ijt, t and It are the chosen switch's ratings, read by
        /// cmbType_SelectedIndexChanged. CalcEventMain compares Sed with Sd, Ied with I3max, Ijf
        /// with the peak current, Ijt with the r.m.s. current, and uses t and It in the thermal
        /// check. A blank catalogue cell becomes 0, which shows as 未设置.
        /// </summary>
        private double Sed = 0;
        private double Ied = 0;
        private double Ijf = 0;
        private double Ijt = 0;
        private double t = 0;
        private double It = 0;

        /// <summary>
        /// One entry per high-voltage line row on screen. The key is the row's delete button, so a
        /// click can find its row. The value holds the row's controls in the order combo, length
        /// box, km label, parallel box, delete button. Several handlers read Value[0] as the combo
        /// and Value[1] as the length box, so AddLine must keep that order.
        /// </summary>
        private List<KeyValuePair<Control, List<Control>>> lstLineCtl = new List<KeyValuePair<Control, List<Control>>>();
        /// <summary>
        /// Low-voltage counterpart of lstLineCtl, filled by AddLVLine in the same control order and
        /// keyed by the row's delete button.
        /// </summary>
        private List<KeyValuePair<Control, List<Control>>> lstLVLineCtl = new List<KeyValuePair<Control, List<Control>>>();

        /// <summary>
        /// Transformer checks saved in this workspace. cmbByqNo lists their distinct 编号, and
        /// GetByqData and LoadByqByNo look up 系列 and 型号 here by number.
        /// </summary>
        DataSet g_dsByqChecked;
        /// <summary>
        /// Parameters of the transformer in use, matched by series and type in
        /// Utility.LoadByqDataFromDB. While it is null, CalcEventSC returns early, LoadSwitchFromDB
        /// and UpdateKGData do nothing, and AddLVLine builds rows with empty type lists.
        /// </summary>
        ByqData g_byqData;
        /// <summary>
        /// Catalogue transformers with state=0, sorted by category and ue. They back the series and
        /// type combos used when the transformer is not taken from a saved check.
        /// </summary>
        DataSet g_dsByq;
        ///<summary>额定电流 </summary>
        private double ie = 0;

        /// <summary>
        /// Vertical gap in pixels between line rows. A row's pitch is the template combo's height
        /// plus this gap, and the layout and removal code uses it when moving rows and resizing
        /// panels.
        /// </summary>
        const int CTL_INTERVAL = 5;
        const int LINEPANEL_NUM = 5;

        /// <summary>
        /// Secondary voltage in use before the last GetByqData call, or -1 when there was no
        /// transformer. LoadSwitchFromDB compares it with the new Ue2 and keeps the current switch
        /// lists when both are equal.
        /// </summary>
        double old_Ue2;

        #endregion 变量定义区

        #region 构造函数
        /// <summary>
        /// Makes both switch combo boxes editable (the designer sets DropDownList) so typing raises
        /// TextUpdate, which goes to cmbFilterCategory_TextUpdate for both boxes.
        /// </summary>
        public DkdlForm()
        {
            InitializeComponent();

            // The page's tooltip notes are applied only when showNote is "1"; the COLORUPDATE
            // broadcast reapplies them with the current setting.
            if (GlobalVariables.showNote == "1")
                Common.SetNote(this, toolTip1, "低压短路校验", "1");

            cmbCategory.DropDownStyle = ComboBoxStyle.DropDown;
            cmbType.DropDownStyle = ComboBoxStyle.DropDown;

            cmbCategory.TextUpdate += cmbFilterCategory_TextUpdate;
            cmbType.TextUpdate += cmbFilterCategory_TextUpdate;
        }
        #endregion

        #region 窗体事件定义区

        /// <summary>
        /// Removes this form's tab from the main window while the form closes.
        /// </summary>
        private void DkdlForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            Program.mainForm.DeleteTab(this);
        }

        /// <summary>
        /// Selecting indexes inside LoadCheckedByqData and LoadByqData raises the transformer combo
        /// handlers, which already run GetByqData and LoadSwitchFromDB. The explicit calls below
        /// repeat that work. SetDefaultConfig runs after loading so the checkboxes start from the
        /// defaults. The final rdoOK_CheckedChanged call applies the radio-button state once and
        /// recomputes with everything in place.
        /// </summary>
        private void DkdlForm_Load(object sender, EventArgs e)
        {
            // At this point g_byqData is still null, so the computation inside only updates Ue and
            // the element type selection.
            UpdateCSHData();//重新计算
            LoadCheckedByqData();
            LoadByqData();
            LoadDBGridData();
            LoadSwitchFromDB();
            SetDefaultConfig();

            rdoOK_CheckedChanged(null, null);

            // btnCF and btnAddKG start flat with the control colour as their text colour, so the
            // caption blends into the background until the mouse enters. The MouseEnter and
            // MouseLeave handlers switch between the two looks.
            btnCF.FlatStyle = FlatStyle.Flat;
            btnCF.ForeColor = SystemColors.Control;
            btnCF.Visible = true;


            // The bulk update button appears only when the global showSjgx flag is "1".
            btnUpdate.Visible = GlobalVariables.showSjgx == "1";

            btnAddKG.FlatStyle = FlatStyle.Flat;
            btnAddKG.ForeColor = SystemColors.Control;
            btnAddKG.Visible = true;
        }

        /// <summary>
        /// Reloads the grid from the main table for the current workspace. The five 校验结果 columns
        /// are renamed to the check names. The grid's own columns bind 编号, 开关系列 and 开关型号 by
        /// DataPropertyName, so those query column names must stay. Assigning dataSetView replaces
        /// the dataset the designer created.
        /// </summary>
        private void LoadDBGridData()
        {
            string strSQL = string.Format("SELECT 编号,开关系列,开关型号,校验结果1 as 断流容量校验,校验结果2 as 分断电流校验,校验结果3 as [动稳定(按峰值)],校验结果4 as [动稳定(按有效值)],校验结果5 as 热稳定 FROM 校验_低压开关短路校验 WHERE 工作区id=" + GlobalVariables.QUYU_ID.ToString());
            dataSetView = SQLiteHelper.ExecuteDataSet(strSQL, null);
            dataGridView.DataSource = dataSetView.Tables[0];
        }

        /// <summary>
        /// Rebuilds the switch catalogue and the series list for the transformer's secondary
        /// voltage, then chooses the series. With saved checks in the grid, the last grid row
        /// decides. Otherwise the newest related record decides, first in this workspace and then
        /// elsewhere. Because it returns when Ue2 equals old_Ue2, changing to another transformer
        /// with the same secondary voltage keeps the current switch.
        /// </summary>
        private void LoadSwitchFromDB()
        {
            if (g_byqData == null) return;

            if (old_Ue2 == g_byqData.Ue2) return;

            // Ue2 is put into the SQL as its ToString text and compared numerically with the ue
            // column, so only switches rated for exactly that voltage are listed.
            string strSql = "SELECT * FROM 高低压开关 WHERE ue = " + g_byqData.Ue2.ToString() + " and state=0 ORDER BY category";

            g_dsSwitch = SQLiteHelper.ExecuteDataSet(strSql, null);

            cmbCategory.DisplayMember = "category";
            // DefaultView.ToTable(true, "category") gives one row per distinct series, in the
            // category order of the query.
            DataTable table = g_dsSwitch.Tables[0].DefaultView.ToTable(true, "category");
            ComboBoxDataSource(cmbCategory, table, "category");

            if (table.Rows.Count > 0)
            {
                // Searches the current workspace first. A result of 0 means either nothing was
                // found or the match was the first series; in both cases the search is repeated
                // over the other workspaces.
                int selectIndex = GetOtherUIData(true);
                if (selectIndex == 0)
                {
                    selectIndex = GetOtherUIData(false);
                }

                // With saved checks, the stored switch of the last grid row overrides the index
                // found above. Setting cmbCategory first rebuilds the type list, and only then can
                // the stored type be selected.
                if (dataGridView.Rows.Count > 0)
                {
                    string strNo = dataGridView.Rows[dataGridView.Rows.Count - 1].Cells[0].Value.ToString();
                    strSql = "SELECT * FROM 校验_低压开关短路校验 WHERE 编号='" + EscapeSql(strNo) + "' AND 工作区id=" + GlobalVariables.QUYU_ID.ToString() + ";";
                    DataRow dr = SQLiteHelper.ExecuteDataSet(strSql).Rows[0];
                    cmbCategory.SelectedIndex = cmbCategory.FindStringExact(dr["开关系列"].ToString());
                    cmbType.SelectedIndex = cmbType.FindStringExact(dr["开关型号"].ToString());
                }
                else
                {
                    // Setting the index raises cmbCategory_SelectedIndexChanged, which fills the
                    // type list and selects gType.
                    cmbCategory.SelectedIndex = selectIndex;
                }
            }
        }

        /// <summary>
        /// 获取其他类型的更新界面数据
        /// </summary>
        /// <returns>类型名称</returns>
        private int GetOtherUIData(bool bSelf)
        {
            // bSelf picks = or != on 工作区id. 校验_低压开关, 校验_相敏保护 and 校验_熔体 are tried in that order,
            // and the newest row (highest ROWID) of the first non-empty one wins. Its series
            // becomes the returned index, and its type is written to gType. With no rows in any of
            // the three, gType is unchanged and 0 is returned.
            int selectIndex = 0;
            string filterOp = bSelf ? "=" : "!=";
            string strSql = string.Format("SELECT * FROM 校验_低压开关 WHERE 工作区id{0}{1} ORDER BY ROWID DESC LIMIT 1", filterOp, GlobalVariables.QUYU_ID);

            DataTable dt = SQLiteHelper.ExecuteDataSet(strSql, null).Tables[0];
            if (dt.Rows.Count > 0)
            {
                string category = dt.Rows[0]["高低压开关系列"].ToString();
                int tempSelIndex = cmbCategory.FindStringExact(category);
                // FindStringExact returns -1 for a series not in the current list, for example one
                // from another voltage; the index then stays 0.
                selectIndex = tempSelIndex == -1 ? selectIndex : tempSelIndex;
                gType = dt.Rows[0]["高低压开关型号"].ToString();
                return selectIndex;
            }

            strSql = string.Format("SELECT * FROM 校验_相敏保护 WHERE 工作区id{0}{1} ORDER BY ROWID DESC LIMIT 1", filterOp, GlobalVariables.QUYU_ID);
            dt = SQLiteHelper.ExecuteDataSet(strSql, null).Tables[0];
            if (dt.Rows.Count > 0)
            {
                string category = dt.Rows[0]["高低压开关系列"].ToString();
                int tempSelIndex = cmbCategory.FindStringExact(category);
                selectIndex = tempSelIndex == -1 ? selectIndex : tempSelIndex;
                gType = dt.Rows[0]["高低压开关型号"].ToString();
                return selectIndex;
            }

            strSql = string.Format("SELECT * FROM 校验_熔体 WHERE 工作区id{0}{1} ORDER BY ROWID DESC LIMIT 1", filterOp, GlobalVariables.QUYU_ID);
            dt = SQLiteHelper.ExecuteDataSet(strSql, null).Tables[0];
            if (dt.Rows.Count > 0)
            {
                string category = dt.Rows[0]["高低压开关系列"].ToString();
                int tempSelIndex = cmbCategory.FindStringExact(category);
                selectIndex = tempSelIndex == -1 ? selectIndex : tempSelIndex;
                gType = dt.Rows[0]["高低压开关型号"].ToString();
                return selectIndex;
            }
            return selectIndex;
        }

        /// <summary>
        /// Any series change rebuilds the type list. Selecting a type there raises
        /// cmbType_SelectedIndexChanged, which reloads the ratings and recomputes.
        /// </summary>
        private void cmbCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            string strCategory = cmbCategory.Text;
            LoadTypeDataFromDB(strCategory);
        }

        /// <summary>
        /// Filters the catalogue to the given series, sorts by rated current ie ascending, and
        /// binds the result to cmbType. gType is preferred; when it is missing, the first type is
        /// used. If the list is empty, setting index 0 throws, the catch finds no items, and the
        /// combo is left without a selection.
        /// </summary>
        private void LoadTypeDataFromDB(string strCategory)
        {
            DataView dataView = new DataView(g_dsSwitch.Tables[0]);
            string rowfilter = "category='" + strCategory + "'";
            dataView.RowFilter = rowfilter;
            dataView.Sort = "ie";
            cmbType.ValueMember = "type";
            ComboBoxDataSource(cmbType, dataView.ToTable(), "type");
            try
            {
                int selectIndex = cmbType.FindStringExact(gType);
                cmbType.SelectedIndex = selectIndex == -1 ? 0 : selectIndex;
            }
            catch
            {
                if (cmbType.Items.Count > 0)
                {
                    cmbType.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Copies the chosen switch's ratings from its catalogue row. If no row matches the series
        /// and type text, the previous ratings remain. The form then recomputes, and CheckSet marks
        /// any rating that shows 未设置.
        /// </summary>
        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            string strCategory = cmbCategory.Text;
            string strType = cmbType.Text;

            DataRow[] rows = g_dsSwitch.Tables[0].Select("category='" + strCategory + "' AND type='" + strType + "'");
            if (rows.Length != 0)
            {
                // Empty cells become 0. For example, a blank sed gives Sed 0, which CalcEventMain
                // shows as 未设置 and CheckSet flags when breaking capacity is ticked. Text that is
                // not a number makes double.Parse throw.
                Sed = string.IsNullOrEmpty(rows[0]["sed"].ToString()) ? 0 : double.Parse(rows[0]["sed"].ToString());
                Ied = string.IsNullOrEmpty(rows[0]["Ied"].ToString()) ? 0 : double.Parse(rows[0]["Ied"].ToString());
                Ijf = string.IsNullOrEmpty(rows[0]["ilim"].ToString()) ? 0 : double.Parse(rows[0]["ilim"].ToString());
                Ijt = string.IsNullOrEmpty(rows[0]["ilim2"].ToString()) ? 0 : double.Parse(rows[0]["ilim2"].ToString());
                t = string.IsNullOrEmpty(rows[0]["t"].ToString()) ? 0 : double.Parse(rows[0]["t"].ToString());
                It = string.IsNullOrEmpty(rows[0]["it"].ToString()) ? 0 : double.Parse(rows[0]["it"].ToString());
                ie = string.IsNullOrEmpty(rows[0]["ie"].ToString()) ? 0 : double.Parse(rows[0]["ie"].ToString());
                lvUe = string.IsNullOrEmpty(rows[0]["ue"].ToString()) ? 0 : double.Parse(rows[0]["ue"].ToString());
            }

            CalcEventTotal();
            CheckSet();
        }
        #endregion

        #region 按钮事件定义区
        /// <summary>
        /// Saves the selected record before the report is built, so the document matches the
        /// screen. The steps are: validate, UpdateData under the grid's current number, reload,
        /// reselect, then create the Word file from the stored rows and open it. An empty path from
        /// CreateWord means nothing is opened.
        /// </summary>
        private void btnCreate_Click(object sender, EventArgs e)
        {
            if (dataGridView.Rows.Count == 0) return;
            if (dataGridView.CurrentRow == null) return;
            if (txtNo.Text == "" || lblSelectCode.Text == "")
            {
                MessageBox.Show("对不起，请先选择一条记录或者先添加一条记录!");
                return;
            }

            if (!UpdateDataCheck())
                return;

            string strNo = dataGridView.CurrentRow.Cells[0].Value.ToString();
            UpdateData(strNo);
            LoadDBGridData();
            SetCurrRow();
            // txtNo holds the saved number at this point, because UpdateData renamed the row to it
            // and SetCurrRow reselected it.
            var filePath = CreateWord("低压开关短路校验说明书", "6.1低压开关短路校验说明书.xslt", txtNo.Text, false);
            if (!string.IsNullOrEmpty(filePath))
            {
                Utility.OpenWordDocument(filePath);
            }
        }

        /// <summary>
        /// Joins the main row with its 其他 row on number and workspace and renames the table so each
        /// XML element is called 低压开关短路校验. The fragment is passed to WordEngine together with the
        /// XSLT template. strNo chooses the rows, while txtNo.Text is passed to WordEngine as the
        /// number; btnCreate_Click passes txtNo.Text for both.
        /// </summary>
        private string CreateWord(string strWordName, string template, string strNo, bool clearMark)
        {
            Dictionary<string, string> textDic = new Dictionary<string, string>();
            string strSql = "select * from 校验_低压开关短路校验 t left join 校验_低压开关短路校验_其他 t1 on t.编号=t1.编号 and t.工作区id=t1.工作区id where t.编号='" + EscapeSql(strNo) + "' and t.工作区id='" + GlobalVariables.QUYU_ID.ToString() + "'";
            DataSet dataSet = SQLiteHelper.ExecuteDataSet(strSql, null);
            dataSet.Tables[0].TableName = "低压开关短路校验";
            // GetXml wraps the rows in the DataSet's default name NewDataSet. Stripping that
            // wrapper leaves only the row elements, which are placed under the 低压开关短路校验集合 key.
            textDic.Add("低压开关短路校验集合", dataSet.GetXml().Replace("<NewDataSet>", "").Replace("</NewDataSet>", ""));
            textDic.Add("gs", "1");

            var filePath = WordEngine.CreateWord(txtNo.Text, "校验_低压开关短路校验", "校验_低压开关短路校验", strWordName, template, textDic);
            return filePath;
        }

        /// <summary>
        /// Builds the report values for one record. These are the stored line rows with their
        /// impedance entries, the sums from the last CalcEventSC run, the transformer parameters,
        /// and text formulas for total resistance and reactance. With editFlag, AddorEditByDic
        /// writes them to 校验_低压开关短路校验_其他 with orgNo and newNo. Because the values come from fields
        /// and text boxes, the screen must hold the record's current computation when this runs.
        /// </summary>
        private Dictionary<string, string> OperateOther(string orgNo, string newNo, bool editFlag)
        {
            Dictionary<string, string> txtDic = new Dictionary<string, string>();
            Ue = CshForm.paramData.Ue;
            // The line rows are read under newNo, which by now is the stored number. The state=0
            // condition sits in WHERE on the joined table, so lines whose type has no active row
            // in 线路阻抗表 are dropped and add no formula term.
            string strSql = "SELECT * FROM 校验_低压开关短路校验_线路 t left join 线路阻抗表 t1 on t.[线路类型]=t1.type WHERE t.[编号]='" + EscapeSql(newNo) + "' AND t.[工作区id]=" + GlobalVariables.QUYU_ID.ToString() + " and t1.state=0;";
            DataTable dt = SQLiteHelper.ExecuteDataSet(strSql);
            string strHVR = "";
            string strHVX = "";
            string strLVR = "";
            string strLVX = "";
            foreach (DataRow dr in dt.Rows)
            {
                double x1 = 0, r1 = 0, len = 0;
                // 类型 "0" marks a high-voltage line, evaluated at the transformer's primary Ue; any
                // other value uses Ue2. GetXRValue then picks the coefficient set for that
                // voltage.
                double ue = dr["类型"].ToString() == "0" ? g_byqData.Ue : g_byqData.Ue2;
                GetXRValue(dr["category"].ToString(), dr["type"].ToString(), ue, out x1, out r1);
                double.TryParse(dr["线路长度"].ToString(), out len);
                string balance = dr["线路是否并联"].ToString();
                // A parallel line enters at half value, written as ÷2. For example, r1 0.5, length
                // 2 and parallel give the term 0.5×2÷2+. The trailing + of the last term is
                // trimmed after the loop.
                if (balance == "1")
                {
                    if (dr["类型"].ToString() == "0")
                    {
                        strHVR += r1.ToString() + "×" + len.ToString() + "÷2+";
                        strHVX += x1.ToString() + "×" + len.ToString() + "÷2+";
                    }
                    else
                    {
                        strLVR += r1.ToString() + "×" + len.ToString() + "÷2+";
                        strLVX += x1.ToString() + "×" + len.ToString() + "÷2+";
                    }
                }
                else
                {
                    if (dr["类型"].ToString() == "0")
                    {
                        strHVR += r1.ToString() + "×" + len.ToString() + "+";
                        strHVX += x1.ToString() + "×" + len.ToString() + "+";
                    }
                    else
                    {
                        strLVR += r1.ToString() + "×" + len.ToString() + "+";
                        strLVX += x1.ToString() + "×" + len.ToString() + "+";
                    }
                }
            }
            strHVR = strHVR.TrimEnd('+');
            strHVX = strHVX.TrimEnd('+');
            strLVR = strLVR.TrimEnd('+');
            strLVX = strLVX.TrimEnd('+');
            txtDic.Add("工作电压", Ue.ToString());
            txtDic.Add("ie", ie.ToString());
            txtDic.Add("It", It.ToString());
            txtDic.Add("t", t.ToString());
            // Each 符号 is ≤ when the matching result box reads 合格, and > otherwise, which includes
            // an empty result for an unticked check.
            txtDic.Add("符号1", txtResult1.Text == "合格" ? "≤" : ">");
            txtDic.Add("符号2", txtResult2.Text == "合格" ? "≤" : ">");
            txtDic.Add("符号3", txtResult3.Text == "合格" ? "≤" : ">");
            txtDic.Add("符号4", txtResult4.Text == "合格" ? "≤" : ">");
            txtDic.Add("符号5", txtResult5.Text == "合格" ? "≤" : ">");
            // 实际作用时间 is "1" when the actual action time is at least 1 s, otherwise "0". For
            // example, relay 0.5 s with breaker 0.15 s gives 0.65 and "0". The key is left out
            // when thermal stability is not checked, because the box is then empty.
            if (!string.IsNullOrEmpty(txtDldlsjsj.Text))
            {
                var dldlsjsj = Convert.ToDouble(txtDldlsjsj.Text);
                if (dldlsjsj >= 1.0)
                    txtDic.Add("实际作用时间", "1");
                else
                    txtDic.Add("实际作用时间", "0");
            }

            txtDic.Add("Sdmax", CshForm.paramData.Sxmax.ToString());
            txtDic.Add("Sd", string.Format("{0:#0.####}", CshForm.paramData.Sxmin));

            txtDic.Add("Xr", string.Format("{0:#0.####}", CshForm.paramData.Xr));
            txtDic.Add("Ier", string.Format("{0:#0.####}", CshForm.paramData.Ier));

            txtDic.Add("Xxmin", string.Format("{0:#0.####}", _Xxmin));

            // Transformer values, component sums and formulas are added only when a transformer is
            // resolved. Without one, the dictionary stops at the parameters above.
            if (g_byqData != null)
            {
                txtDic.Add("U2e", string.Format("{0:#0.####}", g_byqData.U2e));
                txtDic.Add("Ue", string.Format("{0:#0.####}", g_byqData.Ue));
                txtDic.Add("Uz", string.Format("{0:#0.####}", g_byqData.Uz));
                txtDic.Add("dp", string.Format("{0:#0.####}", g_byqData.dP));
                txtDic.Add("Seb", string.Format("{0:#0.####}", g_byqData.Seb));

                txtDic.Add("Rb", string.Format("{0:#0.####}", _Rb));
                txtDic.Add("Xb", string.Format("{0:#0.####}", _Xb));
                txtDic.Add("R1", string.Format("{0:#0.####}", _R1));
                txtDic.Add("X1", string.Format("{0:#0.####}", _X1));
                txtDic.Add("R2", string.Format("{0:#0.####}", _R2));
                txtDic.Add("X2", string.Format("{0:#0.####}", _X2));
                txtDic.Add("R", string.Format("{0:#0.####}", _R));
                txtDic.Add("X", string.Format("{0:#0.####}", _X));
                txtDic.Add("XR1", string.Format("{0:#0.####}", _XR));
                txtDic.Add("I3max", txtI3max.Text);
                // 高压电缆存在 and 低压电缆存在 are "1" when the respective line reactance sum is positive.
                // Lines with zero length or unknown types therefore count as absent.
                txtDic.Add("高压电缆存在", _X1 > 0 ? "1" : "0");
                txtDic.Add("高压电阻计算过程", strHVR);
                txtDic.Add("高压电抗计算过程", strHVX);
                txtDic.Add("低压电缆存在", _X2 > 0 ? "1" : "0");
                txtDic.Add("低压电阻计算过程", strLVR);
                txtDic.Add("低压电抗计算过程", strLVX);
                txtDic.Add("Xx", string.Format("{0:#0.####}", _Xx));
                txtDic.Add("短路电流", groupBox4.Enabled ? "1" : "0");
                // Total resistance formula: R1 divided by (Ue÷U2e)² when positive, then Rb, then
                // R2 when positive. With R1 0.2, Ue 10 and U2e 0.4 the text starts 0.2÷(10÷0.4)²+,
                // which matches the divisor 625 used in CalcEventSC.
                string totalR = "";
                if (_R1 > 0)
                {
                    totalR = totalR + string.Format("{0:#0.####}", _R1) + "÷(" + g_byqData.Ue.ToString() + "÷" + g_byqData.U2e.ToString() + ")²+";
                }
                totalR = totalR + string.Format("{0:#0.####}", _Rb);
                if (_R2 > 0)
                {
                    totalR = totalR + "+" + string.Format("{0:#0.####}", _R2);
                }
                txtDic.Add("总电阻计算过程", totalR);
                // Total reactance formula starting from Xxmin. The reactor and high-voltage line
                // terms are divided by (Ue÷U2e)², then Xb and, when positive, X2 are added. The
                // three branches mirror the two xx formulas in CalcEventSC; with no reactor and no
                // high-voltage line, neither term appears.
                var totalX = string.Format("{0:#0.####}", _Xxmin);
                if (pnlReactorTemplate.Visible && _X1 > 0)
                {
                    totalX = totalX + "+(" + string.Format("{0:#0.####}", _XR) + "+" + string.Format("{0:#0.####}", _X1) + ")÷(" + g_byqData.Ue.ToString() + "÷" + g_byqData.U2e.ToString() + ")²";
                }
                else if (pnlReactorTemplate.Visible && _X1 == 0)
                {
                    totalX = totalX + "+" + string.Format("{0:#0.####}", _XR) + "÷(" + g_byqData.Ue.ToString() + "÷" + g_byqData.U2e.ToString() + ")²";
                }
                else if (!pnlReactorTemplate.Visible && _X1 > 0)
                {
                    totalX = totalX + "+" + string.Format("{0:#0.####}", _X1) + "÷(" + g_byqData.Ue.ToString() + "÷" + g_byqData.U2e.ToString() + ")²";
                }
                totalX = totalX + "+" + string.Format("{0:#0.####}", _Xb);
                if (_X2 > 0)
                {
                    totalX = totalX + "+" + string.Format("{0:#0.####}", _X2);
                }
                txtDic.Add("总电抗计算过程", totalX);
            }
            if (editFlag)
            {
                AddorEditByDic(txtDic, "校验_低压开关短路校验_其他", orgNo, newNo);
            }
            return txtDic;
        }

        /// <summary>
        /// Restores the default checks and empties the results. Selecting the first series reloads
        /// the type list and recomputes; with an empty series list, this assignment throws.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            SetDefaultConfig();
            cmbCategory.SelectedIndex = 0;
        }
        #endregion

        #region 控件值改变事件定义区
        /// <summary>
        /// Shared by the relay time box and the breaker time list; any change in either recomputes
        /// everything.
        /// </summary>
        private void Main_ValueChanged(object sender, EventArgs e)
        {
            CalcEventTotal();
        }

        /// <summary>
        /// Shared by all five check boxes and cbZjbj. The short-circuit group is enabled when any
        /// ticked check needs the computed current: breaking capacity without the direct system
        /// comparison, breaking current, either dynamic check, or thermal. Breaking capacity with
        /// cbZjbj alone compares against Sxmax and leaves the group disabled.
        /// </summary>
        private void cbDlrl_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = sender as CheckBox;
            txtEdrl.Enabled = cbDlrl.Checked;
            txtAzcrl.Enabled = cbDlrl.Checked;
            txtResult1.Enabled = cbDlrl.Checked;
            label8.Enabled = cbDlrl.Checked;
            label28.Enabled = cbDlrl.Checked;
            cbZjbj.Enabled = cbDlrl.Checked;

            if (((cbDlrl.Checked && !cbZjbj.Checked) || cbFddl.Checked || cbJxtgdl.Checked || cbAyxzyx.Checked) || (cbRwd.Checked))
            {
                groupBox4.Enabled = true;
            }
            else
            {
                groupBox4.Enabled = false;
            }

            // Clearing breaking capacity also clears cbZjbj. The system capacity box and its label
            // are disabled here, and CalcEventMain enables them again when cbZjbj applies.
            if (checkBox == cbDlrl)
            {
                if (!cbDlrl.Checked)
                {
                    cbZjbj.Checked = false;
                }
                label7.Enabled = false;
                txtGydlrl.Enabled = false;
            }

            // The thermal group can be edited only while the thermal check is ticked.
            if (checkBox == cbRwd)
                groupBox3.Enabled = cbRwd.Checked;

            // CheckSet runs after the computation so its 未设置 tests see the freshly written rating
            // boxes.
            CalcEventTotal();
            CheckSet();
        }
        #endregion

        #region 自定义方法
        /// <summary>
        /// Doubles single quotes so a value can sit inside a '...' SQL literal; for example a'b
        /// becomes a''b. Null is returned as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// True when this workspace already has a record with the given number.
        /// </summary>
        private bool CheckNoExist(string strNo)
        {
            string strSql = string.Format("SELECT 编号 FROM 校验_低压开关短路校验 WHERE 编号='" + EscapeSql(strNo) + "' AND 工作区id=" + GlobalVariables.QUYU_ID.ToString());
            DataTable dt = SQLiteHelper.ExecuteDataSet(strSql);
            return dt.Rows.Count > 0;
        }

        /// <summary>
        /// Validates before a save. It checks that the number is present and matches the pattern,
        /// and that a relay time exists when thermal is ticked. With bNoCheck it also rejects a
        /// number already in use; type only chooses the message, 0 for an add and 1 for a rename.
        /// Finally every rating a ticked check needs must be present, as tested by CheckSet.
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
            if (cbRwd.Checked && !Utility.CheckEmpty(txtJdbhsj, "继电保护动作时间不能为空", errorProvider1))
            {
                txtJdbhsj.Focus();
                return false;
            }

            if (bNoCheck)
            {
                string strNo = txtNo.Text;
                if (CheckNoExist(strNo))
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
            bool result = CheckSet();
            return result;
        }

        /// <summary>
        /// Returns false when any rating box shows 未设置, and puts a message on that box. The four
        /// rating boxes are tested whether or not their check is ticked, but CalcEventMain empties
        /// them when unticked, so only ticked checks can fail. The thermal marks use
        /// errorProvider1, which this method does not clear.
        /// </summary>
        private bool CheckSet()
        {
            bool result = true;
            if (cbRwd.Checked)
            {
                if (txtEdrwdsj.Text == "未设置")
                {
                    errorProvider1.SetError(txtEdrwdsj, "请在高低压开关数据表中设置该型号开关额定热稳定允许时间");
                    result = false;
                }
                if (txtEdrwddl.Text == "未设置")
                {
                    errorProvider1.SetError(txtEdrwddl, "请在高低压开关数据表中设置该型号开关额定热稳定电流");
                    result = false;
                }
            }
            // Each rating uses its own provider so the marks can be cleared and set independently.
            // Clearing them first drops marks left over from a previously chosen switch.
            errorProvider3.Clear();
            errorProvider4.Clear();
            errorProvider5.Clear();
            errorProvider6.Clear();
            if (txtEdrl.Text == "未设置")
            {
                errorProvider3.SetError(txtEdrl, "请在高低压开关数据表中设置该型号开关额定断流容量");
                result = false;
            }
            if (txtFddl.Text == "未设置")
            {
                errorProvider4.SetError(txtFddl, "请在高低压开关数据表中设置该型号开关额定分断电流");
                result = false;
            }
            if (txtJxtgdl.Text == "未设置")
            {
                errorProvider5.SetError(txtJxtgdl, "请在高低压开关数据表中设置该型号开关极限通过电流峰值");
                result = false;
            }
            if (txtAyxzyx.Text == "未设置")
            {
                errorProvider6.SetError(txtAyxzyx, "请在高低压开关数据表中设置该型号开关额定允许有效值");
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Compares the grid's selected number with the text box. A changed number must also be
        /// unused, because the save renames the record. An unchanged number skips the duplicate
        /// test, since the record finds itself.
        /// </summary>
        private bool UpdateDataCheck()
        {
            bool result = true;
            string strNo = dataGridView.CurrentRow.Cells["dvNo"].Value.ToString();
            if (strNo != txtNo.Text)
            {
                result = DataCheck(true, 1);
            }
            else
            {
                result = DataCheck(false, 0);
            }
            return result;
        }

        /// <summary>
        /// 检测是否被使用
        /// </summary>
        /// <returns>使用的模块列表</returns>
        private string CheckIsUse(bool isCheck)
        {
            // Returns the circuit numbers in 校验_高压回路电压损失 that reference the selected number,
            // comma-joined, or an empty string. When any are found, the number box is marked. The
            // lookup runs only when the number was edited or isCheck is true.
            string strNo = dataGridView.CurrentRow.Cells["dvNo"].Value.ToString();
            string compareObj = "";
            if (strNo != txtNo.Text || isCheck)
            {
                compareObj = Utility.GetDataByStrNo("校验_高压回路电压损失", "高压线路编号", strNo);
                string showMsg = "";
                if (compareObj != "")
                {
                    showMsg = showMsg + "高压回路(" + compareObj + "),";
                    compareObj += ",";
                }
                compareObj = compareObj.TrimEnd(',');
                showMsg = showMsg.TrimEnd(',');
                if (compareObj != "")
                {
                    errorProvider1.Clear();
                    errorProvider1.SetError(txtNo, "该线路参与组成高压回路，请先删除回路或修改回路中对本线路的引用。");
                }
            }
            return compareObj;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Versions "1" and "2" limit how many records may exist. A non-empty message from
            // Common.CheckAddCount stops the add before any validation.
            if (GlobalVariables.versionFlag == "1" || GlobalVariables.versionFlag == "2")
            {
                string ss = Common.CheckAddCount(dataGridView.Rows.Count, GlobalVariables.addCount);
                if (ss != "")
                {
                    MessageBox.Show(ss);
                    return;
                }
            }

            // A new record must pass the full validation, including the duplicate number test.
            if (!DataCheck(true, 0))
                return;

            // The line rows and the main row are written in one transaction, so a failure in
            // either leaves neither behind. OperateOther runs after Commit and is therefore not
            // part of it; a failure there leaves the committed rows in place.
            using (SQLiteTransaction trans = SQLiteHelper.GetSQLiteConnection().BeginTransaction())
            {
                string strNo = txtNo.Text;
                try
                {
                    InsertLineDB();
                    InsertDBData();

                    trans.Commit();
                    OperateOther(strNo, strNo, true);
                }
                catch (Exception err)
                {
                    if (trans.Connection != null) trans.Rollback();
                    MessageBox.Show(err.ToString(), "数据库操作错误。");
                    return;
                }
                // The grid is reloaded and the new number reselected only after a successful save;
                // the catch returns early and keeps the old view.
                LoadDBGridData();
                dataGridView.DataSource = dataSetView.Tables[0];
                SetCurrRow();
            }
        }

        /// <summary>
        /// Writes one row per on-screen line under the text box number. High-voltage rows (类型 0)
        /// come first in screen order, then low-voltage rows (类型 1). Each row stores type text,
        /// length and 1 or 0 for parallel. The columns are positional, so the VALUES order must
        /// follow the table, and a length that does not parse is stored as 0.
        /// </summary>
        private void InsertLineDB()
        {
            int lineType = 0;
            string strType = "";
            double dLen = 0;
            int isParallel = 0;
            //添加高压线路
            lineType = 0;
            foreach (KeyValuePair<Control, List<Control>> keyValue in lstLineCtl)
            {
                strType = "";
                dLen = 0;
                isParallel = 0;
                List<Control> lstCtls = keyValue.Value;
                foreach (Control ctl in keyValue.Value)
                {
                    // Controls are told apart by exact runtime type, so each row must hold exactly
                    // one ComboBox, one NumericTextBox and one CheckBox; the Label and Button are
                    // ignored.
                    if (ctl.GetType() == typeof(ComboBox))
                    {
                        strType = (ctl as ComboBox).Text;
                    }
                    else if (ctl.GetType() == typeof(NumericTextBox))
                    {
                        double.TryParse((ctl as NumericTextBox).Text, out dLen);
                    }
                    else if (ctl.GetType() == typeof(CheckBox))
                    {
                        isParallel = (ctl as CheckBox).Checked ? 1 : 0;
                    }
                }
                // Example: a high-voltage row of 1.5 km ticked as parallel inserts the number, the
                // workspace id, 0, the quoted type, 1.5 and 1.
                string strSql = "INSERT INTO 校验_低压开关短路校验_线路 VALUES('" + EscapeSql(txtNo.Text) + "'," + GlobalVariables.QUYU_ID.ToString() + "," + lineType.ToString() + ",'" + EscapeSql(strType) + "'," +
dLen.ToString() + "," + isParallel.ToString() + ")";
                SQLiteHelper.ExecuteScalarDirect(strSql);
            }
            //添加低压线路
            lineType = 1;
            foreach (KeyValuePair<Control, List<Control>> keyValue in lstLVLineCtl)
            {
                strType = "";
                dLen = 0;
                isParallel = 0;
                List<Control> lstCtls = keyValue.Value;
                foreach (Control ctl in keyValue.Value)
                {
                    if (ctl.GetType() == typeof(ComboBox))
                    {
                        strType = (ctl as ComboBox).Text;
                    }
                    else if (ctl.GetType() == typeof(NumericTextBox))
                    {
                        double.TryParse((ctl as NumericTextBox).Text, out dLen);
                    }
                    else if (ctl.GetType() == typeof(CheckBox))
                    {
                        isParallel = (ctl as CheckBox).Checked ? 1 : 0;
                    }
                }
                string strSql = "INSERT INTO 校验_低压开关短路校验_线路 VALUES('" + EscapeSql(txtNo.Text) + "'," + GlobalVariables.QUYU_ID.ToString() + "," + lineType.ToString() + ",'" + EscapeSql(strType) + "'," +
dLen.ToString() + "," + isParallel.ToString() + ")";
                SQLiteHelper.ExecuteScalarDirect(strSql);
            }
        }

        public void UpdateLineDB(string strNo)
        {
            // Replacing the lines means deleting all rows for the old number strNo and inserting
            // the current panel rows under txtNo. This keeps the stored order equal to the
            // on-screen order, which LoadLineDB relies on, and a rename leaves no rows behind.
            DeleteLineDB(strNo);
            InsertLineDB();
        }

        /// <summary>
        /// Removes every line row of the number in the current workspace.
        /// </summary>
        public void DeleteLineDB(string strNo)
        {
            string strSql = "DELETE FROM 校验_低压开关短路校验_线路 WHERE 编号='" + EscapeSql(strNo) + "' AND 工作区id=" + GlobalVariables.QUYU_ID.ToString() + ";";
            SQLiteHelper.ExecuteScalarDirect(strSql);
        }

        /// <summary>
        /// Deletes only after confirmation, and only when the grid selection and the number box
        /// agree. The form is then reset, and SetCurrRow selects a remaining row. Database errors
        /// are shown and leave the grid as it was.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (dataGridView.Rows.Count == 0) return;
            if (dataGridView.CurrentRow == null) return;
            if (txtNo.Text == "" || lblSelectCode.Text == "")
            {
                MessageBox.Show("对不起，请先选择一条记录或者先添加一条记录!");
                return;
            }
            string strNo = dataGridView.CurrentRow.Cells[0].Value.ToString();
            // When the number has been edited but not saved, the delete stops without a message,
            // so a record is never removed under a different number.
            if (strNo != txtNo.Text) return;
            if (MessageBox.Show("确定要删除当前" + this.Text + "吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            try
            {
                // Removal of the main row goes through DeleteDBDataByName with the main table
                // name.
                DeleteDBData(strNo);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString(), "数据库操作错误。");
                return;
            }
            LoadDBGridData();
            SetDefaultConfig();
            SetCurrRow();
        }

        /// <summary>
        /// Selects the grid row whose number equals the text box, or the first row, and loads it
        /// through the cell click handler. txtNo is emptied first and the handler fills it in
        /// again; with an empty grid it stays empty.
        /// </summary>
        private void SetCurrRow()
        {
            string strNo = txtNo.Text;
            txtNo.Text = "";
            bool BFind = false;
            for (int i = 0; i < dataGridView.Rows.Count; i++)
            {
                if (dataGridView.Rows[i].Cells["dvNo"].Value.ToString() == strNo)
                {
                    dataGridView.CurrentCell = dataGridView.Rows[i].Cells[0];
                    dataGridView_CellClick(null, null);
                    BFind = true;
                    break;
                }
            }
            if (!BFind)
            {
                if (dataGridView.Rows.Count > 0)
                {
                    dataGridView.CurrentCell = dataGridView.Rows[0].Cells[0];
                    dataGridView_CellClick(null, null);
                }
            }
        }

        /// <summary>
        /// Saves edits after validation and confirmation. On a rename, the report file named after
        /// the old number in Word\&lt;workspace&gt; is deleted, because its name contains the
        /// number; File.Delete does nothing when that file does not exist.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (dataGridView.Rows.Count == 0) return;
            if (dataGridView.CurrentRow == null) return;
            if (txtNo.Text == "" || lblSelectCode.Text == "")
            {
                MessageBox.Show("对不起，请先选择一条记录或者先添加一条记录!");
                return;
            }

            if (!UpdateDataCheck()) return;

            if (MessageBox.Show("确定要修改当前高压线路吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            string strNo = dataGridView.CurrentRow.Cells[0].Value.ToString();
            if (strNo != txtNo.Text)
            {
                if (Directory.Exists(Application.StartupPath + "\\Word\\" + GlobalVariables.QUYU_ID.ToString()))
                {
                    File.Delete(Application.StartupPath + "\\Word\\" + GlobalVariables.QUYU_ID.ToString()
                                                      + "\\低压开关短路校验说明书_" + strNo + ".docx");
                }
            }

            // UpdateData renames the row from the grid number to the text box number, so the
            // reload and SetCurrRow then find it under the new number.
            UpdateData(strNo);
            LoadDBGridData();
            SetCurrRow();
        }
        #endregion

        #region 消息处理
        /// <summary>
        /// Reacts to application-wide messages. Parameter changes recompute, colour changes reapply
        /// the notes, switch catalogue changes reload the switch lists, and transformer changes
        /// reload the saved transformer numbers.
        /// </summary>
        void IMessage.Broadcast(MessageType msg)
        {
            switch (msg)
            {
                case MessageType.CSHUPDATE:
                    UpdateCSHData();
                    break;
                case MessageType.COLORUPDATE:
                    Common.SetNote(this, toolTip1, "低压短路校验", GlobalVariables.showNote);
                    break;
                case MessageType.KGDATAUPDATE:
                    UpdateKGData();
                    break;
                case MessageType.BYQUPDATE:
                    UpdateLastBYQ();
                    break;
            }
        }

        /// <summary>
        /// Reloads the saved transformer numbers and keeps the previous selection when it still
        /// exists, else selects the first. A changed index raises cmbByqNo_SelectedIndexChanged,
        /// which resolves the transformer again and recomputes.
        /// </summary>
        private void UpdateLastBYQ()
        {
            string oldByqNo = cmbByqNo.Text;

            string strSql = string.Format("SELECT * FROM 校验_变压器 WHERE 工作区id=" + GlobalVariables.QUYU_ID.ToString());
            g_dsByqChecked = SQLiteHelper.ExecuteDataSet(strSql, null);
            cmbByqNo.DisplayMember = "编号";
            DataTable table = g_dsByqChecked.Tables[0].DefaultView.ToTable(true, "编号");
            cmbByqNo.DataSource = table;
            if (table.Rows.Count > 0)
            {
                int selectIndex = cmbByqNo.FindStringExact(oldByqNo);
                cmbByqNo.SelectedIndex = selectIndex == -1 ? 0 : selectIndex;
            }
        }

        /// <summary>
        /// Reloads the switch catalogue for the current Ue2 and restores the earlier series and
        /// type by position, not by name. A catalogue edit that inserts or reorders entries can
        /// therefore leave a different switch selected.
        /// </summary>
        private void UpdateKGData()
        {
            if (g_byqData == null) return;
            int selectCategoryIndex = cmbCategory.SelectedIndex == -1 ? 0 : cmbCategory.SelectedIndex;
            int selectTypeIndex = cmbType.SelectedIndex == -1 ? 0 : cmbType.SelectedIndex;
            string strSql = "SELECT * FROM 高低压开关 WHERE ue = " + g_byqData.Ue2.ToString() + " and state=0 ORDER BY category";
            g_dsSwitch = SQLiteHelper.ExecuteDataSet(strSql, null);
            cmbCategory.DisplayMember = "category";
            DataTable table = g_dsSwitch.Tables[0].DefaultView.ToTable(true, "category");
            ComboBoxDataSource(cmbCategory, table, "category");

            if (table.Rows.Count > 0)
            {
                try
                {
                    // An earlier position beyond the new list makes the assignment throw; the
                    // catch then takes the first entry.
                    cmbCategory.SelectedIndex = selectCategoryIndex;
                }
                catch
                {
                    cmbCategory.SelectedIndex = 0;
                }
                try
                {
                    cmbType.SelectedIndex = selectTypeIndex;
                }
                catch
                {
                    cmbType.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Picks up the new primary voltage, selects the 线路 entry in the element list (FindString
        /// matches by prefix), and recomputes.
        /// </summary>
        private void UpdateCSHData()
        {
            Ue = CshForm.paramData.Ue;
            cmbLineType.SelectedIndex = cmbLineType.FindString("线路");
            CalcEventTotal();
        }
        #endregion

        #region 计算
        /// <summary>
        /// Runs the current computation first and then the checks, because CalcEventMain reads the
        /// text boxes CalcEventSC writes. An exception in either is discarded and ends the pass, so
        /// boxes not yet written keep their previous values.
        /// </summary>
        private void CalcEventTotal()
        {
            try
            {
                CalcEventSC();
                CalcEventMain();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Performs each ticked check by comparing a switch rating with a computed value: 合格 when
        /// the rating is at least the computed value, 不合格 otherwise. Unticked checks blank and
        /// disable their boxes. A rating of 0 shows 未设置 but is still compared, so it fails unless
        /// the computed value is also 0. Always returns 1.
        /// </summary>
        private int CalcEventMain()
        {
            // The currents come back from the text boxes, rounded to three decimals by
            // CalcEventSC; empty text gives 0.
            double I3max = 0;
            double.TryParse(txtI3max.Text, out I3max);
            double ich = 0;
            double.TryParse(txtIch.Text, out ich);
            double Ich2 = 0;
            double.TryParse(txtIch2.Text, out Ich2);

            if (cbDlrl.Checked)
            {
                if (Sed == 0)
                    txtEdrl.Text = "未设置";
                else
                    txtEdrl.Text = Sed.ToString();

                //短路电流容量
                double Sd = 0;
                // With the direct comparison ticked, Sd is the system maximum capacity Sxmax from
                // the global parameters, shown in the system capacity box, and the installation
                // capacity box is blanked.
                if (cbZjbj.Checked)
                {
                    txtAzcrl.Text = "";
                    txtAzcrl.Enabled = false;
                    label8.Enabled = false;
                    if (CshForm.paramData.DlrlSet == 0)
                    {
                        Sd = CshForm.paramData.Sxmax;
                    }
                    else
                    {
                        Sd = CshForm.paramData.Sxmax;
                    }
                    txtGydlrl.Enabled = true;
                    txtGydlrl.Text = Sd.ToString();
                    label7.Enabled = true;
                }
                else
                {
                    txtGydlrl.Enabled = false;
                    txtGydlrl.Text = "";
                    label7.Enabled = false;
                    txtAzcrl.Enabled = true;
                    label8.Enabled = true;

                    // Otherwise Sd = √3·I3max·U2e. For example, I3max 10 kA and U2e 0.4 give ≈
                    // 6.93, shown with two decimals; with no transformer this line throws and the
                    // pass ends.
                    Sd = Math.Pow(3, 0.5) * I3max * g_byqData.U2e;

                    txtAzcrl.Text = string.Format("{0:#0.##}", Sd);
                }
                // Example: Sed 10 against Sd 6.93 gives 合格, while Sed 5 gives 不合格.
                if (Sed >= Sd)
                {
                    txtResult1.Text = "合格";
                }
                else
                {
                    txtResult1.Text = "不合格";
                }
            }
            else
            {
                txtEdrl.Text = "";
                txtAzcrl.Text = "";
                txtResult1.Text = "";
                txtGydlrl.Text = "";
            }

            //按分断电流校验
            if (cbFddl.Checked)
            {
                txtFddl.Enabled = true;
                txtAzcdl.Enabled = true;
                txtResult2.Enabled = true;
                label9.Enabled = true;
                label10.Enabled = true;

                if (Ied == 0)
                    txtFddl.Text = "未设置";
                else
                    txtFddl.Text = Ied.ToString();
                // Breaking current check: Ied against I3max. For example, Ied 15 against I3max
                // 10.328 gives 合格.
                txtAzcdl.Text = I3max.ToString();
                if (Ied >= I3max)
                {
                    txtResult2.Text = "合格";
                }
                else
                {
                    txtResult2.Text = "不合格";
                }
            }
            else
            {
                txtFddl.Enabled = false;
                txtAzcdl.Enabled = false;
                txtResult2.Enabled = false;
                label9.Enabled = false;
                label10.Enabled = false;

                txtFddl.Text = "";
                txtAzcdl.Text = "";
                txtResult2.Text = "";
            }

            //按极限通过电流峰值校验
            if (cbJxtgdl.Checked)
            {
                txtJxtgdl.Enabled = true;
                txtAzcdlcjdl.Enabled = true;
                txtResult3.Enabled = true;
                label14.Enabled = true;
                label15.Enabled = true;

                if (Ijf == 0)
                    txtJxtgdl.Text = "未设置";
                else
                    txtJxtgdl.Text = Ijf.ToString();
                // Peak check: Ijf against the value in txtIch (1.84·I3max). For example, I3max 10
                // gives 18.4, so Ijf 20 passes.
                txtAzcdlcjdl.Text = ich.ToString();
                if (Ijf >= ich)
                {
                    txtResult3.Text = "合格";
                }
                else
                {
                    txtResult3.Text = "不合格";
                }
            }
            else
            {
                txtJxtgdl.Text = "";
                txtAzcdlcjdl.Text = "";
                txtResult3.Text = "";

                txtJxtgdl.Enabled = false;
                txtAzcdlcjdl.Enabled = false;
                txtResult3.Enabled = false;
                label14.Enabled = false;
                label15.Enabled = false;
            }

            //按有效值校验
            if (cbAyxzyx.Checked)
            {
                txtAyxzyx.Enabled = true;
                txtAzcdlyxz.Enabled = true;
                txtResult4.Enabled = true;
                label4.Enabled = true;
                label11.Enabled = true;

                if (Ijt == 0)
                    txtAyxzyx.Text = "未设置";
                else
                    txtAyxzyx.Text = Ijt.ToString();
                // r.m.s. check: Ijt against the value in txtIch2 (1.09·I3max). For example, I3max
                // 10 gives 10.9, so Ijt 10 fails.
                txtAzcdlyxz.Text = Ich2.ToString();
                if (Ijt >= Ich2)
                {
                    txtResult4.Text = "合格";
                }
                else
                {
                    txtResult4.Text = "不合格";
                }
            }
            else
            {
                txtAyxzyx.Text = "";
                txtAzcdlyxz.Text = "";
                txtResult4.Text = "";

                txtAyxzyx.Enabled = false;
                txtAzcdlyxz.Enabled = false;
                txtResult4.Enabled = false;
                label4.Enabled = false;
                label11.Enabled = false;
            }

            // Both providers are cleared on every pass so the thermal marks below match the
            // current switch. Clearing errorProvider1 also removes number marks left by DataCheck.
            errorProvider1.Clear();
            errorProvider2.Clear();
            //热稳定校验
            if (cbRwd.Checked)
            {
                double dj = 0;
                double.TryParse(txtJdbhsj.Text, out dj);
                double discon = 0;
                // The breaker time follows the list position: 0.1, 0.15 or 0.2 s, and 0 if nothing
                // is selected. The actual action time is relay time plus breaker time; for
                // example, relay 0.5 with position 1 gives 0.65.
                if (cmbDlqdlsj.SelectedIndex == 0) discon = 0.1;
                else if (cmbDlqdlsj.SelectedIndex == 1) discon = 0.15;
                else if (cmbDlqdlsj.SelectedIndex == 2) discon = 0.2;
                double dlsjsj = dj + discon;
                txtDldlsjsj.Text = dlsjsj.ToString();
                double dljxsj = 0;
                // Below 1 s the imaginary action time adds 0.05 s; from 1 s on it equals the
                // actual time. For example, 0.65 gives 0.7 and 1.2 stays 1.2.
                if (dlsjsj >= 1) dljxsj = dlsjsj;
                else dljxsj = dlsjsj + 0.05;
                txtDldljxsj.Text = dljxsj.ToString();
                txtAzcdldl.Text = I3max.ToString();
                txtEdrwdsj.Text = t == 0 ? "未设置" : t.ToString();
                txtEdrwddl.Text = It == 0 ? "未设置" : It.ToString();

                // Equivalent current over the rated thermal time: I3max · √(dljxsj / t). Example:
                // I3max 10, dljxsj 0.7, t 1 gives ≈ 8.37, which must not exceed It. If t is 0 (shown
                // as 未设置) the division gives Infinity and the check reports 不合格.
                double az = I3max * Math.Pow(dljxsj / t, 0.5);
                txtJxzysj.Text = string.Format("{0:#0.##}", az);

                // Example: I3max 10, imaginary time 0.7 and t 1 give ≈ 8.37, so It 10 passes and
                // It 8 fails.
                if (It >= az)
                {
                    txtResult5.Text = "合格";
                }
                else
                {
                    txtResult5.Text = "不合格";
                }
                if (txtEdrwdsj.Text == "未设置")
                {
                    errorProvider1.SetError(txtEdrwdsj, "请在高低压开关数据表中设置该型号开关额定热稳定允许时间");
                }
                if (txtEdrwddl.Text == "未设置")
                {
                    errorProvider2.SetError(txtEdrwddl, "请在高低压开关数据表中设置该型号开关额定热稳定电流");
                }
            }
            else
            {
                // With thermal unticked, the relay time returns to 0 and the breaker list to its
                // first entry. A real change in either raises Main_ValueChanged, which recomputes
                // once more and finds the values already reset.
                txtJdbhsj.Text = "0";
                cmbDlqdlsj.SelectedIndex = 0;
                txtDldlsjsj.Text = "";
                txtDldljxsj.Text = "";
                txtAzcdldl.Text = "";
                txtEdrwdsj.Text = "";
                txtJxzysj.Text = "";
                txtEdrwddl.Text = "";
                txtResult5.Text = "";
            }
            return 1;
        }

        /// <summary>
        /// Computes the maximum three-phase short-circuit current at the switch. High-voltage and
        /// low-voltage line R and X per km, times length and halved for parallel rows, are summed
        /// at their own voltages. The high-voltage sums are divided by (Ue/U2e)², and the
        /// transformer terms, minimum system reactance and reactor are added. I3max =
        /// U2e/(√3·√(R²+X²)). Without a transformer it returns 0 and leaves the boxes and sums
        /// unchanged.
        /// </summary>
        private int CalcEventSC()
        {
            double r1 = 0;
            double x1 = 0;
            double rb = 0;
            double xb = 0;
            double r2 = 0;
            double x2 = 0;
            double r = 0;
            double xx = 0;

            if (g_byqData == null)
            {
                return 0;
            }

            for (int i = 0; i < lstLineCtl.Count; i++)
            {
                ComboBox cmbType = null;
                NumericTextBox txtLen = null;
                CheckBox chkBox = null;
                var pair = lstLineCtl[i];
                List<Control> lstCtl = pair.Value;
                double row1 = 0;
                foreach (Control ctl in lstCtl)
                {
                    // Controls are matched by the template names, so this depends on
                    // ControlFactory.CloneCtrl giving each clone its template's Name.
                    switch (ctl.Name)
                    {
                        case "cmbHVLine":
                            cmbType = ctl as ComboBox;
                            break;

                        case "txtHVLineLen":
                            txtLen = ctl as NumericTextBox;
                            break;

                        case "chkHVLineParallel":
                            chkBox = ctl as CheckBox;
                            // row1 is the length factor: 0.5 for a parallel line, 1 otherwise. It
                            // starts at 0, so a row without its check box would contribute
                            // nothing.
                            row1 = chkBox.Checked ? 0.5 : 1;
                            break;
                    }
                }

                double x = 0, lineR = 0, len = 0;
                // SelectedValue is the line's series (the combo's ValueMember is category) and
                // Text its type. High-voltage lines use the coefficients for the primary voltage
                // Ue.
                GetXRValue(cmbType.SelectedValue.ToString(), cmbType.Text, g_byqData.Ue, out x, out lineR);
                double.TryParse(txtLen.Text, out len);
                r1 += lineR * len * row1;
                x1 += x * len * row1;
            }
            // Rb = dP·U2e²/Seb². For example, dP 1.5, U2e 0.4 and Seb 500 give 1.5·0.16/250000 =
            // 9.6e-7.
            rb = g_byqData.dP * g_byqData.U2e * g_byqData.U2e / (g_byqData.Seb * g_byqData.Seb);
            // Xb = √(Uz² − (dP/Seb/10)²)·U2e²·10/Seb. For example, Uz 4, dP 1.5 and Seb 500 give a
            // root of ≈ 4, times 0.16·10/500 = 0.0032, so Xb ≈ 0.0128.
            xb = Math.Pow(g_byqData.Uz * g_byqData.Uz - Math.Pow(g_byqData.dP / g_byqData.Seb / 10, 2), 0.5) * g_byqData.U2e * g_byqData.U2e * 10 / g_byqData.Seb;

            #region 低压线路部分

            for (int i = 0; i < lstLVLineCtl.Count; i++)
            {
                ComboBox cmbType = null;
                NumericTextBox txtLen = null;
                CheckBox chkBox = null;
                var pair = lstLVLineCtl[i];
                List<Control> lstCtl = pair.Value;
                double row1 = 0;
                foreach (Control ctl in lstCtl)
                {
                    switch (ctl.Name)
                    {
                        case "cmbLVLine":
                            cmbType = ctl as ComboBox;
                            break;

                        case "txtLVLineLen":
                            txtLen = ctl as NumericTextBox;
                            break;

                        case "chkLVLineParallel":
                            chkBox = ctl as CheckBox;
                            row1 = chkBox.Checked ? 0.5 : 1;
                            break;
                    }
                }

                double x = 0, lineR = 0, len = 0;
                // Low-voltage lines use the coefficients for Ue2 and are added without referral,
                // since they already sit on the switch's side of the transformer.
                GetXRValue(cmbType.SelectedValue.ToString(), cmbType.Text, g_byqData.Ue2, out x, out lineR);
                double.TryParse(txtLen.Text, out len);
                r2 += lineR * len * row1;
                x2 += x * len * row1;
            }
            #endregion

            // Xxmin = U2e²/Sxmax. For example, U2e 0.4 and Sxmax 50 give 0.0032. Sxmax 0 gives
            // Infinity, and I3max then becomes 0.
            double xmin = g_byqData.U2e * g_byqData.U2e / CshForm.paramData.Sxmax;
            _Xxmin = xmin;

            // High-voltage resistance is referred to the low side by the square of Ue/U2e. For
            // example, Ue 10 and U2e 0.4 give ratio 25 and divisor 625, so r1 0.625 adds 0.001.
            r = r1 / Math.Pow((g_byqData.Ue / g_byqData.U2e), 2) + rb + r2;

            double xr = 0;
            // Reactor reactance = Xr/100·Ue·1000/(√3·Ier). For example, Xr 4, Ue 10 and Ier 200
            // give 0.04·10000/346.4 ≈ 1.155, which is then referred like the high-voltage lines.
            xr = CshForm.paramData.Xr / 100 * g_byqData.Ue * 1000 / (Math.Pow(3, 0.5) * CshForm.paramData.Ier);
            _XR = xr;

            if (pnlReactorTemplate.Visible)
            {
                xx = xmin + (x1 + xr) / Math.Pow((g_byqData.Ue / g_byqData.U2e), 2) + xb + x2;
            }
            else
            {
                xx = xmin + x1 / Math.Pow((g_byqData.Ue / g_byqData.U2e), 2) + xb + x2;
            }

            // Example: R 0.01, X 0.02 and U2e 0.4 give an impedance of ≈ 0.02236 and I3max ≈
            // 0.4/(1.732·0.02236) ≈ 10.328, shown with three decimals.
            I3max = g_byqData.U2e * 1000 / Math.Pow(r * r + xx * xx, 0.5) / Math.Pow(3, 0.5) / 1000;
            txtI3max.Text = string.Format("{0:#0.###}", I3max);
            // The peak current is 1.84·I3max and the r.m.s. current 1.09·I3max; with I3max 10
            // these give 18.4 and 10.9.
            double Ich = 1.84 * I3max;
            txtIch.Text = string.Format("{0:#0.###}", Ich);
            double Ich2 = 1.09 * I3max;
            txtIch2.Text = string.Format("{0:#0.###}", Ich2);

            // The sums are stored for OperateOther only when the run completes; an exception above
            // leaves the previous run's values.
            _X1 = x1;
            _R1 = r1;
            _Rb = rb;
            _Xb = xb;
            _X2 = x2;
            _R2 = r2;
            _R = r;
            _X = xx;

            return 1;
        }

        /// <summary>
        /// Finds per-km X and R for a line by series and type in the list from
        /// Utility.LoadxlRDataFromDB, fetched on every call. The column set follows the voltage:
        /// below 6; 6 as judged by Utility.IsDoubleZero; above 10; otherwise (above 6 up to 10).
        /// For example, 0.66 uses the first set and 10 the last. An unknown line gives 0 and 0 and
        /// adds nothing.
        /// </summary>
        private void GetXRValue(string strCategory, string strType, double dUe, out double x0, out double r0)
        {
            //阻抗电压
            IList<xlRData> lstRData = Utility.LoadxlRDataFromDB(0);
            var obj = (from item in lstRData
                       where item.Category == strCategory && item.Type == strType
                       select item).FirstOrDefault();
            if (obj == null)
            {
                x0 = r0 = 0;
                return;
            }

            if (dUe < 6)
            {
                x0 = obj.kv3x0in;
                r0 = obj.kv3r0in;
            }
            else if (Utility.IsDoubleZero(dUe - 6))
            {
                x0 = obj.kv6x0;
                r0 = obj.kv6r0;
            }
            else if (dUe > 10)
            {
                x0 = obj.kv10x0up;
                r0 = obj.kv10r0up;
            }
            else
            {
                x0 = obj.kv10x0;
                r0 = obj.kv10r0;
            }
        }
        #endregion

        #region 各类操作
        /// <summary>
        /// Resets to the breaking-current check only, blanks every result box, and empties
        /// lblSelectCode, which the save, report and delete buttons test to see whether a record is
        /// loaded. Each checkbox that changes raises cbDlrl_CheckedChanged, so the form recomputes
        /// during the reset.
        /// </summary>
        private void SetDefaultConfig()
        {
            cbDlrl.Checked = false;
            cbFddl.Checked = true;
            cbZjbj.Checked = false;
            cbJxtgdl.Checked = false;
            cbAyxzyx.Checked = false;
            cbRwd.Checked = false;

            txtEdrl.Text = "";
            txtAzcrl.Text = "";
            txtResult1.Text = "";
            txtGydlrl.Text = "";

            txtFddl.Text = "";
            txtAzcdl.Text = "";
            txtResult2.Text = "";

            txtJxtgdl.Text = "";
            txtAzcdlcjdl.Text = "";
            txtResult3.Text = "";

            txtAyxzyx.Text = "";
            txtAzcdlyxz.Text = "";
            txtResult4.Text = "";

            // The relay time starts at "0" so the thermal sum can be parsed even before the user
            // types anything.
            txtJdbhsj.Text = "0";
            cmbDlqdlsj.SelectedIndex = 0;
            txtDldlsjsj.Text = "";
            txtDldljxsj.Text = "";
            txtAzcdldl.Text = "";
            txtEdrwdsj.Text = "";
            txtJxzysj.Text = "";
            txtEdrwddl.Text = "";
            txtResult5.Text = "";

            lblSelectCode.Text = "";
        }

        /// <summary>
        /// Replaces the line rows and updates the main row of strNo in one transaction, renaming it
        /// to the text box number. OperateOther then writes the report values under the new number.
        /// Errors are shown and swallowed, so callers go on to reload the grid either way.
        /// </summary>
        private void UpdateData(string strNo)
        {
            using (SQLiteTransaction trans = SQLiteHelper.GetSQLiteConnection().BeginTransaction())
            {
                try
                {
                    UpdateLineDB(strNo);
                    UpdateDBData(strNo);
                    trans.Commit();
                    // The report values are built from the fields and text boxes as they are now,
                    // so the form must show this record's computation when UpdateData is called.
                    OperateOther(strNo, txtNo.Text, true);
                }
                catch (Exception err)
                {
                    if (trans.Connection != null) trans.Rollback();
                    MessageBox.Show(err.ToString(), "数据库操作错误。");
                    return;
                }
            }
        }

        /// <summary>
        /// Inserts the main row with positional VALUES, so the order must follow the table's
        /// columns. The transformer number is stored only with rdoOK, and series and type only with
        /// rdoNG. Rating and result boxes are stored as their text, including 未设置 or empty.
        /// </summary>
        private void InsertDBData()
        {
            // Positions other than 0 and 1, including -1, store 0.2; LoadDBData maps the three
            // stored values back to positions.
            double dlqdlsj = cmbDlqdlsj.SelectedIndex == 0 ? 0.1 : cmbDlqdlsj.SelectedIndex == 1 ? 0.15 : 0.2;

            string strSql = "INSERT INTO 校验_低压开关短路校验 VALUES('" + EscapeSql(txtNo.Text) + "'," + GlobalVariables.QUYU_ID.ToString() + "," +
(rdoOK.Checked ? "1" : "0") + ",'" //添加校验		已校验编号
+ (rdoOK.Checked ? EscapeSql(cmbByqNo.Text) : "") + "','"
+ (rdoNG.Checked ? EscapeSql(cmbByqCategory.Text) : "") + "','"
+ (rdoNG.Checked ? EscapeSql(cmbByqType.Text) : "") + "','"		//开关系列	开关型号

+ EscapeSql(cmbCategory.Text) + "','" + EscapeSql(cmbType.Text) + "','" + lvUe.ToString() + "'," + //开关电压
(cbDlrl.Checked ? "1" : "0") + ",'" + //按断流容量
txtEdrl.Text + "','" + txtAzcrl.Text + "'," + //额定断流容量		安装处短路容量
(cbZjbj.Checked ? "1" : "0") + ",'" + //系统短路容量比较
txtGydlrl.Text + "','" + txtResult1.Text + "'," + //高压系统短路容量		校验结果1
(cbFddl.Checked ? "1" : "0") + ",'" + //按分断电流
txtFddl.Text + "','" + txtAzcdl.Text + "','" + //额定分断电流		安装处短路电流
txtResult2.Text + "'," + //校验结果2
(cbJxtgdl.Checked ? "1" : "0") + ",'" + //按极限通过电流峰值
txtJxtgdl.Text + "','" + txtAzcdlcjdl.Text + "','" + //极限通过电流峰值		安装处短路冲击电流
txtResult3.Text + "'," + //校验结果3
(cbAyxzyx.Checked ? "1" : "0") + ",'" + //按有效值
txtAyxzyx.Text + "','" + txtAzcdlyxz.Text + "','" + //有效值		安装处短路冲击有效值
txtResult4.Text + "'," + //校验结果4
(cbRwd.Checked ? "1" : "0") + ",'" + //校验热稳定
EscapeSql(txtJdbhsj.Text) + "'," + //继电保护动作时间
dlqdlsj.ToString() + ",'" +		//断路器断路时间
txtDldlsjsj.Text + "','" + //短路电流实际作用时间
txtDldljxsj.Text + "','" +
		//短路电流假想作用时间
txtEdrwdsj.Text + "','" + //额定热稳定允许时间
txtJxzysj.Text + "','" + //按假想作用时间计算
txtEdrwddl.Text + "','" + //额定热稳定电流
txtResult5.Text + "'," + //校验结果5
(pnlReactorTemplate.Visible ? "1" : "0") + //限流电抗器
")";
            SQLiteHelper.ExecuteScalarDirect(strSql);
        }

        /// <summary>
        /// Updates every column of the row found by the old number strNo and writes the text box
        /// number as its new 编号. The SET list mirrors the column order InsertDBData writes.
        /// </summary>
        private void UpdateDBData(string strNo)
        {
            //修改本线路
            double dlqdlsj = cmbDlqdlsj.SelectedIndex == 0 ? 0.1 : cmbDlqdlsj.SelectedIndex == 1 ? 0.15 : 0.2;

            string strSql = "UPDATE 校验_低压开关短路校验 SET 编号='" + EscapeSql(txtNo.Text) + "',添加校验=" + (rdoOK.Checked ? "1" : "0") + ",已校验编号='"
+ (rdoOK.Checked ? EscapeSql(cmbByqNo.Text) : "") + "',变压器系列='" + (rdoNG.Checked ? EscapeSql(cmbByqCategory.Text) : "") + "',变压器型号='"
+ (rdoNG.Checked ? EscapeSql(cmbByqType.Text) : "") + "',开关系列='" + EscapeSql(cmbCategory.Text)
+ "',开关型号='" + EscapeSql(cmbType.Text) + "',开关电压='" + lvUe.ToString() + "',按断流容量='" + (cbDlrl.Checked ? "1" : "0") + "',额定断流容量='"
+ txtEdrl.Text + "',安装处短路容量='" + txtAzcrl.Text + "',系统短路容量比较=" + (cbZjbj.Checked ? "1" : "0") + ",高压系统短路容量='"
+ txtGydlrl.Text + "',校验结果1='" + txtResult1.Text + "',按分断电流=" + (cbFddl.Checked ? "1" : "0") + ",额定分断电流='"
+ txtFddl.Text + "',安装处短路电流='" + txtAzcdl.Text + "',校验结果2='" + txtResult2.Text + "',按极限通过电流峰值=" + (cbJxtgdl.Checked ? "1" : "0") + ",极限通过电流峰值='"
+ txtJxtgdl.Text + "',安装处短路冲击电流='" + txtAzcdlcjdl.Text + "',校验结果3='" + txtResult3.Text + "',按有效值=" + (cbAyxzyx.Checked ? "1" : "0") + ",有效值='"
+ txtAyxzyx.Text + "',安装处短路冲击有效值='" + txtAzcdlyxz.Text + "',校验结果4='" + txtResult4.Text + "',校验热稳定=" + (cbRwd.Checked ? "1" : "0") + ",继电保护动作时间='"
+ EscapeSql(txtJdbhsj.Text) + "',断路器断路时间=" + dlqdlsj.ToString() + ",短路电流实际作用时间='" + txtDldlsjsj.Text + "',短路电流假想作用时间='" + txtDldljxsj.Text
+ "',额定热稳定允许时间='" + txtEdrwdsj.Text + "',按假想作用时间计算='" + txtJxzysj.Text + "',额定热稳定电流='" + txtEdrwddl.Text + "',校验结果5='" + txtResult5.Text + "',限流电抗器='" + (pnlReactorTemplate.Visible ? "1" : "0")
+ "' WHERE 编号='" + EscapeSql(strNo) + "' AND 工作区id=" + GlobalVariables.QUYU_ID.ToString() + ";";
            SQLiteHelper.ExecuteScalarDirect(strSql);
        }

        /// <summary>
        /// Deletion goes through DeleteDBDataByName with the main table name and the number.
        /// </summary>
        private void DeleteDBData(string strNo)
        {
            DeleteDBDataByName("校验_低压开关短路校验", strNo);
        }

        /// <summary>
        /// Fills the form from the stored row for the text box number: transformer choice, switch,
        /// check boxes, times, line rows and reactor, and then it recomputes. No row leaves the
        /// form unchanged. An error shows a warning and can leave the form partly filled.
        /// </summary>
        private void LoadDBData()
        {
            try
            {
                string strSql = "SELECT * FROM 校验_低压开关短路校验 WHERE 编号='" + EscapeSql(txtNo.Text) + "' AND 工作区id=" + GlobalVariables.QUYU_ID.ToString() + ";";
                DataTable dt = SQLiteHelper.ExecuteDataSet(strSql);
                if (dt.Rows.Count == 0)
                {
                    return;
                }
                DataRow row = dt.Rows[0];
                rdoOK.Checked = row["添加校验"].ToString() == "1";
                rdoNG.Checked = !rdoOK.Checked;
                if (rdoOK.Checked)
                {
                    // Selecting the number raises its handler, which resolves the transformer and
                    // reloads the switch catalogue before the stored switch is selected below.
                    cmbByqNo.SelectedIndex = cmbByqNo.FindStringExact(row["已校验编号"].ToString());
                }
                else
                {
                    try
                    {
                        cmbByqCategory.SelectedIndex = cmbByqCategory.FindStringExact(row["变压器系列"].ToString());
                        cmbByqType.SelectedIndex = cmbByqType.FindStringExact(row["变压器型号"].ToString());
                    }
                    catch { }
                }
                try
                {
                    cmbCategory.SelectedIndex = cmbCategory.FindStringExact(row["开关系列"].ToString());
                    cmbType.SelectedIndex = cmbType.FindStringExact(row["开关型号"].ToString());
                }
                catch { }

                // Each checkbox change raises cbDlrl_CheckedChanged and recomputes, so the form
                // passes through partial states while loading; the final CalcEventTotal settles
                // them.
                cbDlrl.Checked = row["按断流容量"].ToString() == "1" ? true : false;
                cbZjbj.Checked = row["系统短路容量比较"].ToString() == "1" ? true : false;
                cbFddl.Checked = row["按分断电流"].ToString() == "1" ? true : false;
                cbJxtgdl.Checked = row["按极限通过电流峰值"].ToString() == "1" ? true : false;
                cbAyxzyx.Checked = row["按有效值"].ToString() == "1" ? true : false;
                cbRwd.Checked = row["校验热稳定"].ToString() == "1" ? true : false;

                txtJdbhsj.Text = row["继电保护动作时间"].ToString();

                // Maps the stored text back: "0.1" gives position 0, "0.15" position 1, anything
                // else position 2. The comparison is on text, so the stored value must keep
                // exactly these spellings.
                cmbDlqdlsj.SelectedIndex = row["断路器断路时间"].ToString() == "0.1" ? 0 : (row["断路器断路时间"].ToString() == "0.15" ? 1 : 2);

                // Same condition as in cbDlrl_CheckedChanged. Line rows are rebuilt only when the
                // short-circuit group would be enabled; otherwise any line rows on screen are
                // removed.
                if (((cbDlrl.Checked && !cbZjbj.Checked) || cbFddl.Checked || cbJxtgdl.Checked || cbAyxzyx.Checked) || (cbRwd.Checked))
                {
                    groupBox4.Enabled = true;
                    LoadLineDB();
                }
                else
                {
                    RemoveAllLine();
                    groupBox4.Enabled = false;
                }
                // Reactor visibility is restored after the lines, and ReLayoutLineType then places
                // the line panels below it.
                pnlReactorTemplate.Visible = row["限流电抗器"].ToString() == "1" ? true : false;

                lblSelectCode.Text = row["编号"].ToString();

                ReLayoutLineType();
                CalcEventTotal();
            }
            catch (Exception err)
            {
                MessageBox.Show("数据加载错误，原因：" + err.Message, "警告");
            }
        }

        /// <summary>
        /// SetCurrRow also calls this with null arguments. It loads the record of the current row
        /// by its number and focuses the number box.
        /// </summary>
        private void dataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView.Rows.Count == 0) return;
            if (dataGridView.CurrentRow == null) return;
            string strOrgNo = dataGridView.CurrentRow.Cells[0].Value.ToString();
            txtNo.Text = strOrgNo;

            LoadDBData();
            txtNo.Focus();//鼠标定位
        }

        private void btnQuit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Rebuilds the line rows from the stored rows for the text box number, in the order
        /// returned. 类型 "0" makes a high-voltage row and anything else a low-voltage row. Each new
        /// row's controls are found by exact type, and setting them raises their change handlers,
        /// which recompute.
        /// </summary>
        private void LoadLineDB()
        {
            RemoveAllLine();

            string strSql = "SELECT * FROM 校验_低压开关短路校验_线路 WHERE 编号='" + EscapeSql(txtNo.Text) + "' AND 工作区id=" + GlobalVariables.QUYU_ID.ToString() + ";";
            DataTable dt = SQLiteHelper.ExecuteDataSet(strSql);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                List<Control> lstCtls = null;
                if (dr["类型"].ToString() == "0")
                {
                    lstCtls = AddLine();
                }
                else
                {
                    lstCtls = AddLVLine();
                }
                ComboBox box = lstCtls.Find(c => { return c.GetType() == typeof(ComboBox); }) as ComboBox;
                NumericTextBox txt = lstCtls.Find(c => { return c.GetType() == typeof(NumericTextBox); }) as NumericTextBox;
                CheckBox check = lstCtls.Find(c => { return c.GetType() == typeof(CheckBox); }) as CheckBox;
                box.Text = dr["线路类型"].ToString();
                txt.Text = dr["线路长度"].ToString();
                check.Checked = dr["线路是否并联"].ToString() == "1";
            }
        }

        /// <summary>
        /// Same as LoadLineDB, but copies the line rows of the saved transformer check chosen in
        /// cmbByqNo from 校验_变压器_线路.
        /// </summary>
        private void LoadLineDBatInit()
        {
            RemoveAllLine();

            string strSql = "SELECT * FROM 校验_变压器_线路 WHERE 编号='" + EscapeSql(cmbByqNo.Text) + "' AND 工作区id=" + GlobalVariables.QUYU_ID.ToString() + ";";
            DataTable dt = SQLiteHelper.ExecuteDataSet(strSql);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                List<Control> lstCtls = null;
                if (dr["类型"].ToString() == "0")
                {
                    lstCtls = AddLine();
                }
                else
                {
                    lstCtls = AddLVLine();
                }
                ComboBox box = lstCtls.Find(c => { return c.GetType() == typeof(ComboBox); }) as ComboBox;
                NumericTextBox txt = lstCtls.Find(c => { return c.GetType() == typeof(NumericTextBox); }) as NumericTextBox;
                CheckBox check = lstCtls.Find(c => { return c.GetType() == typeof(CheckBox); }) as CheckBox;
                box.Text = dr["线路类型"].ToString();
                txt.Text = dr["线路长度"].ToString();
                check.Checked = dr["线路是否并联"].ToString() == "1";
            }
        }

        /// <summary>
        /// Copies lines from the newest record of another page. The sources are tried in order:
        /// low-voltage lines, low-voltage switches, transformers, high-voltage switch transformer
        /// protection and high-voltage lines in this workspace, then transformers in any workspace.
        /// The first query with rows is used. The first two keep their low-voltage rows; the others
        /// select only 类型 0 and all become high-voltage rows.
        /// </summary>
        private void QuickLoadLineDB()
        {
            RemoveAllLine();

            string strSql = " SELECT 校验_低压线路_线路.* FROM 校验_低压线路_线路 inner join 校验_低压线路 on 校验_低压线路.工作区id = 校验_低压线路_线路.工作区id and 校验_低压线路.编号 = 校验_低压线路_线路.编号 where 校验_低压线路_线路.工作区id=" + GlobalVariables.QUYU_ID.ToString() + " order by 校验_低压线路.rowid desc, 校验_低压线路_线路.rowid asc; ";
            DataTable dt = SQLiteHelper.ExecuteDataSet(strSql);

            if (dt.Rows.Count > 0)
            {
                // Rows are ordered newest parent first, so row 0 identifies the parent to copy;
                // the Select keeps only that parent's rows.
                foreach (DataRow dr in dt.Select("工作区id=" + dt.Rows[0]["工作区id"].ToString() + " and 编号='" + dt.Rows[0]["编号"].ToString() + "'"))
                {
                List<Control> lstCtls = null;
                if (dr["类型"].ToString() == "0")
                {
                    lstCtls = AddLine();
                }
                else
                {
                    lstCtls = AddLVLine();
                }
                ComboBox box = lstCtls.Find(c => { return c.GetType() == typeof(ComboBox); }) as ComboBox;
                NumericTextBox txt = lstCtls.Find(c => { return c.GetType() == typeof(NumericTextBox); }) as NumericTextBox;
                CheckBox check = lstCtls.Find(c => { return c.GetType() == typeof(CheckBox); }) as CheckBox;
                box.Text = dr["线路类型"].ToString();
                txt.Text = dr["线路长度"].ToString();
                check.Checked = dr["线路是否并联"].ToString() == "1";
                }
            }
            else
            {
                strSql = " SELECT 校验_低压开关_线路.* FROM 校验_低压开关_线路 inner join 校验_低压开关 on 校验_低压开关.工作区id = 校验_低压开关_线路.工作区id and 校验_低压开关.编号 = 校验_低压开关_线路.编号 where 校验_低压开关_线路.工作区id=" + GlobalVariables.QUYU_ID.ToString() + " order by 校验_低压开关.rowid desc, 校验_低压开关_线路.rowid asc; ";
                dt = SQLiteHelper.ExecuteDataSet(strSql);

                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Select("工作区id=" + dt.Rows[0]["工作区id"].ToString() + " and 编号='" + dt.Rows[0]["编号"].ToString() + "'"))
                    {
                        List<Control> lstCtls = null;
                        if (dr["类型"].ToString() == "0")
                        {
                            lstCtls = AddLine();
                        }
                        else
                        {
                            lstCtls = AddLVLine();
                        }
                        ComboBox box = lstCtls.Find(c => { return c.GetType() == typeof(ComboBox); }) as ComboBox;
                        NumericTextBox txt = lstCtls.Find(c => { return c.GetType() == typeof(NumericTextBox); }) as NumericTextBox;
                        CheckBox check = lstCtls.Find(c => { return c.GetType() == typeof(CheckBox); }) as CheckBox;
                        box.Text = dr["线路类型"].ToString();
                        txt.Text = dr["线路长度"].ToString();
                        check.Checked = dr["线路是否并联"].ToString() == "1";
                    }
                }
                else
                {
                    strSql = " SELECT 校验_变压器_线路.* FROM 校验_变压器_线路 inner join 校验_变压器 on 校验_变压器.工作区id = 校验_变压器_线路.工作区id and 校验_变压器.编号 = 校验_变压器_线路.编号 where 校验_变压器_线路.类型=0 and 校验_变压器_线路.工作区id=" + GlobalVariables.QUYU_ID.ToString() + " order by 校验_变压器.rowid desc, 校验_变压器_线路.rowid asc; ";
                    dt = SQLiteHelper.ExecuteDataSet(strSql);

                    if (dt.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dt.Select("工作区id=" + dt.Rows[0]["工作区id"].ToString() + " and 编号='" + dt.Rows[0]["编号"].ToString() + "'"))
                        {
                            List<Control> lstCtls = AddLine();

                            ComboBox box = lstCtls.Find(c => { return c.GetType() == typeof(ComboBox); }) as ComboBox;
                            NumericTextBox txt = lstCtls.Find(c => { return c.GetType() == typeof(NumericTextBox); }) as NumericTextBox;
                            CheckBox check = lstCtls.Find(c => { return c.GetType() == typeof(CheckBox); }) as CheckBox;
                            box.Text = dr["线路类型"].ToString();
                            txt.Text = dr["线路长度"].ToString();
                            check.Checked = dr["线路是否并联"].ToString() == "1";
                        }
                    }
                    else
                    {
                        strSql = " SELECT 校验_高压开关变压器保护_线路.* FROM 校验_高压开关变压器保护_线路 inner join 校验_高压开关变压器保护 on 校验_高压开关变压器保护.工作区id = 校验_高压开关变压器保护_线路.工作区id and 校验_高压开关变压器保护.编号 = 校验_高压开关变压器保护_线路.编号 where 校验_高压开关变压器保护_线路.类型=0 and 校验_高压开关变压器保护_线路.工作区id=" + GlobalVariables.QUYU_ID.ToString() + " order by 校验_高压开关变压器保护.rowid desc, 校验_高压开关变压器保护_线路.rowid asc; ";
                        dt = SQLiteHelper.ExecuteDataSet(strSql);

                        if (dt.Rows.Count > 0)
                        {
                            foreach (DataRow dr in dt.Select("工作区id=" + dt.Rows[0]["工作区id"].ToString() + " and 编号='" + dt.Rows[0]["编号"].ToString() + "'"))
                            {
                                List<Control> lstCtls = AddLine();

                                ComboBox box = lstCtls.Find(c => { return c.GetType() == typeof(ComboBox); }) as ComboBox;
                                NumericTextBox txt = lstCtls.Find(c => { return c.GetType() == typeof(NumericTextBox); }) as NumericTextBox;
                                CheckBox check = lstCtls.Find(c => { return c.GetType() == typeof(CheckBox); }) as CheckBox;
                                box.Text = dr["线路类型"].ToString();
                                txt.Text = dr["线路长度"].ToString();
                                check.Checked = dr["线路是否并联"].ToString() == "1";
                            }
                        }
                        else
                        {
                            strSql = " SELECT 校验_高压线路_线路.* FROM 校验_高压线路_线路 inner join 校验_高压线路 on 校验_高压线路.工作区id = 校验_高压线路_线路.工作区id and 校验_高压线路.编号 = 校验_高压线路_线路.编号 where 校验_高压线路_线路.类型=0 and 校验_高压线路_线路.工作区id=" + GlobalVariables.QUYU_ID.ToString() + " order by 校验_高压线路.rowid desc, 校验_高压线路_线路.rowid asc; ";
                            dt = SQLiteHelper.ExecuteDataSet(strSql);

                            if (dt.Rows.Count > 0)
                            {
                                foreach (DataRow dr in dt.Select("工作区id=" + dt.Rows[0]["工作区id"].ToString() + " and 编号='" + dt.Rows[0]["编号"].ToString() + "'"))
                                {
                                    List<Control> lstCtls = AddLine();

                                    ComboBox box = lstCtls.Find(c => { return c.GetType() == typeof(ComboBox); }) as ComboBox;
                                    NumericTextBox txt = lstCtls.Find(c => { return c.GetType() == typeof(NumericTextBox); }) as NumericTextBox;
                                    CheckBox check = lstCtls.Find(c => { return c.GetType() == typeof(CheckBox); }) as CheckBox;
                                    box.Text = dr["线路类型"].ToString();
                                    txt.Text = dr["线路长度"].ToString();
                                    check.Checked = dr["线路是否并联"].ToString() == "1";
                                }
                            }
                            else
                            {
                                // Last fallback without a workspace filter; the Select then uses
                                // the workspace id of row 0, which may belong to another
                                // workspace.
                                strSql = " SELECT 校验_变压器_线路.* FROM 校验_变压器_线路 inner join 校验_变压器 on 校验_变压器.工作区id = 校验_变压器_线路.工作区id and 校验_变压器.编号 = 校验_变压器_线路.编号 where 校验_变压器_线路.类型=0  order by 校验_变压器.rowid desc, 校验_变压器_线路.rowid asc; ";
                                dt = SQLiteHelper.ExecuteDataSet(strSql);

                                if (dt.Rows.Count > 0)
                                {
                                    foreach (DataRow dr in dt.Select("工作区id=" + dt.Rows[0]["工作区id"].ToString() + " and 编号='" + dt.Rows[0]["编号"].ToString() + "'"))
                                    {
                                        List<Control> lstCtls = AddLine();

                                        ComboBox box = lstCtls.Find(c => { return c.GetType() == typeof(ComboBox); }) as ComboBox;
                                        NumericTextBox txt = lstCtls.Find(c => { return c.GetType() == typeof(NumericTextBox); }) as NumericTextBox;
                                        CheckBox check = lstCtls.Find(c => { return c.GetType() == typeof(CheckBox); }) as CheckBox;
                                        box.Text = dr["线路类型"].ToString();
                                        txt.Text = dr["线路长度"].ToString();
                                        check.Checked = dr["线路是否并联"].ToString() == "1";
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds the element chosen in cmbLineType. From the second line on, the new row preselects
        /// the entry after the previous row's type when that entry has the same series, else the
        /// same type. If the previous row is 架空线, or its type is missing or last in the list, the
        /// new row keeps its default.
        /// </summary>
        private void btnAddHV_Click(object sender, EventArgs e)
        {
            string strType = cmbLineType.Text;
            switch (strType)
            {
                case "线路":
                    AddLine();
                    if (lstLineCtl.Count >= 2)
                    {
                        List<Control> lstCtl = lstLineCtl[lstLineCtl.Count - 1].Value;
                        ComboBox cmbBox = lstCtl[0] as ComboBox;
                        List<Control> lvLstCtl = lstLineCtl[lstLineCtl.Count - 2].Value;

                        ComboBox lvCmbBox = lvLstCtl[0] as ComboBox;

                        string strVltType = lvCmbBox.Text;
                        if (strVltType != "架空线")
                        {
                            int findIndex = cmbBox.FindStringExact(strVltType);
                            if (findIndex >= 0 && findIndex < cmbBox.Items.Count - 1)
                            {
                                xlRData oItem = cmbBox.Items[findIndex + 1] as xlRData;
                                string strCategory = oItem.Category;
                                if (strCategory == (string)lvCmbBox.SelectedValue)
                                {
                                    cmbBox.SelectedIndex = findIndex + 1;
                                }
                                else
                                {
                                    cmbBox.SelectedIndex = findIndex;
                                }
                            }
                        }
                    }
                    break;

                // Only one reactor is supported; AddReactor just shows its panel.
                case "电抗器":
                    AddReactor();
                    break;
            }
            // The panels below the high-voltage lines move to fit the new row before the impedance
            // is recomputed.
            ReLayoutLineType();
            CalcEventTotal();
        }

        /// <summary>
        /// Hiding the panel removes the reactor from the impedance, the report and the stored 限流电抗器
        /// flag.
        /// </summary>
        private void btnDelReactor_Click(object sender, EventArgs e)
        {
            pnlReactorTemplate.Visible = false;
            ReLayoutLineType();
            CalcEventTotal();
        }

        /// <summary>
        /// Removes the clicked row's controls and list entry, then moves the remaining rows into
        /// place by index, using each control's template name and the same offsets AddLine uses.
        /// For example, with combo height 25, the third row goes to top 30·2 + 1 = 61.
        /// </summary>
        private void btnHVDelLine_Click(object sender, EventArgs e)
        {
            var btn = (Button)sender;
            for (int i = 0; i < lstLineCtl.Count; i++)
            {
                if (lstLineCtl[i].Key == btn)
                {
                    foreach (var ctl in lstLineCtl[i].Value)
                    {
                        pnlHVTemplate.Controls.Remove(ctl);
                    }
                    lstLineCtl.RemoveAt(i);
                    break;
                }
            }

            //重新布局
            int ctrlTop = 0;
            for (int i = 0; i < lstLineCtl.Count; i++)
            {
                ctrlTop = (cmbHVLine.Height + CTL_INTERVAL) * i + cmbHVLine.Top;
                foreach (var ctl in lstLineCtl[i].Value)
                {
                    if (ctl.Name == "cmbHVLine")
                    {
                        ctl.Top = ctrlTop;
                    }
                    else if (ctl.Name == "txtHVLineLen")
                    {
                        ctl.Top = ctrlTop + 1;
                    }
                    else if (ctl.Name == "lblHVKM")
                    {
                        ctl.Top = ctrlTop + 4;
                    }
                    else if (ctl.Name == "chkHVLineParallel")
                    {
                        ctl.Top = ctrlTop + 3;
                    }
                    else if (ctl.Name == "btnHVDelLine")
                    {
                        ctl.Top = ctrlTop - 1;
                    }
                }
            }

            // With no rows left the panel is hidden rather than shrunk, so its height stays at one
            // row.
            if (lstLineCtl.Count == 0)
            {
                pnlHVTemplate.Visible = false;
            }
            else
            {
                pnlHVTemplate.Height = pnlHVTemplate.Height - (cmbHVLine.Height + CTL_INTERVAL);
            }
            ReLayoutLineType();
            CalcEventTotal();
        }

        /// <summary>
        /// When a line's type changes, the next row follows only while its length is still empty:
        /// it takes the matching type, or the entry after it when that entry has the same series.
        /// Setting the next row raises this handler for that row, so the change passes down through
        /// following empty rows. A row typed 架空线 passes nothing on.
        /// </summary>
        private void cmbHVLine_SelectedIndexChanged(object sender, EventArgs e)
        {
            var box = sender as ComboBox;
            bool bFind = false;
            if (box.Text != "架空线")
            {
                for (int i = 0; i < lstLineCtl.Count; i++)
                {
                    List<Control> lstCtl = lstLineCtl[i].Value;
                    foreach (var ctl in lstCtl)
                    {
                        if (ctl.GetType() == typeof(ComboBox))
                        {
                            var cmbBox = ctl as ComboBox;
                            if (cmbBox == box)
                            {
                                ///检测是否会导致状态循环变化：改变上一类型的选择框选项， 进而触发其SelectedIndexChanged事件，修改其下一个类型选择框的选择项
                                if (i + 1 < lstLineCtl.Count)
                                {
                                    List<Control> lvLstCtl = lstLineCtl[i + 1].Value;

                                    ComboBox lvCmbBox = lvLstCtl[0] as ComboBox;
                                    // Value[1] is the length box because AddLine adds the controls
                                    // in a fixed order.
                                    NumericTextBox lvTxt = lvLstCtl[1] as NumericTextBox;

                                    string strCategory = (string)box.SelectedValue;
                                    if (string.IsNullOrEmpty(lvTxt.Text))
                                    {
                                        int findIndex = lvCmbBox.FindStringExact(box.Text);
                                        if (findIndex >= 0 && findIndex < lvCmbBox.Items.Count - 1)
                                        {
                                            xlRData oItem = lvCmbBox.Items[findIndex + 1] as xlRData;
                                            string owner = oItem.Category;
                                            if (owner == strCategory)
                                            {
                                                lvCmbBox.SelectedIndex = findIndex + 1;
                                            }
                                            else
                                            {
                                                lvCmbBox.SelectedIndex = findIndex;
                                            }
                                        }
                                    }
                                }
                                bFind = true;
                                break;
                            }
                        }
                    }
                    if (bFind)
                        break;
                }
            }
            CalcEventTotal();
        }

        private void txtHVLineLen_TextChanged(object sender, EventArgs e)
        {
            CalcEventTotal();
        }

        private void chkHVLineParallel_CheckedChanged(object sender, EventArgs e)
        {
            CalcEventTotal();
        }

        /// <summary>
        /// Only one reactor is allowed. The panel's visibility is the reactor's presence, which
        /// CalcEventSC, OperateOther and both save methods read.
        /// </summary>
        private void AddReactor()
        {
            if (pnlReactorTemplate.Visible)
            {
                MessageBox.Show("电抗器已添加！", "提示", MessageBoxButtons.OK);
                return;
            }
            pnlReactorTemplate.Visible = true;
        }

        /// <summary>
        /// Stacks the sections from the top down: high-voltage lines below the element combo, or
        /// below the reactor when it is shown, then the transformer box, the low-voltage header and
        /// the low-voltage lines, each placed from the Bottom of the one above. For example,
        /// cmbLineType at 43 with height 25 puts the high-voltage panel at 71.
        /// </summary>
        private void ReLayoutLineType()
        {
            int border = cmbLineType.Bottom - 2;
            if (pnlReactorTemplate.Visible)
            {
                border = pnlReactorTemplate.Bottom - 9;
            }
            pnlHVTemplate.Left = cmbLineType.Left - 3;
            pnlHVTemplate.Top = border + 5;

            grpTransform.Top = pnlHVTemplate.Bottom - 6;
            pnlLV.Top = grpTransform.Bottom;
            pnlLVTemplate.Top = pnlLV.Bottom;
        }

        /// <summary>
        /// Removes every cloned line control and the reactor, and hides the panels. The
        /// high-voltage panel is set back to 30 px; the low-voltage panel shrinks by one row pitch
        /// per row beyond the first. For example, three low-voltage rows with combo height 25
        /// shrink it by 60.
        /// </summary>
        private void RemoveAllLine()
        {
            foreach (var v in lstLineCtl)
            {
                foreach (var ctl in v.Value)
                {
                    pnlHVTemplate.Controls.Remove(ctl);
                }
            }
            lstLineCtl.Clear();
            pnlHVTemplate.Height = 30;
            pnlHVTemplate.Visible = false;
            pnlReactorTemplate.Visible = false;
            foreach (var v in lstLVLineCtl)
            {
                foreach (var ctl in v.Value)
                {
                    pnlLVTemplate.Controls.Remove(ctl);
                }
            }
            if (lstLVLineCtl.Count > 1)
            {
                pnlLVTemplate.Height -= (cmbLVLine.Height + CTL_INTERVAL) * (lstLVLineCtl.Count - 1);
            }
            lstLVLineCtl.Clear();
            pnlLVTemplate.Visible = false;
            ReLayoutLineType();
        }

        /// <summary>
        /// Clones the template controls into a new row, fills its type list with lines for Ue2,
        /// wires the low-voltage handlers, and adds the row to lstLVLineCtl. The first row keeps
        /// the template positions and shows the panel; later rows move down one pitch and grow the
        /// panel.
        /// </summary>
        private List<Control> AddLVLine()
        {
            ComboBox cmbLine = ControlFactory.CloneCtrl(cmbLVLine, true) as ComboBox;
            NumericTextBox txtLen = ControlFactory.CloneCtrl(txtLVLineLen, true) as NumericTextBox;
            Label lblKM = ControlFactory.CloneCtrl(lblLVKM, true) as Label;
            CheckBox chkLineParallel = ControlFactory.CloneCtrl(chkLVLineParallel, true) as CheckBox;
            Button delLine = ControlFactory.CloneCtrl(btnLVDelLine, true) as Button;
            LoadLineTypeFromDB(cmbLine, 2);
            cmbLine.SelectedIndexChanged += cmbLVLine_SelectedIndexChanged;
            txtLen.TextChanged += txtLVLineLen_TextChanged;
            chkLineParallel.CheckedChanged += chkLVLineParallel_CheckedChanged;
            delLine.Click += btnLVDelLine_Click;
            int ctrlTop = 0;
            if (lstLVLineCtl.Count == 0)
            {
                pnlLVTemplate.Visible = true;
            }
            else
            {
                // Example: two rows present, combo height 25 and template top 1 give a new top of
                // 30·2 + 1 = 61.
                ctrlTop = (cmbLine.Height + CTL_INTERVAL) * lstLVLineCtl.Count + cmbLine.Top;
                pnlLVTemplate.Height = pnlLVTemplate.Height + cmbLine.Height + CTL_INTERVAL;
                cmbLine.Top = ctrlTop;
                txtLen.Top = cmbLine.Top + 1;
                lblKM.Top = cmbLine.Top + 4;
                chkLineParallel.Top = cmbLine.Top + 3;
                delLine.Top = cmbLine.Top - 1;
            }
            List<Control> lstCtls = new List<Control>();
            lstCtls.Add(cmbLine);
            lstCtls.Add(txtLen);
            lstCtls.Add(lblKM);
            lstCtls.Add(chkLineParallel);
            lstCtls.Add(delLine);
            lstLVLineCtl.Add(new KeyValuePair<Control, List<Control>>(delLine, lstCtls));

            return lstCtls;
        }

        /// <summary>
        /// High-voltage counterpart of AddLVLine. Its type list holds lines for the primary
        /// voltage, and the rows go into lstLineCtl inside pnlHVTemplate.
        /// </summary>
        private List<Control> AddLine()
        {
            ComboBox cmbLine = ControlFactory.CloneCtrl(cmbHVLine, true) as ComboBox;
            NumericTextBox txtLen = ControlFactory.CloneCtrl(txtHVLineLen, true) as NumericTextBox;
            Label lblKM = ControlFactory.CloneCtrl(lblHVKM, true) as Label;
            CheckBox chkLineParallel = ControlFactory.CloneCtrl(chkHVLineParallel, true) as CheckBox;
            Button delLine = ControlFactory.CloneCtrl(btnHVDelLine, true) as Button;
            LoadLineTypeFromDB(cmbLine, 0);
            cmbLine.SelectedIndexChanged += cmbHVLine_SelectedIndexChanged;
            txtLen.TextChanged += txtHVLineLen_TextChanged;
            chkLineParallel.CheckedChanged += chkHVLineParallel_CheckedChanged;
            delLine.Click += btnHVDelLine_Click;
            int ctrlTop = 0;
            if (lstLineCtl.Count == 0)
            {
                pnlHVTemplate.Visible = true;
            }
            else
            {
                ctrlTop = (cmbLine.Height + CTL_INTERVAL) * lstLineCtl.Count + cmbLine.Top;
                pnlHVTemplate.Height = pnlHVTemplate.Height + cmbLine.Height + 8;
                cmbLine.Top = ctrlTop;
                txtLen.Top = cmbLine.Top + 1;
                lblKM.Top = cmbLine.Top + 4;
                chkLineParallel.Top = cmbLine.Top + 3;
                delLine.Top = cmbLine.Top - 1;
            }
            List<Control> lstCtls = new List<Control>();
            lstCtls.Add(cmbLine);
            lstCtls.Add(txtLen);
            lstCtls.Add(lblKM);
            lstCtls.Add(chkLineParallel);
            lstCtls.Add(delLine);
            lstLineCtl.Add(new KeyValuePair<Control, List<Control>>(delLine, lstCtls));

            return lstCtls;
        }

        private void LoadLineTypeFromDB(ComboBox box, int ntype)
        {
            // Type 0 uses the primary voltage from the global parameters. Any other type
            // (AddLVLine passes 2) uses the transformer's Ue2; when g_byqData is not set, the
            // low-voltage list is left empty.
            if (ntype != 0 && g_byqData == null)
            {
                return;
            }
            double rue = ntype == 0 ? CshForm.paramData.Ue : g_byqData.Ue2;
            var loads = Utility.LoadxlRDataFromDB(ntype, rue);
            // With category as ValueMember and type as DisplayMember, the handlers read a line's
            // series through SelectedValue and its type through Text.
            box.ValueMember = "category";
            box.DisplayMember = "type";
            box.DataSource = loads;
            if (loads.Count > 0)
            {
                box.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Low-voltage counterpart of btnHVDelLine_Click. It removes the row, moves the rest into
        /// place by index, and shrinks or hides pnlLVTemplate.
        /// </summary>
        private void btnLVDelLine_Click(object sender, EventArgs e)
        {
            var btn = (Button)sender;
            for (int i = 0; i < lstLVLineCtl.Count; i++)
            {
                if (lstLVLineCtl[i].Key == btn)
                {
                    foreach (var ctl in lstLVLineCtl[i].Value)
                    {
                        pnlLVTemplate.Controls.Remove(ctl);
                    }
                    lstLVLineCtl.RemoveAt(i);
                    break;
                }
            }

            //重新布局
            int ctrlTop = 0;
            for (int i = 0; i < lstLVLineCtl.Count; i++)
            {
                ctrlTop = (cmbLVLine.Height + CTL_INTERVAL) * i + cmbLVLine.Top;
                foreach (var ctl in lstLVLineCtl[i].Value)
                {
                    if (ctl.Name == "cmbLVLine")
                    {
                        ctl.Top = ctrlTop;
                    }
                    else if (ctl.Name == "txtLVLineLen")
                    {
                        ctl.Top = ctrlTop + 1;
                    }
                    else if (ctl.Name == "lblLVKM")
                    {
                        ctl.Top = ctrlTop + 4;
                    }
                    else if (ctl.Name == "chkLVLineParallel")
                    {
                        ctl.Top = ctrlTop + 3;
                    }
                    else if (ctl.Name == "btnLVDelLine")
                    {
                        ctl.Top = ctrlTop - 1;
                    }
                }
            }

            if (lstLVLineCtl.Count == 0)
            {
                pnlLVTemplate.Visible = false;
            }
            else
            {
                pnlLVTemplate.Height = pnlLVTemplate.Height - (cmbLVLine.Height + CTL_INTERVAL);
            }
            ReLayoutLineType();
            CalcEventTotal();
        }

        /// <summary>
        /// From the second row on, the new row takes the position after the previous row's
        /// selection when that entry has the same series, else the same position. This goes by
        /// index rather than type text and applies to every type; with nothing selected or the last
        /// entry selected, the same position is used.
        /// </summary>
        private void btnAddLV_Click(object sender, EventArgs e)
        {
            AddLVLine();

            if (lstLVLineCtl.Count >= 2)
            {
                List<Control> lstCtl = lstLVLineCtl[lstLVLineCtl.Count - 1].Value;
                ComboBox cmbBox = lstCtl[0] as ComboBox;
                List<Control> lvLstCtl = lstLVLineCtl[lstLVLineCtl.Count - 2].Value;

                ComboBox lvCmbBox = lvLstCtl[0] as ComboBox;

                string strCategory = (string)lvCmbBox.SelectedValue;
                int findIndex = lvCmbBox.SelectedIndex;
                if (findIndex >= 0 && findIndex < lvCmbBox.Items.Count - 1)
                {
                    xlRData oItem = lvCmbBox.Items[findIndex + 1] as xlRData;
                    string owner = oItem.Category;
                    if (owner == strCategory)
                    {
                        cmbBox.SelectedIndex = findIndex + 1;
                    }
                    else
                    {
                        cmbBox.SelectedIndex = findIndex;
                    }
                }
                else
                {
                    cmbBox.SelectedIndex = findIndex;
                }
            }
            ReLayoutLineType();
            CalcEventTotal();
        }

        /// <summary>
        /// Low-voltage counterpart of cmbHVLine_SelectedIndexChanged; here the type is passed to
        /// the next empty row for every type, including 架空线.
        /// </summary>
        private void cmbLVLine_SelectedIndexChanged(object sender, EventArgs e)
        {
            var box = sender as ComboBox;
            bool bFind = false;
            for (int i = 0; i < lstLVLineCtl.Count; i++)
            {
                List<Control> lstCtl = lstLVLineCtl[i].Value;
                foreach (var ctl in lstCtl)
                {
                    if (ctl.GetType() == typeof(ComboBox))
                    {
                        var cmbBox = ctl as ComboBox;
                        if (cmbBox == box)
                        {
                            ///检测是否会导致状态循环变化：改变上一类型的选择框选项， 进而触发其SelectedIndexChanged事件，修改其下一个类型选择框的选择项
                            if (i + 1 < lstLVLineCtl.Count)
                            {
                                List<Control> lvLstCtl = lstLVLineCtl[i + 1].Value;

                                ComboBox lvCmbBox = lvLstCtl[0] as ComboBox;
                                NumericTextBox lvTxt = lvLstCtl[1] as NumericTextBox;

                                string strCategory = (string)box.SelectedValue;
                                if (string.IsNullOrEmpty(lvTxt.Text))
                                {
                                    int findIndex = lvCmbBox.FindStringExact(box.Text);
                                    if (findIndex >= 0 && findIndex < lvCmbBox.Items.Count - 1)
                                    {
                                        xlRData oItem = lvCmbBox.Items[findIndex + 1] as xlRData;
                                        string owner = oItem.Category;
                                        if (owner == strCategory)
                                        {
                                            lvCmbBox.SelectedIndex = findIndex + 1;
                                        }
                                        else
                                        {
                                            lvCmbBox.SelectedIndex = findIndex;
                                        }
                                    }
                                }
                            }
                            bFind = true;
                            break;
                        }
                    }
                }
                if (bFind)
                    break;
            }
            CalcEventTotal();
        }

        private void txtLVLineLen_TextChanged(object sender, EventArgs e)
        {
            CalcEventTotal();
        }

        private void chkLVLineParallel_CheckedChanged(object sender, EventArgs e)
        {
            CalcEventTotal();
        }

        /// <summary>
        /// Handles both radio buttons. 已添加校验 (rdoOK) enables the saved-number combo, and the other
        /// choice enables the catalogue combos. With rdoOK but no saved numbers, rdoNG is forced,
        /// which raises this handler again for the new state. The transformer is then resolved and
        /// everything is recomputed.
        /// </summary>
        private void rdoOK_CheckedChanged(object sender, EventArgs e)
        {
            cmbByqCategory.Enabled = !rdoOK.Checked;
            cmbByqType.Enabled = !rdoOK.Checked;
            cmbByqNo.Enabled = rdoOK.Checked;
            if (rdoOK.Checked)
            {
                if (cmbByqNo.Text == "")
                {
                    rdoNG.Checked = true;
                    rdoOK.Checked = false;
                }
                LoadByqByNo();
                LoadSwitchFromDB();
            }
            GetByqData();
            CalcEventTotal();
        }

        /// <summary>
        /// Loads the saved transformer checks of this workspace into cmbByqNo. With none, rdoNG is
        /// selected so the transformer comes from the catalogue lists.
        /// </summary>
        private void LoadCheckedByqData()
        {
            string strSql = string.Format("SELECT * FROM 校验_变压器 WHERE 工作区id=" + GlobalVariables.QUYU_ID.ToString());
            g_dsByqChecked = SQLiteHelper.ExecuteDataSet(strSql, null);
            cmbByqNo.DisplayMember = "编号";
            DataTable table = g_dsByqChecked.Tables[0].DefaultView.ToTable(true, "编号");
            cmbByqNo.DataSource = table;
            if (table.Rows.Count > 0)
            {
                cmbByqNo.SelectedIndex = 0;
            }
            else
            {
                rdoNG.Checked = true;
                rdoOK.Checked = false;
            }
        }

        /// <summary>
        /// Mirrors the saved check's series and type into the catalogue combos, so they show the
        /// transformer behind the number. An unknown number leaves them unchanged.
        /// </summary>
        private void LoadByqByNo()
        {
            string strNo = cmbByqNo.Text;
            if (strNo != "")
            {
                DataRow[] dr = g_dsByqChecked.Tables[0].Select("编号='" + strNo + "'");
                if (dr == null || dr.Length == 0)
                {
                    return;
                }
                string strCategory, strType;
                strCategory = dr[0]["系列"].ToString();
                strType = dr[0]["型号"].ToString();
                cmbByqCategory.SelectedIndex = cmbByqCategory.FindStringExact(strCategory);
                cmbByqType.SelectedIndex = cmbByqType.FindStringExact(strType);
            }
        }

        /// <summary>
        /// Resolves the transformer from the saved check's series and type when rdoOK is set,
        /// otherwise from the catalogue combos, matching trimmed text against
        /// Utility.LoadByqDataFromDB. old_Ue2 is taken before the replacement so LoadSwitchFromDB
        /// can detect a voltage change. An unknown number returns early and keeps the previous
        /// transformer; no match sets g_byqData to null.
        /// </summary>
        private void GetByqData()
        {
            string strCategory = "";
            string strType = "";

            if (rdoOK.Checked)
            {
                string strNo = cmbByqNo.Text;
                if (strNo != "")
                {
                    DataRow[] dr = g_dsByqChecked.Tables[0].Select("编号='" + strNo + "'");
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

            var datas = Utility.LoadByqDataFromDB();
            old_Ue2 = g_byqData == null ? -1 : g_byqData.Ue2;
            g_byqData = datas.Where(item => item.Category.Trim() == strCategory.Trim() && item.Type.Trim() == strType.Trim())
                             .FirstOrDefault();
        }

        /// <summary>
        /// Loads the catalogue transformers and lists each series once. Selecting the first series
        /// fills the type combo through cmbByqCategory_SelectedIndexChanged.
        /// </summary>
        private void LoadByqData()
        {
            string strSql = "SELECT * FROM 变压器 WHERE state=0 order by category,ue";
            g_dsByq = SQLiteHelper.ExecuteDataSet(strSql, null);
            cmbByqCategory.DisplayMember = "category";
            DataTable table = g_dsByq.Tables[0].DefaultView.ToTable(true, "category");
            cmbByqCategory.DataSource = table;

            if (table.Rows.Count > 0)
            {
                cmbByqCategory.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// The order matters: mirror the series and type, resolve the transformer (recording
        /// old_Ue2), reload the switches if Ue2 changed, and recompute.
        /// </summary>
        private void cmbByqNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadByqByNo();
            GetByqData();
            LoadSwitchFromDB();
            CalcEventTotal();
        }

        private void cmbByqCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            var box = sender as ComboBox;
            LoadByqTypeDataFromDB(box.Text);
        }

        /// <summary>
        /// Binds the types of the series sorted by rated capacity seb. Binding and selecting raise
        /// cmbByqType_SelectedIndexChanged, which resolves the transformer again; a series with no
        /// types makes the index assignment throw.
        /// </summary>
        private void LoadByqTypeDataFromDB(string strCategory)
        {
            if (g_dsByq == null)
            {
                return;
            }
            DataView dataView = new DataView(g_dsByq.Tables[0]);
            string rowfilter = "category='" + strCategory + "'";
            dataView.RowFilter = rowfilter;
            dataView.Sort = "seb";
            cmbByqType.DisplayMember = "type";
            cmbByqType.DataSource = dataView;
            cmbByqType.SelectedIndex = 0;
        }

        private void cmbByqType_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetByqData();
            LoadSwitchFromDB();
            CalcEventTotal();
        }

        /// <summary>
        /// Re-validates the number pattern on every change, replacing any earlier mark on
        /// errorProvider1.
        /// </summary>
        private void txtNo_TextChanged(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            Utility.CheckMatch(txtNo, "", errorProvider1);
        }

        /// <summary>
        /// SelectionChangeCommitted fires only for a user's choice, not for programmatic index
        /// changes. Loading a saved record therefore does not overwrite its lines with those of the
        /// transformer check.
        /// </summary>
        private void cmbByqNo_SelectionChangeCommitted(object sender, EventArgs e)
        {
            LoadLineDBatInit();
            ReLayoutLineType();
        }

        private void btnCF_MouseEnter(object sender, EventArgs e)
        {
            btnCF.FlatStyle = FlatStyle.Standard;
            btnCF.ForeColor = SystemColors.ControlText;
        }

        private void btnCF_MouseLeave(object sender, EventArgs e)
        {
            btnCF.FlatStyle = FlatStyle.Flat;
            btnCF.ForeColor = SystemColors.Control;
        }

        /// <summary>
        /// Replaces the current lines with those of the newest record from another page, as
        /// QuickLoadLineDB selects them, then relays out the panels.
        /// </summary>
        private void btnCF_Click(object sender, EventArgs e)
        {
            QuickLoadLineDB();
            ReLayoutLineType();
        }

        /// <summary>
        /// The line copy button appears only while the short-circuit group is enabled, and it is
        /// reset to its flat look each time it reappears.
        /// </summary>
        private void groupBox4_EnabledChanged(object sender, EventArgs e)
        {
            if (groupBox4.Enabled)
            {
                btnCF.FlatStyle = FlatStyle.Flat;
                btnCF.ForeColor = SystemColors.Control;
                btnCF.Visible = true;
            }
            else
            {
                btnCF.Visible = false;
            }
        }

        /// <summary>
        /// Re-saves every record. For each grid row it resets the form, loads the row and calls
        /// UpdateData under the row's own number, so stored results and report values are
        /// recomputed from current catalogue data. UpdateData does not reload the grid, so the loop
        /// keeps iterating over the same rows.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (dataGridView.Rows.Count == 0)
            {
                MessageBox.Show("对不起，当前没有数据，无需更新！");
                return;
            }

            if (MessageBox.Show("确定要更新所有数据吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            WaitFormService.CreateWaitForm("正在更新所有数据，请稍后……");
            foreach (DataGridViewRow row in dataGridView.Rows)
            {
                dataGridView.CurrentCell = row.Cells[0];
                RemoveAllLine();
                SetDefaultConfig();
                txtNo.Text = row.Cells[0].Value.ToString();
                cmbFilterCategory_TextUpdate(cmbCategory, null);
                LoadDBData();

                UpdateData(txtNo.Text);
            }
            WaitFormService.CloseWaitForm();
            MessageBox.Show("更新完成！");
        }

        /// <summary>
        /// With no records, it creates the 其他 table when sqlite_master has none by that name
        /// (compared case-insensitively). Apart from 编号 and 工作区id, its columns are the keys
        /// OperateOther writes, so a new key there needs a column here. Otherwise it re-saves every
        /// record as btnUpdate_Click does, without prompts or the wait form.
        /// </summary>
        public void updateData()
        {
            if (dataGridView.Rows.Count == 0)
            {
                DataTable table_ = SQLiteHelper.ExecuteDataSet("SELECT count(*) FROM  sqlite_master WHERE type='table' AND LOWER(name)=LOWER('校验_低压开关短路校验_其他') ");
                if (int.Parse(table_.Rows[0][0].ToString()) == 0)
                {
                    string strSql = "CREATE TABLE [校验_低压开关短路校验_其他] (\r\n\t[编号] varchar, \r\n\t[工作区id] varchar, \r\n\t[工作电压] varchar, \r\n\t[ie] varchar, \r\n\t[It] varchar, \r\n\t[t] varchar, \r\n\t[符号1] varchar, \r\n\t[符号2] varchar, \r\n\t[符号3] varchar, \r\n\t[符号4] varchar, \r\n\t[符号5] varchar, \r\n\t[实际作用时间] varchar, \r\n\t[Sdmax] varchar, \r\n\t[Sd] varchar, \r\n\t[Xr] varchar, \r\n\t[Ier] varchar, \r\n\t[Xxmin] varchar, \r\n\t[U2e] varchar, \r\n\t[Ue] varchar, \r\n\t[Uz] varchar, \r\n\t[dp] varchar, \r\n\t[Seb] varchar, \r\n\t[Rb] varchar, \r\n\t[Xb] varchar, \r\n\t[R1] varchar, \r\n\t[X1] varchar, \r\n\t[R2] varchar, \r\n\t[X2] varchar, \r\n\t[R] varchar, \r\n\t[X] varchar, \r\n\t[XR1] varchar, \r\n\t[I3max] varchar, \r\n\t[高压电缆存在] varchar, \r\n\t[高压电阻计算过程] varchar, \r\n\t[高压电抗计算过程] varchar, \r\n\t[低压电缆存在] varchar, \r\n\t[低压电阻计算过程] varchar, \r\n\t[低压电抗计算过程] varchar, \r\n\t[Xx] varchar, \r\n\t[短路电流] varchar, \r\n\t[总电阻计算过程] varchar, \r\n\t[总电抗计算过程] varchar\r\n);";

                    SQLiteHelper.ExecuteScalarDirect(strSql);
                }
            }
            else
            {
                foreach (DataGridViewRow row in dataGridView.Rows)
                {
                    dataGridView.CurrentCell = row.Cells[0];
                    RemoveAllLine();
                    SetDefaultConfig();
                    txtNo.Text = row.Cells[0].Value.ToString();
                    cmbFilterCategory_TextUpdate(cmbCategory, null);
                    LoadDBData();

                    UpdateData(txtNo.Text);
                }
            }
        }
        #endregion
        #region 快定义
        /// <summary>
        /// Opens the switch catalogue manager as a modal dialog.
        /// </summary>
        private void btnAddKG_Click(object sender, EventArgs e)
        {
            DBManage.KGMag frmKG = new DBManage.KGMag();

            frmKG.ShowDialog();
        }

        private void btnAddKG_MouseEnter(object sender, EventArgs e)
        {
            btnAddKG.FlatStyle = FlatStyle.Standard;
            btnAddKG.ForeColor = SystemColors.ControlText;
        }

        private void btnAddKG_MouseLeave(object sender, EventArgs e)
        {
            btnAddKG.FlatStyle = FlatStyle.Flat;
            btnAddKG.ForeColor = SystemColors.Control;
        }

        /// <summary>
        /// Text typed into the series box that matches no entry is replaced by the first series,
        /// or, when the list is empty, the catalogue is reloaded.
        /// </summary>
        private void cmbCategory_Leave(object sender, EventArgs e)
        {
            if (cmbCategory.Text.Trim().Length > 0 && cmbCategory.SelectedIndex < 0)
            {
                if (cmbCategory.Items.Count > 0)
                {
                    cmbCategory.SelectedIndex = 0;
                }
                else
                {
                    LoadSwitchFromDB();
                }
            }
        }

        /// <summary>
        /// Text typed into the type box that matches no entry is replaced by the first type, or,
        /// when the list is empty, the types of the current series are reloaded.
        /// </summary>
        private void cmbType_Leave(object sender, EventArgs e)
        {
            if (cmbType.Text.Trim().Length > 0 && cmbType.SelectedIndex < 0)
            {
                if (cmbType.Items.Count > 0)
                {
                    cmbType.SelectedIndex = 0;
                }
                else
                {
                    string strCategory = cmbCategory.Text;
                    LoadTypeDataFromDB(strCategory);
                }
            }
        }

        private void Form1Load(object sender, EventArgs e)
        {
        }
        #endregion

        #region 窗体设计器生成的代码
        /// <summary>
        /// Container that owns the tooltip and the six error providers; Dispose releases it.
        /// </summary>
        private IContainer components = null;

        private Label label1;
        private TextBox txtNo;
        private Label label2;
        private Label label3;
        private ComboBox cmbCategory;
        private ComboBox cmbType;
        private DataGridView dataGridView;
        /// <summary>
        /// Created by the designer and replaced by LoadDBGridData with the query result on every
        /// grid reload.
        /// </summary>
        private DataSet dataSetView;
        private DataTable dataTable;
        private DataColumn colNo;
        private DataColumn colType;
        private DataColumn colPes;
        private DataColumn colIc;
        private DataColumn colIqd;
        private Panel panelContent;
        private Button btnClear;
        private Button btnQuit;
        private Button btnCreate;
        private Button btnDel;
        private Button btnEdit;
        private Button btnAdd;
        private ErrorProvider errorProvider2;
        /// <summary>
        /// Holds the short-circuit computation; cbDlrl_CheckedChanged and LoadDBData enable it only
        /// when a ticked check needs the computed current.
        /// </summary>
        private GroupBox groupBox4;
        private Panel panel1;
        /// <summary>
        /// Holds the hidden template controls of a high-voltage row and all their clones; its
        /// height grows and shrinks with the row count.
        /// </summary>
        private Panel pnlHVTemplate;
        private Label lblHVKM;
        private NumericTextBox txtHVLineLen;
        private CheckBox chkHVLineParallel;
        private Button btnHVDelLine;
        private ComboBox cmbHVLine;
        /// <summary>
        /// Its Visible property records whether the current-limiting reactor is present, and that
        /// state is saved with each record.
        /// </summary>
        private Panel pnlReactorTemplate;
        private Label label30;
        private Button btnDelReactor;
        private Label label61;
        private Button btnAddHV;
        private ComboBox cmbLineType;
        private TextBox txtI3max;
        private Label label33;
        private CheckBox cbRwd;
        private GroupBox groupBox3;
        private TextBox txtJxzysj;
        private Label label5;
        private Label label24;
        private TextBox txtAzcdldl;
        private TextBox txtDldljxsj;
        private Label label23;
        private ComboBox cmbDlqdlsj;
        private Label label22;
        private Label label21;
        private TextBox txtJdbhsj;
        private TextBox txtResult5;
        private Label label16;
        private Label label18;
        private TextBox txtEdrwdsj;
        private Label label19;
        private TextBox txtEdrwddl;
        private TextBox txtDldlsjsj;
        private Label label20;
        private GroupBox groupBox5;
        private TextBox txtAzcdlyxz;
        private TextBox txtResult4;
        private Label label11;
        private Label label4;
        private TextBox txtAyxzyx;
        private CheckBox cbAyxzyx;
        private TextBox txtJxtgdl;
        private Label label14;
        private CheckBox cbJxtgdl;
        private TextBox txtAzcdlcjdl;
        private TextBox txtResult3;
        private Label label15;
        private GroupBox groupBox1;
        private TextBox txtGydlrl;
        private Label label7;
        private CheckBox cbZjbj;
        private TextBox txtResult2;
        private Label label10;
        private Label label9;
        private TextBox txtAzcdl;
        private TextBox txtFddl;
        private CheckBox cbFddl;
        private TextBox txtEdrl;
        private Label label8;
        private TextBox txtAzcrl;
        private TextBox txtResult1;
        private Label label28;
        private CheckBox cbDlrl;
        private TextBox txtIch;
        private Label label17;
        private TextBox txtIch2;
        private Label label29;
        private DataGridViewTextBoxColumn dvNo;
        private DataGridViewTextBoxColumn dvCar;
        private DataGridViewTextBoxColumn dvType;
        private GroupBox groupBox2;
        private Label label6;
        private Label label13;
        private ComboBox cmbByqType;
        private ComboBox cmbByqCategory;
        private ComboBox cmbByqNo;
        private RadioButton rdoNG;
        private RadioButton rdoOK;
        private Label label12;
        /// <summary>
        /// Low-voltage counterpart of pnlHVTemplate, holding the template controls and the cloned
        /// low-voltage rows.
        /// </summary>
        private Panel pnlLVTemplate;
        private Button btnLVDelLine;
        private ComboBox cmbLVLine;
        private CheckBox chkLVLineParallel;
        private NumericTextBox txtLVLineLen;
        private Label lblLVKM;
        private Panel pnlLV;
        private Label label27;
        private Button btnAddLV;
        private GroupBox grpTransform;
        private Label label25;
        private ErrorProvider errorProvider3;
        private ErrorProvider errorProvider4;
        private ErrorProvider errorProvider5;
        private ErrorProvider errorProvider6;
        /// <summary>
        /// Shared by the number checks, the thermal rating marks in CalcEventMain and CheckSet, and
        /// CheckIsUse, so clearing it removes all of those marks.
        /// </summary>
        private ErrorProvider errorProvider1;
        private Label lblSelectCode;
        private Panel panel2;
        private ToolTip toolTip1;
        private Label label26;
        private Label label32;
        private Label label31;
        private Panel panel3;
        private Splitter splitter1;
        private Button btnCF;
        private Button btnUpdate;
        private Button btnAddKG;
        private Panel panel4;

        /// <summary>
        /// Disposes the designer container and with it the components it owns.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The template row controls are created hidden and cloned for each line.
        /// The four check boxes and cbZjbj all use cbDlrl_CheckedChanged, and both radio buttons
        /// use rdoOK_CheckedChanged.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DkdlForm));
            this.dataSetView = new System.Data.DataSet();
            this.dataTable = new System.Data.DataTable();
            this.colNo = new System.Data.DataColumn();
            this.colType = new System.Data.DataColumn();
            this.colPes = new System.Data.DataColumn();
            this.colIc = new System.Data.DataColumn();
            this.colIqd = new System.Data.DataColumn();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnCreate = new System.Windows.Forms.Button();
            this.btnQuit = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnAddKG = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.cmbByqType = new System.Windows.Forms.ComboBox();
            this.cmbByqCategory = new System.Windows.Forms.ComboBox();
            this.cmbByqNo = new System.Windows.Forms.ComboBox();
            this.rdoNG = new System.Windows.Forms.RadioButton();
            this.rdoOK = new System.Windows.Forms.RadioButton();
            this.label12 = new System.Windows.Forms.Label();
            this.panelContent = new System.Windows.Forms.Panel();
            this.cbRwd = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtJxzysj = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.txtAzcdldl = new System.Windows.Forms.TextBox();
            this.txtDldljxsj = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.cmbDlqdlsj = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.txtJdbhsj = new System.Windows.Forms.TextBox();
            this.txtResult5 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.txtEdrwdsj = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtEdrwddl = new System.Windows.Forms.TextBox();
            this.txtDldlsjsj = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txtGydlrl = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cbZjbj = new System.Windows.Forms.CheckBox();
            this.txtResult2 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtAzcdl = new System.Windows.Forms.TextBox();
            this.txtFddl = new System.Windows.Forms.TextBox();
            this.cbFddl = new System.Windows.Forms.CheckBox();
            this.txtEdrl = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtAzcrl = new System.Windows.Forms.TextBox();
            this.txtResult1 = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.cbDlrl = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txtAzcdlyxz = new System.Windows.Forms.TextBox();
            this.txtResult4 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtAyxzyx = new System.Windows.Forms.TextBox();
            this.cbAyxzyx = new System.Windows.Forms.CheckBox();
            this.txtJxtgdl = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cbJxtgdl = new System.Windows.Forms.CheckBox();
            this.txtAzcdlcjdl = new System.Windows.Forms.TextBox();
            this.txtResult3 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnCF = new System.Windows.Forms.Button();
            this.pnlHVTemplate = new System.Windows.Forms.Panel();
            this.lblHVKM = new System.Windows.Forms.Label();
            this.txtHVLineLen = new System.Windows.Forms.NumericTextBox();
            this.chkHVLineParallel = new System.Windows.Forms.CheckBox();
            this.btnHVDelLine = new System.Windows.Forms.Button();
            this.cmbHVLine = new System.Windows.Forms.ComboBox();
            this.pnlLVTemplate = new System.Windows.Forms.Panel();
            this.btnLVDelLine = new System.Windows.Forms.Button();
            this.cmbLVLine = new System.Windows.Forms.ComboBox();
            this.chkLVLineParallel = new System.Windows.Forms.CheckBox();
            this.txtLVLineLen = new System.Windows.Forms.NumericTextBox();
            this.lblLVKM = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.btnAddHV = new System.Windows.Forms.Button();
            this.cmbLineType = new System.Windows.Forms.ComboBox();
            this.pnlLV = new System.Windows.Forms.Panel();
            this.label27 = new System.Windows.Forms.Label();
            this.btnAddLV = new System.Windows.Forms.Button();
            this.pnlReactorTemplate = new System.Windows.Forms.Panel();
            this.label30 = new System.Windows.Forms.Label();
            this.btnDelReactor = new System.Windows.Forms.Button();
            this.grpTransform = new System.Windows.Forms.GroupBox();
            this.label25 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtIch = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.txtI3max = new System.Windows.Forms.TextBox();
            this.txtIch2 = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtNo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbCategory = new System.Windows.Forms.ComboBox();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.lblSelectCode = new System.Windows.Forms.Label();
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.dvNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dvCar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dvType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProvider2 = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProvider3 = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProvider4 = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProvider5 = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProvider6 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataSetView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panelContent.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlHVTemplate.SuspendLayout();
            this.pnlLVTemplate.SuspendLayout();
            this.pnlLV.SuspendLayout();
            this.pnlReactorTemplate.SuspendLayout();
            this.grpTransform.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider6)).BeginInit();
            this.SuspendLayout();
            // 
            // dataSetView
            // 
            this.dataSetView.DataSetName = "NewDataSet";
            this.dataSetView.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable});
            // 
            // dataTable
            // 
            this.dataTable.Columns.AddRange(new System.Data.DataColumn[] {
            this.colNo,
            this.colType,
            this.colPes,
            this.colIc,
            this.colIqd});
            this.dataTable.TableName = "Table";
            // 
            // colNo
            // 
            this.colNo.ColumnName = "编号";
            // 
            // colType
            // 
            this.colType.ColumnName = "型号";
            // 
            // colPes
            // 
            this.colPes.ColumnName = "负荷总功率";
            // 
            // colIc
            // 
            this.colIc.ColumnName = "负荷总电流";
            // 
            // colIqd
            // 
            this.colIqd.ColumnName = "总启动电流";
            // 
            // panel3
            // 
            this.panel3.AutoScroll = true;
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Controls.Add(this.btnAddKG);
            this.panel3.Controls.Add(this.groupBox2);
            this.panel3.Controls.Add(this.panelContent);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.groupBox4);
            this.panel3.Controls.Add(this.txtNo);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.cmbType);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.cmbCategory);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.panel3.Location = new System.Drawing.Point(0, 237);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1577, 544);
            this.panel3.TabIndex = 1;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnEdit);
            this.panel4.Controls.Add(this.btnAdd);
            this.panel4.Controls.Add(this.btnDel);
            this.panel4.Controls.Add(this.btnCreate);
            this.panel4.Controls.Add(this.btnQuit);
            this.panel4.Controls.Add(this.btnClear);
            this.panel4.Controls.Add(this.btnUpdate);
            this.panel4.Location = new System.Drawing.Point(6, 546);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1044, 35);
            this.panel4.TabIndex = 7;
            // 
            // btnEdit
            // 
            this.btnEdit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnEdit.Location = new System.Drawing.Point(228, 1);
            this.btnEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(100, 34);
            this.btnEdit.TabIndex = 7;
            this.btnEdit.Text = "修改(&E)";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnAdd.Location = new System.Drawing.Point(9, 1);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(100, 34);
            this.btnAdd.TabIndex = 6;
            this.btnAdd.Text = "添加(&A)";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDel
            // 
            this.btnDel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnDel.Location = new System.Drawing.Point(396, 1);
            this.btnDel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(100, 34);
            this.btnDel.TabIndex = 8;
            this.btnDel.Text = "删除(&D)";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnCreate
            // 
            this.btnCreate.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnCreate.Location = new System.Drawing.Point(565, 1);
            this.btnCreate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new System.Drawing.Size(100, 34);
            this.btnCreate.TabIndex = 9;
            this.btnCreate.Text = "说明书(&R)";
            this.btnCreate.UseVisualStyleBackColor = true;
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // btnQuit
            // 
            this.btnQuit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnQuit.Location = new System.Drawing.Point(921, 1);
            this.btnQuit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Size = new System.Drawing.Size(100, 34);
            this.btnQuit.TabIndex = 11;
            this.btnQuit.Text = "退出(&X)";
            this.btnQuit.UseVisualStyleBackColor = true;
            this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
            // 
            // btnClear
            // 
            this.btnClear.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnClear.Location = new System.Drawing.Point(743, 1);
            this.btnClear.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(100, 34);
            this.btnClear.TabIndex = 10;
            this.btnClear.Text = "清空(&Q)";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnUpdate.Location = new System.Drawing.Point(313, 5);
            this.btnUpdate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(42, 28);
            this.btnUpdate.TabIndex = 378;
            this.btnUpdate.Text = "更新";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnAddKG
            // 
            this.btnAddKG.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnAddKG.Location = new System.Drawing.Point(677, 105);
            this.btnAddKG.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAddKG.Name = "btnAddKG";
            this.btnAddKG.Size = new System.Drawing.Size(34, 34);
            this.btnAddKG.TabIndex = 3;
            this.btnAddKG.Text = "+";
            this.btnAddKG.UseVisualStyleBackColor = true;
            this.btnAddKG.Visible = false;
            this.btnAddKG.Click += new System.EventHandler(this.btnAddKG_Click);
            this.btnAddKG.MouseEnter += new System.EventHandler(this.btnAddKG_MouseEnter);
            this.btnAddKG.MouseLeave += new System.EventHandler(this.btnAddKG_MouseLeave);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label26);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.cmbByqType);
            this.groupBox2.Controls.Add(this.cmbByqCategory);
            this.groupBox2.Controls.Add(this.cmbByqNo);
            this.groupBox2.Controls.Add(this.rdoNG);
            this.groupBox2.Controls.Add(this.rdoOK);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Location = new System.Drawing.Point(6, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1041, 98);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "配电变压器";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(6, 0);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(68, 17);
            this.label26.TabIndex = 318;
            this.label26.Text = "配电变压器";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 64);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 17);
            this.label6.TabIndex = 317;
            this.label6.Text = "编号:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(341, 64);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(35, 17);
            this.label13.TabIndex = 316;
            this.label13.Text = "系列:";
            // 
            // cmbByqType
            // 
            this.cmbByqType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbByqType.Enabled = false;
            this.cmbByqType.FormattingEnabled = true;
            this.cmbByqType.Items.AddRange(new object[] {
            "跳闸",
            "报警",
            "退出"});
            this.cmbByqType.Location = new System.Drawing.Point(767, 61);
            this.cmbByqType.Name = "cmbByqType";
            this.cmbByqType.Size = new System.Drawing.Size(255, 25);
            this.cmbByqType.TabIndex = 4;
            this.cmbByqType.SelectedIndexChanged += new System.EventHandler(this.cmbByqType_SelectedIndexChanged);
            // 
            // cmbByqCategory
            // 
            this.cmbByqCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbByqCategory.Enabled = false;
            this.cmbByqCategory.FormattingEnabled = true;
            this.cmbByqCategory.Items.AddRange(new object[] {
            "跳闸",
            "报警",
            "退出"});
            this.cmbByqCategory.Location = new System.Drawing.Point(397, 61);
            this.cmbByqCategory.Name = "cmbByqCategory";
            this.cmbByqCategory.Size = new System.Drawing.Size(268, 25);
            this.cmbByqCategory.TabIndex = 3;
            this.cmbByqCategory.SelectedIndexChanged += new System.EventHandler(this.cmbByqCategory_SelectedIndexChanged);
            // 
            // cmbByqNo
            // 
            this.cmbByqNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbByqNo.FormattingEnabled = true;
            this.cmbByqNo.Items.AddRange(new object[] {
            "跳闸",
            "报警",
            "退出"});
            this.cmbByqNo.Location = new System.Drawing.Point(62, 61);
            this.cmbByqNo.Name = "cmbByqNo";
            this.cmbByqNo.Size = new System.Drawing.Size(266, 25);
            this.cmbByqNo.TabIndex = 2;
            this.cmbByqNo.SelectedIndexChanged += new System.EventHandler(this.cmbByqNo_SelectedIndexChanged);
            this.cmbByqNo.SelectionChangeCommitted += new System.EventHandler(this.cmbByqNo_SelectionChangeCommitted);
            // 
            // rdoNG
            // 
            this.rdoNG.AutoSize = true;
            this.rdoNG.Location = new System.Drawing.Point(344, 27);
            this.rdoNG.Name = "rdoNG";
            this.rdoNG.Size = new System.Drawing.Size(86, 21);
            this.rdoNG.TabIndex = 1;
            this.rdoNG.TabStop = true;
            this.rdoNG.Text = "未添加校验";
            this.rdoNG.UseVisualStyleBackColor = true;
            this.rdoNG.CheckedChanged += new System.EventHandler(this.rdoOK_CheckedChanged);
            // 
            // rdoOK
            // 
            this.rdoOK.AutoSize = true;
            this.rdoOK.Checked = true;
            this.rdoOK.Location = new System.Drawing.Point(9, 27);
            this.rdoOK.Name = "rdoOK";
            this.rdoOK.Size = new System.Drawing.Size(86, 21);
            this.rdoOK.TabIndex = 0;
            this.rdoOK.TabStop = true;
            this.rdoOK.Text = "已添加校验";
            this.rdoOK.UseVisualStyleBackColor = true;
            this.rdoOK.CheckedChanged += new System.EventHandler(this.rdoOK_CheckedChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(711, 64);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(35, 17);
            this.label12.TabIndex = 308;
            this.label12.Text = "型号:";
            // 
            // panelContent
            // 
            this.panelContent.Controls.Add(this.cbRwd);
            this.panelContent.Controls.Add(this.groupBox3);
            this.panelContent.Controls.Add(this.groupBox1);
            this.panelContent.Controls.Add(this.groupBox5);
            this.panelContent.Location = new System.Drawing.Point(6, 142);
            this.panelContent.Name = "panelContent";
            this.panelContent.Size = new System.Drawing.Size(1044, 401);
            this.panelContent.TabIndex = 5;
            // 
            // cbRwd
            // 
            this.cbRwd.AutoSize = true;
            this.cbRwd.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbRwd.Location = new System.Drawing.Point(9, 256);
            this.cbRwd.Name = "cbRwd";
            this.cbRwd.Size = new System.Drawing.Size(87, 21);
            this.cbRwd.TabIndex = 2;
            this.cbRwd.Text = "校验热稳定";
            this.cbRwd.UseVisualStyleBackColor = true;
            this.cbRwd.CheckedChanged += new System.EventHandler(this.cbDlrl_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtJxzysj);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.label24);
            this.groupBox3.Controls.Add(this.txtAzcdldl);
            this.groupBox3.Controls.Add(this.txtDldljxsj);
            this.groupBox3.Controls.Add(this.label23);
            this.groupBox3.Controls.Add(this.cmbDlqdlsj);
            this.groupBox3.Controls.Add(this.label22);
            this.groupBox3.Controls.Add(this.label21);
            this.groupBox3.Controls.Add(this.txtJdbhsj);
            this.groupBox3.Controls.Add(this.txtResult5);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.txtEdrwdsj);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.txtEdrwddl);
            this.groupBox3.Controls.Add(this.txtDldlsjsj);
            this.groupBox3.Controls.Add(this.label20);
            this.groupBox3.Enabled = false;
            this.groupBox3.Location = new System.Drawing.Point(0, 257);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(1041, 141);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            // 
            // txtJxzysj
            // 
            this.txtJxzysj.Location = new System.Drawing.Point(228, 104);
            this.txtJxzysj.Name = "txtJxzysj";
            this.txtJxzysj.ReadOnly = true;
            this.txtJxzysj.Size = new System.Drawing.Size(100, 23);
            this.txtJxzysj.TabIndex = 171;
            this.txtJxzysj.TabStop = false;
            this.txtJxzysj.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 107);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(136, 17);
            this.label5.TabIndex = 170;
            this.label5.Text = "按假想作用时间计算/kA";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(341, 70);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(112, 17);
            this.label24.TabIndex = 168;
            this.label24.Text = "安装处短路电流/kA";
            // 
            // txtAzcdldl
            // 
            this.txtAzcdldl.Location = new System.Drawing.Point(565, 67);
            this.txtAzcdldl.Name = "txtAzcdldl";
            this.txtAzcdldl.ReadOnly = true;
            this.txtAzcdldl.Size = new System.Drawing.Size(100, 23);
            this.txtAzcdldl.TabIndex = 169;
            this.txtAzcdldl.TabStop = false;
            this.txtAzcdldl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtDldljxsj
            // 
            this.txtDldljxsj.Location = new System.Drawing.Point(228, 67);
            this.txtDldljxsj.Name = "txtDldljxsj";
            this.txtDldljxsj.ReadOnly = true;
            this.txtDldljxsj.Size = new System.Drawing.Size(100, 23);
            this.txtDldljxsj.TabIndex = 167;
            this.txtDldljxsj.TabStop = false;
            this.txtDldljxsj.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(6, 70);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(139, 17);
            this.label23.TabIndex = 166;
            this.label23.Text = "短路电流假想作用时间/s";
            // 
            // cmbDlqdlsj
            // 
            this.cmbDlqdlsj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDlqdlsj.FormattingEnabled = true;
            this.cmbDlqdlsj.Items.AddRange(new object[] {
            "快速动作0.1s",
            "中速动作0.15s",
            "低速动作0.2s"});
            this.cmbDlqdlsj.Location = new System.Drawing.Point(565, 30);
            this.cmbDlqdlsj.Name = "cmbDlqdlsj";
            this.cmbDlqdlsj.Size = new System.Drawing.Size(100, 25);
            this.cmbDlqdlsj.TabIndex = 1;
            this.cmbDlqdlsj.SelectedIndexChanged += new System.EventHandler(this.Main_ValueChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(341, 33);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(103, 17);
            this.label22.TabIndex = 164;
            this.label22.Text = "断路器断路时间/s";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(6, 33);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(115, 17);
            this.label21.TabIndex = 162;
            this.label21.Text = "继电保护动作时间/s";
            // 
            // txtJdbhsj
            // 
            this.txtJdbhsj.Location = new System.Drawing.Point(228, 30);
            this.txtJdbhsj.Name = "txtJdbhsj";
            this.txtJdbhsj.Size = new System.Drawing.Size(100, 23);
            this.txtJdbhsj.TabIndex = 0;
            this.txtJdbhsj.Text = "0";
            this.txtJdbhsj.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtJdbhsj.TextChanged += new System.EventHandler(this.Main_ValueChanged);
            // 
            // txtResult5
            // 
            this.txtResult5.Location = new System.Drawing.Point(922, 104);
            this.txtResult5.Name = "txtResult5";
            this.txtResult5.ReadOnly = true;
            this.txtResult5.Size = new System.Drawing.Size(100, 23);
            this.txtResult5.TabIndex = 161;
            this.txtResult5.TabStop = false;
            this.txtResult5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(711, 107);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(56, 17);
            this.label16.TabIndex = 160;
            this.label16.Text = "校验结果";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(711, 70);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(127, 17);
            this.label18.TabIndex = 14;
            this.label18.Text = "额定热稳定允许时间/s";
            // 
            // txtEdrwdsj
            // 
            this.txtEdrwdsj.Location = new System.Drawing.Point(922, 67);
            this.txtEdrwdsj.Name = "txtEdrwdsj";
            this.txtEdrwdsj.ReadOnly = true;
            this.txtEdrwdsj.Size = new System.Drawing.Size(100, 23);
            this.txtEdrwdsj.TabIndex = 15;
            this.txtEdrwdsj.TabStop = false;
            this.txtEdrwdsj.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(341, 107);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(112, 17);
            this.label19.TabIndex = 16;
            this.label19.Text = "额定热稳定电流/kA";
            // 
            // txtEdrwddl
            // 
            this.txtEdrwddl.Location = new System.Drawing.Point(565, 104);
            this.txtEdrwddl.Name = "txtEdrwddl";
            this.txtEdrwddl.ReadOnly = true;
            this.txtEdrwddl.Size = new System.Drawing.Size(100, 23);
            this.txtEdrwddl.TabIndex = 17;
            this.txtEdrwddl.TabStop = false;
            this.txtEdrwddl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtDldlsjsj
            // 
            this.txtDldlsjsj.Location = new System.Drawing.Point(922, 30);
            this.txtDldlsjsj.Name = "txtDldlsjsj";
            this.txtDldlsjsj.ReadOnly = true;
            this.txtDldlsjsj.Size = new System.Drawing.Size(100, 23);
            this.txtDldlsjsj.TabIndex = 154;
            this.txtDldlsjsj.TabStop = false;
            this.txtDldlsjsj.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(711, 33);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(139, 17);
            this.label20.TabIndex = 153;
            this.label20.Text = "短路电流实际作用时间/s";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label31);
            this.groupBox1.Controls.Add(this.txtGydlrl);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.cbZjbj);
            this.groupBox1.Controls.Add(this.txtResult2);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.txtAzcdl);
            this.groupBox1.Controls.Add(this.txtFddl);
            this.groupBox1.Controls.Add(this.cbFddl);
            this.groupBox1.Controls.Add(this.txtEdrl);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.txtAzcrl);
            this.groupBox1.Controls.Add(this.txtResult1);
            this.groupBox1.Controls.Add(this.label28);
            this.groupBox1.Controls.Add(this.cbDlrl);
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1041, 142);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(5, 0);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(80, 17);
            this.label31.TabIndex = 319;
            this.label31.Text = "校验断流容量";
            // 
            // txtGydlrl
            // 
            this.txtGydlrl.Enabled = false;
            this.txtGydlrl.Location = new System.Drawing.Point(922, 67);
            this.txtGydlrl.Name = "txtGydlrl";
            this.txtGydlrl.ReadOnly = true;
            this.txtGydlrl.Size = new System.Drawing.Size(100, 23);
            this.txtGydlrl.TabIndex = 165;
            this.txtGydlrl.TabStop = false;
            this.txtGydlrl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Enabled = false;
            this.label7.Location = new System.Drawing.Point(711, 70);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(137, 17);
            this.label7.TabIndex = 164;
            this.label7.Text = "低压最大系统容量/MVA";
            // 
            // cbZjbj
            // 
            this.cbZjbj.AutoSize = true;
            this.cbZjbj.Enabled = false;
            this.cbZjbj.Location = new System.Drawing.Point(344, 69);
            this.cbZjbj.Name = "cbZjbj";
            this.cbZjbj.Size = new System.Drawing.Size(183, 21);
            this.cbZjbj.TabIndex = 1;
            this.cbZjbj.Text = "直接与最大系统短路容量比较";
            this.cbZjbj.UseVisualStyleBackColor = true;
            this.cbZjbj.CheckedChanged += new System.EventHandler(this.cbDlrl_CheckedChanged);
            // 
            // txtResult2
            // 
            this.txtResult2.Enabled = false;
            this.txtResult2.Location = new System.Drawing.Point(922, 104);
            this.txtResult2.Name = "txtResult2";
            this.txtResult2.ReadOnly = true;
            this.txtResult2.Size = new System.Drawing.Size(100, 23);
            this.txtResult2.TabIndex = 161;
            this.txtResult2.TabStop = false;
            this.txtResult2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Enabled = false;
            this.label10.Location = new System.Drawing.Point(711, 107);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(56, 17);
            this.label10.TabIndex = 160;
            this.label10.Text = "校验结果";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Enabled = false;
            this.label9.Location = new System.Drawing.Point(341, 107);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(112, 17);
            this.label9.TabIndex = 158;
            this.label9.Text = "安装处短路电流/kA";
            // 
            // txtAzcdl
            // 
            this.txtAzcdl.Enabled = false;
            this.txtAzcdl.Location = new System.Drawing.Point(565, 104);
            this.txtAzcdl.Name = "txtAzcdl";
            this.txtAzcdl.ReadOnly = true;
            this.txtAzcdl.Size = new System.Drawing.Size(100, 23);
            this.txtAzcdl.TabIndex = 159;
            this.txtAzcdl.TabStop = false;
            this.txtAzcdl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtFddl
            // 
            this.txtFddl.Enabled = false;
            this.txtFddl.Location = new System.Drawing.Point(228, 104);
            this.txtFddl.Name = "txtFddl";
            this.txtFddl.ReadOnly = true;
            this.txtFddl.Size = new System.Drawing.Size(100, 23);
            this.txtFddl.TabIndex = 157;
            this.txtFddl.TabStop = false;
            this.txtFddl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbFddl
            // 
            this.cbFddl.AutoSize = true;
            this.cbFddl.Location = new System.Drawing.Point(9, 106);
            this.cbFddl.Name = "cbFddl";
            this.cbFddl.Size = new System.Drawing.Size(135, 21);
            this.cbFddl.TabIndex = 2;
            this.cbFddl.Text = "按分断电流 额定/kA";
            this.cbFddl.UseVisualStyleBackColor = true;
            this.cbFddl.CheckedChanged += new System.EventHandler(this.cbDlrl_CheckedChanged);
            // 
            // txtEdrl
            // 
            this.txtEdrl.Enabled = false;
            this.txtEdrl.Location = new System.Drawing.Point(228, 30);
            this.txtEdrl.Name = "txtEdrl";
            this.txtEdrl.ReadOnly = true;
            this.txtEdrl.Size = new System.Drawing.Size(100, 23);
            this.txtEdrl.TabIndex = 15;
            this.txtEdrl.TabStop = false;
            this.txtEdrl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Enabled = false;
            this.label8.Location = new System.Drawing.Point(341, 33);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(125, 17);
            this.label8.TabIndex = 16;
            this.label8.Text = "安装处短路容量/MVA";
            // 
            // txtAzcrl
            // 
            this.txtAzcrl.Enabled = false;
            this.txtAzcrl.Location = new System.Drawing.Point(565, 30);
            this.txtAzcrl.Name = "txtAzcrl";
            this.txtAzcrl.ReadOnly = true;
            this.txtAzcrl.Size = new System.Drawing.Size(100, 23);
            this.txtAzcrl.TabIndex = 17;
            this.txtAzcrl.TabStop = false;
            this.txtAzcrl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtResult1
            // 
            this.txtResult1.Enabled = false;
            this.txtResult1.Location = new System.Drawing.Point(922, 30);
            this.txtResult1.Name = "txtResult1";
            this.txtResult1.ReadOnly = true;
            this.txtResult1.Size = new System.Drawing.Size(100, 23);
            this.txtResult1.TabIndex = 154;
            this.txtResult1.TabStop = false;
            this.txtResult1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Enabled = false;
            this.label28.Location = new System.Drawing.Point(711, 33);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(56, 17);
            this.label28.TabIndex = 153;
            this.label28.Text = "校验结果";
            // 
            // cbDlrl
            // 
            this.cbDlrl.AutoSize = true;
            this.cbDlrl.Location = new System.Drawing.Point(9, 32);
            this.cbDlrl.Name = "cbDlrl";
            this.cbDlrl.Size = new System.Drawing.Size(148, 21);
            this.cbDlrl.TabIndex = 0;
            this.cbDlrl.Text = "按断流容量 额定/MVA";
            this.cbDlrl.UseVisualStyleBackColor = true;
            this.cbDlrl.CheckedChanged += new System.EventHandler(this.cbDlrl_CheckedChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label32);
            this.groupBox5.Controls.Add(this.txtAzcdlyxz);
            this.groupBox5.Controls.Add(this.txtResult4);
            this.groupBox5.Controls.Add(this.label11);
            this.groupBox5.Controls.Add(this.label4);
            this.groupBox5.Controls.Add(this.txtAyxzyx);
            this.groupBox5.Controls.Add(this.cbAyxzyx);
            this.groupBox5.Controls.Add(this.txtJxtgdl);
            this.groupBox5.Controls.Add(this.label14);
            this.groupBox5.Controls.Add(this.cbJxtgdl);
            this.groupBox5.Controls.Add(this.txtAzcdlcjdl);
            this.groupBox5.Controls.Add(this.txtResult3);
            this.groupBox5.Controls.Add(this.label15);
            this.groupBox5.Location = new System.Drawing.Point(0, 143);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(1041, 107);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(5, 0);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(68, 17);
            this.label32.TabIndex = 320;
            this.label32.Text = "校验动稳定";
            // 
            // txtAzcdlyxz
            // 
            this.txtAzcdlyxz.Enabled = false;
            this.txtAzcdlyxz.Location = new System.Drawing.Point(565, 67);
            this.txtAzcdlyxz.Name = "txtAzcdlyxz";
            this.txtAzcdlyxz.ReadOnly = true;
            this.txtAzcdlyxz.Size = new System.Drawing.Size(100, 23);
            this.txtAzcdlyxz.TabIndex = 159;
            this.txtAzcdlyxz.TabStop = false;
            this.txtAzcdlyxz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtResult4
            // 
            this.txtResult4.Enabled = false;
            this.txtResult4.Location = new System.Drawing.Point(922, 67);
            this.txtResult4.Name = "txtResult4";
            this.txtResult4.ReadOnly = true;
            this.txtResult4.Size = new System.Drawing.Size(100, 23);
            this.txtResult4.TabIndex = 161;
            this.txtResult4.TabStop = false;
            this.txtResult4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Enabled = false;
            this.label11.Location = new System.Drawing.Point(711, 70);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(56, 17);
            this.label11.TabIndex = 160;
            this.label11.Text = "校验结果";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Enabled = false;
            this.label4.Location = new System.Drawing.Point(341, 70);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(148, 17);
            this.label4.TabIndex = 158;
            this.label4.Text = "安装处短路冲击有效值/kA";
            // 
            // txtAyxzyx
            // 
            this.txtAyxzyx.Enabled = false;
            this.txtAyxzyx.Location = new System.Drawing.Point(228, 67);
            this.txtAyxzyx.Name = "txtAyxzyx";
            this.txtAyxzyx.ReadOnly = true;
            this.txtAyxzyx.Size = new System.Drawing.Size(100, 23);
            this.txtAyxzyx.TabIndex = 157;
            this.txtAyxzyx.TabStop = false;
            this.txtAyxzyx.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbAyxzyx
            // 
            this.cbAyxzyx.AutoSize = true;
            this.cbAyxzyx.Location = new System.Drawing.Point(9, 69);
            this.cbAyxzyx.Name = "cbAyxzyx";
            this.cbAyxzyx.Size = new System.Drawing.Size(147, 21);
            this.cbAyxzyx.TabIndex = 1;
            this.cbAyxzyx.Text = "按有效值 额定允许/kA";
            this.cbAyxzyx.UseVisualStyleBackColor = true;
            this.cbAyxzyx.CheckedChanged += new System.EventHandler(this.cbDlrl_CheckedChanged);
            // 
            // txtJxtgdl
            // 
            this.txtJxtgdl.Enabled = false;
            this.txtJxtgdl.Location = new System.Drawing.Point(228, 30);
            this.txtJxtgdl.Name = "txtJxtgdl";
            this.txtJxtgdl.ReadOnly = true;
            this.txtJxtgdl.Size = new System.Drawing.Size(100, 23);
            this.txtJxtgdl.TabIndex = 15;
            this.txtJxtgdl.TabStop = false;
            this.txtJxtgdl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Enabled = false;
            this.label14.Location = new System.Drawing.Point(341, 33);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(136, 17);
            this.label14.TabIndex = 16;
            this.label14.Text = "安装处短路冲击电流/kA";
            // 
            // cbJxtgdl
            // 
            this.cbJxtgdl.AutoSize = true;
            this.cbJxtgdl.Location = new System.Drawing.Point(9, 32);
            this.cbJxtgdl.Name = "cbJxtgdl";
            this.cbJxtgdl.Size = new System.Drawing.Size(143, 21);
            this.cbJxtgdl.TabIndex = 0;
            this.cbJxtgdl.Text = "额定极限电流峰值/kA";
            this.cbJxtgdl.UseVisualStyleBackColor = true;
            this.cbJxtgdl.CheckedChanged += new System.EventHandler(this.cbDlrl_CheckedChanged);
            // 
            // txtAzcdlcjdl
            // 
            this.txtAzcdlcjdl.Enabled = false;
            this.txtAzcdlcjdl.Location = new System.Drawing.Point(565, 30);
            this.txtAzcdlcjdl.Name = "txtAzcdlcjdl";
            this.txtAzcdlcjdl.ReadOnly = true;
            this.txtAzcdlcjdl.Size = new System.Drawing.Size(100, 23);
            this.txtAzcdlcjdl.TabIndex = 17;
            this.txtAzcdlcjdl.TabStop = false;
            this.txtAzcdlcjdl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtResult3
            // 
            this.txtResult3.Enabled = false;
            this.txtResult3.Location = new System.Drawing.Point(922, 30);
            this.txtResult3.Name = "txtResult3";
            this.txtResult3.ReadOnly = true;
            this.txtResult3.Size = new System.Drawing.Size(100, 23);
            this.txtResult3.TabIndex = 154;
            this.txtResult3.TabStop = false;
            this.txtResult3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Enabled = false;
            this.label15.Location = new System.Drawing.Point(711, 33);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(56, 17);
            this.label15.TabIndex = 153;
            this.label15.Text = "校验结果";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 108);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "编号:";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.panel1);
            this.groupBox4.Controls.Add(this.panel2);
            this.groupBox4.Enabled = false;
            this.groupBox4.Location = new System.Drawing.Point(1056, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(478, 575);
            this.groupBox4.TabIndex = 6;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "短路电流计算";
            this.groupBox4.EnabledChanged += new System.EventHandler(this.groupBox4_EnabledChanged);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.btnCF);
            this.panel1.Controls.Add(this.pnlHVTemplate);
            this.panel1.Controls.Add(this.pnlLVTemplate);
            this.panel1.Controls.Add(this.label61);
            this.panel1.Controls.Add(this.btnAddHV);
            this.panel1.Controls.Add(this.cmbLineType);
            this.panel1.Controls.Add(this.pnlLV);
            this.panel1.Controls.Add(this.pnlReactorTemplate);
            this.panel1.Controls.Add(this.grpTransform);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 150);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(472, 422);
            this.panel1.TabIndex = 1;
            // 
            // btnCF
            // 
            this.btnCF.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnCF.Location = new System.Drawing.Point(378, 8);
            this.btnCF.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCF.Name = "btnCF";
            this.btnCF.Size = new System.Drawing.Size(34, 34);
            this.btnCF.TabIndex = 0;
            this.btnCF.Text = "C";
            this.btnCF.UseVisualStyleBackColor = true;
            this.btnCF.Visible = false;
            this.btnCF.Click += new System.EventHandler(this.btnCF_Click);
            this.btnCF.MouseEnter += new System.EventHandler(this.btnCF_MouseEnter);
            this.btnCF.MouseLeave += new System.EventHandler(this.btnCF_MouseLeave);
            // 
            // pnlHVTemplate
            // 
            this.pnlHVTemplate.BackColor = System.Drawing.SystemColors.Control;
            this.pnlHVTemplate.Controls.Add(this.lblHVKM);
            this.pnlHVTemplate.Controls.Add(this.txtHVLineLen);
            this.pnlHVTemplate.Controls.Add(this.chkHVLineParallel);
            this.pnlHVTemplate.Controls.Add(this.btnHVDelLine);
            this.pnlHVTemplate.Controls.Add(this.cmbHVLine);
            this.pnlHVTemplate.Location = new System.Drawing.Point(2, 215);
            this.pnlHVTemplate.Name = "pnlHVTemplate";
            this.pnlHVTemplate.Size = new System.Drawing.Size(410, 34);
            this.pnlHVTemplate.TabIndex = 20;
            this.pnlHVTemplate.Tag = "";
            // 
            // lblHVKM
            // 
            this.lblHVKM.AutoSize = true;
            this.lblHVKM.Location = new System.Drawing.Point(275, 5);
            this.lblHVKM.Name = "lblHVKM";
            this.lblHVKM.Size = new System.Drawing.Size(26, 17);
            this.lblHVKM.TabIndex = 2;
            this.lblHVKM.Text = "km";
            this.lblHVKM.Visible = false;
            // 
            // txtHVLineLen
            // 
            this.txtHVLineLen.AllowNegative = false;
            this.txtHVLineLen.DigitsInGroup = 0;
            this.txtHVLineLen.Flags = 65536;
            this.txtHVLineLen.Location = new System.Drawing.Point(209, 2);
            this.txtHVLineLen.MaxDecimalPlaces = 20;
            this.txtHVLineLen.MaxWholeDigits = 20;
            this.txtHVLineLen.Name = "txtHVLineLen";
            this.txtHVLineLen.Prefix = "";
            this.txtHVLineLen.RangeMax = double.MaxValue;
            this.txtHVLineLen.RangeMin = double.MinValue;
            this.txtHVLineLen.Size = new System.Drawing.Size(60, 23);
            this.txtHVLineLen.TabIndex = 1;
            this.txtHVLineLen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtHVLineLen.Visible = false;
            this.txtHVLineLen.TextChanged += new System.EventHandler(this.txtHVLineLen_TextChanged);
            // 
            // chkHVLineParallel
            // 
            this.chkHVLineParallel.AutoSize = true;
            this.chkHVLineParallel.Location = new System.Drawing.Point(316, 5);
            this.chkHVLineParallel.Name = "chkHVLineParallel";
            this.chkHVLineParallel.Size = new System.Drawing.Size(39, 21);
            this.chkHVLineParallel.TabIndex = 3;
            this.chkHVLineParallel.Text = "并";
            this.chkHVLineParallel.UseVisualStyleBackColor = true;
            this.chkHVLineParallel.Visible = false;
            this.chkHVLineParallel.CheckedChanged += new System.EventHandler(this.chkHVLineParallel_CheckedChanged);
            // 
            // btnHVDelLine
            // 
            this.btnHVDelLine.Location = new System.Drawing.Point(376, 0);
            this.btnHVDelLine.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnHVDelLine.Name = "btnHVDelLine";
            this.btnHVDelLine.Size = new System.Drawing.Size(34, 34);
            this.btnHVDelLine.TabIndex = 4;
            this.btnHVDelLine.Text = "-";
            this.btnHVDelLine.UseVisualStyleBackColor = true;
            this.btnHVDelLine.Visible = false;
            this.btnHVDelLine.Click += new System.EventHandler(this.btnHVDelLine_Click);
            // 
            // cmbHVLine
            // 
            this.cmbHVLine.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHVLine.DropDownWidth = 140;
            this.cmbHVLine.FormattingEnabled = true;
            this.cmbHVLine.Items.AddRange(new object[] {
            "线路",
            "电抗器",
            "母线",
            "电动机",
            "变压器",
            "变压器下侧线路"});
            this.cmbHVLine.Location = new System.Drawing.Point(3, 1);
            this.cmbHVLine.Name = "cmbHVLine";
            this.cmbHVLine.Size = new System.Drawing.Size(200, 25);
            this.cmbHVLine.TabIndex = 0;
            this.cmbHVLine.Visible = false;
            this.cmbHVLine.SelectedIndexChanged += new System.EventHandler(this.cmbHVLine_SelectedIndexChanged);
            // 
            // pnlLVTemplate
            // 
            this.pnlLVTemplate.Controls.Add(this.btnLVDelLine);
            this.pnlLVTemplate.Controls.Add(this.cmbLVLine);
            this.pnlLVTemplate.Controls.Add(this.chkLVLineParallel);
            this.pnlLVTemplate.Controls.Add(this.txtLVLineLen);
            this.pnlLVTemplate.Controls.Add(this.lblLVKM);
            this.pnlLVTemplate.Location = new System.Drawing.Point(2, 277);
            this.pnlLVTemplate.Name = "pnlLVTemplate";
            this.pnlLVTemplate.Size = new System.Drawing.Size(410, 34);
            this.pnlLVTemplate.TabIndex = 26;
            this.pnlLVTemplate.Visible = false;
            // 
            // btnLVDelLine
            // 
            this.btnLVDelLine.Location = new System.Drawing.Point(376, 0);
            this.btnLVDelLine.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnLVDelLine.Name = "btnLVDelLine";
            this.btnLVDelLine.Size = new System.Drawing.Size(34, 34);
            this.btnLVDelLine.TabIndex = 4;
            this.btnLVDelLine.Text = "-";
            this.btnLVDelLine.UseVisualStyleBackColor = true;
            this.btnLVDelLine.Visible = false;
            this.btnLVDelLine.Click += new System.EventHandler(this.btnLVDelLine_Click);
            // 
            // cmbLVLine
            // 
            this.cmbLVLine.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLVLine.DropDownWidth = 140;
            this.cmbLVLine.FormattingEnabled = true;
            this.cmbLVLine.Items.AddRange(new object[] {
            "线路",
            "电抗器",
            "母线",
            "电动机",
            "变压器",
            "变压器下侧线路"});
            this.cmbLVLine.Location = new System.Drawing.Point(3, 1);
            this.cmbLVLine.Name = "cmbLVLine";
            this.cmbLVLine.Size = new System.Drawing.Size(200, 25);
            this.cmbLVLine.TabIndex = 0;
            this.cmbLVLine.Visible = false;
            this.cmbLVLine.SelectedIndexChanged += new System.EventHandler(this.cmbLVLine_SelectedIndexChanged);
            // 
            // chkLVLineParallel
            // 
            this.chkLVLineParallel.AutoSize = true;
            this.chkLVLineParallel.Location = new System.Drawing.Point(316, 4);
            this.chkLVLineParallel.Name = "chkLVLineParallel";
            this.chkLVLineParallel.Size = new System.Drawing.Size(39, 21);
            this.chkLVLineParallel.TabIndex = 3;
            this.chkLVLineParallel.Text = "并";
            this.chkLVLineParallel.UseVisualStyleBackColor = true;
            this.chkLVLineParallel.Visible = false;
            this.chkLVLineParallel.CheckedChanged += new System.EventHandler(this.chkLVLineParallel_CheckedChanged);
            // 
            // txtLVLineLen
            // 
            this.txtLVLineLen.AllowNegative = false;
            this.txtLVLineLen.DigitsInGroup = 0;
            this.txtLVLineLen.Flags = 65536;
            this.txtLVLineLen.Location = new System.Drawing.Point(209, 1);
            this.txtLVLineLen.MaxDecimalPlaces = 20;
            this.txtLVLineLen.MaxWholeDigits = 20;
            this.txtLVLineLen.Name = "txtLVLineLen";
            this.txtLVLineLen.Prefix = "";
            this.txtLVLineLen.RangeMax = double.MaxValue;
            this.txtLVLineLen.RangeMin = double.MinValue;
            this.txtLVLineLen.Size = new System.Drawing.Size(60, 23);
            this.txtLVLineLen.TabIndex = 1;
            this.txtLVLineLen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLVLineLen.Visible = false;
            this.txtLVLineLen.TextChanged += new System.EventHandler(this.txtLVLineLen_TextChanged);
            // 
            // lblLVKM
            // 
            this.lblLVKM.AutoSize = true;
            this.lblLVKM.Location = new System.Drawing.Point(275, 3);
            this.lblLVKM.Name = "lblLVKM";
            this.lblLVKM.Size = new System.Drawing.Size(26, 17);
            this.lblLVKM.TabIndex = 2;
            this.lblLVKM.Text = "km";
            this.lblLVKM.Visible = false;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(3, 9);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(59, 17);
            this.label61.TabIndex = 16;
            this.label61.Text = "高压线路:";
            // 
            // btnAddHV
            // 
            this.btnAddHV.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnAddHV.Location = new System.Drawing.Point(378, 45);
            this.btnAddHV.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAddHV.Name = "btnAddHV";
            this.btnAddHV.Size = new System.Drawing.Size(34, 34);
            this.btnAddHV.TabIndex = 1;
            this.btnAddHV.Text = "+";
            this.btnAddHV.UseVisualStyleBackColor = true;
            this.btnAddHV.Click += new System.EventHandler(this.btnAddHV_Click);
            // 
            // cmbLineType
            // 
            this.cmbLineType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLineType.FormattingEnabled = true;
            this.cmbLineType.Items.AddRange(new object[] {
            "线路"});
            this.cmbLineType.Location = new System.Drawing.Point(5, 43);
            this.cmbLineType.Name = "cmbLineType";
            this.cmbLineType.Size = new System.Drawing.Size(200, 25);
            this.cmbLineType.TabIndex = 0;
            // 
            // pnlLV
            // 
            this.pnlLV.Controls.Add(this.label27);
            this.pnlLV.Controls.Add(this.btnAddLV);
            this.pnlLV.Location = new System.Drawing.Point(2, 161);
            this.pnlLV.Name = "pnlLV";
            this.pnlLV.Size = new System.Drawing.Size(410, 34);
            this.pnlLV.TabIndex = 25;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(1, 7);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(151, 17);
            this.label27.TabIndex = 0;
            this.label27.Text = "低压线路(截至开关安装处):";
            // 
            // btnAddLV
            // 
            this.btnAddLV.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnAddLV.Location = new System.Drawing.Point(376, 0);
            this.btnAddLV.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAddLV.Name = "btnAddLV";
            this.btnAddLV.Size = new System.Drawing.Size(34, 34);
            this.btnAddLV.TabIndex = 1;
            this.btnAddLV.Text = "+";
            this.btnAddLV.UseVisualStyleBackColor = true;
            this.btnAddLV.Click += new System.EventHandler(this.btnAddLV_Click);
            // 
            // pnlReactorTemplate
            // 
            this.pnlReactorTemplate.AutoScroll = true;
            this.pnlReactorTemplate.Controls.Add(this.label30);
            this.pnlReactorTemplate.Controls.Add(this.btnDelReactor);
            this.pnlReactorTemplate.Location = new System.Drawing.Point(2, 80);
            this.pnlReactorTemplate.Name = "pnlReactorTemplate";
            this.pnlReactorTemplate.Size = new System.Drawing.Size(410, 34);
            this.pnlReactorTemplate.TabIndex = 19;
            this.pnlReactorTemplate.Tag = "";
            this.pnlReactorTemplate.Visible = false;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(3, 7);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(68, 17);
            this.label30.TabIndex = 0;
            this.label30.Text = "限流电抗器";
            // 
            // btnDelReactor
            // 
            this.btnDelReactor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnDelReactor.Location = new System.Drawing.Point(376, 0);
            this.btnDelReactor.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnDelReactor.Name = "btnDelReactor";
            this.btnDelReactor.Size = new System.Drawing.Size(34, 34);
            this.btnDelReactor.TabIndex = 2;
            this.btnDelReactor.Text = "-";
            this.btnDelReactor.UseVisualStyleBackColor = true;
            this.btnDelReactor.Click += new System.EventHandler(this.btnDelReactor_Click);
            // 
            // grpTransform
            // 
            this.grpTransform.Controls.Add(this.label25);
            this.grpTransform.Location = new System.Drawing.Point(5, 108);
            this.grpTransform.Name = "grpTransform";
            this.grpTransform.Size = new System.Drawing.Size(407, 40);
            this.grpTransform.TabIndex = 24;
            this.grpTransform.TabStop = false;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(4, 14);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(44, 17);
            this.label25.TabIndex = 0;
            this.label25.Text = "变压器";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txtIch);
            this.panel2.Controls.Add(this.label33);
            this.panel2.Controls.Add(this.label17);
            this.panel2.Controls.Add(this.txtI3max);
            this.panel2.Controls.Add(this.txtIch2);
            this.panel2.Controls.Add(this.label29);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 19);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(472, 131);
            this.panel2.TabIndex = 0;
            // 
            // txtIch
            // 
            this.txtIch.Location = new System.Drawing.Point(353, 43);
            this.txtIch.Name = "txtIch";
            this.txtIch.ReadOnly = true;
            this.txtIch.Size = new System.Drawing.Size(100, 23);
            this.txtIch.TabIndex = 248;
            this.txtIch.TabStop = false;
            this.txtIch.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(3, 9);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(208, 17);
            this.label33.TabIndex = 241;
            this.label33.Text = "开关安装处最大运行三相短路电流/kA";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(3, 46);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(160, 17);
            this.label17.TabIndex = 247;
            this.label17.Text = "开关安装处短路冲击电流/kA";
            // 
            // txtI3max
            // 
            this.txtI3max.Location = new System.Drawing.Point(353, 6);
            this.txtI3max.Name = "txtI3max";
            this.txtI3max.ReadOnly = true;
            this.txtI3max.Size = new System.Drawing.Size(100, 23);
            this.txtI3max.TabIndex = 242;
            this.txtI3max.TabStop = false;
            this.txtI3max.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtIch2
            // 
            this.txtIch2.Location = new System.Drawing.Point(353, 80);
            this.txtIch2.Name = "txtIch2";
            this.txtIch2.ReadOnly = true;
            this.txtIch2.Size = new System.Drawing.Size(100, 23);
            this.txtIch2.TabIndex = 246;
            this.txtIch2.TabStop = false;
            this.txtIch2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(3, 83);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(232, 17);
            this.label29.TabIndex = 245;
            this.label29.Text = "开关安装处短路冲击全电流最大有效值/kA";
            // 
            // txtNo
            // 
            this.txtNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtNo.Location = new System.Drawing.Point(68, 105);
            this.txtNo.Name = "txtNo";
            this.txtNo.Size = new System.Drawing.Size(266, 23);
            this.txtNo.TabIndex = 1;
            this.txtNo.TextChanged += new System.EventHandler(this.txtNo_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(347, 108);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "系列:";
            // 
            // cmbType
            // 
            this.cmbType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cmbType.Location = new System.Drawing.Point(773, 107);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(255, 25);
            this.cmbType.TabIndex = 4;
            this.cmbType.SelectedIndexChanged += new System.EventHandler(this.cmbType_SelectedIndexChanged);
            this.cmbType.Leave += new System.EventHandler(this.cmbType_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(717, 110);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 17);
            this.label3.TabIndex = 4;
            this.label3.Text = "型号:";
            // 
            // cmbCategory
            // 
            this.cmbCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCategory.FormattingEnabled = true;
            this.cmbCategory.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cmbCategory.Location = new System.Drawing.Point(403, 105);
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Size = new System.Drawing.Size(268, 25);
            this.cmbCategory.TabIndex = 2;
            this.cmbCategory.SelectedIndexChanged += new System.EventHandler(this.cmbCategory_SelectedIndexChanged);
            this.cmbCategory.Leave += new System.EventHandler(this.cmbCategory_Leave);
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Location = new System.Drawing.Point(0, 234);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(1577, 3);
            this.splitter1.TabIndex = 477;
            this.splitter1.TabStop = false;
            // 
            // lblSelectCode
            // 
            this.lblSelectCode.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.lblSelectCode.Location = new System.Drawing.Point(389, 34);
            this.lblSelectCode.Name = "lblSelectCode";
            this.lblSelectCode.Size = new System.Drawing.Size(99, 28);
            this.lblSelectCode.TabIndex = 473;
            this.lblSelectCode.Visible = false;
            // 
            // dataGridView
            // 
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dvNo,
            this.dvCar,
            this.dvType});
            this.dataGridView.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataGridView.Location = new System.Drawing.Point(0, 0);
            this.dataGridView.MultiSelect = false;
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.ReadOnly = true;
            this.dataGridView.RowHeadersWidth = 40;
            this.dataGridView.RowTemplate.Height = 28;
            this.dataGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView.Size = new System.Drawing.Size(1577, 234);
            this.dataGridView.TabIndex = 0;
            this.dataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellClick);
            // 
            // dvNo
            // 
            this.dvNo.DataPropertyName = "编号";
            this.dvNo.HeaderText = "编号";
            this.dvNo.MinimumWidth = 50;
            this.dvNo.Name = "dvNo";
            this.dvNo.ReadOnly = true;
            this.dvNo.Width = 57;
            // 
            // dvCar
            // 
            this.dvCar.DataPropertyName = "开关系列";
            this.dvCar.HeaderText = "开关系列";
            this.dvCar.MinimumWidth = 20;
            this.dvCar.Name = "dvCar";
            this.dvCar.ReadOnly = true;
            this.dvCar.Width = 81;
            // 
            // dvType
            // 
            this.dvType.DataPropertyName = "开关型号";
            this.dvType.HeaderText = "开关型号";
            this.dvType.MinimumWidth = 20;
            this.dvType.Name = "dvType";
            this.dvType.ReadOnly = true;
            this.dvType.Width = 81;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // errorProvider2
            // 
            this.errorProvider2.ContainerControl = this;
            // 
            // errorProvider3
            // 
            this.errorProvider3.ContainerControl = this;
            // 
            // errorProvider4
            // 
            this.errorProvider4.ContainerControl = this;
            // 
            // errorProvider5
            // 
            this.errorProvider5.ContainerControl = this;
            // 
            // errorProvider6
            // 
            this.errorProvider6.ContainerControl = this;
            // 
            // DkdlForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1577, 781);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.lblSelectCode);
            this.Controls.Add(this.dataGridView);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DkdlForm";
            this.Text = "低压短路校验";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DkdlForm_FormClosing);
            this.Load += new System.EventHandler(this.DkdlForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataSetView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panelContent.ResumeLayout(false);
            this.panelContent.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlHVTemplate.ResumeLayout(false);
            this.pnlHVTemplate.PerformLayout();
            this.pnlLVTemplate.ResumeLayout(false);
            this.pnlLVTemplate.PerformLayout();
            this.pnlLV.ResumeLayout(false);
            this.pnlLV.PerformLayout();
            this.pnlReactorTemplate.ResumeLayout(false);
            this.pnlReactorTemplate.PerformLayout();
            this.grpTransform.ResumeLayout(false);
            this.grpTransform.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider6)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
