using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;
using NationalInstruments.Core;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Persistence;
using NationalInstruments.DAQmx.VI.Persistence;

namespace NationalInstruments.DAQmx.VI.SourceModel
{
    /// <summary>
    /// A method that can be called, about which everything is known at load time.
    /// </summary>
    public class DAQmxMethodCall : MocCommon.SourceModel.MocCommonMethodCall

    {
        /// <summary>
        /// Name of the xml element.
        /// </summary>
        private const string ElementName = "DAQmxNode";

        /// <summary>
        /// Constructor.
        /// </summary>
        protected DAQmxMethodCall()
        {
            // Every DAQmx block starts as a 50 by 50 square on the diagram, and subclasses keep
            // this size.
            Width = 50;
            Height = 50;
        }

        /// <inheritdoc />
        public override XName XmlElementName => XName.Get(ElementName, XmlNamespaces.DAQmxXNamespace);

        /// <summary>
        /// Factory method used by the persistence framework.
        /// </summary>
        /// <param name="elementCreateInfo">Element creation information.</param>
        /// <returns>New instance.</returns>
        [XmlParserFactoryMethod(ElementName, XmlNamespaces.DAQmxXNamespace)]
        public static DAQmxMethodCall Create(IElementCreateInfo elementCreateInfo)
        {
            var element = new DAQmxMethodCall();
            element.Init(elementCreateInfo);
            return element;
        }

        /// <summary>
        /// Takes the given identifier and qualifies it with the namespace, generating something like NationalInstruments.DAQmx.Calibration.DAQmxGetFieldDAQCalibrationAdjustmentPoints.
        /// For Internal Use Only.
        /// </summary>
        /// <param name="identifier">The DAQmx endpoint name.</param>
        /// <returns>The qualified name.</returns>
        internal static QualifiedName CreateQualifiedName(string identifier)
        {
            // The result is the namespace identifiers with "Internal" and the identifier appended,
            // so the target always lives under that Internal segment.
            return new QualifiedName(new List<string>(UDRClassTypes.GNamespaceIdentifiers) { "Internal", identifier });
        }

        /// <summary>
        /// Derived nodes override this to return the icon of their chosen variant; this base path
        /// is only the fallback.
        /// </summary>
        internal virtual string GetResourcePath()
        {
            // The file name of the last target segment is lowercased with spaces removed, so a
            // target ending in "Read Analog" maps to "resources/nodes/readanalog".
            return "resources/nodes/" + Path.GetFileNameWithoutExtension(Target.Last).ToLower().Replace(" ", string.Empty);
        }
    }
}
