/*
 * Shows and edits the Micro108, AkkuV2 real-time clock, Smart and Mini108 settings on the device
 * detail form. Each interface property is implemented explicitly, so a presenter reaches it only
 * through the matching view interface. Setters copy a model struct into labels and input controls.
 * Getters, where present, build a fresh struct from the current control values. Statistics, peaks
 * and status readings are written as label text and left out of the getters, so any field a getter
 * does not read keeps its default value. A few labels are written by more than one property, and
 * the setter that runs last decides what they show.
 */
using obdaVo.View.Interfaces;
using obdaVo.View.Interfaces.EKDevices;
using obdaVo.Views.Interfaces;
using System;
using System.Windows.Forms;
using System.Security;
using Microsoft.Win32;
using obdaVo.Model.EKDevices.Interfaces;
using Label=System.Windows.Forms.Label;
using obdaVo.Model.EKDevices;


namespace obdaVo.View
{
    public partial class XPressDetail : Form, IEKDeviceAkkupumpeView, IEKDeviceDetailView, IEKDeviceAkkupumpeV2View, IEKDeviceSmartView, IXPressWinDetail, IEKDeviceEK15View,IEKDeviceEK22View, IEKDeviceMicroView, IEKDeviceMini108View
    {

        #region Micro108
        
        /// <summary>
        /// Write-only explicit implementation: the total energy, sample and press counts become
        /// label text and cannot be read back through this interface.
        /// </summary>
        PressData IEKDeviceMicroView.PressDataTotal
        {
            set
            {
                this.Micro_EnergieTotal.Text = value.Energy.ToString();
                this.Micro_SamplesTotal.Text = value.Samples.ToString();
                this.Micro_PressTotal.Text = value.Press.ToString();
            }
        }

        /// <summary>
        /// Mirrors the total setter but writes to the delta labels, so a presenter sets both
        /// properties to fill the two columns.
        /// </summary>
        PressData IEKDeviceMicroView.PressDataDelta
        {
            set
            {
                this.Micro_EnergieDelta.Text = value.Energy.ToString();
                this.Micro_SamplesDelta.Text = value.Samples.ToString();
                this.Micro_PressDelta.Text = value.Press.ToString();
            }
        }

        /// <summary>
        /// Write-only; the byte is shown as its plain decimal text, so 3 appears as "3".
        /// </summary>
        byte IEKDeviceMicroView.FirmwareMaj
        {
            set
            {
                this.Micro_FWMaj.Text = value.ToString();
            }
        }

        byte IEKDeviceMicroView.FirmwareMin
        {
            set
            {
                this.Micro_FWMin.Text = value.ToString();
            }
        }

        private void tabPage14_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Round-trips the maximum press count and the bonus through two input controls; the getter
        /// reads back exactly the two fields the setter wrote.
        /// </summary>
        MaintananceValues IEKDeviceMicroView.MaintanceValue
        {
            set
            {
                // These two go straight to Value instead of through the SetValue call used for the
                // other editable fields.
                this.Micro_Pressmax.Value = value.MaxPress;
                this.Micro_Bonus.Value = value.Bonus;
            }
            get 
            {
                // Declared without new, so the compiler accepts the return only because every
                // field of the struct is assigned below; a field added to the struct would have to
                // be set here as well.
                MaintananceValues maintananceValue;
                // The decimal-to-integer cast truncates toward zero, so 12.9 becomes 12, and a
                // negative value throws OverflowException.
                maintananceValue.MaxPress = (UInt32)Micro_Pressmax.Value;
                maintananceValue.Bonus = (Byte)Micro_Bonus.Value;
                return maintananceValue;
            }
        }

        /// <summary>
        /// The setter fills the standard-parameter controls from the struct, and the getter
        /// rebuilds the same nine fields from them; other fields of a new struct keep their
        /// defaults.
        /// </summary>
        EK108ParameterStruct IEKDeviceMicroView.EK108Parameter
        {
            set
            {
                // The float value is cast to decimal for the control; a NaN or infinite float
                // makes this cast throw OverflowException.
                this.Micro_Fuse.SetValue((decimal)value.StandardParameter.FuseInAmpere);
                this.Mirco_FuseCount.SetValue(value.StandardParameter.FuseCounter);
                // The ID string is copied as text and read back verbatim by the getter.
                this.Micro_ID.Text = value.StandardParameter.IDString;
                this.Micro_SampleDelay.SetValue(value.StandardParameter.SampleRateInMs);
                this.Micro_Presample.SetValue(value.StandardParameter.PresampleDelayInMs);
                this.Micro_CurrentMeanValueCount.SetValue(value.StandardParameter.CurrentMeanValCount);
                this.Micro_MaxDurationCrimp.SetValue(value.StandardParameter.MaxDurationCrimp);
                this.Micro_MaxDurationOpening.SetValue(value.StandardParameter.MaxDurationOpening);
                this.Micro_ComparatorOvercurrent.SetValue(value.StandardParameter.ComparatorOvercurrent);
            }
            get
            {
                // A new struct is built on each read, so editing the controls never changes a
                // struct handed out earlier.
                EK108ParameterStruct ek108Read = new EK108ParameterStruct();
                ek108Read.StandardParameter.FuseCounter = (byte)Mirco_FuseCount.Value;
                ek108Read.StandardParameter.FuseInAmpere = (float)Micro_Fuse.Value;
                ek108Read.StandardParameter.IDString = Micro_ID.Text;
                // Cast to byte, so a control value above 255 throws OverflowException instead of
                // wrapping.
                ek108Read.StandardParameter.SampleRateInMs = (byte)Micro_SampleDelay.Value;
                // PresampleDelayInMs is a ushort, so this field accepts 0 to 65535 where the
                // neighbouring byte fields stop at 255.
                ek108Read.StandardParameter.PresampleDelayInMs = (ushort)Micro_Presample.Value;
                ek108Read.StandardParameter.CurrentMeanValCount = (byte)Micro_CurrentMeanValueCount.Value;
                ek108Read.StandardParameter.ComparatorOvercurrent = (byte)Micro_ComparatorOvercurrent.Value;
                ek108Read.StandardParameter.MaxDurationCrimp = (byte)Micro_MaxDurationCrimp.Value;
                ek108Read.StandardParameter.MaxDurationOpening = (byte)Micro_MaxDurationOpening.Value;

                return ek108Read;
            }
        }

        /// <summary>
        /// Write-only: the delta statistics go to the _Ongoing labels and the totals to the _Total
        /// labels, four figures (min, mean, max, std dev) each.
        /// </summary>
        EK50MLStatisticInfoStruct IEKDeviceMicroView.EK50MLStatistic
        {
            set 
            {
                this.Micro_StatisticCrimpMin_Ongoing.Text = value.EK50MLStatisticDelta.MinCurrentInAmpere.ToString();
                this.Micro_StatisticCrimpMean_Ongoing.Text = value.EK50MLStatisticDelta.MeanCurrentInAmpere.ToString();
                this.Micro_StatisticCrimpMax_Ongoing.Text = value.EK50MLStatisticDelta.MaxCurrentInAmpere.ToString();
                this.Micro_StatisticCrimpStdDev_Ongoing.Text = value.EK50MLStatisticDelta.StdDevInAmpere.ToString(); 

                this.Micro_StatisticCrimpMin_Total.Text = value.EK50MLStatisticTotal.MinCurrentInAmpere.ToString();
                this.Micro_StatisticCrimpMean_Total.Text = value.EK50MLStatisticTotal.MeanCurrentInAmpere.ToString();
                this.Micro_StatisticCrimpMax_Total.Text = value.EK50MLStatisticTotal.MaxCurrentInAmpere.ToString();
                this.Micro_StatisticCrimpStdDev_Total.Text = value.EK50MLStatisticTotal.StdDevInAmpere.ToString(); 
            }
        }

        /// <summary>
        /// Write-only status readout; battery voltages, temperatures and motor gear energy are
        /// shown as label text only.
        /// </summary>
        EK50MLStatusStruct IEKDeviceMicroView.EK50MLStatus
        {
            set 
            {
                this.Micro_AkkuCell1Voltage.Text = value.AkkuCell1StatusInV.ToString();
                this.Micro_AkkuVoltage.Text = value.AkkuStatusInV.ToString();
                this.Micro_BoardTemperature.Text = value.BoardTemperatureInCelsius.ToString();
                this.Micro_MotorGearEnergy.Text = value.MotorGearEnergyStatus.ToString();
                this.Micro_AkkuTemperature.Text = value.AkkuTemperatureInCelsius.ToString();
            }
        }

        /// <summary>
        /// Holds the battery thresholds, spot LED, device type and the P1, R1 and R5 parameter
        /// groups; the setter writes each field the getter reads, so a set followed by a get
        /// returns the same values up to the casts.
        /// </summary>
        EK108GeraeteEigenschaften IEKDeviceMicroView.GeraeteEigenschaften 
        {
            get
            {
                EK108GeraeteEigenschaften param = new EK108GeraeteEigenschaften();

                param.AkkuEmptyInVolt = (float)this.Micro_AkkuEmpty.Value;
                param.AkkuSampleStoppInVolt = (float)this.Micro_AkkuSampleStopp.Value;
                param.AkkuSampleStoppCount = (byte)this.Micro_AkkuSampleStoppCount.Value;
                param.AkkuStoppInVolt = (float)this.Micro_AkkuStopp.Value;

                // Kept as float here, while the Mini108 version of the same LED field is cast to
                // byte.
                param.LEDEinschaltzeitIn100Ms = (float)this.Micro_SpotLED.Value;
                // Convert.ToBoolean turns the control value into a flag; for a numeric value any
                // nonzero counts as true.
                param.LEDAbschaltbar = Convert.ToBoolean(this.Micro_SpotLEDEnable.Value);

                // The list position is cast to the enum, so the list entries must stay in the same
                // order as the enum members; with nothing selected, the index -1 is cast as it
                // stands.
                param.GeraeteTyp = (EK108GerateTypen)Micro_DeviceType.SelectedIndex;

                param.ParameterP1.S4EmergencySwitchEnabled = Convert.ToBoolean(Micro_P1EmergencySwitchEnabled.Value);
                // P1 carries only the emergency switch and the detection current; its other fields
                // keep their defaults.
                param.ParameterP1.WorkpieceDetectionCurrentInA = (float)Micro_P1WorkpieceDetectionCurrent.Value;

                param.ParameterR1.S4EmergencySwitchEnabled = Convert.ToBoolean(Micro_R1EmergencySwitchEnabled.Value);
                param.ParameterR1.WorkpieceDetectionCurrentInA = (float)Micro_R1WorkpieceDetectionCurrent.Value;
                param.ParameterR1.Holdtime = (UInt16)Micro_R1Holdtime.Value;
                param.ParameterR1.Factor = (byte)Micro_R1Factor.Value;
                // The control shows run-back time in units ten times larger than the stored field,
                // so 1.5 becomes 15; the ushort cast truncates, so 1.25 gives 12.
                param.ParameterR1.RunbacktimeIn10Ms = (ushort)(Micro_R1Runbacktime.Value * 10);
                param.ParameterR1.StartHandlingOpenPliers = Convert.ToBoolean(Micro_R1StartHandlingOpenPliers.Value);
                param.ParameterR1.WorkpieceDetectionNewStartpoint = Convert.ToBoolean(Micro_R1NewStartpoint.Value);

                // R5 has no workpiece detection current and no factor here, so those fields keep
                // their defaults.
                param.ParameterR5.S4EmergencySwitchEnabled = Convert.ToBoolean(Micro_R5EmergencySwitchEnabled.Value);
                param.ParameterR5.Holdtime = (UInt16)Micro_R5Holdtime.Value;
                param.ParameterR5.RunbacktimeIn10Ms = (ushort)(Micro_R5Runbacktime.Value * 10);
                param.ParameterR5.StartHandlingOpenPliers = Convert.ToBoolean(Micro_R5StartHandlingOpenPliers.Value);
                param.ParameterR5.WorkpieceDetectionNewStartpoint = Convert.ToBoolean(Micro_R5NewStartpoint.Value);

                return param;
            }
            set 
            {
                // Writes the controls in the same grouping the getter reads them, so each control
                // maps to exactly one field in both directions.
                this.Micro_AkkuEmpty.SetValue((decimal)value.AkkuEmptyInVolt);
                this.Micro_AkkuSampleStopp.SetValue((decimal)value.AkkuSampleStoppInVolt);
                this.Micro_AkkuSampleStoppCount.SetValue(value.AkkuSampleStoppCount);
                this.Micro_AkkuStopp.SetValue((decimal)value.AkkuStoppInVolt);

                this.Micro_SpotLED.SetValue((decimal)value.LEDEinschaltzeitIn100Ms);
                this.Micro_SpotLEDEnable.SetValue(value.LEDAbschaltbar);

                // Selects the list entry whose position equals the enum value; a value with no
                // entry at that position is rejected by the control.
                this.Micro_DeviceType.SelectedIndex = (int)value.GeraeteTyp;

                this.Micro_P1EmergencySwitchEnabled.SetValue(value.ParameterP1.S4EmergencySwitchEnabled);
                this.Micro_P1WorkpieceDetectionCurrent.SetValue((decimal)value.ParameterP1.WorkpieceDetectionCurrentInA);

                this.Micro_R1EmergencySwitchEnabled.SetValue(value.ParameterR1.S4EmergencySwitchEnabled);
                this.Micro_R1WorkpieceDetectionCurrent.SetValue((decimal)value.ParameterR1.WorkpieceDetectionCurrentInA);
                this.Micro_R1Holdtime.SetValue(value.ParameterR1.Holdtime);
                this.Micro_R1Factor.SetValue(value.ParameterR1.Factor);
                // Dividing by 10.0 keeps the fraction, so 15 shows as 1.5; integer division would
                // give 1.
                this.Micro_R1Runbacktime.SetValue((decimal)(value.ParameterR1.RunbacktimeIn10Ms / 10.0));
                this.Micro_R1StartHandlingOpenPliers.SetValue(value.ParameterR1.StartHandlingOpenPliers);
                this.Micro_R1NewStartpoint.SetValue(value.ParameterR1.WorkpieceDetectionNewStartpoint);

                this.Micro_R5EmergencySwitchEnabled.SetValue(value.ParameterR5.S4EmergencySwitchEnabled);
                this.Micro_R5Holdtime.SetValue(value.ParameterR5.Holdtime);
                this.Micro_R5Runbacktime.SetValue((decimal)(value.ParameterR5.RunbacktimeIn10Ms / 10.0));
                this.Micro_R5StartHandlingOpenPliers.SetValue(value.ParameterR5.StartHandlingOpenPliers);
                this.Micro_R5NewStartpoint.SetValue(value.ParameterR5.WorkpieceDetectionNewStartpoint);
            }
        }


        /// <summary>
        /// Write-only: the three failure counters are shown twice, once for the delta and once for
        /// the total.
        /// </summary>
        EK108FailureInfoStruct IEKDeviceMicroView.EK108Failure
        {
            set 
            {
                this.Micro_Failure1Delta.Text = value.FailureEK108Delta.FailureType1.ToString();
                this.Micro_Failure2Delta.Text = value.FailureEK108Delta.FailureType2.ToString();
                this.Micro_Failure3Delta.Text = value.FailureEK108Delta.FailureType3.ToString();

                this.Micro_Failure1Total.Text = value.FailureEK108Total.FailureType1.ToString();
                this.Micro_Failure2Total.Text = value.FailureEK108Total.FailureType2.ToString();
                this.Micro_Failure3Total.Text = value.FailureEK108Total.FailureType3.ToString();
            }
        }

        /// <summary>
        /// Public rather than an explicit interface member, so it is reachable directly on the form
        /// as well.
        /// </summary>
        public EK108TemperaturStruct EK108Temperaturen 
        {
            get 
            {
                EK108TemperaturStruct temperatur = new EK108TemperaturStruct();
                temperatur.TemperaturPCBMinInCelsius = (byte)Micro_TemperaturePCBMin.Value;
                temperatur.TemperaturPCBMaxInCelsius = (byte)Micro_TemperaturePCBMax.Value;
                // The battery limits are sbyte, so they can be negative (-128 to 127); -10.6
                // truncates to -10, and a value outside that range throws OverflowException.
                temperatur.TemperaturAkkuMinInCelsius = (sbyte)Micro_TemperatureAkkuMin.Value;
                temperatur.TemperaturAkkuMaxInCelsius = (sbyte)Micro_TemperatureAkkuMax.Value;

                return temperatur;
            }
            set 
            {
                this.Micro_TemperaturePCBMin.SetValue(value.TemperaturPCBMinInCelsius);
                this.Micro_TemperaturePCBMax.SetValue(value.TemperaturPCBMaxInCelsius);
                this.Micro_TemperatureAkkuMin.SetValue(value.TemperaturAkkuMinInCelsius);
                this.Micro_TemperatureAkkuMax.SetValue(value.TemperaturAkkuMaxInCelsius);
            }
        }

        /// <summary>
        /// Public pair of motor limits, each stored as a byte, so both must stay within 0 to 255
        /// when read back.
        /// </summary>
        public EK50MLMotorSetupStruct EK50MLMotorSetup
        {
            get
            {
                EK50MLMotorSetupStruct motorSetup = new EK50MLMotorSetupStruct();
                motorSetup.BorderMaxPowerInWatt = (byte)this.Micro_MotorBorderMaxPower.Value;
                motorSetup.IntervalMaxPowerInSeconds = (byte)this.Micro_MotorIntervalMaxPower.Value;
                return motorSetup;
            }
            set
            {
                this.Micro_MotorBorderMaxPower.SetValue(value.BorderMaxPowerInWatt);
                this.Micro_MotorIntervalMaxPower.SetValue(value.IntervalMaxPowerInSeconds);
            }
        }


        #endregion Micro108


        #region AkkuV2/RTC

        /// <see cref="RTCParams"/>
        RTCParams IEKDeviceAkkupumpeV2View.RTCParameter
        {
            // Builds the AkkuV2 clock settings from the form; RTCModeEnabled, ServiceTimeEnabled
            // and the day counters are not read and stay at their defaults.
            get
            {
                RTCParams p = new RTCParams();
                // Defaults to 12-hour and switches only when the 24-hour button is checked, so
                // having neither button checked still yields 12-hour.
                p.Timeformat = TimeFormat.Format_12h;
                if (rbTimeFormat24.Checked == true) 
                {
                    p.Timeformat = TimeFormat.Format_24h;
                }
                // The start threshold is a byte and the service interval a UInt16, so the interval
                // can hold up to 65535 days.
                p.DayCounterStartAfterCrimps = (byte)this.AkkuV2_RTC_DayCounterStart.Value;
                p.ServiceIntervalInDays = (UInt16)this.AkkuV2_RTC_MaxDays.Value;
                p.BonusInDays = (Byte)this.AkkuV2_RTC_Bonus.Value;
                return p;
            }
            set
            {
                // The RTC group box is enabled only while clock mode is on, so its controls cannot
                // be edited when the mode is off.
                this.AkkuV2_RTCEnabled.Checked = value.RTCModeEnabled;
                this.groupBox_AkkuV2_RTC.Enabled = value.RTCModeEnabled;

                // Both radio buttons are set explicitly; any format other than 12-hour selects the
                // 24-hour button.
                if (value.Timeformat == TimeFormat.Format_12h)
                {
                    this.rbTimeFormat24.Checked = false;
                    this.rbTimeFormat12.Checked = true;
                }
                else 
                {
                    this.rbTimeFormat24.Checked = true;
                    this.rbTimeFormat12.Checked = false;
                }

                // set active read out stuff
                this.AkkuV2_RTC_Bonus.SetValue(value.BonusInDays);
                this.AkkuV2_RTC_MaxDays.SetValue(value.ServiceIntervalInDays);
                this.AkkuV2_RTC_DayCounterStart.SetValue(value.DayCounterStartAfterCrimps);

                // set only display text
                this.AkkuV2_RTC_DayCounter_ongoing.Text = value.DayCounterDeltaInDays.ToString();
                // These are the same labels that DaycounterDelta and DaycounterTotal parse, so a
                // later set through those properties overwrites what was written here.
                this.AkkuV2_RTC_DayCounter_total.Text = value.DayCounterTotalInDays.ToString();
                this.AkkuV2_RTCServiceTimeActive.Checked = value.ServiceTimeEnabled;

            }
        }

        /// <summary>
        /// Reads the counter back by parsing the label text with UInt32.Parse, which throws
        /// FormatException for text that is not a plain number (including an empty label) and
        /// OverflowException above UInt32.MaxValue.
        /// </summary>
        public UInt32 DaycounterDelta 
        {
            get
            {
                return UInt32.Parse(this.AkkuV2_RTC_DayCounter_ongoing.Text);
            }
            set 
            {
                this.AkkuV2_RTC_DayCounter_ongoing.Text = value.ToString();
            }
        }

        /// <summary>
        /// Works like DaycounterDelta on the total label, with the same parse exceptions.
        /// </summary>
        public UInt32 DaycounterTotal 
        {
            get
            {
                return UInt32.Parse(this.AkkuV2_RTC_DayCounter_total.Text);
            }
            set 
            {
                this.AkkuV2_RTC_DayCounter_total.Text = value.ToString();
            }
        }

        #endregion AkkuV2/RTC


        #region Smart


        /// <summary>
        /// Same logic as the AkkuV2 clock property but bound to the Smart_ controls, so a change to
        /// one must be copied by hand to the other.
        /// </summary>
        RTCParams IEKDeviceSmartView.RTCParameter
        {
            get
            {
                RTCParams p = new RTCParams();
                p.Timeformat = TimeFormat.Format_12h;
                if (this.Smart_rbTimeFormat24.Checked == true)
                {
                    p.Timeformat = TimeFormat.Format_24h;
                }
                p.DayCounterStartAfterCrimps = (byte)this.Smart_RTC_DayCounterStart.Value;
                p.ServiceIntervalInDays = (UInt16)this.Smart_RTC_MaxDays.Value;
                p.BonusInDays = (Byte)this.Smart_RTC_Bonus.Value;
                return p;
            }
            set
            {
                // As in the AkkuV2 setter, the mode flag both ticks the checkbox and enables or
                // disables the whole Smart RTC group.
                this.Smart_RTCEnabled.Checked = value.RTCModeEnabled;
                this.groupBox_Smart_RTC.Enabled = value.RTCModeEnabled;

                if (value.Timeformat == TimeFormat.Format_12h)
                {
                    this.Smart_rbTimeFormat24.Checked = false;
                    this.Smart_rbTimeFormat12.Checked = true;
                }
                else
                {
                    this.Smart_rbTimeFormat24.Checked = true;
                    this.Smart_rbTimeFormat12.Checked = false;
                }

                // set active read out stuff
                this.Smart_RTC_Bonus.SetValue(value.BonusInDays);
                this.Smart_RTC_MaxDays.SetValue(value.ServiceIntervalInDays);
                this.Smart_RTC_DayCounterStart.SetValue(value.DayCounterStartAfterCrimps);

                // set only display text
                this.Smart_RTC_DayCounter_ongoing.Text = value.DayCounterDeltaInDays.ToString();
                this.Smart_RTC_DayCounter_total.Text = value.DayCounterTotalInDays.ToString();
                this.Smart_RTCServiceTimeActive.Checked = value.ServiceTimeEnabled;

            }
        }

        #endregion Smart

        private void label746_Click(object sender, EventArgs e)
        { }

        #region Mini108


        /// <summary>
        /// The press count is shown in the Mini_Crimp labels, unlike Micro108, which uses Press
        /// labels.
        /// </summary>
        PressData IEKDeviceMini108View.PressDataTotal
        {
            set
            {
                this.Mini_EnergieTotal.Text = value.Energy.ToString();
                this.Mini_SamplesTotal.Text = value.Samples.ToString();
                this.Mini_CrimpTotal.Text = value.Press.ToString();
            }
        }

        PressData IEKDeviceMini108View.PressDataDelta
        {
            set
            {
                this.Mini_EnergieDelta.Text = value.Energy.ToString();
                this.Mini_SamplesDelta.Text = value.Samples.ToString();
                this.Mini_CrimpDelta.Text = value.Press.ToString();
            }
        }

        /// <summary>
        /// Round-trips the Mini108 LED and battery thresholds; the setter also shows the battery
        /// status voltage, which the getter does not read.
        /// </summary>
        Mini108GeraeteEigenschaften IEKDeviceMini108View.GeraeteEigenschaften
        {
            get
            {
                Mini108GeraeteEigenschaften param = new Mini108GeraeteEigenschaften();
                // Cast to byte, so 2.7 becomes 2 and a value above 255 throws OverflowException.
                param.LEDEinschaltzeitIn100Ms = (byte)Mini_SpotLED.Value;
                param.LEDAbschaltbar = Convert.ToBoolean(this.Mini_SpotLEDEnable.Value);

                // Akku_Level_Leer pairs with Mini_AkkuStopp and Akku_Level_Warnung with
                // Mini_AkkuEmpty; the setter uses the same pairing, so values round-trip
                // unchanged.
                param.Akku_Level_Leer = (float)Mini_AkkuStopp.Value;
                param.Akku_Level_Warnung = (float)this.Mini_AkkuEmpty.Value;
                param.Akku_Level_SampleStopp = (float)Mini_AkkuSampleStopp.Value;
                param.Akku_SampleStopp_Samples = (byte)Mini_AkkuSampleStopp_Samples.Value;

                return param;
            }
            set
            {
                // Mini_AkkuVStatus is also written by the Mini108Status setter, so it shows
                // whichever of the two was set last.
                this.Mini_AkkuVStatus.Text = value.AkkuStatusInVolt.ToString();
                
                this.Mini_SpotLED.SetValue(value.LEDEinschaltzeitIn100Ms);
                this.Mini_SpotLEDEnable.SetValue(value.LEDAbschaltbar);

                this.Mini_AkkuStopp.SetValue((decimal)value.Akku_Level_Leer);
                this.Mini_AkkuEmpty.SetValue((decimal)value.Akku_Level_Warnung);
                this.Mini_AkkuSampleStopp.SetValue((decimal)value.Akku_Level_SampleStopp);
                this.Mini_AkkuSampleStopp_Samples.SetValue(value.Akku_SampleStopp_Samples);
            }
        }

        /// <summary>
        /// Reads and writes the nine Mini108 standard parameters; the current borders are floats,
        /// and the gap counters and fuse count are bytes.
        /// </summary>
        Mini108ParameterStruct IEKDeviceMini108View.Mini108Parameter
        {
            get
            {
                Mini108ParameterStruct mini108Read = new Mini108ParameterStruct();
                mini108Read.StandardParameter.FuseInAmpere = (float)Mini_Fuse.Value;
                mini108Read.StandardParameter.FuseCounter = (byte)Mini_FuseCount.Value;
                mini108Read.StandardParameter.CurrentBorder1 = (float)Mini_Border1.Value;
                mini108Read.StandardParameter.CurrentBorder2 = (float)Mini_Border2.Value;
                mini108Read.StandardParameter.PresampleDelayInMs = (ushort)Mini_Presample.Value;
                mini108Read.StandardParameter.LowValCounter = (byte)Mini_LowGap.Value;
                mini108Read.StandardParameter.ZeroValCounter = (byte)Mini_ZeroGap.Value;
                // A nonzero numeric control value reads as true.
                mini108Read.StandardParameter.StoppMotorAfterCrimp = Convert.ToBoolean(Mini_StoppMotorAfterCrimp.Value);
                mini108Read.StandardParameter.IDString = this.Mini_ID.Text;

                return mini108Read;
            }
            set
            {
                this.Mini_Fuse.SetValue((decimal)value.StandardParameter.FuseInAmpere);
                this.Mini_FuseCount.SetValue(value.StandardParameter.FuseCounter);
                this.Mini_Border1.SetValue((decimal)value.StandardParameter.CurrentBorder1);
                this.Mini_Border2.SetValue((decimal)value.StandardParameter.CurrentBorder2);
                this.Mini_Presample.SetValue(value.StandardParameter.PresampleDelayInMs);
                this.Mini_LowGap.SetValue(value.StandardParameter.LowValCounter);
                this.Mini_ZeroGap.SetValue(value.StandardParameter.ZeroValCounter);
                this.Mini_StoppMotorAfterCrimp.SetValue(value.StandardParameter.StoppMotorAfterCrimp);
                this.Mini_ID.Text = value.StandardParameter.IDString;
            }
        }

        /// <summary>
        /// Same pattern as the Micro108 maintenance values, applied to the Mini_ controls.
        /// </summary>
        MaintananceValues IEKDeviceMini108View.MaintanceValue
        {
            set
            {
                this.Mini_Pressmax.Value = value.MaxPress;
                this.Mini_Bonus.Value = value.Bonus;
            }
            get 
            {
                MaintananceValues maintananceValue;
                maintananceValue.MaxPress = (UInt32)Mini_Pressmax.Value;
                maintananceValue.Bonus = (Byte)Mini_Bonus.Value;
                return maintananceValue;
            }
        }

        /// <summary>
        /// The off counter and peak are shown as labels only; the getter returns just the maximum
        /// and its hysteresis, leaving the counter, peak and minimum fields at their defaults.
        /// </summary>
        TemperaturValues IEKDeviceMini108View.TemperatureValuePCB
        {
            set
            {
                this.Mini_TemperaturePCB_Count.Text = value.OffCounterMax.ToString();
                this.Mini_TemperaturePCB_Peak.Text = value.PeakInCelsiusMax.ToString();
                
                this.Mini_TemperaturePCBHysterese.SetValue((decimal)value.HystereseInCelsiusMax);
                this.Mini_TemperaturePCBMax.SetValue((decimal)value.MaxInCelsius);
            }
            get
            {
                // Only the two editable limits are filled; the Min fields stay zero for the board
                // temperature.
                TemperaturValues values = new TemperaturValues();
                values.MaxInCelsius = (float)this.Mini_TemperaturePCBMax.Value;
                values.HystereseInCelsiusMax = (float)this.Mini_TemperaturePCBHysterese.Value;
                
                return values;
            }
        }

        /// <summary>
        /// Unlike the board version, this one covers both a maximum and a minimum working limit,
        /// each with its own hysteresis and its own off counter and peak.
        /// </summary>
        TemperaturValues IEKDeviceMini108View.TemperatureValueAkku
        {
            set
            {
                this.Mini_TemperatureAkku_Count.Text = value.OffCounterMax.ToString();
                this.Mini_TemperatureAkku_Peak.Text = value.PeakInCelsiusMax.ToString();
                this.Mini_TemperatureAkku_CountMin.Text = value.OffCounterMin.ToString();
                this.Mini_TemperatureAkku_PeakMin.Text = value.PeakInCelsiusMin.ToString();

                this.Mini_TemperatureAkkuMinWorkingHysterese.SetValue((decimal)value.HystereseInCelsiusMin);
                this.Mini_TemperatureAkkuMinWorking.SetValue((decimal)value.MinInCelsius);

                this.Mini_TemperatureAkkuHysterese.SetValue((decimal)value.HystereseInCelsiusMax);
                this.Mini_TemperatureAkkuMax.SetValue((decimal)value.MaxInCelsius);
            }
            get
            {
                // Reads back the four editable limits; counters and peaks stay at their defaults.
                TemperaturValues values = new TemperaturValues();
                values.MaxInCelsius = (float)this.Mini_TemperatureAkkuMax.Value;
                values.HystereseInCelsiusMax = (float)this.Mini_TemperatureAkkuHysterese.Value;

                values.MinInCelsius = (float)this.Mini_TemperatureAkkuMinWorking.Value;
                values.HystereseInCelsiusMin = (float)this.Mini_TemperatureAkkuMinWorkingHysterese.Value;
                
                return values;
            }
        }

        /// <summary>
        /// Write-only: shows the battery, board and error state, then builds a tooltip on the error
        /// label listing each error flag that is set.
        /// </summary>
        Mini108StatusStruct IEKDeviceMini108View.Mini108Status
        {
            set
            {
                this.Mini_AkkuVCellStatus.Text = value.AkkuCell1StatusInV.ToString();
                // Shares Mini_AkkuVStatus with the GeraeteEigenschaften setter.
                this.Mini_AkkuVStatus.Text = value.AkkuStatusInV.ToString();
                this.Mini_BoardTemperature.Text = value.BoardTemperatureInCelsius.ToString();
                this.Mini_ErrorState.Text = value.ErrorState.ToString();
                this.Mini_AkkuTemperature.Text = value.AkkuTemperatureInCelsius.ToString();

                // The tooltip text starts empty and gains one line per matching error flag.
                string toolTipText = "";

                if (value.ErrorState != 0)
                {
                    // Walks every member of the error enum and treats ErrorState as a bit mask.
                    foreach (CRIMPPROGRAM_ERROR crimpProgramError in Enum.GetValues(typeof(CRIMPPROGRAM_ERROR)))
                    {
                        // A member is listed when any of its bits is set; if ErrorState is 5 (bits
                        // 0 and 2), members with values 1 and 4 each add their name and a newline,
                        // while a member with value 0 never matches.
                        if ((value.ErrorState & (ushort)crimpProgramError) != 0)
                        {
                            toolTipText = toolTipText + crimpProgramError.ToString() + "\n";
                        }
                    }
                }
                else
                {
                    // With no bit set, the tooltip shows this fixed name instead of an empty text.
                    toolTipText = "CRIMPPROGRAM_ERROR_NONE";
                }

                // Replaces any earlier tooltip on the error label, so it always matches the latest
                // status.
                this.toolTip1.SetToolTip(this.Mini_ErrorState, toolTipText);
            }
        }

        /// <summary>
        /// Write-only: the production and maintenance timestamps are each split into a date label
        /// and a time label.
        /// </summary>
        ProdMaintDate IEKDeviceMini108View.HerstellWartungsZeiten
        {
            set
            {
                // The custom format uses day, month and four-digit year, and HH gives 24-hour time
                // in the neighbouring labels.
                this.Mini_DatumHerstellung.Text = value.ProdDate.ToString("dd.MM.yyyy");
                this.Mini_DatumWartung.Text = value.MaintDate.ToString("dd.MM.yyyy");
                this.Mini_UhrzeitHerstellung.Text = value.ProdDate.ToString("HH:mm");
                this.Mini_UhrzeitWartung.Text = value.MaintDate.ToString("HH:mm");
            }
        }

        /// <summary>
        /// Write-only project view: active flag, start and end timestamps, press totals, pressure
        /// statistics and the list of recent press values.
        /// </summary>
        Projekt IEKDeviceMini108View.ProjektDaten
        {
            set 
            {
                this.Mini_Projekt_Aktiv.Checked = value.aktiv;
                this.Mini_Projekt_Datum_Start.Text = value.StartDatum.ToString("dd.MM.yyyy");
                this.Mini_Projekt_Uhrzeit_Start.Text = value.StartDatum.ToString("HH:mm");
                this.Mini_Projekt_Datum_Ende.Text = value.EndDatum.ToString("dd.MM.yyyy");
                this.Mini_Projekt_Uhrzeit_Ende.Text = value.EndDatum.ToString("HH:mm");

                this.Mini_Projekt_Energie.Text = value.PressDaten.Energy.ToString();
                this.Mini_Projekt_Samples.Text = value.PressDaten.Samples.ToString();
                this.Mini_Projekt_Pressungen.Text = value.PressDaten.Press.ToString();

                this.Mini_PressPowerMin_Projekt.Text = value.DruckStatistik.MinInBar.ToString();
                this.Mini_PressPowerMean_Projekt.Text = value.DruckStatistik.MeanInBar.ToString();
                this.Mini_PressPowerMax_Projekt.Text = value.DruckStatistik.MaxInBar.ToString();
                this.Mini_PressPowerStdDev_Projekt.Text = value.DruckStatistik.StdDeviationInBar.ToString();

                // The list is cleared first so that repeated sets do not pile up old rows.
                Mini_ListOfLast100.Items.Clear();
                // Adds one row per entry in the order given; a null collection makes the foreach
                // throw NullReferenceException.
                foreach (PressValue pre in value.Last100PressValues)
                {
                    // Each row has two columns: the running total count and the pressure in bar,
                    // both as plain text.
                    ListViewItem temp = new ListViewItem(new string[] { pre.CountTotal.ToString(), pre.PressureInBar.ToString() });
                    Mini_ListOfLast100.Items.Add(temp);
                }
            }
        }

        #endregion Mini108
    }
}
