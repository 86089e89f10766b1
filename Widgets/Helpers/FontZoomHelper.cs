using System.Drawing;
using System.Windows.Forms;
using Widgets.Controls;

namespace Widgets.Helpers
{
    /// <summary>
    /// 按区域缩放字体
    /// </summary>
    public static class FontZoomHelper
    {
        /// <summary>
        /// 按高度缩放字体，使文字高度与区域相符
        /// </summary>
        public static Font ZoomFontRectangleByHeight(Graphics g, Rectangle rect, string text, Font font)
        {
            SizeF sz = g.MeasureString(string.IsNullOrEmpty(text) ? "0" : text, font);
            return Zoom(font, rect.Height / sz.Height);
        }

        /// <summary>
        /// 按宽度缩放字体，使文字宽度与区域相符
        /// </summary>
        public static Font ZoomFontRectangleByWidth(Graphics g, Rectangle rect, string text, Font font)
        {
            SizeF sz = g.MeasureString(string.IsNullOrEmpty(text) ? "0" : text, font);
            return Zoom(font, rect.Width / sz.Width);
        }

        /// <summary>
        /// 按文本框大小设置其字体（文字约占高度的六成）
        /// </summary>
        public static void ZoomFontTextBoxEx(Graphics g, TextBoxEx box, Size size)
        {
            Font font = ZoomFontRectangleByHeight(g, new Rectangle(Point.Empty, new Size(size.Width, size.Height * 6 / 10)), "0", box.Font);
            box.SetFontSize(font.SizeInPoints);
        }

        /// <summary>
        /// 按控件自身大小与文字缩放其字体
        /// </summary>
        public static void ZoomFontControls(Graphics g, Control c)
        {
            SizeF sz = g.MeasureString(string.IsNullOrEmpty(c.Text) ? "0" : c.Text, c.Font);
            c.Font = Zoom(c.Font, System.Math.Min(c.Width / sz.Width, c.Height / sz.Height));
        }

        private static Font Zoom(Font font, float scale)
        {
            float size = font.Size * scale;
            return size > 1 ? new Font(font.FontFamily, size, font.Style, font.Unit) : font;
        }
    }
}
