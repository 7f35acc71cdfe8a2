/*
 * Main window, kept as a passive view: the constructor builds an XPressWinPresenter around the
 * form and sends every button, list, key and window event to it. The presenter then drives the
 * window through the IXPressWin and IEKDeviceBaseView members, which mostly copy values into
 * controls or read them back. Calls that may come from other threads go through Ausfuehren, which
 * runs them on the UI thread and waits for them to finish. Pressure readings are formatted by
 * Druck, using the micro and druckInPSI flags that the presenter sets beforehand.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using obdaVo.Model.EKDevices.Interfaces;
using obdaVo.Presenter;
using obdaVo.Presenter.EKDevices.Interfaces;
using obdaVo.Properties;
using obdaVo.View;
using obdaVo.View.Interfaces;
using obdaVo.Views.Interfaces;
using XPressUSBCommunication;

namespace obdaVo.XPressWin
{
    /// <summary>
    /// Hauptfenster. Zeigt die Daten des angeschlossenen Geraets und reicht jede Bedienung an den
    /// XPressWinPresenter weiter.
    /// </summary>
    public partial class XPressWinForm : Form, IXPressWin, IEKDeviceBaseView
    {
        /// <summary>
        /// Receives every event of the window; created once in the constructor and never replaced.
        /// </summary>
        private XPressWinPresenter presenter;
        /// <summary>
        /// Splash window shown while starting; null after CloseSplash, so it is closed at most
        /// once.
        /// </summary>
        private Splash splash;
        private GeraeteKlassen geraeteTyp;
        /// <summary>
        /// Set by SetPSI; when true and micro is false, Druck converts bar to psi.
        /// </summary>
        private bool druckInPSI;
        /// <summary>
        /// Set by SetLayoutMicro; takes precedence over druckInPSI in Druck.
        /// </summary>
        private bool micro;

        public XPressWinForm(Splash splash)
        {
            this.splash = splash;
            InitializeComponent();
            // The presenter is created after InitializeComponent, because the handlers below need
            // the controls to exist.
            presenter = new XPressWinPresenter(this, null);

            this.Shown += new EventHandler(presenter.ObdaVoShown);
            this.KeyDown += new KeyEventHandler(presenter.OnKeyDown);
            this.FormClosing += new FormClosingEventHandler(presenter.OnClose);
            btnDetail.Click += new EventHandler(presenter.btnDetail_Click);
            btnStromkurven.Click += new EventHandler(presenter.btnSamples_Click);
            btnReset.Click += new EventHandler(presenter.btnReset_Click);
            btnProtokoll.Click += new EventHandler(presenter.btnProtokoll_Click);
            btnProtokollProjekt.Click += new EventHandler(presenter.btnProtokollProjekt_Click);
            btnProjektStart.Click += new EventHandler(presenter.btnProjektStart_Click);
            btnProjektStopp.Click += new EventHandler(presenter.btnProjektStopp_Click);
            btnSchreibenOhneReset.Click += new EventHandler(presenter.btnSchreibenOhneReset_Click);
            btnSchreibenParameter.Click += new EventHandler(presenter.btnSchreibeParameter_Click);
            btnUhrStellen.Click += new EventHandler(presenter.btnSetRTC_Click);
            btnExit.Click += new EventHandler(presenter.btnXPressExit_Click);
            chkFormat12h.CheckedChanged += new EventHandler(presenter.TimeFormatChanged);
            paraFilter.SelectedIndexChanged += new EventHandler(presenter.paraFilter_SelectedIndexChanged);
            paraList.SelectedIndexChanged += new EventHandler(presenter.ParaList_SelectedIndexChanged);
            sID.KeyPress += new KeyPressEventHandler(presenter.sID_KeyPress);
            autoSNBox.CheckedChanged += new EventHandler(presenter.AutoSNBox_CheckedChanged);
            portList.SelectedIndexChanged += new EventHandler(presenter.PortList_SelectedIndexChanged);
            // The presenter chose the filter before the handler was attached.
            presenter.paraFilter_SelectedIndexChanged(paraFilter, EventArgs.Empty);
        }

        #region IXPressWin

        public uint PressDelta { get { return (uint)numPressDelta.Value; } }

        public uint PressTotal { get { return (uint)numPressTotal.Value; } }

        public string Seriennummer { get { return txtSeriennummer.Text; } }

        public uint MaxPress { get { return (uint)numMaxPress.Value; } }

        public byte Bonus { get { return (byte)numBonus.Value; } }

        public MenuStrip MenuBar
        {
            set
            {
                if (this.MainMenuStrip != null)
                {
                    this.Controls.Remove(this.MainMenuStrip);
                }
                if (value != null)
                {
                    this.MainMenuStrip = value;
                    this.Controls.Add(value);
                }
            }
        }

        /// <summary>
        /// Only Lizenz2 works with parameter files, so only it sees the parameter area.
        /// </summary>
        public void SetupXPressVersion(XPressLizenz lizenz)
        {
            grpParameter.Visible = (lizenz == XPressLizenz.Lizenz2);
        }

        /// <summary>
        /// The window looks the same for every customer.
        /// </summary>
        public void SetupXPressKunde(XPressKunde kunde)
        {
        }

        public int ConnectBar
        {
            get { return connectBar.Value; }
            // Values above Maximum wrap around instead of raising an error, e.g. with Maximum 100
            // a value of 101 becomes 0 and 150 becomes 49.
            set { connectBar.Value = value % (connectBar.Maximum + 1); }
        }

        public void SetConntectBar(float wertInProzent)
        {
            // The fraction is scaled to percent, clamped to 0..100 and cut to an integer, e.g.
            // 0.427 gives 42 and 1.3 gives 100.
            ConnectBar = (int)Math.Min(100f, Math.Max(0f, wertInProzent * 100f));
            // Repaints at once, so progress shows even while the UI thread stays busy with the
            // connection.
            connectBar.Refresh();
        }

        public bool Connected
        {
            // Disabling the group disables every control inside it as well.
            set { grpGeraet.Enabled = value; }
        }

        public ArrayList ParameterListe
        {
            set
            {
                // The old entries are cleared, so the list holds exactly the given items
                // afterwards.
                paraList.Items.Clear();
                paraList.Items.AddRange(value.ToArray());
            }
        }

        public void SelectParameter(string he_nummer)
        {
            Ausfuehren(delegate
            {
                // Clearing the selection first means an alias that matches nothing leaves no
                // parameter selected.
                paraList.SelectedIndex = -1;
                // The loop does not stop at a match, so with duplicate aliases the last matching
                // entry stays selected.
                for (int i = 0; i < paraList.Items.Count; i++)
                {
                    if (((EKClasses.EK)paraList.Items[i]).Alias == he_nummer)
                    {
                        paraList.SelectedIndex = i;
                    }
                }
            });
        }

        public string ParameterDateiname
        {
            set { lblParameterDatei.Text = value; }
        }

        public void ButtonDetail(bool visible, bool enabled) { Zeige(btnDetail, visible, enabled); }

        public void ButtonStromkurven(bool visible, bool enabled) { Zeige(btnStromkurven, visible, enabled); }

        public void ButtonResetPressungen(bool visible, bool enabled) { Zeige(btnReset, visible, enabled); }

        public void ButtonProtokoll(bool visible, bool enabled) { Zeige(btnProtokoll, visible, enabled); }

        public void ButtonProtokollProjekt(bool visible, bool enabled) { Zeige(btnProtokollProjekt, visible, enabled); }

        public void ButtonProjektStart(bool visible, bool enabled) { Zeige(btnProjektStart, visible, enabled); }

        public void ButtonProjektStopp(bool visible, bool enabled) { Zeige(btnProjektStopp, visible, enabled); }

        public void RTCEnable(bool enabled)
        {
            grpUhr.Enabled = enabled;
        }

        public void ButtonSchreibenOhneReset(bool visible, bool enabled) { Zeige(btnSchreibenOhneReset, visible, enabled); }

        public void ButtonSchreibenParameter(bool visible, bool enabled) { Zeige(btnSchreibenParameter, visible, enabled); }

        public void BonusFeld(bool visible, bool enabled)
        {
            // The maximum field always stays visible, and only its editability follows the flag.
            Zeige(numMaxPress, true, enabled);
            Zeige(numBonus, visible, enabled);
            Zeige(lblBonus, visible, true);
            // The serial number can be edited only when the bonus fields can.
            txtSeriennummer.ReadOnly = !enabled;
        }

        public void BonusFeldRTC(bool visible, bool enabled)
        {
            // The service days, delta and total day fields stay visible; only the bonus days field
            // and its label can be hidden.
            Zeige(numServiceTage, true, enabled);
            Zeige(numBonusTage, visible, enabled);
            Zeige(lblBonusTage, visible, true);
            Zeige(numTageDelta, true, enabled);
            Zeige(numTageTotal, true, enabled);
        }

        /// <summary>
        /// The texts of this window come from the resources, so the culture is set before they are
        /// read. A new language is chosen before a restart, so this runs once per start.
        /// </summary>
        public void SpracheAendern(string NeueSprache, XPressLizenz lizenz)
        {
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(NeueSprache);
            TexteSetzen();
        }

        public GeraeteKlassen GeraeteTyp
        {
            get { return geraeteTyp; }
            set
            {
                geraeteTyp = value;
                // The filter index is the device class offset by DeviceClasses.EK15; a changed
                // index raises SelectedIndexChanged, which goes to the presenter.
                paraFilter.SelectedIndex = (int)DeviceClasses.EK15 + (int)value;
            }
        }

        public void WriteMode()
        {
            statusVerbunden.Text = Resources.MainSchreiben;
            // Repaints the status strip now rather than at the next paint message.
            statusStrip.Refresh();
        }

        public void WaitForWriteMode()
        {
            this.Cursor = Cursors.WaitCursor;
            // Restarts the progress bar from zero for the write that follows; UpdateMode restores
            // the normal cursor.
            connectBar.Value = 0;
        }

        public void UpdateMode()
        {
            this.Cursor = Cursors.Default;
        }

        public void SetPSI(bool PSIWerte)
        {
            druckInPSI = PSIWerte;
        }

        public void ShowMessage(string message, string title)
        {
            MessageBox.Show(this, message, title);
        }

        public bool ParameterZaehlerZuruecksetzen()
        {
            return chkZaehlerZuruecksetzen.Checked;
        }

        public EKClasses.EK SelectedParameter()
        {
            EKClasses.EK ek = null;
            // Invoke waits until the delegate has run, so ek is already set when it is returned;
            // an item that is not an EK gives null.
            Ausfuehren(delegate { ek = paraList.SelectedItem as EKClasses.EK; });
            return ek;
        }

        public void RandomParameter()
        {
            // An empty list is left alone, because Next(0) would return 0, an index that does not
            // exist.
            if (paraList.Items.Count > 0)
            {
                // Picks an index from 0 to Count - 1.
                paraList.SelectedIndex = new Random().Next(paraList.Items.Count);
            }
        }

        public void SetAutoSN(bool visible, long sncounter)
        {
            // The box also switches the counter field on or off, so a checked box always shows the
            // counter.
            autoSNBox.Checked = visible;
            numAutoSN.Visible = visible;
            numAutoSN.Value = sncounter;
        }

        public long GetAutoSN()
        {
            return (long)numAutoSN.Value;
        }

        public void SetParaInfo(string infoText)
        {
            lblParaInfo.Text = infoText;
        }

        /// <summary>
        /// With the automatic serial number the counter is written, else what was typed or
        /// scanned.
        /// </summary>
        public string GetParamIDString()
        {
            if (autoSNBox.Checked)
            {
                // The counter is a decimal and is written as its plain text, e.g. 1042.
                return numAutoSN.Value.ToString();
            }
            return GetParamIDStringRaw();
        }

        public string GetParamIDStringRaw()
        {
            // Leading and trailing blanks from typing or scanning are removed.
            return sID.Text.Trim();
        }

        public StatusBarInfo ObdaVoStatusBar
        {
            set
            {
                statusVersion.Text = value.ObdaVoVersion;
                statusVerbunden.Text = value.Verbunden;
                statusGeraet.Text = value.VerbundenMit;
                statusFirmware.Text = value.EKVersion;
                // The adapter version is shown after the prefix "PG".
                statusAdapter.Text = "PG " + value.PGA1Version;
            }
        }

        /// <summary>
        /// A scanned serial number becomes the serial number to write. The scanner reports from
        /// its own thread.
        /// </summary>
        public void AppendScan(string text)
        {
            Ausfuehren(delegate { sID.Text = text; });
        }

        public int SetPortIndex
        {
            // An index past the end selects the last port; with an empty list the result is -1,
            // which clears the selection.
            set { portList.SelectedIndex = Math.Min(value, portList.Items.Count - 1); }
        }

        public bool ParamNameVisible
        {
            set { lblParaInfo.Visible = value; }
        }

        /// <summary>
        /// The Micro measures current, so its last values are shown in ampere.
        /// </summary>
        public void SetLayoutMicro(bool isMicroView)
        {
            micro = isMicroView;
        }

        public void CloseSplash()
        {
            if (splash != null)
            {
                splash.Close();
                splash = null;
            }
        }

        public void DeltaTotalFeld(bool visible, bool enabled)
        {
            Zeige(numPressDelta, visible, enabled);
            Zeige(numPressTotal, visible, enabled);
        }

        /// <summary>
        /// A PG2 adapter is taken when one is found, else a PGA1.
        /// </summary>
        public void ConnectWithPGDevice()
        {
            string errmsg;
            ArrayList devList;
            IUSBCommunication usbCom = new HIDCommunication();
            // Short-circuit evaluation calls Init only when listing succeeded, and then only for
            // the first HID device found.
            if (!usbCom.ListAvailableDevices(out errmsg, out devList) || !usbCom.Init(0, (string)devList[0], out errmsg))
            {
                ((HIDCommunication)usbCom).Dispose();
                // Fallback: the HID object is disposed and a PG1 connection is tried instead.
                usbCom = new PG1Communication();
                try
                {
                    if (usbCom.ListAvailableDevices(out errmsg, out devList))
                    {
                        for (int i = 0; i < devList.Count; i++)
                        {
                            // Device names may be padded with NUL characters, so these are cut off
                            // before the name is compared with "XPRESS".
                            if (((string)devList[i]).TrimEnd('\0') == "XPRESS")
                            {
                                // The list position is passed as the device index, and Init is
                                // called for every entry that matches.
                                usbCom.Init((uint)i, (string)devList[i], out errmsg);
                            }
                        }
                    }
                }
                catch (DllNotFoundException)
                {
                    // Without the adapter's driver the program stays offline.
                }
            }
            // The presenter receives the connection object whether or not Init succeeded.
            presenter.SetupPGA1(usbCom);
        }

        public void SetRTCValue(uint time, bool timeformat_12h)
        {
            // A clock value of zero is shown as "-" rather than converted.
            if (time == 0)
            {
                lblUhrzeit.Text = "-";
                return;
            }
            DateTime zeit = RTCHelper.UnixTimeStampToDateTime(time);
            // The invariant culture keeps the layout fixed, e.g. "05.03.2024 02:07:09 PM" in
            // 12-hour mode and "05.03.2024 14:07:09" otherwise.
            lblUhrzeit.Text = zeit.ToString(timeformat_12h ? "dd.MM.yyyy hh:mm:ss tt" : "dd.MM.yyyy HH:mm:ss", CultureInfo.InvariantCulture);
        }

        public bool RTCTimeFormat12h
        {
            get { return chkFormat12h.Checked; }
            set { chkFormat12h.Checked = value; }
        }

        public void SetLayoutRTC(bool isRTCAvailable, XPressLizenz lizenz)
        {
            grpUhr.Visible = isRTCAvailable;
            // Setting the clock is offered for every license except Lizenz0, and only while the
            // clock group is visible.
            btnUhrStellen.Visible = lizenz != XPressLizenz.Lizenz0;
        }

        public uint RTCDaycounterDelta
        {
            get { return (uint)numTageDelta.Value; }
            set { numTageDelta.SetValue(value); }
        }

        public uint RTCDaycounterTotal
        {
            get { return (uint)numTageTotal.Value; }
            set { numTageTotal.SetValue(value); }
        }

        public uint RTCDaycounterProjekt
        {
            set { lblTageProjekt.Text = value.ToString(); }
        }

        public uint RTCMaxPress { get { return (uint)numServiceTage.Value; } }

        public byte RTCBonus { get { return (byte)numBonusTage.Value; } }

        public void SetHENummer(string nr)
        {
            // Ausfuehren lets this be called from any thread.
            Ausfuehren(delegate { txtHENummer.Text = nr; });
        }

        /// <summary>
        /// A complete scan writes the selected parameter set, as the write button does.
        /// </summary>
        public void InitStartWriteParameter()
        {
            // Runs on the UI thread with this form as sender, so the presenter handles it exactly
            // like a click.
            Ausfuehren(delegate { presenter.btnSchreibeParameter_Click(this, EventArgs.Empty); });
        }

        #endregion

        #region IEKDeviceBaseView

        public PressValue[] Last5PressureValues
        {
            set
            {
                lstLetztePressungen.Items.Clear();
                // Each entry reads as total count and pressure, e.g. "1234: 5.2 bar".
                foreach (PressValue pv in value)
                {
                    lstLetztePressungen.Items.Add(pv.CountTotal + ": " + Druck(pv.PressureInBar));
                }
            }
        }

        public MaintananceValues MaintanceValue
        {
            set
            {
                numMaxPress.SetValue(value.MaxPress);
                numBonus.SetValue(value.Bonus);
            }
        }

        public PressData PressDataTotal
        {
            set { numPressTotal.SetValue(value.Press); }
        }

        public PressData PressDataDelta
        {
            set { numPressDelta.SetValue(value.Press); }
        }

        public Projekt ProjektDaten
        {
            set
            {
                // Without the project option the label is empty; with the option but no active
                // project it shows "-"; otherwise it shows the project and its start date in the
                // current culture's short date format.
                lblProjekt.Text = value.ProjektOptionVerfuegbar
                    ? (value.aktiv ? value.ProjektDaten.Projekt + " (" + value.StartDatum.ToShortDateString() + ")" : "-")
                    : "";
            }
        }

        public string DeviceID
        {
            // Trailing NUL characters and spaces, as they come from fixed-width device fields, are
            // removed.
            set { txtSeriennummer.Text = value.TrimEnd('\0', ' '); }
        }

        public string InfoString
        {
            set { lblInfo.Text = value; }
        }

        public FailPressData PMinNotReachedManually
        {
            // Shown as delta and total count, e.g. "3 / 17".
            set { lblFehlManuell.Text = value.CountDelta + " / " + value.CountTotal; }
        }

        public FailPressData PMinNotReachedMotor
        {
            set { lblFehlMotor.Text = value.CountDelta + " / " + value.CountTotal; }
        }

        public FailPressData FailureType3
        {
            set { lblFehlTyp3.Text = value.CountDelta + " / " + value.CountTotal; }
        }

        public RTCParams RTCParameter
        {
            set
            {
                numServiceTage.SetValue(value.ServiceIntervalInDays);
                numBonusTage.SetValue(value.BonusInDays);
                numTageDelta.SetValue(value.DayCounterDeltaInDays);
                numTageTotal.SetValue(value.DayCounterTotalInDays);
                // The project day counter is display only and is not read back.
                lblTageProjekt.Text = value.DayCounterProjectInDays.ToString();
            }
        }

        #endregion

        /// <summary>
        /// The Micro case wins over the psi setting; otherwise bar is the default unit.
        /// </summary>
        private string Druck(float wert)
        {
            if (micro)
            {
                // Current is rounded to two decimals, e.g. 1.2345 gives "1.23 A".
                return Math.Round(wert, 2) + " A";
            }
            if (druckInPSI)
            {
                // 1 bar is 14.503774 psi, so 2.0 bar gives "29 psi" and 2.5 gives "36.3 psi".
                return Math.Round(wert * 14.503774f, 1) + " psi";
            }
            return Math.Round(wert, 1) + " bar";
        }

        private static void Zeige(Control control, bool visible, bool enabled)
        {
            control.Visible = visible;
            control.Enabled = enabled;
        }

        /// <summary>
        /// Runs the action on the UI thread; from another thread Invoke blocks the caller until the
        /// action has finished.
        /// </summary>
        private void Ausfuehren(MethodInvoker aktion)
        {
            if (InvokeRequired)
            {
                Invoke(aktion);
            }
            else
            {
                aktion();
            }
        }
    }
}
