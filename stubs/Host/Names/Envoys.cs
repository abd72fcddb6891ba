// Stand-in for the host's envoys: the project's items (its target, folders and documents) as the
// plug-in sees them, and the services that plug-ins attach to an envoy through factories bound to
// the envoy's keywords.
namespace NationalInstruments.Core
{
    using System;

    /// <summary>
    /// A keyword that binds parts and items to each other: a model definition type, a target, a
    /// product. Two keywords are equal when their names are.
    /// </summary>
    public readonly struct BindingKeyword : IEquatable<BindingKeyword>
    {
        private readonly string _localName;

        /// <summary>Creates the keyword named <paramref name="localName"/>.</summary>
        public BindingKeyword(string localName)
        {
            _localName = localName;
        }

        /// <summary>Gets the name of the keyword (empty for none).</summary>
        public string LocalName => _localName ?? string.Empty;

        public static explicit operator BindingKeyword(string localName) => new BindingKeyword(localName);

        public static bool operator ==(BindingKeyword left, BindingKeyword right) => left.Equals(right);

        public static bool operator !=(BindingKeyword left, BindingKeyword right) => !left.Equals(right);

        /// <inheritdoc/>
        public bool Equals(BindingKeyword other) => LocalName == other.LocalName;

        /// <inheritdoc/>
        public override bool Equals(object obj) => obj is BindingKeyword other && Equals(other);

        /// <inheritdoc/>
        public override int GetHashCode() => LocalName.GetHashCode();

        /// <summary>The name of the keyword.</summary>
        public override string ToString() => LocalName;
    }
}

namespace NationalInstruments.SourceModel.Envoys
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.Linq;
    using NationalInstruments.Composition;
    using NationalInstruments.Core;

    /// <summary>
    /// An item of the project: the target, a folder or a document.
    /// </summary>
    public class Envoy
    {
        private readonly Dictionary<Type, object> _services = new Dictionary<Type, object>();

        internal Envoy(Project project, Envoy parent, string name, BindingKeyword modelDefinitionType, BindingKeyword overridingModelDefinitionType, params BindingKeyword[] bindingKeywords)
        {
            Project = project;
            Parent = parent;
            Name = new QualifiedName(name);
            ModelDefinitionType = modelDefinitionType;
            OverridingModelDefinitionType = overridingModelDefinitionType;
            BindingKeywords = bindingKeywords;
        }

        /// <summary>Gets the item's own name (a document's file name).</summary>
        public QualifiedName Name { get; }

        /// <summary>Gets the type of the item's model.</summary>
        public BindingKeyword ModelDefinitionType { get; }

        /// <summary>Gets the type that specializes the model (a task document's instrument type; empty for none).</summary>
        public BindingKeyword OverridingModelDefinitionType { get; }

        /// <summary>Gets the keywords the item binds to.</summary>
        public IEnumerable<BindingKeyword> BindingKeywords { get; }

        /// <summary>Gets the host.</summary>
        public ICompositionHost Host => Project.Host;

        internal Project Project { get; }

        internal Envoy Parent { get; }

        /// <summary>
        /// The names from below the item's target down to the item ("Rig", "Counter Task.task").
        /// </summary>
        public QualifiedName MakeRelativeDependencyName()
        {
            var names = new List<string>();
            for (var envoy = this; envoy.Parent != null; envoy = envoy.Parent)
            {
                names.Insert(0, envoy.Name.Last);
            }
            return new QualifiedName(names);
        }

        /// <summary>Gets the scope of the target that holds the item (the target itself for the target).</summary>
        public TrueTargetScope GetOwningTrueTargetScope()
        {
            var envoy = this;
            while (envoy.Parent != null)
            {
                envoy = envoy.Parent;
            }
            return new TrueTargetScope(envoy);
        }

        /// <summary>Opens the document in an editor.</summary>
        public void EditDocument()
        {
            Project.Edit(this);
        }

        /// <summary>
        /// The items below this one, level by level; the children of an item are visited only when
        /// <paramref name="recurseInto"/> accepts the item.
        /// </summary>
        public IEnumerable<Envoy> GetDescendantsBreadthFirst(Func<Envoy, bool> recurseInto)
        {
            var queue = new Queue<Envoy>(Project.GetChildren(this));
            while (queue.Count > 0)
            {
                var envoy = queue.Dequeue();
                yield return envoy;
                if (recurseInto(envoy))
                {
                    foreach (var child in Project.GetChildren(envoy))
                    {
                        queue.Enqueue(child);
                    }
                }
            }
        }

        /// <summary>
        /// Gets the item's service <typeparamref name="T"/>, created once by the factory exported for
        /// that service and bound to one of the item's keywords; null when there is none.
        /// </summary>
        public T QueryService<T>()
            where T : class
        {
            if (!_services.TryGetValue(typeof(T), out var service))
            {
                service = Host.GetSharedExportedValue<EnvoyServiceRegistry>().CreateService(typeof(T), this);
                _services[typeof(T)] = service;
            }
            return service as T;
        }
    }

    /// <summary>
    /// The target that owns items of the project, as a scope.
    /// </summary>
    public sealed class TrueTargetScope
    {
        internal TrueTargetScope(Envoy envoy)
        {
            Envoy = envoy;
        }

        /// <summary>Gets the target's item.</summary>
        public Envoy Envoy { get; }
    }

    /// <summary>
    /// Which items a walk over the project enters.
    /// </summary>
    public static class EnvoyManagerExtensions
    {
        /// <summary>Enters the items that hold others for editing (folders), not documents.</summary>
        public static bool RecurseIntoForEditEnvoyManagers(Envoy envoy)
        {
            return envoy.ModelDefinitionType == (BindingKeyword)Project.FolderType;
        }
    }

    /// <summary>
    /// A service that a plug-in attaches to an item of the project.
    /// </summary>
    public abstract class EnvoyService
    {
        /// <summary>Gets the item the service serves.</summary>
        public Envoy AssociatedEnvoy { get; internal set; }
    }

    /// <summary>
    /// Creates a service for an envoy; exported with <see cref="ExportEnvoyServiceFactoryAttribute"/>
    /// and bound to the envoys' keywords with <see cref="BindsToKeywordAttribute"/>.
    /// </summary>
    public abstract class EnvoyServiceFactory
    {
        /// <summary>Gets the host.</summary>
        [Import]
        protected ICompositionHost Host { get; set; }

        /// <summary>Creates the service.</summary>
        protected abstract EnvoyService CreateService();

        internal EnvoyService CreateService(Envoy envoy)
        {
            var service = CreateService();
            service.AssociatedEnvoy = envoy;
            return service;
        }
    }

    /// <summary>
    /// The host's registry of envoy service factories: finds the factory of a service for an envoy
    /// from the factories' export metadata (ServiceType, Keyword).
    /// </summary>
    [Export]
    [PartCreationPolicy(CreationPolicy.Shared)]
    public sealed class EnvoyServiceRegistry
    {
        [ImportMany]
        private IEnumerable<Lazy<EnvoyServiceFactory, IDictionary<string, object>>> Factories { get; set; }

        internal object CreateService(Type serviceType, Envoy envoy)
        {
            var factory = Factories.FirstOrDefault(f => (Type)f.Metadata["ServiceType"] == serviceType
                && HostPartPicking.Keywords(f.Metadata).Any(keyword => envoy.BindingKeywords.Contains((BindingKeyword)keyword)));
            return factory?.Value.CreateService(envoy);
        }
    }

    /// <summary>
    /// The open project: one target (this computer) holding the task documents of the machine
    /// file's projecttask records and those created since, in folders by their paths.
    /// </summary>
    [Export]
    [PartCreationPolicy(CreationPolicy.Shared)]
    public sealed class Project
    {
        /// <summary>The keyword of the target this computer is.</summary>
        public const string TargetKeyword = "InProcessNativeDesktopTarget";

        /// <summary>The model definition type of a task document.</summary>
        public const string TaskType = "NationalInstruments.InstrumentFramework.Document.SourceModel.Task";

        internal const string FolderType = "Folder";

        private readonly List<string[]> _created = new List<string[]>();
        private readonly List<QualifiedName> _edited = new List<QualifiedName>();

        /// <summary>Creates the project of <paramref name="host"/>.</summary>
        [ImportingConstructor]
        public Project(ICompositionHost host)
        {
            Host = host;
            Target = new Envoy(this, null, "My Computer", (BindingKeyword)TargetKeyword, default, (BindingKeyword)TargetKeyword, NativeTarget.NativeTargetDefinition.ModelDefinitionTypeKeyword);
        }

        /// <summary>Gets the host.</summary>
        public ICompositionHost Host { get; }

        /// <summary>Gets the target.</summary>
        public Envoy Target { get; }

        /// <summary>Gets or sets whether the system view shows the live system (else the offline one).</summary>
        public bool LiveView { get; set; } = true;

        /// <summary>Gets the relative names of the documents opened in an editor, in order.</summary>
        public IReadOnlyList<QualifiedName> EditedDocuments => _edited;

        /// <summary>
        /// Adds a task document of <paramref name="instrumentType"/> to <paramref name="container"/>
        /// (the target when null), named "Untitled N.task" with the first N not taken there.
        /// </summary>
        internal Envoy AddTaskDocument(Envoy container, string instrumentType)
        {
            container = container ?? Target;
            var taken = GetChildren(container).Select(e => e.Name.Last).ToList();
            var name = Enumerable.Range(1, taken.Count + 1).Select(n => $"Untitled {n}.task").First(n => !taken.Contains(n));
            var path = container.MakeRelativeDependencyName().Identifiers.Append(name).ToArray();
            _created.Add(new[] { string.Join("/", path), instrumentType });
            return GetChildren(container).Single(e => e.Name.Last == name);
        }

        internal void Edit(Envoy envoy)
        {
            if (envoy.ModelDefinitionType == (BindingKeyword)FolderType || envoy.Parent == null)
            {
                throw new InvalidOperationException($"'{envoy.Name}' is not a document.");
            }
            _edited.Add(envoy.MakeRelativeDependencyName());
        }

        /// <summary>The folders and task documents directly in <paramref name="envoy"/>, from the records read now.</summary>
        internal IEnumerable<Envoy> GetChildren(Envoy envoy)
        {
            var prefix = envoy.MakeRelativeDependencyName().Identifiers;
            var below = MachineFile.Read("projecttask").Concat(_created)
                .Select(r => (Path: r[0].Split('/', StringSplitOptions.RemoveEmptyEntries), InstrumentType: r.Length > 1 ? r[1] : string.Empty))
                .Where(r => r.Path.Length > prefix.Count && r.Path.Take(prefix.Count).SequenceEqual(prefix))
                .ToList();
            var documents = below.Where(r => r.Path.Length == prefix.Count + 1)
                .Select(r => new Envoy(this, envoy, r.Path.Last(), (BindingKeyword)TaskType, (BindingKeyword)r.InstrumentType, (BindingKeyword)"DAQmx"));
            var folders = below.Where(r => r.Path.Length > prefix.Count + 1).Select(r => r.Path[prefix.Count]).Distinct()
                .Select(name => new Envoy(this, envoy, name, (BindingKeyword)FolderType, default));
            return documents.Concat(folders).ToList();
        }
    }
}

namespace NationalInstruments.NativeTarget
{
    using NationalInstruments.Core;

    /// <summary>
    /// The definition of a native target (this computer is one).
    /// </summary>
    public static class NativeTargetDefinition
    {
        /// <summary>The keyword of a native target's model definition type.</summary>
        public static readonly BindingKeyword ModelDefinitionTypeKeyword = (BindingKeyword)"NativeTarget";
    }
}
