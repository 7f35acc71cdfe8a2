/*
 * Parses a device memory image into an AkkupumpeV2 model owned by the presenter, copies its values
 * to a base view and an optional detail view, and turns edits back into a byte image. Reading goes
 * through GetValues. Writing goes through DatenInGeraetSchreiben, which can first pull detail view
 * edits into the model via DatenAktualisieren and then returns the model's raw data. Most setters
 * read a value from the model, change some fields and assign it back through the model property.
 * Every view access is guarded against null, and a detail view can be attached later through
 * DetailView. RTC day counters are kept as start timestamps derived from the model's RTC
 * timestamp.
 */
using System;
using System.Linq;
using obdaVo.Model.EKDevices.Interfaces;
using obdaVo.Model.EKDevices;
using obdaVo.Presenter.EKDevices.Interfaces;
using obdaVo.Views.Interfaces;
using obdaVo.View.Interfaces.EKDevices;
using EKClasses;

namespace obdaVo.Presenter.EKDevices
{
    internal class EKAkkupumpenV2Presenter : Interfaces.IEKDevicePresenter
    {
        /// <summary>
        /// Created fresh in each constructor, so every presenter works on its own model instance.
        /// </summary>
        private IModelAkkupumpeV2 model;
        private obdaVo.Views.Interfaces.IEKDeviceBaseView baseView;
        /// <summary>
        /// Null when the first constructor is used and no DetailView has been set. GetValues and
        /// DatenAktualisieren then skip all detail work.
        /// </summary>
        private IEKDeviceAkkupumpeV2View detailView;
        /// <summary>
        /// Holds the last value passed to RTCToolTimestampUTCNow.
        /// </summary>
        uint RTCTimestampUTCNow;

        /// <summary>
        /// Konstruktor ohne view
        /// </summary>
        public EKAkkupumpenV2Presenter(obdaVo.Views.Interfaces.IEKDeviceBaseView baseview)
        {
            // Leaving the detail view null limits GetValues to the base view and makes
            // DatenAktualisieren do nothing.
            detailView = null;
            baseView = baseview;
            model = new ModelAkkupumpeV2();
        }

        /// <summary>
        /// Konstruktor mit view
        /// </summary>
        public EKAkkupumpenV2Presenter(IEKDeviceAkkupumpeV2View view, obdaVo.Views.Interfaces.IEKDeviceBaseView baseview)
        {
            detailView = view;
            baseView = baseview;
            model = new ModelAkkupumpeV2();
        }

        /// <summary>
        /// Aktualisiert die Daten in der View anhand des Modells
        /// </summary>
        /// <param name="data_buffer">als byte array gelesenes EEprom-Abbild</param>
        public void GetValues(byte[] data_buffer)
        {
            // The model must be filled from the image before GetValues reads it. Otherwise the
            // views would show the previous model state.
            model.SetupModel(data_buffer);

            GetValues();
        }
        /// <summary>
        /// Prüft ob das Gerät mit Drucksensor ausgestattet ist
        /// </summary>
        /// <returns></returns>
        public bool DrucksensorVerfuegbar()
        {
            // The loop does not stop at the first hit, but the result is the same because the flag
            // is only ever set to true.
            bool DrucksensorVerfuegbar = false;
            // The six program slots are checked in order 1 to 6. Any slot running Biegen, Pressen,
            // Schneiden or Stanzen counts as having a pressure sensor.
            ProgrammParameter[] parameterArray = {model.AkkupumpeParameter.Program1,
                                                  model.AkkupumpeParameter.Program2,
                                                  model.AkkupumpeParameter.Program3,
                                                  model.AkkupumpeParameter.Program4,
                                                  model.AkkupumpeParameter.Program5,
                                                  model.AkkupumpeParameter.Program6,
            };

            for (int i = 0; i < parameterArray.Length; i++)
            {
                if (parameterArray[i].GewaehltesProgramm.ProgrammIndex == AkkupumpenProgramme.Biegen ||
                    parameterArray[i].GewaehltesProgramm.ProgrammIndex == AkkupumpenProgramme.Pressen ||
                    parameterArray[i].GewaehltesProgramm.ProgrammIndex == AkkupumpenProgramme.Schneiden ||
                    parameterArray[i].GewaehltesProgramm.ProgrammIndex == AkkupumpenProgramme.Stanzen)
                {
                    DrucksensorVerfuegbar = true;
                }
            }
            return DrucksensorVerfuegbar;
        }
        /// <summary>
        /// Aktualisiert die Daten in der View anhand des Modells
        /// </summary>
        public void GetValues()
        {

            // The pressure values are read once and shared by both views, so they see the same
            // snapshot.
            PressureVal returnPressDataValues = model.PressureValues;

            if (baseView != null)
            {
                baseView.Last5PressureValues = returnPressDataValues.Last5PressValues;
                baseView.MaintanceValue = model.PressInfo.pressDataMaintanceValues;
                baseView.PressDataDelta = model.PressInfo.pressDataDelta;
                baseView.PressDataTotal = model.PressInfo.pressDataTotal;
                baseView.DeviceID = model.GeraeteInfo.Seriennummer;
                baseView.InfoString = model.InfoString;
                baseView.PMinNotReachedManually = returnPressDataValues.FailPressDataManually;
                baseView.PMinNotReachedMotor = returnPressDataValues.FailPressDataMotor;

                // The base view only receives project data when the project option exists, and
                // only receives RTC parameters when RTC mode is on. The detail view below gets
                // both unconditionally.
                if (model.ProjektDaten.ProjektOptionVerfuegbar == true)
                {
                    baseView.ProjektDaten = model.ProjektDaten;
                }
                if (this.RTCVerfuegbar() == true)
                {
                    baseView.RTCParameter = model.RTCParameter;
                }
            }

            if (detailView != null)
            {

                detailView.VerfuegbareProgramme = ModelAkkupumpeV2.VerfuegbareProgramme;
                detailView.VerfuegbareFilme = ModelAkkupumpeV2.VerfuegbareFilme;
                detailView.AkkuSpannungenParameter = model.AkkupumpeParameter.AkkuSpannungen;
                detailView.AkkuSpannungen = model.Akkuspannungen;
                detailView.FirmwareMaj = model.FW.Maj;
                detailView.FirmwareMin = model.FW.Min;
                detailView.Last5PressureValues = returnPressDataValues.Last5PressValues;
                detailView.MaintanceValue = model.PressInfo.pressDataMaintanceValues;
                detailView.PMinNotReachedManually = returnPressDataValues.FailPressDataManually;
                detailView.PMinNotReachedMotor = returnPressDataValues.FailPressDataMotor;
                detailView.PressDataDelta = model.PressInfo.pressDataDelta;
                detailView.PressDataTotal = model.PressInfo.pressDataTotal;
                detailView.PressureValuesStatisticDelta = returnPressDataValues.PressureValuesStatisticDelta;
                detailView.PressureValuesStatisticTotal = returnPressDataValues.PressureValuesStatisticTotal;
                // The slot numbers 1 to 6 must match the numbers used by GetProgrammParameter in
                // DatenAktualisieren, so each edited program returns to the same slot.
                detailView.SetProgrammParameter(model.AkkupumpeParameter.Program1, 1);
                detailView.SetProgrammParameter(model.AkkupumpeParameter.Program2, 2);
                detailView.SetProgrammParameter(model.AkkupumpeParameter.Program3, 3);
                detailView.SetProgrammParameter(model.AkkupumpeParameter.Program4, 4);
                detailView.SetProgrammParameter(model.AkkupumpeParameter.Program5, 5);
                detailView.SetProgrammParameter(model.AkkupumpeParameter.Program6, 6);
                detailView.StandardParameter = model.AkkupumpeParameter.StandardParameter;
                detailView.TemperatureValue = model.TemperaturWerte;
                detailView.XPressInfo = model.XPressInfo;
                detailView.ProjektDaten = model.ProjektDaten;
                detailView.RTCParameter = model.RTCParameter;
            }
        }
        /// <summary>
        /// Prüft den Gerätetyp
        /// </summary>
        /// <returns></returns>
        public GeraeteKlassen GerateTyp()
        {
            return GeraeteKlassen.AkkupumpeV2;
        }
        /// <summary>
        /// Setzt die View auf die detailierte Ansicht
        /// </summary>
        public obdaVo.Views.Interfaces.IEKDeviceDetailView DetailView
        {
            // The cast throws InvalidCastException for a detail view that is not an
            // IEKDeviceAkkupumpeV2View. A null value passes and detaches the detail view.
            set { detailView = (IEKDeviceAkkupumpeV2View)value; }
        }

        /// <summary>
        /// Gibt die Maschinen Informationen zurück
        /// </summary>
        /// <returns>Maschinendaten</returns>
        public MaschinenDaten MaschinenInformationen
        {
            get
            {
                MaschinenDaten maschine = new MaschinenDaten();
                maschine.Seriennummer = model.GeraeteInfo.Seriennummer;
                maschine.AnzahlPressungenTotal = model.PressInfo.pressDataTotal.Press;

                ProgrammParameter[] parameterArray = {model.AkkupumpeParameter.Program1,
                                                  model.AkkupumpeParameter.Program2,
                                                  model.AkkupumpeParameter.Program3,
                                                  model.AkkupumpeParameter.Program4,
                                                  model.AkkupumpeParameter.Program5,
                                                  model.AkkupumpeParameter.Program6,
            };
                // 99999 remains the result when no program runs Pressen with StatistikErfassen
                // enabled.
                maschine.MindestDruckInBar = 99999;//some max value
                // The first matching slot in order 1 to 6 wins because of the break, and its PMax
                // is used. Example: if slots 2 and 4 both press with statistics on, slot 2's PMax
                // is taken.
                for (int i = 0; i < parameterArray.Length; i++)
                {
                    //Maximaler Druck ist nur für das Pressen interessant
                    if (parameterArray[i].GewaehltesProgramm.ProgrammIndex == AkkupumpenProgramme.Pressen)
                    {
                        if (parameterArray[i].ParameterProgrammPressen.StatistikErfassen == true)
                        {
                            maschine.MindestDruckInBar = parameterArray[i].ParameterProgrammPressen.PressureLimits.PMax;
                            break;
                        }
                    }
                }
                maschine.ServiceIntervall = model.PressInfo.pressDataMaintanceValues.MaxPress;
                maschine.WartungsDatum = this.model.HerstellWartungsZeit.MaintDate;
                maschine.HerstellDatum = this.model.HerstellWartungsZeit.ProdDate;
                // Builds "Maj.Min". For example, major 2 and minor 14 give "2.14".
                maschine.Firmware = this.model.FW.Maj.ToString() + "." + this.model.FW.Min.ToString();
                return maschine;
            }
        }

        /// <summary>
        /// Gibt Projektdaten zurück
        /// </summary>
        public Projekt? ProjektDaten
        {
            get { return model.ProjektDaten; }
        }
        public EKStatistikDaten StatistikDatenDelta
        {
            get
            {
                PressureVal returnPressDataValues = model.PressureValues;
                // Combines the delta press counters, the delta pressure statistic and the delta
                // fail counts for both running and stopped motor.
                EKStatistikDaten erg = new EKStatistikDaten { PressungDaten = model.PressInfo.pressDataDelta,
                    PressureValuesStatisticDelta = returnPressDataValues.PressureValuesStatisticDelta,
                    AnzahlFehlpressungenLaufenderMotor = returnPressDataValues.FailPressDataMotor.CountDelta,
                    AnzahlFehlpressungenStehenderMotor = returnPressDataValues.FailPressDataManually.CountDelta};
                return erg;
            }
        }
        public EKStatistikDaten StatistikDatenTotal
        {
            get
            {
                PressureVal returnPressDataValues = model.PressureValues;
                // Built like StatistikDatenDelta, but every value is the total counterpart.
                // EKStatistikDaten holds the statistic in its PressureValuesStatisticDelta member,
                // so here that member carries the total statistic.
                EKStatistikDaten erg = new EKStatistikDaten { PressungDaten = model.PressInfo.pressDataTotal,
                PressureValuesStatisticDelta = returnPressDataValues.PressureValuesStatisticTotal,
                AnzahlFehlpressungenLaufenderMotor = returnPressDataValues.FailPressDataMotor.CountTotal,
                AnzahlFehlpressungenStehenderMotor = returnPressDataValues.FailPressDataManually.CountTotal};
                return erg;
            }
        }
        public FailPressData FehlpressungenStehenderMotor
        {
            get { return model.PressureValues.FailPressDataManually; }
        }
        public FailPressData FehlpressungenLaufenderMotor
        {
            get { return model.PressureValues.FailPressDataMotor; }
        }

        /// <summary>
        /// Setzt den Pressungszähler zurück
        /// </summary>
        public void PressungsZaehlerZuruecksetzen(DeltaTotal delto)
        {
            // A zeroed PressData is used as the replacement for whichever counter is reset.
            PressData reset = new PressData();
            reset.Energy = 0;
            reset.Press = 0;
            reset.Samples = 0;


            switch (delto)
            {
                // A delta reset clears only the delta press data and the delta statistic, and
                // refreshes only the base view's delta field.
                case DeltaTotal.Delta:
                    {
                        PressInfoStruct pinfo = model.PressInfo;
                        pinfo.pressDataDelta = reset;
                        model.PressInfo = pinfo;
                        model.ResetStatistikZaehler(DeltaTotal.Delta);
                        if (baseView != null)
                        {
                            baseView.PressDataDelta = model.PressInfo.pressDataDelta;
                        }
                        break;
                    }
                // A total reset also clears the delta counter and the total statistic. Both base
                // view fields are refreshed so the view matches the model.
                case DeltaTotal.Total:
                    {

                        PressInfoStruct pinfo = model.PressInfo;
                        pinfo.pressDataTotal = reset;
                        pinfo.pressDataDelta = reset;
                        model.PressInfo = pinfo;
                        model.ResetStatistikZaehler(DeltaTotal.Total);

                        if (baseView != null)
                        {
                            baseView.PressDataDelta = model.PressInfo.pressDataDelta;
                            baseView.PressDataTotal = model.PressInfo.pressDataTotal;
                        }
                        break;
                    }
            }
        }
        /// <summary>
        /// schreibt alle wichtigen Daten in ein Rückgabearray
        /// </summary>
        /// <returns></returns>
        public byte[] DatenInGeraetSchreiben(DateTime? HerstellDatum, DateTime? WartungsDatum, bool detailViewData)
        {
            // Null dates keep the model's current production or maintenance date. Only the
            // supplied ones are overwritten before the image is built.
            ProdMaintDate neueZeit = model.HerstellWartungsZeit;

            if (HerstellDatum != null)
            {
                neueZeit.ProdDate = (DateTime)HerstellDatum;
            }
            if (WartungsDatum != null)
            {
                neueZeit.MaintDate = (DateTime)WartungsDatum;
            }

            // The date is written back before RawData is called, so the returned image contains
            // it.
            model.HerstellWartungsZeit = neueZeit;

            //detailView angezeigt?
            if (detailViewData == true)
            {
                //Daten neu abholen
                this.DatenAktualisieren();
            }

            // When detailViewData is false, detail view edits are not pulled in, and the image
            // reflects only the model as it stands.
            return model.RawData();
        }
        /// <summary>
        /// Speichert alle geänderten Daten im Model
        /// </summary>
        private void DatenAktualisieren()
        {
            // Pulls edited values from the detail view into the model. This is called before
            // writing an image and before StoreParameter. Without a detail view, nothing changes.
            if (detailView != null)
            {
                ParameterAkkupumpe akku = model.AkkupumpeParameter;
                akku.AkkuSpannungen = detailView.AkkuSpannungenParameter;
                akku.Program1 = detailView.GetProgrammParameter(1);
                akku.Program2 = detailView.GetProgrammParameter(2);
                akku.Program3 = detailView.GetProgrammParameter(3);
                akku.Program4 = detailView.GetProgrammParameter(4);
                akku.Program5 = detailView.GetProgrammParameter(5);
                akku.Program6 = detailView.GetProgrammParameter(6);
                akku.StandardParameter = detailView.StandardParameter;
                // All six programs, the battery voltages and the standard parameters are taken
                // from the view together, then assigned back to the model as one value.
                model.AkkupumpeParameter = akku;

                //Rtc parameter
                RTCParams rtcParams = model.RTCParameter;
                // The view supplies the RTC parameters, but the two day-counter start timestamps
                // and ServiceTimeEnabled are restored from the model. This way editing in the view
                // cannot move those counters or the service flag.
                RTCParams overwriteRtcParams = this.detailView.RTCParameter;
                overwriteRtcParams.DayCounterDeltaTimestampUTC = rtcParams.DayCounterDeltaTimestampUTC;
                overwriteRtcParams.DayCounterTotalTimestampUTC = rtcParams.DayCounterTotalTimestampUTC;
                overwriteRtcParams.ServiceTimeEnabled = this.model.RTCParameter.ServiceTimeEnabled;
                this.model.RTCParameter = overwriteRtcParams;

                // Only the maximum hysteresis, minimum and maximum are taken from the view. All
                // other fields of the model's temperature values stay as they were.
                obdaVo.Views.Interfaces.TemperaturValues temp = this.model.TemperaturWerte;
                temp.HystereseInCelsiusMax = detailView.TemperatureValue.HystereseInCelsiusMax;
                temp.MaxInCelsius = detailView.TemperatureValue.MaxInCelsius;
                temp.MinInCelsius = detailView.TemperatureValue.MinInCelsius;
                model.TemperaturWerte = temp;

                // The maintenance interval and bonus go through the same setter used from outside.
                // Only those two fields of the maintenance values are written.
                SetWartungsIntervallUndBonus(detailView.MaintanceValue.MaxPress,
                                             detailView.MaintanceValue.Bonus);
            }
        }


        /// <summary>
        /// Setzt die in der detailView eingestellten Delta- oder Totalzähler
        /// auf Null zurück
        /// </summary>
        public bool PressungsZaehlerZureucksetzen(bool deltaZaehler, bool totalZaehler)
        {
            // A total reset always includes the delta counter. When totalZaehler is true,
            // deltaZaehler is not consulted. Unlike PressungsZaehlerZuruecksetzen, this touches
            // neither the statistic counters nor the views. It always returns true.
            if (totalZaehler == true)
            {
                model.ResetPressungsZaehler(DeltaTotal.Delta);
                model.ResetPressungsZaehler(DeltaTotal.Total);
            }
            else if (deltaZaehler == true)
            {
                model.ResetPressungsZaehler(DeltaTotal.Delta);
            }
            return true;
        }

        /// <summary>
        /// Setzt Wartungsintervall und Bonus im Model
        /// </summary>
        /// <param name="intervall">Wartungsintervall</param>
        /// <param name="bonus">Bonus</param>
        public void SetWartungsIntervallUndBonus(uint intervall, byte bonus)
        {
            // Only MaxPress and Bonus are replaced. Every other part of the press info keeps the
            // model's values.
            PressInfoStruct pInfo = model.PressInfo;
            pInfo.pressDataMaintanceValues.MaxPress = intervall;
            pInfo.pressDataMaintanceValues.Bonus = bonus;
            model.PressInfo = pInfo;
        }
        /// <summary>
        /// Ersetzt die Seriennummer im Model
        /// </summary>
        /// <param name="seriennummer"></param>
        public void SetSeriennummer(String seriennummer)
        {
            Info info = model.GeraeteInfo;
            info.Seriennummer = seriennummer;
            model.GeraeteInfo = info;
        }
        /// <summary>
        /// Ersetzt die Pressungszähler im Model
        /// </summary>
        /// <param name="total">Wert für Totalzähler</param>
        /// <param name="delta">Wert für Deltazähler</param>
        public void SetPressungsZaehler(uint total, uint delta)
        {
            // Overwrites only the press counts. Energy and sample values in both counters are left
            // unchanged.
            PressInfoStruct p = model.PressInfo;
            p.pressDataDelta.Press = delta;
            p.pressDataTotal.Press = total;
            model.PressInfo = p;

            // With RTC mode on, reaching the start threshold switches service time on. Example:
            // with DayCounterStartAfterCrimps at 500, a total of 500 enables it. This method never
            // switches it off; RTCResetServiceTimeEnabled does that.
            if (this.RTCVerfuegbar() == true)
            {
                RTCParams rtc = model.RTCParameter;
                if (total >= rtc.DayCounterStartAfterCrimps)
                {
                    rtc.ServiceTimeEnabled = true;
                }
                this.model.RTCParameter = rtc;
            }
        }
        /// <summary>
        /// Lädt einen Parametersatz aus einem EK File
        /// </summary>
        /// <param name="ek">EK File</param>
        public void LoadParameter(EK ek)
        {

            // The EK file must be an AkkupumpeV2. After loading, the views are refreshed from the
            // model.
            this.model.LoadParameter((AkkupumpeV2)ek);
            this.GetValues();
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
        /// Prüft ob ein Projekt Läuft
        /// </summary>
        /// <returns></returns>
        public bool ProjektAktiv()
        {
            // A project counts as running only when it is flagged active and the device has the
            // project option.
            return (model.ProjektDaten.aktiv == true && model.ProjektDaten.ProjektOptionVerfuegbar == true);
        }
        /// <summary>
        /// Prüft ob der Protokollbereich verfügbar ist
        /// </summary>
        /// <returns></returns>
        public bool ProjektProtokoll()
        {
            bool erg = false;
            // The log area is offered only when no project is running, the option exists, and the
            // project has recorded at least one sample.
            if (ProjektAktiv() == false && ProjektOptionVerfuegbar() == true)
            {
                if (model.ProjektDaten.PressDaten.Samples > 0)
                    erg = true;
            }
            return erg;
        }
        /// <summary>
        /// Prüft ob die Projektfunktion vorhanden ist
        /// </summary>
        /// <returns></returns>
        public bool ProjektOptionVerfuegbar()
        {
            return model.ProjektDaten.ProjektOptionVerfuegbar;
        }
        /// <summary>
        /// Resettet alle Projektparameter und startet ein neues
        /// Projekt
        /// </summary>
        /// <param name="Projektdaten"></param>
        public bool StarteNeuesProjekt(View.Interfaces.ProjektParameter Projektdaten)
        {
            //Projekt starten
            model.BeginneNeuesProjekt(Projektdaten);
            // Always reports success, whatever the model call did.
            return true;
        }
        /// <summary>
        /// Stopt das laufende Projekt, und gibt seine Speicherstände
        /// zurück
        /// </summary>
        /// <returns></returns>
        public bool StoppeAktuellesProjekt(View.Interfaces.ProjektParameter Projektdaten)
        {

            //Projekt stoppen
            model.StoppAktuellesProjekt(Projektdaten);
            return true;
        }
        /// <summary>
        /// Änderungen verwerfen
        /// </summary>
        public void AenderungenVerwerfen()
        {
            // The views are not refreshed here. A caller that needs them in sync must call
            // GetValues afterwards.
            model.RestoreRawData();
        }

        /// <summary>
        /// Setzt die Statistik- oder Drucksensorzähler auf Null zurück
        /// </summary>
        /// <param name="deltaZaehler"></param>
        /// <param name="totalZaehler"></param>
        public void StatistikZuruecksetzen(bool deltaZaehler, bool totalZaehler)
        {
            // The two flags are independent here. Unlike PressungsZaehlerZureucksetzen, a total
            // reset does not also reset the delta statistic.
            if (deltaZaehler)
            {
                model.ResetStatistikZaehler(DeltaTotal.Delta);
            }
            if (totalZaehler)
            {
                model.ResetStatistikZaehler(DeltaTotal.Total);
            }
        }
        /// <summary>
        /// Setzt den Projektzähler zurück
        /// </summary>
        public void ProjektZuruecksetzen()
        {
            model.ProjektzaehlerZuruecksetzen();
        }
        /// <summary>
        /// Gibt das Model zurück
        /// </summary>
        /// <returns></returns>
        public IEKDeviceModel getModel()
        {
            return model;
        }

        public byte[] EEPromAbbildErstellen()
        {
            // Produces the current model image with unchanged dates and without pulling detail
            // view edits.
            return DatenInGeraetSchreiben(null, null, false);
        }
        /// <summary>
        /// Dient zum Loggen des des aktuellen Gerätes
        /// </summary>
        /// <returns></returns>
        public string GetLogInfo()
        {
            return "todo";
        }
        public void StoreParameter(string parameterName, ref EKParameterList list, int index)
        {

            // Detail view edits are copied into the model first, so the stored parameter set
            // includes unsaved changes from the view.
            this.DatenAktualisieren();
            model.StoreParameter(parameterName, ref list, index);

        }

        public bool RTCVerfuegbar()
        {
            // RTC availability comes only from the RTCModeEnabled flag of the loaded parameters.
            return model.RTCParameter.RTCModeEnabled;
        }
        public void RTCToolTimestampUTCNow(uint timestamp)
        {
            this.RTCTimestampUTCNow = timestamp;
            // The model timestamp is set only once. While the model holds 0, the first call with
            // RTC mode on stores the time and refreshes the views. Later calls only update the
            // field.
            if (this.RTCVerfuegbar() == true && this.model.RTCTimestamp == 0)
            {
                this.model.RTCTimestamp = timestamp;
                this.GetValues();
            }
        }
        public bool RTCBonusWorkaroundNotwendig()
        {
            bool erg = false;
            // True only for firmware major 2 with minor at most 14, RTC mode off, and a nonzero
            // day bonus. Example: 2.14 qualifies, but 2.15 and 3.0 do not.
            if (model.FW.Maj == 2 && model.FW.Min <= 14 && this.RTCVerfuegbar() == false && model.RTCParameter.BonusInDays != 0)
            {
                erg = true;
            }
            return erg;
        }
        public void SetRTCCounter(uint RTCDaycounterTotal, uint RTCDaycounterDelta, uint RTCMaxPress, byte RTCBonus)
        {
            RTCParams rtcParams = this.model.RTCParameter;

            // Day counts become seconds by multiplying by 86400 after narrowing to Int16. Example:
            // 3 days give 259200 seconds.
            int gesamtSeconds = ((Int16)RTCDaycounterTotal) * 24 * 60 * 60;
            int deltaSeconds = ((Int16)RTCDaycounterDelta) * 24 * 60 * 60;
            uint jetzt = this.model.RTCTimestamp;
            // Without a model RTC timestamp, the start timestamps and the service flag are left
            // unchanged. Only the interval and bonus below are written.
            if (jetzt != 0)
            {
                // Start timestamps are back-dated from now. Example: now 1000000 and 3 total days
                // give 1000000 - 259200 = 740800.
                rtcParams.DayCounterTotalTimestampUTC = (uint)(jetzt - gesamtSeconds);
                rtcParams.DayCounterDeltaTimestampUTC = (uint)(jetzt - deltaSeconds);

                // A nonzero delta day count switches service time on. A zero count leaves the flag
                // as it was.
                if (RTCDaycounterDelta > 0)
                {
                    rtcParams.ServiceTimeEnabled = true;
                }

            }

            // RTCMaxPress carries the service interval in days and is narrowed to UInt16.
            rtcParams.ServiceIntervalInDays = (UInt16)RTCMaxPress;
            rtcParams.BonusInDays = RTCBonus;

            this.model.RTCParameter = rtcParams;
        }
        public void SetRTCBonusCounter(byte RTCBonus)
        {
            RTCParams rtcParams = this.model.RTCParameter;
            rtcParams.BonusInDays = RTCBonus;
            this.model.RTCParameter = rtcParams;
        }
        public void RTCResetCounter(bool deltaZaehler, bool totalZaehler)
        {
            RTCParams rtcParams = this.model.RTCParameter;

            // Reset counters pass 0 days, which puts their start timestamp at the model's current
            // RTC timestamp. Counters not being reset pass their current day count, which rebuilds
            // the same span from now. Interval and bonus are passed through unchanged.
            uint gesamtDaysSetvalue = 0;
            uint deltaDaysSetvalue = 0;
            if (deltaZaehler == false)
            {
                deltaDaysSetvalue = rtcParams.DayCounterDeltaInDays;
            }
            if (totalZaehler == false)
            {
                gesamtDaysSetvalue = rtcParams.DayCounterTotalInDays;
            }
            SetRTCCounter(gesamtDaysSetvalue, deltaDaysSetvalue, rtcParams.ServiceIntervalInDays, rtcParams.BonusInDays);
        }
        public void RTCResetServiceTimeEnabled()
        {
            RTCParams rtcParams = model.RTCParameter;
            rtcParams.ServiceTimeEnabled = false;

            model.RTCParameter = rtcParams;
        }

        public bool RTCSetNewRTCValue(uint timestampUTC)
        {
            bool erg = false;
            RTCParams rtcParams = this.model.RTCParameter;
            // Each of the three start timestamps that lies after the new clock value is pulled
            // back to it. The method returns true if any timestamp moved. The parameters are
            // written back even when nothing changed.
            if (timestampUTC < rtcParams.DayCounterTotalTimestampUTC)
            {
                rtcParams.DayCounterTotalTimestampUTC = timestampUTC;
                erg = true;
            }
            if (timestampUTC < rtcParams.DayCounterDeltaTimestampUTC)
            {
                rtcParams.DayCounterDeltaTimestampUTC = timestampUTC;
                erg = true;
            }
            if (timestampUTC < rtcParams.DayCounterProjectTimestampUTC)
            {
                rtcParams.DayCounterProjectTimestampUTC = timestampUTC;
                erg = true;
            }
            this.model.RTCParameter = rtcParams;
            return erg;
        }
        public System.Collections.ArrayList GetGeaenderteBloecke()
        {
            byte[] org = this.model.RawDataOrg();
            byte[] neu = this.model.RawData();

            System.Collections.ArrayList geaenderteBloecke = new System.Collections.ArrayList();
            // Compares the original and current images byte by byte over the original's length, so
            // the current image must be at least that long. Each differing byte adds its 32-byte
            // block index once, in ascending order. Example: bytes 70 and 90 differing both give
            // block 2, which is listed once.
            for (int i = 0; i < org.Length; i++)
            {
                if (org[i] != neu[i] && !geaenderteBloecke.Contains(i / 32)) // 32 Byte Blöcke
                {
                    geaenderteBloecke.Add(i / 32);
                }
            }
            return geaenderteBloecke;
        }
    }
}
