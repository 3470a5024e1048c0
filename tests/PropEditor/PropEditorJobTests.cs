/*
 * Drives the property editor through whole user jobs: each test builds an EditorRun with a chain
 * of expected windows and message boxes, each paired with an action. It then runs the chain and
 * checks what is left afterwards: values in MainApp.PropRec, files written, or the arguments
 * recorded by a launched tool. Private controls and click handlers are reached by name through
 * EditorRun.Field and EditorRun.Call. Later or BeginInvoke posts a click whose handler opens a
 * modal window, because a direct call would block the current step until that window closed. A
 * per-test temporary folder, made in the constructor and removed in Dispose, holds the files the
 * tests write.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.PropEditor;
using Xunit;

namespace AdminConsole.Tests.PropEditor
{
    /// <summary>The editor's jobs, each from its start as the launcher runs it.</summary>
    public class PropEditorJobTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own folder. The GUID in
        /// its N form (32 hex digits, no dashes) keeps repeated or parallel runs from sharing one.
        /// </summary>
        private readonly string m_dir = Path.Combine(Path.GetTempPath(), "h9-pe-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Made before any test body runs. The save test writes its files here, and the download
        /// test parks the real tool exe here.
        /// </summary>
        public PropEditorJobTests() { Directory.CreateDirectory(m_dir); }
        /// <summary>
        /// The delete is recursive, so the saved, copied and broken files the tests leave behind go
        /// with the folder.
        /// </summary>
        public void Dispose() { Directory.Delete(m_dir, true); }

        /// <summary>
        /// Returns the caption of control i in the first MenuSetupGroup on the form, which the
        /// tests use as the menu entry's name; for example, index 3 on HD600 reads Display.
        /// </summary>
        private static string MenuText(MainForm f, int i)
        {
            return EditorRun.All<MenuSetupGroup>(f)[0].Controls[i].Text;
        }

        /// <summary>
        /// Walks two private fields by name, the form's m_setupConsole and then its m_tabSetup. It
        /// looks them up afresh on every call, so the result reflects the menu shown at that
        /// moment, after any ChangeSelectMenu.
        /// </summary>
        private static TabControl Tabs(MainForm f)
        {
            return EditorRun.Field<TabControl>(EditorRun.Field<SetupMain>(f, "m_setupConsole"), "m_tabSetup");
        }

        [Fact]
        public void StartsWithTheDefaultFileOfTheDefaultModel()
        {
            // No model is chosen first, so the run starts on the launcher's default model and
            // file. Run's result is compared with MainRetCode.Ok once the form closes.
            int ret = new EditorRun()
                .Expect<MainForm>(f =>
                {
                    // The default device is ND400 v3.1x, loaded from its default file into the
                    // matching record class, with nothing marked as changed.
                    Assert.Equal("ND400", MainApp.DevInfo.ModelString);
                    Assert.Equal("v3.1x", MainApp.DevInfo.VersionString);
                    Assert.EndsWith("RecND400v31x.bin", MainApp.DevInfo.DefaultFile);
                    Assert.IsType<RecPropertiesNd4V31x>(MainApp.PropRec);
                    Assert.False(MainApp.PropRec.IsChanged);
                    // Nine menu entries, matching the menu indexes 0 to 8 that
                    // EveryPageOfAMenuOpensAndSaves walks for each model.
                    Assert.Equal(9, EditorRun.All<MenuSetupGroup>(f)[0].Controls.Count);
                    Assert.Equal("Basic", Tabs(f).TabPages[0].Text);
                    Assert.IsType<Lorvolin.Bus.AdminConsole.PropEditor.RecND400.PageRecBasBasicV30x>(Tabs(f).TabPages[0].Controls[0]);
                    // The words' standard font (a larger one leaves the 23-pixel buttons without their captions)
                    // and the words of the item lists
                    Assert.Equal(9f, f.Font.SizeInPoints);
                    Assert.Equal("Japanese", EditorRun.Field<ComboBoxExt>(Tabs(f).TabPages[0].Controls[0], "comboLanguage").Text);
                    // Closing the main form ends the chain, which is what lets Run return the exit
                    // code.
                    f.Close();
                })
                .Run();
            Assert.Equal((int)MainRetCode.Ok, ret);
        }

        [Fact]
        public void NewLoadsTheChosenModelWithItsMenus()
        {
            // MenuNew_Click is posted with Later rather than called, since it opens the modal
            // model dialog.
            new EditorRun()
                .Expect<MainForm>(f => EditorRun.Later(f, "MenuNew_Click"))
                .Expect<SelectModelVerForm>(d =>
                {
                    // SetInternalVal selects the combo item by the code cast from the enum, the
                    // same kind of value GetInternalVal reads back elsewhere.
                    EditorRun.Field<ComboBoxExt>(d, "comboModel").SetInternalVal((int)MngDeviceInfo.ModelCode.HD600);
                    EditorRun.Field<ComboBoxExt>(d, "comboVersion").SetInternalVal((int)MngDeviceInfo.VersionCode.Ver22x);
                    // The OK handler is called directly; the next step expects MainForm again,
                    // with PropRec now holding the chosen model's record.
                    EditorRun.Call(d, "btnOk_Click", d, EventArgs.Empty);
                })
                .Expect<MainForm>(f =>
                {
                    // The record class follows model and version: HD600 with v2.2x gives
                    // RecPropertiesHd600v22x.
                    Assert.IsType<RecPropertiesHd600v22x>(MainApp.PropRec);
                    Assert.Equal("HD600", EditorRun.All<DisplayModelVer>(f)[0].Controls[0].Text);
                    Assert.Equal("Display", MenuText(f, 3));
                    Assert.Equal(5, Tabs(f).TabPages.Count);
                    f.Close();
                })
                .Run();
        }

        [Fact]
        public void PageKeepsAChangeAndRefusesAValueOutOfRange()
        {
            // Filled in at the moment the page is left holding 8081, then checked once the run is
            // over.
            int port = 0;
            new EditorRun()
                .Expect<MainForm>(f =>
                {
                    // Server > Proxy
                    Assert.True(f.ChangeSelectMenu(5));
                    Tabs(f).SelectedIndex = 3;
                    TextBoxExt txtPort = EditorRun.Field<TextBoxExt>(Tabs(f).TabPages[3].Controls[0], "txtPortNum");
                    int shown = 0;
                    // Item 245 is what the port box shows on load, as the following assert checks
                    // against the box text.
                    MainApp.PropRec.GetValue(245, ref shown);
                    Assert.Equal(shown.ToString(), txtPort.Text);
                    txtPort.Text = "8081";
                    Tabs(f).SelectedIndex = 0;          // leaving the page keeps the value
                    // Reading item 245 after the tab switch shows whether leaving the page stored
                    // 8081 in the record; port is checked after the run.
                    MainApp.PropRec.GetValue(245, ref port);
                    Assert.True(MainApp.PropRec.IsChanged);
                    Tabs(f).SelectedIndex = 3;
                    // 70000 lies beyond 65535, the largest TCP port number, which is the
                    // out-of-range case named by the test.
                    EditorRun.Field<TextBoxExt>(Tabs(f).TabPages[3].Controls[0], "txtPortNum").Text = "70000";
                    // The tab switch is posted because its refusal raises a modal Error box, which
                    // the next step answers with OK.
                    f.BeginInvoke((MethodInvoker)(() => Tabs(f).SelectedIndex = 0));
                })
                .ExpectMessage("Error", DialogResult.OK)
                .Expect<MainForm>(f =>
                {
                    Assert.Equal(3, Tabs(f).SelectedIndex);   // the page with the bad value stays
                    // Putting back 8081 leaves a valid value on the page. IsChanged is then
                    // cleared, since the accepted change set it.
                    EditorRun.Field<TextBoxExt>(Tabs(f).TabPages[3].Controls[0], "txtPortNum").Text = "8081";
                    MainApp.PropRec.IsChanged = false;
                    f.Close();
                })
                .Run();
            Assert.Equal(8081, port);
            int kept = 0;
            // The record still holds 8081 after the run, so the refused 70000 never replaced it.
            MainApp.PropRec.GetValue(245, ref kept);
            Assert.Equal(8081, kept);
        }

        [Fact]
        public void SaveWritesTheNamedFileAndOpenReadsItBack()
        {
            // HD600 files carry the schedule section (program 2's resolution is item 126[1]) and the
            // records of the other values, here the SNMP community (298) typed on its page.
            string saved = null;
            // The same bytes as the saved file will be copied here under a name that breaks the
            // saved naming pattern, so any error on opening it comes from the name alone.
            string misfit = Path.Combine(m_dir, "setup.bin");
            string broken = null;
            int reread = -1;
            string community = null;
            new EditorRun()
                .Expect<MainForm>(f => EditorRun.Later(f, "MenuNew_Click"))
                .Expect<SelectModelVerForm>(d =>
                {
                    EditorRun.Field<ComboBoxExt>(d, "comboModel").SetInternalVal((int)MngDeviceInfo.ModelCode.HD600);
                    EditorRun.Field<ComboBoxExt>(d, "comboVersion").SetInternalVal((int)MngDeviceInfo.VersionCode.Ver22x);
                    EditorRun.Call(d, "btnOk_Click", d, EventArgs.Empty);
                })
                .Expect<MainForm>(f =>
                {
                    // Program 2's resolution is set to 2, to see that it survives the save and the
                    // reopen.
                    MainApp.PropRec.SetValue(126, 1, 2);
                    Assert.True(f.ChangeSelectMenu(6));
                    Tabs(f).SelectedIndex = 3;
                    EditorRun.Field<TextBoxExt>(Tabs(f).TabPages[3].Controls[0], "txtCommunity").Text = "site7";
                    // Posted, since Save opens the modal SaveDialogForm.
                    EditorRun.Later(f, "MenuSave_Click");
                })
                .Expect<SaveDialogForm>(d =>
                {
                    // The folder is set to the test folder before SaveFileName is read. saved
                    // therefore holds the name the dialog reports for this save, which is later
                    // checked with File.Exists.
                    EditorRun.Field<TextBox>(d, "txtFolder").Text = m_dir;
                    saved = d.SaveFileName;
                    EditorRun.Call(d, "btnSave_Click", d, EventArgs.Empty);
                })
                .Expect<MainForm>(f =>
                {
                    Assert.True(File.Exists(saved));
                    // Both values are cleared before reopening, so a 2 and "site7" read back
                    // afterwards can only have come from the file.
                    MainApp.PropRec.SetValue(126, 1, 0);
                    MainApp.PropRec.SetValue(298, string.Empty);
                    EditorRun.Later(f, "MenuOpen_Click");
                })
                .Expect(d => d.GetType().Name == "DialogForm", d => ChooseFile(d, saved))
                .Expect<MainForm>(f =>
                {
                    // Read right after Open; the values are compared with 2 and "site7" after the
                    // run.
                    MainApp.PropRec.GetValue(126, 1, ref reread);
                    MainApp.PropRec.GetValue(298, ref community);
                    // Identical content under a new name; the Error box expected next therefore
                    // comes from the name, not the bytes.
                    File.Copy(saved, misfit);
                    EditorRun.Later(f, "MenuOpen_Click");
                })
                .Expect(d => d.GetType().Name == "DialogForm", d => ChooseFile(d, misfit))
                .ExpectMessage("Error", DialogResult.OK)
                .Expect<MainForm>(f =>
                {
                    // A name in the saved pattern but with _v225 in place of _v22x, holding only
                    // 16 zero bytes; Open must answer it with an Error box as well.
                    broken = Path.Combine(m_dir, Path.GetFileName(saved).Replace("_v22x", "_v225"));
                    File.WriteAllBytes(broken, new byte[16]);
                    EditorRun.Later(f, "MenuOpen_Click");
                })
                .Expect(d => d.GetType().Name == "DialogForm", d => ChooseFile(d, broken))
                .ExpectMessage("Error", DialogResult.OK)
                .Expect<MainForm>(f => f.Close())
                .Run();
            // The saved name is HD616_, then the record's address from GetIpAddr, then _v22x.bin.
            // The prefix is HD616, not the HD600 string shown in the menus.
            Assert.Equal("HD616_" + MainApp.PropRec.GetIpAddr() + "_v22x.bin", Path.GetFileName(saved));
            Assert.Equal(2, reread);
            Assert.Equal("site7", community);
        }

        /// <summary>Types a path into Mono's file dialog and presses its default button.</summary>
        private static void ChooseFile(Form dialog, string path)
        {
            // Takes the first visible ComboBox with the editable DropDown style as the file name
            // box. First throws if there is none, which fails the test.
            ComboBox name = EditorRun.All<ComboBox>(dialog).First(c => c.Visible && c.DropDownStyle == ComboBoxStyle.DropDown);
            name.Text = path;
            ((Button)dialog.AcceptButton).PerformClick();
        }

        [Fact]
        public void DownloadClosesTheEditorAndStartsPropDownload()
        {
            string exe = Path.Combine(SharedInstance.DataPath, "PropDownload.exe");
            string args = Path.ChangeExtension(exe, ".args");
            string real = Path.Combine(m_dir, "PropDownload.exe");
            if (File.Exists(exe)) File.Move(exe, real);
            try
            {
                // An args file left by an earlier run would end the wait below at once, so it is
                // removed first.
                File.Delete(args);
                MakeToolStandIn(exe);
                int ret = new EditorRun()
                    .Expect<MainForm>(f => EditorRun.Later(f, "MenuDownload_Click"))
                    .Run();
                // Download ends the editor with the normal return code; the tool then runs as a
                // separate process.
                Assert.Equal((int)MainRetCode.Ok, ret);
                // The tool runs on its own, so the test polls up to 100 times at 100 ms, about 10
                // seconds at most, for the args file.
                for (int i = 0; i < 100 && !File.Exists(args); i++) System.Threading.Thread.Sleep(100);
                Assert.Equal("False ENG", File.ReadAllText(args));
            }
            finally
            {
                File.Delete(exe);
                File.Delete(args);
                if (File.Exists(real)) File.Move(real, exe);
            }
        }

        /// <summary>A tool exe beside the editor that records its command line and exits.</summary>
        private static void MakeToolStandIn(string exe)
        {
            // CodeDom compiles the small program straight to an exe at the tool's own path.
            CompilerParameters p = new CompilerParameters { GenerateExecutable = true, OutputAssembly = exe };
            // The program writes its space-joined arguments to its own path with the extension
            // changed to .args, which is the file the test waits for.
            string src = "class P { static void Main(string[] a) { System.IO.File.WriteAllText(System.IO.Path.ChangeExtension(typeof(P).Assembly.Location, \".args\"), string.Join(\" \", a)); } }";
            CompilerResults r = CodeDomProvider.CreateProvider("CSharp").CompileAssemblyFromSource(p, src);
            // A compile error fails the test here, rather than later as a missing args file.
            Assert.False(r.Errors.HasErrors);
        }

        [Fact]
        public void TimetableDialogEditsACopyAndHandsItBackOnOk()
        {
            // The start values differ (-1 and -2), so if neither is ever set the final equality
            // check fails.
            int chosen = -1;
            int written = -2;
            bool changed = false;
            new EditorRun()
                .Expect<MainForm>(f =>
                {
                    Assert.True(f.ChangeSelectMenu(3));      // Schedule > Timetable
                    Control page = Tabs(f).TabPages[0].Controls[0];
                    ListView days = EditorRun.All<ListView>(page)[0];
                    days.Items[0].Selected = true;
                    // Posted, so the modal timetable dialog opens after this step returns.
                    f.BeginInvoke((MethodInvoker)(() => EditorRun.Call(page, "btnEdit_Click", page, EventArgs.Empty)));
                })
                .Expect<Lorvolin.Bus.AdminConsole.PropEditor.RecND400.SchTimeTblForm>(d =>
                {
                    // Takes the first row's program combo from the dialog's m_timeTblCtrls. The
                    // last item is picked and its code is read back with GetInternalVal.
                    ComboBoxExt program = EditorRun.Field<Lorvolin.Bus.AdminConsole.PropEditor.RecND400.TimeTblItemInfo[]>(d, "m_timeTblCtrls")[0].ComboPgm;
                    program.SelectedIndex = program.Items.Count - 1;
                    chosen = program.GetInternalVal();
                    int before = 0;
                    // Item 112 at indexes 0, 0 holds the record's value before the save; the
                    // assert makes sure the pick is a real change.
                    MainApp.PropRec.GetValue(112, 0, 0, ref before);
                    Assert.NotEqual(before, chosen);
                    // The record is only compared after Save: item 112 must equal the chosen code
                    // and IsChanged must be set.
                    EditorRun.Call(d, "btnSave_Click", d, EventArgs.Empty);
                })
                .Expect<MainForm>(f =>
                {
                    MainApp.PropRec.GetValue(112, 0, 0, ref written);
                    changed = MainApp.PropRec.IsChanged;
                    MainApp.PropRec.IsChanged = false;
                    f.Close();
                })
                .Run();
            Assert.Equal(chosen, written);
            Assert.True(changed);
        }

        /// <summary>A program edit whose save is refused (a stored post time off the list) and then cancelled
        /// leaves the pre time as it was.</summary>
        [Fact]
        public void ProgramEditCancelledAfterARefusedSaveKeepsThePreTime()
        {
            // Both start at -1: pg is replaced by the dialog's program code, and preTime by item
            // 135 read at the end.
            int pg = -1;
            int preTime = -1;
            new EditorRun()
                .Expect<MainForm>(f =>
                {
                    Assert.True(f.ChangeSelectMenu(3));      // Schedule > Timetable
                    Control page = Tabs(f).TabPages[0].Controls[0];
                    EditorRun.All<ListView>(page)[0].Items[0].Selected = true;
                    f.BeginInvoke((MethodInvoker)(() => EditorRun.Call(page, "btnEdit_Click", page, EventArgs.Empty)));
                })
                .Expect<Lorvolin.Bus.AdminConsole.PropEditor.RecND400.SchTimeTblForm>(d =>
                {
                    // The program selected in comboPgSet; items 138 and 135 are written and read
                    // at this index.
                    pg = EditorRun.Field<ComboBoxExt>(d, "comboPgSet").GetInternalVal();
                    // Writing 45 to item 138 for that program creates the stored post time that
                    // makes the later save fail.
                    MainApp.PropRec.SetValue(138, pg, 0, 45);
                    d.BeginInvoke((MethodInvoker)(() => EditorRun.Call(d, "btnPgDisplay_Click", d, EventArgs.Empty)));
                })
                .Expect<Lorvolin.Bus.AdminConsole.PropEditor.RecND400.SchProgramListForm>(d =>
                {
                    // Selects the row whose Tag is 0 rather than the first row. First throws if no
                    // row carries that tag.
                    EditorRun.All<ListView>(d)[0].Items.Cast<ListViewItem>().First(i => 0 == (int)i.Tag).Selected = true;
                    d.BeginInvoke((MethodInvoker)(() => EditorRun.Call(d, "btnEdit_Click", d, EventArgs.Empty)));
                })
                .Expect<Lorvolin.Bus.AdminConsole.PropEditor.RecND400.SchProgramEditForm>(d =>
                {
                    // The pre time is changed to 10 before the refused save, so a 0 found at the
                    // end shows that the cancel dropped the change.
                    EditorRun.Field<ComboBoxExt>(d, "comboPreRecTime").SetInternalVal(10);
                    // Posted, since the refusal shows a modal Error box that the next step
                    // answers.
                    d.BeginInvoke((MethodInvoker)(() => EditorRun.Call(d, "btnSave_Click", d, EventArgs.Empty)));
                })
                .ExpectMessage("Error", DialogResult.OK)
                .Expect<Lorvolin.Bus.AdminConsole.PropEditor.RecND400.SchProgramEditForm>(d => EditorRun.Call(d, "btnCancel_Click", d, EventArgs.Empty))
                .Expect<Lorvolin.Bus.AdminConsole.PropEditor.RecND400.SchProgramListForm>(d => d.Close())
                .Expect<Lorvolin.Bus.AdminConsole.PropEditor.RecND400.SchTimeTblForm>(d => d.Close())
                .Expect<MainForm>(f =>
                {
                    // Item 135 at the same program index; the test expects 0, the value it had
                    // before the edit.
                    MainApp.PropRec.GetValue(135, pg, 0, ref preTime);
                    MainApp.PropRec.IsChanged = false;
                    f.Close();
                })
                .Run();
            Assert.Equal(0, preTime);
        }

        /// <summary>ND400 v2.0x: the DDNS page, the port forwarding dialog and a new summer time period.</summary>
        [Fact]
        public void OlderNd400DdnsPortForwardingAndSummerTimeWork()
        {
            string host = null;
            int year = 0;
            new EditorRun()
                .Expect<MainForm>(f => EditorRun.Later(f, "MenuNew_Click"))
                .Expect<SelectModelVerForm>(d =>
                {
                    // Only the version is set, so the model stays at the default, which the start
                    // test shows to be ND400.
                    EditorRun.Field<ComboBoxExt>(d, "comboVersion").SetInternalVal((int)MngDeviceInfo.VersionCode.Ver20x);
                    EditorRun.Call(d, "btnOk_Click", d, EventArgs.Empty);
                })
                .Expect<MainForm>(f =>
                {
                    Assert.True(f.ChangeSelectMenu(6));     // Network > DDNS, then Basic
                    Tabs(f).SelectedIndex = 1;
                    // The host name is checked after the run through item 294.
                    EditorRun.Field<TextBoxExt>(Tabs(f).TabPages[1].Controls[0], "txtHostName").Text = "dd.example.com";
                    Tabs(f).SelectedIndex = 0;
                    Control page = Tabs(f).TabPages[0].Controls[0];
                    f.BeginInvoke((MethodInvoker)(() => EditorRun.Call(page, "btnPortForwarding_Click", page, EventArgs.Empty)));
                })
                .Expect<Lorvolin.Bus.AdminConsole.PropEditor.RecND400.PortForwardingForm>(d =>
                {
                    // The port forwarding dialog has one camera number box for each of 64 cameras
                    // on this model.
                    Assert.Equal(64, d.TxtNumCam.Length);
                    d.Close();
                })
                .Expect<MainForm>(f =>
                {
                    Assert.True(f.ChangeSelectMenu(0));     // Basic > Time & date
                    Tabs(f).SelectedIndex = 1;
                    Control page = Tabs(f).TabPages[1].Controls[0];
                    f.BeginInvoke((MethodInvoker)(() => EditorRun.Call(page, "btnAddSummerTime_Click", page, EventArgs.Empty)));
                })
                .Expect<Lorvolin.Bus.AdminConsole.PropEditor.RecND400.SumTimeForm>(d =>
                {
                    // Both dates fall in 2030, so item 26 at index 0 is expected to hold 2030
                    // afterwards.
                    EditorRun.Field<DateTimePicker>(d, "dateTimeIn").Value = new DateTime(2030, 3, 30);
                    EditorRun.Field<DateTimePicker>(d, "dateTimeOut").Value = new DateTime(2030, 10, 26);
                    EditorRun.Call(d, "btnSave_Click", d, EventArgs.Empty);
                })
                .Expect<MainForm>(f =>
                {
                    // Read after all dialogs have closed, so the checks cover what the pages and
                    // dialogs wrote back to the record.
                    MainApp.PropRec.GetValue(294, ref host);
                    MainApp.PropRec.GetValue(26, 0, ref year);
                    MainApp.PropRec.IsChanged = false;
                    f.Close();
                })
                .Run();
            Assert.Equal("dd.example.com", host);
            Assert.Equal(2030, year);
        }

        /// <summary>Network cameras: a J and a K camera registered in the dialog (then on to its page of cameras 17-32)
        /// are listed and come back into it.</summary>
        [Fact]
        public void RegisteredCamerasKeepMakerModelAndCompression()
        {
            var listed = new System.Collections.Generic.List<string>();
            int model = 0;
            new EditorRun()
                .Expect<MainForm>(f =>
                {
                    // On the default model, menu 4's first page has the Edit button that opens
                    // CamRegistForm.
                    Assert.True(f.ChangeSelectMenu(4));
                    Control page = Tabs(f).TabPages[0].Controls[0];
                    f.BeginInvoke((MethodInvoker)(() => EditorRun.Call(page, "btnEdit_Click", page, EventArgs.Empty)));
                })
                .Expect<Lorvolin.Bus.AdminConsole.PropEditor.RecND400.CamRegistForm>(d =>
                {
                    // The dialog keeps one FormItemInfo per row; rows 0 and 1 receive the two
                    // cameras.
                    var rows = EditorRun.Field<Lorvolin.Bus.AdminConsole.PropEditor.RecND400.FormItemInfo[]>(d, "m_FormItemInfos");
                    for (int i = 0; i < 2; i++)
                    {
                        rows[i].ComboMaker.SetInternalVal(1 + i);       // Maker 1: J-1, Maker 2: K-1
                        // Model code 1 + 2 * i gives 1 for row 0 and 3 for row 1; the reopened
                        // dialog must show 3 in row 1.
                        rows[i].ComboModel.SetInternalVal(1 + 2 * i);
                        rows[i].ComboComp.SetInternalVal(1);
                        rows[i].TxtAddr.Text = "10.77.0." + (5 + i);
                    }
                    // Calls link label 1's handler with null event args to move to the next page
                    // before saving, so the save must still keep the rows entered earlier.
                    EditorRun.Call(d, "ClickedLinkLabel", EditorRun.Field<LinkLabel[]>(d, "m_LnkLabels")[1], null);
                    EditorRun.Call(d, "btnSave_Click", d, EventArgs.Empty);
                })
                .Expect<MainForm>(f =>
                {
                    Control page = Tabs(f).TabPages[0].Controls[0];
                    foreach (ListViewItem item in EditorRun.All<ListView>(page)[0].Items)
                    {
                        // Sub-items 1 to 3 are joined with spaces into the strings checked after
                        // the run, such as "Maker 1 J-1 JPEG".
                        listed.Add(item.SubItems[1].Text + " " + item.SubItems[2].Text + " " + item.SubItems[3].Text);
                    }
                    f.BeginInvoke((MethodInvoker)(() => EditorRun.Call(page, "btnEdit_Click", page, EventArgs.Empty)));
                })
                .Expect<Lorvolin.Bus.AdminConsole.PropEditor.RecND400.CamRegistForm>(d =>
                {
                    // Row 1 after reopening; the expected 3 is the model code given to it above.
                    model = EditorRun.Field<Lorvolin.Bus.AdminConsole.PropEditor.RecND400.FormItemInfo[]>(d, "m_FormItemInfos")[1].ComboModel.GetInternalVal();
                    d.Close();
                })
                .Expect<MainForm>(f =>
                {
                    MainApp.PropRec.IsChanged = false;
                    f.Close();
                })
                .Run();
            // Compression code 1, set on both rows, is listed as JPEG.
            Assert.Equal(new[] { "Maker 1 J-1 JPEG", "Maker 2 K-1 JPEG" }, listed);
            Assert.Equal(3, model);
        }

        /// <summary>HD600 v2.2x: deleting the host in slot 0 of hosts in slots 0, 2 and 3 keeps the other two, still enabled.</summary>
        [Fact]
        public void Hd600HostDeleteAcrossGapsKeepsTheOtherHostsEnabled()
        {
            var hosts = new System.Collections.Generic.List<string>();
            var enabled = new System.Collections.Generic.List<bool>();
            new EditorRun()
                .Expect<MainForm>(f => EditorRun.Later(f, "MenuNew_Click"))
                .Expect<SelectModelVerForm>(d =>
                {
                    EditorRun.Field<ComboBoxExt>(d, "comboModel").SetInternalVal((int)MngDeviceInfo.ModelCode.HD600);
                    EditorRun.Field<ComboBoxExt>(d, "comboVersion").SetInternalVal((int)MngDeviceInfo.VersionCode.Ver22x);
                    EditorRun.Call(d, "btnOk_Click", d, EventArgs.Empty);
                })
                .Expect<MainForm>(f =>
                {
                    int slots = 0;
                    // The array length is read from the record, and every slot of item 367 is
                    // erased so that only the three hosts written below exist.
                    MainApp.PropRec.GetArrayLength(367, ref slots);
                    for (int i = 0; i < slots; i++) MainApp.PropRec.Erase(367, i);
                    foreach (int slot in new[] { 0, 2, 3 })
                    {
                        // Slot s gets 10.0.0.(s + 1): slots 0, 2 and 3 give .1, .3 and .4, leaving
                        // slot 1 as a gap.
                        MainApp.PropRec.SetValue(357, slot, "10.0.0." + (slot + 1));
                        // Item 360 is the per-slot flag read back as enabled at the end; item 361
                        // is set to 1 for each slot.
                        MainApp.PropRec.SetValue(360, slot, true);
                        MainApp.PropRec.SetValue(361, slot, 1);
                    }
                    int menu = Array.IndexOf(MainApp.DevInfo.ListMenuIds, 3201008);     // User > Host
                    Assert.True(f.ChangeSelectMenu(menu));
                    // The tab is found by its id in the menu's tab id list rather than by a fixed
                    // index.
                    Tabs(f).SelectedIndex = Array.IndexOf(MainApp.DevInfo.ListMenuTabIds[menu], 3202020);
                    Control page = Tabs(f).SelectedTab.Controls[0];
                    Assert.IsType<Lorvolin.Bus.AdminConsole.PropEditor.RecHD600.PageRecUsrHost>(page);
                    EditorRun.All<ListView>(page)[0].Items.Cast<ListViewItem>().First(i => 0 == (int)i.Tag).Selected = true;
                    // Delete asks for confirmation in a modal box, answered Yes in the next step.
                    f.BeginInvoke((MethodInvoker)(() => EditorRun.Call(page, "btnDel_Click", page, EventArgs.Empty)));
                })
                .ExpectMessage("Confirmation", DialogResult.Yes)
                .Expect<MainForm>(f =>
                {
                    foreach (ListViewItem item in EditorRun.All<ListView>(Tabs(f).SelectedTab.Controls[0])[0].Items)
                    {
                        // Rows with empty host text are skipped, so only stored hosts are
                        // collected.
                        if (string.IsNullOrEmpty(item.SubItems[1].Text)) continue;
                        bool on = false;
                        // The enabled flag comes from the record at the row's Tag, the slot that
                        // row shows.
                        MainApp.PropRec.GetValue(360, (int)item.Tag, ref on);
                        hosts.Add(item.SubItems[1].Text);
                        enabled.Add(on);
                    }
                    MainApp.PropRec.IsChanged = false;
                    f.Close();
                })
                .Run();
            Assert.Equal(new[] { "10.0.0.3", "10.0.0.4" }, hosts);
            Assert.Equal(new[] { true, true }, enabled);
        }

        /// <summary>Each page of a menu shows the file's values and saves them unchanged (ND400 V3.1x and HD600 v2.2x).</summary>
        [Theory]
        [InlineData(false, 0)][InlineData(false, 1)][InlineData(false, 2)][InlineData(false, 3)][InlineData(false, 4)]
        [InlineData(false, 5)][InlineData(false, 6)][InlineData(false, 7)][InlineData(false, 8)]
        [InlineData(true, 0)][InlineData(true, 1)][InlineData(true, 2)][InlineData(true, 3)][InlineData(true, 4)]
        [InlineData(true, 5)][InlineData(true, 6)][InlineData(true, 7)][InlineData(true, 8)]
        public void EveryPageOfAMenuOpensAndSaves(bool hd600, int menu)
        {
            // Failures are collected rather than asserted one by one, so a single run reports
            // every failing page. The same list is also handed to the run as Messages.
            var failed = new System.Collections.Generic.List<string>();
            var run = new EditorRun { Messages = failed };
            // For HD600, the model switch comes first; otherwise the default ND400 v3.1x file
            // stays loaded.
            if (hd600)
            {
                run.Expect<MainForm>(f => EditorRun.Later(f, "MenuNew_Click"))
                   .Expect<SelectModelVerForm>(d =>
                   {
                       EditorRun.Field<ComboBoxExt>(d, "comboModel").SetInternalVal((int)MngDeviceInfo.ModelCode.HD600);
                       EditorRun.Field<ComboBoxExt>(d, "comboVersion").SetInternalVal((int)MngDeviceInfo.VersionCode.Ver22x);
                       EditorRun.Call(d, "btnOk_Click", d, EventArgs.Empty);
                   });
            }
            run.Expect<MainForm>(f =>
            {
                try
                {
                    Assert.True(f.ChangeSelectMenu(menu));
                    for (int t = 0; t < Tabs(f).TabPages.Count; t++)
                    {
                        // The failure label is the model string, a space, the menu caption, a
                        // slash and the tab caption.
                        string name = MainApp.DevInfo.ModelString + " " + MenuText(f, menu) + "/" + Tabs(f).TabPages[t].Text;
                        // The tab is selected before its page is inspected and saved, as a user
                        // would open it.
                        Tabs(f).SelectedIndex = t;
                        // The HD600 Cascade page is not in the code (README): its tab stays empty.
                        if (0 == Tabs(f).TabPages[t].Controls.Count) { if ("Cascade" != Tabs(f).TabPages[t].Text) failed.Add(name + ": no page"); }
                        else if (!((CommonPageSetup)Tabs(f).TabPages[t].Controls[0]).SaveProperties()) failed.Add(name + ": not saved");
                    }
                }
                catch (Exception e) { failed.Add((e.InnerException ?? e).ToString()); }
                // Runs whether or not the loop threw, since the catch above swallows the
                // exception.
                MainApp.PropRec.IsChanged = false;
                // A page that throws while loading leaves the window without its handle under Mono.
                if (f.IsHandleCreated) f.Close();
                else Application.ExitThread();
            });
            run.Run();
            // The assert message joins every collected failure, so one failing case lists them
            // all.
            Assert.True(0 == failed.Count, string.Join("\n", failed));
        }
    }
}
