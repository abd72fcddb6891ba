/*
 * Maps each member of a nested Instance enum to two strings: a .gvi file name, returned by
 * GetImplementation, and a resource path, returned by GetIcon. Six static classes repeat this
 * shape: readonly string fields, an Instance enum, and two switch lookups that return those
 * fields. No field changes after type initialization, and the two lookups share no state, so
 * callers may use either one alone or both in any order. Any Instance value without a matching
 * case falls to the default branch and throws ArgumentException.
 */
using System;

namespace NationalInstruments.DAQmx.VI.SourceModel
{
    /// <summary>
    /// Holds six numbered variants. Each variant has its own file name, but all six share one icon
    /// path.
    /// </summary>
    internal static class GetFieldDAQCalibrationAdjustmentPointsNodeInstances
    {
        /// <summary>
        /// These are readonly fields, not const, so each is assigned once during static
        /// initialization and never reassigned. The name of a file differs from its neighbours only
        /// in the number embedded in it.
        /// </summary>
        internal static readonly string GetFieldDAQCalibrationAdjustmentPoints11601GVI = "DAQmx Get 11601 Calibration Adjustment Points.gvi";
        internal static readonly string GetFieldDAQCalibrationAdjustmentPoints11603GVI = "DAQmx Get 11603 Calibration Adjustment Points.gvi";
        internal static readonly string GetFieldDAQCalibrationAdjustmentPoints11613GVI = "DAQmx Get 11613 Calibration Adjustment Points.gvi";
        internal static readonly string GetFieldDAQCalibrationAdjustmentPoints11614GVI = "DAQmx Get 11614 Calibration Adjustment Points.gvi";
        internal static readonly string GetFieldDAQCalibrationAdjustmentPoints11634GVI = "DAQmx Get 11634 Calibration Adjustment Points.gvi";
        internal static readonly string GetFieldDAQCalibrationAdjustmentPoints11637GVI = "DAQmx Get 11637 Calibration Adjustment Points.gvi";
        /// <summary>
        /// All six icon fields hold the same path, so GetIcon returns an equal string for every
        /// member of this class. If one variant needs its own icon, change its field here; GetIcon
        /// needs no edit.
        /// </summary>
        internal static readonly string GetFieldDAQCalibrationAdjustmentPoints11601Icon = "resources/nodes/daqmxgetfielddaqcalibrationadjustmentpoints";
        internal static readonly string GetFieldDAQCalibrationAdjustmentPoints11603Icon = "resources/nodes/daqmxgetfielddaqcalibrationadjustmentpoints";
        internal static readonly string GetFieldDAQCalibrationAdjustmentPoints11613Icon = "resources/nodes/daqmxgetfielddaqcalibrationadjustmentpoints";
        internal static readonly string GetFieldDAQCalibrationAdjustmentPoints11614Icon = "resources/nodes/daqmxgetfielddaqcalibrationadjustmentpoints";
        internal static readonly string GetFieldDAQCalibrationAdjustmentPoints11634Icon = "resources/nodes/daqmxgetfielddaqcalibrationadjustmentpoints";
        internal static readonly string GetFieldDAQCalibrationAdjustmentPoints11637Icon = "resources/nodes/daqmxgetfielddaqcalibrationadjustmentpoints";
        
        /// <summary>
        /// The members have no explicit values, so they number from 0 in declaration order: 11601
        /// is 0 and 11637 is 5. Inserting a member in the middle shifts the numbers of every later
        /// member.
        /// </summary>
        internal enum Instance
        {
            GetFieldDAQCalibrationAdjustmentPoints11601,
            GetFieldDAQCalibrationAdjustmentPoints11603,
            GetFieldDAQCalibrationAdjustmentPoints11613,
            GetFieldDAQCalibrationAdjustmentPoints11614,
            GetFieldDAQCalibrationAdjustmentPoints11634,
            GetFieldDAQCalibrationAdjustmentPoints11637,
        }
        
        /// <summary>
        /// Resolves a member to its file name by a direct switch. For example, passing the 11613
        /// member returns "DAQmx Get 11613 Calibration Adjustment Points.gvi". The method has no
        /// fallback lookup.
        /// </summary>
        internal static string GetImplementation(Instance instance)
        {
            // A member added to Instance without a case here compiles without error but throws at
            // run time, so each new member needs a case in both this switch and the one in
            // GetIcon.
            switch (instance)
            {
                case Instance.GetFieldDAQCalibrationAdjustmentPoints11601:
                    return GetFieldDAQCalibrationAdjustmentPoints11601GVI;
                case Instance.GetFieldDAQCalibrationAdjustmentPoints11603:
                    return GetFieldDAQCalibrationAdjustmentPoints11603GVI;
                case Instance.GetFieldDAQCalibrationAdjustmentPoints11613:
                    return GetFieldDAQCalibrationAdjustmentPoints11613GVI;
                case Instance.GetFieldDAQCalibrationAdjustmentPoints11614:
                    return GetFieldDAQCalibrationAdjustmentPoints11614GVI;
                case Instance.GetFieldDAQCalibrationAdjustmentPoints11634:
                    return GetFieldDAQCalibrationAdjustmentPoints11634GVI;
                case Instance.GetFieldDAQCalibrationAdjustmentPoints11637:
                    return GetFieldDAQCalibrationAdjustmentPoints11637GVI;
                // Reached by any value outside the six named members, for example (Instance)6
                // produced by an integer cast. The result is an exception rather than null or an
                // empty string.
                default:
                    throw new ArgumentException("Unknown Node type");
            }
        }
        
        /// <summary>
        /// Returns the icon path through the same switch shape as GetImplementation. Because all
        /// icon fields here are equal, the chosen case affects only which field is read, not the
        /// returned text.
        /// </summary>
        internal static string GetIcon(Instance instance)
        {
            switch (instance)
            {
                case Instance.GetFieldDAQCalibrationAdjustmentPoints11601:
                    return GetFieldDAQCalibrationAdjustmentPoints11601Icon;
                case Instance.GetFieldDAQCalibrationAdjustmentPoints11603:
                    return GetFieldDAQCalibrationAdjustmentPoints11603Icon;
                case Instance.GetFieldDAQCalibrationAdjustmentPoints11613:
                    return GetFieldDAQCalibrationAdjustmentPoints11613Icon;
                case Instance.GetFieldDAQCalibrationAdjustmentPoints11614:
                    return GetFieldDAQCalibrationAdjustmentPoints11614Icon;
                case Instance.GetFieldDAQCalibrationAdjustmentPoints11634:
                    return GetFieldDAQCalibrationAdjustmentPoints11634Icon;
                case Instance.GetFieldDAQCalibrationAdjustmentPoints11637:
                    return GetFieldDAQCalibrationAdjustmentPoints11637Icon;
                // Like the default in GetImplementation, this rejects undefined enum values with
                // the same message. A caller therefore sees the same failure from either lookup
                // for a bad value.
                default:
                    throw new ArgumentException("Unknown Node type");
            }
        }
    }

    /// <summary>
    /// Has the same layout as the class above, with its own six numbered variants and one shared
    /// icon path. Its Instance enum is a separate type, so a member of another class's Instance
    /// cannot be passed here without an explicit cast.
    /// </summary>
    internal static class GetSCExpressCalibrationAdjustmentPointsNodeInstances
    {
        /// <summary>
        /// Each file name follows the pattern "DAQmx Get &lt;number&gt; Calibration Adjustment
        /// Points.gvi". Only the number changes from one field to the next.
        /// </summary>
        internal static readonly string GetSCExpressCalibrationAdjustmentPoints4302GVI = "DAQmx Get 4302 Calibration Adjustment Points.gvi";
        internal static readonly string GetSCExpressCalibrationAdjustmentPoints4303GVI = "DAQmx Get 4303 Calibration Adjustment Points.gvi";
        internal static readonly string GetSCExpressCalibrationAdjustmentPoints4304GVI = "DAQmx Get 4304 Calibration Adjustment Points.gvi";
        internal static readonly string GetSCExpressCalibrationAdjustmentPoints4305GVI = "DAQmx Get 4305 Calibration Adjustment Points.gvi";
        internal static readonly string GetSCExpressCalibrationAdjustmentPoints4322GVI = "DAQmx Get 4322 Calibration Adjustment Points.gvi";
        internal static readonly string GetSCExpressCalibrationAdjustmentPoints4339GVI = "DAQmx Get 4339 Calibration Adjustment Points.gvi";
        /// <summary>
        /// All six hold one path, which is a different path from the one shared in the class above.
        /// GetIcon therefore returns equal strings within this class but a different string from
        /// that class.
        /// </summary>
        internal static readonly string GetSCExpressCalibrationAdjustmentPoints4302Icon = "resources/nodes/daqmxgetscexpresscalibrationadjustmentpoints";
        internal static readonly string GetSCExpressCalibrationAdjustmentPoints4303Icon = "resources/nodes/daqmxgetscexpresscalibrationadjustmentpoints";
        internal static readonly string GetSCExpressCalibrationAdjustmentPoints4304Icon = "resources/nodes/daqmxgetscexpresscalibrationadjustmentpoints";
        internal static readonly string GetSCExpressCalibrationAdjustmentPoints4305Icon = "resources/nodes/daqmxgetscexpresscalibrationadjustmentpoints";
        internal static readonly string GetSCExpressCalibrationAdjustmentPoints4322Icon = "resources/nodes/daqmxgetscexpresscalibrationadjustmentpoints";
        internal static readonly string GetSCExpressCalibrationAdjustmentPoints4339Icon = "resources/nodes/daqmxgetscexpresscalibrationadjustmentpoints";
        
        /// <summary>
        /// The members number implicitly from 0, so 4302 is 0 and 4339 is 5. The order follows the
        /// fields above, but nothing in the code depends on the two orders matching.
        /// </summary>
        internal enum Instance
        {
            GetSCExpressCalibrationAdjustmentPoints4302,
            GetSCExpressCalibrationAdjustmentPoints4303,
            GetSCExpressCalibrationAdjustmentPoints4304,
            GetSCExpressCalibrationAdjustmentPoints4305,
            GetSCExpressCalibrationAdjustmentPoints4322,
            GetSCExpressCalibrationAdjustmentPoints4339,
        }
        
        /// <summary>
        /// Selects a file name by member. For example, the 4322 member returns "DAQmx Get 4322
        /// Calibration Adjustment Points.gvi" and (Instance)6 throws. The switch reads fields, so
        /// it always returns what static initialization assigned.
        /// </summary>
        internal static string GetImplementation(Instance instance)
        {
            switch (instance)
            {
                case Instance.GetSCExpressCalibrationAdjustmentPoints4302:
                    return GetSCExpressCalibrationAdjustmentPoints4302GVI;
                case Instance.GetSCExpressCalibrationAdjustmentPoints4303:
                    return GetSCExpressCalibrationAdjustmentPoints4303GVI;
                case Instance.GetSCExpressCalibrationAdjustmentPoints4304:
                    return GetSCExpressCalibrationAdjustmentPoints4304GVI;
                case Instance.GetSCExpressCalibrationAdjustmentPoints4305:
                    return GetSCExpressCalibrationAdjustmentPoints4305GVI;
                case Instance.GetSCExpressCalibrationAdjustmentPoints4322:
                    return GetSCExpressCalibrationAdjustmentPoints4322GVI;
                case Instance.GetSCExpressCalibrationAdjustmentPoints4339:
                    return GetSCExpressCalibrationAdjustmentPoints4339GVI;
                // The same default as in every lookup in this namespace: values without a case
                // throw ArgumentException with the "Unknown Node type" message.
                default:
                    throw new ArgumentException("Unknown Node type");
            }
        }
        
        /// <summary>
        /// Maps each member to the shared icon path. The switch still lists every member so that an
        /// undefined value throws instead of silently receiving the icon.
        /// </summary>
        internal static string GetIcon(Instance instance)
        {
            switch (instance)
            {
                case Instance.GetSCExpressCalibrationAdjustmentPoints4302:
                    return GetSCExpressCalibrationAdjustmentPoints4302Icon;
                case Instance.GetSCExpressCalibrationAdjustmentPoints4303:
                    return GetSCExpressCalibrationAdjustmentPoints4303Icon;
                case Instance.GetSCExpressCalibrationAdjustmentPoints4304:
                    return GetSCExpressCalibrationAdjustmentPoints4304Icon;
                case Instance.GetSCExpressCalibrationAdjustmentPoints4305:
                    return GetSCExpressCalibrationAdjustmentPoints4305Icon;
                case Instance.GetSCExpressCalibrationAdjustmentPoints4322:
                    return GetSCExpressCalibrationAdjustmentPoints4322Icon;
                case Instance.GetSCExpressCalibrationAdjustmentPoints4339:
                    return GetSCExpressCalibrationAdjustmentPoints4339Icon;
                default:
                    throw new ArgumentException("Unknown Node type");
            }
        }
    }

    /// <summary>
    /// Has the largest enum in the namespace, with ten numbered variants. The file names start with
    /// "DAQmx Setup" rather than "DAQmx Get", and all ten share one icon path.
    /// </summary>
    internal static class SetupCSeriesCalibrationNodeInstances
    {
        /// <summary>
        /// Each file name has the form "DAQmx Setup &lt;number&gt; Calibration.gvi". The numbers
        /// are not contiguous, so they cannot be derived from the enum's integer values and each
        /// must be listed here.
        /// </summary>
        internal static readonly string SetupCSeriesCalibration9218GVI = "DAQmx Setup 9218 Calibration.gvi";
        internal static readonly string SetupCSeriesCalibration9219GVI = "DAQmx Setup 9219 Calibration.gvi";
        internal static readonly string SetupCSeriesCalibration9242GVI = "DAQmx Setup 9242 Calibration.gvi";
        internal static readonly string SetupCSeriesCalibration9244GVI = "DAQmx Setup 9244 Calibration.gvi";
        internal static readonly string SetupCSeriesCalibration9260GVI = "DAQmx Setup 9260 Calibration.gvi";
        internal static readonly string SetupCSeriesCalibration9263GVI = "DAQmx Setup 9263 Calibration.gvi";
        internal static readonly string SetupCSeriesCalibration9264GVI = "DAQmx Setup 9264 Calibration.gvi";
        internal static readonly string SetupCSeriesCalibration9265GVI = "DAQmx Setup 9265 Calibration.gvi";
        internal static readonly string SetupCSeriesCalibration9266GVI = "DAQmx Setup 9266 Calibration.gvi";
        internal static readonly string SetupCSeriesCalibration9269GVI = "DAQmx Setup 9269 Calibration.gvi";
        /// <summary>
        /// Ten fields hold one identical path. Changing the icon for a single variant means editing
        /// only its own field.
        /// </summary>
        internal static readonly string SetupCSeriesCalibration9218Icon = "resources/nodes/daqmxsetupcseriescalibration";
        internal static readonly string SetupCSeriesCalibration9219Icon = "resources/nodes/daqmxsetupcseriescalibration";
        internal static readonly string SetupCSeriesCalibration9242Icon = "resources/nodes/daqmxsetupcseriescalibration";
        internal static readonly string SetupCSeriesCalibration9244Icon = "resources/nodes/daqmxsetupcseriescalibration";
        internal static readonly string SetupCSeriesCalibration9260Icon = "resources/nodes/daqmxsetupcseriescalibration";
        internal static readonly string SetupCSeriesCalibration9263Icon = "resources/nodes/daqmxsetupcseriescalibration";
        internal static readonly string SetupCSeriesCalibration9264Icon = "resources/nodes/daqmxsetupcseriescalibration";
        internal static readonly string SetupCSeriesCalibration9265Icon = "resources/nodes/daqmxsetupcseriescalibration";
        internal static readonly string SetupCSeriesCalibration9266Icon = "resources/nodes/daqmxsetupcseriescalibration";
        internal static readonly string SetupCSeriesCalibration9269Icon = "resources/nodes/daqmxsetupcseriescalibration";
        
        /// <summary>
        /// The ten members number from 0 to 9 in declaration order: 9218 is 0 and 9269 is 9. Any
        /// value from 10 upward, or a negative one, reaches the default branches.
        /// </summary>
        internal enum Instance
        {
            SetupCSeriesCalibration9218,
            SetupCSeriesCalibration9219,
            SetupCSeriesCalibration9242,
            SetupCSeriesCalibration9244,
            SetupCSeriesCalibration9260,
            SetupCSeriesCalibration9263,
            SetupCSeriesCalibration9264,
            SetupCSeriesCalibration9265,
            SetupCSeriesCalibration9266,
            SetupCSeriesCalibration9269,
        }
        
        /// <summary>
        /// Works as a direct member-to-field switch. For example, the 9265 member, integer value 7,
        /// returns "DAQmx Setup 9265 Calibration.gvi".
        /// </summary>
        internal static string GetImplementation(Instance instance)
        {
            switch (instance)
            {
                case Instance.SetupCSeriesCalibration9218:
                    return SetupCSeriesCalibration9218GVI;
                case Instance.SetupCSeriesCalibration9219:
                    return SetupCSeriesCalibration9219GVI;
                case Instance.SetupCSeriesCalibration9242:
                    return SetupCSeriesCalibration9242GVI;
                case Instance.SetupCSeriesCalibration9244:
                    return SetupCSeriesCalibration9244GVI;
                case Instance.SetupCSeriesCalibration9260:
                    return SetupCSeriesCalibration9260GVI;
                case Instance.SetupCSeriesCalibration9263:
                    return SetupCSeriesCalibration9263GVI;
                case Instance.SetupCSeriesCalibration9264:
                    return SetupCSeriesCalibration9264GVI;
                case Instance.SetupCSeriesCalibration9265:
                    return SetupCSeriesCalibration9265GVI;
                case Instance.SetupCSeriesCalibration9266:
                    return SetupCSeriesCalibration9266GVI;
                case Instance.SetupCSeriesCalibration9269:
                    return SetupCSeriesCalibration9269GVI;
                // Rejects values the enum does not name. This includes those made by casting,
                // because C# enums accept any value of their underlying int type.
                default:
                    throw new ArgumentException("Unknown Node type");
            }
        }
        
        /// <summary>
        /// Returns the shared icon path for each of the ten members. The case order matches
        /// GetImplementation, but the two methods are independent, and reordering cases in one
        /// changes nothing in the other.
        /// </summary>
        internal static string GetIcon(Instance instance)
        {
            switch (instance)
            {
                case Instance.SetupCSeriesCalibration9218:
                    return SetupCSeriesCalibration9218Icon;
                case Instance.SetupCSeriesCalibration9219:
                    return SetupCSeriesCalibration9219Icon;
                case Instance.SetupCSeriesCalibration9242:
                    return SetupCSeriesCalibration9242Icon;
                case Instance.SetupCSeriesCalibration9244:
                    return SetupCSeriesCalibration9244Icon;
                case Instance.SetupCSeriesCalibration9260:
                    return SetupCSeriesCalibration9260Icon;
                case Instance.SetupCSeriesCalibration9263:
                    return SetupCSeriesCalibration9263Icon;
                case Instance.SetupCSeriesCalibration9264:
                    return SetupCSeriesCalibration9264Icon;
                case Instance.SetupCSeriesCalibration9265:
                    return SetupCSeriesCalibration9265Icon;
                case Instance.SetupCSeriesCalibration9266:
                    return SetupCSeriesCalibration9266Icon;
                case Instance.SetupCSeriesCalibration9269:
                    return SetupCSeriesCalibration9269Icon;
                // This default keeps the icon lookup as strict as the implementation lookup, so an
                // out-of-range value cannot obtain an icon while failing to obtain a file.
                default:
                    throw new ArgumentException("Unknown Node type");
            }
        }
    }

    /// <summary>
    /// Has three variants and, unlike the classes above, gives each one a distinct icon path. Two
    /// variants are numbered, and one uses a name in place of a number.
    /// </summary>
    internal static class SetupDSACalibrationNodeInstances
    {
        internal static readonly string SetupDSACalibration4463GVI = "DAQmx Setup 4463 Calibration.gvi";
        internal static readonly string SetupDSACalibration4480GVI = "DAQmx Setup 4480 Calibration.gvi";
        /// <summary>
        /// This file name breaks the numbered pattern: it reads "DAQmx Setup DSA AO Timebase
        /// Calibration.gvi". A caller cannot derive it from a number.
        /// </summary>
        internal static readonly string SetupDSACalibrationAOTimebaseGVI = "DAQmx Setup DSA AO Timebase Calibration.gvi";
        /// <summary>
        /// The three icon paths all differ, so GetIcon here returns a different string for each
        /// member. Mixing up the cases would show the wrong icon without any error.
        /// </summary>
        internal static readonly string SetupDSACalibration4463Icon = "resources/nodes/daqmxsetupdsaaocalibration";
        internal static readonly string SetupDSACalibration4480Icon = "resources/nodes/daqmxsetupdsaaicalibration";
        internal static readonly string SetupDSACalibrationAOTimebaseIcon = "resources/nodes/daqmxsetupdsaaotimebasecalibration";
        
        /// <summary>
        /// Three members: 4463 is 0, 4480 is 1, and AOTimebase is 2. The value (Instance)3 is
        /// already out of range.
        /// </summary>
        internal enum Instance
        {
            SetupDSACalibration4463,
            SetupDSACalibration4480,
            SetupDSACalibrationAOTimebase,
        }
        
        /// <summary>
        /// Returns one of three file names. For example, the AOTimebase member returns "DAQmx Setup
        /// DSA AO Timebase Calibration.gvi", and any other value than the three members throws.
        /// </summary>
        internal static string GetImplementation(Instance instance)
        {
            switch (instance)
            {
                case Instance.SetupDSACalibration4463:
                    return SetupDSACalibration4463GVI;
                case Instance.SetupDSACalibration4480:
                    return SetupDSACalibration4480GVI;
                case Instance.SetupDSACalibrationAOTimebase:
                    return SetupDSACalibrationAOTimebaseGVI;
                default:
                    throw new ArgumentException("Unknown Node type");
            }
        }
        
        /// <summary>
        /// Each case here returns a distinct path, so the pairing of member to field matters more
        /// than in the classes whose icon fields are all equal.
        /// </summary>
        internal static string GetIcon(Instance instance)
        {
            switch (instance)
            {
                case Instance.SetupDSACalibration4463:
                    return SetupDSACalibration4463Icon;
                case Instance.SetupDSACalibration4480:
                    return SetupDSACalibration4480Icon;
                case Instance.SetupDSACalibrationAOTimebase:
                    return SetupDSACalibrationAOTimebaseIcon;
                // Values outside 0 to 2 end here with the same ArgumentException used throughout
                // the namespace.
                default:
                    throw new ArgumentException("Unknown Node type");
            }
        }
    }

    /// <summary>
    /// Has only one variant, yet keeps the full enum-and-switch layout, so callers use it exactly
    /// like the other classes.
    /// </summary>
    internal static class SetupFieldDAQCalibrationNodeInstances
    {
        /// <summary>
        /// These are the class's only file name and only icon path. Each lookup can return only
        /// these two strings.
        /// </summary>
        internal static readonly string SetupFieldDAQCalibration11634GVI = "DAQmx Setup 11634 Calibration.gvi";
        internal static readonly string SetupFieldDAQCalibration11634Icon = "resources/nodes/daqmxsetupfielddaqcalibration";
        
        /// <summary>
        /// The single member has integer value 0. Every other integer cast to this enum is
        /// undefined and reaches the default branch.
        /// </summary>
        internal enum Instance
        {
            SetupFieldDAQCalibration11634,
        }
        
        /// <summary>
        /// Either returns the one file name, "DAQmx Setup 11634 Calibration.gvi", or throws. For
        /// example, (Instance)1 throws ArgumentException.
        /// </summary>
        internal static string GetImplementation(Instance instance)
        {
            switch (instance)
            {
                case Instance.SetupFieldDAQCalibration11634:
                    return SetupFieldDAQCalibration11634GVI;
                default:
                    throw new ArgumentException("Unknown Node type");
            }
        }
        
        /// <summary>
        /// Either returns the one icon path or throws. The switch, with its single case and
        /// default, is what rejects values other than 0.
        /// </summary>
        internal static string GetIcon(Instance instance)
        {
            switch (instance)
            {
                case Instance.SetupFieldDAQCalibration11634:
                    return SetupFieldDAQCalibration11634Icon;
                default:
                    throw new ArgumentException("Unknown Node type");
            }
        }
    }

    /// <summary>
    /// Has seven variants: the six numbers used by the Get class for the same suffixes, plus a
    /// seventh whose suffix is "433x". All seven share one icon path.
    /// </summary>
    internal static class SetupSCExpressCalibrationNodeInstances
    {
        /// <summary>
        /// These share their numbers with the Get class above but differ in prefix and wording, for
        /// example "DAQmx Setup 4302 Calibration.gvi" against "DAQmx Get 4302 Calibration
        /// Adjustment Points.gvi".
        /// </summary>
        internal static readonly string SetupSCExpressCalibration4302GVI = "DAQmx Setup 4302 Calibration.gvi";
        internal static readonly string SetupSCExpressCalibration4303GVI = "DAQmx Setup 4303 Calibration.gvi";
        internal static readonly string SetupSCExpressCalibration4304GVI = "DAQmx Setup 4304 Calibration.gvi";
        internal static readonly string SetupSCExpressCalibration4305GVI = "DAQmx Setup 4305 Calibration.gvi";
        internal static readonly string SetupSCExpressCalibration4322GVI = "DAQmx Setup 4322 Calibration.gvi";
        internal static readonly string SetupSCExpressCalibration4339GVI = "DAQmx Setup 4339 Calibration.gvi";
        /// <summary>
        /// The suffix contains a letter, so this name cannot be built from an integer. It exists
        /// only as this literal string.
        /// </summary>
        internal static readonly string SetupSCExpressCalibration433xGVI = "DAQmx Setup 433x Calibration.gvi";
        /// <summary>
        /// All seven fields, including the one for 433x, hold the same path. GetIcon therefore
        /// returns one string for every member of this class.
        /// </summary>
        internal static readonly string SetupSCExpressCalibration4302Icon = "resources/nodes/daqmxsetupscexpresscalibration";
        internal static readonly string SetupSCExpressCalibration4303Icon = "resources/nodes/daqmxsetupscexpresscalibration";
        internal static readonly string SetupSCExpressCalibration4304Icon = "resources/nodes/daqmxsetupscexpresscalibration";
        internal static readonly string SetupSCExpressCalibration4305Icon = "resources/nodes/daqmxsetupscexpresscalibration";
        internal static readonly string SetupSCExpressCalibration4322Icon = "resources/nodes/daqmxsetupscexpresscalibration";
        internal static readonly string SetupSCExpressCalibration4339Icon = "resources/nodes/daqmxsetupscexpresscalibration";
        internal static readonly string SetupSCExpressCalibration433xIcon = "resources/nodes/daqmxsetupscexpresscalibration";
        
        /// <summary>
        /// The seven members number from 0 to 6, so 433x is 6 and (Instance)7 is out of range. The
        /// integer values do not line up with the Get class's enum, where 6 is already undefined.
        /// </summary>
        internal enum Instance
        {
            SetupSCExpressCalibration4302,
            SetupSCExpressCalibration4303,
            SetupSCExpressCalibration4304,
            SetupSCExpressCalibration4305,
            SetupSCExpressCalibration4322,
            SetupSCExpressCalibration4339,
            SetupSCExpressCalibration433x,
        }
        
        /// <summary>
        /// Returns the file name for a member. For example, the 433x member, integer value 6,
        /// returns "DAQmx Setup 433x Calibration.gvi". Adding an eighth member needs a new field
        /// and a case in both switches.
        /// </summary>
        internal static string GetImplementation(Instance instance)
        {
            switch (instance)
            {
                case Instance.SetupSCExpressCalibration4302:
                    return SetupSCExpressCalibration4302GVI;
                case Instance.SetupSCExpressCalibration4303:
                    return SetupSCExpressCalibration4303GVI;
                case Instance.SetupSCExpressCalibration4304:
                    return SetupSCExpressCalibration4304GVI;
                case Instance.SetupSCExpressCalibration4305:
                    return SetupSCExpressCalibration4305GVI;
                case Instance.SetupSCExpressCalibration4322:
                    return SetupSCExpressCalibration4322GVI;
                case Instance.SetupSCExpressCalibration4339:
                    return SetupSCExpressCalibration4339GVI;
                case Instance.SetupSCExpressCalibration433x:
                    return SetupSCExpressCalibration433xGVI;
                // Catches every value outside 0 to 6 and throws with the shared "Unknown Node
                // type" message, naming no class or value.
                default:
                    throw new ArgumentException("Unknown Node type");
            }
        }
        
        /// <summary>
        /// Returns the shared icon path for all seven members. An unknown value throws, the same as
        /// in GetImplementation.
        /// </summary>
        internal static string GetIcon(Instance instance)
        {
            switch (instance)
            {
                case Instance.SetupSCExpressCalibration4302:
                    return SetupSCExpressCalibration4302Icon;
                case Instance.SetupSCExpressCalibration4303:
                    return SetupSCExpressCalibration4303Icon;
                case Instance.SetupSCExpressCalibration4304:
                    return SetupSCExpressCalibration4304Icon;
                case Instance.SetupSCExpressCalibration4305:
                    return SetupSCExpressCalibration4305Icon;
                case Instance.SetupSCExpressCalibration4322:
                    return SetupSCExpressCalibration4322Icon;
                case Instance.SetupSCExpressCalibration4339:
                    return SetupSCExpressCalibration4339Icon;
                case Instance.SetupSCExpressCalibration433x:
                    return SetupSCExpressCalibration433xIcon;
                default:
                    // The last default in the namespace. A bad value always throws rather than
                    // returning a fallback icon, and callers must handle the ArgumentException.
                    throw new ArgumentException("Unknown Node type");
            }
        }
    }
}
