// Stand-in for the host's soft front panels and instruments: the six DAQ instrument types that a
// host registers, each with its panel; the stand-in loads no icons.
namespace NationalInstruments.SoftFrontPanel.Design
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.Linq;
    using NationalInstruments.Core;

    /// <summary>
    /// A soft front panel: the document type of an instrument.
    /// </summary>
    public interface ISoftFrontPanel
    {
        /// <summary>Gets the instrument type the panel edits.</summary>
        BindingKeyword ModelDefinitionType { get; }

        /// <summary>Gets the panel's name.</summary>
        string Name { get; }

        /// <summary>Gets the small icon (none in the stand-in).</summary>
        object IconSmall { get; }
    }

    /// <summary>
    /// The host's helpers of soft front panels; their assembly holds the panels' images.
    /// </summary>
    public static class SoftFrontPanelUtilities
    {
    }

    /// <summary>
    /// The soft front panels the host has.
    /// </summary>
    public interface ISoftFrontPanelProvider
    {
        /// <summary>Gets the panels in the order they were registered.</summary>
        IEnumerable<Lazy<ISoftFrontPanel>> SoftFrontPanels { get; }

        /// <summary>Gets the panels ordered by name.</summary>
        IEnumerable<Lazy<ISoftFrontPanel>> OrderedSoftFrontPanels { get; }
    }

    /// <summary>
    /// The panels registered with the host.
    /// </summary>
    [Export(typeof(ISoftFrontPanelProvider))]
    [PartCreationPolicy(CreationPolicy.Shared)]
    public sealed class SoftFrontPanelProvider : ISoftFrontPanelProvider
    {
        private static readonly (string Type, string Name)[] Registered =
        {
            ("NationalInstruments.InstrumentFramework.AnalogInput", "Analog Input"),
            ("NationalInstruments.InstrumentFramework.AnalogOutput", "Analog Output"),
            ("NationalInstruments.InstrumentFramework.CounterInput", "Counter Input"),
            ("NationalInstruments.InstrumentFramework.CounterOutput", "Counter Output"),
            ("NationalInstruments.InstrumentFramework.DigitalInput", "Digital Input"),
            ("NationalInstruments.InstrumentFramework.DigitalOutput", "Digital Output"),
        };

        /// <inheritdoc/>
        public IEnumerable<Lazy<ISoftFrontPanel>> SoftFrontPanels =>
            Registered.Select(r => new Lazy<ISoftFrontPanel>(() => new Panel((BindingKeyword)r.Type, r.Name))).ToList();

        /// <inheritdoc/>
        public IEnumerable<Lazy<ISoftFrontPanel>> OrderedSoftFrontPanels => SoftFrontPanels.OrderBy(p => p.Value.Name, StringComparer.CurrentCulture);

        private sealed class Panel : ISoftFrontPanel
        {
            internal Panel(BindingKeyword modelDefinitionType, string name)
            {
                ModelDefinitionType = modelDefinitionType;
                Name = name;
            }

            public BindingKeyword ModelDefinitionType { get; }

            public string Name { get; }

            public object IconSmall => null;
        }
    }
}

namespace NationalInstruments.InstrumentFramework
{
    using System.ComponentModel.Composition;
    using System.Linq;
    using System.Windows.Media;
    using NationalInstruments.Core;
    using NationalInstruments.SoftFrontPanel.Design;

    /// <summary>
    /// Makes the instruments of one type.
    /// </summary>
    public interface IInstrumentFactory
    {
        /// <summary>Gets the icon of the drop-down menu.</summary>
        ImageSource IconDropdown { get; }

        /// <summary>Gets the small icon.</summary>
        ImageSource IconSmall { get; }

        /// <summary>Gets the medium icon.</summary>
        ImageSource IconMedium { get; }
    }

    /// <summary>
    /// The instruments the host knows.
    /// </summary>
    public interface IInstrumentManager
    {
        /// <summary>Gets the factory of <paramref name="instrumentType"/>; null for an unknown type.</summary>
        IInstrumentFactory FactoryForInstrument(string instrumentType);
    }

    /// <summary>
    /// Knows the instrument types of the registered soft front panels.
    /// </summary>
    [Export(typeof(IInstrumentManager))]
    [PartCreationPolicy(CreationPolicy.Shared)]
    public sealed class InstrumentManager : IInstrumentManager
    {
        private readonly ISoftFrontPanelProvider _panels;

        [ImportingConstructor]
        internal InstrumentManager(ISoftFrontPanelProvider panels)
        {
            _panels = panels;
        }

        /// <inheritdoc/>
        public IInstrumentFactory FactoryForInstrument(string instrumentType)
        {
            return _panels.SoftFrontPanels.Any(p => p.Value.ModelDefinitionType == (BindingKeyword)instrumentType) ? new Factory() : null;
        }

        /// <summary>A factory; its icons would be loaded by the host's WPF, which does not run here.</summary>
        private sealed class Factory : IInstrumentFactory
        {
            public ImageSource IconDropdown => null;

            public ImageSource IconSmall => null;

            public ImageSource IconMedium => null;
        }
    }
}
