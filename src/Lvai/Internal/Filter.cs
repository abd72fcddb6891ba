/*
 * Fetches the filtered attribute IDs from the native library, growing the buffer until they fit,
 * and returns them sorted in ascending order.
 */
using System;

namespace NationalInstruments.DAQmx.Lvai.Internal
{
    static class Filter
    {
        public static Int32[] GetFilteredAttributeIDs()
        {
            var buffer = new Int32[1024];
            try
            {
                int result;

                // Loop to continue getting filtered ids if buffer for filtered ids is too small
                while ((result = LvaiMethods.ngGetFilteredAttributeIDs(Utf8.Empty, buffer, buffer.Length)) == -200234)
                {
                    // Doubling from 1024 gives 2048, then 4096, until the call stops returning the
                    // too-small code.
                    Array.Resize(ref buffer, buffer.Length * 2);
                }

                LvaiException.ThrowOnError(result);
            }
            catch (DllNotFoundException ex)
            {
                LvaiException.ThrowOnError(-50261, ex);
            }

            Array.Sort(buffer);
            return buffer;
        }
    }
}
