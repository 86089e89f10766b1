using System.Windows.Forms;

namespace Quanovex.Helpers
{
    /// <summary>
    /// 屏幕字体大小: FontSize in pixels for the forms, TextBoxFontSize in points for the edit boxes.
    /// </summary>
    public static class ScreenHelper
    {
        public static float FontSize
        {
            get { return Screen.PrimaryScreen.Bounds.Height >= 1080 ? 13f : 12f; }
        }

        public static float TextBoxFontSize
        {
            get { return Screen.PrimaryScreen.Bounds.Height >= 1080 ? 9f : 8f; }
        }
    }
}
