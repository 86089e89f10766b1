using System;
using System.Runtime.InteropServices;

namespace Quanovex.Helpers
{
    /// <summary>
    /// 窗体动画 (user32 AnimateWindow); does nothing where user32 is absent, as under Mono.
    /// </summary>
    public static class AnimateHelper
    {
        [DllImport("user32.dll")]
        static extern bool AnimateWindow(IntPtr hwnd, int time, int flags);

        public static void AnimateForm(IntPtr hwnd, int time, int flags)
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                AnimateWindow(hwnd, time, flags);
        }
    }
}
