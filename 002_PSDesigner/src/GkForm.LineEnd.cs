/*
 * Manages the protected line-end chain of lines, reactor and transformer on the protection-setting
 * form, and calculates short-circuit currents and overload settings from that chain. Chain panels
 * are kept in lstPanelControl in the order they were added. That order sets their vertical layout,
 * decides whether the transformer is the last element, and picks which element's reactance is
 * removed for the bus-side currents. Line rows are kept in lstLineCtl, keyed by each row's delete
 * button. CalcEventSC stores I2min in a field that both overload calculations use for their
 * sensitivity check. Each overload calculation withdraws its old result entry, recomputes the text
 * boxes, and then registers a new entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DBUtility;
using System.Collections.Concurrent;


namespace PSDesigner
{
    public partial class GkForm : BaseForm,IMessage
    {
        /// <summary>
        /// Inverse-time overload calculation. Iz is first built from the multiplier on udOLKN.
        /// Three options can then replace it, in this order: transformer rated current,
        /// outgoing-line sync, cable rating. If several boxes are checked, the last one applied
        /// wins.
        /// </summary>
        private void CalcEventOverLoadN()//计算过载值DTL指标
        {
            string sResult = "";
            // Passing false with an empty text withdraws any earlier OverLoadN entry before
            // anything is recomputed, so every exit path below leaves at most one current entry.
            CalcContentsChanged(CalcSetType.OverLoadN, false, sResult);

            // When the function is unchecked, the tab is deselected and the display refreshed, but
            // the text boxes keep their previous values.
            if (this.chkOverLoadN.Checked == false)
            {
                ChangeSelState(CalcSetType.OverLoadN, false);
                SetResultValue();
                return;
            }

            try
            {
                // Index 2 is the out-of-service choice (the text reads overload: inverse-time, out
                // of service). That text goes straight into dicResult and no currents are
                // calculated.
                if (this.cmbOLOverTreatN.SelectedIndex == 2)
                {
                    string sTemp = "过载：反时限，退出；";
                    dicResult.Add(tabPageOverLoadN, sTemp);
                    SetResultValue();
                    return;
                }
                double value = (double)udOLKN.Value;

                // Worked example: multiplier 1.2, Kj 1, Ic 100, Ki 40 and Kf 0.85 give
                // 1.2*1*100/40/0.85 = 3.529. The #0.## format shows this as "3.53". This first
                // value may be overwritten by the options below.
                double Iz = value * Kj * Ic / Ki / Kf;  //过载整定值Iz=KkKjIc/（KI*Kf);
                txtOLIzN.Text = String.Format("{0:#0.##}", Iz);

                //过载电流动作值
                double Idz = 0;
                // The pickup is typed on the secondary side, and a blank or unparsable box leaves
                // Idz at 0. Multiplying by Ki gives the primary value, e.g. 5 * 40 = 200.
                double.TryParse(this.txtOLIdz2N.Text, out Idz);
                double Idz2 = Idz * Ki;
                txtOLIdzN.Text = String.Format("{0:#0.##}", Idz2);

                //灵敏系数检验
                if (this.chkOLKmN.Checked == true)
                {
                    double Km_I2 = 1;
                    // When the Yd box is both visible and checked, the minimum two-phase current
                    // is also divided by √3.
                    if (chkYd.Visible && chkYd.Checked)
                    {
                        Km_I2 = Math.Pow(3, 0.5);
                    }
                    // Sensitivity is the minimum two-phase short-circuit current from CalcEventSC
                    // divided by the primary pickup. For example, 2000 / 200 = 10, or 10 / 1.732 =
                    // 5.77 with Yd. The check passes only when this is strictly greater than the
                    // required value on udOLKmN.
                    double Km1 = (I2min / Idz2 / Km_I2);
                    txtOLKmN.Text = String.Format("{0:#0.##}", Km1);
                    if (Km1 > (double)udOLKmN.Value)
                    {
                        txtOLKmResultN.ForeColor = Color.Black;
                        this.txtOLKmResultN.Text = "合格";
                    }
                    else
                    {
                        txtOLKmResultN.ForeColor = Color.Red;
                        this.txtOLKmResultN.Text = "不合格";
                    }
                }
                //时限特性
                 double Time = 0;
                 // The time constant and curve type only feed the result text; an unparsable
                 // constant reads as 0.
                 double.TryParse(this.txtOLTimeConstN.Text, out Time);
                string type = cmbOLCurveTypeN.Text;

                //1.4倍额定电流为变压器额定容量（其一个线圈的额定容量）时对应的额定电流
                if (this.chkOLDTIeN.Enabled && this.chkOLDTIeN.Checked == true
                    && IsLastTransformer())
                {
                    // dt_Iz is the rated current Se/(√3·Ue), e.g. Se 1000 and Ue 10 give 57.74.
                    // This branch runs only when the option is enabled and the transformer is the
                    // last chain element.
                    double dt_Iz = Se / Ue / Math.Pow(3, 0.5);
                    Iz = value*dt_Iz / Kf / Ki;
                    txtOLDTIeN.Text = String.Format("{0:#0.##}", dt_Iz);
                }
                //与出线保护同步配合
                if (this.chkOLSyncOutProtectN.Checked == true)
                {
                    // Outgoing-line sync builds Iz from Ied without dividing by Kf.
                    Iz = value * Kj * Ied / Ki;
                }
                //按电缆额定电流
                if (this.chkOLCableIeN.Checked == true)
                {
                    // SelectedValue is the ie column bound in
                    // cmbCableIeCategory_SelectedIndexChanged. double.Parse throws on a null or
                    // non-numeric value, which ends the calculation in the catch without
                    // registering a result.
                    double Ie = double.Parse(this.cmbOLCableIeTypeN.SelectedValue.ToString());
                    Iz = value * Kj * Ie / Kf / Ki;
                }
                //过载整定值
                txtOLIzN.Text = String.Format("{0:#0.##}", Iz);
                // The summary reports the primary pickup Idz2, not Iz. Example:
                // "过载：200A，反时限<curve>（常数<T>）<treatment>；".
                sResult = string.Format("过载：{0:#0.##}A，反时限{1}（常数{2:#0.##}）{3}；", Idz2, cmbOLCurveTypeN.Text, Time, cmbOLOverTreatN.Text);
                // Registering with true marks the tab as selected and supplies the new text;
                // SetResultValue is then called to refresh the display.
                CalcContentsChanged(CalcSetType.OverLoadN, true, sResult);
                SetResultValue();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Definite-time counterpart of CalcEventOverLoadN. It runs the same withdraw,
        /// out-of-service, setting, pickup and sensitivity steps on the non-N controls. Its delay
        /// comes from udOLTime, and its result text states seconds instead of a curve.
        /// </summary>
        private void CalcEventOverLoad()//计算过载值DTL指标
        {
            string sResult = "";
            CalcContentsChanged(CalcSetType.OverLoad, false, sResult);
            if (this.chkOverLoad.Checked == false)
            {
                ChangeSelState(CalcSetType.OverLoad, false);
                SetResultValue();
                return;
            }
            try
            {
                // Index 2 is again the out-of-service choice. The fixed text registered here reads
                // only overload: out of service.
                if (this.cmbOLOverTreat.SelectedIndex == 2)
                {
                    //退出
                    string sTemp = "过载：退出；";
                    dicResult.Add(tabPageOverLoad, sTemp);
                    SetResultValue();
                    return;
                }
                double value = (double)udOLK.Value;

                double Iz = value * Kj * Ic / Ki / Kf;  //过载整定值Iz=KkKjIc/（KI*Kf);
                txtOLIz.Text = String.Format("{0:#0.##}", Iz);

                //过载电流动作值
                double Idz = 0;
                // The secondary pickup comes from txtOLIdz2 (blank reads as 0) and is scaled by Ki
                // to primary, as in the inverse-time path.
                double.TryParse(this.txtOLIdz2.Text, out Idz);
                double Idz2 = Idz * Ki;
                txtOLIdz.Text = String.Format("{0:#0.##}", Idz2);

                //灵敏系数检验
                if (this.chkOLKm.Checked == true)
                {
                    double Km_I2 = 1;
                    if (chkYd.Visible && chkYd.Checked)
                    {
                        Km_I2 = Math.Pow(3, 0.5);
                    }
                    // Same ratio as the inverse-time path, with the divisions done in the other
                    // order, so the result is identical: 2000 / 1.732 / 200 = 5.77.
                    double Km1 = (I2min /Km_I2/ Idz2);
                    txtOLKm.Text = String.Format("{0:#0.##}", Km1);
                    if (Km1 > (double)udOLKm.Value)
                    {
                        txtOLKmResult.ForeColor = Color.Black;
                        this.txtOLKmResult.Text = "合格";
                    }
                    else
                    {
                        txtOLKmResult.ForeColor = Color.Red;
                        this.txtOLKmResult.Text = "不合格";
                    }
                }
                //过载动作时间
                double Time = (double)udOLTime.Value;
                //1.4倍额定电流为变压器额定容量（其一个线圈的额定容量）时对应的额定电流
                if (this.chkOLDTIe.Enabled && this.chkOLDTIe.Checked == true
                    && IsLastTransformer())
                {
                    double dt_Iz = Se / Ue / Math.Pow(3, 0.5);
                    // Here Kj is applied as well. Example: 1.2*1*57.74/0.85/40 = 2.04.
                    Iz = value * Kj * dt_Iz / Kf / Ki;
                    txtOLDTIe.Text = String.Format("{0:#0.##}", dt_Iz);
                }
                //与出线保护同步配合
                if (this.chkOLSyncOutProtect.Checked == true)
                {
                    Iz = value * Kj * Ied / Ki;
                }
                //按电缆额定电流
                if (this.chkOLCableIe.Checked == true)
                {
                    // Same parse rule as the inverse-time path: a missing cable value throws, and
                    // no result is registered.
                    double Ie = double.Parse(this.cmbOLCableIeType.SelectedValue.ToString());
                    Iz = value * Kj * Ie / Kf / Ki;
                }
                //过载整定值
                txtOLIz.Text = String.Format("{0:#0.##}", Iz);
                sResult = string.Format("过载：{0:#0.##}A，{1:#0.##}s {2}；", Idz2, Time, cmbOLOverTreat.Text);
                CalcContentsChanged(CalcSetType.OverLoad, true, sResult);
                SetResultValue();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Changes to the open-delta inputs rerun three dependent calculations, in this fixed
        /// order.
        /// </summary>
        private void CalcEventKu()//计算开口三角指标
        {
            CalcEventVProtect();
            CalcEventLock();
            CalcEventBaseLineOff();
        }

        #region 功能整定
        private void cmbCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloads the type list for the chosen category through LoadTypeDataFromDB.
            string category = cmbCategory.Text;
            LoadTypeDataFromDB(category);
        }

        private void txtNo_TextChanged(object sender, EventArgs e)
        {
            // Editing the number removes any validation mark set earlier on errorProvider1.
            errorProvider1.Clear();
        }

        #endregion

        #region 计算项
        /// <summary>
        /// Collapses or expands panelLUU and shifts panelContent up or down by exactly the panel's
        /// height. The two branches only balance if the checkbox starts in step with the panel's
        /// visibility; otherwise panelContent drifts on each toggle.
        /// </summary>
        void chkExpend_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkExpend.Checked)
            {
                chkExpend.Text = "▽";
                panelLUU.Visible = false;
                panelContent.Top -= panelLUU.Height;
            }
            else
            {
                chkExpend.Text = "△";
                panelLUU.Visible = true;
                panelContent.Top += panelLUU.Height;
            }
        }

        /// <summary>
        /// Shared handler for the main inputs: any change reruns the whole calculation.
        /// </summary>
        private void Main_ValueChanged(object sender, EventArgs e)
        {
            CalcEventTotal();
        }

        private void btnPe_Click(object sender, EventArgs e)
        {
            // Opens Gk2Form modally; nothing is read back from it here.
            Gk2Form form = new Gk2Form();
            form.ShowDialog();
        }

        /// <summary>
        /// Validates total and maximum load power together. An empty box gets an error and the
        /// focus back. Otherwise the Pes and Ped fields are refreshed (unparsable text becomes 0),
        /// and both boxes are flagged when the total is below the maximum, e.g. 300 against 400.
        /// These fields also decide whether the sync option is allowed.
        /// </summary>
        private void txtPesPed_Validating(object sender, CancelEventArgs e)
        {
            errorProvider1.Clear();
            errorProvider2.Clear();
            TextBox control = (TextBox)sender;
            if (control.Text.Length == 0)
            {
                errorProvider1.SetError(control, "输入值不能为空");
                control.Focus();
            }
            else
            {
                double.TryParse(this.txtPes.Text, out Pes);
                double.TryParse(this.txtPed.Text, out Ped);
                if (Pes < Ped)
                {
                    errorProvider1.SetError(this.txtPes, "负荷总功率应>=最大负荷功率");
                    errorProvider2.SetError(this.txtPed, "负荷总功率应>=最大负荷功率");
                }
            }
        }
        private void cmbNeedcosf_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Kx can only be edited while cmbKx is at its first entry. The state is taken from
            // cmbKx, not from the control that raised the event.
            udKx.Enabled = cmbKx.SelectedIndex == 0;
            CalcEventTotal();
        }

        /// <summary>
        /// Marks the box and returns focus to it when it is empty or contains the text 0.
        /// </summary>
        void txtKi_Validating(object sender, CancelEventArgs e)
        {
            TextBox control = (TextBox)sender;
            if (control.Text.Length == 0)
            {
                errorProvider1.SetError(control, "输入值不能为空");
                control.Focus();
            }
            else if (control.Text == "0")
            {
                errorProvider1.SetError(control, "输入值不能为0");
                control.Focus();
            }
        }
        #endregion

        #region 计算项-变压器

        /// <summary>
        /// Refreshes the enabled states for the tab that was just selected. Any tab not named in
        /// the chain, including the transformer longitudinal tab, falls through to
        /// SetTransLongControlState.
        /// </summary>
        private void tabCtrl_Selected(object sender, TabControlEventArgs e)
        {
            if (tabCtrl.SelectedTab == tabPageOverLoad)
            {
                SetOverLoadControlState();
            }
            else if (tabCtrl.SelectedTab == tabPageOverLoadN)
            {
                SetOverLoadControlStateN();
            }
            else if (tabCtrl.SelectedTab==tabPageHideStartIe)
            {
                SetHideStartIeControlState();
            }
            else if (tabCtrl.SelectedTab == tabPageShortCircuit)
            {
                SetShortCircuitControlState();
            }
            else if (tabCtrl.SelectedTab == tabPageThreePhase)
            {
                SetThreePhaseControlState();
            }
            else if (tabCtrl.SelectedTab == tabPageUpLower)
            {
                SetUpLowerControlState();
            }
            else if (tabCtrl.SelectedTab == tabPageLeakProtect)
            {
                SetLeakProtectControlState();
            }
            else if (tabCtrl.SelectedTab == tabPageVProtect)
            {
                SetVProtectControlState();
            }
            else if (tabCtrl.SelectedTab == tabPageLock)
            {
                SetLockControlState();
            }
            else if (tabCtrl.SelectedTab == tabPageLongitudinal)
            {
                SetLongitudinalControlState();
            }
            else if (tabCtrl.SelectedTab == tabPageTransverse)
            {
                SetTransverseControlState();
            }
            else if (tabCtrl.SelectedTab == tabPageLeakEng)
            {
                SetLeakEngControlState();
            }
            else if (tabCtrl.SelectedTab == tabPageTransZero)
            {
                SetTransZeroControlState();
            }
            else if (tabCtrl.SelectedTab == tabPageMotorOff)
            {
                SetMotorOffControlState();
            }
            else if (tabCtrl.SelectedTab == tabPageMotorLong)
            {
                SetMotorLongControlState();
            }
            else if (tabCtrl.SelectedTab == tabPageMotorExper)
            {
                SetMotorExperControlState();
            }
            else if (tabCtrl.SelectedTab == tabPageMotorNega)
            {
                SetMotorNegaControlState();
            }
            else if (tabCtrl.SelectedTab == tabPageBaseLineOff)
            {
                SetBaseLineOffControlState();
            }
            else if (tabCtrl.SelectedTab == tabPageBaseOff)
            {
                SetBaseLineControlState();
            }
            else
            {
                SetTransLongControlState();
            }

        }
        /// <summary>
        /// Re-evaluates the states that depend on the chain after an add or delete. The transformer
        /// zero-sequence tab is enabled only while the transformer is the last element.
        /// </summary>
        private void SetTransControlState()
        {
            SetThreePhaseControlState();
            SetOverLoadControlState();
            SetOverLoadControlStateN();
            tabPageTransZero.Enabled = IsLastTransformer();
            tabCtrl.Refresh();
        }
        //判断最后一台变压器是否是主变
        private bool IsLastTransformer()
        {
            // True only when the most recently added panel still in the chain is the transformer
            // panel; an empty chain gives false.
            if (lstPanelControl.Count > 0 && lstPanelControl[lstPanelControl.Count - 1] == pnlTransTemplate)
            {
                return true;
            }
            return false;
        }
        private void btnLineEndType_Click(object sender, EventArgs e)
        {
            // Dispatches on the selected element text: line, reactor, bus, motor, transformer, or
            // line below the transformer. Unknown text adds nothing. The three follow-up calls run
            // even when an add is refused, so states, results and layout are always refreshed.
            string value=this.cmbLineEndType.Text;
            switch (value)
            {
                case "线路":
                    AddLine();
                    break;
                case "电抗器":
                    AddReactor();
                    break;
                case "母线":
                    AddBaseLine();
                    break;
                case "电动机":
                    AddMotor();
                    break;
                case "变压器":
                    AddTransformer();
                    break;
                case "变压器下侧线路":
                    AddTransformerLine();
                    break;
                default:
                    break;
            }
            SetTransControlState();
            CalcEventTotal();
            ReLayoutLineEndType();
        }
        //重新布局'增加线'，'增加电抗器','增加母线'，'增加变压器'的位置
        private void ReLayoutLineEndType()
        {
            // Stacks the chain panels from just below the selector, in insertion order, each one
            // at the previous panel's bottom. Panels removed from lstPanelControl are not placed.
            int topLocation = cmbLineEndType.Bottom;
            int leftLocation = cmbLineEndType.Left;
            foreach (Panel pnl in lstPanelControl)
            {
                pnl.Left = leftLocation;
                pnl.Top = topLocation;
                topLocation = pnl.Bottom;
            }
        }
        //============================================================
        //添加线路
        private List<Control> AddLine()
        {
            // Adds one line row by cloning the template controls and wiring them to shared
            // handlers. Once the transformer panel is showing, the add is refused and null is
            // returned.
            if (pnlTransTemplate.Visible)
            {
                MessageBox.Show("高压部分添加变压器后不能再添加线路！", "提示", MessageBoxButtons.OK);
                return null;
            }
            ComboBox cmbNew = (ComboBox)ControlFactory.CloneCtrl(cmbLineType, true);
            NumericTextBox txtNew = (NumericTextBox)ControlFactory.CloneCtrl(txtLineLength, true);
            Label lblNew = (Label)ControlFactory.CloneCtrl(lblLineKM, true);
            CheckBox chkNew = (CheckBox)ControlFactory.CloneCtrl(chkLineParallel, true);
            Button btnNew = (Button)ControlFactory.CloneCtrl(btnDelLine, true);

            // Each new combo runs its own query, and that query replaces dsLineType, which
            // CalcEventSC later filters.
            LoadLineTypeFromDB(cmbNew);
            cmbNew.SelectedIndexChanged += new System.EventHandler(this.cmbLineType_SelectedIndexChanged);
            txtNew.TextChanged += new System.EventHandler(this.txtLineLength_TextChanged);
            chkNew.CheckedChanged += new System.EventHandler(this.chkLineParallel_CheckedChanged);
            btnNew.Click += new System.EventHandler(this.btnDelLine_Click);

            int spaceDis = 0;
            // The first row keeps the template positions and puts the line panel into the chain;
            // later rows go below it.
            if(lstLineCtl.Count==0)
            {
                pnlLineTemplate.Visible = true;
                lstPanelControl.Add(pnlLineTemplate);
            }
            else
            {
                // A new row goes at count*(height+interval)+top. Example: height 21, interval 6,
                // top 3, with two rows already present, gives 57.
                spaceDis = (cmbNew.Height + CTL_INTERVAL) * lstLineCtl.Count + cmbNew.Top;

                // The panel only grows while fewer than LINEPANEL_NUM rows existed before this
                // one. btnDelLine_Click shrinks it under the same count, measured after removal,
                // so growth and shrinkage stay paired.
                if(lstLineCtl.Count<LINEPANEL_NUM)
                {
                    pnlLineTemplate.Height += cmbNew.Height + CTL_INTERVAL;
                }
                cmbNew.Top = spaceDis;
     		    txtNew.Top=spaceDis;  
     		    lblNew.Top=spaceDis; 
                chkNew.Top = spaceDis;  
     		    btnNew.Top=spaceDis; 
            }
            List<Control> lstLine = new List<Control>();
            lstLine.Add(cmbNew);
     		lstLine.Add(txtNew);  
     		lstLine.Add(lblNew); 
     		lstLine.Add(chkNew); 
     		lstLine.Add(btnNew); 
            // The cloned delete button is the row's key, which is how btnDelLine_Click finds the
            // row from its sender.
            lstLineCtl.Add(btnNew, lstLine);
            return lstLine;	
        }

        private void cmbLineType_SelectedIndexChanged(object sender, EventArgs e)
        {
            CalcEventTotal();
        }

        private void txtLineLength_TextChanged(object sender, EventArgs e)
        {
             CalcEventTotal();
        }

        private void chkLineParallel_CheckedChanged(object sender, EventArgs e)
        {
             CalcEventTotal();
        }

        private void btnDelLine_Click(object sender, EventArgs e)
        {
            List<Control> lstLine = lstLineCtl[(Button)sender];
            // The remaining rows are packed upward again in the dictionary's key order. The
            // dictionary is rebuilt without the row, so no freed slot is reused by a later line.
            lstLineCtl = lstLineCtl.Where(p => p.Key != sender).ToDictionary(p => p.Key, p => p.Value);
            foreach(Control control in lstLine)
            {
                // Each control of the deleted row is taken off the line panel.
                pnlLineTemplate.Controls.Remove(control);
            }
           int spaceDis = 0;  
           int i = 0;  
           foreach(Button key in lstLineCtl.Keys)  
           {  
               // Restacks using the template combo's height and top, so row i lands at
               // i*(height+interval)+top.
               spaceDis = (cmbLineType.Height + CTL_INTERVAL) * i + cmbLineType.Top;  
               List<Control> line = lstLineCtl[key];  
               foreach (Control control in line) 
              { 
                  control.Top = spaceDis; 
               } 
               i++;  
           }  
           // When the last row is removed, the line panel is hidden and leaves the chain.
           if (lstLineCtl.Count == 0) 
           { 
               pnlLineTemplate.Visible = false; 
               lstPanelControl.Remove(pnlLineTemplate);  
           } 
           else 
           { 
               if (lstLineCtl.Count < LINEPANEL_NUM)  
               {  
                   pnlLineTemplate.Height -= cmbLineType.Height + CTL_INTERVAL;  
               } 
            }
             // Results are recomputed first, then the chain-dependent states, then the layout.
             CalcEventTotal();
             SetTransControlState();
             ReLayoutLineEndType();
        }

        private void LoadLineTypeFromDB(ComboBox box)
        {
            // Reads only rows with category 经验值 and state 0, ordered by 排序. The box shows type and
            // its value is category. SelectedIndex 0 requires at least one row.
            string sqlString = "SELECT * FROM 线路阻抗表 where category='经验值' and state=0 order by 排序";
            dsLineType = SQLiteHelper.ExecuteDataSet(sqlString);
            DataView dv = new DataView(dsLineType.Tables[0]);
            box.ValueMember = "category";
            box.DisplayMember = "type";
            box.DataSource = dv;
            box.SelectedIndex = 0;
        }
        //=======================================================
        //增加电抗器
        private void AddReactor()
        {
            // Only one reactor is allowed, and its template panel is reused each time.
            if (pnlReactorTemplate.Visible)
            {
                MessageBox.Show("电抗器已添加！", "提示", MessageBoxButtons.OK);
                return;
            }
            pnlReactorTemplate.Visible = true;
            lstPanelControl.Add(pnlReactorTemplate);
        }
        private void cmbReactorType_SelectedIndexChanged(object sender, EventArgs e)
        {
             CalcEventTotal();
        }
        private void btnDelReactor_Click(object sender, EventArgs e)
        {
             // With the panel hidden, CalcEventSC sets the reactor reactance bXr to 0 on the next
             // run.
             pnlReactorTemplate.Visible = false;
             lstPanelControl.Remove(pnlReactorTemplate);
             CalcEventTotal();
            SetTransControlState();
             ReLayoutLineEndType();
        }

        private void AddBaseLine()
        {

        }
        private void AddMotor()
        {

        }
        //=======================================================
        private int CalcEventSC()//短路计算
        {
            try
            {
                #region 计算
                double linevalue;
                // Every accumulated value is reset first, so nothing from a previous chain layout
                // carries over.
                x0 = 0;
                r0 = 0;
                la = 0;
                bXamax = 0;
                bXamin = 0;
                bXk = 0;
                bXl = 0;
                bXb = 0;
                Seb = 0;
                U2e = 0;
                bXmax = 0;        //电抗最大值
                bXmin = 0;        //电抗最小值
                bXr = 0;
                Xk = 0;
                Xl = 0;

                I3max = 0;
                I2min = 0;

                I2amin = 0;
                I3amax = 0;
                linevalue = 0; 

                // In each row, the combo, length box and parallel box are found by exact runtime
                // type; the label and button are skipped.
                foreach (Button key in lstLineCtl.Keys)
                {
                    List<Control> line = lstLineCtl[key];
                    ComboBox cmbNew = null;
                    NumericTextBox txtLength = null;
                    CheckBox chkNew = null;
                    foreach (Control ctl in line)
                    {
                        if (ctl.GetType() == typeof(ComboBox))
                        {
                            cmbNew = (ComboBox)ctl;
                        }
                        else if (ctl.GetType() == typeof(NumericTextBox))
                        {
                            txtLength = (NumericTextBox)ctl;
                        }
                        else if (ctl.GetType() == typeof(CheckBox))
                        {
                            chkNew = (CheckBox)ctl;
                            // Parallel lines count half impedance. linevalue, x0 and la keep the
                            // last row's values after the loop, and the bus calculation below
                            // relies on them.
                            linevalue = chkNew.Checked ? 0.5 : 1; //并联线路阻抗取一半
                        }
                        else
                        {
                            continue;
                        }
                    }
                    DataView dv = new DataView(dsLineType.Tables[0]);
                    // Matches the row's category and type. Rows[0] throws when nothing matches,
                    // which makes the method return 0.
                    string filter = "category='" + cmbNew.SelectedValue?.ToString() + "' AND type='" + cmbNew.Text + "'";
                    dv.RowFilter = filter;
                    string kv_x0 = "";
                    string kv_r0 = "";
                    // Chooses the impedance columns by voltage: below 6 uses the kv3 columns,
                    // exactly 6 the kv6 columns, above 10 the 10-and-up columns, and anything else
                    // (above 6 up to 10) the kv10 columns.
                    if (Ue < 6)
                    {
                        kv_x0 = "kv3x0in";
                        kv_r0 = "kv3r0in";
                    }
                    else if (Ue == 6)
                    {
                        kv_x0 = "kv6x0";
                        kv_r0 = "kv6r0";
                    }
                    else if (Ue > 10)
                    {
                        kv_x0 = "kv10x0up";
                        kv_r0 = "kv10r0up";
                    }
                    else
                    {
                        kv_x0 = "kv10x0";
                        kv_r0 = "kv10r0";
                    }
                    double.TryParse(dv.ToTable().Rows[0][kv_x0].ToString(), out x0);
                    double.TryParse(dv.ToTable().Rows[0][kv_r0].ToString(), out r0);
                    double.TryParse(txtLength.Text, out la);
                    //累加得出线路总电抗
                    if (cmbNew.SelectedValue.ToString() == "架空线") // "架空线";,"地埋线"
                    {
                        Xk += x0 * la*linevalue;
                    }
                    else
                    {
                        Xl += x0 * la * linevalue;
                    }
                }

                //由Ω值计算为标幺值
                Xk = Math.Round(Xk, GlobalVariables.DECIMAL_LEN);
                Xl = Math.Round(Xl, GlobalVariables.DECIMAL_LEN);
                //线路
                if (Math.Abs(Uj) <= double.Epsilon) //Uj为0
                {
                    bXk = bXl = 0;
                }
                else
                {
                    // Per-unit example: 1.0 * 100 / 10.5² = 0.907.
                    bXk = Xk * Sj / (Uj * Uj);//架空线电抗总标幺值
                    bXl = Xl * Sj / (Uj * Uj); //电缆线电抗总标幺值
                }
                bXk = Math.Round(bXk, GlobalVariables.DECIMAL_LEN); //架空线电抗总标幺值
                bXl = Math.Round(bXl, GlobalVariables.DECIMAL_LEN); //电缆线电抗总标幺值

                if (pnlReactorTemplate.Visible)  //电抗器
                {
                    // The reactor's percentage reactance and rated current come from
                    // CshForm.paramData. Example: Xc 4, Ue 10, Ier 400, Sj 100 and Uj 10.5 give
                    // 0.04*10/(1.732*400)*100000/110.25 = 0.524.
                    double Xc = CshForm.paramData.Xr;
                    double Ier = CshForm.paramData.Ier;
                    //标么值
                    bXr = Xc / 100 * Ue / (Math.Pow(3, 0.5) * Ier) * Sj * 1000 / (Math.Pow(Uj, 2));
                }
                else
                {
                    bXr = 0;
                }
                bXr = Math.Round(bXr, GlobalVariables.DECIMAL_LEN); //电抗器电抗总标幺值

                if (pnlTransTemplate.Visible)   //高压侧的变压器只有一台
                {
                    // Looks up the transformer row by the two transformer combos. uz, seb and u2e
                    // must parse as numbers, or the method returns 0. Seb and U2e stay in fields
                    // for later use.
                    DataView dv = new DataView(dsTransType.Tables[0]);
                    string filter = "category='" + cmbTransUe.Text + "' AND type='" + cmbTransUeType.Text + "'";
                    dv.RowFilter = filter;
                    double val;
                    val = double.Parse(dv.ToTable().Rows[0]["uz"].ToString());
                    Seb = double.Parse(dv.ToTable().Rows[0]["seb"].ToString());
                    U2e = double.Parse(dv.ToTable().Rows[0]["u2e"].ToString());
                    bXb = 10 * val * Sj / Seb;
                }
                bXb = Math.Round(bXb, GlobalVariables.DECIMAL_LEN); //变压器电抗总标幺值

                // The two totals differ only in their base values bXxmax and bXxmin; the series
                // elements are the same in both.
                bXmax = bXxmax + bXr + bXk + bXl + bXb;
                bXmin = bXxmin + bXr + bXk + bXl + bXb;

                //按Xmin计算得出Id3max=Uj*1000/(√3*Xmin),
                I3max = (int)Math.Round(Ij * 1000 / bXmin, 0);
                //按Xmax计算得出IK2min=Id3max*KK2
                I2min = (int)Math.Round(Ij * 1000 / bXmax * Math.Pow(3, 0.5) / 2, 0);

                //小区母线短路电流计算
                bXamax = bXmax;
                bXamin = bXmin;
                // When the transformer is last, its reactance is removed. When the reactor is
                // last, nothing is removed. When a line is last, the reactance of the row iterated
                // last is removed, using the x0, la and linevalue left over from the loop.
                if (lstPanelControl.Count > 0)
                {
                    Panel lastPnl = lstPanelControl[lstPanelControl.Count - 1];
                    if (lastPnl == pnlTransTemplate)
                    {
                        bXamax = bXmax - bXb;
                        bXamin = bXmin - bXb;
                    }
                    else if (lastPnl == pnlReactorTemplate)
                    {
                    }
                    else
                    {
                        bXamax = bXmax - x0 * la * linevalue * Sj / (Uj * Uj);
                        bXamin = bXmin - x0 * la * linevalue * Sj / (Uj * Uj);
                    }
                }
                bXamax = Math.Round(bXamax, GlobalVariables.DECIMAL_LEN);
                bXamin = Math.Round(bXamin, GlobalVariables.DECIMAL_LEN);
                I2amin = (int)Math.Round(Ij * 1000 / bXamax * Math.Pow(3, 0.5) / 2, 0);
                I3amax = (int)Math.Round(Ij * 1000 / bXamin, 0);

                // The four currents are published as whole numbers.
                txtI2amin.Text = I2amin.ToString();
                txtI2min.Text = I2min.ToString();
                txtI3amax.Text = I3amax.ToString();
                txtI3max.Text = I3max.ToString();
                #endregion
                return 1;
            }
            catch(Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// Only one transformer is allowed. bCheckedTrans chooses whether the checked-type panel or
        /// the voltage/type panel is shown, and both share pnlTransTemplate as the chain element.
        /// The call in this file passes no argument.
        /// </summary>
        private void AddTransformer(bool bCheckedTrans = false)
        {
            if (pnlTransTemplate.Visible)
            {
                MessageBox.Show("变压器已添加！", "提示", MessageBoxButtons.OK);
                    return;
            }
            if (bCheckedTrans)
            {
                cmbCheckedTransType.Visible = true;
                btnDelCheckedTrans.Visible = true;
                pnlCheckedTrans.Visible = true;
            }
            else
            {
                cmbTransUe.Visible = true;
                cmbTransUeType.Visible = true;
                btnDelTransUe.Visible = true;
                pnlTrans.Visible = true;
            }

            pnlTransTemplate.Visible = true;
            lstPanelControl.Add(pnlTransTemplate);
        }
        private void LoadTransformerFromDB()
        {
            string sqlString = "";
            // Loads transformers for the configured Ue, and the combo lists their distinct
            // categories. SelectedIndex 0 requires at least one row.
            sqlString = "SELECT * FROM 变压器 WHERE ue=" + CshForm.paramData.Ue + " and state=0";
            dsTransType = SQLiteHelper.ExecuteDataSet(sqlString);
            cmbTransUe.ValueMember = "category";
            DataTable dt = dsTransType.Tables[0].DefaultView.ToTable(true, new string[] { "category" });
            cmbTransUe.DataSource = dt;
            cmbTransUe.SelectedIndex = 0;
        }

        private void cmbTransUe_SelectedIndexChanged(object sender, EventArgs e)
        {
            string ue = cmbTransUe.Text;
            // Lists the transformer types for the chosen category through a row filter; index 0
            // requires at least one match.
            DataView dv = new DataView(dsTransType.Tables[0]);
            string strfilter = "category='" + ue + "'";
            dv.RowFilter = strfilter;
            cmbTransUeType.ValueMember = "type";
            cmbTransUeType.DataSource = dv;
            cmbTransUeType.SelectedIndex = 0;
        }
        private void cmbTransUeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            CalcEventTotal();
        }

        private void chkYd_CheckedChanged(object sender, EventArgs e)
        {
             CalcEventTotal();
        }
        private void btnDelCheckedTrans_Click(object sender, EventArgs e)
        {
             // Hides the sub-panel and the template, removes the transformer from the chain, then
             // refreshes in the same order as the other delete handlers.
             pnlCheckedTrans.Visible = false;
             pnlTransTemplate.Visible = false;
             lstPanelControl.Remove(pnlTransTemplate);
             CalcEventTotal();
            SetTransControlState();
             ReLayoutLineEndType();
        }

        private void btnDelTransUe_Click(object sender, EventArgs e)
        {
            pnlTrans.Visible = false;      
           pnlTransTemplate.Visible = false;       
           lstPanelControl.Remove(pnlTransTemplate);  
           CalcEventTotal();       
          SetTransControlState();      
          ReLayoutLineEndType(); 
        }

        private void cmbCheckedTransType_SelectedIndexChanged(object sender, EventArgs e)
        {
             CalcEventTotal();
        }
        //=======================================================
        private void AddTransformerLine()
        {

        }
        //============================================================

        private void LoadCableFromDB()
        {
            // Loads the cable table once. Both category combos receive its distinct category list
            // and start at their first entry.
            this.cmbOLCableIeCategory.Items.Clear();
            this.cmbOLCableIeCategoryN.Items.Clear();
            string sqlString = "SELECT * FROM 高压线路;";
            dsCableIe = SQLiteHelper.ExecuteDataSet(sqlString);
            this.cmbOLCableIeCategory.DisplayMember = "category";
            this.cmbOLCableIeCategoryN.DisplayMember = "category";
            DataTable dt = dsCableIe.Tables[0].DefaultView.ToTable(true, new string[] { "category" });
           
            this.cmbOLCableIeCategory.DataSource = dt;
            this.cmbOLCableIeCategory.SelectedIndex = 0;

            this.cmbOLCableIeCategoryN.DataSource = dt;
            this.cmbOLCableIeCategoryN.SelectedIndex = 0;
        }
        //过载保护
        private void SetOverLoadControlState()
        {
             // Enables the overload inputs from the master box, and the out-of-service choice
             // disables the detailed inputs. When disabled, the option boxes are cleared so no
             // stale option can replace Iz. The transformer option is enabled only while a
             // transformer panel is visible. The sync state is evaluated last because it reads the
             // boxes cleared here.
             bool bFlag = chkOverLoad.Checked;
             cmbOLOverTreat.Enabled = bFlag;
            //退出时
             if (bFlag && cmbOLOverTreat.SelectedIndex == 2)
             {
                 bFlag = false;
             }
            udOLK.Enabled = bFlag;
            this.txtOLIdz2.Enabled = bFlag;
            udOLTime.Enabled = bFlag;
            chkOLKm.Enabled = bFlag;
            chkOLCableIe.Enabled = bFlag;
            if (!bFlag)
            {
                chkOLKm.Checked = false;
                chkOLCableIe.Checked = false;
                chkOLDTIe.Checked = false;
            }
            if(pnlTransTemplate.Visible && bFlag)
            {
                chkOLDTIe.Enabled = true;
            }
            else
            {
                chkOLDTIe.Enabled = false;
                chkOLDTIe.Checked = false;
            }
            SetOLSyncProtectCtrlState();
        }

        private void SetOLSyncProtectCtrlState()
        {
            // The sync option is allowed only when overload is on, both power boxes are filled,
            // the total equals the maximum (zero imbalance), and overload is not out of service. A
            // checked transformer or cable option unticks sync but leaves its Enabled state
            // unchanged.
            if (chkOverLoad.Checked == false)
            {
                chkOLSyncOutProtect.Checked = false;
                chkOLSyncOutProtect.Enabled = false;
                return;
            }
            if (chkOLDTIe.Checked || chkOLCableIe.Checked)//高压侧之用1.4倍变压器额定容量
            {
                chkOLSyncOutProtect.Checked = false;
                return;
            }
            if(this.txtPes.Text.Length==0 || this.txtPed.Text.Length==0)
            {
                chkOLSyncOutProtect.Enabled = false;
                chkOLSyncOutProtect.Checked = false;
                return;
            }
            //负荷不均衡率 为0时 ；过载不为“退出”时
            if (Math.Abs(Ped - Pes) <= double.Epsilon && chkOverLoad.Checked && cmbOLOverTreat.SelectedIndex != 2)
            {
                chkOLSyncOutProtect.Enabled = true;
            }
            else
            {
                chkOLSyncOutProtect.Checked = false;
                chkOLSyncOutProtect.Enabled = false;
            }
        }

        private void chkSyncOutProtect_CheckedChanged(object sender, EventArgs e)
        {
            // Sync excludes the other two options and sets the multiplier to 1.45 before
            // recalculating.
            if (chkOLSyncOutProtect.Checked)
            {
                chkOLDTIe.Checked = false;
                chkOLCableIe.Checked = false;
                udOLK.Value = (decimal)1.45;
            }
            CalcEventOverLoad();
        }

        private void cmbCableIeCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Lists the cable types for the chosen category. Their ie value is what the overload
            // calculations parse as the cable rated current.
            DataView dv = new DataView(dsCableIe.Tables[0]);
            string filter = "category='" + cmbOLCableIeCategory.Text + "'";
            dv.RowFilter = filter;
            cmbOLCableIeType.DisplayMember = "type";
            cmbOLCableIeType.ValueMember = "ie";
            cmbOLCableIeType.DataSource = dv;
            cmbOLCableIeType.SelectedIndex = 0;
        }
       
        private void OLMain_ValuedChanged(object sender, EventArgs e)
        {
            CalcEventOverLoad();
        }

        private void cmbOverTreat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Control states are updated before the calculation so the calculation reads the
            // adjusted boxes.
            SetOverLoadControlState();
            CalcEventOverLoad();
        }

        private void chkOverLoad_CheckedChanged(object sender, EventArgs e)
        {
            SetOverLoadControlState();
            CalcEventOverLoad();
        }

        private void chkDTIe_CheckedChanged(object sender, EventArgs e)
        {
            // The transformer option excludes sync and cable. Its current box is read-only while
            // the transformer is last, because the calculation writes the computed rated current
            // into it; otherwise the box is editable.
            txtOLDTIe.Enabled = chkOLDTIe.Checked;
            if (chkOLDTIe.Checked)
            {
                chkOLSyncOutProtect.Checked = false;
                chkOLCableIe.Checked = false;
                if (IsLastTransformer())
                {
                    txtOLDTIe.Enabled = false;
                }
                else
                {
                    txtOLDTIe.Enabled = true;
                }
            }
            CalcEventOverLoad();
        }

        private void chkKm_CheckedChanged(object sender, EventArgs e)
        {
            // Clears the old ratio and verdict so unchecking leaves no stale pass or fail. The
            // calculation fills them again only while the box is checked.
            udOLKm.Enabled = chkOLKm.Checked;
            txtOLKm.Text = this.txtOLKmResult.Text= "";
            CalcEventOverLoad();
        }
        #endregion 
    }
}
