using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using NationalInstruments.Design;
using NationalInstruments.SourceModel;
using NationalInstruments.Core;
using NationalInstruments.MocCommon.Design;
using NationalInstruments.DAQmx.VI.Design;
using NationalInstruments.DAQmx.VI.SourceModel;

namespace NationalInstruments.DAQmx.VI.Design
{    
    /// <summary>
    /// ViewModel for DAQmx Method Call.
    /// </summary>
    /// <typeparam name="TModel">The method call.</typeparam>
    internal class DAQmxNodeViewModel<TModel> : MocMethodCallViewModel where TModel : DAQmxMethodCall
    {
        /// <summary>
        /// Constructor. 
        /// </summary>
        /// <param name="model">The underlying model for this view model.</param>
        public DAQmxNodeViewModel(TModel model)
            : base(model)
        { }

        /// <summary>
        /// Gets the context palette elements associated with the model for this view model, if any. Can return <see langword="null"/> to allow the owner to dictate the collection.
        /// </summary>
        /// <value>The context palette elements.</value>
        public override IEnumerable<IPaletteItemViewModel> ContextPaletteElements
        {
            // The context palette always opens on the DAQmx category, whichever DAQmx node is
            // selected. The id has to match the category id that the palette definition exports,
            // or the palette comes up empty.
            get { return ContextPaletteHelper.GetPaletteItemViewModelsByIds(new string[] { "NI:DAQmx:Internal:PaletteCategory.DAQmx" }, this.EditControl); }
        }

        /// <summary>
        /// Layers are yielded from back to front: the badge background, then the standard node
        /// background, then the node-specific icon. Changing the order changes which image paints
        /// on top.
        /// </summary>
        public override IEnumerable<RenderData> RenderData
        {
            get
            {
                yield return Design.ViewModelUtility.GetViewModelImageData(this, "Resources/Nodes/BadgeBackground");
                yield return this.BackgroundImageData;
                // The cast holds because TModel is constrained to DAQmxMethodCall. Each model
                // supplies its own icon path through GetResourcePath.
                var model = (DAQmxMethodCall)this.Model;
                yield return Design.ViewModelUtility.GetViewModelImageData(this, model.GetResourcePath());
            }
        }
    }
}
