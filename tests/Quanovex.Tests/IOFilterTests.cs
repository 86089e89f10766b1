using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Quanovex.Controller;
using Quanovex.DB;
using Quanovex.Helpers;
using Quanovex.Views.Controls;
using Quanovex.Views.PopupViews;
using UsbHID;
using Xunit;

namespace Quanovex.Tests
{
    /// <summary>
    /// The input/output strip and the crossover panel against the simulated DSP, read back by a new full read.
    /// </summary>
    public class IOFilterTests
    {
        static ushort Addr(string mod, string reg, string func) { return ParamsHelper.GetAddress(mod, reg, func); }

        static Control Find(Control root, string name) { return root.Controls.Find(name, true)[0]; }

        static Form Panel(string name) { return FrmController.GetInstance().FindForm(name); }

        /// <summary>
        /// Raises a control's protected On… method as the user's click, mouse or commit would.
        /// </summary>
        static void On(Control c, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { e });
        }

        static MouseEventArgs At(Rectangle r) { return new MouseEventArgs(MouseButtons.Left, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0); }

        static Rectangle Rect(object o, string field) { return (Rectangle)o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o); }

        static void Device(string mod, string reg, string func, int value)
        {
            Assert.True(App.WaitFor(() => Dsp.Mem[Addr(mod, reg, func)] == value), mod + " " + reg + " " + func + " = " + Dsp.Mem[Addr(mod, reg, func)]);
        }

        /// <summary>
        /// A new full read of the device, as connecting starts it.
        /// </summary>
        static void Reread()
        {
            App.Ui(() => typeof(FrmMain).GetMethod("ReadAllParams", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(App.Main, new object[] { 0, true }));
            Assert.True(App.WaitFor(() => !App.Field<bool>("_isRead") && App.Field<System.Timers.Timer>("tm_heart").Enabled, 60000));
        }

        /// <summary>
        /// Opens a placement or input button's menu and picks item (a path of item names).
        /// </summary>
        static void Pick(Control button, params string[] path)
        {
            On(button, "OnClick", EventArgs.Empty);
            ToolStripMenuItem item = (ToolStripMenuItem)button.ContextMenuStrip.Items[path[0]];
            if (path.Length > 1)
            {
                item.ShowDropDown();
                item = (ToolStripMenuItem)item.DropDownItems[path[1]];
            }
            item.PerformClick();
            button.ContextMenuStrip.Close();
        }

        [Fact]
        public void IOStripSourcePlacementInputLinkAndTestReachTheDeviceAndReadBack()
        {
            Assert.NotNull(App.Main);
            App.Online();
            Form io = Panel("FrmIO");
            var box = (IOBoxer)App.Ui(() => Find(io, "io_2_3"));
            App.Ui(() => On(Find(io, "btn_aux"), "OnClick", EventArgs.Empty));
            Device("Select", null, null, 1);
            App.Ui(() => On(Find(box, "btn_ch1"), "OnClick", EventArgs.Empty));
            Assert.Equal("Out3", DataPool.Channel);
            // CH4 takes Rear L mid; its partner CH3 gets Rear R mid.
            App.Ui(() => Pick(Find(box, "btn_out1"), "x_1_0", "mid"));
            Device("Out Mode3", "Enable.Site", null, 0x201);
            Device("Out Mode3", "Side.Spkr", null, 0x001);
            Device("Out Mode2", "Side.Spkr", null, 0x101);
            Device("HPF", "Out3", "Fc", 500);
            // The Aux source keeps CH3's own side for a later switch back to it.
            Assert.Equal(1, DataPool.AOutputMode["Out2"].Side);
            // Front L tweeter belongs to CH1: SetOutMenu disables it here, and a click on it shows M0012;
            // under Mono a popup here is now and then raised twice (seen in whole-suite runs).
            Assert.True(App.Message(DialogResult.OK, () =>
            {
                On(Find(box, "btn_out0"), "OnClick", EventArgs.Empty);
                var place = (ToolStripMenuItem)Find(box, "btn_out0").ContextMenuStrip.Items["x_0_0"];
                place.ShowDropDown();
                Assert.False(place.DropDownItems["tw"].Enabled);
                On(place.DropDown, "OnMouseUp", At(place.DropDownItems["tw"].Bounds));
            }) > 0);
            App.Ui(() => Pick(Find(box, "btn_in1"), "L1"));
            Device("AType3", null, null, 1);
            App.Ui(() => On(Find(box, "btn_test1"), "OnClick", EventArgs.Empty));
            Device("Status3", null, null, 1);
            // Link, copying right to left: CH4's crossover and PEQ go to CH3, shown at once as CH3 is the current channel,
            // and FrmEQ edits both from now on.
            App.Ui(() => On(Find(box, "btn_ch0"), "OnClick", EventArgs.Empty));
            DataPool.GetPeqList("Out3")[0].Gain = 6;
            DataPool.GetHpfList("Out3").Fc = 1000;
            Assert.True(App.Answer<FrmLink>(f => { ((RadioButton)Find(f, "rb_RtoL")).Checked = true; ((Button)Find(f, "btn_Ok")).PerformClick(); },
                () => On(box, "OnMouseDown", At(Rect(box, "_linkRect")))) > 0);
            Device("PEQ Out2", "Band0", "Gain", 1060);
            Assert.Equal(new object[] { 6f, 1000 }, App.Ui(() => new object[] { ((Widgets.Controls.TextBoxEx)Find(Panel("FrmEQ"), "gain0")).Value, ((FilterBoxer)Find(Panel("FrmFilter"), "fc_hp")).Value }));
            Assert.True(box.IsLink && ((bool[])typeof(Views.FrmEQ).GetField("_isLink", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Panel("FrmEQ")))[1]);

            Reread();
            Assert.Equal(1, DataPool.Select);
            Assert.True(App.Ui(() => ((CheckBox)Find(io, "btn_aux")).Checked));
            Assert.Equal("Rear L Mid", App.Ui(() => Find(box, "btn_out1").Text));
            Assert.Equal("Rear R Mid", App.Ui(() => Find(box, "btn_out0").Text));
            Assert.Equal(App.Ui(() => Find(box, "btn_in1").ContextMenuStrip.Items["L1"].Text), App.Ui(() => Find(box, "btn_in1").Text));
            Assert.True(App.Ui(() => ((CheckBox)Find(box, "btn_test1")).Checked));
            // Every placement label fits its button on one line (CH5/CH6 start at Rear L/R Full Range).
            var outs = App.Ui(() => new[] { "io_0_1", "io_2_3", "io_4_5", "io_6_7" }.SelectMany(n => new[] { "btn_out0", "btn_out1" }.Select(b => Find(Find(io, n), b)))
                .Select(b => Tuple.Create(b.Text, TextRenderer.MeasureText(b.Text, b.Font).Width, b.Width)).ToList());
            Assert.Contains(outs, o => o.Item1.EndsWith("Full Range"));
            Assert.All(outs, o => Assert.True(o.Item2 <= o.Item3, o.Item1));
            App.Ui(() => On(Find(io, "btn_main"), "OnClick", EventArgs.Empty));
            Device("Select", null, null, 0);
        }
        /// <summary>
        /// Types text into a crossover box's edit field and leaves it.
        /// </summary>
        static void Type(Control boxer, string text)
        {
            var edt = (Widgets.Controls.TextBoxEx)Find(boxer, "edt");
            const BindingFlags any = BindingFlags.NonPublic | BindingFlags.Instance;
            ((TextBox)edt.GetType().GetField("tb_txt", any).GetValue(edt)).Text = text;
            edt.GetType().GetMethod("Tb_txt_Validated", any).Invoke(edt, new object[] { edt, EventArgs.Empty });
        }

        [Fact]
        public void CrossoverLayoutHighPassCutoffAndSlopeReachTheDeviceAndReadBack()
        {
            App.Online();
            Form io = Panel("FrmIO"), flt = Panel("FrmFilter");
            var hp = (FilterBoxer)App.Ui(() => Find(flt, "fc_hp"));
            var slope = (FilterBoxer)App.Ui(() => Find(flt, "slope_hp"));
            App.Ui(() => On(Find(io, "btn_main"), "OnClick", EventArgs.Empty));
            App.Ui(() => On(Find(Find(io, "io_4_5"), "btn_ch1"), "OnClick", EventArgs.Empty));
            Assert.Equal("Out5", DataPool.Channel);
            App.Ui(() => On(Find(flt, "btn_hp"), "OnClick", EventArgs.Empty));
            Device("HPF", "Out5", "Type", 1);
            // A layout button leaves the lit crossover kind lit.
            foreach (string layout in new[] { "btn_6ch", "btn_4ch" })
            {
                App.Ui(() => On(Find(flt, layout), "OnClick", EventArgs.Empty));
                Assert.Equal(new[] { false, true, false, false }, App.Ui(() => new[] { "btn_off", "btn_hp", "btn_bp", "btn_lp" }.Select(n => ((CheckBox)Find(flt, n)).Checked).ToArray()));
            }
            Device("MType4", null, null, 3);
            Device("MType7", null, null, 9);
            // Bessel, then 24 dB/oct: its second step.
            App.Ui(() => On(flt, "OnMouseDown", At(Rect(flt, "_blRect"))));
            App.Ui(() => Type(slope, "24"));
            Device("HPF", "Out5", "Type", 7);
            App.Ui(() => Type(hp, "1234"));
            Device("HPF", "Out5", "Fc", 1234);

            DataPool.GetHpfList("Out5").Fc = 20;
            Reread();
            Assert.Equal(new object[] { true, 1234, (byte)7 }, App.Ui(() => new object[] { ((CheckBox)Find(flt, "btn_hp")).Checked, hp.Value, slope.FilterSlope }));
            Device("HPF", "Out5", "Type", 7);
        }
    }
}
