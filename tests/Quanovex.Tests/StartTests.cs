/*
 * Checks the state after start and drives the login and password-change popups through their named
 * boxes and buttons. Click answers OK to every message box a button raises and returns how many
 * there were. A return of 1 goes with a refused entry, and 0 goes with an accepted one.
 */
using System;
using System.Windows.Forms;
using DataBase;
using Quanovex.Controller;
using Quanovex.DB;
using Quanovex.Views.PopupViews;
using Xunit;

// The program keeps its state in statics (DataPool, ParamsHelper, the controllers): test classes run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Quanovex.Tests
{
    /// <summary>
    /// The start as Program.Main runs it (App), and the password popups through their own buttons.
    /// </summary>
    public class StartTests
    {
        static int Click(Form frm, string button)
        {
            return App.Message(DialogResult.OK, () => ((Button)frm.Controls.Find(button, true)[0]).PerformClick());
        }

        static void Type(Form frm, string box, string text)
        {
            App.Ui(() => frm.Controls.Find(box, true)[0].Text = text);
        }

        static string Psw
        {
            // The stored password of the current device. Null is read as empty, so Psw + "x"
            // always differs from it.
            get { return DBController.GetInstance().GetDeviceService().GetDevice(DataPool.DeviceKey).PSW ?? ""; }
        }

        [Fact]
        public void StartShowsTheMainWindowWithItsPanelsInitialised()
        {
            var ctl = FrmController.GetInstance();
            // The FrmMain registered in the controller is the same instance that App started.
            Assert.Same(App.Main, ctl.FindForm("FrmMain"));
            foreach (var name in new[] { "FrmIO", "FrmFilter", "FrmEQ", "FrmGain", "FrmDelay" })
                Assert.True(App.Ui(() => ctl.FindForm(name).Visible), name);
        }

        [Fact]
        public void LoginRefusesAWrongPasswordAndAcceptsTheRightOne()
        {
            var frm = App.Ui(() => { var f = new FrmLogin(); f.Show(); return f; });
            // A wrong password raises one message and leaves DialogResult short of Yes.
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
            var frm = App.Ui(() => { var f = new FrmChangePSW(); f.Show(); return f; });
            string psw = Psw;
            Type(frm, "txt_old", psw);
            Type(frm, "txt_new", "1234");
            Type(frm, "txt_confirm", "4321");
            Assert.Equal(1, Click(frm, "btn_Ok"));
            // A mismatched confirmation leaves the stored password unchanged. The form is then
            // closed on the UI thread.
            Assert.Equal(psw, Psw);
            App.Ui(frm.Close);
        }
    }
}
