/*
 * Computes and displays the protection settings for a high-voltage line from the total and largest
 * load powers, and fills the form's pick-lists from SQLite tables. CalcEventMain derives the
 * shared fields Kx, Ic, Kj, Kf and Ki from the inputs. CalcEventHVSwitch reads those fields, works
 * through each protection section whose checkbox is ticked, writes each section's values and
 * pass/fail verdict into text boxes, and joins the ticked sections into txtResult. GKxlForm_Load
 * sets up the lists and defaults in a fixed order. RestoreControlState clears the dynamic line
 * rows and reapplies the defaults.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
namespace PSDesigner
{
	public partial class GKxlForm : BaseForm, IMessage
	{
		/// <summary>
		/// Returns 1 after setting Pes, Ped, Kx, cosf, Ic, Kj, Kf and Ki. It returns 0 when either
		/// power box is empty, when Ped exceeds Pes, or when any step throws, because the catch
		/// turns every exception into 0.
		/// </summary>
		private int CalcEventMain()
		{
			int result;
			try
			{
				if (this.txtPed.Text.Length == 0 || this.txtPes.Text.Length == 0)
				{
					result = 0;
				}
				else
				{
					// A failed TryParse leaves the field at 0 and does not stop the calculation.
					double.TryParse(this.txtPes.Text, out this.Pes);
					double.TryParse(this.txtPed.Text, out this.Ped);
					double diff = this.Pes - this.Ped;
					// Comparing against double.Epsilon amounts to an exact-equality test. When the
					// two powers are equal, Kx is locked at 1 and cosf is copied from cosfd.
					bool equalPower = Math.Abs(diff) <= 4.9E-324;
					this.cmbKx.Enabled = !equalPower;
					this.udcosf.ReadOnly = equalPower;
					this.udcosf.TabStop = !equalPower;
					if (equalPower)
					{
						this.cmbKx.SelectedIndex = 0;
						this.udKx.Value = 1m;
						this.udcosf.Value = Convert.ToDecimal(this.udcosfd.Value);
						this.udKx.ReadOnly = true;
						this.udKx.TabStop = false;
					}
					else
					{
						// Kx can be typed only when index 0 (manual entry) is selected. The
						// formula cases overwrite the value.
						this.udKx.ReadOnly = (this.cmbKx.SelectedIndex != 0);
						this.udKx.TabStop = !this.udKx.ReadOnly;
					}
					// At this point the read-only and enabled states have already been updated,
					// even though the method returns 0 here.
					if (diff < 0.0)
					{
						result = 0;
					}
					else
					{
						this.errorProvider1.Clear();
						this.errorProvider2.Clear();
						switch (this.cmbKx.SelectedIndex)
						{
						case 0:
							this.udKx.DecimalPlaces = 2;
							this.Kx = (double)Convert.ToDecimal(this.udKx.Value);
							break;
						case 1:
							this.udKx.DecimalPlaces = 4;
							// For example, Ped=300 and Pes=1000 give 0.4+0.6*0.3=0.58.
							this.Kx = 0.4 + 0.6 * this.Ped / this.Pes;
							this.udKx.Value = Math.Round((decimal)this.Kx, 4);
							break;
						default:
							this.udKx.DecimalPlaces = 4;
							// For example, Ped=300 and Pes=1000 give 0.286+0.714*0.3=0.5002.
							this.Kx = 0.286 + 0.714 * this.Ped / this.Pes;
							this.udKx.Value = Math.Round((decimal)this.Kx, 4);
							break;
						}
						this.cosf = (double)Convert.ToDecimal(this.udcosf.Value);
						// Ic = Kx*Pes/(√3*Ue*cosf). For example, Kx=1, Pes=1000, Ue=10 and
						// cosf=0.7 give 1000/12.124≈82.48.
						this.Ic = this.Kx * this.Pes / (Math.Pow(3.0, 0.5) * this.Ue * this.cosf);
						this.txtOLIc.Text = string.Format("{0:#0.####}", this.Ic);
						// Index 0 gives a factor of 1. Any other selection gives √3.
						if (this.cmbKj.SelectedIndex == 0)
						{
							this.Kj = 1.0;
						}
						else
						{
							this.Kj = Math.Pow(3.0, 0.5);
						}
						this.Kf = (double)Convert.ToDecimal(this.udKf.Value);
						double.TryParse(this.txtKi.Text, out this.Ki);
						result = 1;
					}
				}
			}
			catch (Exception)
			{
				result = 0;
			}
			return result;
		}
		/// <summary>
		/// Binds box to line-impedance rows, with category as the value and type as the display
		/// text. For nType 0, rows are limited to those with a nonzero impedance column for the
		/// current voltage band. For any other nType, the voltage filter is ignored and only rows
		/// flagged 低压调用=1 are loaded. The result is kept in dsLineType or dsLVLineType.
		/// </summary>
		private void LoadLineTypeFromDB(ComboBox box, int nType)
		{
			double ue = CshForm.paramData.Ue;
			string text = "";
			// The voltage bands are: below 6, exactly 6, above 10, and otherwise the range above 6
			// up to 10. For example, Ue=8 falls into the last band and uses the kv10x0 column.
			if (ue < 6.0)
			{
				text += " and kv3x0in is not null and kv3x0in<>0 and kv3x0in<>''";
			}
			else if (Utility.IsDoubleZero(ue - 6.0))
			{
				text += " and kv6x0 is not null and kv6x0<>0 and kv6x0<>''";
			}
			else if (ue > 10.0)
			{
				text += " and kv10x0up is not null and kv10x0up<>0 and kv10x0up<>''";
			}
			else
			{
				text += " and kv10x0 is not null and kv10x0<>0 and kv10x0<>''";
			}
			DataSet dataSet = null;
			if (nType == 0)
			{
				string strQuery = "SELECT * FROM 线路阻抗表 where state=0" + text + "  order by 排序";
				this.dsLineType = DBUtility.SQLiteHelper.ExecuteDataSet(strQuery, (object[])null);
				dataSet = this.dsLineType;
			}
			else
			{
				string strQuery2 = "SELECT * FROM 线路阻抗表 WHERE state=0 and 低压调用=1 order by 排序";
				this.dsLVLineType = DBUtility.SQLiteHelper.ExecuteDataSet(strQuery2, (object[])null);
				dataSet = this.dsLVLineType;
			}
			DataView dataView = new DataView(dataSet.Tables[0]);
			box.ValueMember = "category";
			box.DisplayMember = "type";
			box.DataSource = dataView;
			// The first row is selected only when one exists, so an empty result leaves no
			// selection.
			if (dataView.Count > 0)
			{
				box.SelectedIndex = 0;
			}
		}
		/// <summary>
		/// Reads the fields set by CalcEventMain (Ic, Kj, Kf, Ki, Pes, Ped), so it needs a
		/// successful CalcEventMain first. In every section, a setting value is converted to a
		/// primary value with Idz = Idz2*Ki/Kj.
		/// </summary>
		private void CalcEventHVSwitch()
		{
			if (this.chkOverload.Checked)
			{
				double olK = (double)Convert.ToDecimal(this.udOLK.Value);
				double olIz = 0.0;
				// For example, 1.3*1*82.48/1/20≈5.36.
				olIz = olK * this.Kj * this.Ic / this.Kf / this.Ki;
				this.txtOLIz.Text = string.Format("{0:#0.##}", olIz);
				double olIdz2 = 0.0;
				double.TryParse(this.txtOLIdz2.Text, out olIdz2);
				double olIdz = olIdz2 * this.Ki / this.Kj;
				this.txtOLIdz.Text = string.Format("{0:#0.##}", olIdz);
			}
			this.errorProvider4.Clear();
			if (this.chkShort.Checked)
			{
				double startCurrent = 0.0;
				this.cosfd = (double)Convert.ToDecimal(this.udcosfd.Value);
				// Ied = Ped/(√3*Ue*cosfd). For example, 300/(17.32*0.85)≈20.38.
				this.Ied = this.Ped / (Math.Pow(3.0, 0.5) * this.Ue * this.cosfd);
				double otherCurrent = 0.0;
				otherCurrent = this.Ic - this.Ied;
				this.txtSIo.Text = string.Format("{0:#0.####}", otherCurrent);
				if (this.Ped < this.Pes)
				{
					startCurrent = this.Ied * this.nq;
					// The start current is the largest load's rated current times nq, plus the
					// remaining running current. For example, 20.38*6 plus (82.48−20.38) gives
					// about 184.4.
					this.Iq = startCurrent + (this.Ic - this.Ied);
				}
				else
				{
					if (Math.Abs(this.Ped - this.Pes) <= 4.9E-324)
					{
						this.Iq = (startCurrent = this.Ied * this.nq);
					}
					else
					{
						// When Ped exceeds Pes, this returns from the whole method. None of the
						// later sections run, and txtResult is not rebuilt.
						return;
					}
				}
				this.txtSIqd.Text = string.Format("{0:#0.####}", startCurrent);
				this.txtSIq.Text = string.Format("{0:#0.####}", this.Iq);
				double sK = (double)Convert.ToDecimal(this.udSK.Value);
				double sIz = 0.0;
				sIz = sK * this.Kj * this.Iq / this.Kf / this.Ki;
				this.txtSIz.Text = string.Format("{0:#0.##}", sIz);
				double sIdz2 = 0.0;
				double.TryParse(this.txtSIdz2.Text, out sIdz2);
				double sIdz = sIdz2 * this.Ki / this.Kj;
				this.txtSIdz.Text = string.Format("{0:#0.##}", sIdz);
				// The divisor is fixed at 1, so Km is I2min/sIdz. For example, 500/100 gives 5,
				// which passes against a limit of 1.5.
				double sDivisor = 1.0;
				if (Utility.IsDoubleZero(sIdz) || Utility.IsDoubleZero(sDivisor))
				{
					this.txtSKm.Text = "";
					this.txtSResult.Text = "";
				}
				else
				{
					double sKm = this.I2min / sIdz / sDivisor;
					this.txtSKm.Text = string.Format("{0:#0.##}", sKm);
					double sKmLimit = (double)Convert.ToDecimal(this.udSKm.Value);
					if (sKm >= sKmLimit)
					{
						this.txtSResult.Text = "合格";
					}
					else
					{
						this.txtSResult.Text = "不合格";
					}
				}
				// The current is rounded to 2 decimals first, so a tiny negative value such as
				// -0.004 does not set the error on txtSIo.
				if (Math.Round(otherCurrent, 2) < 0.0)
				{
					this.errorProvider4.SetError(this.txtSIo, "请修改需用系数（通常要改大），需要时还需修改功率因数");
				}
			}
			if (this.chkQuickBreak.Checked)
			{
				double qbKms = (double)this.udQBKms.Value;
				// For example, with Kj=1, I2min=500, Kms=2 and Ki=20, the value is 12.5.
				double qbIz = this.Kj * this.I2min / qbKms / this.Ki;
				this.txtQBIz.Text = string.Format("{0:#0.##}", qbIz);
				double qbIdz2 = 0.0;
				double.TryParse(this.txtQBIdz2.Text, out qbIdz2);
				double qbIdz = qbIdz2 * this.Ki / this.Kj;
				this.txtQBIdz.Text = string.Format("{0:#0.##}", qbIdz);
				if (Utility.IsDoubleZero(qbIdz))
				{
					this.txtQBKm.Text = "";
					this.txtQBResult.Text = "";
				}
				else
				{
					// The comparison uses the rounded value. For example, 1.496 becomes 1.5 and
					// passes a limit of 1.5.
					double qbKm = Math.Round(this.I2min / qbIdz, 2);
					this.txtQBKm.Text = qbKm.ToString();
					double qbKmLimit = (double)Convert.ToDecimal(this.udQBKm.Value);
					if (qbKm >= qbKmLimit)
					{
						this.txtQBResult.Text = "合格";
					}
					else
					{
						this.txtQBResult.Text = "不合格";
					}
				}
			}
			if (this.chkQuickBreak2.Checked)
			{
				// This section recomputes Kj and Ki from their controls, so it does not rely on
				// the values CalcEventMain stored.
				if (this.cmbKj.SelectedIndex == 0)
				{
					this.Kj = 1.0;
				}
				else
				{
					this.Kj = Math.Pow(3.0, 0.5);
				}
				double.TryParse(this.txtKi.Text, out this.Ki);
				if (this.txtIdzX.Text != "")
				{
					double kp = Convert.ToDouble(this.udKp.Value);
					double idzX = Convert.ToDouble(this.txtIdzX.Text);
					double izX = kp * this.Kj * idzX / this.Ki;
					this.txtIzX.Text = string.Format("{0:#0.##}", izX);
				}
				if (this.txtI3xmax.Text != "")
				{
					double kpX = Convert.ToDouble(this.udKpX.Value);
					double i3xmax = 0.0;
					double.TryParse(this.txtI3xmax.Text, out i3xmax);
					double izX2 = kpX * this.Kj * i3xmax / this.Ki;
					this.txtIzX_2.Text = string.Format("{0:#0.##}", izX2);
				}
				if (this.txtSIdzX.Text != "")
				{
					double sKmXLimit = Convert.ToDouble(this.udSKmX.Value);
					double sIdzX = Convert.ToDouble(this.txtSIdzX.Text);
					double sIzX = sIdzX * this.Ki / this.Kj;
					this.txtSIzX.Text = string.Format("{0:#0.##}", sIzX);
					// If sIzX is zero, the sensitivity and the result are blanked.
					double sKmX = this.I2min / sIzX;
					if (sKmX >= sKmXLimit)
					{
						this.txtSResultX.Text = "合格";
					}
					else
					{
						this.txtSResultX.Text = "不合格";
					}
					this.txtSKmX.Text = string.Format("{0:#0.##}", sKmX);
					if (Utility.IsDoubleZero(sIzX))
					{
						this.txtSKmX.Text = this.txtSResultX.Text = "";
					}
				}
			}
			// The error is cleared here, so the empty-value error set below only reflects the
			// current pass.
			this.errorProvider1.Clear();
			if (this.chkQuickBreak_1.Checked)
			{
				double qbK1 = (double)this.udQBK_1.Value;
				// txtQBIz_1 shows this value only when coordination with the upper level is off,
				// because that option writes its own setting into the same box below.
				double qbIz1 = qbK1 * this.Kj * this.I3max / this.Ki;
				if (!this.chkQuickBreak_1_1.Checked)
				{
					this.txtQBIz_1.Text = string.Format("{0:#0.##}", qbIz1);
				}
				double qbIdz2First = 0.0;
				double.TryParse(this.txtQBIdz2_1.Text, out qbIdz2First);
				double qbIdz1 = qbIdz2First * this.Ki / this.Kj;
				this.txtQBIdz_1.Text = string.Format("{0:#0.##}", qbIdz1);
				// The max/min system reactance ratio is kept in _a and used in the minimum-length
				// formula.
				double ratio = CshForm.paramData.BXxmax / CshForm.paramData.BXxmin;
				this._a = ratio;
				// The last entry in lstLineCtl is the line being checked. Its type and length are
				// read from its ComboBox and NumericTextBox, and an empty length counts as 0.
				if (this.chkQuickBreak_1_2.Checked && this.lstLineCtl.Count > 0)
				{
					string lastType = "";
					string lastLength = "0";
					List<Control> lastLineCtls = this.lstLineCtl[this.lstLineCtl.Count - 1].Value;
					foreach (Control ctl in lastLineCtls)
					{
						if (ctl.GetType() == typeof(ComboBox))
						{
							lastType = ((ComboBox)ctl).Text;
						}
						else
						{
							if (ctl.GetType() == typeof(NumericTextBox))
							{
								lastLength = ((NumericTextBox)ctl).Text;
							}
						}
						if (lastLength == "")
						{
							lastLength = "0";
						}
					}
					if (lastType != "")
					{
						string sql = "SELECT * FROM 线路阻抗表 t1 WHERE t1.type='" + lastType.Replace("'", "''") + "' and t1.state=0;";
						DataTable dataTable = DBUtility.SQLiteHelper.ExecuteDataSet(sql);
						if (dataTable.Rows.Count > 0)
						{
							// lineZ0 is the impedance magnitude on the Sj/Uj² base. For example,
							// r0=0.4 and x0=0.3 give 0.5, and with Sj=100 and Uj=10.5 that becomes
							// 0.5*100/110.25≈0.4535.
							this.GetXRValue(dataTable.Rows[0]["category"].ToString(), dataTable.Rows[0]["type"].ToString(), this.Ue, out this.x0, out this.r0);
							double lineZ0 = Math.Pow(this.r0 * this.r0 + this.x0 * this.x0, 0.5) * this.Sj / (this.Uj * this.Uj);
							this._lastX0 = this.x0;
							this._lastR0 = this.r0;
							this._z0 = lineZ0;
							double factor = 0.0;
							double lineX = 0.0;
							double lineR = 0.0;
							double length = 0.0;
							double overheadX = 0.0;
							double cableX = 0.0;
							double transformerX = Math.Round(this.bXr, GlobalVariables.DECIMAL_LEN);
							double overheadXPu = 0.0;
							double cableXPu = 0.0;
							// Sums reactance over every segment except the last one. Each segment
							// adds x*length*factor, where factor is 0.5 when its checkbox is
							// ticked. For example, x=0.35, length 2 and a ticked box add 0.35. The
							// text 架空线 puts a segment in the overhead sum, and any other text puts
							// it in the cable sum.
							for (int i = 0; i < this.lstLineCtl.Count; i++)
							{
								if (i == this.lstLineCtl.Count - 1)
								{
									break;
								}
								List<Control> lineCtls = this.lstLineCtl[i].Value;
								ComboBox comboBox = null;
								TextBox textBox = null;
								System.Windows.Forms.CheckBox checkBox = null;
								foreach (Control lineCtl in lineCtls)
								{
									if (lineCtl.GetType() == typeof(ComboBox))
									{
										comboBox = (ComboBox)lineCtl;
									}
									else
									{
										if (lineCtl.GetType() == typeof(NumericTextBox))
										{
											textBox = (NumericTextBox)lineCtl;
										}
										else
										{
											if (lineCtl.GetType() == typeof(System.Windows.Forms.CheckBox))
											{
												checkBox = (System.Windows.Forms.CheckBox)lineCtl;
												factor = (checkBox.Checked ? 0.5 : 1.0);
											}
										}
									}
								}
								this.GetXRValue(comboBox.SelectedValue.ToString(), comboBox.Text, this.Ue, out lineX, out lineR);
								double.TryParse(textBox.Text, out length);
								if (comboBox.Text == "架空线")
								{
									overheadX += lineX * length * factor;
								}
								else
								{
									cableX += lineX * length * factor;
								}
							}
							overheadX = Math.Round(overheadX, GlobalVariables.DECIMAL_LEN);
							cableX = Math.Round(cableX, GlobalVariables.DECIMAL_LEN);
							if (Math.Abs(this.Uj) <= 4.9E-324)
							{
								overheadXPu = (cableXPu = 0.0);
							}
							else
							{
								overheadXPu = overheadX * this.Sj / (this.Uj * this.Uj);
								cableXPu = cableX * this.Sj / (this.Uj * this.Uj);
							}
							overheadXPu = Math.Round(overheadXPu, GlobalVariables.DECIMAL_LEN);
							cableXPu = Math.Round(cableXPu, GlobalVariables.DECIMAL_LEN);
							double systemXmin = 0.0;
							systemXmin = CshForm.paramData.BXxmin;
							// The total reactance to the start of the protected line is the system
							// minimum, plus the transformer, plus the overhead and cable sums in
							// per-unit.
							double totalX = systemXmin + transformerX + overheadXPu + cableXPu;
							// Lmin = (2Ka−√3)/(√3−2Kp/100)*X/Z0, where p is the percentage in
							// udQBKm_1. For example, K=1, a=1.2, p=15, X=2 and Z0=0.4535 give
							// 0.668/1.432*4.41≈2.06.
							double minLength = (2.0 * qbK1 * ratio - Math.Pow(3.0, 0.5)) / (Math.Pow(3.0, 0.5) - 2.0 * qbK1 * double.Parse(this.udQBKm_1.Value.ToString()) / 100.0) * totalX / lineZ0;
							this.txtQBKm_1.Text = Math.Round(minLength, 2).ToString();
							this._lastLine = Convert.ToDouble(lastLength);
							// The check passes when the unrounded minimum length does not exceed
							// the protected line's length.
							if (minLength <= Convert.ToDouble(lastLength))
							{
								this.txtQBResult_1.Text = "合格";
							}
							else
							{
								this.txtQBResult_1.Text = "不合格";
							}
						}
					}
				}
				if (this.chkQuickBreak_1_1.Checked)
				{
					// A missing upper-level value sets the error and moves focus, but the
					// calculation still runs with 0. That produces a setting of 0.
					if (this.ntxtIdzs.Text == "")
					{
						this.errorProvider1.SetError(this.ntxtIdzs, "上级一次侧定值不可为空");
						this.ntxtIdzs.Focus();
					}
					double kp1 = (double)this.udKP1.Value;
					double idzs = 0.0;
					double.TryParse(this.ntxtIdzs.Text, out idzs);
					// The setting is Kj*Idzs/Ki/Kp1, so it scales down the upper-level primary
					// setting.
					double upperIz = this.Kj * idzs / this.Ki / kp1;
					this.txtQBIz_1.Text = string.Format("{0:#0.##}", upperIz);
				}
				if (this.chkQuickBreak_1_3.Checked)
				{
					double i2amin = 0.0;
					double.TryParse(this.txtI2amin.Text, out i2amin);
					double qbIdz1Value = 0.0;
					double.TryParse(this.txtQBIdz_1.Text, out qbIdz1Value);
					// This reads the displayed primary value back from text, so it uses the
					// 2-decimal rounded figure. A zero value blanks the sensitivity and the result.
					double km = i2amin / qbIdz1Value;
					this.ntxtKM.Text = string.Format("{0:#0.##}", km);
					if (km >= Convert.ToDouble(this.udQBKm_2.Value))
					{
						this.txtQBResult_2.Text = "合格";
					}
					else
					{
						this.txtQBResult_2.Text = "不合格";
					}
					if (Utility.IsDoubleZero(qbIdz1Value))
					{
						this.ntxtKM.Text = this.txtQBResult_2.Text = "";
					}
				}
			}
			if (this.cbJieDi.Checked)
			{
				double ki0 = 0.0;
				double.TryParse(this.txtKi0.Text, out ki0);
				double lineLength = 0.0;
				double.TryParse(this.txtLine.Text, out lineLength);
				double ic0 = 0.0;
				double.TryParse(this.txtIc0.Text, out ic0);
				double k = Convert.ToDouble(this.udK.Value);
				// For example, k=1.5, ic0=0.5, length 10 and ki0=10 give 0.75.
				double iz = k * ic0 * lineLength / ki0;
				this.txtIz.Text = string.Format("{0:#0.##}", iz);
				double idz = 0.0;
				double.TryParse(this.txtIdz.Text, out idz);
				double oneIdz = idz * ki0;
				this.txtOneIdz.Text = string.Format("{0:#0.##}", oneIdz);
				double ics = 0.0;
				double.TryParse(this.txtIcs.Text, out ics);
				// The capacitive current outside this line is divided by the primary setting. For
				// example, (30−0.5*10)/1/10 gives 2.5.
				double kmDan = (ics - ic0 * lineLength) / idz / ki0;
				this.txtKM.Text = string.Format("{0:#0.##}", kmDan);
				if (kmDan >= Convert.ToDouble(this.ndKM.Value))
				{
					this.txtResult_Dan.Text = "合格";
				}
				else
				{
					this.txtResult_Dan.Text = "不合格";
				}
			}
			string quickBreak1Text = string.Concat(new string[]
			{
				"速断",
				this.txtQBIdz2_1.Text,
				"A(",
				this.txtQBIdz_1.Text,
				"A)，",
				this.udQBTime_1.Value.ToString(),
				"s"
			});
			string suggestion = "，建议增设限时速断保护";
			// The verdict from the option 1_3 check takes priority over the minimum-length
			// verdict. When the verdict is the failing text, the suggestion is appended.
			if (this.chkQuickBreak_1_3.Checked)
			{
				quickBreak1Text = quickBreak1Text + "，" + this.txtQBResult_2.Text;
				if (this.txtQBResult_2.Text == "不合格")
				{
					quickBreak1Text += suggestion;
				}
			}
			else
			{
				if (this.chkQuickBreak_1_2.Checked)
				{
					quickBreak1Text = quickBreak1Text + "，" + this.txtQBResult_1.Text;
					if (this.txtQBResult_1.Text == "不合格")
					{
						quickBreak1Text += suggestion;
					}
				}
			}
			quickBreak1Text += "；";
			string quickBreakName = "";
			// The second quick-break section, and the X section, are labelled as time-limited when
			// the first quick-break section is on.
			if (this.chkQuickBreak_1.Checked)
			{
				quickBreakName = "限时速断";
			}
			else
			{
				quickBreakName = "速断";
			}
			string quickBreakText = string.Concat(new string[]
			{
				quickBreakName,
				this.txtQBIdz2.Text,
				"A(",
				this.txtQBIdz.Text,
				"A)，",
				this.udQBTime.Value.ToString(),
				"s，",
				this.txtQBResult.Text,
				"；"
			});
			string quickBreak2Text = string.Concat(new string[]
			{
				quickBreakName,
				this.txtSIdzX.Text,
				"A(",
				this.txtSIzX.Text,
				"A)，",
				this.udSTimeX.Value.ToString(),
				"s，",
				this.txtSResultX.Text,
				"；"
			});
			string shortName = "短路/过流";
			double qbIdz2_1Value = 0.0;
			double.TryParse(this.txtQBIdz2_1.Text, out qbIdz2_1Value);
			double qbIdz2Value = 0.0;
			double.TryParse(this.txtQBIdz2.Text, out qbIdz2Value);
			double sIdzXValue = 0.0;
			double.TryParse(this.txtSIdzX.Text, out sIdzXValue);
			double olIdz2Value = 0.0;
			double.TryParse(this.txtOLIdz2.Text, out olIdz2Value);
			double idzValue = 0.0;
			double.TryParse(this.txtIdz.Text, out idzValue);
			double sIdz2Value = 0.0;
			double.TryParse(this.txtSIdz2.Text, out sIdz2Value);
			if (qbIdz2_1Value > sIdz2Value || qbIdz2Value > sIdz2Value || sIdzXValue > sIdz2Value || olIdz2Value > sIdz2Value || idzValue > sIdz2Value)
			{
				shortName = "过流";
			}
			else
			{
				shortName = "过流";
			}
			string shortText = shortName + this.txtSIdz2.Text + "A(" + this.txtSIdz.Text + "A)，" + this.udSTime.Value.ToString() + "s，" + this.txtSResult.Text + "；";
			string overloadText = "过负荷" + this.txtOLIdz2.Text + "A(" + this.txtOLIdz.Text + "A)" + ((this.chkOLTimeLimit.Checked ? ("，" + this.cmbOLTimeLimit.Text) : "")) + "；";
			string groundText = "单相接地" + this.txtIdz.Text + "A(" + this.txtOneIdz.Text + "A)，" + this.udTime_Dan.Value.ToString() + "s，" + this.txtResult_Dan.Text + "；";
			// Only the ticked sections are joined, in this fixed order: first quick break, quick
			// break, quick break X, short/overcurrent, overload, ground.
			this.txtResult.Text = ((this.chkQuickBreak_1.Checked ? quickBreak1Text : "")) + ((this.chkQuickBreak.Checked ? quickBreakText : "")) + ((this.chkQuickBreak2.Checked ? quickBreak2Text : "")) + ((this.chkShort.Checked ? shortText : "")) + ((this.chkOverload.Checked ? overloadText : "")) + ((this.cbJieDi.Checked ? groundText : ""));
			// TrimEnd removes every trailing separator, so the text never ends with one.
			this.txtResult.Text = this.txtResult.Text.TrimEnd(new char[]
			{
				'；'
			});
		}
		private void btnQuit_Click(object sender, EventArgs e)
		{
			base.Close();
		}
		private void GKxlForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Closing the form also removes its tab from the main form.
			Program.mainForm.DeleteTab(this);
		}
		private void GKxlForm_Load(object sender, EventArgs e)
		{
			// LoadDBGridData has to run before LoadHVSwitchFromDB, because the latter takes its
			// initial selection from the grid's last row.
			this.UpdateCSHData();
			this.LoadDBGridData();
			this.LoadHVSwitchFromDB();
			this.LoadHVDrdlFromDB();
			Utility.LoadLUCData(this.cmbLocation, this.cmbUse, this.cmbCompany);
			this.SetDefaultConfig();
			this.LoadPesDataFromDB("");
			this.LoadPedDataFromDB("");
			this.StoreControlState();
			Utility.GetCS("高压时限特性", this.cmbOLTimeLimit);
			this.btnCF.FlatStyle = FlatStyle.Flat;
			this.btnCF.ForeColor = SystemColors.Control;
			this.btnCF.Visible = true;
			this.btnUpdate.Visible = (GlobalVariables.showSjgx == "1");
			this.btnAddKG.FlatStyle = FlatStyle.Flat;
			this.btnAddKG.ForeColor = SystemColors.Control;
			this.btnAddKG.Visible = true;
		}
		private void SetDefaultConfig()
		{
			this.txtNo.Text = "";
			this.cmbLocation.SelectedIndex = -1;
			this.cmbLocation.Text = "";
			this.cmbUse.SelectedIndex = -1;
			this.cmbUse.Text = "";
			this.cmbCompany.SelectedIndex = -1;
			this.cmbCompany.Text = "";
			// Sets the nq, cosf and cosfd fields together with their controls, so the calculations
			// match what is displayed.
			this.nq = 6.0;
			this.udnq.Value = (decimal)this.nq;
			this.cosf = 0.7;
			this.udcosf.Value = (decimal)this.cosf;
			this.cosfd = 0.85;
			this.udcosfd.Value = (decimal)this.cosfd;
			this.SetHVSwitchState();
			this.udKf.Value = 1m;
			this.cmbKj.SelectedIndex = 0;
			this.cmbKx.SelectedIndex = 0;
			this.udOLK.Value = 1.3m;
			this.udSK.Value = 1.2m;
			this.udSKm.Value = 1.5m;
			this.udSTime.Value = 0.15m;
			this.udQBKms.Value = new decimal(2);
			this.udQBKm.Value = 1.5m;
			this.udQBK_1.Value = 1m;
			this.udQBKm_1.Value = new decimal(15);
			this.lblSelectCode.Text = "";
		}
		private void StoreControlState()
		{
		}
		private void RestoreControlState()
		{
			// Removes the dynamic line rows first, then reapplies the defaults.
			this.RemoveAllLine();
			this.SetDefaultConfig();
		}
		private void RemoveAllLine()
		{
			// Every control in each row is removed from the panel before the list is cleared. The
			// panel then collapses to a height of 30 and is hidden.
			foreach (KeyValuePair<Control, List<Control>> pair in this.lstLineCtl)
			{
				foreach (Control ctl in pair.Value)
				{
					this.pnlHVTemplate.Controls.Remove(ctl);
				}
			}
			this.lstLineCtl.Clear();
			this.pnlHVTemplate.Height = 30;
			this.pnlHVTemplate.Visible = false;
			this.pnlReactorTemplate.Visible = false;
			this.ReLayoutLineType();
		}
		private void LoadDBGridData()
		{
			// The columns are renamed for the grid, and the rows are limited to the current work
			// area.
			string strQuery = string.Format("SELECT 编号,型号,负荷总功率 as [总负荷/kW],需用系数值 as 需用系数,加权平均功率因数 as 功率因数,最大负荷功率 as [最大负荷/kW],最大启动电流倍数 as 启动倍数,高压额定电流 as [额定电流/A],工作电流 as [工作电流/A],高压整定结论 as 整定结论 FROM 校验_高压线路保护 WHERE 工作区id=" + GlobalVariables.QUYU_ID.ToString(), new object[0]);
			this.dataSetView = DBUtility.SQLiteHelper.ExecuteDataSet(strQuery, (object[])null);
			this.dataGridView.DataSource = this.dataSetView.Tables[0];
		}
		private void LoadHVSwitchFromDB()
		{
			this.cmbHVCategory.Items.Clear();
			// Loads the switches for the current voltage. The category list is the distinct set of
			// categories from that result.
			string strQuery = "SELECT * FROM 高低压开关 WHERE ue = " + CshForm.paramData.Ue.ToString() + " and state=0 ORDER BY category";
			this.dsHVSwitch = DBUtility.SQLiteHelper.ExecuteDataSet(strQuery, (object[])null);
			this.cmbHVCategory.DisplayMember = "category";
			DataTable dt = this.dsHVSwitch.Tables[0].DefaultView.ToTable(true, new string[]
			{
				"category"
			});
			this.ComboBoxDataSource(this.cmbHVCategory, dt, "category");
			this.gType = "";
			if (dt.Rows.Count > 0)
			{
				// Looks in this work area first, then in the others. A return of 0 means either
				// "not found" or "found at index 0", and both cases trigger the fallback search.
				int index = this.GetOtherUIData(true);
				if (index == 0)
				{
					index = this.GetOtherUIData(false);
				}
				// When the grid has rows, the category and model stored with its last record win
				// over the index found above.
				if (this.dataGridView.Rows.Count > 0)
				{
					string lastNo = this.dataGridView.Rows[this.dataGridView.Rows.Count - 1].Cells[0].Value.ToString();
					string strQuery2 = "SELECT * FROM 校验_高压线路保护 WHERE 编号='" + lastNo.Replace("'", "''") + "' AND 工作区id=" + GlobalVariables.QUYU_ID.ToString() + ";";
					DataRow dataRow = DBUtility.SQLiteHelper.ExecuteDataSet(strQuery2).Rows[0];
					this.cmbHVCategory.SelectedIndex = this.cmbHVCategory.FindStringExact(dataRow["系列"].ToString());
					this.cmbHVType.SelectedIndex = this.cmbHVType.FindStringExact(dataRow["型号"].ToString());
				}
				else
				{
					this.cmbHVCategory.SelectedIndex = index;
				}
			}
		}
		/// <summary>
		/// Checks four calculation tables in turn and stops at the first that has a row matching
		/// the work-area test, using "=" or "!=" depending on bSelf. It takes the newest row by
		/// ROWID. It returns that row's series index in cmbHVCategory, or 0 when the series is not
		/// listed or no table has a row. It also stores the row's model in gType.
		/// </summary>
		private int GetOtherUIData(bool bSelf)
		{
			int result = 0;
			string op = bSelf ? "=" : "!=";
			string strQuery = string.Format("SELECT * FROM 校验_高压开关变压器保护 WHERE 工作区id{0}{1} ORDER BY ROWID DESC LIMIT 1", op, GlobalVariables.QUYU_ID);
			DataTable dataTable = DBUtility.SQLiteHelper.ExecuteDataSet(strQuery, (object[])null).Tables[0];
			if (dataTable.Rows.Count > 0)
			{
				string series = dataTable.Rows[0]["系列"].ToString();
				int index = this.cmbHVCategory.FindStringExact(series);
				result = ((index == -1) ? result : index);
				this.gType = dataTable.Rows[0]["型号"].ToString();
			}
			else
			{
				strQuery = string.Format("SELECT * FROM 校验_电容器保护 WHERE 工作区id {0}{1} ORDER BY ROWID DESC LIMIT 1", op, GlobalVariables.QUYU_ID);
				dataTable = DBUtility.SQLiteHelper.ExecuteDataSet(strQuery, (object[])null).Tables[0];
				if (dataTable.Rows.Count > 0)
				{
					string series = dataTable.Rows[0]["系列"].ToString();
					int index = this.cmbHVCategory.FindStringExact(series);
					result = ((index == -1) ? result : index);
					this.gType = dataTable.Rows[0]["型号"].ToString();
				}
				else
				{
					strQuery = string.Format("SELECT * FROM 校验_电力变压器保护 WHERE 工作区id{0}{1} ORDER BY ROWID DESC LIMIT 1", op, GlobalVariables.QUYU_ID);
					dataTable = DBUtility.SQLiteHelper.ExecuteDataSet(strQuery, (object[])null).Tables[0];
					if (dataTable.Rows.Count > 0)
					{
						string series = dataTable.Rows[0]["系列"].ToString();
						int index = this.cmbHVCategory.FindStringExact(series);
						result = ((index == -1) ? result : index);
						this.gType = dataTable.Rows[0]["型号"].ToString();
					}
					else
					{
						strQuery = string.Format("SELECT * FROM 校验_高压开关短路校验 WHERE 工作区id{0}{1} ORDER BY ROWID DESC LIMIT 1", op, GlobalVariables.QUYU_ID);
						dataTable = DBUtility.SQLiteHelper.ExecuteDataSet(strQuery, (object[])null).Tables[0];
						if (dataTable.Rows.Count > 0)
						{
							string series = dataTable.Rows[0]["系列"].ToString();
							int index = this.cmbHVCategory.FindStringExact(series);
							result = ((index == -1) ? result : index);
							this.gType = dataTable.Rows[0]["型号"].ToString();
						}
					}
				}
			}
			return result;
		}
		private void LoadHVDrdlFromDB()
		{
			this.cmbDrdl.Items.Clear();
			string sql = "SELECT * FROM 电容电流 WHERE state=0";
			string filter = "";
			// Only Ue values of exactly 6, 10 or 35 add a column filter. Any other voltage lists
			// all active rows.
			if (this.Ue == 6.0)
			{
				filter = " and kv6ic0 is not null and kv6ic0<>0 and kv6ic0<>''";
			}
			else
			{
				if (this.Ue == 10.0)
				{
					filter = " and kv10ic0 is not null and kv10ic0<>0 and kv10ic0<>''";
				}
				else
				{
					if (this.Ue == 35.0)
					{
						filter = " and kv35ic0 is not null and kv35ic0<>0 and kv35ic0<>''";
					}
				}
			}
			sql = sql + filter + " ORDER BY 线路类别,截面";
			this.dsHVDrdl = DBUtility.SQLiteHelper.ExecuteDataSet(sql, (object[])null);
			DataTable dataTable = this.dsHVDrdl.Tables[0];
			this.cmbDrdl.DisplayMember = "线路类型";
			this.cmbDrdl.DataSource = dataTable;
			if (dataTable.Rows.Count > 0)
			{
				this.cmbDrdl.SelectedIndex = 0;
			}
		}
		private void LoadHVTypeDataFromDB(string strCategory)
		{
			// Lists the models in strCategory sorted by the ie column. It selects the model stored
			// in gType, or the first model when gType is not found. If setting the selection
			// throws, it falls back to the first item when any exist. The cmbKj selection is reset
			// to index 0 every time.
			if (this.dsHVSwitch != null)
			{
				DataView dataView = new DataView(this.dsHVSwitch.Tables[0]);
				string rowFilter = "category='" + strCategory + "'";
				dataView.RowFilter = rowFilter;
				dataView.Sort = "ie";
				this.cmbHVType.ValueMember = "type";
				this.ComboBoxDataSource(this.cmbHVType, dataView.ToTable(), "type");
				try
				{
					int index = this.cmbHVType.FindStringExact(this.gType);
					this.cmbHVType.SelectedIndex = ((index == -1) ? 0 : index);
				}
				catch
				{
					if (this.cmbHVType.Items.Count > 0)
					{
						this.cmbHVType.SelectedIndex = 0;
					}
				}
				this.cmbKj.SelectedIndex = 0;
			}
		}
		private void chkExpend_CheckedChanged(object sender, EventArgs e)
		{
			// Both branches move the content and button panels by the same height, which keeps
			// their positions consistent across repeated toggles.
			if (this.chkExpend.Checked)
			{
				this.chkExpend.Text = "△";
				this.panelLUU.Visible = true;
				this.panelContent.Top += this.panelLUU.Height;
				this.pnlBtn.Top += this.panelLUU.Height;
			}
			else
			{
				this.chkExpend.Text = "▽";
				this.panelLUU.Visible = false;
				this.panelContent.Top -= this.panelLUU.Height;
				this.pnlBtn.Top -= this.panelLUU.Height;
			}
		}
		private void SetHVOL_SwitchState()
		{
			bool enabled = this.chkOverload.Checked;
			this.label30.Enabled = (this.udOLK.Enabled = (this.txtOLIdz2.Enabled = (this.txtOLIz.Enabled = (this.txtOLIdz.Enabled = (this.chkOLTimeLimit.Enabled = enabled)))));
			// The time-limit list is enabled only when overload is on and its time-limit box is
			// also ticked.
			this.cmbOLTimeLimit.Enabled = (enabled && this.chkOLTimeLimit.Checked);
			this.label2.Enabled = (this.label33.Enabled = enabled);
		}
	}
}
