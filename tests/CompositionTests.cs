/*
 * Checks that a host built over the plug-in assembly hands out its localized strings and composes
 * every exported type. The other test classes also call CreateHost, so each of their tests starts
 * from a fresh host and disposes it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using NationalInstruments.Composition;
using NationalInstruments.Core;
using NationalInstruments.DAQmx.Resources;
using Xunit;

namespace NationalInstruments.DAQmx.Tests
{
    /// <summary>
    /// The host composes the plug-in: every export of the files in the build, and the strings.
    /// </summary>
    public class CompositionTests
    {
        internal static CompositionHost CreateHost() => new CompositionHost(typeof(ModelResources).Assembly);

        [Fact]
        public void StringsAreHandedToTheHostThroughTheResourcesExport()
        {
            using var host = CreateHost();
            // Exactly one resources export may carry the plug-in's assembly name in its metadata;
            // Single fails the test on none or on several.
            var export = host.Container.GetExports<IAssemblyResources, IDictionary<string, object>>()
                .Single(e => (string)e.Metadata["AssemblyName"] == "NationalInstruments.DAQmx.Plugin");

            var resources = export.Value.GetResources();

            Assert.Equal("{0} requires {1} version {2} or newer.", resources.GetString("ComponentStatus_Message_DriverCouldNotLoad"));
            Assert.Equal("<All>", resources.GetString("All"));
            Assert.Equal("Project > Tasks > All Tasks", LocalizedStrings.AllTasksName);
        }

        [Fact]
        public void CompositionYieldsEveryExportedPartOfThePlugin()
        {
            // Only export attributes declared on the type itself count (inherit is false); the
            // result is the list of types that composition must cover.
            var exportedTypes = typeof(ModelResources).Assembly.GetTypes()
                .Where(t => t.GetCustomAttributes(typeof(ExportAttribute), false).Any())
                .ToList();
            using var host = CreateHost();

            var composed = host.ComposeAll().Select(p => p.PartType).ToHashSet();

            Assert.NotEmpty(exportedTypes);
            Assert.All(exportedTypes, t => Assert.Contains(t, composed));
        }
    }
}
