/*
 * Maps device settings and readings between model structs and the controls of the XPressDetail
 * form, with one group of properties per panel: Smart, EK15, EK22, Micro and AkkupumpeV2. Each
 * getter builds a new struct from the current control values. Each setter pushes a struct's fields
 * into the controls through SetValue or Text, so a caller working through one of the implemented
 * view interfaces sees values rather than controls. Set-only properties fill read-only displays
 * such as counters, firmware, battery readings and project statistics. Some setters also enable or
 * disable controls according to the device type, and the Smart type list must be filled through
 * GeraeteKlassen before a type can be selected.
 */
using System;

namespace obdaVo.View
{
    public partial class XPressDetail : System.Windows.Forms.Form, Views.Interfaces.IEKDeviceAkkupumpeView, Views.Interfaces.IEKDeviceDetailView, obdaVo.View.Interfaces.EKDevices.IEKDeviceAkkupumpeV2View, obdaVo.Views.Interfaces.IEKDeviceSmartView, Interfaces.IXPressWinDetail, Interfaces.EKDevices.IEKDeviceEK15View, Interfaces.EKDevices.IEKDeviceEK22View, Interfaces.EKDevices.IEKDeviceMicroView, obdaVo.Views.Interfaces.IEKDeviceMini108View
    {

        #region AKkipumpe

        #region Smart

        /// <summary>
        /// Round-trips the Smart device properties between EK22SmartGeraeteEigenschaften and the
        /// Smart_ controls. The getter allocates a new struct on every read, so changing the
        /// returned value does not touch the form.
        /// </summary>
        public Model.EKDevices.Interfaces.EK22SmartGeraeteEigenschaften GeraeteEigenschaften
        {
            get
            {
                Model.EKDevices.Interfaces.EK22SmartGeraeteEigenschaften ek = new Model.EKDevices.Interfaces.EK22SmartGeraeteEigenschaften();
                ek.AkkuEmptyInVolt = (float)Smart_AkkuEmpty.Value;
                ek.AkkuSampleStoppInVolt = (float)Smart_AkkuSampleStopp.Value;
                // Counts and times are narrowed to byte by an explicit cast, which drops any
                // fraction toward zero, so 2.7 becomes 2, and values above 255 do not fit the
                // field.
                ek.AkkuSampleStoppCount = (byte)Smart_AkkuSampleStoppCount.Value;
                ek.AkkuStoppInVolt = (float)Smart_AkkuStopp.Value;
                ek.DruckSchrankeUntenInBar = (float)Smart_lowerLimit.Value;
                ek.DruckSchrankeObenInBar = (float)Smart_upperLimit.Value;
                ek.MindestPressdruckInBar = (float)Smart_minPressure.Value;
                // These controls expose a Value that Convert.ToBoolean turns into a flag, and the
                // setter passes the bool straight back to SetValue.
                ek.VentilImmerEingeschalten = Convert.ToBoolean(Smart_ValveAlwaysOn.Value);
                ek.VentilUndMotor = Convert.ToBoolean(Smart_MotorAsValve.Value);
                ek.LEDEinschaltzeitIn100Ms = (float)Smart_SpotLED.Value;
                ek.LEDAbschaltbar = Convert.ToBoolean(Smart_SpotLEDEnable.Value);
                ek.OffsetRuecklaufInBar = (float)Smart_OffsetLo.Value;
                ek.VentilEinschaltzeitIn100Ms = (float)Smart_Ventil.Value;
                ek.MaxFehlPressungen = (byte)Smart_MaxFalsePress.Value;
                ek.AnzahlDruckMittelwerte = (byte)Smart_PressMeanValCount.Value;
                ek.BerstdruckInBar = (float)Smart_BerstDruck.Value;
                ek.MinReaktionszeitIn100Ms = (byte)Smart_DelayReaction.Value;
                // SelectedItem is cast back to DeviceTypeStruct, so the combo box must hold
                // objects of that type, which is what GeraeteKlassen adds to it.
                ek.GeraeteTyp = (Model.EKDevices.Interfaces.DeviceTypeStruct)Smart_DeviceType.SelectedItem;
                ek.MREinschaltverzoegerung = (byte)Smart_MREinschaltverzoegerung.Value;
                return ek;
            }
            set
            {
                Smart_AkkuEmpty.SetValue((decimal)value.AkkuEmptyInVolt);
                Smart_AkkuSampleStopp.SetValue((decimal)value.AkkuSampleStoppInVolt);
                Smart_AkkuSampleStoppCount.SetValue((decimal)value.AkkuSampleStoppCount);
                Smart_AkkuStopp.SetValue((decimal)value.AkkuStoppInVolt);
                Smart_lowerLimit.SetValue((decimal)value.DruckSchrankeUntenInBar);
                Smart_upperLimit.SetValue((decimal)value.DruckSchrankeObenInBar);
                Smart_minPressure.SetValue((decimal)value.MindestPressdruckInBar);
                Smart_ValveAlwaysOn.SetValue(value.VentilImmerEingeschalten);
                Smart_MotorAsValve.SetValue(value.VentilUndMotor);
                Smart_MaxFalsePress.SetValue((decimal)value.MaxFehlPressungen);
                Smart_PressMeanValCount.SetValue((decimal)value.AnzahlDruckMittelwerte);
                Smart_BerstDruck.SetValue((decimal)value.BerstdruckInBar);
                Smart_DelayReaction.SetValue((decimal)value.MinReaktionszeitIn100Ms);
                Smart_SpotLED.SetValue((decimal)value.LEDEinschaltzeitIn100Ms);
                Smart_SpotLEDEnable.SetValue(value.LEDAbschaltbar);
                Smart_OffsetLo.SetValue((decimal)value.OffsetRuecklaufInBar);
                Smart_Ventil.SetValue((decimal)value.VentilEinschaltzeitIn100Ms);
                // SelectedItem can only pick an entry that is already in Items, so GeraeteKlassen
                // has to be set before this property for the type to appear as selected.
                Smart_DeviceType.SelectedItem = value.GeraeteTyp;
                // The battery status voltage is display-only, because the getter never reads
                // Smart_AkkuVStatus back.
                Smart_AkkuVStatus.Text = value.AkkuStatusInVolt.ToString();

                // Only a type with o_class 1 gets editable idle and calibration controls. For any
                // other class they are greyed out but keep their values, and the
                // EK22SmartParameter getter still reads them.
                if (value.GeraeteTyp.o_class == 1)
                {
                    Smart_IdleShut.Enabled = true;
                    Smart_IdleOffset.Enabled = true;
                    Smart_CalibMin.Enabled = true;
                    Smart_CalibMax.Enabled = true;
                }
                else
                {
                    Smart_IdleShut.Enabled = false;
                    Smart_IdleOffset.Enabled = false;
                    Smart_CalibMin.Enabled = false;
                    Smart_CalibMax.Enabled = false;
                }
                Smart_MREinschaltverzoegerung.SetValue((decimal)value.MREinschaltverzoegerung);
            }
        }

        /// <summary>
        /// Round-trips the Smart parameter block between the struct and the Smart_ controls. It
        /// covers standard sampling and fuse settings, the RD1 to RD4 groups, the shutoff
        /// algorithm, the ID string, and the double-click and error-signal settings.
        /// </summary>
        public Model.EKDevices.Interfaces.EK22SmartParameterStruct EK22SmartParameter
        {
            get
            {
                Model.EKDevices.Interfaces.EK22SmartParameterStruct ek = new obdaVo.Model.EKDevices.Interfaces.EK22SmartParameterStruct();
                ek.StandardParameter.CurrentBorder1 = (float)Smart_Border1.Value;
                ek.StandardParameter.CurrentBorder2 = (float)Smart_Border2.Value;
                ek.StandardParameter.FuseCounter = (byte)Smart_FuseCount.Value;
                ek.StandardParameter.FuseInAmpere = (float)Smart_Fuse.Value;
                ek.StandardParameter.SampleRateInMs = (byte)Smart_SampleDelay.Value;
                // PresampleDelayInMs is the one standard value narrowed to short instead of byte,
                // so it can hold values above 255.
                ek.StandardParameter.PresampleDelayInMs = (short)Smart_Presample.Value;
                ek.StandardParameter.ZeroValCounter = (byte)Smart_ZeroGap.Value;
                ek.StandardParameter.LowValCounter = (byte)Smart_LowGap.Value;
                ek.StandardParameter.PressLimit = Convert.ToBoolean(Smart_PressLimit.Value);

                ek.ParameterRD1.ZurueckliegenderDruckwertInSamples = (byte)Smart_RD1Time.Value;
                ek.ParameterRD1.DruckdifferenzInBar = (float)Smart_RD1Pressure.Value;
                ek.ParameterRD2.MaxDruckInBar = (float)Smart_RD2MaxPressure.Value;
                ek.ParameterRD3.MaxRuecklaufzeitIn100Ms = (byte)Smart_MaxRunbackTime.Value;

                // The shutoff algorithm is stored as the combo box position, so the order of
                // entries in Smart_AutoShutoff defines the algorithm numbers: the first entry is 0
                // and the third is 2.
                ek.AbschaltAlgorithmen.AbschaltAlgo = (byte)Smart_AutoShutoff.SelectedIndex;
                ek.AbschaltAlgorithmen.AbschaltdruckInBar = (float)Smart_ShutoffPressure.Value;
                ek.AbschaltAlgorithmen.WiedereinschatenNachZeitIn100Ms = (byte)Smart_ShutoffMotorDelay.Value;
                ek.AbschaltAlgorithmen.AbschaltAlgo2.StarteZweitePressungNachZeitIn100MS = (byte)Smart_ShutoffBRestart.Value;
                ek.AbschaltAlgorithmen.AbschaltAlgo4.StromAufnahmeInmAh = (byte)Smart_Shutoff4CurrentCons.Value;

                ek.ParameterRD4.Abschaltdruck1InBar = (float)Smart_RD4Abschaltdruck1.Value;
                ek.ParameterRD4.Abschaltdruck2InBar  = (float)Smart_RD4Abschaltdruck2.Value;
                ek.ParameterRD4.MotorAusschaltenDruckInBar = (float)Smart_RD4Motorabschaltdruck.Value;
                ek.ParameterRD4.MotorEinschaltenDruckInBar = (float)Smart_RD4Motoreinschaltdruck.Value;
                ek.ParameterRD4.Haltezeit1In100Ms = (byte)Smart_RD4Haltezeit1.Value;
                ek.ParameterRD4.Haltezeit2In100Ms = (byte)Smart_RD4Haltezeit2.Value;
                ek.ParameterRD4.MotorEinschaltVerzoegerungIn100Ms = (byte)Smart_RD4Motoreinschaltverzoegerung.Value;


                // These four controls are read whether or not the GeraeteEigenschaften setter left
                // them enabled, so a device of a class other than 1 still receives whatever values
                // they hold.
                ek.StandardParameter.IdleShut = Convert.ToBoolean(Smart_IdleShut.Value);
                ek.StandardParameter.IdleOffset = (float)Smart_IdleOffset.Value;
                ek.StandardParameter.CalibMin = (float)Smart_CalibMin.Value;
                ek.StandardParameter.CalibMax = (float)Smart_CalibMax.Value;

                // The ID is taken as the raw text of Smart_ID, with no trimming or length check
                // here.
                ek.StandardParameter.IDString = Smart_ID.Text;

                ek.DoubleClickParameter.Mode = (byte)Smart_DoubleClick_Mode.Value;
                ek.DoubleClickParameter.DoubleClickTime = (byte)Smart_DoubleClick_DoubleClickTime.Value;
                ek.DoubleClickParameter.SignalTime = (byte)Smart_DoubleClick_SignalTime.Value;
                ek.DoubleClickParameter.ActiveTime = (byte)Smart_DoubleClick_ActiveTime.Value;

                ek.ErrorSignalParameter.MotorInOperation = (byte)Smart_ErrorSignals_MotorInOperation.Value;
                ek.ErrorSignalParameter.MotorNotInOperation = (byte)Smart_ErrorSignals_MotorNotInOperation.Value;
                return ek;
            }
            set
            {
                Smart_Fuse.SetValue((decimal)value.StandardParameter.FuseInAmpere);
                Smart_FuseCount.SetValue((decimal)value.StandardParameter.FuseCounter);
                Smart_Border1.SetValue((decimal)value.StandardParameter.CurrentBorder1);
                Smart_Border2.SetValue((decimal)value.StandardParameter.CurrentBorder2);
                Smart_SampleDelay.SetValue((decimal)value.StandardParameter.SampleRateInMs);
                Smart_Presample.SetValue((decimal)value.StandardParameter.PresampleDelayInMs);
                Smart_ZeroGap.SetValue((decimal)value.StandardParameter.ZeroValCounter);
                Smart_LowGap.SetValue((decimal)value.StandardParameter.LowValCounter);
                Smart_PressLimit.SetValue(value.StandardParameter.PressLimit);

                Smart_RD1Time.SetValue((decimal)value.ParameterRD1.ZurueckliegenderDruckwertInSamples);
                Smart_RD1Pressure.SetValue((decimal)value.ParameterRD1.DruckdifferenzInBar);
                Smart_RD2MaxPressure.SetValue((decimal)value.ParameterRD2.MaxDruckInBar);
                Smart_MaxRunbackTime.SetValue((decimal)value.ParameterRD3.MaxRuecklaufzeitIn100Ms);

                // SelectedIndex throws for an index outside the list. An algorithm number with no
                // entry, such as 7 when the box holds five entries, therefore falls back to the
                // first entry instead of aborting the rest of this setter.
                try
                {
                    Smart_AutoShutoff.SelectedIndex = value.AbschaltAlgorithmen.AbschaltAlgo;
                }
                catch
                {
                    Smart_AutoShutoff.SelectedIndex = 0;
                }
                Smart_ShutoffPressure.SetValue((decimal)value.AbschaltAlgorithmen.AbschaltdruckInBar);
                Smart_ShutoffMotorDelay.SetValue((decimal)value.AbschaltAlgorithmen.WiedereinschatenNachZeitIn100Ms);
                Smart_ShutoffBRestart.SetValue((decimal)value.AbschaltAlgorithmen.AbschaltAlgo2.StarteZweitePressungNachZeitIn100MS);
                Smart_Shutoff4CurrentCons.SetValue((decimal)value.AbschaltAlgorithmen.AbschaltAlgo4.StromAufnahmeInmAh);
                
                // The ID box is written from StandardParameter.IDString, the same field the getter
                // fills from it.
                Smart_ID.Text = value.StandardParameter.IDString;
                Smart_RD4Abschaltdruck1.SetValue((decimal)value.ParameterRD4.Abschaltdruck1InBar);
                Smart_RD4Abschaltdruck2.SetValue((decimal)value.ParameterRD4.Abschaltdruck2InBar);
                Smart_RD4Motorabschaltdruck.SetValue((decimal)value.ParameterRD4.MotorAusschaltenDruckInBar);
                Smart_RD4Motoreinschaltdruck.SetValue((decimal)value.ParameterRD4.MotorEinschaltenDruckInBar);
                Smart_RD4Haltezeit1.SetValue((decimal)value.ParameterRD4.Haltezeit1In100Ms);
                Smart_RD4Haltezeit2.SetValue((decimal)value.ParameterRD4.Haltezeit2In100Ms);
                Smart_RD4Motoreinschaltverzoegerung.SetValue((decimal)value.ParameterRD4.MotorEinschaltVerzoegerungIn100Ms);

                // The idle and calibration values are written even when the controls are disabled,
                // so a later read returns them unchanged.
                Smart_IdleShut.SetValue(value.StandardParameter.IdleShut);
                Smart_IdleOffset.SetValue((decimal)value.StandardParameter.IdleOffset);
                Smart_CalibMin.SetValue((decimal)value.StandardParameter.CalibMin);
                Smart_CalibMax.SetValue((decimal)value.StandardParameter.CalibMax);



                Smart_DoubleClick_Mode.SetValue((decimal)value.DoubleClickParameter.Mode);
                Smart_DoubleClick_DoubleClickTime.SetValue((decimal)value.DoubleClickParameter.DoubleClickTime);
                Smart_DoubleClick_SignalTime.SetValue((decimal)value.DoubleClickParameter.SignalTime);
                Smart_DoubleClick_ActiveTime.SetValue((decimal)value.DoubleClickParameter.ActiveTime);

                Smart_ErrorSignals_MotorInOperation.SetValue((decimal)value.ErrorSignalParameter.MotorInOperation);
                Smart_ErrorSignals_MotorNotInOperation.SetValue((decimal)value.ErrorSignalParameter.MotorNotInOperation);
            }
        }

        /// <summary>
        /// Replaces the device types offered in Smart_DeviceType, and an empty array leaves the
        /// list empty. Each entry is the struct value itself, which the GeraeteEigenschaften getter
        /// casts back from SelectedItem. Clearing drops the current selection, so set this before
        /// selecting a type.
        /// </summary>
        public Model.EKDevices.Interfaces.DeviceTypeStruct[] GeraeteKlassen
        {
            set
            {
                Smart_DeviceType.Items.Clear();
                for (int i = 0; i < value.Length; i++)
                {
                    Smart_DeviceType.Items.Add(value[i]);
                }
            }
        }

        private void Smart_ShutoffMotorDelay_ValueChanged(object sender, EventArgs e)
        {
        }

        private void Smart_ShutoffBRestart_ValueChanged(object sender, EventArgs e)
        {
        }

        #endregion

        #region AK15



        /// <summary>
        /// Round-trips the EK15 pressing settings: four class values, the maximum number of
        /// pressings and the ID. MaxPressings is narrowed to uint, which has no room for negative
        /// values.
        /// </summary>
        public Model.EKDevices.Interfaces.PressingsStruct PressingSettings
        {
            get
            {
                return new Model.EKDevices.Interfaces.PressingsStruct { Class1 = (float)EK15_Time1.Value, Class2 = (float)EK15_Time2.Value, Class3 = (float)EK15_Time3.Value, Class4 = (float)EK15_Time4.Value, MaxPressings = (uint)EK15_Pressmax.Value, IDString = EK15_ID.Text };
            }
            set
            {
                EK15_Pressmax.SetValue((decimal)value.MaxPressings);
                EK15_Time1.SetValue((decimal)value.Class1);
                EK15_Time2.SetValue((decimal)value.Class2);
                EK15_Time3.SetValue((decimal)value.Class3);
                EK15_Time4.SetValue((decimal)value.Class4);
                EK15_ID.Text = value.IDString; 
            }
        }

        /// <summary>
        /// Round-trips the EK15 battery thresholds, which are the nominal voltage and two lower
        /// levels, each read back as float.
        /// </summary>
        public Model.EKDevices.Interfaces.AkkuWerteStruct AkkuWerte
        {
            get
            {
                return new Model.EKDevices.Interfaces.AkkuWerteStruct { NominalInVolt = (float)EK15_Akkunenn.Value, Level1InVolt = (float)EK15_Akkumin1.Value, Level2InVolt = (float)EK15_Akkumin2.Value };
            }
            set
            {
                EK15_Akkunenn.SetValue((decimal)value.NominalInVolt);
                EK15_Akkumin1.SetValue((decimal)value.Level1InVolt);
                EK15_Akkumin2.SetValue((decimal)value.Level2InVolt);
            }
        }

        /// <summary>
        /// Set-only display of the EK15 pressing counters. Each of five classes and the overall
        /// Gesamt value is shown twice, from Delta and from Total, in two parallel rows of labels.
        /// These counters carry a fifth class that PressingSettings does not have.
        /// </summary>
        public Model.EKDevices.Interfaces.PressungenStruct PressungsZaehler
        {
            set
            {
                EK15_PressDelta1.Text = value.Delta.Class1.ToString();
                EK15_PressDelta2.Text = value.Delta.Class2.ToString();
                EK15_PressDelta3.Text = value.Delta.Class3.ToString();
                EK15_PressDelta4.Text = value.Delta.Class4.ToString();
                EK15_PressDelta5.Text = value.Delta.Class5.ToString();
                EK15_PressDelta.Text = value.Delta.Gesamt.ToString();

                EK15_PressTotal1.Text = value.Total.Class1.ToString();
                EK15_PressTotal2.Text = value.Total.Class2.ToString();
                EK15_PressTotal3.Text = value.Total.Class3.ToString();
                EK15_PressTotal4.Text = value.Total.Class4.ToString();
                EK15_PressTotal5.Text = value.Total.Class5.ToString();
                EK15_PressTotal.Text = value.Total.Gesamt.ToString();
            }
        }

        #endregion

        #region EK15_Events
        private void EK15_Akkunenn_ValueChanged(object sender, EventArgs e)
        {

        }

        private void EK15_Akkunenn_ValueChanged_1(object sender, EventArgs e)
        {
        }
        #endregion

        #region AK15



        public Model.EKDevices.Interfaces.Firmware FW
        {
            set
            {
                // Only the Min part of the firmware is shown, as uppercase hexadecimal without
                // prefix or padding, so 26 appears as 1A and 10 as A.
                EK15_Version.Text = value.Min.ToString("X");
            }
        }
        #endregion


        #region AK22

        /// <summary>
        /// Round-trips the EK22 parameter block between EK22ParameterStruct and the EK22_ controls.
        /// On write, it also switches which controls are editable for the selected type.
        /// </summary>
        public Model.EKDevices.EK22ParameterStruct EK22Parameter
        {
            get
            {
                Model.EKDevices.EK22ParameterStruct res = new Model.EKDevices.EK22ParameterStruct();
                res.IDString = EK22_ID.Text;
                res.CurrentBorder1 = (float)EK22_Border1.Value;
                res.CurrentBorder2 = (float)EK22_Border2.Value;
                res.FuseInAmpere = (float)EK22_Fuse.Value;
                res.FuseCounter = (byte)EK22_FuseCount.Value;
                // IdleOffset is narrowed to byte here, which drops any fraction, while the Smart
                // panel keeps its IdleOffset as float.
                res.IdleOffset = (byte)EK22_IdleOffset.Value;
                res.IdleShut = Convert.ToBoolean(EK22_IdleShut.Value);
                res.LowValCounter = (short)EK22_LowGap.Value;
                res.PresampleDelayInMs = (short)EK22_Presample.Value;
                res.PressLimit = Convert.ToBoolean(EK22_PressLimit.Value);
                res.SampleRateInMs = (float)EK22_SampleDelay.Value;
                res.ZeroValCounter = (byte)EK22_ZeroGap.Value;
                // The calibration limits live in text boxes, so they are parsed with
                // Convert.ToSingle in the current culture. Text that is not a number, including an
                // empty box, throws FormatException and aborts the whole read.
                res.CalibMax = Convert.ToSingle(EK22_CalibMax.Text);
                res.CalibMin = Convert.ToSingle(EK22_CalibMin.Text);
                // Device types are numbered from 1 while combo box positions start at 0, so the
                // second entry (index 1) becomes type 2. With nothing selected, SelectedIndex is
                // -1 and the result is 0.
                res.GeraeteType = (byte)(EK22_Type.SelectedIndex + 1);

                return res;
            }
            set
            {

                EK22_ID.Text = value.IDString;
                // The calibration values are written with ToString in the current culture, which
                // matches the culture the getter parses with.
                EK22_CalibMax.Text = value.CalibMax.ToString();
                EK22_CalibMin.Text = value.CalibMin.ToString();
                EK22_Fuse.SetValue((decimal)value.FuseInAmpere);
                EK22_FuseCount.SetValue((decimal)value.FuseCounter);
                EK22_Border1.SetValue((decimal)value.CurrentBorder1);
                EK22_Border2.SetValue((decimal)value.CurrentBorder2);
                EK22_SampleDelay.SetValue((decimal)value.SampleRateInMs);
                EK22_Presample.SetValue((decimal)value.PresampleDelayInMs);
                EK22_ZeroGap.SetValue((decimal)value.ZeroValCounter);
                EK22_LowGap.SetValue((decimal)value.LowValCounter);
                EK22_PressLimit.SetValue(value.PressLimit);
                EK22_IdleShut.SetValue(value.IdleShut);
                EK22_IdleOffset.SetValue((decimal)value.IdleOffset);
                // Type 0 has no entry of its own and is shown as the first entry, so it reads back
                // as type 1. Any other type n selects index n-1, which must exist in EK22_Type or
                // the assignment throws.
                if (value.GeraeteType > 0)
                {
                    EK22_Type.SelectedIndex = value.GeraeteType - 1;
                }
                else
                {
                    EK22_Type.SelectedIndex = 0;
                }
                // The first type uses the idle controls and every other type uses the current
                // borders, so only one of the two pairs is editable at a time. The getter still
                // reads all four.
                if(EK22_Type.SelectedIndex==0)
                {
                    EK22_IdleOffset.Enabled = true;
                    EK22_IdleShut.Enabled = true;
                    EK22_Border1.Enabled = false;
                    EK22_Border2.Enabled = false;
                }
                else
                {
                    EK22_IdleOffset.Enabled = false;
                    EK22_IdleShut.Enabled = false;
                    EK22_Border1.Enabled = true;
                    EK22_Border2.Enabled = true;
                }
            }
        }

        /// <summary>
        /// The EK22 battery readings are display-only, and the setter shows each value as text in
        /// its own label.
        /// </summary>
        public Model.EKDevices.EK22AkkuWerteStruct EK22Akkuwerte
        {
            get
            {
                return new Model.EKDevices.EK22AkkuWerteStruct();
            }
            set
            {
                EK22_AkkuIMax.Text = value.ImaxInAmpere.ToString();
                EK22_AkkuIMin.Text = value.IminInAmpere.ToString();
                EK22_AkkuIStatus.Text = value.IStatusInAmpere.ToString();
                EK22_AkkuVMin.Text = value.UminInVolt.ToString();
                EK22_AkkuVStatus.Text = value.UStatusInAmpere.ToString();
            }
        }

        /// <summary>
        /// Explicitly implemented, so these totals are only reachable through IEKDeviceEK22View.
        /// Energy, sample and press counts go to three total labels, and PressDataDelta below fills
        /// the matching delta labels.
        /// </summary>
        Model.EKDevices.Interfaces.PressData Interfaces.EKDevices.IEKDeviceEK22View.PressDataTotal
        {
            set
            {
                EK22_EnergieTotal.Text = value.Energy.ToString();
                EK22_SamplesTotal.Text = value.Samples.ToString();
                EK22_PressTotal.Text = value.Press.ToString();
            }
        }
        Model.EKDevices.Interfaces.PressData Interfaces.EKDevices.IEKDeviceEK22View.PressDataDelta
        {
            set
            {
                EK22_EnergieDelta.Text = value.Energy.ToString();
                EK22_SamplesDelta.Text = value.Samples.ToString();
                EK22_PressDelta.Text = value.Press.ToString();
            }
        }

        /// <summary>
        /// Round-trips the EK22 maintenance values. The variable r is used without new, which C#
        /// accepts here because every field of the struct is assigned before it is returned.
        /// </summary>
        Model.EKDevices.Interfaces.MaintananceValues Interfaces.EKDevices.IEKDeviceEK22View.MaintanceValue
        {
            get
            {
                Model.EKDevices.Interfaces.MaintananceValues r;
                r.MaxPress = (uint)EK22_Pressmax.Value;
                r.Bonus = (byte)EK22_Bonus.Value;
                return r;
            }
            set
            {
                // Unlike the other setters, these assign Value directly instead of going through
                // SetValue, relying on implicit conversion from uint and byte to the control's
                // value type.
                EK22_Pressmax.Value = value.MaxPress;
                EK22_Bonus.Value = value.Bonus;
            }
        }
        #endregion
        #endregion




        /// <summary>
        /// Explicit implementation for IEKDeviceSmartView. The class also implements
        /// IEKDeviceMicroView.ProjektDaten under the same name, so the interface the caller uses
        /// decides whether the Smart or the Micro project controls are filled.
        /// </summary>
        obdaVo.Model.EKDevices.Interfaces.Projekt obdaVo.Views.Interfaces.IEKDeviceSmartView.ProjektDaten
        {
            set
            {
                Smart_ProjectActive.Checked = value.aktiv;
                // Each project date and time is split over two boxes: day.month.four-digit-year
                // for the date, and 24-hour hours:minutes for the time.
                Smart_Projekt_Datum_Start.Text = value.StartDatum.ToString("dd.MM.yyyy");
                Smart_Projekt_Uhrzeit_Start.Text = value.StartDatum.ToString("HH:mm");
                Smart_Projekt_Datum_Ende.Text = value.EndDatum.ToString("dd.MM.yyyy");
                Smart_Projekt_Uhrzeit_Ende.Text = value.EndDatum.ToString("HH:mm");
                // Only CountDelta of each failure counter is shown, and the Smart panel shows just
                // the manual and motor counters.
                Smart_PNR_Manually_Counter_Projekt.Text = value.FehlpressungenManuell.CountDelta.ToString();
                Smart_PNR_Motor_Counter_Projekt.Text = value.FehlpressungenMotor.CountDelta.ToString();

                Smart_Projekt_Energie.Text = value.PressDaten.Energy.ToString();
                Smart_Projekt_Samples.Text = value.PressDaten.Samples.ToString();
                Smart_Projekt_Pressungen.Text = value.PressDaten.Press.ToString();

                Smart_PressPowerMin_Projekt.Text = value.DruckStatistik.MinInBar.ToString();
                Smart_PressPowerMean_Projekt.Text = value.DruckStatistik.MeanInBar.ToString();
                Smart_PressPowerMax_Projekt.Text = value.DruckStatistik.MaxInBar.ToString();
                Smart_PressPowerstdAbw_Projekt.Text = value.DruckStatistik.StdDeviationInBar.ToString();
                // The list is cleared first, so each assignment replaces the rows instead of
                // appending to them. Every press value becomes one row with its total count and
                // its pressure in bar, and an empty sequence leaves the list empty.
                listView3.Items.Clear();
                foreach (var v in value.Last100PressValues)
                {
                    var item = new System.Windows.Forms.ListViewItem(new[] { v.CountTotal.ToString(), v.PressureInBar.ToString() });
                    listView3.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Set-only display of the XPress information. The date is shown as six digits (day, month,
        /// two-digit year) and the time as four digits of 24-hour hours and minutes, both without
        /// separators.
        /// </summary>
        obdaVo.Views.Interfaces.XPressInfoStruct obdaVo.View.Interfaces.EKDevices.IEKDeviceAkkupumpeV2View.XPressInfo
        {
            set
            {
                AkkuV2_XPRESS.Text = value.XPressVersion;
                AkkuV2_Date.Text = value.DatumUndUhrzeit.ToString("ddMMyy");
                AkkuV2_Time.Text = value.DatumUndUhrzeit.ToString("HHmm");
                AkkuV2_BoardNr.Text = value.BoardNummer;
                AkkuV2_PG1.Text = value.PG1; 
            }
        }

        /// <summary>
        /// Shows HauptAkkuInV and ResAkkuInV as plain text in two labels, using the current
        /// culture's number format.
        /// </summary>
        obdaVo.Views.Interfaces.AkkuSpannungenStruct obdaVo.View.Interfaces.EKDevices.IEKDeviceAkkupumpeV2View.AkkuSpannungen
        {
            set
            {
                AkkuV2_AkkuSpannungMain.Text = value.HauptAkkuInV.ToString();
                AkkuV2_AkkuSpannungRes.Text = value.ResAkkuInV.ToString();
            }
        }

        /// <summary>
        /// Micro counterpart of the Smart ProjektDaten with the same layout. It adds a third
        /// failure counter from FehlerTyp3, and its press list goes to listView1 instead of
        /// listView3.
        /// </summary>
        Model.EKDevices.Interfaces.Projekt obdaVo.View.Interfaces.EKDevices.IEKDeviceMicroView.ProjektDaten
        {
            set
            {
                Micro_Projekt_Aktiv.Checked = value.aktiv;
                Micro_Projekt_Datum_Start.Text = value.StartDatum.ToString("dd.MM.yyyy");
                Micro_Projekt_Uhrzeit_Start.Text = value.StartDatum.ToString("HH:mm");
                Micro_Projekt_Datum_Ende.Text = value.EndDatum.ToString("dd.MM.yyyy");
                Micro_Projekt_Uhrzeit_Ende.Text = value.EndDatum.ToString("HH:mm");
                Micro_Failure1_Projekt.Text = value.FehlpressungenManuell.CountDelta.ToString();
                Micro_Failure2_Projekt.Text = value.FehlpressungenMotor.CountDelta.ToString();
                Micro_Failure3_Projekt.Text = value.FehlerTyp3.CountDelta.ToString();

                Micro_Projekt_Energie.Text = value.PressDaten.Energy.ToString();
                Micro_Projekt_Samples.Text = value.PressDaten.Samples.ToString();
                Micro_Projekt_Pressungen.Text = value.PressDaten.Press.ToString();

                Micro_PressPowerMin_Projekt.Text = value.DruckStatistik.MinInBar.ToString();
                Micro_PressPowerMean_Projekt.Text = value.DruckStatistik.MeanInBar.ToString();
                Micro_PressPowerMax_Projekt.Text = value.DruckStatistik.MaxInBar.ToString();
                Micro_PressPowerstdAbw_Projekt.Text = value.DruckStatistik.StdDeviationInBar.ToString();

                // Cleared before refilling, so repeated assignments do not stack rows from earlier
                // projects.
                listView1.Items.Clear();
                foreach (var v in value.Last100PressValues)
                {
                    var item = new System.Windows.Forms.ListViewItem(new[] { v.CountTotal.ToString(), v.PressureInBar.ToString() });
                    listView1.Items.Add(item);
                }

            }
        }
    }
}
