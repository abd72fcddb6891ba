namespace NationalInstruments.DAQmx.VI
{
    using NationalInstruments.SourceModel;
    using System.ComponentModel.Composition;
    
    /// <summary>
    /// Defines the DAQmx Measure icon editor palette.
    /// </summary>
    /// <remarks>
    /// This is the definition for the DAQmx 'Native Target' product level - 
    /// DAQmx Measure Icon Palette Loader for Icon Editor
    /// </remarks>
    [ExportPaletteLoader("Icon")]
    [PartCreationPolicy(CreationPolicy.Shared)]
    [PartMetadata("ExportIdentifier", "ProductLevel:Elemental")]
    public class DAQmxMeasureIconPaletteLoader : ResourcePaletteLoader
    {
        /// <summary>
        /// Gets the XML path to the palette that will be used to 
        /// create node descriptions for the icon editor.
        /// </summary>
        protected override string ResourcePath
        {
            // This is an embedded resource name, so renaming or moving the XML file means this
            // string must change too.
            get { return "NationalInstruments.DAQmx.Resources.IconPalette.xml"; }
        }
    }
}
