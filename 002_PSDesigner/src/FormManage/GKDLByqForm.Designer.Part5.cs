/*
 * Sets layout, limits and defaults for the form's zero-sequence, fan-cooling and high-voltage
 * input controls, and hooks their change events to handlers.
 */
using PSDesigner.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace PSDesigner.FormManage
{
    /// <summary>
    /// 矿用高开(KDΨB-#/1140(660)-#)电流、电压保护整定计算
    /// </summary>
    public partial class GKDLByqForm : BaseForm, IMessage
    {
        /// <summary>
        /// Every referenced control must already be constructed, because this method only assigns
        /// properties and events.
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.txtI12bmin.Size = new System.Drawing.Size(100, 23);
            this.txtI12bmin.TabIndex = 42;
            this.txtI12bmin.TabStop = false;
            this.txtI12bmin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

            this.label56.AutoSize = true;
            this.label56.Font = new System.Drawing.Font("微软雅黑", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label56.Location = new System.Drawing.Point(715, 61);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(128, 16);
            this.label56.TabIndex = 41;
            this.label56.Text = "低压侧单相接地短路电流/A";

            this.ntxtRb0.AllowNegative = false;
            this.ntxtRb0.DigitsInGroup = 0;
            this.ntxtRb0.Flags = 65536;
            this.ntxtRb0.Location = new System.Drawing.Point(569, 19);
            this.ntxtRb0.MaxDecimalPlaces = 20;
            this.ntxtRb0.MaxLength = 13;
            this.ntxtRb0.MaxWholeDigits = 20;
            this.ntxtRb0.Name = "ntxtRb0";
            this.ntxtRb0.Prefix = "";
            this.ntxtRb0.RangeMax = 1.7976931348623157E+308D;
            this.ntxtRb0.RangeMin = -1.7976931348623157E+308D;
            this.ntxtRb0.Size = new System.Drawing.Size(50, 23);
            this.ntxtRb0.TabIndex = 0;
            this.ntxtRb0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ntxtRb0.TextChanged += new System.EventHandler(this.cbxDY_SelectedIndexChanged);

            this.ntxtRb.AllowNegative = false;
            this.ntxtRb.DigitsInGroup = 0;
            this.ntxtRb.Flags = 65536;
            this.ntxtRb.Location = new System.Drawing.Point(230, 19);
            this.ntxtRb.MaxDecimalPlaces = 20;
            this.ntxtRb.MaxLength = 13;
            this.ntxtRb.MaxWholeDigits = 20;
            this.ntxtRb.Name = "ntxtRb";
            this.ntxtRb.Prefix = "";
            this.ntxtRb.RangeMax = 1.7976931348623157E+308D;
            this.ntxtRb.RangeMin = -1.7976931348623157E+308D;
            this.ntxtRb.ReadOnly = true;
            this.ntxtRb.Size = new System.Drawing.Size(50, 23);
            this.ntxtRb.TabIndex = 37;
            this.ntxtRb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ntxtRb.TextChanged += new System.EventHandler(this.ntxtRb_TextChanged);

            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(6, 19);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(148, 17);
            this.label40.TabIndex = 33;
            this.label40.Text = "变压器正负序电阻/电抗/Ω";

            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label46.Location = new System.Drawing.Point(715, 24);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(134, 17);
            this.label46.TabIndex = 35;
            this.label46.Text = "变压器接线组/相电压/V";

            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(343, 22);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(136, 17);
            this.label51.TabIndex = 34;
            this.label51.Text = "变压器零序电阻/电抗/Ω";

            this.groupBox6.Controls.Add(this.txtIz2);
            this.groupBox6.Controls.Add(this.nudTLXGL2);
            this.groupBox6.Controls.Add(this.txtKmLXGL);
            this.groupBox6.Controls.Add(this.txtIdz10);
            this.groupBox6.Controls.Add(this.ntxtIdzx);
            this.groupBox6.Controls.Add(this.label98);
            this.groupBox6.Controls.Add(this.ntxtIdz0);
            this.groupBox6.Controls.Add(this.label36);
            this.groupBox6.Controls.Add(this.label60);
            this.groupBox6.Controls.Add(this.txtLXGLResult2);
            this.groupBox6.Controls.Add(this.nudKp);
            this.groupBox6.Controls.Add(this.label49);
            this.groupBox6.Controls.Add(this.nudKmS2LXGL);
            this.groupBox6.Controls.Add(this.label53);
            this.groupBox6.Controls.Add(this.txtIz0);
            this.groupBox6.Controls.Add(this.label48);
            this.groupBox6.Controls.Add(this.nudKk0);
            this.groupBox6.Controls.Add(this.txtnl0);
            this.groupBox6.Controls.Add(this.label55);
            this.groupBox6.Controls.Add(this.label43);
            this.groupBox6.Controls.Add(this.label47);
            this.groupBox6.Controls.Add(this.cbLVCLX);
            this.groupBox6.Controls.Add(this.cbPHLX);
            this.groupBox6.Controls.Add(this.label99);
            this.groupBox6.Location = new System.Drawing.Point(-4, 143);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(1070, 165);
            this.groupBox6.TabIndex = 2;
            this.groupBox6.TabStop = false;

            this.txtIz2.Enabled = false;
            this.txtIz2.Location = new System.Drawing.Point(930, 126);
            this.txtIz2.Name = "txtIz2";
            this.txtIz2.ReadOnly = true;
            this.txtIz2.Size = new System.Drawing.Size(100, 23);
            this.txtIz2.TabIndex = 422;
            this.txtIz2.TabStop = false;
            this.txtIz2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

            this.nudTLXGL2.DecimalPlaces = 2;
            this.nudTLXGL2.Enabled = false;
            this.nudTLXGL2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nudTLXGL2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudTLXGL2.Location = new System.Drawing.Point(930, 89);
            this.nudTLXGL2.Name = "nudTLXGL2";
            this.nudTLXGL2.Size = new System.Drawing.Size(100, 23);
            this.nudTLXGL2.TabIndex = 5;
            this.nudTLXGL2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudTLXGL2.Value = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.nudTLXGL2.ValueChanged += new System.EventHandler(this.LXGL_ValueChanged);

            this.txtKmLXGL.Enabled = false;
            this.txtKmLXGL.Location = new System.Drawing.Point(280, 90);
            this.txtKmLXGL.Name = "txtKmLXGL";
            this.txtKmLXGL.ReadOnly = true;
            this.txtKmLXGL.Size = new System.Drawing.Size(50, 23);
            this.txtKmLXGL.TabIndex = 420;
            this.txtKmLXGL.TabStop = false;
            this.txtKmLXGL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

            this.txtIdz10.Enabled = false;
            this.txtIdz10.Location = new System.Drawing.Point(930, 52);
            this.txtIdz10.Name = "txtIdz10";
            this.txtIdz10.ReadOnly = true;
            this.txtIdz10.Size = new System.Drawing.Size(100, 23);
            this.txtIdz10.TabIndex = 416;
            this.txtIdz10.TabStop = false;
            this.txtIdz10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

            this.ntxtIdzx.AllowNegative = false;
            this.ntxtIdzx.DigitsInGroup = 0;
            this.ntxtIdzx.Enabled = false;
            this.ntxtIdzx.Flags = 65536;
            this.ntxtIdzx.Location = new System.Drawing.Point(569, 126);
            this.ntxtIdzx.MaxDecimalPlaces = 20;
            this.ntxtIdzx.MaxLength = 13;
            this.ntxtIdzx.MaxWholeDigits = 20;
            this.ntxtIdzx.Name = "ntxtIdzx";
            this.ntxtIdzx.Prefix = "";
            this.ntxtIdzx.RangeMax = 1.7976931348623157E+308D;
            this.ntxtIdzx.RangeMin = -1.7976931348623157E+308D;
            this.ntxtIdzx.Size = new System.Drawing.Size(100, 23);
            this.ntxtIdzx.TabIndex = 8;
            this.ntxtIdzx.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ntxtIdzx.TextChanged += new System.EventHandler(this.LXGL_ValueChanged);

            this.label98.AutoSize = true;
            this.label98.Location = new System.Drawing.Point(715, 92);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(43, 17);
            this.label98.TabIndex = 419;
            this.label98.Text = "时限/s";

            this.ntxtIdz0.AllowNegative = false;
            this.ntxtIdz0.DigitsInGroup = 0;
            this.ntxtIdz0.Enabled = false;
            this.ntxtIdz0.Flags = 65536;
            this.ntxtIdz0.Location = new System.Drawing.Point(569, 52);
            this.ntxtIdz0.MaxDecimalPlaces = 20;
            this.ntxtIdz0.MaxLength = 13;
            this.ntxtIdz0.MaxWholeDigits = 20;
            this.ntxtIdz0.Name = "ntxtIdz0";
            this.ntxtIdz0.Prefix = "";
            this.ntxtIdz0.RangeMax = 1.7976931348623157E+308D;
            this.ntxtIdz0.RangeMin = -1.7976931348623157E+308D;
            this.ntxtIdz0.Size = new System.Drawing.Size(100, 23);
            this.ntxtIdz0.TabIndex = 3;
            this.ntxtIdz0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ntxtIdz0.TextChanged += new System.EventHandler(this.LXGLFixed_ValueChanged);

            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(343, 56);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(57, 17);
            this.label36.TabIndex = 410;
            this.label36.Text = "整定值/A";

            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(343, 93);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(56, 17);
            this.label60.TabIndex = 418;
            this.label60.Text = "校验结果";

            this.txtLXGLResult2.Enabled = false;
            this.txtLXGLResult2.Location = new System.Drawing.Point(569, 89);
            this.txtLXGLResult2.Name = "txtLXGLResult2";
            this.txtLXGLResult2.ReadOnly = true;
            this.txtLXGLResult2.Size = new System.Drawing.Size(100, 23);
            this.txtLXGLResult2.TabIndex = 405;
            this.txtLXGLResult2.TabStop = false;
            this.txtLXGLResult2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

            this.nudKp.DecimalPlaces = 1;
            this.nudKp.Enabled = false;
            this.nudKp.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nudKp.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.nudKp.Location = new System.Drawing.Point(230, 127);
            this.nudKp.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudKp.Name = "nudKp";
            this.nudKp.Size = new System.Drawing.Size(100, 23);
            this.nudKp.TabIndex = 7;
            this.nudKp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudKp.Value = new decimal(new int[] {
            11,
            0,
            0,
            65536});
            this.nudKp.ValueChanged += new System.EventHandler(this.LXGL_ValueChanged);

            this.label49.AutoSize = true;
            this.label49.Enabled = false;
            this.label49.Location = new System.Drawing.Point(715, 129);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(57, 17);
            this.label49.TabIndex = 407;
            this.label49.Text = "计算值/A";

            this.nudKmS2LXGL.DecimalPlaces = 1;
            this.nudKmS2LXGL.Enabled = false;
            this.nudKmS2LXGL.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nudKmS2LXGL.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.nudKmS2LXGL.Location = new System.Drawing.Point(230, 90);
            this.nudKmS2LXGL.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudKmS2LXGL.Minimum = new decimal(new int[] {
            12,
            0,
            0,
            65536});
            this.nudKmS2LXGL.Name = "nudKmS2LXGL";
            this.nudKmS2LXGL.Size = new System.Drawing.Size(50, 23);
            this.nudKmS2LXGL.TabIndex = 4;
            this.nudKmS2LXGL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudKmS2LXGL.Value = new decimal(new int[] {
            15,
            0,
            0,
            65536});
            this.nudKmS2LXGL.ValueChanged += new System.EventHandler(this.LXGL_ValueChanged);

            this.label53.AutoSize = true;
            this.label53.Enabled = false;
            this.label53.Location = new System.Drawing.Point(343, 130);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(69, 17);
            this.label53.TabIndex = 408;
            this.label53.Text = "下级定值/A";

            this.txtIz0.Enabled = false;
            this.txtIz0.Location = new System.Drawing.Point(230, 53);
            this.txtIz0.Name = "txtIz0";
            this.txtIz0.ReadOnly = true;
            this.txtIz0.Size = new System.Drawing.Size(100, 23);
            this.txtIz0.TabIndex = 397;
            this.txtIz0.TabStop = false;
            this.txtIz0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtIz0.TextChanged += new System.EventHandler(this.txtIz0_TextChanged);

            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(6, 93);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(109, 17);
            this.label48.TabIndex = 415;
            this.label48.Text = "最小灵敏度/灵敏度";

            this.nudKk0.DecimalPlaces = 1;
            this.nudKk0.Enabled = false;
            this.nudKk0.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nudKk0.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.nudKk0.Location = new System.Drawing.Point(930, 15);
            this.nudKk0.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.nudKk0.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudKk0.Name = "nudKk0";
            this.nudKk0.Size = new System.Drawing.Size(100, 23);
            this.nudKk0.TabIndex = 2;
            this.nudKk0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudKk0.Value = new decimal(new int[] {
            12,
            0,
            0,
            65536});
            this.nudKk0.ValueChanged += new System.EventHandler(this.LXGL_ValueChanged);

            this.txtnl0.AllowNegative = false;
            this.txtnl0.DigitsInGroup = 0;
            this.txtnl0.Enabled = false;
            this.txtnl0.Flags = 65536;
            this.txtnl0.Location = new System.Drawing.Point(569, 15);
            this.txtnl0.MaxDecimalPlaces = 20;
            this.txtnl0.MaxLength = 13;
            this.txtnl0.MaxWholeDigits = 20;
            this.txtnl0.Name = "txtnl0";
            this.txtnl0.Prefix = "";
            this.txtnl0.RangeMax = 1.7976931348623157E+308D;
            this.txtnl0.RangeMin = -1.7976931348623157E+308D;
            this.txtnl0.Size = new System.Drawing.Size(100, 23);
            this.txtnl0.TabIndex = 1;
            this.txtnl0.Text = "1";
            this.txtnl0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtnl0.TextChanged += new System.EventHandler(this.LXGL_ValueChanged);

            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(715, 18);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(56, 17);
            this.label55.TabIndex = 401;
            this.label55.Text = "可靠系数";

            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(6, 56);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(57, 17);
            this.label43.TabIndex = 399;
            this.label43.Text = "计算值/A";

            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(343, 19);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(116, 17);
            this.label47.TabIndex = 400;
            this.label47.Text = "零序电流互感器变比";

            this.cbLVCLX.AutoSize = true;
            this.cbLVCLX.Location = new System.Drawing.Point(9, 18);
            this.cbLVCLX.Name = "cbLVCLX";
            this.cbLVCLX.Size = new System.Drawing.Size(87, 21);
            this.cbLVCLX.TabIndex = 0;
            this.cbLVCLX.Text = "低压侧零序";
            this.cbLVCLX.UseVisualStyleBackColor = true;
            this.cbLVCLX.CheckedChanged += new System.EventHandler(this.cbLVCLX_CheckedChanged);

            this.cbPHLX.AutoSize = true;
            this.cbPHLX.Enabled = false;
            this.cbPHLX.Location = new System.Drawing.Point(9, 129);
            this.cbPHLX.Name = "cbPHLX";
            this.cbPHLX.Size = new System.Drawing.Size(139, 21);
            this.cbPHLX.TabIndex = 6;
            this.cbPHLX.Text = "与下级配合 配合系数";
            this.cbPHLX.UseVisualStyleBackColor = true;
            this.cbPHLX.CheckedChanged += new System.EventHandler(this.cbPHLX_CheckedChanged);

            this.label99.AutoSize = true;
            this.label99.Location = new System.Drawing.Point(715, 55);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(105, 17);
            this.label99.TabIndex = 421;
            this.label99.Text = "对应一次侧定值/A";

            this.tabPage8.Controls.Add(this.groupBox18);
            this.tabPage8.Controls.Add(this.groupBox19);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(1048, 323);
            this.tabPage8.TabIndex = 7;
            this.tabPage8.Text = "零序过流2";
            this.tabPage8.UseVisualStyleBackColor = true;

            this.groupBox18.Controls.Add(this.nudT);
            this.groupBox18.Controls.Add(this.label147);
            this.groupBox18.Controls.Add(this.label170);
            this.groupBox18.Controls.Add(this.ntxtNl0);
            this.groupBox18.Controls.Add(this.nudKmSLXGL2);
            this.groupBox18.Controls.Add(this.label159);
            this.groupBox18.Controls.Add(this.ntxtIdzLXGL2);
            this.groupBox18.Controls.Add(this.ntxtIzLXGL2);
            this.groupBox18.Controls.Add(this.ntxtI10min);
            this.groupBox18.Controls.Add(this.txtIdz1LXGL2);
            this.groupBox18.Controls.Add(this.label160);
            this.groupBox18.Controls.Add(this.cbSD);
            this.groupBox18.Controls.Add(this.label161);
            this.groupBox18.Location = new System.Drawing.Point(-4, -12);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(1070, 91);
            this.groupBox18.TabIndex = 4;
            this.groupBox18.TabStop = false;

            this.nudT.Enabled = false;
            this.nudT.FormattingEnabled = true;
            this.nudT.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.nudT.Items.AddRange(new object[] {
            "反时限",
            "定时限9s",
            "定时限15s",
            "报警"});
            this.nudT.Location = new System.Drawing.Point(767, 53);
            this.nudT.Name = "nudT";
            this.nudT.Size = new System.Drawing.Size(263, 25);
            this.nudT.TabIndex = 76;
            this.nudT.SelectedIndexChanged += new System.EventHandler(this.LXGL2_ValueChanged);
            this.nudT.TextChanged += new System.EventHandler(this.LXGL2_ValueChanged);

            this.label147.AutoSize = true;
            this.label147.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label147.Location = new System.Drawing.Point(715, 59);
            this.label147.Name = "label147";
            this.label147.Size = new System.Drawing.Size(32, 17);
            this.label147.TabIndex = 74;
            this.label147.Text = "时限";

            this.label170.AutoSize = true;
            this.label170.Location = new System.Drawing.Point(715, 22);
            this.label170.Name = "label170";
            this.label170.Size = new System.Drawing.Size(92, 17);
            this.label170.TabIndex = 73;
            this.label170.Text = "零序互感器变比";

            this.ntxtNl0.AllowNegative = false;
            this.ntxtNl0.DigitsInGroup = 0;
            this.ntxtNl0.Enabled = false;
            this.ntxtNl0.Flags = 65536;
            this.ntxtNl0.Location = new System.Drawing.Point(930, 17);
            this.ntxtNl0.MaxDecimalPlaces = 20;
            this.ntxtNl0.MaxLength = 13;
            this.ntxtNl0.MaxWholeDigits = 20;
            this.ntxtNl0.Name = "ntxtNl0";
            this.ntxtNl0.Prefix = "";
            this.ntxtNl0.RangeMax = 1.7976931348623157E+308D;
            this.ntxtNl0.RangeMin = -1.7976931348623157E+308D;
            this.ntxtNl0.Size = new System.Drawing.Size(100, 23);
            this.ntxtNl0.TabIndex = 72;
            this.ntxtNl0.Text = "1";
            this.ntxtNl0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ntxtNl0.TextChanged += new System.EventHandler(this.LXGL2_ValueChanged);

            this.nudKmSLXGL2.DecimalPlaces = 1;
            this.nudKmSLXGL2.Enabled = false;
            this.nudKmSLXGL2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nudKmSLXGL2.Location = new System.Drawing.Point(230, 53);
            this.nudKmSLXGL2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudKmSLXGL2.Name = "nudKmSLXGL2";
            this.nudKmSLXGL2.Size = new System.Drawing.Size(50, 23);
            this.nudKmSLXGL2.TabIndex = 14;
            this.nudKmSLXGL2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudKmSLXGL2.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nudKmSLXGL2.ValueChanged += new System.EventHandler(this.LXGL2_ValueChanged);

            this.label159.AutoSize = true;
            this.label159.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label159.Location = new System.Drawing.Point(6, 55);
            this.label159.Name = "label159";
            this.label159.Size = new System.Drawing.Size(134, 17);
            this.label159.TabIndex = 13;
            this.label159.Text = "设定灵敏系数/计算值/A";

            this.ntxtIdzLXGL2.AllowNegative = false;
            this.ntxtIdzLXGL2.DigitsInGroup = 0;
            this.ntxtIdzLXGL2.Enabled = false;
            this.ntxtIdzLXGL2.Flags = 65536;
            this.ntxtIdzLXGL2.Location = new System.Drawing.Point(569, 54);
            this.ntxtIdzLXGL2.MaxDecimalPlaces = 20;
            this.ntxtIdzLXGL2.MaxLength = 13;
            this.ntxtIdzLXGL2.MaxWholeDigits = 20;
            this.ntxtIdzLXGL2.Name = "ntxtIdzLXGL2";
            this.ntxtIdzLXGL2.Prefix = "";
            this.ntxtIdzLXGL2.RangeMax = 1.7976931348623157E+308D;
            this.ntxtIdzLXGL2.RangeMin = -1.7976931348623157E+308D;
            this.ntxtIdzLXGL2.Size = new System.Drawing.Size(50, 23);
            this.ntxtIdzLXGL2.TabIndex = 4;
            this.ntxtIdzLXGL2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ntxtIdzLXGL2.TextChanged += new System.EventHandler(this.LXGL2Fixed_ValueChanged);

            this.ntxtIzLXGL2.AllowNegative = true;
            this.ntxtIzLXGL2.DigitsInGroup = 0;
            this.ntxtIzLXGL2.Enabled = false;
            this.ntxtIzLXGL2.Flags = 0;
            this.ntxtIzLXGL2.Location = new System.Drawing.Point(280, 53);
            this.ntxtIzLXGL2.MaxDecimalPlaces = 20;
            this.ntxtIzLXGL2.MaxWholeDigits = 20;
            this.ntxtIzLXGL2.Name = "ntxtIzLXGL2";
            this.ntxtIzLXGL2.Prefix = "";
            this.ntxtIzLXGL2.RangeMax = 1.7976931348623157E+308D;
            this.ntxtIzLXGL2.RangeMin = -1.7976931348623157E+308D;
            this.ntxtIzLXGL2.ReadOnly = true;
            this.ntxtIzLXGL2.Size = new System.Drawing.Size(50, 23);
            this.ntxtIzLXGL2.TabIndex = 6;
            this.ntxtIzLXGL2.TabStop = false;
            this.ntxtIzLXGL2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ntxtIzLXGL2.TextChanged += new System.EventHandler(this.ntxtIzLXGL2_TextChanged);

            this.ntxtI10min.AllowNegative = false;
            this.ntxtI10min.DigitsInGroup = 0;
            this.ntxtI10min.Enabled = false;
            this.ntxtI10min.Flags = 65536;
            this.ntxtI10min.Location = new System.Drawing.Point(569, 17);
            this.ntxtI10min.MaxDecimalPlaces = 20;
            this.ntxtI10min.MaxLength = 13;
            this.ntxtI10min.MaxWholeDigits = 20;
            this.ntxtI10min.Name = "ntxtI10min";
            this.ntxtI10min.Prefix = "";
            this.ntxtI10min.RangeMax = 1.7976931348623157E+308D;
            this.ntxtI10min.RangeMin = -1.7976931348623157E+308D;
            this.ntxtI10min.Size = new System.Drawing.Size(100, 23);
            this.ntxtI10min.TabIndex = 10;
            this.ntxtI10min.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ntxtI10min.TextChanged += new System.EventHandler(this.LXGL2_ValueChanged);

            this.txtIdz1LXGL2.Enabled = false;
            this.txtIdz1LXGL2.Location = new System.Drawing.Point(619, 54);
            this.txtIdz1LXGL2.Name = "txtIdz1LXGL2";
            this.txtIdz1LXGL2.ReadOnly = true;
            this.txtIdz1LXGL2.Size = new System.Drawing.Size(50, 23);
            this.txtIdz1LXGL2.TabIndex = 9;
            this.txtIdz1LXGL2.TabStop = false;
            this.txtIdz1LXGL2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

            this.label160.AutoSize = true;
            this.label160.Font = new System.Drawing.Font("微软雅黑", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label160.Location = new System.Drawing.Point(343, 19);
            this.label160.Name = "label160";
            this.label160.Size = new System.Drawing.Size(148, 16);
            this.label160.TabIndex = 11;
            this.label160.Text = "高压侧母线单相接地零序电流/A";

            this.cbSD.AutoSize = true;
            this.cbSD.Location = new System.Drawing.Point(9, 17);
            this.cbSD.Name = "cbSD";
            this.cbSD.Size = new System.Drawing.Size(187, 21);
            this.cbSD.TabIndex = 1;
            this.cbSD.Text = "三段式零序电流保护 三段相同";
            this.cbSD.UseVisualStyleBackColor = true;
            this.cbSD.CheckedChanged += new System.EventHandler(this.cbSD_CheckedChanged);

            this.label161.AutoSize = true;
            this.label161.Location = new System.Drawing.Point(343, 56);
            this.label161.Name = "label161";
            this.label161.Size = new System.Drawing.Size(146, 17);
            this.label161.TabIndex = 7;
            this.label161.Text = "整定值/对应一次侧定值/A";

            this.groupBox19.Controls.Add(this.label146);
            this.groupBox19.Controls.Add(this.nudTu);
            this.groupBox19.Controls.Add(this.ntxtUdz);
            this.groupBox19.Controls.Add(this.label143);
            this.groupBox19.Controls.Add(this.label141);
            this.groupBox19.Controls.Add(this.ntxtNl01);
            this.groupBox19.Controls.Add(this.label164);
            this.groupBox19.Controls.Add(this.ntxtIz);
            this.groupBox19.Controls.Add(this.label165);
            this.groupBox19.Controls.Add(this.ntxtIzs);
            this.groupBox19.Controls.Add(this.label166);
            this.groupBox19.Controls.Add(this.ntxtIdz2);
            this.groupBox19.Controls.Add(this.txtIdz21);
            this.groupBox19.Controls.Add(this.nudTi);
            this.groupBox19.Controls.Add(this.cbJX);
            this.groupBox19.Controls.Add(this.label169);
            this.groupBox19.Location = new System.Drawing.Point(-4, 66);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(1070, 125);
            this.groupBox19.TabIndex = 5;
            this.groupBox19.TabStop = false;

            this.label146.AutoSize = true;
            this.label146.Location = new System.Drawing.Point(715, 92);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(91, 17);
            this.label146.TabIndex = 80;
            this.label146.Text = "电压保护时限/s";

            this.nudTu.DecimalPlaces = 2;
            this.nudTu.Enabled = false;
            this.nudTu.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nudTu.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudTu.Location = new System.Drawing.Point(930, 87);
            this.nudTu.Name = "nudTu";
            this.nudTu.Size = new System.Drawing.Size(100, 23);
            this.nudTu.TabIndex = 79;
            this.nudTu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudTu.Value = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.nudTu.ValueChanged += new System.EventHandler(this.LXGL2_ValueChanged);

            this.ntxtUdz.AllowNegative = false;
            this.ntxtUdz.DigitsInGroup = 0;
            this.ntxtUdz.Enabled = false;
            this.ntxtUdz.Flags = 65536;
            this.ntxtUdz.Location = new System.Drawing.Point(569, 87);
            this.ntxtUdz.MaxDecimalPlaces = 20;
            this.ntxtUdz.MaxLength = 13;
            this.ntxtUdz.MaxWholeDigits = 20;
            this.ntxtUdz.Name = "ntxtUdz";
            this.ntxtUdz.Prefix = "";
            this.ntxtUdz.RangeMax = 1.7976931348623157E+308D;
            this.ntxtUdz.RangeMin = -1.7976931348623157E+308D;
            this.ntxtUdz.Size = new System.Drawing.Size(100, 23);
            this.ntxtUdz.TabIndex = 77;
            this.ntxtUdz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ntxtUdz.TextChanged += new System.EventHandler(this.LXGL2_ValueChanged);

            this.label143.AutoSize = true;
            this.label143.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label143.Location = new System.Drawing.Point(343, 92);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(93, 17);
            this.label143.TabIndex = 78;
            this.label143.Text = "电压保护定值/V";

            this.label141.AutoSize = true;
            this.label141.Location = new System.Drawing.Point(715, 18);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(92, 17);
            this.label141.TabIndex = 76;
            this.label141.Text = "零序互感器变比";

            this.ntxtNl01.AllowNegative = false;
            this.ntxtNl01.DigitsInGroup = 0;
            this.ntxtNl01.Enabled = false;
            this.ntxtNl01.Flags = 65536;
            this.ntxtNl01.Location = new System.Drawing.Point(930, 13);
            this.ntxtNl01.MaxDecimalPlaces = 20;
            this.ntxtNl01.MaxLength = 13;
            this.ntxtNl01.MaxWholeDigits = 20;
            this.ntxtNl01.Name = "ntxtNl01";
            this.ntxtNl01.Prefix = "";
            this.ntxtNl01.RangeMax = 1.7976931348623157E+308D;
            this.ntxtNl01.RangeMin = -1.7976931348623157E+308D;
            this.ntxtNl01.Size = new System.Drawing.Size(100, 23);
            this.ntxtNl01.TabIndex = 75;
            this.ntxtNl01.Text = "1";
            this.ntxtNl01.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ntxtNl01.TextChanged += new System.EventHandler(this.LXGL2_ValueChanged);

            this.label164.AutoSize = true;
            this.label164.Location = new System.Drawing.Point(715, 55);
            this.label164.Name = "label164";
            this.label164.Size = new System.Drawing.Size(91, 17);
            this.label164.TabIndex = 73;
            this.label164.Text = "电流保护时限/s";

            this.ntxtIz.AllowNegative = true;
            this.ntxtIz.DigitsInGroup = 0;
            this.ntxtIz.Enabled = false;
            this.ntxtIz.Flags = 0;
            this.ntxtIz.Location = new System.Drawing.Point(230, 52);
            this.ntxtIz.MaxDecimalPlaces = 20;
            this.ntxtIz.MaxWholeDigits = 20;
            this.ntxtIz.Name = "ntxtIz";
            this.ntxtIz.Prefix = "";
            this.ntxtIz.RangeMax = 1.7976931348623157E+308D;
            this.ntxtIz.RangeMin = -1.7976931348623157E+308D;
            this.ntxtIz.ReadOnly = true;
            this.ntxtIz.Size = new System.Drawing.Size(100, 23);
            this.ntxtIz.TabIndex = 70;
            this.ntxtIz.TabStop = false;
            this.ntxtIz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ntxtIz.TextChanged += new System.EventHandler(this.ntxtIz_TextChanged);

            this.label165.AutoSize = true;
            this.label165.Location = new System.Drawing.Point(6, 57);
            this.label165.Name = "label165";
            this.label165.Size = new System.Drawing.Size(57, 17);
            this.label165.TabIndex = 69;
            this.label165.Text = "计算值/A";

            this.ntxtIzs.AllowNegative = false;
            this.ntxtIzs.DigitsInGroup = 0;
            this.ntxtIzs.Enabled = false;
            this.ntxtIzs.Flags = 65536;
            this.ntxtIzs.Location = new System.Drawing.Point(569, 13);
            this.ntxtIzs.MaxDecimalPlaces = 20;
            this.ntxtIzs.MaxLength = 13;
            this.ntxtIzs.MaxWholeDigits = 20;
            this.ntxtIzs.Name = "ntxtIzs";
            this.ntxtIzs.Prefix = "";
            this.ntxtIzs.RangeMax = 1.7976931348623157E+308D;
            this.ntxtIzs.RangeMin = -1.7976931348623157E+308D;
            this.ntxtIzs.Size = new System.Drawing.Size(100, 23);
            this.ntxtIzs.TabIndex = 66;
            this.ntxtIzs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ntxtIzs.TextChanged += new System.EventHandler(this.LXGL2_ValueChanged);

            this.label166.AutoSize = true;
            this.label166.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label166.Location = new System.Drawing.Point(343, 18);
            this.label166.Name = "label166";
            this.label166.Size = new System.Drawing.Size(129, 17);
            this.label166.TabIndex = 67;
            this.label166.Text = "设定一次侧电流定值/A";

            this.ntxtIdz2.AllowNegative = false;
            this.ntxtIdz2.DigitsInGroup = 0;
            this.ntxtIdz2.Enabled = false;
            this.ntxtIdz2.Flags = 65536;
            this.ntxtIdz2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.ntxtIdz2.Location = new System.Drawing.Point(569, 50);
            this.ntxtIdz2.MaxDecimalPlaces = 20;
            this.ntxtIdz2.MaxWholeDigits = 20;
            this.ntxtIdz2.Name = "ntxtIdz2";
            this.ntxtIdz2.Prefix = "";
            this.ntxtIdz2.RangeMax = 1.7976931348623157E+308D;
            this.ntxtIdz2.RangeMin = -1.7976931348623157E+308D;
            this.ntxtIdz2.Size = new System.Drawing.Size(50, 23);
            this.ntxtIdz2.TabIndex = 4;
            this.ntxtIdz2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ntxtIdz2.TextChanged += new System.EventHandler(this.LXGL2Fixed_ValueChanged);

            this.txtIdz21.Enabled = false;
            this.txtIdz21.Location = new System.Drawing.Point(619, 50);
            this.txtIdz21.Name = "txtIdz21";
            this.txtIdz21.ReadOnly = true;
            this.txtIdz21.Size = new System.Drawing.Size(50, 23);
            this.txtIdz21.TabIndex = 17;
            this.txtIdz21.TabStop = false;
            this.txtIdz21.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

            this.nudTi.DecimalPlaces = 2;
            this.nudTi.Enabled = false;
            this.nudTi.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nudTi.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudTi.Location = new System.Drawing.Point(930, 50);
            this.nudTi.Name = "nudTi";
            this.nudTi.Size = new System.Drawing.Size(100, 23);
            this.nudTi.TabIndex = 6;
            this.nudTi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudTi.Value = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.nudTi.ValueChanged += new System.EventHandler(this.LXGL2_ValueChanged);

            this.cbJX.AutoSize = true;
            this.cbJX.Location = new System.Drawing.Point(9, 19);
            this.cbJX.Name = "cbJX";
            this.cbJX.Size = new System.Drawing.Size(99, 21);
            this.cbJX.TabIndex = 0;
            this.cbJX.Text = "间隙零序保护";
            this.cbJX.UseVisualStyleBackColor = true;
            this.cbJX.CheckedChanged += new System.EventHandler(this.cbJX_CheckedChanged);

            this.label169.AutoSize = true;
            this.label169.Location = new System.Drawing.Point(343, 55);
            this.label169.Name = "label169";
            this.label169.Size = new System.Drawing.Size(146, 17);
            this.label169.TabIndex = 14;
            this.label169.Text = "整定值/对应一次侧定值/A";

            this.tabPage9.Controls.Add(this.ntxtIdzFL);
            this.tabPage9.Controls.Add(this.txtkbf);
            this.tabPage9.Controls.Add(this.nudtFL);
            this.tabPage9.Controls.Add(this.label168);
            this.tabPage9.Controls.Add(this.txtIdz1FL);
            this.tabPage9.Controls.Add(this.cbFL);
            this.tabPage9.Controls.Add(this.label174);
            this.tabPage9.Controls.Add(this.label175);
            this.tabPage9.Controls.Add(this.ntxtIzFL);
            this.tabPage9.Location = new System.Drawing.Point(4, 22);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(1048, 323);
            this.tabPage9.TabIndex = 8;
            this.tabPage9.Text = "启动风冷";
            this.tabPage9.UseVisualStyleBackColor = true;

            this.ntxtIdzFL.AllowNegative = false;
            this.ntxtIdzFL.DigitsInGroup = 0;
            this.ntxtIdzFL.Enabled = false;
            this.ntxtIdzFL.Flags = 65536;
            this.ntxtIdzFL.Location = new System.Drawing.Point(565, 40);
            this.ntxtIdzFL.MaxDecimalPlaces = 20;
            this.ntxtIdzFL.MaxLength = 13;
            this.ntxtIdzFL.MaxWholeDigits = 20;
            this.ntxtIdzFL.Name = "ntxtIdzFL";
            this.ntxtIdzFL.Prefix = "";
            this.ntxtIdzFL.RangeMax = 1.7976931348623157E+308D;
            this.ntxtIdzFL.RangeMin = -1.7976931348623157E+308D;
            this.ntxtIdzFL.Size = new System.Drawing.Size(50, 23);
            this.ntxtIdzFL.TabIndex = 72;
            this.ntxtIdzFL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ntxtIdzFL.TextChanged += new System.EventHandler(this.QDFLFixed_ValueChanged);

            this.txtkbf.Enabled = false;
            this.txtkbf.Location = new System.Drawing.Point(226, 3);
            this.txtkbf.Name = "txtkbf";
            this.txtkbf.Size = new System.Drawing.Size(100, 23);
            this.txtkbf.TabIndex = 86;
            this.txtkbf.Text = "70%";
            this.txtkbf.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtkbf.TextChanged += new System.EventHandler(this.QDFL_ValueChanged);

            this.nudtFL.DecimalPlaces = 2;
            this.nudtFL.Enabled = false;
            this.nudtFL.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nudtFL.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudtFL.Location = new System.Drawing.Point(926, 40);
            this.nudtFL.Name = "nudtFL";
            this.nudtFL.Size = new System.Drawing.Size(100, 23);
            this.nudtFL.TabIndex = 75;
            this.nudtFL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudtFL.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudtFL.ValueChanged += new System.EventHandler(this.QDFL_ValueChanged);

            this.label168.AutoSize = true;
            this.label168.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label168.Location = new System.Drawing.Point(711, 43);
            this.label168.Name = "label168";
            this.label168.Size = new System.Drawing.Size(43, 17);
            this.label168.TabIndex = 82;
            this.label168.Text = "时限/s";

            this.txtIdz1FL.Enabled = false;
            this.txtIdz1FL.Location = new System.Drawing.Point(615, 40);
            this.txtIdz1FL.Name = "txtIdz1FL";
            this.txtIdz1FL.ReadOnly = true;
            this.txtIdz1FL.Size = new System.Drawing.Size(50, 23);
            this.txtIdz1FL.TabIndex = 74;
            this.txtIdz1FL.TabStop = false;
            this.txtIdz1FL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

            this.cbFL.AutoSize = true;
            this.cbFL.Location = new System.Drawing.Point(5, 5);
            this.cbFL.Name = "cbFL";
            this.cbFL.Size = new System.Drawing.Size(139, 21);
            this.cbFL.TabIndex = 66;
            this.cbFL.Text = "启动风冷 启动百分比";
            this.cbFL.UseVisualStyleBackColor = true;
            this.cbFL.CheckedChanged += new System.EventHandler(this.cbFL_CheckedChanged);

            this.label174.AutoSize = true;
            this.label174.Location = new System.Drawing.Point(339, 43);
            this.label174.Name = "label174";
            this.label174.Size = new System.Drawing.Size(146, 17);
            this.label174.TabIndex = 73;
            this.label174.Text = "整定值/对应一次侧定值/A";

            this.label175.AutoSize = true;
            this.label175.Location = new System.Drawing.Point(2, 43);
            this.label175.Name = "label175";
            this.label175.Size = new System.Drawing.Size(57, 17);
            this.label175.TabIndex = 71;
            this.label175.Text = "计算值/A";

            this.ntxtIzFL.AllowNegative = true;
            this.ntxtIzFL.DigitsInGroup = 0;
            this.ntxtIzFL.Enabled = false;
            this.ntxtIzFL.Flags = 0;
            this.ntxtIzFL.Location = new System.Drawing.Point(226, 40);
            this.ntxtIzFL.MaxDecimalPlaces = 20;
            this.ntxtIzFL.MaxWholeDigits = 20;
            this.ntxtIzFL.Name = "ntxtIzFL";
            this.ntxtIzFL.Prefix = "";
            this.ntxtIzFL.RangeMax = 1.7976931348623157E+308D;
            this.ntxtIzFL.RangeMin = -1.7976931348623157E+308D;
            this.ntxtIzFL.ReadOnly = true;
            this.ntxtIzFL.Size = new System.Drawing.Size(100, 23);
            this.ntxtIzFL.TabIndex = 70;
            this.ntxtIzFL.TabStop = false;
            this.ntxtIzFL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ntxtIzFL.TextChanged += new System.EventHandler(this.ntxtIzFL_TextChanged);

            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.txtIeb);
            this.groupBox1.Controls.Add(this.cmbType);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cmbCategory);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new System.Drawing.Point(0, 144);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1052, 63);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "所保护的最远变压器";

            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(116, 17);
            this.label18.TabIndex = 374;
            this.label18.Text = "所保护的最远变压器";

            this.txtIeb.Location = new System.Drawing.Point(930, 26);
            this.txtIeb.Name = "txtIeb";
            this.txtIeb.ReadOnly = true;
            this.txtIeb.Size = new System.Drawing.Size(100, 23);
            this.txtIeb.TabIndex = 373;
            this.txtIeb.TabStop = false;
            this.txtIeb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbType.Location = new System.Drawing.Point(400, 26);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(269, 25);
            this.cmbType.TabIndex = 1;
            this.cmbType.SelectedIndexChanged += new System.EventHandler(this.cmbType_SelectedIndexChanged);
            this.cmbType.Leave += new System.EventHandler(this.cmbType_Leave);

            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(715, 29);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(69, 17);
            this.label16.TabIndex = 372;
            this.label16.Text = "额定电流/A";

            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "系列:";

            this.cmbCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCategory.FormattingEnabled = true;
            this.cmbCategory.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbCategory.Location = new System.Drawing.Point(62, 26);
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Size = new System.Drawing.Size(268, 25);
            this.cmbCategory.TabIndex = 0;
            this.cmbCategory.SelectedIndexChanged += new System.EventHandler(this.cmbCategory_SelectedIndexChanged);
            this.cmbCategory.Leave += new System.EventHandler(this.cmbCategory_Leave);

            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(344, 29);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 17);
            this.label3.TabIndex = 4;
            this.label3.Text = "型号:";

            this.txtGKIeb.Location = new System.Drawing.Point(930, 0);
            this.txtGKIeb.Name = "txtGKIeb";
            this.txtGKIeb.ReadOnly = true;
            this.txtGKIeb.Size = new System.Drawing.Size(100, 23);
            this.txtGKIeb.TabIndex = 373;
            this.txtGKIeb.TabStop = false;

            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(715, 3);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(93, 17);
            this.label13.TabIndex = 372;
            this.label13.Text = "开关额定电流/A";

            this.txtKi.AllowNegative = false;
            this.txtKi.DigitsInGroup = 0;
            this.txtKi.Flags = 65536;
            this.txtKi.Location = new System.Drawing.Point(230, 111);
            this.txtKi.MaxDecimalPlaces = 20;
            this.txtKi.MaxLength = 13;
            this.txtKi.MaxWholeDigits = 20;
            this.txtKi.Name = "txtKi";
            this.txtKi.Prefix = "";
            this.txtKi.RangeMax = 1.7976931348623157E+308D;
            this.txtKi.RangeMin = -1.7976931348623157E+308D;
            this.txtKi.Size = new System.Drawing.Size(100, 23);
            this.txtKi.TabIndex = 8;
            this.txtKi.Text = "1";
            this.txtKi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtKi.TextChanged += new System.EventHandler(this.HV_ValueChanged);

            this.udKf.DecimalPlaces = 2;
            this.udKf.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.udKf.Location = new System.Drawing.Point(569, 111);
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
            this.udKf.Size = new System.Drawing.Size(100, 23);
            this.udKf.TabIndex = 9;
            this.udKf.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udKf.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udKf.ValueChanged += new System.EventHandler(this.HV_ValueChanged);

            this.cmbKj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKj.FormattingEnabled = true;
            this.cmbKj.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmbKj.Items.AddRange(new object[] {
            "1",
            "√3"});
            this.cmbKj.Location = new System.Drawing.Point(930, 111);
            this.cmbKj.Name = "cmbKj";
            this.cmbKj.Size = new System.Drawing.Size(100, 25);
            this.cmbKj.TabIndex = 10;
            this.cmbKj.SelectedIndexChanged += new System.EventHandler(this.HV_ValueChanged);

            this.udnq.DecimalPlaces = 2;
            this.udnq.Location = new System.Drawing.Point(569, 74);
            this.udnq.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.udnq.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udnq.Name = "udnq";
            this.udnq.Size = new System.Drawing.Size(100, 23);
            this.udnq.TabIndex = 5;
            this.udnq.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udnq.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.udnq.ValueChanged += new System.EventHandler(this.Main_ValueChanged);

            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 114);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(92, 17);
            this.label15.TabIndex = 8;
            this.label15.Text = "过流互感器变比";

            this.udcosfd.DecimalPlaces = 2;
            this.udcosfd.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.udcosfd.Location = new System.Drawing.Point(569, 37);
            this.udcosfd.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udcosfd.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udcosfd.Name = "udcosfd";
            this.udcosfd.Size = new System.Drawing.Size(100, 23);
            this.udcosfd.TabIndex = 4;
            this.udcosfd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udcosfd.Value = new decimal(new int[] {
            85,
            0,
            0,
            131072});
            this.udcosfd.ValueChanged += new System.EventHandler(this.Main_ValueChanged);

            this.udKx.DecimalPlaces = 4;
            this.udKx.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.udKx.Location = new System.Drawing.Point(930, 74);
            this.udKx.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udKx.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udKx.Name = "udKx";
            this.udKx.Size = new System.Drawing.Size(100, 23);
            this.udKx.TabIndex = 7;
            this.udKx.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udKx.Value = new decimal(new int[] {
            65,
            0,
            0,
            131072});

            this.cmbKx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKx.FormattingEnabled = true;
            this.cmbKx.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmbKx.Items.AddRange(new object[] {
            "手动输入",
            "综合机械化",
            "一般机械化"});
            this.cmbKx.Location = new System.Drawing.Point(930, 37);
            this.cmbKx.Name = "cmbKx";
            this.cmbKx.Size = new System.Drawing.Size(100, 25);
            this.cmbKx.TabIndex = 6;
            this.cmbKx.SelectedIndexChanged += new System.EventHandler(this.cmbKx_SelectedIndexChanged);

            this.udcosf.DecimalPlaces = 2;
            this.udcosf.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udcosf.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.udcosf.Location = new System.Drawing.Point(230, 37);
            this.udcosf.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udcosf.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udcosf.Name = "udcosf";
            this.udcosf.Size = new System.Drawing.Size(100, 23);
            this.udcosf.TabIndex = 3;
            this.udcosf.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udcosf.Value = new decimal(new int[] {
            7,
            0,
            0,
            65536});
            this.udcosf.ValueChanged += new System.EventHandler(this.Main_ValueChanged);

            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(715, 114);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(80, 17);
            this.label39.TabIndex = 7;
            this.label39.Text = "过流接线系数";

            this.txtPes.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtPes.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.txtPes.DropDownWidth = 100;
            this.txtPes.FormattingEnabled = true;
            this.txtPes.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPes.Location = new System.Drawing.Point(230, 0);
            this.txtPes.Name = "txtPes";
            this.txtPes.Size = new System.Drawing.Size(100, 25);
            this.txtPes.TabIndex = 0;
            this.txtPes.SelectedIndexChanged += new System.EventHandler(this.txtPes_SelectedIndexChanged);
            this.txtPes.TextChanged += new System.EventHandler(this.txtPes_TextChanged);
            this.txtPes.Validating += new System.ComponentModel.CancelEventHandler(this.txtPesPed_Validating);

            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(343, 114);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(80, 17);
            this.label38.TabIndex = 10;
            this.label38.Text = "过流返回系数";

            this.txtPed.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtPed.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.txtPed.DropDownWidth = 100;
            this.txtPed.FormattingEnabled = true;
            this.txtPed.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPed.Location = new System.Drawing.Point(569, 0);
            this.txtPed.Name = "txtPed";
            this.txtPed.Size = new System.Drawing.Size(100, 25);
            this.txtPed.TabIndex = 2;
            this.txtPed.SelectedIndexChanged += new System.EventHandler(this.txtPed_SelectedIndexChanged);
            this.txtPed.TextChanged += new System.EventHandler(this.txtPed_TextChanged);
            this.txtPed.Validating += new System.ComponentModel.CancelEventHandler(this.txtPesPed_Validating);

            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(6, 40);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(104, 17);
            this.label28.TabIndex = 8;
            this.label28.Text = "加权平均功率因数";

            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(343, 77);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(104, 17);
            this.label31.TabIndex = 18;
            this.label31.Text = "最大启动电流倍数";

            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 3);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(92, 17);
            this.label7.TabIndex = 0;
            this.label7.Text = "负荷总功率/kW";

            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(715, 40);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(56, 17);
            this.label14.TabIndex = 5;
            this.label14.Text = "需用系数";

            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(343, 3);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(104, 17);
            this.label8.TabIndex = 3;
            this.label8.Text = "最大负荷功率/kW";

            this.btnPe.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnPe.Enabled = false;
            this.btnPe.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.btnPe.Location = new System.Drawing.Point(316, 1);
            this.btnPe.Name = "btnPe";
            this.btnPe.Size = new System.Drawing.Size(21, 22);
            this.btnPe.TabIndex = 1;
            this.btnPe.Text = "…";
            this.btnPe.UseVisualStyleBackColor = true;
            this.btnPe.Visible = false;

            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(343, 40);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(104, 17);
            this.label10.TabIndex = 16;
            this.label10.Text = "最大负荷功率因数";

            this.chkExpend.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkExpend.AutoSize = true;
            this.chkExpend.Checked = true;
            this.chkExpend.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkExpend.Font = new System.Drawing.Font("宋体", 5F);
            this.chkExpend.Location = new System.Drawing.Point(1042, 13);
            this.chkExpend.Name = "chkExpend";
            this.chkExpend.Size = new System.Drawing.Size(21, 17);
            this.chkExpend.TabIndex = 4;
            this.chkExpend.Text = "△";
            this.chkExpend.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkExpend.UseVisualStyleBackColor = true;
            this.chkExpend.CheckedChanged += new System.EventHandler(this.chkExpend_CheckedChanged);

            this.cmbHVType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHVType.FormattingEnabled = true;
            this.cmbHVType.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbHVType.Location = new System.Drawing.Point(777, 7);
            this.cmbHVType.Name = "cmbHVType";
            this.cmbHVType.Size = new System.Drawing.Size(259, 25);
            this.cmbHVType.TabIndex = 3;
            this.cmbHVType.SelectedIndexChanged += new System.EventHandler(this.HV_ValueChanged);
            this.cmbHVType.Leave += new System.EventHandler(this.cmbHVType_Leave);

            this.panelLUU.Controls.Add(this.cmbLocation);
        }
    }
}
