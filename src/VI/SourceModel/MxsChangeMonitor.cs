using System;
using System.IO;
using System.Security.Permissions;

namespace NationalInstruments.DAQmx.VI.SourceModel
{
    /// <summary>
    /// The MAX configuration can be updated directly though MAX,
    /// ni-max.exe, and nimxspro.exe.  This class is responsible
    /// for monitoring updates to the max file system and reacting
    /// accordingly.
    /// </summary>
    sealed class MxsChangeMonitor
    {
        /// <summary>
        /// This runs once, while the static instance is initialized. The folder is checked only
        /// then; if it is missing, no watcher exists and the change number stays 0.
        /// </summary>
        private MxsChangeMonitor()
        {
            changeNumber = 0;

            string maxFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + @"\National Instruments\MAX\Data";

            if (Core.IO.LongPathDirectory.Exists(maxFolder))
            {
                // Only last-write changes to .mxs files directly in the folder count, and
                // subfolders are not watched. One save can raise several events, so the number may
                // advance by more than one.
                FileSystemWatcher watcher = new FileSystemWatcher
                {
                    Path = maxFolder,
                    NotifyFilter = NotifyFilters.LastWrite,
                    Filter = "*.mxs"
                };
                watcher.Changed += new FileSystemEventHandler(ConfigurationChangeEvent);
                watcher.EnableRaisingEvents = true;
            }
        }

        /// <summary>
        /// Returns the singleton instance of <see cref="MxsChangeMonitor"/>.
        /// </summary>
        public static MxsChangeMonitor GetInstance
        {
            get
            {
                return instance;
            }
        }

        private static MxsChangeMonitor instance = new MxsChangeMonitor();
        private static uint changeNumber;

        /// <summary>
        /// Returns the latest cached copy of the system change number.
        /// </summary>
        /// <returns>The latest cached system change number.</returns>
        public uint GetSystemChangeNumber()
        {
            return changeNumber;
        }

        /// <summary>
        /// Determines if the overall system configuration has changed.
        /// </summary>
        /// <param name="clientChangeNumber">The cached system change number.</param>
        /// <returns>True if the system configuration has changed, false otherwise.</returns>
        public bool HasConfigurationChanged(uint clientChangeNumber)
        {
            // This tests inequality rather than greater-than, so a number that wraps from
            // uint.MaxValue to 0 in an unchecked context still reads as changed.
            return clientChangeNumber != changeNumber;
        }

        private static void ConfigurationChangeEvent(object sender, FileSystemEventArgs e)
        {           
            changeNumber++;
        }
    }
}
