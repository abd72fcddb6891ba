/*
 * Maps each of 42 C Series module numbers to two strings: the .gvi file name of the node's
 * implementation and the resource path of its icon. Each module is a member of the nested Instance
 * enum. A caller passes an Instance member to GetImplementation or GetIcon. Each method switches
 * over the named members and returns the matching static readonly field, and throws
 * ArgumentException for any other value. The fields are set before first use and nothing in the
 * class changes them, so the two methods can be called in any order. Each implementation file name
 * contains its module number, while every icon field holds the same path.
 */
namespace NationalInstruments.DAQmx.VI.SourceModel
{
	/// <summary>
	/// The class is static and internal, so it has no instances and can be reached only from its
	/// own assembly. It keeps four parallel sets keyed by module number: the implementation file
	/// names, the Instance members, the icon paths, and the cases of the two switch statements that
	/// join them. Nothing checks at compile time that these sets match, so every edit must keep all
	/// four in step, in the same order and with the same numbers.
	/// </summary>
	internal static class GetCSeriesCalibrationAdjustmentPointsNodeInstances
	{
		/// <summary>
		/// Each implementation file name has the form "DAQmx Get " + module number + " Calibration
		/// Adjustment Points.gvi"; module 9201 gives the string below. The fields are static
		/// readonly rather than const, so other code reads them at run time instead of copying the
		/// literal into its own compiled output. Each field is returned by exactly one case of
		/// GetImplementation, and in every entry the number in the field name matches the number
		/// inside the string.
		/// </summary>
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9201GVI = "DAQmx Get 9201 Calibration Adjustment Points.gvi";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9203GVI = "DAQmx Get 9203 Calibration Adjustment Points.gvi";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9207GVI = "DAQmx Get 9207 Calibration Adjustment Points.gvi";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9208GVI = "DAQmx Get 9208 Calibration Adjustment Points.gvi";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9209GVI = "DAQmx Get 9209 Calibration Adjustment Points.gvi";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9212GVI = "DAQmx Get 9212 Calibration Adjustment Points.gvi";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9213GVI = "DAQmx Get 9213 Calibration Adjustment Points.gvi";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9214GVI = "DAQmx Get 9214 Calibration Adjustment Points.gvi";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9215GVI = "DAQmx Get 9215 Calibration Adjustment Points.gvi";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9216GVI = "DAQmx Get 9216 Calibration Adjustment Points.gvi";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9217GVI = "DAQmx Get 9217 Calibration Adjustment Points.gvi";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9218GVI = "DAQmx Get 9218 Calibration Adjustment Points.gvi";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9219GVI = "DAQmx Get 9219 Calibration Adjustment Points.gvi";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9220GVI = "DAQmx Get 9220 Calibration Adjustment Points.gvi";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9221GVI = "DAQmx Get 9221 Calibration Adjustment Points.gvi";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9222GVI = "DAQmx Get 9222 Calibration Adjustment Points.gvi";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9223GVI = "DAQmx Get 9223 Calibration Adjustment Points.gvi";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9224GVI = "DAQmx Get 9224 Calibration Adjustment Points.gvi";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9225GVI = "DAQmx Get 9225 Calibration Adjustment Points.gvi";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9226GVI = "DAQmx Get 9226 Calibration Adjustment Points.gvi";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9227GVI = "DAQmx Get 9227 Calibration Adjustment Points.gvi";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9228GVI = "DAQmx Get 9228 Calibration Adjustment Points.gvi";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9229GVI = "DAQmx Get 9229 Calibration Adjustment Points.gvi";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9230GVI = "DAQmx Get 9230 Calibration Adjustment Points.gvi";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9231GVI = "DAQmx Get 9231 Calibration Adjustment Points.gvi";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9232GVI = "DAQmx Get 9232 Calibration Adjustment Points.gvi";
		/// <summary>
		/// The numbers are not consecutive: 9233 is skipped before this field, and 9235 to 9237 are
		/// skipped after it. Only the 42 numbers listed in this group have a field, an Instance
		/// member and a switch case. A module number outside this set has no Instance member, so it
		/// cannot be passed to either lookup.
		/// </summary>
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9234GVI = "DAQmx Get 9234 Calibration Adjustment Points.gvi";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9238GVI = "DAQmx Get 9238 Calibration Adjustment Points.gvi";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9239GVI = "DAQmx Get 9239 Calibration Adjustment Points.gvi";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9242GVI = "DAQmx Get 9242 Calibration Adjustment Points.gvi";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9244GVI = "DAQmx Get 9244 Calibration Adjustment Points.gvi";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9246GVI = "DAQmx Get 9246 Calibration Adjustment Points.gvi";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9247GVI = "DAQmx Get 9247 Calibration Adjustment Points.gvi";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9250GVI = "DAQmx Get 9250 Calibration Adjustment Points.gvi";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9251GVI = "DAQmx Get 9251 Calibration Adjustment Points.gvi";
		/// <summary>
		/// 9260 comes straight after 9251. The enum, both switches and the icon group skip the same
		/// numbers, so the position in each group still matches the enum's numeric value, which is
		/// 35 for this module.
		/// </summary>
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9260GVI = "DAQmx Get 9260 Calibration Adjustment Points.gvi";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9263GVI = "DAQmx Get 9263 Calibration Adjustment Points.gvi";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9264GVI = "DAQmx Get 9264 Calibration Adjustment Points.gvi";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9265GVI = "DAQmx Get 9265 Calibration Adjustment Points.gvi";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9266GVI = "DAQmx Get 9266 Calibration Adjustment Points.gvi";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9269GVI = "DAQmx Get 9269 Calibration Adjustment Points.gvi";
		/// <summary>
		/// This is the last of the 42 file-name fields and the only number outside the 92xx range,
		/// but it follows the same name pattern. Adding a module takes five matching edits: a field
		/// in this group, an Instance member, a case in GetImplementation, an icon field and a case
		/// in GetIcon.
		/// </summary>
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9775GVI = "DAQmx Get 9775 Calibration Adjustment Points.gvi";
		
		/// <summary>
		/// The enum lists the 42 supported modules in the same order as the field groups. No
		/// explicit values are given, so members are numbered from 0 in declaration order:
		/// GetCSeriesCalibrationAdjustmentPoints9201 is 0, 9203 is 1, 9213 is 6 and 9775 is 41.
		/// Inserting a member anywhere but the end shifts the numeric value of every member after
		/// it. That would change the meaning of any such value already stored or passed on as an
		/// integer. An enum variable can hold any int, so a value such as (Instance)42 can exist
		/// even though it names no member.
		/// </summary>
		internal enum Instance
		{
			/// <summary>
			/// DAQmx Get 9201 Calibration Adjustment Points
			/// </summary>
			GetCSeriesCalibrationAdjustmentPoints9201,
			
			/// <summary>
			/// DAQmx Get 9203 Calibration Adjustment Points
			/// </summary>
			GetCSeriesCalibrationAdjustmentPoints9203,
			
			/// <summary>
			/// DAQmx Get 9207 Calibration Adjustment Points
			/// </summary>
			GetCSeriesCalibrationAdjustmentPoints9207,
			
			/// <summary>
			/// DAQmx Get 9208 Calibration Adjustment Points
			/// </summary>
			GetCSeriesCalibrationAdjustmentPoints9208,
			
			/// <summary>
			/// DAQmx Get 9209 Calibration Adjustment Points
			/// </summary>
			GetCSeriesCalibrationAdjustmentPoints9209,
			
			/// <summary>
			/// DAQmx Get 9212 Calibration Adjustment Points
			/// </summary>
			GetCSeriesCalibrationAdjustmentPoints9212,
			
			/// <summary>
			/// DAQmx Get 9213 Calibration Adjustment Points
			/// </summary>
			GetCSeriesCalibrationAdjustmentPoints9213,
			
			/// <summary>
			/// DAQmx Get 9214 Calibration Adjustment Points
			/// </summary>
			GetCSeriesCalibrationAdjustmentPoints9214,
			
			/// <summary>
			/// DAQmx Get 9215 Calibration Adjustment Points
			/// </summary>
			GetCSeriesCalibrationAdjustmentPoints9215,
			
			/// <summary>
			/// DAQmx Get 9216 Calibration Adjustment Points
			/// </summary>
			GetCSeriesCalibrationAdjustmentPoints9216,
			
			/// <summary>
			/// DAQmx Get 9217 Calibration Adjustment Points
			/// </summary>
			GetCSeriesCalibrationAdjustmentPoints9217,
			
			/// <summary>
			/// DAQmx Get 9218 Calibration Adjustment Points
			/// </summary>
			GetCSeriesCalibrationAdjustmentPoints9218,
			
			/// <summary>
			/// DAQmx Get 9219 Calibration Adjustment Points
			/// </summary>
			GetCSeriesCalibrationAdjustmentPoints9219,
			
			/// <summary>
			/// DAQmx Get 9220 Calibration Adjustment Points
			/// </summary>
			GetCSeriesCalibrationAdjustmentPoints9220,
			
			/// <summary>
			/// DAQmx Get 9221 Calibration Adjustment Points
			/// </summary>
			GetCSeriesCalibrationAdjustmentPoints9221,
			
			/// <summary>
			/// DAQmx Get 9222 Calibration Adjustment Points
			/// </summary>
			GetCSeriesCalibrationAdjustmentPoints9222,
			
			/// <summary>
			/// DAQmx Get 9223 Calibration Adjustment Points
			/// </summary>
			GetCSeriesCalibrationAdjustmentPoints9223,
			
			/// <summary>
			/// DAQmx Get 9224 Calibration Adjustment Points
			/// </summary>
			GetCSeriesCalibrationAdjustmentPoints9224,
			
			/// <summary>
			/// DAQmx Get 9225 Calibration Adjustment Points
			/// </summary>
			GetCSeriesCalibrationAdjustmentPoints9225,
			
			/// <summary>
			/// DAQmx Get 9226 Calibration Adjustment Points
			/// </summary>
			GetCSeriesCalibrationAdjustmentPoints9226,
			
			/// <summary>
			/// DAQmx Get 9227 Calibration Adjustment Points
			/// </summary>
			GetCSeriesCalibrationAdjustmentPoints9227,
			
			/// <summary>
			/// DAQmx Get 9228 Calibration Adjustment Points
			/// </summary>
			GetCSeriesCalibrationAdjustmentPoints9228,
			
			/// <summary>
			/// DAQmx Get 9229 Calibration Adjustment Points
			/// </summary>
			GetCSeriesCalibrationAdjustmentPoints9229,
			
			/// <summary>
			/// DAQmx Get 9230 Calibration Adjustment Points
			/// </summary>
			GetCSeriesCalibrationAdjustmentPoints9230,
			
			/// <summary>
			/// DAQmx Get 9231 Calibration Adjustment Points
			/// </summary>
			GetCSeriesCalibrationAdjustmentPoints9231,
			
			/// <summary>
			/// DAQmx Get 9232 Calibration Adjustment Points
			/// </summary>
			GetCSeriesCalibrationAdjustmentPoints9232,
			
			/// <summary>
			/// DAQmx Get 9234 Calibration Adjustment Points
			/// </summary>
			GetCSeriesCalibrationAdjustmentPoints9234,
			
			/// <summary>
			/// DAQmx Get 9238 Calibration Adjustment Points
			/// </summary>
			GetCSeriesCalibrationAdjustmentPoints9238,
			
			/// <summary>
			/// DAQmx Get 9239 Calibration Adjustment Points
			/// </summary>
			GetCSeriesCalibrationAdjustmentPoints9239,
			
			/// <summary>
			/// DAQmx Get 9242 Calibration Adjustment Points
			/// </summary>
			GetCSeriesCalibrationAdjustmentPoints9242,
			
			/// <summary>
			/// DAQmx Get 9244 Calibration Adjustment Points
			/// </summary>
			GetCSeriesCalibrationAdjustmentPoints9244,
			
			/// <summary>
			/// DAQmx Get 9246 Calibration Adjustment Points
			/// </summary>
			GetCSeriesCalibrationAdjustmentPoints9246,
			
			/// <summary>
			/// DAQmx Get 9247 Calibration Adjustment Points
			/// </summary>
			GetCSeriesCalibrationAdjustmentPoints9247,
			
			/// <summary>
			/// DAQmx Get 9250 Calibration Adjustment Points
			/// </summary>
			GetCSeriesCalibrationAdjustmentPoints9250,
			
			/// <summary>
			/// DAQmx Get 9251 Calibration Adjustment Points
			/// </summary>
			GetCSeriesCalibrationAdjustmentPoints9251,
			
			/// <summary>
			/// DAQmx Get 9260 Calibration Adjustment Points
			/// </summary>
			GetCSeriesCalibrationAdjustmentPoints9260,
			
			/// <summary>
			/// DAQmx Get 9263 Calibration Adjustment Points
			/// </summary>
			GetCSeriesCalibrationAdjustmentPoints9263,
			
			/// <summary>
			/// DAQmx Get 9264 Calibration Adjustment Points
			/// </summary>
			GetCSeriesCalibrationAdjustmentPoints9264,
			
			/// <summary>
			/// DAQmx Get 9265 Calibration Adjustment Points
			/// </summary>
			GetCSeriesCalibrationAdjustmentPoints9265,
			
			/// <summary>
			/// DAQmx Get 9266 Calibration Adjustment Points
			/// </summary>
			GetCSeriesCalibrationAdjustmentPoints9266,
			
			/// <summary>
			/// DAQmx Get 9269 Calibration Adjustment Points
			/// </summary>
			GetCSeriesCalibrationAdjustmentPoints9269,
			
			/// <summary>
			/// DAQmx Get 9775 Calibration Adjustment Points
			/// </summary>
			GetCSeriesCalibrationAdjustmentPoints9775
		}
		
		/// <summary>
		/// GetImplementation returns the .gvi file name for a module by switching on the enum
		/// member and returning the matching field from the first group. For example,
		/// Instance.GetCSeriesCalibrationAdjustmentPoints9213 (numeric value 6) returns "DAQmx Get
		/// 9213 Calibration Adjustment Points.gvi". The argument is a value type and cannot be
		/// null, so the only failing input is a value that names no member. The method reads only
		/// static readonly fields, so the same argument always returns the same string.
		/// </summary>
		internal static string GetImplementation(Instance instance)
		{
			// The C# compiler does not check a switch statement over an enum for completeness. A
			// member added to Instance without a case here still compiles, and it only fails at
			// run time when it falls through to the default branch.
			switch(instance)
			{
				// Each case returns at once, so no break is needed and no case falls through to
				// the next one. The cases follow the enum order, but that order has no effect on
				// the result.
				case Instance.GetCSeriesCalibrationAdjustmentPoints9201: return GetCSeriesCalibrationAdjustmentPoints9201GVI;
				// Numeric value 1 maps to the 9203 file name; every case pairs a member with the
				// field that carries the same module number.
				case Instance.GetCSeriesCalibrationAdjustmentPoints9203: return GetCSeriesCalibrationAdjustmentPoints9203GVI;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9207: return GetCSeriesCalibrationAdjustmentPoints9207GVI;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9208: return GetCSeriesCalibrationAdjustmentPoints9208GVI;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9209: return GetCSeriesCalibrationAdjustmentPoints9209GVI;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9212: return GetCSeriesCalibrationAdjustmentPoints9212GVI;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9213: return GetCSeriesCalibrationAdjustmentPoints9213GVI;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9214: return GetCSeriesCalibrationAdjustmentPoints9214GVI;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9215: return GetCSeriesCalibrationAdjustmentPoints9215GVI;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9216: return GetCSeriesCalibrationAdjustmentPoints9216GVI;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9217: return GetCSeriesCalibrationAdjustmentPoints9217GVI;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9218: return GetCSeriesCalibrationAdjustmentPoints9218GVI;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9219: return GetCSeriesCalibrationAdjustmentPoints9219GVI;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9220: return GetCSeriesCalibrationAdjustmentPoints9220GVI;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9221: return GetCSeriesCalibrationAdjustmentPoints9221GVI;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9222: return GetCSeriesCalibrationAdjustmentPoints9222GVI;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9223: return GetCSeriesCalibrationAdjustmentPoints9223GVI;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9224: return GetCSeriesCalibrationAdjustmentPoints9224GVI;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9225: return GetCSeriesCalibrationAdjustmentPoints9225GVI;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9226: return GetCSeriesCalibrationAdjustmentPoints9226GVI;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9227: return GetCSeriesCalibrationAdjustmentPoints9227GVI;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9228: return GetCSeriesCalibrationAdjustmentPoints9228GVI;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9229: return GetCSeriesCalibrationAdjustmentPoints9229GVI;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9230: return GetCSeriesCalibrationAdjustmentPoints9230GVI;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9231: return GetCSeriesCalibrationAdjustmentPoints9231GVI;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9232: return GetCSeriesCalibrationAdjustmentPoints9232GVI;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9234: return GetCSeriesCalibrationAdjustmentPoints9234GVI;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9238: return GetCSeriesCalibrationAdjustmentPoints9238GVI;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9239: return GetCSeriesCalibrationAdjustmentPoints9239GVI;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9242: return GetCSeriesCalibrationAdjustmentPoints9242GVI;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9244: return GetCSeriesCalibrationAdjustmentPoints9244GVI;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9246: return GetCSeriesCalibrationAdjustmentPoints9246GVI;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9247: return GetCSeriesCalibrationAdjustmentPoints9247GVI;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9250: return GetCSeriesCalibrationAdjustmentPoints9250GVI;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9251: return GetCSeriesCalibrationAdjustmentPoints9251GVI;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9260: return GetCSeriesCalibrationAdjustmentPoints9260GVI;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9263: return GetCSeriesCalibrationAdjustmentPoints9263GVI;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9264: return GetCSeriesCalibrationAdjustmentPoints9264GVI;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9265: return GetCSeriesCalibrationAdjustmentPoints9265GVI;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9266: return GetCSeriesCalibrationAdjustmentPoints9266GVI;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9269: return GetCSeriesCalibrationAdjustmentPoints9269GVI;
				// This is the last named case. With it, every Instance member declared above has a
				// mapping, so only values that are not named members reach the default branch.
				case Instance.GetCSeriesCalibrationAdjustmentPoints9775: return GetCSeriesCalibrationAdjustmentPoints9775GVI;
				// This branch runs for any value that is not a named member, such as (Instance)42
				// or (Instance)-1 produced by casting an integer. It also runs for any member
				// added to the enum without a matching case. The ArgumentException is built from
				// the fixed message alone, so its ParamName is null and the message does not say
				// which value was rejected.
				default: throw new System.ArgumentException("Unknown Node type");
			}
		}
		
		/// <summary>
		/// These are the icon resource paths, one per module, in the same order as the Instance
		/// members. Every field in this group holds the same string, a path under resources/nodes
		/// with no file extension, so all 42 modules share one icon. Identical string literals in
		/// one assembly are interned, so these 42 fields refer to one string object; comparing two
		/// returned paths by value or by reference gives the same result.
		/// </summary>
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9201Icon = "resources/nodes/daqmxgetcseriescalibrationadjustmentpoints";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9203Icon = "resources/nodes/daqmxgetcseriescalibrationadjustmentpoints";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9207Icon = "resources/nodes/daqmxgetcseriescalibrationadjustmentpoints";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9208Icon = "resources/nodes/daqmxgetcseriescalibrationadjustmentpoints";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9209Icon = "resources/nodes/daqmxgetcseriescalibrationadjustmentpoints";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9212Icon = "resources/nodes/daqmxgetcseriescalibrationadjustmentpoints";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9213Icon = "resources/nodes/daqmxgetcseriescalibrationadjustmentpoints";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9214Icon = "resources/nodes/daqmxgetcseriescalibrationadjustmentpoints";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9215Icon = "resources/nodes/daqmxgetcseriescalibrationadjustmentpoints";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9216Icon = "resources/nodes/daqmxgetcseriescalibrationadjustmentpoints";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9217Icon = "resources/nodes/daqmxgetcseriescalibrationadjustmentpoints";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9218Icon = "resources/nodes/daqmxgetcseriescalibrationadjustmentpoints";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9219Icon = "resources/nodes/daqmxgetcseriescalibrationadjustmentpoints";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9220Icon = "resources/nodes/daqmxgetcseriescalibrationadjustmentpoints";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9221Icon = "resources/nodes/daqmxgetcseriescalibrationadjustmentpoints";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9222Icon = "resources/nodes/daqmxgetcseriescalibrationadjustmentpoints";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9223Icon = "resources/nodes/daqmxgetcseriescalibrationadjustmentpoints";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9224Icon = "resources/nodes/daqmxgetcseriescalibrationadjustmentpoints";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9225Icon = "resources/nodes/daqmxgetcseriescalibrationadjustmentpoints";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9226Icon = "resources/nodes/daqmxgetcseriescalibrationadjustmentpoints";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9227Icon = "resources/nodes/daqmxgetcseriescalibrationadjustmentpoints";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9228Icon = "resources/nodes/daqmxgetcseriescalibrationadjustmentpoints";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9229Icon = "resources/nodes/daqmxgetcseriescalibrationadjustmentpoints";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9230Icon = "resources/nodes/daqmxgetcseriescalibrationadjustmentpoints";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9231Icon = "resources/nodes/daqmxgetcseriescalibrationadjustmentpoints";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9232Icon = "resources/nodes/daqmxgetcseriescalibrationadjustmentpoints";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9234Icon = "resources/nodes/daqmxgetcseriescalibrationadjustmentpoints";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9238Icon = "resources/nodes/daqmxgetcseriescalibrationadjustmentpoints";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9239Icon = "resources/nodes/daqmxgetcseriescalibrationadjustmentpoints";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9242Icon = "resources/nodes/daqmxgetcseriescalibrationadjustmentpoints";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9244Icon = "resources/nodes/daqmxgetcseriescalibrationadjustmentpoints";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9246Icon = "resources/nodes/daqmxgetcseriescalibrationadjustmentpoints";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9247Icon = "resources/nodes/daqmxgetcseriescalibrationadjustmentpoints";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9250Icon = "resources/nodes/daqmxgetcseriescalibrationadjustmentpoints";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9251Icon = "resources/nodes/daqmxgetcseriescalibrationadjustmentpoints";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9260Icon = "resources/nodes/daqmxgetcseriescalibrationadjustmentpoints";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9263Icon = "resources/nodes/daqmxgetcseriescalibrationadjustmentpoints";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9264Icon = "resources/nodes/daqmxgetcseriescalibrationadjustmentpoints";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9265Icon = "resources/nodes/daqmxgetcseriescalibrationadjustmentpoints";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9266Icon = "resources/nodes/daqmxgetcseriescalibrationadjustmentpoints";
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9269Icon = "resources/nodes/daqmxgetcseriescalibrationadjustmentpoints";
		/// <summary>
		/// This is the last icon field. Like the others, its value does not contain the module
		/// number. To give one module its own icon, only that module's field here needs to change,
		/// because each case in GetIcon names its own field.
		/// </summary>
		internal static readonly string GetCSeriesCalibrationAdjustmentPoints9775Icon = "resources/nodes/daqmxgetcseriescalibrationadjustmentpoints";
		
		/// <summary>
		/// GetIcon returns the icon resource path for a module using the same switch pattern as
		/// GetImplementation, returning the matching field from the icon group. Every named member
		/// currently gets the same path, but the method still checks the member, so an unnamed
		/// value throws instead of receiving the shared icon. For example,
		/// Instance.GetCSeriesCalibrationAdjustmentPoints9775 (numeric value 41) returns
		/// "resources/nodes/daqmxgetcseriescalibrationadjustmentpoints", the same path as 9201
		/// (value 0).
		/// </summary>
		internal static string GetIcon(Instance instance)
		{
			// Like the switch in GetImplementation, this one is not checked for completeness. The
			// two switches must list the same members; otherwise a member could resolve to a file
			// name but throw when asked for its icon, or the other way round.
			switch(instance)
			{
				// Each case returns its own module's field rather than one shared field, so the
				// mapping stays correct if the icon fields are given different values.
				case Instance.GetCSeriesCalibrationAdjustmentPoints9201: return GetCSeriesCalibrationAdjustmentPoints9201Icon;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9203: return GetCSeriesCalibrationAdjustmentPoints9203Icon;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9207: return GetCSeriesCalibrationAdjustmentPoints9207Icon;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9208: return GetCSeriesCalibrationAdjustmentPoints9208Icon;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9209: return GetCSeriesCalibrationAdjustmentPoints9209Icon;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9212: return GetCSeriesCalibrationAdjustmentPoints9212Icon;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9213: return GetCSeriesCalibrationAdjustmentPoints9213Icon;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9214: return GetCSeriesCalibrationAdjustmentPoints9214Icon;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9215: return GetCSeriesCalibrationAdjustmentPoints9215Icon;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9216: return GetCSeriesCalibrationAdjustmentPoints9216Icon;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9217: return GetCSeriesCalibrationAdjustmentPoints9217Icon;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9218: return GetCSeriesCalibrationAdjustmentPoints9218Icon;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9219: return GetCSeriesCalibrationAdjustmentPoints9219Icon;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9220: return GetCSeriesCalibrationAdjustmentPoints9220Icon;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9221: return GetCSeriesCalibrationAdjustmentPoints9221Icon;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9222: return GetCSeriesCalibrationAdjustmentPoints9222Icon;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9223: return GetCSeriesCalibrationAdjustmentPoints9223Icon;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9224: return GetCSeriesCalibrationAdjustmentPoints9224Icon;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9225: return GetCSeriesCalibrationAdjustmentPoints9225Icon;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9226: return GetCSeriesCalibrationAdjustmentPoints9226Icon;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9227: return GetCSeriesCalibrationAdjustmentPoints9227Icon;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9228: return GetCSeriesCalibrationAdjustmentPoints9228Icon;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9229: return GetCSeriesCalibrationAdjustmentPoints9229Icon;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9230: return GetCSeriesCalibrationAdjustmentPoints9230Icon;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9231: return GetCSeriesCalibrationAdjustmentPoints9231Icon;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9232: return GetCSeriesCalibrationAdjustmentPoints9232Icon;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9234: return GetCSeriesCalibrationAdjustmentPoints9234Icon;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9238: return GetCSeriesCalibrationAdjustmentPoints9238Icon;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9239: return GetCSeriesCalibrationAdjustmentPoints9239Icon;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9242: return GetCSeriesCalibrationAdjustmentPoints9242Icon;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9244: return GetCSeriesCalibrationAdjustmentPoints9244Icon;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9246: return GetCSeriesCalibrationAdjustmentPoints9246Icon;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9247: return GetCSeriesCalibrationAdjustmentPoints9247Icon;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9250: return GetCSeriesCalibrationAdjustmentPoints9250Icon;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9251: return GetCSeriesCalibrationAdjustmentPoints9251Icon;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9260: return GetCSeriesCalibrationAdjustmentPoints9260Icon;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9263: return GetCSeriesCalibrationAdjustmentPoints9263Icon;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9264: return GetCSeriesCalibrationAdjustmentPoints9264Icon;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9265: return GetCSeriesCalibrationAdjustmentPoints9265Icon;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9266: return GetCSeriesCalibrationAdjustmentPoints9266Icon;
				case Instance.GetCSeriesCalibrationAdjustmentPoints9269: return GetCSeriesCalibrationAdjustmentPoints9269Icon;
				// This case maps numeric value 41, the highest named value. Any integer cast to
				// Instance that is 42 or more, or below 0, matches no case.
				case Instance.GetCSeriesCalibrationAdjustmentPoints9775: return GetCSeriesCalibrationAdjustmentPoints9775Icon;
				// This is the same fallback as in GetImplementation. Values that are not named
				// members, and members with no case here, raise ArgumentException with the fixed
				// message and a null ParamName.
				default: throw new System.ArgumentException("Unknown Node type");
			}
		}
	}
}
