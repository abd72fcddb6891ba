/*
 * Runs the I/O name configuration panes and their filter commands against a throwaway machine
 * file, the way the host's shell would. Each test builds a TestShell and makes control or constant
 * view models in its VI. It then presents the pane, queries or runs a command, and checks what
 * lands on the element or in its instance data. Every run is its own transaction, so
 * TestShell.Undo reverts exactly one step. Tests that call Undo twice therefore depend on two
 * commands having been run before.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NationalInstruments.Composition;
using NationalInstruments.Controls;
using NationalInstruments.Controls.Design;
using NationalInstruments.Controls.Shell;
using NationalInstruments.Controls.SourceModel;
using NationalInstruments.Core;
using NationalInstruments.DAQmx.VI.Design;
using NationalInstruments.DAQmx.VI.SourceModel;
using NationalInstruments.Design;
using NationalInstruments.ExecutionFramework;
using NationalInstruments.Shell;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Envoys;
using Xunit;

namespace NationalInstruments.DAQmx.Tests
{
    /// <summary>
    /// The configuration panes and the filter commands they add, run as the host's shell runs them.
    /// </summary>
    [Collection("Machine")]
    public class PaneTests
    {
        /// <summary>
        /// Each product and UDR class pair maps to the text Describe makes of the pane. The
        /// "Physical Channel" row lists PhysicalChannelIOType twice, so the pane is expected to add
        /// that command twice.
        /// </summary>
        [Theory]
        [InlineData("Device", "LabVIEW", "pane{IOControlFilterSettings{AllowUndefinedNames|AllowMultipleNames}}")]
        [InlineData("Channel", "LabVIEW", "pane{IOControlFilterSettings{GlobalChannelType|FilterByDevice|AllowUndefinedNames|AllowMultipleNames}}")]
        [InlineData("Physical Channel", "DAQExpress", "pane{IOControlFilterSettings{PhysicalChannelIOType|DigitalPhysicalChannelType|PhysicalChannelIOType|FilterByDevice|AllowUndefinedNames|AllowMultipleNames}}")]
        [InlineData("Scale", "DAQExpress", "pane{IOControlFilterSettings{AllowUndefinedNames}}")]
        public void APaneAddsItsGroupForExactlyOneControlOrConstantOfItsClass(string udrClass, string product, string expected)
        {
            // Setting the product changes the pane. The "Physical Channel" and "Scale" rows run
            // under DAQExpress and get different commands than the LabVIEW rows.
            using var shell = new TestShell(product);

            // A control and a constant of the same class must produce identical pane text.
            Assert.Equal(expected, TestShell.Describe(shell.Pane(shell.Control(udrClass))));
            Assert.Equal(expected, TestShell.Describe(shell.Pane(shell.Constant(udrClass))));
            // A selection of two elements gets nothing, even when both are of the pane's class.
            Assert.Empty(shell.Pane(shell.Control(udrClass), shell.Constant(udrClass)));
            // An element whose class has no pane gets no content at all.
            Assert.Empty(shell.Pane(shell.Control("Switch")));
        }

        /// <summary>
        /// Runs once for a control and once for a constant, because both kinds keep the flags on
        /// the same IONameElement.
        /// </summary>
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void CheckBoxesReadAndWriteTheControlOrTheConstantInOneUndoableStep(bool constant)
        {
            using var shell = new TestShell();
            // The cast to IViewModel gives both branches of the conditional one type.
            var viewModel = constant ? (IViewModel)shell.Constant("Device") : shell.Control("Device");
            var element = (IONameElement)((IElementViewModel)viewModel).Element;

            // A fresh element starts with undefined names not allowed.
            Assert.False(((ICheckableCommandParameter)shell.Query(IOControlFilterCommands.AllowUndefinedNamesCommand, viewModel).Parameter).IsChecked);
            shell.Run(IOControlFilterCommands.AllowUndefinedNamesCommand, viewModel, true);
            shell.Run(IOControlFilterCommands.AllowMultipleNamesCommand, viewModel, true);
            // The query re-reads the element, so it must now report the check box as set.
            Assert.True(((ICheckableCommandParameter)shell.Query(IOControlFilterCommands.AllowUndefinedNamesCommand, viewModel).Parameter).IsChecked);
            // Checking "allow multiple names" is expected to set MultipleSelectionMode to Fixed,
            // not just a boolean.
            Assert.Equal((true, MultipleSelectionModes.Fixed), (element.AllowUndefinedValues, element.MultipleSelectionMode));

            // The first undo reverts only the multiple-names run. Undefined names stay allowed and
            // the mode goes back to None.
            shell.Undo();
            Assert.Equal((true, MultipleSelectionModes.None), (element.AllowUndefinedValues, element.MultipleSelectionMode));
            shell.Undo();
            // The second undo reverts the first run.
            Assert.False(element.AllowUndefinedValues);
        }

        [Fact]
        public void AnIndicatorIsNotConfigured()
        {
            using var shell = new TestShell();
            // Directionality.Output makes the control an indicator.
            var indicator = shell.Control("Channel", Directionality.Output);

            // Both the check box and the choice command refuse an indicator, so nothing in its
            // pane can be run.
            Assert.False(shell.Query(IOControlFilterCommands.AllowUndefinedNamesCommand, indicator).Enabled);
            Assert.False(shell.Query(IOControlFilterCommands.GlobalChannelTypeCommand, indicator).Enabled);
        }

        [Fact]
        public async System.Threading.Tasks.Task ChannelTypesAndCategoryAreStoredAsIntsThatMarkTheFiltersChanged()
        {
            using var shell = new TestShell();
            var channel = shell.Control("Channel");
            var physical = shell.Constant("Physical Channel");
            // The provider is the object that decides whether the resource list must be fetched
            // again.
            var provider = (DAQmxRefnumNameControlProvider)channel.Provider;

            var query = (ChoiceCommandParameter)shell.Query(IOControlFilterCommands.GlobalChannelTypeCommand, channel).Parameter;
            // A channel with no stored type offers seven type choices, with IOType.All chosen.
            Assert.Equal((7, (object)IOType.All), (query.Choices.Count(), query.Chosen));
            // Fetching once records the current filters, so the following check starts from
            // "unchanged".
            await provider.GetResourcesAsync(channel.InstanceData, null);
            Assert.False(provider.HaveResourcesChanged(channel.InstanceData, null));

            // These two commands are separate runs on separate elements, so each one is its own
            // transaction.
            shell.Run(IOControlFilterCommands.GlobalChannelTypeCommand, channel, IOType.DigitalOutput);
            shell.Run(IOControlFilterCommands.PhysicalChannelCategoryCommand, physical, PhysChanCategory.kPhysChanCategoryIntCommon);

            // The enum values are stored as plain ints under their keys. DigitalOutput is expected
            // as 8, and the category as 0x4000.
            Assert.Equal(8, channel.InstanceData["GlobalChannelType"]);
            Assert.Equal(0x4000, physical.InstanceData["PhysicalChannelCategory"]);
            // Changing the channel type makes the provider report that its resources have changed.
            Assert.True(provider.HaveResourcesChanged(channel.InstanceData, null));
            shell.Undo();
            shell.Undo();
            // Undo removes the keys entirely instead of writing default values back, so both
            // dictionaries end up empty.
            Assert.Empty(channel.InstanceData);
            Assert.Empty(physical.InstanceData);
        }

        [Fact]
        public void DigitalLinesOrPortsShowOnlyForADigitalTypeMigratedOrChosen()
        {
            using var shell = new TestShell();
            var physical = shell.Control("Physical Channel");
            // This stored displayFilter value is the starting state. The test expects the digital
            // choice to follow from it alone.
            physical.InstanceData["displayFilter"] = 0x4000u;

            // The pane is presented first, as the shell would do, before the digital command is
            // asked.
            shell.Pane(physical);
            var digital = shell.Query(IOControlFilterCommands.DigitalPhysicalChannelTypeCommand, physical);
            Assert.True(digital.Enabled && digital.Parameter.Visible);
            // With no digital choice stored yet, Lines is chosen.
            Assert.Equal(DigitalChannelFilterOptions.Lines, ((ChoiceCommandParameter)digital.Parameter).Chosen);
            // Ports is now stored, and the undo further down must bring it back.
            shell.Run(IOControlFilterCommands.DigitalPhysicalChannelTypeCommand, physical, DigitalChannelFilterOptions.Ports);

            // Choosing an analog type disables the digital command and hides it.
            shell.Run(IOControlFilterCommands.PhysicalChannelTypeCommand, physical, IOType.AnalogOutput);
            digital = shell.Query(IOControlFilterCommands.DigitalPhysicalChannelTypeCommand, physical);
            Assert.False(digital.Enabled || digital.Parameter.Visible);

            // The undo reverts only the type change. The stored Ports choice is still there and
            // shows again.
            shell.Undo();
            digital = shell.Query(IOControlFilterCommands.DigitalPhysicalChannelTypeCommand, physical);
            Assert.Equal((true, (object)DigitalChannelFilterOptions.Ports), (digital.Parameter.Visible, ((ChoiceCommandParameter)digital.Parameter).Chosen));
        }

        [Fact]
        public void FilterByDeviceListsTheDevicesAndClearsOneThatLeftUndoably()
        {
            using var shell = new TestShell();
            var channel = shell.Control("Channel");
            // "Dev9" is not in the machine file, so the query has to treat it as a device that has
            // left.
            channel.InstanceData["Device"] = "Dev9";

            var parameter = (ChoiceCommandParameter)shell.Query(IOControlFilterCommands.FilterByDeviceCommand, channel).Parameter;

            // The choices are a fixed "All Devices" entry, a separator with an empty name, and
            // then the machine file's devices in file order.
            Assert.Equal(new[] { "All Devices", string.Empty, "Dev1", "Dev2" }, parameter.Choices.Select(c => c.Name));
            Assert.Same(ChoiceCommandParameterChoice.Separator, parameter.Choices.ElementAt(1));
            // Asking the command is enough to clear the missing device. The stored value and the
            // chosen value both become the empty string.
            Assert.Equal((string.Empty, (object)string.Empty), ((string)channel.InstanceData["Device"], parameter.Chosen));
            // That clearing is done in an undoable transaction, so undo puts "Dev9" back.
            shell.Undo();
            Assert.Equal("Dev9", channel.InstanceData["Device"]);

            // Run checks that "Dev2" is exactly one offered choice before executing.
            shell.Run(IOControlFilterCommands.FilterByDeviceCommand, channel, "Dev2");
            Assert.Equal("Dev2", channel.InstanceData["Device"]);
        }
    }

    /// <summary>
    /// The host's shell, as small as it is, over a machine file of the test's own: a VI at the top of
    /// the project's target, the view models of the I/O name controls and constants made in it, the
    /// content that every exported pane adds for a selection, and a command run as the shell runs it.
    /// </summary>
    internal sealed class TestShell : IDisposable
    {
        /// <summary>
        /// Field and auto-property initializers run in declaration order, so the machine file is
        /// written before the composition host is created. Dispose removes them in the opposite
        /// order.
        /// </summary>
        private readonly MachineFile machine = new MachineFile(new[]
        {
            "hardware|Dev1|DAQDeviceKind|PCIe-6363|AIChannels=ai0",
            "hardware|Dev2|CompactDAQModuleKind|NI 9205|AIChannels=ai0",
            "projecttask|Voltage Task.task|NationalInstruments.InstrumentFramework.AnalogInput",
            "projecttask|Rig/Counter Task.task|NationalInstruments.InstrumentFramework.CounterInput",
        });

        /// <summary>
        /// The product name defaults to LabVIEW. It is written into the shared feature set before
        /// anything asks for content.
        /// </summary>
        internal TestShell(string product = "LabVIEW")
        {
            ((ApplicationFeatureSet)Host.GetSharedExportedValue<IApplicationFeatureSet>()).ApplicationNameIdentifier = product;
            // The VI is created here so that Control and Constant can put their models in it. Its
            // transaction manager is the one Undo uses.
            Vi = new Definition(Project, "Main.gvi");
        }

        /// <summary>
        /// Each TestShell gets its own host, and Dispose disposes it.
        /// </summary>
        internal CompositionHost Host { get; } = CompositionTests.CreateHost();

        /// <summary>
        /// This is read from the host each time instead of being stored.
        /// </summary>
        internal Project Project => Host.GetSharedExportedValue<Project>();

        internal Definition Vi { get; }

        /// <summary>
        /// Each call makes a new model and view model in the VI. Two calls with the same class give
        /// two distinct elements.
        /// </summary>
        internal IONameControlViewModel Control(string udrClass, Directionality directionality = Directionality.Input) => new IONameControlViewModel(new IONameControlModel(Vi, udrClass, directionality));

        internal IONameConstantViewModel Constant(string udrClass) => new IONameConstantViewModel(new IONameConstant(Vi, udrClass));

        /// <summary>What every exported pane adds to the configuration pane of <paramref name="selection"/>.</summary>
        internal IReadOnlyList<PresentedCommand> Pane(params IViewModel[] selection) => Present(selection, (content, context) => content.CreateCommandContentForElement(context));

        /// <summary>What every exported pane adds to the context menu of <paramref name="selection"/>.</summary>
        internal IReadOnlyList<PresentedCommand> Menu(params IViewModel[] selection) => Present(selection, (content, context) => content.CreateContextMenuContent(context, null));

        /// <summary>Asks the command's can-execute with a new parameter of its UI type, as the shell does before showing it.</summary>
        internal (bool Enabled, ICommandParameter Parameter) Query(ICommandEx command, IViewModel selected)
        {
            // A new parameter is made on every query, so nothing read by an earlier query carries
            // over. CanExecute fills in its choices, checked state and visibility.
            var parameter = CommandParameter.ForUIType(command);
            // The view model is passed as a one-element selection, with the host as the
            // composition context.
            return (command.CanExecute(parameter, new[] { selected }, Host, null), parameter);
        }

        /// <summary>Shows the command, sets what the user picks (a choice's value, a check box's state) and runs it.</summary>
        internal ICommandParameter Run(ICommandEx command, IViewModel selected, object picked = null)
        {
            // Run queries first, as the shell shows a command before running it. A disabled
            // command fails the test here.
            var (enabled, parameter) = Query(command, selected);
            Assert.True(enabled);
            if (parameter is ChoiceCommandParameter choice)
            {
                // Assert.Single fails unless exactly one offered choice has a value equal to
                // picked. The chosen value is taken from that choice, not from picked.
                choice.Chosen = Assert.Single(choice.Choices, c => Equals(c.Value, picked)).Value;
            }
            else if (parameter is ICheckableCommandParameter checkable)
            {
                // For a check box, picked must be a bool. Unboxing null here throws.
                checkable.IsChecked = (bool)picked;
            }
            // Parameters that are neither choices nor check boxes, such as buttons, are executed
            // as CanExecute left them, and picked is ignored.
            command.Execute(parameter, new[] { selected }, Host, null);
            return parameter;
        }

        /// <summary>
        /// This reverts the VI's most recent transaction, which is the last Run unless a test
        /// committed one of its own.
        /// </summary>
        internal void Undo() => Vi.TransactionManager.Undo();

        /// <summary>
        /// The content as text: "pane" for the configuration pane, a command by its id less the
        /// plug-in's prefixes, what was added inside an entry in braces.
        /// </summary>
        internal static string Describe(IEnumerable<PresentedCommand> content)
        {
            // The method recurses into children. A pane entry holding a group with commands A and
            // B becomes "pane{Group{A|B}}", and entries without children get no braces.
            return string.Join("|", content.Select(c => (c.Command == null ? "pane" : Short(c.Command.UniqueId)) + (c.Children.Count > 0 ? "{" + Describe(c.Children) + "}" : string.Empty)));
        }

        /// <summary>
        /// Both prefixes are removed wherever they occur, so "NI:DAQmx:Internal:Foo" becomes "Foo".
        /// </summary>
        internal static string Short(string id) => id.Replace("NI:DAQmx:Internal:", string.Empty).Replace("NationalInstruments.InstrumentFramework.", string.Empty);

        public void Dispose()
        {
            // The host is disposed while the machine file still exists.
            Host.Dispose();
            machine.Dispose();
        }

        /// <summary>
        /// Every exported content provider is asked in turn. They all write into one context, whose
        /// accumulated content is returned.
        /// </summary>
        private IReadOnlyList<PresentedCommand> Present(IViewModel[] selection, Action<IPushCommandContent, ICommandPresentationContext> ask)
        {
            // A new context per call means results never include content from an earlier
            // presentation.
            var context = new CommandPresentationContext(selection);
            foreach (var content in Host.Container.GetExportedValues<IPushCommandContent>())
            {
                ask(content, context);
            }
            return context.Content;
        }
    }
}
