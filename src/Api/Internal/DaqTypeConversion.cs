namespace NationalInstruments.DAQmx.Api.Internal
{
    using System;
    using System.Linq;

    /// <summary>
    /// A collection of helper functions to handle necessary type conversion to and from the DAQmx API
    /// </summary>
    static internal class DaqTypeConversion
    {
        #region CVI Time

        /// <summary>
        /// Converts a CVI timestamp, counted in seconds from midnight UTC on January 1, 1904, to a
        /// UTC DateTime. For example, msb = 86400 with lsb = UInt64.MaxValue / 2 gives about noon
        /// on January 2, 1904.
        /// </summary>
        public static DateTime CVITimeToDateTime(CVITime cviTime)
        {
            DateTime dt = new DateTime();

            // The cviTime.msb and cviTime.lsb form a 128-bit value.  This is the
            // number of seconds since the beginning of January 1, 1904, including the
            // fraction (positive) portion.

            long int_msb = cviTime.msb;

            // The fraction of a second, scaled over the full range of the lsb
            double dbl_lsb = (double)cviTime.lsb / UInt64.MaxValue;

            // The beginning of January 1, 1904
            dt = new DateTime(1904, 1, 1, 0, 0, 0, DateTimeKind.Utc);

            // DateTime has no assignment operator for an exact number of seconds or milliseconds.
            // We are performing some calculations and values will always fit the 'double' data type. 
            // The equivalent data type is long
            dt = dt.AddSeconds((double)int_msb);
            // The fraction is added after the whole seconds, so its precision is limited to
            // DateTime ticks of 100 ns.
            dt = dt.AddSeconds(dbl_lsb);
            
            return dt;
        }

        /// <summary>
        /// This is the inverse of CVITimeToDateTime. A local or unspecified DateTime is first moved
        /// to UTC, so the result is always counted from the 1904 UTC epoch.
        /// </summary>
        public static CVITime DateTimeToCVITime(DateTime dateTime)
        {
            CVITime cviTime = new CVITime();

            // The cviTime.msb and cviTime.lsb form a 128-bit value.  This is the
            // number of seconds since the beginning of January 1, 1904, including the
            // fraction (positive) portion.

            // Get the time difference between the given dateTime and January 1, 1904.
            TimeSpan timeSpan = dateTime.ToUniversalTime() - new DateTime(1904, 1, 1, 0, 0, 0, DateTimeKind.Utc);

            // Round the seconds with Floor in a separate casting step - TimeSpan.TotalSeconds returns a double.
            cviTime.msb = (long)System.Math.Floor(timeSpan.TotalSeconds);

            // Get the fraction of the second by finding the difference between the actual total number of seconds 
            // and the rounded floor version used above.
            double fraction = Math.Abs(timeSpan.Subtract(TimeSpan.FromSeconds(cviTime.msb)).TotalSeconds);

            // Scale the fraction over the full range of an unsigned 64-bit value
            cviTime.lsb = (UInt64)(fraction * UInt64.MaxValue);       

            // Floor keeps the fraction non-negative even before 1904. For example, -1.25 s gives
            // msb = -2 and a fraction of 0.75.
            return cviTime;
        }
        #endregion CVI Time
    }
}
