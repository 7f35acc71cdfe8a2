/*
 * Wraps a fixed-layout byte image of a battery pump's memory and converts between it and typed
 * values: device parameters, press counters, pressure statistics, temperatures, dates, an info
 * text and a project area. Every property getter decodes straight from rawData on each call, and
 * every setter or reset writes straight back into it, so the buffer and its backup are the only
 * state. SetupModel has to run first to load an image and take the backup that RestoreRawData
 * copies back. LoadParameter and StoreParameter move the parameter bytes to and from a database
 * record without unit conversion. Most multi-byte fields are big-endian, and the AD helpers near
 * the end turn counts into bar, ampere, volt and degrees and back.
 */
using System;
using System.Collections.Generic;
using System.Text;
using obdaVo.Model.EKDevices.Interfaces;
using System.Globalization;
using obdaVo.View.Interfaces;
using obdaVo.Views.Interfaces;

namespace obdaVo.Model.EKDevices
{
    /// <summary>
    /// Diese Klasse bietet alle Model-Operationen für die Akkupumpe.
    /// Hier werden ALLE Berechnungen durchgeführt und von der gesamten Software genutzt.
    /// </summary>
    class ModelAkkupumpe : IEKDeviceDrucksensor, IEKDeviceModel, IModelAkkupumpe, IModelProjekt
    {
        /// <summary>
        /// Working image that every getter, setter and reset reads or writes. SetupModel replaces
        /// it with the caller's array itself, so changes made here show up in that array and
        /// through RawData().
        /// </summary>
        private byte[] rawData; // raw data -> Hauptspeicher im ModelAkkupumpe
        /// <summary>
        /// Copy taken in SetupModel. Only RestoreRawData reads it, and nothing in this class writes
        /// into it afterwards.
        /// </summary>
        private byte[] rawDataOrg; // raw data -> Sicherungskopie

        /// <summary>
        /// Both buffers start as 640 zero bytes, which is enough for the project name that ends at
        /// 638. Until SetupModel runs, getters decode zeros, so dates fall back to DateTime.Now and
        /// pressures clamp to 0.
        /// </summary>
        public ModelAkkupumpe()
        {
            rawData = new byte[640]; // Länge alter Packages ohne Projektarchiv ist 384, mit neuem Projektarchv ist sie 640 Byte
            rawDataOrg = new byte[640];
        }

        #region IModelAkkupumpe Members

        /// <summary>
        /// Each of these small getters builds the whole Parameter object through AkkupumpeParameter
        /// and picks one field, so every call decodes the full parameter block. Here that is byte 9
        /// at 50/188 A per count, so 188 gives 50 A.
        /// </summary>
        public float StromSicherungInA()
        {
            return AkkupumpeParameter.StandardParameter.FuseInAmpere;
        }

        /// <summary>
        /// Only program 1 limits are returned. They are 10-bit counts at 274, 276 and 272, already
        /// converted and rounded to whole bar by AkkupumpeParameter.
        /// </summary>
        public float DruckGrenzeUntenInBar()
        {
            return AkkupumpeParameter.Program1.PressureLimits.P1;
        }

        public float DruckGrenzeObenInBar()
        {
            return AkkupumpeParameter.Program1.PressureLimits.P2;
        }

        /// <summary>
        /// PMax comes from 272, the first of program 1's three 16-bit limit fields.
        /// </summary>
        public float DruckMindestpressdruckInBar()
        {
            return AkkupumpeParameter.Program1.PressureLimits.PMax;
        }

        /// <summary>
        /// Gibt den Wert des unteren Grenzstromes (Geber 0 bis 6)
        /// </summary>
        /// <returns></returns>
        public float StromGrenzeUntenInA()
        {
            // Constant 0.0f; the buffer is not consulted for either current limit.
            return 0.0f;
        }

        /// <summary>
        /// Gibt den Wert des oberen Grenzstromes (Geber 0 bis 6)
        /// </summary>
        /// <returns></returns>
        public float StromGrenzeObenInA()
        {
            return 0.0f;
        }

        /// <summary>
        /// Integer division of the presample delay in ms by the sample interval in ms. For example,
        /// 500 ms at 10 ms gives 50 samples, and 505 ms also gives 50. A sample interval byte of 0
        /// makes the division throw DivideByZeroException.
        /// </summary>
        public uint PresampleDelayInSamples()
        {
            return (uint)AkkupumpeParameter.StandardParameter.PresampleDelayInMs / AkkupumpeParameter.StandardParameter.SampleRateInMs;
        }

        /// <summary>
        /// Diese Funktion speichert die rawdata ab, die zur weiteren Bearbeitung in Klasse iEKModel dienen.
        /// Ausserdem wird der Model in einem folgenden Schritt gesichert, die ursprünglichen Daten können via
        /// via der Funktion RestoreRawData wieder rückgesichert werden.
        /// </summary>
        /// <param name="data">Die rawdata (steht später im properties rawdat)</param>
        public void SetupModel(byte[] data)
        {
            // The array is kept by reference and its length is not checked. The parameter and
            // statistic getters index up to 304, the info text up to 382 and the project members
            // up to 638.
            rawData = data;

            //Rohdaten sichern
            rawDataOrg = new byte[data.Length];
            // The backup is a separate copy of the same length, so later edits to rawData leave it
            // unchanged until the next SetupModel.
            Array.Copy(rawData, rawDataOrg, rawData.Length);
        }
        #endregion

        /// <summary>
        /// Liefert die rawdata zurück
        /// </summary>
        public byte[] RawData()
        {
            // Returns the live buffer, so callers see all pending edits and can alter them.
            return rawData;
        }

        #region IEKDeviceDrucksensor Members

        /// <summary>
        /// Stellt den rawdata-Puffer wieder her, der mit der Funktion SetupModel gesichert wurde.
        /// </summary>
        public void RestoreRawData()
        {
            // Copies the backup over the current buffer in place instead of swapping references,
            // so the array handed to SetupModel gets its original bytes back too.
            Array.Copy(rawDataOrg, rawData, rawDataOrg.Length);
        }

        /// <summary>
        /// Ermittelt die Firmware-Version
        /// </summary>
        public Firmware FW
        {
            get
            {
                // Major version at 247, minor at 248. ProjektDaten uses both to decide whether the
                // project area is present.
                Firmware fw = new Firmware();
                fw.Maj = rawData[247];
                fw.Min = rawData[248];
                return fw;
            }
        }

        /// <summary>
        /// Ermittelt die Akkuspannungen: HauptAkku und ResAkku
        /// </summary>
        public Views.Interfaces.AkkuSpannungenStruct Akkuspannungen
        {
            get
            {
                Views.Interfaces.AkkuSpannungenStruct akku = new Views.Interfaces.AkkuSpannungenStruct();

                // Both voltages are one byte each, divided by 8.279 per volt and rounded to one
                // decimal: 100 gives 12.08, then 12.1 V. The main battery is at 8, the reserve
                // battery at 261.
                akku.HauptAkkuInV = (float)Math.Round(ADValueToU(rawData[8]), 1);
                akku.ResAkkuInV = (float)Math.Round(ADValueToU(rawData[261]), 1);

                return akku;
            }
        }

        /// <summary>
        /// Holt die Temperaturueberwachungsparameter und liefert sie zurueck
        /// </summary>
        public TemperaturValues TemperaturWerte
        {
            get
            {
                TemperaturValues tempval = new TemperaturValues();

                // A higher byte means a lower temperature: 121 gives (144.6 − 121) / 0.9318 =
                // 25.3, rounded to 25 degrees.
                tempval.MinInCelsius = ADValueToTemperatur(rawData[119]);   //Unterer Grenzwert
                tempval.MaxInCelsius = ADValueToTemperatur(rawData[120]);   //Oberer Grenzwert
                tempval.HystereseInCelsiusMax = ADValueToTemperatur(rawData[122]);   //Hysteresewert für Abschaltung

                ////Die folgenden Werte kann das Frontend im Gegensatz zum Hostsystem nicht zuruech schreiben!!!
                tempval.OffCounterMax = (short)((rawData[123] * 256) + rawData[124]);   //Nachlaufzeit nach Abschaltung
                tempval.PeakInCelsiusMax = ADValueToTemperatur(rawData[125]);   //Heisseste Temperatur seit Messung

                return tempval;
            }
            set
            {
                // Only the three thresholds are written. Each rounds to a whole AD step, so 25
                // degrees becomes 121 and reads back as 25.
                rawData[119] = TemperaturToADValue(value.MinInCelsius);
                rawData[120] = TemperaturToADValue(value.MaxInCelsius);
                rawData[122] = TemperaturToADValue(value.HystereseInCelsiusMax);
            }
        }
        /// <summary>
        /// Ermittelt die aktuellen Druckstatistiken des Drucksensors
        /// </summary>
        public PressureVal PressureValues
        {
            get
            {
                // The argument 5 matches the five-entry loops below.
                PressureVal pressval = new PressureVal(5);

                try
                {
                    //Wir brauchen komplexe casts, bitte IMMER alle Datentypen gemaess Package-Format beibehalten

                    //Statistiken
                    // Every field in the image is big-endian. Single bytes are shifted together by
                    // hand, and 32-bit values go through BitConverter (host order) and then
                    // BigToLittle.
                    uint fails = (uint)((rawData[153] << 8) + rawData[154]);
                    // The delta press count is 24 bits: bytes 153/154 give the low 16 and byte 239
                    // the top 8. For example, 0x01, 0x02, 0x03 at 239, 153, 154 give 65536 + 515 =
                    // 66051.
                    fails += (uint)rawData[239] << 16;
                    // Mean AD value is the 32-bit sum at 149..152 divided by the count. A count of
                    // 0 gives Infinity or NaN, which the double converter maps to 0 bar. Example:
                    // sum 12500 over 100 presses gives 125, then 3.7688 × 100 = 376.9 bar.
                    double medltemp = ((double)EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 149))) / fails;
                    // Minimum and maximum are single AD bytes at 155 and 157, so they use the byte
                    // overload of the converter.
                    pressval.PressureValuesStatisticDelta.MinInBar = ADValueToP750Bar(rawData[155]);
                    pressval.PressureValuesStatisticDelta.MeanInBar = ADValueToP750Bar(medltemp);
                    pressval.PressureValuesStatisticDelta.MaxInBar = ADValueToP750Bar(rawData[157]);
                    // Population standard deviation from the sum of squares at 160..163: sqrt((Σx²
                    // − mean²·n)/n). It is scaled without the 25-count offset, since a spread has
                    // no zero point. For n = 4, sum 400 and Σx² 40100 this gives sqrt(25) = 5
                    // counts, which is 18.8 bar.
                    pressval.PressureValuesStatisticDelta.StdDeviationInBar = ADValueToP750Bar(Math.Sqrt(((EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 160))) - (medltemp * medltemp * fails)) / fails), false);

                    // Total statistics use the same scheme in a later block: count at 228/229 with
                    // high byte 238, sum at 224, min 230, max 232, sum of squares 233.
                    fails = (uint)((rawData[228] << 8) + rawData[229]);
                    fails += (uint)rawData[238] << 16;
                    medltemp = ((double)EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 224))) / fails;
                    pressval.PressureValuesStatisticTotal.MinInBar = ADValueToP750Bar(rawData[230]);
                    pressval.PressureValuesStatisticTotal.MeanInBar = ADValueToP750Bar(medltemp);
                    pressval.PressureValuesStatisticTotal.MaxInBar = ADValueToP750Bar(rawData[232]);
                    pressval.PressureValuesStatisticTotal.StdDeviationInBar = ADValueToP750Bar(Math.Sqrt(((EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 233))) - (medltemp * medltemp * fails)) / fails), false);

                    //Fehlpressungsstatistiken Manuell
                    pressval.FailPressDataManually.CountDelta = (uint)((rawData[172] << 8) + rawData[173]);
                    // Manual delta count is at 172/173 and total at 174/175, both 16-bit
                    // big-endian.
                    pressval.FailPressDataManually.CountTotal = (uint)((rawData[174] << 8) + rawData[175]);
                    for (int i = 0; i < 5; i++)
                    {
                        // Each of the five manual slots has a 24-bit count: a top byte at 144+i
                        // and a 16-bit pair at 192+2i. Slot 2, for example, uses 146, 196 and 197,
                        // and its pressure byte is 204.
                        pressval.FailPressDataManually.failPressValues[i].CountTotal = (uint)((rawData[144 + i] << 16) + (rawData[192 + i * 2] << 8) + rawData[193 + i * 2]);
                        pressval.FailPressDataManually.failPressValues[i].PressureInBar = 0.0f;
                        // A pressure byte of 0 leaves the slot at 0.0 bar; any other byte goes
                        // through the offset converter.
                        if (rawData[202 + i] > 0)
                        {
                            pressval.FailPressDataManually.failPressValues[i].PressureInBar = ADValueToP750Bar(rawData[202 + i]);
                        }
                    }

                    //Fehlpressungsstatistik Motor
                    pressval.FailPressDataMotor.CountDelta = (uint)((rawData[168] << 8) + rawData[169]);
                    // Motor counters use their own offsets: delta at 168/169, total at 170/171.
                    pressval.FailPressDataMotor.CountTotal = (uint)((rawData[170] << 8) + rawData[171]);
                    for (int i = 0; i < 5; i++)
                    {
                        // Motor slot i combines top byte 219+i with 176+2i and 177+2i, and takes
                        // its pressure from 186+i. Slot 2 thus uses 221, 180, 181 and 188.
                        pressval.FailPressDataMotor.failPressValues[i].CountTotal = (uint)((rawData[219 + i] << 16) + (rawData[176 + i * 2] << 8) + rawData[177 + i * 2]);
                        pressval.FailPressDataMotor.failPressValues[i].PressureInBar = 0.0f;
                        if (rawData[186 + i] > 0)
                        {
                            pressval.FailPressDataMotor.failPressValues[i].PressureInBar = (ADValueToP750Bar(rawData[186 + i]));
                        }
                    }
                    /* Die letzten fünf Pressungswerte auslesen */
                    for (uint i = 0; i < 5; i++)
                        if (rawData[240 + i] > 0)
                        {
                            // Entry i is the i-th newest pressure byte, at 240+i. Its press number
                            // is not stored per entry; it is the big-endian total press counter at
                            // 96 minus i. A zero byte sets both fields to 0.
                            pressval.Last5PressValues[i].PressureInBar = ADValueToP750Bar(rawData[240 + i]);
                            pressval.Last5PressValues[i].CountTotal = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 96)) - i;
                        }
                        else
                        {
                            pressval.Last5PressValues[i].CountTotal = 0;
                            pressval.Last5PressValues[i].PressureInBar = 0;
                        }
                }
                catch
                {
                    // Any exception while decoding, such as a buffer shorter than 245 bytes,
                    // discards the partly filled result. A PressureVal from the parameterless
                    // constructor is returned instead.
                    pressval = new PressureVal();
                }
                return pressval;
            }
            set
            {
                //Nicht in Anwendung, read only.
            }
        }

        /// <summary>
        /// Holt die Grenzparameter von der Akkupumpe zurueck und liefert sie zurueck
        /// </summary>
        public Parameter AkkupumpeParameter
        {
            get
            {
                Parameter param = new Parameter();

                // Holds 33 chars for 32 bytes, so the last char stays '\0' and the first TrimEnd
                // removes it. The second TrimEnd drops the blank padding that the setters write.
                char[] name = new char[33];
                Encoding.ASCII.GetChars(rawData, 48, 32, name, 0);

                param.StandardParameter.FuseInAmpere = ADValueToI50A(rawData[9]);
                param.StandardParameter.FuseCounter = rawData[10];
                param.StandardParameter.IDString = new String(name);
                param.StandardParameter.IDString = param.StandardParameter.IDString.TrimEnd(new char[1] { '\0' });
                param.StandardParameter.IDString = param.StandardParameter.IDString.TrimEnd(new char[1] { ' ' }); // also trim blanks - correct display in form
                // 16-bit counters are big-endian pairs at 39/40 and 36/37, so 0x01, 0xF4 gives
                // 500.
                param.StandardParameter.LowValCounter = (short)((rawData[39] << 8) + rawData[40]);
                param.StandardParameter.PresampleDelayInMs = (short)((rawData[36] << 8) + rawData[37]);
                // Sample interval in ms at 34. PressInfo, ProjektDaten and PresampleDelayInSamples
                // all read it through this property.
                param.StandardParameter.SampleRateInMs = rawData[34];
                param.StandardParameter.ZeroValCounter = rawData[38];
                param.StandardParameter.AnzahlMaxAufeinanderfolgendeFehlpressungen = rawData[131];
                param.StandardParameter.SpotLEDZeitIn100Ms = rawData[14];
                param.StandardParameter.SpotLEDAbschaltung = rawData[212];
                param.StandardParameter.VentilDelay = rawData[211];
                param.StandardParameter.StartLogo = rawData[262];
                param.StandardParameter.BarPsi = rawData[256];
                param.StandardParameter.MotorOnDelay = rawData[263];

                // Each program keeps PMax, P1 and P2 as consecutive 16-bit big-endian 10-bit
                // counts: program 1 at 272, 2 at 278, 3 at 284. They are converted and rounded to
                // whole bar, so 500 gives 375.9 and then 376.
                param.Program1.PressureLimits.PMax = (ushort)Math.Round(ADValueToP750Bar10Bit(EKDataTypeConverter.BigToLittle(BitConverter.ToUInt16(rawData, 272))));
                param.Program1.PressureLimits.P1 = (ushort)Math.Round(ADValueToP750Bar10Bit(EKDataTypeConverter.BigToLittle(BitConverter.ToUInt16(rawData, 274))));
                param.Program1.PressureLimits.P2 = (ushort)Math.Round(ADValueToP750Bar10Bit(EKDataTypeConverter.BigToLittle(BitConverter.ToUInt16(rawData, 276))));
                param.Program1.MaxRunbackTime = rawData[210];
                param.Program1.MinRunbackTime = rawData[15];
                param.Program1.Abschaltautomatik = rawData[165];
                param.Program1.AbschaltautomatikWiedereinschaltzeit = rawData[166];
                // This shutdown pressure is an 8-bit AD byte and uses the 25-count offset scale,
                // unlike the 10-bit limits.
                param.Program1.AbschaltautomatikDruckInBar = ADValueToP750Bar(rawData[164]);

                // Each program's mean-value pressure is another 16-bit 10-bit field, followed by
                // its sample count byte: 293/295, 296/298 and 299/301.
                param.Program1.MittelwertsParameter.Pressure = (ushort)Math.Round(ADValueToP750Bar10Bit(EKDataTypeConverter.BigToLittle(BitConverter.ToUInt16(rawData, 293))));
                param.Program1.MittelwertsParameter.MeanValCount = rawData[295];

                param.Program2.PressureLimits.PMax = (ushort)Math.Round(ADValueToP750Bar10Bit(EKDataTypeConverter.BigToLittle(BitConverter.ToUInt16(rawData, 278))));
                param.Program2.PressureLimits.P1 = (ushort)Math.Round(ADValueToP750Bar10Bit(EKDataTypeConverter.BigToLittle(BitConverter.ToUInt16(rawData, 280))));
                param.Program2.PressureLimits.P2 = (ushort)Math.Round(ADValueToP750Bar10Bit(EKDataTypeConverter.BigToLittle(BitConverter.ToUInt16(rawData, 282))));

                param.Program2.MittelwertsParameter.Pressure = (ushort)Math.Round(ADValueToP750Bar10Bit(EKDataTypeConverter.BigToLittle(BitConverter.ToUInt16(rawData, 296))));
                param.Program2.MittelwertsParameter.MeanValCount = rawData[298];

                param.Program3.PressureLimits.PMax = (ushort)Math.Round(ADValueToP750Bar10Bit(EKDataTypeConverter.BigToLittle(BitConverter.ToUInt16(rawData, 284))));
                param.Program3.PressureLimits.P1 = (ushort)Math.Round(ADValueToP750Bar10Bit(EKDataTypeConverter.BigToLittle(BitConverter.ToUInt16(rawData, 286))));
                param.Program3.PressureLimits.P2 = (ushort)Math.Round(ADValueToP750Bar10Bit(EKDataTypeConverter.BigToLittle(BitConverter.ToUInt16(rawData, 288))));
                param.Program3.AnzahlDruckunterschreitungen = rawData[290];

                param.Program3.MittelwertsParameter.Pressure = (ushort)Math.Round(ADValueToP750Bar10Bit(EKDataTypeConverter.BigToLittle(BitConverter.ToUInt16(rawData, 299))));
                param.Program3.MittelwertsParameter.MeanValCount = rawData[301];

                // Parameter Akkuspannungen
                param.AkkuSpannungen.Akkuspannung_Grenze_1_4 = ADValueToU(rawData[257]);
                // The battery thresholds at 257..260 use the same volt scale as Akkuspannungen but
                // are not rounded here.
                param.AkkuSpannungen.Akkuspannung_Grenze_2_4 = ADValueToU(rawData[258]);
                param.AkkuSpannungen.Akkuspannung_Grenze_3_4 = ADValueToU(rawData[259]);
                param.AkkuSpannungen.Akkuspannung_Grenze_4_4 = ADValueToU(rawData[260]);
                param.AkkuSpannungen.AkkuSampleStoppCounter = rawData[213];
                param.AkkuSpannungen.AkkuSampleStoppSpannung = ADValueToU(rawData[7]);
                param.AkkuSpannungen.AkkuEmptyInVolt = ADValueToU(rawData[6]);
                // Any nonzero byte at 304 reads as true.
                param.StandardParameter.Sicherheitsschneidanlage = Convert.ToBoolean(rawData[304]);
                return param;
            }
            set
            {
                // The setter applies the inverse scales to the same offsets the getter reads, so
                // 50 A becomes 50·188/50 = 188. Bytes outside these fields keep their values.
                rawData[9] = I50AToADValue((decimal)value.StandardParameter.FuseInAmpere);
                rawData[10] = value.StandardParameter.FuseCounter;
                // /256 gives the high byte and %256 the low byte, so 500 becomes 1 and 244.
                rawData[39] = (byte)(value.StandardParameter.LowValCounter / 256);
                rawData[40] = (byte)(value.StandardParameter.LowValCounter % 256);
                rawData[34] = value.StandardParameter.SampleRateInMs;
                rawData[38] = value.StandardParameter.ZeroValCounter;
                rawData[36] = (byte)(value.StandardParameter.PresampleDelayInMs / 256);
                rawData[37] = (byte)(value.StandardParameter.PresampleDelayInMs % 256);
                rawData[131] = value.StandardParameter.AnzahlMaxAufeinanderfolgendeFehlpressungen;
                rawData[14] = value.StandardParameter.SpotLEDZeitIn100Ms;
                rawData[212] = value.StandardParameter.SpotLEDAbschaltung;
                rawData[211] = value.StandardParameter.VentilDelay;
                rawData[262] = value.StandardParameter.StartLogo;
                rawData[256] = value.StandardParameter.BarPsi;
                rawData[263] = value.StandardParameter.MotorOnDelay;

                // The ID takes exactly 32 bytes at 48. Longer strings are cut, shorter ones are
                // padded with blanks, and each char keeps only its low 8 bits.
                char[] tn = value.StandardParameter.IDString.ToCharArray(0, value.StandardParameter.IDString.Length);
                for (int i = 0; i < 32; i++)
                {
                    if (i < value.StandardParameter.IDString.Length)
                    {
                        rawData[48 + i] = (byte)tn[i];
                    }
                    else
                    {
                        rawData[48 + i] = (byte)' ';
                    }
                }

                // Each limit is converted to a 10-bit count and passed through BigToLittle before
                // GetBytes, so the copied pair follows the layout the getter reads. Example: 375
                // bar gives 375·798/750 + 100 = 499.
                Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(P750BarToADValue10Bit(value.Program1.PressureLimits.PMax))), 0, rawData, 272, 2);
                Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(P750BarToADValue10Bit(value.Program1.PressureLimits.P1))), 0, rawData, 274, 2);
                Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(P750BarToADValue10Bit(value.Program1.PressureLimits.P2))), 0, rawData, 276, 2);

                rawData[210] = value.Program1.MaxRunbackTime;
                rawData[15] = value.Program1.MinRunbackTime;
                rawData[165] = value.Program1.Abschaltautomatik;
                rawData[166] = value.Program1.AbschaltautomatikWiedereinschaltzeit;
                // The shutdown pressure goes back through the 8-bit scale p·199/750 + 25, so 376.9
                // bar becomes 125.
                rawData[164] = P750BarToADValue((decimal)value.Program1.AbschaltautomatikDruckInBar);
                Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(P750BarToADValue10Bit(value.Program1.MittelwertsParameter.Pressure))), 0, rawData, 293, 2);
                rawData[295] = value.Program1.MittelwertsParameter.MeanValCount;

                Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(P750BarToADValue10Bit(value.Program2.PressureLimits.PMax))), 0, rawData, 278, 2);
                Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(P750BarToADValue10Bit(value.Program2.PressureLimits.P1))), 0, rawData, 280, 2);
                Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(P750BarToADValue10Bit(value.Program2.PressureLimits.P2))), 0, rawData, 282, 2);

                Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(P750BarToADValue10Bit(value.Program2.MittelwertsParameter.Pressure))), 0, rawData, 296, 2);
                rawData[298] = value.Program2.MittelwertsParameter.MeanValCount;

                Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(P750BarToADValue10Bit(value.Program3.PressureLimits.PMax))), 0, rawData, 284, 2);
                Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(P750BarToADValue10Bit(value.Program3.PressureLimits.P1))), 0, rawData, 286, 2);
                Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(P750BarToADValue10Bit(value.Program3.PressureLimits.P2))), 0, rawData, 288, 2);

                rawData[290] = value.Program3.AnzahlDruckunterschreitungen;

                Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(P750BarToADValue10Bit(value.Program3.MittelwertsParameter.Pressure))), 0, rawData, 299, 2);
                rawData[301] = value.Program3.MittelwertsParameter.MeanValCount;

                // Parameter Akkuspannungen
                rawData[257] = UToADValue((decimal)value.AkkuSpannungen.Akkuspannung_Grenze_1_4);
                rawData[258] = UToADValue((decimal)value.AkkuSpannungen.Akkuspannung_Grenze_2_4);
                rawData[259] = UToADValue((decimal)value.AkkuSpannungen.Akkuspannung_Grenze_3_4);
                rawData[260] = UToADValue((decimal)value.AkkuSpannungen.Akkuspannung_Grenze_4_4);
                rawData[213] = value.AkkuSpannungen.AkkuSampleStoppCounter;
                rawData[7] = UToADValue((decimal)value.AkkuSpannungen.AkkuSampleStoppSpannung);
                rawData[6] = UToADValue((decimal)value.AkkuSpannungen.AkkuEmptyInVolt);
                // Writes 1 for true and 0 for false.
                rawData[304] = Convert.ToByte(value.StandardParameter.Sicherheitsschneidanlage);
            }
        }

        public XPressInfoStruct XPressInfo
        {
            get
            {
                XPressInfoStruct xpi = new XPressInfoStruct();

                char[] serno = new char[5];
                // The board number is 4 ASCII bytes at 28 read into 5 chars. The fifth char stays
                // '\0' in the string.
                Encoding.ASCII.GetChars(rawData, 28, 4, serno, 0);
                xpi.BoardNummer = new String(serno);
                xpi.DatumUndUhrzeit = HerstellWartungsZeit.MaintDate; // für Akkupumpe ist Wartungsdatum gleich dem Herstelldatum
                // PG1 is built only when byte 110 is nonzero. It is 'V' plus that byte as two hex
                // digits, then a 4-digit serial with low byte 22 and high byte 27. For example,
                // 0x12, 52 and 1 give "V12,SNr.:0308".
                if (rawData[110] != 0x00)
                {
                    xpi.PG1 = string.Format("V{0,2:X2},SNr.:", rawData[110]);
                    xpi.PG1 += string.Format("{0:D4}", rawData[22] + (rawData[27] * 256));
                }
                else
                {
                    xpi.PG1 = "";
                }
                // Byte 0 shown as two hex digits. The setter below is empty, so assignments to
                // XPressInfo have no effect.
                xpi.XPressVersion = string.Format("{0,2:X2}", rawData[0]);
                return xpi;
            }
            set
            {
            }
        }
        #endregion

        #region IEKDeviceModel Members
        /// <summary>
        /// Ermittelt welche Geraete-Art wir betreten haben
        /// Rückgabewert = Geräte-Id
        /// </summary>
        DeviceType IEKDeviceModel.GeraeteTyp
        {
            // Fixed answer; nothing in the buffer is checked to identify the device.
            get { return DeviceType.AKKUPUMPE; }
        }

        /// <summary>
        /// Ermittelt die Identifikations-Informationen
        /// </summary>
        Info IEKDeviceModel.GeraeteInfo
        {
            get
            {
                // The maintenance date is parsed from 16..26 and the serial is the trimmed ID
                // string at 48. Reading this property therefore decodes the date and the whole
                // parameter block again.
                Info info = new Info();
                info.Wartungsdatum = HerstellWartungsZeit.MaintDate;
                info.Seriennummer = AkkupumpeParameter.StandardParameter.IDString;
                return info;
            }
            set
            {
                // Only the 32 ID bytes at 48 are written, padded with blanks as in the parameter
                // setter. All other fields stay as they are in the buffer.
                for (int i = 0; i < 32; i++)
                    rawData[48 + i] = (byte)(i < value.Seriennummer.Length ? value.Seriennummer[i] : ' ');
            }
        }

        PressInfoStruct IEKDeviceModel.PressInfo
        {
            get
            {
                PressInfoStruct pressInfo = new PressInfoStruct();
                // Energy is the 32-bit raw value at 92 × 1.917211328976e-8 × sample interval in ms
                // × byte 1, rounded to three decimals. A zero interval or a zero byte 1 gives 0.
                pressInfo.pressDataDelta.Energy = (float)(EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 92)) * 1.917211328976e-8 * AkkupumpeParameter.StandardParameter.SampleRateInMs * rawData[1]);
                pressInfo.pressDataDelta.Energy = (float)Math.Round(pressInfo.pressDataDelta.Energy, 3);
                pressInfo.pressDataDelta.Press = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 84));
                pressInfo.pressDataDelta.Samples = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 88));
                // Working hours follow from the sample count alone: samples × interval / 1000 /
                // 3600. For example, 360000 samples at 10 ms are 3600 s, which is 1.0 h.
                pressInfo.pressDataDelta.WorkingHours = (float)(pressInfo.pressDataDelta.Samples * ((((double)AkkupumpeParameter.StandardParameter.SampleRateInMs) / 1000) / 3600));
                pressInfo.pressDataTotal.Energy = (float)(EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 104)) * 1.917211328976e-8 * AkkupumpeParameter.StandardParameter.SampleRateInMs * rawData[1]);
                pressInfo.pressDataTotal.Energy = (float)Math.Round(pressInfo.pressDataTotal.Energy, 3);
                // Totals sit twelve bytes after the delta block: presses at 96, samples at 100,
                // energy at 104. The total press counter at 96 is also the base for
                // Last5PressValues and for new projects.
                pressInfo.pressDataTotal.Press = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 96));
                pressInfo.pressDataTotal.Samples = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 100));
                pressInfo.pressDataTotal.WorkingHours = (float)(pressInfo.pressDataTotal.Samples * ((((double)AkkupumpeParameter.StandardParameter.SampleRateInMs) / 1000) / 3600));
                pressInfo.pressDataMaintanceValues.Bonus = rawData[41];
                // Bonus at 41 and the 32-bit maximum press count at 80 complete the block.
                pressInfo.pressDataMaintanceValues.MaxPress = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 80));
                return pressInfo;
            }
            set
            {
                // Energy is divided back to raw units with the same factors, using the sample
                // interval and byte 1 currently in the buffer. Those two must therefore hold their
                // final values before this setter runs.
                value.pressDataDelta.Energy = value.pressDataDelta.Energy / 1.9172113e-08f / AkkupumpeParameter.StandardParameter.SampleRateInMs / rawData[1];
                value.pressDataTotal.Energy = value.pressDataTotal.Energy / 1.9172113e-08f / AkkupumpeParameter.StandardParameter.SampleRateInMs / rawData[1];
                // (uint) drops the fraction, and the getter already rounded to three decimals, so
                // a get-then-set need not write back the exact raw count that was read.
                // WorkingHours are not written because they derive from Samples.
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

        /// <summary>
        /// Holt die Wartungsdaten des letzten Herstellens bzw. der letzten Wartung zurueck
        /// </summary>
        public ProdMaintDate HerstellWartungsZeit
        {
            get
            {
                ProdMaintDate pmd = new ProdMaintDate();
                char[] date;

                System.Text.Encoding ascii = System.Text.Encoding.ASCII;
                string adate = "";

                //Herstell-Datum Datum und Uhrzeit von der Akkupumpe holen und ermitteln
                date = new char[7];
                // Six ASCII digits ddMMyy at 16..21 and four HHmm at 23..26 form the maintenance
                // stamp; byte 22 between them belongs to the serial used in XPressInfo. Remove
                // cuts the trailing '\0' that each over-sized char array leaves.
                ascii.GetChars(rawData, 16, 6, date, 0);
                adate = new String(date);
                adate = adate.Remove(6);
                date = new char[5];
                ascii.GetChars(rawData, 23, 4, date, 0);
                adate += new String(date);
                adate = adate.Remove(10);
                try
                {
                    // Any unparsable content, including zero bytes, falls back to DateTime.Now
                    // instead of throwing.
                    pmd.MaintDate = DateTime.ParseExact(adate, "ddMMyyHHmm", new CultureInfo("de-DE"));
                }
                catch
                {
                    pmd.MaintDate = DateTime.Now;
                }

                //Produktions-Datum Uhrzeit von der Akkupumpe holen und ermitteln
                date = new char[7];
                // The production date is only ddMMyy at 249..254 and is parsed with the current
                // culture.
                ascii.GetChars(rawData, 249, 6, date, 0);
                adate = new String(date);
                adate = adate.Remove(6);
                try
                {
                    pmd.ProdDate = DateTime.ParseExact(adate, "ddMMyy", CultureInfo.CurrentCulture);
                }
                catch
                {
                    pmd.ProdDate = DateTime.Now;
                }
                return pmd;
            }
            set
            {
                // The setter writes the digits back to the same offsets. The time part of ProdDate
                // is not stored.
                char[] adate = value.ProdDate.ToString("ddMMyy").ToCharArray(0, 6);
                for (int i = 0; i < 6; i++)
                {
                    rawData[249 + i] = (byte)adate[i];
                }
                adate = value.MaintDate.ToString("ddMMyy").ToCharArray(0, 6);
                for (int i = 0; i < 6; i++)
                {
                    rawData[16 + i] = (byte)adate[i];
                }
                adate = value.MaintDate.ToString("HHmm").ToCharArray(0, 4);
                for (int i = 0; i < 4; i++)
                {
                    rawData[23 + i] = (byte)adate[i];
                }
            }
        }

        /// <summary>
        /// Wandelt den gemessenen Strom vom AD-Wert in einen gerundeten fliesspunkt-wert um
        /// </summary>
        /// <param name="advalue"></param>
        /// <returns></returns>
        public float ADValueToI50A(byte advalue)
        {
            // Inverse of I50AToADValue at 50/188 A per count, so 94 gives 25.0 A. The result is
            // not rounded.
            return (float)(0.26595744680851063829787234042553 * advalue);
        }
        float IEKDeviceModel.ADValueToI10A(byte advalue)
        {
            // Scales by about 0.0495 A per count, so 101 gives 5.0 A.
            return (float)(0.0495049504950495049504950495 * advalue);
        }

        public float ADValueToP750Bar10Bit(ushort advalue)
        {
            // Inverse of P750BarToADValue10Bit: 100 counts are zero and each further count adds
            // 750/798 bar. Results below 0 clamp to 0, so 90 gives 0 and 500 gives 375.9.
            float p750 = (float)Math.Round(0.93984962406015037593984962406015 * (advalue - 100.0), 1);
            if (p750 < 0 || float.IsInfinity(p750) || float.IsNaN(p750)) p750 = 0.0f;
            return p750;
        }
        /// <summary>
        /// Wandelt den gemessenen Druck vom AD-Wert in einen gerundeten fliesspunkt-wert um
        /// </summary>
        /// <param name="advalue"></param>
        /// <returns></returns>
        public float ADValueToP750Bar(double advalue)
        {
            // 8-bit pressure scale with 25 counts as zero and 750/199 bar per count, rounded to
            // 0.1. Negative, infinite or NaN results become 0, which is how a zero press count in
            // the means ends up as 0 bar.
            float p750 = (float)Math.Round(3.7688442211055276381909547738693 * ((float)advalue - 25.0), 1);
            if (p750 < 0 || float.IsInfinity(p750) || float.IsNaN(p750)) p750 = 0.0f;
            return p750;
        }
        /// <summary>
        /// Wandelt den gemessenen Druck vom AD-Wert in einen gerundeten fliesspunkt-wert um
        /// </summary>
        /// <param name="advalue"></param>
        /// <returns></returns>
        public float ADValueToP750Bar(double advalue, bool offset)
        {
            float p750 = 0;

            // Without the offset the value is only scaled, as the standard deviations need. With
            // it, the plain double overload is used.
            if (offset == false)
                p750 = (float)Math.Round(3.7688442211055276381909547738693 * (float)advalue, 1);
            else
                p750 = ADValueToP750Bar(advalue);

            if (p750 < 0 || float.IsInfinity(p750) || float.IsNaN(p750)) p750 = 0.0f;
            return p750;
        }

        public float ADValueToP750Bar(byte advalue)
        {
            // Byte variant of the same formula: 25 or lower gives 0, and 125 gives 376.9.
            float p750 = (float)Math.Round(3.768844221105527638190954774 * (advalue - 25.0), 1);
            if (p750 < 0 || float.IsInfinity(p750) || float.IsNaN(p750)) p750 = 0.0f;
            return p750;
        }

        public float ADValueToU(byte advalue)
        {
            // Volts = byte / 8.279, so 99 gives 11.96. UToADValue multiplies by about the same
            // factor.
            return (float)(advalue / 8.278996f);
        }

        public byte I50AToADValue(decimal i50A)
        {
            return (byte)Math.Round((double)i50A * 188 / 50);
        }

        public byte P750BarToADValue(decimal p750)
        {
            // Inverse of the byte pressure scale: 0 bar gives 25 and 376.9 bar gives 125.
            return (byte)Math.Round((double)p750 * 199 / 750 + 25);
        }
        public ushort P750BarToADValue10Bit(decimal p750)
        {
            // 10-bit inverse p·798/750 + 100, so 375 bar gives 499. Since the getter rounds limits
            // to whole bar, 375.9 read from 500 comes back as 376, and 376 writes 500 again.
            return (ushort)Math.Round((double)p750 * 798 / 750 + 100);
        }
        public byte UToADValue(decimal u)
        {
            // 0.10714 × 77.2727 is about 8.279 counts per volt, so 12 V gives 99.35, then 99.
            // ADValueToU reads 99 back as 11.96 V.
            return (byte)Math.Round((double)u * 0.10714 * 77.2727);
        }

        public byte TemperaturToADValue(float temperatur)
        {
            // Inverse of ADValueToTemperatur: 144.6 − 0.9318·t, so 25 degrees gives 121.3, then
            // 121.
            return (byte)(Math.Round((temperatur * 0.9318 - 144.6) * -1));

        }

        public float ADValueToTemperatur(byte advalue)
        {
            // Rounded to whole degrees. Because the result is 144.6 − byte scaled, higher bytes
            // give lower temperatures: byte 0 is about 155 degrees and 255 about −118.
            return (float)Math.Round(((float)(144.6 - advalue) / (float)0.9318));
        }
        #endregion

        /// <summary>
        /// Stoppt die aktuelle Projektaufzeichnung durch Schreiben einer 0 und eines Zeitstempels
        /// in den chrunkspeicher der Akkupumpe. Die Werte des Projektes können nun nur noch ausgelesen
        /// werden.
        /// </summary>
        /// <param name="ProjektDaten"></param>
        #region IModelProjekt Members
        public void StoppAktuellesProjekt(ProjektParameter ProjektDaten)
        {
            // Clearing the flag at 384 makes ProjektDaten report the project as inactive. The end
            // stamp at 395..404 gets the current local time, while the project counters and the
            // name stay as they are.
            rawData[384] = 0;

            /* Endedatum überschreiben */
            char[] adate = DateTime.Now.ToString("ddMMyy").ToCharArray(0, 6);
            for (int i = 0; i < 6; i++)
            {
                rawData[395 + i] = (byte)adate[i];
            }
            adate = DateTime.Now.ToString("HHmm").ToCharArray(0, 4);
            for (int i = 0; i < 4; i++)
            {
                rawData[401 + i] = (byte)adate[i];
            }
        }

        /// <summary>
        /// Löscht FALLS vorhanden, das letzte Projekt von der Akkupumpe und beginnt ein neues Projekt
        /// </summary>
        /// <param name="ProjektDaten"></param>
        public void BeginneNeuesProjekt(ProjektParameter ProjektDaten)
        {
            // Sets the active flag. This and the writes below reach up to index 638, so the buffer
            // must hold at least 639 bytes.
            rawData[384] = 1;

            // Clears 416..451: project presses, samples, energy, start counter, statistics and
            // fail counts. It then copies the four big-endian bytes of the machine's total press
            // counter at 96 into 428; that copy must come after the clearing or it would be
            // zeroed. Finally it clears 512..612, the ring position and all 100 stored pressures.
            for (int i = 416; i <= (416 + 35); i++)
                rawData[i] = 0x00;

            //Pressungszähler von Maschine mit übergeben
            for (int i = 0; i < 4; i++)
                rawData[428 + i] = rawData[96 + i]; //Starte nahtlos beim letzen Wert der Maschine

            /* die letzten 100 Drücke löschen */
            for (int i = 512; i < (512 + 101); i++)
                rawData[i] = 0x00;

            /* Startdatum setzen */
            char[] adate = DateTime.Now.ToString("ddMMyy").ToCharArray(0, 6);
            // Start and end stamps get the same current time, so a running project reads with zero
            // length until StoppAktuellesProjekt overwrites the end.
            for (int i = 0; i < 6; i++)
            {
                rawData[385 + i] = (byte)adate[i];
                rawData[395 + i] = (byte)adate[i];
            }

            /* Startuhrzeit setzen */
            adate = DateTime.Now.ToString("HHmm").ToCharArray(0, 4);
            for (int i = 0; i < 4; i++)
            {
                rawData[391 + i] = (byte)adate[i];
                rawData[401 + i] = (byte)adate[i];
            }

            /* Projektname schreiben */
            char[] tn = ProjektDaten.Projekt.ToCharArray();
            // The project name takes 25 bytes at 614..638 and is cut or blank-padded like the ID
            // string.
            for (int i = 0; i < 25; i++)
            {
                if (i < tn.Length)
                {
                    rawData[614 + i] = (byte)tn[i];
                }
                else
                {
                    rawData[614 + i] = (byte)' ';
                }
            }
        }

        public Projekt ProjektDaten
        {
            get
            {
                Projekt data = new Projekt();
                // Press info comes from the whole-machine counters and is filled even when the
                // firmware lacks projects. The project part below needs a major version above 0 or
                // a minor of 15 or more: 0.14 gives false, while 0.15 and 1.0 give true.
                data.PressInfo = ((IEKDeviceModel)this).PressInfo;
                /* Prüfen ob die FW das Projekt-Feature unterstützt */
                if ((FW.Maj > 0) || (FW.Min >= 15))
                    data.ProjektOptionVerfuegbar = true;
                else
                    data.ProjektOptionVerfuegbar = false;

                // Without project support the 100 entries keep their default values and all other
                // project fields stay unset.
                data.Last100PressValues = new PressValue[100];

                if (data.ProjektOptionVerfuegbar)
                {
                    // Nonzero at 384 means a running project; BeginneNeuesProjekt sets it to 1 and
                    // StoppAktuellesProjekt to 0.
                    data.aktiv = Convert.ToBoolean(rawData[384]);
                    char[] date;
                    Encoding ascii = Encoding.ASCII;
                    string adate = "";

                    //Start-Datum und Uhrzeit des Projektes ermitteln
                    date = new char[7];
                    // The start stamp (ddMMyy at 385, HHmm at 391) is decoded like the maintenance
                    // date, and an unreadable stamp becomes DateTime.Now.
                    ascii.GetChars(rawData, 385, 6, date, 0);
                    adate = new String(date);
                    adate = adate.Remove(6);
                    date = new char[5];
                    ascii.GetChars(rawData, 391, 4, date, 0);
                    adate += new String(date);
                    adate = adate.Remove(10);
                    try
                    {
                        data.StartDatum = DateTime.ParseExact(adate, "ddMMyyHHmm", new CultureInfo("de-DE"));
                    }
                    catch
                    {
                        data.StartDatum = DateTime.Now;
                    }

                    //End-Datum und Uhrzeit des Projektes ermitteln
                    date = new char[7];
                    // The end stamp at 395 and 401 uses the same scheme.
                    ascii.GetChars(rawData, 395, 6, date, 0);
                    adate = new String(date);
                    adate = adate.Remove(6);
                    date = new char[5];
                    ascii.GetChars(rawData, 401, 4, date, 0);
                    adate += new String(date);
                    adate = adate.Remove(10);
                    try
                    {
                        data.EndDatum = DateTime.ParseExact(adate, "ddMMyyHHmm", new CultureInfo("de-DE"));
                    }
                    catch
                    {
                        data.EndDatum = DateTime.Now;
                    }

                    // Here the count is a full 32-bit big-endian value at 436, unlike the 24-bit
                    // split used for the machine statistics. The sum is at 432, min at 440, max at
                    // 442 and the sum of squares at 443.
                    uint fails = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 436));
                    double medltemp = ((double)EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 432))) / fails;
                    data.DruckStatistik.MinInBar = ADValueToP750Bar(rawData[440]);
                    data.DruckStatistik.MeanInBar = ADValueToP750Bar(medltemp);
                    data.DruckStatistik.MaxInBar = ADValueToP750Bar(rawData[442]);
                    data.DruckStatistik.StdDeviationInBar = ADValueToP750Bar(Math.Sqrt(((EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 443))) - (medltemp * medltemp * fails)) / fails), false);

                    // Pressungsdaten des Projektes
                    data.PressDaten.Energy = (float)(EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 424)) * 1.917211328976e-8 * AkkupumpeParameter.StandardParameter.SampleRateInMs * rawData[1]);
                    data.PressDaten.Energy = (float)Math.Round(data.PressDaten.Energy, 3);
                    // Project presses are at 416 and samples at 420; the energy at 424 used the
                    // same factors as PressInfo.
                    data.PressDaten.Press = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 416));
                    data.PressDaten.Samples = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 420));
                    data.PressDaten.WorkingHours = (float)(data.PressDaten.Samples * ((((double)AkkupumpeParameter.StandardParameter.SampleRateInMs) / 1000) / 3600));

                    // Fehlpressungsdaten
                    data.FehlpressungenMotor.CountDelta = (uint)((rawData[448] << 8) + rawData[449]);
                    // Fail counts are 16-bit: motor at 448/449, manual at 450/451.
                    data.FehlpressungenManuell.CountDelta = (uint)((rawData[450] << 8) + rawData[451]);

                    // Pressungszähler bei Projekstart von der Maschine
                    data.PressungenTotalZaehlerstandProjektStart = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 428));

                    // letzten 100 Werte
                    data.Last100PressValues = new PressValue[100];
                    // rawData[512] is the ring position: 513 + DatenFifo − 1 is the newest stored
                    // pressure. The loop walks backwards, and after position 1 it continues at 100.
                    uint DatenFifo = rawData[512];
                    // Entry 0 is the newest pressure. With ring position 3 the loop reads 515,
                    // 514, 513, then 612, 611 and so on.
                    for (uint i = 0; i < 100; i++)
                    {

                        // Only as many entries as the project has presses are filled. The rest
                        // keep their defaults, so a fresh project with 0 presses returns 100 empty
                        // entries.
                        if (i < EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 416)))
                        {
                            // Press number = counter at project start + project presses − i, so
                            // the numbering continues the machine counter copied in when the
                            // project began.
                            data.Last100PressValues[i].CountTotal = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 428)) + data.PressDaten.Press - i;
                            try
                            {
                                data.Last100PressValues[i].PressureInBar = (ADValueToP750Bar(rawData[513 + DatenFifo - 1]));
                                // A byte of 0x00 or 0xFF is reported as −1 bar instead of a
                                // converted value.
                                if ((rawData[513 + DatenFifo - 1] == 0xff) || (rawData[513 + DatenFifo - 1] == 0x00))
                                    data.Last100PressValues[i].PressureInBar = -1;

                                // Steps back through positions 100..1 and wraps from 1 to 100.
                                if (DatenFifo > 1)
                                    DatenFifo--;
                                else
                                    DatenFifo = 100;
                            }
                            catch
                            {
                                // If the read throws, for example when a ring position above 127
                                // reaches past a 640-byte buffer, the entry gets −2 and the
                                // position is not moved.
                                data.Last100PressValues[i].PressureInBar = -2;
                            }
                        }

                    }

                }
                return data;
            }
            set
            {
            }
        }

        /// <summary>
        /// Löscht die Druckwerte auf der Akkupumpe (Statistik, Pressungen usw...)
        /// </summary>
        /// <param name="delto"></param>
        public void ResetPressureValues(DeltaTotal delto)
        {
            // Total clears every statistic block: fail counters 168..175, top bytes and delta
            // statistics 144..163, total statistics 224..236, fail low bytes and pressures
            // 176..206, motor top bytes 219..223, high count bytes 238/239, byte 209 and the last
            // five pressures 240..244.
            if (delto == DeltaTotal.Total)
            {
                for (int i = 168; i < 176; i++)
                {
                    rawData[i] = 0x00;
                }
                for (int i = 144; i < 164; i++)
                {
                    rawData[i] = 0x00;
                }
                for (int i = 224; i < 237; i++)
                {
                    rawData[i] = 0x00;
                }
                for (int i = 176; i < 207; i++)
                {
                    rawData[i] = 0x00;
                }

                for (int i = 144; i < 149; i++)
                {
                    rawData[i] = 0x00;
                }

                for (int i = 219; i < 224; i++)
                {
                    rawData[i] = 0x00;
                }
                rawData[238] = 0x00;
                rawData[239] = 0x00;
                rawData[209] = 0x00;

                for (int i = 240; i < 245; i++)
                {
                    rawData[i] = 0x00;
                }
            }
            else
            {
                // Delta clears only the delta statistics 149..163, their high count byte 239, the
                // motor and manual delta counters, the last five pressures and byte 209. Totals
                // and per-slot counts remain.
                for (int i = 149; i < 164; i++)
                {
                    rawData[i] = 0x00;
                }
                rawData[239] = 0x00;
                rawData[168] = 0;
                rawData[169] = 0;
                rawData[172] = 0;
                rawData[173] = 0;

                for (int i = 0; i < 5; i++)
                {
                    rawData[240 + i] = 0x00;
                }

                rawData[209] = 0x00;
            }
        }

        /// <summary>
        /// Läd die Parameter aus der Datenbank (EKClasses.Akkupumpe) und gibt sie zurück
        /// </summary>
        /// <param name="ap">Akkupumpenobjekt</param>
        /// <returns></returns>
        public void LoadParameter(EKClasses.Akkupumpe ap)
        {
            // A null buffer gets 384 bytes, which covers every offset written here (up to 304) but
            // not the project area.
            if (rawData == null)
            {
                rawData = new byte[384];
            }

            // The alias becomes the 32-byte ID at 48, cut or blank-padded as in the parameter
            // setter.
            char[] name = ap.Alias.ToCharArray(0, ap.Alias.Length);
            for (int i = 0; i < 32; i++)
            {
                if (i < ap.Alias.Length)
                {
                    rawData[48 + i] = (byte)name[i];
                }
                else
                {
                    rawData[48 + i] = (byte)' ';
                }
            }

            // The record holds raw device bytes, so values are copied without the AD conversions
            // that AkkupumpeParameter applies.
            rawData[119] = ap.Tempmin;
            rawData[120] = ap.Tempmax;
            rawData[122] = ap.Tempmax2;
            rawData[9] = ap.FuseAD;
            rawData[10] = ap.Fusecount;
            // 16-bit record fields are split into big-endian high and low bytes.
            rawData[39] = (byte)(ap.Lowgap / 256);
            rawData[40] = (byte)(ap.Lowgap % 256);
            rawData[36] = (byte)(ap.Presample / 256);
            rawData[37] = (byte)(ap.Presample % 256);
            rawData[34] = (byte)ap.Sampledelay;
            rawData[38] = ap.Zerogap;
            rawData[41] = ap.Bonus;
            // MaxPress goes through BigToLittle so its four bytes follow the layout that PressInfo
            // reads at 80.
            Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(ap.MaxPress)), 0, rawData, 80, 4);
            rawData[257] = ap.Akku_1_4;
            rawData[258] = ap.Akku_2_4;
            rawData[259] = ap.Akku_3_4;
            rawData[260] = ap.Akku_4_4;
            rawData[213] = ap.AkkuSampleStoppCount;
            rawData[7] = ap.AkkuSampleStopp;
            rawData[6] = ap.AkkuEmpty;
            rawData[14] = ap.SpotLed;
            rawData[212] = ap.SpotLEDToggleEnable;
            rawData[131] = ap.MaxFalsePressing;
            rawData[211] = ap.Ventil;
            rawData[262] = ap.AkkuLogo;
            rawData[256] = ap.AkkuBarPSI;
            rawData[263] = ap.AkkuMotorOnDelay;
            // Pressure limits and mean pressures are stored as raw 10-bit counts at the offsets
            // the AkkupumpeParameter getter converts.
            rawData[272] = (byte)(ap.Prog1Pmax / 256);
            rawData[273] = (byte)(ap.Prog1Pmax % 256);
            rawData[274] = (byte)(ap.Prog1P1 / 256);
            rawData[275] = (byte)(ap.Prog1P1 % 256);
            rawData[276] = (byte)(ap.Prog1P2 / 256);
            rawData[277] = (byte)(ap.Prog1P2 % 256);
            rawData[210] = ap.Prog1MaxRunbackTime;
            rawData[15] = ap.Prog1MinRunbackTime;
            rawData[165] = ap.Prog1Abschaltautomatik;
            rawData[166] = ap.Prog1AbschaltautomatikWiedereinschaltzeit;
            rawData[164] = ap.Prog1AbschaltautomatikDruckInBar;
            rawData[293] = (byte)(ap.Prog1MittelwertDruck / 256);
            rawData[294] = (byte)(ap.Prog1MittelwertDruck % 256);
            rawData[295] = ap.Prog1MittelwertAnzahl;
            rawData[278] = (byte)(ap.Prog2Pmax / 256);
            rawData[279] = (byte)(ap.Prog2Pmax % 256);
            rawData[280] = (byte)(ap.Prog2P1 / 256);
            rawData[281] = (byte)(ap.Prog2P1 % 256);
            rawData[282] = (byte)(ap.Prog2P2 / 256);
            rawData[283] = (byte)(ap.Prog2P2 % 256);
            rawData[296] = (byte)(ap.Prog2MittelwertDruck / 256);
            rawData[297] = (byte)(ap.Prog2MittelwertDruck % 256);
            rawData[298] = ap.Prog2MittelwertAnzahl;
            rawData[284] = (byte)(ap.Prog3Pmax / 256);
            rawData[285] = (byte)(ap.Prog3Pmax % 256);
            rawData[286] = (byte)(ap.Prog3P1 / 256);
            rawData[287] = (byte)(ap.Prog3P1 % 256);
            rawData[288] = (byte)(ap.Prog3P2 / 256);
            rawData[289] = (byte)(ap.Prog3P2 % 256);
            rawData[290] = ap.Prog3Druckunterschreitungen;
            rawData[299] = (byte)(ap.Prog3MittelwertDruck / 256);
            rawData[300] = (byte)(ap.Prog3MittelwertDruck % 256);
            rawData[301] = ap.Prog3MittelwertAnzahl;

            // True is written as 1 and false as 0.
            rawData[304] = Convert.ToByte(ap.Sicherheitsschneidanlage);
        }

        /// <summary>
        /// speichert die Parameter in das objekt EKParameterList list für die Datenbank
        /// </summary>
        /// <param name="parametername"></param>
        /// <param name="list"></param>
        public void StoreParameter(string parametername, ref EKClasses.EKParameterList list, int index)
        {
            EKClasses.Akkupumpe ap;

            ap = new EKClasses.Akkupumpe();
            // The record takes its name from the parameter, not from the ID string in the buffer.
            // All other fields are read from the same offsets LoadParameter writes, as raw bytes
            // or big-endian pairs.
            ap.Alias = parametername;
            ap.Tempmin = rawData[119];
            ap.Tempmax = rawData[120];
            ap.Tempmax2 = rawData[122];
            ap.FuseAD = rawData[9];
            ap.Fusecount = rawData[10];
            ap.Lowgap = (short)((rawData[39] * 256) + rawData[40]);
            ap.Presample = (short)((rawData[36] * 256) + rawData[37]);
            ap.Sampledelay = rawData[34];
            ap.Zerogap = rawData[38];
            ap.Bonus = rawData[41];
            ap.MaxPress = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 80));
            ap.Akku_1_4 = rawData[257];
            ap.Akku_2_4 = rawData[258];
            ap.Akku_3_4 = rawData[259];
            ap.Akku_4_4 = rawData[260];
            ap.AkkuSampleStoppCount = rawData[213];
            ap.AkkuSampleStopp = rawData[7];
            ap.AkkuEmpty = rawData[6];
            ap.SpotLed = rawData[14];
            ap.SpotLEDToggleEnable = rawData[212];
            ap.MaxFalsePressing = rawData[131];
            ap.Ventil = rawData[211];
            ap.AkkuLogo = rawData[262];
            ap.AkkuBarPSI = rawData[256];
            ap.AkkuMotorOnDelay = rawData[263];
            ap.Prog1Pmax = (ushort)((rawData[272] * 256) + rawData[273]);
            ap.Prog1P1 = (ushort)((rawData[274] * 256) + rawData[275]);
            ap.Prog1P2 = (ushort)((rawData[276] * 256) + rawData[277]);
            ap.Prog1MaxRunbackTime = rawData[210];
            ap.Prog1MinRunbackTime = rawData[15];
            ap.Prog1Abschaltautomatik = rawData[165];
            ap.Prog1AbschaltautomatikWiedereinschaltzeit = rawData[166];
            ap.Prog1AbschaltautomatikDruckInBar = rawData[164];
            ap.Prog1MittelwertDruck = (ushort)((rawData[293] * 256) + rawData[294]);
            ap.Prog1MittelwertAnzahl = rawData[295];
            ap.Prog2Pmax = (ushort)((rawData[278] * 256) + rawData[279]);
            ap.Prog2P1 = (ushort)((rawData[280] * 256) + rawData[281]);
            ap.Prog2P2 = (ushort)((rawData[282] * 256) + rawData[283]);
            ap.Prog2MittelwertDruck = (ushort)((rawData[296] * 256) + rawData[297]);
            ap.Prog2MittelwertAnzahl = rawData[298];
            ap.Prog3Pmax = (ushort)((rawData[284] * 256) + rawData[285]);
            ap.Prog3P1 = (ushort)((rawData[286] * 256) + rawData[287]);
            ap.Prog3P2 = (ushort)((rawData[288] * 256) + rawData[289]);
            ap.Prog3Druckunterschreitungen = rawData[290];
            ap.Prog3MittelwertDruck = (ushort)((rawData[299] * 256) + rawData[300]);
            ap.Prog3MittelwertAnzahl = rawData[301];
            ap.Sicherheitsschneidanlage = Convert.ToBoolean(rawData[304]);

            // An index of −1 uses the Add overload without a position; any other value is passed
            // to list.Add together with the record.
            if (index == -1)
            {
                list.Add(ap);
            }
            else
            {
                list.Add(ap, index);
            }
        }

        public void ResetPressungsZaehler(DeltaTotal delta_total)
        {
            // A zeroed PressData is put into the chosen part of PressInfo, and the whole struct is
            // written back through its setter. The other part, Bonus and MaxPress are therefore
            // rewritten from the values just read.
            PressData pd = new PressData();
            pd.Energy = 0;
            pd.Press = 0;
            pd.Samples = 0;

            if (delta_total == DeltaTotal.Total)
            {
                PressInfoStruct pi = ((IEKDeviceModel)this).PressInfo;
                pi.pressDataTotal = pd;
                pi.pressDataDelta = pd;
                ((IEKDeviceModel)this).PressInfo = pi;
            }
            else
            {
                PressInfoStruct pi = ((IEKDeviceModel)this).PressInfo;
                pi.pressDataDelta = pd;
                ((IEKDeviceModel)this).PressInfo = pi;
            }
        }

        public void ResetStatistikZaehler(DeltaTotal delto)
        {
            // Clears the same bytes as ResetPressureValues, but here Delta selects the narrow set
            // and any other value the full one.
            if (delto == DeltaTotal.Delta)
            {
                for (int i = 149; i < 164; i++)
                {
                    rawData[i] = 0x00;
                }
                rawData[239] = 0x00;
                rawData[168] = 0;
                rawData[169] = 0;
                rawData[172] = 0;
                rawData[173] = 0;

                for (int i = 0; i < 5; i++)
                {
                    rawData[240 + i] = 0x00;
                }

                rawData[209] = 0x00;

            }
            else
            {
                for (int i = 168; i < 176; i++)
                {
                    rawData[i] = 0x00;
                }
                for (int i = 144; i < 164; i++)
                {
                    rawData[i] = 0x00;
                }
                for (int i = 224; i < 237; i++)
                {
                    rawData[i] = 0x00;
                }
                for (int i = 176; i < 207; i++)
                {
                    rawData[i] = 0x00;
                }

                for (int i = 144; i < 149; i++)
                {
                    rawData[i] = 0x00;
                }

                for (int i = 219; i < 224; i++)
                {
                    rawData[i] = 0x00;
                }
                rawData[238] = 0x00;
                rawData[239] = 0x00;
                rawData[209] = 0x00;

                for (int i = 240; i < 245; i++)
                {
                    rawData[i] = 0x00;
                }
            }

        }

        public void ProjektzaehlerZuruecksetzen()
        {
            // Clears everything from the active flag at 384 through the last ring pressure at 612,
            // including both stamps and all project counters. The name at 614..638 is kept.
            for (int i = 384; i <= 613; i++)
            {
                rawData[i] = 0x00;
            }
        }

        #endregion

        /// <summary>
        /// Holt den aktuellen Infotext von der Akkupumpe
        /// und gibt ihn zurück.
        /// </summary>
        /// <returns></returns>
        public string InfoString
        {
            get
            {
                Encoding ascii = Encoding.ASCII;
                char[] info1;
                string temp = "";
                string info = "";
                //Info-String ermitteln
                info1 = new char[64];
                // The first 32 bytes at 320 hold the ID part. Trailing NULs and whitespace are
                // trimmed before " / " is appended.
                ascii.GetChars(rawData, 320, 32, info1, 0);
                temp = new String(info1);
                info = temp.TrimEnd(new char[1] { '\0' }).TrimEnd(null) + " / ";
                // The second part is the next 31 bytes from 352, decoded into the start of the
                // same 64-char array and appended after the separator.
                ascii.GetChars(rawData, 352, 31, info1, 0);
                info = (info + new String(info1)).TrimEnd(null);
                return info;
            }
        }

        /// <summary>
        /// Schreibt den übergebenen Text in die Struktur Infotext des 
        /// Akkupumpenspeichers
        /// </summary>
        /// <param name="id"></param>
        /// <param name="paramname"></param>
        public void SetInfoString(string id, string paramname)
        {
            char[] param = paramname.ToCharArray();
            // Builds the 64-byte block that InfoString reads: id in 0..29 padded with blanks,
            // blanks at 30 and 31, and paramname in 32..63 padded with 0x00. Longer inputs are cut
            // and each char keeps its low 8 bits. For example, id "AB" gives 'A', 'B' and 28
            // blanks before the two fixed ones.
            byte[] info = new byte[64];
            for (int i = 0; i < 30; i++)
            {
                if (i < id.Length)
                    info[i] = (byte)id[i];
                else
                    info[i] = 0x20;
            }
            info[30] = 0x20;
            info[31] = 0x20;

            for (int i = 32; i < 64; i++)
            {
                if ((i - 32) < param.Length)
                {
                    info[i] = (byte)param[i - 32];
                }
                else
                {
                    info[i] = 0x00;
                }
            }

            // The block is copied to 320..383 in one step, replacing the old text completely.
            Array.Copy(info, 0, rawData, 320, 64);
        }

        public float ADValueToP20Bar(byte advalue)
        {
            // Falling scale: 224 is 0 bar and each count below adds about 0.108 bar, so 39 gives
            // 20.0. Bytes above 224 give negative values, which are not clamped.
            return (float)Math.Round((-0.1081081081081081081081081081081 * (advalue - 224)), 1);
        }
    }
}
