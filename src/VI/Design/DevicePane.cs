namespace NationalInstruments.DAQmx.VI.Design
{
    using NationalInstruments.Core;
    using NationalInstruments.MocCommon.SourceModel;
    using NationalInstruments.Shell;
    using NationalInstruments.SourceModel;
    using System.ComponentModel.Composition;
    using System.Linq;
    using NationalInstruments.DAQmx.VI.SourceModel;
    using NationalInstruments.Design;
    using NationalInstruments.ExecutionFramework;

    /// <summary>
    /// The documentation for the DAQmx Native Target popup pane object.
    /// </summary>
    [Export(typeof(IPushCommandContent))]
    public class DevicePane : PushCommandContent
    {
        /// <summary>
        /// Creates the command content for the given element.
        /// </summary>
        /// <param name="context">
        /// The context for command visual factory used to create the command content.
        /// </param>
        // @@PALCOV(NoTestingRequired)
        public override void CreateCommandContentForElement(ICommandPresentationContext context)
        {
            // Only Device instances from Types.udr are shown. Other selected items are filtered
            // out.
            var instances = context.Selection.OfType<INameInstanceDataAccessor>().Where<INameInstanceDataAccessor>(vm => vm.InstanceData != null
                    && vm.InstanceData.UdrNamespace == "Types.udr" 
                    && vm.InstanceData.UdrClass == "Device");

            // ensures single selection for the following properties, hence the HasExactly(1) check
            if (!instances.HasExactly(1))
            {
                return;
            }
            
            var host = instances.First().GetHost();
            if (SourceModelUtility.GetProductType(host) == NextGenProductType.MAX)
            {
                return;
            }

            // Old filter settings are migrated before the commands read them, so that the checkbox
            // values reflect the current format.
            FilterSettings.MigrateLegacyFilterSettings(instances.First().InstanceData);

            using (context.AddConfigurationPaneContent())
            {
                using (context.AddGroup(IOControlFilterCommands.IOControlFilterSettingsGroup))
                {
                    context.Add(IOControlFilterCommands.AllowUndefinedNamesCommand);
                    context.Add(IOControlFilterCommands.AllowMultipleNamesCommand);
                }
            }            
        }
    }
}
