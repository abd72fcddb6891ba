/*
 * Maps each value of the nested Instance enum to a .gvi implementation file name and an icon
 * resource path. GetImplementation and GetIcon are separate switch lookups over the same five
 * values, backed by static readonly string fields, so they share no mutable state and need no call
 * order.
 */
using System;
using NationalInstruments;
namespace NationalInstruments.DAQmx.VI.SourceModel 
{
    internal static class GetPowerUpStatesNodeInstances
    {
        #region Implementation lookup

        internal static readonly string GetPowerUpStatesAnalogWithOutputTypeGVI = "DAQmx Get Power Up States (Analog With Output Type).gvi";

        internal static readonly string GetPowerUpStatesAnalogGVI = "DAQmx Get Power Up States (Analog).gvi";

        internal static readonly string GetPowerUpStatesDigitalLogicFamilyGVI = "DAQmx Get Power Up States (Digital Logic Family).gvi";

        internal static readonly string GetPowerUpStatesDigitalPullUpPullDownGVI = "DAQmx Get Power Up States (Digital Pull Up Pull Down).gvi";

        internal static readonly string GetPowerUpStatesDigitalGVI = "DAQmx Get Power Up States (Digital).gvi";

        /// <summary>
        /// Each case returns at once, so the throw below is reached only when no case matched.
        /// </summary>
        internal static string GetImplementation(Instance instance)
        {
            switch(instance)
            {
                case Instance.GetPowerUpStatesAnalogWithOutputType: return GetPowerUpStatesAnalogWithOutputTypeGVI;
                case Instance.GetPowerUpStatesAnalog: return GetPowerUpStatesAnalogGVI;
                case Instance.GetPowerUpStatesDigitalLogicFamily: return GetPowerUpStatesDigitalLogicFamilyGVI;
                case Instance.GetPowerUpStatesDigitalPullUpPullDown: return GetPowerUpStatesDigitalPullUpPullDownGVI;
                case Instance.GetPowerUpStatesDigital: return GetPowerUpStatesDigitalGVI;
            }
            // Happens for a value cast to the enum outside 0 through 4, or for a new member that
            // lacks a case here.
            throw new ArgumentException("Unknown Node type");
        }
        #endregion

        #region Icon lookup

        /// <summary>
        /// Both analog variants share this icon path, so the icon does not distinguish them.
        /// </summary>
        internal static readonly string GetPowerUpStatesAnalogWithOutputTypeIcon = "resources/nodes/daqmxgetpowerupstates(analog)";

        internal static readonly string GetPowerUpStatesAnalogIcon = "resources/nodes/daqmxgetpowerupstates(analog)";

        /// <summary>
        /// All three digital variants likewise share one icon path.
        /// </summary>
        internal static readonly string GetPowerUpStatesDigitalLogicFamilyIcon = "resources/nodes/daqmxgetpowerupstates(digital)";

        internal static readonly string GetPowerUpStatesDigitalPullUpPullDownIcon = "resources/nodes/daqmxgetpowerupstates(digital)";

        internal static readonly string GetPowerUpStatesDigitalIcon = "resources/nodes/daqmxgetpowerupstates(digital)";

        /// <summary>
        /// Mirrors GetImplementation case for case; a new Instance member needs a case in both
        /// switches or this throws for it.
        /// </summary>
        internal static string GetIcon(Instance instance)
        {
            switch(instance)
            {
                case Instance.GetPowerUpStatesAnalogWithOutputType: return GetPowerUpStatesAnalogWithOutputTypeIcon;
                case Instance.GetPowerUpStatesAnalog: return GetPowerUpStatesAnalogIcon;
                case Instance.GetPowerUpStatesDigitalLogicFamily: return GetPowerUpStatesDigitalLogicFamilyIcon;
                case Instance.GetPowerUpStatesDigitalPullUpPullDown: return GetPowerUpStatesDigitalPullUpPullDownIcon;
                case Instance.GetPowerUpStatesDigital: return GetPowerUpStatesDigitalIcon;
            }
            throw new ArgumentException("Unknown Node type");
        }

        #endregion
        /// <summary>
        /// Members take the implicit values 0 through 4 in declaration order, so reordering changes
        /// the number behind each name.
        /// </summary>
        internal enum Instance
        {
            GetPowerUpStatesAnalogWithOutputType,
            GetPowerUpStatesAnalog,
            GetPowerUpStatesDigitalLogicFamily,
            GetPowerUpStatesDigitalPullUpPullDown,
            GetPowerUpStatesDigital,
        }
    }
}
