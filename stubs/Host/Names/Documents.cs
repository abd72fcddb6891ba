// Stand-in for the host's document manager and task documents: new task documents are added to
// the open project, and a task's project name converts to the text a name control shows.
namespace NationalInstruments.Shell
{
    using System.ComponentModel.Composition;
    using System.Threading.Tasks;
    using NationalInstruments.Core;
    using NationalInstruments.InstrumentFramework;
    using NationalInstruments.SourceModel.Envoys;

    /// <summary>
    /// Options of a new document.
    /// </summary>
    public sealed class CreateNewDocumentOptions
    {
    }

    /// <summary>
    /// A document of the project.
    /// </summary>
    public class Document
    {
        internal Document(Envoy envoy)
        {
            Envoy = envoy;
        }

        /// <summary>Gets the document's item in the project.</summary>
        public Envoy Envoy { get; }

        /// <summary>Gets the document's file name.</summary>
        public string DocumentName => Envoy.Name.Last;
    }

    /// <summary>
    /// Creates and opens the documents of the project.
    /// </summary>
    public interface IDocumentManager
    {
        /// <summary>
        /// Creates a new document of <paramref name="documentType"/> in <paramref name="container"/>
        /// (the target when null); its result is null when no document of that type can be made.
        /// </summary>
        Task<T> CreateNewDocumentAsync<T>(BindingKeyword documentType, Envoy container, CreateNewDocumentOptions options)
            where T : Document;

        /// <summary>Gets what the shell shows of <paramref name="documentType"/>; null for a type it cannot make.</summary>
        DocumentTypeInfo GetDocumentTypeInfo(BindingKeyword documentType);
    }

    /// <summary>
    /// What the shell shows of a document type.
    /// </summary>
    public sealed class DocumentTypeInfo
    {
        /// <summary>Gets the large image; the host loads it with WPF, which does not run here: none.</summary>
        public object LargeImage => null;
    }

    /// <summary>
    /// The document manager: it makes task documents of the registered instruments.
    /// </summary>
    [Export(typeof(IDocumentManager))]
    [PartCreationPolicy(CreationPolicy.Shared)]
    public sealed class DocumentManager : IDocumentManager
    {
        private readonly Project _project;
        private readonly IInstrumentManager _instruments;

        [ImportingConstructor]
        internal DocumentManager(Project project, IInstrumentManager instruments)
        {
            _project = project;
            _instruments = instruments;
        }

        /// <inheritdoc/>
        public Task<T> CreateNewDocumentAsync<T>(BindingKeyword documentType, Envoy container, CreateNewDocumentOptions options)
            where T : Document
        {
            if (_instruments.FactoryForInstrument(documentType.LocalName) == null)
            {
                return Task.FromResult<T>(null);
            }
            return Task.FromResult(new Document(_project.AddTaskDocument(container, documentType.LocalName)) as T);
        }

        /// <inheritdoc/>
        public DocumentTypeInfo GetDocumentTypeInfo(BindingKeyword documentType)
        {
            return _instruments.FactoryForInstrument(documentType.LocalName) == null ? null : new DocumentTypeInfo();
        }
    }
}

namespace NationalInstruments.InstrumentFramework.Document.SourceModel
{
    using System;
    using System.Linq;
    using NationalInstruments.Core;

    /// <summary>
    /// The document of a task.
    /// </summary>
    public static class TaskDocument
    {
        private const string Extension = ".task";

        /// <summary>
        /// The text a name control shows for a task's project name: its folders and its file name
        /// without ".task", joined by "::" (("Rig", "Counter Task.task") gives "Rig::Counter Task");
        /// empty for no name.
        /// </summary>
        public static string ConvertRelativeQualifiedNameToDisplayName(QualifiedName relativeName)
        {
            if (relativeName == null)
            {
                return string.Empty;
            }

            var words = relativeName.Identifiers.ToArray();
            var last = words.Length - 1;
            if (last >= 0 && words[last].EndsWith(Extension, StringComparison.OrdinalIgnoreCase))
            {
                words[last] = words[last].Substring(0, words[last].Length - Extension.Length);
            }
            return string.Join("::", words);
        }
    }
}
