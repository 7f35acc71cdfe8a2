/*
 * Contract for an Akkupumpe device detail view, extending IEKDeviceDetailView. Callers can only
 * push values into the set-only members: battery voltages, press data and statistics, failure
 * counts, and the program and film lists. The get/set members can also be read back from the view,
 * such as the parameter structs, RTC parameters, firmware bytes and day counters. Program
 * parameters go through a method pair keyed by program number rather than through a property.
 */
using obdaVo.Model.EKDevices.Interfaces;
using obdaVo.Views.Interfaces;

namespace obdaVo.View.Interfaces.EKDevices
{
    interface IEKDeviceAkkupumpeV2View : IEKDeviceDetailView
    {
        //Akku
        XPressInfoStruct XPressInfo { set; }

        AkkuSpannungenStruct AkkuSpannungen { set; }

        Model.EKDevices.Interfaces.Projekt ProjektDaten { set; }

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

        ParameterAkkupumpe ProgrammParameter { get; set; }

        AkkupumpeAkkuwerte AkkuSpannungenParameter { get; set; }

        Programm[] VerfuegbareProgramme { set; }

        ProgrammFilm[] VerfuegbareFilme { set; }

        RTCParams RTCParameter { get; set; }

        //Aenderung: Bug 1986. Der RTC Reset ueberschreibt den zuvor geanderten Daycounter Total.
        uint DaycounterDelta { get; set; }

        uint DaycounterTotal { get; set; }

        /// <summary>
        /// Pairs with GetProgrammParameter through the same ProgrammNr, and the interface sets no
        /// range for that number.
        /// </summary>
        void SetProgrammParameter(Model.EKDevices.Interfaces.ProgrammParameter parameter, int ProgrammNr);

        Model.EKDevices.Interfaces.ProgrammParameter GetProgrammParameter(int ProgrammNr);
    }
}
