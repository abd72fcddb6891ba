/*
 * Parses, edits, undoes and round-trips DAQmx nodes through SourceFile, with Load wrapping the
 * given elements in a platform SourceFile root. Instance and ChangeInstance reach the non-public
 * NodeInstance property by reflection, so a test can set any kind's variant without knowing its
 * type. ChangeInstance makes the change inside a committed user transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using NationalInstruments.DAQmx.Resources;
using NationalInstruments.DAQmx.VI.Persistence;
using NationalInstruments.DAQmx.VI.SourceModel;
using NationalInstruments.SourceModel;
using Xunit;

namespace NationalInstruments.DAQmx.Tests
{
    /// <summary>
    /// The DAQmx nodes as the host's documents create, parse, change and save them.
    /// </summary>
    public class NodeTests
    {
        internal static readonly XNamespace Daq = XmlNamespaces.DAQmxXNamespace;

        /// <summary>A current document (its DAQmx version recorded) holding <paramref name="elements"/>.</summary>
        internal static SourceFile Load(string version, params object[] elements)
        {
            XNamespace platform = "http://www.ni.com/PlatformFramework";
            // A null version leaves out the DAQmx record, so RecordedVersion comes back null;
            // otherwise the record comes before the elements, which is why other tests skip it
            // with Skip(1).
            var record = version == null ? null : new XElement(platform + "ParsableNamespace", new XAttribute("Name", Daq.NamespaceName), new XAttribute("Version", version));
            var xml = new XDocument(new XElement(platform + "SourceFile", record, elements));
            return SourceFile.Load(xml, typeof(ModelResources).Assembly, XmlNamespaces.DAQmxXNamespace);
        }

        private static object Instance(Element node) => node.GetType().GetProperty("NodeInstance", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(node);

        private static void ChangeInstance(SourceFile document, Element node, object value)
        {
            // The change stays because Commit is called before the using block disposes the
            // transaction.
            using var transaction = document.TransactionManager.BeginTransaction("change variant", TransactionPurpose.User);
            node.GetType().GetProperty("NodeInstance", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(node, value);
            transaction.Commit();
        }

        [Fact]
        public void EveryKindParsesEachSavedVariantToTheTargetAndIconThatChoosingItGives()
        {
            // FindFactories maps each element name to its factory method. Every enum value of the
            // return type's exposed Instance property becomes a variant, and a kind without that
            // property gets an empty list.
            var factories = SourceFile.FindFactories(typeof(ModelResources).Assembly);
            var variants = factories.Keys.ToDictionary(name => name, name => Element.GetExposedProperties(factories[name].ReturnType)
                .Where(p => p.Name == "Instance").SelectMany(p => Enum.GetValues(p.DefaultValue.GetType()).Cast<object>()).ToList());
            // An empty current document; the loop adds nodes to it so a freshly chosen variant can
            // be compared with the parsed one.
            var editor = Load("1.1.0d2");

            // One saved element per variant, with a stale Target, and one per kind with no variant saved.
            var parsed = Load("1.1.0d2", variants.SelectMany(kind => kind.Value.Select(v => new XElement(kind.Key, new XAttribute("Target", "NI::DAQmx::Internal::Stale"), new XAttribute("Instance", v))))
                .Concat(factories.Keys.Select(name => new XElement(name, new XAttribute("Target", "NI::DAQmx::Internal::Stale")))).ToArray());

            Assert.Equal(26, factories.Count);
            Assert.Equal(25, variants.Count(kind => kind.Value.Count > 0));
            // Elements keep document order, so the nodes with no saved variant, one per factory,
            // are the last factories.Count entries; the default check at the end relies on this.
            var nodes = parsed.Elements.Cast<DAQmxMethodCall>().ToList();
            // DAQmxNode elements are left out; every other parsed node is compared with a node
            // newly added and set to the same variant.
            foreach (var node in nodes.Where(n => n.XmlElementName.LocalName != "DAQmxNode"))
            {
                var chosen = (DAQmxMethodCall)editor.Add(node.XmlElementName);
                ChangeInstance(editor, chosen, Instance(node));
                Assert.Equal(node.XmlElementName, chosen.XmlElementName);
                // SpecificKind is "NI:DAQmx:Internal:" plus the local name, a dot and the variant,
                // for example "NI:DAQmx:Internal:Timing.TimingHandshaking".
                Assert.Equal($"NI:DAQmx:Internal:{node.XmlElementName.LocalName}.{Instance(node)}", node.SpecificKind);
                // Equal Target and icon show that the stale saved Target was replaced by the one
                // that the variant gives.
                Assert.Equal((chosen.Target, chosen.GetResourcePath()), (node.Target, node.GetResourcePath()));
                Assert.EndsWith(".gvi", node.Target.Last);
                Assert.StartsWith("resources/nodes/", node.GetResourcePath());
            }

            // With no saved variant a node has the default of its "Instance" property.
            Assert.All(nodes.Skip(nodes.Count - factories.Count).Where(n => variants[n.XmlElementName].Count > 0), node =>
                Assert.Equal(Element.GetExposedProperties(node.GetType()).Single(p => p.Name == "Instance").DefaultValue, Instance(node)));
        }

        [Fact]
        public void ChangingTheVariantInATransactionIsUndoneAndRedoneWithItsTarget()
        {
            // Timing is saved without an Instance, so it starts at its default, TimingSampleClock,
            // as the undo check below shows.
            var document = Load("1.1.0d2", new XElement(Daq + "Read", new XAttribute("Instance", "ReadDigital1Chan1Samp1DBool")), new XElement(Daq + "Timing"));
            var read = (ReadNode)document.Elements[0];
            var timing = (TimingNode)document.Elements[1];

            // Both changes happen in one transaction, so a single Undo and a single Redo move them
            // together.
            using (var transaction = document.TransactionManager.BeginTransaction("change variants", TransactionPurpose.User))
            {
                read.NodeInstance = CustomReadNodeInstances.Instance.ReadAnalogNChanNSamp1DWfmDuration;
                timing.NodeInstance = TimingNodeInstances.Instance.TimingHandshaking;
                transaction.Commit();
            }

            Assert.Equal("NI:DAQmx:Internal:Read.ReadAnalogNChanNSamp1DWfmDuration", read.SpecificKind);
            Assert.Equal("NI::DAQmx::Internal::DAQmx Timing (Handshaking).gvi", timing.Target.ToString());
            Assert.Equal("NI:DAQmx:Internal:Timing.TimingHandshaking", timing.SpecificKind);

            // Undo restores both variants, and the Target and icon path follow them.
            document.TransactionManager.Undo();
            Assert.Equal(CustomReadNodeInstances.Instance.ReadDigital1Chan1Samp1DBool, read.NodeInstance);
            Assert.Equal(TimingNodeInstances.Instance.TimingSampleClock, timing.NodeInstance);
            Assert.Equal("resources/nodes/daqmxtiming(sampleclock)", timing.GetResourcePath());
            Assert.Equal("NI::DAQmx::Internal::DAQmx Read (Digital 1D Bool 1Chan 1Samp).gvi", read.Target.ToString());
            Assert.Equal("NI::DAQmx::Internal::DAQmx Timing (Sample Clock).gvi", timing.Target.ToString());

            document.TransactionManager.Redo();
            Assert.Equal(CustomReadNodeInstances.Instance.ReadAnalogNChanNSamp1DWfmDuration, read.NodeInstance);
            Assert.Equal(TimingNodeInstances.Instance.TimingHandshaking, timing.NodeInstance);
            Assert.Equal("NI::DAQmx::Internal::DAQmx Timing (Handshaking).gvi", timing.Target.ToString());
        }

        [Fact]
        public void SavingThenParsingKeepsEachVariantAndWritesNoDefault()
        {
            // Timing has a Terminals value but no Instance. CreateChannel is added in code and
            // given a variant, so the round trip covers parsed, defaulted and newly added nodes.
            var document = Load("1.1.0d2",
                new XElement(Daq + "Read", new XAttribute("Instance", "ReadDigital1Chan1Samp1DBool")),
                new XElement(Daq + "Timing", new XAttribute("Terminals", "0 2")),
                new XElement(Daq + "DAQmxNode", new XAttribute("Target", "NI::DAQmx::Internal::DAQmxGetSysDevNames")));
            var createChannel = (CreateChannelNode)document.Add(SourceFile.FindFactories(typeof(ModelResources).Assembly).Keys.Single(n => n.LocalName == "CreateChannel"));
            ChangeInstance(document, createChannel, CreateChannelNodeInstances.Instance.CreateChannelCIFrequency);

            var saved = document.Save();
            var reparsed = SourceFile.Load(saved, typeof(ModelResources).Assembly, XmlNamespaces.DAQmxXNamespace);

            // A variant left at its default writes no Instance attribute, while other attributes
            // such as Terminals survive the save.
            Assert.Null(saved.Root.Element(Daq + "Timing").Attribute("Instance"));
            Assert.Equal("0 2", (string)saved.Root.Element(Daq + "Timing").Attribute("Terminals"));
            // The saved document records the current version, so reparsing it runs no mutation.
            Assert.Empty(reparsed.Upgrades);
            // Order, kind, Target and icon must match element by element after the round trip.
            Assert.Equal(
                document.Elements.Select(e => (e.XmlElementName, e.SpecificKind, ((DAQmxMethodCall)e).Target, ((DAQmxMethodCall)e).GetResourcePath())),
                reparsed.Elements.Select(e => (e.XmlElementName, e.SpecificKind, ((DAQmxMethodCall)e).Target, ((DAQmxMethodCall)e).GetResourcePath())));
        }
    }
}
