/*
 * Maps each member of a three-value enum to two strings: a .gvi file name and an icon resource
 * path. GetImplementation and GetIcon are independent lookups over the same enum, each built as a
 * switch that returns one of the static readonly fields. Neither method depends on the other, and
 * there is no shared state beyond the fixed fields. Adding an enum member needs a matching case in
 * both switches, or that value will throw at runtime.
 */
using NationalInstruments.DAQmx.VI.SourceModel;
using System;

namespace NationalInstruments.DAQmx.VI.SourceModel
{
  internal static class ConfigureWatchdogExpirationStatesNodeInstances
  {
    /// <summary>
    /// Members get the implicit values 0, 1 and 2 in declaration order, and both switches must
    /// cover each of them.
    /// </summary>
    internal enum Instance
    {
      ConfigureWatchdogExpirationStatesAnalogOutput,
      ConfigureWatchdogExpirationStatesCounterOutput,
      ConfigureWatchdogExpirationStatesDigitalOutput
    }
    
    /// <summary>
    /// Verbatim literals, so the spaces and parentheses in these file names are taken as written.
    /// Each name ends in ".gvi".
    /// </summary>
    internal static readonly String ConfigureWatchdogExpirationStatesAnalogOutputGVI = @"DAQmx Configure Watchdog Expiration States (Analog Output).gvi";
    internal static readonly String ConfigureWatchdogExpirationStatesCounterOutputGVI = @"DAQmx Configure Watchdog Expiration States (Counter Output).gvi";
    internal static readonly String ConfigureWatchdogExpirationStatesDigitalOutputGVI = @"DAQmx Configure Watchdog Expiration States (Digital Output).gvi";
    
    /// <summary>
    /// Returns the field for the matching case. Any value outside the three members, such as
    /// (Instance)3 from a cast integer, reaches the default branch.
    /// </summary>
    internal static String GetImplementation(Instance instance)
    {
      switch(instance)
      {
        case Instance.ConfigureWatchdogExpirationStatesAnalogOutput:
          return ConfigureWatchdogExpirationStatesAnalogOutputGVI;
        case Instance.ConfigureWatchdogExpirationStatesCounterOutput:
          return ConfigureWatchdogExpirationStatesCounterOutputGVI;
        case Instance.ConfigureWatchdogExpirationStatesDigitalOutput:
          return ConfigureWatchdogExpirationStatesDigitalOutputGVI;
        default:
          // Values not handled above throw here instead of returning null, so callers never
          // receive a missing path.
          throw new ArgumentException("Unknown Node type");
      }
    }
    
    /// <summary>
    /// Paths use forward slashes, are all lower case and carry no file extension. Each of the three
    /// members has its own distinct path.
    /// </summary>
    internal static readonly String ConfigureWatchdogExpirationStatesAnalogOutputIcon = "resources/nodes/daqmxconfigurewatchdogexpirationstates(analogoutput)";
    internal static readonly String ConfigureWatchdogExpirationStatesCounterOutputIcon = "resources/nodes/daqmxconfigurewatchdogexpirationstates(counteroutput)";
    internal static readonly String ConfigureWatchdogExpirationStatesDigitalOutputIcon = "resources/nodes/daqmxconfigurewatchdogexpirationstates(digitaloutput)";
    
    /// <summary>
    /// Follows the same case order and fallback as GetImplementation, so an unknown value fails in
    /// both lookups alike.
    /// </summary>
    internal static String GetIcon(Instance instance)
    {
      switch(instance)
      {
        case Instance.ConfigureWatchdogExpirationStatesAnalogOutput:
          return ConfigureWatchdogExpirationStatesAnalogOutputIcon;
        case Instance.ConfigureWatchdogExpirationStatesCounterOutput:
          return ConfigureWatchdogExpirationStatesCounterOutputIcon;
        case Instance.ConfigureWatchdogExpirationStatesDigitalOutput:
          return ConfigureWatchdogExpirationStatesDigitalOutputIcon;
        default:
          throw new ArgumentException("Unknown Node type");
      }
    }
  }
}
