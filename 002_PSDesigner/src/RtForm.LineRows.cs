/*
 * Fills the fuse-check form's combo boxes from the SQLite tables and keeps the selected
 * transformer, switch and line rows in step with each other. Most selection handlers reload
 * dependent data in a fixed order (transformer by number, then `GetByqData`, `LoadSwitchFromDB`,
 * `LoadRTFromDB`) and end with `CalcEventTotal` so results follow every edit. `GetOtherUIData` and
 * `LoadSwitchTypeDataFromDB` share the field `gType`: the first stores a remembered switch type,
 * the second selects it once the category combo reloads the type list. High- and low-voltage line
 * rows are cloned from template controls, tracked in `lstLineCtl` and `lstLVLineCtl` keyed by each
 * row's delete button, and stacked by `ReLayoutLineType`.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DBUtility;
using PSDesigner.Module;

namespace PSDesigner
{
    public partial class RtForm : BaseForm, IMessage
    {
        /// <summary>
        /// Loads the load-total-power choices from three check tables of the current workspace into
        /// `txtPes`, keeping the full rows in `dsPes` and restoring `curText` afterwards.
        /// </summary>
        private void LoadPesDataFromDB(string curText = "")
        {
            this.txtPes.Items.Clear();
            // The transformer part joins each check row to its catalogue entry at the same low
            // voltage `g_byqData.Ue2`, then self-joins on equal power and keeps only the row with
            // the smallest ROWID. For example, rows with ROWID 4 and 9 and the same power keep
            // only 4. The switch and line parts are appended with UNION ALL and are not
            // de-duplicated here.
            string strSQL = @"select *
from (
	select s1.负荷总功率 || '（' || '低压开' || '编号：' || s1.编号 || '）' as 展示
	,s1.编号
	,s1.负荷总功率
	,s1.加权平均功率因数
	,s1.最大负荷功率
	,s1.最大负荷功率因数
	,s1.最大启动电流倍数
	,s1.需用系数
    ,s1.需用系数值
from (
	SELECT t.ROWID
		,t.编号
		,t.负荷总功率
		,t.加权平均功率因数
		,t.最大负荷功率
		,t.最大负荷功率因数
		,t.最大启动电流倍数
		,t.需用系数
        ,t.需用系数值
		,t1.ue2
	FROM 校验_变压器 t
	LEFT JOIN 变压器 t1 on t.系列 = t1.category
		and t.型号 = t1.type
	where t.工作区id = " + GlobalVariables.QUYU_ID + @"
				and t1.ue2 = " + g_byqData.Ue2 + @" and t1.state=0
and t.低压工作电压=" + g_byqData.Ue2 + @"
	) s1
LEFT JOIN (
	SELECT t.ROWID
		,t.负荷总功率
	FROM 校验_变压器 t
	LEFT JOIN 变压器 t1 on t.系列 = t1.category
		and t.型号 = t1.type
	where t.工作区id = " + GlobalVariables.QUYU_ID + @"
				and t1.ue2 = " + g_byqData.Ue2 + @" and t1.state=0
and t.低压工作电压=" + g_byqData.Ue2 + @"
	) s2 ON s1.负荷总功率 = s2.负荷总功率
	AND s1.ROWID > s2.ROWID
WHERE s2.负荷总功率 IS NULL
)UNION ALL
select * from  (
  SELECT 负荷总功率||'（'||'低压开'||'编号：'|| 编号||'）' as 展示, 
编号, 负荷总功率, 加权平均功率因数, 最大负荷功率, 最大负荷功率因数, 最大启动电流倍数, 需用系数, 需用系数值 FROM 校验_低压开关 where  工作区id =" + GlobalVariables.QUYU_ID + @"
)UNION ALL
select * from   (
 SELECT 负荷总功率||'（'||'低压开'||'编号：'|| 编号||'）' as 展示, 
编号, 负荷总功率, 加权平均功率因数, 最大负荷功率, 最大负荷功率因数, 最大启动电流倍数, 需用系数, 需用系数值 FROM 校验_低压线路 where  工作区id =" + GlobalVariables.QUYU_ID + @"
);";

            dsPes = SQLiteHelper.ExecuteDataSet(strSQL, null);
            this.txtPes.DisplayMember = "负荷总功率";
            // Distinct over the single power column removes the duplicates the UNION ALL can still
            // produce, so each value is listed once.
            DataTable dt = dsPes.Tables[0].DefaultView.ToTable(true, new string[] { "负荷总功率" });
            this.ComboBoxDataSource(this.txtPes, dt, "负荷总功率");
            this.txtPes.Text = curText;
        }

        /// <summary>
        /// Same pattern as `LoadPesDataFromDB`, but for the maximum-load-power column,
        /// de-duplicating the transformer rows on that column and keeping the rows in `dsPed`.
        /// </summary>
        private void LoadPedDataFromDB(string curText = "")
        {
            this.txtPed.Items.Clear();
            string strSQL = @"select *
from (
	select s1.编号
	,s1.最大负荷功率
	,s1.最大负荷功率因数
	,s1.最大启动电流倍数
from (
	SELECT t.ROWID
		,t.编号
		,t.最大负荷功率
		,t.最大负荷功率因数
		,t.最大启动电流倍数
		,t1.ue2
	FROM 校验_变压器 t
	LEFT JOIN 变压器 t1 on t.系列 = t1.category
		and t.型号 = t1.type
	where t.工作区id = " + GlobalVariables.QUYU_ID + @"
				and t1.ue2 = " + g_byqData.Ue2 + @" and t1.state=0
and t.低压工作电压=" + g_byqData.Ue2 + @"
	) s1
LEFT JOIN (
	SELECT t.ROWID
		,t.最大负荷功率
	FROM 校验_变压器 t
	LEFT JOIN 变压器 t1 on t.系列 = t1.category
		and t.型号 = t1.type
	where t.工作区id = " + GlobalVariables.QUYU_ID + @"
				and t1.ue2 = " + g_byqData.Ue2 + @" and t1.state=0
and t.低压工作电压=" + g_byqData.Ue2 + @"
	) s2 ON s1.最大负荷功率 = s2.最大负荷功率
	AND s1.ROWID > s2.ROWID
WHERE s2.最大负荷功率 IS NULL
)UNION ALL
select * from  (
  SELECT 
编号,  最大负荷功率, 最大负荷功率因数, 最大启动电流倍数 FROM 校验_低压开关 where  工作区id =" + GlobalVariables.QUYU_ID + @"
)UNION ALL
select * from   (
 SELECT 
编号,  最大负荷功率, 最大负荷功率因数, 最大启动电流倍数 FROM 校验_低压线路 where  工作区id =" + GlobalVariables.QUYU_ID + @"
);";
            this.txtPed.DisplayMember = "最大负荷功率";
            dsPed = SQLiteHelper.ExecuteDataSet(strSQL, null);
            DataTable dt = dsPed.Tables[0].DefaultView.ToTable(true, new string[] { "最大负荷功率" });
            this.ComboBoxDataSource(this.txtPed, dt, "最大负荷功率");
            this.txtPed.Text = curText;
        }

        /// <summary>
        /// Shows the types of one category from the cached `g_dsRT`, sorted by the `ie` column,
        /// with `if` as the value member. It does nothing until that data set has been loaded.
        /// </summary>
        private void LoadRTTypeDataFromDB(string strCategory)
        {
            if (g_dsRT == null)
                return;
            DataView vi = new DataView(g_dsRT.Tables[0]);
            string strFilter = "category='" + strCategory + "'";
            vi.RowFilter = strFilter;
            vi.Sort = "ie";
            this.cmbRTType.DisplayMember = "type";
            this.cmbRTType.ValueMember = "if";
            this.cmbRTType.DataSource = vi;
            this.cmbRTType.SelectedIndex = 0;
        }

        /// <summary>
        /// Reloads the switch catalogue only when the transformer's low voltage differs from
        /// `old_Ue2`, so repeated selections at the same voltage keep the current switch choice.
        /// </summary>
        private void LoadSwitchFromDB()
        {
            if (g_byqData == null || old_Ue2 == g_byqData.Ue2)
                return;
            string strSQL = "SELECT * FROM 高低压开关 WHERE ue = " + g_byqData.Ue2 + " and state=0 ORDER BY category";
            g_dsSwitch = SQLiteHelper.ExecuteDataSet(strSQL, null);
            this.cmbCategory.DisplayMember = "category";
            DataTable dt = g_dsSwitch.Tables[0].DefaultView.ToTable(true, new string[] { "category" });
            this.ComboBoxDataSource(this.cmbCategory, dt, "category");
            // Category selection is picked only when at least one switch exists for this voltage.
            // Setting `cmbCategory.SelectedIndex` fires `cmbCategory_SelectedIndexChanged`, which
            // rebuilds the type list and selects `gType`.
            if (dt.Rows.Count > 0)
            {
                // Prefers the newest switch choice recorded in this workspace. A result of 0,
                // whether nothing was found or the match sits at index 0, makes it search the
                // other workspaces instead, which also rewrites `gType`.
                int nIndex = GetOtherUIData(true);
                if (nIndex == 0)
                {
                    nIndex = GetOtherUIData(false);
                }
                //加载最新数据
                if (dataGridView.Rows.Count > 0)
                {
                    // When the grid already has rows, the last row's first cell is taken as a
                    // record number and the switch series and type stored for it replace the
                    // remembered choice. The type is set after the category so it overrides what
                    // the category handler selected.
                    string strId = dataGridView.Rows[dataGridView.Rows.Count - 1].Cells[0].Value.ToString();
                    strSQL = "SELECT * FROM 校验_熔体 WHERE 编号='" + strId.Replace("'", "''") + "' AND 工作区id=" + GlobalVariables.QUYU_ID + ";";
                    DataRow dInfo = SQLiteHelper.ExecuteDataSet(strSQL).Rows[0];
                    cmbCategory.SelectedIndex = cmbCategory.FindStringExact(dInfo["高低压开关系列"].ToString());
                    cmbType.SelectedIndex = cmbType.FindStringExact(dInfo["高低压开关型号"].ToString());
                }
                else
                {
                    this.cmbCategory.SelectedIndex = nIndex;
                }
            }

        }

        /// <summary>
        /// Returns the `cmbCategory` index of the most recent switch used in this workspace
        /// (`bSelf` true) or in any other workspace (false), and stores that switch's type in
        /// `gType`. Three tables are tried in turn, and the first one that has any row decides. A
        /// category missing from the combo yields 0.
        /// </summary>
        private int GetOtherUIData(bool bSelf)
        {
            int nRet = 0;
            // The operator is spliced into the workspace comparison, giving either `工作区id=` or
            // `工作区id!=`. `ORDER BY ROWID DESC LIMIT 1` picks the newest row.
            string strFilter = bSelf ? "=" : "!=";

            string strSQL = $"SELECT * FROM 校验_低压开关 WHERE 工作区id{strFilter}{GlobalVariables.QUYU_ID} ORDER BY ROWID DESC LIMIT 1";
            DataTable dsInfo = SQLiteHelper.ExecuteDataSet(strSQL, null).Tables[0];
            if (dsInfo.Rows.Count > 0)
            {
                string category = dsInfo.Rows[0]["高低压开关系列"].ToString();
                int index = cmbCategory.FindStringExact(category);
                nRet = (index == -1) ? nRet : index;
                gType = dsInfo.Rows[0]["高低压开关型号"].ToString();
                return nRet;
            }

            // This table names its columns `开关系列`/`开关型号` rather than the `高低压开关…` names used by
            // the other two tables.
            strSQL = $"SELECT * FROM 校验_低压开关短路校验 WHERE 工作区id{strFilter}{GlobalVariables.QUYU_ID} ORDER BY ROWID DESC LIMIT 1";
            dsInfo = SQLiteHelper.ExecuteDataSet(strSQL, null).Tables[0];
            if (dsInfo.Rows.Count > 0)
            {
                string category = dsInfo.Rows[0]["开关系列"].ToString();
                int index = cmbCategory.FindStringExact(category);
                nRet = (index == -1) ? nRet : index;
                gType = dsInfo.Rows[0]["开关型号"].ToString();
                return nRet;
            }

            strSQL = $"SELECT * FROM 校验_相敏保护 WHERE 工作区id{strFilter}{GlobalVariables.QUYU_ID} ORDER BY ROWID DESC LIMIT 1";
            dsInfo = SQLiteHelper.ExecuteDataSet(strSQL, null).Tables[0];
            if (dsInfo.Rows.Count > 0)
            {
                string category = dsInfo.Rows[0]["高低压开关系列"].ToString();
                int index = cmbCategory.FindStringExact(category);
                nRet = (index == -1) ? nRet : index;
                gType = dsInfo.Rows[0]["高低压开关型号"].ToString();
                return nRet;
            }

            return nRet;
        }

        /// <summary>
        /// Rebuilds the type list for one switch category sorted by `ie`, then selects the
        /// remembered `gType`, or the first type when `gType` is not in the list.
        /// </summary>
        private void LoadSwitchTypeDataFromDB(string strCategory)
        {
            if (g_dsSwitch == null)
                return;
            DataView vi = new DataView(g_dsSwitch.Tables[0]);
            string strFilter = "category='" + strCategory + "'";
            vi.RowFilter = strFilter;
            vi.Sort = "ie";
            this.cmbType.ValueMember = "type";
            ComboBoxDataSource(this.cmbType, vi.ToTable(), "type");
            // With an empty list, setting index 0 throws. The catch swallows that and selects 0
            // only if items exist, so an empty category leaves nothing selected.
            try
            {
                int nIndex = cmbType.FindStringExact(gType);
                this.cmbType.SelectedIndex = (nIndex == -1) ? 0 : nIndex;
            }
            catch
            {
                if (cmbType.Items.Count > 0)
                {
                    this.cmbType.SelectedIndex = 0;
                }
            }

        }

        /// <summary>
        /// Resets the input area to its starting state: clears the lookup combos and error marks,
        /// puts fixed starting values in the numeric spinners, enables manual entry of `txtIdz2`,
        /// and turns off the type-check options.
        /// </summary>
        private void SetDefaultConfig()
        {
            this.cmbLocation.SelectedIndex = -1;
            this.cmbLocation.Text = "";

            this.cmbUse.SelectedIndex = -1;
            this.cmbUse.Text = "";

            this.cmbCompany.SelectedIndex = -1;
            this.cmbCompany.Text = "";
            this.errorProvider1.Clear();
            this.errorProvider2.Clear();

            this.rdoOK.Checked = true;
            this.txtNo.Text = "";
            this.txtI2min.Text = "";
            this.txtI3amax.Text = "";
            this.udcosf.Value = 0.7M;
            this.udcosfd.Value = 0.85M;
            this.udnq.Value = 6M;
            this.txtPes.Text = "";
            this.txtPed.Text = "";
            this.udKx.Value = 0.65M;
            this.udKr.Value = 1.8M;
            this.txtIdz2.Text = "";
            this.txtIdz2.Enabled = true;
            this.udKm.Value = 7;
            this.chkRTType.Checked = false;
            this.chkCheck.Enabled = false;
            this.chkCheck.Checked = false;
            // Only the category combo is guarded against being empty here; `cmbKx` is set to index
            // 0 without a check.
            if (this.cmbCategory.Items.Count > 0)
            {
                this.cmbCategory.SelectedIndex = 0;
            }
            this.cmbKx.SelectedIndex = 0;
            this.lblSelectCode.Text = "";
        }

        #region 配电、线路单线图相关的代码
        /// <summary>
        /// Stacks the line panels vertically. Layout starts under `cmbLineType`, or under the
        /// reactor panel when it is shown, then places the HV rows, the transformer group
        /// (overlapping it by 6 pixels), the LV panel and the LV rows. It must run after any row or
        /// reactor is added or removed, because panel heights change.
        /// </summary>
        private void ReLayoutLineType()
        {
            int top = this.cmbLineType.Bottom - 2;
            if (this.pnlReactorTemplate.Visible)
                top = this.pnlReactorTemplate.Bottom - 9;

            this.pnlHVTemplate.Left = cmbLineType.Left - 3;
            this.pnlHVTemplate.Top = top + 5;
            this.grpTransform.Top = this.pnlHVTemplate.Bottom - 6;
            this.pnlLV.Top = this.grpTransform.Bottom;
            this.pnlLVTemplate.Top = this.pnlLV.Bottom;
        }

        /// <summary>
        /// Adds one low-voltage line row by cloning the template controls, filling its line types
        /// for the transformer's low voltage, and wiring the same handlers as the template. It
        /// returns the row's controls and registers them under the row's delete button.
        /// </summary>
        private List<Control> AddLVLine()
        {
            ComboBox cmbLineLVV = (ComboBox)ControlFactory.CloneCtrl(cmbLVLine, true);
            NumericTextBox txtLineLength = (NumericTextBox)ControlFactory.CloneCtrl(txtLVLineLen, true);
            Label lblLineUnit = (Label)ControlFactory.CloneCtrl(lblLVKM, true);
            CheckBox chkLineParallel = (CheckBox)ControlFactory.CloneCtrl(chkLVLineParallel, true);
            Button btnDelete = (Button)ControlFactory.CloneCtrl(btnLVDelLine, true);
            LoadLineTypeFromDB(cmbLineLVV, 2);
            cmbLineLVV.SelectedIndexChanged += new EventHandler(cmbLVLine_SelectedIndexChanged);
            txtLineLength.TextChanged += new EventHandler(txtLVLineLen_TextChanged);
            chkLineParallel.CheckedChanged += new EventHandler(chkLVLineParallel_CheckedChanged);
            btnDelete.Click += new EventHandler(btnLVDelLine_Click);
            int top = 0;
            // The first row keeps the clone's template position and only reveals the panel. Later
            // rows go below at `(row height + CTL_INTERVAL) × row count + template top`. For
            // instance, with a height-plus-interval of 25 and a top of 3, the third row (count 2)
            // lands at 53.
            if (this.lstLVLineCtl.Count == 0)
            {
                this.pnlLVTemplate.Visible = true;
            }
            else
            {
                top = (cmbLineLVV.Height + CTL_INTERVAL) * this.lstLVLineCtl.Count + cmbLineLVV.Top;
                this.pnlLVTemplate.Height += cmbLineLVV.Height + CTL_INTERVAL;
                cmbLineLVV.Top = top;
                // The fixed offsets line the text box, unit label, check box and button up with
                // the combo of the same row.
                txtLineLength.Top = cmbLineLVV.Top + 1;
                lblLineUnit.Top = cmbLineLVV.Top + 4;
                chkLineParallel.Top = cmbLineLVV.Top + 3;
                btnDelete.Top = cmbLineLVV.Top - 1;
            }
            List<Control> lstCtrl = new List<Control>();
            lstCtrl.Add(cmbLineLVV);
            lstCtrl.Add(txtLineLength);
            lstCtrl.Add(lblLineUnit);
            lstCtrl.Add(chkLineParallel);
            lstCtrl.Add(btnDelete);
            lstLVLineCtl.Add(new KeyValuePair<Control, List<Control>>(btnDelete, lstCtrl));
            return lstCtrl;
        }

        /// <summary>
        /// High-voltage twin of `AddLVLine`. It uses the HV template controls and handlers, loads
        /// line types with `ntype` 0, and records the row in `lstLineCtl`.
        /// </summary>
        private List<Control> AddLine()
        {
            ComboBox cmbLineType = (ComboBox)ControlFactory.CloneCtrl(cmbHVLine, true);
            NumericTextBox txtLineLength = (NumericTextBox)ControlFactory.CloneCtrl(txtHVLineLen, true);
            Label lblLineUnit = (Label)ControlFactory.CloneCtrl(lblHVKM, true);
            CheckBox chkLineParallel = (CheckBox)ControlFactory.CloneCtrl(chkHVLineParallel, true);
            Button btnDelete = (Button)ControlFactory.CloneCtrl(btnHVDelLine, true);
            LoadLineTypeFromDB(cmbLineType, 0);
            cmbLineType.SelectedIndexChanged += new EventHandler(cmbHVLine_SelectedIndexChanged);
            txtLineLength.TextChanged += new EventHandler(txtHVLineLen_TextChanged);
            chkLineParallel.CheckedChanged += new EventHandler(chkHVLineParallel_CheckedChanged);
            btnDelete.Click += new EventHandler(btnHVDelLine_Click);
            int top = 0;
            if (this.lstLineCtl.Count == 0)
            {
                this.pnlHVTemplate.Visible = true;
            }
            else
            {
                top = (cmbLineType.Height + CTL_INTERVAL) * this.lstLineCtl.Count + cmbLineType.Top;
                this.pnlHVTemplate.Height += cmbLineType.Height + CTL_INTERVAL;
                cmbLineType.Top = top;
                txtLineLength.Top = cmbLineType.Top + 1;
                lblLineUnit.Top = cmbLineType.Top + 4;
                chkLineParallel.Top = cmbLineType.Top + 3;
                btnDelete.Top = cmbLineType.Top - 1;
            }
            List<Control> lstCtrl = new List<Control>();
            lstCtrl.Add(cmbLineType);
            lstCtrl.Add(txtLineLength);
            lstCtrl.Add(lblLineUnit);
            lstCtrl.Add(chkLineParallel);
            lstCtrl.Add(btnDelete);
            lstLineCtl.Add(new KeyValuePair<Control, List<Control>>(btnDelete, lstCtrl));
            return lstCtrl;
        }

        /// <summary>
        /// Binds line types to a row combo. `ntype` 0 uses the rated voltage from
        /// `CshForm.paramData`; any other value uses the transformer's low voltage `Ue2`. The first
        /// entry is selected when the list is not empty.
        /// </summary>
        private void LoadLineTypeFromDB(ComboBox box, int ntype)
        {
            double dUe = (ntype == 0) ? CshForm.paramData.Ue : g_byqData.Ue2;
            var lst = Utility.LoadxlRDataFromDB(ntype, dUe);

            box.ValueMember = "category";
            box.DisplayMember = "type";
            box.DataSource = lst;
            if (lst.Count > 0)
            {
                box.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Returns the per-unit reactance and resistance of the line with this category and type,
        /// chosen by voltage band. An unknown line gives 0 for both.
        /// </summary>
        private void GetXRValue(string strCategory, string strType, double dUe, out double x0, out double r0)
        {
            var lst = Utility.LoadxlRDataFromDB(0);
            var item = lst.Where(item1 => item1.Category == strCategory && item1.Type == strType).FirstOrDefault();
            if (item == null)
            {
                x0 = r0 = 0;
                return;
            }
            // Bands: below 6 uses the `kv3…in` fields; 6 (within `IsDoubleZero` tolerance) uses
            // `kv6`; above 10 uses `kv10…up`; everything else uses `kv10`. For example, 6.3 and 10
            // both take `kv10`, while 10.5 takes `kv10…up`.
            if (dUe < 6)
            {
                x0 = item.kv3x0in;
                r0 = item.kv3r0in;
            }
            else if (Utility.IsDoubleZero(dUe - 6.0))
            {
                x0 = item.kv6x0;
                r0 = item.kv6r0;
            }
            else if (dUe > 10)
            {
                x0 = item.kv10x0up;
                r0 = item.kv10r0up;
            }
            else
            {
                x0 = item.kv10x0;
                r0 = item.kv10r0;
            }
        }

        /// <summary>
        /// Removes every HV and LV line row and their tracking entries. It hides the HV and reactor
        /// panels, shrinks the HV panel back to 30, then re-stacks the layout.
        /// </summary>
        private void RemoveAllLine()
        {
            foreach (var item1 in this.lstLineCtl)
            {
                foreach (Control item in item1.Value)
                {
                    this.pnlHVTemplate.Controls.Remove(item);
                }

            }
            this.lstLineCtl.Clear();
            this.pnlHVTemplate.Height = 30;
            this.pnlHVTemplate.Visible = false;
            this.pnlReactorTemplate.Visible = false;

            foreach (var item1 in this.lstLVLineCtl)
            {
                foreach (Control item in item1.Value)
                {
                    this.pnlLVTemplate.Controls.Remove(item);
                }
            }
            this.lstLVLineCtl.Clear();
            ReLayoutLineType();
        }

        /// <summary>
        /// Allows a single reactor: a second request only shows a notice, because the reactor is
        /// one fixed panel rather than a cloned row.
        /// </summary>
        private void AddReactor()
        {
            if (this.pnlReactorTemplate.Visible)
            {
                MessageBox.Show("电抗器已添加！", "提示", MessageBoxButtons.OK);
                return;
            }
            this.pnlReactorTemplate.Visible = true;
        }
        #endregion

        /// <summary>
        /// Clears the dynamic line rows before resetting field values, then leaves the form ready
        /// for a new entry.
        /// </summary>
        private void RestoreControlState()
        {
            RemoveAllLine();
            SetDefaultConfig();
        }

        private void btnQuit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Unregisters this form's tab from the main window whenever the form closes, including
        /// through `btnQuit`.
        /// </summary>
        private void RtForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            Program.mainForm.DeleteTab(this);
        }

        /// <summary>
        /// `rdoOK` means the transformer is chosen by number from checked transformers; otherwise
        /// series and type are picked directly. An empty number forces the manual mode. Every path
        /// then refreshes transformer data, fuse data and results.
        /// </summary>
        private void rdoOK_CheckedChanged(object sender, EventArgs e)
        {
            this.cmbByqCategory.Enabled = !this.rdoOK.Checked;
            this.cmbByqType.Enabled = !this.rdoOK.Checked;
            this.cmbByqNo.Enabled = this.rdoOK.Checked;
            if (this.rdoOK.Checked)
            {
                if (this.cmbByqNo.Text == "")
                {
                    this.rdoNG.Checked = true;
                    this.rdoOK.Checked = false;
                }
                LoadByqByNo();
                LoadSwitchFromDB();
            }
            GetByqData();
            LoadRTFromDB();
            CalcEventTotal();
        }

        /// <summary>
        /// The loading order matters. Transformer data is read before the switch, fuse, and power
        /// lists, whose queries depend on `g_byqData`. Defaults are applied before the radio
        /// handler is called directly to sync the enabled states.
        /// </summary>
        private void RtForm_Load(object sender, EventArgs e)
        {
            UpdateCSHData();
            LoadDBGridData();
            LoadCheckedByqData();
            LoadByqData();
            LoadSwitchFromDB();
            LoadRTFromDB();
            Utility.LoadLUCData(cmbLocation, cmbUse, cmbCompany);
            SetDefaultConfig();
            LoadPesDataFromDB();
            LoadPedDataFromDB();
            ReLayoutLineType();
            rdoOK_CheckedChanged(null, null);
            this.btnCF.FlatStyle = FlatStyle.Flat;
            this.btnCF.ForeColor = SystemColors.Control;
            this.btnCF.Visible = true;
            // The update button is shown only when the global `showSjgx` flag is exactly `"1"`.
            this.btnUpdate.Visible = GlobalVariables.showSjgx == "1";
            this.btnAddKG.FlatStyle = FlatStyle.Flat;
            this.btnAddKG.ForeColor = SystemColors.Control;
            this.btnAddKG.Visible = true;
        }

        private void cmbByqCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadByqTypeDataFromDB((sender as ComboBox).Text);
        }

        private void Main_ValueChanged(object sender, EventArgs e)
        {
            CalcEventTotal();
        }

        /// <summary>
        /// Only text exactly `"0"` is flagged as a non-positive setting. The total is recalculated
        /// either way.
        /// </summary>
        private void Fixed_ValueChanged(object sender, EventArgs e)
        {
            NumericTextBox txtBox = sender as NumericTextBox;
            this.errorProvider3.Clear();
            if (txtBox.Text == "0")
            {
                this.errorProvider3.SetError(txtBox, "整定值必须为正数");
            }
            CalcEventTotal();
        }

        /// <summary>
        /// Showing or hiding the extra panel shifts the content and button panels by its height, so
        /// they never overlap it.
        /// </summary>
        private void chkExpend_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkExpend.Checked)
            {
                this.chkExpend.Text = "△";
                this.panelLUU.Visible = true;
                panelContent.Top += panelLUU.Height;
                pnlBtn.Top += panelLUU.Height;
            }
            else
            {
                this.chkExpend.Text = "▽";
                this.panelLUU.Visible = false;
                panelContent.Top -= panelLUU.Height;
                pnlBtn.Top -= panelLUU.Height;
            }
        }

        /// <summary>
        /// Same refresh chain as the other transformer selectors, preceded by syncing the series
        /// and type combos to the chosen number.
        /// </summary>
        private void cmbByqNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadByqByNo();
            GetByqData();
            LoadSwitchFromDB();
            LoadRTFromDB();
            CalcEventTotal();
        }

        /// <summary>
        /// Looks up the chosen number among checked transformers and selects its series, then its
        /// type. The series comes first because its change handler reloads the type list. An entry
        /// missing from a combo sets -1, which clears that selection.
        /// </summary>
        private void LoadByqByNo()
        {
            string strNo = this.cmbByqNo.Text;
            if (strNo != "")
            {
                DataRow[] lstRows = g_dsByqChecked.Tables[0].Select("编号='" + strNo + "'");
                if (lstRows == null || lstRows.Length == 0)
                {
                    return;
                }
                string strCategory = lstRows[0]["系列"].ToString();
                string strType = lstRows[0]["型号"].ToString();

                this.cmbByqCategory.SelectedIndex = cmbByqCategory.FindStringExact(strCategory);
                this.cmbByqType.SelectedIndex = cmbByqType.FindStringExact(strType);

            }
        }

        private void cmbByqType_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetByqData();
            LoadSwitchFromDB();
            LoadRTFromDB();
            CalcEventTotal();
        }

        private void cmbCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadSwitchTypeDataFromDB((sender as ComboBox).Text);
        }

        /// <summary>
        /// Shows the rated voltage and current of the switch matching the current category and
        /// type, then recomputes. An unmatched pair leaves the fields unchanged.
        /// </summary>
        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataRow[] lstRows = g_dsSwitch.Tables[0].Select("category='" + this.cmbCategory.Text + "' AND type='" + this.cmbType.Text + "'");
            if (lstRows == null || lstRows.Length == 0)
                return;
            this.txtUe.Text = lstRows[0]["ue"].ToString();
            this.txtIe.Text = lstRows[0]["ie"].ToString();
            CalcEventTotal();
        }

        /// <summary>
        /// Checks the power inputs on validation without cancelling it: an empty box is marked, and
        /// the parsed values are stored in the `Pes` and `Ped` fields.
        /// </summary>
        private void txtPesPed_Validating(object sender, CancelEventArgs e)
        {
            //确保整个流程没有错误信息
            this.errorProvider1.Clear();
            this.errorProvider2.Clear();
            ComboBox txtBox = (ComboBox)sender;
            if (txtBox.Text.Length == 0)
            {
                this.errorProvider1.SetError(txtBox, "输入值不能为空");
                this.txtPes.Focus();
            }
            else
            {
                // `TryParse` leaves 0 on bad text. With `Pes` 100 and `Ped` 150, both boxes get
                // the error because total load must not be below the largest load.
                double.TryParse(this.txtPes.Text, out Pes);
                double.TryParse(this.txtPed.Text, out Ped);

                if (Pes < Ped)
                {
                    this.errorProvider1.SetError(txtPes, "负荷总功率应>=最大负荷功率");
                    this.errorProvider2.SetError(txtPed, "负荷总功率应>=最大负荷功率");
                }
            }
        }

        /// <summary>
        /// The chained assignment gives every listed control `chkRTType.Checked`. When on, the type
        /// pickers are enabled and `txtIdz2` becomes read-only. When off, `txtIdz2` is editable and
        /// is filled from `txtIz`. The result fields are enabled only when both boxes are checked.
        /// </summary>
        private void chkRTType_CheckedChanged(object sender, EventArgs e)
        {
            this.cmbRTCategory.Enabled = this.cmbRTType.Enabled = this.chkCheck.Enabled = this.label29.Enabled =
                this.label23.Enabled = this.txtIdz2.ReadOnly = this.chkRTType.Checked;
            this.txtIf.Enabled = this.txtRTResult.Enabled = this.label21.Enabled = this.label22.Enabled =
                this.chkCheck.Checked && this.chkRTType.Checked;

            if (!this.chkRTType.Checked)
                this.txtIdz2.Text = this.txtIz.Text;
            CalcEventTotal();
        }

        private void chkCheck_CheckedChanged(object sender, EventArgs e)
        {
            this.txtIf.Enabled = this.txtRTResult.Enabled = this.label21.Enabled = this.label22.Enabled =
                 chkCheck.Checked && chkRTType.Checked;
            CalcEventTotal();
        }

        /// <summary>
        /// Removes the HV row whose delete button was clicked, then re-stacks the remaining rows by
        /// position. For example, after deleting row 1 of 3, the old row 2 moves to slot 1 at
        /// `(height + CTL_INTERVAL) × 1 + template top`.
        /// </summary>
        private void btnHVDelLine_Click(object sender, EventArgs e)
        {
            Button btn = sender as Button;
            for (int i = 0; i < this.lstLineCtl.Count; i++)
            {
                if (lstLineCtl[i].Key == btn)
                {
                    foreach (Control item in this.lstLineCtl[i].Value)
                    {
                        this.pnlHVTemplate.Controls.Remove(item);
                    }
                    this.lstLineCtl.RemoveAt(i);
                    break;
                }
            }
            int top = 0;
            for (int i = 0; i < this.lstLineCtl.Count; i++)
            {
                top = (this.cmbHVLine.Height + CTL_INTERVAL) * i + this.cmbHVLine.Top;
                foreach (Control item in this.lstLineCtl[i].Value)
                {
                    // Controls are matched by the template's names, so this repositioning relies
                    // on clones keeping those names; any other control in the row stays where it
                    // is.
                    if (item.Name == "cmbHVLine")
                        item.Top = top;
                    else if (item.Name == "txtHVLineLen")
                        item.Top = top + 1;
                    else if (item.Name == "lblHVKM")
                        item.Top = top + 4;
                    else if (item.Name == "chkHVLineParallel")
                        item.Top = top + 3;
                    else if (item.Name == "btnHVDelLine")
                        item.Top = top - 1;
                }
            }
            // The panel hides when the last row goes; otherwise it shrinks by one row.
            if (this.lstLineCtl.Count == 0)
            {
                this.pnlHVTemplate.Visible = false;
            }
            else
            {
                this.pnlHVTemplate.Height -= cmbHVLine.Height + CTL_INTERVAL;
            }
            ReLayoutLineType();
            CalcEventTotal();
        }

        private void btnDelReactor_Click(object sender, EventArgs e)
        {
            this.pnlReactorTemplate.Visible = false;
            ReLayoutLineType();
            CalcEventTotal();
        }

        /// <summary>
        /// Adds either a line row or the reactor, depending on `cmbLineType`, then re-stacks and
        /// recomputes.
        /// </summary>
        private void btnAddHV_Click(object sender, EventArgs e)
        {
            string strType = this.cmbLineType.Text;

            switch (strType)
            {
                case "线路":
                    AddLine();
                    var ctrlList = this.lstLineCtl;

                    // From the second line on, the new row defaults from the previous row. When
                    // the previous row shows `架空线`, or its text is absent or is the last item, the
                    // new row keeps its first entry.
                    if (ctrlList.Count < 2)
                    {
                        break;
                    }

                    var aInfo = ctrlList[ctrlList.Count - 1];
                    var cmbNew = aInfo.Value[0] as ComboBox;

                    var bInfo = ctrlList[ctrlList.Count - 2];
                    var cmbOld = bInfo.Value[0] as ComboBox;

                    var strCategory = cmbOld.Text;
                    if (strCategory == "架空线")
                    {
                        break;
                    }
                    int nIndex = cmbNew.FindStringExact(strCategory);
                    if (nIndex < 0 || nIndex >= cmbNew.Items.Count - 1)
                    {
                        break;
                    }

                    // If the next item has the same category as the previous row's value, the new
                    // row advances to it; otherwise it repeats the previous item. For example,
                    // items 3 and 4 both in category A give 4, while item 4 in category B gives 3.
                    var xlRData = cmbNew.Items[nIndex + 1] as xlRData;
                    var cur = xlRData.Category;
                    if (cur == (string)cmbOld.SelectedValue)
                    {
                        cmbNew.SelectedIndex = nIndex + 1;
                    }
                    else
                    {
                        cmbNew.SelectedIndex = nIndex;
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
        /// Adds an LV row and defaults its line type from the previous row by index. This works
        /// because every LV combo is filled from the same list.
        /// </summary>
        private void btnAddLV_Click(object sender, EventArgs e)
        {
            AddLVLine();

            var ctrlList = this.lstLVLineCtl;

            #region 选择和前一行一样的，已经没有，则按顺序下来
            if (ctrlList.Count >= 2)
            {
                var aInfo = ctrlList[ctrlList.Count - 1];
                var cmbNew = aInfo.Value[0] as ComboBox;

                var bInfo = ctrlList[ctrlList.Count - 2];
                var cmbOld = bInfo.Value[0] as ComboBox;

                // Unlike the HV path, the index comes from the previous row's selection rather
                // than a text search.
                var strCategory = (string)cmbOld.SelectedValue;
                int nIndex = cmbOld.SelectedIndex;
                if (nIndex >= 0 && nIndex < cmbOld.Items.Count - 1)
                {
                    //选择和前一行一样的，已经没有，则按顺序下来
                    var xlRData = cmbOld.Items[nIndex + 1] as xlRData;
                    var cur = xlRData.Category;
                    if (cur == strCategory)
                    {
                        cmbNew.SelectedIndex = nIndex + 1;
                    }
                    else
                    {
                        cmbNew.SelectedIndex = nIndex;
                    }
                }
                else
                {
                    // When the previous row has its last item or nothing selected, the same index
                    // is copied, so -1 leaves the new row without a selection.
                    cmbNew.SelectedIndex = nIndex;
                }

            }
            #endregion


            ReLayoutLineType();
            CalcEventTotal();
        }
    }
}
