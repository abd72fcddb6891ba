/*
 * Supplies the dropdown contents, icons and text-to-dependency mapping for DAQmx I/O name
 * controls, through a factory that registers the provider as an envoy service for the two bound
 * targets. Each control instance is identified by its InstanceDataDictionary, whose UdrClass and
 * filter values decide what is listed: project task envoys found by walking the associated envoy's
 * descendants, system names from NameControl, or devices and physical channels read from
 * discovered hardware. GetResourcesAsync records per-instance state (the system change number and
 * a cleared filter flag) that HaveResourcesChanged later checks. A hardware-batch event sets a
 * flag shared by all instances.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Media;
using NationalInstruments.Composition;
using NationalInstruments.Controls.Design;
using NationalInstruments.Core;
using NationalInstruments.Core.IO;
using NationalInstruments.DAQmx.Lvai.Internal;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.SystemModel;
using NationalInstruments.DataTypes;
using NationalInstruments.ExecutionFramework;
using NationalInstruments.InstrumentFramework;
using NationalInstruments.InstrumentFramework.Document.SourceModel;
using NationalInstruments.Linking;
using NationalInstruments.MocCommon.SourceModel;
using NationalInstruments.Restricted;
using NationalInstruments.Shell;
using NationalInstruments.SoftFrontPanel.Design;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Envoys;
using NationalInstruments.SystemManagement;

namespace NationalInstruments.DAQmx.VI.SourceModel
{
    #pragma warning disable 618
    /// <summary>
    /// Each created service is a DAQmxRefnumNameControlProvider built by the composition host, so
    /// its imports come from that host.
    /// </summary>
    [ExportEnvoyServiceFactory(typeof (INameControlProvider))]
    [BindsToKeyword("InProcessNativeDesktopTarget", "")]
    [BindsToKeyword("RemoteExecutionTarget")]
    internal sealed class DAQmxRefnumNameControlProviderFactory : NationalInstruments.SourceModel.Envoys.EnvoyServiceFactory
    {
        [ImportingConstructor]
        internal DAQmxRefnumNameControlProviderFactory(ICompositionHost host)
        {
            // The preference is written once, when the composition host builds the factory, not
            // each time a service is created.
            SetPreferencesFilter(host);
        }

        protected override EnvoyService CreateService()
        {
            return Host.CreateInstance<DAQmxRefnumNameControlProvider>();
        }

        private void SetPreferencesFilter(ICompositionHost host)
        {
            // The flag is true for every product type except MAX, and it is stored with a null
            // first argument.
            bool hideUnsupportedUserVisibleToolComponents = SourceModelUtility.GetProductType(host) != NextGenProductType.MAX;
            PreferencesHelper.SetPreference(null, "DAQmx_Express_UnsupportedObjects", hideUnsupportedUserVisibleToolComponents);
        }
    }

    internal sealed class DAQmxRefnumNameControlProvider : EditorNameControlProviderBase, INameControlResourceDependencyProvider
    {
        /// <summary>
        /// Each entry maps a hardware channel-list symbol to a bit mask.
        /// GetSupportedDevicePhysicalChannels lists that symbol's channels only when every bit of
        /// the mask is set in the display filter. For example, with filter 0x2003 both 0x2001 and
        /// 0x2002 are fully set, so AI and AO channels appear, while 0x2003 &amp; 0x4001 gives
        /// 0x0001, so internal AI channels do not.
        /// </summary>
        private static readonly IReadOnlyDictionary<DynamicPropertySymbol<IReadOnlyList<String>>, uint> ChannelSymbolMasks = new Dictionary<DynamicPropertySymbol<IReadOnlyList<String>>, uint>
        {
            {DAQmxSymbols.AIChannels, 0x2001u},
            {DAQmxSymbols.AOChannels, 0x2002u},
            {DAQmxSymbols.DILines, 0x2004u},
            {DAQmxSymbols.DIPorts, 0x2008u},
            {DAQmxSymbols.DOLines, 0x2010u},
            {DAQmxSymbols.DOPorts, 0x2020u},
            {DAQmxSymbols.CIChannels, 0x2040u},
            {DAQmxSymbols.COChannels, 0x2080u},
            {DAQmxSymbols.AIInternalChannels, 0x4001u}
        };

        /// <summary>
        /// Guards _updateFilterFlags, which holds one flag per control instance and is read by
        /// GetHaveFiltersChanged.
        /// </summary>
        private readonly object _updateFilterLock = new object();
        private readonly Dictionary<InstanceDataDictionary, bool> _updateFilterFlags = new Dictionary<InstanceDataDictionary, bool>();

        private readonly object _systemChangeLock = new object();
        /// <summary>
        /// Keyed the same way as the filter flags; each value is the change number recorded on this
        /// instance's last system-resource fetch.
        /// </summary>
        private readonly Dictionary<InstanceDataDictionary, uint> _systemChangeNumbers = new Dictionary<InstanceDataDictionary, uint>();

        /// <summary>
        /// Kept so the batch-completed handler is attached only once, on the first live-view device
        /// query.
        /// </summary>
        private IDiscoveredHardwareCollection _discoveredHardwareCollection;
        /// <summary>
        /// Shared by all instances: LiveHardwareUpdateCompleted sets it and HaveResourcesChanged
        /// clears it.
        /// </summary>
        private bool _liveHardwareUpdated;

        public override IEnumerable<String> SupportedUdrNamespaces
        {
            // Only this one namespace is declared as handled.
            get { yield return "Types.udr"; }
        }

        public override IEnumerable<String> SupportedUdrClasses
        {
            // GetIcon, GetSystemResourceCategoryName and GetFilteredSystemResourceNames switch on
            // these same six class strings.
            get
            {
                yield return "Task";
                yield return "Channel";
                yield return "Scale";
                yield return "Device";
                yield return "Physical Channel";
                yield return "Switch";
            }
        }

        /// <summary>
        /// Converts the display name ("MyTask::SubFolder::MyTask")
        /// to the file path ("MyTask/SubFolder/MyTask.task").
        /// </summary>
        public static QualifiedName ConvertDisplayTextToRelativeQualifiedName(string text)
        {
            // For example, "MyTask::SubFolder::MyTask" splits into three words and the last
            // becomes "MyTask.task". Because empty entries are removed, "A::::B" gives only two
            // words.
            string[] separators = { "::" };
            string[] words = text.Split(separators, StringSplitOptions.RemoveEmptyEntries);
            try
            {
                // ChangeExtension replaces any existing extension, so "Run.v2" becomes "Run.task".
                words[words.Count() - 1] = LongPath.ChangeExtension(words[words.Count() - 1], "task");
            }
            catch (ArgumentException)
            {
                // If the name is rejected with ArgumentException, ".task" is appended instead,
                // which keeps any existing extension.
                words[words.Count() - 1] = words[words.Count() - 1] + ".task";
            }
            return new QualifiedName(words);
        }

        public override String CreateNew(InstanceDataDictionary instanceData, INameControlTarget target)
        {
            // With no document manager there is nothing to create, so null tells the caller that
            // no new resource was made.
            IDocumentManager documentManager = AssociatedEnvoy.Host.GetSharedExportedValue<IDocumentManager>();
            if (documentManager == null)
            {
                return null;
            }
            const string modelDefinitionType = "NationalInstruments.InstrumentFramework.AnalogInput";
            // Blocks until the new analog input document exists, so the name can be returned
            // synchronously.
            var task = AsyncHelpers.GetImmediateResult(documentManager.CreateNewDocumentAsync<Document>((BindingKeyword)modelDefinitionType, null, new CreateNewDocumentOptions()));
            if (task != null)
            {
                task.Envoy.EditDocument();

                // The returned text is the document file name without its extension, which is the
                // same form GetIcon matches against.
                return Path.GetFileNameWithoutExtension(task.DocumentName);
            }

            return null;
        }

        public override NineGridData GetIcon(InstanceDataDictionary instanceData, String selectedResource, NameControlIconSize iconSize, INameControlTarget target)
        {
            ImageSource icon = null;
            // Small icons come from the diagram folder and every other size from the front panel
            // folder.
            var folderName = iconSize == NameControlIconSize.Small ? "resources/iocontrols/diagram/" : "resources/iocontrols/frontpanel/";
            switch (instanceData.UdrClass)
            {
                case "Task":
                    // A project task supplies its own instrument factory icon. When no task file
                    // name matches the selected text, the generic task icon is used.
                    var task = GetDAQmxTaskEnvoys().FirstOrDefault(e => selectedResource == Path.GetFileNameWithoutExtension(e.Name.Last));
                    if (task != null)
                    {
                        icon = iconSize == NameControlIconSize.Small ? GetInstrumentSmallIcon(task) : GetInstrumentMediumIcon(task);
                    }
                    else
                    {
                        icon = IONameResourceHelper.GetIconImage(typeof(DAQmxRefnumNameControlProvider), folderName + "task.xml");
                    }
                    break;
                case "Channel":
                    icon = IONameResourceHelper.GetIconImage(typeof(DAQmxRefnumNameControlProvider), folderName + "channel.xml");
                    break;
                case "Scale":
                    icon = IONameResourceHelper.GetIconImage(typeof(DAQmxRefnumNameControlProvider), folderName + "scale.xml");
                    break;
                case "Device":
                    icon = IONameResourceHelper.GetIconImage(typeof(DAQmxRefnumNameControlProvider), folderName + "device.xml");
                    break;
                case "Physical Channel":
                    icon = IONameResourceHelper.GetIconImage(typeof(DAQmxRefnumNameControlProvider), folderName + "physicalchannel.xml");
                    break;
                case "Switch":
                    icon = IONameResourceHelper.GetIconImage(typeof(DAQmxRefnumNameControlProvider), folderName + "switch.xml");
                    break;
            }

            // An unrecognized UdrClass leaves the image null.
            return new NineGridData { ImageSource = icon };
        }

        /// <summary>
        /// We have to pull a new list of resources for several reasons:
        /// - The templates can be changed (though not deleted) from property nodes.
        /// - The devices they use may have change their name or components.
        /// - The device preferences may change which devices are visible.
        /// - We add tasks when we make new documents from the IO Control.
        /// </summary>
        public override bool HaveResourcesChanged(InstanceDataDictionary instanceData, INameControlTarget target)
        {
            //Tasks will always need to be refreshed, including when they are changed from Property Nodes.
            //I picked this as a first place to check because it doesn't touch the systemAPI or require live hardware, which are expensive.
            if (instanceData.UdrClass == "Task" ||
                !AssociatedEnvoy.IsTargetingLiveView())
            {
                // This check comes first because it needs neither the system API nor live
                // hardware.
                return true;
            }

            // The live-hardware flag is cleared only after it has been read, so each completed
            // hardware batch forces exactly one refresh, shared across all instances of the
            // control. A system configuration change since this instance's last query also counts.
            if (_liveHardwareUpdated || GetHaveFiltersChanged(instanceData) || !HasCurrentSystemChangeNumber(instanceData))
            {
                _liveHardwareUpdated = false;
                return true;
            }

            // Reaching here means live view, a non-task class, no pending hardware batch,
            // unchanged filters, and a change number still current for this instance.
            return false;
        }

        /// <summary>
        /// We need to know when the hardware is ready to query about the channels.
        /// </summary>
        public void LiveHardwareUpdateCompleted(Object sender, BatchHardwareUpdateEventArgs e)
        {
            // Attached in GetSupportedDevices to the cached hardware collection.
            _liveHardwareUpdated = true;
        }

        public override Task<System.Collections.Generic.IEnumerable<IONameControlResource>> GetResourcesAsync(InstanceDataDictionary instanceData, INameControlTarget target)
        {
            // Legacy settings are migrated before any filter value below is read.
            FilterSettings.MigrateLegacyFilterSettings(instanceData);
            var resources = Enumerable.Empty<IONameControlResource>();
            //Get tasks from the project
            var taskDisplayCategory = IOControlFilter.LookupValue(instanceData, "DisplayCategory", TaskDisplayCategory.ProjectItems);
            if ((instanceData.UdrClass == "Task") && (taskDisplayCategory != TaskDisplayCategory.MAXItems))
            {
                //FP No longer comes in containers so we don't have to filter with search terms
                var taskEnvoys = GetDAQmxTaskEnvoys();
                string instrumentFilterType = IOControlFilter.LookupValue<String>(instanceData, "InstrumentFilter", null);
                if ((taskDisplayCategory == TaskDisplayCategory.ProjectItems) && !String.IsNullOrEmpty(instrumentFilterType))
                {
                    // The instrument filter applies only in ProjectItems mode. It keeps tasks
                    // whose overriding model definition type equals the filter text.
                    taskEnvoys = taskEnvoys.Where(e => e.OverridingModelDefinitionType == (BindingKeyword)instrumentFilterType);
                }

                // Project entries are selectable, carry their soft front panel category and
                // dropdown icon, and use the same display text that DoesProjectContainTask
                // compares against.
                resources = taskEnvoys.Select(e => new IONameControlResource(GetProjectTaskCategoryName(e), true, GetInstrumentDropdownIcon(e), TaskDocument.ConvertRelativeQualifiedNameToDisplayName(e.MakeRelativeDependencyName()))).Distinct();
            }

            //Get templates from the system, but don't get them if we only want tasks
            if ((instanceData.UdrClass != "Task") || (taskDisplayCategory != TaskDisplayCategory.ProjectItems))
            {
                // The change number and the cleared flag are stored before the query, so
                // HaveResourcesChanged compares against the state at this fetch.
                SetSystemChangeNumber(instanceData, MxsChangeMonitor.GetInstance.GetSystemChangeNumber());
                SetHaveFiltersChanged(instanceData, false);
                var systemResourceNames = GetFilteredSystemResourceNames(instanceData);
                var persistedTaskNames = this.GetDAQmxTaskEnvoys().Select(e => Path.GetFileNameWithoutExtension(e.Name.Last)).ToList();
                // System names equal to a project task's file name are dropped, so such a task
                // appears once, under its project category.
                var systemTemplatesAndDevices = systemResourceNames.Except(persistedTaskNames).Select(s => new IONameControlResource(GetSystemResourceCategoryName(instanceData), false, null, s));
                resources = resources.Concat(systemTemplatesAndDevices);
            }

            // Entries whose text is "-" act as segment separators. Each segment is ordered by
            // DAQmxNameComparer, and the result is returned already completed.
            return Task.FromResult(SegmentedMenuUtility.SortSegmentedMenu(resources, r => r.Text.Equals("-"), r => r.Text, new DAQmxNameComparer()));
        }

        public NameControlResourceDependency CreateResourceDependency(IQualifiedSource source)
        {
            return new NameControlResourceDependency(source);
        }

        public IEnumerable<QualifiedName> GetResourceTargetsFromText(string text, InstanceDataDictionary instanceData)
        {
            var taskDisplayCategory = IOControlFilter.LookupValue(instanceData, "DisplayCategory", TaskDisplayCategory.ProjectItems);
            // Only Task instances produce a dependency target. MAXItems never does, All does only
            // for a task present in the project, and ProjectItems does for any text.
            if ((instanceData.UdrClass != "Task") || (taskDisplayCategory == TaskDisplayCategory.MAXItems) ||
                ((taskDisplayCategory == TaskDisplayCategory.All) && !DoesProjectContainTask(text)))
            {
                yield break;
            }

            yield return ConvertDisplayTextToRelativeQualifiedName(text);
        }

        public string GetTextFromResourceTargets(IEnumerable<QualifiedName> resourceTargets)
        {
            // Only the first target is used. With no targets the default QualifiedName is
            // converted.
            return TaskDocument.ConvertRelativeQualifiedNameToDisplayName(resourceTargets.FirstOrDefault());
        }

        public NIType GetResourceDataType(string text, IEnumerable<NameControlResourceDependency> dependencies)
        {
            // No data type is derived from the text or its dependencies.
            return NIType.Unset;
        }

        public NIType AdaptTypeFromInstanceData(NIType initialType, InstanceDataDictionary instanceData)
        {
            // Instance data never changes the type.
            return initialType;
        }

        #region Resource Determining Methods
        internal static IEnumerable<string> GetSystemResourceNames(string udrClass)
        {
            try
            {
                // Builds a throwaway instance holding only the class. LvaiException from the query
                // yields an empty list.
                var filter = new FilterSettings(new InstanceDataDictionary { UdrClass = udrClass }, false);
                return NameControl.GetFilteredDAQmxIOControlNames(filter.CGClassName, filter.DisplayFilter, filter.ShowInvalidNames, filter.Device);
            }
            catch (LvaiException)
            {
                return Enumerable.Empty<string>();
            }
        }

        /// <summary>
        /// Finds all DAQmx task envoys with exactly the same ModelDefinitionType (no derived types)
        /// </summary>
        internal IEnumerable<Envoy> GetDAQmxTaskEnvoys()
        {
            // Without an associated envoy there is no project to search.
            if (AssociatedEnvoy == null)
            {
                return Enumerable.Empty<Envoy>();
            }

            // The walk is breadth-first and includes edit envoy managers. A match needs exactly
            // the task model definition type plus the DAQmx keyword, so derived types are
            // excluded.
            return AssociatedEnvoy.GetDescendantsBreadthFirst(EnvoyManagerExtensions.RecurseIntoForEditEnvoyManagers).OfType<Envoy>()
                .Where(e => e.ModelDefinitionType == (BindingKeyword)"NationalInstruments.InstrumentFramework.Document.SourceModel.Task" && e.BindingKeywords.Contains((BindingKeyword)"DAQmx"));
        }

        internal void SetHaveFiltersChanged(InstanceDataDictionary instanceData, bool newValue)
        {
            lock (_updateFilterLock)
            {
                _updateFilterFlags[instanceData] = newValue;
            }
        }

        internal IEnumerable<String> GetFilteredSystemResourceNames(InstanceDataDictionary instanceData)
        {
            IList<string> resources = new List<String>();
            switch (instanceData.UdrClass)
            {
                case "Task":
                case "Channel":
                case "Scale":
                case "Switch":
                    // In any other product these four classes get an empty list.
                    if (SourceModelUtility.GetProductType(AssociatedEnvoy.Host) == NextGenProductType.LabVIEW)
                    {
                        return GetFilteredSystemResources(instanceData).ToList();
                    }
                    break;
                case "Device":
                    resources = GetSupportedDeviceAliases().ToList();
                    break;
                case "Physical Channel":
                    var filter = new FilterSettings(instanceData, true);

                    // The display filter bits select channel kinds through ChannelSymbolMasks, and
                    // the Device value restricts the result to one alias.
                    resources = GetSupportedDevicePhysicalChannels(filter.DisplayFilter, filter.Device);
                    break;
            }

            // A UdrClass not handled above returns the empty list.
            return resources;
        }

        private static IEnumerable<string> GetFilteredSystemResources(InstanceDataDictionary instanceData)
        {
            try
            {
                var filter = new FilterSettings(instanceData, true);
                return NameControl.GetFilteredDAQmxIOControlNames(filter.CGClassName, filter.DisplayFilter, filter.ShowInvalidNames, filter.Device);
            }
            catch (LvaiException)
            {
                return Enumerable.Empty<string>();
            }
        }

        private static string GetSystemResourceCategoryName(InstanceDataDictionary instanceData)
        {
            // "<Error>" is returned only for a class not in the switch.
            string category = "<Error>";
            switch (instanceData.UdrClass)
            {
                case "Task":
                    category = LocalizedStrings.Category_Task;
                    break;
                case "Channel":
                    category = LocalizedStrings.Category_Channel;
                    break;
                case "Scale":
                    category = LocalizedStrings.Category_Scale;
                    break;
                case "Device":
                    category = LocalizedStrings.Category_Device;
                    break;
                case "Physical Channel":
                    category = LocalizedStrings.Category_PhysicalChannel;
                    break;
                case "Switch":
                    category = LocalizedStrings.Category_Switch;
                    break;
            }

            return category;
        }

        private static string GetDeviceName(ISystemModelContent device)
        {
            // Returns an empty name when the device has no curator or no hardware alias set.
            if (device.Curator == null)
            {
                return String.Empty;
            }
            return !device.IsValueSet(DiscoverySymbols.HardwareAlias) ? String.Empty : device.GetValue(DiscoverySymbols.HardwareAlias);
        }

        private string GetProjectTaskCategoryName(Envoy envoy)
        {
            // A null envoy gets the fixed "DAQmx Task" label. Otherwise the name comes from the
            // first soft front panel with the envoy's overriding model definition type.
            return envoy == null ? "DAQmx Task" : AssociatedEnvoy.Host.GetSharedExportedValue<ISoftFrontPanelProvider>().SoftFrontPanels.First(t => t.Value.ModelDefinitionType == envoy.OverridingModelDefinitionType).Value.Name;
        }

        private ImageSource GetInstrumentDropdownIcon(Envoy envoy)
        {
            // The three icon getters share this lookup and return null when no factory is found.
            var factory = GetInstrumentFactory(envoy);
            return (factory != null) ? factory.IconDropdown : null;
        }

        private ImageSource GetInstrumentSmallIcon(Envoy envoy)
        {
            var factory = GetInstrumentFactory(envoy);
            return (factory != null) ? factory.IconSmall : null;
        }

        private ImageSource GetInstrumentMediumIcon(Envoy envoy)
        {
            var factory = GetInstrumentFactory(envoy);
            return (factory != null) ? factory.IconMedium : null;
        }

        private IInstrumentFactory GetInstrumentFactory(Envoy envoy)
        {
            if (envoy == null)
            {
                return null;
            }

            string modelDefinitionType = envoy.OverridingModelDefinitionType.ToString();
            // An empty model definition type short-circuits to null without consulting the
            // instrument manager.
            return string.IsNullOrEmpty(modelDefinitionType) ? null : AssociatedEnvoy.Host.GetSharedExportedValue<IInstrumentManager>().FactoryForInstrument(modelDefinitionType);
        }

        #region Channels
        private IEnumerable<ISystemModelContent> GetSupportedDevices()
        {
            // Subscribes only while targeting live view, and only once, since the collection is
            // then non-null.
            if ((_discoveredHardwareCollection == null) && AssociatedEnvoy.IsTargetingLiveView())
            {
                //We need to keep our own copy around so that we know we added the event
                _discoveredHardwareCollection = AssociatedEnvoy.GetDevSystemHardwareCollection();
                _discoveredHardwareCollection.BatchHardwareUpdatesCompleted += LiveHardwareUpdateCompleted;
            }
            var hardware = AssociatedEnvoy.GetHardwareContent();
            var devices = Enumerable.Empty<ISystemModelContent>();
            // Devices are gathered from five DAQ kinds, in this order, from the associated envoy's
            // hardware content.
            devices = devices.Concat(hardware.OfKind<DAQChassisKind>());
            devices = devices.Concat(hardware.OfKind<DAQDeviceKind>());
            devices = devices.Concat(hardware.OfKind<DAQDesktopModuleKind>());
            devices = devices.Concat(hardware.OfKind<CompactDAQModuleKind>());
            devices = devices.Concat(hardware.OfKind<DAQPXIModuleKind>());
            var kindRegistry = AssociatedEnvoy.Host.GetSharedExportedValue<IKindRegistry>();
            KindName crioChassisKindName = KindName.Get("Process.CrioChassis", "http://www.ni.com/CompactRio/SystemModel");
            KindInfo kindInfo;
            // cRIO chassis are added only when that kind is registered with the host.
            if (kindRegistry.TryGetKind(crioChassisKindName, out kindInfo))
            {
                devices = devices.Concat(hardware.OfKind<ISystemModelContent>((KindName)kindInfo));
            }

            return devices;
        }

        private string GetDeviceAlias(ISystemModelContent device)
        {
            string deviceName;
            // A missing or empty alias is replaced by the localized placeholder formatted with the
            // device's AliasName.
            if (!device.TryGetValue(DiscoverySymbols.HardwareAlias, out deviceName) || string.IsNullOrEmpty(deviceName))
            {
                deviceName = string.Format(LocalizedStrings.UnnamedDevicePlaceholder, device.AliasName);
            }

            return deviceName;
        }

        private IEnumerable<string> GetSupportedDeviceAliases()
        {
            return GetSupportedDevices().Select(device => GetDeviceAlias(device));
        }

        private string GetFullChannelName(string deviceAlias, string channelName)
        {
            // For example, alias "Dev1" and channel "ai0" give "Dev1/ai0".
            return "{0}/{1}".FormatWithCurrentCulture(deviceAlias, channelName);
        }

        private IList<string> GetSupportedDevicePhysicalChannels(uint displayFilter, string deviceFilter)
        {
            var resources = new List<String>();
            //Find our configured devices
            foreach (var device in GetSupportedDevices())
            {
                string deviceAlias = GetDeviceAlias(device);
                // An empty device filter accepts every device; otherwise the alias must match
                // exactly.
                if ((deviceFilter == String.Empty) || deviceFilter.Equals(deviceAlias))
                {
                    //Get their symbols if the filter is set
                    foreach (var symbolMask in ChannelSymbolMasks)
                    {
                        var symbol = symbolMask.Key;
                        var mask = symbolMask.Value;
                        // Both conditions must hold: every mask bit set in the filter, and the
                        // device exposing a value for the symbol.
                        if (((displayFilter & mask) == mask) &&
                            device.TryGetValue(symbol, out IReadOnlyList<string> channels))
                        {
                            resources.AddRange(channels.Select(channel => GetFullChannelName(deviceAlias, channel)));
                        }
                    }
                }
            }
            return resources;
        }
        #endregion

        #region Caching
        //We need to know if the System Change number changed OR if someone modified the filters in the IO Control Instance

        private bool HasCurrentSystemChangeNumber(InstanceDataDictionary instanceData)
        {
            lock (_systemChangeLock)
            {
                // A missing entry means this instance has never fetched system resources, so the
                // result is false and a refresh follows.
                return _systemChangeNumbers.ContainsKey(instanceData) && !MxsChangeMonitor.GetInstance.HasConfigurationChanged(_systemChangeNumbers[instanceData]);
            }
        }

        private void SetSystemChangeNumber(InstanceDataDictionary instanceData, uint newValue)
        {
            lock (_systemChangeLock)
            {
                _systemChangeNumbers[instanceData] = newValue;
            }
        }

        private bool GetHaveFiltersChanged(InstanceDataDictionary instanceData)
        {
            bool flag = false;
            lock (_updateFilterLock)
            {
                // A missing key leaves the flag false, so unknown instances count as unchanged.
                _updateFilterFlags.TryGetValue(instanceData, out flag);
            }

            return flag;
        }
        #endregion

        private bool DoesProjectContainTask(string name)
        {
            // Uses the same display-name conversion as the dropdown, so the text must match what
            // the user saw.
            return GetDAQmxTaskEnvoys().Select(envoy => TaskDocument.ConvertRelativeQualifiedNameToDisplayName(envoy.MakeRelativeDependencyName())).Contains(name);
        }
        #endregion
    }
}
