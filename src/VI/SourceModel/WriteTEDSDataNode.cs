/*
 * Models a DAQmx call that writes TEDS data as a method-call node, with the variant held in a
 * WriteTEDSDataNodeInstances value that defaults to WriteTEDSDataU8Array. The variant determines
 * Target through its implementation name, as well as the icon returned by GetResourcePath and the
 * SpecificKind string. NodeInstance is the editing path, and it keeps Target current while
 * recording undo. The Instance property symbol is the loading path and writes only the field,
 * which is why a post-parse fixup rebuilds Target from the loaded value.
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
    public class WriteTEDSDataNode : DAQmxMethodCall
    {
        private const string ElementName = "WriteTEDSData";
        
        private WriteTEDSDataNodeInstances.Instance nodeInstance = WriteTEDSDataNodeInstances.Instance.WriteTEDSDataU8Array;

        protected WriteTEDSDataNode()
        {
            // Builds Target from the default variant so the node names an implementation before
            // any edit or load.
            Target = CreateQualifiedName(LocalizationHelpers.NotLocalized(WriteTEDSDataNodeInstances.GetImplementation(nodeInstance)));
        }

        public override XName XmlElementName
        {
            get { return XName.Get(ElementName, "http://www.ni.com/DAQmx"); }
        }

        public override string SpecificKind
        {
            // For the default variant this joins WriteTEDSData with WriteTEDSDataU8Array through
            // SourceModelUtility.GetInstanceName.
            get { return SourceModelUtility.GetInstanceName(ElementName, nodeInstance.ToString()); }
        }

        /// <summary>
        /// Describes the different modes DAQmxWriteTEDSData supports
        /// </summary>
        internal WriteTEDSDataNodeInstances.Instance NodeInstance
        {
            get { return nodeInstance; }
            set
            {
                if (value != this.nodeInstance)
                {
                    // The old value is captured before the field is overwritten, since the
                    // transaction item needs both the old and the new value.
                    WriteTEDSDataNodeInstances.Instance oldNodeInstance = this.nodeInstance;
                    this.nodeInstance = value;
                    Target = CreateQualifiedName(LocalizationHelpers.NotLocalized(WriteTEDSDataNodeInstances.GetImplementation(nodeInstance)));
                    // The undo/redo setter writes only the field; the host's transaction records the
                    // Target set above and restores it when this edit is undone or redone.
                    TransactionRecruiter.EnlistPropertyItem(this, "Instance", oldNodeInstance, value, (v, reason) => this.nodeInstance = v, TransactionHints.Semantic);
                }
            }
        }

        [XmlParserFactoryMethod("WriteTEDSData", "http://www.ni.com/DAQmx")]
        public static WriteTEDSDataNode Create(IElementCreateInfo elementCreateInfo)
        {
            WriteTEDSDataNode node = new WriteTEDSDataNode();
            node.Init(elementCreateInfo);
            return node;
        }
        internal override string GetResourcePath()
        {
            // The icon is looked up from the current variant on each call, so it follows
            // nodeInstance whenever the field changes.
            return WriteTEDSDataNodeInstances.GetIcon(nodeInstance);
        }
        protected override void Init(IElementCreateInfo info)
        {
            base.Init(info);
            if (info.ForParse)
                info.FixupRegistrar.RegisterPostParseFixup(this, (element, services) => PostParseFixup(this));
        }
        private static void PostParseFixup(WriteTEDSDataNode node)
        {
            // Runs after the whole element is parsed, when nodeInstance holds the deserialized
            // value rather than the default the constructor used.
            node.Target = CreateQualifiedName(LocalizationHelpers.NotLocalized(WriteTEDSDataNodeInstances.GetImplementation(node.nodeInstance)));
        }
        internal static readonly PropertySymbol NodeInstancePropertySymbol = ExposeStaticProperty<WriteTEDSDataNode>(
            "Instance",
            (obj) => obj.nodeInstance,
            (obj, value) => { obj.nodeInstance = (WriteTEDSDataNodeInstances.Instance)value; },
            PropertySerializers.CreateEnumSerializer<WriteTEDSDataNodeInstances.Instance>(),
            WriteTEDSDataNodeInstances.Instance.WriteTEDSDataU8Array);
    }
}
