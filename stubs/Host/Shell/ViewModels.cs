// Stand-in for the host's view models: the view models of elements and diagram nodes, the editor
// controls that ask the exported view model providers for them and hold a palette, the context
// palette lookup, the I/O name control and constant view models, and what a node draws.
namespace NationalInstruments.Design
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Linq;
    using NationalInstruments.Composition;
    using NationalInstruments.Controls.Design;
    using NationalInstruments.Core;
    using NationalInstruments.ExecutionFramework;
    using NationalInstruments.SourceModel;

    /// <summary>
    /// What the editor shows for a model and the shell selects.
    /// </summary>
    public interface IViewModel
    {
    }

    /// <summary>
    /// The view model of an element.
    /// </summary>
    public interface IElementViewModel : IViewModel
    {
        /// <summary>Gets the element.</summary>
        Element Element { get; }
    }

    /// <summary>
    /// A view model of an I/O name control or constant: its instance data, the provider of its
    /// names and the undo history its edits go in.
    /// </summary>
    public interface INameInstanceDataAccessor : IViewModel
    {
        /// <summary>Gets the instance data (UDR class and filter settings).</summary>
        InstanceDataDictionary InstanceData { get; }

        /// <summary>Gets the provider of the names of its UDR class on its target; null when none lists them.</summary>
        INameControlProvider Provider { get; }

        /// <summary>Gets the undo history of its element.</summary>
        TransactionManager TransactionManager { get; }
    }

    /// <summary>
    /// Helpers of name view models.
    /// </summary>
    public static class NameInstanceDataAccessorExtensions
    {
        /// <summary>Gets the host of the view model's document.</summary>
        public static ICompositionHost GetHost(this INameInstanceDataAccessor viewModel) => viewModel.TransactionManager.Host;
    }

    /// <summary>
    /// The view model of an element shown in an editor control.
    /// </summary>
    public abstract class ElementViewModel : IElementViewModel
    {
        /// <summary>Creates the view model of <paramref name="model"/>.</summary>
        protected ElementViewModel(Element model)
        {
            Model = model;
        }

        /// <summary>Gets the model.</summary>
        public Element Model { get; }

        /// <inheritdoc/>
        public Element Element => Model;

        /// <summary>Gets the editor control that shows it (set when the control creates it).</summary>
        public EditControl EditControl { get; internal set; }
    }

    /// <summary>
    /// The view model of a diagram node.
    /// </summary>
    public class NodeViewModel : ElementViewModel
    {
        /// <summary>Creates the view model of <paramref name="model"/>.</summary>
        public NodeViewModel(Node model)
            : base(model)
        {
        }

        /// <summary>Gets the context palette's items for the node; null lets the editor choose.</summary>
        public virtual IEnumerable<IPaletteItemViewModel> ContextPaletteElements => null;

        /// <summary>Gets what the node draws, back to front: by default its background.</summary>
        public virtual IEnumerable<RenderData> RenderData
        {
            get { yield return BackgroundImageData; }
        }

        /// <summary>Gets the standard node background, placed as the host places images by default.</summary>
        public RenderData BackgroundImageData => new ViewModelImageData(this)
        {
            ImageUri = new ResourceUri(typeof(NodeViewModel), "Resources/Nodes/Background"),
        };
    }

    /// <summary>
    /// What a view model draws.
    /// </summary>
    public abstract class RenderData
    {
    }

    /// <summary>
    /// An image a view model draws, placed and stretched in its bounds. The placements are WPF
    /// values (System.Windows.HorizontalAlignment, VerticalAlignment, Media.Stretch), kept as
    /// objects (null: the host's default) so that the type loads without WPF.
    /// </summary>
    public sealed class ViewModelImageData : RenderData
    {
        /// <summary>Creates the image data of <paramref name="owner"/>.</summary>
        public ViewModelImageData(ElementViewModel owner)
        {
            Owner = owner;
        }

        /// <summary>Gets the view model drawing it.</summary>
        public ElementViewModel Owner { get; }

        /// <summary>Gets or sets the horizontal placement.</summary>
        public object HorizontalAlignment { get; set; }

        /// <summary>Gets or sets the vertical placement.</summary>
        public object VerticalAlignment { get; set; }

        /// <summary>Gets or sets how the image fills its bounds.</summary>
        public object Stretch { get; set; }

        /// <summary>Gets or sets the image.</summary>
        public ResourceUri ImageUri { get; set; }
    }

    /// <summary>
    /// An item of a palette, shown in a context palette.
    /// </summary>
    public interface IPaletteItemViewModel
    {
        /// <summary>Gets the item's id in the palette.</summary>
        string UniqueId { get; }
    }

    /// <summary>
    /// Finds palette items for context palettes.
    /// </summary>
    public static class ContextPaletteHelper
    {
        /// <summary>The items of <paramref name="editControl"/>'s palette with the given ids, in the order of the ids.</summary>
        public static IEnumerable<IPaletteItemViewModel> GetPaletteItemViewModelsByIds(IEnumerable<string> ids, EditControl editControl)
        {
            var items = editControl.PaletteItems.ToList();
            return ids.SelectMany(id => items.Where(item => item.UniqueId == id)).ToList();
        }
    }

    /// <summary>
    /// An editor control (a diagram, a panel): it shows models through the view models that the
    /// view model providers exported for its type give, and has the palette the host loads for it.
    /// </summary>
    public abstract class EditControl
    {
        private readonly string _paletteName;
        private readonly string _paletteKeyword;

        /// <summary>Creates the control of <paramref name="host"/>, with the palette <paramref name="paletteName"/> that applies where <paramref name="paletteKeyword"/> does.</summary>
        protected EditControl(CompositionHost host, string paletteName, string paletteKeyword)
        {
            Host = host;
            _paletteName = paletteName;
            _paletteKeyword = paletteKeyword;
        }

        /// <summary>Gets the host.</summary>
        public CompositionHost Host { get; }

        /// <summary>
        /// The view model of <paramref name="model"/>: the first that a provider exported for this
        /// control's type gives; null when none supports the model.
        /// </summary>
        public IViewModel CreateViewModel(Element model)
        {
            var viewModel = Host.Container.GetExports<ViewModelProvider, IDictionary<string, object>>()
                .Where(e => (Type)e.Metadata["ControlType"] == GetType())
                .Select(e => e.Value.CreateViewModel(model))
                .FirstOrDefault(vm => vm != null);
            if (viewModel is ElementViewModel elementViewModel)
            {
                elementViewModel.EditControl = this;
            }
            return viewModel;
        }

        /// <summary>The palette's items that have an id (categories and entries), from the XML of its loaders.</summary>
        internal IEnumerable<IPaletteItemViewModel> PaletteItems => Host.GetPaletteLoaders(_paletteName, _paletteKeyword)
            .SelectMany(loader => XDocument.Parse(loader.LoadPaletteXml()).Descendants())
            .Where(item => item.Attribute("Id") != null)
            .Select(item => new PaletteItemViewModel(item.Attribute("Id").Value));

        private sealed class PaletteItemViewModel : IPaletteItemViewModel
        {
            internal PaletteItemViewModel(string uniqueId)
            {
                UniqueId = uniqueId;
            }

            public string UniqueId { get; }
        }
    }

    /// <summary>
    /// Maps models to their view models; a plug-in exports one per editor control type with
    /// <see cref="ExportProvideViewModelsAttribute"/>.
    /// </summary>
    public abstract class ViewModelProvider
    {
        private readonly Dictionary<Type, Func<Element, IViewModel>> _factories = new Dictionary<Type, Func<Element, IViewModel>>();

        /// <summary>
        /// The view model of <paramref name="model"/> from the registration of its own type, else
        /// of its nearest base type; null when neither is registered.
        /// </summary>
        public IViewModel CreateViewModel(Element model)
        {
            for (var type = model.GetType(); type != null; type = type.BaseType)
            {
                if (_factories.TryGetValue(type, out var create))
                {
                    return create(model);
                }
            }
            return null;
        }

        /// <summary>Registers <paramref name="createViewModel"/> for models of <typeparamref name="TModel"/> (and types derived from it that have none of their own).</summary>
        protected void AddSupportedModel<TModel>(Func<TModel, IViewModel> createViewModel)
            where TModel : Element
        {
            _factories[typeof(TModel)] = model => createViewModel((TModel)model);
        }
    }
}

namespace NationalInstruments.Core
{
    using System;

    /// <summary>
    /// The address of a resource (an image) in the assembly of its owner.
    /// </summary>
    public sealed class ResourceUri
    {
        /// <summary>Creates the address of <paramref name="resourcePath"/> in the assembly of <paramref name="owner"/> (a type, or an object of it).</summary>
        public ResourceUri(object owner, string resourcePath)
        {
            var assembly = (owner as Type ?? owner.GetType()).Assembly.GetName().Name;
            Uri = new Uri($"pack://application:,,,/{assembly};component/{resourcePath}");
        }

        /// <summary>Gets the address.</summary>
        public Uri Uri { get; }
    }
}

namespace NationalInstruments.MocCommon.Design
{
    using NationalInstruments.Design;
    using NationalInstruments.MocCommon.SourceModel;

    /// <summary>
    /// The view model of a method call node.
    /// </summary>
    public class MocMethodCallViewModel : NodeViewModel
    {
        /// <summary>Creates the view model of <paramref name="model"/>.</summary>
        public MocMethodCallViewModel(MocCommonMethodCall model)
            : base(model)
        {
        }
    }
}

namespace NationalInstruments.VI.Design
{
    using NationalInstruments.Composition;
    using NationalInstruments.Design;

    /// <summary>
    /// The diagram editor of a VI under a native target, with the Diagram palette.
    /// </summary>
    public sealed class VIDiagramControl : EditControl
    {
        /// <summary>Creates the diagram editor of <paramref name="host"/>.</summary>
        public VIDiagramControl(CompositionHost host)
            : base(host, "Diagram", "NativeTarget")
        {
        }
    }
}

namespace NationalInstruments.Controls.Design
{
    using System.Linq;
    using NationalInstruments.Controls.SourceModel;
    using NationalInstruments.Design;
    using NationalInstruments.ExecutionFramework;
    using NationalInstruments.SourceModel;

    /// <summary>
    /// What the view models of I/O name controls and constants share: the element's instance
    /// data, the provider of its names and its undo history.
    /// </summary>
    public abstract class IONameElementViewModel : IElementViewModel, INameInstanceDataAccessor
    {
        private readonly IONameElement _element;

        /// <summary>Creates the view model of <paramref name="element"/>.</summary>
        protected IONameElementViewModel(IONameElement element)
        {
            _element = element;
        }

        /// <inheritdoc/>
        public Element Element => _element;

        /// <inheritdoc/>
        public InstanceDataDictionary InstanceData => _element.InstanceData;

        /// <summary>
        /// Gets the name control provider of the target that owns the element's definition, when
        /// it lists the element's UDR class; else null.
        /// </summary>
        public INameControlProvider Provider
        {
            get
            {
                var provider = _element.Definition.ReferencingEnvoy.GetOwningTrueTargetScope().Envoy.QueryService<INameControlProvider>();
                var listsClass = provider != null
                    && provider.SupportedUdrNamespaces.Contains(InstanceData.UdrNamespace)
                    && provider.SupportedUdrClasses.Contains(InstanceData.UdrClass);
                return listsClass ? provider : null;
            }
        }

        /// <inheritdoc/>
        public TransactionManager TransactionManager => _element.TransactionManager;
    }

    /// <summary>
    /// The view model of an I/O name control on a panel.
    /// </summary>
    public sealed class IONameControlViewModel : IONameElementViewModel
    {
        /// <summary>Creates the view model of <paramref name="model"/>.</summary>
        public IONameControlViewModel(IONameControlModel model)
            : base(model)
        {
        }

        /// <summary>Gets the control's model.</summary>
        public Element Model => Element;

        /// <summary>Gets the element the view model proxies: the control.</summary>
        public Element ProxiedElement => Element;
    }
}

namespace NationalInstruments.Controls.Shell
{
    using NationalInstruments.Controls.Design;
    using NationalInstruments.Controls.SourceModel;
    using NationalInstruments.SourceModel;

    /// <summary>
    /// The view model of an I/O name constant on a diagram.
    /// </summary>
    public sealed class IONameConstantViewModel : IONameElementViewModel
    {
        /// <summary>Creates the view model of <paramref name="constant"/>.</summary>
        public IONameConstantViewModel(IONameConstant constant)
            : base(constant)
        {
            Model = constant;
        }

        /// <summary>Gets the constant, whose <see cref="IONameConstant.Data"/> is its value.</summary>
        public IONameConstant Model { get; }

        /// <summary>Gets the constant as a literal of the diagram.</summary>
        public Element Literal => Model;

        /// <summary>Gets what the constant shows: its name control.</summary>
        public Element Content => Model;
    }
}
