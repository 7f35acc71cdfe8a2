/*
 * Presents an EK22Smart device through a ModelSmart, a base view and an optional detail view. The
 * model is filled from a raw device buffer, and GetValues then reads the model into both views.
 * Going the other way, edits from the detail view are copied back into the model to build the byte
 * image for the device. The model must be set up (through GetValues(byte[]) or LoadParameter)
 * before the views are read. The RTC day-counter methods only move reference timestamps once the
 * model's RTC timestamp is nonzero, and RTCToolTimestampUTCNow can seed it. Most changes read a
 * model value into a local, edit it and assign it back, so the model's setter receives every
 * change.
 */
using System;
using System.Linq;
using obdaVo.Presenter.EKDevices.Interfaces;
using obdaVo.Views.Interfaces;
using obdaVo.Model.EKDevices.Interfaces;

namespace obdaVo.Presenter
{
    class EKSmartPresenter: IEKDevicePresenter
    {
        #region Properties
        /// <summary>
        /// The model that every method reads and writes; it is created in each constructor and
        /// never replaced afterwards.
        /// </summary>
        obdaVo.Model.EKDevices.Interfaces.IModelSmart model;
        /// <summary>
        /// Summary view; every write to it is guarded by a null check.
        /// </summary>
        obdaVo.Views.Interfaces.IEKDeviceBaseView baseView;
        /// <summary>
        /// Detail view; null until it is given to the second constructor or the DetailView setter.
        /// GetValues and DatenInGeraetSchreiben check it for null, but StoreParameter and
        /// EEPromAbbildErstellen dereference it directly, so it must be set before either is
        /// called.
        /// </summary>
        obdaVo.Views.Interfaces.IEKDeviceSmartView detailView;
        /// <summary>
        /// Last timestamp handed to RTCToolTimestampUTCNow; the RTC math itself uses the model's
        /// RTCTimestamp, which that method seeds.
        /// </summary>
        UInt32 RTCTimestampUTCNow;
        #endregion


        /// <summary>
        /// Builds a presenter without a detail view, so initGeraeteKlassen does nothing until
        /// DetailView is assigned.
        /// </summary>
        public EKSmartPresenter(obdaVo.Views.Interfaces.IEKDeviceBaseView baseview)
        {
            detailView = null;
            baseView = baseview;
            model = new obdaVo.Model.EKDevices.ModelSmart();
            initGeraeteKlassen();
        }
        public EKSmartPresenter(obdaVo.Views.Interfaces.IEKDeviceSmartView view,
                                obdaVo.Views.Interfaces.IEKDeviceBaseView baseview)
        {
            detailView = view;
            baseView = baseview;
            model = new obdaVo.Model.EKDevices.ModelSmart();
            initGeraeteKlassen();
        }

        /// <summary>
        /// Hands the model's available device classes to the detail view; called from both
        /// constructors and from each DetailView setter, so a newly attached view also gets the
        /// list.
        /// </summary>
        private void initGeraeteKlassen()
        {
            if (detailView != null)
            {
                detailView.GeraeteKlassen = model.VerfuegbareGeraeteKlassen;
            }
        }

        /// <summary>
        /// Parses the raw device buffer into the model, then pushes the result to the views.
        /// </summary>
        public void GetValues(Byte[] data_buffer)
        {
            model.SetupModel(data_buffer);
            GetValues();
        }

        public Projekt? ProjektDaten
        {
            get
            {
                return model.ProjektDaten;
            }
        }

        /// <summary>
        /// True only for device types 2, 3, 5 and 6; MaschinenInformationen tests the same four
        /// codes.
        /// </summary>
        public bool DrucksensorVerfuegbar()
        {
            bool drucksensor = false;
            if ((model.GeraeteEigenschaften.GeraeteTyp.deviceType == 2) ||
                (model.GeraeteEigenschaften.GeraeteTyp.deviceType == 3) ||
                (model.GeraeteEigenschaften.GeraeteTyp.deviceType == 5) ||
                (model.GeraeteEigenschaften.GeraeteTyp.deviceType == 6))
            {
                drucksensor = true;
            } 
            return drucksensor;
        }

        public void GetValues()
        {
            // PressureValues is read once into a local, and both views are fed from it.
            PressureVal pressureValues = model.PressureValues;
            if (baseView != null)
            {
                baseView.Last5PressureValues = pressureValues.Last5PressValues;
                baseView.MaintanceValue = model.PressInfo.pressDataMaintanceValues;
                baseView.PressDataDelta = model.PressInfo.pressDataDelta;
                baseView.PressDataTotal = model.PressInfo.pressDataTotal;
                baseView.DeviceID = model.GeraeteInfo.Seriennummer;
                baseView.InfoString = model.InfoString;
                baseView.PMinNotReachedManually = pressureValues.FailPressDataManually;
                baseView.PMinNotReachedMotor = pressureValues.FailPressDataMotor;
                // The base view gets project data only when the project option exists, and RTC
                // settings only in RTC mode; the detail view below gets both unconditionally.
                if (model.ProjektDaten.ProjektOptionVerfuegbar)
                {
                    baseView.ProjektDaten = model.ProjektDaten;
                }
                if(RTCVerfuegbar())
                {
                    baseView.RTCParameter = model.RTCParameter;
                }
            }
            if (detailView != null)
            {
                detailView.FirmwareMaj = model.FW.Maj;
                detailView.FirmwareMin = model.FW.Min;
                detailView.Last5PressureValues = pressureValues.Last5PressValues;
                detailView.MaintanceValue = model.PressInfo.pressDataMaintanceValues;
                detailView.PMinNotReachedManually = pressureValues.FailPressDataManually;
                detailView.PMinNotReachedMotor = pressureValues.FailPressDataMotor;
                detailView.PMaxBurst = pressureValues.FailPressDataBurst;
                detailView.PressureValuesStatisticDelta = pressureValues.PressureValuesStatisticDelta;
                detailView.PressureValuesStatisticTotal = pressureValues.PressureValuesStatisticTotal;
                detailView.GeraeteEigenschaften = model.GeraeteEigenschaften;
                detailView.EK22SmartParameter = model.EK22SmartParameter;
                detailView.MaintanceValue = model.PressInfo.pressDataMaintanceValues;
                detailView.PressDataDelta = model.PressInfo.pressDataDelta;
                detailView.PressDataTotal = model.PressInfo.pressDataTotal;
                detailView.TemperatureValue = model.TemperaturWerte;
                detailView.XPressInfo = model.XPressInfo;
                detailView.ProjektDaten = model.ProjektDaten;
                detailView.RTCParameter = model.RTCParameter;
            }
        }

        /// <summary>
        /// Always reports EK22Smart, whatever the buffer contains.
        /// </summary>
        public GeraeteKlassen GerateTyp()
        {
            return GeraeteKlassen.EK22Smart;
        }

        public IEKDeviceDetailView DetailView
        {
            set 
            { 
                // The cast throws InvalidCastException for a view that is not an
                // IEKDeviceSmartView; a null value passes the cast and leaves the presenter
                // without a detail view.
                detailView = (IEKDeviceSmartView)value;
                initGeraeteKlassen();
            }
        }

        /// <summary>
        /// Zeros Press, Energy and Samples of the chosen counter; Total zeroes both counters, and
        /// any other DeltaTotal value changes nothing. Unlike the explicit IEKDevicePresenter
        /// version, this one does not reset the model's statistics counters.
        /// </summary>
        public void PressungsZaehlerZuruecksetzen(DeltaTotal delto)
        {
            PressData pd = new PressData();
            pd.Energy = 0;
            pd.Press = 0;
            pd.Samples = 0;
            switch (delto)
            {
                case DeltaTotal.Delta:
                    PressInfoStruct pinf = model.PressInfo;
                    pinf.pressDataDelta = pd;
                    model.PressInfo = pinf;
                    if (baseView != null)
                    {
                        baseView.PressDataDelta = model.PressInfo.pressDataDelta;
                    }
                    break;
                case DeltaTotal.Total:
                    PressInfoStruct pinf2 = model.PressInfo;
                    pinf2.pressDataTotal = pd;
                    pinf2.pressDataDelta = pd;
                    model.PressInfo = pinf2;
                    if (baseView != null)
                    {
                        baseView.PressDataDelta = model.PressInfo.pressDataDelta;
                        baseView.PressDataTotal = model.PressInfo.pressDataTotal;
                    }
                    break;
                default:
                    break;
            }
        }

        public bool ProjektAktiv()
        {
            return model.ProjektDaten.aktiv && model.ProjektDaten.ProjektOptionVerfuegbar;
        }

        /// <summary>
        /// True when the project option exists, no project is running and the project press data
        /// holds samples. For example, aktiv false, option true and Samples 12 give true, while
        /// Samples 0 gives false.
        /// </summary>
        public bool ProjektProtokoll()
        {
            bool projektProtokoll = false;
            if (!ProjektAktiv() && ProjektOptionVerfuegbar() && model.ProjektDaten.PressDaten.Samples > 0)
            {
                projektProtokoll = true;
            }
            return projektProtokoll;
        }

        public bool ProjektOptionVerfuegbar()
        {
            return model.ProjektDaten.ProjektOptionVerfuegbar;
        }


        public bool RTCVerfuegbar()
        {
            return model.RTCParameter.RTCModeEnabled;
        }

        /// <summary>
        /// Example: firmware 2.3 with RTC mode off and BonusInDays 4 returns true. Firmware 2.6 or
        /// 3.0 returns false, and so does any case with a bonus of 0 or RTC mode on.
        /// </summary>
        public bool RTCBonusWorkaroundNotwendig()
        {
            bool workaround = false;
            if ((model.FW.Maj == 2) &&
                (model.FW.Min <= 5) &&
                (!RTCVerfuegbar()) &&
                (model.RTCParameter.BonusInDays != 0))
            {
                workaround = true;
            }
            return workaround;
        }

        /// <summary>
        /// Only a call made while RTC mode is on and the model's RTCTimestamp is still 0 seeds the
        /// model and refreshes the views; later calls update only the field.
        /// </summary>
        public void RTCToolTimestampUTCNow(UInt32 timestamp)
        {
            RTCTimestampUTCNow = timestamp;
            if (RTCVerfuegbar() && model.RTCTimestamp == 0)
            {
                model.RTCTimestamp = timestamp;
                GetValues();
            }
        }

        /// <summary>
        /// Built anew on each read. The Total property fills the same PressureValuesStatisticDelta
        /// member with total statistics, so consumers read that member for either scope.
        /// </summary>
        public EKStatistikDaten StatistikDatenDelta
        {
            get
            {
                PressureVal pressureValues = model.PressureValues;
                return new EKStatistikDaten
                {
                    PressungDaten = model.PressInfo.pressDataDelta,
                    PressureValuesStatisticDelta = pressureValues.PressureValuesStatisticDelta,
                    AnzahlFehlpressungenLaufenderMotor = pressureValues.FailPressDataMotor.CountDelta,
                    AnzahlFehlpressungenStehenderMotor = pressureValues.FailPressDataManually.CountDelta
                };
            }
        }

        public EKStatistikDaten StatistikDatenTotal
        {
            get
            {
                PressureVal pressureValues = model.PressureValues;
                return new EKStatistikDaten
                {
                    PressungDaten = model.PressInfo.pressDataTotal,
                    PressureValuesStatisticDelta = pressureValues.PressureValuesStatisticTotal,
                    AnzahlFehlpressungenLaufenderMotor = pressureValues.FailPressDataMotor.CountTotal,
                    AnzahlFehlpressungenStehenderMotor = pressureValues.FailPressDataManually.CountTotal
                };
            }
        }


        #region IEKDevicePresenter Members

        /// <summary>
        /// Calls through an IEKDevicePresenter reference land in these explicit implementations;
        /// the public members above serve callers that hold the class type.
        /// </summary>
        void IEKDevicePresenter.GetValues(byte[] data_buffer)
        {
            model.SetupModel(data_buffer);
            GetValues();
        }

        void IEKDevicePresenter.GetValues()
        {
            GetValues();
        }

        GeraeteKlassen IEKDevicePresenter.GerateTyp()
        {
            return GeraeteKlassen.EK22Smart;
        }

        IEKDeviceDetailView IEKDevicePresenter.DetailView
        {
            set
            {
                detailView = (IEKDeviceSmartView)value;
                initGeraeteKlassen();
            }
        }

        MaschinenDaten IEKDevicePresenter.MaschinenInformationen
        {
            get {
                // A new MaschinenDaten is built on every read, from the serial number, total press
                // count, minimum pressure, service interval, dates and firmware.
                MaschinenDaten md = new MaschinenDaten();
                md.Seriennummer = model.GeraeteInfo.Seriennummer;
                md.AnzahlPressungenTotal = model.PressInfo.pressDataTotal.Press;
                md.MindestDruckInBar = model.GeraeteEigenschaften.MindestPressdruckInBar;
                // For device types other than 2, 3, 5 and 6, the minimum pressure is replaced by
                // 999999.0f.
                if (model.GeraeteEigenschaften.GeraeteTyp.deviceType != 2 &&
                    model.GeraeteEigenschaften.GeraeteTyp.deviceType != 3 &&
                    model.GeraeteEigenschaften.GeraeteTyp.deviceType != 5 &&
                    model.GeraeteEigenschaften.GeraeteTyp.deviceType != 6)
                {
                    md.MindestDruckInBar = 999999.0f;
                }
                md.ServiceIntervall = model.PressInfo.pressDataMaintanceValues.MaxPress;
                md.WartungsDatum = model.HerstellWartungsZeit.MaintDate;
                md.HerstellDatum = model.HerstellWartungsZeit.ProdDate;
                // Major and minor are joined with a dot and no padding, e.g. Maj 2 with Min 5
                // gives "2.5" and with Min 50 gives "2.50".
                md.Firmware = model.FW.Maj.ToString() + "." + model.FW.Min.ToString();
                return md;
            }
        }

        Projekt? IEKDevicePresenter.ProjektDaten
        {
            get
            {
                return model.ProjektDaten;
            }
        }

        EKStatistikDaten IEKDevicePresenter.StatistikDatenDelta
        {
            get
            {
                PressureVal pressureValues = model.PressureValues;
                return new EKStatistikDaten
                {
                    PressungDaten = model.PressInfo.pressDataDelta,
                    PressureValuesStatisticDelta = pressureValues.PressureValuesStatisticDelta,
                    AnzahlFehlpressungenLaufenderMotor = pressureValues.FailPressDataMotor.CountDelta,
                    AnzahlFehlpressungenStehenderMotor = pressureValues.FailPressDataManually.CountDelta
                };
            }
        }

        EKStatistikDaten IEKDevicePresenter.StatistikDatenTotal
        {
            get {
                PressureVal pressureValues = model.PressureValues;
                return new EKStatistikDaten
                {
                    PressungDaten = model.PressInfo.pressDataTotal,
                    PressureValuesStatisticDelta = pressureValues.PressureValuesStatisticTotal,
                    AnzahlFehlpressungenLaufenderMotor = pressureValues.FailPressDataMotor.CountTotal,
                    AnzahlFehlpressungenStehenderMotor = pressureValues.FailPressDataManually.CountTotal
                };
            }
        }

        /// <summary>
        /// Does what the public reset does and also calls ResetStatistikZaehler with the same
        /// scope. The Total branch zeroes both press counters but passes only Total to the
        /// statistics reset.
        /// </summary>
        void IEKDevicePresenter.PressungsZaehlerZuruecksetzen(DeltaTotal delto)
        {
            PressData pd = new PressData();
            pd.Energy = 0;
            pd.Press = 0;
            pd.Samples = 0;
            switch (delto)
            {
                case DeltaTotal.Delta:
                    PressInfoStruct pinf = model.PressInfo;
                    pinf.pressDataDelta = pd;
                    model.PressInfo = pinf;
                    model.ResetStatistikZaehler(DeltaTotal.Delta);
                    if (baseView != null)
                    {
                        baseView.PressDataDelta = model.PressInfo.pressDataDelta;
                    }
                    break;
                case DeltaTotal.Total:
                    PressInfoStruct pinf2 = model.PressInfo;
                    pinf2.pressDataTotal = pd;
                    pinf2.pressDataDelta = pd;
                    model.PressInfo = pinf2;
                    model.ResetStatistikZaehler(DeltaTotal.Total);
                    if (baseView != null)
                    {
                        baseView.PressDataDelta = model.PressInfo.pressDataDelta;
                        baseView.PressDataTotal = model.PressInfo.pressDataTotal;
                    }
                    break;
                default:
                    break;
            }
        }

        byte[] IEKDevicePresenter.DatenInGeraetSchreiben(DateTime? HerstellDatum,
                                                            DateTime? WartungsDatum,
                                                            bool detailViewData)
        {
            // View edits are copied only when a detail view exists and the caller asks for them.
            // EEPromAbbildErstellen passes false, so then only the dates below can change the
            // model.
            if (detailView != null & detailViewData)
            {
                model.GeraeteEigenschaften = detailView.GeraeteEigenschaften;
                model.EK22SmartParameter = detailView.EK22SmartParameter;
                PressInfoStruct pis = model.PressInfo;
                pis.pressDataMaintanceValues = detailView.MaintanceValue;
                model.PressInfo = pis;
                RTCParams RTCparams = model.RTCParameter;
                // The view's RTC settings are taken, but the model's day-counter reference
                // timestamps and ServiceTimeEnabled are put back into them, so the view's copies
                // of these values never overwrite the model's.
                RTCParams inputParams = detailView.RTCParameter;
                inputParams.DayCounterDeltaTimestampUTC = RTCparams.DayCounterDeltaTimestampUTC;
                inputParams.DayCounterTotalTimestampUTC = RTCparams.DayCounterTotalTimestampUTC;
                inputParams.ServiceTimeEnabled = model.RTCParameter.ServiceTimeEnabled;
                model.RTCParameter = inputParams;
            }
            // A null date leaves the stored date unchanged.
            ProdMaintDate pmdate = model.HerstellWartungsZeit;
            if (HerstellDatum.HasValue)
            {
                pmdate.ProdDate = HerstellDatum.Value;
            }
            if (WartungsDatum.HasValue)
            {
                pmdate.MaintDate = WartungsDatum.Value;
            }
            model.HerstellWartungsZeit = pmdate;
            // Returns the full image rebuilt from the model; GetGeaenderteBloecke compares that
            // same image against the original one.
            return model.RawData();
        }

        /// <summary>
        /// Setzt die Pressungszähler im Valve zurück
        /// </summary>
        /// <param name="deltaZaehler">Delta auch zurücksetzen</param>
        /// <param name="totalZaehler">Total auch zurücksetzen</param>
        bool IEKDevicePresenter.PressungsZaehlerZureucksetzen(bool deltaZaehler, bool totalZaehler)
        {
            // Resetting total also resets delta. With both flags false nothing changes, and the
            // result is true in every case.
            if (totalZaehler)
            {
                model.ResetPressungsZaehler(DeltaTotal.Delta);
                model.ResetPressungsZaehler(DeltaTotal.Total);
            }
            else if (deltaZaehler)
            {
                model.ResetPressungsZaehler(DeltaTotal.Delta);
            }
            return true;
        }

        bool IEKDevicePresenter.ProjektAktiv()
        {
            return model.ProjektDaten.aktiv && model.ProjektDaten.ProjektOptionVerfuegbar;
        }

        bool IEKDevicePresenter.ProjektProtokoll()
        {
            bool projektProtokoll = false;
            if (!ProjektAktiv() && ProjektOptionVerfuegbar() && model.ProjektDaten.PressDaten.Samples > 0)
            {
                projektProtokoll = true;
            }
            return projektProtokoll;
        }

        bool IEKDevicePresenter.ProjektOptionVerfuegbar()
        {
            return model.ProjektDaten.ProjektOptionVerfuegbar;
        }

        /// <summary>
        /// Both project calls return true regardless of what the model call does.
        /// </summary>
        public bool StarteNeuesProjekt(View.Interfaces.ProjektParameter Projektdaten)
        {
            model.BeginneNeuesProjekt(Projektdaten);
            return true;
        }
        public bool StoppeAktuellesProjekt(View.Interfaces.ProjektParameter Projektdaten)
        {
            model.StoppAktuellesProjekt(Projektdaten);
            return true;
        }

        public FailPressData FehlpressungenStehenderMotor
        {
            get
            {
                return model.PressureValues.FailPressDataManually;
            }
        }

        public FailPressData FehlpressungenLaufenderMotor
        {
            get
            {
                return model.PressureValues.FailPressDataMotor;
            }
        }

        /// <summary>
        /// Changes only the model; the views show the new values after the next GetValues.
        /// </summary>
        public void SetWartungsIntervallUndBonus(UInt32 intervall, Byte bonus)
        {
            PressInfoStruct pinf = model.PressInfo;
            pinf.pressDataMaintanceValues.MaxPress = intervall;
            pinf.pressDataMaintanceValues.Bonus = bonus;
            model.PressInfo = pinf;
        }

        public void SetSeriennummer(string seriennummer)
        {
            Info geraeteInfo = model.GeraeteInfo;
            geraeteInfo.Seriennummer = seriennummer;
            model.GeraeteInfo = geraeteInfo;
        }

        public void SetPressungsZaehler(UInt32 total, UInt32 delta)
        {
            PressInfoStruct pinf = model.PressInfo;
            pinf.pressDataDelta.Press = delta;
            pinf.pressDataTotal.Press = total;
            model.PressInfo = pinf;
            // In RTC mode, reaching DayCounterStartAfterCrimps turns on ServiceTimeEnabled; this
            // method never clears it. Example: with a start value of 500, a total of 600 enables
            // it, while a total of 400 leaves the flag as it was.
            if(RTCVerfuegbar())
            {

                RTCParams RTCParameter = model.RTCParameter;
                if (total >= RTCParameter.DayCounterStartAfterCrimps)
                {
                    RTCParameter.ServiceTimeEnabled = true;
                }
                model.RTCParameter = RTCParameter;
            }
        }

        public void LoadParameter(EKClasses.EK ek)
        {
            // The cast throws InvalidCastException for an EK that is not a Smart; afterwards the
            // views are refreshed from the loaded parameters.
            model.LoadParameter((EKClasses.Smart)ek);
            GetValues();
        }

        public void StoreParameter(string parameterName, ref EKClasses.EKParameterList list, int index)
        {
            //geänderte hinzufügen
            model.SetupModel(new byte[1280]);
            model.TemperaturWerte = detailView.TemperatureValue;
            model.GeraeteEigenschaften = detailView.GeraeteEigenschaften;
            model.EK22SmartParameter = detailView.EK22SmartParameter;
            PressInfoStruct pis = model.PressInfo;
            pis.pressDataMaintanceValues = detailView.MaintanceValue;
            model.PressInfo = pis;
            // The day-counter timestamps come from the model as just set up from the blank buffer,
            // not from the view. Unlike DatenInGeraetSchreiben, ServiceTimeEnabled is taken from
            // the view here.
            RTCParams RTCparams = model.RTCParameter;
            RTCParams inputParams = detailView.RTCParameter;
            inputParams.DayCounterDeltaTimestampUTC = RTCparams.DayCounterDeltaTimestampUTC;
            inputParams.DayCounterTotalTimestampUTC = RTCparams.DayCounterTotalTimestampUTC;
            model.RTCParameter = inputParams;
            model.StoreParameter(parameterName, ref list, index);
        }

        /// <summary>
        /// Does not refresh the views; call GetValues afterwards to show the model's state.
        /// </summary>
        public void AenderungenVerwerfen()
        {
            model.RestoreRawData();
        }

        /// <summary>
        /// Follows the same flag rule as PressungsZaehlerZureucksetzen: total implies delta, and
        /// both false does nothing.
        /// </summary>
        public void StatistikZuruecksetzen(bool deltaZaehler, bool totalZaehler)
        {
            if (totalZaehler)
            {
                model.ResetStatistikZaehler(DeltaTotal.Delta);
                model.ResetStatistikZaehler(DeltaTotal.Total);
            }
            else if (deltaZaehler)
            {
                model.ResetStatistikZaehler(DeltaTotal.Delta);
            }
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

        /// <summary>
        /// Returns the model instance itself, so changes made through it act on this presenter's
        /// model.
        /// </summary>
        public obdaVo.Model.EKDevices.Interfaces.IEKDeviceModel getModel()
        {
            return this.model;
        }

        public string GetLogInfo()
        {
            // The three temperatures form one log field, separated by " / ".
            string temperatur = string.Format("{0:N1} / {1:N1} / {2:N1}",
                                                        model.TemperaturWerte.MinInCelsius,
                                                        model.TemperaturWerte.MaxInCelsius,
                                                        model.TemperaturWerte.HystereseInCelsiusMax);

            // Together with the next three strings this yields one semicolon-separated line of 39
            // fields: 10 here, 10 and 11 in the next two, and 8 in the last. The last one includes
            // an empty field between its fifth and sixth values. The N formats follow the current
            // culture, so 1234 with N0 prints "1,234" under en-US; strings ignore the S format.
            string allgemeineparameter = string.Format("{0:S};{1:N1};{2:N1};{3:N0};{4:S};{5:N1};{6:N0};{7:N1};{8:N1};{9:N1}",
                                                        model.GeraeteInfo.Seriennummer,
                                                        model.GeraeteEigenschaften.AkkuEmptyInVolt,
                                                        model.GeraeteEigenschaften.AkkuSampleStoppInVolt,
                                                        model.GeraeteEigenschaften.AkkuSampleStoppCount,
                                                        temperatur,
                                                        model.EK22SmartParameter.StandardParameter.FuseInAmpere,
                                                        model.EK22SmartParameter.StandardParameter.FuseCounter,
                                                        model.EK22SmartParameter.StandardParameter.CurrentBorder1,
                                                        model.EK22SmartParameter.StandardParameter.CurrentBorder2,
                                                        model.EK22SmartParameter.StandardParameter.SampleRateInMs
                                                        );
            string weitereparameter = string.Format(";{0:N0};{1:N0};{2:N0};{3:N0};{4:N0};{5:N0};{6:N1};{7:N1};{8:N0};{9:N0}",
                                                        model.EK22SmartParameter.StandardParameter.PresampleDelayInMs,
                                                        model.EK22SmartParameter.StandardParameter.ZeroValCounter,
                                                        model.EK22SmartParameter.StandardParameter.LowValCounter,
                                                        model.EK22SmartParameter.StandardParameter.PressLimit,
                                                        model.EK22SmartParameter.StandardParameter.IdleShut,
                                                        model.EK22SmartParameter.StandardParameter.IdleOffset,
                                                        model.EK22SmartParameter.StandardParameter.CalibMin,
                                                        model.EK22SmartParameter.StandardParameter.CalibMax,
                                                        model.PressInfo.pressDataMaintanceValues.MaxPress,
                                                        model.PressInfo.pressDataMaintanceValues.Bonus
                                                        );
            string standardparameter = string.Format(";{0:S};{1:N0};{2:N0};{3:N0};{4:N1};{5:N1};{6:N1};{7:N1};{8:N0};{9:N2};{10:N0}",
                                                        model.GeraeteKlasse.Bezeichnung,
                                                        model.GeraeteEigenschaften.MinReaktionszeitIn100Ms,
                                                        model.GeraeteEigenschaften.MaxFehlPressungen,
                                                        model.GeraeteEigenschaften.AnzahlDruckMittelwerte,
                                                        model.GeraeteEigenschaften.DruckSchrankeUntenInBar,
                                                        model.GeraeteEigenschaften.DruckSchrankeObenInBar,
                                                        model.GeraeteEigenschaften.MindestPressdruckInBar,
                                                        model.GeraeteEigenschaften.LEDEinschaltzeitIn100Ms,
                                                        model.GeraeteEigenschaften.LEDAbschaltbar,
                                                        model.GeraeteEigenschaften.OffsetRuecklaufInBar,
                                                        model.GeraeteEigenschaften.VentilEinschaltzeitIn100Ms
                                                        );
            string r4spezial = string.Format(";{0:N1};{1:N0};{2:N1};{3:N1};{4:N0};;{5:N1};{6:N0}",
                                                        model.EK22SmartParameter.ParameterRD4.Abschaltdruck1InBar,
                                                        model.EK22SmartParameter.ParameterRD4.Haltezeit1In100Ms,
                                                        model.EK22SmartParameter.ParameterRD4.MotorAusschaltenDruckInBar,
                                                        model.EK22SmartParameter.ParameterRD4.Abschaltdruck2InBar,
                                                        model.EK22SmartParameter.ParameterRD4.Haltezeit2In100Ms,
                                                        model.EK22SmartParameter.ParameterRD4.MotorEinschaltenDruckInBar,
                                                        model.EK22SmartParameter.ParameterRD4.MotorEinschaltVerzoegerungIn100Ms);
            // No separators are needed between the parts, because each later part starts with ';'.
            return allgemeineparameter + weitereparameter + standardparameter + r4spezial;
        }

        /// <summary>
        /// Copies pressure history, failure records and statistics from the detail view into the
        /// model. It then builds the image without applying view settings or dates.
        /// </summary>
        public byte[] EEPromAbbildErstellen()
        {
            PressureVal pressureValues = model.PressureValues;
            pressureValues.Last5PressValues = detailView.Last5PressureValues;
            pressureValues.FailPressDataManually = detailView.PMinNotReachedManually;
            pressureValues.FailPressDataMotor = detailView.PMinNotReachedMotor;
            pressureValues.PressureValuesStatisticDelta = detailView.PressureValuesStatisticDelta;
            pressureValues.PressureValuesStatisticTotal = detailView.PressureValuesStatisticTotal;
            model.PressureValues = pressureValues;
            // The cast is needed because DatenInGeraetSchreiben exists only as an explicit
            // interface member.
            return ((IEKDevicePresenter)this).DatenInGeraetSchreiben(null, null, false);
        }

        public System.Collections.ArrayList GetGeaenderteBloecke()
        {
            byte[] rawDataOrg = model.RawDataOrg();
            byte[] rawDataNeu = model.RawData();
            System.Collections.ArrayList returnList = null;
            // Returns null for firmware below 1.70. Otherwise it returns the indexes of the
            // 32-byte blocks where the new image differs, e.g. a change at byte 70 lists block 2
            // (70 / 32).
            if ((model.FW.Maj >= 2) || ((model.FW.Maj == 1) && (model.FW.Min >= 70)))
            {
                returnList = new System.Collections.ArrayList();
                // Vergleich absolut notwendig.
                // wird alle Pakete malwieder komplett übertragen
                for (int i = 0; i < rawDataOrg.Length; i++)
                {
                    // The loop runs over the original image's length and reads the new image at
                    // the same positions.
                    if (rawDataOrg[i] != rawDataNeu[i])
                    {
                        if (!returnList.Contains(i / 32))
                        {
                            returnList.Add(i / 32);
                        }
                    }
                }
                // Auf jeden Fall Block 8 übertragen
                returnList.Add(8);
            }
            // Block 8 is appended after the loop even if it already appears, so it can be listed
            // twice.
            return returnList;
        }

        public void SetRTCCounter(UInt32 RTCDaycounterTotal,
                                UInt32 RTCDaycounterDelta,
                                UInt32 RTCMaxPress,
                                byte RTCBonus)
        {
            RTCParams rtcp = model.RTCParameter;

            // Day counts become seconds (86400 per day) after a cast to Int16. They are subtracted
            // from the model's RTC timestamp, so 10 days with timestamp T stores T - 864000 as the
            // reference.
            Int32 total = (Int16)RTCDaycounterTotal * 24 * 60 * 60;
            Int32 delta = (Int16)RTCDaycounterDelta * 24 * 60 * 60;
            UInt32 tstampToolRefNow = model.RTCTimestamp;
            // Wenn die UTC vom Tool noch null ist, dann kann die Zeit nicht gesetzt werden.
            // Wird vorher z.B. RTCToolTimestampUTCNow aufgerufen, ist die Zeit gesetzt.
            if (tstampToolRefNow != 0)
            {
                rtcp.DayCounterTotalTimestampUTC = (UInt32)(tstampToolRefNow - total);
                rtcp.DayCounterDeltaTimestampUTC = (UInt32)(tstampToolRefNow - delta);
                // A nonzero delta turns ServiceTimeEnabled on; a zero delta leaves it as it was.
                if (RTCDaycounterDelta > 0)
                {
                    rtcp.ServiceTimeEnabled = true;
                }
            }
            // Interval and bonus are stored even when the timestamp is 0; the cast keeps only the
            // low 16 bits of RTCMaxPress.
            rtcp.ServiceIntervalInDays = (ushort)RTCMaxPress;
            rtcp.BonusInDays = RTCBonus;
            model.RTCParameter = rtcp;
        }

        /// <summary>
        /// Changes only the bonus; reference timestamps and the interval stay as they are.
        /// </summary>
        public void SetRTCBonusCounter(byte RTCBonus)
        {
            RTCParams rtcp = model.RTCParameter;
            rtcp.BonusInDays = RTCBonus;
            model.RTCParameter = rtcp;
        }

        public void RTCResetCounter(bool deltaZaehler, bool totalZaehler)
        {
            // Each counter being reset is passed as 0 days, so its reference becomes the model's
            // RTC timestamp. The other counter is re-applied from its current day count, and
            // interval and bonus pass through unchanged. Example: resetting only delta with total
            // at 30 days keeps total's reference 30 days back.
            RTCParams rtcp = model.RTCParameter;
            UInt32 RTCDaycounterDelta = 0, RTCDaycounterTotal = 0;
            if (!deltaZaehler)
            {
                RTCDaycounterDelta = rtcp.DayCounterDeltaInDays;
            }
            if (!totalZaehler)
            {
                RTCDaycounterTotal = rtcp.DayCounterTotalInDays;
            }
            SetRTCCounter(RTCDaycounterTotal, RTCDaycounterDelta, rtcp.ServiceIntervalInDays, rtcp.BonusInDays);
        }

        /// <summary>
        /// Clears the flag that SetRTCCounter and SetPressungsZaehler can set.
        /// </summary>
        public void RTCResetServiceTimeEnabled()
        {
            RTCParams rtcp = model.RTCParameter;
            rtcp.ServiceTimeEnabled = false;
            model.RTCParameter = rtcp;
        }

        /// <summary>
        /// Moves each of the three reference timestamps back to the given value if it is later, and
        /// reports whether any moved. Example: total 1000, delta 1500 and project 500 with input
        /// 1200 change only delta to 1200 and return true.
        /// </summary>
        public bool RTCSetNewRTCValue(UInt32 timestampUTC)
        {
            bool changed = false;
            RTCParams rtcp = model.RTCParameter;
            if (timestampUTC < rtcp.DayCounterTotalTimestampUTC)
            {
                rtcp.DayCounterTotalTimestampUTC = timestampUTC;
                changed = true;
            }
            if (timestampUTC < rtcp.DayCounterDeltaTimestampUTC)
            {
                rtcp.DayCounterDeltaTimestampUTC = timestampUTC;
                changed = true;
            }
            if (timestampUTC < rtcp.DayCounterProjectTimestampUTC)
            {
                rtcp.DayCounterProjectTimestampUTC = timestampUTC;
                changed = true;
            }
            // The parameters are written back even when nothing changed.
            model.RTCParameter = rtcp;
            return changed;
        }

        #endregion



    }
}
