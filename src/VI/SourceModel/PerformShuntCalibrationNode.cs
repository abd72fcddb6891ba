/*
 * Models a DAQmx node whose variant is stored in the nodeInstance enum and mapped to a call Target
 * by PerformShuntCalibrationNodeInstances.GetImplementation and CreateQualifiedName. The
 * constructor, the NodeInstance setter and the post-parse fixup each rebuild Target from the
 * variant, so the two stay in step after creation, editing and loading. Create is the persistence
 * factory, and its Init call registers the fixup when a file is parsed. Icon and SpecificKind are
 * also derived from the variant.
 */
using System.Xml;
using System.Xml.Linq;
using NationalInstruments.Core;
using NationalInstruments.DynamicProperties;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Persistence;
using NationalInstruments.DAQmx.VI.Persistence;

namespace NationalInstruments.DAQmx.VI.SourceModel
{
    /// <summary>
    /// Performs the shunt calibration based on the parameters that you select.
    /// </summary>
    public class PerformShuntCalibrationNode : DAQmxMethodCall
    {
        /// <summary>
        /// Name of the Xml element.
        /// </summary>
        private const string ElementName = "PerformShuntCalibration";

        /// <summary>
        /// Starts at the enum's zero value; the property symbol below declares
        /// PerformShuntCalibrationBridgeEx as its default.
        /// </summary>
        private PerformShuntCalibrationNodeInstances.Instance nodeInstance = 0;

        #region Setup and Persistence
        /// <summary>
        /// Constructor.
        /// </summary>
        protected PerformShuntCalibrationNode()
        {
            // The initial Target comes from this starting variant, qualified with the namespace
            // identifiers and "Internal".
            Target = CreateQualifiedName(PerformShuntCalibrationNodeInstances.GetImplementation(nodeInstance).NotLocalized());
        }

        /// <inheritdoc />
        public override XName XmlElementName => XName.Get(ElementName, XmlNamespaces.DAQmxXNamespace);
        /// <inheritdoc />
        public override string SpecificKind => SourceModelUtility.GetInstanceName(ElementName, nodeInstance.ToString());

        /// <summary>
        /// Use this setter for undoable changes that keep Target current; writing the field
        /// directly leaves Target behind.
        /// </summary>
        internal PerformShuntCalibrationNodeInstances.Instance NodeInstance
        {
            get => nodeInstance;
            set
            {
                // No change means no rebuild and no undo entry.
                if (value != nodeInstance)
                {
                    // Recorded before the overwrite as the undo target.
                    var oldValue = nodeInstance;
                    nodeInstance = value;
                    // Runs after the field write because the implementation name is looked up for
                    // the new nodeInstance.
                    Target = CreateQualifiedName(PerformShuntCalibrationNodeInstances.GetImplementation(nodeInstance).NotLocalized());
                    // The undo callback restores nodeInstance only; it does not call
                    // CreateQualifiedName again.
                    TransactionRecruiter.EnlistPropertyItem(this, "Instance", oldValue, value, (v, _) => nodeInstance = v, TransactionHints.Semantic);
                }
            }
        }

        /// <summary>
        /// Factory method used by the persistence framework.
        /// </summary>
        /// <param name="elementCreateInfo">Element creation information.</param>
        /// <returns>New instance.</returns>
        [XmlParserFactoryMethod(ElementName, XmlNamespaces.DAQmxXNamespace)]
        public static PerformShuntCalibrationNode Create(IElementCreateInfo elementCreateInfo)
        {
            var element = new PerformShuntCalibrationNode();
            // Init must run here so that a parse registers PostParseFixup.
            element.Init(elementCreateInfo);
            return element;
        }

        /// <inheritdoc />
        internal override string GetResourcePath()
        {
            // Replaces the base path from Target's last segment with the icon looked up for this
            // variant.
            return PerformShuntCalibrationNodeInstances.GetIcon(nodeInstance);
        }

        /// <inheritdoc />
        protected override void Init(IElementCreateInfo info)
        {
            base.Init(info);

            // Registers the fixup only for XML parses.
            if (info.ForParse)
                info.FixupRegistrar.RegisterPostParseFixup(this, (element, services) => PostParseFixup((PerformShuntCalibrationNode)element));
        }

        private static void PostParseFixup(PerformShuntCalibrationNode node)
        {
            // The property symbol's setter can change nodeInstance during a load without updating
            // Target; this makes Target follow the loaded variant.
            node.Target = CreateQualifiedName(PerformShuntCalibrationNodeInstances.GetImplementation(node.nodeInstance).NotLocalized());
        }
        #endregion

        #region Dynamic Properties
        /// <summary>
        /// Maps nodeInstance to the "Instance" dynamic property with an enum serializer; the setter
        /// writes the field only, so Target is rebuilt by PostParseFixup or by the caller.
        /// </summary>
        internal static readonly PropertySymbol NodeInstancePropertySymbol = ExposeStaticProperty("Instance", (PerformShuntCalibrationNode obj) => obj.nodeInstance,
            (obj, value) => obj.nodeInstance = (PerformShuntCalibrationNodeInstances.Instance)value,
            PropertySerializers.CreateEnumSerializer<PerformShuntCalibrationNodeInstances.Instance>(),
            PerformShuntCalibrationNodeInstances.Instance.PerformShuntCalibrationBridgeEx);
        #endregion
    }
}
