/*
 * Maps the two Instance values, TEDS data file and U8 array, to a .gvi implementation file name
 * and an icon resource path through two independent switch lookups over static readonly strings;
 * an unmatched value makes either lookup throw ArgumentException.
 */
using System;
using NationalInstruments;
namespace NationalInstruments.DAQmx.VI.SourceModel 
{
    internal static class WriteTEDSDataNodeInstances
    {
        #region Implementation lookup

        internal static readonly string WriteTEDSDataTEDSDataFileGVI = "DAQmx Write TEDS Data (TEDS Data File).gvi";

        internal static readonly string WriteTEDSDataU8ArrayGVI = "DAQmx Write TEDS Data (U8 Array).gvi";

        internal static string GetImplementation(Instance instance)
        {
            switch(instance)
            {
                case Instance.WriteTEDSDataTEDSDataFile: return WriteTEDSDataTEDSDataFileGVI;
                case Instance.WriteTEDSDataU8Array: return WriteTEDSDataU8ArrayGVI;
            }
            // Reached for any value other than 0 or 1, such as an out-of-range cast or a new
            // member without a case here.
            throw new ArgumentException("Unknown Node type");
        }
        #endregion

        #region Icon lookup

        /// <summary>
        /// Each variant has its own icon path, so the icons distinguish the two.
        /// </summary>
        internal static readonly string WriteTEDSDataTEDSDataFileIcon = "resources/nodes/daqmxwritetedsdata(tedsdatafile)";

        internal static readonly string WriteTEDSDataU8ArrayIcon = "resources/nodes/daqmxwritetedsdata(u8array)";

        internal static string GetIcon(Instance instance)
        {
            switch(instance)
            {
                case Instance.WriteTEDSDataTEDSDataFile: return WriteTEDSDataTEDSDataFileIcon;
                case Instance.WriteTEDSDataU8Array: return WriteTEDSDataU8ArrayIcon;
            }
            throw new ArgumentException("Unknown Node type");
        }

        #endregion
        internal enum Instance
        {
            WriteTEDSDataTEDSDataFile,
            WriteTEDSDataU8Array,
        }
    }
}
