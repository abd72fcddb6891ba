// Stand-in for the host's documents: reads a document's XML (upgrading it first when it is older
// than the plug-in's mutations), creates its elements through the plug-in's XML parser factories,
// sets their exposed properties, runs the post-parse fixups, and writes the document back.
namespace NationalInstruments.SourceModel
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Xml.Linq;
    using NationalInstruments.DynamicProperties;
    using NationalInstruments.MocCommon.SourceModel;
    using NationalInstruments.SourceModel.Persistence;

    /// <summary>
    /// A document: a root element holding ParsableNamespace records (the version of each namespace
    /// the document was saved with) and the elements, one per child.
    /// </summary>
    public sealed class SourceFile : IElementServices
    {
        private readonly Dictionary<XName, MethodInfo> factories;
        private readonly List<Element> elements = new List<Element>();
        private readonly XElement header;

        private SourceFile(XElement root, Assembly plugin, string pluginNamespace)
        {
            factories = FindFactories(plugin);
            RecordedVersion = XmlMutations.GetRecordedVersion(root, pluginNamespace)?.ToPhaseString();
            Upgrades = XmlMutations.Upgrade(ref root, plugin, pluginNamespace);
            Version = XmlMutations.GetRecordedVersion(root, pluginNamespace)?.ToPhaseString();
            header = new XElement(root.Name, root.Attributes().Where(a => !a.IsNamespaceDeclaration), root.Elements(XmlMutations.ParsableNamespaceName));

            var registrar = new FixupRegistrar();
            foreach (var xml in root.Elements().Where(e => e.Name != XmlMutations.ParsableNamespaceName))
            {
                var element = factories.TryGetValue(xml.Name, out var factory)
                    ? Create(factory, new ElementCreateInfo(true, registrar, TransactionManager))
                    : new GenericMethodCall(xml);
                SetExposedProperties(element, xml);
                elements.Add(element);
            }

            registrar.Run(this);
        }

        /// <summary>Gets the version of the plug-in's namespace recorded in the document as read ("1.1.0d2"; null: none).</summary>
        public string RecordedVersion { get; }

        /// <summary>Gets the version of the plug-in's namespace after the upgrade.</summary>
        public string Version { get; }

        /// <summary>Gets the mutations that upgraded the document, in the order they ran.</summary>
        public IReadOnlyList<IXmlMutation> Upgrades { get; }

        /// <summary>Gets the elements, in document order.</summary>
        public IReadOnlyList<Element> Elements => elements;

        /// <summary>Gets the undo history of the document.</summary>
        public TransactionManager TransactionManager { get; } = new TransactionManager();

        /// <summary>
        /// Reads <paramref name="xml"/>, the elements created by the factories of
        /// <paramref name="plugin"/>, upgraded first by its mutations when the version recorded for
        /// <paramref name="pluginNamespace"/> is not past theirs.
        /// </summary>
        public static SourceFile Load(XDocument xml, Assembly plugin, string pluginNamespace)
        {
            return new SourceFile(new XElement(xml.Root), plugin, pluginNamespace);
        }

        /// <summary>Gets the factories of <paramref name="plugin"/> by the XML element name they create.</summary>
        public static Dictionary<XName, MethodInfo> FindFactories(Assembly plugin)
        {
            var found = new Dictionary<XName, MethodInfo>();
            foreach (var method in plugin.GetTypes().SelectMany(t => t.GetMethods(BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly)))
            {
                var attribute = method.GetCustomAttribute<XmlParserFactoryMethodAttribute>();
                if (attribute != null)
                {
                    var name = XName.Get(attribute.ElementName, attribute.Namespace);
                    if (found.TryGetValue(name, out var other))
                    {
                        throw new InvalidOperationException($"{other.DeclaringType.Name} and {method.DeclaringType.Name} both create {name}.");
                    }

                    found.Add(name, method);
                }
            }

            return found;
        }

        /// <summary>Creates the element saved as <paramref name="name"/>, as the editor does, and adds it.</summary>
        public Element Add(XName name)
        {
            var factory = factories.TryGetValue(name, out var found) ? found : throw new KeyNotFoundException($"No factory creates {name}.");
            var element = Create(factory, new ElementCreateInfo(false, null, TransactionManager));
            elements.Add(element);
            return element;
        }

        /// <summary>Writes the document: its records, then each element with its exposed properties.</summary>
        public XDocument Save()
        {
            var root = new XElement(header);
            foreach (var element in elements)
            {
                root.Add(element is GenericMethodCall generic ? new XElement(generic.Source) : Write(element));
            }

            return new XDocument(root);
        }

        private static Element Create(MethodInfo factory, IElementCreateInfo info)
        {
            return (Element)factory.Invoke(null, new object[] { info });
        }

        private static void SetExposedProperties(Element element, XElement xml)
        {
            foreach (var symbol in Element.GetExposedProperties(element.GetType()))
            {
                var attribute = xml.Attribute(symbol.Name) ?? xml.Attribute(xml.Name.Namespace + symbol.Name);
                if (attribute != null)
                {
                    try
                    {
                        symbol.SetValue(element, symbol.Serializer.Deserialize(attribute.Value));
                    }
                    catch (FormatException e)
                    {
                        throw new InvalidDataException($"{xml.Name.LocalName} {symbol.Name}: {e.Message}", e);
                    }
                }
            }
        }

        private static XElement Write(Element element)
        {
            var xml = new XElement(element.XmlElementName);
            foreach (var symbol in Element.GetExposedProperties(element.GetType()))
            {
                var value = symbol.GetValue(element);
                if (value == null || Equals(value, symbol.DefaultValue))
                {
                    continue;
                }

                var text = symbol.Serializer.Serialize(value);
                if (symbol.DefaultValue == null || text != symbol.Serializer.Serialize(symbol.DefaultValue))
                {
                    xml.SetAttributeValue(symbol.Name, text);
                }
            }

            return xml;
        }

        private sealed class ElementCreateInfo : IElementCreateInfo
        {
            private readonly FixupRegistrar fixupRegistrar;

            public ElementCreateInfo(bool forParse, FixupRegistrar fixupRegistrar, TransactionManager transactionManager)
            {
                ForParse = forParse;
                this.fixupRegistrar = fixupRegistrar;
                TransactionManager = transactionManager;
            }

            public bool ForParse { get; }

            public FixupRegistrar FixupRegistrar => fixupRegistrar ?? throw new InvalidOperationException("Post-parse fixups are registered only while parsing.");

            public TransactionManager TransactionManager { get; }
        }
    }

    /// <summary>
    /// An element that no plug-in factory creates, such as the MoC "MethodCall" that the upgrade
    /// writes: kept as read, with its <see cref="MocCommonMethodCall.Target"/>.
    /// </summary>
    public sealed class GenericMethodCall : MocCommonMethodCall
    {
        internal GenericMethodCall(XElement source)
        {
            Source = new XElement(source);
        }

        /// <inheritdoc/>
        public override XName XmlElementName => Source.Name;

        /// <summary>Gets the element as read, written back unchanged.</summary>
        internal XElement Source { get; }
    }
}
