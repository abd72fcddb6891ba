/*
 * Represents a DAQmx trigger call as a method-call node whose variant is a TriggerNodeInstances
 * value. That value sets three things: the Target built from the variant's implementation name,
 * the icon path and the SpecificKind string. Edits go through NodeInstance, which rebuilds Target
 * and enlists an undoable change. Loading goes through the Instance property symbol, which sets
 * only the field, so a post-parse fixup rebuilds Target once the element has been read.
 */
using System.Xml.Linq;
using NationalInstruments.Composition;
using NationalInstruments.Core;
using NationalInstruments.Linking;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Persistence;
using NationalInstruments.DynamicProperties;

namespace NationalInstruments.DAQmx.VI.SourceModel
{
    public class TriggerNode : DAQmxMethodCall
    {
        private const string ElementName = "Trigger";

        /// <summary>
        /// Starts at TriggerStartTriggerNone, and the constructor builds Target from this value, so
        /// a new node's Target matches its variant before any edit.
        /// </summary>
        private TriggerNodeInstances.Instance nodeInstance = TriggerNodeInstances.Instance.TriggerStartTriggerNone;

        protected TriggerNode()
        {
            Target = CreateQualifiedName(LocalizationHelpers.NotLocalized(TriggerNodeInstances.GetImplementation(nodeInstance)));
        }

        public override XName XmlElementName
        {
            get { return XName.Get(ElementName, "http://www.ni.com/DAQmx"); }
        }

        public override string SpecificKind
        {
            // Joins the element name with the enum member's name, for example Trigger with
            // TriggerStartTriggerNone, so each variant gets its own kind string.
            get { return SourceModelUtility.GetInstanceName(ElementName, nodeInstance.ToString()); }
        }

        /// <summary>
        /// Describes the different modes DAQmxTrigger supports
        /// </summary>
        internal TriggerNodeInstances.Instance NodeInstance
        {
            get { return nodeInstance; }
            set
            {
                // Assigning the current value falls through, so a no-op assignment enlists no
                // transaction item and does not touch Target.
                if (value != this.nodeInstance)
                {
                    TriggerNodeInstances.Instance oldNodeInstance = this.nodeInstance;
                    this.nodeInstance = value;
                    Target = CreateQualifiedName(LocalizationHelpers.NotLocalized(TriggerNodeInstances.GetImplementation(nodeInstance)));
                    // The undo and redo callback assigns only the field and does not rebuild
                    // Target itself.
                    TransactionRecruiter.EnlistPropertyItem(this, "Instance", oldNodeInstance, value, (v, reason) => this.nodeInstance = v, TransactionHints.Semantic);
                }
            }
        }

        [XmlParserFactoryMethod("Trigger", "http://www.ni.com/DAQmx")]
        public static TriggerNode Create(IElementCreateInfo elementCreateInfo)
        {
            TriggerNode node = new TriggerNode();
            node.Init(elementCreateInfo);
            return node;
        }
        internal override string GetResourcePath()
        {
            return TriggerNodeInstances.GetIcon(nodeInstance);
        }
        protected override void Init(IElementCreateInfo info)
        {
            base.Init(info);
            if (info.ForParse)
                info.FixupRegistrar.RegisterPostParseFixup(this, (element, services) => PostParseFixup(this));
        }
        private static void PostParseFixup(TriggerNode node)
        {
            node.Target = CreateQualifiedName(LocalizationHelpers.NotLocalized(TriggerNodeInstances.GetImplementation(node.nodeInstance)));
        }
        internal static readonly PropertySymbol NodeInstancePropertySymbol = ExposeStaticProperty<TriggerNode>(
            "Instance",
            (obj) => obj.nodeInstance,
            (obj, value) => { obj.nodeInstance = (TriggerNodeInstances.Instance)value; },
            PropertySerializers.CreateEnumSerializer<TriggerNodeInstances.Instance>(),
            TriggerNodeInstances.Instance.TriggerStartTriggerNone);
    }
}
