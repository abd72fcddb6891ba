namespace NationalInstruments.DAQmx.ComponentModel
{
    using NationalInstruments.Composition;
    using NationalInstruments.DAQmx.Api.Internal;
    using System;
    using System.ComponentModel.Composition;
    using System.ServiceProcess;

    /// <summary>
    /// Defines the status of the DAQmx thick client.
    /// </summary>
    [Export(typeof(ICompositionComponentStatus))]
    public class ComponentStatus : ICompositionComponentStatus
    {
        const string ServiceName = "nidevldu";

        /// <summary>
        /// Constructs and sets the new ComponentStatus instance.
        /// </summary>
        public ComponentStatus()
        {
            // We want to cache the data as the status is calculated via remote methods.
            if (!IsNidevlduRunning() || !IsDllLoadable())
            {
                CompositionStatus = ComponentCompositionStatus.Error;
                Message = LocalizedStrings.ComponentStatus_Message_DriverCouldNotLoad;
            }
            else
            {
                CompositionStatus = ComponentCompositionStatus.Ok;
                Message = string.Empty;
            }
        }

        /// <summary>
        /// Gets the current status of the DAQmx loaded component.
        /// </summary>
        public ComponentCompositionStatus CompositionStatus { get; private set; }

        /// <summary>
        /// Gets the message of the DAQmx loaded component.
        /// </summary>
        public string Message { get; private set; }

        /// <summary>
        /// Gets the message title of the DAQmx loaded component.
        /// </summary>
        public string MessageTitle
        {
            get { return LocalizedStrings.ComponentStatus_MessageTitle; }
        }

        /// <summary>
        /// Checks whether the NI-DAQmx service is running.
        /// </summary>
        /// <returns>True if the service is running or if its state cannot be determined.  False otherwise.</returns>
        private bool IsNidevlduRunning()
        {
            try
            {
                var service = Array.Find(ServiceController.GetServices(), x => x.ServiceName == ServiceName);
                if (service != null)
                {
                    return service.Status == ServiceControllerStatus.Running;
                }
            }
            catch (Exception)
            {
                // If we are unable to determine the state of the service, just assume it is loaded.
                return true;
            }
            return false;
        }

        /// <summary>
        /// Checks whether the NI-DAQmx dll is loadable.  This is useful when the dll has been loaded under LabVIEW and then later uninstalled.
        /// </summary>
        /// <returns>True if the dll can be successfully loaded, false otherwise.</returns>
        private bool IsDllLoadable()
        {
            try
            {
                UInt32 value = 0;
                // This call is used only to force the library to load. The version value and the
                // return code are ignored.
                Native.DAQmxGetSysNIDAQMajorVersion( ref value );
                return true;
            }
            catch (DllNotFoundException)
            {
                // If we are unable to determine the state of the dll, assume it is not loaded.
                return false;
            }
        }
    }
}
