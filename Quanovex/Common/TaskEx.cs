/*
 * Returns Tasks backed by dedicated threads and timers. Run executes the work on a new background
 * thread and completes a TaskCompletionSource with its result or exception. Delay completes its
 * task when a one-shot timer fires.
 */
using System.Threading;
using System.Threading.Tasks;
using System;
using System.Timers;

namespace Quanovex.Common
{
    public class TaskEx
    {
        public static Task Run(Action action)
        {
            var tcs = new TaskCompletionSource<object>();

            // Each call gets its own thread, and IsBackground lets the process exit while the
            // thread still runs.
            new Thread(() =>
            {
                try
                {
                    action();
                    tcs.SetResult(null);
                }
                catch (Exception e)
                {
                    // The exception is stored in the task rather than ending the thread unhandled,
                    // so awaiting the task rethrows it.
                    tcs.SetException(e);
                }
            })
            { IsBackground = true }.Start();

            return tcs.Task;
        }
        public static Task<TResult> Run<TResult>(Func<TResult> function)
        {
            var tcs = new TaskCompletionSource<TResult>();

            new Thread(() =>
            {
                try
                {
                    tcs.SetResult(function());
                }
                catch (Exception e)
                {
                    tcs.SetException(e);
                }
            })
            { IsBackground = true }.Start();

            return tcs.Task;
        }

        public static Task Delay(int milliseconds)
        {
            var tcs = new TaskCompletionSource<object>();

            // With AutoReset false, Elapsed fires once, so SetResult runs once.
            var timer = new System.Timers.Timer(milliseconds) { AutoReset = false };

            timer.Elapsed += (s, e) =>
            {
                timer.Dispose();
                tcs.SetResult(null);
            };

            timer.Start();

            return tcs.Task;
        }
    }
}
