using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using obdaVo.Model;
using obdaVo.Presenter;
using obdaVo.Presenter.EKDevices.Interfaces;
using obdaVo.View.Interfaces;

namespace obdaVo.XPressWin
{
    /// <summary>
    /// Service report: the report data (Firma, Bearbeiter, Projekt, Bemerkung) is entered here, and
    /// "Report erstellen" lets the ServiceReportPresenter fill the report viewer, render the PDF
    /// into the temp folder and open it.
    /// </summary>
    public partial class ReportViewerDlg : Form, IServiceReportParameter
    {
        private readonly ServiceReportPresenter presenter;

        /// <summary>
        /// Not shown; the presenter builds it from the serial number and keeps it here.
        /// </summary>
        private string dateiname;

        public ReportViewerDlg(IEKDevicePresenter devicePresenter)
        {
            InitializeComponent();

            presenter = new ServiceReportPresenter(this, devicePresenter);
            this.btnReportErstellen.Click += presenter.ReportErstellen_Click;
        }

        #region IServiceReportParameter

        public ServiceReportParameter ProjektAngaben
        {
            get
            {
                return new ServiceReportParameter
                {
                    Dateiname = dateiname,
                    Firma = txtFirma.Text,
                    Bearbeiter = txtBearbeiter.Text,
                    Projekt = txtProjekt.Text,
                    Bemerkung = txtBemerkung.Text,
                };
            }
            set
            {
                dateiname = value.Dateiname;
                txtFirma.Text = value.Firma ?? string.Empty;
                txtBearbeiter.Text = value.Bearbeiter ?? string.Empty;
                txtProjekt.Text = value.Projekt ?? string.Empty;
                txtBemerkung.Text = value.Bemerkung ?? string.Empty;
            }
        }

        public ReportServiceModel DataSource
        {
            set
            {
                ReportViewer.LocalReport.DataSources.Clear();
                ReportViewer.LocalReport.DataSources.Add(new ReportDataSource("ReportServiceModel", value));
            }
        }

        /// <summary>
        /// A viewer set from outside takes the place (bounds, anchors) of the current one.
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
                value.Bounds = reportViewer.Bounds;
                value.Anchor = reportViewer.Anchor;
                value.TabIndex = reportViewer.TabIndex;
                Controls.Remove(reportViewer);
                reportViewer.Dispose();
                reportViewer = value;
                Controls.Add(reportViewer);
            }
        }

        #endregion
    }
}
