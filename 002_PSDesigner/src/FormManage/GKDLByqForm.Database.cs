/*
 * Saves and loads transformer protection settings in a local SQLite database for the current
 * workspace, given by GlobalVariables.QUYU_ID. UpdateDBData reads the form's controls and writes
 * one UPDATE statement to the 校验_电力变压器保护 row that matches a number and the workspace. SqlText
 * escapes each text value it puts into that statement. The other methods run SELECTs and keep the
 * results in the form's fields dataSetView, dsByq, dsPes and dsPed. They use those results to fill
 * the grid, the transformer category combo and the two load combos.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Microsoft.Office.Interop.Word;
using DBUtility;
using System.Diagnostics;
using System.Linq;
using PSDesigner;
using DataTable = System.Data.DataTable;
using Font = System.Drawing.Font;
using Process = System.Diagnostics.Process;

namespace PSDesigner.FormManage
{
    public partial class GKDLByqForm : BaseForm, IMessage
    {
        /// <summary>
        /// Doubles every single quote, so a value such as O'Neil becomes O''Neil and stays inside
        /// one quoted SQL literal. A null value becomes an empty literal.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Overwrites the existing row whose 编号 equals strNo. The SET list also writes 编号 from
        /// txtNo, so saving can renumber the row. Numeric control values go into the statement
        /// unquoted, and text values go in quoted through SqlText.
        /// </summary>
        private void UpdateDBData(string strNo)
        {
            int nLX1 = 0;
            double dLX1 = 0;
            double dLX1Ied = 0;
            // When the reactor panel is shown, Double.Parse takes txtxr with any "%" removed, so
            // "6%" becomes 6. Empty or non-numeric text throws and nothing is saved. TryParse on
            // txtIer leaves 0 on bad input, so "abc" is stored as 0.
            if (pnlReactorTemplate.Visible)
            {
                nLX1 = 1;
                dLX1 = Double.Parse(txtxr.Text.Replace("%",""));
                Double.TryParse(txtIer.Text, out dLX1Ied);
            }
            else
            {
                // With the panel hidden the flag is 0, and the fixed values 6 and 500 are still
                // written so these columns always get a number.
                nLX1 = 0;
                dLX1 = 6;
                dLX1Ied = 500;

            }
            int nLX2 = 0;
            double dLX2 = 0;
            double dLX2Ied = 0;
            // The second reactor follows the same rules with its own panel and text boxes.
            if (pnlReactorTemplateLV.Visible)
            {
                nLX2 = 1;
                dLX2 = Double.Parse(txtxr2.Text.Replace("%", ""));
                Double.TryParse(txtIer2.Text, out dLX2Ied);
            }
            else
            {
                nLX2 = 0;
                dLX2 = 6;
                dLX2Ied = 500;

            }

            // The WHERE clause is built first but added only at the very end, after every SET
            // column.
            string tmpStr = " WHERE 编号='" + SqlText(strNo) + "' AND 工作区id=" + GlobalVariables.QUYU_ID.ToString();


            string query = "UPDATE 校验_电力变压器保护 SET 系列='" + SqlText(cmbHVCategory.Text) + "',型号='" + SqlText(cmbHVType.Text) + "',位置='" + SqlText(cmbLocation.Text) + "',用途='" + SqlText(cmbUse.Text) + "',单位='" + SqlText(cmbCompany.Text) +

                           "',负荷总功率=" + Pes.ToString() + ",最大负荷功率=" + Ped.ToString() + ",加权平均功率因数=" + cosf.ToString() +
                           ",最大负荷功率因数=" + cosfd.ToString() + ",最大启动电流倍数=" + udnq.Value + ",需用系数='" + SqlText(cmbKx.Text) + "',需用系数值=" + udKx.Value;
            string queryInsertNoIndex = ",编号='" + SqlText(txtNo.Text) + "',变压器系列='" + SqlText(cmbCategory.Text) + "',变压器型号='" + SqlText(cmbType.Text) + "',变压器额定电流='" + SqlText(txtIeb.Text) + "',电流互感器变比='" + SqlText(txtKi.Text) + "',返回系数=" + udKf.Value + ",接线系数='" + SqlText(cmbKj.Text) + "'";

            query = query + queryInsertNoIndex;
            // Each protection section writes its on/off flag as 1 or 0 every time. Its detail
            // columns are set only when the box is checked, so unchecking a section leaves its old
            // detail values in the row.
            query = query + ",过载=" + (chkOverload.Checked ? "1" : "0");
            if (chkOverload.Checked)
            {
                // @LTimeLimit is the statement's only placeholder and is added only in the
                // overload case. The execution branch at the end passes a value array under the
                // same condition, so the two must change together.
                query = query + ",过载可靠系数=" + udOLK.Value + ",过载按变压器额定电流整定=" + (chkOLBaseA.Checked ? "1" : "0") + ",过载整定值='" + SqlText(txtOLIdz2.Text) + "',过载时限特性=" + (chkOLTimeLimit.Checked ? "1" : "0") + ",过载时限特性值=@LTimeLimit";
            }
            query = query + ",短路=" + (chkShort.Checked ? "1" : "0");
            if (chkShort.Checked)
            {
                query = query + ",短路可靠系数=" + udSK.Value + ",短路按变压器额定电流整定=" + (chkSBaseA.Checked ? "1" : "0") + ",过负荷系数=" + udKg.Value + ",短路整定值='" + SqlText(txtSIdz2.Text) + "',短路灵敏度校验基准=" + udSKm.Value + ",短路时限='" + udSTime.Value + "'";
            }
            query = query + ",速断=" + (chkQuickBreak.Checked ? "1" : "0");
            if (chkQuickBreak.Checked)
            {
                query = query + ",速断可靠系数=" + udQBK.Value + ",躲空载投入时的励磁涌流=" + (cblici.Checked ? "1" : "0") + ",速断整定值='" + SqlText(txtQBIdz2.Text) + "',速断灵敏度校验基准=" + udQBKm.Value + ",速断时限='" + udQBTime.Value + "'";
            }

            // The short-circuit currents and the conclusion text are written whatever sections are
            // checked.
            query = query + ",变压器入口最小两相短路电流高压='" + SqlText(txtHVInI2a.Text) + "'";
            query = query + ",变压器出口最小两相短路电流高压='" + SqlText(txtHVI2.Text) + "'";
            query = query + ",变压器出口最大三相短路电流高压='" + SqlText(txtHVI3max.Text) + "'";                     
            // The "#0.##" format rounds to at most two decimals with at least one integer digit,
            // so 12.345 is written as 12.35 and 12.0 as 12.
            query = query + ",工作电流=" + String.Format("{0:#0.##}", Ic);
            query = query + ",高压额定电流=" + String.Format("{0:#0.##}", Gie);
            query = query + ",高压持续电流=" + String.Format("{0:#0.##}", Ic);
            query = query + ",高压整定结论='" + SqlText(txtResult.Text) + "'";
            query = query + ",高压工作电压=" + String.Format("{0:#0.##}", Ue);
            // Stores the reactor flags and values worked out at the top of the method.
            query = query + ",限流电抗器1=" + nLX1;
            query = query + ",电抗器百分电抗1=" + dLX1;
            query = query + ",电抗器额定电流1=" + dLX1Ied;
            query = query + ",限流电抗器2=" + nLX2;
            query = query + ",电抗器百分电抗2=" + dLX2;
            query = query + ",电抗器额定电流2=" + dLX2Ied;

            // The two over-current-2 options work the same way: a flag is always written, and the
            // coefficients and settings only when checked.
            query = query + ",过流保护2配合低压侧=" + (cbPh1.Checked ? "1" : "0");
            if (cbPh1.Checked)
            {
                query = query + ",过流保护2配合系数1=" + nudGL2Kp.Value + ",过流保护2一次侧定值1='" + SqlText(ntxtIdz1d.Text) + "',过流保护2过流时限=" + nudtd.Value + ",过流保护2配合低压侧整定值='" + SqlText(ntxtGL2Idz.Text) + "',过流保护2过流时限配合级差=" + nuddt.Value +
                              ",过流保护2灵敏度校验基准1=" + nudKmS1.Value + ",过流保护2灵敏度校验基准2=" + nudKmS2.Value;
            }
            query = query + ",过流保护2根据下段=" + (cbPh2.Checked ? "1" : "0");
            if (cbPh2.Checked)
            {
                query = query + ",过流保护2配合系数2=" + nudGL2Kp2.Value + ",过流保护2一次侧定值2='" + SqlText(ntxtIdz1x.Text) + "',过流保护2根据下段整定值='" + SqlText(ntxtGL2Idz2.Text) + "',过流保护2时限=" + nudt2.Value + ",过流保护2灵敏度校验基准3=" + nudKmS3.Value;
            }
            query = query + ",低启过流=" + (cbDqGl.Checked ? "1" : "0");
            if(cbDqGl.Checked)
            {
                query = query + ",低启过流可靠系数=" + nudDQKk.Value + ",低启过流返回系数=" + nudDQKfd.Value +
                    ",低启过流时限=" + nudDQt.Value +
                    ",低启过流整定值1='" + SqlText(ntxtDQIdz.Text) + "',低启过流灵敏度校验基准1=" + nudDQKmS1.Value +
                    ",低启过流最低工作倍数=" + nudKumin.Value +
                    ",低启过流电压互感器变比='" + SqlText(ntxtNy.Text) + "',低启过流整定值2='" + SqlText(ntxtDQUdz.Text) + "'" +
                    ",低启过流灵敏度校验基准2=" + nudDQKmS2.Value + ",低启过流最大剩余电压='" + SqlText(txtDQUshMax.Text) + "'";
            }
            query = query + ",差动保护高压侧=" + (cbCdBhHV.Checked ? "1" : "0");
            if (cbCdBhHV.Checked)
            {
                query = query + ",差动保护高压侧可靠系数=" + nudCDKk1.Value + ",差动保护高压侧互感器变比='" + SqlText(ntxtCDnl1.Text) + "',差动保护高压侧灵敏度校验基准=" + nudCDKmS1.Value + ",差动保护高压侧整定值='" + SqlText(ntxtCDIdz.Text) + "'";
            }
            query = query + ",差动保护低压侧=" + (cbCdBhLV.Checked ? "1" : "0");
            if (cbCdBhLV.Checked)
            {
                query = query + ",差动保护低压侧可靠系数=" + nudCDKk2.Value + ",差动保护低压侧互感器变比='" + SqlText(ntxtCDnl2.Text) + "',差动保护低压侧灵敏度校验基准=" + nudCDKmS2.Value + ",差动保护低压侧整定值='" + SqlText(ntxtCDIdz2.Text) + "'";
            }
            query = query + ",差动保护断线报警=" + (cbTa.Checked ? "1" : "0");
            if (cbTa.Checked)
            {
                query = query + ",差动保护断线报警系数=" + nudTAK.Value + ",差动保护断线报警互感器二次侧额定电流='" + SqlText(ntxtTAI2e.Text) + "',差动保护断线报警整定值='" + SqlText(ntxtTAIdz.Text) + "'";
            }
            query = query + ",差动保护不平衡电流保护=" + (cbCDDlbh.Checked ? "1" : "0");
            if (cbCDDlbh.Checked)
            {
                query = query + ",差动保护不平衡系数=" + nudCDK3.Value + ",差动保护不平衡整定值='" + SqlText(ntxtCDIdzb.Text) + "',差动保护不平衡时限=" + nudCDt.Value;
            }
            // Both ratio-differential flags are written before the block, so the 工程实用 flag is
            // saved even when cbBLCDBH is unchecked.
            query = query + ",比率差动=" + (cbBLCDBH.Checked ? "1" : "0");
            query = query + ",比率差动工程实用=" + (cbGCSY.Checked ? "1" : "0");
            if (cbBLCDBH.Checked)
            {
                // The combo boxes store SelectedIndex, not their text, so the value is -1 when
                // nothing is selected. Reordering their items changes what stored numbers refer
                // to.
                query = query + ",比率差动不平衡系数=" + nudKb.Value + ",比率差动可靠系数=" + nudKk.Value +
                    ",比率差动电流互感器变比误差=" + cbxKc.SelectedIndex + ",比率差动调压误差='" + SqlText(ntxtDU.Text) + "',比率差动电流互感器变比匹配误差="
                    + nudDm.Value + ",比率差动高压侧互感器变比='" + SqlText(ntxtNlg.Text) + "',比率差动低压侧互感器变比='" + SqlText(ntxtNld.Text) + "'" +
                    ",比率差动转折点电流计算系数=" + nudKz.Value + ",比率差动比率制动系数=" + nudKres.Value + ",比率差动制动电流线=" + cbxIzd.SelectedIndex +
                    ",比率差动继电器实际动作电流='" + SqlText(ntxtIdz.Text) + "',比率差动灵敏度校验标准=" + nudKmS.Value + ",比率差动二次谐波制动系数=" + nudK21.Value;
            }
            // These zero-sequence differential columns are written without a checkbox condition.
            // Only 零序差动短路零序电流 depends on cbDX.
            query = query + ",零序差动可靠系数=" + nudKkLX.Value + ",零序差动非周期分量系数=" + nudKfzqLX.Value +
                            ",零序差动电流互感器同行系数=" + cbxKtxLX.SelectedIndex + ",零序差动电流互感器变比误差=" + cbxKcLX.SelectedIndex + ",零序差动变比未完全匹配误差=" + nudDmLX.Value + ",零序差动电流互感器变比='" + SqlText(ntxtN10LX.Text) + "'";
            query = query + ",零序差动外部单相=" + (cbDX.Checked ? "1" : "0");
            query = query + ",零序差动外部三相=" + (cbSX.Checked ? "1" : "0");
            query = query + ",零序差动励磁涌流=" + (cbCY.Checked ? "1" : "0");
            if (cbDX.Checked)
            {
                query = query + ",零序差动短路零序电流='" + SqlText(ntxtI0Max.Text) + "'";
            }
            // nudKlc's value is written inside quotes, as text, unlike the other numeric controls.
            query = query + ",零序差动系数='" + nudKlc.Value + "',零序差动整定值='" + SqlText(ntxtIdzLX.Text) + "',零序差动灵敏度校验标准=" + nudKmSLX.Value + ",零序差动接地短路电流='" + SqlText(ntxtI1bMin.Text) + "'";
            query = query + ",零序过流高压侧零序=" + (cbHVCLX.Checked ? "1" : "0");
            if(cbHVCLX.Checked)
            {
                query = query + ",零序过流高压侧一次侧定值='" + SqlText(ntxtIdzLXGL.Text) + "',零序过流高压侧时限=" + nudTLXGL.Value +
                    ",零序过流高压侧灵敏度校验标准=" + nudKmS1LXGL.Value;

            }
            // The zero-sequence resistance, reactance, connection group and phase-voltage columns
            // are shared by the high- and low-side options. They are written if either one is
            // checked.
            if(cbHVCLX.Checked||cbLVCLX.Checked)  
            {
                query = query + ",零序过流零序电阻='" + SqlText(ntxtRb0.Text) + "',零序过流零序电抗='" + SqlText(ntxtXb0.Text) + "',零序过流接线组=" + cbxDY.SelectedIndex + ",零序过流相电压='" + SqlText(ntxtUF.Text) + "'";
            }
            query = query + ",零序过流低压侧零序=" + (cbLVCLX.Checked ? "1" : "0");
            if (cbLVCLX.Checked)
            {
                query = query + ",零序过流低压侧电流互感器变比='" + SqlText(txtnl0.Text) + "',零序过流低压侧可靠系数=" + nudKk0.Value +
                    ",零序过流低压侧整定值='" + SqlText(ntxtIdz0.Text) + "',零序过流低压侧灵敏度校验标准=" + nudKmS2LXGL.Value +
                    ",零序过流低压侧时限=" + nudTLXGL2.Value;
            }
            // The coordination coefficient and lower-level value are written even when cbPHLX is
            // unchecked.
            query = query + ",零序过流与下级配合=" + (cbPHLX.Checked ? "1" : "0");
            query = query + ",零序过流配合系数=" + nudKp.Value + ",零序过流下级定值='" + SqlText(ntxtIdzx.Text) + "'";
                       
            query = query + ",零序过流2三段式=" + (cbSD.Checked ? "1" : "0");
            if (cbSD.Checked)
            {
                // This block takes the 灵敏度校验标准 and 时限 values from the controls' Text, quoted,
                // rather than from Value.
                query = query + ",零序过流2接地零序电流='" + SqlText(ntxtI10min.Text) + "',零序过流2三段零序互感器变比='" + SqlText(ntxtNl0.Text) + "',零序过流2三段灵敏度校验标准='" + SqlText(nudKmSLXGL2.Text) +
                    "',零序过流2三段整定值='" + SqlText(ntxtIdzLXGL2.Text) + "',零序过流2三段时限='" + SqlText(nudT.Text) + "'";
            }
            query = query + ",零序过流2间隙保护=" + (cbJX.Checked ? "1" : "0");
            if (cbJX.Checked)
            {
                query = query + ",零序过流2一次侧电流定值='" + SqlText(ntxtIzs.Text) + "',零序过流2间隙零序互感器变比='" + SqlText(ntxtNl01.Text) + "',零序过流2间隙整定值='" + SqlText(ntxtIdz2.Text) + "',零序过流2电流保护时限=" + nudTi.Value + ",零序过流2电压保护定值='" + SqlText(ntxtUdz.Text) +
                    "',零序过流2电压保护时限=" + nudTu.Value;
            }
            query = query + ",启动风冷=" + (cbFL.Checked ? "1" : "0");
            if (cbFL.Checked)
            {
                // The percent sign is stripped from txtkbf before saving, so "70%" is stored as
                // 70.
                query = query + ",启动风冷百分比='" + SqlText(txtkbf.Text.Replace("%", "")) + "',启动风冷整定值='" + SqlText(ntxtIdzFL.Text) + "',启动风冷时限=" + nudtFL.Value;
            }


            // The WHERE clause built at the start is appended now to finish the statement.
            query += tmpStr;

            string[] str = null;
            // The value array holding cmbOLTimeLimit.Text goes with the statement only when
            // overload is checked, which is exactly when @LTimeLimit appears in it.
            if (chkOverload.Checked)
            {
                str = new string[] { cmbOLTimeLimit.Text };
                SQLiteHelper.ExecuteScalarDirect(query, str);
            }
            else
            {
                SQLiteHelper.ExecuteScalarDirect(query);
            }
        }

        /// <summary>
        /// Fills the grid with every saved row of the current workspace. Each result column is
        /// aliased to a display header, some with units, such as [额定电流/A].
        /// </summary>
        private void LoadDBGridData()
        {
            // String.Format is given no placeholders here, so it returns the concatenated text
            // unchanged.
            string query = String.Format("SELECT  编号,型号,负荷总功率 as [总负荷/kW],需用系数值 as 需用系数,加权平均功率因数 as 功率因数, 最大负荷功率 as [最大负荷/kW],最大启动电流倍数 as 启动倍数,高压额定电流 as [额定电流/A],工作电流 as [工作电流/A],高压整定结论 as 整定结论 FROM 校验_电力变压器保护 WHERE 工作区id=" + GlobalVariables.QUYU_ID);

            // Keeps the result in dataSetView and binds its first table, replacing whatever the
            // grid showed before.
            dataSetView = SQLiteHelper.ExecuteDataSet(query);
            dataGridView.DataSource = dataSetView.Tables[0];
        }

        /// <summary>
        /// Loads the 变压器 rows whose ue equals CshForm.paramData.Ue and whose state is 0 into dsByq.
        /// It then lists their categories in cmbCategory.
        /// </summary>
        private void LoadByqDataFromDB()
        {
            this.cmbCategory.Items.Clear();
            // ORDER BY category,ue sets the order in which the distinct categories below appear.
            string query = "SELECT * FROM 变压器 WHERE ue = " + CshForm.paramData.Ue + " and state=0 order by category,ue";
            dsByq = SQLiteHelper.ExecuteDataSet(query);
            cmbCategory.DisplayMember = "category";
            // ToTable(true, "category") keeps one row for each distinct category, so ten rows in
            // three categories give three items.
            DataTable tb = dsByq.Tables[0].DefaultView.ToTable(true, "category");
            ComboBoxDataSource(cmbCategory, tb, "category");
            // The first category is selected only when rows exist, and setting SelectedIndex
            // raises the combo's selection-change event. With no matching transformers the combo
            // is left empty and unselected.
            if (tb.Rows.Count > 0)
            {
                cmbCategory.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Gathers the load-power rows of the current workspace from three check tables into dsPes.
        /// It offers their distinct 负荷总功率 values in txtPes.
        /// </summary>
        private void LoadPesDataFromDB(string curText="")
        {
            this.txtPes.Items.Clear();
            // UNION ALL keeps duplicate rows across the three tables, and the distinct step below
            // removes repeated power values.
            string query = @"select * from  (
                              SELECT 编号, 负荷总功率, 加权平均功率因数, 最大负荷功率, 最大负荷功率因数, 最大启动电流倍数, 需用系数, 需用系数值 FROM 校验_高压线路 where  工作区id =" + GlobalVariables.QUYU_ID.ToString() + @"
                            )UNION ALL
                            select * from   (
                             SELECT 编号, 负荷总功率, 加权平均功率因数, 最大负荷功率, 最大负荷功率因数, 最大启动电流倍数, 需用系数, 需用系数值 FROM 校验_高压线路保护 where  工作区id =" + GlobalVariables.QUYU_ID.ToString() + @"
                            )UNION ALL
                            select * from   (
                             SELECT 编号, 负荷总功率, 加权平均功率因数, 最大负荷功率, 最大负荷功率因数, 最大启动电流倍数, 需用系数, 需用系数值 FROM 校验_变压器 where  工作区id =" + GlobalVariables.QUYU_ID.ToString() + @"
                            );";
            dsPes = SQLiteHelper.ExecuteDataSet(query);
            txtPes.DisplayMember = "负荷总功率";
            // If 100 appears in two tables, it is listed once.
            DataTable tb = dsPes.Tables[0].DefaultView.ToTable(true, "负荷总功率");
            ComboBoxDataSource(txtPes, tb, "负荷总功率");
            // Restoring curText after rebinding keeps the user's entry. The default empty string
            // clears the box.
            txtPes.Text =curText;
        }
        /// <summary>
        /// Does the same for 最大负荷功率 into dsPed and txtPed, reading fewer columns from the same
        /// three tables.
        /// </summary>
        private void LoadPedDataFromDB(string curText="")
        {
            this.txtPed.Items.Clear();
            string query = @"select * from  (
  SELECT 
编号,  最大负荷功率, 最大负荷功率因数, 最大启动电流倍数 FROM 校验_高压线路 where  工作区id =" + GlobalVariables.QUYU_ID.ToString() + @"
)UNION ALL
select * from   (
 SELECT 
编号,  最大负荷功率, 最大负荷功率因数, 最大启动电流倍数 FROM 校验_高压线路保护 where  工作区id =" + GlobalVariables.QUYU_ID.ToString() + @"
)UNION ALL
select * from   (
 SELECT 
编号,  最大负荷功率, 最大负荷功率因数, 最大启动电流倍数 FROM 校验_变压器 where  工作区id =" + GlobalVariables.QUYU_ID.ToString() + @"
);";
            dsPed = SQLiteHelper.ExecuteDataSet(query);
            txtPed.DisplayMember = "最大负荷功率";
            DataTable tb = dsPed.Tables[0].DefaultView.ToTable(true, "最大负荷功率");
            ComboBoxDataSource(txtPed, tb, "最大负荷功率");
            txtPed.Text = curText;
        }
    }
}
