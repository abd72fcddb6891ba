/*
 * Models a DAQmx method-call node whose AdjustSCExpressCalibrationNodeInstances.Instance value
 * selects the call Target and icon. Target is recomputed whenever that value can change: in the
 * constructor, in the NodeInstance setter, and in a fixup that runs after parsing. Create
 * constructs the node and then calls Init, which registers that fixup only for parsed nodes, so
 * the Target reflects the stored Instance rather than the initial value.
 */
using System.Xml.Linq;
using NationalInstruments.Core;
using NationalInstruments.DynamicProperties;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Persistence;

namespace NationalInstruments.DAQmx.VI.SourceModel
{
    public class AdjustSCExpressCalibrationNode : DAQmxMethodCall
    {
        #region Constructors

        // Needed for de-serialization of the node
        protected AdjustSCExpressCalibrationNode()
        {
            // nodeInstance has no initializer, so at this point Target comes from the enum's
            // default (zero) value.
            this.Target = CreateQualifiedName(LocalizationHelpers.NotLocalized(AdjustSCExpressCalibrationNodeInstances.GetImplementation(nodeInstance)));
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
                // Combines ElementName with the current member's name as text to give the instance
                // name.
                return SourceModelUtility.GetInstanceName(ElementName, NodeInstance.ToString());
            }
        }

        internal AdjustSCExpressCalibrationNodeInstances.Instance NodeInstance
        {
            get { return nodeInstance; }
            set
            {
                // Unchanged assignments return early, so no Target rebuild and no transaction
                // entry.
                if (value != nodeInstance)
                {
                    var previousInstance = nodeInstance;
                    nodeInstance = value;
                    // Target is refreshed first; the transaction then records the old and new
                    // value under "Instance", and its callback writes only the field.
                    this.Target = CreateQualifiedName(LocalizationHelpers.NotLocalized(AdjustSCExpressCalibrationNodeInstances.GetImplementation(nodeInstance)));
                    this.TransactionRecruiter.EnlistPropertyItem(this, "Instance",
                        previousInstance, value, (v, reason) => nodeInstance = v, TransactionHints.Semantic);
                }
            }
        }

        #endregion

        #region Constants

        /// <summary>
        /// Used for the XML element name, the parser factory attribute and SpecificKind alike.
        /// </summary>
        private const string ElementName = "AdjustSCExpressCalibration";

        #endregion

        #region Fields

        /// <summary>
        /// Starts at the enum's default value, while the property symbol below names
        /// AdjustSCExpressCalibration4300 as its default.
        /// </summary>
        private AdjustSCExpressCalibrationNodeInstances.Instance nodeInstance;

        #endregion

        #region Factory Methods

        /// <summary>
        /// Creates the node using the specified create info.
        /// </summary>
        /// <param name="elementCreateInfo">The element create info.</param>
        [XmlParserFactoryMethodAttribute(ElementName, "http://www.ni.com/DAQmx")]
        public static AdjustSCExpressCalibrationNode Create(IElementCreateInfo elementCreateInfo)
        {
            var node = new AdjustSCExpressCalibrationNode();
            // Init has to follow construction so the parse fixup can be registered.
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
            // Icon lookup is keyed by the current variant.
            return AdjustSCExpressCalibrationNodeInstances.GetIcon(NodeInstance);
        }

        #region MethodCall Overrides
        
        protected override void Init(IElementCreateInfo info)
        {
            base.Init(info);
            // Only parsed nodes get the fixup; nodes created fresh keep the Target set by the
            // constructor or setter.
            if (info.ForParse)
            {
                // The callback disregards the element and services arguments and acts on this
                // node.
                info.FixupRegistrar.RegisterPostParseFixup(this, (element, services) => PostParseFixup(this));
            }
        }

        private static void PostParseFixup(AdjustSCExpressCalibrationNode node)
        {
            // After parsing, nodeInstance may have been set through the property symbol, which
            // does not touch Target, so Target is rebuilt here.
            node.Target = CreateQualifiedName(LocalizationHelpers.NotLocalized(AdjustSCExpressCalibrationNodeInstances.GetImplementation
                ( node.nodeInstance)));
        }

        #endregion // MethodCall Overrides

        #region Property Symbols
        /// <summary>
        /// Registers "Instance" for persistence with an enum serializer and default
        /// AdjustSCExpressCalibration4300; the accessors read and write nodeInstance directly,
        /// skipping the transaction and Target update done by NodeInstance.
        /// </summary>
        internal static readonly PropertySymbol NodeInstancePropertySymbol =
            ExposeStaticProperty<AdjustSCExpressCalibrationNode>("Instance",
                obj => obj.nodeInstance, (obj, value) => obj.nodeInstance = (AdjustSCExpressCalibrationNodeInstances.Instance) value, PropertySerializers.CreateEnumSerializer<AdjustSCExpressCalibrationNodeInstances.Instance>(),
                AdjustSCExpressCalibrationNodeInstances.Instance.AdjustSCExpressCalibration4300);
        #endregion
    }
}
