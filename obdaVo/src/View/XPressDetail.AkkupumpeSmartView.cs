/*
 * Moves device data in both directions between model structs and the controls of a multi-tab
 * device detail form. Setters take values from the presenter and write them into text boxes and
 * value controls. Getters read the controls back and build new structs from them. Explicit
 * interface implementations let one property name target different controls, so the Smart and EK22
 * versions of TemperatureValue or XPressInfo fill their own tab. Fail-press rows map up to five
 * entries onto fixed arrays of text boxes, and a zero count is shown as "-". Closing the dialog
 * through SchliessenUndSchreiben stores the byte payload before the OK result is set.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using obdaVo.View.Interfaces.EKDevices;
using obdaVo.Views.Interfaces;
using obdaVo.Model.EKDevices.Interfaces;
using obdaVo.Presenter.EKDevices.Interfaces;

namespace obdaVo.View
{
    public partial class XPressDetail : Form, Views.Interfaces.IEKDeviceAkkupumpeView, Views.Interfaces.IEKDeviceDetailView, IEKDeviceAkkupumpeV2View, Views.Interfaces.IEKDeviceSmartView, Interfaces.IXPressWinDetail, IEKDeviceEK15View, IEKDeviceEK22View, IEKDeviceMicroView, Views.Interfaces.IEKDeviceMini108View
    {
        #region SMART

        /// <summary>
        /// Fills the manual "minimum pressure not reached" panel. The delta and total counters are
        /// written first, then one count/pressure pair for each entry of failPressValues. The box
        /// arrays hold five controls, so an array with more than five entries would index past them
        /// and throw IndexOutOfRangeException.
        /// </summary>
        public FailPressData PMinNotReachedManually
        {
            set
            {
                // The boxes are listed from suffix 4 down to 0, so entry 0 lands in the "…4" boxes
                // and entry 4 in the "…0" boxes.
                var tbxPresM = new[] { Akku_PNR_Pressure_Manually4, Akku_PNR_Pressure_Manually3, Akku_PNR_Pressure_Manually2, Akku_PNR_Pressure_Manually1, Akku_PNR_Pressure_Manually0 };
                var tbxCntM = new[] { Akku_PNR_Manually4, Akku_PNR_Manually3, Akku_PNR_Manually2, Akku_PNR_Manually1, Akku_PNR_Manually0 };
                Akku_PNR_Manually_Counter_Delta.Text = value.CountDelta.ToString();
                Akku_PNR_Manually_Counter_Total.Text = value.CountTotal.ToString();
                for (int i = 0; i < value.failPressValues.Length; i++)
                {
                    // A slot with a zero total count is treated as empty and shows "-" in both
                    // boxes instead of "0" and a meaningless pressure. For example, an entry with
                    // CountTotal 3 and PressureInBar 250.5 shows "3" and "250.5", with the decimal
                    // separator taken from the current culture.
                    if (value.failPressValues[i].CountTotal == 0)
                    {
                        tbxCntM[i].Text = "-";
                        tbxPresM[i].Text = "-";
                        continue;
                    }
                    tbxCntM[i].Text = value.failPressValues[i].CountTotal.ToString();
                    tbxPresM[i].Text = value.failPressValues[i].PressureInBar.ToString();
                }
            }
        }

        /// <summary>
        /// Same display logic as the manual panel, but for motor-driven presses and the Akku_PNR
        /// controls. The same reverse slot order applies, and the same five-entry limit.
        /// </summary>
        public FailPressData PMinNotReachedMotor
        {
            set
            {
                var tbxPres = new[] { Akku_PNR_Pressure4, Akku_PNR_Pressure3, Akku_PNR_Pressure2, Akku_PNR_Pressure1, Akku_PNR_Pressure0 };
                var tbxCnt = new[] { Akku_PNR4, Akku_PNR3, Akku_PNR2, Akku_PNR1, Akku_PNR0 };
                Akku_PNR_Counter_Delta.Text = value.CountDelta.ToString();
                Akku_PNR_Counter_Total.Text = value.CountTotal.ToString();
                for (int i = 0; i < value.failPressValues.Length; i++)
                {
	                if (value.failPressValues[i].CountTotal == 0)
	                {
		                tbxCnt[i].Text = "-";
		                tbxPres[i].Text = "-";
		                continue;
	                }
	                tbxCnt[i].Text = value.failPressValues[i].CountTotal.ToString();
                    tbxPres[i].Text = value.failPressValues[i].PressureInBar.ToString();
                }
            }
        }

        /// <summary>
        /// The getter narrows the two control values with explicit casts to uint and byte. Unlike
        /// the other setters in this region, this setter assigns Value directly rather than going
        /// through SetValue.
        /// </summary>
        public MaintananceValues MaintanceValue
        {
            get
            {
                return new MaintananceValues
                {
                    MaxPress = (uint)Akku_Pressmax.Value,
                    Bonus = (byte)Akku_Bonus.Value
                };
            }

            set
            {
                Akku_Pressmax.Value = value.MaxPress;
                Akku_Bonus.Value = value.Bonus;
            }
        }

        /// <summary>
        /// Only the three edit controls are read back. OffCounterMax and PeakInCelsiusMax are left
        /// at their defaults in the returned struct.
        /// </summary>
        public TemperaturValues TemperatureValue
        {
            get
            {
                return new TemperaturValues
                {
                    MinInCelsius = (float)Akku_TempMin.Value,
                    MaxInCelsius = (float)Akku_TempMax.Value,
                    HystereseInCelsiusMax = (float)Akku_TempMax2.Value
                };
            }
            set
            {
                // N1 gives one decimal place in the current culture. For example, min 5, max 40
                // and hysteresis 2.5 show as "5.0 / 40.0 / 2.5" under an English culture.
                Akku_Temp1.Text = string.Format("{0:N1} / {1:N1} / {2:N1}", value.MinInCelsius, value.MaxInCelsius, value.HystereseInCelsiusMax);
                // The second summary line shows the off-counter and the peak temperature, which
                // have no edit controls here.
                Akku_Temp2.Text = string.Format("{0:N1} / {1:N1}", value.OffCounterMax, value.PeakInCelsiusMax);
                // The edit controls are filled after the summary labels, and they are the only
                // source the getter above reads from.
                Akku_TempMin.SetValue(value.MinInCelsius);
                Akku_TempMax.SetValue(value.MaxInCelsius);
                Akku_TempMax2.SetValue(value.HystereseInCelsiusMax);
            }
        }
        /// <summary>
        /// Smart variant: the setter writes only the two summary labels. The getter returns a
        /// default-constructed struct, so no value from this tab is read back.
        /// </summary>
        TemperaturValues IEKDeviceSmartView.TemperatureValue
        {
            get
            {
                return new TemperaturValues
                {
                };
            }
            set
            {
                Smart_Temp1.Text = string.Format("{0:N1} / {1:N1} / {2:N1}", value.MinInCelsius, value.MaxInCelsius, value.HystereseInCelsiusMax);
                Smart_Temp2.Text = string.Format("{0:N1} / {1:N1}", value.OffCounterMax, value.PeakInCelsiusMax);
            }
        }

        /// <summary>
        /// EK22 variant: like the Smart version, but the first label also carries Delta as a third
        /// value, giving four N1 numbers separated by " / ".
        /// </summary>
        TemperaturValues IEKDeviceEK22View.TemperatureValue
        {
            get { return new TemperaturValues {}; }
            set
            {
                EK22_Temp1.Text = string.Format("{0:N1} / {1:N1} / {2:N1} / {3:N1}", value.MinInCelsius, value.MaxInCelsius, value.Delta, value.HystereseInCelsiusMax);
                EK22_Temp2.Text = string.Format("{0:N1} / {1:N1}", value.OffCounterMax, value.PeakInCelsiusMax);
            }
        }

        /// <summary>
        /// Maps fifteen standard pump parameters one-to-one onto controls, and the setter writes
        /// them in the same order the getter reads them. The getter narrows each control value to
        /// the field's type (byte, short or float), so the control ranges have to fit those types
        /// for the values to survive the casts.
        /// </summary>
        public AkkupumpeStandadParams StandardParameter
        {
            get
            {
                return new AkkupumpeStandadParams
                {
                    IDString = Akku_ID.Text,
                    FuseInAmpere = (float)Akku_Fuse.Value,
                    FuseCounter = (byte)Akku_FuseCount.Value,
                    SampleRateInMs = (byte)Akku_SampleDelay.Value,
                    PresampleDelayInMs = (short)Akku_Presample.Value,
                    ZeroValCounter = (byte)Akku_ZeroGap.Value,
                    LowValCounter = (byte)Akku_LowGap.Value,
                    AnzahlMaxAufeinanderfolgendeFehlpressungen = (byte)Akku_MaxFailPress.Value,
                    SpotLEDAbschaltung = (byte)Akku_SpotLedEnable.Value,
                    SpotLEDZeitIn100Ms = (byte)Akku_SpotLedTime.Value,
                    VentilDelay = (byte)Akku_ValveDelay.Value,
                    StartLogo = (byte)Akku_Logo.Value,
                    BarPsi = (byte)Akku_Bar.Value,
                    MotorOnDelay = (byte)Akku_MotorOnDelay.Value,
                    Sicherheitsschneidanlage = Convert.ToBoolean(Akku_Sicherheitsschneidanlage.Value)
                };
            }

            set
            {
                // The ID is plain text and is written as-is, with no numeric conversion.
                Akku_ID.Text = value.IDString;
                Akku_Fuse.SetValue(value.FuseInAmpere);
                Akku_FuseCount.SetValue(value.FuseCounter);
                Akku_SampleDelay.SetValue(value.SampleRateInMs);
                Akku_Presample.SetValue(value.PresampleDelayInMs);
                Akku_ZeroGap.SetValue(value.ZeroValCounter);
                Akku_LowGap.SetValue(value.LowValCounter);
                Akku_MaxFailPress.SetValue(value.AnzahlMaxAufeinanderfolgendeFehlpressungen);
                Akku_SpotLedEnable.SetValue(value.SpotLEDAbschaltung);
                Akku_SpotLedTime.SetValue(value.SpotLEDZeitIn100Ms);
                Akku_ValveDelay.SetValue(value.VentilDelay);
                Akku_Logo.SetValue(value.StartLogo);
                Akku_Bar.SetValue(value.BarPsi);
                Akku_MotorOnDelay.SetValue(value.MotorOnDelay);
                // The boolean goes back into the same control that the getter converts with
                // Convert.ToBoolean, so the flag survives a set/get round trip.
                Akku_Sicherheitsschneidanlage.SetValue(value.Sicherheitsschneidanlage);
            }
        }

        /// <summary>
        /// Program 1 carries the full parameter set: pressure limits, runback times, auto-shutoff
        /// mode, pressure and restart time, and the mean-value parameters.
        /// </summary>
        public Program1Params Program1
        {
            get
            {
                // The nested initializers PressureLimits = { … } and MittelwertsParameter = { … }
                // fill members of the instances already held by the new Program1Params. They do
                // not assign new objects.
                var result = new Program1Params
                                 {
                                     PressureLimits =
                                         {
                                             P1 = (ushort) Akku_Prog1_P1.Value,
                                             P2 = (ushort) Akku_Prog1_P2.Value,
                                             PMax = (ushort) Akku_Prog1_PMax.Value,
                                         },
                                     MaxRunbackTime = (byte) Akku_Prog1_MaxRunbackTime.Value,
                                     MinRunbackTime = (byte) Akku_Prog1_MinRunbackTime.Value,
                                     Abschaltautomatik = (byte) Akku_Abschaltautomatik.SelectedIndex,
                                     AbschaltautomatikDruckInBar = (float) Akku_AbschaltautomatikDruck.Value,
                                     AbschaltautomatikWiedereinschaltzeit = (byte) Akku_AbschaltautomatikWiedereinschaltzeit.Value,
                                     MittelwertsParameter =
                                         {
                                             Pressure = (ushort) Akku_Prog1_MeanValPressure.Value,
                                             MeanValCount = (byte) Akku_Prog1_MeanValCount.Value,
                                         }
                                 };
                return result;
            }

            set
            {
                Akku_Prog1_P1.SetValue(value.PressureLimits.P1);
                Akku_Prog1_P2.SetValue(value.PressureLimits.P2);
                Akku_Prog1_PMax.SetValue(value.PressureLimits.PMax);
                Akku_Prog1_MaxRunbackTime.SetValue(value.MaxRunbackTime);
                Akku_Prog1_MinRunbackTime.SetValue(value.MinRunbackTime);

                // A mode code beyond the combo's item list falls back to the first item instead of
                // being assigned. For example, with 3 items a code of 5 selects index 0. Assigning
                // an out-of-range SelectedIndex to a ComboBox throws ArgumentOutOfRangeException.
                if (value.Abschaltautomatik >= Akku_Abschaltautomatik.Items.Count)
                {
                    Akku_Abschaltautomatik.SelectedIndex = 0;
                }
                else
                {
                    Akku_Abschaltautomatik.SelectedIndex = value.Abschaltautomatik;
                }
                Akku_AbschaltautomatikDruck.SetValue(value.AbschaltautomatikDruckInBar);
                Akku_AbschaltautomatikWiedereinschaltzeit.SetValue(value.AbschaltautomatikWiedereinschaltzeit);

                Akku_Prog1_MeanValPressure.SetValue(value.MittelwertsParameter.Pressure);
                Akku_Prog1_MeanValCount.SetValue(value.MittelwertsParameter.MeanValCount);
            }

        }

        /// <summary>
        /// Program 2 carries only the pressure limits and mean-value parameters. It has no runback
        /// or auto-shutoff fields.
        /// </summary>
        public Program2Params Program2
        {
            get
            {
                var result = new Program2Params
                {
                    PressureLimits =
                                         {
                                             P1 = (ushort) Akku_Prog2_P1.Value,
                                             P2 = (ushort) Akku_Prog2_P2.Value,
                                             PMax = (ushort) Akku_Prog2_PMax.Value,
                                         },
                    MittelwertsParameter =
                                         {
                                             Pressure = (ushort) Akku_Prog2_MeanValPressure.Value,
                                             MeanValCount = (byte) Akku_Prog2_MeanValCount.Value,
                                         }
                };
                return result;
            }

            set
            {
                Akku_Prog2_P1.SetValue(value.PressureLimits.P1);
                Akku_Prog2_P2.SetValue(value.PressureLimits.P2);
                Akku_Prog2_PMax.SetValue(value.PressureLimits.PMax);

                Akku_Prog2_MeanValPressure.SetValue(value.MittelwertsParameter.Pressure);
                Akku_Prog2_MeanValCount.SetValue(value.MittelwertsParameter.MeanValCount);
            }

        }

        /// <summary>
        /// Program 3 adds the number of pressure undershoots to the pressure limits and mean-value
        /// parameters.
        /// </summary>
        public Program3Params Program3
        {
            get
            {
                var result = new Program3Params
                {
                    PressureLimits =
                                         {
                                             P1 = (ushort) Akku_Prog3_P1.Value,
                                             P2 = (ushort) Akku_Prog3_P2.Value,
                                             PMax = (ushort) Akku_Prog3_PMax.Value,
                                         },
                    AnzahlDruckunterschreitungen = (byte) Akku_Prog3_Druckunterschreitungen.Value,
                    MittelwertsParameter =
                                         {
                                             Pressure = (ushort) Akku_Prog3_MeanValPressure.Value,
                                             MeanValCount = (byte) Akku_Prog3_MeanValCount.Value,
                                         }
                };
                return result;
            }

            set
            {
                Akku_Prog3_P1.SetValue(value.PressureLimits.P1);
                Akku_Prog3_P2.SetValue(value.PressureLimits.P2);
                Akku_Prog3_PMax.SetValue(value.PressureLimits.PMax);
                Akku_Prog3_Druckunterschreitungen.SetValue(value.AnzahlDruckunterschreitungen);

                Akku_Prog3_MeanValPressure.SetValue(value.MittelwertsParameter.Pressure);
                Akku_Prog3_MeanValCount.SetValue(value.MittelwertsParameter.MeanValCount);
            }

        }

        /// <summary>
        /// Battery voltage settings: four quarter-level thresholds, the voltage and sample count
        /// for stopping sampling, and the empty voltage. Voltages are read back as float and the
        /// counter as byte.
        /// </summary>
        public AkkupumpeAkkuwerte AkkuSpannungenParameter
        {
            get
            {
                var result = new AkkupumpeAkkuwerte
                {
                    Akkuspannung_Grenze_1_4 = (float)Akku_Akku14.Value,
                    Akkuspannung_Grenze_2_4 = (float)Akku_Akku24.Value,
                    Akkuspannung_Grenze_3_4 = (float)Akku_Akku34.Value,
                    Akkuspannung_Grenze_4_4 = (float)Akku_Akku44.Value,
                    AkkuSampleStoppSpannung = (float)Akku_AkkuSampleStopp.Value,
                    AkkuSampleStoppCounter = (byte)Akku_AkkuSampleStoppSamples.Value,
                    AkkuEmptyInVolt = (float)Akku_AkkuEmpty.Value
                };
                return result;
            }
            set
            {
                Akku_Akku14.SetValue(value.Akkuspannung_Grenze_1_4);
                Akku_Akku24.SetValue(value.Akkuspannung_Grenze_2_4);
                Akku_Akku34.SetValue(value.Akkuspannung_Grenze_3_4);
                Akku_Akku44.SetValue(value.Akkuspannung_Grenze_4_4);
                Akku_AkkuSampleStopp.SetValue(value.AkkuSampleStoppSpannung);
                Akku_AkkuSampleStoppSamples.SetValue(value.AkkuSampleStoppCounter);
                Akku_AkkuEmpty.SetValue(value.AkkuEmptyInVolt);
            }
        }

        /// <summary>
        /// EK22 firmware/board info, written only. The timestamp is split into a six-digit ddMMyy
        /// date (day, month and two-digit year, no separators) and a 24-hour HHmm time, so 14:05
        /// shows as "1405".
        /// </summary>
        XPressInfoStruct IEKDeviceEK22View.XPressInfo
        {
            set
            {
                EK22_XPRESS.Text = value.XPressVersion;
                EK22_Date.Text = value.DatumUndUhrzeit.ToString("ddMMyy");
                EK22_Time.Text = value.DatumUndUhrzeit.ToString("HHmm");
                EK22_BoardNr.Text = value.BoardNummer;
                EK22_PG.Text = value.PG1;
            }
        }

        /// <summary>
        /// Smart counterpart of the EK22 info block. It uses the same date and time formats,
        /// written into the Smart_ controls.
        /// </summary>
        XPressInfoStruct IEKDeviceSmartView.XPressInfo
        {
            set
            {
                Smart_XPRESS.Text = value.XPressVersion;
                Smart_Date.Text = value.DatumUndUhrzeit.ToString("ddMMyy");
                Smart_Time.Text = value.DatumUndUhrzeit.ToString("HHmm");
                Smart_BoardNr.Text = value.BoardNummer;
                Smart_PG.Text = value.PG1;
            }
        }

        private void Smart_PNR5Manuell_TextChanged(object sender, EventArgs e)
        {

        }

        private void Smart_Fuse_ValueChanged(object sender, EventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// The tab index is the enum's underlying integer, so the order of GeraeteKlassen values
        /// has to match the order of the tab pages.
        /// </summary>
        public void ZeigeReiter(GeraeteKlassen geraet)
        {
            tabControl1.SelectedIndex = (int)geraet;
        }

        private void tabPage11_Click(object sender, EventArgs e)
        {

        }

        public Projekt ProjektDaten
        {
            set
            {

            }
        }

        private void groupBox6_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The payload is stored before DialogResult is set, because on a form shown with
        /// ShowDialog, setting DialogResult closes it. The caller can then read the data once OK is
        /// returned.
        /// </summary>
        public void SchliessenUndSchreiben(byte[] data)
        {
            this.data = data;
            this.DialogResult = DialogResult.OK;

        }

        /// <summary>
        /// Cancels without touching the stored data field.
        /// </summary>
        public void Schliessen()
        {
            this.DialogResult = DialogResult.Cancel;
        }

        #region Micro
        /// <summary>
        /// Production and maintenance timestamps are each split into a dd.MM.yyyy date box and a
        /// 24-hour HH:mm time box.
        /// </summary>
        ProdMaintDate IEKDeviceMicroView.HerstellWartungsZeiten
        {
            set 
            {
                Micro_DatumHerstellung.Text = value.ProdDate.ToString("dd.MM.yyyy");
                Micro_DatumWartung.Text = value.MaintDate.ToString("dd.MM.yyyy");
                Micro_UhrzeitHerstellung.Text = value.ProdDate.ToString("HH:mm");
                Micro_UhrzeitWartung.Text = value.MaintDate.ToString("HH:mm");
            }
        }

        /// <summary>
        /// EK22 shows the major firmware version as two uppercase hex digits. For example, 26 shows
        /// as "1A", and the getter parses "1A" back to 26 using HexNumber and the invariant
        /// culture. Text that does not parse, including a "0x" prefix, makes TryParse return false
        /// and leaves 0.
        /// </summary>
        byte IEKDeviceEK22View.FirmwareMaj
        {
            get
            {
                byte result;
                byte.TryParse(EK22_Version.Text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out result);
                return result;
            }
            set
            {
                EK22_Version.Text = string.Format("{0,2:X2}", value);
            }
        }

        /// <summary>
        /// Unlike the EK22 version, the Smart firmware numbers are shown and parsed as decimal in
        /// the current culture. Text that does not parse reads back as 0.
        /// </summary>
        byte IEKDeviceSmartView.FirmwareMaj
        {
            get
            {
                byte result;
                byte.TryParse(Smart_FWMaj.Text, out result);
                return result;
            }
            set
            {
                Smart_FWMaj.Text = value.ToString();
            }
        }

        byte IEKDeviceSmartView.FirmwareMin
        {
            get
            {
                byte result;
                byte.TryParse(Smart_FWMin.Text, out result);
                return result;
            }
            set
            {
                Smart_FWMin.Text = value.ToString();
            }
        }

        /// <summary>
        /// Display-only totals for energy, samples and presses. There is no getter.
        /// </summary>
        PressData IEKDeviceSmartView.PressDataTotal
        {
            set
            {
                Smart_EnergieTotal.Text = value.Energy.ToString();
                Smart_SamplesTotal.Text = value.Samples.ToString();
                Smart_PressTotal.Text = value.Press.ToString();
            }
        }

        /// <summary>
        /// Same as the totals, but for the counts since the last reset (delta).
        /// </summary>
        PressData IEKDeviceSmartView.PressDataDelta
        {
            set
            {
                Smart_EnergieDelta.Text = value.Energy.ToString();
                Smart_SamplesDelta.Text = value.Samples.ToString();
                Smart_PressDelta.Text = value.Press.ToString();
            }
        }

        /// <summary>
        /// Each statistic is parsed straight into the struct field through out. A box whose text
        /// does not parse yields 0 for that field only. Setter and getter both use the current
        /// culture, so values written here read back the same way.
        /// </summary>
        PressureValuesStatistic IEKDeviceSmartView.PressureValuesStatisticDelta
        {
            get
            {
                var f = new PressureValuesStatistic();
                float.TryParse(Smart_PressPowerMin.Text, out f.MinInBar);
                float.TryParse(Smart_PressPowerMean.Text, out f.MeanInBar);
                float.TryParse(Smart_PressPowerMax.Text, out f.MaxInBar);
                float.TryParse(Smart_PressPowerStdAbw.Text, out f.StdDeviationInBar);
                return f;
            }
            set
            {
                Smart_PressPowerMin.Text = value.MinInBar.ToString();
                Smart_PressPowerMean.Text = value.MeanInBar.ToString();
                Smart_PressPowerMax.Text = value.MaxInBar.ToString();
                Smart_PressPowerStdAbw.Text = value.StdDeviationInBar.ToString();
            }
        }

        /// <summary>
        /// Same scheme as the delta statistics, but using the "Total" boxes.
        /// </summary>
        PressureValuesStatistic IEKDeviceSmartView.PressureValuesStatisticTotal
        {
            get
            {
                var f = new PressureValuesStatistic();
                float.TryParse(Smart_PressPowerMinTotal.Text, out f.MinInBar);
                float.TryParse(Smart_PressPowerMeanTotal.Text, out f.MeanInBar);
                float.TryParse(Smart_PressPowerMaxTotal.Text, out f.MaxInBar);
                float.TryParse(Smart_PressPowerStdAbwTotal.Text, out f.StdDeviationInBar);
                return f;
            }
            set
            {
                Smart_PressPowerMinTotal.Text = value.MinInBar.ToString();
                Smart_PressPowerMeanTotal.Text = value.MeanInBar.ToString();
                Smart_PressPowerMaxTotal.Text = value.MaxInBar.ToString();
                Smart_PressPowerStdAbwTotal.Text = value.StdDeviationInBar.ToString();
            }
        }

        /// <summary>
        /// Unlike the fail-press arrays, these boxes run from suffix 0 to 4, so entry i maps to the
        /// box ending in i.
        /// </summary>
        PressValue[] IEKDeviceSmartView.Last5PressureValues
        {
            get
            {
                var result = new PressValue[5];
                var tbxCnt = new[] { Smart_PressPowerAllCounter0, Smart_PressPowerAllCounter1, Smart_PressPowerAllCounter2, Smart_PressPowerAllCounter3, Smart_PressPowerAllCounter4 };
                var tbxPres = new[] { Smart_PressPowerAll0, Smart_PressPowerAll1, Smart_PressPowerAll2, Smart_PressPowerAll3, Smart_PressPowerAll4 };
                for (int i = 0; i < result.Length; i++)
                {
                    // uint.Parse and float.Parse throw FormatException on text that is not a
                    // number, including the "-" that the setter writes.
                    result[i].CountTotal = uint.Parse(tbxCnt[i].Text);
                    result[i].PressureInBar = float.Parse(tbxPres[i].Text);
                }
                return result;
            }
            set
            {
                var tbxCnt = new[] { Smart_PressPowerAllCounter0, Smart_PressPowerAllCounter1, Smart_PressPowerAllCounter2, Smart_PressPowerAllCounter3, Smart_PressPowerAllCounter4 };
                var tbxPres = new[] { Smart_PressPowerAll0, Smart_PressPowerAll1, Smart_PressPowerAll2, Smart_PressPowerAll3, Smart_PressPowerAll4 };
                // Only an array of exactly five entries is shown. For any other length, each index
                // of the given array gets "-". An empty array changes nothing, and more than five
                // entries would index past the five boxes.
                if (value.Length == 5)
                {
                    for (int i = 0; i < value.Length; i++)
                    {
                        tbxCnt[i].Text = value[i].CountTotal.ToString();
                        tbxPres[i].Text = value[i].PressureInBar.ToString();
                    }
                }
                else
                {
                    for (int i = 0; i < value.Length; i++)
                    {
                        tbxCnt[i].Text = "-";
                        tbxPres[i].Text = "-";
                    }
                }
            }
        }

        /// <summary>
        /// The two counters use uint.Parse and throw FormatException if their text is not numeric.
        /// The slots use TryParse, so a "-" written by the setter for an empty slot reads back as
        /// count 0 and pressure 0, matching the zero-count encoding.
        /// </summary>
        FailPressData IEKDeviceSmartView.PMinNotReachedManually
        {
            get
            {
                var tbxPres = new[] { Smart_PNR_Pressure_Manually4, Smart_PNR_Pressure_Manually3, Smart_PNR_Pressure_Manually2, Smart_PNR_Pressure_Manually1, Smart_PNR_Pressure_Manually0 };
                var tbxCnt = new[] { Smart_PNR_Manually4, Smart_PNR_Manually3, Smart_PNR_Manually2, Smart_PNR_Manually1, Smart_PNR_Manually0 };
                // The loop runs over result.failPressValues, while the box arrays hold five
                // entries each.
                var result = new FailPressData(5);
                result.CountDelta = uint.Parse(Smart_PNR_Manually_Counter_Delta.Text);
                result.CountTotal = uint.Parse(Smart_PNR_Manually_Counter_Total.Text);
                for (int i = 0; i < result.failPressValues.Length; i++)
                {
                    uint.TryParse(tbxCnt[i].Text, out result.failPressValues[i].CountTotal);
                    float.TryParse(tbxPres[i].Text, out result.failPressValues[i].PressureInBar);
                }
                return result;
            }
            set
            {
                var tbxPres = new[] { Smart_PNR_Pressure_Manually4, Smart_PNR_Pressure_Manually3, Smart_PNR_Pressure_Manually2, Smart_PNR_Pressure_Manually1, Smart_PNR_Pressure_Manually0 };
                var tbxCnt = new[] { Smart_PNR_Manually4, Smart_PNR_Manually3, Smart_PNR_Manually2, Smart_PNR_Manually1, Smart_PNR_Manually0 };
                Smart_PNR_Manually_Counter_Delta.Text = value.CountDelta.ToString();
                Smart_PNR_Manually_Counter_Total.Text = value.CountTotal.ToString();
                // Same zero-count rule as the Akku panel. An empty slot shows "-" in both boxes,
                // and slot order runs from suffix 4 down to 0.
                for (int i = 0; i < value.failPressValues.Length; i++)
                {
	                if (value.failPressValues[i].CountTotal == 0)
	                {
		                tbxCnt[i].Text = "-";
		                tbxPres[i].Text = "-";
		                continue;
	                }
	                tbxCnt[i].Text = value.failPressValues[i].CountTotal.ToString();
                    tbxPres[i].Text = value.failPressValues[i].PressureInBar.ToString();
                }
            }
        }

        /// <summary>
        /// Motor fail-press boxes are numbered 5 down to 1, so entry 0 maps to
        /// Smart_PNR5/Smart_PNR5P and entry 4 to Smart_PNR1/Smart_PNR1P.
        /// </summary>
        FailPressData IEKDeviceSmartView.PMinNotReachedMotor
        {
            get
            {
                var tbxPres = new[] { Smart_PNR5P, Smart_PNR4P, Smart_PNR3P, Smart_PNR2P, Smart_PNR1P};
                var tbxCnt = new[] { Smart_PNR5, Smart_PNR4, Smart_PNR3, Smart_PNR2, Smart_PNR1 };
                var result = new FailPressData(5);
                // The delta and total counters must hold numeric text, or uint.Parse throws
                // FormatException.
                result.CountDelta = uint.Parse(Smart_minpressnotreached_motor.Text);
                result.CountTotal = uint.Parse(Smart_minpressnotreached_motor_total.Text);
                for (int i = 0; i < result.failPressValues.Length; i++)
                {
                    uint.TryParse(tbxCnt[i].Text, out result.failPressValues[i].CountTotal);
                    float.TryParse(tbxPres[i].Text, out result.failPressValues[i].PressureInBar);
                }
                return result;
            }
            set
            {
                var tbxPres = new[] { Smart_PNR5P, Smart_PNR4P, Smart_PNR3P, Smart_PNR2P, Smart_PNR1P };
                var tbxCnt = new[] { Smart_PNR5, Smart_PNR4, Smart_PNR3, Smart_PNR2, Smart_PNR1 };
                Smart_minpressnotreached_motor.Text = value.CountDelta.ToString();
                Smart_minpressnotreached_motor_total.Text = value.CountTotal.ToString();
                // The setter uses the same slot order as the getter, so a set followed by a get
                // returns the counts and pressures of non-empty slots unchanged.
                for (int i = 0; i < value.failPressValues.Length; i++)
                {
	                if (value.failPressValues[i].CountTotal == 0)
	                {
		                tbxCnt[i].Text = "-";
		                tbxPres[i].Text = "-";
		                continue;
	                }
	                tbxCnt[i].Text = value.failPressValues[i].CountTotal.ToString();
                    tbxPres[i].Text = value.failPressValues[i].PressureInBar.ToString();
                }
            }
        }

        /// <summary>
        /// Display-only burst-pressure history using the same dash rule for zero-count slots. Boxes
        /// are numbered 5 down to 1, as in the motor panel.
        /// </summary>
        FailPressData IEKDeviceSmartView.PMaxBurst
        {
            set
            {
                var tbxPres = new[] { Smart_Berst5P, Smart_Berst4P, Smart_Berst3P, Smart_Berst2P, Smart_Berst1P };
                var tbxCnt = new[] { Smart_Berst5, Smart_Berst4, Smart_Berst3, Smart_Berst2, Smart_Berst1 };
                Smart_BurstPressureReached_Delta.Text = value.CountDelta.ToString();
                Smart_BurstPressureReached_Total.Text = value.CountTotal.ToString();
                for (int i = 0; i < value.failPressValues.Length; i++)
                {
                    if (value.failPressValues[i].CountTotal == 0)
                    {
                        tbxCnt[i].Text = "-";
                        tbxPres[i].Text = "-";
                        continue;
                    }
                    tbxCnt[i].Text = value.failPressValues[i].CountTotal.ToString();
                    tbxPres[i].Text = value.failPressValues[i].PressureInBar.ToString();
                }
            }
        }

        /// <summary>
        /// Smart copy of the Akku maintenance mapping. It casts the control values to uint and byte
        /// on read and assigns Value directly on write.
        /// </summary>
        MaintananceValues IEKDeviceSmartView.MaintanceValue
        {
            get
            {
                return new MaintananceValues
                {
                    MaxPress = (uint)Smart_Pressmax.Value,
                    Bonus = (byte)Smart_Bonus.Value
                };
            }

            set
            {
                Smart_Pressmax.Value = value.MaxPress;
                Smart_Bonus.Value = value.Bonus;
            }
        }

        #endregion
    }
}
