/*
 * Base device view contract whose members are all write-only. Callers can push pressure,
 * maintenance, project, ID, failure and RTC data but read nothing back through it.
 */
using obdaVo.Model.EKDevices.Interfaces;

namespace obdaVo.Views.Interfaces
{
    public interface IEKDeviceBaseView
    {
        PressValue[] Last5PressureValues { set; }

        MaintananceValues MaintanceValue { set; }

        PressData PressDataTotal { set; }

        PressData PressDataDelta { set; }

        Model.EKDevices.Interfaces.Projekt ProjektDaten { set; }

        string DeviceID { set; }

        string InfoString { set; }

        FailPressData PMinNotReachedManually { set; }

        FailPressData PMinNotReachedMotor { set; }

        FailPressData FailureType3 { set; }

        RTCParams RTCParameter { set; }
    }
}
