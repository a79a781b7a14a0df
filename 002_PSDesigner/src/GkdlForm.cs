/*
 * Checks a chosen high-voltage switch model against the short-circuit duty where it is installed,
 * and keeps each check as a numbered record of the current workspace. Choosing a category and type
 * copies that model's ratings into fields. Every edit reruns CalcEventTotal: CalcEventSC sums the
 * line rows and optional reactor into a per-unit impedance and writes the currents into read-only
 * boxes, then CalcEventMain parses those boxes back to grade up to five checks. Line rows are
 * cloned controls tracked in lstLineCtl, which both the calculation and the database writes walk.
 * After a record is saved, OperateOther stores the figures that CreateWord merges into a Word
 * document.
 */
using PSDesigner.DBManage;
using PSDesigner.Module;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SQLite;
using DBUtility;
using System.Data.Common;
using PSDesigner.WordUitl;
using System.IO;
using System.Collections;
using System.Data.OleDb;

namespace PSDesigner
{
    //主窗体
    public partial class GkdlForm : BaseForm,IMessage
    {
        /// <summary>
        /// Vertical gap in pixels between stacked line rows. AddLine, btnHVDelLine_Click and
        /// ReLayoutLineType all use it, so rows stay aligned only while they share this value.
        /// </summary>
        private const int CTL_INTERVAL = 5;
        /// <summary>
        /// Type name taken from another check's latest record by GetOtherUIData. LoadTypeDataFromDB
        /// preselects it when the category's type list contains it. LoadGxDataFromDB clears it
        /// first, so an earlier value cannot be reused.
        /// </summary>
        string gType = "";
        /// <summary>
        /// Holds every switch row with state 0 for the current Ue. The category list, the type list
        /// and the rating lookup in cmbType_SelectedIndexChanged are all filtered from this one
        /// set, which is reloaded by LoadGxDataFromDB and UpdateKGData.
        /// </summary>
        DataSet dsGx = null;

        /// <summary>
        /// Ue is copied from CshForm.paramData. The others are the selected model's ratings, read
        /// from the sed, Ied, ilim, ilim2, t, it and ie columns. An empty column is read as 0,
        /// which CalcEventMain then shows as 未设置.
        /// </summary>
        double Ue = 0, ie = 0, Sed = 0, Ied = 0, Ijf = 0, Ijt = 0, t = 0, It = 0;
        /// <summary>
        /// Xk sums x0·length over overhead rows. Xl does the same for the other rows, and R sums
        /// r0·length over those other rows only. The b-prefixed fields are those sums scaled by
        /// Sj/Uj², and bXr is the reactor. OperateOther reads them, so they must come from the
        /// latest CalcEventSC pass.
        /// </summary>
        double Xk = 0, Xl = 0, R = 0, bXr=0, bXk = 0, bXl = 0, bR = 0;
        /// <summary>
        /// Magnitude √(bR²+X²) of per-unit resistance and reactance. CalcEventSC sets it when
        /// gongcheng is not "1", and OperateOther recomputes it from the report total.
        /// </summary>
        double bRXmin = 0;
        /// <summary>
        /// Holds one entry per line row. The key is the row's delete button, so btnHVDelLine_Click
        /// can find the row from its sender. The value lists the combo, length box, km label,
        /// parallel box and delete button in that order, and code that reads index 0 or 1 depends
        /// on that order.
        /// </summary>
        List<KeyValuePair<Control, List<Control>>> lstLineCtl = new List<KeyValuePair<Control, List<Control>>>();
        public GkdlForm()
        {
            InitializeComponent();
            // Tooltips are attached at startup only when the global note flag is "1". A
            // COLORUPDATE broadcast reapplies them later with whatever the flag then holds.
            if (GlobalVariables.showNote == "1")
                Common.SetNote(this, toolTip1, "高压短路校验", "1");

            // The designer sets both combos to DropDownList. Switching them to DropDown lets the
            // user type, and typed text goes to cmbFilterCategory_TextUpdate. The Leave handlers
            // snap any text that matches no item back to a real item.
            cmbCategory.DropDownStyle = ComboBoxStyle.DropDown;
            cmbType.DropDownStyle = ComboBoxStyle.DropDown;
            cmbCategory.TextUpdate += new EventHandler(cmbFilterCategory_TextUpdate);
            cmbType.TextUpdate += new EventHandler(cmbFilterCategory_TextUpdate);
        }

        /// <summary>
        /// 窗体关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GkdlForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removes this form's tab from the main form as the form closes.
            Program.mainForm.DeleteTab(this);
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GkdlForm_Load(object sender, EventArgs e)
        {
            // The order matters. UpdateCSHData sets Ue, which LoadGxDataFromDB uses to filter
            // switches. The grid must already be filled, because LoadGxDataFromDB restores the
            // last grid row's category and type. SetDefaultConfig then resets the check boxes, and
            // each change recalculates.
            UpdateCSHData();//加载参数初始数据
            LoadDBGridData();//加载数据表中数据
            LoadGxDataFromDB();//从数据库中加载开关数据
            SetDefaultConfig();//设置初始默认配置 
            // The C button starts flat, with no text and a foreground in the background colour, so
            // it looks hidden until the mouse enters. btnCF_MouseEnter and btnCF_MouseLeave switch
            // between the two looks.
            btnCF.FlatStyle = FlatStyle.Flat;
            btnCF.Text = "";
            btnCF.ForeColor = System.Drawing.SystemColors.Control;
            btnCF.Visible = true;
            // The update-all button is shown only when the global showSjgx flag is "1".
            btnUpdate.Visible = GlobalVariables.showSjgx=="1"?true:false;
            btnAddKG.FlatStyle = FlatStyle.Flat;
            btnAddKG.ForeColor = System.Drawing.SystemColors.Control;
            btnAddKG.Visible = true;
            cbRwd.Enabled = true;
        }

        #region 数据加载和窗体数据初始化
        /// <summary>
        /// 加载数据绑定的数据表数据
        /// </summary>
        private void LoadDBGridData()
        {
            // Loads only the current workspace's records and renames the five result columns to
            // readable headings. The first column must be the number, because other code reads
            // Cells[0] of a grid row as the record key.
            string strSQL = string.Format("SELECT 编号,开关系列,开关型号,校验结果1 as 断流容量校验,校验结果2 as 分断电流校验,校验结果3 as [动稳定(按峰值)],校验结果4 as [动稳定(按有效值)],校验结果5 as 热稳定 FROM 校验_高压开关短路校验 WHERE 工作区id=" + GlobalVariables.QUYU_ID.ToString());
            dataSetView = SQLiteHelper.ExecuteDataSet(strSQL, null);
            dataGridView.DataSource = dataSetView.Tables[0];
        }

        /// <summary>
        /// 从数据库中加载开关数据
        /// </summary>
        private void LoadGxDataFromDB()
        {
            // Rebuilds the category list for the current Ue, so Ue must be set before this runs.
            cmbCategory.Items.Clear();//清空类别
            string strSQL = "SELECT * FROM 高低压开关 WHERE ue = " + Ue.ToString() + " and state=0 ORDER BY category";
            dsGx = SQLiteHelper.ExecuteDataSet(strSQL, null);
            cmbCategory.DisplayMember = "category";
            // ToTable(true, "category") keeps distinct values, so each category appears once even
            // though dsGx holds one row per model.
            DataTable dt = dsGx.Tables[0].DefaultView.ToTable(true, "category");
            ComboBoxDataSource(cmbCategory, dt, "category");
            gType = "";
            if (dt.Rows.Count > 0)
            {
                //根据如果有高压线路或其他则获取开关类型，有则显示
                //优先自己页面的型号，没有才取其他页面的值
                int index = GetOtherUIData(true);
                if (index == 0)
                {
                    index = GetOtherUIData(false);
                }
                // When records exist, the last grid row's category and type take priority over the
                // lookup. Setting the category reloads the type list before the type is chosen.
                if (dataGridView.Rows.Count > 0)
                {
                    string strNo = dataGridView.Rows[dataGridView.Rows.Count - 1].Cells[0].Value.ToString();
                    strSQL = "SELECT * FROM 校验_高压开关短路校验 WHERE 编号='" + EscapeSql(strNo) + "' AND 工作区id=" + GlobalVariables.QUYU_ID.ToString() + ";";
                    DataRow dr = SQLiteHelper.ExecuteDataSet(strSQL).Rows[0];
                    cmbCategory.SelectedIndex = cmbCategory.FindStringExact(dr["开关系列"].ToString());
                    cmbType.SelectedIndex = cmbType.FindStringExact(dr["开关型号"].ToString());
                }
                else
                {
                    // Setting the index raises cmbCategory_SelectedIndexChanged, which loads the
                    // types and preselects gType.
                    cmbCategory.SelectedIndex = index;
                }
            }
        }


        /// <summary>
        /// Returns the category index of the switch in the newest record of the first non-empty
        /// table among four check tables, tried in a fixed order. bSelf chooses this workspace (=)
        /// or every other workspace (!=). The result is 0 when nothing is found or the category is
        /// not listed. gType takes the record's type whenever a record exists.
        /// </summary>
        private int GetOtherUIData(bool bSelf)
        {
            int index = 0;
            string t = bSelf ? "=" : "!=";
            // ORDER BY ROWID DESC LIMIT 1 takes the most recently inserted row of the table.
            string strSQL = string.Format("SELECT * FROM 校验_高压线路保护 WHERE 工作区id{0}{1} ORDER BY ROWID DESC LIMIT 1", t, GlobalVariables.QUYU_ID);
            DataTable dt = SQLiteHelper.ExecuteDataSet(strSQL, null).Tables[0];
            if (dt.Rows.Count > 0)
            {
                string strKGType = dt.Rows[0]["系列"].ToString();
                int iiii = cmbCategory.FindStringExact(strKGType);
                // A category missing from the list (-1) keeps index 0 instead of clearing the
                // selection.
                index = iiii == -1 ? index : iiii;
                gType = dt.Rows[0]["型号"].ToString();
            }
            else
            {
                strSQL = string.Format("SELECT * FROM 校验_高压开关变压器保护 WHERE 工作区id{0}{1} ORDER BY ROWID DESC LIMIT 1",t, GlobalVariables.QUYU_ID);
                dt = SQLiteHelper.ExecuteDataSet(strSQL, null).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    string strKGType = dt.Rows[0]["系列"].ToString();
                    int iiii = cmbCategory.FindStringExact(strKGType);
                    index = iiii == -1 ? index : iiii;
                    gType = dt.Rows[0]["型号"].ToString();
                }
                else
                {
                    strSQL = string.Format("SELECT * FROM 校验_电容器保护 WHERE 工作区id{0}{1} ORDER BY ROWID DESC LIMIT 1",t, GlobalVariables.QUYU_ID);
                    dt = SQLiteHelper.ExecuteDataSet(strSQL, null).Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        string strKGType = dt.Rows[0]["系列"].ToString();
                        int iiii = cmbCategory.FindStringExact(strKGType);
                        index = iiii == -1 ? index : iiii;
                        gType = dt.Rows[0]["型号"].ToString();
                    }
                    else
                    {
                        strSQL = string.Format("SELECT * FROM 校验_电力变压器保护 WHERE 工作区id{0}{1} ORDER BY ROWID DESC LIMIT 1", t, GlobalVariables.QUYU_ID);
                        dt = SQLiteHelper.ExecuteDataSet(strSQL, null).Tables[0];
                        if (dt.Rows.Count > 0)
                        {
                            string strKGType = dt.Rows[0]["系列"].ToString();
                            int iiii = cmbCategory.FindStringExact(strKGType);
                            index = iiii == -1 ? index : iiii;
                            gType = dt.Rows[0]["型号"].ToString();
                        }
                    }
                }
            }
            return index;
        }

        /// <summary>
        /// 类别下拉框选中值发生变化事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            string strCategory = cmbCategory.Text;
            LoadTypeDataFromDB(strCategory);//加载型号数据
        }
        /// <summary>
        /// 加载型号数据
        /// </summary>
        /// <param name="strCategory"></param>
        private void LoadTypeDataFromDB(string strCategory)
        {
            // Filters dsGx to the chosen category and sorts by the ie column, so the types appear
            // in ascending order of that value.
            DataView dv = new DataView(dsGx.Tables[0]);
            string strFilter = "category='" + strCategory + "'";
            dv.RowFilter = strFilter;
            dv.Sort = "ie";
            cmbType.ValueMember = "type";
            ComboBoxDataSource(cmbType, dv.ToTable(), "type");
            // Picks gType when the list has it, otherwise the first type. Setting index 0 on an
            // empty list throws, and the catch then leaves the selection unchanged.
            try
            {
                int iiii = cmbType.FindStringExact(gType);
                cmbType.SelectedIndex = iiii == -1 ? 0 : iiii;
            }
            catch
            {
                if (cmbType.Items.Count > 0)
                {
                    cmbType.SelectedIndex = 0;//默认0
                }                
            }                
        }
        /// <summary>
        /// 类型下拉框值发生变化事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            string strCategory = cmbCategory.Text;
            string strType = cmbType.Text;
            // Looks up the model by both category and type. When no row matches, the previous
            // ratings stay in the fields.
            DataRow[] drs = dsGx.Tables[0].Select("category='" + strCategory + "' AND type='" + strType + "'");
            if (drs.Length > 0)
            {
                // A rating is parsed only when its column is non-empty; an empty column means 0.
                Sed = string.IsNullOrEmpty(drs[0]["sed"].ToString()) ? 0 : Double.Parse(drs[0]["sed"].ToString());
                Ied = string.IsNullOrEmpty(drs[0]["Ied"].ToString()) ? 0 : Double.Parse(drs[0]["Ied"].ToString());
                Ijf = string.IsNullOrEmpty(drs[0]["ilim"].ToString()) ? 0 : Double.Parse(drs[0]["ilim"].ToString());
                Ijt = string.IsNullOrEmpty(drs[0]["ilim2"].ToString()) ? 0 : Double.Parse(drs[0]["ilim2"].ToString());
                t = string.IsNullOrEmpty(drs[0]["t"].ToString()) ? 0 : Double.Parse(drs[0]["t"].ToString());
                It = string.IsNullOrEmpty(drs[0]["it"].ToString()) ? 0 : Double.Parse(drs[0]["it"].ToString());
                ie = string.IsNullOrEmpty(drs[0]["ie"].ToString()) ? 0 : Double.Parse(drs[0]["ie"].ToString());
            }
            // Recalculates with the new ratings, then refreshes the 未设置 markers for this model.
            CalcEventTotal();
            CheckSet();
        }
        #endregion

        #region 按钮事件
        /// <summary>
        /// 生成说明书
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCreate_Click(object sender, EventArgs e)
        {
            // The report needs a selected, loaded record. lblSelectCode is filled only by
            // LoadDBData and cleared by SetDefaultConfig.
            if (dataGridView.Rows.Count == 0) return;
            if (dataGridView.CurrentRow == null) return;
            if (this.txtNo.Text == "" || lblSelectCode.Text == "")
            {
                MessageBox.Show("对不起，请先选择一条记录或者先添加一条记录!");
                return;
            }
            // The form is saved first, so the report reflects what is on screen. A failed check
            // stops before anything is written.
            if (!UpdateDataCheck()) return;
            // no is the number as saved; UpdateData rewrites that row to the number now in txtNo.
            string no = dataGridView.CurrentRow.Cells[0].Value.ToString();
            UpdateData(no);
            LoadDBGridData();
            SetCurrRow();
            // An empty file name means no document was produced, and then nothing is opened.
            string fileName = CreateWord("高压开关短路校验说明书", "3.1高压开关短路校验说明书.xslt", txtNo.Text, false);
            if (!string.IsNullOrEmpty(fileName))
            {
                Utility.OpenWordDocument(fileName);
            }
        }

        /// <summary>
        /// Builds the merge data for the Word template. The main row is joined with its 其他 row on
        /// number and workspace, then serialized as XML.
        /// </summary>
        private string CreateWord(string strWordName, string template, string strNo, bool clearMark)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            string sql = "select * from 校验_高压开关短路校验 t left join 校验_高压开关短路校验_其他 t1 on t.编号=t1.编号 and t.工作区id=t1.工作区id where t.编号='" + EscapeSql(strNo) + "' and t.工作区id='" + GlobalVariables.QUYU_ID.ToString() + "'";
            DataSet ds = SQLiteHelper.ExecuteDataSet(sql, null);
            // Renaming the table sets the element name of each row in the XML. Stripping the
            // NewDataSet tags passes only the row elements under 高压开关短路校验集合.
            ds.Tables[0].TableName = "高压开关短路校验";
            dic.Add("高压开关短路校验集合", ds.GetXml().Replace("<NewDataSet>","").Replace("</NewDataSet>",""));
            dic.Add("gs", "1");
            // The document is named from txtNo. In btnCreate_Click that is the same number as
            // strNo, because the record has just been saved under it.
            string fileName = WordEngine.CreateWord(txtNo.Text, "校验_高压开关短路校验", "校验_高压开关短路校验", strWordName, template, dic);
            return fileName;
        }
        /// <summary>
        /// Builds report figures from the saved line rows and from the field values of the last
        /// calculation. With editFlag set, it passes them, together with both orgNo and newNo, to
        /// AddorEditByDic for 校验_高压开关短路校验_其他. The dictionary is returned in either case.
        /// </summary>
        private Dictionary<string, string> OperateOther(string orgNo, string newNo, bool editFlag)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();

            Ue = CshForm.paramData.Ue;
            // Joins each saved line row to its impedance row by type, under the new number, so
            // this must run after the line rows are written.
            string strSQL = "SELECT * FROM 校验_高压开关短路校验_线路 t left join 线路阻抗表 t1 on t.[线路类型]=t1.type WHERE t.[编号]='" + EscapeSql(newNo) + "' AND t.[工作区id]=" + GlobalVariables.QUYU_ID.ToString() + " and t1.state=0;";
            DataTable dt = SQLiteHelper.ExecuteDataSet(strSQL);
            // Builds four formula strings: 1 holds overhead reactance terms, 2 the other rows'
            // reactance terms, 3 resistance terms of every row, and 4 reactance terms of every
            // row. Each term is x0×len, with ÷2 added for a parallel line, and is followed by '+'.
            string jskgcjl1 = "", jskgcjl2 = "", jskgcjl3 = "", jskgcjl4 = "";
            foreach (DataRow dr in dt.Rows)
            {
                double r0=0, x0=0,len=0;
                GetXRValue(dr["category"].ToString(), dr["type"].ToString(), Ue, out x0, out r0);
                double.TryParse(dr["线路长度"].ToString(), out len);
                string bl = dr["线路是否并联"].ToString();
                if (dr["type"].ToString() == "架空线")
                {
                    if (bl == "1")
                    {
                        // Example: an overhead row with x0 0.35, length 2 and parallel set adds
                        // "0.35×2÷2+" to strings 1 and 4, and adds its r0 term to string 3.
                        jskgcjl1 = jskgcjl1 + x0 + "×" + len + "÷2+";
                        jskgcjl3 = jskgcjl3 + r0 + "×" + len + "÷2+";
                        jskgcjl4 = jskgcjl4 + x0 + "×" + len + "÷2+";
                    }
                    else
                    {
                        jskgcjl1 = jskgcjl1 + x0 + "×" + len + "+";
                        jskgcjl3 = jskgcjl3 + r0 + "×" + len + "+";
                        jskgcjl4 = jskgcjl4 + x0 + "×" + len + "+";
                    }
                }
                else
                {
                    if (bl == "1")
                    {
                        jskgcjl2 = jskgcjl2 + x0 + "×" + len + "÷2+";
                        jskgcjl3 = jskgcjl3 + r0 + "×" + len + "÷2+";
                        jskgcjl4 = jskgcjl4 + x0 + "×" + len + "÷2+";
                    }
                    else
                    {
                        jskgcjl2 = jskgcjl2 + x0 + "×" + len + "+";
                        jskgcjl3 = jskgcjl3 + r0 + "×" + len + "+";
                        jskgcjl4 = jskgcjl4 + x0 + "×" + len + "+";
                    }
                }
            }
            // The trailing '+' is trimmed, so "0.35×2÷2+0.08×1+" becomes "0.35×2÷2+0.08×1".
            jskgcjl1 = jskgcjl1.TrimEnd(new char[]{'+' });
            jskgcjl2 = jskgcjl2.TrimEnd(new char[] { '+' });
            jskgcjl3 = jskgcjl3.TrimEnd(new char[] { '+' });
            jskgcjl4 = jskgcjl4.TrimEnd(new char[] { '+' });
            // Rounds the sums in the fields themselves to DECIMAL_LEN places, so both the report
            // and later reads of these fields see the rounded numbers.
            Xk = Math.Round(Xk, GlobalVariables.DECIMAL_LEN);
            Xl = Math.Round(Xl, GlobalVariables.DECIMAL_LEN);
            R = Math.Round(R, GlobalVariables.DECIMAL_LEN);
            dic.Add("工作电压", Ue.ToString());
            dic.Add("ie", ie.ToString());
            dic.Add("It", It.ToString());
            dic.Add("t", t.ToString());
            // Each sign is ≤ when its check passed and > otherwise. A check that is off has an
            // empty result box, so it also gets >.
            dic.Add("符号1", txtResult1.Text == "合格" ? "≤" : ">");
            dic.Add("符号2", txtResult2.Text == "合格" ? "≤" : ">");
            dic.Add("符号3", txtResult3.Text == "合格" ? "≤" : ">");
            dic.Add("符号4", txtResult4.Text == "合格" ? "≤" : ">");
            dic.Add("符号5", txtResult5.Text == "合格" ? "≤" : ">");
            if (!string.IsNullOrEmpty(txtDldlsjsj.Text))
            {
                // A value of 1 marks an actual duration of at least 1 s, which CalcEventMain uses
                // unchanged as the assumed duration. Shorter durations have 0.05 added there.
                double dldlsjsj = Convert.ToDouble(txtDldlsjsj.Text);
                if (dldlsjsj >= 1)
                    dic.Add("实际作用时间", "1");
                else
                    dic.Add("实际作用时间", "0");

            }
            // The "#0.####" format keeps up to four decimals and drops trailing zeros, so 100.0
            // prints as 100.
            dic.Add("Sj", string.Format("{0:#0.####}", CshForm.paramData.Sj));
            dic.Add("Ij", string.Format("{0:#0.####}", CshForm.paramData.Ij));
            dic.Add("Uj", string.Format("{0:#0.####}", CshForm.paramData.Uj));
            dic.Add("Xr", string.Format("{0:#0.####}", CshForm.paramData.Xr));
            dic.Add("Ier", string.Format("{0:#0.####}", CshForm.paramData.Ier));
            dic.Add("BXxmin", string.Format("{0:#0.####}", CshForm.paramData.BXxmin));
            // Each presence flag is "1" when its value is positive, so the template can show or
            // skip that step.
            dic.Add("电抗器存在", bXr > 0 ? "1" : "0");
            dic.Add("电抗器标幺值", Math.Round(bXr, 4).ToString());
            dic.Add("架空线存在", Xk > 0 ? "1" : "0");
            dic.Add("架空线计算过程", jskgcjl1);
            dic.Add("架空线", Xk.ToString());
            dic.Add("架空线标幺值", Math.Round(bXk, 4).ToString());
            // When gongcheng is "0", all lines are reported as one cable step. Its formula is
            // string 1 if only overhead rows exist, string 2 if only other rows, string 4 if both,
            // and empty if none. Its value and per-unit value are the sums of both groups.
            if (GlobalVariables.gongcheng == "0")
            {
                string cj = "";
                if (jskgcjl1 != "" && jskgcjl2 == "")
                {
                    cj = jskgcjl1;
                }
                else if (jskgcjl1 == "" && jskgcjl2 != "")
                {
                    cj = jskgcjl2;
                }
                else if (jskgcjl1 != "" && jskgcjl2 != "")
                {
                    cj = jskgcjl4;
                }
                dic.Add("电缆存在", (Xl > 0 || Xk > 0) ? "1" : "0");
                dic.Add("电缆计算过程", cj);
                dic.Add("电缆", (Xk + Xl).ToString());
                dic.Add("电缆标幺值", Math.Round(bXl + bXk, 4).ToString());
            }
            else
            {
                // Otherwise the overhead and other lines are reported as separate steps, each with
                // its own formula and values.
                dic.Add("电缆存在", Xl > 0 ? "1" : "0");
                dic.Add("电缆计算过程", jskgcjl2);
                dic.Add("电缆", Xl.ToString());
                dic.Add("电缆标幺值", Math.Round(bXl, 4).ToString());
            }
            string strZysd = CshForm.paramData.BXxmin.ToString();
            if (bXr > 0) strZysd = strZysd + "+" + Math.Round(bXr, 4).ToString();
            if (GlobalVariables.gongcheng == "0")
            {
                if (bXk > 0 || bXl > 0) strZysd = strZysd + "+" + Math.Round((bXk + bXl), 4).ToString();
            }
            else
            {
                if (bXk > 0) strZysd = strZysd + "+" + Math.Round(bXk, 4).ToString();
                if (bXl > 0) strZysd = strZysd + "+" + Math.Round(bXl, 4).ToString();
            }

            // Xs sums BXxmin with the reactor and line per-unit values to give the report total.
            double Xs = CshForm.paramData.BXxmin + bXr + bXk + bXl;
            dic.Add("总标幺值计算过程", strZysd);
            dic.Add("总标幺值", Math.Round(Xs, 4).ToString());
            dic.Add("I3max", txtI3max.Text);
            // "1" when the short-circuit group is enabled, that is, when at least one check needs
            // the computed current.
            dic.Add("短路电流", groupBox4.Enabled ? "1" : "0");
            dic.Add("电阻计算过程", jskgcjl3.ToString());
            dic.Add("R", Math.Round(R, 4).ToString());
            dic.Add("电阻标幺值", Math.Round(bR, 4).ToString());
            // Recomputed from bR and Xs so the reported magnitude matches the reported total.
            // Example: bR 0.3 and Xs 4 give √16.09 ≈ 4.0112.
            bRXmin = Math.Pow((bR * bR + Xs * Xs), 0.5);
            dic.Add("RXmin", Math.Round(bRXmin, 4).ToString());
            dic.Add("工程计算", GlobalVariables.gongcheng);
            if (editFlag)
            {
                AddorEditByDic(dic, "校验_高压开关短路校验_其他", orgNo, newNo);
            }
            return dic;
        }
        /// <summary>
        /// 清除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Resets the check boxes and fields, then reselects the first category. The reset
            // clears lblSelectCode, so report, edit and delete refuse until a row is loaded again.
            SetDefaultConfig();//设置默认值
            cmbCategory.SelectedIndex = 0;
        }
        #endregion

        #region 参数改变造成的计算后的最终显示
        /// <summary>
        /// Shared by the relay-time box and the breaker-time combo. Only the totals need
        /// recomputing; the line rows are not touched.
        /// </summary>
        private void Main_ValueChanged(object sender, EventArgs e)
        {
            CalcEventTotal();
        }
        #endregion

        #region 续流变更启停事件先关系数
        /// <summary>
        /// Handles all six check boxes. It keeps each dependent control enabled in step with its
        /// box and forces direct comparison off whenever the capacity check is off. Only cbRwd
        /// enables the thermal group.
        /// </summary>
        private void cbDlrl_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cb = sender as CheckBox;
            bool e1 = cbDlrl.Checked;
            txtEdrl.Enabled = label28.Enabled = cbZjbj.Enabled = e1;
            label8.Enabled = txtResult1.Enabled = txtAzcrl.Enabled = e1;
            if (!e1) cbZjbj.Checked = false;
            // The system-capacity display starts disabled here. CalcEventMain enables it only when
            // direct comparison is on.
            label7.Enabled = false;
            txtGydlrl.Enabled = false;
            if (cb == cbRwd)
                groupBox3.Enabled = cbRwd.Checked;
            // The computed current is needed unless every check is off. The capacity check counts
            // as off when it compares directly with system capacity. If nothing needs the current,
            // the line rows are discarded and the group is disabled.
            if ((!cbDlrl.Checked || cbZjbj.Checked)
                && !cbFddl.Checked && !cbJxtgdl.Checked && !cbAyxzyx.Checked
                && !cbRwd.Checked)
            {
                RemoveAllLine();
                groupBox4.Enabled = false;
            }
            else
            {
                // Line rows are reloaded from the database only when the group goes from disabled
                // to enabled, so rows being edited are not replaced on every toggle.
                if (!groupBox4.Enabled)
                    LoadLineDB();
                groupBox4.Enabled = true;
            }
            CalcEventTotal();
            CheckSet();
        }
        #endregion

        #region 绘制报告生成所有疏条
        /// <summary>
        /// 检查编号是否已经存在
        /// </summary>
        /// <param name="strNo"></param>
        /// <returns></returns>
        private bool CheckNoExist(string strNo)
        {
            // Matches the number within the current workspace only; the same number may exist in
            // another workspace.
            string strSQL = string.Format("SELECT 编号 FROM 校验_高压开关短路校验 WHERE 编号='" + EscapeSql(strNo) + "' AND 工作区id=" + GlobalVariables.QUYU_ID.ToString());
            DataTable dt = SQLiteHelper.ExecuteDataSet(strSQL);
            return dt.Rows.Count > 0 ? true : false;
        }
        /// <summary>
        /// 数据检查
        /// </summary>
        /// <param name="bNoCheck"></param>
        /// <returns></returns>
        private bool DataCheck(bool bNoCheck, int type)
        {
            // Runs the checks in order and stops at the first failure, focusing the offending box.
            // The order is: number present, number pattern, relay time when the thermal check is
            // on, then uniqueness when bNoCheck is set. type 0 gives the add message and type 1
            // the rename message. The final result comes from CheckSet.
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
            if (cbRwd.Checked && !Utility.CheckEmpty(txtJdbhsj, "继电保护动作时间不能为空", errorProvider1)) {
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
            return CheckSet();
        }
        /// <summary>
        /// Marks every enabled check whose model rating is missing, not only the first.
        /// CalcEventMain writes 未设置 into a rating box only when its check is on and the rating is
        /// 0. After a recalculation, a disabled check therefore does not block saving.
        /// </summary>
        private bool CheckSet()
        {
            bool bResult = true;
            if (cbRwd.Checked)
            {
                if (txtEdrwdsj.Text == "未设置")
                {
                    errorProvider1.SetError(txtEdrwdsj, "请在高低压开关数据表中设置该型号开关额定热稳定允许时间");
                    bResult = false;
                }
                if (txtEdrwddl.Text == "未设置")
                {
                    errorProvider1.SetError(txtEdrwddl, "请在高低压开关数据表中设置该型号开关额定热稳定电流");
                    bResult = false;
                }
            }
            // DataCheck clears errorProvider1 before it calls here. The other four are cleared
            // here so markers left by a previous model disappear.
            errorProvider3.Clear();
            errorProvider4.Clear();
            errorProvider5.Clear();
            errorProvider6.Clear();
            if (txtEdrl.Text == "未设置")
            {
                errorProvider3.SetError(txtEdrl, "请在高低压开关数据表中设置该型号开关额定断流容量");
                bResult = false;
            }
            if (txtFddl.Text == "未设置")
            {
                errorProvider4.SetError(txtFddl, "请在高低压开关数据表中设置该型号开关额定分断电流");
                bResult = false;
            }
            if (txtJxtgdl.Text == "未设置")
            {
                errorProvider5.SetError(txtJxtgdl, "请在高低压开关数据表中设置该型号开关极限通过电流峰值");
                bResult = false;
            }
            if (txtAyxzyx.Text == "未设置")
            {
                errorProvider6.SetError(txtAyxzyx, "请在高低压开关数据表中设置该型号开关额定允许有效值");
                bResult = false;
            }
            return bResult;
        }
        /// <summary>
        /// 更新数据检查
        /// </summary>
        /// <returns></returns>
        private bool UpdateDataCheck()
        {
            // The number in the selected grid row is the saved one. If txtNo differs, the user is
            // renaming, and the new number must not already exist.
            bool bCheck = true;
            string strNo = dataGridView.CurrentRow.Cells["dvNo"].Value.ToString();
            if (strNo != this.txtNo.Text)
            {
                bCheck = DataCheck(true,1);//检查编号是否存在
            }
            else
            {
                bCheck = DataCheck(false,0);//不用检查编号是否存在
            }
            return bCheck;
        }

        /// <summary>
        /// 检查是否使用
        /// </summary>
        private string CheckIsUse(bool isCheck)
        {            
            string strNo = dataGridView.CurrentRow.Cells["dvNo"].Value.ToString();
            string msg = "";
            return msg;
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // For version flags 1 and 2 the record count is capped. CheckAddCount returns a
            // message when the grid already holds the allowed count, and that message stops the
            // add.
            if (GlobalVariables.versionFlag == "1" || GlobalVariables.versionFlag=="2")
            {
                string sMsg = DBUtility.Common.CheckAddCount(this.dataGridView.Rows.Count, GlobalVariables.addCount);
                if (sMsg != "")
                {
                    MessageBox.Show(sMsg);
                    return;
                }
            }
            bool bCheck = DataCheck(true, 0);//检查编号是否存在
            if (!bCheck) return;
            // Lines and the main row are written in one transaction so a failure rolls back both.
            // OperateOther runs after the commit, so if it throws, the rollback is skipped and the
            // committed rows stay.
            using (SQLiteTransaction tran = SQLiteHelper.GetSQLiteConnection().BeginTransaction())
            {
                try
                {
                    // The number is read once, so the line rows, the main row and the report row
                    // all use the same value.
                    string orgNo = txtNo.Text;
                    InsertLineDB();
                    InsertDBData();
                    tran.Commit();
                    OperateOther(orgNo,orgNo,true);
                }
                catch (Exception ex)
                {
                    if (tran.Connection != null) tran.Rollback();
                    MessageBox.Show(ex.ToString(), "数据库操作错误。");
                    return;
                }
                // After a successful add, the grid is reloaded and the new record is selected by
                // number through SetCurrRow.
                LoadDBGridData();
                dataGridView.DataSource = dataSetView.Tables[0];
                SetCurrRow();
            }
        }

        /// <summary>
        /// Writes one row per line entry under the number in txtNo. Controls are told apart by
        /// their exact runtime type, and a length that does not parse is stored as 0. The type
        /// column is always 0, which LoadLineDB needs to rebuild the row.
        /// </summary>
        private void InsertLineDB()
        {
            int lineType = 0;
            string lineName = "";
            double lineLen = 0;
            int parallel = 0;
            lineType = 0;
            string strSQL = "";

            foreach (KeyValuePair<Control, List<Control>> kv in lstLineCtl)
            {
                lineName = "";
                lineLen = 0;
                parallel = 0;
                List<Control> clist = kv.Value;
                foreach (Control c1 in kv.Value)
                {
                    if (c1.GetType() == typeof(ComboBox))
                    {
                        lineName = ((ComboBox)c1).Text;
                    }
                    else if (c1.GetType() == typeof(NumericTextBox))
                    {
                        double.TryParse(((NumericTextBox)c1).Text, out lineLen);
                    }
                    else if (c1.GetType() == typeof(CheckBox))
                    {
                        parallel = ((CheckBox)c1).Checked ? 1 : 0;
                    }
                }
                // The values go in by position, so their order must match the table's columns:
                // number, workspace, type, line name, length, parallel flag.
                strSQL = "INSERT INTO 校验_高压开关短路校验_线路 VALUES('" + EscapeSql(txtNo.Text) + "'," + GlobalVariables.QUYU_ID.ToString() + "," + lineType + ",'" + EscapeSql(lineName) + "'," + lineLen.ToString() + "," + parallel.ToString() + ")";
                SQLiteHelper.ExecuteScalarDirect(strSQL);
            }
        }
        /// <summary>
        /// Delete must run before insert. When the number is unchanged, the insert uses that same
        /// number, so deleting afterwards would remove the new rows.
        /// </summary>
        public void UpdateLineDB(string strNo)
        {
            DeleteLineDB(strNo);
            InsertLineDB();
        }
        public void DeleteLineDB(string strNo)
        {
            string strSQL = "DELETE FROM 校验_高压开关短路校验_线路 WHERE 编号='" + EscapeSql(strNo) + "' AND 工作区id=" + GlobalVariables.QUYU_ID.ToString() + ";";            
            SQLiteHelper.ExecuteScalarDirect(strSQL);
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDel_Click(object sender, EventArgs e)
        {
            // Only a selected, loaded record is deleted, and only while txtNo still holds its
            // saved number, so a half-typed rename deletes nothing.
            if (dataGridView.Rows.Count == 0) return;
            if (dataGridView.CurrentRow == null) return;
            if (this.txtNo.Text == "" || lblSelectCode.Text == "")
            {
                MessageBox.Show("对不起，请先选择一条记录或者先添加一条记录!");
                return;
            }
            string no = dataGridView.CurrentRow.Cells[0].Value.ToString();
            if (no != this.txtNo.Text) return;
            if (CheckIsUse(true) != "") return;
            if (MessageBox.Show("确定要删除当前" + this.Text + "吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            try
            {
                // Deletes through DeleteDBDataByName, passing the main table name.
                DeleteDBData(no);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "数据库操作错误。");
                return;
            }
            // The deleted number is still in txtNo but no longer in the grid, so SetCurrRow
            // selects the first row. If no rows remain, txtNo is left empty.
            LoadDBGridData();//加载数据表数据
            SetDefaultConfig();//设置默认配置   
            SetCurrRow();
        }

        /// <summary>
        /// Selects the grid row whose number matches txtNo and loads it through the click handler,
        /// which ignores its arguments. Without a match the first row is loaded. txtNo is emptied
        /// first, so it stays empty when the grid has no rows.
        /// </summary>
        private void SetCurrRow()
        {
            string no = this.txtNo.Text;
            txtNo.Text = "";
            bool bFind = false;
            for (int i = 0; i < dataGridView.Rows.Count; i++)
            {
                if (dataGridView.Rows[i].Cells["dvNo"].Value.ToString() == no)
                {
                    dataGridView.CurrentCell = dataGridView.Rows[i].Cells[0];
                    dataGridView_CellClick(null, null);
                    bFind = true;
                    break;
                }
            }
            if (!bFind)
            {
                if (dataGridView.Rows.Count > 0)
                {
                    dataGridView.CurrentCell = dataGridView.Rows[0].Cells[0];
                    dataGridView_CellClick(null, null);
                }
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Has the same preconditions as delete. UpdateDataCheck then validates the form and
            // blocks a rename onto a number that already exists.
            if (dataGridView.Rows.Count == 0) return;
            if (dataGridView.CurrentRow == null) return;
            if (this.txtNo.Text == "" || lblSelectCode.Text == "")
            {
                MessageBox.Show("对不起，请先选择一条记录或者先添加一条记录!");
                return;
            }
            if (!UpdateDataCheck()) return;
            if (CheckIsUse(false) != "") return;
            if (MessageBox.Show("确定要修改当前高压开关吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            string strNo = dataGridView.CurrentRow.Cells[0].Value.ToString();
            // On a rename, the report file named after the old number is deleted. File.Delete
            // raises no error when the file itself is absent, and the directory check covers a
            // missing folder.
            if (strNo != this.txtNo.Text)
            {
                if (System.IO.Directory.Exists(Application.StartupPath + "\\Word\\" + GlobalVariables.QUYU_ID.ToString()))
                {
                    File.Delete(Application.StartupPath + "\\Word\\" + GlobalVariables.QUYU_ID.ToString() + "\\高压开关短路校验说明书_" + strNo + ".docx");
                }
            }
            // Saves under the old number, which UpdateDBData rewrites to the value in txtNo.
            UpdateData(strNo);
            LoadDBGridData();
            SetCurrRow();
        }
        #endregion

        #region 时间广播
        /// <summary>
        /// Handles three broadcasts. Parameter changes recalculate with the new Ue and reactor
        /// option, colour changes reapply the tooltips, and switch-data changes reload the switch
        /// lists.
        /// </summary>
        void IMessage.Broadcast(MessageType msg)
        {
            if (msg == MessageType.CSHUPDATE)//参数信息发生变化
            {
                UpdateCSHData();
            }
            else if (msg == MessageType.COLORUPDATE) //颜色修改发生变化
            {
                Common.SetNote(this, toolTip1, "高压短路校验", GlobalVariables.showNote);
            }
            else if (msg == MessageType.KGDATAUPDATE) //开关数据修改发生变化
            {
                UpdateKGData();
            }
        }

        /// <summary>
        /// 更新参数初始设置中的数据
        /// </summary>
        private void UpdateCSHData()
        {
            // Ue set here is read by LoadGxDataFromDB, UpdateKGData, the GetXRValue calls and the
            // reactor formula in CalcEventSC.
            Ue = CshForm.paramData.Ue;

            // The reactor choice is offered only when the parameters enable it. Items.Remove does
            // nothing when the item is absent.
            if (CshForm.paramData.Reactor == 1)
            {
                int i = cmbLineType.Items.IndexOf("电抗器");
                if (i < 0)
                {
                    cmbLineType.Items.Add("电抗器");
                }
            }
            else
            {
                cmbLineType.Items.Remove("电抗器");
            }
            // FindString matches by prefix, so this selects the first item whose text starts with
            // "线路".
            cmbLineType.SelectedIndex = cmbLineType.FindString("线路");
            CalcEventTotal();
        }
        /// <summary>
        /// 更新开关数据页面中的数据
        /// </summary>
        private void UpdateKGData()
        {
            // The current indices are kept and restored after reloading, with -1 treated as 0. An
            // index past the end of the new list throws, and the catch falls back to the first
            // item.
            int icIndex = cmbCategory.SelectedIndex == -1 ? 0 : cmbCategory.SelectedIndex;
            int iiIndex = cmbType.SelectedIndex == -1 ? 0 : cmbType.SelectedIndex;

            string strSQL = "SELECT * FROM 高低压开关 WHERE ue = " + Ue.ToString() + " and state=0 ORDER BY category";
            dsGx = SQLiteHelper.ExecuteDataSet(strSQL, null);
            cmbCategory.DisplayMember = "category";
            DataTable dt = dsGx.Tables[0].DefaultView.ToTable(true, "category");
            ComboBoxDataSource(cmbCategory, dt, "category");
            if (dt.Rows.Count > 0)
            {
                try
                {
                    cmbCategory.SelectedIndex = icIndex;
                }
                catch
                {
                    cmbCategory.SelectedIndex = 0;
                }
                try { cmbType.SelectedIndex = iiIndex; }
                catch
                {
                    cmbType.SelectedIndex = 0;
                }
            }
        }

        #endregion

        #region 界面数据的计算 断流容量
        /// <summary>
        /// 计算总统结果
        /// </summary>
        private void CalcEventTotal()
        {
            // CalcEventSC must run first, because it writes txtI3max, txtIch and txtIch2, which
            // CalcEventMain parses back. Any exception ends the pass quietly and leaves the boxes
            // as last written.
            try
            {
                //依据选择的参数类型，计算电抗器标幺值和线路标幺值
                //然后加进去算出最大运行时的最大三相短路电流周期分量Ij
                CalcEventSC();
                CalcEventMain();               
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 计算总统结果
        /// </summary>
        /// <returns></returns>
        private int CalcEventMain()
        {
            // The currents are read back from text, so they carry the three-decimal rounding
            // applied in CalcEventSC. Empty or unparsable text gives 0.
            double I3max = 0;
            double.TryParse(txtI3max.Text, out I3max);
            double Ich = 0;
            double.TryParse(txtIch.Text, out Ich);
            double Ich2 = 0;
            double.TryParse(txtIch2.Text, out Ich2);
            // The capacity rating Sed is compared either with the system maximum capacity (direct
            // comparison) or with √3·I3max·Uj. Example: I3max 10 and Uj 6.3 give 109.12, so Sed
            // 100 fails and 150 passes.
            if (this.cbDlrl.Checked)
            {
                txtEdrl.Text = (Sed == 0 ? "未设置" : Sed.ToString());
                double Azcrl = 0;
                if (cbZjbj.Checked)
                {
                    txtAzcrl.Text = "";
                    txtAzcrl.Enabled = false;
                    label8.Enabled = false;
                    Azcrl = CshForm.paramData.Sxmax;
                    txtGydlrl.Enabled = true;
                    label7.Enabled = true;
                    txtGydlrl.Text = Azcrl.ToString();
                }
                else
                {
                    txtGydlrl.Enabled = false;
                    txtGydlrl.Text = "";
                    label7.Enabled = false;
                    txtAzcrl.Enabled = true;
                    label8.Enabled = true;
                    Azcrl = Math.Pow(3, 0.5) * I3max * CshForm.paramData.Uj;
                    txtAzcrl.Text = string.Format("{0:#0.##}", Azcrl);
                }
                // An equal value passes, here and in every other check in this method.
                if (Sed >= Azcrl)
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
            //四个界面数据
            txtFddl.Enabled = txtAzcdl.Enabled = txtResult2.Enabled = label10.Enabled = label9.Enabled = cbFddl.Checked;
            if (cbFddl.Checked)
            {
                txtFddl.Text = (Ied == 0 ? "未设置" : Ied.ToString());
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
                txtFddl.Text = "";
                txtAzcdl.Text = "";
                txtResult2.Text = "";
            }

            // The peak check compares the rating Ijf with the surge current Ich that CalcEventSC
            // wrote.
            txtJxtgdl.Enabled =
            txtAzcdlcjdl.Enabled = txtResult3.Enabled = label14.Enabled = label15.Enabled = cbJxtgdl.Checked;
            if (cbJxtgdl.Checked)
            {
                txtJxtgdl.Text = (Ijf == 0 ? "未设置" : Ijf.ToString());
                txtAzcdlcjdl.Text = Ich.ToString();
                if (Ijf >= Ich)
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
            }

            // The rms check compares the rating Ijt with Ich2, the full surge rms current.
            txtAyxzyx.Enabled =
            txtAzcdlyxz.Enabled = txtResult4.Enabled = label4.Enabled = label11.Enabled = cbAyxzyx.Checked;
            if (cbAyxzyx.Checked)
            {
                txtAyxzyx.Text = (Ijt == 0 ? "未设置" : Ijt.ToString());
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
            }
            #region 校验热稳定
            // Both providers are cleared on every pass so the thermal markers describe only the
            // current model.
            errorProvider1.Clear();
            errorProvider2.Clear();
            if (cbRwd.Checked)
            {
                double zjbhsj = 0;
                double.TryParse(txtJdbhsj.Text, out zjbhsj);
                double dlqdlsj = 0;
                // Breaker time comes from the combo index: 0.1, 0.15 or 0.2 s. With no selection
                // it stays 0.
                if (cmbDlqdlsj.SelectedIndex == 0) dlqdlsj = 0.1;
                else if (cmbDlqdlsj.SelectedIndex == 1) dlqdlsj = 0.15;
                else if (cmbDlqdlsj.SelectedIndex == 2) dlqdlsj = 0.2;
                // The actual duration is relay time plus breaker time. Below 1 s, the assumed
                // duration adds 0.05. Example: relay 0.5 with breaker index 1 gives 0.65, so 0.7
                // is used.
                double dlsjsj = zjbhsj + dlqdlsj;
                txtDldlsjsj.Text = dlsjsj.ToString();
               
                double dljxsj = 0;
                if (dlsjsj >= 1) dljxsj = dlsjsj;
                else dljxsj = dlsjsj + 0.05;
                txtDldljxsj.Text = dljxsj.ToString();
                txtAzcdldl.Text = I3max.ToString();
                txtEdrwdsj.Text = (t == 0 ? "未设置" : t.ToString());
                txtEdrwddl.Text = (It == 0 ? "未设置" : It.ToString());
                // The current is scaled to the rated time as I3max·√(assumed/t). Example: I3max
                // 10, assumed 0.7 and t 4 give about 4.18, which passes when It is at least that
                // value.
                double az = I3max * Math.Pow(dljxsj / t, 0.5);
                txtJxzysj.Text = string.Format("{0:#0.##}",az);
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
                // With the thermal check off, its inputs return to the same defaults
                // SetDefaultConfig uses and its outputs are cleared.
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
            #endregion
            return 1;
        }

        /// <summary>
        /// 计算基础数据
        /// </summary>
        /// <returns></returns>
        private int CalcEventSC()
        {
            // Computes the maximum three-phase current at the switch from a per-unit reactance
            // chain: system, optional reactor and line rows. It writes that current and the two
            // surge currents to the read-only boxes.
            double r = 0;
            double Xxtd = 0;
            double Xxsb = 0;
            Xk = 0;
            Xl = 0;
            R = 0;
            // XtSet chooses the system per-unit reactance. 0 uses BXxmin, 1 scales Xxmin by
            // Sj/Uj², and any other value uses Sj/Sxmax. Example: Sj 100 and Sxmax 50 give 2. Xxsb
            // gets the matching maximum-side value, but only Xxtd enters the sum below.
            if (CshForm.paramData.XtSet == 0)//系统由基础参数计算
            {
                Xxsb = CshForm.paramData.BXxmax;
                Xxtd = CshForm.paramData.BXxmin;
            }
            else if (CshForm.paramData.XtSet == 1)//使用选择计算
            {
                Xxtd = CshForm.paramData.Xxmin * CshForm.paramData.Sj / (CshForm.paramData.Uj * CshForm.paramData.Uj);
                Xxsb = CshForm.paramData.Xxmax * CshForm.paramData.Sj / (CshForm.paramData.Uj * CshForm.paramData.Uj);
            }
            else //系统直接手动输入标幺值数据
            {
                Xxtd = CshForm.paramData.Sj / CshForm.paramData.Sxmax;
                Xxsb = CshForm.paramData.Sj / CshForm.paramData.Sxmin;
            }
            #region 计算线路
            // Each row's controls are matched by Name, so cloned rows must keep the template
            // names. A checked parallel box gives a factor of 0.5; an unchecked one gives 1.
            for (int i = 0; i < lstLineCtl.Count; i++)
            {
                ComboBox cmb = null;
                NumericTextBox txt = null;
                CheckBox cb = null;
                List<Control> lstCtl = lstLineCtl[i].Value;
                double dBl = 0;
                foreach (Control c in lstCtl)
                {
                    switch (c.Name)
                    {
                        case "cmbHVLine":
                            cmb = (ComboBox)c;
                            break;
                        case "txtHVLineLen":
                            txt = (NumericTextBox)c;
                            break;
                        case "chkHVLineParallel":
                            cb = (CheckBox)c;
                            dBl = cb.Checked ? 0.5 : 1;
                            break;
                    }
                }
                double x0 = 0;
                double r0 = 0;
                double len = 0;
                // SelectedValue is the line category and Text is the type, as bound in
                // LoadLineTypeFromDB. A length that fails to parse counts as 0.
                GetXRValue(cmb.SelectedValue.ToString(), cmb.Text, Ue, out x0, out r0);
                double.TryParse(txt.Text, out len);
                // Overhead rows add reactance to Xk only; other rows add reactance to Xl and
                // resistance to R. Example: a parallel row with x0 0.08, r0 0.3 and length 2 adds
                // 0.08 to Xl and 0.3 to R.
                if (cmb.Text == "架空线")
                {
                    Xk += x0 * len * dBl;
                }
                else
                {
                    Xl += x0 * len * dBl;
                    R += r0 * len * dBl;
                }
            }
            #endregion
            #region 计算电抗器
            // The reactor panel's visibility is the only reactor flag. Its per-unit value is
            // Xr/100 · Ue/(√3·Ier) · Sj·1000/Uj². Example: Xr 4, Ue 6, Ier 200, Sj 100 and Uj 6.3
            // give about 1.746.
            if (pnlReactorTemplate.Visible)//勾选电抗器按钮
            {
                double xr = CshForm.paramData.Xr;
                double ier = CshForm.paramData.Ier;
                bXr = xr / 100 * Ue / (Math.Pow(3, 0.5) * ier) * CshForm.paramData.Sj * 1000 / (Math.Pow(CshForm.paramData.Uj, 2));

            }
            else
            {
                bXr = 0;
            }
            #endregion
            #region 计算参数对系统的阻抗
            // A zero Uj would divide by zero, so both line per-unit reactances are set to 0
            // instead.
            if (Math.Abs(CshForm.paramData.Uj) <= double.Epsilon)
            {
                bXk = bXl = 0;
            }
            else
            {
                bXk = Xk * CshForm.paramData.Sj / (CshForm.paramData.Uj * CshForm.paramData.Uj);
                bXl = Xl * CshForm.paramData.Sj / (CshForm.paramData.Uj * CshForm.paramData.Uj);
                bR = R * CshForm.paramData.Sj / (CshForm.paramData.Uj * CshForm.paramData.Uj);
            }
            #endregion
            // z is the total per-unit reactance. When gongcheng is "1" the current is Ij/z;
            // otherwise resistance is included as Ij/√(bR²+z²). Example: Ij 9.16 with z 2 and no
            // resistance gives 4.58.
            double z = Xxtd + bXr + bXk + bXl;
            double Ij = 0;
            #region 计算短路电流
            if (GlobalVariables.gongcheng == "1")
            {
                Ij = CshForm.paramData.Ij * 1000 / z / 1000;
            }
            else
            {
                bRXmin = Math.Pow((bR * bR + z * z), 0.5);
                Ij = CshForm.paramData.Ij * 1000 / bRXmin / 1000;
            }
            #endregion
            // Values keep up to three decimals. The two surge currents are 2.55 and 1.52 times Ij,
            // so Ij 4.58 gives 11.679 and 6.962.
            txtI3max.Text = string.Format("{0:#0.###}", Ij);
            double fIch = 2.55 * Ij;
            txtIch.Text = string.Format("{0:#0.###}", fIch);
            double fIch2 = 1.52 * Ij;
            txtIch2.Text = string.Format("{0:#0.###}", fIch2);
            return 1;
        }

        /// <summary>
        /// 利用类型获取线路阻抗值
        /// </summary>
        /// <param name="strCategory"></param>
        /// <param name="strType"></param>
        /// <param name="dUe"></param>
        /// <param name="x0"></param>
        /// <param name="r0"></param>
        private void GetXRValue(string strCategory, string strType, double dUe, out double x0, out double r0)
        {
            // Finds the line by category and type in the full impedance list, which is reloaded on
            // every call. An unknown pair yields 0 for both values. dUe chooses the columns: below
            // 6 the kv3 values, exactly 6 the kv6 values, above 10 the kv10-up values, and
            // otherwise, such as 6.3 or 10, the kv10 values.
            IList<xlRData> lstXL = Utility.LoadxlRDataFromDB(0);
            xlRData item = lstXL.Where(item1 => item1.Category == strCategory && item1.Type == strType).FirstOrDefault();
            if (item == null)
            {
                x0 = r0 = 0;
                return;
            }
            else
            {
                if (dUe < 6)
                {
                    x0 = item.kv3x0in;
                    r0 = item.kv3r0in;
                }
                else if (Utility.IsDoubleZero(dUe - 6))
                {
                    x0 = item.kv6x0;
                    r0 = item.kv6r0;
                }
                else if (dUe > 10)
                {
                    x0 = item.kv10x0up;
                    r0 = item.kv10r0up;
                }
                else {
                    x0 = item.kv10x0;
                    r0 = item.kv10r0;
                }
            }
        }
        #endregion

        #region 设置窗体默认配置数据
        /// <summary>
        /// 设置窗体默认数据数据
        /// </summary>
        private void SetDefaultConfig()
        {
            // By default breaking current, peak and thermal checks are on; capacity, direct
            // comparison and rms are off. Each change raises cbDlrl_CheckedChanged, which
            // recalculates and can load or drop line rows.
            this.cbDlrl.Checked = false;
            cbFddl.Checked = true;
            cbZjbj.Checked = false;
            cbJxtgdl.Checked = true;
            cbAyxzyx.Checked = false;
            cbRwd.Checked = true;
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
            
            txtJdbhsj.Text = "0";
            cmbDlqdlsj.SelectedIndex = 0;
            txtDldlsjsj.Text = "";
            txtDldljxsj.Text = "";
            txtAzcdldl.Text = "";
            txtEdrwdsj.Text = "";
            txtJxzysj.Text = "";
            txtEdrwddl.Text = "";
            txtResult5.Text = "";

            // Clearing lblSelectCode marks no record as loaded, so report, edit and delete refuse
            // until a row is loaded again.
            lblSelectCode.Text = "";
        }
        #endregion

        #region 更新数据库数据
        /// <summary>
        /// 更新整条记录
        /// </summary>
        private void UpdateData(string strNo)
        {
            // strNo is the saved number; the new number comes from txtNo.
            using (SQLiteTransaction tran = SQLiteHelper.GetSQLiteConnection().BeginTransaction())
            {
                try
                {
                    // The old number's line rows are replaced, so a rename leaves none behind.
                    UpdateLineDB(strNo);
                    UpdateDBData(strNo);
                    tran.Commit();
                    // OperateOther receives both the old and the new number, so the report row can
                    // follow a rename.
                    OperateOther(strNo, txtNo.Text, true);
                }
                catch (Exception ex)
                {
                    if (tran.Connection != null) tran.Rollback();
                    MessageBox.Show(ex.ToString(), "数据库操作错误。");
                    return;
                }
            }
        }
        #endregion

        #region 数据库操作
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles single quotes so a value stays inside its SQL literal; for example A'1
            // becomes A''1. null becomes the empty string.
            return value == null ? "" : value.Replace("'", "''");
        }
        /// <summary>
        /// 数据插入
        /// </summary>
        private void InsertDBData()
        {
            // The reactor flag is saved as 1 while the reactor panel is shown.
            string temp= "0";
            if (this.pnlReactorTemplate.Visible) temp = "1";
            // The values are positional, so their order must follow the table's columns. Breaker
            // time is stored as 0.1, 0.15 or 0.2 from the combo index, and any index other than 0
            // or 1 gives 0.2. Computed boxes are stored as their displayed text.
            string strSQL = "INSERT INTO 校验_高压开关短路校验 VALUES('" + EscapeSql(this.txtNo.Text) + "'," + GlobalVariables.QUYU_ID.ToString() + ",'" + EscapeSql(cmbCategory.Text) + "','" + EscapeSql(cmbType.Text) + "'," + (this.cbDlrl.Checked ? "1" : "0") + ",'" + txtEdrl.Text + "','" + txtAzcrl.Text + "'," + (cbZjbj.Checked ? "1" : "0") + ",'" + txtGydlrl.Text + "','" + txtResult1.Text + "'," + (cbFddl.Checked ? "1" : "0") + ",'" + txtFddl.Text + "','" + txtAzcdl.Text + "','" + txtResult2.Text + "'," + (cbJxtgdl.Checked ? "1" : "0") + ",'" + txtJxtgdl.Text + "','" + txtAzcdlcjdl.Text + "','" + txtResult3.Text + "'," + (cbAyxzyx.Checked ? "1" : "0") + ",'" + txtAyxzyx.Text + "','" + txtAzcdlyxz.Text + "','" + txtResult4.Text + "'," + (cbRwd.Checked ? "1" : "0") + ",'" + EscapeSql(txtJdbhsj.Text) + "'," + (cmbDlqdlsj.SelectedIndex == 0 ? 0.1 : (cmbDlqdlsj.SelectedIndex == 1 ? 0.15 : 0.2)).ToString() + ",'" + txtDldlsjsj.Text + "','" + txtDldljxsj.Text + "','" + txtEdrwdsj.Text + "','" + txtJxzysj.Text + "','" + txtEdrwddl.Text + "','" + txtResult5.Text + "'," + temp + ")";
            SQLiteHelper.ExecuteScalarDirect(strSQL);
        }
        /// <summary>
        /// 修改数据
        /// </summary>
        private void UpdateDBData(string strNo)
        {
            string temp = "0";
            if (this.pnlReactorTemplate.Visible) temp = "1";
            // The WHERE clause uses the saved number while SET writes the number in txtNo, so the
            // record is renamed in place.
            string strSQL = "UPDATE 校验_高压开关短路校验 SET 编号='" + EscapeSql(this.txtNo.Text) + "',开关系列='" + EscapeSql(cmbCategory.Text) + "',开关型号='" + EscapeSql(cmbType.Text) + "',按断流容量='" + (this.cbDlrl.Checked ? "1" : "0") + "',额定断流容量='" + txtEdrl.Text + "',安装处短路容量='" + txtAzcrl.Text + "',系统短路容量比较=" + (cbZjbj.Checked ? "1" : "0") + ",高压系统短路容量='" + txtGydlrl.Text + "',校验结果1='" + txtResult1.Text + "',按分断电流=" + (cbFddl.Checked ? "1" : "0") + ",额定分断电流='" + txtFddl.Text + "',安装处短路电流='" + txtAzcdl.Text + "',校验结果2='" + txtResult2.Text + "',按极限通过电流峰值=" + (cbJxtgdl.Checked ? "1" : "0") + ",极限通过电流峰值='" + txtJxtgdl.Text + "',安装处短路冲击电流='" + txtAzcdlcjdl.Text + "',校验结果3='" + txtResult3.Text + "',按有效值=" + (cbAyxzyx.Checked ? "1" : "0") + ",有效值='" + txtAyxzyx.Text + "',安装处短路冲击有效值='" + txtAzcdlyxz.Text + "',校验结果4='" + txtResult4.Text + "',校验热稳定=" + (cbRwd.Checked ? "1" : "0") + ",继电保护动作时间='" + EscapeSql(txtJdbhsj.Text) + "',断路器断路时间=" + (cmbDlqdlsj.SelectedIndex == 0 ? 0.1 : (cmbDlqdlsj.SelectedIndex == 1 ? 0.15 : 0.2)).ToString() + ",短路电流实际作用时间='" + txtDldlsjsj.Text + "',短路电流假想作用时间='" + txtDldljxsj.Text + "',额定热稳定允许时间='" + txtEdrwdsj.Text + "',按假想作用时间计算='" + txtJxzysj.Text + "',额定热稳定电流='" + txtEdrwddl.Text + "',校验结果5='" + txtResult5.Text + "',限流电抗器='"+ temp +"' WHERE 编号='" + EscapeSql(strNo) + "' AND 工作区id=" + GlobalVariables.QUYU_ID.ToString() + ";";

            SQLiteHelper.ExecuteScalarDirect(strSQL);            
        }
        /// <summary>
        /// 删除数据
        /// </summary>
        private void DeleteDBData(string strNo)
        {
            // Delegates to DeleteDBDataByName, passing the main table name.
            DeleteDBDataByName("校验_高压开关短路校验", strNo);
        }
        #endregion

        #region 数据表单击触发函数
        /// <summary>
        /// 加载数据
        /// </summary>
        private void LoadDBData()
        {
            try
            {
                // Reads the record whose number is in txtNo. If no record matches, the form is
                // left as it is.
                string strSQL = "SELECT * FROM 校验_高压开关短路校验 WHERE 编号='" + EscapeSql(txtNo.Text) + "' AND 工作区id=" + GlobalVariables.QUYU_ID.ToString() + ";";
                DataTable dt = SQLiteHelper.ExecuteDataSet(strSQL);
                if (dt.Rows.Count == 0)
                {
                    return;
                }                
                DataRow dr = dt.Rows[0];
                try
                {
                    // Category is set before type because changing the category reloads the type
                    // list. If setting either throws, the previous selection stays.
                    cmbCategory.SelectedIndex = cmbCategory.FindStringExact(dr["开关系列"].ToString());
                    cmbType.SelectedIndex = cmbType.FindStringExact(dr["开关型号"].ToString());
                }
                catch
                {
                }
                // Each assignment may raise cbDlrl_CheckedChanged, which recalculates and may load
                // or drop line rows while the record is still only partly restored.
                cbDlrl.Checked = dr["按断流容量"].ToString() == "1" ? true : false;
                cbZjbj.Checked = dr["系统短路容量比较"].ToString() == "1" ? true : false;
                cbFddl.Checked = dr["按分断电流"].ToString() == "1" ? true : false;
                cbJxtgdl.Checked = dr["按极限通过电流峰值"].ToString() == "1" ? true : false;
                cbAyxzyx.Checked = dr["按有效值"].ToString() == "1" ? true : false;
                cbRwd.Checked = dr["校验热稳定"].ToString() == "1" ? true : false;
                txtJdbhsj.Text = dr["继电保护动作时间"].ToString();
                // The stored breaker time is matched as text: "0.1" gives index 0, "0.15" index 1,
                // and anything else index 2.
                cmbDlqdlsj.SelectedIndex = (dr["断路器断路时间"].ToString() == "0.1") ? 0 : (dr["断路器断路时间"].ToString() == "0.15") ? 1 : 2;
                if ((!cbDlrl.Checked || cbZjbj.Checked)
                    && !cbFddl.Checked && !cbJxtgdl.Checked && !cbAyxzyx.Checked && !cbRwd.Checked)
                {
                    RemoveAllLine();
                    groupBox4.Enabled = false;
                }
                else
                {
                    groupBox4.Enabled = true;
                    // LoadLineDB clears the old rows and hides the reactor, so the reactor flag
                    // must be restored after it runs.
                    LoadLineDB();
                }
                pnlReactorTemplate.Visible = dr["限流电抗器"].ToString() == "1" ? true : false;

                // A filled lblSelectCode marks a record as loaded; the report, edit and delete
                // buttons require it.
                lblSelectCode.Text = dr["编号"].ToString();

                ReLayoutLineType();
                CalcEventTotal();
            }
            catch (Exception ee)
            {
                MessageBox.Show("数据加载错误，原因：" + ee.Message, "警告");
            }            
        }
        
        /// <summary>
        /// 单元格单击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView.Rows.Count == 0) return;
            if (dataGridView.CurrentRow == null) return;
            // Reads the number from cell 0 of the current row rather than the clicked cell, which
            // lets SetCurrRow call this handler with null arguments.
            string strNo = dataGridView.CurrentRow.Cells[0].Value.ToString();//获取当前所单击行中对应列的中的值            
            txtNo.Text = strNo;
            LoadDBData();//加载数据库数据            
            txtNo.Focus();
        }
        #endregion

        /// <summary>
        /// 按退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region 线路
        /// <summary>
        /// 加载线路数据
        /// </summary>
        private void LoadLineDB()
        {
            // Rebuilds the line rows for the number in txtNo, starting from no rows so repeated
            // loads do not stack. Only rows of type "0" create controls. Setting the combo text,
            // length and parallel box raises the row handlers, which recalculate.
            RemoveAllLine();
            string strSQL = "SELECT * FROM 校验_高压开关短路校验_线路 WHERE 编号='" + EscapeSql(txtNo.Text) + "' AND 工作区id=" + GlobalVariables.QUYU_ID.ToString() + ";";
            DataTable dt = SQLiteHelper.ExecuteDataSet(strSQL);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                List<Control> lstCtl = null;
                if (dr["类型"].ToString() == "0")
                {
                    lstCtl = AddLine();
                }
                ComboBox cbox = (ComboBox)lstCtl.Find(c => c.GetType() == typeof(ComboBox));
                NumericTextBox txt = (NumericTextBox)lstCtl.Find(c => c.GetType() == typeof(NumericTextBox));
                CheckBox chk = (CheckBox)lstCtl.Find(c => c.GetType() == typeof(CheckBox));
                cbox.Text = dr["线路类型"].ToString();
                txt.Text = dr["线路长度"].ToString();
                chk.Checked = dr["线路是否并联"].ToString() == "1" ? true : false;
            }
        }

        /// <summary>
        /// 加载线路数据
        /// </summary>
        private void LoadLineDBatInit()
        {
            // Copies line rows from another check's record. Tables are tried in a fixed order, and
            // the first with type-0 rows in this workspace supplies its record with the most rows,
            // ties going to the lowest number. The last fallback searches 校验_变压器_线路 across all
            // workspaces.
            string strSQL = "";
            DataTable dt = SQLiteHelper.ExecuteDataSet("select 编号,count(*) as c from  校验_变压器_线路 where 类型='0' and 工作区id =" + GlobalVariables.QUYU_ID.ToString() + " group by 编号 order by c desc, 编号 asc;");
            if (dt.Rows.Count > 0)
            {
                strSQL = "SELECT * FROM 校验_变压器_线路 WHERE 类型='0' and 工作区id =" + GlobalVariables.QUYU_ID.ToString() + " and 编号='" + EscapeSql(dt.Rows[0]["编号"].ToString()) + "';";
            }
            else
            {
                dt = SQLiteHelper.ExecuteDataSet("select 编号,count(*) as c from  校验_高压线路_线路 where 类型='0' and 工作区id =" + GlobalVariables.QUYU_ID.ToString() + " group by 编号 order by c desc, 编号 asc;");
                if (dt.Rows.Count > 0)
                {
                    strSQL = "SELECT * FROM 校验_高压线路_线路 WHERE 类型='0' and 工作区id =" + GlobalVariables.QUYU_ID.ToString() + " and 编号='" + EscapeSql(dt.Rows[0]["编号"].ToString()) + "';";
                }
                else
                {
                    dt = SQLiteHelper.ExecuteDataSet("select 编号,count(*) as c from  校验_高压开关变压器保护_线路 where 类型='0' and 工作区id =" + GlobalVariables.QUYU_ID.ToString() + " group by 编号 order by c desc, 编号 asc;");
                    if (dt.Rows.Count > 0)
                    {
                        strSQL = "SELECT * FROM 校验_高压开关变压器保护_线路 WHERE 类型='0' and 工作区id =" + GlobalVariables.QUYU_ID.ToString() + " and 编号='" + EscapeSql(dt.Rows[0]["编号"].ToString()) + "';";
                    }
                    else
                    {
                        dt = SQLiteHelper.ExecuteDataSet("select 编号,count(*) as c from  校验_电力变压器保护_线路 where 类型='0' and 工作区id =" + GlobalVariables.QUYU_ID.ToString() + " group by 编号 order by c desc, 编号 asc;");
                        if (dt.Rows.Count > 0)
                        {
                            strSQL = "SELECT * FROM 校验_电力变压器保护_线路 WHERE 类型='0' and 工作区id =" + GlobalVariables.QUYU_ID.ToString() + " and 编号='" + EscapeSql(dt.Rows[0]["编号"].ToString()) + "';";
                        }
                        else
                        {
                            dt = SQLiteHelper.ExecuteDataSet("select 编号,count(*) as c from  校验_低压开关_线路 where 类型='0' and 工作区id =" + GlobalVariables.QUYU_ID.ToString() + " group by 编号 order by c desc, 编号 asc;");
                            if (dt.Rows.Count > 0)
                            {
                                strSQL = "SELECT * FROM 校验_低压开关_线路 WHERE 类型='0' and 工作区id =" + GlobalVariables.QUYU_ID.ToString() + " and 编号='" + EscapeSql(dt.Rows[0]["编号"].ToString()) + "';";
                            }
                            else
                            {
                                dt = SQLiteHelper.ExecuteDataSet("select 编号,count(*) as c from  校验_变压器_线路 where 类型='0' group by 编号 order by c desc, 编号 asc;");
                                if (dt.Rows.Count > 0)
                                {
                                    strSQL = "SELECT * FROM 校验_变压器_线路 WHERE 类型='0' and 编号='" + EscapeSql(dt.Rows[0]["编号"].ToString()) + "';";
                                }
                            }
                        }
                    }
                }
            }

            // Existing rows are replaced only when a source record was found; otherwise the
            // current rows stay.
            if (strSQL != "")
            {
                RemoveAllLine();
                DataTable dt1 = SQLiteHelper.ExecuteDataSet(strSQL);
                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    DataRow dr = dt1.Rows[i];
                    List<Control> lstCtl = null;
                    if (dr["类型"].ToString() == "0")
                    {
                        lstCtl = AddLine();
                    }
                    ComboBox cbox = (ComboBox)lstCtl.Find(c => c.GetType() == typeof(ComboBox));
                    NumericTextBox txt = (NumericTextBox)lstCtl.Find(c => c.GetType() == typeof(NumericTextBox));
                    CheckBox chk = (CheckBox)lstCtl.Find(c => c.GetType() == typeof(CheckBox));
                    cbox.Text = dr["线路类型"].ToString();
                    txt.Text = dr["线路长度"].ToString();
                    chk.Checked = dr["线路是否并联"].ToString() == "1" ? true : false;
                }
            }
        }
        /// <summary>
        /// The "线路" choice adds a line row and the "电抗器" choice shows the reactor panel; the layout
        /// and totals are refreshed afterwards.
        /// </summary>
        private void btnAddHV_Click(object sender, EventArgs e)
        {
            string strLineType = cmbLineType.Text;
            switch (strLineType)
            {
                case "线路":
                    AddLine();
                    // With two or more rows, the new row's type follows the previous row unless
                    // that row is overhead. The item after the previous type is chosen when it
                    // shares the previous category, otherwise the same type. Example: previous
                    // type at index 3 in category C, and item 4 also in C, selects 4. If item 4 is
                    // in another category, 3 is selected.
                    if (this.lstLineCtl.Count<2) break;
                    List<Control> lstCurr = lstLineCtl[lstLineCtl.Count - 1].Value;
                    // Index 0 of each row's list is its combo, as AddLine builds it.
                    ComboBox curr = (ComboBox)lstCurr[0];
                    List<Control> lstPre = lstLineCtl[lstLineCtl.Count - 2].Value;
                    ComboBox pre = (ComboBox)lstPre[0];
                    string curr1 = pre.Text;
                    if (curr1== "架空线") break;
                    int iiii = curr.FindStringExact(curr1);
                    if (iiii >= 0 && iiii < curr.Items.Count - 1)
                    {
                        xlRData item2 = curr.Items[iiii + 1] as xlRData;
                        string strCategory = item2.Category;
                        if (strCategory == (string)pre.SelectedValue)
                        {
                            curr.SelectedIndex = iiii + 1;
                        }
                        else
                        {
                            curr.SelectedIndex = iiii;
                        }
                    }else break;
                    break;
                case "电抗器":
                    AddReactor();
                    break;
            }
            this.ReLayoutLineType();
            CalcEventTotal();
        }
        /// <summary>
        /// 删除电抗器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelReactor_Click(object sender, EventArgs e)
        {
            // Hiding the panel is enough to drop the reactor, because CalcEventSC and the save
            // methods read its visibility.
            pnlReactorTemplate.Visible = false;
            ReLayoutLineType();
            CalcEventTotal();
        }
        private void btnHVDelLine_Click(object sender, EventArgs e)
        {
            // Finds the row by its delete button, removes that row's controls from pnlHVTemplate
            // and from the list, then restacks the remaining rows.
            Button btn = (Button)sender;
            for (int i = 0; i < lstLineCtl.Count; i++)
            {
                if (lstLineCtl[i].Key == btn)
                {
                    foreach (Control c in lstLineCtl[i].Value)
                    {
                        pnlHVTemplate.Controls.Remove(c);
                    }
                    lstLineCtl.RemoveAt(i);
                    break;
                }
            }
            #region 重新调整界面上线路的位置
            int top = 0;
            for (int i = 0; i < lstLineCtl.Count; i++)
            {
                // Row i sits (combo height + 5)·i below the template combo's top, with the same
                // per-control offsets as AddLine. Example: height 25 and top 2 put row 1 at 32.
                top = (cmbHVLine.Height + CTL_INTERVAL) * i + cmbHVLine.Top;
                foreach (Control c in lstLineCtl[i].Value)
                {
                    if (c.Name == "cmbHVLine")
                    {
                        c.Top = top;
                    }
                    else if (c.Name == "txtHVLineLen")
                    {
                        c.Top = top+1;
                    }
                    else if (c.Name =="lblHVKM")
                    {
                        c.Top = top + 4;
                    }
                    else if (c.Name == "chkHVLineParallel")
                    {
                        c.Top = top + 3;
                    }
                    else if (c.Name == "btnHVDelLine")
                    {
                        c.Top = top - 1;
                    }
                }
            }
            #endregion
            // The panel is hidden when the last row goes; otherwise it shrinks by one row's
            // spacing.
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
        /// When a non-overhead row changes type, the next row follows it if that row's length is
        /// still empty. It uses the same next-item-or-same rule as btnAddHV_Click, with this row's
        /// category. Rows whose length is already entered are left alone.
        /// </summary>
        private void cmbHVLine_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cmb = (ComboBox)sender;
            bool bExist = false;
            if (cmb.Text !="架空线")
            {
                for (int i = 0; i < lstLineCtl.Count; i++)
                {
                    List<Control> lst = lstLineCtl[i].Value;
                    foreach (Control c1 in lst)
                    {
                        if(c1.GetType() == typeof(ComboBox))
                        {
                            ComboBox ctrl = (ComboBox)c1;
                            if (ctrl==cmb)
                            {
                                if (i + 1 < lstLineCtl.Count)
                                {
                                    List<Control> lst1 = lstLineCtl[i + 1].Value;
                                    ComboBox curr = lst1[0] as ComboBox;
                                    // Index 1 of a row list is its length box.
                                    NumericTextBox curr1 = lst1[1] as NumericTextBox;
                                    string curr2 = (string)cmb.SelectedValue;
                                    if (string.IsNullOrEmpty(curr1.Text))
                                    {
                                        int iiii = curr.FindStringExact(cmb.Text);
                                        if (iiii>=0 && iiii < curr.Items.Count - 1)
                                        {
                                            xlRData item2 = curr.Items[iiii + 1] as xlRData;
                                            string strCategory = item2.Category;
                                            if (strCategory==curr2)
                                            {
                                                curr.SelectedIndex = iiii + 1;
                                            }
                                            else
                                            {
                                                curr.SelectedIndex = iiii;
                                            }
                                        }
                                    }
                                }

                                bExist = true;
                                break;
                            }
                        }
                    }
                    if (bExist)
                    {
                        break;
                    }
                }
            }
            CalcEventTotal();
        }
        /// <summary>
        /// Any change to a row's length, and likewise to its parallel flag below, reruns the whole
        /// calculation.
        /// </summary>
        private void txtHVLineLen_TextChanged(object sender, EventArgs e)
        {
            CalcEventTotal();
        }

        private void chkHVLineParallel_CheckedChanged(object sender, EventArgs e)
        {
            CalcEventTotal();
        }

        /// <summary>
        /// 添加电抗器
        /// 额外处理：
        /// 是否需要显示电抗器界面
        /// </summary>
        private void AddReactor()
        {
            // Only one reactor is allowed; a second add shows a notice and changes nothing.
            if (pnlReactorTemplate.Visible)
            {
                MessageBox.Show("电抗器已添加！", "提示", MessageBoxButtons.OK);
                return;
            }
            else
                pnlReactorTemplate.Visible = true;
        }



        /// <summary>
        /// 调整界面线路类型控件的位置
        /// </summary>
        private void ReLayoutLineType()
        {
            // Places the line panel below the type combo, or below the reactor panel when it is
            // shown. With the designer sizes the combo ends at 68, giving top 71. A visible
            // reactor panel ends at 113, giving 113. The left edge goes 3 px left of the combo, at
            // 2.
            int top = cmbLineType.Bottom - 2;
            if (pnlReactorTemplate.Visible)
            {
                top = pnlReactorTemplate.Bottom - CTL_INTERVAL;
            }
            pnlHVTemplate.Left = cmbLineType.Left - 3;
            pnlHVTemplate.Top = top + CTL_INTERVAL;
        }
        /// <summary>
        /// 删除所有线路及控件
        /// </summary>
        private void RemoveAllLine()
        {
            // Removes every row's controls, empties lstLineCtl, resets the panel to height 34 and
            // hides it. It also hides the reactor, so callers that keep a reactor must restore it
            // afterwards.
            foreach (KeyValuePair<Control, List<Control>> kv in lstLineCtl)
            {
                foreach (Control c in kv.Value)
                {
                    pnlHVTemplate.Controls.Remove(c);
                }
            }
            lstLineCtl.Clear();
            pnlHVTemplate.Height = 34;
            pnlHVTemplate.Visible = false;

            pnlReactorTemplate.Visible = false;
            ReLayoutLineType();
        }
        /// <summary>
        /// 添加线路控件
        /// </summary>
        private List<Control> AddLine()
        {
            // Clones the five template controls for a new row, fills its type list, wires the row
            // handlers and appends the row to lstLineCtl keyed by its delete button.
            ComboBox cbox = (ComboBox)ControlFactory.CloneCtrl(cmbHVLine, true);
            NumericTextBox txt = (NumericTextBox)ControlFactory.CloneCtrl(txtHVLineLen, true);
            Label lbl = (Label)ControlFactory.CloneCtrl(lblHVKM, true);
            CheckBox chk = (CheckBox)ControlFactory.CloneCtrl(chkHVLineParallel, true);
            Button btn = (Button)ControlFactory.CloneCtrl(btnHVDelLine, true);
            LoadLineTypeFromDB(cbox);
            cbox.SelectedIndexChanged += new EventHandler(cmbHVLine_SelectedIndexChanged);//线路控件选中值变化
            txt.TextChanged += new EventHandler(txtHVLineLen_TextChanged);//线路控件文本值变化
            chk.CheckedChanged += new EventHandler(chkHVLineParallel_CheckedChanged);//选中并联控件值发生变化
            btn.Click += new EventHandler(btnHVDelLine_Click);
            int top = 0;
            // The first row keeps the template position and only makes the panel visible. Later
            // rows go one step below the last, and the panel grows by height + 6. Example: if the
            // clone keeps top 2 and height 25, row 2 lands at 33, row 3 at 63, and the panel grows
            // 31 each time.
            if (lstLineCtl.Count == 0)
            {
                pnlHVTemplate.Visible = true;
            }
            else
            {
                top = (cbox.Height + CTL_INTERVAL) * (lstLineCtl.Count - 1) + cbox.Bottom + CTL_INTERVAL;
                pnlHVTemplate.Height = pnlHVTemplate.Height + cbox.Height + CTL_INTERVAL + 1;
                cbox.Top = top + 1;
                txt.Top = cbox.Top + 1;
                lbl.Top = cbox.Top + 4;
                chk.Top = cbox.Top+3;
                btn.Top = cbox.Top - 1;
            }
            // Other code reads this order by index: combo, length, label, check box, button.
            List<Control> lstCtrl = new List<Control>();
            lstCtrl.Add(cbox);
            lstCtrl.Add(txt);
            lstCtrl.Add(lbl);
            lstCtrl.Add(chk);
            lstCtrl.Add(btn);

            lstLineCtl.Add(new KeyValuePair<Control, List<Control>>(btn, lstCtrl));
            return lstCtrl;
        }
        /// <summary>
        /// 从数据库中加载架空线类型数据
        /// </summary>
        private void LoadLineTypeFromDB(ComboBox box)
        {
            // Binds the impedance rows for the parameter voltage. ValueMember category and
            // DisplayMember type make SelectedValue the category and Text the type, which
            // CalcEventSC and the next-row rule read. The first item is selected when the list is
            // not empty.
            IList<xlRData> lst = Utility.LoadxlRDataFromDB(0, CshForm.paramData.Ue);
            box.ValueMember = "category";
            box.DisplayMember = "type";
            box.DataSource = lst;
            if (lst.Count > 0)
            {
                box.SelectedIndex = 0;
            }
        }
        #endregion

        private void txtNo_TextChanged(object sender, EventArgs e)
        {
            // Re-validates the number on every text change, so the error marker follows the text.
            errorProvider1.Clear();
            Utility.CheckMatch(txtNo, "", errorProvider1);
        }

        private void btnCF_MouseEnter(object sender, EventArgs e)
        {
            // Hovering shows the C button; leaving it restores the flat, blank look.
            btnCF.FlatStyle = FlatStyle.Standard;
            btnCF.Text = "C";
            btnCF.ForeColor = System.Drawing.SystemColors.ControlText;
        }

        private void btnCF_MouseLeave(object sender, EventArgs e)
        {
            btnCF.FlatStyle = FlatStyle.Flat;
            btnCF.Text = "";
            btnCF.ForeColor = System.Drawing.SystemColors.Control;
        }

        private void btnCF_Click(object sender, EventArgs e)
        {
            // The C button copies line rows from other checks through LoadLineDBatInit.
            LoadLineDBatInit();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // Recomputes and resaves every record with the current parameters and switch data,
            // behind a wait form. The finally block closes the wait form even when a save throws.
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
            try
            {
            foreach (DataGridViewRow item in dataGridView.Rows)
            {
                // For each row: clear the lines and defaults, put the number in txtNo, call
                // cmbFilterCategory_TextUpdate on the category combo, load the record, and save it
                // under the same number. Saving rewrites the line rows, the main row and the
                // report row.
                dataGridView.CurrentCell = item.Cells[0];
                RemoveAllLine();
                SetDefaultConfig();//设置初始默认配置 
                this.txtNo.Text = item.Cells[0].Value.ToString();
                cmbFilterCategory_TextUpdate(cmbCategory, null);
                LoadDBData();
                UpdateData(txtNo.Text);
            }
            }
            finally
            {
                WaitFormService.CloseWaitForm();
            }
            MessageBox.Show("更新完成！");
        }
        /// <summary>
        /// 兼容旧版本添加页面
        /// </summary>
        public void updateData()
        {
            // With no records, creates 校验_高压开关短路校验_其他 when sqlite_master has no table of that
            // name, compared case-insensitively. With records, it resaves each one as
            // btnUpdate_Click does, but without prompts or a wait form.
            if (dataGridView.Rows.Count == 0)
            {
                DataTable dt = SQLiteHelper.ExecuteDataSet("SELECT count(*) FROM  sqlite_master WHERE type='table' AND LOWER(name)=LOWER('校验_高压开关短路校验_其他') ");
                if (int.Parse(dt.Rows[0][0].ToString()) == 0)
                {
                    // The columns match the keys OperateOther writes, plus 编号 and 工作区id, all as
                    // varchar.
                    string strTable = "CREATE TABLE [校验_高压开关短路校验_其他] (\r\n"
				+"\t[编号] varchar, \r\n"
				+"\t[工作区id] varchar, \r\n"
				+"\t[工作电压] varchar, \r\n"
				+"\t[ie] varchar, \r\n"
				+"\t[It] varchar, \r\n"
				+"\t[t] varchar, \r\n"
				+"\t[符号1] varchar, \r\n"
				+"\t[符号2] varchar, \r\n"
				+"\t[符号3] varchar, \r\n"
				+"\t[符号4] varchar, \r\n"
				+"\t[符号5] varchar, \r\n"
				+"\t[实际作用时间] varchar, \r\n"
				+"\t[Sj] varchar, \r\n"
				+"\t[Ij] varchar, \r\n"
				+"\t[Uj] varchar, \r\n"
				+"\t[Xr] varchar, \r\n"
				+"\t[Ier] varchar, \r\n"
				+"\t[BXxmin] varchar, \r\n"
				+"\t[电抗器存在] varchar, \r\n"
				+"\t[电抗器标幺值] varchar, \r\n"
				+"\t[架空线存在] varchar, \r\n"
				+"\t[架空线计算过程] varchar, \r\n"
				+"\t[架空线] varchar, \r\n"
				+"\t[架空线标幺值] varchar, \r\n"
				+"\t[电缆存在] varchar, \r\n"
				+"\t[电缆计算过程] varchar, \r\n"
				+"\t[电缆] varchar, \r\n"
				+"\t[电缆标幺值] varchar, \r\n"
				+"\t[总标幺值计算过程] varchar, \r\n"
				+"\t[总标幺值] varchar, \r\n"
				+"\t[I3max] varchar, \r\n"
				+"\t[短路电流] varchar, \r\n"
				+"\t[电阻计算过程] varchar, \r\n"
				+"\t[R] varchar, \r\n"
				+"\t[电阻标幺值] varchar, \r\n"
				+"\t[RXmin] varchar, \r\n"
				+"\t[工程计算] varchar\r\n"
				+");";
                    SQLiteHelper.ExecuteScalarDirect(strTable);
                }
            }
            else
            {
                foreach (DataGridViewRow item in dataGridView.Rows)
                {
                    dataGridView.CurrentCell = item.Cells[0];
                    RemoveAllLine();
                    SetDefaultConfig();//设置初始默认配置 
                    this.txtNo.Text = item.Cells[0].Value.ToString();
                    cmbFilterCategory_TextUpdate(cmbCategory, null);
                    LoadDBData();
                    UpdateData(txtNo.Text);
                }
            }
        }

        private void btnAddKG_Click(object sender, EventArgs e)
        {
            // Opens KGMag modally; this handler returns only after the dialog closes.
            KGMag k = new KGMag();
            k.ShowDialog();
        }

        private void btnAddKG_MouseEnter(object sender, EventArgs e)
        {
            // Hovering gives the add button its standard look; leaving makes it flat and hides its
            // text again.
            btnAddKG.FlatStyle = FlatStyle.Standard;
            btnAddKG.ForeColor = System.Drawing.SystemColors.ControlText;
        }

        private void btnAddKG_MouseLeave(object sender, EventArgs e)
        {
            btnAddKG.FlatStyle = FlatStyle.Flat;
            btnAddKG.ForeColor = System.Drawing.SystemColors.Control;
        }

        /// CLeave事件做实根据选择值做出加载下级列表
        /// 处理并控制系列--型号
        private void cmbCategory_Leave(object sender, EventArgs e)
        {
            // Typed text that matches no item is replaced by the first category, or the list is
            // reloaded from the database when empty. Empty text or a real selection is left
            // unchanged.
            if (cmbCategory.Text.Trim().Length > 0 && cmbCategory.SelectedIndex < 0)
            {
                if (cmbCategory.Items.Count > 0)
                {
                    cmbCategory.SelectedIndex = 0;
                }
                else
                {
                    LoadGxDataFromDB();
                }
            }
        }

        /// <summary>
        /// Type框的CLeave事件 做实根据选择值做出加载下级列表
        /// 处理并控制系列-型号
        /// </summary>
        private void cmbType_Leave(object sender, EventArgs e)
        {
            // Typed text that matches no type falls back to the first type. When the list is
            // empty, the types are reloaded for the current category text.
            if (cmbType.Text.Trim().Length > 0 && cmbType.SelectedIndex < 0)
            {
                if (cmbType.Items.Count > 0)
                {
                    cmbType.SelectedIndex = 0;
                }
                else
                {

                    string curr1 = cmbCategory.Text;
                    LoadTypeDataFromDB(curr1);
                }
            }
        }
    }
}
