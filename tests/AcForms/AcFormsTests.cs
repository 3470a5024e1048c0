/*
 * Drives the AcForms dialogs and controls in-process as the tools use them. These are the device
 * entry dialog, the device list with its result log and sorting, the progress forms with their
 * cancel path, a tree view's keyed nodes and a text box's paste filter. A static constructor finds
 * the shipped words file above the build folder and puts it, with an application log, into
 * SharedInstance, which the forms read. Test subclasses and reflection reach protected controls,
 * handlers and WndProc, so each form runs its own code as a click, key or window message would.
 * CountMessageBoxes closes message boxes from a timer so a modal prompt cannot block a test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;
using Lorvolin.Bus.AdminConsole.AcForms;
using Xunit;

namespace AdminConsole.Tests.AcForms
{
    /// <summary>
    /// The AcForms dialogs the tools open, driven as the tools drive them (run under xvfb-run).
    /// The forms share SharedInstance, so the tests stay in one class and run one after another.
    /// </summary>
    public class AcFormsTests
    {
        /// <summary>
        /// Runs once, before the first test of the class.
        /// </summary>
        static AcFormsTests()
        {
            // The shipped words file, as every tool loads it before it builds a form.
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up one folder per pass; TrimEnd drops a trailing separator so GetDirectoryName
            // gives the parent rather than the same folder.
            while (!File.Exists(Path.Combine(dir, "MainConsole", "data", "words_Common.csv")))
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            WordingCtrl words = new WordingCtrl();
            // LoadFile returns 0 on success; English is the language loaded.
            Assert.Equal(0, words.LoadFile((int)WordingCtrl.LanguageType.ENG,
                Path.Combine(dir, "MainConsole", "data", "words_Common.csv")));
            SharedInstance.WordingCtrl = words;
            // The application log goes to a fresh temporary file.
            SharedInstance.AppLog = new AppLogCtrl(Path.GetTempFileName());
        }

        /// <summary>Answers every message box that opens while action runs and counts them.</summary>
        static int CountMessageBoxes(Action action)
        {
            int count = 0;
            // A WinForms timer ticks on this thread's message loop, so it still fires while the
            // action sits in a message box's modal loop.
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer())
            {
                timer.Interval = 100;
                timer.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms)
                    {
                        // Only a form whose type is nested in MessageBox is counted; break leaves
                        // the loop after one close, since closing changes Application.OpenForms
                        // during enumeration.
                        if (typeof(MessageBox) == f.GetType().DeclaringType) { count++; f.Close(); break; }
                    }
                };
                timer.Start();
                action();
            }
            // Read after the timer is disposed, so no late tick can change it.
            return count;
        }

        /// <summary>
        /// Exposes the protected model list and fills the entry fields, then calls the save handler
        /// directly as a button click would.
        /// </summary>
        class DeviceForm : CmnDeviceInfoForm
        {
            public DeviceForm(DeviceTypes types) : base(types, ShowStyle.Add) { }
            public ComboBox Models { get { return cmbModel; } }
            public DialogResult Save(string from, string to, string httpPort)
            {
                // Index 1 is the first model, after the blank row at 0.
                cmbModel.SelectedIndex = 1;
                txtIPv4From.Text = from;
                txtIPv4To.Text = to;
                txtHttpPortNo.Text = httpPort;
                UserName = "admin";
                Password = "12345";
                // Reset so the value returned is only what btnSave_Click set: OK when the entry is
                // accepted, still None when it is refused.
                DialogResult = DialogResult.None;
                btnSave_Click(this, EventArgs.Empty);
                return DialogResult;
            }
        }

        [Fact]
        public void DeviceDialogAcceptsAGoodEntryAndRefusesBadOnesWithItsMessage()
        {
            using (DeviceForm form = new DeviceForm(CmnDeviceInfoForm.DeviceTypes.All))
            {
                form.Show();
                DialogResult result = DialogResult.None;
                // A range whose end is later only in its third octet is still in order.
                Assert.Equal(0, CountMessageBoxes(() => result = form.Save("10.77.0.200", "10.77.1.1", "80")));
                // The accepted entry sets OK.
                Assert.Equal(DialogResult.OK, result);

                // Shown again before the refusal cases, whatever the accepted save did to the
                // form.
                form.Show();
                // 300 is past an octet's 255, so the start address is refused with one message.
                Assert.Equal(1, CountMessageBoxes(() => result = form.Save("10.77.0.300", "", "80")));
                Assert.Equal(DialogResult.None, result);
                // The start address is later than the end, which is refused with one message.
                Assert.Equal(1, CountMessageBoxes(() => result = form.Save("10.77.1.1", "10.77.0.200", "80")));
                Assert.Equal(DialogResult.None, result);
                // 21 is FTP's own port, reserved for an HTTP port.
                Assert.Equal(1, CountMessageBoxes(() => result = form.Save("10.77.0.5", "", "21")));
                Assert.Equal(DialogResult.None, result);
            }
        }

        [Fact]
        public void DeviceDialogListsTheModelsOfTheKindsAsked()
        {
            using (DeviceForm form = new DeviceForm(CmnDeviceInfoForm.DeviceTypes.RecorderWithoutHD300))
            {
                // The blank row, then the recorders without model numbers 4 to 9.
                Assert.Equal(1 + (int)ModelRecorder.NoOfRecorderModels - 6, form.Models.Items.Count);
                for (int i = 1; i < form.Models.Items.Count; i++)
                {
                    form.Models.SelectedIndex = i;
                    // ModelNo follows the selection, so each listed entry is checked to have a
                    // model number outside 4 to 9.
                    Assert.False(4 <= form.ModelNo && form.ModelNo <= 9);
                }
                form.Models.SelectedIndex = 1;
                // Index 1 must be the recorder with model number 0.
                Assert.Equal(SharedInstance.GetModelName(eSaDeviceKinds.DevRecorder, 0), form.ModelName);
            }
            using (DeviceForm form = new DeviceForm(CmnDeviceInfoForm.DeviceTypes.Camera))
            {
                // The per-channel camera entries 12-15 and 17-20 are left out.
                Assert.Equal(1 + (int)ModelCamera.NoOfCameraModels - 8, form.Models.Items.Count);
            }
        }

        /// <summary>
        /// Gives the device list the eleven columns of the result log header and exposes its
        /// protected add, result, save and sort members.
        /// </summary>
        class ListForm : CmnMainFormWithDeviceList
        {
            public ListForm()
            {
                foreach (string col in new[] { "No", "IP", "Model", "MAC", "Ver", "Serial", "User", "HTTP", "FTP", "Telnet", "Result" })
                    lstVwDevices.Columns.Add(col);
                Controls.Add(lstVwDevices);
            }
            public void Add(DeviceInfoBasic dev)
            {
                ListViewItem item = CreateListViewByDevInfo(lstVwDevices.Items.Count + 1, dev);
                lstVwDevices.Items.Add(item);
                m_IPv4ListItemHash[ConvertIp.ToInt(dev.IpAddress)] = item;
            }
            /// <summary>
            /// Passes serial SN1 and a test that counts only result 0 as success; the log below
            /// shows result 7 as "NG 7" from ChangeErrorText.
            /// </summary>
            public void Apply(DeviceInfoBasic dev) { ApplyResultToDeviceList(dev, "SN1", r => 0 == r); }
            public bool Save(string path) { return SaveResultLogFile(path); }
            public string[] ClickColumn(int column)
            {
                // The column-click handler is private, so reflection invokes it with the list as
                // sender.
                typeof(CmnMainFormWithDeviceList).GetMethod("lstViewDevices_ColumnClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(this, new object[] { lstVwDevices, new ColumnClickEventArgs(column) });
                List<string> ips = new List<string>();
                // Column 1 is the address, read from each row in display order.
                foreach (ListViewItem item in lstVwDevices.Items) ips.Add(item.SubItems[1].Text);
                return ips.ToArray();
            }
            /// <summary>
            /// Result column text: OK for 0, otherwise NG and the code.
            /// </summary>
            public override string ChangeErrorText(int errorCode) { return 0 == errorCode ? "OK" : "NG " + errorCode; }
        }

        [Fact]
        public void ResultLogHoldsTheDeviceRowsWithTheirResults()
        {
            string path = Path.GetTempFileName();
            using (ListForm form = new ListForm())
            {
                foreach (string ip in new[] { "10.77.0.5", "10.77.0.6" })
                {
                    DeviceInfoBasic dev = new DeviceInfoBasic();
                    dev.IpAddress = IPAddress.Parse(ip);
                    dev.MacAddr = new byte[6];
                    dev.UserName = "admin";
                    dev.HttpPort = 80;
                    form.Add(dev);
                }
                DeviceInfoBasic failed = new DeviceInfoBasic();
                failed.IpAddress = IPAddress.Parse("10.77.0.6");
                failed.Result = 7;
                form.Apply(failed);

                Assert.True(form.Save(path));
                string[] lines = File.ReadAllLines(path);
                // The header line plus one line per device.
                Assert.Equal(3, lines.Length);
                Assert.Equal("No\tIP\tModel\tMAC\tVer\tSerial\tUser\tHTTP\tFTP\tTelnet\tResult", lines[0]);
                // Row numbers are right-aligned to three characters.
                Assert.StartsWith("  1\t10.77.0.5\t", lines[1]);
                // The unset FTP port shows as 0 and Telnet as 23, and the first row has no result,
                // so its line ends in the tab before an empty Result cell.
                Assert.EndsWith("\tadmin\t80\t0\t23\t", lines[1]);
                Assert.StartsWith("  2\t10.77.0.6\t", lines[2]);
                Assert.EndsWith("\tSN1\tadmin\t80\t0\t23\tNG 7", lines[2]);

                // A path under a regular file cannot be created, and Save reports it by returning
                // false.
                Assert.False(form.Save(Path.Combine(path, "no-such-dir", "x.log")));
            }
            File.Delete(path);
        }

        [Fact]
        public void DeviceListSortsByAddressAsNumbers()
        {
            using (ListForm form = new ListForm())
            {
                foreach (string ip in new[] { "192.168.0.1", "10.77.0.20", "10.77.0.3" })
                {
                    DeviceInfoBasic dev = new DeviceInfoBasic();
                    dev.IpAddress = IPAddress.Parse(ip);
                    dev.MacAddr = new byte[6];
                    form.Add(dev);
                }
                form.Show();
                Assert.Equal(new[] { "10.77.0.3", "10.77.0.20", "192.168.0.1" }, form.ClickColumn(1));
                Assert.Equal(new[] { "192.168.0.1", "10.77.0.20", "10.77.0.3" }, form.ClickColumn(1));
            }
        }

        [Fact]
        public void DeviceProgressListShowsEachDeviceStateAndTheCount()
        {
            using (CmnMainForm main = new CmnMainForm())
            {
                main.Show();
                // Extra2 gives the extended form with a device list; word 30001005 becomes the
                // title, as the worker test checks.
                main.ShowProgressForm(CmnDefine.ProgressFormStyle.Extra2, 30001005, 30001006);
                ProgressFormExt ext = Assert.IsType<ProgressFormExt>(main.ProgressFormObj);
                main.AddDeviceOnProgressForm(eSaDeviceKinds.DevRecorder, 0, ConvertIp.ToInt("10.77.0.5"));
                main.AddDeviceOnProgressForm(eSaDeviceKinds.DevRecorder, 0, ConvertIp.ToInt("10.77.0.6"));
                // The count label shows finished over this maximum: one device with a state out of
                // two gives "1 / 2".
                main.SetProgressMaxDeviceCount(2);

                TargetDeviceInfo dev = new TargetDeviceInfo();
                dev.IpAddress = IPAddress.Parse("10.77.0.6");
                dev.MacAddr = new byte[] { 0, 0x80, 0x45, 1, 2, 3 };
                dev.Version = "1.00";
                main.SetDeviceStateOnProgressForm(ProgressForm.DeviceStates.NG, dev, "NG 7");

                // The list and count label are private fields, so they are read by reflection.
                ListView list = (ListView)typeof(ProgressFormExt).GetField("listVwDevice", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(ext);
                Label count = (Label)typeof(ProgressFormExt).GetField("lblDevCnt", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(ext);
                Assert.Equal(2, list.Items.Count);
                foreach (ListViewItem row in list.Items)
                {
                    bool failed = "10.77.0.6" == row.SubItems[(int)ProgressFormExt.DeviceListColumn.IPv4Addr].Text;
                    // The row's image index is the state's enum value: NG for the failed row, Wait
                    // for the other.
                    Assert.Equal((int)(failed ? ProgressForm.DeviceStates.NG : ProgressForm.DeviceStates.Wait), row.ImageIndex);
                    Assert.Equal(failed ? "NG 7" : "", row.SubItems[(int)ProgressFormExt.DeviceListColumn.ErrDetail].Text);
                    Assert.Equal(failed ? "00-80-45-01-02-03" : "", row.SubItems[(int)ProgressFormExt.DeviceListColumn.MacAddress].Text);
                }
                Assert.Equal("1 / 2", count.Text);
                main.HideProgressForm();
            }
        }

        [Fact]
        public void TreeNodeRemovedFreesItsKeyForANewNode()
        {
            using (TreeViewExt tree = new TreeViewExt())
            {
                // Nodes are keyed by the MAC-style string.
                TreeNodeExt node = tree.AddNode("00-80-45-01-02-03", "SW1");
                tree.RemoveNode(node);
                Assert.Null(tree.GetNode("00-80-45-01-02-03"));
                // Adding under the same key again succeeds because removing the node dropped its
                // key.
                Assert.NotNull(tree.AddNode("00-80-45-01-02-03", "SW1"));
            }
        }

        [Fact]
        public void ProgressFormRunsTheWorkerAndClosesWhenItIsDone()
        {
            using (CmnMainForm main = new CmnMainForm())
            {
                main.Show();
                string shownTitle = null;
                // The worker runs off the UI thread: it reads the title through Invoke, then fills
                // the bar and hides the form.
                Thread worker = new Thread(() =>
                {
                    main.Invoke((MethodInvoker)delegate { shownTitle = main.ProgressFormObj.Text; });
                    main.SetProgressBarPos(10000);
                    main.HideProgressForm();
                });
                // This overload starts the worker itself, after the form exists, which the
                // worker's title read relies on.
                main.ShowProgressForm(CmnDefine.ProgressFormStyle.Normal, 30001005, 30001006, worker, null);
                Assert.IsType<ProgressForm>(main.ProgressFormObj);

                DateTime limit = DateTime.Now.AddSeconds(20);
                // Messages are pumped while waiting, since the worker's Invoke needs the UI thread
                // free; 20 seconds caps the wait.
                while ((worker.ThreadState & ThreadState.Stopped) == 0 && DateTime.Now < limit)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
                Assert.Equal(SharedInstance.WordingCtrl.GetWord(30001005), shownTitle);
                // Hiding clears ProgressFormObj, and the main form is enabled again.
                Assert.Null(main.ProgressFormObj);
                Assert.True(main.Enabled);
            }
        }

        /// <summary>Pastes text into the box as Ctrl+V does: the clipboard, then WM_PASTE.</summary>
        static string Paste(TextBoxExt box, string clipboard)
        {
            // Cleared first so the result is only what the paste put in.
            box.Text = string.Empty;
            Clipboard.SetText(clipboard);
            // 0x0302 is WM_PASTE; the protected WndProc, called by reflection, runs the box's own
            // paste handling.
            Message m = Message.Create(box.Handle, 0x0302, IntPtr.Zero, IntPtr.Zero);
            typeof(TextBoxExt).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { m });
            return box.Text;
        }

        [Fact]
        public void PasteInAnyModeKeepsOnlyWhatTypingWouldTake()
        {
            using (Form form = new Form())
            using (TextBoxExt box = new TextBoxExt())
            {
                form.Controls.Add(box);
                form.Show();

                // EasySetup's camera title: any letters plus the listed symbols, so the HTML
                // characters, tab and line break are dropped as they are when typed.
                box.SetInputMode(TextBoxExt.InputModes.Any, " #()*+,-./:;?");
                // The limit of 16 is above every pasted result here, so truncation plays no part.
                box.MaxLength = 16;
                // The ampersand, angle brackets, tab and line break are dropped; letters, digits,
                // space and parentheses stay.
                Assert.Equal("Hall 1x(B)", Paste(box, "Hall 1&<x>\t(B)\r\n"));
                // Non-Latin letters pass as letters in this mode.
                Assert.Equal("入口 カメラ", Paste(box, "入口 カメラ"));

                // Outside limited mode only the characters the mode rejects get through.
                box.LimitedMode = false;
                // The same mode with no symbol list.
                box.SetInputMode(TextBoxExt.InputModes.Any);
                Assert.Equal(" !", Paste(box, "Door 2!"));
            }
        }

        [Fact]
        public void ProgressFormTellsTheCancelCallbackOfTheCloseCommandAndEscape()
        {
            using (CmnMainForm main = new CmnMainForm())
            {
                main.Show();
                // The Normal style with no worker, so nothing closes it but the test.
                main.ShowProgressForm(CmnDefine.ProgressFormStyle.Normal, 30001005, 30001006);
                List<DialogResult> canceled = new List<DialogResult>();
                main.SetProgressNoticeCanceledFormCallback(res => canceled.Add(res));
                ProgressForm progress = main.ProgressFormObj;

                // The close command (WM_SYSCOMMAND, SC_CLOSE) with closing disabled asks to cancel.
                Message close = Message.Create(progress.Handle, 0x0112, (IntPtr)0xF060, IntPtr.Zero);
                // Passed straight to the form's WndProc; the form stays open and visible, and the
                // close only reports Cancel to the callback.
                typeof(ProgressForm).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(progress, new object[] { close });
                Assert.Equal(new[] { DialogResult.Cancel }, canceled.ToArray());
                Assert.True(main.IsCancledProgressForm);
                Assert.False(progress.IsDisposed);
                Assert.True(progress.Visible);

                // So does Escape.
                typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(progress, new object[] { new KeyPressEventArgs((char)Keys.Escape) });
                // Escape adds a second Cancel and also leaves the form shown.
                Assert.Equal(new[] { DialogResult.Cancel, DialogResult.Cancel }, canceled.ToArray());
                Assert.True(progress.Visible);

                main.HideProgressForm();
                // Hiding the form does not call the cancel callback again.
                Assert.Equal(2, canceled.Count);
            }
        }
    }
}
