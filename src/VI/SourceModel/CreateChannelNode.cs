/*
 * Implements a DAQmx method-call node whose CreateChannelNodeInstances.Instance value chooses
 * which implementation Target refers to and which icon is shown. The default variant is
 * CreateChannelAIVoltageBasic. Target is derived from the current variant by the constructor and
 * the NodeInstance setter, and again after parsing by a fixup that Init registers. Create is the
 * parser entry point and always calls Init after construction.
 */
using System.Xml.Linq;
using NationalInstruments.Core;
using NationalInstruments.DynamicProperties;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Persistence;

namespace NationalInstruments.DAQmx.VI.SourceModel
{
    public class CreateChannelNode : DAQmxMethodCall
    {
        #region Constructors

        // Needed for de-serialization of the node
        protected CreateChannelNode()
        {
            // The field initializer has already run, so Target starts from
            // CreateChannelAIVoltageBasic.
            this.Target = CreateQualifiedName(LocalizationHelpers.NotLocalized(CreateChannelNodeInstances.GetImplementation(nodeInstance)));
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
                // Builds the instance name from ElementName and the enum member's name, for
                // example from "CreateChannel" and "CreateChannelAIVoltageBasic".
                return SourceModelUtility.GetInstanceName(ElementName, NodeInstance.ToString());
            }
        }

        internal CreateChannelNodeInstances.Instance NodeInstance
        {
            get { return nodeInstance; }
            set
            {
                // A repeated assignment exits without rebuilding Target or enlisting a transaction
                // item.
                if (value != nodeInstance)
                {
                    var previousInstance = nodeInstance;
                    nodeInstance = value;
                    // Target is kept consistent with the new value before the change is enlisted;
                    // the enlisted callback assigns only the field.
                    this.Target = CreateQualifiedName(LocalizationHelpers.NotLocalized(CreateChannelNodeInstances.GetImplementation(nodeInstance)));
                    this.TransactionRecruiter.EnlistPropertyItem(this, "Instance",
                        previousInstance, value, (v, reason) => nodeInstance = v, TransactionHints.Semantic);
                }
            }
        }

        #endregion

        #region Constants

        /// <summary>
        /// Drives the XML element name, the factory attribute and SpecificKind together.
        /// </summary>
        private const string ElementName = "CreateChannel";

        #endregion

        #region Fields

        /// <summary>
        /// Default variant, matching the default declared by the property symbol below.
        /// </summary>
        private CreateChannelNodeInstances.Instance nodeInstance = CreateChannelNodeInstances.Instance.CreateChannelAIVoltageBasic;

        #endregion

        #region Factory Methods

        /// <summary>
        /// Creates the node using the specified create info.
        /// </summary>
        /// <param name="elementCreateInfo">The element create info.</param>
        [XmlParserFactoryMethodAttribute(ElementName, "http://www.ni.com/DAQmx")]
        public static CreateChannelNode Create(IElementCreateInfo elementCreateInfo)
        {
            var node = new CreateChannelNode();
            // Init follows construction so that parsed nodes get their Target fixup.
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
            // Looks up the icon for the current variant.
            return CreateChannelNodeInstances.GetIcon(NodeInstance);
        }

        #region MethodCall Overrides
        
        protected override void Init(IElementCreateInfo info)
        {
            base.Init(info);
            // Only parsed nodes need the fixup, since other paths set Target themselves.
            if (info.ForParse)
            {
                // The lambda disregards its parameters and acts on this node.
                info.FixupRegistrar.RegisterPostParseFixup(this, (element, services) => PostParseFixup(this));
            }
        }

        private static void PostParseFixup(CreateChannelNode node)
        {
            // Recomputes Target from the nodeInstance value read during parsing, because the
            // property symbol's setter does not update Target.
            node.Target = CreateQualifiedName(LocalizationHelpers.NotLocalized(CreateChannelNodeInstances.GetImplementation
                ( node.nodeInstance)));
        }

        #endregion // MethodCall Overrides

        #region Property Symbols
        /// <summary>
        /// Persists nodeInstance as "Instance" via an enum serializer with default
        /// CreateChannelAIVoltageBasic; its accessors bypass NodeInstance and therefore the
        /// transaction and Target refresh.
        /// </summary>
        internal static readonly PropertySymbol NodeInstancePropertySymbol =
            ExposeStaticProperty<CreateChannelNode>("Instance",
                obj => obj.nodeInstance, (obj, value) => obj.nodeInstance = (CreateChannelNodeInstances.Instance) value, PropertySerializers.CreateEnumSerializer<CreateChannelNodeInstances.Instance>(),
                CreateChannelNodeInstances.Instance.CreateChannelAIVoltageBasic);
        #endregion
    }
}
