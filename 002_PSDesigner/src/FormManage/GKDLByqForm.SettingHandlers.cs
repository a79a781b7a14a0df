/*
 * Copies values typed into one set of text boxes into a paired set, but only while
 * GlobalVariables.defaultValue is the string "1" and the source text is not 非数字. SetChangedState
 * attaches or detaches all of those TextChanged handlers as one group. btnUpdate_Click depends on
 * that: it detaches them before LoadDBData and reattaches them before UpdateData, so boxes filled
 * during loading do not overwrite their pairs. The remaining handlers restyle btnCF on hover,
 * reload line settings when it is clicked, and run a batch update over every grid row behind a
 * wait form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace PSDesigner.FormManage
{
    public partial class GKDLByqForm : BaseForm, IMessage
    {
        #region method

        /// <summary>
        /// true subscribes every mirroring handler and false unsubscribes them. Each true call adds
        /// another subscription, so attach and detach calls must stay balanced to keep one handler
        /// per event. Removing with a new EventHandler works because delegates compare equal when
        /// target and method match; removing one that is not subscribed does nothing.
        /// </summary>
        private void SetChangedState(bool attach)
        {
            if (attach)
            {
                txtSIz.TextChanged += new EventHandler(txtSIz_TextChanged);
                txtOLIz.TextChanged += new EventHandler(txtOLIz_TextChanged);
                txtQBIz.TextChanged += new EventHandler(txtQBIz_TextChanged);
                ntxtGL2Iz1.TextChanged += new EventHandler(ntxtGL2Iz1_TextChanged);
                ntxtGL2Iz2.TextChanged += new EventHandler(ntxtGL2Iz2_TextChanged);
                ntxtDQIz.TextChanged += new EventHandler(ntxtDQIz_TextChanged);
                txtDQUz.TextChanged += new EventHandler(txtDQUz_TextChanged);
                ntxtCDIz.TextChanged += new EventHandler(ntxtCDIz_TextChanged);
                ntxtCDIz2.TextChanged += new EventHandler(ntxtCDIz2_TextChanged);
                txtCDIzb.TextChanged += new EventHandler(txtCDIzb_TextChanged);
                ntxtTAIz.TextChanged += new EventHandler(ntxtTAIz_TextChanged);

                ntxtIz1.TextChanged += new EventHandler(ntxtIz1_TextChanged);
                // ntxtIz2 and ntxtIz3 share ntxtIz1_TextChanged, which reads the sender, so all
                // three boxes write into ntxtIdzLX.
                ntxtIz2.TextChanged += new EventHandler(ntxtIz1_TextChanged);
                ntxtIz3.TextChanged += new EventHandler(ntxtIz1_TextChanged);
                ntxtIzLXGL2.TextChanged += new EventHandler(ntxtIzLXGL2_TextChanged);
                ntxtIz.TextChanged += new EventHandler(ntxtIz_TextChanged);
                ntxtIzFL.TextChanged += new EventHandler(ntxtIzFL_TextChanged);
                txtIz0.TextChanged += new EventHandler(txtIz0_TextChanged);
            }
            else
            {
                txtSIz.TextChanged -= new EventHandler(txtSIz_TextChanged);
                txtOLIz.TextChanged -= new EventHandler(txtOLIz_TextChanged);
                txtQBIz.TextChanged -= new EventHandler(txtQBIz_TextChanged); ;
                ntxtGL2Iz1.TextChanged -= new EventHandler(ntxtGL2Iz1_TextChanged);
                ntxtGL2Iz2.TextChanged -= new EventHandler(ntxtGL2Iz2_TextChanged);
                ntxtDQIz.TextChanged -= new EventHandler(ntxtDQIz_TextChanged);
                txtDQUz.TextChanged -= new EventHandler(txtDQUz_TextChanged);
                ntxtCDIz.TextChanged -= new EventHandler(ntxtCDIz_TextChanged);
                ntxtCDIz2.TextChanged -= new EventHandler(ntxtCDIz2_TextChanged);
                txtCDIzb.TextChanged -= new EventHandler(txtCDIzb_TextChanged);
                ntxtTAIz.TextChanged -= new EventHandler(ntxtTAIz_TextChanged);
                ntxtIz1.TextChanged -= new EventHandler(ntxtIz1_TextChanged);
                // Detaches the shared handler from each of the three boxes, matching the three
                // separate subscriptions made on attach.
                ntxtIz2.TextChanged -= new EventHandler(ntxtIz1_TextChanged);
                ntxtIz3.TextChanged -= new EventHandler(ntxtIz1_TextChanged);
                ntxtIzLXGL2.TextChanged -= new EventHandler(ntxtIzLXGL2_TextChanged);
                ntxtIz.TextChanged -= new EventHandler(ntxtIz_TextChanged);
                ntxtIzFL.TextChanged -= new EventHandler(ntxtIzFL_TextChanged);
                txtIz0.TextChanged -= new EventHandler(txtIz0_TextChanged);
            }
        }

        /// <summary>
        /// Each handler below follows the same pattern. When defaultValue is anything other than
        /// "1", or the source reads 非数字, the paired box keeps its previous value. Because
        /// TextChanged fires on every keystroke, typing "1.5" writes "1", then "1.", then "1.5"
        /// into txtOLIdz2.
        /// </summary>
        private void txtOLIz_TextChanged(object sender, EventArgs e)
        {
            if (GlobalVariables.defaultValue == "1")
            {
                if (txtOLIz.Text != "非数字")
                {
                    txtOLIdz2.Text = txtOLIz.Text;
                    // Selecting zero characters at TextLength leaves the caret at the end of the
                    // replaced text in the paired box.
                    txtOLIdz2.Select(txtOLIdz2.TextLength, 0);
                }
            }
        }

        /// <summary>
        /// Mirrors txtSIz into txtSIdz2 under the same "1" and 非数字 conditions.
        /// </summary>
        private void txtSIz_TextChanged(object sender, EventArgs e)
        {
            if (GlobalVariables.defaultValue == "1")
            {
                if (txtSIz.Text != "非数字")
                {
                    txtSIdz2.Text = txtSIz.Text;
                    txtSIdz2.Select(txtSIdz2.TextLength, 0);
                }
            }
        }

        /// <summary>
        /// Mirrors txtQBIz into txtQBIdz2.
        /// </summary>
        private void txtQBIz_TextChanged(object sender, EventArgs e)
        {
            if (GlobalVariables.defaultValue == "1")
            {
                if (txtQBIz.Text != "非数字")
                {
                    txtQBIdz2.Text = txtQBIz.Text;
                    txtQBIdz2.Select(txtQBIdz2.TextLength, 0);
                }
            }
        }

        /// <summary>
        /// Mirrors ntxtGL2Iz1 into ntxtGL2Idz.
        /// </summary>
        private void ntxtGL2Iz1_TextChanged(object sender, EventArgs e)
        {
            if (GlobalVariables.defaultValue == "1")
            {
                if (ntxtGL2Iz1.Text != "非数字")
                {
                    ntxtGL2Idz.Text = ntxtGL2Iz1.Text;
                    ntxtGL2Idz.Select(ntxtGL2Idz.TextLength, 0);
                }
            }
        }

        /// <summary>
        /// Mirrors ntxtGL2Iz2 into ntxtGL2Idz2.
        /// </summary>
        private void ntxtGL2Iz2_TextChanged(object sender, EventArgs e)
        {
            if (GlobalVariables.defaultValue == "1")
            {
                if (ntxtGL2Iz2.Text != "非数字")
                {
                    ntxtGL2Idz2.Text = ntxtGL2Iz2.Text;
                    ntxtGL2Idz2.Select(ntxtGL2Idz2.TextLength, 0);
                }
            }
        }
        /// <summary>
        /// Mirrors ntxtDQIz into ntxtDQIdz.
        /// </summary>
        private void ntxtDQIz_TextChanged(object sender, EventArgs e)
        {
            if (GlobalVariables.defaultValue == "1")
            {
                if (ntxtDQIz.Text != "非数字")
                {
                    ntxtDQIdz.Text = ntxtDQIz.Text;
                    ntxtDQIdz.Select(ntxtDQIdz.TextLength, 0);
                }
            }
        }

        /// <summary>
        /// Mirrors txtDQUz into ntxtDQUdz.
        /// </summary>
        private void txtDQUz_TextChanged(object sender, EventArgs e)
        {
            if (GlobalVariables.defaultValue == "1")
            {
                if (txtDQUz.Text != "非数字")
                {
                    ntxtDQUdz.Text = txtDQUz.Text;
                    ntxtDQUdz.Select(ntxtDQUdz.TextLength, 0);
                }
            }
        }

        /// <summary>
        /// Mirrors ntxtCDIz into ntxtCDIdz.
        /// </summary>
        private void ntxtCDIz_TextChanged(object sender, EventArgs e)
        {
            if (GlobalVariables.defaultValue == "1")
            {
                if (ntxtCDIz.Text != "非数字")
                {
                    ntxtCDIdz.Text = ntxtCDIz.Text;
                    ntxtCDIdz.Select(ntxtCDIdz.TextLength, 0);
                }
            }
        }

        /// <summary>
        /// Mirrors ntxtCDIz2 into ntxtCDIdz2.
        /// </summary>
        private void ntxtCDIz2_TextChanged(object sender, EventArgs e)
        {
            if (GlobalVariables.defaultValue == "1")
            {
                if (ntxtCDIz2.Text != "非数字")
                {
                    ntxtCDIdz2.Text = ntxtCDIz2.Text;
                    ntxtCDIdz2.Select(ntxtCDIdz2.TextLength, 0);
                }
            }
        }

        /// <summary>
        /// Mirrors txtCDIzb into ntxtCDIdzb.
        /// </summary>
        private void txtCDIzb_TextChanged(object sender, EventArgs e)
        {
            if (GlobalVariables.defaultValue == "1")
            {
                if (txtCDIzb.Text != "非数字")
                {
                    ntxtCDIdzb.Text = txtCDIzb.Text;
                    ntxtCDIdzb.Select(ntxtCDIdzb.TextLength, 0);
                }
            }
        }

        /// <summary>
        /// Mirrors ntxtTAIz into ntxtTAIdz.
        /// </summary>
        private void ntxtTAIz_TextChanged(object sender, EventArgs e)
        {
            if (GlobalVariables.defaultValue == "1")
            {
                if (ntxtTAIz.Text != "非数字")
                {
                    ntxtTAIdz.Text = ntxtTAIz.Text;
                    ntxtTAIdz.Select(ntxtTAIdz.TextLength, 0);
                }
            }
        }

        private void ntxtIz1_TextChanged(object sender, EventArgs e)
        {
            // Any sender that is not a NumericTextBox is ignored. The last of the three boxes to
            // change wins: typing "10" in ntxtIz1 and then "20" in ntxtIz3 leaves ntxtIdzLX at
            // "20".
            if (sender is NumericTextBox)
            {
                var txt = sender as NumericTextBox;
                if (GlobalVariables.defaultValue == "1")
                {
                    if (txt.Text != "非数字")
                    {
                        ntxtIdzLX.Text = txt.Text;
                        ntxtIdzLX.Select(ntxtIdzLX.TextLength, 0);
                    }
                }
            }
        }


        /// <summary>
        /// Mirrors ntxtIzLXGL2 into ntxtIdzLXGL2.
        /// </summary>
        private void ntxtIzLXGL2_TextChanged(object sender, EventArgs e)
        {
            if (GlobalVariables.defaultValue == "1")
            {
                if (ntxtIzLXGL2.Text != "非数字")
                {
                    ntxtIdzLXGL2.Text = ntxtIzLXGL2.Text;
                    ntxtIdzLXGL2.Select(ntxtIdzLXGL2.TextLength, 0);
                }
            }
        }

        /// <summary>
        /// Mirrors ntxtIz into ntxtIdz2.
        /// </summary>
        private void ntxtIz_TextChanged(object sender, EventArgs e)
        {
            if (GlobalVariables.defaultValue == "1")
            {
                if (ntxtIz.Text != "非数字")
                {
                    ntxtIdz2.Text = ntxtIz.Text;
                    ntxtIdz2.Select(ntxtIdz2.TextLength, 0);
                }
            }
        }

        /// <summary>
        /// Mirrors ntxtIzFL into ntxtIdzFL.
        /// </summary>
        private void ntxtIzFL_TextChanged(object sender, EventArgs e)
        {
            if (GlobalVariables.defaultValue == "1")
            {
                if (ntxtIzFL.Text != "非数字")
                {
                    ntxtIdzFL.Text = ntxtIzFL.Text;
                    ntxtIdzFL.Select(ntxtIdzFL.TextLength, 0);
                }
            }
        }

        /// <summary>
        /// Mirrors txtIz0 into ntxtIdz0.
        /// </summary>
        private void txtIz0_TextChanged(object sender, EventArgs e)
        {
            if (GlobalVariables.defaultValue == "1")
            {
                if (txtIz0.Text != "非数字")
                {
                    ntxtIdz0.Text = txtIz0.Text;
                    ntxtIdz0.Select(ntxtIdz0.TextLength, 0);
                }
            }
        }

        #region 重新配置定值

        /// <summary>
        /// While the pointer is over btnCF, it is drawn in Standard style with ControlText
        /// foreground.
        /// </summary>
        private void btnCF_MouseEnter(object sender, EventArgs e)
        {
            btnCF.FlatStyle = FlatStyle.Standard;
            btnCF.ForeColor = SystemColors.ControlText;
        }

        /// <summary>
        /// When the pointer leaves, btnCF returns to Flat style with a Control-colored foreground,
        /// undoing the hover look.
        /// </summary>
        private void btnCF_MouseLeave(object sender, EventArgs e)
        {
            btnCF.FlatStyle = FlatStyle.Flat;
            btnCF.ForeColor = SystemColors.Control;
        }

        /// <summary>
        /// Every click reloads the line data and then calls ReLayoutLineType, in that order.
        /// </summary>
        private void btnCF_Click(object sender, EventArgs e)
        {
            this.LoadLineDBatInit();
            this.ReLayoutLineType();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // An empty grid stops here, before the confirmation prompt and before any wait form is
            // created.
            if (this.dataGridView.Rows.Count == 0)
            {
                MessageBox.Show("对不起，当前没有数据，无需更新！");
                return;
            }
            // Only OK continues; Cancel, or closing the box, which OKCancel reports as Cancel,
            // leaves all rows untouched.
            if (MessageBox.Show("确定要更新所有数据吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            // CloseWaitForm runs in the finally block, so the wait form closes whether every row
            // completes or an exception occurs.
            WaitFormService.CreateWaitForm("正在更新所有数据，请稍后……");
            try
            {
            foreach (DataGridViewRow row in this.dataGridView.Rows)
            {
                // Moves the grid's current cell to the row being processed, so the visible
                // selection follows the batch.
                dataGridView.CurrentCell = row.Cells[0];
                // Each row is cleared with RemoveAllLine and reset with SetDefaultConfig before
                // its own number is loaded.
                RemoveAllLine();
                SetDefaultConfig();
                // Cells[0] is taken as the device number. A row whose first cell has a null Value
                // throws here and stops the batch, and the wait form is then closed.
                txtNo.Text = row.Cells[0].Value.ToString();
                // Invokes the filter handler directly, with cmbHVCategory as sender and null event
                // args, as though that combo's text had been updated.
                cmbFilterCategory_TextUpdate(cmbHVCategory, null);
                // Mirroring is off while LoadDBData runs, so any source box it fills does not
                // overwrite its paired box. It is switched back on before UpdateData.
                SetChangedState(false);
                LoadDBData();
                SetChangedState(true);
                // UpdateData receives the same number just written into txtNo for this row.
                UpdateData(txtNo.Text);

            }
            }
            finally
            {
                WaitFormService.CloseWaitForm();
            }
            // Shown only when the loop finishes. If an exception escapes, the finally block closes
            // the wait form and this message is skipped.
            MessageBox.Show("更新完成！");
        }

        #endregion

        #endregion
    }
}
