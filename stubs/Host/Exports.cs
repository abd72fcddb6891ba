// Stand-in for the host's export attributes: each is a real MEF export with metadata, so that the
// host's container finds the plug-in's palette loaders, view model providers, envoy service
// factories and type service providers.
namespace NationalInstruments.SourceModel
{
    using System;
    using System.ComponentModel.Composition;

    /// <summary>
    /// Exports a palette loader for the palette named <see cref="PaletteName"/> ("Diagram", "Panel", "Icon").
    /// </summary>
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed class ExportPaletteLoaderAttribute : ExportAttribute
    {
        /// <summary>Exports the class as a loader of the palette <paramref name="paletteName"/>.</summary>
        public ExportPaletteLoaderAttribute(string paletteName)
            : base(typeof(ResourcePaletteLoader))
        {
            PaletteName = paletteName;
        }

        /// <summary>Gets the name of the palette.</summary>
        public string PaletteName { get; }
    }
}

namespace NationalInstruments.SourceModel.Envoys
{
    using System;
    using System.ComponentModel.Composition;

    /// <summary>
    /// Exports an envoy service factory for the service <see cref="ServiceType"/>.
    /// </summary>
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed class ExportEnvoyServiceFactoryAttribute : ExportAttribute
    {
        /// <summary>Exports the class as a factory of <paramref name="serviceType"/>.</summary>
        public ExportEnvoyServiceFactoryAttribute(Type serviceType)
            : base(typeof(EnvoyServiceFactory))
        {
            ServiceType = serviceType;
        }

        /// <summary>Gets the service the factory creates.</summary>
        public Type ServiceType { get; }
    }
}

namespace NationalInstruments.DataTypes
{
    using System;
    using System.ComponentModel.Composition;

    /// <summary>
    /// Exports a type service provider answering the service <see cref="ServiceType"/>.
    /// </summary>
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed class ExportTypeServiceProviderAttribute : ExportAttribute
    {
        /// <summary>Exports the class as a provider of <paramref name="serviceType"/>.</summary>
        public ExportTypeServiceProviderAttribute(Type serviceType)
            : base(typeof(ITypeServiceProvider))
        {
            ServiceType = serviceType;
        }

        /// <summary>Gets the service the provider answers.</summary>
        public Type ServiceType { get; }
    }

    /// <summary>
    /// Names a further interface that a type service provider answers.
    /// </summary>
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class ProvidedInterfaceAttribute : Attribute
    {
        /// <summary>Names <paramref name="providedInterface"/>.</summary>
        public ProvidedInterfaceAttribute(Type providedInterface)
        {
            ProvidedInterface = providedInterface;
        }

        /// <summary>Gets the interface.</summary>
        public Type ProvidedInterface { get; }
    }
}

namespace NationalInstruments.Design
{
    using System;
    using System.ComponentModel.Composition;

    /// <summary>
    /// Exports a view model provider for the editor control <see cref="ControlType"/>.
    /// </summary>
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed class ExportProvideViewModelsAttribute : ExportAttribute
    {
        /// <summary>Exports the class as the view model provider of <paramref name="controlType"/>.</summary>
        public ExportProvideViewModelsAttribute(Type controlType)
            : base(typeof(ViewModelProvider))
        {
            ControlType = controlType;
        }

        /// <summary>Gets the editor control type.</summary>
        public Type ControlType { get; }
    }
}
