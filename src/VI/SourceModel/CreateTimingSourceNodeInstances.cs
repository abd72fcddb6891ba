/*
 * Maps each of the five kinds of timing-source node to two strings: the file name of its .gvi
 * implementation and the path of its icon resource. Callers pick a kind from the nested enum and
 * pass it to GetImplementation or GetIcon. Both methods switch over the same five cases and return
 * the matching static field. The two switches must stay in step with the enum, because a new enum
 * member without a case in both would throw.
 */
using System;

namespace NationalInstruments.DAQmx.VI.SourceModel
{
    #region Class CreateTimingSourceNodeInstances

    /// <summary>
    /// This class is just a clean way to access all the names of sub-VIs and their icons.
    /// </summary>
    internal static class CreateTimingSourceNodeInstances
    {
        #region Instance Filenames
        /// <summary>
        /// These names contain spaces and parentheses, and GetImplementation returns them exactly
        /// as written here.
        /// </summary>
        internal static readonly string CreateTimingSourceControlLoopFromTaskGVI = "DAQmx Create Timing Source (Control Loop From Task).gvi";
        internal static readonly string CreateTimingSourceSignalFromTaskGVI = "DAQmx Create Timing Source (Signal From Task).gvi";
        internal static readonly string CreateTimingSourceDigitalChangeDetectionGVI = "DAQmx Create Timing Source (Digital Change Detection).gvi";
        internal static readonly string CreateTimingSourceDigitalEdgeUsingCounterGVI = "DAQmx Create Timing Source (Digital Edge using Counter).gvi";
        internal static readonly string CreateTimingSourceFrequencyGVI = "DAQmx Create Timing Source (Frequency).gvi";
        #endregion

        #region Icons
        /// <summary>
        /// Icon paths are lowercase with spaces removed and have no file extension, and GetIcon
        /// returns them unchanged.
        /// </summary>
        internal static readonly string CreateTimingSourceControlLoopFromTaskIcon = "resources/nodes/daqmxcreatetimingsource(controlloopfromtask)";
        internal static readonly string CreateTimingSourceSignalFromTaskIcon = "resources/nodes/daqmxcreatetimingsource(signalfromtask)";
        internal static readonly string CreateTimingSourceDigitalChangeDetectionIcon = "resources/nodes/daqmxcreatetimingsource(digitalchangedetection)";
        internal static readonly string CreateTimingSourceDigitalEdgeUsingCounterIcon = "resources/nodes/daqmxcreatetimingsource(digitaledgeusingcounter)";
        internal static readonly string CreateTimingSourceFrequencyIcon = "resources/nodes/daqmxcreatetimingsource(frequency)";
        #endregion

        #region Enumerations
        /// <summary>
        /// Each member has a matching case in both switches below, and the members take the
        /// implicit values 0 through 4 in declaration order.
        /// </summary>
        internal enum Instance
        {
            CreateTimingSourceControlLoopFromTask,
            CreateTimingSourceSignalFromTask,
            CreateTimingSourceDigitalChangeDetection,
            CreateTimingSourceDigitalEdgeUsingCounter,
            CreateTimingSourceFrequency
        }
        #endregion

        /// <summary>
        /// Gets the GVI name for the corresponding enum.
        /// </summary>
        /// <param name="instance">The instance.</param>
        internal static string GetImplementation(Instance instance)
        {
            // Each case returns a readonly field that is initialized above, so the five declared
            // members never produce null.
            switch (instance)
            {
                case Instance.CreateTimingSourceControlLoopFromTask:
                    return CreateTimingSourceControlLoopFromTaskGVI;
                case Instance.CreateTimingSourceSignalFromTask:
                    return CreateTimingSourceSignalFromTaskGVI;
                case Instance.CreateTimingSourceDigitalChangeDetection:
                    return CreateTimingSourceDigitalChangeDetectionGVI;
                case Instance.CreateTimingSourceDigitalEdgeUsingCounter:
                    return CreateTimingSourceDigitalEdgeUsingCounterGVI;
                case Instance.CreateTimingSourceFrequency:
                    return CreateTimingSourceFrequencyGVI;
                // Reached by a value outside the five declared members, for example (Instance)5
                // cast from an integer, since a C# enum variable can hold any value of its
                // underlying int type.
                default:
                    throw new ArgumentException("Unknown Node type");
            }
        }

        /// <summary>
        /// Gets the icon name for the corresponding enum.
        /// </summary>
        /// <param name="instance">The instance.</param>
        internal static string GetIcon(Instance instance)
        {
            // Follows GetImplementation case for case, so a given member yields the icon and the
            // .gvi of the same node kind.
            switch (instance)
            {
                case Instance.CreateTimingSourceControlLoopFromTask:
                    return CreateTimingSourceControlLoopFromTaskIcon;
                case Instance.CreateTimingSourceSignalFromTask:
                    return CreateTimingSourceSignalFromTaskIcon;
                case Instance.CreateTimingSourceDigitalChangeDetection:
                    return CreateTimingSourceDigitalChangeDetectionIcon;
                case Instance.CreateTimingSourceDigitalEdgeUsingCounter:
                    return CreateTimingSourceDigitalEdgeUsingCounterIcon;
                case Instance.CreateTimingSourceFrequency:
                    return CreateTimingSourceFrequencyIcon;
                // Same guard as in GetImplementation: an undefined value such as (Instance)-1
                // throws ArgumentException instead of returning a string.
                default:
                    throw new ArgumentException("Unknown Node type");
            }
        }
    }
    #endregion
}
