// Stand-in for the host's persistence: the factories that create elements from XML, the create
// information they get, post-parse fixups, and the serializers of exposed properties.
namespace NationalInstruments.SourceModel.Persistence
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using NationalInstruments.Core;
    using NationalInstruments.SourceModel;

    /// <summary>
    /// Marks the static method that creates the element saved as <see cref="ElementName"/> in
    /// <see cref="Namespace"/>.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public sealed class XmlParserFactoryMethodAttribute : Attribute
    {
        /// <summary>Names the XML element that the method creates.</summary>
        public XmlParserFactoryMethodAttribute(string elementName, string xmlNamespace)
        {
            ElementName = elementName;
            Namespace = xmlNamespace;
        }

        /// <summary>Gets the local name of the element.</summary>
        public string ElementName { get; }

        /// <summary>Gets the namespace of the element.</summary>
        public string Namespace { get; }
    }

    /// <summary>
    /// What an element's factory is told: whether it is parsed, where it registers post-parse
    /// fixups, and the document's transactions.
    /// </summary>
    public interface IElementCreateInfo
    {
        /// <summary>Gets whether the element is read from a document (else created in the editor).</summary>
        bool ForParse { get; }

        /// <summary>Gets the registrar of post-parse fixups; only while parsing.</summary>
        FixupRegistrar FixupRegistrar { get; }

        /// <summary>Gets the transaction manager of the document.</summary>
        TransactionManager TransactionManager { get; }
    }

    /// <summary>
    /// Collects the fixups that run once every element of a document is read.
    /// </summary>
    public sealed class FixupRegistrar
    {
        private readonly List<(Element Element, Action<Element, IElementServices> Fixup)> fixups = new List<(Element, Action<Element, IElementServices>)>();

        /// <summary>Registers <paramref name="fixup"/> to run on <paramref name="element"/> after parsing.</summary>
        public void RegisterPostParseFixup(Element element, Action<Element, IElementServices> fixup)
        {
            fixups.Add((element, fixup));
        }

        /// <summary>Runs the registered fixups in the order they were registered.</summary>
        internal void Run(IElementServices services)
        {
            foreach (var (element, fixup) in fixups)
            {
                fixup(element, services);
            }
        }
    }

    /// <summary>
    /// Turns a property's value into the text of its attribute and back.
    /// </summary>
    public sealed class PropertySerializer
    {
        private readonly Func<object, string> serialize;
        private readonly Func<string, object> deserialize;

        internal PropertySerializer(Func<object, string> serialize, Func<string, object> deserialize)
        {
            this.serialize = serialize;
            this.deserialize = deserialize;
        }

        /// <summary>Gets the text of <paramref name="value"/>.</summary>
        public string Serialize(object value) => serialize(value);

        /// <summary>Gets the value of <paramref name="text"/>; throws <see cref="FormatException"/> when it is not one.</summary>
        public object Deserialize(string text) => deserialize(text);
    }

    /// <summary>
    /// The serializers of exposed properties.
    /// </summary>
    public static class PropertySerializers
    {
        /// <summary>Saves a node's wired fixed terminals as their indices, separated by spaces.</summary>
        public static readonly PropertySerializer NodeTerminalsConnectedFixedReferenceSerializer = new PropertySerializer(
            value => string.Join(" ", (IReadOnlyList<int>)value),
            text => text.Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(index => int.Parse(index)).ToArray());

        /// <summary>Saves a qualified name as its identifiers joined by "::".</summary>
        internal static readonly PropertySerializer QualifiedNameSerializer = new PropertySerializer(
            value => value.ToString(),
            text => new QualifiedName(text.Split("::")));

        /// <summary>Saves an enum value as the name of its member.</summary>
        public static PropertySerializer CreateEnumSerializer<T>()
            where T : struct, Enum
        {
            return new PropertySerializer(
                value => ((T)value).ToString(),
                text => Enum.GetNames<T>().Contains(text) ? Enum.Parse<T>(text) : throw new FormatException($"'{text}' names no member of {typeof(T).FullName}."));
        }
    }
}

namespace NationalInstruments.SourceModel
{
    /// <summary>
    /// The services of the document that a post-parse fixup runs in.
    /// </summary>
    public interface IElementServices
    {
    }
}

namespace NationalInstruments.DynamicProperties
{
    using System;
    using NationalInstruments.SourceModel;
    using NationalInstruments.SourceModel.Persistence;

    /// <summary>
    /// A property that an element class exposes to persistence.
    /// </summary>
    public sealed class PropertySymbol
    {
        private readonly Func<Element, object> getter;
        private readonly Action<Element, object> setter;

        internal PropertySymbol(string name, Func<Element, object> getter, Action<Element, object> setter, PropertySerializer serializer, object defaultValue)
        {
            Name = name;
            this.getter = getter;
            this.setter = setter;
            Serializer = serializer;
            DefaultValue = defaultValue;
        }

        /// <summary>Gets the name, which is the name of the attribute it is saved as.</summary>
        public string Name { get; }

        /// <summary>Gets the serializer.</summary>
        public PropertySerializer Serializer { get; }

        /// <summary>Gets the value that is not written on save.</summary>
        public object DefaultValue { get; }

        /// <summary>Gets the value on <paramref name="element"/>.</summary>
        public object GetValue(Element element) => getter(element);

        /// <summary>Sets the value on <paramref name="element"/>, as parsing does.</summary>
        public void SetValue(Element element, object value) => setter(element, value);
    }
}
