// The start: a program as small as the host's own start. It composes the plug-in with the host
// stand-in and prints what the host would take from it.
using System;
using System.ComponentModel.Composition;
using System.Linq;
using NationalInstruments.Composition;
using NationalInstruments.Core;
using NationalInstruments.DAQmx.Resources;

internal static class Program
{
    private static int Main(string[] args)
    {
        using var host = new CompositionHost(typeof(ModelResources).Assembly);
        Console.WriteLine("Composed parts:");
        foreach (var part in host.ComposeAll())
        {
            Console.WriteLine($"  {part.PartType.FullName} as {part.Contract}");
        }

        var resources = host.Container.GetExports<IAssemblyResources, System.Collections.Generic.IDictionary<string, object>>()
            .Single(e => (string)e.Metadata["AssemblyName"] == "NationalInstruments.DAQmx.Plugin").Value.GetResources();
        Console.WriteLine($"String ComponentStatus_MessageTitle: {resources.GetString("ComponentStatus_MessageTitle")}");
        return 0;
    }
}
