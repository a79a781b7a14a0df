/*
 * Keeps the high-voltage switch setting form's protection inputs consistent and manages the form's
 * switch records in SQLite. Most protection sections follow one pattern: a Set...ControlState
 * method derives Enabled and Checked states from the section's master checkbox and its
 * sub-options. The section's event handlers call that method first and its CalcEvent... method
 * second, so the calculation runs against the settled UI state. Add, edit and delete validate
 * through DataCheck, then run their main-record, line and calculation writes inside one
 * transaction on the connection from SQLiteHelper.GetSQLiteConnection. Afterwards the grid is
 * reloaded for the current work area. The grid's first column, the switch number, is the key that
 * ties a grid row to the form.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Collections.Generic;
using System.Linq;
using DevComponents.DotNetBar;
using DBUtility;
using Microsoft.Office.Interop;

namespace PSDesigner
{
    /// <summary>
    /// 高压开关整定Form  
    /// </summary>
    public partial class GkForm : BaseForm,IMessage
    {         
        #region 过负荷保护       
        /// <summary>
        /// Counterpart of chkCableIeN_CheckedChanged for the non-N controls. The category and type
        /// combos follow the cable box. Checking it clears the DTIe and sync-output boxes, so at
        /// most one of the three stays checked; unchecking leaves them as they are. The calculation
        /// runs last, after every state change.
        /// </summary>
        private void chkCableIe_CheckedChanged(object sender, EventArgs e)
        {
            cmbOLCableIeCategory.Enabled = chkOLCableIe.Checked;
            cmbOLCableIeType.Enabled = chkOLCableIe.Checked;
            if (chkOLCableIe.Checked)
            {
                chkOLDTIe.Checked = false;
                chkOLSyncOutProtect.Checked = false;
            }
            CalcEventOverLoad();
        }
        /// <summary>
        /// Derives the N overload section's enable state in two steps. The treatment combo follows
        /// chkOverLoadN alone, but the parameter inputs need the box checked and a treatment other
        /// than index 2. Sub-options that lose their enable are also unchecked, so a disabled
        /// option never stays active.
        /// </summary>
        private void SetOverLoadControlStateN()
        {
            bool v = chkOverLoadN.Checked;
            cmbOLOverTreatN.Enabled = v;
            // Example: the box is checked and SelectedIndex is 2. cmbOLOverTreatN stays enabled,
            // but v becomes false, so udOLKN, txtOLIdz2N, the Km, cable and curve inputs are
            // disabled and their boxes are cleared below.
            if (chkOverLoadN.Checked && cmbOLOverTreatN.SelectedIndex == 2)//不跳闸
            {
                v = false;
            }
            udOLKN.Enabled = v;
            txtOLIdz2N.Enabled = v;
            chkOLKmN.Enabled = v;
            txtOLTimeConstN.Enabled = v;
            chkOLCableIeN.Enabled = v;
            cmbOLCurveTypeN.Enabled = v;

            // Clearing here keeps hidden state from reaching CalcEventOverLoadN while the section
            // is off or set to index 2.
            if (!v)
            {
                chkOLKmN.Checked = false;
                chkOLCableIeN.Checked = false;
                chkOLDTIeN.Checked = false;
            }
            // DTIe is offered only while pnlTransTemplate is visible and the parameters are
            // enabled; in every other case it is both disabled and unchecked.
            if (pnlTransTemplate.Visible & v)
            {
                chkOLDTIeN.Enabled = true;
            }
            else
            {
                chkOLDTIeN.Enabled = false;
                chkOLDTIeN.Checked = false;
            }
            // Runs last because the sync-output rules read chkOLDTIeN and chkOLCableIeN, which the
            // lines above may just have cleared.
            SetOLSyncProtectCtrlStateN();
        }
        /// <summary>
        /// The branches are checked in priority order and the first match decides. Overload off
        /// disables and clears sync output. A checked DTIe or cable option only unchecks it. Empty
        /// power texts disable it. Equal Ped and Pes with a trip treatment enable it. Anything else
        /// disables it.
        /// </summary>
        private void SetOLSyncProtectCtrlStateN()
        {
            if (!chkOverLoadN.Checked)
            {
                chkOLSyncOutProtectN.Checked = false;
                chkOLSyncOutProtectN.Enabled = false;
            }
            else if (chkOLDTIeN.Checked || chkOLCableIeN.Checked)
            {
                // Enabled is left untouched in this branch, so the user can still pick sync
                // output; chkSyncOutProtectN_CheckedChanged then clears DTIe and cable in turn.
                chkOLSyncOutProtectN.Checked = false;
            }
            else if (txtPed.Text.Length == 0 || txtPes.Text.Length == 0)
            {
                // Both txtPed and txtPes must hold text before Ped and Pes are compared.
                chkOLSyncOutProtectN.Enabled = false;
                chkOLSyncOutProtectN.Checked = false;
            }
            else if (Math.Abs(Ped - Pes) <= double.Epsilon && chkOverLoadN.Checked && !(cmbOLOverTreatN.SelectedIndex == 2))
            {
                // The difference must be within double.Epsilon, the smallest positive double, so
                // in practice the values must be equal. Example: Ped 200 and Pes 200 enable the
                // box; Ped 200 and Pes 315 fall to the else branch. Enabling does not check the
                // box.
                chkOLSyncOutProtectN.Enabled = true;
            }
            else
            {
                // Reached when the powers differ or the treatment is index 2 (no trip); sync
                // output is then unavailable.
                chkOLSyncOutProtectN.Enabled = false;
                chkOLSyncOutProtectN.Checked = false;
            }
        }
        /// <summary>
        /// Checking sync output excludes the DTIe and cable options and resets the coefficient;
        /// unchecking changes nothing but the calculation.
        /// </summary>
        private void chkSyncOutProtectN_CheckedChanged(object sender, EventArgs e)
        {
            if (chkOLSyncOutProtectN.Checked)
            {
                chkOLDTIeN.Checked = false;
                chkOLCableIeN.Checked = false;
                // Decimal constructor with lo 145, scale 2, giving 1.45. NumericUpDown.Value
                // throws ArgumentOutOfRangeException if the value lies outside udOLKN's
                // Minimum..Maximum.
                udOLKN.Value = new decimal(145, 0, 0, false, 2);
            }
            CalcEventOverLoadN();
        }        
        /// <summary>
        /// The state is recomputed before the calculation because index 2 disables the parameter
        /// inputs and clears their options.
        /// </summary>
        private void cmbOverTreatN_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetOverLoadControlStateN();
            CalcEventOverLoadN();
        }        
        private void chkOverLoadN_CheckedChanged(object sender, EventArgs e)
        {
            SetOverLoadControlStateN();
            CalcEventOverLoadN();
        }        
        /// <summary>
        /// The first line enables the DTIe value box with its checkbox; when checked, the branch
        /// below may override that. Checking DTIe also clears sync output and the cable option.
        /// </summary>
        private void chkDTIeN_CheckedChanged(object sender, EventArgs e)
        {
            txtOLDTIeN.Enabled = chkOLDTIeN.Checked;
            if (chkOLDTIeN.Checked)
            {
                chkOLSyncOutProtectN.Checked = false;
                chkOLCableIeN.Checked = false;
                // While IsLastTransformer returns true, the box stays checked but txtOLDTIeN is
                // disabled, so its value cannot be edited.
                if (IsLastTransformer())
                {
                    txtOLDTIeN.Enabled = false;
                }
                else
                {
                    txtOLDTIeN.Enabled = true;
                }
            }
            CalcEventOverLoadN();
        }        
        /// <summary>
        /// Both Km result texts are emptied on every toggle, in either direction, so a result from
        /// the previous state is never shown next to the new setting.
        /// </summary>
        private void chkKmN_CheckedChanged(object sender, EventArgs e)
        {
            udOLKmN.Enabled = chkOLKmN.Checked;
            txtOLKmN.Enabled = chkOLKmN.Checked;
            txtOLKmN.Text = txtOLKmResultN.Text = "";
            CalcEventOverLoadN();
        }
        /// <summary>
        /// Same exclusion as the non-N handler: checking the cable option clears DTIe and sync
        /// output before the calculation.
        /// </summary>
        private void chkCableIeN_CheckedChanged(object sender, EventArgs e)
        {
            cmbOLCableIeCategoryN.Enabled = chkOLCableIeN.Checked;
            cmbOLCableIeTypeN.Enabled = chkOLCableIeN.Checked;
            if (chkOLCableIeN.Checked)
            {
                chkOLDTIeN.Checked = false;
                chkOLSyncOutProtectN.Checked = false;
            }
            CalcEventOverLoadN();
        }
        private void cmbCurveTypeN_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Curve indices 0 to 3 use a time constant and show picOLOverN; 4 and above hide both.
            // SelectedIndex -1 (nothing selected) also counts as below 4.
            if (cmbOLCurveTypeN.SelectedIndex < 4)
            {
                txtOLTimeConstN.Enabled = true;
                picOLOverN.Visible = true;
            }
            else
            {
                txtOLTimeConstN.Enabled = false;
                picOLOverN.Visible = false;
            }
            CalcEventOverLoadN();
        }
        /// <summary>
        /// Rebuilds the type list from a new DataView over dsCableIe.Tables[0] filtered to the
        /// chosen category; the filter lives on the view, so the table itself is untouched.
        /// </summary>
        private void cmbCableIeCategoryN_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataView dvCableIe = new DataView(dsCableIe.Tables[0]);
            string strExpr = "category='" + cmbOLCableIeCategoryN.Text + "'";
            dvCableIe.RowFilter = strExpr;

            // DisplayMember and ValueMember are set before DataSource, so the list binds with the
            // type column shown and the ie column as the value.
            cmbOLCableIeTypeN.DisplayMember = "type";
            cmbOLCableIeTypeN.ValueMember = "ie";
            cmbOLCableIeTypeN.DataSource = dvCableIe;
            // Selecting index 0 requires the filtered view to contain at least one row for the
            // chosen category.
            cmbOLCableIeTypeN.SelectedIndex = 0;
        }
        private void OLNMain_ValuedChanged(object sender, EventArgs e)
        {
            CalcEventOverLoadN();
        }
        #endregion
        #region 速断
        /// <summary>
        /// v ends up true when either hide-start mode is checked; it then enables the inputs both
        /// modes share. The result text is cleared on every call.
        /// </summary>
        private void SetHideStartIeControlState()
        {
            txtHSKmResult.Text = "";
            bool v = false;
            //速断Ie
            if (chkHSIe.Checked)
            {
                v = true;
                udHSK.Enabled = true;
            }
            else
            {
                udHSK.Enabled = false;
            }
            //速断K×Ie/Km
            if (chkHSMultiple.Checked)
            {
                // In the multiple mode, udHSK is disabled even though the Ie block above may have
                // enabled it, so this block decides last.
                udHSK.Enabled = false;
                cmbHSMultiple.Enabled = true;
                udHSMultiple.Enabled = true;
                lblHSMultiple.Enabled = true;
                v = true;
            }
            else
            {
                cmbHSMultiple.Enabled = false;
                udHSMultiple.Enabled = false;
                lblHSMultiple.Enabled = false;
            }
            udHSKmj.Enabled = v;
            udHSTime.Enabled = v;
            txtHSIdz2.Enabled = v;
        }
        /// <summary>
        /// Checking one hide-start mode unchecks the other. Setting Checked to a new value raises
        /// that box's CheckedChanged, so its handler runs before this one continues.
        /// </summary>
        private void chkHSIe_CheckedChanged(object sender, EventArgs e)
        {
            if (chkHSIe.Checked)
            {
                chkHSMultiple.Checked = false;
            }
            SetHideStartIeControlState();
            CalcEventHideStartIe();
        }
        private void chkHSMultiple_CheckedChanged(object sender, EventArgs e)
        {
            if (chkHSMultiple.Checked)
            {
                chkHSIe.Checked = false;
            }
            SetHideStartIeControlState();
            CalcEventHideStartIe();
        }
        private void HSK_ValueChanged(object sender, EventArgs e)
        {
            CalcEventHideStartIe();
        }
        #endregion
        #region 短路保护
        /// <summary>
        /// The end-trip and multiple options exclude each other. v turns true when either is
        /// checked and then enables the shared Km, Idz2 and time inputs.
        /// </summary>
        private void SetShortCircuitControlState()
        {
            bool v = false;
            //定期跳闸K×Ie/km    
            if (chkSCEnd.Checked)
            {
                v = true;
                // Clearing chkSCMultiple here means the second block below sees it unchecked.
                // Example: end-trip checked gives udSCKmSet on, udSCMultiple off, shared inputs
                // on.
                chkSCMultiple.Checked = false;
                udSCMultiple.Enabled = false;
            }
            // udSCKmSet depends only on the end-trip option, because v is still false here unless
            // chkSCEnd is checked.
            udSCKmSet.Enabled = v;
            //带时限速断K×Ie/km    
            if (chkSCMultiple.Checked)
            {
                v = true;
                chkSCEnd.Checked = false;
                udSCMultiple.Enabled = true;
            }
            else
            {
                udSCMultiple.Enabled = false;
            }
            udSCKm.Enabled = v;
            txtSCIdz2.Enabled = v;
            udSCTime.Enabled = v;
        }
        private void chkSCEnd_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSCEnd.Checked)
            {
                chkSCMultiple.Checked = false;
            }
            SetShortCircuitControlState();
            CalcEventShortCircuit();
        }
        private void SCMain_ValueChanged(object sender, EventArgs e)
        {
            CalcEventShortCircuit();
        }
        /// <summary>
        /// udSCKmSet is disabled up front; SetShortCircuitControlState then finds chkSCEnd cleared
        /// and keeps it disabled.
        /// </summary>
        private void chkSCMultiple_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSCMultiple.Checked)
            {
                chkSCEnd.Checked = false;
                udSCKmSet.Enabled = false;
            }
            SetShortCircuitControlState();
            CalcEventShortCircuit();
        }
        #endregion
        #region 三相短路过电流保护
        /// <summary>
        /// Both result texts are cleared on every call. With the section on, the coefficient, Idz2
        /// and time inputs are always enabled; the rest depends on the panel position below.
        /// </summary>
        private void SetThreePhaseControlState()
        {
            txtTPCheckResult.Text = "";
            txtTPKmResult.Text = "";
            if (chkThreePhase.Checked)
            {
                bool v = false;
                // When the last entry of lstPanelControl is pnlTransTemplate, v is false: udTPbe
                // and range 2 are disabled and range 2 is unchecked. Otherwise the opposite holds.
                // An empty list also takes the else branch.
                if (lstPanelControl.Count > 0 && lstPanelControl[lstPanelControl.Count-1] ==pnlTransTemplate)
                {
                    v = false;
                    chkTPPreotectRange2.Checked = false;
                }
                else
                {
                    v = true;
                }
             
                udTPbe.Enabled = v;
                chkTPPreotectRange2.Enabled = v;
                // udTPKm is always the opposite of udTPbe, so exactly one of the two inputs is
                // editable while the section is on.
                udTPKm.Enabled = !v;
        
                txtTPIdz2.Enabled = true;
                udTPK.Enabled = true;
                udTPTime.Enabled = true;
            }
            else
            {
                udTPK.Enabled = false;
                udTPbe.Enabled = false;
                txtTPIdz2.Enabled = false;
                udTPTime.Enabled = false;
                udTPKm.Enabled = false;
                chkTPPreotectRange2.Checked = false;
                chkTPPreotectRange2.Enabled = false;
            }
        }
        private void chkThreePhase_CheckedChanged(object sender, EventArgs e)
        {
            SetThreePhaseControlState();
            CalcEventThreePhase();
        }
        private void chkTPPreotectRange2_CheckedChanged(object sender, EventArgs e)
        {
            CalcEventThreePhase();
        }
        private void TPMain_ValueChanged(object sender, EventArgs e)
        {
            CalcEventThreePhase();
        }
        #endregion
        #region 06-0.4kV上下级定时限过电流保护
        /// <summary>
        /// The upper and lower groups are independent: chkULU drives only the upper inputs and
        /// chkULL only the lower ones. Both result texts are cleared first.
        /// </summary>
        private void SetUpLowerControlState()
        {
            txtULUResult.Text = "";
            txtULLResult.Text = "";
            bool v = chkULU.Checked;
            udULUK.Enabled = v;
            txtULUIdzs.Enabled = v;
            udULUbe.Enabled = v;
            txtULUIdz2.Enabled = v;
            udULUTime.Enabled = v;
            bool w = chkULL.Checked;
            udULLK.Enabled = w;
            txtULLIdzx.Enabled = w;
            udULLKm.Enabled = w;
            txtULLIdz2.Enabled = w;
            udULLTime.Enabled = w;
        }
        private void chkULU_CheckedChanged(object sender, EventArgs e)
        {
            SetUpLowerControlState();
            CalcEventUpLower();
        }
        
        private void ULMain_ValueChanged(object sender, EventArgs e)
        {
            CalcEventUpLower();
        }
        #endregion
        #region 单相接地保护
        /// <summary>
        /// Three levels of gating: the master box, then the manual or normal mode radio, then the
        /// XII and NUz2 sub-options, which exist only in normal mode. Each input's Enabled is the
        /// AND of every level above it.
        /// </summary>
        private void SetLeakProtectControlState()
        {
            bool v = chkLeakProtect.Checked;
            if (!v)
            {
                // With the master off, the sub-options are unchecked first, so the AND chains
                // below evaluate to false for them even after the section is switched back on.
                chkLPXII.Checked = false;
                chkLPXII.Enabled = false;
                chkLPNUz2.Checked = false;
            }
            rdoLPManual.Enabled = v;
            rdoLPNormal.Enabled = v;
            // Example: master on and manual mode selected gives the Uz0, Iz0, type and time inputs
            // for manual mode; every normal-mode input is false.
            udLPUz0.Enabled = v && rdoLPManual.Checked;
            txtLPMIz0.Enabled = v && rdoLPManual.Checked;
            cmbLPMType.Enabled = v && rdoLPManual.Checked;
            udLPMTime.Enabled = v && rdoLPManual.Checked;
            udLPK.Enabled = v && rdoLPNormal.Checked;
            txtLPic01.Enabled = v && rdoLPNormal.Checked;
            txtLPL.Enabled = v && rdoLPNormal.Checked;
            txtLPNIz0.Enabled = v && rdoLPNormal.Checked;
            cmbLPNType.Enabled = v && rdoLPNormal.Checked;
            udLPNTime.Enabled = v && rdoLPNormal.Checked;
            chkLPXII.Enabled = v && rdoLPNormal.Checked;
            // The second-stage inputs also need chkLPXII checked; chkLPXII itself is enabled just
            // above, so this reads its current Checked value.
            udLPKm.Enabled = v && rdoLPNormal.Checked && chkLPXII.Checked;
            txtLPic02.Enabled = v && rdoLPNormal.Checked && chkLPXII.Checked;
            chkLPNUz2.Enabled = v && rdoLPNormal.Checked;
            udLPNUz2.Enabled = v && rdoLPNormal.Checked && chkLPNUz2.Checked;
            txtLPXIz0.Enabled = v && rdoLPNormal.Checked && chkLPXII.Checked;
            cmbLPXType.Enabled = v && rdoLPNormal.Checked && chkLPXII.Checked;
            udLPXTime.Enabled = v && rdoLPNormal.Checked && chkLPXII.Checked;
        }
        /// <summary>
        /// Leaving normal mode unchecks both sub-options before the full state is recomputed, so
        /// their dependent inputs end disabled.
        /// </summary>
        private void rdoLP_CheckedChanged(object sender, EventArgs e)
        {
            chkLPXII.Enabled = rdoLPNormal.Checked;
            if (!rdoLPNormal.Checked)
            {
                chkLPXII.Checked = false;
                chkLPNUz2.Checked = false;
            }
            SetLeakProtectControlState();
            CalcEventLeakProtect();
        }
        private void chkLeakProtect_CheckedChanged(object sender, EventArgs e)
        {
            SetLeakProtectControlState();
            CalcEventLeakProtect();
        }
        /// <summary>
        /// Only udLPNUz2 follows here; the checkbox can be toggled only while the section is on in
        /// normal mode, because SetLeakProtectControlState disables it otherwise.
        /// </summary>
        private void chkLPNUz2_CheckedChanged(object sender, EventArgs e)
        {
            udLPNUz2.Enabled = chkLPNUz2.Checked;
            CalcEventLeakProtect();
        }
        /// <summary>
        /// Toggles just the five second-stage inputs, then recalculates; the outer gating is
        /// already enforced by chkLPXII's own Enabled state.
        /// </summary>
        private void chkLPXII_CheckedChanged(object sender, EventArgs e)
        {
            udLPKm.Enabled = chkLPXII.Checked;
            txtLPic02.Enabled = chkLPXII.Checked;
            txtLPXIz0.Enabled = chkLPXII.Checked;
            cmbLPXType.Enabled = chkLPXII.Checked;
            udLPXTime.Enabled = chkLPXII.Checked;
            CalcEventLeakProtect();
        }
        private void LPMain_ValueChanged(object sender, EventArgs e)
        {
            CalcEventLeakProtect();
        }
        #endregion
        #region 负序电压、低电压和线电压保护
        /// <summary>
        /// Three independent groups, each following its own checkbox. txtVPU2eu belongs to the
        /// first group only, so it follows chkVPUdz2g alone.
        /// </summary>
        private void SetVProtectControlState()
        {
            txtVPU2eu.Enabled = chkVPUdz2g.Checked;
            udVPUdz2gK.Enabled = chkVPUdz2g.Checked;
            txtVPUdz2g.Enabled = chkVPUdz2g.Checked;
            cmbVPUdz2g.Enabled = chkVPUdz2g.Checked;
            udVPUdz2gTime.Enabled = chkVPUdz2g.Checked;
            udVPUdz2dK.Enabled = chkVPUdz2d.Checked;
            txtVPUdz2d.Enabled = chkVPUdz2d.Checked;
            cmbVPUdz2d.Enabled = chkVPUdz2d.Checked;
            udVPUdz2dTime.Enabled = chkVPUdz2d.Checked;
            udVPUdz2sK.Enabled = chkVPUdz2s.Checked;
            txtVPUdz2s.Enabled = chkVPUdz2s.Checked;
            cmbVPUdz2s.Enabled = chkVPUdz2s.Checked;
            udVPUdz2sTime.Enabled = chkVPUdz2s.Checked;
        }
        private void chkVPUdz_CheckedChanged(object sender, EventArgs e)
        {            
            SetVProtectControlState();
            CalcEventVProtect();
        }
        private void VPMain_ValueChanged(object sender, EventArgs e)
        {
            CalcEventVProtect();
        }
        #endregion
        #region 06-0.4kV无时限电流速断保护
        /// <summary>
        /// Every lock input follows chkLock; when the section is turned off, chkLKHideIe is also
        /// unchecked so it cannot stay set while disabled.
        /// </summary>
        private void SetLockControlState()
        {
            bool v = chkLock.Checked;
            udLKUzb.Enabled = v;
            txtLKU2eu.Enabled = v;
            txtLKUdz.Enabled = v;
            txtLKUrmax.Enabled = v;
            udLKKmj.Enabled = v;
            txtLKKmu.Enabled = v;
            chkLKHideIe.Enabled = v;
            txtLKI3amax.Enabled = v;
            udLKK.Enabled = v;
            txtLKIz.Enabled = v;
            txtLKKm.Enabled = v;
            txtLKIdz.Enabled = v;
            txtLKIdz2.Enabled = v;
            if (!v)
            {
                chkLKHideIe.Checked = false;
            }
        }
        private void chkLock_CheckedChanged(object sender, EventArgs e)
        {
            SetLockControlState();
            CalcEventLock();
        }
        private void LKMain_ValueChanged(object sender, EventArgs e)
        {
            CalcEventLock();
        }
        #endregion
        #region 06-0.4kV纵联差动保护
        private void SetLongitudinalControlState()
        {
            bool v = chkLongitudinal.Checked;
            udLDK.Enabled = v;
            udLDdI.Enabled = v;
            udLDdx.Enabled = v;
            udLDdz.Enabled = v;
            txtLDI3max.Enabled = v;
            txtLDIz.Enabled = v;
            txtLDW.Enabled = v;
            txtLDIdz.Enabled = v;
            txtLDIdz2.Enabled = v;
            txtLDWz.Enabled = v;
            txtLDKm.Enabled = v;
            udLDKmj.Enabled = v;
        }
        private void chkLongitudinal_CheckedChanged(object sender, EventArgs e)
        {
            SetLongitudinalControlState();
            CalcEventLongitudinal();
        }
        private void LDMain_ValueChanged(object sender, EventArgs e)
        {
            CalcEventLongitudinal();
        }
        #endregion
        #region 6-0.4kV横差接地保护
        private void SetTransverseControlState()
        {
            bool v = chkTransverse.Checked;
            udTSK2.Enabled = v;
            txtTSr1.Enabled = v;
            txtTSx1.Enabled = v;
            txtTSr2.Enabled = v;
            txtTSx2.Enabled = v;
            udTSK.Enabled = v;
            txtTSIdz2.Enabled = v;
            udTSKmj.Enabled = v;

            cmbTSK1.Enabled = v;
        }
        private void chkTransverse_CheckedChanged(object sender, EventArgs e)
        {
            SetTransverseControlState();
            CalcEventTransverse();
        }
        private void TSMain_ValueChanged(object sender, EventArgs e)
        {
            CalcEventTransverse();
        }
        #endregion
        #region 06-0.4kV漏电保护
        /// <summary>
        /// Two sub-options, Udz0 and stage II, sit under the master box. Each is unchecked when the
        /// master is off, and its dependent inputs then read only the sub-option's Checked value.
        /// </summary>
        private void SetLeakEngControlState()
        {
            bool v = chkLeakEng.Checked;
            chkLEUdz0.Enabled = v;
            if (!v)
            {
                chkLEUdz0.Checked = false;
            }
            // Runs after the clear above, so with the master off udLEUdz0 is disabled even if the
            // box had been checked.
            udLEUdz0.Enabled = chkLEUdz0.Checked;
            udLEKmj.Enabled = v;
            txtLELk.Enabled = v;
            txtLELl.Enabled = v;
            txtLElk0.Enabled = v;
            txtLEll0.Enabled = v;
            udLEK.Enabled = v;
            txtLEIdz02.Enabled = v;
            cmbLEType.Enabled = v;
            udLETime.Enabled = v;
            chkLEKII.Enabled = v;
            if (!v)
            {
                chkLEKII.Checked = false;
            }
            // Same ordering as Udz0: stage II is cleared when the master is off, so these four
            // inputs end disabled.
            udLEKII.Enabled = chkLEKII.Checked;
            txtLEIdz02II.Enabled = chkLEKII.Checked;
            cmbLETypeII.Enabled = chkLEKII.Checked;
            udLETimeII.Enabled = chkLEKII.Checked;
        }
        private void chkLE_CheckedChanged(object sender, EventArgs e)
        {
            SetLeakEngControlState();
            CalcEventLeakEng();
        }
        private void LEMain_ValueChanged(object sender, EventArgs e)
        {
            CalcEventLeakEng();
        }
        #endregion
        #region 变压器零序电流保护
        private void SetTransZeroControlState()
        {
            bool v = chkTransZero.Checked;
            udTZK.Enabled = v;
            udTZKmj.Enabled = v;
            txtTZIdz2.Enabled = v;
        }
        private void chkTransZero_CheckedChanged(object sender, EventArgs e)
        {
            SetTransZeroControlState();
            CalcEventTransZero();
        }
        private void TZMain_ValueChanged(object sender, EventArgs e)
        {
            CalcEventTransZero();
        }
        #endregion
        #region 06kV电动机过负荷保护
        /// <summary>
        /// All inputs follow chkMotorOff. When cmbMOType's SelectedText equals the
        /// asynchronous-motor label, txtMObXm is disabled afterwards; this override runs last, so
        /// it wins over the general enable.
        /// </summary>
        private void SetMotorOffControlState()
        {
            bool v = chkMotorOff.Checked;
            udMOK.Enabled = v;
            txtMObXm.Enabled = v;
            cmbMOType.Enabled = v;
            udMOKmj.Enabled = v;
            txtMOIdz2.Enabled = v;
            if (cmbMOType.SelectedText == "异步电动机")
            {
                txtMObXm.Enabled = false;
            }
        }
        private void chkMotorOff_CheckedChanged(object sender, EventArgs e)
        {
            SetMotorOffControlState();
            CalcEventMotorOff();
        }
        private void cmbMOType_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetMotorOffControlState();
            CalcEventMotorOff();
        }
        private void MOMain_ValueChanged(object sender, EventArgs e)
        {
            CalcEventMotorOff();
        }
        #endregion
        #region 06kV电动机堵转保护
        /// <summary>
        /// Same pattern as SetMotorOffControlState for the motor-long controls, keyed on cmbMLType.
        /// </summary>
        private void SetMotorLongControlState()
        {
            bool v = chkMotorLong.Checked;
            udMLK.Enabled = v;
            txtMLbXm.Enabled = v;
            cmbMLType.Enabled = v;
            udMLKmj.Enabled = v;
            txtMLIdz2.Enabled = v;
            if (cmbMLType.SelectedText == "异步电动机")
            {
                txtMLbXm.Enabled = false;
            }
        }
        private void chkMotorLong_CheckedChanged(object sender, EventArgs e)
        {
            SetMotorLongControlState();
            CalcEventMotorLong();
        }
        private void cmbMLType_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetMotorLongControlState();
            CalcEventMotorLong();
        }
        private void MLMain_ValueChanged(object sender, EventArgs e)
        {
            CalcEventMotorLong();
        }
        #endregion
        #region 06kV电动机启动时间过长或启动堵转保护
        /// <summary>
        /// v is reused: the first two inputs follow chkMotorExper, the next four follow
        /// chkMEMultiple alone, whatever the state of chkMotorExper.
        /// </summary>
        private void SetMotorExperControlState()
        {
            bool v = chkMotorExper.Checked;
            txtMEIdzs2.Enabled = v;
            udMETime.Enabled = v;
            v = chkMEMultiple.Checked;
            udMEK1.Enabled = v;
            txtMEIdzd2.Enabled = v;
            udMEK1Time.Enabled = v;
            udMEKmj.Enabled = v;
        }
        private void chkMotorExper_CheckedChanged(object sender, EventArgs e)
        {
            SetMotorExperControlState();
            CalcEventMotorExper();
        }
        private void MEMain_ValueChanged(object sender, EventArgs e)
        {
            CalcEventMotorExper();
        }
        #endregion
        #region 06kV电动机负序电流保护
        /// <summary>
        /// Stage II needs both boxes. With the master on, v becomes the stage II box's state; with
        /// the master off, stage II is unchecked and v stays false.
        /// </summary>
        private void SetMotorNegaControlState()
        {
            bool v = chkMotorNega.Checked;
            udMNK.Enabled = v;
            txtMNIdzf1.Enabled = v;
            udMNTime.Enabled = v;
            chkMotorNegaII.Enabled = v;
            if (v)
            {
                v = chkMotorNegaII.Checked;
            }
            else
            {
                chkMotorNegaII.Checked = false;
            }
            udMNKII.Enabled = v;
            txtMNIdzf2.Enabled = v;
            udMNTimeII.Enabled = v;
        }
        private void chkMotorNega_CheckedChanged(object sender, EventArgs e)
        {
            SetMotorNegaControlState();
            CalcEventMotorNega();
        }
        private void MNMain_ValueChanged(object sender, EventArgs e)
        {
            CalcEventMotorNega();
        }
        #endregion
        #region 母线保护
        private void SetBaseLineOffControlState()
        {
            bool v = chkBaseLineOff.Checked;
            udBLKmj.Enabled = v;
            udBLK.Enabled = v;
            udBLTimeI.Enabled = v;
            udBLTimeU.Enabled = v;
            txtBLIdz2.Enabled = v;
            txtBLUdz2.Enabled = v;
        }
        private void chkBaseLineOff_CheckedChanged(object sender, EventArgs e)
        {
            SetBaseLineOffControlState();
            CalcEventBaseLineOff();
        }
        private void BLMain_ValueChanged(object sender, EventArgs e)
        {
            CalcEventBaseLineOff();
        }
        #endregion
        #region 电源线路过电流保护
        /// <summary>
        /// The N sub-option is enabled only with chkBaseOff and is unchecked when it is turned off;
        /// its two inputs then follow chkBaseOffN.Checked alone.
        /// </summary>
        private void SetBaseLineControlState()
        {
            bool v = chkBaseOff.Checked;
            udBOK.Enabled = v;
            udBOKg.Enabled = v;
            txtBOIei.Enabled = v;
            udBOKmj.Enabled = v;
            txtBOIdz2.Enabled = v;
            chkBaseOffN.Enabled = v;
            if (!v)
            {
                chkBaseOffN.Checked = false;
            }  
            txtBOIdz2N.Enabled = chkBaseOffN.Checked;
            udBOKmjN.Enabled = chkBaseOffN.Checked;
        }
        private void chkBaseOff_CheckedChanged(object sender, EventArgs e)
        {
            SetBaseLineControlState();
            CalcEventBaseOff();
        }
        private void BOMain_ValueChanged(object sender, EventArgs e)
        {
            CalcEventBaseOff();
        }
        #endregion
        private void SetTransLongControlState()
        {
        }
        /// <summary>
        /// Adds a typed-in value to the combo box's items and saves the full list. Text equal to an
        /// existing item, compared case-sensitively, returns early and writes nothing. Example:
        /// items A and B with text C gives the list A, B, C written to XML.
        /// </summary>
        private void cmbLUC_Validated(object sender, EventArgs e)
        {
            ComboBox cmb = (ComboBox)sender;
            string str = cmb.Text;
            for (int i = 0; i < cmb.Items.Count; i++)
            {
                // Every item is cast to string, so the combo's items must be strings.
                if (str == (string)cmb.Items[i]) { return; }
            }
            cmb.Items.Add(cmb.Text);
            List<string> CmbItems = new List<string>();
            for (int i = 0; i < cmb.Items.Count; i++)
            {
                CmbItems.Add((string)cmb.Items[i]);
            }
            Utility.LUCDATATYPE eCmbType;
            // The storage category comes from which combo raised the event: cmbLocation maps to
            // LOCATION, cmbUse to USE, and any other sender to COMPANY.
            if (cmb == cmbLocation)
            {
                eCmbType = Utility.LUCDATATYPE.LOCATION;
            }
            else if (cmb == cmbUse)
            {
                eCmbType = Utility.LUCDATATYPE.USE;
            }
            else
            {
                eCmbType = Utility.LUCDATATYPE.COMPANY;
            }
            Utility.WriteLUCDataToXML(eCmbType, CmbItems);
        }
        
        //加载当前区域的开关信息数据到DataGridView中显示
        private void LoadDBGridData()
        {
            // Loads the switches of the current work area into dataSetView and binds its first
            // table. Column 0 is 编号, the number that the click, edit and update code reads through
            // Cells[0].
            string strSqlCommand = string.Format(@"SELECT 编号,型号,负荷总功率 AS [总负荷/kW], 负荷总电流 AS [工作电流/A], 最大负荷额定电流 as [额定电流/A],整定结果 as 整定结论 FROM 高压开关计算 WHERE 工作区id=" + GlobalVariables.QUYU_ID);
            this.dataSetView = DBUtility.SQLiteHelper.ExecuteDataSet(strSqlCommand, null);
            this.dataGridView.DataSource = this.dataSetView.Tables[0];
        }
        //选择DataGridView的某一行，加载某一条开关记录的信息到主表单
        private void dataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Nothing is loaded when the grid is empty or no row is current.
            if (dataGridView.Rows.Count == 0) return;
            if (dataGridView.CurrentRow == null) return;

            //取编号数据行
            string strs = dataGridView.CurrentRow.Cells[0].Value.ToString();

            // Clicking the row already shown keeps the form as it is, so unsaved edits to that
            // record survive.
            if (strs == txtNo.Text)  
            {
                //Nothing to do
            }
            else
            {
                //恢复界面到初始状态
                this.RestoreControlState();

                // The form is reset first so values from the previous record are cleared; the
                // number is assigned before the record, its calculation and its line data are
                // loaded.
                txtNo.Text = strs;
                QueryDBGK();

                CalcSetDBCRUD(CalcSetDBOpt.R);

                //读取线路信息     
                QueryLineDB();
            }           
        }
        //判断编号是否已存在开关数据库中
        private bool CheckSwitchNoExist(string strNo)
        {
            // The number is passed as a parameter; the match is limited to the current work area,
            // so the same number may exist in another area.
            string strSqlCommand = @"SELECT 编号 FROM 高压开关计算 WHERE 编号=@no AND 工作区id=" + GlobalVariables.QUYU_ID;
            DataTable dt = new DataTable();
            using (SQLiteCommand cmd = new SQLiteCommand(strSqlCommand, SQLiteHelper.GetSQLiteConnection()))
            {
                cmd.Parameters.AddWithValue("@no", strNo);
                using (SQLiteDataAdapter da = new SQLiteDataAdapter(cmd))
                {
                    da.Fill(dt);
                }
            }
            // True when at least one row matches.
            return dt.Rows.Count > 0 ? true : false;
        }       
        //控件合格性校验
        private bool DataCheck(bool bNoCheck)
        {            
            //清空校验错误标志
            errorProvider1.Clear();
            // Old error marks are cleared first. The || chain stops at the first failing check, so
            // only that field gets an error mark and validation stops.
            if (!Utility.CheckEmpty(txtNo, "编号不能为空", errorProvider1) || !Utility.CheckEmpty(txtPes, "负荷总功率不能为空", errorProvider1) ||
               !Utility.CheckEmpty(txtPed, "最大负荷功率不能为空", errorProvider1))
            {
                return false;
            }
            // InvalidateEmtpy must return true before the duplicate check runs.
            if (!InvalidateEmtpy()) return false;

            // Adding always checks for duplicates; editing checks only when the number changed,
            // so the record can keep its own number.
            if (bNoCheck)
            {
                #region 校验“编号”不能重复
                string strNo = txtNo.Text;               
                // A duplicate gets the error mark, and its text is selected and focused for
                // correction.
                if (CheckSwitchNoExist(strNo))
                {
                    errorProvider1.SetError(txtNo, "编号不能重复");
                    txtNo.SelectAll();
                    txtNo.Focus();
                    return false;
                }
                #endregion
            }

            return true;
        }               
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // With versionFlag 1 or 2, Common.CheckAddCount compares the grid's row count with
            // GlobalVariables.addCount; any non-empty message blocks the add.
            if (GlobalVariables.versionFlag == "1" || GlobalVariables.versionFlag == "2")
            {
                string strResult= Common.CheckAddCount(dataGridView.Rows.Count,GlobalVariables.addCount);
                if (strResult!="")
                {
                    MessageBox.Show(strResult);
                    return;
                }
            }

            // true forces the duplicate-number check, since a new record must not reuse any number
            // in the area.
            if (!DataCheck(true)) return;

            //开启一个SQLite事务 
            using (SQLiteTransaction tran = SQLiteHelper.GetSQLiteConnection().BeginTransaction())
            {
                try
                {
                    // The three writes run in order and commit together. The transaction belongs
                    // to the connection returned by GetSQLiteConnection, so any write that throws
                    // rolls back all of them.
                    InsertDBGK();
                    InsertLineDB();
                    CalcSetDBCRUD(CalcSetDBOpt.C);

                    tran.Commit();
                }
                catch (Exception ex)
                {
                    // On failure the error is shown and the method returns, so the grid is not
                    // reloaded and the form keeps the user's input.
                    tran.Rollback();//回滚事务   
                    MessageBox.Show(ex.ToString(), @"数据库操作错误。");
                    return;
                }
                // After the commit the grid is reloaded and the last row is made current; the form
                // is then reset for the next entry.
                LoadDBGridData();
                this.dataGridView.DataSource = dataSetView.Tables[0];
                this.dataGridView.Update();
                //设置界面上的Grid 当前活动单元格为最后一行
                dataGridView.CurrentCell = dataGridView.Rows[dataGridView.Rows.Count - 1].Cells[0];

                //恢复界面到初始状态
                this.RestoreControlState();
            }
        }
        /// <summary>
        /// Validation runs first, then confirmation; Cancel leaves the database unchanged.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // The duplicate-number check runs only when the number differs from the selected
            // record's number.
            if (!DataCheck(dataGridView.CurrentRow != null && txtNo.Text != dataGridView.CurrentRow.Cells[0].Value.ToString())) return;

            if (System.Windows.Forms.MessageBox.Show("确定要修改当前整定开关吗？", "",
             System.Windows.Forms.MessageBoxButtons.OKCancel) ==
             System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }

            // The grid is reloaded after UpdateData whether or not the update committed, because
            // UpdateData reports errors itself and returns normally.
            UpdateData();
            LoadDBGridData();
        }
        /// <summary>
        /// Reads the old number from the selected row before writing, so UpdateDBGK can find the
        /// record even when txtNo has changed. The three updates commit or roll back together.
        /// </summary>
        private void UpdateData()
        {
            //原记录编号
            string strNoOld = dataGridView.CurrentRow.Cells[0].Value.ToString();

            //开启一个SQLite事务 
            using (SQLiteTransaction tran = SQLiteHelper.GetSQLiteConnection().BeginTransaction())
            {
                try
                {
                    UpdateDBGK(strNoOld);
                    UpdateLineDB();
                    CalcSetDBCRUD(CalcSetDBOpt.U);

                    tran.Commit();
                }
                catch (Exception ex)
                {
                    tran.Rollback();//回滚事务   
                    MessageBox.Show(ex.ToString(), @"数据库操作错误。");
                    return;
                }
            }
        }
        /// <summary>
        /// Deletes after confirmation, in the reverse order of btnAdd_Click's writes: calculation
        /// data, then line data, then the main record, all in one transaction.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确定要删除当前整定开关吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            //开启一个SQLite事务 
            using (SQLiteTransaction tran = SQLiteHelper.GetSQLiteConnection().BeginTransaction())
            {
                try
                {
                    CalcSetDBCRUD(CalcSetDBOpt.D);
                    DeleteLineDB();
                    DeleteDBGK();

                    tran.Commit();
                }
                catch (Exception ex)
                {
                    tran.Rollback();//回滚事务   
                    MessageBox.Show(ex.ToString(), @"数据库操作错误。");
                    return;
                }

                // Reached only after a commit; on failure the grid and the form stay as they were.
                LoadDBGridData();

                //恢复界面到初始状态
                this.RestoreControlState();
            }
        }
        private void btnClear_Click(object sender, EventArgs e)
        {
            //恢复界面到初始状态
            this.RestoreControlState();
        }
        private void btnQuit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
