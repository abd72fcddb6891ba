/*
 * Describes a DAQmx method-call node whose CreateScaleNodeInstances.Instance value selects the
 * implementation that Target names. The constructor and the NodeInstance setter derive Target from
 * that value, and a fixup registered by Init repeats this after parsing. Create constructs the
 * node and runs Init, so a node loaded from a file ends up with a Target matching its stored
 * Instance value.
 */
using System.Xml.Linq;
using NationalInstruments.Core;
using NationalInstruments.DynamicProperties;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Persistence;

namespace NationalInstruments.DAQmx.VI.SourceModel
{
    public class CreateScaleNode : DAQmxMethodCall
    {
        #region Constructors

        // Needed for de-serialization of the node
        protected CreateScaleNode()
        {
            // nodeInstance has no initializer, so Target here is based on the enum's default
            // (zero) value.
            this.Target = CreateQualifiedName(LocalizationHelpers.NotLocalized(CreateScaleNodeInstances.GetImplementation(nodeInstance)));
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
                // Combines ElementName with the current enum member's text to form the instance
                // name.
                return SourceModelUtility.GetInstanceName(ElementName, NodeInstance.ToString());
            }
        }

        internal CreateScaleNodeInstances.Instance NodeInstance
        {
            get { return nodeInstance; }
            set
            {
                // An unchanged value skips both the Target rebuild and the transaction entry.
                if (value != nodeInstance)
                {
                    var previousInstance = nodeInstance;
                    nodeInstance = value;
                    // Target is refreshed before the transaction records old and new values under
                    // "Instance"; the recorded callback sets only the field.
                    this.Target = CreateQualifiedName(LocalizationHelpers.NotLocalized(CreateScaleNodeInstances.GetImplementation(nodeInstance)));
                    this.TransactionRecruiter.EnlistPropertyItem(this, "Instance",
                        previousInstance, value, (v, reason) => nodeInstance = v, TransactionHints.Semantic);
                }
            }
        }

        #endregion

        #region Constants

        /// <summary>
        /// Used for the XML element name, the factory attribute and SpecificKind.
        /// </summary>
        private const string ElementName = "CreateScale";

        #endregion

        #region Fields

        /// <summary>
        /// Holds the enum default until set, while the property symbol names CreateScaleLinear as
        /// its default.
        /// </summary>
        private CreateScaleNodeInstances.Instance nodeInstance;

        #endregion

        #region Factory Methods

        /// <summary>
        /// Creates the node using the specified create info.
        /// </summary>
        /// <param name="elementCreateInfo">The element create info.</param>
        [XmlParserFactoryMethodAttribute(ElementName, "http://www.ni.com/DAQmx")]
        public static CreateScaleNode Create(IElementCreateInfo elementCreateInfo)
        {
            var node = new CreateScaleNode();
            // Init must follow construction so the parse fixup is registered.
            node.Init(elementCreateInfo);
            return node;
        }

        #endregion

        #region MethodCall Overrides
        
        protected override void Init(IElementCreateInfo info)
        {
            base.Init(info);
            // The fixup is registered only when the node comes from the parser.
            if (info.ForParse)
            {
                // The lambda ignores its arguments and refers to this node.
                info.FixupRegistrar.RegisterPostParseFixup(this, (element, services) => PostParseFixup(this));
            }
        }

        private static void PostParseFixup(CreateScaleNode node)
        {
            // Rebuilds Target after parsing, since the property symbol's setter changes
            // nodeInstance without touching Target.
            node.Target = CreateQualifiedName(LocalizationHelpers.NotLocalized(CreateScaleNodeInstances.GetImplementation
                ( node.nodeInstance)));
        }

        #endregion // MethodCall Overrides

        #region Property Symbols
        /// <summary>
        /// Exposes nodeInstance as "Instance" with an enum serializer and CreateScaleLinear as
        /// default; the accessors use the field directly instead of NodeInstance.
        /// </summary>
        internal static readonly PropertySymbol NodeInstancePropertySymbol =
            ExposeStaticProperty<CreateScaleNode>("Instance",
                obj => obj.nodeInstance, (obj, value) => obj.nodeInstance = (CreateScaleNodeInstances.Instance) value, PropertySerializers.CreateEnumSerializer<CreateScaleNodeInstances.Instance>(),
                CreateScaleNodeInstances.Instance.CreateScaleLinear);
        #endregion
    }
}
