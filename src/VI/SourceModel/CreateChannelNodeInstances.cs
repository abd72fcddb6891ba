/*
 * Maps each member of the nested Instance enumeration to two strings, a GVI file name and an icon
 * resource path, both held in internal static readonly fields. GetImplementation and GetIcon are
 * separate switch lookups over the same 75 members, listed in the same order as the enum and the
 * two field blocks. Each returns the matching field, or throws ArgumentException for a value that
 * matches no case. Nothing is written after type initialization, so the two methods share only
 * read-only data and may be called in any order and any number of times. A member that lacks a
 * case in either switch falls to that switch's default branch and throws.
 */
using System;
using System.Text;
using NationalInstruments.Design;
using NationalInstruments.SourceModel;
using NationalInstruments.VI;
using NationalInstruments.VI.SourceModel;

namespace NationalInstruments.DAQmx.VI.SourceModel
{
    /// <summary>
    /// Utility class that allows each node in this project to have an icon and GVI.
    /// </summary>
    internal static class CreateChannelNodeInstances
    {
        /// <summary>
        /// All Node Instances.
        /// </summary>
        internal enum Instance
        {
            /// <summary>
            /// DAQmx Create Channel (AI-Acceleration-4 Wire DC Voltage).gvi
            /// </summary>
            CreateChannelAIAcceleration4WireDCVoltage,
            /// <summary>
            /// DAQmx Create Channel (AI-Acceleration-Accelerometer).gvi
            /// </summary>
            CreateChannelAIAccelerationAccelerometer,
            /// <summary>
            /// DAQmx Create Channel (AI-Acceleration-Charge).gvi
            /// </summary>
            CreateChannelAIAccelerationCharge,
            /// <summary>
            /// DAQmx Create Channel (AI-Bridge).gvi
            /// </summary>
            CreateChannelAIBridge,
            /// <summary>
            /// DAQmx Create Channel (AI-Charge).gvi
            /// </summary>
            CreateChannelAICharge,
            /// <summary>
            /// DAQmx Create Channel (AI-Current-Basic).gvi
            /// </summary>
            CreateChannelAICurrentBasic,
            /// <summary>
            /// DAQmx Create Channel (AI-Current-RMS).gvi
            /// </summary>
            CreateChannelAICurrentRMS,
            /// <summary>
            /// DAQmx Create Channel (AI-Force-Bridge-Polynomial).gvi
            /// </summary>
            CreateChannelAIForceBridgePolynomial,
            /// <summary>
            /// DAQmx Create Channel (AI-Force-Bridge-Table).gvi
            /// </summary>
            CreateChannelAIForceBridgeTable,
            /// <summary>
            /// DAQmx Create Channel (AI-Force-Bridge-Two-Point-Linear).gvi
            /// </summary>
            CreateChannelAIForceBridgeTwoPointLinear,
            /// <summary>
            /// DAQmx Create Channel (AI-Force-IEPE Sensor).gvi
            /// </summary>
            CreateChannelAIForceIEPESensor,
            /// <summary>
            /// DAQmx Create Channel (AI-Frequency-Voltage).gvi
            /// </summary>
            CreateChannelAIFrequencyVoltage,
            /// <summary>
            /// DAQmx Create Channel (AI-Position-EddyCurrentProxProbe).gvi
            /// </summary>
            CreateChannelAIPositionEddyCurrentProxProbe,
            /// <summary>
            /// DAQmx Create Channel (AI-Position-LVDT).gvi
            /// </summary>
            CreateChannelAIPositionLVDT,
            /// <summary>
            /// DAQmx Create Channel (AI-Position-RVDT).gvi
            /// </summary>
            CreateChannelAIPositionRVDT,
            /// <summary>
            /// DAQmx Create Channel (AI-Pressure-Bridge-Polynomial).gvi
            /// </summary>
            CreateChannelAIPressureBridgePolynomial,
            /// <summary>
            /// DAQmx Create Channel (AI-Pressure-Bridge-Table).gvi
            /// </summary>
            CreateChannelAIPressureBridgeTable,
            /// <summary>
            /// DAQmx Create Channel (AI-Pressure-Bridge-Two-Point-Linear).gvi
            /// </summary>
            CreateChannelAIPressureBridgeTwoPointLinear,
            /// <summary>
            /// DAQmx Create Channel (AI-Resistance).gvi
            /// </summary>
            CreateChannelAIResistance,
            /// <summary>
            /// DAQmx Create Channel (AI-Sound Pressure-Microphone).gvi
            /// </summary>
            CreateChannelAISoundPressureMicrophone,
            /// <summary>
            /// DAQmx Create Channel (AI-Strain-Rosette Strain Gage).gvi
            /// </summary>
            CreateChannelAIStrainRosetteStrainGage,
            /// <summary>
            /// DAQmx Create Channel (AI-Strain-Strain Gage).gvi
            /// </summary>
            CreateChannelAIStrainStrainGage,
            /// <summary>
            /// DAQmx Create Channel (AI-Temperature-Built-in Sensor).gvi
            /// </summary>
            CreateChannelAITemperatureBuiltinSensor,
            /// <summary>
            /// DAQmx Create Channel (AI-Temperature-RTD).gvi
            /// </summary>
            CreateChannelAITemperatureRTD,
            /// <summary>
            /// DAQmx Create Channel (AI-Temperature-Thermistor-Iex).gvi
            /// </summary>
            CreateChannelAITemperatureThermistorIex,
            /// <summary>
            /// DAQmx Create Channel (AI-Temperature-Thermistor-Vex).gvi
            /// </summary>
            CreateChannelAITemperatureThermistorVex,
            /// <summary>
            /// DAQmx Create Channel (AI-Temperature-Thermocouple).gvi
            /// </summary>
            CreateChannelAITemperatureThermocouple,
            /// <summary>
            /// DAQmx Create Channel (AI-Torque-Bridge-Polynomial).gvi
            /// </summary>
            CreateChannelAITorqueBridgePolynomial,
            /// <summary>
            /// DAQmx Create Channel (AI-Torque-Bridge-Table).gvi
            /// </summary>
            CreateChannelAITorqueBridgeTable,
            /// <summary>
            /// DAQmx Create Channel (AI-Torque-Bridge-Two-Point-Linear).gvi
            /// </summary>
            CreateChannelAITorqueBridgeTwoPointLinear,
            /// <summary>
            /// DAQmx Create Channel (AI-Velocity-IEPE Sensor).gvi
            /// </summary>
            CreateChannelAIVelocityIEPESensor,
            /// <summary>
            /// DAQmx Create Channel (AI-Voltage-Basic).gvi
            /// </summary>
            CreateChannelAIVoltageBasic,
            /// <summary>
            /// DAQmx Create Channel (AI-Voltage-Custom with Excitation).gvi
            /// </summary>
            CreateChannelAIVoltageCustomWithExcitation,
            /// <summary>
            /// DAQmx Create Channel (AI-Voltage-RMS).gvi
            /// </summary>
            CreateChannelAIVoltageRMS,
            /// <summary>
            /// DAQmx Create Channel (AO-Current-Basic).gvi
            /// </summary>
            CreateChannelAOCurrentBasic,
            /// <summary>
            /// DAQmx Create Channel (AO-FuncGen).gvi
            /// </summary>
            CreateChannelAOFuncGen,
            /// <summary>
            /// DAQmx Create Channel (AO-Voltage-Basic).gvi
            /// </summary>
            CreateChannelAOVoltageBasic,
            /// <summary>
            /// DAQmx Create Channel (CI-Count Edges).gvi
            /// </summary>
            CreateChannelCICountEdges,
            /// <summary>
            /// DAQmx Create Channel (CI-Duty Cycle).gvi
            /// </summary>
            CreateChannelCIDutyCycle,
            /// <summary>
            /// DAQmx Create Channel (CI-Frequency).gvi
            /// </summary>
            CreateChannelCIFrequency,
            /// <summary>
            /// DAQmx Create Channel (CI-GPS Timestamp).gvi
            /// </summary>
            CreateChannelCIGPSTimestamp,
            /// <summary>
            /// DAQmx Create Channel (CI-Period).gvi
            /// </summary>
            CreateChannelCIPeriod,
            /// <summary>
            /// DAQmx Create Channel (CI-Position-Angular Encoder).gvi
            /// </summary>
            CreateChannelCIPositionAngularEncoder,
            /// <summary>
            /// DAQmx Create Channel (CI-Position-Linear Encoder).gvi
            /// </summary>
            CreateChannelCIPositionLinearEncoder,
            /// <summary>
            /// DAQmx Create Channel (CI-Pulse Freq).gvi
            /// </summary>
            CreateChannelCIPulseFreq,
            /// <summary>
            /// DAQmx Create Channel (CI-Pulse Ticks).gvi
            /// </summary>
            CreateChannelCIPulseTicks,
            /// <summary>
            /// DAQmx Create Channel (CI-Pulse Time).gvi
            /// </summary>
            CreateChannelCIPulseTime,
            /// <summary>
            /// DAQmx Create Channel (CI-Pulse Width).gvi
            /// </summary>
            CreateChannelCIPulseWidth,
            /// <summary>
            /// DAQmx Create Channel (CI-Semi Period).gvi
            /// </summary>
            CreateChannelCISemiPeriod,
            /// <summary>
            /// DAQmx Create Channel (CI-Two Edge Separation).gvi
            /// </summary>
            CreateChannelCITwoEdgeSeparation,
            /// <summary>
            /// DAQmx Create Channel (CI-Velocity-Angular).gvi
            /// </summary>
            CreateChannelCIVelocityAngular,
            /// <summary>
            /// DAQmx Create Channel (CI-Velocity-Linear).gvi
            /// </summary>
            CreateChannelCIVelocityLinear,
            /// <summary>
            /// DAQmx Create Channel (CO-Pulse Generation-Frequency).gvi
            /// </summary>
            CreateChannelCOPulseGenerationFrequency,
            /// <summary>
            /// DAQmx Create Channel (CO-Pulse Generation-Ticks).gvi
            /// </summary>
            CreateChannelCOPulseGenerationTicks,
            /// <summary>
            /// DAQmx Create Channel (CO-Pulse Generation-Time).gvi
            /// </summary>
            CreateChannelCOPulseGenerationTime,
            /// <summary>
            /// DAQmx Create Channel (DI-Digital Input).gvi
            /// </summary>
            CreateChannelDIDigitalInput,
            /// <summary>
            /// DAQmx Create Channel (DO-Digital Output).gvi
            /// </summary>
            CreateChannelDODigitalOutput,
            /// <summary>
            /// DAQmx Create Channel (TEDS-AI-Acceleration-Accelerometer).gvi
            /// </summary>
            CreateChannelTEDSAIAccelerationAccelerometer,
            /// <summary>
            /// DAQmx Create Channel (TEDS-AI-Bridge).gvi
            /// </summary>
            CreateChannelTEDSAIBridge,
            /// <summary>
            /// DAQmx Create Channel (TEDS-AI-Current-Basic).gvi
            /// </summary>
            CreateChannelTEDSAICurrentBasic,
            /// <summary>
            /// DAQmx Create Channel (TEDS-AI-Force-Bridge).gvi
            /// </summary>
            CreateChannelTEDSAIForceBridge,
            /// <summary>
            /// DAQmx Create Channel (TEDS-AI-Force-IEPE Sensor).gvi
            /// </summary>
            CreateChannelTEDSAIForceIEPESensor,
            /// <summary>
            /// DAQmx Create Channel (TEDS-AI-Position-LVDT).gvi
            /// </summary>
            CreateChannelTEDSAIPositionLVDT,
            /// <summary>
            /// DAQmx Create Channel (TEDS-AI-Position-RVDT).gvi
            /// </summary>
            CreateChannelTEDSAIPositionRVDT,
            /// <summary>
            /// DAQmx Create Channel (TEDS-AI-Pressure-Bridge).gvi
            /// </summary>
            CreateChannelTEDSAIPressureBridge,
            /// <summary>
            /// DAQmx Create Channel (TEDS-AI-Resistance).gvi
            /// </summary>
            CreateChannelTEDSAIResistance,
            /// <summary>
            /// DAQmx Create Channel (TEDS-AI-Sound Pressure-Microphone).gvi
            /// </summary>
            CreateChannelTEDSAISoundPressureMicrophone,
            /// <summary>
            /// DAQmx Create Channel (TEDS-AI-Strain-Strain Gage).gvi
            /// </summary>
            CreateChannelTEDSAIStrainStrainGage,
            /// <summary>
            /// DAQmx Create Channel (TEDS-AI-Temperature-RTD).gvi
            /// </summary>
            CreateChannelTEDSAITemperatureRTD,
            /// <summary>
            /// DAQmx Create Channel (TEDS-AI-Temperature-Thermistor-Iex).gvi
            /// </summary>
            CreateChannelTEDSAITemperatureThermistorIex,
            /// <summary>
            /// DAQmx Create Channel (TEDS-AI-Temperature-Thermistor-Vex).gvi
            /// </summary>
            CreateChannelTEDSAITemperatureThermistorVex,
            /// <summary>
            /// DAQmx Create Channel (TEDS-AI-Temperature-Thermocouple).gvi
            /// </summary>
            CreateChannelTEDSAITemperatureThermocouple,
            /// <summary>
            /// DAQmx Create Channel (TEDS-AI-Torque-Bridge).gvi
            /// </summary>
            CreateChannelTEDSAITorqueBridge,
            /// <summary>
            /// DAQmx Create Channel (TEDS-AI-Voltage-Basic).gvi
            /// </summary>
            CreateChannelTEDSAIVoltageBasic,
            /// <summary>
            /// DAQmx Create Channel (TEDS-AI-Voltage-Custom with Excitation).gvi
            /// </summary>
            CreateChannelTEDSAIVoltageCustomWithExcitation,
        }

        /// <summary>
        /// GVI file names, one field per Instance member, in enum order. Each value is the fixed
        /// text DAQmx Create Channel, then the node label in parentheses, then the .gvi extension.
        /// For example, the label AI-Acceleration-4 Wire DC Voltage gives the value on this line.
        /// Labels keep spaces, hyphens and lower-case words that the identifiers drop, so a file
        /// name cannot be rebuilt from the member name; GetImplementation returns these strings
        /// exactly as written.
        /// </summary>
        internal static readonly string CreateChannelAIAcceleration4WireDCVoltageGVI = "DAQmx Create Channel (AI-Acceleration-4 Wire DC Voltage).gvi";
        internal static readonly string CreateChannelAIAccelerationAccelerometerGVI = "DAQmx Create Channel (AI-Acceleration-Accelerometer).gvi";
        internal static readonly string CreateChannelAIAccelerationChargeGVI = "DAQmx Create Channel (AI-Acceleration-Charge).gvi";
        /// <summary>
        /// Bridge, charge and current entries follow the same pattern. The fields are static
        /// readonly rather than const, so each value is assigned once during type initialization
        /// and read at run time. Because they are internal, other code in the assembly can read a
        /// field directly without going through the GetImplementation switch.
        /// </summary>
        internal static readonly string CreateChannelAIBridgeGVI = "DAQmx Create Channel (AI-Bridge).gvi";
        internal static readonly string CreateChannelAIChargeGVI = "DAQmx Create Channel (AI-Charge).gvi";
        internal static readonly string CreateChannelAICurrentBasicGVI = "DAQmx Create Channel (AI-Current-Basic).gvi";
        internal static readonly string CreateChannelAICurrentRMSGVI = "DAQmx Create Channel (AI-Current-RMS).gvi";
        /// <summary>
        /// Force bridge channels come in three variants (Polynomial, Table and Two-Point-Linear),
        /// each with its own enum member and its own file name. Pressure and torque repeat the same
        /// three-way split further down. Changing one variant's file name therefore touches only
        /// that one field and leaves its two siblings unchanged.
        /// </summary>
        internal static readonly string CreateChannelAIForceBridgePolynomialGVI = "DAQmx Create Channel (AI-Force-Bridge-Polynomial).gvi";
        internal static readonly string CreateChannelAIForceBridgeTableGVI = "DAQmx Create Channel (AI-Force-Bridge-Table).gvi";
        internal static readonly string CreateChannelAIForceBridgeTwoPointLinearGVI = "DAQmx Create Channel (AI-Force-Bridge-Two-Point-Linear).gvi";
        /// <summary>
        /// IEPE sensor entries exist for force here, for velocity further down, and once more as a
        /// TEDS force entry. Each is a separate member with a distinct file name, so none of them
        /// shares a GVI even though their labels look alike.
        /// </summary>
        internal static readonly string CreateChannelAIForceIEPESensorGVI = "DAQmx Create Channel (AI-Force-IEPE Sensor).gvi";
        internal static readonly string CreateChannelAIFrequencyVoltageGVI = "DAQmx Create Channel (AI-Frequency-Voltage).gvi";
        /// <summary>
        /// This label keeps EddyCurrentProxProbe joined exactly as in the identifier. Most other
        /// labels in this block separate words with spaces, so no single rule maps identifiers to
        /// labels.
        /// </summary>
        internal static readonly string CreateChannelAIPositionEddyCurrentProxProbeGVI = "DAQmx Create Channel (AI-Position-EddyCurrentProxProbe).gvi";
        internal static readonly string CreateChannelAIPositionLVDTGVI = "DAQmx Create Channel (AI-Position-LVDT).gvi";
        internal static readonly string CreateChannelAIPositionRVDTGVI = "DAQmx Create Channel (AI-Position-RVDT).gvi";
        /// <summary>
        /// Pressure bridge entries mirror the three force bridge variants one for one. The suffixes
        /// Polynomial, Table and Two-Point-Linear keep their hyphens in the label but lose them in
        /// the member name.
        /// </summary>
        internal static readonly string CreateChannelAIPressureBridgePolynomialGVI = "DAQmx Create Channel (AI-Pressure-Bridge-Polynomial).gvi";
        internal static readonly string CreateChannelAIPressureBridgeTableGVI = "DAQmx Create Channel (AI-Pressure-Bridge-Table).gvi";
        internal static readonly string CreateChannelAIPressureBridgeTwoPointLinearGVI = "DAQmx Create Channel (AI-Pressure-Bridge-Two-Point-Linear).gvi";
        /// <summary>
        /// Resistance and sound pressure are single entries. The label Sound Pressure-Microphone
        /// keeps a space that the member name CreateChannelAISoundPressureMicrophone omits.
        /// </summary>
        internal static readonly string CreateChannelAIResistanceGVI = "DAQmx Create Channel (AI-Resistance).gvi";
        internal static readonly string CreateChannelAISoundPressureMicrophoneGVI = "DAQmx Create Channel (AI-Sound Pressure-Microphone).gvi";
        /// <summary>
        /// Rosette strain gage and plain strain gage are separate members with separate files. The
        /// TEDS block further down has only the plain strain gage form.
        /// </summary>
        internal static readonly string CreateChannelAIStrainRosetteStrainGageGVI = "DAQmx Create Channel (AI-Strain-Rosette Strain Gage).gvi";
        internal static readonly string CreateChannelAIStrainStrainGageGVI = "DAQmx Create Channel (AI-Strain-Strain Gage).gvi";
        /// <summary>
        /// The label writes Built-in with a hyphen and a lower-case i, while the member name uses
        /// Builtin. A case-sensitive comparison between a name built from the identifier and this
        /// value would not match.
        /// </summary>
        internal static readonly string CreateChannelAITemperatureBuiltinSensorGVI = "DAQmx Create Channel (AI-Temperature-Built-in Sensor).gvi";
        internal static readonly string CreateChannelAITemperatureRTDGVI = "DAQmx Create Channel (AI-Temperature-RTD).gvi";
        /// <summary>
        /// Thermistor channels are split by the Iex and Vex suffixes into two members and two
        /// files. The same pair appears again in the TEDS block with the TEDS prefix added to the
        /// label.
        /// </summary>
        internal static readonly string CreateChannelAITemperatureThermistorIexGVI = "DAQmx Create Channel (AI-Temperature-Thermistor-Iex).gvi";
        internal static readonly string CreateChannelAITemperatureThermistorVexGVI = "DAQmx Create Channel (AI-Temperature-Thermistor-Vex).gvi";
        internal static readonly string CreateChannelAITemperatureThermocoupleGVI = "DAQmx Create Channel (AI-Temperature-Thermocouple).gvi";
        /// <summary>
        /// The torque bridge variants complete the third polynomial, table and two-point-linear
        /// trio after force and pressure. Their order here matches their order in the enum and in
        /// both switches.
        /// </summary>
        internal static readonly string CreateChannelAITorqueBridgePolynomialGVI = "DAQmx Create Channel (AI-Torque-Bridge-Polynomial).gvi";
        internal static readonly string CreateChannelAITorqueBridgeTableGVI = "DAQmx Create Channel (AI-Torque-Bridge-Table).gvi";
        internal static readonly string CreateChannelAITorqueBridgeTwoPointLinearGVI = "DAQmx Create Channel (AI-Torque-Bridge-Two-Point-Linear).gvi";
        internal static readonly string CreateChannelAIVelocityIEPESensorGVI = "DAQmx Create Channel (AI-Velocity-IEPE Sensor).gvi";
        /// <summary>
        /// The label uses lower-case with in Custom with Excitation, while the member name
        /// capitalises With. Together with the RMS entry that follows, this ends the 34 analog
        /// input entries that precede the output entries.
        /// </summary>
        internal static readonly string CreateChannelAIVoltageBasicGVI = "DAQmx Create Channel (AI-Voltage-Basic).gvi";
        internal static readonly string CreateChannelAIVoltageCustomWithExcitationGVI = "DAQmx Create Channel (AI-Voltage-Custom with Excitation).gvi";
        internal static readonly string CreateChannelAIVoltageRMSGVI = "DAQmx Create Channel (AI-Voltage-RMS).gvi";
        /// <summary>
        /// Three analog output entries follow. These are the only members whose icon field further
        /// down points at the analogoutput resource.
        /// </summary>
        internal static readonly string CreateChannelAOCurrentBasicGVI = "DAQmx Create Channel (AO-Current-Basic).gvi";
        internal static readonly string CreateChannelAOFuncGenGVI = "DAQmx Create Channel (AO-FuncGen).gvi";
        internal static readonly string CreateChannelAOVoltageBasicGVI = "DAQmx Create Channel (AO-Voltage-Basic).gvi";
        /// <summary>
        /// Fifteen counter input entries run from Count Edges to Velocity-Linear. All fifteen share
        /// the counterinput icon path but each has a distinct GVI name.
        /// </summary>
        internal static readonly string CreateChannelCICountEdgesGVI = "DAQmx Create Channel (CI-Count Edges).gvi";
        internal static readonly string CreateChannelCIDutyCycleGVI = "DAQmx Create Channel (CI-Duty Cycle).gvi";
        internal static readonly string CreateChannelCIFrequencyGVI = "DAQmx Create Channel (CI-Frequency).gvi";
        internal static readonly string CreateChannelCIGPSTimestampGVI = "DAQmx Create Channel (CI-GPS Timestamp).gvi";
        internal static readonly string CreateChannelCIPeriodGVI = "DAQmx Create Channel (CI-Period).gvi";
        internal static readonly string CreateChannelCIPositionAngularEncoderGVI = "DAQmx Create Channel (CI-Position-Angular Encoder).gvi";
        internal static readonly string CreateChannelCIPositionLinearEncoderGVI = "DAQmx Create Channel (CI-Position-Linear Encoder).gvi";
        /// <summary>
        /// Four pulse measurements (Freq, Ticks, Time and Width) are separate members. The label
        /// abbreviates Frequency to Freq here while the CI-Frequency entry above spells it out, and
        /// both spellings are kept verbatim.
        /// </summary>
        internal static readonly string CreateChannelCIPulseFreqGVI = "DAQmx Create Channel (CI-Pulse Freq).gvi";
        internal static readonly string CreateChannelCIPulseTicksGVI = "DAQmx Create Channel (CI-Pulse Ticks).gvi";
        internal static readonly string CreateChannelCIPulseTimeGVI = "DAQmx Create Channel (CI-Pulse Time).gvi";
        internal static readonly string CreateChannelCIPulseWidthGVI = "DAQmx Create Channel (CI-Pulse Width).gvi";
        internal static readonly string CreateChannelCISemiPeriodGVI = "DAQmx Create Channel (CI-Semi Period).gvi";
        internal static readonly string CreateChannelCITwoEdgeSeparationGVI = "DAQmx Create Channel (CI-Two Edge Separation).gvi";
        internal static readonly string CreateChannelCIVelocityAngularGVI = "DAQmx Create Channel (CI-Velocity-Angular).gvi";
        internal static readonly string CreateChannelCIVelocityLinearGVI = "DAQmx Create Channel (CI-Velocity-Linear).gvi";
        /// <summary>
        /// Three counter output pulse generation entries are distinguished by Frequency, Ticks or
        /// Time, and they share the counteroutput icon path.
        /// </summary>
        internal static readonly string CreateChannelCOPulseGenerationFrequencyGVI = "DAQmx Create Channel (CO-Pulse Generation-Frequency).gvi";
        internal static readonly string CreateChannelCOPulseGenerationTicksGVI = "DAQmx Create Channel (CO-Pulse Generation-Ticks).gvi";
        internal static readonly string CreateChannelCOPulseGenerationTimeGVI = "DAQmx Create Channel (CO-Pulse Generation-Time).gvi";
        /// <summary>
        /// Digital input and digital output each have a single member. Each is also the only member
        /// using its icon path, digitalinput or digitaloutput respectively.
        /// </summary>
        internal static readonly string CreateChannelDIDigitalInputGVI = "DAQmx Create Channel (DI-Digital Input).gvi";
        internal static readonly string CreateChannelDODigitalOutputGVI = "DAQmx Create Channel (DO-Digital Output).gvi";
        /// <summary>
        /// Eighteen TEDS entries close the list, and each label starts with TEDS-AI. They are the
        /// last members of the enum, so their underlying values are the highest, 57 through 74,
        /// given that no member sets an explicit value.
        /// </summary>
        internal static readonly string CreateChannelTEDSAIAccelerationAccelerometerGVI = "DAQmx Create Channel (TEDS-AI-Acceleration-Accelerometer).gvi";
        internal static readonly string CreateChannelTEDSAIBridgeGVI = "DAQmx Create Channel (TEDS-AI-Bridge).gvi";
        internal static readonly string CreateChannelTEDSAICurrentBasicGVI = "DAQmx Create Channel (TEDS-AI-Current-Basic).gvi";
        /// <summary>
        /// Force, pressure and torque each have a single TEDS bridge entry instead of the three
        /// variants used in the non-TEDS block. A TEDS member therefore maps to one file where its
        /// non-TEDS counterpart maps to one of three.
        /// </summary>
        internal static readonly string CreateChannelTEDSAIForceBridgeGVI = "DAQmx Create Channel (TEDS-AI-Force-Bridge).gvi";
        internal static readonly string CreateChannelTEDSAIForceIEPESensorGVI = "DAQmx Create Channel (TEDS-AI-Force-IEPE Sensor).gvi";
        internal static readonly string CreateChannelTEDSAIPositionLVDTGVI = "DAQmx Create Channel (TEDS-AI-Position-LVDT).gvi";
        internal static readonly string CreateChannelTEDSAIPositionRVDTGVI = "DAQmx Create Channel (TEDS-AI-Position-RVDT).gvi";
        internal static readonly string CreateChannelTEDSAIPressureBridgeGVI = "DAQmx Create Channel (TEDS-AI-Pressure-Bridge).gvi";
        internal static readonly string CreateChannelTEDSAIResistanceGVI = "DAQmx Create Channel (TEDS-AI-Resistance).gvi";
        internal static readonly string CreateChannelTEDSAISoundPressureMicrophoneGVI = "DAQmx Create Channel (TEDS-AI-Sound Pressure-Microphone).gvi";
        internal static readonly string CreateChannelTEDSAIStrainStrainGageGVI = "DAQmx Create Channel (TEDS-AI-Strain-Strain Gage).gvi";
        internal static readonly string CreateChannelTEDSAITemperatureRTDGVI = "DAQmx Create Channel (TEDS-AI-Temperature-RTD).gvi";
        internal static readonly string CreateChannelTEDSAITemperatureThermistorIexGVI = "DAQmx Create Channel (TEDS-AI-Temperature-Thermistor-Iex).gvi";
        internal static readonly string CreateChannelTEDSAITemperatureThermistorVexGVI = "DAQmx Create Channel (TEDS-AI-Temperature-Thermistor-Vex).gvi";
        internal static readonly string CreateChannelTEDSAITemperatureThermocoupleGVI = "DAQmx Create Channel (TEDS-AI-Temperature-Thermocouple).gvi";
        internal static readonly string CreateChannelTEDSAITorqueBridgeGVI = "DAQmx Create Channel (TEDS-AI-Torque-Bridge).gvi";
        internal static readonly string CreateChannelTEDSAIVoltageBasicGVI = "DAQmx Create Channel (TEDS-AI-Voltage-Basic).gvi";
        internal static readonly string CreateChannelTEDSAIVoltageCustomWithExcitationGVI = "DAQmx Create Channel (TEDS-AI-Voltage-Custom with Excitation).gvi";

        /// <summary>
        /// Icon resource paths, one field per member in enum order, with no file extension in the
        /// string. Only five distinct values occur across the 75 fields. The analoginput path alone
        /// is shared by the 34 analog input members and the 18 TEDS members, 52 in all. Every
        /// member still has its own field, so one member's icon can change without affecting the
        /// others that currently hold the same text.
        /// </summary>
        internal static readonly string CreateChannelAIAcceleration4WireDCVoltageIcon = "resources/nodes/daqmxcreatevirtualchannel(analoginput)";
        internal static readonly string CreateChannelAIAccelerationAccelerometerIcon = "resources/nodes/daqmxcreatevirtualchannel(analoginput)";
        internal static readonly string CreateChannelAIAccelerationChargeIcon = "resources/nodes/daqmxcreatevirtualchannel(analoginput)";
        internal static readonly string CreateChannelAIBridgeIcon = "resources/nodes/daqmxcreatevirtualchannel(analoginput)";
        internal static readonly string CreateChannelAIChargeIcon = "resources/nodes/daqmxcreatevirtualchannel(analoginput)";
        internal static readonly string CreateChannelAICurrentBasicIcon = "resources/nodes/daqmxcreatevirtualchannel(analoginput)";
        internal static readonly string CreateChannelAICurrentRMSIcon = "resources/nodes/daqmxcreatevirtualchannel(analoginput)";
        internal static readonly string CreateChannelAIForceBridgePolynomialIcon = "resources/nodes/daqmxcreatevirtualchannel(analoginput)";
        internal static readonly string CreateChannelAIForceBridgeTableIcon = "resources/nodes/daqmxcreatevirtualchannel(analoginput)";
        internal static readonly string CreateChannelAIForceBridgeTwoPointLinearIcon = "resources/nodes/daqmxcreatevirtualchannel(analoginput)";
        internal static readonly string CreateChannelAIForceIEPESensorIcon = "resources/nodes/daqmxcreatevirtualchannel(analoginput)";
        internal static readonly string CreateChannelAIFrequencyVoltageIcon = "resources/nodes/daqmxcreatevirtualchannel(analoginput)";
        internal static readonly string CreateChannelAIPositionEddyCurrentProxProbeIcon = "resources/nodes/daqmxcreatevirtualchannel(analoginput)";
        internal static readonly string CreateChannelAIPositionLVDTIcon = "resources/nodes/daqmxcreatevirtualchannel(analoginput)";
        internal static readonly string CreateChannelAIPositionRVDTIcon = "resources/nodes/daqmxcreatevirtualchannel(analoginput)";
        internal static readonly string CreateChannelAIPressureBridgePolynomialIcon = "resources/nodes/daqmxcreatevirtualchannel(analoginput)";
        internal static readonly string CreateChannelAIPressureBridgeTableIcon = "resources/nodes/daqmxcreatevirtualchannel(analoginput)";
        internal static readonly string CreateChannelAIPressureBridgeTwoPointLinearIcon = "resources/nodes/daqmxcreatevirtualchannel(analoginput)";
        internal static readonly string CreateChannelAIResistanceIcon = "resources/nodes/daqmxcreatevirtualchannel(analoginput)";
        internal static readonly string CreateChannelAISoundPressureMicrophoneIcon = "resources/nodes/daqmxcreatevirtualchannel(analoginput)";
        internal static readonly string CreateChannelAIStrainRosetteStrainGageIcon = "resources/nodes/daqmxcreatevirtualchannel(analoginput)";
        internal static readonly string CreateChannelAIStrainStrainGageIcon = "resources/nodes/daqmxcreatevirtualchannel(analoginput)";
        internal static readonly string CreateChannelAITemperatureBuiltinSensorIcon = "resources/nodes/daqmxcreatevirtualchannel(analoginput)";
        internal static readonly string CreateChannelAITemperatureRTDIcon = "resources/nodes/daqmxcreatevirtualchannel(analoginput)";
        internal static readonly string CreateChannelAITemperatureThermistorIexIcon = "resources/nodes/daqmxcreatevirtualchannel(analoginput)";
        internal static readonly string CreateChannelAITemperatureThermistorVexIcon = "resources/nodes/daqmxcreatevirtualchannel(analoginput)";
        internal static readonly string CreateChannelAITemperatureThermocoupleIcon = "resources/nodes/daqmxcreatevirtualchannel(analoginput)";
        internal static readonly string CreateChannelAITorqueBridgePolynomialIcon = "resources/nodes/daqmxcreatevirtualchannel(analoginput)";
        internal static readonly string CreateChannelAITorqueBridgeTableIcon = "resources/nodes/daqmxcreatevirtualchannel(analoginput)";
        internal static readonly string CreateChannelAITorqueBridgeTwoPointLinearIcon = "resources/nodes/daqmxcreatevirtualchannel(analoginput)";
        internal static readonly string CreateChannelAIVelocityIEPESensorIcon = "resources/nodes/daqmxcreatevirtualchannel(analoginput)";
        internal static readonly string CreateChannelAIVoltageBasicIcon = "resources/nodes/daqmxcreatevirtualchannel(analoginput)";
        internal static readonly string CreateChannelAIVoltageCustomWithExcitationIcon = "resources/nodes/daqmxcreatevirtualchannel(analoginput)";
        internal static readonly string CreateChannelAIVoltageRMSIcon = "resources/nodes/daqmxcreatevirtualchannel(analoginput)";
        /// <summary>
        /// The three analog output members point at the analogoutput resource, and no other member
        /// uses it.
        /// </summary>
        internal static readonly string CreateChannelAOCurrentBasicIcon = "resources/nodes/daqmxcreatevirtualchannel(analogoutput)";
        internal static readonly string CreateChannelAOFuncGenIcon = "resources/nodes/daqmxcreatevirtualchannel(analogoutput)";
        internal static readonly string CreateChannelAOVoltageBasicIcon = "resources/nodes/daqmxcreatevirtualchannel(analogoutput)";
        /// <summary>
        /// All fifteen counter input members use the counterinput resource, from Count Edges
        /// through Velocity-Linear.
        /// </summary>
        internal static readonly string CreateChannelCICountEdgesIcon = "resources/nodes/daqmxcreatevirtualchannel(counterinput)";
        internal static readonly string CreateChannelCIDutyCycleIcon = "resources/nodes/daqmxcreatevirtualchannel(counterinput)";
        internal static readonly string CreateChannelCIFrequencyIcon = "resources/nodes/daqmxcreatevirtualchannel(counterinput)";
        internal static readonly string CreateChannelCIGPSTimestampIcon = "resources/nodes/daqmxcreatevirtualchannel(counterinput)";
        internal static readonly string CreateChannelCIPeriodIcon = "resources/nodes/daqmxcreatevirtualchannel(counterinput)";
        internal static readonly string CreateChannelCIPositionAngularEncoderIcon = "resources/nodes/daqmxcreatevirtualchannel(counterinput)";
        internal static readonly string CreateChannelCIPositionLinearEncoderIcon = "resources/nodes/daqmxcreatevirtualchannel(counterinput)";
        internal static readonly string CreateChannelCIPulseFreqIcon = "resources/nodes/daqmxcreatevirtualchannel(counterinput)";
        internal static readonly string CreateChannelCIPulseTicksIcon = "resources/nodes/daqmxcreatevirtualchannel(counterinput)";
        internal static readonly string CreateChannelCIPulseTimeIcon = "resources/nodes/daqmxcreatevirtualchannel(counterinput)";
        internal static readonly string CreateChannelCIPulseWidthIcon = "resources/nodes/daqmxcreatevirtualchannel(counterinput)";
        internal static readonly string CreateChannelCISemiPeriodIcon = "resources/nodes/daqmxcreatevirtualchannel(counterinput)";
        internal static readonly string CreateChannelCITwoEdgeSeparationIcon = "resources/nodes/daqmxcreatevirtualchannel(counterinput)";
        internal static readonly string CreateChannelCIVelocityAngularIcon = "resources/nodes/daqmxcreatevirtualchannel(counterinput)";
        internal static readonly string CreateChannelCIVelocityLinearIcon = "resources/nodes/daqmxcreatevirtualchannel(counterinput)";
        /// <summary>
        /// The three counter output pulse generation members share the counteroutput resource.
        /// </summary>
        internal static readonly string CreateChannelCOPulseGenerationFrequencyIcon = "resources/nodes/daqmxcreatevirtualchannel(counteroutput)";
        internal static readonly string CreateChannelCOPulseGenerationTicksIcon = "resources/nodes/daqmxcreatevirtualchannel(counteroutput)";
        internal static readonly string CreateChannelCOPulseGenerationTimeIcon = "resources/nodes/daqmxcreatevirtualchannel(counteroutput)";
        /// <summary>
        /// Digital input and digital output each use a resource of their own, unshared with any
        /// other member.
        /// </summary>
        internal static readonly string CreateChannelDIDigitalInputIcon = "resources/nodes/daqmxcreatevirtualchannel(digitalinput)";
        internal static readonly string CreateChannelDODigitalOutputIcon = "resources/nodes/daqmxcreatevirtualchannel(digitaloutput)";
        /// <summary>
        /// TEDS members reuse the analoginput resource. A TEDS node and its non-TEDS counterpart
        /// therefore get the same icon path from GetIcon but different file names from
        /// GetImplementation.
        /// </summary>
        internal static readonly string CreateChannelTEDSAIAccelerationAccelerometerIcon = "resources/nodes/daqmxcreatevirtualchannel(analoginput)";
        internal static readonly string CreateChannelTEDSAIBridgeIcon = "resources/nodes/daqmxcreatevirtualchannel(analoginput)";
        internal static readonly string CreateChannelTEDSAICurrentBasicIcon = "resources/nodes/daqmxcreatevirtualchannel(analoginput)";
        internal static readonly string CreateChannelTEDSAIForceBridgeIcon = "resources/nodes/daqmxcreatevirtualchannel(analoginput)";
        internal static readonly string CreateChannelTEDSAIForceIEPESensorIcon = "resources/nodes/daqmxcreatevirtualchannel(analoginput)";
        internal static readonly string CreateChannelTEDSAIPositionLVDTIcon = "resources/nodes/daqmxcreatevirtualchannel(analoginput)";
        internal static readonly string CreateChannelTEDSAIPositionRVDTIcon = "resources/nodes/daqmxcreatevirtualchannel(analoginput)";
        internal static readonly string CreateChannelTEDSAIPressureBridgeIcon = "resources/nodes/daqmxcreatevirtualchannel(analoginput)";
        internal static readonly string CreateChannelTEDSAIResistanceIcon = "resources/nodes/daqmxcreatevirtualchannel(analoginput)";
        internal static readonly string CreateChannelTEDSAISoundPressureMicrophoneIcon = "resources/nodes/daqmxcreatevirtualchannel(analoginput)";
        internal static readonly string CreateChannelTEDSAIStrainStrainGageIcon = "resources/nodes/daqmxcreatevirtualchannel(analoginput)";
        internal static readonly string CreateChannelTEDSAITemperatureRTDIcon = "resources/nodes/daqmxcreatevirtualchannel(analoginput)";
        internal static readonly string CreateChannelTEDSAITemperatureThermistorIexIcon = "resources/nodes/daqmxcreatevirtualchannel(analoginput)";
        internal static readonly string CreateChannelTEDSAITemperatureThermistorVexIcon = "resources/nodes/daqmxcreatevirtualchannel(analoginput)";
        internal static readonly string CreateChannelTEDSAITemperatureThermocoupleIcon = "resources/nodes/daqmxcreatevirtualchannel(analoginput)";
        internal static readonly string CreateChannelTEDSAITorqueBridgeIcon = "resources/nodes/daqmxcreatevirtualchannel(analoginput)";
        internal static readonly string CreateChannelTEDSAIVoltageBasicIcon = "resources/nodes/daqmxcreatevirtualchannel(analoginput)";
        internal static readonly string CreateChannelTEDSAIVoltageCustomWithExcitationIcon = "resources/nodes/daqmxcreatevirtualchannel(analoginput)";

        /// <summary>
        /// Returns the GVI file name for the given member by switching on it and returning the
        /// matching field from the first block. For any declared member, the result is one of the
        /// non-empty strings assigned above. This method and GetIcon read different field blocks
        /// and share no state, so a caller needing both values makes two independent calls.
        /// </summary>
        internal static string GetImplementation(Instance instance)
        {
            // Every case returns at once, so there is no fall-through. Because each label names a
            // different member, the order of the cases does not change which string is returned.
            // The cases follow the enum and the field list so the three lists can be compared line
            // by line.
            switch (instance)
            {
                // Worked example:
                // GetImplementation(Instance.CreateChannelAIAcceleration4WireDCVoltage) matches
                // this first case and returns DAQmx Create Channel (AI-Acceleration-4 Wire DC
                // Voltage).gvi. The member's underlying value is 0 because it is first in the
                // enum.
                case Instance.CreateChannelAIAcceleration4WireDCVoltage:
                    return CreateChannelAIAcceleration4WireDCVoltageGVI;
                case Instance.CreateChannelAIAccelerationAccelerometer:
                    return CreateChannelAIAccelerationAccelerometerGVI;
                case Instance.CreateChannelAIAccelerationCharge:
                    return CreateChannelAIAccelerationChargeGVI;
                // Bridge and charge members each return their own field. No two cases in this
                // switch return the same field, which matches the fact that all 75 GVI strings
                // differ.
                case Instance.CreateChannelAIBridge:
                    return CreateChannelAIBridgeGVI;
                case Instance.CreateChannelAICharge:
                    return CreateChannelAIChargeGVI;
                case Instance.CreateChannelAICurrentBasic:
                    return CreateChannelAICurrentBasicGVI;
                case Instance.CreateChannelAICurrentRMS:
                    return CreateChannelAICurrentRMSGVI;
                // The three force bridge cases return three different names. For example,
                // CreateChannelAIForceBridgeTable gives DAQmx Create Channel
                // (AI-Force-Bridge-Table).gvi rather than the polynomial or two-point-linear file.
                case Instance.CreateChannelAIForceBridgePolynomial:
                    return CreateChannelAIForceBridgePolynomialGVI;
                case Instance.CreateChannelAIForceBridgeTable:
                    return CreateChannelAIForceBridgeTableGVI;
                case Instance.CreateChannelAIForceBridgeTwoPointLinear:
                    return CreateChannelAIForceBridgeTwoPointLinearGVI;
                case Instance.CreateChannelAIForceIEPESensor:
                    return CreateChannelAIForceIEPESensorGVI;
                case Instance.CreateChannelAIFrequencyVoltage:
                    return CreateChannelAIFrequencyVoltageGVI;
                // The eddy current, LVDT and RVDT position members each map to a separate file,
                // and none of them shares a file with the TEDS LVDT or RVDT members handled near
                // the end of the switch.
                case Instance.CreateChannelAIPositionEddyCurrentProxProbe:
                    return CreateChannelAIPositionEddyCurrentProxProbeGVI;
                case Instance.CreateChannelAIPositionLVDT:
                    return CreateChannelAIPositionLVDTGVI;
                case Instance.CreateChannelAIPositionRVDT:
                    return CreateChannelAIPositionRVDTGVI;
                case Instance.CreateChannelAIPressureBridgePolynomial:
                    return CreateChannelAIPressureBridgePolynomialGVI;
                case Instance.CreateChannelAIPressureBridgeTable:
                    return CreateChannelAIPressureBridgeTableGVI;
                case Instance.CreateChannelAIPressureBridgeTwoPointLinear:
                    return CreateChannelAIPressureBridgeTwoPointLinearGVI;
                // Resistance and sound pressure cases return single fields. Their TEDS
                // counterparts further down return different names that carry the TEDS prefix
                // inside the parentheses.
                case Instance.CreateChannelAIResistance:
                    return CreateChannelAIResistanceGVI;
                case Instance.CreateChannelAISoundPressureMicrophone:
                    return CreateChannelAISoundPressureMicrophoneGVI;
                case Instance.CreateChannelAIStrainRosetteStrainGage:
                    return CreateChannelAIStrainRosetteStrainGageGVI;
                case Instance.CreateChannelAIStrainStrainGage:
                    return CreateChannelAIStrainStrainGageGVI;
                // The built-in sensor case returns the field whose label is spelled Built-in. That
                // hyphenated spelling is what callers receive, not the Builtin form of the member
                // name.
                case Instance.CreateChannelAITemperatureBuiltinSensor:
                    return CreateChannelAITemperatureBuiltinSensorGVI;
                case Instance.CreateChannelAITemperatureRTD:
                    return CreateChannelAITemperatureRTDGVI;
                case Instance.CreateChannelAITemperatureThermistorIex:
                    return CreateChannelAITemperatureThermistorIexGVI;
                case Instance.CreateChannelAITemperatureThermistorVex:
                    return CreateChannelAITemperatureThermistorVexGVI;
                case Instance.CreateChannelAITemperatureThermocouple:
                    return CreateChannelAITemperatureThermocoupleGVI;
                // The torque cases close the bridge trios. Each of the nine force, pressure and
                // torque bridge members above returns a different file name.
                case Instance.CreateChannelAITorqueBridgePolynomial:
                    return CreateChannelAITorqueBridgePolynomialGVI;
                case Instance.CreateChannelAITorqueBridgeTable:
                    return CreateChannelAITorqueBridgeTableGVI;
                case Instance.CreateChannelAITorqueBridgeTwoPointLinear:
                    return CreateChannelAITorqueBridgeTwoPointLinearGVI;
                case Instance.CreateChannelAIVelocityIEPESensor:
                    return CreateChannelAIVelocityIEPESensorGVI;
                // The voltage cases are the last analog input cases. After them, the output and
                // counter members begin.
                case Instance.CreateChannelAIVoltageBasic:
                    return CreateChannelAIVoltageBasicGVI;
                case Instance.CreateChannelAIVoltageCustomWithExcitation:
                    return CreateChannelAIVoltageCustomWithExcitationGVI;
                case Instance.CreateChannelAIVoltageRMS:
                    return CreateChannelAIVoltageRMSGVI;
                // The analog output cases return the three AO file names. GetIcon maps the same
                // three members to the analogoutput path.
                case Instance.CreateChannelAOCurrentBasic:
                    return CreateChannelAOCurrentBasicGVI;
                case Instance.CreateChannelAOFuncGen:
                    return CreateChannelAOFuncGenGVI;
                case Instance.CreateChannelAOVoltageBasic:
                    return CreateChannelAOVoltageBasicGVI;
                // The counter input cases cover fifteen members in enum order. Each returns a
                // distinct file name even though GetIcon gives all fifteen the same path.
                case Instance.CreateChannelCICountEdges:
                    return CreateChannelCICountEdgesGVI;
                case Instance.CreateChannelCIDutyCycle:
                    return CreateChannelCIDutyCycleGVI;
                case Instance.CreateChannelCIFrequency:
                    return CreateChannelCIFrequencyGVI;
                case Instance.CreateChannelCIGPSTimestamp:
                    return CreateChannelCIGPSTimestampGVI;
                case Instance.CreateChannelCIPeriod:
                    return CreateChannelCIPeriodGVI;
                case Instance.CreateChannelCIPositionAngularEncoder:
                    return CreateChannelCIPositionAngularEncoderGVI;
                case Instance.CreateChannelCIPositionLinearEncoder:
                    return CreateChannelCIPositionLinearEncoderGVI;
                // The four pulse measurement members return four different files. A caller cannot
                // treat Freq, Ticks, Time and Width as interchangeable here.
                case Instance.CreateChannelCIPulseFreq:
                    return CreateChannelCIPulseFreqGVI;
                case Instance.CreateChannelCIPulseTicks:
                    return CreateChannelCIPulseTicksGVI;
                case Instance.CreateChannelCIPulseTime:
                    return CreateChannelCIPulseTimeGVI;
                case Instance.CreateChannelCIPulseWidth:
                    return CreateChannelCIPulseWidthGVI;
                case Instance.CreateChannelCISemiPeriod:
                    return CreateChannelCISemiPeriodGVI;
                case Instance.CreateChannelCITwoEdgeSeparation:
                    return CreateChannelCITwoEdgeSeparationGVI;
                case Instance.CreateChannelCIVelocityAngular:
                    return CreateChannelCIVelocityAngularGVI;
                case Instance.CreateChannelCIVelocityLinear:
                    return CreateChannelCIVelocityLinearGVI;
                // The counter output cases return the pulse generation files selected by
                // Frequency, Ticks or Time.
                case Instance.CreateChannelCOPulseGenerationFrequency:
                    return CreateChannelCOPulseGenerationFrequencyGVI;
                case Instance.CreateChannelCOPulseGenerationTicks:
                    return CreateChannelCOPulseGenerationTicksGVI;
                case Instance.CreateChannelCOPulseGenerationTime:
                    return CreateChannelCOPulseGenerationTimeGVI;
                // Digital input and output are the only D-prefixed members. Each returns its own
                // single file.
                case Instance.CreateChannelDIDigitalInput:
                    return CreateChannelDIDigitalInputGVI;
                case Instance.CreateChannelDODigitalOutput:
                    return CreateChannelDODigitalOutputGVI;
                // The TEDS cases start here. The first,
                // CreateChannelTEDSAIAccelerationAccelerometer, has underlying value 57 and
                // returns the TEDS accelerometer file rather than the non-TEDS one returned for
                // value 1.
                case Instance.CreateChannelTEDSAIAccelerationAccelerometer:
                    return CreateChannelTEDSAIAccelerationAccelerometerGVI;
                case Instance.CreateChannelTEDSAIBridge:
                    return CreateChannelTEDSAIBridgeGVI;
                case Instance.CreateChannelTEDSAICurrentBasic:
                    return CreateChannelTEDSAICurrentBasicGVI;
                case Instance.CreateChannelTEDSAIForceBridge:
                    return CreateChannelTEDSAIForceBridgeGVI;
                case Instance.CreateChannelTEDSAIForceIEPESensor:
                    return CreateChannelTEDSAIForceIEPESensorGVI;
                case Instance.CreateChannelTEDSAIPositionLVDT:
                    return CreateChannelTEDSAIPositionLVDTGVI;
                case Instance.CreateChannelTEDSAIPositionRVDT:
                    return CreateChannelTEDSAIPositionRVDTGVI;
                case Instance.CreateChannelTEDSAIPressureBridge:
                    return CreateChannelTEDSAIPressureBridgeGVI;
                case Instance.CreateChannelTEDSAIResistance:
                    return CreateChannelTEDSAIResistanceGVI;
                // The TEDS sound pressure and strain cases each return the one TEDS file for that
                // measurement. There is no TEDS rosette case, so that member exists only in
                // non-TEDS form.
                case Instance.CreateChannelTEDSAISoundPressureMicrophone:
                    return CreateChannelTEDSAISoundPressureMicrophoneGVI;
                case Instance.CreateChannelTEDSAIStrainStrainGage:
                    return CreateChannelTEDSAIStrainStrainGageGVI;
                case Instance.CreateChannelTEDSAITemperatureRTD:
                    return CreateChannelTEDSAITemperatureRTDGVI;
                case Instance.CreateChannelTEDSAITemperatureThermistorIex:
                    return CreateChannelTEDSAITemperatureThermistorIexGVI;
                case Instance.CreateChannelTEDSAITemperatureThermistorVex:
                    return CreateChannelTEDSAITemperatureThermistorVexGVI;
                case Instance.CreateChannelTEDSAITemperatureThermocouple:
                    return CreateChannelTEDSAITemperatureThermocoupleGVI;
                case Instance.CreateChannelTEDSAITorqueBridge:
                    return CreateChannelTEDSAITorqueBridgeGVI;
                case Instance.CreateChannelTEDSAIVoltageBasic:
                    return CreateChannelTEDSAIVoltageBasicGVI;
                // The last declared member, with underlying value 74, returns the TEDS
                // custom-with-excitation file. Any integer above 74 cast to Instance matches none
                // of the cases.
                case Instance.CreateChannelTEDSAIVoltageCustomWithExcitation:
                    return CreateChannelTEDSAIVoltageCustomWithExcitationGVI;
                // This branch is reached only by a value that no case names, such as (Instance)75
                // or (Instance)(-1). C# allows such casts without checking. The method then throws
                // ArgumentException with the message Unknown Node type and no parameter name,
                // instead of returning null or an empty string. It would also be reached by a
                // member added to the enum without a matching case here.
                default:
                    {
                        // This node does not have an GVI associated with it.
                        throw new ArgumentException("Unknown Node type");
                    }
            }
        }

        /// <summary>
        /// Returns the icon resource path for the given member by switching on it and returning the
        /// matching field from the icon block. It does not depend on GetImplementation. Two members
        /// can return equal strings here, such as any two analog input members, even though they
        /// always return different strings from GetImplementation.
        /// </summary>
        internal static string GetIcon(Instance instance)
        {
            // The structure matches the GetImplementation switch: one case per member in enum
            // order, each returning immediately. Because labels are distinct, reordering the cases
            // would not change any result.
            switch (instance)
            {
                // Worked example: GetIcon(Instance.CreateChannelAIAcceleration4WireDCVoltage)
                // returns resources/nodes/daqmxcreatevirtualchannel(analoginput). The next 33
                // analog input cases return the same text from their own fields.
                case Instance.CreateChannelAIAcceleration4WireDCVoltage:
                    return CreateChannelAIAcceleration4WireDCVoltageIcon;
                case Instance.CreateChannelAIAccelerationAccelerometer:
                    return CreateChannelAIAccelerationAccelerometerIcon;
                case Instance.CreateChannelAIAccelerationCharge:
                    return CreateChannelAIAccelerationChargeIcon;
                case Instance.CreateChannelAIBridge:
                    return CreateChannelAIBridgeIcon;
                case Instance.CreateChannelAICharge:
                    return CreateChannelAIChargeIcon;
                case Instance.CreateChannelAICurrentBasic:
                    return CreateChannelAICurrentBasicIcon;
                case Instance.CreateChannelAICurrentRMS:
                    return CreateChannelAICurrentRMSIcon;
                case Instance.CreateChannelAIForceBridgePolynomial:
                    return CreateChannelAIForceBridgePolynomialIcon;
                case Instance.CreateChannelAIForceBridgeTable:
                    return CreateChannelAIForceBridgeTableIcon;
                case Instance.CreateChannelAIForceBridgeTwoPointLinear:
                    return CreateChannelAIForceBridgeTwoPointLinearIcon;
                case Instance.CreateChannelAIForceIEPESensor:
                    return CreateChannelAIForceIEPESensorIcon;
                case Instance.CreateChannelAIFrequencyVoltage:
                    return CreateChannelAIFrequencyVoltageIcon;
                case Instance.CreateChannelAIPositionEddyCurrentProxProbe:
                    return CreateChannelAIPositionEddyCurrentProxProbeIcon;
                case Instance.CreateChannelAIPositionLVDT:
                    return CreateChannelAIPositionLVDTIcon;
                case Instance.CreateChannelAIPositionRVDT:
                    return CreateChannelAIPositionRVDTIcon;
                case Instance.CreateChannelAIPressureBridgePolynomial:
                    return CreateChannelAIPressureBridgePolynomialIcon;
                case Instance.CreateChannelAIPressureBridgeTable:
                    return CreateChannelAIPressureBridgeTableIcon;
                case Instance.CreateChannelAIPressureBridgeTwoPointLinear:
                    return CreateChannelAIPressureBridgeTwoPointLinearIcon;
                case Instance.CreateChannelAIResistance:
                    return CreateChannelAIResistanceIcon;
                case Instance.CreateChannelAISoundPressureMicrophone:
                    return CreateChannelAISoundPressureMicrophoneIcon;
                case Instance.CreateChannelAIStrainRosetteStrainGage:
                    return CreateChannelAIStrainRosetteStrainGageIcon;
                case Instance.CreateChannelAIStrainStrainGage:
                    return CreateChannelAIStrainStrainGageIcon;
                case Instance.CreateChannelAITemperatureBuiltinSensor:
                    return CreateChannelAITemperatureBuiltinSensorIcon;
                case Instance.CreateChannelAITemperatureRTD:
                    return CreateChannelAITemperatureRTDIcon;
                case Instance.CreateChannelAITemperatureThermistorIex:
                    return CreateChannelAITemperatureThermistorIexIcon;
                case Instance.CreateChannelAITemperatureThermistorVex:
                    return CreateChannelAITemperatureThermistorVexIcon;
                case Instance.CreateChannelAITemperatureThermocouple:
                    return CreateChannelAITemperatureThermocoupleIcon;
                case Instance.CreateChannelAITorqueBridgePolynomial:
                    return CreateChannelAITorqueBridgePolynomialIcon;
                case Instance.CreateChannelAITorqueBridgeTable:
                    return CreateChannelAITorqueBridgeTableIcon;
                case Instance.CreateChannelAITorqueBridgeTwoPointLinear:
                    return CreateChannelAITorqueBridgeTwoPointLinearIcon;
                case Instance.CreateChannelAIVelocityIEPESensor:
                    return CreateChannelAIVelocityIEPESensorIcon;
                case Instance.CreateChannelAIVoltageBasic:
                    return CreateChannelAIVoltageBasicIcon;
                case Instance.CreateChannelAIVoltageCustomWithExcitation:
                    return CreateChannelAIVoltageCustomWithExcitationIcon;
                case Instance.CreateChannelAIVoltageRMS:
                    return CreateChannelAIVoltageRMSIcon;
                // The three analog output cases are the only ones returning the analogoutput path.
                // Changing one of their fields changes the icon for that member alone.
                case Instance.CreateChannelAOCurrentBasic:
                    return CreateChannelAOCurrentBasicIcon;
                case Instance.CreateChannelAOFuncGen:
                    return CreateChannelAOFuncGenIcon;
                case Instance.CreateChannelAOVoltageBasic:
                    return CreateChannelAOVoltageBasicIcon;
                // The counter input cases all return equal strings, but each reads its own field,
                // so they stay independent if one path is later edited.
                case Instance.CreateChannelCICountEdges:
                    return CreateChannelCICountEdgesIcon;
                case Instance.CreateChannelCIDutyCycle:
                    return CreateChannelCIDutyCycleIcon;
                case Instance.CreateChannelCIFrequency:
                    return CreateChannelCIFrequencyIcon;
                case Instance.CreateChannelCIGPSTimestamp:
                    return CreateChannelCIGPSTimestampIcon;
                case Instance.CreateChannelCIPeriod:
                    return CreateChannelCIPeriodIcon;
                case Instance.CreateChannelCIPositionAngularEncoder:
                    return CreateChannelCIPositionAngularEncoderIcon;
                case Instance.CreateChannelCIPositionLinearEncoder:
                    return CreateChannelCIPositionLinearEncoderIcon;
                case Instance.CreateChannelCIPulseFreq:
                    return CreateChannelCIPulseFreqIcon;
                case Instance.CreateChannelCIPulseTicks:
                    return CreateChannelCIPulseTicksIcon;
                case Instance.CreateChannelCIPulseTime:
                    return CreateChannelCIPulseTimeIcon;
                case Instance.CreateChannelCIPulseWidth:
                    return CreateChannelCIPulseWidthIcon;
                case Instance.CreateChannelCISemiPeriod:
                    return CreateChannelCISemiPeriodIcon;
                case Instance.CreateChannelCITwoEdgeSeparation:
                    return CreateChannelCITwoEdgeSeparationIcon;
                case Instance.CreateChannelCIVelocityAngular:
                    return CreateChannelCIVelocityAngularIcon;
                case Instance.CreateChannelCIVelocityLinear:
                    return CreateChannelCIVelocityLinearIcon;
                // The counter output cases return the counteroutput path for all three pulse
                // generation members.
                case Instance.CreateChannelCOPulseGenerationFrequency:
                    return CreateChannelCOPulseGenerationFrequencyIcon;
                case Instance.CreateChannelCOPulseGenerationTicks:
                    return CreateChannelCOPulseGenerationTicksIcon;
                case Instance.CreateChannelCOPulseGenerationTime:
                    return CreateChannelCOPulseGenerationTimeIcon;
                // Digital input and output return the two paths used by no other member.
                case Instance.CreateChannelDIDigitalInput:
                    return CreateChannelDIDigitalInputIcon;
                case Instance.CreateChannelDODigitalOutput:
                    return CreateChannelDODigitalOutputIcon;
                // The TEDS cases return the analoginput path.
                // GetIcon(Instance.CreateChannelTEDSAIBridge) and
                // GetIcon(Instance.CreateChannelAIBridge) therefore produce equal strings, while
                // GetImplementation gives them different files.
                case Instance.CreateChannelTEDSAIAccelerationAccelerometer:
                    return CreateChannelTEDSAIAccelerationAccelerometerIcon;
                case Instance.CreateChannelTEDSAIBridge:
                    return CreateChannelTEDSAIBridgeIcon;
                case Instance.CreateChannelTEDSAICurrentBasic:
                    return CreateChannelTEDSAICurrentBasicIcon;
                case Instance.CreateChannelTEDSAIForceBridge:
                    return CreateChannelTEDSAIForceBridgeIcon;
                case Instance.CreateChannelTEDSAIForceIEPESensor:
                    return CreateChannelTEDSAIForceIEPESensorIcon;
                case Instance.CreateChannelTEDSAIPositionLVDT:
                    return CreateChannelTEDSAIPositionLVDTIcon;
                case Instance.CreateChannelTEDSAIPositionRVDT:
                    return CreateChannelTEDSAIPositionRVDTIcon;
                case Instance.CreateChannelTEDSAIPressureBridge:
                    return CreateChannelTEDSAIPressureBridgeIcon;
                case Instance.CreateChannelTEDSAIResistance:
                    return CreateChannelTEDSAIResistanceIcon;
                case Instance.CreateChannelTEDSAISoundPressureMicrophone:
                    return CreateChannelTEDSAISoundPressureMicrophoneIcon;
                case Instance.CreateChannelTEDSAIStrainStrainGage:
                    return CreateChannelTEDSAIStrainStrainGageIcon;
                case Instance.CreateChannelTEDSAITemperatureRTD:
                    return CreateChannelTEDSAITemperatureRTDIcon;
                case Instance.CreateChannelTEDSAITemperatureThermistorIex:
                    return CreateChannelTEDSAITemperatureThermistorIexIcon;
                case Instance.CreateChannelTEDSAITemperatureThermistorVex:
                    return CreateChannelTEDSAITemperatureThermistorVexIcon;
                case Instance.CreateChannelTEDSAITemperatureThermocouple:
                    return CreateChannelTEDSAITemperatureThermocoupleIcon;
                case Instance.CreateChannelTEDSAITorqueBridge:
                    return CreateChannelTEDSAITorqueBridgeIcon;
                case Instance.CreateChannelTEDSAIVoltageBasic:
                    return CreateChannelTEDSAIVoltageBasicIcon;
                // The last declared member returns the analoginput path. The switch handles each
                // of the 75 members explicitly.
                case Instance.CreateChannelTEDSAIVoltageCustomWithExcitation:
                    return CreateChannelTEDSAIVoltageCustomWithExcitationIcon;
                // Reached only by an undeclared value, such as (Instance)75, or by a member with
                // no case in this switch. It throws ArgumentException with the same Unknown Node
                // type message as GetImplementation, so a caller catching that exception cannot
                // tell from the message which lookup failed.
                default:
                    {
                        // This node does not have an icon associated with it.
                        throw new ArgumentException("Unknown Node type");
                    }
            }
        }
    }
}
