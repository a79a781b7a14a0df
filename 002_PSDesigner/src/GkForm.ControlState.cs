/*
 * Partial GkForm code that records and resets control state, saves the current record, and
 * recomputes an event total when numeric up-down controls change.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace PSDesigner
{
    public partial class GkForm : BaseForm,IMessage
    {
        private void StoreControlState()
        {
            SetControls(this.Controls, true);

            // These overrides come after SetControls so the six motor checkboxes end up marked
            // enabled in baseControlDic.
            baseControlDic[chkMotorOff].enabled = true;
            baseControlDic[chkMotorLong].enabled = true;
            baseControlDic[chkMotorExper].enabled = true;
            baseControlDic[chkMEMultiple].enabled = true;
            baseControlDic[chkMotorNega].enabled = true;
            baseControlDic[chkMotorNegaII].enabled = true;
        }

        private void RestoreControlState()
        {
            RemoveAllLine();

            InitCalcSet(true);

            // SetControls receives false here and true in StoreControlState.
            SetControls(this.Controls, false);

            picOLOverN.Visible = false;

            SetDefaultConfig();

            InitControlState(false);
        }

        private void btnCreate_Click(object sender, EventArgs e)
        {
           // An empty number stops the save before DataCheck or UpdateData runs.
           if (txtNo.Text == "")
            {
                MessageBox.Show("对不起，请先选择一条记录或者先添加一条记录!");
                return;
            }

            // UpdateData runs only after DataCheck passes. The duplicate-number check runs only
            // when the number differs from the selected record's number.
            if (!DataCheck(dataGridView.CurrentRow != null && txtNo.Text != dataGridView.CurrentRow.Cells[0].Value.ToString())) return;

            UpdateData();
            // The grid is reloaded after every successful update.
            LoadDBGridData();
        }

        private void ud_KeyUp(object sender, KeyEventArgs e)
        {
            // The total is recalculated only when the KeyUp helper returns true.
            if (Utility.NumericUpDown_KeyUp(sender)) CalcEventTotal();
        }

        private void ud_Leave(object sender, EventArgs e)
        {
            Utility.NumericUpDown_Leave(sender);
            // On Leave the total is recalculated whatever the helper does.
            CalcEventTotal();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Components are disposed only when disposing is true, and base.Dispose runs in
                // both cases.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
