/*
 * Loads switch, transformer and load records from SQLite into the form's combo boxes and keeps the
 * protection-setting controls enabled or disabled to match their check boxes. Each query result is
 * cached in a DataSet field (dsPed, dsHVSwitch, dsLVSwitch, dsByq). A category combo is filled
 * with the distinct categories, and its change handler filters that cached set into the matching
 * type combo. Value-change handlers then read the chosen switch's ie into Gie or Die and call the
 * CalcEvent methods. Line rows are cloned from template controls and kept in lstLineCtl and
 * lstLVLineCtl as pairs keyed by the row's delete button.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Linq;

namespace PSDesigner
{
	public partial class ByqForm : BaseForm, IMessage
	{
		/// <summary>
		/// Runs a three-part UNION ALL for the current work area, keeps the result in dsPed and
		/// lists the distinct 最大负荷功率 values in txtPed. curText is written back after the list is
		/// rebound, so the box ends up showing the caller's value; the default "" leaves it empty.
		/// </summary>
		private void LoadPedDataFromDB(string curText = "")
		{
            txtPed.Items.Clear();
            string sqlText = $@"select *
                            from (
                              SELECT 编号,  最大负荷功率, 最大负荷功率因数, 最大启动电流倍数 FROM 校验_高压线路保护 where  工作区id ={ GlobalVariables.QUYU_ID.ToString()}
                            )UNION ALL
                            select * from  (
                              SELECT 编号,  最大负荷功率, 最大负荷功率因数, 最大启动电流倍数 FROM 校验_高压线路保护 where  工作区id ={ GlobalVariables.QUYU_ID.ToString()}
                            )UNION ALL
                            select * from   (
                             SELECT 编号,  最大负荷功率, 最大负荷功率因数, 最大启动电流倍数 FROM 校验_高压开关变压器保护 where  工作区id ={ GlobalVariables.QUYU_ID.ToString()}
);";
            dsPed = DBUtility.SQLiteHelper.ExecuteDataSet(sqlText);
            txtPed.DisplayMember = "最大负荷功率";
            // ToTable(true, ...) keeps only distinct rows over that one column, so values 100,
            // 100, 200 coming from the three sources become two items.
            DataTable dt = dsPed.Tables[0].DefaultView.ToTable(true, new string[] { "最大负荷功率" });
			ComboBoxDataSource(txtPed, dt, "最大负荷功率");
            txtPed.Text = curText;
        }

		/// <summary>
		/// Fills the HV category combo from switches whose ue equals CshForm.paramData.Ue and whose
		/// state is 0. The result is cached in dsHVSwitch, which LoadHVTypeDataFromDB and
		/// HV_ValueChanged filter later instead of querying again.
		/// </summary>
		private void LoadHVSwitchFromDB()
		{
			cmbHVCategory.Items.Clear();
			string sqlText = "SELECT * FROM 高低压开关 WHERE ue = " + CshForm.paramData.Ue.ToString() + " and state=0 ORDER BY category DESC";
			dsHVSwitch = DBUtility.SQLiteHelper.ExecuteDataSet(sqlText);
			cmbHVCategory.DisplayMember = "category";
			DataTable dt = dsHVSwitch.Tables[0].DefaultView.ToTable(true, new string[] { "category" });
			ComboBoxDataSource(cmbHVCategory, dt, "category");

			// The first category is selected only when one exists, because SelectedIndex = 0 on an
			// empty list throws.
			if (dt.Rows.Count > 0)
			{
				cmbHVCategory.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// Returns early until LoadHVSwitchFromDB has filled dsHVSwitch. Otherwise it filters the
		/// cached rows to one category, lists their types in ascending ie order with type as the
		/// value member, and resets both cmbHVType and cmbKj to their first entry.
		/// </summary>
		private void LoadHVTypeDataFromDB(string strCategory)//加载高压开关类型数据
		{
			if (dsHVSwitch == null) return;
			DataView dv = new DataView(dsHVSwitch.Tables[0]);
			string sFilter = "category='" + strCategory + "'";
			dv.RowFilter = sFilter;
			dv.Sort = "ie";
			cmbHVType.ValueMember = "type";
			ComboBoxDataSource(cmbHVType, dv.ToTable(), "type");
			cmbHVType.SelectedIndex = 0;
			cmbKj.SelectedIndex = 0;
		}

		private void LoadLVSwitchFromDB()
		{
			// The ue filter uses Ue2, which LoadTypeDataFromDB takes from the selected transformer
			// row, so this list follows the transformer type chosen last.
			string sqlText = "SELECT * FROM 高低压开关 WHERE ue = " + Ue2.ToString() + " and state=0 ORDER BY category DESC";//根据变电侧变压器额定电压筛选      
			dsLVSwitch = DBUtility.SQLiteHelper.ExecuteDataSet(sqlText);
			cmbLVCategory.DisplayMember = "category";
			DataTable dt = dsLVSwitch.Tables[0].DefaultView.ToTable(true, new string[] { "category" });
			ComboBoxDataSource(cmbLVCategory, dt, "category");
			if (dt.Rows.Count > 0)
			{
				cmbLVCategory.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// Mirrors LoadHVTypeDataFromDB for the LV side, except that cmbKj is left as it is.
		/// </summary>
		private void LoadLVTypeDataFromDB(string strCategory)
		{
			if (dsLVSwitch == null) return;
			DataView dv = new DataView(dsLVSwitch.Tables[0]);
			string sFilter = "category='" + strCategory + "'";
			dv.RowFilter = sFilter;
			dv.Sort = "ie";
			cmbLVType.ValueMember = "type";
			ComboBoxDataSource(cmbLVType, dv.ToTable(), "type");
			cmbLVType.SelectedIndex = 0;
		}

		/// <summary>
		/// panelContent and pnlBtn are moved relative to where they are, by panelLUU.Height, so the
		/// two branches must stay exact opposites or the layout drifts with each toggle.
		/// </summary>
		private void chkExpend_CheckedChanged(object sender, EventArgs e)
		{
			if (chkExpend.Checked == true)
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

		private void cmbCategory_SelectedIndexChanged(object sender, EventArgs e)
		{
			string strCategory = cmbCategory.Text;
			LoadTypeDataFromDB(strCategory);
		}

		//根据类别获得数据源并显示到编辑器
		private void LoadTypeDataFromDB(string strCategory)//加载变压器类型数据
		{
			// Filters dsByq to one category sorted by seb and binds the types. It then reads seb,
			// u2e, ue2 and uz from the selected row into Seb, U2e, Ue2 and Uz, and derives Ieb and
			// I2eb from them.
			if (dsByq == null) return;
			DataView dv = new DataView(dsByq.Tables[0]);
			string sFilter = "category='" + strCategory + "'";
			dv.RowFilter = sFilter;
			dv.Sort = "seb";
			cmbType.ValueMember = "type";
			ComboBoxDataSource(cmbType, dv.ToTable(), "type");
			cmbType.SelectedIndex = 0;
			// gType is a one-shot preselection: it is used once and then cleared, so a later
			// category change falls back to the first type.
			if (gType != "")
			{
				cmbType.SelectedItem = gType;
				gType = "";
			}

			cmbKj.SelectedIndex = 0;
			// The rating values are read from the row of the filtered view that is chosen in
			// cmbType, so a type selected through gType above also sets the rating text boxes.
			// A gType that is not in the list can leave no selection; row 0 is read then.
			int typeIdx = Math.Max(cmbType.SelectedIndex, 0);
			txtSeb.Text= dv.ToTable().Rows[typeIdx]["seb"].ToString();
			Seb = double.Parse(txtSeb.Text);
			U2e = double.Parse(dv.ToTable().Rows[typeIdx]["u2e"].ToString());
            Ue2= double.Parse(dv.ToTable().Rows[typeIdx]["ue2"].ToString());
			Uz= double.Parse(dv.ToTable().Rows[typeIdx]["uz"].ToString());
			// Both currents are Seb / √3 divided by a voltage; for example Seb 1000 and U2e 0.4
			// give I2eb = 1000 / 1.732 / 0.4 ≈ 1443.4.
			Ieb = Seb / Math.Pow(3, 0.5) / Ue;
			I2eb = Seb / Math.Pow(3, 0.5) / U2e;
		}

		private void chkZD_CheckedChanged(object sender, EventArgs e)
		{
			// tabCtl and gbxCurrent follow chkZD together. CalcEventTotal runs before the switch
			// lists are reloaded, so it still sees the previous lists.
			tabCtl.Enabled = gbxCurrent.Enabled = chkZD.Checked;
			CalcEventTotal();
			if (chkLVZD.Checked) LoadLVSwitchFromDB(); // 变电侧主保护改变时，低压侧开关也改变
			// Unchecking also clears quick-break protection and removes every line row; checking
			// reloads the HV switch list.
			if (!chkZD.Checked)
			{
				chkQuickBreak.Checked = false;
				RemoveAllLine(); //跟随高压侧主保护自动吸合而变化
			}
			else
			{
				LoadHVSwitchFromDB();
			}
		}

		private void chkOverload_CheckedChanged(object sender, EventArgs e)
		{
			SetHVOL_SwitchState();
			CalcEventHVSwitch();
		}

		/// <summary>
		/// 设置高压过载保护控件状态
		/// </summary>
		private void SetHVOL_SwitchState()
		{
			bool enabled = chkOverload.Checked;
			label30.Enabled = label33.Enabled = chkOLTimeLimit.Enabled = txtOLIdz2.Enabled = this.chkOLBaseA.Enabled = udOLK.Enabled = enabled;
			// The time-limit combo and txtIeb need both the overload flag and their own check box,
			// so a checked sub-option stays disabled while overload is off.
			cmbOLTimeLimit.Enabled = enabled && chkOLTimeLimit.Checked;

			txtIeb.Enabled = enabled && chkOLBaseA.Checked;

			txtOLIc.Enabled = txtOLIz.Enabled = txtOLIdz.Enabled = label37.Enabled = enabled;
		}

		/// <summary>
		/// 零序保护控制状态改变
		/// </summary>
		private void SetZeroProtectState()
		{
			bool enabled = chkTransZero.Checked;
			label43.Enabled = label55.Enabled = label46.Enabled = label49.Enabled = label47.Enabled = label40.Enabled = label58.Enabled = label48.Enabled = label32.Enabled = this.txtTZResult.Enabled = enabled;
			txtTZKi0.Enabled = txtTZIdz20.Enabled = txtTZK0.Enabled = udTZKm.Enabled = txtTZIz0.Enabled = txtTZIdz0.Enabled = txtTZKm.Enabled = this.udTZK.Enabled = enabled;
		}

		/// <summary>
		/// 设置低压开关状态
		/// </summary>
		private void SetLVSwitchState()
		{
			bool enabled = chkLVZD.Checked;
			label85.Enabled = label83.Enabled = txtLVNo.Enabled = cmbLVCategory.Enabled = cmbLVType.Enabled = label86.Enabled = grpLVOL.Enabled = grpLVS.Enabled = enabled;
		}

		/// <summary>
		/// 设置高压线路短路保护控件状态
		/// </summary>
		private void SetHVS_SwitchState()
		{
			bool enabled = chkShort.Checked;
			label44.Enabled = label21.Enabled = label19.Enabled = label45.Enabled = label42.Enabled = label41.Enabled = label20.Enabled = label11.Enabled = label17.Enabled = label22.Enabled = txtSKm.Enabled = this.txtSResult.Enabled = enabled;
			this.udSK.Enabled = this.chkSBaseA.Enabled = udSKm.Enabled = udSTime.Enabled = txtSIdz2.Enabled = txtSIqd.Enabled = txtSIo.Enabled = txtSIq.Enabled = txtSIz.Enabled = txtSIdz.Enabled = enabled;
			// txtIed2 is enabled only when short-circuit protection and chkSBaseA are both
			// checked.
			this.txtIed2.Enabled = enabled && chkSBaseA.Checked;
		}

		private void SetHVQB_SwitchState()//电流速断
		{
			bool enabled = chkQuickBreak.Checked;
			label52.Enabled = label57.Enabled = enabled;
			txtQBIz.Enabled = this.cblici.Enabled = udQBTime.Enabled = udQBKm.Enabled =  txtQBIdz2.Enabled = udQBK.Enabled = enabled;
			label50.Enabled = label54.Enabled = this.txtQBResult.Enabled = txtQBKm.Enabled = txtQBIdz.Enabled = enabled;
			// When quick break is turned off, cblici is unchecked as well, so it cannot stay set
			// while its controls are disabled.
			if (!enabled) cblici.Checked = false;  //跟随电流速断自动吸合而变化
		}

		/// <summary>
		/// 设置高压开关控件状态
		/// </summary>
		private void SetHVSwitchState()
		{
			SetHVOL_SwitchState();
			SetHVS_SwitchState();
			SetHVQB_SwitchState();
		}

		private void tabCtl_Selected(object sender, TabControlEventArgs e)
		{
			// Only the page being shown is refreshed; any tab other than tabPageHV and tabPageZero
			// is treated as the LV page.
			if (tabCtl.SelectedTab == tabPageHV)
			{
				SetHVSwitchState();
			}
			else if (tabCtl.SelectedTab == tabPageZero)
			{
				SetZeroProtectState();
			}
			else
			{
				SetLVSwitchState();
			}
		}

		private void chkShort_CheckedChanged(object sender, EventArgs e)
		{
			SetHVS_SwitchState();
			CalcEventHVSwitch();
		}

		private void chkQuickBreak_CheckedChanged(object sender, EventArgs e)
		{
			SetHVQB_SwitchState();
			CalcEventHVSwitch();
		}

		private void chkTransZero_CheckedChanged(object sender, EventArgs e)
		{
			SetZeroProtectState();
            CalcEventZeroProtect();
		}

        //低压侧主保护
		private void chkLVZD_CheckedChanged(object sender, EventArgs e)
		{
			// Unchecking leaves the LV switch list as it was; it is reloaded only when the box is
			// checked.
			SetLVSwitchState();
			CalcEventTotal();
            if(chkLVZD.Checked)	LoadLVSwitchFromDB(); // 低压側主保护改变时，低压侧开关也改变
        }

        //信息输入
		private void txtNo_TextChanged(object sender, EventArgs e)
		{
			// errorProvider1 is cleared completely first, so only the latest check result for this
			// provider stays visible.
			errorProvider1.Clear();
			TextBox tb = sender as TextBox;
			Utility.CheckMatch(tb, "", errorProvider1);
		}

		#region 高低压侧算法过程

		private void Main_ValueChanged(object sender, EventArgs e)
		{
			// nq is read from udnq whatever the sender is, and it is copied before CalcEventTotal
			// so the calculation uses the new value.
			nq = (double)udnq.Value;
			CalcEventTotal();
		}

		private void cmbKx_SelectedIndexChanged(object sender, EventArgs e) //接线方式
		{
			CalcEventTotal();
		}

		private void cmbHVCategory_SelectedIndexChanged(object sender, EventArgs e)
		{
			string category = cmbHVCategory.Text;
			LoadHVTypeDataFromDB(category);
		}

		private void chkOLTimeLimit_CheckedChanged(object sender, EventArgs e)
		{
			// Only looks at its own check box; SetHVOL_SwitchState also requires chkOverload to be
			// checked.
			cmbOLTimeLimit.Enabled = chkOLTimeLimit.Checked;
		}

		/// <summary>
		/// 过载保护和速断保护限时断开长延时保护电流整定值计算
		/// </summary>
		private void HV_ValueChanged(object sender, EventArgs e)
		{
			// The switch row is found by the category and type text. When none matches, Gie keeps
			// its previous value. The sender and event arguments are not used, which is why
			// chkOLBaseA_CheckedChanged can call this with null.
			string category = cmbHVCategory.Text;
			string type = cmbHVType.Text;
			DataRow[] rows = dsHVSwitch.Tables[0].Select("category='" + category + "' AND type='" + type + "'");
			if (rows.Length > 0)
			{
				Gie = double.Parse(rows[0]["ie"].ToString());
			}
			CalcEventMain(); //把过载保护的随动计算执行一遍，使得整定最大负荷跟着断路器额定电流动态刷新，并且整定最大负荷计算方式可切换
			CalcEventHVSwitch();
		}

		private void chkOLBaseA_CheckedChanged(object sender, EventArgs e)
		{			
			// Setting chkSBaseA.Checked raises its CheckedChanged only when the value actually
			// changes.
			chkSBaseA.Checked = chkOLBaseA.Checked;//----开关跟随
			txtIeb.Enabled = chkOLBaseA.Checked;
			HV_ValueChanged(null, null);
		}

		private void Fixed_ValueChanged(object sender, EventArgs e)
		{
			NumericTextBox tb = sender as NumericTextBox;
			errorProvider3.Clear();
			// The test is an exact match on the text "0", so "0.0" or an empty box sets no error;
			// the recalculation runs in every case.
			if (tb.Text == "0")
			{
				errorProvider3.SetError(tb, "整定值必须为正数");
			}
			HV_ValueChanged(sender, e);
		}

		/// <summary>
		///过载保护 跟随速短保护自动挂钩
		/// </summary>
		private void chkSBaseA_CheckedChanged(object sender, EventArgs e)
		{
			txtIed2.Enabled = chkSBaseA.Checked;
            // NumericUpDown raises ValueChanged only when the value really changes, so reselecting
            // the same state still falls through to the recalculation below.
            if (chkSBaseA.Checked) //跟随过载保护启动才有的代价
			{
                udSK.Value = 3;
            }
            else
            {
                udSK.Value = (decimal)1.2;
            }
			CalcEventHVSwitch();

		}

		private void cmbLVCategory_SelectedIndexChanged(object sender, EventArgs e)
		{
			string category = cmbLVCategory.Text;
			LoadLVTypeDataFromDB(category);
		}

		/// <summary>
		/// Updates the LV reliability controls when a base-A check box is the sender, then looks up
		/// the chosen LV switch to set Die and lvUe and recalculates. Die and lvUe stay unchanged
		/// when no row matches.
		/// </summary>
		private void LV_ValueChanged(object sender, EventArgs e)
		{
			//低压侧过负荷可靠系数控件状态随低压侧速断可靠系数（Krel）的checked状态刷新
			if (sender is CheckBox)
			{
				CheckBox cb = sender as CheckBox;
				if (cb == chkLVOLBaseA)
				{
					this.udLVK.Enabled = !chkLVOLBaseA.Checked;
					// The chained assignment evaluates right to left: txtI2eb.Enabled gets
					// chkLVOLBaseA.Checked, and that same value is then copied into
					// chkLVSBaseA.Checked.
					this.chkLVSBaseA.Checked = this.txtI2eb.Enabled = chkLVOLBaseA.Checked;//-----开关跟随
				}
                if(cb==chkLVSBaseA)
                {
                    this.udLVStartK.Enabled =  this.txtI2eb2.Enabled = this.label60.Enabled = chkLVSBaseA.Checked;

                } 
			}
			string category = cmbLVCategory.Text;
			string type = cmbLVType.Text;
			DataRow[] rows = dsLVSwitch.Tables[0].Select("category='" + category + "' AND type='" + type + "'");
			if (rows.Length > 0)
			{
				Die = double.Parse(rows[0]["ie"].ToString());
				lvUe = double.Parse(rows[0]["ue"].ToString());
			}
			CalcEventLVSwitch();
		}

		private void FixedLV_ValueChanged(object sender, EventArgs e)
		{
			NumericTextBox tb = sender as NumericTextBox;
			errorProvider3.Clear();
			if (tb.Text == "0")
			{
				errorProvider3.SetError(tb, "整定值必须为正数");
			}
			LV_ValueChanged(sender, e);
		}
		#endregion

		#region 线路复合模式动态控件数据定义

		/// <summary>
		/// A "线路" row is added and, if there is a previous row, preselected from it. For example,
		/// if the previous row's text is found at index 3 in the new combo and item 4's category
		/// equals the previous row's SelectedValue, the new row gets 4; otherwise it gets 3.
		/// </summary>
		private void btnAddHV_Click(object sender, EventArgs e)
		{
			string type = cmbLineType.Text;
			switch (type)
			{
				case "线路":
					AddLine();
					if (lstLineCtl.Count >= 2)
					{
						List<Control> lastLineControls = lstLineCtl[lstLineCtl.Count - 1].Value;
						ComboBox lastCmbHVLine = lastLineControls[0] as ComboBox; //当前
						List<Control> lastTwoLineControls = lstLineCtl[lstLineCtl.Count - 2].Value;
						ComboBox lastTwoCmbHVLine = lastTwoLineControls[0] as ComboBox;
						string aoverhead = lastTwoCmbHVLine.Text;
						if (aoverhead != "架空线")
						{
							int idx = lastCmbHVLine.FindStringExact(aoverhead);
							// idx must be below Count - 1 so that item idx + 1 exists. When the
							// text is missing or is the last item, the new row keeps the selection
							// it was created with.
							if (idx >= 0 && idx < lastCmbHVLine.Items.Count - 1)
							{
								DataRowView drv = lastCmbHVLine.Items[idx + 1] as DataRowView;
								string category = drv["category"].ToString();
								if (category == (string)lastTwoCmbHVLine.SelectedValue)
								{
									lastCmbHVLine.SelectedIndex = idx + 1;
								}
								else
								{
									lastCmbHVLine.SelectedIndex = idx;
								}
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
			// Recalculation and relayout run for every type, including those that add nothing.
			CalcEventTotal();
			ReLayoutLineType();
			
		}

		/// <summary>
		/// Stacks the panels top to bottom: pnlHVTemplate goes under cmbLineType, or under the
		/// reactor panel when it is visible, and then grpTransform, pnlLV and pnlLVTemplate are
		/// each placed at the previous one's bottom. It must run after any row or reactor change,
		/// because panel heights change.
		/// </summary>
		private void ReLayoutLineType()
		{
			int top = -1;
			top = cmbLineType.Bottom - 2;
			if (pnlReactorTemplate.Visible)
			{
				top = pnlReactorTemplate.Bottom -9;
			}
			this.pnlHVTemplate.Left = cmbLineType.Left - 3;
			this.pnlHVTemplate.Top = top + 5;
			this.grpTransform.Top = this.pnlHVTemplate.Bottom - 2;
			this.pnlLV.Top = this.grpTransform.Bottom;
			this.pnlLVTemplate.Top = this.pnlLV.Bottom;
		}

		//动态添加低压线路
		private List<Control> AddLVLine()
		{
			//线路复合模式
			ComboBox cmb = (ComboBox)ControlFactory.CloneCtrl(cmbLVLine, true);
			// The row's controls are cloned from the LV templates and stored in a fixed order:
			// combo, text box, label, check box, button. Handlers rely on index 0 being the combo
			// and index 1 the length box, and the delete button is the key used to find the row.
			NumericTextBox ntb = (NumericTextBox)ControlFactory.CloneCtrl(txtLVLineLen, true);
			Label lbl = (Label)ControlFactory.CloneCtrl(lblLVKM, true);
			CheckBox chk = (CheckBox)ControlFactory.CloneCtrl(chkLVLineParallel, true);
			Button btn = (Button)ControlFactory.CloneCtrl(btnLVDelLine, true);

			LoadLineTypeFromDB(cmb, 1);
			cmb.SelectedIndexChanged += new EventHandler(cmbLVLine_SelectedIndexChanged);
			ntb.TextChanged += new EventHandler(txtLVLineLen_TextChanged);
			chk.CheckedChanged += new EventHandler(chkLVLineParallel_CheckedChanged);
			btn.Click += new EventHandler(btnLVDelLine_Click);

			int top = 0;
			// The first row reuses the template positions and only shows the panel. Row n is
			// placed n * (Height + CTL_INTERVAL) below the template; for example, with Height 21
			// and CTL_INTERVAL 6 the third row is 54 px down.
			if (lstLVLineCtl.Count == 0)
			{
				this.pnlLVTemplate.Visible = true;
			}
			else
			{
				top = (cmb.Height + CTL_INTERVAL) * lstLVLineCtl.Count + cmb.Top;
				pnlLVTemplate.Height += cmb.Height + CTL_INTERVAL;
				cmb.Top = top;
				ntb.Top = cmb.Top + 1;
				lbl.Top = cmb.Top + 4;
				chk.Top = cmb.Top + 3;
				btn.Top = cmb.Top - 1;
			}

			//添加线路
			List<Control> lstControl = new List<Control>();
			lstControl.Add(cmb);
			lstControl.Add(ntb);
			lstControl.Add(lbl);
			lstControl.Add(chk);
			lstControl.Add(btn);
			lstLVLineCtl.Add(new KeyValuePair<Control, List<Control>>(btn, lstControl));
			return lstControl;
		}

		//动态添加高压线路
		private List<Control> AddLine()
		{
			//线路复合模式
			ComboBox cmb = (ComboBox)ControlFactory.CloneCtrl(cmbHVLine, true);
			NumericTextBox ntb = (NumericTextBox)ControlFactory.CloneCtrl(txtHVLineLen, true);
			Label lbl = (Label)ControlFactory.CloneCtrl(lblHVKM, true);
			CheckBox chk = (CheckBox)ControlFactory.CloneCtrl(chkHVLineParallel, true);
			Button btn = (Button)ControlFactory.CloneCtrl(btnHVDelLine, true);

			LoadLineTypeFromDB(cmb, 0);
			cmb.SelectedIndexChanged += new EventHandler(cmbHVLine_SelectedIndexChanged);
			ntb.TextChanged += new EventHandler(txtHVLineLen_TextChanged);
			chk.CheckedChanged += new EventHandler(chkHVLineParallel_CheckedChanged);
			btn.Click += new EventHandler(btnHVDelLine_Click);

			int top = 0;
			if (lstLineCtl.Count == 0)
			{
                pnlHVTemplate.Visible = true;
			}
			else
			{
				// Because Bottom = Top + Height, this equals Count * (Height + CTL_INTERVAL) +
				// cmb.Top, plus the 1 px added below.
				top = (cmb.Height + CTL_INTERVAL) * (lstLineCtl.Count - 1) + cmb.Bottom + CTL_INTERVAL;
                pnlHVTemplate.Height += cmb.Height+7;
                cmb.Top = top+1;
				ntb.Top = cmb.Top + 1;
				lbl.Top = cmb.Top + 4;
				chk.Top = cmb.Top + 3;
				btn.Top = cmb.Top - 1;
			}

			//添加线路
			List<Control> lstControl = new List<Control>();
			lstControl.Add(cmb);
			lstControl.Add(ntb);
			lstControl.Add(lbl);
			lstControl.Add(chk);
			lstControl.Add(btn);
			lstLineCtl.Add(new KeyValuePair<Control, List<Control>>(btn, lstControl));
			return lstControl;
		}

		/// <summary>
		/// Only one reactor is allowed; a second add shows a message and changes nothing.
		/// </summary>
		private void AddReactor()
		{if (pnlReactorTemplate.Visible)
			{
				MessageBox.Show("电抗器已添加！", "提示", MessageBoxButtons.OK);
				return;
			}
			this.pnlReactorTemplate.Visible = true;
		}

		private void btnDelReactor_Click(object sender, EventArgs e)
		{
			// Relayout after hiding lets pnlHVTemplate move back up under cmbLineType.
			this.pnlReactorTemplate.Visible = false;
			CalcEventTotal();
			ReLayoutLineType();
		}

		/// <summary>
		/// Finds the row whose key is the clicked button, removes its controls from pnlHVTemplate,
		/// restacks the remaining rows by index, and then shrinks or hides the panel.
		/// </summary>
		private void btnHVDelLine_Click(object sender, EventArgs e)
		{
			Button btn = (Button)sender;
			//删除
			for (int i = 0; i < lstLineCtl.Count; i++)
			{
				if (lstLineCtl[i].Key == btn)
				{
					foreach (var item in lstLineCtl[i].Value)
					{
						pnlHVTemplate.Controls.Remove(item);
					}
					lstLineCtl.RemoveAt(i);
					break;
				}
			}
			//调整位置
			int top = 0;
			for (int i = 0; i < lstLineCtl.Count; i++)
			{
				// Row i is placed at i * (Height + CTL_INTERVAL) + cmbHVLine.Top, so row 0 returns
				// to the template's position. Controls are matched by Name, which relies on each
				// clone carrying its template's name.
				top = (cmbHVLine.Height + CTL_INTERVAL) * i + cmbHVLine.Top;
				foreach (Control ctl in lstLineCtl[i].Value)
				{
					if (ctl.Name == "cmbHVLine")
					{
						ctl.Top = top;
					}
					else if (ctl.Name == "txtHVLineLen")
					{
						ctl.Top = top + 1;
					}
					else if (ctl.Name == "lblHVKM")
					{
						ctl.Top = top + 4;
					}
					else if (ctl.Name == "chkHVLineParallel")
					{
						ctl.Top = top + 3;
					}
					else if (ctl.Name == "btnHVDelLine")
					{
						ctl.Top = top - 1;
					}
				}
			}
			// When the last row goes, the panel is hidden rather than shrunk.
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

		private void cmbHVLine_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Finds the row that owns this combo and, when the next row's length box is empty,
			// preselects the next row's combo the same way btnAddHV_Click does. Setting that index
			// raises the next combo's own handler, so the choice can cascade down consecutive rows
			// whose length is blank. A "架空线" selection starts no propagation.
			ComboBox cmb = (ComboBox)sender;
			bool found = false;
			if (cmb.Text != "架空线")
			{
				for (int i = 0; i < lstLineCtl.Count; i++)
				{
					List<Control> lstControls = lstLineCtl[i].Value;
					foreach (Control ctl in lstControls)
					{
						// An exact type comparison is used, so only controls whose runtime type is
						// ComboBox itself are considered.
						if (ctl.GetType() == typeof(ComboBox))
						{
							ComboBox cmbLine = (ComboBox)ctl;
							if (cmbLine == cmb)
							{
								if (i + 1 < lstLineCtl.Count)
								{

									List<Control> nextLineControls = lstLineCtl[i + 1].Value;
									ComboBox nextCmbHVLine = nextLineControls[0] as ComboBox;
									NumericTextBox nextTxtHVLine = nextLineControls[1] as NumericTextBox;
									string regMatch = (string)cmb.SelectedValue;
									if (string.IsNullOrEmpty(nextTxtHVLine.Text))
									{
										int idx = nextCmbHVLine.FindStringExact(cmb.Text);
										if (idx >= 0 && idx < nextCmbHVLine.Items.Count - 1)
										{
											DataRowView drv = nextCmbHVLine.Items[idx + 1] as DataRowView;
											string category = drv["category"].ToString();
											if (category == regMatch)
											{
												nextCmbHVLine.SelectedIndex = idx + 1;
											}
											else
											{
												nextCmbHVLine.SelectedIndex = idx;
											}
										}
									}
								}
								found = true;
								break;
							}
						}
					}
					// found ends the outer loop as well, because only the first row that owns the
					// sender is handled.
					if (found)
					{
						break;
					}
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

		private void btnAddLV_Click(object sender, EventArgs e)
		{
            // Unlike the HV version, this reads the previous row's SelectedIndex directly instead
            // of searching for its text. It compares item idx + 1's category with the previous
            // SelectedValue; for example, with idx 2, a match gives the new row 3, otherwise 2.
            AddLVLine();
            if (lstLVLineCtl.Count >= 2)
            {
                List<Control> lastLineControls = lstLVLineCtl[lstLVLineCtl.Count - 1].Value;
                ComboBox lastCmbHVLine = lastLineControls[0] as ComboBox; //当前
                List<Control> lastTwoLineControls = lstLVLineCtl[lstLVLineCtl.Count - 2].Value;
                ComboBox lastTwoCmbHVLine = lastTwoLineControls[0] as ComboBox;
                string aoverhead = (string)lastTwoCmbHVLine.SelectedValue;
                int idx = lastTwoCmbHVLine.SelectedIndex;
                if (idx >= 0 && idx < lastTwoCmbHVLine.Items.Count - 1)
                {
                    DataRowView drv = lastTwoCmbHVLine.Items[idx + 1] as DataRowView;
                    string category = drv["category"].ToString();
                    if (category == aoverhead)
                    {
                        lastCmbHVLine.SelectedIndex = idx + 1;
                    }
                    else
                    {
                        lastCmbHVLine.SelectedIndex = idx;
                    }
                }
                else
                {
                    // When the previous row is on its last item, or has no selection (-1), the new
                    // row gets the same index; -1 leaves it unselected.
                    lastCmbHVLine.SelectedIndex = idx;
                }
            }
            CalcEventTotal();
			ReLayoutLineType();
		}
		#endregion
	}
}
