using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DBUtility;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PSDesigner.Tests
{
    /// <summary>
    /// Runs test code on one UI thread with a message loop, so forms, modal dialogs and timers work
    /// under Mono. A timer on that thread closes message boxes (recording their text) and runs the
    /// callbacks waiting for a modal form to show. An exception in an event handler fails the running
    /// test: left to Mono, it would end every message loop (Application.Exit), this thread's too.
    /// </summary>
    public static class Ui
    {
        private static Form host;
        private static Thread thread;
        private static Exception handlerError;
        private static System.Windows.Forms.Timer watcher;
        private static readonly List<KeyValuePair<Func<Form, bool>, Action<Form>>> onShown = new List<KeyValuePair<Func<Form, bool>, Action<Form>>>();
        private static readonly FieldInfo MsgText = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic).GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
        private static readonly FieldInfo MsgButtons = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic).GetField("msgbox_buttons", BindingFlags.NonPublic | BindingFlags.Instance);

        /// <summary>Texts of the message boxes closed since the last Reset.</summary>
        public static readonly List<string> Messages = new List<string>();

        /// <summary>Answer given to question boxes: Yes/OK unless a test says No/Cancel.</summary>
        public static bool Confirm = true;

        public static void Run(Action action)
        {
            EnsureThread();
            Exception error = null;
            IAsyncResult done = host.BeginInvoke((MethodInvoker)delegate
            {
                try { action(); }
                catch (Exception ex) { error = ex; }
            });
            while (!done.AsyncWaitHandle.WaitOne(1000))
            {
                if (!thread.IsAlive)
                {
                    throw new Exception("the UI thread has ended");
                }
            }
            error = error ?? handlerError;
            handlerError = null;
            if (error != null)
            {
                throw new Exception("on the UI thread: " + error.Message, error);
            }
        }

        /// <summary>Runs the callback on the first form matching the predicate once it shows (e.g. a modal dialog).</summary>
        public static void WhenShown(Func<Form, bool> match, Action<Form> callback)
        {
            onShown.Add(new KeyValuePair<Func<Form, bool>, Action<Form>>(match, callback));
        }

        /// <summary>Answers the next file dialog with its Save/Open button (the preset file name, in the current directory).</summary>
        public static void AcceptFileDialog()
        {
            WhenShown(f => f.GetType().Name == "DialogForm", f => All(f).OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick());
        }

        public static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in All(c)) yield return d;
            }
        }

        public static void Pump()
        {
            for (int i = 0; i < 5; i++)
            {
                Application.DoEvents();
            }
        }

        public static bool IsHost(Form form)
        {
            return form == host;
        }

        public static void Reset()
        {
            Messages.Clear();
            onShown.Clear();
            Confirm = true;
        }

        private static void EnsureThread()
        {
            if (host != null)
            {
                return;
            }
            ManualResetEvent ready = new ManualResetEvent(false);
            Exception startError = null;
            thread = new Thread(() =>
            {
                try
                {
                    Application.ThreadException += (s, e) => handlerError = e.Exception;
                    host = new Form { ShowInTaskbar = false, Opacity = 0 };
                    IntPtr handle = host.Handle;
                    watcher = new System.Windows.Forms.Timer { Interval = 50 };
                    watcher.Tick += (s, e) => Watch();
                    watcher.Start();
                }
                catch (Exception ex)
                {
                    startError = ex;
                    host = null;
                    ready.Set();
                    return;
                }
                ready.Set();
                Application.Run();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.WaitOne();
            if (startError != null)
            {
                throw new Exception("the UI thread could not start: " + startError.Message, startError);
            }
        }

        private static void Watch()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (MsgText.DeclaringType.IsInstanceOfType(form))
                {
                    if (form.Visible)
                    {
                        Messages.Add((string)MsgText.GetValue(form));
                        MessageBoxButtons buttons = (MessageBoxButtons)MsgButtons.GetValue(form);
                        bool yesNo = buttons == MessageBoxButtons.YesNo || buttons == MessageBoxButtons.YesNoCancel;
                        form.DialogResult = yesNo ? (Confirm ? DialogResult.Yes : DialogResult.No) : (Confirm ? DialogResult.OK : DialogResult.Cancel);
                    }
                    continue;
                }
                for (int i = 0; i < onShown.Count; i++)
                {
                    if (form.Visible && onShown[i].Key(form))
                    {
                        Action<Form> callback = onShown[i].Value;
                        onShown.RemoveAt(i);
                        callback(form);
                        break;
                    }
                }
            }
        }
    }

    /// <summary>Reflection access to the forms' private controls and handlers.</summary>
    public static class Priv
    {
        private const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.FlattenHierarchy;

        public static T Get<T>(this object obj, string name)
        {
            for (Type t = obj as Type ?? obj.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, All);
                if (f != null) return (T)f.GetValue(obj is Type ? null : obj);
                PropertyInfo p = t.GetProperty(name, All);
                if (p != null) return (T)p.GetValue(obj is Type ? null : obj, null);
            }
            throw new MissingMemberException(obj.ToString(), name);
        }

        public static object Call(this object obj, string name, params object[] args)
        {
            for (Type t = obj as Type ?? obj.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethods(All).FirstOrDefault(x => x.Name == name && x.GetParameters().Length == args.Length);
                if (m != null)
                {
                    try { return m.Invoke(obj is Type ? null : obj, args); }
                    catch (TargetInvocationException ex) { throw ex.InnerException; }
                }
            }
            throw new MissingMethodException(obj.ToString(), name);
        }

        /// <summary>Calls an event handler such as btnAdd_Click with an empty EventArgs.</summary>
        public static void Press(this object form, string handler)
        {
            form.Call(handler, null, EventArgs.Empty);
        }

        public static void SetText(this object form, string control, string text)
        {
            form.Get<Control>(control).Text = text;
        }
    }

    /// <summary>A fresh copy of the shipped database for each test, opened as the program opens it.</summary>
    public static class TestDb
    {
        public static readonly string ProgramDir = Path.GetDirectoryName(typeof(TestDb).Assembly.Location);

        public static string Fresh()
        {
            string dir = Path.Combine(Path.GetTempPath(), "psd-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string path = Path.Combine(dir, "psdbase.db");
            File.Copy(Path.Combine(ProgramDir, "DB", "psdbase.db"), path);
            SQLiteHelper.SetDBPath(path);
            Assert.NotNull(SQLiteHelper.InitDB(GlobalVariables.dbPwd));
            Common.CheckColumnsAndTables();
            return path;
        }

        public static System.Data.DataTable Query(string sql, params object[] args)
        {
            return SQLiteHelper.ExecuteDataSet(sql, args).Tables[0];
        }
    }

    /// <summary>
    /// Starts the program behind the licence check, as Program.Main does after it: the database,
    /// the Selected options, a login, then the main window with a new, selected work area.
    /// </summary>
    public static class App
    {
        /// <summary>Closes what an earlier test left open, so each test starts from no window.</summary>
        public static void CloseAll()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => !Ui.IsHost(f)).ToList())
            {
                form.Dispose();
            }
            Program.mainForm = null;
            MainForm.Broadcast.Clear();
        }

        public static MainForm Start(string workArea = "测试工作区")
        {
            CloseAll();
            Ui.Reset();
            TestDb.Fresh();
            GlobalVariables.versionFlag = "0";
            GlobalVariables.defaultValue = "0";
            GlobalVariables.showNote = "0";
            GlobalVariables.QUYU_ID = 0;
            GlobalVariables.realName = "管理员";
            MainForm main = new MainForm();
            Program.mainForm = main;
            main.WindowState = FormWindowState.Normal;
            main.Show();
            if (workArea != null)
            {
                QuyuForm quyu = main.Get<QuyuForm>("quyuForm");
                quyu.SetText("txtName", workArea);
                quyu.Press("btnAdd_Click");
                quyu.Press("btnSelect_Click");
            }
            Ui.Pump();
            return main;
        }
    }
}
