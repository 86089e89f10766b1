using System;
using System.Drawing;

namespace Widgets.Helpers
{
    /// <summary>
    /// 颜色计算
    /// </summary>
    public static class ColorHelper
    {
        /// <summary>
        /// 各通道加上增量，并限制在0..255
        /// </summary>
        public static Color GetColor(Color baseColor, int a, int r, int g, int b)
        {
            return Color.FromArgb(Clamp(baseColor.A + a), Clamp(baseColor.R + r), Clamp(baseColor.G + g), Clamp(baseColor.B + b));
        }

        private static int Clamp(int v)
        {
            return Math.Min(255, Math.Max(0, v));
        }
    }
}
