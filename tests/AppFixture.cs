using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BMSEnergyStorageStation;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method)]
    internal sealed class ModuleInitializerAttribute : Attribute
    {
    }
}

namespace Tests
{
    /// <summary>
    /// The BMS stand-in (stubs/BmsDevice) on pseudo serial ports made by socat, as stubs/start-bms.sh makes them.
    /// </summary>
    public static class Bms
    {
        public const string Port = "/dev/ttyUSB7";
        public const string SilentPort = "/dev/ttyUSB8";
        public static readonly string Stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs"));

        /// <summary>
        /// A port whose other end the test itself answers, through a loopback TCP connection that
        /// socat joins to the pty (a second pty would echo the requests back).
        /// </summary>
        public const string LoopPort = "/dev/ttyUSB6";
        public static readonly System.Collections.Generic.List<Process> Started = new System.Collections.Generic.List<Process>();
        private static System.Net.Sockets.NetworkStream _loopEnd;

        public static void StartLoop()
        {
            Started.Add(Process.Start(new ProcessStartInfo("socat", $"pty,raw,echo=0,link={LoopPort} tcp-listen:47123,bind=127.0.0.1,reuseaddr") { UseShellExecute = false }));
            var end = DateTime.Now.AddSeconds(20);
            while (!File.Exists(LoopPort) && DateTime.Now < end) Thread.Sleep(100);
        }

        public static Stream LoopEnd
        {
            get
            {
                if (_loopEnd == null) _loopEnd = new System.Net.Sockets.TcpClient("127.0.0.1", 47123).GetStream();
                return _loopEnd;
            }
        }

        public static void Start(string port, string file)
        {
            var exe = Path.Combine(Stubs, "BmsDevice/bin/Debug/net48/BmsDevice.exe");
            var regs = file == null ? "/dev/null" : Path.Combine(Stubs, "BmsDevice", file);
            Started.Add(Process.Start(new ProcessStartInfo("socat", $"pty,raw,echo=0,link={port} \"EXEC:mono {exe} {regs}\"") { UseShellExecute = false }));
            var end = DateTime.Now.AddSeconds(20);
            while (!File.Exists(port) && DateTime.Now < end) Thread.Sleep(100);
            Assert.True(File.Exists(port), "no stand-in at " + port);
        }
    }

    /// <summary>
    /// Every test class shares the one window; the collection's fixture stops it after the last test.
    /// </summary>
    [CollectionDefinition("App")]
    public class AppCollection : ICollectionFixture<AppCollection.Lifetime>
    {
        public class Lifetime : IDisposable
        {
            public void Dispose()
            {
                App.StopTimers();
                // SIGTERM, not Kill's SIGKILL: socat then removes its /dev/ttyUSB link.
                foreach (var socat in Bms.Started.Where(p => !p.HasExited))
                {
                    Process.Start("kill", socat.Id.ToString()).WaitForExit();
                    socat.WaitForExit(5000);
                }
            }
        }
    }

    /// <summary>
    /// One FrmIndex for all tests, started as Program.Main starts it, on its own UI thread.
    /// Closing it ends the process (FrmIndex_FormClosing), so no test closes it.
    /// </summary>
    public static class App
    {
        /// <summary>
        /// The program joins file names straight onto BaseDirectory, which ends with a separator for a
        /// program; xunit's test domain gives it without one. Runs when the test assembly loads, before
        /// the program's static fields read it.
        /// </summary>
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void FixBaseDirectory()
        {
            var domain = AppDomain.CurrentDomain;
            if (!domain.BaseDirectory.EndsWith("/"))
            {
                var setup = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(domain);
                setup.ApplicationBase = domain.BaseDirectory + "/";
            }
        }

        /// <summary>
        /// After the last test: the program's timers re-arm themselves from their callbacks, which keeps
        /// Mono from unloading the test domain. Each gets a timer that does nothing in its place.
        /// </summary>
        public static void StopTimers()
        {
            if (_form == null) return;
            foreach (var name in new[] { "_clockTimer", "_progressBarTimer", "_realToGridViewTimer", "_saveToDataBaseTimer", "_recTimer", "_uiShowTimer", "_monitorSendTimer" })
                Set(name, new System.Threading.Timer(_ => { }));
            Thread.Sleep(1000);
        }

        private static FrmIndex _form;
        private static readonly object Gate = new object();

        public static FrmIndex Form
        {
            get
            {
                lock (Gate)
                {
                    if (_form != null) return _form;
                    Bms.Start(Bms.Port, "sample.txt");
                    Bms.Start(Bms.SilentPort, null);
                    Bms.StartLoop();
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
            var field = Field(name);
            if (field != null) return (T)field.GetValue(Form);
            return (T)typeof(FrmIndex).GetProperty(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public static void Set(string name, object value)
        {
            Field(name).SetValue(Form, value);
        }

        public static object Call(string method, params object[] args)
        {
            return typeof(FrmIndex).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static)
                .Invoke(Form, args);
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

        /// <summary>
        /// Opens the given port through the program's own button, as a user does.
        /// </summary>
        public static void OpenPort(string port)
        {
            Ui(() =>
            {
                var cmbPort = Get<ComboBox>("cmbPort");
                if (Get<bool>("IsBtnOpened")) ClickOnItsPage(Get<Button>("btnOpenOrClose"));
                cmbPort.SelectedItem = port;
                ClickOnItsPage(Get<Button>("btnOpenOrClose"));
            });
        }

        /// <summary>
        /// Makes sure the port to the BMS stand-in is open and address 0 is the one shown.
        /// </summary>
        public static void UseBms()
        {
            if (!Ui(() => Get<bool>("IsBtnOpened") && Get<ComboBox>("cmbPort").Text == Bms.Port)) OpenPort(Bms.Port);
            Ui(() => Get<ComboBox>("cmbxAddrShow").SelectedItem = "0");
        }

        public static string TextOf(string control)
        {
            return Ui(() => Get<Control>(control).Text);
        }

        public static void SetText(string control, string text)
        {
            Ui(() => Get<Control>(control).Text = text);
        }

        /// <summary>
        /// Clicks a button as a user does, on its page, after clearing the wait panel's message.
        /// </summary>
        public static void Click(string button)
        {
            Ui(() =>
            {
                Get<Label>("lblMsgContent").Text = "";
                ClickOnItsPage(Get<Button>(button));
            });
        }

        public static void WaitForText(string control, string text, int timeoutMs = 15000)
        {
            WaitFor(() => Get<Control>(control).Text == text, control + " to show " + text, timeoutMs);
        }

        public static void WaitForMessage(string text)
        {
            WaitFor(() => Get<Label>("lblMsgContent").Text == text, "the message " + text);
        }

        /// <summary>
        /// Clicks a button whose handler opens a modal dialog, without waiting for it.
        /// </summary>
        public static void ClickAndGo(string button)
        {
            Form.BeginInvoke((Action)(() => ClickOnItsPage(Get<Button>(button))));
        }

        private static void ClickOnItsPage(Button button)
        {
            Control page = button;
            while (!(page is TabPage)) page = page.Parent;
            Get<TabControl>("tabControl1").SelectedTab = (TabPage)page;
            button.PerformClick();
        }

        private static FieldInfo Field(string name)
        {
            return typeof(FrmIndex).GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static);
        }
    }
}
