/*
 * Maps each member of the nested Instance enumeration to two strings held by ReadNodeInstances:
 * GetImplementation returns one and GetIcon returns the other. Both methods are plain switch
 * lookups with no shared state, so they can be called in any order and any number of times. The
 * two switches list the same 68 members in the same order as the enumeration. The raw-array
 * members for analog, counter and digital all resolve to the same six raw entries, chosen by
 * element type alone. Any value without a case falls to a default branch that throws
 * ArgumentException, so a new member needs a case in both switches.
 */
namespace NationalInstruments.DAQmx.VI.SourceModel
{
    /// <summary>
    /// Static and internal, so it holds no instance data. Code in the same assembly uses it only as
    /// a lookup table pairing Instance values with ReadNodeInstances entries.
    /// </summary>
    static class CustomReadNodeInstances
    {
        /// <summary>
        /// Returns the ReadNodeInstances entry whose name ends in GVI for the given member. Nothing
        /// is allocated or validated beyond the switch, and the string comes straight from
        /// ReadNodeInstances unchanged. Example: Instance.ReadCounter1Chan1SampU32 yields
        /// ReadNodeInstances.ReadCounterU321Chan1SampGVI.
        /// </summary>
        internal static string GetImplementation(Instance instance)
        {
            switch (instance)
            {
                // Enum names put the channel and sample counts before the data type, while the
                // ReadNodeInstances names put the type first. F64 in the enum pairs with DBL
                // there, so ReadAnalog1ChanNSamp1DF64 becomes ReadAnalog1DDBL1ChanNSampGVI.
                // Matching cases by eye therefore means reordering the name parts.
                case Instance.ReadAnalog1ChanNSamp1DF64 :
                    return ReadNodeInstances.ReadAnalog1DDBL1ChanNSampGVI;
                case Instance.ReadAnalogNChan1Samp1DF64 :
                    return ReadNodeInstances.ReadAnalog1DDBLNChan1SampGVI;
                // Multi-channel waveform members keep 1DWfm in the target name. The single-channel
                // waveform members further down map to plain Wfm with no 1D prefix, as in
                // ReadAnalog1ChanNSampWfm to ReadAnalogWfm1ChanNSampGVI.
                case Instance.ReadAnalogNChan1Samp1DWfm :
                    return ReadNodeInstances.ReadAnalog1DWfmNChan1SampGVI;
                case Instance.ReadAnalogNChanNSamp1DWfm :
                    return ReadNodeInstances.ReadAnalog1DWfmNChanNSampGVI;
                // The Duration variants map to their own entries rather than sharing the plain
                // NChanNSamp1DWfm one, so keep the two cases distinct when editing.
                case Instance.ReadAnalogNChanNSamp1DWfmDuration :
                    return ReadNodeInstances.ReadAnalog1DWfmNChanNSampDurationGVI;
                // 2D members spell their element type the same on both sides except F64, which
                // appears as DBL. I16, I32, U16 and U32 carry over unchanged.
                case Instance.ReadAnalogNChanNSamp2DF64 :
                    return ReadNodeInstances.ReadAnalog2DDBLNChanNSampGVI;
                case Instance.ReadAnalogNChanNSamp2DI16 :
                    return ReadNodeInstances.ReadAnalog2DI16NChanNSampGVI;
                case Instance.ReadAnalogNChanNSamp2DI32 :
                    return ReadNodeInstances.ReadAnalog2DI32NChanNSampGVI;
                case Instance.ReadAnalogNChanNSamp2DU16 :
                    return ReadNodeInstances.ReadAnalog2DU16NChanNSampGVI;
                case Instance.ReadAnalogNChanNSamp2DU32 :
                    return ReadNodeInstances.ReadAnalog2DU32NChanNSampGVI;
                // Single-channel single-sample members drop the 1D prefix on the ReadNodeInstances
                // side. For example, ReadAnalog1Chan1SampF64 maps to ReadAnalogDBL1Chan1SampGVI.
                case Instance.ReadAnalog1Chan1SampF64 :
                    return ReadNodeInstances.ReadAnalogDBL1Chan1SampGVI;
                case Instance.ReadAnalog1Chan1SampWfm :
                    return ReadNodeInstances.ReadAnalogWfm1Chan1SampGVI;
                case Instance.ReadAnalog1ChanNSampWfm :
                    return ReadNodeInstances.ReadAnalogWfm1ChanNSampGVI;
                case Instance.ReadAnalog1ChanNSampWfmDuration :
                    return ReadNodeInstances.ReadAnalogWfm1ChanNSampDurationGVI;
                // Counter members follow the same reordering as the analog ones. The PulseFreq,
                // PulseTicks and PulseTime variants each get their own entry, in both the 1D
                // multi-sample form and the single-sample form.
                case Instance.ReadCounter1ChanNSamp1DF64 :
                    return ReadNodeInstances.ReadCounter1DDBL1ChanNSampGVI;
                case Instance.ReadCounterNChan1Samp1DF64 :
                    return ReadNodeInstances.ReadCounter1DDBLNChan1SampGVI;
                case Instance.ReadCounter1ChanNSamp1DPulseFreq :
                    return ReadNodeInstances.ReadCounter1DPulseFreq1ChanNSampGVI;
                case Instance.ReadCounter1ChanNSamp1DPulseTicks :
                    return ReadNodeInstances.ReadCounter1DPulseTicks1ChanNSampGVI;
                case Instance.ReadCounter1ChanNSamp1DPulseTime :
                    return ReadNodeInstances.ReadCounter1DPulseTime1ChanNSampGVI;
                case Instance.ReadCounter1ChanNSamp1DU32 :
                    return ReadNodeInstances.ReadCounter1DU321ChanNSampGVI;
                case Instance.ReadCounterNChan1Samp1DU32 :
                    return ReadNodeInstances.ReadCounter1DU32NChan1SampGVI;
                case Instance.ReadCounterNChanNSamp2DF64 :
                    return ReadNodeInstances.ReadCounter2DDBLNChanNSampGVI;
                case Instance.ReadCounterNChanNSamp2DU32 :
                    return ReadNodeInstances.ReadCounter2DU32NChanNSampGVI;
                case Instance.ReadCounter1Chan1SampF64 :
                    return ReadNodeInstances.ReadCounterDBL1Chan1SampGVI;
                case Instance.ReadCounter1Chan1SampPulseFreq :
                    return ReadNodeInstances.ReadCounterPulseFreq1Chan1SampGVI;
                case Instance.ReadCounter1Chan1SampPulseTicks :
                    return ReadNodeInstances.ReadCounterPulseTicks1Chan1SampGVI;
                case Instance.ReadCounter1Chan1SampPulseTime :
                    return ReadNodeInstances.ReadCounterPulseTime1Chan1SampGVI;
                case Instance.ReadCounter1Chan1SampU32 :
                    return ReadNodeInstances.ReadCounterU321Chan1SampGVI;
                // Digital members add Bool and line-count variants (1Line, NLine) that the analog
                // and counter groups lack. The line count is kept in the mapped name, as in
                // ReadDigitalNChan1Samp1Line1DBool to ReadDigital1DBoolNChan1Samp1LineGVI.
                case Instance.ReadDigital1Chan1Samp1DBool :
                    return ReadNodeInstances.ReadDigital1DBool1Chan1SampGVI;
                case Instance.ReadDigitalNChan1Samp1Line1DBool :
                    return ReadNodeInstances.ReadDigital1DBoolNChan1Samp1LineGVI;
                case Instance.ReadDigital1ChanNSamp1DU16 :
                    return ReadNodeInstances.ReadDigital1DU161ChanNSampGVI;
                case Instance.ReadDigitalNChan1Samp1DU16 :
                    return ReadNodeInstances.ReadDigital1DU16NChan1SampGVI;
                case Instance.ReadDigital1ChanNSamp1DU32 :
                    return ReadNodeInstances.ReadDigital1DU321ChanNSampGVI;
                case Instance.ReadDigitalNChan1Samp1DU32 :
                    return ReadNodeInstances.ReadDigital1DU32NChan1SampGVI;
                case Instance.ReadDigital1ChanNSamp1DU8 :
                    return ReadNodeInstances.ReadDigital1DU81ChanNSampGVI;
                case Instance.ReadDigitalNChan1Samp1DU8 :
                    return ReadNodeInstances.ReadDigital1DU8NChan1SampGVI;
                case Instance.ReadDigitalNChan1Samp1DWfm :
                    return ReadNodeInstances.ReadDigital1DWfmNChan1SampGVI;
                case Instance.ReadDigitalNChanNSamp1DWfm :
                    return ReadNodeInstances.ReadDigital1DWfmNChanNSampGVI;
                case Instance.ReadDigitalNChanNSamp1DWfmDuration :
                    return ReadNodeInstances.ReadDigital1DWfmNChanNSampDurationGVI;
                // The 2D Bool member keeps NLine after the sample count on the target side as
                // well.
                case Instance.ReadDigitalNChan1SampNLine2DBool :
                    return ReadNodeInstances.ReadDigital2DBoolNChan1SampNLineGVI;
                case Instance.ReadDigitalNChanNSamp2DU16 :
                    return ReadNodeInstances.ReadDigital2DU16NChanNSampGVI;
                case Instance.ReadDigitalNChanNSamp2DU32 :
                    return ReadNodeInstances.ReadDigital2DU32NChanNSampGVI;
                case Instance.ReadDigitalNChanNSamp2DU8 :
                    return ReadNodeInstances.ReadDigital2DU8NChanNSampGVI;
                // ReadDigital1Line1PointBool is the only member named with Point rather than Samp,
                // and its target keeps that wording: ReadDigitalBool1Line1PointGVI.
                case Instance.ReadDigital1Line1PointBool :
                    return ReadNodeInstances.ReadDigitalBool1Line1PointGVI;
                case Instance.ReadDigital1Chan1SampU16 :
                    return ReadNodeInstances.ReadDigitalU161Chan1SampGVI;
                case Instance.ReadDigital1Chan1SampU32 :
                    return ReadNodeInstances.ReadDigitalU321Chan1SampGVI;
                case Instance.ReadDigital1Chan1SampU8 :
                    return ReadNodeInstances.ReadDigitalU81Chan1SampGVI;
                case Instance.ReadDigital1Chan1SampWfm :
                    return ReadNodeInstances.ReadDigitalWfm1Chan1SampGVI;
                case Instance.ReadDigital1ChanNSampWfm :
                    return ReadNodeInstances.ReadDigitalWfm1ChanNSampGVI;
                case Instance.ReadDigital1ChanNSampWfmDuration :
                    return ReadNodeInstances.ReadDigitalWfm1ChanNSampDurationGVI;
                // From here on the mapping is many-to-one. Analog, counter and digital raw arrays
                // of the same element type return the same ReadRaw entry, so the measurement kind
                // cannot be recovered from the result. Callers that need to tell them apart must
                // keep the Instance value itself.
                case Instance.ReadAnalogRawI16Array :
                    return ReadNodeInstances.ReadRaw1DI16GVI;
                case Instance.ReadAnalogRawI32Array :
                    return ReadNodeInstances.ReadRaw1DI32GVI;
                case Instance.ReadAnalogRawI8Array :
                    return ReadNodeInstances.ReadRaw1DI8GVI;
                case Instance.ReadAnalogRawU16Array :
                    return ReadNodeInstances.ReadRaw1DU16GVI;
                case Instance.ReadAnalogRawU32Array :
                    return ReadNodeInstances.ReadRaw1DU32GVI;
                case Instance.ReadAnalogRawU8Array :
                    return ReadNodeInstances.ReadRaw1DU8GVI;
                // Counter raw members repeat the six ReadRaw entries used for analog, one per
                // element type.
                case Instance.ReadCounterRawI16Array :
                    return ReadNodeInstances.ReadRaw1DI16GVI;
                case Instance.ReadCounterRawI32Array :
                    return ReadNodeInstances.ReadRaw1DI32GVI;
                case Instance.ReadCounterRawI8Array :
                    return ReadNodeInstances.ReadRaw1DI8GVI;
                case Instance.ReadCounterRawU16Array :
                    return ReadNodeInstances.ReadRaw1DU16GVI;
                case Instance.ReadCounterRawU32Array :
                    return ReadNodeInstances.ReadRaw1DU32GVI;
                case Instance.ReadCounterRawU8Array :
                    return ReadNodeInstances.ReadRaw1DU8GVI;
                // Digital raw members reuse the same six entries again, so 18 members share 6
                // results in total.
                case Instance.ReadDigitalRawI16Array :
                    return ReadNodeInstances.ReadRaw1DI16GVI;
                case Instance.ReadDigitalRawI32Array :
                    return ReadNodeInstances.ReadRaw1DI32GVI;
                case Instance.ReadDigitalRawI8Array :
                    return ReadNodeInstances.ReadRaw1DI8GVI;
                case Instance.ReadDigitalRawU16Array :
                    return ReadNodeInstances.ReadRaw1DU16GVI;
                case Instance.ReadDigitalRawU32Array :
                    return ReadNodeInstances.ReadRaw1DU32GVI;
                case Instance.ReadDigitalRawU8Array :
                    return ReadNodeInstances.ReadRaw1DU8GVI;
                
                // Every named member has a case above. This branch is reached only by a value
                // outside the declared members, such as an integer cast to Instance, or by a
                // member added to the enum without a matching case. The exception carries no
                // message or parameter name.
                default:
                    throw new System.ArgumentException(); 
            }
        }
        /// <summary>
        /// Mirrors GetImplementation but returns the entry whose name ends in Icon instead of GVI.
        /// Its cases must stay in step with GetImplementation's: if a member appears in one switch
        /// but not the other, one lookup succeeds while the other throws. Example:
        /// Instance.ReadAnalog1Chan1SampWfm yields ReadNodeInstances.ReadAnalogWfm1Chan1SampIcon.
        /// </summary>
        internal static string GetIcon(Instance instance)
        {
            switch (instance)
            {
                // Each case names the same ReadNodeInstances member as in GetImplementation, with
                // the GVI suffix replaced by Icon. Checking that pairing is the simplest test when
                // editing either switch.
                case Instance.ReadAnalog1ChanNSamp1DF64:
                    return ReadNodeInstances.ReadAnalog1DDBL1ChanNSampIcon;
                case Instance.ReadAnalogNChan1Samp1DF64:
                    return ReadNodeInstances.ReadAnalog1DDBLNChan1SampIcon;
                case Instance.ReadAnalogNChan1Samp1DWfm:
                    return ReadNodeInstances.ReadAnalog1DWfmNChan1SampIcon;
                case Instance.ReadAnalogNChanNSamp1DWfm:
                    return ReadNodeInstances.ReadAnalog1DWfmNChanNSampIcon;
                case Instance.ReadAnalogNChanNSamp1DWfmDuration :
                    return ReadNodeInstances.ReadAnalog1DWfmNChanNSampDurationIcon;
                case Instance.ReadAnalogNChanNSamp2DF64:
                    return ReadNodeInstances.ReadAnalog2DDBLNChanNSampIcon;
                case Instance.ReadAnalogNChanNSamp2DI16:
                    return ReadNodeInstances.ReadAnalog2DI16NChanNSampIcon;
                case Instance.ReadAnalogNChanNSamp2DI32:
                    return ReadNodeInstances.ReadAnalog2DI32NChanNSampIcon;
                case Instance.ReadAnalogNChanNSamp2DU16:
                    return ReadNodeInstances.ReadAnalog2DU16NChanNSampIcon;
                case Instance.ReadAnalogNChanNSamp2DU32:
                    return ReadNodeInstances.ReadAnalog2DU32NChanNSampIcon;
                case Instance.ReadAnalog1Chan1SampF64:
                    return ReadNodeInstances.ReadAnalogDBL1Chan1SampIcon;
                case Instance.ReadAnalog1Chan1SampWfm:
                    return ReadNodeInstances.ReadAnalogWfm1Chan1SampIcon;
                case Instance.ReadAnalog1ChanNSampWfm:
                    return ReadNodeInstances.ReadAnalogWfm1ChanNSampIcon;
                case Instance.ReadAnalog1ChanNSampWfmDuration:
                    return ReadNodeInstances.ReadAnalogWfm1ChanNSampDurationIcon;
                case Instance.ReadCounter1ChanNSamp1DF64:
                    return ReadNodeInstances.ReadCounter1DDBL1ChanNSampIcon;
                case Instance.ReadCounterNChan1Samp1DF64:
                    return ReadNodeInstances.ReadCounter1DDBLNChan1SampIcon;
                case Instance.ReadCounter1ChanNSamp1DPulseFreq:
                    return ReadNodeInstances.ReadCounter1DPulseFreq1ChanNSampIcon;
                case Instance.ReadCounter1ChanNSamp1DPulseTicks:
                    return ReadNodeInstances.ReadCounter1DPulseTicks1ChanNSampIcon;
                case Instance.ReadCounter1ChanNSamp1DPulseTime:
                    return ReadNodeInstances.ReadCounter1DPulseTime1ChanNSampIcon;
                case Instance.ReadCounter1ChanNSamp1DU32:
                    return ReadNodeInstances.ReadCounter1DU321ChanNSampIcon;
                case Instance.ReadCounterNChan1Samp1DU32:
                    return ReadNodeInstances.ReadCounter1DU32NChan1SampIcon;
                case Instance.ReadCounterNChanNSamp2DF64:
                    return ReadNodeInstances.ReadCounter2DDBLNChanNSampIcon;
                case Instance.ReadCounterNChanNSamp2DU32:
                    return ReadNodeInstances.ReadCounter2DU32NChanNSampIcon;
                case Instance.ReadCounter1Chan1SampF64:
                    return ReadNodeInstances.ReadCounterDBL1Chan1SampIcon;
                case Instance.ReadCounter1Chan1SampPulseFreq:
                    return ReadNodeInstances.ReadCounterPulseFreq1Chan1SampIcon;
                case Instance.ReadCounter1Chan1SampPulseTicks:
                    return ReadNodeInstances.ReadCounterPulseTicks1Chan1SampIcon;
                case Instance.ReadCounter1Chan1SampPulseTime:
                    return ReadNodeInstances.ReadCounterPulseTime1Chan1SampIcon;
                case Instance.ReadCounter1Chan1SampU32:
                    return ReadNodeInstances.ReadCounterU321Chan1SampIcon;
                case Instance.ReadDigital1Chan1Samp1DBool:
                    return ReadNodeInstances.ReadDigital1DBool1Chan1SampIcon;
                case Instance.ReadDigitalNChan1Samp1Line1DBool:
                    return ReadNodeInstances.ReadDigital1DBoolNChan1Samp1LineIcon;
                case Instance.ReadDigital1ChanNSamp1DU16:
                    return ReadNodeInstances.ReadDigital1DU161ChanNSampIcon;
                case Instance.ReadDigitalNChan1Samp1DU16:
                    return ReadNodeInstances.ReadDigital1DU16NChan1SampIcon;
                case Instance.ReadDigital1ChanNSamp1DU32:
                    return ReadNodeInstances.ReadDigital1DU321ChanNSampIcon;
                case Instance.ReadDigitalNChan1Samp1DU32:
                    return ReadNodeInstances.ReadDigital1DU32NChan1SampIcon;
                case Instance.ReadDigital1ChanNSamp1DU8:
                    return ReadNodeInstances.ReadDigital1DU81ChanNSampIcon;
                case Instance.ReadDigitalNChan1Samp1DU8:
                    return ReadNodeInstances.ReadDigital1DU8NChan1SampIcon;
                case Instance.ReadDigitalNChan1Samp1DWfm:
                    return ReadNodeInstances.ReadDigital1DWfmNChan1SampIcon;
                case Instance.ReadDigitalNChanNSamp1DWfm:
                    return ReadNodeInstances.ReadDigital1DWfmNChanNSampIcon;
                case Instance.ReadDigitalNChanNSamp1DWfmDuration :
                    return ReadNodeInstances.ReadDigital1DWfmNChanNSampDurationIcon;
                case Instance.ReadDigitalNChan1SampNLine2DBool :
                    return ReadNodeInstances.ReadDigital2DBoolNChan1SampNLineIcon;
                case Instance.ReadDigitalNChanNSamp2DU16:
                    return ReadNodeInstances.ReadDigital2DU16NChanNSampIcon;
                case Instance.ReadDigitalNChanNSamp2DU32:
                    return ReadNodeInstances.ReadDigital2DU32NChanNSampIcon;
                case Instance.ReadDigitalNChanNSamp2DU8:
                    return ReadNodeInstances.ReadDigital2DU8NChanNSampIcon;
                case Instance.ReadDigital1Line1PointBool:
                    return ReadNodeInstances.ReadDigitalBool1Line1PointIcon;
                case Instance.ReadDigital1Chan1SampU16 :
                    return ReadNodeInstances.ReadDigitalU161Chan1SampIcon;
                case Instance.ReadDigital1Chan1SampU32 :
                    return ReadNodeInstances.ReadDigitalU321Chan1SampIcon;
                case Instance.ReadDigital1Chan1SampU8 :
                    return ReadNodeInstances.ReadDigitalU81Chan1SampIcon;
                case Instance.ReadDigital1Chan1SampWfm :
                    return ReadNodeInstances.ReadDigitalWfm1Chan1SampIcon;
                case Instance.ReadDigital1ChanNSampWfm :
                    return ReadNodeInstances.ReadDigitalWfm1ChanNSampIcon;
                case Instance.ReadDigital1ChanNSampWfmDuration:
                    return ReadNodeInstances.ReadDigitalWfm1ChanNSampDurationIcon;
                // Raw icons collapse the same way as raw implementations: the 18 raw members share
                // 6 icon entries, selected by element type.
                case Instance.ReadAnalogRawI16Array :
                    return ReadNodeInstances.ReadRaw1DI16Icon;
                case Instance.ReadAnalogRawI32Array :
                    return ReadNodeInstances.ReadRaw1DI32Icon;
                case Instance.ReadAnalogRawI8Array :
                    return ReadNodeInstances.ReadRaw1DI8Icon;
                case Instance.ReadAnalogRawU16Array :
                    return ReadNodeInstances.ReadRaw1DU16Icon;
                case Instance.ReadAnalogRawU32Array :
                    return ReadNodeInstances.ReadRaw1DU32Icon;
                case Instance.ReadAnalogRawU8Array :
                    return ReadNodeInstances.ReadRaw1DU8Icon;
                case Instance.ReadCounterRawI16Array :
                    return ReadNodeInstances.ReadRaw1DI16Icon;
                case Instance.ReadCounterRawI32Array :
                    return ReadNodeInstances.ReadRaw1DI32Icon;
                case Instance.ReadCounterRawI8Array :
                    return ReadNodeInstances.ReadRaw1DI8Icon;
                case Instance.ReadCounterRawU16Array :
                    return ReadNodeInstances.ReadRaw1DU16Icon;
                case Instance.ReadCounterRawU32Array :
                    return ReadNodeInstances.ReadRaw1DU32Icon;
                case Instance.ReadCounterRawU8Array :
                    return ReadNodeInstances.ReadRaw1DU8Icon;
                case Instance.ReadDigitalRawI16Array :
                    return ReadNodeInstances.ReadRaw1DI16Icon;
                case Instance.ReadDigitalRawI32Array :
                    return ReadNodeInstances.ReadRaw1DI32Icon;
                case Instance.ReadDigitalRawI8Array :
                    return ReadNodeInstances.ReadRaw1DI8Icon;
                case Instance.ReadDigitalRawU16Array :
                    return ReadNodeInstances.ReadRaw1DU16Icon;
                case Instance.ReadDigitalRawU32Array :
                    return ReadNodeInstances.ReadRaw1DU32Icon;
                case Instance.ReadDigitalRawU8Array :
                    return ReadNodeInstances.ReadRaw1DU8Icon;
                
                // Same guard as in GetImplementation: unnamed values and unhandled members throw
                // an ArgumentException with no message.
                default:
                    throw new System.ArgumentException(); 
            }
        }

        /// <summary>
        /// Members have no explicit values, so they take 0 upward in declaration order, 68 in
        /// total. Inserting or reordering members changes the integer behind each name, which
        /// matters to any code that stores or casts these values as numbers.
        /// </summary>
        internal enum Instance
        {
            /// <summary>
            /// Analog group of 14 members: F64 scalars and arrays, waveform forms with and without
            /// Duration, and 2D integer forms.
            /// </summary>
            ReadAnalog1ChanNSamp1DF64,
            ReadAnalogNChan1Samp1DF64,
            ReadAnalogNChan1Samp1DWfm,
            ReadAnalogNChanNSamp1DWfm,
            ReadAnalogNChanNSamp1DWfmDuration,
            ReadAnalogNChanNSamp2DF64,
            ReadAnalogNChanNSamp2DI16,
            ReadAnalogNChanNSamp2DI32,
            ReadAnalogNChanNSamp2DU16,
            ReadAnalogNChanNSamp2DU32,
            ReadAnalog1Chan1SampF64,
            ReadAnalog1Chan1SampWfm,
            ReadAnalog1ChanNSampWfm,
            ReadAnalog1ChanNSampWfmDuration,
            
            /// <summary>
            /// Counter group of 14 members, including the pulse variants, which in this enumeration
            /// appear only for counters.
            /// </summary>
            ReadCounter1ChanNSamp1DF64,
            ReadCounterNChan1Samp1DF64,
            ReadCounter1ChanNSamp1DPulseFreq,
            ReadCounter1ChanNSamp1DPulseTicks,
            ReadCounter1ChanNSamp1DPulseTime,
            ReadCounter1ChanNSamp1DU32,
            ReadCounterNChan1Samp1DU32, 
            ReadCounterNChanNSamp2DF64,
            ReadCounterNChanNSamp2DU32,
            ReadCounter1Chan1SampF64,
            ReadCounter1Chan1SampPulseFreq,
            ReadCounter1Chan1SampPulseTicks,
            ReadCounter1Chan1SampPulseTime,
            ReadCounter1Chan1SampU32,
            
            /// <summary>
            /// Digital group of 22 members, the largest, with Bool, U8, U16, U32 and waveform forms
            /// plus the line-based variants.
            /// </summary>
            ReadDigital1Chan1Samp1DBool,
            ReadDigitalNChan1Samp1Line1DBool,
            ReadDigital1ChanNSamp1DU16,    
            ReadDigitalNChan1Samp1DU16,
            ReadDigital1ChanNSamp1DU32,
            ReadDigitalNChan1Samp1DU32,
            ReadDigital1ChanNSamp1DU8,
            ReadDigitalNChan1Samp1DU8,
            ReadDigitalNChan1Samp1DWfm,
            ReadDigitalNChanNSamp1DWfm,
            ReadDigitalNChanNSamp1DWfmDuration,
            ReadDigitalNChan1SampNLine2DBool,
            ReadDigitalNChanNSamp2DU16,
            ReadDigitalNChanNSamp2DU32,
            ReadDigitalNChanNSamp2DU8,
            ReadDigital1Line1PointBool,   
            ReadDigital1Chan1SampU16,   
            ReadDigital1Chan1SampU32, 
            ReadDigital1Chan1SampU8,   
            ReadDigital1Chan1SampWfm,   
            ReadDigital1ChanNSampWfm,   
            ReadDigital1ChanNSampWfmDuration,
            
            /// <summary>
            /// Raw group of 18 members: six element types (I8, I16, I32 and their unsigned
            /// counterparts) for each of analog, counter and digital, listed in that order.
            /// </summary>
            ReadAnalogRawI16Array,
            ReadAnalogRawI32Array,
            ReadAnalogRawI8Array,
            ReadAnalogRawU16Array,
            ReadAnalogRawU32Array,
            ReadAnalogRawU8Array,
            ReadCounterRawI16Array,
            ReadCounterRawI32Array,
            ReadCounterRawI8Array,
            ReadCounterRawU16Array,
            ReadCounterRawU32Array,
            ReadCounterRawU8Array,
            ReadDigitalRawI16Array,
            ReadDigitalRawI32Array,
            ReadDigitalRawI8Array,
            ReadDigitalRawU16Array,
            ReadDigitalRawU32Array,
            ReadDigitalRawU8Array
        }
    }
}
