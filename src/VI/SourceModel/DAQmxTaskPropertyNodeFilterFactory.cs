using NationalInstruments.Dfir;
using NationalInstruments.VI.SourceModel;

namespace NationalInstruments.DAQmx.VI.SourceModel
{
    /// <summary>
    /// Custom Property Node Filter Factory for Task and Scale properties.
    /// </summary>
    public sealed class DAQmxTaskPropertyNodeFilterFactory : IUdrPropertyNodeFilterFactory
    {
        /// <summary>
        /// Gets a singleton instance of the DAQmx task property node filter factory.
        /// </summary>
        public static readonly IUdrPropertyNodeFilterFactory Singleton = new DAQmxTaskPropertyNodeFilterFactory();

        /// <summary>
        /// Each call returns a new filter bound to the given identifier; the factory itself holds
        /// no state.
        /// </summary>
        public IPropertyNodeFilter CreateFilter(string identifier)
        {
            return new DAQmxPropertyNodeFilter(identifier);
        }
    }
}
