/*
 * Declares one shared, typed property symbol for each DAQ channel, line or port list, keyed by a
 * string equal to its field name and holding a read-only list of names. Because each one is static
 * readonly, it is built once and every reader and writer of that list uses the same instance.
 */
using System;
using System.Collections.Generic;
using NationalInstruments.Core;

namespace NationalInstruments.DAQmx.SystemDesigner.Plugin.SystemModel
{
    /// <summary>
    /// The channel lists that the system model keeps for a DAQ device, one symbol per channel type.
    /// </summary>
    internal static class DAQmxSymbols
    {
        /// <summary>
        /// The same key names, AIInternalChannels included, appear as keys in the hardware records
        /// of the machine file that NameProviderTests writes, such as "AIChannels=ai10,ai2".
        /// </summary>
        internal static readonly DynamicPropertySymbol<IReadOnlyList<String>> AIChannels = new DynamicPropertySymbol<IReadOnlyList<String>>("AIChannels");
        internal static readonly DynamicPropertySymbol<IReadOnlyList<String>> AOChannels = new DynamicPropertySymbol<IReadOnlyList<String>>("AOChannels");
        internal static readonly DynamicPropertySymbol<IReadOnlyList<String>> DILines = new DynamicPropertySymbol<IReadOnlyList<String>>("DILines");
        internal static readonly DynamicPropertySymbol<IReadOnlyList<String>> DIPorts = new DynamicPropertySymbol<IReadOnlyList<String>>("DIPorts");
        internal static readonly DynamicPropertySymbol<IReadOnlyList<String>> DOLines = new DynamicPropertySymbol<IReadOnlyList<String>>("DOLines");
        internal static readonly DynamicPropertySymbol<IReadOnlyList<String>> DOPorts = new DynamicPropertySymbol<IReadOnlyList<String>>("DOPorts");
        internal static readonly DynamicPropertySymbol<IReadOnlyList<String>> CIChannels = new DynamicPropertySymbol<IReadOnlyList<String>>("CIChannels");
        internal static readonly DynamicPropertySymbol<IReadOnlyList<String>> COChannels = new DynamicPropertySymbol<IReadOnlyList<String>>("COChannels");
        internal static readonly DynamicPropertySymbol<IReadOnlyList<String>> AIInternalChannels = new DynamicPropertySymbol<IReadOnlyList<String>>("AIInternalChannels");
    }
}
