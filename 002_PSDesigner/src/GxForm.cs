/*
 * Implements the high-voltage line check form: a grid of saved records for the current work area,
 * and an editor for one record. For the selected line type the editor computes the working
 * current, the temperature-corrected capacity, the economic-density section and the
 * thermal-stability section. A short-circuit panel of line segments and an optional reactor yields
 * the three-phase current that the thermal check uses. Almost every input event leads to
 * CalcEventTotal, which runs CalcEventSC and then CalcEventMain; results sit in private fields and
 * read-only boxes that saving, the report and the document read back. Saving writes the main row,
 * the segment rows and, through OperateOther, a row of report parameters, then broadcasts
 * GYXLUPDATE.
 */
using DBUtility;
using PSDesigner.Module;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace PSDesigner
{
    public partial class GxForm : BaseForm, IMessage
    {
        /// <summary>
        /// Vertical gap in pixels between stacked segment rows. AddLine and btnHVDelLine_Click both
        /// use it, so rows added one by one and rows re-packed after a delete land at the same
        /// offsets; ReLayoutLineType uses it to place the segment panel under the reactor panel.
        /// </summary>
        private const int CTL_INTERVAL = 5;

        /// <summary>
        /// Balloon window opened by CreateFormInfo; FormShowInfo_Disposed sets it back to null when
        /// the window goes away, so a disposed window is not closed again.
        /// </summary>
        private FormShowLocationInfo ShowLocationInfoForm;

        /// <summary>
        /// Catalog rows of 高压线路 with state=0, loaded by LoadGxDataFromDB and UpdateGYXLData. The
        /// category list, the type filter and the ie/xltype/a lookup in
        /// cmbType_SelectedIndexChanged all read this one set, so it must be loaded before either
        /// combo fires.
        /// </summary>
        private DataSet dsGx = null;
        /// <summary>
        /// Type to select once a category change has rebuilt the type list. LoadGxDataFromDB sets
        /// it from the last saved record; LoadTypeDataFromDB applies it and empties it, so it takes
        /// effect a single time.
        /// </summary>
        private string gType = "";
        /// <summary>
        /// Load rows that LoadPesDataFromDB and LoadPedDataFromDB gather from four check tables of
        /// this work area. The dropdowns show distinct power values only; the selection handlers
        /// look up the full row here to fill the related inputs.
        /// </summary>
        private DataSet dsPes = null;
        private DataSet dsPed = null;

        /// <summary>
        /// Voltage copied from CshForm.paramData.Ue by UpdateCSHData and OperateOther; it feeds the
        /// current formula, the maximum-temperature band and the reactance/resistance band chosen
        /// in GetXRValue.
        /// </summary>
        private double Ue = 0;
        /// <summary>
        /// Powers parsed from txtPes and txtPed with TryParse, so text that is not a number reads
        /// as 0. The TextChanged, Validating and calculation paths each re-parse them before use.
        /// </summary>
        private double Pes = 0;
        private double Ped = 0;
        /// <summary>
        /// cosf is read from udcosf in CalcEventMain; cosf0 is the udcosf value saved while Pes
        /// equals Ped, restored by the power TextChanged handlers once the two differ again.
        /// </summary>
        private double cosf = 0, cosf0 = 0;
        private int Kxxlk = 0; //记录最近一次需用系数计算模式,0-手动输入;1-综合机械化;2-一般机械化
        private double Kx0 = 0;  //记录最近一次每次需用系数手动输入值
        private Boolean lastIsEqual = false; //记录最后一次负荷总功率和最大负荷功率是否相等
        /// <summary>
        /// Values shown in the editor and saved: Ic is what txtIc shows and is stored as 工作电流, Ie
        /// is the catalog ie of the chosen type, Kt the temperature factor set by GetKt, Kx the
        /// demand factor set in CalcEventMain.
        /// </summary>
        private double cosfd;
        private double Kx;
        private double Kt;
        private double Ic;
        private double Ie;
        /// <summary>
        /// Catalog data of the selected type: xlType is the key GetMaxTemperature looks up, section
        /// (catalog column a) is the cross-section both the economic-density and thermal checks
        /// compare against, and maxTemperature is the tcan key GetKt uses.
        /// </summary>
        private string xlType = "";
        private double section;
        private int maxTemperature;

        //计算
        double Xk = 0.0;//架空线或电缆的电抗值
        double Xl = 0.0;//本线路的总阻抗电抗值
        double R = 0.0; //R
        double bXr = 0.0; //电抗器电抗标幺值
        double bXk = 0.0;//架空线电抗标幺值
        double bXl = 0.0; //线路总电抗电抗标幺值
        double bR = 0.0;  //线路总电阻标幺值
        double bRXmin = 0.0;//阻抗

        #region 线路界面
        /// <summary>
        /// One entry per segment row in the short-circuit panel, in display order. The key is the
        /// row's delete button, so btnHVDelLine_Click finds its row from the sender; the list holds
        /// the cloned combo, length box, km label, parallel box and button in that order, which
        /// btnAddHV_Click and cmbHVLine_SelectedIndexChanged rely on when they read items 0 and 1.
        /// </summary>
        private List<KeyValuePair<Control, List<Control>>> lstLineCtl = new List<KeyValuePair<Control, List<Control>>>();
        #endregion

        public GxForm()
        {
            // Designer set-up has to run first; every handler added below attaches to a control it
            // creates.
            InitializeComponent();

            // Each spinner also gets Text_Changed, which checks the typed text against that
            // spinner's own Minimum and Maximum while the user types, before the control commits
            // its Value.
            udKx.TextChanged += new EventHandler(Text_Changed);
            udcosf.TextChanged += new EventHandler(Text_Changed);
            udIA.TextChanged += new EventHandler(Text_Changed);
            udcosfd.TextChanged += new EventHandler(Text_Changed);
            udCircuitTime.TextChanged += new EventHandler(Text_Changed);

            // Tooltips are set only when GlobalVariables.showNote is "1"; a COLORUPDATE broadcast
            // later re-applies them with whatever setting is current.
            if (GlobalVariables.showNote == "1")
                Common.SetNote(this, toolTip1, "高压线路", "1");


            // DropDown lets the user type into both combos, and TextUpdate hands the typed text to
            // cmbFilterCategory_TextUpdate; cmbCategory_Leave and cmbType_Leave later move text
            // that matches no item back onto a real entry.
            cmbCategory.DropDownStyle = ComboBoxStyle.DropDown;
            cmbType.DropDownStyle = ComboBoxStyle.DropDown;

            cmbCategory.TextUpdate += new EventHandler(cmbFilterCategory_TextUpdate);
            cmbType.TextUpdate += new EventHandler(cmbFilterCategory_TextUpdate);

        }

        /// <summary>
        /// Runs on each keystroke in the five spinners. Text that parses and lies in range is
        /// pushed into Value, which fires ValueChanged and so a recalculation; out-of-range or
        /// non-numeric text only sets an error and leaves Value as it was. errorProvider1.Clear at
        /// the start also drops errors other handlers set on other controls.
        /// </summary>
        private void Text_Changed(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            NumericUpDown textbox = sender as NumericUpDown;
            try
            {
                if (decimal.Parse(textbox.Text) < textbox.Minimum || decimal.Parse(textbox.Text) > textbox.Maximum)
                {
                    errorProvider1.SetError(textbox, "输入的内容不符合规则，应该输入" + textbox.Minimum.ToString() + "-" + textbox.Maximum.ToString() + "之间的数字");
                }
                else
                {
                    textbox.Value = decimal.Parse(textbox.Text);
                    // Puts the caret after the text with trailing zeros trimmed, so typing resumes
                    // where the digits end: "0.80" trims to "0.8", caret at position 3. Assigning
                    // Value rewrites the text to the spinner's DecimalPlaces, which would
                    // otherwise move the caret.
                    textbox.Select(textbox.Text.TrimEnd(new char[] { '0' }).Length, 0);
                }
            }
            catch
            {
                errorProvider1.SetError(textbox, "输入的内容不符合规则，应该输入" + textbox.Minimum.ToString() + "-" + textbox.Maximum.ToString() + "之间的数字");
            }
        }

        private void GxForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Asks Program.mainForm to drop this form through DeleteTab as it closes;
            // btnQuit_Click reaches here through Close.
            Program.mainForm.DeleteTab(this);
        }

        /// <summary>
        /// Order matters: UpdateCSHData sets Ue and the reactor option before anything calculates;
        /// LoadGxDataFromDB selects a category, which loads the types and triggers the first
        /// calculation; SetDefaultConfig then blanks the inputs, and the two power lists are filled
        /// last.
        /// </summary>
        private void GxForm_Load(object sender, EventArgs e)
        {
            UpdateCSHData();

            LoadDBGridData();

            LoadGxDataFromDB();

            Utility.LoadLUCData(cmbLocation, cmbUse, cmbCompany);

            SetDefaultConfig();

            LoadPesDataFromDB();
            LoadPedDataFromDB();

            // btnCF starts flat with text in its background colour, so its caption appears only
            // while hovered (btnCF_MouseEnter); it stays hidden until groupBox4 is enabled.
            btnCF.FlatStyle = FlatStyle.Flat;
            btnCF.ForeColor = SystemColors.Control;
            btnCF.Visible = false;

            // The batch-update button is shown only when GlobalVariables.showSjgx is "1".
            btnUpdate.Visible = GlobalVariables.showSjgx == "1";
        }

        /// <summary>
        /// Looks up the maximum allowed temperature of line type strxltype for the voltage band of
        /// dUe. The voltage is truncated to int first: 6.3 gives 6 and column 6kv, 10.5 gives 10
        /// and column 10kv, 3 gives 6kvdown, 35 gives 10kvup. Truncated values 7 to 9 match no band
        /// and return with the previous temperature still shown. With no row for the type the box
        /// is emptied but maxTemperature keeps its last value.
        /// </summary>
        private void GetMaxTemperature(string strxltype, double dUe)
        {
            //从数据库中获取导线最高允许温度
            int iUe = (int)dUe;
            string strUe = "";
            string strSQL = string.Format("SELECT * FROM 导线最高允许温度 WHERE xltype='{0}'", SqlText(strxltype));
            DataSet ds = SQLiteHelper.ExecuteDataSet(strSQL, null);
            if (iUe < 6)
            {
                strUe = "6kvdown";
            }
            else if (iUe == 6)
            {
                strUe = "6kv";
            }
            else if (iUe == 10)
            {
                strUe = "10kv";
            }
            else if (iUe > 10)
            {
                strUe = "10kvup";
            }
            else
            {
                return;
            }
            if (ds.Tables[0].Rows.Count > 0)
            {
                txtMaxTemp.Text = ds.Tables[0].Rows[0][strUe].ToString();
                // int.Parse throws when the stored value is not a whole number; the throw ends the
                // current CalcEventTotal pass, which catches it.
                maxTemperature = int.Parse(txtMaxTemp.Text);
            }
            else
            {
                txtMaxTemp.Text = "";
            }
        }

        /// <summary>
        /// Sets Kt and decides the current check. With correction ignored Kt is 1; otherwise it
        /// reads the row of 载流量温度校正系数 whose tcan equals maxTemperature and the column "t" plus the
        /// ambient temperature, e.g. t25, and with no matching row Kt keeps its previous value. The
        /// capacity is Kt × Ie: Ie 100 and Kt 0.9 give 90, which passes against Ic 53.6 and fails
        /// against Ic 95.
        /// </summary>
        private void GetKt()
        {
            string strHjtemp = cmbHjTemp.Text;
            double dCurCap;
            if (chkIgoreTemp.Checked)
            {
                txtKt.Text = "1";
                Kt = 1;
            }
            else
            {

                string strSQL = string.Format("SELECT * FROM 载流量温度校正系数 WHERE tcan={0}", maxTemperature);
                DataSet ds = SQLiteHelper.ExecuteDataSet(strSQL, null);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    txtKt.Text = ds.Tables[0].Rows[0]["t" + strHjtemp].ToString();
                    Kt = double.Parse(txtKt.Text);
                }
            }
            dCurCap = Kt * Ie;
            txtCurCap.Text = String.Format("{0:#0.##}", dCurCap);
            if (dCurCap >= Ic)
            {
                txtResult1.Text = "合格";
            }
            else
            {
                txtResult1.Text = "不合格";
            }
        }

        /// <summary>
        /// Rebinds the grid to the saved records of this work area. Columns other than dvNo and
        /// dvType come from the aliases in this query, so the cell "工作电流/A" that CheckOtherInUse
        /// reads exists only because of the alias written here.
        /// </summary>
        private void LoadDBGridData()
        {
            string strSQL = "SELECT 编号,型号,额定电压 as [电压/kV],负荷总功率 as [总负荷/kW],最大启动电流倍数 as 启动倍数,需用系数值 as 需用系数,加权平均功率因数 as 功率因数,额定电流 as [额定电流/A],工作电流 as [工作电流/A],线路长度 as [线路长度/km],校验结果 FROM 校验_高压线路 WHERE 工作区id=" + GlobalVariables.QUYU_ID.ToString();
            // The field is replaced by a new DataSet on each call; btnAdd_Click binds the grid to
            // the new table again afterwards.
            dataSetView = SQLiteHelper.ExecuteDataSet(strSQL, null);
            dataGridView.DataSource = dataSetView.Tables[0];
        }

        /// <summary>
        /// Fills the category combo with the catalog's distinct categories and selects the first.
        /// It then tries to restore the series and type of the most recently saved record (highest
        /// ROWID) of this work area, or of any other work area when this one has none. The type
        /// goes through gType because selecting the category rebuilds the type list, and only after
        /// that can a type be chosen.
        /// </summary>
        private void LoadGxDataFromDB()
        {
            cmbCategory.Items.Clear();
            string strSQL = "SELECT * FROM 高压线路 where state=0 order by category COLLATE NOCASE";
            dsGx = SQLiteHelper.ExecuteDataSet(strSQL, null);
            cmbCategory.DisplayMember = "category";
            DataTable dtGx = dsGx.Tables[0].DefaultView.ToTable(true, new string[] { "category" });
            ComboBoxDataSource(cmbCategory, dtGx, "category");
            // Selecting index 0 fires cmbCategory_SelectedIndexChanged, so the type list and a
            // first calculation follow from this line.
            cmbCategory.SelectedIndex = 0;

            string strDataSQL = string.Format("SELECT * FROM 校验_高压线路 WHERE 工作区id={0} ORDER BY ROWID DESC LIMIT 1", GlobalVariables.QUYU_ID);
            DataSet dsData = SQLiteHelper.ExecuteDataSet(strDataSQL, null);
            if (dsData.Tables[0].Rows.Count > 0)
            {
                var strCategory = dsData.Tables[0].Rows[0]["系列"].ToString();
                var strType = dsData.Tables[0].Rows[0]["型号"].ToString();

                gType = strType;
                cmbCategory.SelectedItem = strCategory;
            }
            else
            {//前台不存在匹配记录,后台查找最近的
                strDataSQL = string.Format("SELECT * FROM 校验_高压线路 WHERE 工作区id!={0} ORDER BY ROWID DESC LIMIT 1", GlobalVariables.QUYU_ID);
                dsData = SQLiteHelper.ExecuteDataSet(strDataSQL, null);
                if (dsData.Tables[0].Rows.Count > 0)
                {
                    var strCategory = dsData.Tables[0].Rows[0]["系列"].ToString();
                    var strType = dsData.Tables[0].Rows[0]["型号"].ToString();

                    gType = strType;
                    cmbCategory.SelectedItem = strCategory;
                }
            }
        }

        /// <summary>
        /// Refills the load-power dropdown from four check tables of this work area joined with
        /// UNION ALL, so one power may come from several rows. The combo lists each value once,
        /// while dsPes keeps every row for txtPes_SelectedIndexChanged. curText puts back what the
        /// user had typed; RefreshDataOnActivated passes it in.
        /// </summary>
        private void LoadPesDataFromDB(string curText="")
        {
            txtPes.Items.Clear();
            string strSQL = @"select *
                            from (
                              SELECT 编号, 负荷总功率, 加权平均功率因数, 最大负荷功率, 最大负荷功率因数, 最大启动电流倍数, 需用系数,需用系数值 FROM 校验_变压器 where  工作区id ="+ GlobalVariables.QUYU_ID.ToString()+@"
                            )UNION ALL
                            select * from  (
                              SELECT 编号, 负荷总功率, 加权平均功率因数, 最大负荷功率, 最大负荷功率因数, 最大启动电流倍数, 需用系数,需用系数值 FROM 校验_高压线路保护 where  工作区id =" + GlobalVariables.QUYU_ID.ToString() + @"
                            )UNION ALL
                            select * from   (
                             SELECT 编号, 负荷总功率, 加权平均功率因数, 最大负荷功率, 最大负荷功率因数, 最大启动电流倍数, 需用系数,需用系数值 FROM 校验_高压开关变压器保护 where  工作区id =" + GlobalVariables.QUYU_ID.ToString() + @"
                            )UNION ALL
                            select * from   (
                             SELECT 编号, 负荷总功率, 加权平均功率因数, 最大负荷功率, 最大负荷功率因数, 最大启动电流倍数, 需用系数,需用系数值 FROM 校验_电力变压器保护 where  工作区id =" + GlobalVariables.QUYU_ID.ToString() + @"
                            );";
            dsPes = SQLiteHelper.ExecuteDataSet(strSQL, null);
            txtPes.DisplayMember = "负荷总功率";
            DataTable dtPes  = dsPes.Tables[0].DefaultView.ToTable(true, new string[] { "负荷总功率" });
            ComboBoxDataSource(txtPes, dtPes, "负荷总功率");
            // A change of text here fires txtPes_TextChanged and therefore a recalculation.
            txtPes.Text = curText;
        }

        /// <summary>
        /// Same as LoadPesDataFromDB for the maximum-load list: four tables of this work area,
        /// distinct values shown, every row kept in dsPed for txtPed_SelectedIndexChanged, typed
        /// text restored.
        /// </summary>
        private void LoadPedDataFromDB(string curText = "")
        {
            txtPed.Items.Clear();
            string strSQL = @"select *
from (
  SELECT 编号,  最大负荷功率, 最大负荷功率因数, 最大启动电流倍数 FROM 校验_变压器 where  工作区id =" + GlobalVariables.QUYU_ID.ToString() + @"
)UNION ALL
select * from  (
  SELECT 编号,  最大负荷功率, 最大负荷功率因数, 最大启动电流倍数 FROM 校验_高压线路保护 where  工作区id =" + GlobalVariables.QUYU_ID.ToString() + @"
)UNION ALL
select * from   (
 SELECT 编号,  最大负荷功率, 最大负荷功率因数, 最大启动电流倍数 FROM 校验_高压开关变压器保护 where  工作区id =" + GlobalVariables.QUYU_ID.ToString() + @"
)UNION ALL
select * from   (
 SELECT 编号,  最大负荷功率, 最大负荷功率因数, 最大启动电流倍数 FROM 校验_电力变压器保护 where  工作区id =" + GlobalVariables.QUYU_ID.ToString() + @"
);";
            dsPed = SQLiteHelper.ExecuteDataSet(strSQL, null);
            txtPed.DisplayMember = "最大负荷功率";
            DataTable dtPed = dsPed.Tables[0].DefaultView.ToTable(true, new string[] { "最大负荷功率" });
            ComboBoxDataSource(txtPed, dtPed, "最大负荷功率");
            txtPed.Text = curText;
        }

        /// <summary>
        /// Produces the check document for the record in the editor. The record is first validated
        /// and saved as btnEdit_Click would save it, with the grid row's number as the old key, so
        /// the document matches the screen; the grid is reloaded and the row reselected before
        /// CreateWord reads the database.
        /// </summary>
        private void btnCreate_Click(object sender, EventArgs e)
        {
            if (dataGridView.Rows.Count == 0)
                return;
            if (dataGridView.CurrentRow == null)
                return;
            // lblSelectCode holds the number LoadDBData last loaded and is emptied by
            // SetDefaultConfig, so an empty label means no saved record is in the editor.
            if (txtNo.Text == "" || lblSelectCode.Text == "")
            {
                MessageBox.Show("对不起，请先选择一条记录或者先添加一条记录!");
            }
            else
            {
                if (!UpdateDataCheck())
                    return;
                string strNo = dataGridView.CurrentRow.Cells[0].Value.ToString();
                UpdateData(strNo);
                LoadDBGridData();
                SetCurrRow();
                // txtNo.Text is passed here; after a rename it is the new number that UpdateData
                // has just saved under.
                string strRecordPath = CreateWord("高压线路校验说明书", "2.0高压线路校验说明书.xslt", txtNo.Text, false);
                if (!string.IsNullOrEmpty(strRecordPath))
                {
                    Utility.OpenWordDocument(strRecordPath);
                }
            }
        }

        /// <summary>
        /// Builds the document input: the main record left-joined with its 校验_高压线路_其他 row, turned
        /// into XML by GetXml with the outer NewDataSet tags stripped so the rows can be embedded
        /// under the key 高压线路集合. Naming the table 高压线路 sets the element name of each row in that
        /// XML. The path from WordUitl.WordEngine.CreateWord is returned; btnCreate_Click opens it
        /// only when it is not empty.
        /// </summary>
        private string CreateWord(string strWordName, string template, string strNo, bool clearMark)
        {
            Dictionary<string, string> sqlParams = new Dictionary<string, string>();

            var sql = "select * from 校验_高压线路 t left join 校验_高压线路_其他 t1 on t.编号=t1.编号 and t.工作区id=t1.工作区id where t.编号='"+SqlText(strNo)+"' and t.工作区id='"+GlobalVariables.QUYU_ID+"'";

            var ds = DBUtility.SQLiteHelper.ExecuteDataSet(sql, null);
            ds.Tables[0].TableName = "高压线路";
            sqlParams.Add("高压线路集合", ds.GetXml().Replace("<NewDataSet>", "").Replace("</NewDataSet>",""));

            sqlParams.Add("gs", "1");

            string strRecordPath = WordUitl.WordEngine.CreateWord(txtNo.Text, "校验_高压线路", "校验_高压线路", strWordName, template, sqlParams);

            return strRecordPath;
        }

        /// <summary>
        /// 当校验过程成功后修改其他表，其他表中有关联此表
        /// </summary>
        /// <param name="orgNo"></param>
        /// <param name="newNo"></param>
        /// <param name="editFlag"></param>
        private Dictionary<string, string> OperateOther(string orgNo, string newNo, bool editFlag)
        {
            // Collects the report parameters for record newNo: current-check values from the text
            // boxes, the economic and thermal results, system parameters from CshForm.paramData
            // and the short-circuit figures CalcEventSC left in the fields. The per-segment
            // calculation text comes from the saved 校验_高压线路_线路 rows, not the controls, so this
            // must run after those rows are written. With editFlag the dictionary is written to
            // 校验_高压线路_其他 through AddorEditByDic under orgNo/newNo; it is returned either way.
            var sqlParams = new Dictionary<string, string>();

            Ue = CshForm.paramData.Ue;
            //2.7.1 B线路电阻、电抗取值表
            var strSQL = "SELECT * FROM 校验_高压线路_线路 t left join 线路阻抗表 t1 on t.[线路类型]=t1.type WHERE t.[编号]='" + SqlText(newNo) + "' AND t.[工作区id]=" + GlobalVariables.QUYU_ID.ToString() + " and t1.state=0;";
            DataTable dt = SQLiteHelper.ExecuteDataSet(strSQL);
            string calXkProcess = "";
            string calXlProcess = "";
            string calRProcess = "";
            string calZProcess = "";
            // Each segment appends one term "x0×length+", or "x0×length÷2+" when parallel, to the
            // reactance text of its kind and to calZProcess, and its r0 term to calRProcess.
            // Example: a parallel cable with x0 0.08 over 2.5 and a single cable with x0 0.06 over
            // 1 give calXlProcess "0.08×2.5÷2+0.06×1+" before the trailing plus is trimmed;
            // overhead rows go to calXkProcess.
            foreach (DataRow dr in dt.Rows)
            {
                double x0 = 0.0;
                double r0 = 0.0;
                // The category and type come from the joined impedance row, and Ue picks the
                // voltage band, the same lookup CalcEventSC makes from each segment combo.
                GetXRValue(dr["category"].ToString(), dr["type"].ToString(), Ue, out x0, out r0);

                double dLength = 0.0;//长度
                double.TryParse(dr["线路长度"].ToString(), out dLength);
                string strIsParallel = dr["线路是否并联"].ToString();
                if (dr["type"].ToString() == "架空线")
                {
                    if (strIsParallel == "1")
                    {
                        calXkProcess += x0.ToString() + "×" + dLength.ToString() + "÷2+";
                        calRProcess += r0.ToString() + "×" + dLength.ToString() + "÷2+";
                        calZProcess += x0.ToString() + "×" + dLength.ToString() + "÷2+";
                    }
                    else
                    {
                        calXkProcess += x0.ToString() + "×" + dLength.ToString() + "+";
                        calRProcess += r0.ToString() + "×" + dLength.ToString() + "+";
                        calZProcess += x0.ToString() + "×" + dLength.ToString() + "+";
                    }
                }
                else
                {
                    if (strIsParallel == "1")
                    {
                        calXlProcess += x0.ToString() + "×" + dLength.ToString() + "÷2+";
                        calRProcess += r0.ToString() + "×" + dLength.ToString() + "÷2+";
                        calZProcess += x0.ToString() + "×" + dLength.ToString() + "÷2+";
                    }
                    else
                    {
                        calXlProcess += x0.ToString() + "×" + dLength.ToString() + "+";
                        calRProcess += r0.ToString() + "×" + dLength.ToString() + "+";
                        calZProcess += x0.ToString() + "×" + dLength.ToString() + "+";
                    }
                }
            }
            calXkProcess = calXkProcess.TrimEnd(new char[] { '+' });
            calXlProcess = calXlProcess.TrimEnd(new char[] { '+' });
            calRProcess = calRProcess.TrimEnd(new char[] { '+' });
            calZProcess = calZProcess.TrimEnd(new char[] { '+' });

            // These fields are rounded in place to GlobalVariables.DECIMAL_LEN, so after this call
            // Xk, Xl, R and bXr hold the rounded values until the next CalcEventSC.
            bXr=Math.Round(bXr, GlobalVariables.DECIMAL_LEN);
            Xk = Math.Round(Xk, GlobalVariables.DECIMAL_LEN);
            Xl = Math.Round(Xl, GlobalVariables.DECIMAL_LEN);
            R = Math.Round(R, GlobalVariables.DECIMAL_LEN);


            sqlParams.Add("工作电压", Ue.ToString());
            sqlParams.Add("ie", txtIe.Text);
            sqlParams.Add("xltype", txtXLType.Text);
            sqlParams.Add("温度校正后允许载流量", txtCurCap.Text);
            sqlParams.Add("温度校正系数", txtKt.Text);
            sqlParams.Add("持续工作电流", txtIc.Text);
            sqlParams.Add("最高允许温度", txtMaxTemp.Text);
            sqlParams.Add("xstype", cmbKx.SelectedIndex.ToString());
            sqlParams.Add("bltype", chkParallel.Checked ? "1" : "0");
            sqlParams.Add("wdtype", chkIgoreTemp.Checked ? "1" : "0");

            // The report's comparison sign depends on the temperature option as well as the
            // result: a pass prints ≤ when correction is ignored and ≥ when it is used; a fail
            // prints > or < in the same pairing.
            if (txtResult1.Text == "合格")
            {
                if (chkIgoreTemp.Checked)
                    sqlParams.Add("符号", "≤");
                else
                    sqlParams.Add("符号", "≥");
                sqlParams.Add("电流校验结果", "合格");
            }
            else
            {
                if (chkIgoreTemp.Checked)
                    sqlParams.Add("符号", ">");
                else
                    sqlParams.Add("符号", "<");
                sqlParams.Add("电流校验结果", "不合格");
            }

            // showtype is 0 when location, use and company are all empty, the same test
            // CalcEventTotal uses to collapse the location panel.
            if (string.IsNullOrEmpty(cmbLocation.Text) && string.IsNullOrEmpty(cmbUse.Text) && string.IsNullOrEmpty(cmbCompany.Text))
            {
                sqlParams.Add("showtype", "0");
            }
            else
            {
                sqlParams.Add("showtype", "1");
            }

            //经济电流密度
            sqlParams.Add("密度所需截面", txtSection.Text);
            // The economic-density and thermal entries both report the same catalog section, the
            // column a value of the selected type.
            sqlParams.Add("密度对应截面", String.Format("{0:#0.##}", section));
            sqlParams.Add("密度符号", txtCurrentResult.Text == "合格" ? "≤" : ">");
            sqlParams.Add("密度校验结果", txtCurrentResult.Text);

            //热稳定校验
            double dUd = (double)udCircuitTime.Value;

            sqlParams.Add("热稳定所需截面", txtHotSection.Text);
            sqlParams.Add("热稳定对应截面", String.Format("{0:#0.##}", section));
            sqlParams.Add("热稳定符号", txtHotResult.Text == "合格" ? "≤" : ">");
            sqlParams.Add("热稳定校验结果", txtHotResult.Text);

            sqlParams.Add("XtSet", CshForm.paramData.XtSet.ToString());
            sqlParams.Add("Sj", String.Format("{0:#0.####}", CshForm.paramData.Sj));
            sqlParams.Add("Ij", String.Format("{0:#0.####}", CshForm.paramData.Ij));
            sqlParams.Add("Uj", String.Format("{0:#0.####}", CshForm.paramData.Uj));
            sqlParams.Add("Xr", String.Format("{0:#0.####}", CshForm.paramData.Xr));
            sqlParams.Add("Ier", String.Format("{0:#0.####}", CshForm.paramData.Ier));
            sqlParams.Add("BXxmax", String.Format("{0:#0.####}", CshForm.paramData.BXxmax));
            sqlParams.Add("BXxmin", String.Format("{0:#0.####}", CshForm.paramData.BXxmin));
            sqlParams.Add("Xxmax", String.Format("{0:#0.####}", CshForm.paramData.Xxmax));
            sqlParams.Add("Xxmin", String.Format("{0:#0.####}", CshForm.paramData.Xxmin));
            sqlParams.Add("Sxmax", String.Format("{0:#0.####}", CshForm.paramData.Sxmax));
            sqlParams.Add("Sxmin", String.Format("{0:#0.####}", CshForm.paramData.Sxmin));

            sqlParams.Add("电抗器存在", bXr > 0 ? "1" : "0");
            sqlParams.Add("电抗器标幺值", Math.Round(bXr, 4).ToString());

            sqlParams.Add("架空线存在", (Xk) > 0 ? "1" : "0");
            sqlParams.Add("架空线计算过程", calXkProcess);
            sqlParams.Add("架空线", Xk.ToString());
            sqlParams.Add("架空线标幺值", Math.Round(bXk, 4).ToString());

            // With gongcheng "0" overhead lines and cables are reported as one reactance: the text
            // of the only kind present, or calZProcess when both are present, which lists every
            // segment in saved order. Otherwise cables are reported alone and overhead lines only
            // under the 架空线 keys.
            if (GlobalVariables.gongcheng == "0")
            {
                string calXProcess = "";
                if (calXkProcess != "" && calXlProcess == "")
                {
                    calXProcess = calXkProcess;
                }
                else if (calXkProcess == "" && calXlProcess != "")
                {
                    calXProcess = calXlProcess;
                }
                else if (calXkProcess != "" && calXlProcess != "")
                {
                    calXProcess = calZProcess;
                }

                sqlParams.Add("电缆存在", (Xl > 0 || Xk > 0) ? "1" : "0");
                sqlParams.Add("电缆计算过程", calXProcess);
                sqlParams.Add("电缆", (Xk + Xl).ToString());
                sqlParams.Add("电缆标幺值", Math.Round(bXl + bXk, 4).ToString());
            }
            else
            {
                sqlParams.Add("电缆存在", (Xl) > 0 ? "1" : "0");
                sqlParams.Add("电缆计算过程", calXlProcess);
                sqlParams.Add("电缆", Xl.ToString());
                sqlParams.Add("电缆标幺值", Math.Round(bXl, 4).ToString());
            }

            // Builds the total per-unit sum as text, starting from BXxmin and appending each
            // non-zero part rounded to four places: BXxmin 0.5, bXr 0.52 and cables 0.1 give
            // "0.5+0.52+0.1"; temp holds the same sum unrounded.
            string calXProcessTotal = CshForm.paramData.BXxmin.ToString();
            if (bXr > 0) calXProcessTotal += "+" + Math.Round(bXr, 4).ToString();
            if (GlobalVariables.gongcheng == "0")
            {
                if (bXk > 0 || bXl > 0) calXProcessTotal += "+" + Math.Round(bXk + bXl, 4).ToString();
            }
            else
            {
                if (bXk > 0) calXProcessTotal += "+" + Math.Round(bXk, 4).ToString();
                if (bXl > 0) calXProcessTotal += "+" + Math.Round(bXl, 4).ToString();
            }

            double temp = CshForm.paramData.BXxmin + bXr + bXk + bXl;

            sqlParams.Add("总标幺值计算过程", calXProcessTotal);
            sqlParams.Add("总标幺值", Math.Round(temp, 4).ToString());
            sqlParams.Add("三相短路电流", txtI3max.Text);
            sqlParams.Add("电阻计算过程", calRProcess.ToString());
            sqlParams.Add("R", Math.Round(R, 4).ToString());
            sqlParams.Add("电阻标幺值", Math.Round(bR, 4).ToString());
            // bRXmin is recomputed as √(bR² + temp²): bR 0.3 and temp 0.4 give 0.5. The field
            // keeps this value afterwards.
            bRXmin = Math.Pow(bR * bR + temp * temp, 0.5);
            sqlParams.Add("RXmin", Math.Round(bRXmin, 4).ToString());
            sqlParams.Add("工程计算", GlobalVariables.gongcheng);

            if (editFlag)
            {
                AddorEditByDic(sqlParams, "校验_高压线路_其他", orgNo, newNo);
            }

            return sqlParams;
        }

        /// <summary>
        /// Re-checks the number's format on each edit; errorProvider1.Clear also removes errors
        /// shown on other inputs.
        /// </summary>
        private void txtNo_TextChanged(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            Utility.CheckMatch(txtNo, "", errorProvider1);
        }

        private void cmbCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Text is used because the combo displays the category column of the bound rows.
            string strCategory = cmbCategory.Text;
            LoadTypeDataFromDB(strCategory);
        }

        /// <summary>
        /// Shows the types of one category sorted by column a descending, the section
        /// cmbType_SelectedIndexChanged later reads, so the largest section comes first and index 0
        /// picks it. If gType is pending it is selected instead and cleared.
        /// </summary>
        private void LoadTypeDataFromDB(string strCategory)
        {
            var dv = new DataView(dsGx.Tables[0]);
            string strSQL = "category='" + strCategory + "'";
            dv.RowFilter = strSQL;
            dv.Sort = "a desc";
            cmbType.ValueMember = "type";
            ComboBoxDataSource(cmbType, dv.ToTable(), "type");
            cmbType.SelectedIndex = 0;
            if (gType != "")
            {
                cmbType.SelectedItem = gType;
                gType = "";
            }
        }

        /// <summary>
        /// Shows or hides the location/use/company panel and shifts the inputs and buttons by its
        /// height: expanding moves panelContent down by panelLUU.Height and puts the buttons at its
        /// new bottom, collapsing moves both up. CheckedChanged fires only on a real change, so
        /// CalcEventTotal's assignments that repeat the current state shift nothing.
        /// </summary>
        private void chkExpend_CheckedChanged(object sender, EventArgs e)
        {
            panelLUU.Visible = chkExpend.Checked;
            if (chkExpend.Checked)
            {
                chkExpend.Text = "△";
                panelContent.Top = panelContent.Top + panelLUU.Height;
                pnlBtn.Top = panelContent.Bottom;

            }
            else
            {
                chkExpend.Text = "▽";
                panelContent.Top = panelContent.Top - panelLUU.Height;
                pnlBtn.Top = pnlBtn.Top - panelLUU.Height;
            }
        }

        /// <summary>
        /// Changing the demand-factor mode recalculates; CalcEventMain then decides whether udKx is
        /// editable (manual mode, index 0) or computed.
        /// </summary>
        private void cmbKx_SelectedIndexChanged(object sender, EventArgs e)
        {
            CalcEventTotal();
        }

        /// <summary>
        /// Resets the editor and reselects the first category, which reloads the type list and
        /// recalculates.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            SetDefaultConfig();
            cmbCategory.SelectedIndex = 0;
        }

        /// <summary>
        /// Shared ValueChanged/CheckedChanged handler of udIA, udcosfd, udcosf, udKx and
        /// chkParallel; each change redoes the whole calculation.
        /// </summary>
        private void Main_ValueChanged(object sender, EventArgs e)
        {
            CalcEventTotal();
        }

        /// <summary>
        /// Pulls ie, xltype and a of the selected category/type from dsGx into Ie, xlType and
        /// section, then recalculates. When no catalog row matches, the previous type's values
        /// stay; when several match, the first is used.
        /// </summary>
        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            var category = cmbCategory.Text;
            var type = cmbType.Text;

            var rows = dsGx.Tables[0].Select("category='" + category + "' AND type='" + type + "'");
            if (rows.Length != 0)
            {
                Ie = double.Parse(rows[0]["ie"].ToString());
                xlType = rows[0]["xltype"].ToString();
                txtIe.Text = String.Format("{0:#0.##}", Ie);
                txtXLType.Text = xlType;
                section = double.Parse(rows[0]["a"].ToString());
            }

            CalcEventTotal();
        }

        /// <summary>
        /// Shared by both power combos when focus leaves one. Empty text sets an error and moves
        /// focus back. Otherwise both texts are re-parsed and an error is shown on both when the
        /// total load is below the maximum load; DataCheck enforces the same rule on save.
        /// </summary>
        private void txtPesPed_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProvider1.Clear();
            errorProvider2.Clear();
            ComboBox textBox = (ComboBox)sender;
            if (textBox.Text.Length == 0)
            {
                errorProvider1.SetError(textBox, "输入值不能为空");
                textBox.Focus();
                return;
            }
            double.TryParse(txtPes.Text, out Pes);
            double.TryParse(txtPed.Text, out Ped);
            if (Pes < Ped)
            {
                errorProvider1.SetError(txtPes, "负荷总功率应>=最大负荷功率");
                errorProvider2.SetError(txtPed, "负荷总功率应>=最大负荷功率");
            }
        }

        /// <summary>
        /// True when a record with this number already exists in the current work area.
        /// </summary>
        private Boolean CheckNoExist(string strNo)
        {
            string strSQL = string.Format("SELECT 编号 FROM 校验_高压线路 WHERE 编号='" + SqlText(strNo) + "' AND 工作区id=" + GlobalVariables.QUYU_ID.ToString());
            DataTable dt = SQLiteHelper.ExecuteDataSet(strSQL);
            return dt.Rows.Count > 0 ? true : false;
        }

        /// <summary>
        /// Checks run in a fixed order and the first failure focuses its control and returns false:
        /// number empty, number format, line length, both powers, Pes ≥ Ped, the density when that
        /// check is on, the short-circuit current and coefficient when the thermal check is on, and
        /// last, with bNoCheck, a duplicate number. type only picks the duplicate message: 0 for
        /// add, 1 for edit.
        /// </summary>
        private Boolean DataCheck(bool bNoCheck, int type)
        //bNoCheck-是否检查编号重复
        //type=0-添加，type=1-修改
        {
            errorProvider1.Clear();
            errorProvider2.Clear();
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
            if (!Utility.CheckEmpty(txtLineLen, "线缆长度不能为空", errorProvider1))
            {
                txtLineLen.Focus();
                return false;
            }
            if (!Utility.CheckEmpty(txtPes, "负荷总功率不能为空", errorProvider1))
            {
                txtPes.Focus();
                return false;
            }
            if (!Utility.CheckEmpty(txtPed, "最大负荷功率不能为空", errorProvider1))
            {
                txtPed.Focus();
                return false;
            }
            double.TryParse(txtPes.Text, out Pes);
            double.TryParse(txtPed.Text, out Ped);
            if (Pes < Ped)
            {
                errorProvider1.SetError(txtPes, "负荷总功率应>=最大负荷功率");
                errorProvider2.SetError(txtPed, "负荷总功率应>=最大负荷功率");
                return false;
            }
            if (chkJJCurrent.Checked)
            {
                if (!Utility.CheckEmpty(txtJJCurrent, "经济电流密度不能为空", errorProvider1))
                {
                    txtJJCurrent.Focus();
                    return false;
                }
            }
            if (chkHot.Checked)
            {
                if (!Utility.CheckEmpty(txtThreePhase, "首端最大三相短路电流", errorProvider1))
                {
                    txtThreePhase.Focus();
                    return false;
                }
                if (!Utility.CheckEmpty(txtC, "热稳定系数", errorProvider1))
                {
                    txtC.Focus();
                    return false;
                }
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
            return true;
        }

        /// <summary>
        /// Compares the grid row's number with the editor: a rename is checked for duplicates with
        /// the edit message, while keeping the same number skips that check, since the record would
        /// match itself.
        /// </summary>
        private Boolean UpdateDataCheck()
        {
            bool res = true;
            string strNo = dataGridView.CurrentRow.Cells["dvNo"].Value.ToString();
            if (strNo != txtNo.Text)
            {
                res = DataCheck(true, 1);
            }
            else
            {
                res = DataCheck(false, 0);
            }
            return res;
        }

        private string CheckIsUse(bool isCheck)
        {
            string strNo = dataGridView.CurrentRow.Cells["dvNo"].Value.ToString();
            string strGyhlNo = "";

            errorProvider1.Clear();

            if (strNo != txtNo.Text || isCheck)
            {
                //编辑业务是否已经被使用
                strGyhlNo = Utility.GetDataByStrNo("校验_高压回路电压损失", "高压线路编号", strNo);
                string strInUse = "";
                if (strGyhlNo != "")
                {
                    strInUse = strInUse + "高压回路(" + strGyhlNo + "),";
                    strGyhlNo += ",";
                }

                strGyhlNo = strGyhlNo.TrimEnd(new char[] { ',' });
                strInUse = strInUse.TrimEnd(new char[] { ',' });

                if (strGyhlNo != "")
                {
                    errorProvider1.SetError(txtNo, "该线路参与组成高压回路，请先删除回路或修改回路中对本线路的引用。");
                }
            }

            return strGyhlNo;
        }

        /// <summary>
        /// Adds the editor contents as a new record. For versionFlag 1 or 2 a non-empty message
        /// from DBUtility.Common.CheckAddCount stops the add. The segment rows, the main row and
        /// the location lists are written in one transaction and rolled back together on error;
        /// OperateOther, the grid reload and the reselect run after the commit, and other forms get
        /// GYXLUPDATE only after a successful add.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (GlobalVariables.versionFlag == "1" || GlobalVariables.versionFlag == "2")
            {
                var result = DBUtility.Common.CheckAddCount(dataGridView.Rows.Count, GlobalVariables.addCount);
                if (result != "")
                {
                    MessageBox.Show(result);
                    return;
                }
            }
            if (!DataCheck(true, 0))
                return;
            using (SQLiteTransaction sqlTran = SQLiteHelper.GetSQLiteConnection().BeginTransaction())
            {
                string strNo = txtNo.Text;
                try
                {
                    InsertLineDB();
                    InsertDBData();
                    Utility.InsertLUC(cmbLocation, cmbUse, cmbCompany);
                    sqlTran.Commit();
                }
                catch (Exception ex)
                {
                    sqlTran.Rollback();
                    MessageBox.Show(ex.ToString(), "数据库操作错误。");
                    return;
                }
                // OperateOther reads the segment rows just committed, so it has to follow
                // InsertLineDB; the same number serves as old and new key.
                OperateOther(strNo, strNo, true);
                LoadDBGridData();
                Utility.LoadLUCData(cmbLocation, cmbUse, cmbCompany);
                dataGridView.DataSource = dataSetView.Tables[0];
                SetCurrRow();
            }
            foreach (IMessage message in MainForm.Broadcast)
            {
                message.Broadcast(MessageType.GYXLUPDATE);
            }
        }

        /// <summary>
        /// Writes one row of 校验_高压线路_线路 per entry in lstLineCtl under the number in txtNo. Values
        /// are taken by control type: the combo's text is the line type, the NumericTextBox the
        /// length (0 when not a number), the CheckBox the parallel flag. iDex stays 0 for every
        /// row. With no segment rows, as when the thermal check is off, nothing is written.
        /// </summary>
        private void InsertLineDB()
        {
            int iDex = 0;
            string lineType = "";
            double lineLen = 0.0;
            int isParallel = 0;

            iDex = 0;
            foreach (KeyValuePair<Control, List<Control>> kvp in lstLineCtl)
            {
                //每一条线路
                lineType = "";
                lineLen = 0.0;
                isParallel = 0;
                List<Control> value = kvp.Value;
                foreach (Control ctrl in kvp.Value)
                {
                    //取出线路各元素值
                    if (ctrl.GetType() == typeof(ComboBox))
                    {
                        lineType = ((ComboBox)ctrl).Text;
                    }
                    else if (ctrl.GetType() == typeof(NumericTextBox))
                    {
                        double.TryParse(((NumericTextBox)ctrl).Text, out lineLen);
                    }
                    else if (ctrl.GetType() == typeof(CheckBox))
                    {
                        isParallel = ((CheckBox)ctrl).Checked ? 1 : 0;
                    }
                }

                //将该条线路插入数据库
                var cmd = "INSERT INTO 校验_高压线路_线路 VALUES('" + SqlText(txtNo.Text) + "'," + GlobalVariables.QUYU_ID.ToString() + "," + iDex.ToString() + ",'" + SqlText(lineType) + "'," + lineLen.ToString() + "," + isParallel.ToString() + ")";
                SQLiteHelper.ExecuteScalarDirect(cmd);
            }
        }

        /// <summary>
        /// Replaces the stored segments: rows under the old number strNo are deleted and the
        /// current rows are inserted under txtNo, which differs from strNo after a rename.
        /// </summary>
        public void UpdateLineDB(string strNo)
        {
            DeleteLineDB(strNo);
            InsertLineDB();
        }

        public void DeleteLineDB(string strNo)
        {
            //删除旧的
            var cmd = "DELETE FROM 校验_高压线路_线路 WHERE 编号='" + SqlText(strNo) + "' AND 工作区id=" + GlobalVariables.QUYU_ID.ToString() + ";";
            SQLiteHelper.ExecuteScalarDirect(cmd);
        }

        /// <summary>
        /// Empty text is left for DataCheck to report; a negative or non-numeric length sets an
        /// error but leaves e.Cancel unset, so focus still moves on.
        /// </summary>
        private void txtLineLen_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var control = (TextBox)sender;
            if (string.IsNullOrEmpty(control.Text))
            {
                return;
            }
            try
            {
                var lf = double.Parse(control.Text);
                if (lf < 0)
                {
                    errorProvider1.SetError(control, "线缆长度应为正值");
                }
            }
            catch
            {
                errorProvider1.SetError(control, "线缆长度应为数字");
            }
        }

        /// <summary>
        /// The ambient temperature picks the column GetKt reads, so a change recalculates.
        /// </summary>
        private void cmbHjTemp_SelectedIndexChanged(object sender, EventArgs e)
        {
            CalcEventTotal();
        }

        /// <summary>
        /// Enables the temperature-correction inputs and outputs only while correction is used.
        /// Checking the box resets the ambient temperature to 25, and GetKt then uses Kt 1.
        /// </summary>
        private void chkIgoreTemp_CheckedChanged(object sender, EventArgs e)
        {
            txtCurCap.Enabled = cmbHjTemp.Enabled = txtXLType.Enabled = txtMaxTemp.Enabled = txtKt.Enabled = !chkIgoreTemp.Checked;
            label11.Enabled = label19.Enabled = label20.Enabled = label21.Enabled = cmbHjTemp.Enabled;
            label9.Enabled = cmbHjTemp.Enabled;
            if (chkIgoreTemp.Checked)
            {
                cmbHjTemp.Text = "25";  //温度参考值
            }
            CalcEventTotal();
        }

        /// <summary>
        /// Also wired to txtJJCurrent.TextChanged, so editing the density reruns CalcCurrent.
        /// Unchecking only disables the controls; the last section and result stay in their boxes.
        /// </summary>
        private void chkJJCurrent_CheckedChanged(object sender, EventArgs e)
        {
            var bChecked = chkJJCurrent.Checked;
            label18.Enabled = label22.Enabled = bChecked;
            txtCurrentResult.Enabled = txtSection.Enabled = txtJJCurrent.Enabled = bChecked;
            CalcCurrent();
        }

        /// <summary>
        /// The box is read-only and is filled by CalcEventSC and LoadDBData; each new value reruns
        /// CalcHot. A negative current sets an error instead of calculating.
        /// </summary>
        private void txtThreePhase_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtThreePhase.Text))
            {
                return;
            }
            double dSjdlValue = double.Parse(txtThreePhase.Text);
            if (dSjdlValue < 0)
            {
                TextBox control = (TextBox)sender;
                errorProvider1.SetError(control, "首端最大三相短路电流应为正值");
            }
            else
                CalcHot();
        }

        private void txtC_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtC.Text))
            {
                return;
            }
            // Text that is not a number yet (a lone ".") reads as 0.
            double dlValue;
            double.TryParse(txtC.Text, out dlValue);
            if (dlValue < 0)
            {
                TextBox control = (TextBox)sender;
                errorProvider1.SetError(control, "热稳定系数应为正值");
            }
            else
                CalcHot();
        }

        /// <summary>
        /// Turns the thermal check and the whole short-circuit panel on or off together. On, it
        /// computes the thermal section and rebuilds the segment rows saved for the number in
        /// txtNo; off, it removes every segment row and the reactor, which drops them from the
        /// short-circuit sum. Enabling groupBox4 also shows btnCF through groupBox4_EnabledChanged.
        /// </summary>
        private void chkHot_CheckedChanged(object sender, EventArgs e)
        {
            var bChecked = chkHot.Checked;
            groupBox4.Enabled = label27.Enabled = label24.Enabled = label25.Enabled = label26.Enabled = bChecked;
            label12.Enabled = bChecked;
            txtHotResult.Enabled = txtHotSection.Enabled = txtC.Enabled = txtThreePhase.Enabled = udCircuitTime.Enabled = bChecked;
            if (bChecked)
            {
                CalcHot();
                LoadLineDB();
            }
            else
            {
                RemoveAllLine();
            }
        }

        /// <summary>
        /// Deletes the record in the editor. Its number must match the grid's current row, so a
        /// number typed but not saved deletes nothing, and references from high-voltage circuits
        /// block the delete with an error on txtNo. Afterwards the editor is reset, the grid
        /// reloaded, the first row selected (the deleted number is no longer found) and other forms
        /// get GYXLUPDATE.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (dataGridView.Rows.Count == 0)
                return;
            if (dataGridView.CurrentRow == null)
                return;
            if (txtNo.Text == "" || lblSelectCode.Text == "")
            {
                MessageBox.Show("对不起，请先选择一条记录或者先添加一条记录!");
            }
            else
            {
                string strNo = dataGridView.CurrentRow.Cells[0].Value.ToString();
                if (strNo != txtNo.Text)
                    return;
                if (CheckOtherInUse("D"))
                {
                    return;
                }
                if (MessageBox.Show("确定要删除当前" + this.Text + "吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    return;
                try
                {
                    DeleteDBData(strNo);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString(), "数据库操作错误。");
                    return;
                }
                LoadDBGridData();
                SetDefaultConfig();
                SetCurrRow();
                foreach (IMessage message in MainForm.Broadcast)
                {
                    message.Broadcast(MessageType.GYXLUPDATE);
                }
            }
        }

        /// <summary>
        /// udCircuitTime affects only the thermal section, so only CalcHot runs.
        /// </summary>
        private void Hot_ValueChanged(object sender, EventArgs e)
        {
            CalcHot();
        }

        /// <summary>
        /// Reselects the grid row whose number is in txtNo, or the first row when that number is
        /// gone, and loads it through dataGridView_CellClick. txtNo is emptied first, so with an
        /// empty grid the editor ends with no number.
        /// </summary>
        private void SetCurrRow()
        {
            var strNo = txtNo.Text;
            txtNo.Text = "";
            var bFind = false;
            for (int i = 0; i < dataGridView.Rows.Count; i++)
            {
                if (dataGridView.Rows[i].Cells["dvNo"].Value.ToString() == strNo)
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
        /// Saves the editor over the record of the grid's current row. After validation and
        /// confirmation, CheckOtherInUse("E") renames references in 校验_高压回路电压损失 when the number
        /// changed and warns when the working current changed. A renamed record also has its
        /// generated document deleted, since that file's name holds the old number.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (dataGridView.Rows.Count == 0)
                return;
            if (dataGridView.CurrentRow == null)
                return;
            if (txtNo.Text == "" || lblSelectCode.Text == "")
            {
                MessageBox.Show("对不起，请先选择一条记录或者先添加一条记录!");
            }
            else
            {
                if (!UpdateDataCheck())
                    return;
                if (MessageBox.Show("确定要修改当前高压线路吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    return;
                if (CheckOtherInUse("E"))
                {
                    return;
                }
                string strNo = dataGridView.CurrentRow.Cells[0].Value.ToString();
                if (strNo != txtNo.Text)
                {
                    if (Directory.Exists(Application.StartupPath + "\\Word\\" + GlobalVariables.QUYU_ID.ToString()))
                    {
                        // File.Delete does nothing for a missing file but throws for a missing
                        // folder, hence the directory test.
                        File.Delete(Application.StartupPath + "\\Word\\" + GlobalVariables.QUYU_ID.ToString() + "\\高压线路校验说明书_" + strNo + ".docx");
                    }
                }
                UpdateData(strNo);
                LoadDBGridData();
                Utility.LoadLUCData(cmbLocation, cmbUse, cmbCompany);
                SetCurrRow();
            }
        }

        /// <summary>
        /// Returns true only to stop a delete: the grid row's number is looked up in 校验_高压回路电压损失
        /// and any reference blocks "D" with an error on txtNo. For any other chkType it returns
        /// false after updating those references, so the edit goes on; with no references it
        /// returns false at once.
        /// </summary>
        private bool CheckOtherInUse(string chkType)
        {
            string strNo = dataGridView.CurrentRow.Cells["dvNo"].Value.ToString();
            string strGyhlNo = Utility.GetDataByStrNo("校验_高压回路电压损失", "高压线路编号", strNo);
            string strInUse = "";
            if (strGyhlNo != "")
            {
                strInUse = strInUse + "编号" + strGyhlNo;
            }
            else
            {
                return false;
            }
            if (chkType == "D")
            {
                errorProvider1.Clear();
                errorProvider1.SetError(txtNo, "该线路在高压回路" + strInUse + "存在引用，不允许删除，如确实需要删除，请先删除或修改这些回路。");
                return true;
            }
            else
            {//更新数据库中的外表
                // When the record is renamed, rows in 校验_高压回路电压损失 that reference it are renamed
                // here, after the confirmation prompt in btnEdit_Click and before the record itself
                // is updated.
                if (strNo != txtNo.Text)
                {
                    Utility.UpdateDataByStrNo("校验_高压回路电压损失", "高压线路编号", strNo, txtNo.Text, "");
                }
                // Compares the grid's 工作电流/A with Ic formatted to four places; a non-zero result
                // from Utility.DoubleGreaterThan shows the reminder to resave each referencing
                // circuit.
                string newIc = string.Format("{0:#0.####}", Ic);
                double oldIc = 0.0, d2Ic = 0.0;
                double.TryParse(dataGridView.CurrentRow.Cells["工作电流/A"].Value.ToString(), out oldIc);
                double.TryParse(newIc, out d2Ic);
                if (Utility.DoubleGreaterThan(oldIc, d2Ic) != 0)
                {
                    MessageBox.Show("因该线路负荷情况修改造成工作电流修改，请务必在高压回路界面点开" + strInUse + " 逐一点击修改，以便更新数据。");
                }
                return false;
            }
        }

        /// <summary>
        /// Messages from other forms: CSHUPDATE re-reads the system parameters and recalculates,
        /// COLORUPDATE re-applies tooltips, GYXLDATAUPDATE reloads the line catalog. Other types,
        /// including the GYXLUPDATE this form sends, fall through.
        /// </summary>
        void IMessage.Broadcast(MessageType msg)
        {
            switch (msg)
            {
                case MessageType.CSHUPDATE:
                    UpdateCSHData();
                    break;
                case MessageType.COLORUPDATE:
                    Common.SetNote(this, toolTip1, "高压线路", GlobalVariables.showNote);
                    break;
                case MessageType.GYXLDATAUPDATE:
                    UpdateGYXLData();
                    break;
            }
        }

        /// <summary>
        /// Reloads the catalog and tries to keep the same category and type positions. An index
        /// past the end of the new list throws, and the catch falls back to index 0; with an empty
        /// catalog no index is set.
        /// </summary>
        private void UpdateGYXLData()
        {
            var oldCategoryIndex = cmbCategory.SelectedIndex == -1 ? 0 : cmbCategory.SelectedIndex;
            var oldTypeIndex = cmbType.SelectedIndex == -1 ? 0 : cmbType.SelectedIndex;
            //更新数据
            string strSQL = "SELECT * FROM 高压线路 where state=0";
            dsGx = SQLiteHelper.ExecuteDataSet(strSQL, null);
            cmbCategory.DisplayMember = "category";
            DataTable dt = dsGx.Tables[0].DefaultView.ToTable(true, new string[] { "category" });
            ComboBoxDataSource(cmbCategory, dt, "category");
            if (dt.Rows.Count > 0)
            {
                try
                {
                    cmbCategory.SelectedIndex = oldCategoryIndex;
                }
                catch
                {
                    cmbCategory.SelectedIndex = 0;
                }
                try
                {
                    cmbType.SelectedIndex = oldTypeIndex;
                }
                catch
                {
                    cmbType.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Copies the shared voltage into Ue and txtUe and offers the reactor option in cmbLineType
        /// only when paramData.Reactor is 1, without adding it twice; the list is then set back to
        /// the line option and everything recalculates.
        /// </summary>
        private void UpdateCSHData()
        {
            Ue = CshForm.paramData.Ue;
            txtUe.Text = CshForm.paramData.Ue.ToString();
            if (CshForm.paramData.Reactor == 1L)
            {
                int i = cmbLineType.Items.IndexOf("电抗器");
                if (i < 0)
                    cmbLineType.Items.Add("电抗器");
            }
            else
            {
                cmbLineType.Items.Remove("电抗器");
            }
            cmbLineType.SelectedIndex = cmbLineType.FindString("线路");
            CalcEventTotal();

        }

        /// <summary>
        /// Entry point of every recalculation. CalcEventSC runs first because it refreshes the
        /// short-circuit fields and txtThreePhase that the thermal check in CalcEventMain reads.
        /// Any exception is swallowed, leaving whatever outputs were written before it. Last, the
        /// location panel is expanded when location, use or company has text and collapsed
        /// otherwise.
        /// </summary>
        private void CalcEventTotal()
        {
            try
            {
                CalcEventSC();
                CalcEventMain();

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
        /// Computes the working current and runs the three checks; returns 1 when it gets that far,
        /// 0 when either power is empty or Pes &lt; Ped, leaving the earlier outputs. When Pes
        /// equals Ped the mode is forced to manual with Kx 1, cosf follows udcosfd and both are
        /// locked; otherwise udKx is editable only in manual mode.
        /// </summary>
        private int CalcEventMain()
        {
            // Runs before the power test, so the maximum temperature follows the type and voltage
            // even while the powers are empty.
            GetMaxTemperature(xlType, Ue);
            if (txtPed.Text.Length == 0 || txtPes.Text.Length == 0)
            {
                return 0;
            }
            double.TryParse(txtPes.Text, out Pes);
            double.TryParse(txtPed.Text, out Ped);
            double dtemp = Pes - Ped;
            bool bStatus = Math.Abs(dtemp) <= double.Epsilon;
            cmbKx.Enabled = !bStatus;
            udcosf.ReadOnly = bStatus;
            udcosf.TabStop = !bStatus;
            if (bStatus)
            {
                cmbKx.SelectedIndex = 0;
                // Writing Value fires Main_ValueChanged, so a nested CalcEventTotal runs inside
                // this one and already sees the forced values.
                udKx.Value = 1;
                udcosf.Value = udcosfd.Value;
                udKx.ReadOnly = true;
                udKx.TabStop = false;
            }
            else
            {
                udKx.ReadOnly = cmbKx.SelectedIndex != 0;
                udKx.TabStop = !udKx.ReadOnly;
            }
            if (dtemp >= 0)
            {
                errorProvider1.Clear();
                errorProvider2.Clear();
            }
            else
            {
                return 0;
            }

            cosf = (double)udcosf.Value;
            cosfd = (double)udcosfd.Value;

            // Parallel checked sets the divisor to 2, halving Ic.
            int iKxNums = 1;
            if (chkParallel.Checked)
            {
                iKxNums = 2;//并联的变压器数量
            }
            // Mode 0 takes udKx as entered; modes 1 and 2 compute Kx from the power ratio and show
            // it to four places. Pes 100 and Ped 50: mode 1 gives 0.4 + 0.6 × 0.5 = 0.7, mode 2
            // gives 0.286 + 0.714 × 0.5 = 0.643. With Ped ≤ Pes both stay inside udKx's 0.1 to 1
            // range.
            switch (cmbKx.SelectedIndex)
            {
                case 0:
                    udKx.DecimalPlaces = 2;
                    Kx = (double)udKx.Value;
                    break;
                case 1:
                    udKx.DecimalPlaces = 4;
                    Kx = 0.4 + 0.6 * Ped / Pes;
                    udKx.Value = Math.Round((decimal)Kx, 4);
                    break;
                default:
                    udKx.DecimalPlaces = 4;
                    Kx = 0.286 + 0.714 * Ped / Pes;
                    udKx.Value = Math.Round((decimal)Kx, 4);
                    break;
            }

            // Ic = Kx·Pes / (√3·Ue·cosf) / iKxNums. Kx 0.7, Pes 100, Ue 10 and cosf 0.7 give 70 /
            // 12.12 = 5.77, or 2.89 with parallel checked.
            Ic = Kx * Pes / (Math.Pow(3, 0.5) * Ue * cosf) / iKxNums;
            txtIc.Text = String.Format("{0:#0.####}", Ic);

            // CalcCurrent and CalcHot compare against section; GetKt runs last and writes the
            // current-check result from Kt·Ie against the new Ic.
            CalcCurrent();
            CalcHot();
            GetKt();
            return 1;

        }

        /// <summary>
        /// Computes the three-phase short-circuit current at the line start from the system
        /// per-unit impedance, each segment row and the reactor, and writes it to txtI3max and
        /// txtThreePhase. Xk, Xl and R are reset and rebuilt on each call; bXr, bXk, bXl, bR and,
        /// when gongcheng is not "1", bRXmin stay in the fields for OperateOther.
        /// </summary>
        private int CalcEventSC()
        {
            double Dtbys = 0.0;//基准电压和额定电压的倍数   
            double BXs = 0.0;//前级系统的标幺阻抗之和              
            double BXxmax = 0.0;//前级系统最小短路阻抗标幺值 
            Xk = 0.0;
            Xl = 0.0;
            R = 0.0;
            // The system part BXs depends on paramData.XtSet: 0 takes BXxmin directly, 1 converts
            // Xxmin by Sj/Uj² (0.5 × 100 / 10.5² = 0.4535), any other value uses Sj/Sxmax.
            if (CshForm.paramData.XtSet == 0) //标幺值
            {
                BXxmax = CshForm.paramData.BXxmax;//首端系统
                BXs = CshForm.paramData.BXxmin;//首端系统
            }
            else if (CshForm.paramData.XtSet == 1) //系统电抗
            {
                BXs = CshForm.paramData.Xxmin * CshForm.paramData.Sj / (CshForm.paramData.Uj * CshForm.paramData.Uj);//转换为标幺值
                BXxmax = CshForm.paramData.Xxmax * CshForm.paramData.Sj / (CshForm.paramData.Uj * CshForm.paramData.Uj);//转换为标幺值
            }
            else//系统短路容量
            {
                BXs = CshForm.paramData.Sj / CshForm.paramData.Sxmax;
                BXxmax = CshForm.paramData.Sj / CshForm.paramData.Sxmin;
            }


            //线路计算
            for (int i = 0; i < lstLineCtl.Count; i++)
            { //每一条线路
                ComboBox cmbLineItem = null;
                NumericTextBox txtLineLenItem = null;
                CheckBox chkLineIsParallelItem = null;

                var list = lstLineCtl[i].Value;
                //判断并联
                var iDis = 1.0; //分摊到每条线的系数
                foreach (Control item in list)
                {
                    switch (item.Name)
                    {
                        case "cmbHVLine":
                            cmbLineItem = (ComboBox)item;
                            break;
                        case "txtHVLineLen":
                            txtLineLenItem = (NumericTextBox)item;
                            break;
                        case "chkHVLineParallel":
                            chkLineIsParallelItem = (CheckBox)item;
                            iDis = (chkLineIsParallelItem.Checked ? 0.5 : 1.0);
                            break;
                        default:
                            break;
                    }
                }
                double X0 = 0.0;//线路单位电抗值
                double R0 = 0.0;
                double dLength = 0.0;//长度
                // SelectedValue is the row's category because LoadLineTypeFromDB binds ValueMember
                // to category; the combo and length box come from the list AddLine built.
                GetXRValue(cmbLineItem.SelectedValue.ToString(),cmbLineItem.Text, Ue, out X0, out R0);
                double.TryParse(txtLineLenItem.Text, out dLength);

                // Overhead lines (type text 架空线) add only reactance, to Xk; every other type adds
                // to Xl and also adds its resistance to R. A parallel row with x0 0.08 over 2.5
                // adds 0.08 × 2.5 × 0.5 = 0.1.
                if (cmbLineItem.Text == "架空线")
                {
                    Xk += X0 * dLength * iDis;
                }
                else
                {
                    Xl += X0 * dLength * iDis;//架空线或电缆的电抗值
                    R += R0 * dLength * iDis;
                }
            }


            //电抗器电抗标幺值
            if (pnlReactorTemplate.Visible)
            {
                double Xr = CshForm.paramData.Xr;
                double Ier = CshForm.paramData.Ier;
                bXr = Xr / 100.0 * Ue / (Math.Pow(3, 0.5) * Ier) * CshForm.paramData.Sj * 1000 / Math.Pow(CshForm.paramData.Uj, 2.0);
            }
            else
            {
                bXr = 0.0;
            }

            // A zero base voltage would divide by zero, so the line per-unit values become 0
            // instead.
            if (Math.Abs(CshForm.paramData.Uj) <= double.Epsilon)
            {
                bXk = bXl = 0.0;
            }
            else
            {
                // Per-unit conversion X·Sj/Uj²: Xk 1.0 with Sj 100 and Uj 10.5 gives 100 / 110.25
                // = 0.907.
                bXk = Xk * CshForm.paramData.Sj / (CshForm.paramData.Uj * CshForm.paramData.Uj);
                bXl = Xl * CshForm.paramData.Sj / (CshForm.paramData.Uj * CshForm.paramData.Uj);
                bR = R * CshForm.paramData.Sj / (CshForm.paramData.Uj * CshForm.paramData.Uj);
            }

            double BX = BXs + bXr + bXk + bXl;//总线路标幺值

            double I3max = 0.0;

            // With gongcheng "1" only reactance counts: Ij 5.5 and BX 1.1 give 5.5·1000/1.1 =
            // 5000. Otherwise the impedance √(bR² + BX²) is used: bR 0.66 and BX 0.88 give 1.1 and
            // again 5000. The result is rounded to a whole number.
            if (GlobalVariables.gongcheng == "1")
            {
                I3max = (int)(Math.Round(CshForm.paramData.Ij * 1000.0 / BX, 0));
            }
            else
            {
                bRXmin = Math.Pow(bR * bR + BX * BX, 0.5);
                I3max = (int)(Math.Round(CshForm.paramData.Ij * 1000.0 / bRXmin, 0));
            }

            // Writing txtThreePhase fires txtThreePhase_TextChanged and so CalcHot; a value
            // LoadDBData restored is overwritten by the next recalculation, including the one at
            // the end of LoadDBData itself.
            txtI3max.Text = String.Format("{0:#0.##}", I3max);
            //当使用者未校验时就使用I3max
            txtThreePhase.Text = String.Format("{0:#0.##}", I3max);
            return 1;

        }

        /// <summary>
        /// Returns per-length reactance x0 and resistance r0 for a category/type pair from
        /// Utility.LoadxlRDataFromDB(0), choosing fields by voltage: below 6 the kv3x0in/kv3r0in
        /// pair, exactly 6 the kv6 pair, above 10 the kv10…up pair, anything else (above 6 up to
        /// 10) the kv10 pair. So 3.3 uses kv3, 8 and 10 use kv10, 10.5 uses kv10…up. An unknown
        /// pair returns zeros, and that segment adds nothing.
        /// </summary>
        private void GetXRValue(string strCategory, string strType,double dUe, out double x0,out double r0)
        {
            var lstXRData = Utility.LoadxlRDataFromDB(0);
            var model=lstXRData.Where(item=>item.Category==strCategory && item.Type== strType).FirstOrDefault();
            if(model==null)
            {
                x0 = r0 = 0;
                return;
            }

            if (dUe < 6)
            {
                x0 = model.kv3x0in;
                r0 = model.kv3r0in;
            }
            else if (Utility.IsDoubleZero(dUe - 6.0))
            {
                x0 = model.kv6x0;
                r0 = model.kv6r0;
            }
            else if (dUe > 10.0)
            {
                x0 = model.kv10x0up;
                r0 = model.kv10r0up;
            }
            else
            {
                x0 = model.kv10x0;
                r0 = model.kv10r0;
            }
        }

        /// <summary>
        /// Runs only while the economic-density check is on; otherwise the last section and result
        /// stay in their boxes.
        /// </summary>
        private void CalcCurrent()
        {
            if (chkJJCurrent.Checked)
            {
                if (string.IsNullOrEmpty(txtJJCurrent.Text))
                {
                    return;
                }
                double dJJValue;
                double.TryParse(txtJJCurrent.Text, out dJJValue);
                // Economic section = Ic / J. Example: Ic 53.61 A and J 2 A/mm² give 26.8 mm²,
                // which passes when the selected type's section ("a" column) is at least that. A J
                // of 0 gives Infinity and fails; text that is not a number yet (a lone ".") reads
                // as 0.
                double dTemp = Ic / dJJValue;
                txtSection.Text = String.Format("{0:#0.##}", dTemp);
                if (dTemp <= section)
                {
                    txtCurrentResult.Text = "合格";
                }
                else
                {
                    txtCurrentResult.Text = "不合格";
                }
            }

        }

        /// <summary>
        /// Resets every input to its starting value and empties the outputs and lblSelectCode, so
        /// the editor no longer counts as showing a saved record; number, category and type are
        /// kept. Several assignments fire handlers: clearing txtPes and txtPed recalculates,
        /// unchecking chkHot removes every segment row and disables the short-circuit panel.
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

            chkJJCurrent.Checked = false;
            txtSection.Text = "";
            txtCurrentResult.Text = "";

            chkHot.Checked = false;
            txtThreePhase.Text = "";
            txtHotSection.Text = "";
            txtHotResult.Text = "";

            cmbLocation.SelectedIndex = -1;
            cmbLocation.Text = "";
            cmbUse.SelectedIndex = -1;
            cmbUse.Text = "";
            cmbCompany.SelectedIndex = -1;
            cmbCompany.Text = "";

            cmbKx.SelectedIndex = 0;
            // Defaults: cosf 0.7, cosfd 0.85, starting-current multiple 6, time 0.5, density 2,
            // coefficient 144, ambient 25, temperature correction ignored.
            udcosf.Value = 0.7M;
            udcosfd.Value = 0.85M;
            udIA.Value = 6m;
            udCircuitTime.Value = 0.5m;
            txtJJCurrent.Text = "2";
            txtC.Text = "144";
            cmbHjTemp.Text = "25";
            chkJJCurrent.Checked = false;
            txtJJCurrent.Enabled = false;
            chkHot.Checked = false;
            udCircuitTime.Enabled = false;
            txtThreePhase.Enabled = false;
            txtC.Enabled = false;
            chkIgoreTemp.Checked = true;
            lblSelectCode.Text = "";
        }

        /// <summary>
        /// Saves the editor over the record numbered strNo. Segment rows, the main row and the
        /// location lists are written in one transaction; after the commit other forms are notified
        /// and OperateOther refreshes the 其他 row under the number now in txtNo. An exception shows
        /// its text and returns, attempting a rollback only while sqlTran.Connection is non-null.
        /// </summary>
        private void UpdateData(string strNo)
        {
            using (SQLiteTransaction sqlTran = SQLiteHelper.GetSQLiteConnection().BeginTransaction())
            {
                try
                {
                    // Line rows are replaced inside the same transaction as the main row update:
                    // the old number's rows are deleted and the current ones inserted under txtNo,
                    // so a rename leaves none behind.
                    UpdateLineDB(strNo);
                    UpdateDBData(strNo);
                    Utility.InsertLUC(cmbLocation, cmbUse, cmbCompany);
                    sqlTran.Commit();
                    // Other forms are notified before OperateOther. If OperateOther throws, the
                    // committed transaction is not rolled back.
                    foreach (IMessage message in MainForm.Broadcast)
                    {
                        message.Broadcast(MessageType.GYXLUPDATE);
                    }
                    //更改其他表中引用本表的属性
                    OperateOther(strNo, txtNo.Text, true);
                }
                catch (Exception ex)
                {
                    if (sqlTran.Connection != null) sqlTran.Rollback();
                    MessageBox.Show(ex.ToString(), "数据库操作错误。");
                    return;
                }
            }

        }

        private void InsertDBData()
        {
            // Summary text: "电流校验" plus txtResult1, then the economic and thermal results only for
            // the checks that are on, e.g. 电流校验合格；热稳定性校验不合格 when only the thermal check is on and
            // fails.
            string strResult = "电流校验" + txtResult1.Text + (chkJJCurrent.Checked ? "；经济电流密度校验" + txtCurrentResult.Text : "") + (chkHot.Checked ? "；热稳定性校验" + txtHotResult.Text : "");
            // In manual mode the number in udKx's text is stored, as displayed. Otherwise its
            // Value is stored. The UPDATE in UpdateDBData always stores Value formatted to four
            // decimals.
            var cmd = "INSERT INTO 校验_高压线路 VALUES('" + SqlText(txtNo.Text) + "'," + GlobalVariables.QUYU_ID.ToString() + ",'" + SqlText(cmbCategory.Text) + "','" + SqlText(cmbType.Text) + "','" + SqlText(cmbLocation.Text) + "','" + SqlText(cmbUse.Text) + "','" + SqlText(cmbCompany.Text) + "',@LineLen," + Pes.ToString() + "," + Ped.ToString() + "," + cosf.ToString() + "," + cosfd.ToString() + "," + udIA.Value.ToString() + ",'" + SqlText(cmbKx.Text) + "',@Kx," + (chkIgoreTemp.Checked ? "1" : "0") + "," + (chkParallel.Checked ? "1" : "0") + ",@HjTemp," + (chkJJCurrent.Checked ? "1" : "0") + ",@JJCurrent," + (chkHot.Checked ? "1" : "0") + "," + (chkHot.Checked ? string.Format("{0:#0.####}", udCircuitTime.Value) : "0") + ",@ThreePhase,@C," + Math.Round(Ic, 2).ToString() + "," + (pnlReactorTemplate.Visible ? "1" : "0") + ",@Ue,@Ie,@Result)";
            // The typed numbers go in as parameters, read as the calculations read them; text that
            // is not a number is refused here, as the statement refused it when it held the text.
            SQLiteHelper.ExecuteScalarDirect(cmd, new SQLiteParameter[] {
                new SQLiteParameter("@LineLen", double.Parse(txtLineLen.Text)),
                new SQLiteParameter("@Kx", cmbKx.SelectedIndex == 0 ? double.Parse(udKx.Text) : (double)udKx.Value),
                new SQLiteParameter("@HjTemp", double.Parse(cmbHjTemp.Text)),
                new SQLiteParameter("@JJCurrent", chkJJCurrent.Checked ? double.Parse(txtJJCurrent.Text) : 0),
                new SQLiteParameter("@ThreePhase", chkHot.Checked ? double.Parse(txtThreePhase.Text) : 0),
                new SQLiteParameter("@C", chkHot.Checked ? double.Parse(txtC.Text) : 0),
                new SQLiteParameter("@Ue", double.Parse(txtUe.Text)),
                new SQLiteParameter("@Ie", double.Parse(txtIe.Text)),
                new SQLiteParameter("@Result", strResult) });

        }

        /// <summary>
        /// Same values as InsertDBData, set by column name on the row with the old number strNo, so
        /// a rename changes 编号 in place; the typed numbers again go in as parameters.
        /// </summary>
        private void UpdateDBData(string strNo)
        {
            string strResult = "电流校验" + txtResult1.Text + (chkJJCurrent.Checked ? "；经济电流密度校验" + txtCurrentResult.Text : "") + (chkHot.Checked ? "；热稳定性校验" + txtHotResult.Text : "");
            var cmd = "UPDATE 校验_高压线路 SET 编号='" + SqlText(txtNo.Text) + "',系列='" + SqlText(cmbCategory.Text) + "',型号='" + SqlText(cmbType.Text) + "',位置='" + SqlText(cmbLocation.Text) + "',用途='" + SqlText(cmbUse.Text) + "',单位='" + SqlText(cmbCompany.Text) + "',线路长度=@LineLen,负荷总功率=" + Pes.ToString() + ",最大负荷功率=" + Ped.ToString() + ",加权平均功率因数=" + cosf.ToString() + ",最大负荷功率因数=" + cosfd.ToString() + ",最大启动电流倍数=" + udIA.Value.ToString() + ",需用系数='" + SqlText(cmbKx.Text) + "',需用系数值=" + string.Format("{0:#0.####}",udKx.Value) + ",忽略温度校正=" + (chkIgoreTemp.Checked ? "1" : "0") + ",并联=" + (chkParallel.Checked ? "1" : "0") + ",环境温度=@HjTemp,经济电流密度=" + (chkJJCurrent.Checked ? "1" : "0") + ",经济电流密度值=@JJCurrent,热稳定性校验=" + (chkHot.Checked ? "1" : "0") + ",短路假想时间=" + (chkHot.Checked ? string.Format("{0:#0.####}", udCircuitTime.Value) : "0") + ",首端最大三相短路电流=@ThreePhase,热稳定系数=@C,工作电流=" + Math.Round(Ic, 2).ToString() + ",限流电抗器=" + (pnlReactorTemplate.Visible ? "1" : "0") + ",额定电压=@Ue,额定电流=@Ie,校验结果=@Result WHERE 编号='" + SqlText(strNo) + "' AND 工作区id=" + GlobalVariables.QUYU_ID.ToString() + ";";
            // The typed numbers go in as parameters, as in InsertDBData.
            SQLiteHelper.ExecuteScalarDirect(cmd, new SQLiteParameter[] {
                new SQLiteParameter("@LineLen", double.Parse(txtLineLen.Text)),
                new SQLiteParameter("@HjTemp", double.Parse(cmbHjTemp.Text)),
                new SQLiteParameter("@JJCurrent", chkJJCurrent.Checked ? double.Parse(txtJJCurrent.Text) : 0),
                new SQLiteParameter("@ThreePhase", chkHot.Checked ? double.Parse(txtThreePhase.Text) : 0),
                new SQLiteParameter("@C", chkHot.Checked ? double.Parse(txtC.Text) : 0),
                new SQLiteParameter("@Ue", double.Parse(txtUe.Text)),
                new SQLiteParameter("@Ie", double.Parse(txtIe.Text)),
                new SQLiteParameter("@Result", strResult) });

        }

        /// <summary>
        /// Removes the main record with this number through the base form's DeleteDBDataByName.
        /// </summary>
        private void DeleteDBData(string strNo)
        {
            DeleteDBDataByName("校验_高压线路", strNo);
        }

        /// <summary>
        /// 加载相关数据
        /// </summary>
        private void LoadDBData()
        {
            // Loads the saved record whose number is in txtNo and recalculates. Category is set
            // before type because selecting a category rebuilds the type list; an entry not found
            // gives index -1, and a failure there is ignored so the rest still loads. The demand
            // value is restored only in manual mode, since other modes recompute it. With the
            // thermal check on, the panel is enabled and its segments rebuilt. Any other error
            // shows as a warning.
            try
            {
                //取当前编号的数据
                var cmd = "SELECT * FROM 校验_高压线路 WHERE 编号='" + SqlText(txtNo.Text) + "' AND 工作区id=" + GlobalVariables.QUYU_ID.ToString() + ";";
                var dtTemp = SQLiteHelper.ExecuteDataSet(cmd);
                if (dtTemp.Rows.Count == 0)
                {
                    return;
                }
                DataRow dr = dtTemp.Rows[0];
                try
                {
                    cmbCategory.SelectedIndex = cmbCategory.FindStringExact(dr["系列"].ToString());
                    cmbType.SelectedIndex = cmbType.FindStringExact(dr["型号"].ToString());
                }
                catch { }
                cmbLocation.SelectedIndex = cmbLocation.FindStringExact(dr["位置"].ToString());
                cmbUse.SelectedIndex = cmbUse.FindStringExact(dr["用途"].ToString());
                cmbCompany.SelectedIndex = cmbCompany.FindStringExact(dr["单位"].ToString());

                txtLineLen.Text = dr["线路长度"].ToString();
                txtPes.Text = dr["负荷总功率"].ToString();
                txtPed.Text = dr["最大负荷功率"].ToString();
                udcosf.Value = Convert.ToDecimal(dr["加权平均功率因数"].ToString());
                udcosfd.Value = Convert.ToDecimal(dr["最大负荷功率因数"].ToString());
                // Setting Text on the drop-down list selects the matching mode and fires
                // cmbKx_SelectedIndexChanged.
                cmbKx.Text = dr["需用系数"].ToString();
                if (cmbKx.Text == "手动输入")
                {
                    udKx.Value = Convert.ToDecimal(dr["需用系数值"].ToString());
                }
                udIA.Value = Convert.ToDecimal(dr["最大启动电流倍数"].ToString());
                chkIgoreTemp.Checked = dr["忽略温度校正"].ToString() == "1" ? true : false;
                chkParallel.Checked = dr["并联"].ToString() == "1" ? true : false;
                cmbHjTemp.Text = dr["环境温度"].ToString();
                chkJJCurrent.Checked = dr["经济电流密度"].ToString() == "1" ? true : false;
                if (chkJJCurrent.Checked)
                {
                    txtJJCurrent.Text = dr["经济电流密度值"].ToString();
                }
                chkHot.Checked = dr["热稳定性校验"].ToString() == "1" ? true : false;
                if (chkHot.Checked)
                {
                    udCircuitTime.Value =
                          Convert.ToDecimal(dr["短路假想时间"].ToString());
                    txtThreePhase.Text = dr["首端最大三相短路电流"].ToString();
                    txtC.Text = dr["热稳定系数"].ToString();

                    groupBox4.Enabled = true;
                    LoadLineDB();
                }
                else
                {
                    RemoveAllLine();
                    groupBox4.Enabled = false;
                }


                // Set after the segment rows because LoadLineDB calls RemoveAllLine, which hides
                // the reactor panel.
                pnlReactorTemplate.Visible = dr["限流电抗器"].ToString() == "1" ? true : false;

                // lblSelectCode marks the record as loaded; the edit, delete and document buttons
                // refuse to act while it is empty.
                lblSelectCode.Text = dr["编号"].ToString();

                // The segment panel is placed under the reactor panel only when that panel is
                // shown, so the layout follows the reactor flag just set, before CalcEventTotal
                // recomputes every output.
                ReLayoutLineType();

                CalcEventTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show("数据加载错误，原因：" + ex.Message, "警告");
            }
        }

        private void CalcHot()
        {
            if (chkHot.Checked)
            {
                if (!string.IsNullOrEmpty(txtThreePhase.Text) && !string.IsNullOrEmpty(txtC.Text))
                {
                    double dUd = (double)udCircuitTime.Value;
                    double dSjdlValue = double.Parse(txtThreePhase.Text);
                    double dlValue;
                    double.TryParse(txtC.Text, out dlValue);
                    // A zero current or a zero coefficient C leaves the previous section and
                    // result text in place; the zero C would otherwise divide by zero. A
                    // coefficient that is not a number yet reads as zero.
                    if (Utility.IsDoubleZero(dSjdlValue) || Utility.IsDoubleZero(dlValue))
                    {
                        return;
                    }

                    double dTemp = (dSjdlValue * Math.Pow(dUd, 0.5)) / dlValue;
                    txtHotSection.Text = String.Format("{0:#0.##}", dTemp);
                    var dInterval = dTemp - section;
                    if (Utility.IsDoubleZero(dInterval) || dInterval < 0)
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

        /// <summary>
        /// Also called by SetCurrRow with null arguments, so it reads CurrentRow and never e. The
        /// first cell is the number; loading goes through txtNo, which LoadDBData queries.
        /// </summary>
        private void dataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView.Rows.Count == 0)
                return;
            if (dataGridView.CurrentRow == null)
                return;
            errorProvider1.Clear();
            string strNo = dataGridView.CurrentRow.Cells[0].Value.ToString();
            txtNo.Text = strNo;
            LoadDBData();
            txtNo.Focus();
        }

        /// <summary>
        /// Rebuilds the segment rows saved in 校验_高压线路_线路 for the number in txtNo, after clearing
        /// the current rows and hiding the reactor panel through RemoveAllLine. Rows are created
        /// for 类型 "0". Setting the combo text selects the saved type and fires
        /// cmbHVLine_SelectedIndexChanged; its preselection of the next row has no effect here,
        /// since that row is not created yet. Each assignment also recalculates.
        /// </summary>
        private void LoadLineDB()
        {
            //清空现有线路
            RemoveAllLine();
            //找来历史
            var cmd = "SELECT * FROM 校验_高压线路_线路 WHERE 编号='" + SqlText(txtNo.Text) + "' AND 工作区id=" + GlobalVariables.QUYU_ID.ToString() + ";";
            var dt = SQLiteHelper.ExecuteDataSet(cmd);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];

                List<Control> lstCtrl = null;
                if (dr["类型"].ToString() == "0")
                {
                    lstCtrl = AddLine();
                }
                var cmbLine = (ComboBox)lstCtrl.Find(c => c.GetType() == typeof(ComboBox));
                var txtLineLen = (NumericTextBox)lstCtrl.Find(c => c.GetType() == typeof(NumericTextBox));
                var chkIsParallel = (CheckBox)lstCtrl.Find(c => c.GetType() == typeof(CheckBox));
                cmbLine.Text = dr["线路类型"].ToString();
                txtLineLen.Text = dr["线路长度"].ToString();
                chkIsParallel.Checked = dr["线路是否并联"].ToString() == "1" ? true : false;
            }
        }

        /// <summary>
        /// Copies a segment layout from another check. It tries, in order, 校验_变压器_线路, 校验_高压线路保护_线路,
        /// 校验_高压开关变压器保护_线路, 校验_电力变压器保护_线路 and 校验_低压开关_线路 of this work area, taking in each the
        /// number with the most type-0 rows, ties going to the smaller number; failing all,
        /// 校验_变压器_线路 of every work area. The first hit replaces the current rows; no hit leaves
        /// them unchanged.
        /// </summary>
        private void LoadLineDBatInit()
        {
            string strSQL = "";
            //通过查找其他表的历史记录，获取线路配置，优先找线路数最多的记录
            var cmd = "select 编号,count(*) as c from  校验_变压器_线路 where 类型='0' and 工作区id =" + GlobalVariables.QUYU_ID.ToString() + " group by 编号 order by c desc, 编号 asc;";
            var lsDT = SQLiteHelper.ExecuteDataSet(cmd);
            if (lsDT.Rows.Count > 0)
            {
                strSQL = "SELECT * FROM 校验_变压器_线路 WHERE 类型='0' and 工作区id =" + GlobalVariables.QUYU_ID.ToString() + " and 编号='" + SqlText(lsDT.Rows[0]["编号"].ToString()) + "';";
            }
            else
            {
                //需要继续查找其他表
                cmd = "select 编号,count(*) as c from  校验_高压线路保护_线路 where 类型='0' and 工作区id =" + GlobalVariables.QUYU_ID.ToString() + " group by 编号 order by c desc, 编号 asc;";
                lsDT = SQLiteHelper.ExecuteDataSet(cmd);
                if (lsDT.Rows.Count > 0)
                {
                    strSQL = "SELECT * FROM 校验_高压线路保护_线路 WHERE 类型='0' and 工作区id =" + GlobalVariables.QUYU_ID.ToString() + " and 编号='" + SqlText(lsDT.Rows[0]["编号"].ToString()) + "';";
                }
                else
                {
                    //需要继续查找其他表
                    cmd = "select 编号,count(*) as c from  校验_高压开关变压器保护_线路 where 类型='0' and 工作区id =" + GlobalVariables.QUYU_ID.ToString() + " group by 编号 order by c desc, 编号 asc;";
                    lsDT = SQLiteHelper.ExecuteDataSet(cmd);
                    if (lsDT.Rows.Count > 0)
                    {
                        strSQL = "SELECT * FROM 校验_高压开关变压器保护_线路 WHERE 类型='0' and 工作区id =" + GlobalVariables.QUYU_ID.ToString() + " and 编号='" + SqlText(lsDT.Rows[0]["编号"].ToString()) + "';";
                    }
                    else
                    {
                        //需要继续查找其他表
                        cmd = "select 编号,count(*) as c from  校验_电力变压器保护_线路 where 类型='0' and 工作区id =" + GlobalVariables.QUYU_ID.ToString() + " group by 编号 order by c desc, 编号 asc;";
                        lsDT = SQLiteHelper.ExecuteDataSet(cmd);
                        if (lsDT.Rows.Count > 0)
                        {
                            strSQL = "SELECT * FROM 校验_电力变压器保护_线路 WHERE 类型='0' and 工作区id =" + GlobalVariables.QUYU_ID.ToString() + " and 编号='" + SqlText(lsDT.Rows[0]["编号"].ToString()) + "';";
                        }
                        else
                        {
                            //需要继续查找其他表
                            cmd = "select 编号,count(*) as c from  校验_低压开关_线路 where 类型='0' and 工作区id =" + GlobalVariables.QUYU_ID.ToString() + " group by 编号 order by c desc, 编号 asc;";
                            lsDT = SQLiteHelper.ExecuteDataSet(cmd);
                            if (lsDT.Rows.Count > 0)
                            {
                                strSQL = "SELECT * FROM 校验_低压开关_线路 WHERE 类型='0' and 工作区id =" + GlobalVariables.QUYU_ID.ToString() + " and 编号='" + SqlText(lsDT.Rows[0]["编号"].ToString()) + "';";
                            }
                            else
                            {
                                //找不到当前工作区的，取其他工作区
                                cmd = "select 编号,count(*) as c from  校验_变压器_线路 where 类型='0' group by 编号 order by c desc, 编号 asc;";
                                lsDT = SQLiteHelper.ExecuteDataSet(cmd);
                                if (lsDT.Rows.Count > 0)
                                {
                                    strSQL = "SELECT * FROM 校验_变压器_线路 WHERE 类型='0' and 编号='" + SqlText(lsDT.Rows[0]["编号"].ToString()) + "';";
                                }
                            }
                        }
                    }
                }
            }                
            if (strSQL != "")
            {
                RemoveAllLine();
                //找来历史
                var lstXL = SQLiteHelper.ExecuteDataSet(strSQL);
                for (int i = 0; i < lstXL.Rows.Count; i++)
                {
                    DataRow dr = lstXL.Rows[i];
                    List<Control> lstCtrl = null;
                    if (dr["类型"].ToString() == "0")
                    {
                        lstCtrl = AddLine();
                    }
                    var cmbLine = (ComboBox)lstCtrl.Find(c => c.GetType() == typeof(ComboBox));
                    var txtLineLen = (NumericTextBox)lstCtrl.Find(c => c.GetType() == typeof(NumericTextBox));
                    var chkIsParallel = (CheckBox)lstCtrl.Find(c => c.GetType() == typeof(CheckBox));
                    cmbLine.Text = dr["线路类型"].ToString();
                    txtLineLen.Text = dr["线路长度"].ToString();
                    chkIsParallel.Checked = dr["线路是否并联"].ToString() == "1" ? true : false;
                }
            }
        }

        /// <summary>
        /// Close raises GxForm_FormClosing, which removes this form's tab.
        /// </summary>
        private void btnQuit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ud_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void ud_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Adds what cmbLineType names: a segment row or the reactor. After a non-overhead row, the
        /// new combo preselects the entry following the previous row's type when it is in the same
        /// category, else the same type: previous at index 3 in category A, item 4 in A selects 4,
        /// item 4 in B selects 3. Items are the xlRData bound by LoadLineTypeFromDB and
        /// SelectedValue is the category. A previous type that is last in the list or not found
        /// leaves index 0.
        /// </summary>
        private void btnAddHV_Click(object sender, EventArgs e)
        {
            var dataType = cmbLineType.Text;
            switch (dataType)
            {
                case "线路":
                    //添加线路后，若上一条线路不是架空线，则新线路默认选取上一条线路类型的下一项（同系列时）
                    AddLine();
                    if (lstLineCtl.Count >= 2)
                    {
                        var cmb = lstLineCtl[lstLineCtl.Count - 1].Value;
                        var currXLType = cmb[0] as ComboBox;
                        var lastCmb = lstLineCtl[lstLineCtl.Count - 2].Value;
                        var lastXLType = lastCmb[0] as ComboBox;
                        var lastValue = lastXLType.Text;
                        if (lastValue != "架空线")
                        {
                            var lastIndex = currXLType.FindStringExact(lastValue);
                            if (lastIndex >= 0 && lastIndex < currXLType.Items.Count - 1)
                            {
                                var obj = currXLType.Items[lastIndex + 1] as xlRData;
                                var cate = obj.Category;
                                if (cate == (string)lastXLType.SelectedValue)
                                    currXLType.SelectedIndex = lastIndex + 1;
                                else
                                    currXLType.SelectedIndex = lastIndex;
                            }
                        }
                    }
                    break;
                case "电抗器":
                    AddReactor();
                    break;
                default:
                    break;
            }
            //层叠下一个
            ReLayoutLineType();
            CalcEventTotal();
        }

        /// <summary>
        /// Hiding the panel is what removes the reactor: CalcEventSC counts bXr only while
        /// pnlReactorTemplate is visible, and saves store that visibility as 限流电抗器.
        /// </summary>
        private void btnDelReactor_Click(object sender, EventArgs e)
        {
            pnlReactorTemplate.Visible = false;
            //层叠下一个
            ReLayoutLineType();
            CalcEventTotal();
        }

        /// <summary>
        /// Removes the row whose delete button was clicked, then re-packs the rest with AddLine's
        /// spacing: row i sits at (combo height + CTL_INTERVAL)·i + cmbHVLine.Top, and the other
        /// controls keep their offsets from the combo (+1, +4, +3, −1). The panel shrinks by one
        /// row, or hides when no row is left.
        /// </summary>
        private void btnHVDelLine_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            for (int i = 0; i < lstLineCtl.Count; i++)
            {
                if (lstLineCtl[i].Key == btn)
                {
                    var list = lstLineCtl[i].Value;
                    foreach (Control ctl in list)
                    {
                        pnlHVTemplate.Controls.Remove(ctl);
                    }
                    lstLineCtl.RemoveAt(i);
                    break;
                }
            }
            //重新定位其他线路
            int iTop = 0;
            for (int i = 0; i < lstLineCtl.Count; i++)
            {
                iTop = (cmbHVLine.Height + CTL_INTERVAL) * i + cmbHVLine.Top;
                foreach (var item in lstLineCtl[i].Value)
                {
                    if (item.Name == "cmbHVLine")
                    {
                        item.Top = iTop;
                    }
                    else if (item.Name == "txtHVLineLen")
                    {
                        item.Top = iTop + 1;
                    }
                    else if (item.Name == "lblHVKM")
                    {
                        item.Top = iTop + 4;
                    }
                    else if (item.Name == "chkHVLineParallel")
                    {
                        item.Top = iTop + 3;
                    }
                    else if (item.Name == "btnHVDelLine")
                    {
                        item.Top = iTop - 1;
                    }
                }
            }
            //增减模板高度
            if (lstLineCtl.Count == 0)
            {
                pnlHVTemplate.Visible = false;
            }
            else
            {
                pnlHVTemplate.Height -= (cmbHVLine.Height + CTL_INTERVAL);
            }
            //层叠下一个
            ReLayoutLineType();
            CalcEventTotal();
        }

        /// <summary>
        /// When a row switches to a non-overhead type and the next row's length is still empty, the
        /// next row's type is preselected as in btnAddHV_Click: the following entry if it is in the
        /// same category, else the same type. Rows that already have a length are left alone. The
        /// recalculation runs in every case.
        /// </summary>
        private void cmbHVLine_SelectedIndexChanged(object sender, EventArgs e)
        {
            //行为类似添加线路过程
            ComboBox cmb = (ComboBox)sender;
            var bFlag = false;
            if (cmb.Text != "架空线")
            {
                //查找该下拉菜单
                for (int i = 0; i < lstLineCtl.Count; i++)
                {
                    var list = lstLineCtl[i].Value;
                    foreach (Control ctl in list)
                    {
                        if (ctl.GetType() == typeof(ComboBox))
                        {
                            ComboBox found = (ComboBox)ctl;
                            if (found == cmb)
                            {
                                //在这里进行智能选择
                                if (i + 1 < lstLineCtl.Count)
                                {
                                    var ls = lstLineCtl[i + 1].Value;
                                    var nextType = ls[0] as ComboBox;
                                    var nextLen = ls[1] as NumericTextBox;
                                    var value = (string)cmb.SelectedValue;
                                    if (string.IsNullOrEmpty(nextLen.Text))
                                    {
                                        var lastIndex = nextType.FindStringExact(cmb.Text);
                                        if (lastIndex >= 0 && lastIndex < nextType.Items.Count - 1)
                                        {
                                            var obj = nextType.Items[lastIndex + 1] as xlRData;
                                            var cate = obj.Category;
                                            if (cate == value)
                                                nextType.SelectedIndex = lastIndex + 1;
                                            else
                                                nextType.SelectedIndex = lastIndex;
                                        }
                                    }
                                }
                                bFlag = true;
                                break;
                            }
                        }
                    }
                    if (bFlag)
                    {
                        break;
                    }
                }
            }
            CalcEventTotal();
        }

        /// <summary>
        /// Per-row length edits change that segment's reactance, so the whole calculation reruns.
        /// </summary>
        private void txtHVLineLen_TextChanged(object sender, EventArgs e)
        {
            CalcEventTotal();
        }

        /// <summary>
        /// A per-row parallel change halves or restores that segment's contribution, so the
        /// calculation reruns.
        /// </summary>
        private void chkHVLineParallel_CheckedChanged(object sender, EventArgs e)
        {
            CalcEventTotal();
        }

        /// <summary>
        /// At most one reactor: adding a second one only shows a notice.
        /// </summary>
        private void AddReactor()
        {
            if (pnlReactorTemplate.Visible)
            {
                MessageBox.Show("电抗器已添加！", "提示", MessageBoxButtons.OK);
            }
            else
                pnlReactorTemplate.Visible = true;
        }

        /// <summary>
        /// Places the segment panel just below cmbLineType, or below the reactor panel when it is
        /// visible.
        /// </summary>
        private void ReLayoutLineType()
        {
            var iTop = cmbLineType.Bottom - 2;
            if (pnlReactorTemplate.Visible)
            {
                iTop = pnlReactorTemplate.Bottom - CTL_INTERVAL - 2;
            }
            pnlHVTemplate.Left = cmbLineType.Left - 3;
            pnlHVTemplate.Top = iTop + 5;
        }

        /// <summary>
        /// Removes the controls of every segment row from the panel, empties lstLineCtl, resets and
        /// hides the segment panel and hides the reactor panel, so both segments and reactor then
        /// count as absent.
        /// </summary>
        private void RemoveAllLine()
        {
            foreach (var kvp in lstLineCtl)
            {
                foreach (Control ctl in kvp.Value)
                {
                    pnlHVTemplate.Controls.Remove(ctl);
                }
            }
            lstLineCtl.Clear();
            pnlHVTemplate.Height = 27 + 7;
            pnlHVTemplate.Visible = false;
            pnlReactorTemplate.Visible = false;
            ReLayoutLineType();
        }

        /// <summary>
        /// Creates one segment row by cloning the template controls of pnlHVTemplate, binds its
        /// type list and wires the per-row handlers. The first row takes the template's positions
        /// and shows the panel; later rows go below: with combo height 25 and top 2 (bottom 27),
        /// row 1 lands at 0·30 + 27 + 5 = 32 and row 2 at 1·30 + 32 = 62, the positions
        /// btnHVDelLine_Click computes.
        /// </summary>
        private List<Control> AddLine()
        {
            var newCombo = (ComboBox)ControlFactory.CloneCtrl(cmbHVLine, true);
            var newLineLen = (NumericTextBox)ControlFactory.CloneCtrl(txtHVLineLen, true);
            var lblLine = (Label)ControlFactory.CloneCtrl(lblHVKM, true);
            var chkLine = (CheckBox)ControlFactory.CloneCtrl(chkHVLineParallel, true);
            var btnDelLine = (Button)ControlFactory.CloneCtrl(btnHVDelLine, true);

            // The list is bound before the handlers are attached, so its initial selection
            // triggers no recalculation.
            LoadLineTypeFromDB(newCombo);
            newCombo.SelectedIndexChanged += new EventHandler(cmbHVLine_SelectedIndexChanged);
            newLineLen.TextChanged += new EventHandler(txtHVLineLen_TextChanged);
            chkLine.CheckedChanged += new EventHandler(chkHVLineParallel_CheckedChanged);
            btnDelLine.Click += new EventHandler(btnHVDelLine_Click);
            var iTop = 0;
            if (lstLineCtl.Count == 0)
            {
                pnlHVTemplate.Visible = true;
            }
            else
            {
                iTop = (newCombo.Height + CTL_INTERVAL) * (lstLineCtl.Count - 1) + newCombo.Bottom + CTL_INTERVAL;
                pnlHVTemplate.Height += (newCombo.Height + CTL_INTERVAL + 2);
                newCombo.Top = iTop;
                newLineLen.Top = newCombo.Top + 1;
                lblLine.Top = newCombo.Top + 4;
                chkLine.Top = newCombo.Top + 3;
                btnDelLine.Top = newCombo.Top - 1;
            }
            var lstCtrl = new List<Control>();
            lstCtrl.Add(newCombo);
            lstCtrl.Add(newLineLen);
            lstCtrl.Add(lblLine);
            lstCtrl.Add(chkLine);
            lstCtrl.Add(btnDelLine);

            // The delete button is the key, so btnHVDelLine_Click finds this row from its sender.
            lstLineCtl.Add(new KeyValuePair<Control, List<Control>>(btnDelLine, lstCtrl));
            return lstCtrl;
        }

        /// <summary>
        /// Binds the type list for the current voltage: items are xlRData, displayed by type and
        /// valued by category; CalcEventSC and the preselection code read SelectedValue as the
        /// category.
        /// </summary>
        private void LoadLineTypeFromDB(ComboBox box)
        {
            var lstData = Utility.LoadxlRDataFromDB(0, CshForm.paramData.Ue);
            box.ValueMember = "category";
            box.DisplayMember = "type";
            box.DataSource = lstData;
            if (lstData.Count > 0)
            {
                box.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// One balloon at a time: a previous window is closed before the new one, built with info
        /// and closeTime, is shown next to control.
        /// </summary>
        private void CreateFormInfo(string info, int closeTime, Control control)
        {
            if (ShowLocationInfoForm != null)
            {
                ShowLocationInfoForm.Close();
                ShowLocationInfoForm = null;
            }
            ShowLocationInfoForm = new FormShowLocationInfo(info, closeTime);
            ShowLocationInfoForm.Disposed += new EventHandler(FormShowInfo_Disposed);
            ShowLocationInfoForm.ShowBalloon(control);
            ShowLocationInfoForm.BringToFront();
        }

        private void FormShowInfo_Disposed(object sender, EventArgs e)
        {
            ShowLocationInfoForm = null;
        }

        private void Control_MouseHover(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Hover shows the button normally; leaving returns it to flat with text in the background
        /// colour, hiding the caption again.
        /// </summary>
        private void btnCF_MouseEnter(object sender, EventArgs e)
        {
            btnCF.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            btnCF.ForeColor = SystemColors.ControlText;
        }

        private void btnCF_MouseLeave(object sender, EventArgs e)
        {
            btnCF.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnCF.ForeColor = SystemColors.Control;
        }

        /// <summary>
        /// Rows are replaced only when LoadLineDBatInit finds a layout; each added row's events
        /// recalculate.
        /// </summary>
        private void btnCF_Click(object sender, EventArgs e)
        {
            //转换为历史上非手工输入的
            LoadLineDBatInit();
        }

        /// <summary>
        /// btnCF is visible only while the short-circuit panel is enabled, and starts in its flat,
        /// caption-hidden style each time it appears.
        /// </summary>
        private void groupBox4_EnabledChanged(object sender, EventArgs e)
        {
            if (groupBox4.Enabled)
            {
                btnCF.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                btnCF.ForeColor = SystemColors.Control;
                btnCF.Visible = true;
            }
            else
            {
                btnCF.Visible = false;
            }
        }

        /// <summary>
        /// Recomputes and resaves every record with the current catalog and system parameters. For
        /// each grid row the editor is cleared, the number set, the category filter refreshed
        /// through cmbFilterCategory_TextUpdate, the record loaded with a full recalculation and
        /// saved under its own number. The grid is not reloaded inside the loop, and each save
        /// broadcasts GYXLUPDATE.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (this.dataGridView.Rows.Count == 0)
            {
                MessageBox.Show("对不起，当前没有数据，无需更新！");
                return;
            }
            if (MessageBox.Show("确定要更新所有数据吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return;
            //显示等待层
            WaitFormService.CreateWaitForm("正在更新所有数据，请稍后……");
            //循环所有行要重新计算
            foreach (DataGridViewRow dataRow in dataGridView.Rows)
            {
                dataGridView.CurrentCell = dataRow.Cells[0];
                RemoveAllLine();
                SetDefaultConfig();
                txtNo.Text = dataRow.Cells[0].Value.ToString();
                cmbFilterCategory_TextUpdate(cmbCategory, null);
                LoadDBData();
                UpdateData(txtNo.Text);
            }
            WaitFormService.CloseWaitForm();
            MessageBox.Show("更新完成！");
        }

        /// <summary>
        /// Public batch refresh. With an empty grid it only makes sure 校验_高压线路_其他 exists, checking
        /// sqlite_master case-insensitively and creating it with 编号, 工作区id and one varchar column
        /// per key OperateOther writes. With records it runs the same per-row reload and resave as
        /// btnUpdate_Click, without the prompt or wait form.
        /// </summary>
        public void updateData()
        {         
            if (dataGridView.Rows.Count == 0)
            {
                //检查是否存在校验_高压线路_其他表，不存在就创建
                var ds = DBUtility.SQLiteHelper.ExecuteDataSet("SELECT count(*) FROM sqlite_master WHERE type='table' AND LOWER(name)=LOWER('校验_高压线路_其他') ");
                if (int.Parse(ds.Rows[0][0].ToString()) == 0)
                {
                    var sqlCreate = "CREATE TABLE [校验_高压线路_其他] (";
                    sqlCreate += "[编号] varchar,";
                    sqlCreate += "[工作区id] varchar,";
                    sqlCreate += "[工作电压] varchar,";
                    sqlCreate += "[ie] varchar,";
                    sqlCreate += "[xltype] varchar,";
                    sqlCreate += "[温度校正后允许载流量] varchar,";
                    sqlCreate += "[温度校正系数] varchar,";
                    sqlCreate += "[持续工作电流] varchar,";
                    sqlCreate += "[最高允许温度] varchar,";
                    sqlCreate += "[xstype] varchar,";
                    sqlCreate += "[bltype] varchar,";
                    sqlCreate += "[wdtype] varchar,";
                    sqlCreate += "[符号] varchar,";
                    sqlCreate += "[电流校验结果] varchar,";
                    sqlCreate += "[showtype] varchar,";
                    sqlCreate += "[密度所需截面] varchar,";
                    sqlCreate += "[密度对应截面] varchar,";
                    sqlCreate += "[密度符号] varchar,";
                    sqlCreate += "[密度校验结果] varchar,";
                    sqlCreate += "[热稳定所需截面] varchar,";
                    sqlCreate += "[热稳定对应截面] varchar,";
                    sqlCreate += " [热稳定符号] varchar,";
                    sqlCreate += " [热稳定校验结果] varchar,";
                    sqlCreate += "[XtSet] varchar,";
                    sqlCreate += "[Sj] varchar,";
                    sqlCreate += "[Ij] varchar,";
                    sqlCreate += "[Uj] varchar,";
                    sqlCreate += " [Xr] varchar,";
                    sqlCreate += " [Ier] varchar,";
                    sqlCreate += "[BXxmax] varchar,";
                    sqlCreate += " [BXxmin] varchar,";
                    sqlCreate += "[Xxmax] varchar,";
                    sqlCreate += "[Xxmin] varchar,";
                    sqlCreate += "[Sxmax] varchar,";
                    sqlCreate += " [Sxmin] varchar,";
                    sqlCreate += "[电抗器存在] varchar,";
                    sqlCreate += "[电抗器标幺值] varchar,";
                    sqlCreate += " [架空线存在] varchar,";
                    sqlCreate += "[架空线计算过程] varchar,";
                    sqlCreate += "[架空线] varchar,";
                    sqlCreate += "[架空线标幺值] varchar,";
                    sqlCreate += "[电缆存在] varchar,";
                    sqlCreate += "[电缆计算过程] varchar,";
                    sqlCreate += "[电缆] varchar,";
                    sqlCreate += " [电缆标幺值] varchar,";
                    sqlCreate += "[总标幺值计算过程] varchar,";
                    sqlCreate += "[总标幺值] varchar,";
                    sqlCreate += " [三相短路电流] varchar,";
                    sqlCreate += "[电阻计算过程] varchar,";
                    sqlCreate += "[R] varchar,";
                    sqlCreate += "[电阻标幺值] varchar,";
                    sqlCreate += "[RXmin] varchar,";
                    sqlCreate += "[工程计算] varchar";
                    sqlCreate += ");";
                    //创建表
                    DBUtility.SQLiteHelper.ExecuteScalarDirect(sqlCreate);
                }
            }
            else
            {
                foreach (DataGridViewRow dataRow in dataGridView.Rows)
                {
                    dataGridView.CurrentCell = dataRow.Cells[0];
                    RemoveAllLine();
                    SetDefaultConfig();
                    txtNo.Text = dataRow.Cells[0].Value.ToString();
                    cmbFilterCategory_TextUpdate(cmbCategory, null);
                    LoadDBData();
                    UpdateData(txtNo.Text);
                }
            }
        }

        /// <summary>
        /// Keeps the user's demand settings across a stretch where both powers are equal. When this
        /// edit makes Pes equal Ped, cosf, the mode and udKx are saved before CalcEventTotal forces
        /// them; when they stop being equal after being equal, the saved values come back, raised
        /// to each control's Minimum if lower. Manual Kx 0.8 and cosf 0.75 are saved when both
        /// powers become 100 and return when Ped changes to 80.
        /// </summary>
        private void txtPed_TextChanged(object sender, EventArgs e)
        {

            if (txtPed.Text.Length > 0 && txtPes.Text.Length > 0)
            {
                double.TryParse(txtPes.Text, out Pes);
                double.TryParse(txtPed.Text, out Ped);
                double dtemp = Pes - Ped;
                bool bStatus = Math.Abs(dtemp) <= double.Epsilon;
                if (bStatus)
                {
                    //保存现场
                    cosf0 = (double)udcosf.Value;
                    Kxxlk = cmbKx.SelectedIndex;
                    Kx0 = (double)udKx.Value;
                }
                else if (lastIsEqual)
                {
                    //前一个相等，后一个不相等，恢复现场
                    udcosf.Value = (Convert.ToDecimal(cosf0) < udcosf.Minimum) ? udcosf.Minimum : Convert.ToDecimal(cosf0);
                    cmbKx.SelectedIndex = Kxxlk;
                    if (Kxxlk == 0)
                    {
                        udKx.Value = (Convert.ToDecimal(Kx0) < udKx.Minimum) ? udKx.Minimum : Convert.ToDecimal(Kx0);
                    }
                }
                lastIsEqual = bStatus;
            }
            //触发
            CalcEventTotal();

        }

        /// <summary>
        /// Same save-and-restore as txtPed_TextChanged, run from the total-power box.
        /// </summary>
        private void txtPes_TextChanged(object sender, EventArgs e)
        {
            //前后都输入时
            if (txtPed.Text.Length > 0 && txtPes.Text.Length > 0)
            {
                double.TryParse(txtPes.Text, out Pes);
                double.TryParse(txtPed.Text, out Ped);
                double dtemp = Pes - Ped;
                bool bStatus = Math.Abs(dtemp) <= double.Epsilon;
                if (bStatus)
                {
                    //保存现场
                    cosf0 = (double)udcosf.Value;
                    Kxxlk = cmbKx.SelectedIndex;
                    Kx0 = (double)udKx.Value;
                }
                else if (lastIsEqual)
                {
                    //前一个相等，后一个不相等，恢复现场
                    udcosf.Value = (Convert.ToDecimal(cosf0) < udcosf.Minimum) ? udcosf.Minimum : Convert.ToDecimal(cosf0);
                    cmbKx.SelectedIndex = Kxxlk;
                    if (Kxxlk == 0)
                    {
                        udKx.Value = (Convert.ToDecimal(Kx0) < udKx.Minimum) ? udKx.Minimum : Convert.ToDecimal(Kx0);
                    }
                }
                lastIsEqual = bStatus;
            }
            //触发
            CalcEventTotal();
        }

        /// <summary>
        /// Choosing a power from the list copies the first matching load row into the editor: cosf,
        /// Ped, cosfd, starting multiple, demand mode and, in manual mode, its value. The match
        /// compares the column with the combo's text.
        /// </summary>
        private void txtPes_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (txtPes.Text.Trim().Length > 0)
            {
                var find = dsPes.Tables[0].Select("负荷总功率='" + txtPes.Text + "'");
                if (find.Length >= 1)
                {
                    txtPes.Text = find[0]["负荷总功率"].ToString();
                    udcosf.Value = Convert.ToDecimal(find[0]["加权平均功率因数"].ToString());
                    txtPed.Text = find[0]["最大负荷功率"].ToString();
                    udcosfd.Value = Convert.ToDecimal(find[0]["最大负荷功率因数"].ToString());
                    udIA.Value = Convert.ToDecimal(find[0]["最大启动电流倍数"].ToString());
                    cmbKx.Text = find[0]["需用系数"].ToString();
                    if (cmbKx.Text == "手动输入")
                    {
                        udKx.Value = Convert.ToDecimal(find[0]["需用系数值"].ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Fills cosfd and the starting multiple only when exactly one load row has this maximum
        /// power; with several matches nothing changes.
        /// </summary>
        private void txtPed_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (txtPed.Text.Trim().Length > 0)
            {
                var find = dsPed.Tables[0].Select("最大负荷功率='" + txtPed.Text + "'");
                if (find.Length == 1)
                {
                    txtPed.Text = find[0]["最大负荷功率"].ToString();
                    udcosfd.Value = Convert.ToDecimal(find[0]["最大负荷功率因数"].ToString());
                    udIA.Value = Convert.ToDecimal(find[0]["最大启动电流倍数"].ToString());
                }
            }
        }

        /// <summary>
        /// When the typed text matches no item, falls back to the first category, or reloads the
        /// catalog when the list is empty, so the type list is built from a real category.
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
                    LoadGxDataFromDB();
                }
            }
        }

        /// <summary>
        /// Same fallback for the type: the first type of the list, or a reload of the types of the
        /// current category when the list is empty.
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
                    var category = cmbCategory.Text;
                    LoadTypeDataFromDB(category);
                }
            }
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a '...' SQL literal: a'b becomes a''b;
        /// null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Runs when the form is activated again: loads saved elsewhere since then appear in both
        /// power lists, and the typed text is kept.
        /// </summary>
        public override void RefreshDataOnActivated()
        {
            LoadPesDataFromDB(txtPes.Text);
            LoadPedDataFromDB(txtPed.Text);
        }
    }
}
