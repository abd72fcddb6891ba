/*
 * Registers a factory for each DAQmx node model type when the provider is constructed; each
 * factory wraps the model in DAQmxNodeViewModel, with that same model type as its type argument.
 * Every factory builds the same view model class, so all these nodes share one context palette
 * category and one rendering stack: a badge background, then the background image, then the icon
 * path the model reports. Only the type argument differs between registrations. The export
 * attribute ties this provider to VIDiagramControl.
 */
using NationalInstruments.Design;
using NationalInstruments.VI.Design;
using NationalInstruments.DAQmx.VI.SourceModel;
using NationalInstruments;
using NationalInstruments.Core;
using NationalInstruments.MocCommon;
using NationalInstruments.MocCommon.Design;
using NationalInstruments.Shell;

namespace NationalInstruments.DAQmx.VI.Design
{
    /// <summary>
    /// This class attaches view models, which control the visuals and interactivity for models, to the DAQmx models.
    /// </summary>
    [ExportProvideViewModels(typeof(VIDiagramControl))]
    public class DAQmxViewModelProvider : ViewModelProvider
    {
        /// <summary>
        /// Set up relationship between DAQmx models and their view models.
        /// </summary>
        public DAQmxViewModelProvider()
        {
            // Each lambda receives the model that needs a view and returns a new view model
            // wrapping it, so supporting another node type takes one more line like this with its
            // own model type.
            AddSupportedModel<ReadNode>(e => new DAQmxNodeViewModel<ReadNode>(e));
            AddSupportedModel<WriteNode>(e => new DAQmxNodeViewModel<WriteNode>(e));
            AddSupportedModel<TimingNode>(e => new DAQmxNodeViewModel<TimingNode>(e));
            AddSupportedModel<CreateChannelNode>(e => new DAQmxNodeViewModel<CreateChannelNode>(e));
            AddSupportedModel<TriggerNode>(e => new DAQmxNodeViewModel<TriggerNode>(e));
            AddSupportedModel<ConfigureWatchdogExpirationStatesNode>(e => new DAQmxNodeViewModel<ConfigureWatchdogExpirationStatesNode>(e));
            AddSupportedModel<GetPowerUpStatesNode>(e => new DAQmxNodeViewModel<GetPowerUpStatesNode>(e));
            AddSupportedModel<SetPowerUpStatesNode>(e => new DAQmxNodeViewModel<SetPowerUpStatesNode>(e));
            AddSupportedModel<PerformShuntCalibrationNode>(e => new DAQmxNodeViewModel<PerformShuntCalibrationNode>(e));
            AddSupportedModel<WriteTEDSDataNode>(e => new DAQmxNodeViewModel<WriteTEDSDataNode>(e));
            AddSupportedModel<CreateScaleNode>(e => new DAQmxNodeViewModel<CreateScaleNode>(e));
            AddSupportedModel<CreateTimingSourceNode>(e => new DAQmxNodeViewModel<CreateTimingSourceNode>(e));
            AddSupportedModel<SetupSCXICalibrationNode>(e => new DAQmxNodeViewModel<SetupSCXICalibrationNode>(e));
            AddSupportedModel<AdjustSCXICalibrationNode>(e => new DAQmxNodeViewModel<AdjustSCXICalibrationNode>(e));
            AddSupportedModel<AdjustCSeriesCalibrationNode>(e => new DAQmxNodeViewModel<AdjustCSeriesCalibrationNode>(e));
            AddSupportedModel<AdjustFieldDAQCalibrationNode>(e => new DAQmxNodeViewModel<AdjustFieldDAQCalibrationNode>(e));
            AddSupportedModel<GetCSeriesCalibrationAdjustmentPointsNode>(e => new DAQmxNodeViewModel<GetCSeriesCalibrationAdjustmentPointsNode>(e));
            AddSupportedModel<GetFieldDAQCalibrationAdjustmentPointsNode>(e => new DAQmxNodeViewModel<GetFieldDAQCalibrationAdjustmentPointsNode>(e));
            AddSupportedModel<SetupCSeriesCalibrationNode>(e => new DAQmxNodeViewModel<SetupCSeriesCalibrationNode>(e));
            AddSupportedModel<SetupSCExpressCalibrationNode>(e => new DAQmxNodeViewModel<SetupSCExpressCalibrationNode>(e));
            AddSupportedModel<GetSCExpressCalibrationAdjustmentPointsNode>(e => new DAQmxNodeViewModel<GetSCExpressCalibrationAdjustmentPointsNode>(e));
            AddSupportedModel<AdjustSCExpressCalibrationNode>(e => new DAQmxNodeViewModel<AdjustSCExpressCalibrationNode>(e));
            AddSupportedModel<AdjustDSACalibrationNode>(e => new DAQmxNodeViewModel<AdjustDSACalibrationNode>(e));
            AddSupportedModel<SetupDSACalibrationNode>(e => new DAQmxNodeViewModel<SetupDSACalibrationNode>(e));
            // The base DAQmxMethodCall is registered after every specific node type; its view
            // model still draws the icon from GetResourcePath, so the model's own resource path
            // decides its image.
            AddSupportedModel<DAQmxMethodCall>(e => new DAQmxNodeViewModel<DAQmxMethodCall>(e));
        }
    }
}
