/*
 * Adds to the partial XPressDetail form a private enumeration of crimp program error codes.
 */
using obdaVo.Presenter;
using obdaVo.Presenter.EKDevices;
using obdaVo.Properties;
using obdaVo.View.Interfaces.EKDevices;
using obdaVo.Views.Interfaces;
using obdaVo.View.Interfaces;
using System.CodeDom.Compiler;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Timers;
using System.Windows.Forms;

namespace obdaVo.View
{
	public partial class XPressDetail : System.Windows.Forms.Form, IEKDeviceAkkupumpeView, IEKDeviceDetailView, IEKDeviceAkkupumpeV2View, IEKDeviceSmartView, IXPressWinDetail, IEKDeviceEK15View, IEKDeviceEK22View, IEKDeviceMicroView, IEKDeviceMini108View
	{
		/// <summary>
		/// Each nonzero member is a distinct power of two, so several errors can be held together
		/// in one int and tested with a bitwise AND.
		/// </summary>
		private enum CRIMPPROGRAM_ERROR : int
		{
			/// <summary>
			/// Zero has no bit set, so ANDing with it always gives zero; test for it by comparing
			/// for equality instead.
			/// </summary>
			CRIMPPROGRAM_ERROR_NONE = 0,
			CRIMPPROGRAM_ERROR_OVERCURRENT_FUSE = 1,
			CRIMPPROGRAM_ERROR_OVERCURRENT_COMPARATOR = 2,
			CRIMPPROGRAM_ERROR_AKKU_FUSE = 4,
			CRIMPPROGRAM_ERROR_OVERTEMPERATURE_PCB = 8,
			CRIMPPROGRAM_ERROR_OVERTEMPERATURE_BATTERY = 16,
			CRIMPPROGRAM_ERROR_BATTERY_SAMPLE_BORDER = 32,
			CRIMPPROGRAM_ERROR_BATTERY_LOW = 64,
			CRIMPPROGRAM_ERROR_BATTERY_WARN = 128,
			CRIMPPROGRAM_ERROR_CRIMP_MAX_DISABLE_CRIMP = 256,
			CRIMPPROGRAM_ERROR_CRIMP_MAX_ADDITIONAL_CRIMP_ALLOWED = 512,
			/// <summary>
			/// The highest flag is bit 10, so all members fit in the low 11 bits.
			/// </summary>
			CRIMPPROGRAM_ERROR_TEMPERATURE_BATTERY_LOW = 1024
		}
	}
}
