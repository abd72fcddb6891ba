using System;

namespace NationalInstruments.DAQmx.Api.Internal
{
    /// <summary>
    /// Enumeration of possible AC excitation wire mode settings.
    /// </summary>
    internal enum ACExcitWireMode
    {
#pragma warning disable 1591
        /// <summary>
        /// Each value equals the wire count in its name.
        /// </summary>
        FourWire = 4,
        FiveWire = 5,
        SixWire = 6,
#pragma warning restore 1591
    }

    /// <summary>
    /// Enumeration of the allowed ADC timing mode settings.
    /// </summary>
    internal enum ADCTimingMode
    {
#pragma warning disable 1591
        /// <summary>
        /// Values are explicit and not sequential; a member is identified by its number, not its
        /// position, so keep each number as it is.
        /// </summary>
        Automatic = 16097,
        HighResolution = 10195,
        HighSpeed = 14712,
        Best50HzRejection = 14713,
        Best60HzRejection = 14714,
        Custom = 10137,
#pragma warning restore 1591
    }

    /// <summary>
    /// Enum describing the SP ADEs which are part of SoftMotion.  Values of this enum
    /// are strictly numeric since this enum is passed as a Control Ring to the driver.
    /// </summary>
    internal enum ADE
    {
        /// <summary>
        /// LabVIEW
        /// </summary>
        LabVIEW = 0,
        /// <summary>
        /// CVI
        /// </summary>
        Cvi = 1,
        /// <summary>
        /// MStudio
        /// </summary>
        MStudio = 2
    }

    /// <summary>
    /// Simulates the structure of the C type AOExpirState.
    /// </summary>
    internal struct AOExpirState
    {
#pragma warning disable 1591
        /// <summary>
        /// Field order and types must match the C type this mirrors, since struct fields are laid
        /// out in declaration order by default.
        /// </summary>
        public double ExpirState;

        public int OutputType;
#pragma warning restore 1591
    }

    /// <summary>
    /// Enumeration of the analog output idle output behaviors.
    /// </summary>
    internal enum AOIdleOutputBehavior
    {
#pragma warning disable 1591
        /// <summary>
        /// HighImpedance shares 12527 with AOPowerUpOutputBehavior.HighImpedance, so casting the
        /// number converts between the two.
        /// </summary>
        ZeroVolts = 12526,
        HighImpedance = 12527,
        MaintainExistingValue = 12528,
#pragma warning restore 1591
    }

    /// <summary>
    /// Enumeration of possible AO output channel types.
    /// </summary>
    internal enum AOOutputChannelType
    {
#pragma warning disable 1591
        Voltage = 10322,
        Current = 10134,
        FunctionGeneration = 14750,
#pragma warning restore 1591
    }

    /// <summary>
    /// Enumeration of the possbile power-up states for analog output tasks.
    /// </summary>
    internal enum AOPowerUpOutputBehavior
    {
#pragma warning disable 1591
        /// <summary>
        /// Voltage and Current reuse the numbers from AOOutputChannelType, and HighImpedance reuses
        /// the one from AOIdleOutputBehavior.
        /// </summary>
        Voltage = 10322,

        Current = 10134,

        HighImpedance = 12527,
#pragma warning restore 1591
    }

    /// <summary>
    /// Simulates the structure of the C type AOPowerUpState.
    /// </summary>
    internal struct AOPowerUpState
    {
#pragma warning disable 1591
        /// <summary>
        /// Keep field order and types matching the mirrored C type.
        /// </summary>
        public double State;

        public int ChannelType;
#pragma warning restore 1591
    }

    /// <summary>
    /// Enumeration of possible units of the acceleration charge sensitivity.
    /// </summary>
    internal enum AccelChargeSensitivityUnits
    {
#pragma warning disable 1591
        PicoCoulombsPerG = 16099,
        PicoCoulombsPerMetersPerSecondSquared = 16100,
        PicoCoulombsPerInchesPerSecondSquared = 16101,
#pragma warning restore 1591
    }

    /// <summary>
    /// Enumeration of possible units of acceleration sensitivity.
    /// </summary>
    internal enum AccelSensitivityUnits1
    {
#pragma warning disable 1591
        MillivoltsPerG = 12509,
        VoltsPerG = 12510,
#pragma warning restore 1591
    }

    /// <summary>
    /// Enumeration of possible units for an accelerometer measurement.
    /// </summary>
    internal enum AccelUnits2
    {
#pragma warning disable 1591
        G = 10186,

        MetersPerSecondSquared = 12470,

        InchesPerSecondSquared = 12471,

        /// <summary>
        /// FromCustomScale is 10065 in every units enum here, so it can be recognized by number
        /// whatever the enum.
        /// </summary>
        FromCustomScale = 10065,
#pragma warning restore 1591
    }

    /// <summary>
    /// Enumeration of possible acquisition types.
    /// </summary>
    internal enum AcquisitionType
    {
#pragma warning disable 1591
        FiniteSamples = 10178,
        ContinuousSamples = 10123,
        HardwareTimedSinglePoint = 12522,
#pragma warning restore 1591
    }

    /// <summary>
    /// Enumeration of possible actions that can be taken when closing CAR or SCC.
    /// </summary>
    internal enum Action
    {
#pragma warning disable 1591
        /// <summary>
        /// There are no explicit values here: Commit is 0 and Cancel is 1, so inserting a member
        /// before them renumbers them.
        /// </summary>
        Commit,

        Cancel,
#pragma warning restore 1591
    }

    /// <summary>
    /// Enumeration of possible edges to use when executing trigger on level.
    /// </summary>
    internal enum ActiveLevel
    {
#pragma warning disable 1591
        AboveLevel = 10093,
        BelowLevel = 10107,
#pragma warning restore 1591
    }

    /// <summary>
    /// Enumeration of possible units that describe an angle measurement.
    /// </summary>
    internal enum AngleUnits1
    {
#pragma warning disable 1591
        Degrees = 10146,
        Radians = 10273,
        FromCustomScale = 10065,
#pragma warning restore 1591
    }

    /// <summary>
    /// Enumeration of possible units that describe an angle measurement.
    /// </summary>
    internal enum AngleUnits2
    {
#pragma warning disable 1591
        Degrees = 10146,
        Radians = 10273,
        Ticks = 10304,
        FromCustomScale = 10065,
#pragma warning restore 1591
    }

    /// <summary>
    /// Enumeration of possible units for an angular velocity measurement.
    /// </summary>
    internal enum AngularVelocityUnits
    {
#pragma warning disable 1591
        RPM = 16080,
        RadiansPerSecond = 16081,
        DegreesPerSecond = 16082,
        FromCustomScale = 10065,
#pragma warning restore 1591
    }

    /// <summary>
    /// Enumeration of possible autozero settings.
    /// </summary>
    internal enum AutoZeroType1
    {
#pragma warning disable 1591
        None = 10230,
        Once = 10244,
        EverySample = 10164,
#pragma warning restore 1591
    }

    /// <summary>
    /// Enumeration of possible matrix break mode settings.
    /// </summary>
    internal enum BreakMode
    {
#pragma warning disable 1591
        NoAction = 10227,
        BreakBeforeMake = 10110,
#pragma warning restore 1591
    }

    /// <summary>
    /// Enumeration of possible bridge configurations.
    /// </summary>
    internal enum BridgeConfiguration
    {
#pragma warning disable 1591
        /// <summary>
        /// The bridge configuration enums use the same number for the same member name, e.g.
        /// FullBridge is 10182 in each; they differ only in which members they allow.
        /// </summary>
        FullBridge = 10182,
        HalfBridge = 10187,

        NoBridge = 10228,
#pragma warning restore 1591
    }

    /// <summary>
    /// Enumeration of possible bridge configurations.
    /// </summary>
    internal enum BridgeConfiguration0
    {
#pragma warning disable 1591
        FullBridge = 10182,
        HalfBridge = 10187,

        QuarterBridge = 10270,
#pragma warning restore 1591
    }

    /// <summary>
    /// Enumeration of possible bridge configurations.
    /// </summary>
    internal enum BridgeConfiguration1
    {
#pragma warning disable 1591
        FullBridge = 10182,
        HalfBridge = 10187,

        QuarterBridge = 10270,
        NoBridge = 10228,
#pragma warning restore 1591
    }

    /// <summary>
    /// Enumeration of possible quarter bridge completion modes.
    /// </summary>
    internal enum BridgeConfiguration2
    {
#pragma warning disable 1591
        FullBridge = 10182,
        HalfBridge = 10187,

        /// <summary>
        /// Quarter bridge is split here by completion resistor, with numbers of its own instead of
        /// 10270.
        /// </summary>
        QuarterBridge350OhmCompletionResistor = 16163,
        QuarterBridge120OhmCompletionResistor = 16164,
#pragma warning restore 1591
    }

    /// <summary>
    /// Enumeration of possible units of the electrical quantity.
    /// </summary>
    internal enum BridgeElectricalUnits
    {
#pragma warning disable 1591
        VoltsPerVolt = 15896,
        MillivoltsPerVolt = 15897,
#pragma warning restore 1591
    }

    /// <summary>
    /// Enumeration of possible physical units of the bridged input signal.
    /// </summary>
    internal enum BridgePhysicalUnits
    {
#pragma warning disable 1591
        Newtons = 15875,
        Pounds = 15876,
        KilogramForce = 15877,
        /// <summary>
        /// Pascals is 10081 while its neighbours run from 15875; the values are not sequential and
        /// must not be renumbered.
        /// </summary>
        Pascals = 10081,
        PoundsPerSquareInch = 15879,
        Bar = 15880,
        NewtonMeters = 15881,
        InchOunces = 15882,
        InchPounds = 15883,
        FootPounds = 15884,
#pragma warning restore 1591
    }

    /// <summary>
    /// Enumeration of Bridge Shunt Calibration sources.
    /// </summary>
    internal enum BridgeShuntCalSource
    {
#pragma warning disable 1591
        BuiltIn = 10200,
        UserProvided = 10167,
#pragma warning restore 1591
    }

    /// <summary>
    /// Enumeration of possible units of a bridge measurement.
    /// </summary>
    internal enum BridgeUnits
    {
#pragma warning disable 1591
        /// <summary>
        /// This shares its VoltsPerVolt and MillivoltsPerVolt numbers with BridgeElectricalUnits
        /// and BridgeUnits0.
        /// </summary>
        VoltsPerVolt = 15896,

        MillivoltsPerVolt = 15897,

        FromCustomScale = 10065,

        FromTeds = 12516,
#pragma warning restore 1591
    }

    /// <summary>
    /// Enumeration of possible units of a bridge measurement.
    /// </summary>
    internal enum BridgeUnits0
    {
#pragma warning disable 1591
        VoltsPerVolt = 15896,

        mVoltsPerVolt = 15897,

        FromCustomScale = 10065,
#pragma warning restore 1591
    }

    /// <summary>
    /// Enumeration of the known device NI-DAQmx bus types.
    /// </summary>
    internal enum BusType
    {
#pragma warning disable 1591
        /// <summary>
        /// Values do not follow declaration order; keep each explicit number.
        /// </summary>
        Pci = 12582,
        Pcie = 13612,

        Pxi = 12583,
        Pxie = 14706,

        Scxi = 12584,
        Scc = 14707,

        PCCard = 12585,

        Usb = 12586,

        CompactDaq = 14637,
        CompactRio = 16143,

        Tcpip = 14828,

        Unknown = 12588,        // DAQmxErrorInvalidBusTypeOnDevice return value.

        SwitchBlock = 15870,
#pragma warning restore 1591
    }
}
