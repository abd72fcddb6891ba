// Stand-in for the host's I/O name controls: the providers that list a control's names, the
// control instance's data (its UDR class and filter settings) and the dependencies of a named
// resource.
namespace NationalInstruments.ExecutionFramework
{
    using System;
    using System.Collections.Generic;
    using NationalInstruments.SourceModel;

    /// <summary>
    /// The data of one I/O name control or constant: its UDR namespace and class, and its
    /// settings by key.
    /// </summary>
    public class InstanceDataDictionary : Dictionary<string, object>
    {
        /// <summary>
        /// Gets or sets a setting. While a transaction of the owning element's document is open,
        /// the change is recorded in it (undo restores the setting, or its absence); outside one,
        /// or without an owner, it is a plain write.
        /// </summary>
        public new object this[string key]
        {
            get => base[key];
            set
            {
                if (Owner?.TransactionManager?.OpenTransaction != null)
                {
                    var old = TryGetValue(key, out var oldValue) ? (true, oldValue) : (false, null);
                    Owner.TransactionRecruiter.EnlistPropertyItem(Owner, key, old, (true, value), (setting, reason) => Restore(key, setting), TransactionHints.Semantic);
                }
                base[key] = value;
            }
        }

        /// <summary>Gets or sets the UDR namespace ("Types.udr").</summary>
        public string UdrNamespace { get; set; }

        /// <summary>Gets or sets the UDR class ("Task", "Channel", ...).</summary>
        public string UdrClass { get; set; }

        /// <summary>Gets or sets the control or constant whose data this is.</summary>
        internal Element Owner { get; set; }

        private void Restore(string key, (bool Present, object Value) setting)
        {
            if (setting.Present)
            {
                base[key] = setting.Value;
            }
            else
            {
                Remove(key);
            }
        }
    }

    /// <summary>
    /// The I/O types of channels; the values are the driver's channel display-filter bits.
    /// </summary>
    public enum IOType
    {
        /// <summary>Analog input.</summary>
        AnalogInput = 0x1,

        /// <summary>Analog output.</summary>
        AnalogOutput = 0x2,

        /// <summary>Digital input.</summary>
        DigitalInput = 0x4,

        /// <summary>Digital output.</summary>
        DigitalOutput = 0x8,

        /// <summary>Counter input.</summary>
        CounterInput = 0x10,

        /// <summary>Counter output.</summary>
        CounterOutput = 0x20,

        /// <summary>Every type.</summary>
        All = 0x3F,
    }

    /// <summary>
    /// The categories of physical channels, as the driver's display-filter bits.
    /// </summary>
    [Flags]
    public enum PhysChanCategory
    {
        /// <summary>External (terminal) channels.</summary>
        kPhysChanCategoryExtCommon = 0x2000,

        /// <summary>Internal channels.</summary>
        kPhysChanCategoryIntCommon = 0x4000,
    }
}

namespace NationalInstruments.Controls.Design
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using System.Windows.Media;
    using NationalInstruments.ExecutionFramework;
    using NationalInstruments.SourceModel.Envoys;

    /// <summary>
    /// The control that asks a provider for names.
    /// </summary>
    public interface INameControlTarget
    {
    }

    /// <summary>
    /// The size of a name control's icon.
    /// </summary>
    public enum NameControlIconSize
    {
        /// <summary>On the diagram.</summary>
        Small,

        /// <summary>On the panel.</summary>
        Medium,
    }

    /// <summary>
    /// An image drawn in nine stretchable cells.
    /// </summary>
    public sealed class NineGridData
    {
        /// <summary>Gets or sets the image (none in the stand-in).</summary>
        public object ImageSource { get; set; }
    }

    /// <summary>
    /// One name in a name control's menu, under its category.
    /// </summary>
    public sealed class IONameControlResource : IEquatable<IONameControlResource>
    {
        /// <summary>Creates the entry <paramref name="text"/> under <paramref name="category"/>.</summary>
        public IONameControlResource(string category, bool isProjectItem, object icon, string text)
        {
            Category = category;
            IsProjectItem = isProjectItem;
            Icon = icon;
            Text = text;
        }

        /// <summary>Gets the category the entry is listed under.</summary>
        public string Category { get; }

        /// <summary>Gets whether the entry is an item of the project.</summary>
        public bool IsProjectItem { get; }

        /// <summary>Gets the icon.</summary>
        public object Icon { get; }

        /// <summary>Gets the name.</summary>
        public string Text { get; }

        /// <summary>Two entries are equal when they list the same name the same way.</summary>
        public bool Equals(IONameControlResource other) => other != null && Category == other.Category && IsProjectItem == other.IsProjectItem && Text == other.Text;

        /// <inheritdoc/>
        public override bool Equals(object obj) => Equals(obj as IONameControlResource);

        /// <inheritdoc/>
        public override int GetHashCode() => HashCode.Combine(Category, IsProjectItem, Text);
    }

    /// <summary>
    /// Lists the names of the UDR classes it supports for the host's I/O name controls.
    /// </summary>
    public interface INameControlProvider
    {
        /// <summary>Gets the UDR namespaces whose classes it lists.</summary>
        IEnumerable<string> SupportedUdrNamespaces { get; }

        /// <summary>Gets the UDR classes it lists.</summary>
        IEnumerable<string> SupportedUdrClasses { get; }

        /// <summary>Creates a new resource and returns its name; null when none was made.</summary>
        string CreateNew(InstanceDataDictionary instanceData, INameControlTarget target);

        /// <summary>Gets the icon of <paramref name="selectedResource"/>.</summary>
        NineGridData GetIcon(InstanceDataDictionary instanceData, string selectedResource, NameControlIconSize iconSize, INameControlTarget target);

        /// <summary>Whether the names must be listed again.</summary>
        bool HaveResourcesChanged(InstanceDataDictionary instanceData, INameControlTarget target);

        /// <summary>Lists the names for the control.</summary>
        Task<IEnumerable<IONameControlResource>> GetResourcesAsync(InstanceDataDictionary instanceData, INameControlTarget target);
    }

    /// <summary>
    /// A name control provider that the host creates for an item of the project.
    /// </summary>
    public abstract class EditorNameControlProviderBase : EnvoyService, INameControlProvider
    {
        /// <inheritdoc/>
        public abstract IEnumerable<string> SupportedUdrNamespaces { get; }

        /// <inheritdoc/>
        public abstract IEnumerable<string> SupportedUdrClasses { get; }

        /// <inheritdoc/>
        public abstract string CreateNew(InstanceDataDictionary instanceData, INameControlTarget target);

        /// <inheritdoc/>
        public abstract NineGridData GetIcon(InstanceDataDictionary instanceData, string selectedResource, NameControlIconSize iconSize, INameControlTarget target);

        /// <inheritdoc/>
        public abstract bool HaveResourcesChanged(InstanceDataDictionary instanceData, INameControlTarget target);

        /// <inheritdoc/>
        public abstract Task<IEnumerable<IONameControlResource>> GetResourcesAsync(InstanceDataDictionary instanceData, INameControlTarget target);
    }

    /// <summary>
    /// The images of name controls.
    /// </summary>
    public static class IONameResourceHelper
    {
        /// <summary>
        /// The image that the XML resource <paramref name="path"/> of <paramref name="owner"/>'s
        /// assembly describes; the host loads it with WPF, which does not run here: none.
        /// </summary>
        public static ImageSource GetIconImage(Type owner, string path) => null;
    }
}

namespace NationalInstruments.Linking
{
    using System.Collections.Generic;
    using NationalInstruments.Core;
    using NationalInstruments.DataTypes;
    using NationalInstruments.ExecutionFramework;

    /// <summary>
    /// The dependency of a name control or constant on the resource it names.
    /// </summary>
    public sealed class NameControlResourceDependency : Dependency
    {
        /// <summary>Creates the dependency of <paramref name="source"/>.</summary>
        public NameControlResourceDependency(IQualifiedSource source)
            : base(source)
        {
        }
    }

    /// <summary>
    /// Links a name control's text to the project items it names.
    /// </summary>
    public interface INameControlResourceDependencyProvider
    {
        /// <summary>Creates the dependency of <paramref name="source"/>.</summary>
        NameControlResourceDependency CreateResourceDependency(IQualifiedSource source);

        /// <summary>The project items, relative to the target, that <paramref name="text"/> names.</summary>
        IEnumerable<QualifiedName> GetResourceTargetsFromText(string text, InstanceDataDictionary instanceData);

        /// <summary>The text that names <paramref name="resourceTargets"/>.</summary>
        string GetTextFromResourceTargets(IEnumerable<QualifiedName> resourceTargets);

        /// <summary>The data type of the resource <paramref name="text"/> names.</summary>
        NIType GetResourceDataType(string text, IEnumerable<NameControlResourceDependency> dependencies);

        /// <summary>Adapts the control's type to its instance data.</summary>
        NIType AdaptTypeFromInstanceData(NIType initialType, InstanceDataDictionary instanceData);
    }
}
