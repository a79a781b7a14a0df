/*
 * Places the last tab pages and load controls, wires their change handlers, then ends
 * initialisation and resumes layout for every control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PSDesigner
{
  public partial class GkForm : BaseForm, IMessage
  {
  private void InitializeComponentPart7()
  {
    ComponentResourceManager c = new ComponentResourceManager(typeof (GkForm));
    this.tabPageBaseOff.Controls.Add((Control) this.label252);
    this.tabPageBaseOff.Controls.Add((Control) this.udBOK);
    this.tabPageBaseOff.Controls.Add((Control) this.chkBaseOff);
    this.tabPageBaseOff.Location = new Point(4, 71);
    this.tabPageBaseOff.Name = "tabPageBaseOff";
    this.tabPageBaseOff.Size = new Size(737, 134);
    this.tabPageBaseOff.TabIndex = 21;
    this.tabPageBaseOff.Text = "母联速断";
    this.tabPageBaseOff.UseVisualStyleBackColor = true;
    this.txtBOI2min.Enabled = false;
    this.txtBOI2min.ImeMode = ImeMode.Disable;
    this.txtBOI2min.Location = new Point(143, 142);
    this.txtBOI2min.Name = "txtBOI2min";
    this.txtBOI2min.ReadOnly = true;
    this.txtBOI2min.Size = new Size(80, 23);
    this.txtBOI2min.TabIndex = 418;
    this.txtBOI2min.TextAlign = HorizontalAlignment.Right;
    this.label239.AutoSize = true;
    this.label239.Location = new Point(2, 145);
    this.label239.Name = "label239";
    this.label239.Size = new Size(141, 17);
    this.label239.TabIndex = 417;
    this.label239.Text = "末端最小两相短路电流/A";
    this.chkBaseOffN.AutoSize = true;
    this.chkBaseOffN.Enabled = false;
    this.chkBaseOffN.Location = new Point(2, 117);
    this.chkBaseOffN.Name = "chkBaseOffN";
    this.chkBaseOffN.Size = new Size(207, 21);
    this.chkBaseOffN.TabIndex = 416;
    this.chkBaseOffN.Text = "灵敏度不合格故按最小灵敏度整定";
    this.chkBaseOffN.UseVisualStyleBackColor = true;
    this.chkBaseOffN.CheckedChanged += new EventHandler(this.chkBaseOff_CheckedChanged);
    this.txtBOIdz2N.Enabled = false;
    this.txtBOIdz2N.ImeMode = ImeMode.Disable;
    this.txtBOIdz2N.Location = new Point(651, 142);
    this.txtBOIdz2N.Name = "txtBOIdz2N";
    this.txtBOIdz2N.Size = new Size(80, 23);
    this.txtBOIdz2N.TabIndex = 407;
    this.txtBOIdz2N.TextAlign = HorizontalAlignment.Right;
    this.txtBOIdz2N.TextChanged += new EventHandler(this.BOMain_ValueChanged);
    this.txtBOIzN.Enabled = false;
    this.txtBOIzN.ImeMode = ImeMode.Disable;
    this.txtBOIzN.Location = new Point(651, 115);
    this.txtBOIzN.Name = "txtBOIzN";
    this.txtBOIzN.ReadOnly = true;
    this.txtBOIzN.Size = new Size(80, 23);
    this.txtBOIzN.TabIndex = 406;
    this.txtBOIzN.TextAlign = HorizontalAlignment.Right;
    this.txtBOIdzN.Enabled = false;
    this.txtBOIdzN.ImeMode = ImeMode.Disable;
    this.txtBOIdzN.Location = new Point(397, 142);
    this.txtBOIdzN.Name = "txtBOIdzN";
    this.txtBOIdzN.ReadOnly = true;
    this.txtBOIdzN.Size = new Size(80, 23);
    this.txtBOIdzN.TabIndex = 405;
    this.txtBOIdzN.TextAlign = HorizontalAlignment.Right;
    this.label240.AutoSize = true;
    this.label240.Location = new Point(510, 118);
    this.label240.Name = "label240";
    this.label240.Size = new Size(81, 17);
    this.label240.TabIndex = 415;
    this.label240.Text = "整定计算值/A";
    this.label241.AutoSize = true;
    this.label241.Location = new Point(510, 145);
    this.label241.Name = "label241";
    this.label241.Size = new Size(57, 17);
    this.label241.TabIndex = 414;
    this.label241.Text = "整定值/A";
    this.label242.AutoSize = true;
    this.label242.Location = new Point(256, 145);
    this.label242.Name = "label242";
    this.label242.Size = new Size(117, 17);
    this.label242.TabIndex = 408;
    this.label242.Text = "对应一次侧整定值/A";
    this.label243.AutoSize = true;
    this.label243.Location = new Point(256, 118);
    this.label243.Name = "label243";
    this.label243.Size = new Size(68, 17);
    this.label243.TabIndex = 401;
    this.label243.Text = "设定灵敏度";
    this.udBOKmjN.DecimalPlaces = 1;
    this.udBOKmjN.Enabled = false;
    this.udBOKmjN.ImeMode = ImeMode.Disable;
    this.udBOKmjN.Increment = new Decimal(new int[4]
    {
      1,
      0,
      0,
      65536
    });
    this.udBOKmjN.Location = new Point(397, 116);
    this.udBOKmjN.Name = "udBOKmjN";
    this.udBOKmjN.Size = new Size(80, 23);
    this.udBOKmjN.TabIndex = 400;
    this.udBOKmjN.TextAlign = HorizontalAlignment.Right;
    this.udBOKmjN.Value = new Decimal(new int[4]
    {
      2,
      0,
      0,
      0
    });
    this.udBOKmjN.ValueChanged += new EventHandler(this.BOMain_ValueChanged);
    this.udBOKmjN.KeyUp += new KeyEventHandler(this.ud_KeyUp);
    this.udBOKmjN.Leave += new EventHandler(this.ud_Leave);
    this.txtBOIei.Enabled = false;
    this.txtBOIei.ImeMode = ImeMode.Disable;
    this.txtBOIei.Location = new Point(143, 61);
    this.txtBOIei.Name = "txtBOIei";
    this.txtBOIei.Size = new Size(80, 23);
    this.txtBOIei.TabIndex = 398;
    this.txtBOIei.TextAlign = HorizontalAlignment.Right;
    this.txtBOIei.TextChanged += new EventHandler(this.BOMain_ValueChanged);
    this.label244.AutoSize = true;
    this.label244.Location = new Point(2, 64);
    this.label244.Name = "label244";
    this.label244.Size = new Size(141, 17);
    this.label244.TabIndex = 399;
    this.label244.Text = "互感器一次侧额定电流/A";
    this.label245.AutoSize = true;
    this.label245.Location = new Point(2, 91);
    this.label245.Name = "label245";
    this.label245.Size = new Size(92, 17);
    this.label245.TabIndex = 397;
    this.label245.Text = "灵敏度校验基准";
    this.txtBOKm.Enabled = false;
    this.txtBOKm.ImeMode = ImeMode.Disable;
    this.txtBOKm.Location = new Point(397, 88);
    this.txtBOKm.Name = "txtBOKm";
    this.txtBOKm.ReadOnly = true;
    this.txtBOKm.Size = new Size(80, 23);
    this.txtBOKm.TabIndex = 395;
    this.txtBOKm.TextAlign = HorizontalAlignment.Right;
    this.txtBOResult.Enabled = false;
    this.txtBOResult.ImeMode = ImeMode.Disable;
    this.txtBOResult.Location = new Point(651, 88);
    this.txtBOResult.Name = "txtBOResult";
    this.txtBOResult.ReadOnly = true;
    this.txtBOResult.Size = new Size(80, 23);
    this.txtBOResult.TabIndex = 393;
    this.udBOKmj.DecimalPlaces = 1;
    this.udBOKmj.Enabled = false;
    this.udBOKmj.ImeMode = ImeMode.Disable;
    this.udBOKmj.Increment = new Decimal(new int[4]
    {
      1,
      0,
      0,
      65536
    });
    this.udBOKmj.Location = new Point(143, 89);
    this.udBOKmj.Name = "udBOKmj";
    this.udBOKmj.Size = new Size(80, 23);
    this.udBOKmj.TabIndex = 396;
    this.udBOKmj.TextAlign = HorizontalAlignment.Right;
    this.udBOKmj.Value = new Decimal(new int[4]
    {
      2,
      0,
      0,
      0
    });
    this.udBOKmj.ValueChanged += new EventHandler(this.BOMain_ValueChanged);
    this.udBOKmj.KeyUp += new KeyEventHandler(this.ud_KeyUp);
    this.udBOKmj.Leave += new EventHandler(this.ud_Leave);
    this.label246.AutoSize = true;
    this.label246.Location = new Point(256, 91);
    this.label246.Name = "label246";
    this.label246.Size = new Size(44, 17);
    this.label246.TabIndex = 394;
    this.label246.Text = "灵敏度";
    this.label247.AutoSize = true;
    this.label247.Location = new Point(510, 91);
    this.label247.Name = "label247";
    this.label247.Size = new Size(56, 17);
    this.label247.TabIndex = 392;
    this.label247.Text = "校验结果";
    this.txtBOIdz2.Enabled = false;
    this.txtBOIdz2.ImeMode = ImeMode.Disable;
    this.txtBOIdz2.Location = new Point(651, 61);
    this.txtBOIdz2.Name = "txtBOIdz2";
    this.txtBOIdz2.Size = new Size(80, 23);
    this.txtBOIdz2.TabIndex = 388;
    this.txtBOIdz2.TextAlign = HorizontalAlignment.Right;
    this.txtBOIdz2.TextChanged += new EventHandler(this.BOMain_ValueChanged);
    this.txtBOIz.Enabled = false;
    this.txtBOIz.ImeMode = ImeMode.Disable;
    this.txtBOIz.Location = new Point(651, 34);
    this.txtBOIz.Name = "txtBOIz";
    this.txtBOIz.ReadOnly = true;
    this.txtBOIz.Size = new Size(80, 23);
    this.txtBOIz.TabIndex = 387;
    this.txtBOIz.TextAlign = HorizontalAlignment.Right;
    this.txtBOIdz.Enabled = false;
    this.txtBOIdz.ImeMode = ImeMode.Disable;
    this.txtBOIdz.Location = new Point(397, 61);
    this.txtBOIdz.Name = "txtBOIdz";
    this.txtBOIdz.ReadOnly = true;
    this.txtBOIdz.Size = new Size(80, 23);
    this.txtBOIdz.TabIndex = 386;
    this.txtBOIdz.TextAlign = HorizontalAlignment.Right;
    this.label248.AutoSize = true;
    this.label248.Location = new Point(510, 37);
    this.label248.Name = "label248";
    this.label248.Size = new Size(81, 17);
    this.label248.TabIndex = 391;
    this.label248.Text = "整定计算值/A";
    this.label249.AutoSize = true;
    this.label249.Location = new Point(510, 64);
    this.label249.Name = "label249";
    this.label249.Size = new Size(57, 17);
    this.label249.TabIndex = 390;
    this.label249.Text = "整定值/A";
    this.label250.AutoSize = true;
    this.label250.Location = new Point(256, 64);
    this.label250.Name = "label250";
    this.label250.Size = new Size(141, 17);
    this.label250.TabIndex = 389;
    this.label250.Text = "速断对应一次侧整定值/A";
    this.label251.AutoSize = true;
    this.label251.Location = new Point(256, 37);
    this.label251.Name = "label251";
    this.label251.Size = new Size(68, 17);
    this.label251.TabIndex = 385;
    this.label251.Text = "过负荷系数";
    this.udBOKg.DecimalPlaces = 1;
    this.udBOKg.Enabled = false;
    this.udBOKg.ImeMode = ImeMode.Disable;
    this.udBOKg.Increment = new Decimal(new int[4]
    {
      5,
      0,
      0,
      65536
    });
    this.udBOKg.Location = new Point(397, 34);
    this.udBOKg.Name = "udBOKg";
    this.udBOKg.Size = new Size(80, 23);
    this.udBOKg.TabIndex = 384;
    this.udBOKg.TextAlign = HorizontalAlignment.Right;
    this.udBOKg.Value = new Decimal(new int[4]
    {
      40,
      0,
      0,
      65536
    });
    this.udBOKg.ValueChanged += new EventHandler(this.BOMain_ValueChanged);
    this.udBOKg.KeyUp += new KeyEventHandler(this.ud_KeyUp);
    this.udBOKg.Leave += new EventHandler(this.ud_Leave);
    this.label252.AutoSize = true;
    this.label252.Location = new Point(2, 37);
    this.label252.Name = "label252";
    this.label252.Size = new Size(56, 17);
    this.label252.TabIndex = 380;
    this.label252.Text = "可靠系数";
    this.udBOK.DecimalPlaces = 1;
    this.udBOK.Enabled = false;
    this.udBOK.ImeMode = ImeMode.Disable;
    this.udBOK.Increment = new Decimal(new int[4]
    {
      1,
      0,
      0,
      65536
    });
    this.udBOK.Location = new Point(143, 34);
    this.udBOK.Name = "udBOK";
    this.udBOK.Size = new Size(80, 23);
    this.udBOK.TabIndex = 379;
    this.udBOK.TextAlign = HorizontalAlignment.Right;
    this.udBOK.Value = new Decimal(new int[4]
    {
      13,
      0,
      0,
      65536
    });
    this.udBOK.ValueChanged += new EventHandler(this.BOMain_ValueChanged);
    this.udBOK.KeyUp += new KeyEventHandler(this.ud_KeyUp);
    this.udBOK.Leave += new EventHandler(this.ud_Leave);
    this.chkBaseOff.AutoSize = true;
    this.chkBaseOff.Location = new Point(2, 8);
    this.chkBaseOff.Name = "chkBaseOff";
    this.chkBaseOff.Size = new Size(219, 21);
    this.chkBaseOff.TabIndex = 378;
    this.chkBaseOff.Text = "取电流互感器一次侧额定电流的倍数";
    this.chkBaseOff.UseVisualStyleBackColor = true;
    this.chkBaseOff.CheckedChanged += new EventHandler(this.chkBaseOff_CheckedChanged);
    this.tabPageTransLong.Controls.Add((Control) this.NumericUpDown76);
    this.tabPageTransLong.Controls.Add((Control) this.comboBox6);
    this.tabPageTransLong.Controls.Add((Control) this.NumericUpDown77);
    this.tabPageTransLong.Controls.Add((Control) this.textBox174);
    this.tabPageTransLong.Controls.Add((Control) this.label253);
    this.tabPageTransLong.Controls.Add((Control) this.textBox175);
    this.tabPageTransLong.Controls.Add((Control) this.NumericUpDown78);
    this.tabPageTransLong.Controls.Add((Control) this.textBox176);
    this.tabPageTransLong.Controls.Add((Control) this.textBox177);
    this.tabPageTransLong.Controls.Add((Control) this.textBox178);
    this.tabPageTransLong.Controls.Add((Control) this.textBox179);
    this.tabPageTransLong.Controls.Add((Control) this.textBox180);
    this.tabPageTransLong.Controls.Add((Control) this.textBox181);
    this.tabPageTransLong.Controls.Add((Control) this.textBox182);
    this.tabPageTransLong.Controls.Add((Control) this.textBox183);
    this.tabPageTransLong.Controls.Add((Control) this.label254);
    this.tabPageTransLong.Controls.Add((Control) this.textBox184);
    this.tabPageTransLong.Controls.Add((Control) this.label255);
    this.tabPageTransLong.Controls.Add((Control) this.label256);
    this.tabPageTransLong.Controls.Add((Control) this.NumericUpDown79);
    this.tabPageTransLong.Controls.Add((Control) this.label257);
    this.tabPageTransLong.Controls.Add((Control) this.textBox185);
    this.tabPageTransLong.Controls.Add((Control) this.label258);
    this.tabPageTransLong.Controls.Add((Control) this.NumericUpDown80);
    this.tabPageTransLong.Controls.Add((Control) this.label259);
    this.tabPageTransLong.Controls.Add((Control) this.textBox186);
    this.tabPageTransLong.Controls.Add((Control) this.label260);
    this.tabPageTransLong.Controls.Add((Control) this.textBox187);
    this.tabPageTransLong.Controls.Add((Control) this.label261);
    this.tabPageTransLong.Controls.Add((Control) this.label262);
    this.tabPageTransLong.Controls.Add((Control) this.label263);
    this.tabPageTransLong.Controls.Add((Control) this.label264);
    this.tabPageTransLong.Controls.Add((Control) this.textBox188);
    this.tabPageTransLong.Controls.Add((Control) this.label265);
    this.tabPageTransLong.Controls.Add((Control) this.NumericUpDown81);
    this.tabPageTransLong.Controls.Add((Control) this.label266);
    this.tabPageTransLong.Controls.Add((Control) this.NumericUpDown82);
    this.tabPageTransLong.Controls.Add((Control) this.label267);
    this.tabPageTransLong.Controls.Add((Control) this.label268);
    this.tabPageTransLong.Controls.Add((Control) this.label269);
    this.tabPageTransLong.Controls.Add((Control) this.NumericUpDown83);
    this.tabPageTransLong.Controls.Add((Control) this.chkTransLong);
    this.tabPageTransLong.Location = new Point(4, 71);
    this.tabPageTransLong.Name = "tabPageTransLong";
    this.tabPageTransLong.Size = new Size(737, 134);
    this.tabPageTransLong.TabIndex = 22;
    this.tabPageTransLong.Text = "主变纵差动";
    this.tabPageTransLong.UseVisualStyleBackColor = true;
    this.NumericUpDown76.Location = new Point(143, 89);
    this.NumericUpDown76.Name = "NumericUpDown76";
    this.NumericUpDown76.Size = new Size(80, 23);
    this.NumericUpDown76.TabIndex = 354;
    this.NumericUpDown76.TextAlign = HorizontalAlignment.Right;
    this.NumericUpDown76.Value = new Decimal(new int[4]
    {
      60,
      0,
      0,
      0
    });
    this.NumericUpDown76.KeyUp += new KeyEventHandler(this.ud_KeyUp);
    this.NumericUpDown76.Leave += new EventHandler(this.ud_Leave);
    this.comboBox6.FormattingEnabled = true;
    this.comboBox6.Items.AddRange(new object[2]
    {
      (object) "相同取0.5",
      (object) "不同取1"
    });
    this.comboBox6.Location = new Point(397, 8);
    this.comboBox6.Name = "comboBox6";
    this.comboBox6.Size = new Size(80, 25);
    this.comboBox6.TabIndex = 353;
    this.NumericUpDown77.Location = new Point(397, 61);
    this.NumericUpDown77.Name = "NumericUpDown77";
    this.NumericUpDown77.Size = new Size(40, 23);
    this.NumericUpDown77.TabIndex = 352;
    this.NumericUpDown77.TextAlign = HorizontalAlignment.Right;
    this.NumericUpDown77.Value = new Decimal(new int[4]
    {
      13,
      0,
      0,
      65536
    });
    this.NumericUpDown77.KeyUp += new KeyEventHandler(this.ud_KeyUp);
    this.NumericUpDown77.Leave += new EventHandler(this.ud_Leave);
    this.textBox174.Enabled = false;
    this.textBox174.Location = new Point(437, 61);
    this.textBox174.Name = "textBox174";
    this.textBox174.Size = new Size(40, 23);
    this.textBox174.TabIndex = 351;
    this.label253.AutoSize = true;
    this.label253.Location = new Point(256, 64);
    this.label253.Name = "label253";
    this.label253.Size = new Size(131, 17);
    this.label253.TabIndex = 350;
    this.label253.Text = "躲断线 系数&&计算值/A";
    this.textBox175.Enabled = false;
    this.textBox175.Location = new Point(183, 34);
    this.textBox175.Name = "textBox175";
    this.textBox175.Size = new Size(40, 23);
    this.textBox175.TabIndex = 349;
    this.NumericUpDown78.Location = new Point(143, 61);
    this.NumericUpDown78.Name = "NumericUpDown78";
    this.NumericUpDown78.Size = new Size(40, 23);
    this.NumericUpDown78.TabIndex = 348;
    this.NumericUpDown78.TextAlign = HorizontalAlignment.Right;
    this.NumericUpDown78.Value = new Decimal(new int[4]
    {
      115,
      0,
      0,
      131072
    });
    this.NumericUpDown78.KeyUp += new KeyEventHandler(this.ud_KeyUp);
    this.NumericUpDown78.Leave += new EventHandler(this.ud_Leave);
    this.textBox176.Enabled = false;
    this.textBox176.Location = new Point(183, 61);
    this.textBox176.Name = "textBox176";
    this.textBox176.Size = new Size(40, 23);
    this.textBox176.TabIndex = 347;
    this.textBox177.Enabled = false;
    this.textBox177.Location = new Point(691, 114);
    this.textBox177.Name = "textBox177";
    this.textBox177.Size = new Size(40, 23);
    this.textBox177.TabIndex = 345;
    this.textBox178.Enabled = false;
    this.textBox178.Location = new Point(651, 114);
    this.textBox178.Name = "textBox178";
    this.textBox178.Size = new Size(40, 23);
    this.textBox178.TabIndex = 344;
    this.textBox179.Enabled = false;
    this.textBox179.Location = new Point(691, 141);
    this.textBox179.Name = "textBox179";
    this.textBox179.Size = new Size(40, 23);
    this.textBox179.TabIndex = 343;
    this.textBox180.Enabled = false;
    this.textBox180.Location = new Point(691, 60);
    this.textBox180.Name = "textBox180";
    this.textBox180.Size = new Size(40, 23);
    this.textBox180.TabIndex = 342;
    this.textBox181.Enabled = false;
    this.textBox181.Location = new Point(651, 60);
    this.textBox181.Name = "textBox181";
    this.textBox181.Size = new Size(40, 23);
    this.textBox181.TabIndex = 341;
    this.textBox182.Enabled = false;
    this.textBox182.Location = new Point(691, 87);
    this.textBox182.Name = "textBox182";
    this.textBox182.Size = new Size(40, 23);
    this.textBox182.TabIndex = 340;
    this.textBox183.Enabled = false;
    this.textBox183.Location = new Point(143, 141);
    this.textBox183.Name = "textBox183";
    this.textBox183.Size = new Size(80, 23);
    this.textBox183.TabIndex = 339;
    this.label254.AutoSize = true;
    this.label254.Location = new Point(2, 144);
    this.label254.Name = "label254";
    this.label254.Size = new Size(128, 17);
    this.label254.TabIndex = 338;
    this.label254.Text = "计算匝数不等相对误差";
    this.textBox184.Enabled = false;
    this.textBox184.Location = new Point(651, 87);
    this.textBox184.Name = "textBox184";
    this.textBox184.Size = new Size(40, 23);
    this.textBox184.TabIndex = 337;
    this.label255.AutoSize = true;
    this.label255.Location = new Point(510, 90);
    this.label255.Name = "label255";
    this.label255.Size = new Size(114, 17);
    this.label255.TabIndex = 336;
    this.label255.Text = "差动&&平衡线圈匝数";
    this.label256.AutoSize = true;
    this.label256.Location = new Point(2, 91);
    this.label256.Name = "label256";
    this.label256.Size = new Size(116, 17);
    this.label256.TabIndex = 334;
    this.label256.Text = "安匝实测值或额定值";
    this.NumericUpDown79.Location = new Point(651, 7);
    this.NumericUpDown79.Name = "NumericUpDown79";
    this.NumericUpDown79.Size = new Size(80, 23);
    this.NumericUpDown79.TabIndex = 333;
    this.NumericUpDown79.TextAlign = HorizontalAlignment.Right;
    this.NumericUpDown79.Value = new Decimal(new int[4]
    {
      5,
      0,
      0,
      0
    });
    this.NumericUpDown79.KeyUp += new KeyEventHandler(this.ud_KeyUp);
    this.NumericUpDown79.Leave += new EventHandler(this.ud_Leave);
    this.label257.AutoSize = true;
    this.label257.Location = new Point(510, 9);
    this.label257.Name = "label257";
    this.label257.Size = new Size(120, 17);
    this.label257.TabIndex = 332;
    this.label257.Text = "调压引起相对误差/%";
    this.textBox185.Enabled = false;
    this.textBox185.Location = new Point(143, 115);
    this.textBox185.Name = "textBox185";
    this.textBox185.Size = new Size(80, 23);
    this.textBox185.TabIndex = 331;
    this.label258.AutoSize = true;
    this.label258.Location = new Point(2, 64);
    this.label258.Name = "label258";
    this.label258.Size = new Size(131, 17);
    this.label258.TabIndex = 329;
    this.label258.Text = "躲励磁 系数&&计算值/A";
    this.NumericUpDown80.Location = new Point(397, 142);
    this.NumericUpDown80.Name = "NumericUpDown80";
    this.NumericUpDown80.Size = new Size(80, 23);
    this.NumericUpDown80.TabIndex = 328;
    this.NumericUpDown80.TextAlign = HorizontalAlignment.Right;
    this.NumericUpDown80.Value = new Decimal(new int[4]
    {
      20,
      0,
      0,
      65536
    });
    this.NumericUpDown80.KeyUp += new KeyEventHandler(this.ud_KeyUp);
    this.NumericUpDown80.Leave += new EventHandler(this.ud_Leave);
    this.label259.AutoSize = true;
    this.label259.Location = new Point(256, 144);
    this.label259.Name = "label259";
    this.label259.Size = new Size(92, 17);
    this.label259.TabIndex = 327;
    this.label259.Text = "灵敏度校验基准";
    this.textBox186.Enabled = false;
    this.textBox186.Location = new Point(651, 141);
    this.textBox186.Name = "textBox186";
    this.textBox186.Size = new Size(40, 23);
    this.textBox186.TabIndex = 326;
    this.label260.AutoSize = true;
    this.label260.Location = new Point(510, 144);
    this.label260.Name = "label260";
    this.label260.Size = new Size(97, 17);
    this.label260.TabIndex = 325;
    this.label260.Text = "灵敏度/校验结果";
    this.textBox187.Enabled = false;
    this.textBox187.Location = new Point(397, 88);
    this.textBox187.Name = "textBox187";
    this.textBox187.Size = new Size(80, 23);
    this.textBox187.TabIndex = 324;
    this.label261.AutoSize = true;
    this.label261.Location = new Point(256, 91);
    this.label261.Name = "label261";
    this.label261.Size = new Size(116, 17);
    this.label261.TabIndex = 323;
    this.label261.Text = "差动继电器计算匝数";
    this.label262.AutoSize = true;
    this.label262.Location = new Point(2, 118);
    this.label262.Name = "label262";
    this.label262.Size = new Size(116, 17);
    this.label262.TabIndex = 322;
    this.label262.Text = "差动继电器整定匝数";
    this.label263.AutoSize = true;
    this.label263.Location = new Point(510, 63);
    this.label263.Name = "label263";
    this.label263.Size = new Size(139, 17);
    this.label263.TabIndex = 320;
    this.label263.Text = "整定值&&一次侧整定值/A";
    this.label264.AutoSize = true;
    this.label264.Location = new Point(510, 117);
    this.label264.Name = "label264";
    this.label264.Size = new Size(138, 17);
    this.label264.TabIndex = 318;
    this.label264.Text = "非基本侧计算&&整定匝数";
    this.textBox188.Location = new Point(397, 115);
    this.textBox188.Name = "textBox188";
    this.textBox188.Size = new Size(80, 23);
    this.textBox188.TabIndex = 315;
    this.textBox188.TextAlign = HorizontalAlignment.Right;
    this.label265.AutoSize = true;
    this.label265.Location = new Point(256, 118);
    this.label265.Name = "label265";
    this.label265.Size = new Size(116, 17);
    this.label265.TabIndex = 314;
    this.label265.Text = "非基本侧互感器变比";
    this.NumericUpDown81.Location = new Point(651, 34);
    this.NumericUpDown81.Name = "NumericUpDown81";
    this.NumericUpDown81.Size = new Size(80, 23);
    this.NumericUpDown81.TabIndex = 313;
    this.NumericUpDown81.TextAlign = HorizontalAlignment.Right;
    this.NumericUpDown81.Value = new Decimal(new int[4]
    {
      5,
      0,
      0,
      131072
    });
    this.NumericUpDown81.KeyUp += new KeyEventHandler(this.ud_KeyUp);
    this.NumericUpDown81.Leave += new EventHandler(this.ud_Leave);
    this.label266.AutoSize = true;
    this.label266.Location = new Point(510, 36);
    this.label266.Name = "label266";
    this.label266.Size = new Size(104, 17);
    this.label266.TabIndex = 312;
    this.label266.Text = "匝数不等相对误差";
    this.NumericUpDown82.Location = new Point(397, 34);
    this.NumericUpDown82.Name = "NumericUpDown82";
    this.NumericUpDown82.Size = new Size(80, 23);
    this.NumericUpDown82.TabIndex = 310;
    this.NumericUpDown82.TextAlign = HorizontalAlignment.Right;
    this.NumericUpDown82.Value = new Decimal(new int[4]
    {
      1,
      0,
      0,
      65536
    });
    this.NumericUpDown82.KeyUp += new KeyEventHandler(this.ud_KeyUp);
    this.NumericUpDown82.Leave += new EventHandler(this.ud_Leave);
    this.label267.AutoSize = true;
    this.label267.Location = new Point(2, 36);
    this.label267.Name = "label267";
    this.label267.Size = new Size(115, 17);
    this.label267.TabIndex = 309;
    this.label267.Text = "可靠系数&&计算值/A";
    this.label268.AutoSize = true;
    this.label268.Location = new Point(256, 9);
    this.label268.Name = "label268";
    this.label268.Size = new Size(92, 17);
    this.label268.TabIndex = 308;
    this.label268.Text = "互感器同型系数";
    this.label269.AutoSize = true;
    this.label269.Location = new Point(256, 36);
    this.label269.Name = "label269";
    this.label269.Size = new Size(140, 17);
    this.label269.TabIndex = 307;
    this.label269.Text = "互感器允许最大相对误差";
    this.NumericUpDown83.Location = new Point(143, 34);
    this.NumericUpDown83.Name = "NumericUpDown83";
    this.NumericUpDown83.Size = new Size(40, 23);
    this.NumericUpDown83.TabIndex = 306;
    this.NumericUpDown83.TextAlign = HorizontalAlignment.Right;
    this.NumericUpDown83.Value = new Decimal(new int[4]
    {
      13,
      0,
      0,
      65536
    });
    this.NumericUpDown83.KeyUp += new KeyEventHandler(this.ud_KeyUp);
    this.NumericUpDown83.Leave += new EventHandler(this.ud_Leave);
    this.chkTransLong.AutoSize = true;
    this.chkTransLong.Location = new Point(2, 8);
    this.chkTransLong.Name = "chkTransLong";
    this.chkTransLong.Size = new Size(215, 21);
    this.chkTransLong.TabIndex = 305;
    this.chkTransLong.Text = "电力变压器纵联差动保护(指导书版)";
    this.chkTransLong.UseVisualStyleBackColor = true;
    this.groupBox1.Controls.Add((Control) this.btnPe);
    this.groupBox1.Controls.Add((Control) this.udcosf);
    this.groupBox1.Controls.Add((Control) this.label7);
    this.groupBox1.Controls.Add((Control) this.udKx);
    this.groupBox1.Controls.Add((Control) this.txtPes);
    this.groupBox1.Controls.Add((Control) this.label14);
    this.groupBox1.Controls.Add((Control) this.label8);
    this.groupBox1.Controls.Add((Control) this.cmbKx);
    this.groupBox1.Controls.Add((Control) this.txtPed);
    this.groupBox1.Controls.Add((Control) this.udnq);
    this.groupBox1.Controls.Add((Control) this.txtIc);
    this.groupBox1.Controls.Add((Control) this.label28);
    this.groupBox1.Controls.Add((Control) this.label13);
    this.groupBox1.Controls.Add((Control) this.udKt);
    this.groupBox1.Controls.Add((Control) this.udcosfd);
    this.groupBox1.Controls.Add((Control) this.label10);
    this.groupBox1.Controls.Add((Control) this.label11);
    this.groupBox1.Controls.Add((Control) this.label12);
    this.groupBox1.Location = new Point(0, 0);
    this.groupBox1.Name = "groupBox1";
    this.groupBox1.Size = new Size(741, 90);
    this.groupBox1.TabIndex = 187;
    this.groupBox1.TabStop = false;
    this.groupBox1.Text = "负荷情况(&F)";
    this.btnPe.AutoSize = true;
    this.btnPe.Enabled = false;
    this.btnPe.Location = new Point(226, 13);
    this.btnPe.Name = "btnPe";
    this.btnPe.Size = new Size(28, 27);
    this.btnPe.TabIndex = 154;
    this.btnPe.Text = "<";
    this.btnPe.UseVisualStyleBackColor = true;
    this.btnPe.Click += new EventHandler(this.btnPe_Click);
    this.udcosf.DecimalPlaces = 2;
    this.udcosf.ImeMode = ImeMode.Disable;
    this.udcosf.Increment = new Decimal(new int[4]
    {
      1,
      0,
      0,
      131072
    });
    this.udcosf.Location = new Point(147, 40);
    this.udcosf.Maximum = new Decimal(new int[4]{ 1, 0, 0, 0 });
    this.udcosf.Minimum = new Decimal(new int[4]
    {
      1,
      0,
      0,
      65536
    });
    this.udcosf.Name = "udcosf";
    this.udcosf.Size = new Size(80, 23);
    this.udcosf.TabIndex = 10;
    this.udcosf.TextAlign = HorizontalAlignment.Right;
    this.udcosf.Value = new Decimal(new int[4]
    {
      7,
      0,
      0,
      65536
    });
    this.udcosf.ValueChanged += new EventHandler(this.Main_ValueChanged);
    this.udcosf.KeyUp += new KeyEventHandler(this.ud_KeyUp);
    this.udcosf.Leave += new EventHandler(this.ud_Leave);
    this.label7.AutoSize = true;
    this.label7.Location = new Point(6, 18);
    this.label7.Name = "label7";
    this.label7.Size = new Size(92, 17);
    this.label7.TabIndex = 14;
    this.label7.Text = "负荷总功率/kW";
    this.udKx.DecimalPlaces = 2;
    this.udKx.Increment = new Decimal(new int[4]
    {
      1,
      0,
      0,
      131072
    });
    this.udKx.Location = new Point(655, 65);
    this.udKx.Maximum = new Decimal(new int[4]{ 1, 0, 0, 0 });
    this.udKx.Minimum = new Decimal(new int[4]
    {
      1,
      0,
      0,
      65536
    });
    this.udKx.Name = "udKx";
    this.udKx.Size = new Size(80, 23);
    this.udKx.TabIndex = 15;
    this.udKx.TextAlign = HorizontalAlignment.Right;
    this.udKx.Value = new Decimal(new int[4]
    {
      65,
      0,
      0,
      131072
    });
    this.udKx.ValueChanged += new EventHandler(this.Main_ValueChanged);
    this.udKx.KeyUp += new KeyEventHandler(this.ud_KeyUp);
    this.udKx.Leave += new EventHandler(this.ud_Leave);
    this.txtPes.AllowNegative = false;
    this.txtPes.DigitsInGroup = 0;
    this.txtPes.Flags = 65536;
    this.txtPes.Location = new Point(147, 15);
    this.txtPes.MaxDecimalPlaces = 20;
    this.txtPes.MaxLength = 13;
    this.txtPes.MaxWholeDigits = 20;
    this.txtPes.Name = "txtPes";
    this.txtPes.Prefix = "";
    this.txtPes.RangeMax = double.MaxValue;
    this.txtPes.RangeMin = double.MinValue;
    this.txtPes.Size = new Size(80, 23);
    this.txtPes.TabIndex = 7;
    this.txtPes.TextAlign = HorizontalAlignment.Right;
    this.txtPes.TextChanged += new EventHandler(this.Main_ValueChanged);
    this.txtPes.Validating += new System.ComponentModel.CancelEventHandler(this.txtPesPed_Validating);
    this.label14.AutoSize = true;
    this.label14.Location = new Point(514, 43);
    this.label14.Name = "label14";
    this.label14.Size = new Size(56, 17);
    this.label14.TabIndex = 33;
    this.label14.Text = "需用系数";
    this.label8.AutoSize = true;
    this.label8.Location = new Point(260, 18);
    this.label8.Name = "label8";
    this.label8.Size = new Size(104, 17);
    this.label8.TabIndex = 16;
    this.label8.Text = "最大负荷功率/kW";
    this.cmbKx.DropDownStyle = ComboBoxStyle.DropDownList;
    this.cmbKx.FormattingEnabled = true;
    this.cmbKx.Items.AddRange(new object[3]
    {
      (object) "手动输入",
      (object) "综合机械化",
      (object) "一般机械化"
    });
    this.cmbKx.Location = new Point(655, 40);
    this.cmbKx.Name = "cmbKx";
    this.cmbKx.Size = new Size(80, 25);
    this.cmbKx.TabIndex = 12;
    this.cmbKx.SelectedIndexChanged += new EventHandler(this.cmbNeedcosf_SelectedIndexChanged);
    this.txtPed.AllowNegative = false;
    this.txtPed.DigitsInGroup = 0;
    this.txtPed.Flags = 65536;
    this.txtPed.Location = new Point(401, 15);
    this.txtPed.MaxDecimalPlaces = 20;
    this.txtPed.MaxLength = 13;
    this.txtPed.MaxWholeDigits = 20;
    this.txtPed.Name = "txtPed";
    this.txtPed.Prefix = "";
    this.txtPed.RangeMax = double.MaxValue;
    this.txtPed.RangeMin = double.MinValue;
    this.txtPed.Size = new Size(80, 23);
    this.txtPed.TabIndex = 8;
    this.txtPed.TextAlign = HorizontalAlignment.Right;
    this.txtPed.TextChanged += new EventHandler(this.Main_ValueChanged);
    this.txtPed.Validating += new System.ComponentModel.CancelEventHandler(this.txtPesPed_Validating);
    this.udnq.DecimalPlaces = 2;
    this.udnq.Location = new Point(401, 65);
    this.udnq.Maximum = new Decimal(new int[4]{ 15, 0, 0, 0 });
    this.udnq.Minimum = new Decimal(new int[4]{ 1, 0, 0, 0 });
    this.udnq.Name = "udnq";
    this.udnq.Size = new Size(80, 23);
    this.udnq.TabIndex = 14;
    this.udnq.TextAlign = HorizontalAlignment.Right;
    this.udnq.Value = new Decimal(new int[4]{ 6, 0, 0, 0 });
    this.udnq.ValueChanged += new EventHandler(this.Main_ValueChanged);
    this.udnq.KeyUp += new KeyEventHandler(this.ud_KeyUp);
    this.udnq.Leave += new EventHandler(this.ud_Leave);
    this.txtIc.Enabled = false;
    this.txtIc.Location = new Point(655, 15);
    this.txtIc.Name = "txtIc";
    this.txtIc.ReadOnly = true;
    this.txtIc.Size = new Size(80, 23);
    this.txtIc.TabIndex = 9;
    this.txtIc.TabStop = false;
    this.txtIc.TextAlign = HorizontalAlignment.Right;
    this.label28.AutoSize = true;
    this.label28.Location = new Point(514, 18);
    this.label28.Name = "label28";
    this.label28.Size = new Size(117, 17);
    this.label28.TabIndex = 153;
    this.label28.Text = "开关持续工作电流/A";
    this.label13.AutoSize = true;
    this.label13.Location = new Point(260, 68);
    this.label13.Name = "label13";
    this.label13.Size = new Size(104, 17);
    this.label13.TabIndex = 30;
    this.label13.Text = "最大负荷启动倍数";
    this.udKt.DecimalPlaces = 2;
    this.udKt.Increment = new Decimal(new int[4]
    {
      5,
      0,
      0,
      131072
    });
    this.udKt.Location = new Point(147, 65);
    this.udKt.Maximum = new Decimal(new int[4]{ 1, 0, 0, 0 });
    this.udKt.Minimum = new Decimal(new int[4]
    {
      1,
      0,
      0,
      65536
    });
    this.udKt.Name = "udKt";
    this.udKt.Size = new Size(80, 23);
    this.udKt.TabIndex = 13;
    this.udKt.TextAlign = HorizontalAlignment.Right;
    this.udKt.Value = new Decimal(new int[4]
    {
      10,
      0,
      0,
      65536
    });
    this.udKt.ValueChanged += new EventHandler(this.Main_ValueChanged);
    this.udKt.KeyUp += new KeyEventHandler(this.ud_KeyUp);
    this.udKt.Leave += new EventHandler(this.ud_Leave);
    this.udcosfd.DecimalPlaces = 2;
    this.udcosfd.Increment = new Decimal(new int[4]
    {
      1,
      0,
      0,
      131072
    });
    this.udcosfd.Location = new Point(401, 40);
    this.udcosfd.Maximum = new Decimal(new int[4]{ 1, 0, 0, 0 });
    this.udcosfd.Minimum = new Decimal(new int[4]
    {
      1,
      0,
      0,
      65536
    });
    this.udcosfd.Name = "udcosfd";
    this.udcosfd.Size = new Size(80, 23);
    this.udcosfd.TabIndex = 11;
    this.udcosfd.TextAlign = HorizontalAlignment.Right;
    this.udcosfd.Value = new Decimal(new int[4]
    {
      85,
      0,
      0,
      131072
    });
    this.udcosfd.ValueChanged += new EventHandler(this.Main_ValueChanged);
    this.udcosfd.KeyUp += new KeyEventHandler(this.ud_KeyUp);
    this.udcosfd.Leave += new EventHandler(this.ud_Leave);
    this.label10.AutoSize = true;
    this.label10.Location = new Point(6, 43);
    this.label10.Name = "label10";
    this.label10.Size = new Size(104, 17);
    this.label10.TabIndex = 21;
    this.label10.Text = "加权平均功率因数";
    this.label11.AutoSize = true;
    this.label11.Location = new Point(260, 43);
    this.label11.Name = "label11";
    this.label11.Size = new Size(104, 17);
    this.label11.TabIndex = 23;
    this.label11.Text = "最大负荷功率因数";
    this.label12.AutoSize = true;
    this.label12.Location = new Point(4, 68);
    this.label12.Name = "label12";
    this.label12.Size = new Size(56, 17);
    this.label12.TabIndex = 25;
    this.label12.Text = "同时系数";
    this.chkExpend.Appearance = Appearance.Button;
    this.chkExpend.AutoSize = true;
    this.chkExpend.Font = new Font("宋体", 5f);
    this.chkExpend.Location = new Point(750, 132);
    this.chkExpend.Name = "chkExpend";
    this.chkExpend.Size = new Size(21, 17);
    this.chkExpend.TabIndex = 187;
    this.chkExpend.Text = "△";
    this.chkExpend.TextAlign = ContentAlignment.MiddleCenter;
    this.chkExpend.UseVisualStyleBackColor = true;
    this.chkExpend.CheckedChanged += new EventHandler(this.chkExpend_CheckedChanged);
    this.cmbType.DropDownStyle = ComboBoxStyle.DropDownList;
    this.cmbType.FormattingEnabled = true;
    this.cmbType.ImeMode = ImeMode.NoControl;
    this.cmbType.Location = new Point(567, 133);
    this.cmbType.Name = "cmbType";
    this.cmbType.Size = new Size(180, 25);
    this.cmbType.TabIndex = 3;
    this.cmbCategory.DropDownStyle = ComboBoxStyle.DropDownList;
    this.cmbCategory.FormattingEnabled = true;
    this.cmbCategory.ImeMode = ImeMode.NoControl;
    this.cmbCategory.Location = new Point(313, 134);
    this.cmbCategory.Name = "cmbCategory";
    this.cmbCategory.Size = new Size(180, 25);
    this.cmbCategory.TabIndex = 2;
    this.cmbCategory.SelectedIndexChanged += new EventHandler(this.cmbCategory_SelectedIndexChanged);
    this.label3.AutoSize = true;
    this.label3.Location = new Point(526, 137);
    this.label3.Name = "label3";
    this.label3.Size = new Size(35, 17);
    this.label3.TabIndex = 4;
    this.label3.Text = "型号:";
    this.label2.AutoSize = true;
    this.label2.Location = new Point(272, 136);
    this.label2.Name = "label2";
    this.label2.Size = new Size(35, 17);
    this.label2.TabIndex = 2;
    this.label2.Text = "系列:";
    this.txtNo.ImeMode = ImeMode.KatakanaHalf;
    this.txtNo.Location = new Point(59, 133);
    this.txtNo.MaxLength = 64;
    this.txtNo.Name = "txtNo";
    this.txtNo.Size = new Size(180, 23);
    this.txtNo.TabIndex = 1;
    this.txtNo.TextChanged += new EventHandler(this.txtNo_TextChanged);
    this.label1.AutoSize = true;
    this.label1.Location = new Point(18, 136);
    this.label1.Name = "label1";
    this.label1.Size = new Size(35, 17);
    this.label1.TabIndex = 0;
    this.label1.Text = "编号:";
    this.errorProvider1.ContainerControl = (ContainerControl) this;
    this.errorProvider2.ContainerControl = (ContainerControl) this;
    this.AutoScaleMode = AutoScaleMode.None;
    this.AutoScroll = true;
    this.ClientSize = new Size(1097, 597);
    this.Controls.Add((Control) this.dataGridView);
    this.Controls.Add((Control) this.pnlRight);
    this.Controls.Add((Control) this.panelLUU);
    this.Controls.Add((Control) this.panelContent);
    this.Controls.Add((Control) this.chkExpend);
    this.Controls.Add((Control) this.cmbType);
    this.Controls.Add((Control) this.cmbCategory);
    this.Controls.Add((Control) this.label3);
    this.Controls.Add((Control) this.label2);
    this.Controls.Add((Control) this.txtNo);
    this.Controls.Add((Control) this.label1);
    this.Font = new Font("微软雅黑", 9f);
    this.Icon = (Icon) c.GetObject("$this.Icon");
    this.ImeMode = ImeMode.Disable;
    this.MaximizeBox = false;
    this.MinimizeBox = false;
    this.Name = "GkForm";
    this.ShowIcon = false;
    this.Text = "高压开关";
    this.FormClosing += new FormClosingEventHandler(this.GkForm_FormClosing);
    this.Load += new EventHandler(this.GkForm_Load);
    this.dataSetView.EndInit();
    this.dataTable.EndInit();
    ((ISupportInitialize) this.dataGridView).EndInit();
    this.pnlRight.ResumeLayout(false);
    this.gbxCurrent.ResumeLayout(false);
    this.gbxCurrent.PerformLayout();
    this.panel1.ResumeLayout(false);
    this.panel1.PerformLayout();
    this.pnlTransTemplate.ResumeLayout(false);
    this.pnlTransTemplate.PerformLayout();
    this.pnlTrans.ResumeLayout(false);
    this.pnlTrans.PerformLayout();
    this.pnlCheckedTrans.ResumeLayout(false);
    this.pnlCheckedTrans.PerformLayout();
    this.pnlReactorTemplate.ResumeLayout(false);
    this.pnlReactorTemplate.PerformLayout();
    this.pnlLineTemplate.ResumeLayout(false);
    this.pnlLineTemplate.PerformLayout();
    this.panelLUU.ResumeLayout(false);
    this.panelLUU.PerformLayout();
    this.panelContent.ResumeLayout(false);
    this.panelContent.PerformLayout();
    this.udKf.EndInit();
    this.tabCtrl.ResumeLayout(false);
    this.tabPageOverLoad.ResumeLayout(false);
    this.tabPageOverLoad.PerformLayout();
    this.udOLKm.EndInit();
    this.udOLTime.EndInit();
    this.udOLK.EndInit();
    this.tabPageOverLoadN.ResumeLayout(false);
    this.tabPageOverLoadN.PerformLayout();
    this.udOLKmN.EndInit();
    ((ISupportInitialize) this.picOLOverN).EndInit();
    this.udOLKN.EndInit();
    this.tabPageHideStartIe.ResumeLayout(false);
    this.tabPageHideStartIe.PerformLayout();
    this.udHSTime.EndInit();
    this.udHSMultiple.EndInit();
    this.udHSKmj.EndInit();
    this.udHSK.EndInit();
    this.tabPageShortCircuit.ResumeLayout(false);
    this.tabPageShortCircuit.PerformLayout();
    this.udSCTime.EndInit();
    this.udSCKm.EndInit();
    this.udSCMultiple.EndInit();
    this.udSCKmSet.EndInit();
    this.tabPageThreePhase.ResumeLayout(false);
    this.tabPageThreePhase.PerformLayout();
    this.udTPKm.EndInit();
    this.udTPTime.EndInit();
    this.udTPbe.EndInit();
    this.udTPK.EndInit();
    this.tabPageUpLower.ResumeLayout(false);
    this.tabPageUpLower.PerformLayout();
    this.udULLKm.EndInit();
    this.udULUbe.EndInit();
    this.udULLTime.EndInit();
    this.udULUTime.EndInit();
    this.udULLK.EndInit();
    this.udULUK.EndInit();
    this.tabPageLeakProtect.ResumeLayout(false);
    this.tabPageLeakProtect.PerformLayout();
    this.udLPNUz2.EndInit();
    this.udLPXTime.EndInit();
    this.udLPNTime.EndInit();
    this.udLPMTime.EndInit();
    this.udLPKm.EndInit();
    this.udLPK.EndInit();
    this.udLPUz0.EndInit();
    this.tabPageVProtect.ResumeLayout(false);
    this.tabPageVProtect.PerformLayout();
    this.udVPUdz2sTime.EndInit();
    this.udVPUdz2sK.EndInit();
    this.udVPUdz2dTime.EndInit();
    this.udVPUdz2dK.EndInit();
    this.udVPUdz2gTime.EndInit();
    this.udVPUdz2gK.EndInit();
    this.tabPageLock.ResumeLayout(false);
    this.tabPageLock.PerformLayout();
    this.udLKKmj.EndInit();
    this.udLKK.EndInit();
    this.udLKUzb.EndInit();
    this.tabPageLongitudinal.ResumeLayout(false);
    this.tabPageLongitudinal.PerformLayout();
    this.udLDKmj.EndInit();
    this.udLDdz.EndInit();
    this.udLDdx.EndInit();
    this.udLDdI.EndInit();
    this.udLDK.EndInit();
    this.tabPageTransverse.ResumeLayout(false);
    this.tabPageTransverse.PerformLayout();
    this.udTSK2.EndInit();
    this.udTSKmj.EndInit();
    this.udTSK.EndInit();
    this.tabPageLeakEng.ResumeLayout(false);
    this.tabPageLeakEng.PerformLayout();
    this.udLEUdz0.EndInit();
    this.udLEKmj.EndInit();
    this.udLEK.EndInit();
    this.udLETimeII.EndInit();
    this.udLETime.EndInit();
    this.udLEKII.EndInit();
    this.tabPageTransZero.ResumeLayout(false);
    this.tabPageTransZero.PerformLayout();
    this.udTZKmj.EndInit();
    this.udTZK.EndInit();
    this.tabPageMotorOff.ResumeLayout(false);
    this.tabPageMotorOff.PerformLayout();
    this.udMOKmj.EndInit();
    this.udMOK.EndInit();
    this.tabPageMotorLong.ResumeLayout(false);
    this.tabPageMotorLong.PerformLayout();
    this.udMLKmj.EndInit();
    this.udMLK.EndInit();
    this.tabPageMotorExper.ResumeLayout(false);
    this.tabPageMotorExper.PerformLayout();
    this.udMETime.EndInit();
    this.udMEK1.EndInit();
    this.udMEKmj.EndInit();
    this.udMEK1Time.EndInit();
    this.tabPageMotorNega.ResumeLayout(false);
    this.tabPageMotorNega.PerformLayout();
    this.udMNTimeII.EndInit();
    this.udMNKII.EndInit();
    this.udMNTime.EndInit();
    this.udMNK.EndInit();
    this.tabPageBaseLineOff.ResumeLayout(false);
    this.tabPageBaseLineOff.PerformLayout();
    this.udBLTimeI.EndInit();
    this.udBLTimeU.EndInit();
    this.udBLKmj.EndInit();
    this.udBLK.EndInit();
    this.tabPageBaseOff.ResumeLayout(false);
    this.tabPageBaseOff.PerformLayout();
    this.udBOKmjN.EndInit();
    this.udBOKmj.EndInit();
    this.udBOKg.EndInit();
    this.udBOK.EndInit();
    this.tabPageTransLong.ResumeLayout(false);
    this.tabPageTransLong.PerformLayout();
    this.NumericUpDown76.EndInit();
    this.NumericUpDown77.EndInit();
    this.NumericUpDown78.EndInit();
    this.NumericUpDown79.EndInit();
    this.NumericUpDown80.EndInit();
    this.NumericUpDown81.EndInit();
    this.NumericUpDown82.EndInit();
    this.NumericUpDown83.EndInit();
    this.groupBox1.ResumeLayout(false);
    this.groupBox1.PerformLayout();
    this.udcosf.EndInit();
    this.udKx.EndInit();
    this.udnq.EndInit();
    this.udKt.EndInit();
    this.udcosfd.EndInit();
    ((ISupportInitialize) this.errorProvider1).EndInit();
    ((ISupportInitialize) this.errorProvider2).EndInit();
    this.ResumeLayout(false);
    this.PerformLayout();
  }
  }
}
