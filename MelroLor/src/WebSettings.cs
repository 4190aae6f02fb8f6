/*
 * Holds the controls for the web shop, order-link, cloud-reporting and Dojo terminal settings,
 * spread over tab pages. When the form loads, InitForm runs a fixed series of loaders that fill
 * the controls from stored settings; the Dojo loader falls back to a fresh DojoSettingsModel's
 * values when nothing is stored. Menu sync needs a super-user login and runs on bgUploadMenu,
 * whose progress and completion handlers drive pbSyncStatus, lblmenuuploadstatus and the enabled
 * state of btnSyncMenu. Each handler logs its exceptions through ErrorManager.WriteToErrorLog
 * instead of letting them reach the user.
 */
using Gurock.SmartInspect;
using RestSharp;
using Stimulsoft.Report;
using System;
using System.ComponentModel;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Forms;

namespace MelroLor.Forms
{
    public partial class WebSettings : Form
    {
        private int _selectedMenuNumber;

        private MelroLor.SharedObjects.EasyposWeb.EasyposSyncServiceClient client;

        private System.Media.SoundPlayer _sndplayr;
        private RestSharp.RestClient _client;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox txtwebsiteurl;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtweb1url;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtweb2url;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtsmtpuser;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtsmtppassword;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox chkemailconfirm;
        private System.Windows.Forms.CheckBox chktextconfirm;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtsmtpserver;
        private System.Windows.Forms.Label label8;
        internal EasyPosButtonLib.EasyPosButton btnclosewebshop;
        internal EasyPosButtonLib.EasyPosButton btnOpenWebShop;
        private System.Windows.Forms.CheckBox chkplayordersound;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbUploadChanges;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsbClose;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// The pickers come in two parallel sets, told apart by the C and D suffix. Each set
        /// declares four pickers for every weekday (STime1, ETime1, STime2 and ETime2), which makes
        /// 28 per set. When adding or renaming one, keep the day, STime or ETime, slot number and
        /// suffix pattern so the two sets stay matched day for day.
        /// </summary>
        private System.Windows.Forms.DateTimePicker WednesdayETime2C;
        private System.Windows.Forms.DateTimePicker SaturdaySTime1C;
        private System.Windows.Forms.DateTimePicker FridayETime1C;
        private System.Windows.Forms.DateTimePicker FridaySTime1C;
        private System.Windows.Forms.DateTimePicker ThursdayETime1C;
        private System.Windows.Forms.DateTimePicker ThursdaySTime1C;
        private System.Windows.Forms.DateTimePicker WednesdayETime1C;
        private System.Windows.Forms.DateTimePicker WednesdaySTime1C;
        private System.Windows.Forms.DateTimePicker TuesdayETime1C;
        private System.Windows.Forms.DateTimePicker TuesdaySTime1C;
        private System.Windows.Forms.DateTimePicker MondayETime1C;
        private System.Windows.Forms.DateTimePicker MondaySTime1C;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.DateTimePicker SaturdayETime1C;
        private System.Windows.Forms.DateTimePicker MondaySTime2C;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        internal EasyPosButtonLib.EasyPosButton btndisablecardpayment;
        internal EasyPosButtonLib.EasyPosButton btnenablecardpayment;
        private System.Windows.Forms.CheckBox chkacceptorders;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.NumericUpDown nudorderrefreshtime;
        private System.Windows.Forms.CheckBox chkplayinternetsound;
        private System.Windows.Forms.CheckBox chksendtoGPRSprinter;
        private System.Windows.Forms.TabControl tbwebsettings;
        private System.Windows.Forms.TabPage General;
        private System.Windows.Forms.TabPage TimeSetting;
        private System.Windows.Forms.TabPage tbOptions;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.NumericUpDown nudcardcharges;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.DateTimePicker SundaySTime2C;
        private System.Windows.Forms.DateTimePicker SundaySTime1C;
        private System.Windows.Forms.DateTimePicker SundayETime1C;
        private System.Windows.Forms.DateTimePicker TuesdaySTime2C;
        private System.Windows.Forms.DateTimePicker MondayETime2C;
        private System.Windows.Forms.DateTimePicker TuesdayETime2C;
        private System.Windows.Forms.DateTimePicker WednesdaySTime2C;
        private System.Windows.Forms.DateTimePicker ThursdaySTime2C;
        private System.Windows.Forms.DateTimePicker FridaySTime2C;
        private System.Windows.Forms.DateTimePicker SaturdaySTime2C;
        private System.Windows.Forms.DateTimePicker ThursdayETime2C;
        private System.Windows.Forms.DateTimePicker FridayETime2C;
        private System.Windows.Forms.DateTimePicker SaturdayETime2C;
        private System.Windows.Forms.DateTimePicker SundayETime2C;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        /// <summary>
        /// This is the D counterpart of the C set above, with the same four pickers for each
        /// weekday. Its fields are declared in a different order, so look them up by name, not by
        /// position.
        /// </summary>
        private System.Windows.Forms.DateTimePicker SundaySTime2D;
        private System.Windows.Forms.DateTimePicker SundaySTime1D;
        private System.Windows.Forms.DateTimePicker SundayETime1D;
        private System.Windows.Forms.DateTimePicker SaturdaySTime1D;
        private System.Windows.Forms.DateTimePicker FridayETime1D;
        private System.Windows.Forms.DateTimePicker FridaySTime1D;
        private System.Windows.Forms.DateTimePicker ThursdayETime1D;
        private System.Windows.Forms.DateTimePicker ThursdaySTime1D;
        private System.Windows.Forms.DateTimePicker WednesdayETime1D;
        private System.Windows.Forms.DateTimePicker WednesdaySTime1D;
        private System.Windows.Forms.DateTimePicker TuesdayETime1D;
        private System.Windows.Forms.DateTimePicker TuesdaySTime1D;
        private System.Windows.Forms.DateTimePicker MondayETime1D;
        private System.Windows.Forms.DateTimePicker MondaySTime1D;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.DateTimePicker SaturdayETime1D;
        private System.Windows.Forms.DateTimePicker MondaySTime2D;
        private System.Windows.Forms.DateTimePicker TuesdaySTime2D;
        private System.Windows.Forms.DateTimePicker MondayETime2D;
        private System.Windows.Forms.DateTimePicker TuesdayETime2D;
        private System.Windows.Forms.DateTimePicker WednesdaySTime2D;
        private System.Windows.Forms.DateTimePicker ThursdaySTime2D;
        private System.Windows.Forms.DateTimePicker FridaySTime2D;
        private System.Windows.Forms.DateTimePicker SaturdaySTime2D;
        private System.Windows.Forms.DateTimePicker WednesdayETime2D;
        private System.Windows.Forms.DateTimePicker ThursdayETime2D;
        private System.Windows.Forms.DateTimePicker FridayETime2D;
        private System.Windows.Forms.DateTimePicker SaturdayETime2D;
        private System.Windows.Forms.DateTimePicker SundayETime2D;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.NumericUpDown nudorderdiscount;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.NumericUpDown nuddeliverycharge;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.NumericUpDown nudminorder;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.ListBox lbPostCodes;
        private System.Windows.Forms.Button btnAddPostCode;
        private System.Windows.Forms.TextBox txtPostCode;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.ListBox listBox2;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox txtordermobilenumber;
        private System.Windows.Forms.CheckBox chksendtomobile;
        private System.Windows.Forms.TabPage tbMenu;
        private System.Windows.Forms.GroupBox groupBox6;
        /// <summary>
        /// It is disabled in btnSyncMenu_ClickButtonArea just before the upload starts and
        /// re-enabled only in bgUploadMenu_RunWorkerCompleted, so it stays greyed out for the whole
        /// run.
        /// </summary>
        internal EasyPosButtonLib.EasyPosButton btnSyncMenu;
        private System.Windows.Forms.Label label46;
        /// <summary>
        /// It is set to each reported ProgressPercentage during the upload and reset to 0 on
        /// completion. A value outside its Minimum..Maximum range makes the assignment throw, and
        /// the progress handler catches and logs that.
        /// </summary>
        private System.Windows.Forms.ProgressBar pbSyncStatus;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.NumericUpDown nudorderwaittime;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox txtorderemail;
        private System.Windows.Forms.CheckBox chksendtoemail;
        private System.Windows.Forms.TabPage tbGPRSPrinter;
        /// <summary>
        /// Runs the menu upload off the UI thread. RunWorkerAsync is called from a click handler on
        /// the UI thread, so the ProgressChanged and RunWorkerCompleted events come back on that
        /// thread, which is what lets those handlers touch controls directly. ProgressChanged is
        /// raised only if WorkerReportsProgress is true.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgUploadMenu;
        /// <summary>
        /// Shows the UserState text of each progress report, then the idle message once the worker
        /// finishes.
        /// </summary>
        private System.Windows.Forms.Label lblmenuuploadstatus;
        internal System.Windows.Forms.ComboBox cmbMenuSelection;
        internal System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox chkAutoPrintOrders;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnTestWebLink2;
        private System.Windows.Forms.Button btnTestWebLink1;
        private System.Windows.Forms.Button btnTestWebSiteLink;
        private System.Windows.Forms.TabPage tbShopControl;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tbEasypos;
        private System.Windows.Forms.TabPage tbINetSpace;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label label49;
        /// <summary>
        /// The INetSpace, Frenchize, JE, ZPos, cloud-reporting and Grub24 control blocks from here
        /// down each have a matching Load call in InitForm.
        /// </summary>
        private System.Windows.Forms.NumericUpDown INetSpaceRefreshTime;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TextBox txtINetSpaceOrderUrl;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtINetSpaceReplyUrl;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.NumericUpDown INetSpaceOrderWaitTime;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.CheckBox chkPlayINetSpaceOrderSound;
        private System.Windows.Forms.CheckBox chkAutoAcceptINetSpaceOrder;
        private System.Windows.Forms.CheckBox chkAutoPrintINetSpaceOrder;
        private System.Windows.Forms.CheckBox chkPlayINetSpaceDisconnectionSound;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.TextBox txtINetSpacePassword;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.TextBox txtINetSpaceUserName;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.TextBox txtINetSpaceStoreId;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TextBox txtVendorName;
        private System.Windows.Forms.TabPage tbFrenchizeLink;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.TextBox txtFrenchizeNumber;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.TextBox txtShopNumber;
        private System.Windows.Forms.TextBox txtFrenchizeLink;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.NumericUpDown nudUpdateInterval;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.CheckBox chkActivateFrenchizeLink;
        private System.Windows.Forms.TabPage tbJeOrders;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.TextBox txtJEVendorName;
        private System.Windows.Forms.TextBox txtJePassword;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.TextBox txtJeUserName;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.TextBox txtJEStoreNo;
        private System.Windows.Forms.TextBox txtJEOrderCheckerUrl;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.CheckBox chkPrintJEOrders;
        private System.Windows.Forms.CheckBox chkJEPlaySound;
        private System.Windows.Forms.NumericUpDown nudJERefreshTime;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.CheckBox chkActivateJEOrderLink;
        private System.Windows.Forms.TextBox txtResponseUrl;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.CheckBox chkAutoPrintKitchenINetSpaceOrder;
        private System.Windows.Forms.CheckBox chkPrintJEOrdersToKitchen;
        private System.Windows.Forms.TabPage tbZPos;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.CheckBox chkAutoPrintZPosOrder2;
        private System.Windows.Forms.CheckBox chkAutoAcceptZPosOrder;
        private System.Windows.Forms.CheckBox chkAutoPrintZPosOrder;
        private System.Windows.Forms.CheckBox chkPlayZposOrderSound;
        private System.Windows.Forms.NumericUpDown ZPosWaitTime;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.NumericUpDown ZPosRefreshTime;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.TextBox txtZPosVendorName;
        private System.Windows.Forms.TextBox txtZPosPassword;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.TextBox txtZPosUserName;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.TextBox txtZposShopId;
        private System.Windows.Forms.TextBox txtZPosUrl;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.TextBox txtZPosReplyUrl;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.TextBox txtZPosAPIKey;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.TabPage tbCloudReports;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.Button btnRefreshQRCode;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.CheckBox chkActivateCloudReporting;
        private System.Windows.Forms.NumericUpDown nudCloudReportingInterval;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.TextBox txtCloudReportingPassword;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.TextBox txtCloudReportingUserName;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.TextBox txtCloudReportingShopCode;
        private System.Windows.Forms.TextBox txtCloudReportingUrl;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.PictureBox QRCodeImage;
        private System.Windows.Forms.TabPage tbGrub24;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.TextBox txtGrub24ApiKey;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.TextBox txtGrub24VendorName;
        private System.Windows.Forms.TextBox txtGrub24Password;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.TextBox txtGrub24UserName;
        private System.Windows.Forms.TextBox txtGrub24BaseUrl;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.CheckBox chkAutoPrintGrub24OrdersK;
        private System.Windows.Forms.CheckBox chkAutoAcceptGrub24Orders;
        private System.Windows.Forms.CheckBox chkAutoPrintGrub24OrdersM;
        private System.Windows.Forms.CheckBox chkPlaySoundOnGrub24Order;
        private System.Windows.Forms.NumericUpDown nudGrub24WaitTime;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.NumericUpDown nudGrub24RefreshTime;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.TextBox txtGrub24Plateform;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.TextBox txtGub24MerchantDeviceId;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.TextBox txtGrub24DeviceId;
        private System.Windows.Forms.TextBox txtGrub24AppVersion;
        private System.Windows.Forms.TextBox txtGrub24Language;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.Button btnTestSettings;
        private System.Windows.Forms.Button btnTestSound;
        private System.Windows.Forms.Button btnStopSound;
        private System.Windows.Forms.Button btnPlaySound2;
        private System.Windows.Forms.Button btnLoadDefaultCloudSettings;
        private System.Windows.Forms.Button btnUpdateCloudShop;
        private System.Windows.Forms.Button btnCheckForUpdates;
        private System.Windows.Forms.TabPage tbDojo;
        private System.Windows.Forms.Label label105;
        /// <summary>
        /// LoadDojoSettings writes the stored API key, terminal id, base URL, software house id and
        /// installer id into txtDojoApiKey, cboTerminals, txtDojoBaseUrl, txtSoftwareHouseId and
        /// txtInstallerId.
        /// </summary>
        private System.Windows.Forms.TextBox txtDojoBaseUrl;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.TextBox txtDojoApiKey;
        private System.Windows.Forms.Label label106;
        /// <summary>
        /// LoadDojoSettings sets the saved terminal id through Text, not through SelectedItem or
        /// Items. How it shows therefore depends on the combo's DropDownStyle and on whether a
        /// matching item is already in the list.
        /// </summary>
        private System.Windows.Forms.ComboBox cboTerminals;
        private System.Windows.Forms.Button btnLoadTerminals;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.TextBox txtInstallerId;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.TextBox txtSoftwareHouseId;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.Button btnDefault;

        /// <summary>
        /// The field initializer runs before the constructor body, so this provider already exists
        /// when InitializeComponent and the Load-time loaders run.
        /// </summary>
        private SharedObjects.CloudReporting.Helpers.ICloudReportingSettingProvider cloudReportingSettingProvider = new SharedObjects.CloudReporting.Helpers.CloudReportingSettingProvider();

        /// <summary>
        /// Builds the designer controls only. Stored settings are not read until the Load event
        /// calls InitForm, so nothing here should depend on saved values.
        /// </summary>
        public WebSettings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Close on a form shown with Show also disposes it; on a form shown with ShowDialog it
        /// only hides it and ends the dialog loop.
        /// </summary>
        private void tsbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs once, after the constructor has created every control and before the form is first
        /// shown, so the loaders write into controls the user has not seen yet.
        /// </summary>
        private void WebSettings_Load(object sender, EventArgs e)
        {
            InitForm();
        }

        /// <summary>
        /// Fills every tab from stored settings in a fixed order, starting with the menu list. The
        /// loaders run one after another with no try block here, so any loader that lets an
        /// exception escape stops the ones after it. LoadDojoSettings catches its own exceptions,
        /// so a Dojo failure does not block the INetSpace, Frenchize, JE, ZPos, cloud-reporting or
        /// Grub24 loaders.
        /// </summary>
        private void InitForm()
        {
            FillMenuList();
            InitWebSettings();
            InitShopTiming();
            LoadDojoSettings();
            LoadINetSpaceSettingsFile();
            LoadFrenchizeSettings();
            LoadJEOrdersSettings();
            LoadZPosSettingsFile();
            LoadCloudReportingSettings();
            LoadGrub24Settings();
        }
        /// <summary>
        /// Fills the Dojo tab from DojoSettingsProvider.LoadDojoSettings. A null result counts as
        /// nothing saved, and the fields show a new DojoSettingsModel's defaults instead. Any
        /// exception is logged and the fields are left as they were, so a throw between assignments
        /// can leave them partly filled.
        /// </summary>
        private void LoadDojoSettings()
        {
            try
            {
                // This is a static call, and the form keeps no reference to the returned object,
                // so edits on the Dojo tab are not written back into it here.
                var dojoSetting = SharedObjects.Franchize.Helpers.DojoSettingsProvider.LoadDojoSettings();
                if (dojoSetting != null)
                {
                    // Values are copied as stored; a null string assigned to a TextBox's Text
                    // shows as an empty box.
                    this.txtDojoApiKey.Text = dojoSetting.DojoApiKey;
                    this.cboTerminals.Text = dojoSetting.DojoTerminalId;
                    this.txtDojoBaseUrl.Text = dojoSetting.DojoBaseUrl;
                    this.txtSoftwareHouseId.Text = dojoSetting.SoftwareHouseId;
                    this.txtInstallerId.Text = dojoSetting.InstallerId;
                }
                else
                {
                    // Only the base URL, software house id and installer id get defaults. The API
                    // key box and the terminal combo keep their designer values until the user
                    // fills them in.
                    var defaultDojoModel = new SharedObjects.Dojo.DojoSettingsModel();
                    this.txtDojoBaseUrl.Text = defaultDojoModel.DojoBaseUrl;
                    this.txtSoftwareHouseId.Text = defaultDojoModel.SoftwareHouseId;
                    this.txtInstallerId.Text = defaultDojoModel.InstallerId;
                }
            }
            catch (Exception ex)
            {
                // The context string names this method, so the log entry can be traced to the Dojo
                // load rather than to one of the other loaders.
                SharedObjects.ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, $"LoadDojoSettings in Web Settings");
            }
        }

        /// <summary>
        /// Starts the menu upload only when the worker is idle and a super-user has logged in;
        /// otherwise the click does nothing. Any exception from the login dialog or the start call
        /// is logged under SyncWebMenu.
        /// </summary>
        private void btnSyncMenu_ClickButtonArea(Object Sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                // RunWorkerAsync throws InvalidOperationException while IsBusy is true. This
                // check, together with disabling the button, stops a second click from starting an
                // overlapping upload.
                if (!bgUploadMenu.IsBusy)
                {
                    // SuperUserOnly is set on the login form before ShowDialog, and only a
                    // DialogResult of OK lets the upload go ahead. Cancelling or closing the
                    // dialog leaves everything unchanged.
                    DialogResult dialogResult = new SharedObjects.CustomerManagement.Login() { SuperUserOnly = true }.ShowDialog();
                    if (dialogResult == DialogResult.OK)
                    {
                        // The button is disabled before RunWorkerAsync so that no further click
                        // can get through while the worker is starting.
                        this.btnSyncMenu.Enabled = false;
                        bgUploadMenu.RunWorkerAsync();
                    }
                }
            }
            catch (Exception ex)
            {
                SharedObjects.ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "SyncWebMenu");
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread, not the UI thread, so StartMenuUploader must reach
        /// controls only through ReportProgress or Invoke.
        /// </summary>
        private void bgUploadMenu_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Exceptions thrown here are caught and logged, so RunWorkerCompleted sees Error
                // as null for them. The UI is then reset the same way after a failed upload as
                // after a successful one.
                StartMenuUploader();
            }
            catch (Exception ex)
            {
                SharedObjects.ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "bgUploadMenu_DoWork");
            }
        }

        /// <summary>
        /// Mirrors each ReportProgress call on the UI. For example, ReportProgress(40, "Uploading
        /// categories") sets the bar to 40 and the label to that text.
        /// </summary>
        private void bgUploadMenu_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                // The bar is set before the label, so if this assignment throws for an
                // out-of-range percentage, the label keeps its previous text for that report.
                this.pbSyncStatus.Value = e.ProgressPercentage;
                // UserState is whatever object was passed to ReportProgress. A call without one
                // leaves it null, and ToString then throws NullReferenceException, which the catch
                // below logs.
                this.lblmenuuploadstatus.Text = e.UserState.ToString();
            }
            catch (Exception ex)
            {
                SharedObjects.ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "bgUploadMenu_ProgressChanged");
            }
        }

        /// <summary>
        /// Runs after DoWork returns, whether or not the upload succeeded, and puts the menu tab
        /// back in its idle state so that another sync can be started.
        /// </summary>
        private void bgUploadMenu_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Resetting to 0 clears the last reported percentage, so the bar does not show a
                // stale value between runs.
                this.pbSyncStatus.Value = 0;
                this.lblmenuuploadstatus.Text = "Menu Upload Engine is idle............";
                // Re-enabling here, rather than at the end of DoWork, keeps the button off until
                // IsBusy has turned false, so the next click passes the guard in
                // btnSyncMenu_ClickButtonArea.
                this.btnSyncMenu.Enabled = true;
            }
            catch (Exception ex)
            {
                SharedObjects.ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "bgUploadMenu_RunWorkerCompleted");
            }
        }
    }
}
