/*
 * Stores capacitor-bank protection settings for the current workspace (GlobalVariables.QUYU_ID) in
 * SQLite, and selecting a record in the grid fills the form through LoadDBData. Line segments and
 * an optional reactor are entered as rows of cloned controls kept in lstLineCtl. CalcEventTotal
 * then runs CalcEventSC1 for short-circuit currents, CalcEventMain for the wiring, return and CT
 * coefficients, and CalcEventHVSwitch for computed values, primary-side settings, sensitivities
 * and the conclusion text; all three share the double fields declared at the top. Add, edit and
 * delete write the main row and its segment rows in one transaction, and afterwards OperateOther
 * stores the calculation-process texts through AddorEditByDic. UpdateCSHData must load Ue, Sj, Uj
 * and Ij before any calculation, so the load handler calls it first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Text;
using PSDesigner.Module;
using DBUtility;
using PSDesigner.DBManage;
using PSDesigner.WordUitl;

namespace PSDesigner.FormManage
{
	/// <summary>
	/// 电容器保护Form
	/// </summary>
	public partial class GKDrqForm : BaseForm, IMessage
	{
        /// <summary>
        /// Vertical gap in pixels used to stack cloned segment rows in AddLine and
        /// btnHVDelLine_Click, and to place pnlHVTemplate under the line-type combo in
        /// ReLayoutLineType.
        /// </summary>
        private const int CTL_INTERVAL = 5;
        private System.Windows.Forms.Button btnAdd;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Button btnCreate;
		private System.Windows.Forms.Button btnDel;
		private System.Windows.Forms.Button btnEdit;
		private System.Windows.Forms.Button btnQuit;
		private System.Windows.Forms.ComboBox cmbKj;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.TextBox txtResult;
		private System.Windows.Forms.Label label85;
		private System.Windows.Forms.TextBox txtGKIeb;
		private System.Windows.Forms.Label label13;
		private NumericTextBox txtOLIc;
		private NumericTextBox txtKi;
        private System.Windows.Forms.Button btnClear;
        private NumericTextBox txtPes;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panelLUU;
        private System.Windows.Forms.ComboBox cmbLocation;
        private System.Windows.Forms.ComboBox cmbCompany;
        private System.Windows.Forms.ComboBox cmbUse;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox gbxCurrent;
        private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button btnCF;
		private System.Windows.Forms.Label label61;
		private System.Windows.Forms.Button btnAddHV;
		private System.Windows.Forms.ComboBox cmbLineType;
		private System.Windows.Forms.Panel pnlHVTemplate;
		private System.Windows.Forms.Button btnHVDelLine;
		private System.Windows.Forms.Label lblHVKM;
		private NumericTextBox txtHVLineLen;
		private System.Windows.Forms.CheckBox chkHVLineParallel;
		private System.Windows.Forms.ComboBox cmbHVLine;
		private System.Windows.Forms.Panel pnlReactorTemplate;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Button btnDelReactor;
		private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox txtI2amin;
        private System.Windows.Forms.Label label26;
		private System.Windows.Forms.TextBox txtHVI2;
		private System.Windows.Forms.TextBox txtHVI3max;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label73;
		private System.Windows.Forms.CheckBox chkExpend;
		private System.Windows.Forms.ComboBox cmbHVType;
		private System.Windows.Forms.Panel panelContent;
		private NumericUpDown udKf;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Button btnPe;
        private System.Windows.Forms.Label label35;
		private System.Windows.Forms.ComboBox cmbHVCategory;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.TextBox txtNo;
		private System.Windows.Forms.DataGridView dataGridView;
		/// <summary>
		/// Switch rows for the current Ue with state=0, filled by LoadHVSwitchFromDB and
		/// UpdateKGData. They feed the category and type combos and the Gie lookup in
		/// HV_ValueChanged. The field stays null until the first load, and LoadHVTypeDataFromDB and
		/// HV_ValueChanged return early while it is null.
		/// </summary>
		private DataSet dsHVSwitch = null;
		/// <summary>
		/// Type name taken from the latest record of another protection table by GetOtherUIData.
		/// LoadHVTypeDataFromDB preselects it when the refilled type list contains it.
		/// LoadHVSwitchFromDB resets it to empty before each search.
		/// </summary>
		private string gType = "";
		private System.Windows.Forms.DataGridViewTextBoxColumn dvNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dvType;
        private System.Windows.Forms.ErrorProvider errorProvider2;
        private System.Windows.Forms.Label lblSelectCode;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.ErrorProvider errorProvider3;
        private System.Windows.Forms.ErrorProvider errorProvider4;
        private System.Data.DataSet dataSetView;
        private System.Data.DataTable dataTable;
        private System.Data.DataColumn colNo;
        private System.Data.DataColumn colType;
        private System.Data.DataColumn colPes;
        private System.Data.DataColumn colIc;
        private System.Data.DataColumn colIqd;
        /// <summary>
        /// One entry per segment row. The key is the row's cloned delete button, and the value
        /// holds the five clones in the order combo, length box, km label, parallel check, delete
        /// button. The order is relied on: CalcEventSC1 treats the last entry as the segment where
        /// the device sits, and the combo-preselect code reads Value[0] and Value[1] as the combo
        /// and the length box.
        /// </summary>
        private List<KeyValuePair<Control, List<Control>>> lstLineCtl = new List<KeyValuePair<Control, List<Control>> >();
        /// <summary>
        /// Line impedance rows filtered by the voltage column. Every LoadLineTypeFromDB(...,0) call
        /// replaces them, and CalcEventSC1 reads x0 and r0 from them, so they exist once the first
        /// segment row has been added.
        /// </summary>
        private System.Data.DataSet dsLineType = null;
        private DataSet dsLVLineType = null;
        /// <summary>
        /// Per-unit impedance magnitudes sqrt(R²+X²) used when GlobalVariables.gongcheng is not
        /// "1". bRXmax_1 is taken to the installation point, without the last segment. OperateOther
        /// recomputes bRXmin and bRXmax.
        /// </summary>
        private double bRXmin = 0, bRXmax = 0, bRXmax_1 = 0;
        /// <summary>
        /// Ue comes from CshForm.paramData, Pes is parsed from txtPes, and Ie = Pes/√3/Ue. Example:
        /// Pes 1000 and Ue 10 give Ie ≈ 57.74, shown as "57.74".
        /// </summary>
        private double bXr = 0, Ue = 0, Pes = 0, Ie = 0;
		/// <summary>
		/// Ohmic sums of overhead reactance, other-line reactance and resistance over every segment
		/// except the last. CalcEventSC1 fills them just before it adds the last segment.
		/// </summary>
		private double _Xk_1 = 0, _Xl_1 = 0, _R_1 = 0;
		/// <summary>
		/// Working values for one segment in CalcEventSC1: length, reactance per unit length and
		/// resistance per unit length.
		/// </summary>
		private double la = 0, x0 = 0, r0 = 0;
		/// <summary>
		/// Ohmic sums over all segments, copied from CalcEventSC1's running totals. OperateOther
		/// reports them.
		/// </summary>
		private double _Xk=0,_Xl=0, _R = 0;
        /// <summary>
        /// Per-unit forms of the full sums, each computed as ohms × Sj / Uj².
        /// </summary>
        private double bXk = 0, bXl = 0 ,bR =0;
        /// <summary>
        /// Base power, voltage and current. Uj and Ij come from the 标么值基准 row whose ue and sj match
        /// Ue and Sj.
        /// </summary>
        private double Sj = 0, Uj = 0, Ij = 0;
        /// <summary>
        /// Per-unit forms of the sums without the last segment, used for the installation-point
        /// values.
        /// </summary>
        private double bXk_1 = 0, bXl_1 = 0, bR_1 = 0;
		/// <summary>
		/// The _Xa* strings hold the sum text, such as "0.5+0.5237", and the _Xa* doubles hold the
		/// installation-point per-unit reactances. OperateOther passes both to the report
		/// dictionary.
		/// </summary>
		private String _XaminStr = "";
		private double _Xamax = 0;
		private String _XamaxStr = "";
		private double _Xamin = 0;
        /// <summary>
        /// Integer currents from CalcEventSC1: the maximum three-phase and minimum two-phase
        /// current at the end of the protected section, and the minimum two-phase current at the
        /// switch. I2min drives every sensitivity check.
        /// </summary>
        private int I3max = 0, I2min = 0, I2amin = 0;

		/// <summary>
		/// Kj is 1 or √3 depending on cmbKj, Kf comes from udKf, and nl is the CT ratio parsed from
		/// txtKi. CalcEventMain sets all three and CalcEventHVSwitch divides by Kf and nl.
		/// </summary>
		private double Kj = 0, Kf = 0, nl = 0;
		/// <summary>
		/// dIz is the overload computed value from CalcEventHVSwitch. Gie is the selected switch's
		/// rated current (the ie column) and stays 0 until a type matches.
		/// </summary>
		private double dIz = 0, Gie = 0;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Splitter splitter1;
        private GroupBox groupBox2;
        private NumericTextBox txtOLIdz2;
        private NumericTextBox txtOLIz;
        private NumericUpDown udOLK;
        private TextBox txtOLIdz;
        private CheckBox chkOverload;
        private Label label8;
        private Label label10;
        private NumericUpDown udOLTime;
        private Label label14;
        private GroupBox groupBox3;
        private NumericTextBox txtOCId2;
        private NumericUpDown udOCK1;
        private TextBox txtOCIdz;
        private Label label65;
        private Label label31;
        private TextBox txtOCIz;
        private TextBoxEx txtOCR;
        private TextBox txtOCS;
        private NumericUpDown udOCTime;
        private NumericUpDown udOCMS;
        private CheckBox chkOverCurrent;
        private Label label66;
        private Label label68;
        private Label label71;
        private NumericUpDown udOCK;
        private GroupBox groupBox5;
        private NumericUpDown udQBTime;
        private NumericTextBox txtQBIdz2;
        private TextBox txtQBIdz;
        private TextBox txtQBIz;
        private NumericUpDown udQBK;
        private CheckBox chkQuickBreak;
        private Label label67;
        private Label label69;
        private Label label70;
        private TextBoxEx txtQBR;
        private TextBox txtQBS;
        private Label label28;
        private NumericUpDown udQBMS;
        private Label label72;
        private Button btnAddKG;
        private Panel pnlBtn;
        private System.ComponentModel.IContainer components = null;

		public GKDrqForm()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
            // The tooltip notes are applied only when the global note switch is "1". COLORUPDATE
            // reapplies them later with the current setting.
            if (GlobalVariables.showNote == "1")
                Common.SetNote(this, toolTip1, "电容器保护", "1");

            // Switches both combos to the editable style so the user can type. Typing raises
            // cmbFilterCategory_TextUpdate, and the Leave handlers below resolve text that matches
            // no item.
            cmbHVCategory.DropDownStyle = ComboBoxStyle.DropDown;
            cmbHVType.DropDownStyle = ComboBoxStyle.DropDown;
            cmbHVCategory.TextUpdate += new EventHandler(cmbFilterCategory_TextUpdate);
            cmbHVType.TextUpdate += new EventHandler(cmbFilterCategory_TextUpdate);

            // Typed text in these up-downs goes through Text_Changed. It is range-checked and
            // committed to Value on every keystroke, instead of waiting for the control to
            // validate.
            udOLK.TextChanged += new EventHandler(Text_Changed);
            udOCK.TextChanged += new EventHandler(Text_Changed);
            udQBK.TextChanged += new EventHandler(Text_Changed);
            udOCK1.TextChanged += new EventHandler(Text_Changed);
		}

        /// <summary>
        /// Doubles each single quote so a value can sit inside a single-quoted SQL literal; for
        /// example a'b becomes a''b. Null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Re-runs the number format check on every keystroke, clearing earlier errors first so
        /// only the current state is flagged.
        /// </summary>
        private void txtNo_TextChanged(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            Utility.CheckMatch(txtNo, "", errorProvider1);
        }

        /// <summary>
        /// Fills the category combo from the switch table and chooses an initial category and type.
        /// When saved records exist, the category and type of the grid's last record win; otherwise
        /// the category comes from the latest record in other protection tables.
        /// </summary>
        private void LoadHVSwitchFromDB()
        {
            cmbHVCategory.Items.Clear();
            string strSql = "SELECT * FROM 高低压开关 WHERE ue = " + CshForm.paramData.Ue + " and state=0 ORDER BY category";
            dsHVSwitch = DBUtility.SQLiteHelper.ExecuteDataSet(strSql, null);
            cmbHVCategory.DisplayMember = "category";
            // ToTable(true, ...) returns distinct category values in the query's category order.
            DataTable dtCategory = dsHVSwitch.Tables[0].DefaultView.ToTable(true, new string[] { "category" });
            ComboBoxDataSource(cmbHVCategory, dtCategory, "category");
            gType = "";
            if (dtCategory.Rows.Count > 0)
            {
                // Searches the current workspace first. When that returns 0, the same search runs
                // across other workspaces and may replace gType.
                int index = GetOtherUIData(true);
                if (index == 0) index = GetOtherUIData(false);

                if (dataGridView.Rows.Count > 0)
                { 
                    // The grid is already filled, because the load handler calls LoadDBGridData
                    // before this method.
                    string no = dataGridView.Rows[dataGridView.Rows.Count - 1].Cells[0].Value.ToString();
                    strSql = "SELECT * FROM 校验_电容器保护 WHERE 编号='" + SqlText(no) + "' AND 工作区id=" + GlobalVariables.QUYU_ID + ";";
                    DataRow dr = SQLiteHelper.ExecuteDataSet(strSql).Rows[0];
                    // Setting the category raises cmbHVCategory_SelectedIndexChanged, which
                    // refills cmbHVType synchronously. The type lookup on the next line therefore
                    // searches the new list.
                    cmbHVCategory.SelectedIndex = cmbHVCategory.FindStringExact(dr["系列"].ToString());
                    cmbHVType.SelectedIndex = cmbHVType.FindStringExact(dr["型号"].ToString());
                }
                else
                {
                    cmbHVCategory.SelectedIndex = index;
                }
            }
        }

        /// <summary>
        /// Returns the cmbHVCategory position of the 系列 in the latest row (highest ROWID) of the
        /// first table, in a fixed order, that has a row. The four tables are 校验_高压线路保护,
        /// 校验_高压开关变压器保护, 校验_电力变压器保护 and 校验_高压开关短路校验. The same row's 型号 goes into gType. The result
        /// is 0 when no table has a row or the category is not listed.
        /// </summary>
        private int GetOtherUIData(bool bSelf)
        {
            int index = 0;
            // bSelf picks the workspace test: "=" limits the search to this workspace and "!=" to
            // all others. For workspace 3 the second gives "工作区id!=3".
            string compareOperate = bSelf ? "=" : "!=";
            string strSql = string.Format("SELECT * FROM 校验_高压线路保护 WHERE 工作区id{0}{1} ORDER BY ROWID DESC LIMIT 1", compareOperate,
                                          GlobalVariables.QUYU_ID);
            DataTable dtSame = SQLiteHelper.ExecuteDataSet(strSql, null).Tables[0];
            if (dtSame.Rows.Count > 0)
            {
                var strCategory = dtSame.Rows[0]["系列"].ToString();
                var foindIndex = cmbHVCategory.FindStringExact(strCategory);
                // A category missing from the combo (-1) keeps the fallback position 0.
                index = foindIndex == -1 ? index : foindIndex;
                gType= dtSame.Rows[0]["型号"].ToString();
            }
            else
            {
                strSql = string.Format("SELECT * FROM 校验_高压开关变压器保护 WHERE 工作区id{0}{1} ORDER BY ROWID DESC LIMIT 1", compareOperate,
                                          GlobalVariables.QUYU_ID);
                dtSame = SQLiteHelper.ExecuteDataSet(strSql, null).Tables[0];
                if (dtSame.Rows.Count > 0)
                {
                    var strCategory = dtSame.Rows[0]["系列"].ToString();
                    var foindIndex = cmbHVCategory.FindStringExact(strCategory);
                    index = foindIndex == -1 ? index : foindIndex;
                    gType = dtSame.Rows[0]["型号"].ToString();
                }
                else
                {
                    strSql = string.Format("SELECT * FROM 校验_电力变压器保护 WHERE 工作区id{0}{1} ORDER BY ROWID DESC LIMIT 1", compareOperate,
                                          GlobalVariables.QUYU_ID);
                    dtSame = SQLiteHelper.ExecuteDataSet(strSql, null).Tables[0];
                    if (dtSame.Rows.Count > 0)
                    {
                        var strCategory = dtSame.Rows[0]["系列"].ToString();
                        var foindIndex = cmbHVCategory.FindStringExact(strCategory);
                        index = foindIndex == -1 ? index : foindIndex;
                        gType = dtSame.Rows[0]["型号"].ToString();
                    }
                    else
                    {
                        strSql = string.Format("SELECT * FROM 校验_高压开关短路校验 WHERE 工作区id{0}{1} ORDER BY ROWID DESC LIMIT 1", compareOperate,
                                          GlobalVariables.QUYU_ID);
                        dtSame = SQLiteHelper.ExecuteDataSet(strSql, null).Tables[0];
                        if (dtSame.Rows.Count > 0)
                        {
                            var strCategory = dtSame.Rows[0]["系列"].ToString();
                            var foindIndex = cmbHVCategory.FindStringExact(strCategory);
                            index = foindIndex == -1 ? index : foindIndex;
                            gType = dtSame.Rows[0]["型号"].ToString();
                        }
                    }
                }
            }

            return index;
        }

        /// <summary>
        /// Fills the combo with plain strings from one column rather than binding a DataSource, so
        /// FindStringExact and SelectedIndex work on text. The same list is kept in Tag.
        /// </summary>
        public void ComboBoxDataSource(ComboBox cb, DataTable dt,string display)
        {
            cb.Items.Clear();
            List<string> list = new List<string>();
            foreach (DataRow row in dt.Rows)
            {
                list.Add(row[display].ToString());
            }
            cb.Items.AddRange(list.ToArray());
            cb.Tag = list;
        }
        private void GKDrqForm_Load(object sender, EventArgs e)
		{
            // Order matters. UpdateCSHData sets the base values every calculation needs, and the
            // grid must be filled before LoadHVSwitchFromDB reads its last row.
            UpdateCSHData();
            LoadDBGridData();
            LoadHVSwitchFromDB();
            Utility.LoadLUCData(cmbLocation, cmbUse, cmbCompany);
            SetDefaultConfig();

            // Both small buttons start flat with text in the background colour. Their MouseEnter
            // and MouseLeave handlers switch between that look and the standard one.
            btnCF.FlatStyle = FlatStyle.Flat;
            btnCF.ForeColor = SystemColors.Control;
            btnCF.Visible = true;
            btnAddKG.FlatStyle = FlatStyle.Flat;
            btnAddKG.ForeColor = SystemColors.Control;
            btnAddKG.Visible = true;
        }

		private void cmbHVCategory_SelectedIndexChanged(object sender, EventArgs e)
		{
			string strCategory = cmbHVCategory.Text;
            LoadHVTypeDataFromDB(strCategory);
		}

        /// <summary>
        /// Fills cmbHVType with the types of one category, sorted by rated current ie ascending. It
        /// selects gType when that type is listed and the first type otherwise. Selecting a type
        /// raises HV_ValueChanged, which looks up Gie.
        /// </summary>
        private void LoadHVTypeDataFromDB(string strCategory)
        {
            if (dsHVSwitch == null)
                return;
            DataView dvCategory;
            dvCategory = new DataView(dsHVSwitch.Tables[0]);
            String rowFilter = "category='" + SqlText(strCategory) + "'";
            dvCategory.RowFilter = rowFilter;
            dvCategory.Sort = "ie";
            cmbHVType.ValueMember = "type";
            ComboBoxDataSource(cmbHVType, dvCategory.ToTable(), "type");
            try
            {
                int index = cmbHVType.FindStringExact(gType);
                cmbHVType.SelectedIndex = (index == -1 ? 0 : index);
            }
            catch
            {
                if (cmbHVType.Items.Count > 0)
                {
                    cmbHVType.SelectedIndex = 0;
                }
            }
            // Resets the wiring coefficient to "1" on every type reload. LoadDBData therefore
            // restores cmbKj only after it has set the category.
            cmbKj.SelectedIndex = 0;
        }

        #region IMessage 成员

        void IMessage.Broadcast(MessageType msg)
        {
            switch (msg)
            {
                // Base parameters changed elsewhere: reread Ue, Sj, Uj and Ij and recalculate.
                case MessageType.CSHUPDATE:
                    {
                        UpdateCSHData();
                        break;
                    }
                case MessageType.COLORUPDATE:
                    Common.SetNote(this, toolTip1, "电容器保护", GlobalVariables.showNote);
                    break;
                // The switch table changed: reload the lists while keeping the current positions.
                case MessageType.KGDATAUPDATE:
                    UpdateKGData();
                    break;
            }
        }

        /// <summary>
        /// Reloads the switch list and reselects by position, not by name, so the same index can
        /// point at a different entry if the list changed. An index past the new end throws, and
        /// the catch falls back to the first entry.
        /// </summary>
        private void UpdateKGData()
        {
            int index = cmbHVCategory.SelectedIndex == -1 ? 0 : cmbHVCategory.SelectedIndex;
            int index1 = cmbHVType.SelectedIndex == -1 ? 0 : cmbHVType.SelectedIndex;
            string strSql = "SELECT * FROM 高低压开关 WHERE ue = " + CshForm.paramData.Ue + " and state=0 ORDER BY category";
            dsHVSwitch = DBUtility.SQLiteHelper.ExecuteDataSet(strSql, null);
            cmbHVCategory.DisplayMember = "category";
            DataTable dtCategory = dsHVSwitch.Tables[0].DefaultView.ToTable(true, new string[] { "category" });
            ComboBoxDataSource(cmbHVCategory, dtCategory, "category");
            if (dtCategory.Rows.Count > 0)
            {
                try
                {
                    cmbHVCategory.SelectedIndex = index;
                }
                catch
                {
                    cmbHVCategory.SelectedIndex = 0;
                }
                try
                {
                    cmbHVType.SelectedIndex = index1;
                }
                catch
                {
                    cmbHVType.SelectedIndex = 0;
                }
            }
        }
        #endregion

        #region 操作结果数据库
        /// <summary>
        /// Clears the entry fields. It also empties lblSelectCode, which the edit, delete and
        /// report buttons require to be non-empty, so those actions wait until a record is loaded
        /// again.
        /// </summary>
        private void SetDefaultConfig()
        {
            txtNo.Text = "";
            cmbLocation.SelectedIndex = -1;
            cmbLocation.Text = "";
            cmbUse.SelectedIndex = -1;
            cmbUse.Text = "";
            cmbCompany.SelectedIndex = -1;
            cmbCompany.Text = "";
            udKf.Value = 1.0M;
            cmbKj.SelectedIndex = 0;
            lblSelectCode.Text = "";
        }

		private void btnAdd_Click(object sender, System.EventArgs e)
		{
            // With version flag "1", Common.CheckAddCount compares the grid row count with the
            // allowed count. Any non-empty message it returns stops the add.
            if (GlobalVariables.versionFlag == "1")
            {
                string value = Common.CheckAddCount(dataGridView.Rows.Count, GlobalVariables.addCount);
                if (value != "")
                {
                    MessageBox.Show(value);
                    return;
                }
            }
			// DataCheck(true, 0) also rejects a number that already exists in this workspace.
			if (!DataCheck(true,0))
				return;
            using (System.Data.SQLite.SQLiteTransaction conn = SQLiteHelper.GetSQLiteConnection().BeginTransaction())
            {
                // The main row, the location/use/company values and the segment rows commit
                // together. OperateOther then writes the calculation texts after the commit,
                // outside the transaction.
                try
                {
                    InsertDBData();
                    Utility.InsertLUC(cmbLocation, cmbUse, cmbCompany);
                    InsertLineDB();
                    conn.Commit();
                    OperateOther(txtNo.Text, txtNo.Text, true);
                }
                catch (Exception ex)
                {
                    // Rollback runs only while the transaction still has a connection. The early
                    // return skips the grid refresh, so the form keeps the user's entries.
                    if (conn.Connection != null) conn.Rollback();
                    MessageBox.Show(ex.ToString(), "数据库操作错误。");
                    return;
                }

                LoadDBGridData();
                Utility.LoadLUCData(cmbLocation, cmbUse, cmbCompany);
                dataGridView.DataSource = dataSetView.Tables[0];
                // Reselects the new record by its number, which reloads the form from the
                // database.
                SetCurrRow();
            }
		}

		/// <summary>
		/// Validates fields in a fixed order and stops at the first failure with an error mark and
		/// focus. bNoCheck adds the duplicate-number check. type picks its message: 0 for adding, 1
		/// for renaming during an edit.
		/// </summary>
		private bool DataCheck(bool bNoCheck,int type)
		{
            errorProvider1.Clear();
            if (!Utility.CheckEmpty(txtNo, "编号不能为空", errorProvider1))
			{
				txtNo.Focus();
				return false;
            }
            if (!Utility.CheckMatch(txtNo, "", errorProvider1))
			{
				txtNo.Focus();
				return false;
			}
			if (!Utility.CheckEmpty(txtPes,"电容器组总容量不能为空",errorProvider1))
			{
				txtPes.Focus();
				return false;
			}
			if (!Utility.CheckEmpty(txtKi,"不可为空",errorProvider1))
			{
				txtKi.Focus();
				return false;
			}
            #region 检查速断等数据
            // Each protection's setting is required and non-zero only while its checkbox is
            // ticked. Disabled protections are stored as zeros.
            if (chkOverload.Checked)
            {
                if (!Utility.CheckEmpty(txtOLIdz2, "不可为空", errorProvider1) || !Utility.CheckZero(txtOLIdz2, "不可为0", errorProvider1))
                {
                    txtOLIdz2.Focus();
                    return false;
                }
            }
            if (chkOverCurrent.Checked)
            {
                if (!Utility.CheckEmpty(txtOCId2, "不可为空", errorProvider1) || !Utility.CheckZero(txtOCId2, "不可为0", errorProvider1))
                {
                    txtOCId2.Focus();
                    return false;
                }
            }
            if (chkQuickBreak.Checked)
            {
                if (!Utility.CheckEmpty(txtQBIdz2, "不可为空", errorProvider1) || !Utility.CheckZero(txtQBIdz2, "不可为0", errorProvider1))
                {
                    txtQBIdz2.Focus();
                    return false;
                }
            }
            #endregion
            if (bNoCheck)
            {
                string no = txtNo.Text;
                if (CheckNoExist(no))
                {
                    if (type == 0)
                        errorProvider1.SetError(txtNo, "编号不能重复");
                    else if(type == 1)
                        errorProvider1.SetError(txtNo, "修改后的编号已经存在，不允许修改");

                    txtNo.SelectAll();
                    txtNo.Focus();
                    return false;
                }
            }
            return true;
		}

        /// <summary>
        /// Returns true when the number already exists in the current workspace; the same number in
        /// another workspace does not count.
        /// </summary>
        private bool CheckNoExist(string strNo)
        {
            string sql = "SELECT 编号 FROM 校验_电容器保护 WHERE 编号='" + SqlText(strNo) + "' AND 工作区id=" + GlobalVariables.QUYU_ID;
            DataTable dt = SQLiteHelper.ExecuteDataSet(sql);
            return (dt.Rows.Count > 0);
        }

        /// <summary>
        /// Builds one positional INSERT whose VALUES follow the column list exactly. A disabled
        /// protection writes the same number of placeholders as its enabled branch: 6 for overload,
        /// 11 for overcurrent and 10 for quick-break. This keeps later values in their columns.
        /// </summary>
        private void InsertDBData()
		{
			string strSql = "\r\nINSERT INTO 校验_电容器保护(\r\n" + 
                     "\t\t [编号]\r\n" +
                     "\t\t,[工作区id]\r\n" +
                     "\t\t,[系列]\r\n" +
                     "\t\t,[型号]\r\n" +
                     "\t\t,[位置]\r\n" +
                     "\t\t,[用途]\r\n" +
                     "\t\t,[单位]\r\n" +
                     "        ,[电容器组总容量]\r\n" +
                     "\t\t,[电流互感器CT变比]\r\n" +
                     "\t\t,[返回系数]\r\n" +
                     "\t\t,[接线系数]\r\n" +
                     "        ,[额定电流]\r\n" +
                     "        ,[额定电压]\r\n" +
                     "\t\t,[开关额定电流]\r\n" +
                     "        ,[最小两相短路电流]\r\n" +
                     "        ,[过负荷]\r\n" +
                     "\t    ,[过负荷可靠系数]\r\n" +
                     "\t\t,[过负荷整定值]\r\n" +
                     "\t\t,[过负荷时限]\r\n" +
                     "        ,[过负荷计算值]\r\n" +
                     "        ,[过负荷应一次侧定值]\r\n" +
                     "        ,[过流]\r\n" +
                     "\t\t,[过流可靠系数]\r\n" +
                     "        ,[过流过负荷系数]\r\n" +
                     "\t\t,[过流整定值]\r\n" +
                     "\t\t,[过流最小灵敏度]\r\n" +
                     "\t\t,[过流时限]\r\n" +
                     "        ,[过流计算值]\r\n" +
                     "        ,[过流对应一次侧定值]\r\n" +
                     "        ,[过流灵敏度]\r\n" +
                     "        ,[过流校验结果]\r\n" +
                     "        ,[过流校验符号]\r\n" +
                     "        ,[速断]\r\n" +
                     "\t\t,[速断设定灵敏系数]\r\n" +
                     "\t\t,[速断整定值]\r\n" +
                     "\t\t,[速断最小灵敏度]\r\n" +
                     "\t\t,[速断时限]\r\n" +
                     "        ,[速断计算值]\r\n" +
                     "\t\t,[速断对应一次侧定值]\r\n" +
                     "\t\t,[速断灵敏度]\r\n" +
                     "\t\t,[速断校验结果]\r\n" +
                     "        ,[速断校验符号]\r\n" +
                     "        ,[整定结论]\r\n" +
                     "\t\t) VALUES('" + SqlText(txtNo.Text) + "'," + GlobalVariables.QUYU_ID + ",'" 
                     + SqlText(cmbHVCategory.Text) + "','" + SqlText(cmbHVType.Text) + "','" + SqlText(cmbLocation.Text) + "','" + SqlText(cmbUse.Text) + "','" + SqlText(cmbCompany.Text) + "',"
                     + Pes + "," + txtKi.Text + "," + udKf.Value + ",'" + cmbKj.Text
                     + "'," + String.Format("{0:#0.####}", Ie) + "," + String.Format("{0:#0.####}", Ue) + "," + String.Format("{0:#0.####}", Gie)
                     + "," + txtHVI2.Text;
            // Overload values: flag, reliability coefficient, setting, time, computed value
            // formatted to two decimals, and primary-side value.
            if (chkOverload.Checked)
            {
                strSql += ",1";
                strSql += "," + udOLK.Value;
                strSql += "," + txtOLIdz2.Text;
                strSql += "," + udOLTime.Value;
                strSql += "," + String.Format("{0:#0.##}", dIz);
                strSql += "," + txtOLIdz.Text;
            }
            else
            {
                strSql += ",0,0,0,0 ,0,0";
            }
            // Overcurrent adds the overload coefficient, minimum sensitivity, sensitivity, result
            // text and a comparison sign.
            if (chkOverCurrent.Checked)
            {
                strSql += ",1";
                strSql += "," + udOCK.Value;
                strSql += "," + udOCK1.Value;
                strSql += "," + txtOCId2.Text;
                strSql += "," + udOCMS.Value;
                strSql += "," + udOCTime.Value;
                strSql += "," + txtOCIz.Text;
                strSql += "," + txtOCIdz.Text;
                strSql += "," + txtOCS.Text;
                strSql += ",'" + txtOCR.Text + "'";
                // The sign matches the test in CalcEventHVSwitch: "≥" when the result is 合格, and
                // "<" for any other text.
                if (txtOCR.Text == "合格")
                {
                    strSql += ",'≥'";
                }
                else
                {
                    strSql += ",'<'";
                }
            }
            else
            {
                strSql += ",0,0,0,0 ,0,0,0,0,0,'',''";
            }
            if (chkQuickBreak.Checked)
            {
                strSql += ",1";
                strSql += "," + udQBK.Value;
                strSql += "," + txtQBIdz2.Text;
                strSql += "," + udQBMS.Value;
                strSql += "," + udQBTime.Value;
                strSql += "," + txtQBIz.Text;
                strSql += "," + txtQBIdz.Text;
                strSql += "," + txtQBS.Text;
                strSql += ",'" + txtQBR.Text + "'";
                if (txtQBR.Text == "合格")
                {
                    strSql += ",'≥'";
                }
                else
                {
                    strSql += ",'<'";
                }
            }
            else
            {
                strSql += ",0,0,0,0,0,0,0,0,'',''";
            }
            strSql += ",'" + SqlText(txtResult.Text) + "'";
            strSql += ")";

            SQLiteHelper.ExecuteScalarDirect(strSql);
		}

		/// <summary>
		/// Reloads the grid from this workspace's records. Only the 编号 and 型号 columns are
		/// displayed, through the DataPropertyName of dvNo and dvType.
		/// </summary>
		private void LoadDBGridData()
		{
            string strSql = string.Format("SELECT [编号]\r\n" +
            "\t\t,[型号]\r\n" +
            "\t\t,[电容器组总容量]\r\n" +
            "        ,[额定电流]\r\n" +
            "        ,[整定结论]\r\n" +
            "\tFROM [校验_电容器保护] \r\nWHERE 工作区id=" + GlobalVariables.QUYU_ID);
            dataSetView = SQLiteHelper.ExecuteDataSet(strSql, null);
            dataGridView.DataSource = dataSetView.Tables[0];
		}

        /// <summary>
        /// Selects the grid row whose number equals the text in txtNo, or the first row when none
        /// matches, and loads it through the click handler. With an empty grid, txtNo stays
        /// cleared.
        /// </summary>
        private void SetCurrRow()
        {
            string no = txtNo.Text;
            txtNo.Text = "";
            bool bFind = false;
            for (int i = 0; i < dataGridView.Rows.Count; i++)
            {
                if (dataGridView.Rows[i].Cells["dvNo"].Value.ToString() == no)
                {
                    dataGridView.CurrentCell = dataGridView.Rows[i].Cells[0];
                    // The click handler ignores its arguments, so it is called directly with
                    // nulls.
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

        /// <summary>
        /// Copies the current row's number into txtNo before LoadDBData, which looks the record up
        /// by that text.
        /// </summary>
        private void dataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView.Rows.Count == 0)
                return;
            if (dataGridView.CurrentRow == null)
                return;
            string no = dataGridView.CurrentRow.Cells[0].Value.ToString();
            txtNo.Text = no;
            LoadDBData();
            txtNo.Focus();
        }

		/// <summary>
		/// Removes every cloned segment control from pnlHVTemplate and empties lstLineCtl. It then
		/// shrinks and hides the segment and reactor panels and repositions them. The hidden
		/// template controls stay in place for later cloning.
		/// </summary>
		private void RemoveAllLine()
		{
			foreach(KeyValuePair<Control,List<Control>> c in lstLineCtl)
			{
                foreach (Control c1 in c.Value)
                {
                    pnlHVTemplate.Controls.Remove(c1);
                }
			}
			lstLineCtl.Clear();
            pnlHVTemplate.Height = 30;
			pnlHVTemplate.Visible = false;			
			pnlReactorTemplate.Visible = false;
            ReLayoutLineType();
		}
        /// <summary>
        /// Stacks pnlHVTemplate under the line-type combo, or under the reactor panel when that is
        /// visible, and puts panel2 under it. Example: with cmbLineType.Bottom at 75 the panel top
        /// is 73+5 = 78; with the reactor panel bottom at 115 it is 108+5 = 113.
        /// </summary>
        private void ReLayoutLineType()
        {
            int nBottom = cmbLineType.Bottom - 2;
            if (pnlReactorTemplate.Visible)
            {
                nBottom = pnlReactorTemplate.Bottom - 7;
            }
            pnlHVTemplate.Left = cmbLineType.Left - 3;
            pnlHVTemplate.Top = nBottom + CTL_INTERVAL;
            panel2.Top = pnlHVTemplate.Bottom;
        }

        private void SetChangedState(bool attach)
        {
        }

		/// <summary>
		/// Loads the record named in txtNo into the form and recalculates. A missing record returns
		/// silently, and any exception is shown as a warning.
		/// </summary>
		private void LoadDBData()
		{
            try
            {
                string strSql = "SELECT * FROM 校验_电容器保护 WHERE 编号='" + SqlText(txtNo.Text) + "' AND 工作区id=" + GlobalVariables.QUYU_ID + ";";
                DataTable dt = SQLiteHelper.ExecuteDataSet(strSql);
                if (dt.Rows.Count == 0)
                {
                    return;
                }
                DataRow dr = dt.Rows[0];
                cmbLocation.SelectedIndex = cmbLocation.FindStringExact(dr["位置"].ToString());
                cmbUse.SelectedIndex = cmbUse.FindStringExact(dr["用途"].ToString());
                cmbCompany.SelectedIndex = cmbCompany.FindStringExact(dr["单位"].ToString());
                txtPes.Text = dr["电容器组总容量"].ToString();
                txtOLIc.Text = dr["额定电流"].ToString();
                txtGKIeb.Text = dr["开关额定电流"].ToString();
                // The category must be set before the type, because changing the category refills
                // the type list. Setting the type triggers txtGKIeb_TextChanged, which overwrites
                // txtKi, so txtKi is restored from the record afterwards.
                cmbHVCategory.SelectedIndex = cmbHVCategory.FindStringExact(dr["系列"].ToString());
                cmbHVType.SelectedIndex = cmbHVType.FindStringExact(dr["型号"].ToString());
                txtKi.Text = dr["电流互感器CT变比"].ToString();
                udKf.Value = Convert.ToDecimal(dr["返回系数"].ToString());
                // Set after the category because LoadHVTypeDataFromDB resets cmbKj.
                cmbKj.SelectedIndex = cmbKj.FindStringExact(dr["接线系数"].ToString());
                chkOverload.Checked = (dr["过负荷"].ToString() == "1" ? true : false);
                // Values of a disabled protection are not read back, so its controls keep whatever
                // they showed before.
                if (chkOverload.Checked)
                {
                    udOLK.Value = Convert.ToDecimal(dr["过负荷可靠系数"].ToString());
                    txtOLIdz2.Text = dr["过负荷整定值"].ToString();
                    udOLTime.Value = Convert.ToDecimal(dr["过负荷时限"].ToString());
                }
                chkOverCurrent.Checked = (dr["过流"].ToString() == "1" ? true : false);
                if (chkOverCurrent.Checked)
                {
                    udOCK.Value = Convert.ToDecimal(dr["过流可靠系数"].ToString());
                    udOCK1.Value = Convert.ToDecimal(dr["过流过负荷系数"].ToString());
                    txtOCId2.Text = dr["过流整定值"].ToString();
                    udOCMS.Value = Convert.ToDecimal(dr["过流最小灵敏度"].ToString());
                    udOCTime.Value = Convert.ToDecimal(dr["过流时限"].ToString());
                }
                chkQuickBreak.Checked = (dr["速断"].ToString() == "1" ? true : false);
                if (chkQuickBreak.Checked)
                {
                    udQBK.Value = Convert.ToDecimal(dr["速断设定灵敏系数"].ToString());
                    txtQBIdz2.Text = dr["速断整定值"].ToString();
                    udQBMS.Value = Convert.ToDecimal(dr["速断最小灵敏度"].ToString());
                    udQBTime.Value = Convert.ToDecimal(dr["速断时限"].ToString());
                }
                // While defaultValue is "0", the computed-value handlers do not copy their results
                // into the setting boxes. The stored settings therefore survive the recalculation
                // that follows.
                GlobalVariables.defaultValue = "0";
                LoadLineDB();
                // A non-empty lblSelectCode marks that a saved record is loaded, which the edit,
                // delete and report buttons check.
                lblSelectCode.Text = dr["编号"].ToString();
                ReLayoutLineType();
                CalcEventTotal();
                GlobalVariables.defaultValue = "1";
            }
            catch(Exception ex)
            {
                MessageBox.Show("数据加载错误，原因："+ex.Message,"警告");
            }
           
		}
		#endregion

		private void GKDrqForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Removes this form's tab from the main window as the form closes.
			Program.mainForm.DeleteTab(this);
		}

		private void btnEdit_Click(object sender, System.EventArgs e)
		{
            if (dataGridView.Rows.Count == 0)
                return;
            if (dataGridView.CurrentRow == null)
                return;
            // An empty lblSelectCode means no saved record has been loaded into the form.
            if (txtNo.Text == "" || lblSelectCode.Text == "")
			{
				MessageBox.Show("对不起，请先选择一条记录或者先添加一条记录!");
                return;
			}
			if (!UpdateDataCheck())
				return;
            if (CheckIsUse(false) != "")
				return;
            if (MessageBox.Show("确定要修改当前" + this.Text + "吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            // The grid row still holds the old number. It is the WHERE key, so renaming through
            // txtNo updates the same record.
            string strOldNo = dataGridView.CurrentRow.Cells[0].Value.ToString();
            UpdateData(strOldNo);
            Utility.InsertLUC(cmbLocation, cmbUse, cmbCompany);
            LoadDBGridData();
            Utility.LoadLUCData(cmbLocation, cmbUse, cmbCompany);
            // Reselects the record by the possibly new number in txtNo.
            SetCurrRow();
		}

        /// <summary>
        /// Runs the duplicate check only when the number was changed. An unchanged number would
        /// otherwise match its own row and be rejected.
        /// </summary>
        private bool UpdateDataCheck()
        {
            bool bCheck = true;
            string no = dataGridView.CurrentRow.Cells["dvNo"].Value.ToString();
            if (no != txtNo.Text)
            {
                bCheck = DataCheck(true, 1);
            }
            else
            {
                bCheck = DataCheck(false, 0);
            }
            return bCheck;
        }

		private string CheckIsUse(bool isCheck)
		{
			string strEditNo = dataGridView.CurrentRow.Cells["dvNo"].Value.ToString();
			string strResult = "";
			return strResult;
		}


		/// <summary>
		/// Updates the main row and replaces its segment rows in one transaction. OperateOther then
		/// records the calculation texts under the new number.
		/// </summary>
		private void UpdateData(string strNo)
		{
            using (System.Data.SQLite.SQLiteTransaction conn = SQLiteHelper.GetSQLiteConnection().BeginTransaction())
            {
                try
                {
                    UpdateDBData(strNo);
                    UpdateLineDB(strNo);
                    conn.Commit();
                    OperateOther(strNo, txtNo.Text, true);
                }
                catch (Exception ex)
                {
                    if (conn.Connection != null) conn.Rollback();
                    MessageBox.Show(ex.ToString(), "数据库操作错误。");
                    return;
                }
            }
		}

		/// <summary>
		/// The WHERE clause uses the old number while SET writes the new one. Disabled protections
		/// are reset to zeros and empty texts, as in InsertDBData.
		/// </summary>
		private void UpdateDBData(string strNo)
		{
            string strWhere = " WHERE 编号='" + SqlText(strNo) + "' AND 工作区id=" + GlobalVariables.QUYU_ID;
			string strSql = "UPDATE 校验_电容器保护 SET "+
                    "编号='"+SqlText(txtNo.Text)+"'"+
					",系列='"+SqlText(cmbHVCategory.Text)+"'"+
					",型号='"+SqlText(cmbHVType.Text)+"'"+
					",位置='"+SqlText(cmbLocation.Text)+"'"+
					",用途='"+SqlText(cmbUse.Text)+"'"+
					",单位='"+SqlText(cmbCompany.Text)+"'"+
                    ",[电容器组总容量]="+Pes+
                    ",[电流互感器CT变比]="+txtKi.Text+
                    ",[返回系数]="+udKf.Value +
                    ",[接线系数]='"+cmbKj.Text+"'" +
                    ",[额定电流]="+String.Format("{0:#0.####}",Ie) +
                    ",[额定电压]="+String.Format("{0:#0.####}", Ue) +
                    ",[开关额定电流]="+String.Format("{0:#0.####}", Gie) +
                    ",[最小两相短路电流]=" + txtHVI2.Text;
            if (chkOverload.Checked)
            {
                strSql += ",[过负荷]=1";
                strSql += ",[过负荷可靠系数]=" + udOLK.Value;
                strSql += ",[过负荷整定值]=" + txtOLIdz2.Text;
                strSql += ",[过负荷时限]=" + udOLTime.Value;
                strSql += ",[过负荷计算值]=" + String.Format("{0:#0.##}", dIz);
                strSql += ",[过负荷应一次侧定值]=" + txtOLIdz.Text;
            }
            else
            {
                strSql += ",[过负荷]=0";
                strSql += ",[过负荷可靠系数]=0";
                strSql += ",[过负荷整定值]=0";
                strSql += ",[过负荷时限]=0";
                strSql += ",[过负荷计算值]=0";
                strSql += ",[过负荷应一次侧定值]=0";
            }
            if (chkOverCurrent.Checked)
            {
                strSql += ",[过流]=1";
                strSql += ",[过流可靠系数]=" + udOCK.Value;
                strSql += ",[过流过负荷系数]=" + udOCK1.Value;
                strSql += ",[过流整定值]=" + txtOCId2.Text;
                strSql += ",[过流最小灵敏度]=" + udOCMS.Value;
                strSql += ",[过流时限]=" + udOCTime.Value;
                strSql += ",[过流计算值]=" + txtOCIz.Text;
                strSql += ",[过流对应一次侧定值]=" + txtOCIdz.Text;
                strSql += ",[过流灵敏度]=" + txtOCS.Text;
                strSql += ",[过流校验结果]='" + txtOCR.Text + "'";
                if (txtOCR.Text == "合格")
                {
                    strSql += ",[过流校验符号]='≥'";
                }
                else
                {
                    strSql += ",[过流校验符号]='<'";
                }
            }
            else
            {
                strSql += ",[过流]=0";
                strSql += ",[过流可靠系数]=0";
                strSql += ",[过流过负荷系数]=0";
                strSql += ",[过流整定值]=0";
                strSql += ",[过流最小灵敏度]=0";
                strSql += ",[过流时限]=0";
                strSql += ",[过流计算值]=0";
                strSql += ",[过流对应一次侧定值]=0";
                strSql += ",[过流灵敏度]=0";
                strSql += ",[过流校验结果]=''";
                strSql += ",[过流校验符号]=''";
            }
            if (chkQuickBreak.Checked)
            {
                strSql += ",[速断]=1";
                strSql += ",[速断设定灵敏系数]=" + udQBK.Value;
                strSql += ",[速断整定值]=" + txtQBIdz2.Text;
                strSql += ",[速断最小灵敏度]=" + udQBMS.Value;
                strSql += ",[速断时限]=" + udQBTime.Value;
                strSql += ",[速断计算值]=" + txtQBIz.Text;
                strSql += ",[速断对应一次侧定值]=" + txtQBIdz.Text;
                strSql += ",[速断灵敏度]=" + txtQBS.Text;
                strSql += ",[速断校验结果]='" + txtQBR.Text + "'";
                if (txtQBR.Text == "合格")
                {
                    strSql += ",[速断校验符号]='≥'";
                }
                else
                {
                    strSql += ",[速断校验符号]='<'";
                }
            }
            else
            {
                strSql += ",[速断]=0";
                strSql += ",[速断设定灵敏系数]=0";
                strSql += ",[速断整定值]=0";
                strSql += ",[速断最小灵敏度]=0";
                strSql += ",[速断时限]=0";
                strSql += ",[速断计算值]=0";
                strSql += ",[速断对应一次侧定值]=0";
                strSql += ",[速断灵敏度]=0";
                strSql += ",[速断校验结果]=''";
                strSql += ",[速断校验符号]=''";
            }
            strSql += ",整定结论='" + SqlText(txtResult.Text) + "'";
            strSql += strWhere;

            SQLiteHelper.ExecuteScalarDirect(strSql);
		}

        /// <summary>
        /// Deletes every segment row stored under the old number, then writes the current rows
        /// under txtNo. A rename therefore moves the segments to the new number.
        /// </summary>
        public void UpdateLineDB(string strNo)
        {
            DeleteLineDB(strNo);
            InsertLineDB();
        }

        private void btnDel_Click(object sender, System.EventArgs e)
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
			string strNo = dataGridView.CurrentRow.Cells[0].Value.ToString();
            // Does nothing when the number box was edited away from the selected row, so deletion
            // always targets the row shown in the grid.
            if (strNo != txtNo.Text)
                return;
            if (CheckIsUse(true) != "")
                return;
            if (MessageBox.Show("确定要删除当前" + this.Text + "吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            using (System.Data.SQLite.SQLiteTransaction conn = SQLiteHelper.GetSQLiteConnection().BeginTransaction())
            {
                try
                {
                    // Segment rows are deleted before the main row, both inside the transaction.
                    DeleteLineDB(strNo);
                    DeleteDBData(strNo);
                    conn.Commit();
                }
                catch (Exception ex)
                {
                    conn.Rollback();
                    MessageBox.Show(ex.ToString(), "数据库操作错误。");
                    return;
                }
                //读取DataGridView
                LoadDBGridData();
                SetDefaultConfig();
                // After SetDefaultConfig empties txtNo no row matches, so the first remaining row
                // is loaded, if there is one.
                SetCurrRow();
            }
		}

		/// <summary>
		/// Passes the single DELETE statement, keyed in a Hashtable, to
		/// SQLiteHelper.ExecuteSqlTran.
		/// </summary>
		private void DeleteDBData(string strNo)
		{
            Hashtable hst = new Hashtable();
            string strSql = "DELETE FROM 校验_电容器保护 WHERE 编号='" + SqlText(strNo) + "' AND 工作区id=" + GlobalVariables.QUYU_ID + ";";
            hst.Add(strSql, null);

            SQLiteHelper.ExecuteSqlTran(hst);
        }

        /// <summary>
        /// Writes one row per segment in list order. Each row holds the number, the workspace,
        /// nIndex (0), the type text, the length and the parallel flag. Controls are matched by
        /// exact runtime type, so the label and the button are skipped.
        /// </summary>
        private void InsertLineDB()
        {
            int nIndex = 0;
            string strType = "";
            double dLen = 0;
            int bPilalle = 0;
            nIndex = 0;
            foreach (KeyValuePair<Control, List<Control>> c in lstLineCtl)
            {
                strType = "";
                dLen = 0;
                bPilalle = 0;
                List<Control> lstCtl = c.Value;
                foreach (Control ctl in c.Value)
                {
                    if (ctl.GetType() == typeof(ComboBox))
                    {
                        strType = ((ComboBox)ctl).Text;
                    }
                    else if (ctl.GetType() == typeof(NumericTextBox))
                    {
                        // An unparsable or empty length is stored as 0.
                        double.TryParse(((NumericTextBox)ctl).Text, out dLen);
                    }
                    else if (ctl.GetType() == typeof(CheckBox))
                    {
                        bPilalle = ((CheckBox)ctl).Checked ? 1 : 0;
                    }
                }
                String strSql = "INSERT INTO 校验_电容器保护_线路 VALUES('" + SqlText(txtNo.Text) + "'," + GlobalVariables.QUYU_ID + "," + nIndex.ToString() + ",'" + SqlText(strType) + "'," + dLen.ToString() + "," + bPilalle.ToString() + ")";
                SQLiteHelper.ExecuteScalarDirect(strSql);
            }
        }

        /// <summary>
        /// Rebuilds the segment rows from the table. Rows are added one at a time, so when a row's
        /// combo is set, cmbHVLine_SelectedIndexChanged finds no following row to adjust. Setting
        /// the combo text and length raises their handlers, which recalculate.
        /// </summary>
        private void LoadLineDB()
        {
            RemoveAllLine();
            String strSql = "SELECT * FROM 校验_电容器保护_线路 WHERE 编号='" + SqlText(txtNo.Text) + "' AND 工作区id=" + GlobalVariables.QUYU_ID + ";";
            DataTable dt = SQLiteHelper.ExecuteDataSet(strSql);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow curRow = dt.Rows[i];
                List<Control> lstCtl = null;
                if (curRow["类型"].ToString() == "0")
                {
                    lstCtl = AddLine();
                }
                ComboBox cmb = (ComboBox)lstCtl.Find(c => c.GetType() == typeof(ComboBox));
                NumericTextBox txt = (NumericTextBox)lstCtl.Find(c => c.GetType() == typeof(NumericTextBox));
                CheckBox chk = (CheckBox)lstCtl.Find(c => c.GetType() == typeof(CheckBox));
                cmb.Text = curRow["线路类型"].ToString();
                txt.Text = curRow["线路长度"].ToString();
                chk.Checked = (curRow["线路是否并联"].ToString() == "1" ? true : false);
            }
        }

        /// <summary>
        /// Clones the template row's five controls, gives the combo its own line-type list and
        /// wires the handlers. The new row is appended to lstLineCtl, keyed by its delete button.
        /// The first row keeps the template positions and shows the panel; later rows go below the
        /// existing ones.
        /// </summary>
        private List<Control> AddLine()
		{
            ComboBox cmbLine = (ComboBox)ControlFactory.CloneCtrl(cmbHVLine, true);
            NumericTextBox txtLineLen = (NumericTextBox)ControlFactory.CloneCtrl(txtHVLineLen, true);
            Label lblKM = (Label)ControlFactory.CloneCtrl(lblHVKM, true);
            CheckBox chkParllel = (CheckBox)ControlFactory.CloneCtrl(chkHVLineParallel, true);
			Button btnDelLine = (Button)ControlFactory.CloneCtrl(btnHVDelLine, true);
			LoadLineTypeFromDB(cmbLine, 0);
			cmbLine.SelectedIndexChanged += new System.EventHandler(cmbHVLine_SelectedIndexChanged);
			txtLineLen.TextChanged += new EventHandler(txtHVLineLen_TextChanged);
			chkParllel.CheckedChanged += new EventHandler(chkHVLineParallel_CheckedChanged);
			btnDelLine.Click += new EventHandler(btnHVDelLine_Click);
            int nDelHeight = 0;
            if (lstLineCtl.Count == 0)
            {
                pnlHVTemplate.Visible = true;
            }
            else
            {
                // Example with a combo height of 32 and a cloned combo bottom of 34: the second
                // row gets (37×0)+34+5 = 39, so its combo top is 40. The panel grows by 37 for
                // each row.
                nDelHeight = (cmbLine.Height + CTL_INTERVAL) * (lstLineCtl.Count - 1) + cmbLine.Bottom + CTL_INTERVAL;
                pnlHVTemplate.Height +=  cmbLine.Height + CTL_INTERVAL;
                cmbLine.Top = nDelHeight + 1;
                txtLineLen.Top = cmbLine.Top + 1;
                lblKM.Top = cmbLine.Top + 4;
                chkParllel.Top = cmbLine.Top + 3;
                btnDelLine.Top = cmbLine.Top - 1;
            }
			List<Control> lstCtls = new List<Control>();
			lstCtls.Add(cmbLine);
			lstCtls.Add(txtLineLen);
			lstCtls.Add(lblKM);
			lstCtls.Add(chkParllel);
			lstCtls.Add(btnDelLine);
			lstLineCtl.Add(new KeyValuePair<Control, List<Control>>(btnDelLine, lstCtls));
            return lstCtls;
		}

		//从数据库中装载线路类型
		private void LoadLineTypeFromDB(ComboBox box,int nType)
		{
            // The voltage picks which reactance column must be present: below 6 uses kv3x0in, 6
            // uses kv6x0, above 10 uses kv10x0up, and anything in between up to 10 uses kv10x0.
            // For example, Ue 10 uses kv10x0.
            double ue = CshForm.paramData.Ue;
            string strWhere = "";
            if (ue < 6.0)
            {
                strWhere += " and kv3x0in is not null and kv3x0in<>0 and kv3x0in<>''";
            }
            else if (Utility.IsDoubleZero(ue - 6))
            {
                strWhere += " and kv6x0 is not null and kv6x0<>0 and kv6x0<>''";
            }
            else if (ue > 10.0)
            {
                strWhere += " and kv10x0up is not null and kv10x0up<>0 and kv10x0up<>''";
            }
            else
            {
                strWhere += " and kv10x0 is not null and kv10x0<>0 and kv10x0<>''";
            }
            DataSet dsType = null;
			// nType 0 loads the voltage-filtered rows into dsLineType. Any other value loads rows
			// with 低压调用=1 into dsLVLineType without the voltage filter.
			if(nType == 0)
			{
                String strSql = "SELECT * FROM 线路阻抗表 where state=0" + strWhere + "  order by 排序";
				dsLineType = SQLiteHelper.ExecuteDataSet(strSql, null);
				dsType = dsLineType;
			}
			else
			{
				String strSql = "SELECT * FROM 线路阻抗表 WHERE state=0 and 低压调用=1 order by 排序";
				dsLVLineType = SQLiteHelper.ExecuteDataSet(strSql, null);
				dsType = dsLVLineType;
			}
			DataView dv = new DataView(dsType.Tables[0]);
			// Binding shows type and makes SelectedValue the category. CalcEventSC1 and the
			// preselect logic rely on that category.
			box.ValueMember = "category";
			box.DisplayMember = "type";
			
			box.DataSource = dv;
			if(dv.Count > 0)
			{
				box.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// When the chosen line is not 架空线 and the next row's length is still empty, preselects the
		/// next row's combo. It takes the item after the same name when that item shares the chosen
		/// category, and the same item otherwise. Example: index 4 chosen and item 5 in the same
		/// category, so the next row gets 5. Every change recalculates.
		/// </summary>
		private void cmbHVLine_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox cmbLine = (ComboBox)sender;
			bool bProc = false;
            if (cmbLine.Text != "架空线")
            {
                for (int i = 0; i < lstLineCtl.Count; i++)
                {
                    List<Control> lstctl = (List<Control>)lstLineCtl[i].Value;
                    foreach (Control ctl in lstctl)
                    {
                        if (ctl.GetType() == typeof(ComboBox))
                        {
                            ComboBox cmb = (ComboBox)ctl;
                            if (cmb == cmbLine)
                            {
                                if (i + 1 < lstLineCtl.Count)
                                {
                                    List<Control> lstCtl1 = (List<Control>)lstLineCtl[i + 1].Value;
                                    ComboBox cmbNext = lstCtl1[0] as ComboBox;
                                    NumericTextBox txtNext = lstCtl1[1] as NumericTextBox;
                                    string strCategory = (string)cmbLine.SelectedValue;
                                    if (string.IsNullOrEmpty(txtNext.Text))
                                    {
                                        int nIndex = cmbNext.FindStringExact(cmbLine.Text);
                                        // The upper bound guarantees that the item at nIndex + 1
                                        // exists.
                                        if (nIndex >= 0 && nIndex < cmbNext.Items.Count - 1)
                                        {
                                            DataRowView dr = cmbNext.Items[nIndex + 1] as DataRowView;
                                            string cat = dr["category"].ToString();
                                            if (cat == strCategory)
                                            {
                                                cmbNext.SelectedIndex = nIndex + 1;
                                            }
                                            else
                                            {
                                                cmbNext.SelectedIndex = nIndex;
                                            }
                                        }
                                    }
                                }
                                bProc = true;
                                break;
                            }
                        }
                    }
                    if (bProc)
                    {
                        break;
                    }
                }
            }
			CalcEventTotal();
		}

		/// <summary>
		/// Order matters. CalcEventSC1 produces I2min, CalcEventMain sets Kj, Kf and nl, and
		/// CalcEventHVSwitch uses both. An exception in any step is swallowed, and the outputs not
		/// yet written keep their previous values.
		/// </summary>
		private void CalcEventTotal()
		{
            try
            {
                CalcEventSC1();
                CalcEventMain();
                CalcEventHVSwitch();
                // The location/use/company panel is expanded whenever any of the three has text.
                if (string.IsNullOrEmpty(cmbLocation.Text) && string.IsNullOrEmpty(cmbUse.Text) && string.IsNullOrEmpty(cmbCompany.Text))
                {
                    chkExpend.Checked = false;
                }
                else
                {
                    chkExpend.Checked = true;
                }
            }
            catch
            { }
		}

        private int CalcEventSC1()
        {
            double BXxmax = 0, BXxmin = 0;
            double _Xxmax = 0, _Xxmin = 0;
            double _Sxmax = 0, _Sxmin = 0;
            if (CshForm.paramData.XtSet == 0L)
            {          
                BXxmax = CshForm.paramData.BXxmax; 
                BXxmin = CshForm.paramData.BXxmin; 
            }
            else if (CshForm.paramData.XtSet == 1L)
            {            
                BXxmax = CshForm.paramData.BXxmax;
                BXxmin = CshForm.paramData.BXxmin; 
            }
            else
            {          
                BXxmax = CshForm.paramData.BXxmax; 
                BXxmin = CshForm.paramData.BXxmin; 
            }
            double cs0 = 0;
            double _Xk_2 = 0, _Xl_2 = 0, _R_2 = 0;
            // Reactor per-unit reactance is Xr%/100 × Ue/(√3·Ier) × Sj×1000/Uj². Example: Xr 4, Ue
            // 10, Ier 400, Sj 100, Uj 10.5 gives 0.04×0.014434×907.03 ≈ 0.5237.
            if (pnlReactorTemplate.Visible)
            {
                double dXr = CshForm.paramData.Xr;
                double dIer = CshForm.paramData.Ier;
                bXr = dXr / 100 * Ue / (Math.Pow(3, 0.5) * dIer) * Sj * 1000 / Math.Pow(Uj, 2);
            }
            else
            {
                bXr = 0;
            }
            bXr = Math.Round(bXr, GlobalVariables.DECIMAL_LEN);
            for (int i = 0; i < lstLineCtl.Count; i++)
            {
                // Before the last segment is added, the running sums are copied into the _1
                // fields, so those fields cover everything except the last segment. With a single
                // segment they are 0.
                if (i == lstLineCtl.Count - 1)
                {
                    _Xk_1 = _Xk_2; _Xl_1 = _Xl_2; _R_1 = _R_2;
                }
                List<Control> lstCtl = (List<Control>)lstLineCtl[i].Value;
                ComboBox cmbBox = null;
                NumericTextBox txtLength = null;
                CheckBox chkParallel = null;
                foreach (Control ctl in lstCtl)
                {
                    if (ctl.GetType() == typeof(ComboBox))
                    {
                        cmbBox = (ComboBox)ctl;
                    }
                    else if (ctl.GetType() == typeof(NumericTextBox))
                    {
                        txtLength = (NumericTextBox)ctl;
                    }
                    else if (ctl.GetType() == typeof(CheckBox))
                    {
                        chkParallel = (CheckBox)ctl;
                        // A parallel pair halves the segment's impedance.
                        cs0 = (chkParallel.Checked ? 0.5 : 1);
                    }
                    else
                    {
                        continue;
                    }
                }
                // Finds the impedance row by the combo's category and displayed type. The column
                // pair is chosen by Ue in the same bands as LoadLineTypeFromDB.
                DataView dv = new DataView(dsLineType.Tables[0]);
                string rowFilter = "category='" + cmbBox.SelectedValue + "' AND type='" + cmbBox.Text + "'";
                dv.RowFilter = rowFilter;
                string strTag1 = "";
                string strTag2 = "";
                if (Ue < 6)
                {
                    strTag1 = "kv3x0in";
                    strTag2 = "kv3r0in";
                }
                else if (Ue == 6)
                {
                    strTag1 = "kv6x0";
                    strTag2 = "kv6r0";
                }
                else if (Ue > 10)
                {
                    strTag1 = "kv10x0up";
                    strTag2 = "kv10r0up";
                }
                else
                {
                    strTag1 = "kv10x0";
                    strTag2 = "kv10r0";
                }
                double.TryParse(dv.ToTable().Rows[0][strTag1].ToString(), out x0);
                double.TryParse(dv.ToTable().Rows[0][strTag2].ToString(), out r0);
                double.TryParse(txtLength.Text, out la);
                // Overhead lines add only reactance, to _Xk_2. Other types add reactance to _Xl_2
                // and resistance to _R_2. Example: x0 0.08, length 2, parallel gives 0.08×2×0.5 =
                // 0.08 Ω.
                if (cmbBox.Text == "架空线")
                {
                    _Xk_2 += x0 * la * cs0 ;
                }
                else
                {
                    _Xl_2 += x0 * la * cs0 ;
                    _R_2 += r0 * la * cs0 ;
                }
            }
            _Xk = _Xk_2;
            _Xl = _Xl_2;
            _R = _R_2;
            // A zero Uj would divide by zero, so the per-unit line reactances are set to 0
            // instead.
            if(Math.Abs(Uj) <= double.Epsilon)
            {
                bXl = 0;
                bXk = 0;
            }
            else
            {
                // Per-unit = ohms × Sj / Uj². Example: 0.08 Ω with Sj 100 and Uj 10.5 gives
                // 0.08×100/110.25 ≈ 0.0726.
                bXk = _Xk_2 * Sj / (Math.Pow(Uj, 2));
                bXl = _Xl_2 * Sj / (Math.Pow(Uj, 2));
                bR = _R_2 * Sj / (Math.Pow(Uj, 2));
                bXk_1 = _Xk_1 * Sj / (Math.Pow(Uj, 2));
                bXl_1 = _Xl_1 * Sj / (Math.Pow(Uj, 2));
                bR_1 = _R_1 * Sj / (Math.Pow(Uj, 2));
            }
            // The _Xx pair covers all segments, for the end of the protected section. The _Sx pair
            // leaves out the last segment, for the installation point. Each pair has a minimum and
            // a maximum from the system base values.
            _Xxmin = BXxmin + bXr + bXk + bXl;
            _Xxmax = BXxmax + bXr + bXk + bXl;
            _Sxmin = BXxmin + bXr + bXk_1 + bXl_1;
            _Sxmax = BXxmax + bXr + bXk_1 + bXl_1;
            // Builds the text of the installation-point sum. Terms are appended only when
            // positive, for example "0.5+0.5237+0.0726".
            _XaminStr = BXxmin.ToString();
            _XamaxStr = BXxmax.ToString();
            if (bXr > 0)
            {
                _XaminStr += "+" + Math.Round(bXr, 4);
                _XamaxStr += "+" + Math.Round(bXr, 4);
            }
            if (bXk_1 > 0)
            {
                _XaminStr += "+" + Math.Round(bXk_1, 4);
                _XamaxStr += "+" + Math.Round(bXk_1, 4);
            }
            if (bXl_1 > 0)
            {
                _XaminStr += "+" + Math.Round(bXl_1, 4);
                _XamaxStr += "+" + Math.Round(bXl_1, 4);
            }
            _Xamin = _Sxmin;
            _Xamax = _Sxmax;
            // With gongcheng "1", resistance is ignored: I3 = Ij×1000/X and I2 = that value ×
            // √3/2. Example: Ij 5.5 and X 1.1 give 5000 and 4330. The maximum current uses the
            // smaller reactance and the minimum uses the larger one.
            if (GlobalVariables.gongcheng == "1")
            {
                I3max = (int)Math.Round(Ij * 1000 / _Xxmin, 0);
                I2min = (int)Math.Round(Ij * 1000 / _Xxmax * Math.Pow(3, 0.5) / 2, 0);
                I2amin = (int)Math.Round(Ij * 1000 / _Sxmax * Math.Pow(3, 0.5) / 2, 0);
            }
            else
            {
                // Otherwise the reactance is combined with the per-unit resistance as sqrt(R²+X²)
                // before dividing.
                bRXmin = Math.Pow(bR * bR + _Xxmin * _Xxmin, 0.5);
                bRXmax = Math.Pow(bR * bR + _Xxmax * _Xxmax, 0.5);
                bRXmax_1 = Math.Pow(bR_1 * bR_1 + _Sxmax * _Sxmax, 0.5);
                I3max = (int)Math.Round(Ij * 1000 / bRXmin, 0);
                I2min = (int)Math.Round(Ij * 1000 / bRXmax * Math.Pow(3, 0.5) / 2, 0);
                I2amin = (int)Math.Round(Ij * 1000 / bRXmax_1 * Math.Pow(3, 0.5) / 2, 0);
            }
            // txtHVI2 is later stored as 最小两相短路电流, and I2min feeds the sensitivity checks.
            txtHVI2.Text = I2min.ToString();
            txtHVI3max.Text = I3max.ToString();
            txtI2amin.Text = I2amin.ToString(); 
            return 1;
        }

		private int CalcEventMain()
		{	
            // Index 0 is the "1" item; the other item, "√3", gives √3.
            if (cmbKj.SelectedIndex == 0)
            {
                Kj = 1;
            }
            else
            {
                Kj = Math.Pow(3, 0.5);
            }
			Kf = (double)Convert.ToDecimal(udKf.Value);
			// An unparsable CT ratio leaves nl at 0.
			double.TryParse(txtKi.Text, out nl);
			return 1;
		}

		/// <summary>
		/// Derives each protection's computed value, its primary-side value, its sensitivity and
		/// its pass result, then builds the conclusion text. It runs for all three groups even when
		/// their checkboxes are cleared.
		/// </summary>
		private void CalcEventHVSwitch()
		{
			dIz = 0;
			double OLk = (double)Convert.ToDecimal(udOLK.Value);
			// Overload computed value = OLk×Kj×Ie/Kf/nl. Example: 1.1×1×57.74/1/20 ≈ 3.18.
			dIz = OLk * Kj * Ie / Kf / nl;
			txtOLIz.Text = String.Format("{0:#0.##}", dIz);
			double dTempValue = 0;
			double.TryParse(txtOLIdz2.Text, out dTempValue);
			// Primary-side value = setting × nl / Kj. Example: 3.2×20/1 = 64.
			double dOlIdz = dTempValue*nl/Kj;
			txtOLIdz.Text = String.Format("{0:#0.##}",dOlIdz);
			double dOCK = (double)Convert.ToDecimal(udOCK.Value);
            double dOCK1 = (double)Convert.ToDecimal(udOCK1.Value);
            double dOCIz = 0;
            // Overcurrent computed value also multiplies by the overload coefficient. Example:
            // 1.2×1×1.3×57.74/1/20 ≈ 4.50.
            dOCIz = dOCK * Kj * dOCK1 * Ie / Kf / nl;
            txtOCIz.Text = String.Format("{0:#0.##}", dOCIz);
            double dTempValue1 = 0;
			double.TryParse(txtOCId2.Text,out dTempValue1);
			double dOcIdz = dTempValue1*nl/Kj;
			txtOCIdz.Text = String.Format("{0:#0.##}",dOcIdz);
			// A zero primary value leaves the sensitivity and result empty instead of dividing by
			// zero.
			if(Utility.IsDoubleZero(dOcIdz))
			{
				txtOCS.Text = "";
				txtOCR.Text = "";
			}
			else
			{
				double dOCS = I2min/dOcIdz;
				txtOCS.Text = String.Format("{0:#0.##}",dOCS);
				// Sensitivity = I2min / primary value. The comparison uses the two-decimal text,
				// so 4330/90 gives 48.11, which is then compared with the minimum.
				if(Convert.ToDecimal(txtOCS.Text)>=Convert.ToDecimal(udOCMS.Value))
				{
					txtOCR.Text = "合格";
				}
				else
				{
					txtOCR.Text = "不合格";
				}
			}
			double dQBK = (double)Convert.ToDecimal(udQBK.Value);
            double dQBIz = 0;
            // Quick-break computed value = I2min/QBK/nl×Kj. Example: 4330/2/20×1 = 108.25.
            dQBIz = I2min / dQBK / nl * Kj;
            txtQBIz.Text = String.Format("{0:#0.##}", dQBIz);
			double dTempValue2 = 0;
			double.TryParse(txtQBIdz2.Text,out dTempValue2);
			double dQbIdz = dTempValue2*nl/Kj;
			txtQBIdz.Text = String.Format("{0:#0.##}",dQbIdz);
			if(Utility.IsDoubleZero(dQbIdz))
			{
				txtQBS.Text = "";
				txtQBR.Text = "";
			}
			else
			{
				double dQbS = I2min/dQbIdz;
				txtQBS.Text = String.Format("{0:#0.##}",dQbS);
				if(Convert.ToDecimal(txtQBS.Text)>=Convert.ToDecimal(udQBMS.Value))
				{
					txtQBR.Text = "合格";
				}
				else
				{
					txtQBR.Text = "不合格";
				}
			}
			// Only enabled protections appear, in the order quick-break, overcurrent, overload.
			// Each piece reads as setting A(primary A), time s; overload has no result text.
			StringBuilder sb = new StringBuilder();
			if(chkQuickBreak.Checked)
			{
				sb.Append("速断"+txtQBIdz2.Text+"A("+txtQBIdz.Text+"A)，"+udQBTime.Value+"s，"+txtQBR.Text+"；");
			}
			if(chkOverCurrent.Checked)
			{
                sb.Append("过流" + txtOCId2.Text + "A(" + txtOCIdz.Text + "A)，" + udOCTime.Value + "s，" + txtOCR.Text + "；");
			}
			if(chkOverload.Checked)
			{
                sb.Append("过负荷" + txtOLIdz2.Text + "A(" + txtOLIdz.Text + "A)，" + udOLTime.Value + "s");
			}
			sb.ToString().TrimEnd(new char[]{';'});
			txtResult.Text = sb.ToString();
		}

		private void txtHVLineLen_TextChanged(object sender, EventArgs e)
		{
			CalcEventTotal();
		}

		private void chkHVLineParallel_CheckedChanged(object sender, EventArgs e)
		{
			CalcEventTotal();
		}

		//删除线路信息
		private void btnHVDelLine_Click(object sender, EventArgs e)
		{
			Button btnDelLine = (Button)sender;
			for(int i = 0; i < lstLineCtl.Count; i++)
			{
				if(lstLineCtl[i].Key == (Control)btnDelLine)
				{
					foreach(Control c in lstLineCtl[i].Value)
					{
						pnlHVTemplate.Controls.Remove(c);
					}
					lstLineCtl.RemoveAt(i);
					break;
				}
			}
            int nTop = 0;
            for (int i = 0; i < lstLineCtl.Count; i++)
            {
                // Example with a combo height of 32 and template top 2: row 0 sits at 2 and row 1
                // at 39.
                nTop = (cmbHVLine.Height + CTL_INTERVAL) * i + cmbHVLine.Top;
                foreach (Control c in lstLineCtl[i].Value)
                {
                    if (c.Name == "cmbHVLine")
                    {
                        c.Top = nTop;
                    }
                    else if (c.Name == "txtHVLineLen")
                    {
                        c.Top = nTop + 1;
                    }
                    else if (c.Name == "lblHVKM")
                    {
                        c.Top = nTop + 4;
                    }
                    else if (c.Name == "chkHVLineParallel")
                    {
                        c.Top = nTop + 3;
                    }
                    else if (c.Name == "btnHVDelLine")
                    {
                        c.Top = nTop - 1;
                    }
                }
            }
            if (lstLineCtl.Count == 0)
            {
                pnlHVTemplate.Visible = false;
            }
            else
            {
                pnlHVTemplate.Height -= (cmbHVLine.Height + CTL_INTERVAL);
            }
            ReLayoutLineType();
            CalcEventTotal();
		}

		private void btnAddHV_Click(object sender, EventArgs e)
		{
            // "线路" adds a segment row and "电抗器" shows the single reactor panel. The item "电抗器" is
            // listed only when UpdateCSHData enabled it.
            switch (cmbLineType.Text)
            {
                case "线路":
                    AddLine();
                    // Preselects the new row's combo from the previous one with the same next-item
                    // rule as cmbHVLine_SelectedIndexChanged. The new row's length is always
                    // empty, so that condition is not checked here.
                    if (lstLineCtl.Count >= 2)
                    {
                        List<Control> lstCtlLast = (List<Control>)lstLineCtl[lstLineCtl.Count - 1].Value;
                        ComboBox cmbLast = lstCtlLast[0] as ComboBox;
                        List<Control> lstCtl = (List<Control>)lstLineCtl[lstLineCtl.Count - 2].Value;
                        ComboBox cmbPrev = lstCtl[0] as ComboBox;
                        string text = cmbPrev.Text;
                        if (text != "架空线")
                        {
                            int nIndex = cmbLast.FindStringExact(text);
                            if ((nIndex >= 0) && (nIndex < cmbLast.Items.Count - 1))
                            {
                                DataRowView item = cmbLast.Items[nIndex + 1] as DataRowView;
                                string strCategory1 = item == null ? null : item["category"].ToString();

                                if (strCategory1 == (string)cmbPrev.SelectedValue)
                                {
                                    cmbLast.SelectedIndex = nIndex + 1;
                                }
                                else
                                {
                                    cmbLast.SelectedIndex = nIndex;
                                }
                            }
                        }
                    }
                    break;
                case "电抗器":
                    AddReactor();
                    break;
            }
            CalcEventTotal();
            ReLayoutLineType();
		}

        /// <summary>
        /// Only one reactor is allowed; a second request only shows a message.
        /// </summary>
        private void AddReactor()
        {
            if (pnlReactorTemplate.Visible)
            {
                MessageBox.Show("电抗器已添加！", "提示", MessageBoxButtons.OK);
                return;
            }
            pnlReactorTemplate.Visible = true;
        }

		private void btnCF_Click(object sender, EventArgs e)
		{
            // Replaces the current segments with segments copied from another saved record.
            LoadLineDBatInit();
            ReLayoutLineType();
		}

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
        /// Searches the segment tables in a fixed order for this workspace. In the first table with
        /// data it takes the number with the most 类型='0' rows, breaking ties by the smallest
        /// number. The last step searches 校验_变压器_线路 across all workspaces. When nothing is found,
        /// the current rows stay.
        /// </summary>
        private void LoadLineDBatInit()
        {
            string strSql = "";
            DataTable dt = SQLiteHelper.ExecuteDataSet("select 编号,count(*) as c from  校验_变压器_线路 where 类型='0' and 工作区id =" + GlobalVariables.QUYU_ID + " group by 编号 order by c desc, 编号 asc;");
            if (dt.Rows.Count > 0)
            {
                strSql = "SELECT * FROM 校验_变压器_线路 WHERE 类型='0' and 工作区id =" + GlobalVariables.QUYU_ID + " and 编号='" + SqlText(dt.Rows[0]["编号"].ToString()) + "';";
            }
            else
            {
                dt = SQLiteHelper.ExecuteDataSet("select 编号,count(*) as c from  校验_高压线路_线路 where 类型='0' and 工作区id =" + GlobalVariables.QUYU_ID + " group by 编号 order by c desc, 编号 asc;");
                if (dt.Rows.Count > 0)
                {
                    strSql = "SELECT * FROM 校验_高压线路_线路 WHERE 类型='0' and 工作区id =" + GlobalVariables.QUYU_ID + " and 编号='" + SqlText(dt.Rows[0]["编号"].ToString()) + "';";
                }
                else
                {
                    dt = SQLiteHelper.ExecuteDataSet("select 编号,count(*) as c from  校验_高压开关变压器保护_线路 where 类型='0' and 工作区id =" + GlobalVariables.QUYU_ID + " group by 编号 order by c desc, 编号 asc;");
                    if (dt.Rows.Count > 0)
                    {
                        strSql = "SELECT * FROM 校验_高压开关变压器保护_线路 WHERE 类型='0' and 工作区id =" + GlobalVariables.QUYU_ID + " and 编号='" + SqlText(dt.Rows[0]["编号"].ToString()) + "';";
                    }
                    else
                    {
                        dt = SQLiteHelper.ExecuteDataSet("select 编号,count(*) as c from  校验_电力变压器保护_线路 where 类型='0' and 工作区id =" + GlobalVariables.QUYU_ID + " group by 编号 order by c desc, 编号 asc;");
                        if (dt.Rows.Count > 0)
                        {
                            strSql = "SELECT * FROM 校验_电力变压器保护_线路 WHERE 类型='0' and 工作区id =" + GlobalVariables.QUYU_ID + " and 编号='" + SqlText(dt.Rows[0]["编号"].ToString()) + "';";
                        }
                        else
                        {
                            dt = SQLiteHelper.ExecuteDataSet("select 编号,count(*) as c from  校验_低压开关_线路 where 类型='0' and 工作区id =" + GlobalVariables.QUYU_ID + " group by 编号 order by c desc, 编号 asc;");
                            if (dt.Rows.Count > 0)
                            {
                                strSql = "SELECT * FROM 校验_低压开关_线路 WHERE 类型='0' and 工作区id =" + GlobalVariables.QUYU_ID + " and 编号='" + SqlText(dt.Rows[0]["编号"].ToString()) + "';";
                            }
                            else
                            {
                                dt = SQLiteHelper.ExecuteDataSet("select 编号,count(*) as c from  校验_变压器_线路 where 类型='0' group by 编号 order by c desc, 编号 asc;");
                                if (dt.Rows.Count > 0)
                                {
                                    strSql = "SELECT * FROM 校验_变压器_线路 WHERE 类型='0' and 编号='" + SqlText(dt.Rows[0]["编号"].ToString()) + "';";
                                }
                            }
                        }
                    }
                }
            }
            if (strSql != "")
            {
                RemoveAllLine();
                DataTable dt1 = SQLiteHelper.ExecuteDataSet(strSql);
                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    DataRow curRow = dt1.Rows[i];
                    List<Control> lstCtl = null;
                    if (curRow["类型"].ToString() == "0")
                    {
                        lstCtl = AddLine();
                    }
                    ComboBox cmb = (ComboBox)lstCtl.Find(c => c.GetType() == typeof(ComboBox));
                    NumericTextBox txt = (NumericTextBox)lstCtl.Find(c => c.GetType() == typeof(NumericTextBox));
                    CheckBox chk = (CheckBox)lstCtl.Find(c => c.GetType() == typeof(CheckBox));
                    cmb.Text = curRow["线路类型"].ToString();
                    txt.Text = curRow["线路长度"].ToString();
                    chk.Checked = (curRow["线路是否并联"].ToString() == "1" ? true : false);
                }
            }
        }

        private void btnDelReactor_Click(object sender, EventArgs e)
		{
            // Hiding the panel makes CalcEventSC1 use a reactor value of 0.
            pnlReactorTemplate.Visible = false;
            CalcEventTotal();
            ReLayoutLineType();
		}

        /// <summary>
        /// Reads Ue and Sj, then the Uj and Ij of the 标么值基准 row that matches both; at least one
        /// such row must exist. It shows or removes the "电抗器" option, selects "线路" and
        /// recalculates.
        /// </summary>
        private void UpdateCSHData()
        {
            Ue = CshForm.paramData.Ue;
            Sj = CshForm.paramData.Sj;
            string strSql = "SELECT uj,ij FROM 标么值基准 WHERE ue=" + Ue + " AND sj=" + Sj;
            DataSet ds = SQLiteHelper.ExecuteDataSet(strSql, null);
            Uj = double.Parse(ds.Tables[0].Rows[0]["uj"].ToString());
            Ij = double.Parse(ds.Tables[0].Rows[0]["ij"].ToString());
            if (CshForm.paramData.Reactor == 1)
            {
                int nIndex = cmbLineType.Items.IndexOf("电抗器");
                if (nIndex < 0)
                {
                    cmbLineType.Items.Add("电抗器");
                }
            }
            else
            {
                cmbLineType.Items.Remove("电抗器");
            }
            cmbLineType.SelectedIndex = cmbLineType.FindString("线路");
            CalcEventTotal();
        }

        public void DeleteLineDB(string strNo)
        {
            string strSql = "DELETE FROM 校验_电容器保护_线路 WHERE 编号='" + SqlText(strNo) + "' AND 工作区id=" + GlobalVariables.QUYU_ID + ";";
            SQLiteHelper.ExecuteScalarDirect(strSql);
        }

		/// <summary>
		/// Shared handler for the switch type, the CT ratio, the coefficients, the minimum
		/// sensitivities and the time settings. It looks up Gie for the chosen category and type
		/// and reruns the coefficient and protection calculations, not the short-circuit one.
		/// </summary>
		private void HV_ValueChanged(object sender, EventArgs e)
		{
			string strCategory = cmbHVCategory.Text;
			string strType = cmbHVType.Text;
            if (dsHVSwitch == null)
                return;
			DataRow[] drs = dsHVSwitch.Tables[0].Select("category='"+SqlText(strCategory)+"' AND type='"+SqlText(strType)+"'");
			if(drs.Length != 0)
			{
				Gie = double.Parse(drs[0]["ie"].ToString());
				// Changing txtGKIeb sets txtKi to Gie/5, whose TextChanged calls this method
				// again. The second pass writes the same text, which raises no TextChanged, so the
				// cycle ends.
				txtGKIeb.Text = String.Format("{0:#0.##}",Gie);
			}
			CalcEventMain();
			CalcEventHVSwitch();
		}

        private void Main_ValueChanged(object sender, EventArgs e)
		{
			// An empty capacity field returns at once, leaving Ie and the outputs unchanged.
			if(txtPes.Text.Length == 0)
			{//如果textBox为空则直接返回
				return;
			}
			double.TryParse(txtPes.Text,out Pes);
			Ie = Pes/Math.Pow(3,0.5)/Ue;
			txtOLIc.Text = String.Format("{0:#0.##}",Ie);
			CalcEventTotal();
		}

		private void txtGKIeb_TextChanged(object sender, EventArgs e)
		{
			// Suggests a CT ratio of the switch current divided by 5; for example, Gie 400 gives
			// "80". While no switch is found, txtKi stays as it is.
			if (Gie != 0)
				txtKi.Text = String.Format("{0:#0.##}", Gie / 5);
		}

		/// <summary>
		/// Shared by the three setting boxes. Only the exact text "0" is flagged, then the values
		/// are recalculated.
		/// </summary>
		private void Fixed_ValueChanged(object sender, EventArgs e)
		{
			TextBox txt = sender as TextBox;
			errorProvider3.Clear();
			if(txt.Text=="0")
			{
				errorProvider3.SetError(txt,"整定值必须为正数");
			}
			HV_ValueChanged(sender,e);
		}

		private void chkOverload_CheckedChanged(object sender, EventArgs e)
		{
			// Enables or disables the group's inputs, then rebuilds its values and the conclusion
			// text.
			SetHVOL_SwitchState();
			CalcEventHVSwitch();
		}

		private void SetHVOL_SwitchState()
		{
			bool bFlag = chkOverload.Checked;
			udOLK.Enabled = bFlag;
			txtOLIz.Enabled = bFlag;
			txtOLIdz2.Enabled = bFlag;
			txtOLIdz.Enabled = bFlag;
			udOLTime.Enabled = bFlag;
			label10.Enabled = bFlag;
            label8.Enabled = bFlag;
            label14.Enabled = bFlag;
		}

		private void chkOverCurrent_CheckedChanged(object sender, EventArgs e)
		{
			SetHVOC_SwitchState();
			CalcEventHVSwitch();
		}

		private void SetHVOC_SwitchState()
		{
            bool bFlag = chkOverCurrent.Checked;
            udOCK.Enabled = bFlag;
            udOCK1.Enabled = bFlag;
            txtOCIz.Enabled = bFlag;
            txtOCId2.Enabled = bFlag;
            txtOCIdz.Enabled = bFlag;
            udOCMS.Enabled = bFlag;
            txtOCS.Enabled = bFlag;
            txtOCR.Enabled = bFlag;
            udOCTime.Enabled = bFlag;
            label31.Enabled = bFlag;
            label65.Enabled = bFlag;
            label66.Enabled = bFlag;
            label68.Enabled = bFlag;
            label71.Enabled = bFlag;
		}

		private void chkQuickBreak_CheckedChanged(object sender, EventArgs e)
		{
			SetHVQB_SwitchState();
			CalcEventHVSwitch();
		}

		private void SetHVQB_SwitchState()
		{
			bool bFlag = chkQuickBreak.Checked;
			udQBK.Enabled = bFlag;
            txtQBIz.Enabled = bFlag;
            txtQBIdz2.Enabled = bFlag;
            txtQBIdz.Enabled = bFlag;
            udQBMS.Enabled = bFlag;
            txtQBS.Enabled = bFlag;
            txtQBR.Enabled = bFlag;
            udQBTime.Enabled = bFlag;
            label69.Enabled = bFlag;
            label28.Enabled = bFlag;
            label67.Enabled = bFlag;
            label70.Enabled = bFlag;
            label72.Enabled = bFlag;
		}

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
            // Saves the current form over the selected record without asking, so the generated
            // document matches what is shown.
            if (!UpdateDataCheck())
                return;
            string strOldNo = dataGridView.CurrentRow.Cells[0].Value.ToString();
            UpdateData(strOldNo);
            LoadDBGridData();
            SetCurrRow();
            string saveFileName = CreateWord("电容器保护说明书", "3.0高压开关整定说明书.xslt", false);
            if (!string.IsNullOrEmpty(saveFileName))
            {
                Utility.OpenWordDocument(saveFileName);
            }
        }

        /// <summary>
        /// Selects the record with an added constant column type 4. It renames the table to 高压保护 so
        /// that the XML elements carry that name, then strips the NewDataSet wrapper before passing
        /// the XML to WordEngine.CreateWord. Returns the saved file name, and an empty result skips
        /// opening the document.
        /// </summary>
        private string CreateWord(string strWordName,string template,bool clearMark)
        {
            string no = txtNo.Text;
            Dictionary<string, string> hashTable = new Dictionary<string, string>();  //健值对（转换为dataset中能看到的键值对） 
            string sql = "select 4 as type, * from 校验_电容器保护 t where t.编号='" + SqlText(no) + "' and t.工作区id='" + GlobalVariables.QUYU_ID + "'";
            DataSet ds = SQLiteHelper.ExecuteDataSet(sql, null);
            ds.Tables[0].TableName = "高压保护";
            hashTable.Add("高压保护集合", ds.GetXml().Replace("<NewDataSet>", "").Replace("</NewDataSet>", ""));
            hashTable.Add("byqbh", "0");
            hashTable.Add("xlbh", "0");
            hashTable.Add("byqgs", "0");
            hashTable.Add("xlgs", "0");
            string saveFileName = WordEngine.CreateWord(txtNo.Text, "校验_电容器保护", "校验_高压开关", strWordName, template, hashTable);
            return saveFileName;
        }

        //两种计算方式
        private Dictionary<string, string> OperateOther(string orgNo,string newNo,bool editFlag)
        {
            Dictionary<string, string> hashTable = new Dictionary<string, string>();  //健值对（转换为dataset中能看到的键值对）  
            Ue = CshForm.paramData.Ue;
            string xx = "SELECT * FROM 校验_电容器保护_线路 t left join 线路阻抗表 t1 on t.[线路类型]=t1.type WHERE t.[编号]='" + SqlText(newNo) + "' AND t.[工作区id]=" + GlobalVariables.QUYU_ID + " and t1.state=0;";
            DataTable dt = SQLiteHelper.ExecuteDataSet(xx);

            var _XkStr = "";
            var _XlStr = "";
            var _RStr = "";
            var _XAllStr = "";
            var _RAllStr = "";

            int i = 1;
            foreach (DataRow dr in dt.Rows)
            {
                // Before the last row is appended, the resistance text so far is saved as _RStr,
                // giving the text without the last segment.
                if (i == dt.Rows.Count)
                {
                    _RStr = _RAllStr;
                }
                double x0 = 0;
                double r0 = 0;
                double len = 0;
                GetXRValue(dr["category"].ToString(), dr["type"].ToString(), Ue, out x0, out r0);
                double.TryParse(dr["线路长度"].ToString(),out len);
                var _xx = dr["线路是否并联"].ToString();
                // Parallel segments are written with "÷2" to match the halving in CalcEventSC1.
                if (_xx == "1")
                {
                    if (dr["类型"].ToString() == "0")
                    {
                        if (dr["线路类型"].ToString() == "架空线")
                        {
                            _XkStr = _XkStr + x0 + "×" + len + "÷2+";
                            _RAllStr = _RAllStr + r0 + "×" + len + "÷2+";
                            _XAllStr = _XAllStr + x0 + "×" + len + "÷2+";
                        }
                        else
                        {
                            _XlStr = _XlStr + x0 + "×" + len + "÷2+";
                            _RAllStr = _RAllStr + r0 + "×" + len + "÷2+";
                            _XAllStr = _XAllStr + x0 + "×" + len + "÷2+";
                        }
                    }
                }
                else
                {
                    if (dr["类型"].ToString() == "0")
                    {
                        if (dr["线路类型"].ToString() == "架空线")
                        {
                            _XkStr = _XkStr + x0 + "×" + len + "+";
                            _RAllStr = _RAllStr + r0 + "×" + len + "+";
                            _XAllStr = _XAllStr + x0 + "×" + len + "+";
                        }
                        else
                        {
                            _XlStr = _XlStr + x0 + "×" + len + "+";
                            _RAllStr = _RAllStr + r0 + "×" + len + "+";
                            _XAllStr = _XAllStr + x0 + "×" + len + "+";
                        }
                    }
                }
                i++;
            }
            _XkStr = _XkStr.TrimEnd('+');
            _XlStr = _XlStr.TrimEnd('+');
            _RAllStr = _RAllStr.TrimEnd('+');
            _RStr = _RStr.TrimEnd('+');
            _XAllStr = _XAllStr.TrimEnd('+');

            hashTable.Add("XtSet", CshForm.paramData.XtSet.ToString());
            hashTable.Add("Sj", String.Format("{0:#0.####}", CshForm.paramData.Sj));
            hashTable.Add("Ij", String.Format("{0:#0.####}", CshForm.paramData.Ij));
            hashTable.Add("Uj", String.Format("{0:#0.####}", CshForm.paramData.Uj));
            hashTable.Add("Xr", String.Format("{0:#0.####}", CshForm.paramData.Xr));
            hashTable.Add("Ier", String.Format("{0:#0.####}", CshForm.paramData.Ier));
            hashTable.Add("BXxmax", String.Format("{0:#0.####}", CshForm.paramData.BXxmax));
            hashTable.Add("BXxmin", String.Format("{0:#0.####}", CshForm.paramData.BXxmin));
            hashTable.Add("Xxmax", String.Format("{0:#0.####}", CshForm.paramData.Xxmax));
            hashTable.Add("Xxmin", String.Format("{0:#0.####}", CshForm.paramData.Xxmin));
            hashTable.Add("Sxmax", String.Format("{0:#0.####}", CshForm.paramData.Sxmax));
            hashTable.Add("Sxmin", String.Format("{0:#0.####}", CshForm.paramData.Sxmin));
            hashTable.Add("电抗器存在", bXr > 0 ? "1" : "0");
            hashTable.Add("电抗器标幺值", Math.Round(bXr, 4).ToString());
            hashTable.Add("架空线存在", _Xk > 0 ? "1" : "0");
            hashTable.Add("架空线计算过程", _XkStr);
            hashTable.Add("架空线", _Xk.ToString());
            hashTable.Add("架空线标幺值", Math.Round(bXk, 4).ToString());
            // With gongcheng "0", overhead and other lines are reported together as 电缆. The text
            // picks the overhead string, the other-line string, or the combined string in row
            // order when both exist.
            if (GlobalVariables.gongcheng == "0")
            {
                string _XAll = "";
                if (_XkStr != "" && _XlStr == "")
                {
                    _XAll = _XkStr;
                }
                else if (_XkStr == "" && _XlStr != "")
                {
                    _XAll = _XlStr;
                }
                else if (_XkStr != "" && _XlStr != "")
                {
                    _XAll = _XAllStr;
                }
                hashTable.Add("电缆存在", (_Xl > 0 || _Xk > 0 ? "1" : "0"));
                hashTable.Add("电缆计算过程", _XAll);
                hashTable.Add("电缆", (_Xk + _Xl).ToString());
                hashTable.Add("电缆标幺值", Math.Round(bXl + bXk, 4).ToString());
            }
            else
            {
                hashTable.Add("电缆存在", ( _Xl > 0 ? "1" : "0"));
                hashTable.Add("电缆计算过程", _XlStr );
                hashTable.Add("电缆", _Xl.ToString());
                hashTable.Add("电缆标幺值", Math.Round(bXl, 4).ToString());
            }

            var bxStr = "";
            var bxStr1 = "";
            bxStr = CshForm.paramData.BXxmin.ToString();
            bxStr1 = CshForm.paramData.BXxmax.ToString();
            if (bXr>0)
            {
                bxStr = bxStr + "+" + Math.Round(bXr,4);
                bxStr1 = bxStr1 + "+" + Math.Round(bXr, 4);
            }
            if (GlobalVariables.gongcheng == "0")
            {
                if (bXk > 0 || bXl > 0)
                {
                    bxStr = bxStr + "+" + Math.Round((bXk + bXl), 4);
                    bxStr1 = bxStr1 + "+" + Math.Round((bXk + bXl), 4);
                }
            }
            else
            {
                if (bXk > 0)
                {
                    bxStr = bxStr + "+" + Math.Round(bXk, 4);
                    bxStr1 = bxStr1 + "+" + Math.Round(bXk, 4);
                }
                if (bXl > 0)
                {
                    bxStr = bxStr + "+" + Math.Round(bXl, 4);
                    bxStr1 = bxStr1 + "+" + Math.Round(bXl, 4);
                }
            }
            // Same totals as _Xxmin and _Xxmax in CalcEventSC1, recomputed from the stored base
            // values.
            var bxx = CshForm.paramData.BXxmin + bXr + bXk + bXl;
            hashTable.Add("最小总标幺值计算过程", bxStr);
            hashTable.Add("最小总标幺值", Math.Round(bxx,4).ToString());
            var bxx1 = CshForm.paramData.BXxmax + bXr + bXk + bXl;
            hashTable.Add("最大总标幺值计算过程", bxStr1);
            hashTable.Add("最大总标幺值", Math.Round(bxx1,4).ToString());
            hashTable.Add("电阻计算过程", _RAllStr.ToString());
            hashTable.Add("R", Math.Round(_R, 4).ToString());
            hashTable.Add("电阻标幺值", Math.Round(bR, 4).ToString());
            hashTable.Add("去掉最后一段电阻计算过程", _RStr.ToString());
            hashTable.Add("去掉最后一段电阻值", Math.Round(_R_1, 4).ToString());
            hashTable.Add("去掉最后一段电阻标幺值", Math.Round(bR_1, 4).ToString());
            // Recomputes the impedance magnitudes for the report; bRXmax_1 keeps the value from
            // the last CalcEventSC1 run.
            bRXmin = Math.Pow(bR * bR + bxx * bxx, 0.5);
            bRXmax = Math.Pow(bR * bR + bxx1 * bxx1, 0.5);
            hashTable.Add("RXmin", Math.Round(bRXmin,4).ToString());
            hashTable.Add("RXmax", Math.Round(bRXmax, 4).ToString());
            hashTable.Add("RXmax_1", Math.Round(bRXmax_1, 4).ToString());
            hashTable.Add("工程计算", GlobalVariables.gongcheng);
            hashTable.Add("变压器出口最大三相短路电流高压", txtHVI3max.Text);
            hashTable.Add("变压器出口最小两相短路电流高压", txtHVI2.Text);
            hashTable.Add("安装处最小总电抗标么值计算过程", _XaminStr);
            hashTable.Add("安装处最大总电抗标么值计算过程", _XamaxStr);
            hashTable.Add("Xamin", String.Format("{0:#0.####}", _Xamin));
            hashTable.Add("Xamax", String.Format("{0:#0.####}", _Xamax));
            hashTable.Add("开关安装处最小两相短路电流", txtI2amin.Text);
            if (editFlag)
            {
                AddorEditByDic(hashTable, "校验_电容器保护", newNo, newNo);
            }
            return hashTable;
        }

        /// <summary>
        /// Loads all line data on every call and takes the first entry whose category and type
        /// match, returning zeros when none does. The voltage bands match LoadLineTypeFromDB.
        /// </summary>
        private void GetXRValue(string strCategory, string strType, double dUe, out double x0, out double r0)
        {
            IList<xlRData> lstRData = Utility.LoadxlRDataFromDB(0);
            xlRData xlData = lstRData.Where(item => item.Category == strCategory && item.Type == strType).FirstOrDefault();
            if (xlData == null)
            {
                x0 = r0 = 0;
            }
            else
            {
                if (dUe < 6)
                {
                    x0 = xlData.kv3x0in;
                    r0 = xlData.kv3r0in;
                }
                else if (Utility.IsDoubleZero(dUe - 6))
                {
                    x0 = xlData.kv6x0;
                    r0 = xlData.kv6r0;
                }
                else if (dUe > 10)
                {
                    x0 = xlData.kv10x0up;
                    r0 = xlData.kv10r0up;
                }
                else
                {
                    x0 = xlData.kv10x0;
                    r0 = xlData.kv10r0;
                }
            }
        }

		/// <summary>
		/// Shows or hides the location/use/company panel and moves the content and buttons by its
		/// height, for example 35. CheckedChanged fires only on a real change, so the shift is
		/// never applied twice.
		/// </summary>
		private void chkExpend_CheckedChanged(object sender, EventArgs e)
		{
			if(chkExpend.Checked)
			{
                chkExpend.Text = "△";
				panelLUU.Visible = true;
				panelContent.Top += panelLUU.Height;
                pnlBtn.Top += panelLUU.Height;
			}
			else
			{
                chkExpend.Text = "▽";
				panelLUU.Visible = false;
				panelContent.Top -= panelLUU.Height;
                pnlBtn.Top -= panelLUU.Height;
			}
		}

        /// <summary>
        /// While defaultValue is "1", each new overload computed value is copied into the setting
        /// box and the caret moves to the end. The texts "非数字" and "0" are not copied.
        /// </summary>
        private void txtOLIz_TextChanged(object sender, EventArgs e)
        {
            if (GlobalVariables.defaultValue != "1")
                return;
            if (txtOLIz.Text != "非数字" && txtOLIz.Text != "0")
            {
                txtOLIdz2.Text = txtOLIz.Text;
                txtOLIdz2.Select(txtOLIdz2.TextLength, 0);
            }
        }

        /// <summary>
        /// Same copy rule for the overcurrent computed value.
        /// </summary>
        private void txtOCIz_TextChanged(object sender, EventArgs e)
        {
            if (GlobalVariables.defaultValue != "1")
                return;
            if (txtOCIz.Text != "非数字" && txtOCIz.Text != "0")
            {
                txtOCId2.Text = txtOCIz.Text;
                txtOCId2.Select(txtOCId2.TextLength, 0);
            }
        }

        /// <summary>
        /// Same copy rule for the quick-break computed value.
        /// </summary>
        private void txtQBIz_TextChanged(object sender, EventArgs e)
        {
            if (GlobalVariables.defaultValue != "1")
                return;
            if (txtQBIz.Text != "非数字" && txtQBIz.Text != "0")
            {
                txtQBIdz2.Text = txtQBIz.Text;
                txtQBIdz2.Select(txtQBIdz2.TextLength, 0);
            }
        }

        private void btnQuit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Clears the segments and entry fields only; stored records are untouched.
            RestoreControlState();
        }

        private void RestoreControlState()
        {
            RemoveAllLine();
            SetDefaultConfig();
        }

        /// <summary>
        /// Parses the typed text and shows a range error when it falls outside Minimum and Maximum.
        /// Otherwise it commits the value, which raises ValueChanged, and places the caret after
        /// the last non-zero character: "1.20" trims to "1.2", giving position 3. Unparsable text
        /// is caught and flagged the same way.
        /// </summary>
        private void Text_Changed(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            NumericUpDown nud = sender as NumericUpDown;
            try
            {
                if (decimal.Parse(nud.Text) < nud.Minimum || decimal.Parse(nud.Text) > nud.Maximum)
                    errorProvider1.SetError(nud, "输入的内容不符合规则，应该输入" + nud.Minimum + "-" + nud.Maximum + "之间的数字");
                else
                {
                    nud.Value = decimal.Parse(nud.Text);
                    nud.Select(nud.Text.TrimEnd('0').Length, 0);
                }
            }
            catch
            {
                errorProvider1.SetError(nud, "输入的内容不符合规则，应该输入" + nud.Minimum + "-" + nud.Maximum + "之间的数字");
            }
        }

        private void btnAddKG_Click(object sender, EventArgs e)
        {
            // Opens KGMag as a modal dialog; this form does not reload anything when it closes.
            KGMag kgm = new KGMag();
            kgm.ShowDialog();
        }

        private void btnAddKG_MouseEnter(object sender, EventArgs e)
        {
            btnAddKG.FlatStyle = FlatStyle.Standard;
            btnAddKG.ForeColor = SystemColors.ControlText;
        }

        private void btnAddKG_MouseLeave(object sender, EventArgs e)
        {
            btnAddKG.FlatStyle = FlatStyle.Flat;
            btnAddKG.ForeColor = SystemColors.Control;
        }

        private void cmbHVCategory_Leave(object sender, EventArgs e)
        {
            string strCategory = cmbHVCategory.Text;
            // Typed text that matches no category falls back to the first item, or reloads the
            // switch list when the list is empty.
            if (strCategory.Trim().Length > 0 && cmbHVCategory.SelectedIndex < 0)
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
            string strType = cmbHVType.Text;
            // Same fallback for the type, reloading the types of the current category when the
            // list is empty.
            if (strType.Trim().Length > 0 && cmbHVType.SelectedIndex < 0)
            {
                if (cmbHVType.Items.Count > 0)
                {
                    cmbHVType.SelectedIndex = 0;
                }
                else
                {
                    string strCategory = cmbHVCategory.Text;
                    LoadHVTypeDataFromDB(strCategory);
                }
            }
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the container of components such as the error providers and the tooltip,
            // then lets the base form dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region Windows 窗体设计器生成的代码
		/// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GKDrqForm));
            this.btnAdd = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.btnCreate = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnQuit = new System.Windows.Forms.Button();
            this.cmbKj = new System.Windows.Forms.ComboBox();
            this.label39 = new System.Windows.Forms.Label();
            this.txtResult = new System.Windows.Forms.TextBox();
            this.label85 = new System.Windows.Forms.Label();
            this.txtGKIeb = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.btnClear = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pnlBtn = new System.Windows.Forms.Panel();
            this.btnAddKG = new System.Windows.Forms.Button();
            this.panelLUU = new System.Windows.Forms.Panel();
            this.cmbLocation = new System.Windows.Forms.ComboBox();
            this.cmbCompany = new System.Windows.Forms.ComboBox();
            this.cmbUse = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.gbxCurrent = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnCF = new System.Windows.Forms.Button();
            this.label61 = new System.Windows.Forms.Label();
            this.btnAddHV = new System.Windows.Forms.Button();
            this.cmbLineType = new System.Windows.Forms.ComboBox();
            this.pnlHVTemplate = new System.Windows.Forms.Panel();
            this.btnHVDelLine = new System.Windows.Forms.Button();
            this.lblHVKM = new System.Windows.Forms.Label();
            this.txtHVLineLen = new System.Windows.Forms.NumericTextBox();
            this.chkHVLineParallel = new System.Windows.Forms.CheckBox();
            this.cmbHVLine = new System.Windows.Forms.ComboBox();
            this.pnlReactorTemplate = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.btnDelReactor = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtI2amin = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtHVI2 = new System.Windows.Forms.TextBox();
            this.txtHVI3max = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.chkExpend = new System.Windows.Forms.CheckBox();
            this.cmbHVType = new System.Windows.Forms.ComboBox();
            this.panelContent = new System.Windows.Forms.Panel();
            this.txtKi = new System.Windows.Forms.NumericTextBox();
            this.txtOLIc = new System.Windows.Forms.NumericTextBox();
            this.udKf = new System.Windows.Forms.NumericUpDown();
            this.txtPes = new System.Windows.Forms.NumericTextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.btnPe = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.udOLTime = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.txtOLIdz2 = new System.Windows.Forms.NumericTextBox();
            this.txtOLIz = new System.Windows.Forms.NumericTextBox();
            this.udOLK = new System.Windows.Forms.NumericUpDown();
            this.txtOLIdz = new System.Windows.Forms.TextBox();
            this.chkOverload = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtOCId2 = new System.Windows.Forms.NumericTextBox();
            this.udOCK1 = new System.Windows.Forms.NumericUpDown();
            this.txtOCIdz = new System.Windows.Forms.TextBox();
            this.label65 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.txtOCIz = new System.Windows.Forms.TextBox();
            this.txtOCR = new System.Windows.Forms.TextBoxEx();
            this.txtOCS = new System.Windows.Forms.TextBox();
            this.udOCTime = new System.Windows.Forms.NumericUpDown();
            this.udOCMS = new System.Windows.Forms.NumericUpDown();
            this.chkOverCurrent = new System.Windows.Forms.CheckBox();
            this.label66 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.udOCK = new System.Windows.Forms.NumericUpDown();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.txtQBR = new System.Windows.Forms.TextBoxEx();
            this.txtQBS = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.udQBMS = new System.Windows.Forms.NumericUpDown();
            this.label72 = new System.Windows.Forms.Label();
            this.udQBTime = new System.Windows.Forms.NumericUpDown();
            this.txtQBIdz2 = new System.Windows.Forms.NumericTextBox();
            this.txtQBIdz = new System.Windows.Forms.TextBox();
            this.txtQBIz = new System.Windows.Forms.TextBox();
            this.udQBK = new System.Windows.Forms.NumericUpDown();
            this.chkQuickBreak = new System.Windows.Forms.CheckBox();
            this.label67 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.cmbHVCategory = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.txtNo = new System.Windows.Forms.TextBox();
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.dvNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dvType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.errorProvider2 = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProvider3 = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProvider4 = new System.Windows.Forms.ErrorProvider(this.components);
            this.dataSetView = new System.Data.DataSet();
            this.dataTable = new System.Data.DataTable();
            this.colNo = new System.Data.DataColumn();
            this.colType = new System.Data.DataColumn();
            this.colPes = new System.Data.DataColumn();
            this.colIc = new System.Data.DataColumn();
            this.colIqd = new System.Data.DataColumn();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblSelectCode = new System.Windows.Forms.Label();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panel4.SuspendLayout();
            this.pnlBtn.SuspendLayout();
            this.panelLUU.SuspendLayout();
            this.gbxCurrent.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlHVTemplate.SuspendLayout();
            this.pnlReactorTemplate.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panelContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udKf)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udOLTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udOLK)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udOCK1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udOCTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udOCMS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udOCK)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udQBMS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udQBTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udQBK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable)).BeginInit();
            this.SuspendLayout();
            // 
            // btnAdd
            // 
            this.btnAdd.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnAdd.Location = new System.Drawing.Point(9, 0);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(100, 34);
            this.btnAdd.TabIndex = 9;
            this.btnAdd.Text = "添加(&A)";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("微软雅黑", 7.5F);
            this.label15.Location = new System.Drawing.Point(6, 40);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(189, 20);
            this.label15.TabIndex = 8;
            this.label15.Text = "电流互感器变比或整定基数";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(313, 3);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(103, 24);
            this.label37.TabIndex = 2;
            this.label37.Text = "额定电流/A";
            // 
            // btnCreate
            // 
            this.btnCreate.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnCreate.Location = new System.Drawing.Point(540, 0);
            this.btnCreate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new System.Drawing.Size(100, 34);
            this.btnCreate.TabIndex = 13;
            this.btnCreate.Text = "说明书(&R)";
            this.btnCreate.UseVisualStyleBackColor = true;
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // btnDel
            // 
            this.btnDel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnDel.Location = new System.Drawing.Point(367, 0);
            this.btnDel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(100, 34);
            this.btnDel.TabIndex = 11;
            this.btnDel.Text = "删除(&D)";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnEdit.Location = new System.Drawing.Point(200, 0);
            this.btnEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(100, 34);
            this.btnEdit.TabIndex = 10;
            this.btnEdit.Text = "修改(&E)";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnQuit
            // 
            this.btnQuit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnQuit.Location = new System.Drawing.Point(908, 0);
            this.btnQuit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Size = new System.Drawing.Size(100, 34);
            this.btnQuit.TabIndex = 15;
            this.btnQuit.Text = "退出(&X)";
            this.btnQuit.UseVisualStyleBackColor = true;
            this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
            // 
            // cmbKj
            // 
            this.cmbKj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKj.FormattingEnabled = true;
            this.cmbKj.Items.AddRange(new object[] {
            "1",
            "√3"});
            this.cmbKj.Location = new System.Drawing.Point(908, 37);
            this.cmbKj.Name = "cmbKj";
            this.cmbKj.Size = new System.Drawing.Size(100, 32);
            this.cmbKj.TabIndex = 4;
            this.cmbKj.SelectedIndexChanged += new System.EventHandler(this.HV_ValueChanged);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(686, 40);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(82, 24);
            this.label39.TabIndex = 7;
            this.label39.Text = "接线系数";
            // 
            // txtResult
            // 
            this.txtResult.Location = new System.Drawing.Point(94, 75);
            this.txtResult.Multiline = true;
            this.txtResult.Name = "txtResult";
            this.txtResult.ReadOnly = true;
            this.txtResult.Size = new System.Drawing.Size(914, 53);
            this.txtResult.TabIndex = 5;
            this.txtResult.TabStop = false;
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(6, 78);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(82, 24);
            this.label85.TabIndex = 374;
            this.label85.Text = "整定结论";
            // 
            // txtGKIeb
            // 
            this.txtGKIeb.Location = new System.Drawing.Point(908, 0);
            this.txtGKIeb.Name = "txtGKIeb";
            this.txtGKIeb.ReadOnly = true;
            this.txtGKIeb.Size = new System.Drawing.Size(100, 31);
            this.txtGKIeb.TabIndex = 3;
            this.txtGKIeb.TabStop = false;
            this.txtGKIeb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGKIeb.TextChanged += new System.EventHandler(this.txtGKIeb_TextChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(686, 3);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(139, 24);
            this.label13.TabIndex = 372;
            this.label13.Text = "开关额定电流/A";
            // 
            // btnClear
            // 
            this.btnClear.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnClear.Location = new System.Drawing.Point(725, 0);
            this.btnClear.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(100, 34);
            this.btnClear.TabIndex = 14;
            this.btnClear.Text = "清空(&Q)";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // panel4
            // 
            this.panel4.AutoScroll = true;
            this.panel4.Controls.Add(this.pnlBtn);
            this.panel4.Controls.Add(this.btnAddKG);
            this.panel4.Controls.Add(this.panelLUU);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Controls.Add(this.gbxCurrent);
            this.panel4.Controls.Add(this.chkExpend);
            this.panel4.Controls.Add(this.cmbHVType);
            this.panel4.Controls.Add(this.panelContent);
            this.panel4.Controls.Add(this.label35);
            this.panel4.Controls.Add(this.cmbHVCategory);
            this.panel4.Controls.Add(this.label34);
            this.panel4.Controls.Add(this.txtNo);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel4.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.panel4.Location = new System.Drawing.Point(0, 188);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1465, 548);
            this.panel4.TabIndex = 1;
            // 
            // pnlBtn
            // 
            this.pnlBtn.Controls.Add(this.btnEdit);
            this.pnlBtn.Controls.Add(this.btnAdd);
            this.pnlBtn.Controls.Add(this.btnDel);
            this.pnlBtn.Controls.Add(this.btnCreate);
            this.pnlBtn.Controls.Add(this.btnQuit);
            this.pnlBtn.Controls.Add(this.btnClear);
            this.pnlBtn.Location = new System.Drawing.Point(7, 470);
            this.pnlBtn.Name = "pnlBtn";
            this.pnlBtn.Size = new System.Drawing.Size(1034, 36);
            this.pnlBtn.TabIndex = 8;
            // 
            // btnAddKG
            // 
            this.btnAddKG.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnAddKG.Location = new System.Drawing.Point(653, 8);
            this.btnAddKG.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAddKG.Name = "btnAddKG";
            this.btnAddKG.Size = new System.Drawing.Size(34, 34);
            this.btnAddKG.TabIndex = 2;
            this.btnAddKG.Text = "+";
            this.btnAddKG.UseVisualStyleBackColor = true;
            this.btnAddKG.Visible = false;
            this.btnAddKG.Click += new System.EventHandler(this.btnAddKG_Click);
            this.btnAddKG.MouseEnter += new System.EventHandler(this.btnAddKG_MouseEnter);
            this.btnAddKG.MouseLeave += new System.EventHandler(this.btnAddKG_MouseLeave);
            // 
            // panelLUU
            // 
            this.panelLUU.Controls.Add(this.cmbLocation);
            this.panelLUU.Controls.Add(this.cmbCompany);
            this.panelLUU.Controls.Add(this.cmbUse);
            this.panelLUU.Controls.Add(this.label6);
            this.panelLUU.Controls.Add(this.label5);
            this.panelLUU.Controls.Add(this.label4);
            this.panelLUU.Location = new System.Drawing.Point(11, 44);
            this.panelLUU.Name = "panelLUU";
            this.panelLUU.Size = new System.Drawing.Size(1030, 35);
            this.panelLUU.TabIndex = 5;
            // 
            // cmbLocation
            // 
            this.cmbLocation.FormattingEnabled = true;
            this.cmbLocation.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbLocation.Location = new System.Drawing.Point(58, 0);
            this.cmbLocation.Name = "cmbLocation";
            this.cmbLocation.Size = new System.Drawing.Size(238, 32);
            this.cmbLocation.TabIndex = 0;
            // 
            // cmbCompany
            // 
            this.cmbCompany.FormattingEnabled = true;
            this.cmbCompany.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbCompany.Location = new System.Drawing.Point(738, 0);
            this.cmbCompany.Name = "cmbCompany";
            this.cmbCompany.Size = new System.Drawing.Size(266, 32);
            this.cmbCompany.TabIndex = 2;
            // 
            // cmbUse
            // 
            this.cmbUse.FormattingEnabled = true;
            this.cmbUse.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbUse.Location = new System.Drawing.Point(365, 0);
            this.cmbUse.Name = "cmbUse";
            this.cmbUse.Size = new System.Drawing.Size(271, 32);
            this.cmbUse.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(682, 4);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 24);
            this.label6.TabIndex = 4;
            this.label6.Text = "单位:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(309, 3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(50, 24);
            this.label5.TabIndex = 2;
            this.label5.Text = "用途:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(2, 4);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 24);
            this.label4.TabIndex = 0;
            this.label4.Text = "位置:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 24);
            this.label1.TabIndex = 0;
            this.label1.Text = "编号:";
            // 
            // gbxCurrent
            // 
            this.gbxCurrent.Controls.Add(this.panel1);
            this.gbxCurrent.Controls.Add(this.panel3);
            this.gbxCurrent.Location = new System.Drawing.Point(1047, 9);
            this.gbxCurrent.Name = "gbxCurrent";
            this.gbxCurrent.Size = new System.Drawing.Size(456, 497);
            this.gbxCurrent.TabIndex = 7;
            this.gbxCurrent.TabStop = false;
            this.gbxCurrent.Text = "短路电流计算";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.btnCF);
            this.panel1.Controls.Add(this.label61);
            this.panel1.Controls.Add(this.btnAddHV);
            this.panel1.Controls.Add(this.cmbLineType);
            this.panel1.Controls.Add(this.pnlHVTemplate);
            this.panel1.Controls.Add(this.pnlReactorTemplate);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 145);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(450, 349);
            this.panel1.TabIndex = 0;
            // 
            // btnCF
            // 
            this.btnCF.Location = new System.Drawing.Point(378, 6);
            this.btnCF.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCF.Name = "btnCF";
            this.btnCF.Size = new System.Drawing.Size(34, 34);
            this.btnCF.TabIndex = 0;
            this.btnCF.Text = "C";
            this.btnCF.UseVisualStyleBackColor = true;
            this.btnCF.Visible = false;
            this.btnCF.Click += new System.EventHandler(this.btnCF_Click);
            this.btnCF.MouseEnter += new System.EventHandler(this.btnCF_MouseEnter);
            this.btnCF.MouseLeave += new System.EventHandler(this.btnCF_MouseLeave);
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(3, 9);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(368, 24);
            this.label61.TabIndex = 16;
            this.label61.Text = "高压线路(保护装置安装在最后一段线路始端):";
            // 
            // btnAddHV
            // 
            this.btnAddHV.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnAddHV.Location = new System.Drawing.Point(378, 43);
            this.btnAddHV.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAddHV.Name = "btnAddHV";
            this.btnAddHV.Size = new System.Drawing.Size(34, 34);
            this.btnAddHV.TabIndex = 2;
            this.btnAddHV.Text = "+";
            this.btnAddHV.UseVisualStyleBackColor = true;
            this.btnAddHV.Click += new System.EventHandler(this.btnAddHV_Click);
            // 
            // cmbLineType
            // 
            this.cmbLineType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLineType.FormattingEnabled = true;
            this.cmbLineType.Items.AddRange(new object[] {
            "线路"});
            this.cmbLineType.Location = new System.Drawing.Point(5, 43);
            this.cmbLineType.Name = "cmbLineType";
            this.cmbLineType.Size = new System.Drawing.Size(200, 32);
            this.cmbLineType.TabIndex = 1;
            // 
            // pnlHVTemplate
            // 
            this.pnlHVTemplate.BackColor = System.Drawing.SystemColors.Control;
            this.pnlHVTemplate.Controls.Add(this.btnHVDelLine);
            this.pnlHVTemplate.Controls.Add(this.lblHVKM);
            this.pnlHVTemplate.Controls.Add(this.txtHVLineLen);
            this.pnlHVTemplate.Controls.Add(this.chkHVLineParallel);
            this.pnlHVTemplate.Controls.Add(this.cmbHVLine);
            this.pnlHVTemplate.Location = new System.Drawing.Point(2, 155);
            this.pnlHVTemplate.Name = "pnlHVTemplate";
            this.pnlHVTemplate.Size = new System.Drawing.Size(410, 39);
            this.pnlHVTemplate.TabIndex = 4;
            this.pnlHVTemplate.Tag = "";
            this.pnlHVTemplate.Visible = false;
            // 
            // btnHVDelLine
            // 
            this.btnHVDelLine.Location = new System.Drawing.Point(376, 2);
            this.btnHVDelLine.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnHVDelLine.Name = "btnHVDelLine";
            this.btnHVDelLine.Size = new System.Drawing.Size(34, 34);
            this.btnHVDelLine.TabIndex = 3;
            this.btnHVDelLine.Text = "-";
            this.btnHVDelLine.UseVisualStyleBackColor = true;
            this.btnHVDelLine.Visible = false;
            this.btnHVDelLine.Click += new System.EventHandler(this.btnHVDelLine_Click);
            // 
            // lblHVKM
            // 
            this.lblHVKM.AutoSize = true;
            this.lblHVKM.Location = new System.Drawing.Point(275, 6);
            this.lblHVKM.Name = "lblHVKM";
            this.lblHVKM.Size = new System.Drawing.Size(37, 24);
            this.lblHVKM.TabIndex = 2;
            this.lblHVKM.Text = "km";
            this.lblHVKM.Visible = false;
            // 
            // txtHVLineLen
            // 
            this.txtHVLineLen.AllowNegative = false;
            this.txtHVLineLen.DigitsInGroup = 0;
            this.txtHVLineLen.Flags = 65536;
            this.txtHVLineLen.Location = new System.Drawing.Point(209, 3);
            this.txtHVLineLen.MaxDecimalPlaces = 20;
            this.txtHVLineLen.MaxWholeDigits = 20;
            this.txtHVLineLen.Name = "txtHVLineLen";
            this.txtHVLineLen.Prefix = "";
            this.txtHVLineLen.RangeMax = 1.7976931348623157E+308D;
            this.txtHVLineLen.RangeMin = -1.7976931348623157E+308D;
            this.txtHVLineLen.Size = new System.Drawing.Size(60, 31);
            this.txtHVLineLen.TabIndex = 1;
            this.txtHVLineLen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtHVLineLen.Visible = false;
            this.txtHVLineLen.TextChanged += new System.EventHandler(this.txtHVLineLen_TextChanged);
            // 
            // chkHVLineParallel
            // 
            this.chkHVLineParallel.AutoSize = true;
            this.chkHVLineParallel.Location = new System.Drawing.Point(316, 6);
            this.chkHVLineParallel.Name = "chkHVLineParallel";
            this.chkHVLineParallel.Size = new System.Drawing.Size(54, 28);
            this.chkHVLineParallel.TabIndex = 2;
            this.chkHVLineParallel.Text = "并";
            this.chkHVLineParallel.UseVisualStyleBackColor = true;
            this.chkHVLineParallel.Visible = false;
            this.chkHVLineParallel.CheckedChanged += new System.EventHandler(this.chkHVLineParallel_CheckedChanged);
            // 
            // cmbHVLine
            // 
            this.cmbHVLine.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHVLine.DropDownWidth = 140;
            this.cmbHVLine.FormattingEnabled = true;
            this.cmbHVLine.Items.AddRange(new object[] {
            "线路",
            "电抗器",
            "母线",
            "电动机",
            "变压器",
            "变压器下侧线路"});
            this.cmbHVLine.Location = new System.Drawing.Point(3, 2);
            this.cmbHVLine.Name = "cmbHVLine";
            this.cmbHVLine.Size = new System.Drawing.Size(200, 32);
            this.cmbHVLine.TabIndex = 0;
            this.cmbHVLine.Visible = false;
            this.cmbHVLine.SelectedIndexChanged += new System.EventHandler(this.cmbHVLine_SelectedIndexChanged);
            // 
            // pnlReactorTemplate
            // 
            this.pnlReactorTemplate.Controls.Add(this.label12);
            this.pnlReactorTemplate.Controls.Add(this.btnDelReactor);
            this.pnlReactorTemplate.Location = new System.Drawing.Point(2, 77);
            this.pnlReactorTemplate.Name = "pnlReactorTemplate";
            this.pnlReactorTemplate.Size = new System.Drawing.Size(410, 38);
            this.pnlReactorTemplate.TabIndex = 3;
            this.pnlReactorTemplate.Tag = "";
            this.pnlReactorTemplate.Visible = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(0, 7);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(100, 24);
            this.label12.TabIndex = 0;
            this.label12.Text = "限流电抗器";
            // 
            // btnDelReactor
            // 
            this.btnDelReactor.Location = new System.Drawing.Point(376, 2);
            this.btnDelReactor.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnDelReactor.Name = "btnDelReactor";
            this.btnDelReactor.Size = new System.Drawing.Size(34, 34);
            this.btnDelReactor.TabIndex = 0;
            this.btnDelReactor.Text = "-";
            this.btnDelReactor.UseVisualStyleBackColor = true;
            this.btnDelReactor.Click += new System.EventHandler(this.btnDelReactor_Click);
            // 
            // panel2
            // 
            this.panel2.Enabled = false;
            this.panel2.Location = new System.Drawing.Point(3, 119);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(281, 61);
            this.panel2.TabIndex = 3;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.txtI2amin);
            this.panel3.Controls.Add(this.label26);
            this.panel3.Controls.Add(this.txtHVI2);
            this.panel3.Controls.Add(this.txtHVI3max);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.label73);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(3, 27);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(450, 118);
            this.panel3.TabIndex = 0;
            // 
            // txtI2amin
            // 
            this.txtI2amin.Location = new System.Drawing.Point(293, 9);
            this.txtI2amin.Name = "txtI2amin";
            this.txtI2amin.ReadOnly = true;
            this.txtI2amin.Size = new System.Drawing.Size(100, 31);
            this.txtI2amin.TabIndex = 0;
            this.txtI2amin.TabStop = false;
            this.txtI2amin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(3, 12);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(265, 24);
            this.label26.TabIndex = 4;
            this.label26.Text = "开关安装处最小两相短路电流/A";
            // 
            // txtHVI2
            // 
            this.txtHVI2.Location = new System.Drawing.Point(293, 82);
            this.txtHVI2.Name = "txtHVI2";
            this.txtHVI2.ReadOnly = true;
            this.txtHVI2.Size = new System.Drawing.Size(100, 31);
            this.txtHVI2.TabIndex = 2;
            this.txtHVI2.TabStop = false;
            this.txtHVI2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtHVI3max
            // 
            this.txtHVI3max.Location = new System.Drawing.Point(293, 45);
            this.txtHVI3max.Name = "txtHVI3max";
            this.txtHVI3max.ReadOnly = true;
            this.txtHVI3max.Size = new System.Drawing.Size(100, 31);
            this.txtHVI3max.TabIndex = 1;
            this.txtHVI3max.TabStop = false;
            this.txtHVI3max.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3, 86);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(283, 24);
            this.label9.TabIndex = 2;
            this.label9.Text = "保护范围末端最小两相短路电流/A";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(3, 48);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(283, 24);
            this.label73.TabIndex = 0;
            this.label73.Text = "保护范围末端最大三相短路电流/A";
            // 
            // chkExpend
            // 
            this.chkExpend.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkExpend.AutoSize = true;
            this.chkExpend.Checked = true;
            this.chkExpend.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkExpend.Font = new System.Drawing.Font("宋体", 5F);
            this.chkExpend.Location = new System.Drawing.Point(1021, 15);
            this.chkExpend.Name = "chkExpend";
            this.chkExpend.Size = new System.Drawing.Size(25, 20);
            this.chkExpend.TabIndex = 4;
            this.chkExpend.Text = "▽";
            this.chkExpend.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkExpend.UseVisualStyleBackColor = true;
            this.chkExpend.CheckedChanged += new System.EventHandler(this.chkExpend_CheckedChanged);
            // 
            // cmbHVType
            // 
            this.cmbHVType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHVType.FormattingEnabled = true;
            this.cmbHVType.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cmbHVType.Location = new System.Drawing.Point(749, 7);
            this.cmbHVType.Name = "cmbHVType";
            this.cmbHVType.Size = new System.Drawing.Size(266, 32);
            this.cmbHVType.TabIndex = 3;
            this.cmbHVType.SelectedIndexChanged += new System.EventHandler(this.HV_ValueChanged);
            this.cmbHVType.Leave += new System.EventHandler(this.cmbHVType_Leave);
            // 
            // panelContent
            // 
            this.panelContent.Controls.Add(this.txtKi);
            this.panelContent.Controls.Add(this.txtResult);
            this.panelContent.Controls.Add(this.label85);
            this.panelContent.Controls.Add(this.txtGKIeb);
            this.panelContent.Controls.Add(this.label13);
            this.panelContent.Controls.Add(this.txtOLIc);
            this.panelContent.Controls.Add(this.udKf);
            this.panelContent.Controls.Add(this.cmbKj);
            this.panelContent.Controls.Add(this.label37);
            this.panelContent.Controls.Add(this.label15);
            this.panelContent.Controls.Add(this.label39);
            this.panelContent.Controls.Add(this.txtPes);
            this.panelContent.Controls.Add(this.label38);
            this.panelContent.Controls.Add(this.label7);
            this.panelContent.Controls.Add(this.btnPe);
            this.panelContent.Controls.Add(this.groupBox2);
            this.panelContent.Controls.Add(this.groupBox3);
            this.panelContent.Controls.Add(this.groupBox5);
            this.panelContent.Location = new System.Drawing.Point(7, 85);
            this.panelContent.Name = "panelContent";
            this.panelContent.Size = new System.Drawing.Size(1034, 384);
            this.panelContent.TabIndex = 6;
            // 
            // txtKi
            // 
            this.txtKi.AllowNegative = false;
            this.txtKi.DigitsInGroup = 0;
            this.txtKi.Flags = 65536;
            this.txtKi.Location = new System.Drawing.Point(200, 37);
            this.txtKi.MaxDecimalPlaces = 20;
            this.txtKi.MaxLength = 13;
            this.txtKi.MaxWholeDigits = 20;
            this.txtKi.Name = "txtKi";
            this.txtKi.Prefix = "";
            this.txtKi.RangeMax = 1.7976931348623157E+308D;
            this.txtKi.RangeMin = -1.7976931348623157E+308D;
            this.txtKi.Size = new System.Drawing.Size(100, 31);
            this.txtKi.TabIndex = 2;
            this.txtKi.Text = "1";
            this.txtKi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtKi.TextChanged += new System.EventHandler(this.HV_ValueChanged);
            // 
            // txtOLIc
            // 
            this.txtOLIc.AllowNegative = true;
            this.txtOLIc.DigitsInGroup = 0;
            this.txtOLIc.Flags = 0;
            this.txtOLIc.Location = new System.Drawing.Point(540, 0);
            this.txtOLIc.MaxDecimalPlaces = 20;
            this.txtOLIc.MaxWholeDigits = 20;
            this.txtOLIc.Name = "txtOLIc";
            this.txtOLIc.Prefix = "";
            this.txtOLIc.RangeMax = 1.7976931348623157E+308D;
            this.txtOLIc.RangeMin = -1.7976931348623157E+308D;
            this.txtOLIc.ReadOnly = true;
            this.txtOLIc.Size = new System.Drawing.Size(100, 31);
            this.txtOLIc.TabIndex = 2;
            this.txtOLIc.TabStop = false;
            this.txtOLIc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // udKf
            // 
            this.udKf.DecimalPlaces = 2;
            this.udKf.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.udKf.Location = new System.Drawing.Point(540, 37);
            this.udKf.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.udKf.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udKf.Name = "udKf";
            this.udKf.Size = new System.Drawing.Size(100, 31);
            this.udKf.TabIndex = 3;
            this.udKf.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udKf.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udKf.ValueChanged += new System.EventHandler(this.HV_ValueChanged);
            // 
            // txtPes
            // 
            this.txtPes.AllowNegative = false;
            this.txtPes.DigitsInGroup = 0;
            this.txtPes.Flags = 65536;
            this.txtPes.Location = new System.Drawing.Point(200, 0);
            this.txtPes.MaxDecimalPlaces = 20;
            this.txtPes.MaxWholeDigits = 20;
            this.txtPes.Name = "txtPes";
            this.txtPes.Prefix = "";
            this.txtPes.RangeMax = 1.7976931348623157E+308D;
            this.txtPes.RangeMin = -1.7976931348623157E+308D;
            this.txtPes.Size = new System.Drawing.Size(100, 31);
            this.txtPes.TabIndex = 0;
            this.txtPes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPes.TextChanged += new System.EventHandler(this.Main_ValueChanged);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(313, 40);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(82, 24);
            this.label38.TabIndex = 10;
            this.label38.Text = "返回系数";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 3);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(180, 24);
            this.label7.TabIndex = 0;
            this.label7.Text = "电容器组总容量/kvar";
            // 
            // btnPe
            // 
            this.btnPe.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnPe.Enabled = false;
            this.btnPe.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPe.Location = new System.Drawing.Point(286, 1);
            this.btnPe.Name = "btnPe";
            this.btnPe.Size = new System.Drawing.Size(21, 21);
            this.btnPe.TabIndex = 1;
            this.btnPe.Text = "…";
            this.btnPe.UseVisualStyleBackColor = true;
            this.btnPe.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.udOLTime);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.txtOLIdz2);
            this.groupBox2.Controls.Add(this.txtOLIz);
            this.groupBox2.Controls.Add(this.udOLK);
            this.groupBox2.Controls.Add(this.txtOLIdz);
            this.groupBox2.Controls.Add(this.chkOverload);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Location = new System.Drawing.Point(0, 134);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1034, 91);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            // 
            // udOLTime
            // 
            this.udOLTime.DecimalPlaces = 2;
            this.udOLTime.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udOLTime.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.udOLTime.Location = new System.Drawing.Point(908, 54);
            this.udOLTime.Name = "udOLTime";
            this.udOLTime.Size = new System.Drawing.Size(100, 31);
            this.udOLTime.TabIndex = 5;
            this.udOLTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udOLTime.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udOLTime.ValueChanged += new System.EventHandler(this.HV_ValueChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(686, 56);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(62, 24);
            this.label14.TabIndex = 377;
            this.label14.Text = "时限/s";
            // 
            // txtOLIdz2
            // 
            this.txtOLIdz2.AllowNegative = false;
            this.txtOLIdz2.DigitsInGroup = 0;
            this.txtOLIdz2.Flags = 65536;
            this.txtOLIdz2.Location = new System.Drawing.Point(540, 54);
            this.txtOLIdz2.MaxDecimalPlaces = 20;
            this.txtOLIdz2.MaxLength = 13;
            this.txtOLIdz2.MaxWholeDigits = 20;
            this.txtOLIdz2.Name = "txtOLIdz2";
            this.txtOLIdz2.Prefix = "";
            this.txtOLIdz2.RangeMax = 1.7976931348623157E+308D;
            this.txtOLIdz2.RangeMin = -1.7976931348623157E+308D;
            this.txtOLIdz2.Size = new System.Drawing.Size(50, 31);
            this.txtOLIdz2.TabIndex = 3;
            this.txtOLIdz2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOLIdz2.TextChanged += new System.EventHandler(this.Fixed_ValueChanged);
            // 
            // txtOLIz
            // 
            this.txtOLIz.AllowNegative = true;
            this.txtOLIz.DigitsInGroup = 0;
            this.txtOLIz.Flags = 0;
            this.txtOLIz.Location = new System.Drawing.Point(200, 54);
            this.txtOLIz.MaxDecimalPlaces = 20;
            this.txtOLIz.MaxWholeDigits = 20;
            this.txtOLIz.Name = "txtOLIz";
            this.txtOLIz.Prefix = "";
            this.txtOLIz.RangeMax = 1.7976931348623157E+308D;
            this.txtOLIz.RangeMin = -1.7976931348623157E+308D;
            this.txtOLIz.ReadOnly = true;
            this.txtOLIz.Size = new System.Drawing.Size(100, 31);
            this.txtOLIz.TabIndex = 2;
            this.txtOLIz.TabStop = false;
            this.txtOLIz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOLIz.TextChanged += new System.EventHandler(this.txtOLIz_TextChanged);
            // 
            // udOLK
            // 
            this.udOLK.DecimalPlaces = 2;
            this.udOLK.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udOLK.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.udOLK.Location = new System.Drawing.Point(200, 17);
            this.udOLK.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.udOLK.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udOLK.Name = "udOLK";
            this.udOLK.Size = new System.Drawing.Size(100, 31);
            this.udOLK.TabIndex = 1;
            this.udOLK.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udOLK.Value = new decimal(new int[] {
            11,
            0,
            0,
            65536});
            this.udOLK.ValueChanged += new System.EventHandler(this.HV_ValueChanged);
            // 
            // txtOLIdz
            // 
            this.txtOLIdz.Location = new System.Drawing.Point(590, 54);
            this.txtOLIdz.Name = "txtOLIdz";
            this.txtOLIdz.ReadOnly = true;
            this.txtOLIdz.Size = new System.Drawing.Size(50, 31);
            this.txtOLIdz.TabIndex = 4;
            this.txtOLIdz.TabStop = false;
            this.txtOLIdz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chkOverload
            // 
            this.chkOverload.AutoSize = true;
            this.chkOverload.Checked = true;
            this.chkOverload.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOverload.Location = new System.Drawing.Point(9, 17);
            this.chkOverload.Name = "chkOverload";
            this.chkOverload.Size = new System.Drawing.Size(167, 28);
            this.chkOverload.TabIndex = 0;
            this.chkOverload.Text = "过负荷 可靠系数";
            this.chkOverload.UseVisualStyleBackColor = true;
            this.chkOverload.CheckedChanged += new System.EventHandler(this.chkOverload_CheckedChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(313, 57);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(219, 24);
            this.label8.TabIndex = 7;
            this.label8.Text = "整定值/对应一次侧定值/A";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 55);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(85, 24);
            this.label10.TabIndex = 5;
            this.label10.Text = "计算值/A";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtOCId2);
            this.groupBox3.Controls.Add(this.udOCK1);
            this.groupBox3.Controls.Add(this.txtOCIdz);
            this.groupBox3.Controls.Add(this.label65);
            this.groupBox3.Controls.Add(this.label31);
            this.groupBox3.Controls.Add(this.txtOCIz);
            this.groupBox3.Controls.Add(this.txtOCR);
            this.groupBox3.Controls.Add(this.txtOCS);
            this.groupBox3.Controls.Add(this.udOCTime);
            this.groupBox3.Controls.Add(this.udOCMS);
            this.groupBox3.Controls.Add(this.chkOverCurrent);
            this.groupBox3.Controls.Add(this.label66);
            this.groupBox3.Controls.Add(this.label68);
            this.groupBox3.Controls.Add(this.label71);
            this.groupBox3.Controls.Add(this.udOCK);
            this.groupBox3.Location = new System.Drawing.Point(0, 216);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(1034, 87);
            this.groupBox3.TabIndex = 7;
            this.groupBox3.TabStop = false;
            // 
            // txtOCId2
            // 
            this.txtOCId2.AllowNegative = false;
            this.txtOCId2.DigitsInGroup = 0;
            this.txtOCId2.Flags = 65536;
            this.txtOCId2.Location = new System.Drawing.Point(908, 16);
            this.txtOCId2.MaxDecimalPlaces = 20;
            this.txtOCId2.MaxLength = 13;
            this.txtOCId2.MaxWholeDigits = 20;
            this.txtOCId2.Name = "txtOCId2";
            this.txtOCId2.Prefix = "";
            this.txtOCId2.RangeMax = 1.7976931348623157E+308D;
            this.txtOCId2.RangeMin = -1.7976931348623157E+308D;
            this.txtOCId2.Size = new System.Drawing.Size(50, 31);
            this.txtOCId2.TabIndex = 3;
            this.txtOCId2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOCId2.TextChanged += new System.EventHandler(this.Fixed_ValueChanged);
            // 
            // udOCK1
            // 
            this.udOCK1.DecimalPlaces = 2;
            this.udOCK1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udOCK1.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.udOCK1.Location = new System.Drawing.Point(540, 16);
            this.udOCK1.Name = "udOCK1";
            this.udOCK1.Size = new System.Drawing.Size(50, 31);
            this.udOCK1.TabIndex = 2;
            this.udOCK1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udOCK1.Value = new decimal(new int[] {
            13,
            0,
            0,
            65536});
            this.udOCK1.ValueChanged += new System.EventHandler(this.HV_ValueChanged);
            // 
            // txtOCIdz
            // 
            this.txtOCIdz.Location = new System.Drawing.Point(958, 16);
            this.txtOCIdz.Name = "txtOCIdz";
            this.txtOCIdz.ReadOnly = true;
            this.txtOCIdz.Size = new System.Drawing.Size(50, 31);
            this.txtOCIdz.TabIndex = 380;
            this.txtOCIdz.TabStop = false;
            this.txtOCIdz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(686, 18);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(219, 24);
            this.label65.TabIndex = 379;
            this.label65.Text = "整定值/对应一次侧定值/A";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(313, 19);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(183, 24);
            this.label31.TabIndex = 24;
            this.label31.Text = "过负荷系数/计算值/A";
            // 
            // txtOCIz
            // 
            this.txtOCIz.Location = new System.Drawing.Point(590, 16);
            this.txtOCIz.Name = "txtOCIz";
            this.txtOCIz.ReadOnly = true;
            this.txtOCIz.Size = new System.Drawing.Size(50, 31);
            this.txtOCIz.TabIndex = 10;
            this.txtOCIz.TabStop = false;
            this.txtOCIz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOCIz.TextChanged += new System.EventHandler(this.txtOCIz_TextChanged);
            // 
            // txtOCR
            // 
            this.txtOCR.Location = new System.Drawing.Point(590, 53);
            this.txtOCR.Name = "txtOCR";
            this.txtOCR.ReadOnly = true;
            this.txtOCR.Size = new System.Drawing.Size(50, 31);
            this.txtOCR.TabIndex = 21;
            this.txtOCR.TabStop = false;
            this.txtOCR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtOCS
            // 
            this.txtOCS.Location = new System.Drawing.Point(540, 53);
            this.txtOCS.Name = "txtOCS";
            this.txtOCS.ReadOnly = true;
            this.txtOCS.Size = new System.Drawing.Size(50, 31);
            this.txtOCS.TabIndex = 19;
            this.txtOCS.TabStop = false;
            this.txtOCS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // udOCTime
            // 
            this.udOCTime.DecimalPlaces = 2;
            this.udOCTime.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udOCTime.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.udOCTime.Location = new System.Drawing.Point(908, 53);
            this.udOCTime.Name = "udOCTime";
            this.udOCTime.Size = new System.Drawing.Size(100, 31);
            this.udOCTime.TabIndex = 5;
            this.udOCTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udOCTime.Value = new decimal(new int[] {
            6,
            0,
            0,
            65536});
            this.udOCTime.ValueChanged += new System.EventHandler(this.HV_ValueChanged);
            // 
            // udOCMS
            // 
            this.udOCMS.DecimalPlaces = 1;
            this.udOCMS.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udOCMS.Increment = new decimal(new int[] {
            3,
            0,
            0,
            65536});
            this.udOCMS.Location = new System.Drawing.Point(200, 53);
            this.udOCMS.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.udOCMS.Minimum = new decimal(new int[] {
            12,
            0,
            0,
            65536});
            this.udOCMS.Name = "udOCMS";
            this.udOCMS.Size = new System.Drawing.Size(100, 31);
            this.udOCMS.TabIndex = 4;
            this.udOCMS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udOCMS.Value = new decimal(new int[] {
            15,
            0,
            0,
            65536});
            this.udOCMS.ValueChanged += new System.EventHandler(this.HV_ValueChanged);
            // 
            // chkOverCurrent
            // 
            this.chkOverCurrent.AutoSize = true;
            this.chkOverCurrent.Checked = true;
            this.chkOverCurrent.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOverCurrent.Location = new System.Drawing.Point(9, 17);
            this.chkOverCurrent.Name = "chkOverCurrent";
            this.chkOverCurrent.Size = new System.Drawing.Size(149, 28);
            this.chkOverCurrent.TabIndex = 0;
            this.chkOverCurrent.Text = "过流 可靠系数";
            this.chkOverCurrent.UseVisualStyleBackColor = true;
            this.chkOverCurrent.CheckedChanged += new System.EventHandler(this.chkOverCurrent_CheckedChanged);
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(313, 56);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(144, 24);
            this.label66.TabIndex = 18;
            this.label66.Text = "灵敏度/校验结果";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(686, 55);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(62, 24);
            this.label68.TabIndex = 22;
            this.label68.Text = "时限/s";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(6, 55);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(100, 24);
            this.label71.TabIndex = 12;
            this.label71.Text = "最小灵敏度";
            // 
            // udOCK
            // 
            this.udOCK.DecimalPlaces = 2;
            this.udOCK.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.udOCK.Location = new System.Drawing.Point(200, 16);
            this.udOCK.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.udOCK.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            this.udOCK.Name = "udOCK";
            this.udOCK.Size = new System.Drawing.Size(100, 31);
            this.udOCK.TabIndex = 1;
            this.udOCK.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udOCK.Value = new decimal(new int[] {
            12,
            0,
            0,
            65536});
            this.udOCK.ValueChanged += new System.EventHandler(this.HV_ValueChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.txtQBR);
            this.groupBox5.Controls.Add(this.txtQBS);
            this.groupBox5.Controls.Add(this.label28);
            this.groupBox5.Controls.Add(this.udQBMS);
            this.groupBox5.Controls.Add(this.label72);
            this.groupBox5.Controls.Add(this.udQBTime);
            this.groupBox5.Controls.Add(this.txtQBIdz2);
            this.groupBox5.Controls.Add(this.txtQBIdz);
            this.groupBox5.Controls.Add(this.txtQBIz);
            this.groupBox5.Controls.Add(this.udQBK);
            this.groupBox5.Controls.Add(this.chkQuickBreak);
            this.groupBox5.Controls.Add(this.label67);
            this.groupBox5.Controls.Add(this.label69);
            this.groupBox5.Controls.Add(this.label70);
            this.groupBox5.Location = new System.Drawing.Point(0, 293);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(1034, 88);
            this.groupBox5.TabIndex = 8;
            this.groupBox5.TabStop = false;
            // 
            // txtQBR
            // 
            this.txtQBR.Location = new System.Drawing.Point(590, 53);
            this.txtQBR.Name = "txtQBR";
            this.txtQBR.ReadOnly = true;
            this.txtQBR.Size = new System.Drawing.Size(50, 31);
            this.txtQBR.TabIndex = 380;
            this.txtQBR.TabStop = false;
            this.txtQBR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtQBS
            // 
            this.txtQBS.Location = new System.Drawing.Point(540, 52);
            this.txtQBS.Name = "txtQBS";
            this.txtQBS.ReadOnly = true;
            this.txtQBS.Size = new System.Drawing.Size(50, 31);
            this.txtQBS.TabIndex = 379;
            this.txtQBS.TabStop = false;
            this.txtQBS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(313, 56);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(144, 24);
            this.label28.TabIndex = 378;
            this.label28.Text = "灵敏度/校验结果";
            // 
            // udQBMS
            // 
            this.udQBMS.DecimalPlaces = 1;
            this.udQBMS.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udQBMS.Increment = new decimal(new int[] {
            3,
            0,
            0,
            65536});
            this.udQBMS.Location = new System.Drawing.Point(200, 53);
            this.udQBMS.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.udQBMS.Minimum = new decimal(new int[] {
            12,
            0,
            0,
            65536});
            this.udQBMS.Name = "udQBMS";
            this.udQBMS.Size = new System.Drawing.Size(100, 31);
            this.udQBMS.TabIndex = 3;
            this.udQBMS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udQBMS.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.udQBMS.ValueChanged += new System.EventHandler(this.HV_ValueChanged);
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(6, 55);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(100, 24);
            this.label72.TabIndex = 377;
            this.label72.Text = "最小灵敏度";
            // 
            // udQBTime
            // 
            this.udQBTime.DecimalPlaces = 2;
            this.udQBTime.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udQBTime.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.udQBTime.Location = new System.Drawing.Point(908, 52);
            this.udQBTime.Name = "udQBTime";
            this.udQBTime.Size = new System.Drawing.Size(100, 31);
            this.udQBTime.TabIndex = 4;
            this.udQBTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udQBTime.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.udQBTime.ValueChanged += new System.EventHandler(this.HV_ValueChanged);
            // 
            // txtQBIdz2
            // 
            this.txtQBIdz2.AllowNegative = false;
            this.txtQBIdz2.DigitsInGroup = 0;
            this.txtQBIdz2.Flags = 65536;
            this.txtQBIdz2.Location = new System.Drawing.Point(908, 15);
            this.txtQBIdz2.MaxDecimalPlaces = 20;
            this.txtQBIdz2.MaxLength = 13;
            this.txtQBIdz2.MaxWholeDigits = 20;
            this.txtQBIdz2.Name = "txtQBIdz2";
            this.txtQBIdz2.Prefix = "";
            this.txtQBIdz2.RangeMax = 1.7976931348623157E+308D;
            this.txtQBIdz2.RangeMin = -1.7976931348623157E+308D;
            this.txtQBIdz2.Size = new System.Drawing.Size(50, 31);
            this.txtQBIdz2.TabIndex = 2;
            this.txtQBIdz2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQBIdz2.TextChanged += new System.EventHandler(this.Fixed_ValueChanged);
            // 
            // txtQBIdz
            // 
            this.txtQBIdz.Location = new System.Drawing.Point(958, 15);
            this.txtQBIdz.Name = "txtQBIdz";
            this.txtQBIdz.ReadOnly = true;
            this.txtQBIdz.Size = new System.Drawing.Size(50, 31);
            this.txtQBIdz.TabIndex = 375;
            this.txtQBIdz.TabStop = false;
            this.txtQBIdz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtQBIz
            // 
            this.txtQBIz.Location = new System.Drawing.Point(540, 15);
            this.txtQBIz.Name = "txtQBIz";
            this.txtQBIz.ReadOnly = true;
            this.txtQBIz.Size = new System.Drawing.Size(100, 31);
            this.txtQBIz.TabIndex = 3;
            this.txtQBIz.TabStop = false;
            this.txtQBIz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQBIz.TextChanged += new System.EventHandler(this.txtQBIz_TextChanged);
            // 
            // udQBK
            // 
            this.udQBK.DecimalPlaces = 2;
            this.udQBK.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udQBK.Location = new System.Drawing.Point(200, 16);
            this.udQBK.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.udQBK.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            this.udQBK.Name = "udQBK";
            this.udQBK.Size = new System.Drawing.Size(100, 31);
            this.udQBK.TabIndex = 1;
            this.udQBK.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udQBK.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.udQBK.ValueChanged += new System.EventHandler(this.HV_ValueChanged);
            // 
            // chkQuickBreak
            // 
            this.chkQuickBreak.AutoSize = true;
            this.chkQuickBreak.Checked = true;
            this.chkQuickBreak.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkQuickBreak.Location = new System.Drawing.Point(9, 17);
            this.chkQuickBreak.Name = "chkQuickBreak";
            this.chkQuickBreak.Size = new System.Drawing.Size(185, 28);
            this.chkQuickBreak.TabIndex = 0;
            this.chkQuickBreak.Text = "速断 设定灵敏系数";
            this.chkQuickBreak.UseVisualStyleBackColor = true;
            this.chkQuickBreak.CheckedChanged += new System.EventHandler(this.chkQuickBreak_CheckedChanged);
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(686, 53);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(62, 24);
            this.label67.TabIndex = 11;
            this.label67.Text = "时限/s";
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(313, 19);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(85, 24);
            this.label69.TabIndex = 2;
            this.label69.Text = "计算值/A";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(686, 15);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(219, 24);
            this.label70.TabIndex = 4;
            this.label70.Text = "整定值/对应一次侧定值/A";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(320, 11);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(50, 24);
            this.label35.TabIndex = 2;
            this.label35.Text = "系列:";
            // 
            // cmbHVCategory
            // 
            this.cmbHVCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHVCategory.FormattingEnabled = true;
            this.cmbHVCategory.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cmbHVCategory.Location = new System.Drawing.Point(376, 9);
            this.cmbHVCategory.Name = "cmbHVCategory";
            this.cmbHVCategory.Size = new System.Drawing.Size(271, 32);
            this.cmbHVCategory.TabIndex = 1;
            this.cmbHVCategory.SelectedIndexChanged += new System.EventHandler(this.cmbHVCategory_SelectedIndexChanged);
            this.cmbHVCategory.Leave += new System.EventHandler(this.cmbHVCategory_Leave);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(693, 12);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(50, 24);
            this.label34.TabIndex = 4;
            this.label34.Text = "型号:";
            // 
            // txtNo
            // 
            this.txtNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtNo.Location = new System.Drawing.Point(69, 8);
            this.txtNo.MaxLength = 64;
            this.txtNo.Name = "txtNo";
            this.txtNo.Size = new System.Drawing.Size(238, 31);
            this.txtNo.TabIndex = 0;
            this.txtNo.TextChanged += new System.EventHandler(this.txtNo_TextChanged);
            // 
            // dataGridView
            // 
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dvNo,
            this.dvType});
            this.dataGridView.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataGridView.Location = new System.Drawing.Point(0, 0);
            this.dataGridView.MultiSelect = false;
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.ReadOnly = true;
            this.dataGridView.RowHeadersWidth = 40;
            this.dataGridView.RowTemplate.Height = 28;
            this.dataGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView.Size = new System.Drawing.Size(1465, 188);
            this.dataGridView.TabIndex = 0;
            this.dataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellClick);
            // 
            // dvNo
            // 
            this.dvNo.DataPropertyName = "编号";
            this.dvNo.HeaderText = "编号";
            this.dvNo.MinimumWidth = 50;
            this.dvNo.Name = "dvNo";
            this.dvNo.ReadOnly = true;
            this.dvNo.Width = 80;
            // 
            // dvType
            // 
            this.dvType.DataPropertyName = "型号";
            this.dvType.HeaderText = "型号";
            this.dvType.MinimumWidth = 20;
            this.dvType.Name = "dvType";
            this.dvType.ReadOnly = true;
            this.dvType.Width = 80;
            // 
            // errorProvider2
            // 
            this.errorProvider2.ContainerControl = this;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // errorProvider3
            // 
            this.errorProvider3.ContainerControl = this;
            // 
            // errorProvider4
            // 
            this.errorProvider4.ContainerControl = this;
            // 
            // dataSetView
            // 
            this.dataSetView.DataSetName = "NewDataSet";
            this.dataSetView.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable});
            // 
            // dataTable
            // 
            this.dataTable.Columns.AddRange(new System.Data.DataColumn[] {
            this.colNo,
            this.colType,
            this.colPes,
            this.colIc,
            this.colIqd});
            this.dataTable.TableName = "Table";
            // 
            // colNo
            // 
            this.colNo.ColumnName = "编号";
            // 
            // colType
            // 
            this.colType.ColumnName = "型号";
            // 
            // colPes
            // 
            this.colPes.ColumnName = "负荷总功率";
            // 
            // colIc
            // 
            this.colIc.ColumnName = "负荷总电流";
            // 
            // colIqd
            // 
            this.colIqd.ColumnName = "总启动电流";
            // 
            // lblSelectCode
            // 
            this.lblSelectCode.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.lblSelectCode.Location = new System.Drawing.Point(376, 30);
            this.lblSelectCode.Name = "lblSelectCode";
            this.lblSelectCode.Size = new System.Drawing.Size(99, 28);
            this.lblSelectCode.TabIndex = 478;
            this.lblSelectCode.Visible = false;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Location = new System.Drawing.Point(0, 188);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(1465, 3);
            this.splitter1.TabIndex = 480;
            this.splitter1.TabStop = false;
            // 
            // GKDrqForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1465, 736);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.dataGridView);
            this.Controls.Add(this.lblSelectCode);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "GKDrqForm";
            this.Text = "电容器保护";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GKDrqForm_FormClosing);
            this.Load += new System.EventHandler(this.GKDrqForm_Load);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.pnlBtn.ResumeLayout(false);
            this.panelLUU.ResumeLayout(false);
            this.panelLUU.PerformLayout();
            this.gbxCurrent.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlHVTemplate.ResumeLayout(false);
            this.pnlHVTemplate.PerformLayout();
            this.pnlReactorTemplate.ResumeLayout(false);
            this.pnlReactorTemplate.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panelContent.ResumeLayout(false);
            this.panelContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udKf)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udOLTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udOLK)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udOCK1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udOCTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udOCMS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udOCK)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udQBMS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udQBTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udQBK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable)).EndInit();
            this.ResumeLayout(false);

        }

		#endregion
    }
}
