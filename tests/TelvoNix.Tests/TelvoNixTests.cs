/*
 * Drives the TelvoNix Windows Forms program end to end against a separate controller process,
 * whose output lines the tests read to see what the program wrote. The fixture starts that
 * process, waits for it to print READY, and then runs FormMain on its own STA thread. It passes
 * each screen action to that thread with Ui, calls the forms' event handlers by name with Click,
 * and answers message boxes from a timer while recording their text. Tests take a Mark of the
 * output lines before acting, and then poll with Saw for a line that starts with an expected
 * write. A single fixture instance serves the whole test class, so a test that changes the user,
 * the language, the connection type, a file or a device value restores it in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using Forms = TelvoNix.My.MyProject.Forms;
using static TelvoNix.Tests.TelvoNixFixture;

namespace TelvoNix.Tests
{
    /// <summary>
    /// TelvoNix as its user runs it: FormMain on its own UI thread (as Program.Main starts it), the
    /// stand-in controller in its own process, the screens' jobs through the forms' own handlers.
    /// Message boxes are answered (closed) and recorded. Before the search, Connect is refused.
    /// </summary>
    public sealed class TelvoNixFixture : IDisposable
    {
        /// <summary>
        /// Passed to the controller process on its command line in StartController.
        /// </summary>
        public const string DevicePassword = "<DEVICE_PASSWORD>";
        /// <summary>
        /// Output lines from the controller, in arrival order. They are written on the process's
        /// output-reading thread and read by test threads, so every access locks the list.
        /// </summary>
        public readonly List<string> Lines = new List<string>();
        /// <summary>
        /// One entry per message box that was closed, as "title: text". Tests count the entries
        /// before acting and then look only at the entries added after that count.
        /// </summary>
        public readonly List<string> Boxes = new List<string>();
        public bool ConnectedWithoutDevice { get; private set; }
        public string BoxesWithoutDevice { get; private set; }
        public bool Found { get; private set; }
        public string FoundAddress { get; private set; }
        public bool Connected { get; private set; }
        private readonly Thread ui;
        private Form main;
        private Process controller;

        [DllImport("__Internal")]
        private static extern int mono_runtime_set_main_args(int argc, string[] argv);

        /// <summary>
        /// Leaves the program with an open main window and a connection that has already been set
        /// up. It also records what happened when Connect was pressed before and after the device
        /// search, for the first test to check.
        /// </summary>
        public TelvoNixFixture()
        {
            // The program finds its data files beside its exe (Application.StartupPath, the
            // process's first argument): point that at the program's copy in the test output.
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Only under Mono: the runtime's main arguments are set to the program's exe in the
            // test output, so StartupPath resolves to that directory; the assertion that follows
            // checks this on either runtime.
            if (Type.GetType("Mono.Runtime") != null)
            {
                mono_runtime_set_main_args(1, new[] { Path.Combine(dir, "TelvoNix.exe") });
            }
            Assert.Equal(dir.TrimEnd('/', '\\'), Application.StartupPath.TrimEnd('/', '\\'));
            // Reads the transport library's settings singleton by reflection and sets two of its
            // keys before any form exists, so the forms' connection code reads these values.
            var settings = (ApplicationSettingsBase)Type.GetType("Siemens.SelvoLor.Services.Transports.Properties.Settings, Siemens")
                .GetProperty("Default", BindingFlags.Static | BindingFlags.Public).GetValue(null);
            settings["SrvGroupAddr"] = "127.0.0.2";
            settings["CliGroupAddr"] = string.Empty;
            // The controller must be up before the UI starts, because the search and the connect
            // in the constructor's last block talk to it.
            StartController(dir);

            var shown = new ManualResetEventSlim();
            ui = new Thread(() =>
            {
                // The timer lives on the UI thread. When a handler shows a modal message box, the
                // box's message loop still fires the ticks, so the box is closed within about 200
                // ms and the blocked handler, along with the Invoke waiting on it, can continue.
                var watcher = new System.Windows.Forms.Timer { Interval = 200 };
                watcher.Tick += (s, e) => CloseMessageBoxes();
                watcher.Start();
                // The default instances are per thread: the pages belong to this one.
                main = Forms.FormMain;
                main.Shown += (s, e) => shown.Set();
                Application.Run(main);
            });
            // Windows Forms needs a single-threaded apartment; this is set before Start, because
            // it can't be changed afterwards.
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            // Shown fires after Application.Run has made the form visible, so Invoke on main works
            // from this point on.
            Assert.True(shown.Wait(30000), "FormMain did not open");

            // Runs in this order, on the UI thread: pick a size, try to connect with no device
            // found, search, then connect again.
            Ui(() =>
            {
                var page = Forms.FormComSetting;
                page.ComboBoxTAGLIA.SelectedIndex = 2;
                // The first connect runs before any search. The connection flag and the boxes
                // recorded so far show that this attempt was refused.
                Click(page, "ButtonSetSeriale_Click");
                ConnectedWithoutDevice = ModuloGenerale.ConnessioneAvvenuta;
                BoxesWithoutDevice = string.Join("|", Boxes);
                Click(page, "ButtonCercaDeviceBacNet_Click");
                // A match with language string 39 counts as a found device; the address label is
                // kept so the first test can compare it.
                Found = page.LabelDeviceFoundInfo.Text == ModuloGenerale.ReadDBString(39);
                FoundAddress = page.LabelIPBacNetFound.Text;
                Click(page, "ButtonSetSeriale_Click");
                Connected = ModuloGenerale.ConnessioneAvvenuta;
            });
        }

        /// <summary>
        /// Starts Controller.exe with the address, the quoted password, a number and a log path in
        /// the temp folder, then blocks for up to 30 s until it prints READY.
        /// </summary>
        private void StartController(string dir)
        {
            var exe = Path.Combine(dir, "Controller.exe");
            var args = "127.0.0.2 \"" + DevicePassword + "\" 2098177 \"" + Path.Combine(Path.GetTempPath(), "Controller.log") + "\"";
            bool mono = Type.GetType("Mono.Runtime") != null;
            // Under Mono the exe is launched through the mono command, with the exe path quoted in
            // front of its own arguments. Standard input is redirected only so that Dispose can
            // close it.
            controller = Process.Start(new ProcessStartInfo(mono ? "mono" : exe, mono ? "\"" + exe + "\" " + args : args)
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            });
            var ready = new ManualResetEventSlim();
            // Output arrives on a thread-pool thread. The null Data that marks the end of the
            // stream is stored too, which is why Saw skips null entries.
            controller.OutputDataReceived += (s, e) =>
            {
                lock (Lines)
                {
                    Lines.Add(e.Data);
                }
                if (e.Data == "READY")
                {
                    ready.Set();
                }
            };
            // Reading must begin before the wait that follows, or READY would never be delivered.
            controller.BeginOutputReadLine();
            Assert.True(ready.Wait(30000), "stand-in controller did not start");
        }

        /// <summary>
        /// The user's answer to a message box: it is read and closed (a Yes/No box gets no Yes).
        /// </summary>
        private void CloseMessageBoxes()
        {
            // The open forms are copied to a list first, because closing a form while enumerating
            // OpenForms would change the collection.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                // Message boxes are picked out by the type name MessageBoxForm, and their text
                // comes from the private msgbox_text field. When that field doesn't exist, the
                // null-conditional records the text as empty.
                if (form.GetType().Name == "MessageBoxForm")
                {
                    var text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(form);
                    lock (Boxes)
                    {
                        Boxes.Add(form.Text + ": " + text);
                    }
                    // Close returns from the box's ShowDialog with its default result. That is why
                    // the summary says a Yes/No box never gets a Yes.
                    form.Close();
                }
            }
        }

        /// <summary>
        /// Runs the action on the UI thread and waits for it to finish. Control.Invoke rethrows on
        /// the caller any exception the action throws, so an Assert inside a Ui block fails the
        /// test.
        /// </summary>
        public void Ui(Action action)
        {
            main.Invoke(action);
        }

        /// <summary>
        /// Looks up the handler by name, public or not, and calls it with the given sender or, if
        /// none is given, the form itself, plus EventArgs.Empty. The screen's own code runs just as
        /// it would after a real click.
        /// </summary>
        public static void Click(object form, string handler, object sender = null)
        {
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Invoke(form, new object[] { sender ?? form, EventArgs.Empty });
        }

        /// <summary>
        /// Whether the stand-in reported a line starting so since <paramref name="from"/> (within 3 s).
        /// </summary>
        public bool Saw(string start, int from = 0)
        {
            for (int i = 0; i < 30; i++, Thread.Sleep(100))
            {
                lock (Lines)
                {
                    if (Lines.Skip(from).Any(l => l != null && l.StartsWith(start)))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// The current line count. Pass it to Saw as from so that lines from earlier tests are
        /// ignored.
        /// </summary>
        public int Mark()
        {
            lock (Lines)
            {
                return Lines.Count;
            }
        }

        public void Dispose()
        {
            // Exit: stops the timers, closes the pages and the language table, releases the stack.
            if (ui.IsAlive)
            {
                try
                {
                    // BeginInvoke queues the exit handler without waiting, so a dialog it opens
                    // can't block disposal. If the window handle is already gone, it throws
                    // InvalidOperationException, which is ignored.
                    main.BeginInvoke(new Action(() => Click(Forms.FormMain, "ButtonExit_Click")));
                }
                catch (InvalidOperationException)
                {
                }
                // Waits up to 20 s for Application.Run to end, and carries on either way.
                ui.Join(20000);
            }
            if (controller != null)
            {
                // Closing the controller's standard input is the signal for it to stop. After 10 s
                // it is killed.
                controller.StandardInput.Close();
                if (!controller.WaitForExit(10000))
                {
                    controller.Kill();
                }
            }
        }
    }

    /// <summary>
    /// Test classes in this named collection never run in parallel with one another, so only one of
    /// them drives the shared program at a time.
    /// </summary>
    [Collection("Controller stand-in")]
    public class TelvoNixTests : IClassFixture<TelvoNixFixture>
    {
        /// <summary>
        /// One fixture shared by every test in this class. The program's state, such as the page
        /// contents, the logged-in user and the language, carries over from one test to the next.
        /// </summary>
        private readonly TelvoNixFixture f;

        public TelvoNixTests(TelvoNixFixture fixture)
        {
            f = fixture;
        }

        [Fact]
        public void ConnectionPageFindsTheControllerAndLogsInOnlyAfterASearch()
        {
            // Checks the results the fixture recorded while it was built. The boxes before the
            // search must include language string 35.
            Assert.False(f.ConnectedWithoutDevice);
            Assert.Contains(ModuloGenerale.ReadDBString(35), f.BoxesWithoutDevice);
            Assert.True(f.Found);
            Assert.Equal("127.0.0.2:47808", f.FoundAddress);
            Assert.True(f.Connected);
            // From 0, which searches every line since the controller started.
            Assert.True(f.Saw("login Administrator accepted"));
            Assert.Equal("RangeT2", ModuloGenerale.NomeSistema);
        }

        [Fact]
        public void MonitorShowsLiveValuesAndSendsOnOffModeAndAuto()
        {
            // Marked before acting, so that both writes must come from this test's clicks.
            int mark = f.Mark();
            string outside = null;
            f.Ui(() =>
            {
                Click(Forms.FormMain, "ButtonMonitor_Click");
                // Opening the monitor starts the main timer. The test calls the two polls
                // directly, so it doesn't depend on the timer's timing.
                Assert.True(Forms.FormMain.Timer1.Enabled);
                Forms.FormMonitor.MonitorValue();
                Forms.FormMonitor.MonitorComandi();
                outside = Forms.FormMonitor.LabelAirTempOutSide_501.Text;
                Click(Forms.FormMonitor, "PictureBoxONOFF_Click");
                Forms.FormMonitor.ComboVentilazione_2001.SelectedIndex = 3;
            });
            Assert.Contains("21", outside);
            Assert.True(f.Saw("write 5/266/85", mark));
            // The value written for mode index 3, at priority 13.
            Assert.True(f.Saw("write 19/168/85 @13", mark));
            // The mode written at priority 13 holds over the time program (15): AUTO shows off;
            // AUTO releases priority 13, and the next poll shows it on.
            bool autoAfterMode = true, autoAfterRelease = false;
            mark = f.Mark();
            f.Ui(() =>
            {
                Forms.FormMonitor.MonitorComandi();
                autoAfterMode = Forms.FormMonitor.StatusButtonAUTO;
                Click(Forms.FormMonitor, "PictureBoxAUTO_Click");
                Forms.FormMonitor.MonitorComandi();
                autoAfterRelease = Forms.FormMonitor.StatusButtonAUTO;
            });
            // The AUTO click writes the same object at the same priority once more, so the search
            // starts from a fresh mark.
            Assert.True(f.Saw("write 19/168/85 @13", mark));
            Assert.False(autoAfterMode);
            Assert.True(autoAfterRelease);
        }

        [Fact]
        public void MonitorShowsAnEfficiencyAboveTheBarsRangeAndFinishesThePoll()
        {
            int bar = 0;
            string hours = null;
            try
            {
                f.Ui(() =>
                {
                    Click(Forms.FormMain, "ButtonMonitor_Click");
                    // Puts 100.6 in object 357 on the controller; the finally block puts back the
                    // 20 that the other tests read.
                    Assert.True(ModuloGenerale.apiExampleCalls.WritePresentValue_AVAL(357, 100.6f));
                    // The filter-life label is cleared, so any text found afterwards was written
                    // by this poll.
                    Forms.FormMonitor.LabelVitaFiltri.Text = "";
                    Forms.FormMonitor.MonitorValue();
                    bar = Forms.FormMonitor.ProgressBar1.Value;
                    hours = Forms.FormMonitor.LabelVitaFiltri.Text;
                });
            }
            finally
            {
                f.Ui(() => ModuloGenerale.apiExampleCalls.WritePresentValue_AVAL(357, 20f));
            }
            // The bar shows at most 100, and the filter hours still filled in show that the poll
            // went on past the bar.
            Assert.Equal(100, bar);
            Assert.Contains("20", hours);
        }

        [Fact]
        public void ParametriListsByLevelRefusesAValueOutsideTheLimitsAndSavesOne()
        {
            int mark = f.Mark();
            List<string> rows = null;
            string max = null;
            // Counted before the Save clicks, so the "massimo" check looks only at the boxes that
            // this test triggered.
            int boxes = f.Boxes.Count;
            f.Ui(() =>
            {
                Click(Forms.FormMain, "ButtonParametri_Click");
                Click(Forms.FormParametri, "ButtonCaricaParametri_Click");
                var list = Forms.FormParametri.ListViewParametri;
                rows = list.Items.Cast<ListViewItem>().Select(i => i.Text).ToList();
                // Picks the row whose text is language string 200; the existing comments name it
                // comfort and tie it to object 183.
                var comfort = list.Items.Cast<ListViewItem>().First(i => i.Text == ModuloGenerale.ReadDBString(200));
                comfort.Selected = true;
                Click(Forms.FormParametri, "ListViewParametri_Click");
                max = Forms.FormParametri.LabelMaxValue.Text;
                // Writes 150, which is above the shown maximum of 100, so Save must show a box and
                // write nothing.
                Forms.FormParametri.TextValueParSelezionato.Text = "150";
                Click(Forms.FormParametri, "ButtonSalva_Click");
            });
            // User level 0: the level-0 airflows, not the level-1/2 rows.
            Assert.Contains(ModuloGenerale.ReadDBString(203), rows);
            Assert.DoesNotContain(ModuloGenerale.ReadDBString(201), rows);
            Assert.DoesNotContain(ModuloGenerale.ReadDBString(209), rows);
            Assert.Equal("100", max);
            // Waits a little more than two 200 ms watcher ticks before reading the recorded boxes.
            Thread.Sleep(500);
            Assert.Contains(f.Boxes.Skip(boxes), b => b.Contains("massimo"));
            // A false result costs Saw's full 3 s of polling.
            Assert.False(f.Saw("write 2/183/85", mark));
            f.Ui(() =>
            {
                var list = Forms.FormParametri.ListViewParametri;
                list.Items.Cast<ListViewItem>().First(i => i.Text == ModuloGenerale.ReadDBString(200)).Selected = true;
                Click(Forms.FormParametri, "ListViewParametri_Click");
                // 55 lies within the limits, so this Save sends the write.
                Forms.FormParametri.TextValueParSelezionato.Text = "55";
                Click(Forms.FormParametri, "ButtonSalva_Click");
            });
            Assert.True(f.Saw("write 2/183/85", mark));
            // The save reloads the list with no row selected; Save again writes the shown parameter.
            mark = f.Mark();
            f.Ui(() =>
            {
                // No row is selected after the reload, so the value goes to the parameter the page
                // still shows.
                Forms.FormParametri.TextValueParSelezionato.Text = "60";
                Click(Forms.FormParametri, "ButtonSalva_Click");
            });
            Assert.True(f.Saw("write 2/183/85", mark));
        }

        [Fact]
        public void ParametriOnModbusSavesToTheRowsRegisterNotItsDisplayOrder()
        {
            string address = null;
            f.Ui(() =>
            {
                Click(Forms.FormMain, "ButtonParametri_Click");
                var page = Forms.FormParametri;
                // A Modbus row: register 1543 in the Tag, display order 7 in the hidden column.
                var row = new ListViewItem(new[] { "1543", "10", "", "7" }) { Tag = "1543" };
                page.ListViewParametri.Items.Add(row);
                row.Selected = true;
                // The Modbus path is chosen with the serial connection type. The finally block
                // puts back the BACnet mode that the other tests expect.
                ModuloGenerale.ConnectionType = ModuloGenerale.SERIALE;
                try
                {
                    Click(page, "ListViewParametri_Click");
                    // Fixed limits around the row's value, so the check passes and goes on to set
                    // the address.
                    page.LabelMinValue.Text = "0";
                    page.LabelMaxValue.Text = "100";
                    // The check that ButtonSalva_Click runs before it writes to LabelAddressPar.
                    page.GetType().GetMethod("VerificaValoreInserito", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, null);
                    address = page.LabelAddressPar.Text;
                }
                finally
                {
                    ModuloGenerale.ConnectionType = ModuloGenerale.BACNETMODE;
                    page.ListViewParametri.Items.Remove(row);
                }
            });
            Assert.Equal("1543", address);
        }

        [Fact]
        public void ParametriOnModbusTakesTheFixedLimitsOfAPressureParameterPastTheChains()
        {
            // The program's own settings file in the test output. Its whole text is saved and
            // written back in finally, even when an assertion fails.
            string ini = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Parametri.ini");
            string saved = File.ReadAllText(ini);
            string min = null, max = null;
            object refused = null;
            try
            {
                f.Ui(() =>
                {
                    // Adds a section named after the current size whose key is the register
                    // followed by the size name, with the limits 10;90. The list click is expected
                    // to read these rather than the chained limits.
                    File.AppendAllText(ini, "[" + ModuloGenerale.TagliaENY + "]\n1535" + ModuloGenerale.TagliaENY + "=10;90\n");
                    Click(Forms.FormMain, "ButtonParametri_Click");
                    var page = Forms.FormParametri;
                    var row = new ListViewItem(new[] { "1535", "50", "", "" }) { Tag = "1535" };
                    page.ListViewParametri.Items.Add(row);
                    row.Selected = true;
                    ModuloGenerale.ConnectionType = ModuloGenerale.SERIALE;
                    try
                    {
                        Click(page, "ListViewParametri_Click");
                        min = page.LabelMinValue.Text;
                        max = page.LabelMaxValue.Text;
                        // The check Save runs first: 50 lies within 10..90.
                        refused = page.GetType().GetMethod("VerificaValoreInserito", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, null);
                    }
                    finally
                    {
                        ModuloGenerale.ConnectionType = ModuloGenerale.BACNETMODE;
                        page.ListViewParametri.Items.Remove(row);
                    }
                });
            }
            finally
            {
                File.WriteAllText(ini, saved);
            }
            Assert.Equal("10", min);
            Assert.Equal("90", max);
            // The check returns a boxed bool, and false means the value was accepted.
            Assert.Equal(false, refused);
        }

        [Fact]
        public void ParametriChecksALimitRowAgainstTheObjectsOtherLimit()
        {
            int mark = f.Mark();
            int boxes = f.Boxes.Count;
            string min = null, max = null;
            f.Ui(() =>
            {
                Click(Forms.FormMain, "ButtonParametri_Click");
                var page = Forms.FormParametri;
                // The high and low limit rows of AV 183 (limits 0 and 100), as ParametriBacnet.ini lists them.
                var high = new ListViewItem(new[] { "max", "100", "", "AVALMAX;183;", "2" });
                var low = new ListViewItem(new[] { "min", "0", "", "AVALMIN;183;", "2" });
                page.ListViewParametri.Items.AddRange(new[] { high, low });
                try
                {
                    high.Selected = true;
                    Click(page, "ListViewParametri_Click");
                    // With the high-limit row selected, the minimum shown is the object's other
                    // limit, 0. Saving -5 must be refused with a "minore" box.
                    min = page.LabelMinValue.Text;
                    page.TextValueParSelezionato.Text = "-5";
                    Click(page, "ButtonSalva_Click");
                    high.Selected = false;
                    low.Selected = true;
                    Click(page, "ListViewParametri_Click");
                    // With the low-limit row selected, the maximum shown is the high limit, 100.
                    // Saving 150 must be refused with a "massimo" box.
                    max = page.LabelMaxValue.Text;
                    page.TextValueParSelezionato.Text = "150";
                    Click(page, "ButtonSalva_Click");
                }
                finally
                {
                    page.ListViewParametri.Items.Remove(high);
                    page.ListViewParametri.Items.Remove(low);
                }
            });
            Assert.Equal("0", min);
            Assert.Equal("100", max);
            Thread.Sleep(500);
            Assert.Contains(f.Boxes.Skip(boxes), b => b.Contains("minore"));
            Assert.Contains(f.Boxes.Skip(boxes), b => b.Contains("massimo"));
            // The prefix has no value, so a write of any value to this object fails the test.
            Assert.False(f.Saw("write 2/183/", mark));
        }

        [Fact]
        public void ManutenzioneShowsFilterHoursAndSendsResetsAndCalibration()
        {
            int mark = f.Mark();
            string hours = null;
            f.Ui(() =>
            {
                Click(Forms.FormMain, "ButtonManutenzione_Click");
                // Polls the maintenance page once by hand rather than waiting for its timer.
                Forms.FormManutenzione.MonitorAlarm();
                hours = Forms.FormManutenzione.LabelVitaFiltri.Text;
                Click(Forms.FormManutenzione, "ButtonResetFiltri_Click");
                Click(Forms.FormManutenzione, "ButtonCalibrazione_Click");
                Click(Forms.FormManutenzione, "ButtonResetAlarm_Click");
            });
            Assert.Contains("20", hours);
            // One expected write per button: filter reset, calibration and alarm reset. Each is
            // written at priority 13, and the fourth line is expected too.
            Assert.True(f.Saw("write 19/350/85 @13", mark));
            Assert.True(f.Saw("write 19/638/85 @13", mark));
            Assert.True(f.Saw("write 19/137/85 @13", mark));
            Assert.True(f.Saw("write 19/133/85 @13", mark));
        }

        [Fact]
        public void ProgrammiCopiesADayAndWritesTheWeekToSchedule2()
        {
            int mark = f.Mark();
            List<object> tuesday = null;
            f.Ui(() =>
            {
                Click(Forms.FormMain, "ButtonProgrammi_Click");
                var page = Forms.FormProgrammi;
                // Monday's list is cleared and given two entries, so the copy's result is known in
                // advance.
                page.ListBoxLunedì.Items.Clear();
                page.ListBoxLunedì.Items.Add("07:00 - COMF");
                page.ListBoxLunedì.Items.Add("17:30 - ECO");
                var copy = Forms.FormCopyProgramDay;
                copy.Show();
                copy.ComboBoxGiorno.SelectedIndex = 0;
                // The handler gets the Tuesday picture box itself as its sender, found by name
                // among the dialog's controls, rather than the dialog.
                Click(copy, "PictureBoxMartedì_Click", copy.Controls.Find("PictureBoxMartedì", true)[0]);
                Click(copy, "ButtonApply_Click");
                // Applying the week writes schedule 2. The test then reads Tuesday's list back as
                // the page now shows it.
                Click(page, "ButtonApplica_Click");
                tuesday = page.ListBoxMartedì.Items.Cast<object>().ToList();
            });
            Assert.True(f.Saw("write 17/2/123", mark));
            // Read back from the stand-in after the write.
            Assert.Equal(new object[] { "07:00 - COMF", "17:30 - ECO" }, tuesday);
        }

        [Fact]
        public void ConfigurazioneNeedsServiceWhosePasswordIsChecked()
        {
            bool openedAsUser = false;
            string afterWrong = null;
            string afterRight = null;
            string afterDeveloper = null;
            f.Ui(() =>
            {
                Click(Forms.FormMain, "ButtonConfigurazione_Click");
                // Under the User login, the configuration page must not open.
                openedAsUser = Forms.FormConfigurazione.Visible;
                var login = Forms.FormCambioUser;
                login.Show();
                login.ComboBoxUtenti.SelectedItem = "Service";
                login.TextBoxPassword.Text = "9999";
                // A wrong password leaves the user label at User; the right one switches it to
                // Service.
                Click(login, "ButtonAccedi_Click");
                afterWrong = Forms.FormMain.LabelUserType.Text;
                login.TextBoxPassword.Text = "1234";
                Click(login, "ButtonAccedi_Click");
                afterRight = Forms.FormMain.LabelUserType.Text;
                Click(Forms.FormMain, "ButtonConfigurazione_Click");
                login = Forms.FormCambioUser;
                login.Show();
                login.ComboBoxUtenti.SelectedItem = "Developer";
                login.TextBoxPassword.Text = "000000";
                Click(login, "ButtonAccedi_Click");
                // The Developer login is checked with a password of its own.
                afterDeveloper = Forms.FormMain.LabelUserType.Text;
            });
            try
            {
                Assert.False(openedAsUser);
                Assert.Equal("User", afterWrong);
                Assert.Equal("Service", afterRight);
                Assert.Equal("Developer", afterDeveloper);
                f.Ui(() => Assert.True(Forms.FormConfigurazione.Visible));
            }
            finally
            {
                // Logging back in as User with no password puts the shared program back at level
                // 0, which the Parametri test relies on.
                f.Ui(() =>
                {
                    var login = Forms.FormCambioUser;
                    login.Show();
                    login.ComboBoxUtenti.SelectedItem = "User";
                    Click(login, "ButtonAccedi_Click");
                });
            }
        }

        [Fact]
        public void ConfigurazioneSendsTheAdvancedConfigurationInConfigurationMode()
        {
            int mark = f.Mark();
            string esito = null;
            f.Ui(() =>
            {
                var login = Forms.FormCambioUser;
                login.Show();
                login.ComboBoxUtenti.SelectedItem = "Service";
                login.TextBoxPassword.Text = "1234";
                Click(login, "ButtonAccedi_Click");
                Click(Forms.FormMain, "ButtonConfigurazione_Click");
                // The advanced load moves the device into status 2, writes two values and returns
                // it to status 0. The label then shows the final message.
                Click(Forms.FormConfigurazione, "ButtonCaricaAvanzata_Click");
                esito = Forms.FormConfigurazione.LabelEsito.Text;
            });
            try
            {
                Assert.True(f.Saw("status 2", mark));
                Assert.True(f.Saw("write 29/352/4956", mark));
                Assert.True(f.Saw("write 29/122/4956", mark));
                Assert.True(f.Saw("status 0", mark));
                Assert.Equal("Putting device in operational mode...", esito);
            }
            finally
            {
                // A page does not close under the wait dialog: wait for it to close first.
                for (int i = 0; i < 50 && Application.OpenForms.Cast<Form>().Any(w => w.Name == "FormAttesa"); i++)
                {
                    Thread.Sleep(100);
                }
                f.Ui(() =>
                {
                    Forms.FormConfigurazione.Close();
                    var login = Forms.FormCambioUser;
                    login.Show();
                    login.ComboBoxUtenti.SelectedItem = "User";
                    Click(login, "ButtonAccedi_Click");
                });
            }
        }

        [Fact]
        public void IniSectionAndKeyNamesAreListed()
        {
            string conf = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "NRVUManagerConf.ini");
            string[] sections = null, keys = null;
            f.Ui(() =>
            {
                // Both calls read the shown ini file: its sections, then the keys of SYSTEM, in
                // file order.
                sections = ModuloGenerale.GetSections(conf);
                keys = ModuloGenerale.GetKeys(conf, "SYSTEM");
            });
            Assert.Equal(new[] { "SYSTEM" }, sections);
            Assert.Equal(new[] { "AdminPw", "DevPw" }, keys);
        }

        [Fact]
        public void LanguageChangeIsSavedAndRelabelsTheMainButtons()
        {
            string ini = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Parametri.ini");
            string italian = null;
            string english = null;
            string expected = null;
            f.Ui(() =>
            {
                // The caption is read before the switch so the assertions can tell that it
                // changed.
                italian = Forms.FormMain.ButtonProgrammi.Text;
                var dialog = Forms.FormStartLingua;
                dialog.Show();
                // The second option selects the language written as Lingua=2 in Parametri.ini. The
                // main button is then expected to show language string 2.
                dialog.RadioButton2.Checked = true;
                Click(dialog, "ButtonConferma_Click");
                english = Forms.FormMain.ButtonProgrammi.Text;
                expected = ModuloGenerale.ReadDBString(2);
            });
            try
            {
                Assert.Contains("Lingua=2", File.ReadAllText(ini));
                Assert.Equal(expected, english);
                Assert.NotEqual(italian, english);
            }
            finally
            {
                f.Ui(() =>
                {
                    var dialog = Forms.FormStartLingua;
                    dialog.Show();
                    // Selecting the first option again puts the program back in its starting
                    // language for the later tests.
                    dialog.RadioButton1.Checked = true;
                    Click(dialog, "ButtonConferma_Click");
                });
            }
        }
    }
}
