// Stand-in for the host's linking: a dependency of a source on the target it names.
namespace NationalInstruments.Linking
{
    using NationalInstruments.Core;

    /// <summary>
    /// A source (a document, an element) that can depend on others.
    /// </summary>
    public interface IQualifiedSource
    {
    }

    /// <summary>
    /// The dependency of <see cref="Source"/> on what <see cref="Target"/> names.
    /// </summary>
    public class Dependency
    {
        /// <summary>Creates the dependency of <paramref name="source"/>.</summary>
        public Dependency(IQualifiedSource source)
        {
            Source = source;
        }

        /// <summary>Gets the source that depends.</summary>
        public IQualifiedSource Source { get; }

        /// <summary>Gets or sets the qualified name of what it depends on.</summary>
        public QualifiedName Target { get; protected set; }
    }
}
