/*
 * Maps eleven trigger variants, split into reference-trigger and start-trigger groups, to a .gvi
 * implementation file name and an icon resource path. Two independent switch lookups take an
 * Instance value and return one of the static readonly string fields. No state is shared between
 * calls. Each member has its own file name. Icons are chosen only by group, so the five reference
 * members share one path and the six start members share another. A value with no case throws
 * ArgumentException in either lookup. A new enum member therefore needs cases in both switches.
 */
using NationalInstruments.DAQmx.VI.SourceModel;
using System;

namespace NationalInstruments.DAQmx.VI.SourceModel
{
  internal static class TriggerNodeInstances
  {
    /// <summary>
    /// In declaration order, values 0 to 4 are the reference-trigger variants and 5 to 10 are the
    /// start-trigger variants. Only the start group has a Time variant.
    /// </summary>
    internal enum Instance
    {
      TriggerReferenceTriggerAnalogEdge,
      TriggerReferenceTriggerAnalogWindow,
      TriggerReferenceTriggerDigitalEdge,
      TriggerReferenceTriggerDigitalPattern,
      TriggerReferenceTriggerNone,
      TriggerStartTriggerAnalogEdge,
      TriggerStartTriggerAnalogWindow,
      TriggerStartTriggerDigitalEdge,
      TriggerStartTriggerDigitalPattern,
      TriggerStartTriggerNone,
      TriggerStartTriggerTime
    }
    
    /// <summary>
    /// The enum names repeat "Trigger" after their group word, but the file names do not. For
    /// example, TriggerReferenceTriggerAnalogEdge maps to "DAQmx Reference Trigger (Analog
    /// Edge).gvi".
    /// </summary>
    internal static readonly String TriggerReferenceTriggerAnalogEdgeGVI = @"DAQmx Reference Trigger (Analog Edge).gvi";
    internal static readonly String TriggerReferenceTriggerAnalogWindowGVI = @"DAQmx Reference Trigger (Analog Window).gvi";
    internal static readonly String TriggerReferenceTriggerDigitalEdgeGVI = @"DAQmx Reference Trigger (Digital Edge).gvi";
    internal static readonly String TriggerReferenceTriggerDigitalPatternGVI = @"DAQmx Reference Trigger (Digital Pattern).gvi";
    internal static readonly String TriggerReferenceTriggerNoneGVI = @"DAQmx Reference Trigger (None).gvi";
    /// <summary>
    /// Start-trigger file names use the "DAQmx Start Trigger (variant).gvi" pattern, parallel to
    /// the reference names above.
    /// </summary>
    internal static readonly String TriggerStartTriggerAnalogEdgeGVI = @"DAQmx Start Trigger (Analog Edge).gvi";
    internal static readonly String TriggerStartTriggerAnalogWindowGVI = @"DAQmx Start Trigger (Analog Window).gvi";
    internal static readonly String TriggerStartTriggerDigitalEdgeGVI = @"DAQmx Start Trigger (Digital Edge).gvi";
    internal static readonly String TriggerStartTriggerDigitalPatternGVI = @"DAQmx Start Trigger (Digital Pattern).gvi";
    internal static readonly String TriggerStartTriggerNoneGVI = @"DAQmx Start Trigger (None).gvi";
    internal static readonly String TriggerStartTriggerTimeGVI = @"DAQmx Start Trigger (Time).gvi";
    
    /// <summary>
    /// Returns a distinct file name for each of the eleven members. For example,
    /// TriggerStartTriggerTime (value 10) returns "DAQmx Start Trigger (Time).gvi". A cast such as
    /// (Instance)11 reaches the default branch.
    /// </summary>
    internal static String GetImplementation(Instance instance)
    {
      switch(instance)
      {
        case Instance.TriggerReferenceTriggerAnalogEdge:
          return TriggerReferenceTriggerAnalogEdgeGVI;
        case Instance.TriggerReferenceTriggerAnalogWindow:
          return TriggerReferenceTriggerAnalogWindowGVI;
        case Instance.TriggerReferenceTriggerDigitalEdge:
          return TriggerReferenceTriggerDigitalEdgeGVI;
        case Instance.TriggerReferenceTriggerDigitalPattern:
          return TriggerReferenceTriggerDigitalPatternGVI;
        case Instance.TriggerReferenceTriggerNone:
          return TriggerReferenceTriggerNoneGVI;
        case Instance.TriggerStartTriggerAnalogEdge:
          return TriggerStartTriggerAnalogEdgeGVI;
        case Instance.TriggerStartTriggerAnalogWindow:
          return TriggerStartTriggerAnalogWindowGVI;
        case Instance.TriggerStartTriggerDigitalEdge:
          return TriggerStartTriggerDigitalEdgeGVI;
        case Instance.TriggerStartTriggerDigitalPattern:
          return TriggerStartTriggerDigitalPatternGVI;
        case Instance.TriggerStartTriggerNone:
          return TriggerStartTriggerNoneGVI;
        case Instance.TriggerStartTriggerTime:
          return TriggerStartTriggerTimeGVI;
        default:
          // Every value outside the listed cases throws here, so this method never returns null.
          throw new ArgumentException("Unknown Node type");
      }
    }
    
    /// <summary>
    /// All five reference-trigger icons hold the same path, so the edge, window, pattern and None
    /// variants cannot be told apart by icon.
    /// </summary>
    internal static readonly String TriggerReferenceTriggerAnalogEdgeIcon = "resources/nodes/daqmxtriggerreference";
    internal static readonly String TriggerReferenceTriggerAnalogWindowIcon = "resources/nodes/daqmxtriggerreference";
    internal static readonly String TriggerReferenceTriggerDigitalEdgeIcon = "resources/nodes/daqmxtriggerreference";
    internal static readonly String TriggerReferenceTriggerDigitalPatternIcon = "resources/nodes/daqmxtriggerreference";
    internal static readonly String TriggerReferenceTriggerNoneIcon = "resources/nodes/daqmxtriggerreference";
    /// <summary>
    /// All six start-trigger icons hold one shared path, which differs from the reference path.
    /// </summary>
    internal static readonly String TriggerStartTriggerAnalogEdgeIcon = "resources/nodes/daqmxtriggerstart";
    internal static readonly String TriggerStartTriggerAnalogWindowIcon = "resources/nodes/daqmxtriggerstart";
    internal static readonly String TriggerStartTriggerDigitalEdgeIcon = "resources/nodes/daqmxtriggerstart";
    internal static readonly String TriggerStartTriggerDigitalPatternIcon = "resources/nodes/daqmxtriggerstart";
    internal static readonly String TriggerStartTriggerNoneIcon = "resources/nodes/daqmxtriggerstart";
    internal static readonly String TriggerStartTriggerTimeIcon = "resources/nodes/daqmxtriggerstart";
    
    /// <summary>
    /// Although every member has its own case, the result depends only on the group. For example,
    /// both TriggerStartTriggerNone and TriggerStartTriggerTime return
    /// "resources/nodes/daqmxtriggerstart". Each member still needs a case, because a missing one
    /// would throw rather than fall back to its group's path.
    /// </summary>
    internal static String GetIcon(Instance instance)
    {
      switch(instance)
      {
        case Instance.TriggerReferenceTriggerAnalogEdge:
          return TriggerReferenceTriggerAnalogEdgeIcon;
        case Instance.TriggerReferenceTriggerAnalogWindow:
          return TriggerReferenceTriggerAnalogWindowIcon;
        case Instance.TriggerReferenceTriggerDigitalEdge:
          return TriggerReferenceTriggerDigitalEdgeIcon;
        case Instance.TriggerReferenceTriggerDigitalPattern:
          return TriggerReferenceTriggerDigitalPatternIcon;
        case Instance.TriggerReferenceTriggerNone:
          return TriggerReferenceTriggerNoneIcon;
        case Instance.TriggerStartTriggerAnalogEdge:
          return TriggerStartTriggerAnalogEdgeIcon;
        case Instance.TriggerStartTriggerAnalogWindow:
          return TriggerStartTriggerAnalogWindowIcon;
        case Instance.TriggerStartTriggerDigitalEdge:
          return TriggerStartTriggerDigitalEdgeIcon;
        case Instance.TriggerStartTriggerDigitalPattern:
          return TriggerStartTriggerDigitalPatternIcon;
        case Instance.TriggerStartTriggerNone:
          return TriggerStartTriggerNoneIcon;
        case Instance.TriggerStartTriggerTime:
          return TriggerStartTriggerTimeIcon;
        default:
          // Unmatched values throw here, matching GetImplementation.
          throw new ArgumentException("Unknown Node type");
      }
    }
  }
}
