/*
 * Sets layout, numeric limits, defaults and change handlers for the form's input controls.
 */
namespace PSDesigner.FormManage
{
    public partial class GKDLByqForm : BaseForm, IMessage
    {
        /// <summary>
        /// Each decimal int array holds the low digits then the scale in bits 16–23, so
        /// {5,0,0,131072} is 0.05 and {14,0,0,65536} is 1.4.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.cbxIzd.Size = new System.Drawing.Size(50, 25);
            this.cbxIzd.TabIndex = 16;
            this.cbxIzd.SelectedIndexChanged += new System.EventHandler(this.cbxIzd_SelectedIndexChanged);
            // 
            // ntxtNld
            // 
            this.ntxtNld.AllowNegative = false;
            this.ntxtNld.DigitsInGroup = 0;
            this.ntxtNld.Enabled = false;
            this.ntxtNld.Flags = 65536;
            this.ntxtNld.Location = new System.Drawing.Point(280, 89);
            this.ntxtNld.MaxDecimalPlaces = 20;
            this.ntxtNld.MaxLength = 13;
            this.ntxtNld.MaxWholeDigits = 20;
            this.ntxtNld.Name = "ntxtNld";
            this.ntxtNld.Prefix = "";
            this.ntxtNld.RangeMax = 1.7976931348623157E+308D;
            this.ntxtNld.RangeMin = -1.7976931348623157E+308D;
            this.ntxtNld.Size = new System.Drawing.Size(50, 23);
            this.ntxtNld.TabIndex = 8;
            this.ntxtNld.Text = "1";
            this.ntxtNld.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ntxtNld.TextChanged += new System.EventHandler(this.BLCD_ValueChanged);
            // 
            // ntxtI2d
            // 
            this.ntxtI2d.AllowNegative = false;
            this.ntxtI2d.DigitsInGroup = 0;
            this.ntxtI2d.Enabled = false;
            this.ntxtI2d.Flags = 65536;
            this.ntxtI2d.Location = new System.Drawing.Point(930, 126);
            this.ntxtI2d.MaxDecimalPlaces = 20;
            this.ntxtI2d.MaxLength = 13;
            this.ntxtI2d.MaxWholeDigits = 20;
            this.ntxtI2d.Name = "ntxtI2d";
            this.ntxtI2d.Prefix = "";
            this.ntxtI2d.RangeMax = 1.7976931348623157E+308D;
            this.ntxtI2d.RangeMin = -1.7976931348623157E+308D;
            this.ntxtI2d.ReadOnly = true;
            this.ntxtI2d.Size = new System.Drawing.Size(100, 23);
            this.ntxtI2d.TabIndex = 14;
            this.ntxtI2d.TabStop = false;
            this.ntxtI2d.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nudK21
            // 
            this.nudK21.DecimalPlaces = 2;
            this.nudK21.Enabled = false;
            this.nudK21.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nudK21.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.nudK21.Location = new System.Drawing.Point(930, 200);
            this.nudK21.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudK21.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudK21.Name = "nudK21";
            this.nudK21.Size = new System.Drawing.Size(100, 23);
            this.nudK21.TabIndex = 20;
            this.nudK21.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudK21.Value = new decimal(new int[] {
            15,
            0,
            0,
            131072});
            this.nudK21.ValueChanged += new System.EventHandler(this.BLCD_ValueChanged);
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Location = new System.Drawing.Point(715, 203);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(104, 17);
            this.label113.TabIndex = 61;
            this.label113.Text = "二次谐波制动系数";
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(343, 203);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(56, 17);
            this.label111.TabIndex = 60;
            this.label111.Text = "校验结果";
            // 
            // txtKm
            // 
            this.txtKm.Enabled = false;
            this.txtKm.Location = new System.Drawing.Point(230, 200);
            this.txtKm.Name = "txtKm";
            this.txtKm.ReadOnly = true;
            this.txtKm.Size = new System.Drawing.Size(100, 23);
            this.txtKm.TabIndex = 18;
            this.txtKm.TabStop = false;
            this.txtKm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Location = new System.Drawing.Point(6, 203);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(44, 17);
            this.label112.TabIndex = 57;
            this.label112.Text = "灵敏度";
            // 
            // nudKmS
            // 
            this.nudKmS.DecimalPlaces = 1;
            this.nudKmS.Enabled = false;
            this.nudKmS.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nudKmS.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudKmS.Location = new System.Drawing.Point(930, 163);
            this.nudKmS.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudKmS.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudKmS.Name = "nudKmS";
            this.nudKmS.Size = new System.Drawing.Size(100, 23);
            this.nudKmS.TabIndex = 18;
            this.nudKmS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudKmS.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudKmS.ValueChanged += new System.EventHandler(this.BLCD_ValueChanged);
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Location = new System.Drawing.Point(715, 166);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(68, 17);
            this.label110.TabIndex = 55;
            this.label110.Text = "最小灵敏度";
            // 
            // ntxtNlg
            // 
            this.ntxtNlg.AllowNegative = false;
            this.ntxtNlg.DigitsInGroup = 0;
            this.ntxtNlg.Enabled = false;
            this.ntxtNlg.Flags = 65536;
            this.ntxtNlg.Location = new System.Drawing.Point(230, 89);
            this.ntxtNlg.MaxDecimalPlaces = 20;
            this.ntxtNlg.MaxLength = 13;
            this.ntxtNlg.MaxWholeDigits = 20;
            this.ntxtNlg.Name = "ntxtNlg";
            this.ntxtNlg.Prefix = "";
            this.ntxtNlg.RangeMax = 1.7976931348623157E+308D;
            this.ntxtNlg.RangeMin = -1.7976931348623157E+308D;
            this.ntxtNlg.Size = new System.Drawing.Size(50, 23);
            this.ntxtNlg.TabIndex = 7;
            this.ntxtNlg.Text = "1";
            this.ntxtNlg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ntxtNlg.TextChanged += new System.EventHandler(this.BLCD_ValueChanged);
            // 
            // ntxtIzd
            // 
            this.ntxtIzd.AllowNegative = false;
            this.ntxtIzd.DigitsInGroup = 0;
            this.ntxtIzd.Enabled = false;
            this.ntxtIzd.Flags = 65536;
            this.ntxtIzd.Location = new System.Drawing.Point(230, 163);
            this.ntxtIzd.MaxDecimalPlaces = 20;
            this.ntxtIzd.MaxLength = 13;
            this.ntxtIzd.MaxWholeDigits = 20;
            this.ntxtIzd.Name = "ntxtIzd";
            this.ntxtIzd.Prefix = "";
            this.ntxtIzd.RangeMax = 1.7976931348623157E+308D;
            this.ntxtIzd.RangeMin = -1.7976931348623157E+308D;
            this.ntxtIzd.ReadOnly = true;
            this.ntxtIzd.Size = new System.Drawing.Size(50, 23);
            this.ntxtIzd.TabIndex = 15;
            this.ntxtIzd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ntxtIzd.TextChanged += new System.EventHandler(this.BLCD_ValueChanged);
            // 
            // ntxtIdz
            // 
            this.ntxtIdz.AllowNegative = false;
            this.ntxtIdz.DigitsInGroup = 0;
            this.ntxtIdz.Enabled = false;
            this.ntxtIdz.Flags = 65536;
            this.ntxtIdz.Location = new System.Drawing.Point(569, 164);
            this.ntxtIdz.MaxDecimalPlaces = 20;
            this.ntxtIdz.MaxLength = 13;
            this.ntxtIdz.MaxWholeDigits = 20;
            this.ntxtIdz.Name = "ntxtIdz";
            this.ntxtIdz.Prefix = "";
            this.ntxtIdz.RangeMax = 1.7976931348623157E+308D;
            this.ntxtIdz.RangeMin = -1.7976931348623157E+308D;
            this.ntxtIdz.Size = new System.Drawing.Size(100, 23);
            this.ntxtIdz.TabIndex = 17;
            this.ntxtIdz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ntxtIdz.TextChanged += new System.EventHandler(this.BLCD_ValueChanged);
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Location = new System.Drawing.Point(343, 166);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(129, 17);
            this.label116.TabIndex = 51;
            this.label116.Text = "继电器实际动作电流/A";
            // 
            // nudKres
            // 
            this.nudKres.DecimalPlaces = 2;
            this.nudKres.Enabled = false;
            this.nudKres.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nudKres.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.nudKres.Location = new System.Drawing.Point(569, 127);
            this.nudKres.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudKres.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudKres.Name = "nudKres";
            this.nudKres.Size = new System.Drawing.Size(100, 23);
            this.nudKres.TabIndex = 13;
            this.nudKres.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudKres.Value = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.nudKres.ValueChanged += new System.EventHandler(this.BLCD_ValueChanged);
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.Location = new System.Drawing.Point(343, 129);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(140, 17);
            this.label126.TabIndex = 48;
            this.label126.Text = "比率制动系数工程实用值";
            // 
            // ntxtIres
            // 
            this.ntxtIres.AllowNegative = true;
            this.ntxtIres.DigitsInGroup = 0;
            this.ntxtIres.Enabled = false;
            this.ntxtIres.Flags = 0;
            this.ntxtIres.Location = new System.Drawing.Point(230, 126);
            this.ntxtIres.MaxDecimalPlaces = 20;
            this.ntxtIres.MaxWholeDigits = 20;
            this.ntxtIres.Name = "ntxtIres";
            this.ntxtIres.Prefix = "";
            this.ntxtIres.RangeMax = 1.7976931348623157E+308D;
            this.ntxtIres.RangeMin = -1.7976931348623157E+308D;
            this.ntxtIres.ReadOnly = true;
            this.ntxtIres.Size = new System.Drawing.Size(100, 23);
            this.ntxtIres.TabIndex = 12;
            this.ntxtIres.TabStop = false;
            this.ntxtIres.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.Font = new System.Drawing.Font("微软雅黑", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label125.Location = new System.Drawing.Point(6, 129);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(128, 16);
            this.label125.TabIndex = 46;
            this.label125.Text = "制动特性曲线转折点电流/A";
            // 
            // nudKz
            // 
            this.nudKz.DecimalPlaces = 2;
            this.nudKz.Enabled = false;
            this.nudKz.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nudKz.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudKz.Location = new System.Drawing.Point(930, 89);
            this.nudKz.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudKz.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudKz.Name = "nudKz";
            this.nudKz.Size = new System.Drawing.Size(100, 23);
            this.nudKz.TabIndex = 11;
            this.nudKz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudKz.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudKz.ValueChanged += new System.EventHandler(this.BLCD_ValueChanged);
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.Location = new System.Drawing.Point(715, 92);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(116, 17);
            this.label124.TabIndex = 44;
            this.label124.Text = "转折点电流计算系数";
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Location = new System.Drawing.Point(715, 55);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(140, 17);
            this.label123.TabIndex = 43;
            this.label123.Text = "电流互感器变比匹配误差";
            // 
            // nudDm
            // 
            this.nudDm.DecimalPlaces = 2;
            this.nudDm.Enabled = false;
            this.nudDm.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nudDm.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudDm.Location = new System.Drawing.Point(930, 52);
            this.nudDm.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudDm.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudDm.Name = "nudDm";
            this.nudDm.Size = new System.Drawing.Size(100, 23);
            this.nudDm.TabIndex = 6;
            this.nudDm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudDm.Value = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.nudDm.ValueChanged += new System.EventHandler(this.BLCD_ValueChanged);
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Location = new System.Drawing.Point(6, 166);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(69, 17);
            this.label115.TabIndex = 25;
            this.label115.Text = "制动电流/A";
            // 
            // ntxtIzmin
            // 
            this.ntxtIzmin.AllowNegative = true;
            this.ntxtIzmin.DigitsInGroup = 0;
            this.ntxtIzmin.Enabled = false;
            this.ntxtIzmin.Flags = 0;
            this.ntxtIzmin.Location = new System.Drawing.Point(569, 90);
            this.ntxtIzmin.MaxDecimalPlaces = 20;
            this.ntxtIzmin.MaxWholeDigits = 20;
            this.ntxtIzmin.Name = "ntxtIzmin";
            this.ntxtIzmin.Prefix = "";
            this.ntxtIzmin.RangeMax = 1.7976931348623157E+308D;
            this.ntxtIzmin.RangeMin = -1.7976931348623157E+308D;
            this.ntxtIzmin.ReadOnly = true;
            this.ntxtIzmin.Size = new System.Drawing.Size(100, 23);
            this.ntxtIzmin.TabIndex = 10;
            this.ntxtIzmin.TabStop = false;
            this.ntxtIzmin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ntxtDU
            // 
            this.ntxtDU.AllowNegative = false;
            this.ntxtDU.DigitsInGroup = 0;
            this.ntxtDU.Enabled = false;
            this.ntxtDU.Flags = 65536;
            this.ntxtDU.Location = new System.Drawing.Point(569, 53);
            this.ntxtDU.MaxDecimalPlaces = 20;
            this.ntxtDU.MaxLength = 13;
            this.ntxtDU.MaxWholeDigits = 20;
            this.ntxtDU.Name = "ntxtDU";
            this.ntxtDU.Prefix = "";
            this.ntxtDU.RangeMax = 1.7976931348623157E+308D;
            this.ntxtDU.RangeMin = -1.7976931348623157E+308D;
            this.ntxtDU.Size = new System.Drawing.Size(100, 23);
            this.ntxtDU.TabIndex = 5;
            this.ntxtDU.Text = "0.1";
            this.ntxtDU.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ntxtDU.TextChanged += new System.EventHandler(this.BLCD_ValueChanged);
            // 
            // nudKb
            // 
            this.nudKb.DecimalPlaces = 2;
            this.nudKb.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nudKb.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.nudKb.Location = new System.Drawing.Point(569, 16);
            this.nudKb.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudKb.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudKb.Name = "nudKb";
            this.nudKb.Size = new System.Drawing.Size(100, 23);
            this.nudKb.TabIndex = 2;
            this.nudKb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudKb.Value = new decimal(new int[] {
            3,
            0,
            0,
            65536});
            this.nudKb.ValueChanged += new System.EventHandler(this.BLCD_ValueChanged);
            // 
            // cbGCSY
            // 
            this.cbGCSY.AutoSize = true;
            this.cbGCSY.Checked = true;
            this.cbGCSY.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbGCSY.Enabled = false;
            this.cbGCSY.Location = new System.Drawing.Point(346, 17);
            this.cbGCSY.Name = "cbGCSY";
            this.cbGCSY.Size = new System.Drawing.Size(139, 21);
            this.cbGCSY.TabIndex = 1;
            this.cbGCSY.Text = "工程实用 不平衡系数";
            this.cbGCSY.UseVisualStyleBackColor = true;
            this.cbGCSY.CheckedChanged += new System.EventHandler(this.cbGCSY_CheckedChanged);
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.Location = new System.Drawing.Point(343, 55);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(56, 17);
            this.label122.TabIndex = 41;
            this.label122.Text = "调压误差";
            // 
            // cbBLCDBH
            // 
            this.cbBLCDBH.AutoSize = true;
            this.cbBLCDBH.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbBLCDBH.Location = new System.Drawing.Point(9, 17);
            this.cbBLCDBH.Name = "cbBLCDBH";
            this.cbBLCDBH.Size = new System.Drawing.Size(99, 21);
            this.cbBLCDBH.TabIndex = 0;
            this.cbBLCDBH.Text = "比率差动保护";
            this.cbBLCDBH.UseVisualStyleBackColor = true;
            this.cbBLCDBH.CheckedChanged += new System.EventHandler(this.cbBLCD_CheckedChanged);
            // 
            // cbxKc
            // 
            this.cbxKc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxKc.Enabled = false;
            this.cbxKc.FormattingEnabled = true;
            this.cbxKc.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbxKc.Items.AddRange(new object[] {
            "10P型0.03×2",
            "5P型0.01×2",
            "TP型0.01×2"});
            this.cbxKc.Location = new System.Drawing.Point(230, 52);
            this.cbxKc.Name = "cbxKc";
            this.cbxKc.Size = new System.Drawing.Size(100, 25);
            this.cbxKc.TabIndex = 4;
            this.cbxKc.SelectedIndexChanged += new System.EventHandler(this.BLCD_ValueChanged);
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label109.Location = new System.Drawing.Point(343, 92);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(93, 17);
            this.label109.TabIndex = 9;
            this.label109.Text = "最小动作电流/A";
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.Location = new System.Drawing.Point(6, 55);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(116, 17);
            this.label121.TabIndex = 36;
            this.label121.Text = "电流互感器变比误差";
            // 
            // nudKk
            // 
            this.nudKk.DecimalPlaces = 2;
            this.nudKk.Enabled = false;
            this.nudKk.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nudKk.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.nudKk.Location = new System.Drawing.Point(930, 15);
            this.nudKk.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudKk.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudKk.Name = "nudKk";
            this.nudKk.Size = new System.Drawing.Size(100, 23);
            this.nudKk.TabIndex = 3;
            this.nudKk.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudKk.Value = new decimal(new int[] {
            14,
            0,
            0,
            65536});
            this.nudKk.ValueChanged += new System.EventHandler(this.BLCD_ValueChanged);
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.Location = new System.Drawing.Point(715, 18);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(56, 17);
            this.label118.TabIndex = 29;
            this.label118.Text = "可靠系数";
            // 
            // label135
            // 
            this.label135.AutoSize = true;
            this.label135.Location = new System.Drawing.Point(715, 129);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(141, 17);
            this.label135.TabIndex = 64;
            this.label135.Text = "流入差动回路短路电流/A";
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(6, 92);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(140, 17);
            this.label93.TabIndex = 53;
            this.label93.Text = "高低压侧电流互感器变比";
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.groupBox15);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(1048, 323);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "零序差动";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.txtKmLX);
            this.groupBox15.Controls.Add(this.txtIdz1LX);
            this.groupBox15.Controls.Add(this.ntxtI1bMin);
            this.groupBox15.Controls.Add(this.cbSX);
            this.groupBox15.Controls.Add(this.ntxtIdzLX);
            this.groupBox15.Controls.Add(this.cbCY);
            this.groupBox15.Controls.Add(this.label119);
            this.groupBox15.Controls.Add(this.label117);
            this.groupBox15.Controls.Add(this.ntxtIz1);
            this.groupBox15.Controls.Add(this.label133);
            this.groupBox15.Controls.Add(this.cbDX);
            this.groupBox15.Controls.Add(this.label140);
            this.groupBox15.Controls.Add(this.nudKlc);
            this.groupBox15.Controls.Add(this.cbxKtxLX);
            this.groupBox15.Controls.Add(this.txtLXResult);
            this.groupBox15.Controls.Add(this.nudKmSLX);
            this.groupBox15.Controls.Add(this.label127);
            this.groupBox15.Controls.Add(this.ntxtI0Max);
            this.groupBox15.Controls.Add(this.label132);
            this.groupBox15.Controls.Add(this.label136);
            this.groupBox15.Controls.Add(this.label139);
            this.groupBox15.Controls.Add(this.ntxtN10LX);
            this.groupBox15.Controls.Add(this.ntxtIz2);
            this.groupBox15.Controls.Add(this.label114);
            this.groupBox15.Controls.Add(this.ntxtIz3);
            this.groupBox15.Controls.Add(this.label120);
            this.groupBox15.Controls.Add(this.ntxtI3bMax);
            this.groupBox15.Controls.Add(this.label128);
            this.groupBox15.Controls.Add(this.label130);
            this.groupBox15.Controls.Add(this.nudDmLX);
            this.groupBox15.Controls.Add(this.nudKfzqLX);
            this.groupBox15.Controls.Add(this.cbxKcLX);
            this.groupBox15.Controls.Add(this.label134);
            this.groupBox15.Controls.Add(this.nudKkLX);
            this.groupBox15.Controls.Add(this.label137);
            this.groupBox15.Controls.Add(this.label138);
            this.groupBox15.Location = new System.Drawing.Point(-4, -12);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(1070, 240);
            this.groupBox15.TabIndex = 0;
            this.groupBox15.TabStop = false;
            // 
            // txtKmLX
            // 
            this.txtKmLX.Enabled = false;
            this.txtKmLX.Location = new System.Drawing.Point(930, 199);
            this.txtKmLX.Name = "txtKmLX";
            this.txtKmLX.ReadOnly = true;
            this.txtKmLX.Size = new System.Drawing.Size(50, 23);
            this.txtKmLX.TabIndex = 76;
            this.txtKmLX.TabStop = false;
            this.txtKmLX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtIdz1LX
            // 
            this.txtIdz1LX.Enabled = false;
            this.txtIdz1LX.Location = new System.Drawing.Point(280, 200);
            this.txtIdz1LX.Name = "txtIdz1LX";
            this.txtIdz1LX.ReadOnly = true;
            this.txtIdz1LX.Size = new System.Drawing.Size(50, 23);
            this.txtIdz1LX.TabIndex = 75;
            this.txtIdz1LX.TabStop = false;
            this.txtIdz1LX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ntxtI1bMin
            // 
            this.ntxtI1bMin.AllowNegative = false;
            this.ntxtI1bMin.DigitsInGroup = 0;
            this.ntxtI1bMin.Enabled = false;
            this.ntxtI1bMin.Flags = 65536;
            this.ntxtI1bMin.Location = new System.Drawing.Point(619, 198);
            this.ntxtI1bMin.MaxDecimalPlaces = 20;
            this.ntxtI1bMin.MaxLength = 13;
            this.ntxtI1bMin.MaxWholeDigits = 20;
            this.ntxtI1bMin.Name = "ntxtI1bMin";
            this.ntxtI1bMin.Prefix = "";
            this.ntxtI1bMin.RangeMax = 1.7976931348623157E+308D;
            this.ntxtI1bMin.RangeMin = -1.7976931348623157E+308D;
            this.ntxtI1bMin.Size = new System.Drawing.Size(50, 23);
            this.ntxtI1bMin.TabIndex = 17;
            this.ntxtI1bMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ntxtI1bMin.TextChanged += new System.EventHandler(this.LXCD_ValueChanged);
            // 
            // cbSX
            // 
            this.cbSX.AutoSize = true;
            this.cbSX.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbSX.Location = new System.Drawing.Point(9, 128);
            this.cbSX.Name = "cbSX";
            this.cbSX.Size = new System.Drawing.Size(195, 21);
            this.cbSX.TabIndex = 9;
            this.cbSX.Text = "躲外部三相短路时的不平衡电流";
            this.cbSX.UseVisualStyleBackColor = true;
            this.cbSX.CheckedChanged += new System.EventHandler(this.cbSX_CheckedChanged);
            // 
            // ntxtIdzLX
            // 
            this.ntxtIdzLX.AllowNegative = false;
            this.ntxtIdzLX.DigitsInGroup = 0;
            this.ntxtIdzLX.Enabled = false;
            this.ntxtIdzLX.Flags = 65536;
            this.ntxtIdzLX.Location = new System.Drawing.Point(230, 200);
            this.ntxtIdzLX.MaxDecimalPlaces = 20;
            this.ntxtIdzLX.MaxLength = 13;
            this.ntxtIdzLX.MaxWholeDigits = 20;
            this.ntxtIdzLX.Name = "ntxtIdzLX";
            this.ntxtIdzLX.Prefix = "";
            this.ntxtIdzLX.RangeMax = 1.7976931348623157E+308D;
            this.ntxtIdzLX.RangeMin = -1.7976931348623157E+308D;
            this.ntxtIdzLX.Size = new System.Drawing.Size(50, 23);
            this.ntxtIdzLX.TabIndex = 15;
            this.ntxtIdzLX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ntxtIdzLX.TextChanged += new System.EventHandler(this.LXCDFixed_ValueChanged);
            // 
            // cbCY
            // 
            this.cbCY.AutoSize = true;
            this.cbCY.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbCY.Location = new System.Drawing.Point(9, 165);
            this.cbCY.Name = "cbCY";
            this.cbCY.Size = new System.Drawing.Size(207, 21);
            this.cbCY.TabIndex = 12;
            this.cbCY.Text = "躲励磁涌流产生的零序不平衡电流";
            this.cbCY.UseVisualStyleBackColor = true;
            this.cbCY.CheckedChanged += new System.EventHandler(this.cbCY_CheckedChanged);
            // 
            // label119
            // 
            this.label119.AutoSize = true;
            this.label119.Location = new System.Drawing.Point(6, 203);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(146, 17);
            this.label119.TabIndex = 55;
            this.label119.Text = "整定值/对应一次侧定值/A";
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Font = new System.Drawing.Font("微软雅黑", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label117.Location = new System.Drawing.Point(344, 96);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(128, 16);
            this.label117.TabIndex = 74;
            this.label117.Text = "单相或两相短路零序电流/A";
            // 
            // ntxtIz1
            // 
            this.ntxtIz1.AllowNegative = true;
            this.ntxtIz1.DigitsInGroup = 0;
            this.ntxtIz1.Enabled = false;
            this.ntxtIz1.Flags = 0;
            this.ntxtIz1.Location = new System.Drawing.Point(930, 88);
            this.ntxtIz1.MaxDecimalPlaces = 20;
            this.ntxtIz1.MaxWholeDigits = 20;
            this.ntxtIz1.Name = "ntxtIz1";
            this.ntxtIz1.Prefix = "";
            this.ntxtIz1.RangeMax = 1.7976931348623157E+308D;
            this.ntxtIz1.RangeMin = -1.7976931348623157E+308D;
            this.ntxtIz1.ReadOnly = true;
            this.ntxtIz1.Size = new System.Drawing.Size(100, 23);
            this.ntxtIz1.TabIndex = 8;
            this.ntxtIz1.TabStop = false;
            this.ntxtIz1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ntxtIz1.TextChanged += new System.EventHandler(this.ntxtIz1_TextChanged);
            // 
            // label133
            // 
            this.label133.AutoSize = true;
            this.label133.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label133.Location = new System.Drawing.Point(715, 93);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(57, 17);
            this.label133.TabIndex = 5;
            this.label133.Text = "计算值/A";
            // 
            // cbDX
            // 
            this.cbDX.AutoSize = true;
            this.cbDX.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbDX.Location = new System.Drawing.Point(9, 91);
            this.cbDX.Name = "cbDX";
            this.cbDX.Size = new System.Drawing.Size(219, 21);
            this.cbDX.TabIndex = 6;
            this.cbDX.Text = "躲外部单相接地短路时的不平衡电流";
            this.cbDX.UseVisualStyleBackColor = true;
            this.cbDX.CheckedChanged += new System.EventHandler(this.cbDX_CheckedChanged);
            // 
            // label140
            // 
            this.label140.AutoSize = true;
            this.label140.Location = new System.Drawing.Point(260, 166);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(75, 17);
            this.label140.TabIndex = 72;
            this.label140.Text = "系数0.3~0.4";
            // 
            // nudKlc
            // 
            this.nudKlc.DecimalPlaces = 2;
            this.nudKlc.Enabled = false;
            this.nudKlc.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nudKlc.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.nudKlc.Location = new System.Drawing.Point(569, 162);
            this.nudKlc.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudKlc.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudKlc.Name = "nudKlc";
            this.nudKlc.Size = new System.Drawing.Size(100, 23);
            this.nudKlc.TabIndex = 13;
            this.nudKlc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudKlc.Value = new decimal(new int[] {
            35,
            0,
            0,
            131072});
            this.nudKlc.ValueChanged += new System.EventHandler(this.LXCD_ValueChanged);
            // 
            // cbxKtxLX
            // 
            this.cbxKtxLX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxKtxLX.FormattingEnabled = true;
            this.cbxKtxLX.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbxKtxLX.Items.AddRange(new object[] {
            "同型号0.5",
            "不同型号1.0"});
            this.cbxKtxLX.Location = new System.Drawing.Point(930, 14);
            this.cbxKtxLX.Name = "cbxKtxLX";
            this.cbxKtxLX.Size = new System.Drawing.Size(100, 25);
            this.cbxKtxLX.TabIndex = 2;
            this.cbxKtxLX.SelectedIndexChanged += new System.EventHandler(this.LXCD_ValueChanged);
            // 
            // txtLXResult
            // 
            this.txtLXResult.Enabled = false;
            this.txtLXResult.Location = new System.Drawing.Point(980, 199);
            this.txtLXResult.Name = "txtLXResult";
            this.txtLXResult.ReadOnly = true;
            this.txtLXResult.Size = new System.Drawing.Size(50, 23);
            this.txtLXResult.TabIndex = 18;
            this.txtLXResult.TabStop = false;
            this.txtLXResult.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nudKmSLX
            // 
            this.nudKmSLX.DecimalPlaces = 1;
            this.nudKmSLX.Enabled = false;
            this.nudKmSLX.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nudKmSLX.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.nudKmSLX.Location = new System.Drawing.Point(569, 199);
            this.nudKmSLX.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudKmSLX.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudKmSLX.Name = "nudKmSLX";
            this.nudKmSLX.Size = new System.Drawing.Size(50, 23);
            this.nudKmSLX.TabIndex = 16;
            this.nudKmSLX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudKmSLX.Value = new decimal(new int[] {
            15,
            0,
            0,
            65536});
            this.nudKmSLX.ValueChanged += new System.EventHandler(this.LXCD_ValueChanged);
            // 
            // label127
            // 
            this.label127.AutoSize = true;
            this.label127.Font = new System.Drawing.Font("微软雅黑", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label127.Location = new System.Drawing.Point(343, 203);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(132, 16);
            this.label127.TabIndex = 48;
            this.label127.Text = "最小灵敏度/接地短路电流/A";
            // 
            // ntxtI0Max
            // 
            this.ntxtI0Max.AllowNegative = false;
            this.ntxtI0Max.DigitsInGroup = 0;
            this.ntxtI0Max.Enabled = false;
            this.ntxtI0Max.Flags = 65536;
            this.ntxtI0Max.Location = new System.Drawing.Point(569, 88);
            this.ntxtI0Max.MaxDecimalPlaces = 20;
            this.ntxtI0Max.MaxLength = 13;
            this.ntxtI0Max.MaxWholeDigits = 20;
            this.ntxtI0Max.Name = "ntxtI0Max";
            this.ntxtI0Max.Prefix = "";
            this.ntxtI0Max.RangeMax = 1.7976931348623157E+308D;
            this.ntxtI0Max.RangeMin = -1.7976931348623157E+308D;
            this.ntxtI0Max.Size = new System.Drawing.Size(100, 23);
            this.ntxtI0Max.TabIndex = 7;
            this.ntxtI0Max.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ntxtI0Max.TextChanged += new System.EventHandler(this.LXCD_ValueChanged);
            // 
            // label132
            // 
            this.label132.AutoSize = true;
            this.label132.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label132.Location = new System.Drawing.Point(6, 19);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(56, 17);
            this.label132.TabIndex = 41;
            this.label132.Text = "可靠系数";
            // 
            // label136
            // 
            this.label136.AutoSize = true;
            this.label136.Location = new System.Drawing.Point(715, 19);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(116, 17);
            this.label136.TabIndex = 67;
            this.label136.Text = "电流互感器同型系数";
            // 
            // label139
            // 
            this.label139.AutoSize = true;
            this.label139.Location = new System.Drawing.Point(343, 18);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(92, 17);
            this.label139.TabIndex = 1;
            this.label139.Text = "非周期分量系数";
            // 
            // ntxtN10LX
            // 
            this.ntxtN10LX.AllowNegative = false;
            this.ntxtN10LX.DigitsInGroup = 0;
            this.ntxtN10LX.Flags = 65536;
            this.ntxtN10LX.Location = new System.Drawing.Point(930, 51);
            this.ntxtN10LX.MaxDecimalPlaces = 20;
            this.ntxtN10LX.MaxLength = 13;
            this.ntxtN10LX.MaxWholeDigits = 20;
            this.ntxtN10LX.Name = "ntxtN10LX";
            this.ntxtN10LX.Prefix = "";
            this.ntxtN10LX.RangeMax = 1.7976931348623157E+308D;
            this.ntxtN10LX.RangeMin = -1.7976931348623157E+308D;
            this.ntxtN10LX.Size = new System.Drawing.Size(100, 23);
            this.ntxtN10LX.TabIndex = 5;
            this.ntxtN10LX.Text = "1";
            this.ntxtN10LX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ntxtN10LX.TextChanged += new System.EventHandler(this.LXCD_ValueChanged);
            // 
            // ntxtIz2
            // 
            this.ntxtIz2.AllowNegative = false;
            this.ntxtIz2.DigitsInGroup = 0;
            this.ntxtIz2.Enabled = false;
            this.ntxtIz2.Flags = 65536;
            this.ntxtIz2.Location = new System.Drawing.Point(930, 125);
            this.ntxtIz2.MaxDecimalPlaces = 20;
            this.ntxtIz2.MaxLength = 13;
            this.ntxtIz2.MaxWholeDigits = 20;
            this.ntxtIz2.Name = "ntxtIz2";
            this.ntxtIz2.Prefix = "";
            this.ntxtIz2.RangeMax = 1.7976931348623157E+308D;
            this.ntxtIz2.RangeMin = -1.7976931348623157E+308D;
            this.ntxtIz2.ReadOnly = true;
            this.ntxtIz2.Size = new System.Drawing.Size(100, 23);
            this.ntxtIz2.TabIndex = 11;
            this.ntxtIz2.TabStop = false;
            this.ntxtIz2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ntxtIz2.TextChanged += new System.EventHandler(this.ntxtIz1_TextChanged);
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.Location = new System.Drawing.Point(715, 204);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(97, 17);
            this.label114.TabIndex = 60;
            this.label114.Text = "灵敏度/校验结果";
            // 
            // ntxtIz3
            // 
            this.ntxtIz3.AllowNegative = false;
            this.ntxtIz3.DigitsInGroup = 0;
            this.ntxtIz3.Enabled = false;
            this.ntxtIz3.Flags = 65536;
            this.ntxtIz3.Location = new System.Drawing.Point(930, 162);
            this.ntxtIz3.MaxDecimalPlaces = 20;
            this.ntxtIz3.MaxLength = 13;
            this.ntxtIz3.MaxWholeDigits = 20;
            this.ntxtIz3.Name = "ntxtIz3";
            this.ntxtIz3.Prefix = "";
            this.ntxtIz3.RangeMax = 1.7976931348623157E+308D;
            this.ntxtIz3.RangeMin = -1.7976931348623157E+308D;
            this.ntxtIz3.ReadOnly = true;
            this.ntxtIz3.Size = new System.Drawing.Size(100, 23);
            this.ntxtIz3.TabIndex = 14;
            this.ntxtIz3.TabStop = false;
            this.ntxtIz3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ntxtIz3.TextChanged += new System.EventHandler(this.ntxtIz1_TextChanged);
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Location = new System.Drawing.Point(715, 167);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(57, 17);
            this.label120.TabIndex = 51;
            this.label120.Text = "计算值/A";
            // 
            // ntxtI3bMax
            // 
            this.ntxtI3bMax.AllowNegative = true;
            this.ntxtI3bMax.DigitsInGroup = 0;
            this.ntxtI3bMax.Enabled = false;
            this.ntxtI3bMax.Flags = 0;
            this.ntxtI3bMax.Location = new System.Drawing.Point(569, 125);
            this.ntxtI3bMax.MaxDecimalPlaces = 20;
            this.ntxtI3bMax.MaxWholeDigits = 20;
            this.ntxtI3bMax.Name = "ntxtI3bMax";
            this.ntxtI3bMax.Prefix = "";
            this.ntxtI3bMax.RangeMax = 1.7976931348623157E+308D;
            this.ntxtI3bMax.RangeMin = -1.7976931348623157E+308D;
            this.ntxtI3bMax.ReadOnly = true;
            this.ntxtI3bMax.Size = new System.Drawing.Size(100, 23);
            this.ntxtI3bMax.TabIndex = 10;
            this.ntxtI3bMax.TabStop = false;
            this.ntxtI3bMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ntxtI3bMax.TextChanged += new System.EventHandler(this.LXCD_ValueChanged);
            // 
            // label128
            // 
            this.label128.AutoSize = true;
            this.label128.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label128.Location = new System.Drawing.Point(343, 129);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(141, 17);
            this.label128.TabIndex = 46;
            this.label128.Text = "外部最大三相短路电流/A";
            // 
            // label130
            // 
            this.label130.AutoSize = true;
            this.label130.Location = new System.Drawing.Point(343, 55);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(116, 17);
            this.label130.TabIndex = 43;
            this.label130.Text = "变比未完全匹配误差";
            // 
            // nudDmLX
            // 
            this.nudDmLX.DecimalPlaces = 2;
            this.nudDmLX.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nudDmLX.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudDmLX.Location = new System.Drawing.Point(569, 51);
            this.nudDmLX.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudDmLX.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudDmLX.Name = "nudDmLX";
            this.nudDmLX.Size = new System.Drawing.Size(100, 23);
            this.nudDmLX.TabIndex = 4;
            this.nudDmLX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudDmLX.Value = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.nudDmLX.ValueChanged += new System.EventHandler(this.LXCD_ValueChanged);
            // 
            // nudKfzqLX
            // 
            this.nudKfzqLX.DecimalPlaces = 1;
            this.nudKfzqLX.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nudKfzqLX.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.nudKfzqLX.Location = new System.Drawing.Point(569, 14);
            this.nudKfzqLX.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudKfzqLX.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudKfzqLX.Name = "nudKfzqLX";
            this.nudKfzqLX.Size = new System.Drawing.Size(100, 23);
            this.nudKfzqLX.TabIndex = 1;
            this.nudKfzqLX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudKfzqLX.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudKfzqLX.ValueChanged += new System.EventHandler(this.LXCD_ValueChanged);
            // 
            // cbxKcLX
            // 
            this.cbxKcLX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxKcLX.FormattingEnabled = true;
            this.cbxKcLX.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbxKcLX.Items.AddRange(new object[] {
            "10P型0.03×2",
            "5P型0.01×2",
            "TP型0.01×2"});
            this.cbxKcLX.Location = new System.Drawing.Point(230, 52);
            this.cbxKcLX.Name = "cbxKcLX";
            this.cbxKcLX.Size = new System.Drawing.Size(100, 25);
            this.cbxKcLX.TabIndex = 3;
            this.cbxKcLX.SelectedIndexChanged += new System.EventHandler(this.LXCD_ValueChanged);
            // 
            // label134
            // 
            this.label134.AutoSize = true;
            this.label134.Location = new System.Drawing.Point(6, 55);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(116, 17);
            this.label134.TabIndex = 36;
            this.label134.Text = "电流互感器变比误差";
            // 
            // nudKkLX
            // 
            this.nudKkLX.DecimalPlaces = 2;
            this.nudKkLX.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nudKkLX.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudKkLX.Location = new System.Drawing.Point(230, 15);
            this.nudKkLX.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudKkLX.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudKkLX.Name = "nudKkLX";
            this.nudKkLX.Size = new System.Drawing.Size(100, 23);
            this.nudKkLX.TabIndex = 0;
            this.nudKkLX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudKkLX.Value = new decimal(new int[] {
            14,
            0,
            0,
            65536});
            this.nudKkLX.ValueChanged += new System.EventHandler(this.LXCD_ValueChanged);
            // 
            // label137
            // 
            this.label137.AutoSize = true;
            this.label137.Location = new System.Drawing.Point(715, 130);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(57, 17);
            this.label137.TabIndex = 64;
            this.label137.Text = "计算值/A";
            // 
            // label138
            // 
            this.label138.AutoSize = true;
            this.label138.Location = new System.Drawing.Point(715, 56);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(92, 17);
            this.label138.TabIndex = 53;
            this.label138.Text = "电流互感器变比";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox4);
            this.tabPage2.Controls.Add(this.groupBox14);
            this.tabPage2.Controls.Add(this.groupBox6);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1048, 323);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "零序过流";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label32);
            this.groupBox4.Controls.Add(this.label101);
            this.groupBox4.Controls.Add(this.txtLXGLResult1);
            this.groupBox4.Controls.Add(this.nudKmS1LXGL);
            this.groupBox4.Controls.Add(this.label97);
            this.groupBox4.Controls.Add(this.txtKm1LXGL);
            this.groupBox4.Controls.Add(this.txtI1bmin);
            this.groupBox4.Controls.Add(this.nudTLXGL);
            this.groupBox4.Controls.Add(this.ntxtIdzLXGL);
            this.groupBox4.Controls.Add(this.cbHVCLX);
            this.groupBox4.Controls.Add(this.label26);
            this.groupBox4.Controls.Add(this.label27);
            this.groupBox4.Location = new System.Drawing.Point(-4, -12);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(1070, 88);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(715, 21);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(43, 17);
            this.label32.TabIndex = 34;
            this.label32.Text = "时限/s";
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(344, 52);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(109, 17);
            this.label101.TabIndex = 33;
            this.label101.Text = "最小灵敏度/灵敏度";
            // 
            // txtLXGLResult1
            // 
            this.txtLXGLResult1.Enabled = false;
            this.txtLXGLResult1.Location = new System.Drawing.Point(930, 53);
            this.txtLXGLResult1.Name = "txtLXGLResult1";
            this.txtLXGLResult1.ReadOnly = true;
            this.txtLXGLResult1.Size = new System.Drawing.Size(100, 23);
            this.txtLXGLResult1.TabIndex = 32;
            this.txtLXGLResult1.TabStop = false;
            this.txtLXGLResult1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nudKmS1LXGL
            // 
            this.nudKmS1LXGL.DecimalPlaces = 1;
            this.nudKmS1LXGL.Enabled = false;
            this.nudKmS1LXGL.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nudKmS1LXGL.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.nudKmS1LXGL.Location = new System.Drawing.Point(569, 52);
            this.nudKmS1LXGL.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudKmS1LXGL.Minimum = new decimal(new int[] {
            12,
            0,
            0,
            65536});
            this.nudKmS1LXGL.Name = "nudKmS1LXGL";
            this.nudKmS1LXGL.Size = new System.Drawing.Size(50, 23);
            this.nudKmS1LXGL.TabIndex = 4;
            this.nudKmS1LXGL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudKmS1LXGL.Value = new decimal(new int[] {
            15,
            0,
            0,
            65536});
            this.nudKmS1LXGL.ValueChanged += new System.EventHandler(this.LXGL_ValueChanged);
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(715, 58);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(56, 17);
            this.label97.TabIndex = 31;
            this.label97.Text = "校验结果";
            // 
            // txtKm1LXGL
            // 
            this.txtKm1LXGL.Enabled = false;
            this.txtKm1LXGL.Location = new System.Drawing.Point(619, 52);
            this.txtKm1LXGL.Name = "txtKm1LXGL";
            this.txtKm1LXGL.ReadOnly = true;
            this.txtKm1LXGL.Size = new System.Drawing.Size(50, 23);
            this.txtKm1LXGL.TabIndex = 29;
            this.txtKm1LXGL.TabStop = false;
            this.txtKm1LXGL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtI1bmin
            // 
            this.txtI1bmin.Enabled = false;
            this.txtI1bmin.Location = new System.Drawing.Point(230, 49);
            this.txtI1bmin.Name = "txtI1bmin";
            this.txtI1bmin.ReadOnly = true;
            this.txtI1bmin.Size = new System.Drawing.Size(100, 23);
            this.txtI1bmin.TabIndex = 28;
            this.txtI1bmin.TabStop = false;
            this.txtI1bmin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nudTLXGL
            // 
            this.nudTLXGL.DecimalPlaces = 2;
            this.nudTLXGL.Enabled = false;
            this.nudTLXGL.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nudTLXGL.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudTLXGL.Location = new System.Drawing.Point(930, 16);
            this.nudTLXGL.Name = "nudTLXGL";
            this.nudTLXGL.Size = new System.Drawing.Size(100, 23);
            this.nudTLXGL.TabIndex = 3;
            this.nudTLXGL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudTLXGL.ValueChanged += new System.EventHandler(this.LXGL_ValueChanged);
            // 
            // ntxtIdzLXGL
            // 
            this.ntxtIdzLXGL.AllowNegative = false;
            this.ntxtIdzLXGL.DigitsInGroup = 0;
            this.ntxtIdzLXGL.Enabled = false;
            this.ntxtIdzLXGL.Flags = 65536;
            this.ntxtIdzLXGL.Location = new System.Drawing.Point(569, 15);
            this.ntxtIdzLXGL.MaxDecimalPlaces = 20;
            this.ntxtIdzLXGL.MaxLength = 13;
            this.ntxtIdzLXGL.MaxWholeDigits = 20;
            this.ntxtIdzLXGL.Name = "ntxtIdzLXGL";
            this.ntxtIdzLXGL.Prefix = "";
            this.ntxtIdzLXGL.RangeMax = 1.7976931348623157E+308D;
            this.ntxtIdzLXGL.RangeMin = -1.7976931348623157E+308D;
            this.ntxtIdzLXGL.Size = new System.Drawing.Size(100, 23);
            this.ntxtIdzLXGL.TabIndex = 2;
            this.ntxtIdzLXGL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ntxtIdzLXGL.TextChanged += new System.EventHandler(this.LXGL_ValueChanged);
            // 
            // cbHVCLX
            // 
            this.cbHVCLX.AutoSize = true;
            this.cbHVCLX.Location = new System.Drawing.Point(9, 17);
            this.cbHVCLX.Name = "cbHVCLX";
            this.cbHVCLX.Size = new System.Drawing.Size(87, 21);
            this.cbHVCLX.TabIndex = 0;
            this.cbHVCLX.Text = "高压侧零序";
            this.cbHVCLX.UseVisualStyleBackColor = true;
            this.cbHVCLX.CheckedChanged += new System.EventHandler(this.cbHVCLX_CheckedChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(343, 15);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(81, 17);
            this.label26.TabIndex = 7;
            this.label26.Text = "一次侧定值/A";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("微软雅黑", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label27.Location = new System.Drawing.Point(6, 55);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(144, 16);
            this.label27.TabIndex = 24;
            this.label27.Text = "低压侧单相接地短路电流(高)/A";
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.ntxtZb0);
            this.groupBox14.Controls.Add(this.ntxtZb);
            this.groupBox14.Controls.Add(this.ntxtUF);
            this.groupBox14.Controls.Add(this.ntxtXb0);
            this.groupBox14.Controls.Add(this.ntxtXb);
            this.groupBox14.Controls.Add(this.label58);
            this.groupBox14.Controls.Add(this.cbxDY);
            this.groupBox14.Controls.Add(this.label59);
            this.groupBox14.Controls.Add(this.txtI12bmin);
            this.groupBox14.Controls.Add(this.label56);
            this.groupBox14.Controls.Add(this.ntxtRb0);
            this.groupBox14.Controls.Add(this.ntxtRb);
            this.groupBox14.Controls.Add(this.label40);
            this.groupBox14.Controls.Add(this.label46);
            this.groupBox14.Controls.Add(this.label51);
            this.groupBox14.Enabled = false;
            this.groupBox14.Location = new System.Drawing.Point(-4, 63);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(1070, 93);
            this.groupBox14.TabIndex = 1;
            this.groupBox14.TabStop = false;
            // 
            // ntxtZb0
            // 
            this.ntxtZb0.AllowNegative = false;
            this.ntxtZb0.DigitsInGroup = 0;
            this.ntxtZb0.Flags = 65536;
            this.ntxtZb0.Location = new System.Drawing.Point(569, 56);
            this.ntxtZb0.MaxDecimalPlaces = 20;
            this.ntxtZb0.MaxLength = 13;
            this.ntxtZb0.MaxWholeDigits = 20;
            this.ntxtZb0.Name = "ntxtZb0";
            this.ntxtZb0.Prefix = "";
            this.ntxtZb0.RangeMax = 1.7976931348623157E+308D;
            this.ntxtZb0.RangeMin = -1.7976931348623157E+308D;
            this.ntxtZb0.ReadOnly = true;
            this.ntxtZb0.Size = new System.Drawing.Size(100, 23);
            this.ntxtZb0.TabIndex = 50;
            this.ntxtZb0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ntxtZb
            // 
            this.ntxtZb.AllowNegative = false;
            this.ntxtZb.DigitsInGroup = 0;
            this.ntxtZb.Flags = 65536;
            this.ntxtZb.Location = new System.Drawing.Point(230, 56);
            this.ntxtZb.MaxDecimalPlaces = 20;
            this.ntxtZb.MaxLength = 13;
            this.ntxtZb.MaxWholeDigits = 20;
            this.ntxtZb.Name = "ntxtZb";
            this.ntxtZb.Prefix = "";
            this.ntxtZb.RangeMax = 1.7976931348623157E+308D;
            this.ntxtZb.RangeMin = -1.7976931348623157E+308D;
            this.ntxtZb.ReadOnly = true;
            this.ntxtZb.Size = new System.Drawing.Size(100, 23);
            this.ntxtZb.TabIndex = 49;
            this.ntxtZb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ntxtUF
            // 
            this.ntxtUF.AllowNegative = false;
            this.ntxtUF.DigitsInGroup = 0;
            this.ntxtUF.Flags = 65536;
            this.ntxtUF.Location = new System.Drawing.Point(980, 17);
            this.ntxtUF.MaxDecimalPlaces = 20;
            this.ntxtUF.MaxLength = 13;
            this.ntxtUF.MaxWholeDigits = 20;
            this.ntxtUF.Name = "ntxtUF";
            this.ntxtUF.Prefix = "";
            this.ntxtUF.RangeMax = 1.7976931348623157E+308D;
            this.ntxtUF.RangeMin = -1.7976931348623157E+308D;
            this.ntxtUF.Size = new System.Drawing.Size(50, 23);
            this.ntxtUF.TabIndex = 2;
            this.ntxtUF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ntxtUF.TextChanged += new System.EventHandler(this.LXGL_ValueChanged);
            // 
            // ntxtXb0
            // 
            this.ntxtXb0.AllowNegative = false;
            this.ntxtXb0.DigitsInGroup = 0;
            this.ntxtXb0.Flags = 65536;
            this.ntxtXb0.Location = new System.Drawing.Point(619, 19);
            this.ntxtXb0.MaxDecimalPlaces = 20;
            this.ntxtXb0.MaxLength = 13;
            this.ntxtXb0.MaxWholeDigits = 20;
            this.ntxtXb0.Name = "ntxtXb0";
            this.ntxtXb0.Prefix = "";
            this.ntxtXb0.RangeMax = 1.7976931348623157E+308D;
            this.ntxtXb0.RangeMin = -1.7976931348623157E+308D;
            this.ntxtXb0.Size = new System.Drawing.Size(50, 23);
            this.ntxtXb0.TabIndex = 1;
            this.ntxtXb0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ntxtXb0.TextChanged += new System.EventHandler(this.cbxDY_SelectedIndexChanged);
            // 
            // ntxtXb
            // 
            this.ntxtXb.AllowNegative = false;
            this.ntxtXb.DigitsInGroup = 0;
            this.ntxtXb.Flags = 65536;
            this.ntxtXb.Location = new System.Drawing.Point(280, 19);
            this.ntxtXb.MaxDecimalPlaces = 20;
            this.ntxtXb.MaxLength = 13;
            this.ntxtXb.MaxWholeDigits = 20;
            this.ntxtXb.Name = "ntxtXb";
            this.ntxtXb.Prefix = "";
            this.ntxtXb.RangeMax = 1.7976931348623157E+308D;
            this.ntxtXb.RangeMin = -1.7976931348623157E+308D;
            this.ntxtXb.ReadOnly = true;
            this.ntxtXb.Size = new System.Drawing.Size(50, 23);
            this.ntxtXb.TabIndex = 45;
            this.ntxtXb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ntxtXb.TextChanged += new System.EventHandler(this.ntxtXb_TextChanged);
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(6, 56);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(119, 17);
            this.label58.TabIndex = 43;
            this.label58.Text = "变压器正负序阻抗/Ω";
            // 
            // cbxDY
            // 
            this.cbxDY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxDY.DropDownWidth = 100;
            this.cbxDY.FormattingEnabled = true;
            this.cbxDY.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbxDY.Items.AddRange(new object[] {
            "Y,yn0接线",
            "D,yn11接线"});
            this.cbxDY.Location = new System.Drawing.Point(930, 16);
            this.cbxDY.Name = "cbxDY";
            this.cbxDY.Size = new System.Drawing.Size(50, 25);
            this.cbxDY.TabIndex = 1;
            this.cbxDY.SelectedIndexChanged += new System.EventHandler(this.cbxDY_SelectedIndexChanged);
            this.cbxDY.TextChanged += new System.EventHandler(this.LXGL_ValueChanged);
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(343, 59);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(107, 17);
            this.label59.TabIndex = 44;
            this.label59.Text = "变压器零序阻抗/Ω";
            // 
            // txtI12bmin
            // 
            this.txtI12bmin.Location = new System.Drawing.Point(930, 53);
            this.txtI12bmin.Name = "txtI12bmin";
            this.txtI12bmin.ReadOnly = true;
        }
    }
}
