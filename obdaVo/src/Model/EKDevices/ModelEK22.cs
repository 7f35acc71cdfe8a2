/*
 * Presents a raw EK22 device buffer of at least 128 bytes as engineering values. Currents,
 * voltages and temperatures are stored as 0..255 AD counts scaled against full-scale values,
 * counters as 32-bit fields, and the maintenance date and device ID as ASCII. Every property
 * decodes from and encodes into the one array kept by SetupModel, which also keeps a copy for
 * RestoreRawData. Several conversions depend on other bytes of the same buffer, such as the sample
 * rate at 34..35, the scale bytes 1 to 3 and the device type at 117, so those must be set before
 * values derived from them are read or written. StoreParameter and LoadParameter move the stored
 * settings to and from an EKParameterList.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Globalization;
using obdaVo.Model.EKDevices.Interfaces;
using EKClasses;
using System.Windows;

namespace obdaVo.Model.EKDevices
{
    class ModelEK22 : IEKDeviceModel 
    {
        /// <summary>
        /// Live buffer shared with the caller of SetupModel; every property reads and writes it
        /// directly.
        /// </summary>
        private byte[] rawData;
        /// <summary>
        /// Copy taken in SetupModel and written back by RestoreRawData.
        /// </summary>
        private byte[] rawDataOrg;

        #region IEKDeviceModel Members

        public Interfaces.DeviceType GeraeteTyp
        {
            get { return Interfaces.DeviceType.EK22; }
        }


        public Info GeraeteInfo
        {
            get 
            {
                // Reads the ID through EK22Parameter, which decodes the whole parameter block. The
                // maintenance date becomes the current time when the stored digits do not parse.
                return new Info { Seriennummer = this.EK22Parameter.IDString, Wartungsdatum = this.HerstellWartungsZeit.MaintDate};
            }
            set 
            {
                // Only the 32 ID bytes at 48 are written, padded with blanks as in the parameter
                // setter. All other fields stay as they are in the buffer.
                for (int i = 0; i < 32; i++)
                    rawData[48 + i] = (byte)(i < value.Seriennummer.Length ? value.Seriennummer[i] : ' ');
            }
        }


        public Views.Interfaces.XPressInfoStruct XPressInfo
        {
            get
            {
                Views.Interfaces.XPressInfoStruct xpiS;
                // Same layout as in ModelEK15: bytes 28..31 form a five-char board number ending
                // in '\0', PG1 is built from byte 110 and the serial in bytes 22 and 27, and the
                // version comes from byte 0.
                char[] ca = new char[5];
                System.Text.Encoding.ASCII.GetChars(rawData, 28, 4, ca, 0);

                xpiS.BoardNummer = new string(ca);
                xpiS.DatumUndUhrzeit = this.HerstellWartungsZeit.MaintDate;
              
                if (rawData[110] != 0)
                {
                    xpiS.PG1 = string.Format("V{0,2:X2},SNr.:", rawData[110]);
                    xpiS.PG1 += string.Format("{0:D4}", rawData[22] + (rawData[27] * 256));
                }

                else
                {
                    xpiS.PG1 = "";
                }

                xpiS.XPressVersion = string.Format("{0,2:X2}", rawData[0]);

                return xpiS;
            }
            set
            {
                throw new NotImplementedException();
            }
        }


        public PressInfoStruct PressInfo
        {
            get
            {

                PressInfoStruct info = new PressInfoStruct ();
                // Energy is the 32-bit counter at 92 (delta) or 104 (total), multiplied by
                // 1.9172113E-008, the sample rate in ms and scale byte 1, then rounded to three
                // decimals. For example, 1,000,000 counts at 10 ms with byte 1 = 50 give 9.586.
                info.pressDataDelta.Energy = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 92)) * 1.9172113E-008f * this.EK22Parameter.SampleRateInMs * rawData[1];
                info.pressDataDelta.Energy = (float)Math.Round(info.pressDataDelta.Energy, 3);
                info.pressDataDelta.Press = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 84));
                info.pressDataDelta.Samples = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 88));
                // Working hours follow from the sample count and the sample period: 360000 samples
                // at 10 ms are 3600 s, which is 1.0 h. They are not stored, so the setter has
                // nothing to write for them.
                info.pressDataDelta.WorkingHours = Convert.ToSingle(info.pressDataDelta.Samples * (this.EK22Parameter.SampleRateInMs / 1000.00 / 3600));
                info.pressDataTotal.Energy = Convert.ToSingle(EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 104)) * 1.9172113E-008f * this.EK22Parameter.SampleRateInMs * rawData[1]);
                info.pressDataTotal.Energy = (float)Math.Round(info.pressDataTotal.Energy, 3);
                info.pressDataTotal.Press = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 96));
                info.pressDataTotal.Samples = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 100));
                info.pressDataTotal.WorkingHours = Convert.ToSingle(info.pressDataTotal.Samples * (this.EK22Parameter.SampleRateInMs / 1000.00 / 3600));
                // Bonus is byte 41, and the maintenance limit MaxPress is the 32-bit field at 80.
                info.pressDataMaintanceValues.Bonus = rawData[41];
                info.pressDataMaintanceValues.MaxPress = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 80));

                return info;
            }
            set
            {
                // Energy is turned back into counts with the same factors and truncated by the
                // uint cast. This uses the sample rate and byte 1 currently in the buffer, so
                // those must already hold their intended values.
                value.pressDataDelta.Energy = value.pressDataDelta.Energy / 1.9172113E-008f / this.EK22Parameter.SampleRateInMs / rawData[1];
                value.pressDataTotal.Energy = value.pressDataTotal.Energy / 1.9172113E-008f / this.EK22Parameter.SampleRateInMs / rawData[1]; 

                Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle((uint)value.pressDataDelta.Energy)), 0, rawData, 92, 4);
                Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(value.pressDataDelta.Press)), 0, rawData, 84, 4);
                Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(value.pressDataDelta.Samples)), 0, rawData, 88, 4);
                Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle((uint)value.pressDataTotal.Energy)), 0, rawData, 104, 4);
                Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(value.pressDataTotal.Press)), 0, rawData, 96, 4);
                Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(value.pressDataTotal.Samples)), 0, rawData, 100, 4);

                rawData[41] = value.pressDataMaintanceValues.Bonus;
                Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(value.pressDataMaintanceValues.MaxPress)), 0, rawData, 80, 4);
            }
        }

        public Firmware FW
        {
            get
            {
                // Byte 126 is exposed as the major number here, whereas ModelEK15 exposes the same
                // byte as the minor number.
                return new Firmware { Maj = rawData[126], Min = 0 };
            }
        }

        public ProdMaintDate HerstellWartungsZeit
        {
            get
            {
                ProdMaintDate pmd = new ProdMaintDate();

                System.Text.Encoding enc = System.Text.Encoding.ASCII;
                char[] c;
                string s = "";

                // Same decoding as in ModelEK15: the extra char slot leaves a '\0' that Remove
                // cuts off, giving ddMMyyHHmm from bytes 16..21 and 23..26.
                c = new char[7];
                enc.GetChars(rawData, 16, 6, c, 0);
                s = new string(c);
                s = s.Remove(6);

                c = new char[5];
                enc.GetChars(rawData, 23, 4, c, 0);
                s += new string(c);
                s = s.Remove(10);

                // A parse failure yields the current time. ProdDate is never filled here and keeps
                // its default value.
                try
                {
                    pmd.MaintDate = DateTime.ParseExact(s, "ddMMyyHHmm", new CultureInfo("de-DE"));
                }
                catch 
                {
                    pmd.MaintDate = System.DateTime.Now;
                }
                return pmd;
            }
            set
            {
                // Writes only the date and time digits; byte 22, which lies between them, is left
                // as it is.
                string s = value.MaintDate.ToString("ddMMyy");
                char[] ca = s.ToCharArray(0, 6 );
                for (int i = 0; i < 6; i++)
                {
                    rawData[16 + i] = (byte)ca[i];
                }

                ca = value.MaintDate.ToString("HHmm").ToCharArray(0, 4);

                for (int i = 0; i < 4; i++)
                {
                    rawData[23 + i] = (byte)ca[i];
                }
            }
        }

        
        /// <summary>
        /// Holds data by reference and snapshots it for RestoreRawData; a null array throws at
        /// data.Length.
        /// </summary>
        public void SetupModel(byte[] data)
        {
            this.rawData = data;
            this.rawDataOrg = new byte[data.Length];
            Array.Copy(this.rawData, this.rawDataOrg, this.rawData.Length);

        }

        /// <summary>
        /// Returns the live array, not a copy.
        /// </summary>
        public byte[] RawData()
        {
            return this.rawData;
        }

        /// <summary>
        /// Copies the SetupModel snapshot back in place, so SetupModel must have run first.
        /// </summary>
        public void RestoreRawData()
        {
            Array.Copy(this.rawDataOrg, this.rawData, this.rawDataOrg.Length);
        }

        public float ADValueToI50A(byte advalue)
        {
            // 50 A full scale over 255 counts: 255 reads as 50.0 A and 51 as 10.0 A.
            return 0.19607845f * advalue;
        }
       
        public float ADValueToI10A(byte advalue)
        {
            // 10 A full scale: 255 reads as 10.0 A.
            return 0.039215688f * advalue;
           
        }

        public float ADValueToU(byte advalue)
        {
            // 18 V full scale: 255 reads as 18.0 V and 128 as about 9.04 V.
            return advalue * 18.0F * 0.003921569f;
        }

        public byte UToADValue(decimal u)
        {
            // Inverse of ADValueToU: 9 V gives 9 * 255 / 18 = 127.5, which Math.Round rounds to
            // the even value 128.
            return (byte)Math.Round((float)u / 0.003921568627451 / 18);
        }

        public byte I50AToADValue(decimal i50A)
        {
            // Inverse of ADValueToI50A: 10 A gives 51.
            return (byte)Math.Round((float)i50A / 0.003921568627451 / 50);
        }

        public byte I10AToADValue(decimal i10A)
        {
            // Inverse of ADValueToI10A; used for the current borders of device type 1 and for the
            // calibration bytes.
            return (byte)Math.Round((float)i10A / 0.003921568627451 / 10);
        }

        public float ADValueToTemperatur(byte advalue)
        {
            decimal d;
            // Higher counts mean lower temperatures: 34 gives (95 - 34) / 0.615 = 99.19, rounded
            // to 99.2. Counts above 95 give negative values.
            d = Math.Round((decimal)((95.0f - advalue) / 0.615f), 1);
            return Convert.ToSingle(d);
        }

        public byte TemperaturToADValue(float temperatur)
        {
            // Inverse of ADValueToTemperatur: 99.2 gives 95 - 61.008 = 33.99, which rounds to 34.
            return (byte)Math.Round((double)95.0F - (temperatur * 0.615));
        }

        public Views.Interfaces.TemperaturValues TemperaturWerte
        {
            get
            {
                Views.Interfaces.TemperaturValues temper = new Views.Interfaces.TemperaturValues();
                // Min, max, hysteresis and peak are single temperature bytes. The off counter is a
                // 16-bit value with its high byte at 123.
                temper.MinInCelsius = ADValueToTemperatur(rawData[119]);
                temper.MaxInCelsius = ADValueToTemperatur(rawData[120]);
                temper.HystereseInCelsiusMax = ADValueToTemperatur(rawData[122]);
                temper.OffCounterMax = (short)(rawData[123] * 256 + rawData[124]);
                temper.PeakInCelsiusMax = ADValueToTemperatur(rawData[125]);
                return temper;
            }
            set
            {
                // Only min, max and hysteresis are written; the off counter and peak keep their
                // values. Byte 121 is carried only by StoreParameter and LoadParameter.
                rawData[119] = this.TemperaturToADValue(value.MinInCelsius);
                rawData[120] = this.TemperaturToADValue(value.MaxInCelsius);
                rawData[122] = this.TemperaturToADValue(value.HystereseInCelsiusMax);
            }
        }

        public EK22AkkuWerteStruct AkkuWerte
        {
            get
            {
                // Byte 1 is the current full scale and byte 2 the voltage full scale. For example,
                // byte 5 = 204 with Imax 50 gives 204 / 255 * 50 = 40.0 A. Results are rounded to
                // one decimal.
                byte Imax = rawData[1];
                byte Un = rawData[2];
                EK22AkkuWerteStruct aws = new EK22AkkuWerteStruct();
                aws.ImaxInAmpere = (float)Math.Round(rawData[5] * 0.003921569f * Imax,1);
                aws.IminInAmpere = (float)Math.Round(rawData[4] * 0.003921568627451 * Imax,1);
                aws.UminInVolt = (float)Math.Round(rawData[6] * 0.003921569f * Un,1);

                // The status values at bytes 7 and 8 are read here but never written by the
                // setter.
                aws.IStatusInAmpere = (float)Math.Round(rawData[7] * 0.003921569f * Imax,1);
                aws.UStatusInAmpere = (float)Math.Round(rawData[8] * 0.003921569f * Un,1);
                return aws;
            }
            set
            {
                // The setter scales by a fixed 50 A and 18 V rather than by bytes 1 and 2, so it
                // inverts the getter only when those bytes hold 50 and 18.
                byte Imax = 50;
                byte Un = 18;
                rawData[5] = (byte)Math.Round(value.ImaxInAmpere / 0.003921569f / Imax);
                rawData[4] = (byte)Math.Round(value.IminInAmpere / 0.003921568627451 / Imax);
                rawData[6] = (byte)Math.Round(value.UminInVolt / 0.003921569f / Un);

            }
        }


        public EK22ParameterStruct EK22Parameter
        {
            get
            {
                EK22ParameterStruct e;
                e.IDString = "";
                e.FuseInAmpere = 0.0f;
                e.FuseCounter = 0;
                e.GeraeteType = 0;
                e.CurrentBorder1 = 0.0f;
                e.CurrentBorder2 = 0.0f;
                e.SampleRateInMs = 0.0f;
                e.PresampleDelayInMs = 0;
                e.ZeroValCounter = 0;
                e.LowValCounter = 0;
                e.PressLimit = false;
                e.IdleOffset = 0;
                e.IdleShut = false;
                e.CalibMax = 0.0f;
                e.CalibMin = 0.0f;
                e.SpannungAkkuInV = 0.0f;

                // The 32 ID bytes are at 48..79; the spare slot's '\0' and any NUL or blank
                // padding are trimmed.
                char[] ca = new char[33];
                System.Text.Encoding.ASCII.GetChars(rawData, 48, 32, ca, 0);
                e.IDString = new string(ca);
                e.IDString = e.IDString.TrimEnd((char)0);
                e.IDString = e.IDString.TrimEnd(' ');

                // The fuse current always uses the 50 A scale, unlike StromSicherungInA, which
                // scales by byte 1.
                e.FuseInAmpere = ADValueToI50A(rawData[9]);
                e.FuseCounter = Convert.ToByte(rawData[10]);
                e.GeraeteType = rawData[117];

                // Device type 1 selects the 10 A scale for both current borders; any other value
                // selects the 50 A scale.
                if (e.GeraeteType == 1)          //Plus
                {
                    e.CurrentBorder1 = ADValueToI10A(rawData[32]);
                    e.CurrentBorder2 = ADValueToI10A(rawData[33]);
                }
                else
                {
                    e.CurrentBorder1 = ADValueToI50A(rawData[32]);
                    e.CurrentBorder2 = ADValueToI50A(rawData[33]);
                }

                // Whole milliseconds are in byte 34 and tenths in byte 35: 12 and 5 give 12.5 ms.
                e.SampleRateInMs = (float)(rawData[34] + rawData[35] / 10.0);
                // 16-bit values are stored high byte first: 1 and 44 give 300.
                e.PresampleDelayInMs = (short)(rawData[36] * 256 + rawData[37]);
                e.ZeroValCounter = rawData[38];
                e.LowValCounter = (short)(rawData[39] * 256 + rawData[40]);
                // Any nonzero byte reads as true.
                e.PressLimit = Convert.ToBoolean(rawData[42]);
                e.IdleOffset = rawData[44];
                e.IdleShut = Convert.ToBoolean(rawData[43]);
                e.CalibMax = Convert.ToSingle(ADValueToI10A(rawData[45]));
                e.CalibMin = Convert.ToSingle(ADValueToI10A(rawData[46]));

                return e;
            }
            set
            {
                // High byte first, so 300 becomes 1 and 44.
                rawData[36] = (byte)( value.PresampleDelayInMs / 256 );
                rawData[37] = (byte)( value.PresampleDelayInMs % 256 );
                rawData[39] = (byte)( value.LowValCounter / 256 );
                rawData[40] = (byte)( value.LowValCounter % 256 );

                // The border scale is chosen from the device type already in the buffer; the new
                // GeraeteType is stored at byte 117 only further down.
                if (rawData[117] == 1)              //Plus
                {
                    rawData[32] = I10AToADValue(Convert.ToDecimal(value.CurrentBorder1));
                    rawData[33] = I10AToADValue(Convert.ToDecimal(value.CurrentBorder2));
                }
                else
                {
                    rawData[32] = I50AToADValue(Convert.ToDecimal(value.CurrentBorder1));
                    rawData[33] = I50AToADValue(Convert.ToDecimal(value.CurrentBorder2));
                }

                rawData[9] = I50AToADValue(Convert.ToDecimal(value.FuseInAmpere));
                rawData[10] = value.FuseCounter;
                // The whole milliseconds go to byte 34 by truncation and the tenths to byte 35:
                // 12.5 becomes 12, and 125 % 10 gives 5.
                rawData[34] = (byte)( value.SampleRateInMs * 10 / 10 );
                rawData[35] = (byte)( value.SampleRateInMs * 10 % 10 );
                rawData[38] = value.ZeroValCounter;
                rawData[42] = Convert.ToByte(value.PressLimit);
                rawData[43] = Convert.ToByte(value.IdleShut);
                // Calibration values use the 10 A scale, matching the getter.
                rawData[45] = I10AToADValue(Convert.ToDecimal(value.CalibMax));
                rawData[46] = I10AToADValue(Convert.ToDecimal(value.CalibMin));
                rawData[44] = value.IdleOffset;
                rawData[117] = value.GeraeteType;

                // Same 32-byte ID layout at 48..79 as in GeraeteInfo and LoadParameter.
                char[] ca = value.IDString.ToCharArray(0, value.IDString.Length);

                for (int i = 0; i < 32; i++)
                {
                    if (i < value.IDString.Length)
                    {
                        rawData[48 + i] = (byte)ca[i];
                    }
                    else
                    {
                        rawData[48 + i] = 0x20;
                    }
                }
            }
        }


        /// <summary>
        /// Total clears 84..107, which holds both the delta and the total press, sample and energy
        /// counters; Delta clears only 84..95. MaxPress at 80 and Bonus are kept, and any other
        /// value changes nothing.
        /// </summary>
        public void ResetPressungsZaehler(DeltaTotal delta_total)
        {
            if (delta_total == DeltaTotal.Total)
            {
                for (int i = 84; i < 108; i++)
                {
                    rawData[i] = 0;
                }
            }

            if (delta_total == DeltaTotal.Delta)
            {
                for (int i = 84; i < 96; i++)
                {
                    rawData[i] = 0;
                }
            }
        }


       
        public string InfoString
        {
            get
            {
                return "";
            }
        }


        public void SetInfoString(string id, string paramname)
        {
        }


        public float DruckGrenzeUntenInBar()
        {
            return 0.0f;
        }

        public float DruckGrenzeObenInBar()
        {
            return 0.0f;
        }

        public float DruckMindestpressdruckInBar()
        {
            return 0.0f;
        }

        public UInt32 PresampleDelayInSamples()
        {
            // Truncates the ratio: 300 ms at 12.5 ms per sample gives 24 samples.
            return (UInt32)(this.EK22Parameter.PresampleDelayInMs / this.EK22Parameter.SampleRateInMs);
        }

        public float StromGrenzeUntenInA()
        {
            float ret = 0f;
            // Device type 1 scales the border bytes by byte 3 and other types by byte 1. For
            // example, border 51 with byte 1 = 50 gives 51 / 255 * 50 = 10.0 A.
            if (rawData[117] == 1)
            {
                ret = 0.003921569f * rawData[32] * rawData[3];
            }
            else
            {
                ret = 0.003921569f * rawData[32] * rawData[1];
            }
            return ret;
        }

        public float StromGrenzeObenInA()
        {
            float ret = 0f;
            if (rawData[117] == 1)
            {
                ret = 0.003921569f * rawData[33] * rawData[3];
            }
            else
            {
                ret = 0.003921569f * rawData[33] * rawData[1];
            }
            return ret;
        }

        public float StromSicherungInA()
        {
            // Fuse byte 9 is scaled by byte 1, so with byte 1 = 50 it equals
            // EK22Parameter.FuseInAmpere.
            return 0.003921569f * rawData[9] * rawData[1];
        }

        public float ADValueToP20Bar(byte advalue)
        {
            return 0.0f;
        }

        public float ADValueToP750Bar(byte advalue)
        {
            return 0.0f;
        }

        public void StoreParameter(string parametername, ref EKParameterList list, int index)
        {
            // Builds a list entry from the buffer. The scale fields are stored as a fixed 50, 10
            // and 18 rather than read from bytes 1, 3 and 2, and the counters and status bytes 7
            // and 8 are not part of the entry.
            EK22 ek22 = new EK22();

            ek22.Alias = parametername;
            ek22.Iref = 50;
            ek22.Iref2 = 10;
            ek22.Uref = 18;
            ek22.Device = rawData[117];
            ek22.Akkumin = rawData[4];
            ek22.Akkumax = rawData[5];
            ek22.Akkuvoltage = rawData[6];
            ek22.Fuse = rawData[9];
            ek22.Fusecount = rawData[10];
            ek22.Iborder = rawData[32];
            ek22.Iborder2 = rawData[33];
            // The sample rate is kept in tenths of a millisecond: bytes 12 and 5 give 125, which
            // LoadParameter splits back with / 10 and % 10.
            ek22.Sampledelay = (short)(rawData[34] * 10 + rawData[35]); 
            ek22.Presample = (short)((rawData[36] * 256) + rawData[37]);
            ek22.Zerogap = rawData[38];
            ek22.Lowgap = (short)((rawData[39] * 256) + rawData[40]);
            ek22.Bonus = rawData[41];
            ek22.Presslimit = rawData[42];
            ek22.Idleshut = rawData[43];
            ek22.Idleoffset = rawData[44];
            ek22.Calibmax = rawData[45];
            ek22.Calibmin = rawData[46];
            ek22.Tempmin = rawData[119];
            ek22.Tempmax = rawData[120];
            ek22.Tempdelta = rawData[121];
            ek22.Tempmax2 = rawData[122];
            ek22.Pressmax = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 80));

            // An index of -1 appends; any other value goes to the indexed Add overload.
            if (index == -1)
                list.Add(ek22);
            else
                list.Add(ek22, index);
            
        }


        public void LoadParameter(EK22 ek22)
        {
            // Creates a zeroed 128-byte buffer when SetupModel has not run; no restore copy is
            // made here.
            if (rawData == null)
            {
                rawData = new byte[128];
            }

            // The scale bytes 1 to 3 come from the entry, so after loading an entry made by
            // StoreParameter they hold 50, 10 and 18.
            rawData[1] = ek22.Iref;
            rawData[3] = ek22.Iref2;
            rawData[2] = ek22.Uref;
            rawData[117] = ek22.Device;
            rawData[4] = ek22.Akkumin;
            rawData[5] = ek22.Akkumax;
            rawData[6] = ek22.Akkuvoltage;
            rawData[9] = ek22.Fuse;
            rawData[10] = ek22.Fusecount;
            rawData[32] = ek22.Iborder;
            rawData[33] = ek22.Iborder2;
            // Sampledelay is in tenths: 125 becomes 12 and 5.
            rawData[34] = (byte)( ek22.Sampledelay / 10 );
            rawData[35] = (byte)( ek22.Sampledelay % 10 );
            rawData[36] = (byte)( ek22.Presample / 256 );
            rawData[37] = (byte)( ek22.Presample % 256 );
            rawData[38] = ek22.Zerogap;
            rawData[39] = (byte)( ek22.Lowgap / 256 );
            rawData[40] = (byte)( ek22.Lowgap % 256 ); 
            rawData[41] = ek22.Bonus;
            rawData[42] = ek22.Presslimit;
            rawData[43] = ek22.Idleshut;
            rawData[44] = ek22.Idleoffset;
            rawData[45] = ek22.Calibmax;
            rawData[46] = ek22.Calibmin;
            rawData[117] = ek22.Device;
            rawData[119] = ek22.Tempmin;
            rawData[120] = ek22.Tempmax;
            rawData[121] = ek22.Tempdelta;
            rawData[122] = ek22.Tempmax2;

            // The alias becomes the device ID at 48..79, cut to 32 chars and padded with blanks.
            char[] ca = ek22.Alias.ToCharArray(0, ek22.Alias.Length);
            for (int i = 0; i < 32; i++)
            {
                if (i < ek22.Alias.Length)
                {
                    rawData[48 + i] = (byte)ca[i];
                }
                else
                {
                    rawData[48 + i] = 0x20;
                }
            }

            // Pressmax goes to the 32-bit MaxPress field at 80, using the same conversion
            // PressInfo reads it with.
            Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(ek22.Pressmax)), 0, rawData, 80, 4);
        }





        #endregion
    }
}
