/*
 * Edits the PEQ bands and the high- and low-pass filters of DataPool.Channel through two views:
 * the curve (eq) and the numeric table (eqBoxer). An edit in either view is written into
 * DataPool's Peq or Hlpf objects and copied into the other view while _isRefresh is set. The edit
 * is then queued on the 150 ms timer tm, which frames that band or filter with DataFraming and
 * FrameSend. Channels are linked in pairs such as Out0 and Out1. For a linked channel, the edit is
 * cloned through FrmController and framed for both channels. InitParam must run once to load
 * ranges, attach handlers and show the form; after that, RefreshForm redraws the stored values.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Quanovex.Common;
using Quanovex.Controller;
using Quanovex.DB;
using Quanovex.DB.Model;
using Quanovex.Helpers;
using Widgets.BaseWidgets;
using Widgets.Controls;
using Widgets.Enums;

namespace Quanovex.Views
{
    /// <summary>
    /// PEQ and crossover of DataPool.Channel: the curve, the 31-band table, and every PEQ/HPF/LPF
    /// frame (FrmFilter sends none itself).
    /// </summary>
    public class FrmEQ : BaseForm, IForm
    {
        /// <summary>
        /// Device Hlpf.Type (BW 0-5, BL 6-9, LR 10-13, 14 bypass) to the curve's FilterConst slope.
        /// </summary>
        private static readonly byte[] _slopes = { 0, 2, 5, 7, 10, 13, 3, 8, 11, 14, 4, 9, 12, 15, 0 };
        /// <summary>
        /// One flag per channel pair. Channel n uses entry n / 2, so Out4 and Out5 share entry 2.
        /// </summary>
        private bool[] _isLink = new bool[4];
        /// <summary>
        /// Set while values are pushed into the controls, so their echoes send nothing.
        /// </summary>
        private bool _isRefresh;

        public FrmEQ()
        {
            InitializeComponent();
            // The form stays hidden until InitParam finishes setting it up.
            this.Visible = false;
            _isTopLine = true;
        }

        public void SetSize(int wid, int hig)
        {
            // Places every part as a fraction of the size. For 1086x354, the curve is 1009x177 and
            // the Fc, Gain and Q buttons are 62x31 at x 1017.
            eq.Size = new Size((int)(wid * 0.93f), (int)(hig * 0.5f));
            eq.Location = new Point(2, 4);
            int x = (int)(wid * 0.937f);
            int w = (int)(wid * 0.058f);
            int h = (int)(hig * 0.09f);
            btn_fc.Size = btn_gain.Size = btn_q.Size = new Size(w, h);
            btn_fc.Location = new Point(x, (int)(hig * 0.06f));
            btn_gain.Location = new Point(x, (int)(hig * 0.2f));
            btn_q.Location = new Point(x, (int)(hig * 0.34f));
            eqBoxer.Size = new Size(wid, (int)(hig * 0.47f));
            eqBoxer.Location = new Point(0, (int)(hig * 0.52f));
            // A resize rebuilds the curve from its defaults, so the channel is drawn again.
            if (Visible)
            {
                RefreshForm();
            }
        }

        private void FrmEQ_SizeChanged(object sender, EventArgs e)
        {
            SetSize(this.Width, this.Height);
        }

        private int Index(string chn)
        {
            // Reads only the last character as the channel number. "Out7" gives 7.
            return Convert.ToInt32(chn.Substring(chn.Length - 1));
        }

        private bool IsLinked(string chn)
        {
            return _isLink[Index(chn) / 2];
        }

        private string Partner(string chn)
        {
            // Flipping the lowest bit pairs Out4 with Out5 and Out5 with Out4.
            return "Out" + (Index(chn) ^ 1);
        }

        #region 发送
        private void PEQFraming(string chn, int i)
        {
            // Without a PEQ list for the channel, nothing is framed.
            Peq[] peqs = DataPool.GetPeqList(chn);
            if (peqs == null)
            {
                return;
            }
            DataFraming("PEQ " + chn, "Band" + i, "Fc", peqs[i].Fc);
            // Gain is sent in tenths with an offset of 1000, and Q in hundredths. For example, a
            // gain of -3.5 is sent as 965 and a Q of 1.41 as 141.
            DataFraming("PEQ " + chn, "Band" + i, "Gain", Convert.ToInt32(peqs[i].Gain * 10 + 1000));
            DataFraming("PEQ " + chn, "Band" + i, "Q", Convert.ToInt32(peqs[i].Q * 100));
            DataFraming("PEQ " + chn, "Band" + i, "Bypass", peqs[i].Bypass);
            FrameSend(true, true);
        }

        private void HLPFraming(string chn, bool isH)
        {
            Hlpf f = isH ? DataPool.GetHpfList(chn) : DataPool.GetLpfList(chn);
            if (f == null)
            {
                return;
            }
            // The filter kind, "HPF" or "LPF", is the first argument here, with the channel
            // second. PEQFraming uses the opposite layout, with the channel inside its first
            // argument.
            DataFraming(isH ? "HPF" : "LPF", chn, "Fc", f.Fc);
            DataFraming(isH ? "HPF" : "LPF", chn, "Type", f.Type);
            FrameSend(true, true);
        }

        /// <summary>
        /// Frames what tm holds (a band, or "H"/"L"), for its channel and, when linked, the partner.
        /// </summary>
        private void Tm_Elasped(object sender, System.Timers.ElapsedEventArgs e)
        {
            // AutoReset is true, so the timer stops itself here. Clearing Channel means a second
            // call, whether direct or from the timer, does nothing until Queue stores a new edit.
            tm.Enabled = false;
            if (tm.Channel == null)
            {
                return;
            }
            string chn = tm.Channel;
            tm.Channel = null;
            // The partner is framed from its own DataPool values, which Queue has already cloned
            // from this channel.
            foreach (string c in IsLinked(chn) ? new[] { chn, Partner(chn) } : new[] { chn })
            {
                if (tm.HlpfType == null)
                {
                    PEQFraming(c, tm.EqIndex);
                }
                else
                {
                    HLPFraming(c, tm.HlpfType == "H");
                }
            }
        }

        /// <summary>
        /// Copies the edit to the linked partner now and sends it 150 ms later; a pending edit of
        /// another band or filter is sent first.
        /// </summary>
        private void Queue(int band, string hl)
        {
            // tm holds only one pending edit. If the edit waiting there is for another channel,
            // band or filter, it is sent now so that overwriting the fields does not lose it.
            if (tm.Channel != null && (tm.Channel != DataPool.Channel || tm.EqIndex != band || tm.HlpfType != hl))
            {
                Tm_Elasped(null, null);
            }
            if (IsLinked(DataPool.Channel))
            {
                // The first argument is 0 for a PEQ band, 1 for the HPF and 2 for the LPF.
                FrmController.GetInstance().CloneEQChannel(hl == null ? 0 : (hl == "H" ? 1 : 2), band);
            }
            tm.Channel = DataPool.Channel;
            tm.EqIndex = band;
            tm.HlpfType = hl;
            // Turning the timer off and on restarts the 150 ms countdown, so a drag sends once the
            // changes have paused.
            tm.Enabled = false;
            tm.Enabled = true;
        }
        #endregion

        #region 控件事件
        private void EqBoxer_ValueChanged(object sender, EventArgs e)
        {
            Peq[] peqs = DataPool.GetPeqList(DataPool.Channel);
            // Stops the echo while the table is filled from code, and stops the case where the
            // channel has no PEQ list.
            if (_isRefresh || peqs == null)
            {
                return;
            }
            int i = eqBoxer.Index;
            // Operate says which value the table changed. Anything other than Fc or Gain is taken
            // as Q.
            switch (eqBoxer.Operate)
            {
                case EQType.Fc:
                    peqs[i].Fc = (int)eqBoxer.Fc;
                    break;
                case EQType.Gain:
                    peqs[i].Gain = eqBoxer.Gain;
                    break;
                default:
                    peqs[i].Q = eqBoxer.Q;
                    break;
            }
            // Redraws band i in curve group 0, with its current bypass state kept.
            eq.SetEq(i, 0, peqs[i].Fc, peqs[i].Gain, peqs[i].Q, peqs[i].Bypass);
            eq.CurrEqIndex = i;
            Queue(i, null);
        }

        private void Eq_PeqMoved(object sender, EventArgs e)
        {
            Peq[] peqs = DataPool.GetPeqList(DataPool.Channel);
            if (peqs == null)
            {
                return;
            }
            int i = eq.CurrEqIndex;
            // Reads the dragged point from curve group 0 and writes it back into the channel's
            // stored band.
            Widgets.Components.Equalizer.Peq p = eq.PeqList[0][i];
            peqs[i].Fc = (int)p.Fc;
            peqs[i].Gain = p.Gain;
            peqs[i].Q = p.Q;
            // Sets _isRefresh around SetValues, so the ValueChanged that the table raises returns
            // at once instead of queueing the band a second time.
            _isRefresh = true;
            eqBoxer.SetValues(i, p.Gain, p.Fc, p.Q);
            _isRefresh = false;
            Queue(i, null);
        }

        private void Eq_EqPressed(object sender, EventArgs e)
        {
            // A band pressed on the curve becomes the band selected in the table.
            eqBoxer.Index = eq.CurrEqIndex;
        }

        /// <summary>
        /// A dragged HP/LP handle updates the channel's filter and FrmFilter's boxes.
        /// </summary>
        private void Eq_HlpMoved(object sender, EventArgs e)
        {
            bool isH = eq.SelectType == Selects.Hp;
            Hlpf f = isH ? DataPool.GetHpfList(DataPool.Channel) : DataPool.GetLpfList(DataPool.Channel);
            if (f == null)
            {
                return;
            }
            // In HLpList[0], entry 0 is the high-pass handle and entry 1 the low-pass handle.
            f.Fc = eq.HLpList[0][isH ? 0 : 1].Fc;
            FrmController.GetInstance().SetHLPFilterFc(isH, f.Fc);
            // The band is passed as 0 because "H" or "L" decides what gets framed.
            Queue(0, isH ? "H" : "L");
        }

        private void CheckBox_Clicked(object sender, EventArgs e)
        {
            BCheckBox box = sender as BCheckBox;
            foreach (BCheckBox b in new[] { btn_fc, btn_gain, btn_q })
            {
                // The three buttons act as a radio group, so exactly one stays checked.
                b.Checked = b == box;
            }
            // Guards SetBar, so any value change it reports does not count as an edit.
            _isRefresh = true;
            eqBoxer.SetBar(box == btn_fc ? EQType.Fc : (box == btn_gain ? EQType.Gain : EQType.Q));
            _isRefresh = false;
        }
        #endregion

        #region 外部接口
        /// <summary>
        /// FrmFilter changed the slope, family or bypass of the current channel's HPF (isH) or LPF.
        /// </summary>
        public void SetHLPFilter(bool isH)
        {
            Hlpf f = isH ? DataPool.GetHpfList(DataPool.Channel) : DataPool.GetLpfList(DataPool.Channel);
            if (f == null)
            {
                return;
            }
            // Unlike curve edits, this sends at once without waiting for tm. For a linked pair,
            // the change is cloned to the partner before the partner's frames are built.
            SetCurveHlp(f, isH);
            HLPFraming(DataPool.Channel, isH);
            if (IsLinked(DataPool.Channel))
            {
                FrmController.GetInstance().CloneEQChannel(isH ? 1 : 2, 0);
                HLPFraming(Partner(DataPool.Channel), isH);
            }
        }

        public void SetHLPFilterFc(bool isH)
        {
            SetHLPFilter(isH);
        }

        public void SetLinks(int index, bool isLink)
        {
            _isLink[index] = isLink;
        }

        public void ClearLink()
        {
            for (int i = 0; i < _isLink.Length; i++)
            {
                _isLink[i] = false;
            }
        }

        private void SetCurveHlp(Hlpf f, bool isH)
        {
            // Maps the stored Type to a curve slope through _slopes. Math.Min clamps any Type
            // above 14 to the last entry.
            eq.SetHlp(0, isH ? "H" : "L", f.Fc, _slopes[Math.Min((int)f.Type, 14)], f.Bypass);
        }

        public void InitParam()
        {
            DataBase.Services.ParamService ps = DataBase.DBController.GetInstance().GetParamService();
            // The ranges come from the device's "PEQ" parameters of type "Out", and one range
            // covers every band.
            DataBase.Models.Param p = ps.GetSingleParam(DataPool.DeviceKey, "PEQ", "Fc", "Out");
            eqBoxer.MaxFc = p.MaxValue;
            eqBoxer.MinFc = p.MinValue;
            p = ps.GetSingleParam(DataPool.DeviceKey, "PEQ", "Gain", "Out");
            eqBoxer.MaxGain = p.MaxValue;
            eqBoxer.MinGain = p.MinValue;
            p = ps.GetSingleParam(DataPool.DeviceKey, "PEQ", "Q", "Out");
            eqBoxer.MaxQ = p.MaxValue;
            eqBoxer.MinQ = p.MinValue;
            eqBoxer.SetFontSize(DataPool.TextBoxFontSize);
            // Attaches the event handlers, so this method belongs to one-time setup. A second call
            // would attach every handler twice.
            eqBoxer.ValueChanged += EqBoxer_ValueChanged;
            eq.PeqMoved += Eq_PeqMoved;
            eq.EqPressed += Eq_EqPressed;
            eq.HlpMoved += Eq_HlpMoved;
            FontFamily ff = FontHelper.GetFont(false);
            foreach (BCheckBox b in new[] { btn_fc, btn_gain, btn_q })
            {
                b.Click += CheckBox_Clicked;
                b.SetFontFamily(ff);
            }
            // Selects Fc as the starting table bar, exactly as a click on btn_fc would.
            CheckBox_Clicked(btn_fc, null);
            tm.Elapsed += Tm_Elasped;
            this.Visible = true;
            RefreshForm();
        }

        public void RefreshForm()
        {
            Peq[] peqs = DataPool.GetPeqList(DataPool.Channel);
            Hlpf hpf = DataPool.GetHpfList(DataPool.Channel);
            Hlpf lpf = DataPool.GetLpfList(DataPool.Channel);
            // Does nothing until the channel has all of its lists and the curve has at least as
            // many items as there are bands.
            if (peqs == null || hpf == null || lpf == null || eq.EqItems.Count < peqs.Length)
            {
                return;
            }
            _isRefresh = true;
            for (int i = 0; i < peqs.Length; i++)
            {
                // Every band goes into both views while _isRefresh is set, so neither view raises
                // an edit that gets queued or sent.
                eqBoxer.SetValues(i, peqs[i].Gain, peqs[i].Fc, peqs[i].Q);
                eq.SetEq(i, 0, peqs[i].Fc, peqs[i].Gain, peqs[i].Q, peqs[i].Bypass);
            }
            SetCurveHlp(hpf, true);
            SetCurveHlp(lpf, false);
            _isRefresh = false;
        }

        public void SetLanguage()
        {
            LanguageHelper.SetLanguage(this);
            // The curve's captions, "Num|..;Freq|..;Q|..;Gain|..;HPF|..;LPF|..", as EQ.SetText reads them.
            eq.SetText(DataBase.DBController.GetInstance().GetLangService().GetSingleText(DataPool.UseRecord.LId, this.Name, "curve"));
        }

        public void SetTrackLineColor(Color color)
        {
            // Passes the color straight to the table.
            eqBoxer.TrackLineColor = color;
        }
        #endregion

        private System.ComponentModel.IContainer components;
        private Widgets.Components.Equalizer.EQ eq;
        private Quanovex.Views.Controls.EQBoxer eqBoxer;
        private BCheckBox btn_fc;
        private BCheckBox btn_gain;
        private BCheckBox btn_q;
        private TimerEx tm;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// tm raises Elapsed on this form's thread through SynchronizingObject. Its 150 ms interval
        /// is the delay used by Queue, and because AutoReset is true, Tm_Elasped stops the timer
        /// itself.
        /// </summary>
        private void InitializeComponent()
        {
            this.eq = new Widgets.Components.Equalizer.EQ();
            this.eqBoxer = new Quanovex.Views.Controls.EQBoxer();
            this.btn_fc = new BCheckBox();
            this.btn_gain = new BCheckBox();
            this.btn_q = new BCheckBox();
            this.tm = new TimerEx();
            ((System.ComponentModel.ISupportInitialize)(this.tm)).BeginInit();
            this.SuspendLayout();
            this.eq.BackColor = Color.FromArgb(51, 44, 43);
            this.eq.Name = "eq";
            this.eq.Size = new Size(1008, 176);
            this.eqBoxer.BackColor = Color.FromArgb(73, 74, 73);
            this.eqBoxer.Name = "eqBoxer";
            this.eqBoxer.Size = new Size(1086, 166);
            int i = 0;
            foreach (BCheckBox b in new[] { btn_fc, btn_gain, btn_q })
            {
                b.BackColor = Color.FromArgb(73, 74, 73);
                b.BaseColor = Color.FromArgb(95, 95, 95);
                b.CheckColor = Color.FromArgb(2, 147, 214);
                b.Cursor = Cursors.Hand;
                b.ForeColor = SystemColors.HighlightText;
                b.RoundStyles = RoundStyle.None;
                b.ShowBorder = false;
                b.ShowFlatStyle = true;
                b.ShowGlass = false;
                b.ShowNice = true;
                b.Size = new Size(63, 32);
                b.TabIndex = i++;
                b.TextAlign = ContentAlignment.MiddleCenter;
                b.UseVisualStyleBackColor = false;
            }
            this.btn_fc.Name = "btn_fc";
            this.btn_fc.Text = "Fc";
            this.btn_gain.Name = "btn_gain";
            this.btn_gain.Text = "Gain";
            this.btn_q.Name = "btn_q";
            this.btn_q.Text = "Q";
            this.tm.Interval = 150D;
            this.tm.SynchronizingObject = this;
            this.tm.AutoReset = true;
            this.ClientSize = new Size(1086, 354);
            this.Controls.Add(this.eq);
            this.Controls.Add(this.btn_fc);
            this.Controls.Add(this.btn_gain);
            this.Controls.Add(this.btn_q);
            this.Controls.Add(this.eqBoxer);
            this.Name = "FrmEQ";
            this.Text = "FrmEQ";
            this.SizeChanged += new EventHandler(this.FrmEQ_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.tm)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
