/*
 * Lays out read-only current readouts, protection-setting tabs and spinners, routing edits to
 * HV_ValueChanged or Fixed_ValueChanged.
 */
namespace PSDesigner.FormManage
{
    public partial class GKDLByqForm : BaseForm, IMessage
    {
        private void InitializeComponentPart2()
        {
            this.label105.AutoSize = true;
            this.label105.Location = new System.Drawing.Point(1, 17);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(44, 17);
            this.label105.TabIndex = 0;
            this.label105.Text = "变压器";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txtHVI2_DY);
            this.panel2.Controls.Add(this.label23);
            this.panel2.Controls.Add(this.label25);
            this.panel2.Controls.Add(this.txtHVI3max_DY);
            this.panel2.Controls.Add(this.label73);
            this.panel2.Controls.Add(this.txtHVI2);
            this.panel2.Controls.Add(this.label29);
            this.panel2.Controls.Add(this.label89);
            this.panel2.Controls.Add(this.txtHVInI2a);
            this.panel2.Controls.Add(this.txtHVI3max);
            this.panel2.Controls.Add(this.txtLVImin);
            this.panel2.Controls.Add(this.label92);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 19);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(617, 160);
            this.panel2.TabIndex = 0;
            // 
            // txtHVI2_DY
            // 
            this.txtHVI2_DY.Location = new System.Drawing.Point(513, 46);
            this.txtHVI2_DY.Name = "txtHVI2_DY";
            this.txtHVI2_DY.ReadOnly = true;
            this.txtHVI2_DY.Size = new System.Drawing.Size(100, 23);
            this.txtHVI2_DY.TabIndex = 11;
            this.txtHVI2_DY.TabStop = false;
            this.txtHVI2_DY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(442, 49);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(45, 17);
            this.label23.TabIndex = 10;
            this.label23.Text = "低压/A";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(442, 86);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(45, 17);
            this.label25.TabIndex = 12;
            this.label25.Text = "低压/A";
            // 
            // txtHVI3max_DY
            // 
            this.txtHVI3max_DY.Location = new System.Drawing.Point(513, 83);
            this.txtHVI3max_DY.Name = "txtHVI3max_DY";
            this.txtHVI3max_DY.ReadOnly = true;
            this.txtHVI3max_DY.Size = new System.Drawing.Size(100, 23);
            this.txtHVI3max_DY.TabIndex = 13;
            this.txtHVI3max_DY.TabStop = false;
            this.txtHVI3max_DY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(3, 12);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(221, 17);
            this.label73.TabIndex = 0;
            this.label73.Text = "变压器入口最小两相短路电流(高压侧)/A";
            // 
            // txtHVI2
            // 
            this.txtHVI2.Location = new System.Drawing.Point(336, 46);
            this.txtHVI2.Name = "txtHVI2";
            this.txtHVI2.ReadOnly = true;
            this.txtHVI2.Size = new System.Drawing.Size(100, 23);
            this.txtHVI2.TabIndex = 3;
            this.txtHVI2.TabStop = false;
            this.txtHVI2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(3, 123);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(221, 17);
            this.label29.TabIndex = 6;
            this.label29.Text = "低压侧末端最小两相短路电流(低压侧)/A";
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(3, 49);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(221, 17);
            this.label89.TabIndex = 2;
            this.label89.Text = "变压器出口最小两相短路电流(高压侧)/A";
            // 
            // txtHVInI2a
            // 
            this.txtHVInI2a.Location = new System.Drawing.Point(336, 8);
            this.txtHVInI2a.Name = "txtHVInI2a";
            this.txtHVInI2a.ReadOnly = true;
            this.txtHVInI2a.Size = new System.Drawing.Size(100, 23);
            this.txtHVInI2a.TabIndex = 1;
            this.txtHVInI2a.TabStop = false;
            this.txtHVInI2a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtHVI3max
            // 
            this.txtHVI3max.Location = new System.Drawing.Point(336, 83);
            this.txtHVI3max.Name = "txtHVI3max";
            this.txtHVI3max.ReadOnly = true;
            this.txtHVI3max.Size = new System.Drawing.Size(100, 23);
            this.txtHVI3max.TabIndex = 5;
            this.txtHVI3max.TabStop = false;
            this.txtHVI3max.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtLVImin
            // 
            this.txtLVImin.Location = new System.Drawing.Point(336, 120);
            this.txtLVImin.Name = "txtLVImin";
            this.txtLVImin.ReadOnly = true;
            this.txtLVImin.Size = new System.Drawing.Size(100, 23);
            this.txtLVImin.TabIndex = 7;
            this.txtLVImin.TabStop = false;
            this.txtLVImin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(3, 86);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(221, 17);
            this.label92.TabIndex = 4;
            this.label92.Text = "变压器出口最大三相短路电流(高压侧)/A";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "编号:";
            // 
            // panelContent
            // 
            this.panelContent.Controls.Add(this.txtResult);
            this.panelContent.Controls.Add(this.label100);
            this.panelContent.Controls.Add(this.tabControl1);
            this.panelContent.Controls.Add(this.groupBox1);
            this.panelContent.Controls.Add(this.txtGKIeb);
            this.panelContent.Controls.Add(this.label13);
            this.panelContent.Controls.Add(this.txtKi);
            this.panelContent.Controls.Add(this.udKf);
            this.panelContent.Controls.Add(this.cmbKj);
            this.panelContent.Controls.Add(this.udnq);
            this.panelContent.Controls.Add(this.label15);
            this.panelContent.Controls.Add(this.udcosfd);
            this.panelContent.Controls.Add(this.udKx);
            this.panelContent.Controls.Add(this.cmbKx);
            this.panelContent.Controls.Add(this.udcosf);
            this.panelContent.Controls.Add(this.label39);
            this.panelContent.Controls.Add(this.txtPes);
            this.panelContent.Controls.Add(this.label38);
            this.panelContent.Controls.Add(this.txtPed);
            this.panelContent.Controls.Add(this.label28);
            this.panelContent.Controls.Add(this.label31);
            this.panelContent.Controls.Add(this.label7);
            this.panelContent.Controls.Add(this.label14);
            this.panelContent.Controls.Add(this.label8);
            this.panelContent.Controls.Add(this.btnPe);
            this.panelContent.Controls.Add(this.label10);
            this.panelContent.Location = new System.Drawing.Point(6, 82);
            this.panelContent.Name = "panelContent";
            this.panelContent.Size = new System.Drawing.Size(1056, 622);
            this.panelContent.TabIndex = 6;
            // 
            // txtResult
            // 
            this.txtResult.Location = new System.Drawing.Point(94, 213);
            this.txtResult.Multiline = true;
            this.txtResult.Name = "txtResult";
            this.txtResult.ReadOnly = true;
            this.txtResult.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtResult.Size = new System.Drawing.Size(936, 53);
            this.txtResult.TabIndex = 2;
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Location = new System.Drawing.Point(6, 221);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(56, 17);
            this.label100.TabIndex = 376;
            this.label100.Text = "整定结论";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Controls.Add(this.tabPage9);
            this.tabControl1.Location = new System.Drawing.Point(0, 272);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1056, 349);
            this.tabControl1.TabIndex = 3;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.groupBox5);
            this.tabPage1.Location = new System.Drawing.Point(4, 26);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1048, 319);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "过流保护";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtOLIdz2);
            this.groupBox2.Controls.Add(this.txtOLIz);
            this.groupBox2.Controls.Add(this.txtOLIc);
            this.groupBox2.Controls.Add(this.udOLK);
            this.groupBox2.Controls.Add(this.txtOLIdz);
            this.groupBox2.Controls.Add(this.chkOverload);
            this.groupBox2.Controls.Add(this.cmbOLTimeLimit);
            this.groupBox2.Controls.Add(this.chkOLTimeLimit);
            this.groupBox2.Controls.Add(this.label33);
            this.groupBox2.Controls.Add(this.label30);
            this.groupBox2.Controls.Add(this.label37);
            this.groupBox2.Controls.Add(this.chkOLBaseA);
            this.groupBox2.Location = new System.Drawing.Point(-4, -12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1070, 89);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            // 
            // txtOLIdz2
            // 
            this.txtOLIdz2.AllowNegative = false;
            this.txtOLIdz2.DigitsInGroup = 0;
            this.txtOLIdz2.Flags = 65536;
            this.txtOLIdz2.Location = new System.Drawing.Point(569, 53);
            this.txtOLIdz2.MaxDecimalPlaces = 20;
            this.txtOLIdz2.MaxLength = 13;
            this.txtOLIdz2.MaxWholeDigits = 20;
            this.txtOLIdz2.Name = "txtOLIdz2";
            this.txtOLIdz2.Prefix = "";
            this.txtOLIdz2.RangeMax = 1.7976931348623157E+308D;
            this.txtOLIdz2.RangeMin = -1.7976931348623157E+308D;
            this.txtOLIdz2.Size = new System.Drawing.Size(50, 23);
            this.txtOLIdz2.TabIndex = 4;
            this.txtOLIdz2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOLIdz2.TextChanged += new System.EventHandler(this.Fixed_ValueChanged);
            // 
            // txtOLIz
            // 
            this.txtOLIz.AllowNegative = true;
            this.txtOLIz.DigitsInGroup = 0;
            this.txtOLIz.Flags = 0;
            this.txtOLIz.Location = new System.Drawing.Point(230, 53);
            this.txtOLIz.MaxDecimalPlaces = 20;
            this.txtOLIz.MaxWholeDigits = 20;
            this.txtOLIz.Name = "txtOLIz";
            this.txtOLIz.Prefix = "";
            this.txtOLIz.RangeMax = 1.7976931348623157E+308D;
            this.txtOLIz.RangeMin = -1.7976931348623157E+308D;
            this.txtOLIz.ReadOnly = true;
            this.txtOLIz.Size = new System.Drawing.Size(100, 23);
            this.txtOLIz.TabIndex = 6;
            this.txtOLIz.TabStop = false;
            this.txtOLIz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOLIz.TextChanged += new System.EventHandler(this.txtOLIz_TextChanged);
            // 
            // txtOLIc
            // 
            this.txtOLIc.AllowNegative = true;
            this.txtOLIc.DigitsInGroup = 0;
            this.txtOLIc.Flags = 0;
            this.txtOLIc.Location = new System.Drawing.Point(569, 16);
            this.txtOLIc.MaxDecimalPlaces = 20;
            this.txtOLIc.MaxWholeDigits = 20;
            this.txtOLIc.Name = "txtOLIc";
            this.txtOLIc.Prefix = "";
            this.txtOLIc.RangeMax = 1.7976931348623157E+308D;
            this.txtOLIc.RangeMin = -1.7976931348623157E+308D;
            this.txtOLIc.ReadOnly = true;
            this.txtOLIc.Size = new System.Drawing.Size(100, 23);
            this.txtOLIc.TabIndex = 3;
            this.txtOLIc.TabStop = false;
            this.txtOLIc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // udOLK
            // 
            this.udOLK.DecimalPlaces = 2;
            this.udOLK.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udOLK.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.udOLK.Location = new System.Drawing.Point(230, 16);
            this.udOLK.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.udOLK.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udOLK.Name = "udOLK";
            this.udOLK.Size = new System.Drawing.Size(100, 23);
            this.udOLK.TabIndex = 2;
            this.udOLK.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udOLK.Value = new decimal(new int[] {
            105,
            0,
            0,
            131072});
            this.udOLK.ValueChanged += new System.EventHandler(this.HV_ValueChanged);
            // 
            // txtOLIdz
            // 
            this.txtOLIdz.Location = new System.Drawing.Point(619, 53);
            this.txtOLIdz.Name = "txtOLIdz";
            this.txtOLIdz.ReadOnly = true;
            this.txtOLIdz.Size = new System.Drawing.Size(50, 23);
            this.txtOLIdz.TabIndex = 9;
            this.txtOLIdz.TabStop = false;
            this.txtOLIdz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chkOverload
            // 
            this.chkOverload.AutoSize = true;
            this.chkOverload.Location = new System.Drawing.Point(9, 17);
            this.chkOverload.Name = "chkOverload";
            this.chkOverload.Size = new System.Drawing.Size(115, 21);
            this.chkOverload.TabIndex = 1;
            this.chkOverload.Text = "过负荷 可靠系数";
            this.chkOverload.UseVisualStyleBackColor = true;
            this.chkOverload.CheckedChanged += new System.EventHandler(this.chkOverload_CheckedChanged);
            // 
            // cmbOLTimeLimit
            // 
            this.cmbOLTimeLimit.Enabled = false;
            this.cmbOLTimeLimit.FormattingEnabled = true;
            this.cmbOLTimeLimit.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbOLTimeLimit.Items.AddRange(new object[] {
            "反时限",
            "定时限9s",
            "定时限15s",
            "报警"});
            this.cmbOLTimeLimit.Location = new System.Drawing.Point(833, 52);
            this.cmbOLTimeLimit.Name = "cmbOLTimeLimit";
            this.cmbOLTimeLimit.Size = new System.Drawing.Size(197, 25);
            this.cmbOLTimeLimit.TabIndex = 6;
            this.cmbOLTimeLimit.SelectedIndexChanged += new System.EventHandler(this.HV_ValueChanged);
            this.cmbOLTimeLimit.TextChanged += new System.EventHandler(this.HV_ValueChanged);
            // 
            // chkOLTimeLimit
            // 
            this.chkOLTimeLimit.AutoSize = true;
            this.chkOLTimeLimit.Location = new System.Drawing.Point(719, 55);
            this.chkOLTimeLimit.Name = "chkOLTimeLimit";
            this.chkOLTimeLimit.Size = new System.Drawing.Size(75, 21);
            this.chkOLTimeLimit.TabIndex = 5;
            this.chkOLTimeLimit.Text = "时限特性";
            this.chkOLTimeLimit.UseVisualStyleBackColor = true;
            this.chkOLTimeLimit.CheckedChanged += new System.EventHandler(this.chkOLTimeLimit_CheckedChanged);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(343, 56);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(146, 17);
            this.label33.TabIndex = 7;
            this.label33.Text = "整定值/对应一次侧定值/A";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(6, 55);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(57, 17);
            this.label30.TabIndex = 5;
            this.label30.Text = "计算值/A";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(343, 19);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(93, 17);
            this.label37.TabIndex = 2;
            this.label37.Text = "持续工作电流/A";
            // 
            // chkOLBaseA
            // 
            this.chkOLBaseA.AutoSize = true;
            this.chkOLBaseA.Checked = true;
            this.chkOLBaseA.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOLBaseA.Location = new System.Drawing.Point(719, 18);
            this.chkOLBaseA.Name = "chkOLBaseA";
            this.chkOLBaseA.Size = new System.Drawing.Size(147, 21);
            this.chkOLBaseA.TabIndex = 3;
            this.chkOLBaseA.Text = "按变压器额定电流整定";
            this.chkOLBaseA.UseVisualStyleBackColor = true;
            this.chkOLBaseA.CheckedChanged += new System.EventHandler(this.chkOLBaseA_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtSResult);
            this.groupBox3.Controls.Add(this.udKg);
            this.groupBox3.Controls.Add(this.txtSIdz2);
            this.groupBox3.Controls.Add(this.txtSIz);
            this.groupBox3.Controls.Add(this.txtSIdz);
            this.groupBox3.Controls.Add(this.txtSKm);
            this.groupBox3.Controls.Add(this.udSTime);
            this.groupBox3.Controls.Add(this.udSKm);
            this.groupBox3.Controls.Add(this.label22);
            this.groupBox3.Controls.Add(this.txtSIq);
            this.groupBox3.Controls.Add(this.label21);
            this.groupBox3.Controls.Add(this.txtSIo);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.chkShort);
            this.groupBox3.Controls.Add(this.chkSBaseA);
            this.groupBox3.Controls.Add(this.txtSIqd);
            this.groupBox3.Controls.Add(this.label45);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.label44);
            this.groupBox3.Controls.Add(this.label42);
            this.groupBox3.Controls.Add(this.label41);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.label20);
            this.groupBox3.Controls.Add(this.udSK);
            this.groupBox3.Location = new System.Drawing.Point(-4, 64);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(1070, 162);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            // 
            // txtSResult
            // 
            this.txtSResult.Location = new System.Drawing.Point(569, 126);
            this.txtSResult.Name = "txtSResult";
            this.txtSResult.ReadOnly = true;
            this.txtSResult.Size = new System.Drawing.Size(100, 23);
            this.txtSResult.TabIndex = 23;
            this.txtSResult.TabStop = false;
            this.txtSResult.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // udKg
            // 
            this.udKg.DecimalPlaces = 2;
            this.udKg.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.udKg.Location = new System.Drawing.Point(930, 90);
            this.udKg.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.udKg.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            this.udKg.Name = "udKg";
            this.udKg.Size = new System.Drawing.Size(100, 23);
            this.udKg.TabIndex = 5;
            this.udKg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udKg.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.udKg.ValueChanged += new System.EventHandler(this.HV_ValueChanged);
            // 
            // txtSIdz2
            // 
            this.txtSIdz2.AllowNegative = false;
            this.txtSIdz2.DigitsInGroup = 0;
            this.txtSIdz2.Enabled = false;
            this.txtSIdz2.Flags = 65536;
            this.txtSIdz2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtSIdz2.Location = new System.Drawing.Point(569, 89);
            this.txtSIdz2.MaxDecimalPlaces = 20;
            this.txtSIdz2.MaxWholeDigits = 20;
            this.txtSIdz2.Name = "txtSIdz2";
            this.txtSIdz2.Prefix = "";
            this.txtSIdz2.RangeMax = 1.7976931348623157E+308D;
            this.txtSIdz2.RangeMin = -1.7976931348623157E+308D;
            this.txtSIdz2.Size = new System.Drawing.Size(50, 23);
            this.txtSIdz2.TabIndex = 4;
            this.txtSIdz2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSIdz2.TextChanged += new System.EventHandler(this.Fixed_ValueChanged);
            // 
            // txtSIz
            // 
            this.txtSIz.Location = new System.Drawing.Point(569, 52);
            this.txtSIz.Name = "txtSIz";
            this.txtSIz.ReadOnly = true;
            this.txtSIz.Size = new System.Drawing.Size(100, 23);
            this.txtSIz.TabIndex = 10;
            this.txtSIz.TabStop = false;
            this.txtSIz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSIz.TextChanged += new System.EventHandler(this.txtSIz_TextChanged);
            // 
            // txtSIdz
            // 
            this.txtSIdz.Location = new System.Drawing.Point(619, 89);
            this.txtSIdz.Name = "txtSIdz";
            this.txtSIdz.ReadOnly = true;
            this.txtSIdz.Size = new System.Drawing.Size(50, 23);
            this.txtSIdz.TabIndex = 17;
            this.txtSIdz.TabStop = false;
            this.txtSIdz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSIdz.TextChanged += new System.EventHandler(this.txtSIdz_TextChanged);
            // 
            // txtSKm
            // 
            this.txtSKm.Location = new System.Drawing.Point(231, 127);
            this.txtSKm.Name = "txtSKm";
            this.txtSKm.ReadOnly = true;
            this.txtSKm.Size = new System.Drawing.Size(100, 23);
            this.txtSKm.TabIndex = 19;
            this.txtSKm.TabStop = false;
            this.txtSKm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // udSTime
            // 
            this.udSTime.DecimalPlaces = 2;
            this.udSTime.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udSTime.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udSTime.Location = new System.Drawing.Point(930, 127);
            this.udSTime.Name = "udSTime";
            this.udSTime.Size = new System.Drawing.Size(100, 23);
            this.udSTime.TabIndex = 6;
            this.udSTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udSTime.ValueChanged += new System.EventHandler(this.HV_ValueChanged);
            // 
            // udSKm
            // 
            this.udSKm.DecimalPlaces = 1;
            this.udSKm.Enabled = false;
            this.udSKm.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udSKm.Increment = new decimal(new int[] {
            3,
            0,
            0,
            65536});
            this.udSKm.Location = new System.Drawing.Point(231, 90);
            this.udSKm.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.udSKm.Minimum = new decimal(new int[] {
            12,
            0,
            0,
            65536});
            this.udSKm.Name = "udSKm";
            this.udSKm.Size = new System.Drawing.Size(100, 23);
            this.udSKm.TabIndex = 3;
            this.udSKm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udSKm.Value = new decimal(new int[] {
            15,
            0,
            0,
            65536});
            this.udSKm.ValueChanged += new System.EventHandler(this.HV_ValueChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(715, 92);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(68, 17);
            this.label22.TabIndex = 16;
            this.label22.Text = "过负荷系数";
            // 
            // txtSIq
            // 
            this.txtSIq.Location = new System.Drawing.Point(231, 53);
            this.txtSIq.Name = "txtSIq";
            this.txtSIq.ReadOnly = true;
            this.txtSIq.Size = new System.Drawing.Size(100, 23);
            this.txtSIq.TabIndex = 8;
            this.txtSIq.TabStop = false;
            this.txtSIq.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(6, 55);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(81, 17);
            this.label21.TabIndex = 7;
            this.label21.Text = "总启动电流/A";
            // 
            // txtSIo
            // 
            this.txtSIo.Location = new System.Drawing.Point(930, 16);
            this.txtSIo.Name = "txtSIo";
            this.txtSIo.ReadOnly = true;
            this.txtSIo.Size = new System.Drawing.Size(100, 23);
            this.txtSIo.TabIndex = 6;
            this.txtSIo.TabStop = false;
            this.txtSIo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(715, 18);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(93, 17);
            this.label17.TabIndex = 5;
            this.label17.Text = "其余负荷电流/A";
            // 
            // chkShort
            // 
            this.chkShort.AutoSize = true;
            this.chkShort.Location = new System.Drawing.Point(9, 17);
            this.chkShort.Name = "chkShort";
            this.chkShort.Size = new System.Drawing.Size(103, 21);
            this.chkShort.TabIndex = 0;
            this.chkShort.Text = "过流 可靠系数";
            this.chkShort.UseVisualStyleBackColor = true;
            this.chkShort.CheckedChanged += new System.EventHandler(this.chkShort_CheckedChanged);
            // 
            // chkSBaseA
            // 
            this.chkSBaseA.AutoSize = true;
            this.chkSBaseA.Checked = true;
            this.chkSBaseA.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSBaseA.Location = new System.Drawing.Point(718, 54);
            this.chkSBaseA.Name = "chkSBaseA";
            this.chkSBaseA.Size = new System.Drawing.Size(147, 21);
            this.chkSBaseA.TabIndex = 2;
            this.chkSBaseA.Text = "按变压器额定电流整定";
            this.chkSBaseA.UseVisualStyleBackColor = true;
            this.chkSBaseA.CheckedChanged += new System.EventHandler(this.chkSBaseA_CheckedChanged);
            // 
            // txtSIqd
            // 
            this.txtSIqd.Location = new System.Drawing.Point(569, 15);
            this.txtSIqd.Name = "txtSIqd";
            this.txtSIqd.ReadOnly = true;
            this.txtSIqd.Size = new System.Drawing.Size(100, 23);
            this.txtSIqd.TabIndex = 4;
            this.txtSIqd.TabStop = false;
            this.txtSIqd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(6, 129);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(44, 17);
            this.label45.TabIndex = 18;
            this.label45.Text = "灵敏度";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(344, 130);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(56, 17);
            this.label11.TabIndex = 20;
            this.label11.Text = "校验结果";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(715, 129);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(43, 17);
            this.label44.TabIndex = 22;
            this.label44.Text = "时限/s";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(344, 19);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(117, 17);
            this.label42.TabIndex = 3;
            this.label42.Text = "最大负荷启动电流/A";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(344, 56);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(57, 17);
            this.label41.TabIndex = 9;
            this.label41.Text = "计算值/A";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(6, 92);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(68, 17);
            this.label19.TabIndex = 12;
            this.label19.Text = "最小灵敏度";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(344, 93);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(146, 17);
            this.label20.TabIndex = 14;
            this.label20.Text = "整定值/对应一次侧定值/A";
            // 
            // udSK
            // 
            this.udSK.DecimalPlaces = 2;
            this.udSK.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.udSK.Location = new System.Drawing.Point(231, 16);
            this.udSK.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.udSK.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            this.udSK.Name = "udSK";
            this.udSK.Size = new System.Drawing.Size(100, 23);
            this.udSK.TabIndex = 1;
            this.udSK.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udSK.Value = new decimal(new int[] {
            12,
            0,
            0,
            65536});
            this.udSK.ValueChanged += new System.EventHandler(this.HV_ValueChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.txtQBResult);
            this.groupBox5.Controls.Add(this.cblici);
            this.groupBox5.Controls.Add(this.udQBTime);
            this.groupBox5.Controls.Add(this.txtQBKm);
            this.groupBox5.Controls.Add(this.udQBKm);
            this.groupBox5.Controls.Add(this.txtQBIdz2);
            this.groupBox5.Controls.Add(this.txtQBIdz);
            this.groupBox5.Controls.Add(this.txtQBIz);
            this.groupBox5.Controls.Add(this.udQBK);
            this.groupBox5.Controls.Add(this.chkQuickBreak);
            this.groupBox5.Controls.Add(this.label50);
            this.groupBox5.Controls.Add(this.label52);
            this.groupBox5.Controls.Add(this.label54);
            this.groupBox5.Controls.Add(this.label57);
            this.groupBox5.Location = new System.Drawing.Point(-4, 213);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(1070, 119);
            this.groupBox5.TabIndex = 2;
            this.groupBox5.TabStop = false;
            // 
            // txtQBResult
            // 
            this.txtQBResult.Location = new System.Drawing.Point(930, 51);
            this.txtQBResult.Name = "txtQBResult";
            this.txtQBResult.ReadOnly = true;
            this.txtQBResult.Size = new System.Drawing.Size(50, 23);
            this.txtQBResult.TabIndex = 376;
            this.txtQBResult.TabStop = false;
            this.txtQBResult.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cblici
            // 
            this.cblici.AutoSize = true;
            this.cblici.Location = new System.Drawing.Point(9, 55);
            this.cblici.Name = "cblici";
            this.cblici.Size = new System.Drawing.Size(159, 21);
            this.cblici.TabIndex = 3;
            this.cblici.Text = "躲空载投入时的励磁涌流";
            this.cblici.UseVisualStyleBackColor = true;
            this.cblici.CheckedChanged += new System.EventHandler(this.cblici_CheckedChanged);
            // 
            // udQBTime
            // 
            this.udQBTime.DecimalPlaces = 2;
            this.udQBTime.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udQBTime.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udQBTime.Location = new System.Drawing.Point(980, 51);
            this.udQBTime.Name = "udQBTime";
            this.udQBTime.Size = new System.Drawing.Size(50, 23);
            this.udQBTime.TabIndex = 5;
            this.udQBTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udQBTime.ValueChanged += new System.EventHandler(this.HV_ValueChanged);
            // 
            // txtQBKm
            // 
            this.txtQBKm.Enabled = false;
            this.txtQBKm.Location = new System.Drawing.Point(620, 51);
            this.txtQBKm.Name = "txtQBKm";
            this.txtQBKm.ReadOnly = true;
            this.txtQBKm.Size = new System.Drawing.Size(50, 23);
            this.txtQBKm.TabIndex = 9;
            this.txtQBKm.TabStop = false;
            this.txtQBKm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // udQBKm
            // 
            this.udQBKm.DecimalPlaces = 1;
            this.udQBKm.Enabled = false;
            this.udQBKm.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udQBKm.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.udQBKm.Location = new System.Drawing.Point(569, 51);
            this.udQBKm.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.udQBKm.Minimum = new decimal(new int[] {
            12,
            0,
            0,
            65536});
            this.udQBKm.Name = "udQBKm";
            this.udQBKm.Size = new System.Drawing.Size(50, 23);
            this.udQBKm.TabIndex = 4;
            this.udQBKm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udQBKm.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.udQBKm.ValueChanged += new System.EventHandler(this.HV_ValueChanged);
            // 
            // txtQBIdz2
            // 
            this.txtQBIdz2.AllowNegative = false;
            this.txtQBIdz2.DigitsInGroup = 0;
            this.txtQBIdz2.Flags = 65536;
            this.txtQBIdz2.Location = new System.Drawing.Point(930, 14);
            this.txtQBIdz2.MaxDecimalPlaces = 20;
            this.txtQBIdz2.MaxLength = 13;
            this.txtQBIdz2.MaxWholeDigits = 20;
            this.txtQBIdz2.Name = "txtQBIdz2";
            this.txtQBIdz2.Prefix = "";
            this.txtQBIdz2.RangeMax = 1.7976931348623157E+308D;
            this.txtQBIdz2.RangeMin = -1.7976931348623157E+308D;
            this.txtQBIdz2.Size = new System.Drawing.Size(50, 23);
            this.txtQBIdz2.TabIndex = 2;
            this.txtQBIdz2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQBIdz2.TextChanged += new System.EventHandler(this.Fixed_ValueChanged);
            // 
            // txtQBIdz
            // 
            this.txtQBIdz.Enabled = false;
            this.txtQBIdz.Location = new System.Drawing.Point(980, 14);
            this.txtQBIdz.Name = "txtQBIdz";
            this.txtQBIdz.ReadOnly = true;
            this.txtQBIdz.Size = new System.Drawing.Size(50, 23);
            this.txtQBIdz.TabIndex = 375;
            this.txtQBIdz.TabStop = false;
            this.txtQBIdz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtQBIz
            // 
            this.txtQBIz.Enabled = false;
            this.txtQBIz.Location = new System.Drawing.Point(569, 14);
            this.txtQBIz.Name = "txtQBIz";
            this.txtQBIz.ReadOnly = true;
            this.txtQBIz.Size = new System.Drawing.Size(100, 23);
            this.txtQBIz.TabIndex = 3;
            this.txtQBIz.TabStop = false;
            this.txtQBIz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQBIz.TextChanged += new System.EventHandler(this.txtQBIz_TextChanged);
            // 
            // udQBK
            // 
            this.udQBK.DecimalPlaces = 2;
            this.udQBK.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.udQBK.Location = new System.Drawing.Point(230, 15);
            this.udQBK.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.udQBK.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            this.udQBK.Name = "udQBK";
            this.udQBK.Size = new System.Drawing.Size(100, 23);
            this.udQBK.TabIndex = 1;
            this.udQBK.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udQBK.Value = new decimal(new int[] {
            13,
            0,
            0,
            65536});
            this.udQBK.ValueChanged += new System.EventHandler(this.HV_ValueChanged);
            // 
            // chkQuickBreak
            // 
            this.chkQuickBreak.AutoSize = true;
            this.chkQuickBreak.Location = new System.Drawing.Point(9, 17);
            this.chkQuickBreak.Name = "chkQuickBreak";
            this.chkQuickBreak.Size = new System.Drawing.Size(103, 21);
            this.chkQuickBreak.TabIndex = 0;
            this.chkQuickBreak.Text = "速断 可靠系数";
            this.chkQuickBreak.UseVisualStyleBackColor = true;
            this.chkQuickBreak.CheckedChanged += new System.EventHandler(this.chkQuickBreak_CheckedChanged);
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(343, 54);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(109, 17);
            this.label50.TabIndex = 8;
            this.label50.Text = "最小灵敏度/灵敏度";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(715, 54);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(96, 17);
            this.label52.TabIndex = 11;
            this.label52.Text = "校验结果/时限/s";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(343, 18);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(57, 17);
            this.label54.TabIndex = 2;
            this.label54.Text = "计算值/A";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(715, 18);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(146, 17);
            this.label57.TabIndex = 4;
            this.label57.Text = "整定值/对应一次侧定值/A";
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.groupBox16);
            this.tabPage7.Controls.Add(this.groupBox17);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(1048, 323);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "过流保护2";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.txtKm2);
            this.groupBox16.Controls.Add(this.txtGL2Result2);
            this.groupBox16.Controls.Add(this.label107);
            this.groupBox16.Controls.Add(this.nudKmS2);
            this.groupBox16.Controls.Add(this.label155);
            this.groupBox16.Controls.Add(this.txtt);
            this.groupBox16.Controls.Add(this.label106);
            this.groupBox16.Controls.Add(this.txtKm1);
            this.groupBox16.Controls.Add(this.txtGL2Result1);
            this.groupBox16.Controls.Add(this.label154);
            this.groupBox16.Controls.Add(this.nudKmS1);
            this.groupBox16.Controls.Add(this.label153);
            this.groupBox16.Controls.Add(this.nuddt);
            this.groupBox16.Controls.Add(this.label131);
            this.groupBox16.Controls.Add(this.nudtd);
            this.groupBox16.Controls.Add(this.label152);
            this.groupBox16.Controls.Add(this.ntxtGL2Idz);
            this.groupBox16.Controls.Add(this.ntxtGL2Iz1);
            this.groupBox16.Controls.Add(this.ntxtIdz1d);
            this.groupBox16.Controls.Add(this.nudGL2Kp);
            this.groupBox16.Controls.Add(this.txtGL2Idz1);
            this.groupBox16.Controls.Add(this.label151);
            this.groupBox16.Controls.Add(this.cbPh1);
            this.groupBox16.Controls.Add(this.label108);
            this.groupBox16.Controls.Add(this.label129);
            this.groupBox16.Location = new System.Drawing.Point(-4, -12);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(1076, 162);
            this.groupBox16.TabIndex = 2;
            this.groupBox16.TabStop = false;
            // 
            // txtKm2
            // 
            this.txtKm2.Enabled = false;
            this.txtKm2.Location = new System.Drawing.Point(569, 128);
            this.txtKm2.Name = "txtKm2";
            this.txtKm2.ReadOnly = true;
            this.txtKm2.Size = new System.Drawing.Size(50, 23);
            this.txtKm2.TabIndex = 14;
            this.txtKm2.TabStop = false;
            this.txtKm2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtGL2Result2
            // 
            this.txtGL2Result2.Enabled = false;
            this.txtGL2Result2.Location = new System.Drawing.Point(619, 128);
            this.txtGL2Result2.Name = "txtGL2Result2";
            this.txtGL2Result2.ReadOnly = true;
            this.txtGL2Result2.Size = new System.Drawing.Size(50, 23);
            this.txtGL2Result2.TabIndex = 15;
            this.txtGL2Result2.TabStop = false;
            this.txtGL2Result2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Enabled = false;
            this.label107.Location = new System.Drawing.Point(343, 128);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(97, 17);
            this.label107.TabIndex = 70;
            this.label107.Text = "灵敏度/校验结果";
            // 
            // nudKmS2
            // 
            this.nudKmS2.DecimalPlaces = 1;
            this.nudKmS2.Enabled = false;
            this.nudKmS2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nudKmS2.Increment = new decimal(new int[] {
            3,
            0,
            0,
            65536});
            this.nudKmS2.Location = new System.Drawing.Point(230, 125);
            this.nudKmS2.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudKmS2.Minimum = new decimal(new int[] {
            12,
            0,
            0,
            65536});
            this.nudKmS2.Name = "nudKmS2";
            this.nudKmS2.Size = new System.Drawing.Size(100, 23);
            this.nudKmS2.TabIndex = 13;
            this.nudKmS2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudKmS2.Value = new decimal(new int[] {
            12,
            0,
            0,
            65536});
            this.nudKmS2.ValueChanged += new System.EventHandler(this.HV_ValueChanged);
            // 
            // label155
            // 
            this.label155.AutoSize = true;
            this.label155.Enabled = false;
            this.label155.Font = new System.Drawing.Font("微软雅黑", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label155.Location = new System.Drawing.Point(6, 128);
            this.label155.Name = "label155";
            this.label155.Size = new System.Drawing.Size(137, 16);
            this.label155.TabIndex = 68;
            this.label155.Text = "低压末端两相短路最小灵敏度";
            // 
            // txtt
            // 
            this.txtt.Enabled = false;
            this.txtt.Location = new System.Drawing.Point(930, 91);
            this.txtt.Name = "txtt";
            this.txtt.ReadOnly = true;
            this.txtt.Size = new System.Drawing.Size(100, 23);
            this.txtt.TabIndex = 12;
            this.txtt.TabStop = false;
            this.txtt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Enabled = false;
            this.label106.Location = new System.Drawing.Point(715, 91);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(43, 17);
            this.label106.TabIndex = 65;
            this.label106.Text = "时限/s";
            // 
            // txtKm1
            // 
            this.txtKm1.Enabled = false;
            this.txtKm1.Location = new System.Drawing.Point(569, 91);
            this.txtKm1.Name = "txtKm1";
            this.txtKm1.ReadOnly = true;
            this.txtKm1.Size = new System.Drawing.Size(50, 23);
            this.txtKm1.TabIndex = 10;
            this.txtKm1.TabStop = false;
            this.txtKm1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtGL2Result1
            // 
            this.txtGL2Result1.Enabled = false;
            this.txtGL2Result1.Location = new System.Drawing.Point(619, 91);
            this.txtGL2Result1.Name = "txtGL2Result1";
            this.txtGL2Result1.ReadOnly = true;
            this.txtGL2Result1.Size = new System.Drawing.Size(50, 23);
            this.txtGL2Result1.TabIndex = 11;
            this.txtGL2Result1.TabStop = false;
            this.txtGL2Result1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label154
            // 
            this.label154.AutoSize = true;
            this.label154.Enabled = false;
            this.label154.Location = new System.Drawing.Point(343, 91);
            this.label154.Name = "label154";
            this.label154.Size = new System.Drawing.Size(97, 17);
            this.label154.TabIndex = 63;
            this.label154.Text = "灵敏度/校验结果";
            // 
            // nudKmS1
            // 
            this.nudKmS1.DecimalPlaces = 1;
            this.nudKmS1.Enabled = false;
            this.nudKmS1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nudKmS1.Increment = new decimal(new int[] {
            3,
            0,
            0,
            65536});
            this.nudKmS1.Location = new System.Drawing.Point(230, 88);
            this.nudKmS1.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudKmS1.Minimum = new decimal(new int[] {
            12,
            0,
            0,
            65536});
            this.nudKmS1.Name = "nudKmS1";
            this.nudKmS1.Size = new System.Drawing.Size(100, 23);
            this.nudKmS1.TabIndex = 9;
            this.nudKmS1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudKmS1.Value = new decimal(new int[] {
            15,
            0,
            0,
            65536});
            this.nudKmS1.ValueChanged += new System.EventHandler(this.HV_ValueChanged);
            // 
            // label153
            // 
            this.label153.AutoSize = true;
            this.label153.Enabled = false;
            this.label153.Font = new System.Drawing.Font("微软雅黑", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label153.Location = new System.Drawing.Point(6, 91);
            this.label153.Name = "label153";
            this.label153.Size = new System.Drawing.Size(137, 16);
            this.label153.TabIndex = 18;
            this.label153.Text = "低压母线两相短路最小灵敏度";
            // 
            // nuddt
            // 
            this.nuddt.DecimalPlaces = 2;
            this.nuddt.Enabled = false;
            this.nuddt.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nuddt.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nuddt.Location = new System.Drawing.Point(930, 54);
            this.nuddt.Name = "nuddt";
            this.nuddt.Size = new System.Drawing.Size(100, 23);
            this.nuddt.TabIndex = 8;
            this.nuddt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nuddt.Value = new decimal(new int[] {
            3,
            0,
            0,
            65536});
            this.nuddt.ValueChanged += new System.EventHandler(this.HV_ValueChanged);
            // 
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.Enabled = false;
            this.label131.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label131.Location = new System.Drawing.Point(715, 54);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(139, 17);
            this.label131.TabIndex = 15;
            this.label131.Text = "与低压侧过流配合级差/s";
            // 
            // nudtd
            // 
            this.nudtd.DecimalPlaces = 2;
            this.nudtd.Enabled = false;
            this.nudtd.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nudtd.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudtd.Location = new System.Drawing.Point(930, 18);
            this.nudtd.Name = "nudtd";
            this.nudtd.Size = new System.Drawing.Size(100, 23);
            this.nudtd.TabIndex = 3;
            this.nudtd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudtd.Value = new decimal(new int[] {
            7,
            0,
            0,
            65536});
            this.nudtd.ValueChanged += new System.EventHandler(this.HV_ValueChanged);
            // 
            // label152
            // 
            this.label152.AutoSize = true;
            this.label152.Enabled = false;
            this.label152.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label152.Location = new System.Drawing.Point(715, 18);
            this.label152.Name = "label152";
            this.label152.Size = new System.Drawing.Size(103, 17);
            this.label152.TabIndex = 13;
            this.label152.Text = "低压侧过流时限/s";
            // 
            // ntxtGL2Idz
            // 
            this.ntxtGL2Idz.AllowNegative = false;
            this.ntxtGL2Idz.DigitsInGroup = 0;
            this.ntxtGL2Idz.Enabled = false;
            this.ntxtGL2Idz.Flags = 65536;
            this.ntxtGL2Idz.Location = new System.Drawing.Point(569, 54);
            this.ntxtGL2Idz.MaxDecimalPlaces = 20;
            this.ntxtGL2Idz.MaxLength = 13;
            this.ntxtGL2Idz.MaxWholeDigits = 20;
            this.ntxtGL2Idz.Name = "ntxtGL2Idz";
            this.ntxtGL2Idz.Prefix = "";
            this.ntxtGL2Idz.RangeMax = 1.7976931348623157E+308D;
            this.ntxtGL2Idz.RangeMin = -1.7976931348623157E+308D;
            this.ntxtGL2Idz.Size = new System.Drawing.Size(50, 23);
            this.ntxtGL2Idz.TabIndex = 6;
            this.ntxtGL2Idz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ntxtGL2Idz.TextChanged += new System.EventHandler(this.Fixed_ValueChanged);
            // 
            // ntxtGL2Iz1
            // 
            this.ntxtGL2Iz1.AllowNegative = true;
            this.ntxtGL2Iz1.DigitsInGroup = 0;
            this.ntxtGL2Iz1.Enabled = false;
            this.ntxtGL2Iz1.Flags = 0;
            this.ntxtGL2Iz1.Location = new System.Drawing.Point(230, 51);
            this.ntxtGL2Iz1.MaxDecimalPlaces = 20;
            this.ntxtGL2Iz1.MaxWholeDigits = 20;
            this.ntxtGL2Iz1.Name = "ntxtGL2Iz1";
            this.ntxtGL2Iz1.Prefix = "";
            this.ntxtGL2Iz1.RangeMax = 1.7976931348623157E+308D;
            this.ntxtGL2Iz1.RangeMin = -1.7976931348623157E+308D;
            this.ntxtGL2Iz1.ReadOnly = true;
            this.ntxtGL2Iz1.Size = new System.Drawing.Size(100, 23);
            this.ntxtGL2Iz1.TabIndex = 4;
            this.ntxtGL2Iz1.TabStop = false;
            this.ntxtGL2Iz1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ntxtGL2Iz1.TextChanged += new System.EventHandler(this.ntxtGL2Iz1_TextChanged);
            // 
            // ntxtIdz1d
            // 
            this.ntxtIdz1d.AllowNegative = false;
            this.ntxtIdz1d.DigitsInGroup = 0;
            this.ntxtIdz1d.Enabled = false;
            this.ntxtIdz1d.Flags = 65536;
            this.ntxtIdz1d.Location = new System.Drawing.Point(569, 18);
            this.ntxtIdz1d.MaxDecimalPlaces = 20;
            this.ntxtIdz1d.MaxLength = 13;
            this.ntxtIdz1d.MaxWholeDigits = 20;
            this.ntxtIdz1d.Name = "ntxtIdz1d";
            this.ntxtIdz1d.Prefix = "";
            this.ntxtIdz1d.RangeMax = 1.7976931348623157E+308D;
            this.ntxtIdz1d.RangeMin = -1.7976931348623157E+308D;
            this.ntxtIdz1d.Size = new System.Drawing.Size(100, 23);
            this.ntxtIdz1d.TabIndex = 2;
            this.ntxtIdz1d.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ntxtIdz1d.TextChanged += new System.EventHandler(this.HV_ValueChanged);
            // 
            // nudGL2Kp
            // 
            this.nudGL2Kp.DecimalPlaces = 2;
            this.nudGL2Kp.Enabled = false;
            this.nudGL2Kp.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nudGL2Kp.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.nudGL2Kp.Location = new System.Drawing.Point(230, 15);
            this.nudGL2Kp.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.nudGL2Kp.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudGL2Kp.Name = "nudGL2Kp";
            this.nudGL2Kp.Size = new System.Drawing.Size(100, 23);
            this.nudGL2Kp.TabIndex = 1;
            this.nudGL2Kp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudGL2Kp.Value = new decimal(new int[] {
            12,
            0,
            0,
            65536});
            this.nudGL2Kp.ValueChanged += new System.EventHandler(this.HV_ValueChanged);
            // 
            // txtGL2Idz1
            // 
            this.txtGL2Idz1.Enabled = false;
            this.txtGL2Idz1.Location = new System.Drawing.Point(619, 54);
            this.txtGL2Idz1.Name = "txtGL2Idz1";
            this.txtGL2Idz1.ReadOnly = true;
            this.txtGL2Idz1.Size = new System.Drawing.Size(50, 23);
            this.txtGL2Idz1.TabIndex = 7;
            this.txtGL2Idz1.TabStop = false;
            this.txtGL2Idz1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label151
            // 
            this.label151.AutoSize = true;
            this.label151.Enabled = false;
            this.label151.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label151.Location = new System.Drawing.Point(343, 18);
            this.label151.Name = "label151";
            this.label151.Size = new System.Drawing.Size(141, 17);
            this.label151.TabIndex = 11;
            this.label151.Text = "低压侧过流一次侧定值/A";
            // 
            // cbPh1
            // 
            this.cbPh1.AutoSize = true;
            this.cbPh1.Location = new System.Drawing.Point(9, 17);
            this.cbPh1.Name = "cbPh1";
            this.cbPh1.Size = new System.Drawing.Size(139, 21);
            this.cbPh1.TabIndex = 0;
            this.cbPh1.Text = "配合低压侧 配合系数";
            this.cbPh1.UseVisualStyleBackColor = true;
            this.cbPh1.CheckedChanged += new System.EventHandler(this.cbPh1_CheckedChanged);
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Enabled = false;
            this.label108.Location = new System.Drawing.Point(343, 54);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(146, 17);
            this.label108.TabIndex = 7;
            this.label108.Text = "整定值/对应一次侧定值/A";
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Enabled = false;
            this.label129.Location = new System.Drawing.Point(6, 54);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(57, 17);
            this.label129.TabIndex = 5;
            this.label129.Text = "计算值/A";
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.nudKmS3);
            this.groupBox17.Controls.Add(this.label149);
            this.groupBox17.Controls.Add(this.label148);
            this.groupBox17.Controls.Add(this.ntxtGL2Iz2);
            this.groupBox17.Controls.Add(this.label142);
            this.groupBox17.Controls.Add(this.ntxtIdz1x);
            this.groupBox17.Controls.Add(this.label156);
            this.groupBox17.Controls.Add(this.nudGL2Kp2);
            this.groupBox17.Controls.Add(this.txtGL2Result3);
            this.groupBox17.Controls.Add(this.ntxtGL2Idz2);
            this.groupBox17.Controls.Add(this.txtGL2Idz2);
            this.groupBox17.Controls.Add(this.txtKm3);
            this.groupBox17.Controls.Add(this.nudt2);
            this.groupBox17.Controls.Add(this.cbPh2);
            this.groupBox17.Controls.Add(this.label144);
            this.groupBox17.Controls.Add(this.label145);
            this.groupBox17.Controls.Add(this.label150);
            this.groupBox17.Location = new System.Drawing.Point(-4, 137);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(1073, 129);
            this.groupBox17.TabIndex = 3;
            this.groupBox17.TabStop = false;
            // 
            // nudKmS3
            // 
            this.nudKmS3.DecimalPlaces = 1;
            this.nudKmS3.Enabled = false;
            this.nudKmS3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nudKmS3.Increment = new decimal(new int[] {
            3,
            0,
            0,
            65536});
            this.nudKmS3.Location = new System.Drawing.Point(230, 91);
            this.nudKmS3.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudKmS3.Minimum = new decimal(new int[] {
            12,
            0,
            0,
            65536});
            this.nudKmS3.Name = "nudKmS3";
            this.nudKmS3.Size = new System.Drawing.Size(100, 23);
            this.nudKmS3.TabIndex = 7;
            this.nudKmS3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudKmS3.Value = new decimal(new int[] {
            15,
            0,
            0,
            65536});
            this.nudKmS3.ValueChanged += new System.EventHandler(this.HV_ValueChanged);
            // 
            // label149
            // 
            this.label149.AutoSize = true;
            this.label149.Font = new System.Drawing.Font("微软雅黑", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label149.Location = new System.Drawing.Point(6, 93);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(137, 16);
            this.label149.TabIndex = 74;
            this.label149.Text = "低压母线两相短路最小灵敏度";
            // 
            // label148
            // 
            this.label148.AutoSize = true;
            this.label148.Location = new System.Drawing.Point(715, 56);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(43, 17);
            this.label148.TabIndex = 73;
            this.label148.Text = "时限/s";
            // 
            // ntxtGL2Iz2
            // 
            this.ntxtGL2Iz2.AllowNegative = true;
            this.ntxtGL2Iz2.DigitsInGroup = 0;
            this.ntxtGL2Iz2.Enabled = false;
            this.ntxtGL2Iz2.Flags = 0;
            this.ntxtGL2Iz2.Location = new System.Drawing.Point(230, 54);
            this.ntxtGL2Iz2.MaxDecimalPlaces = 20;
            this.ntxtGL2Iz2.MaxWholeDigits = 20;
            this.ntxtGL2Iz2.Name = "ntxtGL2Iz2";
            this.ntxtGL2Iz2.Prefix = "";
            this.ntxtGL2Iz2.RangeMax = 1.7976931348623157E+308D;
            this.ntxtGL2Iz2.RangeMin = -1.7976931348623157E+308D;
            this.ntxtGL2Iz2.ReadOnly = true;
            this.ntxtGL2Iz2.Size = new System.Drawing.Size(100, 23);
            this.ntxtGL2Iz2.TabIndex = 3;
            this.ntxtGL2Iz2.TabStop = false;
            this.ntxtGL2Iz2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ntxtGL2Iz2.TextChanged += new System.EventHandler(this.ntxtGL2Iz2_TextChanged);
            // 
            // label142
            // 
            this.label142.AutoSize = true;
            this.label142.Location = new System.Drawing.Point(6, 56);
            this.label142.Name = "label142";
            this.label142.Size = new System.Drawing.Size(57, 17);
            this.label142.TabIndex = 69;
            this.label142.Text = "计算值/A";
            // 
            // ntxtIdz1x
            // 
            this.ntxtIdz1x.AllowNegative = false;
            this.ntxtIdz1x.DigitsInGroup = 0;
            this.ntxtIdz1x.Enabled = false;
            this.ntxtIdz1x.Flags = 65536;
            this.ntxtIdz1x.Location = new System.Drawing.Point(569, 19);
            this.ntxtIdz1x.MaxDecimalPlaces = 20;
            this.ntxtIdz1x.MaxLength = 13;
            this.ntxtIdz1x.MaxWholeDigits = 20;
            this.ntxtIdz1x.Name = "ntxtIdz1x";
            this.ntxtIdz1x.Prefix = "";
            this.ntxtIdz1x.RangeMax = 1.7976931348623157E+308D;
            this.ntxtIdz1x.RangeMin = -1.7976931348623157E+308D;
            this.ntxtIdz1x.Size = new System.Drawing.Size(100, 23);
            this.ntxtIdz1x.TabIndex = 2;
            this.ntxtIdz1x.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ntxtIdz1x.TextChanged += new System.EventHandler(this.HV_ValueChanged);
            // 
            // label156
            // 
            this.label156.AutoSize = true;
            this.label156.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label156.Location = new System.Drawing.Point(343, 20);
            this.label156.Name = "label156";
            this.label156.Size = new System.Drawing.Size(129, 17);
            this.label156.TabIndex = 67;
            this.label156.Text = "下段过流一次侧定值/A";
            // 
            // nudGL2Kp2
            // 
            this.nudGL2Kp2.DecimalPlaces = 2;
            this.nudGL2Kp2.Enabled = false;
            this.nudGL2Kp2.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.nudGL2Kp2.Location = new System.Drawing.Point(230, 17);
            this.nudGL2Kp2.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.nudGL2Kp2.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            this.nudGL2Kp2.Name = "nudGL2Kp2";
            this.nudGL2Kp2.Size = new System.Drawing.Size(100, 23);
            this.nudGL2Kp2.TabIndex = 1;
            this.nudGL2Kp2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudGL2Kp2.Value = new decimal(new int[] {
            11,
            0,
            0,
            65536});
            this.nudGL2Kp2.ValueChanged += new System.EventHandler(this.HV_ValueChanged);
            // 
            // txtGL2Result3
            // 
            this.txtGL2Result3.Enabled = false;
            this.txtGL2Result3.Location = new System.Drawing.Point(930, 92);
            this.txtGL2Result3.Name = "txtGL2Result3";
        }
    }
}
