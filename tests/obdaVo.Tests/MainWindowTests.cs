/*
 * Drives the real main window through its message loop against tools simulated by DeviceStandIn,
 * and checks what the window shows and what gets written into the tool memory. Each test builds an
 * XPressWinForm through Connect or Track. It then pumps Windows messages with Pump or PumpUntil
 * until the presenter's poll has brought the window to the expected state. Handlers behind hidden
 * buttons are called directly on the presenter, which is reached by reflection. Modal dialogs are
 * handled from WinForms timers that tick inside the dialog's own loop: DriveDialog fills in the
 * dialogs a test expects, and the watchdog closes any other modal form and records it. Settings,
 * UI culture and the device variable are captured in field initialisers and restored in Dispose,
 * which also fails the test if any unexpected dialog was recorded.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using obdaVo.Presenter;
using obdaVo.Presenter.EKDevices.Interfaces;
using obdaVo.Properties;
using obdaVo.View;
using obdaVo.View.Interfaces;
using obdaVo.XPressWin;
using XPressUSBCommunication;
using Xunit;

namespace obdaVo.Tests
{
    /// <summary>
    /// The main window as Program.Main builds it, with its presenter, polling the device stand-ins.
    /// The licence check stays in force (Level0 here): the jobs of Lizenz1 and up start behind it
    /// by calling the presenter's public handlers, as their hidden buttons would.
    /// </summary>
    [Collection(DeviceStandIn.Collection)]
    public class MainWindowTests : IDisposable
    {
        /// <summary>
        /// Upper bound for each wait on the poll after a connect or a write. When it passes,
        /// PumpUntil returns false and the surrounding assertion fails.
        /// </summary>
        private const int ConnectTimeoutMs = 15000;

        /// <summary>
        /// These initialisers run before the constructor changes anything, so they capture the
        /// user's stored settings, the UI culture and the device variable for Dispose to put back.
        /// </summary>
        private readonly bool druckPSI = Settings.Default.DruckPSI;
        private readonly byte sprache = Settings.Default.Sprache;
        private readonly bool format12h = Settings.Default.UhrzeitFormat12h;
        private readonly bool updateSettings = Settings.Default.UpdateSettings;
        private readonly string licenceKey = Settings.Default.LicenceKey;
        private readonly CultureInfo uiCulture = Thread.CurrentThread.CurrentUICulture;
        private readonly string pg2Device = Environment.GetEnvironmentVariable(HIDCommunication.DEVICE_VARIABLE);
        /// <summary>
        /// Every window built through Track, so that Dispose can stop its presenter timers and
        /// close it.
        /// </summary>
        private readonly List<XPressWinForm> windows = new List<XPressWinForm>();
        /// <summary>
        /// Descriptions of dialogs closed by the watchdog or by a DriveDialog deadline. Any entry
        /// makes PumpUntil stop early and makes Dispose fail the test.
        /// </summary>
        private readonly List<string> foreignDialogs = new List<string>();
        /// <summary>
        /// A WinForms timer ticks only while messages are pumped on its thread, and that includes
        /// the loop of a modal dialog. So it can close a message box that the code under test is
        /// blocked on.
        /// </summary>
        private readonly System.Windows.Forms.Timer watchdog = new System.Windows.Forms.Timer();
        /// <summary>
        /// One timer per DriveDialog call, kept so that Dispose can stop and dispose them.
        /// </summary>
        private readonly List<System.Windows.Forms.Timer> dialogTimers = new List<System.Windows.Forms.Timer>();
        /// <summary>Set by a test whose handler saved the settings.</summary>
        private bool settingsSaved;

        public MainWindowTests()
        {
            // Not the first start: no settings upgrade, which would reload the stored values over
            // the ones set here.
            Settings.Default.UpdateSettings = false;
            // With the variable cleared, no PG2 is found until Connect sets a device path for one.
            Environment.SetEnvironmentVariable(HIDCommunication.DEVICE_VARIABLE, null);

            // A message box would block the test: it is closed and reported as a failure.
            watchdog.Interval = 200;
            // The watchdog is started only in Track, so it runs on the thread that pumps the
            // messages.
            watchdog.Tick += delegate { CloseForeignDialogs(); };
        }

        public void Dispose()
        {
            // Order matters here. Dialog timers and the watchdog go first, so no tick runs against
            // forms being closed. Each window's presenter timers are stopped before that window
            // closes, so no poll fires on a disposed form.
            foreach (System.Windows.Forms.Timer t in dialogTimers.Concat(new[] { watchdog }))
            {
                t.Stop();
                t.Dispose();
            }
            foreach (XPressWinForm w in windows)
            {
                object presenter = Presenter(w);
                foreach (string timer in new[] { "connectTimer", "RTCAutoTickTimer" })
                {
                    // The presenter's connect and clock timers are private fields read by name,
                    // and a null field is skipped.
                    System.Windows.Forms.Timer t = (System.Windows.Forms.Timer)Field(presenter, timer);
                    if (t != null)
                    {
                        t.Stop();
                        t.Dispose();
                    }
                }
                w.Close();
                w.Dispose();
            }
            // One last pump lets the queued close and dispose messages run before the settings are
            // reset.
            Application.DoEvents();
            bool dialogs = foreignDialogs.Count > 0;

            Settings.Default.DruckPSI = druckPSI;
            Settings.Default.Sprache = sprache;
            Settings.Default.UhrzeitFormat12h = format12h;
            Settings.Default.UpdateSettings = updateSettings;
            Settings.Default.LicenceKey = licenceKey;
            // Saving happens only when a test changed stored settings through a handler. Writing
            // the captured values back then undoes that stored change; otherwise the user's
            // settings file is left as it was.
            if (settingsSaved)
            {
                Settings.Default.Save();
            }
            Thread.CurrentThread.CurrentUICulture = uiCulture;
            Environment.SetEnvironmentVariable(HIDCommunication.DEVICE_VARIABLE, pg2Device);
            // Asserted last, so the settings, culture and environment are restored even when this
            // fails.
            Assert.False(dialogs, "a message box came up: " + string.Join("; ", foreignDialogs));
        }

        // ---- start ------------------------------------------------------------------

        [Fact]
        public void Start_AsProgramMain_ShowsLevel0MenuButtonsAndOfflineStatusBar()
        {
            // No adapter: no PG2, and a PGA1 driver loaded by an earlier test finds no tool.
            Environment.SetEnvironmentVariable("XPRESS_TOOL", "none");
            // The finally clears the variable even when an assertion fails, so it does not carry
            // into later tests in the same process.
            try
            {
                Splash splash = new Splash();
                splash.Show();
                // The splash is handed to the window, which has to hide or dispose it once the
                // window is shown, as the next assertion checks.
                XPressWinForm window = Track(new XPressWinForm(splash));
                window.Show();
                Application.DoEvents();

                Assert.True(splash.IsDisposed || !splash.Visible);
                // as shown, before the first poll
                AssertLevel0Offline(window);
                // and while polling finds no adapter
                Pump(500);
                // Pump has no condition: it only gives the poll half a second of messages to run
                // and fail to find an adapter.
                AssertLevel0Offline(window);

                MenuStrip menu = window.MainMenuStrip;
                Assert.Equal(new[] { Resources.MenuFile, Resources.MenuSettings, Resources.About },
                    menu.Items.Cast<ToolStripItem>().Select(i => i.Text));
                Assert.Equal(new[] { Resources.MenuFile_Exit }, SubItems(menu.Items[0]).Select(i => i.Text));
                Assert.Equal(new[] { Resources.MenuSettings_Language, Resources.MenuSettings_PressureUnit },
                    SubItems(menu.Items[1]).Select(i => i.Text));
                // The language submenu has four entries; the language test reads their four
                // Checked states.
                Assert.Equal(4, SubItems(SubItems(menu.Items[1])[0]).Count);

                // The status bar order is program version, connection state, device type, firmware
                // and adapter. Offline shows the placeholders and PG nc.
                Assert.Equal(new[] { "obdaVo V" + ProgramVersion, Resources.Offline, Resources.NoDevice, "-", "PG nc" },
                    StatusBar(window));
            }
            finally
            {
                Environment.SetEnvironmentVariable("XPRESS_TOOL", null);
            }
        }

        /// <summary>
        /// At Level0 the write and parameter controls stay hidden, while the report and
        /// project-start buttons are visible but disabled until a tool is read. The control name is
        /// passed as the assertion message, so a failure names the control.
        /// </summary>
        private static void AssertLevel0Offline(XPressWinForm window)
        {
            Assert.False(Ctl(window, "btnDetail").Visible);
            Assert.False(Ctl(window, "btnReset").Visible);
            Assert.False(Ctl(window, "btnSchreibenOhneReset").Visible);
            Assert.False(Ctl(window, "btnProjektStopp").Visible);
            Assert.False(Ctl(window, "grpParameter").Visible);
            Assert.False(Ctl(window, "grpUhr").Visible);
            foreach (string name in new[] { "btnStromkurven", "btnProtokoll", "btnProtokollProjekt", "btnProjektStart" })
            {
                Assert.True(Ctl(window, name).Visible, name);
                Assert.False(Ctl(window, name).Enabled, name);
            }
        }

        // ---- read a tool ----------------------------------------------------

        [Theory]
        [InlineData("Smart", 1200042, "DeviceTypeEK22Smart", "FW 2.6", true, "-")]
        [InlineData("AkkupumpeV2", 1400042, "DeviceTypeAkkupumpeV2", "FW 2.20", true, "-")]
        [InlineData("Akkupumpe", 1300042, "DeviceTypeAkkupumpe", "FW 1.20", false, "-")]
        [InlineData("Micro", 1500042, "DeviceTypeMicro", "FW 1.20", false, "-")]
        [InlineData("Mini108", 1600042, "DeviceTypeMini108", "FW 1.5.8", false, "")]
        public void ReadThroughPG2_WindowShowsToolDataAndConnectedStatus(string tool, int serial, string type, string firmware, bool clock, string project)
        {
            // Each row pairs a tool model with the serial, device-type resource key and firmware
            // the window should show. Only Smart and AkkupumpeV2 show a clock group, and Mini108
            // shows an empty project label.
            using (DeviceStandIn pg2 = DeviceStandIn.StartPG2(tool))
            {
                XPressWinForm window = Connect(pg2);
                IXPressWin view = window;

                // Counters and limits are expected to be equal for every row, so every tool image
                // carries the same values.
                Assert.Equal("SN " + serial, view.Seriennummer);
                Assert.Equal(12u, view.PressDelta);
                Assert.Equal(12u, view.PressTotal);
                Assert.Equal(10000u, view.MaxPress);
                Assert.Equal(10, view.Bonus);
                Assert.Equal(project, Ctl(window, "lblProjekt").Text);      // "": no project option
                Assert.Equal(clock, Ctl(window, "grpUhr").Visible);
                if (clock)
                {
                    // The clock is compared in UTC within five seconds either way of now, which
                    // allows for the time the poll takes.
                    Assert.InRange(ShownClock(window), DateTime.UtcNow.AddSeconds(-5), DateTime.UtcNow.AddSeconds(5));
                    Assert.Equal(365u, view.RTCMaxPress);
                }

                // ResourceManager.GetString turns the row's key into the localized device name the
                // status bar shows.
                Assert.Equal(new[] { "obdaVo V" + ProgramVersion, Resources.Connected,
                    Resources.ResourceManager.GetString(type), firmware, "PG 2.1" }, StatusBar(window));
                // Level0 once connected: no write buttons
                Assert.False(Ctl(window, "btnReset").Visible);
                // Once a tool is read, the curves button is enabled even at Level0, unlike in the
                // offline state.
                Assert.True(Ctl(window, "btnStromkurven").Enabled);
            }
        }

        /// <summary>
        /// An EK15 is read only after the adapter was told to expect one: the poll drops the
        /// connection and reads again. It has no curves.
        /// </summary>
        [Theory]
        [InlineData("EK22", 1100042, "FW 3.0", true)]
        [InlineData("EK15", 1000042, "FW 0.100", false)]
        public void ReadThroughPGA1_WindowShowsToolDataWithoutClock(string tool, int serial, string firmware, bool curves)
        {
            // PreparePG1 sets up the tool behind the PGA1, so Connect gets null and leaves the PG2
            // variable empty.
            using (DeviceStandIn pga1 = DeviceStandIn.PreparePG1(tool))
            {
                XPressWinForm window = Connect(null);
                IXPressWin view = window;

                Assert.Equal("SN " + serial, view.Seriennummer);
                Assert.Equal(12u, view.PressDelta);
                Assert.False(Ctl(window, "grpUhr").Visible);
                Assert.Equal(curves, Ctl(window, "btnStromkurven").Enabled);
                // Skip(1) leaves out the version text. PG nc says no PG2 adapter is present, even
                // while the window is connected through the PGA1.
                Assert.Equal(new[] { Resources.Connected, Resources.ResourceManager.GetString("DeviceType" + tool), firmware, "PG nc" },
                    StatusBar(window).Skip(1));
            }
        }

        /// <summary>The tool (here with its adapter) goes away: the window says so and locks its buttons.</summary>
        [Fact]
        public void ToolGone_WindowGoesOffline()
        {
            XPressWinForm window;
            using (DeviceStandIn pg2 = DeviceStandIn.StartPG2("Smart"))
            {
                // The DeviceStandIn is disposed at the end of the using block, which takes the
                // tool and its adapter away while the window keeps polling.
                window = Connect(pg2);
            }

            // The status bar contents go into the failure message, so a timeout shows what state
            // the window reached.
            Assert.True(PumpUntil(() => StatusBar(window)[1] == Resources.Offline, 5000), string.Join(" | ", StatusBar(window)));
            // grpGeraet is the same group that IsConnected checks; disabling it together with the
            // report buttons is what locks the window.
            Assert.False(Ctl(window, "grpGeraet").Enabled);
            Assert.False(Ctl(window, "btnStromkurven").Enabled);
            Assert.False(Ctl(window, "btnProtokoll").Enabled);
        }

        // ---- reset counters and write (Lizenz1+) -----------------------------------

        /// <summary>
        /// A Smart behind the PG2 gets its changed blocks and the service mark of its clock; an EK22
        /// behind the PGA1, which has no clock, its whole image.
        /// </summary>
        [Theory]
        [InlineData("Smart")]
        [InlineData("EK22")]
        public void ResetAndWrite_ZeroesTheDeltaCountersInTheToolAndTheWindowReadsThemBack(string tool)
        {
            // Only the Smart row runs through a PG2. The EK22 is prepared behind the PGA1, and
            // Connect gets null for it.
            bool pg2 = tool == "Smart";
            using (DeviceStandIn standIn = pg2 ? DeviceStandIn.StartPG2(tool) : DeviceStandIn.PreparePG1(tool))
            {
                XPressWinForm window = Connect(pg2 ? standIn : null);

                // Called directly because the reset button is hidden at Level0, so the handler is
                // the only way in.
                Presenter(window).btnReset_Click(window, EventArgs.Empty);

                byte[] memory = standIn.Memory;
                // Offsets 84 and 96 hold the delta and total pressing counts as big-endian 32-bit
                // numbers: delta becomes 0 while total keeps its 12.
                Assert.Equal(0u, DeviceStandIn.BigEndian32(memory, 84));      // delta pressings
                Assert.Equal(12u, DeviceStandIn.BigEndian32(memory, 96));     // total pressings
                // The checksums are checked over the whole memory for both tools, so the write has
                // to update them along with the counters.
                Assert.True(DeviceStandIn.ChecksumsValid(memory, memory.Length));
                if (pg2)
                {
                    // Offset 1164 holds the service mark in Unix seconds; a value within five
                    // seconds of now shows the write set it from the PC time.
                    Assert.InRange(DeviceStandIn.BigEndian32(memory, 1164), UnixNow() - 5, UnixNow() + 5);   // service mark
                }
                // The window shows 0 only after its poll has read the tool again, so the wait also
                // needs the window to be connected again.
                Assert.True(PumpUntil(() => ((IXPressWin)window).PressDelta == 0 && IsConnected(window), ConnectTimeoutMs));
                Assert.Equal(12u, ((IXPressWin)window).PressTotal);
            }
        }

        // ---- write without reset (Lizenz1+) ----------------------------------------

        [Fact]
        public void WriteWithoutReset_StoresTheEditedValuesInTheToolAndTheWindowReadsThemBack()
        {
            using (DeviceStandIn pg2 = DeviceStandIn.StartPG2("Smart"))
            {
                XPressWinForm window = Connect(pg2);
                // The edits go into the window's controls, and the handler takes the values from
                // there for the write.
                Ctl(window, "txtSeriennummer").Text = "SN 7654321";
                ((NumericUpDown)Ctl(window, "numMaxPress")).Value = 5000;
                ((NumericUpDown)Ctl(window, "numPressTotal")).Value = 40;
                ((NumericUpDown)Ctl(window, "numPressDelta")).Value = 30;
                ((NumericUpDown)Ctl(window, "numServiceTage")).Value = 200;

                Presenter(window).btnSchreibenOhneReset_Click(window, EventArgs.Empty);

                byte[] memory = pg2.Memory;
                // The serial number is ASCII in 32 bytes from offset 48, padded with spaces or
                // zeros.
                Assert.Equal("SN 7654321", Encoding.ASCII.GetString(memory, 48, 32).TrimEnd(' ', '\0'));
                Assert.Equal(5000u, DeviceStandIn.BigEndian32(memory, 80));
                Assert.Equal(30u, DeviceStandIn.BigEndian32(memory, 84));
                Assert.Equal(40u, DeviceStandIn.BigEndian32(memory, 96));
                // Service days are a 16-bit big-endian number in bytes 1154 and 1155. For example,
                // 200 is 0x00C8, which gives bytes 0 and 200.
                Assert.Equal(200, memory[1154] << 8 | memory[1155]);
                // Here the checksums are checked over the first 1280 bytes only.
                Assert.True(DeviceStandIn.ChecksumsValid(memory, 1280));

                // the edit is undone in the window, so the value seen next comes from the tool
                ((NumericUpDown)Ctl(window, "numMaxPress")).Value = 1;
                // Had the window kept the typed 5000, this wait could pass without any read from
                // the tool. Setting the value to 1 first means 5000 can only come back from the
                // tool.
                Assert.True(PumpUntil(() => ((IXPressWin)window).MaxPress == 5000 && IsConnected(window), ConnectTimeoutMs));
                Assert.Equal("SN 7654321", ((IXPressWin)window).Seriennummer);
                Assert.Equal(30u, ((IXPressWin)window).PressDelta);
                // RTCMaxPress shows the service days that were written as 200.
                Assert.Equal(200u, ((IXPressWin)window).RTCMaxPress);
            }
        }

        // ---- project start and stop (Lizenz0 offers them) ---------------------------

        /// <summary>
        /// Start goes through the project dialog, filled and confirmed from a timer. Stop's dialog
        /// renders the project report from view\Reports under the start folder, which is the
        /// test runner's here: stop is done as its handler does after the dialog, by the device
        /// presenter's StoppeAktuellesProjekt and the presenter's write of the project range.
        /// </summary>
        [Fact]
        public void ProjectStartAndStop_AreWrittenToTheToolAndTheWindowFollows()
        {
            // ProjectFiles is created before the start, so the project file that the start writes
            // under the user's documents is removed again.
            using (DeviceStandIn pg2 = DeviceStandIn.StartPG2("Smart"))
            using (ProjectFiles files = new ProjectFiles())
            {
                XPressWinForm window = Connect(pg2);
                XPressWinPresenter presenter = Presenter(window);

                // DriveDialog is armed before the handler runs, because the handler opens the
                // dialog modally and returns only after the timer has clicked OK.
                DriveDialog<ProjektReportAngaben>(d =>
                {
                    Ctl(d, "txtProjekt").Text = "Bridge 7";
                    ((Button)Ctl(d, "btnOK")).PerformClick();
                });
                presenter.btnProjektStart_Click(window, EventArgs.Empty);

                byte[] memory = pg2.Memory;
                // Byte 0x180 is 1 while a project runs. The project name is ASCII in 31 bytes at
                // 0x300, and offset 1168 holds the project start in Unix seconds.
                Assert.Equal(1, memory[0x180]);
                Assert.Equal("Bridge 7", Encoding.ASCII.GetString(memory, 0x300, 31).TrimEnd());
                Assert.InRange(DeviceStandIn.BigEndian32(memory, 1168), UnixNow() - 5, UnixNow() + 5);   // project mark
                Assert.True(DeviceStandIn.ChecksumsValid(memory, 1280));
                Assert.True(PumpUntil(() => Ctl(window, "btnProjektStopp").Visible && IsConnected(window), ConnectTimeoutMs));
                // The label shows the name followed by a part in brackets; only its start is
                // checked.
                Assert.StartsWith("Bridge 7 (", Ctl(window, "lblProjekt").Text);
                Assert.False(Ctl(window, "btnProjektStart").Visible);

                // The device presenter is a private field. StoppeAktuellesProjekt gets the running
                // project's data, and DatenInGeraetSchreiben builds the bytes that the private
                // WriteDevice then writes.
                IEKDevicePresenter device = (IEKDevicePresenter)Field(presenter, "devicePresenter");
                device.StoppeAktuellesProjekt(device.ProjektDaten.Value.ProjektDaten);
                // WriteDevice is looked up by its exact parameter list, a byte array and two
                // flags, and it has to return true for the write to count.
                Assert.True((bool)typeof(XPressWinPresenter).GetMethod("WriteDevice", BindingFlags.Instance | BindingFlags.NonPublic,
                        null, new[] { typeof(byte[]), typeof(bool), typeof(bool) }, null)
                    .Invoke(presenter, new object[] { device.DatenInGeraetSchreiben(null, null, false), true, true }));

                // The flag at 0x180 goes back to 0, and the window returns to showing the start
                // button with a dash as the project label.
                Assert.Equal(0, pg2.Memory[0x180]);
                Assert.True(PumpUntil(() => Ctl(window, "btnProjektStart").Visible && IsConnected(window), ConnectTimeoutMs));
                Assert.Equal("-", Ctl(window, "lblProjekt").Text);
            }
        }

        // ---- clock ------------------------------------------------------------------

        [Fact]
        public void Clock_IsShownTicksIsSetFromThePCAndSwitchesTo12h()
        {
            using (DeviceStandIn pg2 = DeviceStandIn.StartPG2("Smart"))
            {
                // the tool clock runs 10 minutes slow (the stand-in keeps its offset beside the memory)
                File.WriteAllText(pg2.MemoryFile + ".rtc", "-600 0\n");
                XPressWinForm window = Connect(pg2);
                DateTime shown = ShownClock(window);
                // Within five seconds of ten minutes before now, which is the -600 offset seen
                // through the poll.
                Assert.InRange(shown, DateTime.UtcNow.AddSeconds(-605), DateTime.UtcNow.AddSeconds(-595));
                // A later reading than the first one shows that the window's own clock timer
                // advances the time.
                Assert.True(PumpUntil(() => ShownClock(window) > shown, 3000), "the clock does not tick");

                // btnSetRTC_Click sets the tool clock from the PC. The wait then needs a fresh
                // read that shows a time within five seconds of now.
                Presenter(window).btnSetRTC_Click(window, EventArgs.Empty);

                Assert.True(PumpUntil(() => IsConnected(window) && ShownClock(window) > DateTime.UtcNow.AddSeconds(-5), ConnectTimeoutMs));
                Assert.InRange(ShownClock(window), DateTime.UtcNow.AddSeconds(-5), DateTime.UtcNow.AddSeconds(5));
                // The stored offset is back near zero, within two seconds either way.
                Assert.InRange(int.Parse(File.ReadAllText(pg2.MemoryFile + ".rtc").Split(' ')[0]), -2, 2);   // clock offset

                // Marked before the change, because checking the box stores the setting; Dispose
                // then saves the captured value back.
                settingsSaved = true;
                ((CheckBox)Ctl(window, "chkFormat12h")).Checked = true;
                Assert.True(Settings.Default.UhrzeitFormat12h);
                // The 12h format ends the label in AM or PM. ShownClock parses both formats, so
                // the same time is still found.
                Assert.Matches(@" [AP]M$", Ctl(window, "lblUhrzeit").Text);
                Assert.InRange(ShownClock(window), DateTime.UtcNow.AddSeconds(-5), DateTime.UtcNow.AddSeconds(5));
                ((CheckBox)Ctl(window, "chkFormat12h")).Checked = false;
                Assert.False(Settings.Default.UhrzeitFormat12h);
                Assert.DoesNotMatch(@"[AP]M", Ctl(window, "lblUhrzeit").Text);
            }
        }

        // ---- settings ---------------------------------------------------------------

        [Fact]
        public void PressureUnitMenu_StoresTheUnitAndTheWindowShowsPressuresInIt()
        {
            using (DeviceStandIn pg2 = DeviceStandIn.StartPG2("Smart"))
            {
                XPressWinForm window = Connect(pg2);
                // Clicking a unit stores the setting, so Dispose has to save the captured value
                // back.
                settingsSaved = true;

                // PressureUnitItem finds the unit entry under the pressure-unit submenu by its
                // text.
                PressureUnitItem(window, Resources.MenuSettings_PressureUnit_psi).PerformClick();
                Assert.True(Settings.Default.DruckPSI);
                Assert.True(PressureUnitItem(window, Resources.MenuSettings_PressureUnit_psi).Checked);
                // The list of last pressings is rebuilt by a later poll, so the wait needs all
                // five entries to carry the new unit.
                Assert.True(PumpUntil(() => IsConnected(window) && LastPressures(window).Length == 5 && LastPressures(window).All(p => p.EndsWith(" psi")), ConnectTimeoutMs));

                PressureUnitItem(window, Resources.MenuSettings_PressureUnit_bar).PerformClick();
                Assert.False(Settings.Default.DruckPSI);
                Assert.True(PressureUnitItem(window, Resources.MenuSettings_PressureUnit_bar).Checked);
                Assert.True(PumpUntil(() => IsConnected(window) && LastPressures(window).Length == 5 && LastPressures(window).All(p => p.EndsWith(" bar")), ConnectTimeoutMs));
            }
        }

        [Fact]
        public void Language_TheNextStartShowsTheChosenLanguage()
        {
            // The language items store the choice and restart the program, which would end the
            // test run: the stored choice is set here and the next start built.
            Settings.Default.Sprache = 1;       // English
            // Built without a splash, each window takes its texts from the stored Sprache value.
            XPressWinForm english = Track(new XPressWinForm(null));
            Assert.Equal(new[] { "File", "Settings", "About" }, english.MainMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Text));
            Assert.Equal("Serial number", Ctl(english, "lblSeriennummer").Text);
            Assert.Equal("Offline", StatusBar(english)[1]);
            // With Sprache set to 1, the first of the four language items is the checked one.
            Assert.Equal(new[] { true, false, false, false },
                SubItems(SubItems(english.MainMenuStrip.Items[1])[0]).Select(i => ((ToolStripMenuItem)i).Checked));

            Settings.Default.Sprache = 2;       // French
            // A second window built after the value changed shows the French texts, so the
            // language is read anew for each window.
            XPressWinForm french = Track(new XPressWinForm(null));
            Assert.Equal("Fichier", french.MainMenuStrip.Items[0].Text);
            Assert.Equal("Numéro de série", Ctl(french, "lblSeriennummer").Text);
            Assert.Equal("Hors ligne", StatusBar(french)[1]);
        }

        // ---- licence dialog ---------------------------------------------------------

        [Fact]
        public void LicenceDialog_CtrlAltL_ShowsVolumeSerialAndAWrongKeyGivesLevel0()
        {
            XPressWinForm window = Track(new XPressWinForm(null));
            string volumeSerial = null, key = null;
            // Level2 is only a starting value, so the assertion shows the check ran and gave
            // Level0.
            LicencePresenter.Level level = LicencePresenter.Level.Level2;
            DriveDialog<LicenseDialog>(d =>
            {
                volumeSerial = d.VolumeSerial;
                key = d.XPressSerial;
                d.XPressSerial = "1A2B3C4D";
                // The key is checked by a separate LicencePresenter, and the dialog is then
                // cancelled, so the stored key must stay as it was.
                level = new LicencePresenter().CheckLicence(d.XPressSerial);
                ((Button)Field(d, "btnCancel")).PerformClick();
            });
            // the key as the window gets it
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(window, new object[] { new KeyEventArgs(Keys.L | Keys.Alt | Keys.Control) });

            // the volume serial as the licence check reads it (none without kernel32)
            string serial = (string)typeof(LicencePresenter).GetMethod("GetVolumeSerial", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(new LicencePresenter(), new object[] { null });
            // A null result from GetVolumeSerial must appear in the dialog as an empty string.
            Assert.Equal(serial ?? "", volumeSerial);
            // The dialog opens with the stored key, and after cancel the stored key still equals
            // the value captured at the start.
            Assert.Equal(Settings.Default.LicenceKey, key);
            Assert.Equal(LicencePresenter.Level.Level0, level);
            Assert.Equal(licenceKey, Settings.Default.LicenceKey);
        }

        // ---- about box --------------------------------------------------------------

        [Fact]
        public void AboutMenu_ShowsTitleVersionAndLicenceLevel()
        {
            XPressWinForm window = Track(new XPressWinForm(null));
            string title = null, text = null;
            DriveDialog<AboutBox>(d =>
            {
                title = d.Text;
                // The about text is a single label, with name, version and licence level on
                // separate lines.
                text = d.Controls.OfType<Label>().Single().Text;
                d.Close();
            });
            // Items[2] is the About entry, clicked as a user would.
            window.MainMenuStrip.Items[2].PerformClick();

            Assert.Equal(Resources.About, title);
            Assert.Equal("obdaVo\nV" + ProgramVersion + "\nLizenz0", text);
        }

        // ---- helpers --------------------------------------------------------------------------

        /// <summary>The version the program shows: its own, not the test runner's.</summary>
        private static readonly string ProgramVersion = typeof(XPressWinForm).Assembly
            .GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion;

        /// <summary>
        /// Every window a test builds passes through here. Starting the watchdog again while it
        /// already runs changes nothing.
        /// </summary>
        private XPressWinForm Track(XPressWinForm window)
        {
            // started on the thread that pumps the messages
            watchdog.Start();
            windows.Add(window);
            return window;
        }

        /// <summary>
        /// Builds the window as Program.Main does and pumps messages until its poll has read the
        /// tool (pg2 null: through the PGA1).
        /// </summary>
        private XPressWinForm Connect(DeviceStandIn pg2)
        {
            // A null path leaves no PG2 to find, so the tool has to come through the PGA1.
            Environment.SetEnvironmentVariable(HIDCommunication.DEVICE_VARIABLE, pg2 == null ? null : pg2.DevicePath);
            Splash splash = new Splash();
            splash.Show();
            XPressWinForm window = Track(new XPressWinForm(splash));
            window.Show();
            // The connected state alone is not enough: the serial number must also be filled in,
            // which shows the tool was read.
            Assert.True(PumpUntil(() => IsConnected(window) && ((IXPressWin)window).Seriennummer != "", ConnectTimeoutMs), "not connected: " + string.Join(" | ", StatusBar(window)));
            // A dialog that came up while connecting fails the test here at once.
            Assert.Empty(foreignDialogs);
            return window;
        }

        private static bool IsConnected(XPressWinForm window)
        {
            // Requires both the enabled device group and the connected status text.
            return Ctl(window, "grpGeraet").Enabled && StatusBar(window)[1] == Resources.Connected;
        }

        private static XPressWinPresenter Presenter(XPressWinForm window)
        {
            // The window keeps its presenter in a private field named presenter.
            return (XPressWinPresenter)Field(window, "presenter");
        }

        private static object Field(object o, string name)
        {
            // Reads a private instance field by name. An unknown name makes GetField return null,
            // and GetValue then throws.
            return o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        private static Control Ctl(Control parent, string name)
        {
            // Searches all nested controls. Single fails the test if the name is missing or occurs
            // more than once.
            return parent.Controls.Find(name, true).Single();
        }

        private static string[] StatusBar(XPressWinForm window)
        {
            return ((StatusStrip)Ctl(window, "statusStrip")).Items.Cast<ToolStripItem>().Select(i => i.Text).ToArray();
        }

        private static List<ToolStripItem> SubItems(ToolStripItem item)
        {
            return ((ToolStripMenuItem)item).DropDownItems.Cast<ToolStripItem>().ToList();
        }

        private static ToolStripMenuItem PressureUnitItem(XPressWinForm window, string text)
        {
            // Items[1] is the settings menu, and its second entry is the pressure-unit submenu.
            return (ToolStripMenuItem)SubItems(SubItems(window.MainMenuStrip.Items[1])[1]).Single(i => i.Text == text);
        }

        private static string[] LastPressures(XPressWinForm window)
        {
            // Each entry of the last-pressings list as text, so the unit suffix can be checked.
            return ((ListBox)Ctl(window, "lstLetztePressungen")).Items.Cast<object>().Select(o => o.ToString()).ToArray();
        }

        /// <summary>The tool time the window shows, as UTC.</summary>
        private static DateTime ShownClock(XPressWinForm window)
        {
            // The label is parsed in both the 24h and the 12h day-first formats with invariant
            // culture. It is then read as local time and turned into UTC, so tests can compare it
            // with DateTime.UtcNow.
            string text = Ctl(window, "lblUhrzeit").Text;
            DateTime t = DateTime.ParseExact(text, new[] { "dd.MM.yyyy HH:mm:ss", "dd.MM.yyyy hh:mm:ss tt" },
                CultureInfo.InvariantCulture, DateTimeStyles.None);
            return TimeZoneInfo.ConvertTimeToUtc(t, TimeZoneInfo.Local);
        }

        private static long UnixNow()
        {
            // Whole seconds since 1970 in UTC, the scale of the marks written into the tool
            // memory.
            return (long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds;
        }

        /// <summary>
        /// The dialog the next handler opens modally is handled from a timer running inside its
        /// message loop; one still open 5 s later is closed and reported.
        /// </summary>
        private void DriveDialog<T>(Action<T> action) where T : Form
        {
            // One timer per dialog, registered so that Dispose stops it.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            dialogTimers.Add(timer);
            T dialog = null;
            // There is no deadline until the dialog is found, so a handler that opens it late is
            // still waited for.
            DateTime deadline = DateTime.MaxValue;
            timer.Interval = 100;
            timer.Tick += delegate
            {
                // The first tick that sees a visible form of type T runs the action once and
                // starts the five-second deadline. Later ticks stop the timer when the dialog is
                // gone, or close and record it once the deadline has passed.
                if (dialog == null)
                {
                    // The Visible check skips an instance of the same type that is hidden or not
                    // yet shown.
                    dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                    if (dialog != null)
                    {
                        deadline = DateTime.Now.AddSeconds(5);
                        action(dialog);
                    }
                }
                else if (dialog.IsDisposed || !dialog.Visible)
                {
                    // Only stopped here; Dispose disposes it.
                    timer.Stop();
                }
                else if (DateTime.Now > deadline)
                {
                    foreignDialogs.Add(typeof(T).Name + " stayed open");
                    dialog.Close();
                }
            };
            timer.Start();
        }

        /// <summary>Closes any window that is neither a main window nor a dialog a test drives.</summary>
        private void CloseForeignDialogs()
        {
            // A copy of OpenForms is iterated, because closing a form changes the collection.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                // Only visible modal forms are closed, so the main windows stay. The three dialog
                // types that DriveDialog handles are left to it.
                if (f.Visible && f.Modal && !(f is ProjektReportAngaben) && !(f is LicenseDialog) && !(f is AboutBox))
                {
                    // The type, the title and the texts of the top-level controls go into the
                    // failure message.
                    foreignDialogs.Add(f.GetType().Name + ": " + f.Text + " " + string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text)));
                    f.Close();
                }
            }
        }

        private static void Pump(int ms)
        {
            // Pumps messages for a fixed time so the poll and the timers can run. The 10 ms sleep
            // keeps the loop from spinning.
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        private bool PumpUntil(Func<bool> condition, int timeoutMs)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            // The condition is checked before each pump, so a condition that is already true
            // returns at once. The loop gives up on the timeout or as soon as a foreign dialog is
            // recorded, so the caller's assertion fails instead of waiting out the time.
            while (!condition())
            {
                if (DateTime.Now > end || foreignDialogs.Count > 0)
                    return false;
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        /// <summary>
        /// Starting a project keeps its details in ~/obdaVoProjects/&lt;serial&gt;.xml: the folder is
        /// put back as it was.
        /// </summary>
        private sealed class ProjectFiles : IDisposable
        {
            /// <summary>
            /// Personal is the user's documents folder.
            /// </summary>
            private readonly string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "obdaVoProjects");
            private readonly bool dirExisted;
            /// <summary>
            /// The bytes of each file present at construction, keyed by full path.
            /// </summary>
            private readonly Dictionary<string, byte[]> before = new Dictionary<string, byte[]>();

            public ProjectFiles()
            {
                dirExisted = Directory.Exists(dir);
                if (dirExisted)
                {
                    foreach (string f in Directory.GetFiles(dir))
                        before[f] = File.ReadAllBytes(f);
                }
            }

            /// <summary>
            /// Deletes files added since construction and writes back the captured bytes of the
            /// rest, recreating any that were removed. The folder is deleted only if it did not
            /// exist at construction and is now empty; if it is gone already, there is nothing to
            /// do.
            /// </summary>
            public void Dispose()
            {
                if (!Directory.Exists(dir))
                    return;
                foreach (string f in Directory.GetFiles(dir).Where(f => !before.ContainsKey(f)))
                    File.Delete(f);
                foreach (KeyValuePair<string, byte[]> f in before)
                    File.WriteAllBytes(f.Key, f.Value);
                if (!dirExisted && !Directory.EnumerateFileSystemEntries(dir).Any())
                    Directory.Delete(dir);
            }
        }
    }
}
