using System;
using System.IO;
using System.Windows.Forms;
using DataBase;
using Quanovex.DB;
using Quanovex.Helpers;

namespace Quanovex
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Init();
            FrmMain frm = new FrmMain();
            // FrmMain's LoadForms invokes on the window handle, which Mono makes only after Load.
            IntPtr handle = frm.Handle;
            Application.Run(frm);
        }

        /// <summary>
        /// Opens the database beside the program, loads the user record and the parameter defaults
        /// of the device the database knows; the screens read its ranges even offline.
        /// </summary>
        internal static void Init()
        {
            DBController.GetInstance().Init(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Quanovex.db"));
            DataPool.UseRecord = DBController.GetInstance().GetUseService().GetUserLog();
            DataPool.DeviceKey = "QV0808";
            ParamsHelper.Init();
        }
    }
}
