/*
 * Image properties that create a new white bitmap of a fixed size on every read. Nothing is
 * cached, so each caller gets its own Bitmap to keep and dispose.
 */
using System.Drawing;

namespace PSDesigner.Properties
{
    /// <summary>
    /// 程序图片资源（原图片未随源代码提供，这里是空白占位图）
    /// </summary>
    internal static class Resources
    {
        private static Bitmap Blank(int width, int height)
        {
            Bitmap bmp = new Bitmap(width, height);
            // The Graphics is disposed at once; only the bitmap leaves the method.
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
            }
            return bmp;
        }

        internal static Bitmap 提示
        {
            get { return Blank(16, 16); }
        }

        internal static Bitmap Uz
        {
            get { return Blank(22, 24); }
        }

        internal static Bitmap Seb
        {
            get { return Blank(23, 24); }
        }
    }
}
