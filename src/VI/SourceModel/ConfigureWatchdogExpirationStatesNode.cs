/*
 * Provides a DAQmx method-call node whose ConfigureWatchdogExpirationStatesNodeInstances.Instance
 * value determines the Target implementation and the icon path. Target is set from that value by
 * the constructor and the NodeInstance setter, and again by a fixup registered in Init when the
 * node is parsed. Together these keep Target in step with the Instance value, including one read
 * from a file through the property symbol, whose setter alone would leave Target stale.
 */
using System.Xml.Linq;
using NationalInstruments.Core;
using NationalInstruments.DynamicProperties;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Persistence;

namespace NationalInstruments.DAQmx.VI.SourceModel
{
    public class ConfigureWatchdogExpirationStatesNode : DAQmxMethodCall
    {
        #region Constructors

        // Needed for de-serialization of the node
        protected ConfigureWatchdogExpirationStatesNode()
        {
            // nodeInstance is still the enum's default (zero) value here, so that value decides
            // the initial Target.
            this.Target = CreateQualifiedName(LocalizationHelpers.NotLocalized(ConfigureWatchdogExpirationStatesNodeInstances.GetImplementation(nodeInstance)));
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
                // Forms the instance name from ElementName and the current enum member's name.
                return SourceModelUtility.GetInstanceName(ElementName, NodeInstance.ToString());
            }
        }

        internal ConfigureWatchdogExpirationStatesNodeInstances.Instance NodeInstance
        {
            get { return nodeInstance; }
            set
            {
                // Guards against redundant work: equal values skip the Target rebuild and the
                // transaction entry.
                if (value != nodeInstance)
                {
                    var previousInstance = nodeInstance;
                    nodeInstance = value;
                    // Target tracks the new value; the transaction then records old and new values
                    // under "Instance", with a callback that sets only nodeInstance.
                    this.Target = CreateQualifiedName(LocalizationHelpers.NotLocalized(ConfigureWatchdogExpirationStatesNodeInstances.GetImplementation(nodeInstance)));
                    this.TransactionRecruiter.EnlistPropertyItem(this, "Instance",
                        previousInstance, value, (v, reason) => nodeInstance = v, TransactionHints.Semantic);
                }
            }
        }

        #endregion

        #region Constants

        /// <summary>
        /// Referenced by XmlElementName, the factory attribute and SpecificKind, tying the
        /// persisted element name to this class.
        /// </summary>
        private const string ElementName = "ConfigureWatchdogExpirationStates";

        #endregion

        #region Fields

        /// <summary>
        /// Uninitialized, so it holds the enum default, while the property symbol's declared
        /// default is ConfigureWatchdogExpirationStatesAnalogOutput.
        /// </summary>
        private ConfigureWatchdogExpirationStatesNodeInstances.Instance nodeInstance;

        #endregion

        #region Factory Methods

        /// <summary>
        /// Creates the node using the specified create info.
        /// </summary>
        /// <param name="elementCreateInfo">The element create info.</param>
        [XmlParserFactoryMethodAttribute(ElementName, "http://www.ni.com/DAQmx")]
        public static ConfigureWatchdogExpirationStatesNode Create(IElementCreateInfo elementCreateInfo)
        {
            var node = new ConfigureWatchdogExpirationStatesNode();
            // Calling Init after construction lets parse-time nodes register their fixup.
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
            // The returned icon path depends on the current variant.
            return ConfigureWatchdogExpirationStatesNodeInstances.GetIcon(NodeInstance);
        }

        #region MethodCall Overrides
        
        protected override void Init(IElementCreateInfo info)
        {
            base.Init(info);
            // The fixup is added only when the create info says the node is being parsed.
            if (info.ForParse)
            {
                // The lambda ignores its arguments and captures this node.
                info.FixupRegistrar.RegisterPostParseFixup(this, (element, services) => PostParseFixup(this));
            }
        }

        private static void PostParseFixup(ConfigureWatchdogExpirationStatesNode node)
        {
            // Rebuilds Target after parsing, because nodeInstance may have been written by the
            // property symbol, which bypasses the setter that refreshes Target.
            node.Target = CreateQualifiedName(LocalizationHelpers.NotLocalized(ConfigureWatchdogExpirationStatesNodeInstances.GetImplementation
                ( node.nodeInstance)));
        }

        #endregion // MethodCall Overrides

        #region Property Symbols
        /// <summary>
        /// Exposes nodeInstance as "Instance" with an enum serializer and
        /// ConfigureWatchdogExpirationStatesAnalogOutput as default; get and set act on the field
        /// directly, with no transaction and no Target update.
        /// </summary>
        internal static readonly PropertySymbol NodeInstancePropertySymbol =
            ExposeStaticProperty<ConfigureWatchdogExpirationStatesNode>("Instance",
                obj => obj.nodeInstance, (obj, value) => obj.nodeInstance = (ConfigureWatchdogExpirationStatesNodeInstances.Instance) value, PropertySerializers.CreateEnumSerializer<ConfigureWatchdogExpirationStatesNodeInstances.Instance>(),
                ConfigureWatchdogExpirationStatesNodeInstances.Instance.ConfigureWatchdogExpirationStatesAnalogOutput);
        #endregion
    }
}
