using NationalInstruments.Core;
using NationalInstruments.Linking;
using NationalInstruments.SourceModel;

namespace NationalInstruments.DAQmx.VI.SourceModel
{
    /// <summary>
    /// Dependency on a VI library file identified by its name.
    /// </summary>
    internal class VILibDependency : Dependency
    {
        public VILibDependency(string gviName, IQualifiedSource source)
            : base(source)
        {
            // The target is a qualified name built from gviName alone.
            Target = new QualifiedName(gviName);
        }
    }
}
