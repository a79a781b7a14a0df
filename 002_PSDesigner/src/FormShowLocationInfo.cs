/*
 * A borderless, topmost window with no taskbar entry that shows a text just below a given control.
 * It closes itself when its timer fires after closeTime seconds or when the text is clicked. The
 * constructor builds the label and the timer; ShowBalloon places the window and starts the
 * countdown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PSDesigner
{
    /// <summary>
    /// 在控件旁显示的提示气泡，closeTime 秒后自动关闭
    /// </summary>
    public class FormShowLocationInfo : Form
    {
        private Label lblInfo;
        private Timer timerClose;

        public FormShowLocationInfo(string info, int closeTime)
        {
            this.lblInfo = new Label();
            this.timerClose = new Timer();
            this.lblInfo.AutoSize = true;
            // Height 0 sets no height limit, so long text wraps at 360 pixels and the window grows
            // downward.
            this.lblInfo.MaximumSize = new Size(360, 0);
            this.lblInfo.Padding = new Padding(6);
            this.lblInfo.Text = info;
            this.lblInfo.Click += delegate { this.Close(); };
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.BackColor = SystemColors.Info;
            this.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.TopMost = true;
            this.Controls.Add(this.lblInfo);
            // Values below 1 are raised to one second; for example, 0 gives 1000 ms and 5 gives
            // 5000 ms.
            this.timerClose.Interval = Math.Max(1, closeTime) * 1000;
            // The timer is stopped before Close so it cannot tick again.
            this.timerClose.Tick += delegate { this.timerClose.Stop(); this.Close(); };
        }

        /// <summary>
        /// 显示在控件下方
        /// </summary>
        public void ShowBalloon(Control control)
        {
            // The point (0, Height) is the control's bottom-left corner; StartPosition Manual
            // makes the window honour this Location.
            this.Location = control.PointToScreen(new Point(0, control.Height));
            this.timerClose.Start();
            this.Show();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The timer is not held in a components container, so it is disposed here.
                this.timerClose.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
