using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Widgets.Enums;
using Widgets.Helpers;
using Widgets.Renders;

namespace Widgets.Controls
{
    /// <summary>
    /// 自绘右键菜单
    /// </summary>
    public class ContextMenuStripEx : ContextMenuStrip
    {
        private int _backRadius = 4;
        private RoundStyle _radiusStyle = RoundStyle.All;

        public ContextMenuStripEx()
        {
            Renderer = new MenuStripRender(this);
        }

        [Description("子菜单箭头色"), Category("附加属性")]
        public Color Arrow { get; set; } = Color.Black;
        [Description("菜单背景色"), Category("附加属性")]
        public Color Back { get; set; } = Color.White;
        [Description("菜单边框色"), Category("附加属性")]
        public Color Base { get; set; } = Color.FromArgb(74, 85, 161);
        [Description("选中项勾选图片"), Category("附加属性")]
        public Image CheckImage { get; set; }
        [Description("图片边距分隔线色"), Category("附加属性")]
        public Color DropDownImageSeparator { get; set; } = Color.White;
        [Description("文字色"), Category("附加属性")]
        public Color Fore { get; set; } = Color.Black;
        [Description("悬停文字色"), Category("附加属性")]
        public Color HoverFore { get; set; } = Color.White;
        [Description("菜单项玻璃效果"), Category("附加属性")]
        public bool ItemAnamorphosis { get; set; }
        [Description("菜单项边框色"), Category("附加属性")]
        public Color ItemBorder { get; set; } = Color.FromArgb(74, 85, 161);
        [Description("显示菜单项边框"), Category("附加属性")]
        public bool ItemBorderShow { get; set; }
        [Description("菜单项悬停色"), Category("附加属性")]
        public Color ItemHover { get; set; } = Color.FromArgb(94, 104, 170);
        [Description("菜单项按下色"), Category("附加属性")]
        public Color ItemPressed { get; set; } = Color.FromArgb(48, 63, 164);
        [Description("菜单项圆角"), Category("附加属性")]
        public int ItemRadius { get; set; } = 4;
        [Description("菜单项圆角样式"), Category("附加属性")]
        public RoundStyle ItemRadiusStyle { get; set; } = RoundStyle.All;
        [Description("分隔线色"), Category("附加属性")]
        public Color ItemSplitter { get; set; } = Color.FromArgb(74, 85, 161);
        [Description("标题项玻璃效果"), Category("附加属性")]
        public bool TitleAnamorphosis { get; set; }
        [Description("标题项背景色"), Category("附加属性")]
        public Color TitleColor { get; set; } = Color.FromArgb(74, 85, 161);
        [Description("标题项圆角"), Category("附加属性")]
        public int TitleRadius { get; set; } = 4;
        [Description("标题项圆角样式"), Category("附加属性")]
        public RoundStyle TitleRadiusStyle { get; set; } = RoundStyle.All;

        [Description("菜单圆角"), Category("附加属性")]
        public int BackRadius
        {
            get { return _backRadius; }
            set
            {
                _backRadius = value;
                SetRegion();
            }
        }

        [DefaultValue(typeof(RoundStyle), "1")]
        [Description("菜单圆角样式"), Category("附加属性")]
        public RoundStyle RadiusStyle
        {
            get { return _radiusStyle; }
            set
            {
                _radiusStyle = value;
                SetRegion();
            }
        }

        protected override void OnSizeChanged(System.EventArgs e)
        {
            base.OnSizeChanged(e);
            SetRegion();
        }

        // 按圆角样式裁剪菜单外形
        private void SetRegion()
        {
            if (Width > 0 && Height > 0)
            {
                Region = _radiusStyle == RoundStyle.None ? null : new Region(GraphicsPathHelper.CreatePath(ClientRectangle, _backRadius, _radiusStyle, false));
            }
        }
    }
}
