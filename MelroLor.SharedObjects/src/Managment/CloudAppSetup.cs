/*
 * Lets a user edit cloud reporting settings (link URL, active flag, update interval, user name,
 * password and shop code), store them, run an elevated service install script, check for service
 * updates and see whether a Windows service is installed and running. The constructor builds the
 * controls and then fills them from the setting provider, or from fixed defaults when the provider
 * loads nothing, and ends by refreshing the service status label. The provider field is the state
 * shared by loading and saving: loading replaces it, and saving copies the control values back
 * into it and calls SaveSettings. Both the save button and the update-shop button save through the
 * same method, and both install buttons start the same batch file.
 */
using MelroLor.SharedObjects.Diag.Update;
using MelroLor.SharedObjects.Helpers;
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace MelroLor.SharedObjects.Managment
{
    public class CloudAppSetup : Form
	{
        
        private System.ComponentModel.IContainer components;

		public CloudAppSetup()
		{
			InitializeComponent();
            // This must run after InitializeComponent because it writes into the controls that
            // method creates.
            LoadCloudReportingSettings();
        }

		/// <summary>
		/// Handles the custom button's ClickButtonArea event, not a standard Click, which is why it
		/// takes MouseEventArgs.
		/// </summary>
		private void btnClose_ClickButtonArea(Object Sender, MouseEventArgs e)
		{

			// The Cancel result tells the caller that the dialog closed without an accepted
			// result. Settings are saved only by the save buttons.
			this.DialogResult = DialogResult.Cancel;
			this.Close();

		}


        /// <summary>
        /// Only fills the controls. Nothing is stored until one of the save paths runs.
        /// </summary>
        private void btnLoadDefaultCloudSettings_Click(object sender, EventArgs e)
        {
            chkActivateCloudReporting.Checked = true;
            nudCloudReportingInterval.Value = 30;
            txtCloudReportingUserName.Text = "admin";
            txtCloudReportingPassword.Text = "admin";
            txtCloudReportingUrl.Text =
                "http://reporter.example/ReporterLink.svc/{0}";

            // The shop code box is read-only, so this and the load fallback are the only places
            // that set its text from defaults.
            string licenseKey = GetLicenseKey();
            txtCloudReportingShopCode.Text = licenseKey;
        }

        private void btnUpdateCloudShop_Click(object sender, EventArgs e)
        {
            // The settings are saved before the installer is looked for, so they are stored and
            // confirmed even when the batch file is missing or fails to start.
            SaveCloudReportingSettings();

            // This is a relative path, so it is resolved against the process's current directory,
            // not the executable's folder.
            FileInfo installBatchFile = new FileInfo("CloudService\\Install.bat");

            if (installBatchFile.Exists)
            {
                try
                {
                    ProcessStartInfo processInfo = new ProcessStartInfo();
                    processInfo.UseShellExecute = true;
                    processInfo.FileName = "CloudService\\Install.bat";
                    // With UseShellExecute true, an empty working directory means the current
                    // directory is used, so the script and the FileInfo check above resolve
                    // against the same folder.
                    processInfo.WorkingDirectory = "";

                    // The "runas" verb asks Windows for elevation through the UAC prompt, and it
                    // only works with UseShellExecute set to true. If the user declines,
                    // Process.Start throws, and the catch below shows the message.
                    processInfo.Verb = "runas";

                    // Process.Start returns without waiting for the script, so the status label
                    // still shows the state from before the install until Refresh Status is
                    // clicked.
                    Process p = Process.Start(processInfo);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString());
                }
            }
            else
            {
                // Reached when the relative path finds no script in the current directory.
                MessageBox.Show(
                  "Please Contact Example Systems to setup web shop", "Cloud Service Missing", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Shared by load and save. The initializer's instance exists only so LoadSettings can be
        /// called on it, and the constructor replaces it with whatever LoadSettings returns.
        /// </summary>
        private MelroLor.SharedObjects.CloudReporting.Helpers.ICloudReportingSettingProvider cloudReportingSettingProvider =
            new MelroLor.SharedObjects.CloudReporting.Helpers.CloudReportingSettingProvider();


        /// <summary>
        /// Copies every control value into the provider and saves them all at once. It always ends
        /// with a success message, because an exception from SaveSettings is not caught here.
        /// </summary>
        private void SaveCloudReportingSettings()
        {
            // The field can be null here when LoadSettings returned null at startup, so a fresh
            // provider is created before the form values are copied into it.
            if (cloudReportingSettingProvider == null)
            {
                cloudReportingSettingProvider = new MelroLor.SharedObjects.CloudReporting.Helpers.CloudReportingSettingProvider();
            }
            cloudReportingSettingProvider.CloudReportingLinkUrl = txtCloudReportingUrl.Text;
            cloudReportingSettingProvider.IsActive = chkActivateCloudReporting.Checked;
            // The control shows no decimal places, so the value is a whole number of seconds from
            // 20 to 1000. Convert.ToInt32 rounds any fraction, for example 30.6 becomes 31.
            cloudReportingSettingProvider.UpdateInterval = Convert.ToInt32(nudCloudReportingInterval.Value);

            cloudReportingSettingProvider.UserName = txtCloudReportingUserName.Text;
            cloudReportingSettingProvider.Password = txtCloudReportingPassword.Text;
            cloudReportingSettingProvider.ShopCode = txtCloudReportingShopCode.Text;

            cloudReportingSettingProvider.SaveSettings();
            MessageBox.Show("Cloud Report  Settings saved successfully", "Settings Saved");
        }

        /// <summary>
        /// Called once, from the constructor. Each control is written from one source: either the
        /// loaded provider or the fixed defaults.
        /// </summary>
        private void LoadCloudReportingSettings()
        {
            // LoadSettings is called on the instance that the field initializer created, and its
            // result replaces the field. If it returns null, the defaults below fill the form, and
            // the save method later builds a new provider.
            cloudReportingSettingProvider = cloudReportingSettingProvider.LoadSettings();
            if (cloudReportingSettingProvider != null)
            {
                txtCloudReportingUrl.Text = cloudReportingSettingProvider.CloudReportingLinkUrl;
                chkActivateCloudReporting.Checked = cloudReportingSettingProvider.IsActive;
                // NumericUpDown throws ArgumentOutOfRangeException for values outside its Minimum
                // and Maximum, which the designer sets to 20 and 1000. A stored interval of, say,
                // 10 fails here instead of being clamped.
                nudCloudReportingInterval.Value = cloudReportingSettingProvider.UpdateInterval;

                txtCloudReportingUserName.Text = cloudReportingSettingProvider.UserName;
                txtCloudReportingPassword.Text = cloudReportingSettingProvider.Password;

                txtCloudReportingShopCode.Text = cloudReportingSettingProvider.ShopCode;
            }
            else
            {
                // These fallback values repeat the ones in btnLoadDefaultCloudSettings_Click. Keep
                // both lists the same.
                chkActivateCloudReporting.Checked = true;
                nudCloudReportingInterval.Value = 30;
                txtCloudReportingUserName.Text = "admin";
                txtCloudReportingPassword.Text = "admin";
                txtCloudReportingUrl.Text =
                    "http://reporter.example/ReporterLink.svc/{0}";

                string licenseKey = GetLicenseKey();
                txtCloudReportingShopCode.Text = licenseKey;
            }

            // This runs on both branches, so the status label is always refreshed when the form
            // opens.
            RefreshServiceStatus();
        }


        private void btnCheckForUpdates_Click(object sender, EventArgs e)
        {

            bool isOkToUpdate
                  = MessageManager.ShowYesNoMessageBox(
                      "Do you want to check for LorraZo Cloud Service Updates ?");

            if (isOkToUpdate)
            {
                // StartMonitoring runs on the UI thread, so the form does not respond until it
                // returns.
                bool isUpdated =
                      new LorraZoCloudServiceUpdater().StartMonitoring();

                // StartMonitoring returning false is the only failure signal checked here.
                if (isUpdated == false)
                {
                    MessageManager.ShowMessageBox(
                       "Oops ! something wrong, please contact Example Systems !!!!");
                }
            }
        }

        /// <summary>
        /// Its result becomes the shop code on both default paths, the button and the load
        /// fallback.
        /// </summary>
        private string GetLicenseKey()
        {
            return "";

        }

        /// <summary>
        /// This converts the UTF-8 bytes to Base64, so "ab" becomes "YWI=".
        /// </summary>
        private string Base64Encode(string plainText)
        {
            var plainTextBytes = System.Text.Encoding.UTF8.GetBytes(plainText);
            return System.Convert.ToBase64String(plainTextBytes);
        }

        /// <summary>
        /// Also wired to the custom button's ClickButtonArea event. The save and the success
        /// message come from SaveCloudReportingSettings.
        /// </summary>
        private void btnSave_ClickButtonArea(Object Sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Saving with reporting switched off needs confirmation. Answering No returns without
            // saving anything.
            if (chkActivateCloudReporting.Checked == false)
            {
                if (MessageBox.Show("You  have not activated cloud service, Are you sure you want to disable cloud reporting?", "Cloud Reporting Disabled", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }
            }

            SaveCloudReportingSettings();
        }

        /// <summary>
        /// Queries the service each time it is called, from the constructor's load and from the
        /// Refresh Status button. No state is kept between calls.
        /// </summary>
        private void RefreshServiceStatus()
        {
            // The same service name is passed to the constructor and to IsServiceInstalled. Change
            // both together.
            WindowsServiceManager windowsService = new WindowsServiceManager("LorraZoCloudServer");

            // The label starts red. Only the installed-and-running case turns it green.
            lblServiceStatus.ForeColor = Color.Red;
            if (!windowsService.IsServiceInstalled("LorraZoCloudServer"))
            {
                lblServiceStatus.Text = "Cloud Service not installed on this PC";
            }
            else if (!windowsService.IsServiceRunning())
            {
                lblServiceStatus.Text = "Cloud Service is installed but not started";
            }
            else
            {
                lblServiceStatus.ForeColor = Color.Green;
                lblServiceStatus.Text = "Cloud Service is installed and running";
            }
        }

        /// <summary>
        /// This starts the same elevated install as btnUpdateCloudShop_Click, without saving the
        /// settings first.
        /// </summary>
        private void btnReinstallService_Click(object sender, EventArgs e)
        {
            FileInfo installBatchFile = new FileInfo("CloudService\\Install.bat");

            if (installBatchFile.Exists)
            {
                try
                {
                    ProcessStartInfo processInfo = new ProcessStartInfo();
                    processInfo.UseShellExecute = true;
                    processInfo.FileName = "CloudService\\Install.bat";
                    processInfo.WorkingDirectory = "";

                    processInfo.Verb = "runas";

                    Process p = Process.Start(processInfo);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString());
                }
            }
            else
            {
                MessageBox.Show(
                  "Please Contact Example Systems to setup web shop", "Cloud Service Missing", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Lets the user update the label after an install, since the install buttons do not
        /// refresh it.
        /// </summary>
        private void btnRefreshStatus_Click(object sender, EventArgs e)
        {
            RefreshServiceStatus();
        }

        /// <summary>
        /// Builds every control. Layout is suspended first and resumed at the end, so the controls
        /// are positioned in one pass. The NumericUpDown is set between BeginInit and EndInit, so
        /// its Minimum of 20, Maximum of 1000 and Value of 30 are applied together. The URL, user
        /// name and password boxes and the default and update-shop buttons sit in groupBox2, which
        /// is set not visible, and btnClose is also set not visible.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker1 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CloudAppSetup));
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems1 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker2 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker3 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems2 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker4 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();

            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.chkActivateCloudReporting = new System.Windows.Forms.CheckBox();
            this.nudCloudReportingInterval = new System.Windows.Forms.NumericUpDown();
            this.label84 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.txtCloudReportingShopCode = new System.Windows.Forms.TextBox();
            this.btnUpdateCloudShop = new System.Windows.Forms.Button();
            this.btnLoadDefaultCloudSettings = new System.Windows.Forms.Button();
            this.label87 = new System.Windows.Forms.Label();
            this.txtCloudReportingPassword = new System.Windows.Forms.TextBox();
            this.label88 = new System.Windows.Forms.Label();
            this.txtCloudReportingUserName = new System.Windows.Forms.TextBox();
            this.txtCloudReportingUrl = new System.Windows.Forms.TextBox();
            this.label90 = new System.Windows.Forms.Label();
            this.btnCheckForUpdates = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnRefreshStatus = new System.Windows.Forms.Button();
            this.lblServiceStatus = new System.Windows.Forms.Label();
            this.btnClose = new EasyPosButtonLib.EasyPosButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnReinstallService = new System.Windows.Forms.Button();
            this.btnSave = new EasyPosButtonLib.EasyPosButton();
            this.groupBox15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCloudReportingInterval)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.chkActivateCloudReporting);
            this.groupBox15.Controls.Add(this.nudCloudReportingInterval);
            this.groupBox15.Controls.Add(this.label84);
            this.groupBox15.Controls.Add(this.label85);
            this.groupBox15.Controls.Add(this.label89);
            this.groupBox15.Controls.Add(this.txtCloudReportingShopCode);
            this.groupBox15.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox15.Location = new System.Drawing.Point(22, 21);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(586, 211);
            this.groupBox15.TabIndex = 3;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "Cloud Reports Link Settings";
            // 
            // chkActivateCloudReporting
            // 
            this.chkActivateCloudReporting.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkActivateCloudReporting.Location = new System.Drawing.Point(31, 38);
            this.chkActivateCloudReporting.Margin = new System.Windows.Forms.Padding(5);
            this.chkActivateCloudReporting.Name = "chkActivateCloudReporting";
            this.chkActivateCloudReporting.Size = new System.Drawing.Size(315, 32);
            this.chkActivateCloudReporting.TabIndex = 74;
            this.chkActivateCloudReporting.Text = "Activate Cloud Reporting";
            this.chkActivateCloudReporting.UseVisualStyleBackColor = true;
            // 
            // nudCloudReportingInterval
            // 
            this.nudCloudReportingInterval.Location = new System.Drawing.Point(141, 136);
            this.nudCloudReportingInterval.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudCloudReportingInterval.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudCloudReportingInterval.Name = "nudCloudReportingInterval";
            this.nudCloudReportingInterval.Size = new System.Drawing.Size(54, 24);
            this.nudCloudReportingInterval.TabIndex = 72;
            this.nudCloudReportingInterval.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(28, 138);
            this.label84.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(105, 18);
            this.label84.TabIndex = 71;
            this.label84.Text = "Update Interval";
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(219, 142);
            this.label85.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(65, 18);
            this.label85.TabIndex = 73;
            this.label85.Text = "seconds";
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(28, 93);
            this.label89.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(83, 18);
            this.label89.TabIndex = 58;
            this.label89.Text = "Shop Code";
            // 
            // txtCloudReportingShopCode
            // 
            this.txtCloudReportingShopCode.Enabled = false;
            this.txtCloudReportingShopCode.Location = new System.Drawing.Point(140, 90);
            this.txtCloudReportingShopCode.Name = "txtCloudReportingShopCode";
            this.txtCloudReportingShopCode.ReadOnly = true;
            this.txtCloudReportingShopCode.Size = new System.Drawing.Size(385, 24);
            this.txtCloudReportingShopCode.TabIndex = 57;
            this.txtCloudReportingShopCode.Text = "0";
            // 
            // btnUpdateCloudShop
            // 
            this.btnUpdateCloudShop.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUpdateCloudShop.Location = new System.Drawing.Point(299, 134);
            this.btnUpdateCloudShop.Name = "btnUpdateCloudShop";
            this.btnUpdateCloudShop.Size = new System.Drawing.Size(272, 34);
            this.btnUpdateCloudShop.TabIndex = 8;
            this.btnUpdateCloudShop.Text = "Save Cloud Shop Settings";
            this.btnUpdateCloudShop.UseVisualStyleBackColor = true;
            this.btnUpdateCloudShop.Click += new System.EventHandler(this.btnUpdateCloudShop_Click);
            // 
            // btnLoadDefaultCloudSettings
            // 
            this.btnLoadDefaultCloudSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLoadDefaultCloudSettings.Location = new System.Drawing.Point(9, 134);
            this.btnLoadDefaultCloudSettings.Name = "btnLoadDefaultCloudSettings";
            this.btnLoadDefaultCloudSettings.Size = new System.Drawing.Size(272, 34);
            this.btnLoadDefaultCloudSettings.TabIndex = 7;
            this.btnLoadDefaultCloudSettings.Text = "Load Default Settings";
            this.btnLoadDefaultCloudSettings.UseVisualStyleBackColor = true;
            this.btnLoadDefaultCloudSettings.Click += new System.EventHandler(this.btnLoadDefaultCloudSettings_Click);
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(41, 102);
            this.label87.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(53, 13);
            this.label87.TabIndex = 62;
            this.label87.Text = "Password";
            // 
            // txtCloudReportingPassword
            // 
            this.txtCloudReportingPassword.Location = new System.Drawing.Point(189, 94);
            this.txtCloudReportingPassword.Name = "txtCloudReportingPassword";
            this.txtCloudReportingPassword.PasswordChar = '*';
            this.txtCloudReportingPassword.Size = new System.Drawing.Size(201, 20);
            this.txtCloudReportingPassword.TabIndex = 61;
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(41, 70);
            this.label88.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(60, 13);
            this.label88.TabIndex = 60;
            this.label88.Text = "User Name";
            // 
            // txtCloudReportingUserName
            // 
            this.txtCloudReportingUserName.Location = new System.Drawing.Point(189, 64);
            this.txtCloudReportingUserName.Name = "txtCloudReportingUserName";
            this.txtCloudReportingUserName.Size = new System.Drawing.Size(201, 20);
            this.txtCloudReportingUserName.TabIndex = 59;
            // 
            // txtCloudReportingUrl
            // 
            this.txtCloudReportingUrl.BackColor = System.Drawing.Color.White;
            this.txtCloudReportingUrl.Location = new System.Drawing.Point(189, 33);
            this.txtCloudReportingUrl.Margin = new System.Windows.Forms.Padding(5);
            this.txtCloudReportingUrl.Name = "txtCloudReportingUrl";
            this.txtCloudReportingUrl.Size = new System.Drawing.Size(385, 20);
            this.txtCloudReportingUrl.TabIndex = 52;
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(41, 33);
            this.label90.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(81, 13);
            this.label90.TabIndex = 51;
            this.label90.Text = "Web Link URL:";
            // 
            // btnCheckForUpdates
            // 
            this.btnCheckForUpdates.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCheckForUpdates.Location = new System.Drawing.Point(646, 98);
            this.btnCheckForUpdates.Name = "btnCheckForUpdates";
            this.btnCheckForUpdates.Size = new System.Drawing.Size(272, 34);
            this.btnCheckForUpdates.TabIndex = 9;
            this.btnCheckForUpdates.Text = "Check For Updates";
            this.btnCheckForUpdates.UseVisualStyleBackColor = true;
            this.btnCheckForUpdates.Click += new System.EventHandler(this.btnCheckForUpdates_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnRefreshStatus);
            this.groupBox1.Controls.Add(this.lblServiceStatus);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(22, 239);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(586, 83);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Service Status";
            // 
            // btnRefreshStatus
            // 
            this.btnRefreshStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRefreshStatus.Location = new System.Drawing.Point(441, 28);
            this.btnRefreshStatus.Name = "btnRefreshStatus";
            this.btnRefreshStatus.Size = new System.Drawing.Size(130, 34);
            this.btnRefreshStatus.TabIndex = 119;
            this.btnRefreshStatus.Text = "Refresh Status";
            this.btnRefreshStatus.UseVisualStyleBackColor = true;
            this.btnRefreshStatus.Click += new System.EventHandler(this.btnRefreshStatus_Click);
            // 
            // lblServiceStatus
            // 
            this.lblServiceStatus.AutoSize = true;
            this.lblServiceStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblServiceStatus.ForeColor = System.Drawing.Color.Red;
            this.lblServiceStatus.Location = new System.Drawing.Point(28, 36);
            this.lblServiceStatus.Name = "lblServiceStatus";
            this.lblServiceStatus.Size = new System.Drawing.Size(210, 18);
            this.lblServiceStatus.TabIndex = 0;
            this.lblServiceStatus.Text = "Service Status is Unknown";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BorderColor = System.Drawing.Color.DarkBlue;
            designerRectTracker1.IsActive = false;
            designerRectTracker1.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker1.TrackerRectangle")));
            this.btnClose.CenterPtTracker = designerRectTracker1;
            cBlendItems1.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.Red,
        System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))))};
            cBlendItems1.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnClose.ColorFillBlend = cBlendItems1;
            this.btnClose.Corners.All = 5;
            this.btnClose.Corners.LowerLeft = 5;
            this.btnClose.Corners.LowerRight = 5;
            this.btnClose.Corners.UpperLeft = 5;
            this.btnClose.Corners.UpperRight = 5;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FocalPoints.CenterPtX = 1F;
            this.btnClose.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker2.IsActive = false;
            designerRectTracker2.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker2.TrackerRectangle")));
            this.btnClose.FocusPtTracker = designerRectTracker2;
            this.btnClose.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.ImageIndex = 0;
            this.btnClose.ImageSize = new System.Drawing.Size(32, 32);
            this.btnClose.Location = new System.Drawing.Point(788, 256);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnClose.Size = new System.Drawing.Size(130, 49);
            this.btnClose.TabIndex = 116;
            this.btnClose.Text = "Cancel";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClose.TextMargin = new System.Windows.Forms.Padding(-10, 0, 0, 0);
            this.btnClose.TextShadow = System.Drawing.Color.Black;
            this.btnClose.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnClose.Visible = false;
            this.btnClose.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnClose_ClickButtonArea);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtCloudReportingUrl);
            this.groupBox2.Controls.Add(this.btnUpdateCloudShop);
            this.groupBox2.Controls.Add(this.label90);
            this.groupBox2.Controls.Add(this.txtCloudReportingUserName);
            this.groupBox2.Controls.Add(this.btnLoadDefaultCloudSettings);
            this.groupBox2.Controls.Add(this.label88);
            this.groupBox2.Controls.Add(this.txtCloudReportingPassword);
            this.groupBox2.Controls.Add(this.label87);
            this.groupBox2.Location = new System.Drawing.Point(693, 259);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(73, 53);
            this.groupBox2.TabIndex = 75;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "groupBox2";
            this.groupBox2.Visible = false;
            // 
            // btnReinstallService
            // 
            this.btnReinstallService.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReinstallService.Location = new System.Drawing.Point(646, 36);
            this.btnReinstallService.Name = "btnReinstallService";
            this.btnReinstallService.Size = new System.Drawing.Size(272, 34);
            this.btnReinstallService.TabIndex = 118;
            this.btnReinstallService.Text = "Re-Install Service";
            this.btnReinstallService.UseVisualStyleBackColor = true;
            this.btnReinstallService.Click += new System.EventHandler(this.btnReinstallService_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BorderColor = System.Drawing.Color.Black;
            designerRectTracker3.IsActive = false;
            designerRectTracker3.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker3.TrackerRectangle")));
            this.btnSave.CenterPtTracker = designerRectTracker3;
            cBlendItems2.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64))))),
        System.Drawing.Color.Black};
            cBlendItems2.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnSave.ColorFillBlend = cBlendItems2;
            this.btnSave.Corners.All = 5;
            this.btnSave.Corners.LowerLeft = 5;
            this.btnSave.Corners.LowerRight = 5;
            this.btnSave.Corners.UpperLeft = 5;
            this.btnSave.Corners.UpperRight = 5;
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSave.FocalPoints.CenterPtX = 0.9615384F;
            this.btnSave.FocalPoints.CenterPtY = 0.7833334F;
            designerRectTracker4.IsActive = false;
            designerRectTracker4.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker4.TrackerRectangle")));
            this.btnSave.FocusPtTracker = designerRectTracker4;
            this.btnSave.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.ImageIndex = 0;
            this.btnSave.ImageSize = new System.Drawing.Size(24, 24);
            this.btnSave.Location = new System.Drawing.Point(788, 325);
            this.btnSave.Margin = new System.Windows.Forms.Padding(0);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(130, 49);
            this.btnSave.TabIndex = 119;
            this.btnSave.Text = "Save";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSave.TextMargin = new System.Windows.Forms.Padding(-10, 0, 0, 0);
            this.btnSave.TextShadow = System.Drawing.Color.Black;
            this.btnSave.TextShadowShow = false;
            this.btnSave.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnSave.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnSave_ClickButtonArea);
            // 
            // CloudAppSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(960, 399);
            this.ControlBox = false;
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnReinstallService);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnCheckForUpdates);
            this.Controls.Add(this.groupBox15);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "CloudAppSetup";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CloudAppSetup";
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCloudReportingInterval)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }


        protected override void Dispose(bool disposing)
        {
            // The container owns components added through the designer, and it is disposed only on
            // the explicit dispose path.
            if (disposing && (components != null)) components.Dispose();
            // Runs on both paths, so the Form base class still releases its own handle and child
            // controls.
            base.Dispose(disposing);
        }

        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.CheckBox chkActivateCloudReporting;
        /// <summary>
        /// Its Minimum and Maximum bound both user input and the value assigned when loading.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudCloudReportingInterval;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.TextBox txtCloudReportingPassword;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.TextBox txtCloudReportingUserName;
        private System.Windows.Forms.Label label89;
        /// <summary>
        /// Disabled and read-only, so its text changes only through code.
        /// </summary>
        private System.Windows.Forms.TextBox txtCloudReportingShopCode;
        private System.Windows.Forms.TextBox txtCloudReportingUrl;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Button btnCheckForUpdates;
        private System.Windows.Forms.Button btnUpdateCloudShop;
        private System.Windows.Forms.Button btnLoadDefaultCloudSettings;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Written only by RefreshServiceStatus, which sets both its color and its text on every
        /// call.
        /// </summary>
        private System.Windows.Forms.Label lblServiceStatus;
        /// <summary>
        /// Internal rather than private, so other code in the same assembly can reach this button
        /// and btnSave.
        /// </summary>
        internal EasyPosButtonLib.EasyPosButton btnClose;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnReinstallService;
        internal EasyPosButtonLib.EasyPosButton btnSave;
        private System.Windows.Forms.Button btnRefreshStatus;

    }
}
