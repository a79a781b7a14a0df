/*
 * Builds and keeps the two editable lists of line rows on DxForm: high-voltage rows in lstLineCtl
 * on pnlHVTemplate and low-voltage rows in lstLVLineCtl on pnlLVTemplate. Each row is a set of
 * controls cloned from the template controls and keyed by its delete button. Rows come from the
 * add buttons, or are rebuilt from the SQLite tables by QuickLoadLineDB, and are removed one at a
 * time by their delete buttons or all at once by RemoveAllLine. Adding or removing a row changes
 * the panel height, so the handlers then call ReLayoutLineType to restack the panels, and most
 * also call CalcEventTotal. Selection handlers pass a default line type down to the next row.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Data.SQLite;
using System.Drawing;
using DevComponents.DotNetBar.Controls;
using DBUtility;
using PSDesigner.Module;

namespace PSDesigner
{
    public partial class DxForm : BaseForm, IMessage
    {
        /// <summary>
        /// Clears all rows, then tries one line table after another and stops at the first query
        /// that returns rows. The order is low-voltage switch, transformer, HV switch transformer
        /// protection and HV line, all for the current workspace, and then transformer lines from
        /// any workspace. Each query orders by the parent rowid descending, so the first row
        /// belongs to the most recently inserted parent record. dt.Select keeps only the lines of
        /// that single parent.
        /// </summary>
        private void QuickLoadLineDB()
        {
            // Without this, loaded rows would be appended after whatever rows the user already
            // had.
            RemoveAllLine();
            string sql = @" SELECT 校验_低压开关_线路.* FROM 校验_低压开关_线路 
inner join 校验_低压开关 on 校验_低压开关.工作区id = 校验_低压开关_线路.工作区id 
and 校验_低压开关.编号 = 校验_低压开关_线路.编号 where 校验_低压开关_线路.工作区id=" + GlobalVariables.QUYU_ID.ToString()
                + " order by 校验_低压开关.rowid desc, 校验_低压开关_线路.rowid asc; ";
            DataTable dt = SQLiteHelper.ExecuteDataSet(sql);
            if (dt.Rows.Count > 0)
            {
                // Filters on the 工作区id and 编号 of the first row. Lines of older parent records that
                // came back in the same result are therefore dropped.
                DataRow[] rows = dt.Select("工作区id=" + dt.Rows[0]["工作区id"].ToString() + " and 编号='" + dt.Rows[0]["编号"].ToString() + "'");
                foreach (DataRow dr in rows)
                {
                    List<Control> lstCtl = null;
                    // Only the low-voltage switch table mixes both kinds. 类型 "0" goes to the HV
                    // list and any other value goes to the LV list. The fallback queries below
                    // filter on 类型=0 and always add HV rows.
                    if (dr["类型"].ToString() == "0") lstCtl = AddLine();
                    else lstCtl = AddLVLine();
                    // Each control is found by its exact runtime type, so each row must contain
                    // exactly one ComboBox, one NumericTextBox and one CheckBox. Otherwise Find
                    // returns null and the assignments below throw.
                    ComboBox cbx = (ComboBox)lstCtl.Find((Control c) => { return c.GetType() == typeof(ComboBox); });
                    NumericTextBox txt = (NumericTextBox)lstCtl.Find((Control c) => { return c.GetType() == typeof(NumericTextBox); });
                    CheckBox chk = (CheckBox)lstCtl.Find((Control c) => { return c.GetType() == typeof(CheckBox); });
                    // When this Text is set, the row is still the last one in its list. Any
                    // SelectedIndexChanged this raises therefore has no following row to pass a
                    // default to.
                    cbx.Text = dr["线路类型"].ToString();
                    txt.Text = dr["线路长度"].ToString();
                    // The parallel flag is stored as text, and only "1" counts as checked.
                    chk.Checked = dr["线路是否并联"].ToString() == "1";
                }
            }
            else
            {
                //高压侧线路载入
                sql = @" SELECT 校验_变压器_线路.* FROM 校验_变压器_线路 
inner join 校验_变压器 on 校验_变压器.工作区id = 校验_变压器_线路.工作区id 
and 校验_变压器.编号 = 校验_变压器_线路.编号 where 校验_变压器_线路.类型=0 and 校验_变压器_线路.工作区id="
+ GlobalVariables.QUYU_ID.ToString()
+ " order by 校验_变压器.rowid desc, 校验_变压器_线路.rowid asc; ";
                dt = SQLiteHelper.ExecuteDataSet(sql);
                if (dt.Rows.Count > 0)
                {
                    DataRow[] rows = dt.Select("工作区id=" + dt.Rows[0]["工作区id"].ToString() + " and 编号='" + dt.Rows[0]["编号"].ToString() + "'");
                    foreach (DataRow dr in rows)
                    {
                        List<Control> lstCtl = AddLine();
                        ComboBox cbx = (ComboBox)lstCtl.Find((Control c) => { return c.GetType() == typeof(ComboBox); });
                        NumericTextBox txt = (NumericTextBox)lstCtl.Find((Control c) => { return c.GetType() == typeof(NumericTextBox); });
                        CheckBox chk = (CheckBox)lstCtl.Find((Control c) => { return c.GetType() == typeof(CheckBox); });
                        cbx.Text = dr["线路类型"].ToString();
                        txt.Text = dr["线路长度"].ToString();
                        chk.Checked = dr["线路是否并联"].ToString() == "1";
                    }
                }
                else
                {
                    sql = @" SELECT 校验_高压开关变压器保护_线路.* FROM 校验_高压开关变压器保护_线路  
inner join 校验_高压开关变压器保护 on 校验_高压开关变压器保护.工作区id = 校验_高压开关变压器保护_线路.工作区id 
and 校验_高压开关变压器保护.编号 = 校验_高压开关变压器保护_线路.编号 where 校验_高压开关变压器保护_线路.类型=0 and 校验_高压开关变压器保护_线路.工作区id="
+ GlobalVariables.QUYU_ID.ToString()
+ " order by 校验_高压开关变压器保护.rowid desc, 校验_高压开关变压器保护_线路.rowid asc; ";
                    dt = SQLiteHelper.ExecuteDataSet(sql);
                    if (dt.Rows.Count > 0)
                    {
                        DataRow[] rows = dt.Select("工作区id=" + dt.Rows[0]["工作区id"].ToString() + " and 编号='" + dt.Rows[0]["编号"].ToString() + "'");
                        foreach (DataRow dr in rows)
                        {
                            List<Control> lstCtl = AddLine();
                            ComboBox cbx = (ComboBox)lstCtl.Find((Control c) => { return c.GetType() == typeof(ComboBox); });
                            NumericTextBox txt = (NumericTextBox)lstCtl.Find((Control c) => { return c.GetType() == typeof(NumericTextBox); });
                            CheckBox chk = (CheckBox)lstCtl.Find((Control c) => { return c.GetType() == typeof(CheckBox); });
                            cbx.Text = dr["线路类型"].ToString();
                            txt.Text = dr["线路长度"].ToString();
                            chk.Checked = dr["线路是否并联"].ToString() == "1";
                        }
                    }
                    else
                    {
                        sql = @" SELECT 校验_高压线路_线路.* FROM 校验_高压线路_线路 
inner join 校验_高压线路 on 校验_高压线路.工作区id = 校验_高压线路_线路.工作区id 
and 校验_高压线路.编号 = 校验_高压线路_线路.编号 where 校验_高压线路_线路.类型=0 and 校验_高压线路_线路.工作区id="
+ GlobalVariables.QUYU_ID.ToString()
+ " order by 校验_高压线路.rowid desc, 校验_高压线路_线路.rowid asc; ";
                        dt = SQLiteHelper.ExecuteDataSet(sql);
                        if (dt.Rows.Count > 0)
                        {
                            DataRow[] rows = dt.Select("工作区id=" + dt.Rows[0]["工作区id"].ToString() + " and 编号='" + dt.Rows[0]["编号"].ToString() + "'");
                            foreach (DataRow dr in rows)
                            {
                                List<Control> lstCtl = AddLine();
                                ComboBox cbx = (ComboBox)lstCtl.Find((Control c) => { return c.GetType() == typeof(ComboBox); });
                                NumericTextBox txt = (NumericTextBox)lstCtl.Find((Control c) => { return c.GetType() == typeof(NumericTextBox); });
                                CheckBox chk = (CheckBox)lstCtl.Find((Control c) => { return c.GetType() == typeof(CheckBox); });
                                cbx.Text = dr["线路类型"].ToString();
                                txt.Text = dr["线路长度"].ToString();
                                chk.Checked = dr["线路是否并联"].ToString() == "1";
                            }
                        }
                        else
                        {
                            // This is the last data fallback. Unlike the queries above, it has no
                            // workspace filter, so rows from another workspace's most recent
                            // transformer can be loaded into this form.
                            sql = @" SELECT 校验_变压器_线路.* FROM 校验_变压器_线路 
inner join 校验_变压器 on 校验_变压器.工作区id = 校验_变压器_线路.工作区id 
and 校验_变压器.编号 = 校验_变压器_线路.编号 where 校验_变压器_线路.类型=0 " +
" order by 校验_变压器.rowid desc, 校验_变压器_线路.rowid asc; ";
                            dt = SQLiteHelper.ExecuteDataSet(sql);
                            if (dt.Rows.Count > 0)
                            {
                                DataRow[] rows = dt.Select("工作区id=" + dt.Rows[0]["工作区id"].ToString() + " and 编号='" + dt.Rows[0]["编号"].ToString() + "'");
                                foreach (DataRow dr in rows)
                                {
                                    List<Control> lstCtl = AddLine();
                                    ComboBox cbx = (ComboBox)lstCtl.Find((Control c) => { return c.GetType() == typeof(ComboBox); });
                                    NumericTextBox txt = (NumericTextBox)lstCtl.Find((Control c) => { return c.GetType() == typeof(NumericTextBox); });
                                    CheckBox chk = (CheckBox)lstCtl.Find((Control c) => { return c.GetType() == typeof(CheckBox); });
                                    cbx.Text = dr["线路类型"].ToString();
                                    txt.Text = dr["线路长度"].ToString();
                                    chk.Checked = dr["线路是否并联"].ToString() == "1";
                                }
                            }
                            else
                            {
                                sql = @" SELECT 校验_变压器_线路.* FROM 校验_变压器_线路 
inner join 校验_变压器 on 校验_变压器.工作区id = 校验_变压器_线路.工作区id 
and 校验_变压器.编号 = 校验_变压器_线路.编号 where 校验_变压器_线路.类型=0 "+
" order by 校验_变压器.rowid desc, 校验_变压器_线路.rowid asc; ";
                                dt = SQLiteHelper.ExecuteDataSet(sql);
                                if (dt.Rows.Count > 0)
                                {
                                    DataRow[] rows = dt.Select("工作区id=" + dt.Rows[0]["工作区id"].ToString() + " and 编号='" + dt.Rows[0]["编号"].ToString() + "'");
                                    foreach (DataRow dr in rows)
                                    {
                                        List<Control> lstCtl = AddLine();
                                        ComboBox cbx = (ComboBox)lstCtl.Find((Control c) => { return c.GetType() == typeof(ComboBox); });
                                        NumericTextBox txt = (NumericTextBox)lstCtl.Find((Control c) => { return c.GetType() == typeof(NumericTextBox); });
                                        CheckBox chk = (CheckBox)lstCtl.Find((Control c) => { return c.GetType() == typeof(CheckBox); });
                                        cbx.Text = dr["线路类型"].ToString();
                                        txt.Text = dr["线路长度"].ToString();
                                        chk.Checked = dr["线路是否并联"].ToString() == "1";
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// The cmbLineType text chooses what the add button creates: "线路" adds an HV line row and
        /// "电抗器" shows the single reactor panel. Any other text adds nothing but still relayouts
        /// and recalculates.
        /// </summary>
        private void btnAddHV_Click(object sender, EventArgs e)
        {
            string v = cmbLineType.Text;
            switch (v)
            {
                case "线路":
                    AddLine();
                    // A new row after an existing one gets a default type based on the row above.
                    // If the row above shows "架空线" or its text is not in the list, the new row
                    // keeps index 0 from LoadLineTypeFromDB.
                    if (lstLineCtl.Count >= 2)
                    {
                        // lstLineCtl is in display order, so Count-1 is the row just added and
                        // Count-2 is the row above it. Index 0 of each list is the ComboBox
                        // because AddLine adds the combo first.
                        List<Control> lst0 = lstLineCtl[lstLineCtl.Count - 1].Value;
                        ComboBox cb0 = lst0[0] as ComboBox;
                        List<Control> lst1 = lstLineCtl[lstLineCtl.Count - 2].Value;
                        ComboBox cb1 = lst1[0] as ComboBox;
                        string str = cb1.Text;
                        if (str != "架空线")
                        {
                            int i = cb0.FindStringExact(str);//当前index
                            // The row above must be found, and it must not be the last item,
                            // because i+1 is read next.
                            if (i >= 0 && (i < cb0.Items.Count - 1))
                            {
                                xlRData data = cb0.Items[i + 1] as xlRData;
                                string category = data.Category;
                                // SelectedValue is the bound "category" field. Example: the row
                                // above is at item 3 of category A. If item 4 is also category A,
                                // the new row gets 4. If item 4 is category B, the new row gets 3,
                                // the same type again.
                                if (category == (string)cb1.SelectedValue)
                                {
                                    //表示可用
                                    cb0.SelectedIndex = i + 1;
                                }
                                else
                                {
                                    cb0.SelectedIndex = i;
                                }
                            }
                            else
                            {
                                //表示无变，默认index
                            }
                        }
                    }
                    break;
                case "电抗器":
                    AddReactor();
                    break;
                default:
                    break;
            }
            ReLayoutLineType();
            CalcEventTotal();
        }

        /// <summary>
        /// Only hides the reactor panel; nothing else is cleared. ReLayoutLineType then moves
        /// pnlHVTemplate back up under cmbLineType.
        /// </summary>
        private void btnDelReactor_Click(object sender, EventArgs e)
        {
            pnlReactorTemplate.Visible = false;

            ReLayoutLineType();
            CalcEventTotal();
        }
        /// <summary>
        /// Finds the row whose key is the clicked delete button, removes its controls from the
        /// panel and drops it from the list. It then restacks the remaining rows from the top.
        /// </summary>
        private void btnHVDelLine_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            for (int i = 0; i < lstLineCtl.Count; i++)
            {
                if (lstLineCtl[i].Key == btn)
                {
                    foreach (Control ctl in lstLineCtl[i].Value)
                    {
                        pnlHVTemplate.Controls.Remove(ctl);
                    }
                    lstLineCtl.RemoveAt(i);
                    break;
                }
            }
            //组件整体上移
            int nTop = 0;
            for (int i = 0; i < lstLineCtl.Count; i++)
            {
                // Row i is placed i row-steps below the template combo, so gaps close. Example:
                // with cmbHVLine.Top 5, Height 21 and CTL_INTERVAL 4, the row at index 2 goes to
                // Top 55.
                nTop = (cmbHVLine.Height + CTL_INTERVAL) * i + cmbHVLine.Top;
                foreach (Control ctl in lstLineCtl[i].Value)
                {
                    // Controls are matched by Name. This relies on the clones carrying the
                    // template names; a control with any other name keeps its old position.
                    if (ctl.Name == "cmbHVLine")
                    {
                        ctl.Top = nTop;
                    }
                    else if (ctl.Name == "txtHVLineLen")
                    {
                        ctl.Top = nTop + 1;
                    }
                    else if (ctl.Name == "lblHVKM")
                    {
                        ctl.Top = nTop + 4;
                    }
                    else if (ctl.Name == "chkHVLineParallel")
                    {
                        ctl.Top = nTop + 3;
                    }
                    else if (ctl.Name == "btnHVDelLine")
                    {
                        ctl.Top = nTop - 1;
                    }
                }
            }
            // The panel does not shrink for the first row because AddLine never grew it for that
            // row. When the list becomes empty the panel is hidden instead.
            if (lstLineCtl.Count == 0)
            {
                pnlHVTemplate.Visible = false;
            }
            else
            {
                pnlHVTemplate.Height -= cmbHVLine.Height + CTL_INTERVAL;
            }
            ReLayoutLineType();
            CalcEventTotal();
        }

        /// <summary>
        /// When a combo changes to a type other than "架空线", this finds its row. If there is a next
        /// row and that row's length is still empty, it selects the matching default type there,
        /// with the same next-item-in-category rule as btnAddHV_Click.
        /// </summary>
        private void cmbHVLine_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            bool has = false;
            //当前选中之后自动检查其他ComboBox的值是否为空，为空的话默认为下一个选中的值
            if ((cb.Text != "架空线"))
            {
                for (int i = 0; i < lstLineCtl.Count; i++)
                {
                    List<Control> lst0 = lstLineCtl[i].Value;
                    foreach (Control c in lst0)
                    {
                        if (c.GetType() == typeof(ComboBox))
                        { 
                            ComboBox cb0 = (ComboBox)c;
                            if (cb0 == cb)
                            {
                                //表示当前就是选中的那个ComboBox，判断其下一个是否存在，为空的话默认为下一个
                                if (i+1 < lstLineCtl.Count)
                                {
                                    List<Control> lst1 = lstLineCtl[i + 1].Value;
                                    ComboBox cb1 = lst1[0] as ComboBox;
                                    NumericTextBox txt = lst1[1] as NumericTextBox;
                                    string str1 = (string)cb.SelectedValue;
                                    if (string.IsNullOrEmpty(txt.Text))
                                    {
                                        // The next row is matched by display text, not index. If
                                        // the text is missing, or is the last item, the next row
                                        // is left unchanged.
                                        int i1 = cb1.FindStringExact(cb.Text);//当前index
                                        if (i1 >= 0 && (i1 < cb1.Items.Count - 1))
                                        {
                                            xlRData data = cb1.Items[i1 + 1] as xlRData;
                                            string strCategory = data.Category;
                                            if (strCategory == str1)
                                            {
                                                //表示可用
                                                cb1.SelectedIndex = i1 + 1;
                                            }
                                            else
                                            {
                                                cb1.SelectedIndex = i1;
                                            }
                                        }
                                        else
                                        {
                                            //表示无变，默认index
                                        }
                                    }
                                    
                                }
                                // The combo has been found, so the row search stops whether or not
                                // a next row existed.
                                has = true;
                                break;
                            }
                        }
                    }
                    if (has) break;
                }
            }
            CalcEventTotal();
        }

        private void txtHVLineLen_TextChanged(object sender, EventArgs e)
        {
            CalcEventTotal();
        }

        private void chkHVLineParallel_CheckedChanged(object sender, EventArgs e)
        {
            CalcEventTotal();
        }

        /// <summary>
        /// Allows at most one reactor, because the reactor is a single fixed panel that is shown,
        /// not a cloned row. A second add only shows a notice.
        /// </summary>
        private void AddReactor()
        {
            if (pnlReactorTemplate.Visible == true)
            {
                MessageBox.Show("电抗器已添加！", "提示", MessageBoxButtons.OK);
                return;
            }
            else
            {
                pnlReactorTemplate.Visible = true;
            }
        }

        /// <summary>
        /// Stacks the sections top to bottom. The HV panel sits under cmbLineType, or under the
        /// reactor panel when that is visible. The transform group, pnlLV and pnlLVTemplate follow
        /// in that order. The -2, -9, +5 and -8 offsets overlap the panels' margins.
        /// </summary>
        private void ReLayoutLineType()
        {
            int nbottom = cmbLineType.Bottom - 2;
            if (pnlReactorTemplate.Visible)
            {
                nbottom = pnlReactorTemplate.Bottom - 9;
            }
            pnlHVTemplate.Left = cmbLineType.Left - 3;
            pnlHVTemplate.Top = nbottom + 5;

            // Bottom is Top plus Height whether or not the panel is visible. A hidden HV panel
            // therefore still reserves its last height here, which is 30 after RemoveAllLine.
            grpTransform.Top = pnlHVTemplate.Bottom - 8;
            pnlLV.Top = grpTransform.Bottom;
            pnlLVTemplate.Top = pnlLV.Bottom;
        }

        /// <summary>
        /// Takes both row lists back to their empty state and hides both panels and the reactor.
        /// The HV panel height is set to a fixed 30. The LV panel is shrunk by one row-step for
        /// every row except the first, which undoes what AddLVLine added.
        /// </summary>
        private void RemoveAllLine()
        {
            foreach (KeyValuePair<Control, List<Control>> kvp in lstLineCtl)
            {
                foreach (Control ct in kvp.Value)
                {
                    pnlHVTemplate.Controls.Remove(ct);
                }
            }
            lstLineCtl.Clear();
            pnlHVTemplate.Height = 30;
            pnlHVTemplate.Visible = false;
            pnlReactorTemplate.Visible = false;

            //低压侧线路
            foreach (KeyValuePair<Control, List<Control>> kvp in lstLVLineCtl)
            {
                foreach (Control ct in kvp.Value)
                {
                    pnlLVTemplate.Controls.Remove(ct);
                }
            }
            if (lstLVLineCtl.Count > 0)
            {
                // The factor is Count-1 because AddLVLine does not grow the panel for the first
                // row. Example: 3 rows means 2 row-steps are removed.
                pnlLVTemplate.Height -= (cmbLVLine.Height + CTL_INTERVAL) * (lstLVLineCtl.Count - 1);
            }
            lstLVLineCtl.Clear();
            pnlLVTemplate.Visible = false;

            ReLayoutLineType();
        }
        /// <summary>
        /// 低压线路增加
        /// </summary>
        /// <returns></returns>
        private List<Control> AddLVLine()
        {
            // Each call clones the five template controls. The returned list keeps the order
            // combo, length, label, checkbox, button; callers read index 0 as the combo and index
            // 1 as the length box.
            ComboBox cbx = (ComboBox)ControlFactory.CloneCtrl(cmbLVLine, true);
            NumericTextBox txt = (NumericTextBox)ControlFactory.CloneCtrl(txtLVLineLen, true);
            Label lbl = (Label)ControlFactory.CloneCtrl(lblLVKM, true);
            CheckBox chk = (CheckBox)ControlFactory.CloneCtrl(chkLVLineParallel, true);
            Button btn = (Button)ControlFactory.CloneCtrl(btnLVDelLine, true);
            // Type code 2 loads the low-voltage line types, which use g_byqData.Ue2. The handlers
            // are attached only after the list is bound, so the initial selection does not trigger
            // them.
            LoadLineTypeFromDB(cbx, 2);
            cbx.SelectedIndexChanged += new EventHandler(cmbLVLine_SelectedIndexChanged);
            txt.TextChanged += new EventHandler(txtLVLineLen_TextChanged);
            chk.CheckedChanged += new EventHandler(chkLVLineParallel_CheckedChanged);
            btn.Click += new EventHandler(btnLVDelLine_Click);
            int nTop = 0;
            // The first row stays at the clones' own positions and only makes the panel visible.
            // Later rows are placed Count row-steps lower and grow the panel by one step.
            if (lstLVLineCtl.Count == 0)
            {
                pnlLVTemplate.Visible = true;
            }
            else
            {

                nTop = (cbx.Height + CTL_INTERVAL) * lstLVLineCtl.Count + cbx.Top;
                pnlLVTemplate.Height += cbx.Height + CTL_INTERVAL;
                cbx.Top = nTop;
                txt.Top = cbx.Top + 1;
                lbl.Top = cbx.Top + 4;
                chk.Top = cbx.Top + 2;
                btn.Top = cbx.Top - 1;
            }
            List<Control> lst = new List<Control>();
            lst.Add(cbx);
            lst.Add(txt);
            lst.Add(lbl);
            lst.Add(chk);
            lst.Add(btn);
            // The delete button is the key, so btnLVDelLine_Click can find its row from the
            // sender.
            lstLVLineCtl.Add(new KeyValuePair<Control, List<Control>>(btn, lst));
            return lst;
        }
        /// <summary>
        /// High-voltage version of AddLVLine. It uses type code 0 and pnlHVTemplate, and the combo
        /// is placed 2 pixels above the computed step.
        /// </summary>
        private List<Control> AddLine()
        {
            ComboBox cbx = (ComboBox)ControlFactory.CloneCtrl(cmbHVLine, true);
            NumericTextBox txt = (NumericTextBox)ControlFactory.CloneCtrl(txtHVLineLen, true);
            Label lbl = (Label)ControlFactory.CloneCtrl(lblHVKM, true);
            CheckBox chk = (CheckBox)ControlFactory.CloneCtrl(chkHVLineParallel, true);
            Button btn = (Button)ControlFactory.CloneCtrl(btnHVDelLine, true);
            LoadLineTypeFromDB(cbx, 0);
            cbx.SelectedIndexChanged += new EventHandler(cmbHVLine_SelectedIndexChanged);
            txt.TextChanged += new EventHandler(txtHVLineLen_TextChanged);
            chk.CheckedChanged += new EventHandler(chkHVLineParallel_CheckedChanged);
            btn.Click += new EventHandler(btnHVDelLine_Click);
            int nTop = 0;
            if (lstLineCtl.Count == 0)
            {
                pnlHVTemplate.Visible = true;
            }
            else
            {

                // Example: with 2 existing rows, Height 21, CTL_INTERVAL 4 and a clone Top of 5,
                // nTop is 55 and the combo goes to 53. The panel grows by Height+6 here, while
                // btnHVDelLine_Click shrinks it by Height+CTL_INTERVAL.
                nTop = (cbx.Height + CTL_INTERVAL) * lstLineCtl.Count + cbx.Top;
                pnlHVTemplate.Height += cbx.Height + 6;
                cbx.Top = nTop - 2;
                txt.Top = cbx.Top + 1;
                lbl.Top = cbx.Top + 4;
                chk.Top = cbx.Top + 3;
                btn.Top = cbx.Top - 1;
            }
            List<Control> lst = new List<Control>();
            lst.Add(cbx);
            lst.Add(txt);
            lst.Add(lbl);
            lst.Add(chk);
            lst.Add(btn);
            lstLineCtl.Add(new KeyValuePair<Control, List<Control>>(btn, lst));
            return lst;
        }


        /// <summary>
        /// Binds the combo to the line types for one voltage level. Code 0 uses the voltage in
        /// CshForm.paramData.Ue and any other code uses g_byqData.Ue2. The list order decides which
        /// item counts as the "next" type in the default rules.
        /// </summary>
        private void LoadLineTypeFromDB(ComboBox box, int ntype)
        {
            double dblUe = (ntype == 0 ? CshForm.paramData.Ue : g_byqData.Ue2);
            IList<xlRData> LineList = Utility.LoadxlRDataFromDB(ntype, dblUe);
            // With these members, SelectedValue is the category string, which the handlers cast to
            // string, and Text is the displayed type name.
            box.ValueMember = "category";
            box.DisplayMember = "type";
            box.DataSource = LineList;
            // An empty list leaves the combo with no selection. The text-based lookups then find
            // nothing and leave it as it is.
            if (LineList.Count > 0)
            {
                box.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Low-voltage version of btnHVDelLine_Click: removes the clicked row, restacks the rest by
        /// template name with the same offsets, and shrinks or hides pnlLVTemplate.
        /// </summary>
        private void btnLVDelLine_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            for (int i = 0; i < lstLVLineCtl.Count; i++)
            {
                if (lstLVLineCtl[i].Key == btn)
                {
                    foreach (Control ctl in lstLVLineCtl[i].Value)
                    {
                        pnlLVTemplate.Controls.Remove(ctl);
                    }
                    lstLVLineCtl.RemoveAt(i);
                    break;
                }
            }
            //组件整体上移
            int nTop = 0;
            for (int i = 0; i < lstLVLineCtl.Count; i++)
            {
                nTop = (cmbLVLine.Height + CTL_INTERVAL) * i + cmbLVLine.Top;
                foreach (Control ctl in lstLVLineCtl[i].Value)
                {
                    if (ctl.Name == "cmbLVLine")
                    {
                        ctl.Top = nTop;
                    }
                    else if (ctl.Name == "txtLVLineLen")
                    {
                        ctl.Top = nTop + 1;
                    }
                    else if (ctl.Name == "lblLVKM")
                    {
                        ctl.Top = nTop + 4;
                    }
                    else if (ctl.Name == "chkLVLineParallel")
                    {
                        ctl.Top = nTop + 3;
                    }
                    else if (ctl.Name == "btnLVDelLine")
                    {
                        ctl.Top = nTop - 1;
                    }
                }
            }
            if (lstLVLineCtl.Count == 0)
            {
                pnlLVTemplate.Visible = false;
            }
            else
            {
                pnlLVTemplate.Height -= cmbLVLine.Height + CTL_INTERVAL;
            }
            ReLayoutLineType();
            CalcEventTotal();
        }

        /// <summary>
        /// Adds an LV row and, when a row exists above it, copies the above row's selected index
        /// into the new row, or the following index when that item has the same category. There is
        /// no "架空线" exception on this side.
        /// </summary>
        private void btnAddLV_Click(object sender, EventArgs e)
        {
            List<Control> lst0 = AddLVLine();
            if (lstLVLineCtl.Count >= 2)
            {
                List<Control> lstC0 = lstLVLineCtl[lstLVLineCtl.Count - 1].Value;
                ComboBox cb0 = lstC0[0] as ComboBox;
                List<Control> lstC1 = lstLVLineCtl[lstLVLineCtl.Count - 2].Value;
                ComboBox cb1 = lstC1[0] as ComboBox;
                // SelectedValue is read from the row above, so the category test compares item i+1
                // with the above row's own category.
                string str = (string)cb1.SelectedValue;
                int i = cb1.SelectedIndex;
                // The index is reused directly, not looked up by text. This relies on every LV
                // combo holding the same list in the same order.
                if (i >= 0 && (i < cb1.Items.Count - 1))
                {
                    xlRData data = cb1.Items[i + 1] as xlRData;
                    string category = data.Category;
                    if (category == str)
                    {
                        //表示可用
                        cb0.SelectedIndex = i + 1;
                    }
                    else
                    {
                        cb0.SelectedIndex = i;
                    }
                }
                else
                {
                    // This case is reached when the row above has no selection (-1) or has the
                    // last item. -1 clears the new row's selection, and the last index selects the
                    // same last item.
                    cb0.SelectedIndex = i;
                }
            }
            ReLayoutLineType();
            CalcEventTotal();
        }

        /// <summary>
        /// 低压线路选择变化触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbLVLine_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            bool has = false;
            //当前选中之后自动检查其他ComboBox的值是否为空，为空的话默认为下一个选中的值
            for (int i = 0; i < lstLVLineCtl.Count; i++)
            {
                List<Control> lst0 = lstLVLineCtl[i].Value;
                foreach (Control c in lst0)
                {
                    if (c.GetType() == typeof(ComboBox))
                    {
                        ComboBox cb0 = (ComboBox)c;
                        if (cb0 == cb)
                        {
                            //表示当前就是选中的那个ComboBox，判断其下一个是否存在，为空的话默认为下一个
                            if (i + 1 < lstLVLineCtl.Count)
                            {
                                List<Control> lst1 = lstLVLineCtl[i + 1].Value;
                                ComboBox cb1 = lst1[0] as ComboBox;
                                NumericTextBox txt = lst1[1] as NumericTextBox;
                                string str1 = (string)cb.SelectedValue;
                                if (string.IsNullOrEmpty(txt.Text))
                                {
                                    int i1 = cb1.FindStringExact(cb.Text);//当前index
                                    if (i1 >= 0 && (i1 < cb1.Items.Count - 1))
                                    {
                                        xlRData data = cb1.Items[i1 + 1] as xlRData;
                                        string strCategory = data.Category;
                                        if (strCategory == str1)
                                        {
                                            //表示可用
                                            cb1.SelectedIndex = i1 + 1;
                                        }
                                        else
                                        {
                                            cb1.SelectedIndex = i1;
                                        }
                                    }
                                    else
                                    {
                                        //表示无变，默认index
                                    }
                                }

                            }
                            has = true;
                            break;
                        }
                    }
                }
                if (has) break;
            }
            CalcEventTotal();
        }
        /// <summary>
        /// 低压线路值变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtLVLineLen_TextChanged(object sender, EventArgs e)
        {
            CalcEventTotal();
        }
        /// <summary>
        /// 低压是否并联
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkLVLineParallel_CheckedChanged(object sender, EventArgs e)
        {
            CalcEventTotal();
        }

        #region 参数初始化

        /// <summary>
        /// SelectionChangeCommitted is raised by the user's choice, not by code that sets the
        /// selection. Picking a number here reloads the line rows, then relayouts and recalculates.
        /// </summary>
        private void cmbByqNo_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // 从数据库中载入相应的线路单元参数
            LoadLineDBatInit();
            ReLayoutLineType();
            CalcEventTotal();
        }

        /// <summary>
        /// Hover styling for btnCF: a standard look while the pointer is over it and a flat look
        /// otherwise.
        /// </summary>
        private void btnCF_MouseEnter(object sender, EventArgs e)
        {
            btnCF.FlatStyle = FlatStyle.Standard;
            btnCF.ForeColor = SystemColors.ControlText;
        }

        private void btnCF_MouseLeave(object sender, EventArgs e)
        {
            btnCF.FlatStyle = FlatStyle.Flat;
            btnCF.ForeColor = SystemColors.Control;
        }

        /// <summary>
        /// Replaces the current rows with the line rows of the first table in QuickLoadLineDB's
        /// order that has any. ReLayoutLineType runs again because rows are added after
        /// RemoveAllLine's own relayout.
        /// </summary>
        private void btnCF_Click(object sender, EventArgs e)
        {
            //除非特殊指定，否则先将原来的线路清除，然后增加线路
            //查找配置的关联线路信息
            QuickLoadLineDB();
            ReLayoutLineType();
        }
        /// <summary>
        /// btnCF is shown, in its flat style, only while groupBox4 is enabled.
        /// </summary>
        private void groupBox4_EnabledChanged(object sender, EventArgs e)
        {
            if (groupBox4.Enabled == true)
            {
                btnCF.FlatStyle = FlatStyle.Flat;
                btnCF.ForeColor = SystemColors.Control;
                btnCF.Visible = true;
            }
            else
            {
                btnCF.Visible = false;
            }
        }

        /// <summary>
        /// Reprocesses every record listed in the grid, one at a time, using the form itself as the
        /// working buffer. For each row it moves the current cell, empties the line rows, restores
        /// the default settings, puts the number from the first cell into txtNo, runs the category
        /// filter and loads the record from the database, then saves it with UpdateData.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            //取出当前页中的所有编号，然后进行循环参数初始化，程序导入，清空缓存，计算记录
            if (dataGridView.Rows.Count == 0)
            {
                MessageBox.Show("对不起，当前没有数据，无需更新！");
                return;
            }
            else
            {
                if (MessageBox.Show("确定要更新所有数据吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    return;
                WaitFormService.CreateWaitForm("正在更新所有数据，请稍后……");
                foreach (DataGridViewRow dr in dataGridView.Rows)
                {
                    dataGridView.CurrentCell = dr.Cells[0];
                    // Clearing before SetDefaultConfig and LoadDBData makes each record start with
                    // no rows left over from the previous one.
                    RemoveAllLine();
                    SetDefaultConfig();
                    txtNo.Text = dr.Cells[0].Value.ToString();
                    // The handler is called directly with cmbCategory as sender and null event
                    // args. Its effect therefore does not depend on a user edit.
                    cmbFilterCategory_TextUpdate(cmbCategory, null);
                    LoadDBData();
                    //记录更新
                    UpdateData(txtNo.Text);
                }
                // The wait form is closed only after the loop over all rows ends.
                WaitFormService.CloseWaitForm();
                MessageBox.Show("更新完成！");
            }
        }
        #endregion
    }
}
