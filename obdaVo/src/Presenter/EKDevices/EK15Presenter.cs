/*
 * Connects an EK15 device's raw memory image or loaded parameter set to a model and to two
 * optional views, a base view and an EK15 detail view. Incoming data is parsed into the model by
 * SetupModel or LoadParameter, and GetValues then copies model fields into whichever views are
 * set. Going the other way, DatenInGeraetSchreiben and StoreParameter copy edited values from the
 * detail view back into the model before it is serialized or stored. Project and RTC queries
 * return false and their setters do nothing.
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
    class EK15Presenter : IEKDevicePresenter {

        IModelEK15 model;
        IEKDeviceBaseView baseView;
        IEKDeviceEK15View detailView;

        #region Create and Init
        /// <summary>
        /// With this constructor the detail view stays null until the DetailView setter is used, so
        /// GetValues fills only the base view.
        /// </summary>
        public EK15Presenter(IEKDeviceBaseView baseview) {
            detailView = null;
            baseView = baseview;
            model = new ModelEK15();
        }
        public EK15Presenter(IEKDeviceEK15View view, IEKDeviceBaseView baseview) {
            detailView = view;
            baseView = baseview;
            model = new ModelEK15();
        }

        #endregion

        #region Create Model Update
        /// <summary>
        /// The buffer must be parsed into the model first, because the parameterless GetValues only
        /// reads from the model.
        /// </summary>
        public void GetValues(byte[] data_buffer) {
            model.SetupModel(data_buffer);
            GetValues();
        }

        public void GetValues() {
            if (baseView != null) {
                // The last five pressure values and both fail-press collections are new empty
                // five-element objects, not data read from the model.
                baseView.Last5PressureValues = new PressValue[5];
                baseView.MaintanceValue = model.PressInfo.pressDataMaintanceValues;
                baseView.PressDataDelta = model.PressInfo.pressDataDelta;
                baseView.PressDataTotal = model.PressInfo.pressDataTotal;
                // The base view takes its device ID from GeraeteInfo.Seriennummer, while
                // MaschinenInformationen reads the serial number from PressingSettings.IDString.
                baseView.DeviceID = model.GeraeteInfo.Seriennummer;
                baseView.PMinNotReachedManually = new FailPressData(5);
                baseView.PMinNotReachedMotor = new FailPressData(5);
            }
            if (detailView != null) {
                detailView.FW = model.FW;
                detailView.AkkuWerte = model.AkkuWerte;
                detailView.PressingSettings = model.PressingSettings;
                detailView.PressungsZaehler = model.PressungsZaehler;
                detailView.XPressInfo = model.XPressInfo;
            }
        }
        #endregion
        #region Public Interface of Presenter Class
        #region View Properties
        public GeraeteKlassen GerateTyp() {
            return GeraeteKlassen.EK15;
        }

        public IEKDeviceDetailView DetailView {
            set {
                // The cast throws InvalidCastException for any detail view that is not an
                // IEKDeviceEK15View. Null passes the cast and switches detail updates off.
                detailView = (IEKDeviceEK15View)value;
            }
        }

        public MaschinenDaten MaschinenInformationen
        {
            get {
                MaschinenDaten Data = new MaschinenDaten();
                Data.MindestDruckInBar = 9999999.0f;
                Data.Seriennummer = model.PressingSettings.IDString;
                Data.ServiceIntervall = model.PressingSettings.MaxPressings;
                Data.AnzahlPressungenTotal = model.PressungsZaehler.Total.Gesamt;
                Data.HerstellDatum = model.HerstellWartungsZeit.ProdDate;
                Data.WartungsDatum = model.HerstellWartungsZeit.MaintDate;
                // Builds "major.minor", so Maj 3 and Min 12 give "3.12".
                Data.Firmware = "" + model.FW.Maj + "." + model.FW.Min;

                return Data;
            }
        }
        public Projekt? ProjektDaten {
            // Always an empty nullable, so HasValue is false.
            get { return new Projekt?(); }
        }

        public EKStatistikDaten StatistikDatenDelta {
            get {
                // Only the press count is filled from the model's delta counter. The other
                // statistic fields keep their defaults.
                EKStatistikDaten stat = new EKStatistikDaten();
                stat.PressungDaten.Press = model.PressungsZaehler.Delta.Gesamt;
                return stat;
            }
        }
        public EKStatistikDaten StatistikDatenTotal {
            get {
                EKStatistikDaten stat = new EKStatistikDaten();
                stat.PressungDaten.Press = model.PressungsZaehler.Total.Gesamt;
                return stat;
            }
        }
        public FailPressData FehlpressungenStehenderMotor { get { return new FailPressData(5); } }
        public FailPressData FehlpressungenLaufenderMotor { get { return new FailPressData(5); } }

        public void PressungsZaehlerZuruecksetzen(DeltaTotal delto) {
            // A total reset also clears the delta counter, and the delta counter is reset first.
            // Any other value resets only the delta counter.
            if (delto == DeltaTotal.Total) {
                model.ResetPressungsZaehler(DeltaTotal.Delta);
                model.ResetPressungsZaehler(DeltaTotal.Total);
            }
            else
                model.ResetPressungsZaehler(DeltaTotal.Delta);
        }

        public byte[] DatenInGeraetSchreiben(DateTime? HerstellDatum, DateTime? WartungsDatum, bool detailViewData) {
            // View data is copied only when a detail view exists and the caller asks for it.
            // MaxPressings is also copied into the maintenance MaxPress, so the service interval
            // matches the pressing settings.
            if (detailView != null && detailViewData) {
                model.AkkuWerte = detailView.AkkuWerte;
                model.PressingSettings = detailView.PressingSettings;
                PressInfoStruct info = model.PressInfo;
                info.pressDataMaintanceValues.MaxPress = detailView.PressingSettings.MaxPressings;
                // The edited copy has to be assigned back through the setter so that the model
                // keeps the change.
                model.PressInfo = info;
            }
            ProdMaintDate prodmaintdate = model.HerstellWartungsZeit;
            // A null date leaves the model's stored date unchanged.
            if (HerstellDatum.HasValue) {
                prodmaintdate.ProdDate = HerstellDatum.Value;
            }
            if (WartungsDatum.HasValue) {
                prodmaintdate.MaintDate = WartungsDatum.Value;
            }

            model.HerstellWartungsZeit = prodmaintdate;

            // The returned image reflects the model after all the updates above.
            return model.RawData();
        }

        public bool PressungsZaehlerZureucksetzen(bool deltaZaehler, bool totalZaehler) {
            // The total flag takes precedence and clears both counters. The delta flag alone
            // clears only the delta counter, and with both flags false nothing changes. The result
            // is true in every case.
            if (totalZaehler) {
                model.ResetPressungsZaehler(DeltaTotal.Delta);
                model.ResetPressungsZaehler(DeltaTotal.Total);
            }
            else if (deltaZaehler)
                model.ResetPressungsZaehler(DeltaTotal.Delta);

            return true;
        }

        public void SetWartungsIntervallUndBonus(uint intervall, byte bonus) {
            // A new MaintananceValues replaces the whole maintenance block, so any field not set
            // here falls back to its default.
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
            // Only the two press counts are replaced. The other fields of the delta and total
            // records keep their current values.
            PressInfoStruct tmp = model.PressInfo;
            tmp.pressDataDelta.Press = delta;
            tmp.pressDataTotal.Press = total;
            model.PressInfo = tmp;
        }
        #endregion View Properties
        public void LoadParameter(EK ek) {
            // The cast throws InvalidCastException if the EK object is not an EK15. On success the
            // views are refreshed from the newly loaded model.
            model.LoadParameter((EK15)ek);
            GetValues();
        }

        public bool ProjektAktiv() { return false; }
        public bool ProjektProtokoll() { return false; }
        public bool ProjektOptionVerfuegbar() { return false; }
        public bool RTCVerfuegbar() { return false; }

        public bool RTCAktiv() { return false; }
        public void RTCToolTimestampUTCNow(uint timestamp) { }
        public bool RTCBonusWorkaroundNotwendig() { return false; }
        public bool StarteNeuesProjekt(ProjektParameter Projektdaten) { return false; }
        public bool StoppeAktuellesProjekt(ProjektParameter Projektname) { return false; }

        public void StoreParameter(string parameterName, ref EKParameterList list, int index) {
            // Resets the model to a zeroed 128-byte image, so only the detail view's battery
            // values and pressing settings carry over into the stored parameter. The detail view
            // must be set, or the next line dereferences null.
            model.SetupModel(new byte[128]);
            model.AkkuWerte = detailView.AkkuWerte;
            model.PressingSettings = detailView.PressingSettings;
            model.StoreParameter(parameterName, ref list, index);
        }

        public void AenderungenVerwerfen() {
            // Discards model edits by calling the model's RestoreRawData.
            model.RestoreRawData();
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
        #endregion Public Interface of Presenter Class

        public IEKDeviceModel getModel() {
            return this.model;
        }

        public String GetLogInfo() {
            // Writes a semicolon-separated line. N1 fields show one decimal place and N0 shows
            // MaxPressings with no decimals, both with current-culture separators, so 40000 gives
            // "40,000" under en-US.
            return String.Format("{0:S};{1:N1};{2:N1};{3:N1};{4:N1};{5:N1};{6:N1};{7:N1};{8:N0}", model.PressingSettings.IDString, model.AkkuWerte.NominalInVolt,
                model.AkkuWerte.Level1InVolt, model.AkkuWerte.Level2InVolt,
                model.PressingSettings.Class1, model.PressingSettings.Class2, model.PressingSettings.Class3, model.PressingSettings.Class4, model.PressingSettings.MaxPressings);
        }
        public byte[] EEPromAbbildErstellen() {
            // Passing no dates and false serializes the model exactly as it stands, without
            // pulling anything from the detail view.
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
