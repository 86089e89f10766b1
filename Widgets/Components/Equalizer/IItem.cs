using System.Drawing;
using Widgets.Enums;

namespace Widgets.Components.Equalizer
{
    /// <summary>
    /// EQ控点与高低通控点的公共视图
    /// </summary>
    public interface IItem
    {
        bool Visible { get; }
        bool IsSelect { get; }
        Color BackColor { get; }
        ControlState MouseState { get; }
        RectangleF Rectangle { get; }
        string Text { get; }
    }
}
