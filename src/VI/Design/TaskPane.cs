/*
 * Adds the Task configuration-pane commands and a Task context-menu entry when exactly one Task
 * element is selected. TaskPane is exported as IPushCommandContent and picks Task view models by
 * their Types.udr namespace and Task class. Before it adds pane commands, it migrates legacy
 * filter settings and checks the binding keywords of the owning target scope. The soft front panel
 * commands come from the host's ISoftFrontPanelProvider and go into a dropdown group.
 * ViewModelUtility supplies the host lookup used here and an image-data helper.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel.Composition;

using NationalInstruments.Core;
using NationalInstruments.SourceModel;
using NationalInstruments.Composition;
using NationalInstruments.Shell;
using NationalInstruments.DAQmx.VI.SourceModel;
using NationalInstruments.MocCommon.SourceModel;
using NationalInstruments.SoftFrontPanel.Design;
using NationalInstruments.Design;
using NationalInstruments.ExecutionFramework;

namespace NationalInstruments.DAQmx.VI.Design
{
    // Declared inside the namespace: at the top of the file the namespace NationalInstruments.NativeTarget would hide it.
    using NativeTarget = NationalInstruments.NativeTarget.NativeTargetDefinition;

    [Export(typeof(IPushCommandContent))]
    public class TaskPane : PushCommandContent
    {
        public override void CreateCommandContentForElement(ICommandPresentationContext context)
        {
            // The query is lazy, so it runs again for the count check and again for First.
            IEnumerable<INameInstanceDataAccessor> taskVMs = (from vm in context.Selection.OfType<INameInstanceDataAccessor>()
                            where vm.InstanceData != null && vm.InstanceData.UdrNamespace == "Types.udr" && vm.InstanceData.UdrClass == "Task"
                            select vm);

            if (!EnumerableHelper.HasExactly(taskVMs, 1))
            {
                // If the user selects more than one Task element, do not display the Task Pane
                return;
            }

            INameInstanceDataAccessor taskVM = taskVMs.First();

            // Migrate legacy filter settings of the task.
            FilterSettings.MigrateLegacyFilterSettings(taskVM.InstanceData);

            // taskVM is non-null here, so this yields the host of its transaction manager.
            ICompositionHost host = ViewModelUtility.GetHost(taskVM);

            // The keywords belong to the true target scope that owns the task's definition, not to
            // the task itself.
            IEnumerable<BindingKeyword> bindingKeywords = ((IElementViewModel)taskVM).Element.Definition.ReferencingEnvoy.GetOwningTrueTargetScope().Envoy.BindingKeywords;

            bool hasModelType = bindingKeywords.Contains(NativeTarget.ModelDefinitionTypeKeyword);
            bool hasRemoteExecuteTarget = bindingKeywords.Contains((BindingKeyword)"RemoteExecutionTarget");

            // The pane is filled only for targets that carry the model definition type keyword and
            // lack RemoteExecutionTarget.
            if (!hasModelType || hasRemoteExecuteTarget)
            {
                return;
            }

            // Select is deferred, so the SFP commands are created only when ToArray runs in
            // whichever branch below is taken.
            IEnumerable<ICommandEx> taskCreateSfpCommands = GetCommands(host);

            using (context.AddConfigurationPaneContent())
            {
                using (context.AddGroup(TaskCommands.TaskConstantSettingsCommandGroup))
                {
                    // LabVIEW, or the _EnableMAXTasks preference (default false), adds the storage
                    // category and AllowUndefinedNames commands. The other branch adds only the
                    // filter, open-or-create and SFP dropdown commands.
                    if (SourceModelUtility.GetProductType(host) == NextGenProductType.LabVIEW
                        || PreferencesHelper.GetPreference<bool>(typeof(TaskPane), "_EnableMAXTasks", false))
                    {
                        // Storage and Filter commands
                        context.Add<ICommandEx>(TaskCommands.TaskStorageCategoryCommand);
                        context.Add<ICommandEx>(TaskCommands.TaskInstrumentFilterCommand);

                        context.Add<ICommandEx>(TaskCommands.TaskOpenOrCreateCommand, GetTaskOpenOrCreateButtonFactory());
                        CreateDropdownCommandContent(context, taskCreateSfpCommands.ToArray(), TaskCommands.TaskCreateSfpGroupCommand);

                        // Settings commands
                        context.Add<ICommandEx>(IOControlFilterCommands.AllowUndefinedNamesCommand);
                    }
                    else 
                    {
                        // Filter commands
                        context.Add<ICommandEx>(TaskCommands.TaskInstrumentFilterCommand);

                        // Task creation and SFP commands
                        context.Add<ICommandEx>(TaskCommands.TaskOpenOrCreateCommand, GetTaskOpenOrCreateButtonFactory());
                        CreateDropdownCommandContent(context, taskCreateSfpCommands.ToArray(), TaskCommands.TaskCreateSfpGroupCommand);
                    }
                }
            }
        }

        /// <summary>
        /// This uses the same single-Task selection rule as the configuration pane, then adds one
        /// open-SFP command to the context menu.
        /// </summary>
        public override void CreateContextMenuContent (ICommandPresentationContext context, PlatformVisual sourceVisual)
        {
            IEnumerable<INameInstanceDataAccessor> taskVMs = (from vm in context.Selection.OfType<INameInstanceDataAccessor>()
                                                              where vm.InstanceData != null && vm.InstanceData.UdrNamespace == "Types.udr"
                                                                && vm.InstanceData.UdrClass == "Task"
                                                              select vm);

            if (!EnumerableHelper.HasExactly(taskVMs, 1))
            {
                // If the user selects more than one Task element, do not modify the context menu
                return;
            }

            // A null result means this task gets no SFP command, so the menu is left unchanged.
            ICommandEx cmd = TaskCommands.CreateCommandForTaskContextMenuOpenSfp (taskVMs.First ());
            if (cmd == null)
                return;

            using (context.AddGroup (TaskCommands.TaskContextMenuCommandGroup))
            {
                // The command is placed between two separators made for it, all inside the Task
                // context menu group.
                context.Add(CommandHelpers.CreateAdjacentSeparator(cmd, false));
                context.Add(cmd);
                context.Add(CommandHelpers.CreateAdjacentSeparator(cmd, true));
            }
        }

        private static IEnumerable<ICommandEx> GetCommands(ICompositionHost host)
        {
            // Unsupported panels are dropped first, then each remaining panel's Value is wrapped
            // in a create command, in the provider's order.
            return TaskCommands.FilterUnsupportedSoftFrontPanels(host.GetSharedExportedValue<ISoftFrontPanelProvider>().OrderedSoftFrontPanels).Select(
                sfp => TaskCommands.CreateCommandForTaskCreateSfp(sfp.Value));
        }

        // Constructs the large configuration pane button used by the "Task Open or Create" command.
        private static ButtonFactory GetTaskOpenOrCreateButtonFactory()
        {
            // The cast requires ForConfigurationPane to be a ButtonFactory. Otherwise it throws
            // InvalidCastException.
            ButtonFactory buttonFactory = (ButtonFactory) ButtonFactory.ForConfigurationPane;

            buttonFactory.Large = true;
            buttonFactory.Padding = new SMThickness(5, 2, 0, 2);

            return buttonFactory;
        }

        // Constructs the soft front panel creation dropdown command container and adds its children commands.
        private static void CreateDropdownCommandContent(ICommandPresentationContext context, ICommandEx[] commands, ICommandEx group)
        {
            // The dropdown is made large so that it matches the large open-or-create button.
            DropDownButtonLayoutFactory dropdownLayoutFactory = (DropDownButtonLayoutFactory) DropDownButtonLayoutFactory.ForConfigurationPane;
            dropdownLayoutFactory.Large = true;
            
            // The group gets true when there is at least one SFP command and false for an empty
            // array. With three panels it gets true, with none it gets false.
            group.SetParameter(commands.Any());

            using (context.AddGroup(group, dropdownLayoutFactory))
            {
                //  Loop through the commands and add them to the created group
                foreach (ICommandEx command in commands)
                {
                    // Setting the parent makes each command appear in the group's dropdown instead
                    // of beside it.
                    command.PopupMenuParent = group;
                    context.Add(command);
                }
            }
        }
    }

    /// <summary>
    /// Helpers shared by the design-time view models.
    /// </summary>
    static class ViewModelUtility
    {
        internal static ViewModelImageData GetViewModelImageData(NodeViewModel viewModel, string resourcePath)
        {
            // The image stretches to fill its area on both axes, and the resource path is resolved
            // against the view model.
            var imageData = new ViewModelImageData(viewModel)
            {
                HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch,
                VerticalAlignment = System.Windows.VerticalAlignment.Stretch,
                Stretch = System.Windows.Media.Stretch.Fill,
                ImageUri = new ResourceUri(viewModel, resourcePath)
            };

            return imageData;
        }

        internal static ICompositionHost GetHost(INameInstanceDataAccessor viewModel)
        {
            // A null view model gives a null host instead of throwing.
            return viewModel == null ? null : viewModel.TransactionManager.Host;
        }
    }
}
