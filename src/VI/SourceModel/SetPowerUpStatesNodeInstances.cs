/*
 * Maps each of the five Set variants in the nested Instance enum to a .gvi implementation file
 * name and an icon resource path. The two lookups are independent switches over static readonly
 * string fields, with no shared mutable state and no required call order.
 */
using System;
using NationalInstruments;
namespace NationalInstruments.DAQmx.VI.SourceModel 
{
    internal static class SetPowerUpStatesNodeInstances
    {
        #region Implementation lookup

        internal static readonly string SetPowerUpStatesAnalogWithOutputTypeGVI = "DAQmx Set Power Up States (Analog With Output Type).gvi";

        internal static readonly string SetPowerUpStatesAnalogGVI = "DAQmx Set Power Up States (Analog).gvi";

        internal static readonly string SetPowerUpStatesDigitalLogicFamilyGVI = "DAQmx Set Power Up States (Digital Logic Family).gvi";

        internal static readonly string SetPowerUpStatesDigitalPullUpPullDownGVI = "DAQmx Set Power Up States (Digital Pull Up Pull Down).gvi";

        internal static readonly string SetPowerUpStatesDigitalGVI = "DAQmx Set Power Up States (Digital).gvi";

        /// <summary>
        /// Every case returns directly, so control falls through to the throw only for an Instance
        /// value without a matching case.
        /// </summary>
        internal static string GetImplementation(Instance instance)
        {
            switch(instance)
            {
                case Instance.SetPowerUpStatesAnalogWithOutputType: return SetPowerUpStatesAnalogWithOutputTypeGVI;
                case Instance.SetPowerUpStatesAnalog: return SetPowerUpStatesAnalogGVI;
                case Instance.SetPowerUpStatesDigitalLogicFamily: return SetPowerUpStatesDigitalLogicFamilyGVI;
                case Instance.SetPowerUpStatesDigitalPullUpPullDown: return SetPowerUpStatesDigitalPullUpPullDownGVI;
                case Instance.SetPowerUpStatesDigital: return SetPowerUpStatesDigitalGVI;
            }
            // Raised for an integer cast to Instance outside 0 through 4, or for an enum member
            // added without a case in this switch.
            throw new ArgumentException("Unknown Node type");
        }
        #endregion

        #region Icon lookup

        /// <summary>
        /// The analog-with-output-type and plain analog variants resolve to the same icon path.
        /// </summary>
        internal static readonly string SetPowerUpStatesAnalogWithOutputTypeIcon = "resources/nodes/daqmxsetpowerupstates(analog)";

        internal static readonly string SetPowerUpStatesAnalogIcon = "resources/nodes/daqmxsetpowerupstates(analog)";

        /// <summary>
        /// The three digital variants resolve to one shared icon path as well.
        /// </summary>
        internal static readonly string SetPowerUpStatesDigitalLogicFamilyIcon = "resources/nodes/daqmxsetpowerupstates(digital)";

        internal static readonly string SetPowerUpStatesDigitalPullUpPullDownIcon = "resources/nodes/daqmxsetpowerupstates(digital)";

        internal static readonly string SetPowerUpStatesDigitalIcon = "resources/nodes/daqmxsetpowerupstates(digital)";

        /// <summary>
        /// Uses the same five cases as GetImplementation, so both switches must be extended
        /// together when Instance gains a member.
        /// </summary>
        internal static string GetIcon(Instance instance)
        {
            switch(instance)
            {
                case Instance.SetPowerUpStatesAnalogWithOutputType: return SetPowerUpStatesAnalogWithOutputTypeIcon;
                case Instance.SetPowerUpStatesAnalog: return SetPowerUpStatesAnalogIcon;
                case Instance.SetPowerUpStatesDigitalLogicFamily: return SetPowerUpStatesDigitalLogicFamilyIcon;
                case Instance.SetPowerUpStatesDigitalPullUpPullDown: return SetPowerUpStatesDigitalPullUpPullDownIcon;
                case Instance.SetPowerUpStatesDigital: return SetPowerUpStatesDigitalIcon;
            }
            throw new ArgumentException("Unknown Node type");
        }

        #endregion
        /// <summary>
        /// Values are implicit, 0 through 4 in the order listed; moving a member changes its
        /// underlying number.
        /// </summary>
        internal enum Instance
        {
            SetPowerUpStatesAnalogWithOutputType,
            SetPowerUpStatesAnalog,
            SetPowerUpStatesDigitalLogicFamily,
            SetPowerUpStatesDigitalPullUpPullDown,
            SetPowerUpStatesDigital,
        }
    }
}
