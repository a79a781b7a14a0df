/*
 * Stores, loads and deletes the low-voltage line check records of the current work area, and fills
 * this form's pick lists from the SQLite database. Every statement is built as text, so two
 * helpers prepare values for embedding: SqlText quotes text and SqlNumber checks numbers. The save
 * paths (btnAdd_Click, UpdateData) run the main record, its line rows and the location/use/company
 * values inside one transaction, then notify other items. After that every registered IMessage
 * listener gets DYXLUPDATE. Loading a record writes its stored values back into the controls in a
 * fixed order, because selecting a category refills the type list.
 */
using System;
using System.Windows.Forms;
using DBUtility;
using System.Data;
using System.Data.SQLite;
using DevComponents.DotNetBar;
using System.Linq;
using System.Globalization;

namespace PSDesigner
{
    /// <summary>
    /// DxForm 低压线路窗体
    /// </summary>
    public partial class DxForm : BaseForm, IMessage
    {
        /// <summary>
        /// Doubles each single quote so the text fits inside a '...' SQL literal; for example A'B
        /// becomes A''B, and null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Parses with the invariant culture only to check the text, then returns the original
        /// string unchanged, not the parsed double. For example "1.14" is returned as is, while
        /// "1,14" (no thousands separator is allowed with NumberStyles.Float), "abc" or "" throw
        /// FormatException, and null throws from double.Parse.
        /// </summary>
        private static string SqlNumber(string value)
        {
            double number = double.Parse(value, NumberStyles.Float, CultureInfo.InvariantCulture);
            // "NaN" and "Infinity" parse successfully, so they are rejected here because they
            // would not be valid numeric SQL literals.
            if (double.IsNaN(number) || double.IsInfinity(number))
                throw new FormatException();
            return value;
        }

        private void LoadDBGridData()
        {
            // Aliases the stored columns to display headings with units and shows only rows of the
            // current work area; the grid's first column is 编号, which btnDel_Click reads as
            // Cells[0].
            string strSql = string.Format("SELECT 编号,型号,工作电压 as [电压/kV],负荷总功率 as [总负荷/kW],需用系数值 as 需用系数,加权平均功率因数 as 功率因数, 最大负荷功率 as [最大负荷/kW], 额定电流 as [额定电流/A],工作电流 as [工作电流/A],线路长度 as [线路长度/km],总校验结果 as 校验结果 FROM 校验_低压线路 WHERE 工作区id=" + GlobalVariables.QUYU_ID.ToString());
            // dataSetView is shared form state; btnAdd_Click rebinds the grid to it after
            // reloading.
            dataSetView = SQLiteHelper.ExecuteDataSet(strSql);

            dataGridView.DataSource = dataSetView.Tables[0];
        }

        private void LoadDxDataFromDB()
        {
            // Rebuilds the category list from the line catalog, keeping only rows with state=0;
            // dsDx keeps the full catalog rows for LoadTypeDataFromDB and
            // cmbType_SelectedIndexChanged.
            cmbCategory.Items.Clear();
            string strSql = string.Format("SELECT * FROM 低压线路 where state=0 order by category");
            dsDx = SQLiteHelper.ExecuteDataSet(strSql);
            cmbCategory.DisplayMember = "category";
            // ToTable(true, ...) keeps one row per distinct category, so each category appears
            // once in the combo.
            var category = dsDx.Tables[0].DefaultView.ToTable(true, new string[] { "category" });
            ComboBoxDataSource(cmbCategory, category, "category");
            // Selecting index 0 raises cmbCategory_SelectedIndexChanged, which fills the type list
            // for the first category.
            cmbCategory.SelectedIndex = 0;

            // Preselects the category and type of the most recently inserted check (highest ROWID)
            // in this work area, so a new entry starts from the last choice.
            string strSelected = string.Format("SELECT * FROM 校验_低压线路 WHERE 工作区id={0} ORDER BY ROWID DESC LIMIT 1", GlobalVariables.QUYU_ID);
            DataSet dsSelected = SQLiteHelper.ExecuteDataSet(strSelected);
            if (dsSelected.Tables[0].Rows.Count > 0)
            {
                string clickedCategory = dsSelected.Tables[0].Rows[0]["系列"].ToString();
                string clickedType = dsSelected.Tables[0].Rows[0]["型号"].ToString();
                // gType must be set before the category is selected, because LoadTypeDataFromDB
                // reads it while handling the resulting selection change and then clears it.
                gType = clickedType;
                cmbCategory.SelectedItem = clickedCategory;
            }
            else
            {
                // With no record in this work area, the latest record from any other work area
                // supplies the default instead.
                strSelected = string.Format("SELECT * FROM 校验_低压线路 WHERE 工作区id!={0} ORDER BY ROWID DESC LIMIT 1", GlobalVariables.QUYU_ID);
                dsSelected = SQLiteHelper.ExecuteDataSet(strSelected);
                if (dsSelected.Tables[0].Rows.Count > 0)
                {
                    string clickedCategory = dsSelected.Tables[0].Rows[0]["系列"].ToString();
                    string clickedType = dsSelected.Tables[0].Rows[0]["型号"].ToString();
                    gType = clickedType;
                    cmbCategory.SelectedItem = clickedCategory;
                }
            }
        }

        private void LoadPesDataFromDB(string curText = "")
        {
            // Builds the list of total-load values that can be taken over from transformer,
            // low-voltage switch and phase-sensitive protection checks of the current work area.
            txtPes.Items.Clear();
            // The first branch takes transformer checks whose catalog ue2 and low-side working
            // voltage both equal the selected voltage. Because the WHERE clause tests t1 columns,
            // checks without a matching catalog row drop out despite the LEFT JOIN. The s1/s2
            // self-join keeps a row only when no row with a lower ROWID has the same total load.
            // For example, rows with ROWID 3 and 5 both at 100 kW leave only ROWID 3. All three
            // UNION ALL branches must return the same nine columns in the same order.
            string strSqlPes = @"
select *
from (
	select s1.负荷总功率 || '（' || '低压开' || '编号：' || s1.编号 || '）' as 展示
	,s1.编号
	,s1.负荷总功率
	,s1.加权平均功率因数
	,s1.最大负荷功率
	,s1.最大负荷功率因数
	,s1.最大启动电流倍数
	,s1.需用系数
    ,s1.需用系数值
from (
	SELECT t.ROWID
		,t.编号
		,t.负荷总功率
		,t.加权平均功率因数
		,t.最大负荷功率
		,t.最大负荷功率因数
		,t.最大启动电流倍数
		,t.需用系数
        ,t.需用系数值
		,t1.ue2
	FROM 校验_变压器 t
	LEFT JOIN 变压器 t1 on t.系列 = t1.category
		and t.型号 = t1.type
	where t.工作区id = " + GlobalVariables.QUYU_ID.ToString() + @"
				and t1.ue2 = " + SqlNumber(cmbUe.Text) + @" and t1.state=0
and t.低压工作电压=" + SqlNumber(cmbUe.Text) + @"
	) s1
LEFT JOIN (
	SELECT t.ROWID
		,t.负荷总功率
	FROM 校验_变压器 t
	LEFT JOIN 变压器 t1 on t.系列 = t1.category
		and t.型号 = t1.type
	where t.工作区id = " + GlobalVariables.QUYU_ID.ToString() + @"
				and t1.ue2 = " + SqlNumber(cmbUe.Text) + @" and t1.state=0
and t.低压工作电压=" + SqlNumber(cmbUe.Text) + @"
	) s2 ON s1.负荷总功率 = s2.负荷总功率
	AND s1.ROWID > s2.ROWID
WHERE s2.负荷总功率 IS NULL
)UNION ALL
select * from  (
  SELECT 负荷总功率||'（'||'低压开'||'编号：'|| 编号||'）' as 展示, 
编号, 负荷总功率, 加权平均功率因数, 最大负荷功率, 最大负荷功率因数, 最大启动电流倍数, 需用系数, 需用系数值 FROM 校验_低压开关 where  工作区id =" + GlobalVariables.QUYU_ID.ToString() + @"
)UNION ALL
select * from   (
 SELECT 负荷总功率||'（'||'低压开'||'编号：'|| 编号||'）' as 展示, 
编号, 负荷总功率, 加权平均功率因数, 最大负荷功率, 最大负荷功率因数, 最大启动电流倍数, 需用系数, 需用系数值 FROM 校验_相敏保护 where  工作区id =" + GlobalVariables.QUYU_ID.ToString() + @"
);";
            // SqlNumber(cmbUe.Text) is evaluated while the query text is built, so an empty or
            // non-numeric voltage throws before any query runs.
            dsPes = SQLiteHelper.ExecuteDataSet(strSqlPes);
            txtPes.DisplayMember = "负荷总功率";

            // The switch and protection branches are not deduplicated by the query, so the
            // distinct projection here is what shows a value such as 100 only once in the combo.
            DataTable defaultTable = dsPes.Tables[0].DefaultView.ToTable(true, new string[] { "负荷总功率" });
            ComboBoxDataSource(txtPes, defaultTable, "负荷总功率");

            // Restores the caller's text after the list is rebuilt, so reloading does not discard
            // what the user typed.
            txtPes.Text = curText;
        }

        private void LoadPedDataFromDB(string curText = "")
        {
            txtPed.Items.Clear();

            // Same structure as the total-load query, but it lists maximum-load values and
            // deduplicates transformer checks by 最大负荷功率, keeping the lowest ROWID for each value;
            // every branch returns the same four columns.
            string strSqlPed = @"
select *
from (
	select s1.编号
	,s1.最大负荷功率
	,s1.最大负荷功率因数
	,s1.最大启动电流倍数
from (
	SELECT t.ROWID
		,t.编号
		,t.最大负荷功率
		,t.最大负荷功率因数
		,t.最大启动电流倍数
		,t1.ue2
	FROM 校验_变压器 t
	LEFT JOIN 变压器 t1 on t.系列 = t1.category
		and t.型号 = t1.type
	where t.工作区id = " + GlobalVariables.QUYU_ID.ToString() + @"
				and t1.ue2 = " + SqlNumber(cmbUe.Text) + @" and t1.state=0
and t.低压工作电压=" + SqlNumber(cmbUe.Text) + @"
	) s1
LEFT JOIN (
	SELECT t.ROWID
		,t.最大负荷功率
	FROM 校验_变压器 t
	LEFT JOIN 变压器 t1 on t.系列 = t1.category
		and t.型号 = t1.type
	where t.工作区id = " + GlobalVariables.QUYU_ID.ToString() + @"
				and t1.ue2 = " + SqlNumber(cmbUe.Text) + @" and t1.state=0
and t.低压工作电压=" + SqlNumber(cmbUe.Text) + @"
	) s2 ON s1.最大负荷功率 = s2.最大负荷功率
	AND s1.ROWID > s2.ROWID
WHERE s2.最大负荷功率 IS NULL
)UNION ALL
select * from  (
  SELECT 
编号,  最大负荷功率, 最大负荷功率因数, 最大启动电流倍数 FROM 校验_低压开关 where  工作区id =" + GlobalVariables.QUYU_ID.ToString() + @"
)UNION ALL
select * from   (
 SELECT 
编号,  最大负荷功率, 最大负荷功率因数, 最大启动电流倍数 FROM 校验_相敏保护 where  工作区id =" + GlobalVariables.QUYU_ID.ToString() + @"
);";
            dsPed = SQLiteHelper.ExecuteDataSet(strSqlPed);
            txtPed.DisplayMember = "最大负荷功率";

            // One combo entry per distinct maximum-load value across all three sources.
            DataTable defaultTable = dsPed.Tables[0].DefaultView.ToTable(true, new string[] { "最大负荷功率" });
            ComboBoxDataSource(txtPed, defaultTable, "最大负荷功率");

            txtPed.Text = curText;
        }

        private void LoadLUCData()
        {
            DataTable dtLUC = null;
            // All location, use and company entries of the work area come back in one table; 类型 0,
            // 1 and 2 separate them into three filtered views.
            string strSql = "SELECT * FROM 位置用途单位表 WHERE 工作区id=" + GlobalVariables.QUYU_ID.ToString();
            dtLUC = SQLiteHelper.ExecuteDataSet(strSql);
            // With no stored entries the three combos keep whatever data source they already had.
            if (dtLUC.Rows.Count > 0)
            {
                DataView dvLocation = new DataView(dtLUC);
                dvLocation.RowFilter = "类型=0";
                cmbLocation.ValueMember = "内容";
                cmbLocation.DataSource = dvLocation;
                DataView dvUse = new DataView(dtLUC);
                dvUse.RowFilter = "类型=1";
                cmbUse.ValueMember = "内容";
                cmbUse.DataSource = dvUse;
                DataView dvCompany = new DataView(dtLUC);
                dvCompany.RowFilter = "类型=2";
                cmbCompany.ValueMember = "内容";
                cmbCompany.DataSource = dvCompany;
            }
        }

        /// <summary>
        /// Adds to the lookup table any typed location, use or company text that is not yet stored
        /// for this work area, so it appears in the combos next time.
        /// </summary>
        private void InsertLUC()
        {
            string strLocation = cmbLocation.Text;
            string strUse = cmbUse.Text;
            string strCompany = cmbCompany.Text;
            string strSql = "";
            DataTable dtLUC = null;
            strSql = "SELECT * FROM 位置用途单位表 WHERE 工作区id=" + GlobalVariables.QUYU_ID.ToString();
            dtLUC = SQLiteHelper.ExecuteDataSet(strSql);
            if (dtLUC.Rows.Count > 0)
            {
                // The three-column key lets Rows.Find test for an exact (work area, type, text)
                // match; setting it throws if the loaded table already holds duplicate rows on
                // those columns.
                dtLUC.PrimaryKey = new DataColumn[] { dtLUC.Columns["工作区id"], dtLUC.Columns["类型"], dtLUC.Columns["内容"] };
                DataRow dr = dtLUC.Rows.Find(new object[] { GlobalVariables.QUYU_ID, 0, strLocation });
                if (dr == null)
                {
                    // The positional VALUES list relies on the table having exactly three columns
                    // in the order work area id, type and text.
                    strSql = string.Format("INSERT INTO 位置用途单位表 VALUES({0}, {1}, '{2}')", GlobalVariables.QUYU_ID, 0, SqlText(strLocation));
                    SQLiteHelper.ExecuteScalarDirect(strSql);
                }
                // In this branch the text is not tested for emptiness, so an empty entry is stored
                // when none exists yet for that type.
                dr = dtLUC.Rows.Find(new object[] { GlobalVariables.QUYU_ID, 1, strUse });
                if (dr == null)
                {
                    strSql = string.Format("INSERT INTO 位置用途单位表 VALUES({0}, {1}, '{2}')", GlobalVariables.QUYU_ID, 1, SqlText(strUse));
                    SQLiteHelper.ExecuteScalarDirect(strSql);
                }
                dr = dtLUC.Rows.Find(new object[] { GlobalVariables.QUYU_ID, 2, strCompany });
                if (dr == null)
                {
                    strSql = string.Format("INSERT INTO 位置用途单位表 VALUES({0}, {1}, '{2}')", GlobalVariables.QUYU_ID, 2, SqlText(strCompany));
                    SQLiteHelper.ExecuteScalarDirect(strSql);
                }
            }
            else
            {
                // With no stored entries at all, only non-empty texts are inserted.
                if (string.IsNullOrEmpty(strLocation) == false)
                {
                    strSql = string.Format("INSERT INTO 位置用途单位表 VALUES({0}, {1}, '{2}')", GlobalVariables.QUYU_ID, 0, SqlText(strLocation));
                    SQLiteHelper.ExecuteScalarDirect(strSql);
                }
                if (string.IsNullOrEmpty(strUse) == false)
                {
                    strSql = string.Format("INSERT INTO 位置用途单位表 VALUES({0}, {1}, '{2}')", GlobalVariables.QUYU_ID, 1, SqlText(strUse));
                    SQLiteHelper.ExecuteScalarDirect(strSql);
                }
                if (string.IsNullOrEmpty(strCompany) == false)
                {
                    strSql = string.Format("INSERT INTO 位置用途单位表 VALUES({0}, {1}, '{2}')", GlobalVariables.QUYU_ID, 2, SqlText(strCompany));
                    SQLiteHelper.ExecuteScalarDirect(strSql);
                }
            }
        }

        /// <summary>
        /// Clears the inputs and results and restores default factors, ambient temperature and
        /// voltage. Category and type are not reset here; btnClear_Click reselects the first
        /// category itself.
        /// </summary>
        private void SetDefaultConfig()
        {
            txtLineLen.Text = "";
            txtPes.Text = "";
            txtPed.Text = "";
 
            txtIc.Text = "";

            txtMaxTemp.Text = "";
            txtKt.Text = "";
            txtCurCap.Text = "";
            txtResult1.Text = "";
            cmbLocation.SelectedIndex = -1;
            cmbLocation.Text = "";
            cmbUse.SelectedIndex = -1;
            cmbUse.Text = "";
            cmbCompany.SelectedIndex = -1;
            cmbCompany.Text = "";
            cmbKx.SelectedIndex = 0;
            udcosf.Value = 0.7M;
            udcosfd.Value = 0.85M;
            udIA.Value = 6;
            cmbHjTemp.Text = "25";

            chkIgoreTemp.Checked = true;
            // FindString matches by prefix and returns -1 when no item starts with "1.14", which
            // leaves the voltage unselected.
            cmbUe.SelectedIndex = cmbUe.FindString("1.14");
            // An empty lblSelectCode means no stored record is loaded, which blocks btnDel_Click.
            lblSelectCode.Text = "";
        }

        private void txtNo_TextChanged(object sender, EventArgs e)
        {
            // Clears earlier errors first so only the result of the current check is shown.
            errorProvider1.Clear();
            Utility.CheckMatch(txtNo, "", errorProvider1);
        }

        private void cmbCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            string strCategory = cmbCategory.Text;
            LoadTypeDataFromDB(strCategory);
        }

        /// <summary>
        /// Shows the types of one category sorted by the catalog column a in descending order, then
        /// selects the first type or the one queued in gType.
        /// </summary>
        private void LoadTypeDataFromDB(string strCategory)
        {
            DataView dv = new DataView(dsDx.Tables[0]);
            string strFilter = "category='" + strCategory + "'";
            dv.RowFilter = strFilter;
            dv.Sort = "a desc";
            cmbType.ValueMember = "type";
            ComboBoxDataSource(cmbType, dv.ToTable(), "type");

            cmbType.SelectedIndex = 0;
            // gType is used once: it is cleared after it is applied, so later category changes
            // fall back to the first type.
            if (gType != "")
            {
                cmbType.SelectedItem = gType;
                gType = "";
            }
        }

        /// <summary>
        /// Copies the chosen type's catalog values into Ie, xlType and section and recomputes the
        /// thermal check. If no catalog row matches, these fields keep their previous values.
        /// </summary>
        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            string strCategory = cmbCategory.Text;
            string strType = cmbType.Text;
            DataRow[] drs = dsDx.Tables[0].Select("category='" + strCategory + "' AND type='" + strType + "'");
            if (drs.Length != 0)
            {
                Ie = Double.Parse(drs[0]["ie"].ToString());
                xlType = drs[0]["xltype"].ToString();
                txtIe.Text = string.Format("{0:#0.##}", Ie);
                txtXLType.Text = xlType;
                section = Double.Parse(drs[0]["a"].ToString());
                CalcHot();
            }
        }

        /// <summary>
        /// Shared handler for the main input controls. The transformer lists are refreshed before
        /// the totals are recomputed, but only while the thermal stability check is enabled.
        /// </summary>
        private void Main_ValueChanged(object sender, EventArgs e)
        {
            if (chkHot.Checked)
            {
                LoadByqData(sender);
                LoadCheckedByqData(sender);
            }
            CalcEventTotal();
        }

        private void cmbKx_SelectedIndexChanged(object sender, EventArgs e)
        {
            CalcEventTotal();
        }

        /// <summary>
        /// Ignoring temperature correction fixes the ambient temperature at 25 and disables the
        /// temperature fields and their labels; unchecking enables them again. Totals are
        /// recomputed in both cases.
        /// </summary>
        private void chkIgoreTemp_CheckedChanged(object sender, EventArgs e)
        {
            if (chkIgoreTemp.Checked)
            {
                cmbHjTemp.Text = "25";
                cmbHjTemp.Enabled = false;
                txtXLType.Enabled = false;
                txtMaxTemp.Enabled = false;
                txtKt.Enabled = false;
                txtCurCap.Enabled = false;
                label9.Enabled = false;
                label20.Enabled = false;
                label19.Enabled = false;
                label21.Enabled = false;
                label11.Enabled = false;
            }
            else
            {
                cmbHjTemp.Enabled = true;
                txtXLType.Enabled = true;
                txtMaxTemp.Enabled = true;
                txtKt.Enabled = true;
                txtCurCap.Enabled = true;
                label9.Enabled = true;
                label20.Enabled = true;
                label19.Enabled = true;
                label21.Enabled = true;
                label11.Enabled = true;
            }

            CalcEventTotal();
        }

        private void cmbHjTemp_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetKt();
        }

        /// <summary>
        /// Finds the temperature correction factor Kt and compares the corrected current capacity
        /// with the working current Ic.
        /// </summary>
        private void GetKt()
        {
            string strHjtemp = cmbHjTemp.Text;
            // This branch depends on whether the checkbox control is enabled, not on whether it is
            // checked; in it Kt is fixed at 1.
            if (!chkIgoreTemp.Enabled)
            {
                txtKt.Text = "1";
                Kt = 1;
            }
            else
            {
                // The row is chosen by the conductor's maximum temperature, and the column is
                // named from the ambient text; for example an ambient of 25 reads column t25.
                string strSql = string.Format("SELECT * FROM 载流量温度校正系数 WHERE tcan={0}", maxTemperature);
                DataSet ds = SQLiteHelper.ExecuteDataSet(strSql);
                // If no row matches, Kt keeps its previous value and is still used below.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    txtKt.Text = ds.Tables[0].Rows[0]["t" + strHjtemp].ToString();
                    Kt = double.Parse(txtKt.Text);
                }
            }

            // Example: Kt 0.94 and Ie 100 give a capacity of 94; with Ic 90 the result is 合格, and
            // with Ic 95 it is 不合格.
            double cur = Kt * Ie;
            txtCurCap.Text = string.Format("{0:#0.##}", cur);
            if (cur >= Ic)
            {
                txtResult1.Text = "合格";
            }
            else
            {
                txtResult1.Text = "不合格";
            }
        }

        /// <summary>
        /// SetDefaultConfig leaves the category alone, so the first category is selected here,
        /// which also refills the type list.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            SetDefaultConfig();
            cmbCategory.SelectedIndex = 0;
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (dataGridView.Rows.Count == 0)
                return;
            if (dataGridView.CurrentRow == null)
                return;
            // Both the number box and lblSelectCode must be filled, so only a record that was
            // loaded or just added can be deleted.
            if (txtNo.Text == "" || lblSelectCode.Text == "")
                MessageBox.Show("对不起，请先选择一条记录或者先添加一条记录!");
            else
            {
                string strNo = dataGridView.CurrentRow.Cells[0].Value.ToString();
                if (strNo != txtNo.Text)
                    return;//删除的时候有可能切换过来了
                // CheckOtherInUse("D") returning true stops the delete.
                if (CheckOtherInUse("D"))
                {
                    return;
                }
                if (MessageBox.Show("确定要删除当前" + Text + "吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    return;
                else
                {
                    try
                    {
                        DeleteDBData(strNo);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.ToString(), "数据库操作错误。");
                        return;
                    }
                    
                    // After a successful delete the grid is reloaded and the form reset before
                    // listeners are told that low-voltage lines changed.
                    LoadDBGridData();
                    SetDefaultConfig();
                    SetCurrRow();

                    foreach (IMessage message in MainForm.Broadcast)
                    {
                        message.Broadcast(MessageType.DYXLUPDATE);
                    }
                }
            }
        }

        private void DeleteDBData(string strNo)
        {
            DeleteDBDataByName("校验_低压线路", strNo);
        }

        /// <summary>
        /// Writes a new record with a positional VALUES list, so the order of values here must
        /// match the table's column order exactly. result joins the current check and, when
        /// enabled, the thermal check; for example "电流校验合格；热稳定性校验不合格".
        /// </summary>
        private void InsertDBData()
        {
            string result = "电流校验" + txtResult1.Text + (chkHot.Checked ? "；热稳定性校验" + txtHotResult.Text : "");
            // When cmbKx is at index 0 the 需用系数值 value comes from udKx's text through SqlNumber,
            // otherwise from udKx.Value. The thermal fields are written as 0 whenever chkHot is
            // unchecked.
            string strSql = "INSERT INTO 校验_低压线路 VALUES('" + SqlText(txtNo.Text) + "'," +
                                    GlobalVariables.QUYU_ID.ToString() + ",'" +
                                    SqlText(cmbCategory.Text) + "','" +
                                    SqlText(cmbType.Text) + "','" +
                                    SqlText(cmbLocation.Text) + "','" +
                                    SqlText(cmbUse.Text) + "','" +
                                    SqlText(cmbCompany.Text) + "'," +
                                    SqlNumber(txtLineLen.Text) + ",'" +
                                    SqlText(cmbUe.Text) + "'," +
                                    Pes.ToString() + "," +
                                    Ped.ToString() + "," +
                                    cosf.ToString() + "," +
                                    cosfd.ToString() + "," +
                                    udIA.Value.ToString() + ",'" +
                                    SqlText(cmbKx.Text) + "'," +
                                    (cmbKx.SelectedIndex == 0 ? SqlNumber(udKx.Text) : udKx.Value.ToString()) + "," +
                                    (chkIgoreTemp.Checked ? "1" : "0") + "," +//忽略温度校正
                                    (chkParallel.Checked ? "1" : "0") + "," +//并联
                                    SqlNumber(cmbHjTemp.Text) + "," +
                                    SqlNumber(txtIc.Text) + "," +
                                    SqlNumber(txtIe.Text) + ",'" +
                                    SqlText(txtResult1.Text) + "'," +//电流校验
                                    (chkHot.Checked ? "1" : "0") + "," +//热稳定性校验
                                    (chkHot.Checked ? string.Format("{0:#0.####}", udCircuitTime.Value) : "0") + "," +//短路假想时间
                                    (chkHot.Checked ? SqlNumber(txtThreePhase.Text) : "0") + "," +//首端最大三相短路电流
                                    (chkHot.Checked ? SqlNumber(txtC.Text) : "0") + "," +//热稳定系数
                                    (chkHot.Checked ? SqlNumber(txtHotSection.Text) : "0") + ",'" +//所需截面
                                    SqlText(txtHotResult.Text) + "'," +//校验结果2
                                    (rdoOK.Checked ? "1" : "0") + ",'" +//添加校验选项
                                    SqlText(rdoOK.Checked ? cmbByqNo.Text : "") + "','" +//已校验编号
                                    SqlText(rdoNG.Checked ? cmbByqCategory.Text : "") + "','" +//变压器系列
                                    SqlText(rdoNG.Checked ? cmbByqType.Text : "") + "'," +//变压器型号
                                    (pnlReactorTemplate.Visible ? "1" : "0") + ",'" +
                                    SqlText(result) + "')";
            // Runs inside the transaction opened by btnAdd_Click.
            SQLiteHelper.ExecuteScalarDirect(strSql);
        }

        /// <summary>
        /// strNo is the number the record had when it was loaded; txtNo.Text may hold a new number.
        /// </summary>
        private void UpdateData(string strNo)
        {
            using (SQLiteTransaction tran = SQLiteHelper.GetSQLiteConnection().BeginTransaction())
            {
                try
                {
                    // The old number's line rows are replaced, so a rename leaves none behind.
                    UpdateLineDB(strNo);
                    UpdateDBData(strNo);
                    InsertLUC();

                    // Commits only after the line rows, the main record and the lookup entries all
                    // succeeded. OperateOther and the broadcast run after the commit and receive
                    // both the old and the new number.
                    tran.Commit();
                    OperateOther(strNo, txtNo.Text, true);

                    foreach (IMessage message in MainForm.Broadcast)
                    {
                        message.Broadcast(MessageType.DYXLUPDATE);
                    }
                }
                catch (Exception ex)
                {
                    // Rollback is attempted only while the transaction still has a connection.
                    if (tran.Connection != null) tran.Rollback();
                    MessageBox.Show(ex.ToString(), "数据库操作错误。");
                }
            }
        }

        /// <summary>
        /// Rewrites every stored field of the record. Matching on the old number while setting 编号
        /// from txtNo renames the record in the same statement.
        /// </summary>
        private void UpdateDBData(string strNo)
        {
            string result = "电流校验" + txtResult1.Text + (chkHot.Checked ? "；热稳定性校验" + txtHotResult.Text : "");
            // Unlike the other numeric fields, 限流电抗器 is written as a quoted '1' or '0'.
            string strSql = "UPDATE 校验_低压线路 SET " +
                                "编号='" + SqlText(txtNo.Text) + "'," +
                                "系列='" + SqlText(cmbCategory.Text) + "'," +
                                "型号='" + SqlText(cmbType.Text) + "'," +
                                "位置='" + SqlText(cmbLocation.Text) + "'," +
                                "用途='" + SqlText(cmbUse.Text) + "'," +
                                "单位='" + SqlText(cmbCompany.Text) + "'," +
                                "工作电压='" + SqlText(cmbUe.Text) + "'," +
                                "线路长度=" + SqlNumber(txtLineLen.Text) + "," +
                                "负荷总功率=" + Pes.ToString() + "," +
                                "最大负荷功率=" + Ped.ToString() + "," +
                                "加权平均功率因数=" + cosf.ToString() + "," +
                                "最大负荷功率因数=" + cosfd.ToString() + "," +
                                "最大启动电流倍数=" + udIA.Value.ToString() + "," +
                                "需用系数='" + SqlText(cmbKx.Text) + "'," +
                                "需用系数值=" + (cmbKx.SelectedIndex == 0 ? SqlNumber(udKx.Text) : udKx.Value.ToString()) + "," +
                                "忽略温度校正=" + (chkIgoreTemp.Checked ? "1" : "0") + "," +
                                "并联=" + (chkParallel.Checked ? "1" : "0") + "," +
                                "环境温度=" + SqlNumber(cmbHjTemp.Text) + "," +
                                "工作电流=" + SqlNumber(txtIc.Text) + "," +
                                "额定电流=" + SqlNumber(txtIe.Text) + "," +
                        "校验结果='" + SqlText(txtResult1.Text) + "'," +
                        "热稳定性校验=" + (chkHot.Checked ? "1" : "0") + "," +//热稳定性校验
                                    "短路假想时间=" + (chkHot.Checked ? string.Format("{0:#0.####}", udCircuitTime.Value) : "0") + "," +//短路假想时间
                                    "首端最大三相短路电流=" + (chkHot.Checked ? SqlNumber(txtThreePhase.Text) : "0") + "," +//首端最大三相短路电流
                                    "热稳定系数=" + (chkHot.Checked ? SqlNumber(txtC.Text) : "0") + "," +//热稳定系数
                                    "所需截面=" + (chkHot.Checked ? SqlNumber(txtHotSection.Text) : "0") + "," +//所需截面
                                    "校验结果2='" + SqlText(txtHotResult.Text) + "'," +//校验结果2
                                    "添加校验=" + (chkHot.Checked && rdoOK.Checked ? "1" : "0") + "," +//添加校验选项
                                    "已校验编号='" + SqlText(chkHot.Checked && rdoOK.Checked ? cmbByqNo.Text : "") + "'," +//已校验编号
                                    "变压器系列='" + SqlText(chkHot.Checked && rdoNG.Checked ? cmbByqCategory.Text : "") + "'," +//变压器系列
                                    "变压器型号='" + SqlText(chkHot.Checked && rdoNG.Checked ? cmbByqType.Text : "") + "'," +//变压器型号
                        "限流电抗器='" + (pnlReactorTemplate.Visible ? "1" : "0") + "'," +//限流电抗器
                                        "总校验结果='" + SqlText(result) + "'" +//总校验结果
                                    " WHERE " +
                                "编号='" + SqlText(strNo) + "' AND " +
                                "工作区id=" + GlobalVariables.QUYU_ID.ToString() + ";";
            SQLiteHelper.ExecuteScalarDirect(strSql);
        }

        /// <summary>
        /// Fills the form from the stored record whose number is in txtNo; nothing changes when no
        /// record matches.
        /// </summary>
        private void LoadDBData()
        {
            try
            {
                string strSql = "SELECT * FROM 校验_低压线路 WHERE 编号='" + SqlText(txtNo.Text) + "' AND " +
                                "工作区id=" + GlobalVariables.QUYU_ID.ToString() + ";";
                DataTable tb = SQLiteHelper.ExecuteDataSet(strSql);
                if (tb.Rows.Count == 0)
                    return;
                DataRow dr = tb.Rows[0];
                try
                {
                    // The category is selected first because its change event rebuilds the type
                    // list that the type lookup searches; errors in this pair are ignored so the
                    // remaining fields still load.
                    cmbCategory.SelectedIndex = cmbCategory.FindStringExact(dr["系列"].ToString());
                    cmbType.SelectedIndex = cmbType.FindStringExact(dr["型号"].ToString());
                } catch { }
                
                cmbLocation.SelectedIndex = cmbLocation.FindStringExact(dr["位置"].ToString());
                cmbUse.SelectedIndex = cmbUse.FindStringExact(dr["用途"].ToString());
                cmbCompany.SelectedIndex = cmbCompany.FindStringExact(dr["单位"].ToString());
                txtLineLen.Text = dr["线路长度"].ToString();
                txtPes.Text = dr["负荷总功率"].ToString();
                txtPed.Text = dr["最大负荷功率"].ToString();
                udcosf.Value = Convert.ToDecimal(dr["加权平均功率因数"].ToString());
                udcosfd.Value = Convert.ToDecimal(dr["最大负荷功率因数"].ToString());
                cmbKx.Text = dr["需用系数"].ToString();
                // Only a manually entered demand factor has its stored value restored into udKx.
                if (cmbKx.Text == "手动输入")
                {
                    udKx.Value = Convert.ToDecimal(dr["需用系数值"].ToString());
                }
                udIA.Value = Convert.ToDecimal(dr["最大启动电流倍数"].ToString());
                chkIgoreTemp.Checked = dr["忽略温度校正"].ToString() == "1";
                chkParallel.Checked = dr["并联"].ToString() == "1";
                cmbHjTemp.Text = dr["环境温度"].ToString();
                chkHot.Checked = dr["热稳定性校验"].ToString() == "1";
                // The thermal values are restored and LoadLineDB runs before the option buttons
                // and their selections are applied. Without a thermal check, the line rows are
                // removed and the group disabled.
                if (chkHot.Checked)
                {
                    udCircuitTime.Value = Convert.ToDecimal(dr["短路假想时间"].ToString());
                    txtThreePhase.Text = dr["首端最大三相短路电流"].ToString();
                    txtC.Text = dr["热稳定系数"].ToString();
                    groupBox4.Enabled = true;
                    LoadLineDB();
                    rdoOK.Checked = dr["添加校验"].ToString() == "1";
                    rdoNG.Checked = !rdoOK.Checked;
                    if (rdoOK.Checked)
                    {
                        cmbByqNo.SelectedIndex = cmbByqNo.FindStringExact(dr["已校验编号"].ToString());
                    }
                    else
                    {
                        try
                        {
                            cmbByqCategory.SelectedIndex = cmbByqCategory.FindStringExact(dr["变压器系列"].ToString());
                            cmbByqType.SelectedIndex = cmbByqType.FindStringExact(dr["变压器型号"].ToString());
                        }
                        catch { }
                    }
                }
                else
                {
                    RemoveAllLine();
                    groupBox4.Enabled = false;
                }

                // Resetting to -1 first makes the matched voltage a change of index, so
                // SelectedIndexChanged fires even when the stored voltage is already selected.
                cmbUe.SelectedIndex = -1;
                cmbUe.SelectedIndex = cmbUe.FindStringExact(dr["工作电压"].ToString());

                pnlReactorTemplate.Visible = dr["限流电抗器"].ToString() == "1";

                // Marks which record is loaded; btnDel_Click requires this label to be set.
                lblSelectCode.Text = dr["编号"].ToString();


                ReLayoutLineType();

                CalcEventTotal();


            }
            catch (Exception ex)
            {
                // Any other loading error leaves the fields already set and shows the reason.
                MessageBox.Show("数据加载错误，原因：" + ex.Message, "警告");
            }

        }

        /// <summary>
        /// Reports whether a record with this number already exists in the current work area.
        /// </summary>
        private bool CheckNoExist(string strNo)
        {
            string strSql = string.Format("SELECT 编号 FROM 校验_低压线路 WHERE 编号='" + SqlText(strNo) + "' AND " +
                                "工作区id=" + GlobalVariables.QUYU_ID.ToString() + "");
            DataTable tb = SQLiteHelper.ExecuteDataSet(strSql);
            return ((tb.Rows.Count > 0) ? true : false);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Version flags 1 and 2 cap the number of records by the grid's current row count; a
            // non-empty message from CheckAddCount blocks the add.
            if (GlobalVariables.versionFlag == "1" || GlobalVariables.versionFlag == "2")
            {
                //鉴权版和生成版检验份数限制
                string count = DBUtility.Common.CheckAddCount(dataGridView.Rows.Count, GlobalVariables.addCount);
                if (count != "")
                {
                    MessageBox.Show(count);
                    return;
                }
            }

            // DataCheck(true, 0) failing leaves the form unchanged.
            if (!DataCheck(true, 0))
            {

            }
            else
            {
                using (SQLiteTransaction tran = SQLiteHelper.GetSQLiteConnection().BeginTransaction())
                {
                    try
                    {
                        InsertDBData();

                        InsertLineDB();

                        // The add path stores lookup entries through Utility.InsertLUC, while
                        // UpdateData uses this form's InsertLUC.
                        Utility.InsertLUC(cmbLocation, cmbUse, cmbCompany);


                        tran.Commit();

                        // After the commit, the new number is passed to OperateOther as both the
                        // old and the new number.
                        OperateOther(txtNo.Text, txtNo.Text, true);
                    }
                    catch (Exception ex)
                    {
                        if (tran.Connection != null) tran.Rollback();
                        MessageBox.Show(ex.ToString(), "数据库操作错误。");
                        return;
                    }

                    // Reloads the grid and the lookup combos so the new record and any new
                    // location, use or company values appear.
                    LoadDBGridData();
                    LoadLUCData();
                    dataGridView.DataSource = dataSetView.Tables[0];
                    SetCurrRow();

                    foreach (IMessage message in MainForm.Broadcast)
                    {
                        message.Broadcast(MessageType.DYXLUPDATE);
                    }
                }
            }
        }
    }
}
