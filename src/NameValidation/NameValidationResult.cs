namespace NationalInstruments.DAQmx.NameValidation
{
    /// <summary>
    /// The result of a name validation.
    /// </summary>
    internal enum NameValidationResult
    {
        /// <summary>
        /// There are no validation errors.
        /// </summary>
        NoError,

        /// <summary>
        /// The name was empty.
        /// </summary>
        NameEmpty,

        /// <summary>
        /// An invalid character was found in the name.
        /// </summary>
        InvalidCharacter
    }
}
