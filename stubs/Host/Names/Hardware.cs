// Stand-in for the host's system model: the hardware it discovers on this computer (the machine
// file's hardware records, read on every query), their kinds and properties.
namespace NationalInstruments.Core
{
    /// <summary>
    /// Names a typed property of a system model item.
    /// </summary>
    public sealed class DynamicPropertySymbol<T>
    {
        /// <summary>Creates the symbol named <paramref name="name"/>.</summary>
        public DynamicPropertySymbol(string name)
        {
            Name = name;
        }

        /// <summary>Gets the name.</summary>
        public string Name { get; }
    }
}

namespace NationalInstruments.SystemManagement
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.Linq;
    using NationalInstruments.Composition;
    using NationalInstruments.Core;
    using NationalInstruments.SourceModel.Envoys;

    /// <summary>
    /// The kind of a system model item: a name in a namespace.
    /// </summary>
    public sealed class KindName : IEquatable<KindName>
    {
        private KindName(string name, string kindNamespace)
        {
            Name = name;
            Namespace = kindNamespace;
        }

        /// <summary>Gets the name.</summary>
        public string Name { get; }

        /// <summary>Gets the namespace.</summary>
        public string Namespace { get; }

        /// <summary>Gets the kind <paramref name="name"/> of <paramref name="kindNamespace"/>.</summary>
        public static KindName Get(string name, string kindNamespace) => new KindName(name, kindNamespace);

        /// <inheritdoc/>
        public bool Equals(KindName other) => other != null && Name == other.Name && Namespace == other.Namespace;

        /// <inheritdoc/>
        public override bool Equals(object obj) => Equals(obj as KindName);

        /// <inheritdoc/>
        public override int GetHashCode() => (Name + "\n" + Namespace).GetHashCode();
    }

    /// <summary>
    /// A kind the host knows.
    /// </summary>
    public sealed class KindInfo
    {
        internal KindInfo(KindName name)
        {
            Name = name;
        }

        internal KindName Name { get; }

        public static explicit operator KindName(KindInfo info) => info.Name;
    }

    /// <summary>
    /// The kinds the host knows.
    /// </summary>
    public interface IKindRegistry
    {
        /// <summary>Gets the kind named <paramref name="name"/>; false when the host knows none.</summary>
        bool TryGetKind(KindName name, out KindInfo info);
    }

    /// <summary>
    /// A discovered item of the system: a device, module or chassis.
    /// </summary>
    public interface ISystemModelContent
    {
        /// <summary>Gets the kind.</summary>
        KindName Kind { get; }

        /// <summary>Gets what keeps the item (its discovery); null for an item not kept.</summary>
        object Curator { get; }

        /// <summary>Gets the name the system gives the item (its product name).</summary>
        string AliasName { get; }

        /// <summary>Whether the item has a value of <paramref name="symbol"/>.</summary>
        bool IsValueSet<T>(DynamicPropertySymbol<T> symbol);

        /// <summary>Gets the value of <paramref name="symbol"/>; throws when it has none.</summary>
        T GetValue<T>(DynamicPropertySymbol<T> symbol);

        /// <summary>Gets the value of <paramref name="symbol"/>; false when it has none.</summary>
        bool TryGetValue<T>(DynamicPropertySymbol<T> symbol, out T value);
    }

    /// <summary>
    /// The properties the discovery gives every item.
    /// </summary>
    public static class DiscoverySymbols
    {
        /// <summary>The alias the user gave the item.</summary>
        public static readonly DynamicPropertySymbol<string> HardwareAlias = new DynamicPropertySymbol<string>("HardwareAlias");
    }

    /// <summary>
    /// Tells that a batch of hardware updates completed.
    /// </summary>
    public sealed class BatchHardwareUpdateEventArgs : EventArgs
    {
    }

    /// <summary>
    /// The hardware discovered on the development system.
    /// </summary>
    public interface IDiscoveredHardwareCollection
    {
        /// <summary>Raised when a discovery pass found the hardware changed.</summary>
        event EventHandler<BatchHardwareUpdateEventArgs> BatchHardwareUpdatesCompleted;

        /// <summary>Gets the hardware discovered now.</summary>
        IEnumerable<ISystemModelContent> Content { get; }
    }

    /// <summary>
    /// The discovery of this computer's hardware: each hardware record of the machine file is one
    /// item, read on every query; a pass (<see cref="Discover"/>) completes a batch of updates when
    /// the records differ from those of the pass before (the first pass is the first listener's).
    /// </summary>
    [Export]
    [Export(typeof(IDiscoveredHardwareCollection))]
    [Export(typeof(IKindRegistry))]
    [PartCreationPolicy(CreationPolicy.Shared)]
    public sealed class DiscoveredHardwareCollection : IDiscoveredHardwareCollection, IKindRegistry
    {
        private string _lastPass;
        private EventHandler<BatchHardwareUpdateEventArgs> _batchHardwareUpdatesCompleted;

        /// <inheritdoc/>
        /// <remarks>The first listener starts the discovery with a first pass.</remarks>
        public event EventHandler<BatchHardwareUpdateEventArgs> BatchHardwareUpdatesCompleted
        {
            add
            {
                _lastPass = _lastPass ?? ReadPass();
                _batchHardwareUpdatesCompleted += value;
            }
            remove
            {
                _batchHardwareUpdatesCompleted -= value;
            }
        }

        /// <inheritdoc/>
        public IEnumerable<ISystemModelContent> Content => MachineFile.Read("hardware").Select(r => new DiscoveredHardware(this, r)).ToList();

        /// <summary>A discovery pass: raises <see cref="BatchHardwareUpdatesCompleted"/> when the hardware changed.</summary>
        public void Discover()
        {
            var pass = ReadPass();
            var changed = _lastPass != null && pass != _lastPass;
            _lastPass = pass;
            if (changed)
            {
                _batchHardwareUpdatesCompleted?.Invoke(this, new BatchHardwareUpdateEventArgs());
            }
        }

        /// <summary>The registry knows the kinds of the discovered hardware.</summary>
        public bool TryGetKind(KindName name, out KindInfo info)
        {
            info = Content.Any(c => c.Kind.Equals(name)) ? new KindInfo(name) : null;
            return info != null;
        }

        private static string ReadPass() => string.Join("\n", MachineFile.Read("hardware").Select(r => string.Join("|", r)));
    }

    /// <summary>
    /// An item of a hardware record: alias, kind, alias name, then its channel lists as symbol=channels.
    /// </summary>
    internal sealed class DiscoveredHardware : ISystemModelContent
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        internal DiscoveredHardware(object curator, string[] record)
        {
            Curator = curator;
            Kind = KindName.Get(record[1], string.Empty);
            AliasName = record[2];
            if (record[0].Length > 0)
            {
                _values[DiscoverySymbols.HardwareAlias.Name] = record[0];
            }
            foreach (var list in record.Skip(3).Where(f => f.Contains('=')))
            {
                var parts = list.Split('=', 2);
                _values[parts[0]] = parts[1].Split(',', StringSplitOptions.RemoveEmptyEntries).Select(c => c.Trim()).ToList();
            }
        }

        public KindName Kind { get; }

        public object Curator { get; }

        public string AliasName { get; }

        public bool IsValueSet<T>(DynamicPropertySymbol<T> symbol) => TryGetValue(symbol, out _);

        public T GetValue<T>(DynamicPropertySymbol<T> symbol) => TryGetValue(symbol, out T value) ? value : throw new KeyNotFoundException(symbol.Name);

        public bool TryGetValue<T>(DynamicPropertySymbol<T> symbol, out T value)
        {
            var found = _values.TryGetValue(symbol.Name, out var stored) && stored is T;
            value = found ? (T)stored : default;
            return found;
        }
    }

    /// <summary>
    /// The system model seen from an item of the project.
    /// </summary>
    public static class SystemModelExtensions
    {
        /// <summary>Whether the item's system view shows the live system.</summary>
        public static bool IsTargetingLiveView(this Envoy envoy) => envoy.Project.LiveView;

        /// <summary>Gets the hardware discovered on the development system.</summary>
        public static IDiscoveredHardwareCollection GetDevSystemHardwareCollection(this Envoy envoy)
        {
            return envoy.Host.GetSharedExportedValue<IDiscoveredHardwareCollection>();
        }

        /// <summary>Gets the hardware of the item's system, read now.</summary>
        public static IEnumerable<ISystemModelContent> GetHardwareContent(this Envoy envoy) => envoy.GetDevSystemHardwareCollection().Content;

        /// <summary>The items of the kind <typeparamref name="TKind"/> (a kind class, known by its name).</summary>
        public static IEnumerable<ISystemModelContent> OfKind<TKind>(this IEnumerable<ISystemModelContent> content)
        {
            return content.Where(c => c.Kind.Name == typeof(TKind).Name);
        }

        /// <summary>The items of the kind <paramref name="kind"/>, as <typeparamref name="T"/>.</summary>
        public static IEnumerable<T> OfKind<T>(this IEnumerable<ISystemModelContent> content, KindName kind)
        {
            return content.Where(c => c.Kind.Equals(kind)).OfType<T>();
        }
    }
}
