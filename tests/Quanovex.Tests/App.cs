using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Quanovex.Controller;
using Quanovex.DB;
using Quanovex.Helpers;
using Quanovex.Views.PopupViews;

namespace Quanovex.Tests
{
    /// <summary>
    /// The one main window of the test run, started as Program.Main starts it (splash answered Offline),
    /// on its own UI thread. A timer on that thread answers the modal popups a test expects.
    /// </summary>
    public static class App
    {
        static readonly Dictionary<Type, Action<Form>> _answers = new Dictionary<Type, Action<Form>>();
        static FrmMain _main;

        public static FrmMain Main
        {
            get { lock (typeof(Program)) return _main ?? (_main = Start()); }
        }

        // Not a class constructor: the UI thread's timer reads App's statics while the start waits.
        static FrmMain Start()
        {
            Program.Init();
            DataPool.FontSize = ScreenHelper.FontSize;
            // FontHelper looks for Font\ beside the test host, not beside the program: its fonts are given here.
            foreach (var f in new[] { "cnFont", "enFont" })
                typeof(FontHelper).GetField(f, BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, FontFamily.GenericSansSerif);
            FrmMain frm = null;
            var shown = new ManualResetEventSlim();
            new Thread(() =>
            {
                frm = new FrmMain();
                IntPtr handle = frm.Handle;
                frm.Shown += (s, e) => shown.Set();
                // Made after the window's handle: a timer made before it never ticks under Mono.
                var t = new System.Windows.Forms.Timer { Interval = 200 };
                t.Tick += (o, a) => Tick();
                t.Start();
                _answers[typeof(FrmLogo)] = l => l.DialogResult = DialogResult.OK;
                Application.Run(frm);
            }) { IsBackground = true }.Start();
            if (!shown.Wait(60000))
                throw new TimeoutException("main window");
            lock (_answers) _answers.Remove(typeof(FrmLogo));
            return frm;
        }

        static void Tick()
        {
            List<Form> forms = Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList();
            lock (_answers)
                foreach (var f in forms)
                    // Deferred: under Mono the timer does not tick again while its handler runs (popups opened by an answer).
                    foreach (var a in _answers.Where(a => a.Key.IsInstanceOfType(f)).ToList())
                        f.BeginInvoke(a.Value, f);
        }

        public static void Ui(Action act)
        {
            Main.Invoke(act);
        }

        public static T Ui<T>(Func<T> f)
        {
            return (T)Main.Invoke(f);
        }

        /// <summary>
        /// Waits until the condition, read on the UI thread, holds.
        /// </summary>
        public static bool WaitFor(Func<bool> cond, int ms = 30000)
        {
            for (var end = DateTime.Now.AddMilliseconds(ms); DateTime.Now < end; Thread.Sleep(100))
                if (Ui(cond))
                    return true;
            return false;
        }

        /// <summary>
        /// Runs act on the UI thread while popups of type T are answered; returns how many were.
        /// </summary>
        public static int Answer<T>(Action<T> answer, Action act) where T : Form
        {
            var seen = new HashSet<Form>();
            lock (_answers) _answers[typeof(T)] = f => { if (seen.Add(f)) answer((T)f); };
            try { Ui(act); }
            finally { lock (_answers) _answers.Remove(typeof(T)); }
            return seen.Count;
        }

        /// <summary>
        /// Answers every FrmMessage with the given result (Yes, No, OK) while act runs.
        /// </summary>
        public static int Message(DialogResult r, Action act)
        {
            return Answer<FrmMessage>(m => { m.DialogResult = r; m.Close(); }, act);
        }

        public static ToolStripMenuItem Item(string name)
        {
            return Field<ToolStripMenuItem>(name);
        }

        /// <summary>
        /// Clicks a menu item of the main window (its Name is the command: "connect", "save", "restore", "L002").
        /// </summary>
        public static void Menu(string name)
        {
            Ui(() => Item(name).PerformClick());
        }

        /// <summary>
        /// Goes online through the "connect" menu item and waits for the full read to end.
        /// </summary>
        public static void Online()
        {
            // The read ends by starting the heartbeat, which the disconnect and the read's start have stopped.
            Func<bool> online = () => DataPool.Online && !Field<bool>("_isRead") && Field<System.Timers.Timer>("tm_heart").Enabled;
            if (Ui(online))
                return;
            // The screen timer runs while a connect (e.g. one after a login) is under way; DataPool.Online set by a
            // test without the window (CoreTests) is no connection of the window.
            if (!Field<System.Timers.Timer>("tm_Screen").Enabled && !Field<bool>("_isRead"))
            {
                DataPool.Online = false;
                Menu("connect");
            }
            if (!WaitFor(online, 60000))
                throw new TimeoutException("online");
        }

        public static T Field<T>(string name)
        {
            return (T)typeof(FrmMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Main);
        }

        public static string Title
        {
            get { return Ui(() => Main.Controls.Find("lbl_title", true)[0].Text); }
        }
    }
}
