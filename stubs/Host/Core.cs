// Stand-in for the host's core library: resources and keyword binding of composed parts.
namespace NationalInstruments.Core
{
    using System;
    using System.ComponentModel.Composition;
    using System.Resources;

    /// <summary>
    /// A plug-in exports this to hand the host the resource manager of its assembly.
    /// </summary>
    public interface IAssemblyResources
    {
        /// <summary>Gets the resource manager.</summary>
        ResourceManager GetResources();
    }

    /// <summary>
    /// Binds a composed part to a keyword (a target, a product level, a document type); the host
    /// takes the part only where that keyword applies. A part may name several keywords.
    /// </summary>
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class BindsToKeywordAttribute : Attribute
    {
        /// <summary>Binds to <paramref name="keyword"/>.</summary>
        public BindsToKeywordAttribute(string keyword)
            : this(keyword, string.Empty)
        {
        }

        /// <summary>Binds to <paramref name="keyword"/>, qualified by <paramref name="qualifier"/> (empty: none).</summary>
        public BindsToKeywordAttribute(string keyword, string qualifier)
        {
            Keyword = keyword;
            Qualifier = qualifier;
        }

        /// <summary>Gets the keyword.</summary>
        public string Keyword { get; }

        /// <summary>Gets the qualifier of the keyword.</summary>
        public string Qualifier { get; }
    }
}
