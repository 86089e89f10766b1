using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Widgets.Controls;
using Widgets.Helpers;

namespace Widgets.Renders
{
    /// <summary>
    /// ContextMenuStripEx 的绘制器，颜色、圆角与样式取自菜单属性
    /// </summary>
    public class MenuStripRender : ToolStripProfessionalRenderer
    {
        private readonly ContextMenuStripEx _menu;

        public MenuStripRender(ContextMenuStripEx menu)
        {
            _menu = menu;
        }

        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {
            using (SolidBrush brush = new SolidBrush(_menu.Back))
            {
                e.Graphics.FillRectangle(brush, e.AffectedBounds);
            }
        }

        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            using (GraphicsPath path = GraphicsPathHelper.CreatePath(new Rectangle(Point.Empty, e.ToolStrip.Size), _menu.BackRadius, _menu.RadiusStyle, true))
            using (Pen pen = new Pen(_menu.Base))
            {
                e.Graphics.DrawPath(pen, path);
            }
        }

        protected override void OnRenderImageMargin(ToolStripRenderEventArgs e)
        {
            Rectangle r = e.AffectedBounds;
            using (Pen pen = new Pen(_menu.DropDownImageSeparator))
            {
                e.Graphics.DrawLine(pen, r.Right - 1, r.Top + 2, r.Right - 1, r.Bottom - 2);
            }
        }

        protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
        {
            ToolStripItem item = e.Item;
            if (!item.Enabled || !(item.Selected || item.Pressed))
            {
                return;
            }
            bool title = !item.IsOnDropDown;
            Color color = title ? _menu.TitleColor : item.Pressed ? _menu.ItemPressed : _menu.ItemHover;
            Rectangle rect = new Rectangle(2, 0, item.Width - 4, item.Height);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            RenderHelper.RenderBackgroundInternal(e.Graphics, rect, color, _menu.ItemBorderShow ? _menu.ItemBorder : color, Color.FromArgb(60, 255, 255, 255),
                title ? _menu.TitleRadiusStyle : _menu.ItemRadiusStyle, title ? _menu.TitleRadius : _menu.ItemRadius,
                _menu.ItemBorderShow, title ? _menu.TitleAnamorphosis : _menu.ItemAnamorphosis, LinearGradientMode.Vertical);
        }

        protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
        {
            e.TextColor = !e.Item.Enabled ? SystemColors.GrayText : e.Item.Selected ? _menu.HoverFore : _menu.Fore;
            base.OnRenderItemText(e);
        }

        protected override void OnRenderArrow(ToolStripArrowRenderEventArgs e)
        {
            e.ArrowColor = _menu.Arrow;
            base.OnRenderArrow(e);
        }

        protected override void OnRenderSeparator(ToolStripSeparatorRenderEventArgs e)
        {
            int y = e.Item.Height / 2;
            using (Pen pen = new Pen(_menu.ItemSplitter))
            {
                e.Graphics.DrawLine(pen, 2, y, e.Item.Width - 2, y);
            }
        }

        protected override void OnRenderItemCheck(ToolStripItemImageRenderEventArgs e)
        {
            if (_menu.CheckImage == null)
            {
                base.OnRenderItemCheck(e);
                return;
            }
            e.Graphics.DrawImage(_menu.CheckImage, e.ImageRectangle);
        }
    }
}
