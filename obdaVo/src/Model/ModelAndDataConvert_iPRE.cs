/*
 * Provides byte-order helpers for big-endian device data and a serializable report model that
 * carries project, machine, statistics and failed-press data for a machine report.
 * EKDataTypeConverter packs and unpacks 24-bit big-endian integers and swaps the byte order of
 * 16-bit, 32-bit and float values. ReportServiceModel keeps every pressure in bar. When the
 * constructor flag asks for psi, the getters of MaschinenInformationen, AuswertungDelta,
 * AuswertungTotal, FehlerManuell and FehlerMotor convert on each read and leave the stored values
 * untouched. The title structs hold no data and only expose resource strings for labels.
 */
using System;
using System.Text;
using obdaVo.Model.EKDevices.Interfaces;

namespace obdaVo.Model
{
    /// <summary>
    /// Klasse zum Konvertieren von verschiedenen Datentypen
    /// </summary>
    public static class EKDataTypeConverter
    {
        //konvertiert 3 Bytes zu einem uint
        public static UInt32 ToUInt24(byte[] value, int startIndex)
        {
            // Builds a four-byte buffer whose first byte stays zero and whose last three hold the
            // input bytes, so the result never exceeds 0xFFFFFF. Array.Copy throws if fewer than
            // three bytes follow startIndex.
            byte[] uint32;
            uint32 = new byte[0x04];

            Array.Copy(value, startIndex, uint32, 1, 3);
            // On a little-endian host, the input bytes 0x01, 0x02, 0x03 become the buffer 03 02 01
            // 00 after this reversal, and ToUInt32 reads that as 0x010203 (66051).
            Array.Reverse(uint32); //BIG zu LITTLE Endian
            return BitConverter.ToUInt32(uint32, 0);
        }

        public static byte[] GetBytes(UInt32 value)
        {
            byte[] uint32, uint24;

            // BitConverter gives host order, which the reversal turns into most-significant-first
            // on a little-endian host.
            uint32 = BitConverter.GetBytes(value);
            Array.Reverse(uint32); //LITTLE zu BIG Endian

            uint24 = new byte[3];
            // Keeps bytes 1 to 3 of the big-endian form and drops the top byte, so 0x01020304
            // becomes 02 03 04. For values up to 0xFFFFFF this is the inverse of ToUInt24.
            Array.Copy(uint32, 1, uint24, 0, 3);
            return uint24;
        } 
        #region Konvertiert zwischen Big und Little Endian
        /// <summary>
        /// Swaps the two bytes only on a little-endian host, so 0x1234 becomes 0x3412; on a
        /// big-endian host the value comes back unchanged. Applying the swap twice restores the
        /// input.
        /// </summary>
        public static UInt16 BigToLittle(UInt16 value)
        {
            Byte[] bytes = BitConverter.GetBytes(value);
            if (BitConverter.IsLittleEndian)
                Array.Reverse(bytes);
            return BitConverter.ToUInt16(bytes, 0);
        }

        /// <summary>
        /// Same swap as the 16-bit overload over four bytes: 0x12345678 becomes 0x78563412.
        /// </summary>
        public static UInt32 BigToLittle(UInt32 value)
        {
            Byte[] bytes = BitConverter.GetBytes(value);
            if (BitConverter.IsLittleEndian)
                Array.Reverse(bytes);
            return BitConverter.ToUInt32(bytes, 0);
        }

        /// <summary>
        /// Returns the IEEE 754 bit pattern of the float with its bytes swapped, not a numeric
        /// conversion: 1.0f, with bits 0x3F800000, becomes 0x0000803F.
        /// </summary>
        public static UInt32 BigToLittle(float value)
        {
            Byte[] bytes = BitConverter.GetBytes(value);
            if (BitConverter.IsLittleEndian)
                Array.Reverse(bytes);
            return BitConverter.ToUInt32(bytes, 0);
        }
        #endregion
    }

    /// <summary>
    /// Datenbank für Report
    /// </summary>
    [Serializable]
    public class ReportServiceModel
    {
        #region private Variablen

        /// <summary>
        /// Set once by the constructor; when true, the pressure getters below return psi instead of
        /// bar.
        /// </summary>
        private bool DruckInPSI;
        /// <summary>
        /// Chooses which images Logo and Logo2 return.
        /// </summary>
        private byte HerstellerReport;
        private ProjektDaten AllgemeineProjektDaten;
        private ProjektDatenTitel AllgemeineProjektDatenTitel;
        /// <summary>
        /// Stored exactly as set; the MaschinenInformationen getter derives unit and converted
        /// pressure from a copy.
        /// </summary>
        private MaschinenDaten MaschinenAngaben;
        private MaschinenDatenTitel MaschinenAngabenTitel;
        private FehlerKlassenTitel fehlerTitel;
        private FehlerKlassenZaehlerStruct fehlerKlassenZaehlerDelta;
        private FehlerKlassenZaehlerStruct fehlerKlassenZaehlerTotal;
        /// <summary>
        /// Stored in bar; AuswertungDelta and AuswertungTotal return converted copies.
        /// </summary>
        private StatistikDaten auswertungDelta, auswertungTotal;
        private ProjektAuswertungTitel auswertungTitel;
        private ListeDruckunterschreitungen druckunterschreitungenTitel;
        /// <summary>
        /// The constructor creates both arrays with five entries, and the setters can replace them
        /// whole.
        /// </summary>
        private PressValue[] fehlerManuell;
        private PressValue[] fehlerMotor;
        #endregion

        #region Struct Deklaration

        /// <summary>
        /// Has no fields: each property reads its string from ResourceReportProjekt when accessed,
        /// so even a default instance yields every label and serialization carries no text.
        /// </summary>
        [Serializable]
        public struct ProjektDatenTitel
        {
            public string Kommentar
            {
                get { return ResourceReportProjekt.Kommentar; }
            }
            public string Bemerkung
            {
                get { return ResourceReportProjekt.Bemerkung; }
            }

            public string Unterschrift
            {
                get { return ResourceReportProjekt.Unterschrift; }
            }

            public string Firma
            {
                get { return ResourceReportProjekt.Firma; }
            }

            public string Bediener
            {
                get { return ResourceReportProjekt.Bediener; }
            }

            public string Projekt
            {
                get { return ResourceReportProjekt.Projekt; }
            }

            public string Uhrzeit
            {
                get { return ResourceReportProjekt.Uhrzeit; }
            }

            public string Kunde
            {
                get { return ResourceReportProjekt.Kunde; }
            }

            public string Datum
            {
                get { return ResourceReportProjekt.Datum; }
            }
        }

        /// <summary>
        /// Like ProjektDatenTitel, only returns resource strings: the heading and the labels for
        /// the three error classes.
        /// </summary>
        [Serializable]
        public struct FehlerKlassenTitel
        {
            public string FehlerTitel
            {
                get { return ResourceReportProjekt.FehlerKlassen; }
            }
            public string FehlerTyp1
            {
                get { return ResourceReportProjekt.FehlerTyp1; }
            }
            public string FehlerTyp2
            {
                get { return ResourceReportProjekt.FehlerTyp2; }
            }
            public string FehlerTemperatur
            {
                get { return ResourceReportProjekt.FehlerTemperatur; }
            }
        }

        /// <summary>
        /// Resource labels for the MaschinenDaten values.
        /// </summary>
        [Serializable]
        public struct MaschinenDatenTitel
        {
            public string Seriennummer
            {
                get { return ResourceReportProjekt.Seriennummer; }
            }
            public string AnzahlPressungen
            {
                get { return ResourceReportProjekt.AnzahlPressungen; }
            }
            public string MindestSollwertDruck
            {
                get { return ResourceReportProjekt.MindestSollwertDruck; }
            }
            public string ServiceIntervall
            {
                get { return ResourceReportProjekt.ServiceIntervall; }
            }
            public string Druckeinheit
            {
                get { return ResourceReportProjekt.Druckeinheit; }
            }
        }

        /// <summary>
        /// Resource labels for the evaluation table, read on each access like the other title
        /// structs.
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
            public string Stromwerte { get { return ResourceReportProjekt.TabelleStromwerte; } }
        }

        [Serializable]
        public struct ListeDruckunterschreitungen
        {
            public string Titel { get { return ResourceReportProjekt.LetzteDruckunterschreitungen; } }
            public string Zaehlerstand { get { return ResourceReportProjekt.Zaehlerstand; } }
            public string ErreichterDruckStehenderMotor { get { return ResourceReportProjekt.ErreichterDruckStehenderMotor; } }
            public string ErreichterDruckLaufenderMotor { get { return ResourceReportProjekt.ErreichterDruckLaufenderMotor; } }
        }

        /// <summary>
        /// Kept once for delta and once for total; the getters hand them out without any unit
        /// conversion.
        /// </summary>
        [Serializable]
        public struct FehlerKlassenZaehlerStruct
        {
            public UInt32 Typ1, Typ2, Typ3;
        }

        /// <summary>
        /// MindestSollwertDruck is held in bar, and whatever DruckEinheit holds is overwritten by
        /// the MaschinenInformationen getter.
        /// </summary>
        [Serializable]
        public struct MaschinenDaten
        {
            public string Seriennummer;
            public UInt32 AnzahlPressungen;
            public float MindestSollwertDruck;
            public UInt32 ServiceIntervall;
            public string DruckEinheit;
        }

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
        
        /// <summary>
        /// The four Statistik values are pressures in bar and are converted together; the count,
        /// current, hours and DatumUhrzeit fields are never converted.
        /// </summary>
        [Serializable]
        public struct StatistikDaten
        {
            public UInt32 AnzahlPressungen;
            public float StromaufnahmeInAh;
            public float Betriebsstunden;
            public UInt32 FehlpressungenStehenderMotor;
            public UInt32 FehlpressungenLaufenderMotor;
            public float StatistikMin;
            public float StatistikMittel;
            public float StatistikMax;
            public float StatistikStandardAbweichung;
            public string DatumUhrzeit;
        }
        #endregion

        /// <summary>
        /// HerstellerReport values 0, 2 and 3 select their own logo, and any other value falls back
        /// to the default.
        /// </summary>
        public ReportServiceModel(bool DruckInPSI, byte HerstellerReport)
        {
            this.DruckInPSI = DruckInPSI;
            this.HerstellerReport = HerstellerReport;

            // Pre-sized so that FehlerManuell and FehlerMotor return five default entries before
            // any setter runs.
            fehlerManuell = new PressValue[5];
            fehlerMotor = new PressValue[5];
        }

        #region public Variabeln

        public string Reporttitel
        {
            get { return ResourceReportProjekt.TitelMaschinenprotokoll; }
        }

        public byte[] Logo
        {
            get
            {
                // Starts from the default logo; only cases 0, 2 and 3 replace it, so 1 and every
                // unlisted value keep the default.
                System.Drawing.Bitmap Logo = ResourceReportProjekt.Gator_Eye_Logo;
                switch (HerstellerReport)
                {
                    case 0: Logo = ResourceReportProjekt.logo_zenmebex; break;
                    case 2: Logo = ResourceReportProjekt.logo_quadalin; break;
                    case 3: Logo = ResourceReportProjekt.logo_dalneto; break;
                }
                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                // Encodes the bitmap as GIF into memory, so the report receives bytes rather than
                // a Bitmap; each read produces a fresh encoding.
                Logo.Save(ms, System.Drawing.Imaging.ImageFormat.Gif);
                return ms.ToArray();
            }
        }

        public byte[] Logo2
        {
            get
            {
                System.Drawing.Bitmap Logo = null;
                // Only value 1 has a second logo; for every other value the property returns null,
                // which callers must handle.
                if (0x01 == HerstellerReport)
                    Logo = ResourceReportProjekt.logo_milalio;
                if (Logo == null)
                    return null;
                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                Logo.Save(ms, System.Drawing.Imaging.ImageFormat.Gif);
                return ms.ToArray();
            }
        }

        public ProjektDatenTitel AllgemeineAngabenTitel
        {
            get
            {
                return AllgemeineProjektDatenTitel;
            }
            set
            {
                AllgemeineProjektDatenTitel = value;
            }
        }

        public ProjektDaten AllgemeineAngaben
        {
            get
            {
                return AllgemeineProjektDaten;
            }
            set
            {
                AllgemeineProjektDaten = value;
            }
        }

        public MaschinenDaten MaschinenInformationen
        {
            get
            {
                // Works on a copy of the struct, so the conversion below leaves MaschinenAngaben
                // in bar; the unit string always ends up "bar" or "psi".
                ReportServiceModel.MaschinenDaten Angaben = MaschinenAngaben;
                Angaben.DruckEinheit = "bar";
                if (DruckInPSI)
                {
                    Angaben.MindestSollwertDruck = DruckBarInPSI(Angaben.MindestSollwertDruck);
                    Angaben.DruckEinheit = "psi";
                }
                return Angaben;
            }
            set
            {
                MaschinenAngaben = value;
            }
        }

        public MaschinenDatenTitel MaschinenInformationenTitel
        {
            get
            {
                return MaschinenAngabenTitel;
            }
            set
            {
                MaschinenAngabenTitel = value;
            }
        }

        private float DruckBarInPSI(float p)
        {
            // Multiplies by 14.50377 psi per bar and rounds to two decimals through decimal, using
            // the default to-even midpoint rule. For example, 10 bar gives 145.0377, returned as
            // 145.04. A NaN or infinite float makes the decimal cast throw OverflowException.
            return (float)Math.Round((decimal)(p * 14.50377f), 2);
        }

        /*!
         <summary>
         Auswertung der Delta Pressungsdaten
         </summary>
        */
        public StatistikDaten AuswertungDelta
        {
            get
            {
                // Converts a copy, so auswertungDelta stays in bar. The standard deviation can use
                // the same factor as min, mean and max because the conversion is a pure scaling.
                StatistikDaten Ergebnisse = auswertungDelta;
                if (DruckInPSI)
                {
                    Ergebnisse.StatistikMax = DruckBarInPSI(Ergebnisse.StatistikMax);
                    Ergebnisse.StatistikMin = DruckBarInPSI(Ergebnisse.StatistikMin);
                    Ergebnisse.StatistikMittel = DruckBarInPSI(Ergebnisse.StatistikMittel);
                    Ergebnisse.StatistikStandardAbweichung = DruckBarInPSI(Ergebnisse.StatistikStandardAbweichung);
                }
                return Ergebnisse;
            }
            set
            {
                auswertungDelta = value;
            }
        }

        /*!
         <summary>
         Auswertung der Total Pressungsdaten
         </summary>
        */
        public StatistikDaten AuswertungTotal
        {
            get
            {
                // Same conversion on a copy as in AuswertungDelta, applied to the total values.
                StatistikDaten Ergebnisse = auswertungTotal;
                if (DruckInPSI)
                {
                    Ergebnisse.StatistikMax = DruckBarInPSI(Ergebnisse.StatistikMax);
                    Ergebnisse.StatistikMin = DruckBarInPSI(Ergebnisse.StatistikMin);
                    Ergebnisse.StatistikMittel = DruckBarInPSI(Ergebnisse.StatistikMittel);
                    Ergebnisse.StatistikStandardAbweichung = DruckBarInPSI(Ergebnisse.StatistikStandardAbweichung);
                }
                return Ergebnisse;
            }
            set
            {
                auswertungTotal = value;
            }
        }

        public ProjektAuswertungTitel AuswertungTitel
        {
            get
            {
                return auswertungTitel;
            }
            set
            {
                auswertungTitel = value;
            }
        }

        public FehlerKlassenTitel FehlerTitel
        {
            get
            {
                return fehlerTitel;
            }
            set
            {
                fehlerTitel = value;
            }
        }

        public ListeDruckunterschreitungen DruckunterschreitungenTitel
        {
            get
            {
                return druckunterschreitungenTitel;
            }
            set
            {
                druckunterschreitungenTitel = value;
            }
        }

        public PressValue[] FehlerManuell
        {
            get
            {
                // Returns a new array of the same length instead of the stored one, so a caller
                // replacing an element does not change fehlerManuell.
                PressValue[] Daten = fehlerManuell == null ? null : (PressValue[])fehlerManuell.Clone();
                if (DruckInPSI)
                {
                    // Converts every entry, including default entries that were never filled.
                    for (int i = 0; i < Daten.Length; i++)
                    {
                        Daten[i].PressureInBar = DruckBarInPSI(Daten[i].PressureInBar);
                    }
                }
                return Daten;
            }
            set
            {
                fehlerManuell = value;
            }
        }

        public PressValue[] FehlerMotor
        {
            get
            {
                // Same clone-and-convert steps as FehlerManuell, applied to fehlerMotor.
                PressValue[] Daten = fehlerMotor == null ? null : (PressValue[])fehlerMotor.Clone();
                if (DruckInPSI)
                {
                    for (int i = 0; i < Daten.Length; i++)
                    {
                        Daten[i].PressureInBar = DruckBarInPSI(Daten[i].PressureInBar);
                    }
                }
                return Daten;
            }
            set
            {
                fehlerMotor = value;
            }
        }

        /*!
         <summary>
         Zählerstand Fehler - Alle Fehler in den Klassen Typ 1. 2 und Temperatur </br>                              
         seit der letzten Projekterstellung
         </summary>
        */
        public FehlerKlassenZaehlerStruct FehlerKlassenZaehlerDelta
        {
            // Counters are returned as stored, since counts need no unit conversion.
            get
            {
                return fehlerKlassenZaehlerDelta;
            }
            set
            {
                fehlerKlassenZaehlerDelta = value;
            }
        }

        /*!
         <summary>
         Zählerstand Fehler - Alle Fehler in den Klassen Typ 1. 2 und Temperatur </br>                              
         aller Projekte, zurückgesetzt durch den Servicetechniker
         </summary>
        */
        public FehlerKlassenZaehlerStruct FehlerKlassenZaehlerTotal
        {
            get
            {
                return fehlerKlassenZaehlerTotal;
            }
            set
            {
                fehlerKlassenZaehlerTotal = value;
            }
        }
    #endregion
    }
}
