/*
 * Backs a record-editing form in which a grid lists saved records for the current work area
 * (GlobalVariables.QUYU_ID) and txtNo holds the number of the record loaded into the input panel.
 * Clicking a grid row loads that record. The edit, delete, create and update-all buttons each
 * write to SQLite, reload the grid and then reselect a row through SetCurrRow. The create button
 * also renders a Word document from the 校验_熔体 row and its 校验_熔体_其他 row. OperateOther turns the
 * saved line sections and the on-screen results into template values. QuickLoadLineDB copies line
 * sections from the newest record of several other check tables.
 */
using DevComponents.DotNetBar;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DBUtility;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using PSDesigner.Module;

namespace PSDesigner
{
    public partial class RtForm : BaseForm, IMessage
    {
        /// <summary>
        /// Tries six queries in a fixed order and uses the first one that returns any rows:
        /// 校验_低压线路, 校验_低压开关, 校验_变压器, 校验_高压开关变压器保护 and 校验_高压线路 for the current work area, then
        /// 校验_变压器 across all work areas. Each query sorts by parent rowid descending and child
        /// rowid ascending, so row 0 belongs to the newest parent record and its sections keep
        /// their saved order.
        /// </summary>
        private void QuickLoadLineDB()
        {
            // Runs before any section is added, so the copied sections are not mixed with the ones
            // already shown.
            RemoveAllLine();
            string sql = " SELECT 校验_低压线路_线路.* FROM 校验_低压线路_线路 inner join 校验_低压线路 on 校验_低压线路.工作区id = 校验_低压线路_线路.工作区id and 校验_低压线路.编号 = 校验_低压线路_线路.编号 where 校验_低压线路_线路.工作区id=" + GlobalVariables.QUYU_ID.ToString() + " order by 校验_低压线路.rowid desc, 校验_低压线路_线路.rowid asc; ";
            DataTable dt = SQLiteHelper.ExecuteDataSet(sql);
            if (dt.Rows.Count > 0)
            {
                // Keeps only the rows whose 工作区id and 编号 match row 0, which are the newest
                // parent's sections. Example: if parent A has rowid 9 and parent B has rowid 4,
                // A's rows sort first, so only A's sections are added.
                foreach (DataRow row in dt.Select("工作区id=" + dt.Rows[0]["工作区id"].ToString() + " and 编号='" + dt.Rows[0]["编号"].ToString() + "'"))
                {
                    List<Control> list = null;
                    // A 类型 of "0" adds a row through AddLine and any other value through
                    // AddLVLine. Each returned control list is searched by exact runtime type for
                    // its ComboBox, NumericTextBox and CheckBox, so subclasses of those types
                    // would not match.
                    if (row["类型"].ToString() == "0")
                    {
                        list = this.AddLine();
                    }
                    else
                    {
                        list = this.AddLVLine();
                    }
                    ComboBox cmbCategory1 = (ComboBox)list.Find(c => c.GetType() == typeof(ComboBox));
                    NumericTextBox txtLine1 = (NumericTextBox)list.Find(c => c.GetType() == typeof(NumericTextBox));
                    CheckBox chk = (CheckBox)list.Find(c => c.GetType() == typeof(CheckBox));

                    cmbCategory1.Text = row["线路类型"].ToString();
                    txtLine1.Text = row["线路长度"].ToString();
                    // The parallel box is ticked only when the stored value is exactly "1".
                    chk.Checked = row["线路是否并联"].ToString() == "1";
                }
            }
            else
            {
                sql = " SELECT 校验_低压开关_线路.* FROM 校验_低压开关_线路 inner join 校验_低压开关 on 校验_低压开关.工作区id = 校验_低压开关_线路.工作区id and 校验_低压开关.编号 = 校验_低压开关_线路.编号 where 校验_低压开关_线路.工作区id=" + GlobalVariables.QUYU_ID.ToString() + " order by 校验_低压开关.rowid desc, 校验_低压开关_线路.rowid asc; ";
                dt = SQLiteHelper.ExecuteDataSet(sql);
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow row in dt.Select("工作区id=" + dt.Rows[0]["工作区id"].ToString() + " and 编号='" + dt.Rows[0]["编号"].ToString() + "'"))
                    {
                        List<Control> list = null;
                        if (row["类型"].ToString() == "0")
                        {
                            list = this.AddLine();
                        }
                        else
                        {
                            list = this.AddLVLine();
                        }
                        ComboBox cmbCategory1 = (ComboBox)list.Find(c => c.GetType() == typeof(ComboBox));
                        NumericTextBox txtLine1 = (NumericTextBox)list.Find(c => c.GetType() == typeof(NumericTextBox));
                        CheckBox chk = (CheckBox)list.Find(c => c.GetType() == typeof(CheckBox));

                        cmbCategory1.Text = row["线路类型"].ToString();
                        txtLine1.Text = row["线路长度"].ToString();
                        chk.Checked = row["线路是否并联"].ToString() == "1";
                    }
                }
                else
                {
                    // This query and the next two filter on 类型=0, so these branches only ever call
                    // AddLine.
                    sql = " SELECT 校验_变压器_线路.* FROM 校验_变压器_线路 inner join 校验_变压器 on 校验_变压器.工作区id = 校验_变压器_线路.工作区id and 校验_变压器.编号 = 校验_变压器_线路.编号 where 校验_变压器_线路.类型=0 and 校验_变压器_线路.工作区id=" + GlobalVariables.QUYU_ID.ToString() + " order by 校验_变压器.rowid desc, 校验_变压器_线路.rowid asc; ";
                    dt = SQLiteHelper.ExecuteDataSet(sql);
                    if (dt.Rows.Count > 0)
                    {
                        foreach (DataRow row in dt.Select("工作区id=" + dt.Rows[0]["工作区id"].ToString() + " and 编号='" + dt.Rows[0]["编号"].ToString() + "'"))
                        {
                            List<Control> list = this.AddLine();
                            ComboBox cmbCategory1 = (ComboBox)list.Find(c => c.GetType() == typeof(ComboBox));
                            NumericTextBox txtLine1 = (NumericTextBox)list.Find(c => c.GetType() == typeof(NumericTextBox));
                            CheckBox chk = (CheckBox)list.Find(c => c.GetType() == typeof(CheckBox));

                            cmbCategory1.Text = row["线路类型"].ToString();
                            txtLine1.Text = row["线路长度"].ToString();
                            chk.Checked = row["线路是否并联"].ToString() == "1";
                        }
                    }
                    else
                    {
                        sql = " SELECT 校验_高压开关变压器保护_线路.* FROM 校验_高压开关变压器保护_线路 inner join 校验_高压开关变压器保护 on 校验_高压开关变压器保护.工作区id = 校验_高压开关变压器保护_线路.工作区id and 校验_高压开关变压器保护.编号 = 校验_高压开关变压器保护_线路.编号 where 校验_高压开关变压器保护_线路.类型=0 and 校验_高压开关变压器保护_线路.工作区id=" + GlobalVariables.QUYU_ID.ToString() + " order by 校验_高压开关变压器保护.rowid desc, 校验_高压开关变压器保护_线路.rowid asc; ";
                        dt = SQLiteHelper.ExecuteDataSet(sql);
                        if (dt.Rows.Count > 0)
                        {
                            foreach (DataRow row in dt.Select("工作区id=" + dt.Rows[0]["工作区id"].ToString() + " and 编号='" + dt.Rows[0]["编号"].ToString() + "'"))
                            {
                                List<Control> list = this.AddLine();
                                ComboBox cmbCategory1 = (ComboBox)list.Find(c => c.GetType() == typeof(ComboBox));
                                NumericTextBox txtLine1 = (NumericTextBox)list.Find(c => c.GetType() == typeof(NumericTextBox));
                                CheckBox chk = (CheckBox)list.Find(c => c.GetType() == typeof(CheckBox));

                                cmbCategory1.Text = row["线路类型"].ToString();
                                txtLine1.Text = row["线路长度"].ToString();
                                chk.Checked = row["线路是否并联"].ToString() == "1";
                            }
                        }
                        else
                        {
                            sql = " SELECT 校验_高压线路_线路.* FROM 校验_高压线路_线路 inner join 校验_高压线路 on 校验_高压线路.工作区id = 校验_高压线路_线路.工作区id and 校验_高压线路.编号 = 校验_高压线路_线路.编号 where 校验_高压线路_线路.类型=0 and 校验_高压线路_线路.工作区id=" + GlobalVariables.QUYU_ID.ToString() + " order by 校验_高压线路.rowid desc, 校验_高压线路_线路.rowid asc; ";
                            dt = SQLiteHelper.ExecuteDataSet(sql);
                            if (dt.Rows.Count > 0)
                            {
                                foreach (DataRow row in dt.Select("工作区id=" + dt.Rows[0]["工作区id"].ToString() + " and 编号='" + dt.Rows[0]["编号"].ToString() + "'"))
                                {
                                    List<Control> list = this.AddLine();
                                    ComboBox cmbCategory1 = (ComboBox)list.Find(c => c.GetType() == typeof(ComboBox));
                                    NumericTextBox txtLine1 = (NumericTextBox)list.Find(c => c.GetType() == typeof(NumericTextBox));
                                    CheckBox chk = (CheckBox)list.Find(c => c.GetType() == typeof(CheckBox));

                                    cmbCategory1.Text = row["线路类型"].ToString();
                                    txtLine1.Text = row["线路长度"].ToString();
                                    chk.Checked = row["线路是否并联"].ToString() == "1";
                                }
                            }
                            else
                            {
                                // This last fallback has no work-area condition, so sections can
                                // come from another work area's newest 校验_变压器 record. The Select
                                // below still narrows to row 0's own work area and 编号.
                                sql = " SELECT 校验_变压器_线路.* FROM 校验_变压器_线路 inner join 校验_变压器 on 校验_变压器.工作区id = 校验_变压器_线路.工作区id and 校验_变压器.编号 = 校验_变压器_线路.编号 where 校验_变压器_线路.类型=0  order by 校验_变压器.rowid desc, 校验_变压器_线路.rowid asc; ";
                                dt = SQLiteHelper.ExecuteDataSet(sql);
                                if (dt.Rows.Count > 0)
                                {
                                    foreach (DataRow row in dt.Select("工作区id=" + dt.Rows[0]["工作区id"].ToString() + " and 编号='" + dt.Rows[0]["编号"].ToString() + "'"))
                                    {
                                        List<Control> list = this.AddLine();
                                        ComboBox cmbCategory1 = (ComboBox)list.Find(c => c.GetType() == typeof(ComboBox));
                                        NumericTextBox txtLine1 = (NumericTextBox)list.Find(c => c.GetType() == typeof(NumericTextBox));
                                        CheckBox chk = (CheckBox)list.Find(c => c.GetType() == typeof(CheckBox));

                                        cmbCategory1.Text = row["线路类型"].ToString();
                                        txtLine1.Text = row["线路长度"].ToString();
                                        chk.Checked = row["线路是否并联"].ToString() == "1";
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing when the grid is empty or has no current row. It shows a message when
        /// either txtNo or lblSelectCode is empty.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (this.dataGridView.Rows.Count == 0) return;
            if (this.dataGridView.CurrentRow == null) return;
            if (this.txtNo.Text == "" ||
                this.lblSelectCode.Text == "")
            {
                MessageBox.Show("对不起，请先选择一条记录或者先添加一条记录!");
            }
            else
            {
                string curNo = this.dataGridView.CurrentRow.Cells[0].Value.ToString();

                // Returns silently when the grid's current row number differs from txtNo, so a
                // number typed in but not yet loaded is never deleted.
                if (curNo != txtNo.Text)
                    return;

                if (MessageBox.Show("确定要删除当前" + this.Text + "吗？",
                    "",
                    MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }

                // Both deletes share one transaction on the connection from GetSQLiteConnection.
                // The commit happens only after both succeed. Any exception rolls back, shows the
                // full exception text and returns before the grid is reloaded.
                using (SQLiteTransaction tran = SQLiteHelper.GetSQLiteConnection().BeginTransaction())
                {
                    try
                    {
                        DeleteLineDB(curNo);
                        DeleteDBData(curNo);

                        tran.Commit();
                    }
                    catch (Exception ex)
                    {
                        tran.Rollback();
                        MessageBox.Show(ex.ToString(), "数据库操作错误。");
                        return;
                    }

                    // The deleted number is no longer in the reloaded grid, so SetCurrRow falls
                    // back to the first row, or leaves txtNo empty if no rows remain.
                    this.LoadDBGridData();

                    RemoveAllLine();
                    SetDefaultConfig();

                    SetCurrRow();
                }
            }
        }

        /// <summary>
        /// Reselects the row whose dvNo column equals txtNo, or else the first row. txtNo is
        /// cleared first because dataGridView_CellClick returns early when the row's number already
        /// equals txtNo. Clearing it forces the record to reload. The handler is passed null
        /// arguments, which it never reads.
        /// </summary>
        private void SetCurrRow()
        {
            string curNo = this.txtNo.Text;
            this.txtNo.Text = "";

            bool flagFound = false;

            for (int i = 0; i < this.dataGridView.Rows.Count; i++)
            {
                if (this.dataGridView.Rows[i].Cells["dvNo"].Value.ToString() == curNo)
                {
                    this.dataGridView.CurrentCell = this.dataGridView.Rows[i].Cells[0];
                    this.dataGridView_CellClick(null, null);

                    flagFound = true;

                    break;
                }
            }

            if (!flagFound)
            {
                if (this.dataGridView.Rows.Count > 0)
                {
                    this.dataGridView.CurrentCell = this.dataGridView.Rows[0].Cells[0];
                    this.dataGridView_CellClick(null, null);
                }
            }
        }

        /// <summary>
        /// Runs the same row and selection guards as delete, then calls UpdateDataCheck before
        /// asking for confirmation.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (this.dataGridView.Rows.Count == 0) return;
            if (this.dataGridView.CurrentRow == null) return;
            if (this.txtNo.Text == "" ||
                this.lblSelectCode.Text == "")
            {
                MessageBox.Show("对不起，请先选择一条记录或者先添加一条记录!");
            }
            else
            {
                if (!this.UpdateDataCheck()) return;

                if (MessageBox.Show("确定要修改当前" + this.Text + "吗？",
                    "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }

                string curNo = this.dataGridView.CurrentRow.Cells[0].Value.ToString();

                // A txtNo that differs from the grid's number means the record is being
                // renumbered. The document generated under the old number in Word\<work area id>
                // is then deleted. File.Delete does not throw when that file is absent, but the
                // folder must exist, hence the check.
                if (curNo != this.txtNo.Text)
                {
                    if (System.IO.Directory.Exists(Application.StartupPath + "\\Word\\" + GlobalVariables.QUYU_ID.ToString()))
                    {
                        System.IO.File.Delete(Application.StartupPath + "\\Word\\" + GlobalVariables.QUYU_ID.ToString() + "\\熔体整定说明书_" + curNo + ".docx");
                    }
                }

                // UpdateData receives the grid's original number rather than txtNo.
                this.UpdateData(curNo);

                // InsertLUC runs before the grid and the three combo lists are reloaded, so any
                // newly entered location, use or company value appears in the refreshed lists.
                Utility.InsertLUC(this.cmbLocation, this.cmbUse, this.cmbCompany);

                this.LoadDBGridData();
                Utility.LoadLUCData(this.cmbLocation, this.cmbUse, this.cmbCompany);
                this.SetCurrRow();
            }
        }

        /// <summary>
        /// Reads the number from column 0 of the current row instead of from e, so it works when
        /// called with null arguments. It returns early when that number is already in txtNo, which
        /// avoids reloading the same record on repeated clicks.
        /// </summary>
        private void dataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dataGridView.Rows.Count == 0) return;
            if (this.dataGridView.CurrentRow == null) return;
            string no = this.dataGridView.CurrentRow.Cells[0].Value.ToString();

            if (no == this.txtNo.Text) return;

            // txtNo is set before LoadDBData is called, so it already holds the number being
            // loaded.
            this.txtNo.Text = no;

            this.LoadDBData();

            this.txtNo.Focus();
        }

        private void ud_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void ud_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Saves the current inputs under the grid's number and reselects the row before generating
        /// the document, so the document reflects the values just saved.
        /// </summary>
        private void btnCreate_Click(object sender, EventArgs e)
        {
            if (this.dataGridView.Rows.Count == 0) return;
            if (this.dataGridView.CurrentRow == null) return;
            if (this.txtNo.Text == "" ||
                this.lblSelectCode.Text == "")
            {
                MessageBox.Show("对不起，请先选择一条记录或者先添加一条记录!");
            }
            else
            {
                if (!this.UpdateDataCheck()) return;

                string strNo = this.dataGridView.CurrentRow.Cells[0].Value.ToString();

                this.UpdateData(strNo);
                this.LoadDBGridData();
                this.SetCurrRow();

                // Uses txtNo as SetCurrRow left it. An empty return from CreateWord means no file
                // is opened.
                string ret = CreateWord("熔体整定说明书", "6.4熔体整定说明书.xslt", this.txtNo.Text, false);
                if (!string.IsNullOrEmpty(ret))
                {
                    Utility.OpenWordDocument(ret);
                }
            }
        }

        string CreateWord(string strWordName, string template, string strNo, bool clearMark)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            string sql = "select * from 校验_熔体 t left join 校验_熔体_其他 t1 on t.编号=t1.编号 and t.工作区id=t1.工作区id where t.编号=@no and t.工作区id='" + GlobalVariables.QUYU_ID.ToString() + "'";
            DataSet ds = QueryByNo(sql, strNo);
            // Renaming the table makes each row serialize as a 熔体 element. Stripping the default
            // NewDataSet root tags leaves only the row elements, which are passed to the template
            // as 熔体集合.
            ds.Tables[0].TableName = "熔体";
            dic.Add("熔体集合", ds.GetXml().Replace("<NewDataSet>", "").Replace("</NewDataSet>", ""));
            dic.Add("gs", "1");

            // The engine receives the number from txtNo, while the query above used strNo.
            return WordUitl.WordEngine.CreateWord(this.txtNo.Text, "校验_熔体", "校验_熔体", strWordName, template, dic);
        }

        private static DataSet QueryByNo(string sql, string no)
        {
            DataSet ds = new DataSet();
            using (SQLiteCommand cmd = new SQLiteCommand(sql, SQLiteHelper.GetSQLiteConnection()))
            using (SQLiteDataAdapter da = new SQLiteDataAdapter(cmd))
            {
                cmd.Parameters.AddWithValue("@no", no);
                da.Fill(ds);
            }
            return ds;
        }

        /// <summary>
        /// Builds the report values from the saved line sections and the current calculation
        /// fields, and stores them in 校验_熔体_其他 only when editFlag is set. The line rows are read
        /// under newNo, the key they are saved under.
        /// </summary>
        private Dictionary<string, string> OperateOther(string orgNo, string newNo, bool editFlag)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // Ue is reassigned from CshForm.paramData.Ue on every call, before any section is
            // processed.
            Ue = CshForm.paramData.Ue;
            // The t1.state=0 condition sits in the WHERE clause, so a section with no matching
            // 线路阻抗表 row has a null state and is dropped. Only sections with a matching state-0
            // impedance row contribute terms.
            string sql = "SELECT * FROM 校验_熔体_线路 t left join 线路阻抗表 t1 on t.[线路类型]=t1.type WHERE t.[编号]=@no AND t.[工作区id]=" + GlobalVariables.QUYU_ID.ToString() + " and t1.state=0;";

            DataTable dtLine = QueryByNo(sql, newNo).Tables[0];

            string highResistance = "", highReactance = "", lowReactance = "", lowResistance = "", installResistance = "", installReactance = "";

            int i = 1;
            foreach (DataRow row in dtLine.Rows)
            {
                double resistance = 0, reactance = 0;
                // Sections whose 类型 is "0" pass Ue to GetXRValue, and all others pass
                // g_byqData.Ue2. GetXRValue returns the per-length reactance and resistance
                // through the out parameters.
                double lineUe = row["类型"].ToString() == "0" ? Ue : g_byqData.Ue2;

                this.GetXRValue(row["category"].ToString(),
                    row["type"].ToString(), lineUe,
                    out reactance,
                    out resistance);

                double length;
                // A length that fails to parse stays 0, so the term still appears, for example
                // "0.5×0+".
                double.TryParse(row["线路长度"].ToString(), out length);
                string chkValue = row["线路是否并联"].ToString();

                // Sections marked parallel get a "÷2" term. Example: resistance 0.5, length 1.2 on
                // a non-"0" section gives "0.5×1.2÷2+" in lowResistance. A second, non-parallel
                // section of 0.3 and 0.8 makes the final text "0.5×1.2÷2+0.3×0.8".
                if (chkValue == "1")
                {
                    if (row["类型"].ToString() == "0")
                    {
                        highResistance += resistance.ToString() + "×" + length.ToString() + "÷2+";
                        highReactance += reactance.ToString() + "×" + length.ToString() + "÷2+";
                    }
                    else
                    {
                        lowResistance += resistance.ToString() + "×" + length.ToString() + "÷2+";
                        lowReactance += reactance.ToString() + "×" + length.ToString() + "÷2+";
                    }
                }
                else
                {
                    if (row["类型"].ToString() == "0")
                    {
                        highResistance += resistance.ToString() + "×" + length.ToString() + "+";
                        highReactance += reactance.ToString() + "×" + length.ToString() + "+";
                    }
                    else
                    {
                        lowResistance += resistance.ToString() + "×" + length.ToString() + "+";
                        lowReactance += reactance.ToString() + "×" + length.ToString() + "+";
                    }
                }
                // i counts from 1, so the last row returned never reaches the install strings.
                // Example: three non-"0" sections put only the first two terms into
                // installResistance. Sections with 类型 "0" are never added to these strings.
                if (i != dtLine.Rows.Count)
                {
                    if (row["类型"].ToString() != "0")
                    {
                        if (chkValue == "1")
                        {
                            installResistance += resistance.ToString() + "×" + length.ToString() + "÷2+";
                            installReactance += reactance.ToString() + "×" + length.ToString() + "÷2+";
                        }
                        else
                        {
                            installResistance += resistance.ToString() + "×" + length.ToString() + "+";
                            installReactance += reactance.ToString() + "×" + length.ToString() + "+";
                        }
                    }
                }
                i++;
            }

            // Removes the trailing "+" left by the last term. An empty string stays empty.
            highResistance = highResistance.TrimEnd('+');
            highReactance = highReactance.TrimEnd('+');
            lowResistance = lowResistance.TrimEnd('+');
            lowReactance = lowReactance.TrimEnd('+');
            installResistance = installResistance.TrimEnd('+');
            installReactance = installReactance.TrimEnd('+');

            // 负荷比较 is "1" only when Pes exceeds Ped. Equal values give "0".
            double dl = Pes - Ped;
            dic.Add("负荷比较", dl > 0 ? "1" : "0");
            dic.Add("高压侧电压", this.Ue.ToString());
            dic.Add("工作电压", g_byqData.Ue2.ToString());
            dic.Add("ie", this.txtIe.Text);
            dic.Add("持续工作电流", this.txtIc.Text);
            dic.Add("Iz", this.txtIz.Text);

            dic.Add("Idz", this.txtIdz2.Text);

            dic.Add("Iemax", Math.Round(_Iemax, 4).ToString());
            dic.Add("Iqmax", Math.Round(_Iqmax, 4).ToString());
            dic.Add("I2min", this.txtI2min.Text);

            // Any txtResult text other than exactly "合格", including an empty one, yields "<".
            if (this.txtResult.Text == "合格")
            {
                dic.Add("灵敏度符号", "≥");
            }
            else
            {
                dic.Add("灵敏度符号", "<");
            }

            dic.Add("If", this.txtIf.Text);
            dic.Add("I3amax", this.txtI3amax.Text);

            // Three cases are handled. Exactly "合格" and exactly "不合格" both set IsHave to "1" and
            // add a 符号. Any other text sets IsHave to "0" and 校验结果 to "无", and no 符号 key is added.
            if (this.txtRTResult.Text == "合格")
            {
                dic.Add("IsHave", "1");
                dic.Add("符号", "≥");
                dic.Add("校验结果", "合格");
            }
            else if (this.txtRTResult.Text == "不合格")
            {
                dic.Add("IsHave", "1");
                dic.Add("符号", "<");
                dic.Add("校验结果", "不合格");
            }
            else
            {
                dic.Add("IsHave", "0");
                dic.Add("校验结果", "无");
            }

            // SelectedIndex is -1 when nothing is selected, so xstype can be "-1".
            dic.Add("xstype", this.cmbKx.SelectedIndex.ToString());

            // showtype is "0" only when location, use and company are all empty.
            if ((string.IsNullOrEmpty(this.cmbLocation.Text) && string.IsNullOrEmpty(this.cmbUse.Text) && string.IsNullOrEmpty(this.cmbCompany.Text)))
            {
                dic.Add("showtype", "0");
            }
            else
            {
                dic.Add("showtype", "1");
            }

            dic.Add("XtSet", CshForm.paramData.XtSet.ToString());
            // The "#0.####" format keeps at most four decimals and at least one integer digit. For
            // example, 0.123456 becomes "0.1235" and 2 becomes "2".
            dic.Add("Sd", String.Format("{0:#0.####}", CshForm.paramData.Sxmin));
            dic.Add("Sdmax", String.Format("{0:#0.####}", CshForm.paramData.Sxmax));
            // xxmin is U2e squared divided by Sxmax. Example: U2e 0.4 and Sxmax 50 give 0.16 / 50
            // = 0.0032. A zero Sxmax yields Infinity or NaN in double arithmetic rather than an
            // exception.
            double xxmin = g_byqData.U2e * g_byqData.U2e / CshForm.paramData.Sxmax;
            dic.Add("Xxmin", String.Format("{0:#0.####}", xxmin));

            dic.Add("U2e", String.Format("{0:#0.####}", g_byqData.U2e));
            dic.Add("Ue", String.Format("{0:#0.####}", g_byqData.Ue));
            dic.Add("Uz", String.Format("{0:#0.####}", g_byqData.Uz));
            dic.Add("dp", String.Format("{0:#0.####}", g_byqData.dP));
            dic.Add("Seb", String.Format("{0:#0.####}", g_byqData.Seb));
            dic.Add("Rb", String.Format("{0:#0.####}", _Rb));
            dic.Add("Xb", String.Format("{0:#0.####}", _Xb));
            dic.Add("R1", String.Format("{0:#0.####}", _R1));
            dic.Add("X1", String.Format("{0:#0.####}", _X1));
            dic.Add("R2", String.Format("{0:#0.####}", _R2));
            dic.Add("X2", String.Format("{0:#0.####}", _X2));
            dic.Add("R22", String.Format("{0:#0.####}", _R22));
            dic.Add("X22", String.Format("{0:#0.####}", _X22));
            dic.Add("R", String.Format("{0:#0.####}", _R));
            dic.Add("X", String.Format("{0:#0.####}", _X));
            dic.Add("R3R", String.Format("{0:#0.####}", _R3R));
            dic.Add("X3X", String.Format("{0:#0.####}", _X3X));
            dic.Add("XR1", String.Format("{0:#0.####}", _XR));
            // The cable-present flags come from _X1 and _X2 being positive, not from whether the
            // calculation strings are empty.
            dic.Add("高压电缆存在", _X1 > 0 ? "1" : "0");
            dic.Add("高压电阻计算过程", highResistance);
            dic.Add("高压电抗计算过程", highReactance);
            dic.Add("低压电缆存在", _X2 > 0 ? "1" : "0");
            dic.Add("低压电阻计算过程", lowResistance);
            dic.Add("低压电抗计算过程", lowReactance);
            dic.Add("安装处电阻计算过程", installResistance);
            dic.Add("安装处电抗计算过程", installReactance);
            dic.Add("Xx", String.Format("{0:#0.####}", _Xx));
            dic.Add("Sj", String.Format("{0:#0.####}", CshForm.paramData.Sj));
            dic.Add("Ij", String.Format("{0:#0.####}", CshForm.paramData.Ij));
            dic.Add("Uj", String.Format("{0:#0.####}", CshForm.paramData.Uj));
            dic.Add("Reactor", CshForm.paramData.Reactor.ToString());
            dic.Add("Xr", String.Format("{0:#0.####}", CshForm.paramData.Xr));
            dic.Add("Ier", String.Format("{0:#0.####}", CshForm.paramData.Ier));
            dic.Add("BXxmax", String.Format("{0:#0.####}", CshForm.paramData.BXxmax));
            dic.Add("BXxmin", String.Format("{0:#0.####}", CshForm.paramData.BXxmin));
            dic.Add("Sxmax", String.Format("{0:#0.####}", CshForm.paramData.Sxmax));
            dic.Add("Sxmin", String.Format("{0:#0.####}", CshForm.paramData.Sxmin));
            // This flag is "1" only when DlrlSet equals 1.
            dic.Add("短路容量设定", CshForm.paramData.DlrlSet == 1 ? "1" : "0");

            // Every key above is added exactly once, because Dictionary.Add throws on a duplicate
            // key. The values are written through AddorEditByDic with both the old and new numbers
            // only when editFlag is set. The dictionary is returned in either case.
            if (editFlag)
            {
                AddorEditByDic(dic, "校验_熔体_其他", orgNo, newNo);
            }

            return dic;
        }

        private void txtNo_TextChanged(object sender, EventArgs e)
        {
            // Clears earlier errors before CheckMatch runs, so only the current text's result is
            // shown.
            this.errorProvider1.Clear();
            Utility.CheckMatch(this.txtNo, "", errorProvider1);
        }

        /// <summary>
        /// The handler is removed using a new delegate instance, which works because delegate
        /// equality compares the target and the method. Calls must be paired, because attaching
        /// twice would make txtIz_TextChanged run twice per change.
        /// </summary>
        private void SetChangedState(bool attach)
        {
            if (attach)
            {
                this.txtIz.TextChanged += new System.EventHandler(this.txtIz_TextChanged);
            }
            else
            {
                this.txtIz.TextChanged -= new System.EventHandler(this.txtIz_TextChanged);
            }
        }

        private void txtIz_TextChanged(object sender, EventArgs e)
        {
            // Copies txtIz into txtIdz2 only when GlobalVariables.defaultValue is "1" and txtIz
            // does not hold "非数字". The caret is then moved to the end of txtIdz2.
            if (GlobalVariables.defaultValue == "1" && this.txtIz.Text != "非数字")
            {
                this.txtIdz2.Text = this.txtIz.Text;
                this.txtIdz2.Select(this.txtIdz2.TextLength, 0);
            }
        }

        /// <summary>
        /// 型号改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbByqNo_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The line sections are reloaded before the layout is recomputed, so ReLayoutLineType
            // sees the new set.
            this.LoadLineDBatInit();
            ReLayoutLineType();
        }

        private void btnCF_MouseEnter(object sender, EventArgs e)
        {
            // On hover the button switches to standard style with normal text color. MouseLeave
            // restores the flat style and sets the text to SystemColors.Control.
            this.btnCF.FlatStyle = FlatStyle.Standard;
            this.btnCF.ForeColor = System.Drawing.SystemColors.ControlText;
        }

        private void btnCF_MouseLeave(object sender, EventArgs e)
        {
            this.btnCF.FlatStyle = FlatStyle.Flat;
            this.btnCF.ForeColor = System.Drawing.SystemColors.Control;
        }

        private void btnCF_Click(object sender, EventArgs e)
        {
            // Copies the sections first and then recomputes the layout, in the same order as the
            // selection handler.
            QuickLoadLineDB();
            ReLayoutLineType();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (this.dataGridView.Rows.Count == 0)
            {
                MessageBox.Show("对不起，当前没有数据，无需更新！");
                return;
            }

            if (MessageBox.Show("确定要更新所有数据吗？",
                "",
                MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            // The wait form is closed only after every row has been processed.
            WaitFormService.CreateWaitForm("正在更新所有数据，请稍后……");

            foreach (DataGridViewRow row in this.dataGridView.Rows)
            {
                // Moves the grid selection to each row in turn and resets the panel before
                // loading, so no sections from the previous record remain.
                this.dataGridView.CurrentCell = row.Cells[0];

                this.RemoveAllLine();
                this.SetDefaultConfig();

                // txtNo is set directly instead of going through dataGridView_CellClick. That
                // avoids its early return and its focus change.
                this.txtNo.Text = row.Cells[0].Value.ToString();

                // Re-runs the category filter with a null event argument before the record's
                // values are loaded.
                cmbFilterCategory_TextUpdate(cmbCategory, null);

                // The txtIz handler is detached while loading, so loaded txtIz text does not
                // overwrite the stored txtIdz2 value. It is reattached before saving.
                this.SetChangedState(false);
                this.LoadDBData();
                this.SetChangedState(true);

                // Each record is saved under its own number, which regenerates its stored values
                // from the freshly loaded inputs.
                this.UpdateData(this.txtNo.Text);
            }

            WaitFormService.CloseWaitForm();

            MessageBox.Show("更新完成！");
        }
    }
}
