/*
 * Maps each calibration-node variant to two resource strings: a file name ending in ".gvi" and an
 * icon path. The class keeps no state beyond read-only string fields that the type initializer
 * sets once. Callers pass an Instance value to GetImplementation to get the .gvi name and to
 * GetIcon to get the icon path. Both lookups switch over the same 51 enum members in the same
 * order, so for any defined member the two results belong to the same variant. Any integer cast to
 * Instance that matches no defined member makes either lookup throw ArgumentException.
 */
using System;

namespace NationalInstruments.DAQmx.VI.SourceModel
{
    /// <summary>
    /// A static holder class, so it is never instantiated. Its three parallel sets of members
    /// (enum, .gvi fields, icon fields) must stay in step. A member added to Instance needs its own
    /// .gvi field, its own icon field, and a case in both GetImplementation and GetIcon. If any
    /// piece is left out, that variant falls through to the default branch and throws at run time
    /// instead of failing at compile time.
    /// </summary>
    internal static class AdjustCSeriesCalibrationNodeInstances
    {
        /// <summary>
        /// No member has an explicit value, so the compiler numbers them 0 through 50 in
        /// declaration order. Inserting, removing or reordering a member shifts the integer value
        /// of every member after it. Any code that stores or exchanges these values as plain ints
        /// would then resolve to a different variant. Adding new members at the end keeps the
        /// existing numbers unchanged.
        /// </summary>
        internal enum Instance : int
        {
            /// <summary>
            /// The first member, so its underlying value is 0; default(Instance) also resolves here
            /// and maps to the 9201 strings rather than throwing.
            /// </summary>
            AdjustCSeriesCalibration9201,
            /// <summary>
            /// The 9203, 9207, 9208, 9209 and 9234 entries each come as a Gain and an Offset pair,
            /// taking two consecutive values; here Gain is 1 and Offset is 2. Every other number
            /// has a single member. The five pairs give 10 members and the 41 singles give the
            /// rest, 51 in total.
            /// </summary>
            AdjustCSeriesCalibration9203Gain,
            AdjustCSeriesCalibration9203Offset,
            /// <summary>
            /// The pair before it takes values 1 and 2, so this member is 3. Each later member is
            /// one more than the one above it; for example 9207Offset below is 6.
            /// </summary>
            AdjustCSeriesCalibration9205,
            AdjustCSeriesCalibration9206,
            AdjustCSeriesCalibration9207Gain,
            AdjustCSeriesCalibration9207Offset,
            AdjustCSeriesCalibration9208Gain,
            AdjustCSeriesCalibration9208Offset,
            AdjustCSeriesCalibration9209Gain,
            AdjustCSeriesCalibration9209Offset,
            AdjustCSeriesCalibration9210,
            AdjustCSeriesCalibration9211,
            AdjustCSeriesCalibration9212,
            AdjustCSeriesCalibration9213,
            AdjustCSeriesCalibration9214,
            AdjustCSeriesCalibration9215,
            AdjustCSeriesCalibration9216,
            AdjustCSeriesCalibration9217,
            AdjustCSeriesCalibration9218,
            AdjustCSeriesCalibration9219,
            AdjustCSeriesCalibration9220,
            AdjustCSeriesCalibration9221,
            AdjustCSeriesCalibration9222,
            AdjustCSeriesCalibration9223,
            AdjustCSeriesCalibration9224,
            AdjustCSeriesCalibration9225,
            AdjustCSeriesCalibration9226,
            AdjustCSeriesCalibration9227,
            AdjustCSeriesCalibration9228,
            AdjustCSeriesCalibration9229,
            AdjustCSeriesCalibration9230,
            AdjustCSeriesCalibration9231,
            AdjustCSeriesCalibration9232,
            /// <summary>
            /// The last Gain/Offset pair in the list. With 9234Gain at 34 and 9234Offset at 35, the
            /// single 9238 member that follows is 36.
            /// </summary>
            AdjustCSeriesCalibration9234Gain,
            AdjustCSeriesCalibration9234Offset,
            AdjustCSeriesCalibration9238,
            AdjustCSeriesCalibration9239,
            AdjustCSeriesCalibration9242,
            AdjustCSeriesCalibration9244,
            AdjustCSeriesCalibration9246,
            AdjustCSeriesCalibration9247,
            AdjustCSeriesCalibration9250,
            AdjustCSeriesCalibration9251,
            AdjustCSeriesCalibration9260,
            AdjustCSeriesCalibration9263,
            AdjustCSeriesCalibration9264,
            AdjustCSeriesCalibration9265,
            AdjustCSeriesCalibration9266,
            AdjustCSeriesCalibration9269,
            /// <summary>
            /// The last member, value 50. Casting 51 or any negative int to Instance compiles but
            /// matches no case in either lookup, so both methods throw for it.
            /// </summary>
            AdjustCSeriesCalibration9775
        }

        /// <summary>
        /// The .gvi file-name strings, one field per enum member, in the same order as the enum.
        /// Each is static readonly, not const, so its value is read from the field at run time.
        /// Each string follows one pattern: the module number, then "Gain" or "Offset" for the
        /// paired variants, then "Calibration.gvi".
        /// </summary>
        internal static readonly string AdjustCSeriesCalibration9201GVI = "DAQmx Adjust 9201 Calibration.gvi";
        internal static readonly string AdjustCSeriesCalibration9203GainGVI = "DAQmx Adjust 9203 Gain Calibration.gvi";
        /// <summary>
        /// The Offset name differs from the Gain name above only in that word. Swapping a Gain and
        /// an Offset return in GetImplementation would still compile, so the pairing has to be
        /// checked by eye.
        /// </summary>
        internal static readonly string AdjustCSeriesCalibration9203OffsetGVI = "DAQmx Adjust 9203 Offset Calibration.gvi";
        internal static readonly string AdjustCSeriesCalibration9205GVI = "DAQmx Adjust 9205 Calibration.gvi";
        internal static readonly string AdjustCSeriesCalibration9206GVI = "DAQmx Adjust 9206 Calibration.gvi";
        internal static readonly string AdjustCSeriesCalibration9207GainGVI = "DAQmx Adjust 9207 Gain Calibration.gvi";
        internal static readonly string AdjustCSeriesCalibration9207OffsetGVI = "DAQmx Adjust 9207 Offset Calibration.gvi";
        internal static readonly string AdjustCSeriesCalibration9208GainGVI = "DAQmx Adjust 9208 Gain Calibration.gvi";
        internal static readonly string AdjustCSeriesCalibration9208OffsetGVI = "DAQmx Adjust 9208 Offset Calibration.gvi";
        internal static readonly string AdjustCSeriesCalibration9209GainGVI = "DAQmx Adjust 9209 Gain Calibration.gvi";
        internal static readonly string AdjustCSeriesCalibration9209OffsetGVI = "DAQmx Adjust 9209 Offset Calibration.gvi";
        internal static readonly string AdjustCSeriesCalibration9210GVI = "DAQmx Adjust 9210 Calibration.gvi";
        internal static readonly string AdjustCSeriesCalibration9211GVI = "DAQmx Adjust 9211 Calibration.gvi";
        internal static readonly string AdjustCSeriesCalibration9212GVI = "DAQmx Adjust 9212 Calibration.gvi";
        internal static readonly string AdjustCSeriesCalibration9213GVI = "DAQmx Adjust 9213 Calibration.gvi";
        internal static readonly string AdjustCSeriesCalibration9214GVI = "DAQmx Adjust 9214 Calibration.gvi";
        internal static readonly string AdjustCSeriesCalibration9215GVI = "DAQmx Adjust 9215 Calibration.gvi";
        internal static readonly string AdjustCSeriesCalibration9216GVI = "DAQmx Adjust 9216 Calibration.gvi";
        internal static readonly string AdjustCSeriesCalibration9217GVI = "DAQmx Adjust 9217 Calibration.gvi";
        internal static readonly string AdjustCSeriesCalibration9218GVI = "DAQmx Adjust 9218 Calibration.gvi";
        internal static readonly string AdjustCSeriesCalibration9219GVI = "DAQmx Adjust 9219 Calibration.gvi";
        internal static readonly string AdjustCSeriesCalibration9220GVI = "DAQmx Adjust 9220 Calibration.gvi";
        internal static readonly string AdjustCSeriesCalibration9221GVI = "DAQmx Adjust 9221 Calibration.gvi";
        internal static readonly string AdjustCSeriesCalibration9222GVI = "DAQmx Adjust 9222 Calibration.gvi";
        internal static readonly string AdjustCSeriesCalibration9223GVI = "DAQmx Adjust 9223 Calibration.gvi";
        internal static readonly string AdjustCSeriesCalibration9224GVI = "DAQmx Adjust 9224 Calibration.gvi";
        internal static readonly string AdjustCSeriesCalibration9225GVI = "DAQmx Adjust 9225 Calibration.gvi";
        internal static readonly string AdjustCSeriesCalibration9226GVI = "DAQmx Adjust 9226 Calibration.gvi";
        internal static readonly string AdjustCSeriesCalibration9227GVI = "DAQmx Adjust 9227 Calibration.gvi";
        internal static readonly string AdjustCSeriesCalibration9228GVI = "DAQmx Adjust 9228 Calibration.gvi";
        internal static readonly string AdjustCSeriesCalibration9229GVI = "DAQmx Adjust 9229 Calibration.gvi";
        internal static readonly string AdjustCSeriesCalibration9230GVI = "DAQmx Adjust 9230 Calibration.gvi";
        internal static readonly string AdjustCSeriesCalibration9231GVI = "DAQmx Adjust 9231 Calibration.gvi";
        internal static readonly string AdjustCSeriesCalibration9232GVI = "DAQmx Adjust 9232 Calibration.gvi";
        /// <summary>
        /// The 9234 pair follows the same Gain/Offset naming as the 9203, 9207, 9208 and 9209 pairs
        /// above.
        /// </summary>
        internal static readonly string AdjustCSeriesCalibration9234GainGVI = "DAQmx Adjust 9234 Gain Calibration.gvi";
        internal static readonly string AdjustCSeriesCalibration9234OffsetGVI = "DAQmx Adjust 9234 Offset Calibration.gvi";
        internal static readonly string AdjustCSeriesCalibration9238GVI = "DAQmx Adjust 9238 Calibration.gvi";
        internal static readonly string AdjustCSeriesCalibration9239GVI = "DAQmx Adjust 9239 Calibration.gvi";
        internal static readonly string AdjustCSeriesCalibration9242GVI = "DAQmx Adjust 9242 Calibration.gvi";
        internal static readonly string AdjustCSeriesCalibration9244GVI = "DAQmx Adjust 9244 Calibration.gvi";
        internal static readonly string AdjustCSeriesCalibration9246GVI = "DAQmx Adjust 9246 Calibration.gvi";
        internal static readonly string AdjustCSeriesCalibration9247GVI = "DAQmx Adjust 9247 Calibration.gvi";
        internal static readonly string AdjustCSeriesCalibration9250GVI = "DAQmx Adjust 9250 Calibration.gvi";
        internal static readonly string AdjustCSeriesCalibration9251GVI = "DAQmx Adjust 9251 Calibration.gvi";
        internal static readonly string AdjustCSeriesCalibration9260GVI = "DAQmx Adjust 9260 Calibration.gvi";
        internal static readonly string AdjustCSeriesCalibration9263GVI = "DAQmx Adjust 9263 Calibration.gvi";
        internal static readonly string AdjustCSeriesCalibration9264GVI = "DAQmx Adjust 9264 Calibration.gvi";
        internal static readonly string AdjustCSeriesCalibration9265GVI = "DAQmx Adjust 9265 Calibration.gvi";
        internal static readonly string AdjustCSeriesCalibration9266GVI = "DAQmx Adjust 9266 Calibration.gvi";
        internal static readonly string AdjustCSeriesCalibration9269GVI = "DAQmx Adjust 9269 Calibration.gvi";
        /// <summary>
        /// The last .gvi name, returned for Instance value 50.
        /// </summary>
        internal static readonly string AdjustCSeriesCalibration9775GVI = "DAQmx Adjust 9775 Calibration.gvi";

        /// <summary>
        /// The icon strings, one field per enum member, kept in the same order as the .gvi fields.
        /// All 51 fields hold the same path, so GetIcon returns an identical string for every
        /// defined member. Because each variant still has its own field, one variant's icon can be
        /// changed by editing its initializer alone. GetIcon then picks up the new value without
        /// any change to its switch.
        /// </summary>
        internal static readonly string AdjustCSeriesCalibration9201Icon = "resources/nodes/daqmxadjustcseriescalibration";
        internal static readonly string AdjustCSeriesCalibration9203GainIcon = "resources/nodes/daqmxadjustcseriescalibration";
        internal static readonly string AdjustCSeriesCalibration9203OffsetIcon = "resources/nodes/daqmxadjustcseriescalibration";
        internal static readonly string AdjustCSeriesCalibration9205Icon = "resources/nodes/daqmxadjustcseriescalibration";
        internal static readonly string AdjustCSeriesCalibration9206Icon = "resources/nodes/daqmxadjustcseriescalibration";
        internal static readonly string AdjustCSeriesCalibration9207GainIcon = "resources/nodes/daqmxadjustcseriescalibration";
        internal static readonly string AdjustCSeriesCalibration9207OffsetIcon = "resources/nodes/daqmxadjustcseriescalibration";
        internal static readonly string AdjustCSeriesCalibration9208GainIcon = "resources/nodes/daqmxadjustcseriescalibration";
        internal static readonly string AdjustCSeriesCalibration9208OffsetIcon = "resources/nodes/daqmxadjustcseriescalibration";
        internal static readonly string AdjustCSeriesCalibration9209GainIcon = "resources/nodes/daqmxadjustcseriescalibration";
        internal static readonly string AdjustCSeriesCalibration9209OffsetIcon = "resources/nodes/daqmxadjustcseriescalibration";
        internal static readonly string AdjustCSeriesCalibration9210Icon = "resources/nodes/daqmxadjustcseriescalibration";
        internal static readonly string AdjustCSeriesCalibration9211Icon = "resources/nodes/daqmxadjustcseriescalibration";
        internal static readonly string AdjustCSeriesCalibration9212Icon = "resources/nodes/daqmxadjustcseriescalibration";
        internal static readonly string AdjustCSeriesCalibration9213Icon = "resources/nodes/daqmxadjustcseriescalibration";
        internal static readonly string AdjustCSeriesCalibration9214Icon = "resources/nodes/daqmxadjustcseriescalibration";
        internal static readonly string AdjustCSeriesCalibration9215Icon = "resources/nodes/daqmxadjustcseriescalibration";
        internal static readonly string AdjustCSeriesCalibration9216Icon = "resources/nodes/daqmxadjustcseriescalibration";
        internal static readonly string AdjustCSeriesCalibration9217Icon = "resources/nodes/daqmxadjustcseriescalibration";
        internal static readonly string AdjustCSeriesCalibration9218Icon = "resources/nodes/daqmxadjustcseriescalibration";
        internal static readonly string AdjustCSeriesCalibration9219Icon = "resources/nodes/daqmxadjustcseriescalibration";
        internal static readonly string AdjustCSeriesCalibration9220Icon = "resources/nodes/daqmxadjustcseriescalibration";
        internal static readonly string AdjustCSeriesCalibration9221Icon = "resources/nodes/daqmxadjustcseriescalibration";
        internal static readonly string AdjustCSeriesCalibration9222Icon = "resources/nodes/daqmxadjustcseriescalibration";
        internal static readonly string AdjustCSeriesCalibration9223Icon = "resources/nodes/daqmxadjustcseriescalibration";
        internal static readonly string AdjustCSeriesCalibration9224Icon = "resources/nodes/daqmxadjustcseriescalibration";
        internal static readonly string AdjustCSeriesCalibration9225Icon = "resources/nodes/daqmxadjustcseriescalibration";
        internal static readonly string AdjustCSeriesCalibration9226Icon = "resources/nodes/daqmxadjustcseriescalibration";
        internal static readonly string AdjustCSeriesCalibration9227Icon = "resources/nodes/daqmxadjustcseriescalibration";
        internal static readonly string AdjustCSeriesCalibration9228Icon = "resources/nodes/daqmxadjustcseriescalibration";
        internal static readonly string AdjustCSeriesCalibration9229Icon = "resources/nodes/daqmxadjustcseriescalibration";
        internal static readonly string AdjustCSeriesCalibration9230Icon = "resources/nodes/daqmxadjustcseriescalibration";
        internal static readonly string AdjustCSeriesCalibration9231Icon = "resources/nodes/daqmxadjustcseriescalibration";
        internal static readonly string AdjustCSeriesCalibration9232Icon = "resources/nodes/daqmxadjustcseriescalibration";
        internal static readonly string AdjustCSeriesCalibration9234GainIcon = "resources/nodes/daqmxadjustcseriescalibration";
        internal static readonly string AdjustCSeriesCalibration9234OffsetIcon = "resources/nodes/daqmxadjustcseriescalibration";
        internal static readonly string AdjustCSeriesCalibration9238Icon = "resources/nodes/daqmxadjustcseriescalibration";
        internal static readonly string AdjustCSeriesCalibration9239Icon = "resources/nodes/daqmxadjustcseriescalibration";
        internal static readonly string AdjustCSeriesCalibration9242Icon = "resources/nodes/daqmxadjustcseriescalibration";
        internal static readonly string AdjustCSeriesCalibration9244Icon = "resources/nodes/daqmxadjustcseriescalibration";
        internal static readonly string AdjustCSeriesCalibration9246Icon = "resources/nodes/daqmxadjustcseriescalibration";
        internal static readonly string AdjustCSeriesCalibration9247Icon = "resources/nodes/daqmxadjustcseriescalibration";
        internal static readonly string AdjustCSeriesCalibration9250Icon = "resources/nodes/daqmxadjustcseriescalibration";
        internal static readonly string AdjustCSeriesCalibration9251Icon = "resources/nodes/daqmxadjustcseriescalibration";
        internal static readonly string AdjustCSeriesCalibration9260Icon = "resources/nodes/daqmxadjustcseriescalibration";
        internal static readonly string AdjustCSeriesCalibration9263Icon = "resources/nodes/daqmxadjustcseriescalibration";
        internal static readonly string AdjustCSeriesCalibration9264Icon = "resources/nodes/daqmxadjustcseriescalibration";
        internal static readonly string AdjustCSeriesCalibration9265Icon = "resources/nodes/daqmxadjustcseriescalibration";
        internal static readonly string AdjustCSeriesCalibration9266Icon = "resources/nodes/daqmxadjustcseriescalibration";
        internal static readonly string AdjustCSeriesCalibration9269Icon = "resources/nodes/daqmxadjustcseriescalibration";
        /// <summary>
        /// The last icon field; like every other icon field, it holds the shared path.
        /// </summary>
        internal static readonly string AdjustCSeriesCalibration9775Icon = "resources/nodes/daqmxadjustcseriescalibration";

        /// <summary>
        /// Returns the .gvi file name for a variant by matching the enum value to its field in a
        /// switch. It reads no other state, so its result depends only on the argument. It returns
        /// no null for a defined member, because every case returns a field set to a string
        /// literal. For example, GetImplementation(Instance.AdjustCSeriesCalibration9207Offset),
        /// whose value is 6, returns the field at declaration 69, "DAQmx Adjust 9207 Offset
        /// Calibration.gvi".
        /// </summary>
        internal static string GetImplementation(Instance instance)
        {
            // Has one case per enum member and no fall-through, so each defined value returns on
            // its own line. The default branch only catches values outside 0 through 50.
            switch (instance)
            {
                // Cases follow the enum's declaration order. Keeping that order makes it easy to
                // check, line by line, that no member is missing or returns another member's
                // field.
                case Instance.AdjustCSeriesCalibration9201:
                    return AdjustCSeriesCalibration9201GVI;
                // Each Gain or Offset case returns the field with the matching suffix. These
                // strings differ only in that word, so a swapped pair would compile and fail only
                // at run time.
                case Instance.AdjustCSeriesCalibration9203Gain:
                    return AdjustCSeriesCalibration9203GainGVI;
                case Instance.AdjustCSeriesCalibration9203Offset:
                    return AdjustCSeriesCalibration9203OffsetGVI;
                case Instance.AdjustCSeriesCalibration9205:
                    return AdjustCSeriesCalibration9205GVI;
                case Instance.AdjustCSeriesCalibration9206:
                    return AdjustCSeriesCalibration9206GVI;
                case Instance.AdjustCSeriesCalibration9207Gain:
                    return AdjustCSeriesCalibration9207GainGVI;
                case Instance.AdjustCSeriesCalibration9207Offset:
                    return AdjustCSeriesCalibration9207OffsetGVI;
                case Instance.AdjustCSeriesCalibration9208Gain:
                    return AdjustCSeriesCalibration9208GainGVI;
                case Instance.AdjustCSeriesCalibration9208Offset:
                    return AdjustCSeriesCalibration9208OffsetGVI;
                case Instance.AdjustCSeriesCalibration9209Gain:
                    return AdjustCSeriesCalibration9209GainGVI;
                case Instance.AdjustCSeriesCalibration9209Offset:
                    return AdjustCSeriesCalibration9209OffsetGVI;
                case Instance.AdjustCSeriesCalibration9210:
                    return AdjustCSeriesCalibration9210GVI;
                case Instance.AdjustCSeriesCalibration9211:
                    return AdjustCSeriesCalibration9211GVI;
                case Instance.AdjustCSeriesCalibration9212:
                    return AdjustCSeriesCalibration9212GVI;
                case Instance.AdjustCSeriesCalibration9213:
                    return AdjustCSeriesCalibration9213GVI;
                case Instance.AdjustCSeriesCalibration9214:
                    return AdjustCSeriesCalibration9214GVI;
                case Instance.AdjustCSeriesCalibration9215:
                    return AdjustCSeriesCalibration9215GVI;
                case Instance.AdjustCSeriesCalibration9216:
                    return AdjustCSeriesCalibration9216GVI;
                case Instance.AdjustCSeriesCalibration9217:
                    return AdjustCSeriesCalibration9217GVI;
                case Instance.AdjustCSeriesCalibration9218:
                    return AdjustCSeriesCalibration9218GVI;
                case Instance.AdjustCSeriesCalibration9219:
                    return AdjustCSeriesCalibration9219GVI;
                case Instance.AdjustCSeriesCalibration9220:
                    return AdjustCSeriesCalibration9220GVI;
                case Instance.AdjustCSeriesCalibration9221:
                    return AdjustCSeriesCalibration9221GVI;
                case Instance.AdjustCSeriesCalibration9222:
                    return AdjustCSeriesCalibration9222GVI;
                case Instance.AdjustCSeriesCalibration9223:
                    return AdjustCSeriesCalibration9223GVI;
                case Instance.AdjustCSeriesCalibration9224:
                    return AdjustCSeriesCalibration9224GVI;
                case Instance.AdjustCSeriesCalibration9225:
                    return AdjustCSeriesCalibration9225GVI;
                case Instance.AdjustCSeriesCalibration9226:
                    return AdjustCSeriesCalibration9226GVI;
                case Instance.AdjustCSeriesCalibration9227:
                    return AdjustCSeriesCalibration9227GVI;
                case Instance.AdjustCSeriesCalibration9228:
                    return AdjustCSeriesCalibration9228GVI;
                case Instance.AdjustCSeriesCalibration9229:
                    return AdjustCSeriesCalibration9229GVI;
                case Instance.AdjustCSeriesCalibration9230:
                    return AdjustCSeriesCalibration9230GVI;
                case Instance.AdjustCSeriesCalibration9231:
                    return AdjustCSeriesCalibration9231GVI;
                case Instance.AdjustCSeriesCalibration9232:
                    return AdjustCSeriesCalibration9232GVI;
                case Instance.AdjustCSeriesCalibration9234Gain:
                    return AdjustCSeriesCalibration9234GainGVI;
                case Instance.AdjustCSeriesCalibration9234Offset:
                    return AdjustCSeriesCalibration9234OffsetGVI;
                case Instance.AdjustCSeriesCalibration9238:
                    return AdjustCSeriesCalibration9238GVI;
                case Instance.AdjustCSeriesCalibration9239:
                    return AdjustCSeriesCalibration9239GVI;
                case Instance.AdjustCSeriesCalibration9242:
                    return AdjustCSeriesCalibration9242GVI;
                case Instance.AdjustCSeriesCalibration9244:
                    return AdjustCSeriesCalibration9244GVI;
                case Instance.AdjustCSeriesCalibration9246:
                    return AdjustCSeriesCalibration9246GVI;
                case Instance.AdjustCSeriesCalibration9247:
                    return AdjustCSeriesCalibration9247GVI;
                case Instance.AdjustCSeriesCalibration9250:
                    return AdjustCSeriesCalibration9250GVI;
                case Instance.AdjustCSeriesCalibration9251:
                    return AdjustCSeriesCalibration9251GVI;
                case Instance.AdjustCSeriesCalibration9260:
                    return AdjustCSeriesCalibration9260GVI;
                case Instance.AdjustCSeriesCalibration9263:
                    return AdjustCSeriesCalibration9263GVI;
                case Instance.AdjustCSeriesCalibration9264:
                    return AdjustCSeriesCalibration9264GVI;
                case Instance.AdjustCSeriesCalibration9265:
                    return AdjustCSeriesCalibration9265GVI;
                case Instance.AdjustCSeriesCalibration9266:
                    return AdjustCSeriesCalibration9266GVI;
                case Instance.AdjustCSeriesCalibration9269:
                    return AdjustCSeriesCalibration9269GVI;
                case Instance.AdjustCSeriesCalibration9775:
                    return AdjustCSeriesCalibration9775GVI;
                // Reached only for an int cast to Instance that matches no declared member, such
                // as (Instance)51 or (Instance)(-1). The thrown ArgumentException carries only a
                // message, with no parameter name and no offending value, so a caller that catches
                // it cannot tell which value was rejected. Not throwing here would require a
                // string return, and any fallback name would hide a missing case.
                default:
                    throw new System.ArgumentException("Unknown Node type");
            }
        }

        /// <summary>
        /// Returns the icon path for a variant, with the same case layout and failure behavior as
        /// GetImplementation. Every defined member currently resolves to the same path, so the
        /// result only tells whether the value is defined. It returns that path or throws for an
        /// undefined value. For example, GetIcon(Instance.AdjustCSeriesCalibration9775), value 50,
        /// returns the 9775 icon field, the shared path.
        /// </summary>
        internal static string GetIcon(Instance instance)
        {
            // A separate switch rather than a lookup shared with GetImplementation, so a new enum
            // member must be added to both switches. Adding it to only one makes the other method
            // throw for that member while the first succeeds.
            switch (instance)
            {
                // Each case returns the icon field with the same name stem as the .gvi field
                // returned for that member, keeping the two lookups paired by variant.
                case Instance.AdjustCSeriesCalibration9201:
                    return AdjustCSeriesCalibration9201Icon;
                case Instance.AdjustCSeriesCalibration9203Gain:
                    return AdjustCSeriesCalibration9203GainIcon;
                case Instance.AdjustCSeriesCalibration9203Offset:
                    return AdjustCSeriesCalibration9203OffsetIcon;
                case Instance.AdjustCSeriesCalibration9205:
                    return AdjustCSeriesCalibration9205Icon;
                case Instance.AdjustCSeriesCalibration9206:
                    return AdjustCSeriesCalibration9206Icon;
                case Instance.AdjustCSeriesCalibration9207Gain:
                    return AdjustCSeriesCalibration9207GainIcon;
                case Instance.AdjustCSeriesCalibration9207Offset:
                    return AdjustCSeriesCalibration9207OffsetIcon;
                case Instance.AdjustCSeriesCalibration9208Gain:
                    return AdjustCSeriesCalibration9208GainIcon;
                case Instance.AdjustCSeriesCalibration9208Offset:
                    return AdjustCSeriesCalibration9208OffsetIcon;
                case Instance.AdjustCSeriesCalibration9209Gain:
                    return AdjustCSeriesCalibration9209GainIcon;
                case Instance.AdjustCSeriesCalibration9209Offset:
                    return AdjustCSeriesCalibration9209OffsetIcon;
                case Instance.AdjustCSeriesCalibration9210:
                    return AdjustCSeriesCalibration9210Icon;
                case Instance.AdjustCSeriesCalibration9211:
                    return AdjustCSeriesCalibration9211Icon;
                case Instance.AdjustCSeriesCalibration9212:
                    return AdjustCSeriesCalibration9212Icon;
                case Instance.AdjustCSeriesCalibration9213:
                    return AdjustCSeriesCalibration9213Icon;
                case Instance.AdjustCSeriesCalibration9214:
                    return AdjustCSeriesCalibration9214Icon;
                case Instance.AdjustCSeriesCalibration9215:
                    return AdjustCSeriesCalibration9215Icon;
                case Instance.AdjustCSeriesCalibration9216:
                    return AdjustCSeriesCalibration9216Icon;
                case Instance.AdjustCSeriesCalibration9217:
                    return AdjustCSeriesCalibration9217Icon;
                case Instance.AdjustCSeriesCalibration9218:
                    return AdjustCSeriesCalibration9218Icon;
                case Instance.AdjustCSeriesCalibration9219:
                    return AdjustCSeriesCalibration9219Icon;
                case Instance.AdjustCSeriesCalibration9220:
                    return AdjustCSeriesCalibration9220Icon;
                case Instance.AdjustCSeriesCalibration9221:
                    return AdjustCSeriesCalibration9221Icon;
                case Instance.AdjustCSeriesCalibration9222:
                    return AdjustCSeriesCalibration9222Icon;
                case Instance.AdjustCSeriesCalibration9223:
                    return AdjustCSeriesCalibration9223Icon;
                case Instance.AdjustCSeriesCalibration9224:
                    return AdjustCSeriesCalibration9224Icon;
                case Instance.AdjustCSeriesCalibration9225:
                    return AdjustCSeriesCalibration9225Icon;
                case Instance.AdjustCSeriesCalibration9226:
                    return AdjustCSeriesCalibration9226Icon;
                case Instance.AdjustCSeriesCalibration9227:
                    return AdjustCSeriesCalibration9227Icon;
                case Instance.AdjustCSeriesCalibration9228:
                    return AdjustCSeriesCalibration9228Icon;
                case Instance.AdjustCSeriesCalibration9229:
                    return AdjustCSeriesCalibration9229Icon;
                case Instance.AdjustCSeriesCalibration9230:
                    return AdjustCSeriesCalibration9230Icon;
                case Instance.AdjustCSeriesCalibration9231:
                    return AdjustCSeriesCalibration9231Icon;
                case Instance.AdjustCSeriesCalibration9232:
                    return AdjustCSeriesCalibration9232Icon;
                case Instance.AdjustCSeriesCalibration9234Gain:
                    return AdjustCSeriesCalibration9234GainIcon;
                case Instance.AdjustCSeriesCalibration9234Offset:
                    return AdjustCSeriesCalibration9234OffsetIcon;
                case Instance.AdjustCSeriesCalibration9238:
                    return AdjustCSeriesCalibration9238Icon;
                case Instance.AdjustCSeriesCalibration9239:
                    return AdjustCSeriesCalibration9239Icon;
                case Instance.AdjustCSeriesCalibration9242:
                    return AdjustCSeriesCalibration9242Icon;
                case Instance.AdjustCSeriesCalibration9244:
                    return AdjustCSeriesCalibration9244Icon;
                case Instance.AdjustCSeriesCalibration9246:
                    return AdjustCSeriesCalibration9246Icon;
                case Instance.AdjustCSeriesCalibration9247:
                    return AdjustCSeriesCalibration9247Icon;
                case Instance.AdjustCSeriesCalibration9250:
                    return AdjustCSeriesCalibration9250Icon;
                case Instance.AdjustCSeriesCalibration9251:
                    return AdjustCSeriesCalibration9251Icon;
                case Instance.AdjustCSeriesCalibration9260:
                    return AdjustCSeriesCalibration9260Icon;
                case Instance.AdjustCSeriesCalibration9263:
                    return AdjustCSeriesCalibration9263Icon;
                case Instance.AdjustCSeriesCalibration9264:
                    return AdjustCSeriesCalibration9264Icon;
                case Instance.AdjustCSeriesCalibration9265:
                    return AdjustCSeriesCalibration9265Icon;
                case Instance.AdjustCSeriesCalibration9266:
                    return AdjustCSeriesCalibration9266Icon;
                case Instance.AdjustCSeriesCalibration9269:
                    return AdjustCSeriesCalibration9269Icon;
                case Instance.AdjustCSeriesCalibration9775:
                    return AdjustCSeriesCalibration9775Icon;
                // Matches the default in GetImplementation: the same exception type and message
                // for the same out-of-range values. A caller that handles one handles the other
                // the same way.
                default:
                    throw new System.ArgumentException("Unknown Node type");
            }
        }
    }
}
