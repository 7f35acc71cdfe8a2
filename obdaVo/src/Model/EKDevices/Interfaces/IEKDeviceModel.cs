/*
 * Interfaces through which the rest of the program reaches a device model without knowing its
 * family. IEKDeviceModel is the common base: device type, info, firmware and dates, raw-data
 * import through SetupModel and export through RawData, and conversions between raw byte readings
 * and physical values. IEKDeviceDrucksensor adds pressure history for devices with a pressure
 * sensor, and IModelProjekt and IModelRTC add project and clock operations. The per-family
 * interfaces combine these with their own parameter structs and LoadParameter/StoreParameter
 * pairs. Only IEKDeviceModel and IModelProjekt are public; the others have internal accessibility.
 */
namespace obdaVo.Model.EKDevices.Interfaces
{
    public interface IEKDeviceModel
    {
        DeviceType GeraeteTyp { get; }
        Info GeraeteInfo { get; set; }
        PressInfoStruct PressInfo { get; set; }
        Firmware FW { get; }
        ProdMaintDate HerstellWartungsZeit { get; set; }
        string InfoString { get; }

        void SetInfoString(string id, string paramname);
        void SetupModel(byte[] data);
        byte[] RawData();
        /// <summary>
        /// The AD conversions take a single byte, so each reading has 256 possible values. The
        /// reverse methods take a decimal or float and return a byte, so a round-tripped value is
        /// held at 8-bit resolution.
        /// </summary>
        float ADValueToI50A(byte advalue);
        float ADValueToI10A(byte advalue);
        float ADValueToU(byte advalue);
        byte UToADValue(decimal u);
        byte I50AToADValue(decimal i50A);
        float ADValueToTemperatur(byte advalue);
        byte TemperaturToADValue(float temperatur);
        void ResetPressungsZaehler(DeltaTotal delta_total);
        void RestoreRawData();
        float DruckGrenzeUntenInBar();
        float DruckGrenzeObenInBar();
        float DruckMindestpressdruckInBar();
        float StromGrenzeUntenInA();
        float StromGrenzeObenInA();
        float StromSicherungInA();
        float ADValueToP20Bar(byte advalue);
        float ADValueToP750Bar(byte advalue);
        uint PresampleDelayInSamples();
    }

    interface IEKDeviceDrucksensor : IEKDeviceModel
    {
        PressureVal PressureValues { get; set; }

        void ResetPressureValues(DeltaTotal delto);
        void ResetStatistikZaehler(DeltaTotal delto);
        /// <summary>
        /// The new modifier hides the base ADValueToP750Bar. Calls through an IEKDeviceDrucksensor
        /// reference bind to this member and calls through IEKDeviceModel to the base one, and a
        /// single public method in a class satisfies both.
        /// </summary>
        new float ADValueToP750Bar(byte advalue);
        /// <summary>
        /// These ushort counterparts accept readings wider than one byte.
        /// </summary>
        float ADValueToP750Bar10Bit(ushort advalue);
        byte P750BarToADValue(decimal p750);
        ushort P750BarToADValue10Bit(decimal p750);
    }

    /// <summary>
    /// Uses Parameter with three program blocks, while IModelAkkupumpeV2 uses ParameterAkkupumpe
    /// and adds clock support and RawDataOrg.
    /// </summary>
    interface IModelAkkupumpe : IEKDeviceDrucksensor, IModelProjekt
    {
        obdaVo.Views.Interfaces.AkkuSpannungenStruct Akkuspannungen { get; }
        Parameter AkkupumpeParameter { get; set; }
        obdaVo.Views.Interfaces.TemperaturValues TemperaturWerte { get; set; }
        obdaVo.Views.Interfaces.XPressInfoStruct XPressInfo { get; set; }

        void LoadParameter(EKClasses.Akkupumpe ap);
        void StoreParameter(string parametername, ref EKClasses.EKParameterList list, int index);
    }

    interface IModelAkkupumpeV2 : IEKDeviceDrucksensor, IModelProjekt, IModelRTC
    {
        obdaVo.Views.Interfaces.AkkuSpannungenStruct Akkuspannungen { get; }
        ParameterAkkupumpe AkkupumpeParameter { get; set; }
        obdaVo.Views.Interfaces.TemperaturValues TemperaturWerte { get; set; }
        obdaVo.Views.Interfaces.XPressInfoStruct XPressInfo { get; set; }

        void LoadParameter(EKClasses.AkkupumpeV2 ap);
        void StoreParameter(string parametername, ref EKClasses.EKParameterList list, int index);
        byte[] RawDataOrg();
    }

    interface IModelEK15 : IEKDeviceModel
    {
        PressingsStruct PressingSettings { get; set; }
        AkkuWerteStruct AkkuWerte { get; set; }
        PressungenStruct PressungsZaehler { get; }
        obdaVo.Views.Interfaces.XPressInfoStruct XPressInfo { get; set; }

        /// <summary>
        /// Redeclares the base reset with the same signature, hiding it; one public method in an
        /// implementing class satisfies both.
        /// </summary>
        void ResetPressungsZaehler(DeltaTotal delto);
        void LoadParameter(EKClasses.EK15 ap);
        void StoreParameter(string parametername, ref EKClasses.EKParameterList list, int index);
    }

    /// <summary>
    /// Micro devices use the EK108 and EK50ML structs and, unlike the pressure-sensor families, do
    /// not derive from IEKDeviceDrucksensor.
    /// </summary>
    interface IModelMicro : IEKDeviceModel, IModelProjekt
    {
        EK108ParameterStruct EK108Parameter { get; set; }
        EK108GeraeteEigenschaften GeraeteEigenschaften { get; set; }
        EK108FailureInfoStruct FailureInfoEK108 { get; }
        EK108TemperaturStruct TemperaturWerte { get; set; }
        EK50MLMotorSetupStruct MotorWerte { get; set; }
        EK50MLStatusStruct EK50MLStatus { get; }
        EK50MLStatisticInfoStruct EK50MLStatistic { get; }

        void StoreParameter(string parametername, ref EKClasses.EKParameterList list, int index);
        void LoadParameter(EKClasses.EK50ML ap);
        byte[] RawDataOrg();
    }

    public interface IModelProjekt
    {
        void BeginneNeuesProjekt(obdaVo.View.Interfaces.ProjektParameter ProjektDaten);
        void StoppAktuellesProjekt(obdaVo.View.Interfaces.ProjektParameter ProjektDaten);
        void ProjektzaehlerZuruecksetzen();
        /// <summary>
        /// Projekt is a struct, so a field changed on the returned copy reaches the model only when
        /// the whole value is assigned back.
        /// </summary>
        Projekt ProjektDaten { get; set; }
    }

    interface IModelRTC
    {
        uint RTCTimestamp { get; set; }
        RTCParams RTCParameter { get; set; }

        void ResetRTCZaehler(DeltaTotal delta_total);
    }

    /// <summary>
    /// Combines pressure-sensor, project and clock support with the Smart parameter and
    /// device-property structs.
    /// </summary>
    interface IModelSmart : IEKDeviceDrucksensor, IModelProjekt, IModelRTC
    {
        EK22SmartParameterStruct EK22SmartParameter { get; set; }
        EK22SmartGeraeteEigenschaften GeraeteEigenschaften { get; set; }
        obdaVo.Views.Interfaces.TemperaturValues TemperaturWerte { get; set; }
        DeviceTypeStruct[] VerfuegbareGeraeteKlassen { get; }
        DeviceTypeStruct GeraeteKlasse { get; set; }
        obdaVo.Views.Interfaces.XPressInfoStruct XPressInfo { get; set; }
        StatistikRaw StatistikRawDelta { get; set; }
        StatistikRaw StatistikRawProjekt { get; set; }
        StatistikRaw StatistikRawTotal { get; set; }

        void LoadParameter(EKClasses.Smart ap);
        void StoreParameter(string parametername, ref EKClasses.EKParameterList list, int index);
        byte[] RawDataOrg();
    }
}
