/*
 * EK22 view contract that does not extend IEKDeviceDetailView. Parameters, battery, maintenance
 * and temperature values and FirmwareMaj can be read back, while press data and XPress info can
 * only be written.
 */
using obdaVo.Model.EKDevices.Interfaces;
using obdaVo.Views.Interfaces;

namespace obdaVo.View.Interfaces.EKDevices
{
    interface IEKDeviceEK22View
    {
        Model.EKDevices.EK22ParameterStruct EK22Parameter { get; set; }

        Model.EKDevices.EK22AkkuWerteStruct EK22Akkuwerte { get; set; }

        MaintananceValues MaintanceValue { get; set; }

        TemperaturValues TemperatureValue { get; set; }

        PressData PressDataTotal { set; }

        PressData PressDataDelta { set; }

        XPressInfoStruct XPressInfo
        {
            set;
        }

        byte FirmwareMaj { get; set; }

    }
}
