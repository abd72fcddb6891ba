namespace NationalInstruments.DAQmx.Api.Internal
{
    using System;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// Thrown when an error is returned from this assembly or a call to the DAQmx DLL.
    /// </summary>
    [Serializable]
    sealed class DaqException : System.InvalidOperationException, System.Runtime.Serialization.ISerializable
    {
        /// <summary>
        /// Create an exception for some specific DAQmx return code
        /// </summary>
        /// <param name="code">The DAQmx return code which caused this exception</param>
        public DaqException(int code)
        {
            Code = code;
        }

        /// <summary>
        /// Create an exception for some specific DAQmx return code
        /// </summary>
        /// <param name="code">The DAQmx return code which caused this exception</param>
        /// <param name="debugMessage">The debug message</param>
        public DaqException(int code, string debugMessage)
            :base(debugMessage)
        {
            Code = code;
        }

        ///<summary>
        /// Throws a DaqException if the error code indicates a failure, otherwise returns.
        ///</summary>
        ///<param name="code">The error code to check</param>
        ///<param name="logger">The ILogger to log warnings to</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1045:DoNotPassTypesByReference", MessageId = "2#")]
        public static void ThrowOnError(int code, ILogger logger)
        {
            // Negative codes are errors and throw. Positive codes are warnings that are only
            // logged, and zero means success.
            if (IsFailed(code))
            {
                throw new DaqException(code);
            }

            if (IsWarning(code))
            {
                // The logger must not be null when the code is positive. NullLogger can be passed
                // to discard warnings.
                logger.Warn(code, string.Empty);
            }
        }

        /// <summary>
        /// Get the error code that caused this exception
        /// </summary>
        public int Code { get; private set; }

        /// <summary>
        /// Checks if the given return code indicates a failure from DAQmx/LabVIEW.
        /// </summary>
        /// <param name="code">Return code from DAQmx/LabVIEW</param>
        /// <returns>Returns true if the return code indicates a failure, otherwise false</returns>
        public static bool IsFailed(int code)
        {
            return code < 0;
        }

        /// <summary>
        /// Checks if the given return code indicates a warning from DAQmx/LabVIEW.
        /// </summary>
        /// <param name="code">Return code from DAQmx/LabVIEW</param>
        /// <returns>Returns true if the return code indicates a warning, otherwise false</returns>
        public static bool IsWarning(int code)
        {
            return code > 0;
        }

        ///////////////////////////////////////////////////////////////////////
        // Singletons
        ///////////////////////////////////////////////////////////////////////
        public static readonly ILogger NullLogger = new NullLogger();
    }
}
