/*
 * Draws a row of five square buttons, an off button with a white cross followed by purple, green,
 * blue and red swatches, and keeps the chosen one as an index from 0 to 4 with its matching color.
 * InitButtonRect lays out the button rectangles from the control's Height at construction, on
 * every size change and whenever Space is set, and the paint, hover and click code all read those
 * same rectangles. A left click on a button, or a call to SetTrackerColor, updates the index and
 * color and invalidates the control. OnPaint then draws the chosen button at full opacity with a
 * frame around it. Only clicks raise ColorChanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Widgets.Helpers;
using Widgets.Enums;

namespace Quanovex.Views.Controls
{
    public class ColorBoxer : UserControl
    {
        /// <summary>
        /// Gap unit between buttons; each neighbour is shifted by half of it, so the default 10
        /// leaves 5 pixels between buttons.
        /// </summary>
        private int _space = 10;// 间距
        /// <summary>
        /// Runs from 0 (off) to 4 (red) in button order; OnMouseDown and SetTrackerColor keep it in
        /// step with _color, and DrawColorButton reads it for opacity and the frame.
        /// </summary>
        private int _colorIndex = 0;// 颜色下标
        /// <summary>
        /// Starts as SystemColors.Control, not Transparent, so TrackerColor reports Control until a
        /// button is clicked or SetTrackerColor runs, even though index 0 is drawn as chosen.
        /// </summary>
        private Color _color = SystemColors.Control;// 颜色

        /// <summary>
        /// Set by the public SetFont and applied only while painting; null keeps the designer font.
        /// </summary>
        private FontFamily _family = null;// 字体

        /// <summary>
        /// All five rectangles are rebuilt together by InitButtonRect and hit-tested in OnMouseMove
        /// and OnMouseDown, so they always match what DrawColorButton paints.
        /// </summary>
        private Rectangle _offBtnRect = Rectangle.Empty;// 关闭按钮
        private Rectangle _purpleRect = Rectangle.Empty;// 紫色按钮
        private Rectangle _greenRect = Rectangle.Empty;// 绿色按钮
        private Rectangle _blueRect = Rectangle.Empty;// 蓝色按钮
        private Rectangle _redRect = Rectangle.Empty;// 红色按钮

        // 颜色列表
        private Color[] colorlist = new Color[]
        {
            Color.Gold,
            Color.FromArgb(56, 157, 2),
            Color.FromArgb(193, 227, 247),
            Color.FromArgb(191, 188, 132),
            Color.FromArgb(192, 0, 192),
            Color.Red,
            Color.FromArgb(103, 165, 216),
            Color.SpringGreen,
            Color.FromArgb(114, 121, 60),
            Color.FromArgb(233, 238, 238),
            Color.FromArgb(156, 116, 132),
            Color.FromArgb(145, 230, 232),
            Color.FromArgb(255, 192, 255),
            Color.FromArgb(185, 244, 45),
            Color.FromArgb(238, 106, 167),
            Color.GreenYellow,
            Color.Honeydew,
            Color.HotPink,
            Color.Ivory,
            Color.LavenderBlush,
            Color.LemonChiffon,
            Color.LightCyan,
            Color.LimeGreen,
            Color.MediumVioletRed,
            Color.Navy,
            Color.PaleGoldenrod,
            Color.RosyBrown,
            Color.Salmon,
            Color.SeaShell,
            Color.SlateBlue,
            Color.Tan,
            Color.Tomato,
            Color.YellowGreen
        };

        public ColorBoxer()
        {
            // Runs first so that InitButtonRect below reads the designer Size rather than the
            // default one.
            InitializeComponent();

            // All drawing happens in OnPaint into a double buffer, with background erasing folded
            // into the paint, so the frequent Invalidate calls do not flicker.
            this.SetStyle(
                ControlStyles.DoubleBuffer |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.UserPaint, true);


            InitButtonRect();
        }

        // 初始化按钮矩形
        private void InitButtonRect()
        {
            // 半径
            int radius = this.Height - 6;

            // A Height of 6 or less makes radius zero or negative, so every Contains test fails
            // and no button can be clicked.
            int x = 2;// 横坐标
            int y = (this.Height - radius) / 2;// 纵坐标

            // With the designer height of 170, radius is 164 and y is 3, giving left edges 2, 171,
            // 340, 509 and 678; the offsets use integer halves of _space, so an odd Space such as
            // 11 gives gaps of 5, 6, 4 and 7.
            _offBtnRect = new Rectangle(x, y, radius, radius);
            _purpleRect = new Rectangle(x + radius + _space / 2, y, radius, radius);
            _greenRect = new Rectangle(x + radius * 2 + _space, y, radius, radius);
            _blueRect = new Rectangle(x + radius * 3 + _space / 2 * 3, y, radius, radius);
            _redRect = new Rectangle(x + radius * 4 + _space * 2, y, radius, radius);

            // Repaints with the new positions; false leaves child controls alone.
            this.Invalidate(false);
        }

        // 设置字体
        private void SetFont()
        {
            // With no family set, the font from InitializeComponent is kept; an unchanged font is
            // not set again, as setting it repaints under Mono.
            if (_family == null || Font.FontFamily.Name == _family.Name)
            {
                return;
            }

            // Only the family is replaced: the size of the current font is kept, while the style
            // goes back to Regular through this Font constructor.
            float fontSize = this.Font.Size;
            this.Font = new Font(_family, fontSize);
        }

        #region Properties
        /// <summary>
        /// 间距
        /// </summary>
        public int Space
        {
            get { return _space; }
            // Changing the gap at once rebuilds every button rectangle and repaints.
            set { _space = value; InitButtonRect(); }
        }

        /// <summary>
        /// 颜色下标
        /// </summary>
        public int ColorIndex
        {
            get { return _colorIndex; }
        }
        #endregion

        #region Methods

        /// <summary>
        /// 设置字体
        /// </summary>
        /// <param name="fontFamily"></param>
        public void SetFont(FontFamily fontFamily)
        {
            // The family is only stored here; OnPaint applies it through the private SetFont, and
            // this invalidate makes sure that paint happens.
            _family = fontFamily;
            this.Invalidate(false);
        }

        /// <summary>
        /// 获取颜色
        /// </summary>
        public Color TrackerColor
        {
            get { return _color; }
        }
        #endregion

        #region Events
        /// <summary>
        /// 颜色改变触发
        /// </summary>
        [Description("颜色改变触发")]
        [Category("附加属性")]
        public event EventHandler ColorChanged;
        #endregion

        /// <summary>
        /// 设置颜色
        /// </summary>
        public void SetTrackerColor(int index)
        {
            // Out-of-range indexes are ignored and leave the current choice as it is; unlike a
            // click, a valid call does not raise ColorChanged.
            if (index < 0 || index > 4)
            {
                return;
            }

            // The mapping matches OnMouseDown, so a choice made in code and one made by clicking
            // report the same colors.
            switch (index)
            {
                case 0:
                    _colorIndex = 0;
                    _color = Color.Transparent;
                    break;
                case 1:
                    _colorIndex = 1;
                    _color = Color.Purple;
                    break;
                case 2:
                    _colorIndex = 2;
                    _color = Color.Green;
                    break;
                case 3:
                    _colorIndex = 3;
                    _color = Color.Blue;
                    break;
                case 4:
                    _colorIndex = 4;
                    _color = Color.Red;
                    break;
            }

            this.Invalidate(false);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            // Antialiasing applies to the frames and cross lines drawn below.
            g.SmoothingMode = SmoothingMode.AntiAlias;

            // 设置自定义字体
            SetFont();

            DrawColorButton(g);
        }

        // 按钮区域
        private void DrawColorButton(Graphics g)
        {
            // 关闭选择按钮
            DrawRectHelper.DrawColorBlockRectangle(
                g,
                _offBtnRect,
                Color.FromArgb(_colorIndex == 0 ? 255 : 128, 230, 33, 41),
                Color.Black, Color.Gray, 1, true, false);

            // 各个颜色按钮
            Rectangle rect = _offBtnRect;
            // The cross is inset by 2 pixels on each side so its ends stay inside the off button.
            rect.Inflate(-2, -2);

            // 交叉线
            Pen pen = new Pen(Color.FromArgb(_colorIndex == 0 ? 255 : 128, Color.White), 1);
            g.DrawLine(pen, rect.Left, rect.Top, rect.Right, rect.Bottom);
            g.DrawLine(pen, rect.Right, rect.Top, rect.Left, rect.Bottom);

            // Each swatch is drawn at alpha 255 when chosen and 128 otherwise; the off button and
            // its cross follow the same rule, so only the current choice is fully opaque.
            DrawRectHelper.DrawColorBlockRectangle(
                g,
                _purpleRect,
                Color.Black,
                Color.FromArgb(_colorIndex == 1 ? 255 : 128, Color.Purple),
                Color.Gray, 1, true, true);
            DrawRectHelper.DrawColorBlockRectangle(
                g,
                _greenRect,
                Color.Black,
                Color.FromArgb(_colorIndex == 2 ? 255 : 128, Color.Green),
                Color.Gray, 1, true, true);
            DrawRectHelper.DrawColorBlockRectangle(
                g,
                _blueRect,
                Color.Black,
                Color.FromArgb(_colorIndex == 3 ? 255 : 128, Color.Blue),
                Color.Gray, 1, true, true);
            DrawRectHelper.DrawColorBlockRectangle(
                g,
                _redRect,
                Color.Black,
                Color.FromArgb(_colorIndex == 4 ? 255 : 128, Color.Red),
                Color.Gray, 1, true, true);

            // 画选中按钮
            Rectangle rect2 = _redRect;
            // rect2 starts on the red button, so index 4, and any value not matched here, frames
            // red.
            if (_colorIndex == 0)
            {
                rect2 = _offBtnRect;
            }
            else if (_colorIndex == 1)
            {
                rect2 = _purpleRect;
            }
            else if (_colorIndex == 2)
            {
                rect2 = _greenRect;
            }
            else if (_colorIndex == 3)
            {
                rect2 = _blueRect;
            }
            // The frame is grown by 1 pixel so it is drawn just outside the button's own border.
            rect2.Inflate(1, 1);
            GraphicsPath path = GraphicsPathHelper.CreatePath(rect2, 2, RoundStyle.None, false);
            Pen pen2 = new Pen(Color.FromArgb(14, 148, 206), 2);
            g.DrawPath(pen2, path);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            // Hover and clicks have no effect at design time.
            if (this.DesignMode)
            {
                return;
            }

            Point point = e.Location;
            // The hand cursor shows over any of the five buttons, the off button included.
            if (_offBtnRect.Contains(point) ||
                _purpleRect.Contains(point) ||
                _greenRect.Contains(point) ||
                _blueRect.Contains(point) ||
                _redRect.Contains(point))
            {
                this.Cursor = Cursors.Hand;
            }
            else
            {
                this.Cursor = Cursors.Default;
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            if (this.DesignMode)
            {
                return;
            }

            // Only the left button selects; the checks run in button order and stop at the first
            // hit.
            if (e.Button == MouseButtons.Left)
            {
                Point point = e.Location;
                bool flag = false;

                if (_offBtnRect.Contains(point))
                {
                    _colorIndex = 0;
                    flag = true;

                    _color = Color.Transparent;
                }
                else if (_purpleRect.Contains(point))
                {
                    flag = true;
                    _colorIndex = 1;

                    _color = Color.Purple;
                }
                else if (_greenRect.Contains(point))
                {
                    flag = true;
                    _colorIndex = 2;

                    _color = Color.Green;
                }
                else if (_blueRect.Contains(point))
                {
                    flag = true;
                    _colorIndex = 3;

                    _color = Color.Blue;
                }
                else if (_redRect.Contains(point))
                {
                    flag = true;
                    _colorIndex = 4;

                    _color = Color.Red;
                }

                // flag stays false for clicks in the gaps or outside the row, so nothing changes,
                // no event fires and nothing repaints; clicking the button that is already chosen
                // still raises ColorChanged.
                if (flag)
                {
                    if (this.ColorChanged != null)
                    {
                        // The MouseEventArgs is passed on as the event's EventArgs, so handlers
                        // can cast it to read the click position.
                        this.ColorChanged(this, e);
                    }

                    this.Invalidate(false);
                }
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);

            // Button size follows Height, so every resize recomputes the rectangles.
            InitButtonRect();
        }


        #region Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is released only on an explicit Dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ColorBoxer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Font = new System.Drawing.Font("宋体", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "ColorBoxer";
            this.Size = new System.Drawing.Size(300, 170);
            this.ResumeLayout(false);
        }

        #endregion
        #endregion
    }
}
