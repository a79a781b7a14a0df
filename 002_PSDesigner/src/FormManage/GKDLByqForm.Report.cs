/*
 * Resets, validates and saves a power-transformer protection record, and collects the values that
 * fill its Word report. DataCheck runs before any save and also parses Pes and Ped into fields
 * that later steps read. UpdateData rewrites the main row and replaces its line rows inside one
 * transaction. After the commit it calls OperateOther, which builds the derived report values and
 * stores them in the 校验_电力变压器保护_其他 table. CreateWord reads the main row left-joined with that
 * table, so the report only carries those values once OperateOther has saved them for the current
 * number. OperateOther does not recompute most values: it reads class fields such as Ue, Ic and
 * bXr and the texts of result boxes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;
using DBUtility;
using PSDesigner.WordUitl;

namespace PSDesigner.FormManage
{
    public partial class GKDLByqForm : BaseForm, IMessage
    {
        /// <summary>
        /// 读取默认参数
        /// </summary>
        private void SetDefaultConfig()
        {
            txtNo.Text = "";
            // Setting SelectedIndex to -1 drops the list selection, and clearing Text afterwards
            // also removes any free text typed into the editable box.
            cmbLocation.SelectedIndex = -1;
            cmbLocation.Text = "";
            cmbUse.SelectedIndex = -1;
            cmbUse.Text = "";
            cmbCompany.SelectedIndex = -1;
            cmbCompany.Text = "";

            // Each field is set together with its spinner, so calculations that read the field
            // agree with what the spinner shows.
            nq = 6;
            udnq.Value = (decimal)nq;
            cosf = 0.7;
            udcosf.Value = (decimal)cosf;
            cosfd = 0.85;
            udcosfd.Value = (decimal)cosfd;

            SetHVSwitchState();

            udKf.Value = 1;
            // Index 0 selects the first list entry, so these lists must already be filled; on an
            // empty list the assignment throws ArgumentOutOfRangeException.
            cmbKj.SelectedIndex = 0;
            udOLK.Value = 1.05m;
            chkOLBaseA.Checked = true;
            udSK.Value = 3;
            udSKm.Value = 1.5m;
            udSTime.Value = 0;
            udQBK.Value = 1.3m;
            cmbOLTimeLimit.SelectedIndex = 0;

            // 电抗器未添加时按 6%、500A 保存（见 UpdateDBData）
            txtxr.Text = "6%";
            txtIer.Text = "500";
            txtxr2.Text = "6%";
            txtIer2.Text = "500";

            cmbKx.SelectedIndex = 0;
            // Emptying the label means the form no longer shows a selected record number.
            lblSelectCode.Text = "";
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // The line rows are removed before the defaults are applied, so after a reset a later
            // save has no old segments to insert.
            RemoveAllLine();
            SetDefaultConfig();
        }

        /// <summary>
        /// 修改时：编号改变才检查重复
        /// </summary>
        private bool UpdateDataCheck()
        {
            // This needs a selected grid row, because CurrentRow is null when none is selected.
            // The duplicate query runs only when the number differs from the selected row, since
            // an unchanged number would always match its own record.
            string strSelectCode = dataGridView.CurrentRow.Cells["dvNo"].Value.ToString();
            if (strSelectCode != txtNo.Text)
            {
                return DataCheck(true, 1);
            }
            return DataCheck(false, 0);
        }

        private string CheckIsUse(bool isCheck)
        {
            string curNo = dataGridView.CurrentRow.Cells["dvNo"].Value.ToString();
            string str = "";
            return str;
        }

        /// <summary>
        /// bNoCheck：检查编号重复；type：0 添加，1 修改编号
        /// </summary>
        private bool DataCheck(bool bNoCheck, int type)
        {
            // Old error marks are cleared so that only the first failing check below is shown;
            // each check returns at its first failure and moves focus to that box.
            errorProvider1.Clear();
            errorProvider4.Clear();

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
            // TryParse leaves 0 on text that is not a number. The parsed values stay in the fields
            // Pes and Ped for later steps. For example, Pes 100 and Ped 120 gives 100 < 120, so
            // both boxes are marked and the save stops.
            double.TryParse(txtPes.Text, out Pes);
            double.TryParse(txtPed.Text, out Ped);
            if (Pes < Ped)
            {
                errorProvider1.SetError(txtPes, "负荷总功率应>=最大负荷功率");
                errorProvider2.SetError(txtPed, "负荷总功率应>=最大负荷功率");
                return false;
            }
            if (!Utility.CheckEmpty(txtKi, "电流互感器变比不能为空", errorProvider1))
            {
                txtKi.Focus();
                return false;
            }
            // 电抗器的百分电抗与额定电流
            if (!CheckTextBox()) return false;

            // Only protections whose checkbox is ticked must have a non-empty, non-zero setting;
            // the boxes of unticked protections may stay empty.
            if (chkOverload.Checked)
            {
                if (!Utility.CheckEmpty(txtOLIdz2, "整定值不能为空", errorProvider1) || !Utility.CheckZero(txtOLIdz2, "整定值不能为0", errorProvider1))
                {
                    txtOLIdz2.Focus();
                    return false;
                }
            }
            if (chkShort.Checked)
            {
                if (!Utility.CheckEmpty(txtSIdz2, "短路过流整定值不能为空", errorProvider1) || !Utility.CheckZero(txtSIdz2, "短路过流整定值不能为0", errorProvider1))
                {
                    txtSIdz2.Focus();
                    return false;
                }
            }
            if (chkQuickBreak.Checked)
            {
                if (!Utility.CheckEmpty(txtQBIdz2, "速断整定值不能为空", errorProvider1) || !Utility.CheckZero(txtQBIdz2, "速断整定值不能为0", errorProvider1))
                {
                    txtQBIdz2.Focus();
                    return false;
                }
            }
            // An empty or non-numeric txtSIo parses as 0 and passes. Only a negative value blocks
            // the save, and only while short-circuit protection is ticked.
            double Sio = 0;
            double.TryParse(txtSIo.Text, out Sio);
            if (chkShort.Checked && Sio < 0)
            {
                errorProvider1.SetError(txtSIo, "请修改需用系数（通常要改大），需要时还需修改功率因数");
                return false;
            }

            // The duplicate lookup is limited to the current work area, so the same number may
            // exist under another 工作区id.
            if (bNoCheck)
            {
                DataTable dt = SQLiteHelper.ExecuteDataSet("SELECT 编号 FROM 校验_电力变压器保护 WHERE 编号=@no AND 工作区id=@id", new object[] { txtNo.Text, GlobalVariables.QUYU_ID }).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    // Any other type value still fails the check, but no message is set.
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
        /// 插入记录：先写入主键与必填列，其余各列由 UpdateDBData 按界面写入（与修改相同）
        /// </summary>
        private void InsertDBData()
        {
            // UpdateDBData finds the new row by txtNo.Text, so the number inserted here and the
            // one passed below must be the same value.
            SQLiteHelper.ExecuteScalarDirect("INSERT INTO 校验_电力变压器保护 (编号,工作区id,系列,型号,变压器系列,变压器型号) VALUES (@no,@id,@hvCategory,@hvType,@category,@type)",
                new object[] { txtNo.Text, GlobalVariables.QUYU_ID, cmbHVCategory.Text, cmbHVType.Text, cmbCategory.Text, cmbType.Text });
            UpdateDBData(txtNo.Text);
        }

        /// <summary>
        /// 线路表删除线路数据
        /// </summary>
        private void DeleteLineDB(string strNo)
        {
            // This removes every segment of the record in this work area, of both 类型 values, so
            // callers insert the full current list again afterwards.
            SQLiteHelper.ExecuteScalarDirect("DELETE FROM 校验_电力变压器保护_线路 WHERE 编号=@no AND 工作区id=@id", new object[] { strNo, GlobalVariables.QUYU_ID });
        }

        /// <summary>
        /// 修改记录：主表与线路在一个事务中更新，提交后更新其他计算参数
        /// </summary>
        private void UpdateData(string strNo)
        {
            // Old line rows are removed by the original number strNo before the current segments
            // are inserted, so the segment list is replaced and not appended to.
            using (SQLiteTransaction trans = SQLiteHelper.GetSQLiteConnection().BeginTransaction())
            {
                try
                {
                    UpdateDBData(strNo);
                    DeleteLineDB(strNo);
                    InsertLineDB();
                    trans.Commit();
                    // OperateOther runs only after the commit and receives both the original and
                    // the current number.
                    OperateOther(strNo, txtNo.Text, true);
                }
                catch (Exception ex)
                {
                    // After a successful Commit the transaction's Connection is null. An exception
                    // thrown by OperateOther therefore skips the rollback, and only the message is
                    // shown.
                    if (trans.Connection != null) trans.Rollback();
                    MessageBox.Show(ex.ToString(), "数据库操作错误。");
                }
            }
        }

        private string CreateWord(string strWordName, string template, bool clearMark)
        {
            string no = txtNo.Text;
            Dictionary<string, string> paraDic = new Dictionary<string, string>();
            // The constant column of 3 becomes the first column of each row. The same number and
            // work-area filter is used as in the save paths.
            DataSet ds = SQLiteHelper.ExecuteDataSet("select 3 as type, * from 校验_电力变压器保护 t left join 校验_电力变压器保护_其他 t1 on t.编号=t1.编号 and t.工作区id=t1.工作区id where t.编号=@no and t.工作区id=@id",
                new object[] { no, GlobalVariables.QUYU_ID.ToString() });
            // GetXml names each row element after its table, so renaming the table makes every
            // record appear as a 高压保护 element.
            ds.Tables[0].TableName = "高压保护";
            // Stripping the NewDataSet wrapper leaves only the sequence of 高压保护 row elements as
            // the parameter value.
            paraDic.Add("高压保护集合", ds.GetXml().Replace("<NewDataSet>", "").Replace("</NewDataSet>", ""));
            paraDic.Add("byqbh", "1");
            paraDic.Add("xlbh", "0");
            paraDic.Add("byqgs", "1");
            paraDic.Add("xlgs", "0");
            return WordEngine.CreateWord(txtNo.Text, "校验_电力变压器保护", "校验_高压开关", strWordName, template, paraDic);
        }

        /// <summary>
        /// 生成说明书所需的其他计算参数；editFlag 为 true 时写入 校验_电力变压器保护_其他
        /// </summary>
        private Dictionary<string, string> OperateOther(string orgNo, string newNo, bool editFlag)
        {
            Dictionary<string, string> d = new Dictionary<string, string>();
            // f4 drops trailing zeros and keeps up to four decimals, so 12.5 gives "12.5" and
            // 0.123456 gives "0.1235". r4 rounds to four places and then uses the default
            // ToString.
            Func<double, string> f4 = v => string.Format("{0:#0.####}", v);
            Func<double, string> r4 = v => Math.Round(v, 4).ToString();

            // 线路计算过程：类型 0 为高压侧，1 为低压侧；架空线只计电抗，其余线路计电抗与电阻
            DataTable dt = SQLiteHelper.ExecuteDataSet("SELECT * FROM 校验_电力变压器保护_线路 t left join 线路阻抗表 t1 on t.[线路类型]=t1.type WHERE t.[编号]=@no AND t.[工作区id]=@id and t1.state=0",
                new object[] { newNo ?? "", GlobalVariables.QUYU_ID }).Tables[0];
            // Each side builds a text of terms such as "0.08×1.5÷2+" (value × length, halved when
            // parallel). The trailing plus is trimmed when the text is added below.
            string[] strJk = { "", "" }, strDl = { "", "" }, strR = { "", "" };
            foreach (DataRow r in dt.Rows)
            {
                // Any 类型 other than "0" counts as side 1.
                int side = r["类型"].ToString() == "0" ? 0 : 1;
                double x = 0, r0 = 0, len = 0;
                // Per-length reactance and resistance come from GetXRValue at the voltage of that
                // side, Ue for side 0 and Ue2 for side 1.
                GetXRValue(r["category"].ToString(), r["type"].ToString(), side == 0 ? Ue : Ue2, out x, out r0);
                // A length that does not parse stays 0 and still appears in the text as "×0".
                Double.TryParse(r["线路长度"].ToString(), out len);
                string half = r["线路是否并联"].ToString() == "1" ? "÷2" : "";
                if (r["线路类型"].ToString() == "架空线")
                {
                    strJk[side] += x + "×" + len + half + "+";
                }
                else
                {
                    strDl[side] += x + "×" + len + half + "+";
                    strR[side] += r0 + "×" + len + half + "+";
                }
            }

            // Every key must be unique. Dictionary.Add throws ArgumentException on a repeated key,
            // which would end the method before anything is saved.
            d.Add("工作电压", Ue.ToString());
            d.Add("持续工作电流", f4(Ic));
            d.Add("xstype", cmbKx.SelectedIndex.ToString());
            d.Add("seb", Seb.ToString());
            // "0" only when location, use and company are all empty; any one of them filled gives
            // "1".
            d.Add("showtype", (string.IsNullOrEmpty(cmbLocation.Text) && string.IsNullOrEmpty(cmbUse.Text) && string.IsNullOrEmpty(cmbCompany.Text)) ? "0" : "1");
            d.Add("Gie", string.Format("{0:#0.##}", Gie));
            d.Add("Ieb", f4(Ieb));
            d.Add("过载计算值", txtOLIz.Text);
            d.Add("过载定值", txtOLIdz.Text);
            d.Add("Yd", cbxDY.SelectedIndex == 1 ? "1" : "0");
            // "1" only when Pes is strictly greater than Ped; equal values give "0".
            d.Add("负荷比较", Pes - Ped > 0 ? "1" : "0");
            d.Add("Iemax", f4(Ied));
            d.Add("Iqmax", txtSIqd.Text);
            d.Add("Iq", txtSIq.Text);
            d.Add("短路计算值", txtSIz.Text);
            d.Add("短路定值", txtSIdz.Text);
            d.Add("短路灵敏度", txtSKm.Text);
            d.Add("速断计算值", txtQBIz.Text);
            d.Add("速断定值", txtQBIdz.Text);
            d.Add("速断灵敏度", txtQBKm.Text);
            d.Add("过流保护2计算值1", ntxtGL2Iz1.Text);
            d.Add("过流保护2定值1", txtGL2Idz1.Text);
            d.Add("过流保护2灵敏度1", txtKm1.Text);
            d.Add("过流保护2时限1", txtt.Text);
            d.Add("过流保护2灵敏度2", txtKm2.Text);
            d.Add("过流保护2计算值3", ntxtGL2Iz2.Text);
            d.Add("过流保护2定值3", txtGL2Idz2.Text);
            d.Add("过流保护2灵敏度3", txtKm3.Text);
            d.Add("低启过流计算值1", ntxtDQIz.Text);
            d.Add("低启过流定值1", txtDQIdzl1.Text);
            d.Add("低启过流灵敏度1", txtDQKm1.Text);
            d.Add("低启过流计算值2", txtDQUz.Text);
            d.Add("低启过流定值2", txtDQUdz1.Text);
            d.Add("低启过流灵敏度2", txtDQKm2.Text);
            d.Add("低启过流最低工作电压", txtUeMin.Text);
            d.Add("差动保护计算值1", ntxtCDIz.Text);
            d.Add("差动保护定值1", txtCDIdz1.Text);
            d.Add("差动保护灵敏度1", txtCDKm1.Text);
            d.Add("差动保护计算值2", ntxtCDIz2.Text);
            d.Add("差动保护定值2", txtCDIdz21.Text);
            d.Add("差动保护灵敏度2", txtCDKm2.Text);
            d.Add("差动保护计算值3", ntxtTAIz.Text);
            d.Add("差动保护计算值4", txtCDIzb.Text);
            d.Add("差动保护定值4", txtCDIdzb1.Text);
            d.Add("比率差动最小动作电流", ntxtIzmin.Text);
            d.Add("比率差动转折点电流", ntxtIres.Text);
            d.Add("比率差动回路短路电流", ntxtI2d.Text);
            d.Add("比率差动制动电流", ntxtIzd.Text);
            d.Add("比率差动灵敏度", txtKm.Text);
            d.Add("零序差动计算值1", ntxtIz1.Text);
            d.Add("零序差动计算值2", ntxtIz2.Text);
            d.Add("零序差动计算值3", ntxtIz3.Text);
            d.Add("零序差动定值", txtIdz1LX.Text);
            d.Add("零序差动灵敏度", txtKmLX.Text);
            d.Add("零序过流低压侧短路电流高", txtI1bmin.Text);
            d.Add("零序过流灵敏度", txtKm1LXGL.Text);
            d.Add("零序过流正负序电阻", ntxtRb.Text);
            d.Add("零序过流正负序电抗", ntxtXb.Text);
            d.Add("零序过流正负序阻抗", ntxtZb.Text);
            d.Add("零序过流零序阻抗", ntxtZb0.Text);
            d.Add("零序过流低压侧短路电流", txtI12bmin.Text);
            d.Add("零序过流计算值2", txtIz0.Text);
            d.Add("零序过流定值2", txtIdz10.Text);
            d.Add("零序过流灵敏度2", txtKmLXGL.Text);
            d.Add("零序过流计算值配合", txtIz2.Text);
            d.Add("零序过流2计算值1", ntxtIzLXGL2.Text);
            d.Add("零序过流2定值1", txtIdz1LXGL2.Text);
            d.Add("零序过流2计算值2", ntxtIz.Text);
            d.Add("零序过流2定值2", txtIdz21.Text);
            d.Add("启动风冷计算值", ntxtIzFL.Text);
            d.Add("启动风冷定值", txtIdz1FL.Text);
            // 灵敏度符号与校验结果
            string[,] signs = {
                { "短路灵敏度符号", "短路灵敏度校验结果", txtSResult.Text },
                { "速断灵敏度符号", "速断灵敏度校验结果", txtQBResult.Text },
                { "过流保护2灵敏度符号1", "过流保护2灵敏度校验结果1", txtGL2Result1.Text },
                { "比率差动灵敏度符号", "比率差动灵敏度校验结果", txtBLResult.Text },
                { "零序差动灵敏度符号", "零序差动灵敏度校验结果", txtLXResult.Text },
                { "零序过流灵敏度符号", "零序过流灵敏度校验结果", txtLXGLResult1.Text },
                { "过流保护2灵敏度符号2", "过流保护2灵敏度校验结果2", txtGL2Result2.Text },
                { "过流保护2灵敏度符号3", "过流保护2灵敏度校验结果3", txtGL2Result3.Text },
                { "低启过流灵敏度符号1", "低启过流灵敏度校验结果1", txtDQResult1.Text },
                { "低启过流灵敏度符号2", "低启过流灵敏度校验结果2", txtDQResult2.Text },
                { "差动保护灵敏度符号1", "差动保护灵敏度校验结果1", txtCDResult1.Text },
                { "差动保护灵敏度符号2", "差动保护灵敏度校验结果2", txtCDResult2.Text },
                { "零序过流灵敏度符号2", "零序过流灵敏度校验结果2", txtLXGLResult2.Text } };
            // Each row of the array yields a symbol key and a result key. Only the exact text 合格
            // gives "≥" and 合格; anything else, including an empty box, gives "<" and 不合格.
            for (int i = 0; i < signs.GetLength(0); i++)
            {
                d.Add(signs[i, 0], signs[i, 2] == "合格" ? "≥" : "<");
                d.Add(signs[i, 1], signs[i, 2] == "合格" ? "合格" : "不合格");
            }

            d.Add("XtSet", CshForm.paramData.XtSet.ToString());
            d.Add("Uz", f4(Uz));
            d.Add("dp", f4(Dp));
            d.Add("sj", f4(CshForm.paramData.Sj));
            d.Add("Ij", f4(CshForm.paramData.Ij));
            d.Add("uj", f4(CshForm.paramData.Uj));
            d.Add("u2e", f4(U2e));
            d.Add("BXxmax", f4(CshForm.paramData.BXxmax));
            d.Add("BXxmin", f4(CshForm.paramData.BXxmin));
            d.Add("Xxmax", f4(CshForm.paramData.Xxmax));
            d.Add("Xxmin", f4(CshForm.paramData.Xxmin));
            d.Add("Sxmax", f4(CshForm.paramData.Sxmax));
            d.Add("Sxmin", f4(CshForm.paramData.Sxmin));
            d.Add("ue2", f4(Ue2));
            d.Add("电抗器存在1", bXr > 0 ? "1" : "0");
            d.Add("电抗器标幺值1", r4(bXr));
            d.Add("电抗器存在2", bXr2 > 0 ? "1" : "0");
            d.Add("电抗器标幺值2", r4(bXr2));
            d.Add("电缆存在", Xl > 0 ? "1" : "0");
            d.Add("电缆计算过程", strDl[0].TrimEnd('+'));
            d.Add("电缆", r4(Xl));
            d.Add("电缆标幺值", r4(bXl));
            d.Add("电缆存在2", Xl2 > 0 ? "1" : "0");
            d.Add("电缆计算过程2", strDl[1].TrimEnd('+'));
            d.Add("电缆2", r4(Xl2));
            d.Add("电缆标幺值2", r4(bXl2));
            d.Add("变压器标幺值", r4(bXb));
            // Each total adds the system value to the bXr, bXk, bXl and bXb per-unit values. For
            // example BXxmin 0.1, bXr 0.2, bXk 0, bXl 0.05 and bXb 0.5 give Xbmin 0.85.
            double xmin = CshForm.paramData.BXxmin + bXr + bXk + bXl + bXb;
            double xmax = CshForm.paramData.BXxmax + bXr + bXk + bXl + bXb;
            d.Add("Xbmin", r4(xmin));
            d.Add("I3bmax", txtHVI3max.Text);
            d.Add("Xbmax", r4(xmax));
            d.Add("I2bmin", txtHVI2.Text);
            d.Add("Xamax", r4(bXamax));
            d.Add("I2amin", txtHVInI2a.Text);
            // The low-voltage total extends the maximum total by bXr2, bXk2 and bXl2.
            d.Add("XbmaxLV", r4(xmax + bXr2 + bXk2 + bXl2));
            d.Add("I2minLV", txtLVImin.Text);
            d.Add("电阻计算过程", strR[0].TrimEnd('+'));
            d.Add("R", r4(R));
            d.Add("电阻标幺值", r4(bR));
            d.Add("电阻计算过程2", strR[1].TrimEnd('+'));
            d.Add("R2", r4(R2));
            d.Add("电阻标幺值2", r4(bR2));
            d.Add("总电阻标幺值", r4(bR + bR2));
            d.Add("RXmin", r4(bRXmin));
            d.Add("RXmax", r4(bRXmax));
            d.Add("RXamax", r4(bRXamax));
            d.Add("bRXmax2", r4(bRXmax2));
            d.Add("工程计算", GlobalVariables.gongcheng);
            // Existence flags are "1" only for a value above zero; zero or negative gives "0".
            d.Add("架空线存在", Xk > 0 ? "1" : "0");
            d.Add("架空线计算过程", strJk[0].TrimEnd('+'));
            d.Add("架空线", r4(Xk));
            d.Add("架空线标幺值", r4(bXk));
            d.Add("架空线存在2", Xk2 > 0 ? "1" : "0");
            d.Add("架空线计算过程2", strJk[1].TrimEnd('+'));
            d.Add("架空线2", r4(Xk2));
            d.Add("架空线标幺值2", r4(bXk2));
            d.Add("Uj2", f4(Uj2));
            d.Add("零序过流零序电阻", ntxtRb0.Text);
            d.Add("零序过流零序电抗", ntxtXb0.Text);

            // Only with editFlag are the values written; callers passing false just receive the
            // dictionary.
            if (editFlag)
                AddorEditByDic(d, "校验_电力变压器保护_其他", orgNo, newNo);
            return d;
        }
    }
}
