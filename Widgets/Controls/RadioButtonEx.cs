/*
 * A radio button that paints itself: text on the right and a 17-pixel square image on the left
 * that replaces the standard radio glyph. The mouse handlers record the pointer state in
 * MouseState, and its setter repaints the control. OnPaint then uses that state and Checked to
 * pick one of four user-supplied images. The image setters also repaint, so changes appear at
 * once. If the chosen image is null, no glyph is drawn.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using Widgets.Enums;

namespace Widgets.Controls
{
    //随按键图片变化
    [DefaultEvent("CheckedChanged")]//默认事件
    [ToolboxBitmap(typeof(RadioButton))]
    public class RadioButtonEx : RadioButton
    {
        #region 定义属性和变量

        /// <summary>
        /// Normal and Leave make OnPaint use the plain images; Move, Down and Up make it use the
        /// hover images.
        /// </summary>
        private EMouseState _mouseState;//鼠标状态
        private Image _normal;//默认显示图片
        private Image _normal_hover;//悬浮图片
        private Image _tick;//选定图片
        private Image _tick_hover;//选定后悬浮图片
        /// <summary>
        /// Scratch field that each OnPaint overwrites with the image it picked; it means nothing
        /// between paints.
        /// </summary>
        private Image _img;//绘制时中间变量

        /// <summary>
        /// 默认显示文本，重写文本属性
        /// </summary>
        [DefaultValue("MRadioBox")]
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; }
        }

        /// <summary>
        /// 在运行环境直接获取或者修改状态时直接重绘控件
        /// </summary>
        internal EMouseState MouseState
        {
            get { return _mouseState; }
            set
            {
                _mouseState = value;
                // Repaints on every assignment, even when the state is unchanged, so the image
                // always matches the last mouse event.
                Invalidate();
            }
        }

        /// <summary>
        /// 含文本属性
        /// </summary>
        internal Rectangle TextRect
        {
            // Starts at x = 17, past the image column. For example, a control 100 pixels wide
            // gives the text 83 pixels at full height.
            get { return new Rectangle(17, 0, Width - 17, Height); }
        }

        //不含文本属性
        internal Rectangle ImageRect
        {
            // A 17x17 square centred vertically. For Height 25, y = (25 - 17) / 2 = 4; integer
            // division drops half a pixel when the difference is odd.
            get { return new Rectangle(0, (Height - 17) / 2, 17, 17); }
        }

        //图片，由于没有内部绘制图片功能，可以放向设计时处理
        public Image NormalImage
        {
            get { return _normal; }
            set
            {
                _normal = value;
                // false invalidates only this control, not its child controls.
                Invalidate(false);
            }
        }

        public Image NormalHoverImage
        {
            get { return _normal_hover; }
            set
            {
                _normal_hover = value;
                Invalidate(false);
            }
        }

        public Image TickImage
        {
            get { return _tick; }
            set
            {
                _tick = value;
                Invalidate(false);
            }
        }

        public Image TickHoverImage
        {
            get { return _tick_hover; }
            set
            {
                _tick_hover = value;
                Invalidate(false);
            }
        }
        #endregion

        #region 构造函数
        public RadioButtonEx()
        {
            // UserPaint hands all drawing to OnPaint in place of the system glyph.
            // AllPaintingInWmPaint with OptimizedDoubleBuffer avoids flicker, and ResizeRedraw
            // recentres ImageRect after a resize.
            SetStyle(ControlStyles.UserPaint
               | ControlStyles.ResizeRedraw | ControlStyles.Selectable
               | ControlStyles.AllPaintingInWmPaint
               | ControlStyles.OptimizedDoubleBuffer, true);
            // With Opaque off and a transparent BackColor, the parent's background shows around
            // the text and image.
            SetStyle(ControlStyles.Opaque, false);
            UpdateStyles();
            BackColor = Color.Transparent;
        }
        #endregion

        #region 应用方法
        public void SetFontFamily(FontFamily fontFamily)
        {
            // A null family is ignored and the current font is kept.
            if (fontFamily == null) return;

            float size = this.Font.Size;
            // Only the size carries over; this Font constructor gives the regular style, so bold
            // or italic is lost.
            this.Font = new Font(fontFamily, size);
        }
        #endregion

        #region 公共事件

        protected override void OnPaint(PaintEventArgs pevent)
        {
            Graphics graphics = pevent.Graphics;
            //建立形状，内部内锯齿
            graphics.SmoothingMode = SmoothingMode.AntiAlias;

            //绘制文本
            if (Text != null)
            {   //文本输出时抗锯齿
                graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

                Color foreColor;
                // Disabled controls draw their text in gray, whatever ForeColor is.
                if (Enabled) foreColor = ForeColor; else foreColor = Color.Gray;

                //文本输出格式
                TextFormatFlags flags = TextFormatFlags.SingleLine
                | TextFormatFlags.VerticalCenter;

                TextRenderer.DrawText(graphics, Text, Font, TextRect,
                                      foreColor, flags);
            }
            //绘制矩形显示
            switch (MouseState)
            {
                // Outside hover, a checked button shows TickImage and an unchecked one shows
                // NormalImage.
                case EMouseState.Normal:
                case EMouseState.Leave:
                    //默认状态图片
                    if (Checked) _img = _tick; else _img = _normal;

                    if (_img != null)
                        graphics.DrawImage(_img, ImageRect);

                    break;

                // Up also uses the hover images, because after a release the pointer is still over
                // the control until Leave.
                case EMouseState.Move:
                case EMouseState.Down:
                case EMouseState.Up:
                    //移动悬浮状态图片以及按下状态图片
                    if (Checked) _img = _tick_hover; else _img = _normal_hover;

                    if (_img != null)
                        graphics.DrawImage(_img, ImageRect);

                    break;
            }
        }

        #region 鼠标键盘事件

        protected override void OnMouseEnter(EventArgs eventargs)
        {
            // Base handling runs first, and then the new state triggers the repaint.
            base.OnMouseEnter(eventargs);
            MouseState = EMouseState.Move;
        }

        protected override void OnMouseLeave(EventArgs eventargs)
        {
            base.OnMouseLeave(eventargs);
            MouseState = EMouseState.Leave;
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            base.OnMouseUp(mevent);
            MouseState = EMouseState.Up;
        }

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            base.OnMouseDown(mevent);
            MouseState = EMouseState.Down;
        }
        #endregion
        #endregion
    }
}
