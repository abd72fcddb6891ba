// Stand-in for the host's product identity: which edition of the IDE runs the plug-in.
namespace NationalInstruments.Core
{
    using System.ComponentModel.Composition;

    /// <summary>
    /// The features of the running application.
    /// </summary>
    public interface IApplicationFeatureSet
    {
        /// <summary>Gets the identifier of the application ("DAQExpress" for the Measure edition).</summary>
        string ApplicationNameIdentifier { get; }
    }

    /// <summary>
    /// The stand-in's application: its identifier is what the start (or a test) sets; by default it
    /// is the LabVIEW edition.
    /// </summary>
    [Export(typeof(IApplicationFeatureSet))]
    [PartCreationPolicy(CreationPolicy.Shared)]
    public sealed class ApplicationFeatureSet : IApplicationFeatureSet
    {
        /// <inheritdoc/>
        public string ApplicationNameIdentifier { get; set; } = "LabVIEW";
    }
}

namespace NationalInstruments.ExecutionFramework
{
    /// <summary>
    /// The editions of the IDE.
    /// </summary>
    public enum NextGenProductType
    {
        /// <summary>The LabVIEW edition.</summary>
        LabVIEW,

        /// <summary>The Measure edition.</summary>
        Measure,

        /// <summary>The configuration tool.</summary>
        MAX,
    }
}
