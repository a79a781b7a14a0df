/*
 * Fills the transformer form's load inputs from earlier saved values and completes the switch and
 * transformer selections. Choosing a total-load value finds it in dsPes and copies its power
 * factors, start multiple and demand coefficient into the inputs. Choosing a maximum-load value
 * does the same from dsPed. When a combo loses focus with typed text that matches no item, the
 * Leave handlers pick the first item, or reload the list when it is empty.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Security.Cryptography;
using System.Security.AccessControl;
using System.Security.Principal;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Data.SQLite;
using DBUtility;

namespace PSDesigner
{
    public partial class GKByqForm : BaseForm, IMessage
    {
        private void txtPes_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (txtPes.Text.Trim().Length > 0)
            {
                DataRow[] drFind;
                // Doubling single quotes keeps the typed text a single literal in the DataTable
                // filter. When several records share the same total, the first match wins.
                drFind = this.dsPes.Tables[0].Select("负荷总功率='" + txtPes.Text.Replace("'", "''") + "'");
                if (drFind.Length < 1) return;
                txtPes.Text = drFind[0]["负荷总功率"].ToString();
                // Convert.ToDecimal throws on empty or non-numeric stored text, and a
                // NumericUpDown throws when the value lies outside its Minimum and Maximum.
                udcosf.Value = Convert.ToDecimal(drFind[0]["加权平均功率因数"].ToString());
                txtPed.Text = drFind[0]["最大负荷功率"].ToString();
                udcosfd.Value = Convert.ToDecimal(drFind[0]["最大负荷功率因数"].ToString());
                udnq.Value = Convert.ToDecimal(drFind[0]["最大启动电流倍数"].ToString());
                cmbKx.Text = drFind[0]["需用系数"].ToString();
                // The stored 需用系数值 is read only when the coefficient is the manual-input entry.
                if (cmbKx.Text == "手动输入")
                {
                    udKx.Value = Convert.ToDecimal(drFind[0]["需用系数值"].ToString());
                }
            }
        }

        private void txtPed_SelectedIndexChanged(object sender, EventArgs e)
        {
            {
                if (txtPed.Text.Trim().Length > 0)
                {
                    DataRow[] drFind;
                    drFind = this.dsPed.Tables[0].Select("最大负荷功率='" + txtPed.Text.Replace("'", "''") + "'");
                    // Unlike the total-load lookup, values are copied only when exactly one record
                    // matches; a value shared by several records leaves the inputs unchanged.
                    if (drFind.Length == 1)
                    {
                        txtPed.Text = drFind[0]["最大负荷功率"].ToString();
                        udcosfd.Value = Convert.ToDecimal(drFind[0]["最大负荷功率因数"].ToString());
                        udnq.Value = Convert.ToDecimal(drFind[0]["最大启动电流倍数"].ToString());
                    }
                }
            }
        }

        private void cmbHVCategory_Leave(object sender, EventArgs e)
        {
            // Non-empty text with no selected item is replaced by the first item. When the list
            // has no items, it is reloaded from the database instead.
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
            if (cmbHVType.Text.Trim().Length > 0 && cmbHVType.SelectedIndex < 0)
            {
                if (cmbHVType.Items.Count > 0)
                {
                    cmbHVType.SelectedIndex = 0;
                }
                else
                {
                    // The type list is reloaded for the series currently shown.
                    string strCategory = cmbHVCategory.Text;
                    LoadHVTypeDataFromDB(strCategory);
                }
            }
        }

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
                    LoadByqDataFromDB();
                }
            }
        }

        private void cmbType_Leave(object sender, EventArgs e)
        {
            if (cmbType.Text.Trim().Length > 0 && cmbType.SelectedIndex < 0)
            {
                if (cmbType.Items.Count > 0)
                {
                    cmbType.SelectedIndex = 0;
                }
                else
                {
                    string strCategory = cmbCategory.Text;
                    LoadTypeDataFromDB(strCategory);
                }
            }
        }

        public override void RefreshDataOnActivated()
        {
            // Both load lists are rebuilt each time the form is activated, with the current texts
            // passed in.
            LoadPesDataFromDB(txtPes.Text);
            LoadPedDataFromDB(txtPed.Text);
        }
        
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components is null when the designer created no container components.
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
