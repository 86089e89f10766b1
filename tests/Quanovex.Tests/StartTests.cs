using System;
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
using Xunit;

// The program keeps its state in statics (DataPool, ParamsHelper, the controllers): test classes run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Quanovex.Tests
{
    /// <summary>
    /// The start as Program.Main runs it, and the password popups through their own buttons.
    /// </summary>
    public class StartTests
    {
        static StartTests()
        {
            Program.Init();
            DataPool.FontSize = ScreenHelper.FontSize;
            // FontHelper looks for Font\ beside the test host, not beside the program: its fonts are given here.
            foreach (var f in new[] { "cnFont", "enFont" })
                typeof(FontHelper).GetField(f, BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, FontFamily.GenericSansSerif);
        }

        /// <summary>
        /// Runs the action while a timer answers the modal popups of type T that it opens.
        /// </summary>
        static int Answer<T>(Action<T> answer, Action act) where T : Form
        {
            int shown = 0;
            using (var t = new System.Windows.Forms.Timer { Interval = 300 })
            {
                t.Tick += (s, e) => Application.OpenForms.OfType<T>().ToList().ForEach(f => { shown++; answer(f); });
                t.Start();
                act();
            }
            return shown;
        }

        static int Click(Form frm, string button)
        {
            return Answer<FrmMessage>(m => m.Close(), () => ((Button)frm.Controls.Find(button, true)[0]).PerformClick());
        }

        static void Type(Form frm, string box, string text)
        {
            frm.Controls.Find(box, true)[0].Text = text;
        }

        static string Psw
        {
            get { return DBController.GetInstance().GetDeviceService().GetDevice(DataPool.DeviceKey).PSW ?? ""; }
        }

        [Fact]
        public void StartShowsTheMainWindowWithItsPanelsInitialised()
        {
            FrmMain frm = null;
            var shown = new ManualResetEventSlim();
            // As Program.Main: its own UI thread, whose loop then serves the device events.
            var ui = new Thread(() =>
            {
                frm = new FrmMain();
                IntPtr handle = frm.Handle;
                frm.Shown += (s, e) => shown.Set();
                // Load shows the splash; OK there starts offline, then InitForms runs on the panels.
                Answer<FrmLogo>(l => l.DialogResult = DialogResult.OK, () => Application.Run(frm));
            }) { IsBackground = true };
            ui.Start();
            Assert.True(shown.Wait(30000));
            var ctl = FrmController.GetInstance();
            Assert.Same(frm, ctl.FindForm("FrmMain"));
            foreach (var name in new[] { "FrmIO", "FrmFilter", "FrmEQ", "FrmGain", "FrmDelay" })
                Assert.True((bool)frm.Invoke(new Func<bool>(() => ctl.FindForm(name).Visible)), name);
        }

        [Fact]
        public void LoginRefusesAWrongPasswordAndAcceptsTheRightOne()
        {
            var frm = new FrmLogin();
            frm.Show();
            Type(frm, "txt_psw", Psw + "x");
            Assert.Equal(1, Click(frm, "btn_Ok"));
            Assert.NotEqual(DialogResult.Yes, frm.DialogResult);
            Type(frm, "txt_psw", Psw);
            Assert.Equal(0, Click(frm, "btn_Ok"));
            Assert.Equal(DialogResult.Yes, frm.DialogResult);
        }

        [Fact]
        public void ChangePasswordRefusesAMismatchedConfirmation()
        {
            string psw = Psw;
            var frm = new FrmChangePSW();
            frm.Show();
            Type(frm, "txt_old", psw);
            Type(frm, "txt_new", "1234");
            Type(frm, "txt_confirm", "4321");
            Assert.Equal(1, Click(frm, "btn_Ok"));
            Assert.Equal(psw, Psw);
            frm.Close();
        }
    }
}
