/*
 * Lays out 31 columns side by side, each a panel holding one slider and three numeric boxes for
 * the fc, gain and Q values, and keeps each box in step with its slider. The slider shows
 * whichever quantity _barType selects: fc on a log10 scale over slider steps 2 to 2200, gain in
 * tenths and Q in hundredths. A box edit converts its value to slider steps while _isSync is set,
 * so the slider's change handler stays quiet; a slider move converts back and writes the box. Both
 * paths raise the public ValueChanged event. Left, Right and Enter keys move focus across boxes
 * and sliders, wrapping between column 30 and column 0.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Widgets.BaseWidgets.BTackBar;
using Widgets.Controls;
using Quanovex.Helpers;
using System;
using Widgets.Enums;

namespace Quanovex.Views.Controls
{
    public partial class EQBoxer : UserControl
    {

        #region Define Variables

        /// <summary>
        /// Range limits for the three quantities. The fc pair matches the clamp in CalculateFc and
        /// the log range that SetBar uses.
        /// </summary>
        private float _maxFc = 22000f, _minFc = 20f, _maxGain = 15f,
            _minGain = -15f, _maxQ = 15f, _minQ = 0.27f;

        /// <summary>
        /// Column index most recently touched, set by box edits, slider moves, SetValues and the
        /// Index setter, and read back through Index.
        /// </summary>
        private int _idx;
        /// <summary>
        /// Cached values from the latest box or slider edit. SetValues does not update these, so Fc
        /// and Gain can lag behind values pushed in by the host.
        /// </summary>
        private float _fc, _gain, _q;
        /// <summary>
        /// _minLog is log10(20) ≈ 1.30103, the bottom of the fc scale. _delta is the log10 span per
        /// slider step, which only SetBar computes, so fc conversions need SetBar to have run with
        /// _barType Fc.
        /// </summary>
        private float _minLog, _delta;
        /// <summary>
        /// _eqType records which quantity changed last; _barType chooses what every slider displays
        /// and which conversion each handler applies.
        /// </summary>
        private EQType _eqType = EQType.Fc, _barType = EQType.Fc;
        /// <summary>
        /// Slider last clicked or moved, kept from TBar_MouseDown and TBar_ValueChanged.
        /// </summary>
        private BTrackBarEx _bar;
        /// <summary>
        /// Set while a box or host value places a slider, so the slider does not write its rounded value back.
        /// </summary>
        private bool _isSync;

        private IContainer components;
        /// <summary>
        /// Every column follows one naming pattern (pnl_N, barN, fcN, gainN, qN, N from 0 to 30),
        /// and the lookups by name such as Controls["pnl_" + idx] depend on it, as does the numeric
        /// Tag each panel and box carries.
        /// </summary>
        private Panel pnl_0;
        private BTrackBarEx bar0;
        private TextBoxEx q0, gain0, fc0;
        private Panel pnl_1;
        private BTrackBarEx bar1;
        private TextBoxEx q1, gain1, fc1;
        private Panel pnl_2;
        private BTrackBarEx bar2;
        private TextBoxEx q2, gain2, fc2;
        private Panel pnl_3;
        private BTrackBarEx bar3;
        private TextBoxEx q3, gain3, fc3;
        private Panel pnl_4;
        private BTrackBarEx bar4;
        private TextBoxEx q4, gain4, fc4;
        private Panel pnl_5;
        private BTrackBarEx bar5;
        private TextBoxEx q5, gain5, fc5;
        private Panel pnl_6;
        private BTrackBarEx bar6;
        private TextBoxEx q6, gain6, fc6;
        private Panel pnl_7;
        private BTrackBarEx bar7;
        private TextBoxEx q7, gain7, fc7;
        private Panel pnl_8;
        private BTrackBarEx bar8;
        private TextBoxEx q8, gain8, fc8;
        private Panel pnl_9;
        private BTrackBarEx bar9;
        private TextBoxEx q9, gain9, fc9;
        private Panel pnl_10;
        private BTrackBarEx bar10;
        private TextBoxEx q10, gain10, fc10;
        private Panel pnl_11;
        private BTrackBarEx bar11;
        private TextBoxEx q11, gain11, fc11;
        private Panel pnl_12;
        private BTrackBarEx bar12;
        private TextBoxEx q12, gain12, fc12;
        private Panel pnl_13;
        private BTrackBarEx bar13;
        private TextBoxEx q13, gain13, fc13;
        private Panel pnl_14;
        private BTrackBarEx bar14;
        private TextBoxEx q14, gain14, fc14;
        private Panel pnl_15;
        private BTrackBarEx bar15;
        private TextBoxEx q15, gain15, fc15;
        private Panel pnl_16;
        private BTrackBarEx bar16;
        private TextBoxEx q16, gain16, fc16;
        private Panel pnl_17;
        private BTrackBarEx bar17;
        private TextBoxEx q17, gain17, fc17;
        private Panel pnl_18;
        private BTrackBarEx bar18;
        private TextBoxEx q18, gain18, fc18;
        private Panel pnl_19;
        private BTrackBarEx bar19;
        private TextBoxEx q19, gain19, fc19;
        private Panel pnl_20;
        private BTrackBarEx bar20;
        private TextBoxEx q20, gain20, fc20;
        private Panel pnl_21;
        private BTrackBarEx bar21;
        private TextBoxEx q21, gain21, fc21;
        private Panel pnl_22;
        private BTrackBarEx bar22;
        private TextBoxEx q22, gain22, fc22;
        private Panel pnl_23;
        private BTrackBarEx bar23;
        private TextBoxEx q23, gain23, fc23;
        private Panel pnl_24;
        private BTrackBarEx bar24;
        private TextBoxEx q24, gain24, fc24;
        private Panel pnl_25;
        private BTrackBarEx bar25;
        private TextBoxEx q25, gain25, fc25;
        private Panel pnl_26;
        private BTrackBarEx bar26;
        private TextBoxEx q26, gain26, fc26;
        private Panel pnl_27;
        private BTrackBarEx bar27;
        private TextBoxEx q27, gain27, fc27;
        private Panel pnl_28;
        private BTrackBarEx bar28;
        private TextBoxEx q28, gain28, fc28;
        private Panel pnl_29;
        private BTrackBarEx bar29;
        private TextBoxEx q29, gain29, fc29;
        private Panel pnl_30;
        private BTrackBarEx bar30;
        private TextBoxEx q30, gain30, fc30;

        #endregion

        #region Constructor

        public EQBoxer()
        {
            // The designer controls must exist before the loop below walks Controls to attach
            // handlers.
            InitializeComponent();
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);

            foreach (Control control in Controls)
            {
                if (control is Panel)
                {
                    foreach (Control c in (control as Panel).Controls)
                    {
                        if (c is TextBoxEx)
                        {
                            ((TextBoxEx)c).ValueChanged += new EventHandler(TextBox_ValueChanged);
                            ((TextBoxEx)c).Click += new EventHandler(TextBox_Clicked);
                            ((TextBoxEx)c).KeyChanged += new TextBoxEx.KeyHandler(TextBox_KeyChanged);
                        }
                        if (c is BTrackBarEx)
                        {
                            ((BTrackBarEx)c).MouseDown += new MouseEventHandler(TBar_MouseDown);
                            ((BTrackBarEx)c).ValueChanged += new ValueChangedHandler(TBar_ValueChanged);
                            ((BTrackBarEx)c).KeyChanged += new BTrackBarEx.KeyHandler(Tbar_KeyChanged);
                            ((BTrackBarEx)c).KeyUp += new KeyEventHandler(TBar_KeyUp);
                        }
                    }
                }
            }
            // 20 is the lowest frequency the scale reaches, so slider step positions count upward
            // from log10(20).
            _minLog = (float)Math.Log10(20);
        }

        #endregion

        #region Property

        public Color TrackLineColor
        {
            // The getter reads bar0 alone, which matches the others only because the setter writes
            // the same colour to every slider.
            get { return bar0.TrackLineColor; }
            set
            {
                foreach (Control control in Controls)
                {
                    if (control is Panel)
                    {
                        foreach (Control c in (control as Panel).Controls)
                        {
                            if (c is BTrackBarEx)
                            {
                                (c as BTrackBarEx).TrackLineColor = value;
                            }
                        }
                    }
                }
            }
        }

        #endregion

        #region Events
        protected override void OnSizeChanged(EventArgs e)
        {
            // Columns are laid out before base raises SizeChanged, so the host's handlers see the
            // new positions; Init runs again on every resize.
            Init();
            base.OnSizeChanged(e);
        }

        /// <summary>
        /// Raised after any box edit, with the box as sender, and after any user slider move, with
        /// the slider as sender; sync writes made by this control do not raise it.
        /// </summary>
        [Category("附加属性"), Description("控件的Value值改变时触发")]
        public event EventHandler ValueChanged;

        /// <summary>
        /// 文本框改变时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBox_ValueChanged(object sender, EventArgs e)
        {
            if (sender is TextBoxEx)
            {
                TextBoxEx textBox = sender as TextBoxEx;
                // The box's Tag gives the column number; a Tag that is not numeric makes Convert
                // throw.
                _idx = Convert.ToInt16(textBox.Tag.ToString());
                // Placing the slider below fires its ValueChanged; the flag makes
                // TBar_ValueChanged return, so the rounded slider value does not overwrite what
                // was typed.
                _isSync = true;
                // The kind of box is found by substring in its name, with fc tested first, then
                // gain, and Q for anything else.
                if (textBox.Name.Contains("fc"))
                {
                    _fc = textBox.Value;
                    _eqType = EQType.Fc;
                    if (_barType == EQType.Fc)
                    {
                        // The matching panel is found by Tag rather than by name. Example with
                        // _delta ≈ 0.0013837: fc 1000 gives (3 − 1.30103) / 0.0013837 ≈ 1227.85,
                        // which Math.Round makes 1228.
                        foreach (Control control in Controls)
                        {
                            if (control is Panel)
                            {
                                if (Convert.ToInt16(control.Tag.ToString()) == _idx)
                                {
                                    foreach (Control c in (control as Panel).Controls)
                                    {
                                        if (c is BTrackBarEx)
                                        {
                                            (c as BTrackBarEx).Value = (int)Math.Round((Math.Log10(_fc) - _minLog) / _delta);
                                        }
                                    }
                                }
                            }
                        }
                    }

                }
                else if (textBox.Name.Contains("gain"))
                {
                    // Gain is shown in tenths. Math.Round rounds halves to even, so 2.25 gives
                    // 22.5 and the slider gets 22, while 2.35 gives 24.
                    _gain = textBox.Value;
                    _eqType = EQType.GAIN;
                    if (_barType == EQType.GAIN)
                    {
                        foreach (Control control in Controls)
                        {
                            if (control is Panel)
                            {
                                if (Convert.ToInt16(control.Tag.ToString()) == _idx)
                                {
                                    foreach (Control c in (control as Panel).Controls)
                                    {
                                        if (c is BTrackBarEx)
                                        {
                                            (c as BTrackBarEx).Value = (int)Math.Round(_gain * 10);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Q is shown in hundredths, so 0.27 places the slider at 27.
                    _q = textBox.Value;
                    _eqType = EQType.Q;
                    if (_barType == EQType.Q)
                    {
                        foreach (Control control in Controls)
                        {
                            if (control is Panel)
                            {
                                if (Convert.ToInt16(control.Tag.ToString()) == _idx)
                                {
                                    foreach (Control c in (control as Panel).Controls)
                                    {
                                        if (c is BTrackBarEx)
                                        {
                                            (c as BTrackBarEx).Value = (int)Math.Round(_q * 100);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // The flag is cleared before activation, so later user slider moves are handled
                // normally; the edited column then becomes the only active slider.
                _isSync = false;
                ActivedBars(textBox.Tag.ToString());
            }
            // This runs even when sender is not a TextBoxEx, passing the original arguments on.
            if (ValueChanged != null)
            {
                ValueChanged(sender, e);
            }
        }

        private void TextBox_Clicked(object sender, EventArgs e)
        {
            // Clicking a box activates its column's slider and deactivates the rest.
            TextBoxEx textBox = sender as TextBoxEx;
            ActivedBars(textBox.Tag.ToString());
        }

        /// <summary>
        /// 文本框上下左右键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="keyValue"></param>
        private void TextBox_KeyChanged(object sender, int keyValue)
        {
            TextBoxEx textbox = sender as TextBoxEx;
            bool isLeft;
            // Key codes 13 (Enter) and 39 (Right arrow) move forward and 37 (Left arrow) moves
            // back; any other key is ignored. Order within a column is fc, gain, q.
            if (keyValue == 13 || keyValue == 39)
            {
                isLeft = false;
            }
            else if (keyValue == 37)
            {
                isLeft = true;
            }
            else
            {
                return;
            }
            int idx = Convert.ToInt32(textbox.Tag);
            Panel panel;
            // The gain box is always mid-column, so both directions stay in the same panel.
            if (textbox.Name.Contains("gain"))
            {
                panel = Controls["pnl_" + idx] as Panel;
                if (isLeft)
                {
                    (panel.Controls["fc" + idx] as TextBoxEx).Focus();
                }
                else
                {
                    (panel.Controls["q" + idx] as TextBoxEx).Focus();
                }
            }
            else
            {
                int nextIdx = idx;
                string textBoxName = "";
                if (textbox.Name.Contains("fc"))
                {
                    if (!isLeft)
                    {
                        (((Controls["pnl_" + idx] as Panel).Controls["gain" + idx]) as TextBoxEx).Focus();
                    }
                    else
                    {
                        // Left from fc goes to the q box of the previous column; column 0 wraps to
                        // 30.
                        nextIdx = idx - 1 < 0 ? 30 : idx - 1;
                        textBoxName = "q";
                    }
                }
                else
                {
                    if (isLeft)
                    {
                        (((Controls["pnl_" + idx] as Panel).Controls["gain" + idx]) as TextBoxEx).Focus();
                    }
                    else
                    {
                        // Forward from q goes to the fc box of the next column; column 30 wraps to
                        // 0.
                        nextIdx = idx + 1 > 30 ? 0 : idx + 1;
                        textBoxName = "fc";
                    }
                }
                // Moves inside one column leave nextIdx equal to idx and skip this. Crossing
                // columns also hands slice-bar focus from the old slider to the new one, for
                // example q30 plus Right focuses fc0 and bar0 and clears bar30.
                if (nextIdx != idx)
                {
                    Panel p = Controls["pnl_" + nextIdx] as Panel;
                    (p.Controls[textBoxName + nextIdx] as TextBoxEx).Focus();
                    (p.Controls["bar" + nextIdx] as BTrackBarEx).SetSliceBarFocus(true);
                    ((Controls["pnl_" + idx] as Panel).Controls["bar" + idx] as BTrackBarEx).SetSliceBarFocus(false);
                }
            }
        }

        /// <summary>
        /// 拖动条左右方向键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="keyValue"></param>
        private void Tbar_KeyChanged(object sender, int keyValue)
        {
            BTrackBarEx bar = sender as BTrackBarEx;
            bool isLeft;
            // Only Right (39) and Left (37) move between sliders; Enter is not handled here.
            if (keyValue == 39)
            {
                isLeft = false;
            }
            else if (keyValue == 37)
            {
                isLeft = true;
            }
            else
            {
                return;
            }
            // The slider being left is deactivated and its own column's boxes are enabled again.
            bar.Activity = false;
            int idx = Convert.ToInt32(bar.Tag);
            Panel panel = Controls["pnl_" + idx] as Panel;
            foreach (Control c in panel.Controls)
            {
                if (c is TextBoxEx)
                {
                    c.Enabled = true;
                }
            }
            // Same wrap rule as the boxes: Right from 30 gives 0, Left from 0 gives 30.
            int nextIdx = idx;
            if (!isLeft)
            {
                nextIdx = idx + 1 > 30 ? 0 : idx + 1;
            }
            else
            {
                nextIdx = idx - 1 < 0 ? 30 : idx - 1;
            }
            panel = Controls["pnl_" + nextIdx] as Panel;
            // The boxes of the column being entered are disabled while its slider takes slice-bar
            // focus; TBar_KeyUp enables them again.
            foreach (Control c in panel.Controls)
            {
                if (c is TextBoxEx)
                {
                    c.Enabled = false;
                }
            }
            (panel.Controls["bar" + nextIdx] as BTrackBarEx).SetSliceBarFocus(true);
        }

        /// <summary>
        /// 拖动条空格键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TBar_KeyUp(object sender, EventArgs e)
        {
            // Any key released on a slider re-enables all boxes of that slider's column, undoing
            // the disabling done in Tbar_KeyChanged.
            BTrackBarEx bar = sender as BTrackBarEx;
            int idx = Convert.ToInt32(bar.Tag);
            Panel p = Controls["pnl_" + idx] as Panel;
            foreach (Control c in p.Controls)
            {
                if (c is TextBoxEx)
                {
                    c.Enabled = true;
                }
            }
        }

        /// <summary>
        /// 拖动条的 Value 值改变时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="v"></param>
        private void TBar_ValueChanged(object sender, decimal v)
        {
            // Set while a box edit, SetBar or SetValues places the slider; returning here stops
            // the value from going back into the box and stops ValueChanged being raised for those
            // writes.
            if (_isSync)
            {
                return;
            }
            // The moved slider is remembered and its value converted into the matching box
            // according to _barType.
            _bar = sender as BTrackBarEx;
            GetBarValue(_bar);
            if (ValueChanged != null)
            {
                ValueChanged(sender, new EventArgs());
            }
        }

        /// <summary>
        /// 拖动条 MouseDown 时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TBar_MouseDown(object sender, MouseEventArgs e)
        {
            // Pressing a slider makes its column the active one before any drag changes its value.
            _bar = sender as BTrackBarEx;
            ActivedBars(_bar.Tag.ToString());
        }
        #endregion

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void Init()
        {
            // The width is split into 31 equal columns by integer division, with any remainder
            // left unused at the right. Example: Width 1240 gives pnlWidth 40, controlX 1 from
            // 1.778, barWidth 31 from 31.515 and boxWidth 36 from 36.36; heights scale with Height
            // in the same truncated way.
            int pnlWidth = this.Width / 31;
            int controlX = (int)(pnlWidth * 0.04445f);
            int barWidth = (int)(pnlWidth * 0.787878f);
            int barHeight = (int)(this.Height * 0.63855f);
            int barY = (int)(this.Height * 0.253f);
            int boxWidth = (int)(pnlWidth * 0.909f);
            int boxHeight = (int)(this.Height * 0.0783f);
            int fcY = (int)(this.Height * 0.0241f);
            int gainY = (int)(this.Height * 0.1385f);
            int qY = (int)(this.Height * 0.9036f);

            foreach (Control control in Controls)
            {
                if (control is Panel)
                {
                    (control as Panel).Size = new Size(pnlWidth, this.Height);
                    Panel panel = control as Panel;
                    int pnlIdx = Convert.ToInt32(panel.Tag.ToString());
                    // Each panel's x position comes from its Tag, not its place in Controls, so
                    // panel k starts at pnlWidth × k.
                    panel.Location = new Point(pnlWidth * pnlIdx, 0);
                    // Init runs on every resize, so the handler is removed before being added;
                    // otherwise each resize would attach another copy.
                    panel.Paint -= new PaintEventHandler(DrawLineOfEditBoxEx);
                    panel.Paint += new PaintEventHandler(DrawLineOfEditBoxEx);
                    foreach (Control c in panel.Controls)
                    {
                        if (c is BTrackBarEx)
                        {
                            // The slider fills the band between the gain box and the Q box: it
                            // starts at 25.3% of the height and ends near 89.2%, just above the Q
                            // box at 90.36%.
                            c.Size = new Size(barWidth, barHeight);
                            c.Location = new Point(controlX, barY);
                        }
                        else if (c is TextBoxEx)
                        {
                            c.Size = new Size(boxWidth, boxHeight);
                            // Boxes are placed by name: fc at the top, gain below it, and anything
                            // else (the Q box) at the bottom.
                            if (c.Name.Contains("fc"))
                            {
                                c.Location = new Point(controlX, fcY);
                            }
                            else if (c.Name.Contains("gain"))
                            {
                                c.Location = new Point(controlX, gainY);
                            }
                            else
                            {
                                c.Location = new Point(controlX, qY);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 设置文本框字体大小
        /// </summary>
        /// <param name="fontSize"></param>
        public void SetFontSize(float fontSize)
        {
            // Applies the same font size to all 93 boxes.
            foreach (Control control in Controls)
            {
                if (control is Panel)
                {
                    foreach (Control c in (control as Panel).Controls)
                    {
                        if (c is TextBoxEx)
                        {
                            (c as TextBoxEx).SetFontSize(fontSize);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 重绘控件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DrawLineOfEditBoxEx(object sender, PaintEventArgs e)
        {
            Panel panel = sender as Panel;
            Graphics graphics = e.Graphics;
            Pen pen = new Pen(Color.FromArgb(109, 108, 108), 1);
            // Runs as each panel's Paint handler and hands every box in that panel to
            // PaintHelper.DrawBRLineOfBox with the panel's Graphics.
            foreach (Control c in panel.Controls)
            {
                if (c is TextBoxEx)
                {
                    PaintHelper.DrawBRLineOfBox(graphics, c, 1);
                }
            }
        }

        /// <summary>
        /// 设置某一拖动条激活，其他拖动条不激活
        /// </summary>
        /// <param name="index"></param>
        private void ActivedBars(string index)
        {
            // Exactly the panel whose Tag text equals index gets an active slider and all others
            // are cleared; the comparison is on strings, so an index with no matching Tag leaves
            // every slider inactive.
            foreach (Control con in Controls)
            {
                if (con is Panel)
                {
                    Panel panel = con as Panel;
                    bool isActived = false;
                    if (panel.Tag.ToString().Equals(index))
                    {
                        isActived = true;
                    }
                    foreach (Control c in panel.Controls)
                    {
                        if (c is BTrackBarEx)
                        {
                            BTrackBarEx bar = c as BTrackBarEx;
                            if (isActived)
                            {
                                bar.Activity = true;
                            }
                            else
                            {
                                bar.Activity = false;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 设置编辑框的最大或最小值
        /// </summary>
        /// <param name="v"></param>
        /// <param name="isMax"></param>
        /// <param name="cname"></param>
        private void SetEditBoxMax_Min(float v, bool isMax, string cname)
        {
            // Sets MaxValue or MinValue on every box, in every column, whose name contains cname.
            foreach (Control control in Controls)
            {
                if (control is Panel)
                {
                    foreach (Control c in (control as Panel).Controls)
                    {
                        if (c is TextBoxEx)
                        {
                            if (c.Name.Contains(cname))
                            {
                                TextBoxEx t = c as TextBoxEx;
                                if (isMax)
                                {
                                    t.MaxValue = v;
                                }
                                else
                                {
                                    t.MinValue = v;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 设置拖动条的从大和最小值
        /// </summary>
        /// <param name="maxValue"></param>
        /// <param name="minValue"></param>
        private void SetBar(float maxValue, float minValue)
        {
            // Rewriting range and value on every slider fires its ValueChanged; the flag keeps
            // TBar_ValueChanged from writing the results back into the boxes.
            _isSync = true;
            foreach (Control con in Controls)
            {
                if (con is Panel)
                {
                    Panel panel = con as Panel;
                    foreach (Control c in panel.Controls)
                    {
                        if (c is BTrackBarEx)
                        {
                            BTrackBarEx bar = c as BTrackBarEx;
                            if (_barType == EQType.Fc)
                            {

                                // The fc range ignores the parameters and is fixed at steps 2 to
                                // 2200, with Left/Right style steps of 1 and large steps of 20.
                                bar.Maximum = 2200;
                                bar.Minimum = 2;
                                bar.LargeChange = 20;
                                bar.SmallChange = 1;
                                // (log10(22000) − log10(20)) / 2198 = 3.04139 / 2198 ≈ 0.0013837
                                // per step; the value is the same for every slider.
                                _delta = (float)((Math.Log10(22000) - _minLog) / (bar.Maximum - bar.Minimum));
                                // This position is truncated, not rounded: fc 1000 gives 1227.85
                                // and the slider gets 1227, one step below what
                                // TextBox_ValueChanged would choose.
                                bar.Value = (int)((Math.Log10(GetFc(panel.Tag.ToString())) - _minLog) / _delta);
                            }
                            else if (_barType == EQType.GAIN)
                            {

                                // Gain in tenths: a range of −15 to 15 becomes −150 to 150.
                                bar.Maximum = (int)(maxValue * 10);
                                bar.Minimum = (int)(minValue * 10);
                                bar.SmallChange = 1;
                                bar.LargeChange = 10;
                                bar.Value = (int)(GetGain(panel.Tag.ToString()) * 10);
                            }
                            else
                            {
                                // Q in hundredths: a range of 0.27 to 15 becomes 27 to 1500.
                                bar.Maximum = (int)(maxValue * 100);
                                bar.Minimum = (int)(minValue * 100);
                                bar.SmallChange = 1;
                                bar.LargeChange = 10;
                                bar.Value = (int)(GetQ(panel.Tag.ToString()) * 100);
                            }
                            // Six major and twelve minor tick divisions by integer division; gain
                            // −150..150 gives 50 and 25, fc 2..2200 gives 366 and 183.
                            bar.TickFrequency = (bar.Maximum - bar.Minimum) / 6;
                            bar.SmallTickFrequency = (bar.Maximum - bar.Minimum) / 12;
                        }
                    }
                }
            }
            _isSync = false;
        }



        /// <summary>
        /// 根据索引查找panel->fcXX文本框的值
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        private float GetFc(string index)
        {
            // The panel is looked up by name; an index with no panel returns 0 instead of a box
            // value.
            Panel p = Controls["pnl_" + index] as Panel;
            if (p == null)
            {
                return 0;
            }
            else
            {
                return (p.Controls["fc" + index] as TextBoxEx).Value;
            }
        }

        /// <summary>
        /// 据索引查找panel->gainXX文本框的值
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        private float GetGain(string index)
        {
            // Same lookup as GetFc, reading the gain box.
            Panel p = Controls["pnl_" + index] as Panel;
            if (p == null)
            {
                return 0;
            }
            else
            {
                return (p.Controls["gain" + index] as TextBoxEx).Value;
            }
        }

        /// <summary>
        /// 据索引查找panel->qXX文本的值
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        private float GetQ(string index)
        {
            // Same lookup as GetFc, reading the Q box.
            Panel p = Controls["pnl_" + index] as Panel;
            if (p == null)
            {
                return 0;
            }
            else
            {
                return (p.Controls["q" + index] as TextBoxEx).Value;
            }
        }

        /// <summary>
        /// 根据bar的类型得到相对于的值
        /// </summary>
        /// <param name="bar"></param>
        private void GetBarValue(BTrackBarEx bar)
        {
            float res = 0.0f;
            Panel panel = bar.Parent as Panel;
            // The column index comes from the slider's parent panel Tag, so the slider must sit
            // directly in a numbered panel.
            _idx = Convert.ToInt16(panel.Tag);
            TextBoxEx textBox;
            if (_barType == EQType.Fc)
            {
                // fc is recomputed from the step position through CalculateFc, which returns whole
                // numbers clamped to 20..22000.
                _fc = CalculateFc(bar.Value);
                res = _fc;
                textBox = panel.Controls["fc" + _idx] as TextBoxEx;
                _eqType = EQType.Fc;
            }
            else if (_barType == EQType.GAIN)
            {
                // The "0.00" format trims float noise: slider −35 gives −3.5f, formatted "-3.50"
                // and parsed back to −3.5. ToString and float.Parse both use the current culture,
                // so the text round-trips.
                string gainFormat = "0.".PadRight(4, '0');
                res = float.Parse((bar.Value / 10.0f).ToString(gainFormat));
                _gain = res;
                textBox = panel.Controls["gain" + _idx] as TextBoxEx;
                _eqType = EQType.GAIN;
            }
            else
            {
                // "0.".PadRight(4, '0') is "0.00", so Q is rounded to two decimals here. Slider
                // value 27 becomes 0.27, which formats as "0.27", so the box receives 0.27.
                string qFormat = "0.".PadRight(4, '0');
                res = float.Parse((bar.Value / 100.0f).ToString(qFormat));
                _q = res;
                textBox = panel.Controls["q" + _idx] as TextBoxEx;
                _eqType = EQType.Q;
            }
            // The box is written only when its value differs from the converted one.
            if (textBox.Value != res)
            {
                textBox.Value = res;
            }
        }

        /// <summary>
        /// 根据bar的值量化fc
        /// </summary>
        /// <param name="pos"></param>
        /// <returns></returns>
        private int CalculateFc(int pos)
        {
            // This inverts the slider mapping. Position 1227 gives 10^(1227 * 0.0013837 + 1.30103)
            // ≈ 10^2.99881 ≈ 997 Hz after rounding. The box-to-slider conversion also rounds, so
            // a round trip through the slider settles instead of stepping lower.
            int v = (int)System.Math.Round(System.Math.Pow(10, (pos * _delta + _minLog)));
            // Low positions can fall under the scale: step 2 gives 10^1.3038 ≈ 20.1, which rounds
            // to 20, and anything lower is raised to 20.
            if (v < 20)
            {
                v = 20;
            }
            // The top step overshoots: 2200 × 0.0013837 + 1.30103 ≈ 4.34517, and 10^4.34517 ≈
            // 22139, which is cut to 22000.
            if (v > 22000)
            {
                v = 22000;
            }
            return v;
        }

        /// <summary>
        /// 自定义传入参数设置
        /// </summary>
        /// <param name="idx">第几个eq模块，0-30</param>
        /// <param name="gain"></param>
        /// <param name="fc"></param>
        /// <param name="q"></param>
        public void SetValues(int idx, float gain, float fc, float q)
        {
            // _idx is stored before the panel check, so Index reports idx even when no such panel
            // exists and nothing else changes.
            _idx = idx;
            Panel panel = Controls["pnl_" + idx] as Panel;
            // An index outside 0..30 has no panel and the call does nothing more.
            if (panel == null)
            {
                return;
            }

            // All three boxes are written and repainted whichever quantity the slider shows; the
            // cached _fc, _gain and _q are left unchanged.
            TextBoxEx gainBox = panel.Controls["gain" + idx] as TextBoxEx;
            gainBox.Value = gain;
            gainBox.Refresh();
            TextBoxEx fcBox = panel.Controls["fc" + idx] as TextBoxEx;
            fcBox.Value = fc;
            fcBox.Refresh();
            TextBoxEx qBox = panel.Controls["q" + idx] as TextBoxEx;
            qBox.Value = q;
            qBox.Refresh();

            BTrackBarEx bar = panel.Controls["bar" + idx] as BTrackBarEx;
            // Only the slider is guarded by the flag, so placing it does not raise ValueChanged or
            // rewrite the boxes.
            _isSync = true;
            if (_barType == EQType.Fc)
            {
                // Truncation as in SetBar: fc 1000 places the slider at 1227.
                bar.Value = (int)((Math.Log10(fc) - _minLog) / _delta);
            }
            else if (_barType == EQType.GAIN)
            {
                bar.Value = (int)(gain * 10);
            }
            else
            {
                bar.Value = (int)(q * 100);
            }
            bar.Refresh();
            // Cleared after the repaint, so later user moves on this slider are handled again.
            _isSync = false;
        }

        /// <summary>
        /// 当前正在编辑的box索引
        /// </summary>
        public int Index
        {
            get { return _idx; }
            set
            {
                // Setting the index also makes that column's slider the only active one.
                _idx = value;
                ActivedBars(_idx.ToString());
            }
        }

        /// <summary>
        /// _fc
        /// </summary>
        public float Fc
        {
            // Stores the cache only; the boxes and sliders are not updated.
            set { _fc = value; }
            get { return _fc; }
        }

        /// <summary>
        /// _gain
        /// </summary>
        public float Gain
        {
            // Like Fc, this touches only the cached value and redraws nothing.
            set { _gain = value; }
            get { return _gain; }
        }
    }
}
