/*
 * Connects one Mini108 device model to a base view and an optional detail view. Raw device bytes
 * enter ModelMini108 through GetValues(byte[]), and the parameterless GetValues then copies model
 * values to whichever views are set. Edits flow back through DatenInGeraetSchreiben or
 * DatenAktualisieren before the model is serialized with RawData or stored as a parameter.
 * GetGeaenderteBloecke compares the current image with the original one in 32-byte blocks. Several
 * project, RTC and statistics members of the presenter interface return fixed values or do nothing
 * for this device.
 */
using System;
using obdaVo.Presenter.EKDevices.Interfaces;
using obdaVo.Views.Interfaces;
using obdaVo.Model.EKDevices;
using EKClasses;
using obdaVo.View.Interfaces;
using obdaVo.Model.EKDevices.Interfaces;
using ZedGraph;
using System.Collections;

namespace obdaVo.Presenter.EKDevices
{
    internal class Mini108Presenter : IEKDevicePresenter
    {
        /// <summary>
        /// The single model instance created in each constructor; every read and write in this
        /// presenter goes through it.
        /// </summary>
        private ModelMini108 model;
        /// <summary>
        /// Either view may be null, and every use of a view checks for that first.
        /// </summary>
        private IEKDeviceBaseView baseView = null;
        private IEKDeviceMini108View detailView = null;

        /// <summary>
        /// Base view only; a detail view can be attached later through the DetailView setter.
        /// </summary>
        public Mini108Presenter(IEKDeviceBaseView baseview)
        {
            baseView = baseview;
            model = new ModelMini108();
        }

        public Mini108Presenter(IEKDeviceMini108View view, IEKDeviceBaseView baseview)
        {
            detailView = view;
            baseView = baseview;
            model = new ModelMini108();
        }

        #region IEKDevicePresenter Members

        public void GetValues(byte[] data_buffer)
        {
            // Parses the buffer into the model first so that the view update that follows shows
            // the new data. The interface call then runs the parameterless GetValues below.
            model.SetupModel(data_buffer);
            ((IEKDevicePresenter)this).GetValues();
        }

        public void GetValues()
        {

            if (baseView != null)
            {
                baseView.MaintanceValue = this.model.PressInfo.pressDataMaintanceValues;
                baseView.PressDataDelta = model.PressInfo.pressDataDelta;
                baseView.PressDataTotal = model.PressInfo.pressDataTotal;
                baseView.DeviceID = model.GeraeteInfo.Seriennummer;
                baseView.InfoString = model.InfoString;
                // The base view receives project data only when the model reports the project
                // option, while the detail view always receives it.
                if (model.ProjektDaten.ProjektOptionVerfuegbar)
                {
                    baseView.ProjektDaten = ((IModelProjekt)model).ProjektDaten;
                }
            }

            if (detailView != null)
            {
                detailView.MaintanceValue = this.model.PressInfo.pressDataMaintanceValues;
                detailView.PressDataDelta = model.PressInfo.pressDataDelta;
                detailView.PressDataTotal = model.PressInfo.pressDataTotal;
                detailView.GeraeteEigenschaften = this.model.GeraeteEigenschaften;
                detailView.Mini108Parameter = this.model.Mini108Parameter;
                detailView.TemperatureValuePCB = this.model.TemperaturWertePCB;
                detailView.TemperatureValueAkku = this.model.TemperaturWerteAkku;
                detailView.Mini108Status = this.model.Mini108Status;
                detailView.HerstellWartungsZeiten = model.HerstellWartungsZeit;
                detailView.ProjektDaten = ((IModelProjekt)model).ProjektDaten;
                detailView.FirmwareMaj = this.model.FW.Maj;
                detailView.FirmwareMin = this.model.FW.Min;
                detailView.FirmwareBuild = this.model.FW.Build;
                detailView.Mini108Statistic = this.model.Mini108Statistic;
            }
        }

        public GeraeteKlassen GerateTyp()
        {
            return GeraeteKlassen.Mini108;
        }
        #endregion

        public IEKDeviceDetailView DetailView
        {
            set
            {
                // The cast throws InvalidCastException for a view that is not an
                // IEKDeviceMini108View; assigning null clears the detail view.
                detailView = (IEKDeviceMini108View)value;
            }
        }

        public MaschinenDaten MaschinenInformationen
        {
            get
            {
                // Builds a new MaschinenDaten on each read from the model's serial number, total
                // press count, maintenance limit and dates. Firmware is joined as Maj.Min.Build,
                // for example 1.4.12.
                MaschinenDaten Daten = new MaschinenDaten();

                Daten.Seriennummer = model.GeraeteInfo.Seriennummer;
                Daten.AnzahlPressungenTotal = model.PressInfo.pressDataTotal.Press;
                Daten.MindestDruckInBar = 99999f;
                Daten.ServiceIntervall = model.PressInfo.pressDataMaintanceValues.MaxPress;
                Daten.WartungsDatum = model.HerstellWartungsZeit.MaintDate;
                Daten.HerstellDatum = model.HerstellWartungsZeit.ProdDate;
                Daten.Firmware = model.FW.Maj.ToString() + "." + model.FW.Min.ToString() + "." + model.FW.Build.ToString();

                return Daten;
            }
        }

        public Projekt? ProjektDaten
        {
            get
            {
                return ((IModelProjekt)model).ProjektDaten;
            }
        }

        public EKStatistikDaten StatistikDatenDelta
        {
            get
            {
                // Pairs the delta press data with the delta current statistics from
                // Mini108Statistic, which are copied into the pressure statistic slots.
                EKStatistikDaten Statistik = new EKStatistikDaten();
                Statistik.PressungDaten = this.model.PressInfo.pressDataDelta;
                Statistik.PressureValuesStatisticDelta.MinInBar = this.model.Mini108Statistic.StatisticDelta.MinCurrentInAmpere;
                Statistik.PressureValuesStatisticDelta.MeanInBar = this.model.Mini108Statistic.StatisticDelta.MeanCurrentInAmpere;
                Statistik.PressureValuesStatisticDelta.MaxInBar = this.model.Mini108Statistic.StatisticDelta.MaxCurrentInAmpere;
                Statistik.PressureValuesStatisticDelta.StdDeviationInBar = this.model.Mini108Statistic.StatisticDelta.StdDevInAmpere;

                return Statistik;
            }
        }

        public EKStatistikDaten StatistikDatenTotal
        {
            get
            {
                // Same steps as StatistikDatenDelta, using the total press data and the total
                // current statistics.
                EKStatistikDaten Statistik = new EKStatistikDaten();
                Statistik.PressungDaten = this.model.PressInfo.pressDataTotal;
                Statistik.PressureValuesStatisticDelta.MinInBar = this.model.Mini108Statistic.StatisticTotal.MinCurrentInAmpere;
                Statistik.PressureValuesStatisticDelta.MeanInBar = this.model.Mini108Statistic.StatisticTotal.MeanCurrentInAmpere;
                Statistik.PressureValuesStatisticDelta.MaxInBar = this.model.Mini108Statistic.StatisticTotal.MaxCurrentInAmpere;
                Statistik.PressureValuesStatisticDelta.StdDeviationInBar = this.model.Mini108Statistic.StatisticTotal.StdDevInAmpere;

                return Statistik;
            }
        }

        public FailPressData FehlpressungenStehenderMotor
        {
            get
            {
                // Returns a new FailPressData constructed with 5 on every read; nothing comes from
                // the model.
                return new FailPressData(5);
            }
        }

        public FailPressData FehlpressungenLaufenderMotor
        {
            get
            {
                return new FailPressData(5);
            }
        }

        public bool RTCBonusWorkaroundNotwendig()
        {
            return false;
        }

        public void PressungsZaehlerZuruecksetzen(DeltaTotal delto)
        {
            // Total clears both counters, delta first; any other value clears only the delta
            // counter.
            if (delto == DeltaTotal.Total)
            {
                model.ResetPressungsZaehler(DeltaTotal.Delta);
                model.ResetPressungsZaehler(DeltaTotal.Total);
            }
            else
            {
                model.ResetPressungsZaehler(DeltaTotal.Delta);
            }
        }

        public byte[] DatenInGeraetSchreiben(DateTime? HerstellDatum, DateTime? WartungsDatum, bool detailViewData)
        {
            ProdMaintDate PressungsdatenUpdaten;

            // View edits are copied into the model only when a detail view is set and
            // detailViewData is true. The whole maintenance value block is then replaced.
            if (detailView != null & detailViewData)
            {
                this.model.GeraeteEigenschaften = this.detailView.GeraeteEigenschaften;
                this.model.TemperaturWertePCB = this.detailView.TemperatureValuePCB;
                this.model.TemperaturWerteAkku = this.detailView.TemperatureValueAkku;
                this.model.Mini108Parameter = this.detailView.Mini108Parameter;

                // Read-modify-write through PressInfo: the edited copy is assigned back so the
                // model setter receives the new maintenance values.
                PressInfoStruct Datum = this.model.PressInfo;
                Datum.pressDataMaintanceValues = this.detailView.MaintanceValue;
                this.model.PressInfo = Datum;
            }

            PressungsdatenUpdaten = this.model.HerstellWartungsZeit;

            // A null date keeps the value already held by the model.
            if (HerstellDatum != null)
            {
                PressungsdatenUpdaten.ProdDate = (DateTime)HerstellDatum;
            }

            if (WartungsDatum != null)
            {
                PressungsdatenUpdaten.MaintDate = (DateTime)WartungsDatum;
            }

            model.HerstellWartungsZeit = PressungsdatenUpdaten;

            // Returns the model's raw byte image, which includes every change made above.
            return this.model.RawData();
        }

        public byte[] EEPromAbbildErstellen()
        {
            // Builds the byte image from the model as it is, with no view edits and no date
            // changes.
            return DatenInGeraetSchreiben(null, null, false);
        }

        public bool PressungsZaehlerZureucksetzen(bool deltaZaehler, bool totalZaehler)
        {
            // Total takes precedence and clears both counters, delta alone clears only delta, and
            // both false changes nothing; the result is true in every case.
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

        public void SetWartungsIntervallUndBonus(uint intervall, byte bonus)
        {
            PressInfoStruct PressDaten;

            // Same read-modify-write pattern; only MaxPress and Bonus change, and the other
            // maintenance fields keep their model values.
            PressDaten = model.PressInfo;
            PressDaten.pressDataMaintanceValues.MaxPress = intervall;
            PressDaten.pressDataMaintanceValues.Bonus = bonus;
            model.PressInfo = PressDaten;
        }

        public void SetSeriennummer(string seriennummer)
        {
            Info Geraete;

            Geraete = model.GeraeteInfo;
            Geraete.Seriennummer = seriennummer;
            model.GeraeteInfo = Geraete;
        }

        public void SetPressungsZaehler(UInt32 total, UInt32 delta)
        {
            PressInfoStruct PressDaten;
            PressDaten = model.PressInfo;
            // Overwrites both counters in one write-back through the PressInfo setter.
            PressDaten.pressDataDelta.Press = delta;
            PressDaten.pressDataTotal.Press = total;
            model.PressInfo = PressDaten;
        }

        public void LoadParameter(EKClasses.EK ap)
        {
            // The cast throws InvalidCastException when ap is not a Mini108. After loading, the
            // views are refreshed from the model.
            this.model.LoadParameter((Mini108)ap);
            ((IEKDevicePresenter)this).GetValues();
        }

        public string GetInfoString()
        {
            return model.InfoString;
        }

        public void SetInfoString(string id, string paramName)
        {
            model.SetInfoString(id, paramName);
        }

        #region Projekt   ************************************************************************

        public bool ProjektAktiv()
        {
            // Requires both the model's active flag and its project option.
            if ((model.ProjektDaten.aktiv) && (model.ProjektDaten.ProjektOptionVerfuegbar))
            {
                return true;
            }

            return false;
        }

        public bool ProjektProtokoll()
        {
            bool info = false;

            // ProjektOptionVerfuegbar of this presenter returns false, so this condition never
            // holds and ProjektProtokoll always returns false.
            if (!ProjektAktiv() && this.ProjektOptionVerfuegbar())
            {
                if (model.ProjektDaten.PressDaten.Samples > 0)
                {
                    info = true;
                }
            }

            return info;
        }

        public bool ProjektOptionVerfuegbar()
        {
            return false;
        }


        public bool RTCVerfuegbar()
        {
            return false;

        }

        public void RTCToolTimestampUTCNow(uint timestamp)
        {
            throw new NotImplementedException();
        }

        public bool StarteNeuesProjekt(ProjektParameter Projektdaten)
        {
            // Returns true whatever the model does with the parameters.
            model.BeginneNeuesProjekt(Projektdaten);
            return true;
        }

        public bool StoppeAktuellesProjekt(ProjektParameter Projektdaten)
        {
            model.StoppAktuellesProjekt(Projektdaten);
            return true;
        }

        #endregion

        public void AenderungenVerwerfen()
        {
            // Views are not refreshed here; GetValues must run afterwards to show the restored
            // values.
            model.RestoreRawData();
        }

        public void StatistikZuruecksetzen(bool deltaZaehler, bool totalZaehler)
        {
        }

        public void ProjektZuruecksetzen()
        {
            model.ProjektzaehlerZuruecksetzen();
        }

        public ArrayList GetGeaenderteBloecke()
        {
            byte[] rawDataOrg,
                rawDataLocal;
            ArrayList aenderungen;

            // Compares the original image with the current one byte by byte. Each differing index
            // i marks block i / 32, which is added once and in ascending order: if bytes 5 and 40
            // differ, the result is blocks 0 and 1. rawDataLocal must be at least as long as
            // rawDataOrg, or the indexing throws.
            rawDataOrg = model.RawDataOrg();
            rawDataLocal = model.RawData();

            aenderungen = new ArrayList();

            for (int i = 0; i < rawDataOrg.Length; i++)
            {
                if ((rawDataOrg[i] != rawDataLocal[i]) && (!aenderungen.Contains(i / 32)))
                {
                    aenderungen.Add(i / 32);
                }
            }

            return aenderungen;
        }

   

        public IEKDeviceModel getModel()
        {
            return model;
        }

        public string GetLogInfo()
        {
            throw new NotImplementedException();
        }

        public void SetRTCCounter(uint RTCDaycounterTotal, uint RTCDaycounterDelta, uint RTCMaxPress, byte RTCBonus)
        {
            throw new NotImplementedException();
        }

        public void SetRTCBonusCounter(byte RTCBonus)
        {
            //nicht vorhanden
        }

        public void RTCResetCounter(bool deltaZaehler, bool totalZaehler)
        {
            //nicht vorhanden
        }

        public void RTCResetServiceTimeEnabled()
        {
            //nicht vorhanden
        }

        public bool RTCSetNewRTCValue(uint timestampUTC)
        {
            //nicht vorhanden
            return true;
        }

        public void StoreParameter(string parameterName, ref EKClasses.EKParameterList list, int index)
        {
            // Copies pending detail-view edits into the model first, so the stored parameter
            // matches what the view shows.
            DatenAktualisieren();
            model.StoreParameter(parameterName, ref list, index);
        }

        private void DatenAktualisieren()
        {

            // Unlike DatenInGeraetSchreiben, this takes only MaxPress and Bonus of the maintenance
            // values from the view, through SetWartungsIntervallUndBonus.
            if (detailView != null)
            {
                this.model.GeraeteEigenschaften = this.detailView.GeraeteEigenschaften;
                this.model.TemperaturWertePCB = this.detailView.TemperatureValuePCB;
                this.model.TemperaturWerteAkku = this.detailView.TemperatureValueAkku;
                this.model.Mini108Parameter = this.detailView.Mini108Parameter;
                
                SetWartungsIntervallUndBonus(this.detailView.MaintanceValue.MaxPress,this.detailView.MaintanceValue.Bonus);
            }
        }
    }
}
