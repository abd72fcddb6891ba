// The start's palette verb: the palettes that the host loads through the plug-in's palette loaders.
using System;
using NationalInstruments.Composition;
using NationalInstruments.Core;

internal static partial class Program
{
    /// <summary>
    /// Sets the application identifier of the host stand-in (LabVIEW by default; "DAQExpress" is the
    /// Measure edition) and prints the XML that each loader gives for each palette the host loads.
    /// </summary>
    private static void PrintPalettes(CompositionHost host, string application)
    {
        ((ApplicationFeatureSet)host.GetSharedExportedValue<IApplicationFeatureSet>()).ApplicationNameIdentifier = application;
        Console.WriteLine($"Application: {application}");
        foreach (var (palette, keyword) in new[] { ("Diagram", "NativeTarget"), ("Diagram", "Modes"), ("Panel", "NativeTarget"), ("Icon", "NativeTarget") })
        {
            foreach (var loader in host.GetPaletteLoaders(palette, keyword))
            {
                Console.WriteLine($"--- {palette} palette, keyword {keyword}: {loader.GetType().Name}");
                Console.WriteLine(loader.LoadPaletteXml());
            }
        }
    }
}
