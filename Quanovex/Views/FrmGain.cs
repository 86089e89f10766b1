/*
 * Hosts ten gain sliders (main, sub and eight channels), keeps them in step with the gain records
 * in DataPool and sends changes to the device through a timer. InitParam must run first: it loads
 * ranges and defaults from the parameter service, wires the slider events and the timer, selects
 * the first channel and shows the form. A slider change updates its gain record, stores channel,
 * type and encoded value on the timer and arms it. Linked channels receive the same step, clamped
 * to their range. When the timer fires it frames and sends the stored value, then one frame per
 * other linked channel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Quanovex.Common;
using Quanovex.DB;
using Quanovex.Helpers;
using Quanovex.Views.Controls;
using DataBase;
using DataBase.Models;
using Widgets.Controls;
using Widgets.Enums;
using Widgets.Helpers;

namespace Quanovex.Views
{
    public partial class FrmGain : BaseForm, IForm
    {
        /// <summary>
        /// Step between a channel's new slider value and its stored gain, set in Value_Changed and
        /// added to every other linked slider. It is only updated for gain changes, not mute
        /// changes.
        /// </summary>
        private float _increase;
        public FrmGain()
        {
            InitializeComponent();
            // Stays hidden until InitParam finishes and sets Visible back to true.
            this.Visible = false;
            // Double-buffered user painting keeps the scale text drawn in FrmGain_Paint from
            // flickering on resize.
            System.Windows.Forms.ControlStyles flags = System.Windows.Forms.ControlStyles.UserPaint | System.Windows.Forms.ControlStyles.AllPaintingInWmPaint | System.Windows.Forms.ControlStyles.DoubleBuffer;
            this.SetStyle(flags, true);

            this._isRightLine = true;
            this._isTopLine = true;
        }

        private void FrmGain_Load(object sender, EventArgs e)
        {
            // Both images are loaded once and the same instances are shared by every slider; only
            // top-level controls are visited.
            Image n = ImageHelper.GetImageFromFile("Speaker/normal.png");
            Image m = ImageHelper.GetImageFromFile("Speaker/mute.png");
            foreach (Control ctrl in this.Controls)
            {
                if (ctrl is GainBoxer)
                {
                    (ctrl as GainBoxer).NormalImage = n;
                    (ctrl as GainBoxer).MuteImage = m;
                }
            }
        }

        /// <summary>
        /// Draws fixed scale labels as fractions of the form size so they follow SetSize's
        /// proportional layout. For a width of 882, l = (int)(81.9995) = 81. The first column
        /// labels +12 to -40 and the second +12 to 0. The text is fixed and does not follow ranges
        /// loaded in InitParam.
        /// </summary>
        private void FrmGain_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            int l = (int)(this.Width * 0.09297f);
            DrawString(g, "+12", l, (int)(this.Height * 0.3694f));
            DrawString(g, "0", (int)(this.Width * 0.10884f), (int)(this.Height * 0.4400f));
            DrawString(g, "-10", l, (int)(this.Height * 0.5110f));
            DrawString(g, "-20", l, (int)(this.Height * 0.5750f));
            DrawString(g, "-30", l, (int)(this.Height * 0.64823f));
            DrawString(g, "-40", l, (int)(this.Height * 0.7079f));

            l = (int)(this.Width * 0.2284f);
            DrawString(g, "+12", l, (int)(this.Height * 0.3694f));
            DrawString(g, "+10", l, (int)(this.Height * 0.4400f));
            DrawString(g, "+7", l, (int)(this.Height * 0.5110f));
            DrawString(g, "+5", l, (int)(this.Height * 0.5750f));
            DrawString(g, "+2", l, (int)(this.Height * 0.64823f));
            DrawString(g, "0", l, (int)(this.Height * 0.7079f));
        }

        /// <summary>
        /// Draws a shorter scale onto a temporary Graphics for the given size. Its second column
        /// has only +12 and 0. The drawing is not kept and is erased by the next normal repaint.
        /// </summary>
        private void PaintKd(int wid,int hig)
        {
            Graphics g = this.CreateGraphics();
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            int l = (int)(wid * 0.09297f);
            DrawString(g, "+12", l, (int)(hig * 0.3694f));
            DrawString(g, "0", (int)(wid * 0.10884f), (int)(hig * 0.4400f));
            DrawString(g, "-10", l, (int)(hig * 0.5110f));
            DrawString(g, "-20", l, (int)(hig * 0.5750f));
            DrawString(g, "-30", l, (int)(hig * 0.64823f));
            DrawString(g, "-40", l, (int)(hig * 0.7079f));

            DrawString(g, "+12", (int)(wid * 0.23549f), (int)(hig * 0.3694f));
            DrawString(g, "0", (int)(wid * 0.2358f), (int)(hig * 0.7079f));
            g.Dispose();
        }

        /// <summary>
        /// Measures the text in the form font and renders it left-aligned in a box exactly that
        /// size, so top is the text's upper edge.
        /// </summary>
        private void DrawString(Graphics g,string txt,int left,int top)
        {
            Size sz = g.MeasureString(txt, this.Font).ToSize();
            Rectangle rect = new Rectangle(left, top, sz.Width, sz.Height);
            RenderHelper.RenderText(g, rect, ContentAlignment.MiddleLeft, this.Font, this.ForeColor, txt);
        }

        /// <summary>
        /// Lays out the label and sliders proportionally. For wid 882: w = 71, x = 239 and metrix =
        /// 79, so gain_ch3 lands at 239 + 3*79 = 476. Main and sub get the same size but are placed
        /// after the loop.
        /// </summary>
        public void SetSize(int wid, int hig)
        {
            lbl_gain.Size = new System.Drawing.Size((int)(wid * 0.2721f), (int)(hig * 0.1150f));
            lbl_gain.Location = new System.Drawing.Point((wid - lbl_gain.Width) / 2, 2);

            int w = (int)(wid * 0.08163f);
            int h = (int)(hig * 0.84956f);
            int x = (int)(wid * 0.2721f);
            int y = (int)(hig * 0.1504f);
            int metrix = (int)(wid * 0.0907f);
            foreach (Control ctrl in this.Controls)
            {
                if (ctrl is GainBoxer)
                {
                    ctrl.Size = new Size(w, h);
                    // Only names containing "ch" are channel sliders. The index is the last
                    // character of the name, which relies on the single-digit names gain_ch0 to
                    // gain_ch7.
                    if (ctrl.Name.Contains("ch"))
                    {
                        int chIndex = Convert.ToInt32(ctrl.Name.Substring(ctrl.Name.Length - 1));
                        ctrl.Location = new Point(x + chIndex * metrix, y);
                    }
                }
            }
            gain_main.Location = new Point((int)(wid * 0.01814f), y);
            gain_sub.Location = new Point((int)(wid * 0.15193f), y);
            // Invalidate(false) repaints the form's own scale text without forcing child controls
            // to repaint.
            this.Invalidate(false);
        }

        private void FrmGain_SizeChanged(object sender, EventArgs e)
        {
            SetSize(this.Width, this.Height);
        }

        #region 自定义事件
        /// <summary>
        /// A first activation only checks the sender. Activating an already-checked slider unchecks
        /// every other slider, leaving the sender as the single selection.
        /// </summary>
        private void GainBar_Actived(object sender, EventArgs e)
        {
            GainBoxer box = sender as GainBoxer;
            if (!box.Checked)
            {
                box.Checked = true;
            }
            else
            {
                foreach (Control ctrl in this.Controls)
                {
                    if ((ctrl is GainBoxer) && (!ctrl.Equals(sender)))
                    {
                        (ctrl as GainBoxer).Checked = !box.Checked;
                    }
                }
            }
        }

        private void Link_Clicked(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// The Tag picks the record: MAIN uses MainGain, SUB uses SubGain, and any other tag is
        /// mapped by Ch2Out to an output name used both for lookup and as the timer channel. A
        /// missing record returns before the timer is armed.
        /// </summary>
        private void Value_Changed(object sender, EventArgs e)
        {
            GainBoxer gainItem = sender as GainBoxer;
            DB.Model.Gain gain = null;
            if (gainItem.Tag.ToString().Contains("MAIN"))
            {
                gain = DB.DataPool.MainGain;
                tm.Channel = "All Chn";
            }
            else if (gainItem.Tag.ToString().Contains("SUB"))
            {
                gain = DataPool.SubGain;
                tm.Channel = "Sub Chn";
            }
            else
            {
                string chName = StringHelper.Ch2Out(gainItem.Tag.ToString());
                gain = DataPool.GetGain(chName);
                tm.Channel = chName;
            }
            if (gain == null)
                return;
            switch (gainItem.ValueType)
            {
                case GainType.GAIN:
                    _increase = gainItem.Value - gain.Value;
                    gain.Value = gainItem.Value;
                    tm.HlpfType = "Gain";
                    // Gain is sent as tenths offset by 1000: -20.0 becomes 800, 0 becomes 1000 and
                    // +12 becomes 1120.
                    tm.Tag = Convert.ToInt32(gain.Value * 10 + 1000);
                    break;
                case GainType.MUTE:
                    gain.Mute = gainItem.Mute;
                    tm.HlpfType = "Mute";
                    tm.Tag = gain.Mute == true ? 1 : 0;
                    break;
            }

            // The timer holds a single channel, type and value, so only the latest change made
            // before it fires is sent.
            tm.Enabled = true;

            // Propagation runs only for channel tags and only when the sender is linked; it
            // reaches every other slider whose IsLink is set.
            if (gainItem.Tag.ToString().Contains("CH"))
            {
                if (gainItem.IsLink)
                {
                    foreach (Control ctrl in this.Controls)
                    {
                        if ((ctrl is GainBoxer) && (!ctrl.Equals(gainItem)))
                        {
                            GainBoxer other = (ctrl as GainBoxer);
                            if (other.IsLink)
                            {
                                var otherGain = DataPool.GetGain(StringHelper.Ch2Out(other.Tag.ToString()));
                                if (gainItem.ValueType == GainType.GAIN)
                                {
                                    // The same step is applied, then clamped to that slider's own
                                    // range. Example: a channel moved from -10 to -6 gives a step
                                    // of 4, so a linked channel at -2 goes to 2 and is clamped to
                                    // a max of 0.
                                    otherGain.Value += _increase; ;
                                    if (otherGain.Value >= other.MaxValue)
                                    {
                                        otherGain.Value = other.MaxValue;
                                    }
                                    if (otherGain.Value <= other.MinValue)
                                    {
                                        otherGain.Value = other.MinValue;
                                    }
                                    other.Value = otherGain.Value;
                                }
                                else if (gainItem.ValueType == GainType.MUTE)
                                {
                                    other.Mute = gainItem.Mute;
                                    otherGain.Mute = other.Mute;
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Key codes 13 (Enter) and 39 (Right) move right, 37 (Left) moves left, and any other key
        /// is ignored. Movement wraps in the ring main, sub, ch0 to ch7, and back to main.
        /// </summary>
        private void Key_Changed(object sender, int keyValue)
        {
            GainBoxer box = sender as GainBoxer;
            bool leftDown = false;
            if (keyValue == 13 || keyValue == 39)
            {
                leftDown = false;
            }
            else if (keyValue == 37)
            {
                leftDown = true;
            }
            else
            {
                return;
            }
            string findKey = "gain_";
            if (box.Name.Contains("main"))
            {
                if (leftDown) findKey += "ch7";
                else findKey += "sub";
            }
            else if (box.Name.Contains("sub"))
            {
                if (leftDown) findKey += "main";
                else findKey += "ch0";
            }
            else
            {
                int index = Convert.ToInt32(box.Name.Substring(box.Name.Length - 1));
                if (index == 0 && leftDown) findKey += "sub";
                else if (index == 7 && !leftDown) findKey += "main";
                else
                {
                    findKey += "ch";
                    if (leftDown) findKey += (index - 1).ToString();
                    else findKey += (index + 1).ToString();
                }
            }
            // The lookup is by control Name, so the gain_main, gain_sub and gain_chN names must
            // stay in this pattern.
            GainBoxer newBox = this.Controls[findKey] as GainBoxer;
            newBox.Checked = true;
            // Every other slider is unchecked. It gets IsByPass only when both it and the new
            // selection are linked, so the highlight spreads across a linked group.
            newBox.IsByPass = true;
            
            foreach (Control ctrl in this.Controls)
            {
                if ((ctrl is GainBoxer) && (!ctrl.Equals(newBox)))
                {
                    box = (ctrl as GainBoxer);
                    box.Checked = !newBox.Checked;
                    if (newBox.IsLink == box.IsLink && newBox.IsLink)
                    {
                        box.IsByPass = true;
                    }
                    else
                    {
                        box.IsByPass = false;
                    }
                }
            }
        }

        /// <summary>
        /// Disables itself first so each arming sends once. Main and sub send a single frame.
        /// </summary>
        private void Tm_Elasped(object sender, System.Timers.ElapsedEventArgs e)
        {
            tm.Enabled=false;
            if (tm.Channel==null)
            {
                return;
            }
            if (tm.Channel=="All Chn"||tm.Channel=="Sub Chn")
            {
                DataFraming(tm.Channel, tm.HlpfType, null, Convert.ToInt32(tm.Tag));
                FrameSend(true, false);
            }
            else
            {
                int v = Convert.ToInt32(tm.Tag);
                DataFraming(tm.Channel, tm.HlpfType, null, v);
                FrameSend(true, false);
                // Relies on the last character of the output name being the digit of the matching
                // gain_ch control.
                int chIndex = Convert.ToInt16(tm.Channel.Substring(tm.Channel.Length - 1));
                GainBoxer gb = this.Controls["gain_ch" + chIndex] as GainBoxer;
                if (!gb.IsLink)
                    return;
                foreach (Control ctrl in this.Controls)
                {
                    if ((ctrl is GainBoxer) && (!ctrl.Equals(gb)))
                    {
                        GainBoxer box = (ctrl as GainBoxer);
                        if (box.IsLink)
                        {
                            int index = Convert.ToInt16(box.Name.Substring(box.Name.Length - 1));
                            string outName = "Out" + index;
                            string type = "Gain";
                            // For gain, each linked slider sends its own current value encoded as
                            // tenths plus 1000. For mute, v still holds the sender's 1 or 0, so
                            // every linked output gets the same mute state.
                            if (tm.HlpfType=="Gain")
                            {
                                type = "Gain";
                                v=Convert.ToInt32(box.Value * 10 + 1000);
                            }else
                            {
                                type = "Mute";
                            }
                            DataFraming(outName, type, null,v );
                            FrameSend(true, false);
                        }
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// 初始化Link按钮的状态
        /// </summary>
        public void SetLinkState()
        {
            foreach (Control ctrl in this.Controls)
            {
                ImgCheckBox box = ctrl as ImgCheckBox;
                if (box != null)
                {
                    // The checked state comes from DataPool.IsLink, keyed by the box's Tag.
                    box.Checked = DataPool.IsLink(box.Tag.ToString());
                }
            }
        }

        /// <summary>
        /// 清除LINK按钮的状态
        /// </summary>
        public void ClearLinkState()
        {
            // Only the sliders' IsLink flags are cleared; the link records in DataPool are not
            // touched.
            foreach (Control ctrl in this.Controls)
            {
                GainBoxer box = ctrl as GainBoxer;
                if (box != null)
                {
                    if (box.IsLink)
                    {
                        box.IsLink = false;
                    }
                }
            }
        }

        public void InitParam()
        {
            FontFamily ff = FontHelper.GetFont(false);
            // Every channel slider shares this one output parameter's range and its first default
            // value; main and sub each query their own parameter.
            Param param = DBController.GetInstance().GetParamService().GetSingleParam(DataPool.DeviceKey,"GAIN", "Gain", "Out");
            float max = param.MaxValue;
            float min = param.MinValue;
            float def = param.DefValue[0];
            foreach (Control ctrl in this.Controls)
            {
                if (ctrl is GainBoxer)
                {
                    GainBoxer box = ctrl as GainBoxer;
                    if (box.Tag.ToString().Equals("MAIN"))
                    {
                        param = DBController.GetInstance().GetParamService().GetSingleParam(DataPool.DeviceKey,"MAIN_GAIN", "Gain", "In");
                        box.MaxValue = param.MaxValue;
                        box.MinValue = param.MinValue;
                        // Values set here come before the handlers are attached below, so these
                        // defaults do not pass through Value_Changed.
                        box.Value = param.DefValue[0];
                    }
                    else if (box.Tag.ToString().Equals("SUB"))
                    {
                        param = DBController.GetInstance().GetParamService().GetSingleParam(DataPool.DeviceKey, "SUBGAIN", "Gain", "Out");
                        box.MaxValue = param.MaxValue;
                        box.MinValue = param.MinValue;
                        box.Value = param.DefValue[0];
                    }
                    else
                    {
                        box.MaxValue = max;
                        box.MinValue = min;
                        box.Value = def;
                    }
                    // Each call attaches the handlers again, so the method is meant to run once.
                    box.BarActived += new EventHandler(this.GainBar_Actived);
                    box.LinkClicked += new EventHandler(this.Link_Clicked);
                    box.ValueChanged += new EventHandler(this.Value_Changed);
                    box.KeyChanged += new TextBoxEx.KeyHandler(this.Key_Changed);
                    box.SetText(box.Tag.ToString(), ff);
                }
            }
            tm.AutoReset = true;
            tm.Elapsed +=new System.Timers.ElapsedEventHandler(this.Tm_Elasped);
            // Starts with the first channel selected, and the form becomes visible only after
            // setup is complete.
            gain_ch0.Checked = true;
            this.Visible = true;
        }

        /// <summary>
        /// Copies the current DataPool gain and mute values back into the sliders. A channel with
        /// no record keeps its current slider value, and link boxes are reloaded from DataPool.
        /// </summary>
        public void RefreshForm()
        {
            foreach (Control ctrl in this.Controls)
            {
                if (ctrl is GainBoxer)
                {
                    GainBoxer box = ctrl as GainBoxer;
                    if (box.Name.Contains("main"))
                    {
                        box.Value = DB.DataPool.MainGain.Value;
                        box.Mute = DB.DataPool.MainGain.Mute;
                    }
                    else if (box.Name.Contains("sub"))
                    {
                        box.Value = DB.DataPool.SubGain.Value;
                        box.Mute = DB.DataPool.SubGain.Mute;
                    }
                    else if (box.Name.Contains("ch"))
                    {
                        DB.Model.Gain gain = DB.DataPool.GetGain(StringHelper.Ch2Out(box.Tag.ToString()));
                        if (gain != null)
                        {
                            box.Value = gain.Value;
                            box.Mute = gain.Mute;
                        }
                    }
                }
                else if (ctrl is ImgCheckBox)
                {
                    ImgCheckBox box = ctrl as ImgCheckBox;
                    box.Checked = DataPool.IsLink(box.Tag.ToString());
                }
            }
        }

        public void SetLanguage()
        {
            LanguageHelper.SetLanguage(this);
            // The font choice depends only on whether the language id is "L001".
            FontFamily ff = FontHelper.GetFont(DB.DataPool.UseRecord.LId.Equals("L001") ? true : false);
            // Main and sub labels come from the language service keyed by form name and control
            // name; channel sliders keep the tag text set in InitParam.
            string ms = DBController.GetInstance().GetLangService().GetSingleText(DB.DataPool.UseRecord.LId,this.Name, "gain_main");
            gain_main.SetText(ms, ff);
            ms = DBController.GetInstance().GetLangService().GetSingleText(DB.DataPool.UseRecord.LId, this.Name, "gain_sub");
            gain_sub.SetText(ms, ff);
        }

        public void SetTrackLineColor(Color color)
        {
            // Applies the same track colour to every slider on the form.
            foreach (Control ctrl in this.Controls)
            {
                if (ctrl is GainBoxer)
                {
                    (ctrl as GainBoxer).TrackLineColor = color;
                }
            }
        }
    }
}
