/*
 * Holds the parameter sets for three device models as plain data classes derived from EK. Each
 * class reports its model through an overridden DevType that returns a fixed DeviceType member.
 * Akkupumpe keeps most settings in private fields behind pass-through properties, and adds helpers
 * that scale raw byte readings to floats and format today's date in four cultures. EK50ML and
 * Mini108 expose their settings directly as public fields. No method calls another, so the only
 * state is each instance's own fields and the order of setting values does not matter.
 */
using System;
using System.Xml.Serialization;
using System.Globalization;

namespace EKClasses
{
    /// <summary>
    /// Parameter set for the device type AKKUPUMPE; apart from the conversion helpers and date
    /// strings, every member only stores a value and validates nothing.
    /// </summary>
    public class Akkupumpe : EK
    {
        // !!!!!! Unterstrich im Varname -> bereitet wohl probleme bei der xml, aber nur das Element, der Wert bleibt erhalten!!!
        
        byte iref, iref2, uref, pref, pref2, fuse, fusecount, tempmin, tempmax, tempmax2; // 10  a 1 byte

        /// <summary>
        /// These two are 16-bit, unlike their byte neighbours, so they hold values above 255 and
        /// can also be negative.
        /// </summary>
        short sampledelay, presample; // 2 a 2 byte

        byte zerogap;
        short lowgap;
        byte bonus;
        byte presslimit;

        /// <summary>
        /// Four battery level thresholds, one per quarter as the names count them, each kept as a
        /// raw byte in 0 to 255.
        /// </summary>
        byte akku1_4, akku2_4, akku3_4, akku4_4;

        byte akkuSampleStopp;
        byte akkuSampleStoppCount;

        byte akkuEmpty;
        byte ventil;

        // AB V22. NEUE PARAMETER 
        byte maxFalsePressing;
        byte spotLEDToggleEnable;
        byte spotLed;

        // AB V03
        byte akkuLogo;
        byte akkuBarPsi;
        byte akkuMotorOnDelay;

        // Crimpprogramme 1-3 UK
        public ushort Prog1Pmax, Prog1P1, Prog1P2;
        /// <summary>
        /// The crimp program settings are public fields with no backing properties, so callers
        /// assign them directly.
        /// </summary>
        public byte Prog1MaxRunbackTime, Prog1MinRunbackTime;
        public byte Prog1Abschaltautomatik, Prog1AbschaltautomatikWiedereinschaltzeit, Prog1AbschaltautomatikDruckInBar;
        public ushort Prog1MittelwertDruck;
        public byte Prog1MittelwertAnzahl;
        public ushort Prog2Pmax, Prog2P1, Prog2P2;
        public ushort Prog2MittelwertDruck;
        public byte Prog2MittelwertAnzahl;
        public ushort Prog3Pmax, Prog3P1, Prog3P2;
        /// <summary>
        /// Program 3 stores this count in place of the runback times that program 1 has.
        /// </summary>
        public byte Prog3Druckunterschreitungen;
        public ushort Prog3MittelwertDruck;
        public byte Prog3MittelwertAnzahl;
        public bool Sicherheitsschneidanlage;
        
         
        public override DeviceType DevType
        {
            // The result is constant and does not depend on any stored parameter.
            get { return DeviceType.AKKUPUMPE; }           
        }


        ////////////////////////////////////////////////////////////
        // Methoden
        ////////////////////////////////////////////////////////////
        public float  ADValueToP750Bar(byte advalue)
        {
            // Maps a byte linearly and rounds to one decimal, so 25 gives 0.0 and 224 gives
            // 3.7688442211055277 * 199 = 750.0; 255 gives 866.8 and anything below 25 comes out
            // negative.
            return (float)(Math.Round(3.7688442211055277d * (advalue - 25d), 1));
        }
        public float ADValueToP20Bar(byte advalue)
        {
            // The slope is negative, so the result falls as the byte rises: 224 gives 0.0, 39
            // gives 20.0, 0 gives 24.2, and values above 224 go negative, as with 255 giving -3.4.
            return (float)(Math.Round(-0.10810810810810811d * (advalue - 224d), 1));
        }
        public float ADValueToI50A(byte advalue)
        {
            // Unlike the two pressure helpers, this result is not rounded; 188 gives 50.0 and 255
            // gives about 67.8.
            return (float)(0.26595744680851063d * advalue);
        }
        public float ADValueToI10A(byte advalue)
        {
            // Also unrounded; 202 gives 10.0 and the largest byte, 255, gives about 12.62.
            return (float)(0.04950495049504951d * advalue);
        }
        public float ADValueToU(byte advalue)
        {
            // Float division with no offset, so 0 gives 0 and 255 gives about 30.8.
            return (advalue / 8.278996f);
        }
        public string DateNowEN
        {
            // Each read takes the local current time and builds a new CultureInfo, so the month
            // name is written out in that culture's language after the two-digit day.
            get { return DateTime.Now.ToString("dd. MMMM yyyy", new CultureInfo("en-US")); }
        }
        public string DateNowES
        {
            // Same pattern as DateNowEN with the Spanish culture; only the month name differs
            // between the four properties.
            get { return DateTime.Now.ToString("dd. MMMM yyyy", new CultureInfo("es-ES")); }
        }
        public string DateNowFR
        {
            get { return DateTime.Now.ToString("dd. MMMM yyyy", new CultureInfo("fr-FR")); }
        }       
        public string DateNowDE
        {
            get { return DateTime.Now.ToString("dd. MMMM yyyy", new CultureInfo("de-DE")); }
        }       
                  
        //ADC& Referenzwerte
        public byte Iref { get { return iref; } set { iref = value; } }
        /// <summary>
        /// Like the other pass-through properties here, the getter returns the private field
        /// unchanged and the setter stores any byte value.
        /// </summary>
        public byte Iref2 { get { return iref2; } set { iref2 = value; } }
        public byte Uref { get { return uref; } set { uref = value; } }
        public byte Pref { get { return pref; } set { pref = value; } }
        public byte Pref2 { get { return pref2; } set { pref2 = value; } }
        //
        public byte FuseAD { get { return fuse; } set { fuse = value; } }       
        public byte Fusecount { get { return fusecount; } set { fusecount = value; } }
        //
        public byte Tempmin { get { return tempmin; } set { tempmin = value; } }
        public byte Tempmax { get { return tempmax; } set { tempmax = value; } }
        public byte Tempmax2 { get { return tempmax2; } set { tempmax2 = value; } }
        //
        public short Sampledelay { get { return sampledelay; } set { sampledelay = value; } }
        public short Presample { get { return presample; } set { presample = value; } }
        //
        public byte Zerogap { get { return zerogap; } set { zerogap = value; } }
        public short Lowgap { get { return lowgap; } set { lowgap = value; } }
        public byte Bonus { get { return bonus; } set { bonus = value; } }
        public byte Presslimit { get { return presslimit; } set { presslimit = value; } }
        //
        public byte Akku_1_4 { get { return akku1_4; } set { akku1_4 = value; } }
        /// <summary>
        /// The public names contain underscores while the backing fields do not, so code that looks
        /// members up by name must use the property names.
        /// </summary>
        public byte Akku_2_4 { get { return akku2_4; } set { akku2_4 = value; } }
        public byte Akku_3_4 { get { return akku3_4; } set { akku3_4 = value; } }
        public byte Akku_4_4 { get { return akku4_4; } set { akku4_4 = value; } }
        public byte AkkuSampleStopp { get { return akkuSampleStopp; } set { akkuSampleStopp = value; } }
        public byte AkkuSampleStoppCount { get { return akkuSampleStoppCount; } set { akkuSampleStoppCount = value; } }
        public byte AkkuEmpty { get { return akkuEmpty; } set { akkuEmpty = value; } }
        //
        public byte Ventil { get { return ventil; } set { ventil = value; } }

        // NEUE PARAMETER AB V22! --> AB V23 aktiviert
        public byte MaxFalsePressing { get { return maxFalsePressing; } set { maxFalsePressing = value; } }
        public byte SpotLEDToggleEnable { get { return spotLEDToggleEnable; } set { spotLEDToggleEnable = value; } }
        public byte SpotLed { get { return spotLed; } set { spotLed = value; } } //ab dat v36...war vorher ushort        

        //AB V03 ausgegliedert:
        public byte AkkuLogo { get { return akkuLogo; } set { akkuLogo = value; } }
        public byte AkkuBarPSI { get { return akkuBarPsi; } set { akkuBarPsi = value; } }
        public byte AkkuMotorOnDelay { get { return akkuMotorOnDelay; } set { akkuMotorOnDelay = value; } }

    }

    /// <summary>
    /// Parameter set for EK50ML; all settings are public fields, and DevType is the only member
    /// with logic.
    /// </summary>
    public class EK50ML : EK
    {
        public byte AkkuEmpty;          //0,0->offsetvalue = 12V
        public byte AkkuStopp;          //1.1
        public byte AkkuSampleStopp;    //1,3V
        public byte AkkuSampleStoppSamples;   //wieviele Samples unter überschrittener Untergrenze -0 = deactivated
        public ushort Temperature_PCB_Min;
        public ushort Temperature_PCB_Max;
        public ushort Temperature_Akku_Min;
        public ushort Temperature_Akku_Max;
        public byte spotLed;
        public bool spotLedEnabled;
        /// <summary>
        /// Unlike Mini108, which has a 16-bit spotLed, this model stores spotLed and SampleDelay as
        /// bytes, so each is capped at 255.
        /// </summary>
        public byte SampleDelay;
        public ushort PresampleDelay;
        public ushort MotorConst;
        public byte DurationOpen;
        public byte DurationCrimp;
        public byte DurationBreak;
        public byte Program;
        public byte NumberOfMeanValCurrent;
        public bool P1_S4Switch;                //x0 = no S4 evaluation, 1x= 1*S4 = Stop, 3x = 3S4 = Stop
        public bool P1_WorkpeaceDetection;
        public byte P1_MinCurrentWorkpeaceDetection;

        public bool R1_S4Switch;               
        public bool R1_WorkpeaceDetection;
        public bool R1_S1Switch;
        public byte R1_MinCurrentWorkpeaceDetection;
        public ushort R1_MinOpenTime;
        public ushort R1_HoldTime;
        public ushort R1_Factor;

        public bool R5_S4Switch;
        public bool R5_WorkpeaceDetection;
        public bool R5_S1Switch;
        public ushort R5_MinOpenTime;
        public ushort R5_HoldTime;

        public ushort FuseCurrent;
        public ushort Border1;
        public byte CrimpStartCounter;
        public byte OvercurrentCounter;
        public byte FuseCounter;
        public byte ComparatorOvercurrent;
        public byte MotorBorderMaxPower;
        public byte MotorIntervalMaxPower;
        public byte MotorMeanVoltage;
        public byte Bonus;

        /// <summary>
        /// Declared as uint, wider than any other field in this class.
        /// </summary>
        public uint PressMax;

        public override DeviceType DevType
        {
            get { return DeviceType.EK50ML; }
        }
    }
    /// <summary>
    /// Parameter set for MINI108. Its battery levels are 16-bit, unlike the byte levels of the
    /// other two models, so values such as 1231 fit.
    /// </summary>
    public class Mini108 : EK
    {
        public ushort Akku_Level_Leer;          //1231
        public ushort Akku_Level_Warnung;       //1263
        public ushort Akku_Level_SampleStopp;   //1237
        public byte Akku_SampleStopp_Samples;   //wieviele Samples unter überschrittener Untergrenze -0 = deactivated
        public ushort Temperature_PCB_Min;      
        public ushort Temperature_PCB_Max;
        public uint Temperature_Akku_MinWorking;
        public uint Temperature_Akku_MinWorking_Hysterese;
        public ushort Temperature_Akku_Hysterese;
        public ushort Temperature_Akku_Max;
        public ushort FuseInAmpere;
        public byte FuseCounter;                //6a
        public ushort Border1;                  //100a
        public ushort Border2;                  //400a
        public byte SampleDelay;                //0-255ms
        public ushort PresampleDelay;           //0-2500ms
        public byte ZeroValCounter;             //1-255samples
        public byte LowValCounter;              //1-255samples
        public byte StoppMotorAfterCrimp;       //0-255*200ms
        /// <summary>
        /// Here spotLed is a ushort, so the 0 to 1600 range fits; the same setting in EK50ML is a
        /// byte.
        /// </summary>
        public ushort spotLed;                  //0-1600mS
        public bool spotLedEnabled;             //ja/nein
        public byte Bonus;
        /// <summary>
        /// Declared as uint, as in EK50ML.
        /// </summary>
        public uint PressMax;

        public override DeviceType DevType
        {
            get { return DeviceType.MINI108; }
        }
    }
    [XmlRootAttribute("EKParameterList")]
    public enum DeviceType
    {
        /// <summary>
        /// The three classes above return AKKUPUMPE, EK50ML and MINI108. Members get consecutive
        /// values starting at zero, so inserting or reordering members shifts the numeric value of
        /// every member after that point.
        /// </summary>
        EK15, EK22, SMART, AKKUPUMPE, AKKUPUMPEV2, EK50ML, MINI108, ANY
    }
}
