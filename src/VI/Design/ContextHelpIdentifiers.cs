using NationalInstruments.Core;

namespace NationalInstruments.DAQmx.VI.Design
{
    /// <summary>
    /// Contains constants for all of the relevant DAQmx context help identifiers relative to the top level command ID that you explicitly add to the configuration pane.  
    /// </summary>
    /// <remarks>
    /// These constants do not need to be public and are meant to be resources for internal code usage.
    /// </remarks>
    static class ContextHelpIdentifiers
    {
        /// <summary>
        /// For example, "FilterByDevice" gives "NI:DAQmx:Internal:FilterByDevice".
        /// </summary>
        internal static string GetFullHelpID(string commandID)
        {
            return HelpDomainID + ":" + commandID;
        }
        
        internal const string HelpDomainID = "NI:DAQmx:Internal";

        internal const string TaskStorageCategoryCommandID = "TaskCategory";
        internal const string TaskInstrumentFilterCommandID =  "TaskInstrumentFilter" ;
        internal const string TaskOpenOrCreateCommandID = "TaskOpenOrCreate";
        internal const string TaskCreateSfpGroupCommandID =  "TaskCreateSfpGroupCommand"  ;
        internal const string TaskCreateSfpCommandID = "TaskCreateSfpCommand";

        internal const string IOControlFilterSettingsGroupID =  "IOControlFilterSettings"  ;
        internal const string AllowMutipleNamesCommandID =  "AllowMultipleNames"   ;
        internal const string AllowUndefinedNamesCommandID = "AllowUndefinedNames";
        internal const string PhysicalChannelIOTypeCommandID =  "PhysicalChannelIOType"   ;
        internal const string PhysicalChannelCategoryCommandID =  "PhysicalChannelCategory"  ;
        internal const string GlobalChannelTypeCommandID =  "GlobalChannelType"  ;
        internal const string DigitalPhysicalChannelTypeCommandID =  "DigitalPhysicalChannelType"  ;
        internal const string FilterByDeviceCommandID =  "FilterByDevice" ;
	}
}
