using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace CUSTPOS.Tests
{
    // Runs the forms on one UI thread with a message loop, and answers the message boxes and
    // dialogs they open: a message box is recorded in Messages and answered with Answer; any other
    // modal form is handed to OnDialog.
    public static class Ui
    {
        public static readonly List<string> Messages = new List<string>();
        public static DialogResult Answer = DialogResult.OK;
        public static Action<Form> OnDialog;

        private static readonly Form host;
        private static readonly HashSet<Form> seen = new HashSet<Form>();

        static Ui()
        {
            // The program joins file names straight onto BaseDirectory, which ends with a separator
            // when the program runs by itself; the test runner's domain leaves it off.
            AppDomainSetup setup = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(AppDomain.CurrentDomain);
            setup.ApplicationBase = setup.ApplicationBase.TrimEnd('/') + "/";
            ManualResetEvent ready = new ManualResetEvent(false);
            Form created = null;
            Thread thread = new Thread(() =>
            {
                created = new Form();
                IntPtr handle = created.Handle;
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += Watch;
                timer.Start();
                ready.Set();
                // The program ends with Application.Exit, which ends the loop; the next test needs another.
                while (true) Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
            host = created;
        }

        private static void Watch(object sender, EventArgs e)
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!form.Modal || !form.Visible || !seen.Add(form))
                {
                    continue;
                }
                FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text != null)
                {
                    Messages.Add((string)text.GetValue(form));
                    DialogResult answer = Answer;
                    Answer = DialogResult.OK;
                    form.DialogResult = answer;
                }
                else if (OnDialog != null)
                {
                    OnDialog(form);
                }
            }
        }

        public static T Run<T>(Func<T> action)
        {
            T result = default(T);
            Exception error = null;
            host.Invoke((MethodInvoker)(() =>
            {
                try { result = action(); }
                catch (Exception ex) { error = ex; }
            }));
            if (error != null)
            {
                throw new TargetInvocationException(error);
            }
            return result;
        }

        public static void Run(Action action)
        {
            Run(() => { action(); return 0; });
        }

        // Lets queued messages, timers and BeginInvoke calls of the UI thread run for a while.
        public static void Pump(int milliseconds)
        {
            Thread.Sleep(milliseconds);
            Run(() => Application.DoEvents());
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).First();
        }

        public static void Click(Control root, string name)
        {
            Run(() => Find<Button>(root, name).PerformClick());
        }
    }

    // The stand-in database: reloaded before each test class, and read or written by the tests
    // through the program's own DBCONN.
    public static class Db
    {
        public static readonly string Root = FindRoot();

        private static string FindRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "stubs")))
            {
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            }
            return dir;
        }

        public static void Reset()
        {
            Process p = Process.Start(new ProcessStartInfo("bash", Path.Combine(Root, "stubs/SqlServer/db.sh"))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            if (p.ExitCode != 0)
            {
                throw new InvalidOperationException("db.sh failed");
            }
        }

        public static DataTable Query(string sql, params object[] values)
        {
            DBCONN db = new DBCONN();
            db.Open();
            try { return db.GetDataSet(sql, values).Tables[0]; }
            finally { db.Close(); }
        }

        public static void Exec(string sql, params object[] values)
        {
            DBCONN db = new DBCONN();
            db.Open();
            try { db.ExecuteSQL(sql, values); }
            finally { db.Close(); }
        }
    }
}
