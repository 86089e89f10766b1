using System.Drawing;
using System.Drawing.Drawing2D;
using Widgets.Enums;

namespace Widgets.Helpers
{
    /// <summary>
    /// 背景与文字绘制
    /// </summary>
    public static class RenderHelper
    {
        public static void RenderBackgroundInternal(Graphics g, Rectangle rect, Color baseColor, Color borderColor, Color innerBorderColor,
            RoundStyle style, int radius, bool drawBorder, bool drawGlass, LinearGradientMode mode)
        {
            RenderBackgroundInternal(g, rect, baseColor, borderColor, innerBorderColor, style, radius, 0.35f, drawBorder, drawGlass, mode);
        }

        /// <summary>
        /// 渐变圆角背景：basePosition之前由亮色渐变到baseColor，可选玻璃高光、外边框和内边框
        /// </summary>
        public static void RenderBackgroundInternal(Graphics g, Rectangle rect, Color baseColor, Color borderColor, Color innerBorderColor,
            RoundStyle style, int radius, float basePosition, bool drawBorder, bool drawGlass, LinearGradientMode mode)
        {
            if (rect.Width < 2 || rect.Height < 2)
            {
                return;
            }
            float pos = basePosition < 0.01f ? 0.01f : basePosition > 0.99f ? 0.99f : basePosition;
            using (GraphicsPath path = GraphicsPathHelper.CreatePath(rect, radius, style, true))
            using (LinearGradientBrush brush = new LinearGradientBrush(rect, Color.Transparent, Color.Transparent, mode))
            {
                ColorBlend blend = new ColorBlend();
                blend.Colors = new Color[] { ColorHelper.GetColor(baseColor, 0, 35, 24, 9), baseColor, baseColor };
                blend.Positions = new float[] { 0f, pos, 1f };
                brush.InterpolationColors = blend;
                g.FillPath(brush, path);
                if (drawGlass)
                {
                    Rectangle glass = new Rectangle(rect.X, rect.Y, rect.Width, rect.Height / 2);
                    Region clip = g.Clip;
                    g.SetClip(path, CombineMode.Intersect);
                    using (LinearGradientBrush glassBrush = new LinearGradientBrush(new Rectangle(glass.X, glass.Y, glass.Width, glass.Height + 1),
                        Color.FromArgb(120, Color.White), Color.FromArgb(20, Color.White), LinearGradientMode.Vertical))
                    {
                        g.FillRectangle(glassBrush, glass);
                    }
                    g.Clip = clip;
                }
                if (drawBorder)
                {
                    using (Pen pen = new Pen(borderColor))
                    {
                        g.DrawPath(pen, path);
                    }
                    rect.Inflate(-1, -1);
                    using (GraphicsPath inner = GraphicsPathHelper.CreatePath(rect, radius, style, true))
                    using (Pen pen = new Pen(innerBorderColor))
                    {
                        g.DrawPath(pen, inner);
                    }
                }
            }
        }

        /// <summary>
        /// 按对齐方式在区域内绘制单行文字
        /// </summary>
        public static void RenderText(Graphics g, Rectangle rect, ContentAlignment align, Font font, Color color, string text)
        {
            int a = (int)align;
            using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap))
            using (SolidBrush brush = new SolidBrush(color))
            {
                format.Alignment = (a & 0x444) != 0 ? StringAlignment.Far : (a & 0x222) != 0 ? StringAlignment.Center : StringAlignment.Near;
                format.LineAlignment = a >= 0x100 ? StringAlignment.Far : a >= 0x10 ? StringAlignment.Center : StringAlignment.Near;
                g.DrawString(text, font, brush, rect, format);
            }
        }
    }
}
