/*
 * Maps each Perform Shunt Calibration variant, Bridge or Strain, to the file name of its .gvi
 * implementation and to its icon resource path. Both lookups switch on the same Instance value and
 * throw ArgumentException for any value outside the two named members.
 */
using System;
using NationalInstruments.Design;
using NationalInstruments.SourceModel;
using NationalInstruments.DataTypes;
using NationalInstruments.DAQmx.VI.Design;

namespace NationalInstruments.DAQmx.VI.SourceModel
{
    internal static class PerformShuntCalibrationNodeInstances
    {
        /// <summary>
        /// Supported instances of the node; if new instances are added, the enumeration order cannot be altered.
        /// </summary>
        internal enum Instance
        {
            /// <summary>
            /// With default enum numbering Bridge is 0 and Strain is 1, so reordering the members
            /// would swap which integer selects which variant.
            /// </summary>
            PerformShuntCalibrationBridgeEx,
            PerformShuntCalibrationStrainEx
        }

        internal static readonly string PerformShuntCalibrationBridgeExGVI = "DAQmx Perform Shunt Calibration Ex (Bridge).gvi";
        internal static readonly string PerformShuntCalibrationStrainExGVI = "DAQmx Perform Shunt Calibration Ex (Strain).gvi";

        internal static readonly string PerformShuntCalibrationBridgeExIcon = "resources/nodes/daqmxperformshuntcalibrationex(bridge)";
        internal static readonly string PerformShuntCalibrationStrainExIcon = "resources/nodes/daqmxperformshuntcalibrationex(strain)";

        /// <summary>
        /// Example: Instance.PerformShuntCalibrationStrainEx returns "DAQmx Perform Shunt
        /// Calibration Ex (Strain).gvi".
        /// </summary>
        internal static string GetImplementation(PerformShuntCalibrationNodeInstances.Instance instance)
        {
            switch (instance)
            {
                case Instance.PerformShuntCalibrationBridgeEx:
                    return PerformShuntCalibrationNodeInstances.PerformShuntCalibrationBridgeExGVI;
                case Instance.PerformShuntCalibrationStrainEx:
                    return PerformShuntCalibrationNodeInstances.PerformShuntCalibrationStrainExGVI;
                // This case is reached only by a value cast from an integer other than 0 or 1,
                // such as (Instance)2.
                default:
                    throw new ArgumentException("Unknown Node type");
            }
        }

        /// <summary>
        /// This switch has the same cases as GetImplementation, so a new Instance member needs a
        /// case in both methods, or both will throw for it.
        /// </summary>
        internal static string GetIcon(PerformShuntCalibrationNodeInstances.Instance instance)
        {
            switch (instance)
            {
                case Instance.PerformShuntCalibrationBridgeEx:
                    return PerformShuntCalibrationNodeInstances.PerformShuntCalibrationBridgeExIcon;
                case Instance.PerformShuntCalibrationStrainEx:
                    return PerformShuntCalibrationNodeInstances.PerformShuntCalibrationStrainExIcon;
                default:
                    throw new ArgumentException("Unknown Node type");
            }
        }
    }
}
