/*
 * Presenter for the Micro device that sits between a ModelMicro it creates itself and up to two
 * views: a summary base view and an optional detail view. Raw device bytes enter through
 * GetValues(byte[]), which loads the model and then pushes its values into whichever views are
 * set. Edits flow back the other way: DatenInGeraetSchreiben and StoreParameter copy detail-view
 * values into the model before producing raw bytes or storing parameters. GetGeaenderteBloecke
 * compares the current raw data with the original to find changed 32-byte blocks. Several setters
 * read a model property, change fields on it and assign it back.
 */
namespace obdaVo.Presenter
{
    using obdaVo.Model.EKDevices.Interfaces;
    using obdaVo.Presenter.EKDevices.Interfaces;
    using obdaVo.View.Interfaces.EKDevices;
    using obdaVo.Views.Interfaces;
    using System;

    internal class MicroPresenter : IEKDevicePresenter
    {
        /// <summary>
        /// Created in each constructor and kept for the presenter's lifetime; every read and write
        /// of device data goes through it, and getModel hands out this same instance.
        /// </summary>
        private IModelMicro model;
        /// <summary>
        /// May be null; GetValues checks it before pushing summary values.
        /// </summary>
        private IEKDeviceBaseView baseView;
        /// <summary>
        /// Null until a view is passed to the second constructor or assigned through DetailView;
        /// every method that uses it checks for null first.
        /// </summary>
        private IEKDeviceMicroView detailView;

        #region "Konstruktoren"

        /// <summary>
        /// Use when only the summary view exists; a detail view can be attached later through
        /// DetailView.
        /// </summary>
        public MicroPresenter(IEKDeviceBaseView baseview)
        {
            detailView = null;
            baseView = baseview;
            model = new obdaVo.Model.EKDevices.ModelMicro();
        }

        public MicroPresenter(IEKDeviceMicroView view, IEKDeviceBaseView baseview)
        {
            detailView = view;
            baseView = baseview;
            model = new obdaVo.Model.EKDevices.ModelMicro();
        }

        public IEKDeviceDetailView DetailView
        {
            // The value is cast to IEKDeviceMicroView, so a non-null view of another kind throws
            // InvalidCastException, while assigning null detaches the detail view.
            set { detailView = (IEKDeviceMicroView)value;     }
        }
        #endregion
        public Projekt? ProjektDaten
        {
            get 
            {
                return model.ProjektDaten;
            }
        }

        public void PressungsZaehlerZuruecksetzen(obdaVo.Model.EKDevices.Interfaces.DeltaTotal delto)
        {

        }
        public bool DeltaZaehlerZureucksetzen(bool deltaZaehler, bool totalZaehler)
        {
            return false;
        }
        public EK108FailureInfoStruct EK50MLFehler()
        {
            return model.FailureInfoEK108;
        }
        /// <summary>
        /// Setzt das Wartungsintervall
        /// </summary>
        /// <param name="intervall"></param>
        /// <param name="bonus"></param>
        public void SetWartungsIntervallUndBonus(uint intervall, byte bonus)
        {
            // Read, change and assign back, so the changed maximum press count and bonus reach the
            // model through its PressInfo setter.
            PressInfoStruct pis = model.PressInfo;
            pis.pressDataMaintanceValues.MaxPress = intervall;
            pis.pressDataMaintanceValues.Bonus = bonus;
            model.PressInfo = pis;
        }
        #region "öffentliche Methoden"
        /// <summary>
        /// The model has to be set up from the buffer before the parameterless GetValues runs,
        /// otherwise the views would be filled from the previous device data.
        /// </summary>
        void IEKDevicePresenter.GetValues(byte[] data_buffer)
        {
            model.SetupModel(data_buffer);
            ((IEKDevicePresenter)this).GetValues();
        }
        void IEKDevicePresenter.GetValues()
        {
            // The base view gets counters, serial number and info text; the detail view below gets
            // the full parameter set.
            if (baseView != null)
            {
                baseView.MaintanceValue = model.PressInfo.pressDataMaintanceValues;
                baseView.DeviceID = model.GeraeteInfo.Seriennummer;
                baseView.PressDataDelta = model.PressInfo.pressDataDelta;
                baseView.PressDataTotal = model.PressInfo.pressDataTotal;
                baseView.InfoString = model.InfoString;
                #region Fehlpressungen EK108
                // Maps the three EK108 failure types onto the base view: type 1 to manual PMin
                // failures, type 2 to motor PMin failures and type 3 to FailureType3, each with
                // its delta and total count.
                FailPressData PMinFailHand = new FailPressData(5);
                FailPressData PMinFailMot = new FailPressData(5);
                FailPressData alarm = new FailPressData(5);
                PMinFailHand.CountDelta = model.FailureInfoEK108.FailureEK108Delta.FailureType1;
                PMinFailHand.CountTotal = model.FailureInfoEK108.FailureEK108Total.FailureType1;
                PMinFailMot.CountDelta = model.FailureInfoEK108.FailureEK108Delta.FailureType2;
                PMinFailMot.CountTotal = model.FailureInfoEK108.FailureEK108Total.FailureType2;
                alarm.CountDelta = model.FailureInfoEK108.FailureEK108Delta.FailureType3;
                alarm.CountTotal = model.FailureInfoEK108.FailureEK108Total.FailureType3;

                baseView.PMinNotReachedManually = PMinFailHand;
                baseView.PMinNotReachedMotor = PMinFailMot;
                baseView.FailureType3 = alarm;
                #endregion
                IModelProjekt projekt = model;
                // Project data is shown in the base view only when the device offers the project
                // option; the detail view below receives it unconditionally.
                if (projekt.ProjektDaten.ProjektOptionVerfuegbar)
                {
                    baseView.ProjektDaten = projekt.ProjektDaten;
                }

            }
            if (detailView != null)
            {
                detailView.MaintanceValue = model.PressInfo.pressDataMaintanceValues;
                detailView.HerstellWartungsZeiten = model.HerstellWartungsZeit;
                detailView.PressDataDelta = model.PressInfo.pressDataDelta;
                detailView.PressDataTotal = model.PressInfo.pressDataTotal;
                detailView.FirmwareMaj = model.FW.Maj;
                detailView.FirmwareMin = model.FW.Min;
                detailView.EK108Parameter = model.EK108Parameter;
                detailView.EK108Failure = model.FailureInfoEK108;
                detailView.GeraeteEigenschaften = model.GeraeteEigenschaften;
                detailView.EK108Temperaturen = model.TemperaturWerte;
                detailView.EK50MLStatus = model.EK50MLStatus;
                detailView.EK50MLMotorSetup = model.MotorWerte;
                detailView.ProjektDaten = model.ProjektDaten;
                detailView.EK50MLStatistic = model.EK50MLStatistic;
            }

        }

        GeraeteKlassen IEKDevicePresenter.GerateTyp()
        {
            // Identifies this presenter as handling the Micro device class.
            return GeraeteKlassen.Micro;
        }

        IEKDeviceDetailView IEKDevicePresenter.DetailView
        {
            // Same cast rule as the public DetailView setter: a view that is not an
            // IEKDeviceMicroView throws InvalidCastException.
            set { detailView = (IEKDeviceMicroView)value; }
        }

        MaschinenDaten IEKDevicePresenter.MaschinenInformationen
        {
            get
            {
                // Builds a new summary object on every read from current model values; for example
                // firmware Maj 2 and Min 5 gives the string "2.5".
                MaschinenDaten daten = new MaschinenDaten();
                daten.Seriennummer = model.GeraeteInfo.Seriennummer;
                daten.AnzahlPressungenTotal = model.PressInfo.pressDataTotal.Press;
                daten.MindestDruckInBar = 99999.0f;
                daten.ServiceIntervall = model.PressInfo.pressDataMaintanceValues.MaxPress;
                daten.WartungsDatum = model.HerstellWartungsZeit.MaintDate;
                daten.HerstellDatum = model.HerstellWartungsZeit.ProdDate;
                Firmware f = model.FW;
                daten.Firmware = f.Maj.ToString() + "." + f.Min.ToString();
                return daten;
            }
        }
        EKStatistikDaten IEKDevicePresenter.StatistikDatenDelta
        {
            get
            {
                // Combines the delta press counters with the min, mean, max and standard deviation
                // of the EK50ML delta statistic.
                EKStatistikDaten daten = new EKStatistikDaten();
                daten.PressungDaten = model.PressInfo.pressDataDelta;
                daten.PressureValuesStatisticDelta.MinInBar = model.EK50MLStatistic.EK50MLStatisticDelta.MinCurrentInAmpere;
                daten.PressureValuesStatisticDelta.MeanInBar = model.EK50MLStatistic.EK50MLStatisticDelta.MeanCurrentInAmpere;
                daten.PressureValuesStatisticDelta.MaxInBar = model.EK50MLStatistic.EK50MLStatisticDelta.MaxCurrentInAmpere;
                daten.PressureValuesStatisticDelta.StdDeviationInBar = model.EK50MLStatistic.EK50MLStatisticDelta.StdDevInAmpere;
                return daten;
            }
        }
        EKStatistikDaten IEKDevicePresenter.StatistikDatenTotal
        {
            get
            {
                // Same shape as the delta statistic, but fed from the total press counters and the
                // EK50ML total statistic.
                EKStatistikDaten daten = new EKStatistikDaten();
                daten.PressungDaten = model.PressInfo.pressDataTotal;
                daten.PressureValuesStatisticDelta.MinInBar = model.EK50MLStatistic.EK50MLStatisticTotal.MinCurrentInAmpere;
                daten.PressureValuesStatisticDelta.MeanInBar = model.EK50MLStatistic.EK50MLStatisticTotal.MeanCurrentInAmpere;
                daten.PressureValuesStatisticDelta.MaxInBar = model.EK50MLStatistic.EK50MLStatisticTotal.MaxCurrentInAmpere;
                daten.PressureValuesStatisticDelta.StdDeviationInBar = model.EK50MLStatistic.EK50MLStatisticTotal.StdDevInAmpere;
                return daten;
            }
        }
        FailPressData IEKDevicePresenter.FehlpressungenStehenderMotor
        {
            get {
                // Returns a new FailPressData on every read; it is not filled from the model.
                FailPressData fd = new obdaVo.Model.EKDevices.Interfaces.FailPressData(5);
                return fd;
            }
        }

        FailPressData IEKDevicePresenter.FehlpressungenLaufenderMotor
        {
            get
            {
                FailPressData fd = new obdaVo.Model.EKDevices.Interfaces.FailPressData(5);
                return fd;
            }
        }
        /// <summary>
        /// Setzt den Pressungszähler in den Einstellungen zurück
        /// </summary>
        /// <param name="delto"></param>
        void IEKDevicePresenter.PressungsZaehlerZuruecksetzen(obdaVo.Model.EKDevices.Interfaces.DeltaTotal delto)
        {
            // A total reset also clears the delta counter, so Total resets both and any other
            // value resets only Delta.
            if (delto == obdaVo.Model.EKDevices.Interfaces.DeltaTotal.Total)
            {
                model.ResetPressungsZaehler(obdaVo.Model.EKDevices.Interfaces.DeltaTotal.Delta);
                model.ResetPressungsZaehler(obdaVo.Model.EKDevices.Interfaces.DeltaTotal.Total);
            }
            else
            {
                model.ResetPressungsZaehler(obdaVo.Model.EKDevices.Interfaces.DeltaTotal.Delta);
            }
        }

        byte[] IEKDevicePresenter.DatenInGeraetSchreiben(
            DateTime? HerstellDatum,
            DateTime? WartungsDatum,
            bool detailViewData)
        {
            ProdMaintDate pmd;
            #region "detailView Daten kopieren"
            // Detail-view edits are copied only when a detail view exists and the caller asks for
            // it; EEPromAbbildErstellen passes false, so its image reflects only the model's
            // current state.
            if (detailView != null & detailViewData)
            {
                model.GeraeteEigenschaften = detailView.GeraeteEigenschaften;
                model.TemperaturWerte = detailView.EK108Temperaturen;
                model.EK108Parameter = detailView.EK108Parameter;
                model.MotorWerte = detailView.EK50MLMotorSetup;

                PressInfoStruct pis = model.PressInfo;
                // Unlike DatenAktualisieren, which copies only MaxPress and Bonus, this replaces
                // the whole maintenance value with the detail view's value.
                pis.pressDataMaintanceValues = detailView.MaintanceValue;
                model.PressInfo = pis;
            }
            #endregion
            // A null date leaves the stored value unchanged; only supplied dates overwrite the
            // production or maintenance date before the structure is written back.
            pmd = model.HerstellWartungsZeit;
            if (HerstellDatum.HasValue)
            {
                pmd.ProdDate = HerstellDatum.Value;
            }
            if (WartungsDatum.HasValue)
            {
                pmd.MaintDate = WartungsDatum.Value;
            }
            model.HerstellWartungsZeit = pmd;

            // Called last, so the returned bytes include the copied view data and the merged
            // dates.
            return model.RawData();
        }
        /// <summary>
        /// Setzt den angegebenen Pressungszähler zurück. (Minimaldruckpressungszähler), (Pressungszähler, MinimaldruckpressungsZähler)
        /// </summary>
        /// <param name="deltaZaehler"></param>
        /// <param name="totalZaehler"></param>
        /// <returns></returns>
        bool IEKDevicePresenter.PressungsZaehlerZureucksetzen(bool deltaZaehler, bool totalZaehler)
        {

            // totalZaehler takes precedence and resets both counters; deltaZaehler alone resets
            // only Delta; both false resets nothing. The result is true in every case.
            if (totalZaehler)
            {
                model.ResetPressungsZaehler(obdaVo.Model.EKDevices.Interfaces.DeltaTotal.Delta);
                model.ResetPressungsZaehler(obdaVo.Model.EKDevices.Interfaces.DeltaTotal.Total);
            }
            else
                if (deltaZaehler)
                {
                    model.ResetPressungsZaehler(obdaVo.Model.EKDevices.Interfaces.DeltaTotal.Delta);
                }

            return true;
        }
        /// <summary>
        /// Setzt das Wartungsintervall
        /// </summary>
        /// <param name="intervall"></param>
        /// <param name="bonus"></param>
        void IEKDevicePresenter.SetWartungsIntervallUndBonus(uint intervall, byte bonus)
        {
            PressInfoStruct pis = model.PressInfo;
            pis.pressDataMaintanceValues.MaxPress = intervall;
            pis.pressDataMaintanceValues.Bonus = bonus;
            model.PressInfo = pis;
        }
        /// <summary>
        /// setzt die Seriennummer des Micro in der Model klasse
        /// </summary>
        /// <param name="seriennummer"></param>
        void IEKDevicePresenter.SetSeriennummer(string seriennummer)
        {
            // Read, change and assign back so the new serial number reaches the model through its
            // GeraeteInfo setter.
            Info info = model.GeraeteInfo;
            info.Seriennummer = seriennummer;
            model.GeraeteInfo = info;
        }
        /// <summary>
        /// Setzt die Pressungszaehler auf angegebene Werte 
        /// </summary>
        /// <param name="total"></param>
        /// <param name="delta"></param>
        void IEKDevicePresenter.SetPressungsZaehler(uint total, uint delta)
        {
            PressInfoStruct pis = model.PressInfo;
            pis.pressDataDelta.Press = delta;
            pis.pressDataTotal.Press = total;
            model.PressInfo = pis;
        }
        #endregion


        #region Projekte
        public bool ProjektAktiv()
        {
            // True only when the project is running and the device offers the project option.
            return (
                        model.ProjektDaten.aktiv
                        && model.ProjektDaten.ProjektOptionVerfuegbar
                    );
        }
        bool IEKDevicePresenter.ProjektProtokoll()
        {
            bool projektDatenVorhanden = false;
            // Because ProjektAktiv already requires the option, this is true only for a finished
            // project: not active, option available and at least one sample recorded. For example,
            // aktiv false, option true and Samples 3 gives true, while Samples 0 gives false.
            if (!ProjektAktiv()
                && ProjektOptionVerfuegbar()
                && model.ProjektDaten.PressDaten.Samples > 0)
            {
                projektDatenVorhanden = true;
            }

            return projektDatenVorhanden;
        }
        public bool ProjektOptionVerfuegbar()
        {
            return model.ProjektDaten.ProjektOptionVerfuegbar;
        }
        bool IEKDevicePresenter.StarteNeuesProjekt(obdaVo.View.Interfaces.ProjektParameter Projektdaten)
        {
            // Returns true whatever the model does with the parameters.
            model.BeginneNeuesProjekt(Projektdaten);
            return true;
        }
        bool IEKDevicePresenter.StoppeAktuellesProjekt(obdaVo.View.Interfaces.ProjektParameter Projektdaten)
        {
            // Returns true whatever the model does with the parameters.
            model.StoppAktuellesProjekt(Projektdaten);
            return true;
        }
        public bool RTCVerfuegbar()
        {
            // Always returns false for this device.
            return false;
        }
        public bool RTCBonusWorkaroundNotwendig()
        {
            return false;
        }
        #endregion
        #region Setup
        public void LoadParameter(EKClasses.EK ap)
        {
            // The parameter object is cast to EK50ML, so any other EK type throws
            // InvalidCastException; afterwards the views are refreshed from the loaded model.
            model.LoadParameter((EKClasses.EK50ML)ap);
            ((IEKDevicePresenter)this).GetValues();
        }
        public void AenderungenVerwerfen()
        {
            // The views are not refreshed here; they keep showing the old values until GetValues
            // runs again.
            model.RestoreRawData();
        }
        public void StatistikZuruecksetzen(bool deltaZaehler, bool totalZaehler)
        {

        }
        /// <summary>
        /// setzt den Projektzähler zurück
        /// </summary>
        public void ProjektZuruecksetzen()
        {
            model.ProjektzaehlerZuruecksetzen();
        }
        public String GetInfoString()
        {
            return model.InfoString;
        }
        public void SetInfoString(String id, String paramName)
        {
            model.SetInfoString(id, paramName);
        }
        /// <summary>
        /// liefert die aktuell verwendete Model klasse
        /// </summary>
        /// <returns></returns>
        public IEKDeviceModel getModel()
        {
            return model;
        }

        public byte[] EEPromAbbildErstellen()
        {
            // Produces the raw image without dates and without copying detail-view edits.
            return ((IEKDevicePresenter)this).DatenInGeraetSchreiben(null, null, false);
        }
        /// <summary>
        /// Liefert den Inhalt für die Log info zurück
        /// </summary>
        /// <returns></returns>
        public string GetLogInfo()
        {
            return "todo";
        }
        /// <summary>
        /// aktualisiert die Daten in der Model Klasse
        /// </summary>
        private void DatenAktualisieren()
        {
            // Copies detail-view edits into the model; maintenance values go through
            // SetWartungsIntervallUndBonus, so only MaxPress and Bonus are taken from them.
            if (detailView != null)
            {
                model.EK108Parameter = detailView.EK108Parameter;
                model.GeraeteEigenschaften = detailView.GeraeteEigenschaften;
                model.TemperaturWerte = detailView.EK108Temperaturen;
                model.MotorWerte = detailView.EK50MLMotorSetup;
                SetWartungsIntervallUndBonus(detailView.MaintanceValue.MaxPress, detailView.MaintanceValue.Bonus);
            }
        }
        /// <summary>
        /// speichert die Daten des angegebenen Bereiches 
        /// </summary>
        /// <param name="parameterName"></param>
        /// <param name="list"></param>
        /// <param name="index"></param>
        public void StoreParameter(String parameterName, ref EKClasses.EKParameterList list, int index)
        {
            // The view data must reach the model first, otherwise the stored parameters would miss
            // the user's latest edits.
            DatenAktualisieren();
            model.StoreParameter(parameterName, ref list, index);
        }

        /// <summary>
        /// Liefert eine Liste der enthaltenen Blöcke welche geändert wurden
        /// </summary>
        /// <returns></returns>
        public System.Collections.ArrayList GetGeaenderteBloecke()
        {
            // Indexes moddata with orgdata's indices, so the current raw data has to be at least
            // as long as the original.
            byte[] orgdata = model.RawDataOrg();
            byte[] moddata = model.RawData();
            System.Collections.ArrayList liste = new System.Collections.ArrayList();

            for (int i = 0; i < orgdata.Length; i++)
            {
                // Each byte index maps to a 32-byte block: bytes 0 to 31 are block 0 and byte 70
                // is block 2. Contains keeps each block once, and because i rises the list ends up
                // in ascending order.
                if ((orgdata[i] != moddata[i]) && !liste.Contains(i / 32))
                {
                    liste.Add(i / 32);
                }

            }
            return liste;
        }
        #endregion
        #region RTC Methoden
        public void RTCToolTimestampUTCNow(uint timestamp)
        {
        }
        public void SetRTCCounter(uint RTCDaycounterTotal, uint RTCDaycounterDelta, uint RTCMaxPress, byte RTCBonus)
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
        public bool RTCSetNewRTCValue(uint timestampUTC)
        {
            return false;
        }
        #endregion
    }
}
