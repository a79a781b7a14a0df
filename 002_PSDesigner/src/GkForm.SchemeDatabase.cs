/*
 * Saves and restores the settings of several relay-protection schemes on this form, each in the
 * SQLite table named by CalcSetContainer[type].Tablename. On save, an Update method runs UPDATE …
 * WHERE id when CalcSetContainer[type].ID is not negative. Otherwise it calls the matching Insert
 * method, which runs INSERT plus SELECT last_insert_rowid() as one batch and passes the new id to
 * UpdateCalcId. On load, a Query method fetches one DataRow through QueryDataByTablename and
 * copies its columns back into checkboxes, numeric up-downs, text boxes and combo boxes. Checkbox
 * states are stored as 1/0, computed text boxes go through ToSqlNumber, and combo text is written
 * as a quoted string with apostrophes doubled. Delete methods hand the scheme type to
 * DeleteDataByTablename.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Globalization;
using DBUtility;

namespace PSDesigner
{
    // 继承窗体基类 实现信息输出接口
    public partial class GkForm : BaseForm, IMessage
    {
        // 文本框数值转为SQL字面量, 非数值按字符串写入
        private static string ToSqlNumber(string text)
        {
            // Numeric text goes into the SQL bare, so the column gets a number. Anything else
            // becomes one quoted string literal.
            decimal value;
            // NumberStyles.Float allows surrounding whitespace, a leading sign, a decimal point
            // and an exponent, but no thousands separators. InvariantCulture makes '.' the only
            // decimal point on any machine, so "-0.25" is written as -0.25 while "1,5" fails and
            // becomes '1,5'.
            if (decimal.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                return value.ToString(CultureInfo.InvariantCulture);
            // Fallback for empty or non-numeric text: null is treated as empty, each apostrophe is
            // doubled so the text stays a single literal, and the whole is wrapped in quotes. ""
            // gives '' and "a'b" gives 'a''b'.
            return "'" + (text ?? "").Replace("'", "''") + "'";
        }
        #region 电流速断电压闭锁保护(低电压闭锁电压速断保护)

        // 数据库读取
        private void QueryDBLock(CalcSetType type) // Load
        {
            // 脚本未生成数据表, 会出错, 需要重新打开平台
            DataRow retRow = QueryDataByTablename(type);
            // With no row returned, the method exits before touching any control, so the form
            // keeps the values it already shows.
            if (retRow == null)
                return;
            // Save code writes flags as the integers 1 or 0, so only a field whose text is exactly
            // "1" checks the box. 0, DBNull (whose text is empty) or any other text clears it.
            chkLock.Checked = retRow["电流闭锁电压速断保护"].ToString() == "1";
            // This loader converts through the string form, so Convert.ToDecimal parses with the
            // current culture and throws FormatException on an empty or DBNull field. The result
            // must also fall inside the up-down's Minimum..Maximum, or the Value setter throws
            // ArgumentOutOfRangeException.
            udLKUzb.Value = Convert.ToDecimal(retRow["整定电压百分比"].ToString());
            // Text boxes get the stored value as text: a number saved bare by ToSqlNumber comes
            // back in its database text form, and a quoted fallback string comes back as typed.
            txtLKU2eu.Text = retRow["电压互感器二次侧电压"].ToString();
            udLKKmj.Value = Convert.ToDecimal(retRow["灵敏度校验基准"].ToString());
            chkLKHideIe.Checked = retRow["躲持续工作电流"].ToString() == "1";
            udLKK.Value = Convert.ToDecimal(retRow["可靠系数"].ToString());
            txtLKIdz2.Text = retRow["电流元件整定值"].ToString();

        }


        #endregion

        #region 短线路纵联差动保护

        // 数据库插入
        private void InsertDBLongitudinal(CalcSetType type) // Save
        {
            // 0 保护未启用
            // 1 保护启用
            string insert_sql = ""; // 添加语句
            // Each column in the list pairs with the value at the same position below, so both
            // lists must change together. Up-downs go in through Value.ToString() and computed
            // text boxes through ToSqlNumber. The trailing SELECT returns the id of the row just
            // inserted in the same command.
            insert_sql = "INSERT INTO " +
                CalcSetContainer[type].Tablename +
                "(短线路纵联差动保护,可靠系数,互感器最大允许误差,互感器不同型系数,计算误差,整定值,对应一次侧定值,差动继电器整定匝数,灵敏度校验基准,灵敏度) VALUES (" +
                (chkLongitudinal.Checked ? 1 : 0).ToString() + "," +
                udLDK.Value.ToString() + "," +
                udLDdI.Value.ToString() + "," +
                udLDdx.Value.ToString() + "," +
                udLDdz.Value.ToString() + "," +
                ToSqlNumber(txtLDIdz2.Text) + "," +
                ToSqlNumber(txtLDIdz.Text) + "," +
                ToSqlNumber(txtLDWz.Text) + "," +
                udLDKmj.Value.ToString() + "," +
                ToSqlNumber(txtLDKm.Text) + ");" +
                "SELECT last_insert_rowid();"; // 插入语句 + 返回最新id
            // The unboxing cast needs the scalar to be a boxed 64-bit integer, which matches the
            // rowid type SQLite reports from last_insert_rowid().
            long ret = (long)DBUtility.SQLiteHelper.ExecuteScalarDirect(insert_sql);
            // UpdateCalcId receives the scheme type and the new row id. UpdateDBLongitudinal reads
            // CalcSetContainer[type].ID to choose between UPDATE and INSERT on the next save.
            UpdateCalcId(type, ret);
        }

        // 数据库更新
        private void UpdateDBLongitudinal(CalcSetType type) // Save
        {
            // A negative ID marks a scheme that has no row yet. For example, ID -1 diverts to
            // InsertDBLongitudinal, while ID 5 produces WHERE id=5.
            long ID = CalcSetContainer[type].ID;
            if (ID < 0)
            {
                InsertDBLongitudinal(type);
                return;
            }
            string update_sql = ""; // 更新语句
            // Columns and value expressions mirror InsertDBLongitudinal. A column added here must
            // also be added to the insert, and to QueryDBLongitudinal if it should be restored on
            // load.
            update_sql = "UPDATE " + CalcSetContainer[type].Tablename + " SET " +
                "短线路纵联差动保护=" + (chkLongitudinal.Checked ? 1 : 0).ToString() + "," +
                "可靠系数=" + udLDK.Value.ToString() + "," +
                "互感器最大允许误差=" + udLDdI.Value.ToString() + "," +
                "互感器不同型系数=" + udLDdx.Value.ToString() + "," +
                "计算误差=" + udLDdz.Value.ToString() + "," +
                "整定值=" + ToSqlNumber(txtLDIdz2.Text) + "," +
                "对应一次侧定值=" + ToSqlNumber(txtLDIdz.Text) + "," +
                "差动继电器整定匝数=" + ToSqlNumber(txtLDWz.Text) + "," +
                "灵敏度校验基准=" + udLDKmj.Value.ToString() + "," +
                "灵敏度=" + ToSqlNumber(txtLDKm.Text) + " " +
                "WHERE id=" + ID.ToString() + ";";
            // The scalar call only executes the statement here; its return value is discarded.
            DBUtility.SQLiteHelper.ExecuteScalarDirect(update_sql);
        }

        // 数据库删除
        private void DeleteDBLongitudinal(CalcSetType type) // Save
        {
            // Removing the stored row is left entirely to DeleteDataByTablename, keyed by the
            // scheme type.
            DeleteDataByTablename(type);
        }

        // 数据库读取
        private void QueryDBLongitudinal(CalcSetType type) // Load
        {
            // 脚本未生成数据表, 会出错, 需要重新打开平台
            DataRow retRow = QueryDataByTablename(type);
            // A null row leaves every control unchanged.
            if (retRow == null)
                return;
            // Only the exact text "1" checks the box.
            chkLongitudinal.Checked = retRow["短线路纵联差动保护"].ToString() == "1";
            // Here the raw column object goes straight into Convert.ToDecimal, so stored integers
            // and reals convert without parsing text. DBNull throws InvalidCastException, and a
            // value outside the control's range makes the Value setter throw.
            udLDK.Value = Convert.ToDecimal(retRow["可靠系数"]);
            udLDdI.Value = Convert.ToDecimal(retRow["互感器最大允许误差"]);
            udLDdx.Value = Convert.ToDecimal(retRow["互感器不同型系数"]);
            udLDdz.Value = Convert.ToDecimal(retRow["计算误差"]);
            // Computed values return to their text boxes as plain text.
            txtLDIdz2.Text = retRow["整定值"].ToString();
            txtLDWz.Text = retRow["差动继电器整定匝数"].ToString();
            udLDKmj.Value = Convert.ToDecimal(retRow["灵敏度校验基准"]);
        }

        #endregion

        #region 平行线路横联差动保护

        // 数据库插入
        private void InsertDBTransverse(CalcSetType type) // Save
        {
            // 0 保护未启用
            // 1 保护启用
            string insert_sql = ""; // 添加语句
            // Besides the numbers, 同型系数类型 stores cmbTSK1's display text as a quoted literal, with
            // apostrophes doubled as in ToSqlNumber's fallback.
            insert_sql = "INSERT INTO " +
                CalcSetContainer[type].Tablename +
                "(平行线路横联差动保护,同型系数类型,同型系数,考虑暂态过程的系数,甲线路电阻r1,甲线路电抗x1,乙线路电阻r2,乙线路电抗x2,双回线电流差值比例系数,可靠系数,灵敏度,灵敏度校验基准,不平衡电流Iu1,不平衡电流Iu2,整定值) VALUES (" +
                (chkTransverse.Checked ? 1 : 0).ToString() + "," +
                "'" + cmbTSK1.Text.Replace("'", "''") + "'," +
                ToSqlNumber(txtTSK1.Text) + "," +
                udTSK2.Value.ToString() + "," +
                ToSqlNumber(txtTSr1.Text) + "," +
                ToSqlNumber(txtTSx1.Text) + "," +
                ToSqlNumber(txtTSr2.Text) + "," +
                ToSqlNumber(txtTSx2.Text) + "," +
                ToSqlNumber(txtTSC.Text) + "," +
                udTSK.Value.ToString() + "," +
                ToSqlNumber(txtTSKm.Text) + "," + 
                udTSKmj.Value.ToString() + "," + 
                ToSqlNumber(txtTSIu1.Text) + "," +
                ToSqlNumber(txtTSIu2.Text) + "," +
                ToSqlNumber(txtTSIdz2.Text) + ");" +
                "SELECT last_insert_rowid();"; // 插入语句 + 返回最新id
            // The cast expects the rowid as a boxed long.
            long ret = (long)DBUtility.SQLiteHelper.ExecuteScalarDirect(insert_sql);
            // The new id is handed to UpdateCalcId so the next save can update this row.
            UpdateCalcId(type, ret);
        }

        // 数据库更新
        private void UpdateDBTransverse(CalcSetType type) // Save
        {
            // No row yet (negative ID) means this save inserts instead.
            long ID = CalcSetContainer[type].ID;
            if (ID < 0)
            {
                InsertDBTransverse(type);
                return;
            }
            string update_sql = ""; // 更新语句
            // Column-for-column mirror of InsertDBTransverse; keep the two lists in step.
            update_sql = "UPDATE " + CalcSetContainer[type].Tablename + " SET " +
                "平行线路横联差动保护=" + (chkTransverse.Checked ? 1 : 0).ToString() + "," +
                "同型系数类型='" + cmbTSK1.Text.Replace("'", "''") + "'," +
                "同型系数=" + ToSqlNumber(txtTSK1.Text) + "," +
                "考虑暂态过程的系数=" + udTSK2.Value.ToString() + "," +
                "甲线路电阻r1=" + ToSqlNumber(txtTSr1.Text) + "," +
                "甲线路电抗x1=" + ToSqlNumber(txtTSx1.Text) + "," + 
                "乙线路电阻r2=" + ToSqlNumber(txtTSr2.Text) + "," +
                "乙线路电抗x2=" + ToSqlNumber(txtTSx2.Text) + "," +
                "双回线电流差值比例系数=" + ToSqlNumber(txtTSC.Text) + "," +
                "可靠系数=" + udTSK.Value.ToString() + "," +
                "灵敏度=" + ToSqlNumber(txtTSKm.Text) + "," +
                "灵敏度校验基准=" + udTSKmj.Value.ToString() + "," +
                "不平衡电流Iu1=" + ToSqlNumber(txtTSIu1.Text) + "," +
                "不平衡电流Iu2=" + ToSqlNumber(txtTSIu2.Text) + "," +
                "整定值=" + ToSqlNumber(txtTSIdz2.Text) + " " +
                "WHERE id=" + ID.ToString() + ";";
            // Runs the UPDATE; the returned scalar is not used.
            DBUtility.SQLiteHelper.ExecuteScalarDirect(update_sql);
        }

        // 数据库删除
        private void DeleteDBTransverse(CalcSetType type) // Save
        {
            // Row removal is delegated by scheme type.
            DeleteDataByTablename(type);
        }

        // 数据库读取
        private void QueryDBTransverse(CalcSetType type) // Load
        {
            // 脚本未生成数据表, 会出错, 需要重新打开平台
            DataRow retRow = QueryDataByTablename(type);
            // Nothing to load: controls stay as they are.
            if (retRow == null)
                return;
            chkTransverse.Checked = retRow["平行线路横联差动保护"].ToString() == "1";
            // SelectedItem receives the raw column object, so the saved type is selected only when
            // it equals one of the combo's items.
            cmbTSK1.SelectedItem = retRow["同型系数类型"];
            udTSK2.Value = Convert.ToDecimal(retRow["考虑暂态过程的系数"]);
            // Line resistances and reactances come back as text.
            txtTSr1.Text = retRow["甲线路电阻r1"].ToString();
            txtTSx1.Text = retRow["甲线路电抗x1"].ToString();
            txtTSr2.Text = retRow["乙线路电阻r2"].ToString();
            txtTSx2.Text = retRow["乙线路电抗x2"].ToString();
            udTSK.Value = Convert.ToDecimal(retRow["可靠系数"]);
            udTSKmj.Value = Convert.ToDecimal(retRow["灵敏度校验基准"]);
            txtTSIdz2.Text = retRow["整定值"].ToString();
        }

        #endregion

        #region 漏电保护之工程算法

        // 数据库插入
        private void InsertDBLeakEng(CalcSetType type) // Save
        {
            // 0 保护未启用
            // 1 保护启用
            string insert_sql = ""; // 添加语句
            // chkLEKII gates the second stage. When it is off, II段灵敏度 and II段定值 are written as 0
            // instead of the text-box contents, while the stage's coefficient, type and time still
            // come from their controls. 二次侧零序电压定值选择 records the chkLEUdz0 state next to udLEUdz0's
            // value.
            insert_sql = "INSERT INTO " +
                CalcSetContainer[type].Tablename +
                "(电容电流按工程算法计算,二次侧零序电压定值选择,二次侧零序电压定值,零序电流灵敏度校验基准,电网架空线长度,电网电缆长度,本段架空线长度,本段电缆长度,电网电容电流,本段电容电流,灵敏度,II段灵敏度,可靠系数,零序电流定值,类型,时限,漏电II段,漏电II段可靠系数,II段定值,漏电II段类型,漏电II段时限) VALUES (" +
                (chkLeakEng.Checked ? 1 : 0).ToString() + "," +
                (chkLEUdz0.Checked ? 1 : 0).ToString() + "," +
                udLEUdz0.Value.ToString() + "," +
                udLEKmj.Value.ToString() + "," +
                ToSqlNumber(txtLELk.Text) + "," +
                ToSqlNumber(txtLELl.Text) + "," +
                ToSqlNumber(txtLElk0.Text) + "," +
                ToSqlNumber(txtLEll0.Text) + "," +
                ToSqlNumber(txtLEIC.Text) + "," +
                ToSqlNumber(txtLEIc0.Text) + "," +
                ToSqlNumber(txtLEKm0.Text) + "," +
                (chkLEKII.Checked ? ToSqlNumber(txtLEKm0II.Text) : "0") + "," +
                udLEK.Value.ToString() + "," +
                ToSqlNumber(txtLEIdz02.Text) + "," +
                "'" + cmbLEType.Text.Replace("'", "''") + "'," +
                udLETime.Value.ToString() + "," +
                (chkLEKII.Checked ? 1 : 0).ToString() + "," +
                udLEKII.Value.ToString() + "," +
                (chkLEKII.Checked ? ToSqlNumber(txtLEIdz02II.Text) : "0") + "," +
                "'" + cmbLETypeII.Text.Replace("'", "''") + "'," +
                udLETimeII.Value.ToString() + ");" +
                "SELECT last_insert_rowid();"; // 插入语句 + 返回最新id
            // Unboxes the new rowid returned by the batch.
            long ret = (long)DBUtility.SQLiteHelper.ExecuteScalarDirect(insert_sql);
            // Records the id for later updates of this scheme.
            UpdateCalcId(type, ret);
        }

        // 数据库更新
        private void UpdateDBLeakEng(CalcSetType type) // Save
        {
            // A negative ID means there is no row yet, so the save turns into an insert.
            long ID = CalcSetContainer[type].ID;
            if (ID < 0)
            {
                InsertDBLeakEng(type);
                return;
            }
            string update_sql = ""; // 更新语句
            // Same columns as the insert. II段定值 is forced to 0 when chkLEKII is off, while II段灵敏度
            // is written from txtLEKm0II as it stands.
            update_sql = "UPDATE " + CalcSetContainer[type].Tablename + " SET " +
                "电容电流按工程算法计算=" + (chkLeakEng.Checked ? 1 : 0).ToString() + "," +
                "二次侧零序电压定值选择=" + (chkLEUdz0.Checked ? 1 : 0).ToString() + "," +
                "二次侧零序电压定值=" + udLEUdz0.Value.ToString() + "," +
                "零序电流灵敏度校验基准=" + udLEKmj.Value.ToString() + "," +
                "电网架空线长度=" + ToSqlNumber(txtLELk.Text) + "," +
                "电网电缆长度=" + ToSqlNumber(txtLELl.Text) + "," +
                "本段架空线长度=" + ToSqlNumber(txtLElk0.Text) + "," +
                "本段电缆长度=" + ToSqlNumber(txtLEll0.Text) + "," +
                "电网电容电流=" + ToSqlNumber(txtLEIC.Text) + "," +
                "本段电容电流=" + ToSqlNumber(txtLEIc0.Text) + "," +
                "灵敏度=" + ToSqlNumber(txtLEKm0.Text) + "," +
                "II段灵敏度=" + ToSqlNumber(txtLEKm0II.Text) + "," +
                "可靠系数=" + udLEK.Value.ToString() + "," +
                "零序电流定值=" + ToSqlNumber(txtLEIdz02.Text) + "," +
                "类型='" + cmbLEType.Text.Replace("'", "''") + "'," +
                "时限=" + udLETime.Value.ToString() + "," +
                "漏电II段=" + (chkLEKII.Checked ? 1 : 0).ToString() + "," + 
                "漏电II段可靠系数=" + udLEKII.Value.ToString() + "," +
                "II段定值=" + (chkLEKII.Checked ? ToSqlNumber(txtLEIdz02II.Text) : "0") + "," +
                "漏电II段类型='" + cmbLETypeII.Text.Replace("'", "''") + "'," +
                "漏电II段时限=" + udLETimeII.Value.ToString() + " " +
                "WHERE id=" + ID.ToString() + ";";
            // Executes the UPDATE and ignores its result.
            DBUtility.SQLiteHelper.ExecuteScalarDirect(update_sql);
        }

        // 数据库删除
        private void DeleteDBLeakEng(CalcSetType type) // Save
        {
            // Hands deletion to DeleteDataByTablename.
            DeleteDataByTablename(type);
        }

        // 数据库读取
        private void QueryDBLeakEng(CalcSetType type) // Load
        {
            // 脚本未生成数据表, 会出错, 需要重新打开平台
            DataRow retRow = QueryDataByTablename(type);
            // Leaves all controls untouched when no row comes back.
            if (retRow == null)
                return;
            chkLeakEng.Checked = retRow["电容电流按工程算法计算"].ToString() == "1";
            chkLEUdz0.Checked = retRow["二次侧零序电压定值选择"].ToString() == "1";
            // The voltage setting is restored only when the flag was saved as 1. For example, a
            // row with flag 0 and any stored 二次侧零序电压定值 leaves udLEUdz0 on its current value.
            if (chkLEUdz0.Checked) // 输入二次侧零序电压定值
            {
                udLEUdz0.Value = Convert.ToDecimal(retRow["二次侧零序电压定值"]);
            }
            udLEKmj.Value = Convert.ToDecimal(retRow["零序电流灵敏度校验基准"]);
            // Line lengths return to their text boxes as text.
            txtLELk.Text = retRow["电网架空线长度"].ToString();
            txtLELl.Text = retRow["电网电缆长度"].ToString();
            txtLElk0.Text = retRow["本段架空线长度"].ToString();
            txtLEll0.Text = retRow["本段电缆长度"].ToString();
            udLEK.Value = Convert.ToDecimal(retRow["可靠系数"]);
            txtLEIdz02.Text = retRow["零序电流定值"].ToString();
            // Selection succeeds only when the stored text equals one of cmbLEType's items.
            cmbLEType.SelectedItem = retRow["类型"];
            udLETime.Value = Convert.ToDecimal(retRow["时限"]);
            // The stage flag is set first so that the block below can test it.
            chkLEKII.Checked = retRow["漏电II段"].ToString() == "1";
            // The four second-stage controls are refreshed only when 漏电II段 was saved as 1. This
            // matches the save side, where II段定值 is 0 for a disabled stage.
            if (chkLEKII.Checked)
            {
                udLEKII.Value = Convert.ToDecimal(retRow["漏电II段可靠系数"]);
                txtLEIdz02II.Text = retRow["II段定值"].ToString();
                cmbLETypeII.SelectedItem = retRow["漏电II段类型"];
                udLETimeII.Value = Convert.ToDecimal(retRow["漏电II段时限"]);
            }
        }

        #endregion

        #region 接线变压器零序过流保护

        // 数据库插入
        private void InsertDBTransZero(CalcSetType type) // Save
        {
            // 0 保护未启用
            // 1 保护启用
            string insert_sql = ""; // 添加语句
            // Seven columns: the enable flag, the two up-down values, and four computed result
            // texts passed through ToSqlNumber.
            insert_sql = "INSERT INTO " +
                CalcSetContainer[type].Tablename +
                "(接线变压器零序过流保护,可靠系数,灵敏度,灵敏度校验基准,零序电流整定值,单相短路电流,一次侧整定值) VALUES (" +
                (chkTransZero.Checked ? 1 : 0).ToString() + "," +
                udTZK.Value.ToString() + "," +
                ToSqlNumber(txtTZKm0.Text) + "," +
                udTZKmj.Value.ToString() + "," +
                ToSqlNumber(txtTZIdz2.Text) + "," +
                ToSqlNumber(txtTZI1min.Text) + "," +
                ToSqlNumber(txtTZIdz0.Text) + ");" +
                "SELECT last_insert_rowid();"; // 插入语句 + 返回最新id
            // Rowid comes back as a boxed long.
            long ret = (long)DBUtility.SQLiteHelper.ExecuteScalarDirect(insert_sql);
            // Stores the new id against the scheme type.
            UpdateCalcId(type, ret);
        }

        // 数据库更新
        private void UpdateDBTransZero(CalcSetType type) // Save
        {
            // Negative ID: there is no row to update yet, so the save inserts one.
            long ID = CalcSetContainer[type].ID;
            if (ID < 0)
            {
                InsertDBTransZero(type);
                return;
            }
            string update_sql = ""; // 更新语句
            // Mirrors the insert's column list one for one.
            update_sql = "UPDATE " + CalcSetContainer[type].Tablename + " SET " +
                "接线变压器零序过流保护=" + (chkTransZero.Checked ? 1 : 0).ToString() + "," +
                "可靠系数=" + udTZK.Value.ToString() + "," +
                "灵敏度=" + ToSqlNumber(txtTZKm0.Text) + "," +
                "灵敏度校验基准=" + udTZKmj.Value.ToString() + "," +
                "零序电流整定值=" + ToSqlNumber(txtTZIdz2.Text) + "," +
                "单相短路电流=" + ToSqlNumber(txtTZI1min.Text) + "," +
                "一次侧整定值=" + ToSqlNumber(txtTZIdz0.Text) + " " +
                "WHERE id=" + ID.ToString() + ";";
            // Result of the UPDATE is not used.
            DBUtility.SQLiteHelper.ExecuteScalarDirect(update_sql);
        }

        // 数据库删除
        private void DeleteDBTransZero(CalcSetType type) // Save
        {
            // Deletion is delegated by scheme type.
            DeleteDataByTablename(type); 
        }

        // 数据库读取
        private void QueryDBTransZero(CalcSetType type) // Load
        {
            // 脚本未生成数据表, 会出错, 需要重新打开平台
            DataRow retRow = QueryDataByTablename(type);
            // Returns without changes when no row exists.
            if (retRow == null)
                return;
            
            // Enable flag is checked only for stored text "1".
            chkTransZero.Checked = retRow["接线变压器零序过流保护"].ToString() == "1";
            udTZK.Value = Convert.ToDecimal(retRow["可靠系数"]);
            udTZKmj.Value = Convert.ToDecimal(retRow["灵敏度校验基准"]);
            txtTZIdz2.Text = retRow["零序电流整定值"].ToString();
        }

        #endregion

        #region 用于电动机保护的速断保护

        // 数据库插入
        private void InsertDBMotorOff(CalcSetType type) // Save
        {
            // 0 保护未启用
            // 1 保护启用
            string insert_sql = ""; // 添加语句
            // 电动机类型 keeps cmbMOType's text as a quoted literal. QueryDBMotorOff compares that
            // stored text to decide which motor inputs are enabled.
            insert_sql = "INSERT INTO " +
                CalcSetContainer[type].Tablename +
                "(电动机速断保护,可靠系数,电动机次暂态电抗标么值,电动机类型,整定值,灵敏度校验基准,电动机启动电流,反馈电流,对应一次侧定值,灵敏度) VALUES (" +
                (chkMotorOff.Checked ? 1 : 0).ToString() + "," +
                udMOK.Value.ToString() + "," +
                ToSqlNumber(txtMObXm.Text) + "," +
                "'" + cmbMOType.Text.Replace("'", "''") + "'," +
                ToSqlNumber(txtMOIdz2.Text) + "," +
                udMOKmj.Value.ToString() + "," +
                ToSqlNumber(txtMOIqd.Text) + "," +
                ToSqlNumber(txtMOI3m.Text) + "," +
                ToSqlNumber(txtMOIdz.Text) + "," +
                ToSqlNumber(txtMOKm.Text) + ");" +
                "SELECT last_insert_rowid();"; // 插入语句 + 返回最新id
            // Unboxes the rowid of the inserted row.
            long ret = (long)DBUtility.SQLiteHelper.ExecuteScalarDirect(insert_sql);
            // Keeps the id so later saves update instead of insert.
            UpdateCalcId(type, ret);
        }

        // 数据库更新
        private void UpdateDBMotorOff(CalcSetType type) // Save
        {
            // A negative ID turns this save into an insert.
            long ID = CalcSetContainer[type].ID;
            if (ID < 0)
            {
                InsertDBMotorOff(type);
                return;
            }
            string update_sql = ""; // 更新语句
            // Same columns and value sources as InsertDBMotorOff.
            update_sql = "UPDATE " + CalcSetContainer[type].Tablename + " SET " +
                "电动机速断保护=" + (chkMotorOff.Checked ? 1 : 0).ToString() + "," +
                "可靠系数=" + udMOK.Value.ToString() + "," +
                "电动机次暂态电抗标么值=" + ToSqlNumber(txtMObXm.Text) + "," +
                "电动机类型='" + cmbMOType.Text.Replace("'", "''") + "'," +
                "整定值=" + ToSqlNumber(txtMOIdz2.Text) + "," +
                "灵敏度校验基准=" + udMOKmj.Value.ToString() + "," +
                "电动机启动电流=" + ToSqlNumber(txtMOIqd.Text) + "," +
                "反馈电流=" + ToSqlNumber(txtMOI3m.Text) + "," +
                "对应一次侧定值=" + ToSqlNumber(txtMOIdz.Text) + "," +
                "灵敏度=" + ToSqlNumber(txtMOKm.Text) + " " +
                "WHERE id=" + ID.ToString() + ";";
            // Executes the UPDATE; its return value is ignored.
            DBUtility.SQLiteHelper.ExecuteScalarDirect(update_sql);
        }

        // 数据库删除
        private void DeleteDBMotorOff(CalcSetType type) // Save
        {
            // Delegates row removal by scheme type.
            DeleteDataByTablename(type); 
        }

        // 数据库读取
        private void QueryDBMotorOff(CalcSetType type) // Load
        {
            // 脚本未生成数据表, 会出错, 需要重新打开平台
            DataRow retRow = QueryDataByTablename(type);
            // No row: the controls keep their current values.
            if (retRow == null)
                return;

            // Only the text "1" checks the box.
            chkMotorOff.Checked = retRow["电动机速断保护"].ToString() == "1";
            udMOK.Value = Convert.ToDecimal(retRow["可靠系数"]);
            txtMObXm.Text = retRow["电动机次暂态电抗标么值"].ToString();
            
            // The combo is selected by equality with the stored object; the enable logic below
            // tests the stored text itself, not the combo's selection.
            cmbMOType.SelectedItem = retRow["电动机类型"];
            // Only the exact stored string 同步电动机 enables the reactance, feedback-current and
            // txtMOIzs boxes. Any other type, including an empty or DBNull field, disables all
            // three.
            if (retRow["电动机类型"].ToString() == "同步电动机")
            {
                txtMObXm.Enabled = true;
                txtMOI3m.Enabled = true;
                txtMOIzs.Enabled = true;
            }
            else
            {
                txtMObXm.Enabled = false;
                txtMOI3m.Enabled = false;
                txtMOIzs.Enabled = false;
            }

            // Setting value returns as text, and the base value goes back into its up-down.
            txtMOIdz2.Text = retRow["整定值"].ToString();
            udMOKmj.Value = Convert.ToDecimal(retRow["灵敏度校验基准"]);
        }

        #endregion

        #region 大电机纵联差动保护

        // 数据库插入
        private void InsertDBMotorLong(CalcSetType type) // Save
        {
            // 0 保护未启用
            // 1 保护启用
            string insert_sql = ""; // 添加语句
            // Same column layout as the quick-break motor scheme, except for the leading flag
            // column 大电机纵联差动保护, and it is filled from the ML controls.
            insert_sql = "INSERT INTO " +
                CalcSetContainer[type].Tablename +
                "(大电机纵联差动保护,可靠系数,电动机次暂态电抗标么值,电动机类型,整定值,灵敏度校验基准,电动机启动电流,反馈电流,对应一次侧定值,灵敏度) VALUES (" +
                (chkMotorLong.Checked ? 1 : 0).ToString() + "," +
                udMLK.Value.ToString() + "," +
                ToSqlNumber(txtMLbXm.Text) + "," +
                "'" + cmbMLType.Text.Replace("'", "''") + "'," +
                ToSqlNumber(txtMLIdz2.Text) + "," +
                udMLKmj.Value.ToString() + "," +
                ToSqlNumber(txtMLIqd.Text) + "," +
                ToSqlNumber(txtMLI3m.Text) + "," +
                ToSqlNumber(txtMLIdz.Text) + "," +
                ToSqlNumber(txtMLKm.Text) + ");" +
                "SELECT last_insert_rowid();"; // 插入语句 + 返回最新id
            // Rowid arrives as a boxed long.
            long ret = (long)DBUtility.SQLiteHelper.ExecuteScalarDirect(insert_sql);
            // Registers the new id for this scheme type.
            UpdateCalcId(type, ret);
        }

        // 数据库更新
        private void UpdateDBMotorLong(CalcSetType type) // Save
        {
            // Without a row (negative ID) the save becomes an insert.
            long ID = CalcSetContainer[type].ID;
            if (ID < 0)
            {
                InsertDBMotorLong(type);
                return;
            }
            string update_sql = ""; // 更新语句
            // Keep this list in step with InsertDBMotorLong.
            update_sql = "UPDATE " + CalcSetContainer[type].Tablename + " SET " +
                "大电机纵联差动保护=" + (chkMotorLong.Checked ? 1 : 0).ToString() + "," +
                "可靠系数=" + udMLK.Value.ToString() + "," +
                "电动机次暂态电抗标么值=" + ToSqlNumber(txtMLbXm.Text) + "," +
                "电动机类型='" + cmbMLType.Text.Replace("'", "''") + "'," +
                "整定值=" + ToSqlNumber(txtMLIdz2.Text) + "," +
                "灵敏度校验基准=" + udMLKmj.Value.ToString() + "," +
                "电动机启动电流=" + ToSqlNumber(txtMLIqd.Text) + "," +
                "反馈电流=" + ToSqlNumber(txtMLI3m.Text) + "," +
                "对应一次侧定值=" + ToSqlNumber(txtMLIdz.Text) + "," +
                "灵敏度=" + ToSqlNumber(txtMLKm.Text) + " " +
                "WHERE id=" + ID.ToString() + ";";
            // Runs the UPDATE without using its result.
            DBUtility.SQLiteHelper.ExecuteScalarDirect(update_sql);
        }

        // 数据库删除
        private void DeleteDBMotorLong(CalcSetType type) // Save
        {
            // Row removal goes through DeleteDataByTablename.
            DeleteDataByTablename(type);
        }

        // 数据库读取
        private void QueryDBMotorLong(CalcSetType type) // Load
        {
            // 脚本未生成数据表, 会出错, 需要重新打开平台
            DataRow retRow = QueryDataByTablename(type);
            // Returns early when there is nothing to load.
            if (retRow == null)
                return;

            // Flag is restored from stored 1/0.
            chkMotorLong.Checked = retRow["大电机纵联差动保护"].ToString() == "1";
            udMLK.Value = Convert.ToDecimal(retRow["可靠系数"]);
            txtMLbXm.Text = retRow["电动机次暂态电抗标么值"].ToString();

            // Selection needs the stored text to equal one of cmbMLType's items.
            cmbMLType.SelectedItem = retRow["电动机类型"];
            // As in the quick-break loader, only 同步电动机 enables the three synchronous-motor inputs;
            // every other value disables them.
            if (retRow["电动机类型"].ToString() == "同步电动机")
            {
                txtMLbXm.Enabled = true;
                txtMLI3m.Enabled = true;
                txtMLIzs.Enabled = true;
            }
            else
            {
                txtMLbXm.Enabled = false;
                txtMLI3m.Enabled = false;
                txtMLIzs.Enabled = false;
            }

            // Setting text and base value are restored last.
            txtMLIdz2.Text = retRow["整定值"].ToString();
            udMLKmj.Value = Convert.ToDecimal(retRow["灵敏度校验基准"]);
        }

        #endregion

        #region 大电机保护经验算法之速断

        // 数据库插入
        private void InsertDBMotorExper(CalcSetType type) // Save
        {
            // 0 保护未启用
            // 1 保护启用
            string insert_sql = ""; // 添加语句
            // Two flags split the columns. 速断整定值, 末端最小三相短路电流 and 速断对应一次侧定值 are written only when
            // chkMotorExper is checked. 堵转整定值, 堵转对应一次侧定值 and 灵敏度 are written only when
            // chkMEMultiple is checked, and 0 otherwise. The times, the multiple and 灵敏度校验基准 are
            // written from their up-downs every time.
            insert_sql = "INSERT INTO " +
                CalcSetContainer[type].Tablename +
                "(大电机保护经验算法之速断,速断整定值,速断时限,堵转取额定电流,堵转取额定电流的倍数,堵转整定值,堵转时限,末端最小三相短路电流,速断对应一次侧定值,堵转对应一次侧定值,灵敏度,灵敏度校验基准) VALUES (" +
                (chkMotorExper.Checked ? 1 : 0).ToString() + "," +
                (chkMotorExper.Checked ? ToSqlNumber(txtMEIdzs2.Text) : "0") + "," +
                udMETime.Value.ToString() + "," +
                (chkMEMultiple.Checked ? 1 : 0).ToString() + "," +
                udMEK1.Value.ToString() + "," +
                (chkMEMultiple.Checked ? ToSqlNumber(txtMEIdzd2.Text) : "0") + "," +
                udMEK1Time.Value.ToString() + "," +
                (chkMotorExper.Checked ? ToSqlNumber(txtMEI3min.Text) : "0") + "," +
                (chkMotorExper.Checked ? ToSqlNumber(txtMEIdzs.Text) : "0") + "," +
                (chkMEMultiple.Checked ? ToSqlNumber(txtMEIdzd.Text) : "0") + "," +
                (chkMEMultiple.Checked ? ToSqlNumber(txtMEKm.Text) : "0") + "," +
                udMEKmj.Value.ToString() + ");" +
                "SELECT last_insert_rowid();"; // 插入语句 + 返回最新id
            // Unboxes the inserted row's id.
            long ret = (long)DBUtility.SQLiteHelper.ExecuteScalarDirect(insert_sql);
            // Saves the id against the scheme type.
            UpdateCalcId(type, ret);
        }

        // 数据库更新
        private void UpdateDBMotorExper(CalcSetType type) // Save
        {
            // A negative ID sends the save to the insert path.
            long ID = CalcSetContainer[type].ID;
            if (ID < 0)
            {
                InsertDBMotorExper(type);
                return;
            }
            string update_sql = ""; // 更新语句
            // Same gating by chkMotorExper and chkMEMultiple as the insert, column for column.
            update_sql = "UPDATE " + CalcSetContainer[type].Tablename + " SET " +
                "大电机保护经验算法之速断=" + (chkMotorExper.Checked ? 1 : 0).ToString() + "," +
                "速断整定值=" + (chkMotorExper.Checked ? ToSqlNumber(txtMEIdzs2.Text) : "0") + "," +
                "速断时限=" + udMETime.Value.ToString() + "," +
                "堵转取额定电流=" + (chkMEMultiple.Checked ? 1 : 0).ToString() + "," +
                "堵转取额定电流的倍数=" + udMEK1.Value.ToString() + "," +
                "堵转整定值=" + (chkMEMultiple.Checked ? ToSqlNumber(txtMEIdzd2.Text) : "0") + "," +
                "堵转时限=" + udMEK1Time.Value.ToString() + "," +
                "末端最小三相短路电流=" + (chkMotorExper.Checked ? ToSqlNumber(txtMEI3min.Text) : "0") + "," +
                "速断对应一次侧定值=" + (chkMotorExper.Checked ? ToSqlNumber(txtMEIdzs.Text) : "0") + "," +
                "堵转对应一次侧定值=" + (chkMEMultiple.Checked ? ToSqlNumber(txtMEIdzd.Text) : "0") + "," +
                "灵敏度=" + (chkMEMultiple.Checked ? ToSqlNumber(txtMEKm.Text) : "0") + "," +
                "灵敏度校验基准=" + udMEKmj.Value.ToString() + " " +
                "WHERE id=" + ID.ToString() + ";";
            // The UPDATE's scalar result is discarded.
            DBUtility.SQLiteHelper.ExecuteScalarDirect(update_sql);
        }

        // 数据库删除
        private void DeleteDBMotorExper(CalcSetType type) // Save
        {
            // Delegates deletion by scheme type.
            DeleteDataByTablename(type);
        }

        // 数据库读取
        private void QueryDBMotorExper(CalcSetType type) // Load
        {
            // 脚本未生成数据表, 会出错, 需要重新打开平台
            DataRow retRow = QueryDataByTablename(type);
            // A null row changes nothing on the form.
            if (retRow == null)
                return;

            // The quick-break flag is restored before it is tested just below.
            chkMotorExper.Checked = retRow["大电机保护经验算法之速断"].ToString() == "1";
            // 速断整定值 and 速断时限 are restored only for a saved flag of 1.
            if (chkMotorExper.Checked)
            {
                txtMEIdzs2.Text = retRow["速断整定值"].ToString();
                udMETime.Value = Convert.ToDecimal(retRow["速断时限"]);
            }

            // The stall flag is restored separately from the quick-break flag.
            chkMEMultiple.Checked = retRow["堵转取额定电流"].ToString() == "1";
            // The stall block also restores 灵敏度校验基准, so that up-down keeps its current value
            // whenever the stall flag was saved as 0, even though the save side always writes it.
            if (chkMEMultiple.Checked)
            {
                txtMEIdzd2.Text = retRow["堵转整定值"].ToString();
                udMEK1.Value = Convert.ToDecimal(retRow["堵转取额定电流的倍数"]);
                udMEK1Time.Value = Convert.ToDecimal(retRow["堵转时限"]);
                udMEKmj.Value = Convert.ToDecimal(retRow["灵敏度校验基准"]);
            }

        }

        #endregion

        #region 负序保护

        // 数据库插入
        private void InsertDBMotorNega(CalcSetType type) // Save
        {
            // 0 保护未启用
            // 1 保护启用
            string insert_sql = ""; // 添加语句
            // Each negative-sequence stage has its own flag. A stage's 整定值 text is written as 0
            // when its flag is off, while its multiple and time from the up-downs are written
            // either way.
            insert_sql = "INSERT INTO " +
                CalcSetContainer[type].Tablename +
                "(负序保护,负序取额定电流的倍数,负序整定值,负序时限,负序保护II段,负序保护II段取额定电流的倍数,负序保护II段整定值,负序保护II段时限) VALUES (" +
                (chkMotorNega.Checked ? 1 : 0).ToString() + "," +
                udMNK.Value.ToString() + "," +
                (chkMotorNega.Checked ? ToSqlNumber(txtMNIdzf1.Text) : "0") + "," +
                udMNTime.Value.ToString() + "," +
                (chkMotorNegaII.Checked ? 1 : 0).ToString() + "," +
                udMNKII.Value.ToString() + "," +
                (chkMotorNegaII.Checked ? ToSqlNumber(txtMNIdzf2.Text) : "0") + "," +
                udMNTimeII.Value.ToString() + ");" +
                "SELECT last_insert_rowid();"; // 插入语句 + 返回最新id
            // Rowid comes back as a boxed long.
            long ret = (long)DBUtility.SQLiteHelper.ExecuteScalarDirect(insert_sql);
            // Keeps the new id for later updates.
            UpdateCalcId(type, ret);
        }

        // 数据库更新
        private void UpdateDBMotorNega(CalcSetType type) // Save
        {
            // Negative ID: no row exists, so the save inserts one.
            long ID = CalcSetContainer[type].ID;
            if (ID < 0)
            {
                InsertDBMotorNega(type);
                return;
            }
            string update_sql = ""; // 更新语句
            // Same per-stage gating as the insert.
            update_sql = "UPDATE " + CalcSetContainer[type].Tablename + " SET " +
                "负序保护=" + (chkMotorNega.Checked ? 1 : 0).ToString() + "," +
                "负序取额定电流的倍数=" + udMNK.Value.ToString() + "," +
                "负序整定值=" + (chkMotorNega.Checked ? ToSqlNumber(txtMNIdzf1.Text) : "0") + "," +
                "负序时限=" + udMNTime.Value.ToString() + "," +
                "负序保护II段=" + (chkMotorNegaII.Checked ? 1 : 0).ToString() + "," +
                "负序保护II段取额定电流的倍数=" + udMNKII.Value.ToString() + "," +
                "负序保护II段整定值=" + (chkMotorNegaII.Checked ? ToSqlNumber(txtMNIdzf2.Text) : "0") + "," +
                "负序保护II段时限=" + udMNTimeII.Value.ToString() + " " +
                "WHERE id=" + ID.ToString() + ";";
            // The UPDATE result is not used.
            DBUtility.SQLiteHelper.ExecuteScalarDirect(update_sql);
        }

        // 数据库删除
        private void DeleteDBMotorNega(CalcSetType type) // Save
        {
            // Row removal is delegated by scheme type.
            DeleteDataByTablename(type);
        }

        // 数据库读取
        private void QueryDBMotorNega(CalcSetType type) // Load
        {
            // 脚本未生成数据表, 会出错, 需要重新打开平台
            DataRow retRow = QueryDataByTablename(type);
            // Leaves the form untouched when no row exists.
            if (retRow == null)
                return;

            chkMotorNega.Checked = retRow["负序保护"].ToString() == "1";
            if (chkMotorNega.Checked)
            {
                udMNK.Value = Convert.ToDecimal(retRow["负序取额定电流的倍数"]);
                txtMNIdzf1.Text = retRow["负序整定值"].ToString();
                udMNTime.Value = Convert.ToDecimal(retRow["负序时限"]);
            }

            // Stage II is restored independently of stage I, using its own saved flag.
            chkMotorNegaII.Checked = retRow["负序保护II段"].ToString() == "1";
            if (chkMotorNegaII.Checked)
            {
                udMNKII.Value = Convert.ToDecimal(retRow["负序保护II段取额定电流的倍数"]);
                txtMNIdzf2.Text = retRow["负序保护II段整定值"].ToString();
                udMNTimeII.Value = Convert.ToDecimal(retRow["负序保护II段时限"]);
            }
        }

        #endregion

        #region 基于相正序过电流的母线专用保护之电流闭锁电压速断保护

        // 数据库插入
        private void InsertDBBaseLineOff(CalcSetType type) // Save
        {
            // 0 保护未启用
            // 1 保护启用
            string insert_sql = ""; // 添加语句
            // Xmax is written through its own ToString() rather than ToSqlNumber, so its text form
            // goes into 线路电抗有名值 as is. The remaining values follow the usual pattern: the flag as
            // 1/0, up-downs through Value.ToString(), and computed texts through ToSqlNumber.
            insert_sql = "INSERT INTO " +
                CalcSetContainer[type].Tablename +
                "(母线电流闭锁电压速断保护,设定灵敏度,电流元件时限,电流整定值,可靠系数,电压元件时限,电压整定值,电流对应一次侧定值,电压对应一次侧定值,线路电抗有名值,最小残余电压) VALUES (" +
                (chkBaseLineOff.Checked ? 1 : 0).ToString() + "," +
                udBLKmj.Value.ToString() + "," +
                udBLTimeI.Value.ToString() + "," +
                ToSqlNumber(txtBLIdz2.Text) + "," +
                udBLK.Value.ToString() + "," +
                udBLTimeU.Value.ToString() + "," +
                ToSqlNumber(txtBLUdz2.Text) + "," +
                ToSqlNumber(txtBLIz.Text) + "," +
                ToSqlNumber(txtBLUdz.Text) + "," +
                Xmax.ToString() + "," +
                ToSqlNumber(txtBLUrmin.Text) + ");" +
                "SELECT last_insert_rowid();"; // 插入语句 + 返回最新id
            // The batch's scalar is the new rowid, unboxed as a long.
            long ret = (long)DBUtility.SQLiteHelper.ExecuteScalarDirect(insert_sql);
            // Passes the id to UpdateCalcId with the scheme type.
            UpdateCalcId(type, ret);
        }

        #endregion


    }
}
