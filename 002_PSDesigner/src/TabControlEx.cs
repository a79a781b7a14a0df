using System.Windows.Forms;

namespace PSDesigner
{
    /// <summary>
    /// 高压开关整定方案的选项卡控件
    /// </summary>
    public class TabControlEx : TabControl
    {
    }
}
