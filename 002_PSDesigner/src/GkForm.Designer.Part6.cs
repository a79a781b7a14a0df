/*
 * Sets layout, default values and change-event handlers for motor and busbar protection tab
 * controls.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;



namespace PSDesigner
{
    public partial class GkForm : BaseForm, IMessage
    {

        /// <summary>
        /// Decimal int arrays hold value and scale: {15,0,0,65536} means 1.5.
        /// </summary>
        private void InitializeComponentPart6()
        {
            #region 电动机过电流

            this.txtMOIdz2.Flags = 0;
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
            this.txtMOIqd.TabIndex = 199;
            this.txtMOIqd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtMOIzq
            // 
            this.txtMOIzq.Enabled = false;
            this.txtMOIzq.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtMOIzq.Location = new System.Drawing.Point(651, 34);
            this.txtMOIzq.Name = "txtMOIzq";
            this.txtMOIzq.ReadOnly = true;
            this.txtMOIzq.Size = new System.Drawing.Size(80, 23);
            this.txtMOIzq.TabIndex = 198;
            this.txtMOIzq.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // udMOKmj
            // 
            this.udMOKmj.DecimalPlaces = 1;
            this.udMOKmj.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udMOKmj.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udMOKmj.Location = new System.Drawing.Point(143, 116);
            this.udMOKmj.Name = "udMOKmj";
            this.udMOKmj.Size = new System.Drawing.Size(80, 23);
            this.udMOKmj.TabIndex = 214;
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
            this.label188.Location = new System.Drawing.Point(256, 118);
            this.label188.Name = "label188";
            this.label188.Size = new System.Drawing.Size(44, 17);
            this.label188.TabIndex = 212;
            this.label188.Text = "灵敏度";
            // 
            // label189
            // 
            this.label189.AutoSize = true;
            this.label189.Location = new System.Drawing.Point(510, 118);
            this.label189.Name = "label189";
            this.label189.Size = new System.Drawing.Size(56, 17);
            this.label189.TabIndex = 210;
            this.label189.Text = "校验结果";
            // 
            // label190
            // 
            this.label190.AutoSize = true;
            this.label190.Location = new System.Drawing.Point(256, 64);
            this.label190.Name = "label190";
            this.label190.Size = new System.Drawing.Size(93, 17);
            this.label190.TabIndex = 205;
            this.label190.Text = "电机反馈电流/A";
            // 
            // label191
            // 
            this.label191.AutoSize = true;
            this.label191.Location = new System.Drawing.Point(510, 37);
            this.label191.Name = "label191";
            this.label191.Size = new System.Drawing.Size(81, 17);
            this.label191.TabIndex = 202;
            this.label191.Text = "躲启动电流/A";
            // 
            // label192
            // 
            this.label192.AutoSize = true;
            this.label192.Location = new System.Drawing.Point(2, 64);
            this.label192.Name = "label192";
            this.label192.Size = new System.Drawing.Size(140, 17);
            this.label192.TabIndex = 197;
            this.label192.Text = "电动机次暂态电抗标么值";
            // 
            // label193
            // 
            this.label193.AutoSize = true;
            this.label193.Location = new System.Drawing.Point(510, 91);
            this.label193.Name = "label193";
            this.label193.Size = new System.Drawing.Size(57, 17);
            this.label193.TabIndex = 194;
            this.label193.Text = "整定值/A";
            // 
            // label194
            // 
            this.label194.AutoSize = true;
            this.label194.Location = new System.Drawing.Point(256, 37);
            this.label194.Name = "label194";
            this.label194.Size = new System.Drawing.Size(105, 17);
            this.label194.TabIndex = 192;
            this.label194.Text = "电动机启动电流/A";
            // 
            // udMOK
            // 
            this.udMOK.DecimalPlaces = 2;
            this.udMOK.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udMOK.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.udMOK.Location = new System.Drawing.Point(143, 34);
            this.udMOK.Name = "udMOK";
            this.udMOK.Size = new System.Drawing.Size(80, 23);
            this.udMOK.TabIndex = 191;
            this.udMOK.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udMOK.Value = new decimal(new int[] {
            14,
            0,
            0,
            65536});
            this.udMOK.ValueChanged += new System.EventHandler(this.MOMain_ValueChanged);
            this.udMOK.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udMOK.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // label195
            // 
            this.label195.AutoSize = true;
            this.label195.Location = new System.Drawing.Point(2, 37);
            this.label195.Name = "label195";
            this.label195.Size = new System.Drawing.Size(56, 17);
            this.label195.TabIndex = 193;
            this.label195.Text = "可靠系数";
            // 
            // chkMotorOff
            // 
            this.chkMotorOff.AutoSize = true;
            this.chkMotorOff.Location = new System.Drawing.Point(2, 8);
            this.chkMotorOff.Name = "chkMotorOff";
            this.chkMotorOff.Size = new System.Drawing.Size(111, 21);
            this.chkMotorOff.TabIndex = 190;
            this.chkMotorOff.Text = "电动机速断保护";
            this.chkMotorOff.UseVisualStyleBackColor = true;
            this.chkMotorOff.CheckedChanged += new System.EventHandler(this.chkMotorOff_CheckedChanged);

            #endregion

            #region 大电机纵差动
            // 大电机（与纵差动）
            this.tabPageMotorLong.Controls.Add(this.label196);
            this.tabPageMotorLong.Controls.Add(this.txtMLIdz);
            this.tabPageMotorLong.Controls.Add(this.label197);
            this.tabPageMotorLong.Controls.Add(this.label198);
            this.tabPageMotorLong.Controls.Add(this.cmbMLType);
            this.tabPageMotorLong.Controls.Add(this.txtMLKm);
            this.tabPageMotorLong.Controls.Add(this.txtMLResult);
            this.tabPageMotorLong.Controls.Add(this.txtMLIdz2);
            this.tabPageMotorLong.Controls.Add(this.udMLKmj);
            this.tabPageMotorLong.Controls.Add(this.label199);
            this.tabPageMotorLong.Controls.Add(this.label200);
            this.tabPageMotorLong.Controls.Add(this.label201);
            this.tabPageMotorLong.Controls.Add(this.txtMLIzs);
            this.tabPageMotorLong.Controls.Add(this.label202);
            this.tabPageMotorLong.Controls.Add(this.txtMLbXm);
            this.tabPageMotorLong.Controls.Add(this.txtMLI3m);
            this.tabPageMotorLong.Controls.Add(this.label203);
            this.tabPageMotorLong.Controls.Add(this.label204);
            this.tabPageMotorLong.Controls.Add(this.txtMLIqd);
            this.tabPageMotorLong.Controls.Add(this.label205);
            this.tabPageMotorLong.Controls.Add(this.udMLK);
            this.tabPageMotorLong.Controls.Add(this.label206);
            this.tabPageMotorLong.Controls.Add(this.txtMLIzq);
            this.tabPageMotorLong.Controls.Add(this.label207);
            this.tabPageMotorLong.Controls.Add(this.chkMotorLong);
            this.tabPageMotorLong.Location = new System.Drawing.Point(4, 71);
            this.tabPageMotorLong.Name = "tabPageMotorLong";
            this.tabPageMotorLong.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMotorLong.Size = new System.Drawing.Size(737, 134);
            this.tabPageMotorLong.TabIndex = 17;
            this.tabPageMotorLong.Text = "大电机纵差动";
            this.tabPageMotorLong.UseVisualStyleBackColor = true;
            // 
            // label196
            // 
            this.label196.AutoSize = true;
            this.label196.Location = new System.Drawing.Point(2, 118);
            this.label196.Name = "label196";
            this.label196.Size = new System.Drawing.Size(92, 17);
            this.label196.TabIndex = 249;
            this.label196.Text = "灵敏度校验基准";
            // 
            // txtMLIdz
            // 
            this.txtMLIdz.Enabled = false;
            this.txtMLIdz.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtMLIdz.Location = new System.Drawing.Point(397, 88);
            this.txtMLIdz.Name = "txtMLIdz";
            this.txtMLIdz.ReadOnly = true;
            this.txtMLIdz.Size = new System.Drawing.Size(80, 23);
            this.txtMLIdz.TabIndex = 248;
            this.txtMLIdz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label197
            // 
            this.label197.AutoSize = true;
            this.label197.Location = new System.Drawing.Point(256, 91);
            this.label197.Name = "label197";
            this.label197.Size = new System.Drawing.Size(117, 17);
            this.label197.TabIndex = 247;
            this.label197.Text = "对应一次侧整定值/A";
            // 
            // label198
            // 
            this.label198.AutoSize = true;
            this.label198.Location = new System.Drawing.Point(2, 91);
            this.label198.Name = "label198";
            this.label198.Size = new System.Drawing.Size(68, 17);
            this.label198.TabIndex = 246;
            this.label198.Text = "电动机类型";
            // 
            // cmbMLType
            // 
            this.cmbMLType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMLType.FormattingEnabled = true;
            this.cmbMLType.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cmbMLType.Items.AddRange(new object[] {
            "异步电动机",
            "同步电动机"});
            this.cmbMLType.Location = new System.Drawing.Point(143, 88);
            this.cmbMLType.Name = "cmbMLType";
            this.cmbMLType.Size = new System.Drawing.Size(80, 25);
            this.cmbMLType.TabIndex = 238;
            this.cmbMLType.SelectedIndexChanged += new System.EventHandler(this.cmbMLType_SelectedIndexChanged);
            // 
            // txtMLKm
            // 
            this.txtMLKm.Enabled = false;
            this.txtMLKm.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtMLKm.Location = new System.Drawing.Point(397, 115);
            this.txtMLKm.Name = "txtMLKm";
            this.txtMLKm.ReadOnly = true;
            this.txtMLKm.Size = new System.Drawing.Size(80, 23);
            this.txtMLKm.TabIndex = 244;
            this.txtMLKm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtMLResult
            // 
            this.txtMLResult.Enabled = false;
            this.txtMLResult.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtMLResult.Location = new System.Drawing.Point(651, 115);
            this.txtMLResult.Name = "txtMLResult";
            this.txtMLResult.ReadOnly = true;
            this.txtMLResult.Size = new System.Drawing.Size(80, 23);
            this.txtMLResult.TabIndex = 242;
            // 
            // txtMLIdz2
            // 
            this.txtMLIdz2.AllowNegative = true;
            this.txtMLIdz2.DigitsInGroup = 0;
            this.txtMLIdz2.Enabled = false;
            this.txtMLIdz2.Flags = 0;
            this.txtMLIdz2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtMLIdz2.Location = new System.Drawing.Point(651, 88);
            this.txtMLIdz2.MaxDecimalPlaces = 20;
            this.txtMLIdz2.MaxWholeDigits = 20;
            this.txtMLIdz2.Name = "txtMLIdz2";
            this.txtMLIdz2.Prefix = "";
            this.txtMLIdz2.RangeMax = 1.7976931348623157E+308D;
            this.txtMLIdz2.RangeMin = -1.7976931348623157E+308D;
            this.txtMLIdz2.Size = new System.Drawing.Size(80, 23);
            this.txtMLIdz2.TabIndex = 240;
            this.txtMLIdz2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMLIdz2.TextChanged += new System.EventHandler(this.MLMain_ValueChanged);
            // 
            // udMLKmj
            // 
            this.udMLKmj.DecimalPlaces = 1;
            this.udMLKmj.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udMLKmj.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udMLKmj.Location = new System.Drawing.Point(143, 116);
            this.udMLKmj.Name = "udMLKmj";
            this.udMLKmj.Size = new System.Drawing.Size(80, 23);
            this.udMLKmj.TabIndex = 245;
            this.udMLKmj.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udMLKmj.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.udMLKmj.ValueChanged += new System.EventHandler(this.MLMain_ValueChanged);
            this.udMLKmj.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udMLKmj.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // label199
            // 
            this.label199.AutoSize = true;
            this.label199.Location = new System.Drawing.Point(256, 118);
            this.label199.Name = "label199";
            this.label199.Size = new System.Drawing.Size(44, 17);
            this.label199.TabIndex = 243;
            this.label199.Text = "灵敏度";
            // 
            // label200
            // 
            this.label200.AutoSize = true;
            this.label200.Location = new System.Drawing.Point(510, 118);
            this.label200.Name = "label200";
            this.label200.Size = new System.Drawing.Size(56, 17);
            this.label200.TabIndex = 241;
            this.label200.Text = "校验结果";
            // 
            // label201
            // 
            this.label201.AutoSize = true;
            this.label201.Location = new System.Drawing.Point(510, 91);
            this.label201.Name = "label201";
            this.label201.Size = new System.Drawing.Size(57, 17);
            this.label201.TabIndex = 239;
            this.label201.Text = "整定值/A";
            // 
            // txtMLIzs
            // 
            this.txtMLIzs.Enabled = false;
            this.txtMLIzs.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtMLIzs.Location = new System.Drawing.Point(651, 61);
            this.txtMLIzs.Name = "txtMLIzs";
            this.txtMLIzs.ReadOnly = true;
            this.txtMLIzs.Size = new System.Drawing.Size(80, 23);
            this.txtMLIzs.TabIndex = 231;
            this.txtMLIzs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label202
            // 
            this.label202.AutoSize = true;
            this.label202.Font = new System.Drawing.Font("宋体", 7F);
            this.label202.Location = new System.Drawing.Point(510, 64);
            this.label202.Name = "label202";
            this.label202.Size = new System.Drawing.Size(135, 10);
            this.label202.TabIndex = 232;
            this.label202.Text = "躲外部短路输出不平衡电流/A";
            // 
            // txtMLbXm
            // 
            this.txtMLbXm.AllowNegative = true;
            this.txtMLbXm.DigitsInGroup = 0;
            this.txtMLbXm.Enabled = false;
            this.txtMLbXm.Flags = 0;
            this.txtMLbXm.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtMLbXm.Location = new System.Drawing.Point(143, 61);
            this.txtMLbXm.MaxDecimalPlaces = 20;
            this.txtMLbXm.MaxWholeDigits = 20;
            this.txtMLbXm.Name = "txtMLbXm";
            this.txtMLbXm.Prefix = "";
            this.txtMLbXm.RangeMax = 1.7976931348623157E+308D;
            this.txtMLbXm.RangeMin = -1.7976931348623157E+308D;
            this.txtMLbXm.Size = new System.Drawing.Size(80, 23);
            this.txtMLbXm.TabIndex = 230;
            this.txtMLbXm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMLbXm.TextChanged += new System.EventHandler(this.MLMain_ValueChanged);
            // 
            // txtMLI3m
            // 
            this.txtMLI3m.Enabled = false;
            this.txtMLI3m.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtMLI3m.Location = new System.Drawing.Point(397, 61);
            this.txtMLI3m.Name = "txtMLI3m";
            this.txtMLI3m.ReadOnly = true;
            this.txtMLI3m.Size = new System.Drawing.Size(80, 23);
            this.txtMLI3m.TabIndex = 229;
            this.txtMLI3m.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label203
            // 
            this.label203.AutoSize = true;
            this.label203.Location = new System.Drawing.Point(256, 64);
            this.label203.Name = "label203";
            this.label203.Size = new System.Drawing.Size(93, 17);
            this.label203.TabIndex = 228;
            this.label203.Text = "电机反馈电流/A";
            // 
            // label204
            // 
            this.label204.AutoSize = true;
            this.label204.Location = new System.Drawing.Point(2, 64);
            this.label204.Name = "label204";
            this.label204.Size = new System.Drawing.Size(140, 17);
            this.label204.TabIndex = 227;
            this.label204.Text = "电动机次暂态电抗标么值";
            // 
            // txtMLIqd
            // 
            this.txtMLIqd.Enabled = false;
            this.txtMLIqd.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtMLIqd.Location = new System.Drawing.Point(397, 34);
            this.txtMLIqd.Name = "txtMLIqd";
            this.txtMLIqd.ReadOnly = true;
            this.txtMLIqd.Size = new System.Drawing.Size(80, 23);
            this.txtMLIqd.TabIndex = 226;
            this.txtMLIqd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label205
            // 
            this.label205.AutoSize = true;
            this.label205.Location = new System.Drawing.Point(256, 37);
            this.label205.Name = "label205";
            this.label205.Size = new System.Drawing.Size(105, 17);
            this.label205.TabIndex = 224;
            this.label205.Text = "电动机启动电流/A";
            // 
            // udMLK
            // 
            this.udMLK.DecimalPlaces = 2;
            this.udMLK.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udMLK.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.udMLK.Location = new System.Drawing.Point(143, 34);
            this.udMLK.Name = "udMLK";
            this.udMLK.Size = new System.Drawing.Size(80, 23);
            this.udMLK.TabIndex = 223;
            this.udMLK.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udMLK.Value = new decimal(new int[] {
            12,
            0,
            0,
            65536});
            this.udMLK.ValueChanged += new System.EventHandler(this.MLMain_ValueChanged);
            this.udMLK.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udMLK.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // label206
            // 
            this.label206.AutoSize = true;
            this.label206.Location = new System.Drawing.Point(2, 37);
            this.label206.Name = "label206";
            this.label206.Size = new System.Drawing.Size(56, 17);
            this.label206.TabIndex = 225;
            this.label206.Text = "可靠系数";
            // 
            // txtMLIzq
            // 
            this.txtMLIzq.Enabled = false;
            this.txtMLIzq.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtMLIzq.Location = new System.Drawing.Point(651, 34);
            this.txtMLIzq.Name = "txtMLIzq";
            this.txtMLIzq.ReadOnly = true;
            this.txtMLIzq.Size = new System.Drawing.Size(80, 23);
            this.txtMLIzq.TabIndex = 181;
            this.txtMLIzq.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label207
            // 
            this.label207.AutoSize = true;
            this.label207.Location = new System.Drawing.Point(510, 37);
            this.label207.Name = "label207";
            this.label207.Size = new System.Drawing.Size(141, 17);
            this.label207.TabIndex = 180;
            this.label207.Text = "躲启动引起不平衡电流/A";
            // 
            // chkMotorLong
            // 
            this.chkMotorLong.AutoSize = true;
            this.chkMotorLong.Location = new System.Drawing.Point(2, 8);
            this.chkMotorLong.Name = "chkMotorLong";
            this.chkMotorLong.Size = new System.Drawing.Size(135, 21);
            this.chkMotorLong.TabIndex = 178;
            this.chkMotorLong.Text = "大电机纵联差动保护";
            this.chkMotorLong.UseVisualStyleBackColor = true;
            this.chkMotorLong.CheckedChanged += new System.EventHandler(this.chkMotorLong_CheckedChanged);
            #endregion

            #region 8、大电机经验算法

            // 大电机保护经验算法
            this.tabPageMotorExper.Controls.Add(this.chkMEMultiple);
            this.tabPageMotorExper.Controls.Add(this.udMETime);
            this.tabPageMotorExper.Controls.Add(this.label84);
            this.tabPageMotorExper.Controls.Add(this.label208);
            this.tabPageMotorExper.Controls.Add(this.txtMEIdzs);
            this.tabPageMotorExper.Controls.Add(this.label209);
            this.tabPageMotorExper.Controls.Add(this.txtMEIdzd);
            this.tabPageMotorExper.Controls.Add(this.label210);
            this.tabPageMotorExper.Controls.Add(this.udMEK1);
            this.tabPageMotorExper.Controls.Add(this.txtMEIdzd2);
            this.tabPageMotorExper.Controls.Add(this.txtMEIzd);
            this.tabPageMotorExper.Controls.Add(this.label211);
            this.tabPageMotorExper.Controls.Add(this.label212);
            this.tabPageMotorExper.Controls.Add(this.label213);
            this.tabPageMotorExper.Controls.Add(this.txtMEKm);
            this.tabPageMotorExper.Controls.Add(this.txtMEResult);
            this.tabPageMotorExper.Controls.Add(this.udMEKmj);
            this.tabPageMotorExper.Controls.Add(this.label214);
            this.tabPageMotorExper.Controls.Add(this.txtMEI3min);
            this.tabPageMotorExper.Controls.Add(this.label215);
            this.tabPageMotorExper.Controls.Add(this.udMEK1Time);
            this.tabPageMotorExper.Controls.Add(this.txtMEIdzs2);
            this.tabPageMotorExper.Controls.Add(this.txtMEIzs);
            this.tabPageMotorExper.Controls.Add(this.label216);
            this.tabPageMotorExper.Controls.Add(this.label217);
            this.tabPageMotorExper.Controls.Add(this.label218);
            this.tabPageMotorExper.Controls.Add(this.chkMotorExper);
            this.tabPageMotorExper.Location = new System.Drawing.Point(4, 71);
            this.tabPageMotorExper.Name = "tabPageMotorExper";
            this.tabPageMotorExper.Size = new System.Drawing.Size(737, 134);
            this.tabPageMotorExper.TabIndex = 18;
            this.tabPageMotorExper.Text = "大电机经验算法";
            this.tabPageMotorExper.UseVisualStyleBackColor = true;
            // 
            // chkMEMultiple
            // 
            this.chkMEMultiple.AutoSize = true;
            this.chkMEMultiple.Location = new System.Drawing.Point(2, 88);
            this.chkMEMultiple.Name = "chkMEMultiple";
            this.chkMEMultiple.Size = new System.Drawing.Size(147, 21);
            this.chkMEMultiple.TabIndex = 329;
            this.chkMEMultiple.Text = "堵转取额定电流的倍数";
            this.chkMEMultiple.UseVisualStyleBackColor = true;
            this.chkMEMultiple.CheckedChanged += new System.EventHandler(this.chkMotorExper_CheckedChanged);
            // 
            // udMETime
            // 
            this.udMETime.DecimalPlaces = 2;
            this.udMETime.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.udMETime.Location = new System.Drawing.Point(651, 60);
            this.udMETime.Name = "udMETime";
            this.udMETime.Size = new System.Drawing.Size(80, 23);
            this.udMETime.TabIndex = 328;
            this.udMETime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udMETime.ValueChanged += new System.EventHandler(this.MEMain_ValueChanged);
            this.udMETime.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udMETime.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(510, 64);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(43, 17);
            this.label84.TabIndex = 327;
            this.label84.Text = "时限/s";
            // 
            // label208
            // 
            this.label208.AutoSize = true;
            this.label208.Location = new System.Drawing.Point(510, 142);
            this.label208.Name = "label208";
            this.label208.Size = new System.Drawing.Size(56, 17);
            this.label208.TabIndex = 317;
            this.label208.Text = "校验结果";
            // 
            // txtMEIdzs
            // 
            this.txtMEIdzs.Enabled = false;
            this.txtMEIdzs.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtMEIdzs.Location = new System.Drawing.Point(148, 60);
            this.txtMEIdzs.Name = "txtMEIdzs";
            this.txtMEIdzs.ReadOnly = true;
            this.txtMEIdzs.Size = new System.Drawing.Size(80, 23);
            this.txtMEIdzs.TabIndex = 316;
            this.txtMEIdzs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label209
            // 
            this.label209.AutoSize = true;
            this.label209.Location = new System.Drawing.Point(2, 64);
            this.label209.Name = "label209";
            this.label209.Size = new System.Drawing.Size(117, 17);
            this.label209.TabIndex = 315;
            this.label209.Text = "对应一次侧整定值/A";
            // 
            // txtMEIdzd
            // 
            this.txtMEIdzd.Enabled = false;
            this.txtMEIdzd.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtMEIdzd.Location = new System.Drawing.Point(148, 112);
            this.txtMEIdzd.Name = "txtMEIdzd";
            this.txtMEIdzd.ReadOnly = true;
            this.txtMEIdzd.Size = new System.Drawing.Size(80, 23);
            this.txtMEIdzd.TabIndex = 310;
            this.txtMEIdzd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label210
            // 
            this.label210.AutoSize = true;
            this.label210.Location = new System.Drawing.Point(2, 116);
            this.label210.Name = "label210";
            this.label210.Size = new System.Drawing.Size(117, 17);
            this.label210.TabIndex = 309;
            this.label210.Text = "对应一次侧整定值/A";
            // 
            // udMEK1
            // 
            this.udMEK1.DecimalPlaces = 1;
            this.udMEK1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udMEK1.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.udMEK1.Location = new System.Drawing.Point(148, 86);
            this.udMEK1.Name = "udMEK1";
            this.udMEK1.Size = new System.Drawing.Size(80, 23);
            this.udMEK1.TabIndex = 307;
            this.udMEK1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udMEK1.Value = new decimal(new int[] {
            25,
            0,
            0,
            65536});
            this.udMEK1.ValueChanged += new System.EventHandler(this.MEMain_ValueChanged);
            this.udMEK1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udMEK1.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // txtMEIdzd2
            // 
            this.txtMEIdzd2.AllowNegative = true;
            this.txtMEIdzd2.DigitsInGroup = 0;
            this.txtMEIdzd2.Enabled = false;
            this.txtMEIdzd2.Flags = 0;
            this.txtMEIdzd2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtMEIdzd2.Location = new System.Drawing.Point(397, 112);
            this.txtMEIdzd2.MaxDecimalPlaces = 20;
            this.txtMEIdzd2.MaxWholeDigits = 20;
            this.txtMEIdzd2.Name = "txtMEIdzd2";
            this.txtMEIdzd2.Prefix = "";
            this.txtMEIdzd2.RangeMax = 1.7976931348623157E+308D;
            this.txtMEIdzd2.RangeMin = -1.7976931348623157E+308D;
            this.txtMEIdzd2.Size = new System.Drawing.Size(80, 23);
            this.txtMEIdzd2.TabIndex = 295;
            this.txtMEIdzd2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMEIdzd2.TextChanged += new System.EventHandler(this.MEMain_ValueChanged);
            // 
            // txtMEIzd
            // 
            this.txtMEIzd.Enabled = false;
            this.txtMEIzd.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtMEIzd.Location = new System.Drawing.Point(397, 86);
            this.txtMEIzd.Name = "txtMEIzd";
            this.txtMEIzd.ReadOnly = true;
            this.txtMEIzd.Size = new System.Drawing.Size(80, 23);
            this.txtMEIzd.TabIndex = 293;
            this.txtMEIzd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label211
            // 
            this.label211.AutoSize = true;
            this.label211.Location = new System.Drawing.Point(256, 116);
            this.label211.Name = "label211";
            this.label211.Size = new System.Drawing.Size(57, 17);
            this.label211.TabIndex = 296;
            this.label211.Text = "整定值/A";
            // 
            // label212
            // 
            this.label212.AutoSize = true;
            this.label212.Location = new System.Drawing.Point(256, 90);
            this.label212.Name = "label212";
            this.label212.Size = new System.Drawing.Size(81, 17);
            this.label212.TabIndex = 294;
            this.label212.Text = "整定计算值/A";
            // 
            // label213
            // 
            this.label213.AutoSize = true;
            this.label213.Location = new System.Drawing.Point(2, 142);
            this.label213.Name = "label213";
            this.label213.Size = new System.Drawing.Size(92, 17);
            this.label213.TabIndex = 292;
            this.label213.Text = "灵敏度校验基准";
            // 
            // txtMEKm
            // 
            this.txtMEKm.Enabled = false;
            this.txtMEKm.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtMEKm.Location = new System.Drawing.Point(397, 138);
            this.txtMEKm.Name = "txtMEKm";
            this.txtMEKm.ReadOnly = true;
            this.txtMEKm.Size = new System.Drawing.Size(80, 23);
            this.txtMEKm.TabIndex = 290;
            this.txtMEKm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtMEResult
            // 
            this.txtMEResult.Enabled = false;
            this.txtMEResult.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtMEResult.Location = new System.Drawing.Point(651, 138);
            this.txtMEResult.Name = "txtMEResult";
            this.txtMEResult.ReadOnly = true;
            this.txtMEResult.Size = new System.Drawing.Size(80, 23);
            this.txtMEResult.TabIndex = 288;
            // 
            // udMEKmj
            // 
            this.udMEKmj.DecimalPlaces = 1;
            this.udMEKmj.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udMEKmj.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udMEKmj.Location = new System.Drawing.Point(148, 138);
            this.udMEKmj.Name = "udMEKmj";
            this.udMEKmj.Size = new System.Drawing.Size(80, 23);
            this.udMEKmj.TabIndex = 291;
            this.udMEKmj.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udMEKmj.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.udMEKmj.ValueChanged += new System.EventHandler(this.MEMain_ValueChanged);
            this.udMEKmj.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udMEKmj.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // label214
            // 
            this.label214.AutoSize = true;
            this.label214.Location = new System.Drawing.Point(256, 142);
            this.label214.Name = "label214";
            this.label214.Size = new System.Drawing.Size(44, 17);
            this.label214.TabIndex = 289;
            this.label214.Text = "灵敏度";
            // 
            // txtMEI3min
            // 
            this.txtMEI3min.Enabled = false;
            this.txtMEI3min.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtMEI3min.Location = new System.Drawing.Point(148, 34);
            this.txtMEI3min.Name = "txtMEI3min";
            this.txtMEI3min.ReadOnly = true;
            this.txtMEI3min.Size = new System.Drawing.Size(80, 23);
            this.txtMEI3min.TabIndex = 286;
            this.txtMEI3min.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label215
            // 
            this.label215.AutoSize = true;
            this.label215.Location = new System.Drawing.Point(2, 37);
            this.label215.Name = "label215";
            this.label215.Size = new System.Drawing.Size(141, 17);
            this.label215.TabIndex = 285;
            this.label215.Text = "末端最小三相短路电流/A";
            // 
            // udMEK1Time
            // 
            this.udMEK1Time.DecimalPlaces = 1;
            this.udMEK1Time.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udMEK1Time.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udMEK1Time.Location = new System.Drawing.Point(651, 112);
            this.udMEK1Time.Name = "udMEK1Time";
            this.udMEK1Time.Size = new System.Drawing.Size(80, 23);
            this.udMEK1Time.TabIndex = 269;
            this.udMEK1Time.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udMEK1Time.Value = new decimal(new int[] {
            45,
            0,
            0,
            65536});
            this.udMEK1Time.ValueChanged += new System.EventHandler(this.MEMain_ValueChanged);
            this.udMEK1Time.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udMEK1Time.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // txtMEIdzs2
            // 
            this.txtMEIdzs2.AllowNegative = true;
            this.txtMEIdzs2.DigitsInGroup = 0;
            this.txtMEIdzs2.Enabled = false;
            this.txtMEIdzs2.Flags = 0;
            this.txtMEIdzs2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtMEIdzs2.Location = new System.Drawing.Point(397, 60);
            this.txtMEIdzs2.MaxDecimalPlaces = 20;
            this.txtMEIdzs2.MaxWholeDigits = 20;
            this.txtMEIdzs2.Name = "txtMEIdzs2";
            this.txtMEIdzs2.Prefix = "";
            this.txtMEIdzs2.RangeMax = 1.7976931348623157E+308D;
            this.txtMEIdzs2.RangeMin = -1.7976931348623157E+308D;
            this.txtMEIdzs2.Size = new System.Drawing.Size(80, 23);
            this.txtMEIdzs2.TabIndex = 249;
            this.txtMEIdzs2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMEIdzs2.TextChanged += new System.EventHandler(this.MEMain_ValueChanged);
            // 
            // txtMEIzs
            // 
            this.txtMEIzs.Enabled = false;
            this.txtMEIzs.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtMEIzs.Location = new System.Drawing.Point(397, 34);
            this.txtMEIzs.Name = "txtMEIzs";
            this.txtMEIzs.ReadOnly = true;
            this.txtMEIzs.Size = new System.Drawing.Size(80, 23);
            this.txtMEIzs.TabIndex = 247;
            this.txtMEIzs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label216
            // 
            this.label216.AutoSize = true;
            this.label216.Location = new System.Drawing.Point(258, 64);
            this.label216.Name = "label216";
            this.label216.Size = new System.Drawing.Size(57, 17);
            this.label216.TabIndex = 257;
            this.label216.Text = "整定值/A";
            // 
            // label217
            // 
            this.label217.AutoSize = true;
            this.label217.Location = new System.Drawing.Point(510, 116);
            this.label217.Name = "label217";
            this.label217.Size = new System.Drawing.Size(43, 17);
            this.label217.TabIndex = 252;
            this.label217.Text = "时限/s";
            // 
            // label218
            // 
            this.label218.AutoSize = true;
            this.label218.Location = new System.Drawing.Point(256, 37);
            this.label218.Name = "label218";
            this.label218.Size = new System.Drawing.Size(81, 17);
            this.label218.TabIndex = 248;
            this.label218.Text = "整定计算值/A";
            // 
            // chkMotorExper
            // 
            this.chkMotorExper.AutoSize = true;
            this.chkMotorExper.Location = new System.Drawing.Point(2, 8);
            this.chkMotorExper.Name = "chkMotorExper";
            this.chkMotorExper.Size = new System.Drawing.Size(297, 21);
            this.chkMotorExper.TabIndex = 239;
            this.chkMotorExper.Text = "大电机保护经验算法之速断(一般分速断/堵转/过载)";
            this.chkMotorExper.UseVisualStyleBackColor = true;
            this.chkMotorExper.CheckedChanged += new System.EventHandler(this.chkMotorExper_CheckedChanged);
            #endregion

            #region 9、大电机负序

            // 大电机负序
            this.tabPageMotorNega.Controls.Add(this.chkMotorNegaII);
            this.tabPageMotorNega.Controls.Add(this.txtMNIzfII);
            this.tabPageMotorNega.Controls.Add(this.label219);
            this.tabPageMotorNega.Controls.Add(this.txtMNIdzf2);
            this.tabPageMotorNega.Controls.Add(this.label220);
            this.tabPageMotorNega.Controls.Add(this.udMNTimeII);
            this.tabPageMotorNega.Controls.Add(this.label221);
            this.tabPageMotorNega.Controls.Add(this.label222);
            this.tabPageMotorNega.Controls.Add(this.udMNKII);
            this.tabPageMotorNega.Controls.Add(this.chkMotorNega);
            this.tabPageMotorNega.Controls.Add(this.txtMNIzf);
            this.tabPageMotorNega.Controls.Add(this.label223);
            this.tabPageMotorNega.Controls.Add(this.txtMNIdzf1);
            this.tabPageMotorNega.Controls.Add(this.label224);
            this.tabPageMotorNega.Controls.Add(this.udMNTime);
            this.tabPageMotorNega.Controls.Add(this.label225);
            this.tabPageMotorNega.Controls.Add(this.label226);
            this.tabPageMotorNega.Controls.Add(this.udMNK);
            this.tabPageMotorNega.Location = new System.Drawing.Point(4, 71);
            this.tabPageMotorNega.Name = "tabPageMotorNega";
            this.tabPageMotorNega.Size = new System.Drawing.Size(737, 134);
            this.tabPageMotorNega.TabIndex = 19;
            this.tabPageMotorNega.Text = "大电机负序";
            this.tabPageMotorNega.UseVisualStyleBackColor = true;
            // 
            // chkMotorNegaII
            // 
            this.chkMotorNegaII.AutoSize = true;
            this.chkMotorNegaII.Location = new System.Drawing.Point(2, 89);
            this.chkMotorNegaII.Name = "chkMotorNegaII";
            this.chkMotorNegaII.Size = new System.Drawing.Size(95, 21);
            this.chkMotorNegaII.TabIndex = 340;
            this.chkMotorNegaII.Text = "负序保护II段";
            this.chkMotorNegaII.UseVisualStyleBackColor = true;
            this.chkMotorNegaII.CheckedChanged += new System.EventHandler(this.chkMotorNega_CheckedChanged);
            // 
            // txtMNIzfII
            // 
            this.txtMNIzfII.Enabled = false;
            this.txtMNIzfII.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtMNIzfII.Location = new System.Drawing.Point(143, 142);
            this.txtMNIzfII.Name = "txtMNIzfII";
            this.txtMNIzfII.ReadOnly = true;
            this.txtMNIzfII.Size = new System.Drawing.Size(80, 23);
            this.txtMNIzfII.TabIndex = 338;
            this.txtMNIzfII.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label219
            // 
            this.label219.AutoSize = true;
            this.label219.Location = new System.Drawing.Point(2, 145);
            this.label219.Name = "label219";
            this.label219.Size = new System.Drawing.Size(81, 17);
            this.label219.TabIndex = 337;
            this.label219.Text = "整定计算值/A";
            // 
            // txtMNIdzf2
            // 
            this.txtMNIdzf2.AllowNegative = true;
            this.txtMNIdzf2.DigitsInGroup = 0;
            this.txtMNIdzf2.Enabled = false;
            this.txtMNIdzf2.Flags = 0;
            this.txtMNIdzf2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtMNIdzf2.Location = new System.Drawing.Point(397, 142);
            this.txtMNIdzf2.MaxDecimalPlaces = 20;
            this.txtMNIdzf2.MaxWholeDigits = 20;
            this.txtMNIdzf2.Name = "txtMNIdzf2";
            this.txtMNIdzf2.Prefix = "";
            this.txtMNIdzf2.RangeMax = 1.7976931348623157E+308D;
            this.txtMNIdzf2.RangeMin = -1.7976931348623157E+308D;
            this.txtMNIdzf2.Size = new System.Drawing.Size(80, 23);
            this.txtMNIdzf2.TabIndex = 336;
            this.txtMNIdzf2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMNIdzf2.TextChanged += new System.EventHandler(this.MNMain_ValueChanged);
            // 
            // label220
            // 
            this.label220.AutoSize = true;
            this.label220.Location = new System.Drawing.Point(256, 145);
            this.label220.Name = "label220";
            this.label220.Size = new System.Drawing.Size(57, 17);
            this.label220.TabIndex = 335;
            this.label220.Text = "整定值/A";
            // 
            // udMNTimeII
            // 
            this.udMNTimeII.DecimalPlaces = 1;
            this.udMNTimeII.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udMNTimeII.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udMNTimeII.Location = new System.Drawing.Point(651, 143);
            this.udMNTimeII.Name = "udMNTimeII";
            this.udMNTimeII.Size = new System.Drawing.Size(80, 23);
            this.udMNTimeII.TabIndex = 334;
            this.udMNTimeII.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udMNTimeII.Value = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.udMNTimeII.ValueChanged += new System.EventHandler(this.MNMain_ValueChanged);
            this.udMNTimeII.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udMNTimeII.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // label221
            // 
            this.label221.AutoSize = true;
            this.label221.Location = new System.Drawing.Point(510, 145);
            this.label221.Name = "label221";
            this.label221.Size = new System.Drawing.Size(67, 17);
            this.label221.TabIndex = 333;
            this.label221.Text = "负序时限/s";
            // 
            // label222
            // 
            this.label222.AutoSize = true;
            this.label222.Location = new System.Drawing.Point(2, 117);
            this.label222.Name = "label222";
            this.label222.Size = new System.Drawing.Size(128, 17);
            this.label222.TabIndex = 332;
            this.label222.Text = "负序取额定电流的倍数";
            // 
            // udMNKII
            // 
            this.udMNKII.DecimalPlaces = 2;
            this.udMNKII.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.udMNKII.Location = new System.Drawing.Point(143, 115);
            this.udMNKII.Name = "udMNKII";
            this.udMNKII.Size = new System.Drawing.Size(80, 23);
            this.udMNKII.TabIndex = 331;
            this.udMNKII.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udMNKII.Value = new decimal(new int[] {
            15,
            0,
            0,
            131072});
            this.udMNKII.ValueChanged += new System.EventHandler(this.MNMain_ValueChanged);
            this.udMNKII.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udMNKII.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // chkMotorNega
            // 
            this.chkMotorNega.AutoSize = true;
            this.chkMotorNega.Location = new System.Drawing.Point(2, 8);
            this.chkMotorNega.Name = "chkMotorNega";
            this.chkMotorNega.Size = new System.Drawing.Size(75, 21);
            this.chkMotorNega.TabIndex = 330;
            this.chkMotorNega.Text = "负序保护";
            this.chkMotorNega.UseVisualStyleBackColor = true;
            this.chkMotorNega.CheckedChanged += new System.EventHandler(this.chkMotorNega_CheckedChanged);
            // 
            // txtMNIzf
            // 
            this.txtMNIzf.Enabled = false;
            this.txtMNIzf.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtMNIzf.Location = new System.Drawing.Point(143, 61);
            this.txtMNIzf.Name = "txtMNIzf";
            this.txtMNIzf.ReadOnly = true;
            this.txtMNIzf.Size = new System.Drawing.Size(80, 23);
            this.txtMNIzf.TabIndex = 328;
            this.txtMNIzf.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label223
            // 
            this.label223.AutoSize = true;
            this.label223.Location = new System.Drawing.Point(2, 64);
            this.label223.Name = "label223";
            this.label223.Size = new System.Drawing.Size(81, 17);
            this.label223.TabIndex = 327;
            this.label223.Text = "整定计算值/A";
            // 
            // txtMNIdzf1
            // 
            this.txtMNIdzf1.AllowNegative = true;
            this.txtMNIdzf1.DigitsInGroup = 0;
            this.txtMNIdzf1.Enabled = false;
            this.txtMNIdzf1.Flags = 0;
            this.txtMNIdzf1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtMNIdzf1.Location = new System.Drawing.Point(397, 61);
            this.txtMNIdzf1.MaxDecimalPlaces = 20;
            this.txtMNIdzf1.MaxWholeDigits = 20;
            this.txtMNIdzf1.Name = "txtMNIdzf1";
            this.txtMNIdzf1.Prefix = "";
            this.txtMNIdzf1.RangeMax = 1.7976931348623157E+308D;
            this.txtMNIdzf1.RangeMin = -1.7976931348623157E+308D;
            this.txtMNIdzf1.Size = new System.Drawing.Size(80, 23);
            this.txtMNIdzf1.TabIndex = 326;
            this.txtMNIdzf1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMNIdzf1.TextChanged += new System.EventHandler(this.MNMain_ValueChanged);
            // 
            // label224
            // 
            this.label224.AutoSize = true;
            this.label224.Location = new System.Drawing.Point(256, 64);
            this.label224.Name = "label224";
            this.label224.Size = new System.Drawing.Size(57, 17);
            this.label224.TabIndex = 325;
            this.label224.Text = "整定值/A";
            // 
            // udMNTime
            // 
            this.udMNTime.DecimalPlaces = 1;
            this.udMNTime.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udMNTime.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udMNTime.Location = new System.Drawing.Point(651, 62);
            this.udMNTime.Name = "udMNTime";
            this.udMNTime.Size = new System.Drawing.Size(80, 23);
            this.udMNTime.TabIndex = 324;
            this.udMNTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udMNTime.Value = new decimal(new int[] {
            45,
            0,
            0,
            65536});
            this.udMNTime.ValueChanged += new System.EventHandler(this.MNMain_ValueChanged);
            this.udMNTime.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udMNTime.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // label225
            // 
            this.label225.AutoSize = true;
            this.label225.Location = new System.Drawing.Point(510, 64);
            this.label225.Name = "label225";
            this.label225.Size = new System.Drawing.Size(67, 17);
            this.label225.TabIndex = 323;
            this.label225.Text = "负序时限/s";
            // 
            // label226
            // 
            this.label226.AutoSize = true;
            this.label226.Location = new System.Drawing.Point(3, 36);
            this.label226.Name = "label226";
            this.label226.Size = new System.Drawing.Size(128, 17);
            this.label226.TabIndex = 322;
            this.label226.Text = "负序取额定电流的倍数";
            // 
            // udMNK
            // 
            this.udMNK.DecimalPlaces = 2;
            this.udMNK.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udMNK.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.udMNK.Location = new System.Drawing.Point(143, 34);
            this.udMNK.Name = "udMNK";
            this.udMNK.Size = new System.Drawing.Size(80, 23);
            this.udMNK.TabIndex = 321;
            this.udMNK.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udMNK.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.udMNK.ValueChanged += new System.EventHandler(this.MNMain_ValueChanged);
            this.udMNK.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udMNK.Leave += new System.EventHandler(this.ud_Leave);
            #endregion

            #region 10、母线闭锁
            this.tabPageBaseLineOff.Controls.Add(this.label227);
            this.tabPageBaseLineOff.Controls.Add(this.udBLTimeI);
            this.tabPageBaseLineOff.Controls.Add(this.label228);
            this.tabPageBaseLineOff.Controls.Add(this.udBLTimeU);
            this.tabPageBaseLineOff.Controls.Add(this.txtBLUdz2);
            this.tabPageBaseLineOff.Controls.Add(this.txtBLUz);
            this.tabPageBaseLineOff.Controls.Add(this.txtBLUdz);
            this.tabPageBaseLineOff.Controls.Add(this.label229);
            this.tabPageBaseLineOff.Controls.Add(this.label230);
            this.tabPageBaseLineOff.Controls.Add(this.label231);
            this.tabPageBaseLineOff.Controls.Add(this.txtBLIdz2);
            this.tabPageBaseLineOff.Controls.Add(this.txtBLIz);
            this.tabPageBaseLineOff.Controls.Add(this.txtBLIdz);
            this.tabPageBaseLineOff.Controls.Add(this.label232);
            this.tabPageBaseLineOff.Controls.Add(this.label233);
            this.tabPageBaseLineOff.Controls.Add(this.label234);
            this.tabPageBaseLineOff.Controls.Add(this.label235);
            this.tabPageBaseLineOff.Controls.Add(this.udBLKmj);
            this.tabPageBaseLineOff.Controls.Add(this.txtBLI2min);
            this.tabPageBaseLineOff.Controls.Add(this.txtBLUrmin);
            this.tabPageBaseLineOff.Controls.Add(this.label236);
            this.tabPageBaseLineOff.Controls.Add(this.label237);
            this.tabPageBaseLineOff.Controls.Add(this.udBLK);
            this.tabPageBaseLineOff.Controls.Add(this.chkBaseLineOff);
            this.tabPageBaseLineOff.Controls.Add(this.label238);
            this.tabPageBaseLineOff.Location = new System.Drawing.Point(4, 71);
            this.tabPageBaseLineOff.Name = "tabPageBaseLineOff";
            this.tabPageBaseLineOff.Size = new System.Drawing.Size(737, 134);
            this.tabPageBaseLineOff.TabIndex = 20;
            this.tabPageBaseLineOff.Text = "母线闭锁速断";
            this.tabPageBaseLineOff.UseVisualStyleBackColor = true;
            // 
            // label227
            // 
            this.label227.AutoSize = true;
            this.label227.Location = new System.Drawing.Point(2, 64);
            this.label227.Name = "label227";
            this.label227.Size = new System.Drawing.Size(91, 17);
            this.label227.TabIndex = 382;
            this.label227.Text = "电流元件时限/s";
            // 
            // udBLTimeI
            // 
            this.udBLTimeI.DecimalPlaces = 1;
            this.udBLTimeI.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udBLTimeI.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udBLTimeI.Location = new System.Drawing.Point(143, 61);
            this.udBLTimeI.Name = "udBLTimeI";
            this.udBLTimeI.Size = new System.Drawing.Size(80, 23);
            this.udBLTimeI.TabIndex = 381;
            this.udBLTimeI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udBLTimeI.ValueChanged += new System.EventHandler(this.BLMain_ValueChanged);
            this.udBLTimeI.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udBLTimeI.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // label228
            // 
            this.label228.AutoSize = true;
            this.label228.Location = new System.Drawing.Point(2, 118);
            this.label228.Name = "label228";
            this.label228.Size = new System.Drawing.Size(91, 17);
            this.label228.TabIndex = 380;
            this.label228.Text = "电压元件时限/s";
            // 
            // udBLTimeU
            // 
            this.udBLTimeU.DecimalPlaces = 1;
            this.udBLTimeU.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udBLTimeU.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udBLTimeU.Location = new System.Drawing.Point(143, 115);
            this.udBLTimeU.Name = "udBLTimeU";
            this.udBLTimeU.Size = new System.Drawing.Size(80, 23);
            this.udBLTimeU.TabIndex = 379;
            this.udBLTimeU.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udBLTimeU.ValueChanged += new System.EventHandler(this.BLMain_ValueChanged);
            this.udBLTimeU.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udBLTimeU.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // txtBLUdz2
            // 
            this.txtBLUdz2.AllowNegative = true;
            this.txtBLUdz2.DigitsInGroup = 0;
            this.txtBLUdz2.Enabled = false;
            this.txtBLUdz2.Flags = 0;
            this.txtBLUdz2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtBLUdz2.Location = new System.Drawing.Point(651, 115);
            this.txtBLUdz2.MaxDecimalPlaces = 20;
            this.txtBLUdz2.MaxWholeDigits = 20;
            this.txtBLUdz2.Name = "txtBLUdz2";
            this.txtBLUdz2.Prefix = "";
            this.txtBLUdz2.RangeMax = 1.7976931348623157E+308D;
            this.txtBLUdz2.RangeMin = -1.7976931348623157E+308D;
            this.txtBLUdz2.Size = new System.Drawing.Size(80, 23);
            this.txtBLUdz2.TabIndex = 373;
            this.txtBLUdz2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBLUdz2.TextChanged += new System.EventHandler(this.BLMain_ValueChanged);
            // 
            // txtBLUz
            // 
            this.txtBLUz.Enabled = false;
            this.txtBLUz.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtBLUz.Location = new System.Drawing.Point(651, 88);
            this.txtBLUz.Name = "txtBLUz";
            this.txtBLUz.ReadOnly = true;
            this.txtBLUz.Size = new System.Drawing.Size(80, 23);
            this.txtBLUz.TabIndex = 372;
            this.txtBLUz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtBLUdz
            // 
            this.txtBLUdz.Enabled = false;
            this.txtBLUdz.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtBLUdz.Location = new System.Drawing.Point(397, 115);
            this.txtBLUdz.Name = "txtBLUdz";
            this.txtBLUdz.ReadOnly = true;
            this.txtBLUdz.Size = new System.Drawing.Size(80, 23);
            this.txtBLUdz.TabIndex = 371;
            this.txtBLUdz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label229
            // 
            this.label229.AutoSize = true;
            this.label229.Location = new System.Drawing.Point(510, 91);
            this.label229.Name = "label229";
            this.label229.Size = new System.Drawing.Size(81, 17);
            this.label229.TabIndex = 376;
            this.label229.Text = "整定计算值/V";
            // 
            // label230
            // 
            this.label230.AutoSize = true;
            this.label230.Location = new System.Drawing.Point(510, 118);
            this.label230.Name = "label230";
            this.label230.Size = new System.Drawing.Size(57, 17);
            this.label230.TabIndex = 375;
            this.label230.Text = "整定值/V";
            // 
            // label231
            // 
            this.label231.AutoSize = true;
            this.label231.Location = new System.Drawing.Point(256, 118);
            this.label231.Name = "label231";
            this.label231.Size = new System.Drawing.Size(124, 17);
            this.label231.TabIndex = 374;
            this.label231.Text = "对应一次侧整定值/kV";
            // 
            // txtBLIdz2
            // 
            this.txtBLIdz2.AllowNegative = true;
            this.txtBLIdz2.DigitsInGroup = 0;
            this.txtBLIdz2.Enabled = false;
            this.txtBLIdz2.Flags = 0;
            this.txtBLIdz2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtBLIdz2.Location = new System.Drawing.Point(651, 60);
            this.txtBLIdz2.MaxDecimalPlaces = 20;
            this.txtBLIdz2.MaxWholeDigits = 20;
            this.txtBLIdz2.Name = "txtBLIdz2";
            this.txtBLIdz2.Prefix = "";
            this.txtBLIdz2.RangeMax = 1.7976931348623157E+308D;
            this.txtBLIdz2.RangeMin = -1.7976931348623157E+308D;
            this.txtBLIdz2.Size = new System.Drawing.Size(80, 23);
            this.txtBLIdz2.TabIndex = 367;
            this.txtBLIdz2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBLIdz2.TextChanged += new System.EventHandler(this.BLMain_ValueChanged);
            // 
            // txtBLIz
            // 
            this.txtBLIz.Enabled = false;
            this.txtBLIz.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtBLIz.Location = new System.Drawing.Point(651, 34);
            this.txtBLIz.Name = "txtBLIz";
            this.txtBLIz.ReadOnly = true;
            this.txtBLIz.Size = new System.Drawing.Size(80, 23);
            this.txtBLIz.TabIndex = 366;
            this.txtBLIz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtBLIdz
            // 
            this.txtBLIdz.Enabled = false;
            this.txtBLIdz.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtBLIdz.Location = new System.Drawing.Point(397, 60);
            this.txtBLIdz.Name = "txtBLIdz";
            this.txtBLIdz.ReadOnly = true;
            this.txtBLIdz.Size = new System.Drawing.Size(80, 23);
            this.txtBLIdz.TabIndex = 365;
            this.txtBLIdz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label232
            // 
            this.label232.AutoSize = true;
            this.label232.Location = new System.Drawing.Point(510, 36);
            this.label232.Name = "label232";
            this.label232.Size = new System.Drawing.Size(81, 17);
            this.label232.TabIndex = 370;
            this.label232.Text = "整定计算值/A";
            // 
            // label233
            // 
            this.label233.AutoSize = true;
            this.label233.Location = new System.Drawing.Point(510, 63);
            this.label233.Name = "label233";
            this.label233.Size = new System.Drawing.Size(57, 17);
            this.label233.TabIndex = 369;
            this.label233.Text = "整定值/A";
            // 
            // label234
            // 
            this.label234.AutoSize = true;
            this.label234.Location = new System.Drawing.Point(256, 63);
            this.label234.Name = "label234";
            this.label234.Size = new System.Drawing.Size(117, 17);
            this.label234.TabIndex = 368;
            this.label234.Text = "对应一次侧整定值/A";
            // 
            // label235
            // 
            this.label235.AutoSize = true;
            this.label235.Location = new System.Drawing.Point(256, 37);
            this.label235.Name = "label235";
            this.label235.Size = new System.Drawing.Size(68, 17);
            this.label235.TabIndex = 363;
            this.label235.Text = "设定灵敏度";
            // 
            // udBLKmj
            // 
            this.udBLKmj.DecimalPlaces = 1;
            this.udBLKmj.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udBLKmj.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udBLKmj.Location = new System.Drawing.Point(397, 34);
            this.udBLKmj.Name = "udBLKmj";
            this.udBLKmj.Size = new System.Drawing.Size(80, 23);
            this.udBLKmj.TabIndex = 362;
            this.udBLKmj.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udBLKmj.Value = new decimal(new int[] {
            15,
            0,
            0,
            65536});
            this.udBLKmj.ValueChanged += new System.EventHandler(this.BLMain_ValueChanged);
            this.udBLKmj.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udBLKmj.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // txtBLI2min
            // 
            this.txtBLI2min.Enabled = false;
            this.txtBLI2min.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtBLI2min.Location = new System.Drawing.Point(143, 34);
            this.txtBLI2min.Name = "txtBLI2min";
            this.txtBLI2min.ReadOnly = true;
            this.txtBLI2min.Size = new System.Drawing.Size(80, 23);
            this.txtBLI2min.TabIndex = 361;
            this.txtBLI2min.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtBLUrmin
            // 
            this.txtBLUrmin.Enabled = false;
            this.txtBLUrmin.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtBLUrmin.Location = new System.Drawing.Point(143, 88);
            this.txtBLUrmin.Name = "txtBLUrmin";
            this.txtBLUrmin.ReadOnly = true;
            this.txtBLUrmin.Size = new System.Drawing.Size(80, 23);
            this.txtBLUrmin.TabIndex = 358;
            this.txtBLUrmin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label236
            // 
            this.label236.AutoSize = true;
            this.label236.Location = new System.Drawing.Point(2, 91);
            this.label236.Name = "label236";
            this.label236.Size = new System.Drawing.Size(136, 17);
            this.label236.TabIndex = 357;
            this.label236.Text = "短路时最小残余电压/kV";
            // 
            // label237
            // 
            this.label237.AutoSize = true;
            this.label237.Location = new System.Drawing.Point(256, 91);
            this.label237.Name = "label237";
            this.label237.Size = new System.Drawing.Size(56, 17);
            this.label237.TabIndex = 352;
            this.label237.Text = "可靠系数";
            // 
            // udBLK
            // 
            this.udBLK.DecimalPlaces = 2;
            this.udBLK.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udBLK.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.udBLK.Location = new System.Drawing.Point(397, 88);
            this.udBLK.Name = "udBLK";
            this.udBLK.Size = new System.Drawing.Size(80, 23);
            this.udBLK.TabIndex = 351;
            this.udBLK.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udBLK.Value = new decimal(new int[] {
            13,
            0,
            0,
            65536});
            this.udBLK.ValueChanged += new System.EventHandler(this.BLMain_ValueChanged);
            this.udBLK.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udBLK.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // chkBaseLineOff
            // 
            this.chkBaseLineOff.AutoSize = true;
            this.chkBaseLineOff.Location = new System.Drawing.Point(2, 8);
            this.chkBaseLineOff.Name = "chkBaseLineOff";
            this.chkBaseLineOff.Size = new System.Drawing.Size(224, 21);
            this.chkBaseLineOff.TabIndex = 350;
            this.chkBaseLineOff.Text = "3-10kV母线电流闭锁、电压速断保护";
            this.chkBaseLineOff.UseVisualStyleBackColor = true;
            this.chkBaseLineOff.CheckedChanged += new System.EventHandler(this.chkBaseLineOff_CheckedChanged);
            // 
            // label238
            // 
            this.label238.AutoSize = true;
            this.label238.Location = new System.Drawing.Point(2, 37);
            this.label238.Name = "label238";
            this.label238.Size = new System.Drawing.Size(141, 17);
            this.label238.TabIndex = 342;
            this.label238.Text = "末端最小两相短路电流/A";
            #endregion

            #region 11、母线不完全差动
            this.tabPageBaseOff.Controls.Add(this.txtBOI2min);
            this.tabPageBaseOff.Controls.Add(this.label239);
            this.tabPageBaseOff.Controls.Add(this.chkBaseOffN);
            this.tabPageBaseOff.Controls.Add(this.txtBOIdz2N);
            this.tabPageBaseOff.Controls.Add(this.txtBOIzN);
            this.tabPageBaseOff.Controls.Add(this.txtBOIdzN);
            this.tabPageBaseOff.Controls.Add(this.label240);
            this.tabPageBaseOff.Controls.Add(this.label241);
            this.tabPageBaseOff.Controls.Add(this.label242);
            this.tabPageBaseOff.Controls.Add(this.label243);
            this.tabPageBaseOff.Controls.Add(this.udBOKmjN);
            this.tabPageBaseOff.Controls.Add(this.txtBOIei);
            this.tabPageBaseOff.Controls.Add(this.label244);
            this.tabPageBaseOff.Controls.Add(this.label245);
            this.tabPageBaseOff.Controls.Add(this.txtBOKm);
            this.tabPageBaseOff.Controls.Add(this.txtBOResult);
            this.tabPageBaseOff.Controls.Add(this.udBOKmj);
            this.tabPageBaseOff.Controls.Add(this.label246);
            this.tabPageBaseOff.Controls.Add(this.label247);
            this.tabPageBaseOff.Controls.Add(this.txtBOIdz2);
            this.tabPageBaseOff.Controls.Add(this.txtBOIz);
            this.tabPageBaseOff.Controls.Add(this.txtBOIdz);
            this.tabPageBaseOff.Controls.Add(this.label248);
            this.tabPageBaseOff.Controls.Add(this.label249);
            this.tabPageBaseOff.Controls.Add(this.label250);
            this.tabPageBaseOff.Controls.Add(this.label251);
            this.tabPageBaseOff.Controls.Add(this.udBOKg);
            #endregion
        }

    }
}
