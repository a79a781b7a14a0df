/*
 * Runs the record actions of a transformer-protection check form: selecting grid rows, editing,
 * deleting inside one SQLite transaction, recalculating every record, and producing a Word report.
 * Edit and report generation save the form through UpdateData, reload the grid, and then call
 * SetCurrRow, which finds the row whose number matches txtNo and loads it through
 * dataGridView_CellClick. OperateOther builds the report parameter dictionary from form fields,
 * shared numeric fields and line rows read from the database, and can write it to the 其他 table.
 * CreateWord reads that table back for WordEngine. The TextChanged copy handlers are detached
 * during bulk reloads through SetChangedState, so loading a record does not overwrite stored
 * setting values.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using DBUtility;
using System.Data.SQLite;
using PSDesigner.Module;
using PSDesigner.WordUitl;
using System.Security.Cryptography;
namespace PSDesigner
{
    public partial class GKByqForm : BaseForm, IMessage
    {
        /// <summary>
        /// 返回到当前行
        /// </summary>
        private void SetCurrRow()
        {
            //设置选中行为当前选中记录
            string strCurrNo = this.txtNo.Text;
            // The number is kept in strCurrNo before txtNo is cleared. The match below uses the
            // saved copy, and dataGridView_CellClick refills txtNo from whichever row is chosen.
            txtNo.Text = "";
            bool findFlag = false;
            for (int i = 0; i < this.dataGridView.Rows.Count; i++)
            {
                // The first row whose dvNo text equals the saved number wins, and the loop stops
                // there.
                if (this.dataGridView.Rows[i].Cells["dvNo"].Value.ToString() == strCurrNo)
                {
                    dataGridView.CurrentCell = dataGridView.Rows[i].Cells[0];
                    // dataGridView_CellClick never reads its arguments, so it is called with nulls
                    // just to load the current row's record into the form.
                    dataGridView_CellClick(null, null);
                    findFlag = true;
                    break;
                }
            }

            // When the saved number is no longer in the grid, for example after a delete or a
            // renumbering, the first row is selected instead. With an empty grid nothing is
            // selected and txtNo stays empty.
            if (!findFlag)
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
            if (this.dataGridView.Rows.Count == 0) return;
            if (dataGridView.CurrentRow == null) return;

            // Editing needs both a number in txtNo and a non-empty lblSelectCode. Otherwise the
            // user is told to pick or add a record first.
            if (this.txtNo.Text == "" || lblSelectCode.Text == "")
            {
                MessageBox.Show("对不起，请先选择一条记录或者先添加一条记录!");
                return;
            }

            // Validation runs before the in-use check and the confirmation. A false result from
            // UpdateDataCheck or any non-empty text from CheckIsUse stops the edit silently here.
            if (!UpdateDataCheck()) return;

            if (CheckIsUse(false) != "") return;

            if (MessageBox.Show("确定要修改当前变压器保护校验吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            // Cells[0] of the current row holds the number as stored. txtNo may hold a new number
            // the user typed, so the two are compared below.
            string strOrgNo = dataGridView.CurrentRow.Cells[0].Value.ToString();

            // When the number has been changed, the report saved under the old number in
            // Word\<QUYU_ID> is deleted so no file remains under a number that no longer exists.
            // File.Delete does not throw if the file itself is absent.
            if (strOrgNo != txtNo.Text)
            {
                //清除掉之前的word内容
                if (Directory.Exists(Application.StartupPath + "\\" + "Word" + "\\" + GlobalVariables.QUYU_ID))
                {
                    File.Delete(Application.StartupPath + "\\" + "Word" + "\\" + GlobalVariables.QUYU_ID + "\\" + "变压器保护整定说明书" + "_" + strOrgNo + ".docx");
                }
            }

            // UpdateData gets the old number so it can locate the stored record even if txtNo now
            // carries a new one.
            UpdateData(strOrgNo);

            // The location, use and company entries are stored before the grid reload, and the
            // combo lists are then reloaded so new entries appear.
            Utility.InsertLUC(cmbLocation, cmbUse, cmbCompany);
            LoadDBGridData();
            Utility.LoadLUCData(cmbLocation, cmbUse, cmbCompany);
            // The time-limit text is saved as a 高压时限特性 option only when both overload boxes are
            // checked. GetCS then refills the combo either way.
            if (this.chkOverload.Checked && this.chkOLTimeLimit.Checked)
            {
                Utility.SaveCS(this.cmbOLTimeLimit.Text, "0", "高压时限特性");
            }
            Utility.GetCS("高压时限特性", this.cmbOLTimeLimit);
            // txtNo now holds the saved, possibly new, number, so SetCurrRow reselects the edited
            // row and reloads it.
            SetCurrRow();
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (this.dataGridView.Rows.Count == 0) return;
            if (dataGridView.CurrentRow == null) return;

            if (this.txtNo.Text == "" || lblSelectCode.Text == "")
            {
                MessageBox.Show("对不起，请先选择一条记录或者先添加一条记录!");
                return;
            }

            string strOrgNo = dataGridView.CurrentRow.Cells[0].Value.ToString();
            // Deleting is refused without a message when txtNo differs from the stored number, so
            // an unsaved rename cannot delete the wrong record.
            if (strOrgNo != txtNo.Text) return;

            if (CheckIsUse(true) != "") return;

            if (MessageBox.Show("确定要删除当前" + this.Text + "吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            //删除
            using (SQLiteTransaction tran = SQLiteHelper.GetSQLiteConnection().BeginTransaction())
            {
                try
                {
                    // Line rows go first, then the main record, all keyed by the stored number.
                    DeleteLineDB(strOrgNo);
                    DeleteDBData(strOrgNo);
                    tran.Commit();
                }
                catch (Exception ex)
                {
                    // On any failure the transaction is rolled back, the full exception text is
                    // shown, and the grid is left as it was.
                    tran.Rollback();
                    MessageBox.Show(ex.ToString(), "数据库操作错误。");
                    return;
                }
                // After the commit the grid is reloaded and the form reset. SetCurrRow then
                // selects the row matching txtNo, or the first row if there is none.
                LoadDBGridData();
                SetDefaultConfig();

                SetCurrRow();
            }
        }
        /// <summary>
        /// 获取当前记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dataGridView.Rows.Count == 0) return;
            if (dataGridView.CurrentRow == null) return;

            // The first column holds the record number. LoadDBData is called right after txtNo is
            // set, the same order the bulk update loops below keep.
            string strNo = this.dataGridView.CurrentRow.Cells[0].Value.ToString();
            txtNo.Text = strNo;
            LoadDBData();
            //保存
            currUe2 = Ue2;
            this.txtNo.Focus();

        }
        /// <summary>
        /// 验证总功率Pes与最大负荷Ped
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPesPed_Validating(object sender, CancelEventArgs e)
        {
            // Both providers are cleared on every validation, so earlier marks on either box
            // disappear before the new check.
            errorProvider1.Clear();
            errorProvider2.Clear();
            // The handler casts its sender to ComboBox, so it must only be attached to combo
            // boxes.
            ComboBox cmb = (ComboBox)sender;
            // An empty box is flagged and focused. e.Cancel is not set, so focus can still leave.
            if (cmb.Text.Length == 0)
            {
                errorProvider1.SetError(cmb, "输入值不能为空");
                cmb.Focus();
            }
            else
            {
                // TryParse writes 0 into the shared Pes and Ped fields when the text is not a
                // number. Example: Pes 80 and Ped 100 mark both boxes, because the total must be
                // at least the maximum load.
                Double.TryParse(this.txtPes.Text, out Pes);
                Double.TryParse(this.txtPed.Text, out Ped);
                if (Pes < Ped)
                {
                    errorProvider1.SetError(txtPes, "负荷总功率应>=最大负荷功率");
                    errorProvider2.SetError(txtPed, "负荷总功率应>=最大负荷功率");
                }
            }
        }

        private void ud_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void ud_Leave(object sender, EventArgs e)
        {
        }

        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dsByq == null) return;
            // Transformer rows in dsByq are filtered by the selected category and type, and the
            // first match supplies Seb, U2e, Ue2 and Uz.
            DataView dv = new DataView(dsByq.Tables[0]);
            string strFilter = "category='" + cmbCategory.Text + "' and type='" + cmbType.Text + "'";
            dv.RowFilter = strFilter;
            Seb = double.Parse(dv.ToTable().Rows[0]["seb"].ToString());
            U2e = double.Parse(dv.ToTable().Rows[0]["u2e"].ToString());
            Ue2 = double.Parse(dv.ToTable().Rows[0]["ue2"].ToString());
            Uz = double.Parse(dv.ToTable().Rows[0]["uz"].ToString());
            // Rated current is Seb/√3/Ue. Example: Seb 500 and Ue 10 give 500/1.7320508/10 ≈
            // 28.8675, shown with at most four decimals. I2eb uses U2e the same way.
            Ieb = Seb / Math.Pow(3, 0.5) / Ue;
            txtIeb.Text = string.Format("{0:#0.####}", Ieb);
            I2eb = Seb / Math.Pow(3, 0.5) / U2e;
            // CalcEventTotal reruns the dependent calculations with the new transformer values.
            CalcEventTotal();
        }

        private void btnCreate_Click(object sender, EventArgs e)
        {
            if (this.dataGridView.Rows.Count == 0) return;
            if (dataGridView.CurrentRow == null) return;

            if (this.txtNo.Text == "" || lblSelectCode.Text == "")
            {
                MessageBox.Show("对不起，请先选择一条记录或者先添加一条记录!");
                return;
            }

            // The record is validated and saved before the report is built, because CreateWord
            // reads its data back from the database rather than from the controls.
            if (!UpdateDataCheck()) return;

            string strOrgNo = dataGridView.CurrentRow.Cells[0].Value.ToString();
            UpdateData(strOrgNo);
            LoadDBGridData();
            SetCurrRow();

            // CreateWord's return value is passed to OpenWordDocument only when non-empty. An
            // empty result opens nothing.
            string msg = CreateWord("变压器保护整定说明书", "3.0高压开关整定说明书.xslt", false);
            if (!string.IsNullOrEmpty(msg))
            {
                Utility.OpenWordDocument(msg);
            }
        }
        private string CreateWord(string strWordName, string template, bool clearMark)
        {
            string strOrgNo = txtNo.Text;
            Dictionary<string, string> paraDic = new Dictionary<string, string>();

            // The main table is left-joined with its 其他 table on number and work area, adding a
            // constant type column of 2. Single quotes in the number are doubled for the SQL
            // literal.
            string strSql = "select 2 as type, * from 校验_高压开关变压器保护 t left join 校验_高压开关变压器保护_其他 t1 on t.编号=t1.编号 and t.工作区id=t1.工作区id where t.编号='" + strOrgNo.Replace("'", "''") + "' and t.工作区id='" + GlobalVariables.QUYU_ID + "'";
            DataSet dsQt = SQLiteHelper.ExecuteDataSet(strSql, (object[])null);
            // The table name becomes the XML element name of each row in GetXml's output.
            dsQt.Tables[0].TableName = "高压保护";

            //添加子项跨页数据源
            paraDic.Add("高压保护集合", dsQt.GetXml().Replace("<NewDataSet>", "").Replace("</NewDataSet>", ""));

            // These four entries are passed to the template with fixed values: 1, 0, 1 and 0.
            paraDic.Add("byqbh", "1");
            paraDic.Add("xlbh", "0");
            paraDic.Add("byqgs", "1");
            paraDic.Add("xlgs", "0");
            // The number, table names, document name, template and parameters go to WordEngine,
            // whose result is returned unchanged.
            string msg = WordEngine.CreateWord(txtNo.Text, "校验_高压开关变压器保护",
                "校验_高压开关", strWordName, template, paraDic);
            return msg;
        }

        /// <summary>
        /// 生成其他计算参数
        /// </summary>
        /// <param name="orgNo"></param>
        /// <param name="newNo"></param>
        /// <param name="editFlag"></param>
        private Dictionary<string, string> OperateOther(string orgNo, string newNo, bool editFlag)
        {
            // Builds the report parameters for one record. Line rows are turned into readable
            // formula text, while the numeric totals come from fields set elsewhere (_Xk, _Xl,
            // bX…, _R and the _last variants). When editFlag is set, the dictionary is also stored
            // under orgNo/newNo. The dictionary is returned either way.
            Dictionary<string, string> paraDic = new Dictionary<string, string>();

            //更新公用变量
            Ue = CshForm.paramData.Ue; //额定电压
            //加载线路参数
            string strSql = "SELECT * FROM 校验_高压开关变压器保护_线路 t left join 线路阻抗表 t1 on t.[线路类型]=t1.type" +
                " WHERE t.[编号]='" + (newNo ?? "").Replace("'", "''") + "' AND t.[工作区id]=" + GlobalVariables.QUYU_ID + " and t1.state=0;";
            // Ue is refreshed from CshForm just before this query, so GetXRValue picks the
            // impedance column for the current voltage. Only line rows joined to impedance-table
            // rows with state 0 are returned.
            DataTable dt = SQLiteHelper.ExecuteDataSet(strSql);

            //总阻抗
            string strGjzk = "", strDlzk = "", strBlq = "", strWxgl = "";
            string strBlq_last = "", strDlzk_last = "", strRzs = "", strRzs_last = "";
            string strWxgl_a = "";
            string strWxgl_b = "";
            int i = 0;
            foreach (DataRow r in dt.Rows)
            {
                // Before the last row is added, the texts are copied for the "_last" values, which
                // leave out the last line as _Xk_last, _Xl_last and _R_last do.
                if (i == dt.Rows.Count - 1)
                {
                    // At the last row the strings hold only the terms of earlier rows, so each
                    // copy leaves the last line out. Example: for rows A, B, C the copies hold the
                    // A and B terms. With a single row every copy stays empty.
                    strRzs = strDlzk;
                    strWxgl = strGjzk;
                    strRzs_last = strDlzk_last;
                    strBlq_last = strBlq;
                }
                double x = 0, r0 = 0;
                //查阻抗
                GetXRValue(r["category"].ToString(), r["type"].ToString(), Ue, out x, out r0);
                double dChangdu = 0;
                // A length that does not parse counts as 0.
                Double.TryParse(r["线路长度"].ToString(), out dChangdu);
                string strflag = r["线路是否并联"].ToString();
                // A 线路是否并联 value of "1" writes each term halved in the text. Example: x 0.08 and
                // length 1.5 give "0.08×1.5÷2+" instead of "0.08×1.5+".
                if (strflag == "1")
                {
                    if (r["类型"].ToString() == "0")
                    {
                        //判断是电缆还是架空线
                        if (r["线路类型"].ToString() == "架空线")
                        {
                            strGjzk += x + "×" + dChangdu + "÷2+";
                            strDlzk += r0 + "×" + dChangdu + "÷2+";
                            strBlq += x + "×" + dChangdu + "÷2+";
                        }
                        else
                        {
                            strDlzk_last += x + "×" + dChangdu + "÷2+";
                            strDlzk += r0 + "×" + dChangdu + "÷2+";
                            strBlq += x + "×" + dChangdu + "÷2+";
                        }
                    }
                    else
                    {
                        strWxgl_a += x + "×" + dChangdu + "÷2+";
                        strWxgl_b += r0 + "×" + dChangdu + "÷2+";
                    }
                }
                else
                {
                    if (r["类型"].ToString() == "0")
                    {
                        //判断是电缆还是架空线
                        if (r["线路类型"].ToString() == "架空线")
                        {
                            strGjzk += x + "×" + dChangdu + "+";
                            strDlzk += r0 + "×" + dChangdu + "+";
                            strBlq += x + "×" + dChangdu + "+";
                        }
                        else
                        {
                            strDlzk_last += x + "×" + dChangdu + "+";
                            strDlzk += r0 + "×" + dChangdu + "+";
                            strBlq += x + "×" + dChangdu + "+";
                        }
                    }
                    else
                    {
                        strWxgl_a += x + "×" + dChangdu + "+";
                        strWxgl_b += r0 + "×" + dChangdu + "+";
                    }
                }
                i++;
            }
            // The copies were taken before the trailing "+" is trimmed. The copies and the
            // originals are each trimmed here, so both end up without the final "+".
            // TrimEnd removes every trailing '+'. A string with no rows stays empty, and the
            // branches below test for that empty string.
            strWxgl_a = strWxgl_a.TrimEnd('+');
            strWxgl_b = strWxgl_b.TrimEnd('+');

            strRzs = strRzs.TrimEnd('+');
            strRzs_last = strRzs_last.TrimEnd('+');
            strWxgl = strWxgl.TrimEnd('+');
            strBlq_last = strBlq_last.TrimEnd('+');

            strGjzk = strGjzk.TrimEnd('+');
            strDlzk = strDlzk.TrimEnd('+');
            strDlzk_last = strDlzk_last.TrimEnd('+');
            strBlq = strBlq.TrimEnd('+');

            // From here on the fields and control texts are copied into the dictionary under the
            // names the template uses.
            paraDic.Add("工作电压", Ue.ToString());
            paraDic.Add("持续工作电流", string.Format("{0:#0.####}", Ic));
            paraDic.Add("xstype", cmbKx.SelectedIndex.ToString());
            paraDic.Add("seb", Seb.ToString());
            // showtype is "0" only when location, use and company are all empty.
            if (string.IsNullOrEmpty(cmbLocation.Text) && string.IsNullOrEmpty(cmbUse.Text) && string.IsNullOrEmpty(cmbCompany.Text))
            {
                paraDic.Add("showtype", "0");
            }
            else
            {
                paraDic.Add("showtype", "1");
            }
            paraDic.Add("Gie", string.Format("{0:#0.##}", Gie));
            paraDic.Add("Ieb", string.Format("{0:#0.####}", Ieb));

            //设置过负荷值
            paraDic.Add("过载计算值", txtOLIz.Text);
            paraDic.Add("过载定值", txtOLIdz.Text);

            // 负荷比较 is "1" only when Pes is strictly greater than Ped. Equal values give "0".
            double d1 = Pes - Ped;
            paraDic.Add("负荷比较", d1 > 0 ? "1" : "0");
            paraDic.Add("Yd", chkYD.Checked ? "1" : "0");
            paraDic.Add("Iemax", string.Format("{0:#0.####}", Ied));

            //短路
            paraDic.Add("Iqmax", txtSIqd.Text);
            paraDic.Add("Iq", txtSIq.Text);

            paraDic.Add("短路计算值", txtSIz.Text);
            paraDic.Add("短路定值", txtSIdz.Text);
            paraDic.Add("短路灵敏度", txtSKm.Text);
            // Only the exact text 合格 gives "≥" and a pass. Any other text, including empty, is
            // reported as "<" and 不合格.
            if (this.txtSResult.Text == "合格")
            {
                paraDic.Add("短路灵敏度符号", "≥");
                paraDic.Add("短路灵敏度校验结果", "合格");
            }
            else
            {
                paraDic.Add("短路灵敏度符号", "<");
                paraDic.Add("短路灵敏度校验结果", "不合格");
            }
            //速断
            paraDic.Add("速断计算值", txtQBIz.Text);
            paraDic.Add("速断定值", txtQBIdz.Text);
            paraDic.Add("速断灵敏度", txtQBKm.Text);
            if (this.txtQBResult.Text == "合格")
            {
                paraDic.Add("速断灵敏度符号", "≥");
                paraDic.Add("速断灵敏度校验结果", "合格");
            }
            else
            {
                paraDic.Add("速断灵敏度符号", "<");
                paraDic.Add("速断灵敏度校验结果", "不合格");
            }

            //标幺值
            paraDic.Add("XtSet", CshForm.paramData.XtSet.ToString());
            paraDic.Add("Uz", string.Format("{0:#0.####}", Uz));
            paraDic.Add("dp", string.Format("{0:#0.####}", dP));
            paraDic.Add("sj", string.Format("{0:#0.####}", CshForm.paramData.Sj));
            paraDic.Add("Ij", string.Format("{0:#0.####}", CshForm.paramData.Ij));
            paraDic.Add("uj", string.Format("{0:#0.####}", CshForm.paramData.Uj));
            paraDic.Add("Xr", string.Format("{0:#0.####}", CshForm.paramData.Xr));
            paraDic.Add("Ier", string.Format("{0:#0.####}", CshForm.paramData.Ier));
            paraDic.Add("BXxmax", string.Format("{0:#0.####}", CshForm.paramData.BXxmax));
            paraDic.Add("BXxmin", string.Format("{0:#0.####}", CshForm.paramData.BXxmin));
            paraDic.Add("Xxmax", string.Format("{0:#0.####}", CshForm.paramData.Xxmax));
            paraDic.Add("Xxmin", string.Format("{0:#0.####}", CshForm.paramData.Xxmin));
            paraDic.Add("Sxmax", string.Format("{0:#0.####}", CshForm.paramData.Sxmax));
            paraDic.Add("Sxmin", string.Format("{0:#0.####}", CshForm.paramData.Sxmin));

            // The reactor is reported as present when its per-unit value bXr is positive.
            paraDic.Add("电抗器存在", bXr > 0 ? "1" : "0");
            paraDic.Add("电抗器标幺值", Math.Round(bXr, 4).ToString());

            // When gongcheng is "0", overhead and cable values are merged into the single 电缆
            // entries. Otherwise each kind gets its own entries.
            if (GlobalVariables.gongcheng == "0")
            {
                string xlgc;
                // Only overhead terms give strGjzk, and only cable terms give strDlzk_last. Both
                // kinds give strBlq, which holds them all in row order. Neither kind gives an
                // empty text.
                if (strGjzk != "" && strDlzk_last == "")
                {
                    xlgc = strGjzk;
                }
                else if (strGjzk == "" && strDlzk_last != "")
                {
                    xlgc = strDlzk_last;
                }
                else if (strGjzk != "" && strDlzk_last != "")
                {
                    xlgc = strBlq;
                }
                else
                {
                    xlgc = "";
                }
                paraDic.Add("电缆存在", (_Xl > 0 || _Xk > 0) ? "1" : "0");
                paraDic.Add("电缆计算过程", xlgc);
                paraDic.Add("电缆", (_Xk + _Xl).ToString());
                paraDic.Add("电缆标幺值", Math.Round(bXl + bXk, 4).ToString());


                // The same choice is made on the copies taken before the last row: strWxgl for
                // overhead, strRzs_last for cable, and strBlq_last for both.
                string xlgc_last;
                if (strWxgl != "" && strRzs_last == "")
                {
                    xlgc_last = strWxgl;
                }
                else if (strWxgl == "" && strRzs_last != "")
                {
                    xlgc_last = strRzs_last;
                }
                else if (strWxgl != "" && strRzs_last != "")
                {
                    xlgc_last = strBlq_last;
                }
                else
                {
                    xlgc_last = "";
                }

                paraDic.Add("电缆存在last", (_Xl_last > 0 || _Xk_last > 0) ? "1" : "0");
                paraDic.Add("电缆计算过程last", xlgc_last);
                paraDic.Add("电缆last", (_Xk_last + _Xl_last).ToString());
                paraDic.Add("电缆标幺值last", Math.Round(bXl_last + bXk_last, 4).ToString());
            }
            else
            {
                // In this branch the text for each kind is reported as it stands: strGjzk and
                // strDlzk_last for all rows, and strWxgl and strRzs_last without the last row.
                paraDic.Add("架空线存在", _Xk > 0 ? "1" : "0");
                paraDic.Add("架空线计算过程", strGjzk);
                paraDic.Add("架空线", Math.Round(_Xk, 4).ToString());
                paraDic.Add("架空线标幺值", Math.Round(bXk, 4).ToString());
                paraDic.Add("架空线存在last", _Xk_last > 0 ? "1" : "0");
                paraDic.Add("架空线计算过程last", strWxgl);
                paraDic.Add("架空线last", Math.Round(_Xk_last, 4).ToString());
                paraDic.Add("架空线标幺值last", Math.Round(bXk_last, 4).ToString());

                paraDic.Add("电缆存在", _Xl > 0 ? "1" : "0");
                paraDic.Add("电缆计算过程", strDlzk_last);
                paraDic.Add("电缆", Math.Round(_Xl, 4).ToString());
                paraDic.Add("电缆标幺值", Math.Round(bXl, 4).ToString());
                paraDic.Add("电缆存在last", _Xl_last > 0 ? "1" : "0");
                paraDic.Add("电缆计算过程last", strRzs_last);
                paraDic.Add("电缆last", Math.Round(_Xl_last, 4).ToString());
                paraDic.Add("电缆标幺值last", Math.Round(bXl_last, 4).ToString());
            }

            paraDic.Add("变压器标幺值", Math.Round(bXb, 4).ToString());

            //更新I3bmax,I2bmin
            double depX = CshForm.paramData.BXxmin + bXr + bXk + bXl + bXb;

            paraDic.Add("Xbmin", Math.Round(depX, 4).ToString());
            paraDic.Add("I3bmax", txtHVI3max.Text);

            //计算区外
            double depXout = CshForm.paramData.BXxmax + bXr + bXk + bXl + bXb;

            paraDic.Add("Xbmax", Math.Round(depXout, 4).ToString());
            paraDic.Add("I2bmin", txtHVI2.Text);

            //更新 I2amin
            double depX_last = CshForm.paramData.BXxmax + bXr + bXk_last + bXl_last;

            paraDic.Add("Xamax", Math.Round(depX_last, 4).ToString());
            paraDic.Add("I2amin", txtHVInI2a.Text);

            // strDlzk holds the resistance terms of every 类型 "0" row. strRzs holds them without
            // the last row.
            paraDic.Add("电阻计算过程", strDlzk.ToString());
            paraDic.Add("R", Math.Round(_R, 4).ToString());
            paraDic.Add("电阻标幺值", Math.Round(bR, 4).ToString());
            paraDic.Add("电阻计算过程last", strRzs.ToString());
            paraDic.Add("Rlast", Math.Round(_R_last, 4).ToString());
            paraDic.Add("电阻标幺值last", Math.Round(bR_last, 4).ToString());

            // The impedance magnitudes are √(R²+X²) and are kept in fields as well as reported.
            // Example: bR 0.3 and depX 0.4 give 0.5.
            bRXmin = Math.Pow(bR * bR + depX * depX, 0.5);
            bRXmax = Math.Pow(bR * bR + depXout * depXout, 0.5);
            bRXamax = Math.Pow(bR_last * bR_last + depX_last * depX_last, 0.5);
            paraDic.Add("RXmin", Math.Round(bRXmin, 4).ToString());
            paraDic.Add("RXmax", Math.Round(bRXmax, 4).ToString());
            paraDic.Add("RXamax", Math.Round(bRXamax, 4).ToString());
            paraDic.Add("工程计算", GlobalVariables.gongcheng);
            paraDic.Add("编号", newNo);
            // The dictionary is stored only when editFlag is true. The caller receives it in both
            // cases.
            if (editFlag)
                AddorEditByDic(paraDic, "校验_高压开关变压器保护_其他", orgNo, newNo);
            return paraDic;
        }
        /// <summary>
        /// 生成合并的word文档
        /// </summary>
        private void CreateMergeWord()
        {
        }
        /// <summary>
        /// 获取当前线路参数
        /// </summary>
        /// <param name="strCategory"></param>
        /// <param name="strType"></param>
        /// <param name="dUe"></param>
        /// <param name="x0"></param>
        /// <param name="r0"></param>
        private void GetXRValue(string strCategory, string strType, double dUe, out double x0, out double r0)
        {
            // The whole line-parameter list is loaded on every call, and the first entry matching
            // both category and type is used.
            IList<xlRData> ls = PSDesigner.Utility.LoadxlRDataFromDB(0);
            xlRData item = ls.Where(vnot => vnot.Category == strCategory && vnot.Type == strType).FirstOrDefault();
            if (item == null)
            {
                // With no matching entry, both values are 0, so the line still appears in the text
                // as 0×length.
                x0 = r0 = 0;
                return;
            }
            //将Ue归入相应阻抗类型
            if (dUe < 6)
            {
                // Voltages below 6 use the kv3 columns, and a voltage equal to 6 within
                // IsDoubleZero's tolerance uses kv6. Above 10 the kv10up columns apply. Everything
                // else uses kv10. Example: 10 and 6.3 both use kv10.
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
            else
            {
                x0 = item.kv10x0;
                r0 = item.kv10r0;
            }
        }
        /// <summary>
        /// 电抗器ib改变后调整mlt值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtGKIeb_TextChanged(object sender, EventArgs e)
        {
            // When Gie is 0, txtKi keeps its text. Otherwise Ki is Gie/5. Example: 200 gives "40".
            if (Gie != 0)
            {
                //控制变压器保护的ki值随电抗网的额定电流改变
                txtKi.Text = string.Format("{0:#0.##}", Gie / 5);
            }
        }
        /// <summary>
        /// 拆分过负荷驰通 防止计算值自动product到定值上
        /// </summary>
        /// <param name="attach"></param>
        private void SetChangedState(bool attach)
        {
            // Each attach must follow a detach. Attaching twice would subscribe each handler
            // twice, and every change would then be copied twice.
            if (attach)
            {
                txtSIz.TextChanged += txtSIz_TextChanged;
                this.txtOLIz.TextChanged += txtOLIz_TextChanged;
                this.txtQBIz.TextChanged += txtQBIz_TextChanged;
            }
            else
            {
                txtSIz.TextChanged -= txtSIz_TextChanged;
                this.txtOLIz.TextChanged -= txtOLIz_TextChanged;
                this.txtQBIz.TextChanged -= txtQBIz_TextChanged;
            }
        }
        /// <summary>
        /// 过负荷驰通
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtOLIz_TextChanged(object sender, EventArgs e)
        {
            // The calculated overload value is copied into txtOLIdz2 only when defaultValue is "1"
            // and the text is not 非数字. The caret is then moved to the end.
            if (GlobalVariables.defaultValue == "1" && this.txtOLIz.Text != "非数字")
            {
                this.txtOLIdz2.Text = this.txtOLIz.Text;
                this.txtOLIdz2.Select(this.txtOLIdz2.TextLength, 0);
            }
        }
        /// <summary>
        /// 短路驰通
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSIz_TextChanged(object sender, EventArgs e)
        {
            // The short-circuit value is copied into txtSIdz2 under the same rule.
            if (GlobalVariables.defaultValue == "1" && txtSIz.Text != "非数字")
            {
                txtSIdz2.Text = txtSIz.Text;
                txtSIdz2.Select(this.txtSIdz2.TextLength, 0);
            }
        }
        /// <summary>
        /// 速断驰通
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtQBIz_TextChanged(object sender, EventArgs e)
        {
            // The instantaneous value is copied into txtQBIdz2 under the same rule.
            if (GlobalVariables.defaultValue == "1" && this.txtQBIz.Text != "非数字")
            {
                this.txtQBIdz2.Text = this.txtQBIz.Text;
                this.txtQBIdz2.Select(this.txtQBIdz2.TextLength, 0);
            }
        }
        /// <summary>
        /// 计算值自动改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cblici_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox switches udQBK between 10 and 1.3, and the switch calculation is then
            // rerun.
            if (cblici.Checked)
            {
                this.udQBK.Value = 10;
            }
            else
            {
                this.udQBK.Value = 1.3M;
            }
            CalcEventHVSwitch();
        }
        /// <summary>
        /// Cf按钮高亮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCF_MouseEnter(object sender, EventArgs e)
        {
            btnCF.FlatStyle = FlatStyle.Standard;
            btnCF.ForeColor = SystemColors.ControlText;
        }
        /// <summary>
        /// Cf按钮解除高亮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCF_MouseLeave(object sender, EventArgs e)
        {
            btnCF.FlatStyle = FlatStyle.Flat;
            btnCF.ForeColor = SystemColors.Control;
        }
        /// <summary>
        /// 刷新当前线路配置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCF_Click(object sender, EventArgs e)
        {
            // The line configuration is reloaded first, then the line-type layout is rebuilt to
            // match it.
            LoadLineDBatInit();
            ReLayoutLineType();
        }
        /// <summary>
        /// 更新所有成果数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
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
            // The wait form is closed in finally, so it goes away even if one record throws, which
            // ends the loop early.
            WaitFormService.CreateWaitForm("正在更新所有数据，请稍后……");
            try
            {
            foreach (DataGridViewRow row in this.dataGridView.Rows)
            {
                // Each row is made current, the line controls are cleared, defaults are set and
                // the number is filled in before loading. The copy handlers stay detached during
                // LoadDBData, so stored setting values are kept, and UpdateData then saves the
                // recalculated record.
                dataGridView.CurrentCell = row.Cells[0];
                RemoveAllLine();
                SetDefaultConfig();
                txtNo.Text = row.Cells[0].Value.ToString();
                cmbFilterCategory_TextUpdate(cmbHVCategory, null);
                SetChangedState(false);
                LoadDBData();
                SetChangedState(true);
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
        /// Callable from outside the form. With an empty grid it only makes sure the 其他 table
        /// exists. With any rows it recalculates and saves each one like btnUpdate_Click, but
        /// without prompts or a wait form.
        /// </summary>
        public void updateData()
        {
            if (this.dataGridView.Rows.Count == 0)
            {
                //先看一下表是否存在
                DataTable dTable = SQLiteHelper.ExecuteDataSet("SELECT count(*) FROM  sqlite_master WHERE type='table' AND LOWER(name)=LOWER('校验_高压开关变压器保护_其他') ");
                // The table check counts sqlite_master rows whose name matches case-insensitively.
                // A count of 0 means the table must be created.
                if (int.Parse(dTable.Rows[0][0].ToString()) == 0)
                {
                    // Every column is varchar. The column names are the keys OperateOther adds to
                    // its dictionary under both gongcheng branches, plus 工作区id.
                    string strSql = "CREATE TABLE [校验_高压开关变压器保护_其他] (" + "\r\n\t[编号] varchar, " + "\r\n\t[工作区id] varchar, " + "\r\n\t[工作电压] varchar, " + "\r\n\t[持续工作电流] varchar, " + "\r\n\t[xstype] varchar, " + "\r\n\t[seb] varchar, " + "\r\n\t[showtype] varchar, " + "\r\n\t[Gie] varchar, " + "\r\n\t[Ieb] varchar, " + "\r\n\t[过载计算值] varchar, " + "\r\n\t[过载定值] varchar, " + "\r\n\t[负荷比较] varchar, " + "\r\n\t[Yd] varchar, " + "\r\n\t[Iemax] varchar, " + "\r\n\t[Iqmax] varchar, " + "\r\n\t[Iq] varchar, " + "\r\n\t[短路计算值] varchar, " + "\r\n\t[短路定值] varchar, " + "\r\n\t[短路灵敏度] varchar, " + "\r\n\t[短路灵敏度符号] varchar, " + "\r\n\t[短路灵敏度校验结果] varchar, " + "\r\n\t[速断计算值] varchar, " + "\r\n\t[速断定值] varchar, " + "\r\n\t[速断灵敏度] varchar, " + "\r\n\t[速断灵敏度符号] varchar, " + "\r\n\t[速断灵敏度校验结果] varchar, " + "\r\n\t[XtSet] varchar, " + "\r\n\t[Uz] varchar, " + "\r\n\t[dp] varchar, " + "\r\n\t[sj] varchar, " + "\r\n\t[Ij] varchar, " + "\r\n\t[uj] varchar, " + "\r\n\t[Xr] varchar, " + "\r\n\t[Ier] varchar, " + "\r\n\t[BXxmax] varchar, " + "\r\n\t[BXxmin] varchar, " + "\r\n\t[Xxmax] varchar, " + "\r\n\t[Xxmin] varchar, " + "\r\n\t[Sxmax] varchar, " + "\r\n\t[Sxmin] varchar, " + "\r\n\t[电抗器存在] varchar, " + "\r\n\t[电抗器标幺值] varchar, " + "\r\n\t[架空线存在] varchar, " + "\r\n\t[架空线计算过程] varchar, " + "\r\n\t[架空线] varchar, " + "\r\n\t[架空线标幺值] varchar, " + "\r\n\t[架空线存在last] varchar, " + "\r\n\t[架空线计算过程last] varchar, " + "\r\n\t[架空线last] varchar, " + "\r\n\t[架空线标幺值last] varchar, " + "\r\n\t[电缆存在] varchar, " + "\r\n\t[电缆计算过程] varchar, " + "\r\n\t[电缆] varchar, " + "\r\n\t[电缆标幺值] varchar, " + "\r\n\t[电缆存在last] varchar, " + "\r\n\t[电缆计算过程last] varchar, " + "\r\n\t[电缆last] varchar, " + "\r\n\t[电缆标幺值last] varchar, " + "\r\n\t[变压器标幺值] varchar, " + "\r\n\t[Xbmin] varchar, " + "\r\n\t[I3bmax] varchar, " + "\r\n\t[Xbmax] varchar, " + "\r\n\t[I2bmin] varchar, " + "\r\n\t[Xamax] varchar, " + "\r\n\t[I2amin] varchar, " + "\r\n\t[电阻计算过程] varchar, " + "\r\n\t[R] varchar, " + "\r\n\t[电阻标幺值] varchar, " + "\r\n\t[电阻计算过程last] varchar, " + "\r\n\t[Rlast] varchar, " + "\r\n\t[电阻标幺值last] varchar, " + "\r\n\t[RXmin] varchar, " + "\r\n\t[RXmax] varchar, " + "\r\n\t[RXamax] varchar, " + "\r\n\t[工程计算] varchar" + "\r\n);";
                    SQLiteHelper.ExecuteScalarDirect(strSql);
                }
            }
            else
            {
                foreach (DataGridViewRow row in this.dataGridView.Rows)
                {
                    dataGridView.CurrentCell = row.Cells[0];
                    RemoveAllLine();
                    SetDefaultConfig();
                    txtNo.Text = row.Cells[0].Value.ToString();
                    cmbFilterCategory_TextUpdate(cmbHVCategory, null);
                    SetChangedState(false);
                    LoadDBData();
                    SetChangedState(true);
                    UpdateData(txtNo.Text);
                }
            }

        }
        /// <summary>
        /// 设置负荷电流
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPed_TextChanged(object sender, EventArgs e)
        {
            // Both boxes must have text before anything is parsed. CalcEventTotal still runs
            // either way.
            if (txtPed.Text.Length > 0 && txtPes.Text.Length > 0)
            {
                Double.TryParse(this.txtPes.Text, out Pes);
                Double.TryParse(this.txtPed.Text, out Ped);
                double d1 = Pes - Ped;
                // The difference must be within double.Epsilon, so in practice only exactly equal
                // values count as equal.
                bool isEqual = Math.Abs(d1) <= double.Epsilon;
                if (isEqual)
                {
                    // While Pes equals Ped, the current cosφ, Kx selection and Kx value are
                    // recorded on each change.
                    cosf0 = (Double)(Double)Convert.ToDecimal(udcosf.Value);
                    Kxxlk = cmbKx.SelectedIndex;
                    Kx0 = (Double)(Double)Convert.ToDecimal(udKx.Value);
                }
                else if (lastIsEqual)
                {
                    // On the first change from equal to unequal, the recorded values are restored,
                    // raised to each control's Minimum if lower. udKx is restored only when index
                    // 0 was recorded. Example: 100/100 records the values, then changing Ped to 80
                    // restores them.
                    this.udcosf.Value = Convert.ToDecimal(cosf0) < this.udcosf.Minimum ? this.udcosf.Minimum : Convert.ToDecimal(cosf0);
                    this.cmbKx.SelectedIndex = Kxxlk;
                    if (Kxxlk == 0)
                    {
                        this.udKx.Value = Convert.ToDecimal(Kx0) < this.udKx.Minimum ? this.udKx.Minimum : Convert.ToDecimal(Kx0);
                    }
                }
                // lastIsEqual keeps the previous state, so the restore happens once per transition
                // and not on every keystroke.
                lastIsEqual = isEqual;
            }
            CalcEventTotal();
        }
        /// <summary>
        /// 设置总功率
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPes_TextChanged(object sender, EventArgs e)
        {
            // This repeats the txtPed handler. Both share Pes, Ped and lastIsEqual, so editing
            // either box drives the same record-and-restore transitions.
            if (txtPed.Text.Length > 0 && txtPes.Text.Length > 0)
            {
                Double.TryParse(this.txtPes.Text, out Pes);
                Double.TryParse(this.txtPed.Text, out Ped);
                double d1 = Pes - Ped;
                bool isEqual = Math.Abs(d1) <= double.Epsilon;
                if (isEqual)
                {
                    cosf0 = (Double)(Double)Convert.ToDecimal(udcosf.Value);
                    Kxxlk = cmbKx.SelectedIndex;
                    Kx0 = (Double)(Double)Convert.ToDecimal(udKx.Value);
                }
                else if (lastIsEqual)
                {
                    this.udcosf.Value = Convert.ToDecimal(cosf0) < this.udcosf.Minimum ? this.udcosf.Minimum : Convert.ToDecimal(cosf0);
                    this.cmbKx.SelectedIndex = Kxxlk;
                    if (Kxxlk == 0)
                    {
                        this.udKx.Value = Convert.ToDecimal(Kx0) < this.udKx.Minimum ? this.udKx.Minimum : Convert.ToDecimal(Kx0);
                    }
                }
                lastIsEqual = isEqual;
            }
            CalcEventTotal();
        }
        /// <summary>
        /// 添加新的开关型号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddKG_Click(object sender, EventArgs e)
        {
            // The switch-type manager opens as a modal dialog. Nothing on this form is reloaded
            // after it closes.
            PSDesigner.DBManage.KGMag mag = new PSDesigner.DBManage.KGMag();
            mag.ShowDialog();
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
    }
}
