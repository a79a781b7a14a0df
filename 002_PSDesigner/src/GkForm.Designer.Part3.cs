/*
 * Lays out several calculation tabs' controls, setting value ranges and defaults and wiring each
 * editable value to its tab's recalculation handler.
 */
using DevComponents.DotNetBar;
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.Remoting.Messaging;
using System.Windows.Forms;

namespace PSDesigner
{
	public partial class GkForm : BaseForm, IMessage
	{
        /// <summary>
        /// In each Decimal array the fourth int holds the scale: 65536 means one decimal place, so
        /// {30,0,0,65536} is 3.0.
        /// </summary>
        private void InitializeComponentPart3()
        {
			this.udHSMultiple.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.udHSMultiple.Value = new System.Decimal(new int[]
			{
				30,
				0,
				0,
				65536
			});
			this.udHSMultiple.ValueChanged += new System.EventHandler(this.HSK_ValueChanged);
			this.udHSMultiple.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
			this.udHSMultiple.Leave += new System.EventHandler(this.ud_Leave);
			this.chkHSMultiple.AutoSize = true;
			this.chkHSMultiple.Location = new System.Drawing.Point(510, 8);
			this.chkHSMultiple.Name = "chkHSMultiple";
			this.chkHSMultiple.Size = new System.Drawing.Size(111, 21);
			this.chkHSMultiple.TabIndex = 217;
			this.chkHSMultiple.Text = "设为过载的倍数";
			this.chkHSMultiple.UseVisualStyleBackColor = true;
			this.chkHSMultiple.CheckedChanged += new System.EventHandler(this.chkHSMultiple_CheckedChanged);
			this.txtHSKm.Enabled = false;
			this.txtHSKm.Location = new System.Drawing.Point(143, 114);
			this.txtHSKm.Name = "txtHSKm";
			this.txtHSKm.ReadOnly = true;
			this.txtHSKm.Size = new System.Drawing.Size(80, 23);
			this.txtHSKm.TabIndex = 213;
			this.txtHSKm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtHSKmResult.Enabled = false;
			this.txtHSKmResult.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtHSKmResult.Location = new System.Drawing.Point(397, 114);
			this.txtHSKmResult.Name = "txtHSKmResult";
			this.txtHSKmResult.ReadOnly = true;
			this.txtHSKmResult.Size = new System.Drawing.Size(80, 23);
			this.txtHSKmResult.TabIndex = 211;
			this.txtHSIdz.Enabled = false;
			this.txtHSIdz.Location = new System.Drawing.Point(397, 87);
			this.txtHSIdz.Name = "txtHSIdz";
			this.txtHSIdz.ReadOnly = true;
			this.txtHSIdz.Size = new System.Drawing.Size(80, 23);
			this.txtHSIdz.TabIndex = 206;
			this.txtHSIdz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtHSIdz2.AllowNegative = true;
			this.txtHSIdz2.DigitsInGroup = 0;
			this.txtHSIdz2.Enabled = false;
			this.txtHSIdz2.Flags = 0;
			this.txtHSIdz2.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtHSIdz2.Location = new System.Drawing.Point(651, 87);
			this.txtHSIdz2.MaxDecimalPlaces = 20;
			this.txtHSIdz2.MaxWholeDigits = 20;
			this.txtHSIdz2.Name = "txtHSIdz2";
			this.txtHSIdz2.Prefix = "";
			this.txtHSIdz2.RangeMax = 1.7976931348623157E+308;
			this.txtHSIdz2.RangeMin = -1.7976931348623157E+308;
			this.txtHSIdz2.Size = new System.Drawing.Size(80, 23);
			this.txtHSIdz2.TabIndex = 203;
			this.txtHSIdz2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtHSIdz2.TextChanged += new System.EventHandler(this.HSK_ValueChanged);
			this.txtHSIo.Enabled = false;
			this.txtHSIo.Location = new System.Drawing.Point(397, 33);
			this.txtHSIo.Name = "txtHSIo";
			this.txtHSIo.ReadOnly = true;
			this.txtHSIo.Size = new System.Drawing.Size(80, 23);
			this.txtHSIo.TabIndex = 201;
			this.txtHSIo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtHSIqd.Enabled = false;
			this.txtHSIqd.Location = new System.Drawing.Point(143, 33);
			this.txtHSIqd.Name = "txtHSIqd";
			this.txtHSIqd.ReadOnly = true;
			this.txtHSIqd.Size = new System.Drawing.Size(80, 23);
			this.txtHSIqd.TabIndex = 199;
			this.txtHSIqd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtHSIz.Enabled = false;
			this.txtHSIz.Location = new System.Drawing.Point(651, 60);
			this.txtHSIz.Name = "txtHSIz";
			this.txtHSIz.ReadOnly = true;
			this.txtHSIz.Size = new System.Drawing.Size(80, 23);
			this.txtHSIz.TabIndex = 198;
			this.txtHSIz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtHSIq.Enabled = false;
			this.txtHSIq.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtHSIq.Location = new System.Drawing.Point(143, 60);
			this.txtHSIq.Name = "txtHSIq";
			this.txtHSIq.ReadOnly = true;
			this.txtHSIq.Size = new System.Drawing.Size(80, 23);
			this.txtHSIq.TabIndex = 196;
			this.txtHSIq.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.udHSKmj.DecimalPlaces = 1;
			this.udHSKmj.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.udHSKmj.Increment = new System.Decimal(new int[]
			{
				1,
				0,
				0,
				65536
			});
			this.udHSKmj.Location = new System.Drawing.Point(143, 88);
			this.udHSKmj.Maximum = new System.Decimal(new int[]
			{
				10,
				0,
				0,
				0
			});
			this.udHSKmj.Minimum = new System.Decimal(new int[]
			{
				12,
				0,
				0,
				65536
			});
			this.udHSKmj.Name = "udHSKmj";
			this.udHSKmj.Size = new System.Drawing.Size(80, 23);
			this.udHSKmj.TabIndex = 214;
			this.udHSKmj.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.udHSKmj.Value = new System.Decimal(new int[]
			{
				15,
				0,
				0,
				65536
			});
			this.udHSKmj.ValueChanged += new System.EventHandler(this.HSK_ValueChanged);
			this.udHSKmj.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
			this.udHSKmj.Leave += new System.EventHandler(this.ud_Leave);
			this.label45.AutoSize = true;
			this.label45.Location = new System.Drawing.Point(2, 117);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(44, 17);
			this.label45.TabIndex = 212;
			this.label45.Text = "灵敏度";
			this.label36.AutoSize = true;
			this.label36.Location = new System.Drawing.Point(256, 117);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(56, 17);
			this.label36.TabIndex = 210;
			this.label36.Text = "校验结果";
			this.label44.AutoSize = true;
			this.label44.Location = new System.Drawing.Point(510, 117);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(43, 17);
			this.label44.TabIndex = 208;
			this.label44.Text = "时限/s";
			this.label43.AutoSize = true;
			this.label43.Location = new System.Drawing.Point(256, 90);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(117, 17);
			this.label43.TabIndex = 205;
			this.label43.Text = "对应一次侧整定值/A";
			this.label42.AutoSize = true;
			this.label42.Location = new System.Drawing.Point(2, 63);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(141, 17);
			this.label42.TabIndex = 204;
			this.label42.Text = "电流和（总启动电流）/A";
			this.label41.AutoSize = true;
			this.label41.Location = new System.Drawing.Point(510, 63);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(81, 17);
			this.label41.TabIndex = 202;
			this.label41.Text = "整定计算值/A";
			this.label40.AutoSize = true;
			this.label40.Location = new System.Drawing.Point(256, 36);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(93, 17);
			this.label40.TabIndex = 200;
			this.label40.Text = "其余负荷电流/A";
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(2, 90);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(92, 17);
			this.label23.TabIndex = 197;
			this.label23.Text = "灵敏度校验基准";
			this.label37.AutoSize = true;
			this.label37.Location = new System.Drawing.Point(510, 90);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(57, 17);
			this.label37.TabIndex = 194;
			this.label37.Text = "整定值/A";
			this.label38.AutoSize = true;
			this.label38.Location = new System.Drawing.Point(2, 36);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(117, 17);
			this.label38.TabIndex = 192;
			this.label38.Text = "最大负荷启动电流/A";
			this.udHSK.DecimalPlaces = 1;
			this.udHSK.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.udHSK.Increment = new System.Decimal(new int[]
			{
				1,
				0,
				0,
				65536
			});
			this.udHSK.Location = new System.Drawing.Point(397, 61);
			this.udHSK.Maximum = new System.Decimal(new int[]
			{
				15,
				0,
				0,
				0
			});
			this.udHSK.Minimum = new System.Decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.udHSK.Name = "udHSK";
			this.udHSK.Size = new System.Drawing.Size(80, 23);
			this.udHSK.TabIndex = 191;
			this.udHSK.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.udHSK.Value = new System.Decimal(new int[]
			{
				12,
				0,
				0,
				65536
			});
			this.udHSK.ValueChanged += new System.EventHandler(this.HSK_ValueChanged);
			this.udHSK.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
			this.udHSK.Leave += new System.EventHandler(this.ud_Leave);
			this.label39.AutoSize = true;
			this.label39.Location = new System.Drawing.Point(256, 63);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(56, 17);
			this.label39.TabIndex = 193;
			this.label39.Text = "可靠系数";
			this.chkHSIe.AutoSize = true;
			this.chkHSIe.Location = new System.Drawing.Point(2, 8);
			this.chkHSIe.Name = "chkHSIe";
			this.chkHSIe.Size = new System.Drawing.Size(143, 21);
			this.chkHSIe.TabIndex = 190;
			this.chkHSIe.Text = "躲启动电流过流(短路)";
			this.chkHSIe.UseVisualStyleBackColor = true;
			this.chkHSIe.CheckedChanged += new System.EventHandler(this.chkHSIe_CheckedChanged);
			this.tabPageShortCircuit.Controls.Add(this.udSCTime);
			this.tabPageShortCircuit.Controls.Add(this.udSCKm);
			this.tabPageShortCircuit.Controls.Add(this.txtSCKmResult);
			this.tabPageShortCircuit.Controls.Add(this.txtSCKm);
			this.tabPageShortCircuit.Controls.Add(this.txtSCIdz2);
			this.tabPageShortCircuit.Controls.Add(this.txtSCIz);
			this.tabPageShortCircuit.Controls.Add(this.txtSCIdz);
			this.tabPageShortCircuit.Controls.Add(this.txtSCI2min);
			this.tabPageShortCircuit.Controls.Add(this.label50);
			this.tabPageShortCircuit.Controls.Add(this.udSCMultiple);
			this.tabPageShortCircuit.Controls.Add(this.chkSCMultiple);
			this.tabPageShortCircuit.Controls.Add(this.label55);
			this.tabPageShortCircuit.Controls.Add(this.label46);
			this.tabPageShortCircuit.Controls.Add(this.label47);
			this.tabPageShortCircuit.Controls.Add(this.label48);
			this.tabPageShortCircuit.Controls.Add(this.label49);
			this.tabPageShortCircuit.Controls.Add(this.label52);
			this.tabPageShortCircuit.Controls.Add(this.label53);
			this.tabPageShortCircuit.Controls.Add(this.udSCKmSet);
			this.tabPageShortCircuit.Controls.Add(this.label54);
			this.tabPageShortCircuit.Controls.Add(this.chkSCEnd);
			this.tabPageShortCircuit.Location = new System.Drawing.Point(4, 71);
			this.tabPageShortCircuit.Name = "tabPageShortCircuit";
			this.tabPageShortCircuit.Size = new System.Drawing.Size(737, 134);
			this.tabPageShortCircuit.TabIndex = 3;
			this.tabPageShortCircuit.Text = "短路有灵敏度";
			this.tabPageShortCircuit.UseVisualStyleBackColor = true;
			this.udSCTime.DecimalPlaces = 2;
			this.udSCTime.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.udSCTime.Increment = new System.Decimal(new int[]
			{
				1,
				0,
				0,
				131072
			});
			this.udSCTime.Location = new System.Drawing.Point(651, 88);
			this.udSCTime.Name = "udSCTime";
			this.udSCTime.Size = new System.Drawing.Size(80, 23);
			this.udSCTime.TabIndex = 238;
			this.udSCTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.udSCTime.Value = new System.Decimal(new int[]
			{
				80,
				0,
				0,
				131072
			});
			this.udSCTime.ValueChanged += new System.EventHandler(this.SCMain_ValueChanged);
			this.udSCTime.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
			this.udSCTime.Leave += new System.EventHandler(this.ud_Leave);
			this.udSCKm.DecimalPlaces = 1;
			this.udSCKm.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.udSCKm.Increment = new System.Decimal(new int[]
			{
				1,
				0,
				0,
				65536
			});
			this.udSCKm.Location = new System.Drawing.Point(143, 61);
			this.udSCKm.Maximum = new System.Decimal(new int[]
			{
				10,
				0,
				0,
				0
			});
			this.udSCKm.Minimum = new System.Decimal(new int[]
			{
				12,
				0,
				0,
				65536
			});
			this.udSCKm.Name = "udSCKm";
			this.udSCKm.Size = new System.Drawing.Size(80, 23);
			this.udSCKm.TabIndex = 237;
			this.udSCKm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.udSCKm.Value = new System.Decimal(new int[]
			{
				15,
				0,
				0,
				65536
			});
			this.udSCKm.ValueChanged += new System.EventHandler(this.SCMain_ValueChanged);
			this.udSCKm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
			this.udSCKm.Leave += new System.EventHandler(this.ud_Leave);
			this.txtSCKmResult.Enabled = false;
			this.txtSCKmResult.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtSCKmResult.Location = new System.Drawing.Point(397, 87);
			this.txtSCKmResult.Name = "txtSCKmResult";
			this.txtSCKmResult.ReadOnly = true;
			this.txtSCKmResult.Size = new System.Drawing.Size(80, 23);
			this.txtSCKmResult.TabIndex = 231;
			this.txtSCKm.Enabled = false;
			this.txtSCKm.Location = new System.Drawing.Point(143, 87);
			this.txtSCKm.Name = "txtSCKm";
			this.txtSCKm.ReadOnly = true;
			this.txtSCKm.Size = new System.Drawing.Size(80, 23);
			this.txtSCKm.TabIndex = 227;
			this.txtSCIdz2.AllowNegative = true;
			this.txtSCIdz2.DigitsInGroup = 0;
			this.txtSCIdz2.Enabled = false;
			this.txtSCIdz2.Flags = 0;
			this.txtSCIdz2.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtSCIdz2.Location = new System.Drawing.Point(651, 60);
			this.txtSCIdz2.MaxDecimalPlaces = 20;
			this.txtSCIdz2.MaxWholeDigits = 20;
			this.txtSCIdz2.Name = "txtSCIdz2";
			this.txtSCIdz2.Prefix = "";
			this.txtSCIdz2.RangeMax = 1.7976931348623157E+308;
			this.txtSCIdz2.RangeMin = -1.7976931348623157E+308;
			this.txtSCIdz2.Size = new System.Drawing.Size(80, 23);
			this.txtSCIdz2.TabIndex = 224;
			this.txtSCIdz2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtSCIdz2.TextChanged += new System.EventHandler(this.SCMain_ValueChanged);
			this.txtSCIz.Enabled = false;
			this.txtSCIz.Location = new System.Drawing.Point(651, 33);
			this.txtSCIz.Name = "txtSCIz";
			this.txtSCIz.ReadOnly = true;
			this.txtSCIz.Size = new System.Drawing.Size(80, 23);
			this.txtSCIz.TabIndex = 222;
			this.txtSCIz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtSCIdz.Enabled = false;
			this.txtSCIdz.Location = new System.Drawing.Point(397, 60);
			this.txtSCIdz.Name = "txtSCIdz";
			this.txtSCIdz.ReadOnly = true;
			this.txtSCIdz.Size = new System.Drawing.Size(80, 23);
			this.txtSCIdz.TabIndex = 221;
			this.txtSCIdz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtSCI2min.Enabled = false;
			this.txtSCI2min.Location = new System.Drawing.Point(143, 33);
			this.txtSCI2min.Name = "txtSCI2min";
			this.txtSCI2min.ReadOnly = true;
			this.txtSCI2min.Size = new System.Drawing.Size(80, 23);
			this.txtSCI2min.TabIndex = 218;
			this.label50.AutoSize = true;
			this.label50.Location = new System.Drawing.Point(510, 36);
			this.label50.Name = "label50";
			this.label50.Size = new System.Drawing.Size(81, 17);
			this.label50.TabIndex = 236;
			this.label50.Text = "整定计算值/A";
			this.udSCMultiple.DecimalPlaces = 1;
			this.udSCMultiple.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.udSCMultiple.Increment = new System.Decimal(new int[]
			{
				5,
				0,
				0,
				65536
			});
			this.udSCMultiple.Location = new System.Drawing.Point(651, 7);
			this.udSCMultiple.Minimum = new System.Decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.udSCMultiple.Name = "udSCMultiple";
			this.udSCMultiple.Size = new System.Drawing.Size(80, 23);
			this.udSCMultiple.TabIndex = 235;
			this.udSCMultiple.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.udSCMultiple.Value = new System.Decimal(new int[]
			{
				30,
				0,
				0,
				65536
			});
			this.udSCMultiple.ValueChanged += new System.EventHandler(this.SCMain_ValueChanged);
			this.udSCMultiple.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
			this.udSCMultiple.Leave += new System.EventHandler(this.ud_Leave);
			this.chkSCMultiple.AutoSize = true;
			this.chkSCMultiple.Location = new System.Drawing.Point(510, 8);
			this.chkSCMultiple.Name = "chkSCMultiple";
			this.chkSCMultiple.Size = new System.Drawing.Size(135, 21);
			this.chkSCMultiple.TabIndex = 234;
			this.chkSCMultiple.Text = "设为短路过流的倍数";
			this.chkSCMultiple.UseVisualStyleBackColor = true;
			this.chkSCMultiple.CheckedChanged += new System.EventHandler(this.chkSCMultiple_CheckedChanged);
			this.label55.AutoSize = true;
			this.label55.Location = new System.Drawing.Point(510, 63);
			this.label55.Name = "label55";
			this.label55.Size = new System.Drawing.Size(57, 17);
			this.label55.TabIndex = 233;
			this.label55.Text = "整定值/A";
			this.label46.AutoSize = true;
			this.label46.Location = new System.Drawing.Point(2, 90);
			this.label46.Name = "label46";
			this.label46.Size = new System.Drawing.Size(44, 17);
			this.label46.TabIndex = 232;
			this.label46.Text = "灵敏度";
			this.label47.AutoSize = true;
			this.label47.Location = new System.Drawing.Point(256, 90);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(56, 17);
			this.label47.TabIndex = 230;
			this.label47.Text = "校验结果";
			this.label48.AutoSize = true;
			this.label48.Location = new System.Drawing.Point(510, 90);
			this.label48.Name = "label48";
			this.label48.Size = new System.Drawing.Size(43, 17);
			this.label48.TabIndex = 228;
			this.label48.Text = "时限/s";
			this.label49.AutoSize = true;
			this.label49.Location = new System.Drawing.Point(256, 63);
			this.label49.Name = "label49";
			this.label49.Size = new System.Drawing.Size(117, 17);
			this.label49.TabIndex = 226;
			this.label49.Text = "对应一次侧整定值/A";
			this.label52.AutoSize = true;
			this.label52.Location = new System.Drawing.Point(2, 63);
			this.label52.Name = "label52";
			this.label52.Size = new System.Drawing.Size(92, 17);
			this.label52.TabIndex = 219;
			this.label52.Text = "灵敏度校验基准";
			this.label53.AutoSize = true;
			this.label53.Location = new System.Drawing.Point(256, 36);
			this.label53.Name = "label53";
			this.label53.Size = new System.Drawing.Size(68, 17);
			this.label53.TabIndex = 216;
			this.label53.Text = "设定灵敏度";
			this.udSCKmSet.DecimalPlaces = 1;
			this.udSCKmSet.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.udSCKmSet.Increment = new System.Decimal(new int[]
			{
				5,
				0,
				0,
				65536
			});
			this.udSCKmSet.Location = new System.Drawing.Point(397, 34);
			this.udSCKmSet.Minimum = new System.Decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.udSCKmSet.Name = "udSCKmSet";
			this.udSCKmSet.Size = new System.Drawing.Size(80, 23);
			this.udSCKmSet.TabIndex = 215;
			this.udSCKmSet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.udSCKmSet.Value = new System.Decimal(new int[]
			{
				15,
				0,
				0,
				65536
			});
			this.udSCKmSet.ValueChanged += new System.EventHandler(this.SCMain_ValueChanged);
			this.udSCKmSet.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
			this.udSCKmSet.Leave += new System.EventHandler(this.ud_Leave);
			this.label54.AutoSize = true;
			this.label54.Location = new System.Drawing.Point(2, 36);
			this.label54.Name = "label54";
			this.label54.Size = new System.Drawing.Size(141, 17);
			this.label54.TabIndex = 217;
			this.label54.Text = "末端最小两相短路电流/A";
			this.chkSCEnd.AutoSize = true;
			this.chkSCEnd.Location = new System.Drawing.Point(2, 8);
			this.chkSCEnd.Name = "chkSCEnd";
			this.chkSCEnd.Size = new System.Drawing.Size(123, 21);
			this.chkSCEnd.TabIndex = 214;
			this.chkSCEnd.Text = "末端短路有灵敏度";
			this.chkSCEnd.UseVisualStyleBackColor = true;
			this.chkSCEnd.CheckedChanged += new System.EventHandler(this.chkSCEnd_CheckedChanged);
			this.tabPageThreePhase.Controls.Add(this.label133);
			this.tabPageThreePhase.Controls.Add(this.udTPKm);
			this.tabPageThreePhase.Controls.Add(this.label135);
			this.tabPageThreePhase.Controls.Add(this.txtTPKm);
			this.tabPageThreePhase.Controls.Add(this.txtTPKmResult);
			this.tabPageThreePhase.Controls.Add(this.label56);
			this.tabPageThreePhase.Controls.Add(this.chkTPPreotectRange2);
			this.tabPageThreePhase.Controls.Add(this.txtTPlbmin);
			this.tabPageThreePhase.Controls.Add(this.txtTPbeta);
			this.tabPageThreePhase.Controls.Add(this.label69);
			this.tabPageThreePhase.Controls.Add(this.label90);
			this.tabPageThreePhase.Controls.Add(this.label63);
			this.tabPageThreePhase.Controls.Add(this.udTPTime);
			this.tabPageThreePhase.Controls.Add(this.txtTPlmin);
			this.tabPageThreePhase.Controls.Add(this.txtTPCheckResult);
			this.tabPageThreePhase.Controls.Add(this.txtTPIdz);
			this.tabPageThreePhase.Controls.Add(this.txtTPIdz2);
			this.tabPageThreePhase.Controls.Add(this.txtTPIz);
			this.tabPageThreePhase.Controls.Add(this.txtTPI3max);
			this.tabPageThreePhase.Controls.Add(this.label66);
			this.tabPageThreePhase.Controls.Add(this.udTPbe);
			this.tabPageThreePhase.Controls.Add(this.label57);
			this.tabPageThreePhase.Controls.Add(this.label58);
			this.tabPageThreePhase.Controls.Add(this.label59);
			this.tabPageThreePhase.Controls.Add(this.label60);
			this.tabPageThreePhase.Controls.Add(this.label62);
			this.tabPageThreePhase.Controls.Add(this.label64);
			this.tabPageThreePhase.Controls.Add(this.udTPK);
			this.tabPageThreePhase.Controls.Add(this.label65);
			this.tabPageThreePhase.Controls.Add(this.chkThreePhase);
			this.tabPageThreePhase.Location = new System.Drawing.Point(4, 71);
			this.tabPageThreePhase.Name = "tabPageThreePhase";
			this.tabPageThreePhase.Size = new System.Drawing.Size(737, 134);
			this.tabPageThreePhase.TabIndex = 4;
			this.tabPageThreePhase.Text = "躲三相短路";
			this.tabPageThreePhase.UseVisualStyleBackColor = true;
			this.label133.AutoSize = true;
			this.label133.Location = new System.Drawing.Point(510, 117);
			this.label133.Name = "label133";
			this.label133.Size = new System.Drawing.Size(44, 17);
			this.label133.TabIndex = 284;
			this.label133.Text = "灵敏度";
			this.udTPKm.DecimalPlaces = 1;
			this.udTPKm.Enabled = false;
			this.udTPKm.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.udTPKm.Increment = new System.Decimal(new int[]
			{
				1,
				0,
				0,
				65536
			});
			this.udTPKm.Location = new System.Drawing.Point(397, 115);
			this.udTPKm.Name = "udTPKm";
			this.udTPKm.Size = new System.Drawing.Size(80, 23);
			this.udTPKm.TabIndex = 283;
			this.udTPKm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.udTPKm.Value = new System.Decimal(new int[]
			{
				2,
				0,
				0,
				0
			});
			this.udTPKm.ValueChanged += new System.EventHandler(this.TPMain_ValueChanged);
			this.udTPKm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
			this.udTPKm.Leave += new System.EventHandler(this.ud_Leave);
			this.label135.AutoSize = true;
			this.label135.Location = new System.Drawing.Point(256, 117);
			this.label135.Name = "label135";
			this.label135.Size = new System.Drawing.Size(128, 17);
			this.label135.TabIndex = 282;
			this.label135.Text = "变压器保护灵敏度基准";
			this.txtTPKm.Enabled = false;
			this.txtTPKm.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtTPKm.Location = new System.Drawing.Point(651, 114);
			this.txtTPKm.Name = "txtTPKm";
			this.txtTPKm.ReadOnly = true;
			this.txtTPKm.Size = new System.Drawing.Size(80, 23);
			this.txtTPKm.TabIndex = 281;
			this.txtTPKm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtTPKmResult.Enabled = false;
			this.txtTPKmResult.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtTPKmResult.Location = new System.Drawing.Point(651, 141);
			this.txtTPKmResult.Name = "txtTPKmResult";
			this.txtTPKmResult.ReadOnly = true;
			this.txtTPKmResult.Size = new System.Drawing.Size(80, 23);
			this.txtTPKmResult.TabIndex = 278;
			this.label56.AutoSize = true;
			this.label56.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.label56.Location = new System.Drawing.Point(510, 144);
			this.label56.Name = "label56";
			this.label56.Size = new System.Drawing.Size(56, 17);
			this.label56.TabIndex = 277;
			this.label56.Text = "校验结果";
			this.chkTPPreotectRange2.AutoSize = true;
			this.chkTPPreotectRange2.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.chkTPPreotectRange2.Location = new System.Drawing.Point(2, 116);
			this.chkTPPreotectRange2.Name = "chkTPPreotectRange2";
			this.chkTPPreotectRange2.Size = new System.Drawing.Size(106, 21);
			this.chkTPPreotectRange2.TabIndex = 276;
			this.chkTPPreotectRange2.Text = "保护范围校验2";
			this.chkTPPreotectRange2.UseVisualStyleBackColor = true;
			this.chkTPPreotectRange2.CheckedChanged += new System.EventHandler(this.chkTPPreotectRange2_CheckedChanged);
			this.txtTPlbmin.Enabled = false;
			this.txtTPlbmin.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtTPlbmin.Location = new System.Drawing.Point(143, 141);
			this.txtTPlbmin.Name = "txtTPlbmin";
			this.txtTPlbmin.ReadOnly = true;
			this.txtTPlbmin.Size = new System.Drawing.Size(80, 23);
			this.txtTPlbmin.TabIndex = 274;
			this.txtTPlbmin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtTPbeta.Enabled = false;
			this.txtTPbeta.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtTPbeta.Location = new System.Drawing.Point(397, 141);
			this.txtTPbeta.Name = "txtTPbeta";
			this.txtTPbeta.ReadOnly = true;
			this.txtTPbeta.Size = new System.Drawing.Size(80, 23);
			this.txtTPbeta.TabIndex = 272;
			this.txtTPbeta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.label69.AutoSize = true;
			this.label69.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.label69.Location = new System.Drawing.Point(2, 144);
			this.label69.Name = "label69";
			this.label69.Size = new System.Drawing.Size(103, 17);
			this.label69.TabIndex = 273;
			this.label69.Text = "最小保护范围/km";
			this.label90.AutoSize = true;
			this.label90.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.label90.Location = new System.Drawing.Point(256, 144);
			this.label90.Name = "label90";
			this.label90.Size = new System.Drawing.Size(84, 17);
			this.label90.TabIndex = 271;
			this.label90.Text = "所占百分比/%";
			this.label63.AutoSize = true;
			this.label63.Location = new System.Drawing.Point(256, 63);
			this.label63.Name = "label63";
			this.label63.Size = new System.Drawing.Size(117, 17);
			this.label63.TabIndex = 270;
			this.label63.Text = "对应一次侧整定值/A";
			this.udTPTime.DecimalPlaces = 2;
			this.udTPTime.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.udTPTime.Increment = new System.Decimal(new int[]
			{
				1,
				0,
				0,
				131072
			});
			this.udTPTime.Location = new System.Drawing.Point(651, 88);
			this.udTPTime.Name = "udTPTime";
			this.udTPTime.Size = new System.Drawing.Size(80, 23);
			this.udTPTime.TabIndex = 269;
			this.udTPTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.udTPTime.Value = new System.Decimal(new int[]
			{
				8,
				0,
				0,
				65536
			});
			this.udTPTime.ValueChanged += new System.EventHandler(this.TPMain_ValueChanged);
			this.udTPTime.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
			this.udTPTime.Leave += new System.EventHandler(this.ud_Leave);
			this.txtTPlmin.Enabled = false;
			this.txtTPlmin.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtTPlmin.Location = new System.Drawing.Point(143, 87);
			this.txtTPlmin.Name = "txtTPlmin";
			this.txtTPlmin.ReadOnly = true;
			this.txtTPlmin.Size = new System.Drawing.Size(80, 23);
			this.txtTPlmin.TabIndex = 264;
			this.txtTPlmin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtTPCheckResult.Enabled = false;
			this.txtTPCheckResult.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtTPCheckResult.Location = new System.Drawing.Point(397, 87);
			this.txtTPCheckResult.Name = "txtTPCheckResult";
			this.txtTPCheckResult.ReadOnly = true;
			this.txtTPCheckResult.Size = new System.Drawing.Size(80, 23);
			this.txtTPCheckResult.TabIndex = 255;
			this.txtTPIdz.Enabled = false;
			this.txtTPIdz.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtTPIdz.Location = new System.Drawing.Point(397, 60);
			this.txtTPIdz.Name = "txtTPIdz";
			this.txtTPIdz.ReadOnly = true;
			this.txtTPIdz.Size = new System.Drawing.Size(80, 23);
			this.txtTPIdz.TabIndex = 253;
			this.txtTPIdz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtTPIdz2.AllowNegative = true;
			this.txtTPIdz2.DigitsInGroup = 0;
			this.txtTPIdz2.Enabled = false;
			this.txtTPIdz2.Flags = 0;
			this.txtTPIdz2.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtTPIdz2.Location = new System.Drawing.Point(651, 60);
			this.txtTPIdz2.MaxDecimalPlaces = 20;
			this.txtTPIdz2.MaxWholeDigits = 20;
			this.txtTPIdz2.Name = "txtTPIdz2";
			this.txtTPIdz2.Prefix = "";
			this.txtTPIdz2.RangeMax = 1.7976931348623157E+308;
			this.txtTPIdz2.RangeMin = -1.7976931348623157E+308;
			this.txtTPIdz2.Size = new System.Drawing.Size(80, 23);
			this.txtTPIdz2.TabIndex = 249;
			this.txtTPIdz2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtTPIdz2.TextChanged += new System.EventHandler(this.TPMain_ValueChanged);
			this.txtTPIz.Enabled = false;
			this.txtTPIz.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtTPIz.Location = new System.Drawing.Point(651, 33);
			this.txtTPIz.Name = "txtTPIz";
			this.txtTPIz.ReadOnly = true;
			this.txtTPIz.Size = new System.Drawing.Size(80, 23);
			this.txtTPIz.TabIndex = 247;
			this.txtTPIz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtTPI3max.Enabled = false;
			this.txtTPI3max.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtTPI3max.Location = new System.Drawing.Point(143, 33);
			this.txtTPI3max.Name = "txtTPI3max";
			this.txtTPI3max.ReadOnly = true;
			this.txtTPI3max.Size = new System.Drawing.Size(80, 23);
			this.txtTPI3max.TabIndex = 243;
			this.txtTPI3max.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.label66.AutoSize = true;
			this.label66.Location = new System.Drawing.Point(2, 90);
			this.label66.Name = "label66";
			this.label66.Size = new System.Drawing.Size(127, 17);
			this.label66.TabIndex = 263;
			this.label66.Text = "所需最小线路长度/km";
			this.udTPbe.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.udTPbe.Increment = new System.Decimal(new int[]
			{
				5,
				0,
				0,
				0
			});
			this.udTPbe.Location = new System.Drawing.Point(143, 61);
			this.udTPbe.Minimum = new System.Decimal(new int[]
			{
				5,
				0,
				0,
				0
			});
			this.udTPbe.Name = "udTPbe";
			this.udTPbe.Size = new System.Drawing.Size(80, 23);
			this.udTPbe.TabIndex = 262;
			this.udTPbe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.udTPbe.Value = new System.Decimal(new int[]
			{
				15,
				0,
				0,
				0
			});
			this.udTPbe.ValueChanged += new System.EventHandler(this.TPMain_ValueChanged);
			this.udTPbe.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
			this.udTPbe.Leave += new System.EventHandler(this.ud_Leave);
			this.label57.AutoSize = true;
			this.label57.Location = new System.Drawing.Point(510, 63);
			this.label57.Name = "label57";
			this.label57.Size = new System.Drawing.Size(57, 17);
			this.label57.TabIndex = 257;
			this.label57.Text = "整定值/A";
			this.label58.AutoSize = true;
			this.label58.Location = new System.Drawing.Point(2, 63);
			this.label58.Name = "label58";
			this.label58.Size = new System.Drawing.Size(132, 17);
			this.label58.TabIndex = 256;
			this.label58.Text = "最小保护范围百分比/%";
			this.label59.AutoSize = true;
			this.label59.Location = new System.Drawing.Point(256, 90);
			this.label59.Name = "label59";
			this.label59.Size = new System.Drawing.Size(56, 17);
			this.label59.TabIndex = 254;
			this.label59.Text = "校验结果";
			this.label60.AutoSize = true;
			this.label60.Location = new System.Drawing.Point(510, 90);
			this.label60.Name = "label60";
			this.label60.Size = new System.Drawing.Size(43, 17);
			this.label60.TabIndex = 252;
			this.label60.Text = "时限/s";
			this.label62.AutoSize = true;
			this.label62.Location = new System.Drawing.Point(510, 36);
			this.label62.Name = "label62";
			this.label62.Size = new System.Drawing.Size(81, 17);
			this.label62.TabIndex = 248;
			this.label62.Text = "整定计算值/A";
			this.label64.AutoSize = true;
			this.label64.Location = new System.Drawing.Point(256, 36);
			this.label64.Name = "label64";
			this.label64.Size = new System.Drawing.Size(56, 17);
			this.label64.TabIndex = 241;
			this.label64.Text = "可靠系数";
			this.udTPK.DecimalPlaces = 1;
			this.udTPK.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.udTPK.Increment = new System.Decimal(new int[]
			{
				1,
				0,
				0,
				65536
			});
			this.udTPK.Location = new System.Drawing.Point(397, 34);
			this.udTPK.Maximum = new System.Decimal(new int[]
			{
				15,
				0,
				0,
				0
			});
			this.udTPK.Minimum = new System.Decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.udTPK.Name = "udTPK";
			this.udTPK.Size = new System.Drawing.Size(80, 23);
			this.udTPK.TabIndex = 240;
			this.udTPK.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.udTPK.Value = new System.Decimal(new int[]
			{
				12,
				0,
				0,
				65536
			});
			this.udTPK.ValueChanged += new System.EventHandler(this.TPMain_ValueChanged);
			this.udTPK.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
			this.udTPK.Leave += new System.EventHandler(this.ud_Leave);
			this.label65.AutoSize = true;
			this.label65.Location = new System.Drawing.Point(2, 36);
			this.label65.Name = "label65";
			this.label65.Size = new System.Drawing.Size(141, 17);
			this.label65.TabIndex = 242;
			this.label65.Text = "末端最大三相短路电流/A";
			this.chkThreePhase.AutoSize = true;
			this.chkThreePhase.Location = new System.Drawing.Point(2, 8);
			this.chkThreePhase.Name = "chkThreePhase";
			this.chkThreePhase.Size = new System.Drawing.Size(135, 21);
			this.chkThreePhase.TabIndex = 239;
			this.chkThreePhase.Text = "躲末端三相短路电流";
			this.chkThreePhase.UseVisualStyleBackColor = true;
			this.chkThreePhase.CheckedChanged += new System.EventHandler(this.chkThreePhase_CheckedChanged);
			this.tabPageUpLower.Controls.Add(this.udULLKm);
			this.tabPageUpLower.Controls.Add(this.txtULLResult);
			this.tabPageUpLower.Controls.Add(this.txtULLKm);
			this.tabPageUpLower.Controls.Add(this.label81);
			this.tabPageUpLower.Controls.Add(this.label143);
			this.tabPageUpLower.Controls.Add(this.label144);
			this.tabPageUpLower.Controls.Add(this.txtULUlmin);
			this.tabPageUpLower.Controls.Add(this.txtULUResult);
			this.tabPageUpLower.Controls.Add(this.label70);
			this.tabPageUpLower.Controls.Add(this.udULUbe);
			this.tabPageUpLower.Controls.Add(this.label141);
			this.tabPageUpLower.Controls.Add(this.label142);
			this.tabPageUpLower.Controls.Add(this.udULLTime);
			this.tabPageUpLower.Controls.Add(this.udULUTime);
			this.tabPageUpLower.Controls.Add(this.label83);
			this.tabPageUpLower.Controls.Add(this.label82);
			this.tabPageUpLower.Controls.Add(this.txtULLIdz);
			this.tabPageUpLower.Controls.Add(this.label77);
			this.tabPageUpLower.Controls.Add(this.txtULLIdz2);
			this.tabPageUpLower.Controls.Add(this.txtULLIz);
			this.tabPageUpLower.Controls.Add(this.label78);
			this.tabPageUpLower.Controls.Add(this.label79);
			this.tabPageUpLower.Controls.Add(this.label80);
			this.tabPageUpLower.Controls.Add(this.txtULLIdzx);
			this.tabPageUpLower.Controls.Add(this.udULLK);
			this.tabPageUpLower.Controls.Add(this.chkULL);
			this.tabPageUpLower.Controls.Add(this.txtULUIdz);
			this.tabPageUpLower.Controls.Add(this.label76);
			this.tabPageUpLower.Controls.Add(this.txtULUIdz2);
			this.tabPageUpLower.Controls.Add(this.txtULUIz);
			this.tabPageUpLower.Controls.Add(this.label74);
			this.tabPageUpLower.Controls.Add(this.label75);
			this.tabPageUpLower.Controls.Add(this.label71);
			this.tabPageUpLower.Controls.Add(this.txtULUIdzs);
			this.tabPageUpLower.Controls.Add(this.udULUK);
			this.tabPageUpLower.Controls.Add(this.chkULU);
			this.tabPageUpLower.Location = new System.Drawing.Point(4, 71);
			this.tabPageUpLower.Name = "tabPageUpLower";
			this.tabPageUpLower.Size = new System.Drawing.Size(737, 134);
			this.tabPageUpLower.TabIndex = 5;
			this.tabPageUpLower.Text = "上下级配合";
			this.tabPageUpLower.UseVisualStyleBackColor = true;
			this.udULLKm.DecimalPlaces = 1;
			this.udULLKm.Increment = new System.Decimal(new int[]
			{
				1,
				0,
				0,
				65536
			});
			this.udULLKm.Location = new System.Drawing.Point(143, 115);
			this.udULLKm.Maximum = new System.Decimal(new int[]
			{
				10,
				0,
				0,
				0
			});
			this.udULLKm.Minimum = new System.Decimal(new int[]
			{
				12,
				0,
				0,
				65536
			});
			this.udULLKm.Name = "udULLKm";
			this.udULLKm.Size = new System.Drawing.Size(80, 23);
			this.udULLKm.TabIndex = 292;
			this.udULLKm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.udULLKm.Value = new System.Decimal(new int[]
			{
				15,
				0,
				0,
				65536
			});
			this.udULLKm.ValueChanged += new System.EventHandler(this.ULMain_ValueChanged);
			this.udULLKm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
			this.udULLKm.Leave += new System.EventHandler(this.ud_Leave);
			this.txtULLResult.Enabled = false;
			this.txtULLResult.Location = new System.Drawing.Point(397, 141);
			this.txtULLResult.Name = "txtULLResult";
			this.txtULLResult.ReadOnly = true;
			this.txtULLResult.Size = new System.Drawing.Size(80, 23);
			this.txtULLResult.TabIndex = 290;
			this.txtULLKm.Enabled = false;
			this.txtULLKm.Location = new System.Drawing.Point(143, 141);
			this.txtULLKm.Name = "txtULLKm";
			this.txtULLKm.ReadOnly = true;
			this.txtULLKm.Size = new System.Drawing.Size(80, 23);
			this.txtULLKm.TabIndex = 288;
			this.txtULLKm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.label81.AutoSize = true;
			this.label81.Location = new System.Drawing.Point(2, 144);
			this.label81.Name = "label81";
			this.label81.Size = new System.Drawing.Size(44, 17);
			this.label81.TabIndex = 291;
			this.label81.Text = "灵敏度";
			this.label143.AutoSize = true;
			this.label143.Location = new System.Drawing.Point(256, 144);
			this.label143.Name = "label143";
			this.label143.Size = new System.Drawing.Size(56, 17);
			this.label143.TabIndex = 289;
			this.label143.Text = "校验结果";
			this.label144.AutoSize = true;
			this.label144.Location = new System.Drawing.Point(2, 117);
			this.label144.Name = "label144";
			this.label144.Size = new System.Drawing.Size(92, 17);
			this.label144.TabIndex = 287;
			this.label144.Text = "灵敏度校验基准";
			this.txtULUlmin.Enabled = false;
			this.txtULUlmin.Location = new System.Drawing.Point(143, 60);
			this.txtULUlmin.Name = "txtULUlmin";
			this.txtULUlmin.ReadOnly = true;
			this.txtULUlmin.Size = new System.Drawing.Size(80, 23);
			this.txtULUlmin.TabIndex = 286;
			this.txtULUlmin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtULUResult.Enabled = false;
			this.txtULUResult.Location = new System.Drawing.Point(397, 60);
			this.txtULUResult.Name = "txtULUResult";
			this.txtULUResult.ReadOnly = true;
			this.txtULUResult.Size = new System.Drawing.Size(80, 23);
			this.txtULUResult.TabIndex = 282;
			this.label70.AutoSize = true;
			this.label70.Location = new System.Drawing.Point(2, 63);
			this.label70.Name = "label70";
			this.label70.Size = new System.Drawing.Size(120, 17);
			this.label70.TabIndex = 285;
			this.label70.Text = "所需最小线路长度/m";
			this.udULUbe.Increment = new System.Decimal(new int[]
			{
				5,
				0,
				0,
				0
			});
			this.udULUbe.Location = new System.Drawing.Point(143, 34);
			this.udULUbe.Minimum = new System.Decimal(new int[]
			{
				5,
				0,
				0,
				0
			});
			this.udULUbe.Name = "udULUbe";
			this.udULUbe.Size = new System.Drawing.Size(80, 23);
			this.udULUbe.TabIndex = 284;
			this.udULUbe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.udULUbe.Value = new System.Decimal(new int[]
			{
				15,
				0,
				0,
				0
			});
			this.udULUbe.ValueChanged += new System.EventHandler(this.ULMain_ValueChanged);
			this.udULUbe.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
			this.udULUbe.Leave += new System.EventHandler(this.ud_Leave);
			this.label141.AutoSize = true;
			this.label141.Location = new System.Drawing.Point(2, 36);
			this.label141.Name = "label141";
			this.label141.Size = new System.Drawing.Size(132, 17);
			this.label141.TabIndex = 283;
			this.label141.Text = "最小保护范围百分比/%";
			this.label142.AutoSize = true;
			this.label142.Location = new System.Drawing.Point(256, 63);
			this.label142.Name = "label142";
			this.label142.Size = new System.Drawing.Size(56, 17);
			this.label142.TabIndex = 281;
			this.label142.Text = "校验结果";
			this.udULLTime.DecimalPlaces = 2;
			this.udULLTime.Increment = new System.Decimal(new int[]
			{
				1,
				0,
				0,
				131072
			});
			this.udULLTime.Location = new System.Drawing.Point(651, 142);
			this.udULLTime.Name = "udULLTime";
			this.udULLTime.Size = new System.Drawing.Size(80, 23);
			this.udULLTime.TabIndex = 280;
			this.udULLTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.udULLTime.ValueChanged += new System.EventHandler(this.ULMain_ValueChanged);
			this.udULLTime.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
			this.udULLTime.Leave += new System.EventHandler(this.ud_Leave);
			this.udULUTime.DecimalPlaces = 2;
			this.udULUTime.Increment = new System.Decimal(new int[]
			{
				1,
				0,
				0,
				131072
			});
			this.udULUTime.Location = new System.Drawing.Point(651, 61);
			this.udULUTime.Name = "udULUTime";
			this.udULUTime.Size = new System.Drawing.Size(80, 23);
			this.udULUTime.TabIndex = 279;
			this.udULUTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.udULUTime.ValueChanged += new System.EventHandler(this.ULMain_ValueChanged);
			this.udULUTime.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
			this.udULUTime.Leave += new System.EventHandler(this.ud_Leave);
			this.label83.AutoSize = true;
			this.label83.Location = new System.Drawing.Point(510, 144);
			this.label83.Name = "label83";
			this.label83.Size = new System.Drawing.Size(43, 17);
			this.label83.TabIndex = 277;
			this.label83.Text = "时限/s";
			this.label82.AutoSize = true;
			this.label82.Location = new System.Drawing.Point(510, 63);
			this.label82.Name = "label82";
			this.label82.Size = new System.Drawing.Size(43, 17);
			this.label82.TabIndex = 275;
			this.label82.Text = "时限/s";
			this.txtULLIdz.Enabled = false;
			this.txtULLIdz.Location = new System.Drawing.Point(397, 114);
			this.txtULLIdz.Name = "txtULLIdz";
			this.txtULLIdz.ReadOnly = true;
			this.txtULLIdz.Size = new System.Drawing.Size(80, 23);
			this.txtULLIdz.TabIndex = 273;
			this.txtULLIdz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.label77.AutoSize = true;
			this.label77.Location = new System.Drawing.Point(256, 117);
			this.label77.Name = "label77";
			this.label77.Size = new System.Drawing.Size(105, 17);
			this.label77.TabIndex = 274;
			this.label77.Text = "对应一次侧定值/A";
			this.txtULLIdz2.AllowNegative = true;
			this.txtULLIdz2.DigitsInGroup = 0;
			this.txtULLIdz2.Flags = 0;
			this.txtULLIdz2.Location = new System.Drawing.Point(651, 114);
			this.txtULLIdz2.MaxDecimalPlaces = 20;
			this.txtULLIdz2.MaxWholeDigits = 20;
			this.txtULLIdz2.Name = "txtULLIdz2";
			this.txtULLIdz2.Prefix = "";
			this.txtULLIdz2.RangeMax = 1.7976931348623157E+308;
			this.txtULLIdz2.RangeMin = -1.7976931348623157E+308;
			this.txtULLIdz2.Size = new System.Drawing.Size(80, 23);
			this.txtULLIdz2.TabIndex = 271;
			this.txtULLIdz2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtULLIdz2.TextChanged += new System.EventHandler(this.ULMain_ValueChanged);
			this.txtULLIz.Enabled = false;
			this.txtULLIz.Location = new System.Drawing.Point(651, 87);
			this.txtULLIz.Name = "txtULLIz";
			this.txtULLIz.ReadOnly = true;
			this.txtULLIz.Size = new System.Drawing.Size(80, 23);
			this.txtULLIz.TabIndex = 269;
			this.txtULLIz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.label78.AutoSize = true;
			this.label78.Location = new System.Drawing.Point(510, 117);
			this.label78.Name = "label78";
			this.label78.Size = new System.Drawing.Size(57, 17);
			this.label78.TabIndex = 272;
			this.label78.Text = "整定值/A";
			this.label79.AutoSize = true;
			this.label79.Location = new System.Drawing.Point(510, 90);
			this.label79.Name = "label79";
			this.label79.Size = new System.Drawing.Size(81, 17);
			this.label79.TabIndex = 270;
			this.label79.Text = "整定计算值/A";
			this.label80.AutoSize = true;
			this.label80.Location = new System.Drawing.Point(256, 90);
			this.label80.Name = "label80";
			this.label80.Size = new System.Drawing.Size(105, 17);
			this.label80.TabIndex = 268;
			this.label80.Text = "下级一次侧定值/A";
			this.txtULLIdzx.AllowNegative = true;
			this.txtULLIdzx.DigitsInGroup = 0;
			this.txtULLIdzx.Enabled = false;
			this.txtULLIdzx.Flags = 0;
			this.txtULLIdzx.Location = new System.Drawing.Point(397, 87);
			this.txtULLIdzx.MaxDecimalPlaces = 20;
			this.txtULLIdzx.MaxWholeDigits = 20;
			this.txtULLIdzx.Name = "txtULLIdzx";
			this.txtULLIdzx.Prefix = "";
			this.txtULLIdzx.RangeMax = 1.7976931348623157E+308;
			this.txtULLIdzx.RangeMin = -1.7976931348623157E+308;
			this.txtULLIdzx.Size = new System.Drawing.Size(80, 23);
			this.txtULLIdzx.TabIndex = 267;
			this.txtULLIdzx.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtULLIdzx.TextChanged += new System.EventHandler(this.ULMain_ValueChanged);
			this.udULLK.DecimalPlaces = 1;
			this.udULLK.Increment = new System.Decimal(new int[]
			{
				1,
				0,
				0,
				65536
			});
			this.udULLK.Location = new System.Drawing.Point(143, 88);
			this.udULLK.Maximum = new System.Decimal(new int[]
			{
				15,
				0,
				0,
				0
			});
			this.udULLK.Minimum = new System.Decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.udULLK.Name = "udULLK";
			this.udULLK.Size = new System.Drawing.Size(80, 23);
			this.udULLK.TabIndex = 265;
			this.udULLK.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.udULLK.Value = new System.Decimal(new int[]
			{
				12,
				0,
				0,
				65536
			});
			this.udULLK.ValueChanged += new System.EventHandler(this.ULMain_ValueChanged);
			this.udULLK.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
			this.udULLK.Leave += new System.EventHandler(this.ud_Leave);
			this.chkULL.AutoSize = true;
			this.chkULL.Location = new System.Drawing.Point(2, 89);
			this.chkULL.Name = "chkULL";
			this.chkULL.Size = new System.Drawing.Size(139, 21);
			this.chkULL.TabIndex = 264;
			this.chkULL.Text = "与下级配合 可靠系数";
			this.chkULL.UseVisualStyleBackColor = true;
			this.chkULL.CheckedChanged += new System.EventHandler(this.chkULU_CheckedChanged);
			this.txtULUIdz.Enabled = false;
			this.txtULUIdz.Location = new System.Drawing.Point(397, 33);
			this.txtULUIdz.Name = "txtULUIdz";
			this.txtULUIdz.ReadOnly = true;
			this.txtULUIdz.Size = new System.Drawing.Size(80, 23);
			this.txtULUIdz.TabIndex = 262;
			this.txtULUIdz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.label76.AutoSize = true;
			this.label76.Location = new System.Drawing.Point(256, 36);
			this.label76.Name = "label76";
			this.label76.Size = new System.Drawing.Size(105, 17);
			this.label76.TabIndex = 263;
			this.label76.Text = "对应一次侧定值/A";
			this.txtULUIdz2.AllowNegative = true;
			this.txtULUIdz2.DigitsInGroup = 0;
			this.txtULUIdz2.Flags = 0;
			this.txtULUIdz2.Location = new System.Drawing.Point(651, 33);
			this.txtULUIdz2.MaxDecimalPlaces = 20;
			this.txtULUIdz2.MaxWholeDigits = 20;
			this.txtULUIdz2.Name = "txtULUIdz2";
			this.txtULUIdz2.Prefix = "";
			this.txtULUIdz2.RangeMax = 1.7976931348623157E+308;
			this.txtULUIdz2.RangeMin = -1.7976931348623157E+308;
			this.txtULUIdz2.Size = new System.Drawing.Size(80, 23);
			this.txtULUIdz2.TabIndex = 260;
			this.txtULUIdz2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtULUIdz2.TextChanged += new System.EventHandler(this.ULMain_ValueChanged);
			this.txtULUIz.Enabled = false;
			this.txtULUIz.Location = new System.Drawing.Point(651, 6);
			this.txtULUIz.Name = "txtULUIz";
			this.txtULUIz.ReadOnly = true;
			this.txtULUIz.Size = new System.Drawing.Size(80, 23);
			this.txtULUIz.TabIndex = 258;
			this.txtULUIz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.label74.AutoSize = true;
			this.label74.Location = new System.Drawing.Point(510, 36);
			this.label74.Name = "label74";
			this.label74.Size = new System.Drawing.Size(57, 17);
			this.label74.TabIndex = 261;
			this.label74.Text = "整定值/A";
			this.label75.AutoSize = true;
			this.label75.Location = new System.Drawing.Point(510, 9);
			this.label75.Name = "label75";
			this.label75.Size = new System.Drawing.Size(81, 17);
			this.label75.TabIndex = 259;
			this.label75.Text = "整定计算值/A";
			this.label71.AutoSize = true;
			this.label71.Location = new System.Drawing.Point(256, 9);
			this.label71.Name = "label71";
			this.label71.Size = new System.Drawing.Size(105, 17);
			this.label71.TabIndex = 250;
			this.label71.Text = "上级一次侧定值/A";
			this.txtULUIdzs.AllowNegative = true;
			this.txtULUIdzs.DigitsInGroup = 0;
			this.txtULUIdzs.Flags = 0;
			this.txtULUIdzs.Location = new System.Drawing.Point(397, 7);
			this.txtULUIdzs.MaxDecimalPlaces = 20;
			this.txtULUIdzs.MaxWholeDigits = 20;
			this.txtULUIdzs.Name = "txtULUIdzs";
			this.txtULUIdzs.Prefix = "";
			this.txtULUIdzs.RangeMax = 1.7976931348623157E+308;
			this.txtULUIdzs.RangeMin = -1.7976931348623157E+308;
			this.txtULUIdzs.Size = new System.Drawing.Size(80, 23);
			this.txtULUIdzs.TabIndex = 249;
			this.txtULUIdzs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtULUIdzs.TextChanged += new System.EventHandler(this.ULMain_ValueChanged);
			this.udULUK.DecimalPlaces = 1;
			this.udULUK.Increment = new System.Decimal(new int[]
			{
				1,
				0,
				0,
				65536
			});
			this.udULUK.Location = new System.Drawing.Point(143, 7);
			this.udULUK.Maximum = new System.Decimal(new int[]
			{
				15,
				0,
				0,
				0
			});
			this.udULUK.Minimum = new System.Decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.udULUK.Name = "udULUK";
			this.udULUK.Size = new System.Drawing.Size(80, 23);
			this.udULUK.TabIndex = 242;
			this.udULUK.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.udULUK.Value = new System.Decimal(new int[]
			{
				12,
				0,
				0,
				65536
			});
			this.udULUK.ValueChanged += new System.EventHandler(this.ULMain_ValueChanged);
			this.udULUK.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
			this.udULUK.Leave += new System.EventHandler(this.ud_Leave);
			this.chkULU.AutoSize = true;
			this.chkULU.Location = new System.Drawing.Point(2, 8);
			this.chkULU.Name = "chkULU";
			this.chkULU.Size = new System.Drawing.Size(139, 21);
			this.chkULU.TabIndex = 241;
			this.chkULU.Text = "与上级配合 可靠系数";
			this.chkULU.UseVisualStyleBackColor = true;
			this.chkULU.CheckedChanged += new System.EventHandler(this.chkULU_CheckedChanged);
			this.tabPageLeakProtect.Controls.Add(this.udLPNUz2);
			this.tabPageLeakProtect.Controls.Add(this.chkLPNUz2);
			this.tabPageLeakProtect.Controls.Add(this.label101);
			this.tabPageLeakProtect.Controls.Add(this.label87);
			this.tabPageLeakProtect.Controls.Add(this.udLPXTime);
			this.tabPageLeakProtect.Controls.Add(this.cmbLPXType);
			this.tabPageLeakProtect.Controls.Add(this.label132);
			this.tabPageLeakProtect.Controls.Add(this.udLPNTime);
			this.tabPageLeakProtect.Controls.Add(this.cmbLPNType);
			this.tabPageLeakProtect.Controls.Add(this.label113);
			this.tabPageLeakProtect.Controls.Add(this.txtLPIdzx);
			this.tabPageLeakProtect.Controls.Add(this.txtLPXIz0);
			this.tabPageLeakProtect.Controls.Add(this.txtLPIdzn);
			this.tabPageLeakProtect.Controls.Add(this.txtLPNIz0);
			this.tabPageLeakProtect.Controls.Add(this.label126);
			this.tabPageLeakProtect.Controls.Add(this.txtLPIdzm);
			this.tabPageLeakProtect.Controls.Add(this.txtLPMIz0);
			this.tabPageLeakProtect.Controls.Add(this.udLPMTime);
			this.tabPageLeakProtect.Controls.Add(this.chkLPXII);
			this.tabPageLeakProtect.Controls.Add(this.cmbLPMType);
			this.tabPageLeakProtect.Controls.Add(this.txtLPNIz02);
			this.tabPageLeakProtect.Controls.Add(this.label117);
			this.tabPageLeakProtect.Controls.Add(this.txtLPic02);
			this.tabPageLeakProtect.Controls.Add(this.label134);
			this.tabPageLeakProtect.Controls.Add(this.udLPKm);
			this.tabPageLeakProtect.Controls.Add(this.txtLPNIz01);
			this.tabPageLeakProtect.Controls.Add(this.txtLPL);
			this.tabPageLeakProtect.Controls.Add(this.label125);
			this.tabPageLeakProtect.Controls.Add(this.txtLPic01);
			this.tabPageLeakProtect.Controls.Add(this.label121);
			this.tabPageLeakProtect.Controls.Add(this.udLPK);
			this.tabPageLeakProtect.Controls.Add(this.rdoLPNormal);
			this.tabPageLeakProtect.Controls.Add(this.rdoLPManual);
			this.tabPageLeakProtect.Controls.Add(this.label116);
			this.tabPageLeakProtect.Controls.Add(this.label114);
			this.tabPageLeakProtect.Controls.Add(this.udLPUz0);
			this.tabPageLeakProtect.Controls.Add(this.chkLeakProtect);
			this.tabPageLeakProtect.Location = new System.Drawing.Point(4, 71);
			this.tabPageLeakProtect.Name = "tabPageLeakProtect";
			this.tabPageLeakProtect.Size = new System.Drawing.Size(737, 134);
			this.tabPageLeakProtect.TabIndex = 10;
			this.tabPageLeakProtect.Text = "漏电保护";
			this.tabPageLeakProtect.UseVisualStyleBackColor = true;
			this.udLPNUz2.Enabled = false;
			this.udLPNUz2.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.udLPNUz2.Location = new System.Drawing.Point(651, 115);
			this.udLPNUz2.Name = "udLPNUz2";
			this.udLPNUz2.Size = new System.Drawing.Size(80, 23);
			this.udLPNUz2.TabIndex = 383;
			this.udLPNUz2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.udLPNUz2.Value = new System.Decimal(new int[]
			{
				20,
				0,
				0,
				0
			});
			this.udLPNUz2.ValueChanged += new System.EventHandler(this.LPMain_ValueChanged);
		}
    }
}
