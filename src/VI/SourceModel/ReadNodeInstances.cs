/*
 * Maps each member of the Instance enumeration to two strings: the .gvi file name used as the
 * node's implementation and the resource path of its icon. A caller passes an Instance to
 * GetImplementation or GetIcon. Each method runs one switch, and every case returns a static
 * readonly field declared just above that method. The class holds no mutable state and the two
 * lookups are independent, so they can be called in any order and any number of times. Both
 * methods throw ArgumentException for a value that is not a declared member.
 */
using System;

namespace NationalInstruments.DAQmx.VI.SourceModel
	{
	/// <summary>
	/// Contains node instances that are available for new nodes created from the panel controls.
	/// </summary>
	static class ReadNodeInstances
		{
		/// <summary>
		/// Enumeration of the valid predefined node instances 
		/// </summary>
		internal enum Instance
			{
			/// <summary>
			/// Members get implicit int values in declaration order, starting at 0 with this member
			/// and rising by one. The analog members therefore take values 0 through 13. Inserting
			/// or reordering members shifts every later value. The switches below match by member
			/// name, so they keep working, but any code that keeps or compares the numeric value
			/// would then see a different member.
			/// </summary>
			ReadAnalog1DDBL1ChanNSamp,
			ReadAnalog1DDBLNChan1Samp,
			ReadAnalog1DWfmNChan1Samp,
			ReadAnalog1DWfmNChanNSampDuration,
			ReadAnalog1DWfmNChanNSamp,
			ReadAnalog2DDBLNChanNSamp,
			ReadAnalog2DI16NChanNSamp,
			ReadAnalog2DI32NChanNSamp,
			ReadAnalog2DU16NChanNSamp,
			ReadAnalog2DU32NChanNSamp,
			ReadAnalogDBL1Chan1Samp,
			ReadAnalogWfm1Chan1Samp,
			ReadAnalogWfm1ChanNSampDuration,
			ReadAnalogWfm1ChanNSamp,
			/// <summary>
			/// First of the fourteen Counter members, which take values 14 through 27. In GetIcon
			/// every one of them maps to a field holding the same counter icon path.
			/// </summary>
			ReadCounter1DDBL1ChanNSamp,
			ReadCounter1DDBLNChan1Samp,
			ReadCounter1DPulseFreq1ChanNSamp,
			ReadCounter1DPulseTicks1ChanNSamp,
			ReadCounter1DPulseTime1ChanNSamp,
			ReadCounter1DU321ChanNSamp,
			ReadCounter1DU32NChan1Samp,
			ReadCounter2DDBLNChanNSamp,
			ReadCounter2DU32NChanNSamp,
			ReadCounterDBL1Chan1Samp,
			ReadCounterPulseFreq1Chan1Samp,
			ReadCounterPulseTicks1Chan1Samp,
			ReadCounterPulseTime1Chan1Samp,
			ReadCounterU321Chan1Samp,
			/// <summary>
			/// First of the 22 Digital members, which take values 28 through 49 and form the
			/// largest group. GetIcon returns one shared digital icon path for all of them.
			/// </summary>
			ReadDigital1DBool1Chan1Samp,
			ReadDigital1DBoolNChan1Samp1Line,
			ReadDigital1DU161ChanNSamp,
			ReadDigital1DU16NChan1Samp,
			ReadDigital1DU321ChanNSamp,
			ReadDigital1DU32NChan1Samp,
			ReadDigital1DU81ChanNSamp,
			ReadDigital1DU8NChan1Samp,
			ReadDigital1DWfmNChan1Samp,
			ReadDigital1DWfmNChanNSampDuration,
			ReadDigital1DWfmNChanNSamp,
			ReadDigital2DBoolNChan1SampNLine,
			ReadDigital2DU16NChanNSamp,
			ReadDigital2DU32NChanNSamp,
			ReadDigital2DU8NChanNSamp,
			ReadDigitalBool1Line1Point,
			ReadDigitalU161Chan1Samp,
			ReadDigitalU321Chan1Samp,
			ReadDigitalU81Chan1Samp,
			ReadDigitalWfm1Chan1Samp,
			ReadDigitalWfm1ChanNSampDuration,
			ReadDigitalWfm1ChanNSamp,
			/// <summary>
			/// The six Raw members take values 50 through 55, close the enumeration and share the
			/// raw icon path.
			/// </summary>
			ReadRaw1DI16,
			ReadRaw1DI32,
			ReadRaw1DI8,
			ReadRaw1DU16,
			ReadRaw1DU32,
			/// <summary>
			/// Last member, with value 55, giving 56 members in all. A member added after it needs
			/// a case in both GetImplementation and GetIcon. Without those cases, either method
			/// falls through to its default branch and throws for that member.
			/// </summary>
			ReadRaw1DU8
			}

		/// <summary>
		/// There is one file name per enum member, 56 in all, each named after its member with a
		/// GVI suffix. They are static readonly rather than const, so their values are fixed once
		/// the type initializes and are read at run time. Each text is returned exactly as written,
		/// so changing spacing, case or punctuation changes the name callers receive.
		/// </summary>
		internal static readonly string ReadAnalog1DDBL1ChanNSampGVI = "DAQmx Read (Analog 1D DBL 1Chan NSamp).gvi";
		internal static readonly string ReadAnalog1DDBLNChan1SampGVI = "DAQmx Read (Analog 1D DBL NChan 1Samp).gvi";
		internal static readonly string ReadAnalog1DWfmNChan1SampGVI = "DAQmx Read (Analog 1D Wfm NChan 1Samp).gvi";
		internal static readonly string ReadAnalog1DWfmNChanNSampDurationGVI = "DAQmx Read (Analog 1D Wfm NChan NSamp Duration).gvi";
		internal static readonly string ReadAnalog1DWfmNChanNSampGVI = "DAQmx Read (Analog 1D Wfm NChan NSamp).gvi";
		internal static readonly string ReadAnalog2DDBLNChanNSampGVI = "DAQmx Read (Analog 2D DBL NChan NSamp).gvi";
		internal static readonly string ReadAnalog2DI16NChanNSampGVI = "DAQmx Read (Analog 2D I16 NChan NSamp).gvi";
		internal static readonly string ReadAnalog2DI32NChanNSampGVI = "DAQmx Read (Analog 2D I32 NChan NSamp).gvi";
		internal static readonly string ReadAnalog2DU16NChanNSampGVI = "DAQmx Read (Analog 2D U16 NChan NSamp).gvi";
		internal static readonly string ReadAnalog2DU32NChanNSampGVI = "DAQmx Read (Analog 2D U32 NChan NSamp).gvi";
		internal static readonly string ReadAnalogDBL1Chan1SampGVI = "DAQmx Read (Analog DBL 1Chan 1Samp).gvi";
		internal static readonly string ReadAnalogWfm1Chan1SampGVI = "DAQmx Read (Analog Wfm 1Chan 1Samp).gvi";
		internal static readonly string ReadAnalogWfm1ChanNSampDurationGVI = "DAQmx Read (Analog Wfm 1Chan NSamp Duration).gvi";
		internal static readonly string ReadAnalogWfm1ChanNSampGVI = "DAQmx Read (Analog Wfm 1Chan NSamp).gvi";
		/// <summary>
		/// The counter file names start here, in the same order as the Counter members. Each is the
		/// only value its member's case in GetImplementation can return.
		/// </summary>
		internal static readonly string ReadCounter1DDBL1ChanNSampGVI = "DAQmx Read (Counter 1D DBL 1Chan NSamp).gvi";
		internal static readonly string ReadCounter1DDBLNChan1SampGVI = "DAQmx Read (Counter 1D DBL NChan 1Samp).gvi";
		internal static readonly string ReadCounter1DPulseFreq1ChanNSampGVI = "DAQmx Read (Counter 1D Pulse Freq 1 Chan NSamp).gvi";
		internal static readonly string ReadCounter1DPulseTicks1ChanNSampGVI = "DAQmx Read (Counter 1D Pulse Ticks 1Chan NSamp).gvi";
		internal static readonly string ReadCounter1DPulseTime1ChanNSampGVI = "DAQmx Read (Counter 1D Pulse Time 1Chan NSamp).gvi";
		internal static readonly string ReadCounter1DU321ChanNSampGVI = "DAQmx Read (Counter 1D U32 1Chan NSamp).gvi";
		internal static readonly string ReadCounter1DU32NChan1SampGVI = "DAQmx Read (Counter 1D U32 NChan 1Samp).gvi";
		internal static readonly string ReadCounter2DDBLNChanNSampGVI = "DAQmx Read (Counter 2D DBL NChan NSamp).gvi";
		internal static readonly string ReadCounter2DU32NChanNSampGVI = "DAQmx Read (Counter 2D U32 NChan NSamp).gvi";
		internal static readonly string ReadCounterDBL1Chan1SampGVI = "DAQmx Read (Counter DBL 1Chan 1Samp).gvi";
		internal static readonly string ReadCounterPulseFreq1Chan1SampGVI = "DAQmx Read (Counter Pulse Freq 1 Chan 1 Samp).gvi";
		internal static readonly string ReadCounterPulseTicks1Chan1SampGVI = "DAQmx Read (Counter Pulse Ticks 1Chan 1Samp).gvi";
		internal static readonly string ReadCounterPulseTime1Chan1SampGVI = "DAQmx Read (Counter Pulse Time 1Chan 1Samp).gvi";
		internal static readonly string ReadCounterU321Chan1SampGVI = "DAQmx Read (Counter U32 1Chan 1Samp).gvi";
		/// <summary>
		/// The 22 digital file names follow the order of the Digital members. Two members never
		/// share a file name here, unlike the icon fields further down.
		/// </summary>
		internal static readonly string ReadDigital1DBool1Chan1SampGVI = "DAQmx Read (Digital 1D Bool 1Chan 1Samp).gvi";
		internal static readonly string ReadDigital1DBoolNChan1Samp1LineGVI = "DAQmx Read (Digital 1D Bool NChan 1Samp 1Line).gvi";
		internal static readonly string ReadDigital1DU161ChanNSampGVI = "DAQmx Read (Digital 1D U16 1Chan NSamp).gvi";
		internal static readonly string ReadDigital1DU16NChan1SampGVI = "DAQmx Read (Digital 1D U16 NChan 1Samp).gvi";
		internal static readonly string ReadDigital1DU321ChanNSampGVI = "DAQmx Read (Digital 1D U32 1Chan NSamp).gvi";
		internal static readonly string ReadDigital1DU32NChan1SampGVI = "DAQmx Read (Digital 1D U32 NChan 1Samp).gvi";
		internal static readonly string ReadDigital1DU81ChanNSampGVI = "DAQmx Read (Digital 1D U8 1Chan NSamp).gvi";
		internal static readonly string ReadDigital1DU8NChan1SampGVI = "DAQmx Read (Digital 1D U8 NChan 1Samp).gvi";
		internal static readonly string ReadDigital1DWfmNChan1SampGVI = "DAQmx Read (Digital 1D Wfm NChan 1Samp).gvi";
		internal static readonly string ReadDigital1DWfmNChanNSampDurationGVI = "DAQmx Read (Digital 1D Wfm NChan NSamp Duration).gvi";
		internal static readonly string ReadDigital1DWfmNChanNSampGVI = "DAQmx Read (Digital 1D Wfm NChan NSamp).gvi";
		internal static readonly string ReadDigital2DBoolNChan1SampNLineGVI = "DAQmx Read (Digital 2D Bool NChan 1Samp NLine).gvi";
		internal static readonly string ReadDigital2DU16NChanNSampGVI = "DAQmx Read (Digital 2D U16 NChan NSamp).gvi";
		internal static readonly string ReadDigital2DU32NChanNSampGVI = "DAQmx Read (Digital 2D U32 NChan NSamp).gvi";
		internal static readonly string ReadDigital2DU8NChanNSampGVI = "DAQmx Read (Digital 2D U8 NChan NSamp).gvi";
		internal static readonly string ReadDigitalBool1Line1PointGVI = "DAQmx Read (Digital Bool 1Line 1Point).gvi";
		internal static readonly string ReadDigitalU161Chan1SampGVI = "DAQmx Read (Digital U16 1Chan 1Samp).gvi";
		internal static readonly string ReadDigitalU321Chan1SampGVI = "DAQmx Read (Digital U32 1Chan 1Samp).gvi";
		internal static readonly string ReadDigitalU81Chan1SampGVI = "DAQmx Read (Digital U8 1Chan 1Samp).gvi";
		internal static readonly string ReadDigitalWfm1Chan1SampGVI = "DAQmx Read (Digital Wfm 1Chan 1Samp).gvi";
		internal static readonly string ReadDigitalWfm1ChanNSampDurationGVI = "DAQmx Read (Digital Wfm 1Chan NSamp Duration).gvi";
		internal static readonly string ReadDigitalWfm1ChanNSampGVI = "DAQmx Read (Digital Wfm 1Chan NSamp).gvi";
		/// <summary>
		/// The six raw-read file names end the list and match the last six enum members one for
		/// one.
		/// </summary>
		internal static readonly string ReadRaw1DI16GVI = "DAQmx Read (Raw 1D I16).gvi";
		internal static readonly string ReadRaw1DI32GVI = "DAQmx Read (Raw 1D I32).gvi";
		internal static readonly string ReadRaw1DI8GVI = "DAQmx Read (Raw 1D I8).gvi";
		internal static readonly string ReadRaw1DU16GVI = "DAQmx Read (Raw 1D U16).gvi";
		internal static readonly string ReadRaw1DU32GVI = "DAQmx Read (Raw 1D U32).gvi";
		internal static readonly string ReadRaw1DU8GVI = "DAQmx Read (Raw 1D U8).gvi";

		/// <summary>
		/// Returns the .gvi file name for the given member by a direct switch, with no lookup table
		/// or string building. For example, Instance.ReadAnalogWfm1Chan1Samp has value 11; it
		/// reaches its case and returns ReadAnalogWfm1Chan1SampGVI, the string "DAQmx Read (Analog
		/// Wfm 1Chan 1Samp).gvi". Every field it can return is initialized with a non-empty
		/// literal.
		/// </summary>
		internal static string GetImplementation( Instance instance )
			{
			// The switch has a case for each of the 56 members, in declaration order. Each case
			// returns directly, so none falls through and the order of cases has no effect on the
			// result.
			switch (instance) 
				{
				case Instance.ReadAnalog1DDBL1ChanNSamp:
					return ReadAnalog1DDBL1ChanNSampGVI;
				case Instance.ReadAnalog1DDBLNChan1Samp:
					return ReadAnalog1DDBLNChan1SampGVI;
				case Instance.ReadAnalog1DWfmNChan1Samp:
					return ReadAnalog1DWfmNChan1SampGVI;
				case Instance.ReadAnalog1DWfmNChanNSampDuration:
					return ReadAnalog1DWfmNChanNSampDurationGVI;
				case Instance.ReadAnalog1DWfmNChanNSamp:
					return ReadAnalog1DWfmNChanNSampGVI;
				case Instance.ReadAnalog2DDBLNChanNSamp:
					return ReadAnalog2DDBLNChanNSampGVI;
				case Instance.ReadAnalog2DI16NChanNSamp:
					return ReadAnalog2DI16NChanNSampGVI;
				case Instance.ReadAnalog2DI32NChanNSamp:
					return ReadAnalog2DI32NChanNSampGVI;
				case Instance.ReadAnalog2DU16NChanNSamp:
					return ReadAnalog2DU16NChanNSampGVI;
				case Instance.ReadAnalog2DU32NChanNSamp:
					return ReadAnalog2DU32NChanNSampGVI;
				case Instance.ReadAnalogDBL1Chan1Samp:
					return ReadAnalogDBL1Chan1SampGVI;
				case Instance.ReadAnalogWfm1Chan1Samp:
					return ReadAnalogWfm1Chan1SampGVI;
				case Instance.ReadAnalogWfm1ChanNSampDuration:
					return ReadAnalogWfm1ChanNSampDurationGVI;
				case Instance.ReadAnalogWfm1ChanNSamp:
					return ReadAnalogWfm1ChanNSampGVI;
				// Counter cases begin here. For example, ReadCounter1DDBL1ChanNSamp, with value
				// 14, returns "DAQmx Read (Counter 1D DBL 1Chan NSamp).gvi".
				case Instance.ReadCounter1DDBL1ChanNSamp:
					return ReadCounter1DDBL1ChanNSampGVI;
				case Instance.ReadCounter1DDBLNChan1Samp:
					return ReadCounter1DDBLNChan1SampGVI;
				case Instance.ReadCounter1DPulseFreq1ChanNSamp:
					return ReadCounter1DPulseFreq1ChanNSampGVI;
				case Instance.ReadCounter1DPulseTicks1ChanNSamp:
					return ReadCounter1DPulseTicks1ChanNSampGVI;
				case Instance.ReadCounter1DPulseTime1ChanNSamp:
					return ReadCounter1DPulseTime1ChanNSampGVI;
				case Instance.ReadCounter1DU321ChanNSamp:
					return ReadCounter1DU321ChanNSampGVI;
				case Instance.ReadCounter1DU32NChan1Samp:
					return ReadCounter1DU32NChan1SampGVI;
				case Instance.ReadCounter2DDBLNChanNSamp:
					return ReadCounter2DDBLNChanNSampGVI;
				case Instance.ReadCounter2DU32NChanNSamp:
					return ReadCounter2DU32NChanNSampGVI;
				case Instance.ReadCounterDBL1Chan1Samp:
					return ReadCounterDBL1Chan1SampGVI;
				case Instance.ReadCounterPulseFreq1Chan1Samp:
					return ReadCounterPulseFreq1Chan1SampGVI;
				case Instance.ReadCounterPulseTicks1Chan1Samp:
					return ReadCounterPulseTicks1Chan1SampGVI;
				case Instance.ReadCounterPulseTime1Chan1Samp:
					return ReadCounterPulseTime1Chan1SampGVI;
				case Instance.ReadCounterU321Chan1Samp:
					return ReadCounterU321Chan1SampGVI;
				// Digital cases begin here. For example, Instance.ReadDigital1DBool1Chan1Samp,
				// with value 28, returns "DAQmx Read (Digital 1D Bool 1Chan 1Samp).gvi".
				case Instance.ReadDigital1DBool1Chan1Samp:
					return ReadDigital1DBool1Chan1SampGVI;
				case Instance.ReadDigital1DBoolNChan1Samp1Line:
					return ReadDigital1DBoolNChan1Samp1LineGVI;
				case Instance.ReadDigital1DU161ChanNSamp:
					return ReadDigital1DU161ChanNSampGVI;
				case Instance.ReadDigital1DU16NChan1Samp:
					return ReadDigital1DU16NChan1SampGVI;
				case Instance.ReadDigital1DU321ChanNSamp:
					return ReadDigital1DU321ChanNSampGVI;
				case Instance.ReadDigital1DU32NChan1Samp:
					return ReadDigital1DU32NChan1SampGVI;
				case Instance.ReadDigital1DU81ChanNSamp:
					return ReadDigital1DU81ChanNSampGVI;
				case Instance.ReadDigital1DU8NChan1Samp:
					return ReadDigital1DU8NChan1SampGVI;
				case Instance.ReadDigital1DWfmNChan1Samp:
					return ReadDigital1DWfmNChan1SampGVI;
				case Instance.ReadDigital1DWfmNChanNSampDuration:
					return ReadDigital1DWfmNChanNSampDurationGVI;
				case Instance.ReadDigital1DWfmNChanNSamp:
					return ReadDigital1DWfmNChanNSampGVI;
				case Instance.ReadDigital2DBoolNChan1SampNLine:
					return ReadDigital2DBoolNChan1SampNLineGVI;
				case Instance.ReadDigital2DU16NChanNSamp:
					return ReadDigital2DU16NChanNSampGVI;
				case Instance.ReadDigital2DU32NChanNSamp:
					return ReadDigital2DU32NChanNSampGVI;
				case Instance.ReadDigital2DU8NChanNSamp:
					return ReadDigital2DU8NChanNSampGVI;
				// Value 43 lands here and returns the file name ending in "1Line 1Point", the only
				// digital entry named with "Point" rather than "Samp".
				case Instance.ReadDigitalBool1Line1Point:
					return ReadDigitalBool1Line1PointGVI;
				case Instance.ReadDigitalU161Chan1Samp:
					return ReadDigitalU161Chan1SampGVI;
				case Instance.ReadDigitalU321Chan1Samp:
					return ReadDigitalU321Chan1SampGVI;
				case Instance.ReadDigitalU81Chan1Samp:
					return ReadDigitalU81Chan1SampGVI;
				case Instance.ReadDigitalWfm1Chan1Samp:
					return ReadDigitalWfm1Chan1SampGVI;
				case Instance.ReadDigitalWfm1ChanNSampDuration:
					return ReadDigitalWfm1ChanNSampDurationGVI;
				case Instance.ReadDigitalWfm1ChanNSamp:
					return ReadDigitalWfm1ChanNSampGVI;
				// The last six cases cover the Raw members, values 50 through 55, each returning
				// its own raw file name.
				case Instance.ReadRaw1DI16:
					return ReadRaw1DI16GVI;
				case Instance.ReadRaw1DI32:
					return ReadRaw1DI32GVI;
				case Instance.ReadRaw1DI8:
					return ReadRaw1DI8GVI;
				case Instance.ReadRaw1DU16:
					return ReadRaw1DU16GVI;
				case Instance.ReadRaw1DU32:
					return ReadRaw1DU32GVI;
				case Instance.ReadRaw1DU8:
					return ReadRaw1DU8GVI;
				// Reached only by a value outside the declared members, such as (Instance)56 or
				// (Instance)(-1). C# allows any int to be cast to an enum, and the switch has
				// already handled all 56 named values. The exception carries only its message; it
				// holds neither a parameter name nor the value that was passed.
				default:
					throw new ArgumentException("Unknown Node type");
				}
			}



		/// <summary>
		/// Icon paths, one field per member, hold only four distinct strings. The fourteen analog,
		/// fourteen counter, twenty-two digital and six raw members each share their group's path.
		/// Changing a group's icon means editing every field in that group. Changing a single field
		/// gives that member its own icon while the rest of its group keeps the old one. The paths
		/// carry no file extension and are returned unchanged.
		/// </summary>
		internal static readonly string ReadAnalog1DDBL1ChanNSampIcon = "resources/nodes/daqmxreadanalog";
		internal static readonly string ReadAnalog1DDBLNChan1SampIcon = "resources/nodes/daqmxreadanalog";
		internal static readonly string ReadAnalog1DWfmNChan1SampIcon = "resources/nodes/daqmxreadanalog";
		internal static readonly string ReadAnalog1DWfmNChanNSampDurationIcon = "resources/nodes/daqmxreadanalog";
		internal static readonly string ReadAnalog1DWfmNChanNSampIcon = "resources/nodes/daqmxreadanalog";
		internal static readonly string ReadAnalog2DDBLNChanNSampIcon = "resources/nodes/daqmxreadanalog";
		internal static readonly string ReadAnalog2DI16NChanNSampIcon = "resources/nodes/daqmxreadanalog";
		internal static readonly string ReadAnalog2DI32NChanNSampIcon = "resources/nodes/daqmxreadanalog";
		internal static readonly string ReadAnalog2DU16NChanNSampIcon = "resources/nodes/daqmxreadanalog";
		internal static readonly string ReadAnalog2DU32NChanNSampIcon = "resources/nodes/daqmxreadanalog";
		internal static readonly string ReadAnalogDBL1Chan1SampIcon = "resources/nodes/daqmxreadanalog";
		internal static readonly string ReadAnalogWfm1Chan1SampIcon = "resources/nodes/daqmxreadanalog";
		internal static readonly string ReadAnalogWfm1ChanNSampDurationIcon = "resources/nodes/daqmxreadanalog";
		internal static readonly string ReadAnalogWfm1ChanNSampIcon = "resources/nodes/daqmxreadanalog";
		/// <summary>
		/// The fourteen counter icon fields all hold the same daqmxreadcounter path.
		/// </summary>
		internal static readonly string ReadCounter1DDBL1ChanNSampIcon = "resources/nodes/daqmxreadcounter";
		internal static readonly string ReadCounter1DDBLNChan1SampIcon = "resources/nodes/daqmxreadcounter";
		internal static readonly string ReadCounter1DPulseFreq1ChanNSampIcon = "resources/nodes/daqmxreadcounter";
		internal static readonly string ReadCounter1DPulseTicks1ChanNSampIcon = "resources/nodes/daqmxreadcounter";
		internal static readonly string ReadCounter1DPulseTime1ChanNSampIcon = "resources/nodes/daqmxreadcounter";
		internal static readonly string ReadCounter1DU321ChanNSampIcon = "resources/nodes/daqmxreadcounter";
		internal static readonly string ReadCounter1DU32NChan1SampIcon = "resources/nodes/daqmxreadcounter";
		internal static readonly string ReadCounter2DDBLNChanNSampIcon = "resources/nodes/daqmxreadcounter";
		internal static readonly string ReadCounter2DU32NChanNSampIcon = "resources/nodes/daqmxreadcounter";
		internal static readonly string ReadCounterDBL1Chan1SampIcon = "resources/nodes/daqmxreadcounter";
		internal static readonly string ReadCounterPulseFreq1Chan1SampIcon = "resources/nodes/daqmxreadcounter";
		internal static readonly string ReadCounterPulseTicks1Chan1SampIcon = "resources/nodes/daqmxreadcounter";
		internal static readonly string ReadCounterPulseTime1Chan1SampIcon = "resources/nodes/daqmxreadcounter";
		internal static readonly string ReadCounterU321Chan1SampIcon = "resources/nodes/daqmxreadcounter";
		/// <summary>
		/// The 22 digital icon fields all hold the same daqmxreaddigital path, from here through
		/// ReadDigitalWfm1ChanNSampIcon.
		/// </summary>
		internal static readonly string ReadDigital1DBool1Chan1SampIcon = "resources/nodes/daqmxreaddigital";
		internal static readonly string ReadDigital1DBoolNChan1Samp1LineIcon = "resources/nodes/daqmxreaddigital";
		internal static readonly string ReadDigital1DU161ChanNSampIcon = "resources/nodes/daqmxreaddigital";
		internal static readonly string ReadDigital1DU16NChan1SampIcon = "resources/nodes/daqmxreaddigital";
		internal static readonly string ReadDigital1DU321ChanNSampIcon = "resources/nodes/daqmxreaddigital";
		internal static readonly string ReadDigital1DU32NChan1SampIcon = "resources/nodes/daqmxreaddigital";
		internal static readonly string ReadDigital1DU81ChanNSampIcon = "resources/nodes/daqmxreaddigital";
		internal static readonly string ReadDigital1DU8NChan1SampIcon = "resources/nodes/daqmxreaddigital";
		internal static readonly string ReadDigital1DWfmNChan1SampIcon = "resources/nodes/daqmxreaddigital";
		internal static readonly string ReadDigital1DWfmNChanNSampDurationIcon = "resources/nodes/daqmxreaddigital";
		internal static readonly string ReadDigital1DWfmNChanNSampIcon = "resources/nodes/daqmxreaddigital";
		internal static readonly string ReadDigital2DBoolNChan1SampNLineIcon = "resources/nodes/daqmxreaddigital";
		internal static readonly string ReadDigital2DU16NChanNSampIcon = "resources/nodes/daqmxreaddigital";
		internal static readonly string ReadDigital2DU32NChanNSampIcon = "resources/nodes/daqmxreaddigital";
		internal static readonly string ReadDigital2DU8NChanNSampIcon = "resources/nodes/daqmxreaddigital";
		internal static readonly string ReadDigitalBool1Line1PointIcon = "resources/nodes/daqmxreaddigital";
		internal static readonly string ReadDigitalU161Chan1SampIcon = "resources/nodes/daqmxreaddigital";
		internal static readonly string ReadDigitalU321Chan1SampIcon = "resources/nodes/daqmxreaddigital";
		internal static readonly string ReadDigitalU81Chan1SampIcon = "resources/nodes/daqmxreaddigital";
		internal static readonly string ReadDigitalWfm1Chan1SampIcon = "resources/nodes/daqmxreaddigital";
		internal static readonly string ReadDigitalWfm1ChanNSampDurationIcon = "resources/nodes/daqmxreaddigital";
		internal static readonly string ReadDigitalWfm1ChanNSampIcon = "resources/nodes/daqmxreaddigital";
		/// <summary>
		/// The six raw icon fields all hold the daqmxreadraw path.
		/// </summary>
		internal static readonly string ReadRaw1DI16Icon = "resources/nodes/daqmxreadraw";
		internal static readonly string ReadRaw1DI32Icon = "resources/nodes/daqmxreadraw";
		internal static readonly string ReadRaw1DI8Icon = "resources/nodes/daqmxreadraw";
		internal static readonly string ReadRaw1DU16Icon = "resources/nodes/daqmxreadraw";
		internal static readonly string ReadRaw1DU32Icon = "resources/nodes/daqmxreadraw";
		internal static readonly string ReadRaw1DU8Icon = "resources/nodes/daqmxreadraw";

		/// <summary>
		/// Returns the icon resource path for the given member, resolving it the same way
		/// GetImplementation does but through the Icon fields. For example, Instance.ReadRaw1DU8,
		/// with value 55, returns ReadRaw1DU8Icon, "resources/nodes/daqmxreadraw". That is the same
		/// string returned for the other five raw members.
		/// </summary>
		internal static string GetIcon( Instance instance )
			{
			// Cases appear in the same order as in GetImplementation. Each member must appear in
			// both switches for both lookups to succeed, because nothing ties the two methods
			// together except the enum they both switch on.
			switch (instance) 
				{
				case Instance.ReadAnalog1DDBL1ChanNSamp:
					return ReadAnalog1DDBL1ChanNSampIcon;
				case Instance.ReadAnalog1DDBLNChan1Samp:
					return ReadAnalog1DDBLNChan1SampIcon;
				case Instance.ReadAnalog1DWfmNChan1Samp:
					return ReadAnalog1DWfmNChan1SampIcon;
				case Instance.ReadAnalog1DWfmNChanNSampDuration:
					return ReadAnalog1DWfmNChanNSampDurationIcon;
				case Instance.ReadAnalog1DWfmNChanNSamp:
					return ReadAnalog1DWfmNChanNSampIcon;
				case Instance.ReadAnalog2DDBLNChanNSamp:
					return ReadAnalog2DDBLNChanNSampIcon;
				case Instance.ReadAnalog2DI16NChanNSamp:
					return ReadAnalog2DI16NChanNSampIcon;
				case Instance.ReadAnalog2DI32NChanNSamp:
					return ReadAnalog2DI32NChanNSampIcon;
				case Instance.ReadAnalog2DU16NChanNSamp:
					return ReadAnalog2DU16NChanNSampIcon;
				case Instance.ReadAnalog2DU32NChanNSamp:
					return ReadAnalog2DU32NChanNSampIcon;
				case Instance.ReadAnalogDBL1Chan1Samp:
					return ReadAnalogDBL1Chan1SampIcon;
				case Instance.ReadAnalogWfm1Chan1Samp:
					return ReadAnalogWfm1Chan1SampIcon;
				case Instance.ReadAnalogWfm1ChanNSampDuration:
					return ReadAnalogWfm1ChanNSampDurationIcon;
				case Instance.ReadAnalogWfm1ChanNSamp:
					return ReadAnalogWfm1ChanNSampIcon;
				// Counter cases follow. Every one of these fourteen returns a field holding
				// resources/nodes/daqmxreadcounter. For example, ReadCounter2DU32NChanNSamp (value
				// 22) and ReadCounterDBL1Chan1Samp (value 23) yield equal strings.
				case Instance.ReadCounter1DDBL1ChanNSamp:
					return ReadCounter1DDBL1ChanNSampIcon;
				case Instance.ReadCounter1DDBLNChan1Samp:
					return ReadCounter1DDBLNChan1SampIcon;
				case Instance.ReadCounter1DPulseFreq1ChanNSamp:
					return ReadCounter1DPulseFreq1ChanNSampIcon;
				case Instance.ReadCounter1DPulseTicks1ChanNSamp:
					return ReadCounter1DPulseTicks1ChanNSampIcon;
				case Instance.ReadCounter1DPulseTime1ChanNSamp:
					return ReadCounter1DPulseTime1ChanNSampIcon;
				case Instance.ReadCounter1DU321ChanNSamp:
					return ReadCounter1DU321ChanNSampIcon;
				case Instance.ReadCounter1DU32NChan1Samp:
					return ReadCounter1DU32NChan1SampIcon;
				case Instance.ReadCounter2DDBLNChanNSamp:
					return ReadCounter2DDBLNChanNSampIcon;
				case Instance.ReadCounter2DU32NChanNSamp:
					return ReadCounter2DU32NChanNSampIcon;
				case Instance.ReadCounterDBL1Chan1Samp:
					return ReadCounterDBL1Chan1SampIcon;
				case Instance.ReadCounterPulseFreq1Chan1Samp:
					return ReadCounterPulseFreq1Chan1SampIcon;
				case Instance.ReadCounterPulseTicks1Chan1Samp:
					return ReadCounterPulseTicks1Chan1SampIcon;
				case Instance.ReadCounterPulseTime1Chan1Samp:
					return ReadCounterPulseTime1Chan1SampIcon;
				case Instance.ReadCounterU321Chan1Samp:
					return ReadCounterU321Chan1SampIcon;
				// Digital cases follow. Every one of them returns a field holding
				// resources/nodes/daqmxreaddigital, so callers cannot tell two digital members
				// apart by icon path.
				case Instance.ReadDigital1DBool1Chan1Samp:
					return ReadDigital1DBool1Chan1SampIcon;
				case Instance.ReadDigital1DBoolNChan1Samp1Line:
					return ReadDigital1DBoolNChan1Samp1LineIcon;
				case Instance.ReadDigital1DU161ChanNSamp:
					return ReadDigital1DU161ChanNSampIcon;
				case Instance.ReadDigital1DU16NChan1Samp:
					return ReadDigital1DU16NChan1SampIcon;
				case Instance.ReadDigital1DU321ChanNSamp:
					return ReadDigital1DU321ChanNSampIcon;
				case Instance.ReadDigital1DU32NChan1Samp:
					return ReadDigital1DU32NChan1SampIcon;
				case Instance.ReadDigital1DU81ChanNSamp:
					return ReadDigital1DU81ChanNSampIcon;
				case Instance.ReadDigital1DU8NChan1Samp:
					return ReadDigital1DU8NChan1SampIcon;
				case Instance.ReadDigital1DWfmNChan1Samp:
					return ReadDigital1DWfmNChan1SampIcon;
				case Instance.ReadDigital1DWfmNChanNSampDuration:
					return ReadDigital1DWfmNChanNSampDurationIcon;
				case Instance.ReadDigital1DWfmNChanNSamp:
					return ReadDigital1DWfmNChanNSampIcon;
				case Instance.ReadDigital2DBoolNChan1SampNLine:
					return ReadDigital2DBoolNChan1SampNLineIcon;
				case Instance.ReadDigital2DU16NChanNSamp:
					return ReadDigital2DU16NChanNSampIcon;
				case Instance.ReadDigital2DU32NChanNSamp:
					return ReadDigital2DU32NChanNSampIcon;
				case Instance.ReadDigital2DU8NChanNSamp:
					return ReadDigital2DU8NChanNSampIcon;
				case Instance.ReadDigitalBool1Line1Point:
					return ReadDigitalBool1Line1PointIcon;
				case Instance.ReadDigitalU161Chan1Samp:
					return ReadDigitalU161Chan1SampIcon;
				case Instance.ReadDigitalU321Chan1Samp:
					return ReadDigitalU321Chan1SampIcon;
				case Instance.ReadDigitalU81Chan1Samp:
					return ReadDigitalU81Chan1SampIcon;
				case Instance.ReadDigitalWfm1Chan1Samp:
					return ReadDigitalWfm1Chan1SampIcon;
				case Instance.ReadDigitalWfm1ChanNSampDuration:
					return ReadDigitalWfm1ChanNSampDurationIcon;
				case Instance.ReadDigitalWfm1ChanNSamp:
					return ReadDigitalWfm1ChanNSampIcon;
				// The last six cases map the Raw members to their shared raw path.
				case Instance.ReadRaw1DI16:
					return ReadRaw1DI16Icon;
				case Instance.ReadRaw1DI32:
					return ReadRaw1DI32Icon;
				case Instance.ReadRaw1DI8:
					return ReadRaw1DI8Icon;
				case Instance.ReadRaw1DU16:
					return ReadRaw1DU16Icon;
				case Instance.ReadRaw1DU32:
					return ReadRaw1DU32Icon;
				case Instance.ReadRaw1DU8:
					return ReadRaw1DU8Icon;
				// Same rule as in GetImplementation: only a value outside the 56 declared members
				// gets here. It throws rather than returning a fallback icon, so a caller cannot
				// get an icon for a member that has no implementation entry in either switch.
				default:
					throw new ArgumentException("Unknown Node type");
				}
			}
		}
	}
