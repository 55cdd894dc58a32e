/*
 * Drives FormMain's ribbon handlers and its pages by reflection in the test process and checks
 * what ends up in VelratiaContext, on the tab pages and on disk. Dialogs answers the modal forms
 * the handlers open, one queued answer per window. Field, Call and Click reach private members by
 * name, and Press, Enter and FileName build the answers. Each instance works in its own temporary
 * folder, and Dispose removes it together with the context, PATH and decimal-separator state a
 * test may change. Host commands are replaced by logging shell scripts first on PATH, and the
 * settings test runs the whole program twice in an AppDomain of its own.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraTab;
using ObveZo.Controls;
using ObveZo.Domain.Helpers;
using ObveZo.Forms;
using PelleTix;
using SelectVelratia.Domain.Entities;
using SelectVelratia.Domain.Enums;
using SelectVelratia.Domain.Model;
using SelectVelratia.Domain.Services;
using Xunit;

namespace ObveZo.Tests;

// The project, output and other ribbon jobs, each started from its FormMain handler (behind the
// licence lock) or its page. The dialogs they open (Mono's file dialogs and message boxes are forms
// too) are answered by Dialogs.
public class ProjectTests : IDisposable
{
    /// <summary>
    /// A unique folder per test instance, so tests never share files.
    /// </summary>
    readonly string dir = Path.Combine(Path.GetTempPath(), "obvezo-tests-" + Guid.NewGuid().ToString("N"));
    /// <summary>
    /// PATH as it was at construction, which Dispose puts back after HostProgram prepends the
    /// folder.
    /// </summary>
    readonly string path = Environment.GetEnvironmentVariable("PATH");

    public ProjectTests()
    {
        // Relative files such as changelog.txt are written to and read from the test assembly's
        // folder.
        Environment.CurrentDirectory = Path.GetDirectoryName(typeof(ProjectTests).Assembly.Location);
        // Loads the default currency table into the static context for the forms each test builds.
        VelratiaContext.SetCurrencies(CurrencyTable.Default());
        Directory.CreateDirectory(dir);
    }

    // TextValueHelper keeps the decimal separator of the culture it first reads; the program reads
    // it under FormMain's sv-SE, while other tests may have left it at another culture's.
    static void ForgetDecimalSeparator() =>
        typeof(TextValueHelper).GetField("_numberDecimalSeparator", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);

    /// <summary>
    /// Undoes each piece of static state the tests change, then deletes the folder with everything
    /// written into it.
    /// </summary>
    public void Dispose()
    {
        ForgetDecimalSeparator();
        VelratiaContext.SetProjectName("");
        VelratiaContext.SetCustomer("");
        VelratiaContext.SetCurrentCubicmeter(UnitCubicmeterType.CubicmeterPerSecond);
        Environment.SetEnvironmentVariable("PATH", path);
        Directory.Delete(dir, true);
    }

    /// <summary>
    /// Answers each modal window, as it opens, with the next answer, run after the timer's tick so
    /// that a window the answer opens is answered too. A window without an answer is closed, and
    /// one still open 5 s after the last answer is closed, so no test can hang.
    /// </summary>
    sealed class Dialogs : IDisposable
    {
        /// <summary>
        /// Answers in the order the windows appear; once the queue is empty, further windows are
        /// just closed.
        /// </summary>
        readonly Queue<Action<Form>> answers;
        /// <summary>
        /// Forms already taken, so a later tick does not answer the same window again while its
        /// answer is still pending.
        /// </summary>
        readonly HashSet<Form> answered = new HashSet<Form>();
        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread, which the modal loop keeps pumping
        /// while a dialog is open.
        /// </summary>
        readonly Timer timer = new Timer { Interval = 50 };
        /// <summary>
        /// Ticks with an open modal window and nothing new to answer; at 50 ms each, more than 100
        /// is the 5 s timeout.
        /// </summary>
        int idle;
        /// <summary>
        /// The first exception from an answer, rethrown from Dispose.
        /// </summary>
        Exception error;
        /// <summary>
        /// Type names of the answered forms in order, plus timeout notes; tests compare it with the
        /// windows they expect.
        /// </summary>
        public readonly List<string> Seen = new List<string>();

        public Dialogs(params Action<Form>[] answers)
        {
            this.answers = new Queue<Action<Form>>(answers);
            timer.Tick += Tick;
            timer.Start();
        }

        void Tick(object sender, EventArgs e)
        {
            // Only modal, visible forms count, so the main window and hidden dialogs are ignored.
            var open = Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList();
            var form = open.FirstOrDefault(f => !answered.Contains(f));
            if (form == null)
            {
                // The counter only grows while a modal window is open; with none open it is left
                // alone and nothing is closed.
                if (open.Count > 0 && ++idle > 100)
                    open.ForEach(f => { Seen.Add("closed by timeout: " + f.Text); f.Close(); });
                return;
            }
            idle = 0;
            answered.Add(form);
            // A file dialog's window comes back at the dialog's next ShowDialog.
            EventHandler hidden = null;
            // The handler unhooks itself on the first hide, so repeated shows of a reused dialog
            // do not stack handlers.
            hidden = (s, a) => { if (!form.Visible) { answered.Remove(form); form.VisibleChanged -= hidden; } };
            form.VisibleChanged += hidden;
            Seen.Add(form.GetType().Name);
            // The default answer closes the window, as a cancel would.
            var answer = answers.Count > 0 ? answers.Dequeue() : f => f.Close();
            // BeginInvoke posts the answer so that Tick returns first and the timer keeps running
            // while the answer runs.
            form.BeginInvoke(new Action(() =>
            {
                // A failing answer closes its form so the blocked ShowDialog returns; only the
                // first error is kept.
                try { answer(form); }
                catch (Exception ex) { error = error ?? ex; form.Close(); }
            }));
        }

        public void Dispose()
        {
            timer.Dispose();
            // Throwing here fails the test at the end of its using block, with the windows seen so
            // far in the message.
            if (error != null) throw new InvalidOperationException("A dialog answer failed: " + string.Join(", ", Seen), error);
        }
    }

    /// <summary>
    /// Looks for a control with that name anywhere in the form, otherwise for a direct child button
    /// with that text, which is how 'Yes' and 'No' are pressed in message boxes.
    /// </summary>
    static Action<Form> Press(string button) => f =>
        ((Button)(f.Controls.Find(button, true).FirstOrDefault() ?? f.Controls.OfType<Button>().First(b => b.Text == button))).PerformClick();

    /// <summary>
    /// Types into the named box, then presses the button.
    /// </summary>
    static Action<Form> Enter(string box, string text, string button) => f => { f.Controls.Find(box, true)[0].Text = text; Press(button)(f); };

    /// <summary>Types the path into a file dialog's name box and presses Open or Save.</summary>
    static Action<Form> FileName(string path) => f =>
    {
        // The name box is the combo box whose exact type is ComboBox and whose style is DropDown,
        // which leaves out derived and list-only combo boxes.
        f.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
        ((Button)f.AcceptButton).PerformClick();
    };

    /// <summary>
    /// Reads a public or private instance field of the runtime type; an unknown name yields a null
    /// FieldInfo and a NullReferenceException.
    /// </summary>
    static T Field<T>(object o, string name) =>
        (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);

    /// <summary>
    /// Exceptions from the called method come back wrapped in a TargetInvocationException.
    /// </summary>
    static object Call(object o, string method, params object[] args) =>
        o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args);

    /// <summary>
    /// Calls a ribbon handler as the ribbon would, with the named BarItem in the event args.
    /// </summary>
    static void Click(FormMain form, string handler, string item) => Call(form, handler, form, new ItemClickEventArgs(Field<BarItem>(form, item)));

    static void AddTab(FormMain form) => Click(form, "addCalculation_Clicked", "barButtonItem5");

    /// <summary>
    /// A list snapshot of the tab pages in display order, unaffected by later additions or closes.
    /// </summary>
    static List<XtraTabPage> Pages(FormMain form) => Field<XtraTabControl>(form, "xtraTabControl1").TabPages.ToList();

    /// <summary>
    /// Single throws when a page holds no CalculationControl or more than one.
    /// </summary>
    static CalculationControl Calc(XtraTabPage page) => page.Controls.OfType<CalculationControl>().Single();

    /// <summary>
    /// JSON text serves as a deep-equality check for models.
    /// </summary>
    static string Json(object o) => new JsonConverter().ExportToJson(o);

    /// <summary>
    /// Captions are the translated 'calculation' phrase followed by the number with no space, so
    /// Tab(2) is that phrase plus '2'.
    /// </summary>
    static string Tab(int n) => TranslationService.GetPhrase("calculation") + n;

    /// <summary>Puts first on PATH a stand-in for a host program that logs its arguments.</summary>
    string HostProgram(string name)
    {
        var log = Path.Combine(dir, name + ".log");
        // The script appends its arguments as one line to the log; the log path is single-quoted
        // for the shell.
        File.WriteAllText(Path.Combine(dir, name), "#!/bin/sh\necho \"$@\" >> '" + log + "'\n");
        // Waiting for chmod makes the script executable before the program can run it.
        Process.Start(new ProcessStartInfo("chmod", "+x " + name) { WorkingDirectory = dir, UseShellExecute = false }).WaitForExit();
        // The colon separator is the Unix PATH form; Dispose restores the old value.
        Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
        return log;
    }

    static string WaitForFile(string file)
    {
        // Polls up to 100 times at 50 ms, about 5 s; if the file never appears, ReadAllText throws
        // and the test fails.
        for (int i = 0; i < 100 && !File.Exists(file); i++) System.Threading.Thread.Sleep(50);
        return File.ReadAllText(file);
    }

    [Fact]
    public void NewProjectAndUpdateProjectInfoSetTitleAndContext()
    {
        using var form = new FormMain();
        // Types the name into NewProjectForm and presses Create.
        using (new Dialogs(Enter("txtProjectName", "Bygg 1", "btnCreate")))
            Click(form, "newProject_Clicked", "barButtonItem1");
        Assert.Equal("Bygg 1", form.Text);
        Assert.Equal("Bygg 1", VelratiaContext.GetProjectName());

        // An unsaved tab asks; Yes replaces the tabs with one fresh calculation.
        var first = Calc(Pages(form).Single());
        // A dirty tab makes the new-project flow ask for confirmation after the name form.
        first.IsDirty = true;
        using (var d = new Dialogs(Press("btnCreate"), Press("Yes")))
        {
            Click(form, "newProject_Clicked", "barButtonItem1");
            Assert.Equal(new[] { "NewProjectForm", "MessageBoxForm" }, d.Seen);
        }
        // Pressing Create without typing keeps the default name, the translated 'new_project'
        // phrase.
        Assert.Equal(TranslationService.GetPhrase("new_project"), VelratiaContext.GetProjectName());
        Assert.NotSame(first, Calc(Pages(form).Single()));
        Assert.Equal(Tab(1), Pages(form).Single().Text);

        // The update form gets both a customer and a new name before Create.
        using (new Dialogs(f => { f.Controls.Find("txtCustomer", true)[0].Text = "Kund AB"; Enter("txtProjectName", "Bygg 2", "btnCreate")(f); }))
            Click(form, "bbiUpdateProjectInfo_ItemClick", "bbiUpdateProjectInfo");
        Assert.Equal("Bygg 2", form.Text);
        Assert.Equal("Kund AB", VelratiaContext.GetCustomer());
    }

    [Fact]
    public void TabsAreAddedCopiedAndClosed()
    {
        using var form = new FormMain();
        AddTab(form);
        AddTab(form);
        var original = Pages(form)[1];
        Calc(original).ViewModel.DomainModel.Input.AirStatesWinter.SupplyAirIn.Temperature = -20;
        // The '*' suffix is the unsaved mark in a caption.
        original.Text += "*";

        Click(form, "bbiCopy_ItemClick", "bbiCopy");
        var copy = Pages(form)[2];
        // The copy is captioned after the second tab without its '*', and its model is a separate
        // object carrying the changed temperature.
        Assert.Equal(Tab(2) + " " + TranslationService.GetPhrase("dash_copy"), copy.Text);
        Assert.True(copy.Visible);
        Assert.NotSame(Calc(original).ViewModel.DomainModel, Calc(copy).ViewModel.DomainModel);
        Assert.Equal(-20, Calc(copy).ViewModel.DomainModel.Input.AirStatesWinter.SupplyAirIn.Temperature);

        // The close button asks for an unsaved tab (No keeps it) and closes a saved one.
        Calc(copy).IsDirty = true;
        using (new Dialogs(Press("No")))
            Call(form, "xtraTabControl_CloseButtonClick", copy, EventArgs.Empty);
        Call(form, "xtraTabControl_CloseButtonClick", original, EventArgs.Empty);
        // No kept the dirty copy, while the original closed without a question even though its
        // caption had the '*' mark, because its IsDirty is false.
        Assert.Equal(new[] { Pages(form)[0], copy }, Pages(form));
    }

    /// <summary>
    /// The metric server and address service are stubs/EditApi, started as the README does; it
    /// keeps the metrics it receives in the given folder.
    /// </summary>
    internal static Process StartEditApi(string folder)
    {
        // Climbs from the test output folder to the repository root; the assertion names the
        // expected path when the file is not there.
        var exe = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(ProjectTests).Assembly.Location), "../../../../../stubs/EditApi/bin/Debug/net48/EditApi.exe"));
        Assert.True(File.Exists(exe), exe + " is not built");
        // Runs under mono with its output redirected so the first line can be read; the working
        // directory is where the metrics are written.
        var api = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\"") { WorkingDirectory = folder, UseShellExecute = false, RedirectStandardOutput = true });
        // ReadLine blocks until the server prints its first line or exits; the null an exit gives
        // becomes a message that fails StartsWith.
        Assert.StartsWith("EditApi stand-in listening", api.StandardOutput.ReadLine() ?? "EditApi did not start (port 5059 taken?)");
        return api;
    }

    [Fact]
    public void ProjectIsSavedWithTheUsageMetricAndOpenedAgain()
    {
        // The server has to be listening before the save, or the Save metric has nowhere to go.
        var api = StartEditApi(dir);
        try
        {
            var file = Path.Combine(dir, "project.fwp");
            string saved;
            using (var form = new FormMain())
            {
                // The project name comes from the context, and the saved file carries it.
                VelratiaContext.SetProjectName("Bygg 3");
                AddTab(form);
                AddTab(form);
                Calc(Pages(form)[0]).ViewModel.DomainModel.Input.AirStatesSummer.SupplyAirIn.Temperature = 31;
                Pages(form)[1].Text += "*";
                // A cancelled save dialog saves nothing, so the tab keeps its unsaved mark.
                using (new Dialogs())
                    Click(form, "bbiSaveProject_ItemClick", "bbiSaveProject");
                Assert.Equal(Tab(2) + "*", Pages(form)[1].Text);
                // This time a file name is typed and Save pressed; afterwards both tabs have lost
                // the '*' mark.
                using (new Dialogs(FileName(file)))
                    Click(form, "bbiSaveProject_ItemClick", "bbiSaveProject");
                Assert.Equal(new[] { Tab(1), Tab(2) }, Pages(form).Select(p => p.Text));
                // The models are captured before the form is disposed, for comparison after
                // reopening.
                saved = Json(Pages(form).Select(p => Calc(p).ViewModel.DomainModel).ToList());
            }
            Assert.Equal("Bygg 3", new JsonConverter().ImportFromJson<ProjectModel>(File.ReadAllText(file)).ProjectName);
            var metric = WaitForFile(Path.Combine(dir, "received-metrics.jsonl"));
            // The metric file holds one JSON object per line; the check looks for the local
            // address followed by the Save action's number.
            Assert.Contains("\"IP\":\"127.0.0.1\",\"ActionId\":" + (int)ObveZo.Metrics.ActionId.Save, metric);

            using (var form = new FormMain())
            {
                // A tab already exists before opening, yet the open leaves exactly the two saved
                // tabs.
                AddTab(form);
                using (new Dialogs(FileName(file)))
                    Click(form, "bbiOpenProject_ItemClick", "bbiOpenProject");
                Assert.Equal("Bygg 3", form.Text);
                Assert.Equal(new[] { Tab(1), Tab(2) }, Pages(form).Select(p => p.Text));
                Assert.Equal(saved, Json(Pages(form).Select(p => Calc(p).ViewModel.DomainModel).ToList()));
            }
        }
        finally
        {
            // Killed even when an assertion failed, so the server's port is free for the next run.
            if (!api.HasExited) api.Kill();
        }
    }

    [Fact]
    public void CalculationIsImportedFromExportedXml()
    {
        using var form = new FormMain();
        AddTab(form);
        var model = Calc(Pages(form)[0]).ViewModel.DomainModel;
        model.Input.CalculationName = "Från XML";
        var file = Path.Combine(dir, "calculation.xml");
        // Written with the same helper the program exports with; the next line checks that
        // helper's round trip on its own before the form reads the file.
        File.WriteAllText(file, new ExportXmlHelper().ExportToXML(model).ToString());
        Assert.Equal(Json(model), Json(new ImportXmlHelper().XmlToObject<DomainModel>(File.ReadAllText(file))));

        using (new Dialogs(FileName(file)))
            Click(form, "bbiImport_ItemClick", "bbiImportSelection");
        // The imported calculation opens as a second tab, captioned with its calculation name.
        Assert.Equal("Från XML", Pages(form)[1].Text);
        Assert.Equal(Json(model), Json(Calc(Pages(form)[1]).ViewModel.DomainModel));
    }

    [Fact]
    public void FilesWithAnotherExtensionAreRefused()
    {
        using var form = new FormMain();
        AddTab(form);
        File.WriteAllText(Path.Combine(dir, "project.json"), "{}");
        File.WriteAllText(Path.Combine(dir, "calculation.txt"), "<DomainModel />");
        // Each handler shows one file dialog, and each gets its file name in turn; Seen lists only
        // those two, so no other window opens.
        using (var d = new Dialogs(FileName(Path.Combine(dir, "project.json")), FileName(Path.Combine(dir, "calculation.txt"))))
        {
            Click(form, "bbiOpenProject_ItemClick", "bbiOpenProject");
            Click(form, "bbiImport_ItemClick", "bbiImportSelection");
            Assert.Equal(new[] { "DialogForm", "DialogForm" }, d.Seen);
        }
        // Neither file was read, and the open project was left as it was.
        Assert.Equal(Tab(1), Pages(form).Single().Text);
    }

    [Fact]
    public void DataSheetIsExportedAsPdfAndPrinted()
    {
        // lp is replaced so that printing only logs the file path it is given.
        var lp = HostProgram("lp");
        using var form = new FormMain();
        VelratiaContext.SetCurrentCubicmeter(UnitCubicmeterType.CubicmeterPerHour);  // as the settings page's m3/h
        AddTab(form);
        Pages(form)[0].Text += "*";
        var pdf = Path.Combine(dir, "sheet.pdf");
        PDFData data = null;
        // The first answer takes the form's _data before pressing Generate, so the sheet's
        // contents can be inspected; the second names the PDF in the save dialog.
        using (var d = new Dialogs(f => { data = Field<PDFData>(f, "_data"); Press("btnGenerate")(f); }, FileName(pdf)))
        {
            Click(form, "bbiExportPDF_ItemClick", "bbiExportPDF");
            Assert.Equal(new[] { "PDFQuestionForm", "DialogForm" }, d.Seen);
        }
        var selection = data.TopData.SelectionName;
        // The selection name is the tab caption without its '*' mark.
        Assert.Equal(Tab(1), selection);
        // Every air-flow cell of the technical performance is filled for this (Eurovent) customer.
        var airFlow = data.MidData[1];
        // Assert.All with Assert.NotEmpty fails on the first empty string among the four cells.
        Assert.All(new[] { airFlow.DataWinter1, airFlow.DataWinter2, airFlow.DataSummer1, airFlow.DataSummer2 }, Assert.NotEmpty);
        // The inlet and outlet tables caption their air flows as the technical performance does.
        Assert.Equal(new[] { "m3/h", "m3/h", "m3/h" }, new[] { data.MidUnits[0], data.InUnits[3], data.OutUnits[3] });
        // A PDF file starts with the %PDF header.
        Assert.StartsWith("%PDF", File.ReadAllText(pdf));

        // Print writes the sheet to the temp folder and hands it to the host's print command.
        using (new Dialogs(Press("btnGenerate")))
            Click(form, "bbiPrint_ItemClick", "bbiPrint");
        // The script logged a single line of arguments: the path handed to lp.
        var printed = WaitForFile(lp).Trim();
        Assert.Equal(Path.Combine(Path.GetTempPath(), selection + ".pdf"), printed);
        Assert.StartsWith("%PDF", File.ReadAllText(printed));
        // The printed file is in the temp folder, outside the test folder, so it is removed here.
        File.Delete(printed);
    }

    // Saved and read back as the program does it: ObveZo.exe (its Main, its configuration file) runs
    // in a domain of its own, once to save from the page and once more as the next start.
    [Fact]
    public void SettingsPageSavesPersistsTranslatesAndKeepsTheLicenceChecks()
    {
        // The program's user settings live under local application data; the finally removes them
        // so later runs start from defaults.
        var userSettings = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "ObveZo");
        try
        {
            RunProgram(nameof(SaveFromTheSettingsPage));
            // After the first run the saved discount, 12, is in user.config; Single fails unless
            // exactly one such file exists.
            Assert.Contains("<value>12</value>", File.ReadAllText(Directory.GetFiles(userSettings, "user.config", SearchOption.AllDirectories).Single()));
            // The second start reads what the first one saved.
            RunProgram(nameof(ShowTheSavedSettings));
        }
        finally
        {
            if (Directory.Exists(userSettings))
                Directory.Delete(userSettings, true);
        }
    }

    static void RunProgram(string onStart)
    {
        var program = typeof(FormMain).Assembly.Location;
        // The program's own folder and .config file let its settings and configuration load as
        // they would at a real start.
        var domain = AppDomain.CreateDomain("ObveZo", null,
            new AppDomainSetup { ApplicationBase = Path.GetDirectoryName(program), ConfigurationFile = program + ".config" });
        try
        {
            // The step's name is passed as domain data and read back inside the new domain.
            domain.SetData("onStart", onStart);
            // OnStart runs in the new domain first and hooks Application.Idle there before Main
            // starts its message loop.
            domain.DoCallBack(OnStart);
            // Blocks until Main returns, which happens once OnStart's handler closes the main
            // window.
            domain.ExecuteAssembly(program);
            // The step's failure comes back as text, or null when it passed.
            var failure = (string)domain.GetData("failure");
            Assert.True(failure == null, failure);
        }
        finally
        {
            AppDomain.Unload(domain);
        }
    }

    // In the program's domain: once the main window is up, runs the step and closes the window.
    static void OnStart()
    {
        // The step is a private static method of this class, taking the FormMain, looked up by the
        // name in domain data.
        var step = typeof(ProjectTests).GetMethod((string)AppDomain.CurrentDomain.GetData("onStart"), BindingFlags.NonPublic | BindingFlags.Static);
        EventHandler idle = null;
        idle = (sender, e) =>
        {
            // Idle fires repeatedly; the handler waits for the main window, then unhooks itself so
            // the step runs only once.
            var form = Application.OpenForms.OfType<FormMain>().FirstOrDefault();
            if (form == null)
                return;
            Application.Idle -= idle;
            try
            {
                step.Invoke(null, new object[] { form });
            }
            catch (TargetInvocationException ex)
            {
                // Only the inner exception's text crosses back; the form is closed either way so
                // that Main can return.
                AppDomain.CurrentDomain.SetData("failure", ex.InnerException.ToString());
            }
            form.Close();
        };
        Application.Idle += idle;
    }

    static void SaveFromTheSettingsPage(FormMain form)
    {
        Click(form, "bbiSettings_ItemClick", "bbiSettings");
        var page = (ConfigurationControl)Pages(form).Single().Controls[0];
        var currency = Field<ComboBox>(page, "cbCurrency");
        Assert.Equal("SEK", currency.Text);
        var speed = Field<TextBox>(page, "txtConfigRotorSpeed");
        speed.Text = "30";
        // 30 is refused as a rotor speed, and Save turns off.
        page.ValidateInput(speed, EventArgs.Empty);
        Assert.False(Field<Button>(page, "btnSettingsSave").Enabled);
        // Another field left with a valid value keeps the speed's mark and Save off.
        page.ValidateInput(Field<TextBox>(page, "txtDiscount"), EventArgs.Empty);
        Assert.NotEqual("", Field<ErrorProvider>(page, "errorProvider").GetError(speed));
        Assert.False(Field<Button>(page, "btnSettingsSave").Enabled);
        speed.Text = "15";
        // 15 is accepted, clearing the mark and turning Save back on.
        page.ValidateInput(speed, EventArgs.Empty);
        Assert.True(Field<Button>(page, "btnSettingsSave").Enabled);

        Field<RadioButton>(page, "rbLanguageGerman").Checked = true;
        currency.SelectedItem = ((List<ListItemModel>)currency.DataSource).Single(i => i.Value == (int)CurrencyType.EUR);
        Field<TextBox>(page, "txtDiscount").Text = "12";
        Field<TextBox>(page, "txtSerialNumber").Text = "123-456";
        // German takes effect in the ribbon at once: the new-project caption is German after
        // saving.
        Call(page, "btnSettingsSave_Click", page, EventArgs.Empty);
        Assert.Equal("Neues Projekt", Field<BarItem>(form, "barButtonItem1").Caption);
        // Saving a serial number does not lift the lock, and the new-project button stays
        // disabled.
        Assert.True(form._formLockedDueToBadCustomerID);
        Assert.False(Field<BarItem>(form, "barButtonItem1").Enabled);
    }

    // The next start: the ribbon and the page show the saved values (the currency list is not in
    // CurrencyType order), and the licence lock is unchanged.
    static void ShowTheSavedSettings(FormMain form)
    {
        Assert.Equal("Neues Projekt", Field<BarItem>(form, "barButtonItem1").Caption);
        Assert.True(form._formLockedDueToBadCustomerID);
        Click(form, "bbiSettings_ItemClick", "bbiSettings");
        var page = Pages(form).Single().Controls[0];
        Assert.True(Field<RadioButton>(page, "rbLanguageGerman").Checked);
        // All four saved values come back as text on the page, including the speed 15 that
        // replaced the refused 30.
        Assert.Equal(new[] { "EUR", "12", "123-456", "15" },
            new[] { "cbCurrency", "txtDiscount", "txtSerialNumber", "txtConfigRotorSpeed" }.Select(name => Field<Control>(page, name).Text));
    }

    [Fact]
    public void SettingsPageConvertsAltitudeAndPressure()
    {
        using var form = new FormMain();
        // Clears the cached separator so it is read again under FormMain's culture, which gives
        // the comma in '89,875'.
        ForgetDecimalSeparator();
        Click(form, "bbiSettings_ItemClick", "bbiSettings");
        var page = Pages(form).Single().Controls[0];
        var altitude = Field<TextBox>(page, "txtConfigAltitude");
        var pressure = Field<TextBox>(page, "txtConfigInletPressure");

        var before = pressure.Text;
        altitude.Text = "1000";
        // A key other than Enter leaves the pressure as it was.
        Call(page, "txtConfigAltitude_TextChanged", altitude, new KeyPressEventArgs('0'));
        Assert.Equal(before, pressure.Text);
        // Enter converts: 1000 m gives 89.875 kPa, shown with a comma separator.
        Call(page, "txtConfigAltitude_TextChanged", altitude, new KeyPressEventArgs((char)Keys.Enter));
        Assert.Equal("89,875", pressure.Text);

        // 101.325 kPa is sea-level pressure, which converts back to an altitude of 0.
        pressure.Text = "101,325";
        Call(page, "txtConfigInletPressure_TextChanged", pressure, EventArgs.Empty);
        Assert.Equal("0", altitude.Text);
    }

    [Fact]
    public void NetPriceListUpdatesBehindTheSerialCheckAndExportsToExcel()
    {
        using var form = new FormMain();
        Click(form, "bbiNetPriceList_ItemClick", "bbiNetPriceList");
        var page = (NetPriceListControl)Pages(form).Single().Controls[0];
        // One code and one diameter step, plus a design and a foil spacing, are enough to enable
        // Update.
        foreach (var name in new[] { "rdbAlfaCode_PUML", "rdbRotorDia_10cm" })
            Field<RadioButton>(page, name).Checked = true;
        foreach (var name in new[] { "chbNonHygroscopicRotor", "chbFoilSpacing17" })
            Field<CheckBox>(page, name).Checked = true;
        Assert.True(Field<Button>(page, "btnUpdate").Enabled);
        Call(page, "btnUpdate_Click", page, EventArgs.Empty);

        // The serial check refuses every ordering code, so the list has no rows to export.
        Assert.Empty((System.Collections.IList)Field<DevExpress.XtraGrid.GridControl>(page, "gcNetPriceTable").DataSource);
        // With no rows the export button is disabled, yet calling its handler directly still
        // writes a workbook with the headers.
        Assert.False(Field<Button>(page, "btnExcelExport").Enabled);

        var file = Path.Combine(dir, "prices.xlsx");
        using (new Dialogs(FileName(file)))
            Call(page, "btnExcelExport_Click", page, EventArgs.Empty);
        // An xlsx file is a zip archive, and the header captions sit in its shared-strings part.
        using var xlsx = ZipFile.OpenRead(file);
        var strings = new StreamReader(xlsx.GetEntry("xl/sharedStrings.xml").Open()).ReadToEnd();
        foreach (var header in new[] { "Rotor ordering code", "Casing ordering code", "Drive ordering code", "Total price" })
            Assert.Contains(header, strings);
    }

    [Fact]
    public void ChangeLogIsWrittenAndHandedToXdgOpen()
    {
        // xdg-open is replaced so that opening the file only logs its argument.
        var opened = HostProgram("xdg-open");
        using (var form = new FormMain())
            Click(form, "bbiVersion_ItemClick", "bbiVersion");
        // The changelog text is an internal resource property, read by reflection and compared
        // with the written file.
        var resources = typeof(FormMain).Assembly.GetType("ObveZo.Properties.Resources");
        Assert.Equal(resources.GetProperty("changelog", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null), File.ReadAllText("changelog.txt"));
        // The file is handed over by its relative name, which resolves in the folder set in the
        // constructor.
        Assert.Equal("changelog.txt", WaitForFile(opened).Trim());
    }

    [Fact]
    public void DocumentsTermsAndDeliveryTimesOpenTheirForms()
    {
        using var form = new FormMain();
        // With no answers queued, each form is closed as it opens, and Seen records the three in
        // order.
        using var d = new Dialogs();
        Click(form, "bbiDocuments_ItemClick", "bbiDocuments");
        Click(form, "bbiTermsAndCondition_ItemClick", "bbiTermsAndCondition");
        Click(form, "bbiDeliveryTimes_ItemClick", "bbiDeliveryTimes");
        Assert.Equal(new[] { "DocumentsForm", "TermsAndConditionForm", "DeliveryTimesForm" }, d.Seen);
    }

    [Fact]
    public void PsychrometricChartDrawsTheAirStatesOfTheModel()
    {
        using var main = new FormMain();
        AddTab(main);
        var input = Calc(Pages(main)[0]).ViewModel.Input;
        // Built from the first tab's input and shown so its controls are laid out before drawing.
        using var form = new PsychrometricChartForm(input);
        form.Show();
        var chart = form.Controls.Find("gbCarrierChart", true)[0];
        using var bitmap = new Bitmap(chart.Width, chart.Height);
        // Renders the chart group box into a bitmap of its own size, so pixels can be read back.
        chart.DrawToBitmap(bitmap, new Rectangle(Point.Empty, chart.Size));

        // The Carrier chart's mapping: x from the temperature, y from the g/kg at that humidity.
        int At(AirState state)
        {
            // The percent humidity becomes a fraction, and the pressure is given in kPa, as
            // Module11 takes it.
            var grams = new Module11().SI_PRHtoGramsL(state.Temperature, state.RelativeHumidity / 100, 101.325);
            // x is 29 px plus 8.67 px per degree above -20 °C, and y is 35 px plus 22.5 px per
            // g/kg below 25; at -10 °C, x = 29 + 10 × 8.67 = 115.7 → 116.
            return bitmap.GetPixel((int)Math.Round(29 + (20 + state.Temperature) * 8.67), (int)Math.Round(35 + (25 - grams) * 22.5)).ToArgb();
        }
        // Winter states are drawn in blue and summer states in red.
        Assert.Equal(Color.Blue.ToArgb(), At(input.AirStatesWinter.SupplyAirIn));
        Assert.Equal(Color.Blue.ToArgb(), At(input.AirStatesWinter.ExhaustAirIn));
        Assert.Equal(Color.Red.ToArgb(), At(input.AirStatesSummer.SupplyAirIn));
        Assert.Equal(Color.Red.ToArgb(), At(input.AirStatesSummer.ExhaustAirIn));
    }
}
