namespace NationalInstruments.DAQmx.VI.Persistence
{
    /// <summary>
    /// XML namespaces of the elements that the plug-in saves.
    /// </summary>
    public static class XmlNamespaces
    {
        /// <summary>
        /// The namespace of the DAQmx nodes; the plug-in's factories and element names use it.
        /// </summary>
        public const string DAQmxXNamespace = "http://www.ni.com/DAQmx";
    }
}
