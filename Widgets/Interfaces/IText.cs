namespace Widgets.Interfaces
{
    /// <summary>
    /// 可多语言显示文字的控件
    /// </summary>
    public interface IText
    {
        string Text { get; set; }
    }
}
