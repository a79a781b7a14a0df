/*
 * Stores and restores the transformer check record shown on ByqForm in SQLite, always scoped to
 * the current GlobalVariables.QUYU_ID work area. UpdateDBData turns the form's controls into a
 * single UPDATE statement plus two summary strings, and ExecuteByqCommand runs it. LoadDBData and
 * LoadLineDB read the record and its line rows back into the controls through QueryByqTable.
 * Selecting a grid row loads the record by its number. The edit and delete buttons first check for
 * references from other check tables through CheckOtherInUse, then write, reload the grid,
 * reselect a row with SetCurrRow and broadcast BYQUPDATE to every registered IMessage.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SQLite;
using DBUtility;
using System.IO;
using System.Collections.Generic;
using Word = Microsoft.Office.Interop.Word;
namespace PSDesigner
{
    public partial class ByqForm : BaseForm,IMessage
    {
        /// <summary>
        /// strNo is the number as it was before editing, and it is used only in the WHERE clause.
        /// Because the SET list writes txtNo.Text into 编号, one call can also rename the record.
        /// Besides the columns, the method builds two readable summaries: result for the
        /// high-voltage conclusion and result2 for the low-voltage one.
        /// </summary>
        private void UpdateDBData(string strNo)
        {
            // Overload segment of the high-voltage summary, shaped as setting A(secondary A)
            // followed by "；". For example, "120" and "0.5" give "过载120A(0.5A)；". When the
            // time-limit box is checked, "，" and the chosen time-limit text are inserted before
            // the "；".
            string sOLIdz = "过载" + txtOLIdz2.Text + "A(" + txtOLIdz.Text + "A)" + (chkOLTimeLimit.Checked ? "，" + cmbOLTimeLimit.Text : "") + "；";
            string sType = "过流/短路";
            double qbIdz = 0.0;
            double olIdz = 0.0;
            double sIdz = 0.0;
            // TryParse leaves the value at 0 when the text is empty or not numeric, so a blank
            // field takes part in the comparison below as 0.
            double.TryParse(txtQBIdz2.Text, out qbIdz);
            double.TryParse(txtOLIdz2.Text, out olIdz);
            double.TryParse(txtSIdz2.Text, out sIdz);
            // This picks the label for the short-circuit segment, and the initial "过流/短路" value is
            // always overwritten. For example, quick-break 600, overload 100 and short 400 give
            // 600 > 400, so the label is "过流". With quick-break 300, overload 100 and short 400,
            // neither exceeds 400, so the label is "短路".
            if (qbIdz > sIdz || olIdz > sIdz)
            {
                sType = "过流";
            }
            else
            {
                sType = "短路";
            }
            // The short-circuit segment ends with "；" but the quick-break segment on the next line
            // does not, so only the first two segments need trimming afterwards.
            string sSIdz = sType + txtSIdz2.Text + "A(" + txtSIdz.Text + "A)，" + udSTime.Value.ToString() + "s，" + txtSResult.Text + "；";
            string sQBIdz = "速断" + txtQBIdz2.Text + "A(" + txtQBIdz.Text + "A)，" + udQBTime.Value.ToString() + "s，" + txtQBResult.Text;
            // Only the checked protections are joined, in the order overload, short, quick-break.
            // TrimEnd then drops a trailing "；", which happens when the last included segment is
            // overload or short. If nothing is checked, result is an empty string.
            string result = (chkOverload.Checked ? sOLIdz : "") + (chkShort.Checked ? sSIdz : "") +
                (chkQuickBreak.Checked ? sQBIdz : "");
            result = result.TrimEnd('；');
            // The low-voltage conclusion is built every time, whether or not chkLVZD is checked.
            // It uses the low-voltage overload and short settings and txtLVResult.
            string result2 = "过载" + txtLVIdz2.Text + "A" + (chkLVTimeLimit.Checked ? "，" + cmbLVTimeLimit.Text : "") + "；短路" + txtLVIdz2_1.Text + "A，" + txtLVResult.Text;
            List<SQLiteParameter> sqlParams = new List<SQLiteParameter>();
            // The work-area id is concatenated into the SQL text, while the old number is passed
            // as the @OldNo parameter.
            string strWhere = " WHERE 编号=@OldNo AND 工作区id="+GlobalVariables.QUYU_ID;
            sqlParams.Add(new SQLiteParameter("@OldNo", strNo));
            sqlParams.Add(new SQLiteParameter("@No", txtNo.Text));
            sqlParams.Add(new SQLiteParameter("@Category", cmbCategory.Text));
            sqlParams.Add(new SQLiteParameter("@Type", cmbType.Text));
            sqlParams.Add(new SQLiteParameter("@Location", cmbLocation.Text));
            sqlParams.Add(new SQLiteParameter("@Use", cmbUse.Text));
            sqlParams.Add(new SQLiteParameter("@Company", cmbCompany.Text));
            sqlParams.Add(new SQLiteParameter("@Kx", cmbKx.Text));
            // This base SET list is written on every save. Text from the comboboxes goes through
            // named parameters, while the numeric fields Pes, Ped, cosf and cosfd and the up-down
            // values are spliced into the SQL as their string form.
            string str = "UPDATE 校验_变压器 SET " +
                       "编号=@No" +
                       ",系列=@Category" +
                       ",型号=@Type" +
                       ",位置=@Location" +
                       ",用途=@Use" +
                       ",单位=@Company" +
                       ",负荷总功率=" + Pes +
                       ",最大负荷功率=" + Ped +
                       ",加权平均功率因数=" + cosf +
                       ",最大负荷功率因数=" + cosfd +
                       ",最大启动电流倍数=" + udnq.Value +
                       ",需用系数=@Kx" +
                       ",需用系数值=" + udKx.Value +
                       ",整定本台移变高馈低馈=" + (chkZD.Checked ? "1" : "0");
                       
            // When chkZD is unchecked, none of the high-voltage, low-voltage or protection columns
            // are touched, so they keep whatever values they already hold in the row.
            if (chkZD.Checked)
            {
                sqlParams.Add(new SQLiteParameter("@HVNo", txtHVNo.Text));
                sqlParams.Add(new SQLiteParameter("@HVCategory", cmbHVCategory.Text));
                sqlParams.Add(new SQLiteParameter("@HVType", cmbHVType.Text));
                sqlParams.Add(new SQLiteParameter("@Kj", cmbKj.Text));
                string str2 = ",高压编号=@HVNo" +
                    ",高压系列=@HVCategory" +
                    ",高压型号=@HVType" +
                    ",电流互感器变比=" + txtKi.Text +
                    ",返回系数=" + udKf.Value +
                    ",变压器入口最小两相短路电流高压=" + txtHVInI2a.Text +
                    ",变压器出口最小两相短路电流高压=" + txtHVI2.Text +
                    ",变压器出口最大三相短路电流高压=" + txtHVI3max.Text +
                    ",低馈保护范围末端最小两相短路电流=" + txtLVImin.Text +
                    ",接线系数=@Kj";
                str += str2;
                // Each protection's on/off flag is written as 1 or 0 on every save under chkZD.
                // Its detail columns are written only when it is enabled, so turning a protection
                // off leaves its earlier detail values stored in the row.
                str += ",过载=" + (chkOverload.Checked ? "1" : "0");
                if (chkOverload.Checked)
                {
                    string str3 = ",过载可靠系数=" + udOLK.Value +
                        ",过载按变压器额定电流整定=" + (chkOLBaseA.Checked ? "1" : "0") +
                        ",过载整定值=" + txtOLIdz2.Text +
                        ",过载时限特性=" + (chkOLTimeLimit.Checked ? "1" : "0") +
                        ",过载时限特性值=@LTimeLimit";
                    str += str3;
                }
                else
                {
                    string str3 = ",过载时限特性值=@LTimeLimit";
                    str += str3;
                }
                str += ",短路=" + (chkShort.Checked ? "1" : "0");
                if (chkShort.Checked)
                {
                    // The time limit is written as a quoted literal, unlike the other numeric
                    // values here. LoadDBData reads it back with Convert.ToDecimal.
                    string str3 = ",短路可靠系数=" + udSK.Value +
                        ",短路按变压器额定电流整定=" + (chkSBaseA.Checked ? "1" : "0") +
                        ",短路整定值=" + txtSIdz2.Text +
                        ",短路灵敏度校验基准=" + udSKm.Value +
                        ",短路时限='" + udSTime.Value + "'";
                    str += str3;
                }
                str += ",速断=" + (chkQuickBreak.Checked ? "1" : "0");
                if (chkQuickBreak.Checked)
                {
                    string str3 = ",速断可靠系数=" + udQBK.Value +
                        ",躲空载投入时的励磁涌流=" + (cblici.Checked ? "1" : "0") +
                        ",速断整定值=" + txtQBIdz2.Text +
                        ",速断灵敏度校验基准=" + udQBKm.Value +
                        ",速断时限='" + udQBTime.Value + "'";
                    str += str3;
                }
                str += ",零序保护=" + (chkTransZero.Checked ? "1" : "0");
                if (chkTransZero.Checked)
                {
                    string str3 = ",零序电流互感器变比=" + txtTZKi0.Text +
                        ",零序可靠系数=" + udTZK.Value +
                        ",零序整定值=" + txtTZIdz20.Text +
                        ",零序倍数估算=" + txtTZK0.Text +
                        ",零序灵敏度校验基准=" + udTZKm.Value;
                    str += str3;
                }
                // The low-voltage switch block mirrors the high-voltage blocks: the flag is always
                // written, and the details only when chkLVZD is checked.
                str += ",低压开关=" + (chkLVZD.Checked ? "1" : "0");
                if (chkLVZD.Checked)
                {
                    sqlParams.Add(new SQLiteParameter("@LVNo", txtLVNo.Text));
                    sqlParams.Add(new SQLiteParameter("@LVCategory", cmbLVCategory.Text));
                    sqlParams.Add(new SQLiteParameter("@LVType", cmbLVType.Text));
                    string str3 = ",低压编号=@LVNo" +
                        ",低压系列=@LVCategory" +
                        ",低压型号=@LVType" +
                        ",低压过载可靠系数=" + udLVK.Value +
                        ",低压过载按变压器额定电流整定=" + (chkLVOLBaseA.Checked ? "1" : "0") +
                        ",低压过载整定值=" + txtLVIdz2.Text +
                        ",低压时限特性=" + (chkLVTimeLimit.Checked ? "1" : "0") +
                        ",低压时限特性值=@LVTimeLimit" +
                        ",低压短路按变压器额定电流整定=" + (chkLVSBaseA.Checked ? "1" : "0") +
                        ",低压短路整定值="+ txtLVIdz2_1.Text +
                        ",低压短路可靠系数=" + udLVStartK.Value +
                        ",低压短路检验灵敏度基准=" + udLVKm.Value+"" +
                        ",低馈保护范围末端最小两相短路电流=" + txtLVImin.Text +
                        ",限流电抗器=" + (pnlReactorTemplate.Visible ? "1" : "0")+ "" +
                        ",变压器YD接线="+(chkYD.Checked? "1":"0");
                    str += str3;
                }
                else
                {
                    string str3 = ",低压时限特性值=@LVTimeLimit";
                    str += str3;
                }
            }
            // From here on, the columns are written on every save, regardless of chkZD. The
            // "{0:#0.####}" format gives at least one integer digit and at most four decimals:
            // 12.345678 becomes "12.3457", 0.5 stays "0.5" and 3 stays "3".
            str += ",工作电流=" + string.Format("{0:#0.####}", Ic);
            // txtSb.Text is already a string, so the numeric format pattern does not apply to it
            // and the text is inserted as typed.
            str += ",视在功率=" + string.Format("{0:#0.####}", txtSb.Text);
            str += ",校验结果=@Result1";
            sqlParams.Add(new SQLiteParameter("@Result1", txtResult1.Text));
            str += ",低压额定电流=" + string.Format("{0:#0.####}", I2eb);
            str += ",低压持续电流=" + string.Format("{0:#0.####}", lvIc);
            str += ",低压整定结论=@LVConclusion";
            sqlParams.Add(new SQLiteParameter("@LVConclusion", result2));

            // This finds the selected series and type in the first table of dsByq to get its ue2
            // (low-side voltage). Single quotes are doubled because the values sit inside a
            // DataTable filter expression. If no row matches, drs[0] throws and no UPDATE is
            // executed.
            DataRow[] drs = dsByq.Tables[0].Select("category='" + cmbCategory.Text.Replace("'", "''") + "' AND type='" + cmbType.Text.Replace("'", "''") + "'");
            // As a side effect, the lvUe field is refreshed to the ue2 of the currently selected
            // type before it is written to 低压工作电压.
            lvUe = double.Parse(drs[0]["ue2"].ToString());

            str += ",低压工作电压=" + string.Format("{0:#0.####}", lvUe);
            str += ",高压额定电流=" + string.Format("{0:#0.####}", Ieb);
            str += ",高压持续电流=" + string.Format("{0:#0.####}", Ic);
            str += ",高压整定结论=@HVConclusion";
            sqlParams.Add(new SQLiteParameter("@HVConclusion", result));
            str += ",高压工作电压=" + string.Format("{0:#0.####}", Ue);
            str += strWhere;

            // The two time-limit parameters are added only under chkZD, because the only
            // placeholders that use them are appended inside that same branch. Named parameters
            // are bound when the command runs, so adding them after the text is finished is fine.
            if (chkZD.Checked)
            {
                sqlParams.Add(new SQLiteParameter("@LTimeLimit", chkOverload.Checked ? cmbOLTimeLimit.Text : ""));
                sqlParams.Add(new SQLiteParameter("@LVTimeLimit", chkLVZD.Checked ? cmbLVTimeLimit.Text : ""));
            }
            ExecuteByqCommand(str, sqlParams);
        }
        /// <summary>
        /// This runs a write statement through ExecuteScalar on the connection returned by
        /// SQLiteHelper.GetSQLiteConnection. The using block disposes only the command object.
        /// </summary>
        private static void ExecuteByqCommand(string sql, List<SQLiteParameter> parameters)
        {
            using (SQLiteCommand cmd = new SQLiteCommand(sql, SQLiteHelper.GetSQLiteConnection()))
            {
                cmd.Parameters.AddRange(parameters.ToArray());
                cmd.ExecuteScalar();
            }
        }
        /// <summary>
        /// This fills and returns a new DataTable for a parameterised query. When nothing matches,
        /// the table is empty rather than null, which is what the Rows.Count checks in the callers
        /// rely on.
        /// </summary>
        private static DataTable QueryByqTable(string sql, params SQLiteParameter[] parameters)
        {
            using (SQLiteCommand cmd = new SQLiteCommand(sql, SQLiteHelper.GetSQLiteConnection()))
            {
                cmd.Parameters.AddRange(parameters);
                DataTable dt = new DataTable();
                using (SQLiteDataAdapter da = new SQLiteDataAdapter(cmd))
                {
                    da.Fill(dt);
                }
                return dt;
            }
        }
        /// <summary>
        /// Deleting the main record is delegated to DeleteDBDataByName with the 校验_变压器 table name.
        /// The line rows are removed separately, by DeleteLineDB in btnDel_Click.
        /// </summary>
        private void DeleteDBData(string strNo)
        {
            DeleteDBDataByName("校验_变压器", strNo);
        }
        /// <summary>
        /// This loads the record whose number is in txtNo.Text into the controls. With no matching
        /// row, the controls are left as they are. Any exception, such as Convert.ToDecimal on an
        /// empty column or a value outside an up-down control's range, stops the load partway and
        /// only shows a warning.
        /// </summary>
        private void LoadDBData()
        {
            try
            {
                string queryStr = "SELECT * FROM 校验_变压器 WHERE 编号=@No AND 工作区id=" + GlobalVariables.QUYU_ID+";";

                DataTable dt = QueryByqTable(queryStr, new SQLiteParameter("@No", txtNo.Text));
                if (dt.Rows.Count == 0)
                {
                    return;
                }
                DataRow dr = dt.Rows[0];
                // FindStringExact returns -1 when the stored text is not in the list, and a
                // SelectedIndex of -1 clears the selection instead of throwing.
                cmbLocation.SelectedIndex = cmbLocation.FindStringExact(dr["位置"].ToString());
                cmbUse.SelectedIndex = cmbUse.FindStringExact(dr["用途"].ToString());
                cmbCompany.SelectedIndex = cmbCompany.FindStringExact(dr["单位"].ToString());
                // Exceptions from setting the series and type selections are swallowed so the rest
                // of the record still loads.
                try
                {
                    cmbCategory.SelectedIndex = cmbCategory.FindStringExact(dr["系列"].ToString());
                    cmbType.SelectedIndex = cmbType.FindStringExact(dr["型号"].ToString());
                }
                catch { }
                txtPes.Text = dr["负荷总功率"].ToString();
                txtPed.Text = dr["最大负荷功率"].ToString();
                udcosf.Value = System.Convert.ToDecimal(dr["加权平均功率因数"].ToString());
                udcosfd.Value = System.Convert.ToDecimal(dr["最大负荷功率因数"].ToString());
                udnq.Value = System.Convert.ToDecimal(dr["最大启动电流倍数"].ToString());
                cmbKx.Text = dr["需用系数"].ToString();
                // The demand-coefficient value is restored only in manual-input mode. In any other
                // mode, udKx keeps whatever it already holds.
                if (cmbKx.Text == "手动输入")
                {
                    udKx.Value = System.Convert.ToDecimal(dr["需用系数值"].ToString());
                }
                // Flags are stored as the text "1" or "0". Any other value, including an empty
                // one, reads back as false.
                chkZD.Checked = dr["整定本台移变高馈低馈"].ToString() == "1" ? true : false;
                if (chkZD.Checked)
                {
                    txtHVNo.Text = dr["高压编号"].ToString();
                    try
                    {
                        cmbHVCategory.SelectedIndex = cmbHVCategory.FindStringExact(dr["高压系列"].ToString());
                        cmbHVType.SelectedIndex = cmbHVType.FindStringExact(dr["高压型号"].ToString());
                    }
                    catch { }
                    txtKi.Text = dr["电流互感器变比"].ToString();
                    udKf.Value = System.Convert.ToDecimal(dr["返回系数"].ToString());
                    cmbKj.SelectedIndex = cmbKj.FindStringExact(dr["接线系数"].ToString());
                    // Detail fields are read only when their flag is 1. This matches UpdateDBData,
                    // which writes them only when the protection is enabled, so the values not
                    // shown on screen stay as they were.
                    chkOverload.Checked = dr["过载"].ToString() == "1" ? true : false;
                    if (chkOverload.Checked == true)
                    {
                        udOLK.Value = System.Convert.ToDecimal(dr["过载可靠系数"].ToString());
                        chkOLBaseA.Checked = dr["过载按变压器额定电流整定"].ToString() == "1" ? true : false;
                        chkOLTimeLimit.Checked = dr["过载时限特性"].ToString() == "1" ? true : false;
                        cmbOLTimeLimit.Text = dr["过载时限特性值"].ToString();
                        txtOLIdz2.Text = dr["过载整定值"].ToString();
                    }
                    chkShort.Checked = dr["短路"].ToString() == "1" ? true : false;
                    if (chkShort.Checked == true)
                    {
                        udSK.Value = System.Convert.ToDecimal(dr["短路可靠系数"].ToString());
                        chkSBaseA.Checked = dr["短路按变压器额定电流整定"].ToString() == "1" ? true : false;
                        udSKm.Value = System.Convert.ToDecimal(dr["短路灵敏度校验基准"].ToString());
                        udSTime.Value = System.Convert.ToDecimal(dr["短路时限"].ToString());
                        txtSIdz2.Text = dr["短路整定值"].ToString();
                    }

                    chkQuickBreak.Checked = dr["速断"].ToString() == "1" ? true : false;
                    if (chkQuickBreak.Checked == true)
                    {
                        cblici.Checked = dr["躲空载投入时的励磁涌流"].ToString() == "1" ? true : false;
                        udQBK.Value = System.Convert.ToDecimal(dr["速断可靠系数"].ToString());
                        udQBKm.Value = System.Convert.ToDecimal(dr["速断灵敏度校验基准"].ToString());
                        udQBTime.Value = System.Convert.ToDecimal(dr["速断时限"].ToString());
                        txtQBIdz2.Text = dr["速断整定值"].ToString();
                    }
                    chkTransZero.Checked = dr["零序保护"].ToString()=="1"?true:false;
                    if (chkTransZero.Checked)
                    {
                        txtTZKi0.Text =dr["零序电流互感器变比"].ToString();
                        udTZK.Value = System.Convert.ToDecimal(dr["零序可靠系数"].ToString());
                        txtTZK0.Text = dr["零序倍数估算"].ToString();
                        udTZKm.Value =  System.Convert.ToDecimal(dr["零序灵敏度校验基准"].ToString());
                        txtTZIdz20.Text = dr["零序整定值"].ToString();
        
                   }
                    chkLVZD.Checked = dr["低压开关"].ToString() == "1" ? true : false;
                    if (chkLVZD.Checked == true)
                    {
                        txtLVNo.Text = dr["低压编号"].ToString();
                        try
                        {
                            cmbLVCategory.SelectedIndex = cmbLVCategory.FindStringExact(dr["低压系列"].ToString());
                            cmbLVType.SelectedIndex = cmbLVType.FindStringExact(dr["低压型号"].ToString());
                        }
                        catch { }

                        udLVK.Value = System.Convert.ToDecimal(dr["低压过载可靠系数"].ToString());
                        chkLVOLBaseA.Checked = dr["低压过载按变压器额定电流整定"].ToString() == "1" ? true : false;
                        chkLVTimeLimit.Checked = dr["低压时限特性"].ToString() == "1" ? true : false;
                        cmbLVTimeLimit.Text = dr["低压时限特性值"].ToString();
                        chkLVSBaseA.Checked = dr["低压短路按变压器额定电流整定"].ToString() == "1" ? true : false;
                        udLVStartK.Value = System.Convert.ToDecimal(dr["低压短路可靠系数"].ToString());
                        udLVKm.Value = System.Convert.ToDecimal(dr["低压短路检验灵敏度基准"].ToString());
                        
                        txtLVIdz2.Text = dr["低压过载整定值"].ToString();
                        txtLVIdz2_1.Text = dr["低压短路整定值"].ToString();
                    }
                    // chkYD is restored whenever chkZD is set, although UpdateDBData writes
                    // 变压器YD接线 only inside the low-voltage switch block.
                    chkYD.Checked = dr["变压器YD接线"].ToString() == "1" ? true : false;
                }
                // GlobalVariables.defaultValue is held at "0" while the lines are rebuilt and the
                // totals recalculated, then set back to "1". If an exception is thrown in between,
                // the catch block does not reset it.
                GlobalVariables.defaultValue = "0";
                // The line rows are rebuilt before the reactor panel's visibility is set and
                // before ReLayoutLineType and CalcEventTotal run, so the layout and totals see the
                // loaded lines.
                LoadLineDB();
                pnlReactorTemplate.Visible = dr["限流电抗器"].ToString() == "1" ? true : false;
                lblSelectCode.Text = dr["编号"].ToString();
                ReLayoutLineType();
                CalcEventTotal();
                GlobalVariables.defaultValue = "1";
            }
            catch (Exception ex)
            {
                MessageBox.Show("数据加载错误，原因：" + ex.Message,"警告");
            }
        }

        /// <summary>
        /// This clears all line rows, then adds one per stored row for the current number and work
        /// area. 类型 "0" creates a high-voltage line with AddLine, and any other value creates one
        /// with AddLVLine. Each returned control list is searched for the first control whose exact
        /// type is ComboBox, NumericTextBox or CheckBox, so subclasses of those types are not
        /// matched.
        /// </summary>
        private void LoadLineDB()
        {
            RemoveAllLine();
            string queryStr = "SELECT * FROM 校验_变压器_线路 WHERE 编号=@No AND 工作区id=" + GlobalVariables.QUYU_ID + ";";
            DataTable dt = QueryByqTable(queryStr, new SQLiteParameter("@No", txtNo.Text));
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                List<Control> lstCtrls = null;
                if (dr["类型"].ToString() == "0")
                {
                    lstCtrls = AddLine();
                }
                else
                {
                    lstCtrls = AddLVLine();
                }
                ComboBox cb = (ComboBox)lstCtrls.Find(c => { return c.GetType() == typeof(ComboBox); });
                NumericTextBox ntb = (NumericTextBox)lstCtrls.Find(c => { return c.GetType() == typeof(NumericTextBox); });
                CheckBox ckb = (CheckBox)lstCtrls.Find(c => { return c.GetType() == typeof(CheckBox); });
                cb.Text = dr["线路类型"].ToString();
                ntb.Text = dr["线路长度"].ToString();
                ckb.Checked = dr["线路是否并联"].ToString()=="1" ? true : false;
            }
        }

        /// <summary>
        /// This seeds the line rows from the first of five line tables that has 类型='0' rows,
        /// checked in the order shown. Within a table, the number with the most rows wins, and ties
        /// go to the smaller number. For example, counts A:3, B:5 and C:5 select B. The first four
        /// tables are filtered by work area, while the last one is not.
        /// </summary>
        private void LoadLineDBatInit()
        {
            string queryStr = "";
            string lineNo = "";
            DataTable dtCount = SQLiteHelper.ExecuteDataSet("select 编号,count(*) as c from  校验_高压线路_线路 where  类型='0' and 工作区id =" + GlobalVariables.QUYU_ID + " group by 编号 order by c desc, 编号 asc;");
            if (dtCount.Rows.Count > 0)
            {
                lineNo = dtCount.Rows[0]["编号"].ToString();
                queryStr = " SELECT * FROM 校验_高压线路_线路 WHERE 类型='0' and 工作区id =" + GlobalVariables.QUYU_ID + " and 编号=@No;";
            }
            else
            {
                dtCount = SQLiteHelper.ExecuteDataSet("select 编号,count(*) as c from  校验_高压线路保护_线路 where  类型='0' and 工作区id =" + GlobalVariables.QUYU_ID + " group by 编号 order by c desc, 编号 asc;");
                if (dtCount.Rows.Count > 0)
                {
                    lineNo = dtCount.Rows[0]["编号"].ToString();
                    queryStr = " SELECT * FROM 校验_高压线路保护_线路 WHERE 类型='0' and 工作区id =" + GlobalVariables.QUYU_ID + " and 编号=@No;";
                }
                else
                {
                    dtCount = SQLiteHelper.ExecuteDataSet("select 编号,count(*) as c from  校验_高压开关变压器保护_线路 where  类型='0' and 工作区id =" + GlobalVariables.QUYU_ID + " group by 编号 order by c desc, 编号 asc;");
                    if (dtCount.Rows.Count > 0)
                    {
                        lineNo = dtCount.Rows[0]["编号"].ToString();
                        queryStr = " SELECT * FROM 校验_高压开关变压器保护_线路 WHERE 类型='0' and 工作区id =" + GlobalVariables.QUYU_ID + " and 编号=@No;";
                    }
                    else
                    {
                        dtCount = SQLiteHelper.ExecuteDataSet("select 编号,count(*) as c from  校验_电力变压器保护_线路 where  类型='0' and 工作区id =" + GlobalVariables.QUYU_ID + " group by 编号 order by c desc, 编号 asc;");
                        if (dtCount.Rows.Count > 0)
                        {
                            lineNo = dtCount.Rows[0]["编号"].ToString();
                            queryStr = " SELECT * FROM 校验_电力变压器保护_线路 WHERE 类型='0' and 工作区id =" + GlobalVariables.QUYU_ID + " and 编号=@No;";
                        }
                        else
                        {
                            dtCount = SQLiteHelper.ExecuteDataSet("select 编号,count(*) as c from  校验_变压器_线路 where  类型='0' group by 编号 order by c desc, 编号 asc;");
                            if (dtCount.Rows.Count > 0)
                            {
                                lineNo = dtCount.Rows[0]["编号"].ToString();
                                queryStr = " SELECT * FROM 校验_变压器_线路 WHERE 类型='0' and 编号=@No;";
                            }
                        }
                    }
                }
            }
            // If none of the tables has a matching row, queryStr stays empty and the existing line
            // rows are left untouched, because RemoveAllLine is called only inside this branch.
            if (queryStr != "")
            {
                RemoveAllLine();
                DataTable dt = QueryByqTable(queryStr, new SQLiteParameter("@No", lineNo));
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt.Rows[i];
                    List<Control> lstCtrls = null;
                    // Every query above filters on 类型='0', so each row takes this branch and
                    // lstCtrls is filled by AddLine before it is searched.
                    if (dr["类型"].ToString() == "0")
                    {
                        lstCtrls = AddLine();
                    }
                    ComboBox cb = (ComboBox)lstCtrls.Find(c => { return c.GetType() == typeof(ComboBox); });
                    NumericTextBox ntb = (NumericTextBox)lstCtrls.Find(c => { return c.GetType() == typeof(NumericTextBox); });
                    CheckBox ckb = (CheckBox)lstCtrls.Find(c => { return c.GetType() == typeof(CheckBox); });
                    cb.Text = dr["线路类型"].ToString();
                    ntb.Text = dr["线路长度"].ToString();
                    ckb.Checked = dr["线路是否并联"].ToString() == "1" ? true : false;
                }
            }

        }
        /// <summary>
        /// This reselects the grid row whose dvNo cell equals the current txtNo.Text and loads it
        /// through the click handler. If no row matches, the first row is selected instead. txtNo
        /// is cleared first, so an empty grid leaves it blank.
        /// </summary>
        private void SetCurrRow()
        {
            string tmpText=txtNo.Text ;
            txtNo.Text = "";
            bool bfind=false;
            for (int i = 0; i < dataGridView.Rows.Count; i++)
            {
                if (dataGridView.Rows[i].Cells["dvNo"].Value.ToString() == tmpText)
                {
                    dataGridView.CurrentCell = dataGridView.Rows[i].Cells[0];
                    // The handler is called with null arguments, which works because
                    // dataGridView_CellClick reads only dataGridView.CurrentRow.
                    dataGridView_CellClick(null, null);
                    bfind = true;
                    break;
                }
            }
            if (!bfind)
            {
                if (dataGridView.Rows.Count > 0)
                {
                    dataGridView.CurrentCell = dataGridView.Rows[0].Cells[0];
                    dataGridView_CellClick(null, null);
                }
            }
        }
        /// <summary>
        /// The steps run in order: a selection check, UpdateDataCheck, confirmation, and then
        /// CheckOtherInUse("E"). That last check may block the edit, and when the number changes it
        /// also rewrites the number in referencing tables before the record itself is saved.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (dataGridView.Rows.Count == 0) return;
            if (dataGridView.CurrentRow == null) return;
            if (txtNo.Text == "" || lblSelectCode.Text == "")
            {
                MessageBox.Show("对不起，请先选择一条记录或者先添加一条记录!");
            }
            else
            {
                if (UpdateDataCheck() == false) return;
                if (MessageBox.Show("确定要修改当前变压器吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }
                if (CheckOtherInUse("E"))
                {
                    return;
                }                
                // strNo is the number stored in the grid, meaning the value before editing. It
                // differs from txtNo.Text when the user has renamed the transformer.
                string strNo = dataGridView.CurrentRow.Cells[0].Value.ToString();
                if (strNo != txtNo.Text)
                { 
                    // When the number changes, the three Word documents saved under the old number
                    // are removed. File.Delete does nothing when a file is absent, so only a
                    // missing work-area folder is checked.
                    if (Directory.Exists(Application.StartupPath + "\\Word\\" + GlobalVariables.QUYU_ID))
                    {
                        File.Delete(Application.StartupPath + "\\Word\\"+ GlobalVariables.QUYU_ID+"\\变压器校验说明书_" + strNo + ".docx");
                        File.Delete(Application.StartupPath + "\\Word\\" + GlobalVariables.QUYU_ID + "\\变压器低馈校验说明书_" + strNo + ".docx");
                        File.Delete(Application.StartupPath + "\\Word\\" + GlobalVariables.QUYU_ID + "\\变压器高馈校验说明书_" + strNo + ".docx");
                        

                    }
                }                
                UpdateData(strNo);
                Utility.InsertLUC(cmbLocation, cmbUse, cmbCompany);
                UpdateNo();
                LoadDBGridData();
                Utility.LoadLUCData(cmbLocation, cmbUse, cmbCompany);
                // The time-limit text is added to the shared option list only when the full chain
                // of checkboxes enabling it is set. Each combobox is then refilled from that list
                // with Utility.GetCS.
                if (chkZD.Checked && chkOverload.Checked && chkOLTimeLimit.Checked)
                {
                    Utility.SaveCS(cmbOLTimeLimit.Text, "0", "高压时限特性");
                }
                Utility.GetCS("高压时限特性", this.cmbOLTimeLimit);
                if (chkZD.Checked && chkLVZD.Checked && chkLVTimeLimit.Checked)
                {
                    Utility.SaveCS(cmbLVTimeLimit.Text, "0", "低压时限特性");
                }
                Utility.GetCS("低压时限特性", this.cmbLVTimeLimit);
                // The grid has just been reloaded, so SetCurrRow looks up the row by txtNo.Text,
                // which is the new number if it was changed.
                SetCurrRow();

                CreateMergeWord();
                // Every form registered in MainForm.Broadcast is told that transformer data
                // changed.
                foreach (IMessage o in MainForm.Broadcast)
                {
                    o.Broadcast(MessageType.BYQUPDATE);
                }
            }
        }
        /// <summary>
        /// chkType "D" means a delete check, and any other value is treated as an edit. It gathers
        /// the numbers of records in eight check tables that refer to the current grid row's
        /// number. A return value of true blocks the caller, and an error is shown on txtNo (for a
        /// delete) or on cmbType (for an edit).
        /// </summary>
        private bool CheckOtherInUse(string chkType)
        { 
            string strNo = dataGridView.CurrentRow.Cells["dvNo"].Value.ToString();
            string szj_no = Utility.GetDataByStrNo("校验_低压线路", "已校验编号", strNo);
            string szj_no2 = Utility.GetDataByStrNo("校验_低压回路电压损失", "低压线路编号", strNo,"0");
            string kg_no = Utility.GetDataByStrNo("校验_低压开关", "已校验编号", strNo);
            string kgdl_no = Utility.GetDataByStrNo("校验_低压开关短路校验", "已校验编号", strNo);
            string lzb_no = Utility.GetDataByStrNo("校验_照明综保", "已校验编号", strNo);
            string mzb_no = Utility.GetDataByStrNo("校验_煤综保", "已校验编号", strNo);
            string xmbh_no = Utility.GetDataByStrNo("校验_相敏保护", "已校验编号", strNo);
            string br_no = Utility.GetDataByStrNo("校验_熔体", "已校验编号", strNo);

            string displayName = "";
            if (szj_no != "")
            {
                displayName += "低压线路编号" + szj_no + "、";
            }
            if (szj_no2 != "")
            {
                displayName += "低压回路编号" + szj_no2 + "、";
            }
            if (kg_no != "")
            {
                displayName += "低压开关编号" + kg_no + "、";
            }
            if (kgdl_no != "")
            {
                displayName += "低压开关短路校验编号" + kgdl_no + "、";
            }
            if (lzb_no != "")
            {
                displayName += "照明综保编号" + lzb_no + "、";
            }
            if (mzb_no != "")
            {
                displayName += "煤综保编号" + mzb_no + "、";
            }
            if (xmbh_no != "")
            {
                displayName += "相敏保护编号" + xmbh_no + "、";
            }
            if (br_no != "")
            {
                displayName += "熔体编号" + br_no + "、";
            }
            // For example, references from a line L1 and a coal protector M2 give
            // "低压线路编号L1、煤综保编号M2" once the trailing "、" is trimmed.
            displayName = displayName.TrimEnd('、');
            if (chkType == "D")
            {
                errorProvider1.Clear();
                if (displayName != "")
                {
                    errorProvider1.SetError(txtNo, "该变压器在以下界面被引用，不允许删除，包括：" + displayName + "。如确实需要删除，应先删除或修改这些引用。");
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else {
                // For an edit, having no references allows it. Having references blocks the edit
                // only when the type differs from the grid's stored type.
                if (displayName == "")
                {
                    return false;
                }
                errorProvider1.Clear();
                string strOldTypeValue = dataGridView.CurrentRow.Cells["型号"].Value.ToString();
                if (strOldTypeValue!= cmbType.Text)
                {
                    errorProvider1.SetError(cmbType, "该变压器在以下界面被引用，不允许修改型号，包括：" + displayName + "。如确实需要修改型号，有两种选择，选择1新增变压器后修改这些界面引用的变压器为新变压器，然后删除原变压器。选择2删除这些引用记录。");
                    return true;
                }

                //变压器no更新后更新相关引用界面的编号
                if (strNo != txtNo.Text)
                {
                    Utility.UpdateDataByStrNo("校验_低压线路", "已校验编号", strNo, txtNo.Text, "");
                    Utility.UpdateDataByStrNo("校验_低压回路电压损失", "低压线路编号", strNo, txtNo.Text, "0");
                    Utility.UpdateDataByStrNo("校验_低压开关", "已校验编号", strNo, txtNo.Text, "");
                    Utility.UpdateDataByStrNo("校验_低压开关短路校验", "已校验编号", strNo, txtNo.Text, "");
                    Utility.UpdateDataByStrNo("校验_照明综保", "已校验编号", strNo, txtNo.Text, "");
                    Utility.UpdateDataByStrNo("校验_煤综保", "已校验编号", strNo, txtNo.Text, "");
                    Utility.UpdateDataByStrNo("校验_相敏保护", "已校验编号", strNo, txtNo.Text, "");
                    Utility.UpdateDataByStrNo("校验_熔体", "已校验编号", strNo, txtNo.Text, "");
                }
                // The grid's stored working current is compared with the current Ic formatted to
                // four decimals. Any nonzero result from Utility.DoubleGreaterThan shows a
                // reminder to resave the referencing records, but the edit still goes ahead
                // because false is returned.
                string gzdl = string.Format("{0:#0.####}", Ic);
                double gzdl1 = 0;
                double gzdl2 = 0;

                double.TryParse(dataGridView.CurrentRow.Cells["工作电流"].Value.ToString(), out gzdl1);
                double.TryParse(gzdl, out gzdl2);
                if (Utility.DoubleGreaterThan(gzdl1, gzdl2) != 0)
                {
                    MessageBox.Show("因变压器负荷情况修改造成工作电流修改，请务必在低压回路界面点开" + displayName + " 逐一点击修改，以便更新数据。");
                }
                return false;
            }
        }

        /// <summary>
        /// The delete goes ahead only if the grid's current number equals txtNo.Text. If it does
        /// not, the method returns with no message. The reference check runs before the
        /// confirmation dialog, so a referenced transformer is refused without being asked about.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (dataGridView.Rows.Count == 0) return;
            if (dataGridView.CurrentRow == null) return;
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
                if (MessageBox.Show("确定要删除当前" + Text + "吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }
                // The line rows and then the main record are deleted between BeginTransaction and
                // Commit. On any exception the transaction is rolled back, the error is shown and
                // the grid is not reloaded.
                using (SQLiteTransaction sqlTransaction = SQLiteHelper.GetSQLiteConnection().BeginTransaction())
                {
                    try
                    {
                        DeleteLineDB(strNo);
                        DeleteDBData(strNo);
                        sqlTransaction.Commit();
                    }
                    catch (Exception ex)
                    {
                        sqlTransaction.Rollback();
                        MessageBox.Show(ex.ToString(), "数据库操作错误。");
                        return;
                    }

                    // After the commit, the grid is reloaded and defaults are restored. If txtNo
                    // no longer matches any remaining row, SetCurrRow selects the first row.
                    LoadDBGridData();
                    SetDefaultConfig();
                    SetCurrRow();
                    foreach (IMessage o in MainForm.Broadcast)
                    {
                        o.Broadcast(MessageType.BYQUPDATE);
                    }
                }
            }
        }

        /// <summary>
        /// The number is taken from the current row's first cell rather than from the event
        /// arguments, which is why SetCurrRow can call this handler with nulls. currUe2 is captured
        /// from Ue2 only after LoadDBData has filled the controls.
        /// </summary>
        private void dataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView.Rows.Count == 0) return;
            if (dataGridView.CurrentRow == null) return;
            string strNo = dataGridView.CurrentRow.Cells[0].Value.ToString();
            txtNo.Text = strNo;
            LoadDBData();
            currUe2 = Ue2;
        }

        /// <summary>
        /// The handler casts sender to ComboBox. An empty value sets an error and moves focus back
        /// to that control, but e.Cancel is never set, so focus is not held there. Otherwise both
        /// texts are parsed into the Pes and Ped fields, and a failed parse leaves 0. For example,
        /// Pes 80 and Ped 100 flag both controls because 80 &lt; 100.
        /// </summary>
        private void txtPesPed_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProvider1.Clear();
            errorProvider2.Clear();
            ComboBox cb = (ComboBox)sender;
            if (cb.Text.Length == 0)
            {
                errorProvider1.SetError(cb, "输入值不能为空");
                cb.Focus();
            }
            else
            {
                double.TryParse(txtPes.Text, out Pes);
                double.TryParse(txtPed.Text, out Ped);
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
    }
}
