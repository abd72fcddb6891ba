/*
 * Clears a native DAQmx task by handle, turning failure codes and a missing native DLL into
 * LvaiException.
 */
using System;

namespace NationalInstruments.DAQmx.Lvai.Internal
{
    static class DAQmxTask
    {
        internal static void Clear(IntPtr taskPtr)
        {
            try
            {
                LvaiException.ThrowOnError(LvaiMethods.DAQmxClearTask(taskPtr));
            }
            catch (DllNotFoundException ex)
            {
                LvaiException.ThrowOnError(-50261, ex);
            }
        }
    }
}
