using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BMSEnergyStorageStation;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// One FrmIndex for all tests, started as Program.Main starts it, on its own UI thread.
    /// Closing it ends the process (FrmIndex_FormClosing), so no test closes it.
    /// </summary>
    public static class App
    {
        private static FrmIndex _form;
        private static readonly object Gate = new object();

        public static FrmIndex Form
        {
            get
            {
                lock (Gate)
                {
                    if (_form != null) return _form;
                    var ready = new ManualResetEvent(false);
                    var ui = new Thread(() =>
                    {
                        _form = new FrmIndex();
                        _form.Shown += (s, e) => ready.Set();
                        Application.Run(_form);
                    });
                    ui.SetApartmentState(ApartmentState.STA);
                    ui.IsBackground = true;
                    ui.Start();
                    Assert.True(ready.WaitOne(60000), "FrmIndex did not start");
                    // Mono's test domain does not unload while the window is still being shown.
                    Thread.Sleep(1000);
                    return _form;
                }
            }
        }

        public static T Ui<T>(Func<T> f)
        {
            return (T)Form.Invoke(f);
        }

        public static void Ui(Action a)
        {
            Form.Invoke(a);
        }

        public static T Get<T>(string name)
        {
            return (T)Field(name).GetValue(Form);
        }

        public static void Set(string name, object value)
        {
            Field(name).SetValue(Form, value);
        }

        public static object Call(string method, params object[] args)
        {
            return typeof(FrmIndex).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static)
                .Invoke(method == null ? null : Form, args);
        }

        /// <summary>
        /// Waits until the condition holds on the UI thread, or fails after the timeout.
        /// </summary>
        public static void WaitFor(Func<bool> condition, string what, int timeoutMs = 15000)
        {
            var end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (DateTime.Now < end)
            {
                if (Ui(condition)) return;
                Thread.Sleep(100);
            }
            Assert.Fail("timed out waiting for " + what);
        }

        private static FieldInfo Field(string name)
        {
            return typeof(FrmIndex).GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static);
        }
    }
}
