/*
 * Sends hand-built XML through NodeTests.Load, then checks which mutations ran, the version
 * reached, and what the saved and parsed results look like. The first test starts with no DAQmx
 * version record, only an older record for the extensions namespace. The theory starts from
 * recorded versions and shows that a mutation is skipped once the document is already past it.
 */
using System.Linq;
using System.Xml.Linq;
using NationalInstruments.DAQmx.VI.SourceModel;
using NationalInstruments.SourceModel;
using Xunit;

namespace NationalInstruments.DAQmx.Tests
{
    /// <summary>
    /// The plug-in's mutations upgrade older documents as the host runs them, before parsing.
    /// </summary>
    public class DocumentUpgradeTests
    {
        private static readonly XNamespace Platform = "http://www.ni.com/PlatformFramework";
        private static readonly XNamespace Extensions = "http://www.ni.com/DAQmx.LabVIEW.Extensions";
        private static readonly XNamespace Moc = "http://www.ni.com/MocCommon";

        [Fact]
        public void AnOldDocumentPassesThroughBothMutationsOldestFirst()
        {
            // Passing null leaves out the DAQmx record, which is why RecordedVersion is asserted
            // null below even though an extensions record is present.
            var document = NodeTests.Load(null,
                new XElement(Platform + "ParsableNamespace", new XAttribute("Name", Extensions.NamespaceName), new XAttribute("Version", "1.0.0d0")),
                new XElement(Extensions + "ReadNode", new XAttribute("ChannelType", "AnalogInput"), new XAttribute("WaveformReadMode", "Waveform"), new XAttribute("AnalogOutputMode", "Other"),
                    new XAttribute("Instance", "ReadAnalog1Chan1SampF64"), new XAttribute("DomainName", "Host"), new XAttribute("Target", @"NI:DAQmx:Internal:\DAQmx Read.gvi")),
                new XElement(NodeTests.Daq + "DAQmxNode", new XAttribute("Target", "NI::DAQmx::Internal::DAQmxGetSysDevNames")));

            var saved = document.Save().Root;

            Assert.Null(document.RecordedVersion);
            Assert.Equal(new[] { "InitialNameFormalizationMutation", "PluginNodesToMethodCallMutation" }, document.Upgrades.Select(m => m.GetType().Name));
            Assert.Equal("1.1.0d2", document.Version);
            // After saving, the extensions record is gone and only the DAQmx namespace is
            // recorded.
            Assert.Equal(new[] { NodeTests.Daq.NamespaceName }, saved.Elements(Platform + "ParsableNamespace").Select(r => (string)r.Attribute("Name")));
            var read = saved.Elements(Moc + "MethodCall").First();
            // Only the attributes in the common-model namespace are compared, sorted by name. The
            // extension Target, written with single colons, comes back with double colons.
            Assert.Equal(
                new[] { ("ChanType", "AI"), ("QuantCfg", "Multiple"), ("SampMultiplicity", "Other"), ("Target", "NI::DAQmx::Internal::DAQmx Read.gvi") },
                read.Attributes().Where(a => a.Name.Namespace == Moc).Select(a => (a.Name.LocalName, a.Value)).OrderBy(a => a.LocalName));
            Assert.Equal(
                new[] { "NI::DAQmx::Internal::DAQmx Read.gvi", "NI::DAQmx::Internal::DAQmxGetSysDevNames" },
                document.Elements.Cast<GenericMethodCall>().Select(call => call.Target.ToString()));
        }

        [Theory]
        [InlineData("1.0.0d1", "PluginNodesToMethodCallMutation")]
        [InlineData("1.1.0d2", "")]
        public void MutationsRunOnlyOnDocumentsNotPastThem(string recorded, string upgrades)
        {
            var document = NodeTests.Load(recorded, new XElement(NodeTests.Daq + "ReadNode"), new XElement(NodeTests.Daq + "Read", new XAttribute("Instance", "ReadAnalog1Chan1SampF64")));

            Assert.Equal(upgrades, string.Join(",", document.Upgrades.Select(m => m.GetType().Name)));
            Assert.Equal("1.1.0d2", document.Version);
            Assert.Equal("ReadNode", document.Elements[0].XmlElementName.LocalName);
            var read = document.Elements[1];
            // Only a document already at 1.1.0d2 parses the Read element as a ReadNode; at 1.0.0d1
            // the remaining mutation turns it into a different kind.
            Assert.Equal(recorded == "1.1.0d2", read is ReadNode);
            // Skip(1) passes over the version record, which Load places before the elements. The
            // saved element names must then match the parsed ones in order.
            Assert.Equal(document.Elements.Select(e => e.XmlElementName), document.Save().Root.Elements().Skip(1).Select(e => e.Name));
        }
    }
}
