// Stand-in for the licence check (Authorize.Author) of the original licence component, which is
// not available here. It always refuses: there is no key, setting or environment variable that
// passes it, so the program shows the refusal and ends.
using System.Windows.Forms;

namespace PSDesigner
{
    public static class Authorize
    {
        /// <summary>
        /// 授权认证：未检测到授权，总是返回 false。
        /// </summary>
        public static bool Author()
        {
            MessageBox.Show("未检测到授权，程序将退出。", "授权", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            return false;
        }
    }
}
