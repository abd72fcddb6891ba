/*
 * XML mutation that moves DAQmx driver nodes into one XML namespace and renames nodes, attributes
 * and attribute values. MutateForward walks each old and new namespace pair; for each, it rewrites
 * matching ParsableNamespace Name attributes, renames the listed node elements found in the old
 * namespace, and renames their listed attributes while mapping values through ValueRenames. Each
 * namespace actually moved is reported in addedNamespaces with PostBreakVersion. Only the forward
 * direction is supported.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using NationalInstruments.DynamicProperties;

namespace NationalInstruments.DAQmx.VI.SourceModel
{
    /// <summary>
    /// Handles formalizing DAQmx driver node names to prepare for using methods.
    /// </summary>
    internal class InitialNameFormalizationMutation : IXmlMutation
    {
        private static readonly Version PreBreakVersion = VersionExtensions.Parse("1.0.0d0");
        private static readonly Version PostBreakVersion = VersionExtensions.Parse("1.0.0d1");
        private static readonly DateTime Date = new DateTime(2015, 11, 10);

        /// <summary>
        /// The first pair has equal old and new values, so under it nodes and attributes are
        /// renamed in place but no namespace rewriting or reporting happens.
        /// </summary>
        private static readonly Tuple<string, string>[] NamespaceRenames = // old, new
        {
            new Tuple<string, string>("http://www.ni.com/DAQmx", "http://www.ni.com/DAQmx"),
            new Tuple<string, string>("http://www.ni.com/DAQmx.LabVIEW.Extensions", "http://www.ni.com/DAQmx"),
        };

        private static readonly Tuple<string, string>[] NodeRenames = // old, new
        {
            new Tuple<string, string>("ReadNode", "Read"),
            new Tuple<string, string>("WriteNode", "Write"),
            new Tuple<string, string>("StartTaskNode", "StartTask"),
            new Tuple<string, string>("StopTaskNode", "StopTask"),
        };

        /// <summary>
        /// The entry mapping ChanType to itself keeps the name but still passes the value through
        /// ValueRenames.
        /// </summary>
        private static readonly Tuple<string, string>[] AttributeRenames = // old, new
        {
            new Tuple<string, string>("AnalogOutputMode", "SampMultiplicity"),
            new Tuple<string, string>("WaveformReadMode", "QuantCfg"),
            new Tuple<string, string>("ChannelMultiplicity", "ChanMultiplicity"),
            new Tuple<string, string>("ChanType", "ChanType"),
            new Tuple<string, string>("ChannelType", "ChanType"),
        };

        /// <summary>
        /// Applies to the value of any renamed attribute; a value not listed here is kept
        /// unchanged.
        /// </summary>
        private static readonly Dictionary<string, string> ValueRenames = new Dictionary<string, string>
        {
            // A-Z lookup needed by all the AI/AO/DI/DO/CI/CO nodes.
            { "DCVoltage", "Single" },
            { "Waveform", "Multiple" },

            // String constants.
            { "AnalogInput", "AI" },
            { "AnalogOutput", "AO" },
            { "DigitalInput", "DI" },
            { "DigitalOutput", "DO" },
            { "CounterInput", "CI" },
            { "CounterOutput", "CO" },
        };

        public MutationAttributes Attributes => MutationAttributes.OutOfPlace;

        public Version Version => PreBreakVersion;

        public DateTime DateAdded => Date;

        public bool MutateForward(ref XElement rootElement, out IDictionary<string, Version> addedNamespaces)
        {
            addedNamespaces = null;
            bool didMutate = false;

            foreach (var namespaceRename in NamespaceRenames)
            {
                XNamespace newXmlns = namespaceRename.Item2;
                // True only for pairs whose URIs differ; it gates the ParsableNamespace rewrite,
                // the xmlns attribute and the namespace report.
                bool didNamespaceRename = namespaceRename.Item1 != namespaceRename.Item2;
                bool didAddNamespace = false;
                if (didNamespaceRename)
                {
                    // Rename the parsable plugin uri, if needed.
                    IEnumerable<XElement> parsableNamespaceNodes = rootElement.Descendants(XName.Get("ParsableNamespace", "http://www.ni.com/PlatformFramework"));
                    foreach (var parsableNamespaceNode in parsableNamespaceNodes)
                    {
                        XAttribute parsableNamespaceAttr = parsableNamespaceNode.Attribute("Name");
                        if (parsableNamespaceAttr != null && parsableNamespaceAttr.Value == namespaceRename.Item1)
                        {
                            parsableNamespaceAttr.Value = namespaceRename.Item2;
                            didAddNamespace = true;
                            didMutate = true;
                        }
                    }
                }

                foreach (var nodeRename in NodeRenames)
                {
                    // Nodes are looked up in the old namespace, so the rename to newXmlns below
                    // also moves them out of it.
                    IEnumerable<XElement> localNodes = rootElement.Descendants(XName.Get(nodeRename.Item1, namespaceRename.Item1));
                    foreach (var localNode in localNodes)
                    {
                        // Replace to DAQmxPlugin xml namespace
                        localNode.Name = newXmlns + nodeRename.Item2;

                        // Fix xmlns attribute of the child nodes
                        if (didNamespaceRename)
                        {
                            localNode.SetAttributeValue("xmlns", namespaceRename.Item2);
                            didAddNamespace = true;
                            didMutate = true;
                        }

                        // Rename any attributes in driver nodes.
                        foreach (var attributeRename in AttributeRenames)
                        {
                            XAttribute attribute = localNode.Attribute(attributeRename.Item1);
                            if (attribute != null)
                            {
                                // Check if we need to change value.
                                string newAttributeValue;
                                string oldAttributeValue = attribute.Value;
                                // For example ChannelType="AnalogInput" becomes ChanType="AI", and
                                // WaveformReadMode="Waveform" becomes QuantCfg="Multiple".
                                if (ValueRenames.TryGetValue(oldAttributeValue, out var renamedAttributeValue))
                                {
                                    newAttributeValue = renamedAttributeValue;
                                }
                                else
                                {
                                    newAttributeValue = oldAttributeValue;
                                }

                                // Clearing first matters when old and new names match: clearing
                                // after setting would delete the attribute just written.
                                localNode.SetAttributeValue(attributeRename.Item1, null); // Clears old attribute
                                localNode.SetAttributeValue(attributeRename.Item2, newAttributeValue); // New attribute
                                didMutate = true;
                            }
                        }
                    }
                }

                // Set either by a ParsableNamespace rewrite or by a renamed node under a differing
                // pair.
                if (didAddNamespace)
                {
                    if (addedNamespaces == null)
                    {
                        addedNamespaces = new Dictionary<string, Version>();
                    }

                    addedNamespaces.Add(namespaceRename.Item2, PostBreakVersion);
                }
            }
            // addedNamespaces stays null when no namespace was moved.
            return didMutate;
        }

        public bool MutateBackward(ref XElement rootElement, out IDictionary<string, Version> addedNamespaces)
        {
            // Only forward conversion is supported; any backward request throws.
            throw new NotSupportedException();
        }
    }
}
