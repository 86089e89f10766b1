/*
 * Draws a WinForms check box itself, with a look that depends on the enabled state, Checked and
 * CheckState, and a tracked mouse state. The mouse overrides write MouseState, whose setter
 * invalidates. Each OnPaint then reads that state with the colour and image properties to pick a
 * background colour, a gradient start colour and an optional state image. CalculateRect places the
 * image square from ImageWidth, TextImageRelation and RightToLeft; OnSizeChanged and OnPaint both
 * store its results in the imageRect and textRect fields. Painting goes through RenderHelper, or
 * through the flat fill drawn here when ShowFlatStyle is set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using Widgets.Enums;
using Widgets.Helpers;
using System.ComponentModel;
using System.Drawing.Design;

namespace Widgets.BaseWidgets
{
    /// <summary>
    /// Check box painted entirely by this control when ShowNice is true. When ShowNice is false,
    /// OnPaint hands the drawing to the base painting.
    /// </summary>
    [DefaultEvent("CheckedChanged")]
    [DefaultProperty("Checked")]
    [ToolboxBitmap(typeof(System.Windows.Forms.CheckBox))]
    public class BCheckBox : CheckBox
    {
        /// <summary>
        /// UserPaint routes painting to OnPaint. DoubleBuffer with AllPaintingInWmPaint paints
        /// background and foreground off-screen in the WM_PAINT pass to avoid flicker. ResizeRedraw
        /// repaints the whole control on every resize, so the size-dependent layout is redrawn.
        /// </summary>
        public BCheckBox()
        {
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
        }

        /// <summary>
        /// Last mouse event seen by the control; OnPaint treats Move as hover and treats Leave,
        /// Down, Normal and Up alike as the resting look.
        /// </summary>
        EMouseState _mouseState;
        /// <summary>
        /// Optional images drawn at imageRect for checked, checked-hover, unchecked,
        /// unchecked-hover and disabled. Setting any one of them makes CalculateRect reserve an
        /// image square even when the base Image is null.
        /// </summary>
        Image _checkImage;
        Image _checkHoverImage;
        Image _uncheckImage;
        Image _uncheckHoverImage;
        Image _disableImage;

        bool _showNice;
        bool _showBorder = true;
        bool _showGlass;
        bool _isFlat;

        /// <summary>
        /// Starting values only; the Radius setter enforces a minimum of 1 and the ImageWidth
        /// setter a minimum of 12.
        /// </summary>
        int _radius = 4;
        int _imageWidth = 18;
        float _glassPosition = 0.2F;

        /// <summary>
        /// Set by SetFontFamily and null until then; while null, OnPaint leaves Font alone.
        /// </summary>
        FontFamily _family;
        RoundStyle _roundStyle = RoundStyle.All;
        LinearGradientMode _linGrMode = LinearGradientMode.Vertical;
        Color _baseColor = Color.FromArgb(128, 208, 255);
        Color _hoverColor = Color.FromArgb(128, 208, 255);
        Color _checkColor = Color.FromArgb(128, 208, 255);

        /// <summary>
        /// Setting it always invalidates, even with an unchanged value, so each mouse override
        /// triggers a repaint.
        /// </summary>
        internal EMouseState MouseState
        {
            get { return this._mouseState; }
            set
            {
                this._mouseState = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Getter and setter pass straight through to base.Text; the attribute only gives the
        /// designer its default.
        /// </summary>
        [DefaultValue("BCheckBox")]
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
            }
        }

        [DefaultValue(18), Description("图片宽度"), Category("附加属性")]
        public int ImageWidth
        {
            get { return this._imageWidth; }
            set
            {
                // The comparison uses the raw value, but values below 12 are stored as 12. Setting
                // 5 stores 12, and setting 5 again still passes the check and repaints.
                if (value != this._imageWidth)
                {
                    this._imageWidth = value < 12 ? 12 : value;
                    this.Invalidate();
                }
            }
        }

        [DefaultValue(typeof(Color), "128, 208, 255"), Description("背景色"), Category("附加属性")]
        public Color BaseColor
        {
            get { return this._baseColor; }
            set
            {
                this._baseColor = value;
                this.Invalidate();
            }
        }

        [DefaultValue(typeof(Color), "128, 208, 255"), Description("鼠标移至控件上时的背景色"), Category("附加属性")]
        public Color HoverColor
        {
            get { return this._hoverColor; }
            set
            {
                this._hoverColor = value;
                this.Invalidate();
            }
        }

        [DefaultValue(typeof(Color), "128, 208, 255"), Description("点选状态时的背景色"), Category("附加属性")]
        public Color CheckColor
        {
            get { return this._checkColor; }
            set
            {
                this._checkColor = value;
                this.Invalidate();
            }
        }

        [DefaultValue(typeof(RoundStyle), "1"), Description("圆角路径样式"), Category("附加属性")]
        public RoundStyle RoundStyles
        {
            get { return this._roundStyle; }
            set
            {
                if (this._roundStyle != value)
                {
                    this._roundStyle = value;
                    this.Invalidate();
                }
            }
        }

        [DefaultValue(4), Description("圆弧大小"), Category("附加属性")]
        public int Radius
        {
            get { return this._radius; }
            set
            {
                // Values below 1, including 0 and negatives, are stored as 1.
                if (this._radius != value)
                {
                    this._radius = value < 1 ? 1 : value;
                    this.Invalidate();
                }
            }
        }

        [DefaultValue(false), Description("是否显示自绘模式"), Category("附加属性")]
        public bool ShowNice
        {
            get { return this._showNice; }
            set
            {
                // False hands OnPaint to the base check box painting; the mouse state is still
                // tracked either way.
                this._showNice = value;
                this.Invalidate();
            }
        }

        [DefaultValue(true), Description("是否显示边框"), Category("附加属性")]
        public bool ShowBorder
        {
            get { return this._showBorder; }
            set
            {
                this._showBorder = value;
                this.Invalidate();
            }
        }

        [DefaultValue(false), Description("是否显示水晶样式"), Category("附加属性")]
        public bool ShowGlass
        {
            get { return this._showGlass; }
            set
            {
                this._showGlass = value;
                this.Invalidate();
            }
        }

        [DefaultValue(false), Description("是否显示3D模式"), Category("附加属性")]
        public bool ShowFlatStyle
        {
            // True selects the flat fill-and-edge painting in OnPaint and the unadjusted colours
            // in the state switch; false uses RenderHelper's rounded background.
            get { return this._isFlat; }
            set
            {
                this._isFlat = value;
                this.Invalidate();
            }
        }

        [DefaultValue(true), Description("水晶样式的起始位置"), Category("附加属性")]
        public float GlassPosition
        {
            get { return this._glassPosition; }
            set
            {
                this._glassPosition = value;
                this.Invalidate();
            }
        }

        [DefaultValue(true), Description("水晶样式的方向"), Category("附加属性")]
        public LinearGradientMode GlassMode
        {
            get { return this._linGrMode; }
            set
            {
                this._linGrMode = value;
                this.Invalidate();
            }
        }

        [Description("Image to show when the button is depressed."), Category("Appearance")]
        public Image UnCheckImage
        {
            get { return _uncheckImage; }
            set
            {
                _uncheckImage = value;
            }
        }

        [Description("Image to show when the button is not in any other state."), Category("Appearance")]
        public Image CheckImage
        {
            get { return _checkImage; }
            set
            {
                _checkImage = value;
            }
        }

        [Description("Image to show when the button is not in any other state."), Category("Appearance")]
        public Image CheckHoverImage
        {
            get { return _checkHoverImage; }
            set
            {
                _checkHoverImage = value;
            }
        }

        [Description("Image to show when the button is not in any other state."), Category("Appearance")]
        public Image UnCheckHoverImage
        {
            get { return _uncheckHoverImage; }
            set
            {
                _uncheckHoverImage = value;
            }
        }

        [Description("Image to show when the button is not in any other state."), Category("Appearance")]
        public Image DisableImage
        {
            get { return _disableImage; }
            set
            {
                _disableImage = value;
            }
        }

        /// <summary>
        /// imageRect is computed through CalculateRect in OnSizeChanged and again in OnPaint.
        /// textRect is overwritten in OnPaint before every use.
        /// </summary>
        Rectangle imageRect;
        Rectangle textRect;


        /// <summary>
        /// 设置控件的字体样式，需要控件的Font属性有效
        /// </summary>
        public void SetFontFamily(System.Drawing.FontFamily fontFamily)
        {
            // A null family leaves both _family and Font untouched.
            if (fontFamily == null)
            {
                return;
            }
            this._family = fontFamily;
            Single tempSize = this.Font.Size;
            // Font(FontFamily, float) builds a Regular face at the same numeric size, so a style
            // such as bold is not carried over.
            this.Font = new Font(this._family, tempSize);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // Layout is recomputed only once a handle exists, the size is positive and Text is
            // non-empty; otherwise the fields keep old values until OnPaint recomputes them.
            if (!IsHandleCreated || this.Width < 1 || this.Height < 1 || this.Text == null || this.Text.Length < 1)
            {
                return;
            }

            CalculateRect(out imageRect, out textRect);
            // Passing false invalidates this control only, not its child controls.
            Invalidate(false);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            if (!this._showNice)
            {
                base.OnPaint(e);
                return;
            }

            // The background is painted explicitly because base.OnPaint is not called here.
            base.OnPaintBackground(e);
            // Anti-aliasing smooths the rounded background path and the drawn lines.
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // Recomputed on every paint, so the layout follows the current image properties,
            // TextImageRelation and RightToLeft, which OnSizeChanged sees only on a resize.
            CalculateRect(out imageRect, out textRect);
            Color bgColor, startColor;
            // Stays null unless the selected state has an image set; while null, nothing is drawn
            // at imageRect.
            Image stateImage = null;
            // Rebuilding the font from the stored family at its current size keeps the family
            // chosen by SetFontFamily even after Font is replaced; an unchanged font is not set
            // again, as setting it repaints under Mono.
            if (this._family != null && this.Font.FontFamily.Name != this._family.Name)
            {
                Single tempSize = this.Font.Size;
                this.Font = new Font(this._family, tempSize);
            }
            // White at alpha 200; only the rounded renderer on the non-flat path receives it.
            Color insideColor = Color.FromArgb(200, 255, 255, 255);
            #region -----边框颜色-----
            // Disabled ignores Checked, CheckState and the mouse: both colours are ControlDark and
            // only DisableImage can be drawn.
            if (!this.Enabled)
            {
                if (this._disableImage != null)
                {
                    stateImage = this._disableImage;
                }
                bgColor = SystemColors.ControlDark;
                startColor = SystemColors.ControlDark;
            }
            else
            {
                // Flat mode uses each colour property as set; otherwise it is passed through
                // ColorHelper.GetColor with fixed offsets, (0, -35, -24, -9) when resting and (0,
                // -13, -8, -3) when hovered. startColor is BaseColor in every branch.
                switch (this._mouseState)
                {
                    case EMouseState.Leave:
                    case EMouseState.Down:
                    case EMouseState.Normal:
                    case EMouseState.Up:
                        if (this.Checked)
                        {
                            if (this._checkImage != null)
                            {
                                stateImage = this._checkImage;
                            }
                            if (this._isFlat)
                            {
                                bgColor = this._checkColor;
                            }
                            else
                            {
                                bgColor = ColorHelper.GetColor(this._checkColor, 0, -35, -24, -9);
                            }
                        }
                        else
                        {
                            if (this._uncheckImage != null)
                            {
                                stateImage = this._uncheckImage;
                            }
                            if (this._isFlat)
                            {
                                bgColor = this._baseColor;
                            }
                            else
                            {
                                bgColor = ColorHelper.GetColor(this._baseColor, 0, -35, -24, -9);
                            }
                        }
                        startColor = this._baseColor;
                        break;
                    // Hover looks only at the hover images, so with CheckHoverImage null a checked
                    // box shows no image while hovered, even if CheckImage is set.
                    case EMouseState.Move:
                        if (this.Checked)
                        {
                            if (this._checkHoverImage != null)
                            {
                                stateImage = this._checkHoverImage;
                            }
                        }
                        else
                        {
                            if (this._uncheckHoverImage != null)
                            {
                                stateImage = this._uncheckHoverImage;
                            }
                        }
                        if (this._isFlat)
                        {
                            bgColor = this._hoverColor;
                        }
                        else
                        {
                            bgColor = ColorHelper.GetColor(this._hoverColor, 0, -13, -8, -3);
                        }
                        startColor = this._baseColor;
                        break;
                    // Any other EMouseState value draws plain BaseColor with no state image.
                    default:
                        bgColor = this._baseColor;
                        startColor = this._baseColor;
                        break;
                }
                // Indeterminate overrides the colours chosen above with BaseColor. Its image is
                // used instead of any image the switch already chose: the check image while pressed
                // or hovered, the uncheck image otherwise.
                if (this.CheckState == CheckState.Indeterminate)
                {
                    if (this.MouseState == EMouseState.Down || this.MouseState == EMouseState.Move)
                    {
                        if (this._checkImage != null)
                        {
                            stateImage = this._checkImage;
                        }
                    }
                    else
                    {
                        if (this._uncheckImage != null)
                        {
                            stateImage = this._uncheckImage;
                        }
                    }
                    bgColor = this._baseColor;
                    startColor = this._baseColor;
                }
            }
            #endregion

            // Flat look: fill the client area, draw a 2-pixel dark line along the bottom and right
            // edges, and draw a top line. The top line is light grey when unchecked or derived
            // from bgColor when checked; the left edge gets no line.
            if (this._isFlat)
            {
                Brush bgBrush = new SolidBrush(bgColor);
                g.FillRectangle(bgBrush, this.ClientRectangle);
                Pen borderPen = new Pen(Color.FromArgb(37, 31, 29), 2F);
                g.DrawLine(borderPen, 0, Height - 1, Width, Height - 1);
                g.DrawLine(borderPen, Width - 1, 1, Width - 1, Height);
                if (!this.Checked)
                {
                    borderPen.Color = Color.FromArgb(183, 183, 183);
                }
                else
                {
                    borderPen.Color = ColorHelper.GetColor(bgColor, 0, 95, 50, 30);
                }
                g.DrawLine(borderPen, 0, 0, Width - 2, 0);

                if (Image != null)
                {
                    // The base Image is centred and shifted one pixel left: a 16x16 image in a
                    // 100x24 control lands at (41, 4). This happens only on the flat path.
                    Rectangle imageRectCenter = new Rectangle((Width - Image.Width) / 2 - 1, (Height - Image.Height) / 2, Image.Width, Image.Height);
                    g.DrawImage(Image, imageRectCenter);
                }
            }
            else
            {
                // Non-flat look draws a rounded background from bgColor and startColor, using the
                // corner style, radius, border and glass flags and gradient direction; the base
                // Image is not drawn here.
                RenderHelper.RenderBackgroundInternal(g, this.ClientRectangle, bgColor, startColor, insideColor, this._roundStyle, this.Radius, this._showBorder, this._showGlass, this._linGrMode);
            }
            if (stateImage != null)
            {
                // Drawn after the background so it sits on top; a non-null stateImage means some
                // image property is set, so CalculateRect has filled imageRect.
                g.DrawImage(stateImage, this.imageRect);
            }

            if (this.Text != null && this.Text.Length > 0)
            {
                // The text is placed by TextAlign within the whole client area rather than in the
                // layout rectangle from CalculateRect.
                this.textRect = new Rectangle(0, 0, this.Width, this.Height);
                RenderHelper.RenderText(g, textRect, this.TextAlign, this.Font, this.ForeColor, this.Text);
            }
        }

        /// <summary>
        /// Lays out a square image of ImageWidth with 2-pixel margins according to
        /// TextImageRelation. With no Image and no state image, the text gets the client area and
        /// imageRect stays Empty. For example, ImageBeforeText at 100x24 with ImageWidth 18 gives image (2, 3, 18,
        /// 18) and text (22, 0, 76, 24).
        /// </summary>
        void CalculateRect(out Rectangle imageRect, out Rectangle textRect)
        {
            imageRect = Rectangle.Empty;
            textRect = Rectangle.Empty;

            if (this.Image == null && this._checkImage == null && this._checkHoverImage == null && this._uncheckImage == null && this._uncheckHoverImage == null && this._disableImage == null)
            {
                textRect = ClientRectangle;
                return;
            }

            switch (TextImageRelation)
            {
                case TextImageRelation.Overlay:
                    // Overlay puts the image at the left margin, vertically centred, and gives the
                    // text the width less 2-pixel margins on both sides.
                    imageRect = new Rectangle(2, (Height - ImageWidth) / 2, ImageWidth, ImageWidth);
                    textRect = new Rectangle(2, 0, Width - 4, Height);
                    break;
                case TextImageRelation.ImageAboveText:
                    // Image centred at the top and text below it; 100x40 with ImageWidth 18 gives
                    // image (41, 2, 18, 18) and text (2, 20, 100, 18).
                    imageRect = new Rectangle((Width - ImageWidth) / 2, 2, ImageWidth, ImageWidth);
                    textRect = new Rectangle(2, imageRect.Bottom, Width, Height - imageRect.Bottom - 2);
                    break;
                case TextImageRelation.ImageBeforeText:
                    imageRect = new Rectangle(2, (Height - ImageWidth) / 2, ImageWidth, ImageWidth);
                    textRect = new Rectangle(imageRect.Right + 2, 0, Width - imageRect.Right - 4, Height);
                    break;
                case TextImageRelation.TextAboveImage:
                    // Image centred at the bottom and text above it; 100x40 gives image (41, 20,
                    // 18, 18) and text (0, 2, 100, 18).
                    imageRect = new Rectangle((Width - ImageWidth) / 2, Height - ImageWidth - 2, ImageWidth, ImageWidth);
                    textRect = new Rectangle(0, 2, Width, Height - imageRect.Y - 2);
                    break;
                case TextImageRelation.TextBeforeImage:
                    // Image at the right margin and text to its left; 100x24 gives image (80, 3,
                    // 18, 18) and text (2, 0, 78, 24).
                    imageRect = new Rectangle(Width - ImageWidth - 2, (Height - ImageWidth) / 2, ImageWidth, ImageWidth);
                    textRect = new Rectangle(2, 0, imageRect.X - 2, Height);
                    break;
            }
            // Right-to-left mirrors both rectangles by setting X to Width minus the old Right, so
            // the ImageBeforeText example becomes image x 80 and text x 2.
            if (this.RightToLeft == RightToLeft.Yes)
            {
                imageRect.X = Width - imageRect.Right;
                textRect.X = Width - textRect.Right;
            }
        }

        /// <summary>
        /// Each mouse override runs the base handler first, then sets MouseState, which triggers
        /// the repaint.
        /// </summary>
        protected override void OnMouseEnter(EventArgs eventargs)
        {
            base.OnMouseEnter(eventargs);
            MouseState = EMouseState.Move;
        }

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            base.OnMouseDown(mevent);
            MouseState = EMouseState.Down;
        }

        protected override void OnMouseLeave(EventArgs eventargs)
        {
            base.OnMouseLeave(eventargs);
            MouseState = EMouseState.Leave;
        }

        /// <summary>
        /// After a release over the control the state is Up, which paints the resting look; the
        /// hover colours return only after the pointer leaves and re-enters.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            base.OnMouseUp(mevent);
            MouseState = EMouseState.Up;
        }
    }
}
