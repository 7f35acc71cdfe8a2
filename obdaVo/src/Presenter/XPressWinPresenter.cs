/*
 * Connects a Windows Forms main window to a USB programming adapter and to the tool it detects.
 * The constructor reads the licence level and saved settings, builds the menu and buttons, and
 * creates a 100 ms poll timer that ObdaVoShown starts. While no tool is marked connected, each
 * tick asks the adapter for a data buffer, builds a device presenter from it, fills the view,
 * reads the real-time clock and writes a log line. Every write goes through WriteDevice, which
 * pauses the adapter and the timer, writes, resumes, and clears the connected flag so the next
 * tick reads the tool again. The highest licence level also gets a serial barcode scanner, a
 * parameter file list and a log file.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Collections;

using obdaVo.Presenter.EKDevices;
using obdaVo.Presenter.EKDevices.Interfaces;
using obdaVo.View.Interfaces;
using obdaVo.Views.Interfaces;
using obdaVo.Model.EKDevices.Interfaces;

using XPressUSBCommunication;
using EKClasses;

namespace obdaVo.Presenter
{
    class XPressWinPresenter
    {
        /// <summary>
        /// Indexed by the saved Sprache byte, so the member order must stay as it is: stored 0
        /// means German, 1 English, 2 French, 3 Spanish.
        /// </summary>
        private enum Sprachen { Deutsch, Englisch, Franzoesisch, Spanisch };

        #region private Stuff

        private obdaVo.View.Interfaces.IXPressWin view;
        /// <summary>
        /// Polls the adapter every 100 ms on the UI thread. Every write path turns it off so ticks
        /// cannot read the adapter in the middle of a write.
        /// </summary>
        private System.Windows.Forms.Timer connectTimer;
        /// <summary>
        /// Counts ticks with a bad adapter status, up to 20. Once it reaches 20 while
        /// expectedDevice is something other than Akkupumpe, the tick switches the adapter back to
        /// expecting Akkupumpe.
        /// </summary>
        private byte expectedDeviceCount;
        /// <summary>
        /// The device class the adapter was last told to expect.
        /// BufferAuswertenUndGeraetedatenAnzeigen switches it to EK15, and connectTimer_Tick
        /// switches it back.
        /// </summary>
        private XPressUSBCommunication.DeviceClasses expectedDevice = XPressUSBCommunication.DeviceClasses.Akkupumpe;

        private XPressUSBCommunication.IUSBCommunication usbCom;

        private XPressLizenz lizenz;
        /// <summary>
        /// False means the next tick must read a fresh buffer and rebuild the display. Each write
        /// and each settings change clears it on purpose, so the tool's data is read again.
        /// </summary>
        private bool connected;
        /// <summary>
        /// One buffer shared by GetBuffer in the tick and by WriteParameter. It always holds the
        /// last buffer read from the tool.
        /// </summary>
        private byte[] data_buffer = new byte[2560];
        private IEKDevicePresenter devicePresenter;
        /// <summary>
        /// Shared detail dialog from GetInstance. btnDetail_Click fetches it again with the current
        /// device presenter before showing it.
        /// </summary>
        private obdaVo.View.XPressDetail detail = obdaVo.View.XPressDetail.GetInstance(null);
        private EKParameterList ekparamlist;
        Random _rnd = new Random();
        /// <summary>
        /// Set the first time a device presenter is built in a tick. Nothing in this class resets
        /// it, so it stays set after later disconnects.
        /// </summary>
        System.Threading.ManualResetEvent mreConnected = new System.Threading.ManualResetEvent(false);

        //scanner
        private SerialPort com;
        /// <summary>
        /// Holds scanner characters until a line feed ends the line. ProcessComData empties it
        /// after each line.
        /// </summary>
        public string scan_input = "";
        /// <summary>
        /// True after a serial number line has been scanned. Only then does a following "HE." line
        /// choose a parameter set and start writing.
        /// </summary>
        private bool SNScannedBeforHENumber;

        // log-file
        private string logfile;

        // RTC
        private byte ShowRTCValue_timezone = 0;
        /// <summary>
        /// Clock value last read from the tool, in Unix seconds. RTCAutoTickTimer adds one to it
        /// each second so the display keeps running between reads.
        /// </summary>
        private uint ShowRTCValue_timestamp = 0u;
        /// <summary>
        /// Made lazily by ShowRTCValue(true). It stops itself as soon as the connected flag is
        /// false.
        /// </summary>
        private System.Windows.Forms.Timer RTCAutoTickTimer;

        /// <summary>
        /// Incremented on every connectTimer tick. At 600 ticks of 100 ms, about 60 s, a connected
        /// tool's clock is read again and the counter goes back to 0.
        /// </summary>
        private ushort ReadRTC = 0; //each 600 connectTimer ticks
        #endregion

        /// <summary>
        /// Order matters here. CheckUpgrade runs first so later reads see migrated settings. The
        /// licence must be known before SetupGUISprache, which limits languages by level. The
        /// adapter reference is stored before SetupStatusBar asks it for its version.
        /// </summary>
        public XPressWinPresenter(obdaVo.View.Interfaces.IXPressWin view, XPressUSBCommunication.IUSBCommunication usbCom)
        {
            this.view = view;

            // Moves saved settings forward before any of them are read below.
            CheckUpgrade();

            // Exact type comparison, so only an object whose runtime type is HIDCommunication
            // itself gets the progress handler, not a subclass of it.
            if (usbCom != null && usbCom.GetType() == typeof(XPressUSBCommunication.HIDCommunication))
            {
                ((XPressUSBCommunication.HIDCommunication)usbCom).RaiseProgrammierFortschrittEvent +=
                    new EventHandler<ProgrammierungFortschirttEventArgs>(XPressWinPresenter_RaiseProgrammierFortschrittEvent);
            }

            // First pass only sets lizenz, because SetupGUISprache just below needs it. The second
            // switch repeats the check and does the per-level setup.
            switch (new LicencePresenter().CheckCurrentLicenceKey())
            {
                case LicencePresenter.Level.Level0:
                    lizenz = XPressLizenz.Lizenz0;
                    break;
                case LicencePresenter.Level.Level1:
                    lizenz = XPressLizenz.Lizenz1;
                    break;
                case LicencePresenter.Level.Level2:
                    lizenz = XPressLizenz.Lizenz2;
                    break;
            }

            // The saved byte is cast straight to Sprachen. A value outside 0..3 reaches the
            // default branch there and gives English.
            SetupGUISprache((Sprachen)Properties.Settings.Default.Sprache);

            // Level 0 hides parameter names. Level 2 also creates the scanner port, the log file
            // and the parameter list.
            switch (new LicencePresenter().CheckCurrentLicenceKey())
            {
                case LicencePresenter.Level.Level0:
                    lizenz = XPressLizenz.Lizenz0;
                    view.ParamNameVisible = false;
                    break;
                case LicencePresenter.Level.Level1:
                    lizenz = XPressLizenz.Lizenz1;
                    break;
                case LicencePresenter.Level.Level2:
                    lizenz = XPressLizenz.Lizenz2;

                    // The port object is created here even when no scanner is chosen, so
                    // PortList_SelectedIndexChanged can later open or close it.
                    com = new SerialPort();
                    com.DataReceived += new SerialDataReceivedEventHandler(com_DataReceived);
                    InitLogFile();

                    // Visible
                    view.SetPortIndex = Properties.Settings.Default.Scanner;
                    // Scanner setting 0 means no scanner, so the port is only opened for a nonzero
                    // index.
                    if ( Properties.Settings.Default.Scanner != 0)
                    {
                        InitScanner();
                    }

                    // The list is first filtered for the EK22 class. FillParaList also accepts a
                    // null list and then shows an empty list with "-" as the file name.
                    ekparamlist = EKParameterList.Load(Properties.Settings.Default.ParameterFile);
                    FillParaList(ekparamlist, XPressUSBCommunication.DeviceClasses.EK22);
                    // The error only appears when a file name is configured but could not be
                    // loaded. An empty setting stays silent.
                    if (ekparamlist == null && Properties.Settings.Default.ParameterFile.Trim() != "")
                    {
                        MessageBox.Show(Properties.Resources.ParameterDateiFehlerhaft.Replace("[[filename]]", Properties.Settings.Default.ParameterFile), Properties.Resources.Error, MessageBoxButtons.OK);
                    }
                    break;
            }

            SetupMainMenu(lizenz);

            view.SetupXPressVersion(lizenz);
            XPressKunde xpk = XPressKunde.Zenmebex;
            // Maps the saved manufacturer index 0..3 to the customer style of the view. Any other
            // value keeps the first customer set just above.
            switch (obdaVo.Properties.Settings.Default.Hersteller)
            {
                case 0: xpk = XPressKunde.Zenmebex; break;
                case 1: xpk = XPressKunde.Velralio; break;
                case 2: xpk = XPressKunde.Quadalin; break;
                case 3: xpk = XPressKunde.Dalneto; break;
            }
            view.SetupXPressKunde(xpk);


            // Starting device type until a tool is read. The parameter menu handlers add one to
            // this value to pick a filter class.
            view.GeraeteTyp = GeraeteKlassen.EK22Smart;
            view.SetAutoSN(Properties.Settings.Default.AutoSN, Properties.Settings.Default.SN);

            // Stored only now, so the steps above never touch the adapter.
            this.usbCom = usbCom;

            // Created disabled. ObdaVoShown starts it once the splash is closed.
            connectTimer = new System.Windows.Forms.Timer();
            connectTimer.Interval = 100;
            connectTimer.Tick += new System.EventHandler(connectTimer_Tick);
            connectTimer.Enabled = false;

            view.SetPSI(obdaVo.Properties.Settings.Default.DruckPSI);

            view.RTCTimeFormat12h = obdaVo.Properties.Settings.Default.UhrzeitFormat12h;
            view.SetLayoutRTC(false, lizenz);
            // The buttons of this licence level from the start, not only after the first poll.
            SetupConnectedButtons(lizenz, false);

            SetupStatusBar();
        }

        /// <summary>
        /// Must run after the form is shown. The splash is closed and the adapter connection is
        /// started before polling begins, so the first tick meets a connected adapter.
        /// </summary>
        public void ObdaVoShown(object sender, EventArgs e)
        {
            view.CloseSplash();
            view.ConnectWithPGDevice();
            connectTimer.Enabled = true;
        }

        /// <summary>
        /// When the UpdateSettings flag is set, values saved by an earlier build are brought in and
        /// the flag is cleared and saved, so this happens only once.
        /// </summary>
        private void CheckUpgrade()
        {
            if (Properties.Settings.Default.UpdateSettings)
            {
                Properties.Settings.Default.Upgrade();
                Properties.Settings.Default.UpdateSettings = false;
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// Float division gives a fraction of the blocks written, for example block 3 of 12 gives
        /// 0.25. A total of 0 gives infinity or NaN, not an exception.
        /// </summary>
        private void XPressWinPresenter_RaiseProgrammierFortschrittEvent(object sender, ProgrammierungFortschirttEventArgs e)
        {
            float fortschritt = e.BlockAktuell / (float)e.BlocksGesamt;
            view.SetConntectBar(fortschritt);
        }

        /// <summary>
        /// Replaces the adapter object. The handler is removed before it is added again, so passing
        /// the same object twice does not run it twice per event.
        /// </summary>
        public void SetupPGA1(XPressUSBCommunication.IUSBCommunication usbCom)
        {
            this.usbCom = usbCom;

            if (usbCom != null && usbCom.GetType() == typeof(XPressUSBCommunication.HIDCommunication))
            {
                ((XPressUSBCommunication.HIDCommunication)usbCom).RaiseProgrammierFortschrittEvent -=
                    new EventHandler<ProgrammierungFortschirttEventArgs>(XPressWinPresenter_RaiseProgrammierFortschrittEvent);
                ((XPressUSBCommunication.HIDCommunication)usbCom).RaiseProgrammierFortschrittEvent +=
                    new EventHandler<ProgrammierungFortschirttEventArgs>(XPressWinPresenter_RaiseProgrammierFortschrittEvent);
            }

            SetupStatusBar();
        }

        /// <summary>
        /// Builds the whole status bar again from the current state: connection, device type,
        /// firmware and adapter version. It is called after connects, after a disconnect and after
        /// an adapter change.
        /// </summary>
        private void SetupStatusBar()
        {
            StatusBarInfo statusBarInfo;
            statusBarInfo = new StatusBarInfo();

            // ObdaVo Version
            System.Reflection.Assembly myAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            // Takes the first title attribute of the running assembly and adds the product version
            // after a "V".
            object[] myAttributes = myAssembly.GetCustomAttributes(typeof(System.Reflection.AssemblyTitleAttribute), false);
            System.Reflection.AssemblyTitleAttribute myAssemblyTitleAttribute = (System.Reflection.AssemblyTitleAttribute)myAttributes[0];
            string myApplicationTitle = myAssemblyTitleAttribute.Title;
            statusBarInfo.ObdaVoVersion = myApplicationTitle + " V" + System.Windows.Forms.Application.ProductVersion;

            // Verbindung
            if (connected)
            {
                statusBarInfo.Verbunden = Properties.Resources.Connected;
            }
            else
            {
                statusBarInfo.Verbunden = Properties.Resources.Offline;
            }

            // Maschinen-Typ
            if (devicePresenter != null)
            {
                // Types not listed here leave VerbundenMit unset in the new StatusBarInfo.
                switch (devicePresenter.GerateTyp())
                {
                    case GeraeteKlassen.Akkupumpe:
                        statusBarInfo.VerbundenMit = Properties.Resources.DeviceTypeAkkupumpe;
                        break;
                    case GeraeteKlassen.EK15:
                        statusBarInfo.VerbundenMit = Properties.Resources.DeviceTypeEK15;
                        break;
                    case GeraeteKlassen.EK22:
                        statusBarInfo.VerbundenMit = Properties.Resources.DeviceTypeEK22;
                        break;
                    case GeraeteKlassen.EK22Smart:
                        statusBarInfo.VerbundenMit = Properties.Resources.DeviceTypeEK22Smart;
                        break;
                    case GeraeteKlassen.Micro:
                        statusBarInfo.VerbundenMit = Properties.Resources.DeviceTypeMicro;
                        break;
                    case GeraeteKlassen.AkkupumpeV2:
                        statusBarInfo.VerbundenMit = Properties.Resources.DeviceTypeAkkupumpeV2;
                        break;
                    case GeraeteKlassen.Mini108:
                        statusBarInfo.VerbundenMit = Properties.Resources.DeviceTypeMini108;
                        break;
                }

                // The Micro layout follows the current device and is turned off again for every
                // other type or when no device is present.
                if (devicePresenter.GerateTyp() == GeraeteKlassen.Micro)
                {
                    view.SetLayoutMicro(true);
                }
                else
                {
                    view.SetLayoutMicro(false);
                }

                // FW Version
                statusBarInfo.EKVersion = "FW " + devicePresenter.MaschinenInformationen.Firmware;

            }
            else
            {
                statusBarInfo.VerbundenMit = Properties.Resources.NoDevice;
                statusBarInfo.EKVersion = "-";
                view.SetLayoutMicro(false);
            }

            byte rev = 0;
            byte vers = 0;

            // If the adapter is null or not HIDCommunication, the cast or the call throws. The
            // catch then shows "nc" instead of a version.
            try
            {
                ((XPressUSBCommunication.HIDCommunication)usbCom).GetPG2Version(out rev, out vers);
                statusBarInfo.PGA1Version = vers.ToString() + "." + rev.ToString();
            }
            catch
            {
                statusBarInfo.PGA1Version = "nc";
            }

            view.ObdaVoStatusBar = statusBarInfo;
        }

        /// <summary>
        /// Shows a fixed message and then asks the view to connect with the adapter again.
        /// </summary>
        private void ReplugPGA1()
        {
            view.ShowMessage("Replug PGA1", Properties.Resources.Error);
            view.ConnectWithPGDevice();
        }

        /// <summary>
        /// Only the exact combination Ctrl+Alt+L opens the licence dialog. Pressing Shift as well
        /// does not match.
        /// </summary>
        public void OnKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.L | Keys.Alt | Keys.Control))
            {
                XPressWin.LicenseDialog lizdlg = new XPressWin.LicenseDialog();
                lizdlg.ShowDialog();
            }

        }

        /// <summary>
        /// Hides the detail button first, then shows it for level 2. The second flag stays false
        /// here in both calls.
        /// </summary>
        private void InitLizenz(XPressLizenz lizenz)
        {
            view.ButtonDetail(false, false);

            if (lizenz == XPressLizenz.Lizenz2)
                view.ButtonDetail(true, false);
        }

        /// <summary>
        /// Sets every button and field for a licence level. The second argument of most calls
        /// follows the connected flag. When not connected, the project buttons are reset and the
        /// clock is disabled. When connected, those stay as BufferAuswertenUndGeraetedatenAnzeigen
        /// set them just before.
        /// </summary>
        private void SetupConnectedButtons(XPressLizenz lizenz, bool connected)
        {
            switch (lizenz)
            {
                // Level 0 only allows current curves and reports. At this level the EK15 exception
                // is applied only while connected, and DeltaTotalFeld is never touched.
                case XPressLizenz.Lizenz0:
                    {
                        view.ButtonDetail(false, false);
                        view.ButtonResetPressungen(false, false);
                        view.ButtonStromkurven(true, connected);
                        view.ButtonProtokoll(true, connected);
                        view.ButtonSchreibenOhneReset(false, false);
                        view.ButtonSchreibenParameter(false, false);
                        view.BonusFeld(false, false);
                        view.BonusFeldRTC(false, false);
                        if (!connected)
                        {
                            view.ButtonProtokollProjekt(true, false);
                            view.ButtonProjektStart(true, false);
                            view.ButtonProjektStopp(false, false);
                            view.RTCEnable(false);
                        }
                        else
                        {
                            // Spezialfall: BT ohne Stromkurven
                            if (devicePresenter != null && devicePresenter.GerateTyp() == GeraeteKlassen.EK15)
                            {
                                view.ButtonStromkurven(true, false);
                                view.BonusFeld(false, false);

                            }
                        }

                    }
                    break;
                // Level 1 allows counter reset and writing without reset, but no parameter writing
                // and no detail view.
                case XPressLizenz.Lizenz1:
                    {
                        view.ButtonDetail(false, false);
                        view.ButtonResetPressungen(true, connected);
                        view.ButtonStromkurven(true, connected);
                        view.ButtonProtokoll(true, connected);
                        view.ButtonSchreibenOhneReset(true, connected);
                        view.ButtonSchreibenParameter(false, false);
                        view.BonusFeld(true, connected);
                        if (!connected)
                        {
                            view.ButtonProtokollProjekt(true, false);
                            view.ButtonProjektStart(true, false);
                            view.ButtonProjektStopp(false, false);
                            view.RTCEnable(false);
                        }

                        // Spezialfall: BT ohne Stromkurven
                        if (devicePresenter != null && devicePresenter.GerateTyp() == GeraeteKlassen.EK15)
                        {
                            // At levels 1 and 2 this EK15 check runs whether connected or not, so
                            // a remembered EK15 presenter also keeps these controls off while
                            // disconnected.
                            view.ButtonStromkurven(true, false);
                            view.BonusFeld(true, false);
                            view.DeltaTotalFeld(true, false);
                        }
                        else
                        {
                            view.DeltaTotalFeld(true, true);
                        }

                        // The clock bonus field is only enabled for a tool with a clock, and only
                        // while connected.
                        if (devicePresenter != null && devicePresenter.RTCVerfuegbar())
                        {
                            view.BonusFeldRTC(true, connected);
                        }
                        else
                        {
                            view.BonusFeldRTC(true, false);
                        }
                    }
                    break;
                // Level 2 turns on every control, including detail view and parameter writing.
                case XPressLizenz.Lizenz2:
                    {
                        view.ButtonDetail(true, connected);
                        view.ButtonResetPressungen(true, connected);
                        view.ButtonStromkurven(true, connected);
                        view.ButtonProtokoll(true, connected);
                        view.ButtonSchreibenParameter(true, connected);
                        view.ButtonSchreibenOhneReset(true, connected);
                        view.BonusFeld(true, connected);
                        if (!connected)
                        {
                            view.ButtonProtokollProjekt(true, false);
                            view.ButtonProjektStart(true, false);
                            view.ButtonProjektStopp(false, false);
                            view.RTCEnable(false);
                        }

                        // Spezialfall: BT ohne Stromkurven
                        if (devicePresenter != null && devicePresenter.GerateTyp() == GeraeteKlassen.EK15)
                        {
                            view.ButtonStromkurven(true, false);
                            view.BonusFeld(true, false);
                            view.DeltaTotalFeld(true, false);
                        }
                        else
                        {
                            view.DeltaTotalFeld(true, true);
                        }

                        if (devicePresenter != null && devicePresenter.RTCVerfuegbar())
                        {
                            view.BonusFeldRTC(true, connected);
                        }
                        else
                        {
                            view.BonusFeldRTC(true, false);
                        }
                    }
                    break;


            }
        }

        /// <summary>
        /// Levels 0 and 1 get the same small menu. Level 2 builds the full menu with parameter file
        /// entries.
        /// </summary>
        private void SetupMainMenu(XPressLizenz lizenz)
        {
            switch (lizenz)
            {
                case XPressLizenz.Lizenz0:
                    MenuLizenz0();
                    break;
                case XPressLizenz.Lizenz1:
                    MenuLizenz0();
                    break;
                case XPressLizenz.Lizenz2:
                    {
                        // file
                        MenuStrip ms = new System.Windows.Forms.MenuStrip();
                        ToolStripMenuItem file = new ToolStripMenuItem(Properties.Resources.MenuFile);

                        ToolStripMenuItem file_para_load = new ToolStripMenuItem(Properties.Resources.MenuFile_Parameter_Laden);
                        file_para_load.Click += new EventHandler(menuItemFile_Parameter_laden_Click);
                        ToolStripMenuItem file_para_edit = new ToolStripMenuItem(Properties.Resources.MenuFile_Parameter_Bearbeiten);
                        file_para_edit.Click += new EventHandler(menuItemFile_Parameter_bearbeiten_Click);

                        ToolStripMenuItem file_para_save = new ToolStripMenuItem(Properties.Resources.MenuFile_Parameter_Speichern);
                        file_para_save.Click += new EventHandler(menuItemFile_Parameter_laden_Click);


                        ToolStripMenuItem file_para_top = new ToolStripMenuItem(Properties.Resources.MenuFile_Parameter_Schreiben);
                        file_para_top.Click += new EventHandler(btnSchreibeParameter_Click);
                        // F6 writes the selected parameter set, the same as the write button.
                        file_para_top.ShortcutKeys = Keys.F6;

                        ToolStripMenuItem file_exit = new ToolStripMenuItem(Properties.Resources.MenuFile_Exit);
                        file_exit.Click += new EventHandler(menuItemFile_Exit_Click);

                        file.DropDownItems.Add(file_para_load);
                        file.DropDownItems.Add(file_para_edit);
                        file.DropDownItems.Add(file_para_top);
                        file.DropDownItems.Add(file_exit);

                        // settings
                        ToolStripMenuItem settings = new ToolStripMenuItem(Properties.Resources.MenuSettings);
                        ToolStripMenuItem sprache = new ToolStripMenuItem(Properties.Resources.MenuSettings_Language);

                        ToolStripMenuItem en = new ToolStripMenuItem(Properties.Resources.MenuSettings_Language_EN);
                        ToolStripMenuItem fr = new ToolStripMenuItem(Properties.Resources.MenuSettings_Language_FR);
                        ToolStripMenuItem de = new ToolStripMenuItem(Properties.Resources.MenuSettings_Language_DE);
                        ToolStripMenuItem es = new ToolStripMenuItem(Properties.Resources.MenuSettings_Language_ES);

                        en.Click += new EventHandler(menuItemSettings_Language_EN_Click);
                        es.Click += new EventHandler(menuItemSettings_Language_ES_Click);
                        fr.Click += new EventHandler(menuItemSettings_Language_FR_Click);
                        de.Click += new EventHandler(menuItemSettings_Language_DE_Click);
                        switch ((Sprachen)Properties.Settings.Default.Sprache)
                        {
                            case Sprachen.Deutsch: de.Checked = true; break;
                            case Sprachen.Englisch: en.Checked = true; break;
                            case Sprachen.Franzoesisch: fr.Checked = true; break;
                            case Sprachen.Spanisch: es.Checked = true; break;
                        }

                        // The level 2 language menu offers only English and German. This matches
                        // SetupGUISprache, which turns other languages into English at this level.
                        sprache.DropDownItems.Add(en);
                        sprache.DropDownItems.Add(de);

                        ToolStripMenuItem druckEinheit = new ToolStripMenuItem(Properties.Resources.MenuSettings_PressureUnit);
                        ToolStripMenuItem druck_bar = new ToolStripMenuItem(Properties.Resources.MenuSettings_PressureUnit_bar);
                        ToolStripMenuItem druck_psi = new ToolStripMenuItem(Properties.Resources.MenuSettings_PressureUnit_psi);

                        druck_bar.Click += new EventHandler(menuItemSettings_PressureUnit_bar_Click);
                        druck_psi.Click += new EventHandler(menuItemSettings_PressureUnit_psi_Click);

                        // Check marks come from the saved setting. The pressure handlers rebuild
                        // the whole menu, so the marks change after a click.
                        if (Properties.Settings.Default.DruckPSI)
                        {
                            druck_psi.Checked = true;
                        }
                        else
                        {
                            druck_bar.Checked = true;
                        }

                        druckEinheit.DropDownItems.Add(druck_bar);
                        druckEinheit.DropDownItems.Add(druck_psi);

                        settings.DropDownItems.Add(sprache);
                        settings.DropDownItems.Add(druckEinheit);


                        // about
                        ToolStripMenuItem help_about = new ToolStripMenuItem(Properties.Resources.About);
                        help_about.Click += new EventHandler(menuItemAbout_Click);

                        ms.Items.Add(file);
                        ms.Items.Add(settings);
                        ms.Items.Add(help_about);

                        // Clearing the menu first makes the view drop the old strip before it gets
                        // the new one.
                        view.MenuBar = null;
                        view.MenuBar = ms;
                    }
                    break;
            }
        }

        /// <summary>
        /// Smaller menu with exit, all four languages, pressure unit and about.
        /// </summary>
        private void MenuLizenz0()
        {
            MenuStrip ms = new System.Windows.Forms.MenuStrip();
            ToolStripMenuItem file = new ToolStripMenuItem(Properties.Resources.MenuFile);

            ToolStripMenuItem file_exit = new ToolStripMenuItem(Properties.Resources.MenuFile_Exit);
            file_exit.Click += new EventHandler(menuItemFile_Exit_Click);

            file.DropDownItems.Add(file_exit);

            // settings
            ToolStripMenuItem settings = new ToolStripMenuItem(Properties.Resources.MenuSettings);
            ToolStripMenuItem sprache = new ToolStripMenuItem(Properties.Resources.MenuSettings_Language);

            ToolStripMenuItem en = new ToolStripMenuItem(Properties.Resources.MenuSettings_Language_EN);
            ToolStripMenuItem fr = new ToolStripMenuItem(Properties.Resources.MenuSettings_Language_FR);
            ToolStripMenuItem de = new ToolStripMenuItem(Properties.Resources.MenuSettings_Language_DE);
            ToolStripMenuItem es = new ToolStripMenuItem(Properties.Resources.MenuSettings_Language_ES);

            en.Click += new EventHandler(menuItemSettings_Language_EN_Click);
            es.Click += new EventHandler(menuItemSettings_Language_ES_Click);
            fr.Click += new EventHandler(menuItemSettings_Language_FR_Click);
            de.Click += new EventHandler(menuItemSettings_Language_DE_Click);
            switch ((Sprachen)Properties.Settings.Default.Sprache)
            {
                case Sprachen.Deutsch: de.Checked = true; break;
                case Sprachen.Englisch: en.Checked = true; break;
                case Sprachen.Franzoesisch: fr.Checked = true; break;
                case Sprachen.Spanisch: es.Checked = true; break;
            }

            sprache.DropDownItems.Add(en);
            sprache.DropDownItems.Add(de);
            sprache.DropDownItems.Add(fr);
            sprache.DropDownItems.Add(es);

            ToolStripMenuItem druckEinheit = new ToolStripMenuItem(Properties.Resources.MenuSettings_PressureUnit);
            ToolStripMenuItem druck_bar = new ToolStripMenuItem(Properties.Resources.MenuSettings_PressureUnit_bar);
            ToolStripMenuItem druck_psi = new ToolStripMenuItem(Properties.Resources.MenuSettings_PressureUnit_psi);

            druck_bar.Click += new EventHandler(menuItemSettings_PressureUnit_bar_Click);
            druck_psi.Click += new EventHandler(menuItemSettings_PressureUnit_psi_Click);

            if (Properties.Settings.Default.DruckPSI)
            {
                druck_psi.Checked = true;
            }
            else
            {
                druck_bar.Checked = true;
            }

            druckEinheit.DropDownItems.Add(druck_bar);
            druckEinheit.DropDownItems.Add(druck_psi);

            settings.DropDownItems.Add(sprache);
            settings.DropDownItems.Add(druckEinheit);


            // about
            ToolStripMenuItem help_about = new ToolStripMenuItem(Properties.Resources.About);
            help_about.Click += new EventHandler(menuItemAbout_Click);

            ms.Items.Add(file);
            ms.Items.Add(settings);
            ms.Items.Add(help_about);

            view.MenuBar = null;
            view.MenuBar = ms;
        }

        private void menuItemAbout_Click(object sender, EventArgs e)
        {
            obdaVo.View.AboutBox ab = new obdaVo.View.AboutBox(lizenz);
            ab.ShowDialog();
        }

        /// <summary>
        /// Loads the file before the dialog so the editor starts from the saved file. Loads it
        /// again afterwards so the list shows what the editor saved.
        /// </summary>
        private void menuItemFile_Parameter_bearbeiten_Click(object sender, EventArgs e)
        {
            ekparamlist = EKParameterList.Load(Properties.Settings.Default.ParameterFile);
            XPressWin.parameterDlg pDlg = new XPressWin.parameterDlg(ekparamlist);
            pDlg.ShowDialog();
            ekparamlist = EKParameterList.Load(Properties.Settings.Default.ParameterFile);
            // Turns the view's device type into a filter class by adding one to its number. This
            // depends on the two enums keeping that offset.
            FillParaList(ekparamlist, (DeviceClasses)((int)view.GeraeteTyp + 1));
        }

        /// <summary>
        /// Even when the dialog is cancelled, the current file is loaded again and the list
        /// refreshed.
        /// </summary>
        private void menuItemFile_Parameter_laden_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.InitialDirectory = Application.StartupPath;
            openFileDialog1.Filter = "Parameter files (*.par)|*.par|All files (*.*)|*.*";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                Properties.Settings.Default.ParameterFile = openFileDialog1.FileName;
                Properties.Settings.Default.Save();
            }

            ekparamlist = EKParameterList.Load(Properties.Settings.Default.ParameterFile);
            FillParaList(ekparamlist, (DeviceClasses)((int)view.GeraeteTyp + 1));
        }

        /// <summary>
        /// Keeps only the entries whose DevType matches the chosen class. For example, an EK15
        /// filter keeps only EK15 entries. A class not checked below gives an empty list. The
        /// finally block always updates the file name, list and prompt, even after an error.
        /// </summary>
        private void FillParaList(EKParameterList ekparamlist, XPressUSBCommunication.DeviceClasses deviceClass)
        {
            ArrayList lstParaList = new ArrayList();

            try
            {
                if (ekparamlist != null && ekparamlist.EKDevices != null)
                {
                    for (int iIndex = 0; iIndex < ekparamlist.EKDevices.Length; iIndex++)
                    {
                        // The all-devices filter keeps only entries marked ANY, not every entry.
                        if (deviceClass == XPressUSBCommunication.DeviceClasses.alleGeraete)
                        {
                            if (ekparamlist.EKDevices[iIndex].DevType == EKClasses.DeviceType.ANY)
                            {
                                lstParaList.Add(ekparamlist.EKDevices[iIndex]);
                            }
                        }
                        else if (deviceClass == XPressUSBCommunication.DeviceClasses.EK15)
                        {
                            if (ekparamlist.EKDevices[iIndex].DevType == EKClasses.DeviceType.EK15)
                            {
                                lstParaList.Add(ekparamlist.EKDevices[iIndex]);
                            }
                        }
                        else if (deviceClass == XPressUSBCommunication.DeviceClasses.EK22)
                        {
                            if (ekparamlist.EKDevices[iIndex].DevType == EKClasses.DeviceType.EK22)
                            {
                                lstParaList.Add(ekparamlist.EKDevices[iIndex]);
                            }
                        }
                        else if (deviceClass == XPressUSBCommunication.DeviceClasses.Akkupumpe)
                        {
                            if (ekparamlist.EKDevices[iIndex].DevType == EKClasses.DeviceType.AKKUPUMPE)
                            {
                                lstParaList.Add(ekparamlist.EKDevices[iIndex]);
                            }
                        }
                        else if (deviceClass == XPressUSBCommunication.DeviceClasses.EK50ML)
                        {
                            if (ekparamlist.EKDevices[iIndex].DevType == EKClasses.DeviceType.EK50ML)
                            {
                                lstParaList.Add(ekparamlist.EKDevices[iIndex]);
                            }
                        }
                        else if (deviceClass == XPressUSBCommunication.DeviceClasses.EK22Smart)
                        {
                            if (ekparamlist.EKDevices[iIndex].DevType == EKClasses.DeviceType.SMART)
                            {
                                lstParaList.Add(ekparamlist.EKDevices[iIndex]);
                            }
                        }
                        else if (deviceClass == XPressUSBCommunication.DeviceClasses.Mini108)
                        {
                            if (ekparamlist.EKDevices[iIndex].DevType == EKClasses.DeviceType.MINI108)
                            {
                                lstParaList.Add(ekparamlist.EKDevices[iIndex]);
                            }
                        }
                        else if (deviceClass == XPressUSBCommunication.DeviceClasses.AkkupumpeV2)
                        {
                            if (ekparamlist.EKDevices[iIndex].DevType == EKClasses.DeviceType.AKKUPUMPEV2)
                            {
                                lstParaList.Add(ekparamlist.EKDevices[iIndex]);
                            }
                        }


                    }
                }
            }
            catch (Exception ex)
            {
                // Shows the full exception text. The finally block below still shows whatever
                // entries were collected before the error.
                MessageBox.Show("Fehler beim Auslesen der Parameter aus Datei: " + ex.ToString());
            }
            finally
            {
                // "-" as the file name means the list could not be loaded.
                if (ekparamlist != null)
                    view.ParameterDateiname = Properties.Settings.Default.ParameterFile;
                else
                    view.ParameterDateiname = "-";

                view.ParameterListe = lstParaList;
                view.SetParaInfo(Properties.Resources.KeinParametersatzGewaehlt);
            }
        }

        public void btnXPressExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Throws away changes the presenter has not written yet, so the dialog starts from the
        /// values read from the tool. Its data is only written on OK.
        /// </summary>
        public void btnDetail_Click(object sender, EventArgs e)
        {
            devicePresenter.AenderungenVerwerfen();
            detail = obdaVo.View.XPressDetail.GetInstance(devicePresenter);
            if (detail.ShowDialog() == DialogResult.OK)
            {
                WriteDevice(detail.data);
            }
        }

        /// <summary>
        /// Resets the delta counters and clock counters, then writes with the current time as the
        /// second date. The clock service time is set only after the write.
        /// </summary>
        public void btnReset_Click(object sender, EventArgs e)
        {
            devicePresenter.PressungsZaehlerZureucksetzen(true, false);
            devicePresenter.PressungsZaehlerZuruecksetzen(DeltaTotal.Delta);
            devicePresenter.RTCResetCounter(true, false);
            WriteDevice(devicePresenter.DatenInGeraetSchreiben(null, DateTime.Now, false));
            if (devicePresenter.RTCVerfuegbar())
            {
                // Failing to set the service time shows the write error even though the buffer was
                // written.
                if (!usbCom.SetRTCServiceTime())
                {
                    WriteErrorMsg();
                }
            }
            // Makes the next tick read the tool again and show the reset values.
            connected = false;
        }

        /// <summary>
        /// Same as btnReset_Click but without setting the clock service time.
        /// </summary>
        public void btnResetPGAWin_Click(object sender, EventArgs e)
        {
            devicePresenter.PressungsZaehlerZureucksetzen(true, false);
            devicePresenter.PressungsZaehlerZuruecksetzen(DeltaTotal.Delta);
            devicePresenter.RTCResetCounter(true, false);
            WriteDevice(devicePresenter.DatenInGeraetSchreiben(null, DateTime.Now, false));
            connected = false;
        }

        /// <summary>
        /// Copies the edited view values into the presenter. Clock counters are copied only for
        /// tools with a clock. Then it writes without changing any stored dates.
        /// </summary>
        public void btnSchreibenOhneReset_Click(object sender, EventArgs e)
        {
            devicePresenter.SetWartungsIntervallUndBonus(view.MaxPress, view.Bonus);
            devicePresenter.SetSeriennummer(view.Seriennummer);
            devicePresenter.SetPressungsZaehler(view.PressTotal, view.PressDelta);
            if (devicePresenter.RTCVerfuegbar())
                devicePresenter.SetRTCCounter(this.view.RTCDaycounterTotal, this.view.RTCDaycounterDelta, this.view.RTCMaxPress, this.view.RTCBonus);

            // With null for both dates, the presenter keeps its stored dates.
            WriteDevice(devicePresenter.DatenInGeraetSchreiben(null, null, false));
            connected = false;
        }

        public void btnProtokollProjekt_Click(object sender, EventArgs e)
        {
            obdaVo.View.ProjektReportAngaben projektReportAngaben = new obdaVo.View.ProjektReportAngaben(devicePresenter, false);
            projektReportAngaben.ShowDialog();
        }

       
      


        public void btnProtokoll_Click(object sender, EventArgs e)
        {
            XPressWin.ReportViewerDlg reportDlg = new XPressWin.ReportViewerDlg(devicePresenter);
            reportDlg.ShowDialog();

        }

        /// <summary>
        /// Stopping needs OK from the dialog. It then writes only the project range, with the stop
        /// flag set.
        /// </summary>
        public void btnProjektStopp_Click(object sender, EventArgs e)
        {
            obdaVo.View.ProjektReportAngaben projektReportAngaben = new obdaVo.View.ProjektReportAngaben(devicePresenter, false);
            if (projektReportAngaben.ShowDialog() == DialogResult.OK)
            {
                WriteDevice(devicePresenter.DatenInGeraetSchreiben(null, null, false),
                    true,
                    true);
                connected = false;
            }
        }



        public void btnProjektStart_Click(object sender, EventArgs e)
        {
            obdaVo.View.ProjektReportAngaben projektReportAngaben = new obdaVo.View.ProjektReportAngaben(devicePresenter, true);

            // Starting needs Yes, not OK. The new project is stored in the presenter before the
            // project-only write.
            if (projektReportAngaben.ShowDialog() == DialogResult.Yes)
            {
                devicePresenter.StarteNeuesProjekt(projektReportAngaben.ProjektAngaben);
                WriteDevice(devicePresenter.DatenInGeraetSchreiben(null, null, false),
                    true,
                    false);
                // The clock project time is set after the write, and only for tools with a clock.
                if (devicePresenter.RTCVerfuegbar())
                {
                    if (!usbCom.SetRTCProjectTime())
                    {
                        WriteErrorMsg();
                    }
                }
                connected = false;
            }
        }




        /// <summary>
        /// Writes the PC's UTC time to the tool's clock. If the last read tool time is more than 30
        /// minutes off, the user is asked first. Polling is paused while the clock is set.
        /// </summary>
        public void btnSetRTC_Click(object sender, EventArgs e)
        {
            bool writeRTC = true;
            TimeZone localZone = TimeZone.CurrentTimeZone;
            if (devicePresenter != null && devicePresenter.RTCVerfuegbar())
            {

                // Uses the last read value, which the one-second timer has kept running, not a
                // fresh read.
                System.DateTime offTime = RTCHelper.UnixTimeStampToDateTimeUTC(ShowRTCValue_timestamp);


                // Example: tool time 40 minutes behind gives 40 > 30, so the user is asked. A "No"
                // answer leaves the clock unchanged.
                if (Math.Abs((offTime - DateTime.UtcNow).TotalMinutes) > 30)
                {
                    Console.WriteLine("Maschinenzeit: " + offTime.ToString("dd.MM.yyyy HH:mm:ss") + " neue Zeit: " + DateTime.UtcNow.ToString("dd.MM.yyyy HH:mm:ss"));
                    // to much differences between PC and machine -> question
                    if (MessageBox.Show(Properties.Resources.TimespanRTC, Properties.Resources.Attention, MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        writeRTC = false;
                    }


                }

                if (writeRTC)
                {
                    connectTimer.Enabled = false;

                    // 'GMT'
                     uint tTimestampe = (uint)(DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1)).TotalSeconds);


                    // The time zone byte is always written as 0. The timestamp above is whole
                    // seconds since 1970, with the fraction cut off by the cast.
                    byte TimeZone = 0;
                    bool RTCIsSet = false;
                    // Up to five tries. The loop stops at the first success.
                    for (byte i = 0; i < 5; i++)
                    {
                        // EK22Smart tools reporting firmware "2.2" use SetRTCWithoutCheck. Every
                        // other tool uses SetRTC.
                        if (devicePresenter.GerateTyp() == GeraeteKlassen.EK22Smart && devicePresenter.MaschinenInformationen.Firmware == "2.2")
                        {
                            if (!usbCom.SetRTCWithoutCheck(tTimestampe, TimeZone))
                                continue;

                            RTCIsSet = true;
                            break;
                        }
                        else
                        {
                            if (usbCom.SetRTC(tTimestampe, TimeZone))
                            {
                                RTCIsSet = true;
                                break;
                            }
                        }
                    }
                    if (RTCIsSet)
                    {
                        // The presenter's data is written back only when RTCSetNewRTCValue returns
                        // true.
                        if (devicePresenter.RTCSetNewRTCValue(tTimestampe))
                            WriteDevice(devicePresenter.DatenInGeraetSchreiben(null, null, false));

                        // Clearing the flag makes the next tick read the tool again, which also
                        // reads the new clock value.
                        connected = false;
                        view.Connected = false;
                    }
                    else
                    {
                        WriteErrorMsg();
                    }
                    // Polling restarts whether or not the clock was set.
                    connectTimer.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Random.Next excludes its upper bound, so maxDate's day itself is never returned. A range
        /// of 0 days returns minDate, and a negative range throws.
        /// </summary>
        public DateTime GetRandomDate(DateTime minDate, DateTime maxDate)
        {
            int range = (maxDate - minDate).Days;
            int randomDays = _rnd.Next(0, range);
            return minDate.AddDays(randomDays);
        }


        /// <summary>
        /// Reads the tool clock into the two fields and shows it. With resetAutoTick set, it also
        /// starts the one-second timer that keeps the shown time running. Returns whether the read
        /// worked.
        /// </summary>
        private bool ShowRTCValue(bool resetAutoTick)
        {
            bool success = false;
            // Creates the one-second timer only once and enables it again on later calls.
            if (resetAutoTick)
            {
                ShowRTCValue_timezone = 0;
                if (RTCAutoTickTimer == null)
                {
                    RTCAutoTickTimer = new System.Windows.Forms.Timer();
                    RTCAutoTickTimer.Interval = 1000;
                    RTCAutoTickTimer.Tick += new EventHandler(this.RTCAutoTickTimer_Tick);
                }
                RTCAutoTickTimer.Enabled = true;
            }
            // The fields are passed by reference. The view is updated only when the read reports
            // success.
            if (usbCom.GetRTC(ref ShowRTCValue_timestamp, ref ShowRTCValue_timezone))
            {
                view.SetRTCValue(ShowRTCValue_timestamp, obdaVo.Properties.Settings.Default.UhrzeitFormat12h);
                success = true;
            }
            return success;
        }

        /// <summary>
        /// Stops itself and clears the clock state once the connected flag is false. A timestamp of
        /// 0 means nothing has been read, so no running time is shown.
        /// </summary>
        private void RTCAutoTickTimer_Tick(object sender, EventArgs e)
        {
            if (!connected)
            {
                RTCAutoTickTimer.Enabled = false;
                ReadRTC = 0;
                ShowRTCValue_timestamp = 0;
                return;
            }
            if (ShowRTCValue_timestamp > 0)
            {
                ShowRTCValue_timestamp++;
                view.SetRTCValue(ShowRTCValue_timestamp, obdaVo.Properties.Settings.Default.UhrzeitFormat12h);
            }
        }

        /// <summary>
        /// Saves the new 12/24-hour choice and redraws the current value in that format.
        /// </summary>
        public void TimeFormatChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.UhrzeitFormat12h = view.RTCTimeFormat12h;
            Properties.Settings.Default.Save();
            view.SetRTCValue(ShowRTCValue_timestamp, obdaVo.Properties.Settings.Default.UhrzeitFormat12h);
        }

        /// <summary>
        /// Opens the samples window for the current device. The window's DialogResult is checked
        /// before it is shown, so a window that already set Cancel while being built is never
        /// shown. Any exception while showing it gives the save-image error.
        /// </summary>
        public void btnSamples_Click(object sender, EventArgs e)
        {
            IEKDeviceModel devModel = devicePresenter.getModel();

            XPressWin.Samples _samplesForm = new XPressWin.Samples(usbCom, devModel, Properties.Settings.Default.DruckPSI, devicePresenter);
            if (_samplesForm.DialogResult != DialogResult.Cancel)
            {
                try
                {
                    _samplesForm.ShowDialog();
                }
                catch
                {
                    MessageBox.Show(Properties.Resources.ErrorSaveImage, Properties.Resources.Error, MessageBoxButtons.OK);
                }
            }
            // Disposed in every case, because ShowDialog does not dispose the form.
            _samplesForm.Dispose();
        }

        public void btnSchreibeParameter_Click(object sender, EventArgs e)
        {
            WriteParameter();
        }

        /// <summary>
        /// Programs the selected parameter set. The serial number may have at most 30 characters.
        /// The current buffer is loaded first so fields the set does not cover keep the tool's
        /// values. Counters are reset if asked. After a good write, the clock may be set, a log
        /// line is written and the auto serial number goes up.
        /// </summary>
        private void WriteParameter()
        {
            EK ek = view.SelectedParameter();
            if (ek != null)
            {
                string seriennummer = view.GetParamIDString();
                // Example: a 31-character ID is refused before anything is written.
                if (seriennummer.Length > 30)
                {
                    MessageBox.Show(Properties.Resources.SN2Long, Properties.Resources.Error, MessageBoxButtons.OK);
                    return;
                }
                if (devicePresenter == null)
                {
                    MessageBox.Show(Properties.Resources.NoDeviceConnected, Properties.Resources.Error, MessageBoxButtons.OK);
                    return;
                }
                // Loads the last read buffer into the presenter before LoadParameter overwrites
                // parts of it with the chosen set.
                devicePresenter.GetValues(data_buffer);
                devicePresenter.LoadParameter(ek);
                devicePresenter.SetSeriennummer(seriennummer);
                devicePresenter.SetInfoString(seriennummer, ek.Alias);


                // Zaehler zuruecksetzen
                if (view.ParameterZaehlerZuruecksetzen())
                {
                    // Clears totals, statistics, the project and the clock counters, and turns off
                    // the clock service time, all before writing.
                    devicePresenter.PressungsZaehlerZureucksetzen(true, true);
                    devicePresenter.PressungsZaehlerZuruecksetzen(DeltaTotal.Total);
                    devicePresenter.StatistikZuruecksetzen(true, true);
                    devicePresenter.ProjektZuruecksetzen();
                    devicePresenter.RTCResetCounter(true, true);
                    devicePresenter.RTCResetServiceTimeEnabled();

                }
                //Lesen
                devicePresenter.GetValues();
                // Schreiben
                bool bWriteOk = WriteDevice(devicePresenter.DatenInGeraetSchreiben(DateTime.Now, DateTime.Now, false));
                // The clock is set only when the write worked, a counter reset was asked for and
                // the tool has a clock. The same five-try loop as btnSetRTC_Click is used here.
                if (bWriteOk)
                    if (view.ParameterZaehlerZuruecksetzen())
                        if (devicePresenter.RTCVerfuegbar())
                        {
                            connectTimer.Enabled = false;

                            // UTC Datum und Uhrzeit schreiben
                            uint tTimestampe = (uint)(DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1)).TotalSeconds);
                            byte TimeZone = 0;
                            bool RTCIsSet = false;
                            for (byte i = 0; i < 5; i++)
                            {
                                if (devicePresenter.GerateTyp() == GeraeteKlassen.EK22Smart && devicePresenter.MaschinenInformationen.Firmware == "2.2")
                                {
                                    if (!usbCom.SetRTCWithoutCheck(tTimestampe, TimeZone))
                                        continue;
                                    RTCIsSet = true;
                                    break;
                                }
                                else
                                {
                                    if (usbCom.SetRTC(tTimestampe, TimeZone))
                                    {
                                        RTCIsSet = true;
                                        break;
                                    }
                                }
                            }
                            if (RTCIsSet)
                            {
                                // Success now also needs SetRTCTotalTime. A failure here turns the
                                // whole action into a failure, so no log line is written and the
                                // serial number is not advanced.
                                bWriteOk = usbCom.SetRTCTotalTime();
                            }
                            else
                            {
                                bWriteOk = false;
                            }
                            if (!bWriteOk)
                            {
                                WriteErrorMsg();
                            }
                            connectTimer.Enabled = true;
                        }

                // The log line is written before the auto serial number moves on, so it records
                // the ID that was written.
                if (bWriteOk)
                    AddLog(false);

                // if successful set auto serial number
                if (bWriteOk && Properties.Settings.Default.AutoSN)
                {
                    // Takes the number from the view, which the user may have edited, and adds
                    // one. Example: 41 becomes 42. From 9999999 it would become 10000000, so it is
                    // held at 9999999 and an error is shown.
                    Properties.Settings.Default.SN = view.GetAutoSN();
                    Properties.Settings.Default.SN++;
                    if (Properties.Settings.Default.SN > 9999999)
                    {
                        Properties.Settings.Default.SN = 9999999;
                        MessageBox.Show(Properties.Resources.SN2High, Properties.Resources.Error, MessageBoxButtons.OK);
                    }
                    Properties.Settings.Default.Save();
                    view.SetAutoSN(Properties.Settings.Default.AutoSN, Properties.Settings.Default.SN);
                }
            }
            else
            {
                MessageBox.Show(Properties.Resources.NoParamSelected, Properties.Resources.Error, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// The combo box index is used directly as the filter class. Index 0 also tells the adapter
        /// to expect any device, but only while polling is running.
        /// </summary>
        public void paraFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillParaList(ekparamlist, (DeviceClasses)((ComboBox)sender).SelectedIndex);
            if (connectTimer.Enabled && ((ComboBox)sender).SelectedIndex == 0)
                usbCom.SetExpectedDevice(XPressUSBCommunication.DeviceClasses.alleGeraete);
        }

        /// <summary>
        /// Pressing Enter in the ID field writes the parameters, but only while a tool is
        /// connected.
        /// </summary>
        public void sID_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' && connected)
            {
                WriteParameter();
            }

        }

        /// <summary>
        /// Clears the info text first, so the old alias disappears when nothing is selected.
        /// </summary>
        public void ParaList_SelectedIndexChanged(object sender, EventArgs e)
        {
            EK ek = view.SelectedParameter();
            view.SetParaInfo("");
            if (ek != null)
            {
                view.SetParaInfo(ek.Alias);
            }

        }

        /// <summary>
        /// Saves the check box state at once and updates the view's auto number display.
        /// </summary>
        public void AutoSNBox_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.AutoSN = ((CheckBox)sender).Checked;
            Properties.Settings.Default.Save();
            view.SetAutoSN(Properties.Settings.Default.AutoSN, Properties.Settings.Default.SN);
        }

        /// <summary>
        /// Only an HIDCommunication adapter is disposed when the form closes.
        /// </summary>
        public void OnClose(object sender, FormClosingEventArgs e)
        {
            if (usbCom != null && usbCom is HIDCommunication)
                ((HIDCommunication)usbCom).Dispose();
        }
        #region Private Methoden
        /// <summary>
        /// Writes a fixed marker byte at offset 0. The local date goes at offsets 16 to 21 as
        /// ddMMyy characters and the time at offsets 23 to 26 as HHmm characters, each stored as
        /// one byte per character. Offset 22 is left as it is. Example: 14:07 writes
        /// '1','4','0','7' at 23 to 26.
        /// </summary>
        private void SetMaintanceDate(ref byte[] data_buffer)
        {
            data_buffer[0x00] = 0x73;

            DateTime thisDay = DateTime.Now;
            string datString = thisDay.ToString("ddMMyy");
            string timString = thisDay.ToString("HHmm");

            char[] chars = datString.ToCharArray(0, 6);
            for (int i = 0; i < 6; i++)
                data_buffer[16 + i] = (byte)chars[i];

            chars = timString.ToCharArray(0, 4);
            for (int i = 0; i < 4; i++)
                data_buffer[23 + i] = (byte)chars[i];
        }

        /// <summary>
        /// Normal full write with error messages shown.
        /// </summary>
        private bool WriteDevice(byte[] data_buffer)
        {
            return WriteDevice(data_buffer, false, false);
        }

        /// <summary>
        /// Project writes go through here with errors still shown.
        /// </summary>
        private bool WriteDevice(byte[] data_buffer, bool NurProjektSchreiben, bool projektStopp)
        {
            return WriteDevice(data_buffer, NurProjektSchreiben, projektStopp, false);
        }

        /// <summary>
        /// Pauses adapter traffic and polling, then finds the device type from the buffer itself.
        /// It sets the expected adapter class and a length for WriteBuffer, sends the buffer, and
        /// then writes either the changed blocks, the full image or the project range. On success
        /// the connected flag is cleared so the next tick reads the tool again.
        /// </summary>
        private bool WriteDevice(byte[] data_buffer, bool NurProjektSchreiben, bool projektStopp, bool FehlermeldungenUnterdruecken)
        {
            usbCom.SuspendCommunication();
            connectTimer.Enabled = false;
            view.WaitForWriteMode();
            bool success = false;

            byte length = 8;
            ArrayList changedBlocks = null;
            // Built from the buffer with no view, only to learn the device type. The changed block
            // list still comes from the devicePresenter field.
            IEKDevicePresenter detectDevice = EKDevicePresenter.GetDevicePresenter(data_buffer, null);
            switch (detectDevice.GerateTyp())
            {
                case GeraeteKlassen.Akkupumpe:
                    usbCom.SetExpectedDevice(XPressUSBCommunication.DeviceClasses.Akkupumpe);
                    length = 8;
                    break;
                case GeraeteKlassen.EK22Smart:
                    usbCom.SetExpectedDevice(XPressUSBCommunication.DeviceClasses.Akkupumpe);
                    length = 7;
                    changedBlocks = devicePresenter.GetGeaenderteBloecke();
                    break;
                case GeraeteKlassen.EK15:
                    usbCom.SetExpectedDevice(XPressUSBCommunication.DeviceClasses.EK15);
                    length = 6;
                    break;
                case GeraeteKlassen.EK22:
                    usbCom.SetExpectedDevice(XPressUSBCommunication.DeviceClasses.Akkupumpe);
                    length = 5;
                    break;
                case GeraeteKlassen.AkkupumpeV2:
                    usbCom.SetExpectedDevice(XPressUSBCommunication.DeviceClasses.Akkupumpe);
                    length = 9;
                    changedBlocks = devicePresenter.GetGeaenderteBloecke();
                    break;
                case GeraeteKlassen.Micro:
                    usbCom.SetExpectedDevice(XPressUSBCommunication.DeviceClasses.Akkupumpe);
                    length = 10;
                    changedBlocks = devicePresenter.GetGeaenderteBloecke();
                    break;
                case GeraeteKlassen.Mini108:
                    usbCom.SetExpectedDevice(XPressUSBCommunication.DeviceClasses.Akkupumpe);
                    length = 11;
                    changedBlocks = devicePresenter.GetGeaenderteBloecke();
                    break;
            }

            // Zero means the buffer was sent. Any other value skips the block writing and is
            // handled as an error below.
            uint iWriteError = usbCom.WriteBuffer(ref data_buffer, length);
            DateTime lastOP = DateTime.Now;
            if (iWriteError == 0)
            {
                view.WriteMode();
                Thread.Sleep(50);
                // EK22Smart, AkkupumpeV2, Micro and Mini108 write only changed blocks, one block
                // each, from block to block + 1. The position and count are passed along for
                // progress. The first failure stops the loop.
                if (changedBlocks != null)
                {
                    for (int i = 0; i < changedBlocks.Count; i++)
                    {
                        if (!usbCom.StartWriting((int)changedBlocks[i], (int)changedBlocks[i] + 1, i, changedBlocks.Count, FehlermeldungenUnterdruecken))
                        {
                            iWriteError = 1;
                            break;
                        }
                    }
                }
                else
                {
                    // Other types write everything. Project-only writes cover blocks 12 to 32, the
                    // same range for start and stop.
                    if (!NurProjektSchreiben)
                    {
                        if (!usbCom.StartWriting())
                        {
                            iWriteError = 1;
                        }
                    }
                    else if (projektStopp)
                    {
                        if (!usbCom.StartWriting(12, 32)) //in PGA1 nur 31 ansprechbar
                        {
                            iWriteError = 1;
                        }
                    }
                    else
                    {
                        if (!usbCom.StartWriting(12, 32)) //in PGA1 nur 31 ansprechbar
                        {
                            iWriteError = 1;
                        }
                    }
                }
                connectTimer.Enabled = true;

                // After an EK15 write, the UI thread waits a second longer before going on.
                if (detectDevice.GerateTyp() == GeraeteKlassen.EK15)
                    Thread.Sleep(1000);
            }
            Console.WriteLine("Gesamtdauer: " + (DateTime.Now - lastOP).TotalSeconds.ToString());
            // With FehlermeldungenUnterdruecken set, a failure gives no message, but polling still
            // restarts.
            if (iWriteError != 0)
            {
                if (!FehlermeldungenUnterdruecken)
                    WriteErrorMsg();
                connectTimer.Enabled = true;
            }
            else
            {

                // After success the buttons show the disconnected state until the next tick reads
                // the tool again.
                SetupConnectedButtons(lizenz, false);
                connected = false;
                success = true;
                System.Media.SystemSounds.Asterisk.Play();
            }
            // Resumed on both paths, so the adapter is never left paused after this call.
            usbCom.ResumeCommunication();
            view.Connected = false;
            return success;
        }

        /// <summary>
        /// Plays a sound, clears the connection and buttons, and shows the write error. Polling is
        /// then turned off, the UI thread waits 500 ms and polling is turned on again, which also
        /// restarts the timer's interval.
        /// </summary>
        private void WriteErrorMsg()
        {
            connectTimer.Enabled = true;
            System.Media.SystemSounds.Exclamation.Play();
            SetupConnectedButtons(lizenz, false);
            connected = false;
            view.ShowMessage(Properties.Resources.WriteError, Properties.Resources.Error);
            connectTimer.Enabled = false;
            Thread.Sleep(500);
            connectTimer.Enabled = true;
        }

        /// <summary>
        /// Guards against the tick handler running again inside itself. That can happen if a modal
        /// message inside the handler runs a message loop while the timer keeps firing.
        /// </summary>
        bool timer_handler_busy = false;
        /// <summary>
        /// A value with 0 ticks means no wait for a buffer is being timed yet.
        /// </summary>
        DateTime dtNoBuffer = new DateTime(0);
        /// <summary>
        /// Connect bar value from the last tick. If it is unchanged, the adapter is reporting but
        /// not sending a buffer.
        /// </summary>
        int oldConnectBarValue;
        /// <summary>
        /// Makes sure the unknown-tool message appears only once per waiting period.
        /// </summary>
        bool NoBufferMsgShown;
        /// <summary>
        /// Runs every 100 ms. A good adapter status either refreshes a connected clock or, when not
        /// connected, reads and shows a buffer. A bad status advances the connect bar, clears the
        /// connection and after about 20 ticks switches the adapter back to Akkupumpe. Exceptions
        /// are only written to the console, and the guard is always released.
        /// </summary>
        private void connectTimer_Tick(object sender, EventArgs e)
        {
            // Counted before the guard check, so skipped ticks also count toward the 600-tick
            // clock refresh.
            ReadRTC++;
            if (!timer_handler_busy)
            {
                timer_handler_busy = true;
                try
                {
                    if (usbCom.GetSatus())
                    {
                        // A connected tool with a clock gets a fresh clock read about once a
                        // minute, with no new buffer.
                        if (devicePresenter != null && devicePresenter.RTCVerfuegbar())
                        {
                            // alle n Ticks Neu anzeigen
                            if (connected && ReadRTC >= 600)
                            {
                                ShowRTCValue(false);
                                ReadRTC = 0;
                            }
                        }

                        if (!connected)
                        {
                            // Fills the shared buffer. Success ends any running no-buffer timing.
                            if (usbCom.GetBuffer(ref data_buffer))
                            {
                                dtNoBuffer = new DateTime(0);
                                connected = true;

                                // This can also switch the adapter to EK15 and clear the connected
                                // flag again before the view is updated below.
                                BufferAuswertenUndGeraetedatenAnzeigen(data_buffer);

                                if (devicePresenter != null)
                                {
                                    view.Connected = true;
                                    SetupConnectedButtons(lizenz, true);
                                    view.GeraeteTyp = devicePresenter.GerateTyp();
                                    SetupStatusBar();
                                    mreConnected.Set();
                                    if (devicePresenter.RTCVerfuegbar())
                                    {
                                        // Up to five reads. The first one also starts the
                                        // one-second display timer.
                                        for (byte i = 0; i < 5; i++)
                                        {
                                            if (ShowRTCValue(true))
                                                break;
                                        }
                                        // Passes the presenter whatever timestamp the field holds
                                        // after those reads.
                                        devicePresenter.RTCToolTimestampUTCNow(ShowRTCValue_timestamp);
                                        ReadRTC = 0;
                                    }
                                    // The clock layout is set after the device is known, so tools
                                    // without a clock hide those controls.
                                    view.SetLayoutRTC(devicePresenter.RTCVerfuegbar(), lizenz);
                                    AddLog(true);
                                    // Runs last, because it may write the tool and clear the
                                    // connected flag again.
                                    CheckRTCBonusWorkaround();
                                }
                            }
                            else
                            {
                                // A buffer is missing while the adapter status is fine. If the
                                // connect bar has not moved for more than 5 s, the unknown-tool
                                // message for the configured manufacturer is shown once.
                                if (view.ConnectBar == oldConnectBarValue) 
                                {
                                    // progress bar hasn't changed
                                    if (dtNoBuffer.Ticks == 0) // just started
                                    {
                                        dtNoBuffer = DateTime.Now;
                                        NoBufferMsgShown = false;
                                    }
                                    if (dtNoBuffer.Ticks > 0)
                                    {
                                        if ((DateTime.Now - dtNoBuffer).TotalSeconds > 5 && NoBufferMsgShown == false) // once after 5 seconds
                                        {
                                            NoBufferMsgShown = true;
                                            // show message
                                            switch (obdaVo.Properties.Settings.Default.Hersteller)
                                            {
                                                case 0:
                                                    view.ShowMessage(Properties.Resources.UnknownTool, Properties.Resources.Error);
                                                    break;
                                                case 1:
                                                    view.ShowMessage(Properties.Resources.UnknownToolGL, Properties.Resources.Error);
                                                    break;
                                                case 2:
                                                    view.ShowMessage(Properties.Resources.UnknownToolQuadalin, Properties.Resources.Error);
                                                    break;
                                                case 3:
                                                    view.ShowMessage(Properties.Resources.UnknownToolDalneto, Properties.Resources.Error);
                                                    break;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    dtNoBuffer = new DateTime(0);
                                    // progress bar has been updated
                                }
                                // Saved every time, so the next tick compares with this tick's
                                // value.
                                oldConnectBarValue = view.ConnectBar;
                            }
                        }
                    }
                    else
                    {
                        // A bad status ends any no-buffer timing and pushes the connect bar on by
                        // 5.
                        dtNoBuffer = new DateTime(0);
                        view.ConnectBar = view.ConnectBar + 5;
                        // The status bar is only rebuilt when a tool was connected up to this
                        // tick, not on every idle tick.
                        bool warVerbunden = connected;
                        connected = false;
                        view.Connected = false;
                        SetupConnectedButtons(lizenz, false);
                        // The status bar says offline once the tool is gone.
                        if (warVerbunden)
                            SetupStatusBar();

                        // Example: expecting EK15, the count goes up to 20 over about 2 s of bad
                        // status. On the next bad tick the adapter goes back to Akkupumpe and the
                        // count returns to 0. When already expecting Akkupumpe, the count just
                        // stays at 20.
                        if (expectedDevice != XPressUSBCommunication.DeviceClasses.Akkupumpe && expectedDeviceCount == 20)
                        {
                            usbCom.SetExpectedDevice(XPressUSBCommunication.DeviceClasses.Akkupumpe);
                            expectedDevice = XPressUSBCommunication.DeviceClasses.Akkupumpe;
                            expectedDeviceCount = 0;
                        }
                        else if (expectedDeviceCount < 20)
                        {
                            expectedDeviceCount++;
                        }
                    }
                }
                catch (Exception err)
                {
                    Console.WriteLine(err.ToString());
                }
                finally
                {
                    timer_handler_busy = false;
                }
            }
            else
                Console.WriteLine("timer_handler_busy timer_handler_busy timer_handler_busy timer_handler_busy");
        }
        /// <summary>
        /// If the presenter reports that the workaround is needed, its clock bonus counter is set
        /// to 0 and written silently with error messages off. The connected flag is cleared so the
        /// tool is read again.
        /// </summary>
        private void CheckRTCBonusWorkaround()
        {
            if (devicePresenter.RTCBonusWorkaroundNotwendig())
            {
                devicePresenter.SetRTCBonusCounter(0);
                WriteDevice(devicePresenter.DatenInGeraetSchreiben(null, null, false), false, false, true);
                connected = false;
            }
        }
        /// <summary>
        /// Builds the device presenter from the buffer, with the view attached. A null result shows
        /// the unknown-tool message for the configured manufacturer. An EK15 read while the adapter
        /// expects something else only switches the adapter to EK15 and asks for another read.
        /// Otherwise the values and project buttons are shown.
        /// </summary>
        private void BufferAuswertenUndGeraetedatenAnzeigen(byte[] data_buffer)
        {
            devicePresenter = EKDevicePresenter.GetDevicePresenter(data_buffer, (IEKDeviceBaseView)view);

            if (devicePresenter != null)
            {
                if (devicePresenter.GerateTyp() == GeraeteKlassen.EK15 && expectedDevice != XPressUSBCommunication.DeviceClasses.EK15)
                {
                    usbCom.SetExpectedDevice(XPressUSBCommunication.DeviceClasses.EK15);
                    expectedDevice = XPressUSBCommunication.DeviceClasses.EK15;
                    // Clearing the flag makes a later tick read the buffer again under the EK15
                    // setting. The timer is paused for 200 ms while that change is made.
                    connected = false;
                    expectedDeviceCount = 0;
                    connectTimer.Enabled = false;
                    Thread.Sleep(200);
                    connectTimer.Enabled = true;
                }
                else
                {
                    // The values are only loaded here for a device that is read under the right
                    // expected class.
                    devicePresenter.GetValues(data_buffer);
                    // The project report button is shown when the project option exists, and
                    // enabled from ProjektProtokoll.
                    view.ButtonProtokollProjekt(devicePresenter.ProjektOptionVerfuegbar(), devicePresenter.ProjektProtokoll());
                    if (devicePresenter.ProjektOptionVerfuegbar())
                    {
                        // The start and stop buttons are opposite to each other. Example: with a
                        // project active, start is hidden and off while stop is shown and on.
                        view.ButtonProjektStart(!devicePresenter.ProjektAktiv(), !devicePresenter.ProjektAktiv());
                        view.ButtonProjektStopp(devicePresenter.ProjektAktiv(), devicePresenter.ProjektAktiv());
                    }
                    else
                    {
                        view.ButtonProjektStart(true, false);
                        view.ButtonProjektStopp(false, false);
                    }
                    view.RTCEnable(devicePresenter.RTCVerfuegbar());

                }
            }
            else
            {
                switch (obdaVo.Properties.Settings.Default.Hersteller)
                {
                    case 0:
                        view.ShowMessage(Properties.Resources.UnknownTool, Properties.Resources.Error);
                        break;
                    case 1:
                        view.ShowMessage(Properties.Resources.UnknownToolGL, Properties.Resources.Error);
                        break;
                    case 2:
                        view.ShowMessage(Properties.Resources.UnknownToolQuadalin, Properties.Resources.Error);
                        break;
                    case 3:
                        view.ShowMessage(Properties.Resources.UnknownToolDalneto, Properties.Resources.Error);
                        break;
                }
            }
        }
        #endregion
        #region UI Events

        /// <summary>
        /// Saves bar as the unit, clears the connected flag so the next tick reads the tool again,
        /// and rebuilds the menu so the check mark moves.
        /// </summary>
        private void menuItemSettings_PressureUnit_bar_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.DruckPSI = false;
            Properties.Settings.Default.Save();
            connected = false;
            view.SetPSI(obdaVo.Properties.Settings.Default.DruckPSI);
            SetupMainMenu(lizenz);

        }

        private void menuItemSettings_PressureUnit_psi_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.DruckPSI = true;
            Properties.Settings.Default.Save();
            connected = false;
            view.SetPSI(obdaVo.Properties.Settings.Default.DruckPSI);
            SetupMainMenu(lizenz);
        }

        private void menuItemFile_Exit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void menuItemSettings_Language_EN_Click(object sender, EventArgs e)
        {
            ChangeLanguage(Sprachen.Englisch);
        }

        private void menuItemSettings_Language_ES_Click(object sender, EventArgs e)
        {
            ChangeLanguage(Sprachen.Spanisch);
        }

        private void menuItemSettings_Language_FR_Click(object sender, EventArgs e)
        {
            ChangeLanguage(Sprachen.Franzoesisch);
        }

        private void menuItemSettings_Language_DE_Click(object sender, EventArgs e)
        {
            ChangeLanguage(Sprachen.Deutsch);
        }

        /// <summary>
        /// Choosing the current language does nothing. Any other choice is saved and the program
        /// restarts, which builds the interface again in that language.
        /// </summary>
        private void ChangeLanguage(Sprachen sprache)
        {
            if (Properties.Settings.Default.Sprache != (byte)sprache)
            {
                Properties.Settings.Default.Sprache = (byte)sprache;
                Properties.Settings.Default.Save();
                Application.Restart();
            }
        }

        /// <summary>
        /// Sets the view culture for the language and then rebuilds the menu. The licence level
        /// must already be set.
        /// </summary>
        private void SetupGUISprache(Sprachen sprache)
        {
            connected = false;
            // At level 2 only German and English exist. Example: a saved Spanish choice is shown
            // as en-US.
            if (lizenz == XPressLizenz.Lizenz2 && sprache != Sprachen.Deutsch && sprache != Sprachen.Englisch)
                sprache = Sprachen.Englisch;
            switch (sprache)
            {
                case Sprachen.Deutsch: view.SpracheAendern("de-DE", lizenz); break;
                case Sprachen.Englisch: view.SpracheAendern("en-US", lizenz); break;
                case Sprachen.Franzoesisch: view.SpracheAendern("fr-FR", lizenz); break;
                case Sprachen.Spanisch: view.SpracheAendern("es-ES", lizenz); break;
                default: view.SpracheAendern("en-US", lizenz); break;
            }
            SetupMainMenu(lizenz);
        }

        /// <summary>
        /// Opens the scanner on COM plus the saved index, for example index 3 gives "COM3", at 9600
        /// baud, 8 data bits, no parity and one stop bit. Any failure to open shows the same
        /// message.
        /// </summary>
        private void InitScanner()
        {
            // Despite its name, true here means the port can still be used. Each failure sets it
            // to false.
            bool error = true;
            string com_port = "COM" + Properties.Settings.Default.Scanner.ToString();



            try
            {
                // Setting the name of an open port throws InvalidOperationException, which is
                // treated as not available.
                com.PortName = com_port;
            }
            catch (System.InvalidOperationException)
            {
                error = false;
            }

            if (error)
            {
                // The receive event fires once at least one byte is waiting, so ProcessComData
                // gets the data in pieces.
                com.ReceivedBytesThreshold = 1;

                com.BaudRate = 9600;
                com.StopBits = StopBits.One;
                com.Parity = System.IO.Ports.Parity.None;
                com.DataBits = 8;
                com.Handshake = Handshake.None;
                com.Encoding = Encoding.ASCII;
                try
                {
                    com.Open();
                }
                catch (IOException)
                {
                    error = false;
                }
                catch (UnauthorizedAccessException)
                {
                    error = false;
                }
                if (!error)
                {
                    MessageBox.Show("Scanner nicht verfügbar oder belegt!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("Scanner nicht verfügbar oder belegt!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Raised by SerialPort on a background thread. ReadExisting returns whatever text has
        /// arrived so far, which may be part of a line.
        /// </summary>
        void com_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            ProcessComData(com.ReadExisting());
        }



        /// <summary>
        /// check if line is complete or collect data
        /// </summary>
        /// <param name="input"></param>
        private void ProcessComData(string input)
        {
            // Only carriage returns at the end of this piece are removed. Characters inside the
            // piece stay.
            if (input.Contains("\r"))
            {
                // remove \r
                input = input.TrimEnd('\r');
            }

            // A line feed ends the scan, and the whole collected line is used. If a piece holds
            // more text after the line feed, that text becomes part of this line too.
            if (input.Contains("\n"))
            {
                // remove \n
                input = input.TrimEnd('\r', '\n');
                // add the last rest
                scan_input += input;


                // am scannen HE Nummer   
                if (scan_input.StartsWith("HE.") && scan_input.Length > 3)
                {
                    // An "HE." line only selects a parameter set while connected and right after a
                    // serial number scan. For example, a serial line followed by "HE.xyz" starts a
                    // write, but two "HE." lines in a row do not. The flag is cleared only while
                    // connected.
                    if (this.connected)
                    {
                        if (SNScannedBeforHENumber)
                        {
                            view.SetHENummer(scan_input);
                            view.SelectParameter(scan_input);

                            // The write is started only if the view found a set matching the
                            // scanned text.
                            if (view.SelectedParameter() != null)
                            {
                                view.InitStartWriteParameter();
                            }
                        }
                        SNScannedBeforHENumber = false;
                    }
                }
                // am scannen SN
                else
                {
                    // Any line that is not an "HE." line counts as a serial number. It is added to
                    // the view, any HE number is cleared, and the next "HE." line is allowed.
                    view.AppendScan(scan_input);
                    view.SetHENummer("");
                    SNScannedBeforHENumber = true;
                }

                scan_input = "";
            }
            // collect scanner input
            else
            {
                // No line feed yet, so the piece is kept for the next receive event.
                scan_input += input;
            }



        }

        /// <summary>
        /// Index 0 means no scanner, so the port is only closed. Any other index is saved and the
        /// port is closed and opened again on that COM number.
        /// </summary>
        public void PortList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (((ComboBox)sender).SelectedIndex > 0)
            {
                obdaVo.Properties.Settings.Default.Scanner = ((ComboBox)sender).SelectedIndex;
                obdaVo.Properties.Settings.Default.Save();
                com.Close();
                InitScanner();
            }
            else
            {
                Properties.Settings.Default.Scanner = 0;
                Properties.Settings.Default.Save();
                com.Close();
            }
        }




        /// <summary>
        /// Log File
        /// </summary>
        private void InitLogFile()
        {
            StreamWriter log;
            // The log lives in the user's local application data folder, in an obdaVo subfolder
            // that is created if it is missing.
            string dataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "obdaVo");

            if (!Directory.Exists(dataPath))
                Directory.CreateDirectory(dataPath);

            logfile = Path.Combine(dataPath, "ipresslog.txt");

            if (File.Exists(logfile))
            {
                FileInfo info = new FileInfo(logfile);
                // More than 5,000,000 bytes only gives a warning. The file is still opened for
                // appending.
                if (info.Length > 5000000)
                {
                    MessageBox.Show("LOG-Datei sehr gross! Bitte Datei sichern.", "Achtung", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                log = new StreamWriter(new FileStream(logfile, FileMode.Append, FileAccess.Write));
            }
            else
            {
                // A new file gets a title line and a semicolon header whose columns AddLog fills.
                log = new StreamWriter(new FileStream(logfile, FileMode.Append, FileAccess.Write));
                log.WriteLine("obdaVo log-file");
                log.WriteLine("Datum;R/W;Seriennummer;Geräte-Typ;Parameter-Satz;Parameter-Datei;Herstell-Datum");
            }
            // Each program start adds one line with the current parameter file.
            log.WriteLine("Start am " + DateTime.Now + " mit Datei:" + obdaVo.Properties.Settings.Default.ParameterFile);
            log.Flush();
            log.Close();
        }

        /// <summary>
        /// Adds one row to the log. A read row fills date, R, serial, device type and manufacture
        /// date and leaves the parameter columns empty. A write row fills date, W, the entered ID,
        /// device type, parameter alias and file. Only level 2 logs, because only then was the log
        /// path set.
        /// </summary>
        private void AddLog(bool lesen)
        {
            if (lizenz != XPressLizenz.Lizenz2)
                return;

            FileStream logstream = new FileStream(logfile, FileMode.Append, FileAccess.Write);
            StreamWriter log = new StreamWriter(logstream);

            try
            {
                if (lesen)
                {
                    // The three semicolons leave the parameter set and file columns empty, so the
                    // manufacture date lands in the last column. The "g" format writes the enum
                    // name.
                    log.WriteLine(DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + ";R;" +
                                                this.devicePresenter.MaschinenInformationen.Seriennummer + ";" +
                                                this.devicePresenter.GerateTyp().ToString("g") + ";;;" +
                                                    this.devicePresenter.MaschinenInformationen.HerstellDatum.ToString("dd.MM.yyyy"));
                }
                else
                {
                    log.WriteLine(DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + ";W;" +
                                                    this.view.GetParamIDString() + ";" +
                                                    this.devicePresenter.GerateTyp().ToString("g") + ";" +
                                                    this.view.SelectedParameter().Alias + ";" +
                                                    obdaVo.Properties.Settings.Default.ParameterFile);
                }
                log.Flush();
            }
            catch (Exception e)
            {
                Console.Write(e.ToString());
            }
            finally
            {
                // Both the writer and the stream are closed even when writing fails.
                log.Close();
                logstream.Close();
            }
        }
        #endregion
    }
}
