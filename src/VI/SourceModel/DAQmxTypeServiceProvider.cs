/*
 * Answers type-service queries for DAQmx types in the UDR through one shared instance.
 * QueryService switches on the requested interface: a property node filter factory is returned
 * only for the Task and Scale types, a context palette items provider is returned for any type,
 * and every other request, or a filter request for another type, falls through to an empty
 * QueryResult.
 */
using NationalInstruments.Core;
using NationalInstruments.DataTypes;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Envoys;
using NationalInstruments.VI.SourceModel;
using System.Collections.Generic;
using System.ComponentModel.Composition;

namespace NationalInstruments.DAQmx.VI.SourceModel
{
    /// <summary>
    /// Provides DAQmx services in the UDR.
    /// </summary>
    [ExportTypeServiceProvider(typeof(IUdrPropertyNodeFilterFactory))]
    [ProvidedInterface(typeof(IContextPaletteItemsProvider))]
    [PartCreationPolicy(CreationPolicy.Shared)]
    [BindsToKeyword("Types.udr")]
    public sealed class DAQmxTypeServiceProvider : ITypeServiceProvider
    {
        #region Public/Internal Methods

        /// <inheritdoc/>
        public QueryResult<T> QueryService<T>(NIType type) where T : class
        {
            if (typeof(T) == typeof(IUdrPropertyNodeFilterFactory))
            {
                // Only the Task and Scale types get the shared filter factory; other types get an
                // empty result, not null.
                if ((type.GetTypeDefinitionQualifiedName() == UDRClassTypes.TaskQualifiedName) || (type.GetTypeDefinitionQualifiedName() == UDRClassTypes.ScaleQualifiedName))
                    return new QueryResult<T>(DAQmxTaskPropertyNodeFilterFactory.Singleton as T);
            }
            else if (typeof(T) == typeof(IContextPaletteItemsProvider))
            {
                return this.QueryForContextPaletteItems<T>(type);
            }
            // Reached by unmatched interfaces and by filter requests for types other than Task and
            // Scale, so callers get an empty result rather than null.
            return new QueryResult<T>();
        }

        #endregion

        private QueryResult<T> QueryForContextPaletteItems<T>(NIType type) where T : class
        {
            // Builds a new provider on each call, naming only the DAQmx palette category; the type
            // argument is not used.
            return new QueryResult<T>(new ContextPaletteItemsProvider(new List<string> { DaqmxPaletteUniqueId }) as T);
        }
        private const string DaqmxPaletteUniqueId = "NI:DAQmx:Internal:PaletteCategory.DAQmx";
    }
}
