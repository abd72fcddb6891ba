namespace NationalInstruments.DAQmx {
    using System;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class LocalizedStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal LocalizedStrings() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("NationalInstruments.DAQmx.LocalizedStrings", typeof(LocalizedStrings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;All&gt;.
        /// </summary>
        public static string All {
            get {
                return ResourceManager.GetString("All", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All Devices.
        /// </summary>
        public static string AllDevices {
            get {
                return ResourceManager.GetString("AllDevices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Allow Multiple Names.
        /// </summary>
        public static string AllowMultipleNames {
            get {
                return ResourceManager.GetString("AllowMultipleNames", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Allow Undefined Names.
        /// </summary>
        public static string AllowUndefinedNames {
            get {
                return ResourceManager.GetString("AllowUndefinedNames", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Project &gt; Tasks &gt; All Tasks.
        /// </summary>
        public static string AllTasksName {
            get {
                return ResourceManager.GetString("AllTasksName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Analog Input.
        /// </summary>
        public static string AnalogInput {
            get {
                return ResourceManager.GetString("AnalogInput", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Analog Output.
        /// </summary>
        public static string AnalogOutput {
            get {
                return ResourceManager.GetString("AnalogOutput", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Category.
        /// </summary>
        public static string Category {
            get {
                return ResourceManager.GetString("Category", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This node may be used to retrieve or configure settings for DAQmx Channels. .
        /// </summary>
        public static string Category_Channel {
            get {
                return ResourceManager.GetString("Category_Channel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This node may be used to retrieve settings about DAQmx Devices. .
        /// </summary>
        public static string Category_Device {
            get {
                return ResourceManager.GetString("Category_Device", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This node may be used to retrieve settings about DAQmx Physical Channels. .
        /// </summary>
        public static string Category_PhysicalChannel {
            get {
                return ResourceManager.GetString("Category_PhysicalChannel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This node may be used to retrieve or configure settings for DAQmx Scales. .
        /// </summary>
        public static string Category_Scale {
            get {
                return ResourceManager.GetString("Category_Scale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This node may be used to retrieve or configure settings for DAQmx Switch Topologies. .
        /// </summary>
        public static string Category_Switch {
            get {
                return ResourceManager.GetString("Category_Switch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This node may be used to retrieve or configure settings for DAQmx Tasks. .
        /// </summary>
        public static string Category_Task {
            get {
                return ResourceManager.GetString("Category_Task", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Property &apos;{0}&apos; does not apply to a channel with type &apos;{1}&apos;..
        /// </summary>
        public static string ChannelPropertyError {
            get {
                return ResourceManager.GetString("ChannelPropertyError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Channel Type.
        /// </summary>
        public static string ChannelType {
            get {
                return ResourceManager.GetString("ChannelType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} requires {1} version {2} or newer..
        /// </summary>
        public static string ComponentStatus_Message_DriverCouldNotLoad {
            get {
                return ResourceManager.GetString("ComponentStatus_Message_DriverCouldNotLoad", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unsupported or Missing Components.
        /// </summary>
        public static string ComponentStatus_MessageTitle {
            get {
                return ResourceManager.GetString("ComponentStatus_MessageTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Counter Input.
        /// </summary>
        public static string CounterInput {
            get {
                return ResourceManager.GetString("CounterInput", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Counter Output.
        /// </summary>
        public static string CounterOutput {
            get {
                return ResourceManager.GetString("CounterOutput", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create SFP....
        /// </summary>
        public static string CreateSFPCommandName {
            get {
                return ResourceManager.GetString("CreateSFPCommandName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create {0} Definition File....
        /// </summary>
        public static string CreateSFPCommandNameSpecific {
            get {
                return ResourceManager.GetString("CreateSFPCommandNameSpecific", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NI-DAQmx Error &apos;{0}&apos;..
        /// </summary>
        public static string DAQmxError {
            get {
                return ResourceManager.GetString("DAQmxError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NI-DAQmx Error code.
        /// </summary>
        public static string DAQmxErrorCode {
            get {
                return ResourceManager.GetString("DAQmxErrorCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NI-DAQmx Feature Set.
        /// </summary>
        public static string DAQmxFeatureSetName {
            get {
                return ResourceManager.GetString("DAQmxFeatureSetName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Digital Input.
        /// </summary>
        public static string DigitalInput {
            get {
                return ResourceManager.GetString("DigitalInput", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Digital Output.
        /// </summary>
        public static string DigitalOutput {
            get {
                return ResourceManager.GetString("DigitalOutput", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display Category....
        /// </summary>
        public static string DisplayCategoryCommandName {
            get {
                return ResourceManager.GetString("DisplayCategoryCommandName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to External Channels.
        /// </summary>
        public static string ExternalChannels {
            get {
                return ResourceManager.GetString("ExternalChannels", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filter By Device.
        /// </summary>
        public static string FilterByDevice {
            get {
                return ResourceManager.GetString("FilterByDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NI-DAQmx Function Configuration.
        /// </summary>
        public static string FunctionConfiguration {
            get {
                return ResourceManager.GetString("FunctionConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error trying to set {0} for channel {1} on Task {2} during Task Creation..
        /// </summary>
        public static string ImplicitChannelGetError {
            get {
                return ResourceManager.GetString("ImplicitChannelGetError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An error occurred while creating the ad-hoc DAQmx task. DAQmx Error: {0}.
        /// </summary>
        public static string ImplicitTaskCreationError {
            get {
                return ResourceManager.GetString("ImplicitTaskCreationError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Show All&gt;.
        /// </summary>
        public static string InstrumentFilter_ShowAllChoiceName {
            get {
                return ResourceManager.GetString("InstrumentFilter_ShowAllChoiceName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NI-DAQmx Device Filter....
        /// </summary>
        public static string InstrumentFilterCommandName {
            get {
                return ResourceManager.GetString("InstrumentFilterCommandName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Internal Channels.
        /// </summary>
        public static string InternalChannels {
            get {
                return ResourceManager.GetString("InternalChannels", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NI-DAQmx Filter Settings.
        /// </summary>
        public static string IOControlFilterSettingsGroup {
            get {
                return ResourceManager.GetString("IOControlFilterSettingsGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IO Type.
        /// </summary>
        public static string IOType {
            get {
                return ResourceManager.GetString("IOType", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Lines and Ports.
        /// </summary>
        public static string LinesAndPorts {
            get {
                return ResourceManager.GetString("LinesAndPorts", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Lines Only.
        /// </summary>
        public static string LinesOnly {
            get {
                return ResourceManager.GetString("LinesOnly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Project &gt; Tasks &gt; Max Count Task.
        /// </summary>
        public static string MaxTasksName {
            get {
                return ResourceManager.GetString("MaxTasksName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NI-DAQmx is not functioning properly..
        /// </summary>
        public static string NonfunctioningDAQmx {
            get {
                return ResourceManager.GetString("NonfunctioningDAQmx", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open SFP....
        /// </summary>
        public static string OpenSFPCommandName {
            get {
                return ResourceManager.GetString("OpenSFPCommandName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open {0} Definition File....
        /// </summary>
        public static string OpenSFPCommandNameSpecific {
            get {
                return ResourceManager.GetString("OpenSFPCommandNameSpecific", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &apos;{0}&apos; value for Filter By Port Line matches options on {1}..
        /// </summary>
        public static string PortLineFiltering {
            get {
                return ResourceManager.GetString("PortLineFiltering", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ports Only.
        /// </summary>
        public static string PortsOnly {
            get {
                return ResourceManager.GetString("PortsOnly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Press F1 for more help..
        /// </summary>
        public static string PressF1ForMoreHelp {
            get {
                return ResourceManager.GetString("PressF1ForMoreHelp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Project &gt; Tasks.
        /// </summary>
        public static string ProjectTasksName {
            get {
                return ResourceManager.GetString("ProjectTasksName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Properties.
        /// </summary>
        public static string Properties {
            get {
                return ResourceManager.GetString("Properties", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Channel Type.
        /// </summary>
        public static string Property_ReadNode_ChanType_Name {
            get {
                return ResourceManager.GetString("Property_ReadNode_ChanType_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Task Type.
        /// </summary>
        public static string Property_ReadNode_ReadType_Name {
            get {
                return ResourceManager.GetString("Property_ReadNode_ReadType_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Channel Type.
        /// </summary>
        public static string Property_WriteNode_ChanType_Name {
            get {
                return ResourceManager.GetString("Property_WriteNode_ChanType_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ._.
        /// </summary>
        public static string PropertyNodeName {
            get {
                return ResourceManager.GetString("PropertyNodeName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start.
        /// </summary>
        public static string Start {
            get {
                return ResourceManager.GetString("Start", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Status.
        /// </summary>
        public static string Status {
            get {
                return ResourceManager.GetString("Status", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Status Code.
        /// </summary>
        public static string StatusCode {
            get {
                return ResourceManager.GetString("StatusCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stop.
        /// </summary>
        public static string Stop {
            get {
                return ResourceManager.GetString("Stop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Task ID.
        /// </summary>
        public static string TaskID {
            get {
                return ResourceManager.GetString("TaskID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Task Name.
        /// </summary>
        public static string TaskName {
            get {
                return ResourceManager.GetString("TaskName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Unnamed Device&gt;.
        /// </summary>
        public static string UnnamedDevicePlaceholder {
            get {
                return ResourceManager.GetString("UnnamedDevicePlaceholder", resourceCulture);
            }
        }
    }
}
