using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Media;
using System.Windows.Forms;

namespace PSDesigner
{
    public partial class GkForm : BaseForm, IMessage
    {
        /// <summary>
        /// 横联差动部分界面
        /// </summary>
        private void InitializeComponentPart5()
        {
            //横联差动pan
            this.tabPageTransverse.Controls.Add(this.label111);
            this.tabPageTransverse.Controls.Add(this.txtTSIz);
            this.tabPageTransverse.Controls.Add(this.label110);
            this.tabPageTransverse.Controls.Add(this.txtTSIu2);
            this.tabPageTransverse.Controls.Add(this.label109);
            this.tabPageTransverse.Controls.Add(this.txtTSC);
            this.tabPageTransverse.Controls.Add(this.label108);
            this.tabPageTransverse.Controls.Add(this.txtTSx1);
            this.tabPageTransverse.Controls.Add(this.txtTSr1);
            this.tabPageTransverse.Controls.Add(this.label104);
            this.tabPageTransverse.Controls.Add(this.txtTSIu1);
            this.tabPageTransverse.Controls.Add(this.label103);
            this.tabPageTransverse.Controls.Add(this.txtTSK1);
            this.tabPageTransverse.Controls.Add(this.label100);
            this.tabPageTransverse.Controls.Add(this.cmbTSK1);
            this.tabPageTransverse.Controls.Add(this.label9);
            this.tabPageTransverse.Controls.Add(this.label96);
            this.tabPageTransverse.Controls.Add(this.udTSK);
            this.tabPageTransverse.Controls.Add(this.chkTransverse);
            this.tabPageTransverse.Location = new System.Drawing.Point(4, 71);
            this.tabPageTransverse.Name = "tabPageTransverse";
            this.tabPageTransverse.Size = new System.Drawing.Size(737, 134);
            this.tabPageTransverse.TabIndex = 9;
            this.tabPageTransverse.Text = "横联差动";
            this.tabPageTransverse.UseVisualStyleBackColor = true;
            // 
            // udTSK2
            // 
            this.udTSK2.DecimalPlaces = 2;
            this.udTSK2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udTSK2.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.udTSK2.Location = new System.Drawing.Point(397, 34);
            this.udTSK2.Name = "udTSK2";
            this.udTSK2.Size = new System.Drawing.Size(80, 23);
            this.udTSK2.TabIndex = 341;
            this.udTSK2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udTSK2.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.udTSK2.ValueChanged += new System.EventHandler(this.TSMain_ValueChanged);
            this.udTSK2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udTSK2.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // txtTSLd
            // 
            this.txtTSLd.Enabled = false;
            this.txtTSLd.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtTSLd.Location = new System.Drawing.Point(651, 141);
            this.txtTSLd.Name = "txtTSLd";
            this.txtTSLd.ReadOnly = true;
            this.txtTSLd.Size = new System.Drawing.Size(80, 23);
            this.txtTSLd.TabIndex = 340;
            this.txtTSLd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Location = new System.Drawing.Point(510, 144);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(79, 17);
            this.label112.TabIndex = 339;
            this.label112.Text = "死区长度/km";
            // 
            // txtTSResult
            // 
            this.txtTSResult.Enabled = false;
            this.txtTSResult.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtTSResult.Location = new System.Drawing.Point(397, 141);
            this.txtTSResult.Name = "txtTSResult";
            this.txtTSResult.ReadOnly = true;
            this.txtTSResult.Size = new System.Drawing.Size(80, 23);
            this.txtTSResult.TabIndex = 338;
            this.txtTSResult.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Location = new System.Drawing.Point(256, 144);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(56, 17);
            this.label107.TabIndex = 337;
            this.label107.Text = "校验结果";
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Location = new System.Drawing.Point(2, 117);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(92, 17);
            this.label106.TabIndex = 336;
            this.label106.Text = "灵敏度校验基准";
            // 
            // udTSKmj
            // 
            this.udTSKmj.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udTSKmj.Location = new System.Drawing.Point(143, 115);
            this.udTSKmj.Name = "udTSKmj";
            this.udTSKmj.Size = new System.Drawing.Size(80, 23);
            this.udTSKmj.TabIndex = 335;
            this.udTSKmj.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udTSKmj.Value = new decimal(new int[] {
            15,
            0,
            0,
            65536});
            this.udTSKmj.ValueChanged += new System.EventHandler(this.TSMain_ValueChanged);
            this.udTSKmj.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udTSKmj.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // txtTSKm
            // 
            this.txtTSKm.Enabled = false;
            this.txtTSKm.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtTSKm.Location = new System.Drawing.Point(143, 141);
            this.txtTSKm.Name = "txtTSKm";
            this.txtTSKm.ReadOnly = true;
            this.txtTSKm.Size = new System.Drawing.Size(80, 23);
            this.txtTSKm.TabIndex = 334;
            this.txtTSKm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Location = new System.Drawing.Point(2, 144);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(44, 17);
            this.label105.TabIndex = 333;
            this.label105.Text = "灵敏度";
            // 
            // txtTSx2
            // 
            this.txtTSx2.AllowNegative = true;
            this.txtTSx2.DigitsInGroup = 0;
            this.txtTSx2.Enabled = false;
            this.txtTSx2.Flags = 0;
            this.txtTSx2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtTSx2.Location = new System.Drawing.Point(437, 60);
            this.txtTSx2.MaxDecimalPlaces = 20;
            this.txtTSx2.MaxWholeDigits = 20;
            this.txtTSx2.Name = "txtTSx2";
            this.txtTSx2.Prefix = "";
            this.txtTSx2.RangeMax = 1.7976931348623157E+308D;
            this.txtTSx2.RangeMin = -1.7976931348623157E+308D;
            this.txtTSx2.Size = new System.Drawing.Size(40, 23);
            this.txtTSx2.TabIndex = 332;
            this.txtTSx2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTSx2.TextChanged += new System.EventHandler(this.TSMain_ValueChanged);
            // 
            // txtTSr2
            // 
            this.txtTSr2.AllowNegative = true;
            this.txtTSr2.DigitsInGroup = 0;
            this.txtTSr2.Enabled = false;
            this.txtTSr2.Flags = 0;
            this.txtTSr2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtTSr2.Location = new System.Drawing.Point(397, 60);
            this.txtTSr2.MaxDecimalPlaces = 20;
            this.txtTSr2.MaxWholeDigits = 20;
            this.txtTSr2.Name = "txtTSr2";
            this.txtTSr2.Prefix = "";
            this.txtTSr2.RangeMax = 1.7976931348623157E+308D;
            this.txtTSr2.RangeMin = -1.7976931348623157E+308D;
            this.txtTSr2.Size = new System.Drawing.Size(40, 23);
            this.txtTSr2.TabIndex = 331;
            this.txtTSr2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTSr2.TextChanged += new System.EventHandler(this.TSMain_ValueChanged);
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label102.Location = new System.Drawing.Point(256, 61);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(136, 15);
            this.label102.TabIndex = 330;
            this.label102.Text = "乙线路电阻r2、电抗x2/Ω";
            // 
            // txtTSIdz
            // 
            this.txtTSIdz.Enabled = false;
            this.txtTSIdz.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtTSIdz.Location = new System.Drawing.Point(397, 114);
            this.txtTSIdz.Name = "txtTSIdz";
            this.txtTSIdz.ReadOnly = true;
            this.txtTSIdz.Size = new System.Drawing.Size(80, 23);
            this.txtTSIdz.TabIndex = 329;
            this.txtTSIdz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(256, 117);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(117, 17);
            this.label89.TabIndex = 328;
            this.label89.Text = "对应一次侧整定值/A";
            // 
            // txtTSIdz2
            // 
            this.txtTSIdz2.Enabled = false;
            this.txtTSIdz2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtTSIdz2.Location = new System.Drawing.Point(651, 114);
            this.txtTSIdz2.Name = "txtTSIdz2";
            this.txtTSIdz2.Size = new System.Drawing.Size(80, 23);
            this.txtTSIdz2.TabIndex = 327;
            this.txtTSIdz2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTSIdz2.TextChanged += new System.EventHandler(this.TSMain_ValueChanged);
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(510, 117);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(57, 17);
            this.label111.TabIndex = 326;
            this.label111.Text = "整定值/A";
            // 
            // txtTSIz
            // 
            this.txtTSIz.Enabled = false;
            this.txtTSIz.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtTSIz.Location = new System.Drawing.Point(651, 87);
            this.txtTSIz.Name = "txtTSIz";
            this.txtTSIz.ReadOnly = true;
            this.txtTSIz.Size = new System.Drawing.Size(80, 23);
            this.txtTSIz.TabIndex = 325;
            this.txtTSIz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label110.Location = new System.Drawing.Point(510, 88);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(77, 12);
            this.label110.TabIndex = 324;
            this.label110.Text = "整定计算值/A";
            // 
            // txtTSIu2
            // 
            this.txtTSIu2.Enabled = false;
            this.txtTSIu2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtTSIu2.Location = new System.Drawing.Point(143, 87);
            this.txtTSIu2.Name = "txtTSIu2";
            this.txtTSIu2.ReadOnly = true;
            this.txtTSIu2.Size = new System.Drawing.Size(80, 23);
            this.txtTSIu2.TabIndex = 323;
            this.txtTSIu2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Font = new System.Drawing.Font("宋体", 9F);
            this.label109.Location = new System.Drawing.Point(2, 90);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(125, 12);
            this.label109.TabIndex = 322;
            this.label109.Text = "阻抗不等不平衡电流/A";
            // 
            // txtTSC
            // 
            this.txtTSC.Enabled = false;
            this.txtTSC.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtTSC.Location = new System.Drawing.Point(651, 60);
            this.txtTSC.Name = "txtTSC";
            this.txtTSC.ReadOnly = true;
            this.txtTSC.Size = new System.Drawing.Size(80, 23);
            this.txtTSC.TabIndex = 321;
            this.txtTSC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(510, 63);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(140, 17);
            this.label108.TabIndex = 320;
            this.label108.Text = "双回线电流差值比例系数";
            // 
            // txtTSx1
            // 
            this.txtTSx1.AllowNegative = true;
            this.txtTSx1.DigitsInGroup = 0;
            this.txtTSx1.Enabled = false;
            this.txtTSx1.Flags = 0;
            this.txtTSx1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtTSx1.Location = new System.Drawing.Point(183, 60);
            this.txtTSx1.MaxDecimalPlaces = 20;
            this.txtTSx1.MaxWholeDigits = 20;
            this.txtTSx1.Name = "txtTSx1";
            this.txtTSx1.Prefix = "";
            this.txtTSx1.RangeMax = 1.7976931348623157E+308D;
            this.txtTSx1.RangeMin = -1.7976931348623157E+308D;
            this.txtTSx1.Size = new System.Drawing.Size(40, 23);
            this.txtTSx1.TabIndex = 317;
            this.txtTSx1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTSx1.TextChanged += new System.EventHandler(this.TSMain_ValueChanged);
            // 
            // txtTSr1
            // 
            this.txtTSr1.AllowNegative = true;
            this.txtTSr1.DigitsInGroup = 0;
            this.txtTSr1.Enabled = false;
            this.txtTSr1.Flags = 0;
            this.txtTSr1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtTSr1.Location = new System.Drawing.Point(143, 60);
            this.txtTSr1.MaxDecimalPlaces = 20;
            this.txtTSr1.MaxWholeDigits = 20;
            this.txtTSr1.Name = "txtTSr1";
            this.txtTSr1.Prefix = "";
            this.txtTSr1.RangeMax = 1.7976931348623157E+308D;
            this.txtTSr1.RangeMin = -1.7976931348623157E+308D;
            this.txtTSr1.Size = new System.Drawing.Size(40, 23);
            this.txtTSr1.TabIndex = 313;
            this.txtTSr1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTSr1.TextChanged += new System.EventHandler(this.TSMain_ValueChanged);
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label104.Location = new System.Drawing.Point(2, 61);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(136, 15);
            this.label104.TabIndex = 312;
            this.label104.Text = "甲线路电阻r1、电抗x1/Ω";
            // 
            // txtTSIu1
            // 
            this.txtTSIu1.Enabled = false;
            this.txtTSIu1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtTSIu1.Location = new System.Drawing.Point(651, 33);
            this.txtTSIu1.Name = "txtTSIu1";
            this.txtTSIu1.ReadOnly = true;
            this.txtTSIu1.Size = new System.Drawing.Size(80, 23);
            this.txtTSIu1.TabIndex = 311;
            this.txtTSIu1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(510, 36);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(105, 17);
            this.label103.TabIndex = 310;
            this.label103.Text = "误差不平衡电流/A";
            // 
            // txtTSK1
            // 
            this.txtTSK1.Enabled = false;
            this.txtTSK1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtTSK1.Location = new System.Drawing.Point(143, 32);
            this.txtTSK1.Name = "txtTSK1";
            this.txtTSK1.ReadOnly = true;
            this.txtTSK1.Size = new System.Drawing.Size(40, 23);
            this.txtTSK1.TabIndex = 307;
            this.txtTSK1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Location = new System.Drawing.Point(2, 36);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(56, 17);
            this.label100.TabIndex = 306;
            this.label100.Text = "同型系数";
            // 
            // cmbTSK1
            // 
            this.cmbTSK1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTSK1.FormattingEnabled = true;
            this.cmbTSK1.Items.AddRange(new object[] {
            "同型同情况",
            "型号不同"});
            this.cmbTSK1.Location = new System.Drawing.Point(183, 33);
            this.cmbTSK1.Name = "cmbTSK1";
            this.cmbTSK1.Size = new System.Drawing.Size(40, 25);
            this.cmbTSK1.TabIndex = 305;
            this.cmbTSK1.SelectedIndexChanged += new System.EventHandler(this.TSMain_ValueChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(256, 36);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(116, 17);
            this.label9.TabIndex = 303;
            this.label9.Text = "考虑暂态过程的系数";
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(256, 90);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(56, 17);
            this.label96.TabIndex = 300;
            this.label96.Text = "可靠系数";
            // 
            // udTSK
            // 
            this.udTSK.DecimalPlaces = 2;
            this.udTSK.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udTSK.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.udTSK.Location = new System.Drawing.Point(397, 88);
            this.udTSK.Name = "udTSK";
            this.udTSK.Size = new System.Drawing.Size(80, 23);
            this.udTSK.TabIndex = 299;
            this.udTSK.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udTSK.Value = new decimal(new int[] {
            12,
            0,
            0,
            65536});
            this.udTSK.ValueChanged += new System.EventHandler(this.TSMain_ValueChanged);
            this.udTSK.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udTSK.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // chkTransverse
            // 
            this.chkTransverse.AutoSize = true;
            this.chkTransverse.Location = new System.Drawing.Point(2, 8);
            this.chkTransverse.Name = "chkTransverse";
            this.chkTransverse.Size = new System.Drawing.Size(147, 21);
            this.chkTransverse.TabIndex = 298;
            this.chkTransverse.Text = "平行线路横联差动保护";
            this.chkTransverse.UseVisualStyleBackColor = true;
            this.chkTransverse.CheckedChanged += new System.EventHandler(this.chkTransverse_CheckedChanged);
            // 
            // tabPageLeakEng
            // 
            this.tabPageLeakEng.Controls.Add(this.udLEUdz0);
            this.tabPageLeakEng.Controls.Add(this.chkLEUdz0);
            this.tabPageLeakEng.Controls.Add(this.label158);
            this.tabPageLeakEng.Controls.Add(this.txtLEKm0II);
            this.tabPageLeakEng.Controls.Add(this.txtLEKm0);
            this.tabPageLeakEng.Controls.Add(this.udLEKmj);
            this.tabPageLeakEng.Controls.Add(this.label160);
            this.tabPageLeakEng.Controls.Add(this.txtLEIz0);
            this.tabPageLeakEng.Controls.Add(this.label161);
            this.tabPageLeakEng.Controls.Add(this.label162);
            this.tabPageLeakEng.Controls.Add(this.txtLEIdz0);
            this.tabPageLeakEng.Controls.Add(this.txtLEIdz02);
            this.tabPageLeakEng.Controls.Add(this.udLEK);
            this.tabPageLeakEng.Controls.Add(this.label163);
            this.tabPageLeakEng.Controls.Add(this.txtLELk);
            this.tabPageLeakEng.Controls.Add(this.txtLElk0);
            this.tabPageLeakEng.Controls.Add(this.label164);
            this.tabPageLeakEng.Controls.Add(this.label165);
            this.tabPageLeakEng.Controls.Add(this.label166);
            this.tabPageLeakEng.Controls.Add(this.label167);
            this.tabPageLeakEng.Controls.Add(this.udLETimeII);
            this.tabPageLeakEng.Controls.Add(this.cmbLETypeII);
            this.tabPageLeakEng.Controls.Add(this.label168);
            this.tabPageLeakEng.Controls.Add(this.udLETime);
            this.tabPageLeakEng.Controls.Add(this.cmbLEType);
            this.tabPageLeakEng.Controls.Add(this.label169);
            this.tabPageLeakEng.Controls.Add(this.txtLEIdz0II);
            this.tabPageLeakEng.Controls.Add(this.txtLEIdz02II);
            this.tabPageLeakEng.Controls.Add(this.txtLEIC);
            this.tabPageLeakEng.Controls.Add(this.txtLELl);
            this.tabPageLeakEng.Controls.Add(this.chkLEKII);
            this.tabPageLeakEng.Controls.Add(this.txtLEIz0II);
            this.tabPageLeakEng.Controls.Add(this.label170);
            this.tabPageLeakEng.Controls.Add(this.udLEKII);
            this.tabPageLeakEng.Controls.Add(this.txtLEIc0);
            this.tabPageLeakEng.Controls.Add(this.txtLEll0);
            this.tabPageLeakEng.Controls.Add(this.label171);
            this.tabPageLeakEng.Controls.Add(this.label172);
            this.tabPageLeakEng.Controls.Add(this.label173);
            this.tabPageLeakEng.Controls.Add(this.chkLeakEng);
            this.tabPageLeakEng.Location = new System.Drawing.Point(4, 71);
            this.tabPageLeakEng.Name = "tabPageLeakEng";
            this.tabPageLeakEng.Size = new System.Drawing.Size(737, 134);
            this.tabPageLeakEng.TabIndex = 14;
            this.tabPageLeakEng.Text = "漏电工程算法";
            this.tabPageLeakEng.UseVisualStyleBackColor = true;
            // 
            // udLEUdz0
            // 
            this.udLEUdz0.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udLEUdz0.Location = new System.Drawing.Point(397, 8);
            this.udLEUdz0.Name = "udLEUdz0";
            this.udLEUdz0.Size = new System.Drawing.Size(80, 23);
            this.udLEUdz0.TabIndex = 465;
            this.udLEUdz0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udLEUdz0.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.udLEUdz0.ValueChanged += new System.EventHandler(this.LEMain_ValueChanged);
            this.udLEUdz0.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udLEUdz0.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // chkLEUdz0
            // 
            this.chkLEUdz0.AutoSize = true;
            this.chkLEUdz0.Location = new System.Drawing.Point(256, 9);
            this.chkLEUdz0.Name = "chkLEUdz0";
            this.chkLEUdz0.Size = new System.Drawing.Size(148, 21);
            this.chkLEUdz0.TabIndex = 464;
            this.chkLEUdz0.Text = "二次侧零序电压定值/V";
            this.chkLEUdz0.UseVisualStyleBackColor = true;
            this.chkLEUdz0.CheckedChanged += new System.EventHandler(this.chkLE_CheckedChanged);
            // 
            // label158
            // 
            this.label158.AutoSize = true;
            this.label158.Location = new System.Drawing.Point(256, 119);
            this.label158.Name = "label158";
            this.label158.Size = new System.Drawing.Size(110, 17);
            this.label158.TabIndex = 463;
            this.label158.Text = "灵敏度&&II段灵敏度";
            // 
            // txtLEKm0II
            // 
            this.txtLEKm0II.Enabled = false;
            this.txtLEKm0II.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLEKm0II.Location = new System.Drawing.Point(437, 115);
            this.txtLEKm0II.Name = "txtLEKm0II";
            this.txtLEKm0II.ReadOnly = true;
            this.txtLEKm0II.Size = new System.Drawing.Size(40, 23);
            this.txtLEKm0II.TabIndex = 462;
            this.txtLEKm0II.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtLEKm0
            // 
            this.txtLEKm0.Enabled = false;
            this.txtLEKm0.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLEKm0.Location = new System.Drawing.Point(397, 115);
            this.txtLEKm0.Name = "txtLEKm0";
            this.txtLEKm0.ReadOnly = true;
            this.txtLEKm0.Size = new System.Drawing.Size(40, 23);
            this.txtLEKm0.TabIndex = 461;
            this.txtLEKm0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // udLEKmj
            // 
            this.udLEKmj.DecimalPlaces = 2;
            this.udLEKmj.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udLEKmj.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.udLEKmj.Location = new System.Drawing.Point(651, 7);
            this.udLEKmj.Name = "udLEKmj";
            this.udLEKmj.Size = new System.Drawing.Size(80, 23);
            this.udLEKmj.TabIndex = 460;
            this.udLEKmj.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udLEKmj.Value = new decimal(new int[] {
            125,
            0,
            0,
            131072});
            this.udLEKmj.ValueChanged += new System.EventHandler(this.LEMain_ValueChanged);
            this.udLEKmj.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udLEKmj.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // label160
            // 
            this.label160.AutoSize = true;
            this.label160.Location = new System.Drawing.Point(510, 10);
            this.label160.Name = "label160";
            this.label160.Size = new System.Drawing.Size(140, 17);
            this.label160.TabIndex = 459;
            this.label160.Text = "零序电流灵敏度校验基准";
            // 
            // txtLEIz0
            // 
            this.txtLEIz0.Enabled = false;
            this.txtLEIz0.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLEIz0.Location = new System.Drawing.Point(397, 88);
            this.txtLEIz0.Name = "txtLEIz0";
            this.txtLEIz0.ReadOnly = true;
            this.txtLEIz0.Size = new System.Drawing.Size(80, 23);
            this.txtLEIz0.TabIndex = 458;
            this.txtLEIz0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label161
            // 
            this.label161.AutoSize = true;
            this.label161.Location = new System.Drawing.Point(256, 91);
            this.label161.Name = "label161";
            this.label161.Size = new System.Drawing.Size(129, 17);
            this.label161.TabIndex = 457;
            this.label161.Text = "零序电流整定计算值/A";
            // 
            // label162
            // 
            this.label162.AutoSize = true;
            this.label162.Location = new System.Drawing.Point(510, 93);
            this.label162.Name = "label162";
            this.label162.Size = new System.Drawing.Size(139, 17);
            this.label162.TabIndex = 456;
            this.label162.Text = "零序电流定值&&一次侧/A";
            // 
            // txtLEIdz0
            // 
            this.txtLEIdz0.Enabled = false;
            this.txtLEIdz0.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLEIdz0.Location = new System.Drawing.Point(691, 88);
            this.txtLEIdz0.Name = "txtLEIdz0";
            this.txtLEIdz0.ReadOnly = true;
            this.txtLEIdz0.Size = new System.Drawing.Size(40, 23);
            this.txtLEIdz0.TabIndex = 455;
            this.txtLEIdz0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtLEIdz02
            // 
            this.txtLEIdz02.AllowNegative = true;
            this.txtLEIdz02.DigitsInGroup = 0;
            this.txtLEIdz02.Flags = 0;
            this.txtLEIdz02.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLEIdz02.Location = new System.Drawing.Point(651, 88);
            this.txtLEIdz02.MaxDecimalPlaces = 20;
            this.txtLEIdz02.MaxWholeDigits = 20;
            this.txtLEIdz02.Name = "txtLEIdz02";
            this.txtLEIdz02.Prefix = "";
            this.txtLEIdz02.RangeMax = 1.7976931348623157E+308D;
            this.txtLEIdz02.RangeMin = -1.7976931348623157E+308D;
            this.txtLEIdz02.Size = new System.Drawing.Size(40, 23);
            this.txtLEIdz02.TabIndex = 454;
            this.txtLEIdz02.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLEIdz02.TextChanged += new System.EventHandler(this.LEMain_ValueChanged);
            // 
            // udLEK
            // 
            this.udLEK.DecimalPlaces = 1;
            this.udLEK.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udLEK.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udLEK.Location = new System.Drawing.Point(143, 88);
            this.udLEK.Name = "udLEK";
            this.udLEK.Size = new System.Drawing.Size(80, 23);
            this.udLEK.TabIndex = 453;
            this.udLEK.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udLEK.Value = new decimal(new int[] {
            15,
            0,
            0,
            65536});
            this.udLEK.ValueChanged += new System.EventHandler(this.LEMain_ValueChanged);
            this.udLEK.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udLEK.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // label163
            // 
            this.label163.AutoSize = true;
            this.label163.Location = new System.Drawing.Point(2, 93);
            this.label163.Name = "label163";
            this.label163.Size = new System.Drawing.Size(56, 17);
            this.label163.TabIndex = 452;
            this.label163.Text = "可靠系数";
            // 
            // txtLELk
            // 
            this.txtLELk.AllowNegative = true;
            this.txtLELk.DigitsInGroup = 0;
            this.txtLELk.Enabled = false;
            this.txtLELk.Flags = 0;
            this.txtLELk.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLELk.Location = new System.Drawing.Point(143, 34);
            this.txtLELk.MaxDecimalPlaces = 20;
            this.txtLELk.MaxWholeDigits = 20;
            this.txtLELk.Name = "txtLELk";
            this.txtLELk.Prefix = "";
            this.txtLELk.RangeMax = 1.7976931348623157E+308D;
            this.txtLELk.RangeMin = -1.7976931348623157E+308D;
            this.txtLELk.Size = new System.Drawing.Size(80, 23);
            this.txtLELk.TabIndex = 451;
            this.txtLELk.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLELk.TextChanged += new System.EventHandler(this.LEMain_ValueChanged);
            // 
            // txtLElk0
            // 
            this.txtLElk0.AllowNegative = true;
            this.txtLElk0.DigitsInGroup = 0;
            this.txtLElk0.Enabled = false;
            this.txtLElk0.Flags = 0;
            this.txtLElk0.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLElk0.Location = new System.Drawing.Point(143, 61);
            this.txtLElk0.MaxDecimalPlaces = 20;
            this.txtLElk0.MaxWholeDigits = 20;
            this.txtLElk0.Name = "txtLElk0";
            this.txtLElk0.Prefix = "";
            this.txtLElk0.RangeMax = 1.7976931348623157E+308D;
            this.txtLElk0.RangeMin = -1.7976931348623157E+308D;
            this.txtLElk0.Size = new System.Drawing.Size(80, 23);
            this.txtLElk0.TabIndex = 450;
            this.txtLElk0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLElk0.TextChanged += new System.EventHandler(this.LEMain_ValueChanged);
            // 
            // label164
            // 
            this.label164.AutoSize = true;
            this.label164.Location = new System.Drawing.Point(510, 64);
            this.label164.Name = "label164";
            this.label164.Size = new System.Drawing.Size(105, 17);
            this.label164.TabIndex = 449;
            this.label164.Text = "本线路电容电流/A";
            // 
            // label165
            // 
            this.label165.AutoSize = true;
            this.label165.Location = new System.Drawing.Point(2, 64);
            this.label165.Name = "label165";
            this.label165.Size = new System.Drawing.Size(115, 17);
            this.label165.TabIndex = 448;
            this.label165.Text = "本段架空线长度/km";
            // 
            // label166
            // 
            this.label166.AutoSize = true;
            this.label166.Location = new System.Drawing.Point(2, 37);
            this.label166.Name = "label166";
            this.label166.Size = new System.Drawing.Size(115, 17);
            this.label166.TabIndex = 447;
            this.label166.Text = "电网架空线长度/km";
            // 
            // label167
            // 
            this.label167.AutoSize = true;
            this.label167.Location = new System.Drawing.Point(256, 145);
            this.label167.Name = "label167";
            this.label167.Size = new System.Drawing.Size(111, 17);
            this.label167.TabIndex = 446;
            this.label167.Text = "II段定值&&一次侧/A";
            // 
            // udLETimeII
            // 
            this.udLETimeII.DecimalPlaces = 1;
            this.udLETimeII.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udLETimeII.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udLETimeII.Location = new System.Drawing.Point(691, 142);
            this.udLETimeII.Name = "udLETimeII";
            this.udLETimeII.Size = new System.Drawing.Size(40, 23);
            this.udLETimeII.TabIndex = 444;
            this.udLETimeII.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udLETimeII.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udLETimeII.ValueChanged += new System.EventHandler(this.LEMain_ValueChanged);
            this.udLETimeII.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udLETimeII.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // cmbLETypeII
            // 
            this.cmbLETypeII.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLETypeII.FormattingEnabled = true;
            this.cmbLETypeII.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cmbLETypeII.Items.AddRange(new object[] {
            "跳闸",
            "报警"});
            this.cmbLETypeII.Location = new System.Drawing.Point(651, 143);
            this.cmbLETypeII.Name = "cmbLETypeII";
            this.cmbLETypeII.Size = new System.Drawing.Size(40, 25);
            this.cmbLETypeII.TabIndex = 443;
            this.cmbLETypeII.SelectedIndexChanged += new System.EventHandler(this.LEMain_ValueChanged);
            // 
            // label168
            // 
            this.label168.AutoSize = true;
            this.label168.Location = new System.Drawing.Point(510, 145);
            this.label168.Name = "label168";
            this.label168.Size = new System.Drawing.Size(97, 17);
            this.label168.TabIndex = 442;
            this.label168.Text = "II段类型&&时限/s";
            // 
            // udLETime
            // 
            this.udLETime.DecimalPlaces = 1;
            this.udLETime.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udLETime.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udLETime.Location = new System.Drawing.Point(691, 115);
            this.udLETime.Name = "udLETime";
            this.udLETime.Size = new System.Drawing.Size(40, 23);
            this.udLETime.TabIndex = 441;
            this.udLETime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udLETime.ValueChanged += new System.EventHandler(this.LEMain_ValueChanged);
            this.udLETime.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udLETime.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // cmbLEType
            // 
            this.cmbLEType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLEType.FormattingEnabled = true;
            this.cmbLEType.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cmbLEType.Items.AddRange(new object[] {
            "跳闸",
            "报警"});
            this.cmbLEType.Location = new System.Drawing.Point(651, 116);
            this.cmbLEType.Name = "cmbLEType";
            this.cmbLEType.Size = new System.Drawing.Size(40, 25);
            this.cmbLEType.TabIndex = 440;
            this.cmbLEType.SelectedIndexChanged += new System.EventHandler(this.LEMain_ValueChanged);
            // 
            // label169
            // 
            this.label169.AutoSize = true;
            this.label169.Location = new System.Drawing.Point(510, 117);
            this.label169.Name = "label169";
            this.label169.Size = new System.Drawing.Size(77, 17);
            this.label169.TabIndex = 439;
            this.label169.Text = "类型&&时限/s";
            // 
            // txtLEIdz0II
            // 
            this.txtLEIdz0II.Enabled = false;
            this.txtLEIdz0II.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLEIdz0II.Location = new System.Drawing.Point(437, 142);
            this.txtLEIdz0II.Name = "txtLEIdz0II";
            this.txtLEIdz0II.ReadOnly = true;
            this.txtLEIdz0II.Size = new System.Drawing.Size(40, 23);
            this.txtLEIdz0II.TabIndex = 438;
            this.txtLEIdz0II.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtLEIdz02II
            // 
            this.txtLEIdz02II.AllowNegative = true;
            this.txtLEIdz02II.DigitsInGroup = 0;
            this.txtLEIdz02II.Enabled = false;
            this.txtLEIdz02II.Flags = 0;
            this.txtLEIdz02II.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLEIdz02II.Location = new System.Drawing.Point(397, 142);
            this.txtLEIdz02II.MaxDecimalPlaces = 20;
            this.txtLEIdz02II.MaxWholeDigits = 20;
            this.txtLEIdz02II.Name = "txtLEIdz02II";
            this.txtLEIdz02II.Prefix = "";
            this.txtLEIdz02II.RangeMax = 1.7976931348623157E+308D;
            this.txtLEIdz02II.RangeMin = -1.7976931348623157E+308D;
            this.txtLEIdz02II.Size = new System.Drawing.Size(40, 23);
            this.txtLEIdz02II.TabIndex = 437;
            this.txtLEIdz02II.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLEIdz02II.TextChanged += new System.EventHandler(this.LEMain_ValueChanged);
            // 
            // txtLEIC
            // 
            this.txtLEIC.Enabled = false;
            this.txtLEIC.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLEIC.Location = new System.Drawing.Point(651, 34);
            this.txtLEIC.Name = "txtLEIC";
            this.txtLEIC.ReadOnly = true;
            this.txtLEIC.Size = new System.Drawing.Size(80, 23);
            this.txtLEIC.TabIndex = 433;
            this.txtLEIC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtLELl
            // 
            this.txtLELl.AllowNegative = true;
            this.txtLELl.DigitsInGroup = 0;
            this.txtLELl.Enabled = false;
            this.txtLELl.Flags = 0;
            this.txtLELl.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLELl.Location = new System.Drawing.Point(397, 34);
            this.txtLELl.MaxDecimalPlaces = 20;
            this.txtLELl.MaxWholeDigits = 20;
            this.txtLELl.Name = "txtLELl";
            this.txtLELl.Prefix = "";
            this.txtLELl.RangeMax = 1.7976931348623157E+308D;
            this.txtLELl.RangeMin = -1.7976931348623157E+308D;
            this.txtLELl.Size = new System.Drawing.Size(80, 23);
            this.txtLELl.TabIndex = 432;
            this.txtLELl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLELl.TextChanged += new System.EventHandler(this.LEMain_ValueChanged);
            // 
            // chkLEKII
            // 
            this.chkLEKII.AutoSize = true;
            this.chkLEKII.Location = new System.Drawing.Point(2, 117);
            this.chkLEKII.Name = "chkLEKII";
            this.chkLEKII.Size = new System.Drawing.Size(123, 21);
            this.chkLEKII.TabIndex = 428;
            this.chkLEKII.Text = "漏电II段 可靠系数";
            this.chkLEKII.UseVisualStyleBackColor = true;
            this.chkLEKII.CheckedChanged += new System.EventHandler(this.chkLE_CheckedChanged);
            // 
            // txtLEIz0II
            // 
            this.txtLEIz0II.Enabled = false;
            this.txtLEIz0II.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLEIz0II.Location = new System.Drawing.Point(143, 142);
            this.txtLEIz0II.Name = "txtLEIz0II";
            this.txtLEIz0II.ReadOnly = true;
            this.txtLEIz0II.Size = new System.Drawing.Size(80, 23);
            this.txtLEIz0II.TabIndex = 426;
            this.txtLEIz0II.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label170
            // 
            this.label170.AutoSize = true;
            this.label170.Location = new System.Drawing.Point(2, 146);
            this.label170.Name = "label170";
            this.label170.Size = new System.Drawing.Size(101, 17);
            this.label170.TabIndex = 425;
            this.label170.Text = "II段整定计算值/A";
            // 
            // udLEKII
            // 
            this.udLEKII.DecimalPlaces = 1;
            this.udLEKII.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udLEKII.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udLEKII.Location = new System.Drawing.Point(143, 115);
            this.udLEKII.Name = "udLEKII";
            this.udLEKII.Size = new System.Drawing.Size(80, 23);
            this.udLEKII.TabIndex = 422;
            this.udLEKII.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udLEKII.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.udLEKII.ValueChanged += new System.EventHandler(this.LEMain_ValueChanged);
            this.udLEKII.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udLEKII.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // txtLEIc0
            // 
            this.txtLEIc0.Enabled = false;
            this.txtLEIc0.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLEIc0.Location = new System.Drawing.Point(651, 61);
            this.txtLEIc0.Name = "txtLEIc0";
            this.txtLEIc0.ReadOnly = true;
            this.txtLEIc0.Size = new System.Drawing.Size(80, 23);
            this.txtLEIc0.TabIndex = 420;
            this.txtLEIc0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtLEll0
            // 
            this.txtLEll0.AllowNegative = true;
            this.txtLEll0.DigitsInGroup = 0;
            this.txtLEll0.Enabled = false;
            this.txtLEll0.Flags = 0;
            this.txtLEll0.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLEll0.Location = new System.Drawing.Point(397, 61);
            this.txtLEll0.MaxDecimalPlaces = 20;
            this.txtLEll0.MaxWholeDigits = 20;
            this.txtLEll0.Name = "txtLEll0";
            this.txtLEll0.Prefix = "";
            this.txtLEll0.RangeMax = 1.7976931348623157E+308D;
            this.txtLEll0.RangeMin = -1.7976931348623157E+308D;
            this.txtLEll0.Size = new System.Drawing.Size(80, 23);
            this.txtLEll0.TabIndex = 418;
            this.txtLEll0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLEll0.TextChanged += new System.EventHandler(this.LEMain_ValueChanged);
            // 
            // label171
            // 
            this.label171.AutoSize = true;
            this.label171.Location = new System.Drawing.Point(256, 64);
            this.label171.Name = "label171";
            this.label171.Size = new System.Drawing.Size(103, 17);
            this.label171.TabIndex = 417;
            this.label171.Text = "本段电缆长度/km";
            // 
            // label172
            // 
            this.label172.AutoSize = true;
            this.label172.Location = new System.Drawing.Point(510, 37);
            this.label172.Name = "label172";
            this.label172.Size = new System.Drawing.Size(93, 17);
            this.label172.TabIndex = 413;
            this.label172.Text = "电网电容电流/A";
            // 
            // label173
            // 
            this.label173.AutoSize = true;
            this.label173.Location = new System.Drawing.Point(256, 37);
            this.label173.Name = "label173";
            this.label173.Size = new System.Drawing.Size(103, 17);
            this.label173.TabIndex = 412;
            this.label173.Text = "电网电缆长度/km";
            // 
            // chkLeakEng
            // 
            this.chkLeakEng.AutoSize = true;
            this.chkLeakEng.Location = new System.Drawing.Point(2, 8);
            this.chkLeakEng.Name = "chkLeakEng";
            this.chkLeakEng.Size = new System.Drawing.Size(159, 21);
            this.chkLeakEng.TabIndex = 410;
            this.chkLeakEng.Text = "电容电流按工程算法计算";
            this.chkLeakEng.UseVisualStyleBackColor = true;
            this.chkLeakEng.CheckedChanged += new System.EventHandler(this.chkLE_CheckedChanged);
            // 
            // tabPageTransZero
            // 
            this.tabPageTransZero.Controls.Add(this.txtTZI2eb);
            this.tabPageTransZero.Controls.Add(this.label174);
            this.tabPageTransZero.Controls.Add(this.txtTZIeb);
            this.tabPageTransZero.Controls.Add(this.label175);
            this.tabPageTransZero.Controls.Add(this.txtTZKm0);
            this.tabPageTransZero.Controls.Add(this.label176);
            this.tabPageTransZero.Controls.Add(this.label177);
            this.tabPageTransZero.Controls.Add(this.txtTZIdz0);
            this.tabPageTransZero.Controls.Add(this.txtTZIdz2);
            this.tabPageTransZero.Controls.Add(this.txtTZIz0);
            this.tabPageTransZero.Controls.Add(this.label178);
            this.tabPageTransZero.Controls.Add(this.label179);
            this.tabPageTransZero.Controls.Add(this.label180);
            this.tabPageTransZero.Controls.Add(this.txtTZI1min);
            this.tabPageTransZero.Controls.Add(this.txtTZResult);
            this.tabPageTransZero.Controls.Add(this.udTZKmj);
            this.tabPageTransZero.Controls.Add(this.label181);
            this.tabPageTransZero.Controls.Add(this.label182);
            this.tabPageTransZero.Controls.Add(this.chkTransZero);
            this.tabPageTransZero.Controls.Add(this.udTZK);
            this.tabPageTransZero.Controls.Add(this.label183);
            this.tabPageTransZero.Location = new System.Drawing.Point(4, 71);
            this.tabPageTransZero.Name = "tabPageTransZero";
            this.tabPageTransZero.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageTransZero.Size = new System.Drawing.Size(737, 134);
            this.tabPageTransZero.TabIndex = 15;
            this.tabPageTransZero.Text = "变压器零序过流";
            this.tabPageTransZero.UseVisualStyleBackColor = true;
            // 
            // txtTZI2eb
            // 
            this.txtTZI2eb.Enabled = false;
            this.txtTZI2eb.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtTZI2eb.Location = new System.Drawing.Point(143, 34);
            this.txtTZI2eb.Name = "txtTZI2eb";
            this.txtTZI2eb.ReadOnly = true;
            this.txtTZI2eb.Size = new System.Drawing.Size(80, 23);
            this.txtTZI2eb.TabIndex = 241;
            this.txtTZI2eb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label174
            // 
            this.label174.AutoSize = true;
            this.label174.Location = new System.Drawing.Point(2, 37);
            this.label174.Name = "label174";
            this.label174.Size = new System.Drawing.Size(141, 17);
            this.label174.TabIndex = 240;
            this.label174.Text = "变压器二次侧额定电流/A";
            // 
            // txtTZIeb
            // 
            this.txtTZIeb.Enabled = false;
            this.txtTZIeb.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtTZIeb.Location = new System.Drawing.Point(397, 34);
            this.txtTZIeb.Name = "txtTZIeb";
            this.txtTZIeb.ReadOnly = true;
            this.txtTZIeb.Size = new System.Drawing.Size(80, 23);
            this.txtTZIeb.TabIndex = 239;
            this.txtTZIeb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label175
            // 
            this.label175.AutoSize = true;
            this.label175.Location = new System.Drawing.Point(256, 37);
            this.label175.Name = "label175";
            this.label175.Size = new System.Drawing.Size(141, 17);
            this.label175.TabIndex = 238;
            this.label175.Text = "变压器一次侧额定电流/A";
            // 
            // txtTZKm0
            // 
            this.txtTZKm0.Enabled = false;
            this.txtTZKm0.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtTZKm0.Location = new System.Drawing.Point(143, 115);
            this.txtTZKm0.Name = "txtTZKm0";
            this.txtTZKm0.ReadOnly = true;
            this.txtTZKm0.Size = new System.Drawing.Size(80, 23);
            this.txtTZKm0.TabIndex = 237;
            this.txtTZKm0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label176
            // 
            this.label176.AutoSize = true;
            this.label176.Location = new System.Drawing.Point(2, 118);
            this.label176.Name = "label176";
            this.label176.Size = new System.Drawing.Size(44, 17);
            this.label176.TabIndex = 236;
            this.label176.Text = "灵敏度";
            // 
            // label177
            // 
            this.label177.AutoSize = true;
            this.label177.Location = new System.Drawing.Point(2, 91);
            this.label177.Name = "label177";
            this.label177.Size = new System.Drawing.Size(92, 17);
            this.label177.TabIndex = 235;
            this.label177.Text = "灵敏度校验基准";
            // 
            // txtTZIdz0
            // 
            this.txtTZIdz0.Enabled = false;
            this.txtTZIdz0.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtTZIdz0.Location = new System.Drawing.Point(397, 88);
            this.txtTZIdz0.Name = "txtTZIdz0";
            this.txtTZIdz0.ReadOnly = true;
            this.txtTZIdz0.Size = new System.Drawing.Size(80, 23);
            this.txtTZIdz0.TabIndex = 234;
            this.txtTZIdz0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTZIdz2
            // 
            this.txtTZIdz2.AllowNegative = true;
            this.txtTZIdz2.DigitsInGroup = 0;
            this.txtTZIdz2.Enabled = false;
            this.txtTZIdz2.Flags = 0;
            this.txtTZIdz2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtTZIdz2.Location = new System.Drawing.Point(651, 88);
            this.txtTZIdz2.MaxDecimalPlaces = 20;
            this.txtTZIdz2.MaxWholeDigits = 20;
            this.txtTZIdz2.Name = "txtTZIdz2";
            this.txtTZIdz2.Prefix = "";
            this.txtTZIdz2.RangeMax = 1.7976931348623157E+308D;
            this.txtTZIdz2.RangeMin = -1.7976931348623157E+308D;
            this.txtTZIdz2.Size = new System.Drawing.Size(80, 23);
            this.txtTZIdz2.TabIndex = 232;
            this.txtTZIdz2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTZIdz2.TextChanged += new System.EventHandler(this.TZMain_ValueChanged);
            // 
            // txtTZIz0
            // 
            this.txtTZIz0.Enabled = false;
            this.txtTZIz0.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtTZIz0.Location = new System.Drawing.Point(651, 61);
            this.txtTZIz0.Name = "txtTZIz0";
            this.txtTZIz0.ReadOnly = true;
            this.txtTZIz0.Size = new System.Drawing.Size(80, 23);
            this.txtTZIz0.TabIndex = 230;
            this.txtTZIz0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label178
            // 
            this.label178.AutoSize = true;
            this.label178.Location = new System.Drawing.Point(257, 91);
            this.label178.Name = "label178";
            this.label178.Size = new System.Drawing.Size(117, 17);
            this.label178.TabIndex = 233;
            this.label178.Text = "对应一次侧整定值/A";
            // 
            // label179
            // 
            this.label179.AutoSize = true;
            this.label179.Location = new System.Drawing.Point(510, 91);
            this.label179.Name = "label179";
            this.label179.Size = new System.Drawing.Size(105, 17);
            this.label179.TabIndex = 231;
            this.label179.Text = "零序电流整定值/A";
            // 
            // label180
            // 
            this.label180.AutoSize = true;
            this.label180.Location = new System.Drawing.Point(510, 64);
            this.label180.Name = "label180";
            this.label180.Size = new System.Drawing.Size(129, 17);
            this.label180.TabIndex = 229;
            this.label180.Text = "零序电流整定计算值/A";
            // 
            // txtTZI1min
            // 
            this.txtTZI1min.Enabled = false;
            this.txtTZI1min.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtTZI1min.Location = new System.Drawing.Point(397, 61);
            this.txtTZI1min.Name = "txtTZI1min";
            this.txtTZI1min.ReadOnly = true;
            this.txtTZI1min.Size = new System.Drawing.Size(80, 23);
            this.txtTZI1min.TabIndex = 226;
            this.txtTZI1min.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTZResult
            // 
            this.txtTZResult.Enabled = false;
            this.txtTZResult.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtTZResult.Location = new System.Drawing.Point(397, 115);
            this.txtTZResult.Name = "txtTZResult";
            this.txtTZResult.ReadOnly = true;
            this.txtTZResult.Size = new System.Drawing.Size(80, 23);
            this.txtTZResult.TabIndex = 224;
            this.txtTZResult.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // udTZKmj
            // 
            this.udTZKmj.DecimalPlaces = 1;
            this.udTZKmj.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udTZKmj.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udTZKmj.Location = new System.Drawing.Point(143, 89);
            this.udTZKmj.Name = "udTZKmj";
            this.udTZKmj.Size = new System.Drawing.Size(80, 23);
            this.udTZKmj.TabIndex = 227;
            this.udTZKmj.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udTZKmj.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.udTZKmj.ValueChanged += new System.EventHandler(this.TZMain_ValueChanged);
            this.udTZKmj.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udTZKmj.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // label181
            // 
            this.label181.AutoSize = true;
            this.label181.Font = new System.Drawing.Font("宋体", 9F);
            this.label181.Location = new System.Drawing.Point(2, 64);
            this.label181.Name = "label181";
            this.label181.Size = new System.Drawing.Size(341, 12);
            this.label181.TabIndex = 225;
            this.label181.Text = "二次侧最小单相短路电流按变压器二次侧额定电流的两倍估算/A";
            // 
            // label182
            // 
            this.label182.AutoSize = true;
            this.label182.Location = new System.Drawing.Point(257, 118);
            this.label182.Name = "label182";
            this.label182.Size = new System.Drawing.Size(56, 17);
            this.label182.TabIndex = 223;
            this.label182.Text = "校验结果";
            // 
            // chkTransZero
            // 
            this.chkTransZero.AutoSize = true;
            this.chkTransZero.Location = new System.Drawing.Point(2, 8);
            this.chkTransZero.Name = "chkTransZero";
            this.chkTransZero.Size = new System.Drawing.Size(204, 21);
            this.chkTransZero.TabIndex = 138;
            this.chkTransZero.Text = "Y/Y0-12接线变压器零序过流保护";
            this.chkTransZero.UseVisualStyleBackColor = true;
            this.chkTransZero.CheckedChanged += new System.EventHandler(this.chkTransZero_CheckedChanged);
            // 
            // udTZK
            // 
            this.udTZK.DecimalPlaces = 1;
            this.udTZK.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udTZK.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udTZK.Location = new System.Drawing.Point(651, 35);
            this.udTZK.Name = "udTZK";
            this.udTZK.Size = new System.Drawing.Size(80, 23);
            this.udTZK.TabIndex = 36;
            this.udTZK.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udTZK.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.udTZK.ValueChanged += new System.EventHandler(this.TZMain_ValueChanged);
            this.udTZK.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udTZK.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // label183
            // 
            this.label183.AutoSize = true;
            this.label183.Location = new System.Drawing.Point(510, 34);
            this.label183.Name = "label183";
            this.label183.Size = new System.Drawing.Size(56, 17);
            this.label183.TabIndex = 142;
            this.label183.Text = "可靠系数";
            // 
            // tabPageMotorOff
            // 
            this.tabPageMotorOff.Controls.Add(this.label184);
            this.tabPageMotorOff.Controls.Add(this.txtMOIdz);
            this.tabPageMotorOff.Controls.Add(this.label185);
            this.tabPageMotorOff.Controls.Add(this.txtMOIzs);
            this.tabPageMotorOff.Controls.Add(this.label186);
            this.tabPageMotorOff.Controls.Add(this.txtMObXm);
            this.tabPageMotorOff.Controls.Add(this.label187);
            this.tabPageMotorOff.Controls.Add(this.cmbMOType);
            this.tabPageMotorOff.Controls.Add(this.txtMOKm);
            this.tabPageMotorOff.Controls.Add(this.txtMOResult);
            this.tabPageMotorOff.Controls.Add(this.txtMOI3m);
            this.tabPageMotorOff.Controls.Add(this.txtMOIdz2);
            this.tabPageMotorOff.Controls.Add(this.txtMOIqd);
            this.tabPageMotorOff.Controls.Add(this.txtMOIzq);
            this.tabPageMotorOff.Controls.Add(this.udMOKmj);
            this.tabPageMotorOff.Controls.Add(this.label188);
            this.tabPageMotorOff.Controls.Add(this.label189);
            this.tabPageMotorOff.Controls.Add(this.label190);
            this.tabPageMotorOff.Controls.Add(this.label191);
            this.tabPageMotorOff.Controls.Add(this.label192);
            this.tabPageMotorOff.Controls.Add(this.label193);
            this.tabPageMotorOff.Controls.Add(this.label194);
            this.tabPageMotorOff.Controls.Add(this.udMOK);
            this.tabPageMotorOff.Controls.Add(this.label195);
            this.tabPageMotorOff.Controls.Add(this.chkMotorOff);
            this.tabPageMotorOff.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tabPageMotorOff.Location = new System.Drawing.Point(4, 71);
            this.tabPageMotorOff.Name = "tabPageMotorOff";
            this.tabPageMotorOff.Size = new System.Drawing.Size(737, 134);
            this.tabPageMotorOff.TabIndex = 16;
            this.tabPageMotorOff.Text = "电动机速断";
            this.tabPageMotorOff.UseVisualStyleBackColor = true;
            // 
            // label184
            // 
            this.label184.AutoSize = true;
            this.label184.Location = new System.Drawing.Point(2, 118);
            this.label184.Name = "label184";
            this.label184.Size = new System.Drawing.Size(92, 17);
            this.label184.TabIndex = 237;
            this.label184.Text = "灵敏度校验基准";
            // 
            // txtMOIdz
            // 
            this.txtMOIdz.Enabled = false;
            this.txtMOIdz.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtMOIdz.Location = new System.Drawing.Point(397, 88);
            this.txtMOIdz.Name = "txtMOIdz";
            this.txtMOIdz.ReadOnly = true;
            this.txtMOIdz.Size = new System.Drawing.Size(80, 23);
            this.txtMOIdz.TabIndex = 236;
            this.txtMOIdz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label185
            // 
            this.label185.AutoSize = true;
            this.label185.Location = new System.Drawing.Point(256, 91);
            this.label185.Name = "label185";
            this.label185.Size = new System.Drawing.Size(117, 17);
            this.label185.TabIndex = 235;
            this.label185.Text = "对应一次侧整定值/A";
            // 
            // txtMOIzs
            // 
            this.txtMOIzs.Enabled = false;
            this.txtMOIzs.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtMOIzs.Location = new System.Drawing.Point(651, 61);
            this.txtMOIzs.Name = "txtMOIzs";
            this.txtMOIzs.ReadOnly = true;
            this.txtMOIzs.Size = new System.Drawing.Size(80, 23);
            this.txtMOIzs.TabIndex = 224;
            this.txtMOIzs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label186
            // 
            this.label186.AutoSize = true;
            this.label186.Location = new System.Drawing.Point(510, 64);
            this.label186.Name = "label186";
            this.label186.Size = new System.Drawing.Size(141, 17);
            this.label186.TabIndex = 225;
            this.label186.Text = "躲外部短路时输出电流/A";
            // 
            // txtMObXm
            // 
            this.txtMObXm.AllowNegative = true;
            this.txtMObXm.DigitsInGroup = 0;
            this.txtMObXm.Enabled = false;
            this.txtMObXm.Flags = 0;
            this.txtMObXm.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtMObXm.Location = new System.Drawing.Point(143, 61);
            this.txtMObXm.MaxDecimalPlaces = 20;
            this.txtMObXm.MaxWholeDigits = 20;
            this.txtMObXm.Name = "txtMObXm";
            this.txtMObXm.Prefix = "";
            this.txtMObXm.RangeMax = 1.7976931348623157E+308D;
            this.txtMObXm.RangeMin = -1.7976931348623157E+308D;
            this.txtMObXm.Size = new System.Drawing.Size(80, 23);
            this.txtMObXm.TabIndex = 223;
            this.txtMObXm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMObXm.TextChanged += new System.EventHandler(this.MOMain_ValueChanged);
            // 
            // label187
            // 
            this.label187.AutoSize = true;
            this.label187.Location = new System.Drawing.Point(2, 91);
            this.label187.Name = "label187";
            this.label187.Size = new System.Drawing.Size(68, 17);
            this.label187.TabIndex = 222;
            this.label187.Text = "电动机类型";
            // 
            // cmbMOType
            // 
            this.cmbMOType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMOType.FormattingEnabled = true;
            this.cmbMOType.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cmbMOType.Items.AddRange(new object[] {
            "异步电动机",
            "同步电动机"});
            this.cmbMOType.Location = new System.Drawing.Point(143, 88);
            this.cmbMOType.Name = "cmbMOType";
            this.cmbMOType.Size = new System.Drawing.Size(80, 25);
            this.cmbMOType.TabIndex = 182;
            this.cmbMOType.SelectedIndexChanged += new System.EventHandler(this.cmbMOType_SelectedIndexChanged);
            // 
            // txtMOKm
            // 
            this.txtMOKm.Enabled = false;
            this.txtMOKm.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtMOKm.Location = new System.Drawing.Point(397, 115);
            this.txtMOKm.Name = "txtMOKm";
            this.txtMOKm.ReadOnly = true;
            this.txtMOKm.Size = new System.Drawing.Size(80, 23);
            this.txtMOKm.TabIndex = 213;
            this.txtMOKm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtMOResult
            // 
            this.txtMOResult.Enabled = false;
            this.txtMOResult.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtMOResult.Location = new System.Drawing.Point(651, 115);
            this.txtMOResult.Name = "txtMOResult";
            this.txtMOResult.ReadOnly = true;
            this.txtMOResult.Size = new System.Drawing.Size(80, 23);
            this.txtMOResult.TabIndex = 211;
            this.txtMOResult.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtMOI3m
            // 
            this.txtMOI3m.Enabled = false;
            this.txtMOI3m.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtMOI3m.Location = new System.Drawing.Point(397, 61);
            this.txtMOI3m.Name = "txtMOI3m";
            this.txtMOI3m.ReadOnly = true;
            this.txtMOI3m.Size = new System.Drawing.Size(80, 23);
            this.txtMOI3m.TabIndex = 206;
            this.txtMOI3m.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtMOIdz2
            // 
            this.txtMOIdz2.AllowNegative = true;
            this.txtMOIdz2.DigitsInGroup = 0;
            this.txtMOIdz2.Enabled = false;
            this.txtMOIdz2.Flags = (int)System.Drawing.StringFormatFlags.NoClip;
            this.txtMOIdz2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtMOIdz2.Location = new System.Drawing.Point(651, 88);
            this.txtMOIdz2.MaxDecimalPlaces = 20;
            this.txtMOIdz2.MaxWholeDigits = 20;
            this.txtMOIdz2.Name = "txtMOIdz2";
            this.txtMOIdz2.Prefix = "";
            this.txtMOIdz2.RangeMax = 1.7976931348623157E+308D;
            this.txtMOIdz2.RangeMin = -1.7976931348623157E+308D;
            this.txtMOIdz2.Size = new System.Drawing.Size(80, 23);
            this.txtMOIdz2.TabIndex = 203;
            this.txtMOIdz2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMOIdz2.TextChanged += new System.EventHandler(this.MOMain_ValueChanged);
            // 
            // txtMOIqd
            // 
            this.txtMOIqd.Enabled = false;
            this.txtMOIqd.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtMOIqd.Location = new System.Drawing.Point(397, 34);
            this.txtMOIqd.Name = "txtMOIqd";
            this.txtMOIqd.ReadOnly = true;
            this.txtMOIqd.Size = new System.Drawing.Size(80, 23);
            this.txtMOIqd.TabIndex = 201;
            this.txtMOIqd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtMOIzq
            // 
            this.txtMOIzq.Enabled = false;
            this.txtMOIzq.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtMOIzq.Location = new System.Drawing.Point(143, 34);
            this.txtMOIzq.Name = "txtMOIzq";
            this.txtMOIzq.ReadOnly = true;
            this.txtMOIzq.Size = new System.Drawing.Size(80, 23);
            this.txtMOIzq.TabIndex = 198;
            this.txtMOIzq.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // udMOKmj
            // 
            this.udMOKmj.DecimalPlaces = 2;
            this.udMOKmj.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udMOKmj.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.udMOKmj.Location = new System.Drawing.Point(143, 115);
            this.udMOKmj.Name = "udMOKmj";
            this.udMOKmj.Size = new System.Drawing.Size(80, 23);
            this.udMOKmj.TabIndex = 196;
            this.udMOKmj.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udMOKmj.Value = new decimal(new int[] {
            15,
            0,
            0,
            65536});
            this.udMOKmj.ValueChanged += new System.EventHandler(this.MOMain_ValueChanged);
            this.udMOKmj.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udMOKmj.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // label188
            // 
            this.label188.AutoSize = true;
            this.label188.Location = new System.Drawing.Point(2, 118);
            this.label188.Name = "label188";
            this.label188.Size = new System.Drawing.Size(44, 17);
            this.label188.TabIndex = 195;
            this.label188.Text = "灵敏度";
            // 
            // label189
            // 
            this.label189.AutoSize = true;
            this.label189.Location = new System.Drawing.Point(256, 118);
            this.label189.Name = "label189";
            this.label189.Size = new System.Drawing.Size(56, 17);
            this.label189.TabIndex = 194;
            this.label189.Text = "校验结果";
            // 
            // label190
            // 
            this.label190.AutoSize = true;
            this.label190.Location = new System.Drawing.Point(510, 91);
            this.label190.Name = "label190";
            this.label190.Size = new System.Drawing.Size(117, 17);
            this.label190.TabIndex = 202;
            this.label190.Text = "保修个线路短路时/A";
            // 
            // label191
            // 
            this.label191.AutoSize = true;
            this.label191.Location = new System.Drawing.Point(510, 37);
            this.label191.Name = "label191";
            this.label191.Size = new System.Drawing.Size(117, 17);
            this.label191.TabIndex = 200;
            this.label191.Text = "启动时可能出现的/A";
            // 
            // label192
            // 
            this.label192.AutoSize = true;
            this.label192.Location = new System.Drawing.Point(256, 64);
            this.label192.Name = "label192";
            this.label192.Size = new System.Drawing.Size(105, 17);
            this.label192.TabIndex = 207;
            this.label192.Text = "外部三相短路电流";
            // 
            // label193
            // 
            this.label193.AutoSize = true;
            this.label193.Location = new System.Drawing.Point(510, 118);
            this.label193.Name = "label193";
            this.label193.Size = new System.Drawing.Size(141, 17);
            this.label193.TabIndex = 208;
            this.label193.Text = "本电动机速断整定计算值";
            // 
            // label194
            // 
            this.label194.AutoSize = true;
            this.label194.Location = new System.Drawing.Point(2, 35);
            this.label194.Name = "label194";
            this.label194.Size = new System.Drawing.Size(56, 17);
            this.label194.TabIndex = 196;
            this.label194.Text = "可靠系数";
            // 
            // udMOK
            // 
            this.udMOK.DecimalPlaces = 2;
            this.udMOK.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udMOK.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.udMOK.Location = new System.Drawing.Point(143, 33);
            this.udMOK.Name = "udMOK";
            this.udMOK.Size = new System.Drawing.Size(80, 23);
            this.udMOK.TabIndex = 197;
            this.udMOK.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udMOK.Value = new decimal(new int[] {
            140,
            0,
            0,
            131072});
            this.udMOK.ValueChanged += new System.EventHandler(this.MOMain_ValueChanged);
            this.udMOK.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udMOK.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // label195
            // 
            this.label195.AutoSize = true;
            this.label195.Location = new System.Drawing.Point(256, 35);
            this.label195.Name = "label195";
            this.label195.Size = new System.Drawing.Size(117, 17);
            this.label195.TabIndex = 198;
            this.label195.Text = "电动机额定启动电流";
            // 
            // chkMotorOff
            // 
            this.chkMotorOff.AutoSize = true;
            this.chkMotorOff.Location = new System.Drawing.Point(2, 8);
            this.chkMotorOff.Name = "chkMotorOff";
            this.chkMotorOff.Size = new System.Drawing.Size(111, 21);
            this.chkMotorOff.TabIndex = 182;
            this.chkMotorOff.Text = "电动机速断保护";
            this.chkMotorOff.UseVisualStyleBackColor = true;
            this.chkMotorOff.CheckedChanged += new System.EventHandler(this.chkMotorOff_CheckedChanged);
        }
    }
}
