/*
 * View contract for a parameter list per device class: filling, clearing, context menus, selection
 * and pasting of EK parameter sets, plus one parameter-name property per device family and Exit.
 */
using System;
using System.Windows.Forms;

namespace obdaVo.View.Interfaces
{
	interface IParameterView
	{
		void FillParameterList(XPressUSBCommunication.DeviceClasses deviceClasses, Object[] p);
		void ClearAllParameterList();
		void AddContextMenu(XPressUSBCommunication.DeviceClasses deviceClasses, ContextMenuStrip contextMenu);
		EKClasses.EK GetSelectedItem();
		bool EinfuegenParameter(EKClasses.EK ausgeschnittenerParametersatz);
		int SelectedParameterIndex();
		EKClasses.EK  SelectedParameterItem();
		string ParamNameAkkupumpe { get; set; }
        string ParamNameAkkupumpeV2 { get; set; }
        string ParamNameSmart { get; set; }
		string ParamNameEK15 { get; set; }
		string ParamNameEK22 { get; set; }
		string ParamNameEK50ML { get; set; }
        string ParamNameMini108 { get; set; }

		void Exit();
	}
}
