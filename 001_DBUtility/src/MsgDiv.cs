/*
 * Shows a borderless, topmost, screen-centred box with one centred text label, and the box closes
 * itself after a set number of seconds. MsgDivShow sets the text, font size and colour, then
 * starts the timer. The first timer tick stops the timer and closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DBUtility
{
	/// <summary>
	/// 提示信息小窗口，显示 closeTime 秒后自动关闭
	/// </summary>
	public class MsgDiv : Form
	{
		private Label lblMsg;
		private Timer timer1;

		public MsgDiv()
		{
			this.lblMsg = new Label();
			this.timer1 = new Timer();
			this.lblMsg.Dock = DockStyle.Fill;
			this.lblMsg.TextAlign = ContentAlignment.MiddleCenter;
			this.FormBorderStyle = FormBorderStyle.None;
			this.ShowInTaskbar = false;
			this.TopMost = true;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Size = new Size(320, 80);
			this.Controls.Add(this.lblMsg);
			this.timer1.Tick += new EventHandler(this.timer1_Tick);
		}

		public void MsgDivShow(string info, Color backColor, int closeTime, int size)
		{
			this.lblMsg.Text = info;
			this.lblMsg.Font = new Font("微软雅黑", size, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.BackColor = backColor;
			// closeTime is in seconds and is raised to at least 1. For example, 3 gives 3000 ms,
			// and 0 or a negative value still shows the box for one second.
			this.timer1.Interval = Math.Max(1, closeTime) * 1000;
			this.timer1.Start();
			this.Show();
		}

		private void timer1_Tick(object sender, EventArgs e)
		{
			this.timer1.Stop();
			this.Close();
		}
	}
}
