/*
 * Represents a DAQmx method-call node in which an AdjustSCXICalibrationNodeInstances.Instance
 * value picks the implementation Target and the icon. The constructor, the NodeInstance setter and
 * a post-parse fixup each derive Target from that value, so the three must agree. Create builds
 * the node and calls Init; during parsing Init queues the fixup so Target matches the Instance
 * value read from storage.
 */
using System.Xml.Linq;
using NationalInstruments.Core;
using NationalInstruments.DynamicProperties;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Persistence;

namespace NationalInstruments.DAQmx.VI.SourceModel
{
    public class AdjustSCXICalibrationNode : DAQmxMethodCall
    {
        #region Constructors

        // Needed for de-serialization of the node
        protected AdjustSCXICalibrationNode()
        {
            // With no field initializer, Target is derived here from the enum's default (zero)
            // value.
            this.Target = CreateQualifiedName(LocalizationHelpers.NotLocalized(AdjustSCXICalibrationNodeInstances.GetImplementation(nodeInstance)));
        }

        #endregion

        #region Instance Unique Properties

        /// <summary>
        /// Gets the name of the Xml element corresponding to this Element.
        /// </summary>
        public override XName XmlElementName
        {
            get { return XName.Get(ElementName, "http://www.ni.com/DAQmx"); }
        }

        /// <summary>
        /// Gets the instance name of this node.
        /// </summary>
        public override string SpecificKind
        {
            get
            {
                // Instance name pairs ElementName with the text of the current enum member.
                return SourceModelUtility.GetInstanceName(ElementName, NodeInstance.ToString());
            }
        }

        internal AdjustSCXICalibrationNodeInstances.Instance NodeInstance
        {
            get { return nodeInstance; }
            set
            {
                // Setting the same value does nothing, avoiding a needless Target rebuild and
                // transaction entry.
                if (value != nodeInstance)
                {
                    var previousInstance = nodeInstance;
                    nodeInstance = value;
                    // Target is updated before enlisting; the transaction item stores old and new
                    // values under "Instance", and its callback assigns the field only.
                    this.Target = CreateQualifiedName(LocalizationHelpers.NotLocalized(AdjustSCXICalibrationNodeInstances.GetImplementation(nodeInstance)));
                    this.TransactionRecruiter.EnlistPropertyItem(this, "Instance",
                        previousInstance, value, (v, reason) => nodeInstance = v, TransactionHints.Semantic);
                }
            }
        }

        #endregion

        #region Constants

        /// <summary>
        /// Single source for the XML element name, the factory attribute key and the SpecificKind
        /// prefix.
        /// </summary>
        private const string ElementName = "AdjustSCXICalibration";

        #endregion

        #region Fields

        /// <summary>
        /// Holds the enum default until assigned, whereas the property symbol declares
        /// AdjustSCXICalibration1102 as its default.
        /// </summary>
        private AdjustSCXICalibrationNodeInstances.Instance nodeInstance;

        #endregion

        #region Factory Methods

        /// <summary>
        /// Creates the node using the specified create info.
        /// </summary>
        /// <param name="elementCreateInfo">The element create info.</param>
        [XmlParserFactoryMethodAttribute(ElementName, "http://www.ni.com/DAQmx")]
        public static AdjustSCXICalibrationNode Create(IElementCreateInfo elementCreateInfo)
        {
            var node = new AdjustSCXICalibrationNode();
            // Init runs after the constructor and registers the fixup when parsing.
            node.Init(elementCreateInfo);
            return node;
        }

        #endregion

        /// <summary>
        /// Gets the full-path resource name of the node.
        /// </summary>
        /// <returns>The full-path resource name.</returns>
        internal override string GetResourcePath()
        {
            // Returns the icon path for the current variant.
            return AdjustSCXICalibrationNodeInstances.GetIcon(NodeInstance);
        }

        #region MethodCall Overrides
        
        protected override void Init(IElementCreateInfo info)
        {
            base.Init(info);
            // Fixup registration happens only for nodes created by the parser.
            if (info.ForParse)
            {
                // The registered lambda ignores its parameters and refers to this node.
                info.FixupRegistrar.RegisterPostParseFixup(this, (element, services) => PostParseFixup(this));
            }
        }

        private static void PostParseFixup(AdjustSCXICalibrationNode node)
        {
            // Rebuilds Target from the parsed nodeInstance, since the property symbol's setter
            // leaves Target untouched.
            node.Target = CreateQualifiedName(LocalizationHelpers.NotLocalized(AdjustSCXICalibrationNodeInstances.GetImplementation
                ( node.nodeInstance)));
        }

        #endregion // MethodCall Overrides

        #region Property Symbols
        /// <summary>
        /// Makes nodeInstance persistable as "Instance" through an enum serializer, defaulting to
        /// AdjustSCXICalibration1102; the accessors work on the field directly rather than through
        /// NodeInstance.
        /// </summary>
        internal static readonly PropertySymbol NodeInstancePropertySymbol =
            ExposeStaticProperty<AdjustSCXICalibrationNode>("Instance",
                obj => obj.nodeInstance, (obj, value) => obj.nodeInstance = (AdjustSCXICalibrationNodeInstances.Instance) value, PropertySerializers.CreateEnumSerializer<AdjustSCXICalibrationNodeInstances.Instance>(),
                AdjustSCXICalibrationNodeInstances.Instance.AdjustSCXICalibration1102);
        #endregion
    }
}
