using System;
using System.Windows.Forms;
using Kjs.AppLife.Update.Controller;

namespace MelroLor.SharedObjects.Diag.Update
{
    /// <summary>
    /// Checks the update server (Settings.UpdateServerUrl) for a newer waiter service. When one is
    /// offered and the user accepts it, the update is applied and RestartEasyPos is raised so the
    /// program closes and the update can finish.
    /// </summary>
    public class EpnwServiceUpdater
    {
        private UpdateController _controller;

        public event EventHandler RestartEasyPos;

        /// <summary>
        /// True when the check was started; false when it could not be started.
        /// </summary>
        public bool StartMonitoring()
        {
            try
            {
                _controller = new UpdateController
                {
                    UpdateLocation = Settings.UpdateServerUrl,
                    UseHostAssemblyVersion = true,
                    ElevationType = UpdateElevationType.PerMachine
                };
                _controller.CheckForUpdateCompleted += Controller_CheckForUpdateCompleted;
                _controller.CheckForUpdateAsync();
                return true;
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "StartMonitoring in EpnwServiceUpdater");
                return false;
            }
        }

        private void Controller_CheckForUpdateCompleted(object sender, CheckForUpdateCompletedEventArgs e)
        {
            try
            {
                if (e.Result && _controller.ShowCheckForUpdateDialog() == DialogResult.OK && _controller.ShowDownloadUpdateDialog() == DialogResult.OK)
                {
                    _controller.ApplyUpdate();
                    RestartEasyPos?.Invoke(this, EventArgs.Empty);
                }
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "CheckForUpdateCompleted in EpnwServiceUpdater");
            }
        }
    }
}
