// Stand-in for the host's type system: a type named by its type definition, and the type service
// providers that a plug-in exports for types.
namespace NationalInstruments.DataTypes
{
    using NationalInstruments.Core;

    /// <summary>
    /// A data type; the stand-in knows a type by the qualified name of its type definition.
    /// </summary>
    public sealed class NIType
    {
        /// <summary>The type not yet set.</summary>
        public static readonly NIType Unset = new NIType(null);

        /// <summary>Creates the type defined by <paramref name="typeDefinitionQualifiedName"/>.</summary>
        public NIType(QualifiedName typeDefinitionQualifiedName)
        {
            TypeDefinitionQualifiedName = typeDefinitionQualifiedName;
        }

        private QualifiedName TypeDefinitionQualifiedName { get; }

        /// <summary>Gets the qualified name of the type's definition (null for <see cref="Unset"/>).</summary>
        public QualifiedName GetTypeDefinitionQualifiedName() => TypeDefinitionQualifiedName;
    }

    /// <summary>
    /// A plug-in's provider of services for data types: the host asks it for a service of a type.
    /// </summary>
    public interface ITypeServiceProvider
    {
        /// <summary>Answers the service <typeparamref name="T"/> for <paramref name="type"/>; an empty result when it has none.</summary>
        QueryResult<T> QueryService<T>(NIType type) where T : class;
    }
}
