/*
 * Shared value structs plus the contract for a Smart device view. TemperaturValues and
 * XPressInfoStruct are also used by several other device view interfaces, and the pressure structs
 * store values as ushort thousandths. IEKDeviceSmartView extends IEKDeviceDetailView. Its press
 * statistics, failure counts, parameters, temperatures, RTC data and day counters can be read and
 * written, while press totals, device classes, XPress info and project data are write-only.
 */
using obdaVo.Model.EKDevices;
using obdaVo.Model.EKDevices.Interfaces;

namespace obdaVo.Views.Interfaces
{
    public struct MeanValParams
    {
        /// <summary>
        /// A stored 1500 stands for 1.5, and the ushort caps the value at 65535, that is 65.535.
        /// </summary>
        public ushort Pressure;//in 1/1000
        public byte MeanValCount;
    }

    public struct TemperaturValues
    {
        public float MinInCelsius;
        public float MaxInCelsius;
        public float HystereseInCelsiusMax;
        public float HystereseInCelsiusMin;
        public float Delta;
        public short OffCounterMax;
        public float PeakInCelsiusMax;
        public short OffCounterMin;
        public float PeakInCelsiusMin;
    }
    public struct PressureLimitParams
    {
        /// <summary>
        /// These use the same thousandths scale as MeanValParams.Pressure, so P2 = 2500 stands for
        /// 2.5.
        /// </summary>
        public ushort P1;//in 1/1000
        public ushort P2;//in 1/1000
        public ushort PMax;//in 1/1000
    }
    public struct XPressInfoStruct
    {
        public string XPressVersion;
        public System.DateTime DatumUndUhrzeit;
        public string BoardNummer;
        public string PG1;
    }
    /// <summary>
    /// The members carry implicit values: Manually is 0 and Motor is 1.
    /// </summary>
    public enum PMinNotReached
    {
        Manually,
        Motor,
    }
    interface IEKDeviceSmartView : IEKDeviceDetailView
    {
        //HW/FW/Server
        byte FirmwareMaj { get; set; }

        byte FirmwareMin { get; set; }

        PressData PressDataTotal
        {
            set;
        }

        PressData PressDataDelta
        {
            set;
        }

        PressureValuesStatistic PressureValuesStatisticDelta { get; set; }

        PressureValuesStatistic PressureValuesStatisticTotal { get; set; }

        PressValue[] Last5PressureValues { get; set; }

        MaintananceValues MaintanceValue { get; set; }

        FailPressData PMinNotReachedManually { get; set; }

        FailPressData PMinNotReachedMotor { get; set; }

        FailPressData PMaxBurst { set; }

        EK22SmartGeraeteEigenschaften GeraeteEigenschaften { get; set; }

        EK22SmartParameterStruct EK22SmartParameter { get; set; }

        TemperaturValues TemperatureValue { get; set; }

        DeviceTypeStruct[] GeraeteKlassen { set; }

        XPressInfoStruct XPressInfo { set; }

        Model.EKDevices.Interfaces.Projekt ProjektDaten { set; }

        RTCParams RTCParameter { get; set; }
        //Aenderung: Bug 1986. Der RTC Reset ueberschreibt den zuvor geanderten Daycounter Total.
        uint DaycounterDelta { get; set; }
        uint DaycounterTotal { get; set; }
    }
}
