using System.ComponentModel.Composition;
using NationalInstruments.Composition;
using NationalInstruments.Core;
using NationalInstruments.DAQmx.VI.SourceModel;
using NationalInstruments.SourceModel;
using NationalInstruments.VI.SourceModel;

namespace NationalInstruments.DAQmx.VI
{
    /// <summary>
    /// Defines a class that populates and loads custom panel palettes into the Controls palette.
    /// </summary>
    [ExportPaletteLoader("Panel")]
    [PartCreationPolicy(CreationPolicy.Shared)]
    [PartMetadata("ExportIdentifier", "ProductLevel:Base")]
    [BindsToKeyword("NativeTarget")]
    public class FPPaletteLoader : ResourcePaletteLoader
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
                // Any product type other than Measure falls back to the LabVIEW panel
                // palette, so a new edition gets that palette unless it is added here.
                var resource = SourceModelUtility.GetProductType(Host) == NationalInstruments.ExecutionFramework.NextGenProductType.Measure ? "MeasureFPPalette.xml" : "LabviewFPPalette.xml";
                // The prefix and file name together form a manifest resource name, so renaming or
                // moving the XML file means this string has to change too.
                return "NationalInstruments.DAQmx.Resources." + resource;
            }
        }
    }
}
