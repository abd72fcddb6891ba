/*
 * Maps each of 46 write node kinds to the name of the .gvi file that implements it and to an icon
 * resource path. A caller picks an Instance member and passes it to GetImplementation or GetIcon.
 * Each of those methods is a switch that returns one of the static readonly fields below, and the
 * class holds no other state. Implementation names differ for every member, while icons are shared
 * by family: analog, counter, digital and raw. Adding a member means adding a field to each group
 * and a case to both switches; otherwise the default branch throws.
 */
using System;

namespace NationalInstruments.DAQmx.VI.SourceModel
{
	/// <summary>
	/// The class is static and keeps no mutable state; its fields are assigned once, when the type
	/// is initialized.
	/// </summary>
	internal static class WriteNodeInstances
	{
		/// <summary>
		/// Members take ordinals 0 through 45 in declaration order, from WriteAnalog1DDBL1ChanNSamp
		/// as 0 to WriteRaw1DU8 as 45. Inserting a member in the middle renumbers every member
		/// after it, which matters to anything holding these values as integers.
		/// </summary>
		internal enum Instance
		{
			/// <summary>
			/// The eleven analog members, ordinals 0 to 10, run from here to
			/// WriteAnalogWfm1ChanNSamp, and GetIcon returns the same analog icon path for all of
			/// them.
			/// </summary>
			WriteAnalog1DDBL1ChanNSamp,
			WriteAnalog1DDBLNChan1Samp,
			WriteAnalog1DWfmNChan1Samp,
			WriteAnalog1DWfmNChanNSamp,
			WriteAnalog2DDBLNChanNSamp,
			WriteAnalog2DI16NChanNSamp,
			WriteAnalog2DI32NChanNSamp,
			WriteAnalog2DU16NChanNSamp,
			WriteAnalogDBL1Chan1Samp,
			WriteAnalogWfm1Chan1Samp,
			WriteAnalogWfm1ChanNSamp,
			/// <summary>
			/// The nine counter members hold ordinals 11 to 19 and all map to a single counter
			/// icon.
			/// </summary>
			WriteCounter1DFrequency1ChanNSamp,
			WriteCounter1DFrequencyNChan1Samp,
			WriteCounter1DTicks1ChanNSamp,
			WriteCounter1DTime1ChanNSamp,
			WriteCounter1DTimeNChan1Samp,
			WriteCounter1DTicksNChan1Samp,
			WriteCounterFrequency1Chan1Samp,
			WriteCounterTicks1Chan1Samp,
			WriteCounterTime1Chan1Samp,
			/// <summary>
			/// The twenty digital members hold ordinals 20 to 39 and all map to the digital icon.
			/// </summary>
			WriteDigital1DBool1Chan1Samp,
			WriteDigital1DBoolNChan1Samp1Line,
			WriteDigital1DU161ChanNSamp,
			WriteDigital1DU16NChan1Samp,
			WriteDigital1DU321ChanNSamp,
			WriteDigital1DU32NChan1Samp,
			WriteDigital1DU81ChanNSamp,
			WriteDigital1DU8NChan1Samp,
			WriteDigital1DWfmNChan1Samp,
			WriteDigital1DWfmNChanNSamp,
			WriteDigital2DBoolNChan1SampNLine,
			WriteDigital2DU16NChanNSamp,
			WriteDigital2DU32NChanNSamp,
			WriteDigital2DU8NChanNSamp,
			WriteDigitalBool1Line1Point,
			WriteDigitalU161Chan1Samp,
			WriteDigitalU321Chan1Samp,
			WriteDigitalU81Chan1Samp,
			WriteDigitalWfm1Chan1Samp,
			WriteDigitalWfm1ChanNSamp,
			/// <summary>
			/// The six raw members, ordinals 40 to 45, close the enum, and GetIcon maps them all to
			/// the raw icon path.
			/// </summary>
			WriteRaw1DI16,
			WriteRaw1DI32,
			WriteRaw1DI8,
			WriteRaw1DU16,
			WriteRaw1DU32,
			WriteRaw1DU8,
		}
		
		/// <summary>
		/// Each implementation field is named after its enum member plus "GVI" and holds a file
		/// name ending in ".gvi"; no two of these 46 strings are equal. Because they are static
		/// readonly rather than const, they are read at run time and cannot serve as case labels or
		/// attribute arguments.
		/// </summary>
		internal static readonly string WriteAnalog1DDBL1ChanNSampGVI = "DAQmx Write (Analog 1D DBL 1Chan NSamp).gvi";
		internal static readonly string WriteAnalog1DDBLNChan1SampGVI = "DAQmx Write (Analog 1D DBL NChan 1Samp).gvi";
		internal static readonly string WriteAnalog1DWfmNChan1SampGVI = "DAQmx Write (Analog 1D Wfm NChan 1Samp).gvi";
		internal static readonly string WriteAnalog1DWfmNChanNSampGVI = "DAQmx Write (Analog 1D Wfm NChan NSamp).gvi";
		internal static readonly string WriteAnalog2DDBLNChanNSampGVI = "DAQmx Write (Analog 2D DBL NChan NSamp).gvi";
		/// <summary>
		/// The 2D analog forms exist for DBL, I16, I32 and U16; each has its own file name, and all
		/// of them share the analog icon.
		/// </summary>
		internal static readonly string WriteAnalog2DI16NChanNSampGVI = "DAQmx Write (Analog 2D I16 NChan NSamp).gvi";
		internal static readonly string WriteAnalog2DI32NChanNSampGVI = "DAQmx Write (Analog 2D I32 NChan NSamp).gvi";
		internal static readonly string WriteAnalog2DU16NChanNSampGVI = "DAQmx Write (Analog 2D U16 NChan NSamp).gvi";
		internal static readonly string WriteAnalogDBL1Chan1SampGVI = "DAQmx Write (Analog DBL 1Chan 1Samp).gvi";
		internal static readonly string WriteAnalogWfm1Chan1SampGVI = "DAQmx Write (Analog Wfm 1Chan 1Samp).gvi";
		internal static readonly string WriteAnalogWfm1ChanNSampGVI = "DAQmx Write (Analog Wfm 1Chan NSamp).gvi";
		internal static readonly string WriteCounter1DFrequency1ChanNSampGVI = "DAQmx Write (Counter 1D Frequency 1Chan NSamp).gvi";
		internal static readonly string WriteCounter1DFrequencyNChan1SampGVI = "DAQmx Write (Counter 1D Frequency NChan 1Samp).gvi";
		internal static readonly string WriteCounter1DTicks1ChanNSampGVI = "DAQmx Write (Counter 1D Ticks 1Chan NSamp).gvi";
		internal static readonly string WriteCounter1DTime1ChanNSampGVI = "DAQmx Write (Counter 1D Time 1Chan NSamp).gvi";
		internal static readonly string WriteCounter1DTimeNChan1SampGVI = "DAQmx Write (Counter 1D Time NChan 1Samp).gvi";
		internal static readonly string WriteCounter1DTicksNChan1SampGVI = "DAQmx Write (Counter 1DTicks NChan 1Samp).gvi";
		internal static readonly string WriteCounterFrequency1Chan1SampGVI = "DAQmx Write (Counter Frequency 1Chan 1Samp).gvi";
		internal static readonly string WriteCounterTicks1Chan1SampGVI = "DAQmx Write (Counter Ticks 1Chan 1Samp).gvi";
		internal static readonly string WriteCounterTime1Chan1SampGVI = "DAQmx Write (Counter Time 1Chan 1Samp).gvi";
		internal static readonly string WriteDigital1DBool1Chan1SampGVI = "DAQmx Write (Digital 1D Bool 1Chan 1Samp).gvi";
		internal static readonly string WriteDigital1DBoolNChan1Samp1LineGVI = "DAQmx Write (Digital 1D Bool NChan 1Samp 1Line).gvi";
		internal static readonly string WriteDigital1DU161ChanNSampGVI = "DAQmx Write (Digital 1D U16 1Chan NSamp).gvi";
		internal static readonly string WriteDigital1DU16NChan1SampGVI = "DAQmx Write (Digital 1D U16 NChan 1Samp).gvi";
		internal static readonly string WriteDigital1DU321ChanNSampGVI = "DAQmx Write (Digital 1D U32 1Chan NSamp).gvi";
		internal static readonly string WriteDigital1DU32NChan1SampGVI = "DAQmx Write (Digital 1D U32 NChan 1Samp).gvi";
		internal static readonly string WriteDigital1DU81ChanNSampGVI = "DAQmx Write (Digital 1D U8 1Chan NSamp).gvi";
		internal static readonly string WriteDigital1DU8NChan1SampGVI = "DAQmx Write (Digital 1D U8 NChan 1Samp).gvi";
		internal static readonly string WriteDigital1DWfmNChan1SampGVI = "DAQmx Write (Digital 1D Wfm NChan 1Samp).gvi";
		internal static readonly string WriteDigital1DWfmNChanNSampGVI = "DAQmx Write (Digital 1D Wfm NChan NSamp).gvi";
		internal static readonly string WriteDigital2DBoolNChan1SampNLineGVI = "DAQmx Write (Digital 2D Bool NChan 1Samp NLine).gvi";
		internal static readonly string WriteDigital2DU16NChanNSampGVI = "DAQmx Write (Digital 2D U16 NChan NSamp).gvi";
		internal static readonly string WriteDigital2DU32NChanNSampGVI = "DAQmx Write (Digital 2D U32 NChan NSamp).gvi";
		internal static readonly string WriteDigital2DU8NChanNSampGVI = "DAQmx Write (Digital 2D U8 NChan NSamp).gvi";
		internal static readonly string WriteDigitalBool1Line1PointGVI = "DAQmx Write (Digital Bool 1Line 1Point).gvi";
		internal static readonly string WriteDigitalU161Chan1SampGVI = "DAQmx Write (Digital U16 1Chan 1Samp).gvi";
		internal static readonly string WriteDigitalU321Chan1SampGVI = "DAQmx Write (Digital U32 1Chan 1Samp).gvi";
		internal static readonly string WriteDigitalU81Chan1SampGVI = "DAQmx Write (Digital U8 1Chan 1Samp).gvi";
		internal static readonly string WriteDigitalWfm1Chan1SampGVI = "DAQmx Write (Digital Wfm 1Chan 1Samp).gvi";
		internal static readonly string WriteDigitalWfm1ChanNSampGVI = "DAQmx Write (Digital Wfm 1Chan NSamp).gvi";
		/// <summary>
		/// Raw file names carry only the element type, so GetImplementation(Instance.WriteRaw1DU8)
		/// returns "DAQmx Write (Raw 1D U8).gvi".
		/// </summary>
		internal static readonly string WriteRaw1DI16GVI = "DAQmx Write (Raw 1D I16).gvi";
		internal static readonly string WriteRaw1DI32GVI = "DAQmx Write (Raw 1D I32).gvi";
		internal static readonly string WriteRaw1DI8GVI = "DAQmx Write (Raw 1D I8).gvi";
		internal static readonly string WriteRaw1DU16GVI = "DAQmx Write (Raw 1D U16).gvi";
		internal static readonly string WriteRaw1DU32GVI = "DAQmx Write (Raw 1D U32).gvi";
		internal static readonly string WriteRaw1DU8GVI = "DAQmx Write (Raw 1D U8).gvi";
		
		/// <summary>
		/// The 46 icon fields hold only four distinct values, one per family. Each value is a
		/// relative path with forward slashes and no file extension. Because of this sharing,
		/// GetIcon cannot tell two members of the same family apart.
		/// </summary>
		internal static readonly string WriteAnalog1DDBL1ChanNSampIcon = "resources/nodes/daqmxwriteanalog";
		internal static readonly string WriteAnalog1DDBLNChan1SampIcon = "resources/nodes/daqmxwriteanalog";
		internal static readonly string WriteAnalog1DWfmNChan1SampIcon = "resources/nodes/daqmxwriteanalog";
		internal static readonly string WriteAnalog1DWfmNChanNSampIcon = "resources/nodes/daqmxwriteanalog";
		internal static readonly string WriteAnalog2DDBLNChanNSampIcon = "resources/nodes/daqmxwriteanalog";
		internal static readonly string WriteAnalog2DI16NChanNSampIcon = "resources/nodes/daqmxwriteanalog";
		internal static readonly string WriteAnalog2DI32NChanNSampIcon = "resources/nodes/daqmxwriteanalog";
		internal static readonly string WriteAnalog2DU16NChanNSampIcon = "resources/nodes/daqmxwriteanalog";
		internal static readonly string WriteAnalogDBL1Chan1SampIcon = "resources/nodes/daqmxwriteanalog";
		internal static readonly string WriteAnalogWfm1Chan1SampIcon = "resources/nodes/daqmxwriteanalog";
		internal static readonly string WriteAnalogWfm1ChanNSampIcon = "resources/nodes/daqmxwriteanalog";
		/// <summary>
		/// All nine counter fields hold "resources/nodes/daqmxwritecounter", so
		/// GetIcon(Instance.WriteCounterTicks1Chan1Samp) and
		/// GetIcon(Instance.WriteCounter1DTime1ChanNSamp) return equal strings.
		/// </summary>
		internal static readonly string WriteCounter1DFrequency1ChanNSampIcon = "resources/nodes/daqmxwritecounter";
		internal static readonly string WriteCounter1DFrequencyNChan1SampIcon = "resources/nodes/daqmxwritecounter";
		internal static readonly string WriteCounter1DTicks1ChanNSampIcon = "resources/nodes/daqmxwritecounter";
		internal static readonly string WriteCounter1DTime1ChanNSampIcon = "resources/nodes/daqmxwritecounter";
		internal static readonly string WriteCounter1DTimeNChan1SampIcon = "resources/nodes/daqmxwritecounter";
		internal static readonly string WriteCounter1DTicksNChan1SampIcon = "resources/nodes/daqmxwritecounter";
		internal static readonly string WriteCounterFrequency1Chan1SampIcon = "resources/nodes/daqmxwritecounter";
		internal static readonly string WriteCounterTicks1Chan1SampIcon = "resources/nodes/daqmxwritecounter";
		internal static readonly string WriteCounterTime1Chan1SampIcon = "resources/nodes/daqmxwritecounter";
		/// <summary>
		/// All twenty digital fields share "resources/nodes/daqmxwritedigital", from the one-sample
		/// Boolean forms through the waveform forms.
		/// </summary>
		internal static readonly string WriteDigital1DBool1Chan1SampIcon = "resources/nodes/daqmxwritedigital";
		internal static readonly string WriteDigital1DBoolNChan1Samp1LineIcon = "resources/nodes/daqmxwritedigital";
		internal static readonly string WriteDigital1DU161ChanNSampIcon = "resources/nodes/daqmxwritedigital";
		internal static readonly string WriteDigital1DU16NChan1SampIcon = "resources/nodes/daqmxwritedigital";
		internal static readonly string WriteDigital1DU321ChanNSampIcon = "resources/nodes/daqmxwritedigital";
		internal static readonly string WriteDigital1DU32NChan1SampIcon = "resources/nodes/daqmxwritedigital";
		internal static readonly string WriteDigital1DU81ChanNSampIcon = "resources/nodes/daqmxwritedigital";
		internal static readonly string WriteDigital1DU8NChan1SampIcon = "resources/nodes/daqmxwritedigital";
		internal static readonly string WriteDigital1DWfmNChan1SampIcon = "resources/nodes/daqmxwritedigital";
		internal static readonly string WriteDigital1DWfmNChanNSampIcon = "resources/nodes/daqmxwritedigital";
		internal static readonly string WriteDigital2DBoolNChan1SampNLineIcon = "resources/nodes/daqmxwritedigital";
		internal static readonly string WriteDigital2DU16NChanNSampIcon = "resources/nodes/daqmxwritedigital";
		internal static readonly string WriteDigital2DU32NChanNSampIcon = "resources/nodes/daqmxwritedigital";
		internal static readonly string WriteDigital2DU8NChanNSampIcon = "resources/nodes/daqmxwritedigital";
		internal static readonly string WriteDigitalBool1Line1PointIcon = "resources/nodes/daqmxwritedigital";
		internal static readonly string WriteDigitalU161Chan1SampIcon = "resources/nodes/daqmxwritedigital";
		internal static readonly string WriteDigitalU321Chan1SampIcon = "resources/nodes/daqmxwritedigital";
		internal static readonly string WriteDigitalU81Chan1SampIcon = "resources/nodes/daqmxwritedigital";
		internal static readonly string WriteDigitalWfm1Chan1SampIcon = "resources/nodes/daqmxwritedigital";
		internal static readonly string WriteDigitalWfm1ChanNSampIcon = "resources/nodes/daqmxwritedigital";
		/// <summary>
		/// The six raw fields share "resources/nodes/daqmxwriteraw", the last of the four icon
		/// paths.
		/// </summary>
		internal static readonly string WriteRaw1DI16Icon = "resources/nodes/daqmxwriteraw";
		internal static readonly string WriteRaw1DI32Icon = "resources/nodes/daqmxwriteraw";
		internal static readonly string WriteRaw1DI8Icon = "resources/nodes/daqmxwriteraw";
		internal static readonly string WriteRaw1DU16Icon = "resources/nodes/daqmxwriteraw";
		internal static readonly string WriteRaw1DU32Icon = "resources/nodes/daqmxwriteraw";
		internal static readonly string WriteRaw1DU8Icon = "resources/nodes/daqmxwriteraw";

		/// <summary>
		/// Returns the implementation file name through a switch with one case per member. The
		/// result is the field itself, so repeated calls for the same member yield the same string
		/// instance.
		/// </summary>
		internal static string GetImplementation(Instance instance)
		{
			// The switch tests the enum's integer value, so a value cast from an integer behaves
			// like the named member: (Instance)3 selects WriteAnalog1DWfmNChanNSamp.
			switch(instance)
			{
				// The cases follow enum order, so the nth case here matches the nth enum member
				// and the nth GVI field.
				case Instance.WriteAnalog1DDBL1ChanNSamp:
					return WriteAnalog1DDBL1ChanNSampGVI;
				case Instance.WriteAnalog1DDBLNChan1Samp:
					return WriteAnalog1DDBLNChan1SampGVI;
				case Instance.WriteAnalog1DWfmNChan1Samp:
					return WriteAnalog1DWfmNChan1SampGVI;
				case Instance.WriteAnalog1DWfmNChanNSamp:
					return WriteAnalog1DWfmNChanNSampGVI;
				case Instance.WriteAnalog2DDBLNChanNSamp:
					return WriteAnalog2DDBLNChanNSampGVI;
				case Instance.WriteAnalog2DI16NChanNSamp:
					return WriteAnalog2DI16NChanNSampGVI;
				case Instance.WriteAnalog2DI32NChanNSamp:
					return WriteAnalog2DI32NChanNSampGVI;
				case Instance.WriteAnalog2DU16NChanNSamp:
					return WriteAnalog2DU16NChanNSampGVI;
				case Instance.WriteAnalogDBL1Chan1Samp:
					return WriteAnalogDBL1Chan1SampGVI;
				case Instance.WriteAnalogWfm1Chan1Samp:
					return WriteAnalogWfm1Chan1SampGVI;
				case Instance.WriteAnalogWfm1ChanNSamp:
					return WriteAnalogWfm1ChanNSampGVI;
				// Counter cases return one file name per member; unlike their icons, no two
				// counter members share a result here.
				case Instance.WriteCounter1DFrequency1ChanNSamp:
					return WriteCounter1DFrequency1ChanNSampGVI;
				case Instance.WriteCounter1DFrequencyNChan1Samp:
					return WriteCounter1DFrequencyNChan1SampGVI;
				case Instance.WriteCounter1DTicks1ChanNSamp:
					return WriteCounter1DTicks1ChanNSampGVI;
				case Instance.WriteCounter1DTime1ChanNSamp:
					return WriteCounter1DTime1ChanNSampGVI;
				case Instance.WriteCounter1DTimeNChan1Samp:
					return WriteCounter1DTimeNChan1SampGVI;
				case Instance.WriteCounter1DTicksNChan1Samp:
					return WriteCounter1DTicksNChan1SampGVI;
				case Instance.WriteCounterFrequency1Chan1Samp:
					return WriteCounterFrequency1Chan1SampGVI;
				case Instance.WriteCounterTicks1Chan1Samp:
					return WriteCounterTicks1Chan1SampGVI;
				case Instance.WriteCounterTime1Chan1Samp:
					return WriteCounterTime1Chan1SampGVI;
				// The digital block is the longest run of cases, twenty in all, and ends with
				// WriteDigitalWfm1ChanNSamp.
				case Instance.WriteDigital1DBool1Chan1Samp:
					return WriteDigital1DBool1Chan1SampGVI;
				case Instance.WriteDigital1DBoolNChan1Samp1Line:
					return WriteDigital1DBoolNChan1Samp1LineGVI;
				case Instance.WriteDigital1DU161ChanNSamp:
					return WriteDigital1DU161ChanNSampGVI;
				case Instance.WriteDigital1DU16NChan1Samp:
					return WriteDigital1DU16NChan1SampGVI;
				case Instance.WriteDigital1DU321ChanNSamp:
					return WriteDigital1DU321ChanNSampGVI;
				case Instance.WriteDigital1DU32NChan1Samp:
					return WriteDigital1DU32NChan1SampGVI;
				case Instance.WriteDigital1DU81ChanNSamp:
					return WriteDigital1DU81ChanNSampGVI;
				case Instance.WriteDigital1DU8NChan1Samp:
					return WriteDigital1DU8NChan1SampGVI;
				case Instance.WriteDigital1DWfmNChan1Samp:
					return WriteDigital1DWfmNChan1SampGVI;
				case Instance.WriteDigital1DWfmNChanNSamp:
					return WriteDigital1DWfmNChanNSampGVI;
				case Instance.WriteDigital2DBoolNChan1SampNLine:
					return WriteDigital2DBoolNChan1SampNLineGVI;
				case Instance.WriteDigital2DU16NChanNSamp:
					return WriteDigital2DU16NChanNSampGVI;
				case Instance.WriteDigital2DU32NChanNSamp:
					return WriteDigital2DU32NChanNSampGVI;
				case Instance.WriteDigital2DU8NChanNSamp:
					return WriteDigital2DU8NChanNSampGVI;
				case Instance.WriteDigitalBool1Line1Point:
					return WriteDigitalBool1Line1PointGVI;
				case Instance.WriteDigitalU161Chan1Samp:
					return WriteDigitalU161Chan1SampGVI;
				case Instance.WriteDigitalU321Chan1Samp:
					return WriteDigitalU321Chan1SampGVI;
				case Instance.WriteDigitalU81Chan1Samp:
					return WriteDigitalU81Chan1SampGVI;
				case Instance.WriteDigitalWfm1Chan1Samp:
					return WriteDigitalWfm1Chan1SampGVI;
				case Instance.WriteDigitalWfm1ChanNSamp:
					return WriteDigitalWfm1ChanNSampGVI;
				// Raw cases end the list. WriteRaw1DU8 at ordinal 45 is the highest defined value,
				// so any larger cast value falls to the default branch.
				case Instance.WriteRaw1DI16:
					return WriteRaw1DI16GVI;
				case Instance.WriteRaw1DI32:
					return WriteRaw1DI32GVI;
				case Instance.WriteRaw1DI8:
					return WriteRaw1DI8GVI;
				case Instance.WriteRaw1DU16:
					return WriteRaw1DU16GVI;
				case Instance.WriteRaw1DU32:
					return WriteRaw1DU32GVI;
				case Instance.WriteRaw1DU8:
					return WriteRaw1DU8GVI;
				// This branch is reached for any value the enum does not name, such as
				// (Instance)46 or (Instance)(-1). It is also reached for a member added to the
				// enum without a matching case here. The ArgumentException carries a message but
				// no parameter name.
				default:
					throw new ArgumentException("Unknown Node type");
			}
		}
		
		/// <summary>
		/// Returns the icon path through a switch with the same case list and default as
		/// GetImplementation. The two methods are independent, so a member handled in one but not
		/// the other would succeed in one call and throw in the other.
		/// </summary>
		internal static string GetIcon(Instance instance)
		{
			// Each case returns its own field even where the values are equal. Giving one member a
			// different icon therefore needs only a change to that member's field, not to this
			// switch.
			switch(instance)
			{
				// The analog cases, ordinals 0 to 10, all yield
				// "resources/nodes/daqmxwriteanalog"; GetIcon(Instance.WriteAnalogDBL1Chan1Samp)
				// returns that path.
				case Instance.WriteAnalog1DDBL1ChanNSamp:
					return WriteAnalog1DDBL1ChanNSampIcon;
				case Instance.WriteAnalog1DDBLNChan1Samp:
					return WriteAnalog1DDBLNChan1SampIcon;
				case Instance.WriteAnalog1DWfmNChan1Samp:
					return WriteAnalog1DWfmNChan1SampIcon;
				case Instance.WriteAnalog1DWfmNChanNSamp:
					return WriteAnalog1DWfmNChanNSampIcon;
				case Instance.WriteAnalog2DDBLNChanNSamp:
					return WriteAnalog2DDBLNChanNSampIcon;
				case Instance.WriteAnalog2DI16NChanNSamp:
					return WriteAnalog2DI16NChanNSampIcon;
				case Instance.WriteAnalog2DI32NChanNSamp:
					return WriteAnalog2DI32NChanNSampIcon;
				case Instance.WriteAnalog2DU16NChanNSamp:
					return WriteAnalog2DU16NChanNSampIcon;
				case Instance.WriteAnalogDBL1Chan1Samp:
					return WriteAnalogDBL1Chan1SampIcon;
				case Instance.WriteAnalogWfm1Chan1Samp:
					return WriteAnalogWfm1Chan1SampIcon;
				case Instance.WriteAnalogWfm1ChanNSamp:
					return WriteAnalogWfm1ChanNSampIcon;
				// All nine counter cases return the counter path, so a caller that needs the exact
				// node kind must use GetImplementation instead.
				case Instance.WriteCounter1DFrequency1ChanNSamp:
					return WriteCounter1DFrequency1ChanNSampIcon;
				case Instance.WriteCounter1DFrequencyNChan1Samp:
					return WriteCounter1DFrequencyNChan1SampIcon;
				case Instance.WriteCounter1DTicks1ChanNSamp:
					return WriteCounter1DTicks1ChanNSampIcon;
				case Instance.WriteCounter1DTime1ChanNSamp:
					return WriteCounter1DTime1ChanNSampIcon;
				case Instance.WriteCounter1DTimeNChan1Samp:
					return WriteCounter1DTimeNChan1SampIcon;
				case Instance.WriteCounter1DTicksNChan1Samp:
					return WriteCounter1DTicksNChan1SampIcon;
				case Instance.WriteCounterFrequency1Chan1Samp:
					return WriteCounterFrequency1Chan1SampIcon;
				case Instance.WriteCounterTicks1Chan1Samp:
					return WriteCounterTicks1Chan1SampIcon;
				case Instance.WriteCounterTime1Chan1Samp:
					return WriteCounterTime1Chan1SampIcon;
				// All twenty digital cases return the digital path, whatever data type or channel
				// form the member names.
				case Instance.WriteDigital1DBool1Chan1Samp:
					return WriteDigital1DBool1Chan1SampIcon;
				case Instance.WriteDigital1DBoolNChan1Samp1Line:
					return WriteDigital1DBoolNChan1Samp1LineIcon;
				case Instance.WriteDigital1DU161ChanNSamp:
					return WriteDigital1DU161ChanNSampIcon;
				case Instance.WriteDigital1DU16NChan1Samp:
					return WriteDigital1DU16NChan1SampIcon;
				case Instance.WriteDigital1DU321ChanNSamp:
					return WriteDigital1DU321ChanNSampIcon;
				case Instance.WriteDigital1DU32NChan1Samp:
					return WriteDigital1DU32NChan1SampIcon;
				case Instance.WriteDigital1DU81ChanNSamp:
					return WriteDigital1DU81ChanNSampIcon;
				case Instance.WriteDigital1DU8NChan1Samp:
					return WriteDigital1DU8NChan1SampIcon;
				case Instance.WriteDigital1DWfmNChan1Samp:
					return WriteDigital1DWfmNChan1SampIcon;
				case Instance.WriteDigital1DWfmNChanNSamp:
					return WriteDigital1DWfmNChanNSampIcon;
				case Instance.WriteDigital2DBoolNChan1SampNLine:
					return WriteDigital2DBoolNChan1SampNLineIcon;
				case Instance.WriteDigital2DU16NChanNSamp:
					return WriteDigital2DU16NChanNSampIcon;
				case Instance.WriteDigital2DU32NChanNSamp:
					return WriteDigital2DU32NChanNSampIcon;
				case Instance.WriteDigital2DU8NChanNSamp:
					return WriteDigital2DU8NChanNSampIcon;
				case Instance.WriteDigitalBool1Line1Point:
					return WriteDigitalBool1Line1PointIcon;
				case Instance.WriteDigitalU161Chan1Samp:
					return WriteDigitalU161Chan1SampIcon;
				case Instance.WriteDigitalU321Chan1Samp:
					return WriteDigitalU321Chan1SampIcon;
				case Instance.WriteDigitalU81Chan1Samp:
					return WriteDigitalU81Chan1SampIcon;
				case Instance.WriteDigitalWfm1Chan1Samp:
					return WriteDigitalWfm1Chan1SampIcon;
				case Instance.WriteDigitalWfm1ChanNSamp:
					return WriteDigitalWfm1ChanNSampIcon;
				// Raw cases return the raw path; for example, GetIcon(Instance.WriteRaw1DI8)
				// returns "resources/nodes/daqmxwriteraw".
				case Instance.WriteRaw1DI16:
					return WriteRaw1DI16Icon;
				case Instance.WriteRaw1DI32:
					return WriteRaw1DI32Icon;
				case Instance.WriteRaw1DI8:
					return WriteRaw1DI8Icon;
				case Instance.WriteRaw1DU16:
					return WriteRaw1DU16Icon;
				case Instance.WriteRaw1DU32:
					return WriteRaw1DU32Icon;
				case Instance.WriteRaw1DU8:
					return WriteRaw1DU8Icon;
				// The failure rule matches GetImplementation: an undefined value such as
				// (Instance)46 throws rather than receiving a fallback icon.
				default:
					throw new ArgumentException("Unknown Node type");
			}
		}
		
	}
}
