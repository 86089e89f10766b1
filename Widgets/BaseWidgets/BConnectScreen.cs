/*
 * Draws a connection status screen in one of three modes chosen in OnPaint. ShowBar shows a
 * segmented progress bar with a percentage; otherwise ShowLargeText shows one large centred
 * ConnectText; otherwise an optional underlined title sits above the connect text. On each resize,
 * OnSizeChanged passes the text, the current large font and a rectangle of full width and two
 * thirds height to FontZoomHelper.ZoomFontRectangleByWidth, and keeps the returned font.
 * DrawProgressBar and the percentage label derive the same fraction from Value and MaxValue.
 */
using Widgets.Helpers;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
namespace Widgets.BaseWidgets
{
    /// <summary>
    /// 远程桌面连接器界面控件
    /// </summary>
    public class BConnectScreen : Control
    {
        public BConnectScreen()
        {
            // SupportsTransparentBackColor allows a BackColor with alpha; the buffering flags draw
            // off-screen to avoid flicker, and ResizeRedraw repaints on every resize.
            SetStyle(ControlStyles.UserPaint |
                ControlStyles.ResizeRedraw |
                ControlStyles.SupportsTransparentBackColor |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.DoubleBuffer |
                ControlStyles.OptimizedDoubleBuffer,
                true
                );
        }

        #region -----字段定义-----
        /// <summary>
        /// _text backs ConnectText and is also the string the large font is scaled for.
        /// </summary>
        bool _showLargeText;
        bool _showBar;
        float _value;
        string _text = "已连接";
        string _titleText = "";
        float _maxValue = 100;

        /// <summary>
        /// Both fonts start as SystemFonts.DefaultFont; _largeTextFont is replaced on every resize
        /// once a handle exists.
        /// </summary>
        Font _largeTextFont = SystemFonts.DefaultFont;

        Color _largeForeColor = Color.FromArgb(196, 211, 218);
        Color _titleForeColor = Color.FromArgb(196, 211, 218);
        Font _titleFont = SystemFonts.DefaultFont;
        #endregion

        #region -----属性定义(Browsable)-----
        /// <summary>
        /// 文字、字体、颜色
        /// </summary>
        public string ConnectText
        {
            get { return _text; }
            // Every set repaints, but the large font is rescaled for the new text only at the next
            // resize.
            set { _text = value; Invalidate(); }
        }

        [Description("标题文本"), Category("附加属性")]
        public string TitleText
        {
            get { return this._titleText; }
            set
            {
                // Setting an equal value returns without repainting; the font, colour and title
                // setters below follow the same pattern.
                if (this._titleText == value)
                {
                    return;
                }
                this._titleText = value;
                this.Invalidate();
            }
        }

        [Description("指示是否只显示大文本"), Category("附加属性")]
        public bool ShowLargeText
        {
            get { return this._showLargeText; }
            set
            {
                this._showLargeText = value;
                this.Invalidate();
            }
        }

        [Description("指示是否显示连接进度条"), Category("附加属性")]
        public bool ShowBar
        {
            get { return this._showBar; }
            set
            {
                this._showBar = value;
                this.Invalidate();
            }
        }

        [Description("进度条值"), Category("附加属性")]
        public float Value
        {
            get { return this._value; }
            set
            {
                // Only the upper bound is clamped: a Value above MaxValue is stored as MaxValue,
                // negatives are kept, and a later MaxValue change does not re-clamp it.
                if (value > this._maxValue)
                {
                    this._value = this._maxValue;
                }
                else
                {
                    this._value = value;
                }
                this.Invalidate(false);
            }
        }

        [Description("进度条最大值"), Category("附加属性")]
        public float MaxValue
        {
            get { return this._maxValue; }
            set
            {
                this._maxValue = value;
                this.Invalidate();
            }
        }

        [Description("大文本字体"), Category("附加属性")]
        public Font LargeTextFont
        {
            get { return _largeTextFont; }
            set
            {
                if (this._largeTextFont == value)
                {
                    return;
                }
                this._largeTextFont = value;
                this.Invalidate();
            }
        }

        [Description("大文本颜色"), Category("附加属性")]
        public Color LargeForeColor
        {
            get { return this._largeForeColor; }
            set
            {
                if (this._largeForeColor == value)
                {
                    return;
                }
                this._largeForeColor = value;
                this.Invalidate();
            }
        }

        [Description("标题文本颜色"), Category("附加属性")]
        public Color TitleForeColor
        {
            get { return this._titleForeColor; }
            set
            {
                if (this._titleForeColor == value)
                {
                    return;
                }
                this._titleForeColor = value;
                this.Invalidate();
            }
        }

        [DefaultValue(typeof(Color)), Description("指示标题的字体"), Category("附加属性")]
        public Font TitleFont
        {
            get { return this._titleFont; }
            set
            {
                if (this._titleFont == value)
                {
                    return;
                }
                this._titleFont = value;
                this.Invalidate();
            }
        }
        #endregion

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);

            // Resizes before the handle exists leave the large font unchanged.
            if (!IsHandleCreated)
            {
                return;
            }
            using (Graphics g = this.CreateGraphics())
            {
                // The fit area is the full width by two thirds of the height, so 300x90 gives
                // 300x60.
                Size size = new Size(Width, (int)(Height / 3f * 2f));
                Rectangle rec = new Rectangle(new Point(0, 0), size);

                this._largeTextFont = FontZoomHelper.ZoomFontRectangleByWidth(g, rec, _text, this._largeTextFont);
            }
            this.Invalidate(false);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!IsHandleCreated)
            {
                return;
            }
            Graphics g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

            Brush brush = new SolidBrush(ForeColor);
            // Text is centred both ways on one line and trimmed with an ellipsis, and a character
            // after '&' is shown underlined.
            StringFormat format = new StringFormat();
            format.FormatFlags = StringFormatFlags.NoWrap;
            format.LineAlignment = StringAlignment.Center;
            format.Alignment = StringAlignment.Center;
            format.Trimming = StringTrimming.EllipsisCharacter;
            format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.Show;

            if (_showBar)//显示水平进度条
            {
                // The bar is Width - 20 wide from x 12, a fifth of the height tall (integer
                // division) and vertically centred; 200x50 gives (12, 20, 180, 10).
                float barWidth = Width - 20;
                float barHeight = Height / 5;
                RectangleF barRec = new RectangleF(12, (Height - barHeight) / 2, barWidth, barHeight);
                DrawProgressBar(g, barRec);
                // Shows (MaxValue - Value) / MaxValue as a percent: Value 25 of 100 gives 0.75,
                // formatted as "75 %". With MaxValue 0 the float division gives NaN or infinity
                // instead of throwing.
                string percent = ((MaxValue - Value) / MaxValue).ToString("##0 %");
                float percentWidth = e.Graphics.MeasureString(percent, this.Font).Width;
                float percentHeight = e.Graphics.MeasureString(percent, this.Font).Height;
                // The label is centred on the bar, one pixel lower, and drawn in red over the
                // segments.
                RectangleF textRect = new RectangleF((barRec.Width - percentWidth) / 2 + barRec.X, (barRec.Height - percentHeight) / 2 + barRec.Y + 1, percentWidth, percentHeight);
                e.Graphics.DrawString(percent, this.Font, new SolidBrush(Color.Red), textRect, format);
            }
            else if (ShowLargeText)//只显示大文字
            {
                // An empty ConnectText paints nothing in large-text mode.
                if (this._text == null || this._text.Length < 1)
                {
                    return;
                }
                SizeF largeTextSIze = g.MeasureString(_text, this._largeTextFont);

                brush = new SolidBrush(_largeForeColor);
                RectangleF largeTextRect = new RectangleF((Width - largeTextSIze.Width) / 2, (Height - largeTextSIze.Height) / 2, largeTextSIze.Width, largeTextSIze.Height);
                g.DrawString(_text, this._largeTextFont, brush, largeTextRect, format);
            }
            else//显示连接状态文本
            {
                float titleBottom = 0;
                if (!string.IsNullOrEmpty(this._titleText))
                {
                    SizeF titleSize = g.MeasureString(this._titleText, this._titleFont);
                    // Capping the title width at Width - 16 keeps it between 8-pixel side margins,
                    // and the ellipsis trimming shortens longer text.
                    if (titleSize.Width > Width - 16)
                        titleSize.Width = Width - 16;
                    // The title text and its underline both use TitleForeColor at alpha 100.
                    brush = new SolidBrush(Color.FromArgb(100, _titleForeColor));
                    RectangleF titleRect = new RectangleF((Width - titleSize.Width) / 2f, 8, titleSize.Width, titleSize.Height);
                    g.DrawString(this._titleText, this._titleFont, brush, titleRect, format);
                    // The underline sits one pixel under the title, from x 8 to Width - 8, and the
                    // connect text starts two pixels below it; with no title, titleBottom stays 0.
                    titleBottom = titleRect.Bottom + 1;
                    g.DrawLine(new Pen(brush), 8, titleBottom, this.Width - 8, titleBottom);
                }

                if (!string.IsNullOrEmpty(this.ConnectText))
                {
                    SizeF txtSize = g.MeasureString(ConnectText, Font);
                    brush = new SolidBrush(ForeColor);
                    // The connect text is centred in the area below the title, with 8-pixel side
                    // margins and 10 pixels trimmed from the height.
                    RectangleF textRect = new RectangleF(8, titleBottom + 2, Width - 16, Height - titleBottom - 10);
                    g.DrawString(ConnectText, this.Font, brush, textRect, format);
                }

            }
            format.Dispose();
            brush.Dispose();


        }

        /// <summary>
        /// Fills 6-pixel blocks, with spaceWidth 0 so they touch, inside a 1-pixel inset, up to a
        /// width set by the (MaxValue - Value) / MaxValue fraction; no background or outline is
        /// drawn.
        /// </summary>
        void DrawProgressBar(Graphics g, RectangleF rec)
        {
            float border = 1F;
            float percent = (MaxValue - Value) / MaxValue;
            float frontWidth = 6;
            float spaceWidth = 0;

            SolidBrush brush = new SolidBrush(SystemColors.ActiveCaption);

            // The filled width is truncated to whole pixels: a 180-pixel bar at fraction 0.75
            // gives 178 * 0.75 = 133.5, so 133. In float arithmetic, dividing and then multiplying
            // by fwsw returns that same 133.
            float totalWidth = (int)((rec.Width - border * 2) * percent);
            float fwsw = frontWidth + spaceWidth;
            float actualTotalWidth = (float)totalWidth / fwsw * fwsw;

            // Above 0.99 with width left over, it adds the leftover divided by the block step; 177
            // of an inner 178 becomes 177 + 1/6.
            if (percent > 0.99 && rec.Width - border * 2 - actualTotalWidth > 0)
            {
                actualTotalWidth = actualTotalWidth + (rec.Width - border * 2 - actualTotalWidth) / fwsw;
            }

            float x = rec.Left + border;
            float y = rec.Top + border;
            float h = rec.Height - border * 2;

            float tempWidth = fwsw;
            // Draws one block per whole 6-pixel step within actualTotalWidth: 133 gives 22 blocks,
            // moving x from 13 to 145.
            while (tempWidth <= actualTotalWidth)
            {
                g.FillRectangle(brush, x, y, frontWidth, h);
                x += fwsw;
                tempWidth += fwsw;
            }

            // lastWidth is rec.Width - x - border, with x an absolute position. A partial block is
            // filled only when it is between 0 and 6; the example gives 180 - 145 - 1 = 34, so
            // nothing more is drawn.
            float lastWidth = rec.Width - x - border;
            if (lastWidth > 0 && lastWidth < fwsw)
            {
                tempWidth = (float)(rec.Width - x - border);
                if (tempWidth > 0)
                {
                    g.FillRectangle(brush, x, y, tempWidth, h);
                }
            }
            brush.Dispose();
        }
    }
}
