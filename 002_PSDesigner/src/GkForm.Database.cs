/*
 * Saves and loads one high-voltage switch record, its line-end components and the per-scheme rows
 * of its calculation schemes in SQLite. Each SingleCalcSet in CalcSetContainer pairs a tab page
 * with an optional table name and a row ID. The switch row keeps that ID in a column named after
 * the table; UpdateCalcId writes it and QueryDBGK reads it back. CalcSetDBCRUD runs one operation
 * across all schemes through the handlers from CalcSetDBMethods. Switch and line queries key on
 * txtNo.Text plus GlobalVariables.QUYU_ID, so the number box must hold the record's number first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using DBUtility;

namespace PSDesigner
{
    public partial class GkForm : BaseForm, IMessage
    {
        /// <summary>
        /// 整定方案数据库操作：添加、读取、修改、删除
        /// </summary>
        private enum CalcSetDBOpt { C, R, U, D }

        // 开关记录存于“高压开关计算”，线路末端各元件存于“高压开关计算_线路”（类型 0 线路，1 电抗器，2 变压器）
        private static readonly string[] GKColumns = { "编号", "工作区id", "系列", "型号", "位置", "用途", "单位",
            "负荷总功率", "最大负荷功率", "加权平均功率因数", "最大负荷功率因数", "最大负荷启动倍数", "需用系数", "需用系数值",
            "同时系数", "负荷总电流", "最大负荷额定电流", "电流互感器变比", "零序电流互感器变比", "电压互感器变比", "返回系数",
            "接线系数", "整定结论类型", "整定结果" };

        #region 计算组件状态设置
        /// <summary>
        /// 初始化各整定方案（TabPage 与数据表）；bReset 为 true 时只清除方案对应的数据库ID
        /// </summary>
        private void InitCalcSet(bool bReset)
        {
            // Reset keeps the same entries and tab pages and only marks every scheme as having no
            // stored row (ID -1). After that, deletes return early and queries return null.
            if (bReset)
            {
                foreach (SingleCalcSet calcSet in CalcSetContainer.Values)
                {
                    calcSet.ID = -1;
                }
                return;
            }
            // A full init rebuilds the container from scratch. A null table name means the scheme
            // has no separate table, and the table-based helpers below return early for it.
            CalcSetContainer.Clear();
            AddCalcSet(CalcSetType.OverLoad, tabPageOverLoad, null);
            AddCalcSet(CalcSetType.OverLoadN, tabPageOverLoadN, null);
            AddCalcSet(CalcSetType.HideStartIe, tabPageHideStartIe, null);
            AddCalcSet(CalcSetType.ShortCircuit, tabPageShortCircuit, null);
            AddCalcSet(CalcSetType.ThreePhase, tabPageThreePhase, null);
            AddCalcSet(CalcSetType.UpLower, tabPageUpLower, null);
            AddCalcSet(CalcSetType.LeakProtect, tabPageLeakProtect, null);
            AddCalcSet(CalcSetType.VProtect, tabPageVProtect, null);
            AddCalcSet(CalcSetType.Lock, tabPageLock, "高压开关计算_闭锁速断");
            AddCalcSet(CalcSetType.Longitudinal, tabPageLongitudinal, "高压开关计算_纵联差动");
            AddCalcSet(CalcSetType.Transverse, tabPageTransverse, "高压开关计算_横联差动");
            AddCalcSet(CalcSetType.LeakEng, tabPageLeakEng, "高压开关计算_漏电工程算法");
            AddCalcSet(CalcSetType.TransZero, tabPageTransZero, "高压开关计算_变压器零序过流");
            AddCalcSet(CalcSetType.MotorOff, tabPageMotorOff, "高压开关计算_电动机速断");
            AddCalcSet(CalcSetType.MotorLong, tabPageMotorLong, "高压开关计算_大电机纵差动");
            AddCalcSet(CalcSetType.MotorExper, tabPageMotorExper, "高压开关计算_大电机经验算法");
            AddCalcSet(CalcSetType.MotorNega, tabPageMotorNega, "高压开关计算_大电机负序");
            AddCalcSet(CalcSetType.BaseLineOff, tabPageBaseLineOff, "高压开关计算_母线闭锁速断");
            AddCalcSet(CalcSetType.BaseOff, tabPageBaseOff, null);
        }

        /// <summary>
        /// New entries keep the SingleCalcSet defaults for ID and Selected; only the tab page and
        /// the table name are set here.
        /// </summary>
        private void AddCalcSet(CalcSetType type, TabPage tabPage, string tablename)
        {
            SingleCalcSet calcSet = new SingleCalcSet();
            calcSet.TabPage = tabPage;
            calcSet.Tablename = tablename;
            CalcSetContainer.Add(type, calcSet);
        }

        /// <summary>
        /// 整定方案是否选中（参与空值检测）
        /// </summary>
        private void ChangeSelState(CalcSetType type, bool bSelected)
        {
            CalcSetContainer[type].Selected = bSelected;
        }
        #endregion

        #region 整定方案数据库操作
        // 各方案的 添加/修改/删除/读取 方法（GkForm.SchemeDatabase.cs），没有的为 null
        private Action<CalcSetType>[] CalcSetDBMethods(CalcSetType type)
        {
            // Array slots are ordered insert, update, delete, query, which is not the C, R, U, D
            // order of CalcSetDBOpt; CalcSetDBCRUD unpacks them by position. Lock can only be read
            // and BaseLineOff can only be inserted. Every other type, including all schemes with a
            // null table name, returns null and is skipped.
            switch (type)
            {
                case CalcSetType.Lock:
                    return new Action<CalcSetType>[] { null, null, null, QueryDBLock };
                case CalcSetType.Longitudinal:
                    return new Action<CalcSetType>[] { InsertDBLongitudinal, UpdateDBLongitudinal, DeleteDBLongitudinal, QueryDBLongitudinal };
                case CalcSetType.Transverse:
                    return new Action<CalcSetType>[] { InsertDBTransverse, UpdateDBTransverse, DeleteDBTransverse, QueryDBTransverse };
                case CalcSetType.LeakEng:
                    return new Action<CalcSetType>[] { InsertDBLeakEng, UpdateDBLeakEng, DeleteDBLeakEng, QueryDBLeakEng };
                case CalcSetType.TransZero:
                    return new Action<CalcSetType>[] { InsertDBTransZero, UpdateDBTransZero, DeleteDBTransZero, QueryDBTransZero };
                case CalcSetType.MotorOff:
                    return new Action<CalcSetType>[] { InsertDBMotorOff, UpdateDBMotorOff, DeleteDBMotorOff, QueryDBMotorOff };
                case CalcSetType.MotorLong:
                    return new Action<CalcSetType>[] { InsertDBMotorLong, UpdateDBMotorLong, DeleteDBMotorLong, QueryDBMotorLong };
                case CalcSetType.MotorExper:
                    return new Action<CalcSetType>[] { InsertDBMotorExper, UpdateDBMotorExper, DeleteDBMotorExper, QueryDBMotorExper };
                case CalcSetType.MotorNega:
                    return new Action<CalcSetType>[] { InsertDBMotorNega, UpdateDBMotorNega, DeleteDBMotorNega, QueryDBMotorNega };
                case CalcSetType.BaseLineOff:
                    return new Action<CalcSetType>[] { InsertDBBaseLineOff, null, null, null };
                default:
                    return null;
            }
        }

        /// <summary>
        /// 对所有整定方案执行数据库操作
        /// </summary>
        private void CalcSetDBCRUD(CalcSetDBOpt opt)
        {
            // Keys are visited in the container's own order. A type with no handler array is
            // skipped for every operation.
            foreach (CalcSetType type in CalcSetContainer.Keys)
            {
                Action<CalcSetType>[] methods = CalcSetDBMethods(type);
                if (methods == null)
                {
                    continue;
                }
                Action<CalcSetType> insert = methods[0], update = methods[1], delete = methods[2], query = methods[3];
                switch (opt)
                {
                    case CalcSetDBOpt.C:
                        if (insert != null) insert(type);
                        break;
                    case CalcSetDBOpt.R:
                        if (query != null) query(type);
                        break;
                    // Update falls back to delete-then-insert for schemes that have only an insert
                    // handler (BaseLineOff). It does nothing for read-only schemes (Lock).
                    case CalcSetDBOpt.U:
                        if (update != null)
                        {
                            update(type); // 无记录时插入
                        }
                        else if (insert != null)
                        {
                            DeleteDataByTablename(type);
                            insert(type);
                        }
                        break;
                    // Without a delete handler the row is removed by table name and ID. For
                    // BaseLineOff with ID 5, this deletes row 5 of 高压开关计算_母线闭锁速断 and sets ID back
                    // to -1.
                    case CalcSetDBOpt.D:
                        if (delete != null) delete(type);
                        else DeleteDataByTablename(type);
                        break;
                }
            }
        }

        /// <summary>
        /// 读取方案对应的数据行（无记录返回 null）
        /// </summary>
        private DataRow QueryDataByTablename(CalcSetType type)
        {
            // Returns null for a scheme with no table, with an ID below zero, or with an ID whose
            // row no longer exists. Otherwise it returns the single row with that ID.
            SingleCalcSet calcSet = CalcSetContainer[type];
            if (calcSet.Tablename == null || calcSet.ID < 0)
            {
                return null;
            }
            DataTable dt = SQLiteHelper.ExecuteDataSet("SELECT * FROM [" + calcSet.Tablename + "] WHERE id=@id", new object[] { calcSet.ID }).Tables[0];
            return dt.Rows.Count > 0 ? dt.Rows[0] : null;
        }

        /// <summary>
        /// 删除方案对应的数据行
        /// </summary>
        private void DeleteDataByTablename(CalcSetType type)
        {
            // Uses the same guards as QueryDataByTablename.
            SingleCalcSet calcSet = CalcSetContainer[type];
            if (calcSet.Tablename == null || calcSet.ID < 0)
            {
                return;
            }
            SQLiteHelper.ExecuteScalarDirect("DELETE FROM [" + calcSet.Tablename + "] WHERE id=@id", new object[] { calcSet.ID });
            // Resetting the ID keeps memory in step with the table, so a second call returns at
            // the guard and QueryDataByTablename gives null.
            calcSet.ID = -1;
        }

        /// <summary>
        /// 记录方案数据行ID，并写入当前开关记录
        /// </summary>
        private void UpdateCalcId(CalcSetType type, long id)
        {
            // The ID is kept in memory and also stored in the switch-row column named after the
            // scheme table, where QueryDBGK finds it. The update matches the current txtNo.Text;
            // if no switch row has that number, no row changes and only the in-memory ID is set.
            SingleCalcSet calcSet = CalcSetContainer[type];
            calcSet.ID = id;
            SQLiteHelper.ExecuteScalarDirect("UPDATE 高压开关计算 SET [" + calcSet.Tablename + "]=@id WHERE 编号=@no AND 工作区id=@qy",
                new object[] { id, txtNo.Text, GlobalVariables.QUYU_ID });
        }
        #endregion

        #region 开关记录数据库操作
        // 文本框数值按数值存储，空为 NULL
        private static object DBNumber(string text)
        {
            // Parses with the invariant culture, so '0.85' becomes 0.85 whatever the system
            // locale. Empty or null text becomes NULL. Text that is not a plain number, such as
            // '1,5' or '100/5', is stored as the original string.
            double value;
            if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                return value;
            return string.IsNullOrEmpty(text) ? null : text;
        }

        private object[] GKValues()
        {
            // The order must match GKColumns entry for entry, because InsertDBGK and UpdateDBGK
            // name the i-th value @p i. Up-down values are converted from decimal to double, and
            // Ied is rounded to two places, e.g. 12.3456 becomes 12.35.
            return new object[] { txtNo.Text, GlobalVariables.QUYU_ID, cmbCategory.Text, cmbType.Text,
                cmbLocation.Text, cmbUse.Text, cmbCompany.Text, DBNumber(txtPes.Text), DBNumber(txtPed.Text),
                (double)udcosf.Value, (double)udcosfd.Value, (double)udnq.Value, cmbKx.Text, (double)udKx.Value,
                (double)udKt.Value, DBNumber(txtIc.Text), Math.Round(Ied, 2), DBNumber(txtKi.Text), DBNumber(txtKi0.Text),
                DBNumber(txtKu.Text), (double)udKf.Value, cmbKj.Text, cmbResultType.Text, txtResult.Text };
        }

        private void InsertDBGK()
        {
            // Builds @p0 to @p23, one per column, giving INSERT INTO 高压开关计算 ([编号],[工作区id],...)
            // VALUES (@p0,@p1,...).
            string[] names = new string[GKColumns.Length];
            for (int i = 0; i < names.Length; i++) names[i] = "@p" + i;
            string sql = "INSERT INTO 高压开关计算 ([" + string.Join("],[", GKColumns) + "]) VALUES (" + string.Join(",", names) + ")";
            SQLiteHelper.ExecuteScalarDirect(sql, GKValues());
        }

        private void UpdateDBGK(string noOld)
        {
            // The WHERE reuses @p1, the workspace ID from GKValues, and @old, the old number
            // appended after the 24 column values. The new number goes in through @p0, so a
            // renamed switch keeps its row.
            string[] sets = new string[GKColumns.Length];
            for (int i = 0; i < sets.Length; i++) sets[i] = "[" + GKColumns[i] + "]=@p" + i;
            List<object> values = new List<object>(GKValues());
            values.Add(noOld);
            SQLiteHelper.ExecuteScalarDirect("UPDATE 高压开关计算 SET " + string.Join(",", sets) + " WHERE 编号=@old AND 工作区id=@p1", values.ToArray());
            // Line-end rows are keyed by number, so they are renamed too. Without this step a
            // renamed switch would no longer find its lines.
            SQLiteHelper.ExecuteScalarDirect("UPDATE 高压开关计算_线路 SET 编号=@no WHERE 编号=@old AND 工作区id=@qy",
                new object[] { txtNo.Text, noOld, GlobalVariables.QUYU_ID });
        }

        private void DeleteDBGK()
        {
            // Removes only the switch row. Line-end rows are removed by DeleteLineDB, and
            // scheme-table rows by CalcSetDBCRUD with D.
            SQLiteHelper.ExecuteScalarDirect("DELETE FROM 高压开关计算 WHERE 编号=@no AND 工作区id=@qy", new object[] { txtNo.Text, GlobalVariables.QUYU_ID });
        }

        private void QueryDBGK()
        {
            DataTable dt = SQLiteHelper.ExecuteDataSet("SELECT * FROM 高压开关计算 WHERE 编号=@no AND 工作区id=@qy",
                new object[] { txtNo.Text, GlobalVariables.QUYU_ID }).Tables[0];
            // When no record matches, all controls and scheme IDs are left as they are.
            if (dt.Rows.Count == 0)
            {
                return;
            }
            DataRow row = dt.Rows[0];
            // Fields set through SelectText change only when the stored text matches an item. The
            // others take the stored text directly, and a NULL becomes an empty string.
            SelectText(cmbCategory, row["系列"]);
            SelectText(cmbType, row["型号"]);
            cmbLocation.Text = row["位置"].ToString();
            cmbUse.Text = row["用途"].ToString();
            cmbCompany.Text = row["单位"].ToString();
            txtPes.Text = row["负荷总功率"].ToString();
            txtPed.Text = row["最大负荷功率"].ToString();
            SetValue(udcosfd, row["最大负荷功率因数"]);
            SetValue(udcosf, row["加权平均功率因数"]);
            SetValue(udnq, row["最大负荷启动倍数"]);
            SelectText(cmbKx, row["需用系数"]);
            SetValue(udKx, row["需用系数值"]);
            SetValue(udKt, row["同时系数"]);
            txtKi.Text = row["电流互感器变比"].ToString();
            txtKi0.Text = row["零序电流互感器变比"].ToString();
            txtKu.Text = row["电压互感器变比"].ToString();
            SetValue(udKf, row["返回系数"]);
            SelectText(cmbKj, row["接线系数"]);
            SelectText(cmbResultType, row["整定结论类型"]);
            // Each scheme with a table takes its ID from the switch-row column named after that
            // table. A NULL column leaves the scheme's current ID untouched instead of setting it
            // to -1.
            foreach (SingleCalcSet calcSet in CalcSetContainer.Values)
            {
                if (calcSet.Tablename != null && row[calcSet.Tablename] != DBNull.Value)
                {
                    calcSet.ID = Convert.ToInt64(row[calcSet.Tablename]);
                }
            }
        }

        private static void SelectText(ComboBox box, object value)
        {
            // A NULL value becomes an empty string here, which matches only an empty item. When
            // nothing matches, the current index is kept.
            int index = box.FindStringExact(value.ToString());
            if (index >= 0)
            {
                box.SelectedIndex = index;
            }
        }

        private static void SetValue(NumericUpDown ud, object value)
        {
            if (value != DBNull.Value)
            {
                // Clamping avoids the exception NumericUpDown raises for a value outside
                // Minimum..Maximum; with Minimum 0 and Maximum 1, a stored 1.2 shows as 1. A NULL
                // value leaves the control unchanged.
                ud.Value = Math.Max(ud.Minimum, Math.Min(ud.Maximum, Convert.ToDecimal(value)));
            }
        }
        #endregion

        #region 线路末端数据库操作
        private void InsertLineDB()
        {
            // The statement lists no columns, so the table must have exactly six columns in this
            // order.
            string sql = "INSERT INTO 高压开关计算_线路 VALUES (@no,@qy,@type,@line,@len,@par)";
            // Panels are walked in lstPanelControl order and rows are inserted in that order.
            // QueryLineDB restores that order through ORDER BY rowid.
            foreach (Panel pnl in lstPanelControl)
            {
                if (pnl == pnlLineTemplate)
                {
                    // Reaching the line template writes every line in lstLineCtl at once. Each row
                    // takes its type from control 0, its length from control 1, and its parallel
                    // flag from check box 3 as 1 or 0.
                    foreach (List<Control> line in lstLineCtl.Values)
                    {
                        SQLiteHelper.ExecuteScalarDirect(sql, new object[] { txtNo.Text, GlobalVariables.QUYU_ID, 0,
                            line[0].Text, DBNumber(line[1].Text), ((CheckBox)line[3]).Checked ? 1 : 0 });
                    }
                }
                else if (pnl == pnlReactorTemplate)
                {
                    // A reactor row carries only the fixed name and a NULL length.
                    SQLiteHelper.ExecuteScalarDirect(sql, new object[] { txtNo.Text, GlobalVariables.QUYU_ID, 1, "电抗器", null, 0 });
                }
                else if (pnl == pnlTransTemplate)
                {
                    // A transformer row stores the chosen transformer type text, which QueryLineDB
                    // looks up again in dsTransType.
                    SQLiteHelper.ExecuteScalarDirect(sql, new object[] { txtNo.Text, GlobalVariables.QUYU_ID, 2, cmbTransUeType.Text, null, 0 });
                }
            }
        }

        private void DeleteLineDB()
        {
            SQLiteHelper.ExecuteScalarDirect("DELETE FROM 高压开关计算_线路 WHERE 编号=@no AND 工作区id=@qy", new object[] { txtNo.Text, GlobalVariables.QUYU_ID });
        }

        private void UpdateLineDB()
        {
            // Replacing the rows instead of updating them lets the stored rows follow any added,
            // removed or reordered components.
            DeleteLineDB();
            InsertLineDB();
        }

        private void QueryLineDB()
        {
            DataTable dt = SQLiteHelper.ExecuteDataSet("SELECT * FROM 高压开关计算_线路 WHERE 编号=@no AND 工作区id=@qy ORDER BY rowid",
                new object[] { txtNo.Text, GlobalVariables.QUYU_ID }).Tables[0];
            foreach (DataRow row in dt.Rows)
            {
                // Any type other than 0 or 1 falls to the transformer branch.
                switch (Convert.ToInt32(row["类型"]))
                {
                    case 0:
                        List<Control> line = AddLine();
                        // AddLine can return null, and that line is then skipped. The parallel
                        // flag is set only when the stored value prints as "1".
                        if (line == null) break;
                        SelectText((ComboBox)line[0], row["线路类型"]);
                        line[1].Text = row["线路长度"].ToString();
                        ((CheckBox)line[3]).Checked = row["线路是否并联"].ToString() == "1";
                        break;
                    case 1:
                        AddReactor();
                        break;
                    default:
                        AddTransformer();
                        // Single quotes are doubled for the DataTable.Select filter, so O'B
                        // becomes 'O''B'. If nothing matches, the transformer stays as
                        // AddTransformer left it.
                        DataRow[] trans = dsTransType.Tables[0].Select("type='" + row["线路类型"].ToString().Replace("'", "''") + "'");
                        if (trans.Length > 0)
                        {
                            SelectText(cmbTransUe, trans[0]["category"]);
                            cmbTransUeType.SelectedValue = trans[0]["type"];
                        }
                        break;
                }
            }
            // State, totals and layout are refreshed once, after all components exist, not once
            // per row.
            SetTransControlState();
            CalcEventTotal();
            ReLayoutLineEndType();
        }

        /// <summary>
        /// 移除线路末端的全部元件（线路、电抗器、变压器）
        /// </summary>
        private void RemoveAllLine()
        {
            // Keys are copied so the loop does not enumerate lstLineCtl while btnDelLine_Click may
            // change it.
            foreach (Button btn in new List<Button>(lstLineCtl.Keys))
            {
                btnDelLine_Click(btn, EventArgs.Empty);
            }
            // Reactor, transformer and checked-transformer parts are removed through their own
            // delete handlers, and only when their panel is visible.
            if (pnlReactorTemplate.Visible)
            {
                btnDelReactor_Click(btnDelReactor, EventArgs.Empty);
            }
            if (pnlTrans.Visible)
            {
                btnDelTransUe_Click(btnDelTransUe, EventArgs.Empty);
            }
            if (pnlCheckedTrans.Visible)
            {
                btnDelCheckedTrans_Click(btnDelCheckedTrans, EventArgs.Empty);
            }
        }
        #endregion

        #region 主变纵差动
        /// <summary>
        /// 电力变压器纵联差动保护（差动继电器按安匝整定，指导书算法）
        /// </summary>
        private void CalcEventTransLong()
        {
            try
            {
                // The old entry is dropped first so a disabled, unchecked or invalid case leaves
                // no stale result. SetResultValue runs on both paths, and Ki must be positive
                // because the steps below divide by it.
                dicResult.Remove(tabPageTransLong);
                if (!tabPageTransLong.Enabled || !chkTransLong.Checked || Seb <= 0 || Ki <= 0)
                {
                    SetResultValue();
                    return;
                }
                // Rated currents use I = S / (√3 · U); for example, Seb 10000 and Ue 10 give Ie1 ≈
                // 577.35.
                double Ie1 = Seb / (Math.Pow(3, 0.5) * Ue);        //基本侧（高压侧）额定电流
                double Ie2 = Seb / (Math.Pow(3, 0.5) * U2e);       //非基本侧额定电流
                // Ktx is 0.5 for the first comboBox6 item and 1 for any other.
                double Ktx = comboBox6.SelectedIndex == 0 ? 0.5 : 1;
                //躲外部短路最大不平衡电流
                double Idz1 = (double)NumericUpDown83.Value * (Ktx * (double)NumericUpDown82.Value
                    + (double)NumericUpDown79.Value / 100 + (double)NumericUpDown81.Value) * I3max;
                // The NumericUpDown79 term is divided by 100 before it is added. For example, 1.3
                // × (0.5 × 0.1 + 5/100 + 0.05) × 2000 gives Idz1 = 390.
                textBox175.Text = string.Format("{0:#0.##}", Idz1);
                //躲励磁涌流
                double Idz2 = (double)NumericUpDown78.Value * Ie1;
                textBox176.Text = string.Format("{0:#0.##}", Idz2);
                //躲电流互感器二次回路断线
                double Idz3 = (double)NumericUpDown77.Value * Ic;
                textBox174.Text = string.Format("{0:#0.##}", Idz3);
                // The operating current is the largest of the three values, so it clears all three
                // margins.
                double Idz = Math.Max(Idz1, Math.Max(Idz2, Idz3));
                //差动继电器计算匝数与整定匝数（取不大于计算值的整数）
                double AW0 = (double)NumericUpDown76.Value;
                // Turns are the relay ampere-turns divided by the secondary current Idz·Kj/Ki.
                // With AW0 60, Idz 320, Kj 1 and Ki 40, the secondary current is 8 and Wjs is 7.5.
                double Wjs = AW0 / (Idz * Kj / Ki);
                textBox187.Text = string.Format("{0:#0.##}", Wjs);
                // Rounding down, never below 1, keeps Idzj = AW0 / Wzd at or above the calculated
                // secondary value whenever Wjs ≥ 1. For example, 7.5 becomes 7, Idzj ≈ 8.57 and
                // IdzReal ≈ 342.86.
                double Wzd = Math.Max(1, Math.Floor(Wjs));
                textBox185.Text = Wzd.ToString();
                double Idzj = AW0 / Wzd;                          //继电器实际动作电流
                double IdzReal = Idzj * Ki / Kj;                  //对应一次侧动作电流
                textBox181.Text = string.Format("{0:#0.##}", Idzj);
                textBox180.Text = string.Format("{0:#0.##}", IdzReal);
                textBox184.Text = Wzd.ToString();                 //差动线圈
                textBox182.Text = "0";                            //基本侧平衡线圈
                //非基本侧平衡线圈匝数
                double Ki2 = 0;
                // textBox188 is parsed with the current culture. If it is empty or not positive,
                // the balance-coil boxes keep their previous text.
                double.TryParse(textBox188.Text, out Ki2);
                if (Ki2 > 0)
                {
                    // Kj cancels, so Wfjs = Wzd · Ie1 · Ki2 / (Ie2 · Ki). It is rounded to the
                    // nearest turn, and the relative error shown is |Wfjs − Wfzd| / (Wfjs + Wzd).
                    double Wfjs = Wzd * (Ie1 * Kj / Ki) / (Ie2 * Kj / Ki2);
                    double Wfzd = Math.Round(Wfjs, 0);
                    textBox178.Text = string.Format("{0:#0.##}", Wfjs);
                    textBox177.Text = Wfzd.ToString();
                    textBox183.Text = string.Format("{0:#0.###}", Math.Abs(Wfjs - Wfzd) / (Wfjs + Wzd));
                }
                // Sensitivity is I2min divided by the primary operating current. It passes only
                // when it is strictly greater than NumericUpDown80.
                double Km = I2min / IdzReal;
                textBox186.Text = string.Format("{0:#0.##}", Km);
                textBox179.Text = Km > (double)NumericUpDown80.Value ? "合格" : "不合格";
                // One entry is keyed by the tab page, e.g. 主变纵差：342.86A，7匝；
                dicResult.Add(tabPageTransLong, "主变纵差：" + IdzReal.ToString("#0.##") + "A，" + Wzd.ToString() + "匝；");
                SetResultValue();
            }
            catch (Exception)
            {
            }
        }
        #endregion
    }
}
