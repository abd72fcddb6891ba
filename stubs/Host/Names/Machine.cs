// Stand-in for what the host knows of this computer and its project: the records of the simulated
// machine file (stubs/machine.txt, or the file that DAQMX_MACHINE_FILE names), read on every query.
namespace NationalInstruments.Core
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;

    /// <summary>
    /// Reads the records of one kind from the simulated machine file; its header documents the format.
    /// </summary>
    internal static class MachineFile
    {
        /// <summary>The environment variable that names another machine file.</summary>
        internal const string PathVariable = "DAQMX_MACHINE_FILE";

        /// <summary>
        /// Gets the fields after the tag of every record tagged <paramref name="tag"/>, in file order.
        /// </summary>
        internal static IReadOnlyList<string[]> Read(string tag)
        {
            return File.ReadLines(GetPath())
                .Select(line => line.Trim())
                .Where(line => line.Length > 0 && !line.StartsWith("#", StringComparison.Ordinal))
                .Select(line => line.Split('|'))
                .Where(fields => fields[0] == tag)
                .Select(fields => fields.Skip(1).ToArray())
                .ToList();
        }

        /// <summary>
        /// The file named by <see cref="PathVariable"/>, else stubs/machine.txt of the checkout that
        /// this assembly was built in (found upward from the assembly's folder).
        /// </summary>
        private static string GetPath()
        {
            var path = Environment.GetEnvironmentVariable(PathVariable);
            if (!string.IsNullOrEmpty(path))
            {
                return path;
            }

            for (var folder = new DirectoryInfo(AppContext.BaseDirectory); folder != null; folder = folder.Parent)
            {
                var candidate = Path.Combine(folder.FullName, "stubs", "machine.txt");
                if (File.Exists(candidate))
                {
                    return candidate;
                }
            }

            throw new FileNotFoundException("No simulated machine file: set " + PathVariable + ".", "stubs/machine.txt");
        }
    }
}
