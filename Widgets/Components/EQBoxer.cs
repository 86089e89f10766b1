/*
 * Implements one equalizer band as a user control with frequency, Q and gain boxes, a gain track
 * bar and a bypass toggle. The track bar stores gain in hundredths, and its handlers and the gain
 * box's handlers copy the value across to keep both in step. Before raising ValueChanged or
 * BarClicked, each handler records in EQValueType which parameter changed, so listeners read it
 * inside the event. OnSizeChanged lays out the children in proportion to the control and computes
 * the title rectangle and font that OnPaint then uses.
 */
using Widgets.BaseWidgets;
using Widgets.Controls;
using Widgets.Enums;
using Widgets.Helpers;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Widgets.Components
{
    public partial class EQBoxer : UserControl
    {
        #region private field
        /// <summary>
        /// Corner radius of the rounded background path built in OnPaint.
        /// </summary>
        private int _radius = 14;
        /// <summary>
        /// Gain in the gain box's units; the track bar holds the same value times 100.
        /// </summary>
        private float _value;
        private bool _isActive;
        private int _places = 1;
        private string _title = "1";
        private bool _isDpiScale;
        /// <summary>
        /// Parameter touched last; set just before each ValueChanged or BarClicked is raised.
        /// </summary>
        private EQType _eqType = EQType.ByPass;
        /// <summary>
        /// Title strip below the track bar, computed in OnSizeChanged; stays Empty until a resize
        /// with a non-empty title.
        /// </summary>
        private Rectangle rect = Rectangle.Empty;
        #endregion

        #region constructor function
        public EQBoxer()
        {
            this.InitializeComponent();
            // OnPaint owns the whole surface with double buffering, and ResizeRedraw repaints on
            // every resize.
            this.SetStyle(ControlStyles.UserPaint
                    | ControlStyles.ResizeRedraw
                    | ControlStyles.SupportsTransparentBackColor
                    | ControlStyles.AllPaintingInWmPaint
                    | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
            #region Event
            tBar.Bar.MouseUp += TBar_MouseUp;
            tBar.Bar.MouseDown += TBar_MouseDown;
            tBar.Bar.ValueChanged += TBar_ValueChanged;
            edt_gain.ValueChanged += Gain_ValueChanged;
            edt_gain.KeyPress += EdtGain_KeyPress;
            edt_gain.Click += Gain_Clicked;
            edt_gain.KeyChanged += TextBox_KeyChanged;
            edt_hz.ValueChanged += Hz_ValueChanged;
            edt_hz.Click += Hz_Clicked;
            edt_hz.KeyChanged += TextBox_KeyChanged;
            edt_q.ValueChanged += Q_ValueChanged;
            // The Q box shares the frequency box's click handler, so clicking it reports
            // EQType.Fc.
            edt_q.Click += Hz_Clicked;
            edt_q.KeyChanged += TextBox_KeyChanged;
            btn_pass.Click += BtnPass_Clicked;
            #endregion
        }
        #endregion

        #region public property
        [DefaultValue(4), Description("圆弧大小"), Category("附加属性")]
        public int Radius
        {
            get { return _radius; }
            set
            {
                if (_radius != value)
                {
                    // Values below 1 are stored as 1.
                    _radius = value < 1 ? 1 : value;
                }
            }
        }
        [Description("频段名"), Category("附加属性")]
        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }
        [Description("增益的值"), Category("附加属性")]
        public float Value
        {
            get { return _value; }
            set
            {
                // Writes to both the gain box and the bar, e.g. 3.5 becomes bar value 350; the
                // setter itself neither raises ValueChanged nor changes EQValueType.
                _value = value;
                edt_gain.Value = _value;
                tBar.Bar.Value = Convert.ToInt32(_value * 100);
            }
        }
        [Description("屏幕是否DPI缩放"), Category("附加属性")]
        public bool IsDPIScale
        {
            get { return _isDpiScale; }
            set { _isDpiScale = value; }
        }
        [Description("改变值的类型"), Category("附加属性")]
        public EQType EQValueType
        {
            // Read-only; only the internal handlers change it.
            get { return _eqType; }
        }
        [DefaultValue(1), Description("指定显示增益的小数位"), Category("附加属性")]
        public virtual int Places
        {
            get { return _places; }
            set
            {
                // A negative value shows an error box and keeps the previous value.
                if (value < 0)
                {
                    MessageBox.Show("小数位显示不能小于0！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                _places = value;
                this.edt_gain.Places = _places;
            }
        }
        [Description("频率的值"), Category("附加属性")]
        public float Fc
        {
            get { return this.edt_hz.Value; }
            set { this.edt_hz.Value = value; }
        }
        [Description("Q值"), Category("附加属性")]
        public float Q
        {
            get { return this.edt_q.Value; }
            set { this.edt_q.Value = value; }
        }
        [Description("直通值"), Category("附加属性")]
        public bool ByPass
        {
            get { return this.btn_pass.Checked; }
            set { this.btn_pass.Checked = value; }
        }
        [Description("当前控件是否被选中"), Category("附加属性")]
        public bool IsActive
        {
            get { return _isActive; }
            set
            {
                _isActive = value;
                if (_isActive)
                {
                    // Active state tints the three boxes; inactive resets them to the control's
                    // own BackColor.
                    this.edt_hz.BackColor = Color.FromArgb(77, 183, 186);
                    this.edt_q.BackColor = Color.FromArgb(71, 172, 178);
                    this.edt_gain.BackColor = Color.FromArgb(72, 171, 184);
                }
                else
                {
                    this.edt_hz.BackColor = this.BackColor;
                    this.edt_q.BackColor = this.BackColor;
                    this.edt_gain.BackColor = this.BackColor;
                }
                // Repaints at once so OnPaint switches between gradient and flat fill.
                this.Refresh();
            }
        }
        #endregion

        #region public method
        public void IsGEQ(bool isGEQ)
        {
            // True enables the frequency and Q boxes; false leaves only gain and the bar editable.
            this.edt_hz.Enabled = isGEQ;
            this.edt_q.Enabled = isGEQ;
        }
        public void SetFocus(bool isLeft)
        {
            // Left focuses the gain box, the last in the hz, Q, gain order; otherwise the first,
            // the frequency box.
            if (isLeft)
                edt_gain.Focus();
            else
                edt_hz.Focus();
        }
        #endregion

        #region public event
        [Description("控件的Value值改变时触发"), Category("附加属性")]
        public event EventHandler ValueChanged;
        [Description("控件点击时触发"), Category("附加属性")]
        public event EventHandler BarClicked;
        [Description("键盘按键改变时触发"), Category("附加属性")]
        public event TextBoxEx.KeyHandler KeyChanged;
        [Description("点击TrackBar上的画片松开鼠标时触发"), Category("附加属性")]
        public event MouseEventHandler BarMouseUp;
        #endregion

        #region private event
        private void TBar_MouseUp(object sender, MouseEventArgs e)
        {
            BarMouseUp?.Invoke(this, e);
        }
        private void TBar_ValueChanged(object sender, decimal v)
        {
            // Builds a format of "0." plus _places zeros: _places 1 gives "0.0", 2 gives "0.00".
            string pad = "0.".PadRight(_places + 2, '0');
            // Bar value is in hundredths: v 1234 gives 12.34, formatted as "12.3" and parsed back
            // to 12.3 when _places is 1.
            _value = float.Parse((((int)v) / 100.0f).ToString(pad));
            float oldValue = edt_gain.Value;
            this.edt_gain.Value = _value;
            // Raises only when the rounded gain actually differs, so bar moves within one rounding
            // step stay silent.
            if (oldValue != _value)
            {
                _eqType = EQType.Gain;
                ValueChanged?.Invoke(this, new EventArgs());
            }

        }
        private void TBar_MouseDown(object sender, MouseEventArgs e)
        {
            // Marks gain and raises BarClicked on press, before any value change.
            _eqType = EQType.Gain;
            BarClicked?.Invoke(this, e);
        }
        private void Gain_Clicked(object sender, EventArgs e)
        {
            BarClicked?.Invoke(this, e);
        }
        // Gain文本框值改变事件
        private void Gain_ValueChanged(object sender, EventArgs e)
        {
            _value = edt_gain.Value;
            // When the box already equals bar/100, the change came from TBar_ValueChanged, so
            // nothing is echoed back and ValueChanged is not raised a second time.
            if (_value != tBar.Bar.Value / 100.0f)
            {
                // Convert.ToInt32 rounds to the nearest hundredth of the bar scale, e.g. 2.5 gives
                // 250.
                tBar.Bar.Value = Convert.ToInt32(_value * 100);
                _eqType = EQType.Gain;
                ValueChanged?.Invoke(this, e);
            }
        }
        private void EdtGain_KeyPress(object sender, KeyPressEventArgs e)
        {
            _eqType = EQType.Gain;
            // Every key press in the gain box raises ValueChanged as gain, even if the value is
            // unchanged, then raises this control's own KeyPress with the same arguments.
            ValueChanged?.Invoke(this, e);
            base.OnKeyPress(e);
        }
        // 文本框键盘响应事件
        private void TextBox_KeyChanged(object sender, int keyValue)
        {
            bool isLeft = false;
            // 37 is the Left arrow; any other key code is ignored here.
            if (keyValue == 13 || keyValue == 39)  // [Enter] and [Right]
                isLeft = false;
            else if (keyValue == 37)
                isLeft = true;
            else
            {
                return;
            }
            // Focus moves hz, Q, gain with Right or Enter and back with Left; keys that would
            // leave either end, Left on hz or Right/Enter on gain, go out through KeyChanged so
            // the parent can move to a neighbouring band.
            TextBoxEx _selTextBox = sender as TextBoxEx;
            if (_selTextBox.Equals(edt_q))
            {
                if (isLeft)
                    edt_hz.Focus();
                else
                    edt_gain.Focus();
            }
            else if ((_selTextBox.Equals(edt_hz) && !isLeft) || (_selTextBox.Equals(edt_gain) && isLeft))
            {
                edt_q.Focus();
            }
            else
                KeyChanged?.Invoke(this, keyValue);
        }
        // 频段值改变事件
        private void Hz_ValueChanged(object sender, EventArgs e)
        {
            _eqType = EQType.Fc;
            ValueChanged?.Invoke(this, e);
        }
        private void Hz_Clicked(object sender, EventArgs e)
        {
            // A box click raises both ValueChanged and BarClicked.
            _eqType = EQType.Fc;
            ValueChanged?.Invoke(this, e);
            BarClicked?.Invoke(this, e);
        }
        // Q值改变
        private void Q_ValueChanged(object sender, EventArgs e)
        {
            _eqType = EQType.Q;
            ValueChanged?.Invoke(this, e);
        }
        // 通过
        private void BtnPass_Clicked(object sender, EventArgs e)
        {
            // Listeners read the new state through ByPass, which reflects the button's Checked
            // value.
            _eqType = EQType.ByPass;
            ValueChanged?.Invoke(this, e);
            BarClicked?.Invoke(this, e);
        }
        // 当控件Size改变时刷新
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // Skips layout while the control has no area.
            if (this.Width < 1 || this.Height < 1)
                return;
            // Used only to measure fonts; disposed on both exit paths below.
            Graphics g = this.CreateGraphics();
            // Factors reproduce the designer layout at 68x344: button 0.5*68 = 34 wide at x
            // 0.38235*68 = 26, y 0.01163*344 = 4.
            int width = (int)(this.Width * 0.5f);
            int height = width;
            int x = (int)(this.Width * 0.38235f);
            int y = (int)(this.Height * 0.01163f);
            this.btn_pass.Size = new Size(width, height);
            this.btn_pass.Location = new Point(x, y);
            width = this.Width - 2;
            // Box height 0.10465*344 = 36; boxes sit at y 36, 74 and 116 at that height.
            height = (int)(this.Height * 0.10465f);
            x = (this.Width - width) / 2;
            y = (int)(this.Height * 0.10465f);
            var boxSize = new Size(width, height);
            // Only with DPI scaling is the gain box font fitted to the box size, then shared by
            // the other two boxes.
            if (_isDpiScale)
            {
                FontZoomHelper.ZoomFontTextBoxEx(g, this.edt_gain, boxSize);
                this.edt_hz.Font = this.edt_gain.Font;
                this.edt_q.Font = this.edt_gain.Font;
            }
            this.edt_hz.Size = boxSize;
            this.edt_hz.Location = new Point(x, y);
            y = (int)(this.Height * 0.2151f);
            this.edt_q.Size = boxSize;
            this.edt_q.Location = new Point(x, y);
            y = (int)(this.Height * 0.3372f);
            this.edt_gain.Size = boxSize;
            this.edt_gain.Location = new Point(x, y);
            // Bar becomes 64x168 at (2,154) at the designer size.
            width = (int)(this.Width * 0.9412f);
            height = (int)(this.Height * 0.48837f);
            x = (int)(this.Width * 0.02941f);
            y = (int)(this.Height * 0.44767f);
            this.tBar.Size = new Size(width, height);
            this.tBar.Location = new Point(x, y);
            // With no title, rect and Font stay unchanged; OnPaint returns early in this case too.
            if (string.IsNullOrEmpty(_title))
            {
                g.Dispose();
                return;
            }
            // Title strip spans from the bar's bottom to the control's bottom, and the font is
            // scaled to fit its height.
            rect = new Rectangle(0, tBar.Bottom, this.Width, this.Height - tBar.Bottom);
            this.Font = FontZoomHelper.ZoomFontRectangleByHeight(g, rect, _title, this.Font);
            g.Dispose();
            // Invalidate(false) repaints this control without its children.
            this.Invalidate(false);
        }
        // 绘制背景和频段名
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // An empty title skips the background fill as well as the text.
            if (string.IsNullOrEmpty(_title))
                return;
            var g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            var r = this.ClientRectangle;
            // Rounded path over the whole client area using _radius.
            var path = GraphicsPathHelper.CreatePath(r, _radius, RoundStyle.All, true);
            if (this._isActive)
            {
                // Active fill is a vertical gradient from the top to the client bottom.
                LinearGradientBrush brush = new LinearGradientBrush(new Point(1, 1), new Point(1, r.Bottom), Color.FromArgb(85, 200, 197), Color.FromArgb(31, 91, 125));
                g.FillPath(brush, path);
            }
            else
            {
                SolidBrush redBrush = new SolidBrush(this.BackColor);
                g.FillPath(redBrush, path);
            }
            // Draws the title centred in the strip computed by OnSizeChanged.
            RenderHelper.RenderText(g, rect, ContentAlignment.MiddleCenter, this.Font, this.ForeColor, _title);
        }
        #endregion
    }
}
