/*
 * Drives a low-voltage switch setting form: it fills combo boxes from SQLite lookups, computes the
 * demand factor, working current, overload and short-circuit settings and a sensitivity pass/fail,
 * and saves or reloads one record with its line rows. UI handlers funnel into CalcEventTotal after
 * inputs change. CalcEventMain reads the shared fields Pes, Ped, I2min and g_byqData and writes
 * its results back into text boxes. Saving runs in a SQLite transaction: the main row, then the
 * location/use/company values, then the line rows, with OperateOther called after commit. Records
 * are keyed by 编号 plus GlobalVariables.QUYU_ID, and LoadDBData pushes stored values back into the
 * controls before recalculating.
 */
using DBUtility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace PSDesigner
{
    /// <summary>
    /// 低压开关（DK）相关校验/计算窗体。
    /// 负责：下拉加载、数据入库更新、负荷/电流/灵敏度计算与联动提示。
    /// </summary>
    public partial class DkForm : BaseForm, IMessage
    {
        /// <summary>
        /// 计算主逻辑：
        /// 1) 根据负荷总功率与最大负荷功率确定需用系数；
        /// 2) 计算工作电流、过载整定值与短路整定参考值；
        /// 3) 选中“默认为过载的倍数”时，按倍数计算短路保护整定值；
        /// 4) 用最小两相短路电流做灵敏度校验，输出“合格/不合格”。
        /// </summary>
        /// <returns>1表示计算完成；0表示输入不满足计算条件</returns>
        private int CalcEventMain()
        {
            // 取“负荷总功率”和“最大负荷功率”，用于后续需用系数下的负荷计算
            if (txtPed.Text.Length == 0 || txtPes.Text.Length == 0)
            {
                // Either power box being empty means nothing can be computed yet; returning 0
                // leaves every output box untouched.
                return 0;
            }

            // TryParse writes into the Pes and Ped fields and sets them to 0 on unparsable text,
            // so bad input is stopped by the zero check below rather than by an exception.
            double.TryParse(txtPes.Text, out Pes);
            double.TryParse(txtPed.Text, out Ped);

            if (Ped == 0 || Pes == 0)
            {
                return 0;
            }

            // 根据 Pes 与 Ped 是否近似相等，决定需用系数行为：
            // - 全等（或近似等）：需用系数固定为 1.00
            // - 不等：由下拉选择决定 Kx；若是“手动输入”，才允许人工调整 Kx
            double isJunheng = Pes - Ped;
            // junheng is true when Utility.IsDoubleZero reports the power difference as zero, so
            // all load power sits in the largest load.
            bool junheng = Utility.IsDoubleZero(isJunheng);
            // While the powers match, the Kx combo is locked and the weighted cosφ box is
            // read-only because it is copied from udcosfd below; udKx starts read-only and is
            // unlocked only in the else branch.
            cmbKx.Enabled = (!junheng);
            udcosf.ReadOnly = junheng;
            udcosf.TabStop = !junheng;
            udKx.ReadOnly = true;
            udKx.TabStop = false;

            if (junheng)
            {
                // Index 0 is the option whose Kx is read straight from udKx in the switch below,
                // so forcing it together with udKx = 1 yields Kx = 1.00.
                cmbKx.SelectedIndex = 0;
                udKx.Value = 1;
                udcosf.Value = udcosfd.Value;

                udKx.ReadOnly = true;
                udKx.TabStop = false;
            }
            else
            {
                // With unequal powers udKx is editable only for index 0, because the formula
                // options overwrite it on every calculation.
                udKx.ReadOnly = (cmbKx.SelectedIndex != 0);
                udKx.TabStop = !udKx.ReadOnly;
            }

            // Ped larger than Pes is rejected here: the control states above are already applied,
            // no currents are computed and the error providers keep whatever marks they have.
            if (isJunheng >= 0)
            {
                errorProvider1.Clear();
                errorProvider2.Clear();
            }
            else
            {
                return 0;
            }

            double Kx = 0;

            // 需用系数计算：
            // - 手动输入：直接使用输入框中的 Kx
            // - 非手动输入：按 Ped / Pes 的比例自动计算
            switch (cmbKx.SelectedIndex)
            {
                case 0:
                    udKx.DecimalPlaces = 2;
                    Kx = (double)udKx.Value;
                    break;

                case 1:
                // Any index beyond 1 falls through to the second formula.
                default:
                    if (cmbKx.SelectedIndex == 1)
                    {
                        udKx.DecimalPlaces = 4;
                        // Example: Pes = 100, Ped = 50 gives Kx = 0.4 + 0.6 × 0.5 = 0.7; when Ped
                        // equals Pes the result is 1.
                        Kx = 0.4 + 0.6 * Ped / Pes;
                        udKx.Value = Math.Round((decimal)Kx, 4);
                    }
                    else
                    {
                        udKx.DecimalPlaces = 4;
                        // Same example with this formula: 0.286 + 0.714 × 0.5 = 0.643. The box
                        // shows Kx rounded to 4 places, while the unrounded value feeds the
                        // current below.
                        Kx = 0.286 + 0.714 * Ped / Pes;
                        udKx.Value = Math.Round((decimal)Kx, 4);
                    }
                    break;
            }

            // 进入计算主流程：
            // Ije：工作电流 = Kx·Pes / (√3·Ue2·cosφ)，Ue2 取自变压器数据 g_byqData
            double cosf = (double)udcosf.Value;
            double cosfd = (double)udcosfd.Value;
            double Nq = (double)udnq.Value;
            // Example: Kx = 0.7, Pes = 100, Ue2 = 0.69, cosφ = 0.7 gives 70 / (1.732 × 0.69 × 0.7)
            // ≈ 83.67. A null g_byqData throws here, and CalcEventTotal catches it.
            double Ije = (Kx * Pes) / (Math.Pow(3, 0.5) * g_byqData.Ue2 * cosf);
            txtOVIc.Text = string.Format("{0:#0.####}", Ije);
            double OVK = (double)udOVK.Value;
            // 可靠系数
            double OVIdz = OVK * Ije;
            txtOVIz.Text = string.Format("{0:#0.##}", OVIdz);

            // Cleared ahead of both branches so a warning on txtSIo survives only if the newly
            // computed SIo is still negative.
            errorProvider4.Clear();

            // 短路整定参考值：
            // - Pes=Ped：SIz = Ped/(√3·Ue2·cosφd) * Nq
            // - Pes>Ped：SIz = [Ped/(√3·Ue2·cosφd)*Nq] + (Ije - Iemax)
            if (Utility.IsDoubleZero(isJunheng))
            {
                // PeN is the largest load's current, using its own cosφd. Example: Ped = 50, Ue2 =
                // 0.69, cosφd = 0.8 gives about 52.30; with Nq = 6, SIdz ≈ 313.78 fills both
                // txtSIz and txtSIqd.
                double PeN = Ped / (Math.Pow(3, 0.5) * g_byqData.Ue2 * cosfd);
                double SIdz = PeN * Nq;
                txtSIz.Text = string.Format("{0:#0.##}", SIdz);
                txtSIqd.Text = string.Format("{0:#0.####}", SIdz);
                // SIo is the working current minus the largest load's current; if it rounds (2
                // places) below zero, the chosen Kx or cosφ makes the total current smaller than
                // that single load, so the warning asks for a larger Kx.
                double SIo = Ije - PeN;
                txtSIo.Text = string.Format("{0:#0.####}", SIo);
                if (Math.Round(SIo, 2) < 0)
                {
                    errorProvider4.SetError(txtSIo, "请修改需用系数（通常要改大），需要时还需修改功率因数");
                }
            }
            else if (isJunheng > 0)
            {
                double IemaxNul = Ped / (Math.Pow(3, 0.5) * g_byqData.Ue2 * cosfd);
                // The largest-load current is stored in the _iemax field; only this branch
                // refreshes it.
                _iemax = IemaxNul;
                double SrSIdz = IemaxNul * Nq;
                txtSIqd.Text = string.Format("{0:#0.####}", SrSIdz);
                // Starting current of the largest load plus the running current of the rest.
                // Continuing the examples: 313.78 + (83.67 − 52.30) ≈ 345.15.
                double SIdz = SrSIdz + (Ije - IemaxNul);
                txtSIz.Text = string.Format("{0:#0.##}", SIdz);
                double SIo = Ije - IemaxNul;
                txtSIo.Text = string.Format("{0:#0.####}", SIo);
                if (Math.Round(SIo, 2) < 0)
                {
                    errorProvider4.SetError(txtSIo, "请修改需用系数（通常要改大），需要时还需修改功率因数");
                }
            }

            // 短路保护整定值计算逻辑：
            // 当用户选择“自动计算（基于过载整定值倍数）”时，才用倍数重新计算 SIdz2
            if (chkSOVLoad.Checked)
            {
                // In multiple mode txtSIdz2 is read-only and rebuilt as overload setting ×
                // udSLoad, e.g. 100 × 6 = 600; an unparsable txtOVIdz2 gives 0.
                double ovIdz2 = 0;
                double.TryParse(txtOVIdz2.Text, out ovIdz2);
                double sIdz2 = ovIdz2 * (double)udSLoad.Value;
                txtSIdz2.Text = string.Format("{0:#0.##}", sIdz2);
            }

            // 灵敏度校验使用“短路保护整定值（SIdz2）”
            double ovIdz22 = 0;
            double.TryParse(txtSIdz2.Text, out ovIdz22);
            // A zero or unparsable SIdz2 stops before the division; txtSKm and txtSResult keep
            // their previous text and the method returns 0.
            if (Utility.IsDoubleZero(ovIdz22))
            {
                return 0;
            }
            // Sensitivity = I2min / SIdz2. Example: 2000 / 600 ≈ 3.33, which passes a udSKm of
            // 1.5; equality also passes.
            double sIKm1 = (double)I2min / ovIdz22;
            txtSKm.Text = string.Format("{0:#0.##}", sIKm1);
            double sKm1 = (double)udSKm.Value;
            if (sIKm1 >= sKm1)
            {
                this.txtSResult.Text = "合格";
            }
            else
            {
                this.txtSResult.Text = "不合格";
            }
            return 1;
        }

        /// <summary>
        /// CalcEventSC runs before CalcEventMain so whatever it updates is in place when the main
        /// calculation reads its inputs. The return value of CalcEventMain is not used, and an
        /// exception from either step is caught here without a message.
        /// </summary>
        private void CalcEventTotal()
        {
            try
            {
                CalcEventSC();
                CalcEventMain();

                // The location/use/company panel is expanded when any of the three boxes has text
                // and folded only when all are empty; changing Checked drives
                // chkExpend_CheckedChanged, which moves the panels.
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

        //退出
        private void btnQuit_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, where the form's tab is removed.
            this.Close();
        }

        //关闭窗口
        private void DkForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close of this form, so the main form drops its tab whether btnQuit or
            // another close path was used.
            Program.mainForm.DeleteTab(this);
        }

        //清除
        private void btnClear_Click(object sender, EventArgs e)
        {
            RestoreControlState();
        }

        /// <summary>
        /// 窗体初始化入口：
        /// 1) 加载变压器、开关、位置/用途/单位等下拉数据与表格数据；
        /// 2) 加载负荷总功率、最大负荷功率候选值；
        /// 3) 按“添加校验/添加计算”状态刷新界面并计算。
        /// </summary>
        private void DkForm_Load(object sender, EventArgs e)
        {
            // Transformer data load before the switch lists and grid, and SetDefaultConfig runs
            // before the power lists and the first calculation.
            UpdateCSHData();

            LoadCheckedByqData();
            LoadByqData();

            // 加载低压开关下拉等配置
            LoadSwitchFromDB();
            LoadDBGridData();
            Utility.LoadLUCData(cmbLocation, cmbUse, cmbCompany);

            SetDefaultConfig();

            // Both loaders leave their lists empty if g_byqData is still null at this point.
            LoadPesDataFromDB();
            LoadPedDataFromDB();

            // Called directly with null arguments to apply the radio-button state, load
            // transformer and switch data and run the first calculation.
            rdoOK_CheckedChanged(null, null);

            // 整定参数默认值（下拉加载后再设置，避免被覆盖）
            Utility.GetCS("低压时限特性", cmbOVTimeLimit);

            this.btnCF.FlatStyle = FlatStyle.Flat;
            this.btnCF.ForeColor = System.Drawing.SystemColors.Control;
            this.btnCF.Visible = true;
            this.btnUpdate.Visible = (GlobalVariables.showSjgx == "1") ? true : false;

            this.btnAddKG.FlatStyle = FlatStyle.Flat;
            this.btnAddKG.ForeColor = System.Drawing.SystemColors.Control;
            this.btnAddKG.Visible = true;
        }

        //切换添加校验和添加计算
        private void rdoOK_CheckedChanged(object sender, EventArgs e)
        {
            // With rdoOK the transformer comes from an existing checked number, so category and
            // type are locked and filled from that record; with rdoNG they are picked directly.
            cmbByqCategory.Enabled = !rdoOK.Checked;
            cmbByqType.Enabled = !rdoOK.Checked;
            cmbByqNo.Enabled = rdoOK.Checked;

            if (rdoOK.Checked)
            {
                // rdoOK without a number cannot locate a transformer, so the form falls back to
                // rdoNG; LoadByqByNo below then does nothing because the number is empty.
                if (cmbByqNo.Text == "")
                {
                    rdoNG.Checked = true;
                    rdoOK.Checked = false;
                }

                LoadByqByNo();
            }

            // Transformer data and switch lists are refreshed in both modes before the
            // recalculation that depends on them.
            GetByqData();

            LoadSwitchFromDB();

            CalcEventTotal();
        }

        //根据编号加载数据
        private void LoadByqByNo()
        {
            string strNo = cmbByqNo.Text;

            if (strNo != "")
            {
                // Filters the cached checked-transformer table; SqlStr doubles quotes, which
                // DataTable.Select expressions also use as the escape for a quote.
                DataRow[] drs = g_dsByqChecked.Tables[0].Select("编号='" + SqlStr(strNo) + "'");
                if ((drs == null) || (drs.Length == 0))
                {
                    return;
                }
                string strCategory = drs[0]["系列"].ToString();
                string strType = drs[0]["型号"].ToString();

                // Category is set before type because a category change reloads the type list
                // through cmbByqCategory_SelectedIndexChanged. FindStringExact returns -1 for
                // missing text, which clears the selection.
                cmbByqCategory.SelectedIndex = cmbByqCategory.FindStringExact(strCategory);
                cmbByqType.SelectedIndex = cmbByqType.FindStringExact(strType);
            }
        }

        private void cmbByqCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloads the transformer type list for the newly selected category text.
            LoadByqTypeDataFromDB(((ComboBox)sender).Text);
        }

        private void cmbCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A new switch series reloads the switch type list.
            LoadSwitchTypeDataFromDB(((ComboBox)sender).Text);
        }

        private void chkExpend_CheckedChanged(object sender, EventArgs e)
        {
            // 位置/用途/单位折叠区域：展开时下压其余控件，折叠时上移收起，避免遮挡。
            if (chkExpend.Checked)
            {
                chkExpend.Text = "△";
                panelLUU.Visible = true;
                // Each expand adds panelLUU.Height and each collapse subtracts it; the offsets
                // cancel because CheckedChanged fires only when the value really changes.
                panelContent.Top = panelContent.Top + panelLUU.Height;
                pnlBtn.Top = pnlBtn.Top + panelLUU.Height; // 保证添加/关闭按钮始终贴底显示
            }
            else
            {
                chkExpend.Text = "▽";
                panelLUU.Visible = false;
                panelContent.Top = panelContent.Top - panelLUU.Height;
                pnlBtn.Top = pnlBtn.Top - panelLUU.Height;
            }
        }

        private void chkOVLoad_CheckedChanged(object sender, EventArgs e)
        {
            // Wired to chkSOVLoad. In multiple mode udSLoad is enabled and txtSIdz2 turns
            // read-only because CalcEventMain rewrites it.
            udSLoad.Enabled = chkSOVLoad.Checked;
            this.txtSIdz2.ReadOnly = chkSOVLoad.Checked;
            if (chkSOVLoad.Checked)
            {
                // The manual SIdz2 and the reference SIz are saved before the recalculation
                // overwrites txtSIdz2, so leaving multiple mode can restore them.
                oldSIdz2 = txtSIdz2.Text;
                oldSIz = txtSIz.Text;
            }

            CalcEventTotal();

            //判断是否跳转手动
            if (!chkSOVLoad.Checked && oldSIdz2 != null)
            {
                // If SIz has not changed since multiple mode began, the earlier manual setting
                // comes back; otherwise the new reference SIz is taken. The caret is then placed
                // at the end of the text.
                if (oldSIz == txtSIz.Text)
                {
                    txtSIdz2.Text = oldSIdz2;
                    txtSIdz2.Select(txtSIdz2.TextLength, 0);
                }
                else
                {
                    txtSIdz2.Text = txtSIz.Text;
                    txtSIdz2.Select(txtSIdz2.TextLength, 0);
                }
            }
        }

        //添加数据
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // 客户端用户数量校验
            if (GlobalVariables.versionFlag == "1" || GlobalVariables.versionFlag == "2")
            {
                // Only for version flags 1 and 2: a non-empty string from Common.CheckAddCount is
                // shown as a message and stops the add.
                string strCountResult = Common.CheckAddCount(dataGridView.Rows.Count, GlobalVariables.addCount);
                if (strCountResult != "")
                {
                    MessageBox.Show(strCountResult);
                    return;
                }
            }

            // DataCheck(true, 0) validates the inputs for a new record before anything is written.
            if (!DataCheck(true, 0))
            {
                return;
            }

            // Inside the transaction: main row, location/use/company values, time-limit cache,
            // line rows, then commit.
            using (SQLiteTransaction trans = DBUtility.SQLiteHelper.GetSQLiteConnection().BeginTransaction())
            {
                try
                {
                    InsertDBData();

                    Utility.InsertLUC(cmbLocation, cmbUse, cmbCompany);

                    // 过电流保护（低压时限特性）——缓存
                    if (chkOVTimeLimit.Checked)
                    {
                        // The time-limit characteristic is cached only when its checkbox is
                        // ticked; Utility.GetCS runs either way, as it does in DkForm_Load.
                        Utility.SaveCS(cmbOVTimeLimit.Text, "0", "低压时限特性");
                    }
                    Utility.GetCS("低压时限特性", cmbOVTimeLimit);

                    //添加线路
                    InsertLineDB();
                    // OperateOther runs after the commit and receives the same number as old and
                    // new key, since this is a new record.
                    trans.Commit();

                    //添加到其它表中
                    OperateOther(txtNo.Text, txtNo.Text, true);
                }
                catch (Exception ex)
                {
                    // Rollback is attempted only while the transaction still has a connection; the
                    // full exception text is shown and the grid is not reloaded.
                    if (trans.Connection != null) trans.Rollback();
                    MessageBox.Show(ex.ToString(), "数据库操作错误。");
                    return;
                }

                // Reached only on success: the grid and the location/use/company combos are
                // reloaded so the new record and any new value appear.
                LoadDBGridData();
                Utility.LoadLUCData(cmbLocation, cmbUse, cmbCompany);

                dataGridView.DataSource = dataSetView.Tables[0];

                SetCurrRow();
                CreateMergeWord();
            }
        }

        //SQL 字符串值转义
        private static string SqlStr(string value)
        {
            // Doubles single quotes for use inside SQL string literals, e.g. a'b becomes a''b;
            // null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        //SQL 数值校验
        private static string SqlNum(string value)
        {
            double d;
            // Accepts only text that parses as a float in the invariant culture, so comma
            // separators fail, and returns the trimmed original text to be written verbatim into
            // SQL. Example: " 12.5 " → "12.5"; "abc" throws FormatException, which the callers'
            // catch turns into a rollback.
            if (value == null || !double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
            {
                throw new FormatException("无效的数值：" + value);
            }
            return value.Trim();
        }

        //添加数据库
        private void InsertDBData()
        {
            // 合并结论
            string strLastDsdz = "过载" + txtOVIdz2.Text + "A" + (chkOVTimeLimit.Checked ? "，" + cmbOVTimeLimit.Text : "") + "；短路" + txtSIdz2.Text + "A，" + this.txtSResult.Text;

            // The summary reads like 过载100A；短路600A，合格, with the time limit after the overload part
            // when ticked. Values are positional without a column list, so their order must match
            // the table's columns. The transformer number is stored only in rdoOK mode, category
            // and type only in rdoNG mode; for Kx index 0 the SqlNum-checked text is used,
            // otherwise the computed udKx value.
            string strSQL = "INSERT INTO 校验_低压开关 VALUES('" + SqlStr(txtNo.Text) + "'," + GlobalVariables.QUYU_ID.ToString() + "," + (rdoOK.Checked ? "1" : "0") + ",'" + SqlStr(rdoOK.Checked ? cmbByqNo.Text : "") + "','" + SqlStr(rdoNG.Checked ? cmbByqCategory.Text : "") + "','" + SqlStr(rdoNG.Checked ? cmbByqType.Text : "") + "','" + SqlStr(cmbCategory.Text) + "','" + SqlStr(cmbType.Text) + "','" + SqlStr(txtUe.Text) + "','" + SqlStr(cmbLocation.Text) + "','" + SqlStr(cmbUse.Text) + "','" + SqlStr(cmbCompany.Text) + "'," + SqlNum(txtPes.Text) + "," + SqlNum(txtPed.Text) + "," + udcosf.Value.ToString() + "," + udcosfd.Value.ToString() + ",'" + SqlStr(cmbKx.Text) + "'," + (cmbKx.SelectedIndex == 0 ? SqlNum(udKx.Text) : udKx.Value.ToString()) + "," + udnq.Value.ToString() + "," + udOVK.Value.ToString() + "," + SqlNum(txtOVIdz2.Text) + "," + (chkOVTimeLimit.Checked ? "1" : "0") + ",@LTimeLimit," + SqlNum(txtSIdz2.Text) + "," + (chkSOVLoad.Checked ? "1" : "0") + "," + (chkSOVLoad.Checked ? udSLoad.Value.ToString() : "0") + "," + udSKm.Value.ToString() + "," + SqlNum(txtI2min.Text) + "," + (pnlReactorTemplate.Visible ? "1" : "0") + "," + SqlNum(txtIe.Text) + "," + SqlNum(txtOVIc.Text) + ",'" + SqlStr(strLastDsdz) + "')";

            // A single value is always passed for the one @LTimeLimit parameter, an empty string
            // when the time limit is not ticked.
            string[] sqlpara = null;
            if (chkOVTimeLimit.Checked)
            {
                sqlpara = new string[] { cmbOVTimeLimit.Text };
            }
            else
            {
                sqlpara = new string[] { "" };
            }

            SQLiteHelper.ExecuteScalarDirect(strSQL, sqlpara);
        }

        //添加线路数据
        private void InsertLineDB()
        {
            // Normal lines from lstLineCtl are written with type 0 and low-voltage lines from
            // lstLVLineCtl with type 1, keyed by the current txtNo and workspace.
            int lx = 0;
            string strLine = "";
            double dbLength = 0;
            int intParallel = 0;

            //添加电力线路
            lx = 0;
            foreach (KeyValuePair<Control, List<Control>> kp in lstLineCtl)
            {
                // Reset per row so a row lacking a control writes empty text, 0 length or
                // not-parallel instead of the previous row's value.
                strLine = "";
                dbLength = 0;
                intParallel = 0;
                foreach (Control item in kp.Value)
                {
                    // Exact type comparison, so subclasses are not matched; if a row holds several
                    // controls of one type the last one wins, and an unparsable length becomes 0.
                    if (item.GetType() == typeof(ComboBox))
                    {
                        strLine = ((ComboBox)item).Text;
                    }
                    else if (item.GetType() == typeof(NumericTextBox))
                    {
                        double.TryParse(((NumericTextBox)item).Text, out dbLength);
                    }
                    else if (item.GetType() == typeof(CheckBox))
                    {
                        intParallel = (((CheckBox)item).Checked) ? 1 : 0;
                    }
                }

                //线路信息存储
                string strPivL = "INSERT INTO 校验_低压开关_线路 VALUES('" + SqlStr(this.txtNo.Text) + "'," + GlobalVariables.QUYU_ID.ToString() + "," + lx.ToString() + ",'" + SqlStr(strLine) + "'," + dbLength.ToString() + "," + intParallel.ToString() + ")";
                SQLiteHelper.ExecuteScalarDirect(strPivL);
            }

            //添加低压线路数据
            lx = 1;

            foreach (KeyValuePair<Control, List<Control>> kp in lstLVLineCtl)
            {
                strLine = "";
                dbLength = 0;
                intParallel = 0;
                foreach (Control item in kp.Value)
                {
                    if (item.GetType() == typeof(ComboBox))
                    {
                        strLine = ((ComboBox)item).Text;
                    }
                    else if (item.GetType() == typeof(NumericTextBox))
                    {
                        double.TryParse(((NumericTextBox)item).Text, out dbLength);
                    }
                    else if (item.GetType() == typeof(CheckBox))
                    {
                        intParallel = (((CheckBox)item).Checked) ? 1 : 0;
                    }
                }

                //线路信息存储
                string strLVL = "INSERT INTO 校验_低压开关_线路 VALUES('" + SqlStr(this.txtNo.Text) + "'," + GlobalVariables.QUYU_ID.ToString() + "," + lx.ToString() + ",'" + SqlStr(strLine) + "'," + dbLength.ToString() + "," + intParallel.ToString() + ")";
                SQLiteHelper.ExecuteScalarDirect(strLVL);
            }
        }

        //修改线路数据
        public void UpdateLineDB(string strNo)
        {
            // Old rows are deleted by the old number and the current rows are written under txtNo,
            // so renumbering a record moves its lines with it.
            DeleteLineDB(strNo);
            InsertLineDB();
        }

        //删除线路数据
        public void DeleteLineDB(string strNo)
        {
            // Removes every line row of one record in the current workspace, both types.
            string strSQL = "DELETE FROM 校验_低压开关_线路 WHERE 编号='" + SqlStr(strNo) + "' AND 工作区id=" + GlobalVariables.QUYU_ID.ToString() + ";";
            SQLiteHelper.ExecuteScalarDirect(strSQL);
        }

        private void UpdateData(string strNo)
        {
            // Same transaction pattern as btnAdd_Click but without the add-count check or
            // time-limit caching; the row is located by the old number strNo and may be renumbered
            // to txtNo.
            using (SQLiteTransaction trans = DBUtility.SQLiteHelper.GetSQLiteConnection().BeginTransaction())
            {
                try
                {
                    UpdateDBData(strNo);

                    // The location/use/company values and then the line rows are written in the
                    // same transaction as the main row.
                    Utility.InsertLUC(cmbLocation, cmbUse, cmbCompany);

                    //修改线路
                    UpdateLineDB(strNo);
                    // After commit, OperateOther receives both the old and the new number.
                    trans.Commit();

                    //添加到其它表中
                    OperateOther(strNo, txtNo.Text, true);
                }
                catch (Exception ex)
                {
                    if (trans.Connection != null) trans.Rollback();
                    MessageBox.Show(ex.ToString(), "数据库操作错误。");
                    return;
                }
            }
        }

        //修改数据库
        private void UpdateDBData(string strNo)
        {
            // Same summary format as in InsertDBData.
            string strLastDsdz = "过载" + txtOVIdz2.Text + "A" + (chkOVTimeLimit.Checked ? "，" + cmbOVTimeLimit.Text : "") + "；短路" + txtSIdz2.Text + "A，" + this.txtSResult.Text;

            // The WHERE uses the old number while SET 编号 writes the new one.
            string strWhere = " WHERE 编号='" + SqlStr(strNo) + "' AND 工作区id=" + GlobalVariables.QUYU_ID.ToString();
            string strSQL = "UPDATE 校验_低压开关 SET 编号='" + SqlStr(txtNo.Text) + "',添加校验=" + (rdoOK.Checked ? "1" : "0") + ",已校验编号='" + SqlStr(rdoOK.Checked ? cmbByqNo.Text : "") + "',变压器系列='" + SqlStr(rdoNG.Checked ? cmbByqCategory.Text : "") + "',变压器型号='" + SqlStr(rdoNG.Checked ? cmbByqType.Text : "") + "',高低压开关系列='" + SqlStr(cmbCategory.Text) + "',高低压开关型号='" + SqlStr(cmbType.Text) + "',开关电压='" + SqlStr(txtUe.Text) + "',位置='" + SqlStr(cmbLocation.Text) + "',用途='" + SqlStr(cmbUse.Text) + "',单位='" + SqlStr(cmbCompany.Text) + "',负荷总功率=" + SqlNum(txtPes.Text) + ",最大负荷功率=" + SqlNum(txtPed.Text) + ",加权平均功率因数=" + udcosf.Value.ToString() + ",最大负荷功率因数=" + udcosfd.Value.ToString() + ",需用系数='" + SqlStr(cmbKx.Text) + "',需用系数值=" + (cmbKx.SelectedIndex == 0 ? SqlNum(udKx.Text) : udKx.Value.ToString()) + ",最大启动电流倍数=" + udnq.Value.ToString() + ",过载可靠系数=" + udOVK.Value.ToString() + ",过载整定值=" + SqlNum(txtOVIdz2.Text) + ",时限特性=" + (chkOVTimeLimit.Checked ? "1" : "0") + ",时限特性值=@LTimeLimit,短路保护整定值=" + SqlNum(txtSIdz2.Text) + ",默认为过载的倍数=" + (chkSOVLoad.Checked ? "1" : "0") + ",倍数=" + (chkSOVLoad.Checked ? udSLoad.Value.ToString() : "0") + ",灵敏度校验基准=" + udSKm.Value.ToString() + ",保护范围末端最小两相短路电流=" + SqlNum(txtI2min.Text) + ",限流电抗器=" + (pnlReactorTemplate.Visible ? "1" : "0") + ",额定电流=" + SqlNum(txtIe.Text) + ",工作电流=" + SqlNum(txtOVIc.Text) + ",整定结论='" + SqlStr(strLastDsdz) + "'";

            strSQL += strWhere;

            string[] sqlpara = null;
            if (chkOVTimeLimit.Checked)
            {
                sqlpara = new string[] { cmbOVTimeLimit.Text };
            }
            else
            {
                sqlpara = new string[] { "" };
            }

            SQLiteHelper.ExecuteScalarDirect(strSQL, sqlpara);
        }

        //从数据库删除数据
        private void DeleteDBData(string strNo)
        {
            DeleteDBDataByName("校验_低压开关", strNo);
        }

        //加载数据
        private void LoadDBData()
        {
            try
            {
                // Loads the record named by txtNo in the current workspace; with no match the
                // controls are left as they are.
                string strSQL = "SELECT * FROM 校验_低压开关 WHERE 编号='" + SqlStr(txtNo.Text) + "' AND 工作区id=" + GlobalVariables.QUYU_ID.ToString() + ";";
                DataTable dsCS = SQLiteHelper.ExecuteDataSet(strSQL);
                if (dsCS.Rows.Count == 0)
                {
                    return;
                }

                DataRow dr = dsCS.Rows[0];
                // defaultValue stays "0" while saved values are pushed into the controls, so a
                // recalculated Iz does not overwrite a stored setting, then goes back to "1" after
                // the recalculation.
                GlobalVariables.defaultValue = "0";
                // The mode is set first because it decides which transformer fields are read back
                // below.
                rdoOK.Checked = (dr["添加校验"].ToString() == "1");
                rdoNG.Checked = !rdoOK.Checked;

                if (rdoOK.Checked)
                {
                    cmbByqNo.SelectedIndex = cmbByqNo.FindStringExact(dr["已校验编号"].ToString());
                }
                else
                {
                    // A failure while selecting transformer or switch items is ignored so the
                    // remaining fields still load.
                    try
                    {
                        cmbByqCategory.SelectedIndex = cmbByqCategory.FindStringExact(dr["变压器系列"].ToString());
                        cmbByqType.SelectedIndex = cmbByqType.FindStringExact(dr["变压器型号"].ToString());
                    }
                    catch
                    {
                    }
                }

                try
                {
                    cmbCategory.SelectedIndex = cmbCategory.FindStringExact(dr["高低压开关系列"].ToString());
                    cmbType.SelectedIndex = cmbType.FindStringExact(dr["高低压开关型号"].ToString());
                }
                catch
                {
                }

                cmbLocation.SelectedIndex = cmbLocation.FindStringExact(dr["位置"].ToString());
                cmbUse.SelectedIndex = cmbUse.FindStringExact(dr["用途"].ToString());
                cmbCompany.SelectedIndex = cmbCompany.FindStringExact(dr["单位"].ToString());

                txtPes.Text = dr["负荷总功率"].ToString();
                txtPed.Text = dr["最大负荷功率"].ToString();

                udcosf.Value = Convert.ToDecimal(dr["加权平均功率因数"].ToString());
                udcosfd.Value = Convert.ToDecimal(dr["最大负荷功率因数"].ToString());
                udnq.Value = Convert.ToDecimal(dr["最大启动电流倍数"].ToString());
                // The Kx value is restored only for the manual option; for the formula options
                // CalcEventTotal below recomputes it from Pes and Ped.
                cmbKx.Text = dr["需用系数"].ToString();
                if (cmbKx.Text == "手动输入")
                {
                    udKx.Value = Convert.ToDecimal(dr["需用系数值"].ToString());
                }
                udOVK.Value = Convert.ToDecimal(dr["过载可靠系数"].ToString());
                // Time-limit and multiple values are restored only when their checkboxes were
                // saved as ticked.
                this.chkOVTimeLimit.Checked = (dr["时限特性"].ToString() == "1");
                this.txtOVIdz2.Text = (dr["过载整定值"].ToString());
                if (this.chkOVTimeLimit.Checked)
                {
                    this.cmbOVTimeLimit.Text = (dr["时限特性值"].ToString());
                }

                this.chkSOVLoad.Checked = (dr["默认为过载的倍数"].ToString() == "1");
                this.txtSIdz2.Text = (dr["短路保护整定值"].ToString());
                if (this.chkSOVLoad.Checked)
                {
                    udSLoad.Value = Convert.ToDecimal(dr["倍数"].ToString());
                }
                udSKm.Value = Convert.ToDecimal(dr["灵敏度校验基准"].ToString());

                //加载线路
                LoadLineDB();

                pnlReactorTemplate.Visible = (dr["限流电抗器"].ToString() == "1") ? true : false;

                lblSelectCode.Text = dr["编号"].ToString();

                // Layout runs after LoadLineDB has rebuilt the line controls and the reactor panel
                // has been set.
                ReLayoutLineType();
                // Recalculates while defaultValue is still "0"; it returns to "1" only when
                // loading succeeds, since an exception jumps to the message box.
                CalcEventTotal();

                GlobalVariables.defaultValue = "1";
            }
            catch (Exception ex)
            {
                MessageBox.Show("数据加载错误，原因：" + ex.Message, "警告");
            }
        }

        //从数据库加载数据
        private void LoadPesDataFromDB(string curText = "")
        {
            // The list is cleared first; with g_byqData null it stays empty.
            txtPes.Items.Clear();

            if (g_byqData == null)
            {
                return;
            }

            // Union of three sources: transformer records in the workspace whose catalog
            // low-voltage value and working voltage equal g_byqData.Ue2 and whose catalog state is
            // 0, plus every 校验_低压线路 and 校验_相敏保护 row in the workspace. The join to s2 on an earlier
            // ROWID with IS NULL keeps only the first transformer row for each 负荷总功率; the other
            // two sources are not de-duplicated here.
            string sql = @"select *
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
				and t1.ue2 = " + g_byqData.Ue2.ToString() + @" and t1.state=0
and t.低压工作电压=" + g_byqData.Ue2.ToString() + @"
	) s1
LEFT JOIN (
	SELECT t.ROWID
		,t.负荷总功率
	FROM 校验_变压器 t
	LEFT JOIN 变压器 t1 on t.系列 = t1.category
		and t.型号 = t1.type
	where t.工作区id = " + GlobalVariables.QUYU_ID.ToString() + @"
								and t1.ue2 = " + g_byqData.Ue2.ToString() + @" and t1.state=0
and t.低压工作电压=" + g_byqData.Ue2.ToString() + @"
	) s2 ON s1.负荷总功率 = s2.负荷总功率
	AND s1.ROWID > s2.ROWID
WHERE s2.负荷总功率 IS NULL
)UNION ALL
select * from  (
  SELECT 负荷总功率||'（'||'低压开'||'编号：'|| 编号||'）' as 展示, 
编号, 负荷总功率, 加权平均功率因数, 最大负荷功率, 最大负荷功率因数, 最大启动电流倍数, 需用系数, 需用系数值 FROM 校验_低压线路 where  工作区id =" + GlobalVariables.QUYU_ID.ToString() + @"
)UNION ALL
select * from   (
 SELECT 负荷总功率||'（'||'低压开'||'编号：'|| 编号||'）' as 展示, 
编号, 负荷总功率, 加权平均功率因数, 最大负荷功率, 最大负荷功率因数, 最大启动电流倍数, 需用系数, 需用系数值 FROM 校验_相敏保护 where  工作区id =" + GlobalVariables.QUYU_ID.ToString() + @"
);";

            // dsPes keeps the full rows, while the combo receives only the distinct 负荷总功率 values,
            // so duplicates across the three sources collapse into one entry.
            dsPes = SQLiteHelper.ExecuteDataSet(sql, (object[])null);

            txtPes.DisplayMember = "负荷总功率";
            DataTable dtVal = dsPes.Tables[0].DefaultView.ToTable(true, "负荷总功率");
            ComboBoxDataSource(txtPes, dtVal, "负荷总功率");

            // Restores the caller's text after the reload; the default empty string clears the
            // box.
            txtPes.Text = curText;
        }

        //从数据库加载数据
        private void LoadPedDataFromDB(string curText = "")
        {
            txtPed.Items.Clear();

            if (g_byqData == null)
            {
                return;
            }

            // Same query shape as LoadPesDataFromDB with four columns, keeping the first
            // transformer row for each 最大负荷功率.
            string sql = @"select *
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
								and t1.ue2 = " + g_byqData.Ue2.ToString() + @" and t1.state=0
and t.低压工作电压=" + g_byqData.Ue2.ToString() + @"
	) s1
LEFT JOIN (
	SELECT t.ROWID
		,t.最大负荷功率
	FROM 校验_变压器 t
	LEFT JOIN 变压器 t1 on t.系列 = t1.category
		and t.型号 = t1.type
	where t.工作区id = " + GlobalVariables.QUYU_ID.ToString() + @"
								and t1.ue2 = " + g_byqData.Ue2.ToString() + @" and t1.state=0
and t.低压工作电压=" + g_byqData.Ue2.ToString() + @"
	) s2 ON s1.最大负荷功率 = s2.最大负荷功率
	AND s1.ROWID > s2.ROWID
WHERE s2.最大负荷功率 IS NULL
)UNION ALL
select * from  (
  SELECT 
编号,  最大负荷功率, 最大负荷功率因数, 最大启动电流倍数 FROM 校验_低压线路 where  工作区id =" + GlobalVariables.QUYU_ID.ToString() + @"
)UNION ALL
select * from   (
 SELECT 
编号,  最大负荷功率, 最大负荷功率因数, 最大启动电流倍数 FROM 校验_相敏保护 where  工作区id =" + GlobalVariables.QUYU_ID.ToString() + @"
);";

            dsPed = SQLiteHelper.ExecuteDataSet(sql, (object[])null);

            txtPed.DisplayMember = "最大负荷功率";
            // Only distinct 最大负荷功率 values reach the combo; dsPed keeps the full rows.
            DataTable dtVal = dsPed.Tables[0].DefaultView.ToTable(true, "最大负荷功率");

            ComboBoxDataSource(txtPed, dtVal, "最大负荷功率");

            txtPed.Text = curText;
        }

        //从数据库加载数据
        private void LoadLineDB()
        {
            // Existing line controls are removed first so a reload does not duplicate rows.
            RemoveAllLine();

            string strSQL = "SELECT * FROM 校验_低压开关_线路 WHERE 编号='" + SqlStr(txtNo.Text) + "' AND 工作区id=" + GlobalVariables.QUYU_ID.ToString() + ";";
            DataTable dsCS = SQLiteHelper.ExecuteDataSet(strSQL);
            for (int i = 0; i < dsCS.Rows.Count; i++)
            {
                DataRow dr = dsCS.Rows[i];
                List<Control> lstCtl = null;
                // 类型 "0" adds a normal line and any other value a low-voltage line, matching the
                // 0/1 written by InsertLineDB.
                if (dr["类型"].ToString() == "0")
                {
                    lstCtl = AddLine();
                }
                else
                {
                    lstCtl = AddLVLine();
                }

                // Takes the first control of each exact type in the new row and fills it with the
                // stored line type, length and parallel flag.
                ComboBox cmb = (ComboBox)lstCtl.Find((Control c) => { return c.GetType() == typeof(ComboBox); });
                NumericTextBox numLen = (NumericTextBox)lstCtl.Find((Control c) => { return c.GetType() == typeof(NumericTextBox); });
                CheckBox chk = (CheckBox)lstCtl.Find((Control c) => { return c.GetType() == typeof(CheckBox); });

                cmb.Text = dr["线路类型"].ToString();
                numLen.Text = dr["线路长度"].ToString();
                chk.Checked = (dr["线路是否并联"].ToString() == "1") ? true : false;
            }
        }
    }
}
