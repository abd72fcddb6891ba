namespace NationalInstruments.DAQmx.NameValidation
{
    /// <summary>
    /// Indicates the type of object being validated.  The type is used to determine which naming validation rules to apply.
    /// </summary>
    internal enum NameValidationType
    {
        /// <summary>
        /// Task and Node name validation
        /// </summary>
        Task,
        
        /// <summary>
        /// Device name validation
        /// </summary>
        Device,
        
        /// <summary>
        /// Channel name validation.
        ///
        /// Note: Physical channel names can contain '/' so always validate them with NameValidationType.Task
        /// </summary>
        Channel
    }
}
