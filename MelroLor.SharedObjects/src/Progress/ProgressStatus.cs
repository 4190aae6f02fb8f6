/*
 * Builds a fixed, centred dialog entirely in code, places six controls at absolute pixel positions
 * and passes each property straight through to one control. Callers set the title, current
 * activity, log text, bar maxima and status, and call StartAnimation when no count is known. No
 * member here advances either bar.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MelroLor.SharedObjects
{
    /// <summary>
    /// A small window showing a long job's title, its current activity, the activities before it and two
    /// progress bars (download and install).
    /// </summary>
    public class ProgressStatus : Form
    {
        private readonly Label lblTitle = new Label { Location = new Point(12, 9), Size = new Size(416, 24), Font = new Font("Arial", 12F, FontStyle.Bold) };
        private readonly Label lblActivity = new Label { Location = new Point(12, 38), Size = new Size(416, 20) };
        private readonly Label lblStatus = new Label { Location = new Point(12, 62), Size = new Size(416, 20) };
        private readonly ProgressBar pbDownload = new ProgressBar { Location = new Point(12, 86), Size = new Size(416, 18) };
        private readonly ProgressBar pbInstall = new ProgressBar { Location = new Point(12, 110), Size = new Size(416, 18) };
        private readonly TextBox txtLog = new TextBox { Location = new Point(12, 134), Size = new Size(416, 110), Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };

        public ProgressStatus()
        {
            Text = "Progress";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            // With no control box the window has no close button, so the code that shows it must
            // close it.
            ControlBox = false;
            // The size fits the controls with a 12 px margin: the log ends at 134 + 110 = 244,
            // plus 12 gives 256, and 12 + 416 + 12 gives 440.
            ClientSize = new Size(440, 256);
            Controls.AddRange(new Control[] { lblTitle, lblActivity, lblStatus, pbDownload, pbInstall, txtLog });
        }

        public string ProgressTitle
        {
            get { return lblTitle.Text; }
            set { lblTitle.Text = value; }
        }

        public string CurrentActivity
        {
            get { return lblActivity.Text; }
            set { lblActivity.Text = value; }
        }

        /// <summary>
        /// Setting this replaces the whole log; to add a line, read the text and set it back with
        /// the line appended.
        /// </summary>
        public string LogActivity
        {
            get { return txtLog.Text; }
            set { txtLog.Text = value; }
        }

        public int DownloadMaxLimit
        {
            set { pbDownload.Maximum = value; }
        }

        public int InstallMaxLimit
        {
            set { pbInstall.Maximum = value; }
        }

        public UpdateStatus ActiveStatus
        {
            set { lblStatus.Text = value.ToString(); }
        }

        /// <summary>The bars run continuously while the job has no measured progress.</summary>
        public void StartAnimation()
        {
            // In marquee style the bars ignore their Value and keep moving.
            pbDownload.Style = ProgressBarStyle.Marquee;
            pbInstall.Style = ProgressBarStyle.Marquee;
        }
    }
}
