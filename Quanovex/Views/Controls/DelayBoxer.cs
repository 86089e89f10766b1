/*
 * A vertical channel strip for editing one delay or phase value. A checkbox sits on top, then the
 * delay box, the track bar, a clickable link square, the phase box and a label. Delay is always
 * stored in ms. SetBar picks the display unit (MS, CM or INCH) or phase mode, and copies the
 * current limits and values into the bar and boxes. Edits in the bar or either box are written
 * back to the fields and raise ValueChanged. Clicking any child activates the strip, raises
 * BarActived and focuses the box for the current mode.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using Widgets.BaseWidgets.BTackBar;
using Quanovex.Helpers;
using Widgets.Controls;
using Widgets.Enums;

namespace Quanovex.Views.Controls
{
    public partial class DelayBoxer : UserControl
    {
        /// <summary>
        /// Mirrors btn_ch.Checked and tbar.Activity; set by the Checked setter and by
        /// BtnCh_Clicked.
        /// </summary>
        private bool _isActive = false;
        private bool _isLink = false;
        private bool _isBypass = false;
        /// <summary>
        /// Decides whether the Delay and Phase setters also move the track bar; SetBar sets it, and
        /// so does every edit in either text box.
        /// </summary>
        private bool _isDelay = true;

        /// <summary>
        /// Delay limits are in ms. Changing them later does not touch the bar or box ranges; only
        /// SetBar copies them across, so set limits before calling SetBar.
        /// </summary>
        private float _maxDelay = 15;
        private float _minDelay = 0;
        private float _maxPhase = 360;
        private float _minPhase = 0;

        private float _fs = 48;
        /// <summary>
        /// Held in ms in every unit; MsToOther converts it only for display.
        /// </summary>
        private float _delay = 0;
        private int _phase = 0;
        private float _stepvalue = 0.01f;
        private Units _unit;
        /// <summary>
        /// Cached copy of LinkRect, refreshed in OnSizeChanged and used for painting, hit-testing
        /// and the cursor.
        /// </summary>
        private Rectangle _linkRect;


        public DelayBoxer()
        {
            InitializeComponent();
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);

            // Every child routes to the same activation handler, so clicking anywhere on the strip
            // activates it; the track bar uses MouseDown and still fits the EventArgs signature.
            this.btn_ch.Click += new EventHandler(BtnCh_Clicked);
            this.edt_delay.Click += new EventHandler(BtnCh_Clicked);
            this.edt_phase.Click += new EventHandler(BtnCh_Clicked);
            this.tbar.MouseDown += new MouseEventHandler(BtnCh_Clicked);

            this.tbar.ValueChanged += new ValueChangedHandler(TBar_ValueChanged);
            this.edt_delay.ValueChanged += new EventHandler(TextBox_ValueChanged);
            this.edt_delay.KeyChanged += new TextBoxEx.KeyHandler(TextBox_KeyChanged);
            this.edt_phase.ValueChanged += new EventHandler(TextBox_ValueChanged);
            this.edt_phase.KeyChanged += new TextBoxEx.KeyHandler(TextBox_KeyChanged);
        }

        #region Draw
        private void DelayBoxer_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            PaintHelper.DrawBRLineOfBox(g, edt_delay, 1f);
            PaintHelper.DrawBRLineOfBox(g, edt_phase, 1f);

            // The last flag fills the square according to the link state, so toggling _isLink only
            // needs an Invalidate to show it.
            Widgets.Helpers.DrawRectHelper.DrawColorBlockRectangle(g, this._linkRect, 
                Color.Black, Color.Red, Color.Gray, 1, true, this._isLink);
        }
        #endregion

        #region Property
        protected virtual Rectangle LinkRect
        {
            get
            {
                // A square about 27% of the width, centred just under the bar: at width 88, size
                // is 23, x is (88-23)/2 = 32.
                int size = (int)(this.Width * 0.2727f);
                int x = (this.Width - size) / 2;
                int y = this.tbar.Bottom + 2;
                return new Rectangle(x, y, size, size);
            }
        }
        #endregion
        //是否是延迟增益轴
        public bool IsDelay
        {
            get { return this._isDelay; }
        }
        //是否处于选中状态
        public bool Checked
        {
            get { return this._isActive; }
            set
            {
                // Unlike a click, this setter neither raises BarActived nor changes the bypass
                // flag.
                this._isActive = value;
                this.btn_ch.Checked = this._isActive;
                this.tbar.Activity = this._isActive;
                
                if (_isActive)
                {
                    if (_isDelay)
                        edt_delay.Focus();
                    else
                        edt_phase.Focus();
                }
            }
        }
        //是否处于隔离状态
        public bool IsByPass
        {
            get { return this._isBypass; }
            set 
            {
                this._isBypass = value;
                Invalidate(false);
            }
        }
        //是否处于联调状态
        public bool IsLink
        {
            get { return this._isLink; }
            set 
            {
                this._isLink = value;
                // Turning link on or off sets bypass to the same value.
                this._isBypass = _isLink;
                Invalidate(false);
            }
        }
        [DefaultValue(0.01f), Description("步进值"), Category("附加属性")]
        public float Increment
        {
            get { return this._stepvalue; }
            set
            { 
                _stepvalue = value;
                // The step is given in ms but the delay box works in the display unit: 0.01 ms
                // becomes about 0.346 in CM.
                edt_delay.Increment = MsToOther(_stepvalue);
            }
        }
        [Description("延时采样频率"), Category("附加属性")]
        public float Fs
        {
            get { return _fs; }
            set { this._fs = value; }
        }
        //设置文字样式
        public void SetText(string text, FontFamily fontFamily,bool isLabel)
        {
            // isLabel picks the label or the checkbox; a null family keeps the current font, and
            // the label keeps its current point size.
            if (isLabel)
            {
                this.lbl_phase.Text = text;
                if (fontFamily != null)
                {
                    float sizeN = this.lbl_phase.Font.Size;
                    this.lbl_phase.Font = new Font(fontFamily, sizeN);
                }
            }
            else
            {
                this.btn_ch.Text = text;
                if (fontFamily != null)
                {
                    this.btn_ch.SetFontFamily(fontFamily);
                }
            }
        }
        //设置图片
        public void SetChannelImage(Image img)
        {
            this.btn_ch.Image = img;
        }
        //设置字体大小
        public void SetFontSize(float fontSize)
        {
            this.edt_delay.SetFontSize(fontSize);
            this.edt_phase.SetFontSize(fontSize);
        }
        //延迟值
        public float Delay
        {
            get { return _delay; }
            set
            {
                // The early return compares the unclamped value, and no path here raises
                // ValueChanged; that only comes from user edits.
                if (this._delay == value)
                    return;

                // Clamping is done in ms: with MaxDelay 15, setting 20 stores 15.
                if (value < this.MinDelay)
                    this._delay = this.MinDelay;
                else if (value > this.MaxDelay)
                    this._delay = this.MaxDelay;
                else
                    this._delay = value;

                // The bar holds the display value times 100 as an int: 1.5 ms in CM is about 51.9,
                // so the bar gets 5190.
                this.edt_delay.Value = MsToOther(this._delay);
                if (_isDelay)
                    this.tbar.Value = (int)Math.Round(MsToOther(this._delay) * 100);
            }
        }

        public float MaxDelay
        {
            get { return this._maxDelay; }
            set 
            {
                _maxDelay = value; 
            }
        }

        public float MinDelay
        {
            get { return this._minDelay; }
            set 
            {  
                _minDelay = value;
            }
        }
        //相位值
        public int Phase
        {
            get { return this._phase; }
            set
            {
                if (this._phase == value)
                    return;
                // The float limits are cast to int, so a maximum of 359.9 clamps to 359.
                if (value < this._minPhase)
                    this._phase = (int)this._minPhase;
                else if (value > this._maxPhase)
                    this._phase = (int)this._maxPhase;
                else
                    this._phase = value;

                this.edt_phase.Value = this._phase;
                if(!_isDelay)
                    this.tbar.Value = this._phase;
            }
        }

        public float MaxPhase
        {
            get { return this._maxPhase; }
            set { _maxPhase = value; }
        }

        public float MinPhase
        {
            get { return this._minPhase; }
            set { _minPhase = value; }
        }

        public Color TrackLineColor
        {
            get { return this.tbar.TrackLineColor; }
            set { this.tbar.TrackLineColor = value; }
        }

        public void SetBar(Units unit)
        {
            // _unit must be set first because every MsToOther call below reads it.
            this._unit = unit;

            // A PHASE unit puts the slider in phase mode (integer degrees); every other unit puts
            // it in delay mode.
            if (this._unit == Units.PHASE)
            {
                this._isDelay = false;

                // In phase mode the bar range is whole degrees, taken straight from the phase
                // limits.
                tbar.Maximum = (int)(this._maxPhase);
                tbar.Minimum = (int)(this._minPhase);
                tbar.Value = this._phase;
              
                edt_phase.MaxValue = this._maxPhase;
                edt_phase.MinValue = this._minPhase;
                edt_phase.Value = this._phase;
            }
            else
            {
                _isDelay = true;

                // Delay mode scales to hundredths and truncates: MS with a 15 ms maximum gives
                // 1500, CM gives about 51900.
                tbar.Maximum = (int)(MsToOther(this._maxDelay) * 100);
                tbar.Minimum = (int)(MsToOther(this._minDelay) * 100);
                tbar.Value = (int)Math.Round(MsToOther(this._delay) * 100);

                // Bar steps are in hundredths, so each SmallChange matches the box increment: 1 is
                // 0.01 in MS, 35 is 0.35 in CM, 14 is 0.14 in INCH. These fixed increments replace
                // any set through Increment, so call Increment after SetBar.
                if (this._unit == Units.MS)
                {
                    tbar.IsLargeChange = false;
                    tbar.LargeChange = 2;
                    tbar.SmallChange = 1;
                    edt_delay.IsLargeChange = false;
                    edt_delay.Increment = 0.01f;
                }
                else
                {
                    tbar.IsLargeChange = false;
                    tbar.LargeChange = 10;
                    edt_delay.IsLargeChange = false;

                    if (this._unit == Units.CM)
                    {
                        edt_delay.Increment = 0.35f;
                        tbar.SmallChange = 35;
                    }
                    else
                    { 
                        edt_delay.Increment = 0.14f;
                        tbar.SmallChange = 14;
                    }
                }
                edt_delay.MaxValue = MsToOther(this._maxDelay);
                edt_delay.MinValue = MsToOther(this._minDelay);
                edt_delay.Value = MsToOther(this._delay);
            }

            // Integer division gives six major and twelve minor ticks: 0..1500 yields 250 and 125,
            // 0..360 yields 60 and 30. A range under six gives 0.
            tbar.TickFrequency = (tbar.Maximum - tbar.Minimum) / 6;
            tbar.SmallTickFrequency = (tbar.Maximum - tbar.Minimum) / 12;
        }

        #region Event
        [Description("联调按钮点击事件"), Category("附加属性")]
        public event EventHandler LinkClicked;
        [Description("控件激活事件"), Category("附加属性")]
        public event EventHandler BarActived;
        [Description("控件的Value值改变时触发"), Category("附加属性")]
        public new event EventHandler ValueChanged;
        [Description("键盘按键改变时触发"), Category("附加属性")]
        public new event TextBoxEx.KeyHandler KeyChanged;

        /// <summary>
        /// Activation also sets bypass to true, then raises BarActived before moving focus to the
        /// box that matches the current mode.
        /// </summary>
        private void BtnCh_Clicked(object sender, EventArgs e)
        {
            this.btn_ch.Checked = true;
            this._isActive = true;
            tbar.Activity = true;
            _isBypass = _isActive;
            Invalidate(false);
            if (BarActived != null)
            {
                BarActived(this, e);
            }
            if (_isDelay)
                edt_delay.Focus();
            else
                edt_phase.Focus();
        }

        /// <summary>
        /// GetBarValue writes the bar position back into _delay or _phase and the matching box
        /// before listeners are told.
        /// </summary>
        private void TBar_ValueChanged(object sender, decimal v)
        {
            GetBarValue(sender as BTrackBarEx);
            if (ValueChanged != null)
            {
                ValueChanged(this, new EventArgs());
            }
        }

        private void TextBox_ValueChanged(object sender, EventArgs e)
        {
            TextBoxEx text = sender as TextBoxEx;
            // The box is identified by its Name, so renaming edt_delay would send its edits to the
            // phase branch.
            if (text.Name.Contains("delay"))
            {
                // The box shows the display unit; converting back keeps _delay in ms.
                _delay = OtherToMs(text.Value);
                // _isDelay follows the box last edited, while the bar update below checks _unit,
                // so the bar only moves when the edited box matches the current mode.
                _isDelay = true;
                if(this._unit != Units.PHASE)
                    tbar.Value = (int)Math.Round(MsToOther(_delay) * 100);
            }
            else
            {
                _phase = (int)text.Value;
                _isDelay = false;
                if(this._unit == Units.PHASE)
                    tbar.Value = _phase;
            }
            if (ValueChanged != null)
            {
                ValueChanged(this, e);
            }
        }

        private void TextBox_KeyChanged(object sender, int keyValue)
        {
            switch (keyValue)
            {
                // Only these three values are passed on to KeyChanged; every other value is
                // dropped.
                case 13:
                case 37:
                case 39:
                    KeyChanged?.Invoke(this, keyValue);
                    break;
            }
        }

        private void GetBarValue(BTrackBarEx bar)
        {
            float tar = 0;
            TextBoxEx text;
            if (this._unit == Units.PHASE)
            {
                _phase = bar.Value;
                tar = _phase;
                text = edt_phase;
            }
            else
            {
                // The format string is "0.00", so a bar value of 5190 becomes 51.9, rounded to two
                // places before conversion to ms.
                string formatStr = "0.".PadRight(4, '0');
                tar = float.Parse((bar.Value / 100.0f).ToString(formatStr));
                _delay = OtherToMs(tar);
                text = edt_delay;
            }
            // The box always gets the display-unit value: degrees in phase mode, otherwise the
            // unconverted tar.
            text.Value = tar;
        }

        //转换不同单位值为ms
        private float OtherToMs(float currentV)
        {
            // Delay is stored in ms. A CM value is multiplied by this factor: 10 becomes about
            // 0.289 ms. MS, and any unit without a case, passes through unchanged.
            float constVal = 1;
            float retV = currentV;
            switch (_unit)
            {
                case Units.CM:
                    constVal = 0.028901735f;
                    retV = currentV * constVal;
                    break;
                case Units.INCH:
                    constVal = 0.07341066f;
                    retV = currentV * constVal;
                    break;
                case Units.MS:
                    break;
            }
            return retV;
        }

        //转换ms值为不同单位数值
        private float MsToOther(float currentV)
        {
            // Inverse of OtherToMs: 1 ms divided by the CM factor is about 34.6. PHASE has no
            // case, so in phase mode ms values pass through unchanged.
            float constVal = 1;
            float retV = currentV;
            switch (_unit)
            {
                case Units.CM:
                    constVal = 0.028901735f;
                    retV = currentV / constVal;
                    break;
                case Units.INCH:
                    constVal = 0.07341066f;
                    retV = currentV / constVal;
                    break;
                case Units.MS:
                    break;
            }
            return retV;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Only the left button toggles the link. It flips _isLink directly, without the bypass
            // change the IsLink setter makes. LinkClicked is raised after the flip, so handlers
            // see the new state.
            if (e.Button != MouseButtons.Left) return;
            if (_linkRect.Contains(e.Location))
            {
                _isLink = !_isLink;
                LinkClicked?.Invoke(this, e);
                Invalidate(false);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // The hand cursor shows only over the link square, using the same cached rectangle as
            // the click test.
            if (_linkRect.Contains(e.Location))
            {
                this.Cursor = Cursors.Hand;
            }
            else
            {
                this.Cursor = Cursors.Default;
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // Children are placed as fractions of the current size so the strip scales; at height
            // 384, edt_delay lands at y = 384 × 0.140625 = 54.
            this.btn_ch.Size = new Size((int)(this.Width * 0.81818f),(int)(this.Height * 0.104167f));
            this.btn_ch.Location = new Point((int)(this.Width * 0.0909f), (int)(this.Height * 0.010417f));
            
            this.edt_delay.Size = new Size((int)(this.Width * 0.681818f),(int)(this.Height * 0.0833f));
            this.edt_delay.Location = new Point((this.Width - this.edt_delay.Width) / 2, (int)(this.Height * 0.140625f));

            this.tbar.Size = new Size((int)(this.Width * 0.5909f), (int)(this.Height * 0.5f));
            this.tbar.Location = new Point((int)(this.Width*0.2045f), (int)(this.Height * 0.23958f));

            this.edt_phase.Size = new Size((int)(this.Width * 0.681818f), (int)(this.Height * 0.0833f));
            this.edt_phase.Location = new Point((this.Width - this.edt_phase.Width) / 2, (int)(this.Height * 0.83854f));

            this.lbl_phase.Height = (int)(this.Height * 0.0729f);

            // This must come after the bar is placed, because LinkRect reads tbar.Bottom: a bar
            // ending at 283 puts the square at y 285.
            _linkRect = LinkRect;
        }
        #endregion
    }
}
