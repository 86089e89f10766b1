/*
 * Shows eight per-channel delay/phase boxes and four unit buttons, and sends each edit to the
 * device through a short timer. Value_Changed writes the moved box's value into its DataPool Delay
 * or Gain record, shifts every other linked box by the same delta, and arms tm. When tm fires on
 * the UI thread, Tm_Elasped frames and sends the moved channel and then every other linked
 * channel. InitParam must run before use, because it loads ranges and defaults, wires the box,
 * button and timer events, and makes the form visible. Unit buttons and boxes each behave as a
 * radio group through ClickedEvent, and layout comes from fixed ratios of the form size.
 */
using Quanovex.Common;
using Quanovex.DB;
using Quanovex.DB.Model;
using Quanovex.Helpers;
using Quanovex.Views.Controls;
using System;
using System.Drawing;
using System.Windows.Forms;
using Widgets.BaseWidgets;
using Widgets.Controls;
using Widgets.Enums;
using Widgets.Renders;

namespace Quanovex.Views {
    /// <summary>
    /// Every handler finds its children by scanning this.Controls, so the eight DelayBoxer fields
    /// must stay direct children of the form for layout, linking and sending to reach them.
    /// </summary>
    public class FrmDelay : BaseForm,IForm {
        /// <summary>
        /// This holds the most recent change of the moved box, applied to every linked box.
        /// </summary>
        private float _increase;
        /// <summary>
        /// User painting with double buffering cuts flicker when many child boxes repaint. The form
        /// stays hidden until InitParam finishes.
        /// </summary>
        public FrmDelay() {
            InitializeComponent();
            this.Visible = false;
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            _isTopLine = true;
        }

        /// <summary>
        /// Applies the shared text-box font size from DataPool to each delay box when the form
        /// loads.
        /// </summary>
        private void FrmDelay_Load(object sender, EventArgs e) {
            foreach(Control c in this.Controls) {
                if(c is DelayBoxer) {
                    (c as DelayBoxer).SetFontSize(DataPool.TextBoxFontSize);
                }
            }
        }

        /// <summary>
        /// Layout is proportional to the given size. Box i sits at x0 + i * spaceW. For example,
        /// width 706 gives x0 = 3 and spaceW = 87, so delay3 lands at x = 264.
        /// </summary>
        public void SetSize(int wid,int hig) {
            // Header row: the title label, then four unit buttons spaceW apart starting at x0.
            // With width 706, x0 = 341 and spaceW = 89, so btn_phase lands at 341 + 3 * 89 = 608.
            lbl_delay.Size = new Size((int)(wid * 0.33994F), (int)(hig * 0.115F));
            lbl_delay.Location = new Point((int)(wid * 0.076487F), 2);

            int boxW = (int)(wid * 0.11898F);
            int boxH = (int)(hig * 0.08849F);
            int x0 = (int)(wid * 0.4844F);
            int y0 = (int)(hig * 0.035398F);
            int spaceW = (int)(wid * 0.127478F);
            btn_ms.Size = new Size(boxW, boxH);
            btn_ms.Location = new Point(x0, y0);
            btn_cm.Size = new Size(boxW, boxH);
            btn_cm.Location = new Point(x0 + spaceW, y0);
            btn_inch.Size = new Size(boxW, boxH);
            btn_inch.Location = new Point(x0 + 2 * spaceW, y0);
            btn_phase.Size = new Size(boxW, boxH);
            btn_phase.Location = new Point(x0 + 3 * spaceW, y0);

            // Second row: the delay boxes fill nearly the whole height below the header. The casts
            // truncate, so height 452 gives boxH = 385 and y0 = 65.
            boxW = (int)(wid * 0.124646F);
            boxH = (int)(hig * 0.85398F);
            x0 = (int)(wid * 0.00566F);
            y0 = (int)(hig * 0.146F);
            spaceW = (int)(wid * 0.1246F);
            // Only DelayBoxer controls are placed in this loop, because the label and buttons were
            // placed above.
            foreach(Control c in this.Controls) {
                if(c is DelayBoxer) {
                    c.Size = new Size(boxW, boxH);
                    // The index comes from the last character of the control name. This only works
                    // for single-digit names delay0 to delay7.
                    int i = Convert.ToInt32(c.Name.Substring(c.Name.Length - 1));
                    c.Location = new Point(x0 + i * spaceW, y0);
                }
            }
        }

        /// <summary>
        /// This repeats SetSize using the form's current size. Keep the ratios in both places in
        /// step.
        /// </summary>
        private void FrmDelay_SizeChanged(object sender,EventArgs e) {
            lbl_delay.Size = new Size((int)(this.Width * 0.33994F), (int)(this.Height * 0.115F));
            lbl_delay.Location = new Point((int)(this.Width * 0.076487F), 2);

            int boxW = (int)(this.Width * 0.11898F);
            int boxH = (int)(this.Height * 0.08849F);
            int x0 = (int)(this.Width * 0.4844F);
            int y0 = (int)(this.Height * 0.035398F);
            int spaceW = (int)(this.Width * 0.127478F);
            btn_ms.Size = new Size(boxW, boxH);
            btn_ms.Location = new Point(x0, y0);
            btn_cm.Size = new Size(boxW, boxH);
            btn_cm.Location = new Point(x0 + spaceW, y0);
            btn_inch.Size = new Size(boxW, boxH);
            btn_inch.Location = new Point(x0 + 2 * spaceW, y0);
            btn_phase.Size = new Size(boxW, boxH);
            btn_phase.Location = new Point(x0 + 3 * spaceW, y0);

            boxW = (int)(this.Width * 0.124646F);
            boxH = (int)(this.Height * 0.85398F);
            x0 = (int)(this.Width * 0.00566F);
            y0 = (int)(this.Height * 0.146F);
            spaceW = (int)(this.Width * 0.1246F);
            // Same index-from-name rule as SetSize. A name ending in a non-digit makes
            // Convert.ToInt32 throw FormatException.
            foreach(Control c in this.Controls) {
                if(c is DelayBoxer) {
                    c.Size = new Size(boxW, boxH);
                    int i = Convert.ToInt32(c.Name.Substring(c.Name.Length - 1));
                    c.Location = new Point(x0 + i * spaceW, y0);
                }
            }
        }

        /// <summary>
        /// Has no body. Link state still takes effect, because Value_Changed and Tm_Elasped read
        /// each box's IsLink at the moment they run.
        /// </summary>
        private void Link_Clicked(object sender,EventArgs e) {
        }

        /// <summary>
        /// Stores the moved box's new value and queues one send. tm holds only a single
        /// channel/type/value, so changes to several channels before the timer fires leave only the
        /// last one to send.
        /// </summary>
        private void Value_Changed(object sender,EventArgs e) {
            // Only DelayBoxer controls are wired to this handler in InitParam. Tag holds the
            // channel label, such as CH1, and its Ch2Out form is both the DataPool key and
            // tm.Channel.
            DelayBoxer d = sender as DelayBoxer;
            string ch = StringHelper.Ch2Out(d.Tag.ToString());
            tm.Channel = ch;
            // IsDelay selects the float delay record or the integer phase record. Each path stores
            // its own kind of delta in _increase.
            if(d.IsDelay) {
                Delay param = DataPool.GetDelay(ch);
                // The delta is taken before param.Time is overwritten. Linked boxes are shifted by
                // this same amount, not set to the same value.
                _increase = d.Delay - param.Time;
                param.Time = d.Delay;
                tm.HlpfType = "Delay";
                // Delay travels as hundredths of a millisecond, e.g. 12.34 ms becomes 1234.
                // Convert.ToInt32 rounds to the nearest integer, with ties going to the even one.
                tm.EqIndex = System.Convert.ToInt32(param.Time * 100);
            } else {
                Gain param = DataPool.GetGain(ch);
                // E.g. moving a box from phase 90 to 120 gives _increase = 30, so each linked
                // box's phase is raised by 30.
                _increase = d.Phase - param.Phase;
                param.Phase = d.Phase;
                tm.HlpfType = "Allpass Phase";
                // Phase is sent in whole degrees with no scaling, unlike delay.
                tm.EqIndex = param.Phase;
            }

            // An unlinked box updates only its own stored value before arming the timer.
            if(!d.IsLink) {
                tm.Enabled = true;
                return;
            }
            // Linked case: every other box is visited so that the whole linked group moves
            // together. Unlinked boxes are passed over unchanged.
            foreach(Control c in this.Controls) {
                if(c is DelayBoxer && !c.Equals(sender)) {
                    DelayBoxer box = c as DelayBoxer;
                    if(box.IsLink) {
                        if(d.IsDelay) {
                            Delay param = DataPool.GetDelay(StringHelper.Ch2Out(box.Tag.ToString()));
                            // E.g. with a range of 0 to 50 and _increase = 5, a linked box at 48
                            // becomes 53 and is then clamped to 50.
                            param.Time += _increase;
                            // Each linked box is clamped to its own MinDelay/MaxDelay after the
                            // shift. A clamped box therefore loses its offset from the others.
                            if(param.Time >= box.MaxDelay) {
                                param.Time = box.MaxDelay;
                            }
                            if(param.Time <= box.MinDelay) {
                                param.Time = box.MinDelay;
                            }
                            // Setting box.Delay updates the shown value. The linked values reach
                            // the device later, when Tm_Elasped resends every linked box.
                            box.Delay = param.Time;
                        } else {
                            Gain param = DataPool.GetGain(StringHelper.Ch2Out(box.Tag.ToString()));
                            // The float delta is truncated to an int before it is added.
                            param.Phase += (int)_increase;
                            if(param.Phase >= box.MaxPhase) {
                                // MaxPhase and MinPhase are floats, so they are converted before
                                // they are stored in the int Phase.
                                param.Phase = Convert.ToInt32(box.MaxPhase);
                            }
                            if(param.Phase <= box.MinPhase) {
                                param.Phase = Convert.ToInt32(box.MinPhase);
                            }
                            box.Phase = param.Phase;
                        }
                    }
                }
            }
            // Sending waits for the next tm tick, with Interval set to 150 ms in
            // InitializeComponent. A quick run of changes therefore goes out with the values
            // stored last.
            tm.Enabled = true;
        }

        private void Key_Changed(object sender,int keyValue) {
            DelayBoxer d = sender as DelayBoxer;
            bool dir = false;// false right,true left
            // Enter (13) and Right move to the next box, and Left moves to the previous one. The
            // moves wrap between delay7 and delay0. Every other key is ignored.
            if(keyValue == 13 || keyValue == (int)Keys.Right) {
                dir = false;
            } else if(keyValue == (int)Keys.Left) {
                dir = true;
            } else {
                return;
            }
            string name = "delay";
            // E.g. Left on delay0 selects delay7, and Right or Enter on delay3 selects delay4.
            int ind = Convert.ToInt32(d.Name.Substring(d.Name.Length - 1));
            if(ind == 0 && dir) {
                name += "7";
            } else if(ind == 7 && !dir) {
                name += "0";
            } else {
                if(dir) {
                    name += (ind - 1);
                } else {
                    name += (ind + 1);
                }
            }
            // The target gets checked. Every other box is unchecked and marked IsByPass only when
            // both it and the target are linked.
            DelayBoxer box = this.Controls[name] as DelayBoxer;
            box.Checked = true;
            box.IsByPass = true;
            foreach(Control c in this.Controls) {
                if(c is DelayBoxer && !c.Equals(box)) {
                    d = c as DelayBoxer;
                    // box.Checked was just set to true, so this unchecks every other box.
                    d.Checked = !box.Checked;
                    if(box.IsLink == d.IsLink && box.IsLink) {
                        d.IsByPass = true;
                    } else {
                        d.IsByPass = false;
                    }
                }
            }
        }

        /// <summary>
        /// ClickedEvent runs first so the unit buttons stay exclusive. Any tag other than cm, inch
        /// or phase falls back to MS.
        /// </summary>
        private void CheckBox_Clicked(object sender,EventArgs e) {
            ClickedEvent<BCheckBox>(sender as BCheckBox);
            BCheckBox box = sender as BCheckBox;
            Units units = Widgets.Enums.Units.MS;
            if(box.Tag.ToString().Equals("cm")) {
                units = Widgets.Enums.Units.CM;
            } else if(box.Tag.ToString().Equals("inch")) {
                units = Widgets.Enums.Units.INCH;
            } else if(box.Tag.ToString().Equals("phase")) {
                units = Widgets.Enums.Units.PHASE;
            }
            // Every delay box switches its bar to the chosen unit together. This method leaves the
            // DataPool records unchanged.
            foreach(Control c in this.Controls) {
                if(c is DelayBoxer) {
                    (c as DelayBoxer).SetBar(units);
                }
            }
        }

        /// <summary>
        /// Sends a box activation through the shared radio logic, so that only one box stays
        /// checked.
        /// </summary>
        private void DelayBar_Actived(object sender,EventArgs e) {
            ClickedEvent<DelayBoxer>(sender as DelayBoxer);
        }

        /// <summary>
        /// This gives radio-style selection within one control type T. If the sender ends up
        /// unchecked, it is checked again and nothing else changes. Otherwise every other T has its
        /// Checked set opposite to the sender's.
        /// </summary>
        private void ClickedEvent<T>(T s) where T : class {
            // A click that leaves a unit button unchecked is undone, so one unit stays selected.
            if(s is BCheckBox) {
                BCheckBox box = s as BCheckBox;
                if(!box.Checked) {
                    box.Checked = true;
                    return;
                }
            } else if(s is DelayBoxer) {
                DelayBoxer db = s as DelayBoxer;
                if(!db.Checked) {
                    db.Checked = true;
                    db.IsByPass = true;
                    return;
                }
            }
            foreach(Control c in this.Controls) {
                // c is T filters by the sender's type, so buttons affect only buttons and boxes
                // affect only boxes.
                if(c is T && !c.Equals(s)) {
                    if(s is BCheckBox) {
                        BCheckBox box = s as BCheckBox;
                        (c as BCheckBox).Checked = !box.Checked;
                    } else if(s is DelayBoxer) {
                        DelayBoxer db = s as DelayBoxer;
                        DelayBoxer box = c as DelayBoxer;
                        box.Checked = !db.Checked;
                        // Other boxes keep IsByPass only when the sender and that box are both
                        // linked. This highlights the whole linked group.
                        if(box.IsLink == db.IsLink && db.IsLink) {
                            box.IsByPass = true;
                        } else {
                            box.IsByPass = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// With SynchronizingObject set to this form, this runs on the UI thread. Disabling tm
        /// first stops AutoReset from firing it again until the next value change.
        /// </summary>
        private void Tm_Elasped(object sender,System.Timers.ElapsedEventArgs e) {
            tm.Enabled = false;
            // Channel stays null until the first Value_Changed, so an early tick sends nothing.
            if(tm.Channel == null) { return; }
            // The moved channel is sent first, with the value Value_Changed stored: hundredths of
            // a millisecond for Delay, degrees for Allpass Phase.
            DataFraming(tm.Channel, tm.HlpfType, null, tm.EqIndex);
            FrameSend(true, false);
            // A phase of exactly 0 or 180 also sends a "Phase" frame with 0 or 1 respectively. Any
            // other phase sends only the allpass frame.
            if(tm.HlpfType.Equals("Allpass Phase")) {
                if(tm.EqIndex == 0 || tm.EqIndex == 180) {
                    int i = 0;
                    if(tm.EqIndex == 0) {
                        i = 0;
                    } else {
                        i = 1;
                    }
                    DataFraming(tm.Channel, "Phase", null, i);
                    FrameSend(true, false);
                }
            }
            // The last character of tm.Channel is used as the box index. It must match the digit
            // in the box name "delayN", or the lookup returns the wrong box or null.
            int ind = System.Convert.ToInt16(tm.Channel.Substring(tm.Channel.Length - 1));
            DelayBoxer box = this.Controls["delay" + ind] as DelayBoxer;
            // When the moved box is unlinked, sending ends here and no other channel is sent.
            if(!box.IsLink) {
                return;
            }
            // After the moved channel is sent, every other linked box resends its current value.
            // For delay that value is in hundredths of a millisecond.
            foreach(Control c in this.Controls) {
                if(c is DelayBoxer && !c.Equals(box)) {
                    DelayBoxer b = c as DelayBoxer;
                    if(b.IsLink) {
                        int v = 0;
                        if(tm.HlpfType == "Delay") {
                            // E.g. b.Delay = 2.5 ms is sent as 250.
                            v = System.Convert.ToInt32(b.Delay * 100);
                        } else {
                            v = b.Phase;
                        }
                        DataFraming(StringHelper.Ch2Out(b.Tag.ToString()), tm.HlpfType, null, v);
                        FrameSend(true, false);
                        if(tm.HlpfType.Equals("Allpass Phase")) {
                            // Same extra Phase frame as for the moved channel: 0 is sent for phase
                            // 0, and 1 for phase 180.
                            if(b.Phase == 0 || b.Phase == 180) {
                                v = 0;
                                if(b.Phase == 0) {
                                    v = 0;
                                } else {
                                    v = 1;
                                }
                                DataFraming(StringHelper.Ch2Out(b.Tag.ToString()), "Phase", null, v);
                                FrameSend(true, false);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unlinks every box, so later edits and sends cover only the moved channel.
        /// </summary>
        public void ClearLinkState() {
            foreach(Control c in this.Controls) {
                if(c is DelayBoxer) {
                    (c as DelayBoxer).IsLink = false;
                }
            }
        }

        /// <summary>
        /// Reads the range and default for delay and phase from the stored device parameters,
        /// replacing the designer values (50 ms, 360). It also subscribes all event handlers, so
        /// calling it more than once would make each event fire its handler several times.
        /// </summary>
        public void InitParam() {
            // This font family is reused for the box labels and the button texts below.
            FontFamily fd = FontHelper.GetFont(false);
            // DefValue[0] is taken as the starting value for every box. MaxValue and MinValue
            // become each box's delay range.
            var param = DataBase.DBController.GetInstance().GetParamService().GetSingleParam(DataPool.DeviceKey, "DELAY", "Time", "Out");
            float max = param.MaxValue;
            float min = param.MinValue;
            int def = param.DefValue[0];
            var param1 = DataBase.DBController.GetInstance().GetParamService().GetSingleParam(DataPool.DeviceKey, "PHASE", "Phase", "Out");
            // Phase limits are cast to int, which truncates any fraction.
            int phaseMax = (int)param1.MaxValue;
            int phaseMin = (int)param1.MinValue;
            int phaseDef = param1.DefValue[0];
            foreach(Control c in this.Controls) {
                if(c is BCheckBox) {
                    c.Click += new EventHandler(this.CheckBox_Clicked);
                } else if(c is DelayBoxer) {
                    (c as DelayBoxer).BarActived += new EventHandler(this.DelayBar_Actived);
                    (c as DelayBoxer).LinkClicked += new EventHandler(this.Link_Clicked);
                    (c as DelayBoxer).ValueChanged += new EventHandler(this.Value_Changed);
                    (c as DelayBoxer).KeyChanged += new TextBoxEx.KeyHandler(this.Key_Changed);
                    (c as DelayBoxer).MaxDelay = max;
                    (c as DelayBoxer).MinDelay = min;
                    (c as DelayBoxer).Delay = def;
                    (c as DelayBoxer).MaxPhase = phaseMax;
                    (c as DelayBoxer).MinPhase = phaseMin;
                    (c as DelayBoxer).Phase = phaseDef;
                    (c as DelayBoxer).SetBar(Widgets.Enums.Units.MS);
                    (c as DelayBoxer).SetText((c as DelayBoxer).Tag.ToString(), fd, false);
                }
            }
            // MS is checked first to match the SetBar(MS) applied to each box above.
            btn_ms.Checked = true;
            btn_cm.Text = "CM";
            btn_cm.SetFontFamily(fd);
            btn_inch.Text = "INCH";
            btn_inch.SetFontFamily(fd);
            btn_ms.Text = "MS";
            btn_ms.SetFontFamily(fd);
            // AutoReset stays true, but Tm_Elasped disables tm on each tick, so each arming gives
            // one send.
            tm.AutoReset = true;
            tm.Enabled = false;
            tm.Elapsed += new System.Timers.ElapsedEventHandler(this.Tm_Elasped);
            // delay0 is the box selected at start.
            delay0.Checked = true;
            // The constructor hides the form; it becomes visible only after initialisation is
            // done.
            this.Visible = true;
        }

        /// <summary>
        /// A channel with no stored Delay is skipped entirely, and its phase is then not reloaded
        /// either.
        /// </summary>
        public void RefreshForm() {
            // Pulls the stored Delay and Gain values back into each box. It only sets box
            // properties and does not arm tm itself.
            foreach(Control c in this.Controls) {
                if(c is DelayBoxer) {
                    DelayBoxer delay = c as DelayBoxer;
                    Delay param = DataPool.GetDelay(StringHelper.Ch2Out(delay.Tag.ToString()));
                    if(param != null) {
                        delay.Delay = param.Time;
                        Gain gain = DataPool.GetGain(StringHelper.Ch2Out(delay.Tag.ToString()));
                        if(gain != null) {
                            delay.Phase = gain.Phase;
                        }
                    }
                }
            }
        }

        public void SetLanguage() {
            LanguageHelper.SetLanguage(this);
        }

        /// <summary>
        /// Recolours the track line on every delay box.
        /// </summary>
        public void SetTrackLineColor(Color color) {
            foreach(Control c in this.Controls) {
                if(c is DelayBoxer) {
                    (c as DelayBoxer).TrackLineColor = color;
                }
            }
        }

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// delay0 to delay7 carry Tags CH1 to CH8. The digit in each name is the index used by
        /// layout, keyboard moves and the timer lookup.
        /// </summary>
        private DelayBoxer delay0;
        private DelayBoxer delay1;
        private DelayBoxer delay2;
        private DelayBoxer delay3;
        private DelayBoxer delay4;
        private DelayBoxer delay5;
        private DelayBoxer delay6;
        private DelayBoxer delay7;
        private BCheckBox btn_ms;
        private BCheckBox btn_cm;
        private BCheckBox btn_inch;
        private BCheckBox btn_phase;
        /// <summary>
        /// tm carries the pending channel, parameter type and value from Value_Changed to
        /// Tm_Elasped.
        /// </summary>
        private TimerEx tm;
        private Label lbl_delay;

        protected override void Dispose(bool disposing) {
            // components is disposed only when it has been created. The child controls are
            // disposed through base.Dispose.
            if(disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Ranges, defaults, button texts and positions set here are replaced later by InitParam
        /// and by the size handlers. The Tag values stay and decide each box's channel.
        /// </summary>
        private void InitializeComponent() {
            this.delay0 = new DelayBoxer();
            this.delay1 = new DelayBoxer();
            this.delay2 = new DelayBoxer();
            this.delay3 = new DelayBoxer();
            this.delay4 = new DelayBoxer();
            this.delay5 = new DelayBoxer();
            this.delay6 = new DelayBoxer();
            this.delay7 = new DelayBoxer();
            this.btn_ms = new BCheckBox();
            this.btn_cm = new BCheckBox();
            this.btn_inch = new BCheckBox();
            this.btn_phase = new BCheckBox();
            this.tm = new TimerEx();
            this.lbl_delay = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.tm)).BeginInit();
            this.SuspendLayout();
            // 
            // delay0
            // 
            this.delay0.BackColor = Color.FromArgb(73, 74, 73);
            this.delay0.Checked = false;
            this.delay0.Delay = 0F;
            this.delay0.Fs = 48F;
            this.delay0.IsByPass = false;
            this.delay0.IsLink = false;
            this.delay0.Location = new Point(4, 66);
            this.delay0.Margin = new Padding(12);
            this.delay0.MaxDelay = 50F;
            this.delay0.MaxPhase = 360F;
            this.delay0.MinDelay = 0F;
            this.delay0.MinPhase = 0F;
            this.delay0.Name = "delay0";
            this.delay0.Phase = 0;
            this.delay0.Size = new Size(88, 386);
            this.delay0.TabIndex = 4;
            this.delay0.Tag = "CH1";
            this.delay0.TrackLineColor = Color.FromArgb(18, 205, 101);
            // 
            // delay1
            // 
            this.delay1.BackColor = Color.FromArgb(73, 74, 73);
            this.delay1.Checked = false;
            this.delay1.Delay = 0F;
            this.delay1.Fs = 48F;
            this.delay1.IsByPass = false;
            this.delay1.IsLink = false;
            this.delay1.Location = new Point(92, 66);
            this.delay1.Margin = new Padding(12);
            this.delay1.MaxDelay = 50F;
            this.delay1.MaxPhase = 360F;
            this.delay1.MinDelay = 0F;
            this.delay1.MinPhase = 0F;
            this.delay1.Name = "delay1";
            this.delay1.Phase = 0;
            this.delay1.Size = new Size(88, 386);
            this.delay1.TabIndex = 5;
            this.delay1.Tag = "CH2";
            this.delay1.TrackLineColor = Color.FromArgb(18, 205, 101);
            // 
            // delay2
            // 
            this.delay2.BackColor = Color.FromArgb(73, 74, 73);
            this.delay2.Checked = false;
            this.delay2.Delay = 0F;
            this.delay2.Fs = 48F;
            this.delay2.IsByPass = false;
            this.delay2.IsLink = false;
            this.delay2.Location = new Point(180, 66);
            this.delay2.Margin = new Padding(12);
            this.delay2.MaxDelay = 50F;
            this.delay2.MaxPhase = 360F;
            this.delay2.MinDelay = 0F;
            this.delay2.MinPhase = 0F;
            this.delay2.Name = "delay2";
            this.delay2.Phase = 0;
            this.delay2.Size = new Size(88, 386);
            this.delay2.TabIndex = 6;
            this.delay2.Tag = "CH3";
            this.delay2.TrackLineColor = Color.FromArgb(18, 205, 101);
            // 
            // delay3
            // 
            this.delay3.BackColor = Color.FromArgb(73, 74, 73);
            this.delay3.Checked = false;
            this.delay3.Delay = 0F;
            this.delay3.Fs = 48F;
            this.delay3.IsByPass = false;
            this.delay3.IsLink = false;
            this.delay3.Location = new Point(268, 66);
            this.delay3.Margin = new Padding(12);
            this.delay3.MaxDelay = 50F;
            this.delay3.MaxPhase = 360F;
            this.delay3.MinDelay = 0F;
            this.delay3.MinPhase = 0F;
            this.delay3.Name = "delay3";
            this.delay3.Phase = 0;
            this.delay3.Size = new Size(88, 386);
            this.delay3.TabIndex = 7;
            this.delay3.Tag = "CH4";
            this.delay3.TrackLineColor = Color.FromArgb(18, 205, 101);
            // 
            // delay4
            // 
            this.delay4.BackColor = Color.FromArgb(73, 74, 73);
            this.delay4.Checked = false;
            this.delay4.Delay = 0F;
            this.delay4.Fs = 48F;
            this.delay4.IsByPass = false;
            this.delay4.IsLink = false;
            this.delay4.Location = new Point(356, 66);
            this.delay4.Margin = new Padding(12);
            this.delay4.MaxDelay = 50F;
            this.delay4.MaxPhase = 360F;
            this.delay4.MinDelay = 0F;
            this.delay4.MinPhase = 0F;
            this.delay4.Name = "delay4";
            this.delay4.Phase = 0;
            this.delay4.Size = new Size(88, 386);
            this.delay4.TabIndex = 8;
            this.delay4.Tag = "CH5";
            this.delay4.TrackLineColor = Color.FromArgb(18, 205, 101);
            // 
            // delay5
            // 
            this.delay5.BackColor = Color.FromArgb(73, 74, 73);
            this.delay5.Checked = false;
            this.delay5.Delay = 0F;
            this.delay5.Fs = 48F;
            this.delay5.IsByPass = false;
            this.delay5.IsLink = false;
            this.delay5.Location = new Point(444, 66);
            this.delay5.Margin = new Padding(12);
            this.delay5.MaxDelay = 50F;
            this.delay5.MaxPhase = 360F;
            this.delay5.MinDelay = 0F;
            this.delay5.MinPhase = 0F;
            this.delay5.Name = "delay5";
            this.delay5.Phase = 0;
            this.delay5.Size = new Size(88, 386);
            this.delay5.TabIndex = 9;
            this.delay5.Tag = "CH6";
            this.delay5.TrackLineColor = Color.FromArgb(18, 205, 101);
            // 
            // delay6
            // 
            this.delay6.BackColor = Color.FromArgb(73, 74, 73);
            this.delay6.Checked = false;
            this.delay6.Delay = 0F;
            this.delay6.Fs = 48F;
            this.delay6.IsByPass = false;
            this.delay6.IsLink = false;
            this.delay6.Location = new Point(532, 66);
            this.delay6.Margin = new Padding(12);
            this.delay6.MaxDelay = 50F;
            this.delay6.MaxPhase = 360F;
            this.delay6.MinDelay = 0F;
            this.delay6.MinPhase = 0F;
            this.delay6.Name = "delay6";
            this.delay6.Phase = 0;
            this.delay6.Size = new Size(88, 386);
            this.delay6.TabIndex = 10;
            this.delay6.Tag = "CH7";
            this.delay6.TrackLineColor = Color.FromArgb(18, 205, 101);
            // 
            // delay7
            // 
            this.delay7.BackColor = Color.FromArgb(73, 74, 73);
            this.delay7.Checked = false;
            this.delay7.Delay = 0F;
            this.delay7.Fs = 48F;
            this.delay7.IsByPass = false;
            this.delay7.IsLink = false;
            this.delay7.Location = new Point(620, 66);
            this.delay7.Margin = new Padding(12);
            this.delay7.MaxDelay = 50F;
            this.delay7.MaxPhase = 360F;
            this.delay7.MinDelay = 0F;
            this.delay7.MinPhase = 0F;
            this.delay7.Name = "delay7";
            this.delay7.Phase = 0;
            this.delay7.Size = new Size(88, 386);
            this.delay7.TabIndex = 11;
            this.delay7.Tag = "CH8";
            this.delay7.TrackLineColor = Color.FromArgb(18, 205, 101);
            // 
            // btn_ms
            // 
            this.btn_ms.BackColor = Color.FromArgb(73, 74, 73);
            this.btn_ms.BaseColor = Color.FromArgb(95, 95, 95);
            this.btn_ms.CheckColor = Color.FromArgb(2, 147, 214);
            this.btn_ms.CheckHoverImage = null;
            this.btn_ms.CheckImage = null;
            this.btn_ms.Cursor = Cursors.Hand;
            this.btn_ms.DisableImage = null;
            this.btn_ms.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btn_ms.ForeColor = SystemColors.HighlightText;
            this.btn_ms.GlassMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.btn_ms.GlassPosition = 0.2F;
            this.btn_ms.Location = new Point(342, 16);
            this.btn_ms.Margin = new Padding(6);
            this.btn_ms.Name = "btn_ms";
            this.btn_ms.RoundStyles = RoundStyle.None;
            this.btn_ms.ShowBorder = false;
            this.btn_ms.ShowFlatStyle = true;
            this.btn_ms.ShowGlass = false;
            this.btn_ms.ShowNice = true;
            this.btn_ms.Size = new Size(84, 40);
            this.btn_ms.TabIndex = 0;
            this.btn_ms.Tag = "ms";
            this.btn_ms.Text = "";
            this.btn_ms.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_ms.UnCheckHoverImage = null;
            this.btn_ms.UnCheckImage = null;
            this.btn_ms.UseVisualStyleBackColor = false;
            // 
            // btn_cm
            // 
            this.btn_cm.BackColor = Color.FromArgb(73, 74, 73);
            this.btn_cm.BaseColor = Color.FromArgb(95, 95, 95);
            this.btn_cm.CheckColor = Color.FromArgb(2, 147, 214);
            this.btn_cm.CheckHoverImage = null;
            this.btn_cm.CheckImage = null;
            this.btn_cm.Cursor = Cursors.Hand;
            this.btn_cm.DisableImage = null;
            this.btn_cm.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btn_cm.ForeColor = SystemColors.HighlightText;
            this.btn_cm.GlassMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.btn_cm.GlassPosition = 0.2F;
            this.btn_cm.Location = new Point(432, 16);
            this.btn_cm.Margin = new Padding(6);
            this.btn_cm.Name = "btn_cm";
            this.btn_cm.RoundStyles = RoundStyle.None;
            this.btn_cm.ShowBorder = false;
            this.btn_cm.ShowFlatStyle = true;
            this.btn_cm.ShowGlass = false;
            this.btn_cm.ShowNice = true;
            this.btn_cm.Size = new Size(84, 40);
            this.btn_cm.TabIndex = 1;
            this.btn_cm.Tag = "cm";
            this.btn_cm.Text = "";
            this.btn_cm.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_cm.UnCheckHoverImage = null;
            this.btn_cm.UnCheckImage = null;
            this.btn_cm.UseVisualStyleBackColor = false;
            // 
            // btn_inch
            // 
            this.btn_inch.BackColor = Color.FromArgb(73, 74, 73);
            this.btn_inch.BaseColor = Color.FromArgb(95, 95, 95);
            this.btn_inch.CheckColor = Color.FromArgb(2, 147, 214);
            this.btn_inch.CheckHoverImage = null;
            this.btn_inch.CheckImage = null;
            this.btn_inch.Cursor = Cursors.Hand;
            this.btn_inch.DisableImage = null;
            this.btn_inch.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btn_inch.ForeColor = SystemColors.HighlightText;
            this.btn_inch.GlassMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.btn_inch.GlassPosition = 0.2F;
            this.btn_inch.Location = new Point(522, 16);
            this.btn_inch.Margin = new Padding(6);
            this.btn_inch.Name = "btn_inch";
            this.btn_inch.RoundStyles = RoundStyle.None;
            this.btn_inch.ShowBorder = false;
            this.btn_inch.ShowFlatStyle = true;
            this.btn_inch.ShowGlass = false;
            this.btn_inch.ShowNice = true;
            this.btn_inch.Size = new Size(84, 40);
            this.btn_inch.TabIndex = 2;
            this.btn_inch.Tag = "inch";
            this.btn_inch.Text = "";
            this.btn_inch.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_inch.UnCheckHoverImage = null;
            this.btn_inch.UnCheckImage = null;
            this.btn_inch.UseVisualStyleBackColor = false;
            // 
            // btn_phase
            // 
            this.btn_phase.BackColor = Color.FromArgb(73, 74, 73);
            this.btn_phase.BaseColor = Color.FromArgb(95, 95, 95);
            this.btn_phase.CheckColor = Color.FromArgb(2, 147, 214);
            this.btn_phase.CheckHoverImage = null;
            this.btn_phase.CheckImage = null;
            this.btn_phase.Cursor = Cursors.Hand;
            this.btn_phase.DisableImage = null;
            this.btn_phase.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btn_phase.ForeColor = SystemColors.HighlightText;
            this.btn_phase.GlassMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.btn_phase.GlassPosition = 0.2F;
            this.btn_phase.Location = new Point(612, 16);
            this.btn_phase.Margin = new Padding(6);
            this.btn_phase.Name = "btn_phase";
            this.btn_phase.RoundStyles = RoundStyle.None;
            this.btn_phase.ShowBorder = false;
            this.btn_phase.ShowFlatStyle = true;
            this.btn_phase.ShowGlass = false;
            this.btn_phase.ShowNice = true;
            this.btn_phase.Size = new Size(84, 40);
            this.btn_phase.TabIndex = 3;
            this.btn_phase.Tag = "phase";
            this.btn_phase.Text = "";
            this.btn_phase.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_phase.UnCheckHoverImage = null;
            this.btn_phase.UnCheckImage = null;
            this.btn_phase.UseVisualStyleBackColor = false;
            // 
            // tm
            // 
            this.tm.Channel = null;
            this.tm.EqIndex = 0;
            this.tm.HlpfType = null;
            this.tm.Interval = 150D;
            this.tm.SynchronizingObject = this;
            this.tm.Tag = null;
            // 
            // lbl_delay
            // 
            this.lbl_delay.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lbl_delay.ForeColor = SystemColors.HighlightText;
            this.lbl_delay.Location = new Point(54, 12);
            this.lbl_delay.Margin = new Padding(6, 0, 6, 0);
            this.lbl_delay.Name = "lbl_delay";
            this.lbl_delay.Size = new Size(240, 52);
            this.lbl_delay.TabIndex = 19;
            this.lbl_delay.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // FrmDelay
            // 
            this.AutoScaleDimensions = new SizeF(14F, 31F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(706, 452);
            this.Controls.Add(this.lbl_delay);
            this.Controls.Add(this.btn_phase);
            this.Controls.Add(this.btn_inch);
            this.Controls.Add(this.btn_cm);
            this.Controls.Add(this.btn_ms);
            this.Controls.Add(this.delay7);
            this.Controls.Add(this.delay6);
            this.Controls.Add(this.delay5);
            this.Controls.Add(this.delay4);
            this.Controls.Add(this.delay3);
            this.Controls.Add(this.delay2);
            this.Controls.Add(this.delay1);
            this.Controls.Add(this.delay0);
            this.Margin = new Padding(12);
            this.Name = "FrmDelay";
            this.Text = "FrmDelay";
            this.Load += new EventHandler(this.FrmDelay_Load);
            this.SizeChanged += new EventHandler(this.FrmDelay_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.tm)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
