using System.Drawing;

namespace Widgets.Helpers
{
    /// <summary>
    /// 色块矩形绘制
    /// </summary>
    public static class DrawRectHelper
    {
        /// <summary>
        /// 选中时以checkedColor填充，否则以normalColor填充，再画边框
        /// </summary>
        public static void DrawColorBlockRectangle(Graphics g, Rectangle rect, Color normalColor, Color checkedColor, Color borderColor,
            float borderWidth, bool showBorder, bool isChecked)
        {
            using (SolidBrush brush = new SolidBrush(isChecked ? checkedColor : normalColor))
            {
                g.FillRectangle(brush, rect);
            }
            if (showBorder)
            {
                using (Pen pen = new Pen(borderColor, borderWidth))
                {
                    g.DrawRectangle(pen, rect);
                }
            }
        }
    }
}
