/*
 * Keeps a device's memory image as a byte buffer and exposes typed views of it. Each property
 * getter decodes fixed offsets (single bytes, 16- and 24-bit fields, ASCII dates and strings) into
 * an interface struct, and each setter encodes values back into the same bytes. SetupModel
 * installs a buffer together with a copy kept as the original, RestoreRawData rolls edits back
 * from that copy, and RawData hands out the edited buffer. StoreParameter and LoadParameter move
 * parameter bytes to and from an EK50ML record without unit conversion, while the other accessors
 * convert AD counts to amperes, volts and degrees. The project members, reachable only through
 * IModelProjekt, manage a block that starts at offset 320. Getters built on EK108Parameter, FW or
 * GeraeteEigenschaften decode the buffer again on every access, so nothing decoded is cached.
 */
using System;
using System.Collections.Generic;
using System.Text;
using obdaVo.Model.EKDevices.Interfaces;
using Microsoft.Win32;
using obdaVo.View.Interfaces;
using System.Globalization;


namespace obdaVo.Model.EKDevices
{
    public class ModelMicro : IEKDeviceModel, IModelMicro, IModelProjekt
    {
        #region fixe EADR fuer das Micromodell

        /// <summary>
        /// Byte offsets into rawData. The PCB limits are single bytes, but each akku limit is a
        /// two-byte field starting at its offset, so the max covers 132–133 and the min covers
        /// 134–135.
        /// </summary>
        const UInt16 EADR_TEMPERATURE_PCB_MIN = 131;
        const UInt16 EADR_TEMPERATURE_PCB_MAX = 129;
        const UInt16 EADR_TEMPERATURE_AKKU_MIN = 134;
        const UInt16 EADR_TEMPERATURE_AKKU_MAX = 132;

        /// <summary>
        /// Akku thresholds are single bytes on the ADValueToU scale; the byte after them is a plain
        /// sample count.
        /// </summary>
        const UInt16 EADR_AKKU_STOPP = 144;
        const UInt16 EADR_AKKU_SAMPLESTOPP = 145;
        const UInt16 EADR_AKKU_SAMPLESTOPP_SAMPLES = 146;
        const UInt16 EADR_AKKU_EMPTY = 147;

        const UInt16 EADR_SPOT = 225;
        const UInt16 EADR_SPOT_SHUTOFF = 226;

        /// <summary>
        /// EADR_PRESAMPLE_DELAY holds tens of milliseconds (see EK108Parameter). EADR_MOTOR_CONST
        /// is a two-byte field that only StoreParameter and LoadParameter touch.
        /// </summary>
        const UInt16 EADR_MOTOR_CONST = 212;
        const UInt16 EADR_SAMPLE_DELAY = 219;
        const UInt16 EADR_PRESAMPLE_DELAY = 223;
        const UInt16 EADR_DURATION_BREAK = 220;
        const UInt16 EADR_DURATION_CRIMP = 221;
        const UInt16 EADR_DURATION_OPEN = 222;

        /// <summary>
        /// Program byte cast to EK108GerateTypen; GeraeteEigenschaften falls back to P1 when the
        /// byte is out of range.
        /// </summary>
        const UInt16 EADR_PROGRAM = 217;

        const UInt16 EADR_NUMBER_MEAN_VAL_CURRENT = 227;

        const UInt16 EADR_P1_S4 = 160;
        const UInt16 EADR_P1_WORKPEACE_DETECTION = 161;
        const UInt16 EADR_P1_MINCURRENT_WP = 162;

        /// <summary>
        /// R1 hold time, open time and factor are two-byte fields; the other R1 entries are single
        /// bytes.
        /// </summary>
        const UInt16 EADR_R1_S4 = 165;
        const UInt16 EADR_R1_WORKPEACE_DETECTION = 174;
        const UInt16 EADR_R1_S1 = 173;
        const UInt16 EADR_R1_MINCURRENT_WP = 170;
        const UInt16 EADR_R1_HOLDTIME = 166;
        const UInt16 EADR_R1_OPENTIME = 171;
        const UInt16 EADR_R1_FACTOR = 168;

        const UInt16 EADR_R5_S4 = 176;
        const UInt16 EADR_R5_WORKPEACE_DETECTION = 182;
        const UInt16 EADR_R5_S1 = 181;
        const UInt16 EADR_R5_HOLDTIME = 177;
        const UInt16 EADR_R5_OPENTIME = 179;

        /// <summary>
        /// Fuse current and border are two-byte fields; the counters and the comparator value are
        /// single bytes.
        /// </summary>
        const UInt16 EADR_FUSE_CURRENT = 136;
        const UInt16 EADR_BORDER1 = 138;
        const UInt16 EADR_CRIMP_START_COUNTER = 140;
        const UInt16 EADR_OVERCURRENT_COUNTER = 141;
        const UInt16 EADR_FUSE_COUNTER = 142;
        const UInt16 EADR_COMPARATOR_OVERCURRENT = 143;


        /// <summary>
        /// Major version at 74, minor at 75; the statistics and project getters compare both bytes
        /// against version thresholds.
        /// </summary>
        const UInt16 EADR_FW_MIN = 75;
        const UInt16 EADR_FW_MAJ = 74;

        /// <summary>
        /// Bonus is one byte; the press limit is a 24-bit field covering 123–125.
        /// </summary>
        const UInt16 EADR_BONUS_LIMIT = 126;
        const UInt16 EADR_PRESS_LIMIT = 123;

        /// <summary>
        /// Delta counters sit exactly 32 bytes after their total counterparts (299/267, 301/269,
        /// 304/272, 296/264). Failure type 2 is 24 bits wide, and types 1 and 3 are 16 bits.
        /// </summary>
        const UInt16 EADR_FAILURE_TYPE1_DELTA = 299;
        const UInt16 EADR_FAILURE_TYPE2_DELTA = 301;
        const UInt16 EADR_FAILURE_TYPE3_DELTA = 304;
        const UInt16 EADR_PRESSCOUNTER_DELTA = 296;

        const UInt16 EADR_FAILURE_TYPE1_TOTAL = 267;
        const UInt16 EADR_FAILURE_TYPE2_TOTAL = 269;
        const UInt16 EADR_FAILURE_TYPE3_TOTAL = 272;
        const UInt16 EADR_PRESSCOUNTER_TOTAL = 264;

        /// <summary>
        /// Status readings decoded by EK50MLStatus; the akku temperature spans two bytes.
        /// </summary>
        const UInt16 EADR_STATUS_AKKUVOLTAGE = 247;
        const UInt16 EADR_STATUS_AKKUCELL1 = 248;
        const UInt16 EADR_STATUS_AKKUTEMPERATURE = 249;

        const UInt16 EADR_STATUS_BOARDTEMPERATURE = 251;
        const UInt16 EADR_STATUS_MOTOR_GEAR_ENERGY = 252;

        const UInt16 EADR_MOTOR_BORDER_MAX_POWER = 153;
        const UInt16 EADR_MOTOR_INTERVAL_MAX_POWER = 154;
        const UInt16 EADR_MOTOR_MEAN_VOLTAGE = 157;

        /// <summary>
        /// Project counter and the start copy of the total counter, both 24 bits; the byte just
        /// before 321 (offset 320) is the project active flag.
        /// </summary>
        const UInt16 EADR_PRESSCOUNTER_PROJECT = 352;
        const UInt16 EADR_PRESSCOUNTER_PROJECT_START_TOTAL_VALUE = 321;

        /// <summary>
        /// Project statistics: 32-bit sum of squares, then single-byte min and max.
        /// </summary>
        const UInt16 EADR_PRESSVALUE_SUM_POW2_PROJECT = 372;
        const UInt16 EADR_PRESSVALUE_MIN_PROJECT = 376;
        const UInt16 EADR_PRESSVALUE_MAX_PROJECT = 377;

        /// <summary>
        /// The total and delta blocks share one 28-byte layout: samples, energy, press count,
        /// failure counts, sum, sum of squares, min and max.
        /// </summary>
        const UInt16 EADR_PRESSVALUE_SUM_POW2_DELTA = 310;
        const UInt16 EADR_PRESSVALUE_MIN_DELTA = 314;
        const UInt16 EADR_PRESSVALUE_MAX_DELTA = 315;


        const UInt16 EADR_PRESSVALUE_SUM_POW2_TOTAL = 278;
        const UInt16 EADR_PRESSVALUE_MIN_TOTAL = 282;
        const UInt16 EADR_PRESSVALUE_MAX_TOTAL = 283;

        #endregion

        #region eigene variablen

        /// <summary>
        /// Live image that every accessor reads and writes. After SetupModel it is the caller's own
        /// array, so edits are visible through that reference too.
        /// </summary>
        byte[] rawData;
        /// <summary>
        /// Snapshot made by SetupModel. Only RestoreRawData copies it back, and no member besides
        /// the constructor and SetupModel assigns it.
        /// </summary>
        byte[] rawDataOrg;

        #endregion

        /// <summary>
        /// Both buffers start as 640 zero bytes, the same size LoadParameter allocates when rawData
        /// is null.
        /// </summary>
        public ModelMicro()
        {
            rawData = new byte[640];
            rawDataOrg = new byte[640];
        }

        public DeviceType GeraeteTyp
        {
            // Fixed device type, independent of the buffer contents.
            get { return obdaVo.Model.EKDevices.Interfaces.DeviceType.MICRO; }
        }

        public obdaVo.Model.EKDevices.Interfaces.Info GeraeteInfo
        {
            get
            {
                // Combines the maintenance date decoded by HerstellWartungsZeit with the ID string
                // decoded by EK108Parameter; each call decodes both anew.
                obdaVo.Model.EKDevices.Interfaces.Info InfoKlasse = new obdaVo.Model.EKDevices.Interfaces.Info();
                InfoKlasse.Wartungsdatum = HerstellWartungsZeit.MaintDate;
                InfoKlasse.Seriennummer = EK108Parameter.StandardParameter.IDString;
                return InfoKlasse;
            }
            set
            {
                // Read-modify-write: the whole parameter set is decoded, only the ID changes, and
                // everything is encoded again. Fields with unchanged bytes come back identical
                // (fuse raw 400 → 21.484 A → 400), but the fuse and presample bytes are rewritten
                // too.
                obdaVo.Model.EKDevices.Interfaces.EK108ParameterStruct Parameter = EK108Parameter;
                Parameter.StandardParameter.IDString = value.Seriennummer;
                EK108Parameter = Parameter;
            }
        }

        public EK108FailureInfoStruct FailureInfoEK108
        {
            get
            {
                obdaVo.Model.EKDevices.Interfaces.EK108FailureInfoStruct Fehlpressungen = new EK108FailureInfoStruct();
                // Type 2 is read as 24 bits through ToUInt24; types 1 and 3 are 16-bit reads
                // passed through BigToLittle.
                Fehlpressungen.FailureEK108Delta.FailureType1 = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt16(rawData, EADR_FAILURE_TYPE1_DELTA));
                Fehlpressungen.FailureEK108Delta.FailureType2 = EKDataTypeConverter.ToUInt24(rawData, EADR_FAILURE_TYPE2_DELTA);
                Fehlpressungen.FailureEK108Delta.FailureType3 = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt16(rawData, EADR_FAILURE_TYPE3_DELTA));

                Fehlpressungen.FailureEK108Total.FailureType1 = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt16(rawData, EADR_FAILURE_TYPE1_TOTAL));
                Fehlpressungen.FailureEK108Total.FailureType2 = EKDataTypeConverter.ToUInt24(rawData, EADR_FAILURE_TYPE2_TOTAL);
                Fehlpressungen.FailureEK108Total.FailureType3 = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt16(rawData, EADR_FAILURE_TYPE3_TOTAL));

                return Fehlpressungen;
            }
        }



        public obdaVo.Model.EKDevices.Interfaces.PressInfoStruct PressInfo
        {
            get
            {
                PressInfoStruct PressInfo = new PressInfoStruct();

                // Scales the 32-bit energy accumulator at 292 by a fixed factor, the sample rate
                // byte and 55, then rounds to three decimals. A sample rate byte of 0 makes the
                // energy 0.
                PressInfo.pressDataDelta.Energy = (float)(EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 292)) * 8.949711e-09f * EK108Parameter.StandardParameter.SampleRateInMs * 55d);
                PressInfo.pressDataDelta.Energy = (float)Math.Round(PressInfo.pressDataDelta.Energy, 3);

                PressInfo.pressDataDelta.Press = EKDataTypeConverter.ToUInt24(rawData, EADR_PRESSCOUNTER_DELTA);
                // Sample count at 288 is the start of the delta block.
                PressInfo.pressDataDelta.Samples = EKDataTypeConverter.BigToLittle( BitConverter.ToUInt32( rawData, 288 ) );
                // Samples times the sample period in hours, e.g. 360000 samples at 10 ms = 3600 s
                // = 1.0 h.
                PressInfo.pressDataDelta.WorkingHours = (float)( PressInfo.pressDataDelta.Samples * ( EK108Parameter.StandardParameter.SampleRateInMs / 1000.0d / 3600.0d ) );

                // Same computation for the total block, whose energy is at 260 and sample count at
                // 256.
                PressInfo.pressDataTotal.Energy = (float)(EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 260)) * 8.949711e-09f * EK108Parameter.StandardParameter.SampleRateInMs * 55d);
                PressInfo.pressDataTotal.Energy = (float)Math.Round(PressInfo.pressDataTotal.Energy, 3);

                PressInfo.pressDataTotal.Press = EKDataTypeConverter.ToUInt24(rawData, EADR_PRESSCOUNTER_TOTAL);
                PressInfo.pressDataTotal.Samples = EKDataTypeConverter.BigToLittle( BitConverter.ToUInt32( rawData, 256 ) );
                PressInfo.pressDataTotal.WorkingHours = (float)(PressInfo.pressDataTotal.Samples * (EK108Parameter.StandardParameter.SampleRateInMs / 1000.0d / 3600.0d));

                // Maintenance limits are shared and not split into delta and total.
                PressInfo.pressDataMaintanceValues.Bonus = rawData[EADR_BONUS_LIMIT];
                PressInfo.pressDataMaintanceValues.MaxPress = EKDataTypeConverter.ToUInt24(rawData, EADR_PRESS_LIMIT);
                return PressInfo;
            }
            set
            {
                // Only the two press counters, the bonus and the press limit are written; energy,
                // samples and working hours in value are ignored. Counts above 0xFFFFFF are
                // clamped, e.g. 20,000,000 becomes 16,777,215, because the field holds three
                // bytes.
                if (value.pressDataDelta.Press > 0xFFFFFF)
                {
                    value.pressDataDelta.Press = 0xFFFFFF;
                }
                // Takes three of the four bytes from GetBytes, starting at index 1, to fill the
                // 24-bit field.
                Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(value.pressDataDelta.Press)), 1, rawData, EADR_PRESSCOUNTER_DELTA, 3);

                if (value.pressDataTotal.Press > 0xFFFFFF)
                {
                    value.pressDataTotal.Press = 0xFFFFFF;
                }
                Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(value.pressDataTotal.Press)), 1, rawData, EADR_PRESSCOUNTER_TOTAL, 3);

                rawData[EADR_BONUS_LIMIT] = value.pressDataMaintanceValues.Bonus;
                // The press limit uses the same three-byte copy into 123–125.
                Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(value.pressDataMaintanceValues.MaxPress)), 1, rawData, EADR_PRESS_LIMIT, 3);

            }
        }

        public obdaVo.Model.EKDevices.Interfaces.EK50MLMotorSetupStruct MotorWerte
        {
            get
            {
                EK50MLMotorSetupStruct mot = new EK50MLMotorSetupStruct();
                // Raw bytes with no conversion in either direction.
                mot.BorderMaxPowerInWatt = rawData[EADR_MOTOR_BORDER_MAX_POWER];
                mot.IntervalMaxPowerInSeconds = rawData[EADR_MOTOR_INTERVAL_MAX_POWER];

                return mot;
            }
            set
            {
                rawData[EADR_MOTOR_BORDER_MAX_POWER] = value.BorderMaxPowerInWatt;
                rawData[EADR_MOTOR_INTERVAL_MAX_POWER] = value.IntervalMaxPowerInSeconds;

            }
        }

        public obdaVo.Model.EKDevices.Interfaces.EK108TemperaturStruct TemperaturWerte
        {
            get
            {
                EK108TemperaturStruct tempSetup = new EK108TemperaturStruct();
                // PCB limits are raw degree bytes, while the akku limits are two-byte AD values
                // converted with ADValueToAkkuTemperature.
                tempSetup.TemperaturPCBMinInCelsius = rawData[EADR_TEMPERATURE_PCB_MIN];
                tempSetup.TemperaturPCBMaxInCelsius = rawData[EADR_TEMPERATURE_PCB_MAX];
                tempSetup.TemperaturAkkuMinInCelsius = ADValueToAkkuTemperature(EKDataTypeConverter.BigToLittle(BitConverter.ToUInt16(rawData, EADR_TEMPERATURE_AKKU_MIN)));
                tempSetup.TemperaturAkkuMaxInCelsius = ADValueToAkkuTemperature(EKDataTypeConverter.BigToLittle(BitConverter.ToUInt16(rawData, EADR_TEMPERATURE_AKKU_MAX)));

                return tempSetup;
            }
            set
            {
                rawData[EADR_TEMPERATURE_PCB_MAX] = value.TemperaturPCBMaxInCelsius;
                rawData[EADR_TEMPERATURE_PCB_MIN] = value.TemperaturPCBMinInCelsius;
                // Each akku limit goes through AkkutemperatureToADValue and fills two bytes, e.g.
                // 25 °C becomes 10000.
                Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(AkkutemperatureToADValue( value.TemperaturAkkuMaxInCelsius ) )), 0, rawData, EADR_TEMPERATURE_AKKU_MAX, 2);
                Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(AkkutemperatureToADValue(value.TemperaturAkkuMinInCelsius))), 0, rawData, EADR_TEMPERATURE_AKKU_MIN, 2);

            }
        }


        /// <summary>
        /// Read-only version bytes; EK50MLStatistic and ProjektDaten gate features on them.
        /// </summary>
        public obdaVo.Model.EKDevices.Interfaces.Firmware FW
        {
            get
            {
                Firmware Version = new Firmware();
                Version.Maj = rawData[EADR_FW_MAJ];
                Version.Min = rawData[EADR_FW_MIN];

                return Version;
            }

        }
        public  obdaVo.Model.EKDevices.Interfaces.ProdMaintDate HerstellWartungsZeit
        {
            get
            {
                #region datum konverter
                ProdMaintDate HerstStruct = new ProdMaintDate();

                char[] chararray;
                Encoding ascii = Encoding.ASCII;
                String parseString="";
                // The char array is one longer than the six bytes read, so Remove(6) drops its
                // trailing NUL. The HHmm part comes from 119–122, so byte 118 never enters the
                // string.
                chararray = new char[7];
                ascii.GetChars(rawData, 112, 6, chararray, 0);
                parseString = new string(chararray);
                parseString = parseString.Remove(6);

                chararray = new char[5];
                ascii.GetChars(rawData, 119, 4, chararray, 0);
                parseString = parseString + new string(chararray);
                parseString = parseString.Remove(10);

                try
                {
                    // Any parse failure yields DateTime.Now instead of an exception.
                    HerstStruct.MaintDate = DateTime.ParseExact(parseString, "ddMMyyHHmm", new CultureInfo("de-DE"));
                }
                catch
                {
                    HerstStruct.MaintDate = DateTime.Now;
                }

                // Production date is ten contiguous ASCII bytes at 64–73, parsed with the current
                // culture rather than de-DE.
                chararray = new char[10];
                ascii.GetChars(rawData, 64, 10, chararray, 0);
                parseString = new string(chararray);
                try
                {
                    HerstStruct.ProdDate = DateTime.ParseExact(parseString, "ddMMyyHHmm", CultureInfo.CurrentCulture);
                }
                catch
                {
                    HerstStruct.ProdDate = DateTime.Now;
                }
                #endregion

                return HerstStruct;
            }
            set
            {

                char[] valu;
                #region datum konverter
                // Writes ASCII digits: production ddMMyy at 64–69 and HHmm at 70–73, maintenance
                // ddMMyy at 112–117 and HHmm at 119–122. Byte 118 is left untouched, matching the
                // getter's gap. The (byte) cast keeps the low 8 bits of each char.
                valu = value.ProdDate.ToString("ddMMyy").ToCharArray(0, 6);
                for (int i = 0; i < 6; i++)
                    rawData[64 + i] = (byte)valu[i];

                valu = value.ProdDate.ToString("HHmm").ToCharArray(0, 4);
                for (int i = 0; i < 4; i++)
                    rawData[70 + i] = (byte)valu[i];

                valu = value.MaintDate.ToString("ddMMyy").ToCharArray(0, 6);
                for (int i = 0; i < 6; i++)
                    rawData[112 + i] = (byte)valu[i];

                valu = value.MaintDate.ToString("HHmm").ToCharArray(0, 4);
                for (int i = 0; i < 4; i++)
                    rawData[119 + i] = (byte)valu[i];
                #endregion

            }
        }
        /// <summary>
        /// Adopts the caller's array as the live buffer and keeps an element copy as the original,
        /// so RestoreRawData can undo edits later.
        /// </summary>
        public void SetupModel(byte[] data)
        {
            rawData = data;
            rawDataOrg = new byte[data.Length];
            Array.Copy(rawData, rawDataOrg, rawData.Length);
        }
        /// <summary>
        /// Returns the live array itself, not a copy, so it reflects every setter call.
        /// </summary>
        public byte[] RawData()
        {
            return rawData;
        }
        public byte[] RawDataOrg()
        {
            return rawDataOrg;
        }

        /// <summary>
        /// 8-bit reading times 0.05371 × 4, e.g. 100 → 21.484 A. The byte and float overloads scale
        /// by 4 and the ushort overload by 1, so an 8-bit 100 and a 10-bit 400 give the same
        /// current.
        /// </summary>
        public float ADValueToI50A(byte advalue)
        {
            return (float)(0.05371 * advalue * 4d);
        }
        /// <summary>
        /// Used for means and standard deviations, which are fractional AD counts.
        /// </summary>
        public float ADValueToI50A(float advalue)
        {
            return (float)(0.05371 * advalue * 4d);
        }
        /// <summary>
        /// Used for the two-byte fuse current, e.g. raw 400 → 21.484 A.
        /// </summary>
        public float ADValueToI50A(ushort advalue)
        {
            return (float)(0.05371 * advalue * 1d);
        }
        public float ADValueAccuCellToU(byte advalue)
        {
            // e.g. 200 × 336.6 / 18432 ≈ 3.65 V.
            return advalue * 3.3f * 25.5f * 4 / 18432;
        }

        public float ADValueToU(byte advalue)
        {
            // e.g. 192 × 2494.8 / 39936 ≈ 11.99 V.
            return advalue * 3.3f * 189 * 4 / 39936;
        }

        public byte UToADValue(decimal u)
        {
            // Inverse of ADValueToU with the same factors rearranged (3.3·189·4 ≈ 2494.8 and
            // 1024·39 = 39936), e.g. 12 V → 192.09 → 192.
            return (byte)Math.Round((double)u * 1024d * 39.0d / 2494.800048828125d);
        }

        public byte I50AToADValue(decimal i50A)
        {
            // 0.21484 is 4 × 0.05371, so this inverts the byte overload of ADValueToI50A, e.g.
            // 21.484 A → 100.
            return (byte)Math.Round((double)i50A / 0.21484);
        }
        public ushort I50AToADValue10Bit(decimal i50A)
        {
            // Inverts the ushort overload, e.g. 21.484 A → 400; used for the two-byte fuse
            // current.
            return (ushort)Math.Round((double)i50A / 0.05371);
        }

        public void ResetPressungsZaehler(DeltaTotal delta_total)
        {
            // Zeroes the whole 28-byte block: samples, energy, press count, failure counts and the
            // statistics. Total clears 256–283 and Delta clears 288–315; any other enum value
            // changes nothing.
            if (delta_total == obdaVo.Model.EKDevices.Interfaces.DeltaTotal.Total)
            {
                //Reset Total        
                for (int i = 256; i <= 256 + 27; i++)
                {
                    rawData[i] = 0;
                }
            }
            if (delta_total == obdaVo.Model.EKDevices.Interfaces.DeltaTotal.Delta)
            {
                //Reset Delta
                for (int i = 288; i <= 288 + 27; i++)
                {
                    rawData[i] = 0;
                }
            }
        }
        public obdaVo.Model.EKDevices.Interfaces.EK50MLStatisticInfoStruct EK50MLStatistic
        {
            get
            {
                obdaVo.Model.EKDevices.Interfaces.EK50MLStatisticInfoStruct EK50MLStatisticStruct = new EK50MLStatisticInfoStruct();
                // Statistics exist only from firmware 1.42 onward. For 1.41 or 0.x the struct is
                // returned unfilled.
                if (FW.Maj > 1 || (FW.Min >= 42 && FW.Maj == 1))
                {
                    UInt32 PressAnzahlDelta = EKDataTypeConverter.ToUInt24(rawData, EADR_PRESSCOUNTER_DELTA);

                    // Mean in AD counts is the 32-bit sum at 306 divided by the delta press count.
                    // With a count of 0 the float division gives NaN or infinity rather than
                    // throwing.
                    float Mean2 = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 306)) / (float)PressAnzahlDelta;

                    // Min and max are single AD bytes scaled with the ×4 overload.
                    EK50MLStatisticStruct.EK50MLStatisticDelta.MinCurrentInAmpere = (float)(Math.Round(ADValueToI50A(rawData[EADR_PRESSVALUE_MIN_DELTA]), 2));
                    EK50MLStatisticStruct.EK50MLStatisticDelta.MeanCurrentInAmpere = (float)(Math.Round(ADValueToI50A(Mean2), 2));
                    EK50MLStatisticStruct.EK50MLStatisticDelta.MaxCurrentInAmpere = (float)(Math.Round(ADValueToI50A(rawData[EADR_PRESSVALUE_MAX_DELTA]), 2));
                    // Population standard deviation sqrt((Σx² − n·mean²)/n) in AD counts, then
                    // scaled. Example: readings 10 and 14 give n=2, mean 12, Σx²=296;
                    // (296−288)/2=4, sqrt 2, which becomes 0.43 A.
                    EK50MLStatisticStruct.EK50MLStatisticDelta.StdDevInAmpere = (float)Math.Round(ADValueToI50A((float)Math.Sqrt(
                        (EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, EADR_PRESSVALUE_SUM_POW2_DELTA)) - Mean2 * Mean2 * PressAnzahlDelta) /
                        PressAnzahlDelta)), 2);

                    #region Total

                    // Reuses the same variables for the total block: count at 264, sum at 274, sum
                    // of squares at 278, min 282 and max 283.
                    PressAnzahlDelta = EKDataTypeConverter.ToUInt24(rawData, EADR_PRESSCOUNTER_TOTAL);

                    Mean2 = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 274)) / (float)PressAnzahlDelta;

                    EK50MLStatisticStruct.EK50MLStatisticTotal.MinCurrentInAmpere = (float)(Math.Round(ADValueToI50A(rawData[EADR_PRESSVALUE_MIN_TOTAL]), 2));
                    EK50MLStatisticStruct.EK50MLStatisticTotal.MeanCurrentInAmpere = (float)(Math.Round(ADValueToI50A(Mean2), 2));
                    EK50MLStatisticStruct.EK50MLStatisticTotal.MaxCurrentInAmpere = (float)(Math.Round(ADValueToI50A(rawData[EADR_PRESSVALUE_MAX_TOTAL]), 2));
                    EK50MLStatisticStruct.EK50MLStatisticTotal.StdDevInAmpere = (float)Math.Round(ADValueToI50A((float)Math.Sqrt(
                        (EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, EADR_PRESSVALUE_SUM_POW2_TOTAL)) - Mean2 * Mean2 * PressAnzahlDelta) /
                        PressAnzahlDelta)), 2);
                    #endregion
                }


                return EK50MLStatisticStruct;

            }
        }

        public void RestoreRawData()
        {
            // Copies in place, so arrays obtained earlier through RawData also see the restored
            // bytes.
            Array.Copy(rawDataOrg, rawData, rawDataOrg.Length);
        }

        public string InfoString
        {
            get
            {
                Encoding ascii = Encoding.ASCII;

                char[] chararray;
                chararray = new char[64];
                ascii.GetChars(rawData, 0, 32, chararray, 0);
                string valu2 = new string(chararray);
                // The first 32 bytes are trimmed of NULs and then of whitespace before the
                // separator is appended.
                string valu1 = valu2.TrimEnd('\0').TrimEnd() + " / ";

                // The second part (31 bytes from 32) is read into the start of the same 64-char
                // array.
                ascii.GetChars(rawData, 32, 31, chararray, 0);
                return (valu1 + (new string(chararray))).TrimEnd();
            }
        }

        public void SetInfoString(string id, string paramname)
        {
            char[] valu = paramname.ToCharArray();
            byte[] t1 = new byte[64];
            // The ID fills bytes 0–29, with its first 30 chars kept and the rest padded with
            // spaces. Bytes 30–31 are spaces, and the name fills 32–63 padded with NULs, e.g. ID
            // "AB" is written as 'A','B' and then 28 spaces.
            for (int i = 0; i < 30; i++)
            {
                if (i < id.Length)
                    t1[i] = (byte)id[i];
                else
                    t1[i] = 0x20;
            }
            t1[30] = 0x20; t1[31] = 0x20;
            for (int i = 32; i < 64; i++)
            {
                if (i - 32 < valu.Length)
                    t1[i] = (byte)valu[i - 32];
                else
                    t1[i] = 0x00;
            }
            Array.Copy(t1, 0, rawData, 0, 64);
        }

        public UInt32 PresampleDelayInSamples()
        {
            // Integer division of the presample delay by the sample period, e.g. 250 ms / 10 ms =
            // 25 samples and 120 / 50 = 2. A sample rate byte of 0 throws DivideByZeroException.
            return EK108Parameter.StandardParameter.PresampleDelayInMs / (UInt32)EK108Parameter.StandardParameter.SampleRateInMs;
        }

        public float ADValueToTemperatur(byte advalue)
        {
            // The temperature and pressure conversions of the shared interface throw on this
            // model, so callers must not route this device through them.
            throw new NotSupportedException();
        }

        public byte TemperaturToADValue(float temperatur)
        {
            throw new NotSupportedException();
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

        public float StromGrenzeUntenInA()
        {
            float temp;
            // Returns the workpiece detection current for P1 or R1 rounded to two decimals, NaN
            // for R5, and 0 for any other type; GeraeteEigenschaften is decoded each time.
            switch (GeraeteEigenschaften.GeraeteTyp)
            {
                case EK108GerateTypen.P1:
                    temp = (float)Math.Round( GeraeteEigenschaften.ParameterP1.WorkpieceDetectionCurrentInA,2);
                    break;
                case EK108GerateTypen.R1:
                    temp = (float)Math.Round(GeraeteEigenschaften.ParameterR1.WorkpieceDetectionCurrentInA, 2);
                    break;
                case EK108GerateTypen.R5:
                    temp = float.NaN;
                    break;
                default:
                    temp = 0f;
                    break;
            }
            return temp;
        }

        public float StromGrenzeObenInA()
        {
            return 0.0f;
        }

        public float StromSicherungInA()
        {
            // Decodes the full parameter set just to read the fuse current, then rounds it to two
            // decimals.
            return (float)Math.Round(EK108Parameter.StandardParameter.FuseInAmpere,2);
        }

        public float ADValueToP20Bar(byte advalue)
        {
            // Both pressure conversions return a constant 0 for every input.
            return 0.0f;
        }

        public float ADValueToP750Bar(byte advalue)
        {
            return 0.0f;
        }

        public EK108ParameterStruct EK108Parameter
        {
            get
            {
                EK108ParameterStruct Parameterkomplett = new EK108ParameterStruct();

                // 32 ID bytes at 80–111 go into a 33-char array. NULs (including the spare last
                // char) are trimmed first and then the spaces the setter pads with.
                char[] chararray = new char[32 + 1];
                Encoding.ASCII.GetChars(rawData, 80, 32, chararray, 0);
                Parameterkomplett.StandardParameter.IDString = new string(chararray);
                Parameterkomplett.StandardParameter.IDString = Parameterkomplett.StandardParameter.IDString.TrimEnd('\0');
                Parameterkomplett.StandardParameter.IDString = Parameterkomplett.StandardParameter.IDString.TrimEnd(' ');

                // Two-byte fuse value on the ×1 scale, e.g. 400 → 21.484 A.
                Parameterkomplett.StandardParameter.FuseInAmpere = ADValueToI50A(EKDataTypeConverter.BigToLittle(BitConverter.ToUInt16(rawData, EADR_FUSE_CURRENT)));
                Parameterkomplett.StandardParameter.FuseCounter = rawData[EADR_FUSE_COUNTER];
                Parameterkomplett.StandardParameter.ComparatorOvercurrent = rawData[EADR_COMPARATOR_OVERCURRENT];
                Parameterkomplett.StandardParameter.SampleRateInMs = rawData[EADR_SAMPLE_DELAY];
                // The stored byte counts tens of milliseconds, so the range is 0–2550 ms.
                Parameterkomplett.StandardParameter.PresampleDelayInMs = (ushort)(rawData[EADR_PRESAMPLE_DELAY] * 10);
                Parameterkomplett.StandardParameter.CurrentMeanValCount = rawData[EADR_NUMBER_MEAN_VAL_CURRENT];
                Parameterkomplett.StandardParameter.MaxDurationCrimp = rawData[EADR_DURATION_CRIMP];
                Parameterkomplett.StandardParameter.MaxDurationOpening = rawData[EADR_DURATION_OPEN];
                return Parameterkomplett;
            }

            set
            {
                // Keeps the first 32 chars of the ID and pads shorter IDs with spaces, which the
                // getter trims away again.
                char[] valu = value.StandardParameter.IDString.ToCharArray(0, value.StandardParameter.IDString.Length);
                for (int i = 0; i < 32; i++)
                {
                    if (i < value.StandardParameter.IDString.Length)
                        rawData[80 + i] = (byte)valu[i];
                    else
                        rawData[80 + i] = 0x20;
                }

                // Encoded with I50AToADValue10Bit so that it matches the ushort read above.
                Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(I50AToADValue10Bit((decimal)value.StandardParameter.FuseInAmpere))), 0, rawData, EADR_FUSE_CURRENT, 2);
                rawData[EADR_FUSE_COUNTER] = value.StandardParameter.FuseCounter;
                rawData[EADR_COMPARATOR_OVERCURRENT] = value.StandardParameter.ComparatorOvercurrent;
                rawData[EADR_SAMPLE_DELAY] = value.StandardParameter.SampleRateInMs;
                // Divides by 10 with truncation, e.g. 125 ms is stored as 12 and read back as 120.
                rawData[EADR_PRESAMPLE_DELAY] = (byte)(value.StandardParameter.PresampleDelayInMs / 10);
                rawData[EADR_NUMBER_MEAN_VAL_CURRENT] = value.StandardParameter.CurrentMeanValCount;
                rawData[EADR_DURATION_CRIMP] = value.StandardParameter.MaxDurationCrimp;
                rawData[EADR_DURATION_OPEN] = value.StandardParameter.MaxDurationOpening;

            }
        }

        public float ADValueToI10A(byte advalue)
        {
            // Same scaling as the byte overload of ADValueToI50A.
            return (float)(0.05371 * advalue * 4d);
        }

        public EK108GeraeteEigenschaften GeraeteEigenschaften
        {
            get
            {
                obdaVo.Model.EKDevices.Interfaces.EK108GeraeteEigenschaften Eigen = new obdaVo.Model.EKDevices.Interfaces.EK108GeraeteEigenschaften();
                // A program byte at or above the number of names in EK108GerateTypen is reported
                // as P1; the stored byte itself is not changed.
                Eigen.GeraeteTyp = (EK108GerateTypen)rawData[EADR_PROGRAM];
                if ((byte)Eigen.GeraeteTyp >= Enum.GetNames(typeof(EK108GerateTypen)).Length)
                {
                    Eigen.GeraeteTyp = EK108GerateTypen.P1;
                }
                #region Motorparameter
                // Akku thresholds convert through ADValueToU; the sample count is taken as is.
                Eigen.AkkuEmptyInVolt = ADValueToU( rawData[EADR_AKKU_EMPTY]);
                Eigen.AkkuStoppInVolt = ADValueToU( rawData[EADR_AKKU_STOPP]);
                Eigen.AkkuSampleStoppInVolt = ADValueToU( rawData[EADR_AKKU_SAMPLESTOPP]);
                Eigen.AkkuSampleStoppCount = rawData[EADR_AKKU_SAMPLESTOPP_SAMPLES];
                Eigen.LEDEinschaltzeitIn100Ms = rawData[EADR_SPOT];
                // Any nonzero byte reads as true, and setters write true as 1.
                Eigen.LEDAbschaltbar = Convert.ToBoolean(rawData[EADR_SPOT_SHUTOFF]);
                #endregion

                Eigen.ParameterP1.S4EmergencySwitchEnabled = Convert.ToBoolean(rawData[EADR_P1_S4]);
                Eigen.ParameterP1.WorkpieceDetectionCurrentInA = ADValueToI50A(rawData[EADR_P1_MINCURRENT_WP]);

                Eigen.ParameterR1.S4EmergencySwitchEnabled = Convert.ToBoolean(rawData[EADR_R1_S4]);
                Eigen.ParameterR1.Holdtime = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt16(rawData, EADR_R1_HOLDTIME));
                // Reads the two-byte factor field and keeps the low 8 bits of the converted value.
                Eigen.ParameterR1.Factor = (byte)EKDataTypeConverter.BigToLittle(BitConverter.ToUInt16(rawData, EADR_R1_FACTOR));

                Eigen.ParameterR1.WorkpieceDetectionCurrentInA = ADValueToI50A(rawData[EADR_R1_MINCURRENT_WP]);
                Eigen.ParameterR1.RunbacktimeIn10Ms = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt16(rawData, EADR_R1_OPENTIME));
                Eigen.ParameterR1.StartHandlingOpenPliers = Convert.ToBoolean(rawData[EADR_R1_S1]);
                Eigen.ParameterR1.WorkpieceDetectionNewStartpoint = Convert.ToBoolean(rawData[EADR_R1_WORKPEACE_DETECTION]);

                Eigen.ParameterR5.S4EmergencySwitchEnabled = Convert.ToBoolean(rawData[EADR_R5_S4]);
                Eigen.ParameterR5.Holdtime = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt16(rawData, EADR_R5_HOLDTIME));
                Eigen.ParameterR5.RunbacktimeIn10Ms = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt16(rawData, EADR_R5_OPENTIME));
                Eigen.ParameterR5.StartHandlingOpenPliers = Convert.ToBoolean(rawData[EADR_R5_S1]);
                Eigen.ParameterR5.WorkpieceDetectionNewStartpoint = Convert.ToBoolean(rawData[EADR_R5_WORKPEACE_DETECTION]);

                return Eigen;
            }
            set
            {
                // Voltages go back through UToADValue; the program byte is written without the
                // range check the getter applies.
                rawData[EADR_AKKU_EMPTY] = UToADValue((decimal)value.AkkuEmptyInVolt);
                rawData[EADR_AKKU_STOPP] = UToADValue((decimal)value.AkkuStoppInVolt);
                rawData[EADR_AKKU_SAMPLESTOPP] = UToADValue((decimal)value.AkkuSampleStoppInVolt);
                rawData[EADR_AKKU_SAMPLESTOPP_SAMPLES] = value.AkkuSampleStoppCount;
                rawData[EADR_SPOT] = (byte)value.LEDEinschaltzeitIn100Ms;
                rawData[EADR_SPOT_SHUTOFF] = Convert.ToByte(value.LEDAbschaltbar);

                rawData[EADR_PROGRAM] = (byte)value.GeraeteTyp;

                rawData[EADR_P1_S4] = Convert.ToByte(value.ParameterP1.S4EmergencySwitchEnabled);
                rawData[EADR_P1_MINCURRENT_WP] = I50AToADValue((decimal)value.ParameterP1.WorkpieceDetectionCurrentInA);

                rawData[EADR_R1_S4] = Convert.ToByte(value.ParameterR1.S4EmergencySwitchEnabled);
                Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(value.ParameterR1.Holdtime)), 0, rawData, EADR_R1_HOLDTIME, 2);
                // Writes only the byte at EADR_R1_FACTOR + 1 of the two-byte factor field; the
                // byte at EADR_R1_FACTOR keeps its value.
                rawData[EADR_R1_FACTOR + 1] = value.ParameterR1.Factor;

                // Workpiece currents are encoded with the ×4 scale that the getter reads with.
                rawData[EADR_R1_MINCURRENT_WP] = I50AToADValue((decimal)value.ParameterR1.WorkpieceDetectionCurrentInA);
                Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(value.ParameterR1.RunbacktimeIn10Ms)), 0, rawData, EADR_R1_OPENTIME, 2);
                rawData[EADR_R1_S1] = Convert.ToByte(value.ParameterR1.StartHandlingOpenPliers);
                rawData[EADR_R1_WORKPEACE_DETECTION] = Convert.ToByte(value.ParameterR1.WorkpieceDetectionNewStartpoint);

                rawData[EADR_R5_S4] = Convert.ToByte(value.ParameterR5.S4EmergencySwitchEnabled);
                Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(value.ParameterR5.Holdtime)), 0, rawData, EADR_R5_HOLDTIME, 2);
                Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(value.ParameterR5.RunbacktimeIn10Ms)), 0, rawData, EADR_R5_OPENTIME, 2);
                rawData[EADR_R5_S1] = Convert.ToByte(value.ParameterR5.StartHandlingOpenPliers);
                rawData[EADR_R5_WORKPEACE_DETECTION] = Convert.ToByte(value.ParameterR5.WorkpieceDetectionNewStartpoint);

            }
        }

        public void StoreParameter(string parametername, ref EKClasses.EKParameterList list, int index)
        {
            // Copies raw bytes without unit conversion, reading the offsets that LoadParameter
            // writes back.
            EKClasses.EK50ML ap = new EKClasses.EK50ML();
            ap.Alias = parametername;

            ap.AkkuEmpty = rawData[EADR_AKKU_EMPTY];
            ap.AkkuStopp = rawData[EADR_AKKU_STOPP];
            ap.AkkuSampleStopp = rawData[EADR_AKKU_SAMPLESTOPP];
            ap.AkkuSampleStoppSamples = rawData[EADR_AKKU_SAMPLESTOPP_SAMPLES];
            ap.Temperature_PCB_Max = rawData[EADR_TEMPERATURE_PCB_MAX];
            ap.Temperature_PCB_Min = rawData[EADR_TEMPERATURE_PCB_MIN];
            ap.Temperature_Akku_Max = rawData[EADR_TEMPERATURE_AKKU_MAX];
            ap.Temperature_Akku_Min = rawData[EADR_TEMPERATURE_AKKU_MIN];
            ap.spotLed = rawData[EADR_SPOT];
            ap.spotLedEnabled = Convert.ToBoolean(rawData[EADR_SPOT_SHUTOFF]);
            ap.SampleDelay = rawData[EADR_SAMPLE_DELAY];
            ap.PresampleDelay = (ushort)(rawData[EADR_PRESAMPLE_DELAY] * 10);
            ap.DurationBreak = rawData[EADR_DURATION_BREAK];
            ap.DurationCrimp = rawData[EADR_DURATION_CRIMP];
            ap.DurationOpen = rawData[EADR_DURATION_OPEN];
            ap.Program = rawData[EADR_PROGRAM];
            ap.NumberOfMeanValCurrent = rawData[EADR_NUMBER_MEAN_VAL_CURRENT];
            // Two-byte fields go through BigToLittle here and again in LoadParameter.
            ap.MotorConst = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt16(rawData, EADR_MOTOR_CONST));
            ap.P1_S4Switch = Convert.ToBoolean(rawData[EADR_P1_S4]);
            ap.P1_WorkpeaceDetection = Convert.ToBoolean(rawData[EADR_P1_WORKPEACE_DETECTION]);
            ap.P1_MinCurrentWorkpeaceDetection = rawData[EADR_P1_MINCURRENT_WP];
            ap.R1_S4Switch = Convert.ToBoolean(rawData[EADR_R1_S4]);
            ap.R1_WorkpeaceDetection = Convert.ToBoolean(rawData[EADR_R1_WORKPEACE_DETECTION]);
            ap.R1_S1Switch = Convert.ToBoolean(rawData[EADR_R1_S1]);
            ap.R1_MinCurrentWorkpeaceDetection = rawData[EADR_R1_MINCURRENT_WP];
            ap.R1_HoldTime = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt16(rawData, EADR_R1_HOLDTIME));
            ap.R1_MinOpenTime = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt16(rawData, EADR_R1_OPENTIME));
            ap.R1_Factor = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt16(rawData, EADR_R1_FACTOR));
            ap.R5_S4Switch = Convert.ToBoolean(rawData[EADR_R5_S4]);
            ap.R5_WorkpeaceDetection = Convert.ToBoolean(rawData[EADR_R5_WORKPEACE_DETECTION]);
            ap.R5_S1Switch = Convert.ToBoolean(rawData[EADR_R5_S1]);
            ap.R5_HoldTime = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt16(rawData, EADR_R5_HOLDTIME));
            ap.R5_MinOpenTime = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt16(rawData, EADR_R5_OPENTIME));
            ap.FuseCurrent = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt16(rawData, EADR_FUSE_CURRENT));
            ap.Border1 = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt16(rawData, EADR_BORDER1));
            ap.CrimpStartCounter = rawData[EADR_CRIMP_START_COUNTER];
            ap.OvercurrentCounter = rawData[EADR_OVERCURRENT_COUNTER];
            ap.FuseCounter = rawData[EADR_FUSE_COUNTER];
            ap.ComparatorOvercurrent = rawData[EADR_COMPARATOR_OVERCURRENT];
            ap.MotorBorderMaxPower = rawData[EADR_MOTOR_BORDER_MAX_POWER];
            ap.MotorIntervalMaxPower = rawData[EADR_MOTOR_INTERVAL_MAX_POWER];
            ap.MotorMeanVoltage = rawData[EADR_MOTOR_MEAN_VOLTAGE];
            ap.Bonus = rawData[EADR_BONUS_LIMIT];
            // 24-bit press limit, read like PressInfo does.
            ap.MaxPress = EKDataTypeConverter.ToUInt24(rawData, EADR_PRESS_LIMIT);

            // An index of -1 appends the record; any other value is passed to the two-argument
            // Add.
            if (index == -1)
                list.Add(ap);
            else
                list.Add(ap, index);
        }

        public obdaVo.Model.EKDevices.Interfaces.EK50MLStatusStruct EK50MLStatus
        {
            get
            {
                obdaVo.Model.EKDevices.Interfaces.EK50MLStatusStruct stat = new EK50MLStatusStruct();
                // Akku voltage rounded to one decimal, e.g. 192 → 12.0 V.
                stat.AkkuStatusInV = (float)(Math.Round(ADValueToU(rawData[EADR_STATUS_AKKUVOLTAGE]), 1));
                stat.AkkuCell1StatusInV = (float)(Math.Round(ADValueAccuCellToU(rawData[EADR_STATUS_AKKUCELL1]), 1));
                stat.AkkuTemperatureInCelsius = ADValueToAkkuTemperature( EKDataTypeConverter.BigToLittle( BitConverter.ToUInt16( rawData, EADR_STATUS_AKKUTEMPERATURE ) ) );
                // The board byte is reinterpreted as signed, e.g. 0xF6 → -10 °C.
                stat.BoardTemperatureInCelsius = (sbyte)rawData[EADR_STATUS_BOARDTEMPERATURE];
                // 24-bit gear energy × 839 / 1,000,000, rounded to three decimals, e.g. 1000 →
                // 0.839.
                stat.MotorGearEnergyStatus = (float)Math.Round(EKDataTypeConverter.ToUInt24(rawData, EADR_STATUS_MOTOR_GEAR_ENERGY) * 839.0f / 1000000.0f, 3);

                return stat;
            }
        }
        private sbyte  ADValueToAkkuTemperature(UInt16 advalue)
        {
            // Inverse of AkkutemperatureToADValue: 10000 gives log(1)=0 and so 1/(1/298) − 273 =
            // 25 °C. The result is cast to sbyte.
            return ( sbyte )(  ( 1.0f / ( ( float )System.Math.Log( advalue / 10000.0 ) / 3435.0f + 1.0f / ( 25.0f + 273.0f ) ) ) - 273.0f );
        }

        private UInt16 AkkutemperatureToADValue(float temperature)
        {
            // 25 °C gives exp(0) × 10000 = 10000. Higher temperatures give smaller values, e.g. 50
            // °C gives about 4100.
            return  (UInt16)( 10000.0 * Math.Exp( 3435.0f * ( 1 / ( temperature + 273.0f ) - ( 1.0f / ( 25.0f + 273.0f ) ) ) ) );
        }

        public void LoadParameter(EKClasses.EK50ML ap)
        {
            // Allocates a fresh 640-byte buffer when none is set; rawDataOrg is not touched, so
            // RestoreRawData still returns to the SetupModel snapshot.
            if (rawData == null)
                rawData = new byte[640];

            // The alias becomes the 32-byte ID at 80–111: the first 32 chars are kept and shorter
            // aliases are padded with spaces.
            char[] valu = ap.Alias.ToCharArray(0, ap.Alias.Length);
            for (int i = 0; i < 32; i++)
            {
                if (i < ap.Alias.Length)
                    rawData[80 + i] = (byte)valu[i];
                else
                    rawData[80 + i] = 0x20;
            }
            rawData[EADR_AKKU_EMPTY] = ap.AkkuEmpty;
            rawData[EADR_AKKU_STOPP] = ap.AkkuStopp;
            rawData[EADR_AKKU_SAMPLESTOPP] = ap.AkkuSampleStopp;
            rawData[EADR_AKKU_SAMPLESTOPP_SAMPLES] = ap.AkkuSampleStoppSamples;

            rawData[EADR_TEMPERATURE_PCB_MAX] = (byte)ap.Temperature_PCB_Max;
            rawData[EADR_TEMPERATURE_PCB_MIN] = (byte)ap.Temperature_PCB_Min;
            rawData[EADR_TEMPERATURE_AKKU_MAX] = (byte)ap.Temperature_Akku_Max;
            rawData[EADR_TEMPERATURE_AKKU_MIN] = (byte)ap.Temperature_Akku_Min;
            rawData[EADR_SPOT] = ap.spotLed;
            rawData[EADR_SPOT_SHUTOFF] = Convert.ToByte(ap.spotLedEnabled);
            rawData[EADR_SAMPLE_DELAY] = (byte)((int)ap.SampleDelay);
            // Presample delay arrives in ms and is stored in tens, truncating as in
            // EK108Parameter.
            rawData[EADR_PRESAMPLE_DELAY] = (byte)(ap.PresampleDelay / 10);
            rawData[EADR_DURATION_BREAK] = ap.DurationBreak;
            rawData[EADR_DURATION_CRIMP] = ap.DurationCrimp;
            rawData[EADR_DURATION_OPEN] = ap.DurationOpen;
            rawData[EADR_PROGRAM] = ap.Program;
            rawData[EADR_NUMBER_MEAN_VAL_CURRENT] = ap.NumberOfMeanValCurrent;

            rawData[EADR_P1_S4] = Convert.ToByte(ap.P1_S4Switch);
            rawData[EADR_P1_WORKPEACE_DETECTION] = Convert.ToByte(ap.P1_WorkpeaceDetection);
            rawData[EADR_P1_MINCURRENT_WP] = ap.P1_MinCurrentWorkpeaceDetection;
            rawData[EADR_R1_S4] = Convert.ToByte(ap.R1_S4Switch);
            rawData[EADR_R1_WORKPEACE_DETECTION] = Convert.ToByte(ap.R1_WorkpeaceDetection);
            rawData[EADR_R1_S1] = Convert.ToByte(ap.R1_S1Switch);
            rawData[EADR_R1_MINCURRENT_WP] = ap.R1_MinCurrentWorkpeaceDetection;
            Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(ap.R1_HoldTime)), 0, rawData, EADR_R1_HOLDTIME, 2);
            Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(ap.R1_MinOpenTime)), 0, rawData, EADR_R1_OPENTIME, 2);
            Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(ap.R1_Factor)), 0, rawData, EADR_R1_FACTOR, 2);
            rawData[EADR_R5_S4] = Convert.ToByte(ap.R5_S4Switch);
            rawData[EADR_R5_WORKPEACE_DETECTION] = Convert.ToByte(ap.R5_WorkpeaceDetection);
            rawData[EADR_R5_S1] = Convert.ToByte(ap.R5_S1Switch);
            Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(ap.R5_HoldTime)), 0, rawData, EADR_R5_HOLDTIME, 2);
            Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(ap.R5_MinOpenTime)), 0, rawData, EADR_R5_OPENTIME, 2);

            // Two-byte fields are written with a two-byte copy of the converted value.
            Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(ap.MotorConst)), 0, rawData, EADR_MOTOR_CONST, 2);
            Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(ap.FuseCurrent)), 0, rawData, EADR_FUSE_CURRENT, 2);
            Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(ap.Border1)), 0, rawData, EADR_BORDER1, 2);
            rawData[EADR_CRIMP_START_COUNTER] = ap.CrimpStartCounter;
            rawData[EADR_OVERCURRENT_COUNTER] = ap.OvercurrentCounter;
            rawData[EADR_FUSE_COUNTER] = ap.FuseCounter;
            rawData[EADR_COMPARATOR_OVERCURRENT] = ap.ComparatorOvercurrent;
            rawData[EADR_MOTOR_BORDER_MAX_POWER] = ap.MotorBorderMaxPower;
            rawData[EADR_MOTOR_INTERVAL_MAX_POWER] = ap.MotorIntervalMaxPower;
            rawData[EADR_MOTOR_MEAN_VOLTAGE] = ap.MotorMeanVoltage;
            rawData[EADR_BONUS_LIMIT] = ap.Bonus;
            // MaxPress uses the three-byte copy from index 1, like the PressInfo setter.
            Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(ap.MaxPress)), 1, rawData, EADR_PRESS_LIMIT, 3);

        }

        #region IModelProjekt Members

        void IModelProjekt.BeginneNeuesProjekt(ProjektParameter ProjektDaten)
        {
            // The active flag sits at 320 and is set before the clearing loop, which starts at
            // 321, so the flag survives the clear.
            rawData[EADR_PRESSCOUNTER_PROJECT_START_TOTAL_VALUE - 1] = 1;   //Neues Projekt aktivieren
            
            //Projektzähler und Meßgrößen löschen.
            for (int i = EADR_PRESSCOUNTER_PROJECT_START_TOTAL_VALUE; i <= 640-1; i++)
            {
                // Clears every project byte from 321 to 639: counters, statistics, dates and
                // strings.
                rawData[i] = 0;
            }
            //aktueller Zählerstand ins Projekt übertragen
                for (int i = 0; i < 3; i++)
                {
                    // Copies the three bytes of the total press counter (264–266) to 321–323, so
                    // the project keeps its starting total.
                    rawData[EADR_PRESSCOUNTER_PROJECT_START_TOTAL_VALUE + i] = rawData[EADR_PRESSCOUNTER_TOTAL + i];
                }

            //Endzeit mit starttzeit vorbelegen
            char[] valu;
            // Start date/time goes to 324–333 and the end date/time to 334–343. Both get the
            // current time, so a running project reports end equal to start.
            valu = DateTime.Now.ToString("ddMMyy").ToCharArray(0, 6);
            for (int i = 0; i < 6; i++)
            {
                rawData[EADR_PRESSCOUNTER_PROJECT_START_TOTAL_VALUE + 3 + i] = (byte)valu[i];
                rawData[EADR_PRESSCOUNTER_PROJECT_START_TOTAL_VALUE + 13 + i] = (byte)valu[i];
            }
            valu = DateTime.Now.ToString("HHmm").ToCharArray(0, 4);
            for (int i = 0; i < 4; i++)
            {
                rawData[EADR_PRESSCOUNTER_PROJECT_START_TOTAL_VALUE + 3 + 6 + i] = (byte)valu[i];
                rawData[EADR_PRESSCOUNTER_PROJECT_START_TOTAL_VALUE + 13 + 6 + i] = (byte)valu[i];
            }
            // Strings are written last because the clearing loop above zeroed their region.
            SaveProjectData(ProjektDaten);
        }
        private void SaveProjectData(ProjektParameter ProjektDaten)
        {
            // Each string is copied through a (byte) cast into fixed fields starting at 384.
            // Projekt, Kunde, Firma and Bearbeiter get 31 bytes each at 32-byte steps, and
            // Bemerkung gets 127 bytes (512–638). Longer text is cut off and shorter text padded
            // with spaces.
            char[] valu = ProjektDaten.Projekt.ToCharArray();
            char[] valu2 = ProjektDaten.Kunde.ToCharArray();
            char[] valu3 = ProjektDaten.Firma.ToCharArray();
            char[] valu4 = ProjektDaten.Bearbeiter.ToCharArray();
            char[] valu5 = ProjektDaten.Bemerkung.ToCharArray();
            for (int i = 0; i < 31; i++)
            {
                if (i < valu.Length)
                    rawData[EADR_PRESSCOUNTER_PROJECT_START_TOTAL_VALUE + 63 + i] = (byte)valu[i];
                else
                    rawData[EADR_PRESSCOUNTER_PROJECT_START_TOTAL_VALUE + 63 + i] = 0x20;
            }
            for (int i = 0; i < 31; i++)
            {
                if (i < valu2.Length)
                    rawData[EADR_PRESSCOUNTER_PROJECT_START_TOTAL_VALUE + 63 + 32 + i] = (byte)valu2[i];
                else
                    rawData[EADR_PRESSCOUNTER_PROJECT_START_TOTAL_VALUE + 63 + 32 + i] = 0x20;
            }
            for (int i = 0; i < 31; i++)
            {
                if (i < valu3.Length)
                    rawData[EADR_PRESSCOUNTER_PROJECT_START_TOTAL_VALUE + 63 + 32 * 2 + i] = (byte)valu3[i];
                else
                    rawData[EADR_PRESSCOUNTER_PROJECT_START_TOTAL_VALUE + 63 + 32 * 2 + i] = 0x20;
            }
            for (int i = 0; i < 31; i++)
            {
                if (i < valu4.Length)
                    rawData[EADR_PRESSCOUNTER_PROJECT_START_TOTAL_VALUE + 63 + 32 * 3 + i] = (byte)valu4[i];
                else
                    rawData[EADR_PRESSCOUNTER_PROJECT_START_TOTAL_VALUE + 63 + 32 * 3 + i] = 0x20;
            }
            for (int i = 0; i < 127; i++)
            {
                if (i < valu5.Length)
                    rawData[EADR_PRESSCOUNTER_PROJECT_START_TOTAL_VALUE + 63 + 32 * 4 + i] = (byte)valu5[i];
                else
                    rawData[EADR_PRESSCOUNTER_PROJECT_START_TOTAL_VALUE + 63 + 32 * 4 + i] = 0x20;
            }
        }
        void IModelProjekt.StoppAktuellesProjekt(ProjektParameter ProjektDaten)
        {
            //Projekt deaktivieren
            rawData[EADR_PRESSCOUNTER_PROJECT_START_TOTAL_VALUE - 1] = 0;



            //Projektendzeitpunkt abwärtskompatibel umspeichern
            char[] valu;
            // Only the end date/time at 334–343 is overwritten; the start date keeps its value.
            valu = DateTime.Now.ToString("ddMMyy").ToCharArray(0, 6);
            for (int i = 0; i < 6; i++)
            {
                rawData[EADR_PRESSCOUNTER_PROJECT_START_TOTAL_VALUE + 13 + i] = (byte)valu[i];
            }
            valu = DateTime.Now.ToString("HHmm").ToCharArray(0, 4);
            for (int i = 0; i < 4; i++)
            {
                rawData[EADR_PRESSCOUNTER_PROJECT_START_TOTAL_VALUE + 13 + 6 + i] = (byte)valu[i];
            }
            // The strings are rewritten from ProjektDaten, so edits made while stopping are
            // stored.
            SaveProjectData(ProjektDaten);
        }

        void IModelProjekt.ProjektzaehlerZuruecksetzen()
        {
            //ERst alles loeschen
            for (int i = EADR_PRESSCOUNTER_PROJECT_START_TOTAL_VALUE - 1; i <= 640-1; i++)
            {
                rawData[i] = 0;
            }


        }

        Projekt IModelProjekt.ProjektDaten
        {
            get
            {
                obdaVo.Model.EKDevices.Interfaces.Projekt Daten = new Projekt();
                // PressInfo is always filled, whatever the firmware version.
                Daten.PressInfo = PressInfo;
                Daten.ProjektOptionVerfuegbar = false;
                // The project option needs firmware 1.18 or later, e.g. 1.17 gives false and 2.0
                // gives true.
                if (FW.Maj > 1 || (FW.Min >= 18 && FW.Maj == 1))
                    Daten.ProjektOptionVerfuegbar = true;
                // The 100-entry array is always allocated but is only filled when the option
                // exists and the project has presses.
                Daten.Last100PressValues = new PressValue[100];
                if (Daten.ProjektOptionVerfuegbar)
                {
                    Daten.aktiv = Convert.ToBoolean(rawData[EADR_PRESSCOUNTER_PROJECT_START_TOTAL_VALUE - 1]);


                    #region Startdatum
                    char[] chararray;
                    Encoding ascii = Encoding.ASCII;
                    String parseString = "";
                    chararray = new char[7];
                    // Same two-part read as the maintenance date: six chars at 324 and four at
                    // 330, with each trailing NUL removed. A parse failure gives DateTime.Now.
                    ascii.GetChars(rawData, EADR_PRESSCOUNTER_PROJECT_START_TOTAL_VALUE + 3, 6, chararray, 0);
                    parseString = new string(chararray);
                    parseString = parseString.Remove(6);

                    chararray = new char[5];
                    ascii.GetChars(rawData, EADR_PRESSCOUNTER_PROJECT_START_TOTAL_VALUE + 9, 4, chararray, 0);
                    parseString = parseString + new string(chararray);
                    parseString = parseString.Remove(10);

                    try
                    {
                        Daten.StartDatum = DateTime.ParseExact(parseString, "ddMMyyHHmm", new CultureInfo("de-DE"));
                    }
                    catch
                    {
                        Daten.StartDatum = DateTime.Now;
                    }

                    chararray = new char[7];
                    // End date from 334 and 340, decoded the same way.
                    ascii.GetChars(rawData, EADR_PRESSCOUNTER_PROJECT_START_TOTAL_VALUE + 13, 6, chararray, 0);
                    parseString = new string(chararray);
                    parseString = parseString.Remove(6);

                    chararray = new char[5];
                    ascii.GetChars(rawData, EADR_PRESSCOUNTER_PROJECT_START_TOTAL_VALUE + 19, 4, chararray, 0);
                    parseString = parseString + new string(chararray);
                    parseString = parseString.Remove(10);

                    try
                    {
                        Daten.EndDatum = DateTime.ParseExact(parseString, "ddMMyyHHmm", new CultureInfo("de-DE"));
                    }
                    catch
                    {
                        Daten.EndDatum = DateTime.Now;
                    }
                    #endregion
                    // Energy at 348, samples at 344 and count at 352 are scaled exactly like the
                    // delta and total blocks in PressInfo.
                    Daten.PressDaten.Energy = (float)(EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 348)) * 8.949711e-09f * EK108Parameter.StandardParameter.SampleRateInMs * 55d);
                    Daten.PressDaten.Energy = (float)Math.Round(Daten.PressDaten.Energy, 3);
                    Daten.PressDaten.Press = EKDataTypeConverter.ToUInt24( rawData, EADR_PRESSCOUNTER_PROJECT );
                    Daten.PressDaten.Samples = EKDataTypeConverter.BigToLittle( BitConverter.ToUInt32( rawData, 344 ) );
                    Daten.PressDaten.WorkingHours = (float)( Daten.PressDaten.Samples * ( EK108Parameter.StandardParameter.SampleRateInMs / 1000.0d / 3600.0d ) );

                    UInt32 PressAnzahlDelta = EKDataTypeConverter.ToUInt24( rawData, EADR_PRESSCOUNTER_PROJECT );

                    // Same mean and standard deviation formula as EK50MLStatistic, but in double,
                    // using the sum at 368 and the sum of squares at 372.
                    double Mean2 = EKDataTypeConverter.BigToLittle( BitConverter.ToUInt32( rawData, 368 ) ) / (double)PressAnzahlDelta;

                    // Min, mean and max are scaled with the same ×4 current conversion as the
                    // other statistics.
                    Daten.DruckStatistik.MinInBar = (float)( Math.Round( ADValueToI50A( rawData[EADR_PRESSVALUE_MIN_PROJECT] ), 2 ) );
                    Daten.DruckStatistik.MeanInBar = (float)( Math.Round( ADValueToI50A( (float)Mean2 ), 2 ) );
                    Daten.DruckStatistik.MaxInBar = (float)( Math.Round( ADValueToI50A( rawData[EADR_PRESSVALUE_MAX_PROJECT] ), 2 ) );
                    Daten.DruckStatistik.StdDeviationInBar = (float)Math.Round( ADValueToI50A( (float)Math.Sqrt(
                        ( EKDataTypeConverter.BigToLittle( BitConverter.ToUInt32( rawData, EADR_PRESSVALUE_SUM_POW2_PROJECT ) ) - Mean2 * Mean2 * PressAnzahlDelta ) /
                        PressAnzahlDelta ) ), 2 );
                    // The total counter saved when the project began, used below to number the
                    // last presses.
                    Daten.PressungenTotalZaehlerstandProjektStart = EKDataTypeConverter.ToUInt24(rawData, EADR_PRESSCOUNTER_PROJECT_START_TOTAL_VALUE);


                    // Failure counts follow the 24-bit project counter: 16 bits at 355, 24 bits at
                    // 357 and 16 bits at 360.
                    Daten.FehlpressungenManuell.CountDelta = EKDataTypeConverter.BigToLittle( BitConverter.ToUInt16( rawData, EADR_PRESSCOUNTER_PROJECT + 3 ) );
                    Daten.FehlpressungenMotor.CountDelta = EKDataTypeConverter.ToUInt24(rawData, EADR_PRESSCOUNTER_PROJECT + 5);
                    Daten.FehlerTyp3.CountDelta = EKDataTypeConverter.BigToLittle( BitConverter.ToUInt16( rawData, EADR_PRESSCOUNTER_PROJECT + 8 ) );


                    #region Strings
                    // Reads back the fixed fields that SaveProjectData wrote; the Trim calls below
                    // remove the space padding.
                    chararray = new char[31];
                    ascii.GetChars(rawData, EADR_PRESSCOUNTER_PROJECT_START_TOTAL_VALUE + 63, 31, chararray, 0);
                    Daten.ProjektDaten.Projekt = new string(chararray);

                    chararray = new char[31];
                    ascii.GetChars(rawData, EADR_PRESSCOUNTER_PROJECT_START_TOTAL_VALUE + 63 + 32, 31, chararray, 0);
                    Daten.ProjektDaten.Kunde = new string(chararray);

                    chararray = new char[31];
                    ascii.GetChars(rawData, EADR_PRESSCOUNTER_PROJECT_START_TOTAL_VALUE + 63 + 32 * 2, 31, chararray, 0);
                    Daten.ProjektDaten.Firma = new string(chararray);

                    chararray = new char[31];
                    ascii.GetChars(rawData, EADR_PRESSCOUNTER_PROJECT_START_TOTAL_VALUE + 63 + 32 * 3, 31, chararray, 0);
                    Daten.ProjektDaten.Bearbeiter = new string(chararray);

                    chararray = new char[127];
                    ascii.GetChars(rawData, EADR_PRESSCOUNTER_PROJECT_START_TOTAL_VALUE + 63 + 32 * 4, 127, chararray, 0);
                    Daten.ProjektDaten.Bemerkung = new string(chararray);

                    Daten.ProjektDaten.Bearbeiter = Daten.ProjektDaten.Bearbeiter.Trim();
                    Daten.ProjektDaten.Bemerkung = Daten.ProjektDaten.Bemerkung.Trim();
                    Daten.ProjektDaten.Firma = Daten.ProjektDaten.Firma.Trim();
                    Daten.ProjektDaten.Kunde = Daten.ProjektDaten.Kunde.Trim();
                    Daten.ProjektDaten.Projekt = Daten.ProjektDaten.Projekt.Trim();
                    #endregion

                    // Byte 640 indexes the newest entry of a 100-entry ring stored at 641–740.
                    // These reads go past offset 639, so they need a buffer loaded through
                    // SetupModel that is longer than the 640 bytes the constructor allocates.
                    UInt32 SampOffset = rawData[640];
                    for (UInt32 i = 0; i < 100; i++)
                    {
                        // Fills at most as many entries as the project has presses, e.g. 3 presses
                        // fill entries 0–2 and leave the other 97 at their defaults.
                        if (i < EKDataTypeConverter.ToUInt24( rawData, EADR_PRESSCOUNTER_PROJECT ))
                        {
                            // Entry i counts backward from the current total, start total +
                            // project presses − i.
                            Daten.Last100PressValues[i].CountTotal = Daten.PressungenTotalZaehlerstandProjektStart + Daten.PressDaten.Press - i;
                            try
                            {
                                // The ring is walked newest first, e.g. an offset of 5 reads bytes
                                // 645, 644 and so on. Bytes 0x00 and 0xFF are reported as -1
                                // instead of a current.
                                Daten.Last100PressValues[i].PressureInBar = (float)Math.Round(ADValueToI50A(rawData[641 + SampOffset - 1]), 2);
                                if (rawData[641 + SampOffset - 1] == 0xFF || rawData[641 + SampOffset - 1] == 0x00)
                                {
                                    Daten.Last100PressValues[i].PressureInBar = -1;
                                }
                                // After offset 1 (byte 641) the walk wraps to 100, byte 740.
                                if (SampOffset>1)
                                    SampOffset--;
                                else
                                    SampOffset = 100;
                            }
                            catch
                            {
                                // A read outside the buffer marks the entry as -2.
                                Daten.Last100PressValues[i].PressureInBar = -2;
                            }
                        }
                    }

                }
                return Daten;
            }
            set
            {
                ;
            }
        }
        #endregion
    }
}
