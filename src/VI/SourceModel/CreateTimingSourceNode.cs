/*
 * Defines a DAQmx method-call node whose CreateTimingSourceNodeInstances.Instance value picks both
 * the Target implementation and the icon. Target is derived from that value at construction, on
 * every real change through NodeInstance, and in a post-parse fixup that Init registers for parsed
 * nodes. Create is the parser entry point: it builds the node and calls Init, so a loaded node's
 * Target reflects its stored Instance value.
 */
using System.Xml.Linq;
using NationalInstruments.Core;
using NationalInstruments.DynamicProperties;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Persistence;

namespace NationalInstruments.DAQmx.VI.SourceModel
{
    public class CreateTimingSourceNode : DAQmxMethodCall
    {
        #region Constructors

        // Needed for de-serialization of the node
        protected CreateTimingSourceNode()
        {
            // No initializer has set nodeInstance, so Target comes from the enum's default (zero)
            // value.
            this.Target = CreateQualifiedName(LocalizationHelpers.NotLocalized(CreateTimingSourceNodeInstances.GetImplementation(nodeInstance)));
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
                // The instance name joins ElementName with the current enum member's name.
                return SourceModelUtility.GetInstanceName(ElementName, NodeInstance.ToString());
            }
        }

        internal CreateTimingSourceNodeInstances.Instance NodeInstance
        {
            get { return nodeInstance; }
            set
            {
                // Equal values return early, with no Target rebuild and no transaction entry.
                if (value != nodeInstance)
                {
                    var previousInstance = nodeInstance;
                    nodeInstance = value;
                    // Target follows the new value first; the transaction item then records old
                    // and new values under "Instance", with a callback that writes only
                    // nodeInstance.
                    this.Target = CreateQualifiedName(LocalizationHelpers.NotLocalized(CreateTimingSourceNodeInstances.GetImplementation(nodeInstance)));
                    this.TransactionRecruiter.EnlistPropertyItem(this, "Instance",
                        previousInstance, value, (v, reason) => nodeInstance = v, TransactionHints.Semantic);
                }
            }
        }

        #endregion

        #region Constants

        /// <summary>
        /// Shared by XmlElementName, the parser factory attribute and SpecificKind.
        /// </summary>
        private const string ElementName = "CreateTimingSource";

        #endregion

        #region Fields

        /// <summary>
        /// Starts at the enum default, whereas the property symbol declares
        /// CreateTimingSourceControlLoopFromTask as its default.
        /// </summary>
        private CreateTimingSourceNodeInstances.Instance nodeInstance;

        #endregion

        #region Factory Methods

        /// <summary>
        /// Creates the node using the specified create info.
        /// </summary>
        /// <param name="elementCreateInfo">The element create info.</param>
        [XmlParserFactoryMethodAttribute(ElementName, "http://www.ni.com/DAQmx")]
        public static CreateTimingSourceNode Create(IElementCreateInfo elementCreateInfo)
        {
            var node = new CreateTimingSourceNode();
            // Init runs after construction so that parsed nodes register their fixup.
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
            // Icon path for the current variant, so it changes with NodeInstance.
            return CreateTimingSourceNodeInstances.GetIcon(NodeInstance);
        }

        #region MethodCall Overrides
        
        protected override void Init(IElementCreateInfo info)
        {
            base.Init(info);
            // Only nodes being parsed need the fixup; nodes built any other way already have
            // Target set by the constructor or setter.
            if (info.ForParse)
            {
                // The callback ignores element and services and captures this node.
                info.FixupRegistrar.RegisterPostParseFixup(this, (element, services) => PostParseFixup(this));
            }
        }

        private static void PostParseFixup(CreateTimingSourceNode node)
        {
            // After parsing, rebuilds Target from nodeInstance, which the property symbol may have
            // set without updating Target.
            node.Target = CreateQualifiedName(LocalizationHelpers.NotLocalized(CreateTimingSourceNodeInstances.GetImplementation
                ( node.nodeInstance)));
        }

        #endregion // MethodCall Overrides

        #region Property Symbols
        /// <summary>
        /// Registers nodeInstance as "Instance" with an enum serializer and default
        /// CreateTimingSourceControlLoopFromTask; the accessors skip NodeInstance, so they neither
        /// enlist a transaction nor refresh Target.
        /// </summary>
        internal static readonly PropertySymbol NodeInstancePropertySymbol =
            ExposeStaticProperty<CreateTimingSourceNode>("Instance",
                obj => obj.nodeInstance, (obj, value) => obj.nodeInstance = (CreateTimingSourceNodeInstances.Instance) value, PropertySerializers.CreateEnumSerializer<CreateTimingSourceNodeInstances.Instance>(),
                CreateTimingSourceNodeInstances.Instance.CreateTimingSourceControlLoopFromTask);
        #endregion
    }
}
