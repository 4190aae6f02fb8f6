/*
 * Drives a ProgressStatus window. StartProgress creates the window if none exists, copies
 * ProgressTitle and CurrentActivity into it and shows it. Later CurrentActivity assignments are
 * forwarded to the window and added to a log. StopProgress closes the window and clears the
 * reference.
 */
using MelroLor.SharedObjects.Progress;
using System;

namespace MelroLor.SharedObjects.Progress
{
    public class Progress : IProgress
    {
        #region Objects & Variables
        private ProgressStatus progressStatus = null;

        public string ProgressTitle { get; set; }
        /// <summary>
        /// Running history of activities, each one prefixed with a line break. StopProgress does
        /// not reset it, so it carries over into the next StartProgress.
        /// </summary>
        private string LastActivity = "";
        private string _currentActivity = "";
        #endregion

        #region Methods
        
        #region IProgress Members
        public string CurrentActivity
        {
            get
            {
                return _currentActivity;
            }
            set
            {
                // With no window, either before StartProgress or after StopProgress, the new value
                // is dropped and the getter keeps returning the old one.
                if (progressStatus != null)
                {
                    _currentActivity = value;
                    UpdateStatus();
                }
            }
        }

        public string LoggingActivity { get; set; }

        public void StartProgress()
        {
            if (progressStatus == null)
            {
                progressStatus = new ProgressStatus();
            }
            progressStatus.StartAnimation();
            progressStatus.ProgressTitle = ProgressTitle;
            progressStatus.CurrentActivity = CurrentActivity;
            progressStatus.Show();
        }
        #endregion

        public void StopProgress()
        {
            if (progressStatus != null)
            {
                progressStatus.Close();
            }
            progressStatus = null;
        }

        private void UpdateStatus()
        {
            // The log is set before the current activity is appended, so it lags by one. Setting A
            // then B first logs an empty string, then a line break followed by A.
            progressStatus.LogActivity = LastActivity;
            LastActivity = LastActivity + "\r\n" + this._currentActivity;
            progressStatus.CurrentActivity = _currentActivity;
        }

        /// <summary>
        /// These setters write straight to the window, so StartProgress must have run first.
        /// </summary>
        public int DownloadMaxLimit { set { this.progressStatus.DownloadMaxLimit = value; } }

        public int InstallMaxLimit { set { this.progressStatus.InstallMaxLimit = value; } }

        public UpdateStatus ActiveStatus { set { this.progressStatus.ActiveStatus = value; } }
        #endregion

        public bool Status { get; set; }
    }
}
