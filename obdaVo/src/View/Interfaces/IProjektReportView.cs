using obdaVo.Model;
using Microsoft.Reporting.WinForms;

namespace obdaVo.View.Interfaces
{
	/// <summary>
	/// Dieses Interface beschreibt die RDLC-Ansicht für des Projektberichts.
	/// </summary>
	public interface IProjektReportView
	{
		/// <summary>
		/// Set-only. The type is ReportProjektModel.MaschinenDaten, not the presenter's
		/// MaschinenDaten struct.
		/// </summary>
		obdaVo.Model.ReportProjektModel.MaschinenDaten MaschinenDaten { set; }
	}
}
