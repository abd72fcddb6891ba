using System;
using System.Runtime.InteropServices;

namespace NationalInstruments.DAQmx.Api.Internal
{
    /// <summary>
    /// The driver's 128-bit timestamp: seconds since the beginning of January 1, 1904 (UTC) in
    /// <see cref="msb"/>, and the fraction of a second scaled over the full range of <see cref="lsb"/>.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    struct CVITime
    {
        /// <summary>
        /// The fraction of a second, in units of 1 / 2^64 s.
        /// </summary>
        public UInt64 lsb;

        /// <summary>
        /// The whole seconds since 1904.
        /// </summary>
        public Int64 msb;
    }
}
