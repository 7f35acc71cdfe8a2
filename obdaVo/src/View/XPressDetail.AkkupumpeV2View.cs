/*
 * Maps the battery-pump V2 data model onto controls of the XPressDetail form through explicit
 * IEKDeviceAkkupumpeV2View members. Statistics, counters and press histories are pushed in through
 * write-only setters and shown as text. Editable settings (maintenance, temperature limits,
 * standard parameters, battery voltages, programs) also have getters that rebuild model objects
 * from the controls, so the caller can read back what the user changed. VerfuegbareProgramme and
 * VerfuegbareFilme must fill the switch lists before ProgrammParameter is set, because the
 * selected indexes point into those lists. Each program switch's selection decides, through
 * AkkuV2_SetProgramm, which of five parameter group boxes is shown for that switch.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using obdaVo.Views.Interfaces;
using obdaVo.View.Interfaces;
using obdaVo.View.Interfaces.EKDevices;
using obdaVo.Model.EKDevices.Interfaces;

namespace obdaVo.View
{
    public partial class XPressDetail : Form, IEKDeviceAkkupumpeView, IEKDeviceDetailView,
        IEKDeviceAkkupumpeV2View, IEKDeviceSmartView, IXPressWinDetail,
        IEKDeviceEK15View, IEKDeviceEK22View, IEKDeviceMicroView, IEKDeviceMini108View
    {
        #region Interface Implementierung Akkupumpe v2

        /// <summary>
        /// Write-only: fills the project tab from one Projekt snapshot. Start and end are each
        /// split into a date box (dd.MM.yyyy) and a 24-hour time box (HH:mm), so an afternoon start
        /// shows as 14:05 rather than 02:05. Only the CountDelta of each fail-press record is shown
        /// here, not its totals.
        /// </summary>
        obdaVo.Model.EKDevices.Interfaces.Projekt IEKDeviceAkkupumpeV2View.ProjektDaten
        {
            set
            {
                AkkuV2_ProjektAktiv.Checked = value.aktiv;
                AkkuV2_Projekt_Datum_Start.Text = value.StartDatum.ToString("dd.MM.yyyy");
                AkkuV2_Projekt_Uhrzeit_Start.Text = value.StartDatum.ToString("HH:mm");
                AkkuV2_Projekt_Datum_Ende.Text = value.EndDatum.ToString("dd.MM.yyyy");
                AkkuV2_Projekt_Uhrzeit_Ende.Text = value.EndDatum.ToString("HH:mm");

                AkkuV2_PNR_Manually_Counter_Projekt.Text = value.FehlpressungenManuell.CountDelta.ToString();
                AkkuV2_PNR_Motor_Counter_Projekt.Text = value.FehlpressungenMotor.CountDelta.ToString();

                AkkuV2_Projekt_Energie.Text = value.PressDaten.Energy.ToString();
                AkkuV2_Projekt_Samples.Text = value.PressDaten.Samples.ToString();
                AkkuV2_Projekt_Pressungen.Text = value.PressDaten.Press.ToString();

                AkkuV2_PressPowerMin_Projekt.Text = value.DruckStatistik.MinInBar.ToString();
                AkkuV2_PressPowerMean_Projekt.Text = value.DruckStatistik.MeanInBar.ToString();
                AkkuV2_PressPowerMax_Projekt.Text = value.DruckStatistik.MaxInBar.ToString();
                AkkuV2_PressPowerstdAbw_Projekt.Text = value.DruckStatistik.StdDeviationInBar.ToString();

                // Clearing first makes each assignment replace the list; without it, repeated
                // updates would append the history again. Each row holds the running total count
                // in the first column and the pressure in bar in the second.
                listView4.Items.Clear();
                foreach (var v in value.Last100PressValues)
                {
                    var lvi = new ListViewItem(new string[] { 
                        v.CountTotal.ToString(), 
                        v.PressureInBar.ToString()});

                    listView4.Items.Add(lvi);
                }
            }
        }


        /// <summary>
        /// The getter parses the text box with byte.Parse, so it throws (FormatException or
        /// OverflowException) unless the box holds an integer from 0 to 255. It relies on the
        /// setter or the user having put a valid number there.
        /// </summary>
        byte IEKDeviceAkkupumpeV2View.FirmwareMaj
        {
            get { return byte.Parse(AkkuV2_FWMaj.Text); }
            set { AkkuV2_FWMaj.Text = value.ToString(); }
        }
        /// <summary>
        /// Same round trip as FirmwareMaj, with the same parse rules and failure cases.
        /// </summary>
        byte IEKDeviceAkkupumpeV2View.FirmwareMin
        {
            get { return byte.Parse(AkkuV2_FWMin.Text); }
            set { AkkuV2_FWMin.Text = value.ToString(); }
        }
        /// <summary>
        /// Write-only, like PressDataDelta below: lifetime energy, sample and press counts go to
        /// the Total boxes, while the Delta setter writes the same three fields into a separate set
        /// of boxes.
        /// </summary>
        PressData IEKDeviceAkkupumpeV2View.PressDataTotal
        {
            set
            {
                AkkuV2_EnergyTotal.Text = value.Energy.ToString();
                AkkuV2_SamplesTotal.Text = value.Samples.ToString();
                AkkuV2_PressTotal.Text = value.Press.ToString();
            }
        }
        PressData IEKDeviceAkkupumpeV2View.PressDataDelta
        {
            set
            {
                AkkuV2_EnergyDelta.Text = value.Energy.ToString();
                AkkuV2_SamplesDelta.Text = value.Samples.ToString();
                AkkuV2_PressDelta.Text = value.Press.ToString();
            }
        }
        /// <summary>
        /// The Delta and Total statistics have the same layout. Each writes min, mean, max and
        /// standard deviation in bar into its own four boxes, using default ToString formatting, so
        /// the number of decimals follows the value.
        /// </summary>
        PressureValuesStatistic IEKDeviceAkkupumpeV2View.PressureValuesStatisticDelta
        {
            set
            {
                AkkuV2_PressPowerMin.Text = value.MinInBar.ToString();
                AkkuV2_PressPowerMean.Text = value.MeanInBar.ToString();
                AkkuV2_PressPowerMax.Text = value.MaxInBar.ToString();
                AkkuV2_PressPowerStdAbw.Text = value.StdDeviationInBar.ToString();
            }
        }
        PressureValuesStatistic IEKDeviceAkkupumpeV2View.PressureValuesStatisticTotal
        {
            set
            {
                AkkuV2_PressPowerMinTotal.Text = value.MinInBar.ToString();
                AkkuV2_PressPowerMeanTotal.Text = value.MeanInBar.ToString();
                AkkuV2_PressPowerMaxTotal.Text = value.MaxInBar.ToString();
                AkkuV2_PressPowerStdAbwTotal.Text = value.StdDeviationInBar.ToString();
            }
        }
        PressValue[] IEKDeviceAkkupumpeV2View.Last5PressureValues
        {
            set
            {
                // Box i in both arrays receives entry i, so value[0] lands in the boxes ending in
                // 0 and value[4] in those ending in 4.
                TextBox[] PressCount = new TextBox[]{AkkuV2_PressPowerAllCounter0,AkkuV2_PressPowerAllCounter1,AkkuV2_PressPowerAllCounter2, AkkuV2_PressPowerAllCounter3,AkkuV2_PressPowerAllCounter4};
                TextBox[] PressVal = new TextBox[]{AkkuV2_PressPowerAll0,AkkuV2_PressPowerAll1,AkkuV2_PressPowerAll2, AkkuV2_PressPowerAll3,AkkuV2_PressPowerAll4};

                // Values are written only when exactly five entries arrive. Any other length
                // writes "-" into all five boxes.
                if(value.Length==5)
                    for (int i = 0; i < value.Length; i++)
                    {
                        PressCount[i].Text = value[i].CountTotal.ToString();
                        PressVal[i].Text = value[i].PressureInBar.ToString();
                    }
                else
                    for (int i = 0; i < PressCount.Length; i++)
                    {
                        PressCount[i].Text = "-";
                        PressVal[i].Text = "-";
                    }
            }
        }

        FailPressData IEKDeviceAkkupumpeV2View.PMinNotReachedManually
        {
            set
            {
                // The boxes are listed from suffix 4 down to 0, so failPressValues[0] is shown in
                // the boxes ending in 4 and failPressValues[4] in those ending in 0. Each array
                // holds five boxes, so at most five entries can be shown.
                TextBox[] FPCount = new TextBox[] { AkkuV2_PNR_Pressure_Manually4, AkkuV2_PNR_Pressure_Manually3, AkkuV2_PNR_Pressure_Manually2, AkkuV2_PNR_Pressure_Manually1, AkkuV2_PNR_Pressure_Manually0 };
                TextBox[] FPVal = new TextBox[] { AkkuV2_PNR_Manually4, AkkuV2_PNR_Manually3, AkkuV2_PNR_Manually2, AkkuV2_PNR_Manually1, AkkuV2_PNR_Manually0 };

                AkkuV2_PNR_Manually_Counter_Delta.Text = value.CountDelta.ToString();
                AkkuV2_PNR_Manually_Counter_Total.Text = value.CountTotal.ToString();

                // An entry with CountTotal 0 counts as empty and shows "-" in both boxes.
                // Otherwise the FPVal box gets CountTotal and the FPCount box gets PressureInBar.
                // Boxes past the number of entries keep their old text: with three entries, only
                // suffixes 4, 3 and 2 are updated.
                for (int i = 0; i < value.failPressValues.Length; i++)
                    if (value.failPressValues[i].CountTotal == 0)
                    {
                        FPVal[i].Text = "-";
                        FPCount[i].Text = "-";
                    }
                    else
                    {
                        FPVal[i].Text = value.failPressValues[i].CountTotal.ToString();
                        FPCount[i].Text = value.failPressValues[i].PressureInBar.ToString();
                    }
            }
        }
        /// <summary>
        /// Motor-side twin of PMinNotReachedManually, with the same reversed box order, empty-entry
        /// rule and column assignment. Its counters are written before the box arrays are built,
        /// which changes nothing because the arrays only hold references.
        /// </summary>
        FailPressData IEKDeviceAkkupumpeV2View.PMinNotReachedMotor
        {
            set
            {
                AkkuV2_PNR_Counter_Delta.Text = value.CountDelta.ToString();
                AkkuV2_PNR_Counter_Total.Text = value.CountTotal.ToString();

                TextBox[] FPCount = new TextBox[] { AkkuV2_PNR_Pressure4, AkkuV2_PNR_Pressure3, AkkuV2_PNR_Pressure2, AkkuV2_PNR_Pressure1, AkkuV2_PNR_Pressure0 };
                TextBox[] FPVal = new TextBox[] { AkkuV2_PNR4, AkkuV2_PNR3, AkkuV2_PNR2, AkkuV2_PNR1, AkkuV2_PNR0 };
                for (int i = 0; i < value.failPressValues.Length; i++  )
                    if (value.failPressValues[i].CountTotal == 0)
                    {
                        FPVal[i].Text = "-";
                        FPCount[i].Text = "-";
                    }
                    else
                    {
                        FPVal[i].Text = value.failPressValues[i].CountTotal.ToString();
                        FPCount[i].Text = value.failPressValues[i].PressureInBar.ToString();
                    }
            }
        }

        /// <summary>
        /// Round-trips the maintenance settings. The setter loads MaxPress and Bonus into the two
        /// controls; the getter builds a new MaintananceValues from their current Value, narrowed
        /// back to uint and byte.
        /// </summary>
        MaintananceValues IEKDeviceAkkupumpeV2View.MaintanceValue
        {
            set
            {
                AkkuV2_Pressmax.Value = value.MaxPress;
                AkkuV2_Bonus.Value = value.Bonus;
            }
            get
            {
                MaintananceValues val = new MaintananceValues();
                val.MaxPress = (uint)AkkuV2_Pressmax.Value;
                val.Bonus = (byte)AkkuV2_Bonus.Value;
                return val;
            }
        }
        TemperaturValues IEKDeviceAkkupumpeV2View.TemperatureValue
        {
            set
            {
                // The summary labels use N1, one decimal with the current culture's separators.
                // For example, min -5, max 60 and hysteresis 55.5 read "-5.0 / 60.0 / 55.5" under
                // an English culture. OffCounterMax is formatted the same way, even though it sits
                // with the peak temperature.
                AkkuV2_Temp1.Text = String.Format("{0:N1} / {1:N1} / {2:N1}", value.MinInCelsius, value.MaxInCelsius, value.HystereseInCelsiusMax);
                AkkuV2_Temp2.Text = String.Format("{0:N1} / {1:N1}", value.OffCounterMax, value.PeakInCelsiusMax);

                AkkuV2_TempMin.SetValue((decimal)value.MinInCelsius);
                AkkuV2_TempMax.SetValue((decimal)value.MaxInCelsius);
                AkkuV2_TempMax2.SetValue((decimal)value.HystereseInCelsiusMax);
            }
            // Only the three editable limits are read back. OffCounterMax and PeakInCelsiusMax
            // appear only in the summary label, so they keep their default values in the returned
            // object.
            get
            {
                return new TemperaturValues { MinInCelsius = (float)AkkuV2_TempMin.Value, MaxInCelsius = (float)AkkuV2_TempMax.Value, HystereseInCelsiusMax = (float)AkkuV2_TempMax2.Value };
            }
        }
        /// <summary>
        /// Each parameter is written to one control here and read from the same control in the
        /// getter below. A new field needs both sides, or the round trip silently drops it.
        /// </summary>
        AkkupumpeStandadParams IEKDeviceAkkupumpeV2View.StandardParameter 
        {
            set
            {
                AkkuV2_ID.Text = value.IDString;
                AkkuV2_Fuse.SetValue((decimal)value.FuseInAmpere);
                AkkuV2_FuseCount.SetValue(value.FuseCounter);
                AkkuV2_SampleDelay.SetValue(value.SampleRateInMs);
                AkkuV2_Presample.SetValue(value.PresampleDelayInMs);
                AkkuV2_ZeroGap.SetValue(value.ZeroValCounter);
                AkkuV2_LowGap.SetValue(value.LowValCounter);
                AkkuV2_MaxFailPress.SetValue(value.AnzahlMaxAufeinanderfolgendeFehlpressungen);
                AkkuV2_SpotLedEnable.SetValue(value.SpotLEDAbschaltung);
                AkkuV2_SpotLedTime.SetValue(value.SpotLEDZeitIn100Ms);
                AkkuV2_ValveDelay.SetValue(value.VentilDelay);
                AkkuV2_Logo.SetValue(value.StartLogo);
                AkkuV2_Bar.SetValue(value.BarPsi);
                AkkuV2_MotorOnDelay.SetValue(value.MotorOnDelay);
                AkkuV2_BenutzerdefinierterDruck.SetValue(value.BenutzerdefinierterAbschaltdruck);
            }
            get
            {
                // Each control value is narrowed to the field's declared type (float, byte, Int16
                // or ushort) before it is stored.
                AkkupumpeStandadParams val = new AkkupumpeStandadParams();
                val.IDString = AkkuV2_ID.Text;
                val.FuseInAmpere = (float)AkkuV2_Fuse.Value;
                val.FuseCounter = (byte)AkkuV2_FuseCount.Value;
                val.SampleRateInMs = (byte)AkkuV2_SampleDelay.Value;
                val.PresampleDelayInMs = (Int16)AkkuV2_Presample.Value;
                val.ZeroValCounter = (byte)AkkuV2_ZeroGap.Value;
                val.LowValCounter = (byte)AkkuV2_LowGap.Value;
                val.AnzahlMaxAufeinanderfolgendeFehlpressungen = (byte)AkkuV2_MaxFailPress.Value;
                val.SpotLEDAbschaltung = (byte)AkkuV2_SpotLedEnable.Value;
                val.SpotLEDZeitIn100Ms = (byte)AkkuV2_SpotLedTime.Value;
                val.VentilDelay = (byte)AkkuV2_ValveDelay.Value;
                val.StartLogo = (byte)AkkuV2_Logo.Value;
                val.BarPsi = (byte)AkkuV2_Bar.Value;
                val.MotorOnDelay = (byte)AkkuV2_MotorOnDelay.Value;
                // Sicherheitsschneidanlage has no control on this tab. The getter always reports
                // false, and the setter ignores whatever value came in.
                val.Sicherheitsschneidanlage = false;
                val.BenutzerdefinierterAbschaltdruck = (ushort)AkkuV2_BenutzerdefinierterDruck.Value;
                return val;
            }            
        }
        /// <summary>
        /// The getter passes each of the six slots to GetProgrammParameter with its 1-based switch
        /// number.
        /// </summary>
        ParameterAkkupumpe IEKDeviceAkkupumpeV2View.ProgrammParameter 
        {
            get
            {
                ParameterAkkupumpe val = new ParameterAkkupumpe();
                val.Program1 = GetProgrammParameter(1);
                val.Program2 = GetProgrammParameter(2);
                val.Program3 = GetProgrammParameter(3);
                val.Program4 = GetProgrammParameter(4);
                val.Program5 = GetProgrammParameter(5);
                val.Program6 = GetProgrammParameter(6);
                return val;
            }
            set
            {
                // SelectedIndex is taken straight from ProgrammIndex and FilmIndex, so the combo
                // boxes must already hold the lists from VerfuegbareProgramme and
                // VerfuegbareFilme. An index outside the item list makes the ComboBox throw
                // ArgumentOutOfRangeException. A changed index also raises SelectedIndexChanged.
                AkkuV2_Programm_Schalter1.SelectedIndex = (int)value.Program1.GewaehltesProgramm.ProgrammIndex;
                AkkuV2_Programm_Schalter2.SelectedIndex = (int)value.Program2.GewaehltesProgramm.ProgrammIndex;
                AkkuV2_Programm_Schalter3.SelectedIndex = (int)value.Program3.GewaehltesProgramm.ProgrammIndex;
                AkkuV2_Programm_Schalter4.SelectedIndex = (int)value.Program4.GewaehltesProgramm.ProgrammIndex;
                AkkuV2_Programm_Schalter5.SelectedIndex = (int)value.Program5.GewaehltesProgramm.ProgrammIndex;
                AkkuV2_Programm_Schalter6.SelectedIndex = (int)value.Program6.GewaehltesProgramm.ProgrammIndex;

                AkkuV2_Film_Schalter1.SelectedIndex = (int)value.Program1.GewaehlterFilm.FilmIndex;
                AkkuV2_Film_Schalter2.SelectedIndex = (int)value.Program2.GewaehlterFilm.FilmIndex;
                AkkuV2_Film_Schalter3.SelectedIndex = (int)value.Program3.GewaehlterFilm.FilmIndex;
                AkkuV2_Film_Schalter4.SelectedIndex = (int)value.Program4.GewaehlterFilm.FilmIndex;
                AkkuV2_Film_Schalter5.SelectedIndex = (int)value.Program5.GewaehlterFilm.FilmIndex;
                AkkuV2_Film_Schalter6.SelectedIndex = (int)value.Program6.GewaehlterFilm.FilmIndex;

            }
        }
        /// <summary>
        /// Battery settings round trip: the four Akkuspannung_Grenze thresholds, the sample-stop
        /// voltage with its sample counter, and the empty voltage. The voltages travel as float and
        /// the counter as byte.
        /// </summary>
        AkkupumpeAkkuwerte IEKDeviceAkkupumpeV2View.AkkuSpannungenParameter
        {
            set
            {
                AkkuV2_Akku14.SetValue((decimal)value.Akkuspannung_Grenze_1_4);
                AkkuV2_Akku24.SetValue((decimal)value.Akkuspannung_Grenze_2_4);
                AkkuV2_Akku34.SetValue((decimal)value.Akkuspannung_Grenze_3_4);
                AkkuV2_Akku44.SetValue((decimal)value.Akkuspannung_Grenze_4_4);
                AkkuV2_AkkuSampleStopp.SetValue((decimal)value.AkkuSampleStoppSpannung);
                AkkuV2_AkkuSampleStoppSamples.SetValue(value.AkkuSampleStoppCounter);
                AkkuV2_AkkuEmpty.SetValue((decimal)value.AkkuEmptyInVolt);
            }
            get
            {
                AkkupumpeAkkuwerte val = new AkkupumpeAkkuwerte();
                val.Akkuspannung_Grenze_1_4 = (float)AkkuV2_Akku14.Value;
                val.Akkuspannung_Grenze_2_4 = (float)AkkuV2_Akku24.Value;
                val.Akkuspannung_Grenze_3_4 = (float)AkkuV2_Akku34.Value;
                val.Akkuspannung_Grenze_4_4 = (float)AkkuV2_Akku44.Value;
                val.AkkuSampleStoppSpannung = (float)AkkuV2_AkkuSampleStopp.Value;
                val.AkkuSampleStoppCounter = (byte)AkkuV2_AkkuSampleStoppSamples.Value;
                val.AkkuEmptyInVolt = (float)AkkuV2_AkkuEmpty.Value;
                return val;
            }
        }
        #region Akkupumpe Programmeparameter
        /// <summary>
        /// Shared handler for the program switches. The sender's SelectedIndex is cast to an
        /// AkkupumpenProgramme value, and its Tag, set to 1–6 in VerfuegbareProgramme, is unboxed
        /// as the switch number. A switch whose Tag was never set fails the unboxing, so
        /// VerfuegbareProgramme has to run before any selection changes.
        /// </summary>
        private void AkkuV2_Programm_SchalterX_SelectedIndexChanged(object sender, EventArgs e)
        {
            AkkuV2_SetProgramm((AkkupumpenProgramme)((ComboBox)sender).SelectedIndex, (int)((ComboBox)sender).Tag);
        }


        /// <summary>
        /// Shows the group box that matches the chosen program for one switch and hides the other
        /// four boxes of that switch; the other switches are not affected. Each array holds the
        /// boxes of one program kind, indexed by switch.
        /// </summary>
        private void AkkuV2_SetProgramm(AkkupumpenProgramme programm,int schalternr)
        {
            GroupBox[] gbsPressen = new GroupBox[] { 
                gb_AkkuV2_Pressen_Programm1,
                gb_AkkuV2_Pressen_Programm2,
                gb_AkkuV2_Pressen_Programm3,
                gb_AkkuV2_Pressen_Programm4,
                gb_AkkuV2_Pressen_Programm5,
                gb_AkkuV2_Pressen_Programm6 };
            GroupBox[] gbsSchneiden = new GroupBox[] { 
                gb_AkkuV2_Schneiden_Programm1,
                gb_AkkuV2_Schneiden_Programm2,
                gb_AkkuV2_Schneiden_Programm3,
                gb_AkkuV2_Schneiden_Programm4,
                gb_AkkuV2_Schneiden_Programm5,
                gb_AkkuV2_Schneiden_Programm6 };
            GroupBox[] gbsStanzen = new GroupBox[] { 
                gb_AkkuV2_Stanzen_Programm1,
                gb_AkkuV2_Stanzen_Programm2,
                gb_AkkuV2_Stanzen_Programm3,
                gb_AkkuV2_Stanzen_Programm4,
                gb_AkkuV2_Stanzen_Programm5,
                gb_AkkuV2_Stanzen_Programm6 };
            GroupBox[] gbsBiegen = new GroupBox[] { 
                gb_AkkuV2_Biegen_Programm1,
                gb_AkkuV2_Biegen_Programm2,
                gb_AkkuV2_Biegen_Programm3,
                gb_AkkuV2_Biegen_Programm4,
                gb_AkkuV2_Biegen_Programm5,
                gb_AkkuV2_Biegen_Programm6 };
            GroupBox[] gbsPressenStrom = new GroupBox[] { 
                gb_AkkuV2_PressenStrom_Programm1,
                gb_AkkuV2_PressenStrom_Programm2,
                gb_AkkuV2_PressenStrom_Programm3,
                gb_AkkuV2_PressenStrom_Programm4,
                gb_AkkuV2_PressenStrom_Programm5,
                gb_AkkuV2_PressenStrom_Programm6 };
            // Converts the 1-based switch number to an array index: switch 3 becomes index 2 and
            // selects the Programm3 boxes. A number outside 1–6 would index past the arrays.
            schalternr--;

            // The visible box is moved to x 3, y sev, so every program kind appears at the same
            // spot in its switch's area.
            int sev = 149;
            switch (programm)
            {
                case AkkupumpenProgramme.Pressen:
                    // Vorparameter (Pressensteuerung "P")
                    gbsPressen[schalternr].Location = new Point(3, sev);
                    gbsPressen[schalternr].Visible = true;
                    gbsSchneiden[schalternr].Visible = false;
                    gbsStanzen[schalternr].Visible = false;
                    gbsBiegen[schalternr].Visible = false;
                    gbsPressenStrom[schalternr].Visible = false;
                    break;
                case AkkupumpenProgramme.Schneiden:
                    // Schneidparameter (Eletromator "S")
                    gbsSchneiden[schalternr].Location = new Point(3, sev);
                    gbsSchneiden[schalternr].Visible = true;
                    gbsPressen[schalternr].Visible = false;
                    gbsStanzen[schalternr].Visible = false;
                    gbsBiegen[schalternr].Visible = false;
                    gbsPressenStrom[schalternr].Visible = false;
                    break;
                case AkkupumpenProgramme.Stanzen:
                    // Stanzparameter (Eletromator "S")
                    gbsStanzen[schalternr].Location = new Point(3, sev);
                    gbsStanzen[schalternr].Visible = true;
                    gbsSchneiden[schalternr].Visible = false;
                    gbsPressen[schalternr].Visible = false;
                    gbsBiegen[schalternr].Visible = false;
                    gbsPressenStrom[schalternr].Visible = false;
                    break;
                case AkkupumpenProgramme.Biegen:
                    // Biegenparameter (Eletromator "S")
                    gbsBiegen[schalternr].Location = new Point(3, sev);
                    gbsBiegen[schalternr].Visible = true;
                    gbsSchneiden[schalternr].Visible = false;
                    gbsPressen[schalternr].Visible = false;
                    gbsStanzen[schalternr].Visible = false;
                    gbsPressenStrom[schalternr].Visible = false;
                    break;
                case AkkupumpenProgramme.PressenStrom:
                    // Pressenstromparameter (Pressensteuerung "P")
                    gbsPressenStrom[schalternr].Location = new Point(3, sev);
                    gbsPressenStrom[schalternr].Visible = true;
                    gbsSchneiden[schalternr].Visible = false;
                    gbsPressen[schalternr].Visible = false;
                    gbsStanzen[schalternr].Visible = false;
                    gbsBiegen[schalternr].Visible = false;
                    break;
                // Any value without its own case hides all five boxes, so no parameters are shown
                // for that switch.
                default:
                    gbsPressen[schalternr].Visible = false;
                    gbsSchneiden[schalternr].Visible = false;
                    gbsStanzen[schalternr].Visible = false;
                    gbsBiegen[schalternr].Visible = false;
                    gbsPressenStrom[schalternr].Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Fills all six program switches with the same list and numbers them 1–6 through Tag for
        /// the selection handler. Clearing first empties each combo box and drops its selection, so
        /// ProgrammParameter has to be set again afterwards.
        /// </summary>
        public Programm[] VerfuegbareProgramme
        {
            set
            {
                AkkuV2_Programm_Schalter1.Items.Clear();
                AkkuV2_Programm_Schalter2.Items.Clear();
                AkkuV2_Programm_Schalter3.Items.Clear();
                AkkuV2_Programm_Schalter4.Items.Clear();
                AkkuV2_Programm_Schalter5.Items.Clear();
                AkkuV2_Programm_Schalter6.Items.Clear();


                AkkuV2_Programm_Schalter1.Tag = 1;
                AkkuV2_Programm_Schalter2.Tag = 2;
                AkkuV2_Programm_Schalter3.Tag = 3;
                AkkuV2_Programm_Schalter4.Tag = 4;
                AkkuV2_Programm_Schalter5.Tag = 5;
                AkkuV2_Programm_Schalter6.Tag = 6;

                // Each program object is added to all six combo boxes, so item index i is the same
                // program on every switch. ProgrammParameter relies on this when it uses
                // ProgrammIndex as SelectedIndex.
                for (int i = 0; i < value.Length; i++)
                {
                    AkkuV2_Programm_Schalter1.Items.Add(value[i]);
                    AkkuV2_Programm_Schalter2.Items.Add(value[i]);
                    AkkuV2_Programm_Schalter3.Items.Add(value[i]);
                    AkkuV2_Programm_Schalter4.Items.Add(value[i]);
                    AkkuV2_Programm_Schalter5.Items.Add(value[i]);
                    AkkuV2_Programm_Schalter6.Items.Add(value[i]);
                }
            }
        }

        /// <summary>
        /// Same pattern for the six film switches, except that they get no Tag numbers. The shared
        /// list keeps FilmIndex valid as SelectedIndex on every switch.
        /// </summary>
        public ProgrammFilm[] VerfuegbareFilme
        {
            set 
            {
                AkkuV2_Film_Schalter1.Items.Clear();
                AkkuV2_Film_Schalter2.Items.Clear();
                AkkuV2_Film_Schalter3.Items.Clear();
                AkkuV2_Film_Schalter4.Items.Clear();
                AkkuV2_Film_Schalter5.Items.Clear();
                AkkuV2_Film_Schalter6.Items.Clear();

                for(int i = 0 ;i < value.Length; i++)
                {
                    AkkuV2_Film_Schalter1.Items.Add(value[i]);
                    AkkuV2_Film_Schalter2.Items.Add(value[i]);
                    AkkuV2_Film_Schalter3.Items.Add(value[i]);
                    AkkuV2_Film_Schalter4.Items.Add(value[i]);
                    AkkuV2_Film_Schalter5.Items.Add(value[i]);
                    AkkuV2_Film_Schalter6.Items.Add(value[i]);
                }
            }
        }

        #endregion

        #endregion
    }

}
