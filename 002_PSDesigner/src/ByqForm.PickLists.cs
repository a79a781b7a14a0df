/*
 * Handles input events on the transformer form. When either load-power box changes, the code saves
 * cosf0, Kxxlk and Kx0 while Pes equals Ped. It writes those saved values back once the two powers
 * stop matching, then recalculates through CalcEventTotal. Picking a power from a list fills the
 * related fields from the matching dsPes or dsPed row. The Leave handlers either fix free-typed
 * combo text to the first item or reload an empty list from the database.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DevComponents.DotNetBar;
using DBUtility;
using Microsoft.Office.Interop.Word;
using System.Drawing.Printing;

namespace PSDesigner
{
    public partial class ByqForm : BaseForm, IMessage
    {
        /// <summary>
        /// 容量输入变化事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPes_TextChanged(object sender, EventArgs e)
        {
            // Both boxes must hold text for the snapshot logic to run; otherwise the code only
            // recalculates the total.
            if (txtPed.Text.Length > 0 && txtPes.Text.Length > 0)
            {
                // TryParse sets the field to 0 when the text is not a number, so "abc" in both
                // boxes counts as equal.
                double.TryParse(txtPes.Text, out Pes);
                double.TryParse(txtPed.Text, out Ped);
                // Comparing within double.Epsilon is in practice exact equality. While it holds,
                // the current power factor, Kx selection and Kx value are saved.
                if (Math.Abs(Ped - Pes) <= double.Epsilon)
                {//Pes = Ped
                    cosf0 = Convert.ToDouble(udcosf.Value);
                    Kxxlk = cmbKx.SelectedIndex;
                    Kx0 = Convert.ToDouble(udKx.Value);
                }
                else if (lastIsEqual) //然后将上次相等时的值再反赋给“Ped值”
                {
                    // This runs only on the change from equal to unequal, because lastIsEqual
                    // still holds the previous result. The value is clamped to Minimum because
                    // NumericUpDown.Value throws when set below its range.
                    udcosf.Value = Convert.ToDecimal(cosf0) < udcosf.Minimum ? udcosf.Minimum : Convert.ToDecimal(cosf0);
                    cmbKx.SelectedIndex = Kxxlk;
                    if (Kxxlk == 0)
                    {
                        // The numeric Kx is restored only when the saved selection is index 0.
                        udKx.Value = Convert.ToDecimal(Kx0) < udKx.Minimum ? udKx.Minimum : Convert.ToDecimal(Kx0);
                    }
                }
                // lastIsEqual is updated after the restore so the next keystroke can see what the
                // previous state was.
                lastIsEqual = Math.Abs(Ped - Pes) <= double.Epsilon;
            }
            // Runs on every change, even when one of the boxes is empty.
            CalcEventTotal();
        }


        private void txtPes_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (txtPes.Text.Trim().Length > 0)
            {
                // Single quotes are doubled so the typed text stays a valid literal inside the
                // DataTable.Select filter, which needs an exact match.
                DataRow[] dr = dsPes.Tables[0].Select("负荷总功率='" + txtPes.Text.Replace("'", "''") + "'");
                // With no match the fields are left as they are. With several matches the first
                // row is used.
                if (dr.Length < 1) return;
                txtPes.Text = dr[0]["负荷总功率"].ToString();
                // Convert.ToDecimal throws on text that is not numeric, and the up-down control
                // throws on a value outside its range.
                udcosf.Value = Convert.ToDecimal(dr[0]["加权平均功率因数"].ToString());
                txtPed.Text = dr[0]["最大负荷功率"].ToString();
                udcosfd.Value = Convert.ToDecimal(dr[0]["最大负荷功率因数"].ToString());
                udnq.Value = Convert.ToDecimal(dr[0]["最大启动电流倍数"].ToString());
                cmbKx.Text = dr[0]["需用系数"].ToString();
                // The stored coefficient value is copied only when the combo shows this exact
                // literal.
                if (cmbKx.Text == "手动输入")
                {
                    udKx.Value = Convert.ToDecimal(dr[0]["需用系数值"].ToString());
                }
            }
        }

        private void txtPed_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (txtPed.Text.Trim().Length > 0)
            {
                DataRow[] dr = dsPed.Tables[0].Select("最大负荷功率='" + txtPed.Text.Replace("'", "''") + "'");
                // Unlike the Pes lookup, exactly one match is required, so duplicate rows fill
                // nothing.
                if (dr.Length != 1) return;
                txtPed.Text = dr[0]["最大负荷功率"].ToString();
                udcosfd.Value = Convert.ToDecimal(dr[0]["最大负荷功率因数"].ToString());
                udnq.Value = Convert.ToDecimal(dr[0]["最大启动电流倍数"].ToString());
            }
        }

        /// <summary>
        /// When the typed text matches no item, the first item is forced. When the list is empty,
        /// it is reloaded from the database instead.
        /// </summary>
        private void cmbCategory_Leave(object sender, EventArgs e)
        {
            //sub-type combobox data
            if (cmbCategory.Text.Trim().Length > 0 && cmbCategory.SelectedIndex < 0)
            {
                if (cmbCategory.Items.Count > 0)
                {
                    cmbCategory.SelectedIndex = 0;
                }
                else
                {
                    LoadByqDataFromDB();
                }
            }
        }

        private void cmbType_Leave(object sender, EventArgs e)
        {
            //sub-type combobox data
            if (cmbType.Text.Trim().Length > 0 && cmbType.SelectedIndex < 0)
            {
                if (cmbType.Items.Count > 0)
                {
                    cmbType.SelectedIndex = 0;
                }
                else
                {
                    // The type list is loaded for whatever category text is shown at the moment,
                    // even if that text was typed freely.
                    string category = cmbCategory.Text;
                    LoadTypeDataFromDB(category);
                }
            }
        }

        private void cmbHVCategory_Leave(object sender, EventArgs e)
        {
            //sub-type combobox data
            if (cmbHVCategory.Text.Trim().Length > 0 && cmbHVCategory.SelectedIndex < 0)
            {
                if (cmbHVCategory.Items.Count > 0)
                {
                    cmbHVCategory.SelectedIndex = 0;
                }
                else
                {
                    LoadHVSwitchFromDB();
                }
            }
        }

        private void cmbHVType_Leave(object sender, EventArgs e)
        {
            //sub-type combobox data
            if (cmbHVType.Text.Trim().Length > 0 && cmbHVType.SelectedIndex < 0)
            {
                if (cmbHVType.Items.Count > 0)
                {
                    cmbHVType.SelectedIndex = 0;
                }
                else
                {
                    string category = cmbHVCategory.Text;
                    LoadHVTypeDataFromDB(category);
                }
            }
        }

        private void cmbLVCategory_Leave(object sender, EventArgs e)
        {
            //sub-type combobox data
            if (cmbLVCategory.Text.Trim().Length > 0 && cmbLVCategory.SelectedIndex < 0)
            {
                if (cmbLVCategory.Items.Count > 0)
                {
                    cmbLVCategory.SelectedIndex = 0;
                }
                else
                {
                    LoadLVSwitchFromDB();
                }
            }
        }

        private void cmbLVType_Leave(object sender, EventArgs e)
        {
            //sub-type combobox data
            if (cmbLVType.Text.Trim().Length > 0 && cmbLVType.SelectedIndex < 0)
            {
                if (cmbLVType.Items.Count > 0)
                {
                    cmbLVType.SelectedIndex = 0;
                }
                else
                {
                    string category = cmbLVCategory.Text;
                    LoadLVTypeDataFromDB(category);
                }
            }
        }


        public override void RefreshDataOnActivated()
        {
            // Both power lists are reloaded with the current box text whenever the form is
            // activated again.
            LoadPesDataFromDB(this.txtPes.Text);
            LoadPedDataFromDB(this.txtPed.Text);
        }

        /// <summary>
        /// Frees designer components only when called from Dispose(), not from a finalizer, then
        /// lets the base class clean up.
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
