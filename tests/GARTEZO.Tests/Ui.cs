// Test helper: runs the program's forms on one UI thread, as Program.Main does, and answers the
// dialogs and message boxes they open, so click handlers can be called as a user would.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GARTEZO.Tests
{
    public static class Ui
    {
        static Control invoker;
        static readonly HashSet<Form> seen = new HashSet<Form>();

        // Called for each new dialog; return true when handled. Unhandled message boxes get OK.
        public static Func<Form, bool> OnForm;
        // "Title: text" of every message box shown since the last Reset.
        public static readonly List<string> Messages = new List<string>();

        static void Start()
        {
            if (invoker != null) return;
            var ready = new ManualResetEvent(false);
            var t = new Thread(() =>
            {
                Application.EnableVisualStyles();
                invoker = new Control();
                var handle = invoker.Handle;
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) => Answer();
                timer.Start();
                ready.Set();
                Application.Run();
            });
            t.SetApartmentState(ApartmentState.STA);
            t.IsBackground = true;
            t.Start();
            ready.WaitOne();
        }

        // Runs on the UI thread and waits for it, in a fresh working directory (so a fresh data folder).
        public static void Run(Action action)
        {
            Start();
            Exception error = null;
            var done = new ManualResetEvent(false);
            invoker.BeginInvoke((Action)(() =>
            {
                try
                {
                    string dir = Path.Combine(Path.GetTempPath(), "gartezo-test-" + Guid.NewGuid().ToString("N"));
                    Directory.CreateDirectory(dir);
                    Directory.SetCurrentDirectory(dir);
                    Messages.Clear();
                    action();
                }
                catch (Exception e) { error = e; }
                finally
                {
                    // Dialogs the program never disposes would otherwise be finalized at exit,
                    // which Mono's Windows Forms does not survive.
                    foreach (Form f in seen) f.Dispose();
                    seen.Clear();
                    OnForm = null;
                    done.Set();
                }
            }));
            Assert.True(done.WaitOne(180 * 1000), "UI work timed out; open forms: " +
                string.Join(", ", OpenForms().Select(f => f.GetType().Name + " '" + f.Text + "'")));
            if (error != null) throw new Exception("UI work failed", error);
        }

        public static string Data(string name) { return Path.Combine("C:", "GarvaRio, Inc.", "GPS", name); }
        public static string Programs(string name) { return Path.Combine("C:", "GarvaRio, Inc.", "GPS", "GPS_COLLAR_PROGRAMS", name); }

        // Starts MainMenu the way Program.Main does, answering its first message box, and lets its
        // timer scan the serial ports once.
        public static MainMenu StartMainMenu()
        {
            var menu = new MainMenu();
            menu.Show();
            var until = DateTime.Now.AddSeconds(10);
            while (Get<int>(menu, "m_intTicks") < 1 && DateTime.Now < until) { Application.DoEvents(); Thread.Sleep(20); }
            return menu;
        }

        static IEnumerable<Form> OpenForms() { return Application.OpenForms.Cast<Form>().ToList(); }

        static void Answer()
        {
            foreach (Form f in OpenForms())
            {
                if (!f.Visible || !f.Modal || seen.Contains(f)) continue;
                seen.Add(f);
                bool box = f.GetType().Name == "MessageBoxForm";
                if (box) Messages.Add(f.Text + ": " + Get<string>(f, "msgbox_text"));
                if (OnForm != null && OnForm(f)) continue;
                if (box) f.DialogResult = DialogResult.OK;
            }
        }

        // Clicks a button of a form by its text, as a user would, or else calls the click handler
        // of that name (e.g. "ProgramGpsCollar_Click").
        public static void Click(Control form, string text)
        {
            var button = Find<Button>(form, b => b.Text == text);
            if (button != null) button.PerformClick();
            else Call(form, text, form, EventArgs.Empty);
        }

        public static T Find<T>(Control root, Func<T, bool> match) where T : Control
        {
            foreach (Control c in root.Controls)
            {
                if (c is T t && match(t)) return t;
                var inner = Find(c, match);
                if (inner != null) return inner;
            }
            return null;
        }

        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        static FieldInfo FieldOf(Type t, string name)
        {
            for (; t != null; t = t.BaseType)
            {
                var f = t.GetField(name, Any);
                if (f != null) return f;
            }
            throw new MissingFieldException(name);
        }

        public static T Get<T>(object o, string field) { return (T)FieldOf(o.GetType(), field).GetValue(o); }

        // Calls a click handler (or any private method) of a form.
        public static object Call(object o, string method, params object[] args)
        {
            try { return o.GetType().GetMethod(method, Any).Invoke(o, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }
    }
}
