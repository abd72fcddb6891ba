/*
 * Exposes this assembly's localized strings to the composition system through one shared
 * ResourceManager, exported with metadata naming the plugin assembly.
 */
namespace NationalInstruments.DAQmx.Resources
{
    using NationalInstruments.Core;
    using System.ComponentModel.Composition;
    using System.Resources;

    /// <summary>
    /// Exports the resource manager for accessing the resources in this assembly.
    /// </summary>
    [Export(typeof(IAssemblyResources))]
    [ExportMetadata("AssemblyName", "NationalInstruments.DAQmx.Plugin")]
    [ExportMetadata("ProvidedResourcesPrefix", "")]
    public class ModelResources : IAssemblyResources
    {
        /// <summary>
        /// Created once for the type and returned by every GetResources call; lookups resolve
        /// against the embedded LocalizedStrings resources.
        /// </summary>
        static ResourceManager daqResourceManager = new ResourceManager("NationalInstruments.DAQmx.LocalizedStrings", typeof(ModelResources).Assembly);

        /// <inheritdoc/>
        public ResourceManager GetResources()
        {
            return daqResourceManager;
        }
    }
}
