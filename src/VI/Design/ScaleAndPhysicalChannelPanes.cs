/*
 * Two exported providers add I/O control filter settings to the configuration pane when the
 * selection holds one named instance of a given Types.udr class. Each filters the selection by
 * namespace and class and stops unless exactly one instance matches. It also stops when the
 * instance's host has the MAX product type. Otherwise it calls the legacy filter migration on the
 * instance data, then adds a group of filter commands.
 */
using System.ComponentModel.Composition;
using System.Collections.Generic;
using System.Linq;

using NationalInstruments.Core;
using NationalInstruments.Design;
using NationalInstruments.ExecutionFramework;
using NationalInstruments.MocCommon.SourceModel;
using NationalInstruments.Shell;
using NationalInstruments.SourceModel.Persistence;
using NationalInstruments.VI.Design;
using NationalInstruments.VI.SourceModel;
using NationalInstruments.DAQmx.VI.SourceModel;

namespace NationalInstruments.DAQmx.VI.Design
{
    [Export(typeof(IPushCommandContent))]
    public class PhysicalChannelPane : PushCommandContent
    {
        public override void CreateCommandContentForElement(ICommandPresentationContext context)
        {
            // InstanceData is checked for null before its namespace and class are read. The query
            // is lazy, so HasExactly and each First call below re-run it over the selection.
            IEnumerable<INameInstanceDataAccessor> instances = context.Selection
                .OfType<INameInstanceDataAccessor>()
                .Where(vm =>
                    vm.InstanceData != null &&
                    vm.InstanceData.UdrNamespace == "Types.udr" &&
                    vm.InstanceData.UdrClass == "Physical Channel");

            // Both zero matches and two or more matches (for example, two physical channel
            // controls selected) leave the pane without these commands.
            if (!instances.HasExactly(1))
                return;

            if ( SourceModelUtility.GetProductType( instances.First().GetHost() )
                    == NextGenProductType.MAX)
                return;

            FilterSettings.MigrateLegacyFilterSettings(instances.First().InstanceData);

            // The nested scopes place the commands inside the filter settings group, which sits
            // inside the configuration pane content.
            using (context.AddConfigurationPaneContent())
            {
                using(context.AddGroup(IOControlFilterCommands.IOControlFilterSettingsGroup))
                {
                    context.Add(IOControlFilterCommands.PhysicalChannelTypeCommand);
                    context.Add(IOControlFilterCommands.DigitalPhysicalChannelTypeCommand);
                    context.Add(IOControlFilterCommands.PhysicalChannelCategoryCommand);
                    context.Add(IOControlFilterCommands.FilterByDeviceCommand);
                    context.Add(IOControlFilterCommands.AllowUndefinedNamesCommand);
                    context.Add(IOControlFilterCommands.AllowMultipleNamesCommand);
                }
            }
        }
    }

    [Export(typeof(IPushCommandContent))]
    public class ScalePane : PushCommandContent
    {
        public override void CreateCommandContentForElement(ICommandPresentationContext context)
        {
            // The filter is the same as in PhysicalChannelPane but matches the Scale class.
            IEnumerable<INameInstanceDataAccessor> instances = context.Selection
                .OfType<INameInstanceDataAccessor>()
                .Where(vm =>
                    vm.InstanceData != null &&
                    vm.InstanceData.UdrNamespace == "Types.udr" &&
                    vm.InstanceData.UdrClass == "Scale");

            if (!instances.HasExactly(1))
                return;

            if (SourceModelUtility.GetProductType(instances.First().GetHost())
                    == NextGenProductType.MAX)
                return;

            FilterSettings.MigrateLegacyFilterSettings(instances.First().InstanceData);

            using (context.AddConfigurationPaneContent())
            {
                using (context.AddGroup(IOControlFilterCommands.IOControlFilterSettingsGroup))
                {
                    // Scales get only the undefined-names command, not the six channel filter
                    // commands.
                    context.Add(IOControlFilterCommands.AllowUndefinedNamesCommand);
                }
            }
        }
    }
}
