using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using obdaVo.Model;
using obdaVo.Presenter;
using obdaVo.Presenter.EKDevices.Interfaces;
using obdaVo.View.Interfaces;

namespace obdaVo.View
{
    /// <summary>
    /// Project details. Opened to start a project (projektStart true), the button lets the
    /// ProjektPresenter save the details and close the dialog with DialogResult.Yes; the caller then
    /// starts the project on the tool. Opened otherwise, the details come from the tool's project
    /// data, and the button stops a running project, renders the project report and closes the
    /// dialog with DialogResult.OK.
    /// </summary>
    public partial class ProjektReportAngaben : Form, IProjektParameter
    {
        private readonly ProjektPresenter presenter;

        /// <summary>
        /// Not shown; the presenter builds it from the serial number and keeps it here.
        /// </summary>
        private string dateiname;

        public ProjektReportAngaben(IEKDevicePresenter devicePresenter, bool projektStart)
        {
            InitializeComponent();

            presenter = new ProjektPresenter(this, devicePresenter, projektStart);

            if (projektStart)
            {
                this.Text = "Projekt starten";
                this.btnOK.Text = "Projekt starten";
                this.btnOK.Click += presenter.ProjektAktivieren;
            }
            else
            {
                this.Text = "Projektreport";
                this.btnOK.Text = devicePresenter.ProjektAktiv() ? "Projekt beenden und Report erstellen" : "Report erstellen";
                this.btnOK.Click += ReportErstellen;
            }
        }

        /// <summary>
        /// The report is written before the presenter opens it. Where no program can open a PDF
        /// (Mono on Linux), that is said, and the dialog still ends with OK as the report is made.
        /// </summary>
        private void ReportErstellen(object sender, System.EventArgs e)
        {
            try
            {
                presenter.ReportErstellen_Click(sender, e);
            }
            catch (System.ComponentModel.Win32Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.Error);
                this.DialogResult = DialogResult.OK;
            }
        }

        #region IProjektParameter

        public ProjektParameter ProjektAngaben
        {
            get
            {
                return new ProjektParameter
                {
                    Dateiname = dateiname,
                    Firma = txtFirma.Text,
                    Bearbeiter = txtBearbeiter.Text,
                    Kunde = txtKunde.Text,
                    Projekt = txtProjekt.Text,
                    Bemerkung = txtBemerkung.Text,
                    BemerkungFix = txtBemerkungFix.Text,
                };
            }
            set
            {
                dateiname = value.Dateiname;
                txtFirma.Text = value.Firma ?? string.Empty;
                txtBearbeiter.Text = value.Bearbeiter ?? string.Empty;
                txtKunde.Text = value.Kunde ?? string.Empty;
                txtProjekt.Text = value.Projekt ?? string.Empty;
                txtBemerkung.Text = value.Bemerkung ?? string.Empty;
                txtBemerkungFix.Text = value.BemerkungFix ?? string.Empty;
            }
        }

        public ReportProjektModel DataSource
        {
            set
            {
                ReportViewer.LocalReport.DataSources.Clear();
                ReportViewer.LocalReport.DataSources.Add(new ReportDataSource("ReportProjektModel", value));
            }
        }

        /// <summary>
        /// Only renders the PDF; the dialog closes as soon as the report is made, so the viewer is
        /// not shown.
        /// </summary>
        public ReportViewer ReportViewer
        {
            get { return reportViewer; }
            set
            {
                if (value == null || value == reportViewer)
                {
                    return;
                }
                value.Visible = reportViewer.Visible;
                Controls.Remove(reportViewer);
                reportViewer.Dispose();
                reportViewer = value;
                Controls.Add(reportViewer);
            }
        }

        #endregion
    }
}
