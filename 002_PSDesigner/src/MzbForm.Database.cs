/*
 * Stores and reloads one record of table 校验_煤综保, together with its line rows in 校验_煤综保_线路, keyed
 * by the number in txtNo and the current GlobalVariables.QUYU_ID, and handles the form's buttons
 * and control events. Add, edit and delete each run their writes inside a transaction begun on the
 * shared connection from SQLiteHelper. They then reload the grid and reselect a row through
 * SetCurrRow, which drives dataGridView_CellClick. Line rows are never updated in place: an edit
 * deletes them by the old number and inserts them again from the dynamic control sets in
 * lstPrevLineCtl (type 0) and lstNextLineCtl (type 1). Most input-change handlers end in
 * CalcEventTotal.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SQLite;
using System.Collections;
using PSDesigner.Module;
using System.Resources;
using DBUtility;
using System.Collections.Generic;
using Word = Microsoft.Office.Interop.Word;
using System.Linq;

namespace PSDesigner
{
    public partial class MzbForm : BaseForm,IMessage
    {
        #region 以下是对线路表的操作
        /// <summary>
        /// Writes one row of 校验_煤综保_线路 per line control set, first the sets in lstPrevLineCtl with
        /// type 0, then those in lstNextLineCtl with type 1, all under the number in txtNo and the
        /// current QUYU_ID. The INSERT lists no columns, so its values must follow the table's
        /// column order: number, workspace id, type, line text, length, parallel flag. For example,
        /// a previous-line set with combo text "A", length text "1.5" and the box checked yields
        /// (txtNo, QUYU_ID, 0, "A", 1.5, 1). LoadLineDB reads these rows back.
        /// </summary>
        private void InsertLineDB()
        {
            int type = 0;
            string itemText = "";
            double len = 0.0;
            int isParallel = 0;
            type = 0;
            foreach (var entry in lstPrevLineCtl)
            {

                // Values are reset for each set, so a set missing one of the three controls stores
                // the default (empty text, 0, 0) rather than the value left over from the previous
                // set.
                itemText = "";
                len = 0.0;
                isParallel = 0;
                List<Control> ctlSet = entry.Value;
                foreach (Control ctl in entry.Value)
                {
                    // Types are compared exactly with GetType, so only controls whose runtime type
                    // is exactly ComboBox, NumericTextBox or CheckBox are read. Any other control
                    // in the set, such as the label or the delete button, is skipped.
                    if (ctl.GetType() == typeof(ComboBox))
                    {
                        itemText = ((ComboBox)(object)ctl).Text;
                    }
                    else if (ctl.GetType() == typeof(NumericTextBox))
                    {
                        // When the text does not parse, TryParse leaves len at 0, so a blank or
                        // invalid length is saved as 0.
                        double.TryParse(((NumericTextBox)(object)ctl).Text, out len);
                    }
                    else if (ctl.GetType() == typeof(CheckBox))
                    {
                        isParallel = ((CheckBox)(object)ctl).Checked ? 1 : 0;
                    }
                }
                // The number and line text go in as parameters; the workspace id, type, length and
                // flag are formatted straight into the statement text.
                string sql = "INSERT INTO 校验_煤综保_线路 VALUES(@no," + GlobalVariables.QUYU_ID.ToString() + "," +
                    type.ToString() + ",@itemText," + len.ToString() + "," + isParallel.ToString() + ")";
                ExecuteSql(sql, new SQLiteParameter("@no", txtNo.Text), new SQLiteParameter("@itemText", itemText));
            }

            // Type 1 marks next-stage lines; LoadLineDB treats any 类型 other than "0" as one of
            // these.
            type = 1;
            foreach (var entry in lstNextLineCtl)
            {
                
                itemText = "";
                len = 0.0;
                isParallel = 0;
                List<Control> ctlSet = entry.Value;
                foreach (Control ctl in entry.Value)
                {
                    if (ctl.GetType() == typeof(ComboBox))
                    {
                        itemText = ((ComboBox)(object)ctl).Text;
                    }
                    else if (ctl.GetType() == typeof(NumericTextBox))
                    {
                        double.TryParse(((NumericTextBox)(object)ctl).Text, out len);
                    }
                    else if (ctl.GetType() == typeof(CheckBox))
                    {
                        isParallel = ((CheckBox)(object)ctl).Checked ? 1 : 0;
                    }
                }
                string sql = "INSERT INTO 校验_煤综保_线路 VALUES(@no," + GlobalVariables.QUYU_ID.ToString() + "," +
                    type.ToString() + ",@itemText," + len.ToString() + "," + isParallel.ToString() + ")";
                ExecuteSql(sql, new SQLiteParameter("@no", txtNo.Text), new SQLiteParameter("@itemText", itemText));
            }
        }
        /// <summary>
        /// Replaces the lines of a record: rows under the old number strNo are removed first, then
        /// all current control sets are inserted under txtNo.Text. Deleting first matters when the
        /// number is unchanged, because the other order would delete the rows just inserted. When
        /// the number changed, the lines move to the new number.
        /// </summary>
        public void UpdateLineDB(string strNo)
        {
            DeleteLineDB(strNo);
            InsertLineDB();
        }
        /// <summary>
        /// Removes every line row with the given number in the current workspace; rows with the
        /// same number in other workspaces are untouched.
        /// </summary>
        public void DeleteLineDB(string strNo)
        {
            string sql = "DELETE FROM 校验_煤综保_线路 WHERE 编号=@no AND 工作区id=" + GlobalVariables.QUYU_ID.ToString() + ";";
            ExecuteSql(sql, new SQLiteParameter("@no", strNo));
        }
        #endregion

        /// <summary>
        /// Updates the main row and its lines for the record whose stored number is strNo and
        /// commits both together. OperateOther receives the old and new numbers only after a
        /// successful commit. On any exception the transaction is rolled back, the full exception
        /// text is shown and OperateOther is skipped.
        /// </summary>
        private void UpdateData(String strNo)
        {
            using (SQLiteTransaction trans = SQLiteHelper.GetSQLiteConnection().BeginTransaction())
            {
                try
                {
                    UpdateDBData(strNo);
                    UpdateLineDB(strNo);
                    trans.Commit();
                    OperateOther(strNo, txtNo.Text, true);
                }
                catch (Exception err)
                {
                    if (trans.Connection != null) trans.Rollback();
                    MessageBox.Show(err.ToString(), "数据库操作错误。");
                    return;
                }
            }
        }
        /// <summary>
        /// Builds one UPDATE for the main row matched by the old number strNo, which can also
        /// rename it to txtNo.Text. Text inputs travel as parameters, while up-down values, flags
        /// and the short-circuit currents are written as literals. Each optional block ends with a
        /// comma so the next part can be appended directly. The fixed tail ends without one so the
        /// WHERE clause can follow.
        /// </summary>
        private void UpdateDBData(String strNo)
        {
            List<SQLiteParameter> parameters = new List<SQLiteParameter>();
            string where = " WHERE 编号=@oldNo AND 工作区id=" + GlobalVariables.QUYU_ID.ToString();
            parameters.Add(new SQLiteParameter("@oldNo", strNo));

            string sql = "UPDATE 校验_煤综保 SET 编号=@no,";
            parameters.Add(new SQLiteParameter("@no", txtNo.Text));
            // The transformer columns keep values only when both the breaking-capacity box and the
            // fixed-model box are checked, the same condition under which the check handlers
            // enable cmbZBSJByqCategory and cmbZBSJByqType; otherwise they are emptied.
            if(chkCheck.Checked && chkRTType.Checked)
            {
                sql = sql + "变压器系列=@sjByqCategory,变压器型号=@sjByqType,";
                parameters.Add(new SQLiteParameter("@sjByqCategory", cmbZBSJByqCategory.Text));
                parameters.Add(new SQLiteParameter("@sjByqType", cmbZBSJByqType.Text));
            }
            else
            {
                sql += "变压器系列='',变压器型号='',";
            }
            sql = sql + "综保内变压器系列=@zbByqCategory"
                + ",综保内变压器型号=@zbByqType"
                + ",综保系列=@category,综保型号=@type"
                + ",位置=@location,用途=@use,单位=@company"
                + ",负荷总功率=@pes,最大负荷功率=@ped,需用系数值=" + udKx.Value.ToString()
                + ",加权平均功率因数=" + udcosf.Value.ToString() + ",最大负荷功率因数=" + udcosfd.Value.ToString() + ",最大启动电流倍数=" + udnq.Value.ToString()
                + ",一次侧熔体可靠系数=" + udK.Value.ToString() + ",一次侧熔体不熔化系数=" + udKr.Value.ToString() + ",一次侧熔体整定值=@idz2"
                + ",一次侧熔体灵敏度校验基准=" + udKm.Value.ToString() + ",一次侧熔体确定熔体型号=" + (chkRTType.Checked ? "1" : "0") 
                + ",一次侧熔体熔体系列=@rtCategory"
                + ",一次侧熔体熔体型号=@rtType"
                + ",一次侧熔体校验分断能力=" + (chkCheck.Checked ? "1" : "0") + ",一次侧工作电流=@iz,一次侧校验结果=@result,一次侧熔体灵敏度=@km"
                + ",二次侧熔体整定二次侧熔体=" + (chkZD2.Checked ? "1" : "0") + ",";
            parameters.Add(new SQLiteParameter("@zbByqCategory", cmbZBByqCategory.Text));
            parameters.Add(new SQLiteParameter("@zbByqType", cmbZBByqType.Text));
            parameters.Add(new SQLiteParameter("@category", cmbCategory.Text));
            parameters.Add(new SQLiteParameter("@type", cmbType.Text));
            parameters.Add(new SQLiteParameter("@location", cmbLocation.Text));
            parameters.Add(new SQLiteParameter("@use", cmbUse.Text));
            parameters.Add(new SQLiteParameter("@company", cmbCompany.Text));
            parameters.Add(new SQLiteParameter("@pes", txtPes.Text));
            parameters.Add(new SQLiteParameter("@ped", txtPed.Text));
            parameters.Add(new SQLiteParameter("@idz2", txtIdz2.Text));
            // The fuse series and model are saved only with the fixed-model flag and stored empty
            // otherwise, which is the case LoadDBData checks before restoring them.
            parameters.Add(new SQLiteParameter("@rtCategory", chkRTType.Checked ? cmbRTCategory.Text : ""));
            parameters.Add(new SQLiteParameter("@rtType", chkRTType.Checked ? cmbRTType.Text : ""));
            parameters.Add(new SQLiteParameter("@iz", txtIz.Text));
            parameters.Add(new SQLiteParameter("@result", txtResult.Text));
            parameters.Add(new SQLiteParameter("@km", txtKm.Text));
            // With secondary-fuse setting off, every secondary column is reset to 0 or empty text,
            // so values from an earlier save do not remain; LoadDBData does not read them in that
            // case.
            if (chkZD2.Checked)
            {
                sql = sql + "二次侧熔体不熔化系数=" + udRT2Kr.Value.ToString() + ",二次侧熔体整定值=@rt2Idz2"
                    + ",二次侧熔体灵敏度校验基准=" + udRT2Km.Value.ToString() + ",二次侧熔体确定熔体型号=" + (chkRT2Type.Checked ? "1" : "0")
                    + ",二次侧熔体熔体系列=@rt2Category"
                    + ",二次侧熔体熔体型号=@rt2Type"
                    + ",二次侧工作电流=@rt2Ic,二次侧校验结果=@rt2Result,二次侧熔体灵敏度=@rt2Km,";
                parameters.Add(new SQLiteParameter("@rt2Idz2", txtRT2Idz2.Text));
                parameters.Add(new SQLiteParameter("@rt2Category", chkRT2Type.Checked ? cmbRT2Category.Text : ""));
                parameters.Add(new SQLiteParameter("@rt2Type", chkRT2Type.Checked ? cmbRT2Type.Text : ""));
                parameters.Add(new SQLiteParameter("@rt2Ic", txtRT2Ic.Text));
                parameters.Add(new SQLiteParameter("@rt2Result", txtRT2Result.Text));
                parameters.Add(new SQLiteParameter("@rt2Km", txtRT2Km.Text));
            }
            else
            {
                sql += "二次侧熔体不熔化系数=0,二次侧熔体整定值=0,二次侧熔体灵敏度校验基准=0,二次侧熔体确定熔体型号=0,二次侧熔体熔体系列='',二次侧熔体熔体型号='',二次侧工作电流='',二次侧校验结果='',二次侧熔体灵敏度='',";
            }

            // I3amax, Id2 and I2min are form fields written as they stand at save time. This tail
            // has no trailing comma, so the WHERE clause appended next closes the statement.
            sql = sql + "一次侧入口最大三相短路电流=" + I3amax.ToString()
                + ",二次侧出口最小两相短路电流=" + Id2.ToString()
                + ",二次侧末端最小两相短路电流=" + I2min.ToString()
                + ",变压器YD接线=" + (chkYD.Checked ? "1" : "0");
            
            sql += where;
            ExecuteSql(sql, parameters.ToArray());
        }
        /// <summary>
        /// Delegates to DeleteDBDataByName with this form's main table; line rows are deleted
        /// separately by DeleteLineDB.
        /// </summary>
        private void DeleteDBData(String strNo)
        {
            DeleteDBDataByName("校验_煤综保", strNo);
        }

        /// <summary>
        /// Restores the form from the main row whose number equals txtNo.Text in the current
        /// workspace, returning with every control unchanged when no row matches. Order matters:
        /// check boxes and combo selections are set before the values that their change handlers
        /// would overwrite, and the line rows are reloaded before CalcEventTotal recomputes. An
        /// exception outside the inner try blocks, such as a stored value outside an up-down
        /// control's range, stops the rest of the restore and shows a warning, and controls already
        /// set keep their new values.
        /// </summary>
        private void LoadDBData()
        {
            try
            {
                String sql = "SELECT * FROM 校验_煤综保 WHERE 编号=@no AND 工作区id=" + GlobalVariables.QUYU_ID.ToString() + ";";
                DataTable dt = QuerySql(sql, new SQLiteParameter("@no", txtNo.Text));
                if (dt.Rows.Count == 0)
                {
                    return;
                }
                // Only the first matching row is used; the number and workspace together are
                // expected to pick out one record.
                DataRow dr = dt.Rows[0];
                try
                {
                    //这里检测的是综保内变压器设置 如果有删除的数据那么会报错 因为中途如果重启了软件 相关的默认值也会被覆盖造成找不到对应的内容
                    cmbZBByqCategory.SelectedIndex = cmbZBByqCategory.FindStringExact(dr["综保内变压器系列"].ToString());
                    // FindStringExact returns -1 for text not in the list, which clears the
                    // selection instead of keeping the previous one.
                    cmbZBByqType.SelectedIndex = cmbZBByqType.FindStringExact(dr["综保内变压器型号"].ToString());
                    cmbCategory.SelectedIndex = cmbCategory.FindStringExact(dr["综保系列"].ToString());
                    cmbType.SelectedIndex = cmbType.FindStringExact(dr["综保型号"].ToString());
                }
                catch
                {

                }

                cmbLocation.SelectedIndex = cmbLocation.FindStringExact(dr["位置"].ToString());
                cmbUse.SelectedIndex = cmbUse.FindStringExact(dr["用途"].ToString());
                cmbCompany.SelectedIndex = cmbCompany.FindStringExact(dr["单位"].ToString());

                txtPes.Text = dr["负荷总功率"].ToString();
                txtPed.Text = dr["最大负荷功率"].ToString();
                // Values come back as text and are parsed with Convert.ToDecimal; NumericUpDown
                // throws if the result falls outside its Minimum and Maximum.
                udKx.Value = Convert.ToDecimal(dr["需用系数值"].ToString());
                udcosf.Value = Convert.ToDecimal(dr["加权平均功率因数"].ToString());
                udcosfd.Value = Convert.ToDecimal(dr["最大负荷功率因数"].ToString());
                udnq.Value = Convert.ToDecimal(dr["最大启动电流倍数"].ToString());
                udK.Value = Convert.ToDecimal(dr["一次侧熔体可靠系数"].ToString());
                udKr.Value = Convert.ToDecimal(dr["一次侧熔体不熔化系数"].ToString());
                // Setting this raises chkRTType_CheckedChanged when the value changes. That
                // handler updates the enabled states and, when the box is unchecked, copies txtIz
                // into txtIdz2.
                chkRTType.Checked = (dr["一次侧熔体确定熔体型号"].ToString() == "1");

                // The fuse model is restored only when the fixed-model flag is set, mirroring how
                // UpdateDBData saved it.
                if (chkRTType.Checked)
                {
                    try
                    {
                        cmbRTCategory.SelectedIndex = cmbRTCategory.FindStringExact(dr["一次侧熔体熔体系列"].ToString());
                        cmbRTType.SelectedIndex = cmbRTType.FindStringExact(dr["一次侧熔体熔体型号"].ToString());
                    }
                    catch
                    {

                    }
                }
                chkCheck.Checked = (dr["一次侧熔体校验分断能力"].ToString() == "1");
                // The settings come after the check boxes and fuse types, whose handlers overwrite them.
                txtIdz2.Text = dr["一次侧熔体整定值"].ToString();
                udKm.Value = Convert.ToDecimal(dr["一次侧熔体灵敏度校验基准"].ToString());

                // The secondary-fuse values are read only when the flag was saved as set, matching
                // UpdateDBData, which zeroes them otherwise.
                chkZD2.Checked = (dr["二次侧熔体整定二次侧熔体"].ToString() == "1");
                if (chkZD2.Checked)
                {
                    udRT2Kr.Value = Convert.ToDecimal(dr["二次侧熔体不熔化系数"].ToString());
                    // Set before txtRT2Idz2 is restored, because chkRT2Type_CheckedChanged copies
                    // txtRT2Iz into that box when the check ends up cleared.
                    chkRT2Type.Checked = (dr["二次侧熔体确定熔体型号"].ToString() == "1");
                    if (chkRT2Type.Checked)
                    {
                        try
                        {
                            cmbRT2Category.SelectedIndex = cmbRT2Category.FindStringExact(dr["二次侧熔体熔体系列"].ToString());
                            cmbRT2Type.SelectedIndex = cmbRT2Type.FindStringExact(dr["二次侧熔体熔体型号"].ToString());
                        }
                        catch
                        {

                        }
                    }
                    txtRT2Idz2.Text = dr["二次侧熔体整定值"].ToString();
                    udRT2Km.Value = Convert.ToDecimal(dr["二次侧熔体灵敏度校验基准"].ToString());
                }
                chkYD.Checked = (dr["变压器YD接线"].ToString() == "1"? true:false);

                // lblSelectCode holds the number of the loaded record; btnEdit_Click and
                // btnDel_Click refuse to run while it is empty.
                lblSelectCode.Text = dr["编号"].ToString();
                // GlobalVariables.defaultValue is "0" while the lines are rebuilt and the totals
                // recalculated, and is set back to "1" afterward. If an exception interrupts this
                // span, the value stays "0".
                GlobalVariables.defaultValue = "0";
                LoadLineDB();
                ReLayoutLineType();

                CalcEventTotal();
                GlobalVariables.defaultValue = "1";
            }
            catch (Exception er)
            {
                MessageBox.Show("数据加载错误，原因：" + er.Message, "警告");
            }
        }
        /// <summary>
        /// Rebuilds the line rows for txtNo.Text. Existing rows are removed, then one control set
        /// is created per database row and filled from it: a previous-stage set for 类型 "0", a
        /// next-stage set otherwise. Rows are added in the order the query returns them.
        /// </summary>
        private void LoadLineDB()
        {
            //先清空已有的线路信息
            RemoveAllLine();

            string sql = "SELECT * FROM 校验_煤综保_线路 WHERE 编号=@no AND 工作区id=" + GlobalVariables.QUYU_ID.ToString() + ";";
            DataTable dt = QuerySql(sql, new SQLiteParameter("@no", txtNo.Text));
            for (int i = 0; i < dt.Rows.Count; ++i)
            {
                DataRow dr = dt.Rows[i];

                List<Control> ctlSet = null;
                if (dr["类型"].ToString() == "0")
                {
                    ctlSet = AddPrevLine();
                }
                else
                {
                    ctlSet = AddNextLine();
                }

                // Each set is searched for the first control of each exact type, so a set is
                // expected to hold one combo box, one NumericTextBox and one check box. The
                // Prev-named variables serve next-stage sets as well.
                ComboBox cmbPrevLine = (ComboBox)ctlSet.Find(c => (c.GetType() == typeof(ComboBox)));
                NumericTextBox txtPrevLineLen = (NumericTextBox)ctlSet.Find(c => (c.GetType() == typeof(NumericTextBox)));
                CheckBox chkPrevLineParallel = (CheckBox)ctlSet.Find(c => (c.GetType() == typeof(CheckBox)));


                cmbPrevLine.Text = dr["线路类型"].ToString();
                txtPrevLineLen.Text = dr["线路长度"].ToString();
                chkPrevLineParallel.Checked = (dr["线路是否并联"].ToString() == "1");
            }
        }

        /// <summary>
        /// Runs a non-query on the shared connection from SQLiteHelper, opening it first when it is
        /// not open and leaving it open afterward; only the command is disposed. The command is not
        /// given a transaction object, but it runs on the same connection on which the callers
        /// begin their transactions.
        /// </summary>
        private static void ExecuteSql(string sql, params SQLiteParameter[] parameters)
        {
            SQLiteConnection conn = SQLiteHelper.GetSQLiteConnection();
            if (conn.State != ConnectionState.Open)
            {
                conn.Open();
            }
            using (SQLiteCommand cmd = new SQLiteCommand(sql, conn))
            {
                cmd.Parameters.AddRange(parameters);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Fills a new DataTable from a parameterized query on the shared connection.
        /// DbDataAdapter.Fill opens a closed connection itself and closes it again, so unlike
        /// ExecuteSql this leaves the connection state as it found it. A query with no matches
        /// gives a table with no rows.
        /// </summary>
        private static DataTable QuerySql(string sql, params SQLiteParameter[] parameters)
        {
            DataTable dt = new DataTable();
            using (SQLiteCommand cmd = new SQLiteCommand(sql, SQLiteHelper.GetSQLiteConnection()))
            using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmd))
            {
                cmd.Parameters.AddRange(parameters);
                adapter.Fill(dt);
            }
            return dt;
        }

        private void btnQuit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The grid and every lookup list for the combos are filled before SetDefaultConfig and
        /// ReLayoutLineType run.
        /// </summary>
        private void MzbForm_Load(object sender, EventArgs e)
        {
            UpdateCSHData();
            LoadDBGridData();
            LoadZBFromDB();
            LoadZBByqFromDB();
            LoadRTFromDB();
            Utility.LoadLUCData(this.cmbLocation, this.cmbUse, this.cmbCompany);
            SetDefaultConfig();
            ReLayoutLineType();
        }

        /// <summary>
        /// Closing removes this form's tab from the main form through Program.mainForm.DeleteTab.
        /// </summary>
        private void MzbForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            Program.mainForm.DeleteTab(this);
        }

        #region btnAdd_Click
        /// <summary>
        /// Adds the record numbered in txtNo. With versionFlag "1" or "2", the grid row count is
        /// first checked against GlobalVariables.addCount, and any non-empty message from
        /// CheckAddCount blocks the add. After DataCheck passes, the main row, the
        /// location/use/company entries and the line rows are written in one transaction. On
        /// failure the transaction is rolled back and the grid is not reloaded.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (GlobalVariables.versionFlag == "1" || GlobalVariables.versionFlag == "2")
            {
                string info = DBUtility.Common.CheckAddCount(dataGridView.Rows.Count, GlobalVariables.addCount);
                if (info != "" )
                {
                    MessageBox.Show(info);
                    return;
                }
            }

            if (!DataCheck(true,0))
            {
                return;
            }

            using (SQLiteTransaction trans = SQLiteHelper.GetSQLiteConnection().BeginTransaction())
            {
                string strNo = txtNo.Text;
                try
                {
                    InsertDBData();
                    Utility.InsertLUC(this.cmbLocation, this.cmbUse, this.cmbCompany);
                    InsertLineDB();
                    //只有Commit后 才会对数据库发生真正的修改
                    trans.Commit();
                    // OperateOther receives the same number twice here because a new record has no
                    // earlier number.
                    OperateOther(strNo, strNo, true);

                }
                catch (Exception err)
                {
                    if (trans.Connection != null) trans.Rollback();
                    MessageBox.Show(err.ToString(), "数据库操作错误。");
                    return;
                }

                // After a successful add, the grid is reloaded and rebound to the first table of
                // dataSetView. SetCurrRow then selects the new row by its number and fires
                // dataGridView_CellClick for it.
                LoadDBGridData();
                Utility.LoadLUCData(this.cmbLocation, this.cmbUse, this.cmbCompany);
                dataGridView.DataSource = dataSetView.Tables[0];
                SetCurrRow();
            }
        }
        #endregion

        #region btnSave_Click
        /// <summary>
        /// Selects the grid row whose dvNo cell equals the number in txtNo and calls
        /// dataGridView_CellClick with null sender and e, which that handler must accept. txtNo is
        /// cleared before the search. When no row matches, the first row is selected instead; on an
        /// empty grid nothing is selected and txtNo stays empty. For example, after A is renamed to
        /// B, the reloaded grid has a B row and that row is chosen.
        /// </summary>
        private void SetCurrRow()
        {
            string tempID = txtNo.Text;
            txtNo.Text = "";
            bool isSet = false;
            for (int i = 0; i < dataGridView.Rows.Count; ++i)
            {
                if (dataGridView.Rows[i].Cells["dvNo"].Value.ToString() == tempID)
                {
                    dataGridView.CurrentCell = dataGridView.Rows[i].Cells[0];
                    dataGridView_CellClick(null, null);
                    isSet = true;
                    break;
                }
            }
            if (!isSet)
            {
                if (dataGridView.Rows.Count > 0)
                {
                    dataGridView.CurrentCell = dataGridView.Rows[0].Cells[0];
                    dataGridView_CellClick(null, null);
                }
            }
        }
        /// <summary>
        /// Saves edits to the record selected in the grid. Cell 0 of the current row holds the
        /// stored number, which differs from txtNo when a new number has been typed.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (dataGridView.Rows.Count == 0) return;
            if (dataGridView.CurrentRow == null) return;

            if (txtNo.Text == "" || lblSelectCode.Text == "")
            {
                MessageBox.Show("对不起，请先选择一条记录或者先添加一条记录!");
                return;
            }
            if (!UpdateDataCheck()) return;

            if (MessageBox.Show("确定要修改当前煤综保吗？", "", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }
            string tempID = dataGridView.CurrentRow.Cells[0].Value.ToString();

            // On a rename, the Word document for the old number under Word\<QUYU_ID> is deleted.
            // File.Delete does nothing when the file is absent, and the directory check avoids the
            // exception a missing directory would raise.
            if (tempID != txtNo.Text)
            {
                string wordDir = Application.StartupPath + "\\Word\\" + GlobalVariables.QUYU_ID.ToString();
                if (System.IO.Directory.Exists(wordDir))
                {
                    System.IO.File.Delete(wordDir + "\\煤综保整定说明书_" + tempID + ".docx");
                }
            }

            // UpdateData gets the old number, so its WHERE clauses find the stored rows while the
            // new values come from the controls.
            UpdateData(tempID);
            Utility.InsertLUC(this.cmbLocation, this.cmbUse, this.cmbCompany);
            LoadDBGridData();
            Utility.LoadLUCData(this.cmbLocation, this.cmbUse, this.cmbCompany);

            SetCurrRow();
        }
        #endregion

        #region btnDel_Click
        /// <summary>
        /// Deletes the selected record only when the grid's current row and txtNo carry the same
        /// number; if another number has been typed, the click does nothing. Line rows are deleted
        /// before the main row within one transaction. Afterward the line controls and defaults are
        /// reset, and SetCurrRow reselects a row.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (dataGridView.Rows.Count == 0) return;
            if (dataGridView.CurrentRow == null) return;

            if (txtNo.Text == "" || lblSelectCode.Text == "")
            {
                MessageBox.Show("对不起，请先选择一条记录或者先添加一条记录!");
                return;
            }
            string tempID = dataGridView.CurrentRow.Cells[0].Value.ToString();
            if (tempID != txtNo.Text) return;

            if (MessageBox.Show("确定要删除当前" + this.Text + "吗？", "", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }
            using (SQLiteTransaction trans = SQLiteHelper.GetSQLiteConnection().BeginTransaction())
            {
                try
                {
                    DeleteLineDB(tempID);
                    DeleteDBData(tempID);
                    trans.Commit();
                }
                catch (Exception err)
                {
                    trans.Rollback();
                    MessageBox.Show(err.ToString(), "数据库操作错误。");
                    return;
                }

                LoadDBGridData();
                RemoveAllLine();
                SetDefaultConfig();
                SetCurrRow();
            }
        }

        #endregion

        /// <summary>
        /// Showing panelLUU pushes panelContent and pnlBtn down by its height, and hiding it pulls
        /// them back, so each check/uncheck pair cancels out.
        /// </summary>
        private void chkExpend_CheckedChanged(object sender, EventArgs e)
        {
            if (chkExpend.Checked)
            {
                chkExpend.Text = "△";
                panelLUU.Visible = true;
                panelContent.Top += panelLUU.Height;
                pnlBtn.Top += panelLUU.Height;
            }
            else
            {
                chkExpend.Text = "▽";
                panelLUU.Visible = false;
                panelContent.Top -= panelLUU.Height;
                pnlBtn.Top -= panelLUU.Height;
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            RestoreControlState();
        }

        #region 前级线路相关
        private void cmbPrevLine_SelectedIndexChanged(object sender, EventArgs e)
        {
            CalcEventTotal();
        }
        private void txtPrevLineLen_TextChanged(object sender, EventArgs e)
        {
            CalcEventTotal();
        }
        private void chkPrevLineParallel_CheckedChanged(object sender, EventArgs e)
        {
            CalcEventTotal();
        }

        /// <summary>
        /// Removes the previous-line row whose delete button was clicked, then restacks the
        /// remaining rows. Rows are matched by their Key, the delete button, and their controls by
        /// the template names. Row i sits at (cmbPrevLine.Height + CTL_INTERVAL) * i +
        /// cmbPrevLine.Top, with a small offset per control. With height 20, interval 5 and top 3,
        /// row 1 is at 28, its length box at 29, its km label at 32, its check box at 31 and its
        /// button at 27.
        /// </summary>
        private void btnPrevDelLine_Click(object sender, EventArgs e)
        {
            Button btnCurr = ((Button)sender);
            for (int i = 0; i < lstPrevLineCtl.Count; ++i)
            {
                if (lstPrevLineCtl[i].Key == btnCurr)
                {
                    foreach (Control ctl in lstPrevLineCtl[i].Value)
                    {
                        this.pnlPrevTemplate.Controls.Remove(ctl);
                    }
                    lstPrevLineCtl.RemoveAt(i);
                    break;
                }
            }
            //计算剩余控件的Top
            int tempTop = 0;
            for (int i = 0; i < lstPrevLineCtl.Count; ++i)
            {
                tempTop = (cmbPrevLine.Height + CTL_INTERVAL) * i + cmbPrevLine.Top;
                foreach (Control ctlTemp in lstPrevLineCtl[i].Value)
                {
                    if (ctlTemp.Name == "cmbPrevLine")
                    {
                        ctlTemp.Top = tempTop;
                    }
                    else if (ctlTemp.Name == "txtPrevLineLen")
                    {
                        ctlTemp.Top = tempTop + 1;
                    }
                    else if (ctlTemp.Name == "lblPrevKM")
                    {
                        ctlTemp.Top = tempTop + 4;
                    }
                    else if (ctlTemp.Name == "chkPrevLineParallel")
                    {
                        ctlTemp.Top = tempTop + 3;
                    }
                    else if (ctlTemp.Name == "btnPrevDelLine")
                    {
                        ctlTemp.Top = tempTop - 1;
                    }
                }
            }

            //如果消除后没有线路则隐藏面板
            if (lstPrevLineCtl.Count == 0)
            {
                this.pnlPrevTemplate.Visible = false;
            }
            else
            {
                // The panel shrinks by one row height per removal; when no rows remain it is
                // hidden instead and its height is left as it was.
                this.pnlPrevTemplate.Height -= (cmbPrevLine.Height + CTL_INTERVAL);
            }
            ReLayoutLineType();
            CalcEventTotal();
        }
        /// <summary>
        /// Adds an empty previous-line row, then recalculates and re-lays out the line area; the
        /// control set returned by AddPrevLine is not used here.
        /// </summary>
        private void btnAddPrev_Click(object sender, EventArgs e)
        {
            AddPrevLine();
            CalcEventTotal();
            ReLayoutLineType();
        }
        #endregion

        #region 后级线路相关
        private void btnAddNext_Click(object sender, EventArgs e)
        {
            AddNextLine();
            CalcEventTotal();
            ReLayoutLineType();
        }
        private void cmbNextLine_SelectedIndexChanged(object sender, EventArgs e)
        {
            CalcEventTotal();
        }
        private void txtNextLineLen_TextChanged(object sender, EventArgs e)
        {
            CalcEventTotal();
        }
        private void chkNextLineParallel_CheckedChanged(object sender, EventArgs e)
        {
            CalcEventTotal();
        }

        /// <summary>
        /// Mirrors btnPrevDelLine_Click for next-stage rows, taking the row height and top from
        /// cmbNextLine and using the same per-control offsets.
        /// </summary>
        private void btnNextDelLine_Click(object sender, EventArgs e)
        {
            Button btnCurr = ((Button)sender);
            for (int i = 0; i < lstNextLineCtl.Count; ++i)
            {
                if (lstNextLineCtl[i].Key == btnCurr)
                {
                    foreach (Control ctl in lstNextLineCtl[i].Value)
                    {
                        this.pnlNextTemplate.Controls.Remove(ctl);
                    }
                    lstNextLineCtl.RemoveAt(i);
                    break;
                }
            }
            //计算剩余控件的Top
            int tempTop = 0;
            for (int i = 0; i < lstNextLineCtl.Count; ++i)
            {
                tempTop = (this.cmbNextLine.Height + CTL_INTERVAL) * i + this.cmbNextLine.Top;
                foreach (Control ctlTemp in lstNextLineCtl[i].Value)
                {
                    if (ctlTemp.Name == "cmbNextLine")
                    {
                        ctlTemp.Top = tempTop;
                    }
                    else if (ctlTemp.Name == "txtNextLineLen")
                    {
                        ctlTemp.Top = tempTop + 1;
                    }
                    else if (ctlTemp.Name == "lblNextKM")
                    {
                        ctlTemp.Top = tempTop + 4;
                    }
                    else if (ctlTemp.Name == "chkNextLineParallel")
                    {
                        ctlTemp.Top = tempTop + 3;
                    }
                    else if (ctlTemp.Name == "btnNextDelLine")
                    {
                        ctlTemp.Top = tempTop - 1;
                    }
                }
            }
            //如果消除后没有线路则隐藏面板
            if (lstNextLineCtl.Count == 0)
            {
                this.pnlNextTemplate.Visible = false;
            }
            else
            {
                this.pnlNextTemplate.Height -= (this.cmbNextLine.Height + CTL_INTERVAL);
            }
            CalcEventTotal();
            ReLayoutLineType();
        }
        #endregion

        #region 一次侧熔体相关
        /// <summary>
        /// With a fixed fuse model, txtIdz2 becomes read-only and the category, model and
        /// breaking-capacity check are enabled. Without one, txtIdz2 takes the working current from
        /// txtIz. The breaking-capacity inputs and transformer combos need both boxes checked.
        /// </summary>
        private void chkRTType_CheckedChanged(object sender, EventArgs e)
        {
            txtIdz2.ReadOnly = label29.Enabled = label23.Enabled = chkCheck.Enabled = cmbRTType.Enabled = cmbRTCategory.Enabled = chkRTType.Checked;

            txtIf.Enabled = txtRTResult.Enabled = cmbZBSJByqCategory.Enabled = cmbZBSJByqType.Enabled = label11.Enabled = label13.Enabled = label16.Enabled = label21.Enabled = label22.Enabled = chkCheck.Checked && chkRTType.Checked;

            if (!chkRTType.Checked) txtIdz2.Text = txtIz.Text;
            CalcEventTotal();
        }
        private void chkCheck_CheckedChanged(object sender, EventArgs e)
        {
            txtIf.Enabled = txtRTResult.Enabled = cmbZBSJByqCategory.Enabled = cmbZBSJByqType.Enabled = label11.Enabled = label13.Enabled = label16.Enabled = label21.Enabled = label22.Enabled = chkCheck.Checked && chkRTType.Checked;

            CalcEventTotal();
        }
        #endregion


        #region 二次侧熔体相关

        /// <summary>
        /// Every secondary-fuse input follows chkZD2. The fuse series and model combos, their
        /// labels and the read-only state of txtRT2Idz2 also need chkRT2Type, the same rule
        /// chkRT2Type_CheckedChanged applies.
        /// </summary>
        private void chkZD2_CheckedChanged(object sender, EventArgs e)
        {
            label18.Enabled = udRT2Kr.Enabled = chkRT2Type.Enabled = udRT2Km.Enabled = txtRT2Idz2.Enabled = txtRT2Result.Enabled = txtRT2Km.Enabled = txtRT2Iz.Enabled = txtRT2Io.Enabled = txtRT2Iqd.Enabled = txtRT2Ic.Enabled = chkZD2.Checked;
            label34.Enabled = label33.Enabled = label46.Enabled = label43.Enabled = label45.Enabled = label41.Enabled = label40.Enabled = label39.Enabled = chkZD2.Checked;
            label9.Enabled = label30.Enabled = txtRT2Idz2.ReadOnly = cmbRT2Type.Enabled = cmbRT2Category.Enabled = chkRT2Type.Checked && chkZD2.Checked;

            CalcEventTotal();
        }

        /// <summary>
        /// Clearing the check copies the secondary working current from txtRT2Iz into txtRT2Idz2,
        /// as chkRTType_CheckedChanged does for the primary side.
        /// </summary>
        private void chkRT2Type_CheckedChanged(object sender, EventArgs e)
        {
            label9.Enabled = label30.Enabled = txtRT2Idz2.ReadOnly = cmbRT2Type.Enabled = cmbRT2Category.Enabled = chkRT2Type.Checked && chkZD2.Checked;

            if (!chkRT2Type.Checked) txtRT2Idz2.Text = txtRT2Iz.Text;
            CalcEventTotal();
        }
        #endregion
      
        #region 综保相关

        /// <summary>
        /// Reloads the transformer, protector and fuse lists in that order before recalculating.
        /// </summary>
        private void cmbByqType_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadZBByqFromDB();
            LoadZBFromDB();
            LoadRTFromDB();
            CalcEventTotal();
        }
        /// <summary>
        /// Refills the transformer model list for the chosen category; this handler does not
        /// recalculate.
        /// </summary>
        private void cmbZBByqCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadZBByqTypeDataFromDB(((ComboBox)sender).Text);
        }

        /// <summary>
        /// The chosen category and type are looked up in g_dsZBByq, and the transformer data is
        /// then taken from a fresh Utility.LoadByqDataFromDB list by trimmed category and type.
        /// FirstOrDefault leaves g_ZBByqData null when nothing matches. g_ZBSJByqData is set to the
        /// same object, so both fields refer to one instance.
        /// </summary>
        private void cmbZBByqType_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataRow[] rows = g_dsZBByq.Tables[0].Select("category='" + cmbZBByqCategory.Text + "' AND type='" + cmbZBByqType.Text + "'");
            if(rows == null)
            {
                return;
            }
            IList<PSDesigner.Module.ByqData> m_ZBByqData = Utility.LoadByqDataFromDB();
            g_ZBByqData = m_ZBByqData.Where(item => item.Category.Trim().Equals(cmbZBByqCategory.Text.Trim()) && item.Type.Trim().Equals(cmbZBByqType.Text.Trim())).FirstOrDefault();

            g_ZBSJByqData = g_ZBByqData;

            CalcEventTotal();
        }

        private void cmbZBSJByqCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadZBSJByqTypeDataFromDB(((ComboBox)sender).Text);
        }

        /// <summary>
        /// Refills the model list for the chosen series only, without recalculating.
        /// </summary>
        private void cmbCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadZBTypeDataFromDB(((ComboBox)sender).Text);
        }

        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Nothing changes when the chosen category and type have no row in g_dsZB. Ue and
            // Se must parse as double.
            DataRow[] zbRows = g_dsZB.Tables[0].Select("category='" + cmbCategory.Text + "' and type='" + cmbType.Text + "'");
            if (zbRows.Length == 0) return;
            zbUe = double.Parse(zbRows[0]["Ue"].ToString());
            zbSe = double.Parse(zbRows[0]["Se"].ToString());

            // With the rated values taken from the first matching row, the transformer and fuse
            // lists are reloaded before the totals are recomputed.
            LoadZBByqFromDB();
            LoadRTFromDB();

            CalcEventTotal();
        }
        #endregion

        /// <summary>
        /// Shared change handler for inputs that need only a recalculation.
        /// </summary>
        private void Main_ValueChanged(object sender, EventArgs e)
        {
            CalcEventTotal();
        }
    }
}
