/*
 * XML mutation that turns DAQmx plugin nodes into generic MethodCall elements. For each listed
 * node name, MutateForward finds the elements in the old DAQmx namespace, renames them to
 * MethodCall in the new namespace, removes their Instance and DomainName attributes, and rebuilds
 * the remaining attributes in the new namespace, normalizing the Target value on the way. It
 * reports a change when any node was converted and never adds namespaces.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using NationalInstruments.DynamicProperties;

namespace NationalInstruments.DAQmx.VI.SourceModel
{
    /// <summary>
    /// Replaces all the old DAQmxPlugin nodes with Moc.Method calls.
    /// </summary>
    class PluginNodesToMethodCallMutation : IXmlMutation
    {
        private static readonly Version PreBreakVersion = VersionExtensions.Parse("1.1.0d1");
        private static readonly Version PostBreakVersion = VersionExtensions.Parse("1.1.0d2");
        private static readonly DateTime Date = new DateTime(2018, 09, 05);

        private static readonly string OldNodeXmlNamespace = "http://www.ni.com/DAQmx";
        private static readonly string NewNodeXmlNamespace = "http://www.ni.com/MocCommon";

        /// <summary>
        /// Only elements whose local name appears here and whose namespace is the old one are
        /// converted; other elements are left alone.
        /// </summary>
        private static readonly List<string> NodesToConvertToMethodCall = new List<string>()
        {
            "AdjustCSeriesCalibration",
            "AdjustDSACalibration",
            "AdjustFieldDAQCalibration",
            "AdjustSCExpressCalibration",
            "AdjustSCXICalibration",
            "ConfigureWatchdogExpirationStates",
            "CreateChannel",
            "CreateScale",
            "CreateTimingSource",
            "DAQmxNode",
            "GetCSeriesCalibrationAdjustmentPoints",
            "GetFieldDAQCalibrationAdjustmentPoints",
            "GetPowerUpStates",
            "GetSCExpressCalibrationAdjustmentPoints",
            "PerformShuntCalibration",
            "Read",
            "SetPowerUpStates",
            "SetupCSeriesCalibration",
            "SetupDSACalibration",
            "SetupFieldDAQCalibration",
            "SetupSCExpressCalibration",
            "SetupSCXICalibration",
            "Timing",
            "Trigger",
            "Write",
            "WriteTEDSData"
        };

        public MutationAttributes Attributes => MutationAttributes.OutOfPlace;

        public Version Version => PreBreakVersion;

        public DateTime DateAdded => Date;

        public bool MutateForward(ref XElement rootElement, out IDictionary<string, Version> addedNamespaces)
        {
            addedNamespaces = null;
            bool didMutate = false;

            foreach (var nodeName in NodesToConvertToMethodCall)
            {
                IEnumerable<XElement> localNodes = rootElement.Descendants(XName.Get(nodeName, OldNodeXmlNamespace));
                foreach (var localNode in localNodes)
                {
                    // The element is renamed before its attributes are rebuilt; the attribute
                    // lookups below use names without a namespace.
                    localNode.Name = XName.Get("MethodCall", NewNodeXmlNamespace);

                    // Instance and DomainName are dropped rather than carried over into the new
                    // namespace.
                    XAttribute instanceAttr = localNode.Attribute("Instance");
                    if (instanceAttr != null)
                    {
                        instanceAttr.Remove();
                    }

                    XAttribute domainNameAttr = localNode.Attribute("DomainName");
                    if (domainNameAttr != null)
                    {
                        domainNameAttr.Remove();
                    }

                    // The full set is collected first and swapped in with one ReplaceAttributes
                    // call after the loop, so the attributes being enumerated do not change during
                    // the loop.
                    List<XAttribute> replacementAttributes = new List<XAttribute>();
                    foreach (var localNodeAttribute in localNode.Attributes())
                    {
                        string localNodeAttributeName = localNodeAttribute.Name.LocalName;
                        string localNodeAttributeValue = localNodeAttribute.Value;
                        // A default namespace declaration has the local name xmlns and is dropped
                        // instead of being moved into the new namespace.
                        if (!localNodeAttributeName.Equals("xmlns"))
                        {
                            if (localNodeAttributeName.Equals("Target"))
                            {
                                // Target attributes shouldn't have backslashes.  Change Target="NI::DAQmx::Internal::\DAQmx Create Channel"
                                localNodeAttributeValue = localNodeAttributeValue.Replace("\\", string.Empty);

                                // Change Target="NI:DAQmx:Internal:DAQmxGetSysDevNames" to Target="NI::DAQmx::Internal::DAQmxGetSysDevNames"
                                string targetQualifiedNameBefore = "NI:DAQmx:Internal:";
                                string targetQualifiedNameAfter = "NI::DAQmx::Internal::";
                                // Only a value that starts with the single-colon prefix is
                                // rewritten, so an already double-colon value is left unchanged.
                                if (localNodeAttributeValue.StartsWith(targetQualifiedNameBefore))
                                    localNodeAttributeValue = localNodeAttributeValue.Replace(targetQualifiedNameBefore, targetQualifiedNameAfter);
                            }

                            // Every kept attribute, Target included, is recreated under the new
                            // namespace with its possibly changed value.
                            replacementAttributes.Add(new XAttribute(
                                XName.Get(localNodeAttributeName, NewNodeXmlNamespace),
                                localNodeAttributeValue));
                        }
                    }

                    localNode.ReplaceAttributes(replacementAttributes.ToArray());
                    didMutate = true;
                }
            }

            // addedNamespaces is always null from this mutation.
            return didMutate;
        }

        public bool MutateBackward(ref XElement rootElement, out IDictionary<string, Version> addedNamespaces)
        {
            // Only forward conversion is supported; any backward request throws.
            throw new NotSupportedException();
        }
    }
}
