/*
 * Small helpers for the DAQmx source model: one chooses the product type from the composition
 * host's application feature set, the other builds qualified instance names under the internal
 * DAQmx prefix.
 */
using NationalInstruments.Composition;
using NationalInstruments.ExecutionFramework;

namespace NationalInstruments.DAQmx.VI.SourceModel
{
    internal static class SourceModelUtility
    {
        public static readonly string DAQExpressFeatureIdentifier = "{EB46FD7D-8F23-454A-89A2-2FD80C4869D6}";

        /// <summary>
        /// Returns the appropriate product type based on the composition host.
        /// Defaults to LabVIEW
        /// </summary>
        internal static NextGenProductType GetProductType(ICompositionHost host)
        {
            // A missing host gives the default product type instead of failing.
            if (host is null)
            {
                return NextGenProductType.LabVIEW;
            }

            // Only an exact match on the application name identifier selects Measure; any other
            // name falls through to LabVIEW.
            if (host.GetSharedExportedValue<NationalInstruments.Core.IApplicationFeatureSet>().ApplicationNameIdentifier == "DAQExpress")
            {
                return NextGenProductType.Measure;
            }

            return NextGenProductType.LabVIEW;
        }

        /// <summary>
        /// Returns the instance name.
        /// </summary>
        internal static string GetInstanceName(string elementName, string instanceName)
        {
            // For example, element "Foo" and instance "Bar" give "NI:DAQmx:Internal:Foo.Bar".
            return "NI:DAQmx:Internal:" + elementName + "." + instanceName;
        }
    }
}
