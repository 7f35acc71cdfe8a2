using obdaVo.Model;
using Microsoft.Reporting.WinForms;
using System.Windows.Forms;

namespace obdaVo.View.Interfaces
{
	/// <summary>
	/// Dieses Interface beschreibt die notwendigen Eigenschaften, die das XPressServiceReportParameter-Fenster besitzen muss.
	/// </summary>
	interface IServiceReportParameter
	{
		/// <summary>
		/// ProjektAngaben is typed ServiceReportParameter here, not ProjektParameter as in
		/// IProjektParameter.
		/// </summary>
		ServiceReportParameter ProjektAngaben { get; set; }
		obdaVo.Model.ReportServiceModel DataSource { set; }
		Microsoft.Reporting.WinForms.ReportViewer ReportViewer { get; set; }
	}
}
