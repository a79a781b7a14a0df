/*
 * Runs the calculation side of XmForm: it fills the load-power combo boxes and the rows of line
 * controls from SQLite tables filtered by the current workspace id (GlobalVariables.QUYU_ID), then
 * derives minimum short-circuit currents and protection sensitivity from them. CalcEventTotal is
 * the entry point for a recalculation: CalcEventSC sums line, transformer and system impedances
 * into I2min and I3min, and CalcEventMain then reads those fields together with Pes, Ped and the
 * coefficient controls to fill the result text boxes. The three line loaders first call
 * RemoveAllLine and then rebuild rows through AddLine or AddLVLine, setting each new row's combo
 * box, length box and parallel check box from a stored row. Both calculations need g_byqData to
 * hold the selected transformer's ratings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Management;
using PSDesigner.Properties;
using DevComponents.DotNetBar;
using DBUtility;

namespace PSDesigner
{
    public partial class XmForm : BaseForm, IMessage
    {


        #region 方法

        /// <summary>
        /// Fills txtPes with the distinct 负荷总功率 values from the workspace's 校验_变压器, 校验_低压开关 and
        /// 校验_低压线路 rows, keeping the full rows in dsPes; curText is put back into the box after
        /// rebinding, and the default "" leaves it empty.
        /// </summary>
        private void LoadPesDataFromDB(string curText = "")
        {
            // Old items are cleared first so repeated calls do not pile up entries from earlier
            // loads.
            txtPes.Items.Clear();
            // The transformer part keeps only rows whose transformer model joins to a 变压器 entry
            // with ue2 and 低压工作电压 equal to g_byqData.Ue2 and state 0. Its self left join on equal
            // 负荷总功率 with s1.ROWID > s2.ROWID, kept where s2 is NULL, leaves only the lowest-ROWID
            // row for each power value; e.g. ROWIDs 3 and 7 both with 50 keep only 3. The switch
            // and line tables are appended with UNION ALL without this de-duplication.
            var sql = "select *\r\nfrom (\r\n\tselect s1.负荷总功率 || '（' || '低压开' || '编号：' || s1.编号 || '）' as 展示\r\n\t,s1.编号\r\n\t,s1.负荷总功率\r\n\t,s1.加权平均功率因数\r\n\t,s1.最大负荷功率\r\n\t,s1.最大负荷功率因数\r\n\t,s1.最大启动电流倍数\r\n\t,s1.需用系数\r\n    ,s1.需用系数值\r\nfrom (\r\n\tSELECT t.ROWID\r\n\t\t,t.编号\r\n\t\t,t.负荷总功率\r\n\t\t,t.加权平均功率因数\r\n\t\t,t.最大负荷功率\r\n\t\t,t.最大负荷功率因数\r\n\t\t,t.最大启动电流倍数\r\n\t\t,t.需用系数\r\n        ,t.需用系数值\r\n\t\t,t1.ue2\r\n\tFROM 校验_变压器 t\r\n\tLEFT JOIN 变压器 t1 on t.系列 = t1.category\r\n\t\tand t.型号 = t1.type\r\n\twhere t.工作区id = " + GlobalVariables.QUYU_ID.ToString() + "\r\n\t\t\t\tand t1.ue2 = " + g_byqData.Ue2 + " and t1.state=0\r\nand t.低压工作电压=" + g_byqData.Ue2 + "\r\n\t) s1\r\nLEFT JOIN (\r\n\tSELECT t.ROWID\r\n\t\t,t.负荷总功率\r\n\tFROM 校验_变压器 t\r\n\tLEFT JOIN 变压器 t1 on t.系列 = t1.category\r\n\t\tand t.型号 = t1.type\r\n\twhere t.工作区id = " + GlobalVariables.QUYU_ID.ToString() + "\r\n\t\t\t\tand t1.ue2 = " + g_byqData.Ue2 + " and t1.state=0\r\nand t.低压工作电压=" + g_byqData.Ue2 + "\r\n\t) s2 ON s1.负荷总功率 = s2.负荷总功率\r\n\tAND s1.ROWID > s2.ROWID\r\nWHERE s2.负荷总功率 IS NULL\r\n)UNION ALL\r\nselect * from  (\r\n  SELECT 负荷总功率||'（'||'低压开'||'编号：'|| 编号||'）' as 展示, \r\n编号, 负荷总功率, 加权平均功率因数, 最大负荷功率, 最大负荷功率因数, 最大启动电流倍数, 需用系数, 需用系数值 FROM 校验_低压开关 where  工作区id =" + GlobalVariables.QUYU_ID.ToString()+"\r\n)UNION ALL\r\nselect * from   (\r\n SELECT 负荷总功率||'（'||'低压开'||'编号：'|| 编号||'）' as 展示, \r\n编号, 负荷总功率, 加权平均功率因数, 最大负荷功率, 最大负荷功率因数, 最大启动电流倍数, 需用系数, 需用系数值 FROM 校验_低压线路 where  工作区id =" + GlobalVariables.QUYU_ID.ToString() + "\r\n);";
            dsPes = SQLiteHelper.ExecuteDataSet(sql, null);
            txtPes.DisplayMember = "负荷总功率";
            // ToTable(true, ...) returns distinct values of the one column, so a power repeated
            // across the three tables appears once in the combo box while dsPes still holds every
            // row.
            DataTable tb = dsPes.Tables[0].DefaultView.ToTable(true, new string[] { "负荷总功率" });
            ComboBoxDataSource(txtPes, tb, "负荷总功率");
            txtPes.Text = curText;
        }

        /// <summary>
        /// Same scheme as LoadPesDataFromDB but keyed on 最大负荷功率: fills txtPed with distinct values
        /// and keeps the full rows in dsPed, selecting only 编号 and the maximum-load columns.
        /// </summary>
        private void LoadPedDataFromDB(string curText = "")
        {
            txtPed.Items.Clear();

            // The self join on 最大负荷功率 keeps the lowest-ROWID transformer row for each value, as in
            // the Pes query; the switch and line rows are appended unfiltered apart from the
            // workspace id.
            var sql = "select *\r\nfrom (\r\n\tselect s1.编号\r\n\t,s1.最大负荷功率\r\n\t,s1.最大负荷功率因数\r\n\t,s1.最大启动电流倍数\r\nfrom (\r\n\tSELECT t.ROWID\r\n\t\t,t.编号\r\n\t\t,t.最大负荷功率\r\n\t\t,t.最大负荷功率因数\r\n\t\t,t.最大启动电流倍数\r\n\t\t,t1.ue2\r\n\tFROM 校验_变压器 t\r\n\tLEFT JOIN 变压器 t1 on t.系列 = t1.category\r\n\t\tand t.型号 = t1.type\r\n\twhere t.工作区id = " + GlobalVariables.QUYU_ID.ToString() + "\r\n\t\t\t\tand t1.ue2 = " + g_byqData.Ue2 + " and t1.state=0\r\nand t.低压工作电压=" + g_byqData.Ue2 + "\r\n\t) s1\r\nLEFT JOIN (\r\n\tSELECT t.ROWID\r\n\t\t,t.最大负荷功率\r\n\tFROM 校验_变压器 t\r\n\tLEFT JOIN 变压器 t1 on t.系列 = t1.category\r\n\t\tand t.型号 = t1.type\r\n\twhere t.工作区id = " + GlobalVariables.QUYU_ID.ToString() + "\r\n\t\t\t\tand t1.ue2 = " + g_byqData.Ue2 + " and t1.state=0\r\nand t.低压工作电压=" + g_byqData.Ue2 + "\r\n\t) s2 ON s1.最大负荷功率 = s2.最大负荷功率\r\n\tAND s1.ROWID > s2.ROWID\r\nWHERE s2.最大负荷功率 IS NULL\r\n)UNION ALL\r\nselect * from  (\r\n  SELECT \r\n编号,  最大负荷功率, 最大负荷功率因数, 最大启动电流倍数 FROM 校验_低压开关 where  工作区id =" + GlobalVariables.QUYU_ID.ToString() + "\r\n)UNION ALL\r\nselect * from   (\r\n SELECT \r\n编号,  最大负荷功率, 最大负荷功率因数, 最大启动电流倍数 FROM 校验_低压线路 where  工作区id =" + GlobalVariables.QUYU_ID.ToString() + "\r\n);";
            dsPed = SQLiteHelper.ExecuteDataSet(sql, null);
            txtPed.DisplayMember = "最大负荷功率";
            DataTable tb = dsPed.Tables[0].DefaultView.ToTable(true, new string[] { "最大负荷功率" });
            ComboBoxDataSource(txtPed, tb, "最大负荷功率");
            txtPed.Text = curText;
        }
        /// <summary>
        /// Rebuilds the line rows from 校验_相敏保护_线路 for the 编号 typed in txtNo within the current
        /// workspace; with no matching rows the form is left with no lines.
        /// </summary>
        private void LoadLineDB()
        {
            RemoveAllLine();
            // Single quotes in txtNo are doubled so the value stays inside the SQL string literal.
            string sql = "SELECT * FROM 校验_相敏保护_线路 WHERE 编号='" + txtNo.Text.Replace("'", "''") + "' AND 工作区id=" + GlobalVariables.QUYU_ID.ToString() + ";";
            DataTable dt = SQLiteHelper.ExecuteDataSet(sql);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                List<Control> valList=null;
                // 类型 "0" creates a row with AddLine, any other value a row with AddLVLine.
                if (dr["类型"].ToString()=="0")
                {
                     valList = AddLine();
                }
                else
                {
                    valList = AddLVLine();
                }
                
                // Lookups compare exact runtime types, so a control derived from ComboBox,
                // NumericTextBox or CheckBox would not match; the first match of each type in the
                // row's list is used.
                ComboBox cmb = (ComboBox)(valList.Find((Control c) => { return c.GetType() == typeof(ComboBox); }));
                NumericTextBox txt = (NumericTextBox)(valList.Find((Control c) => { return c.GetType() == typeof(NumericTextBox); }));
                CheckBox chk = (CheckBox)(valList.Find((Control c) => { return c.GetType() == typeof(CheckBox); }));

                cmb.Text = dr["线路类型"].ToString();
                txt.Text = dr["线路长度"].ToString();
                // Only the stored string "1" checks the box; any other value, including empty,
                // leaves it unchecked.
                chk.Checked = dr["线路是否并联"].ToString() == "1" ? true : false;
            }

        }
        /// <summary>
        /// Same rebuild as LoadLineDB but from 校验_变压器_线路, keyed by the transformer number shown in
        /// cmbByqNo.
        /// </summary>
        private void LoadLineDBatInit()
        {
            RemoveAllLine();
            string sql = "SELECT * FROM 校验_变压器_线路 WHERE 编号='" + cmbByqNo.Text.Replace("'", "''") + "' AND 工作区id=" + GlobalVariables.QUYU_ID.ToString() + ";";
            DataTable dt = SQLiteHelper.ExecuteDataSet(sql);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                List<Control> valList=null;
                if (dr["类型"].ToString() == "0")
                {
                    valList = AddLine();
                }
                else
                {
                    valList = AddLVLine();
                }
                ComboBox cmb = (ComboBox)(valList.Find((Control c) => { return c.GetType() == typeof(ComboBox); }));
                NumericTextBox txt = (NumericTextBox)(valList.Find((Control c) => { return c.GetType() == typeof(NumericTextBox); }));
                CheckBox chk = (CheckBox)(valList.Find((Control c) => { return c.GetType() == typeof(CheckBox); }));

                cmb.Text = dr["线路类型"].ToString();
                txt.Text = dr["线路长度"].ToString();
                chk.Checked = dr["线路是否并联"].ToString() == "1" ? true : false;
            }

        }
        /// <summary>
        /// Prefills line rows from the most recently saved record, trying tables in a fixed order
        /// and stopping at the first that returns rows: 校验_低压线路, 校验_低压开关, 校验_变压器, 校验_高压开关变压器保护,
        /// 校验_高压线路, and last 校验_变压器 with no workspace filter. If every query is empty the form ends
        /// with no lines.
        /// </summary>
        private void QuickLoadLineDB()
        {
            RemoveAllLine();

            // Ordering by parent rowid descending puts the newest parent record's lines first, and
            // child rowid ascending keeps its lines in the order they were stored.
            string sql = " SELECT 校验_低压线路_线路.* " +
                "FROM 校验_低压线路_线路 inner join 校验_低压线路 " +
                "on 校验_低压线路.工作区id = 校验_低压线路_线路.工作区id " +
                "and 校验_低压线路.编号 = 校验_低压线路_线路.编号 " +
                "where 校验_低压线路_线路.工作区id=" + GlobalVariables.QUYU_ID.ToString() + " " +
                "order by 校验_低压线路.rowid desc, 校验_低压线路_线路.rowid asc; ";

            DataTable dt = SQLiteHelper.ExecuteDataSet(sql);
            if (dt.Rows.Count > 0)
            {
                // Restricts the result to the lines sharing the first row's workspace and 编号, i.e.
                // the newest record only; lines of older records in the same result are ignored.
                DataRow[] drp = dt.Select("工作区id=" + dt.Rows[0]["工作区id"].ToString() + " and 编号='" + dt.Rows[0]["编号"].ToString() + "'");
                foreach (DataRow dr in drp)
                {
                    List<Control> valList=null;
                    if (dr["类型"].ToString() == "0")
                    {
                         valList = AddLine();
                    }
                    else
                    {
                        valList = AddLVLine();
                    }

                    ComboBox cmb = (ComboBox)(valList.Find((Control c) => { return c.GetType() == typeof(ComboBox); }));
                    NumericTextBox txt = (NumericTextBox)(valList.Find((Control c) => { return c.GetType() == typeof(NumericTextBox); }));
                    CheckBox chk = (CheckBox)(valList.Find((Control c) => { return c.GetType() == typeof(CheckBox); }));

                    cmb.Text = dr["线路类型"].ToString();
                    txt.Text = dr["线路长度"].ToString();
                    chk.Checked = dr["线路是否并联"].ToString() == "1" ? true : false;
                }
            }
            else
            {
                // Reached only when no low-voltage line record exists; the branch logic is the
                // same, still honouring 类型 to pick AddLine or AddLVLine.
                sql = " SELECT 校验_低压开关_线路.* "
               + "FROM 校验_低压开关_线路 inner join 校验_低压开关 "
               + "on 校验_低压开关.工作区id = 校验_低压开关_线路.工作区id "
               + "and 校验_低压开关.编号 = 校验_低压开关_线路.编号 "
               + "where  校验_低压开关_线路.工作区id=" + GlobalVariables.QUYU_ID.ToString() + " "
               + "order by 校验_低压开关.rowid desc, 校验_低压开关_线路.rowid asc; ";

                dt = SQLiteHelper.ExecuteDataSet(sql);
                if (dt.Rows.Count > 0)
                {
                    DataRow[] drp = dt.Select("工作区id=" + dt.Rows[0]["工作区id"].ToString() + " and 编号='" + dt.Rows[0]["编号"].ToString() + "'");
                    foreach (DataRow dr in drp)
                    {
                        List<Control> valList=null;
                        if (dr["类型"].ToString() == "0")
                        {
                             valList = AddLine();
                        }
                        else
                        {
                            valList = AddLVLine();
                        }

                        ComboBox cmb = (ComboBox)(valList.Find((Control c) => { return c.GetType() == typeof(ComboBox); }));
                        NumericTextBox txt = (NumericTextBox)(valList.Find((Control c) => { return c.GetType() == typeof(NumericTextBox); }));
                        CheckBox chk = (CheckBox)(valList.Find((Control c) => { return c.GetType() == typeof(CheckBox); }));

                        cmb.Text = dr["线路类型"].ToString();
                        txt.Text = dr["线路长度"].ToString();
                        chk.Checked = dr["线路是否并联"].ToString() == "1" ? true : false;
                    }
                }
                else
                {
                    // From here on the queries keep only 类型=0 lines and every row is built with
                    // AddLine.
                    sql = " SELECT 校验_变压器_线路.* "
                      + "FROM 校验_变压器_线路 inner join 校验_变压器 "
                      + "on 校验_变压器.工作区id = 校验_变压器_线路.工作区id "
                      + "and 校验_变压器.编号 = 校验_变压器_线路.编号 "
                      + "where 校验_变压器_线路.类型=0 and 校验_变压器_线路.工作区id=" + GlobalVariables.QUYU_ID.ToString() + " "
                      + "order by 校验_变压器.rowid desc, 校验_变压器_线路.rowid asc; ";

                    dt = SQLiteHelper.ExecuteDataSet(sql);
                    if (dt.Rows.Count > 0)
                    {
                        DataRow[] drp = dt.Select("工作区id=" + dt.Rows[0]["工作区id"].ToString() + " and 编号='" + dt.Rows[0]["编号"].ToString() + "'");
                        foreach (DataRow dr in drp)
                        {
                            List<Control> valList = AddLine();
                            ComboBox cmb = (ComboBox)(valList.Find((Control c) => { return c.GetType() == typeof(ComboBox); }));
                            NumericTextBox txt = (NumericTextBox)(valList.Find((Control c) => { return c.GetType() == typeof(NumericTextBox); }));
                            CheckBox chk = (CheckBox)(valList.Find((Control c) => { return c.GetType() == typeof(CheckBox); }));

                            cmb.Text = dr["线路类型"].ToString();
                            txt.Text = dr["线路长度"].ToString();
                            chk.Checked = dr["线路是否并联"].ToString() == "1" ? true : false;
                        }
                    }
                    else
                    {
                        sql = " SELECT 校验_高压开关变压器保护_线路.* "
                        + "FROM 校验_高压开关变压器保护_线路 inner join 校验_高压开关变压器保护 "
                        + "on 校验_高压开关变压器保护.工作区id = 校验_高压开关变压器保护_线路.工作区id "
                        + "and 校验_高压开关变压器保护.编号 = 校验_高压开关变压器保护_线路.编号 "
                        + "where 校验_高压开关变压器保护_线路.类型=0 and  校验_高压开关变压器保护_线路.工作区id=" + GlobalVariables.QUYU_ID.ToString() + " "
                        + "order by 校验_高压开关变压器保护.rowid desc, 校验_高压开关变压器保护_线路.rowid asc; ";

                        dt = SQLiteHelper.ExecuteDataSet(sql);
                        if (dt.Rows.Count > 0)
                        {
                            DataRow[] drp = dt.Select("工作区id=" + dt.Rows[0]["工作区id"].ToString() + " and 编号='" + dt.Rows[0]["编号"].ToString() + "'");
                            foreach (DataRow dr in drp)
                            {
                                List<Control> valList = AddLine();
                                ComboBox cmb = (ComboBox)(valList.Find((Control c) => { return c.GetType() == typeof(ComboBox); }));
                                NumericTextBox txt = (NumericTextBox)(valList.Find((Control c) => { return c.GetType() == typeof(NumericTextBox); }));
                                CheckBox chk = (CheckBox)(valList.Find((Control c) => { return c.GetType() == typeof(CheckBox); }));

                                cmb.Text = dr["线路类型"].ToString();
                                txt.Text = dr["线路长度"].ToString();
                                chk.Checked = dr["线路是否并联"].ToString() == "1" ? true : false;
                            }
                        }
                        else
                        {
                            sql = " SELECT 校验_高压线路_线路.* "
                            + "FROM 校验_高压线路_线路 inner join 校验_高压线路 "
                            + "on 校验_高压线路.工作区id = 校验_高压线路_线路.工作区id "
                            + "and 校验_高压线路.编号 = 校验_高压线路_线路.编号 "
                            + "where 校验_高压线路_线路.类型=0 and 校验_高压线路_线路.工作区id=" + GlobalVariables.QUYU_ID.ToString() + " "
                            + "order by 校验_高压线路.rowid desc, 校验_高压线路_线路.rowid asc; ";

                            dt = SQLiteHelper.ExecuteDataSet(sql);
                            if (dt.Rows.Count > 0)
                            {
                                DataRow[] drp = dt.Select("工作区id=" + dt.Rows[0]["工作区id"].ToString() + " and 编号='" + dt.Rows[0]["编号"].ToString() + "'");
                                foreach (DataRow dr in drp)
                                {
                                    List<Control> valList = AddLine();
                                    ComboBox cmb = (ComboBox)(valList.Find((Control c) => { return c.GetType() == typeof(ComboBox); }));
                                    NumericTextBox txt = (NumericTextBox)(valList.Find((Control c) => { return c.GetType() == typeof(NumericTextBox); }));
                                    CheckBox chk = (CheckBox)(valList.Find((Control c) => { return c.GetType() == typeof(CheckBox); }));

                                    cmb.Text = dr["线路类型"].ToString();
                                    txt.Text = dr["线路长度"].ToString();
                                    chk.Checked = dr["线路是否并联"].ToString() == "1" ? true : false;
                                }
                            }
                            else
                            {
                                // This last query has no 工作区id condition, so the newest
                                // transformer record of any workspace can supply the lines.
                                sql = " SELECT 校验_变压器_线路.* "
                                + "FROM 校验_变压器_线路 inner join 校验_变压器 "
                                + "on 校验_变压器.工作区id = 校验_变压器_线路.工作区id "
                                + "and 校验_变压器.编号 = 校验_变压器_线路.编号 "
                                + "where 校验_变压器_线路.类型=0  "
                                + "order by 校验_变压器.rowid desc, 校验_变压器_线路.rowid asc; ";

                                dt = SQLiteHelper.ExecuteDataSet(sql);
                                if (dt.Rows.Count > 0)
                                {
                                    DataRow[] drp = dt.Select("工作区id=" + dt.Rows[0]["工作区id"].ToString() + " and 编号='" + dt.Rows[0]["编号"].ToString() + "'");
                                    foreach (DataRow dr in drp)
                                    {
                                        List<Control> valList = AddLine();
                                        ComboBox cmb = (ComboBox)(valList.Find((Control c) => { return c.GetType() == typeof(ComboBox); }));
                                        NumericTextBox txt = (NumericTextBox)(valList.Find((Control c) => { return c.GetType() == typeof(NumericTextBox); }));
                                        CheckBox chk = (CheckBox)(valList.Find((Control c) => { return c.GetType() == typeof(CheckBox); }));

                                        cmb.Text = dr["线路类型"].ToString();
                                        txt.Text = dr["线路长度"].ToString();
                                        chk.Checked = dr["线路是否并联"].ToString() == "1" ? true : false;
                                    }
                                }
                            }



                        }





                    }
                }

            }

        }
        /// <summary>
        /// Runs the impedance step before the main step because CalcEventMain reads I2min and I3min
        /// written by CalcEventSC, then sets chkExpend when any of location, use or company code
        /// has text.
        /// </summary>
        private void CalcEventTotal()
        {
            try
            {
                CalcEventSC();
                CalcEventMain();
                if (String.IsNullOrEmpty(cmbLocation.Text) && String.IsNullOrEmpty(cmbUse.Text) && String.IsNullOrEmpty(cmbCompany.Text))//区位，用途，公司编码全部为空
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
                // An exception in either step ends the recalculation here without a message;
                // outputs already written stay, and chkExpend is not updated.
                return;
            }

        }


        /// <summary>
        /// 计算阻抗计算
        /// </summary>
        /// <returns></returns>
        private int CalcEventSC()
        {
            // Running sums: R1/X1 for the high-voltage lines, R2/X2 for the low-voltage lines,
            // Rb/Xb for the transformer, and R/X for the total referred to the low-voltage side.
            double X1 = 0;
            double R1 = 0;
            double Rb = 0;
            double Xb = 0;
            double X2 = 0;
            double R2 = 0;
            double R = 0;
            double X = 0;

            if (g_byqData == null)
            {
                // Without transformer data nothing is computed and I2min, I3min and the stored
                // parts keep their previous values.
                return 0;
            }
            // Each entry of lstLineCtl holds one line row's controls, picked out by control name.
            for (int i = 0; i < lstLineCtl.Count; i++)
            {
                ComboBox cmb = null;
                TextBox txt = null;
                CheckBox chk = null;

                List<Control> valList = lstLineCtl[i].Value;
                double nPercent = 0;
                foreach (Control ctl in valList)
                {
                    switch (ctl.Name)
                    {
                        case "cmbHVLine":
                            cmb = (ComboBox)ctl;
                            continue;
                        case "txtHVLineLen":
                            txt = (NumericTextBox)ctl;
                            continue;

                        case "chkHVLineParallel":
                            chk = (CheckBox)ctl;
                            // A parallel line counts at half its impedance, e.g. 2 km of a cable
                            // checked as parallel contributes as 1 km; if no check box is found
                            // nPercent stays 0 and the row adds nothing.
                            nPercent = chk.Checked ? 0.5 : 1;
                            break;
                    }
                }
                double SR = 0;
                double SX = 0;
                double LEN = 0;
                // Line parameters per unit length come from GetXRValue for the selected cable at
                // voltage Ue; a length that does not parse becomes 0, so that row adds nothing.
                GetXRValue(cmb.SelectedValue.ToString(), cmb.Text, Ue, out SR, out SX);
                double.TryParse(txt.Text, out LEN);

                R1 += SX * LEN * nPercent;
                X1 += SR * LEN * nPercent;
            }

            // Transformer resistance from its loss dP, secondary voltage U2e and rating Seb: Rb =
            // dP·U2e²/Seb².
            Rb = g_byqData.dP * g_byqData.U2e * g_byqData.U2e / (g_byqData.Seb * g_byqData.Seb);
            // Transformer reactance from the impedance voltage Uz minus the resistive share
            // dP/Seb/10, both squared, then scaled by U2e²·10/Seb.
            Xb = Math.Pow(g_byqData.Uz * g_byqData.Uz - Math.Pow(g_byqData.dP / g_byqData.Seb / 10, 2), 0.5)
                * g_byqData.U2e * g_byqData.U2e * 10 / g_byqData.Seb;

            // Same accumulation as above for the low-voltage rows, using the transformer's Ue2
            // when looking up line parameters.
            for (int i = 0; i < lstLVLineCtl.Count; i++)
            {
                ComboBox cmb = null;
                TextBox txt = null;
                CheckBox chk = null;

                List<Control> valList = lstLVLineCtl[i].Value;
                double nPercent = 0;
                foreach (Control ctl in valList)
                {
                    switch (ctl.Name)
                    {
                        case "cmbLVLine":
                            cmb = (ComboBox)ctl;
                            continue;
                        case "txtLVLineLen":
                            txt = (NumericTextBox)ctl;
                            continue;

                        case "chkLVLineParallel":
                            chk = (CheckBox)ctl;
                            nPercent = chk.Checked ? 0.5 : 1;
                            break;
                    }
                }
                double SR = 0;
                double SX = 0;
                double LEN = 0;
                GetXRValue(cmb.SelectedValue.ToString(), cmb.Text, g_byqData.Ue2, out SR, out SX);
                double.TryParse(txt.Text, out LEN);

                R2 += SX * LEN * nPercent;
                X2 += SR * LEN * nPercent;
            }



            double Uz = 0;

            // Computed from the parameter form's Xr percentage, the transformer's Ue and Ier, and
            // only stored in _XR; it does not enter R or X below.
            Uz = CshForm.paramData.Xr / 100 * g_byqData.Ue*1000 / (Math.Pow(3, 0.5) * CshForm.paramData.Ier);
            _XR = Uz;




            double dXla = 0;
            // System reactance from the minimum source capacity Sxmin, expressed at the secondary
            // voltage: U2e²/Sxmin.
            dXla = g_byqData.U2e * g_byqData.U2e / CshForm.paramData.Sxmin;

            // High-voltage line values are divided by the squared voltage ratio to refer them to
            // the low-voltage side; e.g. Ue 6 and U2e 0.69 give a ratio of about 8.7 and a divisor
            // of about 75.6.
            R = R1 / Math.Pow(g_byqData.Ue / g_byqData.U2e, 2) + Rb + R2;
            X = dXla + X1 / Math.Pow(g_byqData.Ue / g_byqData.U2e, 2) + Xb + X2;
            _Xx = dXla;
            // Two-phase minimum current is U2e·1000 over twice the total impedance; e.g. U2e 0.69
            // and Z 0.05 give 690/0.05/2 = 6900.
            I2min = g_byqData.U2e * 1000 / Math.Pow(R * R + X * X, 0.5) / 2;
            // The value is rounded to a whole number for display and parsed back so later
            // sensitivity checks use exactly what is shown.
            txtI2min.Text = string.Format("{0:#0}", I2min);
            I2min= double.Parse(txtI2min.Text);
            //变压器低压侧 I3min
            I3min = g_byqData.U2e * 1000 / Math.Pow(R * R + X * X, 0.5) / Math.Pow(3, 0.5);
            txtI3min.Text = string.Format("{0:#0}", I3min);
            I3min= double.Parse(txtI3min.Text);
            // The parts are kept in fields so they stay available after this call; the method
            // returns 1 when a calculation ran and 0 when it was skipped.
            _X1 = X1;
            _R1 = R1;
            _Rb = Rb;
            _Xb = Xb;
            _X2 = X2;
            _R2 = R2;
            _R = R;
            _X = X;
            return 1;
        }

        /// <summary>
        /// Checks the low-voltage protection: derives the demand coefficient Kx, the working
        /// current and the three- and two-phase sensitivities against I3min and I2min from
        /// CalcEventSC; returns 0 when skipped and 1 when the checks ran.
        /// </summary>
        private int CalcEventMain()
        {
            // Both power boxes must have text; a value that does not parse becomes 0 in Pes or
            // Ped.
            if (txtPed.Text.Length == 0 || txtPes.Text.Length == 0)
            {
                return 0;
            }
            double.TryParse(txtPes.Text, out Pes);
            double.TryParse(txtPed.Text, out Ped);
            double pes_ped = Pes - Ped;
            var bPes_Ped = Utility.IsDoubleZero(pes_ped);
            // When the total and the largest load are equal, Kx is forced to 1 with manual mode
            // (index 0) and cosf copied from the largest load's cosfd, and those inputs are
            // locked; this also keeps the Ped/Pes formulas below from running when both are 0.
            if (bPes_Ped)
            {
                cmbKx.Enabled = false;
                udcosf.ReadOnly = true;
                udcosf.TabStop = false;
                cmbKx.SelectedIndex = 0;
                udKx.Value = 1;
                udcosf.Value = udcosfd.Value;
                udKx.ReadOnly = true;
                udKx.TabStop = false;
            }
            else
            {
                cmbKx.Enabled = true;
                udcosf.ReadOnly = false;
                udcosf.TabStop = true;
                // In other cases Kx can only be typed in manual mode; the formula modes fill udKx
                // themselves.
                udKx.ReadOnly = cmbKx.SelectedIndex != 0;
                udKx.TabStop = !udKx.ReadOnly;
            }
            // A largest load above the total stops the calculation after the lock state is set and
            // before the error markers are cleared, so they remain on the form.
            if (pes_ped < 0)
            {
                return 0;
            }
            else
            {
                errorProvider1.Clear();
                errorProvider2.Clear();
            }
            double dKx = 0;
            // Index 0 takes the typed value; index 1 and any other index use linear formulas in
            // Ped/Pes. E.g. Pes 200 and Ped 50 give a ratio of 0.25, so index 1 yields 0.4+0.15 =
            // 0.55 and index 2 yields 0.286+0.1785 = 0.4645, rounded to 4 places into udKx.
            switch (cmbKx.SelectedIndex)
            {
                case 0:
                    udKx.DecimalPlaces = 2;
                    dKx = (double)udKx.Value;
                    break;
                case 1:
                    udKx.DecimalPlaces = 4;
                    dKx = 0.4 + 0.6 * Ped / Pes;
                    udKx.Value = Math.Round((decimal)dKx, 4);
                    break;
                default:
                    udKx.DecimalPlaces = 4;
                    dKx = 0.286 + 0.714 * Ped / Pes;
                    udKx.Value = Math.Round((decimal)dKx, 4);
                    break;
            }
            double dCosf = (double)udcosf.Value;
            double dCosfd = (double)udcosfd.Value;
            double nq = (double)udnq.Value;

            /**********************变压器低压侧计算*********************/
            double IzL2 = dKx * Pes / Math.Pow(3, 0.5) / g_byqData.Ue2 / dCosf;
            txtIz.Text = String.Format("{0:#0.##}", IzL2);

            /**********************三相**********************************/
            double IdzL2 = 0;
            double.TryParse(txtIdz2.Text, out IdzL2);
            // Three-phase setting is the ud3K multiple of the value typed in txtIdz2.
            double dIdzL2 = (double)ud3K.Value * IdzL2;
            txt3Idz2.Text = String.Format("{0:#0.##}", dIdzL2);

            double dKm = (double)ud3Km.Value;

            // With no setting entered the sensitivity and result boxes are not touched, which
            // avoids dividing by zero and leaves any earlier result shown.
            if (!Utility.IsDoubleZero(IdzL2))
            {
                double d3Km = I3min / dIdzL2;
                txt3Km.Text = String.Format("{0:#0.##}", d3Km);

                // Passes ("合格") when I3min divided by the setting reaches the required ud3Km,
                // otherwise "不合格"; e.g. 7967/2000 ≈ 3.98 passes against 1.5.
                if (d3Km >= dKm)
                {
                    txt3Result.Text = "合格";
                }
                else
                {
                    txt3Result.Text = "不合格";
                }
            }
            /**********************两相*******************************/

            double dIdzL2_2 = (double)udLVK.Value * IdzL2;
            txtLVIdz2.Text = String.Format("{0:#0.##}", dIdzL2_2);

            double dKm2 = (double)udLVKm.Value;

            if (!Utility.IsDoubleZero(IdzL2))
            {
                double dKmL2 = I2min / dIdzL2_2;
                txtLVKm.Text = String.Format("{0:#0.##}", dKmL2);

                if (dKmL2 >= dKm2)
                {
                    txtLVResult.Text = "合格";
                }
                else
                {
                    txtLVResult.Text = "不合格";
                }
            }


            return 1;
        }

        /// <summary>
        /// Loads every 校验_变压器 row of the workspace into g_dsByqChecked and lists the distinct 编号
        /// values in cmbByqNo.
        /// </summary>
        private void LoadCheckedByqData()
        {
            string strQuery = string.Format("SELECT * FROM 校验_变压器 WHERE 工作区id=" + GlobalVariables.QUYU_ID.ToString() + ""); //校验 变压器
            g_dsByqChecked = SQLiteHelper.ExecuteDataSet(strQuery, null);
            cmbByqNo.DisplayMember = "编号";
            DataTable tb = g_dsByqChecked.Tables[0].DefaultView.ToTable(true, new string[] { "编号" });
            cmbByqNo.DataSource = tb;
            if (tb.Rows.Count > 0)
            {
                // Selects the first number when any exist; with none, the result radio buttons are
                // set to the NG state.
                cmbByqNo.SelectedIndex = 0;
            }
            else
            {
                rdoNG.Checked = true;
                rdoOK.Checked = false;
            }
        }



        #endregion
    }
}
