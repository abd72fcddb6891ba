namespace NationalInstruments.DAQmx.Lvai.Internal
{
    using System;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// Thrown when an error is returned from this assembly or a call to the DAQmx DLL.
    /// </summary>
    [Serializable]
    sealed class LvaiException : System.InvalidOperationException, System.Runtime.Serialization.ISerializable
    {
        /// <summary>
        /// Create an exception for some specific DAQmx return code
        /// </summary>
        /// <param name="code">The DAQmx return code which caused this exception</param>
        public LvaiException(int code)
        {
            Code = code;
        }

        /// <summary>
        /// Create an exception for some specific DAQmx return code
        /// </summary>
        /// <param name="code">The DAQmx return code which caused this exception</param>
        /// <param name="innerException">The exception to wrap</param>
        public LvaiException(int code, Exception innerException)
            :base("", innerException)
        {
            Code = code;
        }

        /// <summary>
        /// Throws an LvaiException if the error code indicates a failure, otherwise returns.
        /// </summary>
        /// <param name="code">The error code to check</param>
        public static void ThrowOnError(int code)
        {
            // Only negative codes throw. Warnings, which are positive codes, are silently ignored
            // here, unlike DaqException.ThrowOnError.
            if (IsFailed(code))
            {
                throw new LvaiException(code);
            }
        }

        /// <summary>
        /// Throws an LvaiException if the error code indicates a failure, otherwise returns.
        /// </summary>
        /// <param name="code">The error code to check</param>
        /// <param name="innerException">The exception to wrap</param>
        public static void ThrowOnError(int code, Exception innerException)
        {
            // The inner exception is attached only when the code is a failure. Otherwise nothing
            // is thrown and the inner exception is dropped.
            if (IsFailed(code))
            {
                throw new LvaiException(code, innerException);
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
    }
}
