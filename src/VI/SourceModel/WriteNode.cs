/*
 * Models a DAQmx write call as a method-call node whose variant is a CustomWriteNodeInstances
 * value, defaulting to WriteAnalogNChanNSamp2DF64. The variant selects the implementation named by
 * Target, the icon and the SpecificKind string. Editor changes go through NodeInstance, which
 * keeps Target in step and records an undoable edit. During XML loading the Instance property
 * symbol writes the field directly, leaving Target as the constructor built it from the default.
 * For that reason Init registers a fixup that rebuilds Target after parsing.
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
    public class WriteNode : DAQmxMethodCall
    {
        private const string ElementName = "Write";
        
        private CustomWriteNodeInstances.Instance nodeInstance = CustomWriteNodeInstances.Instance.WriteAnalogNChanNSamp2DF64;

        protected WriteNode()
        {
            Target = CreateQualifiedName(LocalizationHelpers.NotLocalized(CustomWriteNodeInstances.GetImplementation(nodeInstance)));
        }

        public override XName XmlElementName
        {
            get { return XName.Get(ElementName, "http://www.ni.com/DAQmx"); }
        }

        public override string SpecificKind
        {
            get { return SourceModelUtility.GetInstanceName(ElementName, nodeInstance.ToString()); }
        }

        /// <summary>
        /// Describes the different modes DAQmxWrite supports
        /// </summary>
        internal CustomWriteNodeInstances.Instance NodeInstance
        {
            get { return nodeInstance; }
            set
            {
                // Only a real change rebuilds Target and enlists a transaction item, while setting
                // the same value does nothing.
                if (value != this.nodeInstance)
                {
                    CustomWriteNodeInstances.Instance oldNodeInstance = this.nodeInstance;
                    this.nodeInstance = value;
                    Target = CreateQualifiedName(LocalizationHelpers.NotLocalized(CustomWriteNodeInstances.GetImplementation(nodeInstance)));
                    // The undo/redo setter writes only the field; the host's transaction records the
                    // Target set above and restores it when this edit is undone or redone.
                    TransactionRecruiter.EnlistPropertyItem(this, "Instance", oldNodeInstance, value, (v, reason) => this.nodeInstance = v, TransactionHints.Semantic);
                }
            }
        }

        [XmlParserFactoryMethod("Write", "http://www.ni.com/DAQmx")]
        public static WriteNode Create(IElementCreateInfo elementCreateInfo)
        {
            WriteNode node = new WriteNode();
            // Init has to run before the node is returned, because during a parse it is what
            // registers the fixup that corrects Target.
            node.Init(elementCreateInfo);
            return node;
        }
        internal override string GetResourcePath()
        {
            return CustomWriteNodeInstances.GetIcon(nodeInstance);
        }
        protected override void Init(IElementCreateInfo info)
        {
            base.Init(info);
            // The fixup is registered only when the create info is for a parse, and it runs after
            // the element is read, when nodeInstance holds the loaded value.
            if (info.ForParse)
                info.FixupRegistrar.RegisterPostParseFixup(this, (element, services) => PostParseFixup(this));
        }
        private static void PostParseFixup(WriteNode node)
        {
            node.Target = CreateQualifiedName(LocalizationHelpers.NotLocalized(CustomWriteNodeInstances.GetImplementation(node.nodeInstance)));
        }
        /// <summary>
        /// Exposes Instance with an enum serializer and WriteAnalogNChanNSamp2DF64 as the default.
        /// Its setter bypasses NodeInstance, so it neither updates Target nor enlists a transaction
        /// item.
        /// </summary>
        internal static readonly PropertySymbol NodeInstancePropertySymbol = ExposeStaticProperty<WriteNode>(
            "Instance",
            (obj) => obj.nodeInstance,
            (obj, value) => { obj.nodeInstance = (CustomWriteNodeInstances.Instance)value; },
            PropertySerializers.CreateEnumSerializer<CustomWriteNodeInstances.Instance>(),
            CustomWriteNodeInstances.Instance.WriteAnalogNChanNSamp2DF64);
    }
}
