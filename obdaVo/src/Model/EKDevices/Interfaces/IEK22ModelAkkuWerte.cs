/*
 * Value types, enums and two constructors that describe device data in the model layer: parameter
 * sets, battery limits, press counters, pressure statistics, failed-press records, and project and
 * real-time-clock data for several device families. Nested structs group related settings; for
 * example, ParameterAkkupumpe holds one standard block, six program slots and the battery
 * voltages. Everything is copied by value on assignment, except the PressValue arrays inside
 * FailPressData, PressureVal and Projekt, whose references are shared between copies. Only the
 * FailPressData and PressureVal constructors allocate those arrays, and a default instance leaves
 * them null.
 */
using System;

using obdaVo.Model.EKDevices;

namespace obdaVo.Model.EKDevices.Interfaces
{
    /// <summary>
    /// ToString returns Bezeichnung, so anything that displays items through ToString, such as a
    /// WinForms list box, shows that text. A default instance returns null.
    /// </summary>
    public struct DeviceTypeStruct
    {
        public Byte deviceType;
        public Byte rlsalgo;
        public Byte o_class;
        public String Bezeichnung;
        public override string ToString()
        {
            return Bezeichnung;
        }
    }

    public struct EK50MLStatusStruct
    {
        public float AkkuStatusInV;
        public float AkkuCell1StatusInV;
        /// <summary>
        /// The SByte limits the battery temperature to whole degrees from -128 to 127, while the
        /// board temperature is a float.
        /// </summary>
        public SByte AkkuTemperatureInCelsius;
        public float BoardTemperatureInCelsius;
        public float MotorGearEnergyStatus;
    }

    /// <summary>
    /// Holds one type selector plus parameter blocks for P1, R1 and R5 side by side. All three
    /// blocks exist in every instance, whatever GeraeteTyp holds.
    /// </summary>
    public struct EK108GeraeteEigenschaften
    {
        public EK108GerateTypen GeraeteTyp;
        public EK108_ParameterP1 ParameterP1;
        public EK108_ParameterR1 ParameterR1;
        public EK108_ParameterR5 ParameterR5;
        public float AkkuEmptyInVolt;
        public float AkkuStoppInVolt;
        public float AkkuSampleStoppInVolt;
        public Byte AkkuSampleStoppCount;
        public Boolean LEDAbschaltbar;
        public float LEDEinschaltzeitIn100Ms;
    }
    /// <summary>
    /// The numeric values run from 0 to 5, so a default EK108GeraeteEigenschaften has GeraeteTyp
    /// P1.
    /// </summary>
    public enum EK108GerateTypen
    {
        P1 = 0,
        C1 = 1,
        R1 = 2,
        R5 = 3,
        C2 = 4,
        C3 = 5
    }
    public struct EK108_ParameterP1
    {
        public bool S4EmergencySwitchEnabled;
        public float WorkpieceDetectionCurrentInA;
    }
    public struct EK108_ParameterR1
    {
        public bool S4EmergencySwitchEnabled;
        public float WorkpieceDetectionCurrentInA;
        public UInt16 Holdtime;
        public Byte Factor;
        public UInt16 RunbacktimeIn10Ms;
        public bool StartHandlingOpenPliers;
        public bool WorkpieceDetectionNewStartpoint;
    }
    public struct EK108_ParameterR5
    {
        public bool S4EmergencySwitchEnabled;
        public UInt16 Holdtime;
        public UInt16 RunbacktimeIn10Ms;
        public bool StartHandlingOpenPliers;
        public bool WorkpieceDetectionNewStartpoint;
    }

    /// <summary>
    /// Three failure counters of differing widths: two UInt16 (0..65535) and one UInt32.
    /// </summary>
    public struct FailureEK108Struct
    {
        public UInt16 FailureType1;
        public UInt32 FailureType2;
        public UInt16 FailureType3;
    }

    /// <summary>
    /// Delta and Total are independent copies of the same failure counters.
    /// </summary>
    public struct EK108FailureInfoStruct
    {
        public FailureEK108Struct FailureEK108Delta;
        public FailureEK108Struct FailureEK108Total;
    }

    public struct DoubleClick
    {
        public Byte Mode;
        public Byte DoubleClickTime;
        public Byte ActiveTime;
        public Byte SignalTime;
    }
    public struct ErrorSignals
    {
        public Byte MotorInOperation;
        public Byte MotorNotInOperation;
    }
    /// <summary>
    /// Unlike EK108GeraeteEigenschaften, the device type here is a DeviceTypeStruct carrying a name
    /// and raw bytes rather than an enum.
    /// </summary>
    public struct EK22SmartGeraeteEigenschaften
    {
        public DeviceTypeStruct GeraeteTyp;
        public float AkkuEmptyInVolt;
        public float AkkuStoppInVolt;
        public float AkkuSampleStoppInVolt;
        public Byte AkkuSampleStoppCount;
        public float DruckSchrankeUntenInBar;
        public float DruckSchrankeObenInBar;
        public float MindestPressdruckInBar;
        public float BerstdruckInBar;
        public Byte MaxFehlPressungen;
        public Byte AnzahlDruckMittelwerte;
        public Boolean VentilUndMotor;
        public Boolean VentilImmerEingeschalten;
        public float VentilEinschaltzeitIn100Ms;
        public float OffsetRuecklaufInBar;
        public Boolean LEDAbschaltbar;
        public float LEDEinschaltzeitIn100Ms;
        public Byte MinReaktionszeitIn100Ms;
        public float AkkuStatusInVolt;
        public Byte MREinschaltverzoegerung;
    }
    /// <summary>
    /// Aggregates the Smart parameter set: standard settings, the four RD blocks, cut-off algorithm
    /// settings, and double-click and error-signal settings. Each is an embedded copy, not a
    /// reference.
    /// </summary>
    public struct EK22SmartParameterStruct
    {
        public EK22SmartStandadParams StandardParameter;
        public ParameterRD1Struct ParameterRD1;
        public ParameterRD2Struct ParameterRD2;
        public ParameterRD3Struct ParameterRD3;
        public ParameterRD4Struct ParameterRD4;
        public ParameterAbschaltAlgorithmen AbschaltAlgorithmen;
        public DoubleClick DoubleClickParameter;
        public ErrorSignals ErrorSignalParameter;
    }

    public struct EK50MLMotorSetupStruct
    {
        public byte BorderMaxPowerInWatt;
        public byte IntervalMaxPowerInSeconds;
    }

    /// <summary>
    /// CountDelta and CountTotal are separate UInt32 counters. failPressValues is an array, so
    /// copying this struct shares the same array between both copies.
    /// </summary>
    public struct FailPressData
    {
        public UInt32 CountDelta;
        public UInt32 CountTotal;
        public PressValue[] failPressValues;

        /// <summary>
        /// Allocates failPressValues with failPressValueCount zeroed entries (0 gives an empty
        /// array) and sets both counters to 0. default(FailPressData) skips this and leaves the
        /// array null.
        /// </summary>
        public FailPressData(UInt32 failPressValueCount)
        {
            failPressValues = new PressValue[failPressValueCount];
            CountDelta = 0;
            CountTotal = 0;
        }
    }

    /// <summary>
    /// Groups Total and Delta pressure statistics, three failed-press records and a recent-values
    /// array. Each FailPressData and the array hold references shared on copy.
    /// </summary>
    public struct PressureVal
    {
        public PressureValuesStatistic PressureValuesStatisticTotal;
        public PressureValuesStatistic PressureValuesStatisticDelta;
        public FailPressData FailPressDataManually;
        public FailPressData FailPressDataMotor;
        public FailPressData FailPressDataBurst;
        public PressValue[] Last5PressValues;

        /// <summary>
        /// Sizes all four arrays from ValueLength. For example, PressureVal(5) gives
        /// Last5PressValues and each FailPressData array 5 zeroed PressValue entries with zero
        /// counters, and both statistics start at zero. default(PressureVal) leaves every array
        /// null instead.
        /// </summary>
        public PressureVal(UInt32 ValueLength)
        {
            PressureValuesStatisticTotal = new PressureValuesStatistic();
            PressureValuesStatisticDelta = new PressureValuesStatistic();
            FailPressDataManually = new FailPressData(ValueLength);
            FailPressDataMotor = new FailPressData(ValueLength);
            FailPressDataBurst = new FailPressData(ValueLength);
            Last5PressValues = new PressValue[ValueLength];
        }
    }

    /// <summary>
    /// Pairs a display name with its enum index, and ToString returns the name for list display.
    /// ProgrammFilm and Logo below follow the same pattern.
    /// </summary>
    public struct Programm
    {
        public String ProgrammName;
        public AkkupumpenProgramme ProgrammIndex;
        public override string ToString()
        {
            return ProgrammName;
        }
    }

    public struct ProgrammFilm
    {
        public String FilmName;
        public AkkupumpenFilme FilmIndex;
        public override string ToString()
        {
            return FilmName;
        }
    }

    public struct Logo
    {
        public String LogoName;
        public AkkupumpenLogos LogoIndex;
        public override string ToString()
        {
            return LogoName;
        }
    }

    public struct AkkuWerteStruct
    {
        public float NominalInVolt;
        public float Level1InVolt;
        public float Level2InVolt;
    }

    public struct AkkupumpeAkkuwerte
    {
        public float Akkuspannung_Grenze_1_4;
        public float Akkuspannung_Grenze_2_4;
        public float Akkuspannung_Grenze_3_4;
        public float Akkuspannung_Grenze_4_4;
        public float AkkuSampleStoppSpannung;
        public Byte AkkuSampleStoppCounter;
        public float AkkuEmptyInVolt;
    }

    public struct AkkupumpeStandadParams
    {
        public string IDString;
        public float FuseInAmpere;
        public Byte FuseCounter;
        public Byte SampleRateInMs;
        public Int16 PresampleDelayInMs;
        public Byte ZeroValCounter;
        public Int16 LowValCounter;
        public Byte AnzahlMaxAufeinanderfolgendeFehlpressungen;
        public Byte SpotLEDZeitIn100Ms;
        public Byte SpotLEDAbschaltung;
        public Byte VentilDelay;
        public Byte StartLogo;
        public Byte BarPsi;
        public Byte MotorOnDelay;
        public Boolean Sicherheitsschneidanlage;
        /// <summary>
        /// This is a UInt16, so the user-defined cut-off pressure ranges from 0 to 65535 in whole
        /// units, while most other pressure settings in this file are float.
        /// </summary>
        public UInt16 BenutzerdefinierterAbschaltdruck;
    }

    /// <summary>
    /// Deaktiviert is 0, so a default ProgrammFilm.FilmIndex is Deaktiviert. Off is a separate
    /// value, 6.
    /// </summary>
    public enum AkkupumpenFilme
    {
        Deaktiviert = 0,
        Pressen = 1,
        Schneiden = 2,
        Lochen = 3,
        Biegen = 4,
        Sicherheitsschneiden = 5,
        Off = 6
    }

    public enum AkkupumpenLogos
    {
        Zenmebex = 0,
        Milalio = 1,
        OEM = 2
    }

    /// <summary>
    /// The values run from 0 to 6, and the default is Deaktiviert. ProgrammParameter carries a
    /// parameter block for each of Pressen, Schneiden, Stanzen, Biegen and PressenStrom.
    /// </summary>
    public enum AkkupumpenProgramme
    {
        Deaktiviert = 0,
        Pressen = 1,
        Schneiden = 2,
        Stanzen = 3,
        Biegen = 4,
        PressenStrom = 5,
        Sleep = 6
    }

    /// <summary>
    /// Selects which counter set a reset acts on. Delta is 0 and therefore the default value.
    /// </summary>
    public enum DeltaTotal
    {
        Delta = 0,
        Total = 1
    }

    /// <summary>
    /// Numeric device codes from 0 to 6; IEKDeviceModel.GeraeteTyp reports one of these.
    /// </summary>
    public enum DeviceType
    {
        EK15 = 0,
        EK22 = 1,
        SMART = 2,
        AKKUPUMPE = 3,
        AKKUPUMPEV2 = 4,
        MICRO = 5,
        MINI108 = 6
    }

    public struct EK108ParameterStruct
    {
        public EK108StandadParams StandardParameter;
    }

    public struct EK108StandadParams
    {
        public string IDString;
        public float FuseInAmpere;
        public Byte FuseCounter;
        public Byte ComparatorOvercurrent;
        public Byte SampleRateInMs;
        public UInt16 PresampleDelayInMs;
        public Byte CurrentMeanValCount;
        public Byte MaxDurationCrimp;
        public Byte MaxDurationOpening;
    }

    /// <summary>
    /// The PCB limits are Byte (0..255) while the battery limits are SByte (-128..127), so only the
    /// battery limits can be below zero.
    /// </summary>
    public struct EK108TemperaturStruct
    {
        public Byte TemperaturPCBMinInCelsius;
        public Byte TemperaturPCBMaxInCelsius;
        public SByte TemperaturAkkuMinInCelsius;
        public SByte TemperaturAkkuMaxInCelsius;
    }

    public struct EK22SmartStandadParams
    {
        public string IDString;
        public float FuseInAmpere;
        public Byte FuseCounter;
        public float CurrentBorder1;
        public float CurrentBorder2;
        public Byte SampleRateInMs;
        public Int16 PresampleDelayInMs;
        public Byte ZeroValCounter;
        public Int16 LowValCounter;
        public Boolean PressLimit;
        public Boolean IdleShut;
        public float IdleOffset;
        public float SpannungAkkuInV;
        public float CalibMin;
        public float CalibMax;
    }

    public struct EK50MLStatisticInfoStruct
    {
        public EK50MLStatisticStruct EK50MLStatisticDelta;
        public EK50MLStatisticStruct EK50MLStatisticTotal;
    }

    public struct EK50MLStatisticStruct
    {
        public float MinCurrentInAmpere;
        public float MeanCurrentInAmpere;
        public float MaxCurrentInAmpere;
        public float StdDevInAmpere;
    }

    /// <summary>
    /// The version is held as three bytes, each from 0 to 255.
    /// </summary>
    public struct Firmware
    {
        public Byte Maj;
        public Byte Min;
        public Byte Build;
    }

    /// <summary>
    /// A default Info has a null Seriennummer and DateTime.MinValue as Wartungsdatum.
    /// </summary>
    public struct Info
    {
        public string Seriennummer;
        public DateTime Wartungsdatum;
    }

    public struct MaintananceValues
    {
        public UInt32 MaxPress;
        public Byte Bonus;
    }

    public struct MeanValParams
    {
        public UInt16 Pressure;
        public Byte MeanValCount;
    }

    /// <summary>
    /// Battery-pump parameters with three program-specific blocks. IModelAkkupumpe uses this
    /// struct, whereas IModelAkkupumpeV2 uses ParameterAkkupumpe with six generic program slots.
    /// </summary>
    public struct Parameter
    {
        public AkkupumpeStandadParams StandardParameter;
        public Program1Params Program1;
        public Program2Params Program2;
        public Program3Params Program3;
        public AkkupumpeAkkuwerte AkkuSpannungen;
    }

    public struct ParameterAbschaltAlgo2
    {
        public Byte StarteZweitePressungNachZeitIn100MS;
    }

    public struct ParameterAbschaltAlgo4
    {
        public Byte StromAufnahmeInmAh;
    }

    /// <summary>
    /// AbschaltAlgo selects a cut-off algorithm by number. Algorithms 2 and 4 each carry an extra
    /// block, and both blocks are stored whatever is selected.
    /// </summary>
    public struct ParameterAbschaltAlgorithmen
    {
        public Byte AbschaltAlgo;
        public float AbschaltdruckInBar;
        public Byte WiedereinschatenNachZeitIn100Ms;
        public ParameterAbschaltAlgo2 AbschaltAlgo2;
        public ParameterAbschaltAlgo4 AbschaltAlgo4;
    }

    /// <summary>
    /// Six ProgrammParameter slots, each a full copy with its own program selector and blocks for
    /// every program kind.
    /// </summary>
    public struct ParameterAkkupumpe
    {
        public AkkupumpeStandadParams StandardParameter;
        public ProgrammParameter Program1;
        public ProgrammParameter Program2;
        public ProgrammParameter Program3;
        public ProgrammParameter Program4;
        public ProgrammParameter Program5;
        public ProgrammParameter Program6;
        public AkkupumpeAkkuwerte AkkuSpannungen;
    }

    public struct ParameterOeffnungsautomatik
    {
        public Byte Variante;
        public Byte SenkrateIn20Bar;
        public float HaltedruckInBar;
    }

    /// <summary>
    /// Same layout as ParameterAbschaltAlgo4 but a distinct type, so one cannot be assigned to the
    /// other without copying the field.
    /// </summary>
    public struct ParameterPressenAbschaltAlgo4
    {
        public Byte StromAufnahmeInmAh;
    }

    public struct ParameterRD1Struct
    {
        public Byte ZurueckliegenderDruckwertInSamples;
        public float DruckdifferenzInBar;
    }

    public struct ParameterRD2Struct
    {
        public float MaxDruckInBar;
    }

    public struct ParameterRD3Struct
    {
        public Byte MaxRuecklaufzeitIn100Ms;
    }

    public struct ParameterRD4Struct
    {
        public float Abschaltdruck1InBar;
        public Byte Haltezeit1In100Ms;
        public float Abschaltdruck2InBar;
        public Byte Haltezeit2In100Ms;
        public float MotorAusschaltenDruckInBar;
        public float MotorEinschaltenDruckInBar;
        public Byte MotorEinschaltVerzoegerungIn100Ms;
    }

    public struct PressData
    {
        public float Energy;
        public UInt32 Samples;
        public UInt32 Press;
        public float WorkingHours;
    }

    public struct PressInfoStruct
    {
        public PressData pressDataDelta;
        public PressData pressDataTotal;
        public MaintananceValues pressDataMaintanceValues;
    }

    /// <summary>
    /// SerializableAttribute lets serializers that require it, such as BinaryFormatter, handle
    /// PressValue and arrays of it. It is the only struct in this file marked this way.
    /// </summary>
    [Serializable]
    public struct PressValue
    {
        public UInt32 CountTotal;
        public float PressureInBar;
    }

    public struct PressingsStruct
    {
        public string IDString;
        public float Class1;
        public float Class2;
        public float Class3;
        public float Class4;
        public UInt32 MaxPressings;
    }

    /// <summary>
    /// Six UInt32 counters, one total and five classes, each holding up to 4,294,967,295.
    /// </summary>
    public struct PressungZaehlerStruct
    {
        public UInt32 Gesamt;
        public UInt32 Class1;
        public UInt32 Class2;
        public UInt32 Class3;
        public UInt32 Class4;
        public UInt32 Class5;
    }

    public struct PressungenStruct
    {
        public PressungZaehlerStruct Delta;
        public PressungZaehlerStruct Total;
    }

    public struct PressureLimitParams
    {
        public UInt16 P1;
        public UInt16 P2;
        public UInt16 PMax;
    }

    public struct PressureValuesStatistic
    {
        public float MinInBar;
        public float MeanInBar;
        public float MaxInBar;
        public float StdDeviationInBar;
    }

    public struct ProdMaintDate
    {
        public DateTime ProdDate;
        public DateTime MaintDate;
    }

    public struct Program1Params
    {
        public PressureLimitParams PressureLimits;
        public MeanValParams MittelwertsParameter;
        public Byte MaxRunbackTime;
        public Byte MinRunbackTime;
        public Byte Abschaltautomatik;
        public float AbschaltautomatikDruckInBar;
        public Byte AbschaltautomatikWiedereinschaltzeit;
    }

    public struct Program2Params
    {
        public PressureLimitParams PressureLimits;
        public MeanValParams MittelwertsParameter;
    }

    /// <summary>
    /// Same fields as ProgrammStanzen, but a distinct type.
    /// </summary>
    public struct Program3Params
    {
        public PressureLimitParams PressureLimits;
        public MeanValParams MittelwertsParameter;
        public Byte AnzahlDruckunterschreitungen;
    }

    public struct ProgrammBiegen
    {
        public PressureLimitParams PressureLimits;
        public MeanValParams MittelwertsParameter;
        public UInt16 LetzerBiegedruck;
    }

    /// <summary>
    /// One program slot: the chosen program and film plus a parameter block for every program kind,
    /// all present at once.
    /// </summary>
    public struct ProgrammParameter
    {
        public Programm GewaehltesProgramm;
        public ProgrammFilm GewaehlterFilm;
        public ProgrammPressen ParameterProgrammPressen;
        public ProgrammSchneiden ParameterProgrammSchneiden;
        public ProgrammStanzen ParameterProgrammStanzen;
        public ProgrammBiegen ParameterProgrammBiegen;
        public ProgrammPressenStrom ParameterProgrammPressenStrom;
        public Boolean BenutzerdefiniertenDruckVerwenden;
        public Byte DruckNullenInBar;
        public Byte BeeperSignal;
        public Byte VisibleSignal;
    }

    /// <summary>
    /// Has all the fields of Program1Params, plus algorithm 4 settings, a statistics flag and the
    /// opening-automation block.
    /// </summary>
    public struct ProgrammPressen
    {
        public PressureLimitParams PressureLimits;
        public MeanValParams MittelwertsParameter;
        public Byte MaxRunbackTime;
        public Byte MinRunbackTime;
        public Byte Abschaltautomatik;
        public ParameterPressenAbschaltAlgo4 AbschaltAlgo4;
        public float AbschaltautomatikDruckInBar;
        public Byte AbschaltautomatikWiedereinschaltzeit;
        public Boolean StatistikErfassen;
        public ParameterOeffnungsautomatik Oeffnungsautomatik;
    }

    public struct ProgrammPressenStrom
    {
        public float UntereStromgrenze;
        public float ObereStromgrenze;
        public Byte LowValMax;
        public Byte MaxRunbackTime;
        public Byte MinRunbackTime;
        public UInt16 EingestellterDruckInBar;
    }

    public struct ProgrammSchneiden
    {
        public PressureLimitParams PressureLimits;
        public MeanValParams MittelwertsParameter;
        public Boolean Sicherheitsschneidanlage;
    }

    public struct ProgrammStanzen
    {
        public PressureLimitParams PressureLimits;
        public MeanValParams MittelwertsParameter;
        public Byte AnzahlDruckunterschreitungen;
    }

    /// <summary>
    /// The FailPressData members and Last100PressValues hold arrays, so a copied Projekt shares
    /// them. A default Projekt has them null and its dates set to DateTime.MinValue. ProjektDaten
    /// uses a type from the View.Interfaces namespace.
    /// </summary>
    public struct Projekt
    {
        public Boolean ProjektOptionVerfuegbar;
        public Boolean aktiv;
        public DateTime StartDatum;
        public DateTime EndDatum;
        public PressureValuesStatistic DruckStatistik;
        public PressData PressDaten;
        public FailPressData FehlpressungenManuell;
        public FailPressData FehlpressungenMotor;
        public FailPressData FehlerTyp3;
        public UInt32 PressungenTotalZaehlerstandProjektStart;
        public PressValue[] Last100PressValues;
        public PressInfoStruct PressInfo;
        public obdaVo.View.Interfaces.ProjektParameter ProjektDaten;
    }

    /// <summary>
    /// Times are UInt32 UTC timestamps and day counters are UInt16 (0..65535), not DateTime values.
    /// </summary>
    public struct RTCParams
    {
        public Boolean RTCModeEnabled;
        public UInt16 ServiceIntervalInDays;
        public Byte BonusInDays;
        public Byte TimeZoneIndex;
        public Byte DayCounterStartAfterCrimps;
        public TimeFormat Timeformat;
        public Boolean ServiceTimeEnabled;
        public UInt32 DayCounterTotalTimestampUTC;
        public UInt32 DayCounterDeltaTimestampUTC;
        public UInt32 DayCounterProjectTimestampUTC;
        public UInt16 DayCounterTotalInDays;
        public UInt16 DayCounterDeltaInDays;
        public UInt16 DayCounterProjectInDays;
        public UInt32 TimestampNowUTC;
    }

    /// <summary>
    /// Each raw total is a UInt32 with a maximum of 4,294,967,295.
    /// </summary>
    public struct StatistikRaw
    {
        public UInt32 AnzahlPressungen;
        public UInt32 SummeADWerte;
        public UInt32 SummeADWerteQuadrat;
    }

    /// <summary>
    /// Format_24h is 0 and thus the default of RTCParams.Timeformat.
    /// </summary>
    public enum TimeFormat
    {
        Format_24h = 0,
        Format_12h = 1
    }
}
