/*
 * Lays out protection-setting controls on several tab pages, wiring input events to shared per-tab
 * handlers.
 */
namespace PSDesigner
{
    public partial class GkForm : BaseForm, IMessage
    {
        /// <summary>
        /// Sets layout, default values and event handlers on the control fields, so every control
        /// must already be created before this runs.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.udLPNUz2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udLPNUz2.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // chkLPNUz2
            // 
            this.chkLPNUz2.AutoSize = true;
            this.chkLPNUz2.Location = new System.Drawing.Point(510, 116);
            this.chkLPNUz2.Name = "chkLPNUz2";
            this.chkLPNUz2.Size = new System.Drawing.Size(148, 21);
            this.chkLPNUz2.TabIndex = 382;
            this.chkLPNUz2.Text = "二次侧零序电压定值/V";
            this.chkLPNUz2.UseVisualStyleBackColor = true;
            this.chkLPNUz2.CheckedChanged += new System.EventHandler(this.chkLPNUz2_CheckedChanged);
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(256, 144);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(139, 17);
            this.label101.TabIndex = 381;
            this.label101.Text = "零序电流定值&&一次侧/A";
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(256, 90);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(139, 17);
            this.label87.TabIndex = 380;
            this.label87.Text = "零序电流定值&&一次侧/A";
            // 
            // udLPXTime
            // 
            this.udLPXTime.DecimalPlaces = 2;
            this.udLPXTime.Enabled = false;
            this.udLPXTime.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udLPXTime.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.udLPXTime.Location = new System.Drawing.Point(691, 140);
            this.udLPXTime.Name = "udLPXTime";
            this.udLPXTime.Size = new System.Drawing.Size(40, 23);
            this.udLPXTime.TabIndex = 379;
            this.udLPXTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udLPXTime.Value = new decimal(new int[] {
            15,
            0,
            0,
            65536});
            this.udLPXTime.ValueChanged += new System.EventHandler(this.LPMain_ValueChanged);
            this.udLPXTime.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udLPXTime.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // cmbLPXType
            // 
            this.cmbLPXType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLPXType.Enabled = false;
            this.cmbLPXType.FormattingEnabled = true;
            this.cmbLPXType.Items.AddRange(new object[] {
            "跳闸",
            "报警"});
            this.cmbLPXType.Location = new System.Drawing.Point(651, 141);
            this.cmbLPXType.Name = "cmbLPXType";
            this.cmbLPXType.Size = new System.Drawing.Size(40, 25);
            this.cmbLPXType.TabIndex = 378;
            // 
            // label132
            // 
            this.label132.AutoSize = true;
            this.label132.Location = new System.Drawing.Point(510, 144);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(77, 17);
            this.label132.TabIndex = 377;
            this.label132.Text = "类型&&时限/s";
            // 
            // udLPNTime
            // 
            this.udLPNTime.DecimalPlaces = 2;
            this.udLPNTime.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udLPNTime.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.udLPNTime.Location = new System.Drawing.Point(691, 88);
            this.udLPNTime.Name = "udLPNTime";
            this.udLPNTime.Size = new System.Drawing.Size(40, 23);
            this.udLPNTime.TabIndex = 376;
            this.udLPNTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udLPNTime.ValueChanged += new System.EventHandler(this.LPMain_ValueChanged);
            this.udLPNTime.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udLPNTime.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // cmbLPNType
            // 
            this.cmbLPNType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLPNType.FormattingEnabled = true;
            this.cmbLPNType.Items.AddRange(new object[] {
            "跳闸",
            "报警"});
            this.cmbLPNType.Location = new System.Drawing.Point(651, 89);
            this.cmbLPNType.Name = "cmbLPNType";
            this.cmbLPNType.Size = new System.Drawing.Size(40, 25);
            this.cmbLPNType.TabIndex = 375;
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Location = new System.Drawing.Point(510, 90);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(77, 17);
            this.label113.TabIndex = 374;
            this.label113.Text = "类型&&时限/s";
            // 
            // txtLPIdzx
            // 
            this.txtLPIdzx.Enabled = false;
            this.txtLPIdzx.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLPIdzx.Location = new System.Drawing.Point(437, 141);
            this.txtLPIdzx.Name = "txtLPIdzx";
            this.txtLPIdzx.ReadOnly = true;
            this.txtLPIdzx.Size = new System.Drawing.Size(40, 23);
            this.txtLPIdzx.TabIndex = 373;
            this.txtLPIdzx.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtLPXIz0
            // 
            this.txtLPXIz0.Enabled = false;
            this.txtLPXIz0.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLPXIz0.Location = new System.Drawing.Point(397, 141);
            this.txtLPXIz0.Name = "txtLPXIz0";
            this.txtLPXIz0.Size = new System.Drawing.Size(40, 23);
            this.txtLPXIz0.TabIndex = 372;
            this.txtLPXIz0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLPXIz0.TextChanged += new System.EventHandler(this.LPMain_ValueChanged);
            // 
            // txtLPIdzn
            // 
            this.txtLPIdzn.Enabled = false;
            this.txtLPIdzn.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLPIdzn.Location = new System.Drawing.Point(437, 87);
            this.txtLPIdzn.Name = "txtLPIdzn";
            this.txtLPIdzn.ReadOnly = true;
            this.txtLPIdzn.Size = new System.Drawing.Size(40, 23);
            this.txtLPIdzn.TabIndex = 371;
            this.txtLPIdzn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtLPNIz0
            // 
            this.txtLPNIz0.Enabled = false;
            this.txtLPNIz0.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLPNIz0.Location = new System.Drawing.Point(397, 87);
            this.txtLPNIz0.Name = "txtLPNIz0";
            this.txtLPNIz0.Size = new System.Drawing.Size(40, 23);
            this.txtLPNIz0.TabIndex = 370;
            this.txtLPNIz0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLPNIz0.TextChanged += new System.EventHandler(this.LPMain_ValueChanged);
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.Location = new System.Drawing.Point(2, 90);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(129, 17);
            this.label126.TabIndex = 368;
            this.label126.Text = "零序电流整定计算值/A";
            // 
            // txtLPIdzm
            // 
            this.txtLPIdzm.Enabled = false;
            this.txtLPIdzm.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLPIdzm.Location = new System.Drawing.Point(437, 33);
            this.txtLPIdzm.Name = "txtLPIdzm";
            this.txtLPIdzm.ReadOnly = true;
            this.txtLPIdzm.Size = new System.Drawing.Size(40, 23);
            this.txtLPIdzm.TabIndex = 367;
            this.txtLPIdzm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtLPMIz0
            // 
            this.txtLPMIz0.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLPMIz0.Location = new System.Drawing.Point(397, 33);
            this.txtLPMIz0.Name = "txtLPMIz0";
            this.txtLPMIz0.Size = new System.Drawing.Size(40, 23);
            this.txtLPMIz0.TabIndex = 366;
            this.txtLPMIz0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLPMIz0.TextChanged += new System.EventHandler(this.LPMain_ValueChanged);
            // 
            // udLPMTime
            // 
            this.udLPMTime.DecimalPlaces = 2;
            this.udLPMTime.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udLPMTime.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.udLPMTime.Location = new System.Drawing.Point(691, 34);
            this.udLPMTime.Name = "udLPMTime";
            this.udLPMTime.Size = new System.Drawing.Size(40, 23);
            this.udLPMTime.TabIndex = 360;
            this.udLPMTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udLPMTime.ValueChanged += new System.EventHandler(this.LPMain_ValueChanged);
            this.udLPMTime.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udLPMTime.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // chkLPXII
            // 
            this.chkLPXII.AutoSize = true;
            this.chkLPXII.Enabled = false;
            this.chkLPXII.Location = new System.Drawing.Point(2, 116);
            this.chkLPXII.Name = "chkLPXII";
            this.chkLPXII.Size = new System.Drawing.Size(123, 21);
            this.chkLPXII.TabIndex = 359;
            this.chkLPXII.Text = "漏电II段 可靠系数";
            this.chkLPXII.UseVisualStyleBackColor = true;
            this.chkLPXII.CheckedChanged += new System.EventHandler(this.chkLPXII_CheckedChanged);
            // 
            // cmbLPMType
            // 
            this.cmbLPMType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLPMType.FormattingEnabled = true;
            this.cmbLPMType.Items.AddRange(new object[] {
            "跳闸",
            "报警"});
            this.cmbLPMType.Location = new System.Drawing.Point(651, 35);
            this.cmbLPMType.Name = "cmbLPMType";
            this.cmbLPMType.Size = new System.Drawing.Size(40, 25);
            this.cmbLPMType.TabIndex = 356;
            // 
            // txtLPNIz02
            // 
            this.txtLPNIz02.Enabled = false;
            this.txtLPNIz02.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLPNIz02.Location = new System.Drawing.Point(143, 139);
            this.txtLPNIz02.Name = "txtLPNIz02";
            this.txtLPNIz02.ReadOnly = true;
            this.txtLPNIz02.Size = new System.Drawing.Size(80, 23);
            this.txtLPNIz02.TabIndex = 348;
            this.txtLPNIz02.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Location = new System.Drawing.Point(2, 144);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(129, 17);
            this.label117.TabIndex = 347;
            this.label117.Text = "零序电流整定计算值/A";
            // 
            // txtLPic02
            // 
            this.txtLPic02.Enabled = false;
            this.txtLPic02.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLPic02.Location = new System.Drawing.Point(397, 114);
            this.txtLPic02.Name = "txtLPic02";
            this.txtLPic02.Size = new System.Drawing.Size(80, 23);
            this.txtLPic02.TabIndex = 344;
            this.txtLPic02.Text = "1.2";
            this.txtLPic02.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLPic02.TextChanged += new System.EventHandler(this.LPMain_ValueChanged);
            // 
            // label134
            // 
            this.label134.AutoSize = true;
            this.label134.Location = new System.Drawing.Point(256, 117);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(128, 17);
            this.label134.TabIndex = 343;
            this.label134.Text = "电容电流经验值/A/km";
            // 
            // udLPKm
            // 
            this.udLPKm.DecimalPlaces = 1;
            this.udLPKm.Enabled = false;
            this.udLPKm.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udLPKm.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udLPKm.Location = new System.Drawing.Point(143, 115);
            this.udLPKm.Name = "udLPKm";
            this.udLPKm.Size = new System.Drawing.Size(80, 23);
            this.udLPKm.TabIndex = 342;
            this.udLPKm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udLPKm.Value = new decimal(new int[] {
            12,
            0,
            0,
            65536});
            this.udLPKm.ValueChanged += new System.EventHandler(this.LPMain_ValueChanged);
            this.udLPKm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udLPKm.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // txtLPNIz01
            // 
            this.txtLPNIz01.Enabled = false;
            this.txtLPNIz01.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLPNIz01.Location = new System.Drawing.Point(143, 87);
            this.txtLPNIz01.Name = "txtLPNIz01";
            this.txtLPNIz01.ReadOnly = true;
            this.txtLPNIz01.Size = new System.Drawing.Size(80, 23);
            this.txtLPNIz01.TabIndex = 335;
            this.txtLPNIz01.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtLPL
            // 
            this.txtLPL.Enabled = false;
            this.txtLPL.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLPL.Location = new System.Drawing.Point(651, 60);
            this.txtLPL.Name = "txtLPL";
            this.txtLPL.Size = new System.Drawing.Size(80, 23);
            this.txtLPL.TabIndex = 333;
            this.txtLPL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLPL.TextChanged += new System.EventHandler(this.LPMain_ValueChanged);
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.Location = new System.Drawing.Point(510, 63);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(103, 17);
            this.label125.TabIndex = 332;
            this.label125.Text = "保护线路长度/km";
            // 
            // txtLPic01
            // 
            this.txtLPic01.Enabled = false;
            this.txtLPic01.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLPic01.Location = new System.Drawing.Point(397, 60);
            this.txtLPic01.Name = "txtLPic01";
            this.txtLPic01.Size = new System.Drawing.Size(80, 23);
            this.txtLPic01.TabIndex = 331;
            this.txtLPic01.Text = "1.5";
            this.txtLPic01.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLPic01.TextChanged += new System.EventHandler(this.LPMain_ValueChanged);
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.Location = new System.Drawing.Point(256, 63);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(128, 17);
            this.label121.TabIndex = 330;
            this.label121.Text = "电容电流经验值/A/km";
            // 
            // udLPK
            // 
            this.udLPK.DecimalPlaces = 1;
            this.udLPK.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udLPK.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udLPK.Location = new System.Drawing.Point(143, 61);
            this.udLPK.Name = "udLPK";
            this.udLPK.Size = new System.Drawing.Size(80, 23);
            this.udLPK.TabIndex = 328;
            this.udLPK.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udLPK.Value = new decimal(new int[] {
            15,
            0,
            0,
            65536});
            this.udLPK.ValueChanged += new System.EventHandler(this.LPMain_ValueChanged);
            this.udLPK.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udLPK.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // rdoLPNormal
            // 
            this.rdoLPNormal.AutoSize = true;
            this.rdoLPNormal.Location = new System.Drawing.Point(2, 61);
            this.rdoLPNormal.Name = "rdoLPNormal";
            this.rdoLPNormal.Size = new System.Drawing.Size(126, 21);
            this.rdoLPNormal.TabIndex = 326;
            this.rdoLPNormal.Text = "正常计算 可靠系数";
            this.rdoLPNormal.UseVisualStyleBackColor = true;
            this.rdoLPNormal.CheckedChanged += new System.EventHandler(this.rdoLP_CheckedChanged);
            // 
            // rdoLPManual
            // 
            this.rdoLPManual.AutoSize = true;
            this.rdoLPManual.Checked = true;
            this.rdoLPManual.Location = new System.Drawing.Point(2, 36);
            this.rdoLPManual.Name = "rdoLPManual";
            this.rdoLPManual.Size = new System.Drawing.Size(139, 21);
            this.rdoLPManual.TabIndex = 325;
            this.rdoLPManual.TabStop = true;
            this.rdoLPManual.Text = "手册定义 电压定值/V";
            this.rdoLPManual.UseVisualStyleBackColor = true;
            this.rdoLPManual.CheckedChanged += new System.EventHandler(this.rdoLP_CheckedChanged);
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Location = new System.Drawing.Point(510, 36);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(77, 17);
            this.label116.TabIndex = 320;
            this.label116.Text = "类型&&时限/s";
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.Location = new System.Drawing.Point(256, 38);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(139, 17);
            this.label114.TabIndex = 316;
            this.label114.Text = "零序电流定值&&一次侧/A";
            // 
            // udLPUz0
            // 
            this.udLPUz0.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udLPUz0.Location = new System.Drawing.Point(143, 36);
            this.udLPUz0.Name = "udLPUz0";
            this.udLPUz0.Size = new System.Drawing.Size(80, 23);
            this.udLPUz0.TabIndex = 313;
            this.udLPUz0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udLPUz0.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.udLPUz0.ValueChanged += new System.EventHandler(this.LPMain_ValueChanged);
            this.udLPUz0.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udLPUz0.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // chkLeakProtect
            // 
            this.chkLeakProtect.AutoSize = true;
            this.chkLeakProtect.Location = new System.Drawing.Point(2, 8);
            this.chkLeakProtect.Name = "chkLeakProtect";
            this.chkLeakProtect.Size = new System.Drawing.Size(75, 21);
            this.chkLeakProtect.TabIndex = 312;
            this.chkLeakProtect.Text = "漏电保护";
            this.chkLeakProtect.UseVisualStyleBackColor = true;
            this.chkLeakProtect.CheckedChanged += new System.EventHandler(this.chkLeakProtect_CheckedChanged);
            // 
            // tabPageVProtect
            // 
            this.tabPageVProtect.Controls.Add(this.label152);
            this.tabPageVProtect.Controls.Add(this.txtVPU2eu);
            this.tabPageVProtect.Controls.Add(this.label150);
            this.tabPageVProtect.Controls.Add(this.label155);
            this.tabPageVProtect.Controls.Add(this.udVPUdz2sTime);
            this.tabPageVProtect.Controls.Add(this.cmbVPUdz2s);
            this.tabPageVProtect.Controls.Add(this.label153);
            this.tabPageVProtect.Controls.Add(this.label154);
            this.tabPageVProtect.Controls.Add(this.txtVPUdz2s);
            this.tabPageVProtect.Controls.Add(this.udVPUdz2sK);
            this.tabPageVProtect.Controls.Add(this.chkVPUdz2s);
            this.tabPageVProtect.Controls.Add(this.udVPUdz2dTime);
            this.tabPageVProtect.Controls.Add(this.cmbVPUdz2d);
            this.tabPageVProtect.Controls.Add(this.label149);
            this.tabPageVProtect.Controls.Add(this.label151);
            this.tabPageVProtect.Controls.Add(this.txtVPUdz2d);
            this.tabPageVProtect.Controls.Add(this.udVPUdz2dK);
            this.tabPageVProtect.Controls.Add(this.chkVPUdz2d);
            this.tabPageVProtect.Controls.Add(this.udVPUdz2gTime);
            this.tabPageVProtect.Controls.Add(this.cmbVPUdz2g);
            this.tabPageVProtect.Controls.Add(this.label148);
            this.tabPageVProtect.Controls.Add(this.label97);
            this.tabPageVProtect.Controls.Add(this.label32);
            this.tabPageVProtect.Controls.Add(this.txtVPUdz2g);
            this.tabPageVProtect.Controls.Add(this.udVPUdz2gK);
            this.tabPageVProtect.Controls.Add(this.chkVPUdz2g);
            this.tabPageVProtect.Location = new System.Drawing.Point(4, 71);
            this.tabPageVProtect.Name = "tabPageVProtect";
            this.tabPageVProtect.Size = new System.Drawing.Size(737, 134);
            this.tabPageVProtect.TabIndex = 12;
            this.tabPageVProtect.Text = "电压保护";
            this.tabPageVProtect.UseVisualStyleBackColor = true;
            // 
            // label152
            // 
            this.label152.AutoSize = true;
            this.label152.Location = new System.Drawing.Point(256, 10);
            this.label152.Name = "label152";
            this.label152.Size = new System.Drawing.Size(141, 17);
            this.label152.TabIndex = 385;
            this.label152.Text = "电压互感器二次侧电压/V";
            // 
            // txtVPU2eu
            // 
            this.txtVPU2eu.Enabled = false;
            this.txtVPU2eu.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtVPU2eu.Location = new System.Drawing.Point(397, 7);
            this.txtVPU2eu.Name = "txtVPU2eu";
            this.txtVPU2eu.ReadOnly = true;
            this.txtVPU2eu.Size = new System.Drawing.Size(80, 23);
            this.txtVPU2eu.TabIndex = 384;
            this.txtVPU2eu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label150
            // 
            this.label150.AutoSize = true;
            this.label150.Location = new System.Drawing.Point(2, 144);
            this.label150.Name = "label150";
            this.label150.Size = new System.Drawing.Size(56, 17);
            this.label150.TabIndex = 383;
            this.label150.Text = "可靠系数";
            // 
            // label155
            // 
            this.label155.AutoSize = true;
            this.label155.Location = new System.Drawing.Point(2, 93);
            this.label155.Name = "label155";
            this.label155.Size = new System.Drawing.Size(56, 17);
            this.label155.TabIndex = 382;
            this.label155.Text = "可靠系数";
            // 
            // udVPUdz2sTime
            // 
            this.udVPUdz2sTime.DecimalPlaces = 1;
            this.udVPUdz2sTime.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udVPUdz2sTime.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udVPUdz2sTime.Location = new System.Drawing.Point(691, 140);
            this.udVPUdz2sTime.Name = "udVPUdz2sTime";
            this.udVPUdz2sTime.Size = new System.Drawing.Size(40, 23);
            this.udVPUdz2sTime.TabIndex = 380;
            this.udVPUdz2sTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udVPUdz2sTime.ValueChanged += new System.EventHandler(this.VPMain_ValueChanged);
            this.udVPUdz2sTime.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udVPUdz2sTime.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // cmbVPUdz2s
            // 
            this.cmbVPUdz2s.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVPUdz2s.FormattingEnabled = true;
            this.cmbVPUdz2s.Items.AddRange(new object[] {
            "跳闸",
            "报警"});
            this.cmbVPUdz2s.Location = new System.Drawing.Point(636, 141);
            this.cmbVPUdz2s.Name = "cmbVPUdz2s";
            this.cmbVPUdz2s.Size = new System.Drawing.Size(55, 25);
            this.cmbVPUdz2s.TabIndex = 379;
            this.cmbVPUdz2s.SelectedIndexChanged += new System.EventHandler(this.VPMain_ValueChanged);
            // 
            // label153
            // 
            this.label153.AutoSize = true;
            this.label153.Location = new System.Drawing.Point(510, 144);
            this.label153.Name = "label153";
            this.label153.Size = new System.Drawing.Size(77, 17);
            this.label153.TabIndex = 378;
            this.label153.Text = "类型&&时限/s";
            // 
            // label154
            // 
            this.label154.AutoSize = true;
            this.label154.Location = new System.Drawing.Point(256, 144);
            this.label154.Name = "label154";
            this.label154.Size = new System.Drawing.Size(141, 17);
            this.label154.TabIndex = 377;
            this.label154.Text = "电压互感器二次侧定值/V";
            // 
            // txtVPUdz2s
            // 
            this.txtVPUdz2s.Enabled = false;
            this.txtVPUdz2s.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtVPUdz2s.Location = new System.Drawing.Point(397, 141);
            this.txtVPUdz2s.Name = "txtVPUdz2s";
            this.txtVPUdz2s.ReadOnly = true;
            this.txtVPUdz2s.Size = new System.Drawing.Size(80, 23);
            this.txtVPUdz2s.TabIndex = 376;
            this.txtVPUdz2s.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // udVPUdz2sK
            // 
            this.udVPUdz2sK.DecimalPlaces = 2;
            this.udVPUdz2sK.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udVPUdz2sK.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.udVPUdz2sK.Location = new System.Drawing.Point(143, 142);
            this.udVPUdz2sK.Name = "udVPUdz2sK";
            this.udVPUdz2sK.Size = new System.Drawing.Size(80, 23);
            this.udVPUdz2sK.TabIndex = 375;
            this.udVPUdz2sK.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udVPUdz2sK.Value = new decimal(new int[] {
            4,
            0,
            0,
            65536});
            this.udVPUdz2sK.ValueChanged += new System.EventHandler(this.VPMain_ValueChanged);
            this.udVPUdz2sK.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udVPUdz2sK.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // chkVPUdz2s
            // 
            this.chkVPUdz2s.AutoSize = true;
            this.chkVPUdz2s.Location = new System.Drawing.Point(2, 117);
            this.chkVPUdz2s.Name = "chkVPUdz2s";
            this.chkVPUdz2s.Size = new System.Drawing.Size(75, 21);
            this.chkVPUdz2s.TabIndex = 374;
            this.chkVPUdz2s.Text = "失压保护";
            this.chkVPUdz2s.UseVisualStyleBackColor = true;
            this.chkVPUdz2s.CheckedChanged += new System.EventHandler(this.chkVPUdz_CheckedChanged);
            // 
            // udVPUdz2dTime
            // 
            this.udVPUdz2dTime.DecimalPlaces = 1;
            this.udVPUdz2dTime.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udVPUdz2dTime.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udVPUdz2dTime.Location = new System.Drawing.Point(691, 89);
            this.udVPUdz2dTime.Name = "udVPUdz2dTime";
            this.udVPUdz2dTime.Size = new System.Drawing.Size(40, 23);
            this.udVPUdz2dTime.TabIndex = 372;
            this.udVPUdz2dTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udVPUdz2dTime.ValueChanged += new System.EventHandler(this.VPMain_ValueChanged);
            this.udVPUdz2dTime.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udVPUdz2dTime.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // cmbVPUdz2d
            // 
            this.cmbVPUdz2d.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVPUdz2d.FormattingEnabled = true;
            this.cmbVPUdz2d.Items.AddRange(new object[] {
            "跳闸",
            "报警"});
            this.cmbVPUdz2d.Location = new System.Drawing.Point(636, 90);
            this.cmbVPUdz2d.Name = "cmbVPUdz2d";
            this.cmbVPUdz2d.Size = new System.Drawing.Size(55, 25);
            this.cmbVPUdz2d.TabIndex = 371;
            this.cmbVPUdz2d.SelectedIndexChanged += new System.EventHandler(this.VPMain_ValueChanged);
            // 
            // label149
            // 
            this.label149.AutoSize = true;
            this.label149.Location = new System.Drawing.Point(510, 93);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(77, 17);
            this.label149.TabIndex = 370;
            this.label149.Text = "类型&&时限/s";
            // 
            // label151
            // 
            this.label151.AutoSize = true;
            this.label151.Location = new System.Drawing.Point(256, 93);
            this.label151.Name = "label151";
            this.label151.Size = new System.Drawing.Size(141, 17);
            this.label151.TabIndex = 368;
            this.label151.Text = "电压互感器二次侧定值/V";
            // 
            // txtVPUdz2d
            // 
            this.txtVPUdz2d.Enabled = false;
            this.txtVPUdz2d.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtVPUdz2d.Location = new System.Drawing.Point(397, 90);
            this.txtVPUdz2d.Name = "txtVPUdz2d";
            this.txtVPUdz2d.ReadOnly = true;
            this.txtVPUdz2d.Size = new System.Drawing.Size(80, 23);
            this.txtVPUdz2d.TabIndex = 367;
            this.txtVPUdz2d.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // udVPUdz2dK
            // 
            this.udVPUdz2dK.DecimalPlaces = 2;
            this.udVPUdz2dK.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udVPUdz2dK.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.udVPUdz2dK.Location = new System.Drawing.Point(143, 89);
            this.udVPUdz2dK.Name = "udVPUdz2dK";
            this.udVPUdz2dK.Size = new System.Drawing.Size(80, 23);
            this.udVPUdz2dK.TabIndex = 366;
            this.udVPUdz2dK.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udVPUdz2dK.Value = new decimal(new int[] {
            65,
            0,
            0,
            131072});
            this.udVPUdz2dK.ValueChanged += new System.EventHandler(this.VPMain_ValueChanged);
            this.udVPUdz2dK.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udVPUdz2dK.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // chkVPUdz2d
            // 
            this.chkVPUdz2d.AutoSize = true;
            this.chkVPUdz2d.Location = new System.Drawing.Point(2, 62);
            this.chkVPUdz2d.Name = "chkVPUdz2d";
            this.chkVPUdz2d.Size = new System.Drawing.Size(87, 21);
            this.chkVPUdz2d.TabIndex = 365;
            this.chkVPUdz2d.Text = "低电压保护";
            this.chkVPUdz2d.UseVisualStyleBackColor = true;
            this.chkVPUdz2d.CheckedChanged += new System.EventHandler(this.chkVPUdz_CheckedChanged);
            // 
            // udVPUdz2gTime
            // 
            this.udVPUdz2gTime.DecimalPlaces = 1;
            this.udVPUdz2gTime.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udVPUdz2gTime.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udVPUdz2gTime.Location = new System.Drawing.Point(691, 33);
            this.udVPUdz2gTime.Name = "udVPUdz2gTime";
            this.udVPUdz2gTime.Size = new System.Drawing.Size(40, 23);
            this.udVPUdz2gTime.TabIndex = 363;
            this.udVPUdz2gTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udVPUdz2gTime.ValueChanged += new System.EventHandler(this.VPMain_ValueChanged);
            this.udVPUdz2gTime.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udVPUdz2gTime.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // cmbVPUdz2g
            // 
            this.cmbVPUdz2g.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVPUdz2g.FormattingEnabled = true;
            this.cmbVPUdz2g.Items.AddRange(new object[] {
            "跳闸",
            "报警"});
            this.cmbVPUdz2g.Location = new System.Drawing.Point(636, 34);
            this.cmbVPUdz2g.Name = "cmbVPUdz2g";
            this.cmbVPUdz2g.Size = new System.Drawing.Size(55, 25);
            this.cmbVPUdz2g.TabIndex = 362;
            this.cmbVPUdz2g.SelectedIndexChanged += new System.EventHandler(this.VPMain_ValueChanged);
            // 
            // label148
            // 
            this.label148.AutoSize = true;
            this.label148.Location = new System.Drawing.Point(510, 37);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(77, 17);
            this.label148.TabIndex = 361;
            this.label148.Text = "类型&&时限/s";
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(2, 37);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(56, 17);
            this.label97.TabIndex = 255;
            this.label97.Text = "可靠系数";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(256, 37);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(141, 17);
            this.label32.TabIndex = 254;
            this.label32.Text = "电压互感器二次侧定值/V";
            // 
            // txtVPUdz2g
            // 
            this.txtVPUdz2g.Enabled = false;
            this.txtVPUdz2g.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtVPUdz2g.Location = new System.Drawing.Point(397, 34);
            this.txtVPUdz2g.Name = "txtVPUdz2g";
            this.txtVPUdz2g.ReadOnly = true;
            this.txtVPUdz2g.Size = new System.Drawing.Size(80, 23);
            this.txtVPUdz2g.TabIndex = 253;
            this.txtVPUdz2g.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // udVPUdz2gK
            // 
            this.udVPUdz2gK.DecimalPlaces = 2;
            this.udVPUdz2gK.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udVPUdz2gK.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.udVPUdz2gK.Location = new System.Drawing.Point(143, 33);
            this.udVPUdz2gK.Name = "udVPUdz2gK";
            this.udVPUdz2gK.Size = new System.Drawing.Size(80, 23);
            this.udVPUdz2gK.TabIndex = 252;
            this.udVPUdz2gK.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udVPUdz2gK.Value = new decimal(new int[] {
            115,
            0,
            0,
            131072});
            this.udVPUdz2gK.ValueChanged += new System.EventHandler(this.VPMain_ValueChanged);
            this.udVPUdz2gK.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udVPUdz2gK.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // chkVPUdz2g
            // 
            this.chkVPUdz2g.AutoSize = true;
            this.chkVPUdz2g.Location = new System.Drawing.Point(2, 6);
            this.chkVPUdz2g.Name = "chkVPUdz2g";
            this.chkVPUdz2g.Size = new System.Drawing.Size(87, 21);
            this.chkVPUdz2g.TabIndex = 251;
            this.chkVPUdz2g.Text = "过电压保护";
            this.chkVPUdz2g.UseVisualStyleBackColor = true;
            this.chkVPUdz2g.CheckedChanged += new System.EventHandler(this.chkVPUdz_CheckedChanged);
            // 
            // tabPageLock
            // 
            this.tabPageLock.Controls.Add(this.txtLKResult);
            this.tabPageLock.Controls.Add(this.udLKKmj);
            this.tabPageLock.Controls.Add(this.label130);
            this.tabPageLock.Controls.Add(this.txtLKKmu);
            this.tabPageLock.Controls.Add(this.label137);
            this.tabPageLock.Controls.Add(this.chkLKHideIe);
            this.tabPageLock.Controls.Add(this.label51);
            this.tabPageLock.Controls.Add(this.txtLKUrmax);
            this.tabPageLock.Controls.Add(this.label95);
            this.tabPageLock.Controls.Add(this.txtLKKm);
            this.tabPageLock.Controls.Add(this.txtLKIdz);
            this.tabPageLock.Controls.Add(this.txtLKIdz2);
            this.tabPageLock.Controls.Add(this.label127);
            this.tabPageLock.Controls.Add(this.label128);
            this.tabPageLock.Controls.Add(this.label129);
            this.tabPageLock.Controls.Add(this.txtLKI3amax);
            this.tabPageLock.Controls.Add(this.label122);
            this.tabPageLock.Controls.Add(this.txtLKIz);
            this.tabPageLock.Controls.Add(this.label124);
            this.tabPageLock.Controls.Add(this.label123);
            this.tabPageLock.Controls.Add(this.udLKK);
            this.tabPageLock.Controls.Add(this.txtLKUdz);
            this.tabPageLock.Controls.Add(this.label120);
            this.tabPageLock.Controls.Add(this.txtLKU2eu);
            this.tabPageLock.Controls.Add(this.label118);
            this.tabPageLock.Controls.Add(this.label119);
            this.tabPageLock.Controls.Add(this.udLKUzb);
            this.tabPageLock.Controls.Add(this.chkLock);
            this.tabPageLock.Location = new System.Drawing.Point(4, 71);
            this.tabPageLock.Name = "tabPageLock";
            this.tabPageLock.Size = new System.Drawing.Size(737, 134);
            this.tabPageLock.TabIndex = 11;
            this.tabPageLock.Text = "闭锁速断";
            this.tabPageLock.UseVisualStyleBackColor = true;
            // 
            // txtLKResult
            // 
            this.txtLKResult.Enabled = false;
            this.txtLKResult.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLKResult.Location = new System.Drawing.Point(691, 60);
            this.txtLKResult.Name = "txtLKResult";
            this.txtLKResult.ReadOnly = true;
            this.txtLKResult.Size = new System.Drawing.Size(40, 23);
            this.txtLKResult.TabIndex = 360;
            // 
            // udLKKmj
            // 
            this.udLKKmj.DecimalPlaces = 2;
            this.udLKKmj.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udLKKmj.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.udLKKmj.Location = new System.Drawing.Point(397, 61);
            this.udLKKmj.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.udLKKmj.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udLKKmj.Name = "udLKKmj";
            this.udLKKmj.Size = new System.Drawing.Size(80, 23);
            this.udLKKmj.TabIndex = 359;
            this.udLKKmj.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udLKKmj.Value = new decimal(new int[] {
            125,
            0,
            0,
            131072});
            this.udLKKmj.ValueChanged += new System.EventHandler(this.LKMain_ValueChanged);
            this.udLKKmj.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udLKKmj.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // label130
            // 
            this.label130.AutoSize = true;
            this.label130.Location = new System.Drawing.Point(256, 63);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(92, 17);
            this.label130.TabIndex = 358;
            this.label130.Text = "灵敏度校验基准";
            // 
            // txtLKKmu
            // 
            this.txtLKKmu.Enabled = false;
            this.txtLKKmu.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLKKmu.Location = new System.Drawing.Point(651, 60);
            this.txtLKKmu.Name = "txtLKKmu";
            this.txtLKKmu.ReadOnly = true;
            this.txtLKKmu.Size = new System.Drawing.Size(40, 23);
            this.txtLKKmu.TabIndex = 357;
            this.txtLKKmu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label137
            // 
            this.label137.AutoSize = true;
            this.label137.Location = new System.Drawing.Point(510, 63);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(97, 17);
            this.label137.TabIndex = 356;
            this.label137.Text = "灵敏度/校验结果";
            // 
            // chkLKHideIe
            // 
            this.chkLKHideIe.AutoSize = true;
            this.chkLKHideIe.Location = new System.Drawing.Point(510, 89);
            this.chkLKHideIe.Name = "chkLKHideIe";
            this.chkLKHideIe.Size = new System.Drawing.Size(111, 21);
            this.chkLKHideIe.TabIndex = 355;
            this.chkLKHideIe.Text = "躲持续工作电流";
            this.chkLKHideIe.UseVisualStyleBackColor = true;
            this.chkLKHideIe.CheckedChanged += new System.EventHandler(this.LKMain_ValueChanged);
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(2, 90);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(59, 17);
            this.label51.TabIndex = 354;
            this.label51.Text = "电流元件:";
            // 
            // txtLKUrmax
            // 
            this.txtLKUrmax.Enabled = false;
            this.txtLKUrmax.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLKUrmax.Location = new System.Drawing.Point(143, 61);
            this.txtLKUrmax.Name = "txtLKUrmax";
            this.txtLKUrmax.ReadOnly = true;
            this.txtLKUrmax.Size = new System.Drawing.Size(80, 23);
            this.txtLKUrmax.TabIndex = 349;
            this.txtLKUrmax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(2, 63);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(124, 17);
            this.label95.TabIndex = 348;
            this.label95.Text = "短路最大残余电压/kV";
            // 
            // txtLKKm
            // 
            this.txtLKKm.Enabled = false;
            this.txtLKKm.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLKKm.Location = new System.Drawing.Point(143, 141);
            this.txtLKKm.Name = "txtLKKm";
            this.txtLKKm.ReadOnly = true;
            this.txtLKKm.Size = new System.Drawing.Size(80, 23);
            this.txtLKKm.TabIndex = 341;
            this.txtLKKm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtLKIdz
            // 
            this.txtLKIdz.Enabled = false;
            this.txtLKIdz.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLKIdz.Location = new System.Drawing.Point(397, 141);
            this.txtLKIdz.Name = "txtLKIdz";
            this.txtLKIdz.ReadOnly = true;
            this.txtLKIdz.Size = new System.Drawing.Size(80, 23);
            this.txtLKIdz.TabIndex = 339;
            this.txtLKIdz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtLKIdz2
            // 
            this.txtLKIdz2.AllowNegative = true;
            this.txtLKIdz2.DigitsInGroup = 0;
            this.txtLKIdz2.Enabled = false;
            this.txtLKIdz2.Flags = 0;
            this.txtLKIdz2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLKIdz2.Location = new System.Drawing.Point(651, 141);
            this.txtLKIdz2.MaxDecimalPlaces = 20;
            this.txtLKIdz2.MaxWholeDigits = 20;
            this.txtLKIdz2.Name = "txtLKIdz2";
            this.txtLKIdz2.Prefix = "";
            this.txtLKIdz2.RangeMax = double.MaxValue;
            this.txtLKIdz2.RangeMin = double.MinValue;
            this.txtLKIdz2.Size = new System.Drawing.Size(80, 23);
            this.txtLKIdz2.TabIndex = 337;
            this.txtLKIdz2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLKIdz2.TextChanged += new System.EventHandler(this.LKMain_ValueChanged);
            // 
            // label127
            // 
            this.label127.AutoSize = true;
            this.label127.Location = new System.Drawing.Point(2, 144);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(44, 17);
            this.label127.TabIndex = 340;
            this.label127.Text = "灵敏度";
            // 
            // label128
            // 
            this.label128.AutoSize = true;
            this.label128.Location = new System.Drawing.Point(256, 144);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(117, 17);
            this.label128.TabIndex = 338;
            this.label128.Text = "对应一次侧整定值/A";
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Location = new System.Drawing.Point(510, 144);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(105, 17);
            this.label129.TabIndex = 336;
            this.label129.Text = "电流元件整定值/A";
            // 
            // txtLKI3amax
            // 
            this.txtLKI3amax.Enabled = false;
            this.txtLKI3amax.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLKI3amax.Location = new System.Drawing.Point(143, 114);
            this.txtLKI3amax.Name = "txtLKI3amax";
            this.txtLKI3amax.ReadOnly = true;
            this.txtLKI3amax.Size = new System.Drawing.Size(80, 23);
            this.txtLKI3amax.TabIndex = 335;
            this.txtLKI3amax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.Location = new System.Drawing.Point(2, 117);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(141, 17);
            this.label122.TabIndex = 334;
            this.label122.Text = "始端最大三相短路电流/A";
            // 
            // txtLKIz
            // 
            this.txtLKIz.Enabled = false;
            this.txtLKIz.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLKIz.Location = new System.Drawing.Point(651, 114);
            this.txtLKIz.Name = "txtLKIz";
            this.txtLKIz.ReadOnly = true;
            this.txtLKIz.Size = new System.Drawing.Size(80, 23);
            this.txtLKIz.TabIndex = 333;
            this.txtLKIz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.Location = new System.Drawing.Point(510, 117);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(129, 17);
            this.label124.TabIndex = 332;
            this.label124.Text = "电流元件整定计算值/A";
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Location = new System.Drawing.Point(256, 117);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(56, 17);
            this.label123.TabIndex = 331;
            this.label123.Text = "可靠系数";
            // 
            // udLKK
            // 
            this.udLKK.DecimalPlaces = 2;
            this.udLKK.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udLKK.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.udLKK.Location = new System.Drawing.Point(397, 115);
            this.udLKK.Name = "udLKK";
            this.udLKK.Size = new System.Drawing.Size(80, 23);
            this.udLKK.TabIndex = 330;
            this.udLKK.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udLKK.Value = new decimal(new int[] {
            12,
            0,
            0,
            65536});
            this.udLKK.ValueChanged += new System.EventHandler(this.LKMain_ValueChanged);
            this.udLKK.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udLKK.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // txtLKUdz
            // 
            this.txtLKUdz.Enabled = false;
            this.txtLKUdz.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLKUdz.Location = new System.Drawing.Point(651, 33);
            this.txtLKUdz.Name = "txtLKUdz";
            this.txtLKUdz.ReadOnly = true;
            this.txtLKUdz.Size = new System.Drawing.Size(80, 23);
            this.txtLKUdz.TabIndex = 326;
            this.txtLKUdz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Location = new System.Drawing.Point(510, 36);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(129, 17);
            this.label120.TabIndex = 325;
            this.label120.Text = "对应二次侧电压定值/V";
            // 
            // txtLKU2eu
            // 
            this.txtLKU2eu.AllowNegative = true;
            this.txtLKU2eu.DigitsInGroup = 0;
            this.txtLKU2eu.Enabled = false;
            this.txtLKU2eu.Flags = 0;
            this.txtLKU2eu.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLKU2eu.Location = new System.Drawing.Point(397, 33);
            this.txtLKU2eu.MaxDecimalPlaces = 20;
            this.txtLKU2eu.MaxWholeDigits = 20;
            this.txtLKU2eu.Name = "txtLKU2eu";
            this.txtLKU2eu.Prefix = "";
            this.txtLKU2eu.RangeMax = double.MaxValue;
            this.txtLKU2eu.RangeMin = double.MinValue;
            this.txtLKU2eu.Size = new System.Drawing.Size(80, 23);
            this.txtLKU2eu.TabIndex = 324;
            this.txtLKU2eu.Text = "100";
            this.txtLKU2eu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLKU2eu.TextChanged += new System.EventHandler(this.LKMain_ValueChanged);
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.Location = new System.Drawing.Point(256, 36);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(141, 17);
            this.label118.TabIndex = 323;
            this.label118.Text = "电压互感器二次侧电压/V";
            // 
            // label119
            // 
            this.label119.AutoSize = true;
            this.label119.Location = new System.Drawing.Point(2, 36);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(108, 17);
            this.label119.TabIndex = 321;
            this.label119.Text = "整定电压百分比/%";
            // 
            // udLKUzb
            // 
            this.udLKUzb.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udLKUzb.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.udLKUzb.Location = new System.Drawing.Point(143, 34);
            this.udLKUzb.Name = "udLKUzb";
            this.udLKUzb.Size = new System.Drawing.Size(80, 23);
            this.udLKUzb.TabIndex = 320;
            this.udLKUzb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udLKUzb.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.udLKUzb.ValueChanged += new System.EventHandler(this.LKMain_ValueChanged);
            this.udLKUzb.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udLKUzb.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // chkLock
            // 
            this.chkLock.AutoSize = true;
            this.chkLock.Location = new System.Drawing.Point(2, 8);
            this.chkLock.Name = "chkLock";
            this.chkLock.Size = new System.Drawing.Size(202, 21);
            this.chkLock.TabIndex = 319;
            this.chkLock.Text = "电流闭锁电压速断保护 电压元件:";
            this.chkLock.UseVisualStyleBackColor = true;
            this.chkLock.CheckedChanged += new System.EventHandler(this.chkLock_CheckedChanged);
            // 
            // tabPageLongitudinal
            // 
            this.tabPageLongitudinal.Controls.Add(this.txtLDWz);
            this.tabPageLongitudinal.Controls.Add(this.txtLDResult);
            this.tabPageLongitudinal.Controls.Add(this.label145);
            this.tabPageLongitudinal.Controls.Add(this.udLDKmj);
            this.tabPageLongitudinal.Controls.Add(this.label146);
            this.tabPageLongitudinal.Controls.Add(this.txtLDKm);
            this.tabPageLongitudinal.Controls.Add(this.label147);
            this.tabPageLongitudinal.Controls.Add(this.txtLDW);
            this.tabPageLongitudinal.Controls.Add(this.label31);
            this.tabPageLongitudinal.Controls.Add(this.label19);
            this.tabPageLongitudinal.Controls.Add(this.txtLDIdz);
            this.tabPageLongitudinal.Controls.Add(this.txtLDIdz2);
            this.tabPageLongitudinal.Controls.Add(this.label98);
            this.tabPageLongitudinal.Controls.Add(this.label99);
            this.tabPageLongitudinal.Controls.Add(this.txtLDIz);
            this.tabPageLongitudinal.Controls.Add(this.label67);
            this.tabPageLongitudinal.Controls.Add(this.txtLDI3max);
            this.tabPageLongitudinal.Controls.Add(this.label94);
            this.tabPageLongitudinal.Controls.Add(this.udLDdz);
            this.tabPageLongitudinal.Controls.Add(this.label93);
            this.tabPageLongitudinal.Controls.Add(this.udLDdx);
            this.tabPageLongitudinal.Controls.Add(this.udLDdI);
            this.tabPageLongitudinal.Controls.Add(this.label92);
            this.tabPageLongitudinal.Controls.Add(this.label91);
            this.tabPageLongitudinal.Controls.Add(this.label68);
            this.tabPageLongitudinal.Controls.Add(this.udLDK);
            this.tabPageLongitudinal.Controls.Add(this.chkLongitudinal);
            this.tabPageLongitudinal.Location = new System.Drawing.Point(4, 71);
            this.tabPageLongitudinal.Name = "tabPageLongitudinal";
            this.tabPageLongitudinal.Size = new System.Drawing.Size(737, 134);
            this.tabPageLongitudinal.TabIndex = 8;
            this.tabPageLongitudinal.Text = "纵联差动";
            this.tabPageLongitudinal.UseVisualStyleBackColor = true;
            // 
            // txtLDWz
            // 
            this.txtLDWz.AllowNegative = true;
            this.txtLDWz.DigitsInGroup = 0;
            this.txtLDWz.Enabled = false;
            this.txtLDWz.Flags = 0;
            this.txtLDWz.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLDWz.Location = new System.Drawing.Point(143, 114);
            this.txtLDWz.MaxDecimalPlaces = 20;
            this.txtLDWz.MaxWholeDigits = 20;
            this.txtLDWz.Name = "txtLDWz";
            this.txtLDWz.Prefix = "";
            this.txtLDWz.RangeMax = double.MaxValue;
            this.txtLDWz.RangeMin = double.MinValue;
            this.txtLDWz.Size = new System.Drawing.Size(80, 23);
            this.txtLDWz.TabIndex = 304;
            this.txtLDWz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLDWz.TextChanged += new System.EventHandler(this.LDMain_ValueChanged);
            // 
            // txtLDResult
            // 
            this.txtLDResult.Enabled = false;
            this.txtLDResult.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLDResult.Location = new System.Drawing.Point(651, 114);
            this.txtLDResult.Name = "txtLDResult";
            this.txtLDResult.ReadOnly = true;
            this.txtLDResult.Size = new System.Drawing.Size(80, 23);
            this.txtLDResult.TabIndex = 303;
            // 
            // label145
            // 
            this.label145.AutoSize = true;
            this.label145.Location = new System.Drawing.Point(510, 117);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(56, 17);
            this.label145.TabIndex = 302;
            this.label145.Text = "校验结果";
            // 
            // udLDKmj
            // 
            this.udLDKmj.DecimalPlaces = 2;
            this.udLDKmj.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udLDKmj.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.udLDKmj.Location = new System.Drawing.Point(143, 142);
            this.udLDKmj.Name = "udLDKmj";
            this.udLDKmj.Size = new System.Drawing.Size(80, 23);
            this.udLDKmj.TabIndex = 301;
            this.udLDKmj.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udLDKmj.Value = new decimal(new int[] {
            20,
            0,
            0,
            65536});
            this.udLDKmj.ValueChanged += new System.EventHandler(this.LDMain_ValueChanged);
            this.udLDKmj.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udLDKmj.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // label146
            // 
            this.label146.AutoSize = true;
            this.label146.Location = new System.Drawing.Point(2, 144);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(92, 17);
            this.label146.TabIndex = 300;
            this.label146.Text = "灵敏度校验基准";
            // 
            // txtLDKm
            // 
            this.txtLDKm.Enabled = false;
            this.txtLDKm.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLDKm.Location = new System.Drawing.Point(397, 114);
            this.txtLDKm.Name = "txtLDKm";
            this.txtLDKm.ReadOnly = true;
            this.txtLDKm.Size = new System.Drawing.Size(80, 23);
            this.txtLDKm.TabIndex = 299;
            this.txtLDKm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label147
            // 
            this.label147.AutoSize = true;
            this.label147.Location = new System.Drawing.Point(256, 117);
            this.label147.Name = "label147";
            this.label147.Size = new System.Drawing.Size(44, 17);
            this.label147.TabIndex = 298;
            this.label147.Text = "灵敏度";
            // 
            // txtLDW
            // 
            this.txtLDW.Enabled = false;
            this.txtLDW.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLDW.Location = new System.Drawing.Point(143, 87);
            this.txtLDW.Name = "txtLDW";
            this.txtLDW.ReadOnly = true;
            this.txtLDW.Size = new System.Drawing.Size(80, 23);
            this.txtLDW.TabIndex = 297;
            this.txtLDW.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(2, 90);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(116, 17);
            this.label31.TabIndex = 296;
            this.label31.Text = "差动继电器计算匝数";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(2, 117);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(116, 17);
            this.label19.TabIndex = 292;
            this.label19.Text = "差动继电器整定匝数";
            // 
            // txtLDIdz
            // 
            this.txtLDIdz.Enabled = false;
            this.txtLDIdz.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLDIdz.Location = new System.Drawing.Point(397, 87);
            this.txtLDIdz.Name = "txtLDIdz";
            this.txtLDIdz.ReadOnly = true;
            this.txtLDIdz.Size = new System.Drawing.Size(80, 23);
            this.txtLDIdz.TabIndex = 284;
            this.txtLDIdz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtLDIdz2
            // 
            this.txtLDIdz2.AllowNegative = true;
            this.txtLDIdz2.DigitsInGroup = 0;
            this.txtLDIdz2.Enabled = false;
            this.txtLDIdz2.Flags = 0;
            this.txtLDIdz2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLDIdz2.Location = new System.Drawing.Point(651, 87);
            this.txtLDIdz2.MaxDecimalPlaces = 20;
            this.txtLDIdz2.MaxWholeDigits = 20;
            this.txtLDIdz2.Name = "txtLDIdz2";
            this.txtLDIdz2.Prefix = "";
            this.txtLDIdz2.RangeMax = double.MaxValue;
            this.txtLDIdz2.RangeMin = double.MinValue;
            this.txtLDIdz2.Size = new System.Drawing.Size(80, 23);
            this.txtLDIdz2.TabIndex = 282;
            this.txtLDIdz2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLDIdz2.TextChanged += new System.EventHandler(this.LDMain_ValueChanged);
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Location = new System.Drawing.Point(256, 90);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(117, 17);
            this.label98.TabIndex = 283;
            this.label98.Text = "对应一次侧整定值/A";
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Location = new System.Drawing.Point(510, 90);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(57, 17);
            this.label99.TabIndex = 281;
            this.label99.Text = "整定值/A";
            // 
            // txtLDIz
            // 
            this.txtLDIz.Enabled = false;
            this.txtLDIz.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLDIz.Location = new System.Drawing.Point(651, 60);
            this.txtLDIz.Name = "txtLDIz";
            this.txtLDIz.ReadOnly = true;
            this.txtLDIz.Size = new System.Drawing.Size(80, 23);
            this.txtLDIz.TabIndex = 279;
            this.txtLDIz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(510, 63);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(81, 17);
            this.label67.TabIndex = 278;
            this.label67.Text = "整定计算值/A";
            // 
            // txtLDI3max
            // 
            this.txtLDI3max.Enabled = false;
            this.txtLDI3max.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLDI3max.Location = new System.Drawing.Point(397, 60);
            this.txtLDI3max.Name = "txtLDI3max";
            this.txtLDI3max.ReadOnly = true;
            this.txtLDI3max.Size = new System.Drawing.Size(80, 23);
            this.txtLDI3max.TabIndex = 275;
            this.txtLDI3max.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(256, 63);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(141, 17);
            this.label94.TabIndex = 274;
            this.label94.Text = "末端最大三相短路电流/A";
            // 
            // udLDdz
            // 
            this.udLDdz.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udLDdz.Location = new System.Drawing.Point(143, 61);
            this.udLDdz.Name = "udLDdz";
            this.udLDdz.Size = new System.Drawing.Size(80, 23);
            this.udLDdz.TabIndex = 273;
            this.udLDdz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udLDdz.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.udLDdz.ValueChanged += new System.EventHandler(this.LDMain_ValueChanged);
            this.udLDdz.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udLDdz.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(2, 63);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(72, 17);
            this.label93.TabIndex = 272;
            this.label93.Text = "计算误差/%";
            // 
            // udLDdx
            // 
            this.udLDdx.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udLDdx.Location = new System.Drawing.Point(651, 34);
            this.udLDdx.Name = "udLDdx";
            this.udLDdx.Size = new System.Drawing.Size(80, 23);
            this.udLDdx.TabIndex = 271;
            this.udLDdx.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udLDdx.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.udLDdx.ValueChanged += new System.EventHandler(this.LDMain_ValueChanged);
            this.udLDdx.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udLDdx.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // udLDdI
            // 
            this.udLDdI.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udLDdI.Location = new System.Drawing.Point(397, 34);
            this.udLDdI.Name = "udLDdI";
            this.udLDdI.Size = new System.Drawing.Size(80, 23);
            this.udLDdI.TabIndex = 270;
            this.udLDdI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udLDdI.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.udLDdI.ValueChanged += new System.EventHandler(this.LDMain_ValueChanged);
            this.udLDdI.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udLDdI.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(2, 36);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(56, 17);
            this.label92.TabIndex = 269;
            this.label92.Text = "可靠系数";
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(510, 36);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(120, 17);
            this.label91.TabIndex = 268;
            this.label91.Text = "互感器不同型系数/%";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(256, 36);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(132, 17);
            this.label68.TabIndex = 266;
            this.label68.Text = "互感器最大允许误差/%";
            // 
            // udLDK
            // 
            this.udLDK.DecimalPlaces = 2;
            this.udLDK.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udLDK.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.udLDK.Location = new System.Drawing.Point(143, 34);
            this.udLDK.Name = "udLDK";
            this.udLDK.Size = new System.Drawing.Size(80, 23);
            this.udLDK.TabIndex = 264;
            this.udLDK.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udLDK.Value = new decimal(new int[] {
            12,
            0,
            0,
            65536});
            this.udLDK.ValueChanged += new System.EventHandler(this.LDMain_ValueChanged);
            this.udLDK.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ud_KeyUp);
            this.udLDK.Leave += new System.EventHandler(this.ud_Leave);
            // 
            // chkLongitudinal
            // 
            this.chkLongitudinal.AutoSize = true;
            this.chkLongitudinal.Location = new System.Drawing.Point(2, 8);
            this.chkLongitudinal.Name = "chkLongitudinal";
            this.chkLongitudinal.Size = new System.Drawing.Size(135, 21);
            this.chkLongitudinal.TabIndex = 242;
            this.chkLongitudinal.Text = "短线路纵联差动保护";
            this.chkLongitudinal.UseVisualStyleBackColor = true;
            this.chkLongitudinal.CheckedChanged += new System.EventHandler(this.chkLongitudinal_CheckedChanged);
            // 
            // tabPageTransverse
            // 
            this.tabPageTransverse.Controls.Add(this.udTSK2);
            this.tabPageTransverse.Controls.Add(this.txtTSLd);
            this.tabPageTransverse.Controls.Add(this.label112);
            this.tabPageTransverse.Controls.Add(this.txtTSResult);
            this.tabPageTransverse.Controls.Add(this.label107);
            this.tabPageTransverse.Controls.Add(this.label106);
            this.tabPageTransverse.Controls.Add(this.udTSKmj);
            this.tabPageTransverse.Controls.Add(this.txtTSKm);
            this.tabPageTransverse.Controls.Add(this.label105);
            this.tabPageTransverse.Controls.Add(this.txtTSx2);
            this.tabPageTransverse.Controls.Add(this.txtTSr2);
            this.tabPageTransverse.Controls.Add(this.label102);
            this.tabPageTransverse.Controls.Add(this.txtTSIdz);
            this.tabPageTransverse.Controls.Add(this.label89);
            this.tabPageTransverse.Controls.Add(this.txtTSIdz2);
        }
    }
}
