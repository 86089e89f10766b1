using System;
using System.Threading;
using System.Windows.Forms;
using Quanovex.Views.PopupViews;
using UsbHID;
using Xunit;

namespace Quanovex.Tests
{
    /// <summary>
    /// The main window's device jobs (about, heartbeat) against the simulated DSP.
    /// </summary>
    public class DeviceJobsTests
    {
        /// <summary>
        /// On the UI thread (inside a popup's answer): lets the device replies in until cond holds.
        /// </summary>
        static void Pump(Func<bool> cond)
        {
            for (var end = DateTime.Now.AddSeconds(20); !cond() && DateTime.Now < end; Thread.Sleep(20))
                Application.DoEvents();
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
            Dsp.Mem[0x10] = 2024;
            Assert.Equal("2023-01-01", date);
        }

        [Fact]
        public void HeartBeatTakesTheIntervalTheDeviceAnswers()
        {
            App.Online();
            Dsp.Mem[0x1000] = 700;
            bool set = App.WaitFor(() => App.Field<System.Timers.Timer>("tm_heart").Interval == 700, 10000);
            Dsp.Mem[0x1000] = 1000;
            Assert.True(set);
            Assert.True(App.WaitFor(() => App.Field<System.Timers.Timer>("tm_heart").Interval == 1000, 10000));
        }
    }
}
