/*
 * A WinForms form that picks a transformer and checks a fuse element against it. The transformer
 * comes either from a checked list keyed by 编号 or from a category/type pair, and GetByqData stores
 * the matching item in g_byqData. CalcEventSC then sums the resistance and reactance of the HV and
 * LV line rows and derives I2min and I3amax. CalcEventMain turns Pes, Ped and the numeric controls
 * into Ic, Iqd, Io and Iz, and compares I2min and I3amax with the fuse values to set pass/fail
 * text. Both calculation methods need g_byqData set first, and CalcEventMain reads the I2min and
 * I3amax that CalcEventSC leaves behind, so CalcEventTotal runs them in that order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PSDesigner.Module;
using DBUtility;

namespace PSDesigner
{
	public partial class RtForm : BaseForm, IMessage
	{
		/// <summary>
		/// Set in GetByqData to the Ue2 of the transformer being replaced, or -1 when none was
		/// selected.
		/// </summary>
		private double old_Ue2;

		/// <summary>
		/// Ue is taken from CshForm.paramData in UpdateCSHData, and Pes/Ped are parsed from their
		/// combo boxes in CalcEventMain. I2min and I3amax are written by CalcEventSC and read by
		/// CalcEventMain, so they hold the last short-circuit result.
		/// </summary>
		private double Ue = 0;
		private double Pes = 0;
		private double Ped = 0;
		private double I2min = 0;
		private double I3amax = 0;

		/// <summary>
		/// g_dsByqChecked holds the checked transformer rows of the current work area, and g_dsByq
		/// holds every state=0 transformer row. g_dsRT holds the fuse rows for the current Ue2;
		/// CalcEventMain selects from it whenever chkRTType is checked, so it must be loaded by
		/// then.
		/// </summary>
		private DataSet g_dsByqChecked = null;
		private DataSet g_dsByq = null;
		private ByqData g_byqData = null;
		private DataSet g_dsRT = null;
		private DataSet dsPes = null;
		private DataSet dsPed = null;
		private DataSet g_dsSwitch = null;
		string gType = "";

		/// <summary>
		/// Each entry pairs a line-row container with its child controls. CalcEventSC finds the
		/// combo, length box and parallel checkbox by control Name, so every list must contain
		/// controls with exactly those names; a row without its combo or length box throws, and
		/// CalcEventTotal swallows that.
		/// </summary>
		List<KeyValuePair<Control, List<Control>>> lstLVLineCtl = new List<KeyValuePair<Control, List<Control>>>();
		List<KeyValuePair<Control, List<Control>>> lstLineCtl = new List<KeyValuePair<Control, List<Control>>>();

		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.TextBox txtI3amax;
		private System.Windows.Forms.Label label72;
		private System.Windows.Forms.TextBox txtI2min;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.DataGridView dataGridView;
		private System.Windows.Forms.Panel panelLUU;
		private System.Windows.Forms.ComboBox cmbLocation;
		private System.Windows.Forms.ComboBox cmbCompany;
		private System.Windows.Forms.ComboBox cmbUse;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.CheckBox chkExpend;
		private System.Windows.Forms.ComboBox cmbType;
		private System.Windows.Forms.ComboBox cmbCategory;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.ComboBox cmbByqType;
		private System.Windows.Forms.ComboBox cmbByqCategory;
		private System.Windows.Forms.ComboBox cmbByqNo;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.RadioButton rdoNG;
		private System.Windows.Forms.RadioButton rdoOK;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.TextBox txtNo;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel pnlHVTemplate;
		private System.Windows.Forms.Label lblHVKM;
		private NumericTextBox txtHVLineLen;
		private System.Windows.Forms.CheckBox chkHVLineParallel;
		private System.Windows.Forms.Button btnHVDelLine;
		private System.Windows.Forms.ComboBox cmbHVLine;
		private System.Windows.Forms.Panel pnlReactorTemplate;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button btnDelReactor;
		private System.Windows.Forms.Panel pnlLVTemplate;
		private System.Windows.Forms.Button btnLVDelLine;
		private System.Windows.Forms.ComboBox cmbLVLine;
		private System.Windows.Forms.CheckBox chkLVLineParallel;
		private NumericTextBox txtLVLineLen;
		private System.Windows.Forms.Label lblLVKM;
		private System.Windows.Forms.Panel pnlLV;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Button btnAddLV;
		private System.Windows.Forms.GroupBox grpTransform;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label61;
		private System.Windows.Forms.Button btnAddHV;		
		private System.Windows.Forms.ComboBox cmbLineType;		
		private System.Windows.Forms.Panel panelContent;
		private TextBoxEx txtResult;		
		private TextBox txtKm;
		private NumericUpDown udKm;
		private NumericTextBox txtIdz2;
		private TextBox txtIz;
		private NumericUpDown udKr;
		private TextBox txtIo;
		private TextBox txtIqd;
		private TextBox txtIc;
		private Button btnClear;
		private Button btnQuit;
		private Button btnEdit;
		private Button btnDel;
		private Button btnCreate;
		private Button btnAdd;
		private Label label18;
		private Label label33;
		private Label label38;
		private Label label37;
		private Label label42;
		private System.Windows.Forms.GroupBox groupBox5;
		private TextBox txtRTResult;
		private TextBox txtIf;
		private ComboBox cmbRTType;
		private ComboBox cmbRTCategory;
		private Label label23;
		private Label label29;
		private CheckBox chkRTType;
		private Label label22;
		private Label label21;
		private CheckBox chkCheck;
		private Label label20;
		private Label label19;
		private Label label80;
		private Label label9;
		private System.Windows.Forms.GroupBox groupBox1;
		private NumericUpDown udnq;
		private ComboBox txtPes;
		private NumericUpDown udKx;
		private ComboBox txtPed;
		private ComboBox cmbKx;
		private TextBox txtIe;
		private NumericUpDown udcosfd;
		private NumericUpDown udcosf;
		private TextBox txtUe;
		private Label label12;
		private Label label28;
		private Label label17;
		private Label label15;
		private Label label7;
		private Label label14;
		private Label label8;
		private Button button2;
		private System.ComponentModel.IContainer components = null;
		private DataSet dataSetView;
		private DataTable dataTable;
		private DataColumn colNo;
		private DataColumn colType;
		private DataColumn colPes;
		private DataColumn colIc;
		private DataColumn colIqd;
		private System.Windows.Forms.DataGridViewTextBoxColumn dvNo;
		private System.Windows.Forms.Label lblSelectCode;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.ErrorProvider errorProvider1;
		private System.Windows.Forms.ErrorProvider errorProvider2;
		private System.Windows.Forms.ErrorProvider errorProvider3;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.ErrorProvider errorProvider4;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Splitter splitter1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button btnCF;
		private System.Windows.Forms.Button btnUpdate;
		private System.Windows.Forms.Button btnAddKG;
		private System.Windows.Forms.Panel pnlBtn;

		// 所属电网短路电流校验值
		private double _Iemax = 0;
		/// <summary>
		/// Cached by CalcEventSC (_X/_R the full sums, _Xb/_Rb the transformer part, _X1/_R1 the HV
		/// lines, _X2/_R2 the LV lines, the 22/3R/3X fields the sums used for I3amax) and by
		/// CalcEventMain (_Iemax/_Iqmax).
		/// </summary>
		private double _Iqmax = 0;
		private double _X1 = 0;
		private double _R1 = 0;
		private double _Rb = 0;
		private double _Xb = 0;
		private double _X2 = 0;
		private double _R2 = 0;
		private double _X22 = 0;
		private double _R22 = 0;
		private double _R = 0;
		private double _X = 0;
		private double _R3R = 0;
		private double _X3X = 0;
		private double _Xx = 0;
		private double _XR = 0;
		private double cosf0 = 0;
		private int Kxxlk = 0;
		private double Kx0 = 0;

		const int CTL_INTERVAL = 5;
		const int LINEPANEL_NUM = 5;
        private bool lastIsEqual = false;

        /// <summary>
        /// Hooks one range check to the text of six NumericUpDown controls, and makes the switch
        /// category and type combos editable so typed text can filter them.
        /// </summary>
        public RtForm()
		{
			InitializeComponent();

			udKx.TextChanged += new EventHandler(Text_Changed);
			udcosf.TextChanged += new EventHandler(Text_Changed);
			udnq.TextChanged += new EventHandler(Text_Changed);
			udcosfd.TextChanged += new EventHandler(Text_Changed);
			udKr.TextChanged += new EventHandler(Text_Changed);
			udKm.TextChanged += new EventHandler(Text_Changed);

			// The note tooltips are applied only when showNote is exactly "1".
			if (GlobalVariables.showNote == "1")
				DBUtility.Common.SetNote(this, toolTip1, "熔体", "1");

			cmbCategory.DropDownStyle = ComboBoxStyle.DropDown;
			cmbType.DropDownStyle = ComboBoxStyle.DropDown;

			cmbCategory.TextUpdate += new EventHandler(cmbFilterCategory_TextUpdate);
			cmbType.TextUpdate += new EventHandler(cmbFilterCategory_TextUpdate);
		}

		/// <summary>
		/// Checks typed text against the control's Minimum and Maximum. Text that is out of range
		/// or does not parse gets an error mark, while valid text is committed to Value.
		/// errorProvider1 is shared with CalcEventMain, so clearing it here also drops marks set
		/// there.
		/// </summary>
		private void Text_Changed(object sender, EventArgs e)
		{
			errorProvider1.Clear();
			NumericUpDown ctrl = sender as NumericUpDown;

			try
			{
				if (decimal.Parse(ctrl.Text) < ctrl.Minimum || decimal.Parse(ctrl.Text) > ctrl.Maximum)
				{
					errorProvider1.SetError(ctrl, "输入的内容不符合规则，应该输入" + ctrl.Minimum.ToString() + "-" + ctrl.Maximum.ToString() + "之间的数字");
				}
				else
				{
					ctrl.Value = decimal.Parse(ctrl.Text);
					// Puts the caret after the significant digits, e.g. "0.850" trims to "0.85"
					// and the caret lands at 4.
					ctrl.Select(ctrl.Text.TrimEnd('0').Length,0);
				}
			}
			catch
			{
				errorProvider1.SetError(ctrl, "输入的内容不符合规则，应该输入" + ctrl.Minimum.ToString() + "-" + ctrl.Maximum.ToString() + "之间的数字");
			}
		}

		#region IMessage 成员
		/// <summary>
		/// Reloads whatever data the message names. GYXLUPDATE and DYXLUPDATE are accepted and
		/// ignored.
		/// </summary>
		void IMessage.Broadcast(MessageType msg)
		{
			switch (msg)
			{
				case MessageType.CSHUPDATE:
					UpdateCSHData();
					break;
				case MessageType.COLORUPDATE:
					Common.SetNote(this, toolTip1, "熔体", GlobalVariables.showNote);
					break;
				case MessageType.KGDATAUPDATE:
					UpdateKGData();
					break;				
				case MessageType.RTDATAUPDATE:
					UpdateRTData();
					break;
				case MessageType.BYQUPDATE:
					UpdateLastBYQ();
					break;
				case MessageType.GYXLUPDATE:
					break;
				case MessageType.DYXLUPDATE:
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Re-queries the checked transformers and keeps the user's selection by exact text,
		/// falling back to the first entry when that number no longer exists.
		/// </summary>
		private void UpdateLastBYQ()
		{
			// 保存编号，并重新生成全部编号列表
			string strNo = cmbByqNo.Text;

			// 生成全部编号列表
			string sql = string.Format("SELECT * FROM 校验_变压器 WHERE 工作区id=" + GlobalVariables.QUYU_ID);
			g_dsByqChecked = SQLiteHelper.ExecuteDataSet(sql);
			cmbByqNo.DisplayMember = "编号";
			// Distinct 编号 values, so duplicate rows show once.
			DataTable dt = g_dsByqChecked.Tables[0].DefaultView.ToTable(true, new string[] { "编号" });
			cmbByqNo.DataSource = dt;

			if (dt.Rows.Count > 0)
			{
				int nIndex = cmbByqNo.FindStringExact(strNo);
				cmbByqNo.SelectedIndex = nIndex == -1 ? 0 : nIndex;
			}
		}

		/// <summary>
		/// Reloads the fuse list only when chkRTType is checked and a transformer is selected. The
		/// previous positions are restored by index, not by text, so they may point at different
		/// entries after the reload.
		/// </summary>
		private void UpdateRTData()
		{
			if (chkRTType.Checked)
			{
				if (g_byqData == null)
					return;

				int nCategoryIndex = cmbRTCategory.SelectedIndex == -1 ? 0 : cmbRTCategory.SelectedIndex;
				int nTypeIndex = cmbRTType.SelectedIndex == -1 ? 0 : cmbRTType.SelectedIndex;

				string sql = "SELECT * FROM 熔体 WHERE ue = " + g_byqData.Ue2 + " and state=0 ORDER BY category";
				g_dsRT = SQLiteHelper.ExecuteDataSet(sql);
				cmbRTCategory.DisplayMember = "category";
				DataTable dt = g_dsRT.Tables[0].DefaultView.ToTable(true, new string[] { "category" });
				cmbRTCategory.DataSource = dt;
				if (dt.Rows.Count > 0)
				{
					try
					{
						// An index beyond the new list length makes the setter throw, and the
						// catch falls back to the first entry.
						cmbRTCategory.SelectedIndex = nCategoryIndex;
					}
					catch
					{
						cmbRTCategory.SelectedIndex = 0;
					}

					try 
					{					
						cmbRTType.SelectedIndex = nTypeIndex;
					}
					catch
					{
						cmbRTType.SelectedIndex = 0;
					}
				}
			}
		}

		/// <summary>
		/// Same reload-and-restore pattern as UpdateRTData, applied to the switch table for the
		/// current Ue2.
		/// </summary>
		private void UpdateKGData()
		{
			if (g_byqData == null)
				return;

			int nCategoryIndex = cmbCategory.SelectedIndex == -1 ? 0 : cmbCategory.SelectedIndex;
			int nTypeIndex = cmbType.SelectedIndex == -1 ? 0 : cmbType.SelectedIndex;

			string sql = "SELECT * FROM 高低压开关 WHERE ue = " + g_byqData.Ue2 + " and state=0 ORDER BY category";
			g_dsSwitch = SQLiteHelper.ExecuteDataSet(sql);
			cmbCategory.DisplayMember = "category";
			DataTable dt = g_dsSwitch.Tables[0].DefaultView.ToTable(true, new string[] { "category" });
			ComboBoxDataSource(cmbCategory, dt, "category");
			if (dt.Rows.Count > 0)
			{
				try
				{
					cmbCategory.SelectedIndex = nCategoryIndex;
				}
				catch
				{
					cmbCategory.SelectedIndex = 0;
				}

				try 
				{					
					cmbType.SelectedIndex = nTypeIndex;
				}
				catch
				{
					cmbType.SelectedIndex = 0;
				}
			}
		}

		/// <summary>
		/// Takes Ue from the shared parameter data, selects the first line type whose text starts
		/// with 线路, then recalculates.
		/// </summary>
		private void UpdateCSHData()
		{
			Ue = CshForm.paramData.Ue;
			cmbLineType.SelectedIndex = cmbLineType.FindString("线路");
			CalcEventTotal();
		}
		#endregion

		#region 事件处理
		/// <summary>
		/// CalcEventSC must run first because CalcEventMain uses its I2min and I3amax. Any
		/// exception ends the whole update silently, including the chkExpend step.
		/// </summary>
		private void CalcEventTotal()
		{
			try
			{
				CalcEventSC();
				CalcEventMain();
				if (string.IsNullOrEmpty(cmbLocation.Text) && string.IsNullOrEmpty(cmbUse.Text) && string.IsNullOrEmpty(cmbCompany.Text))
				{
					// chkExpend is checked when any one of the three combos has text.
					chkExpend.Checked = false;
				}
				else
				{
					chkExpend.Checked = true;
				}
			}
			catch (Exception)
			{ }
		}
		
		/// <summary>
		/// Returns 0 and leaves every output untouched when no transformer is selected, otherwise
		/// 1. HV rows are evaluated at Ue and LV rows at Ue2.
		/// </summary>
		private int CalcEventSC()
		{
			double hvR = 0, hvX = 0, lvR = 0, lvX = 0, byqRb = 0, byqXb = 0;
			double old_lvR = 0, old_lvX = 0, old_byqba=0, old_byqXb = 0;

            // data check
            if (g_byqData == null)
                return 0;

            // calc top
            for (int i = 0; i < lstLineCtl.Count; i++)
			{
				ComboBox cmbLine = null;
				TextBox txtLen = null;
				CheckBox chkParallel = null;

				var ctrls = lstLineCtl[i].Value;
				double rate = 0;
				foreach (Control ctrl in ctrls)
				{
					switch (ctrl.Name)
					{
						case "cmbHVLine":
							cmbLine = ctrl as ComboBox;
							break;
						case "txtHVLineLen":
							txtLen = ctrl as NumericTextBox;
							break;
						case "chkHVLineParallel":
							chkParallel = ctrl as CheckBox;
							// A parallel line counts half; a row without this checkbox keeps rate
							// 0 and adds nothing.
							rate = chkParallel.Checked ? 0.5d : 1.0d;
							break;
						default:
							break;
					}
				}

				double x1 = 0, r1 = 0, length = 0;
				GetXRValue(cmbLine.SelectedValue.ToString(), cmbLine.Text, Ue, out x1, out r1);
				// Unparsable length text becomes 0, so that row adds nothing.
				double.TryParse(txtLen.Text, out length);
				// E.g. r1 0.4, length 2, parallel: 0.4 × 2 × 0.5 = 0.4 is added.
				hvR += r1 * length * rate;
				hvX += x1 * length * rate;
			}

            // Rb = dP·U2e²/Seb² and Xb = √(Uz² − (dP/Seb/10)²)·U2e²·10/Seb, both taken from the
            // selected transformer.
            byqRb = g_byqData.dP * g_byqData.U2e * g_byqData.U2e / (g_byqData.Seb * g_byqData.Seb);
            byqXb = Math.Pow(g_byqData.Uz * g_byqData.Uz - Math.Pow(g_byqData.dP / g_byqData.Seb / 10.0, 2), 0.5) * g_byqData.U2e * g_byqData.U2e * 10 / g_byqData.Seb;

			// calc bottom
			int ctrlCount = lstLVLineCtl.Count;
			for (int i = 0; i < ctrlCount; i++)
			{
				ComboBox cmbLine = null;
				TextBox txtLen = null;
				CheckBox chkParallel = null;

                var ctrls = lstLVLineCtl[i].Value;
				double rate = 0;
				foreach (Control ctrl in ctrls)
				{
					switch (ctrl.Name)
					{
						case "cmbLVLine":
							cmbLine = ctrl as ComboBox;
							break;
						case "txtLVLineLen":
							txtLen = ctrl as NumericTextBox;
							break;
						case "chkLVLineParallel":
							chkParallel = ctrl as CheckBox;
							rate = chkParallel.Checked ? 0.5d : 1.0d;
							break;
						default:
							break;
					}					
				}

				double x1 = 0, r1 = 0, length = 0;
				GetXRValue(cmbLine.SelectedValue.ToString(), cmbLine.Text, g_byqData.Ue2, out x1, out r1);
				double.TryParse(txtLen.Text, out length);
				lvR += r1 * length * rate;
				lvX += x1 * length * rate;

				// The I3amax sums leave out the last LV row, so with a single LV row they stay 0.
				if (chkCheck.Checked)
				{
					if (i != ctrlCount - 1)
					{
						old_lvR += r1 * length * rate;
						old_lvX += x1 * length * rate;
					}
				}
			}

            double k1 = 0, k2 = 0;
            // _XR comes from Xr and Ier. k1 is then reused for U2e²/Sxmin, which goes into the
            // I2min sum, while k2 = U2e²/Sxmax goes into the I3amax sum.
            k1 = CshForm.paramData.Xr / 100.0 * g_byqData.Ue * 1000.0 / (Math.Pow(3.0, 0.5) * CshForm.paramData.Ier);
			_XR = k1;

            k1 = g_byqData.U2e * g_byqData.U2e / CshForm.paramData.Sxmin;
			_Xx = k1;
            k2 = g_byqData.U2e * g_byqData.U2e / CshForm.paramData.Sxmax;			

            // HV sums are divided by (Ue/U2e)²; e.g. Ue 6 and U2e 0.69 give about 75.6, so an HV R
            // of 1.0 adds about 0.0132.
            double newR = hvR / Math.Pow(g_byqData.Ue / g_byqData.U2e, 2) + byqRb + lvR;
			double newX = k1 + hvX / Math.Pow(g_byqData.Ue / g_byqData.U2e, 2) + byqXb + lvX;
            old_byqba = hvR / Math.Pow(g_byqData.Ue / g_byqData.U2e, 2) + byqRb + old_lvR;
            old_byqXb = k2 + hvX / Math.Pow(g_byqData.Ue / g_byqData.U2e, 2) + byqXb + old_lvX;

			// E.g. U2e 0.69, newR 0.03, newX 0.04: |Z| = 0.05, so I2min = 690 / 0.05 / 2 = 6900.
			I2min = g_byqData.U2e * 1000.0 / Math.Pow(newR * newR + newX * newX, 0.5) / 2;

            txtI2min.Text = string.Format("{0:#0}", I2min);
            // Re-reading the rounded text makes the value used later equal the value shown.
            I2min = double.Parse(txtI2min.Text);
            
			if (chkCheck.Checked)
			{
				// Same numerator divided by √3 and the I3amax impedance; e.g. |Z| 0.05 gives 690 /
				// 0.05 / 1.732 ≈ 7967.
				I3amax = g_byqData.U2e * 1000.0 / Math.Pow(old_byqba * old_byqba + old_byqXb * old_byqXb, 0.5) / Math.Pow(3.0, 0.5);
			}
			else
			{
				I3amax = 0;
			}
			
			txtI3amax.Text = string.Format("{0:#0}", I3amax);
            // When chkCheck is off, I3amax is 0 and the box is left empty instead of showing "0".
            txtI3amax.Text = txtI3amax.Text == "0" ? "" : txtI3amax.Text;

			_X = newX;
			_R = newR;
			_Xb = byqXb;
			_Rb = byqRb;

			_X1 = hvX;
			_R1 = hvR;
			_X2 = lvX;
			_R2 = lvR;

			_X22 = old_lvX;
			_R22 = old_lvR;			
			_R3R = old_byqba;
			_X3X = old_byqXb;

            return 1;
		}


        /// <summary>
        /// Returns 0 without recalculating when Pes or Ped is empty or Pes &lt; Ped. txtIdz2 is
        /// still refreshed before that check.
        /// </summary>
        private int CalcEventMain()
		{
			if (chkRTType.Checked)
			{
				// An empty match sets Idz2 to 0, which later skips the Km check.
				DataRow[] dr = g_dsRT.Tables[0].Select("category='" + cmbRTCategory.Text + "' AND type='" + cmbRTType.Text + "'");
				if (dr == null || dr.Length == 0)
				{
					txtIdz2.Text = "0";
				}
				else
				{
					txtIdz2.Text = dr[0]["ie"].ToString();
				}
			}

			if (txtPed.Text.Length == 0 || txtPes.Text.Length == 0)
				return 0;

			// Unparsable text leaves the field at 0.
			double.TryParse(txtPes.Text, out Pes);
			double.TryParse(txtPed.Text, out Ped);

			double sub = 0;		  // 差值
			bool bZero;			  // 差值是否为零
			double Kx = 0;		  // <需用系数>
			double numCosf = 0;    // <功率因数>
			double numCosfd = 0;   // <低压功率因数>
			double numNq = 0;      // <效率>
			
			sub = Pes - Ped;
			bZero = Utility.IsDoubleZero(sub);

			// When Pes equals Ped, Kx is forced to 1, cosf follows cosfd, and both are locked.
			// Since index 0 is then selected, a Pes of 0 never reaches the ratio formulas below.
			cmbKx.Enabled = !bZero;
			udcosf.ReadOnly = bZero;
			udcosf.TabStop = !bZero;

			if (bZero)
			{
				cmbKx.SelectedIndex = 0;
				udKx.Value = 1;
				udcosf.Value = udcosfd.Value;

				udKx.ReadOnly = true;
				udKx.TabStop = false;
			}
			else
			{
				udKx.ReadOnly = cmbKx.SelectedIndex != 0;
				udKx.TabStop = !udKx.ReadOnly;
			}

			if (sub >= 0)
			{
				errorProvider1.Clear();
				errorProvider2.Clear();
			}
			else
			{
				return 0;
			}

			// Index 0 takes the typed Kx. For Ped 50 and Pes 200, index 1 gives 0.4 + 0.6 × 0.25 =
			// 0.55 and other indexes give 0.286 + 0.714 × 0.25 = 0.4645.
			switch (cmbKx.SelectedIndex)
			{
				case 0:
					udKx.DecimalPlaces = 2;
					Kx = (double)udKx.Value;
					break;
				case 1:
					// 需用系数公式变形 将需用系数写入控件，防止出现小数舍入导致计算数据不准确的情况
					udKx.DecimalPlaces = 4;
					Kx = 0.4 + 0.6 * Ped / Pes;
					udKx.Value = Math.Round((decimal)Kx, 4);
					break;
				default:
					// 需用系数公式变形 将需用系数写入控件，防止出现小数舍入导致计算数据不准确的情况
					udKx.DecimalPlaces = 4;
					Kx = 0.286 + 0.714 * Ped / Pes;
					udKx.Value = Math.Round((decimal)Kx, 4);
					break;
			}
			numCosf = (double)udcosf.Value;
			numCosfd = (double)udcosfd.Value;
			numNq = (double)udnq.Value;

			double dIc, dIqd, dIe, dIo, dIz, dIqmax;

			// E.g. Kx 0.55, Pes 200, Ue2 0.69, cosf 0.7: 110 / 1.732 / 0.69 / 0.7 ≈ 131.5.
			dIc = Kx * Pes / Math.Pow(3.0, 0.5) / g_byqData.Ue2 / numCosf;
			txtIc.Text = string.Format("{0:#0.####}", dIc);

			dIqd = Ped / Math.Pow(3.0, 0.5) / g_byqData.Ue2 / numCosfd * numNq;
			txtIqd.Text = string.Format("{0:#0.####}", dIqd);
			_Iqmax = dIqd;

			// dIe is dIqd without the udnq factor; Io = Ic − Ie is flagged when it is still
			// negative after rounding to two places.
			dIe = Ped / Math.Pow(3.0, 0.5) / g_byqData.Ue2 / numCosfd;
			_Iemax = dIe;
			dIo = dIc - dIe;
			txtIo.Text = string.Format("{0:#0.####}", dIo);
			errorProvider4.Clear();
			if (Math.Round(dIo,2) < 0.0)
			{
				errorProvider4.SetError(txtIo, "请修改需用系数（通常要改大），需要时还需修改功率因数");
			}

			double numKr = (double)udKr.Value;
			// Iz = Iqd/Kr + Ic − Ie.
			dIz = dIqd / numKr + dIc - dIe;
			txtIz.Text = string.Format("{0:#0.##}", dIz);

			double numKm = (double)udKm.Value;
			double Idz2 = 0;
			double.TryParse(txtIdz2.Text, out Idz2);
			// With Idz2 at 0, txtKm and txtResult keep their previous text. E.g. I2min 6900 and
			// Idz2 200 give Km 34.5, which passes when udKm is 34.5 or less.
			if (!Utility.IsDoubleZero(Idz2))
			{
				double Km = I2min / Idz2;
				txtKm.Text = string.Format("{0:#0.##}", Km);
				if (Km >= numKm)
				{
					txtResult.Text = "合格";
				}
				else
				{
					txtResult.Text = "不合格";
				}
			}

			//显示近后额定电流
			if(chkCheck.Enabled)
			{
				// The selected fuse value is scaled by 1000 and compared with I3amax; a zero or
				// unparsable value shows 未设置 and leaves txtRTResult unchanged.
				if (chkCheck.Checked)
				{
					object ob = cmbRTType.SelectedValue;
					double dIe2 = 0;
					double.TryParse(Convert.ToString(ob), out dIe2);

					if (Utility.IsDoubleZero(dIe2))
					{
						txtIf.Text = "未设置";
					}
					else
					{
						txtIf.Text = ob.ToString();
						if (dIe2 * 1000.0 >= I3amax)
						{
							txtRTResult.Text = "合格";
						}
						else
						{
							txtRTResult.Text = "不合格";
						}
					}
				}
				else
				{
					txtIf.Text = "";
					txtRTResult.Text = "";
				}
			}

            return 1;
		}
		#endregion

		#region 私有方法
		/// <summary>
		/// 加载变压器（校验）数据，并刷新下拉区
		/// </summary>
		private void LoadCheckedByqData()
		{
			// Same query as UpdateLastBYQ, but it always selects the first number, and an empty
			// list switches the form to the rdoNG choice.
			string sql = string.Format("SELECT * FROM 校验_变压器 WHERE 工作区id=" + GlobalVariables.QUYU_ID);
			g_dsByqChecked = SQLiteHelper.ExecuteDataSet(sql);
			cmbByqNo.DisplayMember = "编号";
			DataTable dt = g_dsByqChecked.Tables[0].DefaultView.ToTable(true, new string[] { "编号" });
			cmbByqNo.DataSource = dt;
			if (dt.Rows.Count > 0)
			{
				cmbByqNo.SelectedIndex = 0;
			}
			else
			{
				rdoNG.Checked = true;
				rdoOK.Checked = false;
			}
		}

		private void LoadByqData()
		{
			// The query orders by category, so the distinct category list below keeps that order.
			const string SQL_BYQ = "SELECT * FROM 变压器 WHERE state=0 order by category,ue";
			g_dsByq = SQLiteHelper.ExecuteDataSet(SQL_BYQ);
			cmbByqCategory.DisplayMember = "category";
			DataTable dt = g_dsByq.Tables[0].DefaultView.ToTable(true, new string[] { "category" });
			cmbByqCategory.DataSource = dt;
			if (dt.Rows.Count > 0)
			{
				cmbByqCategory.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// Binds a filtered view so the type list shows only the given category, ordered by seb.
		/// The chosen type is the combo's value.
		/// </summary>
		private void LoadByqTypeDataFromDB(string strCategory)
		{
			if (g_dsByq == null)
				return;

			DataView dv = new DataView(g_dsByq.Tables[0]);
			string strWhere = "category='" + strCategory + "'";
			dv.RowFilter = strWhere;
			dv.Sort = "seb";
			cmbByqType.ValueMember = "type";
			cmbByqType.DataSource = dv;
			cmbByqType.SelectedIndex = 0;
		}

		private void GetByqData()
		{
			// rdoOK takes category and type from the checked row with the current number,
			// otherwise from the two combos. A missing row returns early and keeps the previous
			// g_byqData.
			string strCategory = "";
			string strType = "";
			if (rdoOK.Checked)
			{
				string strNo = cmbByqNo.Text;
				if (strNo != "")
				{
					DataRow[] dr = g_dsByqChecked.Tables[0].Select("编号='" + strNo + "'");
					// 无记录时
					if (dr == null || dr.Length == 0)
					{
						return;
					}
					strCategory = dr[0]["系列"].ToString();
					strType = dr[0]["型号"].ToString();
				}
			}
			else
			{
				strCategory = cmbByqCategory.Text;
				strType = cmbByqType.Text;
			}

			var lstByqData = Utility.LoadByqDataFromDB();
			old_Ue2 = g_byqData == null ? -1 : g_byqData.Ue2;
			// Fields are compared after trimming. FirstOrDefault yields null when nothing matches,
			// and the calculation and load methods then return early.
			g_byqData = lstByqData.Where(item => item.Category.Trim() == strCategory.Trim() && item.Type.Trim() == strType.Trim()).FirstOrDefault();			
		}

		/// <summary>
		/// Same query as UpdateRTData, but it resets to the first category instead of restoring the
		/// old position.
		/// </summary>
		private void LoadRTFromDB()
		{
			if (g_byqData == null) return;
			string sql = "SELECT * FROM 熔体 WHERE ue = " + g_byqData.Ue2 + " and state=0 ORDER BY category";
			g_dsRT = SQLiteHelper.ExecuteDataSet(sql);
			cmbRTCategory.DisplayMember = "category";
			DataTable dt = g_dsRT.Tables[0].DefaultView.ToTable(true, new string[] { "category" });
			cmbRTCategory.DataSource = dt;
			if (dt.Rows.Count > 0)
			{
				cmbRTCategory.SelectedIndex = 0;
			}
		}
		#endregion

	}
}
