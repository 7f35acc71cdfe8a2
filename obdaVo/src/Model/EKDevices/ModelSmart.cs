/*
 * Decodes and edits a device memory image held as a byte array. The property getters parse fixed
 * offsets of rawData into structures with units: pressures in bar, currents in A, temperatures,
 * dates and counters. The setters encode those structures back into the same offsets. SetupModel
 * or LoadParameter must run before anything else; LoadParameter allocates an image when none
 * exists. Properties depend on one another: EK22SmartParameter picks its current scale from the
 * device class found by GeraeteKlasse, byte 0x76 switches every current conversion between two
 * scales, and firmware bytes 0xF7/0xF8 gate extended counters, project data and RTC mode.
 * RTCTimestamp is set once and then serves as "now" for all RTC day counters and resets.
 */
using System;
using System.Collections.Generic;
using System.Text;
using obdaVo.Model.EKDevices.Interfaces;
using obdaVo.Views.Interfaces;
using obdaVo.View.Interfaces;
using System.Globalization;
using obdaVo.Presenter;
using obdaVo.Model.EKDevices;

namespace obdaVo.Model.EKDevices {
    /// <summary>
    /// Each property recomputes its result from rawData on every access and nothing is cached, so a
    /// value read before a setter ran is stale afterwards. Multi-byte values use two encodings.
    /// Some are assembled by hand, high byte first (b0 * 256 + b1). Others are 32-bit fields passed
    /// through EKDataTypeConverter.BigToLittle, and the setters apply the same call when writing
    /// them.
    /// </summary>
    class ModelSmart : IEKDeviceDrucksensor, IEKDeviceModel, IModelSmart, IModelProjekt, IModelRTC {
        /// <summary>
        /// Address of the AbschaltAlgo4 current-consumption setting. It lies inside the 0x90..0xA3
        /// statistics block, so the reset loops in ResetPressureValues test for it and leave that
        /// byte untouched.
        /// </summary>
        private const ushort EADR_SHUTOFF4_CURRENT_CONSUMPTION = 0x009F;

        /// <summary>
        /// Working image. SetupModel stores the caller's array reference here, so every setter
        /// writes straight into that array.
        /// </summary>
        private byte[] rawData;
        /// <summary>
        /// Independent copy taken in SetupModel. RestoreRawData copies it back over rawData to
        /// discard edits.
        /// </summary>
        private byte[] rawDataOrg;

        /// <summary>
        /// Current RTC time as a raw stamp. It can only be assigned while it is still 0 (see
        /// RTCTimestamp), and RTCParameter and ResetRTCZaehler use it as the current time.
        /// </summary>
        private uint RTCTimestampUTCNow;

        #region IEKDeviceModel Members

        public byte[] RawData() {
            return rawData;
        }

        public byte[] RawDataOrg() {
            return rawDataOrg;
        }

        /// <summary>
        /// Integer division of the presample delay by the sample period: 500 ms at 10 ms per sample
        /// gives 50 samples, and any remainder is dropped. Each call decodes the whole parameter
        /// block through EK22SmartParameter.
        /// </summary>
        public uint PresampleDelayInSamples() {
            return (uint)EK22SmartParameter.StandardParameter.PresampleDelayInMs / EK22SmartParameter.StandardParameter.SampleRateInMs;
        }

        /// <summary>
        /// The current thresholds come from EK22SmartParameter, so they are on whichever scale, 10
        /// A or 50 A, was chosen there from the device class.
        /// </summary>
        public float StromGrenzeUntenInA() {
            return EK22SmartParameter.StandardParameter.CurrentBorder1;
        }

        public float StromGrenzeObenInA() {
            return EK22SmartParameter.StandardParameter.CurrentBorder2;
        }

        /// <summary>
        /// The pressure limits and the minimum pressing pressure are read through
        /// GeraeteEigenschaften, which decodes all device properties on every call.
        /// </summary>
        public float DruckGrenzeUntenInBar() {
            return GeraeteEigenschaften.DruckSchrankeUntenInBar;
        }

        public float DruckGrenzeObenInBar() {
            return GeraeteEigenschaften.DruckSchrankeObenInBar;
        }

        public float DruckMindestpressdruckInBar() {
            return GeraeteEigenschaften.MindestPressdruckInBar;
        }

        public float StromSicherungInA() {
            return EK22SmartParameter.StandardParameter.FuseInAmpere;
        }

        #endregion

        #region IModelSmart Members

        /// <summary>
        /// Fixed table of 13 device classes, rebuilt on every access. deviceType and rlsalgo
        /// correspond to image bytes 0x84 and 0x85, and o_class to byte 0x75. GeraeteKlasse
        /// searches this table, and its setter writes an entry's three values back to those bytes.
        /// </summary>
        public DeviceTypeStruct[] VerfuegbareGeraeteKlassen {
            get {
                int i = 0;
                DeviceTypeStruct[] deviceType = new DeviceTypeStruct[13];
                deviceType[i].Bezeichnung = "O.P";
                deviceType[i].deviceType = 0;
                deviceType[i].rlsalgo = 0;
                deviceType[i].o_class = 2;
                deviceType[++i].Bezeichnung = "O.S";
                deviceType[i].deviceType = 0;
                deviceType[i].rlsalgo = 0;
                deviceType[i].o_class = 1;
                deviceType[++i].Bezeichnung = "R";
                deviceType[i].deviceType = 1;
                deviceType[i].rlsalgo = 0;
                deviceType[i].o_class = 0;
                deviceType[++i].Bezeichnung = "R.3";
                deviceType[i].deviceType = 1;
                deviceType[i].rlsalgo = 3;
                deviceType[i].o_class = 0;
                deviceType[++i].Bezeichnung = "D";
                deviceType[i].deviceType = 2;
                deviceType[i].rlsalgo = 0;
                deviceType[i].o_class = 0;
                deviceType[++i].Bezeichnung = "RD";
                deviceType[i].deviceType = 3;
                deviceType[i].rlsalgo = 0;
                deviceType[i].o_class = 0;
                deviceType[++i].Bezeichnung = "RD.1";
                deviceType[i].deviceType = 3;
                deviceType[i].rlsalgo = 1;
                deviceType[i].o_class = 0;
                deviceType[++i].Bezeichnung = "RD.2";
                deviceType[i].deviceType = 3;
                deviceType[i].rlsalgo = 2;
                deviceType[i].o_class = 0;
                deviceType[++i].Bezeichnung = "RD.3";
                deviceType[i].deviceType = 3;
                deviceType[i].rlsalgo = 3;
                deviceType[i].o_class = 0;

                // RD.4 carries deviceType 5 while MR.4 carries 4, so table order does not follow
                // deviceType. Lookups match on the values, not on position.
                deviceType[++i].Bezeichnung = "RD.4";
                deviceType[i].deviceType = 5;
                deviceType[i].rlsalgo = 0;
                deviceType[i].o_class = 0;

                deviceType[++i].Bezeichnung = "MR.4";
                deviceType[i].deviceType = 4;
                deviceType[i].rlsalgo = 0;
                deviceType[i].o_class = 0;

                deviceType[++i].Bezeichnung = "MRD.1";
                deviceType[i].deviceType = 6;
                deviceType[i].rlsalgo = 0;
                deviceType[i].o_class = 0;

                deviceType[++i].Bezeichnung = "MR.5";
                deviceType[i].deviceType = 7;
                deviceType[i].rlsalgo = 0;
                deviceType[i].o_class = 1;

                return deviceType;
            }
        }

        public DeviceTypeStruct GeraeteKlasse {
            get {
                DeviceTypeStruct device;
                device = new DeviceTypeStruct();
                foreach (DeviceTypeStruct current in this.VerfuegbareGeraeteKlassen) {
                    // && binds tighter than ||, so the test reads in two ways. First: byte 0x84 is
                    // nonzero, equals deviceType, and byte 0x85 equals rlsalgo. Second: byte 0x84
                    // is zero, the entry's deviceType is 0, and its o_class equals byte 0x75.
                    // Examples: 0x84 = 3 with 0x85 = 2 gives RD.2; 0x84 = 0 with 0x75 = 1 gives
                    // O.S. For nonzero types, byte 0x75 plays no part.
                    if ((((rawData[0x0084] != 0) && (current.deviceType == rawData[0x0084])) &&
                         (rawData[0x0084] != 0)) && (current.rlsalgo == rawData[0x0085])
                        ||
                        ((rawData[0x0084] == 0) && (current.deviceType == 0))
                        &&
                        (current.o_class == rawData[0x0075])) {
                        device = current;
                        break;
                    }
                }
                // With no matching entry, the result is a default struct with all numeric fields 0
                // and a null Bezeichnung.
                return device;
            }

            // Only the three identifying bytes are written. Bezeichnung is not stored; the
            // getter's lookup recovers it.
            set {
                rawData[0x84] = value.deviceType;
                rawData[0x75] = value.o_class;
                rawData[0x85] = value.rlsalgo;
            }
        }

        public TemperaturValues TemperaturWerte {
            get {
                TemperaturValues iTemperaturWerte = new TemperaturValues();

                iTemperaturWerte.MinInCelsius = this.ADValueToTemperatur(rawData[0x0077]);
                iTemperaturWerte.MaxInCelsius = this.ADValueToTemperatur(rawData[0x0078]);

                iTemperaturWerte.HystereseInCelsiusMax = ADValueToTemperatur(rawData[0x007a]);
                // OffCounterMax is a 16-bit value stored high byte first at 0x7B/0x7C, not a
                // temperature.
                iTemperaturWerte.OffCounterMax = (short)(rawData[0x007b] * 256 + rawData[0x007c]);
                iTemperaturWerte.PeakInCelsiusMax = ADValueToTemperatur(rawData[0x007d]);

                return iTemperaturWerte;
            }

            // Only minimum, maximum and hysteresis are written back. OffCounterMax and
            // PeakInCelsiusMax can only be read here.
            set {
                rawData[0x0077] = this.TemperaturToADValue(value.MinInCelsius);
                rawData[0x0078] = this.TemperaturToADValue(value.MaxInCelsius);
                rawData[0x007a] = this.TemperaturToADValue(value.HystereseInCelsiusMax);
            }
        }

        public PressureVal PressureValues {
            get {
                PressureVal iPressureValues = new PressureVal(5);
                try {
                    // Delta pressing count is 16 bits at 0x99/0x9A, plus byte 0xEF as bits 16-23.
                    // Example: 0xEF = 1, 0x99 = 0, 0x9A = 5 gives 65541.
                    uint anzahlpressungen = (uint)(rawData[0x99] * 256 + rawData[0x9a]);
                    anzahlpressungen += rawData[0xef] * 65536u;
                    double mean;
                    // Mean AD value is the 32-bit AD sum at 149 (0x95) divided by the count. A
                    // count of 0 makes this NaN or infinity, which ADValueToP750Bar(double) turns
                    // into 0 bar.
                    mean = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 149)) / (double)anzahlpressungen;

                    #region mode 0
                    // Mode 0 delta statistics: minimum code at 0x9B and maximum at 0x9D, both on
                    // the 8-bit 750 bar scale.
                    iPressureValues.PressureValuesStatisticDelta.MinInBar = this.ADValueToP750Bar(rawData[0x9b]);
                    iPressureValues.PressureValuesStatisticDelta.MeanInBar = this.ADValueToP750Bar(mean);
                    iPressureValues.PressureValuesStatisticDelta.MaxInBar = this.ADValueToP750Bar(rawData[0x9d]);
                    double wrms;
                    // Population standard deviation in AD units, computed as sqrt(sumSq/n -
                    // mean^2), with the sum of squares at 160 (0xA0). Example: n = 4, sum 400 and
                    // sumSq 40400 give mean 100 and sqrt((40400 - 40000)/4) = 10 codes.
                    wrms = Math.Sqrt((EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 160)) - (mean * mean * anzahlpressungen)) / anzahlpressungen);
                    // A spread has no zero point, so offset=false scales it without subtracting
                    // 25. Continuing the example, 10 codes become 37.7 bar, while the mean of 100
                    // becomes (100 - 25) * 750/199 = 282.7 bar.
                    iPressureValues.PressureValuesStatisticDelta.StdDeviationInBar = this.ADValueToP750Bar(wrms, false);

                    // Total count is 16 bits at 0xE4/0xE5. Byte 0xEE adds bits 16-23 only when
                    // firmware major (0xF7) is 1 and 0xEE is not 0xFF.
                    anzahlpressungen = (uint)(rawData[0xe4] * 256 + rawData[0xe5]);
                    if ((rawData[0xee] < 0xff) && (rawData[0xf7] == 1)) {
                        anzahlpressungen += rawData[0xee] * 65536u;
                    }

                    // With no total pressings, the total statistic keeps its defaults from
                    // PressVal instead of dividing by zero.
                    if (anzahlpressungen > 0) {
                        mean = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 224)) / (double)anzahlpressungen;
                        iPressureValues.PressureValuesStatisticTotal.MinInBar = this.ADValueToP750Bar(rawData[0xe6]);
                        iPressureValues.PressureValuesStatisticTotal.MeanInBar = this.ADValueToP750Bar(mean);
                        iPressureValues.PressureValuesStatisticTotal.MaxInBar = this.ADValueToP750Bar(rawData[0xe8]);
                        // Same formula as the delta spread, using the total sum at 224 (0xE0) and
                        // the total sum of squares at 233 (0xE9).
                        wrms = Math.Sqrt((EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 233)) - (mean * mean * anzahlpressungen)) / anzahlpressungen);
                        iPressureValues.PressureValuesStatisticTotal.StdDeviationInBar = this.ADValueToP750Bar(wrms, false);
                    }
                    #endregion

                    #region mode 1,3
                    // Manual failed-pressing counters are 16-bit pairs, high byte first, at 0xAC
                    // and 0xAE.
                    iPressureValues.FailPressDataManually.CountDelta = (uint)(rawData[0xac] * 256 + rawData[0xad]);
                    iPressureValues.FailPressDataManually.CountTotal = (uint)(rawData[0xae] * 256 + rawData[0xaf]);

                    for (int i = 0; i < 5; i++) {
                        // Layout of entry i: 16-bit count at 0xC0 + 2i, optional high byte at 0x90
                        // + i, pressure code at 0xCA + i.
                        iPressureValues.FailPressDataManually.failPressValues[i].CountTotal = (uint)(rawData[0xc0 + i * 2] * 256 + rawData[0xc1 + i * 2]);
                        iPressureValues.FailPressDataManually.failPressValues[i].PressureInBar = 0;
                        // The high byte counts only on firmware major 1 and only when it is below
                        // 16, which limits counts to 20 bits. Otherwise the 16-bit value stands.
                        if ((rawData[0xf7] == 1) && (rawData[0x90 + i] < 16)) {
                            iPressureValues.FailPressDataManually.failPressValues[i].CountTotal =
                                (uint)(rawData[0x90 + i] * 65536 + rawData[0xc0 + i * 2] * 256 + rawData[0xc1 + i * 2]);
                        }

                        // A pressure code of 0 means nothing was recorded, and the pressure stays
                        // at 0 bar instead of being converted.
                        if (rawData[(0xca + i)] > 0) {
                            iPressureValues.FailPressDataManually.failPressValues[i].PressureInBar =
                                this.ADValueToP750Bar(rawData[(0xca + i)]);
                        }
                    }
                    #endregion

                    #region mode 2
                    // Motor failures use the same layout as the manual ones at other offsets:
                    // counters at 0xA8/0xAA, entry counts at 0xB0 + 2i, high bytes at 0xDB + i,
                    // pressures at 0xBA + i.
                    iPressureValues.FailPressDataMotor.CountDelta = (uint)(rawData[0xa8] * 256 + rawData[0xa9]);
                    iPressureValues.FailPressDataMotor.CountTotal = (uint)(rawData[0xaa] * 256 + rawData[0xab]);
                    for (int i = 0; i < 5; i++) {
                        iPressureValues.FailPressDataMotor.failPressValues[i].CountTotal = (uint)(rawData[0xb0 + (i * 2)] * 256 + rawData[0xb1 + (i * 2)]);
                        if ((rawData[0xf7] == 1) && (rawData[0xdb + i] < 16)) {
                            iPressureValues.FailPressDataMotor.failPressValues[i].CountTotal =
                                (uint)(rawData[0xdb + i] * 65536 + rawData[0xb0 + (i * 2)] * 256 + rawData[0xb1 + (i * 2)]);
                        }
                        iPressureValues.FailPressDataMotor.failPressValues[i].PressureInBar = 0;

                        if (rawData[0xba + i] > 0) {
                            iPressureValues.FailPressDataMotor.failPressValues[i].PressureInBar = this.ADValueToP750Bar(rawData[(0xba + i)]);
                        }

                    }
                    #endregion

                    #region mode 4
                    // Burst delta and total counters are single bytes at 0x110 and 0x111.
                    iPressureValues.FailPressDataBurst.CountDelta = rawData[0x110];
                    iPressureValues.FailPressDataBurst.CountTotal = rawData[0x111];
                    // The loop runs i = 4..0 but fills slot k = 4 - i in ascending order. Slot k
                    // is a 5-byte record at 0x112 + 5k: a 32-bit count followed by a pressure
                    // code, so slot 4 spans 0x126..0x12A. A pressure code of 0 marks the slot
                    // empty and zeroes both fields.
                    for (int i = 4; i >= 0; i--) {
                        if (rawData[0x112 + (5 * (5 - i)) - 1] == 0) {
                            iPressureValues.FailPressDataBurst.failPressValues[5 - (i + 1)].CountTotal = 0;
                            iPressureValues.FailPressDataBurst.failPressValues[5 - (i + 1)].PressureInBar = 0;
                        } else {
                            iPressureValues.FailPressDataBurst.failPressValues[5 - (i + 1)].PressureInBar =
                                this.ADValueToP750Bar(rawData[0x112 + (5 * (5 - i)) - 1]);
                            iPressureValues.FailPressDataBurst.failPressValues[5 - (i + 1)].CountTotal =
                                EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 0x112 + (5 * (5 - i)) - 5));
                        }
                    }
                    #endregion

                    // The last five pressures sit at 0xF0..0xF4, and their counts are not stored.
                    // Slot i gets the total press counter at 96 minus i, so with a total of 1200
                    // the slots read 1200, 1199, 1198 and so on.
                    for (uint i = 0x0; i < 0x5; i++) {
                        if (rawData[0xf0 + i] > 0) {
                            iPressureValues.Last5PressValues[i].PressureInBar = this.ADValueToP750Bar(rawData[0xf0 + i]);
                            iPressureValues.Last5PressValues[i].CountTotal = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 96)) - i;
                        } else {
                            iPressureValues.Last5PressValues[i].CountTotal = 0;
                            iPressureValues.Last5PressValues[i].PressureInBar = 0;
                        }
                    }
                } catch {
                    // Any exception, for example from an image too short for these offsets,
                    // discards the partly filled result and returns an empty PressVal.
                    iPressureValues = new PressureVal();
                }


                return iPressureValues;
            }

            // Writes back the last five pressures and the manual and motor failure data. Burst
            // records and the mean and spread statistics are not written.
            set {
                for (uint i = 0x0; i < 0x5; i++) {
                    rawData[0xf0 + i] = this.P750BarToADValue((decimal)value.Last5PressValues[i].PressureInBar);
                }

                rawData[0xac] = (byte)(value.FailPressDataManually.CountDelta / 256);
                rawData[0xad] = (byte)(value.FailPressDataManually.CountDelta % 256);

                rawData[0xae] = (byte)(value.FailPressDataManually.CountTotal / 256);
                rawData[0xaf] = (byte)(value.FailPressDataManually.CountTotal % 256);

                for (int i = 0; i < 5; i++) {
                    rawData[0x90 + i] = (byte)(value.FailPressDataManually.failPressValues[i].CountTotal / 65536);

                    // CountTotal is split into three bytes. For 70000: high byte 70000/65536 = 1
                    // at 0x90 + i, middle (70000 - 65536)/256 = 17, low 70000 % 65536 % 256 = 112.
                    // The middle byte reads back the high byte just stored, so that write must
                    // come first. The high byte is written on any firmware, though the getter
                    // reads it only under the firmware-1 rule.
                    rawData[0xc0 + i * 2] = (byte)((value.FailPressDataManually.failPressValues[i].CountTotal -
                        (rawData[0x90 + i] * 65536)) / 256);

                    rawData[0xc1 + i * 2] = (byte)((value.FailPressDataManually.failPressValues[i].CountTotal % 65536) % 256);
                    rawData[(0xca + i)] = this.P750BarToADValue((decimal)value.FailPressDataManually.failPressValues[i].PressureInBar);
                }

                rawData[0xa8] = (byte)(value.FailPressDataMotor.CountDelta / 256);
                rawData[0xa9] = (byte)(value.FailPressDataMotor.CountDelta % 256);

                rawData[0xaa] = (byte)(value.FailPressDataMotor.CountTotal / 256);
                rawData[0xab] = (byte)(value.FailPressDataMotor.CountTotal % 256);
                for (int i = 0; i < 5; i++) {
                    rawData[0xdb + i] = (byte)(value.FailPressDataMotor.failPressValues[i].CountTotal / 65536);

                    rawData[0xb0 + i * 2] = (byte)((value.FailPressDataMotor.failPressValues[i].CountTotal -
                        (rawData[0xdb + i] * 65536)) / 256);

                    rawData[0xb1 + i * 2] = (byte)((value.FailPressDataMotor.failPressValues[i].CountTotal % 65536) % 256);

                    rawData[(0xba + i)] = this.P750BarToADValue((decimal)value.FailPressDataMotor.failPressValues[i].PressureInBar);
                }
            }
        }

        /// <summary>
        /// Converts an 8-bit pressure code to bar as (ad - 25) * 750/199, rounded to 0.1. Code 25
        /// is 0 bar and code 224 is 750 bar. Codes below 25 and non-finite results are clamped to
        /// 0.
        /// </summary>
        public float ADValueToP750Bar(byte advalue) {
            float returnvalue = (float)Math.Round((advalue - 25) * 3.7688442211055277, 1);
            if ((returnvalue < 0) || (float.IsInfinity(returnvalue)) || (float.IsNaN(returnvalue))) {
                returnvalue = 0;
            }
            return returnvalue;
        }

        /// <summary>
        /// Converts a 10-bit code to bar as (ad - 100) * 750/798, so code 100 is 0 bar and 898 is
        /// 750 bar. There is no clamping: code 0 gives -94 bar.
        /// </summary>
        public float ADValueToP750Bar10Bit(ushort advalue) {
            float returnvalue = (float)Math.Round((advalue - 100) * 0.9398496240601504, 1);
            return returnvalue;
        }

        /// <summary>
        /// Inverse of ADValueToP750Bar: 750 bar gives 199 + 25 = 224, and 0 bar gives 25.
        /// </summary>
        public byte P750BarToADValue(decimal p750) {
            return (byte)Math.Round(((double)p750 * 199.0 / 750.0) + 25.0);
        }

        /// <summary>
        /// Inverse of the 10-bit conversion. Callers split the result into a high byte (/256) and a
        /// low byte (%256), so 750 bar gives 898, stored as 3 and 130.
        /// </summary>
        public ushort P750BarToADValue10Bit(decimal p750) {
            return (ushort)Math.Round(((double)p750 * 798.0 / 750.0) + 100.0);
        }

        /// <summary>
        /// Inverted 20 bar scale, -(20/185) * (ad - 224): code 224 is 0 bar and code 39 is 20 bar.
        /// </summary>
        private float ADValueToP20Bar(byte advalue) {
            float returnvalue = (float)Math.Round(-0.10810810810810811 * (advalue - 224.0), 1);
            return returnvalue;
        }

        /// <summary>
        /// Without offset, the code is simply bar * 9.25, so code 37 is 4.0 bar, rounded in
        /// decimal. With offset, the inverted scale above is used.
        /// </summary>
        private float ADValueToP20Bar(byte advalue, bool offset) {
            if (!offset) {
                return (float)Math.Round(advalue / new decimal(9.25), 1);
            } else {
                return this.ADValueToP20Bar(advalue);
            }
        }
        #endregion

        #region ModelSmart Members

        public obdaVo.Model.EKDevices.Interfaces.DeviceType GeraeteTyp {
            get {
                return DeviceType.SMART;
            }
        }

        /// <summary>
        /// Combines the maintenance date from HerstellWartungsZeit with the ID string from the
        /// parameter block, which serves as the serial number.
        /// </summary>
        public Info GeraeteInfo {
            get {
                Info iInfo = new Info();

                iInfo.Wartungsdatum = this.HerstellWartungsZeit.MaintDate;
                iInfo.Seriennummer = this.EK22SmartParameter.StandardParameter.IDString;

                return iInfo;
            }

            // Read-modify-write of the whole parameter block. Only IDString changes, but the
            // EK22SmartParameter setter re-encodes every parameter byte from its converted value.
            set {
                EK22SmartParameterStruct iStandardParameter = EK22SmartParameter;
                iStandardParameter.StandardParameter.IDString = value.Seriennummer;
                EK22SmartParameter = iStandardParameter;
            }
        }



        public PressInfoStruct PressInfo {
            get {
                PressInfoStruct obdaVoInfo = new PressInfoStruct();

                // Energy is the 32-bit raw value at 92 multiplied by a fixed factor, the sample
                // period and byte 1, then rounded to three decimals.
                obdaVoInfo.pressDataDelta.Energy = (float)(EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 92)) * 1.917211328976e-8 * EK22SmartParameter.StandardParameter.SampleRateInMs * rawData[0x1] );
                obdaVoInfo.pressDataDelta.Energy = (float)Math.Round(obdaVoInfo.pressDataDelta.Energy,3);

                // The delta block holds presses at 84, samples at 88 and energy at 92. The total
                // block uses 96, 100 and 104 the same way, and ResetPressungsZaehler clears these
                // ranges.
                obdaVoInfo.pressDataDelta.Press = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 84));
                obdaVoInfo.pressDataDelta.Samples = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 88));
                // Working hours are samples * period in ms / 3,600,000, so 360000 samples at 10 ms
                // give 1.0 h.
                obdaVoInfo.pressDataDelta.WorkingHours = (float)(obdaVoInfo.pressDataDelta.Samples * (EK22SmartParameter.StandardParameter.SampleRateInMs / 1000.0 / 3600.0));

                obdaVoInfo.pressDataTotal.Energy = (float)(EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 104)) * 1.917211328976e-8 * EK22SmartParameter.StandardParameter.SampleRateInMs * rawData[0x1]);
                obdaVoInfo.pressDataTotal.Energy = (float)Math.Round(obdaVoInfo.pressDataTotal.Energy, 3);
                obdaVoInfo.pressDataTotal.Press = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 96));
                obdaVoInfo.pressDataTotal.Samples = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 100));
                obdaVoInfo.pressDataTotal.WorkingHours = (float)(obdaVoInfo.pressDataTotal.Samples * (EK22SmartParameter.StandardParameter.SampleRateInMs / 1000.0 / 3600.0));

                // Bonus byte at 0x29 and the 32-bit maximum press count at 0x50.
                obdaVoInfo.pressDataMaintanceValues.Bonus = rawData[0x29];
                obdaVoInfo.pressDataMaintanceValues.MaxPress = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 0x50));
                return obdaVoInfo;
            }

            set {
                // Energy is turned back into a raw count by dividing by the same factors, and the
                // uint cast below truncates the fraction. WorkingHours is not stored because the
                // getter derives it from Samples.
                value.pressDataDelta.Energy = value.pressDataDelta.Energy / 1.9172113E-08F / EK22SmartParameter.StandardParameter.SampleRateInMs / rawData[1];
                value.pressDataTotal.Energy = value.pressDataTotal.Energy / 1.9172113E-08F / EK22SmartParameter.StandardParameter.SampleRateInMs / rawData[1];

                Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle((uint)(value.pressDataDelta.Energy))), 0, rawData, 92, 4);
                Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(value.pressDataDelta.Press)), 0, rawData, 84, 4);
                Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(value.pressDataDelta.Samples)), 0, rawData, 88, 4);

                Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle((uint)(value.pressDataTotal.Energy))), 0, rawData, 104, 4);
                Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(value.pressDataTotal.Press)), 0, rawData, 96, 4);
                Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(value.pressDataTotal.Samples)), 0, rawData, 100, 4);

                rawData[41] = value.pressDataMaintanceValues.Bonus;// 0x29
                Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(value.pressDataMaintanceValues.MaxPress)), 0, rawData, 80, 4);
            }
        }

        /// <summary>
        /// Firmware major at 0xF7 and minor at 0xF8. Several properties and resets branch on the
        /// major byte.
        /// </summary>
        public Firmware FW {
            get {
                Firmware iFirmware = new Firmware();
                iFirmware.Maj = this.rawData[0xf7];
                iFirmware.Min = this.rawData[0xf8];
                return iFirmware;
            }
        }
        /// <summary>
        /// format: ddMMyy HHmm
        /// </summary>
        public ProdMaintDate HerstellWartungsZeit {
            // The maintenance date is six ASCII characters at 16 (0x10) and the time four at 23
            // (0x17). The production date is six characters at 249 (0xF9). Byte 22, between date
            // and time, belongs to the number shown by XPressInfo.
            get {
                ProdMaintDate iDeviceDate = new ProdMaintDate();

                char[] tmp;
                ASCIIEncoding encoding = new ASCIIEncoding();
                string value = "";

                // The extra slot in the char buffer stays NUL and Remove(6) cuts it off, so
                // exactly ten characters reach ParseExact.
                tmp = new char[7];
                encoding.GetChars(rawData, 16, 6, tmp, 0);
                value = new string(tmp);
                value = value.Remove(6);


                tmp = new char[5];
                encoding.GetChars(rawData, 23, 4, tmp, 0);
                value += new string(tmp);
                value = value.Remove(10);
                try {
                    iDeviceDate.MaintDate = DateTime.ParseExact(value, "ddMMyyHHmm",
                        new CultureInfo("de-DE"));
                } catch {
                    // An unparsable stamp, such as an erased area, falls back to the current PC
                    // time instead of throwing.
                    iDeviceDate.MaintDate = DateTime.Now;
                }

                tmp = new char[7];
                encoding.GetChars(rawData, 249, 6, tmp, 0);
                value = new string(tmp);
                value = value.Remove(6);
                try {
                    // Unlike the maintenance stamp, the production date is parsed with the current
                    // culture.
                    iDeviceDate.ProdDate = DateTime.ParseExact(value, "ddMMyy",
                        CultureInfo.CurrentCulture);
                } catch {
                    iDeviceDate.ProdDate = DateTime.Now;
                }
                return iDeviceDate;
            }

            // Writes the same three ASCII fields the getter reads, leaving byte 0x16 untouched.
            set {
                // ProduktionsDatum 6 zeichen ddMMyy
                char[] wert = value.ProdDate.ToString("ddMMyy").ToCharArray(0, 6);
                for (int i = 0; i < 6; i++) {
                    rawData[0xF9 + i] = (byte)wert[i];
                }

                // WartungsDatum 6 zeichen ddMMyy
                wert = value.MaintDate.ToString("ddMMyy").ToCharArray(0, 6);
                for (int i = 0; i < 6; i++) {
                    rawData[0x10 + i] = (byte)wert[i];
                }
                // WartungsZeit 4 zeichen HHmm
                wert = value.MaintDate.ToString("HHmm").ToCharArray(0, 4);
                for (int i = 0; i < 4; i++) {
                    rawData[0x17 + i] = (byte)wert[i];
                }
            }
        }

        /// <summary>
        /// Must run before any property is used. rawData keeps the caller's array itself, so edits
        /// are visible to the caller; rawDataOrg is a separate copy for RestoreRawData.
        /// </summary>
        public void SetupModel(byte[] data) {
            rawData = data;

            rawDataOrg = new byte[data.Length];
            Array.Copy(rawData, rawDataOrg, rawData.Length);
        }

        /// <summary>
        /// Current scales for the variant flagged by byte 0x76 = 8: 143 codes per 10 A and 154
        /// codes per 50 A. The standard scales use 202 and 188.
        /// </summary>
        private float ADValueToI10A_Mini108PT(byte advalue) {
            return (float)(0.06993006993006994 * advalue);
        }

        private float ADValueToI50A_Mini108PT(byte advalue) {
            return (float)(0.3246753246753247 * advalue);
        }

        /// <summary>
        /// Picks the scale from byte 0x76 at call time; LoadParameter changes that byte temporarily
        /// to steer this choice. On the standard scale, code 202 is 10 A.
        /// </summary>
        public float ADValueToI10A(byte advalue) {
            if (rawData[0x76] == 8) {
                return ADValueToI10A_Mini108PT(advalue);
            }
            return (float)(0.04950495049504951 * advalue);
        }

        public float ADValueToI50A(byte advalue) {
            if (rawData[0x76] == 8) {
                return ADValueToI50A_Mini108PT(advalue);
            }
            return (float)(0.26595744680851063 * advalue);
        }
        /// <summary>
        /// Volts are code / 8.279. UToADValue multiplies by 0.10714 * 77.2727, about the same
        /// factor, so 12 V becomes code 99 and reads back as 11.96 V.
        /// </summary>
        public float ADValueToU(byte advalue) {

            return advalue / 8.278996f;

        }

        public byte UToADValue(decimal u) {
            return (byte)Math.Round((double)u * 0.10714 * 77.2727);
        }

        private byte I10AToADValue_Mini108PT(decimal i10A) {
            return (byte)Math.Round((double)i10A * 143.0 / 10.0);
        }

        /// <summary>
        /// Inverse of ADValueToI10A with the same byte 0x76 switch: 10 A becomes 143 on the variant
        /// scale and 202 on the standard one.
        /// </summary>
        public byte I10AToADValue(decimal i10A) {
            if (rawData[0x76] == 8) {
                return I10AToADValue_Mini108PT(i10A);
            }

            return I10AToADValue_Standard(i10A);
        }

        private byte I10AToADValue_Standard(decimal i10A) {
            return (byte)Math.Round((double)i10A * 202.0 / 10.0);
        }

        private byte I50AToADValue_Mini108PT(decimal i50A) {
            return (byte)Math.Round((double)i50A * 154.0 / 50.0);
        }

        /// <summary>
        /// Same switch for the 50 A scale: 50 A becomes 154 on the variant scale or 188 on the
        /// standard one.
        /// </summary>
        public byte I50AToADValue(decimal i50A) {
            if (rawData[0x76] == 8) {
                return I50AToADValue_Mini108PT(i50A);
            }

            return I50AToADValue_Standard(i50A);
        }

        private byte I50AToADValue_Standard(decimal i50A) {
            return (byte)Math.Round((double)i50A * 188.0 / 50.0);
        }

        /// <summary>
        /// Temperature is (144.6 - code) / 0.9318, rounded to whole degrees, so a higher code means
        /// a lower temperature. Code 126 gives 19.96, rounded to 20.
        /// </summary>
        public float ADValueToTemperatur(byte advalue) {
            return (float)Math.Round((float)(144.6 - advalue) / 0.9318f);
        }

        /// <summary>
        /// Inverse: 20 degrees gives 144.6 - 18.636 = 125.96, rounded to code 126.
        /// </summary>
        public byte TemperaturToADValue(float temperatur) {
            return (byte)Math.Round((temperatur * 0.9318 - 144.6) * -1);
        }

        /// <summary>
        /// Double overload for computed means, with the same scale and clamping as the byte
        /// version.
        /// </summary>
        private float ADValueToP750Bar(double advalue) {
            float returnvalue = (float)Math.Round(((float)advalue - 25.0) * 3.7688442211055277, 1);
            if ((returnvalue < 0) || (float.IsInfinity(returnvalue)) || (float.IsNaN(returnvalue))) {
                returnvalue = 0;
            }
            return returnvalue;
        }
        /// <summary>
        /// offset=false scales a difference of codes without the 25-code zero point; it is used for
        /// standard deviations.
        /// </summary>
        private float ADValueToP750Bar(double advalue, bool offset) {
            float returnvalue = 0;

            if (!offset)
                returnvalue = (float)Math.Round((float)advalue * 3.7688442211055277, 1);
            else
                returnvalue = ADValueToP750Bar(advalue);
            if ((returnvalue < 0) || (float.IsInfinity(returnvalue)) || (float.IsNaN(returnvalue))) {
                returnvalue = 0;
            }
            return returnvalue;
        }

        /// <summary>
        /// Inverse of ADValueToP20Bar(byte, bool). Without offset, 4.0 bar becomes 37. With offset,
        /// the inverted scale maps 0 bar to 224 and 20 bar to 39.
        /// </summary>
        private byte P20BarToADValue(decimal p20, bool offset) {
            if (!offset)
                return (byte)Math.Round(p20 * new decimal(9.25), 0);
            return this.P20BarToADValue(p20);
        }

        private byte P20BarToADValue(decimal p20) {
            return (byte)(Math.Round((double)p20 * -185.0 / 20.0 + 224.0));
        }

        public EK22SmartParameterStruct EK22SmartParameter {
            get {
                EK22SmartParameterStruct tempPara = new EK22SmartParameterStruct();
                char[] tmp = new char[33];
                ASCIIEncoding encoding = new ASCIIEncoding();
                // The ID string is 32 ASCII bytes at 48. Trailing NULs and then trailing spaces
                // are trimmed, which undoes the space padding written by the setter and by
                // LoadParameter.
                encoding.GetChars(rawData, 48, 32, tmp, 0);
                tempPara.StandardParameter.IDString = new string(tmp);
                tempPara.StandardParameter.IDString = tempPara.StandardParameter.IDString.TrimEnd(new char[1]);
                tempPara.StandardParameter.IDString = tempPara.StandardParameter.IDString.TrimEnd(new char[] { ' ' });

                tempPara.StandardParameter.FuseInAmpere = ADValueToI50A(rawData[0x9]);
                tempPara.StandardParameter.FuseCounter = rawData[0xa];
                // Current thresholds at 0x20/0x21 are first decoded on the 50 A scale, then reread
                // on the 10 A scale if the matched device class has o_class 1. That o_class comes
                // from the table entry found by GeraeteKlasse, not straight from byte 0x75: it is
                // 1 for MR.5 whatever byte 0x75 holds, and 0 when nothing matches.
                tempPara.StandardParameter.CurrentBorder1 = ADValueToI50A(rawData[0x20]); ////32
                tempPara.StandardParameter.CurrentBorder2 = ADValueToI50A(rawData[0x21]); //33
                if (this.GeraeteEigenschaften.GeraeteTyp.o_class == 1) {
                    tempPara.StandardParameter.CurrentBorder1 = ADValueToI10A(rawData[0x20]);
                    tempPara.StandardParameter.CurrentBorder2 = ADValueToI10A(rawData[0x21]);
                }
                

                tempPara.StandardParameter.SampleRateInMs = rawData[0x22];
                // Two 16-bit fields stored high byte first: presample delay at 0x24/0x25 and
                // low-value counter at 0x27/0x28.
                tempPara.StandardParameter.PresampleDelayInMs = (short)(rawData[0x24] * 256 + rawData[0x25]);

                tempPara.StandardParameter.ZeroValCounter = rawData[0x26];
                tempPara.StandardParameter.LowValCounter = (short)(rawData[0x27] * 256 + rawData[0x28]);
                tempPara.StandardParameter.PressLimit = Convert.ToBoolean(rawData[0x2A]);
                // IdleOffset and the calibration limits always use the 10 A scale.
                tempPara.StandardParameter.IdleOffset = ADValueToI10A(rawData[0x2c]);
                tempPara.StandardParameter.IdleShut = Convert.ToBoolean(rawData[0x2B]);

                tempPara.ParameterRD1.ZurueckliegenderDruckwertInSamples = rawData[141];
                // RD1 uses the plain 20 bar scale without offset; RD2 uses the inverted one.
                tempPara.ParameterRD1.DruckdifferenzInBar = this.ADValueToP20Bar(rawData[142], false);

                tempPara.ParameterRD2.MaxDruckInBar = this.ADValueToP20Bar(rawData[140]);

                tempPara.ParameterRD3.MaxRuecklaufzeitIn100Ms = rawData[0xd2];

                // RD4 pressures are 10-bit codes in pairs stored high byte first at 0x130..0x139;
                // the hold times and delay are single bytes.
                tempPara.ParameterRD4.Abschaltdruck1InBar = this.ADValueToP750Bar10Bit((ushort)(rawData[0x130] * 256 + rawData[0x131]));
                tempPara.ParameterRD4.Haltezeit1In100Ms = rawData[0x134];

                tempPara.ParameterRD4.Abschaltdruck2InBar = this.ADValueToP750Bar10Bit((ushort)(rawData[0x132] * 256 + rawData[0x133]));
                tempPara.ParameterRD4.Haltezeit2In100Ms = rawData[0x135];

                tempPara.ParameterRD4.MotorAusschaltenDruckInBar = this.ADValueToP750Bar10Bit((ushort)(rawData[0x136] * 256 + rawData[0x137]));
                tempPara.ParameterRD4.MotorEinschaltenDruckInBar = this.ADValueToP750Bar10Bit((ushort)(rawData[0x138] * 256 + rawData[0x139]));
                tempPara.ParameterRD4.MotorEinschaltVerzoegerungIn100Ms = rawData[0x13a];

                tempPara.AbschaltAlgorithmen.AbschaltAlgo = rawData[165];
                // The shut-off pressure at 0xA4 uses the 8-bit 750 bar scale.
                tempPara.AbschaltAlgorithmen.AbschaltdruckInBar = this.ADValueToP750Bar(rawData[0xa4]);
                tempPara.AbschaltAlgorithmen.WiedereinschatenNachZeitIn100Ms = rawData[166];
                tempPara.AbschaltAlgorithmen.AbschaltAlgo2.StarteZweitePressungNachZeitIn100MS = rawData[167];
                tempPara.AbschaltAlgorithmen.AbschaltAlgo4.StromAufnahmeInmAh = rawData[EADR_SHUTOFF4_CURRENT_CONSUMPTION];

                tempPara.StandardParameter.CalibMax = ADValueToI10A(rawData[0x2d]); //45
                tempPara.StandardParameter.CalibMin = ADValueToI10A(rawData[0x2e]); //46

                // Error-signal and double-click settings occupy 0x4A0..0x4A5, so the image must
                // hold at least 0x4A6 bytes; LoadParameter allocates 0x500.
                tempPara.ErrorSignalParameter.MotorInOperation = rawData[0x04A0];
                tempPara.ErrorSignalParameter.MotorNotInOperation = rawData[0x04A1];

                tempPara.DoubleClickParameter.Mode = rawData[0x04A2];
                tempPara.DoubleClickParameter.DoubleClickTime = rawData[0x04A3];
                tempPara.DoubleClickParameter.ActiveTime = rawData[0x04A4];
                tempPara.DoubleClickParameter.SignalTime = rawData[0x04A5];

                return tempPara;
            }
            // Writes back every field the getter decodes. Current and pressure values pass through
            // the inverse conversions and are rounded to whole codes. Byte 35 is written only by
            // LoadParameter.
            set {
                rawData[36] = (byte)(value.StandardParameter.PresampleDelayInMs / 256);
                rawData[37] = (byte)(value.StandardParameter.PresampleDelayInMs % 256);
                rawData[39] = (byte)(value.StandardParameter.LowValCounter / 256);
                rawData[40] = (byte)(value.StandardParameter.LowValCounter % 256);
                // The setter picks the 10 A scale from the same o_class as the getter.
                if (this.GeraeteEigenschaften.GeraeteTyp.o_class == 1) {
                    rawData[32] = this.I10AToADValue((decimal)value.StandardParameter.CurrentBorder1);
                    rawData[33] = this.I10AToADValue((decimal)value.StandardParameter.CurrentBorder2);
                } else {
                    rawData[32] = this.I50AToADValue((decimal)value.StandardParameter.CurrentBorder1);
                    rawData[33] = this.I50AToADValue((decimal)value.StandardParameter.CurrentBorder2);
                }
                // The fuse value is always encoded on the 50 A scale, matching the getter.
                rawData[9] = this.I50AToADValue((decimal)value.StandardParameter.FuseInAmpere);
                rawData[10] = value.StandardParameter.FuseCounter;
                rawData[34] = value.StandardParameter.SampleRateInMs;
                rawData[38] = value.StandardParameter.ZeroValCounter;

                rawData[0x2a] = Convert.ToByte(value.StandardParameter.PressLimit);


                rawData[141] = value.ParameterRD1.ZurueckliegenderDruckwertInSamples;
                rawData[142] = this.P20BarToADValue((decimal)value.ParameterRD1.DruckdifferenzInBar, false);
                rawData[140] = this.P20BarToADValue((decimal)value.ParameterRD2.MaxDruckInBar);

                rawData[0xd2] = value.ParameterRD3.MaxRuecklaufzeitIn100Ms;

                rawData[165] = value.AbschaltAlgorithmen.AbschaltAlgo;
                rawData[0xa4] = this.P750BarToADValue((decimal)value.AbschaltAlgorithmen.AbschaltdruckInBar);
                rawData[166] = value.AbschaltAlgorithmen.WiedereinschatenNachZeitIn100Ms;
                rawData[167] = value.AbschaltAlgorithmen.AbschaltAlgo2.StarteZweitePressungNachZeitIn100MS;
                rawData[EADR_SHUTOFF4_CURRENT_CONSUMPTION] = value.AbschaltAlgorithmen.AbschaltAlgo4.StromAufnahmeInmAh;

                rawData[0x2B] = Convert.ToByte(value.StandardParameter.IdleShut);

                rawData[0x2c] = this.I10AToADValue((decimal)value.StandardParameter.IdleOffset);
                rawData[0x2d] = this.I10AToADValue((decimal)value.StandardParameter.CalibMax);
                rawData[0x2e] = this.I10AToADValue((decimal)value.StandardParameter.CalibMin);

                rawData[0x0130] = (byte)(this.P750BarToADValue10Bit((decimal)value.ParameterRD4.Abschaltdruck1InBar) / 256);
                rawData[0x0131] = (byte)(this.P750BarToADValue10Bit((decimal)value.ParameterRD4.Abschaltdruck1InBar) % 256);

                rawData[0x0132] = (byte)(this.P750BarToADValue10Bit((decimal)value.ParameterRD4.Abschaltdruck2InBar) / 256);
                rawData[0x0133] = (byte)(this.P750BarToADValue10Bit((decimal)value.ParameterRD4.Abschaltdruck2InBar) % 256);

                rawData[0x0134] = value.ParameterRD4.Haltezeit1In100Ms;
                rawData[0x0135] = value.ParameterRD4.Haltezeit2In100Ms;

                rawData[0x0136] = (byte)(this.P750BarToADValue10Bit((decimal)value.ParameterRD4.MotorAusschaltenDruckInBar) / 256);
                rawData[0x0137] = (byte)(this.P750BarToADValue10Bit((decimal)value.ParameterRD4.MotorAusschaltenDruckInBar) % 256);

                rawData[0x0138] = (byte)(this.P750BarToADValue10Bit((decimal)value.ParameterRD4.MotorEinschaltenDruckInBar) / 256);
                rawData[0x0139] = (byte)(this.P750BarToADValue10Bit((decimal)value.ParameterRD4.MotorEinschaltenDruckInBar) % 256);
                rawData[0x013a] = value.ParameterRD4.MotorEinschaltVerzoegerungIn100Ms;

                rawData[0x04A0] = value.ErrorSignalParameter.MotorInOperation;
                rawData[0x04A1] = value.ErrorSignalParameter.MotorNotInOperation;

                rawData[0x04A2] = value.DoubleClickParameter.Mode;
                rawData[0x04A3] = value.DoubleClickParameter.DoubleClickTime;
                rawData[0x04A4] = value.DoubleClickParameter.ActiveTime;
                rawData[0x04A5] = value.DoubleClickParameter.SignalTime;


                // The ID is padded with spaces (32) to 32 bytes. Characters beyond 32 are dropped,
                // and each char keeps only its low byte.
                char[] wert = value.StandardParameter.IDString.ToCharArray(0, value.StandardParameter.IDString.Length);
                for (int i = 0; i < 32; i++) {
                    if (i < value.StandardParameter.IDString.Length) {
                        rawData[48 + i] = (byte)wert[i];
                    } else {
                        rawData[48 + i] = 32; //leercharacter  // ende 20
                    }
                }
            }
        }
        /// <summary>
        /// Total clears the delta and total statistics, failure counters, last five pressures and
        /// burst records. Delta clears only the delta-side fields. Both keep
        /// EADR_SHUTOFF4_CURRENT_CONSUMPTION inside the 0x90..0xA3 range.
        /// </summary>
        public void ResetPressureValues(DeltaTotal delto) {

            if (delto == DeltaTotal.Total) {
                //statistik messwerte
                //rd4 pressungen
                for (int i = 0xA8; i < 0xB0; i++) {
                    rawData[i] = 0x00;
                }
                for (int i = 0x90; i < 0xA4; i++) {
                    if (i != EADR_SHUTOFF4_CURRENT_CONSUMPTION) {
                        rawData[i] = 0x00;
                    }
                }
                //gesamte pressdauer
                for (int i = 0xe0; i < 0xed; i++) {
                    rawData[i] = 0x00;
                }
                //fehlerzähler
                for (int i = 0xb0; i < 0xcf; i++) {
                    rawData[i] = 0x00;
                }
                //delta statistik
                for (int i = 0x90; i < (0x90 + 5); i++) {
                    rawData[i] = 0x00;
                }
                //total statistik
                for (int i = 0xdb; i < (0xdb + 5); i++) {
                    rawData[i] = 0x00;
                }
                rawData[238] = 0x00;
                rawData[0xEF] = 0x00;
                rawData[209] = 0x00;
                //last5pressvalues
                for (int i = 0xf0; i < (0xf0 + 5); i++) {
                    rawData[i] = 0x00;
                }
                //berstpressungen
                for (int i = 0x110; i <= 0x12a; i++) {
                    rawData[i] = 0x00;
                }
            } else {
                //statistik messwerte
                for (int i = 0x95; i < 0xA4; i++) {
                    if (i != EADR_SHUTOFF4_CURRENT_CONSUMPTION) {
                        rawData[i] = 0x00;
                    }
                }
                rawData[0xef] = 0x00;

                //rd4 pressungen
                for (int i = 0xa8; i < 0xaa; i++) {
                    rawData[i] = 0x00;
                }
                //fehlerzähler
                for (int i = 0xac; i < (0xac + 2); i++) {
                    rawData[i] = 0x00;
                }
                //last5pressvalues
                for (int i = 0xf0; i < (0xf0 + 5); i++) {
                    rawData[i] = 0x00;
                }
                //berstpressungen
                rawData[0x110] = 0x00;
                rawData[209] = 0x00;
            }
        }

        /// <summary>
        /// Marks the project stopped at 0x180, stamps the end at 0x18B (date) and 0x191 (time) with
        /// the PC clock, and rewrites the text fields.
        /// </summary>
        public void StoppAktuellesProjekt(ProjektParameter ProjektDaten) {
            //projekt stop
            rawData[0x0180] = 0;

            //endtime
            char[] wert = DateTime.Now.ToString("ddMMyy").ToCharArray(0, 6);
            for (int i = 0; i < 6; i++) {
                rawData[0x18B + i] = (byte)wert[i];
            }
            wert = DateTime.Now.ToString("HHmm").ToCharArray(0, 4);
            for (int i = 0; i < 4; i++) {
                rawData[0x191 + i] = (byte)wert[i];
            }

            //Strukt 
            char[] projekt = ProjektDaten.Projekt.ToCharArray();
            char[] kunde = ProjektDaten.Kunde.ToCharArray();
            char[] firma = ProjektDaten.Firma.ToCharArray();
            char[] bearbeiter = ProjektDaten.Bearbeiter.ToCharArray();
            char[] bemerkung = ProjektDaten.Bemerkung.ToCharArray();
            // The text fields are fixed width and space padded: Projekt at 0x300, Kunde at 0x31F,
            // Firma at 0x33F and Bearbeiter at 0x35F, 31 bytes each, and Bemerkung at 0x380 with
            // 127 bytes. Longer text is truncated, and a null string throws at ToCharArray.
            for (int i = 0; i < 31; i++) {
                if (i < projekt.Length) {
                    rawData[0x300 + i] = (byte)projekt[i];
                } else {
                    rawData[0x300 + i] = 32; //leercharacter  // ende 20
                }
            }
            for (int i = 0; i < 31; i++) {
                if (i < kunde.Length) {
                    rawData[0x31F + i] = (byte)kunde[i];
                } else {
                    rawData[0x31F + i] = 32; //leercharacter  // ende 20
                }
            }
            for (int i = 0; i < 31; i++) {
                if (i < firma.Length) {
                    rawData[0x33F + i] = (byte)firma[i];
                } else {
                    rawData[0x33F + i] = 32; //leercharacter  // ende 20
                }
            }
            for (int i = 0; i < 31; i++) {
                if (i < bearbeiter.Length) {
                    rawData[0x35F + i] = (byte)bearbeiter[i];
                } else {
                    rawData[0x35F + i] = 32; //leercharacter  // ende 20
                }
            }
            for (int i = 0; i < 127; i++) {
                if (i < bemerkung.Length) {
                    rawData[0x380 + i] = (byte)bemerkung[i];
                } else {
                    rawData[0x380 + i] = 32; //leercharacter  // ende 20
                }
            }


        }

        /// <summary>
        /// Sets the active flag at 0x180 and writes the current time as both start (0x181/0x187)
        /// and end (0x18B/0x191), so a fresh project shows a zero span until StoppAktuellesProjekt
        /// runs.
        /// </summary>
        public void BeginneNeuesProjekt(ProjektParameter ProjektDaten) {
            //projekt start
            rawData[0x0180] = 1;

            //starttime:
            char[] wert = DateTime.Now.ToString("ddMMyy").ToCharArray(0, 6);
            for (int i = 0; i < 6; i++) {
                rawData[0x181 + i] = (byte)wert[i];
                rawData[0x18B + i] = (byte)wert[i];
            }
            wert = DateTime.Now.ToString("HHmm").ToCharArray(0, 4);
            for (int i = 0; i < 4; i++) {
                rawData[0x187 + i] = (byte)wert[i];
                rawData[0x191 + i] = (byte)wert[i];
            }

            //gesamte pressdauer
            for (int i = 0x1A0; i <= 0x1C3; i++) {
                rawData[i] = 0x00;
            }

            //pressungen total bei projektstart
            for (int i = 0; i < 4; i++) {
                rawData[(0x1AC) + i] = rawData[96 + i];
            }

            //statistik
            for (int i = 0x200; i < 0x265; i++) {
                rawData[i] = 0x00;
            }

            //Strukt 
            wert = ProjektDaten.Projekt.ToCharArray();
            for (int i = 0; i < 31; i++) {
                if (i < wert.Length) {
                    rawData[0x300 + i] = (byte)wert[i];
                } else {
                    rawData[0x300 + i] = 32; //leercharacter  // ende 20
                }
            }

            wert = ProjektDaten.Kunde.ToCharArray();
            for (int i = 0; i < 31; i++) {
                if (i < wert.Length) {
                    rawData[0x31F + i] = (byte)wert[i];
                } else {
                    rawData[0x31F + i] = 32; //leercharacter  // ende 20
                }
            }
            wert = ProjektDaten.Firma.ToCharArray();
            for (int i = 0; i < 31; i++) {
                if (i < wert.Length) {
                    rawData[0x33F + i] = (byte)wert[i];
                } else {
                    rawData[0x33F + i] = 32; //leercharacter  // ende 20
                }
            }
            wert = ProjektDaten.Bearbeiter.ToCharArray();
            for (int i = 0; i < 31; i++) {
                if (i < wert.Length) {
                    rawData[0x35F + i] = (byte)wert[i];
                } else {
                    rawData[0x35F + i] = 32; //leercharacter  // ende 20
                }
            }
            wert = ProjektDaten.Bemerkung.ToCharArray();
            for (int i = 0; i < 127; i++) {
                if (i < wert.Length) {
                    rawData[0x380 + i] = (byte)wert[i];
                } else {
                    rawData[0x380 + i] = 32; //leercharacter  // ende 20
                }
            }
        }

        public Projekt ProjektDaten {
            get {
                Projekt aProjektDaten = new Projekt();
                // Press counters for the project view are taken from PressInfo, read through the
                // interface.
                aProjektDaten.PressInfo = ((IEKDeviceModel)this).PressInfo;


                // The project option requires a firmware major above 1, or a minor of at least
                // 0x46; the minor test alone also accepts major 0.
                if (this.FW.Maj > 0x1 || this.FW.Min >= 0x46) {
                    aProjektDaten.ProjektOptionVerfuegbar = true;
                } else {
                    aProjektDaten.ProjektOptionVerfuegbar = false;
                }



                aProjektDaten.Last100PressValues = new PressValue[100];



                // Without the project option, only PressInfo and an empty 100-entry array are
                // returned.
                if (aProjektDaten.ProjektOptionVerfuegbar) {
                    aProjektDaten.aktiv = Convert.ToBoolean(rawData[0x180]);


                    char[] tmp;
                    ASCIIEncoding encoding = new ASCIIEncoding();
                    string value = "";
                    tmp = new char[7];
                    // Start and end stamps use the same ddMMyy + HHmm ASCII layout and
                    // current-time fallback as the maintenance stamp.
                    encoding.GetChars(rawData, 0x181, 6, tmp, 0);
                    value = new string(tmp);
                    value = value.Remove(6);
                    tmp = new char[5];
                    encoding.GetChars(rawData, 0x187, 4, tmp, 0);
                    value += new string(tmp);
                    value = value.Remove(10);
                    try {
                        aProjektDaten.StartDatum = DateTime.ParseExact(value, "ddMMyyHHmm",
                            new CultureInfo("de-DE"));
                    } catch {
                        aProjektDaten.StartDatum = DateTime.Now;
                    }
                    tmp = new char[7];
                    encoding.GetChars(rawData, 0x18B, 6, tmp, 0);
                    value = new string(tmp);
                    value = value.Remove(6);
                    tmp = new char[5];
                    encoding.GetChars(rawData, 0x191, 4, tmp, 0);
                    value += new string(tmp);
                    value = value.Remove(10);
                    try {
                        aProjektDaten.EndDatum = DateTime.ParseExact(value, "ddMMyyHHmm",
                            new CultureInfo("de-DE"));
                    } catch {
                        aProjektDaten.EndDatum = DateTime.Now;
                    }

                    #region DruckStatistik
                    // Project statistics: count at 0x1B4, AD sum at 0x1B0, minimum at 0x1B8,
                    // maximum at 0x1BA, sum of squares at 0x1BB. With zero pressings, mean and
                    // spread become NaN and are clamped to 0 bar.
                    uint anzahlpressungen = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 0x1B4));
                    double mean = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 0x1B0)) / (double)anzahlpressungen;

                    aProjektDaten.DruckStatistik.MinInBar = ADValueToP750Bar(rawData[0x1B8]);
                    aProjektDaten.DruckStatistik.MeanInBar = ADValueToP750Bar(mean);
                    aProjektDaten.DruckStatistik.MaxInBar = ADValueToP750Bar(rawData[0x1BA]);
                    double wrms;
                    wrms = Math.Sqrt((EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 0x1BB)) - (mean * mean * anzahlpressungen)) / anzahlpressungen);
                    aProjektDaten.DruckStatistik.StdDeviationInBar = ADValueToP750Bar(wrms, false);
                    #endregion
                    
                    // Energy at 0x1A8, presses at 416 (0x1A0) and samples at 420 (0x1A4) decode
                    // like PressInfo's delta block.
                    aProjektDaten.PressDaten.Energy = (float)(EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 0x1A8)) * 1.917211328976e-08 * EK22SmartParameter.StandardParameter.SampleRateInMs * rawData[0x1]);
                    aProjektDaten.PressDaten.Energy = (float)Math.Round(aProjektDaten.PressDaten.Energy, 3);
                    aProjektDaten.PressDaten.Press = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 416));
                    aProjektDaten.PressDaten.Samples = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 420));
                    aProjektDaten.PressDaten.WorkingHours = (float)(aProjektDaten.PressDaten.Samples * (EK22SmartParameter.StandardParameter.SampleRateInMs / 1000.0 / 3600.0));
                    
                    aProjektDaten.FehlpressungenManuell.CountDelta = (uint)(rawData[0x1C0] * 256 + rawData[0x1C1]);
                    aProjektDaten.FehlpressungenMotor.CountDelta = (uint)(rawData[0x1C2] * 256 + rawData[0x1C3]);
                    // Total press counter captured when the project began (see
                    // BeginneNeuesProjekt).
                    aProjektDaten.PressungenTotalZaehlerstandProjektStart = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 428));

                    aProjektDaten.Last100PressValues = new PressValue[100];


                    tmp = new char[31];
                    // Text fields are read at their fixed widths and trimmed, which removes the
                    // space padding written at project start and stop.
                    encoding.GetChars(rawData, 0x300, 0x1F, tmp, 0);
                    aProjektDaten.ProjektDaten.Projekt = new string(tmp);
                    tmp = new char[31];
                    encoding.GetChars(rawData, 0x31F, 0x1F, tmp, 0);
                    aProjektDaten.ProjektDaten.Kunde = new string(tmp);
                    tmp = new char[31];
                    encoding.GetChars(rawData, 0x33F, 0x1F, tmp, 0);
                    aProjektDaten.ProjektDaten.Firma = new string(tmp);
                    tmp = new char[31];
                    encoding.GetChars(rawData, 0x35F, 0x1F, tmp, 0);
                    aProjektDaten.ProjektDaten.Bearbeiter = new string(tmp);
                    tmp = new char[127];
                    encoding.GetChars(rawData, 0x380, 0x7F, tmp, 0);
                    aProjektDaten.ProjektDaten.Bemerkung = new string(tmp);

                    aProjektDaten.ProjektDaten.Bearbeiter = aProjektDaten.ProjektDaten.Bearbeiter.Trim();
                    aProjektDaten.ProjektDaten.Bemerkung = aProjektDaten.ProjektDaten.Bemerkung.Trim();
                    aProjektDaten.ProjektDaten.Firma = aProjektDaten.ProjektDaten.Firma.Trim();
                    aProjektDaten.ProjektDaten.Kunde = aProjektDaten.ProjektDaten.Kunde.Trim();
                    aProjektDaten.ProjektDaten.Projekt = aProjektDaten.ProjektDaten.Projekt.Trim();

                    
                    //last 100 pressvalues:
                    uint letzterIndex = rawData[0x200];
                    // Walks the ring buffer. Byte 0x200 holds the 1-based slot of the newest
                    // pressure, which is stored at 0x200 + slot. Only the first min(100, project
                    // presses) entries are filled. Example: slot 3, start count 1000, 5 presses
                    // gives counts 1005 down to 1001, read from slots 3, 2, 1, 100, 99.
                    for (uint i = 0x00; i < 0x064; i++) {
                        if (i < (EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 416)))) {
                            aProjektDaten.Last100PressValues[i].CountTotal = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 428)) + aProjektDaten.PressDaten.Press - i;

                            try {
                                aProjektDaten.Last100PressValues[i].PressureInBar = ADValueToP750Bar(rawData[0x0201 + letzterIndex - 1]);
                                // A stored 0 or 255 means the slot holds no measurement, and it is
                                // reported as -1 bar.
                                if ((rawData[0x0201 + letzterIndex - 1] == 255) || (rawData[0x0201 + letzterIndex - 1] == 0)) {
                                    aProjektDaten.Last100PressValues[i].PressureInBar = -1;
                                }

                                // Walks backwards through the ring; after position 1 it continues
                                // at 100.
                                if (letzterIndex > 0x01) {
                                    letzterIndex = letzterIndex - 1;
                                } else {
                                    letzterIndex = 100;
                                }
                            } catch {
                                // -2 marks an entry whose buffer read threw.
                                aProjektDaten.Last100PressValues[i].PressureInBar = -2;
                            }
                        }
                    }
                }

                return aProjektDaten;
            }

            // Project data is written only through BeginneNeuesProjekt, StoppAktuellesProjekt and
            // ProjektzaehlerZuruecksetzen; this setter stores nothing.
            set {
            }
        }

        public EK22SmartGeraeteEigenschaften GeraeteEigenschaften {
            get {

                EK22SmartGeraeteEigenschaften tempPara = new EK22SmartGeraeteEigenschaften();

                // Device class comes from the table lookup in GeraeteKlasse.
                tempPara.GeraeteTyp = this.GeraeteKlasse;
                tempPara.MinReaktionszeitIn100Ms = rawData[15];

                tempPara.AkkuEmptyInVolt = ADValueToU(rawData[0x5]);
                tempPara.AkkuStoppInVolt = ADValueToU(rawData[0x6]);
                tempPara.AkkuSampleStoppInVolt = ADValueToU(rawData[0x7]);
                tempPara.AkkuSampleStoppCount = rawData[0xd5];

                // Lower and upper pressure limits are 10-bit pairs at 134/135 and 138/139. The
                // minimum pressing pressure is an 8-bit code at 136, and the burst pressure a
                // 10-bit pair at 0xD9/0xDA.
                tempPara.DruckSchrankeUntenInBar = ADValueToP750Bar10Bit((ushort)(rawData[134] * 256 + rawData[135]));
                tempPara.DruckSchrankeObenInBar = ADValueToP750Bar10Bit((ushort)(rawData[138] * 256 + rawData[139]));
                tempPara.MindestPressdruckInBar = ADValueToP750Bar(rawData[136]);
                tempPara.BerstdruckInBar = ADValueToP750Bar10Bit((ushort)(rawData[0xd9] * 256 + rawData[0xda]));
                tempPara.MaxFehlPressungen = rawData[131];
                tempPara.AnzahlDruckMittelwerte = rawData[0xd6];

                tempPara.VentilImmerEingeschalten = Convert.ToBoolean(rawData[0xf5]);
                tempPara.VentilUndMotor = Convert.ToBoolean(rawData[0xd7]);
                // LED on-time uses byte 0xF6 as a high byte over byte 14, with 0xFF counting as 0,
                // and multiplies the result by 10. Example: 0xF6 = 1 and byte 14 = 44 give (256 +
                // 44) * 10 = 3000.
                byte multiplikator = 0;
                if (rawData[0xF6] != 255) {
                    multiplikator = rawData[0xF6];
                }
                tempPara.LEDEinschaltzeitIn100Ms = (multiplikator * 256 + rawData[14]) * 10;


                tempPara.LEDAbschaltbar = Convert.ToBoolean(rawData[0xd4]);

                // Byte 137 is signed: 219 reads as -37, which is -1.0 bar.
                tempPara.OffsetRuecklaufInBar = (float)((sbyte)rawData[137] / 37.0);
                tempPara.VentilEinschaltzeitIn100Ms = (float)(rawData[0xd3] / 10.0);


                // Battery voltage at byte 8 can only be read; the setter does not write it.
                tempPara.AkkuStatusInVolt = (float)Math.Round(ADValueToU(rawData[0x8]), 1);

                tempPara.MREinschaltverzoegerung = rawData[319];
                return tempPara;
            }

            set {
                rawData[15] = value.MinReaktionszeitIn100Ms;
                rawData[0x5] = UToADValue((decimal)value.AkkuEmptyInVolt);
                rawData[0x6] = UToADValue((decimal)value.AkkuStoppInVolt);
                rawData[0x7] = UToADValue((decimal)value.AkkuSampleStoppInVolt);
                rawData[0xd5] = value.AkkuSampleStoppCount;

                rawData[134] = (byte)(this.P750BarToADValue10Bit((decimal)value.DruckSchrankeUntenInBar) / 256);
                rawData[135] = (byte)(this.P750BarToADValue10Bit((decimal)value.DruckSchrankeUntenInBar) % 256);
                rawData[138] = (byte)(this.P750BarToADValue10Bit((decimal)value.DruckSchrankeObenInBar) / 256);
                rawData[139] = (byte)(this.P750BarToADValue10Bit((decimal)value.DruckSchrankeObenInBar) % 256);
                rawData[136] = this.P750BarToADValue((decimal)value.MindestPressdruckInBar);
                rawData[0xd9] = (byte)(this.P750BarToADValue10Bit((decimal)value.BerstdruckInBar) / 256);
                rawData[0xda] = (byte)(this.P750BarToADValue10Bit((decimal)value.BerstdruckInBar) % 256);
                // Zero bar is stored as raw 0 rather than as its 10-bit code 100.
                if (value.BerstdruckInBar == 0) {
                    rawData[0xd9] = 0;
                    rawData[0xda] = 0;
                }

                rawData[131] = value.MaxFehlPressungen;
                rawData[0xd6] = value.AnzahlDruckMittelwerte;

                rawData[0xf5] = Convert.ToByte(value.VentilImmerEingeschalten);
                rawData[0xd7] = Convert.ToByte(value.VentilUndMotor);

                // Inverse of the LED decoding: 3000 / 10 = 300, so byte 14 gets 300 % 256 = 44 and
                // 0xF6 gets 300 / 256 = 1.17, truncated to 1.
                rawData[0x000e] = (byte)((((value.LEDEinschaltzeitIn100Ms) / 10.0f) % 256));
                rawData[0x00f6] = (byte)((((value.LEDEinschaltzeitIn100Ms) / 10.0f) / 256));
                rawData[0xd4] = Convert.ToByte(value.LEDAbschaltbar);

                // The sbyte cast comes first so a negative offset keeps its two's-complement byte:
                // -1.0 bar * 37 = -37 is stored as 219.
                rawData[137] = (byte)(sbyte)(value.OffsetRuecklaufInBar * 37.0);
                // Stored in tenths: 1.5 becomes 15, which the getter divides back by 10.
                rawData[0xd3] = (byte)(value.VentilEinschaltzeitIn100Ms * 10);


                rawData[319] = value.MREinschaltverzoegerung;

                // The device-class bytes are written last. If value.GeraeteTyp is a table entry, a
                // later EK22SmartParameter read picks its current scale from it.
                this.GeraeteKlasse = value.GeraeteTyp;
            }
        }

        /// <summary>
        /// Copies a stored parameter set into the image field by field, taking AD codes verbatim on
        /// the standard current scale. If the image was flagged as the variant (byte 0x76 = 8), the
        /// current fields are converted afterwards.
        /// </summary>
        public void LoadParameter(EKClasses.Smart ap) {
            bool i108PT = false;
            // Without an earlier SetupModel call, the image is created here with 0x500 bytes.
            if (rawData == null) {
                rawData = new byte[0x500];
            }
            // The variant flag must be read before byte 118 (0x76) is overwritten with 4 below.
            if (rawData[0x76] == 8) {
                i108PT = true;
            }

            // The alias is written like the ID string: 32 bytes at 48, space padded, with longer
            // names truncated.
            char[] data = ap.Alias.ToCharArray(0, ap.Alias.Length);
            for (int i = 0; i < 32; i++) {
                if (i < ap.Alias.Length) {
                    rawData[48 + i] = (byte)data[i];
                } else {
                    rawData[48 + i] = 32; //leercharacter  // ende 0x20
                }
            }
            rawData[0] = 0x80;
            rawData[0x4] = 0;


            rawData[0x5] = ap.AkkuEmpty;
            rawData[0x6] = ap.AkkuStopp;
            rawData[0x7] = ap.AkkuSampleStopp;

            rawData[0x9] = ap.FuseAD;
            rawData[0xa] = ap.Fusecount;
            rawData[32] = ap.IborderAD;
            rawData[33] = ap.Iborder2AD;

            // Sampledelay is split into tens at byte 34 and units at byte 35, so 25 becomes 2 and
            // 5. StoreParameter reads back only byte 34 times 10.
            rawData[34] = (byte)(ap.Sampledelay / 10);
            rawData[35] = (byte)(ap.Sampledelay % 10);


            rawData[36] = (byte)(ap.Presample / 256);
            rawData[37] = (byte)(ap.Presample % 256);

            rawData[38] = ap.Zerogap;

            rawData[39] = (byte)(ap.Lowgap / 256);
            rawData[40] = (byte)(ap.Lowgap % 256);


            rawData[41] = ap.Bonus;

            rawData[42] = ap.Presslimit;
            rawData[43] = ap.Idleshut;
            rawData[44] = ap.Idleoffset;
            rawData[45] = ap.Calibmax;
            rawData[46] = ap.Calibmin;

            rawData[117] = ap.Device;
            // Byte 118 (0x76) is set to 4 here; the original variant flag survives only in i108PT.
            rawData[118] = 0x4;

            rawData[119] = ap.Tempmin;
            rawData[120] = ap.Tempmax;

            rawData[121] = 0;
            rawData[0x7A] = ap.Tempmax2;
            rawData[0x7D] = 255;
            rawData[0x7C] = 0;
            rawData[0x7B] = 0;


            // Pressure limits and the burst pressure are taken as raw 10-bit codes, high byte
            // first.
            rawData[0x86] = (byte)(ap.LowerLimit / 256);
            rawData[0x87] = (byte)(ap.LowerLimit % 256);

            rawData[0x8A] = (byte)(ap.UpperLimit / 256);
            rawData[0x8B] = (byte)(ap.UpperLimit % 256);


            rawData[0x88] = ap.MinPressure;
            rawData[0x89] = ap.OffsetLo;

            rawData[0x5] = ap.AkkuEmpty;
            rawData[0x6] = ap.AkkuStopp;

            rawData[0x000e] = ap.SpotLed;
            rawData[0xF6] = ap.SpotLedExtended;

            rawData[0x000f] = ap.DelayReaction;
            rawData[0x8d] = ap.Rd1time;
            rawData[0x8e] = ap.Rd1pressure;

            rawData[0xa7] = ap.ShutoffBRestart;
            rawData[0xa6] = ap.ShutoffMotorDelay;
            rawData[0xa5] = ap.AutoShutoff;
            rawData[0xa4] = ap.ShutoffPressure;
            rawData[EADR_SHUTOFF4_CURRENT_CONSUMPTION] = ap.Shutoff4CurrentCons;


            rawData[0x84] = ap.SmartDeviceType;
            rawData[0x85] = ap.RLS;

            rawData[0x8c] = ap.Algo2maxPressure;
            rawData[131] = ap.MaxFalsePressing;
            rawData[0xd2] = ap.MaxRunbackTime;
            rawData[0xd3] = ap.Ventil;

            rawData[0xd4] = ap.SpotLEDToggleEnable;
            rawData[0xd5] = ap.AkkuSampleStoppCount;
            rawData[0xd6] = ap.PressMeanValCount;
            rawData[0xd7] = ap.MotorAsValve;
            rawData[245] = ap.ValveAlwaysOn;



            rawData[0xd9] = (byte)(ap.BerstDruck / 256);
            rawData[0xda] = (byte)(ap.BerstDruck % 256);

            rawData[0x10B] = 0;

            rawData[0x130] = (byte)(ap.RD4Abschaltdruck1 / 256);
            rawData[0x131] = (byte)(ap.RD4Abschaltdruck1 % 256);
            rawData[0x132] = (byte)(ap.RD4Abschaltdruck2 / 256);
            rawData[0x133] = (byte)(ap.RD4Abschaltdruck2 % 256);

            rawData[0x134] = ap.RD4Haltezeit1;
            rawData[0x135] = ap.RD4Haltezeit2;

            rawData[0x136] = (byte)(ap.RD4MotorAbschaltdruck / 256);
            rawData[0x137] = (byte)(ap.RD4MotorAbschaltdruck % 256);
            rawData[0x138] = (byte)(ap.RD4MotorEinschaltdruck / 256);
            rawData[0x139] = (byte)(ap.RD4MotorEinschaltdruck % 256);
            rawData[0x13a] = ap.RD4MotorEinschaltVerzoegerung;

            rawData[319] = ap.MREinschaltverzoegerung;

            // RTC settings go to the bytes RTCParameter uses: interval at 0x482 (1154), bonus at
            // 0x484 (1156), counter start at 1158.
            Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(ap.RTCServiceIntervalInDays)), 0, rawData, 0x482, 2);
            rawData[0x484] = ap.RTCBonusInDays;
            rawData[1158] = ap.RTCDayCounterStartAfterCrimps;

            rawData[0x04A0] = ap.ErrorSignals_MotorInOperation;
            rawData[0x04A1] = ap.ErrorSignals_MotorNotInOperation;
            rawData[0x04A2] = ap.DoubleClick_Mode;
            rawData[0x04A3] = ap.DoubleClick_Time;
            rawData[0x04A4] = ap.DoubleClick_ActiveTime;
            rawData[0x04A5] = ap.DoubleClick_SignalTime;




            // Byte 118 is forced to 4 so ADValueToI10A and ADValueToI50A decode the just-copied
            // codes on the standard scale; they are then re-encoded on the variant scale. Example:
            // 10 A code 101 is 5 A, which becomes 5 * 14.3 = 71.5, rounded to 72. Byte 118 is set
            // back to 8 afterwards.
            if (i108PT) {
                rawData[118] = 4;
                // Byte 117 (0x75) is the class byte just copied from ap.Device; class 1 puts the
                // current thresholds on the 10 A scale.
                if (this.rawData[117] == 1) {
                    rawData[32] = this.I10AToADValue_Mini108PT((decimal)this.ADValueToI10A(rawData[32]));
                    rawData[33] = this.I10AToADValue_Mini108PT((decimal)this.ADValueToI10A(rawData[33]));
                } else {
                    rawData[32] = this.I50AToADValue_Mini108PT((decimal)this.ADValueToI50A(rawData[32]));
                    rawData[33] = this.I50AToADValue_Mini108PT((decimal)this.ADValueToI50A(rawData[33]));
                }

                rawData[44] = this.I10AToADValue_Mini108PT((decimal)this.ADValueToI10A(rawData[44]));
                rawData[45] = this.I10AToADValue_Mini108PT((decimal)this.ADValueToI10A(rawData[45]));
                rawData[46] = this.I10AToADValue_Mini108PT((decimal)this.ADValueToI10A(rawData[46]));
                
                rawData[9] = this.I50AToADValue_Mini108PT((decimal)this.ADValueToI50A(rawData[9]));
                rawData[118] = 8;
            }

            // The 32-bit maximum press count is written last, at 80.
            Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(ap.Pressmax)), 0, rawData, 80, 4);
        }

        /// <summary>
        /// Builds a parameter set from the image, the reverse of LoadParameter, and inserts it into
        /// list. It is appended when index is -1; otherwise index is passed to list.Add.
        /// </summary>
        public void StoreParameter(string parametername, ref EKClasses.EKParameterList list, int index) {
            EKClasses.Smart ap = new EKClasses.Smart();
            ap.Alias = parametername;

            ap.AkkuEmpty = rawData[0x5];
            ap.AkkuStopp = rawData[0x6];
            ap.AkkuSampleStopp = rawData[0x7];

            ap.FuseAD = rawData[0x9];
            ap.Fusecount = rawData[0xa];
            ap.IborderAD = rawData[32];
            ap.Iborder2AD = rawData[33];

            ap.Tempmin = rawData[119];
            ap.Tempmax = rawData[120];
            ap.Tempmax2 = rawData[0x7a];

            ap.Sampledelay = rawData[34];
            ap.Presample = (short)(rawData[36] * 256 + rawData[37]);
            ap.Zerogap = rawData[38];
            ap.Lowgap = (short)(rawData[39] * 256 + rawData[40]);
            ap.Bonus = rawData[41];
            ap.Pressmax = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 80));

            ap.Presslimit = rawData[42];
            ap.Idleshut = rawData[43];
            ap.Idleoffset = rawData[44];
            ap.Calibmax = rawData[45];
            ap.Calibmin = rawData[46];

            // The parameter set keeps current AD values on the standard scale.
            if (rawData[0x76] == 8) {
                // The variant flag, still set in byte 0x76, makes ADValueToI10A and ADValueToI50A
                // decode on the variant scale, and the _Standard encoders produce standard codes.
                // Example: variant code 72 is 5.03 A, stored as 102.
                if (this.rawData[117] == 1) {
                    ap.IborderAD = I10AToADValue_Standard((decimal)this.ADValueToI10A(rawData[32]));
                    ap.Iborder2AD = I10AToADValue_Standard((decimal)this.ADValueToI10A(rawData[33]));
                } else {
                    ap.IborderAD = I50AToADValue_Standard((decimal)this.ADValueToI50A(rawData[32]));
                    ap.Iborder2AD = I50AToADValue_Standard((decimal)this.ADValueToI50A(rawData[33]));
                }
                ap.Idleoffset = I10AToADValue_Standard((decimal)this.ADValueToI10A(rawData[44]));
                ap.Calibmax = I10AToADValue_Standard((decimal)this.ADValueToI10A(rawData[45]));
                ap.Calibmin = I10AToADValue_Standard((decimal)this.ADValueToI10A(rawData[46]));
                ap.FuseAD = I50AToADValue_Standard((decimal)this.ADValueToI50A(rawData[9]));
            }

            ap.Device = rawData[0x75];

            ap.Presample = (short)(rawData[36] * 256 + rawData[37]);
            // This later assignment is the one kept: byte 34 times 10, without the units byte 35.
            ap.Sampledelay = (short)(rawData[34] * 10);

            ap.MinPressure = rawData[0x88];
            ap.OffsetLo = rawData[0x89];
            ap.Tempmin = rawData[119];
            ap.Tempmax = rawData[120];
            ap.Tempmax2 = rawData[0x7a];
            ap.LowerLimit = (short)(rawData[0x86] * 256 + rawData[0x87]);
            ap.UpperLimit = (short)(rawData[0x8a] * 256 + rawData[0x8b]);

            ap.AkkuSampleStoppCount = rawData[0xd5];
            ap.SpotLed = rawData[0x000e];
            ap.SpotLEDToggleEnable = rawData[0xd4];

            ap.DelayReaction = rawData[0x000f];
            ap.MaxFalsePressing = rawData[131];

            ap.Rd1time = rawData[0x8d];
            ap.Rd1pressure = rawData[0x8e];
            ap.ShutoffBRestart = rawData[0xa7];
            ap.ShutoffMotorDelay = rawData[0xa6];
            ap.AutoShutoff = rawData[0xa5];
            ap.ShutoffPressure = rawData[0xa4];
            ap.Shutoff4CurrentCons = rawData[EADR_SHUTOFF4_CURRENT_CONSUMPTION];

            ap.SmartDeviceType = rawData[0x84];
            ap.RLS = rawData[0x85];

            ap.Algo2maxPressure = rawData[0x8c];
            ap.MaxFalsePressing = rawData[131];
            ap.MaxRunbackTime = rawData[0xd2];
            ap.Ventil = rawData[0xd3];

            ap.SpotLEDToggleEnable = rawData[0xd4];
            ap.AkkuSampleStoppCount = rawData[0xd5];
            ap.PressMeanValCount = rawData[0xd6];
            ap.MotorAsValve = rawData[0xd7];
            ap.ValveAlwaysOn = rawData[245];

            // Burst and RD4 pressures are kept as raw 10-bit codes, not in bar.
            ap.BerstDruck = (ushort)(rawData[0xd9] * 256 + rawData[0xda]);

            ap.RD4Abschaltdruck1 = (ushort)(rawData[0x130] * 256 + rawData[0x131]);
            ap.RD4Haltezeit1 = rawData[0x134];
            ap.RD4Abschaltdruck2 = (ushort)(rawData[0x132] * 256 + rawData[0x133]);
            ap.RD4Haltezeit2 = rawData[0x135];
            ap.RD4MotorAbschaltdruck = (ushort)(rawData[0x136] * 256 + rawData[0x137]);
            ap.RD4MotorEinschaltdruck = (ushort)(rawData[0x138] * 256 + rawData[0x139]);
            ap.RD4MotorEinschaltVerzoegerung = rawData[0x13a];

            ap.MREinschaltverzoegerung = rawData[319];

            ap.RTCServiceIntervalInDays = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt16(rawData, 0x482));
            ap.RTCBonusInDays = rawData[0x484];
            ap.RTCDayCounterStartAfterCrimps = rawData[1158];

            ap.ErrorSignals_MotorInOperation = rawData[0x04A0];
            ap.ErrorSignals_MotorNotInOperation = rawData[0x04A1];
            ap.DoubleClick_Mode = rawData[0x04A2];
            ap.DoubleClick_Time = rawData[0x04A3];
            ap.DoubleClick_ActiveTime = rawData[0x04A4];
            ap.DoubleClick_SignalTime = rawData[0x04A5];


            if (index == -1) {
                list.Add(ap);
            } else {
                list.Add(ap, index);
            }

        }

        #endregion
        public XPressInfoStruct XPressInfo {
            

            get {
                XPressInfoStruct xPressInfo = new XPressInfoStruct();
                char[] tmp;
                ASCIIEncoding encoding = new ASCIIEncoding();

                tmp = new char[5];
                // Board number: four ASCII bytes at 28.
                encoding.GetChars(rawData, 28, 4, tmp, 0);
                xPressInfo.BoardNummer = new string(tmp);
                xPressInfo.DatumUndUhrzeit = this.HerstellWartungsZeit.MaintDate;

                // PG1 text is built only when byte 0x6E is nonzero: the version as two hex digits,
                // then a four-digit decimal from byte 22 (low) and byte 27 (high). Example: 0x6E =
                // 0x12, byte 22 = 52, byte 27 = 1 gives V12,SNr.:0308.
                if (rawData[0x6E] != 0) {
                    xPressInfo.PG1 = String.Format("V{0,2:X2},SNr.:", rawData[0x6E]);
                    xPressInfo.PG1 += String.Format("{0:D4}", (rawData[22] + (rawData[27] * 256)));
                }else{
                    xPressInfo.PG1 = "";
                }
                // Byte 0 is shown as two hex digits; LoadParameter sets it to 0x80, which shows as
                // 80.
                xPressInfo.XPressVersion = String.Format("{0,2:X2}", rawData[0x0]);

                return xPressInfo;
            }

            set {
            }
        }

        /// <summary>
        /// Delta clears 0x54..0x5F, the delta presses, samples and energy. Total clears through
        /// 0x6B, adding the total block at 96..107. MaxPress at 80 is kept.
        /// </summary>
        public void ResetPressungsZaehler(DeltaTotal delta_total) {

            if (delta_total == DeltaTotal.Delta) {
                for (int i = 0x54; i < 0x60; i++) {
                    rawData[i] = 0x00;
                }
            }

            if (delta_total == DeltaTotal.Total) {
                for (int i = 0x54; i < 0x6C; i++) {
                    rawData[i] = 0x00;
                }
            }
        }

        /// <summary>
        /// Undoes all edits since SetupModel by copying the snapshot into the same array instance
        /// the caller holds.
        /// </summary>
        public void RestoreRawData() {
            Array.Copy(rawDataOrg, rawData, rawDataOrg.Length);
        }

        /// <summary>
        /// Total clears 0x90..0x9D and 0xA0..0xA3, leaving 0x9E and 0x9F
        /// (EADR_SHUTOFF4_CURRENT_CONSUMPTION). It clears the 0xDB.. and 0xEE/0xEF high bytes only
        /// when firmware major is 1 or higher.
        /// </summary>
        public void ResetStatistikZaehler(DeltaTotal delto) {

            if (delto == DeltaTotal.Total) {
                //okay gelöscht pressungen absolut und atm
                for (int i = 0xA8; i < 0xB0; i++) {
                    rawData[i] = 0x00;
                }
                
                //okay gelöscht uin absoutl und atm
                for (int i = 0x90; i <= 0x9D; i++) {
                    rawData[i] = 0x00;
                }
                //okay gelöscht uin absoutl und atm
                for (int i = 0xA0; i <= 0xA3; i++) {
                    rawData[i] = 0x00;
                }

                //okay gelöscht
                for (int i = 0xe0; i < 0xed; i++) {
                    rawData[i] = 0x00;
                }
                //okay gelöscht
                for (int i = 0xb0; i < 0xcf; i++) {
                    rawData[i] = 0x00;
                }
                //okay gelöscht
                if (this.rawData[0xf7] >= 1) {
                    for (int i = 0x90; i < (0x90 + 5); i++) {
                        rawData[i] = 0x00;
                    }
                    //gelöschnt 
                    for (int i = 0xdb; i < (0xdb + 5); i++) {
                        rawData[i] = 0x00;
                    }
                    rawData[0xEE] = 0x00;
                    rawData[0xEF] = 0x00;
                }

                rawData[0x0110] = 0x00;
                rawData[0x0111] = 0x00;
                //okay gelöscht
                for (int i = 0x112; i <= (0x112 + 0x18); i++) {
                    rawData[i] = 0x00;
                }
                //okay gelöscht
                rawData[209] = 0x00;
                //okay gelöscht
                for (int i = 0xF0; i < (0xF0 + 5); i++) {
                    rawData[i] = 0x00;
                }
            } else {
                // On firmware major 1 the delta reset keeps 0x9E/0x9F and clears the extension
                // byte 0xEF. On other firmware it clears 0x90..0xA3 as one block.
                if (this.rawData[0xf7] == 1) {
                    for (int i = 0x90; i <= 0x9D; i++) {
                        rawData[i] = 0x00;
                    }
                    for (int i = 0xA0; i <= 0xA3; i++) {
                        rawData[i] = 0x00;
                    }

                    rawData[0xef] = 0x00;
                } else {
                    for (int i = 0x90; i < 0xA4; i++) {
                        rawData[i] = 0x00;
                    }
                }

                rawData[0xa8] = 0x00;
                rawData[0xa9] = 0x00;
                rawData[0xAC] = 0x00;
                rawData[0xAD] = 0x00;

                for (int i = 0x00; i < 0x05; i++) {
                    rawData[0xF0 + i] = 0x00;
                }

                rawData[0x0110] = 0x00;

                rawData[209] = 0x00;
                
            }
        }

        /// <summary>
        /// Clears the project area 0x180..0x3FE. It then sets the RTC project stamp to 0 by a
        /// read-modify-write of RTCParameter, which writes the other RTC bytes back with their
        /// current values.
        /// </summary>
        public void ProjektzaehlerZuruecksetzen() {
            //projekt, pressdauer und statistik
            for (int i = 0x0180; i <= 0x265; i++) {
                rawData[i] = 0x00;
            }
            //projektdaten
            for (int i = 0x0264; i < 0x03FF; i++) {
                rawData[i] = 0x00;
            }
            //RTC Projekt -zähler
            RTCParams rTCParams = this.RTCParameter;
            rTCParams.DayCounterProjectTimestampUTC = 0;
            this.RTCParameter = rTCParams;
        }

        /// <summary>
        /// Returns an empty string before firmware major 1. Otherwise it joins the 32-byte text at
        /// 0x140 and the 31-byte text at 0x160 with " / ". TrimEnd(new char[1]) strips NULs, and
        /// TrimEnd(null) strips whitespace.
        /// </summary>
        public string InfoString {
            get {
                string ret = "";
                if (this.rawData[0xF7] >= 1) {
                    ASCIIEncoding encoding = new ASCIIEncoding();

                    char[] tmp = new char[32 * 2];
                    encoding.GetChars(rawData, 0x140, 32, tmp, 0);
                    ret = new string(tmp);
                    ret = ret.TrimEnd(new char[1]);
                    ret = ret.TrimEnd(null);
                    ret += " / ";
                    encoding.GetChars(rawData, 0x160, 31, tmp, 0);
                    ret += new string(tmp);
                    ret = ret.TrimEnd(null);
                }
                return ret;
            }
        }

        /// <summary>
        /// Builds the 64-byte block InfoString reads. id is padded with spaces to 30 bytes and
        /// followed by two spaces; paramname follows, NUL padded to 32 bytes. Longer input is
        /// truncated.
        /// </summary>
        public void SetInfoString(string id, string paramname) {

            char[] data = paramname.ToCharArray();

            byte[] standard = new byte[2 * 32];
            //id
            for (int i = 0; i < 30; i++) {
                if (i < id.Length) {
                    standard[i] = (byte)id[i];
                } else {
                    standard[i] = 32;
                }
            }

            standard[30] = 32;
            standard[31] = 32;
            for (int i = 32; i < 2 * 32; i++) {
                if ((i - 32) < data.Length) {
                    standard[i] = (byte)data[(i - 32)];
                } else {
                    standard[i] = 0;
                }
            }
            Array.Copy(standard, 0, rawData, 0x140, 2 * 32);
        }

        /// <summary>
        /// Explicit interface member that forwards to the private inverted 20 bar conversion.
        /// </summary>
        float IEKDeviceModel.ADValueToP20Bar(byte advalue) {
            return ADValueToP20Bar(advalue);
        }


        public StatistikRaw StatistikRawDelta {
            get {
                StatistikRaw returnstat;
                returnstat = new StatistikRaw();

                // Raw delta statistics at the same offsets PressureValues decodes. Here byte 239
                // (0xEF) is always added as bits 16-23, with no firmware check.
                returnstat.AnzahlPressungen = (uint)(rawData[0x99] * 256 + rawData[0x9a]);
                returnstat.AnzahlPressungen += (uint)(rawData[239] * 65536);
                returnstat.SummeADWerte = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 0x95));
                returnstat.SummeADWerteQuadrat = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 0xA0));
                
                return returnstat;
            }
            set {
            }
        }

        public StatistikRaw StatistikRawProjekt {
            get {
                StatistikRaw returnstat;
                returnstat = new StatistikRaw();

                // Project statistics are plain 32-bit fields, matching ProjektDaten.
                returnstat.AnzahlPressungen = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 0x1B4)); 
                returnstat.SummeADWerte = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 0x1B0));
                returnstat.SummeADWerteQuadrat = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 0x1BB));

                return returnstat;
            }
            set {
            }
        }

        public StatistikRaw StatistikRawTotal {
            get {
                StatistikRaw returnstat;
                returnstat = new StatistikRaw();

                // Byte 238 (0xEE) is always added as bits 16-23 here. PressureValues adds it only
                // on firmware major 1 and only when it is below 0xFF.
                returnstat.AnzahlPressungen = (uint)(rawData[0xe4] * 256 + rawData[0xe5]);
                returnstat.AnzahlPressungen += (uint)(rawData[238] * 65536);
                returnstat.SummeADWerte = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 224));
                returnstat.SummeADWerteQuadrat = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 233));
                
                return returnstat;
            }
            set {
            }
        }

        public uint RTCTimestamp {
            get {
                return RTCTimestampUTCNow;
            }
            set {
                // Only the first nonzero assignment sticks; after that, new values are ignored for
                // the lifetime of this object.
                if (RTCTimestampUTCNow == 0) {
                    RTCTimestampUTCNow = value;
                }
            }
        }

        public RTCParams RTCParameter {
            get {
                RTCParams ret = new RTCParams();

                // RTC block layout: service flag 1172, RTC mode 1153 (read only on firmware major
                // 2 or higher), interval 1154..1155, bonus 1156, time zone 1157, counter start
                // 1158, time format 1159, and stamps for total at 1160, delta at 1164 and project
                // at 1168.
                ret.ServiceTimeEnabled = Convert.ToBoolean(rawData[1172]);
                if (this.FW.Maj >= 0x02) {
                    ret.RTCModeEnabled = Convert.ToBoolean(rawData[1153]);
                }
                ret.ServiceIntervalInDays = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt16(rawData, 1154));
                ret.BonusInDays = rawData[1156];
                ret.TimeZoneIndex = rawData[1157];
                ret.DayCounterStartAfterCrimps = rawData[1158];
                ret.Timeformat = (TimeFormat)rawData[1159];

                ret.DayCounterDeltaTimestampUTC = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 1164));
                ret.DayCounterTotalTimestampUTC = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 1160));
                ret.DayCounterProjectTimestampUTC = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(rawData, 1168));

                // Day counters are computed only after RTCTimestamp has been set. Each is the
                // whole number of days between that time and the stored stamp, cast to ushort.
                if (RTCTimestamp > 0) {
                    DateTime now = RTCHelper.UnixTimeStampToDateTime(RTCTimestamp);
                    DateTime dtRTCDelta = RTCHelper.UnixTimeStampToDateTime(ret.DayCounterDeltaTimestampUTC);
                    DateTime dtRTCTotal = RTCHelper.UnixTimeStampToDateTime(ret.DayCounterTotalTimestampUTC);
                   

                    DateTime dtRTCProject = RTCHelper.UnixTimeStampToDateTime(ret.DayCounterProjectTimestampUTC);

                    // The delta counter is computed only when service time is enabled.
                    if (ret.ServiceTimeEnabled) {
                        ret.DayCounterDeltaInDays = (ushort)(now - dtRTCDelta).Days;
                    }
                    ret.DayCounterTotalInDays = (ushort)(now - dtRTCTotal).Days;

                    // The project stamp is used only when its year is after 1970;
                    // ProjektzaehlerZuruecksetzen stores 0 there.
                    if (dtRTCProject.Year > 1970) {
                        ret.DayCounterProjectInDays = (ushort)(now - dtRTCProject).Days;
                    }

                }

                return ret;
            }
            // RTCModeEnabled and the computed day counts are not written back.
            set {
                Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(value.ServiceIntervalInDays)), 0, rawData, 1154, 2);
                rawData[1156] = value.BonusInDays;
                rawData[1157] = value.TimeZoneIndex;
                rawData[1158] = value.DayCounterStartAfterCrimps;
                rawData[1159] = (byte)value.Timeformat;

                Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(value.DayCounterTotalTimestampUTC)), 0, rawData, 1160, 4);
                Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(value.DayCounterDeltaTimestampUTC)), 0, rawData, 1164, 4);
                Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(value.DayCounterProjectTimestampUTC)), 0, rawData, 1168, 4);


                rawData[1172] = Convert.ToByte(value.ServiceTimeEnabled);
            }
        }

        /// <summary>
        /// Stores RTCTimestamp as the delta stamp, and for Total also as the total stamp, so the
        /// matching day counters read 0 next time. If RTCTimestamp was never set, 0 is stored.
        /// </summary>
        public void ResetRTCZaehler(DeltaTotal delta_total) {
            if (delta_total == DeltaTotal.Delta) {
                Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(RTCTimestamp)), 0, rawData, 1164, 4);
            } else {
                Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(RTCTimestamp)), 0, rawData, 1164, 4);
                Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(RTCTimestamp)), 0, rawData, 1160, 4);
            }
        }

    }
}
