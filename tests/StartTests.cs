/*
 * Checks start-up and shared services: the main window's twelve tab pages and port list, the
 * refusal to close while IsUpdating is set, the error log file, and the password check in
 * Encryption.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using BMS_CANBUS.Agreements;
using BMSEnergyStorageStation;
using Xunit;

namespace Tests
{
    [Collection("App")]
    public class StartTests
    {
        [Fact]
        public void MainWindowStartsWithItsPagesAndPortList()
        {
            var pages = App.Ui(() => App.Get<TabControl>("tabControl1").TabPages.Count);
            Assert.Equal(12, pages);
            var ports = App.Ui(() => App.Get<ComboBox>("cmbPort").Items.Count);
            // The port combo lists exactly the system's serial ports, and at least one must exist
            // for the port-based tests.
            Assert.Equal(SerialPort.GetPortNames().Length, ports);
            Assert.True(ports > 0);
        }

        [Fact]
        public void ClosingIsRefusedWhileUpdating()
        {
            try
            {
                // finally clears the flag, so the shared form can still close at the end of the
                // run.
                App.Form.IsUpdating = true;
                App.Ui(() => App.Form.Close());
                Assert.False(App.Ui(() => App.Form.IsDisposed));
                // Close returns with the form neither disposed nor hidden.
                Assert.True(App.Ui(() => App.Form.Visible));
            }
            finally
            {
                App.Form.IsUpdating = false;
            }
        }

        [Fact]
        public void LogHelperWritesErrorEntryToItsFile()
        {
            new LogHelper().WriteErrorLog("test title", new InvalidOperationException("boom"));
            // The log goes to a file named for today's date under Log in the base directory, so
            // reading it right after the write finds the entry.
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log", DateTime.Now.ToString("yyyy-MM-dd") + ".txt");
            string text = File.ReadAllText(file);
            Assert.Contains("[ERROR] test title", text);
            Assert.Contains("boom", text);
        }

        [Fact]
        public void EncryptionAcceptsSavedPasswordAndRefusesWrongOne()
        {
            var enc = Encryption.Instance;
            // A password saved under a key passes the check with that key, while a different
            // password fails.
            enc.SavePwdConfig("s3cret-pw", "testkey1");
            Assert.True(enc.PwdIsOK("s3cret-pw", "testkey1"));
            Assert.False(enc.PwdIsOK("wrong-pw", "testkey1"));
        }
    }
}
