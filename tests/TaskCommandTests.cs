/*
 * Runs the task pane and the task commands through TestShell, against the two project tasks in its
 * machine file. The tests check which commands appear for each product and preference setting, and
 * how display category and instrument filter values are stored. They also check that
 * open-or-create either opens the named task or creates a new one into the control. The
 * context-menu test checks where the open command sits and that it opens the named task.
 */
using System.Linq;
using NationalInstruments.Controls.SourceModel;
using NationalInstruments.Core;
using NationalInstruments.DAQmx.VI.Design;
using NationalInstruments.DAQmx.VI.SourceModel;
using NationalInstruments.DataValues;
using NationalInstruments.Shell;
using Xunit;

namespace NationalInstruments.DAQmx.Tests
{
    /// <summary>
    /// The task pane and the task commands, run as the host's shell runs them, on the project's
    /// tasks "Voltage Task" (analog input) and "Rig::Counter Task".
    /// </summary>
    [Collection("Machine")]
    public class TaskCommandTests
    {
        /// <summary>
        /// This is the create drop-down as Describe renders it: the group command with its six task
        /// kinds in this order.
        /// </summary>
        private const string DropDown = "TaskCreateSfpGroupCommand{TaskCreateSfpCommandAnalogInput|TaskCreateSfpCommandAnalogOutput|TaskCreateSfpCommandCounterInput|TaskCreateSfpCommandCounterOutput|TaskCreateSfpCommandDigitalInput|TaskCreateSfpCommandDigitalOutput}";

        /// <summary>
        /// LabVIEW always shows the category command and undefined names. DAQExpress shows them
        /// only when the MAX tasks preference is on.
        /// </summary>
        [Theory]
        [InlineData("LabVIEW", false, "pane{IOControlFilterSettings{TaskCategory|TaskInstrumentFilter|TaskOpenOrCreate|" + DropDown + "|AllowUndefinedNames}}")]
        [InlineData("DAQExpress", false, "pane{IOControlFilterSettings{TaskInstrumentFilter|TaskOpenOrCreate|" + DropDown + "}}")]
        [InlineData("DAQExpress", true, "pane{IOControlFilterSettings{TaskCategory|TaskInstrumentFilter|TaskOpenOrCreate|" + DropDown + "|AllowUndefinedNames}}")]
        public void TheTaskPaneAddsItsCommandsByProductAndPreferenceAndEachPanelCreatesItsTask(string product, bool maxTasks, string expected)
        {
            using var shell = new TestShell(product);
            var constant = shell.Constant("Task");
            // The preference is global, so the finally block always turns it off again. Otherwise
            // it would carry into later tests.
            PreferencesHelper.SetPreference(typeof(TaskPane), "_EnableMAXTasks", maxTasks);
            try
            {
                // The single pane entry holds exactly one group, and the commands are that group's
                // children.
                var group = Assert.Single(Assert.Single(shell.Pane(constant)).Children);

                Assert.Equal(expected, TestShell.Describe(shell.Pane(constant)));
                // Selecting a task control together with a constant yields nothing.
                Assert.Empty(shell.Pane(shell.Control("Task"), constant));
                Assert.True(Assert.IsType<ButtonFactory>(group.Children.Single(c => c.Command == TaskCommands.TaskOpenOrCreateCommand).VisualFactory).Large);
                var dropDown = group.Children.Single(c => c.Command == TaskCommands.TaskCreateSfpGroupCommand);
                Assert.True(Assert.IsType<DropDownButtonLayoutFactory>(dropDown.VisualFactory).Large);
                // The drop-down's command carries true as its parameter.
                Assert.Equal(true, dropDown.Command.Parameter);
                // Every entry in the drop-down must point to the drop-down command as its popup
                // parent.
                Assert.All(dropDown.Children, c => Assert.Same(dropDown.Command, c.Command.PopupMenuParent));

                var counterOutput = dropDown.Children.Single(c => c.Command.LabelTitle == "Counter Output").Command;
                // Running a create entry needs no pick, because it is not a choice or a check box.
                shell.Run(counterOutput, constant);
                // The new task is named "Untitled 1" and written into the constant's data as a
                // tag.
                Assert.Equal("Untitled 1", ((TagRefnum)constant.Model.Data).Tag);
                Assert.Equal("Untitled 1.task", shell.Project.EditedDocuments.Single().ToString());
                // The provider's envoy for the new file must have the counter output type that was
                // picked from the drop-down.
                Assert.Equal("NationalInstruments.InstrumentFramework.CounterOutput", ((DAQmxRefnumNameControlProvider)constant.Provider).GetDAQmxTaskEnvoys().Single(e => e.Name.Last == "Untitled 1.task").OverridingModelDefinitionType.LocalName);
            }
            finally
            {
                PreferencesHelper.SetPreference(typeof(TaskPane), "_EnableMAXTasks", false);
            }
        }

        [Fact]
        public void TheDisplayCategoryHidesTheInstrumentFilterOutsideTheProjectsTasks()
        {
            using var shell = new TestShell();
            var control = shell.Control("Task");

            var category = (ChoiceCommandParameter)shell.Query(TaskCommands.TaskStorageCategoryCommand, control).Parameter;
            var filter = (ChoiceCommandParameter)shell.Query(TaskCommands.TaskInstrumentFilterCommand, control).Parameter;
            // The categories come in this order, and a control with nothing stored uses
            // ProjectItems.
            Assert.Equal(new object[] { TaskDisplayCategory.ProjectItems, TaskDisplayCategory.MAXItems, TaskDisplayCategory.All }, category.Choices.Select(c => c.Value));
            Assert.Equal(TaskDisplayCategory.ProjectItems, category.Chosen);
            // The "<Show All>" entry's value is the empty string, which is why the default chosen
            // value below is empty.
            Assert.Equal(new[] { "<Show All>", "Analog Input", "Analog Output", "Counter Input", "Counter Output", "Digital Input", "Digital Output" }, filter.Choices.Select(c => c.Name));
            Assert.Equal((true, (object)string.Empty), (filter.Visible, filter.Chosen));

            // The filter is still enabled right after the category change, or the second Run would
            // fail its enabled check.
            shell.Run(TaskCommands.TaskStorageCategoryCommand, control, TaskDisplayCategory.MAXItems);
            shell.Run(TaskCommands.TaskInstrumentFilterCommand, control, "NationalInstruments.InstrumentFramework.DigitalInput");

            // The category is stored as the int 1, and the filter as the full type name.
            Assert.Equal(((object)1, (object)"NationalInstruments.InstrumentFramework.DigitalInput"), (control.InstanceData["DisplayCategory"], control.InstanceData["InstrumentFilter"]));
            // Outside project tasks, the filter is hidden and open-or-create is disabled.
            Assert.False(shell.Query(TaskCommands.TaskInstrumentFilterCommand, control).Parameter.Visible);
            Assert.False(shell.Query(TaskCommands.TaskOpenOrCreateCommand, control).Enabled);
            // Two undos revert the two runs, which removes both keys.
            shell.Undo();
            shell.Undo();
            Assert.Empty(control.InstanceData);
        }

        [Fact]
        public void OpenOrCreateOpensTheNamedTaskElseCreatesOneOfTheFiltersTypeIntoTheControl()
        {
            using var shell = new TestShell();
            var named = shell.Control("Task");
            var unnamed = shell.Control("Task");
            // Naming is committed in a transaction of the test's own. The Undo at the end
            // therefore reverts only the create, not this naming.
            using (var transaction = shell.Vi.TransactionManager.BeginTransaction("name", NationalInstruments.SourceModel.TransactionPurpose.User))
            {
                ((IONameControlModel)named.Model).SelectedResource = new TagRefnum("Voltage Task");
                transaction.Commit();
            }

            // With a name set, the button opens that task, and its label names the task file.
            var open = shell.Run(TaskCommands.TaskOpenOrCreateCommand, named);
            Assert.Equal("Open Voltage Task.task Definition File...", open.LabelTitle);
            // The drop-down is hidden while the button is visible.
            Assert.False(shell.Query(TaskCommands.TaskCreateSfpGroupCommand, named).Parameter.Visible);

            // No name and no filter: the drop-down shows in the button's place.
            Assert.False(shell.Query(TaskCommands.TaskOpenOrCreateCommand, unnamed).Parameter.Visible);
            Assert.True(shell.Query(TaskCommands.TaskCreateSfpGroupCommand, unnamed).Parameter.Visible);
            // A filter is written straight into instance data, so the button switches from showing
            // the drop-down to creating a task of that type.
            unnamed.InstanceData["InstrumentFilter"] = "NationalInstruments.InstrumentFramework.AnalogOutput";
            var create = shell.Run(TaskCommands.TaskOpenOrCreateCommand, unnamed);

            Assert.Equal("Create Analog Output Definition File...", create.LabelTitle);
            // Edited documents keep the order they were opened in: the opened task first, then the
            // created one.
            Assert.Equal(new[] { "Voltage Task.task", "Untitled 1.task" }, shell.Project.EditedDocuments.Select(d => d.ToString()));
            Assert.Equal("Untitled 1", ((IONameControlModel)unnamed.Model).SelectedText);
            shell.Undo();
            // Undo leaves the unnamed control with no resource again.
            Assert.Null(((IONameControlModel)unnamed.Model).SelectedResource);
        }

        /// <summary>
        /// Each row gives the weight the open command must have, which differs between control and
        /// constant.
        /// </summary>
        [Theory]
        [InlineData(false, 0.41)]
        [InlineData(true, 0.189)]
        public void TheContextMenuOpensTheTaskTheControlOrConstantNames(bool constant, double weight)
        {
            using var shell = new TestShell();
            var viewModel = constant ? (NationalInstruments.Design.IViewModel)shell.Constant("Task") : shell.Control("Task");
            var group = Assert.Single(shell.Menu(viewModel));
            // The open command is the middle child. The two separators around it are checked by
            // weight below.
            var open = group.Children[1].Command;

            Assert.Same(TaskCommands.TaskContextMenuCommandGroup, group.Command);
            Assert.Equal(new[] { "separator", "button", "separator" }, group.Children.Select(c => c.Command.UIType));
            Assert.True(group.Children[0].Command.Weight < weight && weight == open.Weight && weight < group.Children[2].Command.Weight);
            // Open is disabled while nothing is named.
            Assert.False(shell.Query(open, viewModel).Enabled);
            // A channel control gets no task menu.
            Assert.Empty(shell.Menu(shell.Control("Channel")));

            using (var transaction = shell.Vi.TransactionManager.BeginTransaction("name", NationalInstruments.SourceModel.TransactionPurpose.User))
            {
                var element = ((NationalInstruments.Design.IElementViewModel)viewModel).Element;
                // A constant keeps the name in Data, while a control keeps it in SelectedResource.
                if (element is IONameConstant c) c.Data = new TagRefnum("Voltage Task"); else ((IONameControlModel)element).SelectedResource = new TagRefnum("Voltage Task");
                transaction.Commit();
            }
            shell.Run(open, viewModel);
            // Running open on the named task makes its file the only edited document.
            Assert.Equal("Voltage Task.task", shell.Project.EditedDocuments.Single().ToString());
        }
    }
}
