/*
 * Maps a device memory image, 768 bytes by default, onto typed values for the MINI108 model.
 * SetupModel adopts a caller's byte array as the working buffer and keeps a copy for
 * RestoreRawData. Every property and method then reads or writes fixed offsets in that one buffer,
 * so nothing is cached between calls. Raw AD counts, NTC resistances and 4 ms sample counts become
 * volts, amperes, degrees Celsius, hours and energy on read and go back the same way on write, so
 * each pair of conversions must be changed together. Project methods stamp times, write padded
 * ASCII text and reset counters, which ProjektDaten and Mini108Statistic turn into means and
 * deviations, while StoreParameter and LoadParameter copy raw configuration fields to and from a
 * Mini108 list entry.
 */
using System;
using System.Text;
using System.Globalization;
using obdaVo.Model.EKDevices.Interfaces;
using obdaVo.View.Interfaces;
using EKClasses;

namespace obdaVo.Model.EKDevices
{
    /// <summary>
    /// Implements IEKDeviceModel and IModelProjekt over a single byte buffer. Its only fields are
    /// that buffer and its snapshot, so each getter re-decodes the bytes and each setter writes
    /// straight into them.
    /// </summary>
    class ModelMini108 : IEKDeviceModel, IModelProjekt
    {
        #region Konstanten

        /// <summary>
        /// Size of the zero-filled buffers made by the constructor. SetupModel replaces them with
        /// arrays of the caller's length, and every offset below assumes at least this many bytes.
        /// </summary>
        const UInt16 EEPROM_SIZE = 768;

        /// <summary>
        /// Version bytes read by FW, one byte each, so each part ranges from 0 to 255.
        /// </summary>
        const UInt16 EADR_FW_VERSION_MAJ = 247;                           //Version :x.5.8
        const UInt16 EADR_FW_VERSION_MIN = 248;                           //Version :5.x.8
        const UInt16 EADR_FW_VERSION_BUILD = 249;                             //Version :5.8.x
        /// <summary>
        /// Configuration block. Each EADR_ constant is a byte offset into rawData, and multi-byte
        /// fields go through BitConverter, so they use the machine's byte order. The gaps between
        /// offsets give the widths, e.g. CRIMPS_MAX fills bytes 6 to 9 before CRIMPS_BONUS at 10.
        /// </summary>
        const UInt16 EADR_CONFIG_PRESAMPLE_DELAY = 4;                    //ms bis zum Start Piezo Abfrage >> z.B. 3000; unveränderlich
        const UInt16 EADR_CONFIG_CRIMPS_MAX = 6;                      //4Byte Max. Press. falls kein Druck/Stop
        const UInt16 EADR_CONFIG_CRIMPS_BONUS = 10;                      //1Byte Bonus Press. 0-255
        const UInt16 EADR_CONFIG_CURRENT_FUSE = 11;                    //2Byte Sicherung max. Strom in A z.B. 40A oder 20A
        const UInt16 EADR_CONFIG_CURRENT_FUSE_MAX = 13;                    //1Byte Anzahl der Sicherung bis zum Abstellen
        const UInt16 EADR_CONFIG_CURRENT_BORDER_LOWER = 14;                    //2Byte Unterer Grenzwert Strom in A x*10^-1
        const UInt16 EADR_CONFIG_CURRENT_BORDER_UPPER = 16;                    //2Byte Oberer Grenzwert Strom in A x*10^-1
        const UInt16 EADR_CONFIG_WHITE_LED_DURATION = 18;                    //2Byte Weiße Led Imp. in ms 0-2550 ms; 0 = AUS
        const UInt16 EADR_CONFIG_WHITE_LED_CONFIGUREABLE = 20;                    //1Byte Weiße LED Einstellbar über RS232/USB q
        const UInt16 EADR_CONFIG_BATTERY_SAMPLE_STOPP_SAMPLES = 21;                    //1Byte
        const UInt16 EADR_CONFIG_BATTERY_LEVEL_SAMPLE_STOPP = 22;                    //2Byte AU/V*10^-1
        const UInt16 EADR_CONFIG_BATTERY_LEVEL_EMPTY = 24;                    //2Byte AU/V*10^-1
        const UInt16 EADR_CONFIG_BATTERY_LEVEL_WARN = 26;                    //2Byte AU/V*10^-1
        const UInt16 EADR_CONFIG_VALUES_BELOW_LOWER_BORDER = 28;                    //1Byte Max. x-Low Samples >> Motor?
        const UInt16 EADR_CONFIG_STOPP_MOTOR_AFTER_CRIMP = 29;                    //1Byte
        const UInt16 EADR_CONFIG_PCB_TEMPERATURE_MAX = 30;                    //2Byte
        const UInt16 EADR_CONFIG_PCB_TEMPERATURE_HYSTERESIS = 32;                    //2Byte
        const UInt16 EADR_CONFIG_BATTERY_TEMPERATURE_MAX = 34;                    //2Byte
        const UInt16 EADR_CONFIG_BATTERY_TEMPERATURE_HYSTERESIS = 36;                    //2Byte
        const UInt16 EADR_CONFIG_VALUES_ZERO = 38;                    //1Byte Max. 0-Samples >> Motor?
        const UInt16 EADR_CONFIG_PROJECT_ENABLED = 39;                    //1Byte - sind z.Zt. unsere Aktuellen Daten im Daten Bereich
        const UInt16 EADR_CONFIG_BATTERY_TEMPERATURE_LOW = 40;                    //4Byte
        const UInt16 EADR_CONFIG_BATTERY_TEMPERATURE_LOW_HYSTERESIS = 44;                    //4Byte

        /// <summary>
        /// Counters come as three 12-byte groups (crimp count, samples, energy, 4 bytes each) for
        /// total at 128, delta at 140 and project at 152. ResetPressungsZaehler clears them by
        /// offset ranges, so the groups must stay contiguous and in this order.
        /// </summary>
        const UInt16 EADR_DATA_DEVICE_NUMBER = 118;                           //4Byte hex (geaendert)
        const UInt16 EADR_DATA_TOTAL_CRIMPCOUNT = 128;                    //4Byte
        const UInt16 EADR_DATA_TOTAL_SAMPLES = 132;                    //4Byte
        const UInt16 EADR_DATA_TOTAL_ENERGY = 136;                    //4Byte
        const UInt16 EADR_DATA_DELTA_CRIMPCOUNT = 140;                    //4Byte
        const UInt16 EADR_DATA_DELTA_SAMPLES = 144;                    //4Byte
        const UInt16 EADR_DATA_DELTA_ENERGY = 148;                    //4Byte
        const UInt16 EADR_DATA_PROJECT_CRIMPCOUNT = 152;                    //4Byte Anzahl Pressungen für Statistik
        const UInt16 EADR_DATA_PROJECT_SAMPLES = 156;                    //4Byte
        const UInt16 EADR_DATA_PROJECT_ENERGY = 160;                    //4Byte
        const UInt16 EADR_DATA_PROJECT_CRIMPCOUNT_START = 164;                    //4Byte TOTAL START bei Projektstart
        const UInt16 EADR_DATA_PCB_OVERTEMPERATURE_COUNTER = 168;                    //2Byte Anzahl PCB Overtemperature
        const UInt16 EADR_DATA_PCB_OVERTEMPERATURE_MAX = 170;                    //2Byte
        const UInt16 EADR_DATA_BATTERY_VOLTAGE = 176;                    //1Byte AU/V*10^-1
        const UInt16 EADR_DATA_ERROR_VALUE = 177;                    //2Byte Error-Value
        const UInt16 EADR_DATA_TEMPERATURE_PCB = 179;                    //1Byte
        const UInt16 EADR_DATA_BATTERY_CELL_VOLTAGE = 180;                    //1Byte AU/V*10^-1
        const UInt16 EADR_DATA_BATTERY_TEMPERATURE = 181;                    //4Byte

        /// <summary>
        /// Current statistics come as three 10-byte groups (min byte, max byte, 4-byte sum, 4-byte
        /// sum of squares) in the same total, delta and project order. The statistics getters
        /// divide sum and sum of squares by the matching crimp count.
        /// </summary>
        const UInt16 EADR_DATA_TOTAL_CURRENT_MIN = 192;                    //1Byte
        const UInt16 EADR_DATA_TOTAL_CURRENT_MAX = 193;                    //1Byte
        const UInt16 EADR_DATA_TOTAL_CURRENT_SUM = 194;                    //4Byte
        const UInt16 EADR_DATA_TOTAL_CURRENT_SUM_POW2 = 198;                    //4Byte
        const UInt16 EADR_DATA_DELTA_CURRENT_MIN = 202;                    //1Byte
        const UInt16 EADR_DATA_DELTA_CURRENT_MAX = 203;                    //1Byte
        const UInt16 EADR_DATA_DELTA_CURRENT_SUM = 204;                    //4Byte
        const UInt16 EADR_DATA_DELTA_CURRENT_SUM_POW2 = 208;                    //4Byte
        const UInt16 EADR_DATA_PROJECT_CURRENT_MIN = 212;                    //1Byte
        const UInt16 EADR_DATA_PROJECT_CURRENT_MAX = 213;                    //1Byte
        const UInt16 EADR_DATA_PROJECT_CURRENT_SUM = 214;                    //4Byte
        const UInt16 EADR_DATA_PROJECT_CURRENT_SUM_POW2 = 218;                    //4Byte

        /// <summary>
        /// Battery temperature extremes and counters. TemperaturWerteAkku reads them as NTC
        /// resistances and signed 16-bit counters, and LoadParameter zeroes them.
        /// </summary>
        const UInt16 EADR_DATA_BATTERY_TEMPERATURE_MIN_COUNTER = 224;                    //2Byte
        const UInt16 EADR_DATA_BATTERY_TEMPERATURE_MIN = 226;                    //4Byte
        const UInt16 EADR_DATA_BATTERY_OVERTEMPERATURE_COUNTER = 230;                    //2Byte
        const UInt16 EADR_DATA_BATTERY_OVERTEMPERATURE_MAX = 232;                    //4Byte

        /// <summary>
        /// Text area. Dates and times are ASCII digits (ddMMyy, then HHmm or HHmmss), and names and
        /// remarks use one byte per char, padded with spaces by the writers in this class.
        /// </summary>
        const UInt16 EADR_OBDAVO_DATE_PRODUCTION = 256;                    //6Byte
        const UInt16 EADR_OBDAVO_TIME_PRODUCTION = 262;                    //4Byte
        const UInt16 EADR_OBDAVO_DATE_MAINTENANCE = 268;                    //6Byte
        const UInt16 EADR_OBDAVO_TIME_MAINTENANCE = 274;                    //4Byte
        const UInt16 EADR_OBDAVO_DATE_PROJECT_START = 280;                    //6Byte
        const UInt16 EADR_OBDAVO_TIME_PROJECT_START = 286;                    //6Byte
        const UInt16 EADR_OBDAVO_DATE_PROJECT_END = 292;                    //6Byte
        const UInt16 EADR_OBDAVO_TIME_PROJECT_END = 298;                    //6Byte
        /// <summary>
        /// The 32-byte ID is directly followed by the parameter string at 336. SetInfoString writes
        /// 64 bytes from here, so one copy fills the ID and the first 32 bytes of the parameter
        /// string.
        /// </summary>
        const UInt16 EADR_OBDAVO_ID_STRING = 304;                    //32Byte
        const UInt16 EADR_OBDAVO_PARAMETER_STRING = 336;                    //48Byte
        const UInt16 EADR_OBDAVO_PROJECT_NAME = 384;                    //31Byte
        const UInt16 EADR_OBDAVO_PROJECT_CLIENT = 416;                    //31Byte
        const UInt16 EADR_OBDAVO_PROJECT_COMPANY = 448;                    //31Byte
        const UInt16 EADR_OBDAVO_PROJECT_OPERATOR = 480;                    //31Byte
        const UInt16 EADR_OBDAVO_PROJECT_REMARK = 512;                    //127Byte

        /// <summary>
        /// Ring of the last 100 crimp values, one byte each, with its index byte just before it.
        /// ProjektDaten walks the ring backwards from that index.
        /// </summary>
        const UInt16 EADR_DATA_PROJECT_100_INDEX = 640;                    //1Byte
        const UInt16 EADR_DATA_PROJECT_100_BUFFER = 641;                    //100Byte

        /// <summary>
        /// Ampere per AD count. The conversion methods multiply 10-bit counts by the _10BIT factors
        /// and multiply 8-bit inputs by 4 first.
        /// </summary>
        const float FACTOR_I10_8BIT = 0.064935066f;                //33,8416/((2^8) -1));
        const float FACTOR_I10_10BIT = 0.016233766f;                  //33,8416/((2^10) -1));
        const float FACTOR_I50_8BIT = 0.35211268f;                //6*33.8416/((2^8) -1));
        const float FACTOR_I50_10BIT = 0.0877193f;                //6*33.8416/((2^10) -1));

        #endregion
        #region Interfacemethoden & Eigenschaften

        /// <summary>
        /// Working image of the device memory. After SetupModel it is the caller's array itself,
        /// not a copy, so every setter's change is visible to whoever else holds that array.
        /// </summary>
        private byte[] rawData;
        /// <summary>
        /// Snapshot taken in SetupModel. RestoreRawData copies it back over rawData to discard
        /// edits.
        /// </summary>
        private byte[] rawDataOrg;
        /// <summary>
        /// Before SetupModel both buffers are all zero. Getters still run on them: for example, the
        /// date getters fall back to DateTime.Now because zero bytes do not parse.
        /// </summary>
        public ModelMini108()
        {
            rawData = new byte[EEPROM_SIZE];
            rawDataOrg = new byte[EEPROM_SIZE];
        }
        /// <summary>
        /// Multiplying by 4 puts an 8-bit reading on the 10-bit scale of the ushort overload. For
        /// example, 200 becomes 800 counts and then about 14.30 V.
        /// </summary>
        public float ADValueToU(byte advalue)
        {
            ushort x = (ushort)(advalue * 4);
            return ADValueToU(x);
        }
        /// <summary>
        /// Volts per 10-bit count are 5.5454545 × 0.0032226562 ≈ 0.017871, so 800 counts give about
        /// 14.30 V. UToADValue10Bit divides by the same two constants.
        /// </summary>
        public float ADValueToU(ushort advalue)
        {
            return (float)(advalue * 5.5454545f * 0.0032226562f);
        }

        public Interfaces.DeviceType GeraeteTyp 
        { 
            get { return Interfaces.DeviceType.MINI108; }
        }
        /// <summary>
        /// Builds a new Info on every read. The maintenance date comes from HerstellWartungsZeit,
        /// which gives DateTime.Now if the bytes do not parse, and the serial number is the trimmed
        /// ID string.
        /// </summary>
        public Info GeraeteInfo
        {
            get 
            {
                return new Info()
                {
                    Wartungsdatum = HerstellWartungsZeit.MaintDate,
                    Seriennummer = Mini108Parameter.StandardParameter.IDString
                };
            }
            // Read-modify-write: the whole parameter struct is decoded, only the ID is replaced,
            // and the struct is written back. The current, delay, counter and motor config fields
            // are therefore rewritten too, after a round trip through their unit conversions.
            set
            {
                Mini108ParameterStruct parameter = Mini108Parameter;
                parameter.StandardParameter.IDString = value.Seriennummer;
                Mini108Parameter = parameter;
            }
        }
        /// <summary>
        /// Combines the delta and total counters with the bonus and maximum crimp settings. The
        /// getter converts to units and the setter reverses that conversion.
        /// </summary>
        public PressInfoStruct PressInfo
        {
            get
            {
                PressInfoStruct pi = new PressInfoStruct();
                // Each sample counts as 4 ms, so WorkingHours is samples × 4/1000 s ÷ 3600. For
                // example, 900,000 samples give 1.0 hour; PresampleDelayInSamples and ProjektDaten
                // use the same 4 ms step.
                float wsamplefreq = 4;

                // Energy per raw count is 1.7429194e-08 × 4 × 89 ≈ 6.2048e-06, so a raw 1,000,000
                // reads as 6.205 after rounding to three decimals.
                pi.pressDataDelta.Energy = BitConverter.ToUInt32(rawData, EADR_DATA_DELTA_ENERGY) * 1.7429194e-08f * 4f * 89f;
                pi.pressDataDelta.Energy = (float)Math.Round(pi.pressDataDelta.Energy, 3);
                pi.pressDataDelta.Press = BitConverter.ToUInt32(rawData, EADR_DATA_DELTA_CRIMPCOUNT);
                pi.pressDataDelta.Samples = BitConverter.ToUInt32(rawData, EADR_DATA_DELTA_SAMPLES);
                pi.pressDataDelta.WorkingHours = (float)(pi.pressDataDelta.Samples * ((wsamplefreq / 1000d) / (60 * 60)));

                pi.pressDataTotal.Energy = BitConverter.ToUInt32(rawData, EADR_DATA_TOTAL_ENERGY) * 1.7429194e-08f * 4f * 89f;
                pi.pressDataTotal.Energy = (float)Math.Round(pi.pressDataTotal.Energy, 3);
                pi.pressDataTotal.Press = BitConverter.ToUInt32(rawData, EADR_DATA_TOTAL_CRIMPCOUNT);
                pi.pressDataTotal.Samples = BitConverter.ToUInt32(rawData, EADR_DATA_TOTAL_SAMPLES);
                pi.pressDataTotal.WorkingHours = (float)(pi.pressDataTotal.Samples * ((wsamplefreq / 1000d) / (60 * 60)));

                // Bonus and the maximum crimp count come from the configuration block, not the
                // counter block.
                pi.pressDataMaintanceValues.Bonus = rawData[EADR_CONFIG_CRIMPS_BONUS];
                pi.pressDataMaintanceValues.MaxPress = BitConverter.ToUInt32(rawData, EADR_CONFIG_CRIMPS_MAX);
                return pi;
            }
            set
            {
                // Reverses the energy scaling, and the (uint) casts below then truncate. Writing
                // back the 6.205 from the example stores 1,000,033 instead of 1,000,000.
                value.pressDataDelta.Energy = value.pressDataDelta.Energy / 1.7429194e-08f / 4f / 89f;
                value.pressDataTotal.Energy = value.pressDataTotal.Energy / 1.7429194e-08f / 4f / 89f;

                // Only counts, samples, energy, bonus and maximum are stored. WorkingHours is
                // derived from Samples and is not written.
                Array.Copy(BitConverter.GetBytes((uint)(value.pressDataDelta.Energy)), 0, rawData, EADR_DATA_DELTA_ENERGY, 4);
                Array.Copy(BitConverter.GetBytes(value.pressDataDelta.Press), 0, rawData, EADR_DATA_DELTA_CRIMPCOUNT, 4);
                Array.Copy(BitConverter.GetBytes(value.pressDataDelta.Samples), 0, rawData, EADR_DATA_DELTA_SAMPLES, 4);
                Array.Copy(BitConverter.GetBytes((uint)(value.pressDataTotal.Energy)), 0, rawData, EADR_DATA_TOTAL_ENERGY, 4);
                Array.Copy(BitConverter.GetBytes(value.pressDataTotal.Press), 0, rawData, EADR_DATA_TOTAL_CRIMPCOUNT, 4);
                Array.Copy(BitConverter.GetBytes(value.pressDataTotal.Samples), 0, rawData, EADR_DATA_TOTAL_SAMPLES, 4);
                rawData[EADR_CONFIG_CRIMPS_BONUS] = value.pressDataMaintanceValues.Bonus;
                Array.Copy(BitConverter.GetBytes(value.pressDataMaintanceValues.MaxPress), 0, rawData, EADR_CONFIG_CRIMPS_MAX, 4);

            }
        }
        /// <summary>
        /// Read-only; the three version bytes are returned as stored.
        /// </summary>
        public Firmware FW
        {
            get
            {
                Firmware fw;
                fw.Maj = rawData[EADR_FW_VERSION_MAJ];
                fw.Min = rawData[EADR_FW_VERSION_MIN];
                fw.Build = rawData[EADR_FW_VERSION_BUILD];
                return fw;
            }
        }
        /// <summary>
        /// The getter parses ddMMyyHHmm, while the setter writes ddMMyy and the HHmm part of the
        /// time. Seconds are therefore lost on a round trip.
        /// </summary>
        public ProdMaintDate HerstellWartungsZeit
        {
            get
            {
                ProdMaintDate pmd = new ProdMaintDate();
                char[] chars;
                ASCIIEncoding enc = new ASCIIEncoding();
                string rawString = "";

                // The array has one slot more than the 6 chars read, and that slot stays NUL.
                // Remove(6) cuts it off; the 4 time digits are then appended with their own
                // trailing NUL, which Remove(10) cuts off.
                chars = new char[7];
                enc.GetChars(rawData, EADR_OBDAVO_DATE_MAINTENANCE, 6, chars, 0);
                rawString = new string(chars);
                rawString = rawString.Remove(6);
                chars = new char[5];
                enc.GetChars(rawData, EADR_OBDAVO_TIME_MAINTENANCE, 4, chars, 0);
                rawString = rawString + new string(chars);
                rawString = rawString.Remove(10);
                try
                {
                    // Any content ParseExact rejects, such as zero bytes or non-digits, is
                    // replaced by DateTime.Now, so callers cannot tell a missing date from the
                    // current time.
                    pmd.MaintDate = DateTime.ParseExact(rawString, "ddMMyyHHmm", new CultureInfo("de-DE"));
                }
                catch
                {
                    pmd.MaintDate = DateTime.Now;
                }

                chars = new char[7];
                enc.GetChars(rawData, EADR_OBDAVO_DATE_PRODUCTION, 6, chars, 0);
                rawString = new string(chars);
                rawString = rawString.Remove(6);
                chars = new char[5];
                enc.GetChars(rawData, EADR_OBDAVO_TIME_PRODUCTION, 4, chars, 0);
                rawString = rawString + new string(chars);
                rawString = rawString.Remove(10);
                try
                {
                    // The production date parses with the current culture, whereas the maintenance
                    // date above uses de-DE.
                    pmd.ProdDate = DateTime.ParseExact(rawString, "ddMMyyHHmm", CultureInfo.CurrentCulture);
                }
                catch
                {
                    pmd.ProdDate = DateTime.Now;
                }
                return pmd;
            }
            set
            {
                // ToCharArray(0, 6) takes exactly the six digits, and each char is narrowed to a
                // byte, which for digits is its ASCII code.
                char[] stringProduction = value.ProdDate.ToString("ddMMyy").ToCharArray(0, 6);
                for (int i = 0; i < 6; i++)
                {
                    rawData[EADR_OBDAVO_DATE_PRODUCTION + i] = (byte)stringProduction[i];
                }
                // Only the HHmm part of HHmmss is kept, to fit the 4-byte time field.
                stringProduction = value.ProdDate.ToString("HHmmss").ToCharArray(0, 4);
                for (int i = 0; i < 4; i++)
                {
                    rawData[EADR_OBDAVO_TIME_PRODUCTION + i] = (byte)stringProduction[i];
                }

                char[] stringMaintenance = value.MaintDate.ToString("ddMMyy").ToCharArray(0, 6);
                for (int i = 0; i < 6; i++)
                {
                    rawData[EADR_OBDAVO_DATE_MAINTENANCE + i] = (byte)stringMaintenance[i];
                }
                stringMaintenance = value.MaintDate.ToString("HHmmss").ToCharArray(0, 4);
                for (int i = 0; i < 4; i++)
                {
                    rawData[EADR_OBDAVO_TIME_MAINTENANCE + i] = (byte)stringMaintenance[i];
                }
            }
        }
        /// <summary>
        /// Returns "ID / parameter". The 32-byte ID has trailing NULs and then trailing white space
        /// removed (TrimEnd(null) trims white space), and the parameter string follows.
        /// </summary>
        public string InfoString
        {
            get
            {
                ASCIIEncoding enc = new ASCIIEncoding();
                char[] charTemp = new char[64];

                enc.GetChars(rawData, EADR_OBDAVO_ID_STRING, 32, charTemp, 0);
                String s = new string(charTemp);
                String s2 = s.TrimEnd(new char[1] { (char)0 }).TrimEnd(null) + " / ";

                // Reads 31 of the 48 parameter-string bytes into the same char buffer.
                enc.GetChars(rawData, EADR_OBDAVO_PARAMETER_STRING, 31, charTemp, 0);
                return (s2 + new string(charTemp)).TrimEnd(null);
            }
        }

        /// <summary>
        /// Writes one 64-byte block across the ID and parameter fields. The id fills bytes 0 to 29,
        /// padded with spaces; two spaces follow; then paramname fills bytes 32 to 63, padded with
        /// NULs. Longer inputs are cut, e.g. a 40-char id keeps 30 chars, and each char keeps only
        /// its low byte.
        /// </summary>
        public void SetInfoString(String id, String paramname)
        {
            char[] charTemp = paramname.ToCharArray();
            byte[] buffer = new byte[64];

            for (int i = 0; i < 30; i++)
            {
                if (i < id.Length)
                {
                    buffer[i] = (byte)id[i];
                }
                else
                {
                    buffer[i] = 0x20;
                }
            }

            // Bytes 30 and 31 are set to spaces here, so at most 30 id chars land in the 32-byte
            // ID field.
            buffer[30] = (0x20);
            buffer[31] = (0x20);

            for (int i = 32; i < 64; i++)
            {
                if ((i - 32) < charTemp.Length)
                {
                    buffer[i] = (byte)charTemp[i - 32];
                }
                else
                {
                    buffer[i] = (0x00);
                }
            }

            Array.Copy(buffer, 0, rawData, EADR_OBDAVO_ID_STRING, 64);
        }

        /// <summary>
        /// Adopts the caller's array as the working buffer and keeps a separate copy of the same
        /// length as the restore point. Until this is called, the getters read the zero buffers
        /// made by the constructor.
        /// </summary>
        public void SetupModel(byte[] data)
        {
            rawData = data;
            rawDataOrg = new byte[data.Length];
            Array.Copy(rawData, rawDataOrg, rawData.Length);
        }
        /// <summary>
        /// Returns the working buffer itself, including every edit made through the setters.
        /// </summary>
        public byte[] RawData()
        {
            return this.rawData;
        }
        /// <summary>
        /// Returns the snapshot array itself, so changing its contents changes what RestoreRawData
        /// brings back.
        /// </summary>
        public byte[] RawDataOrg()
        {
            return this.rawDataOrg;
        }

        /// <summary>
        /// The 8-bit overload goes through the 10-bit factor: 100 becomes 400 counts, and 400 ×
        /// 0.0877193 ≈ 35.09 A.
        /// </summary>
        public float ADValueToI50A(byte advalue)
        {
            //0.35211268 = (6*33.8416 V)/(2^8-1)
            ushort x = (ushort)(advalue * 4);
            return ADValueToI50A(x);
        }

        /// <summary>
        /// For averaged 8-bit values such as the statistics means. After ×4, the cast to ushort
        /// truncates: 100.6 → 402.4 → 402 → about 35.26 A.
        /// </summary>
        public float ADValueToI50A(float advalue)
        {
            //0.35211268 = (6*33.8416 V)/(2^8-1)
            ushort x = (ushort)(advalue * 4);
            return ADValueToI50A(x);
        }
        public float ADValueToI50A(ushort advalue)
        {
            return (float)(FACTOR_I50_10BIT * advalue);
        }
        /// <summary>
        /// Same ×4 step with the 10 A factor: 100 → 400 → about 6.49 A.
        /// </summary>
        public float ADValueToI10A(byte advalue)
        {
            ushort x = (ushort)(advalue * 4);
            return ADValueToI10A(x);
        }
        public float ADValueToI10A(ushort advalue)
        {
            return (float)(FACTOR_I10_10BIT * advalue);
        }
        public byte UToADValue(decimal u)
        {
            throw new NotSupportedException();
        }
        public ushort UToADValue10Bit(float voltage)
        {
            // Rounds to the nearest AD step, so a voltage read through ADValueToU returns to the
            // same AD value.
            return (ushort)Math.Round(voltage / 5.5454545f / 0.0032226562f);
        }
        /// <summary>
        /// Divides by the 8-bit factor directly, with no ×4 step: 35.2 A → 99.97 → 100.
        /// </summary>
        public byte I50AToADValue(decimal i50A)
        {
            return (byte)Math.Round((double)i50A / 0.35211268067359924);
        }
        /// <summary>
        /// Inverse of ADValueToI50A(ushort) with rounding: 35.088 A → 400.0 → 400 counts.
        /// </summary>
        public ushort I50AToADValue10Bit(float i50A)
        {
            return (ushort)(Math.Round(i50A / 0.08771929889917374));
        }
        /// <summary>
        /// Same ×4 scaling as the other 8-bit overloads.
        /// </summary>
        public float ADValueToTemperatur(byte advalue)
        {
            ushort x = (ushort)(advalue * 4);
            return ADValueToTemperatur(x);
        }
        /// <summary>
        /// Linear sensor model: voltage = count/1024 × 3.3 and temperature = (voltage −
        /// 1.8663)/−0.01169. So 500 counts give 1.611 V and about 21.8 °C, and higher counts mean
        /// lower temperatures.
        /// </summary>
        public float ADValueToTemperatur(ushort advalue)
        {
            return (float)((((advalue / 1024f * 3.3f) - 1.8663f) / -0.01169f));
        }
        public byte TemperaturToADValue(float temperatur)
        {
            throw new NotSupportedException();

        }
        /// <summary>
        /// Inverse of ADValueToTemperatur: 21.8 °C → about 1.611 V → 500 counts. The constants here
        /// and above must change together.
        /// </summary>
        public ushort TemperaturToADValue10Bit(float temperatur)
        {
            return (ushort)Math.Round((double)((-0.01169f * temperatur + 1.8663f) / 3.3f * 1024f));
        }
        /// <summary>
        /// Cell voltage = count × 3.3 × 25.5 × 4 / 18432, so 200 gives about 3.65 V.
        /// </summary>
        public float ADValueAccuCellToU(byte advalue)
        {
            return (float)(advalue * 3.3f * 25.5f * 4f / 18432f);
        }
        /// <summary>
        /// The byte overload multiplies by 4, as the AD conversions do, before the value is used as
        /// a resistance.
        /// </summary>
        public float ResistanceNTCToTemperature(byte advalue)
        {
            ushort x = (ushort)(advalue * 4);
            return ResistanceNTCToTemperature(x);
        }
        /// <summary>
        /// Beta model of an NTC: 10 kΩ at 25 °C (298 K, since 273 is the offset used) and B = 3435.
        /// 10000 gives 25 °C and about 28,736 gives 0 °C. A zero value makes Log return −∞, and the
        /// result ends at −273 °C.
        /// </summary>
        public float ResistanceNTCToTemperature(uint advalue)
        {
            return (float)(1f / ((float)Math.Log(advalue / 10000.0) / 3435f + 1f / (25f + 273f)) - 273f);
        }

        /// <summary>
        /// Clears by offset ranges that rely on the layout. Delta zeroes 140 to 151 (delta crimps,
        /// samples, energy) and 202 to 211 (delta current min, max, sum, sum of squares). Total
        /// zeroes those plus 128 to 139 and 192 to 201. Project fields are never touched, and any
        /// other DeltaTotal value changes nothing.
        /// </summary>
        public void ResetPressungsZaehler(DeltaTotal delta_total)
        {
            if (delta_total == DeltaTotal.Delta)
            {
                for (int i = EADR_DATA_DELTA_CRIMPCOUNT; i < EADR_DATA_PROJECT_CRIMPCOUNT; i++)
                {
                    rawData[i] = 0;
                }
                for (int i = EADR_DATA_DELTA_CURRENT_MIN; i < EADR_DATA_PROJECT_CURRENT_MIN; i++)
                {
                    rawData[i] = 0;
                }
            }
            if (delta_total == DeltaTotal.Total)
            {
                for (int i = EADR_DATA_DELTA_CRIMPCOUNT; i < EADR_DATA_PROJECT_CRIMPCOUNT; i++)
                {
                    rawData[i] = 0;
                }
                for (int i = EADR_DATA_TOTAL_CRIMPCOUNT; i < EADR_DATA_DELTA_CRIMPCOUNT; i++)
                {
                    rawData[i] = 0;
                }
                for (int i = EADR_DATA_DELTA_CURRENT_MIN; i < EADR_DATA_PROJECT_CURRENT_MIN; i++)
                {
                    rawData[i] = 0;
                }
                for (int i = EADR_DATA_TOTAL_CURRENT_MIN; i < EADR_DATA_DELTA_CURRENT_MIN; i++)
                {
                    rawData[i] = 0;
                }
            }
        }
        /// <summary>
        /// Copies the SetupModel snapshot over the working buffer in place, so the array reference
        /// held by callers stays the same. Both arrays have equal length after the constructor or
        /// SetupModel.
        /// </summary>
        public void RestoreRawData()
        {
            Array.Copy(rawDataOrg, rawData, rawDataOrg.Length);
        }

        public float DruckGrenzeUntenInBar()
        {
            throw new NotSupportedException();
        }

        public float DruckGrenzeObenInBar()
        {
            throw new NotSupportedException();
        }

        public float DruckMindestpressdruckInBar()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Each call decodes the full parameter struct, and the result is already in amperes via
        /// ADValueToI50A.
        /// </summary>
        public float StromGrenzeUntenInA()
        {
            return Mini108Parameter.StandardParameter.CurrentBorder1;
        }

        public float StromGrenzeObenInA()
        {
            return Mini108Parameter.StandardParameter.CurrentBorder2;
        }

        /// <summary>
        /// Stromsicherung [in Ampere]
        /// </summary>
        public float StromSicherungInA()
        {
            return Mini108Parameter.StandardParameter.FuseInAmpere;
        }

        public float ADValueToP20Bar(byte advalue)
        {
            throw new NotSupportedException();
        }

        public float ADValueToP750Bar(byte advalue)
        {
            throw new NotSupportedException();
        }
        /// <summary>
        /// Integer division by the 4 ms sample step, so 3000 ms gives 750 samples and any remainder
        /// is dropped.
        /// </summary>
        public uint PresampleDelayInSamples()
        {
            return (uint)Mini108Parameter.StandardParameter.PresampleDelayInMs / 4;
        }

        /// <summary>
        /// PCB limits and peak are 16-bit AD counts converted by ADValueToTemperatur, and the
        /// overtemperature counter is read as a signed 16-bit value. The setter writes only the
        /// maximum and the hysteresis; the counter and peak stay as stored.
        /// </summary>
        public Views.Interfaces.TemperaturValues TemperaturWertePCB
        {
            get
            {
                Views.Interfaces.TemperaturValues temp = new Views.Interfaces.TemperaturValues
                {
                    MaxInCelsius = ADValueToTemperatur(BitConverter.ToUInt16(rawData, EADR_CONFIG_PCB_TEMPERATURE_MAX)),
                    HystereseInCelsiusMax = ADValueToTemperatur(BitConverter.ToUInt16(rawData, EADR_CONFIG_PCB_TEMPERATURE_HYSTERESIS)),
                    OffCounterMax = BitConverter.ToInt16(rawData, EADR_DATA_PCB_OVERTEMPERATURE_COUNTER),
                    PeakInCelsiusMax = (float)Math.Round(ADValueToTemperatur(BitConverter.ToUInt16(rawData, EADR_DATA_PCB_OVERTEMPERATURE_MAX)), 1)
                };

                return temp;
            }
            set
            {
                Array.Copy(BitConverter.GetBytes(TemperaturToADValue10Bit(value.MaxInCelsius)), 0, rawData, EADR_CONFIG_PCB_TEMPERATURE_MAX, 2);
                // The hysteresis passes through the same absolute conversion as the maximum, so it
                // is stored as a temperature level, not as a difference.
                Array.Copy(BitConverter.GetBytes(TemperaturToADValue10Bit(value.HystereseInCelsiusMax)), 0, rawData, EADR_CONFIG_PCB_TEMPERATURE_HYSTERESIS, 2);
            }
        }

        /// <summary>
        /// Battery limits are NTC resistances: the low-temperature fields are 32-bit and the
        /// maximum and hysteresis 16-bit, each converted by ResistanceNTCToTemperature. The setter
        /// writes the four limits at their matching widths and leaves counters and peaks as stored.
        /// </summary>
        public Views.Interfaces.TemperaturValues TemperaturWerteAkku
        {
            get
            {
                Views.Interfaces.TemperaturValues temp = new Views.Interfaces.TemperaturValues
                {
                    MinInCelsius = ResistanceNTCToTemperature(BitConverter.ToUInt32(rawData, EADR_CONFIG_BATTERY_TEMPERATURE_LOW)),
                    MaxInCelsius = ResistanceNTCToTemperature(BitConverter.ToUInt16(rawData, EADR_CONFIG_BATTERY_TEMPERATURE_MAX)),
                    HystereseInCelsiusMax = ResistanceNTCToTemperature(BitConverter.ToUInt16(rawData, EADR_CONFIG_BATTERY_TEMPERATURE_HYSTERESIS)),
                    OffCounterMax = BitConverter.ToInt16(rawData, EADR_DATA_BATTERY_OVERTEMPERATURE_COUNTER),
                    PeakInCelsiusMax = (float)Math.Round(ResistanceNTCToTemperature(BitConverter.ToUInt16(rawData, EADR_DATA_BATTERY_OVERTEMPERATURE_MAX)), 1),
                    OffCounterMin = BitConverter.ToInt16(rawData, EADR_DATA_BATTERY_TEMPERATURE_MIN_COUNTER),
                    PeakInCelsiusMin = (float)Math.Round(ResistanceNTCToTemperature(BitConverter.ToUInt32(rawData, EADR_DATA_BATTERY_TEMPERATURE_MIN)), 1),
                    HystereseInCelsiusMin = ResistanceNTCToTemperature(BitConverter.ToUInt32(rawData, EADR_CONFIG_BATTERY_TEMPERATURE_LOW_HYSTERESIS))
                };

                return temp;
            }
            set
            {
                Array.Copy(BitConverter.GetBytes(TemperaturBatteryToResistance32Bit(value.MinInCelsius)), 0, rawData, EADR_CONFIG_BATTERY_TEMPERATURE_LOW, 4);
                Array.Copy(BitConverter.GetBytes(TemperatureBatteryToResistance(value.MaxInCelsius)), 0, rawData, EADR_CONFIG_BATTERY_TEMPERATURE_MAX, 2);
                Array.Copy(BitConverter.GetBytes(TemperatureBatteryToResistance(value.HystereseInCelsiusMax)), 0, rawData, EADR_CONFIG_BATTERY_TEMPERATURE_HYSTERESIS, 2);
                Array.Copy(BitConverter.GetBytes(TemperaturBatteryToResistance32Bit(value.HystereseInCelsiusMin)), 0, rawData, EADR_CONFIG_BATTERY_TEMPERATURE_LOW_HYSTERESIS, 4);
            }
        }

        /// <summary>
        /// Inverse of ResistanceNTCToTemperature: R = 10000 × e^(3435 × (1/(T+273) − 1/298)), so 25
        /// °C gives 10000 and 0 °C about 28,736. Results above 65535, below roughly −17 °C, do not
        /// fit this 16-bit return type.
        /// </summary>
        private UInt16 TemperatureBatteryToResistance(float temperature)
        {
            return (UInt16)Math.Round(10000.0 * Math.Exp((double)(3435f * ((1f / (temperature + 273f)) - 1f / (25f + 273f)))));
        }
        /// <summary>
        /// Same formula with a 32-bit result, used for the low-temperature fields where resistances
        /// grow large.
        /// </summary>
        private UInt32 TemperaturBatteryToResistance32Bit(float temperature)
        {
            return (UInt32)Math.Round(10000.0 * Math.Exp((double)(3435f * ((1f / (temperature + 273f)) - 1f / (25f + 273f)))));
        }

        /// <summary>
        /// Battery voltage comes from the 8-bit status byte, and the levels come from 16-bit counts
        /// via ADValueToU. The LED duration is stored in ms and shown in 100 ms steps by integer
        /// division, so 1250 ms reads as 12.
        /// </summary>
        public Mini108GeraeteEigenschaften GeraeteEigenschaften
        {
            get
            {
                Mini108GeraeteEigenschaften geraete = new Mini108GeraeteEigenschaften
                {
                    AkkuStatusInVolt = (float)Math.Round(ADValueToU(rawData[EADR_DATA_BATTERY_VOLTAGE]), 1),
                    LEDAbschaltbar = Convert.ToBoolean(rawData[EADR_CONFIG_WHITE_LED_CONFIGUREABLE]),
                    LEDEinschaltzeitIn100Ms = (Byte)(BitConverter.ToUInt16(rawData, EADR_CONFIG_WHITE_LED_DURATION) / 100),
                    Akku_Level_Leer = ADValueToU(BitConverter.ToUInt16(rawData, EADR_CONFIG_BATTERY_LEVEL_EMPTY)),
                    Akku_Level_Warnung = ADValueToU(BitConverter.ToUInt16(rawData, EADR_CONFIG_BATTERY_LEVEL_WARN)),
                    Akku_Level_SampleStopp = ADValueToU(BitConverter.ToUInt16(rawData, EADR_CONFIG_BATTERY_LEVEL_SAMPLE_STOPP)),
                    Akku_SampleStopp_Samples = rawData[EADR_CONFIG_BATTERY_SAMPLE_STOPP_SAMPLES]
                };
                return geraete;
            }
            // The battery voltage is status and is not written. The levels are rounded to AD
            // counts by UToADValue10Bit, and the LED value is multiplied back to ms, so 12 becomes
            // 1200.
            set
            {
                rawData[EADR_CONFIG_WHITE_LED_CONFIGUREABLE] = Convert.ToByte(value.LEDAbschaltbar);
                Array.Copy(BitConverter.GetBytes((ushort)(value.LEDEinschaltzeitIn100Ms * 100)), 0, rawData, EADR_CONFIG_WHITE_LED_DURATION, 2);
                Array.Copy(BitConverter.GetBytes(UToADValue10Bit(value.Akku_Level_Leer)), 0, rawData, EADR_CONFIG_BATTERY_LEVEL_EMPTY, 2);
                Array.Copy(BitConverter.GetBytes(UToADValue10Bit(value.Akku_Level_Warnung)), 0, rawData, EADR_CONFIG_BATTERY_LEVEL_WARN, 2);
                Array.Copy(BitConverter.GetBytes(UToADValue10Bit(value.Akku_Level_SampleStopp)), 0, rawData, EADR_CONFIG_BATTERY_LEVEL_SAMPLE_STOPP, 2);
                rawData[EADR_CONFIG_BATTERY_SAMPLE_STOPP_SAMPLES] = value.Akku_SampleStopp_Samples;
            }
        }
        /// <summary>
        /// Decodes and encodes the standard configuration: currents through the 10-bit 50 A factor,
        /// the delay in ms, counters as single bytes and the motor flag as a 0 or 1 byte.
        /// </summary>
        public Mini108ParameterStruct Mini108Parameter
        {
            get
            {
                Mini108ParameterStruct temp;

                ASCIIEncoding enc = new ASCIIEncoding();
                temp = new Mini108ParameterStruct();

                // 33 slots for 32 bytes. Trailing NULs are removed first and then trailing spaces,
                // so both the setter's space padding and zero-filled memory read back as the bare
                // ID.
                char[] idChars = new char[0x20 + 1];
                enc.GetChars(rawData, EADR_OBDAVO_ID_STRING, 32, idChars, 0);
                temp.StandardParameter.IDString = new string(idChars);
                temp.StandardParameter.IDString = temp.StandardParameter.IDString.TrimEnd(new char[1] { (char)0 });
                temp.StandardParameter.IDString = temp.StandardParameter.IDString.TrimEnd(new char[1] { (char)0x20 });
                temp.StandardParameter.FuseInAmpere = ADValueToI50A(BitConverter.ToUInt16(rawData, EADR_CONFIG_CURRENT_FUSE));
                temp.StandardParameter.FuseCounter = rawData[EADR_CONFIG_CURRENT_FUSE_MAX];
                temp.StandardParameter.CurrentBorder1 = ADValueToI50A(BitConverter.ToUInt16(rawData, EADR_CONFIG_CURRENT_BORDER_LOWER));
                temp.StandardParameter.CurrentBorder2 = ADValueToI50A(BitConverter.ToUInt16(rawData, EADR_CONFIG_CURRENT_BORDER_UPPER));
                temp.StandardParameter.PresampleDelayInMs = BitConverter.ToUInt16(rawData, EADR_CONFIG_PRESAMPLE_DELAY);
                temp.StandardParameter.ZeroValCounter = rawData[EADR_CONFIG_VALUES_ZERO];
                temp.StandardParameter.LowValCounter = rawData[EADR_CONFIG_VALUES_BELOW_LOWER_BORDER];
                temp.StandardParameter.StoppMotorAfterCrimp = Convert.ToBoolean(rawData[EADR_CONFIG_STOPP_MOTOR_AFTER_CRIMP]);

                return temp;
            }
            // Writes only the first 32 ID bytes and none of the parameter string. Convert.ToByte
            // on the flag stores 1 or 0.
            set
            {
                rawData[EADR_CONFIG_CURRENT_FUSE_MAX] = value.StandardParameter.FuseCounter;
                Array.Copy(BitConverter.GetBytes(I50AToADValue10Bit(value.StandardParameter.FuseInAmpere)), 0, rawData, EADR_CONFIG_CURRENT_FUSE, 2);
                Array.Copy(BitConverter.GetBytes(I50AToADValue10Bit(value.StandardParameter.CurrentBorder1)), 0, rawData, EADR_CONFIG_CURRENT_BORDER_LOWER, 2);
                Array.Copy(BitConverter.GetBytes(I50AToADValue10Bit(value.StandardParameter.CurrentBorder2)), 0, rawData, EADR_CONFIG_CURRENT_BORDER_UPPER, 2);
                Array.Copy(BitConverter.GetBytes(value.StandardParameter.PresampleDelayInMs), 0, rawData, EADR_CONFIG_PRESAMPLE_DELAY, 2);
                rawData[EADR_CONFIG_VALUES_ZERO] = value.StandardParameter.ZeroValCounter;
                rawData[EADR_CONFIG_VALUES_BELOW_LOWER_BORDER] = value.StandardParameter.LowValCounter;
                rawData[EADR_CONFIG_STOPP_MOTOR_AFTER_CRIMP] = Convert.ToByte(value.StandardParameter.StoppMotorAfterCrimp);

                char[] data = value.StandardParameter.IDString.ToCharArray(0, value.StandardParameter.IDString.Length);

                // An ID longer than 32 chars is cut to 32, and shorter ones are padded with
                // spaces, which the getter strips again.
                for (int i = 0; i < 32; i++)
                {
                    if (i < value.StandardParameter.IDString.Length)
                    {
                        rawData[EADR_OBDAVO_ID_STRING + i] = (byte)(data[i]);
                    }
                    else
                    {
                        rawData[EADR_OBDAVO_ID_STRING + i] = 0x20;
                    }
                }
            }
        }
        /// <summary>
        /// Read-only live values: cell and pack voltage from single bytes, battery temperature from
        /// a 32-bit NTC resistance, PCB temperature from one byte scaled ×4, and the 16-bit error
        /// value as stored. Voltages and temperatures are rounded to one decimal.
        /// </summary>
        public Mini108StatusStruct Mini108Status
        {
            get
            {
                Mini108StatusStruct stat = new Mini108StatusStruct
                {
                    AkkuCell1StatusInV = (float)Math.Round(ADValueAccuCellToU(rawData[EADR_DATA_BATTERY_CELL_VOLTAGE]), 1),
                    AkkuStatusInV = (float)Math.Round(ADValueToU(rawData[EADR_DATA_BATTERY_VOLTAGE]), 1),
                    AkkuTemperatureInCelsius = (float)Math.Round(ResistanceNTCToTemperature((BitConverter.ToUInt32(rawData, EADR_DATA_BATTERY_TEMPERATURE))), 1),
                    BoardTemperatureInCelsius = (float)Math.Round(ADValueToTemperatur(rawData[EADR_DATA_TEMPERATURE_PCB]), 1),
                    ErrorState = BitConverter.ToUInt16(rawData, EADR_DATA_ERROR_VALUE)
                };

                return stat;
            }
        }

        #endregion
        #region Interface IModelProjekt

        /// <summary>
        /// Starts a project in the buffer. It sets the enable flag, clears the ring and its index,
        /// records the current total crimp count as the start value, zeroes the project counters
        /// and current statistics, and stamps start and end with the current time.
        /// </summary>
        public void BeginneNeuesProjekt(ProjektParameter ProjektDaten)
        {
            rawData[EADR_CONFIG_PROJECT_ENABLED] = 1;

            rawData[EADR_DATA_PROJECT_100_INDEX] = 0;
            for (int i = EADR_DATA_PROJECT_100_BUFFER; i <= (EADR_DATA_PROJECT_100_BUFFER + 100); i++)
            {
                rawData[i] = 0x00;
            }

            // Byte-wise copy of the 4-byte total count. ProjektDaten adds the project count to
            // this start value to number the ring entries.
            for (int i = 0; i < 4; i++)
            {
                rawData[EADR_DATA_PROJECT_CRIMPCOUNT_START + i] = rawData[EADR_DATA_TOTAL_CRIMPCOUNT + i];

            }

            for (int i = 0; i < 4; i++)
            {
                rawData[EADR_DATA_PROJECT_CRIMPCOUNT + i] = 0;
                rawData[EADR_DATA_PROJECT_SAMPLES + i] = 0;
                rawData[EADR_DATA_PROJECT_ENERGY + i] = 0;
            }



            // The same ddMMyy goes into start and end, so a newly started project reads with equal
            // start and end dates.
            char[] charTemp = DateTime.Now.ToString("ddMMyy").ToCharArray(0, 6);

            for (int i = 0; i < 6; i++)
            {
                rawData[EADR_OBDAVO_DATE_PROJECT_START + i] = (byte)(charTemp[i]);
                rawData[EADR_OBDAVO_DATE_PROJECT_END + i] = (byte)(charTemp[i]);
            }

            // Project time fields are 6 bytes and take HHmmss in full, unlike the 4-byte
            // maintenance and production times.
            charTemp = DateTime.Now.ToString("HHmmss").ToCharArray(0, 6);

            for (int i = 0; i < 6; i++)
            {
                rawData[EADR_OBDAVO_TIME_PROJECT_START + i] = (byte)(charTemp[i]);
                rawData[EADR_OBDAVO_TIME_PROJECT_END + i] = (byte)(charTemp[i]);
            }

            //Projektdaten

            char[] projektDaten = ProjektDaten.Projekt.ToCharArray();
            // A null text in ProjektDaten throws here, after the flag, counters and times have
            // already been changed.
            char[] kundeDaten = ProjektDaten.Kunde.ToCharArray();
            char[] firmaDaten = ProjektDaten.Firma.ToCharArray();
            char[] bearbeiterDaten = ProjektDaten.Bearbeiter.ToCharArray();
            char[] bemerkungDaten = ProjektDaten.Bemerkung.ToCharArray();



            // Each text field is padded with spaces to full width and cut at 31 bytes (127 for the
            // remark), and each char keeps its low byte only.
            for (int i = 0; i < 31; i++)
            {
                if (i < projektDaten.Length)
                {
                    rawData[EADR_OBDAVO_PROJECT_NAME + i] = (byte)(projektDaten[i]);
                }
                else
                {
                    rawData[EADR_OBDAVO_PROJECT_NAME + i] = 0x20;
                }
            }

            for (int i = 0; i < 31; i++)
            {
                if (i < kundeDaten.Length)
                {
                    rawData[EADR_OBDAVO_PROJECT_CLIENT + i] = (byte)(kundeDaten[i]);
                }
                else
                {
                    rawData[EADR_OBDAVO_PROJECT_CLIENT + i] = 0x20;
                }
            }

            for (int i = 0; i < 31; i++)
            {
                if (i < firmaDaten.Length)
                {
                    rawData[EADR_OBDAVO_PROJECT_COMPANY + i] = (byte)(firmaDaten[i]);
                }
                else
                {
                    rawData[EADR_OBDAVO_PROJECT_COMPANY + i] = 0x20;
                }
            }

            for (int i = 0; i < 31; i++)
            {
                if (i < bearbeiterDaten.Length)
                {
                    rawData[EADR_OBDAVO_PROJECT_OPERATOR + i] = (byte)(bearbeiterDaten[i]);
                }
                else
                {
                    rawData[EADR_OBDAVO_PROJECT_OPERATOR + i] = 0x20;
                }
            }

            for (int i = 0; i < (127); i++)
            {
                if (i < bemerkungDaten.Length)
                {
                    rawData[EADR_OBDAVO_PROJECT_REMARK + i] = (byte)(bemerkungDaten[i]);
                }
                else
                {
                    rawData[EADR_OBDAVO_PROJECT_REMARK + i] = 0x20;
                }
            }

            // Project current statistics restart at zero to match the zeroed project crimp count
            // they are divided by.
            rawData[EADR_DATA_PROJECT_CURRENT_MIN] = 0;
            rawData[EADR_DATA_PROJECT_CURRENT_MAX] = 0;
            for (int i = 0; i < 4; i++)
            {
                rawData[EADR_DATA_PROJECT_CURRENT_SUM + i] = 0;
                rawData[EADR_DATA_PROJECT_CURRENT_SUM_POW2 + i] = 0;
            }
        }

        /// <summary>
        /// Ends the project: clears the enable flag, stamps the end date and time, and rewrites the
        /// text fields as BeginneNeuesProjekt does. Counters, the start count and the ring are
        /// kept, so ProjektDaten still reports them.
        /// </summary>
        public void StoppAktuellesProjekt(ProjektParameter ProjektDaten)
        {
            rawData[EADR_CONFIG_PROJECT_ENABLED] = 0;

            char[] charTemp = DateTime.Now.ToString("ddMMyy").ToCharArray(0, 6);

            for (int i = 0; i < 6; i++)
            {
                rawData[EADR_OBDAVO_DATE_PROJECT_END + i] = (byte)(charTemp[i]);
            }

            charTemp = DateTime.Now.ToString("HHmmss").ToCharArray(0, 6);

            for (int i = 0; i < 6; i++)
            {
                rawData[EADR_OBDAVO_TIME_PROJECT_END + i] = (byte)(charTemp[i]);
            }

            //Projektdaten

            char[] projektDaten = ProjektDaten.Projekt.ToCharArray();
            char[] kundeDaten = ProjektDaten.Kunde.ToCharArray();
            char[] firmaDaten = ProjektDaten.Firma.ToCharArray();
            char[] bearbeiterDaten = ProjektDaten.Bearbeiter.ToCharArray();
            char[] bemerkungDaten = ProjektDaten.Bemerkung.ToCharArray();



            // Same padding and truncation as in BeginneNeuesProjekt, so texts passed here replace
            // the ones the project started with.
            for (int i = 0; i < 31; i++)
            {
                if (i < projektDaten.Length)
                {
                    rawData[EADR_OBDAVO_PROJECT_NAME + i] = (byte)(projektDaten[i]);
                }
                else
                {
                    rawData[EADR_OBDAVO_PROJECT_NAME + i] = 0x20;
                }
            }

            for (int i = 0; i < 31; i++)
            {
                if (i < kundeDaten.Length)
                {
                    rawData[EADR_OBDAVO_PROJECT_CLIENT + i] = (byte)(kundeDaten[i]);
                }
                else
                {
                    rawData[EADR_OBDAVO_PROJECT_CLIENT + i] = 0x20;
                }
            }

            for (int i = 0; i < 31; i++)
            {
                if (i < firmaDaten.Length)
                {
                    rawData[EADR_OBDAVO_PROJECT_COMPANY + i] = (byte)(firmaDaten[i]);
                }
                else
                {
                    rawData[EADR_OBDAVO_PROJECT_COMPANY + i] = 0x20;
                }
            }

            for (int i = 0; i < 31; i++)
            {
                if (i < bearbeiterDaten.Length)
                {
                    rawData[EADR_OBDAVO_PROJECT_OPERATOR + i] = (byte)(bearbeiterDaten[i]);
                }
                else
                {
                    rawData[EADR_OBDAVO_PROJECT_OPERATOR + i] = 0x20;
                }
            }

            for (int i = 0; i < (127); i++)
            {
                if (i < bemerkungDaten.Length)
                {
                    rawData[EADR_OBDAVO_PROJECT_REMARK + i] = (byte)(bemerkungDaten[i]);
                }
                else
                {
                    rawData[EADR_OBDAVO_PROJECT_REMARK + i] = 0x20;
                }
            }
        }

        /// <summary>
        /// Aktueles Projekt zuruecksetzen
        /// </summary>
        public void ProjektzaehlerZuruecksetzen()
        {
            // Sets the project inactive and zeroes the ring, counters and current statistics.
            // Name, client, company and operator are filled with NULs, not spaces; the remark, the
            // start crimp count and the project dates stay as they are.
            rawData[EADR_CONFIG_PROJECT_ENABLED] = 0;
            rawData[EADR_DATA_PROJECT_100_INDEX] = 0;
            for (int i = EADR_DATA_PROJECT_100_BUFFER; i <= (EADR_DATA_PROJECT_100_BUFFER + 100); i++)
            {
                rawData[i] = 0x00;
            }

            for (int i = 0; i < 31; i++)
            {
                rawData[EADR_OBDAVO_PROJECT_NAME + i] = (0x00);
                rawData[EADR_OBDAVO_PROJECT_CLIENT + i] = (0x00);
                rawData[EADR_OBDAVO_PROJECT_COMPANY + i] = (0x00);
                rawData[EADR_OBDAVO_PROJECT_OPERATOR + i] = (0x00);
            }

            rawData[EADR_DATA_PROJECT_CURRENT_MIN] = 0;
            rawData[EADR_DATA_PROJECT_CURRENT_MAX] = 0;
            for (int i = 0; i < 4; i++)
            {
                rawData[EADR_DATA_PROJECT_CRIMPCOUNT + i] = 0;
                rawData[EADR_DATA_PROJECT_SAMPLES + i] = 0;
                rawData[EADR_DATA_PROJECT_ENERGY + i] = 0;
                rawData[EADR_DATA_PROJECT_CURRENT_SUM + i] = 0;
                rawData[EADR_DATA_PROJECT_CURRENT_SUM_POW2 + i] = 0;
            }
        }


        /// <summary>
        /// Gibt Statistikdaten des letzten/aktuellen Projektes zurueck
        /// </summary>
        public Projekt ProjektDaten
        {
            get
            {
                Projekt projektData = new Projekt();
                // The option flag is set to false here. Last100PressValues has 100 entries, but
                // only the first min(100, project crimp count) are filled and the rest keep their
                // default values.
                projektData.ProjektOptionVerfuegbar = false;
                projektData.Last100PressValues = new PressValue[100];
                projektData.aktiv = Convert.ToBoolean(rawData[EADR_CONFIG_PROJECT_ENABLED]);

                ASCIIEncoding enc = new ASCIIEncoding();
                char[] charTemp;

                string str = "";

                charTemp = new char[7];
                enc.GetChars(rawData, EADR_OBDAVO_DATE_PROJECT_START, 6, charTemp, 0);
                str = new string(charTemp);
                str = str.Remove(6);

                // The start time reads all 6 HHmmss chars, and Remove(10) then keeps ddMMyyHHmm,
                // dropping the seconds and the NUL slot.
                charTemp = new char[7];
                enc.GetChars(rawData, EADR_OBDAVO_TIME_PROJECT_START, 6, charTemp, 0);
                str = str + new string(charTemp);
                str = str.Remove(10);

                try
                {
                    // As with the other dates, unparsable bytes, e.g. a zero buffer, give
                    // DateTime.Now.
                    projektData.StartDatum = DateTime.ParseExact(str, "ddMMyyHHmm", new CultureInfo("de-DE"));
                }
                catch
                {
                    projektData.StartDatum = DateTime.Now;
                }

                charTemp = new char[7];
                enc.GetChars(rawData, EADR_OBDAVO_DATE_PROJECT_END, 6, charTemp, 0);
                str = new string(charTemp);
                str = str.Remove(6);

                // The end time reads only the first 4 chars (HHmm), which gives the same 10-char
                // layout.
                charTemp = new char[5];
                enc.GetChars(rawData, EADR_OBDAVO_TIME_PROJECT_END, 4, charTemp, 0);
                str = str + new string(charTemp);
                str = str.Remove(10);

                try
                {
                    projektData.EndDatum = DateTime.ParseExact(str, "ddMMyyHHmm", new CultureInfo("de-DE"));
                }
                catch
                {
                    projektData.EndDatum = DateTime.Now;
                }

                projektData.PressDaten.Energy = BitConverter.ToUInt32(rawData, EADR_DATA_PROJECT_ENERGY) * 1.7429194e-08f * 4f * 89f;
                projektData.PressDaten.Energy = (float)Math.Round(projektData.PressDaten.Energy, 3);
                projektData.PressDaten.Press = BitConverter.ToUInt32(rawData, EADR_DATA_PROJECT_CRIMPCOUNT);
                projektData.PressDaten.Samples = BitConverter.ToUInt32(rawData, EADR_DATA_PROJECT_SAMPLES);
                // Same 4 ms per sample as in PressInfo.
                projektData.PressDaten.WorkingHours = (float)(projektData.PressDaten.Samples * ((4.0 / 1000) / (60 * 60)));
                projektData.PressungenTotalZaehlerstandProjektStart = BitConverter.ToUInt32(rawData, EADR_DATA_PROJECT_CRIMPCOUNT_START);

                uint press = BitConverter.ToUInt32(rawData, EADR_DATA_PROJECT_CRIMPCOUNT);
                // Mean in 8-bit AD units. With zero project crimps the double division yields NaN
                // or infinity rather than throwing.
                double mittelwert = BitConverter.ToUInt32(rawData, EADR_DATA_PROJECT_CURRENT_SUM) / (double)press;

                // Min, mean, max and deviation are converted with the 50 A current scale and
                // rounded to two decimals.
                projektData.DruckStatistik.MinInBar = (float)Math.Round(ADValueToI50A(rawData[EADR_DATA_PROJECT_CURRENT_MIN]), 2);
                projektData.DruckStatistik.MeanInBar = (float)Math.Round(ADValueToI50A((float)mittelwert), 2);
                projektData.DruckStatistik.MaxInBar = (float)Math.Round(ADValueToI50A(rawData[EADR_DATA_PROJECT_CURRENT_MAX]), 2);
                // Population standard deviation from the stored sums: sqrt((Σx² − mean²·n)/n). For
                // crimps of 100 and 102, Σx = 202, Σx² = 20404 and the mean is 101, so the
                // variance is (20404 − 20402)/2 = 1, and 1.0 through ADValueToI50A gives 0.35.
                projektData.DruckStatistik.StdDeviationInBar = (float)Math.Round(ADValueToI50A((float)Math.Sqrt((BitConverter.ToUInt32(rawData, EADR_DATA_PROJECT_CURRENT_SUM_POW2) - mittelwert * mittelwert * press) / press)), 2);
                // Each fixed-width text field is read at full width and trimmed below, which
                // removes the space padding written by the project methods.
                charTemp = new char[31];
                enc.GetChars(rawData, EADR_OBDAVO_PROJECT_NAME, 31, charTemp, 0);
                projektData.ProjektDaten.Projekt = new string(charTemp);
                charTemp = new char[31];
                enc.GetChars(rawData, EADR_OBDAVO_PROJECT_CLIENT, 31, charTemp, 0);
                projektData.ProjektDaten.Kunde = new string(charTemp);
                charTemp = new char[31];
                enc.GetChars(rawData, EADR_OBDAVO_PROJECT_COMPANY, 31, charTemp, 0);
                projektData.ProjektDaten.Firma = new string(charTemp);
                charTemp = new char[31];
                enc.GetChars(rawData, EADR_OBDAVO_PROJECT_OPERATOR, 31, charTemp, 0);
                projektData.ProjektDaten.Bearbeiter = new string(charTemp);
                charTemp = new char[127];
                enc.GetChars(rawData, EADR_OBDAVO_PROJECT_REMARK, 127, charTemp, 0);
                projektData.ProjektDaten.Bemerkung = new string(charTemp);

                projektData.ProjektDaten.Bearbeiter = projektData.ProjektDaten.Bearbeiter.Trim();
                projektData.ProjektDaten.Bemerkung = projektData.ProjektDaten.Bemerkung.Trim();
                projektData.ProjektDaten.Firma = projektData.ProjektDaten.Firma.Trim();
                projektData.ProjektDaten.Kunde = projektData.ProjektDaten.Kunde.Trim();
                projektData.ProjektDaten.Projekt = projektData.ProjektDaten.Projekt.Trim();


                // The stored index points just past the newest entry. The loop reads slot index −
                // 1 and then steps back one, wrapping from 1 to 100, so entry 0 is the newest
                // crimp.
                uint read_index = rawData[EADR_DATA_PROJECT_100_INDEX];
                for (uint i = 0; i < 100; i++)
                {
                    if (i < BitConverter.ToUInt32(rawData, EADR_DATA_PROJECT_CRIMPCOUNT))
                    {
                        // Counts down from the current total: with a start value of 500 and 3
                        // project crimps, the entries get 503, 502 and 501.
                        projektData.Last100PressValues[i].CountTotal = projektData.PressungenTotalZaehlerstandProjektStart + projektData.PressDaten.Press - i;

                        try
                        {
                            projektData.Last100PressValues[i].PressureInBar = (float)Math.Round(ADValueToI50A(rawData[EADR_DATA_PROJECT_100_BUFFER + read_index - 1]), 2);
                            // Raw 0x00 and 0xFF are treated as empty slots and reported as −1.
                            if ((rawData[EADR_DATA_PROJECT_100_BUFFER + read_index - 1] == 0x00) || (rawData[EADR_DATA_PROJECT_100_BUFFER + read_index - 1] == 0x00FF))
                            {
                                projektData.Last100PressValues[i].PressureInBar = -1;
                            }
                            if (read_index > 1)
                            {
                                read_index--;
                            }
                            else
                            {
                                read_index = 100;
                            }
                        }
                        catch
                        {
                            // −2 marks a read outside rawData; with a 768-byte buffer, an index
                            // byte above 127 reaches past the end. The index is not stepped back
                            // in that case, so the following entries also read −2.
                            projektData.Last100PressValues[i].PressureInBar = -2;
                        }
                    }
                }
                return projektData;
            }
            // Project data changes only through the project methods; assigning this property
            // throws.
            set
            {
                throw new NotSupportedException();
            }
        }

        #endregion
        #region Statistikdaten

        /// <summary>
        /// Same min, mean, max and deviation as in ProjektDaten, for the delta and total groups,
        /// but computed in float. A zero crimp count gives NaN or infinity instead of an exception.
        /// </summary>
        public Mini108StatisticInfoStruct Mini108Statistic
        {
            get
            {
                Mini108StatisticInfoStruct temp;

                temp = new Mini108StatisticInfoStruct();

                uint press = BitConverter.ToUInt32(rawData, EADR_DATA_DELTA_CRIMPCOUNT);
                float mittelwert = BitConverter.ToUInt32(rawData, EADR_DATA_DELTA_CURRENT_SUM) / (float)press;
                temp.StatisticDelta.MinCurrentInAmpere = (float)Math.Round(ADValueToI50A((rawData[EADR_DATA_DELTA_CURRENT_MIN])), 2);
                temp.StatisticDelta.MeanCurrentInAmpere = (float)Math.Round(ADValueToI50A(mittelwert), 2);
                temp.StatisticDelta.MaxCurrentInAmpere = (float)Math.Round(ADValueToI50A(rawData[EADR_DATA_DELTA_CURRENT_MAX]), 2);
                temp.StatisticDelta.StdDevInAmpere = (float)Math.Round(ADValueToI50A((float)Math.Sqrt((double)((BitConverter.ToUInt32(rawData, EADR_DATA_DELTA_CURRENT_SUM_POW2) - mittelwert * mittelwert * press) / press))), 2);

                press = BitConverter.ToUInt32(rawData, EADR_DATA_TOTAL_CRIMPCOUNT);
                mittelwert = BitConverter.ToUInt32(rawData, EADR_DATA_TOTAL_CURRENT_SUM) / (float)press;
                temp.StatisticTotal.MinCurrentInAmpere = (float)Math.Round(ADValueToI50A(rawData[EADR_DATA_TOTAL_CURRENT_MIN]), 2);
                temp.StatisticTotal.MeanCurrentInAmpere = (float)Math.Round(ADValueToI50A(mittelwert), 2);
                temp.StatisticTotal.MaxCurrentInAmpere = (float)Math.Round(ADValueToI50A(rawData[EADR_DATA_TOTAL_CURRENT_MAX]), 2);
                temp.StatisticTotal.StdDevInAmpere = (float)Math.Round(ADValueToI50A((float)Math.Sqrt((double)((BitConverter.ToUInt32(rawData, EADR_DATA_TOTAL_CURRENT_SUM_POW2) - mittelwert * mittelwert * press) / press))), 2);

                return temp;
            }
        }

        #endregion
        #region Project aus Liste

        /// <summary>
        /// Copies raw configuration fields into a new Mini108 list entry without unit conversion,
        /// so values stay as AD counts, NTC resistances and ms, and parametername becomes its
        /// Alias. index −1 appends, and any other value goes to the two-argument Add.
        /// </summary>
        public void StoreParameter(string parametername, ref EKParameterList list, int index)
        {
            Mini108 loadMini108Par = new Mini108();

            loadMini108Par.Alias = parametername;

            loadMini108Par.Akku_Level_Leer = BitConverter.ToUInt16(rawData, EADR_CONFIG_BATTERY_LEVEL_EMPTY);
            loadMini108Par.Akku_Level_Warnung = BitConverter.ToUInt16(rawData, EADR_CONFIG_BATTERY_LEVEL_WARN);
            loadMini108Par.Akku_Level_SampleStopp = BitConverter.ToUInt16(rawData, EADR_CONFIG_BATTERY_LEVEL_SAMPLE_STOPP);
            loadMini108Par.Akku_SampleStopp_Samples = rawData[EADR_CONFIG_BATTERY_SAMPLE_STOPP_SAMPLES];

            loadMini108Par.Temperature_Akku_MinWorking = BitConverter.ToUInt32(rawData, EADR_CONFIG_BATTERY_TEMPERATURE_LOW);
            loadMini108Par.Temperature_Akku_MinWorking_Hysterese = BitConverter.ToUInt32(rawData, EADR_CONFIG_BATTERY_TEMPERATURE_LOW_HYSTERESIS);
            loadMini108Par.Temperature_Akku_Max = BitConverter.ToUInt16(rawData, EADR_CONFIG_BATTERY_TEMPERATURE_MAX);
            loadMini108Par.Temperature_Akku_Hysterese = BitConverter.ToUInt16(rawData, EADR_CONFIG_BATTERY_TEMPERATURE_HYSTERESIS);
            loadMini108Par.Temperature_PCB_Max = BitConverter.ToUInt16(rawData, EADR_CONFIG_PCB_TEMPERATURE_MAX);
            // Temperature_PCB_Min takes the PCB hysteresis field, and LoadParameter writes it back
            // to that same offset.
            loadMini108Par.Temperature_PCB_Min = BitConverter.ToUInt16(rawData, EADR_CONFIG_PCB_TEMPERATURE_HYSTERESIS);

            loadMini108Par.FuseInAmpere = BitConverter.ToUInt16(rawData, EADR_CONFIG_CURRENT_FUSE);
            loadMini108Par.FuseCounter = rawData[EADR_CONFIG_CURRENT_FUSE_MAX];
            loadMini108Par.Border1 = BitConverter.ToUInt16(rawData, EADR_CONFIG_CURRENT_BORDER_LOWER);
            loadMini108Par.Border2 = BitConverter.ToUInt16(rawData, EADR_CONFIG_CURRENT_BORDER_UPPER);
            loadMini108Par.PresampleDelay = BitConverter.ToUInt16(rawData, EADR_CONFIG_PRESAMPLE_DELAY);
            loadMini108Par.ZeroValCounter = rawData[EADR_CONFIG_VALUES_ZERO];
            loadMini108Par.LowValCounter = rawData[EADR_CONFIG_VALUES_BELOW_LOWER_BORDER];
            loadMini108Par.StoppMotorAfterCrimp = rawData[EADR_CONFIG_STOPP_MOTOR_AFTER_CRIMP];

            loadMini108Par.spotLedEnabled = Convert.ToBoolean(rawData[EADR_CONFIG_WHITE_LED_CONFIGUREABLE]);
            // The LED duration is kept in 100 ms units, so 1250 ms becomes 12.
            loadMini108Par.spotLed = (byte)(BitConverter.ToUInt16(rawData, EADR_CONFIG_WHITE_LED_DURATION) / 100);
            loadMini108Par.Bonus = rawData[EADR_CONFIG_CRIMPS_BONUS];
            loadMini108Par.MaxPress = BitConverter.ToUInt32(rawData, EADR_CONFIG_CRIMPS_MAX);

            if (index == -1)
            {
                list.Add(loadMini108Par);
            }
            else
            {
                list.Add(loadMini108Par, index);
            }
        }


        /// <summary>
        /// Writes a stored Mini108 entry back into the buffer field by field, in the raw units
        /// StoreParameter read, and then zeroes recorded temperature extremes. Counters, project
        /// data and every text except the ID are not touched.
        /// </summary>
        public void LoadParameter(Mini108 ap)
        {

            // Creates a fresh 768-byte buffer only when rawData is null; rawDataOrg is left as it
            // was.
            if (rawData == null) rawData = new byte[EEPROM_SIZE];

            char[] Kommentar = ap.Alias.ToCharArray(0, ap.Alias.Length);

            // The Alias becomes the ID: cut at 32 chars, padded with spaces, one byte per char. A
            // null Alias throws at the ToCharArray call above.
            for (int i = 0; i < 32; i++)                    //Max Alias == 32
            {
                if (i < ap.Alias.Length)
                {
                    rawData[EADR_OBDAVO_ID_STRING + i] = (byte)(Kommentar[i]);
                }
                else
                {
                    rawData[EADR_OBDAVO_ID_STRING + i] = 0x20;
                }
            }

            rawData[EADR_CONFIG_WHITE_LED_CONFIGUREABLE] = Convert.ToByte(ap.spotLedEnabled);
            // spotLed is multiplied back to ms, so 12 becomes 1200, and the remainder dropped by
            // StoreParameter's division is lost.
            Array.Copy(BitConverter.GetBytes((ushort)(ap.spotLed * 100)), 0, rawData, EADR_CONFIG_WHITE_LED_DURATION, 2);
            Array.Copy(BitConverter.GetBytes(ap.Akku_Level_Leer), 0, rawData, EADR_CONFIG_BATTERY_LEVEL_EMPTY, 2);
            Array.Copy(BitConverter.GetBytes(ap.Akku_Level_Warnung), 0, rawData, EADR_CONFIG_BATTERY_LEVEL_WARN, 2);
            Array.Copy(BitConverter.GetBytes(ap.Akku_Level_SampleStopp), 0, rawData, EADR_CONFIG_BATTERY_LEVEL_SAMPLE_STOPP, 2);
            rawData[EADR_CONFIG_BATTERY_SAMPLE_STOPP_SAMPLES] = ap.Akku_SampleStopp_Samples;

            Array.Copy(BitConverter.GetBytes(ap.Temperature_Akku_MinWorking), 0, rawData, EADR_CONFIG_BATTERY_TEMPERATURE_LOW, 4);
            Array.Copy(BitConverter.GetBytes(ap.Temperature_Akku_MinWorking_Hysterese), 0, rawData, EADR_CONFIG_BATTERY_TEMPERATURE_LOW_HYSTERESIS, 4);
            Array.Copy(BitConverter.GetBytes(ap.Temperature_Akku_Max), 0, rawData, EADR_CONFIG_BATTERY_TEMPERATURE_MAX, 2);
            Array.Copy(BitConverter.GetBytes(ap.Temperature_Akku_Hysterese), 0, rawData, EADR_CONFIG_BATTERY_TEMPERATURE_HYSTERESIS, 2);
            Array.Copy(BitConverter.GetBytes(ap.Temperature_PCB_Max), 0, rawData, EADR_CONFIG_PCB_TEMPERATURE_MAX, 2);
            Array.Copy(BitConverter.GetBytes(ap.Temperature_PCB_Min), 0, rawData, EADR_CONFIG_PCB_TEMPERATURE_HYSTERESIS, 2);

            rawData[EADR_CONFIG_CURRENT_FUSE_MAX] = ap.FuseCounter;
            Array.Copy(BitConverter.GetBytes(ap.FuseInAmpere), 0, rawData, EADR_CONFIG_CURRENT_FUSE, 2);
            Array.Copy(BitConverter.GetBytes(ap.Border1), 0, rawData, EADR_CONFIG_CURRENT_BORDER_LOWER, 2);
            Array.Copy(BitConverter.GetBytes(ap.Border2), 0, rawData, EADR_CONFIG_CURRENT_BORDER_UPPER, 2);
            Array.Copy(BitConverter.GetBytes(ap.PresampleDelay), 0, rawData, EADR_CONFIG_PRESAMPLE_DELAY, 2);
            rawData[EADR_CONFIG_VALUES_ZERO] = ap.ZeroValCounter;
            rawData[EADR_CONFIG_VALUES_BELOW_LOWER_BORDER] = ap.LowValCounter;
            rawData[EADR_CONFIG_STOPP_MOTOR_AFTER_CRIMP] = Convert.ToByte(ap.StoppMotorAfterCrimp);

            rawData[EADR_CONFIG_CRIMPS_BONUS] = ap.Bonus;
            Array.Copy(BitConverter.GetBytes(ap.MaxPress), 0, rawData, EADR_CONFIG_CRIMPS_MAX, 4);

            // Zeroes the battery overtemperature maximum, the PCB overtemperature maximum, the
            // battery overtemperature and low-temperature counters, and the battery minimum. The
            // PCB overtemperature counter at 168 is left unchanged.
            Array.Copy(BitConverter.GetBytes((uint)(0)), 0, rawData, EADR_DATA_BATTERY_OVERTEMPERATURE_MAX, 4);
            Array.Copy(BitConverter.GetBytes((ushort)0), 0, rawData, EADR_DATA_PCB_OVERTEMPERATURE_MAX, 2);
            Array.Copy(BitConverter.GetBytes((ushort)0), 0, rawData, EADR_DATA_BATTERY_OVERTEMPERATURE_COUNTER, 2);
            Array.Copy(BitConverter.GetBytes((ushort)0), 0, rawData, EADR_DATA_BATTERY_TEMPERATURE_MIN_COUNTER, 2);
            Array.Copy(BitConverter.GetBytes((uint)0), 0, rawData, EADR_DATA_BATTERY_TEMPERATURE_MIN, 4);
        }

        #endregion




    }
}
