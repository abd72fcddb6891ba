// The `names` verb: the names that an I/O name control of a UDR class lists under its filter settings.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using NationalInstruments.Composition;
using NationalInstruments.Controls.Design;
using NationalInstruments.ExecutionFramework;
using NationalInstruments.SourceModel.Envoys;

internal static partial class Program
{
    /// <summary>
    /// Lists the names that the plug-in's name control provider, the service of the project's target,
    /// gives for a UDR class under settings given as key=value: a number (decimal or 0x) is stored as
    /// an int (a uint for the legacy displayFilter and projectFilter), true or false as a bool, the
    /// rest as text. Prints the settings after the provider read (and migrated) them.
    /// </summary>
    private static int ListNames(CompositionHost host, string[] args)
    {
        var provider = host.GetSharedExportedValue<Project>().Target.QueryService<INameControlProvider>();
        if (args.Length == 0 || !provider.SupportedUdrClasses.Contains(args[0]))
        {
            Console.Error.WriteLine("Usage: names <class> [key=value ...]; classes: " + string.Join(", ", provider.SupportedUdrClasses));
            return 2;
        }

        var instanceData = new InstanceDataDictionary { UdrNamespace = provider.SupportedUdrNamespaces.First(), UdrClass = args[0] };
        foreach (var setting in args.Skip(1).Select(a => a.Split('=', 2)))
        {
            instanceData[setting[0]] = ParseSetting(setting[0], setting.Length > 1 ? setting[1] : string.Empty);
        }

        try
        {
            string category = null;
            foreach (var resource in provider.GetResourcesAsync(instanceData, null).Result)
            {
                if (resource.Category != category)
                {
                    category = resource.Category;
                    Console.WriteLine(category);
                }
                Console.WriteLine($"  {resource.Text}");
            }
        }
        catch (FileNotFoundException e) when (e.FileName?.StartsWith("PresentationCore", StringComparison.Ordinal) == true)
        {
            Console.Error.WriteLine("Listing the project's tasks takes their instrument icons (WPF), which does not run here.");
            return 1;
        }
        Console.WriteLine("Settings: " + string.Join(", ", instanceData.Select(s => $"{s.Key}={s.Value}")));
        return 0;
    }

    private static object ParseSetting(string key, string value)
    {
        var hex = value.StartsWith("0x", StringComparison.OrdinalIgnoreCase);
        if (ulong.TryParse(hex ? value.Substring(2) : value, hex ? NumberStyles.HexNumber : NumberStyles.None, CultureInfo.InvariantCulture, out var number))
        {
            return key == "displayFilter" || key == "projectFilter" ? (object)(uint)number : (int)number;
        }
        return bool.TryParse(value, out var flag) ? flag : value;
    }
}
