// Stand-in for the host's user-defined-resource (UDR) types: an element's owning target scope and
// the UDR classes registered in it, each of which creates its data type.
namespace NationalInstruments.SourceModel
{
    using NationalInstruments.Core;
    using NationalInstruments.DataTypes;

    /// <summary>
    /// The target scope that owns an element, where the UDR classes are registered.
    /// </summary>
    public sealed class TargetScope
    {
    }

    /// <summary>
    /// A type definition, such as a UDR class, named by its qualified name.
    /// </summary>
    public class TypeDefinition
    {
        /// <summary>Creates the definition named <paramref name="qualifiedName"/>.</summary>
        public TypeDefinition(QualifiedName qualifiedName)
        {
            QualifiedName = qualifiedName;
        }

        /// <summary>Gets the qualified name.</summary>
        public QualifiedName QualifiedName { get; }

        /// <summary>Creates the data type that this definition defines.</summary>
        public NIType CreateType() => new NIType(QualifiedName);
    }
}

namespace NationalInstruments.MocCommon.SourceModel
{
    using NationalInstruments.SourceModel;

    /// <summary>
    /// The owning target scope of an element.
    /// </summary>
    public sealed class OwningTargetScope
    {
        internal OwningTargetScope(TargetScope targetScope)
        {
            TargetScope = targetScope;
        }

        /// <summary>Gets the target scope.</summary>
        public TargetScope TargetScope { get; }
    }

    /// <summary>
    /// Finds the target scope of an element.
    /// </summary>
    public static class TargetScopeServiceHelpers
    {
        private static readonly TargetScope DefaultTargetScope = new TargetScope();

        /// <summary>Gets the owning target scope of <paramref name="element"/>; the stand-in has one target.</summary>
        public static OwningTargetScope GetOwningTargetScope(Element element)
        {
            return new OwningTargetScope(DefaultTargetScope);
        }
    }
}

namespace NationalInstruments.VI.SourceModel
{
    using NationalInstruments.Core;
    using NationalInstruments.SourceModel;

    /// <summary>
    /// Finds UDR classes in a target scope.
    /// </summary>
    public static class UdrProjectExtensions
    {
        /// <summary>Gets the UDR class named <paramref name="qualifiedName"/> in <paramref name="targetScope"/>.</summary>
        public static object GetUdrClass(TargetScope targetScope, QualifiedName qualifiedName)
        {
            return new TypeDefinition(qualifiedName);
        }
    }
}
