/*
 * Maps each member of the Instance enum to two strings taken from WriteNodeInstances: an
 * implementation name through GetImplementation and an icon resource path through GetIcon. Both
 * methods are stateless switches that list the same members in the same order. A member added to
 * the enum therefore needs a case in each, or that method's default branch throws. In the shown
 * node classes, the matching per-node Instances helpers feed GetImplementation through
 * CreateQualifiedName to set Target, and GetResourcePath returns the GetIcon result. The eighteen
 * raw-array members collapse by element type, so the analog, counter and digital variants of one
 * type share a single implementation and icon.
 */
using System;
using System.ComponentModel.Composition;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Envoys;
using NationalInstruments.VI.SourceModel;

namespace NationalInstruments.DAQmx.VI.SourceModel
{
    /// <summary>
    /// Holds no fields, so each result depends only on the Instance argument, and the same member
    /// always yields the same WriteNodeInstances constant.
    /// </summary>
    internal static class CustomWriteNodeInstances
    {
        /// <summary>
        /// Members carry no explicit values, so they are numbered from 0 in declaration order.
        /// WriteAnalog1ChanNSamp1DF64 is 0, which is also what an unassigned field of this type
        /// holds, and WriteDigitalRawU8Array is 57. Inserting or reordering members shifts those
        /// numbers, which matters to anything that stores or casts the numeric value rather than
        /// the name.
        /// </summary>
        internal enum Instance
        {
            /// <summary>
            /// The forty members from here through WriteDigital1ChanNSampWfm each get their own
            /// case and their own constant name in both lookups. The parts of the name are ordered
            /// differently on the two sides, and F64 here corresponds to DBL in the
            /// WriteNodeInstances names.
            /// </summary>
            WriteAnalog1ChanNSamp1DF64,
            WriteAnalogNChan1Samp1DF64,
            WriteAnalogNChan1Samp1DWfm,
            WriteAnalogNChanNSamp1DWfm,
            WriteAnalogNChanNSamp2DF64,
            WriteAnalogNChanNSamp2DI16,
            WriteAnalogNChanNSamp2DI32,
            WriteAnalogNChanNSamp2DU16,
            WriteAnalog1Chan1SampF64,
            WriteAnalog1Chan1SampWfm,
            WriteAnalog1ChanNSampWfm,
            WriteCounter1ChanNSamp1DPulseFreq,
            WriteCounterNChan1Samp1DPulseFreq,
            WriteCounter1ChanNSamp1DPulseTicks,
            WriteCounterNChan1Samp1DPulseTicks,
            WriteCounter1ChanNSamp1DPulseTime,
            WriteCounterNChan1Samp1DPulseTime,
            WriteCounter1Chan1SampPulseFreq,
            WriteCounter1Chan1SampPulseTicks,
            WriteCounter1Chan1SampPulseTime,
            WriteDigital1Chan1Samp1DBool,
            WriteDigitalNChan1Samp1Line1DBool,
            WriteDigital1ChanNSamp1DU16,
            WriteDigitalNChan1Samp1DU16,
            WriteDigital1ChanNSamp1DU32,
            WriteDigitalNChan1Samp1DU32,
            WriteDigital1ChanNSamp1DU8,
            WriteDigitalNChan1Samp1DU8,
            WriteDigitalNChan1Samp1DWfm,
            WriteDigitalNChanNSamp1DWfm,
            WriteDigitalNChan1SampNLine2DBool,
            WriteDigitalNChanNSamp2DU16,
            WriteDigitalNChanNSamp2DU32,
            WriteDigitalNChanNSamp2DU8,
            /// <summary>
            /// WriteDigital1Line1PointBool breaks the channel and sample pattern of its neighbours,
            /// and its constants follow suit as WriteDigitalBool1Line1PointGVI and
            /// WriteDigitalBool1Line1PointIcon.
            /// </summary>
            WriteDigital1Line1PointBool,
            WriteDigital1Chan1SampU16,
            WriteDigital1Chan1SampU32,
            WriteDigital1Chan1SampU8,
            WriteDigital1Chan1SampWfm,
            WriteDigital1ChanNSampWfm,
            /// <summary>
            /// Raw members come in three runs of six: one run each for analog, counter and digital.
            /// Each run is ordered I16, I32, I8, U16, U32, U8, and both switches below select on
            /// that element type alone.
            /// </summary>
            WriteAnalogRawI16Array,
            WriteAnalogRawI32Array,
            WriteAnalogRawI8Array,
            WriteAnalogRawU16Array,
            WriteAnalogRawU32Array,
            WriteAnalogRawU8Array,
            WriteCounterRawI16Array,
            WriteCounterRawI32Array,
            WriteCounterRawI8Array,
            WriteCounterRawU16Array,
            WriteCounterRawU32Array,
            WriteCounterRawU8Array,
            WriteDigitalRawI16Array,
            WriteDigitalRawI32Array,
            WriteDigitalRawI8Array,
            WriteDigitalRawU16Array,
            WriteDigitalRawU32Array,
            WriteDigitalRawU8Array,
        }

        /// <summary>
        /// Returns the WriteNodeInstances constant that names the implementation for the given
        /// member. The shown node classes wrap such a result with NotLocalized and
        /// CreateQualifiedName to form Target. For example, WriteCounterNChan1Samp1DPulseTicks
        /// returns WriteCounter1DTicksNChan1SampGVI. The result comes from a fixed case table
        /// rather than being built from the member name, because the two naming schemes order their
        /// parts differently, as WriteAnalog1Chan1SampF64 against WriteAnalogDBL1Chan1SampGVI
        /// shows.
        /// </summary>
        internal static string GetImplementation(Instance instance)
        {
            // Every one of the 58 declared members has its own case, so for any declared value the
            // method returns before reaching default.
            switch (instance)
            {
                // Cases follow the enum declaration order, which makes it easy to check that each
                // member appears once and lines up with its case in GetIcon.
                case Instance.WriteAnalog1ChanNSamp1DF64:
                    return WriteNodeInstances.WriteAnalog1DDBL1ChanNSampGVI;
                case Instance.WriteAnalogNChan1Samp1DF64:
                    return WriteNodeInstances.WriteAnalog1DDBLNChan1SampGVI;
                case Instance.WriteAnalogNChan1Samp1DWfm:
                    return WriteNodeInstances.WriteAnalog1DWfmNChan1SampGVI;
                case Instance.WriteAnalogNChanNSamp1DWfm:
                    return WriteNodeInstances.WriteAnalog1DWfmNChanNSampGVI;
                case Instance.WriteAnalogNChanNSamp2DF64:
                    return WriteNodeInstances.WriteAnalog2DDBLNChanNSampGVI;
                case Instance.WriteAnalogNChanNSamp2DI16:
                    return WriteNodeInstances.WriteAnalog2DI16NChanNSampGVI;
                case Instance.WriteAnalogNChanNSamp2DI32:
                    return WriteNodeInstances.WriteAnalog2DI32NChanNSampGVI;
                case Instance.WriteAnalogNChanNSamp2DU16:
                    return WriteNodeInstances.WriteAnalog2DU16NChanNSampGVI;
                case Instance.WriteAnalog1Chan1SampF64:
                    return WriteNodeInstances.WriteAnalogDBL1Chan1SampGVI;
                case Instance.WriteAnalog1Chan1SampWfm:
                    return WriteNodeInstances.WriteAnalogWfm1Chan1SampGVI;
                case Instance.WriteAnalog1ChanNSampWfm:
                    return WriteNodeInstances.WriteAnalogWfm1ChanNSampGVI;
                case Instance.WriteCounter1ChanNSamp1DPulseFreq:
                    return WriteNodeInstances.WriteCounter1DFrequency1ChanNSampGVI;
                case Instance.WriteCounterNChan1Samp1DPulseFreq:
                    return WriteNodeInstances.WriteCounter1DFrequencyNChan1SampGVI;
                case Instance.WriteCounter1ChanNSamp1DPulseTicks:
                    return WriteNodeInstances.WriteCounter1DTicks1ChanNSampGVI;
                case Instance.WriteCounterNChan1Samp1DPulseTicks:
                    return WriteNodeInstances.WriteCounter1DTicksNChan1SampGVI;
                case Instance.WriteCounter1ChanNSamp1DPulseTime:
                    return WriteNodeInstances.WriteCounter1DTime1ChanNSampGVI;
                case Instance.WriteCounterNChan1Samp1DPulseTime:
                    return WriteNodeInstances.WriteCounter1DTimeNChan1SampGVI;
                case Instance.WriteCounter1Chan1SampPulseFreq:
                    return WriteNodeInstances.WriteCounterFrequency1Chan1SampGVI;
                case Instance.WriteCounter1Chan1SampPulseTicks:
                    return WriteNodeInstances.WriteCounterTicks1Chan1SampGVI;
                case Instance.WriteCounter1Chan1SampPulseTime:
                    return WriteNodeInstances.WriteCounterTime1Chan1SampGVI;
                case Instance.WriteDigital1Chan1Samp1DBool:
                    return WriteNodeInstances.WriteDigital1DBool1Chan1SampGVI;
                case Instance.WriteDigitalNChan1Samp1Line1DBool:
                    return WriteNodeInstances.WriteDigital1DBoolNChan1Samp1LineGVI;
                case Instance.WriteDigital1ChanNSamp1DU16:
                    return WriteNodeInstances.WriteDigital1DU161ChanNSampGVI;
                case Instance.WriteDigitalNChan1Samp1DU16:
                    return WriteNodeInstances.WriteDigital1DU16NChan1SampGVI;
                case Instance.WriteDigital1ChanNSamp1DU32:
                    return WriteNodeInstances.WriteDigital1DU321ChanNSampGVI;
                case Instance.WriteDigitalNChan1Samp1DU32:
                    return WriteNodeInstances.WriteDigital1DU32NChan1SampGVI;
                case Instance.WriteDigital1ChanNSamp1DU8:
                    return WriteNodeInstances.WriteDigital1DU81ChanNSampGVI;
                case Instance.WriteDigitalNChan1Samp1DU8:
                    return WriteNodeInstances.WriteDigital1DU8NChan1SampGVI;
                case Instance.WriteDigitalNChan1Samp1DWfm:
                    return WriteNodeInstances.WriteDigital1DWfmNChan1SampGVI;
                case Instance.WriteDigitalNChanNSamp1DWfm:
                    return WriteNodeInstances.WriteDigital1DWfmNChanNSampGVI;
                case Instance.WriteDigitalNChan1SampNLine2DBool:
                    return WriteNodeInstances.WriteDigital2DBoolNChan1SampNLineGVI;
                case Instance.WriteDigitalNChanNSamp2DU16:
                    return WriteNodeInstances.WriteDigital2DU16NChanNSampGVI;
                case Instance.WriteDigitalNChanNSamp2DU32:
                    return WriteNodeInstances.WriteDigital2DU32NChanNSampGVI;
                case Instance.WriteDigitalNChanNSamp2DU8:
                    return WriteNodeInstances.WriteDigital2DU8NChanNSampGVI;
                case Instance.WriteDigital1Line1PointBool:
                    return WriteNodeInstances.WriteDigitalBool1Line1PointGVI;
                case Instance.WriteDigital1Chan1SampU16:
                    return WriteNodeInstances.WriteDigitalU161Chan1SampGVI;
                case Instance.WriteDigital1Chan1SampU32:
                    return WriteNodeInstances.WriteDigitalU321Chan1SampGVI;
                case Instance.WriteDigital1Chan1SampU8:
                    return WriteNodeInstances.WriteDigitalU81Chan1SampGVI;
                case Instance.WriteDigital1Chan1SampWfm:
                    return WriteNodeInstances.WriteDigitalWfm1Chan1SampGVI;
                case Instance.WriteDigital1ChanNSampWfm:
                    return WriteNodeInstances.WriteDigitalWfm1ChanNSampGVI;
                // From here the measurement kind is ignored for raw arrays.
                // WriteAnalogRawU16Array, WriteCounterRawU16Array and WriteDigitalRawU16Array all
                // return WriteRaw1DU16GVI, so eighteen members resolve to six implementation
                // names. Two members that differ only in kind therefore get the same
                // implementation name.
                case Instance.WriteAnalogRawI16Array:
                    return WriteNodeInstances.WriteRaw1DI16GVI;
                case Instance.WriteAnalogRawI32Array:
                    return WriteNodeInstances.WriteRaw1DI32GVI;
                case Instance.WriteAnalogRawI8Array:
                    return WriteNodeInstances.WriteRaw1DI8GVI;
                case Instance.WriteAnalogRawU16Array:
                    return WriteNodeInstances.WriteRaw1DU16GVI;
                case Instance.WriteAnalogRawU32Array:
                    return WriteNodeInstances.WriteRaw1DU32GVI;
                case Instance.WriteAnalogRawU8Array:
                    return WriteNodeInstances.WriteRaw1DU8GVI;
                // Counter raw cases repeat the analog mapping above type for type. For example,
                // WriteCounterRawI8Array returns WriteRaw1DI8GVI just as WriteAnalogRawI8Array
                // does.
                case Instance.WriteCounterRawI16Array:
                    return WriteNodeInstances.WriteRaw1DI16GVI;
                case Instance.WriteCounterRawI32Array:
                    return WriteNodeInstances.WriteRaw1DI32GVI;
                case Instance.WriteCounterRawI8Array:
                    return WriteNodeInstances.WriteRaw1DI8GVI;
                case Instance.WriteCounterRawU16Array:
                    return WriteNodeInstances.WriteRaw1DU16GVI;
                case Instance.WriteCounterRawU32Array:
                    return WriteNodeInstances.WriteRaw1DU32GVI;
                case Instance.WriteCounterRawU8Array:
                    return WriteNodeInstances.WriteRaw1DU8GVI;
                // Digital raw cases form the third copy of the same six-entry mapping, again keyed
                // only by the element type in the member name.
                case Instance.WriteDigitalRawI16Array:
                    return WriteNodeInstances.WriteRaw1DI16GVI;
                case Instance.WriteDigitalRawI32Array:
                    return WriteNodeInstances.WriteRaw1DI32GVI;
                case Instance.WriteDigitalRawI8Array:
                    return WriteNodeInstances.WriteRaw1DI8GVI;
                case Instance.WriteDigitalRawU16Array:
                    return WriteNodeInstances.WriteRaw1DU16GVI;
                case Instance.WriteDigitalRawU32Array:
                    return WriteNodeInstances.WriteRaw1DU32GVI;
                case Instance.WriteDigitalRawU8Array:
                    return WriteNodeInstances.WriteRaw1DU8GVI;
                // Reached only by a value outside the declared members, such as (Instance)58
                // produced by a cast from an integer. The exception carries no message or
                // parameter name, so callers cannot tell from it which value was rejected.
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Returns the resource path of the palette icon for the given member; the shown node
        /// classes return such a path from GetResourcePath. It mirrors GetImplementation case for
        /// case, with each constant name ending in Icon instead of GVI. For example,
        /// WriteDigital1Line1PointBool yields WriteDigitalBool1Line1PointIcon.
        /// </summary>
        internal static string GetIcon(Instance instance)
        {
            // Like GetImplementation, this switch covers all 58 members, so only undeclared values
            // fall through to default.
            switch (instance)
            {
                case Instance.WriteAnalog1ChanNSamp1DF64:
                    return WriteNodeInstances.WriteAnalog1DDBL1ChanNSampIcon;
                case Instance.WriteAnalogNChan1Samp1DF64:
                    return WriteNodeInstances.WriteAnalog1DDBLNChan1SampIcon;
                case Instance.WriteAnalogNChan1Samp1DWfm:
                    return WriteNodeInstances.WriteAnalog1DWfmNChan1SampIcon;
                case Instance.WriteAnalogNChanNSamp1DWfm:
                    return WriteNodeInstances.WriteAnalog1DWfmNChanNSampIcon;
                case Instance.WriteAnalogNChanNSamp2DF64:
                    return WriteNodeInstances.WriteAnalog2DDBLNChanNSampIcon;
                case Instance.WriteAnalogNChanNSamp2DI16:
                    return WriteNodeInstances.WriteAnalog2DI16NChanNSampIcon;
                case Instance.WriteAnalogNChanNSamp2DI32:
                    return WriteNodeInstances.WriteAnalog2DI32NChanNSampIcon;
                case Instance.WriteAnalogNChanNSamp2DU16:
                    return WriteNodeInstances.WriteAnalog2DU16NChanNSampIcon;
                case Instance.WriteAnalog1Chan1SampF64:
                    return WriteNodeInstances.WriteAnalogDBL1Chan1SampIcon;
                case Instance.WriteAnalog1Chan1SampWfm:
                    return WriteNodeInstances.WriteAnalogWfm1Chan1SampIcon;
                case Instance.WriteAnalog1ChanNSampWfm:
                    return WriteNodeInstances.WriteAnalogWfm1ChanNSampIcon;
                case Instance.WriteCounter1ChanNSamp1DPulseFreq:
                    return WriteNodeInstances.WriteCounter1DFrequency1ChanNSampIcon;
                case Instance.WriteCounterNChan1Samp1DPulseFreq:
                    return WriteNodeInstances.WriteCounter1DFrequencyNChan1SampIcon;
                case Instance.WriteCounter1ChanNSamp1DPulseTicks:
                    return WriteNodeInstances.WriteCounter1DTicks1ChanNSampIcon;
                case Instance.WriteCounterNChan1Samp1DPulseTicks:
                    return WriteNodeInstances.WriteCounter1DTicksNChan1SampIcon;
                case Instance.WriteCounter1ChanNSamp1DPulseTime:
                    return WriteNodeInstances.WriteCounter1DTime1ChanNSampIcon;
                case Instance.WriteCounterNChan1Samp1DPulseTime:
                    return WriteNodeInstances.WriteCounter1DTimeNChan1SampIcon;
                case Instance.WriteCounter1Chan1SampPulseFreq:
                    return WriteNodeInstances.WriteCounterFrequency1Chan1SampIcon;
                case Instance.WriteCounter1Chan1SampPulseTicks:
                    return WriteNodeInstances.WriteCounterTicks1Chan1SampIcon;
                case Instance.WriteCounter1Chan1SampPulseTime:
                    return WriteNodeInstances.WriteCounterTime1Chan1SampIcon;
                case Instance.WriteDigital1Chan1Samp1DBool:
                    return WriteNodeInstances.WriteDigital1DBool1Chan1SampIcon;
                case Instance.WriteDigitalNChan1Samp1Line1DBool:
                    return WriteNodeInstances.WriteDigital1DBoolNChan1Samp1LineIcon;
                case Instance.WriteDigital1ChanNSamp1DU16:
                    return WriteNodeInstances.WriteDigital1DU161ChanNSampIcon;
                case Instance.WriteDigitalNChan1Samp1DU16:
                    return WriteNodeInstances.WriteDigital1DU16NChan1SampIcon;
                case Instance.WriteDigital1ChanNSamp1DU32:
                    return WriteNodeInstances.WriteDigital1DU321ChanNSampIcon;
                case Instance.WriteDigitalNChan1Samp1DU32:
                    return WriteNodeInstances.WriteDigital1DU32NChan1SampIcon;
                case Instance.WriteDigital1ChanNSamp1DU8:
                    return WriteNodeInstances.WriteDigital1DU81ChanNSampIcon;
                case Instance.WriteDigitalNChan1Samp1DU8:
                    return WriteNodeInstances.WriteDigital1DU8NChan1SampIcon;
                case Instance.WriteDigitalNChan1Samp1DWfm:
                    return WriteNodeInstances.WriteDigital1DWfmNChan1SampIcon;
                case Instance.WriteDigitalNChanNSamp1DWfm:
                    return WriteNodeInstances.WriteDigital1DWfmNChanNSampIcon;
                case Instance.WriteDigitalNChan1SampNLine2DBool:
                    return WriteNodeInstances.WriteDigital2DBoolNChan1SampNLineIcon;
                case Instance.WriteDigitalNChanNSamp2DU16:
                    return WriteNodeInstances.WriteDigital2DU16NChanNSampIcon;
                case Instance.WriteDigitalNChanNSamp2DU32:
                    return WriteNodeInstances.WriteDigital2DU32NChanNSampIcon;
                case Instance.WriteDigitalNChanNSamp2DU8:
                    return WriteNodeInstances.WriteDigital2DU8NChanNSampIcon;
                case Instance.WriteDigital1Line1PointBool:
                    return WriteNodeInstances.WriteDigitalBool1Line1PointIcon;
                case Instance.WriteDigital1Chan1SampU16:
                    return WriteNodeInstances.WriteDigitalU161Chan1SampIcon;
                case Instance.WriteDigital1Chan1SampU32:
                    return WriteNodeInstances.WriteDigitalU321Chan1SampIcon;
                case Instance.WriteDigital1Chan1SampU8:
                    return WriteNodeInstances.WriteDigitalU81Chan1SampIcon;
                case Instance.WriteDigital1Chan1SampWfm:
                    return WriteNodeInstances.WriteDigitalWfm1Chan1SampIcon;
                case Instance.WriteDigital1ChanNSampWfm:
                    return WriteNodeInstances.WriteDigitalWfm1ChanNSampIcon;
                // As in GetImplementation, raw members share icons by element type only. The
                // analog, counter and digital variants of one raw type therefore return the same
                // icon constant, for example WriteRaw1DI16Icon for all three I16 members.
                case Instance.WriteAnalogRawI16Array:
                    return WriteNodeInstances.WriteRaw1DI16Icon;
                case Instance.WriteAnalogRawI32Array:
                    return WriteNodeInstances.WriteRaw1DI32Icon;
                case Instance.WriteAnalogRawI8Array:
                    return WriteNodeInstances.WriteRaw1DI8Icon;
                case Instance.WriteAnalogRawU16Array:
                    return WriteNodeInstances.WriteRaw1DU16Icon;
                case Instance.WriteAnalogRawU32Array:
                    return WriteNodeInstances.WriteRaw1DU32Icon;
                case Instance.WriteAnalogRawU8Array:
                    return WriteNodeInstances.WriteRaw1DU8Icon;
                // Counter raw icons repeat the analog raw icon mapping type for type.
                case Instance.WriteCounterRawI16Array:
                    return WriteNodeInstances.WriteRaw1DI16Icon;
                case Instance.WriteCounterRawI32Array:
                    return WriteNodeInstances.WriteRaw1DI32Icon;
                case Instance.WriteCounterRawI8Array:
                    return WriteNodeInstances.WriteRaw1DI8Icon;
                case Instance.WriteCounterRawU16Array:
                    return WriteNodeInstances.WriteRaw1DU16Icon;
                case Instance.WriteCounterRawU32Array:
                    return WriteNodeInstances.WriteRaw1DU32Icon;
                case Instance.WriteCounterRawU8Array:
                    return WriteNodeInstances.WriteRaw1DU8Icon;
                // Digital raw icons complete the third copy of the six-entry raw icon mapping.
                case Instance.WriteDigitalRawI16Array:
                    return WriteNodeInstances.WriteRaw1DI16Icon;
                case Instance.WriteDigitalRawI32Array:
                    return WriteNodeInstances.WriteRaw1DI32Icon;
                case Instance.WriteDigitalRawI8Array:
                    return WriteNodeInstances.WriteRaw1DI8Icon;
                case Instance.WriteDigitalRawU16Array:
                    return WriteNodeInstances.WriteRaw1DU16Icon;
                case Instance.WriteDigitalRawU32Array:
                    return WriteNodeInstances.WriteRaw1DU32Icon;
                case Instance.WriteDigitalRawU8Array:
                    return WriteNodeInstances.WriteRaw1DU8Icon;
                // Same guard as in GetImplementation. A member added to the enum but left out of
                // this switch throws here even when GetImplementation handles it, so the two
                // switches must be updated together.
                default:
                    throw new ArgumentException();
            }
        }
    }
}
