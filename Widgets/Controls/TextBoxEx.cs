/*
 * Implements a hand-drawn numeric spin box around a borderless inner TextBox. It holds a float
 * kept between MinValue and MaxValue and displays it with a fixed number of decimals followed by a
 * unit suffix. Arrow keys, PageUp and PageDown, the mouse wheel and a held-down timer all step the
 * value through SetValue, while presses on the square arrow zones at either end go through the
 * Value setter. Both paths clamp, round with a "0.00"-style format string and rewrite the text.
 * Typed text is parsed back in Tb_txt_Validated on validation or Enter. ValueChanged is raised
 * from these step and validation paths, never from the Value setter itself.
 */
using Widgets.Enums;
using Widgets.Helpers;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Widgets.Controls
{
    /// <summary>
    /// 自定义的一个TextBox控件，没有处理粘贴行为。
    /// </summary>
    public class TextBoxEx : UserControl
    {
        /// <summary>
        /// Moment of the last arrow-button press; Tm_Tick measures elapsed time from it to decide
        /// when to speed up repeating.
        /// </summary>
        DateTime time;
        /// <summary>
        /// Auto-repeat timer for a held arrow button. OnMouseDown starts it, and OnMouseUp or
        /// OnMouseLeave stops it and resets its interval to 200 ms.
        /// </summary>
        Timer tm = new Timer();
        private bool _focus;
        private bool _isLargeChange; //左右键是否大调整设置值              
        /// <summary>
        /// Only stored and returned through OutsideProcess; nothing else in this class reads it.
        /// </summary>
        private bool _isOutHandle;
        /// <summary>
        /// Direction of the held arrow for Tm_Tick: -1 for the right-hand zone (decrease), 1 for
        /// the left-hand zone (increase), 0 when the press hit neither.
        /// </summary>
        private int _cbtn;

        private bool _showUpDown = true;
        private bool _showBorder = true;
        private int _radius = 4;
        private int _places = 2;
        /// <summary>
        /// When non-empty, SetText and Tb_txt_Validated show this text instead of the number
        /// whenever the value equals _minValue.
        /// </summary>
        private string _minValueText = ""; //0时显示的文本
        private string _unit = " dB";
        private float _maxValue;
        /// <summary>
        /// With MaxValue left at its default of 0, the default range is -60 to 0 in steps of 0.1,
        /// displayed with the " dB" suffix.
        /// </summary>
        private float _minValue = -60;
        private float _value;
        private float _increment = 0.1f; // 点击上下按钮的增量值
        private float _largeIncrement = 0.1f; // 按下键盘左右键的增量值

        private RoundStyle _roundStyle = RoundStyle.All;

        private Color _borderColor = Color.FromArgb(200, 128, 208, 255);
        private Color _arrowColor = Color.FromArgb(200, 128, 208, 255);
        private float _penwidth = 1f;

        private EMouseState _upSpinMouseState;
        private EMouseState _downSpinMouseState;
        private EMouseState _mouseState;

        private IContainer components;
        private TextBox tb_txt;
        /// <summary>
        /// Counts clicks since the inner box last lost focus. Only the first click selects all
        /// text, so later clicks can place the caret normally.
        /// </summary>
        private int clickNum;

        public TextBoxEx()
        {
            InitializeComponent();

            // UserPaint with AllPaintingInWmPaint and OptimizedDoubleBuffer means OnPaint draws
            // the border and arrows itself, without a separate background erase.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw |
                      ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint |
                         ControlStyles.OptimizedDoubleBuffer, true); //禁止擦除背景.
            this.UpdateStyles();  //通知重绘

            // The timer stays off until an arrow zone is pressed. The inner TextBox's events are
            // routed here so the control can handle focus, keys and wheel input for the value.
            tm.Enabled = false;
            tm.Tick += Tm_Tick;
            tb_txt.Click += Tb_txt_Click;
            tb_txt.GotFocus += Tb_txt_GotFocus;
            tb_txt.LostFocus += Tb_txt_LostFocus;
            tb_txt.Validated += Tb_txt_Validated;
            tb_txt.KeyDown += Tb_txt_KeyDown;
            tb_txt.KeyPress += Tb_txt_KeyPress;
            tb_txt.KeyUp += Tb_txt_KeyUp;
            tb_txt.MouseWheel += Tb_txt_MouseWheel;
        }

        #region 附加属性
        [DefaultValue(typeof(Color), "128, 208, 255"), Description("边框色"), Category("附加属性")]
        public Color BorderColor
        {
            get { return _borderColor; }
            set
            {
                _borderColor = value;
                this.Invalidate();
            }
        }

        [DefaultValue(typeof(Color), "128, 208, 255"), Description("箭头颜色"), Category("附加属性")]
        public Color ArrowColor
        {
            get { return _arrowColor; }
            set
            {
                _arrowColor = value;
                this.Invalidate();
            }
        }

        [DefaultValue(typeof(RoundStyle), "1"), Description("圆角路径样式"), Category("附加属性")]
        public RoundStyle RoundStyle
        {
            get { return _roundStyle; }
            set
            {
                if (_roundStyle != value)
                {
                    _roundStyle = value;
                    this.Invalidate();
                }
            }
        }

        [DefaultValue(4), Description("圆弧大小"), Category("附加属性")]
        public int Radius
        {
            get
            {
                return _radius;
            }
            set
            {
                if (_radius != value)
                {
                    // Values below 1 are stored as 1, so a rounded-corner radius of zero or less
                    // never reaches the path helper.
                    _radius = (value < 1) ? 1 : value;
                    this.Invalidate();
                }
            }
        }

        [DefaultValue(4), Description("画笔宽度"), Category("附加属性")]
        public float PenWidth
        {
            get
            {
                return _penwidth;
            }
            set
            {
                if (_penwidth != value)
                {
                    // Widths below 1 are raised to 1.
                    _penwidth = (value < 1f) ? 1f : value;
                    this.Invalidate();
                }
            }
        }

        [DefaultValue(true), Description("是否显示UpDown按钮"), Category("附加属性")]
        public bool ShowUpDown
        {
            get { return _showUpDown; }
            set
            {
                _showUpDown = value;
                this.Invalidate();
            }
        }

        [DefaultValue(true), Description("是否显示边框"), Category("附加属性")]
        public bool ShowBorder
        {
            get { return _showBorder; }
            set
            {
                _showBorder = value;
                this.Invalidate();
            }
        }

        [DefaultValue(false), Description("是否只读"), Category("附加属性")]
        public bool ReadOnly
        {
            // Passes straight through to the inner TextBox. Every input handler checks
            // tb_txt.ReadOnly, so read-only also disables stepping by keys, wheel and arrows.
            get { return tb_txt.ReadOnly; }
            set
            {
                tb_txt.ReadOnly = value;
            }
        }

        public float MaxValue
        {
            get { return _maxValue; }
            set
            {
                // Not applied to the current value here; the limit is enforced the next time
                // SetValue, OnMouseDown or Tb_txt_Validated runs.
                _maxValue = value;
                this.Invalidate(false);
            }
        }
        public float MinValue
        {
            get { return _minValue; }
            set
            {
                _minValue = value;
                this.Invalidate(false);
            }
        }
        public float Value
        {
            get { return _value; }
            set
            {
                // Builds a format like "0.00" for _places = 2 ("0." padded to _places + 2
                // characters). It then rounds through string and decimal: 3.14159 becomes "3.14"
                // and then 3.14f. The value is not clamped here, and SetText refreshes the
                // display.
                _value = value;
                string grs = "0.".PadRight(_places + 2, '0');
                try
                {
                    _value = (float)Convert.ToDecimal(value.ToString(grs));
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                SetText(grs);
            }
        }
        public string Unit
        {
            get { return _unit; }
            set
            {
                _unit = value;
                this.Invalidate(false);
            }
        }
        public int Places
        {
            get { return _places; }
            set
            {
                // Only changes the format used the next time text is produced; the current text is
                // not reformatted.
                _places = value;
                this.Invalidate(false);
            }
        }
        public float Increment
        {
            get { return _increment; }
            set { _increment = value; }
        }
        public float LargeIncrement
        {
            get { return _largeIncrement; }
            set { _largeIncrement = value; }
        }
        public bool IsFocus
        {
            // Read-only view of _focus, which the click and focus handlers set and OnLostFocus
            // clears.
            get { return _focus; }
        }

        /// <summary>
        /// 为兼容之前的代码保留的设置。
        /// </summary>
        public bool OutsideProcess
        {
            get { return _isOutHandle; }
            set { _isOutHandle = value; }
        }

        public bool IsLargeChange
        {
            get { return _isLargeChange; }
            set { _isLargeChange = value; }
        }

        public void SetFontSize(float fontSize)
        {
            // Keeps the current font family and changes only the size, then re-lays out the inner
            // box because its height may have changed.
            tb_txt.Font = new Font(tb_txt.Font.FontFamily, fontSize);
            SetControlSize();
        }
        #endregion

        #region 事件
        [Description("文本改变时触发"), Category("附加属性")]
        public event EventHandler ValueChanged;
        protected virtual void OnValueChanged(object sender, EventArgs e)
        {
            // Uses this control as the sender whatever sender is passed in.
            ValueChanged?.Invoke(this, e);
        }

        /// <summary>
        /// 按键按下时对外通知键值，可能需要外部处理。
        /// </summary>
        public event KeyHandler KeyChanged;

        /// <summary>
        /// 鼠标长按增长控制事件响应，长按的时候需要单次设置会出现四次设置。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Tm_Tick(object sender, EventArgs e)
        {
            // Ticks are 100-nanosecond units. Once more than 100 of them have passed since the
            // press, the repeat interval becomes 20 ms, so the value keeps stepping quickly while
            // the button is held.
            if (DateTime.Now.Subtract(time).Ticks > 100)
            {
                tm.Interval = 20;
            }
            // Each tick takes one normal or large step through SetValue in the held direction;
            // when _cbtn is 0 the tick does nothing.
            if (_cbtn == -1)
            {
                SetValue(false, e);
            }
            else if (_cbtn == 1)
            {
                SetValue(true, e);
            }
        }

        #region 文本框Event
        private void Tb_txt_GotFocus(object sender, EventArgs e)
        {
            // Read-only boxes keep their normal color and text on focus.
            if (tb_txt.ReadOnly) return;
            tb_txt.ForeColor = Color.Red;  //获取焦点时设置文字颜色
            if (_unit != "")
            {
                // Removes the unit so the user edits only the number. OnGotFocus then runs and,
                // for a non-empty unit, rewrites the text from _value.
                tb_txt.Text = tb_txt.Text.Replace(_unit, "");
            }
            _focus = true;
            OnGotFocus(e);
        }
        private void Tb_txt_LostFocus(object sender, EventArgs e)
        {
            // Resets the click counter so the next click after refocusing selects all text again.
            clickNum = 0;
            OnLostFocus(e);
        }
        protected override void OnGotFocus(EventArgs e)
        {
            _focus = true;
            if (!tb_txt.ReadOnly)
            {
                if (_unit != "")
                {
                    string grs = "0.".PadRight(_places + 2, '0');
                    // Reformats from the stored _value rather than the typed text, followed by the
                    // unit.
                    tb_txt.Text = _value.ToString(grs) + _unit;
                }
                _focus = true;
            }
        }
        protected override void OnLostFocus(EventArgs e)
        {
            _focus = false;
        }

        private void Tb_txt_Validated(object sender, EventArgs e)
        {
            // Undoes the red editing color applied in Tb_txt_GotFocus.
            tb_txt.ForeColor = base.ForeColor;  //还原底层文本框字体颜色
            float tempvalue = _value;
            string strtempvalue = _value.ToString();
            if (tb_txt.Text != "")
            {
                if (_unit != "")
                {
                    // Strips the unit so that text like "-12.50 dB" parses as -12.50. An empty box
                    // leaves strtempvalue as the current value.
                    strtempvalue = tb_txt.Text.Replace(_unit, "");
                }
                else
                {
                    strtempvalue = tb_txt.Text;
                }
            }
            // Unparseable input falls back to the current value, so bad text is simply replaced by
            // the last good number.
            if (!float.TryParse(strtempvalue, out tempvalue))
            {
                tempvalue = _value;
            }
            // Clamps to the range and then rounds to _places decimals. For example, typing 5 with
            // max 0 stores 0, and typing -3.456 with two places stores -3.46.
            if (tempvalue > _maxValue)
            {
                tempvalue = _maxValue;
            }
            else if (tempvalue < _minValue)
            {
                tempvalue = _minValue;
            }
            string grs = "0.".PadRight(_places + 2, '0');
            tempvalue = (float)Convert.ToDecimal(tempvalue.ToString(grs));
            if (tempvalue == _minValue && _minValueText != "")
            {
                tb_txt.Text = _minValueText;
            }
            else
            {
                tb_txt.Text = tempvalue.ToString(grs) + _unit;
            }
            // ValueChanged is raised only when the clamped, rounded value differs from the stored
            // one. OnValidated then raises this control's Validated event.
            if (_value != tempvalue)
            {
                _value = tempvalue;
                ValueChanged?.Invoke(this, e);
            }
            this.OnValidated(e);
        }
        private void Tb_txt_Click(object sender, EventArgs e)
        {
            _focus = true;
            if (clickNum == 0)
            {//第一次点击文本框需要全选
                // Selects everything on the first click after focus is gained, so typing replaces
                // the old number.
                tb_txt.SelectAll();
                clickNum++;
            }
            this.OnClick(e);
        }
        private void Tb_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (!tb_txt.ReadOnly)
            {
                int kv = e.KeyValue;
                if (kv == 33 || kv == 38)
                {//上键需要增加量   33:PageUp  38:方向上键
                    SetValue(true, e);
                }
                else if (kv == 34 || kv == 40)
                {//下键需要减少量  34:PageDown  40:方向下键
                    SetValue(false, e);
                }
                else if (kv == 13)
                {//回车键触发时，相当于丢失了焦点。
                    // Enter runs the same parse, clamp and format path as leaving the box, while
                    // focus stays in the box.
                    Tb_txt_Validated(tb_txt, e);
                }
                // KeyChanged is raised for every key while the box is editable, after the built-in
                // key handling, and carries the raw KeyValue.
                KeyChanged?.Invoke(this, kv);
            }
            // Forwards the inner box's KeyDown so handlers attached to this control see the same
            // keys.
            base.OnKeyDown(e);
        }
        private void Tb_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            int kc = Convert.ToInt32(e.KeyChar);
            base.OnKeyPress(e);
        }
        private void Tb_txt_KeyUp(object sender, KeyEventArgs e)
        {
            base.OnKeyUp(e);
        }
        private void Tb_txt_MouseWheel(object sender, MouseEventArgs e)
        {
            if (!tb_txt.ReadOnly)
            {
                bool isadd = false;
                // A positive Delta (wheel away from the user) increases the value; zero or
                // negative decreases it.
                if (e.Delta > 0)
                {
                    isadd = true;
                }
                SetValue(isadd, e);
            }
        }

        /// <summary>
        /// 设置文本框的具体值
        /// </summary>
        /// <param name="isAdd">加或减</param>
        private void SetValue(bool isAdd, EventArgs e)
        {
            float tempvalue;
            tempvalue = _value;
            // The step size depends on IsLargeChange: LargeIncrement when it is set, otherwise
            // Increment. Only the limit on the side being moved toward is checked.
            if (isAdd)
            {//上键需要增加量
                if (_isLargeChange)
                {//特殊设置大调整量
                    tempvalue += _largeIncrement;
                }
                else
                {//正常调整量
                    tempvalue += _increment;
                }
                if (tempvalue > _maxValue)
                {
                    tempvalue = _maxValue;
                }
            }
            else
            {//下键需要减少量
                if (_isLargeChange)
                {//特殊设置大调整量
                    tempvalue -= _largeIncrement;
                }
                else
                {//正常调整量
                    tempvalue -= _increment;
                }
                if (tempvalue < _minValue)
                {
                    tempvalue = _minValue;
                }
            }
            // Rounds after clamping. For example, at -59.95 with step 0.1 going down, -60.05 is
            // clamped to -60 and formatted as "-60.00". That differs from -59.95, so the text
            // updates and ValueChanged fires.
            string grs = "0.".PadRight(_places + 2, '0');
            tempvalue = (float)Convert.ToDecimal(tempvalue.ToString(grs));
            if (tempvalue != _value)
            {//进行了真正的调整输出
                _value = tempvalue;
                SetText(grs);
                ValueChanged?.Invoke(this, e);
            }
        }

        #endregion

        #region 重绘
        protected virtual EMouseState MouseState
        {
            get { return _mouseState; }
            set
            {
                // Every assignment invalidates, so each mouse move over the control causes a
                // repaint.
                _mouseState = value;
                this.Invalidate();
            }

        }

        /// <summary>
        /// mouse事件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            MouseState = EMouseState.Move;

            if (tb_txt.ReadOnly) return;

            if (_showUpDown)
            {
                // Shows the hand cursor over either arrow zone. It is reset only in OnMouseLeave,
                // not when the pointer moves back over the text area.
                if (DownArrowButtonRect.Contains(e.Location) || UpArrowButtonRect.Contains(e.Location))
                {
                    this.Cursor = Cursors.Hand;
                }
            }
        }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            MouseState = EMouseState.Down;
            // Any press on the control moves keyboard focus into the inner box, even when it lands
            // on an arrow zone.
            tb_txt.Focus();
            if (tb_txt.ReadOnly) return;
            if (e.Button != MouseButtons.Left) return;
            if (_showUpDown)
            {
                float tempvalue = _value;
                _cbtn = 0;
                if (DownArrowButtonRect.Contains(e.Location))
                {
                    _downSpinMouseState = EMouseState.Down;
                    // Arrow presses always use the normal Increment, even when IsLargeChange is
                    // set, and clamp to the limits before the Value setter rounds.
                    if ((Value - _increment) >= _minValue)
                    {
                        tempvalue = tempvalue - _increment;
                    }
                    else
                    {
                        tempvalue = _minValue;
                    }
                    _cbtn = -1;
                }
                else if (UpArrowButtonRect.Contains(e.Location))
                {
                    _upSpinMouseState = EMouseState.Down;
                    if ((Value + _increment) <= _maxValue)
                    {
                        tempvalue = tempvalue + _increment;
                    }
                    else
                    {
                        tempvalue = _maxValue;
                    }
                    _cbtn = 1;
                }

                // The comparison uses the unrounded step, so ValueChanged follows the Value
                // assignment, which has already rounded and updated the text.
                if (tempvalue != _value)
                {
                    Value = tempvalue;
                    ValueChanged?.Invoke(this, e);
                }
                // Records the press time and starts auto-repeat even if the press missed both
                // zones. In that case _cbtn is 0 and the ticks do nothing.
                time = DateTime.Now;
                tm.Enabled = true;
            }
        }
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            MouseState = EMouseState.Up;
            if (tb_txt.ReadOnly) return;
            // Stopping the timer and restoring 200 ms makes the first repeat of the next press
            // wait that long again.
            tm.Enabled = false;
            tm.Interval = 200;
            if (_showUpDown)
            {
                // Clears the pressed look so both triangles redraw at full size on the repaint the
                // MouseState setter queued.
                _downSpinMouseState = EMouseState.Up;
                _upSpinMouseState = EMouseState.Up;
            }
        }
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            MouseState = EMouseState.Leave;
            this.Cursor = Cursors.Default;
            // Dragging out of the control while holding an arrow also stops auto-repeat.
            tm.Enabled = false;
            tm.Interval = 200;
        }

        protected override void OnPaint(PaintEventArgs p)
        {
            base.OnPaint(p);
            Graphics g = p.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            DrawEditBoxBackground(g);
            if (_showUpDown)
            {
                DrawArrowButton(g, true);
                DrawArrowButton(g, false);
            }
        }

        /// <summary>
        /// 大小变化事件
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // Keeps the control at least 2 px taller than the inner box so it is never clipped
            // vertically.
            if (this.Height < tb_txt.Height + 2)
            {
                this.Height = tb_txt.Height + 2;
            }

            SetControlSize();
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            tb_txt.BackColor = this.BackColor;
        }

        protected override void OnForeColorChanged(EventArgs e)
        {
            base.OnForeColorChanged(e);
            tb_txt.ForeColor = this.ForeColor;
        }

        private void SetControlSize()
        {
            if (_showUpDown)
            {
                // Leaves room for the two square arrow zones, each as wide as the control is high.
                // With the designer sizes of 124×48, the box is 124 − 96 − 2 = 26 px wide and is
                // centered at x = 49.
                tb_txt.Width = this.Width - this.Height * 2 - 2;
                tb_txt.Location = new Point((this.Width - tb_txt.Width) / 2, (this.Height - tb_txt.Height) / 2);
            }
            else
            {
                tb_txt.Width = this.Width - 4;
                tb_txt.Location = new Point((this.Width - tb_txt.Width) / 2, (this.Height - tb_txt.Height) / 2);
            }
        }

        /// <summary>
        /// 绘制文本框边框
        /// </summary>        
        private void DrawEditBoxBackground(Graphics g)
        {
            Rectangle rect = EditBoxBackgroundRect;
            Pen pen_border = new Pen(_borderColor);
            pen_border.Width = _penwidth;
            if (_showBorder)
            {
                GraphicsPath gp = GraphicsPathHelper.CreatePath(rect, _radius, _roundStyle, true);
                g.DrawPath(pen_border, gp);
            }
            if (_showUpDown)
            {
                // Divider lines sit at x = Height and x = Width − Height, the inner edges of
                // UpArrowButtonRect and DownArrowButtonRect.
                g.DrawLine(pen_border, new Point(this.Height, 0), new Point(this.Height, this.Height));
                g.DrawLine(pen_border, new Point(this.Width - this.Height, 0), new Point(this.Width - this.Height, this.Height));
            }
        }

        /// <summary>
        /// 绘制箭头
        /// </summary>       
        /// <param name="isUp">true为向上的箭头，其他为false</param>
        private void DrawArrowButton(Graphics g, bool isUp)
        {
            SolidBrush sb = new SolidBrush(_arrowColor);
            if (isUp)
            {
                Rectangle upratcptrect = UpArrowButtonRect;
                if (_upSpinMouseState == EMouseState.Down)
                {
                    // Rectangle is a struct, so shrinking this local copy by 2 px on every side
                    // draws a smaller triangle while pressed without changing the hit-test
                    // rectangle.
                    upratcptrect.Inflate(-2, -2);
                    GraphicsPath gp = GraphicsPathHelper.CreateUpTriAnglePath(upratcptrect);
                    g.FillPath(sb, gp);
                }
                else
                {
                    GraphicsPath gp = GraphicsPathHelper.CreateUpTriAnglePath(upratcptrect);
                    g.FillPath(sb, gp);
                }
            }
            else
            {
                Rectangle dwntratcptrect = DownArrowButtonRect;
                if (_downSpinMouseState == EMouseState.Down)
                {
                    dwntratcptrect.Inflate(-2, -2);
                    GraphicsPath gp = GraphicsPathHelper.CreateDownTriAnglePath(dwntratcptrect);
                    g.FillPath(sb, gp);
                }
                else
                {
                    GraphicsPath gp = GraphicsPathHelper.CreateDownTriAnglePath(dwntratcptrect);
                    g.FillPath(sb, gp);
                }
            }
        }
        #endregion

        #region Rect

        protected virtual Rectangle UpArrowButtonRect
        {
            get
            {
                // The increasing (up-arrow) zone is the square at the left end of the control.
                return new Rectangle(0, 0, this.Height, this.Height);
            }
        }

        protected virtual Rectangle DownArrowButtonRect
        {
            get
            {
                // The decreasing (down-arrow) zone is the square at the right end of the control.
                return new Rectangle(this.Width - this.Height, 0, this.Height, this.Height);
            }
        }

        protected virtual Rectangle EditBoxBackgroundRect
        {
            get
            {
                if (_showUpDown)
                {
                    // With arrows shown, the border covers the full control bounds; otherwise it
                    // uses the client area.
                    return new Rectangle(0, 0, this.Width, this.Height);
                }
                else
                {
                    return this.ClientRectangle;
                }
            }
        }
        #endregion
        #endregion
        private void SetText(string f)
        {
            // While the inner box has focus the unit is left off, so the user edits a bare number;
            // otherwise the unit is appended.
            if (_value == _minValue && _minValueText != "")
            {
                tb_txt.Text = _minValueText;
            }
            else
            {
                if (tb_txt.Focused)
                {
                    tb_txt.Text = _value.ToString(f);
                }
                else
                {
                    tb_txt.Text = _value.ToString(f) + _unit;
                }
            }
        }
        protected override void Dispose(bool disposing)
        {
            // Disposes the component container when one exists, then lets the base class dispose
            // child controls.
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the borderless, center-aligned inner TextBox anchored on all sides and adds it
        /// as the only child. It also sets the initial size and background color that
        /// SetControlSize and OnBackColorChanged later adjust.
        /// </summary>
        private void InitializeComponent()
        {
            this.tb_txt = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // tb_txt
            // 
            this.tb_txt.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_txt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_txt.Font = new System.Drawing.Font("微软雅黑", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_txt.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.tb_txt.Location = new System.Drawing.Point(8, 10);
            this.tb_txt.Margin = new System.Windows.Forms.Padding(6);
            this.tb_txt.Name = "tb_txt";
            this.tb_txt.Size = new System.Drawing.Size(110, 27);
            this.tb_txt.TabIndex = 0;
            this.tb_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TextBoxEx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(31)))), ((int)(((byte)(47)))));
            this.Controls.Add(this.tb_txt);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "TextBoxEx";
            this.Size = new System.Drawing.Size(124, 48);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// Signature of KeyChanged: the int is the KeyEventArgs.KeyValue of the key pressed in the
        /// inner box.
        /// </summary>
        public delegate void KeyHandler(object sender, int value);
    }
}
