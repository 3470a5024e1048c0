using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.PropEditor;

namespace AdminConsole.Tests.PropEditor
{
    /// <summary>
    /// Runs the editor's own MainApp.Main ("False ENG", as the launcher starts it) on an STA thread
    /// and answers, in order, each window it opens with the next expected step.
    /// </summary>
    internal sealed class EditorRun
    {
        private readonly Queue<KeyValuePair<Func<Form, bool>, Action<Form>>> m_steps = new Queue<KeyValuePair<Func<Form, bool>, Action<Form>>>();
        private readonly List<string> m_seen = new List<string>();
        private string m_error;

        /// <summary>When set, message boxes that no step expects are closed with OK and their text is kept here.</summary>
        public System.Collections.Generic.List<string> Messages;

        /// <summary>The words and config the launcher ships beside the tools.</summary>
        internal static void ProvideLauncherData()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            string data = null;
            for (string d = dir; null != d; d = Path.GetDirectoryName(d))
            {
                if (Directory.Exists(Path.Combine(d, "MainConsole", "data"))) { data = Path.Combine(d, "MainConsole", "data"); break; }
            }
            foreach (string name in new[] { "words_Common.csv", "AdminConsoleConfig.xml" })
            {
                if (!File.Exists(Path.Combine(SharedInstance.DataPath, name)))
                {
                    File.Copy(Path.Combine(data, name), Path.Combine(SharedInstance.DataPath, name));
                }
            }
        }

        public EditorRun Expect(Func<Form, bool> match, Action<Form> act)
        {
            m_steps.Enqueue(new KeyValuePair<Func<Form, bool>, Action<Form>>(match, act));
            return this;
        }

        public EditorRun Expect<T>(Action<T> act) where T : Form
        {
            return Expect(f => f is T, f => act((T)f));
        }

        /// <summary>A message box with this caption, closed with the given answer.</summary>
        public EditorRun ExpectMessage(string caption, DialogResult answer)
        {
            return Expect(f => f.GetType().Name == "MessageBoxForm" && f.Text == caption, f => f.DialogResult = answer);
        }

        /// <summary>Runs Main to its end and returns its exit code.</summary>
        public int Run()
        {
            ProvideLauncherData();
            // The launcher marks the environment of the tools it starts.
            string mark = Environment.GetEnvironmentVariable(SharedInstance.MainMutex);
            Environment.SetEnvironmentVariable(SharedInstance.MainMutex, "1");
            try { return RunMain(); }
            finally { Environment.SetEnvironmentVariable(SharedInstance.MainMutex, mark); }
        }

        private int RunMain()
        {
            WordingCtrl words = SharedInstance.WordingCtrl;
            AppLogCtrl log = SharedInstance.AppLog;
            int ret = -1;
            Thread ui = new Thread(() =>
            {
                ret = (int)typeof(MainApp).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { new[] { "False", "ENG" } });
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();

            Form handled = null;
            DateTime limit = DateTime.Now.AddSeconds(60);
            while (!ui.Join(150))
            {
                Form top = TopForm();
                if (DateTime.Now > limit || null != m_error)
                {
                    m_error = m_error ?? "timeout; windows seen: " + string.Join(", ", m_seen);
                    try { if (null != top) top.BeginInvoke((MethodInvoker)(() => { foreach (Form f in OpenForms()) f.Close(); })); }
                    catch (InvalidOperationException) { }
                    if (!ui.Join(5000)) { Application.Exit(); }
                    if (!ui.Join(5000)) { ui.Abort(); break; }
                    continue;
                }
                if (null == top || top == handled) continue;
                handled = top;
                Form form = top;
                try
                {
                    top.BeginInvoke((MethodInvoker)(() =>
                    {
                        if (form.IsDisposed || !form.Visible) { handled = null; return; }
                        // A dialog just closed may still be in its modal loop, which would run this step
                        // before ShowDialog returns to the window below; look again once the loop has ended.
                        // So is a window that another one (a message box shown meanwhile) has covered.
                        if (RunLoops() > 1 + OpenForms().FindAll(o => o.Modal && o.Visible).Count || form != TopForm()) { handled = null; return; }
                        m_seen.Add(form.GetType().Name + " \"" + form.Text + "\"");
                        if (null != Messages && form.GetType().Name == "MessageBoxForm" &&
                            (0 == m_steps.Count || !m_steps.Peek().Key(form)))
                        {
                            Messages.Add(form.Text + ": " + MessageText(form));
                            form.DialogResult = DialogResult.OK;
                            handled = null;
                            return;
                        }
                        if (0 == m_steps.Count) { m_error = "unexpected window " + m_seen[m_seen.Count - 1]; return; }
                        var step = m_steps.Dequeue();
                        if (!step.Key(form)) { m_error = "unexpected window " + m_seen[m_seen.Count - 1]; return; }
                        try { step.Value(form); }
                        catch (Exception e) { m_error = e.ToString(); }
                        // A window answered but left open (the main window after an action) is looked at again;
                        // a dialog that hides only later (its caller disposes it) leaves the window handled meanwhile alone.
                        form.VisibleChanged += (s, e) => { if (!form.Visible && handled == form) handled = null; };
                    }));
                }
                catch (InvalidOperationException) { handled = null; }
            }
            SharedInstance.WordingCtrl = words;
            SharedInstance.AppLog = log;
            if (null == m_error && 0 != m_steps.Count)
            {
                m_error = m_steps.Count + " expected windows never came; seen: " + string.Join(", ", m_seen);
            }
            if (null != m_error) throw new Xunit.Sdk.XunitException(m_error);
            return ret;
        }

        /// <summary>Runs an action of the main window later, on its thread, as a menu click would.</summary>
        public static void Later(Form form, string handler)
        {
            MethodInfo m = form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance);
            form.BeginInvoke((MethodInvoker)(() => m.Invoke(form, new object[] { form, EventArgs.Empty })));
        }

        public static T Field<T>(object obj, string name)
        {
            for (Type t = obj.GetType(); null != t; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (null != f) return (T)f.GetValue(obj);
            }
            throw new MissingFieldException(obj.GetType().Name, name);
        }

        public static void Call(object obj, string name, params object[] args)
        {
            for (Type t = obj.GetType(); null != t; t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (null != m) { m.Invoke(obj, args); return; }
            }
            throw new MissingMethodException(obj.GetType().Name, name);
        }

        /// <summary>All controls of a type under a control, in tree order.</summary>
        public static List<T> All<T>(Control root) where T : Control
        {
            List<T> list = new List<T>();
            foreach (Control c in root.Controls)
            {
                if (c is T) list.Add((T)c);
                list.AddRange(All<T>(c));
            }
            return list;
        }

        private static string MessageText(Form box)
        {
            FieldInfo f = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return null != f ? Convert.ToString(f.GetValue(box)) : string.Empty;
        }

        private static List<Form> OpenForms()
        {
            List<Form> forms = new List<Form>();
            try { foreach (Form f in Application.OpenForms) forms.Add(f); } catch (InvalidOperationException) { }
            return forms;
        }

        /// <summary>Message loops (Mono's Application.RunLoop: the main one and one per modal dialog) the UI thread is in.</summary>
        private static int RunLoops()
        {
            int n = 0;
            foreach (StackFrame frame in new StackTrace().GetFrames())
            {
                MethodBase m = frame.GetMethod();
                if (null != m && "RunLoop" == m.Name && typeof(Application) == m.DeclaringType) n++;
            }
            return n;
        }

        private static Form TopForm()
        {
            List<Form> forms = OpenForms();
            for (int i = forms.Count - 1; 0 <= i; i--)
            {
                if (forms[i].Visible && forms[i].IsHandleCreated) return forms[i];
            }
            return null;
        }
    }
}
