using System.Linq;
using NationalInstruments.DAQmx.VI.Design;
using NationalInstruments.DAQmx.VI.SourceModel;
using NationalInstruments.MocCommon.Design;
using NationalInstruments.SourceModel;
using NationalInstruments.VI.Design;
using Xunit;

namespace NationalInstruments.DAQmx.Tests
{
    /// <summary>
    /// The diagram's view models of the DAQmx nodes, from the plug-in's exported provider.
    /// RenderData draws with WPF and is not run.
    /// </summary>
    [Collection("Machine")]
    public class ViewModelTests
    {
        [Fact]
        public void TheDiagramGivesEveryDAQmxNodeItsViewModelAndNothingToOtherElements()
        {
            using var shell = new TestShell();
            var diagram = new VIDiagramControl(shell.Host);
            var editor = NodeTests.Load("1.1.0d2");

            foreach (var name in SourceFile.FindFactories(typeof(DAQmxMethodCall).Assembly).Keys)
            {
                var node = (DAQmxMethodCall)editor.Add(name);
                var viewModel = Assert.IsAssignableFrom<MocMethodCallViewModel>(diagram.CreateViewModel(node));

                // The provider registers no view model of its own for SetupFieldDAQCalibration: the catch-all serves it.
                var modelType = node is SetupFieldDAQCalibrationNode ? typeof(DAQmxMethodCall) : node.GetType();
                Assert.Equal(typeof(DAQmxNodeViewModel<>).MakeGenericType(modelType), viewModel.GetType());
                Assert.Same(node, viewModel.Model);
                Assert.Same(diagram, viewModel.EditControl);

                Assert.Equal("NI:DAQmx:Internal:PaletteCategory.DAQmx", Assert.Single(viewModel.ContextPaletteElements).UniqueId);
            }

            Assert.Null(diagram.CreateViewModel(new NationalInstruments.Controls.SourceModel.IONameConstant(shell.Vi, "Task")));
        }
    }
}
