/*
 * Asks the native library for the filtered IO control names as one comma-separated UTF-8 string,
 * retries with a larger buffer, and splits the result into trimmed names.
 */
using System;
using System.Collections.Generic;

namespace NationalInstruments.DAQmx.Lvai.Internal
{
    static class NameControl
    {
        public static List<string> GetFilteredDAQmxIOControlNames(string className, uint displayFilter, uint showInvalidItems, string deviceName)
        {
            Utf8.Builder filteredNames = new Utf8.Builder(1024);
            try
            {
                int result;
                // The capacity passed is one less than Bytes.Length, so a spare final byte is kept
                // beyond the reported size.
                while ((result = LvaiMethods.ngGetFilteredDAQmxIOControlNames(Utf8.ConvertString(className), displayFilter, showInvalidItems, Utf8.ConvertString(deviceName), filteredNames.Bytes, filteredNames.Capacity)) == -200228)
                {
                    filteredNames.Capacity *= 2;
                }

                LvaiException.ThrowOnError(result);
            }
            catch (DllNotFoundException ex)
            {
                LvaiException.ThrowOnError(-50261, ex);
            }
            // For "Dev1/ai0, Dev1/ai1" the split gives two entries, which are trimmed to
            // "Dev1/ai0" and "Dev1/ai1"; an empty result gives one empty string.
            var nameList = new List<string>(filteredNames.ToString().Split(','));
            for (int i = 0; i < nameList.Count; ++i)
            {
                nameList[i] = nameList[i].Trim();
            }
            return nameList;
        }
    }
}
