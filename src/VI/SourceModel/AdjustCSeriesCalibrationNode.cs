using NationalInstruments.Core;
using NationalInstruments.DynamicProperties;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Persistence;
using NationalInstruments.VI.SourceModel;

namespace NationalInstruments.DAQmx.VI.SourceModel
{
    /// <summary>
    /// Represents a <see cref="AdjustCSeriesCalibrationNode"/> node.
    /// </summary>
    /// <seealso cref="NationalInstruments.DAQmx.VI.SourceModel.DAQmxMethodCall" />
    public class AdjustCSeriesCalibrationNode : DAQmxMethodCall
    {
        /// <summary>
        /// Used both as the XML element name and as the prefix of SpecificKind. Changing it breaks
        /// parsing of existing files, because the parser factory attribute uses the same constant.
        /// </summary>
        private const string ElementName = "AdjustCSeriesCalibration";

        // Represent the selected instance node
        private AdjustCSeriesCalibrationNodeInstances.Instance nodeInstance;

        /// <summary>
        /// Initializes a new instance of the <see cref="AdjustCSeriesCalibrationNode"/> class.
        /// </summary>
        protected AdjustCSeriesCalibrationNode()
        {
            // The field is not initialized here, so it holds the enum's zero member. Target is set
            // immediately so that a new node always refers to a resolvable method.
            Target = CreateQualifiedName(AdjustCSeriesCalibrationNodeInstances.GetImplementation(nodeInstance).NotLocalized());
        }

        /// <summary>
        /// Returns the XML name of this element.
        /// </summary>
        public override System.Xml.Linq.XName XmlElementName
        {
            get
            {
                // The element name and namespace must match the XmlParserFactoryMethod attribute
                // on Create, or saved nodes will not map back to this type.
                return System.Xml.Linq.XName.Get(ElementName, "http://www.ni.com/DAQmx");
            }
        }

        /// <summary>
        /// Returns the specific kind of this element.
        /// </summary>
        public override string SpecificKind
        {
            // Includes the selected variant, so nodes that differ only in variant report distinct
            // kinds.
            get { return SourceModelUtility.GetInstanceName(ElementName, this.nodeInstance.ToString()); }
        }

        internal AdjustCSeriesCalibrationNodeInstances.Instance NodeInstance
        {
            get
            {
                return this.nodeInstance;
            }
            set
            {
                // Skipping equal values avoids recording an empty undo step and recomputing Target
                // needlessly.
                if (value != this.nodeInstance)
                {
                    AdjustCSeriesCalibrationNodeInstances.Instance oldInstance = this.nodeInstance;
                    // The field is assigned before Target is recomputed because Target is derived
                    // from the new value.
                    this.nodeInstance = value;
                    Target = CreateQualifiedName(AdjustCSeriesCalibrationNodeInstances.GetImplementation(nodeInstance).NotLocalized());

                    // The undo action restores only the field, not Target. PostParseFixup shows
                    // that Target is otherwise rebuilt from the field.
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
        /// <returns>A fully constructed <see cref="AdjustCSeriesCalibrationNode"/>.</returns>
        [XmlParserFactoryMethod(ElementName, "http://www.ni.com/DAQmx")]
        public static AdjustCSeriesCalibrationNode Create(IElementCreateInfo elementCreateInfo)
        {
            AdjustCSeriesCalibrationNode element = new AdjustCSeriesCalibrationNode();
            element.Init(elementCreateInfo);
            return element;
        }

        /// <summary>
        /// Gets the resource path to picture representing a palette node.
        /// </summary>
        /// <returns>The resource path for the icon representing a specific instance of the node.</returns>
        internal override string GetResourcePath()
        {
            return AdjustCSeriesCalibrationNodeInstances.GetIcon(nodeInstance);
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
                // The fixup is only for parsing. Deserialization sets the field through the
                // property symbol's setter, bypassing NodeInstance, so Target must be rebuilt
                // after the file is read.
                info.FixupRegistrar.RegisterPostParseFixup(this, (element, services) => PostParseFixup(this));
            }
        }

        /// <summary>
        /// Post-parse fixup is performed to set the Target back to a valid method name.
        /// </summary>
        /// <param name="node">The node.</param>
        private static void PostParseFixup(AdjustCSeriesCalibrationNode node)
        {
            // This runs after all properties are parsed, so it uses the loaded variant rather than
            // the constructor's default.
            node.Target = CreateQualifiedName(AdjustCSeriesCalibrationNodeInstances.GetImplementation(node.nodeInstance).NotLocalized());
        }

        /// <summary>
        /// Saves and loads the variant by enum name. The setter writes the field directly, so it
        /// neither updates Target nor records undo.
        /// </summary>
        internal static readonly PropertySymbol NodeInstancePropertySymbol = ExposeStaticProperty<AdjustCSeriesCalibrationNode>("Instance",
                                                                                                   obj => obj.nodeInstance,
                                                                                                   (obj, value) => obj.nodeInstance = (AdjustCSeriesCalibrationNodeInstances.Instance)value,
                                                                                                   PropertySerializers.CreateEnumSerializer<AdjustCSeriesCalibrationNodeInstances.Instance>(),
                                                                                                   AdjustCSeriesCalibrationNodeInstances.Instance.AdjustCSeriesCalibration9201);
    }
}
