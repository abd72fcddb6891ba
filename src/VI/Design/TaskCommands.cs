/*
 * Builds the commands that let a DAQmx task name control or constant choose which tasks it lists
 * and open or create the soft front panel (SFP) document for a task. Each CanExecute handler
 * decides the command's visibility and fills its choices, label and icon. Each Execute handler
 * writes the chosen value into the view model's instance data through
 * IOControlFilterCommands.SetInstanceData. Opening looks for a task envoy whose name is the
 * control's selected text plus ".task". If there is none, CreateNewTask creates a document of the
 * chosen instrument type, writes its name back into the control's model inside a transaction, and
 * opens it. Only the instrument types listed in SupportedSoftFrontPanelNames are offered.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using NationalInstruments.Composition;
using NationalInstruments.Controls;
using NationalInstruments.Controls.Design;
using NationalInstruments.Controls.Shell;
using NationalInstruments.Controls.SourceModel;
using NationalInstruments.Core;
using NationalInstruments.DataValues;
using NationalInstruments.Design;
using NationalInstruments.MocCommon.Design;
using NationalInstruments.MocCommon.SourceModel;
using NationalInstruments.PlatformFramework;
using NationalInstruments.Shell;
using NationalInstruments.SoftFrontPanel.Design;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Envoys;
using NationalInstruments.DAQmx.VI.SourceModel;

namespace NationalInstruments.DAQmx.VI.Design
{
    /// <summary>
    /// Commands for the DAQmx Task
    /// </summary>
    internal static class TaskCommands
    {
        /// <summary>
        /// Has no execute delegate, so it only titles and orders the group that holds the filter
        /// combo boxes and SFP buttons.
        /// </summary>
        internal static readonly ICommandEx TaskConstantSettingsCommandGroup = new ShellSelectionRelayCommand(null)
        {
            LabelTitle = LocalizedStrings.IOControlFilterSettingsGroup,
            Weight = 0.1,
            UniqueId = ContextHelpIdentifiers.GetFullHelpID("IOControlFilterSettings"),
        };

        /// <summary>
        /// Combo box bound to the "DisplayCategory" instance data entry; its three choices are
        /// built in ChangeDisplayCanExecute.
        /// </summary>
        internal static readonly ICommandEx TaskStorageCategoryCommand = new ShellSelectionRelayCommand(ChangeDisplayExecute, ChangeDisplayCanExecute)
        {
            UIType = "comboBox",
            LabelTitle = LocalizedStrings.DisplayCategoryCommandName,
            UniqueId = ContextHelpIdentifiers.GetFullHelpID("TaskCategory"),
        };

        /// <summary>
        /// Combo box bound to the "InstrumentFilter" instance data entry; it is shown only while
        /// the display category is ProjectItems.
        /// </summary>
        internal static readonly ICommandEx TaskInstrumentFilterCommand = new ShellSelectionRelayCommand(InstrumentFilteringExecute, InstrumentFilteringCanExecute)
        {
            UIType = "comboBox",
            LabelTitle = LocalizedStrings.InstrumentFilterCommandName,
            UniqueId = ContextHelpIdentifiers.GetFullHelpID("TaskInstrumentFilter"),
        };

        /// <summary>
        /// A single button whose label and large icon are rewritten in OpenOrCreateSfpCanExecute,
        /// to open the selected task or to create one for the filtered instrument.
        /// </summary>
        internal static readonly ICommandEx TaskOpenOrCreateCommand = new ShellSelectionRelayCommand(OpenOrCreateSfpExecute, OpenOrCreateSfpCanExecute)
        {
            UIType = "button",
            LabelTitle = LocalizedStrings.OpenSFPCommandName,
            UniqueId = ContextHelpIdentifiers.GetFullHelpID("TaskOpenOrCreate"),
        };

        /// <summary>
        /// The dropdown counterpart of TaskOpenOrCreateCommand. It is visible exactly when
        /// PreferCreateSfpDropdown is true, so outside the MAX category only one of the two shows.
        /// Its entries are the per-instrument commands from CreateCommandForTaskCreateSfp.
        /// </summary>
        internal static readonly ICommandEx TaskCreateSfpGroupCommand = new ShellSelectionRelayCommand(null, CreateSfpGroupCanExecute)
        {
            LabelTitle = LocalizedStrings.CreateSFPCommandName,
            UniqueId = ContextHelpIdentifiers.GetFullHelpID("TaskCreateSfpGroupCommand"),
            LargeImageSource = ResourceHelpers.LoadImage(typeof(SoftFrontPanelUtilities), @"SoftFrontPanel/SystemDiagram/Images/CreateMeasurementPanel_32x32.png"),
        };

        /// <summary>
        /// Uses the same title, weight and help id as TaskConstantSettingsCommandGroup.
        /// </summary>
        internal static readonly ICommandEx TaskContextMenuCommandGroup = new ShellSelectionRelayCommand(null)
        {
            LabelTitle = LocalizedStrings.IOControlFilterSettingsGroup,
            Weight = 0.1,
            UniqueId = ContextHelpIdentifiers.GetFullHelpID("IOControlFilterSettings"),
        };

        /// <summary>
        /// Matched against ISoftFrontPanel.ModelDefinitionType.LocalName; both
        /// CreateCommandForTaskCreateSfp and FilterUnsupportedSoftFrontPanels drop any SFP whose
        /// name is not in this list.
        /// </summary>
        internal static readonly IEnumerable<string> SupportedSoftFrontPanelNames = new List<string>
        {
            "NationalInstruments.InstrumentFramework.AnalogInput",
            "NationalInstruments.InstrumentFramework.AnalogOutput",
            "NationalInstruments.InstrumentFramework.CounterInput",
            "NationalInstruments.InstrumentFramework.CounterOutput",
            "NationalInstruments.InstrumentFramework.DigitalInput",
            "NationalInstruments.InstrumentFramework.DigitalOutput",
        };

        /// <summary>
        /// Returns null for an unsupported SFP, so callers must skip null entries. Otherwise it
        /// returns a command fixed to that SFP's instrument type, which always creates a new task.
        /// </summary>
        internal static ICommandEx CreateCommandForTaskCreateSfp(ISoftFrontPanel softFrontPanel)
        {
            if (!SupportedSoftFrontPanelNames.Contains(softFrontPanel.ModelDefinitionType.LocalName))
            {
                // Ignore SFPs that are not supported.
                return null;
            }

            // Captured in a local so both lambdas bind this SFP's type. It is also appended to the
            // help id, so each instrument command gets a distinct UniqueId such as
            // "…TaskCreateSfpCommand" followed by
            // "NationalInstruments.InstrumentFramework.AnalogInput".
            var instrumentDocumentType = softFrontPanel.ModelDefinitionType.LocalName;
            ICommandEx ret = new ShellSelectionRelayCommand(
                (parameter, selection, host, site) => OpenOrCreateSfpExecuteWithInstrument(parameter, selection, host, site, instrumentDocumentType),
                (parameter, selection, host, site) => OpenOrCreateSfpCanExecuteWithInstrument(parameter, selection, host, site, instrumentDocumentType))
            {
                LabelTitle = softFrontPanel.Name,
                UniqueId = ContextHelpIdentifiers.GetFullHelpID("TaskCreateSfpCommand") + instrumentDocumentType,
                SmallImageSource = softFrontPanel.IconSmall,
            };

            return ret;
        }

        /// <summary>
        /// Gives the context-menu open command a different weight for controls (0.41) and constants
        /// (0.189). Any other view model gets null, meaning no command.
        /// </summary>
        internal static ICommandEx CreateCommandForTaskContextMenuOpenSfp(INameInstanceDataAccessor viewModel)
        {
            double sfpWeight;
            if (viewModel is IONameControlViewModel)
            {
                sfpWeight = 0.41;
            }
            else if (viewModel is IONameConstantViewModel)
            {
                sfpWeight = 0.189;
            }
            else
            {
                return null;
            }

            // Enabled only when GetTaskEnvoy finds the selected task, and executing it opens that
            // task.
            ICommandEx ret = new ShellSelectionRelayCommand(ContextMenuOpenSfpExecute, ContextMenuOpenSfpCanExecute)
            {
                UIType = "button",
                LabelTitle = LocalizedStrings.OpenSFPCommandName,
                Weight = sfpWeight,
                UniqueId = ContextHelpIdentifiers.GetFullHelpID("TaskOpenOrCreate"),
            };

            return ret;
        }

        /// <summary>
        /// Reading sfp.Value forces each Lazy to create its SFP while filtering. The Where is
        /// deferred, so it runs again each time the result is enumerated.
        /// </summary>
        internal static IEnumerable<Lazy<ISoftFrontPanel>> FilterUnsupportedSoftFrontPanels(IEnumerable<Lazy<ISoftFrontPanel>> orderedSoftFrontPanels)
        {
            return orderedSoftFrontPanels.Where(sfp => SupportedSoftFrontPanelNames.Contains(sfp.Value.ModelDefinitionType.LocalName));
        }

        private static bool InstrumentFilteringCanExecute(ICommandParameter parameter, IEnumerable<IViewModel> selection, ICompositionHost host, DocumentEditSite site)
        {
            var choiceParameter = parameter as ChoiceCommandParameter;
            var viewModel = IOControlFilterCommands.GetIOControlViewModel(selection);

            if (choiceParameter == null || viewModel == null)
            {
                return false;
            }

            // When the instance data has no "DisplayCategory" entry, the category is treated as
            // ProjectItems.
            var displayCategory = IOControlFilter.LookupValue(viewModel.InstanceData, "DisplayCategory", TaskDisplayCategory.ProjectItems);
            // Hiding does not disable the command: the method still returns true below.
            choiceParameter.Visible = (displayCategory == TaskDisplayCategory.ProjectItems);

            // Choices are built only while unset. The "Show all" choice has an empty-string key,
            // which is the same default used when seeding Chosen, so a control with no stored
            // filter shows "Show all".
            if (choiceParameter.Choices == null)
            {
                var showAllChoice =
                    new ChoiceCommandParameterChoice(
                        string.Empty,
                        (PlatformImage)null,
                        LocalizedStrings.InstrumentFilter_ShowAllChoiceName)
                        .ToEnumerable();

                // Each SFP choice is keyed by its model definition LocalName. That string is what
                // gets stored as "InstrumentFilter" and later cast to BindingKeyword to find or
                // create the SFP document.
                var sfpProvider = host.GetSharedExportedValue<ISoftFrontPanelProvider>();
                var orderedSoftFrontPanelsFiltered = FilterUnsupportedSoftFrontPanels(sfpProvider.OrderedSoftFrontPanels);
                var existingSfpChoices = orderedSoftFrontPanelsFiltered.Select(
                    sfp =>
                        new ChoiceCommandParameterChoice(
                            sfp.Value.ModelDefinitionType.LocalName,
                            sfp.Value.IconSmall,
                            sfp.Value.Name));

                // Concat together All and the dynamic list of instruments based on available SFPs
                choiceParameter.Choices = showAllChoice.Concat(existingSfpChoices);
            }

            // Unlike ChangeDisplayCanExecute, which resets Chosen on every query, this seeds
            // Chosen from instance data only while it is unset.
            if (choiceParameter.Chosen == null)
            {
                choiceParameter.Chosen = IOControlFilter.LookupValue(viewModel.InstanceData, "InstrumentFilter", string.Empty);
            }

            return true;
        }

        private static void InstrumentFilteringExecute(ICommandParameter parameter, IEnumerable<IViewModel> selection, ICompositionHost host, DocumentEditSite site)
        {
            var choiceParameter = parameter as ChoiceCommandParameter;
            var viewModel = IOControlFilterCommands.GetIOControlViewModel(selection);

            if (choiceParameter == null || viewModel == null)
            {
                return;
            }

            // Chosen is cast to string, so it must hold one of the keys built above; an empty
            // string stores "show all".
            IOControlFilterCommands.SetInstanceData(viewModel, "Update instrument filtering.", "InstrumentFilter", (string)choiceParameter.Chosen);
        }

        private static bool ChangeDisplayCanExecute(ICommandParameter parameter, IEnumerable<IViewModel> selection, ICompositionHost host, DocumentEditSite site)
        {
            var choiceParameter = parameter as ChoiceCommandParameter;
            var viewModel = IOControlFilterCommands.GetIOControlViewModel(selection);

            if (choiceParameter == null || viewModel == null)
            {
                return false;
            }

            if (choiceParameter.Choices == null)
            {
                // The keys are TaskDisplayCategory values. ChangeDisplayExecute unboxes Chosen as
                // int, so a chosen key must unbox to int.
                choiceParameter.Choices = new[]
                    {
                        new ChoiceCommandParameterChoice(TaskDisplayCategory.ProjectItems, (PlatformImage)null, LocalizedStrings.ProjectTasksName),
                        new ChoiceCommandParameterChoice(TaskDisplayCategory.MAXItems, (PlatformImage)null, LocalizedStrings.MaxTasksName),
                        new ChoiceCommandParameterChoice(TaskDisplayCategory.All, (PlatformImage)null, LocalizedStrings.AllTasksName),
                    };
            }

            // Chosen is refreshed on every query, so the combo box always shows the stored
            // category, defaulting to ProjectItems.
            choiceParameter.Chosen = IOControlFilter.LookupValue(viewModel.InstanceData, "DisplayCategory", TaskDisplayCategory.ProjectItems);
            return true;
        }

        private static void ChangeDisplayExecute(ICommandParameter parameter, IEnumerable<IViewModel> selection, ICompositionHost host, DocumentEditSite site)
        {
            var choiceParameter = parameter as ChoiceCommandParameter;
            var viewModel = IOControlFilterCommands.GetIOControlViewModel(selection);

            if (choiceParameter == null || viewModel == null)
            {
                return;
            }

            // The category is written under its own undo description, separate from the instrument
            // filter.
            IOControlFilterCommands.SetInstanceData(viewModel, "Update display category.", "DisplayCategory", (int)choiceParameter.Chosen);
        }

        /// <summary>
        /// Decides between the single button and the dropdown. For example, with filter "" and no
        /// matching task it returns true, so the dropdown shows. With filter "…AnalogInput", or
        /// with a task already selected, it returns false, so the button shows.
        /// </summary>
        private static bool PreferCreateSfpDropdown(INameInstanceDataAccessor viewModel)
        {
            var instrumentFilter = IOControlFilter.LookupValue<string>(viewModel.InstanceData, "InstrumentFilter", null);
            var existingEnvoy = GetTaskEnvoy(viewModel);

            // Show the drop down menu if no instrument filter is set and there is no task to open.
            return string.IsNullOrEmpty(instrumentFilter) && existingEnvoy == null;
        }

        private static bool OpenOrCreateSfpCanExecute(ICommandParameter parameter, IEnumerable<IViewModel> selection, ICompositionHost host, DocumentEditSite site)
        {
            var viewModel = IOControlFilterCommands.GetIOControlViewModel(selection);

            if (viewModel == null)
            {
                return false;
            }

            var displayCategory = IOControlFilter.LookupValue(viewModel.InstanceData, "DisplayCategory", TaskDisplayCategory.ProjectItems);
            // The MAX category hides both the button and the dropdown. Otherwise the button shows
            // only when the dropdown is not preferred.
            parameter.Visible = displayCategory != TaskDisplayCategory.MAXItems && !PreferCreateSfpDropdown(viewModel);
            if (!parameter.Visible)
            {
                return false;
            }

            // The same envoy lookup as OpenOrCreateSfpExecute, so the label chosen here matches
            // the action taken there.
            var taskEnvoy = GetTaskEnvoy(viewModel);

            var sfpProvider = host.GetSharedExportedValue<ISoftFrontPanelProvider>();
            var orderedSoftFrontPanelsFiltered = FilterUnsupportedSoftFrontPanels(sfpProvider.OrderedSoftFrontPanels);

            string instrumentDocumentType;
            ISoftFrontPanel existingSfp;
            if (taskEnvoy != null)
            {
                // The task's overriding model definition type is turned into a string and compared
                // as a BindingKeyword with each supported SFP type. A task whose type has no
                // supported SFP leaves the command disabled.
                instrumentDocumentType = taskEnvoy.OverridingModelDefinitionType.ToString();
                var sfpForDocumentType = orderedSoftFrontPanelsFiltered.FirstOrDefault(sfp => sfp.Value.ModelDefinitionType == (BindingKeyword)instrumentDocumentType);
                if (sfpForDocumentType == null)
                {
                    return false;
                }

                existingSfp = sfpForDocumentType.Value;
                // The label names the task that will be opened.
                parameter.LabelTitle = string.Format(LocalizedStrings.OpenSFPCommandNameSpecific, taskEnvoy.Name);
            }
            else
            {
                // Reaching this branch means the button is visible and no task matched, so
                // PreferCreateSfpDropdown guarantees that the filter here is non-empty.
                instrumentDocumentType = IOControlFilter.LookupValue<string>(viewModel.InstanceData, "InstrumentFilter", null);

                var sfpForDocumentType = orderedSoftFrontPanelsFiltered.FirstOrDefault(sfp => sfp.Value.ModelDefinitionType == (BindingKeyword)instrumentDocumentType);
                if (sfpForDocumentType == null)
                {
                    return false;
                }

                existingSfp = sfpForDocumentType.Value;
                // The label names the instrument a new task will be created for.
                parameter.LabelTitle = string.Format(LocalizedStrings.CreateSFPCommandNameSpecific, existingSfp.Name);
            }

            // Get instrument document type info for cached large icon.
            var docMgr = host.GetSharedExportedValue<IDocumentManager>();
            // The large icon comes from the document manager's type information for the matched
            // SFP type, not from the SFP itself.
            var instrumentDocTypeInfo = docMgr.GetDocumentTypeInfo(existingSfp.ModelDefinitionType);
            parameter.LargeImageSource = instrumentDocTypeInfo.LargeImage;

            return true;
        }

        /// <summary>
        /// Opens the matched task if there is one; otherwise creates a new task of the filtered
        /// instrument type, mirroring the two branches of the CanExecute above.
        /// </summary>
        private static void OpenOrCreateSfpExecute(ICommandParameter parameter, IEnumerable<IViewModel> selection, ICompositionHost host, DocumentEditSite site)
        {
            var viewModel = IOControlFilterCommands.GetIOControlViewModel(selection);
            var taskEnvoy = GetTaskEnvoy(viewModel);

            if (taskEnvoy != null)
            {
                taskEnvoy.EditDocument();
                return;
            }

            // If we get here, we want to create a new panel document
            var instrumentDocumentType = IOControlFilter.LookupValue<string>(viewModel.InstanceData, "InstrumentFilter", null);

            CreateNewTask(parameter, viewModel, host, instrumentDocumentType);
        }

        /// <summary>
        /// Always returns true; only visibility changes, which is the MAX check plus the dropdown
        /// preference.
        /// </summary>
        private static bool CreateSfpGroupCanExecute(ICommandParameter parameter, IEnumerable<IViewModel> selection, ICompositionHost host, DocumentEditSite site)
        {
            var viewModel = IOControlFilterCommands.GetIOControlViewModel(selection);

            if (viewModel == null)
            {
                return false;
            }

            var displayCategory = IOControlFilter.LookupValue(viewModel.InstanceData, "DisplayCategory", TaskDisplayCategory.ProjectItems);
            parameter.Visible = displayCategory != TaskDisplayCategory.MAXItems && PreferCreateSfpDropdown(viewModel);
            return true;
        }

        /// <summary>
        /// Enabled whenever the selection yields an IO control view model; the instrument type was
        /// already fixed when the command was built.
        /// </summary>
        private static bool OpenOrCreateSfpCanExecuteWithInstrument(ICommandParameter parameter, IEnumerable<IViewModel> selection, ICompositionHost host, DocumentEditSite site, string instrumentDocumentType)
        {
            var viewModel = IOControlFilterCommands.GetIOControlViewModel(selection);

            if (viewModel == null)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Always creates a new task of the bound type, even if the control already names an
        /// existing task.
        /// </summary>
        private static void OpenOrCreateSfpExecuteWithInstrument(ICommandParameter parameter, IEnumerable<IViewModel> selection, ICompositionHost host, DocumentEditSite site, string instrumentDocumentType)
        {
            var viewModel = IOControlFilterCommands.GetIOControlViewModel(selection);

            // If this command is invoked, we want to create a new panel document
            CreateNewTask(parameter, viewModel, host, instrumentDocumentType);
        }

        /// <summary>
        /// Enabled only when the control's selected text names an existing DAQmx task envoy.
        /// </summary>
        private static bool ContextMenuOpenSfpCanExecute(ICommandParameter parameter, IEnumerable<IViewModel> selection, ICompositionHost host, DocumentEditSite site)
        {
            var viewModel = IOControlFilterCommands.GetIOControlViewModel(selection);
            var taskEnvoy = GetTaskEnvoy(viewModel);
            return taskEnvoy != null;
        }

        private static void ContextMenuOpenSfpExecute(ICommandParameter parameter, IEnumerable<IViewModel> selection, ICompositionHost host, DocumentEditSite site)
        {
            var viewModel = IOControlFilterCommands.GetIOControlViewModel(selection);
            // Depends on the CanExecute above having found the envoy.
            GetTaskEnvoy(viewModel).EditDocument();
        }

        /// <summary>
        /// Returns the first envoy whose name equals the selected text plus ".task": selected text
        /// "MyTask" matches an envoy named "MyTask.task". It returns null when the view model
        /// yields no IONameControl or its provider is not a DAQmxRefnumNameControlProvider.
        /// </summary>
        private static Envoy GetTaskEnvoy(INameInstanceDataAccessor viewModel)
        {
            var nameControl = GetTaskIONameControl(viewModel);
            var provider = viewModel?.Provider as DAQmxRefnumNameControlProvider;

            if (nameControl == null || provider == null)
            {
                return null;
            }

            var draftTaskEnvoys = provider.GetDAQmxTaskEnvoys();
            return draftTaskEnvoys.FirstOrDefault(envoy => envoy.Name.ToString() == nameControl.SelectedText + ".task");
        }

        /// <summary>
        /// The method is async void, so callers return at the await and never observe its
        /// completion. It does nothing when the view model or the document manager is null.
        /// </summary>
        private static async void CreateNewTask(ICommandParameter parameter, INameInstanceDataAccessor viewModel, ICompositionHost host, string instrumentDocumentType)
        {
            var docMgr = host.GetSharedExportedValue<IDocumentManager>();
            if (viewModel == null || docMgr == null)
            {
                return;
            }

            // Create the new task
            var containerEnvoy = viewModel.TransactionManager.Owner.ParentScope?.ReferencingEnvoy;
            var options = new CreateNewDocumentOptions();
            // The new document is created as the given instrument type under the referencing envoy
            // of the owner's parent scope, which is null when there is no parent scope.
            var draftTask = await docMgr.CreateNewDocumentAsync<Document>((BindingKeyword)instrumentDocumentType, containerEnvoy, options);
            if (draftTask != null)
            {
                // Update the IO Name Control
                using (var transaction =
                    viewModel.TransactionManager.BeginTransaction("Update selected task.", TransactionPurpose.User))
                {
                    // The stored text is the document name without its extension. GetTaskEnvoy
                    // appends ".task" when matching, so a name like "Task 1.task" becomes "Task 1"
                    // and then resolves back to this task.
                    SetModelSelectedText(viewModel, System.IO.Path.GetFileNameWithoutExtension(draftTask.DocumentName));
                    // Committed inside the using block so the name update is recorded as the user
                    // transaction begun above.
                    transaction.Commit();
                }

                // Open the new task
                draftTask.Envoy.EditDocument();
            }
        }

        /// <summary>
        /// A control view model stores the name as the model's SelectedResource, and a constant
        /// stores it as the model's Data. Other view model types, or models of the wrong kind or
        /// null, are left unchanged.
        /// </summary>
        private static void SetModelSelectedText(INameInstanceDataAccessor viewModel, string taskName)
        {
            if (viewModel is IONameControlViewModel)
            {
                var viewModelIONameControl = viewModel as IONameControlViewModel;

                if (viewModelIONameControl.Model is IONameControlModel)
                {
                    (viewModelIONameControl.Model as IONameControlModel).SelectedResource = new TagRefnum(taskName);
                }
            }
            else if (viewModel is IONameConstantViewModel)
            {
                var viewModelConstant = viewModel as IONameConstantViewModel;

                if (viewModelConstant.Model != null)
                {
                    viewModelConstant.Model.Data = new TagRefnum(taskName);
                }
            }
        }

        /// <summary>
        /// A constant exposes its IONameControl through Content, and a control exposes it through
        /// ProxiedElement. Any other view model yields null.
        /// </summary>
        private static IONameControl GetTaskIONameControl(INameInstanceDataAccessor viewModel)
        {
            if (viewModel is IONameConstantViewModel)
            {
                return (viewModel as IONameConstantViewModel)?.Content as IONameControl;
            }
            else if (viewModel is IONameControlViewModel)
            {
                return (viewModel as IONameControlViewModel)?.ProxiedElement as IONameControl;
            }

            return null;
        }
    }
}
