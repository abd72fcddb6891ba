// Stand-in for the host's definitions and I/O name elements: a definition (a VI) in the project,
// owning its elements' undo history, and the I/O name controls and constants in it, whose every
// property change is recorded in the open transaction.
namespace NationalInstruments.SourceModel
{
    using NationalInstruments.Core;
    using NationalInstruments.SourceModel.Envoys;
    using NationalInstruments.SourceModel.Persistence;

    /// <summary>Whether a panel control is read (a control) or written (an indicator) by the code.</summary>
    public enum Directionality
    {
        /// <summary>A control: the code reads it.</summary>
        Input,

        /// <summary>An indicator: the code writes it.</summary>
        Output,
    }

    /// <summary>
    /// A definition: the model of a project item (a VI, a folder, the target), which owns the undo
    /// history of its elements.
    /// </summary>
    public sealed class Definition
    {
        /// <summary>The model definition type of a VI.</summary>
        public const string VirtualInstrumentType = "NationalInstruments.VI.SourceModel.VirtualInstrument";

        /// <summary>Creates the VI <paramref name="name"/> at the top of <paramref name="project"/>'s target.</summary>
        public Definition(Project project, string name)
            : this(new Envoy(project, project.Target, name, (BindingKeyword)VirtualInstrumentType, default))
        {
        }

        private Definition(Envoy referencingEnvoy)
        {
            ReferencingEnvoy = referencingEnvoy;
            TransactionManager = new TransactionManager { Host = referencingEnvoy.Host, Owner = this };
        }

        /// <summary>Gets the project item of the definition.</summary>
        public Envoy ReferencingEnvoy { get; }

        /// <summary>Gets the definition of the item that holds this one (a folder, the target); null for the target.</summary>
        public Definition ParentScope => ReferencingEnvoy.Parent == null ? null : new Definition(ReferencingEnvoy.Parent);

        /// <summary>Gets the undo history of the definition's elements.</summary>
        public TransactionManager TransactionManager { get; }

        /// <summary>What an element made in the editor is told: the definition's history.</summary>
        internal IElementCreateInfo CreateInfo => new EditorCreateInfo(TransactionManager);

        private sealed class EditorCreateInfo : IElementCreateInfo
        {
            internal EditorCreateInfo(TransactionManager transactionManager)
            {
                TransactionManager = transactionManager;
            }

            public bool ForParse => false;

            public FixupRegistrar FixupRegistrar => throw new System.InvalidOperationException("Post-parse fixups are registered only while parsing.");

            public TransactionManager TransactionManager { get; }
        }
    }
}

namespace NationalInstruments.DataValues
{
    /// <summary>
    /// The value of an I/O name: the name as text.
    /// </summary>
    public sealed class TagRefnum
    {
        /// <summary>Creates the value naming <paramref name="tag"/>.</summary>
        public TagRefnum(string tag)
        {
            Tag = tag;
        }

        /// <summary>Gets the name.</summary>
        public string Tag { get; }

        /// <summary>The name.</summary>
        public override string ToString() => Tag;
    }
}

namespace NationalInstruments.Controls
{
    /// <summary>How many names an I/O name control holds.</summary>
    public enum MultipleSelectionModes
    {
        /// <summary>One name.</summary>
        None,

        /// <summary>A list of names.</summary>
        Fixed,
    }

    /// <summary>
    /// The I/O name control that the user sees, with its text.
    /// </summary>
    public interface IONameControl
    {
        /// <summary>Gets the name shown (empty: none).</summary>
        string SelectedText { get; }
    }
}

namespace NationalInstruments.Controls.SourceModel
{
    using System;
    using System.Xml.Linq;
    using NationalInstruments.DataValues;
    using NationalInstruments.ExecutionFramework;
    using NationalInstruments.SourceModel;

    /// <summary>
    /// A panel control that is a control or an indicator.
    /// </summary>
    public interface IDirectionalControl
    {
        /// <summary>Gets whether the code reads or writes it.</summary>
        Directionality Directionality { get; }
    }

    /// <summary>
    /// What I/O name controls and constants share: the UDR class they name, its filter settings
    /// (instance data), and whether undefined names and several names are allowed.
    /// </summary>
    public abstract class IONameElement : Element, IONameControl
    {
        private bool _allowUndefinedValues;
        private MultipleSelectionModes _multipleSelectionMode;

        /// <summary>Creates the element of <paramref name="definition"/> naming a <paramref name="udrClass"/> of Types.udr.</summary>
        protected IONameElement(Definition definition, string udrClass)
        {
            Init(definition.CreateInfo);
            InstanceData = new InstanceDataDictionary { UdrNamespace = "Types.udr", UdrClass = udrClass, Owner = this };
        }

        /// <summary>Gets the instance data: the UDR class and the filter settings.</summary>
        public InstanceDataDictionary InstanceData { get; }

        /// <summary>Gets or sets whether a name the provider does not list is accepted.</summary>
        public bool AllowUndefinedValues
        {
            get => _allowUndefinedValues;
            set => Change(nameof(AllowUndefinedValues), _allowUndefinedValues, value, v => _allowUndefinedValues = v);
        }

        /// <summary>Gets or sets how many names it holds.</summary>
        public MultipleSelectionModes MultipleSelectionMode
        {
            get => _multipleSelectionMode;
            set => Change(nameof(MultipleSelectionMode), _multipleSelectionMode, value, v => _multipleSelectionMode = v);
        }

        /// <inheritdoc/>
        public abstract string SelectedText { get; }

        /// <summary>Records the change in the open transaction (throws outside one), then makes it.</summary>
        protected void Change<T>(string propertyName, T oldValue, T newValue, Action<T> store)
        {
            TransactionRecruiter.EnlistPropertyItem(this, propertyName, oldValue, newValue, (v, reason) => store(v), TransactionHints.Semantic);
            store(newValue);
        }
    }

    /// <summary>
    /// An I/O name control on a panel.
    /// </summary>
    public sealed class IONameControlModel : IONameElement, IDirectionalControl
    {
        private TagRefnum _selectedResource;

        /// <summary>Creates the control (or, for <see cref="Directionality.Output"/>, indicator) of a <paramref name="udrClass"/> in <paramref name="definition"/>.</summary>
        public IONameControlModel(Definition definition, string udrClass, Directionality directionality = Directionality.Input)
            : base(definition, udrClass)
        {
            Directionality = directionality;
        }

        /// <inheritdoc/>
        public override XName XmlElementName => XName.Get("IONameControl", "http://www.ni.com/PanelCommon");

        /// <inheritdoc/>
        public Directionality Directionality { get; }

        /// <summary>Gets or sets the name the control holds.</summary>
        public TagRefnum SelectedResource
        {
            get => _selectedResource;
            set => Change(nameof(SelectedResource), _selectedResource, value, v => _selectedResource = v);
        }

        /// <inheritdoc/>
        public override string SelectedText => SelectedResource?.Tag ?? string.Empty;
    }

    /// <summary>
    /// An I/O name constant on a diagram.
    /// </summary>
    public sealed class IONameConstant : IONameElement
    {
        private object _data;

        /// <summary>Creates the constant of a <paramref name="udrClass"/> in <paramref name="definition"/>.</summary>
        public IONameConstant(Definition definition, string udrClass)
            : base(definition, udrClass)
        {
        }

        /// <inheritdoc/>
        public override XName XmlElementName => XName.Get("IONameConstant", "http://www.ni.com/PanelCommon");

        /// <summary>Gets or sets the constant's value (a <see cref="TagRefnum"/>).</summary>
        public object Data
        {
            get => _data;
            set => Change(nameof(Data), _data, value, v => _data = v);
        }

        /// <inheritdoc/>
        public override string SelectedText => (Data as TagRefnum)?.Tag ?? string.Empty;
    }
}
