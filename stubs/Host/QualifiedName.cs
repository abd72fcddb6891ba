// Stand-in for the host's qualified name: an ordered list of identifiers naming an element, a
// file of the project or a type.
namespace NationalInstruments.Core
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// An ordered list of identifiers; two names are equal when their identifiers are.
    /// </summary>
    public sealed class QualifiedName : IEquatable<QualifiedName>
    {
        /// <summary>Creates the name from its identifiers.</summary>
        public QualifiedName(IEnumerable<string> identifiers)
        {
            Identifiers = identifiers.ToArray();
        }

        /// <summary>Creates a name of one identifier.</summary>
        public QualifiedName(string identifier)
            : this(new[] { identifier })
        {
        }

        /// <summary>Gets the identifiers, outermost first.</summary>
        public IReadOnlyList<string> Identifiers { get; }

        /// <summary>Gets the last (innermost) identifier.</summary>
        public string Last => Identifiers.Count == 0 ? string.Empty : Identifiers[Identifiers.Count - 1];

        public static bool operator ==(QualifiedName left, QualifiedName right) => Equals(left, right);

        public static bool operator !=(QualifiedName left, QualifiedName right) => !Equals(left, right);

        /// <inheritdoc/>
        public bool Equals(QualifiedName other) => other is not null && Identifiers.SequenceEqual(other.Identifiers);

        /// <inheritdoc/>
        public override bool Equals(object obj) => Equals(obj as QualifiedName);

        /// <inheritdoc/>
        public override int GetHashCode() => Identifiers.Aggregate(17, (hash, identifier) => (hash * 31) + identifier.GetHashCode());

        /// <summary>The identifiers joined by "::".</summary>
        public override string ToString() => string.Join("::", Identifiers);
    }
}
