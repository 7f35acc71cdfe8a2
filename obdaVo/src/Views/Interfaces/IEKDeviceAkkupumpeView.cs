using obdaVo.Model.EKDevices.Interfaces;

namespace obdaVo.Views.Interfaces
{
    /// <summary>
    /// Main and reserve battery voltages in volts, as float.
    /// </summary>
    public struct AkkuSpannungenStruct
    {
        public float HauptAkkuInV;
        public float ResAkkuInV;
    }

    /// <summary>
    /// Parameter groups with get and set can be read back from the view after editing. Counters,
    /// statistics and failures are display-only.
    /// </summary>
    public interface IEKDeviceAkkupumpeView : IEKDeviceDetailView
    {
        //Akku
        XPressInfoStruct XPressInfo { set; }

        AkkuSpannungenStruct AkkuSpannungen { set; }

        obdaVo.Model.EKDevices.Interfaces.Projekt ProjektDaten { set; }

        //HW/FW
        byte FirmwareMaj { get; set; }

        byte FirmwareMin { get; set; }

        PressData PressDataTotal { set; }

        PressData PressDataDelta { set; }

        PressureValuesStatistic PressureValuesStatisticDelta { set; }

        PressureValuesStatistic PressureValuesStatisticTotal { set; }

        PressValue[] Last5PressureValues { set; }

        FailPressData PMinNotReachedManually { set; }

        FailPressData PMinNotReachedMotor { set; }

        MaintananceValues MaintanceValue { get; set; }

        TemperaturValues TemperatureValue { get; set; }

        AkkupumpeStandadParams StandardParameter { get; set; }

        /// <summary>
        /// Neue Programm-Parameter
        /// Bei eKGO muessen Programmname und Filmname getrennt gehandhabt werden. 
        /// Ueber die alte Parameter-Methode ging dies nur ueber den Namen des Programms der den Filmnamen in Klammern enthielt.
        /// Aenderung: Bug 2029
        /// </summary>
        Program1Params Program1 { get; set; }

        /// <summary>
        /// Program parameters are fixed at three properties, one type each. A further program needs
        /// a new member.
        /// </summary>
        Program2Params Program2 { get; set; }

        Program3Params Program3 { get; set; }

        AkkupumpeAkkuwerte AkkuSpannungenParameter { get; set; }
    }
}
