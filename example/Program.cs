// The start: a program as small as the host's own start. It composes the plug-in with the host
// stand-in and runs, from its command line, what the host would ask of the plug-in.
using System;
using System.Collections.Generic;
using System.Linq;
using NationalInstruments.Composition;
using NationalInstruments.Core;
using NationalInstruments.DAQmx.Resources;

internal static partial class Program
{
    private static int Main(string[] args)
    {
        using var host = new CompositionHost(typeof(ModelResources).Assembly);
        var verb = args.Length > 0 ? args[0] : "parts";
        var rest = args.Skip(1).ToArray();
        switch (verb)
        {
            case "parts":
                PrintParts(host);
                return 0;
            case "palettes":
                PrintPalettes(host, rest.Length > 0 ? rest[0] : "LabVIEW");
                return 0;
            case "status": PrintStatus(host); return 0;
            case "open":
                return Open(rest);
            case "names": return ListNames(host, rest);
            case "panes": return PrintPanes(host, rest);
            default:
                Console.Error.WriteLine($"Unknown verb '{verb}'. Verbs: parts, status, open, palettes, names, panes");
                return 2;
        }
    }

    /// <summary>Prints every part the host composed and a string looked up through the plug-in's resources.</summary>
    private static void PrintParts(CompositionHost host)
    {
        Console.WriteLine("Composed parts:");
        foreach (var part in host.ComposeAll())
        {
            Console.WriteLine($"  {part.PartType.FullName} as {part.Contract}");
        }

        var resources = host.Container.GetExports<IAssemblyResources, IDictionary<string, object>>()
            .Single(e => (string)e.Metadata["AssemblyName"] == "NationalInstruments.DAQmx.Plugin").Value.GetResources();
        Console.WriteLine($"String ComponentStatus_MessageTitle: {resources.GetString("ComponentStatus_MessageTitle")}");
    }
}
