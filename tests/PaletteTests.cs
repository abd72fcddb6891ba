/*
 * Loads palette XML through the host's palette loaders under a chosen product name, then compares
 * it with the plug-in's embedded files and across palettes. LoadXml builds a fresh host for each
 * call, sets the product name before asking for loaders, and takes the single loader for the
 * palette name and keyword. LoadPalette parses that text, and ReadResource reads the expected file
 * by its manifest name.
 */
using System.IO;
using System.Linq;
using System.Xml.Linq;
using NationalInstruments.Composition;
using NationalInstruments.Core;
using NationalInstruments.DAQmx.Resources;
using NationalInstruments.DAQmx.VI.SourceModel;
using Xunit;

namespace NationalInstruments.DAQmx.Tests
{
    /// <summary>
    /// The host loads each palette through the loader it picks by palette name and keyword; the FP and
    /// Modes loaders choose their file by product.
    /// </summary>
    public class PaletteTests
    {
        private static string LoadXml(string application, string palette, string keyword)
        {
            using var host = CompositionTests.CreateHost();
            ((ApplicationFeatureSet)host.GetSharedExportedValue<IApplicationFeatureSet>()).ApplicationNameIdentifier = application;
            // Single fails the test when no loader, or more than one, answers the palette name and
            // keyword.
            return host.GetPaletteLoaders(palette, keyword).Single().LoadPaletteXml();
        }

        private static XElement LoadPalette(string application, string palette, string keyword) => XDocument.Parse(LoadXml(application, palette, keyword)).Root;

        private static string ReadResource(string file)
        {
            // A manifest name is the resources namespace plus the file name, for example
            // "NationalInstruments.DAQmx.Resources.IconPalette.xml".
            using var stream = typeof(ModelResources).Assembly.GetManifestResourceStream("NationalInstruments.DAQmx.Resources." + file);
            return new StreamReader(stream).ReadToEnd();
        }

        /// <summary>
        /// The lower-case "daqexpress" row gets the LabVIEW panel file, so the product name is
        /// matched case-sensitively.
        /// </summary>
        [Theory]
        [InlineData("LabVIEW", "Diagram", "NativeTarget", "LabviewBDPalette.xml")]
        [InlineData("LabVIEW", "Diagram", "Modes", "LabviewModesPalette.xml")]
        [InlineData("DAQExpress", "Diagram", "Modes", "MeasureModesPalette.xml")]
        [InlineData("LabVIEW", "Panel", "NativeTarget", "LabviewFPPalette.xml")]
        [InlineData("DAQExpress", "Panel", "NativeTarget", "MeasureFPPalette.xml")]
        [InlineData("daqexpress", "Panel", "NativeTarget", "LabviewFPPalette.xml")]
        [InlineData("LabVIEW", "Icon", "NativeTarget", "IconPalette.xml")]
        public void EachPaletteLoadsFromItsLoaderForTheProduct(string application, string palette, string keyword, string file)
        {
            var xml = LoadXml(application, palette, keyword);

            // The loader returns the embedded file's text unchanged, and its root Name matches the
            // palette name that was asked for.
            Assert.Equal(ReadResource(file), xml);
            Assert.Equal(palette, (string)XDocument.Parse(xml).Root.Attribute("Name"));
        }

        [Fact]
        public void FunctionsAndIconPalettesListTheSameNodeKindsUnderTheDAQmxCategory()
        {
            // The three function palettes, LabVIEW native, LabVIEW modes and DAQExpress modes,
            // each reduced to its Category element.
            var functions = new[] { ("LabVIEW", "NativeTarget"), ("LabVIEW", "Modes"), ("DAQExpress", "Modes") }
                .Select(p => LoadPalette(p.Item1, "Diagram", p.Item2).Element("Category")).ToList();
            var icons = LoadPalette("LabVIEW", "Icon", "NativeTarget").Elements("NodeDescription").ToList();
            var elements = functions[0].Elements("Node").Select(n => (string)n.Attribute("Element")).ToList();

            Assert.All(functions, c => Assert.Equal(SourceModelUtility.GetInstanceName("PaletteCategory", "DAQmx"), (string)c.Attribute("Id")));
            Assert.All(functions, c => Assert.Equal(elements, c.Elements("Node").Select(n => (string)n.Attribute("Element"))));
            Assert.Equal(25, elements.Count);
            // Each icon Kind, cut at its first dot with the dot put back, must equal the instance
            // name of the matching function element with an empty instance, in the same order.
            Assert.Equal(elements.Select(e => SourceModelUtility.GetInstanceName(e, string.Empty)), icons.Select(d => ((string)d.Attribute("Kind")).Split('.')[0] + "."));
            Assert.All(icons, d => Assert.StartsWith("resources/nodes/daqmx", (string)d.Attribute("Icon")));
        }

        [Fact]
        public void PanelPalettesListTheIONameControlOfEachUdrClassInBothProducts()
        {
            // Lists the UdrClass of each IONameControl in the panel palette, in document order.
            string[] Controls(string application) => LoadPalette(application, "Panel", "NativeTarget")
                .Descendants("IONameControl").Select(c => (string)c.Attribute("UdrClass")).ToArray();

            // The order is checked too: task, channel, scale, device, physical channel, switch.
            Assert.Equal(new[] { UDRClassTypes.TaskRefnumName, UDRClassTypes.ChannelTagName, UDRClassTypes.ScaleTagName, UDRClassTypes.DeviceTagName, UDRClassTypes.PhysicalChannelTagName, UDRClassTypes.SwitchTagName }, Controls("LabVIEW"));
            Assert.Equal(Controls("LabVIEW"), Controls("DAQExpress"));
        }
    }
}
