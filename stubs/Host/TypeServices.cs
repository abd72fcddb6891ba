// Stand-in for the host's type services and palette picking: the services a data type answers
// (context palette items, property node filters), and how the host picks, among the composed parts,
// the palette loaders of a palette and keyword and the type service providers of a type.
namespace NationalInstruments.DataTypes
{
    /// <summary>
    /// The answer of a type service query: the service, or nothing.
    /// </summary>
    public sealed class QueryResult<T>
        where T : class
    {
        /// <summary>Creates the empty answer.</summary>
        public QueryResult()
        {
        }

        /// <summary>Creates the answer <paramref name="value"/> (null: none).</summary>
        public QueryResult(T value)
        {
            Value = value;
        }

        /// <summary>Gets the service; null when the provider has none.</summary>
        public T Value { get; }
    }
}

namespace NationalInstruments.SourceModel
{
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Names the palette items that the context palette of a type's terminals shows.
    /// </summary>
    public interface IContextPaletteItemsProvider
    {
        /// <summary>Gets the unique ids of the palette items (categories or entries).</summary>
        IReadOnlyList<string> PaletteItemIds { get; }
    }

    /// <summary>
    /// The host's provider of a fixed list of context palette items.
    /// </summary>
    public sealed class ContextPaletteItemsProvider : IContextPaletteItemsProvider
    {
        /// <summary>Creates the provider of <paramref name="paletteItemIds"/>.</summary>
        public ContextPaletteItemsProvider(IEnumerable<string> paletteItemIds)
        {
            PaletteItemIds = paletteItemIds.ToArray();
        }

        /// <inheritdoc/>
        public IReadOnlyList<string> PaletteItemIds { get; }
    }
}

namespace NationalInstruments.Dfir
{
    /// <summary>
    /// Decides whether a property node offers the property that the filter was created for.
    /// </summary>
    public interface IPropertyNodeFilter
    {
        /// <summary>Tells whether the property is filtered out (the property node does not offer it).</summary>
        bool IsFiltered();
    }
}

namespace NationalInstruments.VI.SourceModel
{
    using NationalInstruments.Dfir;

    /// <summary>
    /// Creates the property node filters of a UDR type.
    /// </summary>
    public interface IUdrPropertyNodeFilterFactory
    {
        /// <summary>Creates the filter of the property named <paramref name="identifier"/>.</summary>
        IPropertyNodeFilter CreateFilter(string identifier);
    }
}

namespace NationalInstruments.Composition
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using NationalInstruments.DataTypes;
    using NationalInstruments.SourceModel;

    /// <summary>
    /// How the host picks composed parts by their export metadata.
    /// </summary>
    public static class HostPartPicking
    {
        /// <summary>
        /// Gets the loaders of the palette <paramref name="paletteName"/> ("Diagram", "Panel", "Icon")
        /// that apply where <paramref name="keyword"/> applies: those bound to that keyword, and those
        /// bound to none.
        /// </summary>
        public static IEnumerable<ResourcePaletteLoader> GetPaletteLoaders(this CompositionHost host, string paletteName, string keyword)
        {
            return host.Container.GetExports<ResourcePaletteLoader, IDictionary<string, object>>()
                .Where(e => (string)e.Metadata["PaletteName"] == paletteName)
                .Where(e => Keywords(e.Metadata).Length == 0 || Keywords(e.Metadata).Contains(keyword))
                .Select(e => e.Value);
        }

        /// <summary>
        /// Asks the type service providers for the service <typeparamref name="T"/> of
        /// <paramref name="type"/>: those that answer <typeparamref name="T"/> (their export's service
        /// or a provided interface) and are bound to a keyword that names the type's definition or a
        /// scope of it (such as its file "Types.udr"). Gives the first answer; null when none answers.
        /// </summary>
        public static T QueryTypeService<T>(this CompositionHost host, NIType type)
            where T : class
        {
            var scopes = type.GetTypeDefinitionQualifiedName()?.Identifiers ?? Array.Empty<string>();
            return host.Container.GetExports<ITypeServiceProvider, IDictionary<string, object>>()
                .Where(e => (Type)e.Metadata["ServiceType"] == typeof(T) || Values<Type>(e.Metadata, "ProvidedInterface").Contains(typeof(T)))
                .Where(e => Keywords(e.Metadata).Intersect(scopes).Any())
                .Select(e => e.Value.QueryService<T>(type).Value)
                .FirstOrDefault(service => service != null);
        }

        /// <summary>Gets the keywords that a part is bound to (<c>BindsToKeyword</c>), none when it names none.</summary>
        internal static string[] Keywords(IDictionary<string, object> metadata) => Values<string>(metadata, "Keyword");

        // A metadata attribute that may be given more than once comes as an array of its values.
        private static TValue[] Values<TValue>(IDictionary<string, object> metadata, string key)
        {
            return metadata.TryGetValue(key, out var values) ? (TValue[])values : Array.Empty<TValue>();
        }
    }
}
