/*
 * Combines a text box, a vertical track bar, a check button and a unit label into one adjustable
 * filter setting that works in one of two modes. In frequency mode a bar position maps on a log
 * scale to 20–22000 Hz through CalculateFc and CalculatePos. In table mode the bar position is an
 * index into one of two slope tables, and CalculateSlope turns it into a slope code. The bar and
 * text-box handlers keep each other in step and then raise ValueChanged, while a click on the
 * button, text box or bar marks the control active and raises BarActived. Frequency mode needs
 * IsFcBar set to true first, since only that setter computes delta. Table mode needs SetType to
 * size the bar to the table.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

//------------------------------------------------
// 职责：滤波器增益控制区
//------------------------------------------------
namespace Quanovex.Views.Controls
{
    public partial class FilterBoxer : UserControl
    {
        #region Private Fields

        /// <summary>
        /// Mirrors btn_db.Checked and bar.Activity; it changes through clicks or the Checked
        /// property.
        /// </summary>
        private bool _isActive;
        private bool _isFc = true;
        /// <summary>
        /// Slope code: 0–5 go with the six-entry table, and 6–9 and 10–13 go with the four-entry
        /// table. CalculateSlope produces the code and FilterSlope decodes it.
        /// </summary>
        private byte _slope;
        private int _edtWidth = 22;
        private int _maxvalue = 22000;
        private int _minValue = 20;
        private int _value;
        private int _type;
        /// <summary>
        /// Table that the bar position indexes in table mode; SetType and FilterSlope switch it
        /// between _oct1 and _oct2.
        /// </summary>
        private int[] _oct;
        /// <summary>
        /// 低倍频程(1 2 3 4 5 6)
        /// </summary>
        private int[] _oct1 = new int[] { 6, 12, 18, 24, 36, 48 };
        /// <summary>
        /// 高倍频程(1 2 3 4)
        /// </summary>
        private int[] _oct2 = new int[] { 12, 24, 36, 48 };
        /// <summary>
        /// log10(20), about 1.30103, the bottom of the frequency scale.
        /// </summary>
        private float minLog;
        /// <summary>
        /// Log10 step per bar position. It stays zero until IsFcBar is set to true, and CalculateFc
        /// and CalculatePos both divide or multiply by it.
        /// </summary>
        private float delta;

        #endregion Private Fields

        #region C-ter

        public FilterBoxer()
        {
            InitializeComponent();

            // These styles give double-buffered owner painting and a repaint on every resize.
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);

            // The button, a click in the text box and a press on the bar all go through one
            // handler, so touching any of them activates the control.
            btn_db.Click += Btn_dB_Clicked;
            edt.Click += Btn_dB_Clicked;
            bar.MouseDown += Btn_dB_Clicked;
            edt.ValueChanged += TextBox_ValueChanged;
            bar.ValueChanged += TBar_ValueChanged;

            _oct = _oct2;
            minLog = (float)Math.Log10(20);
        }

        #endregion C-ter

        #region Private Methods

        private void FilterBoxer_Paint(object sender, PaintEventArgs e)
        {
            Helpers.PaintHelper.DrawBRLineOfBox(e.Graphics, edt, 1f);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // The ratios reproduce the designer layout at 76×320. For example, the bar lands at
            // (20, 44) with size 52×192, and the button lands at (4, 274) with size 68×40.
            edt.Size = new Size(edt.Width, (int)(Height * 0.1f));
            bar.Size = new Size((int)(Width * 0.6842f), (int)(Height * 0.6f));
            bar.Location = new Point((int)(Width * 0.2632f), (int)(Height * 0.1375f));
            lbl_unit.Size = new Size(Width, (int)(Height * 0.0875f));
            lbl_unit.Location = new Point(0, (int)(Height * 0.7375f));
            btn_db.Size = new Size((int)(Width * 0.8947f), (int)(Height * 0.125f));
            btn_db.Location = new Point((int)(Width * 0.0526f), (int)(Height * 0.85625f));
        }

        private void Btn_dB_Clicked(object sender, EventArgs e)
        {
            // A click on the check button keeps whatever state the button toggled to; a click on
            // the text box or a press on the bar always switches it on.
            if (!(sender is Widgets.BaseWidgets.BCheckBox))
                btn_db.Checked = true;

            _isActive = btn_db.Checked;
            bar.Activity = _isActive;

            // Raised on every click, whether or not the state changed.
            if (BarActived != null)
                BarActived(this, e);
        }

        /// <summary>
        /// In frequency mode v is a bar position to convert to Hz. In table mode v indexes _oct, so
        /// the bar range must run from 0 to _oct.Length − 1, as SetType sets it.
        /// </summary>
        private void TBar_ValueChanged(object sender, decimal v)
        {
            // Example with the 2–2200 bar: 1000 Hz maps to position 1227, but position 1227
            // converts back to 997 Hz.
            if (_isFc)
            {
                // The log scale is coarser than 1 Hz: a position that already shows _value keeps it exact.
                if ((int)v != CalculatePos(_value))
                    _value = CalculateFc((int)v);
                edt.Value = _value;
            }
            else
            {
                edt.Value = _oct[(int)v];
                // CalculateSlope reads bar.Value rather than v.
                CalculateSlope();
            }

            if (ValueChanged != null)
                ValueChanged(this, new EventArgs());
        }

        /// <summary>
        /// In frequency mode the typed number becomes _value and moves the bar. In table mode the
        /// typed number snaps down to a table entry and the bar moves to that entry's index. Both
        /// paths raise BarActived and then ValueChanged.
        /// </summary>
        private void TextBox_ValueChanged(object sender, EventArgs e)
        {
            if (_isFc)
            {
                _value = (int)edt.Value;
                bar.Value = CalculatePos(_value);
            }
            else
            {
                if (_oct == null)
                    return;

                // Trace with _oct2 and 30 typed: index 0 is skipped because 30 ≥ 24, and index 1
                // matches because 30 < 36, so 24 is shown. With 50 typed, the loop reaches the
                // last entry and shows 48. A value below the first entry matches nothing and
                // leaves v equal to _oct.Length.
                int v = 0;
                for (v = 0; v < _oct.Length; v++)
                {
                    if (edt.Value >= _oct[v])
                    {
                        if (v + 1 < _oct.Length && edt.Value < _oct[v + 1])
                        {
                            edt.Value = _oct[v];
                            break;
                        }

                        if (v + 1 < _oct.Length && edt.Value >= _oct[v + 1])
                            continue;

                        edt.Value = _oct[v];
                        break;
                    }
                }

                // v is declared outside the loop so its final index survives the break.
                bar.Value = v;
                CalculateSlope();
            }

            if (BarActived != null)
                BarActived(this, e);

            if (ValueChanged != null)
                ValueChanged(this, e);
        }

        /// <summary>
        /// Frequency mode splits the bar range into quarters and eighths; for 2–2200 that gives
        /// ticks every 549 and small ticks every 274. Table mode uses integer division, so a 0–3
        /// bar with four entries gets a small-tick spacing of 0.
        /// </summary>
        private void SetBar()
        {
            if (_isFc)
            {
                bar.TickFrequency = (bar.Maximum - bar.Minimum) / 4;
                bar.SmallTickFrequency = (bar.Maximum - bar.Minimum) / 8;
            }
            else
            {
                bar.TickFrequency = bar.Maximum - bar.Minimum;
                bar.SmallTickFrequency = (bar.Maximum - bar.Minimum) / _oct.Length;
            }
        }

        /// <summary>
        /// Truncates 10^(pos·delta + log10 20) to an int and clamps it to 20–22000 Hz. On the
        /// 2–2200 bar, position 2 gives 20 Hz, and position 2200 gives about 22140, clamped to
        /// 22000.
        /// </summary>
        private int CalculateFc(int pos)
        {
            int value = (int)Math.Pow(10, pos * delta + minLog);
            if (value < 20)
                value = 20;

            if (value > 22000)
                value = 22000;

            return value;
        }

        /// <summary>
        /// Inverse of CalculateFc, truncated toward zero. The result is then held within the same
        /// 20–22000 bounds that CalculateFc applies.
        /// </summary>
        private int CalculatePos(int fc)
        {
            int value = (int)((Math.Log10(fc) - minLog) / delta);
            if (value < 20)
                value = 20;

            if (value > 22000)
                value = 22000;

            return value;
        }

        /// <summary>
        /// Offsets the bar index by type: 10+v for type 0, 6+v for type 1, and v for type 2; any
        /// other type leaves _slope unchanged. For example, type 1 at index 2 gives 8.
        /// </summary>
        private void CalculateSlope()
        {
            int v = bar.Value;
            switch (_type)
            {
                case 0:
                    _slope = (byte)(10 + v);
                    break;

                case 1:
                    _slope = (byte)(6 + v);
                    break;

                case 2:
                    _slope = (byte)v;
                    break;
            }
        }
        #endregion Private Methods

        #region Public Properties

        /// <summary>
        /// 编辑框的宽度
        /// </summary>
        [DefaultValue(18)]
        [Description("输入框的宽度")]
        [Category("附加属性")]
        public int EditWidth
        {
            get { return _edtWidth; }
            set
            {
                if (value != _edtWidth)
                {
                    // Widths below 12 are raised to 12, and the box is re-centred using the
                    // current control width.
                    _edtWidth = value < 12 ? 12 : value;
                    edt.Width = _edtWidth;
                    edt.Location = new Point((Width - _edtWidth) / 2, edt.Top);
                }
            }
        }

        /// <summary>
        /// 滤波增益的最大可调节值
        /// </summary>
        [DefaultValue(0)]
        [Description("最大值")]
        [Category("附加属性")]
        public int MaxValue
        {
            get { return _maxvalue; }
            set
            {
                // Gives edt and bar the same bound, then recomputes the tick spacing for the new
                // range.
                _maxvalue = value;
                edt.MaxValue = _maxvalue;
                bar.Maximum = _maxvalue;
                SetBar();
            }
        }

        /// <summary>
        /// 滤波器增益的最小可调节值
        /// </summary>
        [Description("最小值")]
        [Category("附加属性")]
        public int MinValue
        {
            get { return _minValue; }
            set
            {
                _minValue = value;
                edt.MinValue = _minValue;
                bar.Minimum = _minValue;
                SetBar();
            }
        }

        /// <summary>
        /// 滤波器增益Value值
        /// </summary>
        [Description("增益的值")]
        [Category("附加属性")]
        public int Value
        {
            get { return _value; }
            set
            {
                // Sets the box directly. Only frequency mode moves the bar to the matching log
                // position.
                _value = value;
                edt.Value = _value;
                if (_isFc)
                    bar.Value = CalculatePos(_value);

                bar.Refresh();
            }
        }

        [Description("滤波器的值")]
        [Category("附加属性")]
        public byte FilterSlope
        {
            get { return _slope; }
            set
            {
                // Inverts CalculateSlope. Codes 0–5 select _oct1 at that index. Codes 6–9 and
                // 11–13 select _oct2 at code−6 or code−10. A code of 10 or anything above 13 gives
                // index 0 of _oct2. Example: 12 puts the bar at 2 and shows 36.
                _slope = value;

                int v = 0;
                if (_slope >= 0 && _slope < 6)
                {
                    _oct = _oct1;
                    v = _slope;
                }
                else
                {
                    _oct = _oct2;
                    if (_slope > 5 && _slope < 10)
                        v = _slope - 6;
                    else if (_slope > 10 && _slope < 14)
                        v = _slope - 10;
                }

                // The bar range is left as is, so it must already span the selected table.
                bar.Value = v;
                edt.Value = _oct[v];
            }
        }

        /// <summary>
        /// 获取控制条背景色
        /// </summary>
        public Color TrackLineColor
        {
            get { return bar.TrackLineColor; }
            set { bar.TrackLineColor = value; }
        }

        public bool Checked
        {
            get { return _isActive; }
            set
            {
                // Sets the state without raising BarActived.
                _isActive = value;
                btn_db.Checked = _isActive;
                bar.Activity = _isActive;
            }
        }

        public bool IsFcBar
        {
            get { return _isFc; }
            set
            {
                // Setting true fixes the bar at 2–2200 and derives delta so that position 0 maps
                // to 20 Hz and position 2198 to 22000 Hz. Setting false changes only the flag and
                // leaves the bar setup to SetType.
                _isFc = value;
                if (_isFc)
                {
                    bar.Minimum = 2;
                    bar.Maximum = 2200;
                    SetBar();
                    delta = (float)((Math.Log10(22000) - minLog) / (bar.Maximum - bar.Minimum));
                }
            }
        }

        #endregion Public Properties

        #region Public Methods

        public void SetText(string text, FontFamily fontFamily)
        {
            btn_db.Text = text;

            btn_db.SetFontFamily(fontFamily);
        }

        public void SetUnitText(string text, FontFamily family)
        {
            // Returns without changes when either argument is null; otherwise it keeps the current
            // point size and swaps only the family.
            if (text == null || family == null)
                return;

            lbl_unit.Text = text;
            float fs = lbl_unit.Font.Size;
            lbl_unit.Font = new Font(family, fs);
        }

        public void SetHLPImage(Image img)
        {
            btn_db.Image = img;
        }

        public void SetHLPText(string text, FontFamily family)
        {
            btn_db.Text = text;
            btn_db.SetFontFamily(family);
        }

        public void SetFontSize(float fontSize)
        {
            edt.SetFontSize(fontSize);
        }

        /// <summary>
        /// Type 2 uses the six-entry table and any other type the four-entry one. The bar spans the
        /// table's indexes, the box is bounded by the first and last entries, and both reset to the
        /// first entry. Type 1, for example, gives a 0–3 bar and a 12–48 box showing 12, with slope
        /// code 6.
        /// </summary>
        public void SetType(int type)
        {
            _type = type;
            _minValue = 0;
            if (type == 2)
                _oct = _oct1;
            else
                _oct = _oct2;

            // In table mode these bounds hold bar indexes, not frequencies.
            _maxvalue = _oct.Length - 1;
            bar.Maximum = _maxvalue;
            bar.Minimum = _minValue;
            bar.Value = 0;
            edt.Value = _oct[0];
            edt.MaxValue = _oct[_oct.Length - 1];
            edt.MinValue = _oct[0];
            SetBar();
            CalculateSlope();
        }

        #endregion Public Methods

        #region 事件声明

        /// <summary>
        /// 控件激活改变事件
        /// </summary>
        [Description("控件激活改变事件")]
        [Category("附加属性")]
        public event EventHandler BarActived;

        /// <summary>
        /// 控件的Value值更改时触发
        /// </summary>
        [Description("控件的Value值改变时触发")]
        [Category("附加属性")]
        public event EventHandler ValueChanged;

        #endregion 事件声明

    }
}
