/*
 * Micro view contract extending IEKDeviceDetailView and built mostly from EK108 and EK50ML
 * structs. Dates, press data, firmware bytes, statistics, failure info, status and project data
 * are write-only through it. Maintenance values, EK108 parameters, device properties, temperatures
 * and the motor setup can also be read back.
 */
using obdaVo.Model.EKDevices.Interfaces;
using obdaVo.Views.Interfaces;

namespace obdaVo.View.Interfaces.EKDevices
{
    interface IEKDeviceMicroView : IEKDeviceDetailView
    {
        ProdMaintDate HerstellWartungsZeiten { set; }

        PressData PressDataTotal { set; }

        PressData PressDataDelta { set; }

        byte FirmwareMin { set; }

        byte FirmwareMaj { set; }

        MaintananceValues MaintanceValue { get; set; }

        EK108ParameterStruct EK108Parameter { get; set; }

        EK50MLStatisticInfoStruct EK50MLStatistic { set; }

        EK108FailureInfoStruct EK108Failure { set; }

        EK108GeraeteEigenschaften GeraeteEigenschaften
        {
            get;
            set;
        }

        EK108TemperaturStruct EK108Temperaturen
        {
            get;
            set;
        }

        EK50MLStatusStruct EK50MLStatus { set; }

        EK50MLMotorSetupStruct EK50MLMotorSetup { get; set; }

        Projekt ProjektDaten { set; }
    }
}
