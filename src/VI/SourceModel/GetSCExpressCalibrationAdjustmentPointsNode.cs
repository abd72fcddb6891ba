/*
 * Models a DAQmx diagram node whose chosen variant, the nodeInstance enum, decides its call Target
 * via GetSCExpressCalibrationAdjustmentPointsNodeInstances.GetImplementation and
 * CreateQualifiedName. Three places rebuild Target from the variant: the constructor, the
 * NodeInstance setter and a post-parse fixup, so Target matches the variant for new, edited and
 * loaded nodes. The persistence framework creates nodes with Create, whose Init call registers the
 * fixup while parsing. The node's icon and SpecificKind string are also looked up per variant.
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
    /// The node to get calibration adjustment points for a SCExpress device.
    /// </summary>
    public class GetSCExpressCalibrationAdjustmentPointsNode : DAQmxMethodCall
    {
        /// <summary>
        /// Name of the Xml element.
        /// </summary>
        private const string ElementName = "GetSCExpressCalibrationAdjustmentPoints";

        /// <summary>
        /// Has no initializer, so it starts at the enum's zero value; the property symbol at the
        /// end separately names GetSCExpressCalibrationAdjustmentPoints4302 as its default.
        /// </summary>
        private GetSCExpressCalibrationAdjustmentPointsNodeInstances.Instance nodeInstance;

        #region Setup and Persistence
        /// <summary>
        /// Constructor.
        /// </summary>
        protected GetSCExpressCalibrationAdjustmentPointsNode()
        {
            // Derives the first Target from that zero-valued variant, under the namespace
            // identifiers and "Internal".
            Target = CreateQualifiedName(GetSCExpressCalibrationAdjustmentPointsNodeInstances.GetImplementation(nodeInstance).NotLocalized());
        }

        /// <inheritdoc />
        public override XName XmlElementName => XName.Get(ElementName, XmlNamespaces.DAQmxXNamespace);
        /// <inheritdoc />
        public override string SpecificKind => SourceModelUtility.GetInstanceName(ElementName, nodeInstance.ToString());

        /// <summary>
        /// Editing through this setter records undo and rebuilds Target; the property symbol and
        /// the undo callback write the field alone.
        /// </summary>
        internal GetSCExpressCalibrationAdjustmentPointsNodeInstances.Instance NodeInstance
        {
            get => nodeInstance;
            set
            {
                // Setting the value already held skips the rebuild and records no undo entry.
                if (value != nodeInstance)
                {
                    // Captured before the overwrite so the undo entry can restore the previous
                    // variant.
                    var oldValue = nodeInstance;
                    nodeInstance = value;
                    // Must follow the field assignment because the name is computed from the new
                    // nodeInstance.
                    Target = CreateQualifiedName(GetSCExpressCalibrationAdjustmentPointsNodeInstances.GetImplementation(nodeInstance).NotLocalized());
                    // The undo action restores the field; the host's transaction restores Target.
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
        public static GetSCExpressCalibrationAdjustmentPointsNode Create(IElementCreateInfo elementCreateInfo)
        {
            var element = new GetSCExpressCalibrationAdjustmentPointsNode();
            // Init must be called before the node is handed back; for a parse it registers the
            // fixup that repairs Target.
            element.Init(elementCreateInfo);
            return element;
        }

        /// <inheritdoc />
        internal override string GetResourcePath()
        {
            // Uses the icon mapped to the current variant in place of the base path built from
            // Target's last segment.
            return GetSCExpressCalibrationAdjustmentPointsNodeInstances.GetIcon(nodeInstance);
        }

        /// <inheritdoc />
        protected override void Init(IElementCreateInfo info)
        {
            base.Init(info);

            // Only parsing needs the fixup; nodes created otherwise keep the Target set by the
            // constructor or setter.
            if (info.ForParse)
                info.FixupRegistrar.RegisterPostParseFixup(this, (element, services) => PostParseFixup((GetSCExpressCalibrationAdjustmentPointsNode)element));
        }

        private static void PostParseFixup(GetSCExpressCalibrationAdjustmentPointsNode node)
        {
            // Parsing may set nodeInstance through the property symbol, which leaves Target
            // unchanged; for a loaded variant V this sets Target to namespace identifiers +
            // "Internal" + GetImplementation(V).
            node.Target = CreateQualifiedName(GetSCExpressCalibrationAdjustmentPointsNodeInstances.GetImplementation(node.nodeInstance).NotLocalized());
        }
        #endregion

        #region Dynamic Properties
        /// <summary>
        /// Exposes nodeInstance as the "Instance" dynamic property with an enum serializer; because
        /// its setter writes only the field, Target depends on PostParseFixup or the caller.
        /// </summary>
        internal static readonly PropertySymbol NodeInstancePropertySymbol = ExposeStaticProperty("Instance", (GetSCExpressCalibrationAdjustmentPointsNode obj) => obj.nodeInstance,
            (obj, value) => obj.nodeInstance = (GetSCExpressCalibrationAdjustmentPointsNodeInstances.Instance)value,
            PropertySerializers.CreateEnumSerializer<GetSCExpressCalibrationAdjustmentPointsNodeInstances.Instance>(),
            GetSCExpressCalibrationAdjustmentPointsNodeInstances.Instance.GetSCExpressCalibrationAdjustmentPoints4302);
        #endregion
    }
}
