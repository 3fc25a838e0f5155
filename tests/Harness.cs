using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace TotalCopier.Tests
{
    /// <summary>
    /// One UI thread for every test, with its own %AppData% and registry in a temporary folder,
    /// and a timer that answers the windows a user would answer: each open form is offered to
    /// the handlers in Answers (first come); message boxes nobody takes are pressed OK or Yes.
    /// </summary>
    static class Ui
    {
        public static readonly string Home = Path.Combine(Path.GetTempPath(), "totalcopier-tests-" + Guid.NewGuid().ToString("N"));
        public static readonly List<Func<Form, bool>> Answers = new List<Func<Form, bool>>();
        public static readonly List<string> Messages = new List<string>();
        static Control invoker;

        static void start()
        {
            // %AppData% is XDG_CONFIG_HOME under Mono; HKEY_CURRENT_USER lives in the folder of
            // Mono's KeyHandler.user_store (~/.mono/registry, taken from HOME at start).
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Home, "config"));
            typeof(Microsoft.Win32.Registry).Assembly.GetType("Microsoft.Win32.KeyHandler")
                .GetField("user_store", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, Path.Combine(Home, "registry"));
            var ready = new ManualResetEvent(false);
            var thread = new Thread(() =>
            {
                invoker = new Control();
                invoker.CreateControl();
                IntPtr handle = invoker.Handle;
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) => answer();
                timer.Start();
                ready.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
        }

        public static string AppData => Path.Combine(Home, "config", "TotalCopier");

        /// <summary>Runs a test's body on the UI thread; its exception fails the test.</summary>
        public static void Run(Action body)
        {
            lock (Answers) if (invoker == null) start();
            ExceptionDispatchInfo error = null;
            invoker.Invoke(new MethodInvoker(() =>
            {
                Answers.Clear();
                Messages.Clear();
                try { body(); }
                catch (Exception e) { error = ExceptionDispatchInfo.Capture(e); }
                finally
                {
                    Answers.Clear();
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) { Field(f, "doNotAskForCancel", true); f.Close(); f.Dispose(); }
                    // what the closed windows leave (a tray icon's balloon) is finalized while the display is still there
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                }
            }));
            error?.Throw();
        }

        /// <summary>Pumps messages until the condition holds, or fails after the bound.</summary>
        public static void WaitUntil(Func<bool> condition, int seconds = 60)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                if (DateTime.Now > end) throw new TimeoutException("still waiting; messages: " + string.Join(" | ", Messages));
                Application.DoEvents();
                Thread.Sleep(2);
            }
        }

        /// <summary>Pumps messages for a while.</summary>
        public static void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            WaitUntil(() => DateTime.Now > end);
        }

        /// <summary>Acts once on the first open form that meets the condition.</summary>
        public static void When(Func<Form, bool> condition, Action<Form> action)
        {
            bool used = false;
            Answers.Add(f => { if (used || !condition(f)) return false; used = true; action(f); return true; });
        }

        /// <summary>Answers the next open form of type T once with the given action.</summary>
        public static void Once<T>(Action<T> action) where T : Form => When(f => f is T && f.Visible, f => action((T)f));

        /// <summary>Presses the button with that text on the next message box whose text contains the given words.</summary>
        public static void Press(string button, string words = "") => When(f => IsMessageBox(f) && MessageText(f).Contains(words), f => Click(f, button));

        static bool busy;
        static void answer()
        {
            if (busy) return;
            busy = true;
            try
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (IsMessageBox(f) && !Messages.Contains(MessageText(f) + "#" + f.GetHashCode())) Messages.Add(MessageText(f) + "#" + f.GetHashCode());
                    if (Answers.ToList().Any(a => a(f))) continue;
                    if (IsMessageBox(f)) { if (!Click(f, "OK")) Click(f, "Yes"); }
                }
            }
            finally { busy = false; }
        }

        static bool IsMessageBox(Form f) => f.GetType().Name == "MessageBoxForm";
        static string MessageText(Form f) => (string)Field(f, "msgbox_text");

        /// <summary>Clicks the button whose text, without its ampersand, is the given text.</summary>
        public static bool Click(Control parent, string text)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is Button b && b.Visible && b.Text.Replace("&", "") == text) { b.PerformClick(); return true; }
                if (Click(c, text)) return true;
            }
            return false;
        }

        /// <summary>Reads a field, private ones included, of the object or its base classes.</summary>
        public static object Field(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return f.GetValue(o);
            }
            return null;
        }

        public static void Field(object o, string name, object value)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) { f.SetValue(o, value); return; }
            }
        }

        public static T Control<T>(object o, string name) => (T)Field(o, name);

        /// <summary>Calls a method, private ones included.</summary>
        public static object Call(object o, string name, params object[] args)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public)
                    .FirstOrDefault(x => x.Name == name && x.GetParameters().Length == args.Length);
                if (m != null)
                {
                    try { return m.Invoke(o, args); }
                    catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
                }
            }
            throw new MissingMethodException(o.GetType().Name, name);
        }

        /// <summary>A new empty folder under the test home.</summary>
        public static string Folder(string name)
        {
            string path = Path.Combine(Home, "files", Guid.NewGuid().ToString("N").Substring(0, 8), name);
            Directory.CreateDirectory(path);
            return path;
        }

        public static string Write(string path, string text)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
            return path;
        }
    }
}

namespace TotalCopier.Tests
{
    /// <summary>Jobs as a user runs them: files on the clipboard, pasted to a folder in the main window.</summary>
    static class Job
    {
        public static MainWindow Main()
        {
            var main = new MainWindow();
            main.Show();
            return main;
        }

        /// <summary>Puts the paths on the clipboard as Explorer does (a cut when asked) and pastes them to the folder.</summary>
        public static void Paste(MainWindow main, string destination, bool cut, params string[] paths)
        {
            var data = new DataObject(DataFormats.FileDrop, paths);
            data.SetData("Preferred DropEffect", new MemoryStream(BitConverter.GetBytes(cut ? 2 : 5)));
            Clipboard.SetDataObject(data, true);
            Folder(destination);
            Item(main, "menuItemPaste").PerformClick();
        }

        /// <summary>Answers the next folder dialog with the folder.</summary>
        public static void Folder(string destination) => Ui.When(f => f.GetType().Name == "DialogForm" && f.Visible, f =>
        {
            ((FolderBrowserDialog)Ui.Field(f, "owner")).SelectedPath = destination;
            Ui.Click(f, "OK");
        });

        public static ToolStripMenuItem Item(object form, string name) => (ToolStripMenuItem)Ui.Field(form, name);

        public static Performer Window => Application.OpenForms.OfType<Performer>().FirstOrDefault(p => !p.IsDisposed);

        /// <summary>Waits for every job window to close itself.</summary>
        public static void WaitDone(int seconds = 60) => Ui.WaitUntil(() => Window == null, seconds);

        /// <summary>Waits until the job copies bytes of its current (large) file.</summary>
        public static Performer WaitCopying()
        {
            Ui.WaitUntil(() => Window != null && (long)Ui.Field(Window, "currentFileCopiedInByteForProgressBar") > 0);
            return Window;
        }

        public static void Push(object form, string button) => ((Button)Ui.Field(form, button)).PerformClick();

        public static string Meta(int index) => File.ReadAllLines(Path.Combine(Ui.AppData, "MetaData.txt")).Single(l => l.StartsWith("\"" + index + "\""));

        public static string[] Completed(int index) => File.ReadAllLines(Path.Combine(Ui.AppData, index + "C.txt"));

        /// <summary>A sparse file of the given size: no disk is used.</summary>
        public static string Big(string path, long size)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (var f = File.Create(path)) f.SetLength(size);
            return path;
        }

        public static void Setting(string name, object value) => Microsoft.Win32.Registry.SetValue("HKEY_CURRENT_USER\\SOFTWARE\\TotalCopier", name, value);
    }
}
