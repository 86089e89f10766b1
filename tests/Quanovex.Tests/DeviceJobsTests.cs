/*
 * These tests drive the main window's device jobs against the simulated DSP through the App helper
 * and read the results back from Dsp.Mem or private fields. Pump keeps the UI thread processing
 * messages while a popup is open, so that device replies can arrive. Get, Click, Slot and Delete
 * reach private fields and handlers by reflection. Slots opens FrmLoad and answers every
 * FrmMessage with Yes. Several tests change shared simulator memory or the stored password and
 * then restore it, so that later tests start from defaults.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DataBase;
using Quanovex.Controller;
using Quanovex.DB;
using Quanovex.Views.Controls;
using Quanovex.Views.PopupViews;
using UsbHID;
using Xunit;

namespace Quanovex.Tests
{
    /// <summary>
    /// The main window's device jobs (password, slots, about, exit, heartbeat, unplug) against the simulated DSP.
    /// </summary>
    public class DeviceJobsTests
    {
        const ushort Out7Gain = 0x2086, Startup = 0x1003;

        /// <summary>
        /// On the UI thread (inside a popup's answer): lets the device replies in until cond holds.
        /// </summary>
        static void Pump(Func<bool> cond)
        {
            // Gives up silently after 20 seconds instead of throwing, so the caller's following
            // assertion reports the failure.
            for (var end = DateTime.Now.AddSeconds(20); !cond() && DateTime.Now < end; Thread.Sleep(20))
                Application.DoEvents();
        }

        static T Get<T>(object o, string name)
        {
            // Reads a private instance field by name; a wrong name makes GetField return null, and
            // GetValue then throws.
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        static void Click(Control c, string name)
        {
            ((Button)c.Controls.Find(name, true)[0]).PerformClick();
        }

        static bool ReadDone()
        {
            // A read counts as finished when the device is online, no full read is in progress and
            // the heartbeat timer is running again.
            return DataPool.Online && !App.Field<bool>("_isRead") && App.Field<System.Timers.Timer>("tm_heart").Enabled;
        }

        /// <summary>
        /// Opens FrmLoad from the menu ("wtd" save, "rfd" load), waits for its slot names, acts on it and closes it;
        /// every FrmMessage gets Yes. Returns how many FrmMessages there were.
        /// </summary>
        static int Slots(string menu, Action<FrmLoad> act)
        {
            return App.Message(DialogResult.Yes, () => App.Answer<FrmLoad>(f =>
            {
                // Waits until FrmLoad has read the startup slot number and the slot names, so that
                // slot buttons and _list are filled before act runs.
                Pump(() => !Get<bool>(f, "_isStartupNo") && !Get<bool>(f, "_isReadName"));
                act(f);
                Click(f, "btn_close");
            }, () => App.Item(menu).PerformClick()));
        }

        static void Slot(FrmLoad f, int no)
        {
            // Slot numbers are 1-based and buttons are 0-based: slot 6 is button "btn5".
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f.Controls.Find("btn" + (no - 1), true)[0], new object[] { EventArgs.Empty });
        }

        static void Delete(FrmLoad f, int no)
        {
            var m = f.Controls.Find("fileMenu", true)[0];
            // The menu handler takes the slot's index in _list from the item's Name; a name
            // missing from _list gives "-1".
            var item = new ToolStripMenuItem("POS" + no) { Name = Get<System.Collections.Generic.List<string>>(f, "_list").IndexOf("POS" + no).ToString() };
            m.GetType().GetMethod("Item_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(m, new object[] { item, EventArgs.Empty });
        }

        [Fact]
        public void ChangedPasswordIsAskedForOnTheNextConnect()
        {
            App.Online();
            var db = DBController.GetInstance().GetDeviceService();
            try
            {
                Assert.Equal(1, App.Message(DialogResult.OK, () => App.Answer<FrmChangePSW>(f =>
                {
                    f.Controls.Find("txt_new", true)[0].Text = f.Controls.Find("txt_confirm", true)[0].Text = "57";
                    Click(f, "btn_Ok");
                }, () => App.Menu("changepsw"))));
                App.Menu("connect");
                Assert.Equal(1, App.Answer<FrmLogin>(f => { f.Controls.Find("txt_psw", true)[0].Text = "57"; Click(f, "btn_Ok"); }, () => App.Menu("connect")));
                Assert.True(App.WaitFor(ReadDone, 60000));
            }
            finally { db.ChangePSW(DataPool.DeviceKey, "57", ""); }
        }

        [Fact]
        public void SlotIsSavedLoadedAndDeletedButNotTheStartupSlot()
        {
            App.Online();
            Dsp.Mem[Out7Gain] = 950;
            // A save to slot 6 copies the Out7 gain into that slot's area, which is 0x6000 above
            // the live address, as the next line checks.
            Assert.Equal(2, Slots("wtd", f => { Slot(f, 6); Pump(() => Dsp.Mem[Startup] == 6); }));
            Assert.Equal(950, Dsp.Mem[Out7Gain + 0x6000]);
            Dsp.Mem[Out7Gain] = 1000;
            // The raw value 950 reads back as -5 on Out7, which shows that the load replaced the
            // live 1000.
            Slots("rfd", f => { Slot(f, 6); Pump(ReadDone); });
            Assert.Equal(-5f, DataPool.GetGain("Out7").Value);
            Assert.True(App.WaitFor(() => Dsp.Mem[Out7Gain] == 950));
            // Slot 6 is the startup slot (M0013); after a save to slot 7 it can go.
            Assert.Equal(3, Slots("wtd", f => { Delete(f, 6); Slot(f, 7); Pump(() => Dsp.Mem[Startup] == 7); }));
            // With slot 7 now the startup slot, the delete of slot 6 gets through and clears that
            // slot's copy of register 0x2002.
            Assert.Equal(1, Slots("wtd", f => { Delete(f, 6); Pump(() => !Get<bool>(f, "_isDelete")); }));
            Assert.Equal(0, Dsp.Mem[0x2002 + 0x6000]);
        }

        [Fact]
        public void AboutShowsTheDevicesFirmwareDateAndTime()
        {
            App.Online();
            Dsp.Mem[0x10] = 2023;
            string date = null;
            App.Answer<FrmAbout>(f =>
            {
                var txt = f.Controls.Find("txt_date", true)[0];
                Pump(() => txt.Text == "2023-01-01");
                date = txt.Text;
                f.Close();
            }, () => App.Item("about").PerformClick());
            // Restores the date register to 2024 only after the form has closed, then checks the
            // captured text.
            Dsp.Mem[0x10] = 2024;
            Assert.Equal("2023-01-01", date);
        }

        [Fact]
        public void HeartBeatTakesTheIntervalTheDeviceAnswers()
        {
            App.Online();
            Dsp.Mem[0x1000] = 700;
            // The result is kept before the register is restored, so that the restore runs even
            // when the interval never reaches 700.
            bool set = App.WaitFor(() => App.Field<System.Timers.Timer>("tm_heart").Interval == 700, 10000);
            Dsp.Mem[0x1000] = 1000;
            Assert.True(set);
            Assert.True(App.WaitFor(() => App.Field<System.Timers.Timer>("tm_heart").Interval == 1000, 10000));
        }

        [Fact]
        public void ExitAsksToSaveToTheSlotAndTheSaveReachesTheDevice()
        {
            App.Online();
            // Setting the current slot to 5 makes the exit save target slot 5, whose copies sit
            // 0x5000 above the live addresses.
            typeof(FrmMain).GetField("_no", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(App.Main, 5);
            Dsp.Mem[Out7Gain] = 930;
            bool exiting = false;
            // The save ends with the M0014 tip, after which the program exits: the answer stops that here (Environment.Exit).
            Assert.Equal(2, App.Answer<FrmMessage>(m =>
            {
                if (App.Field<bool>("_isExit"))
                    typeof(FrmMain).GetField("_isExit", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(App.Main, !(exiting = true));
                m.DialogResult = DialogResult.Yes;
                m.Close();
            }, () => { Click(App.Main, "btn_exit"); Pump(() => exiting); }));
            Assert.True(exiting);
            Assert.Equal(5, Dsp.Mem[Startup]);
            Assert.Equal(930, Dsp.Mem[Out7Gain + 0x5000]);
            Dsp.Mem[Out7Gain] = 1000;
        }

        [Fact]
        public void UnpluggedDeviceAsksToReconnectAndYesReconnectsWhenItIsBack()
        {
            App.Online();
            // Unplugging raises one reconnect question, and it is answered Yes.
            Assert.Equal(1, App.Message(DialogResult.Yes, () => UsbHidDevice.Present = false));
            Assert.False(DataPool.Online);
            Assert.True(App.Ui(() => App.Main.Visible));
            Dsp.Mem[Out7Gain] = 950;
            UsbHidDevice.Present = true;
            try
            {
                Assert.True(App.WaitFor(ReadDone, 60000));
                // After the reconnect, the window title is the first connect string again.
                Assert.Equal(App.Field<string[]>("_connectStr")[0], App.Title);
                Assert.Equal(-5f, App.Ui(() => ((GainBoxer)FrmController.GetInstance().FindForm("FrmGain").Controls.Find("gain_ch7", true)[0]).Value));
            }
            finally { Dsp.Mem[Out7Gain] = 1000; }
        }
    }
}
