/*
 * Defines a DAQmx method-call node whose selected variant, an
 * AdjustFieldDAQCalibrationNodeInstances.Instance value, decides both the call Target and the
 * icon. Target is derived from that variant in three places: the constructor, the NodeInstance
 * setter and a post-parse fixup. Nodes are built through Create, which runs Init. When parsing,
 * Init registers the fixup so that Target is recomputed after the persisted Instance value has
 * been read.
 */
using System.Xml.Linq;
using NationalInstruments.Core;
using NationalInstruments.DynamicProperties;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Persistence;

namespace NationalInstruments.DAQmx.VI.SourceModel
{
    public class AdjustFieldDAQCalibrationNode : DAQmxMethodCall
    {
        #region Constructors

        // Needed for de-serialization of the node
        protected AdjustFieldDAQCalibrationNode()
        {
            // Field initializers run before this body, so Target is built from the
            // AdjustFieldDAQCalibration11613 default.
            this.Target = CreateQualifiedName(LocalizationHelpers.NotLocalized(AdjustFieldDAQCalibrationNodeInstances.GetImplementation(nodeInstance)));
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
                // The name is built from ElementName and the enum member's name as text, for the
                // default that is "AdjustFieldDAQCalibration11613".
                return SourceModelUtility.GetInstanceName(ElementName, NodeInstance.ToString());
            }
        }

        internal AdjustFieldDAQCalibrationNodeInstances.Instance NodeInstance
        {
            get { return nodeInstance; }
            set
            {
                // Assigning the current value is a no-op: Target is not rebuilt and nothing is
                // enlisted in the transaction.
                if (value != nodeInstance)
                {
                    var previousInstance = nodeInstance;
                    nodeInstance = value;
                    // Target is rebuilt before enlisting so it matches the new variant; the
                    // enlisted item records old and new values under "Instance", with a callback
                    // that writes only the backing field.
                    this.Target = CreateQualifiedName(LocalizationHelpers.NotLocalized(AdjustFieldDAQCalibrationNodeInstances.GetImplementation(nodeInstance)));
                    this.TransactionRecruiter.EnlistPropertyItem(this, "Instance",
                        previousInstance, value, (v, reason) => nodeInstance = v, TransactionHints.Semantic);
                }
            }
        }

        #endregion

        #region Constants

        /// <summary>
        /// Shared by XmlElementName, the factory attribute and SpecificKind, so renaming it changes
        /// which persisted element maps to this class.
        /// </summary>
        private const string ElementName = "AdjustFieldDAQCalibration";

        #endregion

        #region Fields

        /// <summary>
        /// Default variant; the property symbol below declares this same member as its default.
        /// </summary>
        private AdjustFieldDAQCalibrationNodeInstances.Instance nodeInstance = AdjustFieldDAQCalibrationNodeInstances.Instance.AdjustFieldDAQCalibration11613;

        #endregion

        #region Factory Methods

        /// <summary>
        /// Creates the node using the specified create info.
        /// </summary>
        /// <param name="elementCreateInfo">The element create info.</param>
        [XmlParserFactoryMethodAttribute(ElementName, "http://www.ni.com/DAQmx")]
        public static AdjustFieldDAQCalibrationNode Create(IElementCreateInfo elementCreateInfo)
        {
            var node = new AdjustFieldDAQCalibrationNode();
            // Init must run after construction because that is where the parse-time fixup is
            // registered.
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
            // The icon follows the current variant, so changing NodeInstance changes the path
            // returned here.
            return AdjustFieldDAQCalibrationNodeInstances.GetIcon(NodeInstance);
        }

        #region MethodCall Overrides
        
        protected override void Init(IElementCreateInfo info)
        {
            base.Init(info);
            // The fixup is registered only when info.ForParse is set.
            if (info.ForParse)
            {
                // The lambda ignores its arguments and works on the captured node.
                info.FixupRegistrar.RegisterPostParseFixup(this, (element, services) => PostParseFixup(this));
            }
        }

        private static void PostParseFixup(AdjustFieldDAQCalibrationNode node)
        {
            // Recomputes Target from nodeInstance as read during parsing, because the property
            // symbol's setter writes the field without updating Target.
            node.Target = CreateQualifiedName(LocalizationHelpers.NotLocalized(AdjustFieldDAQCalibrationNodeInstances.GetImplementation
                ( node.nodeInstance)));
        }

        #endregion // MethodCall Overrides

        #region Property Symbols
        /// <summary>
        /// Exposes nodeInstance as the "Instance" property with an enum serializer and
        /// AdjustFieldDAQCalibration11613 as default; its getter and setter use the field directly,
        /// bypassing the NodeInstance setter's transaction and Target update.
        /// </summary>
        internal static readonly PropertySymbol NodeInstancePropertySymbol =
            ExposeStaticProperty<AdjustFieldDAQCalibrationNode>("Instance",
                obj => obj.nodeInstance, (obj, value) => obj.nodeInstance = (AdjustFieldDAQCalibrationNodeInstances.Instance) value, PropertySerializers.CreateEnumSerializer<AdjustFieldDAQCalibrationNodeInstances.Instance>(),
                AdjustFieldDAQCalibrationNodeInstances.Instance.AdjustFieldDAQCalibration11613);
        #endregion
    }
}
