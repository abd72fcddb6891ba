// Stand-in for the host's source model: the element base chain (element, node, MoC method call),
// the properties an element exposes to persistence, and the not-localized marker of strings.
namespace NationalInstruments.SourceModel
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Xml.Linq;
    using NationalInstruments.DynamicProperties;
    using NationalInstruments.SourceModel.Persistence;

    /// <summary>
    /// An element of a document (a node, a control, a wire).
    /// </summary>
    public abstract class Element
    {
        private static readonly Dictionary<Type, List<PropertySymbol>> ExposedProperties = new Dictionary<Type, List<PropertySymbol>>();

        /// <summary>Gets the name of the XML element this element is saved as.</summary>
        public abstract XName XmlElementName { get; }

        /// <summary>Gets the kind of this element; by default its XML element's local name.</summary>
        public virtual string SpecificKind => XmlElementName.LocalName;

        /// <summary>Gets the transaction manager of the element's document (set by <see cref="Init"/>).</summary>
        public TransactionManager TransactionManager { get; private set; }

        /// <summary>Gets the definition the element belongs to (the owner of its history; null outside a project).</summary>
        public Definition Definition => TransactionManager?.Owner;

        /// <summary>Gets the recruiter that enlists this element's changes in the open transaction.</summary>
        public TransactionRecruiter TransactionRecruiter => TransactionManager.Recruiter;

        /// <summary>
        /// Exposes a property of <typeparamref name="T"/> to persistence: the document reads it from
        /// the attribute <paramref name="name"/> through <paramref name="serializer"/> and writes it
        /// back unless it holds <paramref name="defaultValue"/>.
        /// </summary>
        public static PropertySymbol ExposeStaticProperty<T>(string name, Func<T, object> getter, Action<T, object> setter, PropertySerializer serializer, object defaultValue)
            where T : Element
        {
            var symbol = new PropertySymbol(name, e => getter((T)e), (e, v) => setter((T)e, v), serializer, defaultValue);
            lock (ExposedProperties)
            {
                if (!ExposedProperties.TryGetValue(typeof(T), out var symbols))
                {
                    ExposedProperties[typeof(T)] = symbols = new List<PropertySymbol>();
                }

                if (symbols.Any(s => s.Name == name))
                {
                    throw new InvalidOperationException($"{typeof(T).Name} exposes '{name}' twice.");
                }

                symbols.Add(symbol);
            }

            return symbol;
        }

        /// <summary>
        /// Gets the properties that <paramref name="elementType"/> and its base classes expose, base
        /// classes first. Runs each class's static initializers, where the symbols are exposed.
        /// </summary>
        public static IReadOnlyList<PropertySymbol> GetExposedProperties(Type elementType)
        {
            var chain = new List<Type>();
            for (var type = elementType; type != typeof(Element); type = type.BaseType)
            {
                chain.Insert(0, type);
            }

            var result = new List<PropertySymbol>();
            foreach (var type in chain)
            {
                RuntimeHelpers.RunClassConstructor(type.TypeHandle);
                lock (ExposedProperties)
                {
                    if (ExposedProperties.TryGetValue(type, out var symbols))
                    {
                        result.AddRange(symbols);
                    }
                }
            }

            return result;
        }

        /// <summary>Joins the element to the document that creates it.</summary>
        protected virtual void Init(IElementCreateInfo info)
        {
            TransactionManager = info.TransactionManager;
        }
    }

    /// <summary>
    /// An element of a diagram with a size and fixed terminals.
    /// </summary>
    public abstract class Node : Element
    {
        /// <summary>Gets or sets the width on the diagram.</summary>
        public double Width { get; set; }

        /// <summary>Gets or sets the height on the diagram.</summary>
        public double Height { get; set; }

        /// <summary>Gets or sets the indices of the node's fixed terminals that are wired.</summary>
        public IReadOnlyList<int> ConnectedFixedTerminals { get; set; } = Array.Empty<int>();

        /// <summary>
        /// Exposes the node's fixed terminals to persistence as the attribute "Terminals", saved by
        /// <paramref name="serializer"/> when any is wired.
        /// </summary>
        public static PropertySymbol ExposeFixedNodeTerminalsProperty<T>(PropertySerializer serializer)
            where T : Node
        {
            return ExposeStaticProperty<T>("Terminals", n => n.ConnectedFixedTerminals, (n, v) => n.ConnectedFixedTerminals = (IReadOnlyList<int>)v, serializer, Array.Empty<int>());
        }
    }
}

namespace NationalInstruments.MocCommon.SourceModel
{
    using NationalInstruments.Core;
    using NationalInstruments.DynamicProperties;
    using NationalInstruments.SourceModel;
    using NationalInstruments.SourceModel.Persistence;

    /// <summary>
    /// A node that calls the function named by its <see cref="Target"/>, saved as the attribute "Target".
    /// </summary>
    public abstract class MocCommonMethodCall : Node
    {
        /// <summary>The saved target, as "A::B::C".</summary>
        public static readonly PropertySymbol TargetPropertySymbol = ExposeStaticProperty<MocCommonMethodCall>(
            "Target", m => m.Target, (m, v) => m.Target = (QualifiedName)v, PropertySerializers.QualifiedNameSerializer, null);

        private QualifiedName _target;

        /// <summary>
        /// Gets or sets the qualified name of the called function. While a transaction of the
        /// element's document is open, the change is recorded in it (undo and redo restore the
        /// target); outside one (construction, parsing) it is a plain write.
        /// </summary>
        public QualifiedName Target
        {
            get => _target;
            set
            {
                if (TransactionManager?.OpenTransaction != null)
                {
                    TransactionRecruiter.EnlistPropertyItem(this, nameof(Target), _target, value, (v, reason) => _target = v, TransactionHints.Semantic);
                }

                _target = value;
            }
        }
    }
}

namespace NationalInstruments.Core
{
    /// <summary>
    /// Marks strings that are names, not text for the user.
    /// </summary>
    public static class LocalizationHelpers
    {
        /// <summary>Returns <paramref name="text"/> itself, marked as not to be localized.</summary>
        public static string NotLocalized(this string text) => text;
    }
}
