/*
 * Runs the launcher's MainApp.Main as a scripted UI session and fails the test on any deviation.
 * Main runs on its own STA thread while the test thread polls Application.OpenForms every 150 ms,
 * takes the topmost visible form, and answers it on the UI thread with the next queued step. A
 * form that fails its match, a form with no step left, steps left over at the end, or 60 seconds
 * passing all end in an XunitException listing the windows seen. Before each run MainApp's statics
 * are reset through reflection, and afterwards SharedInstance settings are restored, so runs can
 * follow one another in one process.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace AdminConsole.Tests.Core
{
    /// <summary>
    /// Runs the launcher's own MainApp.Main on an STA thread and answers, in order, each window it
    /// opens (login, message boxes, account dialog, menu) with the next expected step.
    /// </summary>
    internal sealed class LauncherRun
    {
        /// <summary>
        /// MainApp is reached by name from MainForm's assembly; its Main and some fields are
        /// non-public, so everything on it goes through reflection.
        /// </summary>
        internal static readonly Type MainAppType =
            typeof(Lorvolin.Bus.AdminConsole.MainConsole.MainForm).Assembly.GetType("Lorvolin.Bus.AdminConsole.MainConsole.MainApp");

        /// <summary>
        /// Always under SharedInstance.DataPath, even when Run is given another exe path.
        /// </summary>
        internal static string ConfigPath { get { return Path.Combine(SharedInstance.DataPath, "AdminConsoleConfig.xml"); } }

        /// <summary>
        /// FIFO of match and action pairs, one consumed per new window.
        /// </summary>
        private readonly Queue<KeyValuePair<Func<Form, bool>, Action<Form>>> m_steps = new Queue<KeyValuePair<Func<Form, bool>, Action<Form>>>();
        /// <summary>
        /// Type name and caption of each window answered, used in the failure text.
        /// </summary>
        private readonly List<string> m_seen = new List<string>();
        /// <summary>
        /// First failure, set by a step on the UI thread; the polling loop sees it and closes all
        /// forms.
        /// </summary>
        private string m_error;

        /// <summary>The next window must satisfy match; act then answers it on the UI thread.</summary>
        public LauncherRun Expect(Func<Form, bool> match, Action<Form> act)
        {
            m_steps.Enqueue(new KeyValuePair<Func<Form, bool>, Action<Form>>(match, act));
            return this;
        }

        /// <summary>A message box with this caption, closed with the given answer.</summary>
        public LauncherRun ExpectMessage(string caption, DialogResult answer)
        {
            // MessageBoxForm is matched by type name and caption; setting DialogResult on a modal
            // form closes it with that answer.
            return Expect(f => f.GetType().Name == "MessageBoxForm" && f.Text == caption, f => f.DialogResult = answer);
        }

        /// <summary>Runs Main to its end and fails if a window came out of order or remained.</summary>
        public void Run(string exePath = null, string culture = "en-US")
        {
            // Main replaces the shared words, language, log and fonts; other tests get theirs back.
            WordingCtrl words = SharedInstance.WordingCtrl;
            WordingCtrl.LanguageType language = SharedInstance.Language;
            AppLogCtrl log = SharedInstance.AppLog;
            bool enableLog = SharedInstance.EnableLog;
            string fontFace = SharedInstance.StdFontFaceName;
            float fontSize = SharedInstance.StdFontSize;
            // Restored in finally so a failing run does not leave other tests with Main's words,
            // log or font.
            try { RunMain(exePath, culture); }
            finally
            {
                SharedInstance.WordingCtrl = words;
                SharedInstance.Language = language;
                SharedInstance.AppLog = log;
                SharedInstance.EnableLog = enableLog;
                SharedInstance.StdFontFaceName = fontFace;
                SharedInstance.StdFontSize = fontSize;
            }
        }

        private void RunMain(string exePath, string culture)
        {
            // Clears the cached XmlCtrl and main form so each Main starts as a fresh launch;
            // exePath defaults to DataPath.
            MainAppType.GetField("m_sXmlCtrl", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            MainAppType.GetField("m_sMainFrom", BindingFlags.Public | BindingFlags.Static).SetValue(null, null);
            MainAppType.GetField("m_sExePath", BindingFlags.Public | BindingFlags.Static).SetValue(null, exePath ?? SharedInstance.DataPath);

            // WinForms dialogs need an STA thread, and the culture is set on it before Main reads
            // it.
            Thread ui = new Thread(() =>
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
                MainAppType.GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();

            Form handled = null;
            DateTime limit = DateTime.Now.AddSeconds(60);
            // Join(150) both waits for Main to end and paces the polling; the loop ends when the
            // UI thread finishes.
            while (!ui.Join(150))
            {
                Form top = TopForm();
                // On timeout or a recorded error every open form is closed on the UI thread so
                // Main can return; if it has not ended 5 seconds later the thread is aborted.
                if (DateTime.Now > limit || null != m_error)
                {
                    m_error = m_error ?? "timeout; windows seen: " + string.Join(", ", m_seen);
                    // BeginInvoke throws InvalidOperationException once the form's handle is gone;
                    // the loop simply polls again.
                    try { if (null != top) top.BeginInvoke((MethodInvoker)(() => { foreach (Form f in OpenForms()) f.Close(); })); }
                    catch (InvalidOperationException) { }
                    if (!ui.Join(5000)) { ui.Abort(); break; }
                    continue;
                }
                // handled keeps a window that stays on top from being answered twice.
                if (null == top || top == handled) continue;
                handled = top;
                // A dialog shown again (the login after a language change) counts as a new window.
                Form form = top;
                try
                {
                    // BeginInvoke calls run in order, so this hook is in place before the step
                    // below answers the window.
                    top.BeginInvoke((MethodInvoker)(() => top.VisibleChanged += (s, e) => { if (!top.Visible) handled = null; }));
                    top.BeginInvoke((MethodInvoker)(() =>
                {
                    // The window may have closed between the look and this call.
                    if (form.IsDisposed || !form.Visible) { handled = null; return; }
                    m_seen.Add(form.GetType().Name + " \"" + form.Text + "\"");
                    // A window with no step left, or one the step does not match, ends the run as
                    // an error; a mismatched step is still dequeued.
                    if (0 == m_steps.Count) { m_error = "unexpected window " + m_seen[m_seen.Count - 1]; return; }
                    var step = m_steps.Dequeue();
                    if (!step.Key(form)) { m_error = "unexpected window " + m_seen[m_seen.Count - 1]; return; }
                    // Runs on the UI thread, so controls can be touched directly; a click that
                    // opens a modal dialog returns only when it closes, while that dialog's
                    // message loop keeps later BeginInvoke calls running.
                    step.Value(form);
                }));
                }
                catch (InvalidOperationException) { handled = null; }
            }
            // Main ended normally, but not every expected window appeared.
            if (null == m_error && 0 != m_steps.Count)
            {
                m_error = m_steps.Count + " expected windows never came; seen: " + string.Join(", ", m_seen);
            }
            if (null != m_error) throw new Xunit.Sdk.XunitException(m_error);
        }

        private static List<Form> OpenForms()
        {
            List<Form> forms = new List<Form>();
            // Read from the polling thread while the UI thread may change the collection; an
            // InvalidOperationException keeps what was collected so far.
            try { foreach (Form f in Application.OpenForms) forms.Add(f); } catch (InvalidOperationException) { }
            return forms;
        }

        private static Form TopForm()
        {
            List<Form> forms = OpenForms();
            // Scanned from the end, so the most recently opened visible form with a handle counts
            // as the one on top.
            for (int i = forms.Count - 1; 0 <= i; i--)
            {
                if (forms[i].Visible && forms[i].IsHandleCreated) return forms[i];
            }
            return null;
        }

        // ---- helpers for the steps ----

        public static T Find<T>(Form form, string name) where T : Control
        {
            // Searches nested controls too; [0] throws if the name is absent, and the cast throws
            // if the type differs.
            return (T)form.Controls.Find(name, true)[0];
        }

        public static void Type(Form form, string name, string text)
        {
            Find<Control>(form, name).Text = text;
        }

        public static void Click(Form form, string name)
        {
            Find<Button>(form, name).PerformClick();
        }

        /// <summary>Writes the launcher's config (UTF-16, root xml_data) with the given inner XML.</summary>
        public static void WriteConfig(string innerXml)
        {
            File.WriteAllText(ConfigPath, "<?xml version=\"1.0\" encoding=\"UTF-16\"?>\n<xml_data>" + innerXml + "</xml_data>\n", Encoding.Unicode);
        }

        public static string ReadConfig(string path)
        {
            XmlCtrl xml = new XmlCtrl();
            xml.Load(ConfigPath);
            string value = null;
            // Null when GetXmlText finds no text at that path.
            return xml.GetXmlText(path, ref value) ? value : null;
        }
    }
}
