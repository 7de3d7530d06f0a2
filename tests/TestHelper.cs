using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

// The tests share the registry and the current directory, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace 清除无用文件.Tests
{
    static class TestHelper
    {
        static TestHelper()
        {
            // Mono reads this once, on first use of the registry: never the machine's store.
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", NewFolder());
        }

        public static string NewFolder()
        {
            string a_folder = Path.Combine(Path.GetTempPath(), "qcwj-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(a_folder);
            return a_folder;
        }

        /// <summary>
        /// Removes the trial state from the registry and moves to a new current folder, where
        /// the relative "D:\Program Files\QCWJ" files land; the next Form1 is launch 1.
        /// </summary>
        public static void FreshLaunches()
        {
            RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64).CreateSubKey("SOFTWARE").DeleteSubKeyTree("QCWJ", false);
            Directory.SetCurrentDirectory(NewFolder());
        }

        public static RegistryKey QCWJKey()
        {
            return RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64).CreateSubKey("SOFTWARE").CreateSubKey("QCWJ");
        }

        public static T Get<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        public static void Click(Form form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        /// <summary>
        /// Clicks, closes the message box that the click shows and returns its caption.
        /// </summary>
        public static string ClickThroughMessageBox(Form form, string handler)
        {
            string a_text = null;
            System.Windows.Forms.Timer a_timer = new System.Windows.Forms.Timer();
            a_timer.Interval = 100;
            a_timer.Tick += delegate
            {
                foreach (Form item in Application.OpenForms)
                {
                    if (!(item is Form1) && !(item is 注册))
                    {
                        a_timer.Stop();
                        a_text = item.Text;
                        item.Close();
                        break;
                    }
                }
            };
            a_timer.Start();
            Click(form, handler);
            a_timer.Dispose();
            return a_text;
        }

        /// <summary>
        /// Runs 执行 in the shown form and waits for the worker thread to enable the button again.
        /// As under a debugger, a control touched from the worker thread throws.
        /// </summary>
        public static string Clean(Form1 form)
        {
            form.Show();
            Control.CheckForIllegalCrossThreadCalls = true;
            Click(form, "B_Done_Click");
            DateTime a_end = DateTime.Now.AddSeconds(30);
            while (!Get<Button>(form, "B_Done").Enabled && DateTime.Now < a_end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(Get<Button>(form, "B_Done").Enabled, "执行 did not finish");
            return Get<Label>(form, "L_Message").Text;
        }
    }
}
