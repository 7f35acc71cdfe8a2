/*
 * Builds and exports a PDF project report for a connected device and saves or reloads the project
 * form's entries as XML. The constructor fills the view's ProjektParameter with an automatic file
 * name and a remark text built from failed-press counts. The dialog's buttons end in either
 * ProjektAktivieren, which saves the form to a per-serial XML file, or ReportErstellen_Click,
 * which stops a running project and then builds the report. ReportErstellen copies form, project
 * and machine data into a fresh ReportProjektModel, chooses one of two RDLC layouts by device
 * class, renders to a temp PDF and opens it.
 */
#region

using System;
using System.Diagnostics;
using System.IO;
using obdaVo.Model;
using obdaVo.Model.EKDevices.Interfaces;
using obdaVo.Presenter.EKDevices.Interfaces;
using obdaVo.Properties;
using obdaVo.View.Interfaces;
using System.Xml.Serialization;
using System.Windows.Forms;

#endregion

namespace obdaVo.Presenter
{
  internal class ProjektPresenter : IProjektReportView
  {
    /// <summary>
    /// The click handlers cast this to Form to set DialogResult, so the object passed in must also
    /// be a Form or those casts throw InvalidCastException.
    /// </summary>
    private readonly IProjektParameter    view;
    private readonly IEKDevicePresenter   devicePresenter;

    /// <summary>
    /// Replaced by a new model on every ReportErstellen call and null before the first one; the
    /// MaschinenDaten setter depends on that.
    /// </summary>
    private ReportProjektModel Reportmodel;

    /// <summary>
    /// ProjektStart false means a project is already running on the device, so the form is first
    /// refilled from the device's stored project parameters; in both cases the file name and fixed
    /// remark are then recomputed.
    /// </summary>
    public ProjektPresenter(IProjektParameter view, IEKDevicePresenter devicePresenter, bool ProjektStart)
    {
      this.view = view;
      this.devicePresenter = devicePresenter;
      //Check if Projekt is already started
      if (!ProjektStart)
      {
        view.ProjektAngaben = devicePresenter.ProjektDaten.Value.ProjektDaten;
      }
      var ProjektAngaben = view.ProjektAngaben;
      // Serial number with trailing NULs and spaces removed, then date and time, giving a pattern
      // like SN_ddMMyy_HHmmss; this name is reused later for the PDF file.
      ProjektAngaben.Dateiname = devicePresenter.MaschinenInformationen.Seriennummer.TrimEnd('\0', ' ') + "_" + DateTime.Now.ToString("ddMMyy") + "_" + DateTime.Now.ToString("HHmmss");
      // Setzen des Bemerkung Fix Textes:
      string Tmp = Properties.Resources.BemerkungProjektFixKeine;
      // Without project data the remark keeps the "none" resource text; with data it becomes the
      // summed failure count, but only when that sum is above zero.
      if (devicePresenter.ProjektDaten != null)
      {
        // Motor and manual failure deltas are summed; on Micro devices type 3 failures are added
        // too, e.g. 2 + 1 + 1 = 4.
        uint tmpFehlpressungen = devicePresenter.ProjektDaten.Value.FehlpressungenMotor.CountDelta + devicePresenter.ProjektDaten.Value.FehlpressungenManuell.CountDelta;
        if (devicePresenter.GerateTyp() == EKDevices.Interfaces.GeraeteKlassen.Micro)
        {
          tmpFehlpressungen += devicePresenter.ProjektDaten.Value.FehlerTyp3.CountDelta;
        }
        if (tmpFehlpressungen > 0)
        {
          Tmp = $"{tmpFehlpressungen}";
        }
      }
      // The fixed-remark template is reloaded from resources each time and its [[ANZAHL]]
      // placeholder replaced, so earlier replacements never stack.
      ProjektAngaben.BemerkungFix = Properties.Resources.BemerkungProjektFix;
      ProjektAngaben.BemerkungFix = ProjektAngaben.BemerkungFix.Replace("[[ANZAHL]]",Tmp);
      // The edited parameters are written back so the view gets the new file name and remark.
      view.ProjektAngaben = ProjektAngaben;
    }

    /// <summary>
    /// Stopping the active project runs before ReportErstellen, which then reads
    /// devicePresenter.ProjektDaten for the report; the current form values are handed to the stop
    /// call.
    /// </summary>
    public void ReportErstellen_Click(object sender, EventArgs e)
    {
      ProjektParameter tempProjektParameters = view.ProjektAngaben;
      if (devicePresenter.ProjektAktiv())
      {
        devicePresenter.StoppeAktuellesProjekt(tempProjektParameters);
      }
      ReportErstellen();
      ((Form)this.view).DialogResult = DialogResult.OK;
    }
    public void ProjektAktivieren(object sender, EventArgs e)
    {
      // A blank or whitespace-only project name shows an error and leaves the dialog open, since
      // DialogResult is not set.
      if (view.ProjektAngaben.Projekt.Trim().Length <= 0)
      {
        MessageBox.Show(Properties.Resources.NoProjektEntered, Properties.Resources.Error);
        return;
      }
      // DialogResult.Yes, unlike the OK set after a report, tells the caller a project was
      // activated.
      SaveParameterToXml();
      ((Form)this.view).DialogResult = DialogResult.Yes;
    }
    /// <summary>
    /// Writes to Documents\obdaVoProjects\&lt;serial&gt;.xml, creating the folder on first use.
    /// There is one file per device, and each save overwrites the previous one.
    /// </summary>
    private void SaveParameterToXml()
    {
      // The serializer is built for the runtime type of the parameters, and LoadParameterFromXML
      // uses the same type, so files written here can be read back there.
      XmlSerializer writer = new XmlSerializer(view.ProjektAngaben.GetType());
      string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "obdaVoProjects");
      if (!Directory.Exists(path))
      {
        Directory.CreateDirectory(path);
      }
      // The serial is trimmed of NULs and spaces so padded device strings yield the same file name
      // every time.
      path = Path.Combine(path, GetCleanSeriennummer(devicePresenter.MaschinenInformationen.Seriennummer) + ".xml");
      // StreamWriter without an append flag truncates an existing file.
      StreamWriter file = new StreamWriter(path);
      writer.Serialize(file, view.ProjektAngaben);
      file.Close();
    }
    private string GetCleanSeriennummer(string sn)
    {
      sn = sn.Trim('\0', ' ');
      return sn;
    }
    /// <summary>
    /// Uses the same folder and file name as SaveParameterToXml; if the file does not exist the
    /// view's parameters stay unchanged.
    /// </summary>
    private void LoadParameterFromXML()
    {
      string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "obdaVoProjects");
      path = Path.Combine(path, GetCleanSeriennummer(devicePresenter.MaschinenInformationen.Seriennummer) + ".xml");
      if (File.Exists(path))
      {
        XmlSerializer reader = new XmlSerializer(view.ProjektAngaben.GetType());
        StreamReader file = new StreamReader(path);
        view.ProjektAngaben = (ProjektParameter)reader.Deserialize(file);
        file.Close();
      }
    }
    /// <summary>
    /// Each character the platform forbids in file names becomes '_', e.g. "A/B:1" turns into
    /// "A_B_1" on Windows.
    /// </summary>
    private string ReplaceIllegalCharacters(string filename)
    {
      foreach (var invalid in Path.GetInvalidFileNameChars())
      {
        filename = filename.Replace(invalid, '_');
      }
      return filename;
    }
    private void ReportErstellen()
    {
      Reportmodel = new ReportProjektModel(Properties.Settings.Default.DruckPSI, Properties.Settings.Default.Hersteller, devicePresenter.GerateTyp());
      ReportProjektModel.ProjektDaten AllgemeineAngaben;
      AllgemeineAngaben.Bediener = view.ProjektAngaben.Bearbeiter;
      AllgemeineAngaben.Firma = view.ProjektAngaben.Firma;
      AllgemeineAngaben.Kunde = view.ProjektAngaben.Kunde;
      AllgemeineAngaben.Projekt = view.ProjektAngaben.Projekt;
      AllgemeineAngaben.ReportDatum = DateTime.Now.ToString("dd. MMMM yyyy");
      AllgemeineAngaben.ReportUhrzeit = DateTime.Now.ToString("HH:mm:ss");
      AllgemeineAngaben.Kommentar = view.ProjektAngaben.Bemerkung;
      AllgemeineAngaben.Bemerkung = view.ProjektAngaben.BemerkungFix;
      Reportmodel.AllgemeineAngaben = AllgemeineAngaben;
      // Einstellen des Namen des Reports

      view.ReportViewer.LocalReport.ReportPath = Path.Combine(Application.StartupPath, @"view\Reports\ReportProjekt.rdlc");

      // Micro devices use a separate layout with three failure types; other classes use the
      // default layout chosen just above and two failure counters.
      if (devicePresenter.GerateTyp() == EKDevices.Interfaces.GeraeteKlassen.Micro)
      {
        // Starts from default so fields this branch does not set, such as the two Fehlpressungen
        // counters, are zero.
        ReportProjektModel.ProjektAuswertung AuswertungTemp = default(ReportProjektModel.ProjektAuswertung);

        AuswertungTemp.AnzahlPressungen = devicePresenter.ProjektDaten.Value.PressDaten.Press;
        AuswertungTemp.StromaufnahmeInAh = devicePresenter.ProjektDaten.Value.PressDaten.Energy;
        AuswertungTemp.Betriebsstunden = devicePresenter.ProjektDaten.Value.PressDaten.WorkingHours;
        AuswertungTemp.StatistikMin = devicePresenter.ProjektDaten.Value.DruckStatistik.MinInBar;
        AuswertungTemp.StatistikMittel = devicePresenter.ProjektDaten.Value.DruckStatistik.MeanInBar;
        AuswertungTemp.StatistikMax = devicePresenter.ProjektDaten.Value.DruckStatistik.MaxInBar;
        AuswertungTemp.StatistikStandardAbweichung = devicePresenter.ProjektDaten.Value.DruckStatistik.StdDeviationInBar;
        AuswertungTemp.FehlerTyp1 = devicePresenter.ProjektDaten.Value.FehlpressungenMotor.CountDelta;
        AuswertungTemp.FehlerTyp2 = devicePresenter.ProjektDaten.Value.FehlpressungenManuell.CountDelta;
        AuswertungTemp.FehlerTyp3 = devicePresenter.ProjektDaten.Value.FehlerTyp3.CountDelta;
        // Combines the model's localized captions with the start time, the date showing the month
        // name of the current culture and the time in 24-hour HH:mm.
        AuswertungTemp.ProjektStartDatumUhrzeit = $"{Reportmodel.AuswertungTitel.Projektbeginn}: {devicePresenter.ProjektDaten.Value.StartDatum.ToString("dd. MMMM yyyy")}, {Reportmodel.AllgemeineAngabenTitel.Uhrzeit}: {devicePresenter.ProjektDaten.Value.StartDatum.ToString("HH:mm")}";
        AuswertungTemp.ProjektEndeDatumUhrzeit = $"{Reportmodel.AuswertungTitel.Projektende}: {devicePresenter.ProjektDaten.Value.EndDatum.ToString("dd. MMMM yyyy")}, {Reportmodel.AllgemeineAngabenTitel.Uhrzeit}: {devicePresenter.ProjektDaten.Value.EndDatum.ToString("HH:mm")}";
        Reportmodel.Letzten100DruckWerte = devicePresenter.ProjektDaten.Value.Last100PressValues;
        ReportProjektModel.MaschinenDaten MaschinenTemp;
        // Machine data is copied out of the model, changed, and stored back; the copy keeps any
        // fields not overwritten here.
        MaschinenTemp = Reportmodel.MaschinenInformationen;
        MaschinenTemp.AnzahlPressungen = devicePresenter.MaschinenInformationen.AnzahlPressungenTotal;
        MaschinenTemp.MindestSollwertDruck = devicePresenter.MaschinenInformationen.MindestDruckInBar;
        MaschinenTemp.Seriennummer = devicePresenter.MaschinenInformationen.Seriennummer;
        MaschinenTemp.ServiceIntervall = devicePresenter.MaschinenInformationen.ServiceIntervall;
        Reportmodel.MaschinenInformationen = MaschinenTemp;
        Reportmodel.Auswertung = AuswertungTemp;

        view.ReportViewer.LocalReport.ReportPath = Path.Combine(Application.StartupPath, "view\\Reports\\ReportProjektMicro.rdlc");

      }
      else
      {
        ReportProjektModel.MaschinenDaten MaschinenTemp;
        // Without project data the evaluation and last 100 press values are left as the model's
        // constructor set them, and only machine data is filled.
        if (devicePresenter.ProjektDaten != null)
        {
          ReportProjektModel.ProjektAuswertung AuswertungTemp = default(ReportProjektModel.ProjektAuswertung);

          AuswertungTemp.AnzahlPressungen = devicePresenter.ProjektDaten.Value.PressDaten.Press;
          AuswertungTemp.StromaufnahmeInAh = devicePresenter.ProjektDaten.Value.PressDaten.Energy;
          AuswertungTemp.Betriebsstunden = devicePresenter.ProjektDaten.Value.PressDaten.WorkingHours;
          AuswertungTemp.StatistikMin = devicePresenter.ProjektDaten.Value.DruckStatistik.MinInBar;
          AuswertungTemp.StatistikMittel = devicePresenter.ProjektDaten.Value.DruckStatistik.MeanInBar;
          AuswertungTemp.StatistikMax = devicePresenter.ProjektDaten.Value.DruckStatistik.MaxInBar;
          AuswertungTemp.StatistikStandardAbweichung = devicePresenter.ProjektDaten.Value.DruckStatistik.StdDeviationInBar;
          AuswertungTemp.FehlpressungenLaufenderMotor = devicePresenter.ProjektDaten.Value.FehlpressungenMotor.CountDelta;
          AuswertungTemp.FehlpressungenStehenderMotor = devicePresenter.ProjektDaten.Value.FehlpressungenManuell.CountDelta;
          AuswertungTemp.ProjektStartDatumUhrzeit =$"{Reportmodel.AuswertungTitel.Projektbeginn}: {devicePresenter.ProjektDaten.Value.StartDatum.ToString("dd. MMMM yyyy")}, {Reportmodel.AllgemeineAngabenTitel.Uhrzeit}: {devicePresenter.ProjektDaten.Value.StartDatum.ToString("HH:mm")}";
          AuswertungTemp.ProjektEndeDatumUhrzeit = $"{Reportmodel.AuswertungTitel.Projektende}: {devicePresenter.ProjektDaten.Value.EndDatum.ToString("dd. MMMM yyyy")}, {Reportmodel.AllgemeineAngabenTitel.Uhrzeit}: {devicePresenter.ProjektDaten.Value.EndDatum.ToString("HH:mm")}";
          Reportmodel.Letzten100DruckWerte = devicePresenter.ProjektDaten.Value.Last100PressValues;
          Reportmodel.Auswertung = AuswertungTemp;
        }
        MaschinenTemp = Reportmodel.MaschinenInformationen;
        MaschinenTemp.AnzahlPressungen = devicePresenter.MaschinenInformationen.AnzahlPressungenTotal;
        MaschinenTemp.MindestSollwertDruck = devicePresenter.MaschinenInformationen.MindestDruckInBar;
        MaschinenTemp.Seriennummer = devicePresenter.MaschinenInformationen.Seriennummer;
        MaschinenTemp.ServiceIntervall = devicePresenter.MaschinenInformationen.ServiceIntervall;
        Reportmodel.MaschinenInformationen = MaschinenTemp;
      }

      //
      // Report
      //
      view.DataSource = Reportmodel;

      // Variables  
      Microsoft.Reporting.WinForms.Warning[] warnings;
      string[] streamids;
      string mimeType;
      string encoding;
      string filenameExtension;

      // Render settings for an A4 page (21 x 29.7 cm) in PDF with narrow margins.
      string deviceInfo = @"<DeviceInfo>" +
        @"  <OutputFormat>PDF</OutputFormat>" +
        @"  <PageWidth>21cm</PageWidth>" +
        @"  <PageHeight>29.7cm</PageHeight>" +
        @"  <MarginTop>0.25in</MarginTop>" +
        @"  <MarginLeft>0.25in</MarginLeft>" +
        @"  <MarginRight>0.05in</MarginRight>" +
        @"  <MarginBottom>0.25in</MarginBottom>" +
        @"</DeviceInfo>";
      string sDateiname = view.ProjektAngaben.Dateiname;
      sDateiname = ReplaceIllegalCharacters(sDateiname);
      // The PDF goes to the user's temp folder under the sanitized project file name; File.Create
      // overwrites a file of the same name.
      sDateiname = Path.Combine(Path.GetTempPath(), sDateiname + ".pdf");
      Microsoft.Reporting.WinForms.ReportViewer LocalReportViewer = view.ReportViewer;
      // Both refreshes run after the data source is set so the rendered PDF reflects the model
      // built above.
      LocalReportViewer.RefreshReport();
      LocalReportViewer.LocalReport.Refresh();
      byte[] bytes = LocalReportViewer.LocalReport.Render("PDF", deviceInfo, out mimeType, out encoding, out filenameExtension, out streamids, out warnings);
      FileStream fs = File.Create(sDateiname);
      BinaryWriter bw = new BinaryWriter(fs);
      bw.Write(bytes, 0, bytes.Length);
      bw.Close();
      fs.Close();
      // The PDF path itself is started as the process so the system opens it; Dispose only
      // releases the Process handle and leaves the viewer running.
      Process p = new Process { StartInfo = { FileName = sDateiname } };
      p.Start();
      p.Dispose();
    }

    /// <summary>
    /// Only applied once a report model exists, i.e. after ReportErstellen has run; values set
    /// earlier are dropped.
    /// </summary>
    public ReportProjektModel.MaschinenDaten MaschinenDaten
    {
      set
      {
          if (Reportmodel != null)
          {
        Reportmodel.MaschinenInformationen = value;
          }
      }
    }

  }
}
