/*
 * Wraps the native project calls that deploy, undeploy and search DAQmx tasks for a LabVIEW
 * application reference, converting strings to null-terminated UTF-8 and failure codes to
 * LvaiException.
 */
using System;

namespace NationalInstruments.DAQmx.Lvai.Internal
{
    static class Project
    {
        /// <summary>
        /// Each value is passed to the native deploy call as its integer, so renumbering changes
        /// what is sent.
        /// </summary>
        internal enum TaskStringFormat
        {
            INI = 0,
            TabDelimited = 1,
            JSON = 2,
        }

        public static void DeployTask(uint lvAppRef, TaskStringFormat format, string configuration)
        {
            try
            {
                LvaiException.ThrowOnError(LvaiMethods.ngProject_DeployTask(lvAppRef, (int) format, Utf8.ConvertString(configuration)));                
            }
            catch (DllNotFoundException ex)
            {
                // A negative code always throws, so a missing DLL surfaces as an LvaiException
                // that wraps the DllNotFoundException rather than returning.
                LvaiException.ThrowOnError(-50261, ex);
            }
        }

        public static void UndeployTask(uint lvAppRef, string objectName)
        {
            try
            {
                LvaiException.ThrowOnError(LvaiMethods.ngProject_UndeployTask(lvAppRef, Utf8.ConvertString(objectName)));
            }
            catch (DllNotFoundException ex)
            {
                LvaiException.ThrowOnError(-50261, ex);
            }
        }

        public static void SearchTaskResources(uint lvAppRef, string filterJson, out string displayJson)
        {
            Utf8.Builder builder = new Utf8.Builder(1024);
            try
            {
                int result;
                // While the call returns -200228, the capacity doubles, which allocates a fresh
                // empty buffer, and the search is repeated from scratch.
                while ((result = LvaiMethods.ngProject_SearchTaskResources(lvAppRef, Utf8.ConvertString(filterJson), builder.Bytes, builder.Capacity)) == -200228)
                {
                    builder.Capacity *= 2;
                }

                LvaiException.ThrowOnError(result);
            }
            catch (DllNotFoundException ex)
            {
                LvaiException.ThrowOnError(-50261, ex);
            }
            displayJson = builder.ToString();
        }

        public static bool HaveTaskResourcesChanged(uint lvAppRef)
        {
            // Starts false and is read only after the native call has succeeded, since every
            // failure path throws.
            bool changed = false;
            try
            {
                LvaiException.ThrowOnError(LvaiMethods.ngProject_HaveTaskResourcesChanged(lvAppRef, ref changed));
            }
            catch (DllNotFoundException ex)
            {
                LvaiException.ThrowOnError(-50261, ex);
            }
            return changed;
        }
    }

}
