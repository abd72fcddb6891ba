/*
 * Maps seventeen SCXI calibration node kinds to the .gvi file name that implements each one and to
 * an icon resource path. A caller picks a member of the nested Instance enum and passes it to
 * GetImplementation or GetIcon. Both are static switches over readonly fields with no state kept
 * between calls, so they can be called in any order without setup.
 */
namespace NationalInstruments.DAQmx.VI.SourceModel
{
	internal static class AdjustSCXICalibrationNodeInstances
	{
		/// <summary>
		/// There is one file name per kind, returned unchanged. The strings add spaces and the SCXI
		/// prefix to the model number; for example, AdjustSCXICalibration1102GVI holds "DAQmx
		/// Adjust SCXI 1102 Calibration.gvi".
		/// </summary>
		internal static readonly string AdjustSCXICalibration1102GVI = @"DAQmx Adjust SCXI 1102 Calibration.gvi";
		internal static readonly string AdjustSCXICalibration1104GVI = @"DAQmx Adjust SCXI 1104 Calibration.gvi";
		internal static readonly string AdjustSCXICalibration1112GVI = @"DAQmx Adjust SCXI 1112 Calibration.gvi";
		internal static readonly string AdjustSCXICalibration1122GVI = @"DAQmx Adjust SCXI 1122 Calibration.gvi";
		internal static readonly string AdjustSCXICalibration1124GVI = @"DAQmx Adjust SCXI 1124 Calibration.gvi";
		internal static readonly string AdjustSCXICalibration1125GVI = @"DAQmx Adjust SCXI 1125 Calibration.gvi";
		internal static readonly string AdjustSCXICalibration1126GVI = @"DAQmx Adjust SCXI 1126 Calibration.gvi";
		internal static readonly string AdjustSCXICalibration1141GVI = @"DAQmx Adjust SCXI 1141 Calibration.gvi";
		internal static readonly string AdjustSCXICalibration1142GVI = @"DAQmx Adjust SCXI 1142 Calibration.gvi";
		internal static readonly string AdjustSCXICalibration1143GVI = @"DAQmx Adjust SCXI 1143 Calibration.gvi";
		internal static readonly string AdjustSCXICalibration1502GVI = @"DAQmx Adjust SCXI 1502 Calibration.gvi";
		internal static readonly string AdjustSCXICalibration1503GVI = @"DAQmx Adjust SCXI 1503 Calibration.gvi";
		/// <summary>
		/// 1503 has two entries, the plain one and this Current variant, and each has its own file,
		/// so the two kinds resolve to different implementations.
		/// </summary>
		internal static readonly string AdjustSCXICalibration1503CurrentGVI = @"DAQmx Adjust SCXI 1503 Current Calibration.gvi";
		internal static readonly string AdjustSCXICalibration1520GVI = @"DAQmx Adjust SCXI 1520 Calibration.gvi";
		internal static readonly string AdjustSCXICalibration1521GVI = @"DAQmx Adjust SCXI 1521 Calibration.gvi";
		/// <summary>
		/// The 153x entry keeps the literal x in its file name, and it is matched only by its own
		/// enum member.
		/// </summary>
		internal static readonly string AdjustSCXICalibration153xGVI = @"DAQmx Adjust SCXI 153x Calibration.gvi";
		internal static readonly string AdjustSCXICalibration1540GVI = @"DAQmx Adjust SCXI 1540 Calibration.gvi";
		/// <summary>
		/// All seventeen icon fields hold the same path, so GetIcon gives every kind one icon.
		/// Editing a single field changes the icon for that kind only.
		/// </summary>
		internal static readonly string AdjustSCXICalibration1102Icon = @"resources/nodes/daqmxadjustscxicalibration";
		internal static readonly string AdjustSCXICalibration1104Icon = @"resources/nodes/daqmxadjustscxicalibration";
		internal static readonly string AdjustSCXICalibration1112Icon = @"resources/nodes/daqmxadjustscxicalibration";
		internal static readonly string AdjustSCXICalibration1122Icon = @"resources/nodes/daqmxadjustscxicalibration";
		internal static readonly string AdjustSCXICalibration1124Icon = @"resources/nodes/daqmxadjustscxicalibration";
		internal static readonly string AdjustSCXICalibration1125Icon = @"resources/nodes/daqmxadjustscxicalibration";
		internal static readonly string AdjustSCXICalibration1126Icon = @"resources/nodes/daqmxadjustscxicalibration";
		internal static readonly string AdjustSCXICalibration1141Icon = @"resources/nodes/daqmxadjustscxicalibration";
		internal static readonly string AdjustSCXICalibration1142Icon = @"resources/nodes/daqmxadjustscxicalibration";
		internal static readonly string AdjustSCXICalibration1143Icon = @"resources/nodes/daqmxadjustscxicalibration";
		internal static readonly string AdjustSCXICalibration1502Icon = @"resources/nodes/daqmxadjustscxicalibration";
		internal static readonly string AdjustSCXICalibration1503Icon = @"resources/nodes/daqmxadjustscxicalibration";
		internal static readonly string AdjustSCXICalibration1503CurrentIcon = @"resources/nodes/daqmxadjustscxicalibration";
		internal static readonly string AdjustSCXICalibration1520Icon = @"resources/nodes/daqmxadjustscxicalibration";
		internal static readonly string AdjustSCXICalibration1521Icon = @"resources/nodes/daqmxadjustscxicalibration";
		internal static readonly string AdjustSCXICalibration153xIcon = @"resources/nodes/daqmxadjustscxicalibration";
		internal static readonly string AdjustSCXICalibration1540Icon = @"resources/nodes/daqmxadjustscxicalibration";

		/// <summary>
		/// Implicit values run from 0 to 16 in declaration order, with
		/// AdjustSCXICalibration1503Current at 12 between 1503 and 1520. Inserting a member shifts
		/// every value after it.
		/// </summary>
		internal enum Instance
		{
			AdjustSCXICalibration1102,
			AdjustSCXICalibration1104,
			AdjustSCXICalibration1112,
			AdjustSCXICalibration1122,
			AdjustSCXICalibration1124,
			AdjustSCXICalibration1125,
			AdjustSCXICalibration1126,
			AdjustSCXICalibration1141,
			AdjustSCXICalibration1142,
			AdjustSCXICalibration1143,
			AdjustSCXICalibration1502,
			AdjustSCXICalibration1503,
			AdjustSCXICalibration1503Current,
			AdjustSCXICalibration1520,
			AdjustSCXICalibration1521,
			AdjustSCXICalibration153x,
			AdjustSCXICalibration1540
		}

		/// <summary>
		/// Returns the .gvi file name through one case per member. Each case names its matching
		/// field, so the pairing is kept by name rather than by position in the field list.
		/// </summary>
		internal static string GetImplementation(Instance instance)
		{
			switch (instance)
			{
				
				case Instance.AdjustSCXICalibration1102:
					return AdjustSCXICalibration1102GVI;
				
				case Instance.AdjustSCXICalibration1104:
					return AdjustSCXICalibration1104GVI;
				
				case Instance.AdjustSCXICalibration1112:
					return AdjustSCXICalibration1112GVI;
				
				case Instance.AdjustSCXICalibration1122:
					return AdjustSCXICalibration1122GVI;
				
				case Instance.AdjustSCXICalibration1124:
					return AdjustSCXICalibration1124GVI;
				
				case Instance.AdjustSCXICalibration1125:
					return AdjustSCXICalibration1125GVI;
				
				case Instance.AdjustSCXICalibration1126:
					return AdjustSCXICalibration1126GVI;
				
				case Instance.AdjustSCXICalibration1141:
					return AdjustSCXICalibration1141GVI;
				
				case Instance.AdjustSCXICalibration1142:
					return AdjustSCXICalibration1142GVI;
				
				case Instance.AdjustSCXICalibration1143:
					return AdjustSCXICalibration1143GVI;
				
				case Instance.AdjustSCXICalibration1502:
					return AdjustSCXICalibration1502GVI;
				
				case Instance.AdjustSCXICalibration1503:
					return AdjustSCXICalibration1503GVI;
				
				// The Current variant has its own case. Without it,
				// AdjustSCXICalibration1503Current would fall to the default branch and throw
				// instead of returning a file.
				case Instance.AdjustSCXICalibration1503Current:
					return AdjustSCXICalibration1503CurrentGVI;
				
				case Instance.AdjustSCXICalibration1520:
					return AdjustSCXICalibration1520GVI;
				
				case Instance.AdjustSCXICalibration1521:
					return AdjustSCXICalibration1521GVI;
				
				case Instance.AdjustSCXICalibration153x:
					return AdjustSCXICalibration153xGVI;
				
				case Instance.AdjustSCXICalibration1540:
					return AdjustSCXICalibration1540GVI;
				
				// Reached only for values outside the declared seventeen, such as (Instance)17, or
				// for members added without a case. It raises ArgumentException with a fixed
				// message that does not include the offending value.
				default:
					throw new System.ArgumentException(@"Unknown Node type");
			}
		}

		/// <summary>
		/// Mirrors GetImplementation case for case. Although every field holds the same path, the
		/// switch still checks the argument, so undeclared values throw here as well.
		/// </summary>
		internal static string GetIcon(Instance instance)
		{
			switch (instance)
			{
				
				case Instance.AdjustSCXICalibration1102:
					return AdjustSCXICalibration1102Icon;
				
				case Instance.AdjustSCXICalibration1104:
					return AdjustSCXICalibration1104Icon;
				
				case Instance.AdjustSCXICalibration1112:
					return AdjustSCXICalibration1112Icon;
				
				case Instance.AdjustSCXICalibration1122:
					return AdjustSCXICalibration1122Icon;
				
				case Instance.AdjustSCXICalibration1124:
					return AdjustSCXICalibration1124Icon;
				
				case Instance.AdjustSCXICalibration1125:
					return AdjustSCXICalibration1125Icon;
				
				case Instance.AdjustSCXICalibration1126:
					return AdjustSCXICalibration1126Icon;
				
				case Instance.AdjustSCXICalibration1141:
					return AdjustSCXICalibration1141Icon;
				
				case Instance.AdjustSCXICalibration1142:
					return AdjustSCXICalibration1142Icon;
				
				case Instance.AdjustSCXICalibration1143:
					return AdjustSCXICalibration1143Icon;
				
				case Instance.AdjustSCXICalibration1502:
					return AdjustSCXICalibration1502Icon;
				
				case Instance.AdjustSCXICalibration1503:
					return AdjustSCXICalibration1503Icon;
				
				case Instance.AdjustSCXICalibration1503Current:
					return AdjustSCXICalibration1503CurrentIcon;
				
				case Instance.AdjustSCXICalibration1520:
					return AdjustSCXICalibration1520Icon;
				
				case Instance.AdjustSCXICalibration1521:
					return AdjustSCXICalibration1521Icon;
				
				case Instance.AdjustSCXICalibration153x:
					return AdjustSCXICalibration153xIcon;
				
				case Instance.AdjustSCXICalibration1540:
					return AdjustSCXICalibration1540Icon;
				
				// Raises the same exception as GetImplementation, so both lookups reject the same
				// inputs.
				default:
					throw new System.ArgumentException(@"Unknown Node type");
			}
		}
	}
}
