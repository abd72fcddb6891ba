using NationalInstruments.Core;
using NationalInstruments.DynamicProperties;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Persistence;
using NationalInstruments.VI.SourceModel;

namespace NationalInstruments.DAQmx.VI.SourceModel
{
    /// <summary>
    /// Represents a <see cref="AdjustDSACalibrationNode"/> node.
    /// </summary>
    /// <seealso cref="NationalInstruments.DAQmx.VI.SourceModel.DAQmxMethodCall" />
    public class AdjustDSACalibrationNode : DAQmxMethodCall
    {
        /// <summary>
        /// Used as both the XML element name and the SpecificKind prefix. It must stay equal to the
        /// name in the parser factory attribute on Create.
        /// </summary>
        private const string ElementName = "AdjustDSACalibration";

        // Represent the selected instance node
        private AdjustDSACalibrationNodeInstances.Instance nodeInstance = AdjustDSACalibrationNodeInstances.Instance.AdjustDSACalibrationAI;

        /// <summary>
        /// Initializes a new instance of the <see cref="AdjustDSACalibrationNode"/> class.
        /// </summary>
        protected AdjustDSACalibrationNode()
        {
            // Runs with the field initializer's value, so a new node starts with the AI variant's
            // Target.
            Target = CreateQualifiedName(AdjustDSACalibrationNodeInstances.GetImplementation(nodeInstance).NotLocalized());
        }

        /// <summary>
        /// Returns the XML name of this element.
        /// </summary>
        public override System.Xml.Linq.XName XmlElementName
        {
            get
            {
                // This must match the XmlParserFactoryMethod name and namespace, or saved elements
                // will not be created as this type.
                return System.Xml.Linq.XName.Get(ElementName, "http://www.ni.com/DAQmx");
            }
        }

        /// <summary>
        /// Returns the specific kind of this element.
        /// </summary>
        public override string SpecificKind
        {
            // Appending the variant name makes nodes that differ only in variant report distinct
            // kinds.
            get { return SourceModelUtility.GetInstanceName(ElementName, this.nodeInstance.ToString()); }
        }

        internal AdjustDSACalibrationNodeInstances.Instance NodeInstance
        {
            get
            {
                return this.nodeInstance;
            }
            set
            {
                // An unchanged value records no transaction and leaves Target alone.
                if (value != this.nodeInstance)
                {
                    AdjustDSACalibrationNodeInstances.Instance oldInstance = this.nodeInstance;
                    // The field is set first because the Target computed next reads it.
                    this.nodeInstance = value;
                    Target = CreateQualifiedName(AdjustDSACalibrationNodeInstances.GetImplementation(nodeInstance).NotLocalized());

                    // Undo and redo restore the field here; the Target change above is recorded by
                    // the host's transaction, which restores it with the field.
                    this.TransactionRecruiter.EnlistPropertyItem(this,
                        "Instance",
                        oldInstance,
                        value,
                        (v, _) => this.nodeInstance = v,
                        TransactionHints.Semantic);
                }
            }
        }

        /// <summary>
        /// Creates a new instance from information in an infoset.
        /// </summary>
        /// <param name="elementCreateInfo">An <see cref="IElementCreateInfo"/> containing information for creating an instance of this type.</param>
        /// <returns>A fully constructed <see cref="AdjustDSACalibrationNode"/>.</returns>
        [XmlParserFactoryMethod(ElementName, "http://www.ni.com/DAQmx")]
        public static AdjustDSACalibrationNode Create(IElementCreateInfo elementCreateInfo)
        {
            AdjustDSACalibrationNode element = new AdjustDSACalibrationNode();
            element.Init(elementCreateInfo);
            return element;
        }

        /// <summary>
        /// Gets the resource path to picture representing a palette node.
        /// </summary>
        /// <returns>The resource path for the icon representing a specific instance of the node.</returns>
        internal override string GetResourcePath()
        {
            return AdjustDSACalibrationNodeInstances.GetIcon(nodeInstance);
        }

        /// <summary>
        /// Initializes the element and, when parsing, registers a post-parse fixup.
        /// </summary>
        /// <param name="info">Data used to initialize the relationship.</param>
        protected override void Init(IElementCreateInfo info)
        {
            base.Init(info);

            if (info.ForParse)
            {
                // Parsing assigns the field through the property symbol without touching Target.
                // This fixup re-derives Target once parsing completes.
                info.FixupRegistrar.RegisterPostParseFixup(this, (element, services) => PostParseFixup(this));
            }
        }

        /// <summary>
        /// Post-parse fixup is performed to set the Target back to a valid method name.
        /// </summary>
        /// <param name="node">The node.</param>
        private static void PostParseFixup(AdjustDSACalibrationNode node)
        {
            // Reads the parsed variant, which may differ from the AI default used in the
            // constructor.
            node.Target = CreateQualifiedName(AdjustDSACalibrationNodeInstances.GetImplementation(node.nodeInstance).NotLocalized());
        }

        /// <summary>
        /// Serializes the variant by enum name, defaulting to AI, which matches the field
        /// initializer. The setter bypasses undo and Target updates.
        /// </summary>
        internal static readonly PropertySymbol NodeInstancePropertySymbol = ExposeStaticProperty<AdjustDSACalibrationNode>("Instance",
                                                                                                   obj => obj.nodeInstance,
                                                                                                   (obj, value) => obj.nodeInstance = (AdjustDSACalibrationNodeInstances.Instance)value,
                                                                                                   PropertySerializers.CreateEnumSerializer<AdjustDSACalibrationNodeInstances.Instance>(),
                                                                                                   AdjustDSACalibrationNodeInstances.Instance.AdjustDSACalibrationAI);
    }
}
