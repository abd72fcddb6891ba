/*
 * Maps twelve calibration node kinds to the .gvi file name that implements each one and to an icon
 * resource path. Code selects a kind from the nested Instance enum and calls GetImplementation for
 * the file or GetIcon for the icon. The two are separate static switches over readonly fields, so
 * they share no changing state and need no call order.
 */
namespace NationalInstruments.DAQmx.VI.SourceModel
{
	internal static class AdjustSCExpressCalibrationNodeInstances
	{
		/// <summary>
		/// There is one implementation file name per kind, returned verbatim. The 433x entry keeps
		/// the literal x in both its field name and its file name.
		/// </summary>
		internal static readonly string AdjustSCExpressCalibration4300GVI = @"DAQmx Adjust 4300 Calibration.gvi";
		internal static readonly string AdjustSCExpressCalibration4302GVI = @"DAQmx Adjust 4302 Calibration.gvi";
		internal static readonly string AdjustSCExpressCalibration4303GVI = @"DAQmx Adjust 4303 Calibration.gvi";
		internal static readonly string AdjustSCExpressCalibration4304GVI = @"DAQmx Adjust 4304 Calibration.gvi";
		internal static readonly string AdjustSCExpressCalibration4305GVI = @"DAQmx Adjust 4305 Calibration.gvi";
		internal static readonly string AdjustSCExpressCalibration4309GVI = @"DAQmx Adjust 4309 Calibration.gvi";
		internal static readonly string AdjustSCExpressCalibration4310GVI = @"DAQmx Adjust 4310 Calibration.gvi";
		internal static readonly string AdjustSCExpressCalibration4322GVI = @"DAQmx Adjust 4322 Calibration.gvi";
		internal static readonly string AdjustSCExpressCalibration4339GVI = @"DAQmx Adjust 4339 Calibration.gvi";
		internal static readonly string AdjustSCExpressCalibration433xGVI = @"DAQmx Adjust 433x Calibration.gvi";
		internal static readonly string AdjustSCExpressCalibration4353GVI = @"DAQmx Adjust 4353 Calibration.gvi";
		internal static readonly string AdjustSCExpressCalibration4357GVI = @"DAQmx Adjust 4357 Calibration.gvi";
		/// <summary>
		/// Every icon field holds the same path, but each kind has its own field, so editing one
		/// string changes the icon of just that kind.
		/// </summary>
		internal static readonly string AdjustSCExpressCalibration4300Icon = @"resources/nodes/daqmxadjustscexpresscalibration";
		internal static readonly string AdjustSCExpressCalibration4302Icon = @"resources/nodes/daqmxadjustscexpresscalibration";
		internal static readonly string AdjustSCExpressCalibration4303Icon = @"resources/nodes/daqmxadjustscexpresscalibration";
		internal static readonly string AdjustSCExpressCalibration4304Icon = @"resources/nodes/daqmxadjustscexpresscalibration";
		internal static readonly string AdjustSCExpressCalibration4305Icon = @"resources/nodes/daqmxadjustscexpresscalibration";
		internal static readonly string AdjustSCExpressCalibration4309Icon = @"resources/nodes/daqmxadjustscexpresscalibration";
		internal static readonly string AdjustSCExpressCalibration4310Icon = @"resources/nodes/daqmxadjustscexpresscalibration";
		internal static readonly string AdjustSCExpressCalibration4322Icon = @"resources/nodes/daqmxadjustscexpresscalibration";
		internal static readonly string AdjustSCExpressCalibration4339Icon = @"resources/nodes/daqmxadjustscexpresscalibration";
		internal static readonly string AdjustSCExpressCalibration433xIcon = @"resources/nodes/daqmxadjustscexpresscalibration";
		internal static readonly string AdjustSCExpressCalibration4353Icon = @"resources/nodes/daqmxadjustscexpresscalibration";
		internal static readonly string AdjustSCExpressCalibration4357Icon = @"resources/nodes/daqmxadjustscexpresscalibration";

		/// <summary>
		/// Declaration order fixes the implicit values 0 through 11, with
		/// AdjustSCExpressCalibration433x at 9. A member inserted before it would shift that value
		/// and every later one.
		/// </summary>
		internal enum Instance
		{
			AdjustSCExpressCalibration4300,
			AdjustSCExpressCalibration4302,
			AdjustSCExpressCalibration4303,
			AdjustSCExpressCalibration4304,
			AdjustSCExpressCalibration4305,
			AdjustSCExpressCalibration4309,
			AdjustSCExpressCalibration4310,
			AdjustSCExpressCalibration4322,
			AdjustSCExpressCalibration4339,
			AdjustSCExpressCalibration433x,
			AdjustSCExpressCalibration4353,
			AdjustSCExpressCalibration4357
		}

		/// <summary>
		/// Returns the file name through one case per member. For example,
		/// AdjustSCExpressCalibration4322 returns "DAQmx Adjust 4322 Calibration.gvi".
		/// </summary>
		internal static string GetImplementation(Instance instance)
		{
			switch (instance)
			{
				
				case Instance.AdjustSCExpressCalibration4300:
					return AdjustSCExpressCalibration4300GVI;
				
				case Instance.AdjustSCExpressCalibration4302:
					return AdjustSCExpressCalibration4302GVI;
				
				case Instance.AdjustSCExpressCalibration4303:
					return AdjustSCExpressCalibration4303GVI;
				
				case Instance.AdjustSCExpressCalibration4304:
					return AdjustSCExpressCalibration4304GVI;
				
				case Instance.AdjustSCExpressCalibration4305:
					return AdjustSCExpressCalibration4305GVI;
				
				case Instance.AdjustSCExpressCalibration4309:
					return AdjustSCExpressCalibration4309GVI;
				
				case Instance.AdjustSCExpressCalibration4310:
					return AdjustSCExpressCalibration4310GVI;
				
				case Instance.AdjustSCExpressCalibration4322:
					return AdjustSCExpressCalibration4322GVI;
				
				case Instance.AdjustSCExpressCalibration4339:
					return AdjustSCExpressCalibration4339GVI;
				
				// This is an exact match on the 433x member. The switch does no numeric range
				// matching, so no other member reaches this case.
				case Instance.AdjustSCExpressCalibration433x:
					return AdjustSCExpressCalibration433xGVI;
				
				case Instance.AdjustSCExpressCalibration4353:
					return AdjustSCExpressCalibration4353GVI;
				
				case Instance.AdjustSCExpressCalibration4357:
					return AdjustSCExpressCalibration4357GVI;
				
				// An int cast to Instance outside 0 to 11, or a member added to the enum without a
				// matching case, arrives here and raises ArgumentException.
				default:
					throw new System.ArgumentException(@"Unknown Node type");
			}
		}

		/// <summary>
		/// Uses the same case layout as GetImplementation. Because all twelve fields share one
		/// path, any declared member yields that path, while undeclared values still throw.
		/// </summary>
		internal static string GetIcon(Instance instance)
		{
			switch (instance)
			{
				
				case Instance.AdjustSCExpressCalibration4300:
					return AdjustSCExpressCalibration4300Icon;
				
				case Instance.AdjustSCExpressCalibration4302:
					return AdjustSCExpressCalibration4302Icon;
				
				case Instance.AdjustSCExpressCalibration4303:
					return AdjustSCExpressCalibration4303Icon;
				
				case Instance.AdjustSCExpressCalibration4304:
					return AdjustSCExpressCalibration4304Icon;
				
				case Instance.AdjustSCExpressCalibration4305:
					return AdjustSCExpressCalibration4305Icon;
				
				case Instance.AdjustSCExpressCalibration4309:
					return AdjustSCExpressCalibration4309Icon;
				
				case Instance.AdjustSCExpressCalibration4310:
					return AdjustSCExpressCalibration4310Icon;
				
				case Instance.AdjustSCExpressCalibration4322:
					return AdjustSCExpressCalibration4322Icon;
				
				case Instance.AdjustSCExpressCalibration4339:
					return AdjustSCExpressCalibration4339Icon;
				
				case Instance.AdjustSCExpressCalibration433x:
					return AdjustSCExpressCalibration433xIcon;
				
				case Instance.AdjustSCExpressCalibration4353:
					return AdjustSCExpressCalibration4353Icon;
				
				case Instance.AdjustSCExpressCalibration4357:
					return AdjustSCExpressCalibration4357Icon;
				
				// Throws for the same out-of-range values that GetImplementation rejects, so both
				// lookups accept exactly the same inputs.
				default:
					throw new System.ArgumentException(@"Unknown Node type");
			}
		}
	}
}
