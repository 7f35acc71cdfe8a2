/*
 * Presents a raw EK15 device buffer of at least 128 bytes as typed values: each property decodes
 * its fields from fixed byte offsets on get and encodes them back into the same array on set.
 * SetupModel normally supplies that array and keeps a private copy of it for RestoreRawData.
 * LoadParameter creates a blank 128-byte buffer when none is set. Every other member reads or
 * writes this one shared array, so setters that rewrite a whole struct also re-encode fields they
 * did not change. Settings move between the buffer and an EKParameterList through StoreParameter
 * and LoadParameter, and several interface members return fixed zero or empty values for this
 * model.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Globalization;
using obdaVo.Model.EKDevices.Interfaces;
using System.Windows.Forms;
using EKClasses;

namespace obdaVo.Model.EKDevices
{
    /// <summary>
    /// Implements the general device interface and the EK15-specific one over the same byte buffer.
    /// </summary>
    class ModelEK15 : IEKDeviceModel, IModelEK15
    {
        /// <summary>
        /// Working buffer. SetupModel stores the caller's array itself, so writes made through the
        /// setters are visible to whoever holds that array and through RawData().
        /// </summary>
        private byte[] rawData;
        /// <summary>
        /// Snapshot copied once in SetupModel. RestoreRawData copies it back over rawData in place.
        /// </summary>
        private byte[] rawDataOrg;
        public Interfaces.DeviceType GeraeteTyp
        {
            get { return Interfaces.DeviceType.EK15; }
        }


        public Info GeraeteInfo
        {
            get
            {
                // The serial number is the trimmed ID text at bytes 32..63. The date comes from
                // the maintenance fields, so a stored date that does not parse yields the current
                // time.
                return new Info 
                    { 
                        Seriennummer = this.PressingSettings.IDString , 
                        Wartungsdatum = this.HerstellWartungsZeit.MaintDate 
                    };
            }
            set
            {
                // Read-modify-write: every field of PressingSettings is written back, not just the
                // ID. The class bytes and MaxPressings are therefore re-encoded from their decoded
                // values, and NUL padding of the ID becomes 0x20 padding. IDs longer than 32 chars
                // are cut to 32.
                PressingsStruct ps = this.PressingSettings;
                ps.IDString = value.Seriennummer;
                this.PressingSettings = ps;
            }
        }

        #region IModelEK15 Members



        public PressInfoStruct PressInfo
        {
            get
            {
                // Only the press counts and MaxPress come from the buffer; Energy, Samples,
                // WorkingHours and Bonus are always zero for this model. Delta press is the stored
                // counter at 64, while total press is the sum of the five class totals at 88..107.
                PressInfoStruct info = new PressInfoStruct();
                info.pressDataDelta.Energy = 0.0f;
                info.pressDataDelta.Press = PressungsZaehler.Delta.Gesamt;
                info.pressDataDelta.Samples = 0;
                info.pressDataDelta.WorkingHours = 0f;
                info.pressDataTotal.Energy = 0.0f;
                info.pressDataTotal.Press = PressungsZaehler.Total.Gesamt;
                info.pressDataTotal.Samples = 0;
                info.pressDataTotal.WorkingHours = 0.0f;
                info.pressDataMaintanceValues.Bonus = 0;
                info.pressDataMaintanceValues.MaxPress = this.PressingSettings.MaxPressings;
                return info;
            }
            set
            {
                // Only MaxPress is taken from the value and the rest of the struct is ignored.
                // PressingSettings is rewritten as a whole, so the other settings round-trip
                // through their decoded form.
                PressingsStruct ps = this.PressingSettings;
                ps.MaxPressings = value.pressDataMaintanceValues.MaxPress;
                this.PressingSettings = ps;
            }
        }

        public Firmware FW
        {
            get 
            {
                Firmware fw;
                fw.Maj = 0;
                // Byte 126 is reported as the minor number; major and build are always zero.
                fw.Min = rawData[126];
                fw.Build = 0;
                return fw;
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

                // One extra slot in each char array leaves a trailing '\0' in the new string.
                // Remove(6) and Remove(10) cut it off, so s holds exactly the six date digits
                // followed by the four time digits.
                c = new char[7];
                enc.GetChars(rawData, 16, 6, c, 0);
                s = new string(c);
                s = s.Remove(6);
                
                c = new char[5];
                enc.GetChars(rawData, 23, 4, c, 0);
                s += new string(c);
                s = s.Remove(10);    


                // Bytes 16..21 hold ddMMyy and bytes 23..26 hold HHmm as ASCII digits. Any parse
                // failure, such as blank or non-digit bytes, yields the current time instead of an
                // exception.
                try
                {
                    pmd.MaintDate = DateTime.ParseExact(s, "ddMMyyHHmm", new CultureInfo("de-DE"));
                }
                catch
                {
                    pmd.MaintDate = System.DateTime.Now;
                }

                // ProdDate is not read from the buffer for this model and is always the current
                // time.
                pmd.ProdDate = System.DateTime.Now;
                return pmd;
            }
            set
            {
                // Writes the same layout the getter reads. Byte 22, between the date and time
                // digits, is left untouched; XPressInfo reads it as the low byte of the serial
                // number.
                char[] ca = value.MaintDate.ToString("ddMMyy").ToCharArray(0, 6);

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
        /// Keeps data by reference and takes a full copy as the restore point; a null array throws
        /// at data.Length.
        /// </summary>
        public void SetupModel(byte[] data)
        {
            this.rawData = data;
            rawDataOrg = new byte[data.Length];
            Array.Copy(this.rawData, rawDataOrg, this.rawData.Length);
        }

        /// <summary>
        /// Returns the live buffer, not a copy, so changes made by the caller affect this model.
        /// </summary>
        public byte[] RawData()
        {
            return this.rawData;
        }

        /// <summary>
        /// Undoes every change made since SetupModel by copying the snapshot over the live array.
        /// This needs SetupModel to have run, because rawDataOrg is only set there.
        /// </summary>
        public void RestoreRawData()
        {
            Array.Copy(this.rawDataOrg, this.rawData, this.rawDataOrg.Length);
        }

        public float ADValueToI50A(byte advalue)
        {
            throw new NotImplementedException();
        }

        public float ADValueToI10A(byte advalue)
        {
            throw new NotImplementedException();
        }

        public float ADValueToU(byte advalue)
        {
            throw new NotImplementedException();
        }

        public byte UToADValue(decimal u)
        {
            throw new NotImplementedException();
        }

        public byte I50AToADValue(decimal i50A)
        {
            throw new NotImplementedException();
        }

        public float ADValueToTemperatur(byte advalue)
        {
            throw new NotImplementedException();
        }

        public byte TemperaturToADValue(float temperatur)
        {
            throw new NotImplementedException();
        }

        public PressingsStruct PressingSettings
        {
            get
            {
                PressingsStruct ps;
                ps.IDString = "";
                ps.Class1 = 0;
                ps.Class2 = 0;
                ps.Class3 = 0;
                ps.Class4 = 0;
                ps.MaxPressings = 0;

                // The 33rd char stays '\0', and the first TrimEnd removes it along with any NUL
                // padding. The later trims strip the blank padding written by the setter and
                // LoadParameter.
                char[] ca = new char[33];
                System.Text.Encoding.ASCII.GetChars(rawData, 32, 32, ca, 0);
                ps.IDString = new string(ca);
                ps.IDString = ps.IDString.TrimEnd((char)0);

                ps.IDString = ps.IDString.TrimEnd();
                ps.IDString = ps.IDString.TrimEnd(' ');
                // Class bytes 9..12 are stored in tenths: byte 25 decodes to 2.5, so the range is
                // 0.0 to 25.5.
                ps.Class1 = Convert.ToSingle(rawData[9] * 0.1);
                ps.Class2 = Convert.ToSingle(rawData[10] * 0.1);
                ps.Class3 = Convert.ToSingle(rawData[11] * 0.1);
                ps.Class4 = Convert.ToSingle(rawData[12] * 0.1);
                // MaxPressings is the 32-bit field at bytes 5..8, passed through
                // EKDataTypeConverter.BigToLittle. The setter applies the same conversion before
                // writing, so reading and writing stay symmetric.
                ps.MaxPressings = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 5));
                return ps;
            }
            set
            {
                // Inverse of the getter: 2.5 / 0.1 rounds to 25. Byte 13 is not part of this
                // struct and keeps its value.
                rawData[9] = (byte)Math.Round(value.Class1 / 0.1);
                rawData[10] = (byte)Math.Round(value.Class2 / 0.1);
                rawData[11] = (byte)Math.Round(value.Class3 / 0.1);
                rawData[12] = (byte)Math.Round(value.Class4 / 0.1);
                Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(value.MaxPressings)), 0, rawData, 5, 4);

                char[] ca = value.IDString.ToCharArray(0, value.IDString.Length);

                // The ID always fills all 32 bytes at 32..63, padded with 0x20. Only the first 32
                // characters are kept, and each char is narrowed to one byte.
                for (int i = 0; i < 32; i++)
                {
                    if (i < value.IDString.Length)
                    {
                        rawData[32 + i] = (byte)ca[i];
                    }
                    else
                    {
                        rawData[32 + i] = 0x20;
                    }
                }
            }
        }


        public AkkuWerteStruct AkkuWerte
        {
            get
            {
                AkkuWerteStruct aws = new AkkuWerteStruct();
                aws.NominalInVolt = 0.0f;
                aws.Level1InVolt = 0.0f;
                aws.Level2InVolt = 0.0f;

                // Each count is 0.0888 V (0.0222 * 4): byte 100 reads as 8.88 V, so the range is 0
                // to about 22.64 V.
                aws.NominalInVolt = Convert.ToSingle(rawData[1] * 0.0222 * 4);
                aws.Level1InVolt = Convert.ToSingle(rawData[2] * 0.0222 * 4);
                aws.Level2InVolt = Convert.ToSingle(rawData[3] * 0.0222 * 4);
                return aws;
            }
            set
            {

                // Divides by the same 0.0888 and rounds, so 8.88 V stores back as 100.
                rawData[1] = (byte)Math.Round(value.NominalInVolt / 0.0888);
                rawData[2] = (byte)Math.Round(value.Level1InVolt / 0.0888);
                rawData[3] = (byte)Math.Round(value.Level2InVolt / 0.0888);
            }
        }


        public PressungenStruct PressungsZaehler
        {
            get 
            {
                PressungenStruct pps;
                pps.Delta.Gesamt = 0;
                pps.Delta.Class1 = 0;
                pps.Delta.Class2 = 0;
                pps.Delta.Class3 = 0;
                pps.Delta.Class4 = 0;
                pps.Delta.Class5 = 0;

                pps.Total.Class1 = 0;
                pps.Total.Class2 = 0;
                pps.Total.Class3 = 0;
                pps.Total.Class4 = 0;
                pps.Total.Class5 = 0;
                pps.Total.Gesamt = 0;

                // All counters are 32-bit fields decoded with BigToLittle: delta total at 64,
                // delta classes 1-5 at 68..84, and total classes 1-5 at 88..104.
                pps.Delta.Gesamt = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 64));
                pps.Delta.Class1 = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 68));
                pps.Delta.Class2 = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 72));
                pps.Delta.Class3 = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 76));
                pps.Delta.Class4 = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 80));
                pps.Delta.Class5 = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 84));

                pps.Total.Class1 = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 88));
                pps.Total.Class2 = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 92));
                pps.Total.Class3 = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 96));
                pps.Total.Class4 = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 100));
                pps.Total.Class5 = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 104));

                // The total has no stored field of its own; it is the sum of the five class
                // totals, so clearing those bytes clears it too.
                pps.Total.Gesamt = pps.Total.Class1 + pps.Total.Class2 + pps.Total.Class3 + pps.Total.Class4 + pps.Total.Class5;

                return pps;    
            }
        }


        /// <summary>
        /// Delta clears bytes 64..87, the delta total and the five delta classes. Any other value
        /// clears 64..107, which also covers the five total class counters. MaxPressings at 5..8 is
        /// kept in both cases.
        /// </summary>
        public void ResetPressungsZaehler(DeltaTotal delto)
        {
            if (delto == DeltaTotal.Delta)
            {
                for (int i = 64; i < 88; i++)
                {
                    rawData[i] = 0;
                }
            }
            else
            {
                for (int i = 64; i < 108; i++)
                {
                    rawData[i] = 0;
                }
            }
        }


        public void LoadParameter(EK15 ek15)
        {
            // Allows loading without SetupModel by creating a zeroed 128-byte buffer. rawDataOrg
            // is not created here, so there is no restore point until SetupModel runs.
            if (rawData == null)
            {
                rawData = new byte[128];
            }

            rawData[1] = ek15.Akkunenn;
            rawData[2] = ek15.Akkumin1;
            rawData[3] = ek15.Akkumin2;
            // Time1..Time4 land in the class bytes that PressingSettings reads in tenths. Time5
            // goes to byte 13, which no getter here reads.
            rawData[9] = ek15.Time1;
            rawData[10] = ek15.Time2;
            rawData[11] = ek15.Time3;
            rawData[12] = ek15.Time4;
            rawData[13] = ek15.Time5;

            // The alias becomes the device ID at bytes 32..63, with the same blank padding and
            // 32-char cut as the PressingSettings setter.
            char[] ca = ek15.Alias.ToCharArray(0, ek15.Alias.Length);
            for (int i = 0; i < 32; i++)
            {
                if (i < ek15.Alias.Length)
                {
                    rawData[32 + i] = (byte)ca[i];
                }
                else
                {
                    rawData[32 + i] = 0x20;
                }
            }

            Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(ek15.Pressmax)), 0, rawData, 5, 4);
        }


        public void StoreParameter(string parametername, ref EKParameterList list, int index)
        {
            // Builds a list entry from the current buffer. The alias comes from parametername, not
            // from the ID in the buffer, and Time5 is always stored as 0xFF instead of byte 13.
            EK15 ek15 = new EK15();
            ek15.Time1 = rawData[9];
            ek15.Time2 = rawData[10];
            ek15.Time3 = rawData[11];
            ek15.Time4 = rawData[12];
            ek15.Time5 = 0xFF;
            ek15.Alias = parametername;
            ek15.Akkunenn = rawData[1];
            ek15.Akkumin1 = rawData[2];
            ek15.Akkumin2 = rawData[3];
            ek15.Pressmax = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 5));

            // An index of -1 appends; any other value is passed to the indexed Add overload.
            if (index == -1)
                list.Add(ek15);
            else
                list.Add(ek15, index);
        }

        /// <summary>
        /// For this model InfoString is always empty and SetInfoString does nothing.
        /// </summary>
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


        /// <summary>
        /// The pressure, current and sample-delay queries below return constant zero for this
        /// model.
        /// </summary>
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
            return 0;
        }

        public float StromGrenzeUntenInA()
        {
            return 0.0f;
        }

        public float StromGrenzeObenInA()
        {
            return 0.0f;
        }

        public float StromSicherungInA()
        {
            return 0.0f;
        }

        public float ADValueToP20Bar(byte advalue)
        {
            return 0.0f;
        }

        public float ADValueToP750Bar(byte advalue)
        {
            return 0.0f;
        }

        public Views.Interfaces.XPressInfoStruct XPressInfo
        {
            get
            {
                Views.Interfaces.XPressInfoStruct xpiS;
                // Bytes 28..31 become the board number. The fifth array slot stays '\0', so the
                // string is five chars long and ends in a NUL.
                char[] ca = new char[5];
                System.Text.Encoding.ASCII.GetChars(rawData, 28, 4, ca, 0);

                xpiS.BoardNummer = new string(ca);
                xpiS.DatumUndUhrzeit = this.HerstellWartungsZeit.MaintDate;
              
                // A zero at byte 110 means no PG1 text. Otherwise byte 110 is shown as two hex
                // digits, and the serial is byte 22 plus 256 times byte 27: bytes 0x1A, 52 and 1
                // give "V1A,SNr.:0308".
                if (rawData[110] != 0)
                {
                    xpiS.PG1 = string.Format("V{0,2:X2},SNr.:", rawData[110]);
                    xpiS.PG1 += string.Format("{0:D4}", rawData[22] + (rawData[27] * 256));
                }

                else
                {
                    xpiS.PG1 = "";
                }

                // Byte 0 is shown as two uppercase hex digits, so 15 gives "0F".
                xpiS.XPressVersion = string.Format("{0,2:X2}", rawData[0]);

                return xpiS;
            }
            set
            {
                throw new NotImplementedException();
            }
        }
        #endregion



    }
}
