/*
 * Builds the qualified names of the DAQmx task, channel and scale classes, and turns the task and
 * channel names into data types by looking each class up in the target scope that owns a given
 * element. The names are fixed once, when the type is initialized, from the shared namespace
 * identifiers.
 */
using System.Collections.Generic;
using NationalInstruments.Core;
using NationalInstruments.DataTypes;
using NationalInstruments.MocCommon.SourceModel;
using NationalInstruments.SourceModel;
using NationalInstruments.VI.SourceModel;

namespace NationalInstruments.DAQmx.VI.SourceModel
{
    /// <summary>
    /// Contains UDR class types and type creators.
    /// </summary>
    internal static class UDRClassTypes
    {
        /// <summary>
        /// This follows GNamespaceIdentifiers in every qualified name built below, so changing it
        /// moves the task, channel and scale lookups.
        /// </summary>
        internal const string Namespace = "Types.udr";

        public static readonly IEnumerable<string> GNamespaceIdentifiers = new List<string>
        {
            "NI",
            "DAQmx",
        };

        // Top Level Cluster Names
        internal const string TaskRefnumName = "Task";
        internal const string ChannelTagName = "Channel";
        internal const string ScaleTagName = "Scale";
        internal const string DeviceTagName = "Device";
        internal const string PhysicalChannelTagName = "Physical Channel";
        internal const string SwitchTagName = "Switch";

        /// <summary>
        /// Each name copies the identifiers into a new list and appends Namespace and the tag, so
        /// the task name's parts are NI, DAQmx, Types.udr, Task.
        /// </summary>
        internal static readonly QualifiedName TaskQualifiedName = new QualifiedName(new List<string>(GNamespaceIdentifiers) { Namespace, TaskRefnumName });
        internal static readonly QualifiedName ChannelQualifiedName = new QualifiedName(new List<string>(GNamespaceIdentifiers) { Namespace, ChannelTagName });
        internal static readonly QualifiedName ScaleQualifiedName = new QualifiedName(new List<string>(GNamespaceIdentifiers) { Namespace, ScaleTagName });

        internal static NIType GetDAQmxTask(Element element)
        {
            // The class found in the element's owning target scope is cast to TypeDefinition,
            // which throws if it is some other kind of class.
            return ((TypeDefinition)UdrProjectExtensions.GetUdrClass(TargetScopeServiceHelpers.GetOwningTargetScope(element).TargetScope, TaskQualifiedName)).CreateType();
        }

        internal static NIType GetDAQmxChannel(Element element)
        {
            // Same lookup as GetDAQmxTask, differing only in using the channel qualified name.
            return ((TypeDefinition)UdrProjectExtensions.GetUdrClass(TargetScopeServiceHelpers.GetOwningTargetScope(element).TargetScope, ChannelQualifiedName)).CreateType();
        }
    }
}
