// Stand-in for the host's document upgrade: a plug-in's XML mutations, the versions they are
// registered under, and the host's finding and running them on older documents.
namespace NationalInstruments.DynamicProperties
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Text.RegularExpressions;
    using System.Xml.Linq;

    /// <summary>How a mutation changes a document.</summary>
    public enum MutationAttributes
    {
        /// <summary>The mutation may replace the root; the host runs it on a copy (which it always does).</summary>
        OutOfPlace,
    }

    /// <summary>
    /// Rewrites the XML of documents whose version of the plug-in's namespace is not past <see cref="Version"/>.
    /// </summary>
    public interface IXmlMutation
    {
        /// <summary>Gets the last version of the namespace that needs this mutation.</summary>
        Version Version { get; }

        /// <summary>
        /// Rewrites <paramref name="rootElement"/>; returns whether it changed anything, and the
        /// namespaces (with their versions) that it brought into the document.
        /// </summary>
        bool MutateForward(ref XElement rootElement, out IDictionary<string, Version> addedNamespaces);
    }

    /// <summary>
    /// Versions written as "major.minor.build", optionally followed by a phase letter (d development,
    /// a alpha, b beta, f final) and its number: "1.1.0d2".
    /// </summary>
    public static class VersionExtensions
    {
        private const string Phases = "dabf";
        private const int PhaseStep = 100000;
        private static readonly Regex Pattern = new Regex(@"^(\d+)\.(\d+)\.(\d+)(?:([dabf])(\d{1,5}))?$");

        /// <summary>
        /// Parses <paramref name="text"/>; the phase and its number make the revision, so that
        /// d &lt; a &lt; b &lt; f, and a version without a phase is final.
        /// </summary>
        public static Version Parse(string text)
        {
            var match = Pattern.Match(text ?? string.Empty);
            if (!match.Success)
            {
                throw new FormatException($"'{text}' is not a version like 1.1.0d2.");
            }

            int Part(int group) => int.Parse(match.Groups[group].Value, CultureInfo.InvariantCulture);
            var revision = match.Groups[4].Success ? (Phases.IndexOf(match.Groups[4].Value[0]) * PhaseStep) + Part(5) : (Phases.Length - 1) * PhaseStep;
            return new Version(Part(1), Part(2), Part(3), revision);
        }

        /// <summary>Writes <paramref name="version"/> the way <see cref="Parse"/> reads it.</summary>
        internal static string ToPhaseString(this Version version)
        {
            var phase = Phases[version.Revision / PhaseStep];
            var number = version.Revision % PhaseStep;
            var text = FormattableString.Invariant($"{version.Major}.{version.Minor}.{version.Build}");
            return phase == 'f' && number == 0 ? text : text + phase + number.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>Gets the version one step past <paramref name="version"/>: 1.1.0d1 gives 1.1.0d2.</summary>
        internal static Version Next(this Version version) => new Version(version.Major, version.Minor, version.Build, version.Revision + 1);
    }
}

namespace NationalInstruments.SourceModel.Persistence
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Xml.Linq;
    using NationalInstruments.DynamicProperties;

    /// <summary>
    /// The host's upgrade of a document: the version of each namespace is recorded in the document
    /// as a ParsableNamespace element; the plug-in's mutations run, oldest first, on a document
    /// whose version of the plug-in's namespace is not past theirs (no record: older than all).
    /// </summary>
    internal static class XmlMutations
    {
        internal static readonly XName ParsableNamespaceName = XName.Get("ParsableNamespace", "http://www.ni.com/PlatformFramework");

        /// <summary>Finds the plug-in's mutations, as a host finds them: every class implementing <see cref="IXmlMutation"/>.</summary>
        internal static IReadOnlyList<IXmlMutation> Find(Assembly plugin)
        {
            return plugin.GetTypes()
                .Where(t => typeof(IXmlMutation).IsAssignableFrom(t) && t.IsClass && !t.IsAbstract)
                .Select(t => (IXmlMutation)Activator.CreateInstance(t, nonPublic: true))
                .OrderBy(m => m.Version)
                .ToList();
        }

        /// <summary>Runs the mutations that <paramref name="root"/> needs; returns those it ran.</summary>
        internal static IReadOnlyList<IXmlMutation> Upgrade(ref XElement root, Assembly plugin, string pluginNamespace)
        {
            var ran = new List<IXmlMutation>();
            foreach (var mutation in Find(plugin))
            {
                var recorded = GetRecordedVersion(root, pluginNamespace);
                if (recorded != null && recorded > mutation.Version)
                {
                    continue;
                }

                var copy = new XElement(root);
                if (mutation.MutateForward(ref copy, out var addedNamespaces))
                {
                    root = copy;
                }

                foreach (var added in addedNamespaces ?? new Dictionary<string, Version>())
                {
                    var current = GetRecordedVersion(root, added.Key);
                    SetRecordedVersion(root, added.Key, current != null && current > added.Value ? current : added.Value);
                }

                var after = GetRecordedVersion(root, pluginNamespace);
                SetRecordedVersion(root, pluginNamespace, after != null && after > mutation.Version ? after : mutation.Version.Next());
                ran.Add(mutation);
            }

            return ran;
        }

        /// <summary>Gets the newest version recorded for <paramref name="xmlNamespace"/>, or null.</summary>
        internal static Version GetRecordedVersion(XElement root, string xmlNamespace)
        {
            return Records(root, xmlNamespace).Select(r => VersionExtensions.Parse((string)r.Attribute("Version"))).DefaultIfEmpty().Max();
        }

        private static void SetRecordedVersion(XElement root, string xmlNamespace, Version version)
        {
            Records(root, xmlNamespace).ToList().ForEach(r => r.Remove());
            root.AddFirst(new XElement(ParsableNamespaceName, new XAttribute("Name", xmlNamespace), new XAttribute("Version", version.ToPhaseString())));
        }

        private static IEnumerable<XElement> Records(XElement root, string xmlNamespace)
        {
            return root.Elements(ParsableNamespaceName).Where(r => (string)r.Attribute("Name") == xmlNamespace);
        }
    }
}
