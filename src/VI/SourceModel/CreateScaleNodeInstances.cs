/*
 * Maps each of four scale-creation node kinds to two strings: the .gvi file name that implements
 * it and the path of its icon resource. Callers pass an Instance value to GetImplementation or
 * GetIcon. Both methods switch on that value and return a field, so the two field groups and the
 * two switches must list the same members.
 */
using System;

namespace NationalInstruments.DAQmx.VI.SourceModel
{
	internal static class CreateScaleNodeInstances
	{
		/// <summary>
		/// Members take ordinals 0 to 3 in declaration order, with CreateScaleLinear as 0.
		/// </summary>
		internal enum Instance
		{
			CreateScaleLinear,
			CreateScaleMapRanges,
			CreateScalePolynomial,
			CreateScaleTable,
		}
		
		internal static readonly string CreateScaleLinearGVI = "DAQmx Create Scale (Linear).gvi";
		internal static readonly string CreateScaleMapRangesGVI = "DAQmx Create Scale (Map Ranges).gvi";
		internal static readonly string CreateScalePolynomialGVI = "DAQmx Create Scale (Polynomial).gvi";
		internal static readonly string CreateScaleTableGVI = "DAQmx Create Scale (Table).gvi";
		
		internal static readonly string CreateScaleLinearIcon = "resources/nodes/daqmxcreatescale(linear)";
		internal static readonly string CreateScaleMapRangesIcon = "resources/nodes/daqmxcreatescale(mapranges)";
		internal static readonly string CreateScalePolynomialIcon = "resources/nodes/daqmxcreatescale(polynomial)";
		internal static readonly string CreateScaleTableIcon = "resources/nodes/daqmxcreatescale(table)";

		/// <summary>
		/// Any value outside the four members, such as (Instance)4, falls to the default branch and
		/// throws ArgumentException.
		/// </summary>
		internal static string GetImplementation(Instance instance)
		{
			switch(instance)
			{
				case Instance.CreateScaleLinear:
					return CreateScaleLinearGVI;
				case Instance.CreateScaleMapRanges:
					return CreateScaleMapRangesGVI;
				case Instance.CreateScalePolynomial:
					return CreateScalePolynomialGVI;
				case Instance.CreateScaleTable:
					return CreateScaleTableGVI;
				default:
					throw new ArgumentException("Unknown Node type");
			}
		}
		
		/// <summary>
		/// Each scale kind has its own icon path, so GetIcon(Instance.CreateScaleTable) returns
		/// "resources/nodes/daqmxcreatescale(table)".
		/// </summary>
		internal static string GetIcon(Instance instance)
		{
			switch(instance)
			{
				case Instance.CreateScaleLinear:
					return CreateScaleLinearIcon;
				case Instance.CreateScaleMapRanges:
					return CreateScaleMapRangesIcon;
				case Instance.CreateScalePolynomial:
					return CreateScalePolynomialIcon;
				case Instance.CreateScaleTable:
					return CreateScaleTableIcon;
				default:
					throw new ArgumentException("Unknown Node type");
			}
		}
		
	}
}
