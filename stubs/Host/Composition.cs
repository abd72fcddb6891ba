// Stand-in for the host's composition: the MEF container that a host builds over its plug-ins.
namespace NationalInstruments.Composition
{
    using System;
    using System.ComponentModel.Composition;
    using System.ComponentModel.Composition.Hosting;
    using System.Collections.Generic;
    using System.ComponentModel.Composition.Primitives;
    using System.ComponentModel.Composition.ReflectionModel;
    using System.Linq;
    using System.Reflection;

    /// <summary>
    /// The host's access to its composed parts.
    /// </summary>
    public interface ICompositionHost
    {
        /// <summary>Gets the shared export of the given contract.</summary>
        T GetSharedExportedValue<T>();

        /// <summary>Creates a new, unshared instance of <typeparamref name="T"/> with its imports satisfied.</summary>
        T CreateInstance<T>();
    }

    /// <summary>
    /// The composition a host does: one MEF container over the plug-in assemblies and this stand-in,
    /// which also exports the host itself.
    /// </summary>
    public sealed class CompositionHost : ICompositionHost, IDisposable
    {
        /// <summary>
        /// Builds the container over the given assemblies and the host stand-in's own assembly.
        /// </summary>
        public CompositionHost(params Assembly[] pluginAssemblies)
        {
            var catalog = new AggregateCatalog(pluginAssemblies.Append(typeof(CompositionHost).Assembly).Distinct().Select(a => new AssemblyCatalog(a)));
            Catalog = catalog;
            Container = new CompositionContainer(catalog, CompositionOptions.DisableSilentRejection);
            Container.ComposeExportedValue<ICompositionHost>(this);
        }

        /// <summary>Gets the catalog of every part the host composes.</summary>
        public ComposablePartCatalog Catalog { get; }

        /// <summary>Gets the container.</summary>
        public CompositionContainer Container { get; }

        /// <inheritdoc/>
        public T GetSharedExportedValue<T>()
        {
            return Container.GetExportedValue<T>();
        }

        /// <inheritdoc/>
        public T CreateInstance<T>()
        {
            var flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            var constructors = typeof(T).GetConstructors(flags);
            var constructor = constructors.FirstOrDefault(c => c.IsDefined(typeof(ImportingConstructorAttribute), false))
                ?? constructors.First(c => c.GetParameters().Length == 0);
            var arguments = constructor.GetParameters().Select(p => GetExportedValue(p.ParameterType)).ToArray();
            var instance = (T)constructor.Invoke(arguments);
            Container.SatisfyImportsOnce(AttributedModelServices.CreatePart(instance));
            return instance;
        }

        /// <summary>
        /// Composes every export of every part in the catalog, as a host does when it starts, and
        /// returns each part's type with the contracts it was composed for.
        /// </summary>
        public IReadOnlyList<(Type PartType, string Contract, object Value)> ComposeAll()
        {
            var composed = new List<(Type, string, object)>();
            foreach (var part in Catalog.Parts)
            {
                var partType = ReflectionModelServices.GetPartType(part).Value;
                foreach (var export in part.ExportDefinitions)
                {
                    var definition = new ContractBasedImportDefinition(export.ContractName, (string)export.Metadata[CompositionConstants.ExportTypeIdentityMetadataName], null, ImportCardinality.ZeroOrMore, false, true, CreationPolicy.Any);
                    foreach (var value in Container.GetExports(definition).Select(e => e.Value).Where(v => v.GetType() == partType))
                    {
                        composed.Add((partType, export.ContractName, value));
                    }
                }
            }
            return composed;
        }

        /// <summary>Gets the single export of a contract type given at run time.</summary>
        public object GetExportedValue(Type contractType)
        {
            var contract = AttributedModelServices.GetContractName(contractType);
            var definition = new ContractBasedImportDefinition(contract, AttributedModelServices.GetTypeIdentity(contractType), null, ImportCardinality.ExactlyOne, false, true, CreationPolicy.Any);
            return Container.GetExports(definition).Single().Value;
        }

        /// <inheritdoc/>
        public void Dispose()
        {
            Container.Dispose();
            Catalog.Dispose();
        }
    }

    /// <summary>
    /// How a composed component reports whether it could load.
    /// </summary>
    public enum ComponentCompositionStatus
    {
        /// <summary>The component loaded.</summary>
        Ok,

        /// <summary>The component could not load.</summary>
        Error,
    }

    /// <summary>
    /// The status a component gives the host after composition.
    /// </summary>
    public interface ICompositionComponentStatus
    {
        /// <summary>Gets the status.</summary>
        ComponentCompositionStatus CompositionStatus { get; }

        /// <summary>Gets the message shown with the status.</summary>
        string Message { get; }

        /// <summary>Gets the title of the message.</summary>
        string MessageTitle { get; }
    }
}
