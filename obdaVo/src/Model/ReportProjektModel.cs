/*
 * Holds the data and caption texts for a project report and hands them out ready to display. The
 * constructor fixes the pressure unit and a report-variant byte, and callers then fill the data
 * structs through property setters. The getters for machine data, evaluation and pressure values
 * convert pressures from bar to psi on every read when psi is selected, using DruckBarInPSI, so
 * stored values always stay in bar. The caption structs read localized strings from
 * ResourceReportProjekt, and the logo getters encode embedded bitmaps as GIF bytes.
 */
using obdaVo.Model.EKDevices.Interfaces;
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;

namespace obdaVo.Model
{
    [Serializable]
    public class ReportProjektModel
    {
        #region Attribute
        /// <summary>
        /// When true, the getters convert bar values to psi on each read; the stored data is never
        /// changed.
        /// </summary>
        private bool DruckInPSI;
        /// <summary>
        /// Selects which embedded bitmaps the Logo and Logo2 getters return.
        /// </summary>
        private byte HerstellerReport;
        /// <summary>
        /// Starts as 100 slots, but the setter may store an array of any length, and the getter
        /// walks whatever length it finds.
        /// </summary>
        private PressValue[] letzten100DruckWerte;
        private ProjektDaten AllgemeineProjektDaten;
        private ProjektDatenTitel AllgemeineProjektDatenTitel;
        private MaschinenDaten MaschinenAngaben;
        private MaschinenDatenTitel MaschinenAngabenTitel;
        private ProjektAuswertung auswertung;
        private ProjektAuswertungTitel auswertungTitel;
        private ListeDruckwerteTitel druckwerteTitel;
        #endregion

        /// <summary>
        /// The pressure unit is decided once here; later reads depend on it, and no member changes
        /// it afterwards.
        /// </summary>
        public ReportProjektModel(bool DruckInPSI, byte herstellerReport, Presenter.EKDevices.Interfaces.GeraeteKlassen GeraeteKlasse)
        {
            this.DruckInPSI = DruckInPSI;
            // The Micro device class always reports in bar, whatever the caller asked for.
            if (GeraeteKlasse == Presenter.EKDevices.Interfaces.GeraeteKlassen.Micro) this.DruckInPSI = false;
            this.HerstellerReport = herstellerReport;
            this.letzten100DruckWerte = new PressValue[100];
        }

        #region Titelangaben
        /// <summary>
        /// Resolved through ResourceReportProjekt on each read, so it follows that class's current
        /// Culture.
        /// </summary>
        public string Reporttitel { get { return ResourceReportProjekt.ReportTitel; } }
        #endregion

        /// <summary>
        /// Gibt das Logo im Bytearray-Format zurück
        /// </summary>
        public byte[] Logo
        {
            get
            {
                // Values of HerstellerReport other than 0 to 3 keep this default bitmap.
                Bitmap logo = ResourceReportProjekt.Gator_Eye_Logo;

                switch (HerstellerReport)
                {
                    case 0:
                        logo = ResourceReportProjekt.logo_zenmebex;
                        break;
                    case 1:
                        logo = ResourceReportProjekt.Gator_Eye_Logo;
                        break;
                    case 2:
                        logo = ResourceReportProjekt.logo_quadalin;
                        break;
                    case 3:
                        logo = ResourceReportProjekt.logo_dalneto;
                        break;
                }

                // A new stream is created on each read, so each call returns a new GIF-encoded
                // byte array.
                MemoryStream ms = new MemoryStream();
                logo.Save(ms, ImageFormat.Gif);

                return ms.ToArray();
            }
        }
        /// <summary>
        /// Gibt das zweite Logo im Bytearray-Format zurück
        /// </summary>
        public byte[] Logo2
        {
            get
            {
                Bitmap logo = null;
                // A second logo is loaded only when HerstellerReport is 1; else there is none.
                if(HerstellerReport == 1) logo = ResourceReportProjekt.logo_milalio;
                // Callers must handle null here, because every value other than 1 yields no second
                // logo.
                if(logo == null) return null;

                MemoryStream ms = new MemoryStream();
                logo.Save(ms, ImageFormat.Gif);

                return ms.ToArray();
            }
        }
        /// <summary>
        /// Gibt die Titel der Projektangaben 
        /// </summary>
        public ProjektDatenTitel AllgemeineAngabenTitel
        {
            get { return AllgemeineProjektDatenTitel; }
            set { this.AllgemeineProjektDatenTitel = value; }
        }
        /// <summary>
        /// Gibt die Angaben zum Projekt zurück (basierend auf der Datenstruktur ProjektDaten)
        /// </summary>
        public ProjektDaten AllgemeineAngaben
        {
            get { return AllgemeineProjektDaten; }
            set { this.AllgemeineProjektDaten = value; }
        }
        /// <summary>
        /// Gibt die Maschineninformationen zurück
        /// </summary>
        public MaschinenDaten MaschinenInformationen
        {
            get
            {
                // MaschinenDaten is a struct, so mi is a copy; changing it leaves the stored bar
                // values untouched, and repeated reads never convert twice.
                MaschinenDaten mi = MaschinenAngaben;
                // The unit text is always overwritten on read, so any DruckEinheit a caller stored
                // is ignored.
                mi.DruckEinheit = "bar";
                if (DruckInPSI)
                {
                    // Only the minimum setpoint pressure is a pressure value here; serial number
                    // and counters pass through unchanged.
                    mi.MindestSollwertDruck = DruckBarInPSI(mi.MindestSollwertDruck);
                    mi.DruckEinheit = "psi"; 
                }
                return mi;
            }
            set { this.MaschinenAngaben = value; }
        }
        /// <summary>
        /// Converts bar to psi and rounds to two decimals through decimal, which rounds halves to
        /// the even digit. Example: 2 bar gives 2 × 14.50377 = 29.00754, which becomes 29.01.
        /// </summary>
        private float DruckBarInPSI(float p) 
        {
            // A float too large or not a number makes the decimal cast throw an OverflowException.
            return (float)Math.Round((decimal)(p * 14.50377f), 2);
        }
        /// <summary>
        /// Gibt die Titel von den Maschineninformationen an (analog der Datenstruktur MaschinenDaten)
        /// </summary>
        public MaschinenDatenTitel MaschinenInformationenTitel
        {
            get { return MaschinenAngabenTitel; }
            set { this.MaschinenAngabenTitel = value; }
        }
        /// <summary>
        /// Gibt die Projektauswertung zurück
        /// </summary>
        public ProjektAuswertung Auswertung
        {
            get
            {
                // ProjektAuswertung is a struct, so pa is a copy, and the stored statistics stay
                // in bar.
                ProjektAuswertung pa = auswertung;
                if (DruckInPSI)
                {
                    // Minimum, mean, maximum and standard deviation all scale by the same factor;
                    // counters, hours and current draw are not pressures and stay as stored.
                    pa.StatistikMax = DruckBarInPSI(pa.StatistikMax);
                    pa.StatistikMin = DruckBarInPSI(pa.StatistikMin);
                    pa.StatistikMittel = DruckBarInPSI(pa.StatistikMittel);
                    pa.StatistikStandardAbweichung = DruckBarInPSI(pa.StatistikStandardAbweichung);
                }
                return pa;
            }
            set { this.auswertung = value; }
        }
        /// <summary>
        /// Gibt die Titel zu der Projektauswertung an
        /// </summary>
        public ProjektAuswertungTitel AuswertungTitel
        {
            get { return auswertungTitel; }
            set { this.auswertungTitel = value; }
        }
        public ListeDruckwerteTitel DruckwerteTitel
        {
            get { return druckwerteTitel; }
            set { this.druckwerteTitel = value; }
        }
        /// <summary>
        /// Gibt die letzten 100 Druckwerte an
        /// </summary>
        public PressValue[] Letzten100DruckWerte
        {
            get 
            {
                // Clone gives a new array of the same length, so replacing slots here never
                // reorders the stored array; a null stored array makes this line throw.
                PressValue[] DruckWerte = (PressValue[])letzten100DruckWerte.Clone();
                if (DruckInPSI)
                {
                    for (int i = 0; i < DruckWerte.Length;i++ )
                        if (DruckWerte[i].PressureInBar != -1)
                            DruckWerte[i].PressureInBar = DruckBarInPSI(DruckWerte[i].PressureInBar);
                }

                // Rounding to one decimal runs in both units and after any conversion. Example: 2
                // bar gives 29.01 psi, then 29.0; an entry of -1 stays -1.
                for (int i = 0; i < DruckWerte.Length; i++) DruckWerte[i].PressureInBar = (float)Math.Round(DruckWerte[i].PressureInBar, 1);

                return DruckWerte;
            }
            set { this.letzten100DruckWerte = value; }
        }

        /// <summary>
        /// Each caption property looks up its resource string on every read and stores nothing, so
        /// these structs carry no data of their own.
        /// </summary>
        [Serializable]
        public struct ProjektDatenTitel
        {
            public string Kommentar { get { return ResourceReportProjekt.Kommentar; } }
            public string Bemerkung { get { return ResourceReportProjekt.Bemerkung; } }
            public string Unterschrift { get { return ResourceReportProjekt.Unterschrift; } }
            public string Firma { get { return ResourceReportProjekt.Firma; } }
            public string Bediener { get { return ResourceReportProjekt.Bediener; } }
            public string Projekt { get { return ResourceReportProjekt.Projekt; } }
            public string Uhrzeit { get { return ResourceReportProjekt.Uhrzeit; } }
            public string Kunde { get { return ResourceReportProjekt.Kunde; } }
            public string Datum { get { return ResourceReportProjekt.Datum; } }
        }

        /// <summary>
        /// Captions for the fields of MaschinenDaten, read through MaschinenInformationenTitel.
        /// </summary>
        [Serializable]
        public struct MaschinenDatenTitel
        {
            public string Seriennummer { get { return ResourceReportProjekt.Seriennummer; } }
            public string AnzahlPressungen { get { return ResourceReportProjekt.AnzahlPressungen; } }
            public string MindestSollwertDruck { get { return ResourceReportProjekt.MindestSollwertDruck; } }
            public string ServiceIntervall { get { return ResourceReportProjekt.ServiceIntervall; } }
            public string Druckeinheit { get { return ResourceReportProjekt.Druckeinheit; } }
        }

        /// <summary>
        /// Captions for the evaluation table, read through AuswertungTitel; several of them have no
        /// matching field in ProjektAuswertung.
        /// </summary>
        [Serializable]
        public struct ProjektAuswertungTitel
        {
            public string ProjektAuswertung { get { return ResourceReportProjekt.Projektauswertung; } }
            public string Projektbeginn { get { return ResourceReportProjekt.DatumProjektbeginn; } }
            public string Projektende { get { return ResourceReportProjekt.DatumProjektende; } }
            public string AnzahlPressungen { get { return ResourceReportProjekt.TabelleAnzahlPressungen; } }
            public string Stromaufnahme { get { return ResourceReportProjekt.TabelleStromaufnahme; } }
            public string Betriebsstunden { get { return ResourceReportProjekt.TabelleBetriebsstunden; } }
            public string AnzahlDruckunterschreitungen { get { return ResourceReportProjekt.TabelleAnzahlDruckunterschreitungen; } }
            public string Druckwerte { get { return ResourceReportProjekt.TabelleDruckwerte; } }
            public string StatistikMin { get { return ResourceReportProjekt.TabelleStatistikMin; } }
            public string StatistikMittel { get { return ResourceReportProjekt.TabelleStatistikMittel; } }
            public string StatistikMax { get { return ResourceReportProjekt.TabelleStatistikMax; } }
            public string StatistikStandardAbweichung { get { return ResourceReportProjekt.TabelleStatistikStdAbw; } }
            public string DruckunterschreitungManuell { get { return ResourceReportProjekt.TabelleDruckunterschreitungManuell; } }
            public string DruckunterschreitungMotor { get { return ResourceReportProjekt.TabelleDruckunterschreitungMotor; } }
            public string Fehlerzaehler { get { return ResourceReportProjekt.FehlerKlassen; } }
            public string FehlerTyp1 { get { return ResourceReportProjekt.FehlerTyp2; } }
            public string FehlerTyp2 { get { return ResourceReportProjekt.FehlerTyp1; } }
            public string FehlerTyp3 { get { return ResourceReportProjekt.FehlerTemperatur; } }
            public string Stromwerte { get { return ResourceReportProjekt.TabelleStromwerte; } }
        }
        /// <summary>
        /// Captions for the pressure value list returned by Letzten100DruckWerte.
        /// </summary>
        [Serializable]
        public struct ListeDruckwerteTitel
        {
            public string Titel { get { return ResourceReportProjekt.ListeErreichteDruckwerte; } }
            public string Zaehlerstand { get { return ResourceReportProjekt.Zaehlerstand; } }
            public string ErreichterDruck { get { return ResourceReportProjekt.ErreichterDruck; } }
            public string ErreichterStrom { get { return ResourceReportProjekt.ErreichterStrom; } }
        }

        /// <summary>
        /// Pressures here are stored in bar. DruckEinheit is filled in by the
        /// MaschinenInformationen getter, not by the caller.
        /// </summary>
        [Serializable]
        public struct MaschinenDaten
        {
            public string Seriennummer;
            public uint AnzahlPressungen;
            public float MindestSollwertDruck;
            public uint ServiceIntervall;
            public string DruckEinheit;
        }
        /// <summary>
        /// The four Statistik fields are kept in bar and converted only on read; start and end are
        /// kept as ready-formatted strings.
        /// </summary>
        [Serializable]
        public struct ProjektAuswertung
        {
            public uint AnzahlPressungen;
            public float StromaufnahmeInAh;
            public float Betriebsstunden;
            public uint FehlpressungenStehenderMotor;
            public uint FehlpressungenLaufenderMotor;
            public uint FehlerTyp1;
            public uint FehlerTyp2;
            public uint FehlerTyp3;
            public float StatistikMin;
            public float StatistikMittel;
            public float StatistikMax;
            public float StatistikStandardAbweichung;
            public string ProjektStartDatumUhrzeit;
            public string ProjektEndeDatumUhrzeit;
        }

        /// <summary>
        /// Plain text fields of the project header, returned by AllgemeineAngaben exactly as
        /// stored, with no conversion.
        /// </summary>
        [Serializable]
        public struct ProjektDaten
        {
            public string Firma;
            public string Bediener;
            public string Projekt;
            public string Kunde;
            public string ReportDatum;
            public string ReportUhrzeit;
            public string Kommentar;
            public string Bemerkung;
        }

        

    }
}
