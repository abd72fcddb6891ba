/*
 * Maps each of seven calibration node kinds to the .gvi file that implements it and to the
 * resource path of its icon. A caller picks a member of the nested Instance enum and passes it to
 * GetImplementation or GetIcon. Both are separate static switches that only read readonly fields,
 * so they share no changing state and can be called in any order.
 */
namespace NationalInstruments.DAQmx.VI.SourceModel
{
	internal static class AdjustDSACalibrationNodeInstances
	{
		/// <summary>
		/// Each file name has no directory part and is returned unchanged by GetImplementation.
		/// </summary>
		internal static readonly string AdjustDSACalibration4463GVI = @"DAQmx Adjust 4463 Calibration.gvi";
		internal static readonly string AdjustDSACalibration4610GVI = @"DAQmx Adjust 4610 Calibration.gvi";
		internal static readonly string AdjustDSACalibrationAIGVI = @"DAQmx Adjust DSA AI Calibration.gvi";
		internal static readonly string AdjustDSACalibrationAIWithGainAndCouplingGVI = @"DAQmx Adjust DSA AI Calibration With Gain and Coupling.gvi";
		internal static readonly string AdjustDSACalibrationAOGVI = @"DAQmx Adjust DSA AO Calibration.gvi";
		internal static readonly string AdjustDSACalibrationAOTimebaseGVI = @"DAQmx Adjust DSA AO Timebase Calibration.gvi";
		internal static readonly string AdjustDSACalibrationTimebaseGVI = @"DAQmx Adjust DSA Timebase Calibration.gvi";
		/// <summary>
		/// Icon paths have no file extension and are returned unchanged by GetIcon. This value and
		/// AdjustDSACalibrationAOIcon hold the same path, so the 4463 and AO kinds resolve to one
		/// icon.
		/// </summary>
		internal static readonly string AdjustDSACalibration4463Icon = @"resources/nodes/daqmxadjustdsaaocalibration";
		internal static readonly string AdjustDSACalibration4610Icon = @"resources/nodes/daqmxadjust4610calibration";
		internal static readonly string AdjustDSACalibrationAIIcon = @"resources/nodes/daqmxadjustdsaaicalibration";
		internal static readonly string AdjustDSACalibrationAIWithGainAndCouplingIcon = @"resources/nodes/daqmxadjustdsaaicalibrationwithgainandcoupling";
		internal static readonly string AdjustDSACalibrationAOIcon = @"resources/nodes/daqmxadjustdsaaocalibration";
		internal static readonly string AdjustDSACalibrationAOTimebaseIcon = @"resources/nodes/daqmxadjustdsaaotimebasecalibration";
		internal static readonly string AdjustDSACalibrationTimebaseIcon = @"resources/nodes/daqmxadjustdsatimebasecalibration";

		/// <summary>
		/// Members take the implicit values 0 through 6 in declaration order, so inserting one in
		/// the middle shifts the value of every member after it.
		/// </summary>
		internal enum Instance
		{
			AdjustDSACalibration4463,
			AdjustDSACalibration4610,
			AdjustDSACalibrationAI,
			AdjustDSACalibrationAIWithGainAndCoupling,
			AdjustDSACalibrationAO,
			AdjustDSACalibrationAOTimebase,
			AdjustDSACalibrationTimebase
		}

		/// <summary>
		/// Each declared member has its own case here, so a new enum member needs a case both here
		/// and in GetIcon.
		/// </summary>
		internal static string GetImplementation(Instance instance)
		{
			switch (instance)
			{
				
				case Instance.AdjustDSACalibration4463:
					return AdjustDSACalibration4463GVI;
				
				case Instance.AdjustDSACalibration4610:
					return AdjustDSACalibration4610GVI;
				
				case Instance.AdjustDSACalibrationAI:
					return AdjustDSACalibrationAIGVI;
				
				case Instance.AdjustDSACalibrationAIWithGainAndCoupling:
					return AdjustDSACalibrationAIWithGainAndCouplingGVI;
				
				case Instance.AdjustDSACalibrationAO:
					return AdjustDSACalibrationAOGVI;
				
				case Instance.AdjustDSACalibrationAOTimebase:
					return AdjustDSACalibrationAOTimebaseGVI;
				
				case Instance.AdjustDSACalibrationTimebase:
					return AdjustDSACalibrationTimebaseGVI;
				
				// Reached by a value outside the seven declared members, such as (Instance)7 cast
				// from an int. It throws ArgumentException rather than returning null.
				default:
					throw new System.ArgumentException(@"Unknown Node type");
			}
		}

		/// <summary>
		/// Uses the same cases in the same order as GetImplementation but reads the icon fields.
		/// </summary>
		internal static string GetIcon(Instance instance)
		{
			switch (instance)
			{
				
				case Instance.AdjustDSACalibration4463:
					return AdjustDSACalibration4463Icon;
				
				case Instance.AdjustDSACalibration4610:
					return AdjustDSACalibration4610Icon;
				
				case Instance.AdjustDSACalibrationAI:
					return AdjustDSACalibrationAIIcon;
				
				case Instance.AdjustDSACalibrationAIWithGainAndCoupling:
					return AdjustDSACalibrationAIWithGainAndCouplingIcon;
				
				case Instance.AdjustDSACalibrationAO:
					return AdjustDSACalibrationAOIcon;
				
				case Instance.AdjustDSACalibrationAOTimebase:
					return AdjustDSACalibrationAOTimebaseIcon;
				
				case Instance.AdjustDSACalibrationTimebase:
					return AdjustDSACalibrationTimebaseIcon;
				
				default:
					throw new System.ArgumentException(@"Unknown Node type");
			}
		}
	}
}
