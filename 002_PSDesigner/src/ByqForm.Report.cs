/*
 * Handles the transformer-check form's events: recalculating when transformer or switch types
 * change, building the report and its data, and refreshing every saved record in bulk. Selecting a
 * type reads rated values from the loaded data sets into form fields and re-runs the CalcEvent
 * methods. btnCreate_Click saves the current record, reloads the grid, then has CreateWord query
 * SQLite and pass XML fragments to WordEngine. OperateOther turns the computed fields, textbox
 * results and line-impedance formulas into a key/value dictionary and can store it in 校验_变压器_其他, a
 * table that updateData creates if absent. SetChangedState detaches the handlers that copy
 * calculated values into setting boxes, so loading a record does not overwrite its stored
 * settings.
 */
namespace PSDesigner
{
    using DBUtility;
    using PSDesigner.Module;
    using PSDesigner.WordUitl;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SQLite;
    using System.Linq;
    using System.Windows.Forms;

    public partial class ByqForm : BaseForm, IMessage
    {
        /// <summary>
        /// Has no body, so leaving this control triggers no recalculation.
        /// </summary>
        private void ud_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Looks up the chosen category/type pair in dsByq and copies the first match's rated
        /// values into fields before recalculating. The pair must exist in the table, because row 0
        /// of the filtered result is read without a count check.
        /// </summary>
        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // dsByq is null until transformer data has been loaded, and then the selection change
            // does nothing.
            if (dsByq == null)
                return;
            {
                DataView dv = new DataView(dsByq.Tables[0]);
                // Filters on the displayed text of both combo boxes, so the category combo must
                // already show the matching category.
                string selectStr = "category='" + cmbCategory.Text + "' and type='" + cmbType.Text + "'";
                dv.RowFilter = selectStr;
                txtSeb.Text = dv.ToTable().Rows[0]["seb"].ToString();
                Seb = double.Parse(txtSeb.Text);
                U2e = double.Parse(dv.ToTable().Rows[0]["u2e"].ToString());
                Ue2 = double.Parse(dv.ToTable().Rows[0]["ue2"].ToString());
                Uz = double.Parse(dv.ToTable().Rows[0]["uz"].ToString());
                // Rated currents come from the three-phase relation I = S / (√3 · U). For example,
                // Seb = 500 and Ue = 6 give 500 / 1.732 / 6 ≈ 48.11, and with U2e = 0.69 the low
                // side gives 500 / 1.732 / 0.69 ≈ 418.4. Ue is whatever the field currently holds;
                // OperateOther refreshes it from CshForm.paramData.
                Ieb = Seb / Math.Pow(3, 0.5) / Ue;
                I2eb = Seb / Math.Pow(3, 0.5) / U2e;
                // Recalculates with the new rating before the optional switch reload, so the
                // reloaded low-voltage list sees the updated values.
                CalcEventTotal();
                // The low-voltage switch list is reloaded only when both checkboxes are ticked.
                if (chkZD.Checked && chkLVZD.Checked)
                    LoadLVSwitchFromDB();
            }
        }

        /// <summary>
        /// Saves the selected record, refreshes the grid, then builds and opens the Word report for
        /// it.
        /// </summary>
        private void btnCreate_Click(object sender, EventArgs e)
        {
            if (dataGridView.Rows.Count == 0)
                return;
            if (dataGridView.CurrentRow == null)
                return;
            // Both the record number and the selected code must be present. Otherwise the user is
            // told to select or add a record, and nothing is saved.
            if (txtNo.Text == "" || lblSelectCode.Text == "")
            {
                MessageBox.Show("对不起，请先选择一条记录或者先添加一条记录!");
                return;
            }

            // Validation runs before any write, so a failed check leaves the database untouched.
            if (!UpdateDataCheck())
                return;

            // The update is keyed by the grid's current row, first cell, rather than by txtNo.
            var no = dataGridView.CurrentRow.Cells[0].Value.ToString();
            // The order matters: the record is saved first so the report queries below read the
            // new values, and SetCurrRow restores the selection after LoadDBGridData rebuilds the
            // grid.
            UpdateData(no);
            UpdateNo();
            LoadDBGridData();
            SetCurrRow();
            string filePath = CreateWord("变压器校验说明书", "4.0变压器校验说明书.xslt");
            // The document is opened only when CreateWord returned a non-empty path.
            if (!String.IsNullOrEmpty(filePath))
            {
                Utility.OpenWordDocument(filePath);
            }
        }

        /// <summary>
        /// Runs four queries on the same join of 校验_变压器 with 校验_变压器_其他 for the current number and
        /// workspace. Each result is renamed so DataSet.GetXml emits rows under that element name,
        /// and the NewDataSet root tags are stripped so the fragments can be spliced into larger
        /// XML.
        /// </summary>
        private string CreateWord(string strWordName, string template)
        {
            // Single quotes are doubled so the number can sit inside the SQL string literals
            // below.
            var no = txtNo.Text.Replace("'", "''");
            Dictionary<string, string> dict = new Dictionary<string, string>();
            string sql = "select * from 校验_变压器 t left join 校验_变压器_其他 t1 on t.编号=t1.编号 and t.工作区id=t1.工作区id where t.编号='" + no + "' and t.工作区id='" + GlobalVariables.QUYU_ID.ToString() + "'";
            DataSet dt = SQLiteHelper.ExecuteDataSet(sql, null);
            dt.Tables[0].TableName = "变压器";
            // The full record goes under 变压器集合 with no filter on the protection flags.
            dict.Add("变压器集合", "" + dt.GetXml().Replace("<NewDataSet>", "").Replace("</NewDataSet>", ""));
            // gs is always "1" here.
            dict.Add("gs", "1");
            string shushu = "";

            // The next three queries narrow the same join. This one requires 整定本台移变高馈低馈=1, and the
            // following two also require 低压开关=1 and 零序保护=1 respectively, so a record without those
            // flags contributes no rows to that subset.
            sql = "select * from 校验_变压器 t left join 校验_变压器_其他 t1 on t.编号=t1.编号 and t.工作区id=t1.工作区id where t.编号='" + no + "' and t.工作区id='" + GlobalVariables.QUYU_ID.ToString() + "' and 整定本台移变高馈低馈=1";
            dt = SQLiteHelper.ExecuteDataSet(sql, null);
            dt.Tables[0].TableName = "移变高馈";
            shushu = "" + dt.GetXml().Replace("<NewDataSet>", "").Replace("</NewDataSet>", "");

            sql = "select * from 校验_变压器 t left join 校验_变压器_其他 t1 on t.编号=t1.编号 and t.工作区id=t1.工作区id where t.编号='" + no + "' and t.工作区id='" + GlobalVariables.QUYU_ID.ToString() + "' and 整定本台移变高馈低馈=1 and 低压开关=1";
            dt = SQLiteHelper.ExecuteDataSet(sql, null);
            dt.Tables[0].TableName = "移变低馈";
            shushu += "" + dt.GetXml().Replace("<NewDataSet>", "").Replace("</NewDataSet>", "");

            sql = "select * from 校验_变压器 t left join 校验_变压器_其他 t1 on t.编号=t1.编号 and t.工作区id=t1.工作区id where t.编号='" + no + "' and t.工作区id='" + GlobalVariables.QUYU_ID.ToString() + "' and 整定本台移变高馈低馈=1 and 零序保护=1";
            dt = SQLiteHelper.ExecuteDataSet(sql, null);
            dt.Tables[0].TableName = "零序";
            shushu += "" + dt.GetXml().Replace("<NewDataSet>", "").Replace("</NewDataSet>", "");

            // Wraps the three concatenated fragments in one 移变高低馈 element, so the template gets a
            // single root for the high/low-feed data.
            shushu = "<移变高低馈>" + shushu + "</移变高低馈>";
            dict.Add("移变高低馈集合", shushu);

            // The unescaped txtNo text is passed as the record identifier along with the table
            // name, report name, template file and the dictionary.
            string filePath = WordEngine.CreateWord(this.txtNo.Text, "校验_变压器", "校验_变压器", strWordName, template, dict);

            return filePath;
        }

        /// <summary>
        /// Builds the report and storage values for record newNo. Besides filling the dictionary,
        /// it sets the fields Ue, bRXmin, bRXmax and bRXamax. The dictionary is written to
        /// 校验_变压器_其他 only when editFlag is true, keyed by orgNo and newNo.
        /// </summary>
        private Dictionary<string, string> OperateOther(string orgNo, string newNo, bool editFlag)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();

            // Ue is refreshed from the shared parameter data before any line is processed, because
            // it selects the impedance voltage band for high-side lines.
            Ue = CshForm.paramData.Ue;
            //计算阻抗
            string sql = "SELECT * FROM 校验_变压器_线路 t left join 线路阻抗表 t1 on t.[线路类型]=t1.type WHERE t.[编号]='" + (newNo ?? "").Replace("'", "''") + "' AND t.[工作区id]=" + GlobalVariables.QUYU_ID.ToString() + " and t1.state=0;";
            DataTable dt = SQLiteHelper.ExecuteDataSet(sql);
            string YuanStrxAX = "";  //架空线X计算公式
            string DianStrx = "";
            string totalRFormula = "";  //电阻计算公式
            string YuanStrx = "";
            string DianStritem = "";
            string DebugStr = "";
            // Each line adds one text term "x×length" (or "r×length") to the formula strings, with
            // "÷2" appended for parallel lines. High-side lines (类型 "0") use Ue and are split into
            // overhead (YuanStrxAX) and other lines (YuanStrx). DebugStr keeps every high-side
            // reactance term in row order, and totalRFormula every high-side resistance term.
            // Lines of any other 类型 use Ue2 and feed DianStrx and DianStritem. For example, an
            // overhead line with x=0.08 and length 1.5 plus a parallel cable with x=0.06 and
            // length 2 give YuanStrxAX "0.08×1.5+", YuanStrx "0.06×2÷2+" and DebugStr
            // "0.08×1.5+0.06×2÷2+".
            foreach (DataRow dr in dt.Rows)
            {
                double ftx = 0;
                double ftr = 0;

                double length = 0;
                // An unparsable length stays 0, and its term is still written as "…×0".
                double.TryParse(dr["线路长度"].ToString(), out length);
                string dr_flag = dr["线路是否并联"].ToString();
                // Only the exact text "1" marks a line as parallel, which halves its impedance in
                // the formula.
                if (dr_flag == "1")
                {
                    if (dr["类型"].ToString() == "0")
                    {
                        GetXRValue(dr["category"].ToString(), dr["type"].ToString(), Ue, out ftx, out ftr);
                        if (dr["线路类型"].ToString() == "架空线")
                        {
                            YuanStrxAX += ftx.ToString() + "×" + length.ToString() + "÷2+";
                            totalRFormula += ftr.ToString() + "×" + length.ToString() + "÷2+";
                            DebugStr += ftx.ToString() + "×" + length.ToString() + "÷2+";
                        }
                        else
                        {
                            YuanStrx += ftx.ToString() + "×" + length.ToString() + "÷2+";
                            totalRFormula += ftr.ToString() + "×" + length.ToString() + "÷2+";
                            DebugStr += ftx.ToString() + "×" + length.ToString() + "÷2+";
                        }
                    }
                    else
                    {
                        GetXRValue(dr["category"].ToString(), dr["type"].ToString(), Ue2, out ftx, out ftr);
                        DianStrx += ftx.ToString() + "×" + length.ToString() + "÷2+";
                        DianStritem += ftr.ToString() + "×" + length.ToString() + "÷2+";

                    }
                }
                else
                {
                    if (dr["类型"].ToString() == "0")
                    {
                        GetXRValue(dr["category"].ToString(), dr["type"].ToString(), Ue, out ftx, out ftr);
                        if (dr["线路类型"].ToString() == "架空线")
                        {
                            YuanStrxAX += ftx.ToString() + "×" + length.ToString() + "+";
                            totalRFormula += ftr.ToString() + "×" + length.ToString() + "+";
                            DebugStr += ftx.ToString() + "×" + length.ToString() + "+";
                        }
                        else
                        {
                            YuanStrx += ftx.ToString() + "×" + length.ToString() + "+";
                            totalRFormula += ftr.ToString() + "×" + length.ToString() + "+";
                            DebugStr += ftx.ToString() + "×" + length.ToString() + "+";
                        }
                    }
                    else
                    {
                        GetXRValue(dr["category"].ToString(), dr["type"].ToString(), Ue2, out ftx, out ftr);
                        DianStrx += ftx.ToString() + "×" + length.ToString() + "+";
                        DianStritem += ftr.ToString() + "×" + length.ToString() + "+";
                    }
                }
            }

            // Every term ends with '+', so trimming leaves a clean expression, or "" when no line
            // of that kind exists. The strings are display text only; the numeric totals come from
            // _Xk, _Xl, _zR and the b-prefixed fields.
            YuanStrxAX = YuanStrxAX.TrimEnd(new char[] { '+' });
            DianStrx = DianStrx.TrimEnd(new char[] { '+' });
            YuanStrx = YuanStrx.TrimEnd(new char[] { '+' });             
            totalRFormula = totalRFormula.TrimEnd(new char[] { '+' });
            DianStritem = DianStritem.TrimEnd(new char[] { '+' });
            DebugStr = DebugStr.TrimEnd(new char[] { '+' });
            dict.Add("工作电压", Ue.ToString());
            dict.Add("持续工作电流", string.Format("{0:#0.####}", Ic));
            dict.Add("xstype", cmbKx.SelectedIndex.ToString());
            dict.Add("seb", txtSeb.Text);
            // Any result text other than exactly "合格", including an empty box, is reported as a
            // fail with the opposite comparison sign. The same pattern is used for every check
            // result below.
            if(txtResult1.Text == "合格")
            {
                dict.Add("视在功率符号", "≤");
                dict.Add("视在功率校验结果", "合格");
            }
            else
            {
                dict.Add("视在功率符号", ">");
                dict.Add("视在功率校验结果", "不合格");
            }
             
            // showtype is "0" only when location, use and company are all empty.
            if(String.IsNullOrEmpty(cmbLocation.Text) && String.IsNullOrEmpty(cmbUse.Text) && String.IsNullOrEmpty(cmbCompany.Text))
            {
                dict.Add("showtype", "0");
            }
            else
            {
                dict.Add("showtype", "1");
            }
            dict.Add("Gie", string.Format("{0:#0.####}", Gie));
            dict.Add("Ieb", string.Format("{0:#0.####}", Ieb));
            dict.Add("过载计算值", this.txtOLIz.Text);
            dict.Add("过载定值", this.txtOLIdz.Text);
            // 负荷比较 is "1" only when Pes exceeds Ped.
            double t = Pes - Ped;
            dict.Add("负荷比较", t > 0 ? "1" : "0");

            dict.Add("Yd", chkYD.Checked ? "1" : "0");

            dict.Add("Iemax", string.Format("{0:#0.####}", Ied));
            dict.Add("Iqmax", this.txtSIqd.Text);
            dict.Add("Iq", this.txtSIq.Text);
            dict.Add("短路计算值", this.txtSIz.Text);
            dict.Add("短路定值", this.txtSIdz.Text);
            dict.Add("短路灵敏度", this.txtSKm.Text);
            if(txtSResult.Text == "合格")
            {
                dict.Add("短路灵敏度符号", "≥");
                dict.Add("短路灵敏度校验结果", "合格");
            }
            else
            {
                dict.Add("短路灵敏度符号", "<");
                dict.Add("短路灵敏度校验结果", "不合格");
            }

            dict.Add("速断计算值", this.txtQBIz.Text);
            dict.Add("速断定值", this.txtQBIdz.Text);
            dict.Add("速断灵敏度", this.txtQBKm.Text);
            if(txtQBResult.Text == "合格")
            {
                dict.Add("速断灵敏度符号", "≥");
                dict.Add("速断灵敏度校验结果", "合格");
            }
            else
            {
                dict.Add("速断灵敏度符号", "<");
                dict.Add("速断灵敏度校验结果", "不合格");
            }

            dict.Add("XtSet", CshForm.paramData.XtSet.ToString());
            dict.Add("Uz", string.Format("{0:#0.####}", Uz));
            dict.Add("dp", string.Format("{0:#0.####}", dP));
            dict.Add("sj", string.Format("{0:#0.####}", CshForm.paramData.Sj));
            dict.Add("Ij", string.Format("{0:#0.####}", CshForm.paramData.Ij));
            dict.Add("uj", string.Format("{0:#0.####}", CshForm.paramData.Uj));
            dict.Add("Xr", string.Format("{0:#0.####}", CshForm.paramData.Xr));
            dict.Add("Ier", string.Format("{0:#0.####}", CshForm.paramData.Ier));
            dict.Add("BXxmax", string.Format("{0:#0.####}", CshForm.paramData.BXxmax));
            dict.Add("BXxmin", string.Format("{0:#0.####}", CshForm.paramData.BXxmin));
            dict.Add("Xxmax", string.Format("{0:#0.####}", CshForm.paramData.Xxmax));
            dict.Add("Xxmin", string.Format("{0:#0.####}", CshForm.paramData.Xxmin));
            dict.Add("Sxmax", string.Format("{0:#0.####}", CshForm.paramData.Sxmax));
            dict.Add("Sxmin", string.Format("{0:#0.####}", CshForm.paramData.Sxmin));



            // Reactor, line and transformer values are rounded to 4 decimals for display, while
            // the totals below are summed from the unrounded fields.
            dict.Add("电抗器存在", bXr > 0 ? "1" : "0");
            dict.Add("电抗器标幺值", Math.Round(bXr, 4).ToString());
            // When gongcheng is "0", overhead and cable reactance are reported together under the
            // 电缆 keys and no 架空线 keys are added. The formula is whichever high-side string is
            // non-empty, DebugStr when both are, and "" when neither is. Otherwise the two kinds
            // get separate keys.
            if (GlobalVariables.gongcheng == "0")
            {
                string tbDianStrx="";
                if (YuanStrxAX != "" && YuanStrx == "")
                {
                    tbDianStrx = YuanStrxAX;
                }
                else if (YuanStrxAX == "" && YuanStrx != "")
                {
                    tbDianStrx = YuanStrx;
                }
                else if (YuanStrxAX != "" && YuanStrx != "")
                {
                    tbDianStrx =  DebugStr;
                }
                dict.Add("电缆存在", _Xl > 0 || _Xk > 0 ? "1" : "0");  //1存在，0不存在
                dict.Add("电缆计算过程", tbDianStrx); //走线方式计算公式
                dict.Add("电缆", (_Xk + _Xl).ToString());           //总 X
                dict.Add("电缆标幺值", Math.Round(bXl + bXk, 4).ToString());     //电 X
            }
            else
            {
                dict.Add("架空线存在", _Xk > 0 ? "1" : "0");  //1存在，0不存在
                dict.Add("架空线计算过程", YuanStrxAX); //走线方式计算公式
                dict.Add("架空线", _Xk.ToString());           //总 X
                dict.Add("架空线标幺值", Math.Round(bXk, 4).ToString());     //总 X        

                dict.Add("电缆存在", _Xl > 0 ? "1" : "0");  //1存在，0不存在
                dict.Add("电缆计算过程", YuanStrx); //走线方式计算公式
                dict.Add("电缆", Math.Round(_Xl, 4).ToString());           //总 X
                dict.Add("电缆标幺值", Math.Round(bXl, 4).ToString());     //电 X
            }
            dict.Add("变压器标幺值", Math.Round(bXb, 4).ToString());       //变压器 X
            // The system reactance for the minimum or maximum mode is added to the reactor,
            // overhead, cable and transformer per-unit values. Xamax leaves out the transformer
            // term bXb, so it stops before the transformer. For example, BXxmin 0.2, bXr 0, bXk
            // 0.1, bXl 0.05 and bXb 0.5 give Xbmin 0.85.
            double bXmin = CshForm.paramData.BXxmin + bXr + bXk + bXl + bXb;
            dict.Add("Xbmin", Math.Round(bXmin, 4).ToString());       //总 XB
            dict.Add("I3bmax", this.txtHVI3max.Text);

            double bXmax = CshForm.paramData.BXxmax + bXr + bXk + bXl + bXb;
            dict.Add("Xbmax", Math.Round(bXmax, 4).ToString());       //总 XB
            dict.Add("I2bmin", this.txtHVI2.Text);

            double bXamax = CshForm.paramData.BXxmax + bXr + bXk + bXl;
            dict.Add("Xamax", Math.Round(bXamax, 4).ToString());       //总 XB
            dict.Add("I2amin", this.txtHVInI2a.Text);

            dict.Add("总电阻计算过程", totalRFormula);
            dict.Add("总电阻", Math.Round(_zR, 4).ToString());
            dict.Add("电阻标幺值", Math.Round(bR, 4).ToString());
            // Impedance magnitude is √(R² + X²) in per-unit; for example, bR 0.3 and bXmin 0.4
            // give 0.5. The results are kept in fields as well as written to the dictionary.
            bRXmin = Math.Pow((bR * bR + bXmin * bXmin), 0.5);
            bRXmax = Math.Pow((bR * bR + bXmax * bXmax), 0.5);
            bRXamax = Math.Pow((bR * bR + bXamax * bXamax), 0.5);
            dict.Add("RXmin", Math.Round(bRXmin, 4).ToString());
            dict.Add("RXmax", Math.Round(bRXmax, 4).ToString());
            dict.Add("RXamax", Math.Round(bRXamax, 4).ToString());
            // Stores the calculation mode, so the 架空线/电缆 key layout above can be interpreted
            // later.
            dict.Add("工程计算", GlobalVariables.gongcheng);
            //零序短路保护
            dict.Add("零序计算值", this.txtTZIz0.Text);
            dict.Add("零序定值", this.txtTZIdz0.Text);
            dict.Add("零序灵敏度", this.txtTZKm.Text);

            if(txtTZResult.Text == "合格")
            {
                dict.Add("零序符号", "≥");
                dict.Add("零序校验结果", "合格");
            }
            else
            {
                dict.Add("零序符号", "<");
                dict.Add("零序校验结果", "不合格");
            }


            //低压侧整定计算
            dict.Add("Die", string.Format("{0:#0.####}", Die));
            dict.Add("U2e", string.Format("{0:#0.####}", U2e));
            dict.Add("Ue2", string.Format("{0:#0.####}", Ue2));
            dict.Add("低压持续工作电流", string.Format("{0:#0.####}", lvIc));
            dict.Add("低压过载计算值", this.txtLVIz.Text);
            dict.Add("低压短路计算值", this.txtLVIz_1.Text);
            dict.Add("I2eb", string.Format("{0:#0.####}", I2eb));
            dict.Add("I2min", this.txtLVImin.Text);
            dict.Add("低压灵敏度", this.txtLVKm.Text);

            if(txtLVResult.Text == "合格")
            {
                dict.Add("低压灵敏度符号", "≥");
                dict.Add("低压短路校验结果", "合格");
            }
            else
            {
                dict.Add("低压灵敏度符号", "<");
                dict.Add("低压短路校验结果", "不合格");
            }

            // The remaining low-side values come straight from fields, formatted to at most four
            // decimals.
            dict.Add("Iemaxd", string.Format("{0:#0.####}", dIed));
            dict.Add("Iqmaxd", string.Format("{0:#0.####}", Iqd));
            dict.Add("X1", string.Format("{0:#0.####}", _X1));
            dict.Add("Rb", string.Format("{0:#0.####}", _Rb));
            dict.Add("Xb", string.Format("{0:#0.####}", _Xb));
            dict.Add("R2", string.Format("{0:#0.####}", _R2));
            dict.Add("X2", string.Format("{0:#0.####}", _X2));
            dict.Add("电阻计算过程", DianStritem); //走线方式计算公式
            dict.Add("电抗计算过程", DianStrx); //走线方式计算公式
            dict.Add("R", string.Format("{0:#0.####}", _R));
            dict.Add("X", string.Format("{0:#0.####}", _X));

            // Without editFlag, the caller receives the dictionary and nothing is written.
            if (editFlag)
                AddorEditByDic(dict, "校验_变压器_其他", orgNo, newNo);


            return dict;
        }
        
        /// <summary>
        /// 获取电抗和电阻
        /// </summary>
        /// <param name="strCategory"></param>
        /// <param name="strType"></param>
        /// <param name="dUe"></param>
        /// <param name="x0"></param>
        /// <param name="r0"></param>
        private void GetXRValue(string strCategory, string strType, double dUe, out double x0, out double r0)
        {
            // The full reference list is loaded on every call, so a record with many lines loads
            // it once per line. The first entry matching both category and type is used.
            IList<xlRData> dataList = Utility.LoadxlRDataFromDB(0);
            var dr = (from item in dataList
                      where (item.Category == strCategory && item.Type == strType)
                      select item).FirstOrDefault();
            // An unknown category/type yields zero reactance and resistance, so that line adds
            // "0×length" terms.
            if (dr == null)
            {
                x0 = r0 = 0;
                return;
            }
            // Voltage bands: below 6 uses the kv3 columns; a value equal to 6 within
            // IsDoubleZero's tolerance uses kv6; above 10 uses kv10up; anything else, from just
            // above 6 up to and including 10, uses kv10. For example, 3.3 → kv3, 6 → kv6, 6.3 →
            // kv10, 10 → kv10, 35 → kv10up.
            if (dUe < 6)
            {
                x0 = dr.kv3x0in;
                r0 = dr.kv3r0in;
            }
            else if (Utility.IsDoubleZero(dUe - 6))
            {
                x0 = dr.kv6x0;
                r0 = dr.kv6r0;
            }
            else if (dUe > 10)
            {
                x0 = dr.kv10x0up;
                r0 = dr.kv10r0up;
            }
            else
            {
                x0 = dr.kv10x0;
                r0 = dr.kv10r0;
            }
        }
        private void CreateMergeWord()
        {
        }

        private void txtOLIc_TextChanged(object sender, EventArgs e)
        {
        }

        private void cmbOLTimeLimit_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void label49_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The low-voltage time-limit combo can be edited only while its checkbox is ticked.
        /// </summary>
        private void chkLVTimeLimit_CheckedChanged(object sender, EventArgs e)
        {
            cmbLVTimeLimit.Enabled = chkLVTimeLimit.Checked;
        }

        private void cmbLineType_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reads the rated current of the chosen high-voltage switch and derives txtKi as Gie / 5,
        /// so 200 gives 40. If no row matches, Gie keeps its previous value. CalcEventMain runs
        /// before CalcEventHVSwitch in either case.
        /// </summary>
        private void cmbHVType_SelectedIndexChanged(object sender, EventArgs e)
        {
            string strCategory = cmbHVCategory.Text;
            string strType = cmbHVType.Text;
            DataRow[] dataRow = dsHVSwitch.Tables[0].Select("category='" + strCategory + "' AND type='" + strType + "'");
            if (dataRow.Length!=0)
            {
                Gie =  double.Parse(dataRow[0]["ie"].ToString());
                txtKi.Text =  string.Format("{0:#0.##}", Gie / 5);
            }
               
            CalcEventMain();
            CalcEventHVSwitch();
        }

        /// <summary>
        /// Adds or removes the six handlers that copy calculated settings into the setting boxes.
        /// Calls are used in false-then-true pairs around LoadDBData, so loaded values do not
        /// overwrite stored settings and the handlers are not subscribed twice.
        /// </summary>
        private void SetChangedState(bool attach)
        {
            if (attach)
            {
                this.txtSIz.TextChanged += txtSIz_TextChanged;
                this.txtOLIz.TextChanged += txtOLIz_TextChanged;
                this.txtQBIz.TextChanged += txtQBIz_TextChanged;
                this.txtTZIz0.TextChanged += txtTZIz0_TextChanged;
                this.txtLVIz.TextChanged += txtLVIz_TextChanged;
                this.txtLVIz_1.TextChanged += txtLVIz_1_TextChanged;
            }
            else
            {
                this.txtSIz.TextChanged -= txtSIz_TextChanged;
                this.txtOLIz.TextChanged -= txtOLIz_TextChanged;
                this.txtQBIz.TextChanged -= txtQBIz_TextChanged;
                this.txtTZIz0.TextChanged -= txtTZIz0_TextChanged;
                this.txtLVIz.TextChanged -= txtLVIz_TextChanged;
                this.txtLVIz_1.TextChanged -= txtLVIz_1_TextChanged;
            }
        }

        /// <summary>
        /// When defaultValue is "1" and the calculated box does not show the "非数字" marker, its text
        /// is copied into the matching setting box and the caret moves to the end. The five
        /// handlers below follow the same rule for their own pairs.
        /// </summary>
        private void txtOLIz_TextChanged(object sender, EventArgs e)
        {
            if (GlobalVariables.defaultValue == "1" && this.txtOLIz.Text != "非数字")
            {
                this.txtOLIdz2.Text = this.txtOLIz.Text;
                this.txtOLIdz2.Select(this.txtOLIdz2.TextLength, 0);
            }


        }

        private void txtSIz_TextChanged(object sender, EventArgs e)
        {
            if (GlobalVariables.defaultValue == "1" && this.txtSIz.Text != "非数字")
            {
                this.txtSIdz2.Text = this.txtSIz.Text;
                this.txtSIdz2.Select(this.txtSIdz2.TextLength, 0);
            }
        }

        private void txtQBIz_TextChanged(object sender, EventArgs e)
        {
            if (GlobalVariables.defaultValue == "1" && this.txtQBIz.Text != "非数字")
            {
                this.txtQBIdz2.Text = this.txtQBIz.Text;
                this.txtQBIdz2.Select(this.txtQBIdz2.TextLength, 0);
            }
        }

        private void txtTZIz0_TextChanged(object sender, EventArgs e)
        {
            if (GlobalVariables.defaultValue == "1" && this.txtTZIz0.Text != "非数字")
            {
                this.txtTZIdz20.Text = this.txtTZIz0.Text;
                this.txtTZIdz20.Select(this.txtTZIdz20.TextLength, 0);
            }
        }

        private void txtLVIz_TextChanged(object sender, EventArgs e)
        {
            if (GlobalVariables.defaultValue == "1" && this.txtLVIz.Text != "非数字")
            {
                this.txtLVIdz2.Text = this.txtLVIz.Text;
                this.txtLVIdz2.Select(this.txtLVIdz2.TextLength, 0);
            }
        }

        /// <summary>
        /// This handler covers the second low-voltage pair, the _1 boxes, so that pair is copied on
        /// its own.
        /// </summary>
        private void txtLVIz_1_TextChanged(object sender, EventArgs e)
        {
            if (GlobalVariables.defaultValue == "1" && this.txtLVIz_1.Text != "非数字")
            {
                this.txtLVIdz2_1.Text = this.txtLVIz_1.Text;
                this.txtLVIdz2_1.Select(this.txtLVIdz2_1.TextLength, 0);
            }
        }

        /// <summary>
        /// Switches the quick-break coefficient between 10 when ticked and 1.3 when not. The
        /// high-voltage switch results are then recalculated with the new value.
        /// </summary>
        private void cblici_CheckedChanged(object sender, EventArgs e)
        {
            if (cblici.Checked)
                udQBK.Value = 10;
            else
                udQBK.Value = 1.3m;
            CalcEventHVSwitch();
        }

        /// <summary>
        /// On hover the button gets the standard look with dark text. On leave it goes back to flat
        /// with text in the control colour, so it is only readable while hovered.
        /// </summary>
        private void btnCF_MouseEnter(object sender, EventArgs e)
        {
            btnCF.FlatStyle = FlatStyle.Standard;
            btnCF.ForeColor = System.Drawing.SystemColors.ControlText;
        }

        private void btnCF_MouseLeave(object sender, EventArgs e)
        {
            btnCF.FlatStyle = FlatStyle.Flat;
            btnCF.ForeColor = System.Drawing.SystemColors.Control;
        }

        /// <summary>
        /// Reloads the line data, then re-lays out the line-type controls so they match the
        /// reloaded rows.
        /// </summary>
        private void btnCF_Click(object sender, EventArgs e)
        {
            this.LoadLineDBatInit();
            ReLayoutLineType();
        }

        /// <summary>
        /// The button is shown in its flat resting style while the group is enabled, and hidden
        /// while it is disabled.
        /// </summary>
        private void gbxCurrent_EnabledChanged(object sender, EventArgs e)
        {
            if (gbxCurrent.Enabled)
            {
                btnCF.FlatStyle = FlatStyle.Flat;
                btnCF.ForeColor = System.Drawing.SystemColors.Control;
                btnCF.Visible = true;
            }
            else
            {
                btnCF.Visible = false;
            }
        }

        /// <summary>
        /// After confirmation, every grid row is reloaded and saved again, so values derived from
        /// coefficient tables are recomputed.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (dataGridView.Rows.Count == 0)
            {
                MessageBox.Show("对不起，当前没有数据，无需更新！");
                return;
            }

            //询问用户是否更新数据
            if (MessageBox.Show("确定要更新所有数据吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            //由于系数表可能经过修改，需要根据系数表重新计算相关字段（包括漏电保护设置系数）
            WaitFormService.CreateWaitForm("正在更新所有数据，请稍后……");
            // For each row, the row is selected, lines are cleared and defaults restored, then
            // txtNo is set to that row's number. The three category filters are re-run, the record
            // is loaded with the copy handlers detached, and it is saved through UpdateData under
            // the same number.
            foreach (DataGridViewRow dr in dataGridView.Rows)
            {
                dataGridView.CurrentCell = dr.Cells[0];
                this.RemoveAllLine();
                this.SetDefaultConfig();
                txtNo.Text = dr.Cells[0].Value.ToString();
                this.cmbFilterCategory_TextUpdate(cmbCategory, null);
                this.cmbFilterCategory_TextUpdate(cmbHVCategory, null);
                this.cmbFilterCategory_TextUpdate(cmbLVCategory, null);
                SetChangedState(false);
                LoadDBData();
                SetChangedState(true);
                UpdateData(txtNo.Text);
            }
            // The wait form stays open for the whole loop and is closed once every row has been
            // saved.
            WaitFormService.CloseWaitForm();
            MessageBox.Show("更新完成！");
        }

        /// <summary>
        /// Callable from outside the form, with no confirmation or wait form. With an empty grid it
        /// only makes sure 校验_变压器_其他 exists; otherwise it runs the same per-row refresh as
        /// btnUpdate_Click.
        /// </summary>
        public void updateData()
        {

            if (dataGridView.Rows.Count == 0)
            {
                // The name lookup in sqlite_master is case-insensitive, so a table differing only
                // in case counts as existing.
                DataTable d = SQLiteHelper.ExecuteDataSet("SELECT count(*) FROM  sqlite_master WHERE type='table' AND LOWER(name)=LOWER('校验_变压器_其他') ");
                if (int.Parse(d.Rows[0][0].ToString()) == 0)
                {
                    // The columns are all varchar: 编号 and 工作区id plus one column named after each
                    // key OperateOther can add, including both the 架空线 and 电缆 key sets.
                    string strCommand = "CREATE TABLE [校验_变压器_其他] (\r\n" +
                    "\t[编号] varchar, \r\n" +
                    "\t[工作区id] varchar, \r\n" +
                    "\t[工作电压] varchar, \r\n" +
                    "\t[持续工作电流] varchar, \r\n" +
                    "\t[xstype] varchar, \r\n" +
                    "\t[seb] varchar, \r\n" +
                    "\t[视在功率符号] varchar, \r\n" +
                    "\t[视在功率校验结果] varchar, \r\n" +
                    "\t[showtype] varchar, \r\n" +
                    "\t[Gie] varchar, \r\n" +
                    "\t[Ieb] varchar, \r\n" +
                    "\t[过载计算值] varchar, \r\n" +
                    "\t[过载定值] varchar, \r\n" +
                    "\t[负荷比较] varchar, \r\n" +
                    "\t[Yd] varchar, \r\n" +
                    "\t[Iemax] varchar, \r\n" +
                    "\t[Iqmax] varchar, \r\n" +
                    "\t[Iq] varchar, \r\n" +
                    "\t[短路计算值] varchar, \r\n" +
                    "\t[短路定值] varchar, \r\n" +
                    "\t[短路灵敏度] varchar, \r\n" +
                    "\t[短路灵敏度符号] varchar, \r\n" +
                    "\t[短路灵敏度校验结果] varchar, \r\n" +
                    "\t[速断计算值] varchar, \r\n" +
                    "\t[速断定值] varchar, \r\n" +
                    "\t[速断灵敏度] varchar, \r\n" +
                    "\t[速断灵敏度符号] varchar, \r\n" +
                    "\t[速断灵敏度校验结果] varchar, \r\n" +
                    "\t[XtSet] varchar, \r\n" +
                    "\t[Uz] varchar, \r\n" +
                    "\t[dp] varchar, \r\n" +
                    "\t[sj] varchar, \r\n" +
                    "\t[Ij] varchar, \r\n" +
                    "\t[uj] varchar, \r\n" +
                    "\t[Xr] varchar, \r\n" +
                    "\t[Ier] varchar, \r\n" +
                    "\t[BXxmax] varchar, \r\n" +
                    "\t[BXxmin] varchar, \r\n" +
                    "\t[Xxmax] varchar, \r\n" +
                    "\t[Xxmin] varchar, \r\n" +
                    "\t[Sxmax] varchar, \r\n" +
                    "\t[Sxmin] varchar, \r\n" +
                    "\t[电抗器存在] varchar, \r\n" +
                    "\t[电抗器标幺值] varchar, \r\n" +
                    "\t[架空线存在] varchar, \r\n" +
                    "\t[架空线计算过程] varchar, \r\n" +
                    "\t[架空线] varchar, \r\n" +
                    "\t[架空线标幺值] varchar, \r\n" +
                    "\t[电缆存在] varchar, \r\n" +
                    "\t[电缆计算过程] varchar, \r\n" +
                    "\t[电缆] varchar, \r\n" +
                    "\t[电缆标幺值] varchar, \r\n" +
                    "\t[变压器标幺值] varchar, \r\n" +
                    "\t[Xbmin] varchar, \r\n" +
                    "\t[I3bmax] varchar, \r\n" +
                    "\t[Xbmax] varchar, \r\n" +
                    "\t[I2bmin] varchar, \r\n" +
                    "\t[Xamax] varchar, \r\n" +
                    "\t[I2amin] varchar, \r\n" +
                    "\t[总电阻计算过程] varchar, \r\n" +
                    "\t[总电阻] varchar, \r\n" +
                    "\t[电阻标幺值] varchar, \r\n" +
                    "\t[RXmin] varchar, \r\n" +
                    "\t[RXmax] varchar, \r\n" +
                    "\t[RXamax] varchar, \r\n" +
                    "\t[工程计算] varchar, \r\n" +
                    "\t[零序计算值] varchar, \r\n" +
                    "\t[零序定值] varchar, \r\n" +
                    "\t[零序灵敏度] varchar, \r\n" +
                    "\t[零序符号] varchar, \r\n" +
                    "\t[零序校验结果] varchar, \r\n" +
                    "\t[Die] varchar, \r\n" +
                    "\t[U2e] varchar, \r\n" +
                    "\t[Ue2] varchar, \r\n" +
                    "\t[低压持续工作电流] varchar, \r\n" +
                    "\t[低压过载计算值] varchar, \r\n" +
                    "\t[低压短路计算值] varchar, \r\n" +
                    "\t[I2eb] varchar, \r\n" +
                    "\t[I2min] varchar, \r\n" +
                    "\t[低压灵敏度] varchar, \r\n" +
                    "\t[低压灵敏度符号] varchar, \r\n" +
                    "\t[低压短路校验结果] varchar, \r\n" +
                    "\t[Iemaxd] varchar, \r\n" +
                    "\t[Iqmaxd] varchar, \r\n" +
                    "\t[X1] varchar, \r\n" +
                    "\t[Rb] varchar, \r\n" +
                    "\t[Xb] varchar, \r\n" +
                    "\t[R2] varchar, \r\n" +
                    "\t[X2] varchar, \r\n" +
                    "\t[电阻计算过程] varchar, \r\n" +
                    "\t[电抗计算过程] varchar, \r\n" +
                    "\t[R] varchar, \r\n" +
                    "\t[X] varchar\r\n" +
                    ");";

                    SQLiteHelper.ExecuteScalarDirect(strCommand);
                }

            }
            else
            {
                // The order of steps matches btnUpdate_Click: reset, set the number, re-filter,
                // load with the handlers detached, then save.
                foreach (DataGridViewRow dr in dataGridView.Rows)
                {
                    dataGridView.CurrentCell = dr.Cells[0];
                    RemoveAllLine();
                    SetDefaultConfig();
                    txtNo.Text = dr.Cells[0].Value.ToString();
                    cmbFilterCategory_TextUpdate(cmbCategory, null);
                    cmbFilterCategory_TextUpdate(cmbHVCategory, null);
                    cmbFilterCategory_TextUpdate(cmbLVCategory, null);
                    SetChangedState(false);
                    LoadDBData();
                    SetChangedState(true);
                    UpdateData(txtNo.Text);
                }
            }

         
        }

        /// <summary>
        /// Runs only when both power boxes hold text; unparsable text leaves that field at 0.
        /// </summary>
        private void txtPed_TextChanged(object sender, EventArgs e)
        {
            if (txtPed.Text.Length > 0 && txtPes.Text.Length > 0)
            {
                double.TryParse(txtPes.Text, out Pes);
                double.TryParse(txtPed.Text, out Ped);

                double t = Pes - Ped;
                // double.Epsilon is the smallest positive double, so this counts the two values as
                // equal only when they match exactly.
                bool equal = Math.Abs(t) <= double.Epsilon;
                if (equal)
                {
                    // While the powers are equal, the current power factor and Kx settings are
                    // snapshotted.
                    cosf0 = (double)udcosf.Value;
                    Kxxlk = cmbKx.SelectedIndex;
                    Kx0 = (double)udKx.Value;
                }
                else if (lastIsEqual)
                {
                    udcosf.Value = Convert.ToDecimal(cosf0) < udcosf.Minimum ? udcosf.Minimum : Convert.ToDecimal(cosf0);
                    cmbKx.SelectedIndex = Kxxlk;
                    if (Kxxlk == 0)
                    {
                        udKx.Value = Convert.ToDecimal(Kx0) < udKx.Minimum ? udKx.Minimum : Convert.ToDecimal(Kx0);
                    }
                }
                // Remembers whether this change left the values equal, so the restore step runs
                // only on that change.
                lastIsEqual = equal;
            }
            // The totals are recalculated even when one of the power boxes is empty.
            CalcEventTotal();
        }
    }
}
