/*
 * Dialog view exposing two serial strings and closing with a DialogResult.
 */
using System;
using System.Windows.Forms;

namespace obdaVo.View.Interfaces
{
	interface ILicenceView
	{
		String VolumeSerial { set; get; }
		String XPressSerial { set; get; }
		void CloseDialog(DialogResult dlgResult);
	}
}
