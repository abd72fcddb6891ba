// The start's "open" verb: opens a document as the host does, upgrading it when it is older than
// the plug-in's mutations, prints each element, and can save it back.
using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using NationalInstruments.DAQmx.Resources;
using NationalInstruments.DAQmx.VI.Persistence;
using NationalInstruments.DAQmx.VI.SourceModel;
using NationalInstruments.MocCommon.SourceModel;
using NationalInstruments.SourceModel;

internal static partial class Program
{
    /// <summary>open &lt;file&gt; [--save &lt;out&gt;]: prints the document's version, upgrades and elements.</summary>
    private static int Open(string[] args)
    {
        // Takes exactly one argument, or exactly three with "--save" in the middle; two arguments,
        // or the flag in any other place, gets the usage message.
        if (args.Length != 1 && (args.Length != 3 || args[1] != "--save"))
        {
            Console.Error.WriteLine("Usage: open <file> [--save <out>]");
            // Exit code 2 means a usage error, which keeps it apart from 1, a file that cannot be
            // read or parsed.
            return 2;
        }

        SourceFile document;
        try
        {
            // Loading runs any pending upgrades, so everything printed and saved below is the
            // upgraded document and not the file as stored.
            document = SourceFile.Load(XDocument.Load(args[0]), typeof(ModelResources).Assembly, XmlNamespaces.DAQmxXNamespace);
        }
        catch (Exception e) when (e is IOException || e is InvalidDataException || e is XmlException || e is FormatException)
        {
            // Only I/O, data, XML and format failures are reported here; any other exception goes
            // on to the caller.
            Console.Error.WriteLine($"Cannot open {args[0]}: {e.Message}");
            return 1;
        }

        // RecordedVersion is null when the file has no version record for this namespace, and
        // prints as "none"; Version is the version after upgrading.
        Console.WriteLine($"Version of {XmlNamespaces.DAQmxXNamespace}: {document.RecordedVersion ?? "none"} as read, {document.Version} now");
        foreach (var mutation in document.Upgrades)
        {
            Console.WriteLine($"Upgraded by {mutation.GetType().Name}");
        }

        foreach (var element in document.Elements)
        {
            // The property is looked up by name, so any element type can be listed; a kind without
            // an exposed Instance property prints "-".
            var instance = Element.GetExposedProperties(element.GetType()).FirstOrDefault(p => p.Name == "Instance");
            Console.WriteLine(element.XmlElementName);
            Console.WriteLine($"  Instance:     {(instance == null ? "-" : instance.GetValue(element))}");
            // Only method calls of the common model have a Target; every other element prints "-".
            Console.WriteLine($"  Target:       {(element as MocCommonMethodCall)?.Target?.ToString() ?? "-"}");
            Console.WriteLine($"  SpecificKind: {element.SpecificKind}");
            Console.WriteLine($"  Icon:         {(element is DAQmxMethodCall node ? node.GetResourcePath() : "-")}");
        }

        if (args.Length == 3)
        {
            // Writes the upgraded form, which records the current version, so reparsing that
            // output runs no mutation.
            document.Save().Save(args[2]);
            Console.WriteLine($"Saved {args[2]}");
        }

        return 0;
    }
}
