// Stand-in for the AppLife Update controller (Kjs.AppLife.Update.Controller, commercial, not served by any
// package registry). It calls no address: a check always completes with no update available.
using System;
using System.Windows.Forms;

namespace Kjs.AppLife.Update.Controller
{
    public enum UpdateElevationType
    {
        None,
        PerMachine
    }

    public class CheckForUpdateCompletedEventArgs : EventArgs
    {
        public CheckForUpdateCompletedEventArgs(bool result)
        {
            Result = result;
        }

        /// <summary>True when an update is available.</summary>
        public bool Result { get; }
    }

    public class UpdateController
    {
        public event EventHandler<CheckForUpdateCompletedEventArgs> CheckForUpdateCompleted;

        public Guid ApplicationId { get; set; }
        public string PublicKeyToken { get; set; }
        public string UpdateLocation { get; set; }
        public bool UseHostAssemblyVersion { get; set; }
        public Version Version { get; set; }
        public UpdateElevationType ElevationType { get; set; }

        public void CheckForUpdateAsync()
        {
            CheckForUpdateCompleted?.Invoke(this, new CheckForUpdateCompletedEventArgs(false));
        }

        public DialogResult ShowCheckForUpdateDialog() => DialogResult.Cancel;

        public DialogResult ShowDownloadUpdateDialog() => DialogResult.Cancel;

        public void ApplyUpdate()
        {
        }
    }
}
