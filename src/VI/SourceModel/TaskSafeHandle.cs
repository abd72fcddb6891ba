using System;
using System.Runtime.InteropServices;
using NationalInstruments.DAQmx.Lvai.Internal;

namespace NationalInstruments.DAQmx.VI.SourceModel
{
    /// <summary>
    /// Safe handle that clears the DAQmx task it wraps when released.
    /// </summary>
    internal class TaskSafeHandle : SafeHandle
    {
        public TaskSafeHandle()
            : base(IntPtr.Zero, true)
        {
        }

        /// <inheritdoc/>
        public override bool IsInvalid
        {
            get
            {
                // A zero handle counts as invalid, so a handle that was never set is not released.
                return handle == IntPtr.Zero;
            }
        }

        /// <inheritdoc/>
        protected override bool ReleaseHandle()
        {
            // After a successful clear or an LvaiException, the handle is zeroed and marked
            // invalid and the result tells which one happened. Any other exception propagates
            // before that.
            bool released = false;
            try
            {
                DAQmxTask.Clear(handle);
                released = true;
            }
            catch (LvaiException)
            {
                // The task could not be cleared; the handle is invalidated regardless.
            }

            SetHandle(IntPtr.Zero);
            SetHandleAsInvalid();
            return released;
        }
    }
}
