namespace NationalInstruments.DAQmx.VI.SourceModel
{
    /// <summary>
    /// Which tasks a task name control lists; stored as an int under the DisplayCategory key.
    /// </summary>
    internal enum TaskDisplayCategory
    {
        /// <summary>The tasks of the project.</summary>
        ProjectItems,

        /// <summary>The tasks the driver keeps on the system.</summary>
        MAXItems,

        /// <summary>Both.</summary>
        All,
    }
}
