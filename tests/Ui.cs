using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace dorvero.Tests
{
    // Drives the forms as the program joins them: private handlers by name, controls by field name,
    // message boxes answered from a timer so that no test hangs.
    static class Ui
    {
        public static string Temp;

        // the repository's stubs/ folder, from the tests' build output
        public static readonly string Stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "stubs"));

        // backs up the folder as ACCOUNT/COMPUTER with the backup client stand-in, into Temp's account DB and accounts folder
        public static void Backup(string account, string computer, string key, string options, string folder)
        {
            ProcessStartInfo psi = new ProcessStartInfo("python3", string.Format("\"{0}\" --accounts \"{1}\" --db \"{2}\" --account {3} --computer {4} --key {5} {6} \"{7}\"",
                Path.Combine(Stubs, "bin", "backup-client"), Path.Combine(Temp, "accounts"), Path.Combine(Temp, "accounts.db"), account, computer, key, options, folder));
            psi.UseShellExecute = false;
            using (Process p = Process.Start(psi))
            {
                p.WaitForExit();
                Xunit.Assert.Equal(0, p.ExitCode);
            }
        }

        // a fresh registry under a temp folder, with the account DB and accounts folder in it
        public static void Reset()
        {
            Temp = Path.Combine(Path.GetTempPath(), "dorvero-tests-" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(Temp);
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\PeltaDor", false);
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(Module1.regServer))
            {
                k.SetValue("DBFile", Path.Combine(Temp, "accounts.db"));
                k.SetValue("AccountsFolder", Path.Combine(Temp, "accounts"));
                k.SetValue("IPLookupURL", "http://localhost:1/ip");
            }
        }

        // shows the form on that page as a click on its tab does: a Dashboard page through the Dashboard tab
        public static void Show(Form1 f, string page)
        {
            TabPage p = Get<TabPage>(f, page);
            TabControl dash = Get<TabControl>(f, "tabControlDash");
            f.Show();
            if (p.Parent == dash)
            {
                Get<TabControl>(f, "tabControlMain").SelectedTab = Get<TabPage>(f, "tabPageDashboard");
                dash.SelectedTab = p;
            }
            else
            {
                Get<TabControl>(f, "tabControlMain").SelectedTab = p;
            }
        }

        // runs action while the SMTP stand-in listens on port, storing each message in folder
        public static void Smtpd(int port, string folder, Action action)
        {
            Process smtpd = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(Stubs, "smtpd") + "\" " + port + " \"" + folder + "\"") { UseShellExecute = false });
            try
            {
                for (int i = 0; i < 100; i++)
                {
                    try
                    {
                        new System.Net.Sockets.TcpClient("127.0.0.1", port).Close();
                        break;
                    }
                    catch (System.Net.Sockets.SocketException)
                    {
                        System.Threading.Thread.Sleep(50);
                    }
                }
                action();
            }
            finally
            {
                if (!smtpd.HasExited)
                {
                    smtpd.Kill();
                }
            }
        }

        public static object Call(object target, string name, params object[] args)
        {
            MethodInfo m = target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            try
            {
                return m.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        // runs a handler with (sender, EventArgs.Empty)
        public static void Click(object target, string handler)
        {
            Call(target, handler, target, EventArgs.Empty);
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        // runs action; every message box it opens is answered with answer; returns their texts
        public static List<string> Answer(DialogResult answer, Action action)
        {
            List<string> texts = new List<string>();
            Timer t = new Timer();
            t.Interval = 50;
            t.Tick += delegate
            {
                foreach (Form f in new List<Form>(OpenForms()))
                {
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        texts.Add(MessageText(f));
                        f.DialogResult = answer;
                        f.Close();
                    }
                }
            };
            t.Start();
            try
            {
                action();
            }
            finally
            {
                t.Stop();
                t.Dispose();
            }
            return texts;
        }

        static IEnumerable<Form> OpenForms()
        {
            foreach (Form f in Application.OpenForms)
            {
                yield return f;
            }
        }

        static string MessageText(Form f)
        {
            FieldInfo fi = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return fi != null ? (string)fi.GetValue(f) : f.Text;
        }

        // types text into the box as the keyboard does, a WM_CHAR a character
        public static void Type(TextBox box, string text)
        {
            foreach (char c in text)
            {
                Call(box, "WndProc", Message.Create(box.Handle, 0x102, (IntPtr)c, IntPtr.Zero));
            }
        }

        // lets queued window messages and timers run
        public static void Pump(int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }
    }
}
