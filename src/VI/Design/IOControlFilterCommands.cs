/*
 * Builds the shell commands behind an IO control filter settings group for DAQmx name controls and
 * constants, each pairing a can-execute handler with an execute handler. Every handler starts by
 * looking up the first configurable view model in the selection; can-execute handlers then fill in
 * the checkbox state, combo choices or visibility, and execute handlers write the user's change
 * inside a user transaction. Two kinds of state are edited: properties on the control model or
 * constant literal, and filter values stored in the view model's instance data under string keys
 * through SetInstanceData, which also flags the provider that filters changed. The stored physical
 * channel type decides whether the port/line filter is shown, and the device list is rebuilt from
 * the provider whenever its can-execute finds new device names.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using NationalInstruments.Core;
using NationalInstruments.ExecutionFramework;
using NationalInstruments.Composition;
using NationalInstruments.Shell;
using NationalInstruments.SourceModel;
using NationalInstruments.Controls;
using NationalInstruments.Controls.Shell;
using NationalInstruments.Controls.SourceModel;
using NationalInstruments.Controls.Design;
using NationalInstruments.Design;
using NationalInstruments.MocCommon.SourceModel;
using NationalInstruments.MocCommon.Design;
using NationalInstruments.DAQmx.VI.SourceModel;

namespace NationalInstruments.DAQmx.VI.Design
{
	/// <summary>
	/// IO Control filter shell selection relay commands
	/// </summary>
	#pragma warning restore 1591
	internal static class IOControlFilterCommands
	{
		// IO Controls Filter
		internal static readonly ICommandEx IOControlFilterSettingsGroup = new ShellSelectionRelayCommand(null)
		{
			LabelTitle = LocalizedStrings.IOControlFilterSettingsGroup,
			Weight = 0.1,
			UniqueId = ContextHelpIdentifiers.GetFullHelpID("IOControlFilterSettings")
		};
		/// <summary>
		/// Checkbox that reads and writes AllowUndefinedValues directly on the control model or
		/// constant literal, not on instance data.
		/// </summary>
		internal static readonly ICommandEx AllowUndefinedNamesCommand = new ShellSelectionRelayCommand(AllowUndefinedNamesExecute, AllowUndefinedNamesCanExecute)
		{
			UIType = "checkBox",
			LabelTitle = LocalizedStrings.AllowUndefinedNames,
			UniqueId = ContextHelpIdentifiers.GetFullHelpID("AllowUndefinedNames")
		};
		/// <summary>
		/// Checkbox that maps onto MultipleSelectionMode, collapsing it to on (anything but None)
		/// or off (None).
		/// </summary>
		internal static readonly ICommandEx AllowMultipleNamesCommand = new ShellSelectionRelayCommand(AllowMultipleNamesExecute, AllowMultipleNamesCanExecute)
		{
			UIType = "checkBox",
			LabelTitle = LocalizedStrings.AllowMultipleNames,
			UniqueId = ContextHelpIdentifiers.GetFullHelpID("AllowMultipleNames")
		};
		/// <summary>
		/// Combo box whose choices are rebuilt from the provider's filtered device names; its value
		/// is stored under the "Device" instance data key.
		/// </summary>
		internal static readonly ICommandEx FilterByDeviceCommand = new ShellSelectionRelayCommand(FilterByDeviceExecute, FilterByDeviceCanExecute)
		{
			UIType = "comboBox",
			LabelTitle = LocalizedStrings.FilterByDevice,
			UniqueId = ContextHelpIdentifiers.GetFullHelpID("FilterByDevice")
		};
		/// <summary>
		/// Combo box for the "PhysicalChannelType" key; its stored value also decides whether
		/// DigitalPhysicalChannelTypeCommand is visible.
		/// </summary>
		internal static readonly ICommandEx PhysicalChannelTypeCommand = new ShellSelectionRelayCommand(PhysicalChannelTypeExecute, PhysicalChannelTypeCanExecute)
		{
			UIType = "comboBox",
			LabelTitle = LocalizedStrings.ChannelType,
			UniqueId = ContextHelpIdentifiers.GetFullHelpID("PhysicalChannelIOType")
		};
		/// <summary>
		/// Shares its help id with PhysicalChannelTypeCommand but edits the separate
		/// "PhysicalChannelCategory" key.
		/// </summary>
		internal static readonly ICommandEx PhysicalChannelCategoryCommand = new ShellSelectionRelayCommand(PhysicalChannelCategoryExecute, PhysicalChannelCategoryCanExecute)
		{
			UIType = "comboBox",
			LabelTitle = LocalizedStrings.Category,
			UniqueId = ContextHelpIdentifiers.GetFullHelpID("PhysicalChannelIOType")
		};
		/// <summary>
		/// Only visible while the stored physical channel type is DigitalInput or DigitalOutput.
		/// </summary>
		internal static readonly ICommandEx DigitalPhysicalChannelTypeCommand = new ShellSelectionRelayCommand(DigitalPhysicalChannelTypeExecute, DigitalPhysicalChannelTypeCanExecute)
		{
			UIType = "comboBox",
			LabelTitle = LocalizedStrings.PortLineFiltering,
			UniqueId = ContextHelpIdentifiers.GetFullHelpID("DigitalPhysicalChannelType")
		};
		/// <summary>
		/// Same label as PhysicalChannelTypeCommand, but it offers an extra All choice and writes
		/// the "GlobalChannelType" key.
		/// </summary>
		internal static readonly ICommandEx GlobalChannelTypeCommand = new ShellSelectionRelayCommand(GlobalChannelTypeExecute, GlobalChannelTypeCanExecute)
		{
			UIType = "comboBox",
			LabelTitle = LocalizedStrings.ChannelType,
			UniqueId = ContextHelpIdentifiers.GetFullHelpID("GlobalChannelType")
		};

		#region Commands
		/// <summary>
		/// Create command to enable disable filter based on bool value
		/// </summary>
		/// <param name="title">title of the command.</param>
		/// <param name="id">id of the command.</param>
		/// <param name="key">instance data key of the filter.</param>
		/// <param name="defaultValue">default value of checkbox.</param>
		/// <returns></returns>
		internal static ICommandEx CreateFilterCheckbox(string title, string id, string key, bool defaultValue)
		{
            // The lambdas capture id, key and defaultValue, so each call yields an independent
            // checkbox bound to its own instance data key; id serves both as the transaction name
            // and as the command's UniqueId.
            var filterCheckbox = new ShellSelectionRelayCommand(
                (parameter, selection, host, site) => SelectFilterCheckbox(parameter, selection, id, key),
                (parameter, selection, host, site) => CanSelectFilterCheckbox(parameter, selection, key, defaultValue));

			filterCheckbox.LabelTitle = title;
			filterCheckbox.UIType = "checkBox";
			filterCheckbox.UniqueId = id;
			return filterCheckbox;
		}
		#endregion

		#region Common Helpers
        /// <summary>
        /// Writes one filter value into the view model's instance data as an undoable user
        /// transaction named by commandId. It returns quietly when there is no view model or
        /// provider, so callers may pass a lookup result straight through.
        /// </summary>
        internal static void SetInstanceData<T>(INameInstanceDataAccessor viewModel, string commandId, string instanceKey, T newValue)
        {
            if (viewModel == null || viewModel.Provider == null)
                return;
            using (var transaction = viewModel.TransactionManager.BeginTransaction(commandId, TransactionPurpose.User))
            {
                viewModel.InstanceData[instanceKey] = newValue;
                ((DAQmxRefnumNameControlProvider)viewModel.Provider).SetHaveFiltersChanged(viewModel.InstanceData, true);
                // Both the value and the changed flag are committed together; leaving the using
                // block without Commit discards them.
                transaction.Commit();
            }
        }

		/// <summary>
		/// Returns true for a null view model, for elements that are not directional, and for
		/// directional elements whose direction is anything but Output. Only an output-only
		/// directional element is rejected.
		/// </summary>
		internal static bool SupportsConfiguration(IElementViewModel viewModel)
		{
			// Only IO controls that support input can be configured
			var element = viewModel != null ? viewModel.Element as IDirectionalControl : null;

			return element == null || element.Directionality != NationalInstruments.SourceModel.Directionality.Output;
		}

        /// <summary>
        /// Picks the first selected item that exposes name instance data in the "Types.udr"
        /// namespace and passes SupportsConfiguration; returns null when none matches, which every
        /// handler treats as "command unavailable".
        /// </summary>
        internal static INameInstanceDataAccessor GetIOControlViewModel(IEnumerable<IViewModel> selection)
        {
			return selection.OfType<INameInstanceDataAccessor>()
							.FirstOrDefault(vm => vm.InstanceData.UdrNamespace == "Types.udr" 
												  && SupportsConfiguration(vm as IElementViewModel));
        }
		#region Undefined Names
		/// <summary>
		/// Mirrors AllowUndefinedValues into the checkbox. A matching view model of neither IO name
		/// type still enables the command, showing it unchecked.
		/// </summary>
		static bool AllowUndefinedNamesCanExecute(ICommandParameter parameter, IEnumerable<IViewModel> selection, ICompositionHost host, DocumentEditSite site)
		{
			var viewModel = GetIOControlViewModel(selection);
            if(viewModel == null)
                return false;

			bool enabled = false;

			if (viewModel is IONameControlViewModel)
			{
				var ionamecontrolvm = viewModel as IONameControlViewModel;
				if (ionamecontrolvm.Model is IONameControlModel)
					enabled = ((IONameControlModel)ionamecontrolvm.Model).AllowUndefinedValues;
			}
			else if (viewModel is IONameConstantViewModel)
			{
				var ionameconstantvm = viewModel as IONameConstantViewModel;
				if (ionameconstantvm.Literal is IONameConstant)
					enabled = ((IONameConstant)ionameconstantvm.Literal).AllowUndefinedValues;
			}
			
			// The checkbox state is pushed on each can-execute pass, so it tracks model changes
			// made elsewhere such as undo.
			parameter.SetChecked(enabled);
			return true;
		}

		/// <summary>
		/// Writes the checkbox state back to whichever of the two model kinds backs the view model;
		/// a parameter with no checked value is treated as false.
		/// </summary>
		static void AllowUndefinedNamesExecute(ICommandParameter parameter, IEnumerable<IViewModel> selection, ICompositionHost host, DocumentEditSite site)
		{
            var viewModel = GetIOControlViewModel(selection);
            if (viewModel == null)
                return;

            var enabled = parameter.IsCheckedOrDefault(false);

            // The transaction makes the toggle a single undoable step; it is committed even when
            // neither model type matched and nothing was set.
            using (var trans = viewModel.TransactionManager.BeginTransaction("allow undefined names", TransactionPurpose.User))
            {
                if (viewModel is IONameControlViewModel)
                {
                    var ionamecontrolvm = viewModel as IONameControlViewModel;
                    if (ionamecontrolvm.Model is IONameControlModel)
                        ((IONameControlModel)ionamecontrolvm.Model).AllowUndefinedValues = enabled;
                }
                else if (viewModel is IONameConstantViewModel)
                {
                    var ionameconstantvm = viewModel as IONameConstantViewModel;
                    if (ionameconstantvm.Literal is IONameConstant)
                        ((IONameConstant)ionameconstantvm.Literal).AllowUndefinedValues = enabled;
                }
                
				trans.Commit();
            }
		}
		#endregion

		#region Multiple Names

		/// <summary>
		/// Shows the checkbox checked for any MultipleSelectionMode other than None.
		/// </summary>
		static bool AllowMultipleNamesCanExecute(ICommandParameter parameter, IEnumerable<IViewModel> selection, ICompositionHost host, DocumentEditSite site)
		{
            var viewModel = GetIOControlViewModel(selection);
            if(viewModel == null)
                return false;

			bool enabled = false;

			if (viewModel is IONameControlViewModel)
			{
				var ionamecontrolvm = viewModel as IONameControlViewModel;
				if (ionamecontrolvm.Model is IONameControlModel)
					enabled = AllowsMultipleSelection(((IONameControlModel)ionamecontrolvm.Model).MultipleSelectionMode);
			}
			else if (viewModel is IONameConstantViewModel)
			{
				var ionameconstantvm = viewModel as IONameConstantViewModel;
				if (ionameconstantvm.Literal is IONameConstant)
					enabled = AllowsMultipleSelection(((IONameConstant)ionameconstantvm.Literal).MultipleSelectionMode);
			}

			parameter.SetChecked(enabled);
			return true;
		}

		/// <summary>
		/// Writing back only ever sets Fixed or None. For example, a mode that is neither shows
		/// checked, and clearing and re-checking the box leaves it at Fixed.
		/// </summary>
		static void AllowMultipleNamesExecute(ICommandParameter parameter, IEnumerable<IViewModel> selection, ICompositionHost host, DocumentEditSite site)
		{
			var viewModel = GetIOControlViewModel(selection);
            if(viewModel == null)
                return;

			var enabled = parameter.IsCheckedOrDefault(false);

            using (var trans = viewModel.TransactionManager.BeginTransaction("allow multiple names", TransactionPurpose.User))
            {
                if (viewModel is IONameControlViewModel)
                {
                    var ionamecontrolvm = viewModel as IONameControlViewModel;
                    if (ionamecontrolvm.Model is IONameControlModel)
                        ((IONameControlModel)ionamecontrolvm.Model).MultipleSelectionMode = GetMultipleSelectionMode(enabled);
                }
                else if (viewModel is IONameConstantViewModel)
                {
                    var ionameconstantvm = viewModel as IONameConstantViewModel;
                    if (ionameconstantvm.Literal is IONameConstant)
                        ((IONameConstant)ionameconstantvm.Literal).MultipleSelectionMode = GetMultipleSelectionMode(enabled);
                }
				
				trans.Commit();
            }
		}

		/// <summary>
		/// Any mode other than None counts as allowing multiple names.
		/// </summary>
		static bool AllowsMultipleSelection(MultipleSelectionModes selectionMode)
		{
			return selectionMode != MultipleSelectionModes.None;
		}

		/// <summary>
		/// True maps to Fixed and false to None; these two are the only values this class writes.
		/// </summary>
		static MultipleSelectionModes GetMultipleSelectionMode(bool allowsMultipleSelection)
		{
			return allowsMultipleSelection ? MultipleSelectionModes.Fixed : MultipleSelectionModes.None;
		}
        #endregion

		#region Global IO Terminals
		/// <summary>
		/// Choices for the global channel type filter; unlike PhysicalChannelTypeList it starts
		/// with All, which is also the default when nothing is stored.
		/// </summary>
		static readonly List<ChoiceCommandParameterChoice> GlobalChannelTypeList = new List<ChoiceCommandParameterChoice>()
		{
			new ChoiceCommandParameterChoice(IOType.All, PlatformImage.NullImage, LocalizedStrings.All),
			new ChoiceCommandParameterChoice(IOType.AnalogInput, PlatformImage.NullImage, LocalizedStrings.AnalogInput),
			new ChoiceCommandParameterChoice(IOType.AnalogOutput, PlatformImage.NullImage, LocalizedStrings.AnalogOutput),
			new ChoiceCommandParameterChoice(IOType.DigitalInput, PlatformImage.NullImage, LocalizedStrings.DigitalInput),
			new ChoiceCommandParameterChoice(IOType.DigitalOutput, PlatformImage.NullImage, LocalizedStrings.DigitalOutput),
			new ChoiceCommandParameterChoice(IOType.CounterInput, PlatformImage.NullImage, LocalizedStrings.CounterInput),
			new ChoiceCommandParameterChoice(IOType.CounterOutput, PlatformImage.NullImage, LocalizedStrings.CounterOutput)
		};

		/// <summary>
		/// Choices and Chosen are filled in only while Choices is still null, so the stored value
		/// is read once per parameter instance and later passes leave the combo box as it is.
		/// </summary>
		static bool GlobalChannelTypeCanExecute(ICommandParameter parameter, IEnumerable<IViewModel> selection, ICompositionHost host, DocumentEditSite site)
		{
            var viewModel = GetIOControlViewModel(selection);
            if(viewModel == null)
                return false;

			var cmd = parameter as ChoiceCommandParameter;
			if (cmd != null && cmd.Choices == null)
			{
				cmd.Choices = GlobalChannelTypeList;
				cmd.Chosen = IOControlFilter.LookupValue(viewModel.InstanceData, "GlobalChannelType", IOType.All);
			}

			return true;
		}

		/// <summary>
		/// Stores the chosen IOType as an int under "GlobalChannelType"; the cast assumes Chosen
		/// holds a value from GlobalChannelTypeList.
		/// </summary>
		static void GlobalChannelTypeExecute(ICommandParameter parameter, IEnumerable<IViewModel> selection, ICompositionHost host, DocumentEditSite site)
		{
            var viewModel = GetIOControlViewModel(selection);
            if(viewModel == null)
                return;

			var cmd = parameter as ChoiceCommandParameter;
			if (cmd != null)
				SetInstanceData<int>(viewModel, "digital channel type", "GlobalChannelType", (int)cmd.Chosen);
		}
		#endregion

		/// <summary>
		/// Port/line filter options; LinesAndPorts is the default used when nothing is stored.
		/// </summary>
		static readonly List<ChoiceCommandParameterChoice> DigitalChannelTypeList = new List<ChoiceCommandParameterChoice>()
		{
			new ChoiceCommandParameterChoice(DigitalChannelFilterOptions.Lines, PlatformImage.NullImage, LocalizedStrings.LinesOnly),
			new ChoiceCommandParameterChoice(DigitalChannelFilterOptions.Ports, PlatformImage.NullImage, LocalizedStrings.PortsOnly),
			new ChoiceCommandParameterChoice(DigitalChannelFilterOptions.LinesAndPorts, PlatformImage.NullImage, LocalizedStrings.LinesAndPorts)
		};

		#region DigitalPhysicalChannelTypeCommand
		/// <summary>
		/// Hides and disables the command unless the physical channel type filter is digital. With
		/// nothing stored the lookup defaults to AnalogInput, so a fresh control does not show this
		/// combo box.
		/// </summary>
		static bool DigitalPhysicalChannelTypeCanExecute(ICommandParameter parameter, IEnumerable<IViewModel> selection, ICompositionHost host, DocumentEditSite site)
		{
            var viewModel = GetIOControlViewModel(selection);
            if(viewModel == null)
                return false;

			var ioType = IOControlFilter.LookupValue(viewModel.InstanceData, "PhysicalChannelType", IOType.AnalogInput);
			if (ioType != IOType.DigitalInput && ioType != IOType.DigitalOutput)
			{
				// Visibility is set on both paths because the same parameter is reused and must
				// reappear once the channel type becomes digital.
				parameter.Visible = false;
				return false;
			}
			parameter.Visible = true;
            
            var cmd = parameter as ChoiceCommandParameter;
            // Choices are set only on the first visible pass; Chosen comes from
            // "DigitalChannelType", defaulting to LinesAndPorts.
            if (cmd != null && cmd.Choices == null)
            {
                cmd.Choices = DigitalChannelTypeList;
                cmd.Chosen = IOControlFilter.LookupValue(viewModel.InstanceData, "DigitalChannelType", DigitalChannelFilterOptions.LinesAndPorts);
            }

            return true;
		}

		/// <summary>
		/// Saves the chosen option as an int under "DigitalChannelType", the key this command's
		/// can-execute reads.
		/// </summary>
		static void DigitalPhysicalChannelTypeExecute(ICommandParameter parameter, IEnumerable<IViewModel> selection, ICompositionHost host, DocumentEditSite site)
		{
            var viewModel = GetIOControlViewModel(selection);
            if(viewModel == null)
                return;
            
            var cmd = parameter as ChoiceCommandParameter;
			if (cmd != null)
				SetInstanceData<int>(viewModel, "digital channel type", "DigitalChannelType", (int)cmd.Chosen);
		}
		#endregion

		/// <summary>
		/// Physical channel types offered; there is no All entry, and AnalogInput is the default
		/// when nothing is stored.
		/// </summary>
		static readonly List<ChoiceCommandParameterChoice> PhysicalChannelTypeList = new List<ChoiceCommandParameterChoice>()
		{
			new ChoiceCommandParameterChoice(IOType.AnalogInput, PlatformImage.NullImage, LocalizedStrings.AnalogInput),
			new ChoiceCommandParameterChoice(IOType.AnalogOutput, PlatformImage.NullImage, LocalizedStrings.AnalogOutput),
			new ChoiceCommandParameterChoice(IOType.DigitalInput, PlatformImage.NullImage, LocalizedStrings.DigitalInput),
			new ChoiceCommandParameterChoice(IOType.DigitalOutput, PlatformImage.NullImage, LocalizedStrings.DigitalOutput),
			new ChoiceCommandParameterChoice(IOType.CounterInput, PlatformImage.NullImage, LocalizedStrings.CounterInput),
			new ChoiceCommandParameterChoice(IOType.CounterOutput, PlatformImage.NullImage, LocalizedStrings.CounterOutput)
		};

		#region PhysicalChannelTypeCommand
		/// <summary>
		/// Fills the combo box once per parameter, selecting the stored "PhysicalChannelType" or
		/// AnalogInput.
		/// </summary>
		static bool PhysicalChannelTypeCanExecute(ICommandParameter parameter, IEnumerable<IViewModel> selection, ICompositionHost host, DocumentEditSite site)
		{
            var viewModel = GetIOControlViewModel(selection);
            if(viewModel == null)
                return false;
            
            var cmd = parameter as ChoiceCommandParameter;
            if (cmd != null && cmd.Choices == null)
            {
                cmd.Choices = PhysicalChannelTypeList;
                cmd.Chosen = IOControlFilter.LookupValue(viewModel.InstanceData, "PhysicalChannelType", IOType.AnalogInput);
            }

            return true;
		}

		/// <summary>
		/// Writing this key can change DigitalPhysicalChannelTypeCanExecute's visibility result on
		/// its next pass.
		/// </summary>
		static void PhysicalChannelTypeExecute(ICommandParameter parameter, IEnumerable<IViewModel> selection, ICompositionHost host, DocumentEditSite site)
		{
            var viewModel = GetIOControlViewModel(selection);
            if(viewModel == null)
                return;

			var cmd = parameter as ChoiceCommandParameter;
			if (cmd != null)
				SetInstanceData<int>(viewModel, "physical channel type", "PhysicalChannelType", (int)cmd.Chosen);
		}
		#endregion

		/// <summary>
		/// The third choice ORs the external and internal category flags, so "All" is stored as
		/// their combined bit value.
		/// </summary>
		static readonly List<ChoiceCommandParameterChoice> PhysicalChannelCategoryList = new List<ChoiceCommandParameterChoice>()
		{
			new ChoiceCommandParameterChoice(PhysChanCategory.kPhysChanCategoryExtCommon, PlatformImage.NullImage, LocalizedStrings.ExternalChannels),
			new ChoiceCommandParameterChoice(PhysChanCategory.kPhysChanCategoryIntCommon, PlatformImage.NullImage, LocalizedStrings.InternalChannels),
			new ChoiceCommandParameterChoice(PhysChanCategory.kPhysChanCategoryExtCommon | PhysChanCategory.kPhysChanCategoryIntCommon, PlatformImage.NullImage, LocalizedStrings.All),
		};

		#region PhysicalChannelCategoryCommand
		/// <summary>
		/// Defaults to the external-channels category when no category has been stored.
		/// </summary>
		static bool PhysicalChannelCategoryCanExecute(ICommandParameter parameter, IEnumerable<IViewModel> selection, ICompositionHost host, DocumentEditSite site)
		{
            var viewModel = GetIOControlViewModel(selection);
            if(viewModel == null)
                return false;
            
            var cmd = parameter as ChoiceCommandParameter;
            if (cmd != null && cmd.Choices == null)
            {
                cmd.Choices = PhysicalChannelCategoryList;
                cmd.Chosen = IOControlFilter.LookupValue(viewModel.InstanceData, "PhysicalChannelCategory", PhysChanCategory.kPhysChanCategoryExtCommon);
            }

            return true;
		}

		/// <summary>
		/// Stores the category flags as an int, so the combined All value round-trips as the OR of
		/// both flags.
		/// </summary>
		static void PhysicalChannelCategoryExecute(ICommandParameter parameter, IEnumerable<IViewModel> selection, ICompositionHost host, DocumentEditSite site)
		{
            var viewModel = GetIOControlViewModel(selection);
            if(viewModel == null)
                return;

			var cmd = parameter as ChoiceCommandParameter;
			if (cmd != null)
				SetInstanceData<int>(viewModel, "physical channel category", "PhysicalChannelCategory", (int)cmd.Chosen);
		}
		#endregion

		#region Filter By Device
		/// <summary>
		/// Rebuilds the device list on each pass by asking the provider for device names, and it
		/// also needs a non-null provider, unlike the other handlers.
		/// </summary>
		static bool FilterByDeviceCanExecute(ICommandParameter parameter, IEnumerable<IViewModel> selection, ICompositionHost host, DocumentEditSite site)
		{
			var viewModel = GetIOControlViewModel(selection);
            if(viewModel == null || viewModel.Provider == null)
                return false;

			// Set visible unconditionally because the command is never hidden once a configurable
			// view model is found.
			parameter.Visible = true;
			
            // An empty string means no device filter, which is the "All devices" choice built
            // below.
            var deviceNameSelection = IOControlFilter.LookupValue(viewModel.InstanceData, "Device", string.Empty);
			
            //pass filtering options to the combobox so providers take care of using the right ones.
			var instanceData = new InstanceDataDictionary();
			// A separate dictionary whose UdrClass is "Device" is handed to the provider, so the
			// query asks for devices rather than the control's own names.
			instanceData.UdrClass = "Device";
            //Get the new filtered value
			var deviceNames = ((DAQmxRefnumNameControlProvider)viewModel.Provider).GetFilteredSystemResourceNames(instanceData);

            var cmd = parameter as ChoiceCommandParameter;
            if (cmd != null)
            {
                //Force selected devices to be reset only if filtered device list is changed
                if (cmd.Choices == null || HaveDeviceNamesChanged(cmd.Choices, deviceNames))
                {
                    //Check if currently selected device is present in the new filter list
                    //If not, reset the selected device info to empty
                    if (((!string.IsNullOrEmpty(deviceNameSelection)) && (!deviceNames.Any(deviceName => deviceName.Equals(deviceNameSelection)))))
                    {
                        // Clears the stored device in its own transaction during can-execute when
                        // the stored name no longer appears among the provider's devices. For
                        // example, stored "Dev2" with provider names {"Dev1"} becomes an empty
                        // selection.
                        SetInstanceData(viewModel, "device name", "Device", string.Empty);
                        deviceNameSelection = string.Empty;
                    }
                    //Populate the Device Filter field
                    var choices = new List<ChoiceCommandParameterChoice>();
                    // The empty-string value matches the empty selection, so "All devices" is
                    // chosen whenever no device filter is stored.
                    choices.Add(new ChoiceCommandParameterChoice(string.Empty, (ImageSource)null, LocalizedStrings.AllDevices));
                    choices.Add(ChoiceCommandParameterChoice.Separator);
                    // Device names become both the stored value and the displayed text, in the
                    // order the provider returns them.
                    foreach (var deviceName in deviceNames)
                        choices.Add(new ChoiceCommandParameterChoice(deviceName, (ImageSource)null, deviceName));

                    cmd.Choices = choices;
                }
            }
            // Chosen is refreshed on every pass even when choices are kept, so it follows the
            // stored value or the reset above.
            cmd.Chosen = deviceNameSelection;
			return true;
		}


		/// <summary>
		/// Stores the chosen device name under "Device"; choosing "All devices" stores the empty
		/// string.
		/// </summary>
		static void FilterByDeviceExecute(ICommandParameter parameter, IEnumerable<IViewModel> selection, ICompositionHost host, DocumentEditSite site)
		{
			var viewModel = GetIOControlViewModel(selection);
            if(viewModel == null)
                return;

			var cmd = parameter as ChoiceCommandParameter;
			if (cmd != null)
				SetInstanceData<string>(viewModel, "device filter", "Device", (string)cmd.Chosen);
		}
		#endregion

		/// <summary>
		/// Backs checkboxes made by CreateFilterCheckbox: hidden and disabled with no configurable
		/// view model, otherwise checked from the stored bool or defaultValue when the key is
		/// absent.
		/// </summary>
		static bool CanSelectFilterCheckbox(ICommandParameter parameter, IEnumerable<IViewModel> selection, string instanceKey, bool defaultValue)
		{
			var viewModel = GetIOControlViewModel(selection);
			if (viewModel == null)
			{
				parameter.Visible = false;
				return false;
			}
			parameter.Visible = true;

		    var value = IOControlFilter.LookupValue(viewModel.InstanceData, instanceKey, defaultValue);
			((ICheckableCommandParameter)parameter).IsChecked = value;
			return true;

		}

		static void SelectFilterCheckbox(ICommandParameter parameter, IEnumerable<IViewModel> selection, string commandId, string instanceKey)
		{
			// A null IsChecked becomes false, so the stored value is always a plain bool.
			var isChecked = ((parameter as ICheckableCommandParameter).IsChecked == true) ? true : false;
			// The lookup result goes straight in; SetInstanceData ignores a null view model.
			SetInstanceData(GetIOControlViewModel(selection), commandId, instanceKey, isChecked);
		}

        /// <summary>
        /// Reports a change only when a new device name is missing from the current string-valued
        /// choices; removals alone return false. For example, old {"", "Dev1", "Dev2"} and new
        /// {"Dev1"} gives false, while new {"Dev1", "Dev3"} gives true.
        /// </summary>
        private static bool HaveDeviceNamesChanged(IEnumerable<ChoiceCommandParameterChoice> choices,
            IEnumerable<string> newDeviceNames)
        {
            // Keeps only string-valued choices, which include the empty "All devices" entry.
            var originalDeviceNames = choices.Where(choice => choice.Value is string).Select(choice => (string)choice.Value);

            //Check if any new value is added to the list. If new value is added, the device names are dirty.
            foreach (var newDeviceName in newDeviceNames)
            {
                if (!originalDeviceNames.Contains(newDeviceName))
                    return true;
            }

            return false;
        }
		#endregion
	}
}
