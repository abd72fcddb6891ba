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
    public class GlobalChannelPane : PushCommandContent
    {
        /// <summary>
        /// Creates the command content for the given element.
        /// </summary>
        /// <param name="context">
        /// The context for command visual factory used to create the command content.
        /// </param>
        public override void CreateCommandContentForElement(ICommandPresentationContext context)
        {
            // This is the same as the device pane, but for Channel instances.
            var instances = context.Selection.OfType<INameInstanceDataAccessor>().Where<INameInstanceDataAccessor>(vm => vm.InstanceData != null
                    && vm.InstanceData.UdrNamespace == "Types.udr" 
                    && vm.InstanceData.UdrClass == "Channel");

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

            FilterSettings.MigrateLegacyFilterSettings(instances.First().InstanceData);

            using (context.AddConfigurationPaneContent())
            {
                using (context.AddGroup(IOControlFilterCommands.IOControlFilterSettingsGroup))
                {
                    // The order in which items are added sets the order they appear in the
                    // configuration pane group.
                    context.Add(IOControlFilterCommands.GlobalChannelTypeCommand);
                    context.Add(IOControlFilterCommands.FilterByDeviceCommand);
                    context.Add(IOControlFilterCommands.AllowUndefinedNamesCommand);                    
                    context.Add(IOControlFilterCommands.AllowMultipleNamesCommand);
                }
            }
        }
    }
}
