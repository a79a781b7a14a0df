/*
 * Sets layout, default values and event handlers for part of the form's controls, including a
 * hidden line template panel and the overload tab pages.
 */
using System;
using System.Drawing;
using System.Xml.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using Word = Microsoft.Office.Interop.Word;
namespace PSDesigner
{
	/// <summary>
	/// 高压保护
	/// </summary>
	public partial class GkForm : BaseForm, IMessage
	{
		private void InitializeComponentPart2()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GkForm));
			this.cmbLineEndType.Items.AddRange(new object[] { "线路", "变压器" });
			this.cmbLineEndType.Location = new System.Drawing.Point(4, 3);
			this.cmbLineEndType.Name = "cmbLineEndType";
			this.cmbLineEndType.Size = new System.Drawing.Size(180, 25);
			this.cmbLineEndType.TabIndex = 28;
			this.pnlLineTemplate.AutoScroll = true;
			this.pnlLineTemplate.Controls.Add(this.lblLineKM);
			this.pnlLineTemplate.Controls.Add(this.txtLineLength);
			this.pnlLineTemplate.Controls.Add(this.chkLineParallel);
			this.pnlLineTemplate.Controls.Add(this.btnDelLine);
			this.pnlLineTemplate.Controls.Add(this.cmbLineType);
			this.pnlLineTemplate.Location = new System.Drawing.Point(4, 112);
			this.pnlLineTemplate.Name = "pnlLineTemplate";
			this.pnlLineTemplate.Size = new System.Drawing.Size(290, 30);
			this.pnlLineTemplate.TabIndex = 230;
			this.pnlLineTemplate.Tag = "";
			this.pnlLineTemplate.Visible = false;
			// 
			// lblLineKM
			// 
			this.lblLineKM.AutoSize = true;
			this.lblLineKM.Location = new System.Drawing.Point(187, 5);
			this.lblLineKM.Name = "lblLineKM";
			this.lblLineKM.Size = new System.Drawing.Size(26, 17);
			this.lblLineKM.TabIndex = 180;
			this.lblLineKM.Text = "km";
			this.lblLineKM.Visible = false;
			// 
			// txtLineLength
			// 
			this.txtLineLength.AllowNegative = true;
			this.txtLineLength.DigitsInGroup = 0;
			this.txtLineLength.Flags = 0;
			this.txtLineLength.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtLineLength.Location = new System.Drawing.Point(101, 3);
			this.txtLineLength.MaxDecimalPlaces = 20;
			this.txtLineLength.MaxLength = 13;
			this.txtLineLength.MaxWholeDigits = 20;
			this.txtLineLength.Name = "txtLineLength";
			this.txtLineLength.Prefix = "";
			this.txtLineLength.RangeMax = 1.7976931348623157E+308D;
			this.txtLineLength.RangeMin = -1.7976931348623157E+308D;
			this.txtLineLength.Size = new System.Drawing.Size(80, 23);
			this.txtLineLength.TabIndex = 179;
			this.txtLineLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtLineLength.Visible = false;
			this.txtLineLength.TextChanged += new System.EventHandler(this.txtLineLength_TextChanged);
			// 
			// chkLineParallel
			// 
			this.chkLineParallel.AutoSize = true;
			this.chkLineParallel.Location = new System.Drawing.Point(205, 4);
			this.chkLineParallel.Name = "chkLineParallel";
			this.chkLineParallel.Size = new System.Drawing.Size(39, 21);
			this.chkLineParallel.TabIndex = 181;
			this.chkLineParallel.Text = "并";
			this.chkLineParallel.UseVisualStyleBackColor = true;
			this.chkLineParallel.Visible = false;
			this.chkLineParallel.CheckedChanged += new System.EventHandler(this.chkLineParallel_CheckedChanged);
			// 
			// btnDelLine
			// 
			this.btnDelLine.AutoSize = true;
			this.btnDelLine.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.btnDelLine.Location = new System.Drawing.Point(244, 2);
			this.btnDelLine.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.btnDelLine.Name = "btnDelLine";
			this.btnDelLine.Size = new System.Drawing.Size(23, 27);
			this.btnDelLine.TabIndex = 182;
			this.btnDelLine.Text = "-";
			this.btnDelLine.UseVisualStyleBackColor = true;
			this.btnDelLine.Visible = false;
			this.btnDelLine.Click += new System.EventHandler(this.btnDelLine_Click);
			// 
			// cmbLineType
			// 
			this.cmbLineType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbLineType.FormattingEnabled = true;
			this.cmbLineType.Location = new System.Drawing.Point(1, 3);
			this.cmbLineType.Name = "cmbLineType";
			this.cmbLineType.Size = new System.Drawing.Size(97, 25);
			this.cmbLineType.TabIndex = 178;
			this.cmbLineType.Tag = "0";
			this.cmbLineType.Visible = false;
			this.cmbLineType.SelectedIndexChanged += new System.EventHandler(this.cmbLineType_SelectedIndexChanged);
			// 
			// label159
			// 
			this.label159.AutoSize = true;
			this.label159.Location = new System.Drawing.Point(209, 23);
			this.label159.Name = "label159";
			this.label159.Size = new System.Drawing.Size(32, 17);
			this.label159.TabIndex = 198;
			this.label159.Text = "始端";
			// 
			// label157
			// 
			this.label157.AutoSize = true;
			this.label157.Location = new System.Drawing.Point(141, 23);
			this.label157.Name = "label157";
			this.label157.Size = new System.Drawing.Size(32, 17);
			this.label157.TabIndex = 196;
			this.label157.Text = "末端";
			// 
			// txtI3amax
			// 
			this.txtI3amax.Location = new System.Drawing.Point(191, 68);
			this.txtI3amax.Name = "txtI3amax";
			this.txtI3amax.ReadOnly = true;
			this.txtI3amax.Size = new System.Drawing.Size(66, 23);
			this.txtI3amax.TabIndex = 27;
			this.txtI3amax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtI2amin
			// 
			this.txtI2amin.Location = new System.Drawing.Point(191, 41);
			this.txtI2amin.Name = "txtI2amin";
			this.txtI2amin.ReadOnly = true;
			this.txtI2amin.Size = new System.Drawing.Size(66, 23);
			this.txtI2amin.TabIndex = 25;
			this.txtI2amin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtI3max
			// 
			this.txtI3max.Location = new System.Drawing.Point(120, 68);
			this.txtI3max.Name = "txtI3max";
			this.txtI3max.ReadOnly = true;
			this.txtI3max.Size = new System.Drawing.Size(67, 23);
			this.txtI3max.TabIndex = 26;
			this.txtI3max.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label61
			// 
			this.label61.AutoSize = true;
			this.label61.Location = new System.Drawing.Point(6, 104);
			this.label61.Name = "label61";
			this.label61.Size = new System.Drawing.Size(247, 17);
			this.label61.TabIndex = 190;
			this.label61.Text = "线路状况:(保护范围始端即最后一段线路始端)";
			// 
			// label72
			// 
			this.label72.AutoSize = true;
			this.label72.Location = new System.Drawing.Point(6, 71);
			this.label72.Name = "label72";
			this.label72.Size = new System.Drawing.Size(117, 17);
			this.label72.TabIndex = 164;
			this.label72.Text = "高压最大三相短路/A";
			// 
			// label73
			// 
			this.label73.AutoSize = true;
			this.label73.Location = new System.Drawing.Point(6, 44);
			this.label73.Name = "label73";
			this.label73.Size = new System.Drawing.Size(117, 17);
			this.label73.TabIndex = 163;
			this.label73.Text = "高压最小两相短路/A";
			// 
			// txtI2min
			// 
			this.txtI2min.Location = new System.Drawing.Point(120, 41);
			this.txtI2min.Name = "txtI2min";
			this.txtI2min.ReadOnly = true;
			this.txtI2min.Size = new System.Drawing.Size(67, 23);
			this.txtI2min.TabIndex = 24;
			this.txtI2min.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// panelLUU
			// 
			this.panelLUU.Controls.Add(this.cmbLocation);
			this.panelLUU.Controls.Add(this.cmbCompany);
			this.panelLUU.Controls.Add(this.cmbUse);
			this.panelLUU.Controls.Add(this.label6);
			this.panelLUU.Controls.Add(this.label5);
			this.panelLUU.Controls.Add(this.label4);
			this.panelLUU.Location = new System.Drawing.Point(20, 157);
			this.panelLUU.Name = "panelLUU";
			this.panelLUU.Size = new System.Drawing.Size(732, 22);
			this.panelLUU.TabIndex = 190;
			// 
			// cmbLocation
			// 
			this.cmbLocation.FormattingEnabled = true;
			this.cmbLocation.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.cmbLocation.Location = new System.Drawing.Point(39, 2);
			this.cmbLocation.Name = "cmbLocation";
			this.cmbLocation.Size = new System.Drawing.Size(180, 25);
			this.cmbLocation.TabIndex = 4;
			this.cmbLocation.Validated += new System.EventHandler(this.cmbLUC_Validated);
			// 
			// cmbCompany
			// 
			this.cmbCompany.FormattingEnabled = true;
			this.cmbCompany.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.cmbCompany.Location = new System.Drawing.Point(547, 1);
			this.cmbCompany.Name = "cmbCompany";
			this.cmbCompany.Size = new System.Drawing.Size(180, 25);
			this.cmbCompany.TabIndex = 6;
			this.cmbCompany.Validated += new System.EventHandler(this.cmbLUC_Validated);
			// 
			// cmbUse
			// 
			this.cmbUse.FormattingEnabled = true;
			this.cmbUse.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.cmbUse.Location = new System.Drawing.Point(293, 2);
			this.cmbUse.Name = "cmbUse";
			this.cmbUse.Size = new System.Drawing.Size(180, 25);
			this.cmbUse.TabIndex = 5;
			this.cmbUse.Validated += new System.EventHandler(this.cmbLUC_Validated);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(506, 5);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(35, 17);
			this.label6.TabIndex = 72;
			this.label6.Text = "单位:";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(252, 5);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(35, 17);
			this.label5.TabIndex = 71;
			this.label5.Text = "用途:";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(-2, 5);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(35, 17);
			this.label4.TabIndex = 70;
			this.label4.Text = "位置:";
			// 
			// panelContent
			// 
			this.panelContent.Controls.Add(this.btnClear);
			this.panelContent.Controls.Add(this.txtKu);
			this.panelContent.Controls.Add(this.label156);
			this.panelContent.Controls.Add(this.txtKi0);
			this.panelContent.Controls.Add(this.label115);
			this.panelContent.Controls.Add(this.txtResult);
			this.panelContent.Controls.Add(this.label85);
			this.panelContent.Controls.Add(this.cmbKj);
			this.panelContent.Controls.Add(this.btnQuit);
			this.panelContent.Controls.Add(this.btnCreate);
			this.panelContent.Controls.Add(this.btnDel);
			this.panelContent.Controls.Add(this.btnEdit);
			this.panelContent.Controls.Add(this.btnAdd);
			this.panelContent.Controls.Add(this.cmbResultType);
			this.panelContent.Controls.Add(this.label18);
			this.panelContent.Controls.Add(this.udKf);
			this.panelContent.Controls.Add(this.label17);
			this.panelContent.Controls.Add(this.label16);
			this.panelContent.Controls.Add(this.txtKi);
			this.panelContent.Controls.Add(this.label15);
			this.panelContent.Controls.Add(this.tabCtrl);
			this.panelContent.Controls.Add(this.groupBox1);
			this.panelContent.Location = new System.Drawing.Point(20, 182);
			this.panelContent.Name = "panelContent";
			this.panelContent.Size = new System.Drawing.Size(745, 409);
			this.panelContent.TabIndex = 188;
			// 
			// btnClear
			// 
			this.btnClear.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.btnClear.Location = new System.Drawing.Point(528, 378);
			this.btnClear.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(80, 28);
			this.btnClear.TabIndex = 208;
			this.btnClear.Text = "清空(&Q)";
			this.btnClear.UseVisualStyleBackColor = true;
			this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
			// 
			// txtKu
			// 
			this.txtKu.AllowNegative = false;
			this.txtKu.DigitsInGroup = 0;
			this.txtKu.Flags = 65536;
			this.txtKu.Location = new System.Drawing.Point(655, 118);
			this.txtKu.MaxDecimalPlaces = 20;
			this.txtKu.MaxWholeDigits = 20;
			this.txtKu.Name = "txtKu";
			this.txtKu.Prefix = "";
			this.txtKu.RangeMax = 1.7976931348623157E+308D;
			this.txtKu.RangeMin = -1.7976931348623157E+308D;
			this.txtKu.Size = new System.Drawing.Size(80, 23);
			this.txtKu.TabIndex = 21;
			this.txtKu.Text = "100";
			this.txtKu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtKu.TextChanged += new System.EventHandler(this.Main_ValueChanged);
			// 
			// label156
			// 
			this.label156.AutoSize = true;
			this.label156.Location = new System.Drawing.Point(514, 122);
			this.label156.Name = "label156";
			this.label156.Size = new System.Drawing.Size(106, 17);
			this.label156.TabIndex = 206;
			this.label156.Text = "电压互感器PT变比";
			// 
			// txtKi0
			// 
			this.txtKi0.AllowNegative = false;
			this.txtKi0.DigitsInGroup = 0;
			this.txtKi0.Flags = 65536;
			this.txtKi0.Location = new System.Drawing.Point(401, 117);
			this.txtKi0.MaxDecimalPlaces = 20;
			this.txtKi0.MaxLength = 13;
			this.txtKi0.MaxWholeDigits = 20;
			this.txtKi0.Name = "txtKi0";
			this.txtKi0.Prefix = "";
			this.txtKi0.RangeMax = 1.7976931348623157E+308D;
			this.txtKi0.RangeMin = -1.7976931348623157E+308D;
			this.txtKi0.Size = new System.Drawing.Size(80, 23);
			this.txtKi0.TabIndex = 20;
			this.txtKi0.Text = "1";
			this.txtKi0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtKi0.TextChanged += new System.EventHandler(this.Main_ValueChanged);
			// 
			// label115
			// 
			this.label115.AutoSize = true;
			this.label115.Location = new System.Drawing.Point(260, 121);
			this.label115.Name = "label115";
			this.label115.Size = new System.Drawing.Size(116, 17);
			this.label115.TabIndex = 204;
			this.label115.Text = "零序电流互感器变比";
			// 
			// txtResult
			// 
			this.txtResult.Location = new System.Drawing.Point(71, 142);
			this.txtResult.Name = "txtResult";
			this.txtResult.ReadOnly = true;
			this.txtResult.Size = new System.Drawing.Size(664, 23);
			this.txtResult.TabIndex = 22;
			this.txtResult.TabStop = false;
			// 
			// label85
			// 
			this.label85.AutoSize = true;
			this.label85.Location = new System.Drawing.Point(6, 145);
			this.label85.Name = "label85";
			this.label85.Size = new System.Drawing.Size(59, 17);
			this.label85.TabIndex = 202;
			this.label85.Text = "整定结论:";
			// 
			// cmbKj
			// 
			this.cmbKj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbKj.FormattingEnabled = true;
			this.cmbKj.Items.AddRange(new object[] { "1", "√3" });
			this.cmbKj.Location = new System.Drawing.Point(655, 93);
			this.cmbKj.Name = "cmbKj";
			this.cmbKj.Size = new System.Drawing.Size(80, 25);
			this.cmbKj.TabIndex = 18;
			this.cmbKj.SelectedIndexChanged += new System.EventHandler(this.Main_ValueChanged);
			// 
			// btnQuit
			// 
			this.btnQuit.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.btnQuit.Location = new System.Drawing.Point(660, 378);
			this.btnQuit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.btnQuit.Name = "btnQuit";
			this.btnQuit.Size = new System.Drawing.Size(80, 28);
			this.btnQuit.TabIndex = 200;
			this.btnQuit.Text = "退出(&X)";
			this.btnQuit.UseVisualStyleBackColor = true;
			this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
			// 
			// btnCreate
			// 
			this.btnCreate.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.btnCreate.Location = new System.Drawing.Point(396, 378);
			this.btnCreate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.btnCreate.Name = "btnCreate";
			this.btnCreate.Size = new System.Drawing.Size(80, 28);
			this.btnCreate.TabIndex = 199;
			this.btnCreate.Text = "说明书(&R)";
			this.btnCreate.UseVisualStyleBackColor = true;
			this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
			// 
			// btnDel
			// 
			this.btnDel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.btnDel.Location = new System.Drawing.Point(264, 378);
			this.btnDel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.btnDel.Name = "btnDel";
			this.btnDel.Size = new System.Drawing.Size(80, 28);
			this.btnDel.TabIndex = 198;
			this.btnDel.Text = "删除(&D)";
			this.btnDel.UseVisualStyleBackColor = true;
			this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
			// 
			// btnEdit
			// 
			this.btnEdit.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.btnEdit.Location = new System.Drawing.Point(132, 378);
			this.btnEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Size = new System.Drawing.Size(80, 28);
			this.btnEdit.TabIndex = 197;
			this.btnEdit.Text = "修改(&E)";
			this.btnEdit.UseVisualStyleBackColor = true;
			this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
			// 
			// btnAdd
			// 
			this.btnAdd.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.btnAdd.Location = new System.Drawing.Point(0, 378);
			this.btnAdd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(80, 28);
			this.btnAdd.TabIndex = 196;
			this.btnAdd.Text = "添加(&A)";
			this.btnAdd.UseVisualStyleBackColor = true;
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// cmbResultType
			// 
			this.cmbResultType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbResultType.FormattingEnabled = true;
			this.cmbResultType.Items.AddRange(new object[] { "自由选择式", "过载短路式", "过流速断式", "三段过流式" });
			this.cmbResultType.Location = new System.Drawing.Point(147, 118);
			this.cmbResultType.Name = "cmbResultType";
			this.cmbResultType.Size = new System.Drawing.Size(80, 25);
			this.cmbResultType.TabIndex = 19;
			this.cmbResultType.Visible = false;
			this.cmbResultType.SelectedIndexChanged += new System.EventHandler(this.Main_ValueChanged);
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(6, 121);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(80, 17);
			this.label18.TabIndex = 194;
			this.label18.Text = "整定结论类型";
			// 
			// udKf
			// 
			this.udKf.DecimalPlaces = 2;
			this.udKf.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
			this.udKf.Location = new System.Drawing.Point(401, 93);
			this.udKf.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
			this.udKf.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
			this.udKf.Name = "udKf";
			this.udKf.Size = new System.Drawing.Size(80, 23);
			this.udKf.TabIndex = 17;
			this.udKf.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.udKf.Value = new decimal(new int[] { 90, 0, 0, 131072 });
			this.udKf.ValueChanged += new System.EventHandler(this.Main_ValueChanged);
			this.udKf.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
			this.udKf.Leave += new System.EventHandler(this.ud_Leave);
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(260, 96);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(56, 17);
			this.label17.TabIndex = 193;
			this.label17.Text = "返回系数";
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(514, 96);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(56, 17);
			this.label16.TabIndex = 192;
			this.label16.Text = "接线系数";
			// 
			// txtKi
			// 
			this.txtKi.AllowNegative = false;
			this.txtKi.DigitsInGroup = 0;
			this.txtKi.Flags = 65536;
			this.txtKi.Location = new System.Drawing.Point(147, 93);
			this.txtKi.MaxDecimalPlaces = 20;
			this.txtKi.MaxLength = 13;
			this.txtKi.MaxWholeDigits = 20;
			this.txtKi.Name = "txtKi";
			this.txtKi.Prefix = "";
			this.txtKi.RangeMax = 1.7976931348623157E+308D;
			this.txtKi.RangeMin = -1.7976931348623157E+308D;
			this.txtKi.Size = new System.Drawing.Size(80, 23);
			this.txtKi.TabIndex = 16;
			this.txtKi.Text = "1";
			this.txtKi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtKi.TextChanged += new System.EventHandler(this.Main_ValueChanged);
			this.txtKi.Validating += new System.ComponentModel.CancelEventHandler(this.txtKi_Validating);
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(6, 95);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(107, 17);
			this.label15.TabIndex = 191;
			this.label15.Text = "电流互感器CT变比";
			// 
			// tabCtrl
			// 
			this.tabCtrl.Controls.Add(this.tabPageOverLoad);
			this.tabCtrl.Controls.Add(this.tabPageOverLoadN);
			this.tabCtrl.Controls.Add(this.tabPageHideStartIe);
			this.tabCtrl.Controls.Add(this.tabPageShortCircuit);
			this.tabCtrl.Controls.Add(this.tabPageThreePhase);
			this.tabCtrl.Controls.Add(this.tabPageUpLower);
			this.tabCtrl.Controls.Add(this.tabPageLeakProtect);
			this.tabCtrl.Controls.Add(this.tabPageVProtect);
			this.tabCtrl.Controls.Add(this.tabPageLock);
			this.tabCtrl.Controls.Add(this.tabPageLongitudinal);
			this.tabCtrl.Controls.Add(this.tabPageTransverse);
			this.tabCtrl.Controls.Add(this.tabPageLeakEng);
			this.tabCtrl.Controls.Add(this.tabPageTransZero);
			this.tabCtrl.Controls.Add(this.tabPageMotorOff);
			this.tabCtrl.Controls.Add(this.tabPageMotorLong);
			this.tabCtrl.Controls.Add(this.tabPageMotorExper);
			this.tabCtrl.Controls.Add(this.tabPageMotorNega);
			this.tabCtrl.Controls.Add(this.tabPageBaseLineOff);
			this.tabCtrl.Controls.Add(this.tabPageBaseOff);
			this.tabCtrl.Controls.Add(this.tabPageTransLong);
			this.tabCtrl.Location = new System.Drawing.Point(0, 164);
			this.tabCtrl.Multiline = true;
			this.tabCtrl.Name = "tabCtrl";
			this.tabCtrl.SelectedIndex = 0;
			this.tabCtrl.Size = new System.Drawing.Size(745, 209);
			this.tabCtrl.TabIndex = 23;
			this.tabCtrl.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabCtrl_Selected);
			// 
			// tabPageOverLoad
			// 
			this.tabPageOverLoad.Controls.Add(this.lblCableIeType);
			this.tabPageOverLoad.Controls.Add(this.cmbOLCableIeType);
			this.tabPageOverLoad.Controls.Add(this.cmbOLCableIeCategory);
			this.tabPageOverLoad.Controls.Add(this.chkOLCableIe);
			this.tabPageOverLoad.Controls.Add(this.chkOLSyncOutProtect);
			this.tabPageOverLoad.Controls.Add(this.label140);
			this.tabPageOverLoad.Controls.Add(this.chkOLKm);
			this.tabPageOverLoad.Controls.Add(this.txtOLKm);
			this.tabPageOverLoad.Controls.Add(this.txtOLKmResult);
			this.tabPageOverLoad.Controls.Add(this.udOLKm);
			this.tabPageOverLoad.Controls.Add(this.lblKm);
			this.tabPageOverLoad.Controls.Add(this.lblKmResult);
			this.tabPageOverLoad.Controls.Add(this.txtOLDTIe);
			this.tabPageOverLoad.Controls.Add(this.chkOLDTIe);
			this.tabPageOverLoad.Controls.Add(this.udOLTime);
			this.tabPageOverLoad.Controls.Add(this.txtOLIdz);
			this.tabPageOverLoad.Controls.Add(this.txtOLIdz2);
			this.tabPageOverLoad.Controls.Add(this.txtOLIz);
			this.tabPageOverLoad.Controls.Add(this.label34);
			this.tabPageOverLoad.Controls.Add(this.chkOverLoad);
			this.tabPageOverLoad.Controls.Add(this.label35);
			this.tabPageOverLoad.Controls.Add(this.cmbOLOverTreat);
			this.tabPageOverLoad.Controls.Add(this.label33);
			this.tabPageOverLoad.Controls.Add(this.label30);
			this.tabPageOverLoad.Controls.Add(this.udOLK);
			this.tabPageOverLoad.Controls.Add(this.label29);
			this.tabPageOverLoad.Location = new System.Drawing.Point(4, 49);
			this.tabPageOverLoad.Name = "tabPageOverLoad";
			this.tabPageOverLoad.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageOverLoad.Size = new System.Drawing.Size(737, 156);
			this.tabPageOverLoad.TabIndex = 0;
			this.tabPageOverLoad.Text = "过载(定)";
			this.tabPageOverLoad.UseVisualStyleBackColor = true;
			// 
			// lblCableIeType
			// 
			this.lblCableIeType.AutoSize = true;
			this.lblCableIeType.Enabled = false;
			this.lblCableIeType.Location = new System.Drawing.Point(510, 145);
			this.lblCableIeType.Name = "lblCableIeType";
			this.lblCableIeType.Size = new System.Drawing.Size(32, 17);
			this.lblCableIeType.TabIndex = 234;
			this.lblCableIeType.Text = "型号";
			// 
			// cmbOLCableIeType
			// 
			this.cmbOLCableIeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbOLCableIeType.Enabled = false;
			this.cmbOLCableIeType.FormattingEnabled = true;
			this.cmbOLCableIeType.Location = new System.Drawing.Point(551, 142);
			this.cmbOLCableIeType.Name = "cmbOLCableIeType";
			this.cmbOLCableIeType.Size = new System.Drawing.Size(180, 25);
			this.cmbOLCableIeType.TabIndex = 233;
			this.cmbOLCableIeType.SelectedIndexChanged += new System.EventHandler(this.OLMain_ValuedChanged);
			// 
			// cmbOLCableIeCategory
			// 
			this.cmbOLCableIeCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbOLCableIeCategory.Enabled = false;
			this.cmbOLCableIeCategory.FormattingEnabled = true;
			this.cmbOLCableIeCategory.Location = new System.Drawing.Point(397, 142);
			this.cmbOLCableIeCategory.Name = "cmbOLCableIeCategory";
			this.cmbOLCableIeCategory.Size = new System.Drawing.Size(80, 25);
			this.cmbOLCableIeCategory.TabIndex = 232;
			this.cmbOLCableIeCategory.SelectedIndexChanged += new System.EventHandler(this.cmbCableIeCategory_SelectedIndexChanged);
			// 
			// chkOLCableIe
			// 
			this.chkOLCableIe.AutoSize = true;
			this.chkOLCableIe.Location = new System.Drawing.Point(256, 144);
			this.chkOLCableIe.Name = "chkOLCableIe";
			this.chkOLCableIe.Size = new System.Drawing.Size(139, 21);
			this.chkOLCableIe.TabIndex = 231;
			this.chkOLCableIe.Text = "按电缆额定电流 系列";
			this.chkOLCableIe.UseVisualStyleBackColor = true;
			this.chkOLCableIe.CheckedChanged += new System.EventHandler(this.chkCableIe_CheckedChanged);
			// 
			// chkOLSyncOutProtect
			// 
			this.chkOLSyncOutProtect.AutoSize = true;
			this.chkOLSyncOutProtect.Enabled = false;
			this.chkOLSyncOutProtect.Location = new System.Drawing.Point(2, 144);
			this.chkOLSyncOutProtect.Name = "chkOLSyncOutProtect";
			this.chkOLSyncOutProtect.Size = new System.Drawing.Size(231, 21);
			this.chkOLSyncOutProtect.TabIndex = 230;
			this.chkOLSyncOutProtect.Text = "大电机保护之同步电动机兼作失步保护";
			this.chkOLSyncOutProtect.UseVisualStyleBackColor = true;
			this.chkOLSyncOutProtect.CheckedChanged += new System.EventHandler(this.chkSyncOutProtect_CheckedChanged);
			// 
			// label140
			// 
			this.label140.AutoSize = true;
			this.label140.Location = new System.Drawing.Point(2, 117);
			this.label140.Name = "label140";
			this.label140.Size = new System.Drawing.Size(459, 17);
			this.label140.TabIndex = 229;
			this.label140.Text = "注：躲持续运行电流计算公式未设置自启动系数，考虑自启动时可靠系数应设置2以上";
			// 
			// chkOLKm
			// 
			this.chkOLKm.AutoSize = true;
			this.chkOLKm.Location = new System.Drawing.Point(2, 89);
			this.chkOLKm.Name = "chkOLKm";
			this.chkOLKm.Size = new System.Drawing.Size(115, 21);
			this.chkOLKm.TabIndex = 228;
			this.chkOLKm.Text = "校验灵敏度 系数";
			this.chkOLKm.UseVisualStyleBackColor = true;
			this.chkOLKm.CheckedChanged += new System.EventHandler(this.chkKm_CheckedChanged);
			// 
			// txtOLKm
			// 
			this.txtOLKm.Enabled = false;
			this.txtOLKm.Location = new System.Drawing.Point(397, 87);
			this.txtOLKm.Name = "txtOLKm";
			this.txtOLKm.ReadOnly = true;
			this.txtOLKm.Size = new System.Drawing.Size(80, 23);
			this.txtOLKm.TabIndex = 226;
			// 
			// txtOLKmResult
			// 
			this.txtOLKmResult.Enabled = false;
			this.txtOLKmResult.Location = new System.Drawing.Point(651, 87);
			this.txtOLKmResult.Name = "txtOLKmResult";
			this.txtOLKmResult.ReadOnly = true;
			this.txtOLKmResult.Size = new System.Drawing.Size(80, 23);
			this.txtOLKmResult.TabIndex = 224;
			// 
			// udOLKm
			// 
			this.udOLKm.DecimalPlaces = 1;
			this.udOLKm.Enabled = false;
			this.udOLKm.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.udOLKm.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.udOLKm.Location = new System.Drawing.Point(143, 88);
			this.udOLKm.Name = "udOLKm";
			this.udOLKm.Size = new System.Drawing.Size(80, 23);
			this.udOLKm.TabIndex = 227;
			this.udOLKm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.udOLKm.Value = new decimal(new int[] { 15, 0, 0, 65536 });
			this.udOLKm.ValueChanged += new System.EventHandler(this.OLMain_ValuedChanged);
			this.udOLKm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
			this.udOLKm.Leave += new System.EventHandler(this.ud_Leave);
			// 
			// lblKm
			// 
			this.lblKm.AutoSize = true;
			this.lblKm.Location = new System.Drawing.Point(256, 90);
			this.lblKm.Name = "lblKm";
			this.lblKm.Size = new System.Drawing.Size(44, 17);
			this.lblKm.TabIndex = 225;
			this.lblKm.Text = "灵敏度";
			// 
			// lblKmResult
			// 
			this.lblKmResult.AutoSize = true;
			this.lblKmResult.Location = new System.Drawing.Point(510, 90);
			this.lblKmResult.Name = "lblKmResult";
			this.lblKmResult.Size = new System.Drawing.Size(56, 17);
			this.lblKmResult.TabIndex = 223;
			this.lblKmResult.Text = "校验结果";
			// 
			// txtOLDTIe
			// 
			this.txtOLDTIe.AllowNegative = false;
			this.txtOLDTIe.DigitsInGroup = 0;
			this.txtOLDTIe.Enabled = false;
			this.txtOLDTIe.Flags = 65536;
			this.txtOLDTIe.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtOLDTIe.Location = new System.Drawing.Point(651, 33);
			this.txtOLDTIe.MaxDecimalPlaces = 20;
			this.txtOLDTIe.MaxLength = 13;
			this.txtOLDTIe.MaxWholeDigits = 20;
			this.txtOLDTIe.Name = "txtOLDTIe";
			this.txtOLDTIe.Prefix = "";
			this.txtOLDTIe.RangeMax = 1.7976931348623157E+308D;
			this.txtOLDTIe.RangeMin = -1.7976931348623157E+308D;
			this.txtOLDTIe.Size = new System.Drawing.Size(80, 23);
			this.txtOLDTIe.TabIndex = 160;
			this.txtOLDTIe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtOLDTIe.TextChanged += new System.EventHandler(this.OLMain_ValuedChanged);
			// 
			// chkOLDTIe
			// 
			this.chkOLDTIe.AutoSize = true;
			this.chkOLDTIe.Enabled = false;
			this.chkOLDTIe.Location = new System.Drawing.Point(510, 35);
			this.chkOLDTIe.Name = "chkOLDTIe";
			this.chkOLDTIe.Size = new System.Drawing.Size(136, 21);
			this.chkOLDTIe.TabIndex = 158;
			this.chkOLDTIe.Text = "躲变压器额定电流/A";
			this.chkOLDTIe.UseVisualStyleBackColor = true;
			this.chkOLDTIe.CheckedChanged += new System.EventHandler(this.chkDTIe_CheckedChanged);
			// 
			// udOLTime
			// 
			this.udOLTime.DecimalPlaces = 2;
			this.udOLTime.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.udOLTime.Location = new System.Drawing.Point(651, 60);
			this.udOLTime.Name = "udOLTime";
			this.udOLTime.Size = new System.Drawing.Size(80, 23);
			this.udOLTime.TabIndex = 36;
			this.udOLTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.udOLTime.Value = new decimal(new int[] { 10, 0, 0, 0 });
			this.udOLTime.ValueChanged += new System.EventHandler(this.OLMain_ValuedChanged);
			this.udOLTime.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
			this.udOLTime.Leave += new System.EventHandler(this.ud_Leave);
			// 
			// txtOLIdz
			// 
			this.txtOLIdz.Enabled = false;
			this.txtOLIdz.Location = new System.Drawing.Point(143, 60);
			this.txtOLIdz.Name = "txtOLIdz";
			this.txtOLIdz.ReadOnly = true;
			this.txtOLIdz.Size = new System.Drawing.Size(80, 23);
			this.txtOLIdz.TabIndex = 152;
			this.txtOLIdz.TabStop = false;
			this.txtOLIdz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtOLIdz2
			// 
			this.txtOLIdz2.AllowNegative = false;
			this.txtOLIdz2.DigitsInGroup = 0;
			this.txtOLIdz2.Enabled = false;
			this.txtOLIdz2.Flags = 65536;
			this.txtOLIdz2.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtOLIdz2.Location = new System.Drawing.Point(397, 60);
			this.txtOLIdz2.MaxDecimalPlaces = 20;
			this.txtOLIdz2.MaxWholeDigits = 20;
			this.txtOLIdz2.Name = "txtOLIdz2";
			this.txtOLIdz2.Prefix = "";
			this.txtOLIdz2.RangeMax = 1.7976931348623157E+308D;
			this.txtOLIdz2.RangeMin = -1.7976931348623157E+308D;
			this.txtOLIdz2.Size = new System.Drawing.Size(80, 23);
			this.txtOLIdz2.TabIndex = 148;
			this.txtOLIdz2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtOLIdz2.TextChanged += new System.EventHandler(this.OLMain_ValuedChanged);
			// 
			// txtOLIz
			// 
			this.txtOLIz.Enabled = false;
			this.txtOLIz.Location = new System.Drawing.Point(397, 33);
			this.txtOLIz.Name = "txtOLIz";
			this.txtOLIz.ReadOnly = true;
			this.txtOLIz.Size = new System.Drawing.Size(80, 23);
			this.txtOLIz.TabIndex = 141;
			this.txtOLIz.TabStop = false;
			this.txtOLIz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.label34.Location = new System.Drawing.Point(510, 62);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(43, 17);
			this.label34.TabIndex = 157;
			this.label34.Text = "时限/s";
			// 
			// chkOverLoad
			// 
			this.chkOverLoad.AutoSize = true;
			this.chkOverLoad.Location = new System.Drawing.Point(2, 8);
			this.chkOverLoad.Name = "chkOverLoad";
			this.chkOverLoad.Size = new System.Drawing.Size(119, 21);
			this.chkOverLoad.TabIndex = 138;
			this.chkOverLoad.Text = "定时限过流(过载)";
			this.chkOverLoad.UseVisualStyleBackColor = true;
			this.chkOverLoad.CheckedChanged += new System.EventHandler(this.chkOverLoad_CheckedChanged);
			// 
			// label35
			// 
			this.label35.AutoSize = true;
			this.label35.Location = new System.Drawing.Point(2, 63);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(117, 17);
			this.label35.TabIndex = 151;
			this.label35.Text = "对应一次侧整定值/A";
			// 
			// cmbOLOverTreat
			// 
			this.cmbOLOverTreat.BackColor = System.Drawing.SystemColors.Window;
			this.cmbOLOverTreat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbOLOverTreat.Enabled = false;
			this.cmbOLOverTreat.Items.AddRange(new object[] { "跳闸", "报警", "退出" });
			this.cmbOLOverTreat.Location = new System.Drawing.Point(143, 6);
			this.cmbOLOverTreat.Name = "cmbOLOverTreat";
			this.cmbOLOverTreat.Size = new System.Drawing.Size(80, 25);
			this.cmbOLOverTreat.TabIndex = 132;
			this.cmbOLOverTreat.SelectedIndexChanged += new System.EventHandler(this.cmbOverTreat_SelectedIndexChanged);
			// 
			// label33
			// 
			this.label33.AutoSize = true;
			this.label33.Location = new System.Drawing.Point(256, 63);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(57, 17);
			this.label33.TabIndex = 147;
			this.label33.Text = "整定值/A";
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Location = new System.Drawing.Point(256, 36);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(81, 17);
			this.label30.TabIndex = 140;
			this.label30.Text = "整定计算值/A";
			// 
			// udOLK
			// 
			this.udOLK.DecimalPlaces = 1;
			this.udOLK.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.udOLK.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.udOLK.Location = new System.Drawing.Point(143, 34);
			this.udOLK.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
			this.udOLK.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.udOLK.Name = "udOLK";
			this.udOLK.Size = new System.Drawing.Size(80, 23);
			this.udOLK.TabIndex = 36;
			this.udOLK.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.udOLK.Value = new decimal(new int[] { 12, 0, 0, 65536 });
			this.udOLK.ValueChanged += new System.EventHandler(this.OLMain_ValuedChanged);
			this.udOLK.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
			this.udOLK.Leave += new System.EventHandler(this.ud_Leave);
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point(2, 36);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(56, 17);
			this.label29.TabIndex = 142;
			this.label29.Text = "可靠系数";
			// 
			// tabPageOverLoadN
			// 
			this.tabPageOverLoadN.Controls.Add(this.lblCableIeTypeN);
			this.tabPageOverLoadN.Controls.Add(this.cmbOLCableIeTypeN);
			this.tabPageOverLoadN.Controls.Add(this.cmbOLCableIeCategoryN);
			this.tabPageOverLoadN.Controls.Add(this.chkOLCableIeN);
			this.tabPageOverLoadN.Controls.Add(this.chkOLSyncOutProtectN);
			this.tabPageOverLoadN.Controls.Add(this.txtOLKmResultN);
			this.tabPageOverLoadN.Controls.Add(this.chkOLKmN);
			this.tabPageOverLoadN.Controls.Add(this.txtOLKmN);
			this.tabPageOverLoadN.Controls.Add(this.udOLKmN);
			this.tabPageOverLoadN.Controls.Add(this.lblKmN);
			this.tabPageOverLoadN.Controls.Add(this.txtOLDTIeN);
			this.tabPageOverLoadN.Controls.Add(this.chkOLDTIeN);
			this.tabPageOverLoadN.Controls.Add(this.picOLOverN);
			this.tabPageOverLoadN.Controls.Add(this.cmbOLCurveTypeN);
			this.tabPageOverLoadN.Controls.Add(this.txtOLIdzN);
			this.tabPageOverLoadN.Controls.Add(this.txtOLIdz2N);
			this.tabPageOverLoadN.Controls.Add(this.txtOLTimeConstN);
			this.tabPageOverLoadN.Controls.Add(this.txtOLIzN);
			this.tabPageOverLoadN.Controls.Add(this.label22);
			this.tabPageOverLoadN.Controls.Add(this.label20);
			this.tabPageOverLoadN.Controls.Add(this.label21);
			this.tabPageOverLoadN.Controls.Add(this.label25);
			this.tabPageOverLoadN.Controls.Add(this.label26);
			this.tabPageOverLoadN.Controls.Add(this.udOLKN);
			this.tabPageOverLoadN.Controls.Add(this.label27);
			this.tabPageOverLoadN.Controls.Add(this.label24);
			this.tabPageOverLoadN.Controls.Add(this.cmbOLOverTreatN);
			this.tabPageOverLoadN.Controls.Add(this.chkOverLoadN);
			this.tabPageOverLoadN.Location = new System.Drawing.Point(4, 71);
			this.tabPageOverLoadN.Name = "tabPageOverLoadN";
			this.tabPageOverLoadN.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageOverLoadN.Size = new System.Drawing.Size(737, 134);
			this.tabPageOverLoadN.TabIndex = 1;
			this.tabPageOverLoadN.Text = "过载(反)";
			this.tabPageOverLoadN.UseVisualStyleBackColor = true;
			// 
			// lblCableIeTypeN
			// 
			this.lblCableIeTypeN.AutoSize = true;
			this.lblCableIeTypeN.Location = new System.Drawing.Point(510, 9);
			this.lblCableIeTypeN.Name = "lblCableIeTypeN";
			this.lblCableIeTypeN.Size = new System.Drawing.Size(32, 17);
			this.lblCableIeTypeN.TabIndex = 238;
			this.lblCableIeTypeN.Text = "型号";
			// 
			// cmbOLCableIeTypeN
			// 
			this.cmbOLCableIeTypeN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbOLCableIeTypeN.Enabled = false;
			this.cmbOLCableIeTypeN.FormattingEnabled = true;
			this.cmbOLCableIeTypeN.Location = new System.Drawing.Point(551, 6);
			this.cmbOLCableIeTypeN.Name = "cmbOLCableIeTypeN";
			this.cmbOLCableIeTypeN.Size = new System.Drawing.Size(180, 25);
			this.cmbOLCableIeTypeN.TabIndex = 237;
			this.cmbOLCableIeTypeN.SelectedIndexChanged += new System.EventHandler(this.OLNMain_ValuedChanged);
			// 
			// cmbOLCableIeCategoryN
			// 
			this.cmbOLCableIeCategoryN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbOLCableIeCategoryN.Enabled = false;
			this.cmbOLCableIeCategoryN.FormattingEnabled = true;
			this.cmbOLCableIeCategoryN.Location = new System.Drawing.Point(397, 6);
			this.cmbOLCableIeCategoryN.Name = "cmbOLCableIeCategoryN";
			this.cmbOLCableIeCategoryN.Size = new System.Drawing.Size(80, 25);
			this.cmbOLCableIeCategoryN.TabIndex = 236;
			this.cmbOLCableIeCategoryN.SelectedIndexChanged += new System.EventHandler(this.cmbCableIeCategoryN_SelectedIndexChanged);
			// 
			// chkOLCableIeN
			// 
			this.chkOLCableIeN.AutoSize = true;
			this.chkOLCableIeN.Location = new System.Drawing.Point(256, 8);
			this.chkOLCableIeN.Name = "chkOLCableIeN";
			this.chkOLCableIeN.Size = new System.Drawing.Size(139, 21);
			this.chkOLCableIeN.TabIndex = 235;
			this.chkOLCableIeN.Text = "按电缆额定电流 系列";
			this.chkOLCableIeN.UseVisualStyleBackColor = true;
			this.chkOLCableIeN.CheckedChanged += new System.EventHandler(this.chkCableIeN_CheckedChanged);
			// 
			// chkOLSyncOutProtectN
			// 
			this.chkOLSyncOutProtectN.AutoSize = true;
			this.chkOLSyncOutProtectN.Location = new System.Drawing.Point(510, 144);
			this.chkOLSyncOutProtectN.Name = "chkOLSyncOutProtectN";
			this.chkOLSyncOutProtectN.Size = new System.Drawing.Size(159, 21);
			this.chkOLSyncOutProtectN.TabIndex = 231;
			this.chkOLSyncOutProtectN.Text = "同步电动机兼作失步保护";
			this.chkOLSyncOutProtectN.UseVisualStyleBackColor = true;
			this.chkOLSyncOutProtectN.CheckedChanged += new System.EventHandler(this.chkSyncOutProtectN_CheckedChanged);
			// 
			// txtOLKmResultN
			// 
			this.txtOLKmResultN.Enabled = false;
			this.txtOLKmResultN.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtOLKmResultN.Location = new System.Drawing.Point(691, 114);
			this.txtOLKmResultN.Name = "txtOLKmResultN";
			this.txtOLKmResultN.ReadOnly = true;
			this.txtOLKmResultN.Size = new System.Drawing.Size(40, 23);
			this.txtOLKmResultN.TabIndex = 223;
			// 
			// chkOLKmN
			// 
			this.chkOLKmN.AutoSize = true;
			this.chkOLKmN.Location = new System.Drawing.Point(510, 89);
			this.chkOLKmN.Name = "chkOLKmN";
			this.chkOLKmN.Size = new System.Drawing.Size(115, 21);
			this.chkOLKmN.TabIndex = 222;
			this.chkOLKmN.Text = "校验灵敏度 基准";
			this.chkOLKmN.UseVisualStyleBackColor = true;
			this.chkOLKmN.CheckedChanged += new System.EventHandler(this.chkKmN_CheckedChanged);
			// 
			// txtOLKmN
			// 
			this.txtOLKmN.Enabled = false;
			this.txtOLKmN.Location = new System.Drawing.Point(651, 114);
			this.txtOLKmN.Name = "txtOLKmN";
			this.txtOLKmN.ReadOnly = true;
			this.txtOLKmN.Size = new System.Drawing.Size(40, 23);
			this.txtOLKmN.TabIndex = 219;
			// 
			// udOLKmN
			// 
			this.udOLKmN.DecimalPlaces = 1;
			this.udOLKmN.Enabled = false;
			this.udOLKmN.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.udOLKmN.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.udOLKmN.Location = new System.Drawing.Point(651, 88);
			this.udOLKmN.Name = "udOLKmN";
			this.udOLKmN.Size = new System.Drawing.Size(80, 23);
			this.udOLKmN.TabIndex = 220;
			this.udOLKmN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.udOLKmN.Value = new decimal(new int[] { 15, 0, 0, 65536 });
			this.udOLKmN.ValueChanged += new System.EventHandler(this.OLNMain_ValuedChanged);
			this.udOLKmN.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
			this.udOLKmN.Leave += new System.EventHandler(this.ud_Leave);
			// 
			// lblKmN
			// 
			this.lblKmN.AutoSize = true;
			this.lblKmN.Enabled = false;
			this.lblKmN.Location = new System.Drawing.Point(510, 117);
			this.lblKmN.Name = "lblKmN";
			this.lblKmN.Size = new System.Drawing.Size(102, 17);
			this.lblKmN.TabIndex = 218;
			this.lblKmN.Text = "灵敏度&&校验结果";
			// 
			// txtOLDTIeN
			// 
			this.txtOLDTIeN.AllowNegative = true;
			this.txtOLDTIeN.DigitsInGroup = 0;
			this.txtOLDTIeN.Enabled = false;
			this.txtOLDTIeN.Flags = 0;
			this.txtOLDTIeN.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtOLDTIeN.Location = new System.Drawing.Point(651, 34);
			this.txtOLDTIeN.MaxDecimalPlaces = 20;
			this.txtOLDTIeN.MaxWholeDigits = 20;
			this.txtOLDTIeN.Name = "txtOLDTIeN";
			this.txtOLDTIeN.Prefix = "";
			this.txtOLDTIeN.RangeMax = 1.7976931348623157E+308D;
			this.txtOLDTIeN.RangeMin = -1.7976931348623157E+308D;
			this.txtOLDTIeN.Size = new System.Drawing.Size(80, 23);
			this.txtOLDTIeN.TabIndex = 195;
			this.txtOLDTIeN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtOLDTIeN.TextChanged += new System.EventHandler(this.OLNMain_ValuedChanged);
			// 
			// chkOLDTIeN
			// 
			this.chkOLDTIeN.AutoSize = true;
			this.chkOLDTIeN.Enabled = false;
			this.chkOLDTIeN.Location = new System.Drawing.Point(510, 36);
			this.chkOLDTIeN.Name = "chkOLDTIeN";
			this.chkOLDTIeN.Size = new System.Drawing.Size(136, 21);
			this.chkOLDTIeN.TabIndex = 193;
			this.chkOLDTIeN.Text = "躲变压器额定电流/A";
			this.chkOLDTIeN.UseVisualStyleBackColor = true;
			this.chkOLDTIeN.CheckedChanged += new System.EventHandler(this.chkDTIeN_CheckedChanged);
			// 
			// picOLOverN
			// 
			this.picOLOverN.Image = ((System.Drawing.Image)(resources.GetObject("picOLOverN.Image")));
			this.picOLOverN.Location = new System.Drawing.Point(3, 114);
			this.picOLOverN.Name = "picOLOverN";
			this.picOLOverN.Size = new System.Drawing.Size(481, 39);
			this.picOLOverN.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picOLOverN.TabIndex = 192;
			this.picOLOverN.TabStop = false;
			this.picOLOverN.Visible = false;
			// 
			// cmbOLCurveTypeN
			// 
			this.cmbOLCurveTypeN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbOLCurveTypeN.FormattingEnabled = true;
			this.cmbOLCurveTypeN.Items.AddRange(new object[] { "国标一般", "国标非常", "国标极端", "国标长时", "默认", "安华1档", "安华2档", "安华3档", "安华4档", "安华5档", "安华6档", "安华7档", "安华8档" });
			this.cmbOLCurveTypeN.Location = new System.Drawing.Point(397, 87);
			this.cmbOLCurveTypeN.Name = "cmbOLCurveTypeN";
			this.cmbOLCurveTypeN.Size = new System.Drawing.Size(80, 25);
			this.cmbOLCurveTypeN.TabIndex = 189;
			this.cmbOLCurveTypeN.SelectedIndexChanged += new System.EventHandler(this.cmbCurveTypeN_SelectedIndexChanged);
			// 
			// txtOLIdzN
			// 
			this.txtOLIdzN.Enabled = false;
			this.txtOLIdzN.Location = new System.Drawing.Point(143, 61);
			this.txtOLIdzN.Name = "txtOLIdzN";
			this.txtOLIdzN.ReadOnly = true;
			this.txtOLIdzN.Size = new System.Drawing.Size(80, 23);
			this.txtOLIdzN.TabIndex = 186;
			this.txtOLIdzN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtOLIdz2N
			// 
			this.txtOLIdz2N.AllowNegative = true;
			this.txtOLIdz2N.DigitsInGroup = 0;
			this.txtOLIdz2N.Enabled = false;
			this.txtOLIdz2N.Flags = 0;
			this.txtOLIdz2N.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtOLIdz2N.Location = new System.Drawing.Point(397, 61);
			this.txtOLIdz2N.MaxDecimalPlaces = 20;
			this.txtOLIdz2N.MaxWholeDigits = 20;
			this.txtOLIdz2N.Name = "txtOLIdz2N";
			this.txtOLIdz2N.Prefix = "";
			this.txtOLIdz2N.RangeMax = 1.7976931348623157E+308D;
			this.txtOLIdz2N.RangeMin = -1.7976931348623157E+308D;
			this.txtOLIdz2N.Size = new System.Drawing.Size(80, 23);
			this.txtOLIdz2N.TabIndex = 184;
			this.txtOLIdz2N.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtOLIdz2N.TextChanged += new System.EventHandler(this.OLNMain_ValuedChanged);
			// 
			// txtOLTimeConstN
			// 
			this.txtOLTimeConstN.AllowNegative = true;
			this.txtOLTimeConstN.DigitsInGroup = 0;
			this.txtOLTimeConstN.Enabled = false;
			this.txtOLTimeConstN.Flags = 0;
			this.txtOLTimeConstN.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtOLTimeConstN.Location = new System.Drawing.Point(651, 60);
			this.txtOLTimeConstN.MaxDecimalPlaces = 20;
			this.txtOLTimeConstN.MaxWholeDigits = 20;
			this.txtOLTimeConstN.Name = "txtOLTimeConstN";
			this.txtOLTimeConstN.Prefix = "";
			this.txtOLTimeConstN.RangeMax = 1.7976931348623157E+308D;
			this.txtOLTimeConstN.RangeMin = -1.7976931348623157E+308D;
			this.txtOLTimeConstN.Size = new System.Drawing.Size(80, 23);
			this.txtOLTimeConstN.TabIndex = 176;
			this.txtOLTimeConstN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtOLTimeConstN.TextChanged += new System.EventHandler(this.OLNMain_ValuedChanged);
			// 
			// txtOLIzN
			// 
			this.txtOLIzN.Enabled = false;
			this.txtOLIzN.Location = new System.Drawing.Point(397, 34);
			this.txtOLIzN.Name = "txtOLIzN";
			this.txtOLIzN.ReadOnly = true;
			this.txtOLIzN.Size = new System.Drawing.Size(80, 23);
			this.txtOLIzN.TabIndex = 181;
			this.txtOLIzN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(2, 90);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(70, 17);
			this.label22.TabIndex = 174;
			this.label22.Text = "信号时间/s:";
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(2, 63);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(117, 17);
			this.label20.TabIndex = 185;
			this.label20.Text = "对应一次侧整定值/A";
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(510, 63);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(116, 17);
			this.label21.TabIndex = 175;
			this.label21.Text = "国标反时限时间常数";
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(256, 63);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(57, 17);
			this.label25.TabIndex = 183;
			this.label25.Text = "整定值/A";
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(256, 37);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(81, 17);
			this.label26.TabIndex = 180;
			this.label26.Text = "整定计算值/A";
			// 
			// udOLKN
			// 
			this.udOLKN.DecimalPlaces = 1;
			this.udOLKN.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.udOLKN.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.udOLKN.Location = new System.Drawing.Point(143, 34);
			this.udOLKN.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
			this.udOLKN.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.udOLKN.Name = "udOLKN";
			this.udOLKN.Size = new System.Drawing.Size(80, 23);
			this.udOLKN.TabIndex = 179;
			this.udOLKN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.udOLKN.Value = new decimal(new int[] { 12, 0, 0, 65536 });
			this.udOLKN.ValueChanged += new System.EventHandler(this.OLNMain_ValuedChanged);
			this.udOLKN.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
			this.udOLKN.Leave += new System.EventHandler(this.ud_Leave);
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(2, 36);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(56, 17);
			this.label27.TabIndex = 182;
			this.label27.Text = "可靠系数";
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(256, 90);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(56, 17);
			this.label24.TabIndex = 173;
			this.label24.Text = "曲线类型";
			// 
			// cmbOLOverTreatN
			// 
			this.cmbOLOverTreatN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbOLOverTreatN.FormattingEnabled = true;
			this.cmbOLOverTreatN.Items.AddRange(new object[] { "跳闸", "报警", "退出" });
			this.cmbOLOverTreatN.Location = new System.Drawing.Point(143, 6);
			this.cmbOLOverTreatN.Name = "cmbOLOverTreatN";
			this.cmbOLOverTreatN.Size = new System.Drawing.Size(80, 25);
			this.cmbOLOverTreatN.TabIndex = 177;
			this.cmbOLOverTreatN.SelectedIndexChanged += new System.EventHandler(this.cmbOverTreatN_SelectedIndexChanged);
			// 
			// chkOverLoadN
			// 
			this.chkOverLoadN.AutoSize = true;
			this.chkOverLoadN.Location = new System.Drawing.Point(2, 8);
			this.chkOverLoadN.Name = "chkOverLoadN";
			this.chkOverLoadN.Size = new System.Drawing.Size(119, 21);
			this.chkOverLoadN.TabIndex = 178;
			this.chkOverLoadN.Text = "反时限过流(过载)";
			this.chkOverLoadN.UseVisualStyleBackColor = true;
			this.chkOverLoadN.CheckedChanged += new System.EventHandler(this.chkOverLoadN_CheckedChanged);
			// 
			// tabPageHideStartIe
			// 
			this.tabPageHideStartIe.Controls.Add(this.lblHSMultiple);
			this.tabPageHideStartIe.Controls.Add(this.udHSTime);
			this.tabPageHideStartIe.Controls.Add(this.cmbHSMultiple);
			this.tabPageHideStartIe.Controls.Add(this.udHSMultiple);
			this.tabPageHideStartIe.Controls.Add(this.chkHSMultiple);
			this.tabPageHideStartIe.Controls.Add(this.txtHSKm);
			this.tabPageHideStartIe.Controls.Add(this.txtHSKmResult);
			this.tabPageHideStartIe.Controls.Add(this.txtHSIdz);
			this.tabPageHideStartIe.Controls.Add(this.txtHSIdz2);
			this.tabPageHideStartIe.Controls.Add(this.txtHSIo);
			this.tabPageHideStartIe.Controls.Add(this.txtHSIqd);
			this.tabPageHideStartIe.Controls.Add(this.txtHSIz);
			this.tabPageHideStartIe.Controls.Add(this.txtHSIq);
			this.tabPageHideStartIe.Controls.Add(this.udHSKmj);
			this.tabPageHideStartIe.Controls.Add(this.label45);
			this.tabPageHideStartIe.Controls.Add(this.label36);
			this.tabPageHideStartIe.Controls.Add(this.label44);
			this.tabPageHideStartIe.Controls.Add(this.label43);
			this.tabPageHideStartIe.Controls.Add(this.label42);
			this.tabPageHideStartIe.Controls.Add(this.label41);
			this.tabPageHideStartIe.Controls.Add(this.label40);
			this.tabPageHideStartIe.Controls.Add(this.label23);
			this.tabPageHideStartIe.Controls.Add(this.label37);
			this.tabPageHideStartIe.Controls.Add(this.label38);
			this.tabPageHideStartIe.Controls.Add(this.udHSK);
			this.tabPageHideStartIe.Controls.Add(this.label39);
			this.tabPageHideStartIe.Controls.Add(this.chkHSIe);
			this.tabPageHideStartIe.Location = new System.Drawing.Point(4, 71);
			this.tabPageHideStartIe.Name = "tabPageHideStartIe";
			this.tabPageHideStartIe.Size = new System.Drawing.Size(737, 134);
			this.tabPageHideStartIe.TabIndex = 2;
			this.tabPageHideStartIe.Text = "躲启动电流";
			this.tabPageHideStartIe.UseVisualStyleBackColor = true;
			// 
			// lblHSMultiple
			// 
			this.lblHSMultiple.AutoSize = true;
			this.lblHSMultiple.Location = new System.Drawing.Point(510, 36);
			this.lblHSMultiple.Name = "lblHSMultiple";
			this.lblHSMultiple.Size = new System.Drawing.Size(32, 17);
			this.lblHSMultiple.TabIndex = 220;
			this.lblHSMultiple.Text = "倍数";
			// 
			// udHSTime
			// 
			this.udHSTime.DecimalPlaces = 2;
			this.udHSTime.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.udHSTime.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
			this.udHSTime.Location = new System.Drawing.Point(651, 115);
			this.udHSTime.Name = "udHSTime";
			this.udHSTime.Size = new System.Drawing.Size(80, 23);
			this.udHSTime.TabIndex = 219;
			this.udHSTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.udHSTime.Value = new decimal(new int[] { 80, 0, 0, 131072 });
			this.udHSTime.ValueChanged += new System.EventHandler(this.HSK_ValueChanged);
			this.udHSTime.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
			this.udHSTime.Leave += new System.EventHandler(this.ud_Leave);
			// 
			// cmbHSMultiple
			// 
			this.cmbHSMultiple.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbHSMultiple.FormattingEnabled = true;
			this.cmbHSMultiple.Items.AddRange(new object[] { "调定时限值", "调反时限值" });
			this.cmbHSMultiple.Location = new System.Drawing.Point(651, 6);
			this.cmbHSMultiple.Name = "cmbHSMultiple";
			this.cmbHSMultiple.Size = new System.Drawing.Size(80, 25);
			this.cmbHSMultiple.TabIndex = 182;
			this.cmbHSMultiple.SelectedIndexChanged += new System.EventHandler(this.HSK_ValueChanged);
			// 
			// udHSMultiple
			// 
			this.udHSMultiple.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.udHSMultiple.Location = new System.Drawing.Point(651, 34);
			this.udHSMultiple.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
			this.udHSMultiple.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.udHSMultiple.Name = "udHSMultiple";
			this.udHSMultiple.Size = new System.Drawing.Size(80, 23);
			this.udHSMultiple.TabIndex = 218;
		}
	}
}
