/*
 * Tests the main window through the App helper: menu items are fired by name, the title is
 * compared with the private _connectStr texts, and dialogs are answered by App.Message and
 * App.Answer. The tests compare their returned counts with the number of message boxes or logins
 * each action is expected to raise. Each test sets up the online or offline state it needs, and
 * tests that change shared settings undo them in finally blocks.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DataBase;
using Quanovex.Controller;
using Quanovex.DB;
using Quanovex.Helpers;
using Quanovex.Views.PopupViews;
using UsbHID;
using Widgets.Controls;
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
            // "connect" toggles the connection, so it is only fired while online.
            if (DataPool.Online)
                App.Menu("connect");
        }

        /// <summary>
        /// Opens the File menu as its button does and returns the names of the items its renderer draws grey.
        /// </summary>
        static string[] GreyFileItems()
        {
            return App.Ui(() =>
            {
                typeof(FrmMain).GetMethod("SetMenuLanguage", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(App.Main, null);
                // Each item's text is rendered into a 1x1 bitmap with red as the starting colour.
                // An item counts as grey when the renderer changed that colour to GrayText. The
                // names are sorted so the comparison does not depend on menu order.
                var menu = App.Field<ContextMenuStripEx>("menu");
                using (var g = Graphics.FromImage(new Bitmap(1, 1)))
                    return menu.Items.OfType<ToolStripMenuItem>().Where(i =>
                    {
                        var e = new ToolStripItemTextRenderEventArgs(g, i, i.Text, Rectangle.Empty, Color.Red, i.Font, TextFormatFlags.Default);
                        menu.Renderer.DrawItemText(e);
                        return e.TextColor == SystemColors.GrayText;
                    }).Select(i => i.Name).OrderBy(n => n).ToArray();
            });
        }

        [Fact]
        public void ConnectReadsTheDeviceAndTheTitleShowsOnline()
        {
            Offline();
            // From the asserts, index 0 is the online title and index 1 the offline title.
            string[] texts = App.Field<string[]>("_connectStr");
            Assert.Equal(texts[1], App.Title);
            // Offline, only the password change and the device read and write items are grey.
            // Online, none are.
            Assert.Equal(new[] { "changepsw", "rfd", "wtd" }, GreyFileItems());
            App.Online();
            Assert.Equal(texts[0], App.Title);
            Assert.Empty(GreyFileItems());
            // Connecting copies the device's key into DataPool.DeviceKey.
            Assert.Equal(DataPool.DeviceKey, Dsp.Key);
        }
    
        [Fact]
        public void MenuDisconnectsWithoutTheReconnectQuestionAndConnectsAfterTheLogin()
        {
            App.Online();
            // 0 means no message box was raised by the disconnect.
            Assert.Equal(0, App.Message(DialogResult.Yes, () => App.Menu("connect")));
            Assert.False(DataPool.Online);
            Assert.Equal(App.Field<string[]>("_connectStr")[1], App.Title);
            var svc = DBController.GetInstance().GetDeviceService();
            // Setting a password makes the next connect ask for a login. The finally block puts
            // the empty password back for the other tests.
            Assert.True(svc.ChangePSW(DataPool.DeviceKey, "", "1234"));
            try
            {
                // A cancelled login raises one dialog. After a 2.5 second wait the program is
                // still offline.
                Assert.Equal(1, App.Answer<FrmLogin>(l => l.DialogResult = DialogResult.Cancel, () => App.Menu("connect")));
                Thread.Sleep(2500);
                Assert.False(DataPool.Online);
                Assert.Equal(1, App.Answer<FrmLogin>(l => { l.Controls.Find("txt_psw", true)[0].Text = "1234"; ((Button)l.Controls.Find("btn_Ok", true)[0]).PerformClick(); }, () => App.Menu("connect")));
                App.Online();
            }
            finally { svc.ChangePSW(DataPool.DeviceKey, "1234", ""); }
        }

        [Fact]
        public void LanguageMenuSwitchesTheTexts()
        {
            Control delay = App.Ui(() => FrmController.GetInstance().FindForm("FrmDelay").Controls.Find("lbl_delay", true)[0]);
            // L001 switches to Chinese texts. The finally block restores L002, so later tests and
            // this test's checks see English again. The choice is also stored in the user log.
            App.Menu("L001");
            try
            {
                Assert.Equal("延时", App.Ui(() => delay.Text));
                Assert.Contains(App.Title, new[] { "在线", "离线" });
            }
            finally { App.Menu("L002"); }
            Assert.Equal("Delay", App.Ui(() => delay.Text));
            Assert.Equal("L002", DBController.GetInstance().GetUseService().GetUserLog().LId);
        }

        [Fact]
        public void FactoryResetRestoresTheDeviceAndThePanels()
        {
            App.Online();
            // Out3's gain is set to 1060 (6 dB) in device memory, then the program reconnects so
            // the pool reads it.
            ushort gain = ParamsHelper.GetAddress("Out3", "Gain", null);
            Dsp.Mem[gain] = 1060;
            App.Menu("connect");
            App.Online();
            Assert.Equal(6f, DataPool.GetGain("Out3").Value);
            // The restore asks one Yes question. The register returns to 1000 (0 dB) within 10
            // seconds, and the pool follows.
            Assert.Equal(1, App.Message(DialogResult.Yes, () => App.Menu("restore")));
            Assert.True(App.WaitFor(() => Dsp.Mem[gain] == 1000, 10000));
            Assert.Equal(0f, DataPool.GetGain("Out3").Value);
        }
    }
}
