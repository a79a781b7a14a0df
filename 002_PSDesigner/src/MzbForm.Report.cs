/*
 * Holds the event handlers and report code for a form that edits one protection-setting record at
 * a time. Input changes validate the text and then call CalcEventTotal to recompute the results,
 * and a grid click loads the record whose number is in the first cell. The create button saves the
 * record, reloads the grid and renders a Word document from a query that joins the main table with
 * the "其他" table. OperateOther turns the computed fields and shown results into a key/value
 * dictionary and can write it to that table. The txtPes and txtPed handlers share lastIsEqual,
 * cosf0, Kxxlk and Kx0 to snapshot and restore the up-down values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using DBUtility;
using PSDesigner.Module;
using PSDesigner.WordUitl;
using PSDesigner.Properties;

namespace PSDesigner
{
    public partial class MzbForm : BaseForm, IMessage
    {
        /// <summary>
        /// 已知量更改后重新计算灵敏度系数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Fixed_ValueChanged(object sender, EventArgs e)
        {
            NumericTextBox txtNumeric = sender as NumericTextBox;
            // The earlier warning is cleared first, so it goes away once the text changes. Only
            // the exact text "0" is flagged, so "0.0" or empty text is not.
            errorProvider3.Clear();
            if (txtNumeric.Text == "0")
            {
                this.errorProvider3.SetError(txtNumeric, "整定值必须为正数");
            }

            // The recalculation runs even when the value was just flagged, so the results on
            // screen reflect the zero.
            CalcEventTotal();
        }

        /// <summary>
        /// 失去焦点验证负荷功率
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPesPed_Validating(Object sender, CancelEventArgs e)
        {
            // This handler serves both txtPes and txtPed, so both providers are cleared before the
            // recheck. Otherwise an old mismatch mark on the other box would stay.
            errorProvider1.Clear();
            errorProvider2.Clear();
            TextBox txt = (TextBox)sender;

            if (txt.Text.Length == 0)
            {
                // Empty text is flagged and focus goes back to the box, but e.Cancel is never set.
                errorProvider1.SetError(txt, "输入值不能为空");
                txt.Focus();
            }
            else
            {
                // TryParse writes the fields Pes and Ped, which OperateOther later reads for 负荷比较;
                // text that does not parse leaves 0. Example: Pes "80" and Ped "100" give 80 <
                // 100, so both boxes get the message.
                double.TryParse(txtPes.Text, out Pes);
                double.TryParse(txtPed.Text, out Ped);
                if (Pes < Ped)
                {
                    errorProvider1.SetError(txtPes, "负荷总功率应>=最大负荷功率");
                    errorProvider2.SetError(txtPed, "负荷总功率应>=最大负荷功率");
                }
            }
        }


        /// <summary>
        /// 电流互感器型号大类选择联动型号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbRT2Category_SelectedIndexChanged(Object sender, EventArgs e)
        {
            ComboBox cmb = (ComboBox)sender;
            // The selected category text, not its index, picks which types are loaded into the
            // dependent list.
            LoadRT2TypeDataFromDB(cmb.Text);
        }

        /// <summary>
        /// This is the first-side twin of the handler above; it reloads the type list for the
        /// chosen category text.
        /// </summary>
        private void cmbRTCategory_SelectedIndexChanged(Object sender, EventArgs e)
        {
            ComboBox cmb = (ComboBox)sender;
            LoadRTTypeDataFromDB(cmb.Text);
        }



        /// <summary>
        /// 电流互感器型号选择联动数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbRTType_SelectedIndexChanged(Object sender, EventArgs e)
        {
            // A type change loads nothing itself; it only starts the full recalculation.
            CalcEventTotal();
        }

        /// <summary>
        /// 电流互感器型号选择联动数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbRT2Type_SelectedIndexChanged(Object sender, EventArgs e)
        {
            CalcEventTotal();
        }


        /// <summary>
        /// 根据选择编号加载修改数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView_CellClick(Object sender, DataGridViewCellEventArgs e)
        {
            // This guards against an empty grid, or no current row such as right after a reload.
            if (dataGridView.Rows.Count == 0) return;
            if (dataGridView.CurrentRow == null) return;

            string no = dataGridView.CurrentRow.Cells[0].Value.ToString();

            // The record is reloaded only when the clicked number differs from txtNo. Clicking the
            // record that is already loaded therefore keeps any unsaved edits in the controls.
            if (no == txtNo.Text)
            {
            }
            else
            {
                // The number is written to txtNo before LoadDBData runs; updateData follows the
                // same order.
                txtNo.Text = no;
                LoadDBData();
                txtNo.Focus();
            }

        }



        /// <summary>
        /// 回车事件，聚焦到datagridview,设置datagrid切换时的行为
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ud_KeyUp(Object sender, KeyEventArgs e)
        {
        }


        private void ud_Leave(Object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 生成计算书
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCreate_Click(Object sender, EventArgs e)
        {
            if (dataGridView.Rows.Count == 0) return;
            if (dataGridView.CurrentRow == null) return;
            // Both the record number and lblSelectCode must be filled, or the user is told to pick
            // or add a record first.
            if (txtNo.Text == "" || lblSelectCode.Text == "")
            {
                System.Windows.Forms.MessageBox.Show("对不起，请先选择一条记录或者先添加一条记录!");
                return;
            }

            // If validation fails, nothing is saved and no document is made.
            if (!UpdateDataCheck()) return;

            string no = dataGridView.CurrentRow.Cells[0].Value.ToString();

            // The record is saved under the number from the selected grid row, and the grid is
            // then reloaded and reselected. CreateWord reads from the database, so saving first
            // puts the on-screen values into the report.
            UpdateData(no);
            LoadDBGridData();
            SetCurrRow();

            string filename = CreateWord("煤综保整定说明书", "6.2综保整定说明书.xslt", txtNo.Text, false);

            // An empty or null file name means no document was produced, and nothing is opened.
            if (!string.IsNullOrEmpty(filename))
                Utility.OpenWordDocument(filename);
        }


        /// <summary>
        /// 生成计算书
        /// </summary>
        private string CreateWord(string strWordName, string template, string strNo, bool clearMark)
        {
            Dictionary<string, string> dicTemplate = new Dictionary<string, string>();

            // Single quotes in the number are doubled so the literal stays valid, e.g. O'K becomes
            // O''K. The left join pulls the stored "其他" values beside each main row, and "2 as
            // type" adds a constant column to the result.
            string strSql = @"select 2 as type,* from 校验_煤综保 t left join 校验_煤综保_其他 t1 on t.编号=t1.编号 and t.工作区id=t1.工作区id where t.编号='" + (strNo ?? "").Replace("'", "''") +
                                "' and t.工作区id='" + GlobalVariables.QUYU_ID + "'";
            DataSet ds = SQLiteHelper.ExecuteDataSet(strSql, (object[])null);
            // The table is renamed so that GetXml writes each row as a 综保保护 element.
            ds.Tables[0].TableName = "综保保护";

            // The default NewDataSet root tags are stripped, leaving a fragment of row elements
            // for the template key 综保保护集合.
            dicTemplate.Add("综保保护集合", ds.GetXml().Replace("<NewDataSet>", "").Replace("</NewDataSet>", ""));
            dicTemplate.Add("zmzb", "0");
            dicTemplate.Add("mzb", "1");
            dicTemplate.Add("zmzbgs", "0");
            dicTemplate.Add("mzbgs", "1");

            string filename = WordEngine.CreateWord(txtNo.Text, "校验_煤综保", "校验_低压综保", strWordName, template, dicTemplate);

            return filename;
        }

        /// <summary>
        /// Builds the template values from the calculated fields and the result text boxes as they
        /// stand, so it reflects the last CalcEventTotal run. When editFlag is set, the same
        /// dictionary is written to "校验_煤综保_其他" under orgNo/newNo. Every key is added once, so Add
        /// never meets a duplicate.
        /// </summary>
        private Dictionary<string, string> OperateOther(string orgNo, string newNo, Boolean editFlag)
        {
            Dictionary<string, string> dicOther = new Dictionary<string, string>();

            //上级阻抗
            string strSql = @"SELECT * FROM 校验_煤综保_线路 t left join 线路阻抗表 t1 on t.[线路类型]=t1.type WHERE t.[编号]='" + (newNo ?? "").Replace("'", "''") + "' AND t.[工作区id]=" + GlobalVariables.QUYU_ID + " and t1.state=0;";
            DataTable tb = SQLiteHelper.ExecuteDataSet(strSql);
            // By the code, strSj and strXj collect terms built from xValue, and strSjx and strXjx
            // collect terms built from rValue. They are stored as the 电抗 and 电阻 steps
            // respectively.
            string strSj = "";//上级计算式子
            string strSjx = "";//上级计算电抗
            string strXj = "";//下级计算式子
            string strXjx = "";//下级计算电抗
            foreach (DataRow dr in tb.Rows)
            {
                double rValue = 0;
                double xValue = 0;
                double dRoad = 0;

                // 类型 "0" marks an upper-level segment and uses Ue; any other value is lower-level
                // and uses Ue2. GetXRValue returns x and r for that category and type at that
                // voltage.
                double u = dr["类型"].ToString() == "0" ? g_ZBByqData.Ue : g_ZBByqData.Ue2;
                this.GetXRValue(dr["category"].ToString(), dr["type"].ToString(), u, out xValue, out rValue);
                double.TryParse(dr["线路长度"].ToString(), out dRoad);
                string str = dr["线路是否并联"].ToString();
                // A parallel segment ("1") gets "÷2" so the shown step halves it. Example: x 0.08
                // and length 0.5 give the term "0.08×0.5÷2+".
                if (str == "1")
                {
                    if (dr["类型"].ToString() == "0")
                    {
                        strSj = strSj + xValue.ToString() + "×" + dRoad.ToString() + "÷2+";
                        strSjx = strSjx + rValue.ToString() + "×" + dRoad.ToString() + "÷2+";
                    }
                    else
                    {
                        strXj = strXj + xValue.ToString() + "×" + dRoad.ToString() + "÷2+";
                        strXjx = strXjx + rValue.ToString() + "×" + dRoad.ToString() + "÷2+";
                    }
                }
                else
                {
                    if (dr["类型"].ToString() == "0")
                    {
                        strSj = strSj + xValue.ToString() + "×" + dRoad.ToString() + "+";
                        strSjx = strSjx + rValue.ToString() + "×" + dRoad.ToString() + "+";
                    }
                    else
                    {
                        strXj = strXj + xValue.ToString() + "×" + dRoad.ToString() + "+";
                        strXjx = strXjx + rValue.ToString() + "×" + dRoad.ToString() + "+";
                    }
                }

            }
            // The trailing '+' left by the last term is trimmed. If the query returns no rows, the
            // strings stay empty.
            strSj = strSj.TrimEnd('+');
            strSjx = strSjx.TrimEnd('+');
            strXj = strXj.TrimEnd('+');
            strXjx = strXjx.TrimEnd('+');

            //负荷比较
            Double dTemp = Pes - Ped;
            // Gets "1" only when Pes is strictly greater than Ped; equal loads give "0".
            dicOther.Add("负荷比较", dTemp > 0 ? "1" : "0");
            dicOther.Add("持续工作电流", this.txtIc.Text);
            dicOther.Add("Iz", txtIz.Text);

            dicOther.Add("Iemax", System.Math.Round(_Iemax, 4).ToString());
            dicOther.Add("Iqmax", System.Math.Round(_Iqmax, 4).ToString());
            dicOther.Add("Se", zbSe.ToString());
            dicOther.Add("Idz", this.txtIdz2.Text);
            dicOther.Add("I2min", this.txtI2min.Text);

            Double dId2 = Id2;
            // With chkZD2 unchecked, the I2min field is used instead of Id2.
            if (!this.chkZD2.Checked)
            {
                dId2 = I2min;
            }

            dicOther.Add("dI2min", dId2.ToString());
            dicOther.Add("一次侧灵敏度", this.txtKm.Text);
            // The sign depends on the exact text "合格"; any other text, including empty, gives "<".
            if (txtResult.Text == "合格")
            {
                dicOther.Add("一次侧灵敏度符号", "≥");
            }
            else
            {
                dicOther.Add("一次侧灵敏度符号", "<");
            }

            // showtype is "0" only when location, use and company are all empty.
            if (string.IsNullOrEmpty(cmbLocation.Text) &&
               string.IsNullOrEmpty(cmbUse.Text) &&
               string.IsNullOrEmpty(cmbCompany.Text))
            {
                dicOther.Add("showtype", "0");
            }
            else
            {
                dicOther.Add("showtype", "1");
            }
            dicOther.Add("If", this.txtIf.Text);
            dicOther.Add("I3amax", this.txtI3amax.Text);
            // There are three cases. With neither "合格" nor "不合格", IsHave is "0" and no 符号 key is
            // added, so the template should check IsHave before reading 符号.
            if (txtRTResult.Text == "合格")
            {
                dicOther.Add("IsHave", "1");
                dicOther.Add("符号", "≥");
                dicOther.Add("校验结果", "合格");
            }
            else if (txtRTResult.Text == "不合格")
            {
                dicOther.Add("IsHave", "1");
                dicOther.Add("符号", "<");
                dicOther.Add("校验结果", "不合格");
            }
            else
            {
                dicOther.Add("IsHave", "0");
                dicOther.Add("校验结果", "无");
            }


            dicOther.Add("Iemax2", System.Math.Round(_Iemax2, 4).ToString());
            dicOther.Add("Iqmax2", System.Math.Round(_Iqmax2, 4).ToString());
            dicOther.Add("Ic2", this.txtRT2Ic.Text);
            dicOther.Add("Iz2", this.txtRT2Iz.Text);
            dicOther.Add("Idz2", this.txtRT2Idz2.Text);
            dicOther.Add("二次侧灵敏度", this.txtRT2Km.Text);
            if (txtRT2Result.Text == "合格")
            {
                dicOther.Add("二次侧灵敏度符号", "≥");
            }
            else
            {
                dicOther.Add("二次侧灵敏度符号", "<");
            }

            // The format "#0.####" keeps at most four decimals and at least one integer digit:
            // 0.12345 gives "0.1235", and 3 gives "3".
            dicOther.Add("Uz", string.Format("{0:#0.####}", g_ZBByqData.Uz));
            dicOther.Add("U2e", string.Format("{0:#0.####}", g_ZBByqData.U2e));
            dicOther.Add("Ue", string.Format("{0:#0.####}", g_ZBByqData.Ue));
            dicOther.Add("Ue2", string.Format("{0:#0.####}", g_ZBByqData.Ue2));
            dicOther.Add("dp", string.Format("{0:#0.####}", g_ZBByqData.dP));
            dicOther.Add("Seb", string.Format("{0:#0.####}", g_ZBByqData.Seb));
            dicOther.Add("Rb1", string.Format("{0:#0.####}", _Rb1));
            dicOther.Add("Xb1", string.Format("{0:#0.####}", _Xb1));
            dicOther.Add("R1", string.Format("{0:#0.####}", _R1));
            dicOther.Add("X1", string.Format("{0:#0.####}", _X1));
            dicOther.Add("AllR1", string.Format("{0:#0.####}", _AllR1));
            dicOther.Add("AllX1", string.Format("{0:#0.####}", _AllX1));
            dicOther.Add("Id2", string.Format("{0:#0.##}", txtId2.Text));
            dicOther.Add("R2", string.Format("{0:#0.####}", _R2));
            dicOther.Add("X2", string.Format("{0:#0.####}", _X2));
            dicOther.Add("AllR2", string.Format("{0:#0.####}", _AllR2));
            dicOther.Add("AllX2", string.Format("{0:#0.####}", _AllX2));
            dicOther.Add("Uz2", string.Format("{0:#0.####}", g_ZBSJByqData.Uz));
            dicOther.Add("U2e2", string.Format("{0:#0.####}", g_ZBSJByqData.U2e));
            dicOther.Add("dp2", string.Format("{0:#0.####}", g_ZBSJByqData.dP));
            dicOther.Add("Seb2", string.Format("{0:#0.####}", g_ZBSJByqData.Seb));
            dicOther.Add("Rb2", string.Format("{0:#0.####}", _Rb2));
            dicOther.Add("Xb2", string.Format("{0:#0.####}", _Xb2));
            dicOther.Add("AllR3", string.Format("{0:#0.####}", _AllR3));
            dicOther.Add("AllX3", string.Format("{0:#0.####}", _AllX3));
            // The existence flags come from the computed _X1 and _X2 being positive, not from the
            // rows the query returned.
            dicOther.Add("上级线路存在", _X1 > 0 ? "1" : "0");
            dicOther.Add("上级电阻计算过程", strSjx);
            dicOther.Add("上级电抗计算过程", strSj);
            dicOther.Add("下级线路存在", _X2 > 0 ? "1" : "0");
            dicOther.Add("下级电阻计算过程", strXjx);
            dicOther.Add("下级电抗计算过程", strXj);
            // Sdmax is taken from the shared CshForm.paramData.Sxmax value, not from this form.
            dicOther.Add("Sdmax", string.Format("{0:#0.####}", CshForm.paramData.Sxmax));
            dicOther.Add("Xxmin", string.Format("{0:#0.####}", _Xxmin));
            dicOther.Add("Yd", chkYD.Checked ? "1" : "0");

            // With editFlag false, the dictionary is only returned and nothing is written.
            if (editFlag)
            {
                this.AddorEditByDic(dicOther, "校验_煤综保_其他", orgNo, newNo);
            }
            return dicOther;
        }


        private void cmbZBSJByqType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Finds rows in the cached table that match both the category and the type text.
            DataRow[] drs = this.g_dsZBSJByq.Tables[0].Select("category='" + this.cmbZBSJByqCategory.Text + "' AND type='" + this.cmbZBSJByqType.Text + "'");
            if (drs == null)
            {
                return;
            }
            else
            {
                // The transformer list is reloaded from the database, and the first item whose
                // trimmed category and type match is taken. With no match, g_ZBSJByqData becomes
                // null before the recalculation.
                IList<ByqData> byqDataList = Utility.LoadByqDataFromDB();
                this.g_ZBSJByqData = byqDataList.Where(item => item.Category.Trim() == this.cmbZBSJByqCategory.Text.Trim() && item.Type.Trim() == this.cmbZBSJByqType.Text.Trim()).FirstOrDefault();
                CalcEventTotal();
            }
        }




        private void txtNo_TextChanged(object sender, EventArgs e)
        {
            // errorProvider1 is shared with the load-power check, so typing in txtNo also clears
            // that message.
            errorProvider1.Clear();
            Utility.CheckMatch(this.txtNo, "", errorProvider1);
        }

        #region 默认设置
        /// <summary>
        /// Attaches or detaches the two Iz mirroring handlers. Attaching twice would register each
        /// handler twice, so calls must alternate.
        /// </summary>
        private void SetChangedState(bool attach)
        {
            if (attach)
            {
                txtIz.TextChanged += this.txtIz_TextChanged;
                this.txtRT2Iz.TextChanged += this.txtRT2Iz_TextChanged;
            }
            else
            {
                txtIz.TextChanged -= this.txtIz_TextChanged;
                this.txtRT2Iz.TextChanged -= this.txtRT2Iz_TextChanged;
            }
        }
        //Idz2
        private void txtIz_TextChanged(object sender, EventArgs e)
        {
            //将txtIdz2控件中的光标移动到末尾
            if (GlobalVariables.defaultValue == "1" && this.txtIz.Text != "非数字")
            {
                // With defaultValue "1", each change in Iz is copied into Idz2 unless the text is
                // "非数字". Because setting Text resets the selection, the caret is then moved to the
                // end.
                this.txtIdz2.Text = this.txtIz.Text;
                txtIdz2.Select(txtIdz2.TextLength, 0);
            }
        }

        private void txtRT2Iz_TextChanged(object sender, EventArgs e)
        {
            //将txtRT2Idz2控件中的光标移动到末尾
            if (GlobalVariables.defaultValue == "1" && this.txtRT2Iz.Text != "非数字")
            {
                this.txtRT2Idz2.Text = this.txtRT2Iz.Text;
                txtRT2Idz2.Select(txtRT2Idz2.TextLength, 0);
            }
        }
        #endregion

        /// <summary>
        /// With an empty grid, this only makes sure the "其他" table exists. Otherwise it loads every
        /// record into the controls and saves it back under its own number.
        /// </summary>
        public void updateData()
        {
            if (dataGridView.Rows.Count == 0)
            {
                // LOWER on both sides makes the check on the table name case-insensitive; the
                // count is read from the first cell.
                DataTable tbOther = SQLiteHelper.ExecuteDataSet(@"SELECT count(*) FROM  sqlite_master WHERE type='table' AND LOWER(name)=LOWER('校验_煤综保_其他') ");
                int result = int.Parse(tbOther.Rows[0][0].ToString());

                if (result == 0)
                {
                    string createsql = @"CREATE TABLE [校验_煤综保_其他] (
	[编号] varchar, 
	[工作区id] varchar, 
	[负荷比较] varchar, 
	[持续工作电流] varchar, 
	[Iz] varchar, 
	[Iemax] varchar, 
	[Iqmax] varchar, 
	[Se] varchar, 
	[Idz] varchar, 
	[I2min] varchar, 
	[dI2min] varchar, 
	[一次侧灵敏度] varchar, 
	[一次侧灵敏度符号] varchar, 
	[showtype] varchar, 
	[If] varchar, 
	[I3amax] varchar, 
	[IsHave] varchar, 
	[符号] varchar, 
	[校验结果] varchar, 
	[Iemax2] varchar, 
	[Iqmax2] varchar, 
	[Ic2] varchar, 
	[Iz2] varchar, 
	[Idz2] varchar, 
	[二次侧灵敏度] varchar, 
	[二次侧灵敏度符号] varchar, 
	[Uz] varchar, 
	[U2e] varchar, 
	[Ue] varchar, 
	[Ue2] varchar, 
	[dp] varchar, 
	[Seb] varchar, 
	[Rb1] varchar, 
	[Xb1] varchar, 
	[R1] varchar, 
	[X1] varchar, 
	[AllR1] varchar, 
	[AllX1] varchar, 
	[Id2] varchar, 
	[R2] varchar, 
	[X2] varchar, 
	[AllR2] varchar, 
	[AllX2] varchar, 
	[Uz2] varchar, 
	[U2e2] varchar, 
	[dp2] varchar, 
	[Seb2] varchar, 
	[Rb2] varchar, 
	[Xb2] varchar, 
	[AllR3] varchar, 
	[AllX3] varchar, 
	[上级线路存在] varchar, 
	[上级电阻计算过程] varchar, 
	[上级电抗计算过程] varchar, 
	[下级线路存在] varchar, 
	[下级电阻计算过程] varchar, 
	[下级电抗计算过程] varchar, 
	[Sdmax] varchar, 
	[Xxmin] varchar, 
	[Yd] varchar
);";
                    // All columns are varchar, one for each key OperateOther writes, plus 编号 and
                    // 工作区id. The table is only checked for when the grid has no rows.
                    SQLiteHelper.ExecuteScalarDirect(createsql);
                }

            }
            else
            {
                foreach (DataGridViewRow p in this.dataGridView.Rows)
                {
                    // Each row is made current before it loads, so code that reads the current row
                    // sees the one being processed.
                    this.dataGridView.CurrentCell = p.Cells[0];
                    SetDefaultConfig();
                    this.txtNo.Text = p.Cells[0].Value.ToString();
                    LoadDBData();
                    UpdateData(txtNo.Text);
                }
            }
        }

        private void txtPed_TextChanged(object sender, EventArgs e)
        {
            // Both boxes must have text before they are compared. CalcEventTotal below runs either
            // way.
            if (txtPed.Text.Length > 0 && txtPes.Text.Length > 0)
            {
                double.TryParse(txtPes.Text, out Pes);
                double.TryParse(txtPed.Text, out Ped);
                var s = Pes - Ped;
                // Within double.Epsilon this is in effect exact equality. Pes 100 and Ped 100 give
                // check true, while 100 and 99.5 give false.
                var check = System.Math.Abs(s) <= double.Epsilon;

                if (check)
                {
                    // While the two loads are equal, the current cosφ and Kx values are saved into
                    // cosf0, Kxxlk and Kx0.
                    cosf0 = (double)udcosf.Value;

                    Kxxlk = udKx.Value;
                    Kx0 = (Double)udKx.Value;

                }
                else if (lastIsEqual)
                {
                    // The saved values are restored only on the change from equal to unequal, with
                    // cosf0 clamped up to the control's Minimum. Example: if Pes and Ped were both
                    // 100 with Kx 0.6 saved, raising Pes to 120 sets udKx back to 0.6.
                    udcosf.Value = Convert.ToDecimal(cosf0) < udcosf.Minimum ? udcosf.Minimum : Convert.ToDecimal(cosf0);

                    udKx.Value = Kxxlk;
                    // If the saved decimal Kx is 0, the double copy Kx0 is used instead, clamped
                    // to Minimum.
                    if (Kxxlk == 0)
                    {
                        udKx.Value = Convert.ToDecimal(Kx0) < udKx.Minimum ? udKx.Minimum : Convert.ToDecimal(Kx0);
                    }
                }

                // Remembering the last result means the restore happens once per change away from
                // equality, not on every keystroke.
                lastIsEqual = check;
            }

            CalcEventTotal();
        }

        /// <summary>
        /// This mirrors txtPed_TextChanged line for line, so a change to the snapshot logic must be
        /// made in both handlers.
        /// </summary>
        private void txtPes_TextChanged(object sender, EventArgs e)
        {
            if (txtPed.Text.Length > 0 && txtPes.Text.Length > 0)
            {
                double.TryParse(txtPes.Text, out Pes);
                double.TryParse(txtPed.Text, out Ped);

                var s = Pes - Ped;
                var  check = System.Math.Abs(s) <= double.Epsilon;

                if (check)
                {
                    cosf0 = Convert.ToDouble(udcosf.Value);

                    Kxxlk = udKx.Value;
                    Kx0 = (Double)udKx.Value;
                 
                }
                else if (lastIsEqual)
                {
                    udcosf.Value = Convert.ToDecimal(cosf0) < udcosf.Minimum ? udcosf.Minimum : Convert.ToDecimal(cosf0);

                    udKx.Value = Kxxlk;
                    if (Kxxlk == 0)
                    {
                        udKx.Value = Convert.ToDecimal(Kx0) < udKx.Minimum ? udKx.Minimum : Convert.ToDecimal(Kx0);
                    }
                }

                lastIsEqual = check;
            }
            CalcEventTotal();
        }

        private void cmbCategory_Leave(object sender, EventArgs e)
        {
            ComboBox cmbControl = cmbCategory;
            // Typed text that matches no item leaves SelectedIndex at -1. The first item is then
            // selected, or the categories are loaded if the list is empty.
            if (cmbControl.Text.Trim().Length > 0 && cmbControl.SelectedIndex < 0)
            {
                if (cmbControl.Items.Count > 0)
                {
                    cmbControl.SelectedIndex = 0;
                }
                else
                {
                    LoadZBFromDB();
                }
            }
        }

        private void cmbType_Leave(object sender, EventArgs e)
        {
            ComboBox cmbControl = cmbType;
            // Same rule as the category box, but an empty list is refilled with the types of the
            // current category text.
            if (cmbControl.Text.Trim().Length > 0 && cmbControl.SelectedIndex < 0)
            {
                if (cmbControl.Items.Count > 0)
                {
                    cmbControl.SelectedIndex = 0;
                }
                else
                {
                    string ct = cmbCategory.Text;
                    LoadZBTypeDataFromDB(ct);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only on an explicit dispose, not when
            // called from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
