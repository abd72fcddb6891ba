using System.ComponentModel.Composition;
using NationalInstruments.Composition;
using NationalInstruments.Core;
using NationalInstruments.DAQmx.VI.SourceModel;
using NationalInstruments.SourceModel;
using NationalInstruments.VI.SourceModel;

namespace NationalInstruments.DAQmx.VI
{
    /// <summary>
    /// Defines a class that populates and loads custom palettes into the Functions palette.
    /// </summary>
    [ExportPaletteLoader("Diagram")]
    [PartCreationPolicy(CreationPolicy.Shared)]
    [BindsToKeyword("Modes")]
    [PartMetadata("ExportIdentifier", "ProductLevel:Base")]
    public class ModesPaletteLoader : ResourcePaletteLoader
    {
        /// <summary>
        /// Defines the <see cref="ICompositionHost" /> used to compose MEF parts.
        /// </summary>
        [Import]
        public ICompositionHost Host { get; set; }

        /// <inheritdoc />
        protected override string ResourcePath
        {
            get
            {
                // Any product type other than Measure falls back to the LabVIEW modes
                // palette, so a new edition gets that palette unless it is added here.
                var resource = SourceModelUtility.GetProductType(Host) == NationalInstruments.ExecutionFramework.NextGenProductType.Measure ? "MeasureModesPalette.xml" : "LabviewModesPalette.xml";
                // The result is a manifest resource name, so the prefix must match the assembly's
                // default namespace and resource folder exactly or the palette will not load.
                return  "NationalInstruments.DAQmx.Resources." + resource;
            }
        }
    }
}
