using System;
using System.Runtime.InteropServices;

namespace NationalInstruments.DAQmx.Lvai.Internal
{
    /// <summary>
    /// The DAQmx driver calls of the LabVIEW adapter. Strings go in and out as null-terminated
    /// UTF-8 byte arrays (see <see cref="Utf8"/>); an output buffer's size counts its terminator.
    /// Each call returns the driver's code: 0 for success, negative for an error.
    /// </summary>
    static class LvaiMethods
    {
        const string DriverLibrary = "daqmxdriver";

        /// <summary>
        /// Writes the comma-separated names of a class (DAQmxTask, DAQmxChannel, …) that pass the
        /// display filter, the device (empty: all) and the show-invalid setting; -200228 when they
        /// do not fit in <paramref name="namesSize"/> bytes.
        /// </summary>
        [DllImport(DriverLibrary)]
        internal static extern int ngGetFilteredDAQmxIOControlNames(byte[] className, uint displayFilter, uint showInvalidItems, byte[] deviceName, [Out] byte[] names, int namesSize);

        /// <summary>
        /// Writes the attribute ids that the driver filters, zeroing the unused rest of the array;
        /// -200234 when they do not fit in <paramref name="size"/> elements.
        /// </summary>
        [DllImport(DriverLibrary)]
        internal static extern int ngGetFilteredAttributeIDs(byte[] reserved, [Out] Int32[] attributeIds, int size);

        /// <summary>
        /// Deploys a task: the driver remembers its configuration under the task's name.
        /// </summary>
        [DllImport(DriverLibrary)]
        internal static extern int ngProject_DeployTask(uint lvAppRef, int format, byte[] configuration);

        /// <summary>
        /// Undeploys the task of that name.
        /// </summary>
        [DllImport(DriverLibrary)]
        internal static extern int ngProject_UndeployTask(uint lvAppRef, byte[] objectName);

        /// <summary>
        /// Writes the deployed tasks that match the filter as JSON; -200228 when it does not fit.
        /// </summary>
        [DllImport(DriverLibrary)]
        internal static extern int ngProject_SearchTaskResources(uint lvAppRef, byte[] filterJson, [Out] byte[] displayJson, int size);

        /// <summary>
        /// Tells whether tasks were deployed or undeployed since the last call.
        /// </summary>
        [DllImport(DriverLibrary)]
        internal static extern int ngProject_HaveTaskResourcesChanged(uint lvAppRef, ref bool changed);

        /// <summary>
        /// Clears the task that the handle names.
        /// </summary>
        [DllImport(DriverLibrary)]
        internal static extern int DAQmxClearTask(IntPtr taskHandle);
    }
}
