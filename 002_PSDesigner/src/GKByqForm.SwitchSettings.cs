/*
 * Checks the high-voltage switch protection for a transformer, as one part of a form class. Load
 * fills the form from SQLite: the grid of saved checks, the switch and transformer catalogues
 * filtered by the working voltage, and the candidate load powers. It also applies default
 * coefficients. Checkbox, combo and numeric handlers then refresh control enablement and call
 * CalcEventHVSwitch or CalcEventTotal. These read and write shared fields such as Ieb, Ic, Iq,
 * Seb, Gie and gType. Cable and overhead-line rows are cloned from template controls and tracked
 * in lstLineCtl, keyed by each row's delete button, so removing a row and laying out again depend
 * on that list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DBUtility;
using System.Data.SQLite;
using PSDesigner.Module;

namespace PSDesigner
{
    /// <summary>
    /// 变压器保护校验后台业务类，包括显示界面，设置头文件，添加设备
    /// </summary>

    public partial class GKByqForm : BaseForm, IMessage
    {
        #region 高压变压器所需计算

        /// <summary>
        /// Recomputes the overload, overcurrent and quick-break results from shared fields and
        /// controls, and writes them into text boxes. Each section runs only while its checkbox is
        /// checked. Seb, Ue, Kx, Pes, cosf, Kj, Kf, Ki, Ped, nq, I2min, I2amin and I3max must
        /// already be set by the load and selection handlers.
        /// </summary>
        private void CalcEventHVSwitch()
        {
            // Rated current on this side, Seb/(√3·Ue). For example, Seb=630 and Ue=10 give
            // 630/1.7321/10 ≈ 36.37.
            Ieb = Seb / Math.Pow(3, 0.5) / Ue;
            txtIeb.Text = string.Format("{0:#0.####}", Ieb);
            // Working current Kx·Pes/(√3·Ue·cosf). For example, Kx=0.7, Pes=1000, Ue=10 and
            // cosf=0.7 give 700/12.124 ≈ 57.74.
            Ic = Kx * Pes / (Math.Pow(3, 0.5) * Ue * cosf);

            //过负荷
            if (chkOverload.Checked)
            {
                // Ic is shown only here, inside the overload section, although it is computed
                // every time.
                this.txtOLIc.Text = string.Format("{0:#0.####}", Ic);
                // udOLK.Value is already decimal, so the Convert call passes it through and the
                // cast turns it into double for the formula.
                double olk = (double)Convert.ToDecimal(udOLK.Value);
                double olice = 0;
                // The base current is the rated Ieb when chkOLBaseA is checked, otherwise the
                // working Ic. For example, olk=1.05, Kj=1, Ieb=36.37, Kf=1 and Ki=20 give
                // 1.05·36.37/20 ≈ 1.91.
                if (chkOLBaseA.Checked)
                    olice = olk * Kj * Ieb / Kf / Ki;
                else
                    olice = olk * Kj * Ic / Kf / Ki;
                // Settings are rounded to two decimals for display; the currents above keep four.
                this.txtOLIz.Text = string.Format("{0:#0.##}", olice);

                double olidz2 = 0;
                // TryParse leaves 0 when the entered secondary setting is blank or not a number,
                // so olIdz then shows 0.
                double.TryParse(txtOLIdz2.Text, out olidz2);
                // Converts the entered setting back by ·Ki/Kj, the inverse of the /Ki and ·Kj used
                // above. For example, 2.0·20/1 = 40.
                double olIdz = olidz2 * Ki / Kj;
                this.txtOLIdz.Text = string.Format("{0:#0.##}", olIdz);

            }

            //过流
            this.errorProvider4.Clear();
            //过流保护电流和电流整定值
            if (chkShort.Checked)
            {
                double Iq = 0;
                // cosfd is refreshed from its control on every pass, so this section always uses
                // the value currently shown.
                cosfd = (double)Convert.ToDecimal(udcosfd.Value);
                // Rated current of the largest load, Ped/(√3·Ue·cosfd). For example, Ped=200,
                // Ue=10 and cosfd=0.85 give 200/14.72 ≈ 13.59.
                Ied = Ped / (Math.Pow(3, 0.5) * Ue * cosfd);

                double Io = 0;
                // Io is the working current left after removing the largest load. It goes negative
                // whenever Ied exceeds Ic, which the check at the end of this section flags.
                Io = Ic - Ied;
                txtSIo.Text = string.Format("{0:#0.####}", Io);

                // The local Iq holds the starting current of the largest load alone, and the field
                // this.Iq adds the remaining load to it. With the numbers above: 13.59·6 = 81.53,
                // plus 57.74−13.59 = 44.15, gives this.Iq ≈ 125.68.
                if (Ped < Pes)
                {
                    Iq = Ied * nq;
                    this.Iq = Iq + (Ic - Ied);
                }
                else if (Math.Abs(Ped - Pes) <= double.Epsilon)
                {
                    // When Ped equals Pes there is no other load, so both the local and the field
                    // hold Ied·nq.
                    this.Iq = Iq = Ied * nq;
                }
                else
                    return;

                // txtSIqd shows the local starting current and txtSIq shows the field total. When
                // Ped exceeds Pes the method returns before these lines, so neither box, nor
                // anything after them including the quick-break section, is updated.
                txtSIqd.Text = string.Format("{0:#0.####}", Iq);
                this.txtSIq.Text = string.Format("{0:#0.####}", this.Iq);

                // chkSBaseA_CheckedChanged sets sk to 3 when the rated current is the base and to
                // 1.2 when this.Iq is the base.
                double sk = (double)Convert.ToDecimal(udSK.Value);
                double sice = 0;
                // With the field as base, for example sk=1.2, Kj=1, this.Iq=125.68, Kf=1 and Ki=20
                // give ≈ 7.54.
                if (chkSBaseA.Checked)
                    sice = sk * Kj * Ieb / Kf / Ki;
                else
                    sice = sk * Kj * this.Iq / Kf / Ki;
                this.txtSIz.Text = string.Format("{0:#0.##}", sice);

                double sidz2 = 0;
                // A blank or invalid entry again becomes 0, and the zero guard below then blanks
                // the sensitivity.
                double.TryParse(txtSIdz2.Text, out sidz2);
                double sIdz = sidz2 * Ki / Kj;
                this.txtSIdz.Text = string.Format("{0:#0.##}", sIdz);

                // When chkYD is checked, the sensitivity is divided by √3. ystemp is therefore 1
                // or 1.732 and never zero.
                double ystemp = 1;
                if (chkYD.Checked)
                    ystemp = Math.Pow(3, 0.5);

                // Leaves Km and the verdict empty instead of dividing by a zero setting.
                if (Utility.IsDoubleZero(sIdz) || Utility.IsDoubleZero(ystemp))
                {
                    txtSKm.Text = "";
                    txtSResult.Text = "";
                }
                else
                {
                    // Sensitivity I2min/sIdz/ystemp. For example, I2min=500, sIdz=40 and
                    // ystemp=1.732 give ≈ 7.22, which is then compared with udSKm (default 1.5).
                    double sKm= I2min / sIdz / ystemp;
                    txtSKm.Text = string.Format("{0:#0.##}", sKm);
                    double udSKm1 = (double)Convert.ToDecimal(udSKm.Value);
                    // "合格" is written when the sensitivity reaches the required minimum, "不合格"
                    // otherwise.
                    if (sKm >= udSKm1)
                        txtSResult.Text = "合格";
                    else
                        txtSResult.Text = "不合格";
                }

                //检查需用系数取值 过流保护电流>出线电流时的计算结果为负，无意义
                if (Math.Round(Io, 2) < 0)
                {
                    // Io is rounded to two decimals first, so a value such as −0.004 is not
                    // flagged.
                    this.errorProvider4.SetError(this.txtSIo, "请修改需用系数（通常要改大），需要时还需修改功率因数");
                }
            }
            //速断
            if (chkQuickBreak.Checked)
            {
                // udQBK.Value is cast straight from decimal. Unlike the other two sections, this
                // setting is not divided by Kf.
                double K = (double)udQBK.Value;
                double iz = 0;
                // cblici selects the rated current Ieb as base, otherwise I3max. For example,
                // K=1.3, Kj=1, I3max=2000 and Ki=20 give 130.
                if (cblici.Checked)
                    iz = K * Kj * Ieb / Ki;
                else
                    iz = K * Kj * I3max / Ki;
                this.txtQBIz.Text = string.Format("{0:#0.##}", iz);

                double qbidz2 = 0;
                // Same back-conversion as the other sections: the entered secondary value ·Ki/Kj.
                double.TryParse(txtQBIdz2.Text, out qbidz2);
                double qbIdz = qbidz2 * Ki / Kj;
                this.txtQBIdz.Text = string.Format("{0:#0.##}", qbIdz);

                // A zero or unparsed setting clears the sensitivity and the verdict.
                if (Utility.IsDoubleZero(qbIdz))
                {
                    txtQBKm.Text = "";
                    txtQBResult.Text = "";
                }
                else
                {
                    // Sensitivity I2amin/qbIdz, with no √3 factor. For example, 3000/130 ≈ 23.08,
                    // compared with udQBKm.
                    double Km = I2amin / qbIdz;
                    txtQBKm.Text = string.Format("{0:#0.##}", Km);
                    double udQBKm1 = (double)Convert.ToDecimal(udQBKm.Value);
                    if (Km >= udQBKm1)
                        txtQBResult.Text = "合格";
                    else
                        txtQBResult.Text = "不合格";
                }
            }
        }
        #endregion

        #region 关闭窗体
        private void btnQuit_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosing, which removes this form's tab from the main form.
            Close();
        }
        #endregion

        #region 窗口关闭事件
        private void GKByqForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close path, including the Quit button, so the main window's tab list
            // stays in step with the open forms.
            Program.mainForm.DeleteTab(this);
        }
        #endregion

        #region 后台实现
        /// <summary>
        /// 窗口载入
        /// </summary>
        private void GKByqForm_Load(object sender, EventArgs e)
        {
            //获取系统参数
            UpdateCSHData();
            // Must run before LoadHVSwitchFromDB, which reads the grid's last row to reselect the
            // switch series and type.
            LoadDBGridData();

            //载入高压开关信息
            LoadHVSwitchFromDB();
            //载入变压器数据
            LoadByqDataFromDB();
            //读取下拉框公用数据
            Utility.LoadLUCData(cmbLocation, cmbUse, cmbCompany);

            //读取校验信息的功率因数等
            SetDefaultConfig();

            // Both power lists are reloaded with empty text, so the load-power boxes start blank.
            LoadPesDataFromDB();
            LoadPedDataFromDB();
            StoreControlState();
            // Fills the overload time-limit list from the "高压时限特性" entries.
            Utility.GetCS("高压时限特性", cmbOLTimeLimit);
            // The button is drawn flat with its text in the control background colour.
            btnCF.FlatStyle = FlatStyle.Flat;
            btnCF.ForeColor = SystemColors.Control;
            btnCF.Visible = true;
            // The update button is shown only when GlobalVariables.showSjgx equals "1".
            btnUpdate.Visible = GlobalVariables.showSjgx == "1";

            btnAddKG.FlatStyle = FlatStyle.Flat;
            btnAddKG.ForeColor = SystemColors.Control;
            btnAddKG.Visible = true;
        }

        /// <summary>
        /// 读取头文件中设置的默认参数
        /// </summary>
        private void SetDefaultConfig()
        {
            // Editable combo boxes need both SelectedIndex = -1 and empty Text to look cleared.
            txtNo.Text = "";
            cmbLocation.SelectedIndex = -1;
            cmbLocation.Text = "";
            cmbUse.SelectedIndex = -1;
            cmbUse.Text = "";
            cmbCompany.SelectedIndex = -1;
            cmbCompany.Text = "";

            // Each default is written to both the field and its control, so calculations that read
            // the fields agree with what is shown.
            nq = 6;
            udnq.Value = (decimal)nq;

            cosf = 0.7;
            udcosf.Value = (decimal)cosf;

            cosfd = 0.85;
            udcosfd.Value = (decimal)cosfd;

            // Syncs every section's Enabled state with its checkbox before the section defaults
            // are set.
            SetHVSwitchState();

            udKf.Value = 1;
            cmbKj.SelectedIndex = 0;
            // Default overload coefficient 1.05, with the transformer rated current as base.
            udOLK.Value = 1.05m;
            chkOLBaseA.Checked = true;
            // Overcurrent coefficient 3 with minimum sensitivity 1.5. The quick-break coefficient
            // defaults to 1.3.
            udSK.Value = 3;
            udSKm.Value = 1.5m;
            udSTime.Value = 0;
            udQBK.Value = 1.3m;

            cmbOLTimeLimit.SelectedIndex = 0;

            //经常返回并修改时，需要存储
            cmbKx.SelectedIndex = 0;
            // Clears the label that shows the selected code.
            lblSelectCode.Text = "";
        }

        /// <summary>
        /// 存储用户界面状态
        /// </summary>
        private void StoreControlState()
        {
        }

        /// <summary>
        /// 恢复用户界面状态
        /// </summary>
        private void RestoreControlState()
        {
            // Dynamic line rows are removed first, and the default configuration is applied
            // afterwards.
            RemoveAllLine();
            //通用参数的退出
            SetDefaultConfig();

        }

        /// <summary>
        /// 删除添加的线路
        /// </summary>
        private void RemoveAllLine()
        {
            // Each tracked row's controls are removed from pnlHVTemplate, and the tracking list is
            // then emptied.
            foreach (KeyValuePair<Control, List<Control>> line in lstLineCtl)
            {
                foreach (Control c in line.Value)
                    this.pnlHVTemplate.Controls.Remove(c);
            }
            lstLineCtl.Clear();
            // The panel returns to a height of 34 and is hidden together with the reactor panel
            // before layout is redone.
            pnlHVTemplate.Height = 34;
            pnlHVTemplate.Visible = false;
            pnlReactorTemplate.Visible = false;

            ReLayoutLineType();
        }

        /// <summary>
        /// 读取DataGridView数据
        /// </summary>
        private void LoadDBGridData()
        {

            // Grid columns are aliased for display and limited to the current working area
            // (GlobalVariables.QUYU_ID).
            string SQLSelect = string.Format("SELECT  编号,型号,负荷总功率 as [总负荷/kW],需用系数值 as 需用系数,加权平均功率因数 as 功率因数, 最大负荷功率 as [最大负荷/kW],最大启动电流倍数 as 启动倍数,高压额定电流 as [额定电流/A],工作电流 as [工作电流/A],高压整定结论 as 整定结论 FROM 校验_高压开关变压器保护 WHERE 工作区id={0}",GlobalVariables.QUYU_ID);

            dataSetView = SQLiteHelper.ExecuteDataSet(SQLSelect);
            // Binds the first table of the result; dataSetView keeps the whole DataSet.
            this.dataGridView.DataSource = dataSetView.Tables[0];
        }

        /// <summary>
        /// 载入变压器信息
        /// </summary>
        private void LoadByqDataFromDB()
        {
            //是筛选工作电压相同的设备
            this.cmbCategory.Items.Clear();
            // Only transformers whose ue equals the configured voltage and whose state is 0 are
            // listed, ordered by category and then ue.
            string strSQLSelect = "SELECT * FROM 变压器 WHERE ue = " + CshForm.paramData.Ue.ToString() + " and state=0 order by category,ue";
            dsByq = SQLiteHelper.ExecuteDataSet(strSQLSelect);
            this.cmbCategory.DisplayMember = "category";
            // ToTable(true, …) keeps distinct category values, one combo entry per series.
            DataTable dataCategory = dsByq.Tables[0].DefaultView.ToTable(true, new string[] { "category" });
            ComboBoxDataSource(this.cmbCategory, dataCategory, "category");
            // Selecting the first series raises SelectedIndexChanged. This is the path by which
            // LoadTypeDataFromDB fills the type list and sets Seb.
            if (dataCategory.Rows.Count > 0)
            {
                this.cmbCategory.SelectedIndex = 0;
            }

        }
        /// <summary>
        /// 获取进线负荷
        /// </summary>
        private void LoadPesDataFromDB(string curText = "")
        {
            this.txtPes.Items.Clear();
            // Combines the records of three check tables in the current working area. UNION ALL
            // keeps duplicates and needs all three column lists in the same order.
            string strSQLSelect = @"select *
                            from (
                              SELECT 编号, 负荷总功率, 加权平均功率因数, 最大负荷功率, 最大负荷功率因数, 最大启动电流倍数, 需用系数, 需用系数值 FROM 校验_变压器 where  工作区id =" + GlobalVariables.QUYU_ID.ToString() + @"
                            )UNION ALL
                            select * from  (
                              SELECT 编号, 负荷总功率, 加权平均功率因数, 最大负荷功率, 最大负荷功率因数, 最大启动电流倍数, 需用系数, 需用系数值 FROM 校验_高压线路保护 where  工作区id =" + GlobalVariables.QUYU_ID.ToString() + @"
                            )UNION ALL
                            select * from   (
                             SELECT 编号, 负荷总功率, 加权平均功率因数, 最大负荷功率, 最大负荷功率因数, 最大启动电流倍数, 需用系数, 需用系数值 FROM 校验_高压线路 where  工作区id =" + GlobalVariables.QUYU_ID.ToString() + @"
                            );";

            dsPes = SQLiteHelper.ExecuteDataSet(strSQLSelect);
            this.txtPes.DisplayMember = "负荷总功率";
            // Only distinct total-power values are offered. curText lets a caller reload the list
            // and keep the text the user had.
            DataTable dataCategory = dsPes.Tables[0].DefaultView.ToTable(true, new string[] { "负荷总功率" });
            ComboBoxDataSource(this.txtPes, dataCategory, "负荷总功率");
            txtPes.Text = curText;
        }
        /// <summary>
        /// 获取变压器容量
        /// </summary>
        private void LoadPedDataFromDB(string curText = "")
        {
            this.txtPed.Items.Clear();
            // Same three-table union as the total-power list, but only the largest-load columns
            // are selected.
            string strSQLSelect = $@"select *
                                from (
                                  SELECT 
                                编号,  最大负荷功率, 最大负荷功率因数, 最大启动电流倍数 FROM 校验_变压器 where  工作区id ={GlobalVariables.QUYU_ID}
                                )UNION ALL
                                select * from  (
                                  SELECT 
                                编号,  最大负荷功率, 最大负荷功率因数, 最大启动电流倍数 FROM 校验_高压线路保护 where  工作区id ={GlobalVariables.QUYU_ID}
                                )UNION ALL
                                select * from   (
                                 SELECT 
                                编号,  最大负荷功率, 最大负荷功率因数, 最大启动电流倍数 FROM 校验_高压线路 where  工作区id ={GlobalVariables.QUYU_ID}
                                );";

            dsPed = SQLiteHelper.ExecuteDataSet(strSQLSelect);
            this.txtPed.DisplayMember = "最大负荷功率";
            // Distinct largest-load powers fill txtPed, and curText is then restored.
            DataTable dataCategory = dsPed.Tables[0].DefaultView.ToTable(true, new string[] { "最大负荷功率" });
            ComboBoxDataSource(this.txtPed, dataCategory, "最大负荷功率");
            txtPed.Text = curText;
        }

        /// <summary>
        /// 载入高压开关信息
        /// </summary>
        private void LoadHVSwitchFromDB()
        {
            //是筛选工作电压相同的设备
            this.cmbHVCategory.Items.Clear();
            // Switches are filtered by the same working voltage and state=0 as the transformers,
            // and sorted by category.
            string strSQLSelect = "SELECT * FROM 高低压开关 WHERE ue = " + CshForm.paramData.Ue.ToString() + " and state=0 ORDER BY category";
            dsHVSwitch = SQLiteHelper.ExecuteDataSet(strSQLSelect);
            this.cmbHVCategory.DisplayMember = "category";
            DataTable dataCategory = dsHVSwitch.Tables[0].DefaultView.ToTable(true, new string[] { "category" });
            ComboBoxDataSource(this.cmbHVCategory, dataCategory, "category");
            // gType is cleared, and GetOtherUIData may set it to the most recently used switch
            // type for LoadHVTypeDataFromDB to preselect.
            gType = "";
            if (dataCategory.Rows.Count > 0)
            {
                // First searches the current working area, then the others. A result of 0 means
                // either nothing found or the first series, and in both cases the second search
                // runs and may replace gType.
                int nCategory = GetOtherUIData(true);
                if (nCategory == 0)
                    nCategory = GetOtherUIData(false);
                if (dataGridView.Rows.Count > 0)
                {
                    // Takes the number of the grid's last row; a quote in it is doubled so the SQL
                    // literal stays intact.
                    string No = dataGridView.Rows[dataGridView.Rows.Count-1].Cells[0].Value.ToString();
                    strSQLSelect = "SELECT * FROM 校验_高压开关变压器保护 WHERE 编号='" + No.Replace("'", "''") + "' AND 工作区id=" + GlobalVariables.QUYU_ID.ToString() + ";";
                    DataRow drEvent = SQLiteHelper.ExecuteDataSet(strSQLSelect).Rows[0];
                    // The saved series and type are reselected. FindStringExact returns −1 when
                    // the value is no longer listed, which clears the selection.
                    this.cmbHVCategory.SelectedIndex = this.cmbHVCategory.FindStringExact(drEvent["系列"].ToString());
                    this.cmbHVType.SelectedIndex = this.cmbHVType.FindStringExact(drEvent["型号"].ToString());
                }
                else
                    this.cmbHVCategory.SelectedIndex = nCategory;
            }
        }

        /// <summary>
        /// 获取其他模块中的开关信息
        /// 优先级为  线路保护 > 电容器保护 > 变压器保护 > 开关短路校验
        /// </summary>
        /// <param name="bSelf">true:查找当前工作区使用的开关系列,false:查找其他工作区使用的开关系列</param>
        private int GetOtherUIData(bool bSelf)
        {
            // Index 0 is returned when no table yields a series that is present in cmbHVCategory.
            int nPos = 0;
            //limit 1按顺序读取数据表中中的最后一行，按照rowid倒置摆放
            string SQLSelect = "";
            // bSelf switches the working-area filter between "=" and "!=". ROWID DESC LIMIT 1
            // picks the most recently inserted row.
            string strEqual = bSelf ? "=" : "!=";
            //判断使用的是否是高压线路保护
            SQLSelect = string.Format("SELECT * FROM 校验_高压线路保护 WHERE 工作区id{0}{1} ORDER BY ROWID DESC LIMIT 1",
                                                                                               strEqual,
                                                                                               GlobalVariables.QUYU_ID);
            DataTable dtCategory = SQLiteHelper.ExecuteDataSet(SQLSelect).Tables[0];
            if (dtCategory.Rows.Count > 0)
            {
                string strCategory = dtCategory.Rows[0]["系列"].ToString();
                int nCategory = this.cmbHVCategory.FindStringExact(strCategory);
                // A series that is not in the combo leaves nPos at 0, but gType is still taken
                // from that row.
                nPos = nCategory == -1 ? nPos : nCategory;
                gType = dtCategory.Rows[0]["型号"].ToString();
            }
            else
            {
                //判断是否是电容保护
                SQLSelect = string.Format("SELECT * FROM 校验_电容器保护 WHERE 工作区id{0}{1} ORDER BY ROWID DESC LIMIT 1",
                                                                                               strEqual,
                                                                                               GlobalVariables.QUYU_ID);
                // Reached only when the line-protection table has no matching row. Each further
                // table is tried only when all earlier ones are empty.
                dtCategory = SQLiteHelper.ExecuteDataSet(SQLSelect).Tables[0];
                if (dtCategory.Rows.Count > 0)
                {
                    string strCategory = dtCategory.Rows[0]["系列"].ToString();
                    int nCategory = this.cmbHVCategory.FindStringExact(strCategory);
                    nPos = nCategory == -1 ? nPos : nCategory;
                    gType = dtCategory.Rows[0]["型号"].ToString();
                }
                else
                {
                    //判断是否是高压变压器
                    SQLSelect = string.Format("SELECT * FROM 校验_电力变压器保护 WHERE 工作区id{0}{1} ORDER BY ROWID DESC LIMIT 1",
                                                                                               strEqual,
                                                                                               GlobalVariables.QUYU_ID);
                    dtCategory = SQLiteHelper.ExecuteDataSet(SQLSelect).Tables[0];
                    if (dtCategory.Rows.Count > 0)
                    {
                        string strCategory = dtCategory.Rows[0]["系列"].ToString();
                        int nCategory = this.cmbHVCategory.FindStringExact(strCategory);
                        nPos = nCategory == -1 ? nPos : nCategory;
                        gType = dtCategory.Rows[0]["型号"].ToString();
                    }
                    else
                    {
                        // Last fallback; if it is empty too, gType keeps the value it had on
                        // entry.
                        SQLSelect = string.Format("SELECT * FROM 校验_高压开关短路校验 WHERE 工作区id{0}{1} ORDER BY ROWID DESC LIMIT 1",
                                                                                               strEqual,
                                                                                               GlobalVariables.QUYU_ID);
                        dtCategory = SQLiteHelper.ExecuteDataSet(SQLSelect).Tables[0];
                        if (dtCategory.Rows.Count > 0)
                        {
                            string strCategory = dtCategory.Rows[0]["系列"].ToString();
                            int nCategory = this.cmbHVCategory.FindStringExact(strCategory);
                            nPos = nCategory == -1 ? nPos : nCategory;
                            gType = dtCategory.Rows[0]["型号"].ToString();
                        }
                    }
                }
            }
            return nPos;
        }


        /// <summary>
        /// 当用户选取开关类型的时候载入型号
        /// </summary>
        /// <param name="strCategory">型号类型</param>
        private void LoadHVTypeDataFromDB(string strCategory)
        {
            // Nothing to list until LoadHVSwitchFromDB has filled dsHVSwitch.
            if (dsHVSwitch == null)
                return;
            DataView dv = new DataView(dsHVSwitch.Tables[0]);
            string strFilter = "category='" + strCategory + "'";
            //筛选数据表内容
            dv.RowFilter = strFilter;
            // Types are listed in ascending order of ie.
            dv.Sort = "ie";//按长能耐电流排序
            this.cmbHVType.ValueMember = "type";
            ComboBoxDataSource(this.cmbHVType, dv.ToTable(), "type");
            try
            {
                // The type remembered in gType is preselected when present, otherwise the first
                // type.
                int nPos = this.cmbHVType.FindStringExact(gType);
                this.cmbHVType.SelectedIndex = nPos == -1 ? 0 : nPos;
            }
            catch
            { 
                // Setting SelectedIndex to 0 on an empty combo throws; the catch swallows that and
                // selects only when items exist.
                if(this.cmbHVType.Items.Count>0)
                    this.cmbHVType.SelectedIndex = 0;
            }
            // Every change of switch series also resets cmbKj to its first item.
            this.cmbKj.SelectedIndex = 0;
        }

        /// <summary>
        /// 展开选择
        /// </summary>
        private void chkExpend_CheckedChanged(object sender, EventArgs e)
        {
            // Expanding moves panelContent and pnlBtn down by panelLUU.Height, and collapsing
            // moves them back by the same amount. The offsets stay correct only because the two
            // branches alternate.
            if (chkExpend.Checked)
            {
                chkExpend.Text = "△";
                panelLUU.Visible = true;
                panelContent.Top = panelContent.Top + panelLUU.Height;
                pnlBtn.Top = pnlBtn.Top + panelLUU.Height;
            }
            else
            {
                chkExpend.Text = "▽";
                panelLUU.Visible = false;
                panelContent.Top = panelContent.Top - panelLUU.Height;
                pnlBtn.Top = pnlBtn.Top - panelLUU.Height;
            }
        }

        /// <summary>
        /// 变压器型号改变
        /// </summary>
        private void cmbCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The series text is used as the filter value for the type list.
            string strCategory = this.cmbCategory.Text;
            LoadTypeDataFromDB(strCategory);
        }

        /// <summary>
        /// 当用户选取变压器系列的时候载入型号
        /// </summary>
        /// <param name="strCategory">型号类型</param>
        private void LoadTypeDataFromDB(string strCategory)
        {
            if (dsByq == null)
                return;
            // Filters the cached transformer table to one series, so the database is not queried
            // again.
            DataView dv = new DataView(dsByq.Tables[0]);
            string strFilter = "category='" + strCategory + "'";
            //筛选数据表内容
            dv.RowFilter = strFilter;
            // Sorting by seb makes row 0 the smallest rating in the series, which is what the
            // fields below take.
            dv.Sort = "seb";//按额定容量排序
            this.cmbType.ValueMember = "type";
            ComboBoxDataSource(this.cmbType, dv.ToTable(), "type");
            // Both index 0 and Rows[0] require the series to contain at least one transformer.
            this.cmbType.SelectedIndex = 0;
            this.cmbKj.SelectedIndex = 0;
            Seb = double.Parse(dv.ToTable().Rows[0]["seb"].ToString());
            U2e = double.Parse(dv.ToTable().Rows[0]["u2e"].ToString());
            Ue2 = double.Parse(dv.ToTable().Rows[0]["ue2"].ToString());
            Uz = double.Parse(dv.ToTable().Rows[0]["uz"].ToString());
            // Rated currents for both windings. For example, Seb=630 with U2e=0.4 gives I2eb ≈
            // 909.3.
            Ieb = Seb / Math.Pow(3, 0.5) / Ue;
            txtIeb.Text = string.Format("{0:#0.####}", Ieb);
            I2eb = Seb / Math.Pow(3, 0.5) / U2e;
        }
        #endregion

        #region 过负荷功能
        /// <summary>
        /// 选择过负荷保护
        /// </summary>
        private void chkOverload_CheckedChanged(object sender, EventArgs e)
        {
            // Enabled states are updated first, then the results are recomputed for the new
            // selection.
            SetHVOL_SwitchState();
            CalcEventHVSwitch();
        }
        /// <summary>
        /// 设定过负荷保护状态
        /// </summary>
        private void SetHVOL_SwitchState()
        {
            bool isOverload = chkOverload.Checked;
            udOLK.Enabled 
                = this.txtOLIdz2.Enabled 
                = chkOLBaseA.Enabled 
                = chkOLTimeLimit.Enabled = isOverload;
            // The time-limit list is enabled only while both overload and its time-limit option
            // are checked.
            this.cmbOLTimeLimit.Enabled = isOverload & chkOLTimeLimit.Checked;

            this.txtOLIc.Enabled 
                = this.txtOLIz.Enabled 
                = this.txtOLIdz.Enabled 
                = isOverload;
            this.label30.Enabled 
                = this.label37.Enabled 
                = this.label33.Enabled 
                =isOverload;
        }

        #endregion

        #region 速断保护
        /// <summary>
        /// 选择高压速断
        /// </summary>
        private void chkQuickBreak_CheckedChanged(object sender, EventArgs e)
        {
            // Same order as overload: enable or disable the controls, then recompute.
            SetHVQB_SwitchState();
            CalcEventHVSwitch();
        }
        /// <summary>
        /// 设定速断保护状态
        /// </summary>
        private void SetHVQB_SwitchState()
        {
            bool isQBreak = chkQuickBreak.Checked;
            udQBK.Enabled
                = this.txtQBIdz2.Enabled
                = udQBKm.Enabled 
                = this.udQBTime.Enabled =  cblici.Enabled = isQBreak;

            this.txtQBIz.Enabled
                = this.txtQBIdz.Enabled 
                = this.txtQBKm.Enabled 
                = this.txtQBResult.Enabled  =isQBreak;

            this.label50.Enabled 
                = this.label52.Enabled 
                = this.label54.Enabled 
                = this.label57.Enabled = isQBreak;

            // Unchecking quick break also clears cblici, so a later re-enable starts with I3max as
            // base.
            if (!isQBreak) cblici.Checked = false;
        }
        #endregion

        #region 短路保护
        /// <summary>
        /// 设定全部保护状态
        /// </summary>
        private void SetHVSwitchState()
        {
            // Applies all three sections so the whole form matches the checkboxes.
            SetHVOL_SwitchState();
            SetHVS_SwitchState();
            SetHVQB_SwitchState();
        }

        /// <summary>
        /// 选择短路保护
        /// </summary>
        private void chkShort_CheckedChanged(object sender, EventArgs e)
        {
            // The overcurrent section also covers the short-circuit choice; its controls are
            // toggled before recomputing.
            SetHVS_SwitchState();
            CalcEventHVSwitch();
        }
        /// <summary>
        /// 设定过流保护状态
        /// </summary>
        private void SetHVS_SwitchState()
        {
            // Input, output and label controls of the overcurrent section follow the checkbox
            // together.
            bool isShort = chkShort.Checked;
            udSTime.Enabled
                = udSKm.Enabled
                = chkSBaseA.Enabled
                = udSK.Enabled 
                = this.txtSIqd.Enabled
                = this.txtSIdz2.Enabled = isShort;

            this.txtSIo.Enabled
                = this.txtSIq.Enabled
                = this.txtSIz.Enabled
                = this.txtSIdz.Enabled
                = this.txtSKm.Enabled
                = this.txtSResult.Enabled = isShort;
            this.label42.Enabled
                = this.label17.Enabled
                = this.label21.Enabled
                = this.label41.Enabled
                = this.label19.Enabled
                = this.label20.Enabled
                = this.label22.Enabled
                = this.label45.Enabled
                = this.label11.Enabled
                = this.label44.Enabled = isShort;
        }
        #endregion

        #region 其他控件事件处理
        /// <summary>
        /// 设备编号查重
        /// </summary>
        private void txtNo_TextChanged(object sender, EventArgs e)
        {
            // Old error marks are cleared before the number is checked again with
            // Utility.CheckMatch.
            errorProvider1.Clear();
            Utility.CheckMatch(txtNo, "", errorProvider1);
        }

        /// <summary>
        /// 重置启动电流倍数
        /// </summary>
        private void Main_ValueChanged(object sender, EventArgs e)
        {
            // nq must be copied into the field before recalculating, because the calculations read
            // the field and not the control.
            nq = (double)udnq.Value;
            CalcEventTotal();

        }

        /// <summary>
        /// 重置同时工作系数
        /// </summary>
        private void cmbKx_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the Kx choice only triggers the total recalculation.
            CalcEventTotal();
        }

        /// <summary>
        /// 选择高压开关系列
        /// </summary>
        private void cmbHVCategory_SelectedIndexChanged(object sender, EventArgs e)
        {

            // The series text drives the type filter in LoadHVTypeDataFromDB.
            string strCategory = this.cmbHVCategory.Text;
            LoadHVTypeDataFromDB(strCategory);
        }

        /// <summary>
        /// 选择过负荷时限
        /// </summary>
        private void chkOLTimeLimit_CheckedChanged(object sender, EventArgs e)
        {
            // Unlike SetHVOL_SwitchState, this handler does not also check chkOverload.
            this.cmbOLTimeLimit.Enabled = this.chkOLTimeLimit.Checked;
        }

        /// <summary>
        /// 重置项目
        /// </summary>
        private void HV_ValueChanged(object sender, EventArgs e)
        {
            // Looks up the selected series and type to get the switch's rated current Gie. If no
            // row matches, Gie keeps its previous value.
            string strCategory = cmbHVCategory.Text;
            string strType = cmbHVType.Text;
            if (dsHVSwitch == null)
                return;
            DataRow[] drEvents = dsHVSwitch.Tables[0].Select("category='" + strCategory + "' AND type='" + strType + "'");
            if (drEvents.Length != 0)
            {
                Gie = double.Parse(drEvents[0]["ie"].ToString());
                txtGKIeb.Text = string.Format("{0:#0.##}", Gie);
            }
            // CalcEventMain runs before CalcEventHVSwitch.
            CalcEventMain();
            CalcEventHVSwitch();
        }

        /// <summary>
        /// 选择以变压器额定电流为基准
        /// </summary>
        private void chkOLBaseA_CheckedChanged(object sender, EventArgs e)
        {
            // The overcurrent base follows the overload base. Changing chkSBaseA raises its own
            // handler, which resets udSK, before the full recalculation.
            chkSBaseA.Checked = chkOLBaseA.Checked;
            HV_ValueChanged(null, null);
        }
        /// <summary>
        /// 设置整定值为零的-判断
        /// </summary>
        private void Fixed_ValueChanged(object sender, EventArgs e)
        {
            // Only the exact text "0" is flagged, so entries such as "0.0" pass this check.
            NumericTextBox m_Control = sender as NumericTextBox;
            errorProvider3.Clear();
            if (m_Control.Text == "0")
            {
                errorProvider3.SetError(m_Control, "整定值必须为正数");
            }
            // The result is recomputed even when the value is flagged.
            HV_ValueChanged(sender, e);
        }
        /// <summary>
        /// 选择过流保护单位
        /// </summary>
        private void chkSBaseA_CheckedChanged(object sender, EventArgs e)
        {
            // The coefficient depends on the base: 3 for the transformer rated current, 1.2 for
            // the starting current.
            if (chkSBaseA.Checked)
                udSK.Value = 3;
            else
                udSK.Value = 1.2m;
            CalcEventHVSwitch();
        }
        #endregion

        #region 线路类型
        private void btnAddHV_Click(object sender, EventArgs e)
        {
            // The action depends on the chosen text: "线路" adds a line row, "电抗器" shows the reactor
            // panel, and anything else adds nothing.
            string lineType = this.cmbLineType.Text;
            switch (lineType)
            {
                case "线路":
                    // From the second row on, the new row's combo is preselected from the previous
                    // row's choice.
                    this.AddLine();
                    //当添加两条线路时
                    if (this.lstLineCtl.Count >= 2)
                    {
                        List<Control> curLinelstCtl = this.lstLineCtl[this.lstLineCtl.Count - 1].Value;
                        ComboBox cmbCurLine = curLinelstCtl[0] as ComboBox;
                        List<Control> preLinelstCtl = this.lstLineCtl[this.lstLineCtl.Count - 2].Value;
                        ComboBox cmbPreLine = preLinelstCtl[0] as ComboBox;
                        string preSelText = cmbPreLine.Text;

                        // Unless the previous row is "架空线", the item after the previous choice is
                        // taken when it shares the previous row's SelectedValue as category;
                        // otherwise the same item is taken. For example, a previous choice at
                        // index 2 with 5 items makes item 3 the candidate.
                        if (preSelText != "架空线")
                        {
                            int nSelected = cmbCurLine.FindStringExact(preSelText);
                            // The range check keeps nSelected + 1 inside Items.
                            bool isIndex = (nSelected >= 0 && nSelected < cmbCurLine.Items.Count - 1);
                            if (isIndex)
                            {
                                DataRowView xlrData = cmbCurLine.Items[nSelected + 1] as DataRowView;
                                string category = xlrData["category"].ToString();
                                string pre = (string)cmbPreLine.SelectedValue;
                                if (category == pre)
                                    cmbCurLine.SelectedIndex = nSelected + 1;
                                else
                                    cmbCurLine.SelectedIndex = nSelected;
                            }
                        }
                    }
                    break;
                case "电抗器":
                    this.AddReactor();
                    break;
                default:
                    break;
            }
            // Totals and layout are refreshed after every add, whichever branch ran.
            this.CalcEventTotal();
            ReLayoutLineType();
        }

        /// <summary>
        /// 调整线路排版
        /// </summary>
        private void ReLayoutLineType()
        {
            // Rows start below cmbLineType, or below the reactor panel when it is shown, and the
            // transformer group is kept just under the line panel.
            int iTop = cmbLineType.Bottom - 2;
            if (pnlReactorTemplate.Visible == true)
                iTop = pnlReactorTemplate.Bottom - 7;
            this.pnlHVTemplate.Left = cmbLineType.Left - 3;
            this.pnlHVTemplate.Top = iTop + CTL_INTERVAL;
            this.grpTransform.Top = this.pnlHVTemplate.Bottom - 6;
        }

        /// <summary>
        /// 添加电缆/架空线控件
        /// </summary>
        private List<Control> AddLine()
        {
            // Each row is a set of clones of the template controls, which later code finds by the
            // template names.
            ComboBox cmbLine = (ComboBox)ControlFactory.CloneCtrl(this.cmbHVLine, true);
            NumericTextBox txtLineLen = (NumericTextBox)ControlFactory.CloneCtrl(this.txtHVLineLen, true);
            Label lbLen = (Label)ControlFactory.CloneCtrl(this.lblHVKM, true);
            CheckBox chkLineParallel = (CheckBox)ControlFactory.CloneCtrl(this.chkHVLineParallel, true);
            System.Windows.Forms.Button btnDel = (Button)ControlFactory.CloneCtrl(this.btnHVDelLine, true);

            //同步交流数据
            LoadLineTypeFromDB(cmbLine, 0);

            // Every clone gets the same handlers as its template, so all rows feed the same
            // recalculation.
            cmbLine.SelectedIndexChanged += new EventHandler(cmbHVLine_SelectedIndexChanged);
            txtLineLen.TextChanged += new EventHandler(txtHVLineLen_TextChanged);
            chkLineParallel.CheckedChanged += new EventHandler(chkHVLineParallel_CheckedChanged);
            btnDel.Click += new EventHandler(btnHVDelLine_Click);

            int iTop = 0;
            //此处不确保使用if(lstLineCtl.Count == 0) 而不是第二个条件，但是第二个条件是绝对正确的
            if (lstLineCtl.Count == 0)
            {
                // The first row keeps the template positions; the panel only needs to be shown.
                this.pnlHVTemplate.Visible = true;
            }
            else
            {
                // For example, with a row height of 21 and one existing line, the new row is
                // placed at the clone's Bottom + CTL_INTERVAL.
                iTop = (cmbLine.Height + CTL_INTERVAL) * (lstLineCtl.Count - 1) + cmbLine.Bottom + CTL_INTERVAL;
                // The panel grows by one row height plus CTL_INTERVAL for each extra row.
                this.pnlHVTemplate.Height += cmbLine.Height + CTL_INTERVAL;
                cmbLine.Top = iTop + 1;
                // The small offsets against the combo's Top align the text box, label, checkbox
                // and button within a row.
                txtLineLen.Top = cmbLine.Top + 1;
                lbLen.Top = cmbLine.Top + 4;
                chkLineParallel.Top = cmbLine.Top + 3;
                btnDel.Top = cmbLine.Top - 1;
            }

            // The combo must stay at index 0, because btnAddHV_Click reads Value[0] as the row's
            // ComboBox.
            List<Control> lstControls = new List<Control>();
            lstControls.Add(cmbLine);
            lstControls.Add(txtLineLen);
            lstControls.Add(lbLen);
            lstControls.Add(chkLineParallel);
            lstControls.Add(btnDel);

            // Keyed by the delete button, so btnHVDelLine_Click can find its row from the sender.
            lstLineCtl.Add(new KeyValuePair<Control, List<Control>>(btnDel, lstControls));
            return lstControls;
        }

        /// <summary>
        /// 添加电抗器控件
        /// </summary>

        private void AddReactor()
        {
            // Only one reactor is supported; a second add just shows a notice.
            if (pnlReactorTemplate.Visible == true)
                MessageBox.Show("电抗器已添加！", "提示", MessageBoxButtons.OK);
            else
                pnlReactorTemplate.Visible = true;
        }

        /// <summary>
        /// 删除电抗器按钮
        /// </summary>
        private void btnDelReactor_Click(object sender, EventArgs e)
        {
            // Hiding the panel is all it takes to remove the reactor, followed by recalculation
            // and layout.
            pnlReactorTemplate.Visible = false;

            CalcEventTotal();
            ReLayoutLineType();
        }
        //删除事件
        private void btnHVDelLine_Click(object sender, EventArgs e)
        {
            // The sender is the clicked delete button, which matches the key of exactly one
            // tracked row.
            Button btnDel = (Button)sender;
            //移除控件
            for (int i = 0; i < lstLineCtl.Count; i++)
            {
                if (lstLineCtl[i].Key == btnDel)
                {
                    foreach (Control c in lstLineCtl[i].Value)
                        pnlHVTemplate.Controls.Remove(c);
                    // Leaves the loop after the match, because RemoveAt has shifted the list.
                    lstLineCtl.RemoveAt(i);
                    break;
                }
            }
            int iTop = 0;

            for (int i = 0; i < lstLineCtl.Count; i++)
            {
                // Remaining rows are stacked from the template's Top. For example, row i=1 sits at
                // cmbHVLine.Top + cmbHVLine.Height + CTL_INTERVAL.
                iTop = (cmbHVLine.Height + CTL_INTERVAL) * (i) + cmbHVLine.Top;
                foreach (Control c in lstLineCtl[i].Value)
                {
                    // Matches controls by Name, so the clones must carry their templates' names
                    // for the offsets to apply.
                    if (c.Name == "cmbHVLine")
                        c.Top = iTop;
                    else if (c.Name == "txtHVLineLen")
                        c.Top = iTop + 1;
                    else if (c.Name == "lblHVKM")
                        c.Top = iTop + 4;
                    else if (c.Name == "chkHVLineParallel")
                        c.Top = iTop + 3;
                    else if (c.Name == "btnHVDelLine")
                        c.Top = iTop - 1;
                }
            }

            // With no rows left the panel is hidden; otherwise it shrinks by one row.
            if (lstLineCtl.Count == 0)
            {
                this.pnlHVTemplate.Visible = false;
            }
            else
            {
                this.pnlHVTemplate.Height -= cmbHVLine.Height + CTL_INTERVAL;
            }
            // Layout is redone before the totals are recalculated without the removed line.
            ReLayoutLineType();
            this.CalcEventTotal();
        }
        #endregion


    }
}
