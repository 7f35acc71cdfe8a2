/*
 * Mini108 view contract extending IEKDeviceDetailView. Device properties, parameters, maintenance
 * values and two separate temperature blocks (PCB and Akku, both TemperaturValues) can be read
 * back. Status, statistics, dates, project data, press data and the three firmware bytes are
 * write-only.
 */
using obdaVo.Model.EKDevices;
using obdaVo.Model.EKDevices.Interfaces;

namespace obdaVo.Views.Interfaces
{
    interface IEKDeviceMini108View : IEKDeviceDetailView
    {
        PressData PressDataTotal { set; }

        PressData PressDataDelta { set; }

        Mini108GeraeteEigenschaften GeraeteEigenschaften { get; set; }

        Mini108ParameterStruct Mini108Parameter { get; set; }

        MaintananceValues MaintanceValue { get; set; }

        TemperaturValues TemperatureValuePCB { get; set; }

        TemperaturValues TemperatureValueAkku { get; set; }

        Mini108StatusStruct Mini108Status { set; }

        ProdMaintDate HerstellWartungsZeiten { set; }

        Model.EKDevices.Interfaces.Projekt ProjektDaten { set; }

        Mini108StatisticInfoStruct Mini108Statistic { set; }

        byte FirmwareMaj { set; }

        byte FirmwareMin { set; }

        byte FirmwareBuild { set; }
    }
}
