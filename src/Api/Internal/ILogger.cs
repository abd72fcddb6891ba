namespace NationalInstruments.DAQmx.Api.Internal
{
    /// <summary>
    /// Receives the warnings (positive codes) that the driver returns.
    /// </summary>
    interface ILogger
    {
        /// <summary>
        /// Logs a warning.
        /// </summary>
        /// <param name="code">The driver's warning code</param>
        /// <param name="message">The message that goes with it</param>
        void Warn(int code, string message);
    }

    /// <summary>
    /// A logger that discards every warning.
    /// </summary>
    sealed class NullLogger : ILogger
    {
        /// <inheritdoc/>
        public void Warn(int code, string message)
        {
            // Warnings are dropped on purpose.
        }
    }
}
