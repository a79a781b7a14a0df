/*
 * Edits 照明综保 records in a form. It builds rows of upstream and downstream line controls cloned
 * from template controls, reacts to selection and checkbox changes by reloading dependent lists
 * and rerunning CalcEventTotal or CalcEventMain, and saves records and produces a Word document.
 * Each dynamic line row is stored in lstPrevLineCtl or lstNextLineCtl, keyed by its delete button,
 * with the row's five controls as the value; deleting and restacking depend on that pairing.
 * OperateOther turns the form's computed values into a dictionary whose keys match the columns of
 * 校验_照明综保_其他, which updateData creates when that table is missing. The bulk updates reload every
 * grid row with the auto-copy handlers detached and then save it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DBUtility;
using ST = System.Threading;
using PSDesigner.Module;
using PSDesigner.WordUitl;
using System.Collections;

namespace PSDesigner
{
    public partial class ZmForm : BaseForm, IMessage
    {
        #region 照吗综保方法
        /// <summary>
        /// Clones the designer's upstream line controls into a new row, attaches the template's
        /// handlers, and registers the row in lstPrevLineCtl. The returned list is ordered combo,
        /// length box, unit label, parallel checkbox, delete button; btnCF_Click reads it by index,
        /// so the order must stay fixed.
        /// </summary>
        private List<Control> AddPrevLine()
        {
            ComboBox cmbPrevLine = (ComboBox)ControlFactory.CloneCtrl(this.cmbPrevLine, true);
            NumericTextBox txtPrevLineLen = (NumericTextBox)ControlFactory.CloneCtrl(this.txtPrevLineLen, true);
            Label lblPrevKM = (Label)ControlFactory.CloneCtrl(this.lblPrevKM, true);
            CheckBox chkPrevLineParallel = (CheckBox)ControlFactory.CloneCtrl(this.chkPrevLineParallel, true);
            Button btnPrevDelLine = (Button)ControlFactory.CloneCtrl(this.btnPrevDelLine, true);
            LoadLineTypeFromDB(cmbPrevLine, 0);
            cmbPrevLine.SelectedIndexChanged += new System.EventHandler(this.cmbPrevLine_SelectedIndexChanged);
            txtPrevLineLen.TextChanged += new System.EventHandler(this.txtPrevLineLen_TextChanged);
            chkPrevLineParallel.CheckedChanged += new System.EventHandler(this.chkPrevLineParallel_CheckedChanged);
            btnPrevDelLine.Click += new System.EventHandler(this.btnPrevDelLine_Click);
            int itop = 0;
            // The first row keeps the template controls' positions and only needs the panel shown;
            // the panel's starting height already fits one row.
            if (this.lstPrevLineCtl.Count == 0)
            {
                this.pnlPrevTemplate.Visible = true;
            }
            else
            {
                // Rows are spaced one pitch (combo height plus CTL_INTERVAL) apart. Example:
                // height 21, interval 5 and two existing rows give itop = 26 × 2 + template Top,
                // that is, 52 pixels below the first row.
                itop = (cmbPrevLine.Height + CTL_INTERVAL) * lstPrevLineCtl.Count + cmbPrevLine.Top;
                // The panel grows by one pitch for each row after the first, so the new row is not
                // clipped. btnNextDelLine_Click shrinks it by the same amount.
                this.pnlPrevTemplate.Height += (cmbPrevLine.Height + CTL_INTERVAL);
                cmbPrevLine.Top = itop;
                // These small offsets line up the shorter controls with the combo.
                // btnNextDelLine_Click applies the same offsets when it restacks rows, so both
                // places must change together.
                txtPrevLineLen.Top = cmbPrevLine.Top + 1;
                lblPrevKM.Top = cmbPrevLine.Top + 4;
                chkPrevLineParallel.Top = cmbPrevLine.Top + 3;
                btnPrevDelLine.Top = cmbPrevLine.Top - 1;
            }
            //把一组控件放一起
            List<Control> lstViewSector = new List<Control>();
            lstViewSector.Add(cmbPrevLine);
            lstViewSector.Add(txtPrevLineLen);
            lstViewSector.Add(lblPrevKM);
            lstViewSector.Add(chkPrevLineParallel);
            lstViewSector.Add(btnPrevDelLine);
            // The delete button is the key so that its click handler can find the row from the
            // sender alone.
            lstPrevLineCtl.Add(new KeyValuePair<Control, List<Control>>(btnPrevDelLine, lstViewSector));
            return lstViewSector;
        }

        /// <summary>
        /// Mirrors AddPrevLine for downstream rows. It uses pnlNextTemplate, lstNextLineCtl and the
        /// next-line handlers, and passes 1 instead of 0 to LoadLineTypeFromDB.
        /// </summary>
        private List<Control> AddNextLine()
        {
            ComboBox cmbNextLine = (ComboBox)ControlFactory.CloneCtrl(this.cmbNextLine, true);
            NumericTextBox txtNextLineLen = (NumericTextBox)ControlFactory.CloneCtrl(this.txtNextLineLen, true);
            Label lblNextKM = (Label)ControlFactory.CloneCtrl(this.lblNextKM, true);
            CheckBox chkNextLineParallel = (CheckBox)ControlFactory.CloneCtrl(this.chkNextLineParallel, true);
            Button btnNextDelLine = (Button)ControlFactory.CloneCtrl(this.btnNextDelLine, true);
            LoadLineTypeFromDB(cmbNextLine, 1);
            cmbNextLine.SelectedIndexChanged += new System.EventHandler(this.cmbNextLine_SelectedIndexChanged);
            txtNextLineLen.TextChanged += new System.EventHandler(this.txtNextLineLen_TextChanged);
            chkNextLineParallel.CheckedChanged += new System.EventHandler(this.chkNextLineParallel_CheckedChanged);
            btnNextDelLine.Click += new System.EventHandler(this.btnNextDelLine_Click);
            int itop = 0;
            if (this.lstNextLineCtl.Count == 0)
            {
                this.pnlNextTemplate.Visible = true;
            }
            else
            {
                itop = (cmbNextLine.Height + CTL_INTERVAL) * lstNextLineCtl.Count + cmbNextLine.Top;
                this.pnlNextTemplate.Height += (cmbNextLine.Height + CTL_INTERVAL);
                cmbNextLine.Top = itop;
                txtNextLineLen.Top = cmbNextLine.Top + 1;
                lblNextKM.Top = cmbNextLine.Top + 4;
                chkNextLineParallel.Top = cmbNextLine.Top + 3;
                btnNextDelLine.Top = cmbNextLine.Top - 1;
            }
            //把一组控件放一起
            List<Control> lstViewSector = new List<Control>();
            lstViewSector.Add(cmbNextLine);
            lstViewSector.Add(txtNextLineLen);
            lstViewSector.Add(lblNextKM);
            lstViewSector.Add(chkNextLineParallel);
            lstViewSector.Add(btnNextDelLine);
            lstNextLineCtl.Add(new KeyValuePair<Control, List<Control>>(btnNextDelLine, lstViewSector));
            return lstViewSector;
        }

        /// <summary>
        /// Removes the row whose key is the clicked button and restacks the remaining rows by their
        /// new index. It then shrinks or hides the panel, recalculates, and moves the lower
        /// sections to follow the new panel height.
        /// </summary>
        private void btnNextDelLine_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            //删除当前控件
            for (int i = 0; i < this.lstNextLineCtl.Count; i++)
            {
                // The match is by reference to the button, so only the row that owns the clicked
                // button is removed. The break stops the search after one removal.
                if (lstNextLineCtl[i].Key == btn)
                {
                    foreach (Control c in lstNextLineCtl[i].Value)
                    {
                        this.pnlNextTemplate.Controls.Remove(c);
                    }
                    this.lstNextLineCtl.RemoveAt(i);
                    break;
                }
            }
            int itop = 0;
            // Every remaining row is repositioned from its index, so a gap left by a middle row
            // closes. Controls are matched by Name, which requires the clones to carry the
            // template names. A control with any other name keeps its old Top.
            for (int i = 0; i < lstNextLineCtl.Count; i++)
            {
                // Example: with pitch 26, the row now at index 2 goes to the template Top + 52.
                itop = (cmbNextLine.Height + CTL_INTERVAL) * i + cmbNextLine.Top;
                foreach (Control c in lstNextLineCtl[i].Value)
                {
                    if (c.Name == "cmbNextLine")
                    {
                        c.Top = itop;
                    }
                    else if (c.Name == "txtNextLineLen")
                    {
                        c.Top = itop + 1;
                    }
                    else if (c.Name == "lblNextKM")
                    {
                        c.Top = itop + 4;
                    }
                    else if (c.Name == "chkNextLineParallel")
                    {
                        c.Top = itop + 3;
                    }
                    else if (c.Name == "btnNextDelLine")
                    {
                        c.Top = itop - 1;
                    }
                }
            }
            // When the last row goes, the panel is hidden at its single-row height. This matches
            // AddNextLine, which never grows the panel for the first row.
            if (lstNextLineCtl.Count == 0)
            {
                this.pnlNextTemplate.Visible = false;
            }
            else
            {
                this.pnlNextTemplate.Height -= (cmbNextLine.Height + CTL_INTERVAL);
            }
            // Totals are recomputed before the layout moves, so the removed line no longer takes
            // part in the results.
            CalcEventTotal();
            //调整界面位置
            ReLayoutLineType();
        }
        /// <summary>
        /// Stacks the sections vertically: the upstream panel goes under the template combo, then
        /// grpTransform, pnlLV and the downstream panel each go under the one before. Each Top is
        /// read from a Bottom set just above it, so the order of these assignments matters.
        /// </summary>
        private void ReLayoutLineType()
        {
            int top = cmbPrevLine.Bottom - 2;
            pnlPrevTemplate.Left = cmbPrevLine.Left - 1;
            pnlPrevTemplate.Top = top + 5;
            this.grpTransform.Top = pnlPrevTemplate.Bottom - 6;
            this.pnlLV.Top = this.grpTransform.Bottom;
            pnlNextTemplate.Top = pnlLV.Bottom + CTL_INTERVAL;
        }
        //是否有低压断路器
        private void cbTime_CheckedChanged(object sender, EventArgs e)
        {
            // The value combo follows the checkbox and is reset to its first entry in both states
            // before the main calculation runs.
            cboTimeValue.Enabled = cbTime.Checked;
            cboTimeValue.SelectedIndex = 0;
            CalcEventMain();
        }
        private void cbTime2_CheckedChanged(object sender, EventArgs e)
        {
            cboTimeValue2.Enabled = cbTime2.Checked;
            cboTimeValue2.SelectedIndex = 0;
            CalcEventMain();
        }

        /// <summary>
        /// Looks up the transformer matching the chosen category and type, comparing trimmed text,
        /// from a fresh load of all transformer data. The first match wins. g_ZBByqData becomes
        /// null when nothing matches.
        /// </summary>
        private void cmbZBByqType_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataRow[] rows = g_dsZBByq.Tables[0].Select("category='" + cmbZBByqCategory.Text + "' AND type='"
                    + cmbZBByqType.Text + "'");
            if (rows == null)
            {
                return;
            }
            IList<ByqData> lstByq = Utility.LoadByqDataFromDB();
            g_ZBByqData = lstByq
           .Where(item => item.Category.Trim() == cmbZBByqCategory.Text.Trim() && item.Type.Trim() == cmbZBByqType.Text.Trim())
           .FirstOrDefault();
            // The second-side transformer data defaults to the same object as the primary one. It
            // stays that way until cmbZBSJByqType_SelectedIndexChanged picks its own.
            g_ZBSJByqData = g_ZBByqData;
            CalcEventTotal();
        }
        //整定值-号机
        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Nothing changes if no row matches the category and type. Throws if Ue or Se is not
            // numeric. Both values must be set before the dependent lists are reloaded.
            DataRow[] zbRows = g_dsZB.Tables[0].Select("category='" + this.cmbCategory.Text + "' and type='" + this.cmbType.Text + "'");
            if (zbRows.Length == 0) return;
            zbUe = double.Parse(zbRows[0]["Ue"].ToString());
            zbSe = double.Parse(zbRows[0]["Se"].ToString());
            LoadZBByqFromDB();
            LoadRTFromDB();
            CalcEventTotal();
        }
        //主变型号-号机
        private void cmbZBByqCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A category change only refills the type list. The calculation runs when a type
            // selection change fires.
            LoadZBByqTypeDataFromDB(((ComboBox)sender).Text);
        }
        //三绕组主变二次侧整定值-号机
        private void cmbZBSJByqCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadZBSJByqTypeDataFromDB(((ComboBox)sender).Text);
        }
        //整定值-号机
        private void cmbCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadZBTypeDataFromDB(((ComboBox)sender).Text);
        }
        /// <summary>
        /// Loads the clicked row into the form. txtNo is set from the first cell before LoadDBData
        /// runs.
        /// </summary>
        private void dataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView.Rows.Count == 0)
                return;
            if (dataGridView.CurrentRow == null)
                return;
            string no = dataGridView.CurrentRow.Cells[0].Value.ToString();
            this.txtNo.Text = no;
            LoadDBData();
            this.txtNo.Focus();
        }
        private void ud_KeyUp(object sender, KeyEventArgs e)
        {
        }
        private void ud_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Requires a current grid row, a non-empty txtNo and a selected code, plus UpdateDataCheck
        /// passing. It then saves the current record, reloads the grid, restores the selection,
        /// builds the document and opens it when a path comes back.
        /// </summary>
        private void btnCreate_Click(object sender, EventArgs e)
        {
            if (dataGridView.Rows.Count == 0)
                return;

            if (dataGridView.CurrentRow == null)
                return;

            if (txtNo.Text == "" || lblSelectCode.Text == "")
            {
                MessageBox.Show("对不起，请先选择一条记录或者先添加一条记录!");
                return;
            }

            if (!UpdateDataCheck())
            {
                return;
            }
            // UpdateData is keyed on the grid row's number, while the document below is built from
            // txtNo.Text.
            string no = dataGridView.CurrentRow.Cells[0].Value.ToString();

            UpdateData(no);
            LoadDBGridData();
            // LoadDBGridData refreshes the grid, so SetCurrRow runs after it to reselect the
            // record before the document is built.
            SetCurrRow();

            string destFile = CreateWord("照明综保整定说明书", "6.2综保整定说明书.xslt", txtNo.Text, false);
            if (!string.IsNullOrEmpty(destFile))
            {
                Utility.OpenWordDocument(destFile);
            }
        }
        /// <summary>
        /// Reads the 照明综保 record for strNo in the current work area, joined with its 其他 row, and
        /// hands the rows to WordEngine as an XML fragment together with fixed flags. WordEngine
        /// receives txtNo.Text as the number; clearMark is passed in but not used.
        /// </summary>
        private string CreateWord(string strWordName, string template, string strNo, bool clearMark)
        {
            Dictionary<string, string> dicName = new Dictionary<string, string>();
            // Single quotes in the number are doubled so the value stays inside the SQL literal.
            // For example, A'1 becomes 'A''1'. A null number becomes an empty literal.
            string strSql = "select 1 as type,* from 校验_照明综保 t left join 校验_照明综保_其他 t1 on t.编号=t1.编号 and t.工作区id=t1.工作区id where t.编号='" + (strNo ?? "").Replace("'", "''") + "' and t.工作区id='" + GlobalVariables.QUYU_ID.ToString() + "'";
            DataSet dsData = SQLiteHelper.ExecuteDataSet(strSql, (object[])null);
            // Renaming the table makes each row serialise as a 综保保护 element.
            dsData.Tables[0].TableName = "综保保护";
            // Removing the dataset's root tags leaves only the row elements. That way the text can
            // be embedded as the value for 综保保护集合.
            dicName.Add("综保保护集合", dsData.GetXml().Replace("<NewDataSet>", "").Replace("</NewDataSet>", ""));
            dicName.Add("zmzb", "1");
            dicName.Add("mzb", "0");
            dicName.Add("zmzbgs", "1");
            dicName.Add("mzbgs", "0");

            string destFile = WordEngine.CreateWord(txtNo.Text, "校验_照明综保", "校验_低压综保", strWordName, template, dicName);

            return destFile;
        }

        /// <summary>
        /// Builds the dictionary of values for the 其他 table and the document. It first writes the
        /// per-line resistance and reactance calculation steps as text, then copies form text and
        /// computed fields. When editFlag is set, it saves them under orgNo and newNo.
        /// </summary>
        private Dictionary<string, string> OperateOther(string orgNo, string newNo, bool editFlag)
        {
            Dictionary<string, string> dicName = new Dictionary<string, string>();
            // The filter t1.state=0 sits in the WHERE clause on the left-joined table. Lines with
            // no matching impedance row therefore drop out, the same as with an inner join.
            string strSql = "SELECT * FROM 校验_照明综保_线路 t left join 线路阻抗表 t1 on t.[线路类型]=t1.type WHERE t.[编号]='" + (newNo ?? "").Replace("'", "''") + "' AND t.[工作区id]=" + GlobalVariables.QUYU_ID.ToString() + " and t1.state=0;";

            DataTable dtLine = SQLiteHelper.ExecuteDataSet(strSql);
            string sAllRX = "";//上级系统总阻抗计算式
            string sAllZX = "";//上级系统总电抗计算式
            string sAll2RX = "";
            string sAll2ZX = "";
            foreach (DataRow row in dtLine.Rows)
            {
                double dRb3 = 0;
                double dXb3 = 0;
                // Rows with 类型 "0" use the transformer's Ue and all other rows use Ue2. GetXRValue
                // turns the line category, type and that voltage into per-length resistance and
                // reactance values.
                double ddu = row["类型"].ToString() == "0" ? g_ZBByqData.Ue : g_ZBByqData.Ue2;
                GetXRValue(row["category"].ToString(), row["type"].ToString(),
               ddu, out dRb3, out dXb3);
                double dlineLen = 0;
                //线路长度
                double.TryParse(row["线路长度"].ToString(), out dlineLen);
                //线路是否并联
                string strPrevLineParallel = row["线路是否并联"].ToString();
                // Parallel lines are halved. Example: resistance 0.1 and length 0.5 give
                // "0.1×0.5÷2+". The non-parallel form is "0.1×0.5+". Type "0" rows go to the
                // upstream strings and all others go to the downstream strings.
                if (strPrevLineParallel == "1")
                {
                    //并联
                    if (row["类型"].ToString() == "0")
                    {
                        sAllRX += dRb3 + "×" + dlineLen + "÷2+";
                        sAllZX += dXb3 + "×" + dlineLen + "÷2+";
                    }
                    else
                    {
                        sAll2RX += dRb3 + "×" + dlineLen + "÷2+";
                        sAll2ZX += dXb3 + "×" + dlineLen + "÷2+";
                    }
                }
                else
                {
                    if (row["类型"].ToString() == "0")
                    {
                        sAllRX += dRb3 + "×" + dlineLen + "+";
                        sAllZX += dXb3 + "×" + dlineLen + "+";
                    }
                    else
                    {
                        sAll2RX += dRb3 + "×" + dlineLen + "+";
                        sAll2ZX += dXb3 + "×" + dlineLen + "+";
                    }
                }
            }
            // Removes the trailing plus sign. "0.1×0.5÷2+0.2×1+" becomes "0.1×0.5÷2+0.2×1". A side
            // with no lines gives an empty string.
            sAllRX = sAllRX.TrimEnd('+');
            sAllZX = sAllZX.TrimEnd('+');
            sAll2RX = sAll2RX.TrimEnd('+');
            sAll2ZX = sAll2ZX.TrimEnd('+');


            dicName.Add("持续工作电流", txtIc.Text);
            dicName.Add("Iz", txtIz.Text);
            dicName.Add("Ie", Math.Round(_Ie, 4).ToString());
            dicName.Add("Se", zbSe.ToString());
            dicName.Add("Idz", txtIdz2.Text);
            dicName.Add("I2min", txtI2min.Text);
            // Id2 is used unless chkZB1d is checked, in which case I2min is used instead.
            double dI2min = Id2;
            if (chkZB1d.Checked)
            {
                dI2min = I2min;
            }
            dicName.Add("dI2min", dI2min.ToString());
            dicName.Add("一次侧灵敏度", txtKm.Text);
            // Only the exact text "合格" gives "≥". Any other text, including empty, gives "<".
            if (txtResult.Text == "合格")
            {
                dicName.Add("一次侧灵敏度符号", "≥");
            }
            else
            {
                dicName.Add("一次侧灵敏度符号", "<");
            }
            // showtype is "0" only when location, use and company are all empty.
            if (string.IsNullOrEmpty(cmbLocation.Text)
                && string.IsNullOrEmpty(cmbUse.Text)
                && string.IsNullOrEmpty(cmbCompany.Text))
            {
                dicName.Add("showtype", "0");
            }
            else
            {
                dicName.Add("showtype", "1");
            }
            dicName.Add("If", txtIf.Text);
            dicName.Add("I3amax", txtI3amax.Text);

            //脱扣器
            if (txtRTResult.Text == "合格")
            {
                dicName.Add("IsHave", "1");
                dicName.Add("符号", "≥");
                dicName.Add("校验结果", "合格");
            }
            else if (txtRTResult.Text == "不合格")
            {
                dicName.Add("IsHave", "1");
                dicName.Add("符号", "<");
                dicName.Add("校验结果", "不合格");
            }
            else
            {
                dicName.Add("IsHave", "0");
                dicName.Add("校验结果", "无");
            }
            dicName.Add("Ic2", txtRT2Ic.Text);
            dicName.Add("Idz2", txtRT2Idz2.Text);
            dicName.Add("二次侧灵敏度", txtRT2Km.Text);
            if (txtRT2Result.Text == "合格")
            {
                dicName.Add("二次侧灵敏度符号", "≥");
            }
            else
            {
                dicName.Add("二次侧灵敏度符号", "<");
            }
            // "#0.####" keeps at most four decimals and drops trailing zeros. For example,
            // 0.123456 gives "0.1235" and 2 gives "2". g_ZBByqData must be set by this point, or
            // the property reads fail.
            dicName.Add("Uz", string.Format("{0:#0.####}", g_ZBByqData.Uz));
            dicName.Add("U2e", string.Format("{0:#0.####}", g_ZBByqData.U2e));
            dicName.Add("Ue", string.Format("{0:#0.####}", g_ZBByqData.Ue));
            dicName.Add("Ue2", string.Format("{0:#0.####}", g_ZBByqData.Ue2));
            dicName.Add("dp", string.Format("{0:#0.####}", g_ZBByqData.dP));
            dicName.Add("Seb", string.Format("{0:#0.####}", g_ZBByqData.Seb));
            dicName.Add("Rb1", string.Format("{0:#0.####}", _Rb1));
            dicName.Add("Xb1", string.Format("{0:#0.####}", _Xb1));
            dicName.Add("R1", string.Format("{0:#0.####}", _R1));
            dicName.Add("X1", string.Format("{0:#0.####}", _X1));
            dicName.Add("AllR1", string.Format("{0:#0.####}", _AllR1));
            dicName.Add("AllX1", string.Format("{0:#0.####}", _AllX1));
            dicName.Add("Id2", string.Format("{0:#0.##}", txtId2.Text));
            dicName.Add("R2", string.Format("{0:#0.####}", _R2));
            dicName.Add("X2", string.Format("{0:#0.####}", _X2));
            dicName.Add("AllR2", string.Format("{0:#0.####}", _AllR2));
            dicName.Add("AllX2", string.Format("{0:#0.####}", _AllX2));

            // These values come from the second-side transformer. It is the same object as the
            // primary one unless a second-side type was chosen separately.
            dicName.Add("Uz2", string.Format("{0:#0.####}", g_ZBSJByqData.Uz));
            dicName.Add("U2e2", string.Format("{0:#0.####}", g_ZBSJByqData.U2e));
            dicName.Add("dp2", string.Format("{0:#0.####}", g_ZBSJByqData.dP));
            dicName.Add("Seb2", string.Format("{0:#0.####}", g_ZBSJByqData.Seb));
            dicName.Add("Rb2", string.Format("{0:#0.####}", _Rb2));
            dicName.Add("Xb2", string.Format("{0:#0.####}", _Xb2));
            dicName.Add("AllR3", string.Format("{0:#0.####}", _AllR3));
            dicName.Add("AllX3", string.Format("{0:#0.####}", _AllX3));
            // A line side counts as present when its reactance total is positive.
            dicName.Add("上级线路存在", _X1 > 0 ? "1" : "0");
            dicName.Add("上级电阻计算过程", sAllZX);
            dicName.Add("上级电抗计算过程", sAllRX);

            dicName.Add("下级线路存在", _X2 > 0 ? "1" : "0");
            dicName.Add("下级电阻计算过程", sAll2ZX);
            dicName.Add("下级电抗计算过程", sAll2RX);

            // Sdmax is taken from the shared parameter data on CshForm, not from this form.
            dicName.Add("Sdmax", string.Format("{0:#0.####}", CshForm.paramData.Sxmax));
            dicName.Add("Xxmin", string.Format("{0:#0.####}", _Xxmin));
            dicName.Add("Yd", chkYD.Checked ? "1" : "0");
            dicName.Add("一次侧开关计算值", this.txtIzKG.Text);
            dicName.Add("一次侧开关额定电流", Math.Round(_IeKG, 4).ToString());
            dicName.Add("一次侧开关整定值2", string.Format("{0:#0.####}", this.txtIdz2NKG.Text));
            if (txtResultKG.Text == "合格")
            {
                dicName.Add("一次侧开关灵敏度符号", "≥");
            }
            else
            {
                dicName.Add("一次侧开关灵敏度符号", "<");
            }
            dicName.Add("二次侧开关计算值", this.txtIzKG2.Text);
            dicName.Add("二次侧开关整定值2", string.Format("{0:#0.####}", this.txtIdz2NKG2.Text));
            if (txtResultKG2.Text == "合格")
            {
                dicName.Add("二次侧开关灵敏度符号", "≥");
            }
            else
            {
                dicName.Add("二次侧开关灵敏度符号", "<");
            }
            // Same choice as dI2min, but driven by the switch checkbox chkZB1KGd.
            double dI2minKG = Id2;
            if (chkZB1KGd.Checked)
            {
                dI2minKG = I2min;
            }
            dicName.Add("dI2minKG", dI2minKG.ToString());
            
            // With editFlag false, nothing is written and the dictionary is only returned.
            if (editFlag)
            {
                AddorEditByDic(dicName, "校验_照明综保_其他", orgNo, newNo);
            }
            return dicName;
        }
        //主变二次侧整定值-号机
        private void cmbZBSJByqType_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataRow[] rows = g_dsZBSJByq.Tables[0].Select("category='" + cmbZBSJByqCategory.Text + "' AND type='"
                    + cmbZBSJByqType.Text + "'");
            if (rows == null)
            {
                return;
            }
            IList<ByqData> lstByq = Utility.LoadByqDataFromDB();
            g_ZBSJByqData = lstByq
           .Where(item => item.Category.Trim() == cmbZBSJByqCategory.Text.Trim() && item.Type.Trim() == cmbZBSJByqType.Text.Trim())
           .FirstOrDefault();

            //变压器一次侧整定值、二次侧整定值、
            CalcEventTotal();
        }
        //开关脱扣器-号机
        private void cbRT_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cbk = sender as CheckBox;
            if (cbk.Name == "cbRT")
            {
                this.gbRTOneUp.Enabled = cbk.Checked;
                this.gbRTOneDown.Enabled = cbk.Checked;
            }
            else if (cbk.Name == "chkZD2")
            {
                this.gbRTSecUp.Enabled = cbk.Checked;
                this.gbRTSecDown.Enabled = cbk.Checked;
            }
            else if (cbk.Name == "cbKG")
            {
                this.gbKGOne.Enabled = cbk.Checked;
            }
            else if (cbk.Name == "chkKG2")
            {
                this.gbKGSec.Enabled = cbk.Checked;
            }
            CalcEventTotal();
        }

        private void txtNo_TextChanged(object sender, EventArgs e)
        {
            // The old error is cleared first, so only the result of the new check is shown.
            errorProvider1.Clear();
            Utility.CheckMatch(txtNo, "", errorProvider1);
        }
        /// <summary>
        /// Attaches or detaches the four handlers that copy calculated currents into their setting
        /// boxes. Callers detach them around LoadDBData so that loaded setting values are not
        /// overwritten. Calls must alternate, because attaching twice subscribes each handler
        /// twice.
        /// </summary>
        private void SetChangedState(bool attach)
        {
            if (attach)
            {
                this.txtIz.TextChanged += new EventHandler(txtIz_TextChanged);
                this.txtRT2Ic.TextChanged += new EventHandler(txtRT2Ic_TextChanged);
                this.txtIzKG.TextChanged += new EventHandler(txtIzKG_TextChanged);
                this.txtIzKG2.TextChanged += new EventHandler(txtIzKG2_TextChanged);
            }
            else
            {
                // Removing with a new delegate works because delegates for the same method on the
                // same instance compare equal.
                this.txtIz.TextChanged -= new EventHandler(txtIz_TextChanged);
                this.txtRT2Ic.TextChanged -= new EventHandler(txtRT2Ic_TextChanged);
                this.txtIzKG.TextChanged -= new EventHandler(txtIzKG_TextChanged);
                this.txtIzKG2.TextChanged -= new EventHandler(txtIzKG2_TextChanged);
            }
        }
        private void txtIz_TextChanged(object sender, EventArgs e)
        {
            // The copy runs only when defaultValue is "1" and the source does not show "非数字". The
            // caret is moved to the end so typing continues after the copied text.
            if (GlobalVariables.defaultValue == "1" && txtIz.Text != "非数字")
            {
                txtIdz2.Text = txtIz.Text;
                txtIdz2.Select(txtIdz2.TextLength, 0);
            }
        }
        private void txtRT2Ic_TextChanged(object sender, EventArgs e)
        {
            if (GlobalVariables.defaultValue == "1" && txtRT2Ic.Text != "非数字")
            {
                txtRT2Idz2.Text = txtRT2Ic.Text;
                txtRT2Idz2.Select(txtRT2Idz2.TextLength, 0);
            }
        }
        private void txtIzKG_TextChanged(object sender, EventArgs e)
        {
            if (GlobalVariables.defaultValue == "1" && txtIzKG.Text != "非数字")
            {
                // Unlike the other three copy handlers, this one does not move the caret.
                txtIdz2KG.Text = txtIzKG.Text;
            }
        }
        private void txtIzKG2_TextChanged(object sender, EventArgs e)
        {
            if (GlobalVariables.defaultValue == "1" && txtIzKG2.Text != "非数字")
            {
                txtIdz2KG2.Text = txtIzKG2.Text;
                txtIdz2KG2.Select(txtIdz2KG2.TextLength, 0);
            }
        }

        private void chkZB1_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox switches the coefficient between 1 when checked and 1.2 when unchecked
            // before recalculating.
            if (chkZB1.Checked)
            {
                udK.Value = 1;
            }
            else
            {
                udK.Value = (decimal)1.2;
            }
            CalcEventMain();
        }
        /// <summary>
        /// After confirmation, re-saves every grid row. For each row it selects the row, clears its
        /// line rows, resets defaults, loads the record with the copy handlers detached, and saves
        /// it. The wait form stays up for the whole loop.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (dataGridView.Rows.Count == 0)
            {
                MessageBox.Show("对不起，当前没有数据，无需更新！");
                return;
            }
            if (MessageBox.Show("确定要更新所有数据吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;

            }
            WaitFormService.CreateWaitForm("正在更新所有数据，请稍后……");
            foreach (DataGridViewRow row in dataGridView.Rows)
            {
                // Making the row current lets code that reads CurrentRow see the record being
                // processed.
                dataGridView.CurrentCell = row.Cells[0];
                //1，删除线路;
                RemoveAllLine();
                //2，重置默认配置;
                SetDefaultConfig();
                //3，加载数据;
                txtNo.Text = row.Cells[0].Value.ToString();
                // The category filter is refreshed before loading, so the category and type lists
                // match the record.
                cmbFilterCategory_TextUpdate(cmbCategory, null);
                SetChangedState(false);
                LoadDBData();
                SetChangedState(true);
                //4,更新;
                UpdateData(txtNo.Text);
            }
            WaitFormService.CloseWaitForm();
            MessageBox.Show("更新完成！");
        }
        //公共接口：更新数据
        public void updateData()
        {
            if (dataGridView.Rows.Count == 0)
            {
                // Both sides are lowercased, so a table whose name differs only in letter case
                // counts as present.
                DataTable dtTable = SQLiteHelper.ExecuteDataSet("SELECT count(*) FROM  sqlite_master WHERE type='table' AND LOWER(name)=LOWER('校验_照明综保_其他') ");
                //1判断表是否存在
                if (int.Parse(dtTable.Rows[0][0].ToString()) == 0)
                {
                    // The column names are the same as the keys OperateOther adds, and every
                    // column is varchar.
                    string strTable = @"CREATE TABLE [校验_照明综保_其他] (
	[编号] varchar, 
	[工作区id] varchar, 
	[持续工作电流] varchar, 
	[Iz] varchar, 
	[Ie] varchar, 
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
	[Ic2] varchar, 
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
	[Yd] varchar, 
	[一次侧开关计算值] varchar, 
	[一次侧开关额定电流] varchar, 
	[一次侧开关整定值2] varchar, 
	[一次侧开关灵敏度符号] varchar, 
	[二次侧开关计算值] varchar, 
	[二次侧开关整定值2] varchar, 
	[二次侧开关灵敏度符号] varchar, 
	[dI2minKG] varchar
);";
                    //2,新建表
                    SQLiteHelper.ExecuteScalarDirect(strTable);
                }

                return;
            }
            foreach (DataGridViewRow row in dataGridView.Rows)
            {
                dataGridView.CurrentCell = row.Cells[0];
                //1，删除线路;
                RemoveAllLine();
                //2，重置默认配置;
                SetDefaultConfig();
                //3，加载数据;
                txtNo.Text = row.Cells[0].Value.ToString();
                cmbFilterCategory_TextUpdate(cmbCategory, null);
                SetChangedState(false);
                LoadDBData();
                SetChangedState(true);
                //4,更新;
                UpdateData(txtNo.Text);
            }
        }

        /// <summary>
        /// Copies lines from the most recent 低压开关 record (highest ROWID) in the current work area
        /// whose 开关电压 text equals zbUe. Its lines with 类型 '1' become new upstream rows, in
        /// insertion order. Existing upstream rows are kept and the new ones are appended after
        /// them.
        /// </summary>
        private void btnCF_Click(object sender, EventArgs e)
        {
            // The voltage is matched as text, so the stored value must equal the double's ToString
            // output. For example, 0.4 must be stored as "0.4".
            string strUe = this.zbUe.ToString();
            string strSql = string.Format("SELECT * FROM 校验_低压开关 WHERE 工作区id={0} AND 开关电压='{1}' ORDER BY ROWID DESC LIMIT 1", GlobalVariables.QUYU_ID, strUe);
            DataTable dtData = SQLiteHelper.ExecuteDataSet(strSql);
            if (dtData.Rows.Count == 0)
            {
                MessageBox.Show("对不起，当前没有合适的低压开关数据，请先添加低压开关数据！");
                return;
            }
            string strNo = dtData.Rows[0]["编号"].ToString();
            //2，加载线路
            strSql = string.Format("SELECT * FROM 校验_低压开关_线路 WHERE 工作区id={0} AND 类型='1' AND 编号='{1}' ORDER BY ROWID", GlobalVariables.QUYU_ID, strNo.Replace("'", "''"));
            DataTable table = SQLiteHelper.ExecuteDataSet(strSql);
            if (table.Rows.Count == 0)
            {
                MessageBox.Show("对不起，当前没有低压开关线路数据，请先添加低压开关线路数据！");
                return;
            }
            foreach (DataRow row in table.Rows)
            {
                //***添加一条线路***//
                List<Control> ctrlList = AddPrevLine();

                // Indexes 0, 1 and 3 follow the order of the list AddPrevLine returns.
                ComboBox cmbPrevLine = (ctrlList[0] as ComboBox);
                NumericTextBox txtPrevLineLen = (ctrlList[1] as NumericTextBox);
                CheckBox chkPrevLineParallel = (ctrlList[3] as CheckBox);

                cmbPrevLine.Text = row["线路类型"].ToString();
                txtPrevLineLen.Text = row["线路长度"].ToString();
                // Only the text "1" checks the box; any other value leaves it unchecked.
                chkPrevLineParallel.Checked = (row["线路是否并联"].ToString() == "1" ? true : false);
                // The layout is redone after each added row, so the sections below move down as
                // the panel grows.
                ReLayoutLineType();
            }
            CalcEventTotal();
        }



        /// <summary>
        /// When the typed text matches no item, the first item is selected. If the list is empty,
        /// it is reloaded instead, and nothing is selected.
        /// </summary>
        private void cmbCategory_Leave(object sender, EventArgs e)
        {
            if (cmbCategory.Text.Trim().Length > 0 && cmbCategory.SelectedIndex < 0)
            {
                if (cmbCategory.Items.Count > 0)
                {
                    cmbCategory.SelectedIndex = 0;
                }
                else
                {
                    LoadZBFromDB();
                }
            }
        }

        private void cmbType_Leave(object sender, EventArgs e)
        {
            // Same rule as cmbCategory_Leave, except that an empty list is refilled for the
            // current category.
            if (cmbType.Text.Trim().Length > 0 && cmbType.SelectedIndex < 0)
            {
                if (cmbType.Items.Count > 0)
                {
                    cmbType.SelectedIndex = 0;
                }
                else
                {
                    string category = cmbCategory.Text;
                    LoadZBTypeDataFromDB(category);
                }
            }
        }
        #endregion
        /// <summary>
        /// 释放资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


    }
}
