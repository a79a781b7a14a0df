/*
 * Drives the low-voltage circuit check form. The user picks a transformer and a chain of
 * low-voltage lines, and the form computes the voltage drop of each part, their sum, the allowed
 * drop and the longest allowed length of the last line, plus an optional motor-start check.
 * Selection handlers fill read-only boxes from the cached DataSets and from catalogue lists loaded
 * once at Load, and almost every change ends in CalcEventTotal, which reads those boxes back and
 * writes the results. Extra line rows are cloned from pnlTemplate and kept in lstCtl, and code
 * finds a row's boxes by its panel and each control's Name. Add, Edit, Delete and the batch update
 * write one database row per transformer or line, then OperateOther stores the report values that
 * CreateWord turns into a document.
 */
using System;
using System.Windows.Forms;
using PSDesigner.Module;
using System.Linq;
using DBUtility;
using System.Data.SQLite;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace PSDesigner
{
    public partial class DyhlForm : BaseForm, IMessage
    {
        /// <summary>
        /// Motor values set by cmbType_SelectedIndexChanged: Ue comes from the motor row's ue
        /// column and Ieq is n times ie (n 7 and ie 20 give 140). Both stay 0 until a motor is
        /// chosen, and CalcEventTotal and OperateOther read them.
        /// </summary>
        private double Ue = 0;
        private double Ieq = 0;

        /// <summary>
        /// Query caches for transformers of the work area, lines whose 工作电压 equals the current
        /// transformer's Ue2, and motors for that Ue2. Handlers look rows up in them by 编号 or by
        /// category and type, so they are reloaded whenever g_byqData changes.
        /// </summary>
        private DataSet g_dsTrans = null;
        private DataSet g_dsLV = null;
        private DataSet g_dsMotor = null;
        /// <summary>
        /// Vertical gap in pixels kept between the totals line, the motor group and the button
        /// panel when rows are added or removed.
        /// </summary>
        private const int CTL_INTERVAL = 5;
        /// <summary>
        /// One entry per extra line row: the cloned panel as key and its controls in the order
        /// combo, minus button, Ic, length, cos, sin, drop, drop percent, R0, X0. pnlTemplate is
        /// not in this list; it is handled through the form fields.
        /// </summary>
        List<KeyValuePair<Control, List<Control>>> lstCtl = new List<KeyValuePair<Control, List<Control>>>();

        //电源侧低压线路集合
        private IList<DyData> g_lstDyData = null;
        //变压器数据集合
        private IList<ByqData> g_lstByqData = null;
        //线性回归数据集合
        private IList<xlRData> g_lstxlData = null;

        //当前变压器数据
        private ByqData g_byqData = null;

        /// <summary>
        /// Working voltage of the line most recently selected in any row, written by
        /// cmbLV_SelectedIndexChanged and used only as the report's 工作电压 value.
        /// </summary>
        private double _dLVWorkU = 0;

        /// <summary>
        /// Wires behaviour the designer does not set: both NumericUpDown controls also check their
        /// raw text, and the motor combos switch from DropDownList to DropDown so the user can type
        /// and have the list filtered through cmbFilterCategory_TextUpdate.
        /// </summary>
        public DyhlForm()
        {
            InitializeComponent();
            udKf.TextChanged += new EventHandler(Text_Changed);
            udcosfq.TextChanged += new System.EventHandler(Text_Changed);


            // Tool-tip notes are attached only when the global switch is "1"; a COLORUPDATE
            // message can change them later.
            if (GlobalVariables.showNote == "1") DBUtility.Common.SetNote(this, toolTip1, "低压回路", "1");
            cmbCategory.DropDownStyle = ComboBoxStyle.DropDown;
            cmbType.DropDownStyle = ComboBoxStyle.DropDown;
            cmbCategory.TextUpdate +=new EventHandler(cmbFilterCategory_TextUpdate);
            cmbType.TextUpdate += new EventHandler(cmbFilterCategory_TextUpdate);
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal; null becomes
        /// an empty string. Numeric parts such as the work area id are concatenated without it.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Checks typed text before it is committed. Text outside Minimum..Maximum, or text that is
        /// not a number, gets an error mark. Text in range is pushed into Value at once, so
        /// ValueChanged recalculates. For udcosfq (0.1 to 1), 0.05 is rejected and 0.5 is accepted.
        /// </summary>
        private void Text_Changed(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            // Only attached to udKf and udcosfq in the constructor, so the cast always yields a
            // control.
            NumericUpDown ud = sender as NumericUpDown;
            try
            {
                if (decimal.Parse(ud.Text) < ud.Minimum || decimal.Parse(ud.Text) > ud.Maximum)
                {
                    errorProvider1.SetError(ud, "输入的内容不符合规则，应该输入" + ud.Minimum.ToString() + "-" + ud.Maximum.ToString() + "之间的数字");
                    // Returns without touching Value, so the control keeps its last valid number
                    // while the error shows.
                    return;
                }
                else
                {
                    ud.Value = decimal.Parse(ud.Text);
                    // Puts the caret after the significant digits so typing continues where
                    // expected after Value reformats the text; zeros are trimmed only after a
                    // decimal separator, so an integer such as 10 keeps the caret at its end.
                    ud.Select(ud.Text.Contains(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator) ? ud.Text.TrimEnd('0').Length : ud.Text.Length, 0);
                }
            }
            catch
            {
                // decimal.Parse throws on text that is not a number, including an empty box; the
                // same message is shown as for a range error.
                errorProvider1.SetError(ud, "输入的内容不符合规则，应该输入" + ud.Minimum.ToString() + "-" + ud.Maximum.ToString() + "之间的数字");
            }
        }

        /// <summary>
        /// Refreshes the form when another window reports a data change. CSH only recalculates,
        /// line and transformer updates rebind the matching combos, motor updates rebind the motor
        /// lists, and GYXL messages are ignored.
        /// </summary>
        void IMessage.Broadcast(PSDesigner.MessageType msg)
        {
            switch (msg)
            {
                case MessageType.CSHUPDATE:
                    UpdateCSHData();
                    break;
                case MessageType.DYXLUPDATE:
                    // The argument picks the branch in UpdateCombox: 1 rebinds every line combo
                    // and 0 the transformer combo.
                    UpdateCombox(1);
                    break;
                case MessageType.BYQUPDATE:
                    UpdateCombox(0);
                    break;
                    case MessageType.COLORUPDATE:
                    DBUtility.Common.SetNote(this, toolTip1, "低压回路", GlobalVariables.showNote);
                    break;
                    case MessageType.DDJDATAUPDATE:
                    UpdateDDJData();
                    break;
                    case MessageType.GYXLUPDATE:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Reloads the motor lists after the motor table changed and restores the earlier category
        /// and type by index, not by name.
        /// </summary>
        private void UpdateDDJData()
        {
            // Motors are filtered by the transformer's Ue2, so nothing can be loaded before a
            // transformer is chosen.
            if (g_byqData == null)
                return;

            //更新文件缓存前需要记录当前选中的项
            int nLastCategoryIndex = cmbCategory.SelectedIndex == -1 ? 0 : cmbCategory.SelectedIndex;
            int nLastTypeIndex = cmbType.SelectedIndex == -1 ? 0 : cmbType.SelectedIndex;

            // Only motors with state 0 and the transformer's Ue2 are listed, sorted by category
            // and then PYM.
            string strSQLSelect = string.Format(@"SELECT * FROM 电动机 WHERE ue=" + g_byqData.Ue2.ToString() + " and state=0 order by category,PYM");
            g_dsMotor = SQLiteHelper.ExecuteDataSet(strSQLSelect, null);

            // Detached while the list is rebound so binding does not run LoadTypeDataFromDB. It is
            // attached again before SelectedIndex is set, so that assignment does run it when the
            // index changes.
            cmbCategory.SelectedIndexChanged -= new EventHandler(cmbCategory_SelectedIndexChanged);
            // ToTable(true, ...) keeps only the distinct category values.
            DataTable dtCategory = g_dsMotor.Tables[0].DefaultView.ToTable(true, new string[] { "category" });
            ComboBoxDataSource(cmbCategory, dtCategory, "category");
            cmbCategory.SelectedIndexChanged += new EventHandler(cmbCategory_SelectedIndexChanged);
            cmbCategory.DisplayMember = "category";

            if (dtCategory.Rows.Count > 0)
            {
                //定位系列编号
                try
                {
                    // An index past the end of the new list throws ArgumentOutOfRangeException,
                    // and the first category is selected instead.
                    cmbCategory.SelectedIndex = nLastCategoryIndex;
                }
                catch
                {
                    cmbCategory.SelectedIndex = 0;
                }

                // Loaded explicitly because setting the same index as before raises no
                // SelectedIndexChanged.
                LoadTypeDataFromDB(cmbCategory.Text);

                //定位型号
                try
                {
                    cmbType.SelectedIndex = nLastTypeIndex;
                }
                catch
                {
                    cmbType.SelectedIndex = 0;
                }
            }
            else
            {
                // With no motors at this voltage, the type list is rebound from an empty filter
                // result.
                LoadTypeDataFromDB("");
            }

            // Called directly with null arguments, which the handler never reads, so Ue, Ieq and
            // the cosfq box follow the restored type and the totals are recalculated.
            cmbType_SelectedIndexChanged(null, null);
        }


        /// <summary>
        /// Another window changed shared data, and only the totals need recomputing from the
        /// current boxes.
        /// </summary>
        private void UpdateCSHData()
        {
            CalcEventTotal();
        }

        /// <summary>
        /// Rebinds the transformer combo (type 0) or every line combo (type 1) from fresh queries.
        /// The old selection index is kept while it is still in range, with a fallback to 0; any
        /// other type value does nothing.
        /// </summary>
        public void UpdateCombox(int type)
        {
            if (type == 0)
            {
                //更新变压器列表
                string strSQLtrans = string.Format(@"SELECT * FROM 校验_变压器 WHERE 工作区id=" + GlobalVariables.QUYU_ID.ToString());
                g_dsTrans = SQLiteHelper.ExecuteDataSet(strSQLtrans, null);
                // The handler is attached again before DataSource and SelectedIndex are set, so
                // both assignments can run cmbTrans_SelectedIndexChanged, which recomputes the
                // transformer values and removes the extra line rows.
                cmbTrans.SelectedIndexChanged -= new EventHandler(cmbTrans_SelectedIndexChanged);

                DataTable dtTrans = g_dsTrans.Tables[0].DefaultView.ToTable(true, new string[] { "编号" });
                //获取当前选中项
                int nIndex = cmbTrans.SelectedIndex == -1 ? 0 : cmbTrans.SelectedIndex;

                cmbTrans.DisplayMember = "编号";
                cmbTrans.SelectedIndexChanged += new EventHandler(cmbTrans_SelectedIndexChanged);
                cmbTrans.DataSource = dtTrans;
                if (dtTrans.Rows.Count > 0)
                {
                    // With 3 transformers and old index 4 the first is selected; with old index 1
                    // the second stays selected.
                    cmbTrans.SelectedIndex = nIndex > dtTrans.Rows.Count - 1 ? 0 : nIndex;
                }
                else
                {
                    // Clearing these boxes makes txtWorkU_TextChanged disable and uncheck the
                    // motor check.
                    txtWorkU.Text = "";
                    txtAllowU.Text = "";
                }
            }
            else if (type == 1)
            {
                // Lines are filtered by the transformer's Ue2, so there is nothing to list before
                // a transformer is chosen.
                if (g_byqData == null)
                    return;
                string strSQLlv = string.Format(@"SELECT * FROM 校验_低压线路 WHERE 工作区id=" + GlobalVariables.QUYU_ID.ToString() + " AND 工作电压=" + g_byqData.Ue2.ToString());
                g_dsLV = SQLiteHelper.ExecuteDataSet(strSQLlv, null);

                // Walks each Panel directly inside panel1. pnlTemplate and every cloned row hold
                // one line combo, and pnlBtn holds none. The motor group is a GroupBox, not a
                // Panel, so its combos are left alone. Inside this loop the local name panel1
                // hides the field.
                foreach (Control ctl in panel1.Controls)
                {
                    if (ctl is Panel)
                    {
                        Panel panel1 = ctl as Panel;
                        foreach (Control ctlIn in panel1.Controls)
                        {
                            if (ctlIn is ComboBox)
                            {
                                //更新低压线路列表
                                ComboBox cmbLV1 = ctlIn as ComboBox;
                                //获取当前选中项
                                int nIndex1 = cmbLV1.SelectedIndex == -1 ? 0 : cmbLV1.SelectedIndex;
                                // Each combo gets its own distinct-编号 table, so the rows do not
                                // share one binding position.
                                DataTable dtLV1 = g_dsLV.Tables[0].DefaultView.ToTable(true, new string[] { "编号" });

                                // Rebinding can change the selection and run
                                // cmbLV_SelectedIndexChanged for that row, which refreshes its
                                // boxes and the totals.
                                cmbLV1.DataSource = dtLV1;
                                if (dtLV1.Rows.Count > 0)
                                {
                                    cmbLV1.SelectedIndex = nIndex1 > dtLV1.Rows.Count - 1 ? 0 : nIndex1;
                                }
                            }
                        }
                    }
                }

            }

        }

        /// <summary>
        /// 触发计算
        /// </summary>
        private void CalcEventTotal()
        {
            // Recomputes every result box from the text of the other boxes. It sums the drop and
            // percent of the transformer and all line rows, checks the sum against the allowed
            // drop, and finds the longest allowed length of the last line. When the motor check is
            // on, it also runs the motor-start chain. Any exception, such as an empty allowed-drop
            // box or no transformer chosen, ends the method silently at that point, and boxes
            // written after it keep their old text.
            try
            {
                double dTotal = 0;
                double dPercentTotal = 0;
                double dLastdU = 0;
                double dLastLen = 0;

                double dTrans = 0;
                double dTransPercent = 0;
                //total
                try
                {
                    // The transformer drop and the template row's drop are read together. All four
                    // reads share one try, so an empty template box throws on the first conversion
                    // and leaves dTrans, dTransPercent, dLastdU and dLastLen at 0.
                    dTrans = Convert.ToDouble(txtdU.Text) + Convert.ToDouble(txtTdUb.Text);
                    dTransPercent = Convert.ToDouble(txtdUPercent.Text.Replace("%", "")) + Convert.ToDouble(txtTdUbPercent.Text.Replace("%", ""));
                    dLastdU = Convert.ToDouble(txtdU.Text);
                    dLastLen = Convert.ToDouble(txtLineLen.Text);
                }
                catch
                {

                }

                dTotal += dTrans;
                dPercentTotal += dTransPercent;

                // Adds each extra row's drop and percent. dLastLen and dLastdU are overwritten per
                // row, so afterwards they hold the last row's values, or the template row's when
                // there are no extra rows. A box that does not parse adds 0.
                for (int i = 0; i < lstCtl.Count; i++)
                {
                    List<Control> lstCtlIn = lstCtl[i].Value;
                    foreach (Control ctlIn in lstCtlIn)
                    {
                        switch (ctlIn.Name)
                        {
                            case "txtLineLen":
                                double.TryParse(((TextBox)ctlIn).Text, out dLastLen);
                                break;
                            case "txtdU":
                                double.TryParse(((TextBox)ctlIn).Text, out dLastdU);
                                dTotal += dLastdU;
                                break;
                            case "txtdUPercent":
                                double dRowPercent;
                                double.TryParse(((TextBox)ctlIn).Text.Replace("%", ""), out dRowPercent);
                                dPercentTotal += dRowPercent;
                                break;
                            default:
                                break;
                        }
                    }
                }

                // #0.## shows at most two decimals and at least one digit: 12.345 becomes 12.35
                // and 0.5 stays 0.5.
                txtAlldU.Text = string.Format("{0:#0.##}", dTotal);
                txtAlldUPercent.Text = string.Format("{0:#0.##}%", dPercentTotal);
                // A last drop of 0, as when no line is chosen, would divide by zero, so 0.00 is
                // shown instead.
                if (dLastdU >= -double.Epsilon && dLastdU <= double.Epsilon)
                {
                    txtlmax.Text = "0.00";
                }
                else
                {
                    // Scales the last line's length by the drop still allowed. With allowed 39,
                    // total 20, last drop 5 and last length 0.2: ((39 − 20) / 5 + 1) × 0.2 = 0.96.
                    // The +1 counts the last line's own drop, which is already in the total.
                    double db = (((double.Parse(txtAllowU.Text) - dTotal) / dLastdU) + 1) * dLastLen;
                    // Truncates rather than rounds to three decimals, so 0.9608 shows as 0.960.
                    txtlmax.Text = string.Format("{0:F3}", Math.Truncate(db * 1000) / 1000);
                }


                // Clearing here also removes error marks set by other controls.
                errorProvider1.Clear();
                if (dPercentTotal > 100)
                {
                    errorProvider1.SetError(txtAlldUPercent, "合计电压损失占比超过100%");
                }

                //校验结果
                double dRes = double.Parse(txtAllowU.Text);
                // Passes when the summed drop does not exceed the allowed drop, and equal counts
                // as a pass. A percent above 100 only raises a warning and does not change this
                // result.
                if (dTotal <= dRes)
                {
                    txtResult.Text = "合格";
                }
                else
                {
                    txtResult.Text = "不合格";
                }

                // Throws while no transformer is chosen, which ends the method before the motor
                // part.
                txtU2e.Text = string.Format("{0:#0.##}", g_byqData.U2e);

                // The motor-start check builds the per-phase resistance and reactance of motor,
                // transformer and lines, then the resulting start current. From that it takes the
                // motor terminal voltage as a percent of Ue × 1000, which must reach udKf.
                if (chkMotor.Checked)
                {
                    txtIeq.Text = string.Format("{0:#0.##}", Ieq);
                    double cosfq = (double)udcosfq.Value;
                    double sinfq = Math.Pow(1 - cosfq * cosfq, 0.5);
                    // Sine from cosine: cosfq 0.43 gives √(1 − 0.1849) ≈ 0.9028.
                    txtsinfq.Text = string.Format("{0:#0.####}", sinfq);
                    //电动机启动时回路中的电阻分量
                    double Rq = Ue * 1000 / Math.Sqrt(3) / Ieq * cosfq;
                    // Rq and Xq split the motor's start impedance Ue × 1000 / √3 / Ieq by cosfq
                    // and sinfq. With Ue 0.38 and Ieq 140 that impedance is about 1.5671, so Rq ≈
                    // 0.6739 and Xq ≈ 1.4148. Ieq 0 gives an infinite or NaN value, not an
                    // exception.
                    txtRq.Text = string.Format("{0:#0.####}", Rq);
                    //电动机启动时回路中的电抗分量
                    double Xq = Ue * 1000 / Math.Sqrt(3) / Ieq * sinfq;
                    txtXq.Text = string.Format("{0:#0.####}", Xq);
                    //变压器中每相的电阻
                    double Rb = g_byqData.dP * g_byqData.U2e * g_byqData.U2e / (g_byqData.Seb * g_byqData.Seb);
                    txtRb.Text = string.Format("{0:#0.####}", Rb);
                    //变压器中每相的电抗
                    double Xb = Math.Pow(g_byqData.Uz * g_byqData.Uz - Math.Pow(g_byqData.dP / g_byqData.Seb / 10, 2), 0.5) *
                        10 * g_byqData.U2e * g_byqData.U2e / g_byqData.Seb;

                    // Xb uses the same root √(Uz² − (dP / Seb / 10)²) as Ux in
                    // cmbTrans_SelectedIndexChanged, scaled by 10 × U2e² / Seb.
                    txtXb.Text = string.Format("{0:#0.####}", Xb);

                    double R2 = 0;
                    double X2 = 0;
                    // Here txtR0 and txtX0 are the template row's hidden form fields. Inside the
                    // loop below, locals of the same names hold each extra row's boxes.
                    R2 = Convert.ToDouble(txtR0.Text) * Convert.ToDouble(txtLineLen.Text);
                    X2 = Convert.ToDouble(txtX0.Text) * Convert.ToDouble(txtLineLen.Text);
                    //电动机启动时低压回路电阻
                    for (int i = 0; i < lstCtl.Count; i++)
                    {
                        List<Control> lstCtlIn = lstCtl[i].Value;

                        ComboBox cmb = null;
                        TextBox txtline = null;
                        TextBox txtR0 = null;
                        TextBox txtX0 = null;
                        foreach (Control ctlIn in lstCtlIn)
                        {
                            switch (ctlIn.Name)
                            {
                                case "cmbLV":
                                    cmb = (ComboBox)ctlIn;
                                    break;
                                case "txtLineLen":
                                    txtline = (TextBox)ctlIn;
                                    break;
                                case "txtR0":
                                    txtR0 = (TextBox)ctlIn;
                                    break;
                                case "txtX0":
                                    txtX0 = (TextBox)ctlIn;
                                    break;
                                default:
                                    break;
                            }
                        }
                        double linelen = 0;
                        // A row whose boxes are empty adds 0, because TryParse leaves its value at
                        // 0.
                        double.TryParse(txtline.Text, out linelen);

                        double r0 = 0;
                        double.TryParse(txtR0.Text, out r0);

                        double x0 = 0;
                        double.TryParse(txtX0.Text, out x0);

                        R2 += r0 * linelen;
                        X2 += x0 * linelen;
                    }

                    // Rounded to GlobalVariables.DECIMAL_LEN places before use, so R and X below
                    // are built from the rounded values.
                    R2 = Math.Round(R2, GlobalVariables.DECIMAL_LEN);
                    X2 = Math.Round(X2, GlobalVariables.DECIMAL_LEN);


                    txtR2.Text = string.Format("{0:#0.####}", R2);
                    txtX2.Text = string.Format("{0:#0.####}", X2);
                    //电动机启动时变压器和低压回路相电阻
                    double R = Rb + R2 + Rq;

                    txtRs.Text = string.Format("{0:#0.####}", R);
                    //电动机启动时变压器和低压回路相电抗
                    double X = Xb + X2 + Xq;

                    txtXs.Text = string.Format("{0:#0.####}", X);
                    //电动机的实际启动电流
                    double Isq = g_byqData.U2e * 1000 / Math.Pow(R * R + X * X, 0.5) / Math.Sqrt(3);

                    // Isq is U2e × 1000 / √3 divided by √(R² + X²). U2e 0.4 with R 1 and X 1.5
                    // gives 230.94 / 1.8028 ≈ 128.1.
                    txtIsq.Text = string.Format("{0:#0.####}", Isq);
                    //电动机启动时电动机的端电压
                    double Zq = g_byqData.Ue2 * 1000 / (Math.Sqrt(3) * Ieq);
                    double Uq = Math.Sqrt(3) * Isq * Zq;

                    // Zq is built from the transformer's Ue2, while Rq and Xq are built from the
                    // motor's Ue; Uq = √3 × Isq × Zq.
                    txtUq.Text = string.Format("{0:#0.####}", Uq);

                    // Taken against the motor's Ue × 1000: Uq 300 with Ue 0.38 gives 78.95%, which
                    // passes the default standard of 75.
                    double Uqpercent = Uq / (Ue * 1000) * 100;
                    txtUqPercent.Text = string.Format("{0:#0.##}%", Uqpercent);
                    //判断启动时端电压占比是否达到校验标准
                    if (Uqpercent >= (double)udKf.Value)
                    {
                        txtMotorResult.Text = "合格";
                    }
                    else
                    {
                        txtMotorResult.Text = "不合格";
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Finds the catalogue transformer for a series and type, trimming spaces on both sides of
        /// the comparison; returns null when none matches.
        /// </summary>
        private ByqData GetByqDataDetail(string strCategory, string strType)
        {
            ByqData byqData = g_lstByqData.Where(item => item.Category.Trim() == strCategory.Trim() && item.Type.Trim() == strType.Trim()).FirstOrDefault();
            return byqData;

        }

        /// <summary>
        /// 设置默认值
        /// </summary>
        private void SetDefaultConfig()
        {
            // Resets the form's input side. It clears the record number and totals, unchecks the
            // motor check and restores the motor defaults (cosfq 0.43, standard 75%). It also
            // clears lblSelectCode so Delete, Edit and the report refuse to act until a record is
            // loaded, reloads the motors and drops every extra line row.
            txtNo.Text = "";
            txtAlldU.Text = "";
            txtAlldUPercent.Text = "";
            txtlmax.Text = "";

            // Unchecking runs chkMotor_CheckedChanged, which disables the motor controls and
            // recalculates when a working voltage is shown.
            chkMotor.Checked = false;

            cmbCategory.SelectedIndex = cmbCategory.Items.Count > 0 ? 0 : -1;
            cmbType.SelectedIndex = cmbType.Items.Count > 0 ? 0 : -1;
            udcosfq.Value = (decimal)0.43;
            // Writing this text runs txtkf_TextChanged, which sets udKf to 75.
            txtkf.Text = "75%";
            lblSelectCode.Text = "";
            SetMotorState();
            LoadMotor();

            // Reuses the Clear button handler to remove the extra rows, lay out again and
            // recalculate.
            btnClear_Click(btnClear, null);
            // The motor check needs a working voltage and an allowed drop, and both come from a
            // selected transformer.
            if (txtWorkU.Text == "" || txtAllowU.Text == "")
            {
                chkMotor.Enabled = false;
                chkMotor.Checked = false;
            }
        }

        /// <summary>
        /// 加载数据库数据到表格控件中
        /// </summary>
        private void LoadDBGridData()
        {
            // DISTINCT collapses the one-row-per-line storage into one grid row per record, since
            // every row of a record carries the same totals and result.
            string strSQL = string.Format(@"SELECT DISTINCT 编号,总电压损失,总电压损失占比,校验结果 FROM 校验_低压回路电压损失 WHERE 工作区id=" + GlobalVariables.QUYU_ID.ToString());
            // Replaces the designer's dataSetView with the query result; the dvNo column binds to
            // 编号 through its DataPropertyName.
            dataSetView = SQLiteHelper.ExecuteDataSet(strSQL, null);
            dataGridView.DataSource = dataSetView.Tables[0];
        }

        /// <summary>
        /// 保存控件状态
        /// </summary>
        private void StoreControlState()
        {
            // Passes every top-level control of the form to SetControls with true.
            SetControls(this.Controls, true);
        }

        /// <summary>
        /// 从数据库中加载已添加的变压器
        /// </summary>
        private void LoadAddedTrans()
        {
            // Works like the transformer branch of UpdateCombox but always selects the first
            // transformer. That selection runs cmbTrans_SelectedIndexChanged, which sets g_byqData
            // and loads lines and motors for it.
            string strSQL = string.Format(@"SELECT * FROM 校验_变压器 WHERE 工作区id=" + GlobalVariables.QUYU_ID.ToString());
            g_dsTrans = SQLiteHelper.ExecuteDataSet(strSQL, null);
            cmbTrans.SelectedIndexChanged -= new EventHandler(cmbTrans_SelectedIndexChanged);
            DataTable dt = g_dsTrans.Tables[0].DefaultView.ToTable(true, new string[] { "编号" });
            cmbTrans.DisplayMember = "编号";
            // Attached again before binding, so both the bind and the SelectedIndex assignment
            // reach the handler.
            cmbTrans.SelectedIndexChanged += new EventHandler(cmbTrans_SelectedIndexChanged);
            cmbTrans.DataSource = dt;
            if (dt.Rows.Count > 0)
            {
                cmbTrans.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 加载低压线路
        /// </summary>
        /// <param name="cb"></param>
        private void LoadLVLines(ComboBox cb)
        {
            // Rebinds one line combo to the work area's lines at the current transformer's Ue2 and
            // selects the first. It also replaces the shared g_dsLV, which
            // cmbLV_SelectedIndexChanged searches for every row.
            if (g_byqData == null)
                return;
            string strSQL = string.Format(@"SELECT * FROM 校验_低压线路 WHERE 工作区id=" + GlobalVariables.QUYU_ID.ToString() + " AND 工作电压=" + g_byqData.Ue2.ToString());
            g_dsLV = SQLiteHelper.ExecuteDataSet(strSQL, null);
            DataTable dt = g_dsLV.Tables[0].DefaultView.ToTable(true, new string[] { "编号" });
            // DisplayMember is set before DataSource so the combo shows 编号 from the first bind.
            cb.DisplayMember = "编号";
            cb.DataSource = dt;
            if (dt.Rows.Count > 0)
            {
                cb.SelectedIndex = 0;
            }
        }


        /// <summary>
        /// 加载电机
        /// </summary>
        private void LoadMotor()
        {
            // Rebuilds the category and type lists for the current transformer's voltage and
            // selects the first category. Unlike UpdateDDJData, it does not keep the previous
            // selection.
            if (g_byqData == null)
                return;
            string strSQL = string.Format(@"SELECT * FROM 电动机 WHERE ue=" + g_byqData.Ue2.ToString() + " and state=0  order by category,PYM");
            g_dsMotor = SQLiteHelper.ExecuteDataSet(strSQL, null);

            cmbCategory.SelectedIndexChanged -= new EventHandler(cmbCategory_SelectedIndexChanged);
            DataTable dt = g_dsMotor.Tables[0].DefaultView.ToTable(true, new string[] { "category" });
            ComboBoxDataSource(cmbCategory, dt, "category");
            cmbCategory.SelectedIndexChanged += new EventHandler(cmbCategory_SelectedIndexChanged);
            cmbCategory.DisplayMember = "category";

            // Setting index 0 raises no SelectedIndexChanged when 0 was already selected, so the
            // types are loaded explicitly.
            if (dt.Rows.Count > 0)
            {
                cmbCategory.SelectedIndex = 0;
                LoadTypeDataFromDB(cmbCategory.Text);
            }
            else
            {
                LoadTypeDataFromDB("");
            }
        }

        /// <summary>
        /// 设置电机状态
        /// </summary>
        private void SetMotorState()
        {
            // Enables or disables the controls of the motor group from the checkbox, except the
            // checkbox itself and the hidden udKf and label3.
            bool bChecked = chkMotor.Checked;

            cmbCategory.Enabled = bChecked;
            cmbType.Enabled = bChecked;
            udcosfq.Enabled = bChecked;
            txtkf.Enabled = bChecked;
            txtIeq.Enabled = bChecked;
            txtsinfq.Enabled = bChecked;
            txtRq.Enabled = bChecked;
            txtXq.Enabled = bChecked;
            txtRb.Enabled = bChecked;
            txtXb.Enabled = bChecked;
            txtU2e.Enabled = bChecked;
            txtR2.Enabled = bChecked;
            txtX2.Enabled = bChecked;
            txtRs.Enabled = bChecked;
            txtXs.Enabled = bChecked;
            txtIsq.Enabled = bChecked;
            txtUq.Enabled = bChecked;
            txtUqPercent.Enabled = bChecked;
            txtMotorResult.Enabled = bChecked;
            label16.Enabled = bChecked;
            label17.Enabled = bChecked;
            label12.Enabled = bChecked;
            label18.Enabled = bChecked;
            label23.Enabled = bChecked;
            label7.Enabled = bChecked;
            label13.Enabled = bChecked;
            label28.Enabled = bChecked;
            label22.Enabled = bChecked;
            label26.Enabled = bChecked;
            label11.Enabled = bChecked;
            label21.Enabled = bChecked;
            label10.Enabled = bChecked;
            label14.Enabled = bChecked;
            label19.Enabled = bChecked;
            label20.Enabled = bChecked;
            label27.Enabled = bChecked;
            label31.Enabled = bChecked;
            label15.Enabled = bChecked;
            label9.Enabled = bChecked;
        }

        /// <summary>
        /// 重新布局合计的位置
        /// </summary>
        private void ReLayoutToolBar()
        {

            // Stacks the extra rows one panel height apart under pnlTemplate, then moves the
            // totals line, motor group and buttons below the last row. With height 38, template
            // top 105 and two rows, the rows go to 143 and 181 and lblAll to 143 + 114 + 6 − 38 =
            // 225.
            int nTop = pnlTemplate.Height;
            int nTopCount = nTop;
            foreach (var item in lstCtl)
            {
                Panel pnl = (Panel)item.Key;
                pnl.Top = nTopCount + pnlTemplate.Top;
                nTopCount += nTop;
            }
            lblAll.Top = pnlTemplate.Bottom + nTopCount + 6 - nTop;
            // The text boxes sit 3 pixels above the label so their text lines up with it.
            txtAlldU.Top = lblAll.Top - 3;
            txtAlldUPercent.Top = txtAlldU.Top;
            txtlmax.Top = txtAlldU.Top;
            lbllMax.Top = lblAll.Top;
            grpMotor.Top = lblAll.Bottom + CTL_INTERVAL;
            pnlBtn.Top = grpMotor.Bottom + CTL_INTERVAL;

        }


        /// <summary>
        /// 删除一个已添加的低压线路
        /// </summary>
        private void btnDelLine_Click(object sender, EventArgs e)
        {
            // The minus button sits directly on its row panel, so its Parent is the key to find in
            // lstCtl.
            Panel parent = (Panel)((Button)sender).Parent;

            for (int i = 0; i < lstCtl.Count; i++)
            {
                if (lstCtl[i].Key == parent)
                {
                    lstCtl.RemoveAt(i);
                    // Removing the panel takes the row off screen. Removing the list entry stops
                    // CalcEventTotal and InsertDBData from counting it.
                    panel1.Controls.Remove(parent);
                    ReLayoutToolBar();
                    break;
                }
            }
            CalcEventTotal();
        }

        private void DyhlForm_Load(object sender, EventArgs e)
        {
            // Order matters here. The percentage is chosen first so GetAllowUData can parse it.
            // The catalogue lists load before LoadAddedTrans, because its first selection runs
            // cmbTrans_SelectedIndexChanged, which needs g_lstByqData. Lines and motors follow
            // once g_byqData is set.
            cbodUb.SelectedIndex = 0;
            // Runs before any transformer is chosen: CalcEventTotal writes zero totals and stops
            // when it parses the empty allowed-drop box.
            UpdateCSHData();
            //加载变压器数据集合
            g_lstByqData = Utility.LoadByqDataFromDB();
            g_lstDyData = Utility.LoadDyDataFromDB();
            //加载添加的变压器
            LoadAddedTrans();
            LoadLVLines(cmbLV);
            LoadMotor();
            LoadDBGridData();
            // SetDefaultConfig ends with btnClear_Click, so the form starts with only the template
            // row.
            SetDefaultConfig();
            StoreControlState();
            // The batch update button is shown only when the global showSjgx switch is "1".
            btnUpdate.Visible = GlobalVariables.showSjgx == "1" ? true : false;
        }

        private void btnQuit_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        private void DyhlForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removes this form's tab from the main window as it closes.
            Program.mainForm.DeleteTab(this);
        }

        private void chkMotor_CheckedChanged(object sender, EventArgs e)
        {
            // Without a transformer the box is forced back to unchecked. That assignment re-enters
            // this handler, which finds the same empty boxes and stops.
            if (txtWorkU.Text == "" || txtAllowU.Text == "")
            {
                chkMotor.Checked = false;
            }
            else
            {
                // Motor controls are enabled before CalcEventTotal fills them. An empty category
                // or type is then set to the first entry, which needs at least one entry in that
                // list and recalculates again through its handler.
                SetMotorState();
                CalcEventTotal();

                //判断电动机是否为空
                if (cmbCategory.Text == "")
                    cmbCategory.SelectedIndex = 0;

                if (cmbType.Text == "")
                    cmbType.SelectedIndex = 0;
            }


        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Removes the extra rows from the end of lstCtl. The template row keeps its line, so
            // its drop still counts in the recalculated totals.
            txtNo.Text = "";
            while (lstCtl.Count > 0)
            {
                Panel pnl = (Panel)lstCtl[lstCtl.Count - 1].Key;
                lstCtl.RemoveAt(lstCtl.Count - 1);
                panel1.Controls.Remove(pnl);
            }

            ReLayoutToolBar();
            CalcEventTotal();
        }

        /// <summary>
        /// 删除操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDel_Click(object sender, EventArgs e)
        {
            // Deletes the loaded record only when it is also the row selected in the grid.
            // lblSelectCode shows that LoadDBData filled the form, and a txtNo different from the
            // selected row ends the method without a message.
            if (dataGridView.Rows.Count == 0)
                return;

            //未选中行
            if (dataGridView.CurrentRow == null)
                return;

            if (txtNo.Text == "" || lblSelectCode.Text == "")
            {
                MessageBox.Show("对不起，请先选择一条记录或者先添加一条记录!");
            }
            else
            {
                //当前选择行的编号
                string currStrNo = dataGridView.CurrentRow.Cells[0].Value.ToString();
                if(currStrNo != txtNo.Text)
                    return;

                // Text is the form caption, so the prompt names the form.
                if (MessageBox.Show("确定要删除当前" + Text + "吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }


                try
                {
                    // Removes the record's rows and its stored report values; a failure shows the
                    // exception text and skips the reload.
                    DeleteDBData(currStrNo);
                    DeleteDBDataWord(currStrNo);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString(), "数据库操作错误。");
                    return;
                }

                LoadDBGridData();
                // SetDefaultConfig clears txtNo, so SetCurrRow finds no match and selects the
                // first remaining row.
                SetDefaultConfig();
                //显示当前行
                SetCurrRow();
            }
        }

        /// <summary>
        /// 修改操作后（增删改）,反选择当前行
        /// </summary>
        private void SetCurrRow()
        {
            // Reselects the grid row whose number is in txtNo, or the first row when none matches,
            // and reloads the form from it. txtNo is cleared first because dataGridView_CellClick
            // does nothing when the selected number equals txtNo.
            string strNo = txtNo.Text;
            txtNo.Text = "";
            bool bFind = false;
            for (int i = 0; i < dataGridView.Rows.Count; i++)
            {
                if (dataGridView.Rows[i].Cells["dvNo"].Value.ToString() == strNo)
                {
                    dataGridView.CurrentCell = dataGridView.Rows[i].Cells[0];
                    dataGridView_CellClick(null, null);
                    bFind = true;
                    break;
                }
            }

            if (!bFind)
            {
                if (dataGridView.Rows.Count > 0)
                {
                    dataGridView.CurrentCell = dataGridView.Rows[0].Cells[0];
                    dataGridView_CellClick(null, null);
                }
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Saves the form over the record selected in the grid, which can also rename it;
            // UpdateDataCheck allows a new number only if it is unused.
            if (dataGridView.Rows.Count == 0)
                return;

            //未选中行
            if (dataGridView.CurrentRow == null)
                return;

            if (txtNo.Text == "" || lblSelectCode.Text == "")
            {
                MessageBox.Show("对不起，请先选择一条记录或者先添加一条记录!");
            }
            else
            {
                if (!UpdateDataCheck())
                    return;

                // Percents above 100 block saving here, while CalcEventTotal only warns about
                // them.
                if (Convert.ToDouble(txtAlldUPercent.Text.Replace("%", "")) > 100)
                {
                    errorProvider1.Clear();
                    errorProvider1.SetError(txtAlldUPercent, "添加失败，合计电压损失占比超过100%");
                    return;
                }



                if (MessageBox.Show("确定要修改当前" + Text + "吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }

                //当前选择行的编号
                string currStrNo = dataGridView.CurrentRow.Cells[0].Value.ToString();
                // On a rename, the document built for the old number is deleted. File.Delete does
                // not throw for a missing file but does for a missing folder, hence the folder
                // check.
                if (currStrNo != txtNo.Text)
                {
                    if (Directory.Exists(Application.StartupPath + @"\Word\" + GlobalVariables.QUYU_ID.ToString()))
                    {
                        File.Delete(Application.StartupPath + @"\Word\" + GlobalVariables.QUYU_ID.ToString() + @"\低压回路电压损失说明书_" + currStrNo + ".docx");
                    }
                }
                // UpdateData deletes the rows of the old number and inserts the form under txtNo
                // inside one transaction.
                UpdateData(currStrNo);
                LoadDBGridData();
                SetCurrRow();
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Versions 1 and 2 limit how many records may be added. CheckAddCount returns the
            // message to show, and an empty string lets the add go on.
            if (GlobalVariables.versionFlag == "1" || GlobalVariables.versionFlag == "2")
            {
                string strInfo = DBUtility.Common.CheckAddCount(dataGridView.Rows.Count, GlobalVariables.addCount);
                if (strInfo != "")
                {
                    MessageBox.Show(strInfo);
                    return;
                }
            }

            // DataCheck(true, 0) requires a non-empty, well-formed number that the work area does
            // not already use.
            if (!DataCheck(true, 0))
                return;
            // An empty percent means no totals were computed, which is reported as no line chosen.
            if (string.IsNullOrEmpty(txtAlldUPercent.Text))
            {
                errorProvider1.Clear();
                errorProvider1.SetError(txtAlldUPercent, "添加失败，请选择低压线路");
                return;
            }
            else if (Convert.ToDouble(txtAlldUPercent.Text.Replace("%", "")) > 100)
            {
                errorProvider1.Clear();
                errorProvider1.SetError(txtAlldUPercent, "添加失败，合计电压损失占比超过100%");
                return;
            }
            using (SQLiteTransaction tran = SQLiteHelper.GetSQLiteConnection().BeginTransaction())
            {
                //记录当前新增项
                string currStrNo = txtNo.Text;
                try
                {
                    InsertDBData();
                    tran.Commit();
                    // OperateOther runs after Commit because it reads the just-saved rows back
                    // from the database.
                    OperateOther(currStrNo, currStrNo, true);

                }
                catch (Exception ex)
                {
                    if (tran.Connection != null) tran.Rollback();
                    MessageBox.Show(ex.ToString(), "数据库操作错误。");
                    return;
                }

                // LoadDBGridData already rebinds the grid; SetCurrRow then finds the new number in
                // txtNo and selects it.
                LoadDBGridData();
                dataGridView.DataSource = dataSetView.Tables[0];
                 
                SetCurrRow();
            }
        }

        /// <summary>
        /// 添加行按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddRow_Click(object sender, EventArgs e)
        {
            // The new row's combo is not needed here, because AddOneToolBar has already selected
            // its first line.
            ComboBox cmb = null;
            //新增一个低压线路
            AddOneToolBar(out cmb);


        }

        /// <summary>
        /// 动态生成一行低压线路
        /// </summary>
        /// <param name="cb"></param>
        private void AddOneToolBar(out ComboBox cb)
        {
            // Builds one extra line row. The new panel is a clone of pnlTemplate placed below the
            // existing rows. It gets a fresh combo and minus button sized like the template's,
            // plus clones of the template's result boxes. The row is then registered in lstCtl and
            // its line list is bound.
            Panel pnl = (Panel)ControlFactory.CloneCtrl(pnlTemplate, true);

            //重新调整下位置
            int nTopMove = pnl.Height;
            // With height 38 and two rows already present, the panel moves 38 × 3 = 114 below the
            // clone's own Top.
            int nTop = nTopMove * (lstCtl.Count + 1);
            int nAdded = nTop + pnl.Top;
            pnl.Top = nAdded;

            ComboBox cmbLt = new ComboBox();
            cmbLt.DropDownStyle = cmbLV.DropDownStyle;
            cmbLt.Left = cmbLV.Left;
            cmbLt.Top = cmbLV.Top;
            cmbLt.Width = cmbLV.Width;
            // The row controls keep the template names, and CalcEventTotal, InsertDBData and
            // cmbLV_SelectedIndexChanged find each box by Name.
            cmbLt.Name = cmbLV.Name;
            cmbLt.Parent = pnl;
            cb = cmbLt;

            Button btn = new Button();
            btn.Text = "-";
            btn.Left = btnAddRow.Left;
            btn.Top = btnAddRow.Top;
            btn.Width = btnAddRow.Width;
            btn.Height = btnAddRow.Height;
            btn.Parent = pnl;

            TextBox txtIcSlash = (TextBox)ControlFactory.CloneCtrl(txtIc, true);
            txtIcSlash.Parent = pnl;

            TextBox txtLineLenSlash = (TextBox)ControlFactory.CloneCtrl(txtLineLen, true);
            txtLineLenSlash.Parent = pnl;

            TextBox txtcosfSlash = (TextBox)ControlFactory.CloneCtrl(txtcosf, true);
            txtcosfSlash.Parent = pnl;

            TextBox txtsinfSlash = (TextBox)ControlFactory.CloneCtrl(txtsinf, true);
            txtsinfSlash.Parent = pnl;
            TextBox txtdUSlash = (TextBox)ControlFactory.CloneCtrl(txtdU, true);
            txtdUSlash.Parent = pnl;
            TextBox txtdUPercentSlash = (TextBox)ControlFactory.CloneCtrl(txtdUPercent, true);
            txtdUPercentSlash.Parent = pnl;
            TextBox txtR0Slash = (TextBox)ControlFactory.CloneCtrl(txtR0, true);
            // R0 and X0 stay hidden, as in the template; they only carry values for the motor
            // calculation.
            txtR0Slash.Visible = false;
            txtR0Slash.Parent = pnl;
            TextBox txtX0Slash = (TextBox)ControlFactory.CloneCtrl(txtX0, true);
            txtX0Slash.Visible = false;
            txtX0Slash.Parent = pnl;

            //注册消息
            cmbLt.SelectedIndexChanged += new EventHandler(cmbLV_SelectedIndexChanged);

            // Handlers are attached here, as the new combo and button are created in code with
            // none.
            btn.Click += new EventHandler(btnDelLine_Click);

            //保存当前行动态控件
            List<Control> lstCtlIn = new List<Control>();
            lstCtlIn.Add(cmbLt);
            lstCtlIn.Add(btn);
            lstCtlIn.Add(txtIcSlash);
            lstCtlIn.Add(txtLineLenSlash);
            lstCtlIn.Add(txtcosfSlash);
            lstCtlIn.Add(txtsinfSlash);
            lstCtlIn.Add(txtdUSlash);
            lstCtlIn.Add(txtdUPercentSlash);
            lstCtlIn.Add(txtR0Slash);
            lstCtlIn.Add(txtX0Slash);
            // The row must be in lstCtl before LoadLVLines binds the combo. The selection handler
            // looks the sender's panel up there, and without the entry it would write the line's
            // values into the template row's boxes.
            lstCtl.Add(new KeyValuePair<Control, List<Control>>(pnl, lstCtlIn));


            LoadLVLines(cmbLt);

            // Moves the totals, motor group and buttons down by one row height instead of a full
            // ReLayoutToolBar.
            nTop = pnl.Height;
            txtAlldU.Top = txtAlldU.Top + nTop;
            lblAll.Top = txtAlldU.Top + 3;
            txtlmax.Top = txtAlldU.Top;
            lbllMax.Top = lblAll.Top;
            txtAlldUPercent.Top = txtAlldU.Top;
            grpMotor.Top = lblAll.Bottom + CTL_INTERVAL;
            pnlBtn.Top = grpMotor.Bottom + CTL_INTERVAL;
            btnAddRow.Focus();
            CalcEventTotal();
        }
        /// <summary>
        /// 从数据库中加载数据并显示
        /// </summary>
        private void LoadDBData()
        {
            try
            {
                // Rebuilds the form from the saved rows of txtNo. Rows are ordered by 线路类型, so row
                // 0 is the transformer row (type 0) and the rows after it are lines.
                string strSQL;
                strSQL = "SELECT * FROM 校验_低压回路电压损失 WHERE 编号='" + EscapeSql(txtNo.Text) + "' AND 工作区id=" + GlobalVariables.QUYU_ID.ToString() + " order by 线路类型;";

                DataTable dt = SQLiteHelper.ExecuteDataSet(strSQL);
                if (dt.Rows.Count == 0)
                {
                    return;
                }
                // The transformer row keeps the transformer's number in the 低压线路编号 column.
                // Selecting it runs cmbTrans_SelectedIndexChanged, which reloads lines and motors
                // and removes extra rows, so it must come before the lines are restored.
                cmbTrans.SelectedIndex = cmbTrans.FindStringExact(dt.Rows[0]["低压线路编号"].ToString());
                // The first line goes into the template row and each further line gets a new row.
                // FindStringExact gives −1 for a saved line that no longer exists, which leaves
                // that combo empty.
                if (dt.Rows.Count > 1)
                    cmbLV.SelectedIndex = cmbLV.FindStringExact(dt.Rows[1]["低压线路编号"].ToString());
                for (int i = 2; i < dt.Rows.Count; i++)
                {
                    string strLVNo = dt.Rows[i]["低压线路编号"].ToString();
                    ComboBox cb;
                    AddOneToolBar(out cb);
                    cb.SelectedIndex = cb.FindStringExact(strLVNo);
                }

                try
                {
                    // Motor fields are repeated on every saved row, so row 0 is enough.
                    cmbCategory.SelectedIndex = cmbCategory.FindStringExact(dt.Rows[0]["系列"].ToString());
                    cmbType.SelectedIndex = cmbType.FindStringExact(dt.Rows[0]["型号"].ToString());
                }
                catch
                {

                }

                // Checked after category and type are restored, so the recalculation triggered by
                // checking sees the saved motor.
                chkMotor.Checked = dt.Rows[0]["电动机启动时电压损失校验"].ToString() == "1" ? true : false;
                // A saved value outside udcosfq's 0.1 to 1 range throws, and the catch below
                // reports it.
                udcosfq.Value = decimal.Parse(dt.Rows[0]["启动时功率因数"].ToString());
                // txtkf_TextChanged strips the appended percent sign and sets udKf to the saved
                // standard.
                txtkf.Text = dt.Rows[0]["校验标准"].ToString() + "%";
                // Marks the form as holding a loaded record, which Delete, Edit and the report
                // require.
                lblSelectCode.Text = dt.Rows[0]["编号"].ToString();
                // Setting the text selects the matching percentage item, whose handler recomputes
                // the allowed drop.
                cbodUb.Text = dt.Rows[0]["dUb"].ToString();
                CalcEventTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show("数据加载错误，原因：" + ex.Message, "警告");
            }


        }
        /// <summary>
        /// 将窗体中的数据插入到数据库中
        /// </summary>
        private void InsertDBData()
        {
            // Writes the form as one row for the transformer (线路类型 0) and one row per chosen line
            // (线路类型 1). Every row repeats the number, totals, motor settings, standard, result and
            // percentage. VALUES is positional, so the order must match the table's columns.
            string strSQL;
            strSQL = "INSERT INTO 校验_低压回路电压损失 VALUES('" + EscapeSql(txtNo.Text) +
                    "'," + GlobalVariables.QUYU_ID.ToString() +
                    ",0,'" + EscapeSql(cmbTrans.Text) + "'" +
                    ",'" + EscapeSql(txtAlldU.Text) + "'" +
                    ",'" + EscapeSql(txtAlldUPercent.Text) + "'" +
                    "," + (chkMotor.Checked ? "1" : "0") +
                    ",'" + (chkMotor.Checked ? EscapeSql(cmbCategory.Text) : "") + "'" +
                    ",'" + (chkMotor.Checked ? EscapeSql(cmbType.Text) : "") + "'" +
                    "," + udcosfq.Value.ToString() +
                    "," + udKf.Value.ToString() +
                    ",'" + EscapeSql(txtResult.Text) + "'" +
                    ",'" + EscapeSql(cbodUb.Text) + "')";

            SQLiteHelper.ExecuteScalarDirect(strSQL);


            string cmbtext = cmbLV.Text;
            // The line statement keeps a {0} placeholder that string.Format fills with each line's
            // number.
            strSQL = "INSERT INTO 校验_低压回路电压损失 VALUES('" + EscapeSql(txtNo.Text) +
                     "'," + GlobalVariables.QUYU_ID.ToString() +
                    ",1,'{0}'" +
                     ",'" + EscapeSql(txtAlldU.Text) + "'" +
                    ",'" + EscapeSql(txtAlldUPercent.Text) + "'" +
                    "," + (chkMotor.Checked ? "1" : "0") +
                    ",'" + (chkMotor.Checked ? EscapeSql(cmbCategory.Text) : "") + "'" +
                    ",'" + (chkMotor.Checked ? EscapeSql(cmbType.Text) : "") + "'" +
                    "," + udcosfq.Value.ToString() +
                    "," + udKf.Value.ToString() +
                    ",'" + EscapeSql(txtResult.Text) + "'" +
                    ",'" + EscapeSql(cbodUb.Text) + "')";

            string sql = "";
            // The template row is saved only when a line is chosen in it; extra rows below are
            // saved whatever their combo text.
            if (cmbtext != "")
            {

                sql = string.Format(strSQL, EscapeSql(cmbtext));
                SQLiteHelper.ExecuteScalarDirect(sql);
            }

            for (int i = 0; i < lstCtl.Count; i++)
            {
                List<Control> lstCtlIn = lstCtl[i].Value;
                foreach (Control ctlIn in lstCtlIn)
                {
                    switch (ctlIn.Name)
                    {
                        case "cmbLV":
                            cmbtext = ((ComboBox)ctlIn).Text;
                            sql = string.Format(strSQL, EscapeSql(cmbtext));
                            SQLiteHelper.ExecuteScalarDirect(sql);
                            break;
                        default:
                            break;
                    }
                }
            }



        }

        /// <summary>
        /// 将窗体中的数据更新到数据库中
        /// </summary>
        /// <param name="strNo"></param>
        private void UpdateDBData(string strNo)
        {
            // Deletes the rows of the old number and inserts the form under txtNo, which differs
            // from strNo on a rename; callers wrap both in one transaction.
            DeleteDBData(strNo);
            InsertDBData();
        }

        /// <summary>
        /// 删除数据库中的对应的记录
        /// </summary>
        /// <param name="strNo"></param>
        private void DeleteDBData(string strNo)
        {
            // Removes every row of the record in the current work area, transformer and lines
            // alike.
            string strSQL;
            strSQL = "DELETE FROM 校验_低压回路电压损失 WHERE 编号='" + EscapeSql(strNo) + "' AND 工作区id=" + GlobalVariables.QUYU_ID.ToString() + ";";
            SQLiteHelper.ExecuteScalarDirect(strSQL);

        }

        private void DeleteDBDataWord(string strNo)
        {
            // Removes the stored report values that OperateOther wrote for this number.
            string strSQL;
            strSQL = "DELETE FROM 校验_低压回路电压损失_其他 WHERE 编号='" + EscapeSql(strNo) + "' AND 工作区id=" + GlobalVariables.QUYU_ID.ToString() + ";";
            SQLiteHelper.ExecuteScalarDirect(strSQL);


        }


        /// <summary>
        /// 更新一条数据中
        /// </summary>
        /// <param name="strNo"></param>
        private void UpdateData(string strNo)
        {
            // Saves the form over strNo inside a transaction, then moves and rewrites the report
            // values from strNo to the current txtNo; errors show the exception text.
            using (SQLiteTransaction tran = SQLiteHelper.GetSQLiteConnection().BeginTransaction())
            {
                try
                {
                    UpdateDBData(strNo);
                    tran.Commit();
                    OperateOther(strNo, txtNo.Text, true);
                }
                catch (Exception ex)
                {
                    if (tran.Connection != null) tran.Rollback();
                    MessageBox.Show(ex.ToString(), "数据库操作错误。");
                    return;
                }
            }
        }

        /// <summary>
        /// 检查当前数据
        /// </summary>
        /// <param name="bNoCheck">编号是否唯一并且不为空</param>
        /// <param name="type">0:添加 1：修改</param>
        /// <returns></returns>
        private bool DataCheck(bool bNoCheck, int type)
        {
            // Clearing first drops error marks from earlier checks; each failure sets a mark and
            // focuses txtNo.
            errorProvider1.Clear();
            if (!Utility.CheckEmpty(txtNo, "编号不能为空", errorProvider1))
            {
                txtNo.Focus();
                return false;
            }
            else if (!Utility.CheckMatch(txtNo, "", errorProvider1))
            {
                txtNo.Focus();
                return false;
            }

            // Uniqueness is checked only when asked for; type picks the message, 0 when adding and
            // 1 on a rename.
            if (bNoCheck)
            {
                string strNo = txtNo.Text;
                if (CheckNoExist(strNo))
                {
                    if (type == 0)
                        errorProvider1.SetError(txtNo, "编号不能重复");
                    else if (type == 1)
                        errorProvider1.SetError(txtNo, "修改后的编号已经存在，不允许修改");
                    txtNo.SelectAll();
                    txtNo.Focus();
                    return false;
                }
            }
            return true;

        }

        /// <summary>
        /// 更新操作检查
        /// </summary>
        /// <returns></returns>
        private bool UpdateDataCheck()
        {
            // A changed number is a rename and must not collide with another record. An unchanged
            // number belongs to this record, so only its format is checked.
            bool bNormal = true;
            string NoInGrid = dataGridView.CurrentRow.Cells["dvNo"].Value.ToString();
            if (NoInGrid != txtNo.Text)
            {
                bNormal = DataCheck(true, 1);
            }
            else
            {
                bNormal = DataCheck(false, 0);
            }

            return bNormal;
        }

        /// <summary>
        /// 检测编号是否已经存在
        /// </summary>
        /// <param name="strNo"></param>
        /// <returns></returns>
        private bool CheckNoExist(string strNo)
        {
            // Any row with this number in the work area, transformer or line, counts as taken.
            string strSQL;
            strSQL = string.Format(@"SELECT 编号 FROM 校验_低压回路电压损失 WHERE 编号='" + EscapeSql(strNo) + "' AND 工作区id=" + GlobalVariables.QUYU_ID.ToString());
            DataTable dt = SQLiteHelper.ExecuteDataSet(strSQL);
            return dt.Rows.Count > 0 ? true : false;

        }


        /// <summary>
        /// 载入电机类型
        /// </summary>
        /// <param name="strCategory"></param>
        private void LoadTypeDataFromDB(string strCategory)
        {
            // Filters the cached motors to one category, sorts by type and binds the result to
            // cmbType, selecting the first type if there is one. An empty category gives an empty
            // list.
            DataView dv = new DataView(g_dsMotor.Tables[0]);
            string filter = @"category='" + strCategory + "'";
            dv.RowFilter = filter;
            dv.Sort = "type";
            cmbType.ValueMember = "type";

            ComboBoxDataSource(cmbType, dv.ToTable(), "type");
            // Setting index 0 runs cmbType_SelectedIndexChanged, which reads the motor's ratings.
            if (dv.Count > 0)
                cmbType.SelectedIndex = 0;


        }



        private void cmbLV_SelectedIndexChanged(object sender, EventArgs e)
        {

            //低压线路电压损失

            Panel pnl = (Panel)((ComboBox)sender).Parent;
            // Fills one line row's boxes from the selected line: current, length, power factor and
            // its sine, R0 and X0 from the catalogue, and the drop in volts and as a percent of
            // U2e × 1000.
            string strCurrCmbLV = ((ComboBox)sender).Text;

            // Defaults to the template row's boxes; a sender whose panel is in lstCtl switches to
            // that row's boxes.
            TextBox txtIcSlash = txtIc;
            TextBox txtLineLenSlash = txtLineLen;
            TextBox txtcosfSlash = txtcosf;
            TextBox txtsinfSlash = txtsinf;
            TextBox txtdUSlash = txtdU;
            TextBox txtdUPercentSlash = txtdUPercent;
            TextBox txtR0Slash = txtR0;
            TextBox txtX0Slash = txtX0;
            for (int i = 0; i < lstCtl.Count; i++)
            {
                if (lstCtl[i].Key == pnl)
                {
                    List<Control> lstCtlIn = lstCtl[i].Value;
                    foreach (Control ctlIn in lstCtlIn)
                    {
                        switch (ctlIn.Name)
                        {
                            case "txtIc":
                                txtIcSlash = (TextBox)ctlIn;
                                break;
                            case "txtLineLen":
                                txtLineLenSlash = (TextBox)ctlIn;
                                break;
                            case "txtcosf":
                                txtcosfSlash = (TextBox)ctlIn;
                                break;
                            case "txtsinf":
                                txtsinfSlash = (TextBox)ctlIn;
                                break;
                            case "txtdU":
                                txtdUSlash = (TextBox)ctlIn;
                                break;
                            case "txtdUPercent":
                                txtdUPercentSlash = (TextBox)ctlIn;
                                break;
                            case "txtR0":
                                txtR0Slash = (TextBox)ctlIn;
                                break;
                            case "txtX0":
                                txtX0Slash = (TextBox)ctlIn;
                                break;
                            default:
                                break;
                        }
                    }
                    break;
                }
            }
            // g_dsLV holds lines at the current transformer's voltage, so a combo whose text is
            // not found there gets its boxes cleared.
            DataRow[] drs = g_dsLV.Tables[0].Select("编号='" + strCurrCmbLV + "'");
            if (drs == null || drs.Length == 0)
            {
                txtIcSlash.Text = "";
                txtLineLenSlash.Text = "";
                txtcosfSlash.Text = "";
                txtsinfSlash.Text = "";
                txtdUSlash.Text = "";
                txtdUPercentSlash.Text = "";
                txtR0Slash.Text = "";
                txtX0Slash.Text = "";
            }
            else
            {
                txtIcSlash.Text = drs[0]["工作电流"].ToString();
                txtLineLenSlash.Text = drs[0]["线路长度"].ToString();
                txtcosfSlash.Text = drs[0]["加权平均功率因数"].ToString();
                double cosf = Convert.ToDouble(drs[0]["加权平均功率因数"].ToString());
                double sinf = Math.Pow(1 - Math.Pow(cosf, 2), 0.5);
                txtsinfSlash.Text = string.Format("{0:#0.####}", sinf);

                string strLVCategory = drs[0]["系列"].ToString();
                string strLVType = drs[0]["型号"].ToString();
                // When the line's series and type are not in the catalogue, the method returns
                // here. Current, length and the power-factor boxes are already filled, while R0,
                // X0 and the drop boxes keep their previous text and no recalculation runs.
                DyData dyData = g_lstDyData.Where(item => item.Category.Trim() == strLVCategory.Trim() && item.Type.Trim() == strLVType.Trim()).FirstOrDefault();
                if (dyData == null)
                {
                    return;
                }
                // Loaded once, on first need, and shared with GetX0R0.
                if (g_lstxlData == null)
                {
                    g_lstxlData = Utility.LoadxlRDataFromDB(0);
                }
                // Matched by the line's zktype and by A compared as text with section.
                xlRData xlrData = g_lstxlData.Where(item => item.Category.Trim() == dyData.zktype.Trim() && item.section.ToString() == dyData.A.ToString()).FirstOrDefault();
                double x0 = 0;
                double r0 = 0;
                double Ue = 0;
                // This local Ue hides the motor field of the same name and only reaches _dLVWorkU.
                Double.TryParse(drs[0]["工作电压"].ToString(), out Ue);
                x0 = xlrData.kv3x0in;
                r0 = xlrData.kv3r0in;

                txtR0Slash.Text = string.Format("{0:#0.####}", r0);
                txtX0Slash.Text = string.Format("{0:#0.####}", x0);
                double dU = 0;
                double I = 0;
                double len = 0;
                I = Convert.ToDouble(drs[0]["工作电流"].ToString());
                len = Convert.ToDouble(drs[0]["线路长度"].ToString());
                // Current 100, length 0.2, r0 0.3, x0 0.08 and cos 0.8 (sin 0.6) give 1.732 × 100
                // × 0.2 × (0.24 + 0.048) ≈ 9.976.
                dU = Math.Pow(3, 0.5) * I * len * (r0 * cosf + x0 * sinf);
                // The percent is taken against the transformer's U2e: with U2e 0.4, 9.976 / 400 ×
                // 100 ≈ 2.494%.
                double Ub = dU / (g_byqData.U2e * 1000) * 100;

                txtdUSlash.Text = string.Format("{0:#0.####}", dU);

                txtdUPercentSlash.Text = string.Format("{0:#0.####}%", Ub);
                _dLVWorkU = Ue;

                CalcEventTotal();
            }

        }

        private void dataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Loads the clicked record into the form unless that number is already in txtNo.
            // SetCurrRow also calls it with null arguments, and only CurrentRow is read.
            if (dataGridView.Rows.Count == 0)
                return;

            //未选中行
            if (dataGridView.CurrentRow == null)
                return;

            string currStrNo = dataGridView.CurrentRow.Cells[0].Value.ToString();

            if (currStrNo == txtNo.Text)
            {
                return;
            }
            // Resetting first removes the previous record's extra rows and motor state before
            // LoadDBData adds the saved ones.
            SetDefaultConfig();
            //加载当前项的数据
            txtNo.Text = currStrNo;
            LoadDBData();
            txtNo.Focus();
        }
        /// <summary>
        /// 选择变压器触发联动变压器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbTrans_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Computes the transformer's share of the drop and resets everything that depends on
            // the transformer's voltage.
            string strCurrCmbtran = ((ComboBox)sender).Text;
            // The combo text is placed inside a quoted filter, so a 编号 containing a quote breaks
            // DataTable.Select. Select returns an empty array, not null, when nothing matches, and
            // then nothing is changed.
            DataRow[] drs = g_dsTrans.Tables[0].Select("编号='" + strCurrCmbtran + "'");
            if (drs == null || drs.Length == 0)
            {

            }
            else
            {
                string strCategory = drs[0]["系列"].ToString();
                string strType = drs[0]["型号"].ToString();

                // The current and power factor come from the added-transformer row, while the
                // ratings come from the catalogue entry for its series and type.
                double TIc = Convert.ToDouble(drs[0]["低压持续电流"].ToString());
                txtTIc.Text = string.Format("{0:#0.####}", TIc);
                double cosf = Convert.ToDouble(drs[0]["加权平均功率因数"].ToString());
                txtTcosf.Text = string.Format("{0:#0.##}", cosf);
                double sinf = Math.Pow(1 - Math.Pow(cosf, 2), 0.5);
                txtTsinf.Text = string.Format("{0:#0.####}", sinf);

                g_byqData = GetByqDataDetail(strCategory, strType);
                // Seb 630, U2e 0.4, dP 6200 and Uz 4.5 give I2e = 630 / 1.732 / 0.4 ≈ 909.3, Ur =
                // 6200 / 630 / 10 ≈ 0.984 and Ux = √(20.25 − 0.968) ≈ 4.391.
                double I2e = g_byqData.Seb / Math.Pow(3, 0.5) / g_byqData.U2e;
                double Ur = g_byqData.dP / g_byqData.Seb / 10;
                double Ux = Math.Pow(g_byqData.Uz * g_byqData.Uz - Ur * Ur, 0.5);
                double TdUb = TIc / I2e * (Ur * cosf + Ux * sinf) * g_byqData.U2e * 10;

                // Continuing with current 600 and cos 0.8: 600 / 909.3 × (0.984 × 0.8 + 4.391 ×
                // 0.6) × 0.4 × 10 ≈ 0.6598 × 3.422 × 4 ≈ 9.03. That is 2.26% of 400.
                txtTdUb.Text = string.Format("{0:#0.####}", TdUb);
                double TdUbPercent = TdUb / (g_byqData.U2e * 1000) * 100;
                txtTdUbPercent.Text = string.Format("{0:#0.####}%", TdUbPercent);
                // Setting the working voltage runs txtWorkU_TextChanged, which enables the motor
                // check.
                txtWorkU.Text = string.Format("{0:#0.##}", g_byqData.Ue2 * 1000);
                // The allowed drop also depends on the percentage combo, and
                // cbodUb_SelectedIndexChanged recomputes it when that changes.
                txtAllowU.Text = GetAllowUData(g_byqData.Ue2, g_byqData.U2e).ToString();

                // Lines and motors are filtered by Ue2, so both lists are rebuilt for the new
                // transformer.
                LoadLVLines(cmbLV);
                LoadMotor();
                
                // Extra rows are dropped because their combos were bound to the previous voltage's
                // lines; the layout is redone after each removal.
                for (int i = lstCtl.Count - 1; i >= 0; i--)
                {
                    panel1.Controls.Remove(lstCtl[i].Key);
                    lstCtl.RemoveAt(i);
                    ReLayoutToolBar();
                }
                CalcEventTotal();

            }
        }

        /// <summary>
        /// Allowed drop = percent × Ue2 + (U2e − Ue2), in volts. For 5%, Ue2 0.38 and U2e 0.4: 0.05
        /// × 380 + 400 − 380 = 39. Convert.ToInt32 rounds to the nearest integer, so
        /// 380.00000000000006 becomes exactly 380.
        /// </summary>
        private double GetAllowUData(double nUe2, double U2e)
        {
            string strPer = cbodUb.Text.Replace("%", "");
            // double.Parse throws while the combo has no selection, which is why DyhlForm_Load
            // selects the first percentage.
            double dUbbl2 = double.Parse(strPer) / 100;
            int Ue2 = Convert.ToInt32(nUe2 * 1000);
            int U_2e = Convert.ToInt32(U2e * 1000);

            double dAllowU = dUbbl2 * Ue2 + U_2e - Ue2;
            return dAllowU;
        }

        private void cmbCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A new series reloads its types, and selecting the first type updates the motor
            // ratings and totals.
            string strCategory = cmbCategory.Text;
            LoadTypeDataFromDB(strCategory);

        }

        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reads the chosen motor's ratings into Ue and Ieq and sets the start power factor.
            // Nothing changes when no row matches, for example while the type list is empty.
            string strCategory = cmbCategory.Text;
            string strType = cmbType.Text;

            DataRow[] drs
                = g_dsMotor.Tables[0].Select("category='" + strCategory + "' AND type='" + strType + "'", "type");
            if (drs.Length != 0)
            {
                Ue = double.Parse(drs[0]["ue"].ToString());
                double Ie = double.Parse(drs[0]["ie"].ToString());
                double n = double.Parse(drs[0]["n"].ToString());
                Ieq = n * Ie;

                string cosfq = drs[0]["cosfq"].ToString();
                // Without a stored cosfq, the default 0.43 is used and can be edited; a stored
                // value is shown read-only.
                if (cosfq == "" || cosfq == "0")
                {
                    udcosfq.Value = (decimal)0.43;
                    udcosfq.ReadOnly = false;
                }
                else
                {
                    // Assigning Value raises ValueChanged when the value changes, which already
                    // recalculates, so the totals can be computed twice.
                    udcosfq.Value = Convert.ToDecimal(cosfq);
                    udcosfq.ReadOnly = true;
                }
                CalcEventTotal();
            }
        }

        private void Main_ValueChanged(object sender, EventArgs e)
        {
            // Shared by udKf and udcosfq, so any committed change to the standard or the start
            // power factor recalculates.
            CalcEventTotal();
        }

        private void ud_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void ud_Leave(object sender, EventArgs e)
        {
        }

        private void btnCreate_Click(object sender, EventArgs e)
        {
            // Saves the current form over the selected record and reloads it from the database,
            // then builds and opens the report, so the document is built from saved rows.
            if (dataGridView.Rows.Count == 0)
                return;

            //未选中行
            if (dataGridView.CurrentRow == null)
                return;

            if (txtNo.Text == "" || lblSelectCode.Text == "")
            {
                MessageBox.Show("对不起，请先选择一条记录或者先添加一条记录!");
            }
            else
            {
                if (!UpdateDataCheck())
                    return;
                //当前选择行的编号
                string currStrNo = dataGridView.CurrentRow.Cells[0].Value.ToString();
                // UpdateData also refreshes the stored report values that CreateWord reads through
                // its join.
                UpdateData(currStrNo);
                LoadDBGridData();
                SetCurrRow();
                //生成word
                string strWordPath = CreateWord("低压回路电压损失说明书", "5.1低压回路电压损失校验说明书.xslt", txtNo.Text, false);
                // An empty path means no document was produced, and nothing is opened.
                if (!string.IsNullOrEmpty(strWordPath))
                {
                    Utility.OpenWordDocument(strWordPath);
                }
            }
        }



        /// <summary>
        /// 生成完整格式的word
        /// </summary>
        /// <param name="strWordName"></param>
        /// <param name="template"></param>
        /// <param name="strNo"></param>
        /// <param name="clearMark"></param>
        private string CreateWord(string strWordName, string template, string strNo, bool clearMark)
        {
            // Gathers the record's saved rows joined with its report values and keeps one row per
            // number. It hands that table's XML, the gs flag and the motor-check flag to
            // WordEngine.CreateWord along with the template name.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            string strSQL = "select * from 校验_低压回路电压损失 t left join 校验_低压回路电压损失_其他 t1 on t.编号=t1.编号 and t.工作区id=t1.工作区id where t.编号='" + EscapeSql(strNo) + "' and t.工作区id='" + GlobalVariables.QUYU_ID.ToString() + "' order by t.编号";
            DataSet dst = SQLiteHelper.ExecuteDataSet(strSQL, null);
            #region 低压回路电压损失
            string strNo1 = "";
            DataSet ds28 = new DataSet();
            DataTable dt28 = dst.Tables[0].Clone();
            // Rows arrive sorted by number and all rows of a record repeat the same values, so
            // keeping the first row of each number leaves one row for this record.
            foreach (DataRow drR in dst.Tables[0].Rows)
            {
                if (strNo1 != drR["编号"].ToString())
                {
                    dt28.ImportRow(drR);
                    strNo1 = drR["编号"].ToString();
                }
            }
            ds28.Tables.Add(dt28);
            ds28.Tables[0].TableName = "低压回路电压损失";
            // The DataSet's wrapper element is stripped so the fragment can be inserted as it is.
            dic.Add("低压回路电压损失集合", ds28.GetXml().Replace("<NewDataSet>", "").Replace("</NewDataSet>", ""));
            #endregion
            dic.Add("gs", "1");
            if (dst.Tables[0].Rows.Count > 0)
            {
                // Added only when the record has at least one saved row.
                dic.Add("电动机启动时电压损失校验", dst.Tables[0].Rows[0]["电动机启动时电压损失校验"].ToString());

            }
            string strPath =
                PSDesigner.WordUitl.WordEngine.CreateWord(txtNo.Text, "校验_低压回路电压损失", "校验_低压回路电压损失", strWordName, template, dic);
            return strPath;
        }

        /// <summary>
        /// Builds the values for the report from the saved rows of newNo and, when editFlag is set,
        /// stores them in the report table keyed from orgNo to newNo. The record must already be
        /// saved: dt.Rows[0] throws when no transformer row exists.
        /// </summary>
        private Dictionary<string, string> OperateOther(string orgNo, string newNo, bool editFlag)
        {
            Dictionary<string, string> dicOther = new Dictionary<string, string>();

            string strSQL = "SELECT *,t1.系列 as 线路系列,t1.型号 as 线路型号 FROM 校验_低压回路电压损失 t left join 校验_低压线路 t1 on t.[低压线路编号]=t1.[编号] WHERE t.线路类型=1 and t.[编号]='" + EscapeSql(newNo) + "' AND t.[工作区id]=" + GlobalVariables.QUYU_ID.ToString() + " and t1.[工作区id]=" + GlobalVariables.QUYU_ID.ToString() + ";";
            DataTable dt2 = SQLiteHelper.ExecuteDataSet(strSQL);
            dt2.TableName = "线路电压损失";

            // dt2 holds the record's line rows joined to the line table; these columns are filled
            // per line below and end up in the 电压损失集合 XML.
            dt2.Columns.Add("No");
            dt2.Columns.Add("加权平均功率因数正弦值");
            dt2.Columns.Add("R0");
            dt2.Columns.Add("X0");
            dt2.Columns.Add("电压损失");
            // Reads txtNo.Text rather than newNo; every caller passes the current txtNo as newNo,
            // so both name the same record.
            strSQL = "SELECT *,t1.系列 as 线路系列,t1.型号 as 线路型号 FROM 校验_低压回路电压损失 t left join 校验_变压器 t1 on t.[低压线路编号]=t1.[编号] and t.[工作区id]=t1.[工作区id] WHERE t.线路类型=0 and t.[编号]='" + EscapeSql(txtNo.Text) + "' AND t.[工作区id]=" + GlobalVariables.QUYU_ID.ToString() + ";";
            DataTable dt = SQLiteHelper.ExecuteDataSet(strSQL);
            double cosf = Convert.ToDouble(dt.Rows[0]["加权平均功率因数"].ToString());
            double sinf = Math.Pow(1 - Math.Pow(cosf, 2), 0.5);
            double I = Convert.ToDouble(dt.Rows[0]["低压持续电流"].ToString());
            // The catalogue transformer is found through the transformer table's series and type,
            // aliased here as 线路系列 and 线路型号; g_byqData is replaced as a side effect.
            g_byqData = GetByqDataDetail(dt.Rows[0]["线路系列"].ToString(), dt.Rows[0]["线路型号"].ToString());
            double I2e = g_byqData.Seb / Math.Pow(3, 0.5) / g_byqData.U2e;
            double Ur = g_byqData.dP / g_byqData.Seb / 10;
            double Ux = Math.Pow(g_byqData.Uz * g_byqData.Uz - Ur * Ur, 0.5);
            // Same transformer drop as in cmbTrans_SelectedIndexChanged, recomputed from saved
            // data.
            double Ub = I / I2e * (Ur * cosf + Ux * sinf) * g_byqData.U2e * 10;
            double UbPercent = Ub / (g_byqData.Ue2 * 1000) * 100;
            int i = 0;
            // Builds the sum shown in the report, such as "9.0313+9.976" for a transformer and one
            // line. Each line's drop is appended with a trailing plus, which is trimmed after the
            // loop.
            string strPFH = Math.Round(Ub, 4).ToString() + "+";
            string strR0 = "";
            string strX0 = "";
            foreach (DataRow dr in dt2.Rows)
            {
                string strLVCategory = dr["线路系列"].ToString();
                string strLVType = dr["线路型号"].ToString();
                string cosfText = dr["加权平均功率因数"].ToString();
                string Ub2 = dr["工作电压"].ToString();
                // GetX0R0 returns "x0|r0", or an empty string when the line's catalogue entry is
                // missing; then both stay 0 and that line's drop is 0.
                string X0R0 = GetX0R0(strLVCategory, strLVType, Ub2);
                double X02 = 0;
                double R02 = 0;
                if (X0R0 != "")
                {
                    // Index 0 is X0 and index 1 is R0, matching the order GetX0R0 builds.
                    double.TryParse(X0R0.Split('|')[0], out X02);
                    double.TryParse(X0R0.Split('|')[1], out R02);
                }
                double cosf2 = Convert.ToDouble(cosfText);
                double sinf2 = Math.Pow(1-cosf2*cosf2,0.5);
                double I2 = Convert.ToDouble(dr["工作电流"].ToString());
                double len2 = Convert.ToDouble(dr["线路长度"].ToString());
                double dU2 = Math.Round(Math.Pow(3, 0.5) * I2 * len2 * (R02 * cosf2 + X02 * sinf2), 4);
                strPFH = strPFH + dU2.ToString() + "+";
                // Records the products used, such as "0.3×0.2+0.25×0.1", for the resistance and
                // reactance steps of the report.
                strR0 += R02.ToString() + "×" + len2.ToString() + "+";
                strX0 += X02.ToString() + "×" + len2.ToString() + "+";
                i += 1;
                dr["No"] = DBUtility.Common.ChangeInt(i.ToString());
                dr["加权平均功率因数正弦值"] = Math.Round(sinf2, 4).ToString();
                dr["R0"] = R02.ToString();
                dr["X0"] = X02.ToString();
                dr["电压损失"] = Math.Round(dU2, 4).ToString();
            }
            strPFH = strPFH.TrimEnd('+');
            strR0 = strR0.TrimEnd('+');
            strX0 = strX0.TrimEnd('+');
            // The values from here on are copied from boxes that CalcEventTotal last filled, so
            // the form must be showing this record.
            dicOther.Add("允许损失", txtAllowU.Text);
            if (txtResult.Text == "合格")
            {
                dicOther.Add("符号", "≤");
            }
            else
            {
                dicOther.Add("符号", ">");
            }
            dicOther.Add("变压器编号", cmbTrans.Text);
            dicOther.Add("dP", g_byqData.dP.ToString());
            dicOther.Add("Seb", g_byqData.Seb.ToString());
            dicOther.Add("Ur", Math.Round(Ur, 4).ToString());
            dicOther.Add("Uz", g_byqData.Uz.ToString());
            dicOther.Add("Ux", Math.Round(Ux, 4).ToString());
            dicOther.Add("Ic", Math.Round(I, 4).ToString());
            dicOther.Add("I2e", Math.Round(I2e, 4).ToString());
            dicOther.Add("U2e", g_byqData.U2e.ToString());
            dicOther.Add("Ue2", g_byqData.Ue2.ToString());
            dicOther.Add("Ub", Math.Round(Ub, 4).ToString());
            dicOther.Add("加权平均功率因数", cosf.ToString());
            dicOther.Add("加权平均功率因数正弦值", Math.Round(sinf, 4).ToString());
            dicOther.Add("以上相加", strPFH);
            // _dLVWorkU holds the working voltage of the line most recently selected in the form.
            dicOther.Add("工作电压", _dLVWorkU.ToString());
            // GetXml serialises the whole DataSet that holds dt2, and each row becomes an element
            // named after its table, 线路电压损失.
            dicOther.Add("电压损失集合", dt2.DataSet.GetXml().Replace("<NewDataSet>", "").Replace("</NewDataSet>", ""));
            dicOther.Add("Ue", Ue.ToString());
            dicOther.Add("Ieq", Ieq.ToString());
            // Built as in CalcEventTotal; with no motor chosen Ieq is 0, and the division gives an
            // infinite or NaN value rather than an exception.
            double Zq = g_byqData.Ue2 * 1000 / (Math.Pow(3, 0.5) * Ieq);
            dicOther.Add("Zq", Math.Round(Zq, 4).ToString());
            double cosfq = (double)Convert.ToDecimal(udcosfq.Text);
            double sinfq = Math.Pow(1 - cosfq * cosfq, 0.5);
            dicOther.Add("cosfq", Math.Round(cosfq, 4).ToString());
            dicOther.Add("sinfq", Math.Round(sinfq, 4).ToString());
            dicOther.Add("Rq", txtRq.Text);
            dicOther.Add("Xq", txtXq.Text);
            dicOther.Add("Rb", txtRb.Text);
            dicOther.Add("Xb", txtXb.Text);
            dicOther.Add("电阻计算过程", strR0);
            dicOther.Add("电抗计算过程", strX0);
            dicOther.Add("R2", txtR2.Text);
            dicOther.Add("X2", txtX2.Text);
            dicOther.Add("R", txtRs.Text);
            dicOther.Add("X", txtXs.Text);
            dicOther.Add("Isq", txtIsq.Text);
            dicOther.Add("Uq", txtUq.Text);
            dicOther.Add("电压占比", txtUqPercent.Text);

            // Anything other than "合格", including an empty box when the motor check is off, is
            // stored as a failed motor check.
            if (txtMotorResult.Text == "合格")
            {
                dicOther.Add("电机符号", "≥");
                dicOther.Add("电机校验结果", "合格");
            }
            else
            {
                dicOther.Add("电机符号", "<");
                dicOther.Add("电机校验结果", "不合格");
            }
            dicOther.Add("校验类型", "0");
            #region 保存用于汇总表

            // The values are written only with editFlag, through AddorEditByDic with the old and
            // new numbers.
            if (editFlag)
            {
                AddorEditByDic(dicOther, "校验_低压回路电压损失_其他", orgNo, newNo);
            }
            #endregion


            return dicOther;
        }

        private string GetX0R0(string xilie, string xinghao, string dianya)
        {
            // Looks up the line's catalogue entry by series and type, then its values by zktype
            // and section as cmbLV_SelectedIndexChanged does, and returns them as "x0|r0".
            string strLVCategory = xilie;
            string strLVType = xinghao;
            DyData dyData = g_lstDyData.Where(item => item.Category.Trim() == strLVCategory.Trim() && item.Type.Trim() == strLVType.Trim()).FirstOrDefault();
            if (dyData == null)
            {
                return "";
            }
            if (g_lstxlData == null)
            {
                g_lstxlData = Utility.LoadxlRDataFromDB(0);
            }
            xlRData xlrData = g_lstxlData.Where(item => item.Category.Trim() == dyData.zktype.Trim() && item.section.ToString() == dyData.A.ToString()).FirstOrDefault();
            double x0 = 0;
            double r0 = 0;

            double Ue = 0;
            Double.TryParse(dianya, out Ue);
            x0 = xlrData.kv3x0in;
            r0 = xlrData.kv3r0in;
            return x0.ToString() + "|" + r0.ToString();
        }

        private void txtkf_TextChanged(object sender, EventArgs e)
        {
            // Copies the visible percentage into the hidden udKf that CalcEventTotal compares
            // against. Text that is not a number, or a value outside udKf's default 0 to 100
            // range, shows an error instead; a valid value raises ValueChanged and recalculates.
            errorProvider1.Clear();
            try
            {
                decimal npsZkValue = Convert.ToDecimal(txtkf.Text.Replace("%", ""));
                udKf.Value = npsZkValue;
            }
            catch
            {
                errorProvider1.SetError(txtkf, "请输入正确的百分比数字");
            }
        }


        private void txtNo_TextChanged(object sender, EventArgs e)
        {
            // Checks the number's format on every change; the empty case is enforced only by
            // DataCheck.
            errorProvider1.Clear();
            Utility.CheckMatch(txtNo, "", errorProvider1);
        }

        private void txtWorkU_TextChanged(object sender, EventArgs e)
        {
            // Only a transformer selection fills the working voltage, so an empty box means the
            // motor check cannot run.
            if (txtWorkU.Text == "")
            {
                chkMotor.Enabled = false;
                chkMotor.Checked = false;
            }
            else
            {
                chkMotor.Enabled = true;
            }
        }

        private void cbodUb_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Before any transformer is chosen there is nothing to recompute, and DyhlForm_Load
            // selects the first percentage at that point.
            if (g_byqData != null)
            {
                txtAllowU.Text = GetAllowUData(g_byqData.Ue2, g_byqData.U2e).ToString();
                CalcEventTotal();
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // Recomputes and resaves every record from current catalogue data. Each grid row is
            // loaded into the form as a click would load it, then saved over itself, which also
            // rewrites its report values.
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
            foreach (DataGridViewRow dr in dataGridView.Rows)
            {
                dataGridView.CurrentCell = dr.Cells[0];
                SetDefaultConfig();
                // LoadDBData then fills the form for this row's number, including CalcEventTotal,
                // before UpdateData saves it.
                txtNo.Text = dr.Cells[0].Value.ToString();
                LoadDBData();
                UpdateData(txtNo.Text);
            }
            WaitFormService.CloseWaitForm();
            MessageBox.Show("更新完成！");
        }

        public void updateData()
        {
            // Public entry for a refresh. With no records, it creates the report-values table when
            // sqlite_master lists no table of that name, compared case-insensitively. Otherwise it
            // resaves every record like btnUpdate_Click, without prompts or a wait window.
            if (dataGridView.Rows.Count == 0)
            {
                //创建数据表
                DataTable da = SQLiteHelper.ExecuteDataSet("SELECT count(*) FROM  sqlite_master WHERE type='table' AND LOWER(name)=LOWER('校验_低压回路电压损失_其他') ");
                if (int.Parse(da.Rows[0][0].ToString()) == 0)
                {
                    // Every column is varchar because OperateOther stores each value as text.
                    string strSql = @"CREATE TABLE [校验_低压回路电压损失_其他] (
	[编号] varchar, 
	[工作区id] varchar, 
	[允许损失] varchar, 
	[符号] varchar, 
	[变压器编号] varchar, 
	[dP] varchar, 
	[Seb] varchar, 
	[Ur] varchar, 
	[Uz] varchar, 
	[Ux] varchar, 
	[Ic] varchar, 
	[I2e] varchar, 
	[U2e] varchar, 
	[Ue2] varchar, 
	[Ub] varchar, 
	[加权平均功率因数] varchar, 
	[加权平均功率因数正弦值] varchar, 
	[以上相加] varchar, 
	[工作电压] varchar, 
	[电压损失集合] varchar, 
	[Ue] varchar, 
	[Ieq] varchar, 
	[Zq] varchar, 
	[cosfq] varchar, 
	[sinfq] varchar, 
	[Rq] varchar, 
	[Xq] varchar, 
	[Rb] varchar, 
	[Xb] varchar, 
	[电阻计算过程] varchar, 
	[电抗计算过程] varchar, 
	[R2] varchar, 
	[X2] varchar, 
	[R] varchar, 
	[X] varchar, 
	[Isq] varchar, 
	[Uq] varchar, 
	[电压占比] varchar, 
	[电机符号] varchar, 
	[电机校验结果] varchar, 
	[校验类型] varchar
);";
                    SQLiteHelper.ExecuteScalarDirect(strSql);
                }
            }
            else
            {
                foreach (DataGridViewRow dr in dataGridView.Rows)
                {
                    dataGridView.CurrentCell = dr.Cells[0];
                    SetDefaultConfig();
                    txtNo.Text = dr.Cells[0].Value.ToString();
                    LoadDBData();
                    UpdateData(txtNo.Text);
                }
            }
        }
    }


}
