using System;
using System.Collections.Concurrent;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Program.Tests
{
    /// <summary>
    /// Runs test code that builds WinForms controls on one STA thread for the whole run. Mono's
    /// WindowsFormsSynchronizationContext posts every callback (BackgroundWorker events, awaits) through one
    /// control made by the first thread that builds a Control, and only that thread's message loop runs them;
    /// xunit runs tests on changing pool threads. So every such test goes through Run, and this thread builds
    /// the first control.
    /// </summary>
    internal static class Ui
    {
        static bool _own;
        static readonly BlockingCollection<Action> Q = Start();

        static BlockingCollection<Action> Start()
        {
            var q = new BlockingCollection<Action>();
            var t = new Thread(() =>
            {
                new Control().Dispose();
                bool ok = false;
                new WindowsFormsSynchronizationContext().Post(_ => ok = true, null);
                for (int i = 0; i < 1000 && !ok; i++) { Application.DoEvents(); Thread.Sleep(10); }
                _own = ok;
                foreach (var a in q.GetConsumingEnumerable()) a();
            }) { IsBackground = true };
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            return q;
        }

        internal static void Run(Action a)
        {
            ExceptionDispatchInfo e = null;
            using (var done = new ManualResetEventSlim())
            {
                Q.Add(() =>
                {
                    try
                    {
                        if (!_own) throw new InvalidOperationException("另一个线程先建了 WinForms 控件：建控件的测试都要经 Ui.Run。");
                        a();
                    }
                    catch (Exception x) { e = ExceptionDispatchInfo.Capture(x); }
                    done.Set();
                });
                done.Wait();
            }
            e?.Throw();
        }

        /// <summary>Pumps messages for ms milliseconds, ending early once done holds.</summary>
        internal static void Pump(int ms = 1200, Func<bool> done = null)
        {
            var t = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < t && !(done?.Invoke() ?? false))
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Runs an async test body, pumping messages so its awaits go on.</summary>
        internal static void Run(Func<Task> f) => Run(() =>
        {
            var t = f();
            while (!t.IsCompleted) { Application.DoEvents(); Thread.Sleep(5); }
            t.GetAwaiter().GetResult();
        });
    }
}
