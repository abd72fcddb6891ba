using System;
using System.Runtime.InteropServices;

namespace NationalInstruments.DAQmx.Api.Internal
{
    /// <summary>
    /// The DAQmx driver calls of the API. Each returns the driver's code: 0 for success, negative
    /// for an error, positive for a warning.
    /// </summary>
    static class Native
    {
        const string DriverLibrary = "daqmx";

        /// <summary>
        /// Gets the driver's major version.
        /// </summary>
        [DllImport(DriverLibrary)]
        internal static extern int DAQmxGetSysNIDAQMajorVersion(ref UInt32 data);
    }
}
