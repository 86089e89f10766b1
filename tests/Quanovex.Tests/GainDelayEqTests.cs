/*
 * Drives the gain, delay and EQ panels by calling their protected and private handlers through
 * reflection, then waits for each edit to show in Dsp.Mem. Each test starts with App.Online. All
 * control access runs inside App.Ui, and the register checks run outside it. Reread disconnects
 * and clears chosen values in DataPool so that only a device read can bring them back. Register
 * values follow the scales shown: gain is dB * 10 + 1000, delay is ms * 100, Q is Q * 100 and Fc
 * is Hz.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Quanovex.Controller;
using Quanovex.DB;
using Quanovex.Helpers;
using Quanovex.Views.Controls;
using UsbHID;
using Widgets.BaseWidgets.BTackBar;
using Widgets.Components.Equalizer;
using Widgets.Controls;
using Xunit;

namespace Quanovex.Tests
{
    /// <summary>
    /// The gain, delay and EQ panels against the device stand-in: each edit reaches its register, and a new read shows it again.
    /// </summary>
    public class GainDelayEqTests
    {
        /// <summary>
        /// Covers both public and non-public instance members, so protected Control handlers and
        /// private widget fields can be reached.
        /// </summary>
        const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        static T Ctl<T>(Control parent, string name) where T : Control
        {
            // Searches all descendants. A missing name throws on [0], so a renamed control fails
            // the test here.
            return (T)parent.Controls.Find(name, true)[0];
        }

        static T Ctl<T>(string form, string name) where T : Control
        {
            return Ctl<T>(FrmController.GetInstance().FindForm(form), name);
        }

        static void Mouse(Control c, string what, PointF p)
        {
            // Calls the protected handler directly with a single left-button event, skipping
            // window messages. The point is truncated to whole pixels.
            typeof(Control).GetMethod(what, Any).Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, 1, (int)p.X, (int)p.Y, 0) });
        }

        static void Click(Control c)
        {
            typeof(Control).GetMethod("OnClick", Any).Invoke(c, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// A left click on a painted square of a box (its private rectangle field).
        /// </summary>
        static void Press(Control c, string rect)
        {
            // The press lands one pixel inside the rectangle's top-left corner, so even a small
            // square is hit.
            var r = (Rectangle)c.GetType().GetField(rect, Any).GetValue(c);
            Mouse(c, "OnMouseDown", new Point(r.X + 1, r.Y + 1));
        }

        /// <summary>
        /// Presses a curve point twice (select, then grab) and drags it by (dx, dy).
        /// </summary>
        static void Drag(EQ eq, RectangleF r, int dx, int dy)
        {
            // The centre of the point's hit rectangle. The move and the release use the same
            // offset, so the drag ends where the pointer stops.
            var p = new PointF(r.X + r.Width / 2, r.Y + r.Height / 2);
            foreach (var m in new[] { "OnMouseDown", "OnMouseUp", "OnMouseDown" })
                Mouse(eq, m, p);
            Mouse(eq, "OnMouseMove", new PointF(p.X + dx, p.Y + dy));
            Mouse(eq, "OnMouseUp", new PointF(p.X + dx, p.Y + dy));
        }

        /// <summary>
        /// Types text into a box and leaves it.
        /// </summary>
        static void Type(TextBoxEx t, string text)
        {
            ((TextBox)typeof(TextBoxEx).GetField("tb_txt", Any).GetValue(t)).Text = text;
            // Calls the private Validated handler with the box as sender. The register checks show
            // that this step applies the typed text.
            typeof(TextBoxEx).GetMethod("Tb_txt_Validated", Any).Invoke(t, new object[] { t, EventArgs.Empty });
        }

        static void Reg(int value, string mod, string reg, string func = null)
        {
            // The address comes from the module, register and optional function names. WaitFor
            // polls for up to 5 seconds, and the Assert after it reports the actual value if the
            // wait ran out.
            ushort a = ParamsHelper.GetAddress(mod, reg, func);
            App.WaitFor(() => Dsp.Mem[a] == value, 5000);
            Assert.Equal(value, Dsp.Mem[a]);
        }

        /// <summary>
        /// Goes offline, lets forget clear the data pool, and reads the device again.
        /// </summary>
        static void Reread(Action forget)
        {
            // The "connect" menu item toggles, so from online it disconnects. forget runs while
            // offline so its cleared values cannot be sent to the device.
            App.Menu("connect");
            Assert.False(DataPool.Online);
            forget();
            App.Online();
        }

        [Fact]
        public void LinkedFadersMoveTogetherAndGainAndMuteComeBackOnARead()
        {
            App.Online();
            GainBoxer ch0 = null, ch1 = null, main = null, sub = null;
            App.Ui(() =>
            {
                ch0 = Ctl<GainBoxer>("FrmGain", "gain_ch0");
                ch1 = Ctl<GainBoxer>("FrmGain", "gain_ch1");
                main = Ctl<GainBoxer>("FrmGain", "gain_main");
                sub = Ctl<GainBoxer>("FrmGain", "gain_sub");
                // 3 dB on channel 1 is written as 3 * 10 + 1000 = 1030.
                ch1.Value = 3f;
            });
            Reg(1030, "Out1", "Gain");
            App.Ui(() =>
            {
                // Both channels are linked, and ch0 moves from 0 to -5 dB (950). ch1 moves by the
                // same -5, from 3 to -2 dB, which is 1030 - 50 = 980.
                Press(ch0, "_linkRect");
                Press(ch1, "_linkRect");
                ch0.Value = -5f;
            });
            Reg(1030 - 50, "Out1", "Gain");
            Reg(950, "Out0", "Gain");
            // The mute on ch0 reaches Out1 through the link.
            App.Ui(() => Press(ch0, "_muteRect"));
            Reg(1, "Out1", "Mute");
            // MAIN and SUB end where their painted scales end: -40 and 0 dB.
            App.Ui(() => Type(Ctl<TextBoxEx>(main, "edt"), "-50"));
            Reg(600, "All Chn", "Gain");
            App.Ui(() => Type(Ctl<TextBoxEx>(sub, "edt"), "-5"));
            Assert.Equal(0f, App.Ui(() => sub.Value));
            // -12.5 dB gives -125 + 1000 = 875.
            App.Ui(() => main.Value = -12.5f);
            Reg(875, "All Chn", "Gain");
            // Out1's gain and mute and the main gain are zeroed in the pool. After the read they
            // must show -2 dB, muted and -12.5 dB again.
            Reread(() => { DataPool.GetGain("Out1").Value = DataPool.MainGain.Value = 0; DataPool.GetGain("Out1").Mute = false; });
            Assert.Equal(new object[] { -2f, true, -12.5f }, App.Ui(() => new object[] { ch1.Value, ch1.Mute, main.Value }));
        }

        [Fact]
        public void LinkedDelaysMoveTogetherEachUnitShowsTheDelayAndPhaseComesBackOnARead()
        {
            App.Online();
            DelayBoxer d0 = null, d1 = null, d2 = null;
            // Reads the box of d1, the linked partner, so the unit switch is checked on a channel
            // that was not edited.
            Func<float> shown = () => App.Ui(() => Ctl<TextBoxEx>(d1, "edt_delay").Value);
            App.Ui(() =>
            {
                d0 = Ctl<DelayBoxer>("FrmDelay", "delay0");
                d1 = Ctl<DelayBoxer>("FrmDelay", "delay1");
                d2 = Ctl<DelayBoxer>("FrmDelay", "delay2");
                Press(d0, "_linkRect");
                Press(d1, "_linkRect");
                // 2.5 ms is stored as 250 on both Out0 and Out1, because d1 is linked to d0.
                d0.Delay = 2.5f;
            });
            Reg(250, "Out1", "Delay");
            Reg(250, "Out0", "Delay");
            // The same 2.5 ms shows as 86.5 cm, then as 86.5 / 2.54 ≈ 34.06 in, then as ms again.
            // Each is compared to two decimals.
            foreach (var u in new[] { Tuple.Create("btn_cm", 86.5f), Tuple.Create("btn_inch", 34.06f), Tuple.Create("btn_ms", 2.5f) })
            {
                App.Ui(() => Click(Ctl<CheckBox>("FrmDelay", u.Item1)));
                Assert.Equal(u.Item2, shown(), 2);
            }
            App.Ui(() =>
            {
                Click(Ctl<CheckBox>("FrmDelay", "btn_phase"));
                d2.Phase = 180;
            });
            // d2's edit shows as 180 in the allpass phase register and 1 in the phase register.
            Reg(180, "Out2", "Allpass Phase");
            Reg(1, "Out2", "Phase");
            // The pool keeps phase on the gain entry, not the delay entry, so that is the value
            // cleared before the read.
            Reread(() => { DataPool.GetDelay("Out1").Time = 0; DataPool.GetGain("Out2").Phase = 0; });
            Assert.Equal(new object[] { 2.5f, 180 }, App.Ui(() => new object[] { d1.Delay, d2.Phase }));
        }

        [Fact]
        public void EqEditsInTableSlidersAndCurveReachBothLinkedChannelsAndComeBackOnARead()
        {
            App.Online();
            Control frm = null;
            EQ eq = null;
            App.Ui(() =>
            {
                // Out0 is the edited channel and link 0 is on, so table edits must also reach
                // Out1. The first value is checked on Out0 only; 70 Hz is then checked on both.
                frm = FrmController.GetInstance().FindForm("FrmEQ");
                eq = Ctl<EQ>(frm, "eq");
                DataPool.Channel = "Out0";
                FrmController.GetInstance().SetLink(0, true);
                Click(Ctl<CheckBox>(frm, "btn_fc"));
                Type(Ctl<TextBoxEx>(frm, "fc6"), "22000");
            });
            Reg(22000, "PEQ Out0", "Band6", "Fc");
            App.Ui(() => Type(Ctl<TextBoxEx>(frm, "fc6"), "70"));
            Reg(70, "PEQ Out0", "Band6", "Fc");
            Reg(70, "PEQ Out1", "Band6", "Fc");
            App.Ui(() =>
            {
                // Q 2.37 is stored as 237.
                Type(Ctl<TextBoxEx>(frm, "q6"), "2.37");
                // With btn_gain selected, bar3 edits band 3's gain. 60 gives register 1060, which
                // is 6 dB, the value expected back at the end.
                Click(Ctl<CheckBox>(frm, "btn_gain"));
                Ctl<BTrackBarEx>(frm, "bar3").Value = 60;
            });
            Reg(237, "PEQ Out1", "Band6", "Q");
            Reg(1060, "PEQ Out1", "Band3", "Gain");
            // The Q slider's lowest step is Q 0.27, not 0.3.
            App.Ui(() =>
            {
                // With btn_q selected, bar4 edits Q. 27 gives Q 0.27, stored as 27.
                Click(Ctl<CheckBox>(frm, "btn_q"));
                Ctl<BTrackBarEx>(frm, "bar4").Value = 27;
            });
            Reg(27, "PEQ Out1", "Band4", "Q");
            // Dragging band 12 upward by 40 pixels raises its gain, because screen y grows
            // downward. The register is the rounded g * 10 + 1000.
            App.Ui(() => Drag(eq, eq.EqItems[12].Rectangle, 0, -40));
            float g = DataPool.GetPeqList("Out0")[12].Gain;
            Assert.True(g > 0);
            Reg((int)Math.Round(g * 10 + 1000), "PEQ Out1", "Band12", "Gain");
            // Dragging the high-pass point 60 pixels left changes its Fc. The filter panel's fc_hp
            // box must show the same value, and the HPF register takes the channel as its second
            // name.
            App.Ui(() => Drag(eq, eq.HlpItems[0].Rectangle, -60, 0));
            int fc = DataPool.GetHpfList("Out0").Fc;
            Assert.Equal(fc, App.Ui(() => Ctl<FilterBoxer>("FrmFilter", "fc_hp").Value));
            Reg(fc, "HPF", "Out1", "Fc");
            // Band 6's Fc and Q and the gains of bands 3 and 12 are overwritten in the pool. The
            // read must restore 70, 2.37, 6 and g in the table boxes.
            Reread(() => { var p = DataPool.GetPeqList("Out0"); p[6].Fc = 20; p[6].Q = p[3].Gain = p[12].Gain = 1; });
            Assert.Equal(new[] { 70f, 2.37f, 6f, g }, App.Ui(() => new[] { "fc6", "q6", "gain3", "gain12" }.Select(n => Ctl<TextBoxEx>(frm, n).Value).ToArray()));
        }
    }
}
