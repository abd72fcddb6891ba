/*
 * Reads and converts the filter settings of a dynamic property node kept in its instance data
 * dictionary. MigrateLegacyFilterSettings rewrites the old packed keys (a bit-field display
 * filter, a device name and a project filter) into separate current keys and removes the old ones.
 * The FilterSettings constructor reads only the current keys, through IOControlFilter.LookupValue,
 * and packs the channel settings back into a uint display filter. Legacy data is therefore only
 * honored if migration runs before construction. Absent keys fall back to defaults instead of
 * failing.
 */
using System;
using NationalInstruments.ExecutionFramework;

namespace NationalInstruments.DAQmx.VI.SourceModel
{
    /// <summary>
    /// Enumeration of digital channel type filter values.
    /// </summary>
    enum DigitalChannelFilterOptions
    {
        /// <summary>
        /// Migration stores these as int under DigitalChannelTypeKey, so the implicit values 0, 1
        /// and 2 are what is saved; reordering the members changes how saved settings read back.
        /// </summary>
        Lines,
        Ports,
        LinesAndPorts,
    };

    /// <summary>
    /// Helper class for MAX-based dynamic property node
    /// filter settings. A filter settings instance reads
    /// the previously defined setting from the node's 
    /// serialized instance data. Incomplete instance data
    /// will result in the default setting.
    /// </summary>
    class FilterSettings
    {
        #region Constructors

        /// <summary>
        /// CGClassName is set in both branches. With applyFilter false the instance data is not
        /// consulted for the filter: no device, the same 0x7FFF mask GetDisplayFilter gives classes
        /// without a filter, and invalid names shown.
        /// </summary>
        internal FilterSettings(InstanceDataDictionary instanceData, bool applyFilter = true)
        {
            // Get the class name
            this.CGClassName = GetClassName(instanceData);

            if (applyFilter)
            {
                // An absent device key yields an empty string, the same value migration writes
                // when no device was selected.
                this.Device = IOControlFilter.LookupValue<string>(instanceData, IOControlFilter.DeviceNameKey, String.Empty);
                this.DisplayFilter = this.GetDisplayFilter(instanceData);
                // The stored bool becomes 1 or 0, matching the 1 used in the unfiltered branch.
                this.ShowInvalidNames = Convert.ToUInt32(IOControlFilter.LookupValue<bool>(instanceData, IOControlFilter.ShowInvalidNamesKey, false));
            }
            else
            {
                this.Device = String.Empty;
                this.DisplayFilter = 0x7FFF;
                this.ShowInvalidNames = 1;
            }
        }
        #endregion
        #region Internal Properties

        /// <summary>
        /// Gets the currently defined display filter settings.
        /// </summary>
        internal uint DisplayFilter
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the state of the show invalid names checkbox.
        /// </summary>
        internal uint ShowInvalidNames
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the selected device.
        /// </summary>
        internal string Device
        {
            get;
            private set;
        }

        /// <summary>
        /// Returns the string value used to display
        /// the driver node that is using the filter.
        /// </summary>
        internal string CGClassName
        {
            get;
            private set;
        }

        #endregion

        #region Internal Static Methods

        /// <summary>
        /// Converts legacy I/O Control dynamic property node filter settings to the current format.
        /// </summary>
        /// <param name="instanceData">The node's instance data.</param>
        internal static void MigrateLegacyFilterSettings(InstanceDataDictionary instanceData)
        {
            // Data carrying none of the three legacy keys is left untouched.
            if (HasLegacyFilterSettings(instanceData) == false) return;

            // The project filter is migrated on its own, whether or not a legacy display filter
            // exists.
            MigrateLegacyProjectFilterSettings(instanceData);

            if (instanceData.ContainsKey(IOControlFilter.LegacyDisplayFilterKey))
            {
                object instanceDataValue;
                if (instanceData.TryGetValue(IOControlFilter.LegacyDisplayFilterKey, out instanceDataValue))
                {
                    instanceData.Remove(IOControlFilter.LegacyDisplayFilterKey);
                    // Legacy layout: the low 12 bits hold general flags, of which 0x8 means show
                    // invalid names and 0x4 means a device was selected; the bits above hold the
                    // class-specific channel filter.
                    uint displayFilter = (uint)instanceDataValue;

                    // Cache off show invalid names state
                    bool showInvalidNames = (displayFilter & 0x8u) != 0;
                    instanceData[IOControlFilter.ShowInvalidNamesKey] = showInvalidNames;

                    // With the device bit clear, any stored legacy device name is discarded and
                    // the device becomes empty.
                    if ((displayFilter & 0x4u) == 0)
                    {
                        instanceData.Remove(IOControlFilter.LegacyDeviceKey);
                        instanceData[IOControlFilter.DeviceNameKey] = String.Empty;
                    }
                    else
                    {
                        if (instanceData.TryGetValue(IOControlFilter.LegacyDeviceKey, out instanceDataValue))
                        {
                            instanceData.Remove(IOControlFilter.LegacyDeviceKey);
                            instanceData[IOControlFilter.DeviceNameKey] = instanceDataValue;
                        }
                    }

                    // Remove the lower 12 device/invalid name bits
                    displayFilter = displayFilter >> 12;

                    // For 0x2004008: bit 0x8 set shows invalid names, bit 0x4 clear empties the
                    // device, and shifting right by 12 leaves 0x2004, which for a physical channel
                    // becomes digital input, lines only, external category. Other UDR classes get
                    // no channel keys.
                    switch (instanceData.UdrClass)
                    {
                        case "Channel":
                            MigrateLegacyChannelDisplayFilterSettings(instanceData, displayFilter);
                            break;
                        case "Physical Channel":
                            MigrateLegacyPhysicalChannelDisplayFilterSettings(instanceData, displayFilter);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Any one of the three legacy keys is enough to trigger migration.
        /// </summary>
        private static bool HasLegacyFilterSettings(InstanceDataDictionary instanceData)
        {
            return instanceData.ContainsKey(IOControlFilter.LegacyDeviceKey)
                || instanceData.ContainsKey(IOControlFilter.LegacyDisplayFilterKey)
                || instanceData.ContainsKey(IOControlFilter.LegacyProjectFilterKey);
        }

        /// <summary>
        /// Maps the UDR class to a display name; any class not listed yields "&lt;Error&gt;".
        /// </summary>
        private static string GetClassName(InstanceDataDictionary instanceData)
        {
            string propNodeClassName = "<Error>";

            switch (instanceData.UdrClass)
            {
                case "Task":
                    propNodeClassName = "DAQmxTask";
                    break;
                case "Channel":
                    propNodeClassName = "DAQmxChannel";
                    break;
                case "Scale":
                    propNodeClassName = "DAQmxScale";
                    break;
                case "Device":
                    propNodeClassName = "DAQmxDevice";
                    break;
                case "Physical Channel":
                    propNodeClassName = "DAQmxPhysChan";
                    break;
                case "Switch":
                    propNodeClassName = "DAQmxSwitch";
                    break;
            }

            return propNodeClassName;
        }

        /// <summary>
        /// Legacy value 1 becomes ProjectItems, 2 becomes MAXItems, and any other value becomes
        /// All; the result is stored as int under the current key.
        /// </summary>
        private static void MigrateLegacyProjectFilterSettings(InstanceDataDictionary instanceData)
        {
            if (instanceData.TryGetValue(IOControlFilter.LegacyProjectFilterKey, out var legacyValue))
            {
                instanceData.Remove(IOControlFilter.LegacyProjectFilterKey);

                TaskDisplayCategory taskDisplayCategory;
                switch ((uint)legacyValue)
                {
                    case 1u:
                        taskDisplayCategory = TaskDisplayCategory.ProjectItems;
                        break;
                    case 2u:
                        taskDisplayCategory = TaskDisplayCategory.MAXItems;
                        break;
                    default:
                        taskDisplayCategory = TaskDisplayCategory.All;
                        break;
                }
                instanceData[IOControlFilter.DisplayCategoryKey] = (int)taskDisplayCategory;
            }
        }

        /// <summary>
        /// The first set bit in the order AI, AO, CI, CO, DI, DO decides the type, so 0x41 gives
        /// AnalogInput and the CI bit is dropped. No type bit at all gives AnalogInput.
        /// </summary>
        private static void MigrateLegacyPhysicalChannelDisplayFilterSettings(InstanceDataDictionary instanceData, uint displayFilter)
        {
            // Lower eight bits are Physical Channel type.
            bool isChannelTypeAI = (displayFilter & 0x1u) != 0;
            bool isChannelTypeAO = (displayFilter & 0x2u) != 0;
            bool isChannelTypeDI = (displayFilter & 0xCu) != 0;
            bool isChannelTypeDO = (displayFilter & 0x30u) != 0;
            bool isChannelTypeCI = (displayFilter & 0x40u) != 0;
            bool isChannelTypeCO = (displayFilter & 0x80u) != 0;

            // Migrate the Physical Channel type.
            IOType physicalChannelType;
            if (isChannelTypeAI) physicalChannelType = IOType.AnalogInput;
            else if (isChannelTypeAO) physicalChannelType = IOType.AnalogOutput;
            else if (isChannelTypeCI) physicalChannelType = IOType.CounterInput;
            else if (isChannelTypeCO) physicalChannelType = IOType.CounterOutput;
            else if (isChannelTypeDI)
            {
                physicalChannelType = IOType.DigitalInput;

                // Digital I/O has additional display filters
                bool isInputTypeLine = (displayFilter & 0x4u) != 0;
                bool isInputTypePort = (displayFilter & 0x8u) != 0;

                DigitalChannelFilterOptions digitalChannelType;
                // DI is only chosen when 0x4 or 0x8 is set, so the final else means ports only.
                // The DO branch below follows the same rule with 0x10 and 0x20.
                if (isInputTypeLine && isInputTypePort) digitalChannelType = DigitalChannelFilterOptions.LinesAndPorts;
                else if (isInputTypeLine) digitalChannelType = DigitalChannelFilterOptions.Lines;
                else digitalChannelType = DigitalChannelFilterOptions.Ports;
                instanceData[IOControlFilter.DigitalChannelTypeKey] = (int)digitalChannelType;
            }
            else if (isChannelTypeDO)
            {
                physicalChannelType = IOType.DigitalOutput;

                bool isOutputTypeLine = (displayFilter & 0x10u) != 0;
                bool isOutputTypePort = (displayFilter & 0x20u) != 0;

                DigitalChannelFilterOptions digitalChannelType;
                if (isOutputTypeLine && isOutputTypePort) digitalChannelType = DigitalChannelFilterOptions.LinesAndPorts;
                else if (isOutputTypeLine) digitalChannelType = DigitalChannelFilterOptions.Lines;
                else digitalChannelType = DigitalChannelFilterOptions.Ports;
                instanceData[IOControlFilter.DigitalChannelTypeKey] = (int)digitalChannelType;
            }
            else
                physicalChannelType = IOType.AnalogInput;

            // Written on every path, including the AnalogInput fallback.
            instanceData[IOControlFilter.PhysicalChannelTypeKey] = (int)physicalChannelType;

            // Migrate Physical Channel category, as defaults should be external channels.
            bool isChannelTypeInternal = (displayFilter & 0x4000u) != 0;
            bool isChannelTypeExternal = (displayFilter & 0x2000u) != 0;

            // Both bits give the combined internal and external flags; neither bit, like external
            // alone, gives external only.
            PhysChanCategory physicalChannelCategory;
            if (isChannelTypeInternal && isChannelTypeExternal)
                physicalChannelCategory = PhysChanCategory.kPhysChanCategoryExtCommon | PhysChanCategory.kPhysChanCategoryIntCommon;
            else if (isChannelTypeInternal)
                physicalChannelCategory = PhysChanCategory.kPhysChanCategoryIntCommon;
            else
                physicalChannelCategory = PhysChanCategory.kPhysChanCategoryExtCommon;

            instanceData[IOControlFilter.PhysicalChannelCategoryKey] = (int)physicalChannelCategory;
        }

        /// <summary>
        /// Channel filters use a different bit layout from physical channels: one bit per type, 0x1
        /// to 0x20.
        /// </summary>
        private static void MigrateLegacyChannelDisplayFilterSettings(InstanceDataDictionary instanceData, uint displayFilter)
        {            
            bool isChannelTypeAI = (displayFilter & 0x1u) != 0;
            bool isChannelTypeAO = (displayFilter & 0x2u) != 0;
            bool isChannelTypeDI = (displayFilter & 0x4u) != 0;
            bool isChannelTypeDO = (displayFilter & 0x8u) != 0;
            bool isChannelTypeCI = (displayFilter & 0x10u) != 0;
            bool isChannelTypeCO = (displayFilter & 0x20u) != 0;

            IOType globalChannelType;
            // All six bits give All; otherwise the first set bit in the order AI, AO, CI, CO, DI,
            // DO wins, so 0x0C gives DigitalInput. No bits also give All.
            if (isChannelTypeAI && isChannelTypeAO && isChannelTypeCI && isChannelTypeCO &&
                isChannelTypeDI && isChannelTypeDO)
                globalChannelType = IOType.All;
            else if (isChannelTypeAI)
                globalChannelType = IOType.AnalogInput;
            else if (isChannelTypeAO)
                globalChannelType = IOType.AnalogOutput;
            else if (isChannelTypeCI)
                globalChannelType = IOType.CounterInput;
            else if (isChannelTypeCO)
                globalChannelType = IOType.CounterOutput;
            else if (isChannelTypeDI)
                globalChannelType = IOType.DigitalInput;
            else if (isChannelTypeDO)
                globalChannelType = IOType.DigitalOutput;
            else
                globalChannelType = IOType.All;

            instanceData[IOControlFilter.GlobalChannelTypeKey] = (int)globalChannelType;

        }

        /// <summary>
        /// For Channel the IOType value itself is returned rather than a bit mask; Task, Scale,
        /// Device, Switch and any other class get 0x7FFF.
        /// </summary>
        private uint GetDisplayFilter(InstanceDataDictionary instanceData)
        {
            switch (instanceData.UdrClass)
            {
                case "Physical Channel":
                    return GetPhysicalChannelDisplayFilter(instanceData);
                case "Channel":
                    return (uint)IOControlFilter.LookupValue<IOType>(instanceData, IOControlFilter.GlobalChannelTypeKey, IOType.All);
                default:
                    return 0x7FFF;
            }
        }

        private uint GetPhysicalChannelDisplayFilter(InstanceDataDictionary instanceData)
        {
            // Rebuilds the post-shift layout that migration reads: the category value is the base
            // and the type bits are ORed into it. With no keys at all this is the external
            // category value ORed with 0x1 for AnalogInput.
            uint physicalChannelDisplayFilter = (uint)IOControlFilter.LookupValue<PhysChanCategory>(instanceData, IOControlFilter.PhysicalChannelCategoryKey, PhysChanCategory.kPhysChanCategoryExtCommon);

            IOType physicalChannelType = IOControlFilter.LookupValue<IOType>(instanceData, IOControlFilter.PhysicalChannelTypeKey, IOType.AnalogInput);
            switch (physicalChannelType)
            {
                case IOType.AnalogInput:
                    physicalChannelDisplayFilter |= 0x1u;
                    break;

                case IOType.AnalogOutput:
                    physicalChannelDisplayFilter |= 0x2u;
                    break;

                case IOType.CounterInput:
                    physicalChannelDisplayFilter |= 0x40u;
                    break;

                case IOType.CounterOutput:
                    physicalChannelDisplayFilter |= 0x80u;
                    break;

                case IOType.DigitalInput:
                    // An absent digital type means lines and ports, so 0xC is set; DigitalOutput
                    // below sets 0x30 in the same case and 0x20 for ports only.
                    DigitalChannelFilterOptions digitalChannelType = IOControlFilter.LookupValue<DigitalChannelFilterOptions>(
                        instanceData,
                        IOControlFilter.DigitalChannelTypeKey,
                        DigitalChannelFilterOptions.LinesAndPorts);
                    switch (digitalChannelType)
                    {
                        case DigitalChannelFilterOptions.Lines:
                            physicalChannelDisplayFilter |= 0x4u;
                            break;
                        case DigitalChannelFilterOptions.Ports:
                            physicalChannelDisplayFilter |= 0x8u;
                            break;
                        case DigitalChannelFilterOptions.LinesAndPorts:
                            physicalChannelDisplayFilter |= 0xCu;
                            break;
                    }
                    break;

                case IOType.DigitalOutput:
                    DigitalChannelFilterOptions outputType = IOControlFilter.LookupValue<DigitalChannelFilterOptions>(
                        instanceData,
                        IOControlFilter.DigitalChannelTypeKey,
                        DigitalChannelFilterOptions.LinesAndPorts);
                    switch (outputType)
                    {
                        case DigitalChannelFilterOptions.Lines:
                            physicalChannelDisplayFilter |= 0x10u;
                            break;
                        case DigitalChannelFilterOptions.Ports:
                            physicalChannelDisplayFilter |= 0x20u;
                            break;
                        case DigitalChannelFilterOptions.LinesAndPorts:
                            physicalChannelDisplayFilter |= 0x30u;
                            break;
                    }
                    break;
            }

            return physicalChannelDisplayFilter;
        }
        #endregion
    }

    /// <summary>
    /// Current keys are separate typed entries; the lowercase legacy keys are the packed older
    /// format that migration reads and removes.
    /// </summary>
    internal static class IOControlFilter
    {
        internal const string DisplayCategoryKey = "DisplayCategory";
        internal const string InstrumentFilterKey = "InstrumentFilter";
        internal const string PhysicalChannelCategoryKey = "PhysicalChannelCategory";
        internal const string GlobalChannelTypeKey = "GlobalChannelType";
        internal const string PhysicalChannelTypeKey = "PhysicalChannelType";
        internal const string DeviceNameKey = "Device";
        internal const string ShowInvalidNamesKey = "ShowInvalidNames";
        internal const string DigitalChannelTypeKey = "DigitalChannelType";

        internal const string LegacyDisplayFilterKey = "displayFilter";
        internal const string LegacyDeviceKey = "device";
        internal const string LegacyProjectFilterKey = "projectFilter";

        /// <summary>
        /// Returns the default only when the key is absent; a stored value that cannot unbox to T
        /// throws InvalidCastException. Enum values saved as int read back as an int-based enum,
        /// because unboxing allows that.
        /// </summary>
        internal static T LookupValue<T>(InstanceDataDictionary instanceData, string instanceKey, T defaultValue = default)
        {
            if (!instanceData.TryGetValue(instanceKey, out var result))
            {
                return defaultValue;
            }

            return (T)result;
        }
    }
}
