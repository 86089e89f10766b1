using System.Windows.Forms;
using Quanovex.Controller;
using Quanovex.DB;
using Quanovex.Helpers;
using UsbHID;
using Xunit;

namespace Quanovex.Tests
{
    /// <summary>
    /// The main window's jobs against the device stand-in: start, connect, language, files, factory reset.
    /// </summary>
    public class MainWindowTests
    {
        static void Offline()
        {
            if (DataPool.Online)
                App.Menu("connect");
        }

        [Fact]
        public void ConnectReadsTheDeviceAndTheTitleShowsOnline()
        {
            Offline();
            string[] texts = App.Field<string[]>("_connectStr");
            Assert.Equal(texts[1], App.Title);
            Dsp.Mem[ParamsHelper.GetAddress("Out3", "Gain", null)] = 1060;
            App.Online();
            Assert.Equal(texts[0], App.Title);
            Assert.Equal(6f, DataPool.GetGain("Out3").Value);
        }
    }
}
