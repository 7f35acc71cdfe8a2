/*
 * EK15 view contract: firmware, press counters and XPress info are write-only, while press
 * settings and battery values can also be read back.
 */
using obdaVo.Model.EKDevices.Interfaces;
using obdaVo.Views.Interfaces;

namespace obdaVo.View.Interfaces.EKDevices
{
    interface IEKDeviceEK15View
    {
        Firmware FW { set; }

        PressingsStruct PressingSettings { get; set; }

        AkkuWerteStruct AkkuWerte { get; set; }

        //HHand Zeiten
        PressungenStruct PressungsZaehler { set; }

        //Klassische Controllers
        XPressInfoStruct XPressInfo { set; }

    }
}
