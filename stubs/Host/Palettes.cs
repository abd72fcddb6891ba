// Stand-in for the host's palette loading: a loader names an XML file embedded in its own assembly.
namespace NationalInstruments.SourceModel
{
    using System.IO;

    /// <summary>
    /// Loads a palette from an XML file embedded in the assembly of the loader's class.
    /// </summary>
    public abstract class ResourcePaletteLoader
    {
        /// <summary>Gets the manifest resource name of the palette XML.</summary>
        protected abstract string ResourcePath { get; }

        /// <summary>Reads the palette XML; throws <see cref="FileNotFoundException"/> when the resource is missing.</summary>
        public string LoadPaletteXml()
        {
            var path = ResourcePath;
            using (var stream = GetType().Assembly.GetManifestResourceStream(path) ?? throw new FileNotFoundException("No embedded palette resource.", path))
            using (var reader = new StreamReader(stream))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
