/*
 * Maps each of eight timing variants to a .gvi implementation file name and an icon resource path.
 * The enum is the only input, and two switch-based lookups each return one of the static readonly
 * string fields. The two lookups are independent and keep no state between calls. File names are
 * unique per member, but icon paths are not: three members resolve to the same icon. Any enum
 * value without a case, including a new member added without updating both switches, throws
 * ArgumentException.
 */
using NationalInstruments.DAQmx.VI.SourceModel;
using System;

namespace NationalInstruments.DAQmx.VI.SourceModel
{
  internal static class TimingNodeInstances
  {
    /// <summary>
    /// Implicit values run from 0 for TimingBurstExportClock to 7 for TimingUseWaveform, in
    /// declaration order.
    /// </summary>
    internal enum Instance
    {
      TimingBurstExportClock,
      TimingBurstImportClock,
      TimingChangeDetection,
      TimingHandshaking,
      TimingImplicit,
      TimingPipelinedSampleClock,
      TimingSampleClock,
      TimingUseWaveform
    }
    
    /// <summary>
    /// File names follow the pattern "DAQmx Timing (variant).gvi", with the variant words spaced as
    /// in the enum name. Each one is distinct.
    /// </summary>
    internal static readonly String TimingBurstExportClockGVI = @"DAQmx Timing (Burst Export Clock).gvi";
    internal static readonly String TimingBurstImportClockGVI = @"DAQmx Timing (Burst Import Clock).gvi";
    internal static readonly String TimingChangeDetectionGVI = @"DAQmx Timing (Change Detection).gvi";
    internal static readonly String TimingHandshakingGVI = @"DAQmx Timing (Handshaking).gvi";
    internal static readonly String TimingImplicitGVI = @"DAQmx Timing (Implicit).gvi";
    internal static readonly String TimingPipelinedSampleClockGVI = @"DAQmx Timing (Pipelined Sample Clock).gvi";
    internal static readonly String TimingSampleClockGVI = @"DAQmx Timing (Sample Clock).gvi";
    internal static readonly String TimingUseWaveformGVI = @"DAQmx Timing (Use Waveform).gvi";
    
    /// <summary>
    /// Each case returns its own field. For example, TimingImplicit (value 4) yields "DAQmx Timing
    /// (Implicit).gvi". A cast such as (Instance)8 matches no case and falls to the default.
    /// </summary>
    internal static String GetImplementation(Instance instance)
    {
      switch(instance)
      {
        case Instance.TimingBurstExportClock:
          return TimingBurstExportClockGVI;
        case Instance.TimingBurstImportClock:
          return TimingBurstImportClockGVI;
        case Instance.TimingChangeDetection:
          return TimingChangeDetectionGVI;
        case Instance.TimingHandshaking:
          return TimingHandshakingGVI;
        case Instance.TimingImplicit:
          return TimingImplicitGVI;
        case Instance.TimingPipelinedSampleClock:
          return TimingPipelinedSampleClockGVI;
        case Instance.TimingSampleClock:
          return TimingSampleClockGVI;
        case Instance.TimingUseWaveform:
          return TimingUseWaveformGVI;
        default:
          // The same message is used for every unmatched value, so the exception does not say
          // which value failed.
          throw new ArgumentException("Unknown Node type");
      }
    }
    
    /// <summary>
    /// This path is the same as the handshaking icon, and so is the next one. A lookup for either
    /// burst variant returns that path.
    /// </summary>
    internal static readonly String TimingBurstExportClockIcon = "resources/nodes/daqmxtiming(handshaking)";
    internal static readonly String TimingBurstImportClockIcon = "resources/nodes/daqmxtiming(handshaking)";
    internal static readonly String TimingChangeDetectionIcon = "resources/nodes/daqmxtiming(changedetection)";
    internal static readonly String TimingHandshakingIcon = "resources/nodes/daqmxtiming(handshaking)";
    /// <summary>
    /// The remaining icons each use their own lower-case variant name with spaces removed, for
    /// example "pipelinedsampleclock".
    /// </summary>
    internal static readonly String TimingImplicitIcon = "resources/nodes/daqmxtiming(implicit)";
    internal static readonly String TimingPipelinedSampleClockIcon = "resources/nodes/daqmxtiming(pipelinedsampleclock)";
    internal static readonly String TimingSampleClockIcon = "resources/nodes/daqmxtiming(sampleclock)";
    internal static readonly String TimingUseWaveformIcon = "resources/nodes/daqmxtiming(usewaveform)";
    
    /// <summary>
    /// Uses the same eight cases as GetImplementation. Because of the shared paths, equal results
    /// from this method do not mean the enum values were equal.
    /// </summary>
    internal static String GetIcon(Instance instance)
    {
      switch(instance)
      {
        case Instance.TimingBurstExportClock:
          return TimingBurstExportClockIcon;
        case Instance.TimingBurstImportClock:
          return TimingBurstImportClockIcon;
        case Instance.TimingChangeDetection:
          return TimingChangeDetectionIcon;
        case Instance.TimingHandshaking:
          return TimingHandshakingIcon;
        case Instance.TimingImplicit:
          return TimingImplicitIcon;
        case Instance.TimingPipelinedSampleClock:
          return TimingPipelinedSampleClockIcon;
        case Instance.TimingSampleClock:
          return TimingSampleClockIcon;
        case Instance.TimingUseWaveform:
          return TimingUseWaveformIcon;
        default:
          // Unmatched values throw here just as they do in GetImplementation.
          throw new ArgumentException("Unknown Node type");
      }
    }
  }
}
