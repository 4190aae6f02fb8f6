using System;
using MelroLor.SharedObjects.Helpers;

namespace MelroLor.SharedObjects.Diag.Update
{
    /// <summary>
    /// Looks after the cloud reporting service on this PC: when it is installed, it is started if it is
    /// not running.
    /// </summary>
    public class LorraZoCloudServiceUpdater
    {
        private const string ServiceName = "LorraZoCloudServer";

        /// <summary>
        /// True when the service is installed and has been asked to run.
        /// </summary>
        public bool StartMonitoring()
        {
            try
            {
                var windowsService = new WindowsServiceManager(ServiceName);
                if (!windowsService.IsServiceInstalled(ServiceName))
                {
                    Log.Write("{0}{1} is not installed", Log.Prefix, ServiceName);
                    return false;
                }
                Log.Write("{0}starting {1}", Log.Prefix, ServiceName);
                return windowsService.StartService();
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "StartMonitoring in LorraZoCloudServiceUpdater");
                return false;
            }
        }
    }
}
