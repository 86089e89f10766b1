/*
 * Runs a delay-setting panel that maps input and output channels onto delay regulator controls and
 * pairs them with a set of speaker toggles. CreateDelayMatrix gives the regulators names, titles
 * and numeric Tags, copies the panel's limits, value, step, Fs and images into them, and stacks
 * the visible ones in rows. Changes from a regulator or a speaker are turned into one ValueChanged
 * event. Subscribers then read ValueType to know whether Value and Channel or FieldName and
 * Checked hold the change. Set limits and images before CreateDelayMatrix and call
 * SetAdvancedDelay(true) before SetAdvancedLimit, because both copy or filter at call time.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Widgets.Enums;
using Widgets.BaseWidgets;
using Widgets.Controls;

namespace Widgets.Components
{
    /// <summary>
    /// Its children are six DelayRegulator controls with designer Tags "0" to "5", four BCheckBox
    /// buttons, and a BPanel holding fifteen ImgCheckBox speakers.
    /// </summary>
    public class Delayer : UserControl
    {
        /// <summary>
        /// Starts at 0. CreateDelayMatrix copies it into each regulator, and the MinValue setter
        /// pushes it to regulators that are visible at that time.
        /// </summary>
        private float _minValue;
        /// <summary>
        /// Serves two roles. CreateDelayMatrix uses it as the starting value of each regulator, and
        /// Delay_ValueChanged overwrites it with the latest changed value, so a later
        /// CreateDelayMatrix seeds every regulator with that last value.
        /// </summary>
        private float _value;
        /// <summary>
        /// Matches the designer's MaxValue and Fs on each regulator. CreateDelayMatrix copies these
        /// values into the regulators.
        /// </summary>
        private float _maxValue = 50;
        /// <summary>
        /// Copied into each regulator's Fs only by CreateDelayMatrix, because the Fs setter stores
        /// it and nothing more.
        /// </summary>
        private float _fs = 48f;
        /// <summary>
        /// Reaches regulators only as their Increment during CreateDelayMatrix.
        /// </summary>
        private float _stepvalue = 0.01f;
        /// <summary>
        /// Has no setter here, so regulators created by CreateDelayMatrix always get 2 places
        /// unless the batch SetDelayRegulator overload sets them directly afterwards.
        /// </summary>
        private int _places = 2;
        /// <summary>
        /// Replaced by the changed regulator's Name on every value change, so it holds names such
        /// as "In0" or "Out1Adv", not display titles.
        /// </summary>
        private string _chn = "Out0";

        /// <summary>
        /// Stays 0 until CreateDelayMatrix accepts a count. Key navigation wraps within it.
        /// </summary>
        private int _count;
        /// <summary>
        /// Time means Value and Channel describe the last change. Switch means FieldName and
        /// Checked do.
        /// </summary>
        private DelayType _valueType;
        private bool _checked;
        private bool _isDpiScale;
        /// <summary>
        /// These three tables are indexed by the bytes passed to SetDelayRegulatorText. While any
        /// of them is null, that method clears the labels.
        /// </summary>
        private string[] _site = null;
        private string[] _side = null;
        private string[] _speak = null;
        private string _fieldName = null;
        /// <summary>
        /// The four link images are handed only to output regulators, and only when
        /// CreateDelayMatrix configures them. Setting them later does not update existing
        /// regulators.
        /// </summary>
        private Image _lockImg1;
        private Image _lockImg2;
        private Image _lockImg3;
        private Image _lockImg4;
        /// <summary>
        /// Starts as MS to match btn_ms, which the designer creates checked.
        /// </summary>
        private Units _unit = Units.MS;

        [Description("延时采样频率"), Category("附加属性")]
        public float Fs
        {
            get { return _fs; }
            // Only stored. Existing regulators keep their Fs until the next CreateDelayMatrix.
            set { _fs = value; }
        }

        [Description("当前值"), Category("附加属性"), DefaultValue(0)]
        public float Value
        {
            get { return _value; }
            // Only stored and no regulator moves. It becomes the starting value of regulators
            // configured later.
            set { _value = value; } 
        }

        [Description("最大值"), Category("附加属性"), DefaultValue(0)]
        public float MaxValue
        {
            get { return _maxValue; }
            // Pushes only to visible regulators. Hidden ones keep their old limit until
            // CreateDelayMatrix reassigns it from this field.
            set 
            { 
                _maxValue = value;
                foreach (Control ctrl in this.Controls)
                {
                    if (ctrl is DelayRegulator)
                    {
                        if (ctrl.Visible) (ctrl as DelayRegulator).MaxValue = _maxValue;
                    }
                }
            }
        }

        [Description("最小值"), Category("附加属性")]
        public float MinValue
        {
            get { return _minValue; }
            set 
            { 
                _minValue = value;
                foreach (Control ctrl in this.Controls)
                {
                    if (ctrl is DelayRegulator)
                    {
                        if (ctrl.Visible) (ctrl as DelayRegulator).MinValue = _minValue;
                    }
                }
            }
        }

        [Description("步进值"), Category("附加属性"), DefaultValue(0.01f)]
        public float Increment
        {
            get { return _stepvalue; }
            // Only stored. Regulators get it as Increment during CreateDelayMatrix.
            set { _stepvalue = value; }
        }


        [Description("当前通道"), Category("附加属性")]
        public string Channel
        {
            get { return _chn; }
            // Only stored. It does not select or activate a regulator.
            set { _chn = value; }
        }

        //内部变量
        public string[] SiteText
        {
            // Must be set, together with SideText and SpeakText, before SetDelayRegulatorText, or
            // that method clears the labels.
            get { return _site; }
            set { _site = value; }
        }

        public string[] SideText
        {
            get { return _side; }
            set { _side = value; }
        }

        public string[] SpeakText
        {
            get { return _speak; }
            set { _speak = value; }
        }

        public string FieldName
        {
            // Null until the first speaker click, then the clicked speaker's full Tag string.
            get { return _fieldName; }
        }

        public int Count
        {
            // Holds incout + outcount from the last CreateDelayMatrix call, even when that call
            // was rejected.
            get { return _count; }
        }

        public DelayType ValueType
        {
            get { return _valueType; }
        }

        public bool Checked
        {
            // The clicked speaker's Checked state as read in Spk_Click, valid when ValueType is
            // Switch.
            get { return _checked; }
        }


        [Description("屏幕是否DPI缩放"), Category("附加属性")]
        public bool IsDPIScale
        {
            get { return _isDpiScale; }
            // Unlike the limits, the DPI flag goes to every regulator, visible or not.
            set
            {
                _isDpiScale = value;
                foreach (Control ctrl in this.Controls)
                {
                    if (ctrl is DelayRegulator)
                    {
                        (ctrl as DelayRegulator).IsDPIScale = _isDpiScale;
                    }
                }
            }
        }

        [Description("联调图像"), Category("附加属性")]
        public Image LinkImage1
        {
            get { return _lockImg1; }
            // Stored for CreateDelayMatrix to copy. The images are not pushed to existing
            // regulators.
            set { _lockImg1 = value; }
        }

        [Description("联调图像"), Category("附加属性")]
        public Image LinkImage2
        {
            get { return _lockImg2; }
            set { _lockImg2 = value; }
        }

        [Description("联调图像"), Category("附加属性")]
        public Image LinkImage3
        {
            get { return _lockImg3; }
            set { _lockImg3 = value; }
        }

        [Description("联调图像"), Category("附加属性")]
        public Image LinkImage4
        {
            get { return _lockImg4; }
            set { _lockImg4 = value; }
        }

        /// <summary>
        /// InitializeComponent must run first, because the handlers below attach to the controls it
        /// creates.
        /// </summary>
        public Delayer()
        {
            InitializeComponent();
            // User painting with optimized double buffering and transparent back color support.
            // UpdateStyles applies the new style bits to the window.
            this.SetStyle(ControlStyles.UserPaint
                | ControlStyles.ResizeRedraw
                | ControlStyles.SupportsTransparentBackColor
                | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();

            // The three unit buttons share one radio-style handler. btn_best has its own handler
            // but is still cleared by that radio loop.
            btn_cm.Click += new EventHandler(DelayMode_Clicked);
            btn_inch.Click += new EventHandler(DelayMode_Clicked);
            btn_ms.Click += new EventHandler(DelayMode_Clicked);
            btn_best.Click += new EventHandler(BestDelay_Clicked);
            // Only ImgCheckBox children of pnl_speakers get the click handler. A speaker added
            // elsewhere would not raise ValueChanged.
            foreach (Control ctrl in pnl_speakers.Controls)
            {
                if (ctrl is ImgCheckBox) ctrl.Click += new EventHandler(Spk_Click);
            }
        }

        /// <summary>
        /// Unit buttons act as a radio group.
        /// </summary>
        private void DelayMode_Clicked(object sender, EventArgs e)
        {
            // Only the unit buttons are wired to this handler, so sender is always one of them.
            BCheckBox cb = sender as BCheckBox;
            // If the click left the button unchecked, it is checked again and nothing else
            // changes, so one unit always stays selected.
            if (!cb.Checked)
            {
                cb.Checked = true;
                return;
            }

            foreach (Control ctrl in this.Controls)
            {
                if (ctrl is BCheckBox)
                {
                    BCheckBox bcb = (ctrl as BCheckBox);
                    // btn_best also carries the tag "ft", so this loop clears it as well.
                    if (bcb.Tag.Equals("ms") || bcb.Tag.Equals("cm") || bcb.Tag.Equals("ft"))
                    {
                        if (!bcb.Name.Equals(cb.Name))
                        {
                            // cb.Checked is true at this point, so this assigns false and unchecks
                            // every other tagged button.
                            bcb.Checked = !cb.Checked;
                        }
                    }
                }
            }

            // btn_inch carries the Tag "ft", so clicking the inch button selects Units.FT.
            if (cb.Tag.Equals("cm"))
            {
                _unit = Units.CM;
            }
            else if (cb.Tag.Equals("ft"))
            {
                _unit = Units.FT;
            }
            else
            {
                _unit = Units.MS;
            }

            // The chosen unit goes to every regulator, hidden ones included, so all of them show
            // the same unit.
            foreach (Control ctrl in this.Controls)
            {
                if (ctrl is DelayRegulator)
                {
                    (ctrl as DelayRegulator).Unit = _unit;
                }
            }
        }


        [Description("Clicked改变事件"), Category("附加属性")]
        public event EventHandler BestClicked;
        /// <summary>
        /// Forwards the click with this panel as sender and the button's original EventArgs.
        /// </summary>
        private void BestDelay_Clicked(object sender, EventArgs e)
        {
            if (BestClicked != null)
            {
                BestClicked(this, e);
            }
        }

        /// <summary>
        /// Keeps a single regulator active. It is matched by Name, so two regulators with the same
        /// Name would both stay active.
        /// </summary>
        private void Chn_Mouse_Enter(object sender, EventArgs e)
        {
            // Wired by CreateDelayMatrix to every regulator it configures, so sender is one of
            // them.
            DelayRegulator delay = sender as DelayRegulator;
            delay.IsActive = true;

            foreach (Control ctrl in this.Controls)
            {
                if (ctrl is DelayRegulator)
                {
                    DelayRegulator oldDelay = (ctrl as DelayRegulator);
                    if (!oldDelay.Name.Equals(delay.Name))
                    {
                        oldDelay.IsActive = false;
                    }
                }
            }
        }

        [Description("Value改变事件"), Category("附加属性")]
        public event EventHandler ValueChanged;
        /// <summary>
        /// Records which regulator changed and its value before raising ValueChanged. Subscribers
        /// read ValueType (Time) to know that Value and Channel are the current fields.
        /// </summary>
        private void Delay_ValueChanged(object sender, EventArgs e)
        {
            DelayRegulator delay = sender as DelayRegulator;
            this._value = delay.Value;
            // Channel gets the regulator's Name, such as "Out0", not its ChannelName title such as
            // "Out1".
            this._chn = delay.Name;
            this._valueType = DelayType.Time;
            if (ValueChanged != null)
            {
                ValueChanged(this, e);
            }
        }

        /// <summary>
        /// Enter and Right move the active highlight to the next tag, Left to the previous one.
        /// Both wrap within _count: with _count 4, Right on tag 3 goes to 0 and Left on tag 0 goes
        /// to 3. Other keys are ignored.
        /// </summary>
        private void Key_Changed(object sender, int keyValue)
        {
            // Enter behaves exactly like Right. Both move to the next higher tag.
            bool isAssending = false;
            if (keyValue == (int)Keys.Enter || keyValue == (int)Keys.Right)
            {
                isAssending = false;
            }
            else if (keyValue == (int)Keys.Left)
            {
                isAssending = true;
            }
            else return;

            DelayRegulator delay = sender as DelayRegulator;
            // Tags are decimal strings set by the designer or CreateDelayMatrix, so they convert
            // directly to the index.
            int tagIndex = Convert.ToInt32(delay.Tag);
            int nextIndex = tagIndex;
            if (isAssending)
            {
                // The target is looked up by its Tag, which holds the index, so a renamed control
                // is still found.
                nextIndex = (tagIndex - 1) < 0 ? this._count - 1 : tagIndex - 1;
            }
            else
            {
                nextIndex = (tagIndex + 1) > this._count - 1 ? 0 : tagIndex + 1;
            }

            // The current regulator is deactivated first, so if no control carries nextIndex, none
            // is left active.
            delay.IsActive = false;
            foreach (Control ctrl in this.Controls)
            {
                // The search does not check Visible, so the next tag can belong to a hidden input
                // or "Adv" regulator. The Tag is compared as a string, so "3" matches but "03"
                // would not.
                if (ctrl is DelayRegulator && ctrl.Tag != null && ctrl.Tag.Equals(nextIndex.ToString()))
                {
                    (ctrl as DelayRegulator).IsActive = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Raises the same ValueChanged as the delay regulators, but with ValueType Switch.
        /// FieldName then holds the clicked speaker's whole Tag, which may be a comma-separated
        /// list.
        /// </summary>
        private void Spk_Click(object sender, EventArgs e)
        {
            ImgCheckBox icb = sender as ImgCheckBox;
            // This is the whole Tag string, so a subscriber given "lfc,ffc" must split it to find
            // the individual fields.
            this._fieldName = icb.Tag.ToString();
            this._checked = icb.Checked;
            this._valueType = DelayType.Switch;
            if (ValueChanged != null)
            {
                ValueChanged(this, e);
            }
        }

        /// <summary>
        /// Every size and position is a fraction of the 1020 x 552 design size. For example,
        /// 0.12549 * 1020 = 128 and 0.08695 * 552 = 48, the designer size of btn_best.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            // A zero-sized control, such as a minimized one, would collapse every child to zero.
            if (this.Width < 1 || this.Height < 1) { base.OnSizeChanged(e); return; }
            int btnWidth = (int)(this.Width * 0.12549f);
            int btnHeight = (int)(this.Height * 0.08695f);
            // With Height 552 this gives 24, the designer top of every button.
            int btnMarginTop = (int)(this.Height * 0.0435f);
            btn_best.Size = new Size(btnWidth, btnHeight);
            // The cast truncates. 1020 * 0.85686 is just under 874, so btn_best lands at 873, one
            // pixel left of its designer position.
            btn_best.Location = new Point((int)(this.Width * 0.85686f), btnMarginTop);

            // With Width 1020 this gives 68, the designer width of the three unit buttons.
            btnWidth = (int)(this.Width * 0.06667f);
            btn_ms.Size = new Size(btnWidth, btnHeight);
            btn_ms.Location = new Point((int)(this.Width * 0.043137f), btnMarginTop);
            btn_cm.Size = new Size(btnWidth, btnHeight);
            btn_cm.Location = new Point((int)(this.Width * 0.1215686f), btnMarginTop);
            btn_inch.Size = new Size(btnWidth, btnHeight);
            btn_inch.Location = new Point((int)(this.Width * 0.2f), btnMarginTop);

            // At 1020 x 552 these fractions give just under 272 and 112, so the truncated
            // regulator size is 271 x 111, not the designer 272 x 112.
            btnWidth = (int)(this.Width * 0.26666f);
            btnHeight = (int)(this.Height * 0.202898f);
            int chnMarginLeft = (int)(this.Width * 0.0196f);
            // Out0..Out5 are placed through their fields in a fixed two-column, three-row grid,
            // whatever names and tags CreateDelayMatrix gave them. A resize therefore replaces the
            // row layout CreateDelayMatrix set.
            Out0.Size = new Size(btnWidth, btnHeight);
            // 0.192 * 552 is about 105.98, which truncates to 105 against the designer top of 106.
            Out0.Location = new Point(chnMarginLeft, (int)(this.Height * 0.192f));

            Out2.Size = new Size(btnWidth, btnHeight);
            Out2.Location = new Point(chnMarginLeft, (int)(this.Height * 0.463768f));

            Out4.Size = new Size(btnWidth, btnHeight);
            Out4.Location = new Point(chnMarginLeft, (int)(this.Height * 0.7355f));

            // The right column starts near 729 at Width 1020.
            chnMarginLeft = (int)(this.Width * 0.71568f);
            Out1.Size = new Size(btnWidth, btnHeight);
            Out1.Location = new Point(chnMarginLeft, (int)(this.Height * 0.192f));

            Out3.Size = new Size(btnWidth, btnHeight);
            Out3.Location = new Point(chnMarginLeft, (int)(this.Height * 0.463768f));

            Out5.Size = new Size(btnWidth, btnHeight);
            Out5.Location = new Point(chnMarginLeft, (int)(this.Height * 0.7355f));

            // Setting the panel size raises pnl_speakers_SizeChanged, which lays out all speakers.
            // At 1020 x 552 the size truncates to 399 x 523.
            pnl_speakers.Size = new Size((int)(this.Width * 0.3921568f), (int)(this.Height * 0.949275f));
            // With the example size, (1020 - 399) / 2 = 310 and (552 - 523) / 2 = 14, using
            // integer division.
            pnl_speakers.Location = new Point((this.Width - pnl_speakers.Width) / 2, (this.Height - pnl_speakers.Height) / 2);

            // Called last, so SizeChanged subscribers see the children already placed.
            base.OnSizeChanged(e);
        }

        /// <summary>
        /// Fractions of the 400 x 524 design size of pnl_speakers. For example, 0.28 * 400 = 112
        /// and 0.10687 * 524 = 56 give the bottom speakers' size.
        /// </summary>
        private void pnl_speakers_SizeChanged(object sender, EventArgs e)
        {
            int spkWidth = (int)(pnl_speakers.Width * 0.28f);
            int spkHeight = (int)(pnl_speakers.Height * 0.10687f);
            // 0.881679 * 524 is about 462, the designer top of the three bottom speakers.
            int spkMarginTop = (int)(pnl_speakers.Height * 0.881679f);
            imgCheckBox13.Size = new Size(spkWidth, spkHeight);
            // 0.095, 0.365 and 0.645 of 400 give 38, 146 and 258, the designer left edges of the
            // bottom row.
            imgCheckBox13.Location = new Point((int)(pnl_speakers.Width * 0.095f), spkMarginTop);
            imgCheckBox11.Size = new Size(spkWidth, spkHeight);
            imgCheckBox11.Location = new Point((int)(pnl_speakers.Width * 0.365f), spkMarginTop);
            imgCheckBox12.Size = new Size(spkWidth, spkHeight);
            imgCheckBox12.Location = new Point((int)(pnl_speakers.Width * 0.645f), spkMarginTop);

            // At 400 x 524 these give 60 and just under 112, so the side speakers become 60 x 111.
            spkWidth = (int)(pnl_speakers.Width * 0.15f);
            spkHeight = (int)(pnl_speakers.Height * 0.21374f);
            // 0.045 and 0.81 of 400 give 18 and 324, the left and right column edges.
            // spkMarginLeft2 is reused by every later right-side speaker.
            int spkMarginLeft = (int)(pnl_speakers.Width * 0.045f);
            int spkMarginLeft2 = (int)(pnl_speakers.Width * 0.81f);
            // 0.286259 * 524 is just under 150, so the top truncates to 149.
            spkMarginTop = (int)(pnl_speakers.Height * 0.286259f);
            imgCheckBox15.Size = new Size(spkWidth, spkHeight);
            imgCheckBox15.Location = new Point(spkMarginLeft, spkMarginTop);
            imgCheckBox14.Size = new Size(spkWidth, spkHeight);
            imgCheckBox14.Location = new Point(spkMarginLeft2, spkMarginTop);

            // The rear pair uses about 351 for its top and 91 for its height, which is narrower
            // than the side pair.
            spkMarginTop = (int)(pnl_speakers.Height * 0.6717f);
            spkHeight = (int)(pnl_speakers.Height * 0.17557f);
            imgCheckBox1.Size = new Size(spkWidth, spkHeight);
            imgCheckBox1.Location = new Point(spkMarginLeft, spkMarginTop);
            imgCheckBox3.Size = new Size(spkWidth, spkHeight);
            imgCheckBox3.Location = new Point(spkMarginLeft2, spkMarginTop);

            // This top is just under 70. The front pair keeps the 60 x 91 size set above.
            spkMarginTop = (int)(pnl_speakers.Height * 0.133587f);
            imgCheckBox2.Size = new Size(spkWidth, spkHeight);
            imgCheckBox2.Location = new Point(spkMarginLeft, spkMarginTop);
            imgCheckBox4.Size = new Size(spkWidth, spkHeight);
            imgCheckBox4.Location = new Point(spkMarginLeft2, spkMarginTop);

            // Width and height are swapped because this speaker lies horizontally.
            imgCheckBox10.Size = new Size(spkHeight, spkWidth);
            // 0.39 * 400 = 156 and 0.0458 * 524 is about 24.
            imgCheckBox10.Location = new Point((int)(pnl_speakers.Width * 0.39f), (int)(pnl_speakers.Height * 0.0458f));

            // 0.1 * 400 = 40 and 0.099 * 524 is about 51.9, so these small speakers are 40 x 51.
            spkWidth = (int)(pnl_speakers.Width * 0.1f);
            spkHeight = (int)(pnl_speakers.Height * 0.099f);
            spkMarginLeft = (int)(pnl_speakers.Width * 0.095f);
            // The left margin moves in to 38, while the right side keeps spkMarginLeft2 at 324.
            spkMarginTop = (int)(pnl_speakers.Height * 0.04198f);
            imgCheckBox5.Size = new Size(spkWidth, spkHeight);
            imgCheckBox5.Location = new Point(spkMarginLeft, spkMarginTop);
            imgCheckBox8.Size = new Size(spkWidth, spkHeight);
            imgCheckBox8.Location = new Point(spkMarginLeft2, spkMarginTop);

            // About 312 at height 524, the designer top of the lower small pair.
            spkMarginTop = (int)(pnl_speakers.Height * 0.5954f);
            imgCheckBox6.Size = new Size(spkWidth, spkHeight);
            imgCheckBox6.Location = new Point(spkMarginLeft, spkMarginTop);
            imgCheckBox7.Size = new Size(spkWidth, spkHeight);
            imgCheckBox7.Location = new Point(spkMarginLeft2, spkMarginTop);

            // Swapped like imgCheckBox10, giving 51 x 40 for a panel of 400 x 524.
            imgCheckBox9.Size = new Size(spkHeight, spkWidth);
            // Centred horizontally and placed at the top edge. Its width comes from the size set
            // on the line above.
            imgCheckBox9.Location = new Point((pnl_speakers.Width - imgCheckBox9.Width) / 2, 0);
        }

        /// <summary>
        /// Moving the pointer onto the background clears every highlight.
        /// </summary>
        private void Delayer_MouseEnter(object sender, EventArgs e)
        {
            // Wired in InitializeComponent to this panel's own MouseEnter.
            foreach (Control ctrl in this.Controls)
            {
                if (ctrl is DelayRegulator) (ctrl as DelayRegulator).IsActive = false;
            }
        }

        /// <summary>
        /// Expects "ms|cm|inch|best" in that order. Fewer than four parts changes nothing, and
        /// extra parts are ignored.
        /// </summary>
        public void SetUnitBtnText(string txt)
        {
            // For example, "ms|cm|inch|best" sets four captions, but "ms|cm|inch" has three parts
            // and changes nothing.
            string[] txtArray = txt.Split('|');
            if (txtArray.Length < 4) return;
            btn_ms.Text = txtArray[0];
            btn_cm.Text = txtArray[1];
            btn_inch.Text = txtArray[2];
            btn_best.Text = txtArray[3];
        }

        /// <summary>
        /// 批量设置时间通道
        /// </summary>
        /// <param name="maxValue"></param>
        /// <param name="minValue"></param>
        /// <param name="increment"></param>
        /// <param name="places"></param>
        /// <param name="unit"></param>
        public void SetDelayRegulator(float maxValue, float minValue, float increment, int places, Units unit)
        {
            // Writes every regulator, hidden and input ones included, but leaves the panel's own
            // fields alone. A later CreateDelayMatrix therefore puts back _maxValue, _minValue,
            // _stepvalue and _places.
            foreach (Control ctrl in this.Controls)
            {
                if (ctrl is DelayRegulator)
                {
                    (ctrl as DelayRegulator).MaxValue = maxValue;
                    (ctrl as DelayRegulator).MinValue = minValue;
                    (ctrl as DelayRegulator).Increment = increment;
                    (ctrl as DelayRegulator).Places = places;
                    (ctrl as DelayRegulator).Unit = unit;
                }
            }
        }

        /// <summary>
        /// Sets the value of the regulator named chn, then checks or unchecks only the first
        /// speaker whose comma-separated Tag contains field.
        /// </summary>
        public void SetDelayRegulator(float val, string chn, bool ischeck, string field)
        {
            // The Name comparison is an exact ordinal match, so "out0" does not find "Out0".
            foreach (Control ctrl in this.Controls)
            {
                if (ctrl is DelayRegulator)
                {
                    if (ctrl.Name.Equals(chn))
                    {
                        (ctrl as DelayRegulator).Value = val;
                        break;
                    }
                }
            }

            // Runs even when no regulator matched chn, so the speaker update never depends on the
            // value update.
            foreach (Control ctrl in pnl_speakers.Controls)
            {
                if (ctrl is ImgCheckBox)
                {
                    // For example, field "flchfc" matches imgCheckBox2, whose Tag is
                    // "flcfc,flchfc,flclfc,flffc".
                    string[] tags = ctrl.Tag.ToString().Split(',');
                    if (tags.Length == 0) continue;
                    bool tagFound = false;
                    foreach (string tag in tags)
                    {
                        if (tag.Equals(field))
                        {
                            tagFound = true;
                            (ctrl as ImgCheckBox).Checked = ischeck;
                            break;
                        }
                    }

                    // Stops at the first matching speaker, so a field listed on two speakers
                    // updates only the first in pnl_speakers order.
                    if (tagFound) break;
                }
            }
        }


        /// <summary>
        /// A byte of 255 means "no value". Then both labels are cleared and btn_best is hidden. An
        /// index past its array leaves the labels as they were.
        /// </summary>
        public void SetDelayRegulatorText(string chn, byte site, byte side, byte spk)
        {
            // ControlCollection looks keys up by Name without regard to case. Unknown names end
            // the call with nothing changed.
            if (!this.Controls.ContainsKey(chn)) return;
            DelayRegulator delay = this.Controls[chn] as DelayRegulator;
            // Checks for null tables or the 255 marker before any index is used. Only this branch
            // hides btn_best, and nothing here shows it again.
            if (_site == null || site == 255 || _side == null || side == 255 || spk == 255 || _speak == null)
            {
                delay.Side = "";
                delay.SpeakerName = "";
                btn_best.Visible = false;
                return;
            }

            // For example, a _site of length 2 rejects site 2.
            if (site >= _site.Length || side >= _side.Length || spk >= _speak.Length) return;

            // The site and side texts are joined with no separator.
            delay.Side = _site[site] + _side[side];
            delay.SpeakerName = _speak[spk];
        }

        /// <summary>
        /// Sets 0, the designer default, on every regulator, inputs and hidden "Adv" ones included.
        /// </summary>
        public void ClearLink()
        {
            foreach (Control ctrl in this.Controls)
            {
                if (ctrl is DelayRegulator)
                {
                    (ctrl as DelayRegulator).Link = 0;
                }
            }
        }

        /// <summary>
        /// A link number applies to both the channel and its "Adv" twin, if one exists.
        /// </summary>
        public void SetLink(string chn, int link)
        {
            // Unknown names are ignored. A known name must belong to a DelayRegulator for the cast
            // on the next line to return one.
            if (!this.Controls.ContainsKey(chn)) return;
            (this.Controls[chn] as DelayRegulator).Link = link;
            if (this.Controls.ContainsKey(chn + "Adv"))
            {
                (this.Controls[chn + "Adv"] as DelayRegulator).Link = link;
            }
        }

        /// <summary>
        /// A speaker is shown only if at least one of its tags appears in fn. Every speaker, shown
        /// or hidden, is left checked.
        /// </summary>
        public void EnableSpeaker(string[] fn)
        {
            // For example, fn { "lfc" } shows only imgCheckBox10, whose Tag is "lfc,ffc", and
            // hides the other fourteen.
            foreach (Control ctrl in pnl_speakers.Controls)
            {
                if (ctrl is ImgCheckBox)
                {
                    string[] tags = ctrl.Tag.ToString().Split(',');
                    if (tags.Length == 0) continue;
                    bool tagFound = false;
                    foreach (string tag in tags)
                    {
                        // Each tag is compared with each entry of fn as an exact string, so an
                        // empty fn hides every speaker.
                        for (int i = 0; i < fn.Length; i++)
                        {
                            if (tag.Equals(fn[i]))
                            {
                                tagFound = true;
                                break;
                            }
                        }

                        if (tagFound) break;
                    }
                    // Visibility is set on every pass, so speakers missing from fn are hidden even
                    // if they were shown before.
                    ctrl.Visible = tagFound;
                    (ctrl as ImgCheckBox).Checked = true;
                }
            }
        }

        /// <summary>
        /// Hides every speaker but leaves its Checked state as it was.
        /// </summary>
        public void ResetSpeaker()
        {
            foreach (Control ctrl in pnl_speakers.Controls)
            {
                if (ctrl is ImgCheckBox)
                {
                    ctrl.Visible = false;
                }
            }
        }

        /// <summary>
        /// Sets the regulator's IsEnabled, not Control.Enabled. Unknown names are ignored.
        /// </summary>
        public void EnableDelay(string chn, bool isEnable)
        {
            if (!this.Controls.ContainsKey(chn)) return;
            (this.Controls[chn] as DelayRegulator).IsEnabled = isEnable;
        }

        /// <summary>
        /// Call this with true before SetAdvancedLimit, which touches only visible "Adv"
        /// regulators.
        /// </summary>
        public void SetAdvancedDelay(bool isEnable)
        {
            // A case-sensitive substring test, so it catches every name CreateDelayMatrix built
            // with the "Adv" suffix.
            foreach (Control ctrl in this.Controls)
            {
                if (ctrl is DelayRegulator && ctrl.Name.Contains("Adv"))
                {
                    ctrl.Visible = isEnable;
                }
            }
        }

        /// <summary>
        /// Leaves _maxValue and _minValue unchanged, so a later CreateDelayMatrix resets these
        /// regulators to the panel limits.
        /// </summary>
        public void SetAdvancedLimit(float maxValue, float minValue)
        {
            foreach (Control ctrl in this.Controls)
            {
                if (ctrl is DelayRegulator && ctrl.Visible && ctrl.Name.Contains("Adv"))
                {
                    (ctrl as DelayRegulator).MaxValue = maxValue;
                    (ctrl as DelayRegulator).MinValue = minValue;
                }
            }
        }

        /// <summary>
        /// 创建延时矩阵
        /// </summary>
        /// <param name="incout">输入通道数</param>
        /// <param name="outcount">输出通道数</param>
        public void CreateDelayMatrix(int incout, int outcount, bool isAdvanced, string advText)
        {
            // Inputs and outputs share one tag sequence, so the total must fit the regulators on
            // the panel. Outside 2..8 nothing is changed and _count keeps the rejected total.
            _count = incout + outcount;
            // For example, 2 inputs + 4 outputs gives 6 and proceeds, while 0 + 10 gives 10 and
            // returns.
            if (_count < 2 || _count > 8) return;

            // Tags are handed out in call order and are the only link to a regulator: inputs take
            // 0..incout-1, then each output pair takes its "Adv" twins (when advanced) before its
            // plain channels. For example, 0 inputs, 2 outputs, advanced gives Out0Adv=0,
            // Out1Adv=1, Out0=2, Out1=3.
            int tag = 0;
            // Inputs are created in pairs, so an odd incout still takes two tags for its last
            // pair. For example, incout 3 creates In0 to In3 on tags 0 to 3.
            for (int i = 0; i < incout; i += 2)
            {
                //先插入的显示在上面
                SetDelayRegulator("In" + (i + 1), "In" + i, (tag++).ToString(), true);
                SetDelayRegulator("In" + (i + 2), "In" + (i + 1), (tag++).ToString(), true);
            }

            for (int i = 0; i < outcount; i += 2)
            {
                if (isAdvanced)
                {
                    // The advText is wrapped in parentheses after the title. For example, output 0
                    // gets the title "Out1(" + advText + ")" and the name "Out0Adv".
                    SetDelayRegulator("Out" + (i + 1) + "(" + advText + ")", "Out" + (i) + "Adv", (tag++).ToString(), false);
                    SetDelayRegulator("Out" + (i + 2) + "(" + advText + ")", "Out" + (i + 1) + "Adv", (tag++).ToString(), false);
                }
                SetDelayRegulator("Out" + (i + 1), "Out" + (i), (tag++).ToString(), false);
                SetDelayRegulator("Out" + (i + 2), "Out" + (i + 1), (tag++).ToString(), false);
            }

            int lines;
            // Each advanced output pair adds one extra row. For example, 2 inputs + 4 outputs
            // advanced gives (6 + 4) / 2 = 5 rows; not advanced gives 3.
            if (isAdvanced) lines = (_count + outcount) / 2;
            else lines = _count / 2;

            // All regulators share the same designer height, so the first one created serves as
            // the row height for every row.
            DelayRegulator out0 = null;
            if (incout > 0)
            {
                // The string indexer finds the control by the Name just assigned above.
                out0 = this.Controls["In0"] as DelayRegulator;
            }
            else if (outcount > 0)
            {
                out0 = this.Controls["Out0"] as DelayRegulator;
            }
            else return;

            // Spreads the rows evenly below the unit buttons. For example, Height 552,
            // btn_cm.Bottom 72, row height 112, 3 rows gives (552 - 72 - 336) / 4 = 36 px of gap.
            int itemMargin = (this.Height - btn_cm.Bottom - out0.Height * lines) / (lines + 1);
            // Hidden regulators, including inputs and inactive "Adv" ones, keep their old
            // Location.
            foreach (Control ctrl in this.Controls)
            {
                if (ctrl is DelayRegulator && ctrl.Visible)
                {
                    int val = Convert.ToInt32(ctrl.Tag);
                    // Two tags share one row, left and right. For example, tag 3 gives row 1, so
                    // Top = 72 + 36 + (36 + 112) * 1 = 256.
                    val = val / 2;
                    // Only Top changes. The left or right column still comes from the designer or
                    // the last OnSizeChanged.
                    ctrl.Location = new Point(ctrl.Left, btn_cm.Bottom + itemMargin + (itemMargin + out0.Height) * val);
                }
            }
        }

        /// <summary>
        /// Finds the regulator by Tag, not by Name, because an earlier call may already have
        /// renamed it. If no control carries the tag, the call does nothing.
        /// </summary>
        private void SetDelayRegulator(string title, string name, string tag, bool isIn)
        {
            DelayRegulator delay = null;
            foreach (Control ctrl in this.Controls)
            {
                // Searches only this panel's direct children. The speakers sit inside
                // pnl_speakers, and the button Tags are "ms", "cm" and "ft", so numeric tag
                // strings find only regulators.
                if (ctrl.Tag != null && ctrl.Tag.Equals(tag))
                {
                    delay = ctrl as DelayRegulator;
                    break;
                }
            }

            // A tag with no matching control, such as one beyond the six designer regulators, is
            // skipped silently.
            if (delay == null) return;

            if (isIn)
            {
                // Input regulators are configured but never shown. "Adv" outputs stay hidden until
                // SetAdvancedDelay turns them on.
                delay.Visible = false;
            }
            else
            {
                if (name.Contains("Adv"))
                {
                    delay.Visible = false;
                }
                else delay.Visible = true;
                // Only output regulators get the link images. Input regulators keep whatever
                // images they already had.
                delay.LinkImage1 = _lockImg1;
                delay.LinkImage2 = _lockImg2;
                delay.LinkImage3 = _lockImg3;
                delay.LinkImage4 = _lockImg4;
            }
            // After the rename, later lookups such as SetLink("Out0Adv") find this control under
            // its new Name. The Out0 to Out5 fields still point at it whatever it is called.
            delay.Name = name;
            delay.ChannelName = title;
            // Limits, step and Fs are copied from this panel's fields at creation. Later MaxValue
            // or MinValue changes reach only regulators visible at that time.
            delay.MaxValue = _maxValue;
            delay.MinValue = _minValue;
            delay.Value = _value;
            delay.Places = _places;
            delay.Increment = _stepvalue;
            delay.Fs = _fs;

            // Handlers are added on every call, so each call adds another subscription.
            delay.MouseEnter += new EventHandler(Chn_Mouse_Enter);
            // Each added ValueChanged subscription raises this panel's ValueChanged once more per
            // regulator change.
            delay.ValueChanged += new EventHandler(Delay_ValueChanged);
            delay.KeyChanged += new TextBoxEx.KeyHandler(Key_Changed);
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Child controls in Controls are disposed by base.Dispose, as Control.Dispose does for
            // its children.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Delayer));
            this.btn_ms = new Widgets.BaseWidgets.BCheckBox();
            this.btn_cm = new Widgets.BaseWidgets.BCheckBox();
            this.btn_inch = new Widgets.BaseWidgets.BCheckBox();
            this.pnl_speakers = new Widgets.BaseWidgets.BPanel();
            this.imgCheckBox9 = new Widgets.Controls.ImgCheckBox();
            this.imgCheckBox8 = new Widgets.Controls.ImgCheckBox();
            this.imgCheckBox7 = new Widgets.Controls.ImgCheckBox();
            this.imgCheckBox6 = new Widgets.Controls.ImgCheckBox();
            this.imgCheckBox5 = new Widgets.Controls.ImgCheckBox();
            this.imgCheckBox15 = new Widgets.Controls.ImgCheckBox();
            this.imgCheckBox2 = new Widgets.Controls.ImgCheckBox();
            this.imgCheckBox10 = new Widgets.Controls.ImgCheckBox();
            this.imgCheckBox4 = new Widgets.Controls.ImgCheckBox();
            this.imgCheckBox3 = new Widgets.Controls.ImgCheckBox();
            this.imgCheckBox13 = new Widgets.Controls.ImgCheckBox();
            this.imgCheckBox12 = new Widgets.Controls.ImgCheckBox();
            this.imgCheckBox11 = new Widgets.Controls.ImgCheckBox();
            this.imgCheckBox1 = new Widgets.Controls.ImgCheckBox();
            this.imgCheckBox14 = new Widgets.Controls.ImgCheckBox();
            this.Out0 = new Widgets.Components.DelayRegulator();
            this.Out1 = new Widgets.Components.DelayRegulator();
            this.Out2 = new Widgets.Components.DelayRegulator();
            this.Out3 = new Widgets.Components.DelayRegulator();
            this.Out4 = new Widgets.Components.DelayRegulator();
            this.Out5 = new Widgets.Components.DelayRegulator();
            this.btn_best = new Widgets.BaseWidgets.BCheckBox();
            this.pnl_speakers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgCheckBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCheckBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCheckBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCheckBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCheckBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCheckBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCheckBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCheckBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCheckBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCheckBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCheckBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCheckBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCheckBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCheckBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCheckBox14)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_ms
            // 
            this.btn_ms.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(31)))), ((int)(((byte)(47)))));
            this.btn_ms.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(31)))), ((int)(((byte)(47)))));
            this.btn_ms.CheckColor = System.Drawing.Color.CadetBlue;
            this.btn_ms.Checked = true;
            this.btn_ms.CheckHoverImage = null;
            this.btn_ms.CheckImage = null;
            this.btn_ms.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btn_ms.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_ms.DisableImage = null;
            this.btn_ms.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_ms.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.btn_ms.GlassMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.btn_ms.GlassPosition = 0.5F;
            this.btn_ms.Location = new System.Drawing.Point(44, 24);
            this.btn_ms.Margin = new System.Windows.Forms.Padding(6);
            this.btn_ms.Name = "btn_ms";
            this.btn_ms.Radius = 8;
            this.btn_ms.ShowGlass = false;
            this.btn_ms.ShowNice = true;
            this.btn_ms.Size = new System.Drawing.Size(68, 48);
            this.btn_ms.TabIndex = 0;
            this.btn_ms.Tag = "ms";
            this.btn_ms.Text = "毫秒";
            this.btn_ms.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_ms.UnCheckHoverImage = null;
            this.btn_ms.UnCheckImage = null;
            this.btn_ms.UseVisualStyleBackColor = false;
            // 
            // btn_cm
            // 
            this.btn_cm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(31)))), ((int)(((byte)(47)))));
            this.btn_cm.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(31)))), ((int)(((byte)(47)))));
            this.btn_cm.CheckColor = System.Drawing.Color.CadetBlue;
            this.btn_cm.CheckHoverImage = null;
            this.btn_cm.CheckImage = null;
            this.btn_cm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_cm.DisableImage = null;
            this.btn_cm.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_cm.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.btn_cm.GlassMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.btn_cm.GlassPosition = 0.5F;
            this.btn_cm.Location = new System.Drawing.Point(124, 24);
            this.btn_cm.Margin = new System.Windows.Forms.Padding(6);
            this.btn_cm.Name = "btn_cm";
            this.btn_cm.Radius = 8;
            this.btn_cm.ShowGlass = false;
            this.btn_cm.ShowNice = true;
            this.btn_cm.Size = new System.Drawing.Size(68, 48);
            this.btn_cm.TabIndex = 1;
            this.btn_cm.Tag = "cm";
            this.btn_cm.Text = "厘米";
            this.btn_cm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_cm.UnCheckHoverImage = null;
            this.btn_cm.UnCheckImage = null;
            this.btn_cm.UseVisualStyleBackColor = false;
            // 
            // btn_inch
            // 
            this.btn_inch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(31)))), ((int)(((byte)(47)))));
            this.btn_inch.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(31)))), ((int)(((byte)(47)))));
            this.btn_inch.CheckColor = System.Drawing.Color.CadetBlue;
            this.btn_inch.CheckHoverImage = null;
            this.btn_inch.CheckImage = null;
            this.btn_inch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_inch.DisableImage = null;
            this.btn_inch.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_inch.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.btn_inch.GlassMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.btn_inch.GlassPosition = 0.5F;
            this.btn_inch.Location = new System.Drawing.Point(204, 24);
            this.btn_inch.Margin = new System.Windows.Forms.Padding(6);
            this.btn_inch.Name = "btn_inch";
            this.btn_inch.Radius = 8;
            this.btn_inch.ShowGlass = false;
            this.btn_inch.ShowNice = true;
            this.btn_inch.Size = new System.Drawing.Size(68, 48);
            this.btn_inch.TabIndex = 2;
            this.btn_inch.Tag = "ft";
            this.btn_inch.Text = "英寸";
            this.btn_inch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_inch.UnCheckHoverImage = null;
            this.btn_inch.UnCheckImage = null;
            this.btn_inch.UseVisualStyleBackColor = false;
            // 
            // pnl_speakers
            // 
            this.pnl_speakers.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnl_speakers.BackgroundImage")));
            this.pnl_speakers.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnl_speakers.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl_speakers.BorderShrink = 0;
            this.pnl_speakers.Controls.Add(this.imgCheckBox9);
            this.pnl_speakers.Controls.Add(this.imgCheckBox8);
            this.pnl_speakers.Controls.Add(this.imgCheckBox7);
            this.pnl_speakers.Controls.Add(this.imgCheckBox6);
            this.pnl_speakers.Controls.Add(this.imgCheckBox5);
            this.pnl_speakers.Controls.Add(this.imgCheckBox15);
            this.pnl_speakers.Controls.Add(this.imgCheckBox2);
            this.pnl_speakers.Controls.Add(this.imgCheckBox10);
            this.pnl_speakers.Controls.Add(this.imgCheckBox4);
            this.pnl_speakers.Controls.Add(this.imgCheckBox3);
            this.pnl_speakers.Controls.Add(this.imgCheckBox13);
            this.pnl_speakers.Controls.Add(this.imgCheckBox12);
            this.pnl_speakers.Controls.Add(this.imgCheckBox11);
            this.pnl_speakers.Controls.Add(this.imgCheckBox1);
            this.pnl_speakers.Controls.Add(this.imgCheckBox14);
            this.pnl_speakers.Location = new System.Drawing.Point(314, 14);
            this.pnl_speakers.Margin = new System.Windows.Forms.Padding(6);
            this.pnl_speakers.MouseWheelScroll = true;
            this.pnl_speakers.Name = "pnl_speakers";
            this.pnl_speakers.Size = new System.Drawing.Size(400, 524);
            this.pnl_speakers.TabIndex = 1;
            this.pnl_speakers.SizeChanged += new System.EventHandler(this.pnl_speakers_SizeChanged);
            // 
            // imgCheckBox9
            // 
            this.imgCheckBox9.BackColor = System.Drawing.Color.Transparent;
            this.imgCheckBox9.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.imgCheckBox9.Checked = false;
            this.imgCheckBox9.CheckedHoverImage = ((System.Drawing.Image)(resources.GetObject("imgCheckBox9.CheckedHoverImage")));
            this.imgCheckBox9.CheckedImage = ((System.Drawing.Image)(resources.GetObject("imgCheckBox9.CheckedImage")));
            this.imgCheckBox9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgCheckBox9.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgCheckBox9.DisableImage = null;
            this.imgCheckBox9.FontColor = System.Drawing.SystemColors.ControlText;
            this.imgCheckBox9.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.imgCheckBox9.Location = new System.Drawing.Point(174, 0);
            this.imgCheckBox9.Margin = new System.Windows.Forms.Padding(6);
            this.imgCheckBox9.Name = "imgCheckBox9";
            this.imgCheckBox9.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("imgCheckBox9.NormalHoverImage")));
            this.imgCheckBox9.NormalImage = ((System.Drawing.Image)(resources.GetObject("imgCheckBox9.NormalImage")));
            this.imgCheckBox9.ShowBorder = false;
            this.imgCheckBox9.Size = new System.Drawing.Size(52, 40);
            this.imgCheckBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgCheckBox9.TabIndex = 0;
            this.imgCheckBox9.TabStop = false;
            this.imgCheckBox9.Tag = "hfc";
            this.imgCheckBox9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.imgCheckBox9.ToolTipText = null;
            // 
            // imgCheckBox8
            // 
            this.imgCheckBox8.BackColor = System.Drawing.Color.Transparent;
            this.imgCheckBox8.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.imgCheckBox8.Checked = false;
            this.imgCheckBox8.CheckedHoverImage = ((System.Drawing.Image)(resources.GetObject("imgCheckBox8.CheckedHoverImage")));
            this.imgCheckBox8.CheckedImage = ((System.Drawing.Image)(resources.GetObject("imgCheckBox8.CheckedImage")));
            this.imgCheckBox8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgCheckBox8.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgCheckBox8.DisableImage = null;
            this.imgCheckBox8.FontColor = System.Drawing.SystemColors.ControlText;
            this.imgCheckBox8.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.imgCheckBox8.Location = new System.Drawing.Point(324, 22);
            this.imgCheckBox8.Margin = new System.Windows.Forms.Padding(6);
            this.imgCheckBox8.Name = "imgCheckBox8";
            this.imgCheckBox8.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("imgCheckBox8.NormalHoverImage")));
            this.imgCheckBox8.NormalImage = ((System.Drawing.Image)(resources.GetObject("imgCheckBox8.NormalImage")));
            this.imgCheckBox8.ShowBorder = false;
            this.imgCheckBox8.Size = new System.Drawing.Size(40, 52);
            this.imgCheckBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgCheckBox8.TabIndex = 0;
            this.imgCheckBox8.TabStop = false;
            this.imgCheckBox8.Tag = "frhfc";
            this.imgCheckBox8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.imgCheckBox8.ToolTipText = null;
            // 
            // imgCheckBox7
            // 
            this.imgCheckBox7.BackColor = System.Drawing.Color.Transparent;
            this.imgCheckBox7.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.imgCheckBox7.Checked = false;
            this.imgCheckBox7.CheckedHoverImage = ((System.Drawing.Image)(resources.GetObject("imgCheckBox7.CheckedHoverImage")));
            this.imgCheckBox7.CheckedImage = ((System.Drawing.Image)(resources.GetObject("imgCheckBox7.CheckedImage")));
            this.imgCheckBox7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgCheckBox7.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgCheckBox7.DisableImage = null;
            this.imgCheckBox7.FontColor = System.Drawing.SystemColors.ControlText;
            this.imgCheckBox7.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.imgCheckBox7.Location = new System.Drawing.Point(324, 312);
            this.imgCheckBox7.Margin = new System.Windows.Forms.Padding(6);
            this.imgCheckBox7.Name = "imgCheckBox7";
            this.imgCheckBox7.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("imgCheckBox7.NormalHoverImage")));
            this.imgCheckBox7.NormalImage = ((System.Drawing.Image)(resources.GetObject("imgCheckBox7.NormalImage")));
            this.imgCheckBox7.ShowBorder = false;
            this.imgCheckBox7.Size = new System.Drawing.Size(40, 52);
            this.imgCheckBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgCheckBox7.TabIndex = 0;
            this.imgCheckBox7.TabStop = false;
            this.imgCheckBox7.Tag = "rrhfc";
            this.imgCheckBox7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.imgCheckBox7.ToolTipText = null;
            // 
            // imgCheckBox6
            // 
            this.imgCheckBox6.BackColor = System.Drawing.Color.Transparent;
            this.imgCheckBox6.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.imgCheckBox6.Checked = false;
            this.imgCheckBox6.CheckedHoverImage = ((System.Drawing.Image)(resources.GetObject("imgCheckBox6.CheckedHoverImage")));
            this.imgCheckBox6.CheckedImage = ((System.Drawing.Image)(resources.GetObject("imgCheckBox6.CheckedImage")));
            this.imgCheckBox6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgCheckBox6.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgCheckBox6.DisableImage = null;
            this.imgCheckBox6.FontColor = System.Drawing.SystemColors.ControlText;
            this.imgCheckBox6.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.imgCheckBox6.Location = new System.Drawing.Point(38, 312);
            this.imgCheckBox6.Margin = new System.Windows.Forms.Padding(6);
            this.imgCheckBox6.Name = "imgCheckBox6";
            this.imgCheckBox6.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("imgCheckBox6.NormalHoverImage")));
            this.imgCheckBox6.NormalImage = ((System.Drawing.Image)(resources.GetObject("imgCheckBox6.NormalImage")));
            this.imgCheckBox6.ShowBorder = false;
            this.imgCheckBox6.Size = new System.Drawing.Size(40, 52);
            this.imgCheckBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgCheckBox6.TabIndex = 0;
            this.imgCheckBox6.TabStop = false;
            this.imgCheckBox6.Tag = "rlhfc";
            this.imgCheckBox6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.imgCheckBox6.ToolTipText = null;
            // 
            // imgCheckBox5
            // 
            this.imgCheckBox5.BackColor = System.Drawing.Color.Transparent;
            this.imgCheckBox5.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.imgCheckBox5.Checked = false;
            this.imgCheckBox5.CheckedHoverImage = ((System.Drawing.Image)(resources.GetObject("imgCheckBox5.CheckedHoverImage")));
            this.imgCheckBox5.CheckedImage = ((System.Drawing.Image)(resources.GetObject("imgCheckBox5.CheckedImage")));
            this.imgCheckBox5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgCheckBox5.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgCheckBox5.DisableImage = null;
            this.imgCheckBox5.FontColor = System.Drawing.SystemColors.ControlText;
            this.imgCheckBox5.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.imgCheckBox5.Location = new System.Drawing.Point(38, 22);
            this.imgCheckBox5.Margin = new System.Windows.Forms.Padding(6);
            this.imgCheckBox5.Name = "imgCheckBox5";
            this.imgCheckBox5.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("imgCheckBox5.NormalHoverImage")));
            this.imgCheckBox5.NormalImage = ((System.Drawing.Image)(resources.GetObject("imgCheckBox5.NormalImage")));
            this.imgCheckBox5.ShowBorder = false;
            this.imgCheckBox5.Size = new System.Drawing.Size(40, 52);
            this.imgCheckBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgCheckBox5.TabIndex = 0;
            this.imgCheckBox5.TabStop = false;
            this.imgCheckBox5.Tag = "flhfc";
            this.imgCheckBox5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.imgCheckBox5.ToolTipText = null;
            // 
            // imgCheckBox15
            // 
            this.imgCheckBox15.BackColor = System.Drawing.Color.Transparent;
            this.imgCheckBox15.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.imgCheckBox15.Checked = false;
            this.imgCheckBox15.CheckedHoverImage = ((System.Drawing.Image)(resources.GetObject("imgCheckBox15.CheckedHoverImage")));
            this.imgCheckBox15.CheckedImage = ((System.Drawing.Image)(resources.GetObject("imgCheckBox15.CheckedImage")));
            this.imgCheckBox15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgCheckBox15.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgCheckBox15.DisableImage = null;
            this.imgCheckBox15.FontColor = System.Drawing.SystemColors.ControlText;
            this.imgCheckBox15.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.imgCheckBox15.Location = new System.Drawing.Point(18, 150);
            this.imgCheckBox15.Margin = new System.Windows.Forms.Padding(6);
            this.imgCheckBox15.Name = "imgCheckBox15";
            this.imgCheckBox15.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("imgCheckBox15.NormalHoverImage")));
            this.imgCheckBox15.NormalImage = ((System.Drawing.Image)(resources.GetObject("imgCheckBox15.NormalImage")));
            this.imgCheckBox15.ShowBorder = false;
            this.imgCheckBox15.Size = new System.Drawing.Size(60, 112);
            this.imgCheckBox15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgCheckBox15.TabIndex = 0;
            this.imgCheckBox15.TabStop = false;
            this.imgCheckBox15.Tag = "fllfc";
            this.imgCheckBox15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.imgCheckBox15.ToolTipText = null;
            // 
            // imgCheckBox2
            // 
            this.imgCheckBox2.BackColor = System.Drawing.Color.Transparent;
            this.imgCheckBox2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.imgCheckBox2.Checked = false;
            this.imgCheckBox2.CheckedHoverImage = ((System.Drawing.Image)(resources.GetObject("imgCheckBox2.CheckedHoverImage")));
            this.imgCheckBox2.CheckedImage = ((System.Drawing.Image)(resources.GetObject("imgCheckBox2.CheckedImage")));
            this.imgCheckBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgCheckBox2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgCheckBox2.DisableImage = null;
            this.imgCheckBox2.FontColor = System.Drawing.SystemColors.ControlText;
            this.imgCheckBox2.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.imgCheckBox2.Location = new System.Drawing.Point(18, 70);
            this.imgCheckBox2.Margin = new System.Windows.Forms.Padding(6);
            this.imgCheckBox2.Name = "imgCheckBox2";
            this.imgCheckBox2.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("imgCheckBox2.NormalHoverImage")));
            this.imgCheckBox2.NormalImage = ((System.Drawing.Image)(resources.GetObject("imgCheckBox2.NormalImage")));
            this.imgCheckBox2.ShowBorder = false;
            this.imgCheckBox2.Size = new System.Drawing.Size(60, 92);
            this.imgCheckBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgCheckBox2.TabIndex = 0;
            this.imgCheckBox2.TabStop = false;
            this.imgCheckBox2.Tag = "flcfc,flchfc,flclfc,flffc";
            this.imgCheckBox2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.imgCheckBox2.ToolTipText = null;
            // 
            // imgCheckBox10
            // 
            this.imgCheckBox10.BackColor = System.Drawing.Color.Transparent;
            this.imgCheckBox10.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.imgCheckBox10.Checked = false;
            this.imgCheckBox10.CheckedHoverImage = ((System.Drawing.Image)(resources.GetObject("imgCheckBox10.CheckedHoverImage")));
            this.imgCheckBox10.CheckedImage = ((System.Drawing.Image)(resources.GetObject("imgCheckBox10.CheckedImage")));
            this.imgCheckBox10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgCheckBox10.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgCheckBox10.DisableImage = null;
            this.imgCheckBox10.FontColor = System.Drawing.SystemColors.ControlText;
            this.imgCheckBox10.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.imgCheckBox10.Location = new System.Drawing.Point(156, 24);
            this.imgCheckBox10.Margin = new System.Windows.Forms.Padding(6);
            this.imgCheckBox10.Name = "imgCheckBox10";
            this.imgCheckBox10.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("imgCheckBox10.NormalHoverImage")));
            this.imgCheckBox10.NormalImage = ((System.Drawing.Image)(resources.GetObject("imgCheckBox10.NormalImage")));
            this.imgCheckBox10.ShowBorder = false;
            this.imgCheckBox10.Size = new System.Drawing.Size(92, 60);
            this.imgCheckBox10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgCheckBox10.TabIndex = 0;
            this.imgCheckBox10.TabStop = false;
            this.imgCheckBox10.Tag = "lfc,ffc";
            this.imgCheckBox10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.imgCheckBox10.ToolTipText = null;
            // 
            // imgCheckBox4
            // 
            this.imgCheckBox4.BackColor = System.Drawing.Color.Transparent;
            this.imgCheckBox4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.imgCheckBox4.Checked = false;
            this.imgCheckBox4.CheckedHoverImage = ((System.Drawing.Image)(resources.GetObject("imgCheckBox4.CheckedHoverImage")));
            this.imgCheckBox4.CheckedImage = ((System.Drawing.Image)(resources.GetObject("imgCheckBox4.CheckedImage")));
            this.imgCheckBox4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgCheckBox4.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgCheckBox4.DisableImage = null;
            this.imgCheckBox4.FontColor = System.Drawing.SystemColors.ControlText;
            this.imgCheckBox4.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.imgCheckBox4.Location = new System.Drawing.Point(324, 70);
            this.imgCheckBox4.Margin = new System.Windows.Forms.Padding(6);
            this.imgCheckBox4.Name = "imgCheckBox4";
            this.imgCheckBox4.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("imgCheckBox4.NormalHoverImage")));
            this.imgCheckBox4.NormalImage = ((System.Drawing.Image)(resources.GetObject("imgCheckBox4.NormalImage")));
            this.imgCheckBox4.ShowBorder = false;
            this.imgCheckBox4.Size = new System.Drawing.Size(60, 92);
            this.imgCheckBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgCheckBox4.TabIndex = 0;
            this.imgCheckBox4.TabStop = false;
            this.imgCheckBox4.Tag = "frcfc,frchfc,frclfc,frffc";
            this.imgCheckBox4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.imgCheckBox4.ToolTipText = null;
            // 
            // imgCheckBox3
            // 
            this.imgCheckBox3.BackColor = System.Drawing.Color.Transparent;
            this.imgCheckBox3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.imgCheckBox3.Checked = false;
            this.imgCheckBox3.CheckedHoverImage = ((System.Drawing.Image)(resources.GetObject("imgCheckBox3.CheckedHoverImage")));
            this.imgCheckBox3.CheckedImage = ((System.Drawing.Image)(resources.GetObject("imgCheckBox3.CheckedImage")));
            this.imgCheckBox3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgCheckBox3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgCheckBox3.DisableImage = null;
            this.imgCheckBox3.FontColor = System.Drawing.SystemColors.ControlText;
            this.imgCheckBox3.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.imgCheckBox3.Location = new System.Drawing.Point(324, 352);
            this.imgCheckBox3.Margin = new System.Windows.Forms.Padding(6);
            this.imgCheckBox3.Name = "imgCheckBox3";
            this.imgCheckBox3.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("imgCheckBox3.NormalHoverImage")));
            this.imgCheckBox3.NormalImage = ((System.Drawing.Image)(resources.GetObject("imgCheckBox3.NormalImage")));
            this.imgCheckBox3.ShowBorder = false;
            this.imgCheckBox3.Size = new System.Drawing.Size(60, 92);
            this.imgCheckBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgCheckBox3.TabIndex = 0;
            this.imgCheckBox3.TabStop = false;
            this.imgCheckBox3.Tag = "rrffc,rrlfc";
            this.imgCheckBox3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.imgCheckBox3.ToolTipText = null;
            // 
            // imgCheckBox13
            // 
            this.imgCheckBox13.BackColor = System.Drawing.Color.Transparent;
            this.imgCheckBox13.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.imgCheckBox13.Checked = false;
            this.imgCheckBox13.CheckedHoverImage = ((System.Drawing.Image)(resources.GetObject("imgCheckBox13.CheckedHoverImage")));
            this.imgCheckBox13.CheckedImage = ((System.Drawing.Image)(resources.GetObject("imgCheckBox13.CheckedImage")));
            this.imgCheckBox13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgCheckBox13.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgCheckBox13.DisableImage = null;
            this.imgCheckBox13.FontColor = System.Drawing.SystemColors.ControlText;
            this.imgCheckBox13.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.imgCheckBox13.Location = new System.Drawing.Point(38, 462);
            this.imgCheckBox13.Margin = new System.Windows.Forms.Padding(6);
            this.imgCheckBox13.Name = "imgCheckBox13";
            this.imgCheckBox13.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("imgCheckBox13.NormalHoverImage")));
            this.imgCheckBox13.NormalImage = ((System.Drawing.Image)(resources.GetObject("imgCheckBox13.NormalImage")));
            this.imgCheckBox13.ShowBorder = false;
            this.imgCheckBox13.Size = new System.Drawing.Size(112, 56);
            this.imgCheckBox13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgCheckBox13.TabIndex = 0;
            this.imgCheckBox13.TabStop = false;
            this.imgCheckBox13.Tag = "lsw";
            this.imgCheckBox13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.imgCheckBox13.ToolTipText = null;
            // 
            // imgCheckBox12
            // 
            this.imgCheckBox12.BackColor = System.Drawing.Color.Transparent;
            this.imgCheckBox12.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.imgCheckBox12.Checked = false;
            this.imgCheckBox12.CheckedHoverImage = ((System.Drawing.Image)(resources.GetObject("imgCheckBox12.CheckedHoverImage")));
            this.imgCheckBox12.CheckedImage = ((System.Drawing.Image)(resources.GetObject("imgCheckBox12.CheckedImage")));
            this.imgCheckBox12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgCheckBox12.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgCheckBox12.DisableImage = null;
            this.imgCheckBox12.FontColor = System.Drawing.SystemColors.ControlText;
            this.imgCheckBox12.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.imgCheckBox12.Location = new System.Drawing.Point(258, 462);
            this.imgCheckBox12.Margin = new System.Windows.Forms.Padding(6);
            this.imgCheckBox12.Name = "imgCheckBox12";
            this.imgCheckBox12.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("imgCheckBox12.NormalHoverImage")));
            this.imgCheckBox12.NormalImage = ((System.Drawing.Image)(resources.GetObject("imgCheckBox12.NormalImage")));
            this.imgCheckBox12.ShowBorder = false;
            this.imgCheckBox12.Size = new System.Drawing.Size(112, 56);
            this.imgCheckBox12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgCheckBox12.TabIndex = 0;
            this.imgCheckBox12.TabStop = false;
            this.imgCheckBox12.Tag = "rsw";
            this.imgCheckBox12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.imgCheckBox12.ToolTipText = null;
            // 
            // imgCheckBox11
            // 
            this.imgCheckBox11.BackColor = System.Drawing.Color.Transparent;
            this.imgCheckBox11.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.imgCheckBox11.Checked = false;
            this.imgCheckBox11.CheckedHoverImage = ((System.Drawing.Image)(resources.GetObject("imgCheckBox11.CheckedHoverImage")));
            this.imgCheckBox11.CheckedImage = ((System.Drawing.Image)(resources.GetObject("imgCheckBox11.CheckedImage")));
            this.imgCheckBox11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgCheckBox11.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgCheckBox11.DisableImage = null;
            this.imgCheckBox11.FontColor = System.Drawing.SystemColors.ControlText;
            this.imgCheckBox11.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.imgCheckBox11.Location = new System.Drawing.Point(146, 462);
            this.imgCheckBox11.Margin = new System.Windows.Forms.Padding(6);
            this.imgCheckBox11.Name = "imgCheckBox11";
            this.imgCheckBox11.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("imgCheckBox11.NormalHoverImage")));
            this.imgCheckBox11.NormalImage = ((System.Drawing.Image)(resources.GetObject("imgCheckBox11.NormalImage")));
            this.imgCheckBox11.ShowBorder = false;
            this.imgCheckBox11.Size = new System.Drawing.Size(112, 56);
            this.imgCheckBox11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgCheckBox11.TabIndex = 0;
            this.imgCheckBox11.TabStop = false;
            this.imgCheckBox11.Tag = "sw";
            this.imgCheckBox11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.imgCheckBox11.ToolTipText = null;
            // 
            // imgCheckBox1
            // 
            this.imgCheckBox1.BackColor = System.Drawing.Color.Transparent;
            this.imgCheckBox1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.imgCheckBox1.Checked = false;
            this.imgCheckBox1.CheckedHoverImage = ((System.Drawing.Image)(resources.GetObject("imgCheckBox1.CheckedHoverImage")));
            this.imgCheckBox1.CheckedImage = ((System.Drawing.Image)(resources.GetObject("imgCheckBox1.CheckedImage")));
            this.imgCheckBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgCheckBox1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgCheckBox1.DisableImage = null;
            this.imgCheckBox1.FontColor = System.Drawing.SystemColors.ControlText;
            this.imgCheckBox1.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.imgCheckBox1.Location = new System.Drawing.Point(18, 352);
            this.imgCheckBox1.Margin = new System.Windows.Forms.Padding(6);
            this.imgCheckBox1.Name = "imgCheckBox1";
            this.imgCheckBox1.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("imgCheckBox1.NormalHoverImage")));
            this.imgCheckBox1.NormalImage = ((System.Drawing.Image)(resources.GetObject("imgCheckBox1.NormalImage")));
            this.imgCheckBox1.ShowBorder = false;
            this.imgCheckBox1.Size = new System.Drawing.Size(60, 92);
            this.imgCheckBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgCheckBox1.TabIndex = 0;
            this.imgCheckBox1.TabStop = false;
            this.imgCheckBox1.Tag = "rlffc,rllfc";
            this.imgCheckBox1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.imgCheckBox1.ToolTipText = null;
            // 
            // imgCheckBox14
            // 
            this.imgCheckBox14.BackColor = System.Drawing.Color.Transparent;
            this.imgCheckBox14.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.imgCheckBox14.Checked = false;
            this.imgCheckBox14.CheckedHoverImage = ((System.Drawing.Image)(resources.GetObject("imgCheckBox14.CheckedHoverImage")));
            this.imgCheckBox14.CheckedImage = ((System.Drawing.Image)(resources.GetObject("imgCheckBox14.CheckedImage")));
            this.imgCheckBox14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgCheckBox14.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imgCheckBox14.DisableImage = null;
            this.imgCheckBox14.FontColor = System.Drawing.SystemColors.ControlText;
            this.imgCheckBox14.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.imgCheckBox14.Location = new System.Drawing.Point(324, 150);
            this.imgCheckBox14.Margin = new System.Windows.Forms.Padding(6);
            this.imgCheckBox14.Name = "imgCheckBox14";
            this.imgCheckBox14.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("imgCheckBox14.NormalHoverImage")));
            this.imgCheckBox14.NormalImage = ((System.Drawing.Image)(resources.GetObject("imgCheckBox14.NormalImage")));
            this.imgCheckBox14.ShowBorder = false;
            this.imgCheckBox14.Size = new System.Drawing.Size(60, 112);
            this.imgCheckBox14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgCheckBox14.TabIndex = 1;
            this.imgCheckBox14.TabStop = false;
            this.imgCheckBox14.Tag = "frlfc";
            this.imgCheckBox14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.imgCheckBox14.ToolTipText = null;
            // 
            // Out0
            // 
            this.Out0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(31)))), ((int)(((byte)(47)))));
            this.Out0.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.Out0.ChannelName = "Out 1";
            this.Out0.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Out0.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.Out0.Fs = 48F;
            this.Out0.IsActive = false;
            this.Out0.Link = 0;
            this.Out0.LinkImage1 = null;
            this.Out0.LinkImage2 = null;
            this.Out0.LinkImage3 = null;
            this.Out0.LinkImage4 = null;
            this.Out0.Location = new System.Drawing.Point(20, 106);
            this.Out0.Margin = new System.Windows.Forms.Padding(12);
            this.Out0.MaxValue = 50F;
            this.Out0.MinValue = 0F;
            this.Out0.Name = "Out0";
            this.Out0.PenWidth = 1F;
            this.Out0.Radius = 14;
            this.Out0.Side = "";
            this.Out0.Size = new System.Drawing.Size(272, 112);
            this.Out0.SpeakerName = "";
            this.Out0.SubFont = new System.Drawing.Font("微软雅黑", 7.5F);
            this.Out0.TabIndex = 3;
            this.Out0.Tag = "0";
            this.Out0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Out0.Unit = Widgets.Enums.Units.MS;
            this.Out0.Value = 0F;
            this.Out0.Visible = false;
            // 
            // Out1
            // 
            this.Out1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(31)))), ((int)(((byte)(47)))));
            this.Out1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.Out1.ChannelName = "OUT 2";
            this.Out1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Out1.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.Out1.Fs = 48F;
            this.Out1.IsActive = false;
            this.Out1.Link = 0;
            this.Out1.LinkImage1 = null;
            this.Out1.LinkImage2 = null;
            this.Out1.LinkImage3 = null;
            this.Out1.LinkImage4 = null;
            this.Out1.Location = new System.Drawing.Point(730, 106);
            this.Out1.Margin = new System.Windows.Forms.Padding(12);
            this.Out1.MaxValue = 50F;
            this.Out1.MinValue = 0F;
            this.Out1.Name = "Out1";
            this.Out1.PenWidth = 1F;
            this.Out1.Radius = 14;
            this.Out1.Side = "";
            this.Out1.Size = new System.Drawing.Size(272, 112);
            this.Out1.SpeakerName = "";
            this.Out1.SubFont = new System.Drawing.Font("微软雅黑", 7.5F);
            this.Out1.TabIndex = 4;
            this.Out1.Tag = "1";
            this.Out1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Out1.Unit = Widgets.Enums.Units.MS;
            this.Out1.Value = 0F;
            this.Out1.Visible = false;
            // 
            // Out2
            // 
            this.Out2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(31)))), ((int)(((byte)(47)))));
            this.Out2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.Out2.ChannelName = "OUT 3";
            this.Out2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Out2.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.Out2.Fs = 48F;
            this.Out2.IsActive = false;
            this.Out2.Link = 0;
            this.Out2.LinkImage1 = null;
            this.Out2.LinkImage2 = null;
            this.Out2.LinkImage3 = null;
            this.Out2.LinkImage4 = null;
            this.Out2.Location = new System.Drawing.Point(20, 256);
            this.Out2.Margin = new System.Windows.Forms.Padding(12);
            this.Out2.MaxValue = 50F;
            this.Out2.MinValue = 0F;
            this.Out2.Name = "Out2";
            this.Out2.PenWidth = 1F;
            this.Out2.Radius = 14;
            this.Out2.Side = "";
            this.Out2.Size = new System.Drawing.Size(272, 112);
            this.Out2.SpeakerName = "";
            this.Out2.SubFont = new System.Drawing.Font("微软雅黑", 7.5F);
            this.Out2.TabIndex = 5;
            this.Out2.Tag = "2";
            this.Out2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Out2.Unit = Widgets.Enums.Units.MS;
            this.Out2.Value = 0F;
            this.Out2.Visible = false;
            // 
            // Out3
            // 
            this.Out3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(31)))), ((int)(((byte)(47)))));
            this.Out3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.Out3.ChannelName = "OUT 4";
            this.Out3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Out3.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.Out3.Fs = 48F;
            this.Out3.IsActive = false;
            this.Out3.Link = 0;
            this.Out3.LinkImage1 = null;
            this.Out3.LinkImage2 = null;
            this.Out3.LinkImage3 = null;
            this.Out3.LinkImage4 = null;
            this.Out3.Location = new System.Drawing.Point(730, 256);
            this.Out3.Margin = new System.Windows.Forms.Padding(12);
            this.Out3.MaxValue = 50F;
            this.Out3.MinValue = 0F;
            this.Out3.Name = "Out3";
            this.Out3.PenWidth = 1F;
            this.Out3.Radius = 14;
            this.Out3.Side = "";
            this.Out3.Size = new System.Drawing.Size(272, 112);
            this.Out3.SpeakerName = "";
            this.Out3.SubFont = new System.Drawing.Font("微软雅黑", 7.5F);
            this.Out3.TabIndex = 6;
            this.Out3.Tag = "3";
            this.Out3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Out3.Unit = Widgets.Enums.Units.MS;
            this.Out3.Value = 0F;
            this.Out3.Visible = false;
            // 
            // Out4
            // 
            this.Out4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(31)))), ((int)(((byte)(47)))));
            this.Out4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.Out4.ChannelName = "OUT 5";
            this.Out4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Out4.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.Out4.Fs = 48F;
            this.Out4.IsActive = false;
            this.Out4.Link = 0;
            this.Out4.LinkImage1 = null;
            this.Out4.LinkImage2 = null;
            this.Out4.LinkImage3 = null;
            this.Out4.LinkImage4 = null;
            this.Out4.Location = new System.Drawing.Point(24, 406);
            this.Out4.Margin = new System.Windows.Forms.Padding(12);
            this.Out4.MaxValue = 50F;
            this.Out4.MinValue = 0F;
            this.Out4.Name = "Out4";
            this.Out4.PenWidth = 1F;
            this.Out4.Radius = 14;
            this.Out4.Side = "";
            this.Out4.Size = new System.Drawing.Size(272, 112);
            this.Out4.SpeakerName = "";
            this.Out4.SubFont = new System.Drawing.Font("微软雅黑", 7.5F);
            this.Out4.TabIndex = 7;
            this.Out4.Tag = "4";
            this.Out4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Out4.Unit = Widgets.Enums.Units.MS;
            this.Out4.Value = 0F;
            this.Out4.Visible = false;
            // 
            // Out5
            // 
            this.Out5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(31)))), ((int)(((byte)(47)))));
            this.Out5.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.Out5.ChannelName = "OUT 6";
            this.Out5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Out5.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.Out5.Fs = 48F;
            this.Out5.IsActive = false;
            this.Out5.Link = 0;
            this.Out5.LinkImage1 = null;
            this.Out5.LinkImage2 = null;
            this.Out5.LinkImage3 = null;
            this.Out5.LinkImage4 = null;
            this.Out5.Location = new System.Drawing.Point(734, 406);
            this.Out5.Margin = new System.Windows.Forms.Padding(12);
            this.Out5.MaxValue = 50F;
            this.Out5.MinValue = 0F;
            this.Out5.Name = "Out5";
            this.Out5.PenWidth = 1F;
            this.Out5.Radius = 14;
            this.Out5.Side = "";
            this.Out5.Size = new System.Drawing.Size(272, 112);
            this.Out5.SpeakerName = "";
            this.Out5.SubFont = new System.Drawing.Font("微软雅黑", 7.5F);
            this.Out5.TabIndex = 8;
            this.Out5.Tag = "5";
            this.Out5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Out5.Unit = Widgets.Enums.Units.MS;
            this.Out5.Value = 0F;
            this.Out5.Visible = false;
            // 
            // btn_best
            // 
            this.btn_best.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(31)))), ((int)(((byte)(47)))));
            this.btn_best.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(31)))), ((int)(((byte)(47)))));
            this.btn_best.CheckColor = System.Drawing.Color.CadetBlue;
            this.btn_best.CheckHoverImage = null;
            this.btn_best.CheckImage = null;
            this.btn_best.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_best.DisableImage = null;
            this.btn_best.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_best.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.btn_best.GlassMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.btn_best.GlassPosition = 0.5F;
            this.btn_best.Location = new System.Drawing.Point(874, 24);
            this.btn_best.Margin = new System.Windows.Forms.Padding(6);
            this.btn_best.Name = "btn_best";
            this.btn_best.Radius = 8;
            this.btn_best.ShowGlass = false;
            this.btn_best.ShowNice = true;
            this.btn_best.Size = new System.Drawing.Size(128, 48);
            this.btn_best.TabIndex = 2;
            this.btn_best.Tag = "ft";
            this.btn_best.Text = "皇帝位";
            this.btn_best.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_best.UnCheckHoverImage = null;
            this.btn_best.UnCheckImage = null;
            this.btn_best.UseVisualStyleBackColor = false;
            // 
            // Delayer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(31)))), ((int)(((byte)(47)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Controls.Add(this.Out5);
            this.Controls.Add(this.Out3);
            this.Controls.Add(this.Out1);
            this.Controls.Add(this.Out4);
            this.Controls.Add(this.Out2);
            this.Controls.Add(this.Out0);
            this.Controls.Add(this.pnl_speakers);
            this.Controls.Add(this.btn_best);
            this.Controls.Add(this.btn_inch);
            this.Controls.Add(this.btn_cm);
            this.Controls.Add(this.btn_ms);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "Delayer";
            this.Size = new System.Drawing.Size(1020, 552);
            this.MouseEnter += new System.EventHandler(this.Delayer_MouseEnter);
            this.pnl_speakers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgCheckBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCheckBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCheckBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCheckBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCheckBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCheckBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCheckBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCheckBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCheckBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCheckBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCheckBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCheckBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCheckBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCheckBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCheckBox14)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private Widgets.BaseWidgets.BCheckBox btn_ms;
        private Widgets.BaseWidgets.BCheckBox btn_cm;
        private Widgets.BaseWidgets.BCheckBox btn_inch;
        /// <summary>
        /// Parent of all fifteen speakers. Only its direct ImgCheckBox children get Spk_Click and
        /// take part in EnableSpeaker, ResetSpeaker and tag matching.
        /// </summary>
        private Widgets.BaseWidgets.BPanel pnl_speakers;
        /// <summary>
        /// Its Tag lists four fields, so any of them shows it in EnableSpeaker or sets it in
        /// SetDelayRegulator.
        /// </summary>
        private Widgets.Controls.ImgCheckBox imgCheckBox2;
        private Widgets.Controls.ImgCheckBox imgCheckBox3;
        private Widgets.Controls.ImgCheckBox imgCheckBox1;
        private Widgets.Controls.ImgCheckBox imgCheckBox9;
        private Widgets.Controls.ImgCheckBox imgCheckBox8;
        private Widgets.Controls.ImgCheckBox imgCheckBox7;
        private Widgets.Controls.ImgCheckBox imgCheckBox6;
        private Widgets.Controls.ImgCheckBox imgCheckBox5;
        private Widgets.Controls.ImgCheckBox imgCheckBox10;
        private Widgets.Controls.ImgCheckBox imgCheckBox4;
        private Widgets.Controls.ImgCheckBox imgCheckBox13;
        private Widgets.Controls.ImgCheckBox imgCheckBox12;
        private Widgets.Controls.ImgCheckBox imgCheckBox11;
        private Widgets.Controls.ImgCheckBox imgCheckBox15;
        private Widgets.Controls.ImgCheckBox imgCheckBox14;
        /// <summary>
        /// OnSizeChanged places these six fields in a fixed grid whatever Name or Tag
        /// CreateDelayMatrix gave them.
        /// </summary>
        private DelayRegulator Out0;
        private DelayRegulator Out1;
        private DelayRegulator Out2;
        private DelayRegulator Out3;
        private DelayRegulator Out4;
        private DelayRegulator Out5;
        /// <summary>
        /// Its designer Tag is "ft", the same as btn_inch, which is why the unit radio loop also
        /// unchecks it.
        /// </summary>
        private Widgets.BaseWidgets.BCheckBox btn_best;
    }
}
