/*
 * Pairs a decibel entry box with a vertical slider so that both show one gain value and stay in
 * step. The inner bar works in hundredths, so slider changes are divided by 100 and rounded to
 * Places decimals before reaching the box, while typed values are multiplied by 100 before
 * reaching the bar. Range, step, decimals and value set on this control are copied onto both
 * children. Key presses, the box's focus loss and bar mouse releases are re-raised as this
 * control's own events, and resizing lays the three children out as fixed fractions of the
 * control's size.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using Widgets.Interfaces;
using Widgets.Helpers;
 
namespace Widgets.Components
{
    public partial class MainVolume : UserControl, IText
    {
        #region 变量
        /// <summary>
        /// These fields mirror the designer values of edt_db and bar; the property setters copy
        /// changes onto both children.
        /// </summary>
        private float _increment = 0.1f;
        private float _maxvalue = 0;
        private float _minValue = -60;
        private float _value = 0;
        private int _places = 1;
        private bool _lostfocus = false;
        private bool _isDpiScale = false;
        #endregion
        #region 构造函数
        public MainVolume()
        {
            InitializeComponent();
            this.SetStyle(ControlStyles.UserPaint |
            ControlStyles.ResizeRedraw |
            ControlStyles.SupportsTransparentBackColor |
            ControlStyles.AllPaintingInWmPaint |
            ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();

            // Handlers attach to the inner bar, not the TrackBarEx wrapper, because that is where
            // mouse and value events come from.
            bar.Bar.MouseUp += new MouseEventHandler(Bar_MouseUp);
            bar.Bar.ValueChanged += TBar_ValueChanged;
            edt_db.ValueChanged += Gain_ValueChanged;
            edt_db.KeyPress += Gain_KeyPress;
            edt_db.LostFocus += Gain_LostFocus;
        }
        #endregion
        #region 属性
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get
            {
                return lbl_title.Text;
            }
            set
            {
                lbl_title.Text = value;
            }
        }
        /// <summary>
        /// 步进值
        /// </summary>
        [DefaultValue(0.1f)]
        [Description("步进值")]
        [Category("附加属性")]
        public float Increment
        {
            get
            {
                return this._increment;
            }
            set
            {
                this._increment = value;
                this.edt_db.Increment = this._increment;
            }
        }
        /// <summary>
        /// 指定显示的小数位
        /// </summary>
        [DefaultValue(1)]
        [Description("指定显示的小数位")]
        [Category("附加属性")]
        public virtual int Places
        {
            get
            {
                return this._places;
            }
            set
            {
                // A negative value shows an error box and keeps the old count, so edt_db is never
                // given a negative Places.
                if (value < 0)
                {
                    MessageBox.Show("小数位显示不能小于0！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    this._places = value;
                    this.edt_db.Places = this._places;
                }
            }
        }
        /// <summary>
        /// 输入框的最大值
        /// </summary>
        [DefaultValue(0)]
        [Description("最大值")]
        [Category("附加属性")]
        public float MaxValue
        {
            get
            {
                return this._maxvalue;
            }
            set
            {
                // The slider's designer maximum of 6 is replaced by whatever is set here, so both
                // children share one upper bound.
                this._maxvalue = value;
                this.edt_db.MaxValue = this._maxvalue;
                this.bar.MaxValue = this._maxvalue;
            }
        }
        /// <summary>
        /// 最小值
        /// </summary>
        [Description("最小值")]
        [Category("附加属性")]
        public float MinValue
        {
            get
            {
                return this._minValue;
            }
            set
            {
                this._minValue = value;
                this.edt_db.MinValue = this._minValue;
                this.bar.MinValue = this._minValue;
            }
        }
        /// <summary>
        /// 输入框的值
        /// </summary>
        [Description("输入框的值")]
        [Category("附加属性")]
        public float Value
        {
            get
            {
                return this._value;
            }
            set
            {
                this._value = value;
                this.edt_db.Value = this._value;
                this.bar.Value = this._value;
            }
        }
        /// <summary>
        /// 屏幕是否DPI缩放
        /// </summary>
        [Description("屏幕是否DPI缩放")]
        [Category("附加属性")]
        public bool IsDPIScale
        {
            get
            {
                return this._isDpiScale;
            }
            set
            {
                // Read only in OnSizeChanged, where it decides whether the entry box font is
                // rescaled for the new size.
                this._isDpiScale = value;
            }
        }
        #endregion
        #region 事件
        /// <summary>
        /// Value改变事件
        /// </summary>
        [Description("控件的Value值改变时触发")]
        [Category("附加属性")]
        public event EventHandler ValueChanged;
        /// <summary>
        /// TrackBar鼠标放开事件
        /// </summary>
        [Description("点击TrackBar上的画片松开鼠标时触发")]
        [Category("附加属性")]
        public event MouseEventHandler BarMouseUp;

        private void Bar_MouseUp(object sender, MouseEventArgs e)
        {
            if (BarMouseUp != null)
            {
                // Re-raised with this control as the sender, so subscribers never see the inner
                // bar.
                BarMouseUp?.Invoke(this, e);
            }
        }
        private void TBar_ValueChanged(object sender, decimal v)
        {
            // Builds a format with Places decimals, e.g. Places 1 gives "0.0", so a bar value of
            // -1234 becomes -12.34 and formats to -12.3.
            string _places = "0.".PadRight(this._places + 2, '0');
            this._value = float.Parse(((int)v / 100f).ToString(_places));
            float bak = edt_db.Value;
            edt_db.Value = this._value;
            // ValueChanged is raised only when the box actually changed; when a typed value drives
            // the bar here, the box already holds it, so the event is not raised twice.
            if (bak != this._value && ValueChanged != null)
            {
                ValueChanged?.Invoke(this, new EventArgs());
            }
        }
        private void Gain_ValueChanged(object sender, EventArgs e)
        {
            this._value = edt_db.Value;
            // Compares in bar units. For example, typing -12.3 against a bar at -1200 sets the bar
            // to -1230 before ValueChanged is raised.
            if (this._value != this.bar.Bar.Value / 100f)
            {
                this.bar.Bar.Value = Convert.ToInt32(this._value * 100f);
                if (this.ValueChanged != null)
                {
                    ValueChanged?.Invoke(this, e);
                }
            }
        }
        private void Gain_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Forwards the box's key presses to this control's KeyPress subscribers.
            base.OnKeyPress(e);
        }
        private void Gain_LostFocus(object sender, EventArgs e)
        {
            // The flag records that the box lost focus since LostFocus was last raised.
            this._lostfocus = true;
            base.OnLostFocus(e);
        }
        protected override void OnLostFocus(EventArgs e)
        {
            // This control's own focus loss raises LostFocus only if that flag is set, and then
            // clears it.
            if (this._lostfocus)
            {
                base.OnLostFocus(e);
                this._lostfocus = false;
            }
        }
        #endregion
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // CreateGraphics needs a window handle, and a zero size would give zero-sized
            // children, so layout waits until both exist.
            if (!this.IsHandleCreated || this.Width < 1 || this.Height < 1)
            {
                return;
            }
            else
            {
                Graphics g = CreateGraphics();
                // The fractions reproduce the designer layout at 208x556: 208*0.93269 gives 194
                // and 556*0.13309 gives 74, matching lbl_title's size.
                this.lbl_title.Size = new Size((int)(this.Width * 0.93269f), (int)(this.Height * 0.13309f));
                this.lbl_title.Location = new Point((this.Width - this.lbl_title.Width) / 2, (int)(this.Height * 0.0287769f));
                Size size = new Size((int)(this.Width * 0.711538f), (int)(this.Height * 0.093525f));
                // The font is rescaled against the target size before edt_db takes that size.
                if (this._isDpiScale)
                {
                    FontZoomHelper.ZoomFontTextBoxEx(g, this.edt_db, size);
                }
                this.edt_db.Size = size;
                this.edt_db.Location = new Point((this.Width - this.edt_db.Width) / 2, (int)(this.Height * 0.17266f));
                // Also at the designer size, 208*0.711538 gives 148 and 556*0.701438 gives 390,
                // with a top of 556*0.28417, or 158.
                this.bar.Size = new Size((int)(this.Width * 0.711538f), (int)(this.Height * 0.701438f));
                this.bar.Location = new Point((this.Width - this.bar.Width) / 2, (int)(this.Height * 0.28417f));
                FontZoomHelper.ZoomFontControls(g, this.lbl_title);
                g.Dispose();
            }
        }

    }
}
