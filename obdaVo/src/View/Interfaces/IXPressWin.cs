/*
 * Contracts for the main XPress window and the plain data it exchanges. Small structs carry
 * project, service-report and status-bar text, and the XPressKunde and XPressLizenz enums feed
 * SetupXPressKunde, SetupXPressVersion, SpracheAendern and SetLayoutRTC. IXPressWin mixes several
 * kinds of member: get-only values read from the window (press counters, serial number, bonus, RTC
 * limits), set-only state pushed into it, and visible/enabled switches for each button and field.
 * Mode changes go through WriteMode, WaitForWriteMode and UpdateMode.
 */
using System.Windows.Forms;
using obdaVo.Presenter.EKDevices.Interfaces;

namespace obdaVo.View.Interfaces
{
    /// <summary>
    /// Every field is a string, so a default ProjektParameter has all fields null rather than
    /// empty.
    /// </summary>
    public struct ProjektParameter
    {
        public string Dateiname;
        public string Firma;
        public string Bearbeiter;
        public string Projekt;
        public string Bemerkung;
        public string BemerkungFix;
        public string Kunde;
    }

    /// <summary>
    /// Holds the ProjektParameter fields minus BemerkungFix and Kunde, and its defaults are
    /// likewise null.
    /// </summary>
    public struct ServiceReportParameter
    {
        public string Dateiname;
        public string Firma;
        public string Bearbeiter;
        public string Projekt;
        public string Bemerkung;
    }

    public struct StatusBarInfo
    {
        public string ObdaVoVersion;
        public string Verbunden;
        public string VerbundenMit;
        public string PGA1Version;
        public string EKVersion;
    }

    /// <summary>
    /// Explicit values fix each member's integer, so casting a stored 2 yields Quadalin whatever
    /// the member order. An int outside 0 to 3 still casts without error, to an unnamed value.
    /// </summary>
    public enum XPressKunde
    {
        Zenmebex = 0,
        Velralio = 1,
        Quadalin = 2,
        Dalneto = 3,
    }

    public enum XPressLizenz
    {
        Lizenz0 = 0,
        Lizenz1 = 1,
        Lizenz2 = 2,
    }

    interface IXPressWin
    {
        uint PressDelta { get; }

        uint PressTotal { get; }

        string Seriennummer { get; }

        uint MaxPress { get; }

        byte Bonus { get; }

        MenuStrip MenuBar { set; }
        //Geaendert am: 24.11.2016

        void SetupXPressVersion(XPressLizenz lizenz);

        void SetupXPressKunde(XPressKunde kunde);

        // Connect Balkenanzeige
        int ConnectBar { get; set; }

        /// <summary>
        /// Takes a float while ConnectBar exposes an int, and the interface leaves the conversion
        /// to the implementer.
        /// </summary>
        void SetConntectBar(float wertInProzent);

        bool Connected { set; }

        System.Collections.ArrayList ParameterListe { set; }

        void SelectParameter(string he_nummer);

        string ParameterDateiname { set; }

        /// <summary>
        /// Each Button method takes visibility and enabled state separately, so a control can be
        /// shown yet disabled.
        /// </summary>
        void ButtonDetail(bool visible, bool enabled);

        void ButtonStromkurven(bool visible, bool enabled);

        void ButtonResetPressungen(bool visible, bool enabled);

        void ButtonProtokoll(bool visible, bool enabled);

        void ButtonProtokollProjekt(bool visible, bool enabled);

        void ButtonProjektStart(bool visible, bool enabled);

        void ButtonProjektStopp(bool visible, bool enabled);

        void RTCEnable(bool enabled);

        void ButtonSchreibenOhneReset(bool visible, bool enabled);

        void ButtonSchreibenParameter(bool visible, bool enabled);

        void BonusFeld(bool visible, bool enabled);

        void BonusFeldRTC(bool visible, bool enabled);

        //Geaendert am: 24.11.2016
        void SpracheAendern(string NeueSprache, XPressLizenz lizenz);

        GeraeteKlassen GeraeteTyp { get; set; }

        void WriteMode();

        void WaitForWriteMode();

        void UpdateMode();

        void SetPSI(bool PSIWerte);

        void ShowMessage(string message, string title);

        bool ParameterZaehlerZuruecksetzen();

        EKClasses.EK SelectedParameter();

        void RandomParameter();

        /// <summary>
        /// Pairs with GetAutoSN, which returns a long of the same type as sncounter.
        /// </summary>
        void SetAutoSN(bool visible, long sncounter);

        long GetAutoSN();

        void SetParaInfo(string infoText);

        string GetParamIDString();

        string GetParamIDStringRaw();

        StatusBarInfo ObdaVoStatusBar { set; }

        void AppendScan(string text);

        int SetPortIndex { set; }

        bool ParamNameVisible { set; }

        void SetLayoutMicro(bool isMicroView);

        void CloseSplash();

        void DeltaTotalFeld(bool visible, bool enabled);

        void ConnectWithPGDevice();

        /// <summary>
        /// Takes the time as a raw uint together with the same 12-hour flag that RTCTimeFormat12h
        /// holds.
        /// </summary>
        void SetRTCValue(uint time, bool timeformat_12h);

        bool RTCTimeFormat12h { get; set; }

        void SetLayoutRTC(bool isRTCAvailable, XPressLizenz lizenz);

        uint RTCDaycounterDelta
        {
            get;
            set;
        }
        /// <summary>
        /// The Delta and Total day counters can be read back, while RTCDaycounterProjekt below is
        /// write-only through this interface.
        /// </summary>
        uint RTCDaycounterTotal { get; set; }

        //Aenderung: Bug 1986. Der RTC Reset ueberschreibt den zuvor geanderten Daycounter Projekt.
        uint RTCDaycounterProjekt
        {
            set;
        }

        uint RTCMaxPress { get; }

        byte RTCBonus { get; }

        void SetHENummer(string nr);

        //Änderung: Es gibt da einen Fall der nicht abgedeckt ist.
        //-> Parameterliste aktualisieren wenn in den Geräteinfomrationen  die HE-Nummer geändert wird.
        //-> Bevor wir von dem Parameter auf das Gerär schreiben können brauchen wir die HE-Nummer, somit
        //müssen wir die Klasse initializieren wenn der Benutzer auf schreiben geklickt hat.
        void InitStartWriteParameter();

    }
}
