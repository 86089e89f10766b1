using System;
using System.Drawing;
using System.Windows.Forms;
using Widgets.BaseWidgets;
using Widgets.Components;
using Widgets.Components.Equalizer;
using Widgets.Controls;

namespace WidgetsExample
{
    /// <summary>
    /// One form with the Widgets controls no screen of the program places; their events go to the console.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            var form = new Form { Text = "Widgets example", ClientSize = new Size(1600, 910) };
            var eq = new EQ { Location = new Point(10, 10), Size = new Size(1020, 330) };
            var delayer = new Delayer { Location = new Point(10, 350) };
            var box = new EQBoxer { Location = new Point(1040, 10), Title = "1" };
            var volume = new MainVolume { Location = new Point(1120, 10), Text = "Main" };
            var bar = new TrackBarEx { Location = new Point(1340, 10) };
            var list = new ListBoxEx { Location = new Point(1340, 180), Size = new Size(240, 40), Items = new[] { "Butterworth", "Bessel", "Linkwitz" } };
            var regulator = new DelayRegulator { Location = new Point(1340, 240), ChannelName = "Out1" };
            var line = new BLine { Location = new Point(1040, 580), Size = new Size(540, 4), LineColor = Color.Gray };
            delayer.CreateDelayMatrix(0, 4, false, "Adv");
            form.Controls.AddRange(new Control[] { eq, delayer, box, volume, bar, list, regulator, line });
            form.Shown += (s, e) =>
            {
                eq.SetEq(0, FilterConst.PEQ_TYPE_PEQ, 1000, 6, 1, 0);
                eq.SetHlp(0, "H", 80, FilterConst.BW_24, 0);
                eq.SetHlp(0, "L", 12000, FilterConst.LK_24, 0);
            };

            EventHandler band = (s, e) => { var p = eq.PeqList[0][eq.CurrEqIndex]; Console.WriteLine("EQ band {0}: {1} Hz {2} dB Q {3}", eq.CurrEqIndex + 1, p.Fc, p.Gain, p.Q); };
            EventHandler hlp = (s, e) => { var h = eq.HLpList[0][eq.SelectedHlpItem.HorL == "H" ? 0 : 1]; Console.WriteLine("EQ {0}PF: {1} Hz", eq.SelectedHlpItem.HorL, h.Fc); };
            eq.EqPressed += band; eq.PeqMoved += band; eq.EqMouseUp += band;
            eq.HLpPressed += hlp; eq.HlpMoved += hlp; eq.HlpMouseUp += hlp;
            box.ValueChanged += (s, e) => Console.WriteLine("EQBoxer {0}: gain {1} Fc {2} Q {3} bypass {4}", box.EQValueType, box.Value, box.Fc, box.Q, box.ByPass);
            box.BarClicked += (s, e) => Console.WriteLine("EQBoxer clicked");
            volume.ValueChanged += (s, e) => Console.WriteLine("MainVolume: {0}", volume.Value);
            delayer.ValueChanged += (s, e) => Console.WriteLine("Delayer {0}: {1}", delayer.Channel, delayer.Value);
            delayer.BestClicked += (s, e) => Console.WriteLine("Delayer: best");
            regulator.ValueChanged += (s, e) => Console.WriteLine("DelayRegulator: {0}", regulator.Value);
            list.ValueChanged += (s, e) => Console.WriteLine("ListBoxEx: {0}", list.Items[list.Value]);
            bar.Bar.ValueChanged += (s, v) => Console.WriteLine("TrackBarEx: {0}", v);
            Application.Run(form);
        }
    }
}
