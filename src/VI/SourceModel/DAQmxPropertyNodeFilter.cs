using System;
using NationalInstruments.DAQmx.Lvai.Internal;
using NationalInstruments.Dfir;

namespace NationalInstruments.DAQmx.VI.SourceModel
{
    /// <summary>
    /// Property node filter of one DAQmx property, named by its API key (such as "AI_Max_17DD").
    /// </summary>
    /// <remarks>
    /// The driver's filtered attribute ids are the attributes to filter out: a property whose
    /// attribute id the driver lists is filtered (the property node does not offer it); any other
    /// property is not. A key that <see cref="DAQmxAttributeIdDictionary"/> does not know names no
    /// attribute of the driver and is never filtered.
    /// </remarks>
    internal sealed class DAQmxPropertyNodeFilter : IPropertyNodeFilter
    {
        /// <summary>
        /// The API key of the property, the key of <see cref="DAQmxAttributeIdDictionary"/>.
        /// </summary>
        private readonly string identifier;

        /// <summary>
        /// Creates the filter of the property whose API key is <paramref name="identifier"/>.
        /// </summary>
        public DAQmxPropertyNodeFilter(string identifier)
        {
            this.identifier = identifier;
        }

        /// <inheritdoc />
        public bool IsFiltered()
        {
            int attributeId = DAQmxAttributeIdDictionary.GetAttributeID(identifier);
            // An unknown key (-1) names no attribute, so the driver is not asked.
            if (attributeId < 0)
            {
                return false;
            }

            // The driver is asked on every call, so a change of its list shows at once. Its ids
            // come sorted (with the buffer's unused slots as zeros) for a binary search.
            return Array.BinarySearch(Filter.GetFilteredAttributeIDs(), attributeId) >= 0;
        }
    }
}
