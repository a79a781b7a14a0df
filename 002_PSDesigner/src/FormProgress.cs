/*
 * Shows a borderless, topmost, centred popup with a message label and a circular ring that a 50 ms
 * timer keeps cycling; MyClose and ThreadAbort close and dispose it from any thread.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PSDesigner
{
	public class FormProgress : Form
	{
		private delegate void FormClose();

		private int progresss = 10;

		private IContainer components=null;

		public FormProgress(string message)
		{
			this.InitializeComponent();
			this.lb_message.Text = message;
		}

		public FormProgress()
		{
			this.InitializeComponent();
		}

		public void MyClose()
		{
			// From another thread, Invoke re-runs MyClose on the form's thread and blocks until
			// the form is closed.
			if (base.InvokeRequired)
			{
				base.Invoke(new FormProgress.FormClose(this.MyClose));
			}
			else
			{
				this.Close();
				base.Dispose();
			}
		}

		public void ThreadAbort()
		{
			if (base.InvokeRequired)
			{
				base.Invoke(new FormProgress.FormClose(this.MyClose));
			}
			else
			{
				this.Close();
				base.Dispose();
			}
		}

		private void timer1_Tick(object sender, EventArgs e)
		{
			// Steps by 10 per tick and wraps to 0 past 100, so the ring spins without tracking
			// real progress.
			if (this.progresss <= 100)
			{
				this.progresss += 10;
				this.circularProgress1.Value = this.progresss;
			}
			else
			{
				this.progresss = 0;
				this.circularProgress1.Value = this.progresss;
			}
		}

		private void FormProgress_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Stops and releases the timer once the form closes.
			this.timer1.Enabled = false;
			this.timer1.Dispose();
		}
         
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
        
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.circularProgress1 = new DevComponents.DotNetBar.Controls.CircularProgress();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.lb_message = new DevComponents.DotNetBar.LabelX();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // circularProgress1
            // 
            this.circularProgress1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.circularProgress1.Dock = System.Windows.Forms.DockStyle.Left;
            this.circularProgress1.Location = new System.Drawing.Point(0, 0);
            this.circularProgress1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.circularProgress1.Name = "circularProgress1";
            this.circularProgress1.Size = new System.Drawing.Size(75, 72);
            this.circularProgress1.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeXP;
            this.circularProgress1.TabIndex = 0;
            this.circularProgress1.Value = 10;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.lb_message);
            this.panelEx1.Controls.Add(this.circularProgress1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(350, 72);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 1;
            // 
            // lb_message
            // 
            this.lb_message.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lb_message.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_message.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_message.Location = new System.Drawing.Point(75, 0);
            this.lb_message.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lb_message.Name = "lb_message";
            this.lb_message.Size = new System.Drawing.Size(275, 72);
            this.lb_message.TabIndex = 1;
            this.lb_message.Text = "数据加载中...";
            this.lb_message.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 50;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FormProgress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(350, 72);
            this.Controls.Add(this.panelEx1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FormProgress";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormProgress";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormProgress_FormClosed);
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
        
		private DevComponents.DotNetBar.Controls.CircularProgress circularProgress1;

		private DevComponents.DotNetBar.PanelEx panelEx1;

		private DevComponents.DotNetBar.LabelX lb_message;

		private Timer timer1;
	}
}
