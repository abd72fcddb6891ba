// Stand-in for the host's system API: the tag of a system attribute, its id and value type.
namespace NationalInstruments.SystemApi
{
    /// <summary>
    /// The type of a system attribute's value.
    /// </summary>
    public enum PropertyType
    {
        /// <summary>A Boolean.</summary>
        Bool,

        /// <summary>A double.</summary>
        Double,

        /// <summary>An enumeration value.</summary>
        Enum,

        /// <summary>A signed integer.</summary>
        Int,

        /// <summary>A string.</summary>
        String,

        /// <summary>An unsigned integer.</summary>
        UInt,
    }

    /// <summary>
    /// Names a system attribute by its id and the type of its value.
    /// </summary>
    public sealed class AttributeTag
    {
        /// <summary>Creates the tag of the attribute <paramref name="id"/>.</summary>
        public AttributeTag(int id, PropertyType type)
        {
            Id = id;
            Type = type;
        }

        /// <summary>Gets the attribute's id.</summary>
        public int Id { get; }

        /// <summary>Gets the type of the attribute's value.</summary>
        public PropertyType Type { get; }
    }
}
