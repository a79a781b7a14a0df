/*
 * Handles the record workflow of a high-voltage line protection form: seeding the line panel,
 * selecting grid rows, editing, deleting and producing the Word settlement report. A grid click
 * copies the row's 编号 into txtNo and reloads the form through LoadDBData. The edit and create
 * buttons save through UpdateData keyed by the grid row's old number, reload the grid, then use
 * SetCurrRow to find the row again by the number in txtNo. Report data comes from two sources:
 * CreateWord embeds the stored record as XML, and OperateOther builds a key-to-text dictionary of
 * computed values and impedance expressions, which it can also persist. Several TextChanged
 * handlers copy computed values into the setting boxes, and SetChangedState attaches or detaches
 * them as a group.
 */
using DBUtility;
using PSDesigner.Module;
using PSDesigner.WordUitl;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace PSDesigner
{
    public partial class GKxlForm : BaseForm, IMessage
    {

        /// <summary>
        /// Fills the line panel from the 编号 with the most 类型='0' rows in the current work area.
        /// Equal counts fall to the smallest 编号. Tables are tried in a fixed order: 变压器, 高压线路,
        /// 高压开关变压器保护, 电力变压器保护, 低压开关, and finally 变压器 with no work-area filter. The first table that
        /// returns any group wins. If every query is empty, strSql stays "" and the panel is left
        /// as it is.
        /// </summary>
        private void LoadLineDBatInit()
        {
            //第一个1个anel中的线路为导入的数据
            string strSql = "";
            string lineNo = "";
            // Example: if 编号 A has 3 rows and B has 5, B is taken from Rows[0]; if both have 3,
            // the one that sorts first by 编号 is taken.
            DataTable dt = SQLiteHelper.ExecuteDataSet("select 编号,count(*) as c from  校验_变压器_线路 where 类型='0' and 工作区id =" + GlobalVariables.QUYU_ID.ToString() + " group by 编号 order by c desc, 编号 asc;");
            if (dt.Rows.Count > 0)
            {
                lineNo = dt.Rows[0]["编号"].ToString();
                strSql = "SELECT * FROM 校验_变压器_线路 WHERE 类型='0' and 工作区id =" + GlobalVariables.QUYU_ID.ToString() + " and 编号=@no;";
            }
            else
            {
                dt = SQLiteHelper.ExecuteDataSet("select 编号,count(*) as c from  校验_高压线路_线路 where 类型='0' and 工作区id =" + GlobalVariables.QUYU_ID.ToString() + " group by 编号 order by c desc, 编号 asc;");
                if (dt.Rows.Count > 0)
                {
                    lineNo = dt.Rows[0]["编号"].ToString();
                    strSql = "SELECT * FROM 校验_高压线路_线路 WHERE 类型='0' and 工作区id =" + GlobalVariables.QUYU_ID.ToString() + " and 编号=@no;";
                }
                else
                {
                    dt = SQLiteHelper.ExecuteDataSet("select 编号,count(*) as c from  校验_高压开关变压器保护_线路 where 类型='0' and 工作区id =" + GlobalVariables.QUYU_ID.ToString() + " group by 编号 order by c desc, 编号 asc;");
                    if (dt.Rows.Count > 0)
                    {
                        lineNo = dt.Rows[0]["编号"].ToString();
                        strSql = "SELECT * FROM 校验_高压开关变压器保护_线路 WHERE 类型='0' and 工作区id =" + GlobalVariables.QUYU_ID.ToString() + " and 编号=@no;";
                    }
                    else
                    {
                        dt = SQLiteHelper.ExecuteDataSet("select 编号,count(*) as c from  校验_电力变压器保护_线路 where 类型='0' and 工作区id =" + GlobalVariables.QUYU_ID.ToString() + " group by 编号 order by c desc, 编号 asc;");
                        if (dt.Rows.Count > 0)
                        {
                            lineNo = dt.Rows[0]["编号"].ToString();
                            strSql = "SELECT * FROM 校验_电力变压器保护_线路 WHERE 类型='0' and 工作区id =" + GlobalVariables.QUYU_ID.ToString() + " and 编号=@no;";
                        }
                        else
                        {
                            dt = SQLiteHelper.ExecuteDataSet("select 编号,count(*) as c from  校验_低压开关_线路 where 类型='0' and 工作区id =" + GlobalVariables.QUYU_ID.ToString() + " group by 编号 order by c desc, 编号 asc;");
                            if (dt.Rows.Count > 0)
                            {
                                lineNo = dt.Rows[0]["编号"].ToString();
                                strSql = "SELECT * FROM 校验_低压开关_线路 WHERE 类型='0' and 工作区id =" + GlobalVariables.QUYU_ID.ToString() + " and 编号=@no;";
                            }
                            else
                            {
                                // This last fallback drops the 工作区id condition, so a number from
                                // any work area can seed the panel.
                                dt = SQLiteHelper.ExecuteDataSet("select 编号,count(*) as c from  校验_变压器_线路 where 类型='0' group by 编号 order by c desc, 编号 asc;");
                                if (dt.Rows.Count > 0)
                                {
                                    lineNo = dt.Rows[0]["编号"].ToString();
                                    strSql = "SELECT * FROM 校验_变压器_线路 WHERE 类型='0' and 编号=@no;";
                                }
                            }
                        }
                    }
                }
            }
            // The panel is cleared only once a source query has been found, so an empty database
            // keeps the rows already shown.
            if (strSql != "")
            {
                RemoveAllLine();
                DataTable dtDB = QueryByNo(strSql, lineNo).Tables[0];
                for (int i = 0; i < dtDB.Rows.Count; i++)
                {
                    DataRow dr = dtDB.Rows[i];
                    // The SELECT already restricts rows to 类型='0', so each row reaches AddLine and
                    // gets a fresh set of controls.
                    List<System.Windows.Forms.Control> mList = null;
                    if (dr["类型"].ToString() == "0")
                    {
                        mList = AddLine();
                    }
                    // Matching is by exact runtime type, so only controls whose type is exactly
                    // ComboBox, NumericTextBox or CheckBox are picked from the list AddLine
                    // returns.
                    ComboBox mCom = (ComboBox)mList.Find(c => c.GetType() == typeof(ComboBox));
                    NumericTextBox mTxt = (NumericTextBox)mList.Find(c => c.GetType() == typeof(NumericTextBox));
                    CheckBox mChk = (CheckBox)mList.Find(c => c.GetType() == typeof(CheckBox));
                    mCom.Text = dr["线路类型"].ToString();
                    mTxt.Text = dr["线路长度"].ToString();
                    // Only the stored text "1" checks the box; "0", empty or any other value
                    // leaves it unchecked.
                    mChk.Checked = dr["线路是否并联"].ToString() == "1" ? true : false;
                }
            }
        }


        /// <summary>
        /// Selects the grid row whose dvNo equals the number currently in txtNo, or the first row
        /// if none matches, and loads it through the cell-click handler. txtNo is cleared first, so
        /// with an empty grid the box stays empty.
        /// </summary>
        private void SetCurrRow()
        {
            string editno = txtNo.Text;
            txtNo.Text = "";
            bool edit = false;
            for (int i = 0; i < dataGridView.Rows.Count; i++)
            {

                // This is an exact string comparison, and the first matching row wins.
                if (dataGridView.Rows[i].Cells["dvNo"].Value.ToString() == editno)
                {


                    dataGridView.CurrentCell = dataGridView.Rows[i].Cells[0];
                    // Null arguments are fine here because the handler reads only
                    // dataGridView.CurrentRow.
                    dataGridView_CellClick(null, null);
                    edit = true;
                    break;
                }

            }
            if (!edit)
            {
                if (dataGridView.Rows.Count > 0)
                {
                    dataGridView.CurrentCell = dataGridView.Rows[0].Cells[0];
                    dataGridView_CellClick(null, null);
                }

            }

        }


        /// <summary>
        /// Saves the edited record. The steps run in this order: field checks, the in-use check,
        /// confirmation, deletion of the stale Word file on a rename, the update keyed by the old
        /// number, a refresh of the location/use/company lists and the grid, then the row is
        /// reselected.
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
                //保存数据检查
                if (this.UpdateDataCheck() == false)
                    return;
                // A non-empty string from CheckIsUse blocks the edit.
                if (CheckIsUse(false) != "") return;

                if (MessageBox.Show("确定要修改当前" + this.Text + "吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    return;

                // The old number is read from the grid before the update and reload, since it is
                // the key UpdateData uses to find the stored record.
                string oldNo = dataGridView.CurrentRow.Cells[0].Value.ToString();
                if (oldNo != txtNo.Text)
                {
                    // Report files are named after the number, so renaming a record would leave
                    // the old file behind. The folder check comes first because File.Delete throws
                    // when the directory is missing, though not when only the file is missing.
                    if (Directory.Exists(Application.StartupPath + "\\Word\\" + GlobalVariables.QUYU_ID.ToString()))
                    {
                        File.Delete(Application.StartupPath + "\\Word\\" + GlobalVariables.QUYU_ID.ToString() + "\\高压线路保护说明书_" + oldNo + ".docx");
                    }
                }

                UpdateData(oldNo);//修改记录

                Utility.InsertLUC(cmbLocation, cmbUse, cmbCompany);
                LoadDBGridData();

                //保存安装地点与用户名称下拉框的值
                Utility.LoadLUCData(cmbLocation, cmbUse, cmbCompany);
                // The time-limit text is saved only when both the overload and the time-limit
                // boxes are checked. GetCS then reloads the combo's options in every case.
                if (chkOverload.Checked && chkOLTimeLimit.Checked)
                {
                    Utility.SaveCS(cmbOLTimeLimit.Text, "0", "高压时限特性");
                }
                Utility.GetCS("高压时限特性", cmbOLTimeLimit);
                // This finds the saved row again by the number still held in txtNo, which is the
                // new number after a rename.
                SetCurrRow();

                CreateMergeWord();
            }


        }

        /// <summary>
        /// Deletes the selected record and its line rows. The number in txtNo must match the
        /// current grid row; otherwise the method returns silently, so stale text cannot delete a
        /// different row.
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
                string gridViewNo = dataGridView.CurrentRow.Cells[0].Value.ToString();
                if (gridViewNo != txtNo.Text) return;
                // A non-empty string from CheckIsUse(true) blocks the deletion.
                if (CheckIsUse(true) != "") return;
                if (MessageBox.Show("确定要删除当前" + this.Text + "吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    return;
                // Both deletes run before the single Commit. If either one throws, Rollback is
                // called, the exception text is shown, and the grid is not reloaded.
                using (SQLiteTransaction trans = SQLiteHelper.GetSQLiteConnection().BeginTransaction())
                {
                    try
                    {
                        DeleteLineDB(gridViewNo);

                        DeleteDBData(gridViewNo);

                        trans.Commit();
                    }
                    catch (Exception ex)
                    {
                        trans.Rollback();
                        MessageBox.Show(ex.ToString(), "数据库操作错误。");
                        return;
                    }

                    // The grid is reloaded only after a successful commit. Because the deleted
                    // number no longer matches any row, SetCurrRow falls back to the first row
                    // unless txtNo now holds another existing number.
                    LoadDBGridData();
                    SetDefaultConfig();
                    SetCurrRow();
                }
            }
        }

        /// <summary>
        /// Reads the number from the current row's first cell rather than from e, which is why
        /// other methods can call it with null arguments.
        /// </summary>
        private void dataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView.Rows.Count == 0) return;
            if (dataGridView.CurrentRow == null) return;
            string strBH = dataGridView.CurrentRow.Cells[0].Value.ToString();
            txtNo.Text = strBH;
            this.LoadDBData();
            this.txtNo.Focus();
        }

        /// <summary>
        /// Validates the load-power combos. An empty box gets an error and keeps focus; otherwise
        /// both boxes are parsed into the Pes and Ped fields. e.Cancel is never set, so focus can
        /// still leave.
        /// </summary>
        private void txtPesPed_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.errorProvider1.Clear();
            this.errorProvider2.Clear();
            ComboBox tb = (ComboBox)sender;
            if (tb.Text.Length == 0)
            {
                this.errorProvider1.SetError(tb, "输入值不能为空");
                tb.Focus();
            }
            else
            {
                // A failed parse writes 0. For example, Pes "abc" with Ped "50" gives 0 < 50, and
                // both boxes are flagged.
                double.TryParse(txtPes.Text, out Pes);
                double.TryParse(txtPed.Text, out Ped);

                // Example: Pes 80 and Ped 100 flags both boxes; equal values pass.
                if (Pes < Ped)
                {
                    this.errorProvider1.SetError(txtPes, "负荷总功率应>=最大负荷功率");
                    this.errorProvider2.SetError(txtPed, "负荷总功率应>=最大负荷功率");
                }
            }
        }

        private void ud_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void ud_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves the current entries under the selected row's number without the in-use check or a
        /// confirmation. It then reloads, reselects, builds the report from the saved data and
        /// opens the file when a path comes back.
        /// </summary>
        private void btnCreate_Click(object sender, EventArgs e)
        {
            if (dataGridView.Rows.Count == 0) return;
            if (dataGridView.CurrentRow == null) return;
            if (txtNo.Text == "" || lblSelectCode.Text == "")
            {
                MessageBox.Show("对不起，请先选择一条记录或者先添加一条记录!");
            }
            else
            {
                //保存数据检查
                if (this.UpdateDataCheck() == false)
                    return;

                string oldNo = dataGridView.CurrentRow.Cells[0].Value.ToString();
                UpdateData(oldNo);
                LoadDBGridData();
                SetCurrRow();

                string fileName = CreateWord("高压线路保护说明书", "3.0高压开关整定说明书.xslt", false);
                if (!string.IsNullOrEmpty(fileName))
                {
                    Utility.OpenWordDocument(fileName);
                }
            }
        }

        /// <summary>
        /// Reads the protection record left-joined with its 其他 row for the number in txtNo. The
        /// DataSet is serialized to XML, and the flag keys byqbh, xlbh, byqgs and xlgs are added
        /// before WordEngine renders the template.
        /// </summary>
        private string CreateWord(string strWordName, string template, bool clearMark)
        {
            string no = txtNo.Text;
            Dictionary<string, string> Otherdic = new Dictionary<string, string>();
            string sql = "select 1 as type, * from 校验_高压线路保护 t left join 校验_高压线路保护_其他 t1 on t.编号=t1.编号 and t.工作区id=t1.工作区id where t.编号=@no and t.工作区id='" + GlobalVariables.QUYU_ID.ToString() + "'";
            DataSet ds = QueryByNo(sql, no);
            // Renaming the table sets the XML element name for each row to 高压保护.
            ds.Tables[0].TableName = "高压保护";
            // Stripping the wrapper leaves a bare fragment:
            // "<NewDataSet><高压保护>…</高压保护></NewDataSet>" becomes "<高压保护>…</高压保护>", ready to embed
            // under the 高压保护集合 key.
            Otherdic.Add("高压保护集合", ds.GetXml().Replace("<NewDataSet>", "").Replace("</NewDataSet>", ""));
            Otherdic.Add("byqbh", "0");
            Otherdic.Add("xlbh", "1");
            Otherdic.Add("byqgs", "0");
            Otherdic.Add("xlgs", "1");
            string fileName = WordEngine.CreateWord(txtNo.Text, "校验_高压线路保护", "校验_高压开关", strWordName, template, Otherdic);
            return fileName;
        }

        private static DataSet QueryByNo(string sql, string no)
        {
            using (SQLiteCommand cmd = SQLiteHelper.GetSQLiteConnection().CreateCommand())
            {
                cmd.CommandText = sql;
                cmd.Parameters.AddWithValue("@no", no);
                DataSet ds = new DataSet();
                using (SQLiteDataAdapter da = new SQLiteDataAdapter(cmd))
                {
                    da.Fill(ds);
                }
                return ds;
            }
        }

        /// <summary>
        /// Builds the report dictionary: segment-by-segment impedance expressions as text,
        /// formatted field values, text-box values, and pass/fail symbols. The line rows are read
        /// for newNo. When editFlag is set, the dictionary is also written to 校验_高压线路保护_其他 under
        /// orgNo/newNo.
        /// </summary>
        private Dictionary<string, string> OperateOther(string orgNo, string newNo, bool editFlag)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            Ue = CshForm.paramData.Ue;
            // The t1.state=0 condition in WHERE drops every segment whose 线路类型 has no matching
            // 线路阻抗表 row, so the left join behaves like an inner join.
            string sql_Line = "SELECT * FROM 校验_高压线路保护_线路 t left join 线路阻抗表 t1 on t.[线路类型]=t1.type WHERE t.[编号]=@no AND t.[工作区id]=" + GlobalVariables.QUYU_ID.ToString() + " and t1.state=0;";
            DataTable dt_line = QueryByNo(sql_Line, newNo).Tables[0];
            string dlktqx = "";
            string dlst = "";
            string HdhDlst = "";
            string str_R = "";
            string str_R_1 = "";
            string zbkg2 = "";
            string zx2 = "";
            // index is 1-based. On the last row, str_R is copied before that row's term is added,
            // so str_R_1 is the resistance expression without the last segment. With three
            // segments, it holds only the first two terms.
            int index = 1;
            foreach (DataRow dr in dt_line.Rows)
            {
                if (index == dt_line.Rows.Count)
                {
                    str_R_1 = str_R;
                }
                double x0 = 0;
                double r0 = 0;
                double LineLength = 0;
                // Looks up the segment's x0 and r0 for its category, type and the working voltage
                // Ue; both are 0 when there is no match.
                GetXRValue(dr["category"].ToString(), dr["type"].ToString(), Ue, out x0, out r0);

                double.TryParse(dr["线路长度"].ToString(), out LineLength);
                string parallel = dr["线路是否并联"].ToString();
                // A parallel segment's term is halved: x0 0.08 and length 2 give "0.08×2÷2+"; the
                // non-parallel form is "0.08×2+".
                if (parallel == "1")
                {
                    // 类型 "0" segments feed the reactance strings (架空线 into dlktqx, any other type
                    // into dlst), and all of them feed HdhDlst and str_R. Other 类型 values feed
                    // only zbkg2 and zx2.
                    if (dr["类型"].ToString() == "0")
                    {
                        if (dr["线路类型"].ToString() == "架空线")
                        {
                            dlktqx = dlktqx + x0.ToString() + "×" + LineLength.ToString() + "÷2+";
                            str_R = str_R + r0.ToString() + "×" + LineLength.ToString() + "÷2+";
                            HdhDlst = HdhDlst + x0.ToString() + "×" + LineLength.ToString() + "÷2+";
                        }
                        else
                        {
                            dlst = dlst + x0.ToString() + "×" + LineLength.ToString() + "÷2+";
                            str_R = str_R + r0.ToString() + "×" + LineLength.ToString() + "÷2+";
                            HdhDlst = HdhDlst + x0.ToString() + "×" + LineLength.ToString() + "÷2+";
                        }
                    }
                    else
                    {
                        zbkg2 = zbkg2 + x0.ToString() + "×" + LineLength.ToString() + "÷2+";
                        zx2 = zx2 + r0.ToString() + "×" + LineLength.ToString() + "÷2+";
                    }
                }
                else
                {
                    if (dr["类型"].ToString() == "0")
                    {
                        if (dr["线路类型"].ToString() == "架空线")
                        {
                            dlktqx = dlktqx + x0.ToString() + "×" + LineLength.ToString() + "+";
                            str_R = str_R + r0.ToString() + "×" + LineLength.ToString() + "+";
                            HdhDlst = HdhDlst + x0.ToString() + "×" + LineLength.ToString() + "+";
                        }
                        else
                        {
                            dlst = dlst + x0.ToString() + "×" + LineLength.ToString() + "+";
                            str_R = str_R + r0.ToString() + "×" + LineLength.ToString() + "+";
                            HdhDlst = HdhDlst + x0.ToString() + "×" + LineLength.ToString() + "+";
                        }
                    }
                    else
                    {
                        zbkg2 = zbkg2 + x0.ToString() + "×" + LineLength.ToString() + "+";
                        zx2 = zx2 + r0.ToString() + "×" + LineLength.ToString() + "+";
                    }
                }
                index++;
            }
            // Removes the trailing plus: "0.08×2+0.4×1+" becomes "0.08×2+0.4×1". An empty string
            // stays empty.
            dlktqx = dlktqx.TrimEnd('+');
            dlst = dlst.TrimEnd('+');
            str_R = str_R.TrimEnd('+');
            str_R_1 = str_R_1.TrimEnd('+');
            zx2 = zx2.TrimEnd('+');
            zbkg2 = zbkg2.TrimEnd('+');
            HdhDlst = HdhDlst.TrimEnd('+');
            dic.Add("工作电压", Ue.ToString());
            dic.Add("持续工作电流", string.Format("{0:#0.####}", Ic));
            dic.Add("xstype", cmbKx.SelectedIndex.ToString());
            dic.Add("seb", Seb.ToString());
            // showtype is "0" only when location, use and company are all empty.
            if (string.IsNullOrEmpty(cmbLocation.Text) && string.IsNullOrEmpty(cmbUse.Text) && string.IsNullOrEmpty(cmbCompany.Text))
            {
                dic.Add("showtype", "0");
            }
            else
            {
                dic.Add("showtype", "1");
            }
            dic.Add("Gie", string.Format("{0:#0.##}", Gie));
            dic.Add("Ieb", string.Format("{0:#0.####}", Ieb));
            dic.Add("过载计算值", ((Control)txtOLIz).Text);
            dic.Add("过载定值", txtOLIdz.Text);
            // 负荷比较 is "1" only when Pes is strictly greater than Ped; equal values give "0".
            double pdResult = Pes - Ped;
            dic.Add("负荷比较", pdResult > 0 ? "1" : "0");
            dic.Add("Iemax", string.Format("{0:#0.####}", Ied));
            dic.Add("Iqmax", txtSIqd.Text);
            dic.Add("Iq", txtSIq.Text);
            dic.Add("短路计算值", txtSIz.Text);
            dic.Add("短路定值", txtSIdz.Text);
            dic.Add("短路灵敏度", txtSKm.Text);
            // Any result text other than exactly "合格", including empty text, gives the < symbol
            // and 不合格.
            if (((Control)txtSResult).Text == "合格")
            {
                dic.Add("短路灵敏度符号", "≥");
                dic.Add("短路灵敏度校验结果", "合格");
            }
            else
            {
                dic.Add("短路灵敏度符号", "<");
                dic.Add("短路灵敏度校验结果", "不合格");
            }
            dic.Add("限时速断计算值", txtQBIz.Text);
            dic.Add("限时速断定值", txtQBIdz.Text);
            dic.Add("限时速断灵敏度值", txtQBKm.Text);
            if (((Control)txtQBResult).Text == "合格")
            {
                dic.Add("限时速断灵敏度符号", "≥");
                dic.Add("限时速断灵敏度校验结果", "合格");
            }
            else
            {
                dic.Add("限时速断灵敏度符号", "<");
                dic.Add("限时速断灵敏度校验结果", "不合格");
            }
            dic.Add("速断计算值", txtQBIz_1.Text);
            dic.Add("速断定值", txtQBIdz_1.Text);
            dic.Add("a", string.Format("{0:#0.####}", _a));
            dic.Add("x0", string.Format("{0:#0.####}", _lastX0));
            dic.Add("r0", string.Format("{0:#0.####}", _lastR0));
            dic.Add("z0", string.Format("{0:#0.####}", _z0));
            dic.Add("Xamin", string.Format("{0:#0.####}", _Xamin));
            dic.Add("Xamax", string.Format("{0:#0.####}", _Xamax));
            dic.Add("安装处最小总电抗标么值计算过程", _XaminStr);
            dic.Add("安装处最大总电抗标么值计算过程", _XamaxStr);
            dic.Add("lmin", txtQBKm_1.Text);
            dic.Add("最后一段线路长度", _lastLine.ToString());
            if (txtQBResult_1.Text == "合格")
            {
                dic.Add("速断符号", "≤");
                dic.Add("速断校验结果", "合格");
            }
            else
            {
                dic.Add("速断符号", ">");
                dic.Add("速断校验结果", "不合格，建议增设限时速断保护");
            }
            dic.Add("开关安装处最小两相短路电流", txtI2amin.Text);
            if (txtQBResult_2.Text == "合格")
            {
                dic.Add("速断灵敏度符号", "≥");
                dic.Add("速断灵敏度校验结果", "合格");
            }
            else
            {
                dic.Add("速断灵敏度符号", "<");
                dic.Add("速断灵敏度校验结果", "不合格，建议增设限时速断保护");
            }
            dic.Add("速断灵敏度", ntxtKM.Text);
            dic.Add("整定结论", txtResult.Text.Replace("，建议增设限时速断保护", ""));
            dic.Add("XtSet", CshForm.paramData.XtSet.ToString());
            dic.Add("Uz", string.Format("{0:#0.####}", Uz));
            dic.Add("dp", string.Format("{0:#0.####}", dP));
            dic.Add("Sj", string.Format("{0:#0.####}", CshForm.paramData.Sj));
            dic.Add("Ij", string.Format("{0:#0.####}", CshForm.paramData.Ij));
            dic.Add("Uj", string.Format("{0:#0.####}", CshForm.paramData.Uj));
            dic.Add("Xr", string.Format("{0:#0.####}", CshForm.paramData.Xr));

            dic.Add("Ier", string.Format("{0:#0.####}", CshForm.paramData.Ier));
            dic.Add("BXxmax", string.Format("{0:#0.####}", CshForm.paramData.BXxmax));
            dic.Add("BXxmin", string.Format("{0:#0.####}", CshForm.paramData.BXxmin));
            dic.Add("Xxmax", string.Format("{0:#0.####}", CshForm.paramData.Xxmax));
            dic.Add("Xxmin", string.Format("{0:#0.####}", CshForm.paramData.Xxmin));
            dic.Add("Sxmax", string.Format("{0:#0.####}", CshForm.paramData.Sxmax));
            dic.Add("Sxmin", string.Format("{0:#0.####}", CshForm.paramData.Sxmin));
            dic.Add("电抗器存在", bXr > 0 ? "1" : "0");
            dic.Add("电抗器标幺值", Math.Round(bXr, 4).ToString());

            dic.Add("架空线存在", _Xk > 0 ? "1" : "0");
            dic.Add("架空线计算过程", dlktqx);
            dic.Add("架空线", _Xk.ToString());
            dic.Add("架空线标幺值", Math.Round(bXk, 4).ToString());
            // When gongcheng is "0", overhead and cable are reported together as 电缆. The
            // expression is dlktqx alone, dlst alone, or HdhDlst when both exist, and the value is
            // _Xk+_Xl. If neither exists, the expression is "".
            if (GlobalVariables.gongcheng == "0")
            {
                string str_jsgc = "";
                if (dlktqx != "" && dlst == "")
                {
                    str_jsgc = dlktqx;
                }
                else if (dlktqx == "" && dlst != "")
                {
                    str_jsgc = dlst;
                }
                else if (dlktqx != "" && dlst != "")
                {
                    str_jsgc = HdhDlst;
                }
                dic.Add("电缆存在", _Xk > 0 || _Xl > 0 ? "1" : "0");
                dic.Add("电缆计算过程", str_jsgc);
                dic.Add("电缆", (_Xk + _Xl).ToString());
                dic.Add("电缆标幺值", Math.Round(bXk + bXl, 4).ToString());
            }
            else
            {
                dic.Add("电缆存在", _Xl > 0 ? "1" : "0");
                dic.Add("电缆计算过程", dlst);
                dic.Add("电缆", _Xl.ToString());
                dic.Add("电缆标幺值", Math.Round(bXl, 4).ToString());
            }

            // The total per-unit expressions start from the system's min/max per-unit values and
            // append the reactor and line terms, each rounded to 4 places. Example: BXxmin 0.5 and
            // bXr 0.12345 give "0.5+0.1235". The numeric totals below add the unrounded values.
            string str_Jssxmin = CshForm.paramData.BXxmin.ToString();
            string str_Jssxmax = CshForm.paramData.BXxmax.ToString();
            if (bXr > 0)
            {
                str_Jssxmin += "+" + Math.Round(bXr, 4).ToString();
                str_Jssxmax += "+" + Math.Round(bXr, 4).ToString();
            }
            if (GlobalVariables.gongcheng == "0")
            {
                if (bXk > 0 || bXl > 0)
                {
                    str_Jssxmin += "+" + Math.Round(bXk + bXl, 4).ToString();
                    str_Jssxmax += "+" + Math.Round(bXk + bXl, 4).ToString();
                }
            }
            else
            {
                if (bXk > 0)
                {
                    str_Jssxmin += "+" + Math.Round(bXk, 4).ToString();
                    str_Jssxmax += "+" + Math.Round(bXk, 4).ToString();
                }
                if (bXl > 0)
                {
                    str_Jssxmin += "+" + Math.Round(bXl, 4).ToString();
                    str_Jssxmax += "+" + Math.Round(bXl, 4).ToString();
                }
            }
            double bXmin = CshForm.paramData.BXxmin + bXr + bXk + bXl;
            double bXmax = CshForm.paramData.BXxmax + bXr + bXk + bXl;

            dic.Add("最小总标幺值计算过程", str_Jssxmin);
            dic.Add("最小总标幺值", Math.Round(bXmin, 4).ToString());
            dic.Add("最大总标幺值计算过程", str_Jssxmax);
            dic.Add("最大总标幺值", Math.Round(bXmax, 4).ToString());
            dic.Add("电阻计算过程", str_R.ToString());
            dic.Add("R", Math.Round(_R, 4).ToString());

            dic.Add("电阻标幺值", Math.Round(bR, 4).ToString());
            dic.Add("去掉最后一段电阻计算过程", str_R_1);
            dic.Add("去掉最后一段电阻值", Math.Round(_R_1, 4).ToString());
            dic.Add("去掉最后一段电阻标幺值", Math.Round(bR_1, 4).ToString());
            // This is the impedance magnitude sqrt(bR²+bX²). Example: bR 0.3 and bXmin 0.4 give
            // 0.5.
            double bRXmin = Math.Pow(bR * bR + bXmin * bXmin, 0.5);
            double bRXmax = Math.Pow(bR * bR + bXmax * bXmax, 0.5);
            dic.Add("RXmin", Math.Round(bRXmin, 4).ToString());
            dic.Add("RXmax", Math.Round(bRXmax, 4).ToString());
            //去掉最后一段阻抗模
            dic.Add("RXmax_1", Math.Round(bRXmax_1, 4).ToString());
            dic.Add("工程计算", GlobalVariables.gongcheng);

            dic.Add("限时速断下级总电抗标幺值", Math.Round(_bXminnext, 4).ToString());
            dic.Add("限时速断下级总阻抗标幺值", Math.Round(_bRXminnext, 4).ToString());
            dic.Add("限时速断下级最大三项短路电流", txtI3xmax.Text);
            dic.Add("限时速断下级速断一次侧定值2", txtSIzX.Text);
            dic.Add("限时速断下级速断灵敏度", txtSKmX.Text);
            if (txtSResultX.Text == "合格")
            {
                dic.Add("限时速断下级速断灵敏度符号", "≥");
                dic.Add("限时速断下级灵敏度校验结果", "合格");
            }
            else
            {
                dic.Add("限时速断下级速断灵敏度符号", "<");
                dic.Add("限时速断下级灵敏度校验结果", "不合格");
            }

            // Icx is txtIc0 times txtLine, computed in decimal and rounded to 4 places.
            // Convert.ToDecimal throws a FormatException on empty or non-numeric text.
            dic.Add("Icx", Math.Round(Convert.ToDecimal(txtIc0.Text) * Convert.ToDecimal(txtLine.Text), 4).ToString());
            dic.Add("单相接地计算值", txtIz.Text);
            dic.Add("单相接地一次侧定值", txtOneIdz.Text);
            dic.Add("单相接地灵敏度", txtKM.Text);
            if (txtResult_Dan.Text == "合格")
            {
                dic.Add("单相接地符号", "≥");
                dic.Add("校验结果", "合格");
            }
            else
            {
                dic.Add("单相接地符号", "<");
                dic.Add("校验结果", "不合格");
            }

            // The dictionary is persisted only when editFlag is set; it is returned either way.
            if (editFlag)
            {
                AddorEditByDic(dic, "校验_高压线路保护_其他", orgNo, newNo);
            }
            return dic;
        }

        private void CreateMergeWord()
        {
        }

        /// <summary>
        /// Reloads the whole table through LoadxlRDataFromDB(0) on each call and takes the first
        /// entry whose category and type both match. With no match, both outputs are 0.
        /// </summary>
        private void GetXRValue(string strCategory, string strType, double dUe, out double x0, out double r0)
        {
            IList<xlRData> datalist = Utility.LoadxlRDataFromDB(0);

            xlRData item = datalist.Where(d => d.Category == strCategory && d.Type == strType).FirstOrDefault();
            if (item == null)
            {
                x0 = r0 = 0;
                return;
            }
            // The voltage bands are checked in this order. Below 6 uses the kv3 columns. A value
            // within IsDoubleZero of 6 uses kv6. Above 10 uses kv10up. Anything else uses kv10:
            // for example, 6.3 and exactly 10 both give kv10x0, while 35 gives kv10x0up.
            if (dUe < 6)
            {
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
        /// Fills txtKi with the Gie field divided by 5, to two decimals. For example, Gie 300 gives
        /// "60"; when Gie is 0, txtKi is left unchanged.
        /// </summary>
        private void txtGKIeb_TextChanged(object sender, EventArgs e)
        {
            if (Gie != 0)
                txtKi.Text = string.Format("{0:#0.##}", Gie / 5);
        }

        /// <summary>
        /// Keeps at most one balloon open by closing any previous one before showing the new
        /// balloon on control.
        /// </summary>
        private void CreateFormInfo(string info, int closeTime, System.Windows.Forms.Control control)
        {
            if (ShowLocationInfoForm != null)
            {
                ShowLocationInfoForm.Close();
                ShowLocationInfoForm = null;
            }
            ShowLocationInfoForm = new FormShowLocationInfo(info, closeTime);
            ShowLocationInfoForm.Disposed += FormShowInfo_Disposed;
            ShowLocationInfoForm.ShowBalloon(control);
            ShowLocationInfoForm.BringToFront();
        }

        /// <summary>
        /// Clearing the field when the balloon is disposed stops CreateFormInfo from closing a form
        /// that is already gone.
        /// </summary>
        private void FormShowInfo_Disposed(object sender, EventArgs e)
        {
            ShowLocationInfoForm = null;
        }

        private void Control_MouseHover(object sender, EventArgs e)
        {
            Control control = sender as Control;
            string info = "";

            if (info != "")
                CreateFormInfo(info, 5, control);
        }
        /// <summary>
        /// Attaches or detaches the six mirror handlers as a group. Removal works with new delegate
        /// instances because delegates compare equal by target and method. Calls should alternate,
        /// since attaching twice makes each handler run twice per change.
        /// </summary>
        private void SetChangedState(bool attach)
        {
            if (attach)
            {
                this.txtQBIz_1.TextChanged += new System.EventHandler(this.txtQBIz_1_TextChanged);
                this.txtSIz.TextChanged += new System.EventHandler(this.txtSIz_TextChanged);
                this.txtOLIz.TextChanged += new System.EventHandler(this.txtOLIz_TextChanged);
                this.txtIz.TextChanged += new System.EventHandler(this.txtIz_TextChanged);
                this.txtQBIz.TextChanged += new System.EventHandler(this.txtQBIz_TextChanged);
                this.txtIzX.TextChanged += new System.EventHandler(this.txtIzX_TextChanged);
            }
            else
            {
                this.txtQBIz_1.TextChanged -= new System.EventHandler(this.txtQBIz_1_TextChanged);
                this.txtSIz.TextChanged -= new System.EventHandler(this.txtSIz_TextChanged);
                this.txtOLIz.TextChanged -= new System.EventHandler(this.txtOLIz_TextChanged);
                this.txtIz.TextChanged -= new System.EventHandler(this.txtIz_TextChanged);
                this.txtQBIz.TextChanged -= new System.EventHandler(this.txtQBIz_TextChanged);
                this.txtIzX.TextChanged -= new System.EventHandler(this.txtIzX_TextChanged);
            }
        }


        /// <summary>
        /// Each of these handlers copies the computed value into its setting box only when
        /// defaultValue is "1" and the text is not the "非数字" marker. The caret is then moved to the
        /// end of the box.
        /// </summary>
        private void txtSIz_TextChanged(object sender, EventArgs e)
        {
            if (GlobalVariables.defaultValue == "1" && txtSIz.Text != "非数字")
            {
                this.txtSIdz2.Text = this.txtSIz.Text;
                this.txtSIdz2.Select(this.txtSIdz2.TextLength, 0);
            }
        }

        private void txtOLIz_TextChanged(object sender, EventArgs e)
        {
            if (GlobalVariables.defaultValue == "1" && txtOLIz.Text != "非数字")
            {
                this.txtOLIdz2.Text = this.txtOLIz.Text;
                this.txtOLIdz2.Select(this.txtOLIdz2.TextLength, 0);
            }
        }

        private void txtIz_TextChanged(object sender, EventArgs e)
        {
            if (GlobalVariables.defaultValue == "1" && txtIz.Text != "非数字")
            {
                this.txtIdz.Text = this.txtIz.Text;
                this.txtIdz.Select(this.txtIdz.TextLength, 0);
            }
        }

        private void txtQBIz_1_TextChanged(object sender, EventArgs e)
        {
            if (GlobalVariables.defaultValue == "1" && txtQBIz_1.Text != "非数字")
            {
                this.txtQBIdz2_1.Text = this.txtQBIz_1.Text;
                this.txtQBIdz2_1.Select(this.txtQBIdz2_1.TextLength, 0);
            }
        }

        private void txtQBIz_TextChanged(object sender, EventArgs e)
        {
            if (GlobalVariables.defaultValue == "1" && txtQBIz.Text != "非数字")
            {
                this.txtQBIdz2.Text = this.txtQBIz.Text;
                this.txtQBIdz2.Select(this.txtQBIdz2.TextLength, 0);
            }
        }

        /// <summary>
        /// Takes the larger of the two lower-level computed values, with unparsable text counted as
        /// 0. Example: "120" and "95.5" set txtSIdzX to "120".
        /// </summary>
        private void txtIzX_TextChanged(object sender, EventArgs e)
        {
            if (GlobalVariables.defaultValue == "1" && txtIzX.Text != "非数字" && txtIzX_2.Text != "非数字")
            {
                double iz1 = 0;
                double.TryParse(txtIzX.Text, out iz1);
                double iz2 = 0;
                double.TryParse(txtIzX_2.Text, out iz2);
                this.txtSIdzX.Text = iz1 > iz2 ? iz1.ToString() : iz2.ToString();
                this.txtSIdzX.Select(this.txtSIdzX.TextLength, 0);
            }
        }
    }
}
