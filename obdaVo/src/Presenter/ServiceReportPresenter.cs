/*
 * Builds a service report for the connected device and opens it as a PDF. The constructor proposes
 * a file name from the device serial number and the current time and stores it in the view's
 * project data. The click handler then collects the project fields, the delta and total statistics
 * and the machine information from the device presenter into a ReportServiceModel. It hands the
 * model to the view as its data source, renders the view's local report to a PDF in the temp
 * folder and starts a process on that file. The device class chooses the date captions, the report
 * template and, for two classes, the error class counters; any exception ends in a message box.
 */
using obdaVo.Model;
using obdaVo.Presenter.EKDevices;
using obdaVo.Presenter.EKDevices.Interfaces;
using obdaVo.View.Interfaces;
using Microsoft.Reporting.WinForms;
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace obdaVo.Presenter
{
    /// <summary>
    /// Keeps the view and the device presenter from construction for the lifetime of the object;
    /// only the report model is rebuilt per report.
    /// </summary>
    class ServiceReportPresenter
    {
        /// <summary>
        /// Replaced by a fresh model on every ReportErstellen call, so it holds the model of the
        /// last report built.
        /// </summary>
        private ReportServiceModel Reportmodel;
        private IEKDevicePresenter devicePresenter;
        private IServiceReportParameter view;

        public ServiceReportPresenter(IServiceReportParameter view, IEKDevicePresenter devicePresenter)
        {
            this.devicePresenter = devicePresenter;
            this.view = view;

            var parm = view.ProjektAngaben;
            // NUL characters in the serial number become spaces and Trim then drops those at the
            // ends; "AB12\0\0" gives "AB12", and the suffix adds "_" plus eight date digits, "_"
            // and six time digits.
            parm.Dateiname = devicePresenter.MaschinenInformationen.Seriennummer.Replace('\0', ' ').Trim() + DateTime.Now.ToString("_ddMMyyyy_HHmmss");

            // Writes the changed value back through the setter, so the view receives the name even
            // if the getter hands out a copy.
            view.ProjektAngaben = parm;
        }

        public void ReportErstellen_Click(object sender, EventArgs e)
        {
            // A report is built only when the view returns project data.
            if ((object)view.ProjektAngaben != null)
            {
                ReportErstellen();
            }
        }

        /// <summary>
        /// Swaps every character that Path.GetInvalidFileNameChars reports for '_'; on Windows
        /// "A/B:C" becomes "A_B_C". Because separators are removed, the result stays a single name
        /// inside the folder it is later combined with.
        /// </summary>
        private string ReplaceIllegalCharacters(string filename)
        {
            foreach (char invalidchar in Path.GetInvalidFileNameChars())
            {
                filename = filename.Replace(invalidchar, '_');
            }
            return filename;
        }

        /// <summary>
        /// Fills the model step by step, then renders and opens it. Template selection, data source
        /// and file name must all be set before Render, because Render uses whatever the
        /// LocalReport holds at that moment.
        /// </summary>
        private void ReportErstellen()
        {
            try
            {
                Reportmodel = new ReportServiceModel(Properties.Settings.Default.DruckPSI, Properties.Settings.Default.Hersteller);

                // The customer and remark fields stay empty, and the view's remark goes into
                // Kommentar. Date and time are formatted with the current culture, so month names
                // follow the UI language.
                Reportmodel.AllgemeineAngaben     =  new ReportServiceModel.ProjektDaten
                {
                    Bediener        = view.ProjektAngaben.Bearbeiter,
                    Firma           = view.ProjektAngaben.Firma,
                    Kunde           = string.Empty,
                    Projekt         = view.ProjektAngaben.Projekt,
                    ReportDatum     = DateTime.Now.ToString("dd. MMMM yyyy"),
                    ReportUhrzeit   = DateTime.Now.ToString("HH:mm:ss"),
                    Kommentar       = view.ProjektAngaben.Bemerkung,
                    Bemerkung       = string.Empty,
                };

                // Auswertung receives the delta values from StatistikDatenDelta and Gesamt the
                // totals from StatistikDatenTotal. Their DatumUhrzeit captions are filled in by
                // the switch below.
                ReportServiceModel.StatistikDaten Auswertung = new ReportServiceModel.StatistikDaten();
                ReportServiceModel.StatistikDaten Gesamt = new ReportServiceModel.StatistikDaten();

                Auswertung.AnzahlPressungen = devicePresenter.StatistikDatenDelta.PressungDaten.Press;
                Auswertung.Betriebsstunden = devicePresenter.StatistikDatenDelta.PressungDaten.WorkingHours;
                Auswertung.DatumUhrzeit = string.Empty;
                Auswertung.FehlpressungenLaufenderMotor = devicePresenter.StatistikDatenDelta.AnzahlFehlpressungenLaufenderMotor;
                Auswertung.FehlpressungenStehenderMotor = devicePresenter.StatistikDatenDelta.AnzahlFehlpressungenStehenderMotor;
                Auswertung.StatistikMax = devicePresenter.StatistikDatenDelta.PressureValuesStatisticDelta.MaxInBar;
                Auswertung.StatistikMin = devicePresenter.StatistikDatenDelta.PressureValuesStatisticDelta.MinInBar;
                Auswertung.StatistikMittel = devicePresenter.StatistikDatenDelta.PressureValuesStatisticDelta.MeanInBar;
                Auswertung.StatistikStandardAbweichung = devicePresenter.StatistikDatenDelta.PressureValuesStatisticDelta.StdDeviationInBar;
                Auswertung.StromaufnahmeInAh = devicePresenter.StatistikDatenDelta.PressungDaten.Energy;

                Gesamt.AnzahlPressungen = devicePresenter.StatistikDatenTotal.PressungDaten.Press;
                Gesamt.Betriebsstunden = devicePresenter.StatistikDatenTotal.PressungDaten.WorkingHours;
                Gesamt.DatumUhrzeit = string.Empty;
                Gesamt.FehlpressungenLaufenderMotor = devicePresenter.StatistikDatenTotal.AnzahlFehlpressungenLaufenderMotor;
                Gesamt.FehlpressungenStehenderMotor = devicePresenter.StatistikDatenTotal.AnzahlFehlpressungenStehenderMotor;
                Gesamt.StatistikMax = devicePresenter.StatistikDatenTotal.PressureValuesStatisticDelta.MaxInBar;
                Gesamt.StatistikMin = devicePresenter.StatistikDatenTotal.PressureValuesStatisticDelta.MinInBar;
                Gesamt.StatistikMittel = devicePresenter.StatistikDatenTotal.PressureValuesStatisticDelta.MeanInBar;
                Gesamt.StatistikStandardAbweichung = devicePresenter.StatistikDatenTotal.PressureValuesStatisticDelta.StdDeviationInBar;
                Gesamt.StromaufnahmeInAh = devicePresenter.StatistikDatenTotal.PressungDaten.Energy;

                ReportViewer reportViewer = view.ReportViewer;

                // Default template; the Micro and Mini108 branches replace it with the Micro
                // template.
                reportViewer.LocalReport.ReportPath = Path.Combine(System.Windows.Forms.Application.StartupPath, "view\\Reports\\ReportService.rdlc");

                // Akkupumpe, AkkupumpeV2, EK22Smart and Micro append both the maintenance date and
                // the manufacturing date to the captions. EK15 shows only the plain total caption,
                // with no manufacturing date. Micro and Mini108 also set the error class counters
                // and switch the template. Any other class gets the plain captions only.
                switch (devicePresenter.GerateTyp())
                {
                    case GeraeteKlassen.Akkupumpe:
                        Auswertung.DatumUhrzeit = ResourceReportProjekt.WerteSeitLetzterWartung + " (" + ResourceReportProjekt.GewartetAm + ' ' + devicePresenter.MaschinenInformationen.WartungsDatum.ToString("dd. MMMM yyyy") + ")";
                        Gesamt.DatumUhrzeit = ResourceReportProjekt.GesamtwerteSeitHerstellung + " (" + ResourceReportProjekt.HergestelltAm +' '+ devicePresenter.MaschinenInformationen.HerstellDatum.ToString("dd. MMMM yyyy") + ")";; 
                        break;
                    case GeraeteKlassen.AkkupumpeV2:
                        Auswertung.DatumUhrzeit = ResourceReportProjekt.WerteSeitLetzterWartung + " (" + ResourceReportProjekt.GewartetAm + ' ' + devicePresenter.MaschinenInformationen.WartungsDatum.ToString("dd. MMMM yyyy") + ")";
                        Gesamt.DatumUhrzeit = ResourceReportProjekt.GesamtwerteSeitHerstellung + " (" + ResourceReportProjekt.HergestelltAm + ' ' + devicePresenter.MaschinenInformationen.HerstellDatum.ToString("dd. MMMM yyyy") + ")"; ;
                        break;
                    case GeraeteKlassen.EK22Smart:
                        Auswertung.DatumUhrzeit = ResourceReportProjekt.WerteSeitLetzterWartung + " (" + ResourceReportProjekt.GewartetAm + ' ' + devicePresenter.MaschinenInformationen.WartungsDatum.ToString("dd. MMMM yyyy") + ")";
                        Gesamt.DatumUhrzeit = ResourceReportProjekt.GesamtwerteSeitHerstellung + " (" + ResourceReportProjekt.HergestelltAm + ' ' + devicePresenter.MaschinenInformationen.HerstellDatum.ToString("dd. MMMM yyyy") + ")"; ;
                        break;
                    case GeraeteKlassen.EK15:
                        Auswertung.DatumUhrzeit = ResourceReportProjekt.WerteSeitLetzterWartung + " (" + ResourceReportProjekt.GewartetAm + ' ' + devicePresenter.MaschinenInformationen.WartungsDatum.ToString("dd. MMMM yyyy") + ")";
                        Gesamt.DatumUhrzeit = ResourceReportProjekt.GesamtwerteSeitHerstellung;
                        break;
                    case GeraeteKlassen.Micro:
                        Auswertung.DatumUhrzeit = ResourceReportProjekt.WerteSeitLetzterWartung + " (" + ResourceReportProjekt.GewartetAm + ' ' + devicePresenter.MaschinenInformationen.WartungsDatum.ToString("dd. MMMM yyyy") + ")";
                        Gesamt.DatumUhrzeit = ResourceReportProjekt.GesamtwerteSeitHerstellung + " (" + ResourceReportProjekt.HergestelltAm + ' ' + devicePresenter.MaschinenInformationen.HerstellDatum.ToString("dd. MMMM yyyy") + ")";

                        ReportServiceModel.FehlerKlassenZaehlerStruct fehlerKlassenZaehlerStructDelta;
                        // The cast assumes a presenter that reports Micro is a MicroPresenter; if
                        // it is not, the InvalidCastException lands in the catch below.
                        // EK50MLFehler() is called once per field.
                        fehlerKlassenZaehlerStructDelta.Typ1 = ((MicroPresenter)devicePresenter).EK50MLFehler().FailureEK108Delta.FailureType1;
                        fehlerKlassenZaehlerStructDelta.Typ2 = ((MicroPresenter)devicePresenter).EK50MLFehler().FailureEK108Delta.FailureType2;
                        fehlerKlassenZaehlerStructDelta.Typ3 = ((MicroPresenter)devicePresenter).EK50MLFehler().FailureEK108Delta.FailureType3;

                        ReportServiceModel.FehlerKlassenZaehlerStruct fehlerKlassenZaehlerStructTotal;
                        fehlerKlassenZaehlerStructTotal.Typ1 = ((MicroPresenter)devicePresenter).EK50MLFehler().FailureEK108Total.FailureType1;
                        fehlerKlassenZaehlerStructTotal.Typ2 = ((MicroPresenter)devicePresenter).EK50MLFehler().FailureEK108Total.FailureType2;
                        fehlerKlassenZaehlerStructTotal.Typ3 = ((MicroPresenter)devicePresenter).EK50MLFehler().FailureEK108Total.FailureType3;

                        Reportmodel.FehlerKlassenZaehlerDelta = fehlerKlassenZaehlerStructDelta;
                        Reportmodel.FehlerKlassenZaehlerTotal = fehlerKlassenZaehlerStructTotal;

                        // The Micro template is used only in the branches that also fill the error
                        // class counters.
                        reportViewer.LocalReport.ReportPath = Path.Combine(System.Windows.Forms.Application.StartupPath, "view\\Reports\\ReportServiceMicro.rdlc");
                        break;
                    case GeraeteKlassen.Mini108:
                        Auswertung.DatumUhrzeit = ResourceReportProjekt.WerteSeitLetzterWartung + " (" + ResourceReportProjekt.GewartetAm + ' ' + devicePresenter.MaschinenInformationen.WartungsDatum.ToString("dd. MMMM yyyy") + ")";
                        Gesamt.DatumUhrzeit = ResourceReportProjekt.GesamtwerteSeitHerstellung + " (" + ResourceReportProjekt.HergestelltAm + ' ' + devicePresenter.MaschinenInformationen.HerstellDatum.ToString("dd. MMMM yyyy") + ")";

                        ReportServiceModel.FehlerKlassenZaehlerStruct Mini108fehlerKlassenZaehlerStructDelta;
                        // Mini108 uses the same Micro template, so its counter fields are
                        // explicitly set to zero.
                        Mini108fehlerKlassenZaehlerStructDelta.Typ1 = 0;
                        Mini108fehlerKlassenZaehlerStructDelta.Typ2 = 0;
                        Mini108fehlerKlassenZaehlerStructDelta.Typ3 = 0;

                        ReportServiceModel.FehlerKlassenZaehlerStruct Mini108fehlerKlassenZaehlerStructTotal;
                        Mini108fehlerKlassenZaehlerStructTotal.Typ1 = 0;
                        Mini108fehlerKlassenZaehlerStructTotal.Typ2 = 0;
                        Mini108fehlerKlassenZaehlerStructTotal.Typ3 = 0;

                        Reportmodel.FehlerKlassenZaehlerDelta = Mini108fehlerKlassenZaehlerStructDelta;
                        Reportmodel.FehlerKlassenZaehlerTotal = Mini108fehlerKlassenZaehlerStructTotal;

                        reportViewer.LocalReport.ReportPath = Path.Combine(System.Windows.Forms.Application.StartupPath, "view\\Reports\\ReportServiceMicro.rdlc");
                        break;
                    default:
                        Auswertung.DatumUhrzeit         = ResourceReportProjekt.WerteSeitLetzterWartung;
                        Gesamt.DatumUhrzeit             = ResourceReportProjekt.GesamtwerteSeitHerstellung;
                        break;
                }

                Reportmodel.AuswertungDelta = Auswertung;
                Reportmodel.AuswertungTotal = Gesamt;

                // Reads the machine data, updates it and assigns it back in the same way as the
                // project data, so the changes reach the model even if the property returns a
                // copy.
                ReportServiceModel.MaschinenDaten maschineninformationen = Reportmodel.MaschinenInformationen;
                maschineninformationen.AnzahlPressungen = devicePresenter.MaschinenInformationen.AnzahlPressungenTotal;
                maschineninformationen.MindestSollwertDruck = devicePresenter.MaschinenInformationen.MindestDruckInBar;
                maschineninformationen.Seriennummer = devicePresenter.MaschinenInformationen.Seriennummer;
                maschineninformationen.ServiceIntervall = devicePresenter.MaschinenInformationen.ServiceIntervall;
                Reportmodel.MaschinenInformationen = maschineninformationen;
                // FehlerManuell takes the fail press values recorded with the motor stopped, and
                // FehlerMotor those recorded with it running.
                Reportmodel.FehlerManuell = devicePresenter.FehlpressungenStehenderMotor.failPressValues;
                Reportmodel.FehlerMotor = devicePresenter.FehlpressungenLaufenderMotor.failPressValues;

                // The view must have the filled model as its data source before the refresh and
                // render below.
                view.DataSource = Reportmodel;

                // Page size 21 cm × 29.7 cm (A4 portrait), with 0.25 in margins except a 0.05 in
                // right margin.
                string deviceInfo = "<DeviceInfo>" +
                    "  <OutputFormat>PDF</OutputFormat>" +
                    "  <PageWidth>21cm</PageWidth>" +
                    "  <PageHeight>29.7cm</PageHeight>" +
                    "  <MarginTop>0.25in</MarginTop>" +
                    "  <MarginLeft>0.25in</MarginLeft>" +
                    "  <MarginRight>0.05in</MarginRight>" +
                    "  <MarginBottom>0.25in</MarginBottom>" +
                    "</DeviceInfo>";

                string filename = view.ProjektAngaben.Dateiname;
                filename = ReplaceIllegalCharacters(filename);
                // Always writes to the user's temp folder; if that name already exists,
                // File.Create below overwrites it.
                filename = Path.Combine(Path.GetTempPath(), filename + ".pdf");

                // Refreshes both the viewer display and the local report before rendering.
                reportViewer.RefreshReport();
                reportViewer.LocalReport.Refresh();

                Warning[] warnings;
                string[] streamIds;
                string mimeType;
                string encoding;
                string extension;
                byte[] bytes;

                // Only the returned bytes are used; the MIME type, encoding, extension, stream ids
                // and warnings are discarded.
                bytes = reportViewer.LocalReport.Render("PDF", deviceInfo, out mimeType, out encoding, out extension, out streamIds, out warnings);

                // Creates the file, or truncates an existing one, and keeps it open until
                // fs.Close.
                FileStream fs = File.Create(filename);

                BinaryWriter w = new BinaryWriter(fs);

                w.Write(bytes, 0, bytes.Length);
                // Closing the writer flushes the bytes to disk before the file is opened by
                // another process.
                w.Close();

                fs.Close();

                Process process = new Process
                {
                    StartInfo =
                {
                    FileName = filename,
                }
                };
                // Starts a process with the PDF path as its file name. Dispose only frees this
                // Process object and leaves any started application running.
                process.Start();
                process.Dispose();
            }
            catch (Exception e)
            {
                // Shows the full exception text, including the stack trace, for any failure from
                // model building to file launch; no report is opened in that case.
                MessageBox.Show(e.ToString());
            }
        }
    }
}
