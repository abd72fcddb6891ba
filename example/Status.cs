// The `status` verb: what the host shows of the driver after composition.
using System;
using NationalInstruments.Composition;

internal static partial class Program
{
    /// <summary>Prints the driver status that the plug-in's <see cref="ICompositionComponentStatus"/> export gives.</summary>
    private static void PrintStatus(CompositionHost host)
    {
        var status = host.GetSharedExportedValue<ICompositionComponentStatus>();
        Console.WriteLine($"CompositionStatus: {status.CompositionStatus}");
        Console.WriteLine($"Message: {status.Message}");
    }
}
