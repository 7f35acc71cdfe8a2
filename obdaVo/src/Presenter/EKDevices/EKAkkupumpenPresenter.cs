/*
 * Connects a battery-pump device model to up to two views: a base view with summary counters and
 * an optional detail view with the editable parameters. Data comes in through LoadParameter (a
 * device object) or GetValues(byte[]) (a raw buffer). Both fill the model and then call
 * GetValues() to push model values into whichever views are present. Edits go back either through
 * StoreParameter into a parameter list, or through DatenInGeraetSchreiben, which applies dates and
 * optionally the detail view's settings before returning the model's raw bytes. Counter,
 * statistics and project requests are passed on to the model, while the RTC members are empty or
 * return false.
 */
#region Using Directives

using System;
using obdaVo.Model.EKDevices;
using obdaVo.Model.EKDevices.Interfaces;
using obdaVo.Presenter.EKDevices.Interfaces;
using obdaVo.View.Interfaces;
using obdaVo.Views.Interfaces;

#endregion

namespace obdaVo.Presenter.EKDevices
{
    /// <summary>
    /// Presenter für EK-Akkupumpen.
    /// </summary>
    public class EKAkkupumpenPresenter : IEKDevicePresenter
    {
        #region Fields

        /// <summary>
        /// Each constructor creates a fresh ModelAkkupumpe, so every presenter starts with its own
        /// model instance; getModel hands that instance out.
        /// </summary>
        private IModelAkkupumpe    model;
        private IEKDeviceBaseView  baseView;
        /// <summary>
        /// May stay null when only the base view is used. GetValues and DatenAktualisieren check
        /// for null, but StoreParameter reads it directly and so requires it to be set.
        /// </summary>
        private IEKDeviceAkkupumpeView detailView;

        #endregion

        #region Constructors

        /// <summary>
        /// Base-view-only setup; a detail view can be attached later through the DetailView setter.
        /// </summary>
        public EKAkkupumpenPresenter(IEKDeviceBaseView baseview)
        {
            detailView = null;
            baseView   = baseview;
            model      = new ModelAkkupumpe();
        }

        /// <summary>
        /// Sets up both views; either may be null, because GetValues checks each one before writing
        /// to it.
        /// </summary>
        public EKAkkupumpenPresenter(IEKDeviceAkkupumpeView view, IEKDeviceBaseView baseview)
        {
            detailView = view;
            baseView   = baseview;
            model      = new ModelAkkupumpe();
        }

        #endregion

        #region IEKDevicePresenter Members

        /// <summary>
        /// Aufbereiten der Daten des angekoppelten Gerätes zur View schicken
        /// </summary>
        /// <param name="ap"></param>
        public void LoadParameter(EKClasses.EK ap)
        {
            // The cast requires the Akkupumpe subtype, so any other EK object makes it throw. Once
            // the model has loaded, GetValues() refreshes the attached views.
            model.LoadParameter((EKClasses.Akkupumpe)ap);
            GetValues();
        }

        /// <summary>
        /// Einlesen der view-Parameter und zurückschreiben
        /// im Geräteobjekt
        /// </summary>
        /// <param name="parameterName"></param>
        /// <param name="list"></param>
        /// <param name="index"></param>
        public void StoreParameter(string parameterName, ref EKClasses.EKParameterList list, int index)
        {
            // Rebuilds the model from a new 640-byte buffer. It then overwrites temperature,
            // parameter and maintenance values from the detail view before delegating to the
            // model's own StoreParameter.
            model.SetupModel(new byte[640]);
            model.TemperaturWerte = detailView.TemperatureValue;
            // Starts unassigned, so all its fields come from the view, whereas DatenAktualisieren
            // starts from the model's current parameters and changes only some of them.
            Parameter p;
            p.Program1         = detailView.Program1;
            p.Program2         = detailView.Program2;
            p.Program3         = detailView.Program3;
            p.StandardParameter = detailView.StandardParameter;
            p.AkkuSpannungen   = detailView.AkkuSpannungenParameter;
            model.AkkupumpeParameter = p;

            // Only the maintenance values come from the view; delta and total press data keep
            // whatever the model holds after SetupModel.
            PressInfoStruct psInfoStruct = model.PressInfo;
            psInfoStruct.pressDataMaintanceValues = detailView.MaintanceValue;
            model.PressInfo = psInfoStruct;

            model.StoreParameter(parameterName, ref list, index);
        }

        /// <summary>
        /// Write-only. A value that is not an IEKDeviceAkkupumpeView makes the cast throw, while
        /// null is accepted and switches off detail-view updates in GetValues.
        /// </summary>
        public IEKDeviceDetailView DetailView { set { detailView = (IEKDeviceAkkupumpeView)value; } }

        /// <summary>
        /// Geräteobjekt wird mit übergebenen Daten gefüllt.
        /// </summary>
        /// <param name="data_buffer"></param>
        public void GetValues(byte[] data_buffer)
        {

            // Replaces the model state with the given raw buffer before the views are refreshed
            // from it.
            model.SetupModel(data_buffer);
            GetValues();
            
        }

        /// <summary>
        /// Passes the model's project data through unchanged.
        /// </summary>
        public Projekt? ProjektDaten
        { 
            get
            {
                return model.ProjektDaten;
            }
        }

        /// <summary>
        /// Anzeigebereich mit Daten aufbereiten
        /// </summary>
        public void GetValues()
        {
            // Read once and reused for both views below.
            PressureVal pv = model.PressureValues;
            if (baseView != null)
            {
                baseView.Last5PressureValues  = pv.Last5PressValues;
                baseView.MaintanceValue       = model.PressInfo.pressDataMaintanceValues;
                baseView.PressDataDelta       = model.PressInfo.pressDataDelta;
                baseView.PressDataTotal       = model.PressInfo.pressDataTotal;
                baseView.DeviceID             = model.GeraeteInfo.Seriennummer;
                baseView.InfoString           = model.InfoString;
                baseView.PMinNotReachedManually = pv.FailPressDataManually;
                baseView.PMinNotReachedMotor    = pv.FailPressDataMotor;
                // The base view receives project data only when the project option is available,
                // whereas the detail view below gets it unconditionally.
                if (model.ProjektDaten.ProjektOptionVerfuegbar)
                {
                    baseView.ProjektDaten         = model.ProjektDaten;
                }
            }

            if (detailView != null)
            {
                detailView.AkkuSpannungenParameter  = model.AkkupumpeParameter.AkkuSpannungen;
                detailView.AkkuSpannungen           = model.Akkuspannungen;
                detailView.FirmwareMaj              = model.FW.Maj;
                detailView.FirmwareMin              = model.FW.Min;
                detailView.Last5PressureValues      = pv.Last5PressValues;
                detailView.MaintanceValue           = model.PressInfo.pressDataMaintanceValues;
                detailView.PMinNotReachedManually   = pv.FailPressDataManually;
                detailView.PMinNotReachedMotor      = pv.FailPressDataMotor;
                detailView.PressDataDelta           = model.PressInfo.pressDataDelta;
                detailView.PressDataTotal           = model.PressInfo.pressDataTotal;
                detailView.PressureValuesStatisticDelta = pv.PressureValuesStatisticDelta;
                detailView.PressureValuesStatisticTotal = pv.PressureValuesStatisticTotal;
                detailView.Program1                 = model.AkkupumpeParameter.Program1;
                detailView.Program2                 = model.AkkupumpeParameter.Program2;
                detailView.Program3                 = model.AkkupumpeParameter.Program3;
                detailView.StandardParameter        = model.AkkupumpeParameter.StandardParameter;
                detailView.TemperatureValue         = model.TemperaturWerte;
                detailView.XPressInfo               = model.XPressInfo;
                detailView.ProjektDaten             = model.ProjektDaten;
            }
        }

        public GeraeteKlassen GerateTyp()
        {
            return GeraeteKlassen.Akkupumpe;
        }

        /// <summary>
        /// Geräteparameter werden ausgelesen
        /// </summary>
        /// <param name="HerstellDatum"></param>
        /// <param name="WartungsDatum"></param>
        /// <param name="detailViewData">Einstellungen, die nur im Dialogfenster geändert werden können, werden nur zurückgeschrieben, wenn = true</param>
        /// <returns>RAW-Daten</returns>
        public byte[] DatenInGeraetSchreiben(DateTime? HerstellDatum, DateTime? WartungsDatum, bool detailViewData)
        {
            // A date passed as null keeps the model's stored date; the edited value is handed back
            // through the model's setter.
            ProdMaintDate pmDate = model.HerstellWartungsZeit;
            if (HerstellDatum.HasValue) { pmDate.ProdDate   = (DateTime)HerstellDatum; }
            if (WartungsDatum.HasValue) { pmDate.MaintDate = (DateTime)WartungsDatum; }
            model.HerstellWartungsZeit = pmDate;

            // With detailViewData false the detail view is not read at all, so the raw data
            // reflects only the model plus the date changes. EEPromAbbildErstellen relies on this,
            // passing both dates as null.
            if (detailViewData) { DatenAktualisieren(); }

            return model.RawData();
        }

        /// <summary>
        /// aktuelle Daten aus der View als RAW-Daten abspeichern
        /// </summary>
        private void DatenAktualisieren()
        {
            if (detailView != null)
            {
                // Starts from the model's parameters and copies in the five values the detail view
                // edits.
                Parameter p = model.AkkupumpeParameter;
                p.AkkuSpannungen   = detailView.AkkuSpannungenParameter;
                p.Program1         = detailView.Program1;
                p.Program2         = detailView.Program2;
                p.Program3         = detailView.Program3;
                p.StandardParameter = detailView.StandardParameter;
                model.AkkupumpeParameter = p;

                // Only the three temperature limits are taken from the view; any other members of
                // TemperaturValues keep the model's values.
                TemperaturValues tVal = model.TemperaturWerte;
                tVal.HystereseInCelsiusMax = detailView.TemperatureValue.HystereseInCelsiusMax;
                tVal.MaxInCelsius          = detailView.TemperatureValue.MaxInCelsius;
                tVal.MinInCelsius          = detailView.TemperatureValue.MinInCelsius;
                model.TemperaturWerte      = tVal;

                // Maintenance interval and bonus go through the same public setter that outside
                // callers use, so delta and total press data stay untouched.
                SetWartungsIntervallUndBonus(detailView.MaintanceValue.MaxPress, detailView.MaintanceValue.Bonus);

            }
        }

        /// <summary>
        /// Pressungszähler zurücksetzen
        /// </summary>
        /// <param name="deltaZaehler"></param>
        /// <param name="totalZaehler"></param>
        /// <returns></returns>
        public bool PressungsZaehlerZureucksetzen(bool deltaZaehler, bool totalZaehler)  
        {

            // Resetting total also resets delta, and total takes precedence: (true,false) resets
            // delta only, (false,true) and (true,true) reset both, and (false,false) resets
            // nothing. The result is true in every case.
            if (totalZaehler)
            {
                model.ResetPressungsZaehler(DeltaTotal.Delta);
                model.ResetPressungsZaehler(DeltaTotal.Total);
            }
            else if (deltaZaehler) { model.ResetPressungsZaehler(DeltaTotal.Delta); }
            return true;
        }

        /// <summary>
        /// setze Delta- oder Total-Pressungszähler + Statistik
        /// </summary>
        /// <param name="delto"></param>
        public void PressungsZaehlerZuruecksetzen(DeltaTotal delto)
        {
            // A single zeroed PressData serves every counter this call clears. Unlike
            // PressungsZaehlerZureucksetzen, this method edits PressInfo here instead of calling
            // model.ResetPressungsZaehler, and it refreshes only the base view.
            PressData pd = new PressData();
            pd.Energy    = 0;
            pd.Press     = 0;
            pd.Samples   = 0;
            PressInfoStruct psInfoStruct;
            switch (delto)
            {
                // Delta clears only the delta press data and passes Delta to
                // ResetStatistikZaehler, then updates the base view's delta counter.
                case DeltaTotal.Delta:
                    psInfoStruct                                 = model.PressInfo;
                    psInfoStruct.pressDataDelta                  = pd;
                    model.PressInfo                              = psInfoStruct;
                    model.ResetStatistikZaehler(DeltaTotal.Delta);
                    if (baseView != null) { baseView.PressDataDelta = model.PressInfo.pressDataDelta; }
                    break;
                // Total clears both delta and total press data but passes only Total to
                // ResetStatistikZaehler, then updates both base-view counters. Any other
                // DeltaTotal value falls through the switch and changes nothing.
                case DeltaTotal.Total:
                    psInfoStruct                                = model.PressInfo;
                    psInfoStruct.pressDataTotal                 = pd;
                    psInfoStruct.pressDataDelta                 = pd;
                    model.PressInfo                             = psInfoStruct;
                    model.ResetStatistikZaehler(DeltaTotal.Total);
                    if (baseView != null)
                    {
                        baseView.PressDataDelta = model.PressInfo.pressDataDelta;
                        baseView.PressDataTotal = model.PressInfo.pressDataTotal;
                    }
                    break;
            }
        }

        /// <summary>
        /// nur Akkupumpe: liefert eine Projekt aktiv, ist true
        /// </summary>
        /// <returns></returns>
        public bool ProjektAktiv()
        {
            // Both conditions must hold, so an active flag with the project option switched off
            // counts as inactive.
            return (model.ProjektDaten.aktiv && model.ProjektDaten.ProjektOptionVerfuegbar);
        }

        /// <summary>
        /// nur Akkupumpe: liefert true, wenn ProjekteVerwalten und keine Projekt aktiv ist
        /// </summary>
        /// <returns></returns>
        public bool ProjektProtokoll()
        {
            bool erg = false;
            // Example: with the option available, no active project and 12 recorded samples, the
            // result is true. The same case with 0 samples, or with a project still active, gives
            // false.
            if (!ProjektAktiv() && ProjektOptionVerfuegbar())
            {
                if (model.ProjektDaten.PressDaten.Samples > 0) { erg = true; }
            }
            return erg;
        }

        /// <summary>
        /// nur Akkupumpe: liefert true, wenn ProjekteVerwalten in Parametereinstellungen eingeschaltet ist
        /// </summary>
        /// <returns></returns>
        public bool ProjektOptionVerfuegbar()
        {
            return (model.ProjektDaten.ProjektOptionVerfuegbar);
        }

        public bool RTCVerfuegbar()
        {
            // Always false; the RTC members below are all empty or return false, so this device
            // type offers no clock support.
            return false;
        }

        public bool RTCBonusWorkaroundNotwendig()
        {
            return false;
        }

        public void RTCToolTimestampUTCNow(UInt32 timestamp)
        {
        }

        /// <summary>
        /// liefert typische Maschinendaten, die beim Speichern eines Protokolls gebraucht wird
        /// </summary>
        public MaschinenDaten MaschinenInformationen
        {
            get
            {
                // Built fresh on each read from the model's current values. Firmware is formatted
                // as major.minor, so major 2 and minor 5 give "2.5".
                MaschinenDaten md = new MaschinenDaten();
                md.Seriennummer          = model.GeraeteInfo.Seriennummer;
                md.AnzahlPressungenTotal = model.PressInfo.pressDataTotal.Press;
                md.MindestDruckInBar     = model.AkkupumpeParameter.Program1.PressureLimits.PMax;
                md.ServiceIntervall      = model.PressInfo.pressDataMaintanceValues.MaxPress;
                md.WartungsDatum         = model.HerstellWartungsZeit.MaintDate;
                md.HerstellDatum         = model.HerstellWartungsZeit.ProdDate;
                md.Firmware              = model.FW.Maj.ToString() + "." +
                                            model.FW.Min.ToString();
                return md;
            }
        }

        public EKStatistikDaten StatistikDatenDelta
        {
            get 
            {
                // Filled from the delta side: failure counts use CountDelta and the press data
                // comes from pressDataDelta.
                EKStatistikDaten sd = new EKStatistikDaten();
                PressureVal pv      = model.PressureValues;
                sd.AnzahlFehlpressungenLaufenderMotor = pv.FailPressDataMotor.CountDelta;
                sd.AnzahlFehlpressungenStehenderMotor = pv.FailPressDataManually.CountDelta;
                sd.PressungDaten                      = model.PressInfo.pressDataDelta;
                sd.PressureValuesStatisticDelta       = pv.PressureValuesStatisticDelta;
                return sd; 
            }
        }

        public EKStatistikDaten StatistikDatenTotal
        {
            get
            {
                // Same shape as StatistikDatenDelta but filled from the total counters (CountTotal
                // and pressDataTotal).
                EKStatistikDaten sd = new EKStatistikDaten();
                PressureVal pv      = model.PressureValues;
                sd.AnzahlFehlpressungenLaufenderMotor = pv.FailPressDataMotor.CountTotal;
                sd.AnzahlFehlpressungenStehenderMotor = pv.FailPressDataManually.CountTotal;
                sd.PressungDaten                      = model.PressInfo.pressDataTotal;
                sd.PressureValuesStatisticDelta       = pv.PressureValuesStatisticTotal;
                return sd;
            }
        }

        public bool StarteNeuesProjekt(ProjektParameter Projektdaten)
        {
            // Returns false without touching the model, so no project is started through this
            // presenter.
            return false;
        }

        public bool StoppeAktuellesProjekt(ProjektParameter Projektdaten)
        {
            // Delegates to the model and reports true unconditionally.
            model.StoppAktuellesProjekt(Projektdaten);
            return true;
        }

        /// <summary>
        /// liefert Werte zu Pressungen, die ohne weitere Kennzeichnung in protokollierten Files,
        /// 'stehender Motor' darstellen
        /// </summary>
        public FailPressData FehlpressungenStehenderMotor
        {
            get
            {
                // Read from the model on each access rather than cached in the presenter.
                return model.PressureValues.FailPressDataManually;
            }
        }

        /// <summary>
        /// liefert Werte zu FehlPressungen, die als mit 'laufendem Motor' gekennzeichnet in protokollierten Files darstellen
        /// </summary>
        public FailPressData FehlpressungenLaufenderMotor
        {
            get
            {
                return model.PressureValues.FailPressDataMotor;
            }
        }

        public void SetWartungsIntervallUndBonus(UInt32 intervall, byte bonus)
        {
            PressInfoStruct psInfoStruct                      = model.PressInfo;
            // Only the maintenance values change; delta and total press data are handed back as
            // they were.
            psInfoStruct.pressDataMaintanceValues.MaxPress    = intervall;
            psInfoStruct.pressDataMaintanceValues.Bonus       = bonus;
            model.PressInfo                                   = psInfoStruct;
        }

        public void SetSeriennummer(string seriennummer)
        {
            // Read-modify-write through GeraeteInfo, so the other device info members keep their
            // values.
            Info info           = model.GeraeteInfo;
            info.Seriennummer   = seriennummer;
            model.GeraeteInfo   = info;
        }

        public void SetPressungsZaehler(UInt32 total, UInt32 delta)
        {
            PressInfoStruct psInfoStruct                     = model.PressInfo;
            // Only the press counts change; the energy and sample values of both counters stay as
            // they were.
            psInfoStruct.pressDataDelta.Press                = delta;
            psInfoStruct.pressDataTotal.Press                = total;
            model.PressInfo                                  = psInfoStruct;
        }

        /// <summary>
        /// Änderungen im View komplett verwerfen und alte Daten benutzen
        /// </summary>
        public void AenderungenVerwerfen()
        {
            // Only the model is restored, so the views keep showing the edited values until
            // GetValues() runs again.
            model.RestoreRawData();
        }

        #endregion



        public void StatistikZuruecksetzen(bool deltaZaehler, bool totalZaehler)
        {
            // Unlike the counter reset, the two flags act independently here.
            if (deltaZaehler) { model.ResetStatistikZaehler(DeltaTotal.Delta); }
            if (totalZaehler) { model.ResetStatistikZaehler(DeltaTotal.Total); }
        }

        public void ProjektZuruecksetzen()
        {
            model.ProjektzaehlerZuruecksetzen();
        }

        public string GetInfoString()
        {
            return model.InfoString;
        }

        public void SetInfoString(string id, string paramName)
        {
            model.SetInfoString(id, paramName);
        }

        public IEKDeviceModel getModel()
        {
            // Returns the presenter's own model object, not a copy, so changes made through it
            // affect what this presenter shows and writes.
            return model;
        }

        public string GetLogInfo()
        {
            return "todo";
        }

        /// <summary>
        /// The battery pump is always written whole, so there is no list of changed blocks.
        /// </summary>
        public System.Collections.ArrayList GetGeaenderteBloecke()
        {
            return null;
        }

        public byte[] EEPromAbbildErstellen()
        {
            // Produces the raw image from the model as it stands, with no date changes and no
            // detail-view values applied.
            return DatenInGeraetSchreiben(null, null, false);
        }

        public void SetRTCCounter(UInt32 RTCDaycounterTotal, UInt32 RTCDaycounterDelta, uint RTCMaxPress, byte RTCBonus)
        {
        }

        public void SetRTCBonusCounter(byte RTCBonus)
        {
        }
        public void RTCResetCounter(bool deltaZaehler, bool totalZaehler)
        {
        }

        public void RTCResetServiceTimeEnabled()
        {
        }

        public bool RTCSetNewRTCValue(UInt32 timestampUTC)
        {
            return false;
        }

    }
}
