namespace NationalInstruments.DAQmx.VI
{
    using NationalInstruments.Composition;
    using NationalInstruments.Core;
    using NationalInstruments.SourceModel;
    using System.ComponentModel.Composition;
    
    /// <summary>
    /// Definition for the DAQmx NativeTarget block diagram palette.
    /// </summary>
    /// <remarks>
    /// This is the definition for the DAQmx 'Native Target' product level - 
    /// DAQmx Block Diagram (BD) Palette Loader
    /// </remarks>
    [ExportPaletteLoader("Diagram")]
    [PartCreationPolicy(CreationPolicy.Shared)]
    [PartMetadata("ExportIdentifier", "ProductLevel:Base")]
    // @@PALCOV(PaletteLevels)-ignore Not testing for a particular PaletteLevels value
    [BindsToKeyword("NativeTarget")]
    public class BDPaletteLoader : ResourcePaletteLoader
    {
        /// <summary>Gets or sets the host.</summary>
        [Import]
        public ICompositionHost Host { get; set; }

        /// <summary>The path to the palette.xml embedded as a resource.</summary>
        protected override string ResourcePath
        {
            // The name of the embedded resource must match the assembly's resource naming exactly.
            get { return "NationalInstruments.DAQmx.Resources.LabviewBDPalette.xml"; }
        }
    }
}
