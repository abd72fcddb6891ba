namespace NationalInstruments.DAQmx.SystemDesigner.Plugin.SystemModel
{
    /// <summary>
    /// The kinds of DAQ hardware in the system model; the host knows a kind by its class name.
    /// </summary>
    internal sealed class DAQChassisKind
    {
    }

    /// <summary>
    /// A DAQ device (a plug-in board or a USB device).
    /// </summary>
    internal sealed class DAQDeviceKind
    {
    }

    /// <summary>
    /// A module of a desktop DAQ chassis.
    /// </summary>
    internal sealed class DAQDesktopModuleKind
    {
    }

    /// <summary>
    /// A module of a CompactDAQ chassis.
    /// </summary>
    internal sealed class CompactDAQModuleKind
    {
    }

    /// <summary>
    /// A DAQ module in a PXI chassis.
    /// </summary>
    internal sealed class DAQPXIModuleKind
    {
    }
}
