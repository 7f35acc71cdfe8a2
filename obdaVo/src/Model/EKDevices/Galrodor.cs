/*
 * Plain value types that hold the settings, battery levels, statistics and status readings of two
 * device models, with no behaviour of their own. The EK22 and Mini108 parameter structs carry
 * largely the same fields at different widths: SampleRateInMs is float in one and Byte in the
 * other, and IdleOffset is byte in one and float in the other. Copying between them therefore
 * needs explicit conversion. Being structs, every instance is copied on assignment, and a default
 * instance has zero numbers, false flags and a null IDString.
 */
using System;

using obdaVo.Model.EKDevices.Interfaces;

namespace obdaVo.Model.EKDevices
{
    /// <summary>
    /// Die Datenstruktur für das Modell des Galrodor Zenmebex X-Press Eco
    /// </summary>
    public struct EK22AkkuWerteStruct {
        public float IminInAmpere;
        public float ImaxInAmpere;
        public float UminInVolt;
        public float IStatusInAmpere;
        public float UStatusInAmpere;
    }

    /// <summary>
    /// Parameter-Struktur für das Zenmebex X-Press Eco
    /// </summary>
    public struct EK22ParameterStruct {
        public string IDString;
        public float FuseInAmpere;
        public byte FuseCounter;
        public float CurrentBorder1;
        public float CurrentBorder2;
        public float SampleRateInMs;
        public Int16 PresampleDelayInMs;
        public byte ZeroValCounter;
        /// <summary>
        /// LowValCounter is an Int16 here (-32768..32767) but a Byte in Mini108StandadParams
        /// (0..255), so only this struct can hold values above 255 or below zero.
        /// </summary>
        public Int16 LowValCounter;
        public bool PressLimit;
        public bool IdleShut;
        public byte IdleOffset;
        public float SpannungAkkuInV;
        public float CalibMin;
        public float CalibMax;
        public byte GeraeteType;
    }
    /// <summary>
    /// Geräteeigenschaften des galrodor Mini108
    /// </summary>
    public struct Mini108GeraeteEigenschaften
    {
        public float AkkuStatusInVolt;
        public Boolean LEDAbschaltbar;
        public Byte LEDEinschaltzeitIn100Ms;
        public float Akku_Level_Leer;
        public float Akku_Level_Warnung;
        public float Akku_Level_SampleStopp;
        public Byte Akku_SampleStopp_Samples;
    }

    /// <summary>
    /// Parameterstruktur für das Galrodor Mini108
    /// </summary>
    public struct Mini108ParameterStruct
    {
        public Mini108StandadParams StandardParameter;
    }
    public struct Mini108StandadParams
    {
        public string IDString;
        public float FuseInAmpere;
        public Byte FuseCounter;
        public float CurrentBorder1;
        public float CurrentBorder2;
        public Byte SampleRateInMs;
        public UInt16 PresampleDelayInMs;
        public Byte ZeroValCounter;
        public Byte LowValCounter;
        public Boolean StoppMotorAfterCrimp;
        public Boolean IdleShut;
        public float IdleOffset;
        public float CalibMin;
        public float CalibMax;
    };

    /// <summary>
    /// Statistikstruktur für das Galrodor Mini108
    /// </summary>
    public struct Mini108StatisticStruct
    {
        public float MinCurrentInAmpere;
        public float MeanCurrentInAmpere;
        public float MaxCurrentInAmpere;
        public float StdDevInAmpere;
    }
    /// <summary>
    /// Delta and Total are two separate embedded copies of the same statistic shape, so updating
    /// one never changes the other.
    /// </summary>
    public struct Mini108StatisticInfoStruct
    {
        public Mini108StatisticStruct StatisticDelta;
        public Mini108StatisticStruct StatisticTotal;
    }

    /// <summary>
    /// Status-Struktur des Galrodor Mini108
    /// </summary>
    public struct Mini108StatusStruct
    {
        public float AkkuStatusInV;
        public float AkkuCell1StatusInV;
        /// <summary>
        /// Both temperatures are float here, whereas EK50MLStatusStruct stores the battery
        /// temperature as an SByte limited to -128..127.
        /// </summary>
        public float AkkuTemperatureInCelsius;
        public float BoardTemperatureInCelsius;
        /// <summary>
        /// ErrorState is a UInt16, so it holds 0 to 65535.
        /// </summary>
        public UInt16 ErrorState;
    };

}
