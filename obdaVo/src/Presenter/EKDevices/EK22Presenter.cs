/*
 * Connects an EK22 device's raw memory image or loaded parameter set to a ModelEK22 and to an
 * optional base view and EK22 detail view. SetupModel or LoadParameter fills the model, and
 * GetValues then pushes parameters, battery, temperature, counter and maintenance data into
 * whichever views are set. DatenInGeraetSchreiben patches the dates and, on request, the detail
 * view's parameters and maintenance values into the model before returning its raw bytes.
 * StoreParameter rebuilds the model from the detail view alone before storing it. Project and RTC
 * operations return false or do nothing.
 */
using System;
using obdaVo.Model.EKDevices;
using obdaVo.Model.EKDevices.Interfaces;
using obdaVo.Presenter.EKDevices.Interfaces;
using obdaVo.Views.Interfaces;
using obdaVo.View.Interfaces;
using obdaVo.View.Interfaces.EKDevices;
using EKClasses;

namespace obdaVo.Presenter.EKDevices {
    class EK22Presenter : IEKDevicePresenter {

        /// <summary>
        /// Held as the concrete ModelEK22 type, and getModel returns it as IEKDeviceModel.
        /// </summary>
        ModelEK22 model;
        IEKDeviceBaseView baseView;
        IEKDeviceEK22View detailView;


        #region Create and Init
        /// <summary>
        /// The detail view stays null here until the DetailView setter supplies one, so until then
        /// GetValues updates only the base view.
        /// </summary>
        public EK22Presenter(IEKDeviceBaseView baseview) {
            detailView = null;
            baseView = baseview;
            model = new ModelEK22();
        }
        public EK22Presenter(IEKDeviceEK22View view, IEKDeviceBaseView baseview) {
            detailView = view;
            baseView = baseview;
            model = new ModelEK22();
        }
        #endregion

        #region Model Update functons
        /// <summary>
        /// Parses the buffer into the model before the views are refreshed from it.
        /// </summary>
        public void GetValues(byte[] data_buffer) {
            model.SetupModel(data_buffer);
            GetValues();
        }

        public void GetValues() {
            if (baseView != null) {
                // The base view gets new empty five-element pressure and fail-press objects rather
                // than model data.
                baseView.Last5PressureValues = new PressValue[5];
                baseView.MaintanceValue = model.PressInfo.pressDataMaintanceValues;
                baseView.PressDataDelta = model.PressInfo.pressDataDelta;
                baseView.PressDataTotal = model.PressInfo.pressDataTotal;
                baseView.DeviceID = model.GeraeteInfo.Seriennummer;
                baseView.PMinNotReachedManually = new FailPressData(5);
                baseView.PMinNotReachedMotor = new FailPressData(5);
            }
            if (detailView != null) {
                // Unlike the base view, the detail view also receives the delta and total
                // counters, the maintenance values, the temperature values and only the major
                // firmware number.
                detailView.EK22Parameter = model.EK22Parameter;
                detailView.EK22Akkuwerte = model.AkkuWerte;
                detailView.PressDataDelta = model.PressInfo.pressDataDelta;
                detailView.PressDataTotal = model.PressInfo.pressDataTotal;
                detailView.XPressInfo = model.XPressInfo;
                detailView.MaintanceValue = model.PressInfo.pressDataMaintanceValues;
                detailView.TemperatureValue = model.TemperaturWerte;
                detailView.FirmwareMaj = model.FW.Maj;
            }
        }

        
        #endregion

        #region Interface Functions
        #region View Properties
        public GeraeteKlassen GerateTyp() {
            return GeraeteKlassen.EK22;
        }

        public IEKDeviceDetailView DetailView {
            set {
                // The cast throws InvalidCastException unless the value implements
                // IEKDeviceEK22View. Null is accepted and turns off detail updates.
                detailView = (IEKDeviceEK22View)value;
            }
        }

        public MaschinenDaten MaschinenInformationen
        {
            get {
                MaschinenDaten Data = new MaschinenDaten();
                Data.MindestDruckInBar = 999999.0f;
                // The serial number comes from the parameter block's IDString, and the service
                // interval and total presses come from PressInfo.
                Data.Seriennummer = model.EK22Parameter.IDString;
                Data.ServiceIntervall = model.PressInfo.pressDataMaintanceValues.MaxPress;
                Data.AnzahlPressungenTotal = model.PressInfo.pressDataTotal.Press;
                Data.HerstellDatum = model.HerstellWartungsZeit.ProdDate;
                Data.WartungsDatum = model.HerstellWartungsZeit.MaintDate;
                // Major 2 and minor 7 give the text "2.7".
                Data.Firmware = "" + model.FW.Maj + "." + model.FW.Min;

                return Data;
            }
        }
        public Projekt? ProjektDaten {
            // Returns a nullable with no value.
            get { return new Projekt?(); }
        }

        public EKStatistikDaten StatistikDatenDelta {
            get {
                EKStatistikDaten stat = new EKStatistikDaten();
                // Press count, energy, working hours and samples are all copied from the delta
                // record. StatistikDatenTotal does the same from the total record.
                stat.PressungDaten.Press = model.PressInfo.pressDataDelta.Press;
                stat.PressungDaten.Energy = model.PressInfo.pressDataDelta.Energy;
                stat.PressungDaten.WorkingHours = model.PressInfo.pressDataDelta.WorkingHours;
                stat.PressungDaten.Samples = model.PressInfo.pressDataDelta.Samples;
                return stat;
            }
        }
        public EKStatistikDaten StatistikDatenTotal {
            get {
                EKStatistikDaten stat = new EKStatistikDaten();
                stat.PressungDaten.Press = model.PressInfo.pressDataTotal.Press;
                stat.PressungDaten.Energy = model.PressInfo.pressDataTotal.Energy;
                stat.PressungDaten.WorkingHours = model.PressInfo.pressDataTotal.WorkingHours;
                stat.PressungDaten.Samples = model.PressInfo.pressDataTotal.Samples;
                return stat;
            }
        }
        public FailPressData FehlpressungenStehenderMotor { get { return new FailPressData(5); } }
        public FailPressData FehlpressungenLaufenderMotor { get { return new FailPressData(5); } }

        public void PressungsZaehlerZuruecksetzen(DeltaTotal delto) {
            // Resetting the total also resets the delta counter, with delta cleared first. Every
            // other value resets the delta counter only.
            if (delto == DeltaTotal.Total) {
                model.ResetPressungsZaehler(DeltaTotal.Delta);
                model.ResetPressungsZaehler(DeltaTotal.Total);
            }
            else
                model.ResetPressungsZaehler(DeltaTotal.Delta);
        }

        public byte[] DatenInGeraetSchreiben(DateTime? HerstellDatum, DateTime? WartungsDatum, bool detailViewData) {
            
            // The dates are patched on a copy and assigned back, and a null argument keeps the
            // existing date.
            ProdMaintDate prodmaintdate = model.HerstellWartungsZeit;
            if (HerstellDatum.HasValue) {
                prodmaintdate.ProdDate = HerstellDatum.Value;
            }
            if (WartungsDatum.HasValue) {
                prodmaintdate.MaintDate = WartungsDatum.Value;
            }
            model.HerstellWartungsZeit = prodmaintdate;

            // Only the parameter block and the maintenance values are taken from the view here.
            // Battery and temperature values are copied only in StoreParameter.
            if (detailView != null && detailViewData) {
                model.EK22Parameter = detailView.EK22Parameter;

                PressInfoStruct info = model.PressInfo;
                // The whole maintenance block, both interval and bonus, is replaced by the view's
                // values.
                info.pressDataMaintanceValues = detailView.MaintanceValue;
                model.PressInfo = info;   
            }
            return model.RawData();
        }

        public bool PressungsZaehlerZureucksetzen(bool deltaZaehler, bool totalZaehler) {
            // With totalZaehler set, both counters are cleared regardless of deltaZaehler. With
            // only deltaZaehler set, the delta counter alone is cleared. The method returns true
            // every time.
            if (totalZaehler) {
                model.ResetPressungsZaehler(DeltaTotal.Delta);
                model.ResetPressungsZaehler(DeltaTotal.Total);
            }
            else
                if (deltaZaehler)
                model.ResetPressungsZaehler(DeltaTotal.Delta);

            return true;
        }

        public void SetWartungsIntervallUndBonus(uint intervall, byte bonus) {
            // Builds a fresh maintenance block, so MaxPress becomes intervall and Bonus becomes
            // bonus, and any other field is reset to its default.
            MaintananceValues MaintV = new MaintananceValues();
            MaintV.Bonus = bonus;
            MaintV.MaxPress = intervall;
            PressInfoStruct PInfo = model.PressInfo;
            PInfo.pressDataMaintanceValues = MaintV;
            model.PressInfo = PInfo;
        }

        public void SetSeriennummer(String seriennummer) {
            Info info = model.GeraeteInfo;
            info.Seriennummer = seriennummer;
            model.GeraeteInfo = info;
        }

        public void SetPressungsZaehler(uint total, uint delta) {
            // Overwrites only the press counts. Energy, working hours and samples in both records
            // stay as they are.
            PressInfoStruct tmp = model.PressInfo;
            tmp.pressDataDelta.Press = delta;
            tmp.pressDataTotal.Press = total;
            model.PressInfo = tmp;
        }
        #endregion View Properties
        public void LoadParameter(EK ek)  {
            // Throws InvalidCastException unless the EK object is an EK22. Afterwards GetValues
            // pushes the loaded values to the views.
            model.LoadParameter((EK22)ek);
            GetValues();
        }

        public bool ProjektAktiv() { return false; }
        public bool ProjektProtokoll() { return false; }
        public bool ProjektOptionVerfuegbar() { return false; }
        public bool RTCVerfuegbar() { return false; }
        public bool RTCAktiv() { return false; }
        public bool RTCBonusWorkaroundNotwendig() { return false; }

        public void RTCToolTimestampUTCNow(uint timestamp) { }
        public bool StarteNeuesProjekt(ProjektParameter Projektdaten) { return false; }
        public bool StoppeAktuellesProjekt(ProjektParameter Projektname) { return false; }

        public void AenderungenVerwerfen() {
            // Reverts model edits through the model's RestoreRawData.
            model.RestoreRawData();
        }

        /// <summary>
        /// Returns true without touching the model, and the void overload below has no effect
        /// either.
        /// </summary>
        public bool StatistikZureucksetzen(bool deltaZaehler, bool totalZaehler) {
            return true;
        }
        public void StatistikZuruecksetzen(bool deltaZaehler, bool totalZaehler) {
        }
        public void ProjektZuruecksetzen() {

        }

        
        public string GetInfoString() {
            return model.InfoString;
        }

        public void SetInfoString(String id, String paramName) {
            model.SetInfoString(id, paramName);
        }
        
        #endregion

        #region Private Functions
        #endregion

        public IEKDeviceModel getModel() {
            return this.model;
        }

        public void StoreParameter(string parameterName, ref EKClasses.EKParameterList list, int index) {
            // Clears the model to a zeroed 128-byte image and then fills battery values,
            // parameters, temperature values and maintenance values from the detail view. Anything
            // else keeps its zeroed state. The detail view must be set before this call.
            model.SetupModel(new byte[128]);
            model.AkkuWerte = detailView.EK22Akkuwerte;
            model.EK22Parameter = detailView.EK22Parameter;
            model.TemperaturWerte = detailView.TemperatureValue;
            PressInfoStruct info = model.PressInfo;
            info.pressDataMaintanceValues = detailView.MaintanceValue;
            model.PressInfo = info;
            model.StoreParameter(parameterName, ref list, index);
        }

        public String GetLogInfo() {
            return "todo";
        }


        /// <summary>
        /// liefert das EEProm als byte-array
        /// </summary>
        public byte[] EEPromAbbildErstellen() {
            // With no dates and false for the view flag, the image is built only from what the
            // model currently holds.
            return DatenInGeraetSchreiben(null, null, false);
        }


        public System.Collections.ArrayList GetGeaenderteBloecke() {
            throw new System.NotImplementedException();
        }


        public void SetRTCCounter(uint RTCDaycounterTotal, uint RTCDaycounterDelta, uint RTCMaxPress, byte RTCBonus) { }
        public void SetRTCBonusCounter(byte RTCBonus) { }
        public void RTCResetCounter(bool deltaZaehler, bool totalZaehler) { }
        public void RTCResetServiceTimeEnabled() { }
        public bool RTCSetNewRTCValue(uint timestampUTC) { return false; }
    }
}
