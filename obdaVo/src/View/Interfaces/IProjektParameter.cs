/*
 * Project-parameter view contract: project details, a write-only report data source and a WinForms
 * ReportViewer.
 */
using obdaVo.Model;
using Microsoft.Reporting.WinForms;
using System.Windows.Forms;

namespace obdaVo.View.Interfaces
{
	interface IProjektParameter
	{
		ProjektParameter ProjektAngaben { get; set; }
		obdaVo.Model.ReportProjektModel DataSource { set; }
		Microsoft.Reporting.WinForms.ReportViewer ReportViewer { get; set; }
	}
}
