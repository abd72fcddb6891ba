/*
 * Resolves each of six calibration node kinds to its .gvi implementation file name and to an icon
 * resource path. Both lookups are switches over the nested Instance enum that keep no state, so
 * they can be called in any order.
 */
namespace NationalInstruments.DAQmx.VI.SourceModel
{
	internal static class AdjustFieldDAQCalibrationNodeInstances
	{
		internal static readonly string AdjustFieldDAQCalibration11601GVI = @"DAQmx Adjust 11601 Calibration.gvi";
		internal static readonly string AdjustFieldDAQCalibration11603GVI = @"DAQmx Adjust 11603 Calibration.gvi";
		internal static readonly string AdjustFieldDAQCalibration11613GVI = @"DAQmx Adjust 11613 Calibration.gvi";
		internal static readonly string AdjustFieldDAQCalibration11614GVI = @"DAQmx Adjust 11614 Calibration.gvi";
		internal static readonly string AdjustFieldDAQCalibration11634GVI = @"DAQmx Adjust 11634 Calibration.gvi";
		internal static readonly string AdjustFieldDAQCalibration11637GVI = @"DAQmx Adjust 11637 Calibration.gvi";
		/// <summary>
		/// All six icon fields hold the same path, so GetIcon returns one icon for every kind.
		/// Editing a single field changes the icon for that kind only.
		/// </summary>
		internal static readonly string AdjustFieldDAQCalibration11601Icon = @"resources/nodes/daqmxadjustfielddaqcalibration";
		internal static readonly string AdjustFieldDAQCalibration11603Icon = @"resources/nodes/daqmxadjustfielddaqcalibration";
		internal static readonly string AdjustFieldDAQCalibration11613Icon = @"resources/nodes/daqmxadjustfielddaqcalibration";
		internal static readonly string AdjustFieldDAQCalibration11614Icon = @"resources/nodes/daqmxadjustfielddaqcalibration";
		internal static readonly string AdjustFieldDAQCalibration11634Icon = @"resources/nodes/daqmxadjustfielddaqcalibration";
		internal static readonly string AdjustFieldDAQCalibration11637Icon = @"resources/nodes/daqmxadjustfielddaqcalibration";

		/// <summary>
		/// Implicit values run from 0 through 5 in declaration order.
		/// </summary>
		internal enum Instance
		{
			AdjustFieldDAQCalibration11601,
			AdjustFieldDAQCalibration11603,
			AdjustFieldDAQCalibration11613,
			AdjustFieldDAQCalibration11614,
			AdjustFieldDAQCalibration11634,
			AdjustFieldDAQCalibration11637
		}

		/// <summary>
		/// Returns the file name for a kind, and each declared member maps to a distinct .gvi
		/// string. For example, AdjustFieldDAQCalibration11614 gives "DAQmx Adjust 11614
		/// Calibration.gvi".
		/// </summary>
		internal static string GetImplementation(Instance instance)
		{
			switch (instance)
			{
				
				case Instance.AdjustFieldDAQCalibration11601:
					return AdjustFieldDAQCalibration11601GVI;
				
				case Instance.AdjustFieldDAQCalibration11603:
					return AdjustFieldDAQCalibration11603GVI;
				
				case Instance.AdjustFieldDAQCalibration11613:
					return AdjustFieldDAQCalibration11613GVI;
				
				case Instance.AdjustFieldDAQCalibration11614:
					return AdjustFieldDAQCalibration11614GVI;
				
				case Instance.AdjustFieldDAQCalibration11634:
					return AdjustFieldDAQCalibration11634GVI;
				
				case Instance.AdjustFieldDAQCalibration11637:
					return AdjustFieldDAQCalibration11637GVI;
				
				// Only an undeclared value such as (Instance)6 reaches this branch, and it raises
				// ArgumentException. A member added to the enum without a case here lands in this
				// branch too.
				default:
					throw new System.ArgumentException(@"Unknown Node type");
			}
		}

		/// <summary>
		/// Every branch yields the same string, but the switch still rejects undeclared values with
		/// the same exception as GetImplementation, so (Instance)6 throws here too.
		/// </summary>
		internal static string GetIcon(Instance instance)
		{
			switch (instance)
			{
				
				case Instance.AdjustFieldDAQCalibration11601:
					return AdjustFieldDAQCalibration11601Icon;
				
				case Instance.AdjustFieldDAQCalibration11603:
					return AdjustFieldDAQCalibration11603Icon;
				
				case Instance.AdjustFieldDAQCalibration11613:
					return AdjustFieldDAQCalibration11613Icon;
				
				case Instance.AdjustFieldDAQCalibration11614:
					return AdjustFieldDAQCalibration11614Icon;
				
				case Instance.AdjustFieldDAQCalibration11634:
					return AdjustFieldDAQCalibration11634Icon;
				
				case Instance.AdjustFieldDAQCalibration11637:
					return AdjustFieldDAQCalibration11637Icon;
				
				default:
					throw new System.ArgumentException(@"Unknown Node type");
			}
		}
	}
}
