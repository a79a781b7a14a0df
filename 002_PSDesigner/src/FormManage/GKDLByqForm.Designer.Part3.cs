/*
 * Continues the form's control setup, placing controls on their tabs and groups and wiring their
 * value changes to the form's handlers.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;
using PSDesigner.Properties;
using TextBox = System.Windows.Forms.TextBox;

namespace PSDesigner.FormManage
{
    public partial class GKDLByqForm : BaseForm, IMessage
    {
        /// <summary>
        /// In each decimal int array the fourth element holds the scale, so {7,0,0,65536} is 0.7.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.txtGL2Result3.ReadOnly = true;
            this.txtGL2Result3.Size = new System.Drawing.Size(100, 23);
            this.txtGL2Result3.TabIndex = 9;
            this.txtGL2Result3.TabStop = false;
            this.txtGL2Result3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ntxtGL2Idz2
            // 
            ntxtGL2Idz2.AllowNegative = false;
            ntxtGL2Idz2.DigitsInGroup = 0;
            ntxtGL2Idz2.Enabled = false;
            ntxtGL2Idz2.Flags = 65536;
            ntxtGL2Idz2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            ntxtGL2Idz2.Location = new System.Drawing.Point(569, 56);
            ntxtGL2Idz2.MaxDecimalPlaces = 20;
            ntxtGL2Idz2.MaxWholeDigits = 20;
            ntxtGL2Idz2.Name = "ntxtGL2Idz2";
            ntxtGL2Idz2.Prefix = "";
            ntxtGL2Idz2.RangeMax = 1.7976931348623157E+308;
            ntxtGL2Idz2.RangeMin = -1.7976931348623157E+308;
            ntxtGL2Idz2.Size = new System.Drawing.Size(50, 23);
            ntxtGL2Idz2.TabIndex = 4;
            ntxtGL2Idz2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            ntxtGL2Idz2.TextChanged += new System.EventHandler(this.Fixed_ValueChanged);
            // 
            // txtGL2Idz2
            // 
            this.txtGL2Idz2.Enabled = false;
            this.txtGL2Idz2.Location = new System.Drawing.Point(619, 56);
            this.txtGL2Idz2.Name = "txtGL2Idz2";
            this.txtGL2Idz2.ReadOnly = true;
            this.txtGL2Idz2.Size = new System.Drawing.Size(50, 23);
            this.txtGL2Idz2.TabIndex = 5;
            this.txtGL2Idz2.TabStop = false;
            this.txtGL2Idz2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtKm3
            // 
            this.txtKm3.Enabled = false;
            this.txtKm3.Location = new System.Drawing.Point(569, 93);
            this.txtKm3.Name = "txtKm3";
            this.txtKm3.ReadOnly = true;
            this.txtKm3.Size = new System.Drawing.Size(100, 23);
            this.txtKm3.TabIndex = 8;
            this.txtKm3.TabStop = false;
            this.txtKm3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nudt2
            // 
            this.nudt2.DecimalPlaces = 2;
            this.nudt2.Enabled = false;
            this.nudt2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nudt2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudt2.Location = new System.Drawing.Point(930, 55);
            this.nudt2.Name = "nudt2";
            this.nudt2.Size = new System.Drawing.Size(100, 23);
            this.nudt2.TabIndex = 6;
            this.nudt2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudt2.Value = new decimal(new int[] {
            7,
            0,
            0,
            65536});
            this.nudt2.ValueChanged += new System.EventHandler(this.HV_ValueChanged);
            // 
            // cbPh2
            // 
            this.cbPh2.AutoSize = true;
            this.cbPh2.Location = new System.Drawing.Point(9, 18);
            this.cbPh2.Name = "cbPh2";
            this.cbPh2.Size = new System.Drawing.Size(127, 21);
            this.cbPh2.TabIndex = 0;
            this.cbPh2.Text = "根据下段 配合系数";
            this.cbPh2.UseVisualStyleBackColor = true;
            this.cbPh2.CheckedChanged += new System.EventHandler(this.cbPh2_CheckedChanged);
            // 
            // label144
            // 
            this.label144.AutoSize = true;
            this.label144.Location = new System.Drawing.Point(343, 94);
            this.label144.Name = "label144";
            this.label144.Size = new System.Drawing.Size(44, 17);
            this.label144.TabIndex = 18;
            this.label144.Text = "灵敏度";
            // 
            // label145
            // 
            this.label145.AutoSize = true;
            this.label145.Location = new System.Drawing.Point(715, 93);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(56, 17);
            this.label145.TabIndex = 20;
            this.label145.Text = "校验结果";
            // 
            // label150
            // 
            this.label150.AutoSize = true;
            this.label150.Location = new System.Drawing.Point(343, 57);
            this.label150.Name = "label150";
            this.label150.Size = new System.Drawing.Size(146, 17);
            this.label150.TabIndex = 14;
            this.label150.Text = "整定值/对应一次侧定值/A";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox8);
            this.tabPage3.Controls.Add(this.groupBox9);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(1048, 323);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "低启过流";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.txtDQIdzl1);
            this.groupBox8.Controls.Add(this.label102);
            this.groupBox8.Controls.Add(this.label79);
            this.groupBox8.Controls.Add(this.label78);
            this.groupBox8.Controls.Add(this.nudDQKfd);
            this.groupBox8.Controls.Add(this.nudDQt);
            this.groupBox8.Controls.Add(this.ntxtDQIdz);
            this.groupBox8.Controls.Add(this.ntxtDQIz);
            this.groupBox8.Controls.Add(this.txtDQResult1);
            this.groupBox8.Controls.Add(this.nudDQKmS1);
            this.groupBox8.Controls.Add(this.nudDQKk);
            this.groupBox8.Controls.Add(this.txtDQKm1);
            this.groupBox8.Controls.Add(this.label77);
            this.groupBox8.Controls.Add(this.cbDqGl);
            this.groupBox8.Controls.Add(this.label62);
            this.groupBox8.Controls.Add(this.label63);
            this.groupBox8.Controls.Add(this.label64);
            this.groupBox8.Controls.Add(this.label76);
            this.groupBox8.Location = new System.Drawing.Point(-4, -12);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(1073, 125);
            this.groupBox8.TabIndex = 0;
            this.groupBox8.TabStop = false;
            // 
            // txtDQIdzl1
            // 
            this.txtDQIdzl1.Enabled = false;
            this.txtDQIdzl1.Location = new System.Drawing.Point(930, 53);
            this.txtDQIdzl1.Name = "txtDQIdzl1";
            this.txtDQIdzl1.ReadOnly = true;
            this.txtDQIdzl1.Size = new System.Drawing.Size(100, 23);
            this.txtDQIdzl1.TabIndex = 16;
            this.txtDQIdzl1.TabStop = false;
            this.txtDQIdzl1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(715, 93);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(56, 17);
            this.label102.TabIndex = 15;
            this.label102.Text = "校验结果";
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(343, 93);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(44, 17);
            this.label79.TabIndex = 14;
            this.label79.Text = "灵敏度";
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(6, 92);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(68, 17);
            this.label78.TabIndex = 13;
            this.label78.Text = "最小灵敏度";
            // 
            // nudDQKfd
            // 
            this.nudDQKfd.DecimalPlaces = 2;
            this.nudDQKfd.Enabled = false;
            this.nudDQKfd.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.nudDQKfd.Location = new System.Drawing.Point(569, 16);
            this.nudDQKfd.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.nudDQKfd.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            this.nudDQKfd.Name = "nudDQKfd";
            this.nudDQKfd.Size = new System.Drawing.Size(100, 23);
            this.nudDQKfd.TabIndex = 2;
            this.nudDQKfd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudDQKfd.Value = new decimal(new int[] {
            115,
            0,
            0,
            131072});
            this.nudDQKfd.ValueChanged += new System.EventHandler(this.DqGl_ValueChanged);
            // 
            // nudDQt
            // 
            this.nudDQt.DecimalPlaces = 2;
            this.nudDQt.Enabled = false;
            this.nudDQt.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nudDQt.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudDQt.Location = new System.Drawing.Point(930, 17);
            this.nudDQt.Name = "nudDQt";
            this.nudDQt.Size = new System.Drawing.Size(100, 23);
            this.nudDQt.TabIndex = 3;
            this.nudDQt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudDQt.ValueChanged += new System.EventHandler(this.DqGl_ValueChanged);
            // 
            // ntxtDQIdz
            // 
            ntxtDQIdz.AllowNegative = false;
            ntxtDQIdz.DigitsInGroup = 0;
            ntxtDQIdz.Enabled = false;
            ntxtDQIdz.Flags = 65536;
            ntxtDQIdz.Location = new System.Drawing.Point(569, 53);
            ntxtDQIdz.MaxDecimalPlaces = 20;
            ntxtDQIdz.MaxLength = 13;
            ntxtDQIdz.MaxWholeDigits = 20;
            ntxtDQIdz.Name = "ntxtDQIdz";
            ntxtDQIdz.Prefix = "";
            ntxtDQIdz.RangeMax = 1.7976931348623157E+308;
            ntxtDQIdz.RangeMin = -1.7976931348623157E+308;
            ntxtDQIdz.Size = new System.Drawing.Size(100, 23);
            ntxtDQIdz.TabIndex = 4;
            ntxtDQIdz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            ntxtDQIdz.TextChanged += new System.EventHandler(DqFixed_ValueChanged);
            // 
            // ntxtDQIz
            // 
            ntxtDQIz.AllowNegative = true;
            ntxtDQIz.DigitsInGroup = 0;
            ntxtDQIz.Enabled = false;
            ntxtDQIz.Flags = 0;
            ntxtDQIz.Location = new System.Drawing.Point(230, 53);
            ntxtDQIz.MaxDecimalPlaces = 20;
            ntxtDQIz.MaxWholeDigits = 20;
            ntxtDQIz.Name = "ntxtDQIz";
            ntxtDQIz.Prefix = "";
            ntxtDQIz.RangeMax = 1.7976931348623157E+308;
            ntxtDQIz.RangeMin = -1.7976931348623157E+308;
            ntxtDQIz.ReadOnly = true;
            ntxtDQIz.Size = new System.Drawing.Size(100, 23);
            ntxtDQIz.TabIndex = 6;
            ntxtDQIz.TabStop = false;
            ntxtDQIz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ntxtDQIz.TextChanged += new System.EventHandler(this.ntxtDQIz_TextChanged);
            // 
            // txtDQResult1
            // 
            this.txtDQResult1.Enabled = false;
            this.txtDQResult1.Location = new System.Drawing.Point(930, 90);
            this.txtDQResult1.Name = "txtDQResult1";
            this.txtDQResult1.ReadOnly = true;
            this.txtDQResult1.Size = new System.Drawing.Size(100, 23);
            this.txtDQResult1.TabIndex = 9;
            this.txtDQResult1.TabStop = false;
            this.txtDQResult1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nudDQKmS1
            // 
            this.nudDQKmS1.DecimalPlaces = 1;
            this.nudDQKmS1.Enabled = false;
            this.nudDQKmS1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nudDQKmS1.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.nudDQKmS1.Location = new System.Drawing.Point(230, 90);
            this.nudDQKmS1.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudDQKmS1.Minimum = new decimal(new int[] {
            12,
            0,
            0,
            65536});
            this.nudDQKmS1.Name = "nudDQKmS1";
            this.nudDQKmS1.Size = new System.Drawing.Size(100, 23);
            this.nudDQKmS1.TabIndex = 5;
            this.nudDQKmS1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudDQKmS1.Value = new decimal(new int[] {
            15,
            0,
            0,
            65536});
            this.nudDQKmS1.ValueChanged += new System.EventHandler(this.DqGl_ValueChanged);
            // 
            // nudDQKk
            // 
            this.nudDQKk.DecimalPlaces = 2;
            this.nudDQKk.Enabled = false;
            this.nudDQKk.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nudDQKk.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.nudDQKk.Location = new System.Drawing.Point(230, 16);
            this.nudDQKk.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.nudDQKk.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDQKk.Name = "nudDQKk";
            this.nudDQKk.Size = new System.Drawing.Size(100, 23);
            this.nudDQKk.TabIndex = 1;
            this.nudDQKk.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudDQKk.Value = new decimal(new int[] {
            12,
            0,
            0,
            65536});
            this.nudDQKk.ValueChanged += new System.EventHandler(this.DqGl_ValueChanged);
            // 
            // txtDQKm1
            // 
            this.txtDQKm1.Enabled = false;
            this.txtDQKm1.Location = new System.Drawing.Point(569, 90);
            this.txtDQKm1.Name = "txtDQKm1";
            this.txtDQKm1.ReadOnly = true;
            this.txtDQKm1.Size = new System.Drawing.Size(100, 23);
            this.txtDQKm1.TabIndex = 9;
            this.txtDQKm1.TabStop = false;
            this.txtDQKm1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(715, 58);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(105, 17);
            this.label77.TabIndex = 11;
            this.label77.Text = "对应一次侧定值/A";
            // 
            // cbDqGl
            // 
            this.cbDqGl.AutoSize = true;
            this.cbDqGl.Location = new System.Drawing.Point(9, 17);
            this.cbDqGl.Name = "cbDqGl";
            this.cbDqGl.Size = new System.Drawing.Size(127, 21);
            this.cbDqGl.TabIndex = 0;
            this.cbDqGl.Text = "低启过流 可靠系数";
            this.cbDqGl.UseVisualStyleBackColor = true;
            this.cbDqGl.CheckedChanged += new System.EventHandler(this.cbDqGl_CheckedChanged);
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(343, 56);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(57, 17);
            this.label62.TabIndex = 7;
            this.label62.Text = "整定值/A";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(6, 55);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(57, 17);
            this.label63.TabIndex = 5;
            this.label63.Text = "计算值/A";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(343, 19);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(56, 17);
            this.label64.TabIndex = 2;
            this.label64.Text = "返回系数";
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(715, 19);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(43, 17);
            this.label76.TabIndex = 8;
            this.label76.Text = "时限/s";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.txtDQUshMax);
            this.groupBox9.Controls.Add(this.txtDQResult2);
            this.groupBox9.Controls.Add(this.ntxtNy);
            this.groupBox9.Controls.Add(this.txtUeMin);
            this.groupBox9.Controls.Add(this.label70);
            this.groupBox9.Controls.Add(this.label65);
            this.groupBox9.Controls.Add(this.ntxtDQUdz);
            this.groupBox9.Controls.Add(this.txtDQUdz1);
            this.groupBox9.Controls.Add(this.txtDQKm2);
            this.groupBox9.Controls.Add(this.nudDQKmS2);
            this.groupBox9.Controls.Add(this.txtDQUz);
            this.groupBox9.Controls.Add(this.label66);
            this.groupBox9.Controls.Add(this.label67);
            this.groupBox9.Controls.Add(this.label69);
            this.groupBox9.Controls.Add(this.label71);
            this.groupBox9.Controls.Add(this.label72);
            this.groupBox9.Controls.Add(this.label74);
            this.groupBox9.Controls.Add(this.label75);
            this.groupBox9.Controls.Add(this.nudKumin);
            this.groupBox9.Location = new System.Drawing.Point(-4, 100);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(1076, 128);
            this.groupBox9.TabIndex = 4;
            this.groupBox9.TabStop = false;
            //ntxtNy
            ntxtNy.AllowNegative = false;
            ntxtNy.DigitsInGroup = 0;
            ntxtNy.Flags = 65536;
            ntxtNy.Location = new System.Drawing.Point(930, 15);
            ntxtNy.MaxDecimalPlaces = 20;
            ntxtNy.MaxLength = 13;
            ntxtNy.MaxWholeDigits = 20;
            ntxtNy.Name = "ntxtNy";
            ntxtNy.Prefix = "";
            ntxtNy.RangeMax = 1.7976931348623157E+308;
            ntxtNy.RangeMin = -1.7976931348623157E+308;
            ntxtNy.Size = new System.Drawing.Size(100, 23);
            ntxtNy.TabIndex = 1;
            ntxtNy.Text = "100";
            ntxtNy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ntxtNy.TextChanged += new System.EventHandler(this.DqGl_ValueChanged);
            //txtDQUshMax
            //
            this.txtDQUshMax.AllowNegative = false;
            this.txtDQUshMax.DigitsInGroup = 0;
            this.txtDQUshMax.Flags = 65536;
            this.txtDQUshMax.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtDQUshMax.Location = new System.Drawing.Point(569, 89);
            this.txtDQUshMax.MaxDecimalPlaces = 20;
            this.txtDQUshMax.MaxWholeDigits = 20;
            this.txtDQUshMax.Name = "txtDQUshMax";
            this.txtDQUshMax.Prefix = "";
            this.txtDQUshMax.RangeMax = 1.7976931348623157E+308D;
            this.txtDQUshMax.RangeMin = -1.7976931348623157E+308D;
            this.txtDQUshMax.Size = new System.Drawing.Size(100, 23);
            this.txtDQUshMax.TabIndex = 4;
            this.txtDQUshMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtDQUshMax.TextChanged += new System.EventHandler(this.DqGl_ValueChanged);
            //txtDQResult2
            //
            this.txtDQResult2.Location = new System.Drawing.Point(930, 89);
            this.txtDQResult2.Name = "txtDQResult2";
            this.txtDQResult2.ReadOnly = true;
            this.txtDQResult2.Size = new System.Drawing.Size(100, 23);
            this.txtDQResult2.TabIndex = 29;
            this.txtDQResult2.TabStop = false;
            this.txtDQResult2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtUeMin
            // 
            this.txtUeMin.Location = new System.Drawing.Point(569, 15);
            this.txtUeMin.Name = "txtUeMin";
            this.txtUeMin.ReadOnly = true;
            this.txtUeMin.Size = new System.Drawing.Size(100, 23);
            this.txtUeMin.TabIndex = 27;
            this.txtUeMin.TabStop = false;
            this.txtUeMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtUeMin.TextChanged += new System.EventHandler(this.DqGl_ValueChanged);
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(715, 55);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(105, 17);
            this.label70.TabIndex = 26;
            this.label70.Text = "对应一次侧定值/V";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(343, 92);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(129, 17);
            this.label65.TabIndex = 24;
            this.label65.Text = "安装处最大剩余电压/V";
            // 
            // ntxtDQUdz
            ntxtDQUdz.AllowNegative = false;
            ntxtDQUdz.DigitsInGroup = 0;
            ntxtDQUdz.Flags = 65536;
            ntxtDQUdz.ImeMode = System.Windows.Forms.ImeMode.Disable;
            ntxtDQUdz.Location = new System.Drawing.Point(569, 52);
            ntxtDQUdz.MaxDecimalPlaces = 20;
            ntxtDQUdz.MaxWholeDigits = 20;
            ntxtDQUdz.Name = "ntxtDQUdz";
            ntxtDQUdz.Prefix = "";
            ntxtDQUdz.RangeMax = 1.7976931348623157E+308;
            ntxtDQUdz.RangeMin = -1.7976931348623157E+308;
            ntxtDQUdz.Size = new System.Drawing.Size(100, 23);
            ntxtDQUdz.TabIndex = 2;
            ntxtDQUdz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            ntxtDQUdz.TextChanged += new System.EventHandler(this.DqFixed_ValueChanged);
            // 
            // txtDQUdz1
            // 
            this.txtDQUdz1.Location = new System.Drawing.Point(930, 52);
            this.txtDQUdz1.Name = "txtDQUdz1";
            this.txtDQUdz1.ReadOnly = true;
            this.txtDQUdz1.Size = new System.Drawing.Size(100, 23);
            this.txtDQUdz1.TabIndex = 17;
            this.txtDQUdz1.TabStop = false;
            this.txtDQUdz1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtDQKm2
            
            this.txtDQKm2.Location = new System.Drawing.Point(280, 89);
            this.txtDQKm2.Name = "txtDQKm2";
            this.txtDQKm2.ReadOnly = true;
            this.txtDQKm2.Size = new System.Drawing.Size(50, 23);
            this.txtDQKm2.TabIndex = 19;
            this.txtDQKm2.TabStop = false;
            this.txtDQKm2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nudDQKmS2
            // 
            this.nudDQKmS2.DecimalPlaces = 1;
            this.nudDQKmS2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nudDQKmS2.Increment = new decimal(new int[] {
            3,
            0,
            0,
            65536});
            this.nudDQKmS2.Location = new System.Drawing.Point(230, 89);
            this.nudDQKmS2.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudDQKmS2.Minimum = new decimal(new int[] {
            12,
            0,
            0,
            65536});
            this.nudDQKmS2.Name = "nudDQKmS2";
            this.nudDQKmS2.Size = new System.Drawing.Size(50, 23);
            this.nudDQKmS2.TabIndex = 3;
            this.nudDQKmS2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudDQKmS2.Value = new decimal(new int[] {
            15,
            0,
            0,
            65536});
            this.nudDQKmS2.ValueChanged += new System.EventHandler(this.DqGl_ValueChanged);
            // 
            // txtDQUz
            // 
            this.txtDQUz.Location = new System.Drawing.Point(230, 52);
            this.txtDQUz.Name = "txtDQUz";
            this.txtDQUz.ReadOnly = true;
            this.txtDQUz.Size = new System.Drawing.Size(100, 23);
            this.txtDQUz.TabIndex = 8;
            this.txtDQUz.TabStop = false;
            this.txtDQUz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDQUz.TextChanged += new System.EventHandler(this.txtDQUz_TextChanged);
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(6, 18);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(132, 17);
            this.label66.TabIndex = 7;
            this.label66.Text = "电压部分 最低工作倍数";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(715, 18);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(92, 17);
            this.label67.TabIndex = 5;
            this.label67.Text = "电压互感器变比";
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(715, 92);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(56, 17);
            this.label69.TabIndex = 20;
            this.label69.Text = "校验结果";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(343, 18);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(93, 17);
            this.label71.TabIndex = 3;
            this.label71.Text = "最低工作电压/V";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(6, 55);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(57, 17);
            this.label72.TabIndex = 9;
            this.label72.Text = "计算值/V";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(6, 92);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(109, 17);
            this.label74.TabIndex = 12;
            this.label74.Text = "最小灵敏度/灵敏度";
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(343, 55);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(57, 17);
            this.label75.TabIndex = 14;
            this.label75.Text = "整定值/V";
            // 
            // nudKumin
            // 
            this.nudKumin.DecimalPlaces = 2;
            this.nudKumin.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.nudKumin.Location = new System.Drawing.Point(230, 15);
            this.nudKumin.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudKumin.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudKumin.Name = "nudKumin";
            this.nudKumin.Size = new System.Drawing.Size(100, 23);
            this.nudKumin.TabIndex = 0;
            this.nudKumin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudKumin.Value = new decimal(new int[] {
            6,
            0,
            0,
            65536});
            this.nudKumin.ValueChanged += new System.EventHandler(this.DqGl_ValueChanged);
            
            this.tabPage4.Controls.Add(this.groupBox11);
            this.tabPage4.Controls.Add(this.groupBox12);
            this.tabPage4.Controls.Add(this.groupBox7);
            this.tabPage4.Controls.Add(this.groupBox13);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(1048, 323);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "差动保护";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.txtCDResult1);
            this.groupBox11.Controls.Add(this.ntxtCDnl1);
            this.groupBox11.Controls.Add(this.label82);            
            this.groupBox11.Controls.Add(this.label103);
            this.groupBox11.Controls.Add(this.txtCDKm1);
            this.groupBox11.Controls.Add(this.label68);
            this.groupBox11.Controls.Add(this.ntxtCDIdz);
            this.groupBox11.Controls.Add(this.nudCDKmS1);
            this.groupBox11.Controls.Add(this.ntxtCDIz);
            this.groupBox11.Controls.Add(this.nudCDKk1);
            this.groupBox11.Controls.Add(this.txtCDIdz1);
            this.groupBox11.Controls.Add(this.cbCdBhHV);
            this.groupBox11.Controls.Add(this.label80);
            this.groupBox11.Controls.Add(this.label81);
            this.groupBox11.Location = new System.Drawing.Point(-4, -12);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(1076, 89);
            this.groupBox11.TabIndex = 18;
            this.groupBox11.TabStop = false;
            // 
            // txtCDResult1
            // 
            this.txtCDResult1.Enabled = false;
            this.txtCDResult1.Location = new System.Drawing.Point(930, 52);
            this.txtCDResult1.Name = "txtCDResult1";
            this.txtCDResult1.ReadOnly = true;
            this.txtCDResult1.Size = new System.Drawing.Size(100, 23);
            this.txtCDResult1.TabIndex = 28;
            this.txtCDResult1.TabStop = false;
            this.txtCDResult1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ntxtCDnl1
            // 
            ntxtCDnl1.AllowNegative = false;
            ntxtCDnl1.DigitsInGroup = 0;
            ntxtCDnl1.Enabled = false;
            ntxtCDnl1.Flags = 65536;
            ntxtCDnl1.Location = new System.Drawing.Point(569, 15);
            ntxtCDnl1.MaxDecimalPlaces = 20;
            ntxtCDnl1.MaxLength = 13;
            ntxtCDnl1.MaxWholeDigits = 20;
            ntxtCDnl1.Name = "ntxtCDnl1";
            ntxtCDnl1.Prefix = "";
            ntxtCDnl1.RangeMax = 1.7976931348623157E+308;
            ntxtCDnl1.RangeMin = -1.7976931348623157E+308;
            ntxtCDnl1.Size = new System.Drawing.Size(100, 23);
            ntxtCDnl1.TabIndex = 2;
            ntxtCDnl1.Text = "1";
            ntxtCDnl1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ntxtCDnl1.TextChanged += new System.EventHandler(this.CdBh_ValueChanged);
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(343, 18);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(68, 17);
            this.label82.TabIndex = 27;
            this.label82.Text = "互感器变比";
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(715, 55);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(56, 17);
            this.label103.TabIndex = 22;
            this.label103.Text = "校验结果";
            // 
            // txtCDKm1
            // 
            this.txtCDKm1.Enabled = false;
            this.txtCDKm1.Location = new System.Drawing.Point(980, 15);
            this.txtCDKm1.Name = "txtCDKm1";
            this.txtCDKm1.ReadOnly = true;
            this.txtCDKm1.Size = new System.Drawing.Size(50, 23);
            this.txtCDKm1.TabIndex = 20;
            this.txtCDKm1.TabStop = false;
            this.txtCDKm1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(715, 17);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(109, 17);
            this.label68.TabIndex = 19;
            this.label68.Text = "最小灵敏度/灵敏度";
            // 
            // ntxtCDIdz
            // 
            ntxtCDIdz.AllowNegative = false;
            ntxtCDIdz.DigitsInGroup = 0;
            ntxtCDIdz.Enabled = false;
            ntxtCDIdz.Flags = 65536;
            ntxtCDIdz.Location = new System.Drawing.Point(569, 52);
            ntxtCDIdz.MaxDecimalPlaces = 20;
            ntxtCDIdz.MaxLength = 13;
            ntxtCDIdz.MaxWholeDigits = 20;
            ntxtCDIdz.Name = "ntxtCDIdz";
            ntxtCDIdz.Prefix = "";
            ntxtCDIdz.RangeMax = 1.7976931348623157E+308;
            ntxtCDIdz.RangeMin = -1.7976931348623157E+308;
            ntxtCDIdz.Size = new System.Drawing.Size(50, 23);
            ntxtCDIdz.TabIndex = 4;
            ntxtCDIdz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            ntxtCDIdz.TextChanged += new System.EventHandler(CdFixed_ValueChanged);            
            // 
            // nudCDKmS1
            // 
            this.nudCDKmS1.DecimalPlaces = 1;
            this.nudCDKmS1.Enabled = false;
            this.nudCDKmS1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nudCDKmS1.Increment = new decimal(new int[] {
            3,
            0,
            0,
            65536});
            this.nudCDKmS1.Location = new System.Drawing.Point(930, 15);
            this.nudCDKmS1.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudCDKmS1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCDKmS1.Name = "nudCDKmS1";
            this.nudCDKmS1.Size = new System.Drawing.Size(50, 23);
            this.nudCDKmS1.TabIndex = 3;
            this.nudCDKmS1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCDKmS1.Value = new decimal(new int[] {
            12,
            0,
            0,
            65536});
            this.nudCDKmS1.ValueChanged += new System.EventHandler(this.CdBh_ValueChanged);
            // 
            // ntxtCDIz
            this.ntxtCDIz.AllowNegative = true;
            this.ntxtCDIz.DigitsInGroup = 0;
            this.ntxtCDIz.Enabled = false;
            this.ntxtCDIz.Flags = 0;
            this.ntxtCDIz.Location = new System.Drawing.Point(230, 52);
            this.ntxtCDIz.MaxDecimalPlaces = 20;
            this.ntxtCDIz.MaxWholeDigits = 20;
            this.ntxtCDIz.Name = "ntxtCDIz";
            this.ntxtCDIz.Prefix = "";
            this.ntxtCDIz.RangeMax = 1.7976931348623157E+308;
            this.ntxtCDIz.RangeMin = -1.7976931348623157E+308;
            this.ntxtCDIz.ReadOnly = true;
            this.ntxtCDIz.Size = new System.Drawing.Size(100, 23);
            this.ntxtCDIz.TabIndex = 6;
            this.ntxtCDIz.TabStop = false;
            this.ntxtCDIz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ntxtCDIz.TextChanged += new System.EventHandler(this.ntxtCDIz_TextChanged);
            // 
            // nudCDKk1
            // 
            this.nudCDKk1.DecimalPlaces = 2;
            this.nudCDKk1.Enabled = false;
            this.nudCDKk1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nudCDKk1.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.nudCDKk1.Location = new System.Drawing.Point(230, 15);
            this.nudCDKk1.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.nudCDKk1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCDKk1.Name = "nudCDKk1";
            this.nudCDKk1.Size = new System.Drawing.Size(100, 23);
            this.nudCDKk1.TabIndex = 1;
            this.nudCDKk1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCDKk1.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudCDKk1.ValueChanged += new System.EventHandler(this.CdBh_ValueChanged);
            // 
            // txtCDIdz1
            this.txtCDIdz1.Enabled = false;
            this.txtCDIdz1.Location = new System.Drawing.Point(619, 52);
            this.txtCDIdz1.Name = "txtCDIdz1";
            this.txtCDIdz1.ReadOnly = true;
            this.txtCDIdz1.Size = new System.Drawing.Size(50, 23);
            this.txtCDIdz1.TabIndex = 9;
            this.txtCDIdz1.TabStop = false;
            this.txtCDIdz1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbCdBhHV
            // 
            this.cbCdBhHV.AutoSize = true;
            this.cbCdBhHV.Font = new System.Drawing.Font("微软雅黑", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbCdBhHV.Location = new System.Drawing.Point(9, 17);
            this.cbCdBhHV.Name = "cbCdBhHV";
            this.cbCdBhHV.Size = new System.Drawing.Size(139, 20);
            this.cbCdBhHV.TabIndex = 0;
            this.cbCdBhHV.Text = "高压侧差动速断 可靠系数";
            this.cbCdBhHV.UseVisualStyleBackColor = true;
            this.cbCdBhHV.CheckedChanged += new System.EventHandler(this.cbCdBhHV_CheckedChanged);
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(343, 55);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(146, 17);
            this.label80.TabIndex = 7;
            this.label80.Text = "整定值/对应一次侧定值/A";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(6, 55);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(57, 17);
            this.label81.TabIndex = 5;
            this.label81.Text = "计算值/A";
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.txtCDResult2);
            this.groupBox12.Controls.Add(this.ntxtCDnl2);
            this.groupBox12.Controls.Add(this.label83);            
            this.groupBox12.Controls.Add(this.txtCDKm2);
            this.groupBox12.Controls.Add(this.label84);
            this.groupBox12.Controls.Add(this.ntxtCDIdz2);
            this.groupBox12.Controls.Add(this.nudCDKmS2);
            this.groupBox12.Controls.Add(this.ntxtCDIz2);
            this.groupBox12.Controls.Add(this.nudCDKk2);
            this.groupBox12.Controls.Add(this.txtCDIdz21);
            this.groupBox12.Controls.Add(this.label85);
            this.groupBox12.Controls.Add(this.label86);
            this.groupBox12.Controls.Add(this.label87);
            this.groupBox12.Controls.Add(this.cbCdBhLV);
            this.groupBox12.Location = new System.Drawing.Point(-4, 64);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(1076, 89);
            this.groupBox12.TabIndex = 19;
            this.groupBox12.TabStop = false;
            // 
            // txtCDResult2
            // 
            this.txtCDResult2.Enabled = false;
            this.txtCDResult2.Location = new System.Drawing.Point(930, 53);
            this.txtCDResult2.Name = "txtCDResult2";
            this.txtCDResult2.ReadOnly = true;
            this.txtCDResult2.Size = new System.Drawing.Size(100, 23);
            this.txtCDResult2.TabIndex = 36;
            this.txtCDResult2.TabStop = false;
            this.txtCDResult2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ntxtCDnl2
            // 
            ntxtCDnl2.AllowNegative = false;
            ntxtCDnl2.DigitsInGroup = 0;
            ntxtCDnl2.Enabled = false;
            ntxtCDnl2.Flags = 65536;
            ntxtCDnl2.Location = new System.Drawing.Point(569, 13);
            ntxtCDnl2.MaxDecimalPlaces = 20;
            ntxtCDnl2.MaxLength = 13;
            ntxtCDnl2.MaxWholeDigits = 20;
            ntxtCDnl2.Name = "ntxtCDnl2";
            ntxtCDnl2.Prefix = "";
            ntxtCDnl2.RangeMax = 1.7976931348623157E+308;
            ntxtCDnl2.RangeMin = -1.7976931348623157E+308;
            ntxtCDnl2.Size = new System.Drawing.Size(100, 23);
            ntxtCDnl2.TabIndex = 2;
            ntxtCDnl2.Text = "1";
            ntxtCDnl2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ntxtCDnl2.TextChanged += new System.EventHandler(this.CdBh_ValueChanged);
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(715, 58);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(56, 17);
            this.label83.TabIndex = 35;
            this.label83.Text = "校验结果";
            // 
            // txtCDKm2
            this.txtCDKm2.Enabled = false;
            this.txtCDKm2.Location = new System.Drawing.Point(980, 15);
            this.txtCDKm2.Name = "txtCDKm2";
            this.txtCDKm2.ReadOnly = true;
            this.txtCDKm2.Size = new System.Drawing.Size(50, 23);
            this.txtCDKm2.TabIndex = 33;
            this.txtCDKm2.TabStop = false;
            this.txtCDKm2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(715, 20);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(109, 17);
            this.label84.TabIndex = 32;
            this.label84.Text = "最小灵敏度/灵敏度";
            // 
            // ntxtCDIdz2
            ntxtCDIdz2.AllowNegative = false;
            ntxtCDIdz2.DigitsInGroup = 0;
            ntxtCDIdz2.Enabled = false;
            ntxtCDIdz2.Flags = 65536;
            ntxtCDIdz2.Location = new System.Drawing.Point(569, 51);
            ntxtCDIdz2.MaxDecimalPlaces = 20;
            ntxtCDIdz2.MaxLength = 13;
            ntxtCDIdz2.MaxWholeDigits = 20;
            ntxtCDIdz2.Name = "ntxtCDIdz2";
            ntxtCDIdz2.Prefix = "";
            ntxtCDIdz2.RangeMax = 1.7976931348623157E+308;
            ntxtCDIdz2.RangeMin = -1.7976931348623157E+308;
            ntxtCDIdz2.Size = new System.Drawing.Size(50, 23);
            ntxtCDIdz2.TabIndex = 4;
            ntxtCDIdz2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            ntxtCDIdz2.TextChanged += new System.EventHandler(CdFixed_ValueChanged);            
            // 
            // nudCDKmS2
            // 
            this.nudCDKmS2.DecimalPlaces = 1;
            this.nudCDKmS2.Enabled = false;
            this.nudCDKmS2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nudCDKmS2.Increment = new decimal(new int[] {
            3,
            0,
            0,
            65536});
            this.nudCDKmS2.Location = new System.Drawing.Point(930, 15);
            this.nudCDKmS2.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudCDKmS2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCDKmS2.Name = "nudCDKmS2";
            this.nudCDKmS2.Size = new System.Drawing.Size(50, 23);
            this.nudCDKmS2.TabIndex = 3;
            this.nudCDKmS2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCDKmS2.Value = new decimal(new int[] {
            12,
            0,
            0,
            65536});
            this.nudCDKmS2.ValueChanged += new System.EventHandler(this.CdBh_ValueChanged);
            // 
            // ntxtCDIz2
            this.ntxtCDIz2.AllowNegative = true;
            this.ntxtCDIz2.DigitsInGroup = 0;
            this.ntxtCDIz2.Enabled = false;
            this.ntxtCDIz2.Flags = 0;
            this.ntxtCDIz2.Location = new System.Drawing.Point(230, 54);
            this.ntxtCDIz2.MaxDecimalPlaces = 20;
            this.ntxtCDIz2.MaxWholeDigits = 20;
            this.ntxtCDIz2.Name = "ntxtCDIz2";
            this.ntxtCDIz2.Prefix = "";
            this.ntxtCDIz2.RangeMax = 1.7976931348623157E+308;
            this.ntxtCDIz2.RangeMin = -1.7976931348623157E+308;
            this.ntxtCDIz2.ReadOnly = true;
            this.ntxtCDIz2.Size = new System.Drawing.Size(100, 23);
            this.ntxtCDIz2.TabIndex = 29;
            this.ntxtCDIz2.TabStop = false;
            this.ntxtCDIz2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ntxtCDIz2.TextChanged += new System.EventHandler(this.ntxtCDIz2_TextChanged);
            // 
            // nudCDKk2
            // 
            this.nudCDKk2.DecimalPlaces = 2;
            this.nudCDKk2.Enabled = false;
            this.nudCDKk2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nudCDKk2.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.nudCDKk2.Location = new System.Drawing.Point(230, 17);
            this.nudCDKk2.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.nudCDKk2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCDKk2.Name = "nudCDKk2";
            this.nudCDKk2.Size = new System.Drawing.Size(100, 23);
            this.nudCDKk2.TabIndex = 1;
            this.nudCDKk2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCDKk2.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudCDKk2.ValueChanged += new System.EventHandler(this.CdBh_ValueChanged);
            // 
            // txtCDIdz21
            this.txtCDIdz21.Enabled = false;
            this.txtCDIdz21.Location = new System.Drawing.Point(619, 51);
            this.txtCDIdz21.Name = "txtCDIdz21";
            this.txtCDIdz21.ReadOnly = true;
            this.txtCDIdz21.Size = new System.Drawing.Size(50, 23);
            this.txtCDIdz21.TabIndex = 31;
            this.txtCDIdz21.TabStop = false;
            this.txtCDIdz21.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(343, 57);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(146, 17);
            this.label85.TabIndex = 30;
            this.label85.Text = "整定值/对应一次侧定值/A";
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(6, 55);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(57, 17);
            this.label86.TabIndex = 28;
            this.label86.Text = "计算值/A";
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(343, 20);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(68, 17);
            this.label87.TabIndex = 25;
            this.label87.Text = "互感器变比";
            // 
            // cbCdBhLV
            // 
            this.cbCdBhLV.AutoSize = true;
            this.cbCdBhLV.Font = new System.Drawing.Font("微软雅黑", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbCdBhLV.Location = new System.Drawing.Point(9, 17);
            this.cbCdBhLV.Name = "cbCdBhLV";
            this.cbCdBhLV.Size = new System.Drawing.Size(139, 20);
            this.cbCdBhLV.TabIndex = 0;
            this.cbCdBhLV.Text = "低压侧差动速断 可靠系数";
            this.cbCdBhLV.UseVisualStyleBackColor = true;
            this.cbCdBhLV.CheckedChanged += new System.EventHandler(this.cbCdBhLV_CheckedChanged);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.ntxtTAIdz);
            this.groupBox7.Controls.Add(this.ntxtTAI2e);
            this.groupBox7.Controls.Add(this.ntxtTAIz);
            this.groupBox7.Controls.Add(this.nudTAK);
            this.groupBox7.Controls.Add(this.cbTa);
            this.groupBox7.Controls.Add(this.label90);
            this.groupBox7.Controls.Add(this.label91);
            this.groupBox7.Location = new System.Drawing.Point(-4, 140);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(1076, 53);
            this.groupBox7.TabIndex = 21;
            this.groupBox7.TabStop = false;
            // 
            // ntxtTAIdz
            // 
            ntxtTAIdz.AllowNegative = false;
            ntxtTAIdz.DigitsInGroup = 0;
            ntxtTAIdz.Enabled = false;
            ntxtTAIdz.Flags = 65536;
            ntxtTAIdz.Location = new System.Drawing.Point(980, 12);
            ntxtTAIdz.MaxDecimalPlaces = 20;
            ntxtTAIdz.MaxLength = 13;
            ntxtTAIdz.MaxWholeDigits = 20;
            ntxtTAIdz.Name = "ntxtTAIdz";
            ntxtTAIdz.Prefix = "";
            ntxtTAIdz.RangeMax = 1.7976931348623157E+308;
            ntxtTAIdz.RangeMin = -1.7976931348623157E+308;
            ntxtTAIdz.Size = new System.Drawing.Size(50, 23);
            ntxtTAIdz.TabIndex = 4;
            ntxtTAIdz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            ntxtTAIdz.TextChanged += new System.EventHandler(CdFixed_ValueChanged);            
            // 
            // ntxtTAI2e
            // 
            ntxtTAI2e.AllowNegative = false;
            ntxtTAI2e.DigitsInGroup = 0;
            ntxtTAI2e.Enabled = false;
            ntxtTAI2e.Flags = 65536;
            ntxtTAI2e.Location = new System.Drawing.Point(569, 15);
            ntxtTAI2e.MaxDecimalPlaces = 20;
            ntxtTAI2e.MaxLength = 13;
            ntxtTAI2e.MaxWholeDigits = 20;
            ntxtTAI2e.Name = "ntxtTAI2e";
            ntxtTAI2e.Prefix = "";
            ntxtTAI2e.RangeMax = 1.7976931348623157E+308;
            ntxtTAI2e.RangeMin = -1.7976931348623157E+308;
            ntxtTAI2e.Size = new System.Drawing.Size(100, 23);
            ntxtTAI2e.TabIndex = 2;
            ntxtTAI2e.Text = "1";
            ntxtTAI2e.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ntxtTAI2e.TextChanged += new System.EventHandler(this.CdBh_ValueChanged);
            // 
            // ntxtTAIz
            // 
            ntxtTAIz.AllowNegative = false;
            ntxtTAIz.DigitsInGroup = 0;
            ntxtTAIz.Enabled = false;
            ntxtTAIz.Flags = 65536;
            ntxtTAIz.Location = new System.Drawing.Point(930, 12);
            ntxtTAIz.MaxDecimalPlaces = 20;
            ntxtTAIz.MaxLength = 13;
            ntxtTAIz.MaxWholeDigits = 20;
            ntxtTAIz.Name = "ntxtTAIz";
            ntxtTAIz.Prefix = "";
            ntxtTAIz.RangeMax = 1.7976931348623157E+308;
            ntxtTAIz.RangeMin = -1.7976931348623157E+308;
            ntxtTAIz.ReadOnly = true;
            ntxtTAIz.Size = new System.Drawing.Size(50, 23);
            ntxtTAIz.TabIndex = 3;
            ntxtTAIz.TabStop = false;
            ntxtTAIz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ntxtTAIz.TextChanged += new System.EventHandler(this.ntxtTAIz_TextChanged);
            // 
            // nudTAK
            // 
            this.nudTAK.Enabled = false;
            this.nudTAK.Location = new System.Drawing.Point(230, 16);
            this.nudTAK.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            this.nudTAK.Name = "nudTAK";
            this.nudTAK.Size = new System.Drawing.Size(100, 23);
            this.nudTAK.TabIndex = 1;
            this.nudTAK.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudTAK.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.nudTAK.ValueChanged += new System.EventHandler(this.CdBh_ValueChanged);
            // 
            // cbTa
            // 
            this.cbTa.AutoSize = true;
            this.cbTa.Location = new System.Drawing.Point(9, 17);
            this.cbTa.Name = "cbTa";
            this.cbTa.Size = new System.Drawing.Size(134, 21);
            this.cbTa.TabIndex = 0;
            this.cbTa.Text = "TA断线报警 系数/%";
            this.cbTa.UseVisualStyleBackColor = true;
            this.cbTa.CheckedChanged += new System.EventHandler(this.cbTA_CheckedChanged);
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(343, 19);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(141, 17);
            this.label90.TabIndex = 2;
            this.label90.Text = "互感器二次侧额定电流/A";
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(715, 17);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(98, 17);
            this.label91.TabIndex = 4;
            this.label91.Text = "计算值/整定值/A";
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.label88);
            this.groupBox13.Controls.Add(this.nudCDt);
            this.groupBox13.Controls.Add(this.ntxtCDIdzb);
            this.groupBox13.Controls.Add(this.txtCDIdzb1);
            this.groupBox13.Controls.Add(this.txtCDIzb);
            this.groupBox13.Controls.Add(this.nudCDK3);
            this.groupBox13.Controls.Add(this.cbCDDlbh);
            this.groupBox13.Controls.Add(this.label94);
            this.groupBox13.Controls.Add(this.label95);
            this.groupBox13.Controls.Add(this.label96);
            this.groupBox13.Location = new System.Drawing.Point(-4, 180);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(1076, 98);
            this.groupBox13.TabIndex = 20;
            this.groupBox13.TabStop = false;
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(343, 19);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(68, 17);
            this.label88.TabIndex = 376;
            this.label88.Text = "不平衡系数";
            // 
            // nudCDt
            // 
            this.nudCDt.DecimalPlaces = 2;
            this.nudCDt.Enabled = false;
            this.nudCDt.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nudCDt.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudCDt.Location = new System.Drawing.Point(930, 54);
            this.nudCDt.Name = "nudCDt";
            this.nudCDt.Size = new System.Drawing.Size(100, 23);
            this.nudCDt.TabIndex = 4;
            this.nudCDt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCDt.Value = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.nudCDt.ValueChanged += new System.EventHandler(this.CdBh_ValueChanged);
            // 
            // ntxtCDIdzb
            ntxtCDIdzb.AllowNegative = false;
            ntxtCDIdzb.DigitsInGroup = 0;
            ntxtCDIdzb.Enabled = false;
            ntxtCDIdzb.Flags = 65536;
            ntxtCDIdzb.Location = new System.Drawing.Point(569, 54);
            ntxtCDIdzb.MaxDecimalPlaces = 20;
            ntxtCDIdzb.MaxLength = 13;
            ntxtCDIdzb.MaxWholeDigits = 20;
            ntxtCDIdzb.Name = "ntxtCDIdzb";
            ntxtCDIdzb.Prefix = "";
            ntxtCDIdzb.RangeMax = 1.7976931348623157E+308;
            ntxtCDIdzb.RangeMin = -1.7976931348623157E+308;
            ntxtCDIdzb.Size = new System.Drawing.Size(50, 23);
            ntxtCDIdzb.TabIndex = 3;
            ntxtCDIdzb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            ntxtCDIdzb.TextChanged += new System.EventHandler(CdFixed_ValueChanged);            
            // 
            // txtCDIdzb1
            this.txtCDIdzb1.Enabled = false;
            this.txtCDIdzb1.Location = new System.Drawing.Point(619, 54);
            this.txtCDIdzb1.Name = "txtCDIdzb1";
            this.txtCDIdzb1.ReadOnly = true;
            this.txtCDIdzb1.Size = new System.Drawing.Size(50, 23);
            this.txtCDIdzb1.TabIndex = 375;
            this.txtCDIdzb1.TabStop = false;
            this.txtCDIdzb1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCDIzb
            this.txtCDIzb.Enabled = false;
            this.txtCDIzb.Location = new System.Drawing.Point(230, 53);
            this.txtCDIzb.Name = "txtCDIzb";
            this.txtCDIzb.ReadOnly = true;
            this.txtCDIzb.Size = new System.Drawing.Size(100, 23);
            this.txtCDIzb.TabIndex = 3;
            this.txtCDIzb.TabStop = false;
            this.txtCDIzb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCDIzb.TextChanged += new System.EventHandler(this.txtCDIzb_TextChanged);
            // 
            // nudCDK3
            // 
            this.nudCDK3.DecimalPlaces = 2;
            this.nudCDK3.Enabled = false;
            this.nudCDK3.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.nudCDK3.Location = new System.Drawing.Point(569, 17);
            this.nudCDK3.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCDK3.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudCDK3.Name = "nudCDK3";
            this.nudCDK3.Size = new System.Drawing.Size(100, 23);
            this.nudCDK3.TabIndex = 1;
            this.nudCDK3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCDK3.Value = new decimal(new int[] {
            8,
            0,
            0,
            65536});
            this.nudCDK3.ValueChanged += new System.EventHandler(this.CdBh_ValueChanged);
            // 
            // cbCDDlbh
            // 
            this.cbCDDlbh.AutoSize = true;
            this.cbCDDlbh.Location = new System.Drawing.Point(9, 18);
            this.cbCDDlbh.Name = "cbCDDlbh";
            this.cbCDDlbh.Size = new System.Drawing.Size(147, 21);
            this.cbCDDlbh.TabIndex = 0;
            this.cbCDDlbh.Text = "高压侧不平衡电流保护";
            this.cbCDDlbh.UseVisualStyleBackColor = true;
            this.cbCDDlbh.CheckedChanged += new System.EventHandler(this.cbCDDlbh_CheckedChanged);
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(715, 60);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(43, 17);
            this.label94.TabIndex = 11;
            this.label94.Text = "时限/s";
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(6, 56);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(57, 17);
            this.label95.TabIndex = 2;
            this.label95.Text = "计算值/A";
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(343, 56);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(146, 17);
            this.label96.TabIndex = 4;
            this.label96.Text = "整定值/对应一次侧定值/A";
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.groupBox10);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(1048, 323);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "比率差动";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.txtBLResult);
            this.groupBox10.Controls.Add(this.cbxIzd);
            this.groupBox10.Controls.Add(this.ntxtNld);
            this.groupBox10.Controls.Add(this.ntxtI2d);
            this.groupBox10.Controls.Add(this.nudK21);
            this.groupBox10.Controls.Add(this.label113);
            this.groupBox10.Controls.Add(this.label111);
            this.groupBox10.Controls.Add(this.txtKm);
            this.groupBox10.Controls.Add(this.label112);
            this.groupBox10.Controls.Add(this.nudKmS);
            this.groupBox10.Controls.Add(this.label110);
            this.groupBox10.Controls.Add(this.ntxtNlg);
            this.groupBox10.Controls.Add(this.ntxtIzd);
            this.groupBox10.Controls.Add(this.ntxtIdz);
            this.groupBox10.Controls.Add(this.label116);
            this.groupBox10.Controls.Add(this.nudKres);
            this.groupBox10.Controls.Add(this.label126);
            this.groupBox10.Controls.Add(this.ntxtIres);
            this.groupBox10.Controls.Add(this.label125);
            this.groupBox10.Controls.Add(this.nudKz);
            this.groupBox10.Controls.Add(this.label124);
            this.groupBox10.Controls.Add(this.label123);
            this.groupBox10.Controls.Add(this.nudDm);
            this.groupBox10.Controls.Add(this.label115);
            this.groupBox10.Controls.Add(this.ntxtIzmin);
            this.groupBox10.Controls.Add(this.ntxtDU);
            this.groupBox10.Controls.Add(this.nudKb);
            this.groupBox10.Controls.Add(this.cbGCSY);
            this.groupBox10.Controls.Add(this.label122);
            this.groupBox10.Controls.Add(this.cbBLCDBH);            
            this.groupBox10.Controls.Add(this.cbxKc);
            this.groupBox10.Controls.Add(this.label109);
            this.groupBox10.Controls.Add(this.label121);
            this.groupBox10.Controls.Add(this.nudKk);
            this.groupBox10.Controls.Add(this.label118);            
            this.groupBox10.Controls.Add(this.label135);
            this.groupBox10.Controls.Add(this.label93);
            this.groupBox10.Location = new System.Drawing.Point(-4, -12);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(1073, 239);
            this.groupBox10.TabIndex = 22;
            this.groupBox10.TabStop = false;
            // 
            // txtBLResult
            // 
            this.txtBLResult.Enabled = false;
            this.txtBLResult.Location = new System.Drawing.Point(569, 201);
            this.txtBLResult.Name = "txtBLResult";
            this.txtBLResult.ReadOnly = true;
            this.txtBLResult.Size = new System.Drawing.Size(100, 23);
            this.txtBLResult.TabIndex = 65;
            this.txtBLResult.TabStop = false;
            this.txtBLResult.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbxIzd
            // 
            this.cbxIzd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxIzd.Enabled = false;
            this.cbxIzd.FormattingEnabled = true;
            this.cbxIzd.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbxIzd.Items.AddRange(new object[] {
            "双绕组",
            "三绕组"});
            this.cbxIzd.Location = new System.Drawing.Point(280, 162);
            this.cbxIzd.Name = "cbxIzd";
        }
    }
}
