/*
 * A Windows Forms button that can paint its own look when ShowNice is on: a rounded, optionally
 * bordered and glass-shaded background, then the image and the text. Mouse handlers move
 * ControlState between Normal, Hover and Pressed, and each style property setter calls Invalidate,
 * so any change leads to a repaint through OnPaint. OnSizeChanged fills the cached text and image
 * rectangles through CalculateRect, and OnPaint later reads the text rectangle as the bounds for
 * the caption. When ShowNice is off, only the base Button painting is shown.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;
using Widgets.Enums;
using Widgets.Helpers;

namespace Widgets.BaseWidgets
{
    /// <summary>
    /// 重绘按钮（Button）
    /// </summary>
    public class BButton : Button
    {
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Chooses the colour pair in OnPaint; mouse handlers write it through the ControlState
        /// property so a change triggers a repaint.
        /// </summary>
        private ControlState _controlState = ControlState.Normal;
        private bool _showNice;
        private bool _showGlass;
        /// <summary>
        /// Base, hover and press colours start equal; hover and press still differ on screen
        /// because OnPaint passes each through ColorHelper.GetColor with fixed offsets for the
        /// first gradient colour.
        /// </summary>
        private Color _baseColor = Color.FromArgb(128, 208, 255);
        private Color _hoverColor = Color.FromArgb(128, 208, 255);
        private Color _pressColor = Color.FromArgb(128, 208, 255);
        /// <summary>
        /// Alpha 200 makes this a partly transparent white by default.
        /// </summary>
        private Color _innerBorderColor = Color.FromArgb(200, 255, 255, 255);
        /// <summary>
        /// Only CalculateRect reads this, as both the width and the height of the square image
        /// area.
        /// </summary>
        private int _imageWidth = 18;
        private RoundStyle _roundStyle = RoundStyle.All;
        private int _radius = 4;
        private float _glassPosition = 0.2f;
        private bool _showBorder = true;
        private LinearGradientMode _linGrMode = LinearGradientMode.Vertical;
        /// <summary>
        /// Cached by OnSizeChanged and used by OnPaint as the text bounds; it stays Rectangle.Empty
        /// until the first size change with positive width and height.
        /// </summary>
        private Rectangle textRect = Rectangle.Empty;
        private Rectangle imageRect = Rectangle.Empty;

        #region 属性

        #region 附加属性

        /// <summary>
        /// 背景色
        /// </summary>
        [DefaultValue(typeof(Color), "128, 208, 255")]
        [Description("背景色")]
        [Category("附加属性")]
        public Color BaseColor
        {
            get { return _baseColor; }
            set
            {
                _baseColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 鼠标悬停时按钮色
        /// </summary>
        [DefaultValue(typeof(Color), "128, 208, 255")]
        [Description("鼠标悬停时按钮色")]
        [Category("附加属性")]
        public Color HoverColor
        {
            get { return _hoverColor; }
            set
            {
                _hoverColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 按钮按下的颜色
        /// </summary>
        [DefaultValue(typeof(Color), "128, 208, 255")]
        [Description("按钮按下的颜色")]
        [Category("附加属性")]
        public Color PressColor
        {
            get { return _pressColor; }
            set
            {
                _pressColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 按钮内边框颜色
        /// </summary>
        [DefaultValue(typeof(Color), "128, 208, 255")]
        [Description("按钮内边框颜色")]
        [Category("附加属性")]
        public Color InnerBorderColor
        {
            get { return _innerBorderColor; }
            set
            {
                _innerBorderColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 图片宽度
        /// </summary>
        [DefaultValue(18)]
        [Description("图片宽度")]
        [Category("附加属性")]
        public int ImageWidth
        {
            get { return _imageWidth; }
            set
            {
                if (value != _imageWidth)
                {
                    // The change check runs before clamping, so storing 5 stores 12; for example,
                    // setting 8 while 12 is held still passes the check and invalidates again.
                    _imageWidth = value < 12 ? 12 : value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 圆角路径样式
        /// </summary>
        [DefaultValue(typeof(RoundStyle), "1")]
        [Description("圆角路径样式")]
        [Category("附加属性")]
        public RoundStyle RoundStyle
        {
            get { return _roundStyle; }
            set
            {
                if (_roundStyle != value)
                {
                    _roundStyle = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 圆弧大小
        /// </summary>
        [DefaultValue(4)]
        [Description("圆弧大小")]
        [Category("附加属性")]
        public int Radius
        {
            get { return _radius; }
            set
            {
                if (_radius != value)
                {
                    // Values below 1, including 0 and negatives, are stored as 1.
                    _radius = value < 1 ? 1 : value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 是否显示自绘模式
        /// </summary>
        [DefaultValue(false)]
        [Description("是否显示自绘模式")]
        [Category("附加属性")]
        public bool ShowNice
        {
            get { return _showNice; }
            set
            {
                _showNice = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 是否显示边框
        /// </summary>
        [DefaultValue(true)]
        [Description("是否显示边框")]
        [Category("附加属性")]
        public bool ShowBorder
        {
            get { return _showBorder; }
            set
            {
                _showBorder = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 是否显示水晶样式
        /// </summary>
        [DefaultValue(false)]
        [Description("是否显示水晶样式")]
        [Category("附加属性")]
        public bool ShowGlass
        {
            get { return _showGlass; }
            set
            {
                _showGlass = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 水晶样式的起始位置
        /// </summary>
        [DefaultValue(true)]
        [Description("水晶样式的起始位置")]
        [Category("附加属性")]
        public float GlassPosition
        {
            get { return _glassPosition; }
            set
            {
                _glassPosition = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 水晶样式的方向
        /// </summary>
        [DefaultValue(true)]
        [Description("水晶样式的方向")]
        [Category("附加属性")]
        public LinearGradientMode GlassMode
        {
            get { return _linGrMode; }
            set
            {
                _linGrMode = value;
                Invalidate();
            }
        }
        #endregion

        /// <summary>
        /// 返回一个值，该值指示当前控件的状态
        /// </summary>
        internal ControlState ControlState
        {
            get { return _controlState; }
            set
            {
                // Skipping equal values avoids a repaint for repeated mouse events that leave the
                // state the same.
                if (_controlState != value)
                {
                    _controlState = value;
                    Invalidate();
                }
            }
        }
        #endregion

        #region 构造与析构函数
        /// <summary>
        /// 初始化《BButton》类的新实例
        /// </summary>
        public BButton()
        {
            // UserPaint routes drawing to OnPaint, the two buffering flags paint off-screen in one
            // pass to reduce flicker, ResizeRedraw repaints on every resize, and
            // SupportsTransparentBackColor lets BackColor carry alpha.
            SetStyle(ControlStyles.UserPaint
                   | ControlStyles.ResizeRedraw
                   | ControlStyles.SupportsTransparentBackColor
                   | ControlStyles.AllPaintingInWmPaint
                   | ControlStyles.OptimizedDoubleBuffer,
                true);
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the managed container is released here, and only on explicit disposal; the base
            // call always runs afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 重写Button部分方法
        /// <summary>
        /// 获取一个值，该值指示控件是否显示用户界面 (UI) 提示。
        /// </summary>
        protected override bool ShowFocusCues
        {
            // Returning false hides the dotted focus rectangle even when the button has keyboard
            // focus.
            get { return false; }
        }

        /// <summary>
        /// 当鼠标移到控件上时执行。
        /// </summary>
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            ControlState = ControlState.Hover;
        }

        /// <summary>
        /// 当指针不再悬停在控件上时发生。
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            ControlState = ControlState.Normal;
        }

        /// <summary>
        /// 当在控件上按下鼠标键时发生。
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Only the left button shows the pressed colours; other buttons leave the current
            // state as it is.
            if (e.Button == MouseButtons.Left)
            {
                ControlState = ControlState.Pressed;
            }
        }

        /// <summary>
        /// 当鼠标指针位于控件上并释放鼠标键时发生。
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button == MouseButtons.Left)
            {
                // The state returns to Normal even if the pointer is still over the button, so
                // hover colours come back only on the next MouseEnter.
                ControlState = ControlState.Normal;
            }
        }

        /// <summary>
        /// 改变控件尺寸时执行
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // A zero or negative size, for example while the parent is minimised, keeps the
            // previous rectangles instead of building degenerate ones.
            if (Width < 1 || Height < 1)
            {
                return;
            }

            CalculateRect(out imageRect, out textRect);
        }

        /// <summary>
        /// 绘制控件
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            // The base painting always runs first; with ShowNice off it is the whole result.
            base.OnPaint(e);
            if (!_showNice)
            {
                return;
            }

            // Repainting the background over the base rendering gives the custom drawing a plain
            // surface to start from.
            base.OnPaintBackground(e);
            Graphics gp = e.Graphics;
            gp.SmoothingMode = SmoothingMode.AntiAlias;
            Color color1, color2;
            // Disabled overrides every mouse state with ControlDark for both colours; Normal uses
            // BaseColor twice, so only hover and pressed draw a two-colour gradient.
            if (Enabled)
            {
                switch (ControlState)
                {
                    case ControlState.Hover:
                        color1 = ColorHelper.GetColor(_hoverColor, 0, -13, -8, -3);
                        color2 = _hoverColor;
                        break;
                    case ControlState.Pressed:
                        color1 = ColorHelper.GetColor(_pressColor, 0, -35, -24, -9);
                        color2 = _pressColor;
                        break;
                    default:
                        color1 = _baseColor;
                        color2 = _baseColor;
                        break;
                }
            }
            else
            {
                color1 = SystemColors.ControlDark;
                color2 = SystemColors.ControlDark;
            }

            // The renderer gets the full client area, so the shape, border and glass band fill the
            // whole button; Radius here is already at least 1.
            RenderHelper.RenderBackgroundInternal(gp
                , ClientRectangle
                , color1
                , color2
                , _innerBorderColor
                , RoundStyle
                , Radius
                , _glassPosition
                , _showBorder
                , _showGlass
                , _linGrMode);
            if (Image != null)
            {
                // Drawing goes through a copy that is disposed right after, so the Image
                // property's own object is not held past this call.
                Bitmap image = new Bitmap(Image);
                gp.InterpolationMode = InterpolationMode.HighQualityBilinear;
                // The image is drawn at its own pixel size, not ImageWidth; any ImageAlign other
                // than the three Middle values leaves it at the top-left corner.
                Rectangle destRect = new Rectangle(0, 0, image.Width, image.Height);
                switch (ImageAlign)
                {
                    case ContentAlignment.MiddleCenter:
                        // For example, Width 100, Height 30 and a 16 by 16 image give X = 42 and Y
                        // = 7; MiddleRight would give X = 100 - 16 - 3 = 81.
                        destRect.X = (Width - image.Width) / 2;
                        destRect.Y = (Height - image.Height) / 2;
                        break;
                    case ContentAlignment.MiddleLeft:
                        destRect.X = 3;
                        destRect.Y = (Height - image.Height) / 2;
                        break;
                    case ContentAlignment.MiddleRight:
                        destRect.X = Width - image.Width - 3;
                        destRect.Y = (Height - image.Height) / 2;
                        break;
                }
                gp.DrawImage(image, destRect, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel);
                image.Dispose();
            }

            // The text goes into the rectangle cached at the last size change, with alignment and
            // right-to-left handling translated by GetTextFormatFlags.
            TextRenderer.DrawText(gp,
                Text,
                Font,
                textRect,
                ForeColor,
                GetTextFormatFlags(TextAlign, RightToLeft == RightToLeft.Yes));
        }

        /// <summary>
        /// 计算区域
        /// </summary>
        private void CalculateRect(out Rectangle imageRect, out Rectangle textRect)
        {
            imageRect = Rectangle.Empty;
            textRect = Rectangle.Empty;
            // Without an image the text gets the whole client area and the image rectangle stays
            // empty.
            if (Image == null)
            {
                textRect = new Rectangle(0, 0, Width, Height);
                return;
            }
            // All five TextImageRelation values are handled, each placing a square of ImageWidth
            // with a 2-pixel margin and giving the text the rest. For example, ImageBeforeText
            // with Width 100, Height 30 and ImageWidth 18 gives image (2, 6, 18, 18) and text (22,
            // 0, 76, 30).
            switch (TextImageRelation)
            {
                case TextImageRelation.Overlay:
                    imageRect = new Rectangle(2, (Height - ImageWidth) / 2, ImageWidth, ImageWidth);
                    textRect = new Rectangle(2, 0, Width - 4, Height);
                    break;
                case TextImageRelation.ImageAboveText:
                    imageRect = new Rectangle((Width - ImageWidth) / 2, 2, ImageWidth, ImageWidth);
                    textRect = new Rectangle(2, imageRect.Bottom, Width, Height - imageRect.Bottom - 2);
                    break;
                case TextImageRelation.ImageBeforeText:
                    imageRect = new Rectangle(2, (Height - ImageWidth) / 2, ImageWidth, ImageWidth);
                    textRect = new Rectangle(imageRect.Right + 2, 0, Width - imageRect.Right - 4, Height);
                    break;
                case TextImageRelation.TextAboveImage:
                    imageRect = new Rectangle((Width - ImageWidth) / 2, Height - ImageWidth - 2, ImageWidth, ImageWidth);
                    textRect = new Rectangle(0, 2, Width, Height - imageRect.Y - 2);
                    break;
                case TextImageRelation.TextBeforeImage:
                    imageRect = new Rectangle(Width - ImageWidth - 2, (Height - ImageWidth) / 2, ImageWidth, ImageWidth);
                    textRect = new Rectangle(2, 0, imageRect.X - 2, Height);
                    break;
            }
            // Mirroring keeps each width but reflects its X across the client width: in the
            // example above, the image X becomes 100 - 20 = 80 and the text X becomes 100 - 98 =
            // 2.
            if (RightToLeft == RightToLeft.Yes)
            {
                imageRect.X = Width - imageRect.Right;
                textRect.X = Width - textRect.Right;
            }
        }
        #endregion

        #region 私有方法
        /// <summary>
        /// 获取文本格式
        /// </summary>
        internal static TextFormatFlags GetTextFormatFlags(ContentAlignment alignment, bool rightToleft)
        {
            // WordBreak is always set, so long captions wrap inside the text rectangle instead of
            // being cut off on one line.
            TextFormatFlags flags = TextFormatFlags.WordBreak;
            if (rightToleft)
            {
                // Right is added before the alignment switch, so under right-to-left even the Left
                // and Center alignments keep the Right flag.
                flags |= TextFormatFlags.Right | TextFormatFlags.RightToLeft;
            }
            switch (alignment)
            {
                case ContentAlignment.BottomCenter:
                    flags |= TextFormatFlags.Bottom | TextFormatFlags.HorizontalCenter;
                    break;
                case ContentAlignment.BottomLeft:
                    flags |= TextFormatFlags.Bottom;
                    break;
                case ContentAlignment.BottomRight:
                    flags |= TextFormatFlags.Bottom | TextFormatFlags.Right;
                    break;
                case ContentAlignment.MiddleCenter:
                    flags |= TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter;
                    break;
                case ContentAlignment.MiddleLeft:
                    flags |= TextFormatFlags.VerticalCenter;
                    break;
                case ContentAlignment.MiddleRight:
                    flags |= TextFormatFlags.Right | TextFormatFlags.VerticalCenter;
                    break;
                case ContentAlignment.TopCenter:
                    flags |= TextFormatFlags.HorizontalCenter;
                    break;
                case ContentAlignment.TopLeft:
                    // Default, Top and Left are all zero in TextFormatFlags, so TopLeft adds
                    // nothing to the flags.
                    flags |= TextFormatFlags.Default;
                    break;
                case ContentAlignment.TopRight:
                    flags |= TextFormatFlags.Right;
                    break;
            }
            return flags;
        }
        #endregion
    }
}
