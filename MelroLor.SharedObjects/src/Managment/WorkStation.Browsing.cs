/*
 * Settings form code that lets a user pick document folders for four printers and five image
 * files, lists the machine's secondary screens, and opens a payment-terminal connection test using
 * the typed-in details. The folder and image browse helpers wrap the shared dialog fields, send
 * any exception to ErrorManager's log, and hand back a fallback value rather than throwing. Each
 * button handler writes that result into its own text box. BrowseImageFile returns an empty string
 * to mean "nothing chosen", so those handlers leave their box unchanged.
 */
using MelroLor.SharedObjects.PaymentSense;
using System;
using System.Windows.Forms;

namespace MelroLor.SharedObjects.Managment
{
    /// <summary>
    /// The Workstation Screen Class
    /// Front End for the Physical/Nuts and Bolts Printer/Monitor Enumeration of MelroLor
    /// </summary>
    public partial class WorkStation : System.Windows.Forms.Form
    {
        /// <summary>
        /// Returns the chosen folder, or the current one when the dialog is cancelled or throws;
        /// errors are logged rather than shown.
        /// </summary>
        private String BrowseFolder(string current)
        {
            try
            {
                // The dialog is modal. Cancel or any other result falls through to return the
                // value passed in.
                if (dlgFolderBrowse.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    return dlgFolderBrowse.SelectedPath;
                }
            }
            catch (Exception error)
            {
                ErrorManager.WriteToErrorLog(error.Message, error.StackTrace, "BrowseFolder in Workstation Settings");
            }
            return current;
        }

        private void label10_Click(object sender, EventArgs e)
        {
        }

        private void label11_Click(object sender, EventArgs e)
        {

        }

        private void label37_Click(object sender, EventArgs e)
        {

        }

        private void label12_Click(object sender, EventArgs e)
        {

        }

        private void label32_Click(object sender, EventArgs e)
        {

        }

        private void checkBox8_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }


        private void btnDocPathPrinter1_Click(object sender, EventArgs e)
        {
            // The current text is passed in, so cancelling writes the same path back and the box
            // is unchanged.
            txtPrinter1DocPath.Text = BrowseFolder(txtPrinter1DocPath.Text);
        }

        private void btnDocPathPrinter2_Click(object sender, EventArgs e)
        {
            txtPrinter2DocPath.Text = BrowseFolder(txtPrinter2DocPath.Text);
        }

        private void btnDocPathPrinter3_Click(object sender, EventArgs e)
        {
            txtPrinter3DocPath.Text = BrowseFolder(txtPrinter3DocPath.Text);
        }

        private void btnDocPathPrinter4_Click(object sender, EventArgs e)
        {
            txtPrinter4DocPath.Text = BrowseFolder(txtPrinter4DocPath.Text);
        }

        private void groupBox8_Enter(object sender, EventArgs e)
        {

        }

        private void GetAvailableScreens()
        {
            // Clearing first stops repeated calls from piling up duplicate entries.
            cmbAvailableScreens.Items.Clear();
            // This fixed entry always sits at index 0, ahead of any screen.
            cmbAvailableScreens.Items.Add("No Screen Display");

            // The counter advances for every screen, including the primary, so the primary's
            // number is skipped. With a primary of 1920x1080 first and a second screen of
            // 1280x1024, the list is "No Screen Display" and "Screen 2 1280 x 1024".
            int i = 1;
            foreach (Screen screen in Screen.AllScreens)
            {
                var str = "Screen ";
                str += i + " ";
                str += (screen.Bounds.Width).ToString() + " x " + (screen.Bounds.Height).ToString();

                // Only non-primary screens are offered. On a single-monitor machine the list holds
                // just the "No Screen Display" entry.
                if (!screen.Primary)
                    cmbAvailableScreens.Items.Add(str);
                i++;
            }
        }

        private void btnBrowseImageFile1_Click(object sender, EventArgs e)
        {
            var imageFileName = BrowseImageFile();
            // An empty or whitespace-only result means the user cancelled or an error was logged,
            // so the box keeps its current file. Otherwise the path is stored trimmed.
            if (imageFileName.Trim() != "")
            {
                txtImageFile1.Text = imageFileName.Trim();
            }
        }

        private void btnBrowseImageFile2_Click(object sender, EventArgs e)
        {
            var imageFileName = BrowseImageFile();
            if (imageFileName.Trim() != "")
            {
                txtImageFile2.Text = imageFileName.Trim();
            }

        }

        private void btnBrowseImageFile3_Click(object sender, EventArgs e)
        {
            var imageFileName = BrowseImageFile();
            if (imageFileName.Trim() != "")
            {
                txtImageFile3.Text = imageFileName.Trim();
            }

        }

        private void btnBrowseImageFile4_Click(object sender, EventArgs e)
        {
            var imageFileName = BrowseImageFile();
            if (imageFileName.Trim() != "")
            {
                txtImageFile4.Text = imageFileName.Trim();
            }

        }

        private void btnBrowseImageFile5_Click(object sender, EventArgs e)
        {
            var imageFileName = BrowseImageFile();
            if (imageFileName.Trim() != "")
            {
                txtImageFile5.Text = imageFileName.Trim();
            }

        }

        private String BrowseImageFile()
        {
            try
            {
                // The filter is set before each show, so this dialog only lists these JPEG and PNG
                // extensions.
                dlgOpenFile.Filter = "Image files (*.jpg, *.jpeg, *.jpe, *.jfif, *.png) | *.jpg; *.jpeg; *.jpe; *.jfif; *.png";
                if (dlgOpenFile.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    return dlgOpenFile.FileName;
                }
            }
            catch (Exception error)
            {
                ErrorManager.WriteToErrorLog(error.Message, error.StackTrace, "BrowseImageFile in Workstation Settings");
            }
            // Empty string is the "no selection" signal that the browse handlers test for.
            return "";
        }

        private void btnClearImage1_Click(object sender, EventArgs e)
        {
            // Clearing the box removes the image choice; no file on disk is touched.
            txtImageFile1.Text = "";
        }

        private void btnImage2_Click(object sender, EventArgs e)
        {
            txtImageFile2.Text = "";
        }

        private void btnImage3_Click(object sender, EventArgs e)
        {
            txtImageFile3.Text = "";
        }

        private void btnImage4_Click(object sender, EventArgs e)
        {
            txtImageFile4.Text = "";
        }

        private void btnImage5_Click(object sender, EventArgs e)
        {
            txtImageFile5.Text = "";
        }

        private void btnTestPaymentProcessorSettings_Click(object sender, EventArgs e)
        {
            TestPaymentProcessorSettings();
        }

        private void TestPaymentProcessorSettings()
        {
            // The URL, key and terminal id are passed exactly as typed, with no validation.
            // ShowDialog blocks this form until the test window closes.
            var pp = new PaymentSenseConnectionTest() { PaymentProcessorUri = txtConnectUrl.Text, PaymentProcessorKey = txtApiKey.Text, PaymentTerminalId = txtTerminalId.Text };
            pp.ShowDialog();
        }

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when disposing is true and it exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs in every case so the form's own resources are released.
            base.Dispose(disposing);
        }
        #endregion
    }
}
