/*
 * A compact WinForms delay editor: a rounded panel with a header band showing a channel name,
 * speaker name and side label, and an embedded TextBoxEx that edits one numeric delay. The delay,
 * its limits and its step are always kept in milliseconds, and MsToOther converts each one for the
 * editor whenever it or Unit changes. Edits coming back from the editor pass through OtherToMs in
 * Delay_ValueChanged before ValueChanged is raised. OnSizeChanged computes the header rectangle
 * and the editor's size and position, which OnPaint then reuses. Link selects one of four images
 * that OnPaint draws over the header.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Widgets.Controls;
using Widgets.Enums;
using Widgets.Helpers;

namespace Widgets.Components
{
    public class DelayRegulator : UserControl
    {
        #region Private properties

        /// <summary>
        /// Current delay in milliseconds, whatever unit the editor displays.
        /// </summary>
        private float _value;
        /// <summary>
        /// Lower limit in milliseconds; it is converted for the editor by MinValue and Unit.
        /// </summary>
        private float _minValue;
        private int _link;
        private bool _isActive;
        private bool _isDpiScale;
        private Image _img;
        private Image _lockImg1;
        private Image _lockImg2;
        private Image _lockImg3;
        private Image _lockImg4;
        private Units _unit;
        private IContainer components;

        private float _penwidth = 1.0f;
        private float _fs = 48.0f;
        /// <summary>
        /// Upper limit in milliseconds; it starts at 50, matching the editor's designer setting.
        /// </summary>
        private float _maxValue = 50.0f;
        /// <summary>
        /// Step size in milliseconds, converted for the editor like the limits.
        /// </summary>
        private float _stepvalue = 0.01f;
        private int _radius = 4;
        private int _places = 2;
        private string _chn = "IN 1";
        private string _speaker = "全频";
        private string _side = "前左";
        private Color _borderColor = Color.FromArgb(200, 128, 208, 255);
        private Color _inactiveColor = Color.FromArgb(36, 46, 58);
        private Color _activeColor = Color.FromArgb(54, 104, 131);
        private RoundStyle _roundStyle = RoundStyle.All;
        private Font _subfont = new Font("微软雅黑", 7.5f);
        private ContentAlignment _textAlign = ContentAlignment.MiddleCenter;
        /// <summary>
        /// Header band rectangle, set in OnSizeChanged and read by OnPaint; it stays Empty until
        /// the first non-zero resize.
        /// </summary>
        private Rectangle trect = Rectangle.Empty;

        private TextBoxEx edt_delay;

        #endregion

        #region Public properties

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Appearance")]
        [Description("字体位置")]
        public ContentAlignment TextAlign
        {
            get
            {
                return _textAlign;
            }
            set
            {
                if (_textAlign != value)
                {
                    _textAlign = value;
                    Invalidate();
                }
            }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Appearance")]
        [Description("字体位置")]
        public Font SubFont
        {
            get { return _subfont; }
            set { _subfont = value; Invalidate(); }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Appearance")]
        [Description("声道名称")]
        public string ChannelName
        {
            get { return _chn; }
            set
            {
                if (_chn == value)
                    return;

                _chn = value;
                Invalidate(false);
            }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Appearance")]
        [Description("扬声器类型")]
        public string SpeakerName
        {
            get { return _speaker; }
            set
            {
                if (_speaker == value)
                    return;

                _speaker = value;
                Invalidate();
            }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Appearance")]
        [Description("扬声器位置")]
        public string Side
        {
            get { return _side; }
            set {
                if (_side == value)
                    return;

                _side = value;
                Invalidate();        
            }
        }

        public Widgets.Enums.Units Unit
        {
            get { return _unit; }
            set
            {
                _unit = value;
                // Only the suffix text changes here; the default branch covers FT and any other
                // Units value.
                switch(_unit)
                {
                    case Widgets.Enums.Units.MS:
                        edt_delay.Unit = " ms";
                        break;
                    case Widgets.Enums.Units.CM:
                        edt_delay.Unit = " cm";
                        break;
                    default:
                        edt_delay.Unit = " ft";
                        break;
                }
                
                // Limits, step and value are stored in milliseconds and converted for the editor
                // here. _unit must be assigned first because MsToOther reads it. Example: the 50
                // ms default maximum shows as about 1732.8 cm or 56.7 ft.
                edt_delay.MaxValue = MsToOther(_maxValue);
                edt_delay.MinValue = MsToOther(_minValue);
                edt_delay.Increment = MsToOther(_stepvalue);
                edt_delay.Value = MsToOther(_value);
            }
        }

        [Description("是否激活")]
        [Category("附加属性")]
        public bool IsActive
        {
            get { return _isActive; }
            // Setting true also moves keyboard focus into the editor. The repaint switches the
            // header between the gradient fill and the solid fill.
            set { _isActive = value;
            if (_isActive)
            {
                edt_delay.Focus();
            }
                Invalidate(false); }
        }

        [Description("屏幕是否DPI缩放")]
        [Category("附加属性")]
        public bool IsDPIScale
        {
            get { return _isDpiScale; }
            set { _isDpiScale = value;}
        }

        [DefaultValue(typeof(Color), "128, 208, 255")]
        [Description("边框色")]
        [Category("附加属性")]
        public Color BorderColor
        {
            get { return _borderColor; }
            set { _borderColor = value; Invalidate(); }
        }

        [DefaultValue(4)]
        [Description("画笔宽度")]
        [Category("附加属性")]
        public float PenWidth
        {
            get { return _penwidth; }
            set
            {
                if (_penwidth != value)
                {
                    // Values below 1 are stored as 1. The comparison above uses the raw value, so
                    // 0.5 is compared against the stored 1.
                    _penwidth = value < 1f ? 1f : value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Read only by GetValidValue; nothing here changes how the editor or the painting behaves.
        /// </summary>
        [Description("延时采样频率")]
        [Category("附加属性")]
        public float Fs
        {
            get { return _fs; }
            set { _fs = value; }
        }

        [DefaultValue(0)]
        [Description("当前值")]
        [Category("附加属性")]
        public float Value
        {
            get { return _value; }
            set
            {
                // _value is assigned before the editor. If the editor echoes the change back,
                // Delay_ValueChanged converts it to the same milliseconds and drops it at its
                // equality check, so setting Value from code raises no ValueChanged.
                if (_value == value)
                    return;
                _value = value;
                edt_delay.Value = MsToOther(_value);
            }
        }

        [DefaultValue(0)]
        [Description("最大值")]
        [Category("附加属性")]
        public float MaxValue
        {
            get { return _maxValue; }
            set
            {
                _maxValue = value;
                edt_delay.MaxValue = MsToOther(_maxValue);
            }
        }

        [Description("最小值")]
        [Category("附加属性")]
        public float MinValue
        {
            get { return _minValue; }
            set
            {
                _minValue = value;
                edt_delay.MinValue = MsToOther(_minValue);
            }
        }

        [DefaultValue(0.01f)]
        [Description("步进值")]
        [Category("附加属性")]
        public float Increment
        {
            get { return _stepvalue; }
            set
            {
                _stepvalue = value;
                edt_delay.Increment = MsToOther(_stepvalue);
            }
        }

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
                    // The radius is clamped to at least 1. No repaint is requested here, so the
                    // new corners appear on the next paint.
                    _radius = value < 1 ? 1 : value;
                }
            }
        }

        [DefaultValue(2)]
        [Description("小数位数")]
        [Category("附加属性")]
        public int Places
        {
            get { return _places; }
            set { _places = value; edt_delay.Places = _places; }
        }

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
                }
            }
        }

        public int Link
        {
            set {
                 _link = value;
                // _img is chosen only when Link is assigned. A LinkImageN set afterwards is not
                // shown until Link is assigned again; 0 or any value outside 1 to 4 hides the
                // image.
                switch(_link)
                {
                    case 1:
                        _img = _lockImg1;
                        break;
                    case 2:
                        _img = _lockImg2;
                        break;
                    case 3:
                        _img = _lockImg3;
                        break;
                    case 4:
                        _img = _lockImg4;
                        break;
                    default:
                        _img = null;
                        break;
                }
                Invalidate(false);
            }
            get
            {
                return _link;
            }
        }

        [Description("联调图像")]
        [Category("附加属性")]
        public Image LinkImage1
        {
            get { return _lockImg1; }
            set
            {
                _lockImg1 = value;
            }
        }

        [Description("联调图像")]
        [Category("附加属性")]
        public Image LinkImage2
        {
            get { return _lockImg2; }
            set
            {
                _lockImg2 = value;
            }
        }

        [Description("联调图像")]
        [Category("附加属性")]
        public Image LinkImage3
        {
            get { return _lockImg3; }
            set
            {
                _lockImg3 = value;
            }
        }

        [Description("联调图像")]
        [Category("附加属性")]
        public Image LinkImage4
        {
            get { return _lockImg4; }
            set
            {
                _lockImg4 = value;
            }
        }

        public bool IsEnabled
        {
            // Write-only. It enables or disables only the editor; the surrounding control stays
            // enabled and still paints.
            set { edt_delay.Enabled = value; }
        }

        #endregion

        public DelayRegulator()
        {
            InitializeComponent();

            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw |
                ControlStyles.SupportsTransparentBackColor |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.OptimizedDoubleBuffer, true);

            this.UpdateStyles();

            // The handlers are attached after InitializeComponent, because edt_delay is created
            // there.
            edt_delay.ValueChanged += new EventHandler(Delay_ValueChanged);
            edt_delay.KeyChanged += new TextBoxEx.KeyHandler(TextBox_KeyChanged);
        }

        #region Protected methods

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (this.Width < 1 || this.Height < 1)
                return;

            // A temporary Graphics, needed only so the font helpers can measure text; it is
            // disposed below.
            Graphics g = this.CreateGraphics();

            // Example with the default 228x112 size: the header is (int)(112 * 0.39) = 43 pixels
            // tall.
            trect = new Rectangle(0, 0, this.Width, (int)(this.Height * 0.39f));

            // Default size gives (int)(228 * 0.614) = 139 by (int)(112 * 0.3958) = 44.
            Size size = new Size((int)(this.Width * 0.614f), (int)(this.Height * 0.3958f));

            if (_isDpiScale)
            {

                // When DPI scaling is on, the editor's font is fitted to the target size and the
                // control's font is fitted to the header height using the channel name. Both
                // happen before the size is applied.
                FontZoomHelper.ZoomFontTextBoxEx(g, edt_delay, size);
                this.Font = FontZoomHelper.ZoomFontRectangleByHeight(g, trect, _chn, this.Font);
            }

            // Size must be assigned before Location, because the vertical centring below reads
            // edt_delay.Height. Default size: x = (int)(228 * 0.3508) = 79, y = 43 + (112 - 43 -
            // 44) / 2 = 55, provided the editor keeps its 44 pixel height.
            edt_delay.Size = size;
            edt_delay.Location = new Point((int)(this.Width * 0.3508f), trect.Bottom + (this.Height - trect.Bottom - edt_delay.Height) / 2);
            g.Dispose();
            Invalidate(false);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;

            g.SmoothingMode = SmoothingMode.AntiAlias;
            Pen pen = new Pen(_borderColor, _penwidth);
            // The outer border follows the whole client area using the configured corner style.
            // The header path below rounds only its top corners.
            GraphicsPath roundpath = GraphicsPathHelper.CreatePath(this.ClientRectangle, _radius, _roundStyle, true);
            g.DrawPath(pen, roundpath);

            GraphicsPath mpath1 = GraphicsPathHelper.CreatePath(trect, _radius, RoundStyle.Top, true);
            // Divider line along the bottom edge of the header band.
            g.DrawLine(pen, 0, trect.Bottom, trect.Right, trect.Bottom);
            if (_isActive)
            {
                LinearGradientBrush brush = new LinearGradientBrush(new Point(1, 1), new Point(1, trect.Bottom), Color.FromArgb(85, 200, 197), Color.FromArgb(31, 91, 125));
                g.FillPath(brush, mpath1);
            }
            else
            {
                SolidBrush brush = new SolidBrush(Color.FromArgb(20, 32, 48));
                g.FillPath(brush, mpath1);
            }

            if (_img != null)
            {
                // The image is 17% by 17.8% of the control. At 228x112 that is 38 by 19 pixels,
                // centred at x = 95, y = 11.
                int sw = (int)(this.Width * 0.17f);
                int sh = (int)(this.Height * 0.178f);

                int sx = (this.Width - sw) / 2;
                // Controls whose Name contains "Adv" draw the image near the right edge instead,
                // leaving a quarter image width as margin: 228 - 38 - 9 = 181.
                if(this.Name.Contains("Adv"))
                {
                    sx = this.Width - sw - sw/4;
                }
                int sy = (int)(this.Height * 0.107f);
                Rectangle mrect = new Rectangle(sx, sy, sw, sh);
                g.DrawImage(_img, mrect);
            }

            if(!string.IsNullOrEmpty(_chn))
            {
                // The channel name sits left-aligned in the left half of the header, inset by half
                // the radius, using the control's font. The speaker name uses SubFont in the right
                // half.
                Rectangle leftRect = new Rectangle(trect.Left + _radius/2, trect.Top, trect.Width / 2, trect.Height);
                RenderHelper.RenderText(g, leftRect, ContentAlignment.MiddleLeft, base.Font, base.ForeColor, _chn);
            }
            if (!string.IsNullOrEmpty(_speaker))
            {
                Rectangle rightRect = new Rectangle(trect.Left + trect.Width / 2 - _radius / 2, trect.Top, trect.Width / 2, trect.Height);
                RenderHelper.RenderText(g, rightRect, ContentAlignment.MiddleRight, _subfont, base.ForeColor, _speaker);
            }
            if (!string.IsNullOrEmpty(_side))
            {
                // The side label is centred in the area below the header and to the left of the
                // editor, so its width depends on the layout done in OnSizeChanged.
                Rectangle downRect = new Rectangle(0, trect.Bottom, edt_delay.Left, this.Height - trect.Height);
                RenderHelper.RenderText(g, downRect, ContentAlignment.MiddleCenter, _subfont, base.ForeColor, _side);
            }
        }


        #endregion

        #region custom event
        [Description("Value改变事件")]
        [Category("附加属性")]
        public event EventHandler ValueChanged;
        private void Delay_ValueChanged(object sender, EventArgs e)
        {
            // The editor reports a value in its display unit, which is converted back to
            // milliseconds first. For example, 100 in CM becomes 100 * 0.028855614 ≈ 2.886 ms.
            // ValueChanged is raised only when that differs from the stored value.
            float highValue = OtherToMs(edt_delay.Value);
            if (highValue == _value)
                return;

            _value = highValue;

            if (ValueChanged != null)
                ValueChanged(this, e);
        }

        [Description("键盘按键改变时触发")]
        [Category("附加属性")]
        public event TextBoxEx.KeyHandler KeyChanged;
        private void TextBox_KeyChanged(object sender, int keyValue)
        {
            //Enter 13  left 37 right 39
            if (keyValue == 13 || keyValue == 37 || keyValue == 39)
            {
                // Keys other than these three are swallowed and never reach KeyChanged
                // subscribers.
                if (KeyChanged != null)
                    KeyChanged(this, keyValue);
            }

         
        }
        #endregion

        #region 转换
        // 延时效果转换
        private float OtherToMs(float currentV)
        {
            // Converts an editor value to milliseconds by multiplying by the unit's factor; MS and
            // any unlisted unit pass through unchanged. It is the inverse of MsToOther, so the two
            // must keep the same factors.
            float percent = 1f;
            float toMsVal = currentV;
            switch (_unit)
            {
                case Widgets.Enums.Units.CM:
                    percent =  0.028855614f;
                    toMsVal = currentV * percent;
                    break;
                case Widgets.Enums.Units.FT:
                    percent = 0.882f;
                    toMsVal = currentV * percent;
                    break;
                case Widgets.Enums.Units.MS:
                    break;
            }
            return toMsVal;
        }
        private float MsToOther(float currentV)
        {
            // Divides by the same factors OtherToMs multiplies by. For example, 1 ms shows as 1 /
            // 0.882 ≈ 1.134 ft, and 10 ms shows as about 346.6 cm.
            float percent = 1f;
            float toMsVal = currentV;
            switch (_unit)
            {
                case Widgets.Enums.Units.CM:
                    percent = 0.028855614f;
                    toMsVal = (currentV / percent);
                    break;
                case Widgets.Enums.Units.FT:
                    percent = 0.882f;
                    toMsVal = currentV / percent;
                    break;
                case Widgets.Enums.Units.MS:
                    break;
            }
            return toMsVal;
        }
        private float GetValidValue(float oldVal, string symbol)
        {
            float tmp_x;
            while (true)
            {
                // _fs multiplies and then divides, so this is oldVal rounded to two decimals. For
                // example, 1.234 becomes 1.23.
                tmp_x = Convert.ToSingle(Math.Round(oldVal * _fs * 100f / _fs) / 100d);

                float tmp_before = Convert.ToSingle(Math.Round(oldVal - Increment, 2));
                float tmp_after = Convert.ToSingle(Math.Round(oldVal + Increment, 2));

                // If the rounded value equals a neighbour one Increment away, oldVal moves one
                // step in the direction of symbol and the loop retries. With 1.234 and a step of
                // 0.01 the neighbours are 1.22 and 1.24, so 1.23 is returned at once.
                if (tmp_x == tmp_before || tmp_x == tmp_after)
                {
                    if (symbol == "+")
                    {
                        oldVal += Increment;
                    }
                    else
                    {
                        oldVal -= Increment;
                        // When stepping down drops below zero, the loop stops and the last rounded
                        // value is returned.
                        if (oldVal < 0)
                            break;
                    }
                }
                else
                {
                    return tmp_x;
                }
            }
            return tmp_x;
        }
        #endregion

        #region 自动生成代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // base.Dispose also disposes child controls such as edt_delay; components holds only
            // designer-created components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.edt_delay = new Widgets.Controls.TextBoxEx();
            this.SuspendLayout();
            // 
            // edt_delay
            // 
            this.edt_delay.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.edt_delay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(31)))), ((int)(((byte)(47)))));
            this.edt_delay.BorderColor = System.Drawing.Color.White;
            this.edt_delay.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.edt_delay.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.edt_delay.Increment = 0.01F;
            this.edt_delay.Location = new System.Drawing.Point(80, 52);
            this.edt_delay.Margin = new System.Windows.Forms.Padding(12);
            this.edt_delay.MaxValue = 50F;
            this.edt_delay.MinValue = 0F;
            this.edt_delay.Name = "edt_delay";
            this.edt_delay.OutsideProcess = false;
            this.edt_delay.PenWidth = 1F;
            this.edt_delay.Places = 2;
            this.edt_delay.ReadOnly = false;
            this.edt_delay.ShowUpDown = false;
            this.edt_delay.Size = new System.Drawing.Size(140, 44);
            this.edt_delay.TabIndex = 0;
            this.edt_delay.Unit = " ms";
            this.edt_delay.Value = 0F;
            // 
            // DelayRegulator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(31)))), ((int)(((byte)(47)))));
            this.Controls.Add(this.edt_delay);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "DelayRegulator";
            this.Size = new System.Drawing.Size(228, 112);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
