using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using MelroLor.SharedObjects.Controls;
using ExButton = MelroLor.SharedObjects.Controls.ExButton;

namespace MelroLor.Forms
{
    public partial class WebSettings : Form
    {
        /// <summary>
        /// Decimal arrays hold scale in the last word: {700,0,0,131072} is 7.00.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ExButton.DesignerRectTracker designerRectTracker1 = new ExButton.DesignerRectTracker();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(WebSettings));
            ExButton.cBlendItems cBlendItems1 = new ExButton.cBlendItems();
            ExButton.DesignerRectTracker designerRectTracker2 = new ExButton.DesignerRectTracker();
            ExButton.DesignerRectTracker designerRectTracker3 = new ExButton.DesignerRectTracker();
            ExButton.cBlendItems cBlendItems2 = new ExButton.cBlendItems();
            ExButton.DesignerRectTracker designerRectTracker4 = new ExButton.DesignerRectTracker();
            ExButton.DesignerRectTracker designerRectTracker5 = new ExButton.DesignerRectTracker();
            ExButton.cBlendItems cBlendItems3 = new ExButton.cBlendItems();
            ExButton.DesignerRectTracker designerRectTracker6 = new ExButton.DesignerRectTracker();
            ExButton.DesignerRectTracker designerRectTracker7 = new ExButton.DesignerRectTracker();
            ExButton.cBlendItems cBlendItems4 = new ExButton.cBlendItems();
            ExButton.DesignerRectTracker designerRectTracker8 = new ExButton.DesignerRectTracker();
            ExButton.DesignerRectTracker designerRectTracker9 = new ExButton.DesignerRectTracker();
            ExButton.cBlendItems cBlendItems5 = new ExButton.cBlendItems();
            ExButton.DesignerRectTracker designerRectTracker10 = new ExButton.DesignerRectTracker();
            groupBox4 = new GroupBox();
            btnTestWebLink2 = new Button();
            btnTestWebLink1 = new Button();
            btnTestWebSiteLink = new Button();
            txtwebsiteurl = new TextBox();
            label1 = new Label();
            txtweb1url = new TextBox();
            label2 = new Label();
            txtweb2url = new TextBox();
            label3 = new Label();
            txtsmtpserver = new TextBox();
            label8 = new Label();
            txtsmtppassword = new TextBox();
            label5 = new Label();
            txtsmtpuser = new TextBox();
            label4 = new Label();
            chkemailconfirm = new CheckBox();
            chktextconfirm = new CheckBox();
            groupBox1 = new GroupBox();
            btndisablecardpayment = new EasyPosButtonLib.EasyPosButton();
            btnenablecardpayment = new EasyPosButtonLib.EasyPosButton();
            btnclosewebshop = new EasyPosButtonLib.EasyPosButton();
            btnOpenWebShop = new EasyPosButtonLib.EasyPosButton();
            groupBox2 = new GroupBox();
            chkAutoPrintOrders = new CheckBox();
            txtorderemail = new TextBox();
            chksendtoemail = new CheckBox();
            txtordermobilenumber = new TextBox();
            chksendtomobile = new CheckBox();
            chksendtoGPRSprinter = new CheckBox();
            chkplayinternetsound = new CheckBox();
            chkacceptorders = new CheckBox();
            chkplayordersound = new CheckBox();
            label20 = new Label();
            nudorderrefreshtime = new NumericUpDown();
            label19 = new Label();
            toolStrip1 = new ToolStrip();
            tsbUploadChanges = new ToolStripButton();
            toolStripSeparator2 = new ToolStripSeparator();
            tsbClose = new ToolStripButton();
            groupBox3 = new GroupBox();
            tableLayoutPanel1 = new TableLayoutPanel();
            SundaySTime2C = new DateTimePicker();
            SundaySTime1C = new DateTimePicker();
            SundayETime1C = new DateTimePicker();
            SaturdaySTime1C = new DateTimePicker();
            FridayETime1C = new DateTimePicker();
            FridaySTime1C = new DateTimePicker();
            ThursdayETime1C = new DateTimePicker();
            ThursdaySTime1C = new DateTimePicker();
            WednesdayETime1C = new DateTimePicker();
            WednesdaySTime1C = new DateTimePicker();
            TuesdayETime1C = new DateTimePicker();
            TuesdaySTime1C = new DateTimePicker();
            MondayETime1C = new DateTimePicker();
            MondaySTime1C = new DateTimePicker();
            label12 = new Label();
            label13 = new Label();
            label14 = new Label();
            label15 = new Label();
            label16 = new Label();
            label17 = new Label();
            SaturdayETime1C = new DateTimePicker();
            MondaySTime2C = new DateTimePicker();
            TuesdaySTime2C = new DateTimePicker();
            MondayETime2C = new DateTimePicker();
            TuesdayETime2C = new DateTimePicker();
            WednesdaySTime2C = new DateTimePicker();
            ThursdaySTime2C = new DateTimePicker();
            FridaySTime2C = new DateTimePicker();
            SaturdaySTime2C = new DateTimePicker();
            WednesdayETime2C = new DateTimePicker();
            ThursdayETime2C = new DateTimePicker();
            FridayETime2C = new DateTimePicker();
            SaturdayETime2C = new DateTimePicker();
            SundayETime2C = new DateTimePicker();
            label18 = new Label();
            panel1 = new Panel();
            label34 = new Label();
            label33 = new Label();
            label10 = new Label();
            label9 = new Label();
            label11 = new Label();
            tbwebsettings = new TabControl();
            General = new TabPage();
            groupBox7 = new GroupBox();
            tbOptions = new TabPage();
            panel5 = new Panel();
            listBox2 = new ListBox();
            button2 = new Button();
            textBox7 = new TextBox();
            label44 = new Label();
            panel4 = new Panel();
            btnClear = new Button();
            btnRemove = new Button();
            lbPostCodes = new ListBox();
            btnAddPostCode = new Button();
            txtPostCode = new TextBox();
            label43 = new Label();
            panel3 = new Panel();
            label45 = new Label();
            nudorderwaittime = new NumericUpDown();
            label47 = new Label();
            label41 = new Label();
            nudminorder = new NumericUpDown();
            label42 = new Label();
            label39 = new Label();
            nuddeliverycharge = new NumericUpDown();
            label40 = new Label();
            label37 = new Label();
            nudorderdiscount = new NumericUpDown();
            label38 = new Label();
            label32 = new Label();
            nudcardcharges = new NumericUpDown();
            label31 = new Label();
            tbMenu = new TabPage();
            groupBox6 = new GroupBox();
            cmbMenuSelection = new ComboBox();
            label6 = new Label();
            lblmenuuploadstatus = new Label();
            pbSyncStatus = new ProgressBar();
            btnSyncMenu = new EasyPosButtonLib.EasyPosButton();
            label46 = new Label();
            TimeSetting = new TabPage();
            groupBox5 = new GroupBox();
            tableLayoutPanel2 = new TableLayoutPanel();
            SaturdaySTime1D = new DateTimePicker();
            FridayETime1D = new DateTimePicker();
            FridaySTime1D = new DateTimePicker();
            ThursdayETime1D = new DateTimePicker();
            ThursdaySTime1D = new DateTimePicker();
            WednesdayETime1D = new DateTimePicker();
            WednesdaySTime1D = new DateTimePicker();
            TuesdayETime1D = new DateTimePicker();
            TuesdaySTime1D = new DateTimePicker();
            MondayETime1D = new DateTimePicker();
            MondaySTime1D = new DateTimePicker();
            label21 = new Label();
            label22 = new Label();
            label23 = new Label();
            label24 = new Label();
            label25 = new Label();
            label26 = new Label();
            SaturdayETime1D = new DateTimePicker();
            MondaySTime2D = new DateTimePicker();
            TuesdaySTime2D = new DateTimePicker();
            MondayETime2D = new DateTimePicker();
            TuesdayETime2D = new DateTimePicker();
            WednesdaySTime2D = new DateTimePicker();
            ThursdaySTime2D = new DateTimePicker();
            FridaySTime2D = new DateTimePicker();
            SaturdaySTime2D = new DateTimePicker();
            WednesdayETime2D = new DateTimePicker();
            ThursdayETime2D = new DateTimePicker();
            FridayETime2D = new DateTimePicker();
            SaturdayETime2D = new DateTimePicker();
            SundayETime2D = new DateTimePicker();
            SundaySTime2D = new DateTimePicker();
            SundaySTime1D = new DateTimePicker();
            SundayETime1D = new DateTimePicker();
            label27 = new Label();
            panel2 = new Panel();
            label28 = new Label();
            label29 = new Label();
            label30 = new Label();
            label35 = new Label();
            label36 = new Label();
            tbGPRSPrinter = new TabPage();
            tbShopControl = new TabPage();
            bgUploadMenu = new BackgroundWorker();
            tabControl1 = new TabControl();
            tbDojo = new TabPage();
            txtInstallerId = new TextBox();
            label108 = new Label();
            txtSoftwareHouseId = new TextBox();
            label109 = new Label();
            label107 = new Label();
            cboTerminals = new ComboBox();
            btnLoadTerminals = new Button();
            txtDojoApiKey = new TextBox();
            label106 = new Label();
            label105 = new Label();
            txtDojoBaseUrl = new TextBox();
            label104 = new Label();
            tbEasypos = new TabPage();
            tbINetSpace = new TabPage();
            groupBox9 = new GroupBox();
            chkAutoPrintKitchenINetSpaceOrder = new CheckBox();
            chkPlayINetSpaceDisconnectionSound = new CheckBox();
            chkAutoAcceptINetSpaceOrder = new CheckBox();
            chkAutoPrintINetSpaceOrder = new CheckBox();
            chkPlayINetSpaceOrderSound = new CheckBox();
            INetSpaceOrderWaitTime = new NumericUpDown();
            label51 = new Label();
            INetSpaceRefreshTime = new NumericUpDown();
            label49 = new Label();
            label50 = new Label();
            label52 = new Label();
            groupBox8 = new GroupBox();
            label56 = new Label();
            label55 = new Label();
            txtVendorName = new TextBox();
            txtINetSpacePassword = new TextBox();
            label54 = new Label();
            txtINetSpaceUserName = new TextBox();
            label53 = new Label();
            txtINetSpaceStoreId = new TextBox();
            txtINetSpaceOrderUrl = new TextBox();
            label7 = new Label();
            txtINetSpaceReplyUrl = new TextBox();
            label48 = new Label();
            tbFrenchizeLink = new TabPage();
            groupBox10 = new GroupBox();
            chkActivateFrenchizeLink = new CheckBox();
            nudUpdateInterval = new NumericUpDown();
            label57 = new Label();
            label63 = new Label();
            label62 = new Label();
            txtFrenchizeNumber = new TextBox();
            label58 = new Label();
            txtPassword = new TextBox();
            label59 = new Label();
            txtUserName = new TextBox();
            label60 = new Label();
            txtShopNumber = new TextBox();
            txtFrenchizeLink = new TextBox();
            label61 = new Label();
            tbJeOrders = new TabPage();
            groupBox12 = new GroupBox();
            chkPrintJEOrdersToKitchen = new CheckBox();
            chkPrintJEOrders = new CheckBox();
            chkJEPlaySound = new CheckBox();
            nudJERefreshTime = new NumericUpDown();
            label70 = new Label();
            label71 = new Label();
            groupBox11 = new GroupBox();
            txtResponseUrl = new TextBox();
            label72 = new Label();
            chkActivateJEOrderLink = new CheckBox();
            label69 = new Label();
            label64 = new Label();
            label65 = new Label();
            txtJEVendorName = new TextBox();
            txtJePassword = new TextBox();
            label66 = new Label();
            txtJeUserName = new TextBox();
            label67 = new Label();
            txtJEStoreNo = new TextBox();
            txtJEOrderCheckerUrl = new TextBox();
            label68 = new Label();
            tbZPos = new TabPage();
            groupBox14 = new GroupBox();
            chkAutoPrintZPosOrder2 = new CheckBox();
            chkAutoAcceptZPosOrder = new CheckBox();
            chkAutoPrintZPosOrder = new CheckBox();
            chkPlayZposOrderSound = new CheckBox();
            ZPosWaitTime = new NumericUpDown();
            label79 = new Label();
            ZPosRefreshTime = new NumericUpDown();
            label80 = new Label();
            label81 = new Label();
            label82 = new Label();
            groupBox13 = new GroupBox();
            txtZPosAPIKey = new TextBox();
            label83 = new Label();
            label73 = new Label();
            label74 = new Label();
            txtZPosVendorName = new TextBox();
            txtZPosPassword = new TextBox();
            label75 = new Label();
            txtZPosUserName = new TextBox();
            label76 = new Label();
            txtZposShopId = new TextBox();
            txtZPosUrl = new TextBox();
            label77 = new Label();
            txtZPosReplyUrl = new TextBox();
            label78 = new Label();
            tbGrub24 = new TabPage();
            groupBox18 = new GroupBox();
            btnPlaySound2 = new Button();
            btnStopSound = new Button();
            btnTestSound = new Button();
            btnTestSettings = new Button();
            chkAutoPrintGrub24OrdersK = new CheckBox();
            chkAutoAcceptGrub24Orders = new CheckBox();
            chkAutoPrintGrub24OrdersM = new CheckBox();
            chkPlaySoundOnGrub24Order = new CheckBox();
            nudGrub24WaitTime = new NumericUpDown();
            label94 = new Label();
            nudGrub24RefreshTime = new NumericUpDown();
            label96 = new Label();
            label97 = new Label();
            label98 = new Label();
            groupBox17 = new GroupBox();
            txtGrub24AppVersion = new TextBox();
            txtGrub24Language = new TextBox();
            label103 = new Label();
            label102 = new Label();
            txtGrub24Plateform = new TextBox();
            label101 = new Label();
            label100 = new Label();
            txtGub24MerchantDeviceId = new TextBox();
            label99 = new Label();
            txtGrub24DeviceId = new TextBox();
            txtGrub24ApiKey = new TextBox();
            label86 = new Label();
            label91 = new Label();
            label92 = new Label();
            txtGrub24VendorName = new TextBox();
            txtGrub24Password = new TextBox();
            label93 = new Label();
            txtGrub24UserName = new TextBox();
            txtGrub24BaseUrl = new TextBox();
            label95 = new Label();
            tbCloudReports = new TabPage();
            btnCheckForUpdates = new Button();
            btnUpdateCloudShop = new Button();
            btnLoadDefaultCloudSettings = new Button();
            groupBox16 = new GroupBox();
            QRCodeImage = new PictureBox();
            btnRefreshQRCode = new Button();
            groupBox15 = new GroupBox();
            chkActivateCloudReporting = new CheckBox();
            nudCloudReportingInterval = new NumericUpDown();
            label84 = new Label();
            label85 = new Label();
            label87 = new Label();
            txtCloudReportingPassword = new TextBox();
            label88 = new Label();
            txtCloudReportingUserName = new TextBox();
            label89 = new Label();
            txtCloudReportingShopCode = new TextBox();
            txtCloudReportingUrl = new TextBox();
            label90 = new Label();
            btnDefault = new Button();
            groupBox4.SuspendLayout();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            ((ISupportInitialize)nudorderrefreshtime).BeginInit();
            toolStrip1.SuspendLayout();
            groupBox3.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            panel1.SuspendLayout();
            tbwebsettings.SuspendLayout();
            General.SuspendLayout();
            groupBox7.SuspendLayout();
            tbOptions.SuspendLayout();
            panel5.SuspendLayout();
            panel4.SuspendLayout();
            panel3.SuspendLayout();
            ((ISupportInitialize)nudorderwaittime).BeginInit();
            ((ISupportInitialize)nudminorder).BeginInit();
            ((ISupportInitialize)nuddeliverycharge).BeginInit();
            ((ISupportInitialize)nudorderdiscount).BeginInit();
            ((ISupportInitialize)nudcardcharges).BeginInit();
            tbMenu.SuspendLayout();
            groupBox6.SuspendLayout();
            TimeSetting.SuspendLayout();
            groupBox5.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            panel2.SuspendLayout();
            tbShopControl.SuspendLayout();
            tabControl1.SuspendLayout();
            tbDojo.SuspendLayout();
            tbEasypos.SuspendLayout();
            tbINetSpace.SuspendLayout();
            groupBox9.SuspendLayout();
            ((ISupportInitialize)INetSpaceOrderWaitTime).BeginInit();
            ((ISupportInitialize)INetSpaceRefreshTime).BeginInit();
            groupBox8.SuspendLayout();
            tbFrenchizeLink.SuspendLayout();
            groupBox10.SuspendLayout();
            ((ISupportInitialize)nudUpdateInterval).BeginInit();
            tbJeOrders.SuspendLayout();
            groupBox12.SuspendLayout();
            ((ISupportInitialize)nudJERefreshTime).BeginInit();
            groupBox11.SuspendLayout();
            tbZPos.SuspendLayout();
            groupBox14.SuspendLayout();
            ((ISupportInitialize)ZPosWaitTime).BeginInit();
            ((ISupportInitialize)ZPosRefreshTime).BeginInit();
            groupBox13.SuspendLayout();
            tbGrub24.SuspendLayout();
            groupBox18.SuspendLayout();
            ((ISupportInitialize)nudGrub24WaitTime).BeginInit();
            ((ISupportInitialize)nudGrub24RefreshTime).BeginInit();
            groupBox17.SuspendLayout();
            tbCloudReports.SuspendLayout();
            groupBox16.SuspendLayout();
            ((ISupportInitialize)QRCodeImage).BeginInit();
            groupBox15.SuspendLayout();
            ((ISupportInitialize)nudCloudReportingInterval).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox4
            // 
            groupBox4.BackColor = SystemColors.Info;
            groupBox4.Controls.Add(btnTestWebLink2);
            groupBox4.Controls.Add(btnTestWebLink1);
            groupBox4.Controls.Add(btnTestWebSiteLink);
            groupBox4.Controls.Add(txtwebsiteurl);
            groupBox4.Controls.Add(label1);
            groupBox4.Controls.Add(txtweb1url);
            groupBox4.Controls.Add(label2);
            groupBox4.Controls.Add(txtweb2url);
            groupBox4.Controls.Add(label3);
            groupBox4.Location = new Point(10, 8);
            groupBox4.Margin = new Padding(5);
            groupBox4.Name = "groupBox4";
            groupBox4.Padding = new Padding(5);
            groupBox4.Size = new Size(689, 195);
            groupBox4.TabIndex = 19;
            groupBox4.TabStop = false;
            // 
            // btnTestWebLink2
            // 
            btnTestWebLink2.Location = new Point(572, 119);
            btnTestWebLink2.Name = "btnTestWebLink2";
            btnTestWebLink2.Size = new Size(80, 29);
            btnTestWebLink2.TabIndex = 51;
            btnTestWebLink2.Text = "Test";
            btnTestWebLink2.UseVisualStyleBackColor = true;
            btnTestWebLink2.Click += new EventHandler(btnTestWebLink2_Click);
            // 
            // btnTestWebLink1
            // 
            btnTestWebLink1.Location = new Point(572, 79);
            btnTestWebLink1.Name = "btnTestWebLink1";
            btnTestWebLink1.Size = new Size(80, 29);
            btnTestWebLink1.TabIndex = 50;
            btnTestWebLink1.Text = "Test";
            btnTestWebLink1.UseVisualStyleBackColor = true;
            btnTestWebLink1.Click += new EventHandler(btnTestWebLink1_Click);
            // 
            // btnTestWebSiteLink
            // 
            btnTestWebSiteLink.Location = new Point(572, 38);
            btnTestWebSiteLink.Name = "btnTestWebSiteLink";
            btnTestWebSiteLink.Size = new Size(80, 29);
            btnTestWebSiteLink.TabIndex = 49;
            btnTestWebSiteLink.Text = "Test";
            btnTestWebSiteLink.UseVisualStyleBackColor = true;
            btnTestWebSiteLink.Click += new EventHandler(btnTestWebSiteLink_Click);
            // 
            // txtwebsiteurl
            // 
            txtwebsiteurl.BackColor = Color.White;
            txtwebsiteurl.Location = new Point(179, 41);
            txtwebsiteurl.Margin = new Padding(5);
            txtwebsiteurl.Name = "txtwebsiteurl";
            txtwebsiteurl.Size = new Size(385, 26);
            txtwebsiteurl.TabIndex = 3;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(29, 41);
            label1.Margin = new Padding(5, 0, 5, 0);
            label1.Name = "label1";
            label1.Size = new Size(108, 20);
            label1.TabIndex = 2;
            label1.Text = "Website URL:";
            // 
            // txtweb1url
            // 
            txtweb1url.Location = new Point(179, 80);
            txtweb1url.Margin = new Padding(5);
            txtweb1url.Name = "txtweb1url";
            txtweb1url.Size = new Size(385, 26);
            txtweb1url.TabIndex = 21;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(29, 83);
            label2.Margin = new Padding(5, 0, 5, 0);
            label2.Name = "label2";
            label2.Size = new Size(92, 20);
            label2.TabIndex = 20;
            label2.Text = "Web 1 URL";
            // 
            // txtweb2url
            // 
            txtweb2url.Location = new Point(179, 119);
            txtweb2url.Margin = new Padding(5);
            txtweb2url.Name = "txtweb2url";
            txtweb2url.Size = new Size(385, 26);
            txtweb2url.TabIndex = 23;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(29, 118);
            label3.Margin = new Padding(5, 0, 5, 0);
            label3.Name = "label3";
            label3.Size = new Size(92, 20);
            label3.TabIndex = 22;
            label3.Text = "Web 2 URL";
            // 
            // txtsmtpserver
            // 
            txtsmtpserver.Location = new Point(170, 36);
            txtsmtpserver.Margin = new Padding(5);
            txtsmtpserver.Name = "txtsmtpserver";
            txtsmtpserver.Size = new Size(385, 26);
            txtsmtpserver.TabIndex = 29;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(23, 39);
            label8.Margin = new Padding(5, 0, 5, 0);
            label8.Name = "label8";
            label8.Size = new Size(102, 20);
            label8.TabIndex = 28;
            label8.Text = "SMTP Server";
            // 
            // txtsmtppassword
            // 
            txtsmtppassword.Location = new Point(170, 108);
            txtsmtppassword.Margin = new Padding(5);
            txtsmtppassword.Name = "txtsmtppassword";
            txtsmtppassword.PasswordChar = '*';
            txtsmtppassword.Size = new Size(385, 26);
            txtsmtppassword.TabIndex = 27;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(23, 111);
            label5.Margin = new Padding(5, 0, 5, 0);
            label5.Name = "label5";
            label5.Size = new Size(125, 20);
            label5.TabIndex = 26;
            label5.Text = "SMTP Password";
            // 
            // txtsmtpuser
            // 
            txtsmtpuser.Location = new Point(170, 72);
            txtsmtpuser.Margin = new Padding(5);
            txtsmtpuser.Name = "txtsmtpuser";
            txtsmtpuser.Size = new Size(385, 26);
            txtsmtpuser.TabIndex = 25;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(23, 75);
            label4.Margin = new Padding(5, 0, 5, 0);
            label4.Name = "label4";
            label4.Size = new Size(136, 20);
            label4.TabIndex = 24;
            label4.Text = "SMTP User Name";
            // 
            // chkemailconfirm
            // 
            chkemailconfirm.Enabled = false;
            chkemailconfirm.Location = new Point(19, 36);
            chkemailconfirm.Margin = new Padding(5);
            chkemailconfirm.Name = "chkemailconfirm";
            chkemailconfirm.Size = new Size(315, 32);
            chkemailconfirm.TabIndex = 28;
            chkemailconfirm.Text = "Send Order Confirmation Email to User";
            chkemailconfirm.UseVisualStyleBackColor = true;
            // 
            // chktextconfirm
            // 
            chktextconfirm.Enabled = false;
            chktextconfirm.Location = new Point(19, 66);
            chktextconfirm.Margin = new Padding(5);
            chktextconfirm.Name = "chktextconfirm";
            chktextconfirm.Size = new Size(315, 32);
            chktextconfirm.TabIndex = 29;
            chktextconfirm.Text = "Send Order Confirmation Text to User";
            chktextconfirm.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            groupBox1.BackColor = Color.FromArgb(255, 224, 192);
            groupBox1.Controls.Add(btndisablecardpayment);
            groupBox1.Controls.Add(btnenablecardpayment);
            groupBox1.Controls.Add(btnclosewebshop);
            groupBox1.Controls.Add(btnOpenWebShop);
            groupBox1.Location = new Point(10, 14);
            groupBox1.Margin = new Padding(5);
            groupBox1.Name = "groupBox1";
            groupBox1.Padding = new Padding(5);
            groupBox1.Size = new Size(980, 217);
            groupBox1.TabIndex = 30;
            groupBox1.TabStop = false;
            groupBox1.Text = "Website Control";
            // 
            // btndisablecardpayment
            // 
            btndisablecardpayment.BackColor = Color.Transparent;
            btndisablecardpayment.BorderColor = Color.Black;
            designerRectTracker1.IsActive = false;
            designerRectTracker1.TrackerRectangle = (RectangleF)resources.GetObject("designerRectTracker1.TrackerRectangle");
            btndisablecardpayment.CenterPtTracker = designerRectTracker1;
            cBlendItems1.iColor = new Color[] { Color.AliceBlue, Color.Teal, Color.LightSkyBlue };
            cBlendItems1.iPoint = new float[] { 0f, 0.5f, 1f };
            btndisablecardpayment.ColorFillBlend = cBlendItems1;
            btndisablecardpayment.Corners.All = 5;
            btndisablecardpayment.Corners.LowerLeft = 5;
            btndisablecardpayment.Corners.LowerRight = 5;
            btndisablecardpayment.Corners.UpperLeft = 5;
            btndisablecardpayment.Corners.UpperRight = 5;
            btndisablecardpayment.Enabled = false;
            btndisablecardpayment.FocalPoints.CenterPtX = 0.976923f;
            btndisablecardpayment.FocalPoints.CenterPtY = 0f;
            designerRectTracker2.IsActive = false;
            designerRectTracker2.TrackerRectangle = (RectangleF)resources.GetObject("designerRectTracker2.TrackerRectangle");
            btndisablecardpayment.FocusPtTracker = designerRectTracker2;
            btndisablecardpayment.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btndisablecardpayment.ImageIndex = 0;
            btndisablecardpayment.ImageSize = new Size(24, 24);
            btndisablecardpayment.Location = new Point(271, 121);
            btndisablecardpayment.Margin = new Padding(0);
            btndisablecardpayment.Name = "btndisablecardpayment";
            btndisablecardpayment.SideImageAlign = ContentAlignment.MiddleCenter;
            btndisablecardpayment.Size = new Size(228, 37);
            btndisablecardpayment.TabIndex = 193;
            btndisablecardpayment.Text = "Disable Card Payment";
            btndisablecardpayment.TextMargin = new Padding(0);
            btndisablecardpayment.TextShadow = Color.Black;
            btndisablecardpayment.TextShadowShow = false;
            btndisablecardpayment.TextSmoothingMode = TextRenderingHint.AntiAlias;
            btndisablecardpayment.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(btndisablecardpayment_ClickButtonArea);
            // 
            // btnenablecardpayment
            // 
            btnenablecardpayment.BackColor = Color.Transparent;
            btnenablecardpayment.BorderColor = Color.Black;
            designerRectTracker3.IsActive = false;
            designerRectTracker3.TrackerRectangle = (RectangleF)resources.GetObject("designerRectTracker3.TrackerRectangle");
            btnenablecardpayment.CenterPtTracker = designerRectTracker3;
            cBlendItems2.iColor = new Color[] { Color.AliceBlue, Color.Teal, Color.LightSkyBlue };
            cBlendItems2.iPoint = new float[] { 0f, 0.5f, 1f };
            btnenablecardpayment.ColorFillBlend = cBlendItems2;
            btnenablecardpayment.Corners.All = 5;
            btnenablecardpayment.Corners.LowerLeft = 5;
            btnenablecardpayment.Corners.LowerRight = 5;
            btnenablecardpayment.Corners.UpperLeft = 5;
            btnenablecardpayment.Corners.UpperRight = 5;
            btnenablecardpayment.FocalPoints.CenterPtX = 0.976923f;
            btnenablecardpayment.FocalPoints.CenterPtY = 0f;
            designerRectTracker4.IsActive = false;
            designerRectTracker4.TrackerRectangle = (RectangleF)resources.GetObject("designerRectTracker4.TrackerRectangle");
            btnenablecardpayment.FocusPtTracker = designerRectTracker4;
            btnenablecardpayment.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnenablecardpayment.ImageIndex = 0;
            btnenablecardpayment.ImageSize = new Size(24, 24);
            btnenablecardpayment.Location = new Point(271, 74);
            btnenablecardpayment.Margin = new Padding(0);
            btnenablecardpayment.Name = "btnenablecardpayment";
            btnenablecardpayment.SideImageAlign = ContentAlignment.MiddleCenter;
            btnenablecardpayment.Size = new Size(228, 37);
            btnenablecardpayment.TabIndex = 192;
            btnenablecardpayment.Text = "Enable Card Payment";
            btnenablecardpayment.TextMargin = new Padding(0);
            btnenablecardpayment.TextShadow = Color.Black;
            btnenablecardpayment.TextShadowShow = false;
            btnenablecardpayment.TextSmoothingMode = TextRenderingHint.AntiAlias;
            btnenablecardpayment.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(btnenablecardpayment_ClickButtonArea);
            // 
            // btnclosewebshop
            // 
            btnclosewebshop.BackColor = Color.Transparent;
            btnclosewebshop.BorderColor = Color.Black;
            designerRectTracker5.IsActive = false;
            designerRectTracker5.TrackerRectangle = (RectangleF)resources.GetObject("designerRectTracker5.TrackerRectangle");
            btnclosewebshop.CenterPtTracker = designerRectTracker5;
            cBlendItems3.iColor = new Color[] { Color.AliceBlue, Color.Teal, Color.LightSkyBlue };
            cBlendItems3.iPoint = new float[] { 0f, 0.5f, 1f };
            btnclosewebshop.ColorFillBlend = cBlendItems3;
            btnclosewebshop.Corners.All = 5;
            btnclosewebshop.Corners.LowerLeft = 5;
            btnclosewebshop.Corners.LowerRight = 5;
            btnclosewebshop.Corners.UpperLeft = 5;
            btnclosewebshop.Corners.UpperRight = 5;
            btnclosewebshop.FocalPoints.CenterPtX = 0.976923f;
            btnclosewebshop.FocalPoints.CenterPtY = 0f;
            designerRectTracker6.IsActive = false;
            designerRectTracker6.TrackerRectangle = (RectangleF)resources.GetObject("designerRectTracker6.TrackerRectangle");
            btnclosewebshop.FocusPtTracker = designerRectTracker6;
            btnclosewebshop.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnclosewebshop.ImageIndex = 0;
            btnclosewebshop.ImageSize = new Size(24, 24);
            btnclosewebshop.Location = new Point(30, 121);
            btnclosewebshop.Margin = new Padding(0);
            btnclosewebshop.Name = "btnclosewebshop";
            btnclosewebshop.SideImageAlign = ContentAlignment.MiddleCenter;
            btnclosewebshop.Size = new Size(185, 37);
            btnclosewebshop.TabIndex = 191;
            btnclosewebshop.Text = "Close Web Shop";
            btnclosewebshop.TextMargin = new Padding(0);
            btnclosewebshop.TextShadow = Color.Black;
            btnclosewebshop.TextShadowShow = false;
            btnclosewebshop.TextSmoothingMode = TextRenderingHint.AntiAlias;
            btnclosewebshop.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(btnclosewebshop_ClickButtonArea);
            // 
            // btnOpenWebShop
            // 
            btnOpenWebShop.BackColor = Color.Transparent;
            btnOpenWebShop.BorderColor = Color.Black;
            designerRectTracker7.IsActive = false;
            designerRectTracker7.TrackerRectangle = (RectangleF)resources.GetObject("designerRectTracker7.TrackerRectangle");
            btnOpenWebShop.CenterPtTracker = designerRectTracker7;
            cBlendItems4.iColor = new Color[] { Color.AliceBlue, Color.Teal, Color.LightSkyBlue };
            cBlendItems4.iPoint = new float[] { 0f, 0.5f, 1f };
            btnOpenWebShop.ColorFillBlend = cBlendItems4;
            btnOpenWebShop.Corners.All = 5;
            btnOpenWebShop.Corners.LowerLeft = 5;
            btnOpenWebShop.Corners.LowerRight = 5;
            btnOpenWebShop.Corners.UpperLeft = 5;
            btnOpenWebShop.Corners.UpperRight = 5;
            btnOpenWebShop.Enabled = false;
            btnOpenWebShop.FocalPoints.CenterPtX = 0.976923f;
            btnOpenWebShop.FocalPoints.CenterPtY = 0f;
            designerRectTracker8.IsActive = false;
            designerRectTracker8.TrackerRectangle = (RectangleF)resources.GetObject("designerRectTracker8.TrackerRectangle");
            btnOpenWebShop.FocusPtTracker = designerRectTracker8;
            btnOpenWebShop.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnOpenWebShop.ImageIndex = 0;
            btnOpenWebShop.ImageSize = new Size(24, 24);
            btnOpenWebShop.Location = new Point(30, 75);
            btnOpenWebShop.Margin = new Padding(0);
            btnOpenWebShop.Name = "btnOpenWebShop";
            btnOpenWebShop.SideImageAlign = ContentAlignment.MiddleCenter;
            btnOpenWebShop.Size = new Size(185, 37);
            btnOpenWebShop.TabIndex = 190;
            btnOpenWebShop.Text = "Open Web Shop";
            btnOpenWebShop.TextMargin = new Padding(0);
            btnOpenWebShop.TextShadow = Color.Black;
            btnOpenWebShop.TextShadowShow = false;
            btnOpenWebShop.TextSmoothingMode = TextRenderingHint.AntiAlias;
            btnOpenWebShop.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(btnOpenWebShop_ClickButtonArea);
            // 
            // groupBox2
            // 
            groupBox2.BackColor = Color.FromArgb(255, 255, 192);
            groupBox2.Controls.Add(chkAutoPrintOrders);
            groupBox2.Controls.Add(txtorderemail);
            groupBox2.Controls.Add(chksendtoemail);
            groupBox2.Controls.Add(txtordermobilenumber);
            groupBox2.Controls.Add(chksendtomobile);
            groupBox2.Controls.Add(chksendtoGPRSprinter);
            groupBox2.Controls.Add(chkplayinternetsound);
            groupBox2.Controls.Add(chkacceptorders);
            groupBox2.Controls.Add(chkplayordersound);
            groupBox2.Controls.Add(chktextconfirm);
            groupBox2.Controls.Add(chkemailconfirm);
            groupBox2.Location = new Point(10, 3);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(388, 406);
            groupBox2.TabIndex = 31;
            groupBox2.TabStop = false;
            groupBox2.Text = "Options";
            // 
            // chkAutoPrintOrders
            // 
            chkAutoPrintOrders.Checked = true;
            chkAutoPrintOrders.CheckState = CheckState.Checked;
            chkAutoPrintOrders.Location = new Point(19, 156);
            chkAutoPrintOrders.Margin = new Padding(5);
            chkAutoPrintOrders.Name = "chkAutoPrintOrders";
            chkAutoPrintOrders.Size = new Size(315, 32);
            chkAutoPrintOrders.TabIndex = 49;
            chkAutoPrintOrders.Text = "Auto print web orders ( Main printer )";
            chkAutoPrintOrders.UseVisualStyleBackColor = true;
            // 
            // txtorderemail
            // 
            txtorderemail.Enabled = false;
            txtorderemail.Location = new Point(33, 361);
            txtorderemail.Name = "txtorderemail";
            txtorderemail.Size = new Size(282, 26);
            txtorderemail.TabIndex = 48;
            // 
            // chksendtoemail
            // 
            chksendtoemail.Enabled = false;
            chksendtoemail.Location = new Point(10, 321);
            chksendtoemail.Margin = new Padding(5);
            chksendtoemail.Name = "chksendtoemail";
            chksendtoemail.Size = new Size(346, 32);
            chksendtoemail.TabIndex = 47;
            chksendtoemail.Text = "Send orders to following email address";
            chksendtoemail.UseVisualStyleBackColor = true;
            // 
            // txtordermobilenumber
            // 
            txtordermobilenumber.Enabled = false;
            txtordermobilenumber.Location = new Point(42, 291);
            txtordermobilenumber.Name = "txtordermobilenumber";
            txtordermobilenumber.Size = new Size(282, 26);
            txtordermobilenumber.TabIndex = 46;
            // 
            // chksendtomobile
            // 
            chksendtomobile.Enabled = false;
            chksendtomobile.Location = new Point(19, 251);
            chksendtomobile.Margin = new Padding(5);
            chksendtomobile.Name = "chksendtomobile";
            chksendtomobile.Size = new Size(346, 32);
            chksendtomobile.TabIndex = 37;
            chksendtomobile.Text = "Send orders to restaurant mobile number";
            chksendtomobile.UseVisualStyleBackColor = true;
            // 
            // chksendtoGPRSprinter
            // 
            chksendtoGPRSprinter.Enabled = false;
            chksendtoGPRSprinter.Location = new Point(19, 220);
            chksendtoGPRSprinter.Margin = new Padding(5);
            chksendtoGPRSprinter.Name = "chksendtoGPRSprinter";
            chksendtoGPRSprinter.Size = new Size(315, 32);
            chksendtoGPRSprinter.TabIndex = 36;
            chksendtoGPRSprinter.Text = "Send orders to GPRS printer";
            chksendtoGPRSprinter.UseVisualStyleBackColor = true;
            // 
            // chkplayinternetsound
            // 
            chkplayinternetsound.Location = new Point(19, 128);
            chkplayinternetsound.Margin = new Padding(5);
            chkplayinternetsound.Name = "chkplayinternetsound";
            chkplayinternetsound.Size = new Size(315, 32);
            chkplayinternetsound.TabIndex = 35;
            chkplayinternetsound.Text = "Play sound if internet disconnected";
            chkplayinternetsound.UseVisualStyleBackColor = true;
            // 
            // chkacceptorders
            // 
            chkacceptorders.Location = new Point(19, 187);
            chkacceptorders.Margin = new Padding(5);
            chkacceptorders.Name = "chkacceptorders";
            chkacceptorders.Size = new Size(315, 32);
            chkacceptorders.TabIndex = 31;
            chkacceptorders.Text = "Auto accept web orders ";
            chkacceptorders.UseVisualStyleBackColor = true;
            // 
            // chkplayordersound
            // 
            chkplayordersound.Checked = true;
            chkplayordersound.CheckState = CheckState.Checked;
            chkplayordersound.Location = new Point(19, 98);
            chkplayordersound.Margin = new Padding(5);
            chkplayordersound.Name = "chkplayordersound";
            chkplayordersound.Size = new Size(315, 32);
            chkplayordersound.TabIndex = 30;
            chkplayordersound.Text = "Play sound on new web order";
            chkplayordersound.UseVisualStyleBackColor = true;
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Location = new Point(240, 45);
            label20.Margin = new Padding(5, 0, 5, 0);
            label20.Name = "label20";
            label20.Size = new Size(69, 20);
            label20.TabIndex = 34;
            label20.Text = "seconds";
            // 
            // nudorderrefreshtime
            // 
            nudorderrefreshtime.Location = new Point(178, 43);
            nudorderrefreshtime.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            nudorderrefreshtime.Minimum = new decimal(new int[] { 20, 0, 0, 0 });
            nudorderrefreshtime.Name = "nudorderrefreshtime";
            nudorderrefreshtime.Size = new Size(54, 26);
            nudorderrefreshtime.TabIndex = 33;
            nudorderrefreshtime.Value = new decimal(new int[] { 30, 0, 0, 0 });
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Location = new Point(15, 45);
            label19.Margin = new Padding(5, 0, 5, 0);
            label19.Name = "label19";
            label19.Size = new Size(148, 20);
            label19.TabIndex = 32;
            label19.Text = "Order Refresh Time";
            // 
            // toolStrip1
            // 
            toolStrip1.AutoSize = false;
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.ImageScalingSize = new Size(32, 32);
            toolStrip1.Items.AddRange(new ToolStripItem[] { tsbUploadChanges, toolStripSeparator2, tsbClose });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(1008, 69);
            toolStrip1.TabIndex = 32;
            toolStrip1.Text = "tsexpenses";
            // 
            // tsbUploadChanges
            // 
            tsbUploadChanges.Font = new Font("Arial Narrow", 11.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            tsbUploadChanges.Image = (Image)resources.GetObject("tsbUploadChanges.Image");
            tsbUploadChanges.ImageTransparentColor = Color.Magenta;
            tsbUploadChanges.Margin = new Padding(5);
            tsbUploadChanges.Name = "tsbUploadChanges";
            tsbUploadChanges.Size = new Size(138, 59);
            tsbUploadChanges.Text = "Apply Changes";
            tsbUploadChanges.Click += new EventHandler(tsbUploadChanges_Click);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new Size(6, 69);
            // 
            // tsbClose
            // 
            tsbClose.Font = new Font("Arial Narrow", 11.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            tsbClose.Image = (Image)resources.GetObject("tsbClose.Image");
            tsbClose.ImageTransparentColor = Color.Magenta;
            tsbClose.Margin = new Padding(5);
            tsbClose.Name = "tsbClose";
            tsbClose.Size = new Size(80, 59);
            tsbClose.Text = "Close";
            tsbClose.Click += new EventHandler(tsbClose_Click);
            // 
            // groupBox3
            // 
            groupBox3.BackColor = Color.FromArgb(255, 192, 128);
            groupBox3.Controls.Add(tableLayoutPanel1);
            groupBox3.Controls.Add(panel1);
            groupBox3.Location = new Point(23, 311);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new Size(640, 299);
            groupBox3.TabIndex = 33;
            groupBox3.TabStop = false;
            groupBox3.Text = "Collection Timing";
            groupBox3.Visible = false;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 5;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 134f));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 115f));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 107f));
            tableLayoutPanel1.Controls.Add(SundaySTime2C, 3, 6);
            tableLayoutPanel1.Controls.Add(SundaySTime1C, 1, 6);
            tableLayoutPanel1.Controls.Add(SundayETime1C, 2, 6);
            tableLayoutPanel1.Controls.Add(SaturdaySTime1C, 1, 5);
            tableLayoutPanel1.Controls.Add(FridayETime1C, 2, 4);
            tableLayoutPanel1.Controls.Add(FridaySTime1C, 1, 4);
            tableLayoutPanel1.Controls.Add(ThursdayETime1C, 2, 3);
            tableLayoutPanel1.Controls.Add(ThursdaySTime1C, 1, 3);
            tableLayoutPanel1.Controls.Add(WednesdayETime1C, 2, 2);
            tableLayoutPanel1.Controls.Add(WednesdaySTime1C, 1, 2);
            tableLayoutPanel1.Controls.Add(TuesdayETime1C, 2, 1);
            tableLayoutPanel1.Controls.Add(TuesdaySTime1C, 1, 1);
            tableLayoutPanel1.Controls.Add(MondayETime1C, 2, 0);
            tableLayoutPanel1.Controls.Add(MondaySTime1C, 1, 0);
            tableLayoutPanel1.Controls.Add(label12, 0, 0);
            tableLayoutPanel1.Controls.Add(label13, 0, 1);
            tableLayoutPanel1.Controls.Add(label14, 0, 2);
            tableLayoutPanel1.Controls.Add(label15, 0, 3);
            tableLayoutPanel1.Controls.Add(label16, 0, 4);
            tableLayoutPanel1.Controls.Add(label17, 0, 5);
            tableLayoutPanel1.Controls.Add(SaturdayETime1C, 2, 5);
            tableLayoutPanel1.Controls.Add(MondaySTime2C, 3, 0);
            tableLayoutPanel1.Controls.Add(TuesdaySTime2C, 3, 1);
            tableLayoutPanel1.Controls.Add(MondayETime2C, 4, 0);
            tableLayoutPanel1.Controls.Add(TuesdayETime2C, 4, 1);
            tableLayoutPanel1.Controls.Add(WednesdaySTime2C, 3, 2);
            tableLayoutPanel1.Controls.Add(ThursdaySTime2C, 3, 3);
            tableLayoutPanel1.Controls.Add(FridaySTime2C, 3, 4);
            tableLayoutPanel1.Controls.Add(SaturdaySTime2C, 3, 5);
            tableLayoutPanel1.Controls.Add(WednesdayETime2C, 4, 2);
            tableLayoutPanel1.Controls.Add(ThursdayETime2C, 4, 3);
            tableLayoutPanel1.Controls.Add(FridayETime2C, 4, 4);
            tableLayoutPanel1.Controls.Add(SaturdayETime2C, 4, 5);
            tableLayoutPanel1.Controls.Add(SundayETime2C, 4, 6);
            tableLayoutPanel1.Controls.Add(label18, 0, 6);
            tableLayoutPanel1.Location = new Point(17, 59);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 7;
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 36f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 33f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 33f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 38f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 56f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            tableLayoutPanel1.Size = new Size(604, 255);
            tableLayoutPanel1.TabIndex = 31;
            // 
            // SundaySTime2C
            // 
            SundaySTime2C.AllowDrop = true;
            SundaySTime2C.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            SundaySTime2C.Format = DateTimePickerFormat.Time;
            SundaySTime2C.Location = new Point(385, 202);
            SundaySTime2C.Name = "SundaySTime2C";
            SundaySTime2C.ShowUpDown = true;
            SundaySTime2C.Size = new Size(98, 25);
            SundaySTime2C.TabIndex = 63;
            SundaySTime2C.Visible = false;
            // 
            // SundaySTime1C
            // 
            SundaySTime1C.AllowDrop = true;
            SundaySTime1C.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            SundaySTime1C.Format = DateTimePickerFormat.Time;
            SundaySTime1C.Location = new Point(127, 202);
            SundaySTime1C.Name = "SundaySTime1C";
            SundaySTime1C.ShowUpDown = true;
            SundaySTime1C.Size = new Size(98, 25);
            SundaySTime1C.TabIndex = 61;
            // 
            // SundayETime1C
            // 
            SundayETime1C.AllowDrop = true;
            SundayETime1C.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            SundayETime1C.Format = DateTimePickerFormat.Time;
            SundayETime1C.Location = new Point(251, 202);
            SundayETime1C.Name = "SundayETime1C";
            SundayETime1C.ShowUpDown = true;
            SundayETime1C.Size = new Size(98, 25);
            SundayETime1C.TabIndex = 60;
            // 
            // SaturdaySTime1C
            // 
            SaturdaySTime1C.AllowDrop = true;
            SaturdaySTime1C.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            SaturdaySTime1C.Format = DateTimePickerFormat.Time;
            SaturdaySTime1C.Location = new Point(127, 164);
            SaturdaySTime1C.Name = "SaturdaySTime1C";
            SaturdaySTime1C.ShowUpDown = true;
            SaturdaySTime1C.Size = new Size(98, 25);
            SaturdaySTime1C.TabIndex = 46;
            // 
            // FridayETime1C
            // 
            FridayETime1C.AllowDrop = true;
            FridayETime1C.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            FridayETime1C.Format = DateTimePickerFormat.Time;
            FridayETime1C.Location = new Point(251, 131);
            FridayETime1C.Name = "FridayETime1C";
            FridayETime1C.ShowUpDown = true;
            FridayETime1C.Size = new Size(98, 25);
            FridayETime1C.TabIndex = 45;
            // 
            // FridaySTime1C
            // 
            FridaySTime1C.AllowDrop = true;
            FridaySTime1C.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            FridaySTime1C.Format = DateTimePickerFormat.Time;
            FridaySTime1C.Location = new Point(127, 131);
            FridaySTime1C.Name = "FridaySTime1C";
            FridaySTime1C.ShowUpDown = true;
            FridaySTime1C.Size = new Size(98, 25);
            FridaySTime1C.TabIndex = 44;
            // 
            // ThursdayETime1C
            // 
            ThursdayETime1C.AllowDrop = true;
            ThursdayETime1C.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            ThursdayETime1C.Format = DateTimePickerFormat.Time;
            ThursdayETime1C.Location = new Point(251, 98);
            ThursdayETime1C.Name = "ThursdayETime1C";
            ThursdayETime1C.ShowUpDown = true;
            ThursdayETime1C.Size = new Size(98, 25);
            ThursdayETime1C.TabIndex = 43;
            // 
            // ThursdaySTime1C
            // 
            ThursdaySTime1C.AllowDrop = true;
            ThursdaySTime1C.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            ThursdaySTime1C.Format = DateTimePickerFormat.Time;
            ThursdaySTime1C.Location = new Point(127, 98);
            ThursdaySTime1C.Name = "ThursdaySTime1C";
            ThursdaySTime1C.ShowUpDown = true;
            ThursdaySTime1C.Size = new Size(98, 25);
            ThursdaySTime1C.TabIndex = 42;
            // 
            // WednesdayETime1C
            // 
            WednesdayETime1C.AllowDrop = true;
            WednesdayETime1C.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            WednesdayETime1C.Format = DateTimePickerFormat.Time;
            WednesdayETime1C.Location = new Point(251, 62);
            WednesdayETime1C.Name = "WednesdayETime1C";
            WednesdayETime1C.ShowUpDown = true;
            WednesdayETime1C.Size = new Size(98, 25);
            WednesdayETime1C.TabIndex = 41;
            // 
            // WednesdaySTime1C
            // 
            WednesdaySTime1C.AllowDrop = true;
            WednesdaySTime1C.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            WednesdaySTime1C.Format = DateTimePickerFormat.Time;
            WednesdaySTime1C.Location = new Point(127, 62);
            WednesdaySTime1C.Name = "WednesdaySTime1C";
            WednesdaySTime1C.ShowUpDown = true;
            WednesdaySTime1C.Size = new Size(98, 25);
            WednesdaySTime1C.TabIndex = 40;
            // 
            // TuesdayETime1C
            // 
            TuesdayETime1C.AllowDrop = true;
            TuesdayETime1C.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            TuesdayETime1C.Format = DateTimePickerFormat.Time;
            TuesdayETime1C.Location = new Point(251, 34);
            TuesdayETime1C.Name = "TuesdayETime1C";
            TuesdayETime1C.ShowUpDown = true;
            TuesdayETime1C.Size = new Size(98, 25);
            TuesdayETime1C.TabIndex = 39;
            // 
            // TuesdaySTime1C
            // 
            TuesdaySTime1C.AllowDrop = true;
            TuesdaySTime1C.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            TuesdaySTime1C.Format = DateTimePickerFormat.Time;
            TuesdaySTime1C.Location = new Point(127, 34);
            TuesdaySTime1C.Name = "TuesdaySTime1C";
            TuesdaySTime1C.ShowUpDown = true;
            TuesdaySTime1C.Size = new Size(98, 25);
            TuesdaySTime1C.TabIndex = 38;
            // 
            // MondayETime1C
            // 
            MondayETime1C.AllowDrop = true;
            MondayETime1C.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            MondayETime1C.Format = DateTimePickerFormat.Time;
            MondayETime1C.Location = new Point(251, 3);
            MondayETime1C.Name = "MondayETime1C";
            MondayETime1C.ShowUpDown = true;
            MondayETime1C.Size = new Size(98, 25);
            MondayETime1C.TabIndex = 37;
            // 
            // MondaySTime1C
            // 
            MondaySTime1C.AllowDrop = true;
            MondaySTime1C.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            MondaySTime1C.Format = DateTimePickerFormat.Time;
            MondaySTime1C.Location = new Point(127, 3);
            MondaySTime1C.Name = "MondaySTime1C";
            MondaySTime1C.ShowUpDown = true;
            MondaySTime1C.Size = new Size(98, 25);
            MondaySTime1C.TabIndex = 19;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new Point(5, 0);
            label12.Margin = new Padding(5, 0, 5, 0);
            label12.Name = "label12";
            label12.Size = new Size(65, 20);
            label12.TabIndex = 30;
            label12.Text = "Monday";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new Point(5, 31);
            label13.Margin = new Padding(5, 0, 5, 0);
            label13.Name = "label13";
            label13.Size = new Size(69, 20);
            label13.TabIndex = 31;
            label13.Text = "Tuesday";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new Point(5, 59);
            label14.Margin = new Padding(5, 0, 5, 0);
            label14.Name = "label14";
            label14.Size = new Size(93, 20);
            label14.TabIndex = 32;
            label14.Text = "Wednesday";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new Point(5, 95);
            label15.Margin = new Padding(5, 0, 5, 0);
            label15.Name = "label15";
            label15.Size = new Size(74, 20);
            label15.TabIndex = 33;
            label15.Text = "Thursday";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new Point(5, 128);
            label16.Margin = new Padding(5, 0, 5, 0);
            label16.Name = "label16";
            label16.Size = new Size(52, 20);
            label16.TabIndex = 34;
            label16.Text = "Friday";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new Point(5, 161);
            label17.Margin = new Padding(5, 0, 5, 0);
            label17.Name = "label17";
            label17.Size = new Size(73, 20);
            label17.TabIndex = 35;
            label17.Text = "Saturday";
            // 
            // SaturdayETime1C
            // 
            SaturdayETime1C.AllowDrop = true;
            SaturdayETime1C.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            SaturdayETime1C.Format = DateTimePickerFormat.Time;
            SaturdayETime1C.Location = new Point(251, 164);
            SaturdayETime1C.Name = "SaturdayETime1C";
            SaturdayETime1C.ShowUpDown = true;
            SaturdayETime1C.Size = new Size(98, 25);
            SaturdayETime1C.TabIndex = 47;
            // 
            // MondaySTime2C
            // 
            MondaySTime2C.AllowDrop = true;
            MondaySTime2C.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            MondaySTime2C.Format = DateTimePickerFormat.Time;
            MondaySTime2C.Location = new Point(385, 3);
            MondaySTime2C.Name = "MondaySTime2C";
            MondaySTime2C.ShowUpDown = true;
            MondaySTime2C.Size = new Size(98, 25);
            MondaySTime2C.TabIndex = 48;
            MondaySTime2C.Visible = false;
            // 
            // TuesdaySTime2C
            // 
            TuesdaySTime2C.AllowDrop = true;
            TuesdaySTime2C.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            TuesdaySTime2C.Format = DateTimePickerFormat.Time;
            TuesdaySTime2C.Location = new Point(385, 34);
            TuesdaySTime2C.Name = "TuesdaySTime2C";
            TuesdaySTime2C.ShowUpDown = true;
            TuesdaySTime2C.Size = new Size(98, 25);
            TuesdaySTime2C.TabIndex = 50;
            TuesdaySTime2C.Visible = false;
            // 
            // MondayETime2C
            // 
            MondayETime2C.AllowDrop = true;
            MondayETime2C.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            MondayETime2C.Format = DateTimePickerFormat.Time;
            MondayETime2C.Location = new Point(500, 3);
            MondayETime2C.Name = "MondayETime2C";
            MondayETime2C.ShowUpDown = true;
            MondayETime2C.Size = new Size(98, 25);
            MondayETime2C.TabIndex = 52;
            MondayETime2C.Visible = false;
            // 
            // TuesdayETime2C
            // 
            TuesdayETime2C.AllowDrop = true;
            TuesdayETime2C.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            TuesdayETime2C.Format = DateTimePickerFormat.Time;
            TuesdayETime2C.Location = new Point(500, 34);
            TuesdayETime2C.Name = "TuesdayETime2C";
            TuesdayETime2C.ShowUpDown = true;
            TuesdayETime2C.Size = new Size(98, 25);
            TuesdayETime2C.TabIndex = 51;
            TuesdayETime2C.Visible = false;
            // 
            // WednesdaySTime2C
            // 
            WednesdaySTime2C.AllowDrop = true;
            WednesdaySTime2C.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            WednesdaySTime2C.Format = DateTimePickerFormat.Time;
            WednesdaySTime2C.Location = new Point(385, 62);
            WednesdaySTime2C.Name = "WednesdaySTime2C";
            WednesdaySTime2C.ShowUpDown = true;
            WednesdaySTime2C.Size = new Size(98, 25);
            WednesdaySTime2C.TabIndex = 53;
            WednesdaySTime2C.Visible = false;
            // 
            // ThursdaySTime2C
            // 
            ThursdaySTime2C.AllowDrop = true;
            ThursdaySTime2C.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            ThursdaySTime2C.Format = DateTimePickerFormat.Time;
            ThursdaySTime2C.Location = new Point(385, 98);
            ThursdaySTime2C.Name = "ThursdaySTime2C";
            ThursdaySTime2C.ShowUpDown = true;
            ThursdaySTime2C.Size = new Size(98, 25);
            ThursdaySTime2C.TabIndex = 54;
            ThursdaySTime2C.Visible = false;
            // 
            // FridaySTime2C
            // 
            FridaySTime2C.AllowDrop = true;
            FridaySTime2C.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            FridaySTime2C.Format = DateTimePickerFormat.Time;
            FridaySTime2C.Location = new Point(385, 131);
            FridaySTime2C.Name = "FridaySTime2C";
            FridaySTime2C.ShowUpDown = true;
            FridaySTime2C.Size = new Size(98, 25);
            FridaySTime2C.TabIndex = 55;
            FridaySTime2C.Visible = false;
            // 
            // SaturdaySTime2C
            // 
            SaturdaySTime2C.AllowDrop = true;
            SaturdaySTime2C.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            SaturdaySTime2C.Format = DateTimePickerFormat.Time;
            SaturdaySTime2C.Location = new Point(385, 164);
            SaturdaySTime2C.Name = "SaturdaySTime2C";
            SaturdaySTime2C.ShowUpDown = true;
            SaturdaySTime2C.Size = new Size(98, 25);
            SaturdaySTime2C.TabIndex = 56;
            SaturdaySTime2C.Visible = false;
            // 
            // WednesdayETime2C
            // 
            WednesdayETime2C.AllowDrop = true;
            WednesdayETime2C.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            WednesdayETime2C.Format = DateTimePickerFormat.Time;
            WednesdayETime2C.Location = new Point(500, 62);
            WednesdayETime2C.Name = "WednesdayETime2C";
            WednesdayETime2C.ShowUpDown = true;
            WednesdayETime2C.Size = new Size(98, 25);
            WednesdayETime2C.TabIndex = 49;
            WednesdayETime2C.Visible = false;
            // 
            // ThursdayETime2C
            // 
            ThursdayETime2C.AllowDrop = true;
            ThursdayETime2C.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            ThursdayETime2C.Format = DateTimePickerFormat.Time;
            ThursdayETime2C.Location = new Point(500, 98);
            ThursdayETime2C.Name = "ThursdayETime2C";
            ThursdayETime2C.ShowUpDown = true;
            ThursdayETime2C.Size = new Size(98, 25);
            ThursdayETime2C.TabIndex = 57;
            ThursdayETime2C.Visible = false;
            // 
            // FridayETime2C
            // 
            FridayETime2C.AllowDrop = true;
            FridayETime2C.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            FridayETime2C.Format = DateTimePickerFormat.Time;
            FridayETime2C.Location = new Point(500, 131);
            FridayETime2C.Name = "FridayETime2C";
            FridayETime2C.ShowUpDown = true;
            FridayETime2C.Size = new Size(98, 25);
            FridayETime2C.TabIndex = 58;
            FridayETime2C.Visible = false;
            // 
            // SaturdayETime2C
            // 
            SaturdayETime2C.AllowDrop = true;
            SaturdayETime2C.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            SaturdayETime2C.Format = DateTimePickerFormat.Time;
            SaturdayETime2C.Location = new Point(500, 164);
            SaturdayETime2C.Name = "SaturdayETime2C";
            SaturdayETime2C.ShowUpDown = true;
            SaturdayETime2C.Size = new Size(98, 25);
            SaturdayETime2C.TabIndex = 59;
            SaturdayETime2C.Visible = false;
            // 
            // SundayETime2C
            // 
            SundayETime2C.AllowDrop = true;
            SundayETime2C.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            SundayETime2C.Format = DateTimePickerFormat.Time;
            SundayETime2C.Location = new Point(500, 202);
            SundayETime2C.Name = "SundayETime2C";
            SundayETime2C.ShowUpDown = true;
            SundayETime2C.Size = new Size(98, 25);
            SundayETime2C.TabIndex = 62;
            SundayETime2C.Visible = false;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new Point(5, 199);
            label18.Margin = new Padding(5, 0, 5, 0);
            label18.Name = "label18";
            label18.Size = new Size(63, 20);
            label18.TabIndex = 36;
            label18.Text = "Sunday";
            // 
            // panel1
            // 
            panel1.BackColor = Color.Maroon;
            panel1.Controls.Add(label34);
            panel1.Controls.Add(label33);
            panel1.Controls.Add(label10);
            panel1.Controls.Add(label9);
            panel1.Controls.Add(label11);
            panel1.Location = new Point(6, 25);
            panel1.Name = "panel1";
            panel1.Size = new Size(615, 27);
            panel1.TabIndex = 29;
            // 
            // label34
            // 
            label34.AutoSize = true;
            label34.ForeColor = Color.White;
            label34.Location = new Point(541, 4);
            label34.Margin = new Padding(5, 0, 5, 0);
            label34.Name = "label34";
            label34.Size = new Size(49, 20);
            label34.TabIndex = 30;
            label34.Text = "Close";
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.ForeColor = Color.White;
            label33.Location = new Point(425, 4);
            label33.Margin = new Padding(5, 0, 5, 0);
            label33.Name = "label33";
            label33.Size = new Size(48, 20);
            label33.TabIndex = 29;
            label33.Text = "Open";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.ForeColor = Color.White;
            label10.Location = new Point(153, 4);
            label10.Margin = new Padding(5, 0, 5, 0);
            label10.Name = "label10";
            label10.Size = new Size(48, 20);
            label10.TabIndex = 27;
            label10.Text = "Open";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.ForeColor = Color.White;
            label9.Location = new Point(23, 4);
            label9.Margin = new Padding(5, 0, 5, 0);
            label9.Name = "label9";
            label9.Size = new Size(37, 20);
            label9.TabIndex = 26;
            label9.Text = "Day";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.ForeColor = Color.White;
            label11.Location = new Point(302, 4);
            label11.Margin = new Padding(5, 0, 5, 0);
            label11.Name = "label11";
            label11.Size = new Size(49, 20);
            label11.TabIndex = 28;
            label11.Text = "Close";
            // 
            // tbwebsettings
            // 
            tbwebsettings.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tbwebsettings.Controls.Add(General);
            tbwebsettings.Controls.Add(tbOptions);
            tbwebsettings.Controls.Add(tbMenu);
            tbwebsettings.Controls.Add(TimeSetting);
            tbwebsettings.Controls.Add(tbGPRSPrinter);
            tbwebsettings.Controls.Add(tbShopControl);
            tbwebsettings.Location = new Point(3, 6);
            tbwebsettings.Name = "tbwebsettings";
            tbwebsettings.SelectedIndex = 0;
            tbwebsettings.Size = new Size(1403, 471);
            tbwebsettings.TabIndex = 34;
            // 
            // General
            // 
            General.Controls.Add(groupBox7);
            General.Controls.Add(groupBox4);
            General.Location = new Point(4, 29);
            General.Name = "General";
            General.Padding = new Padding(3);
            General.Size = new Size(1395, 438);
            General.TabIndex = 0;
            General.Text = "Web Linking";
            General.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            groupBox7.Controls.Add(txtsmtpserver);
            groupBox7.Controls.Add(label8);
            groupBox7.Controls.Add(txtsmtpuser);
            groupBox7.Controls.Add(label4);
            groupBox7.Controls.Add(label5);
            groupBox7.Controls.Add(txtsmtppassword);
            groupBox7.Location = new Point(10, 211);
            groupBox7.Name = "groupBox7";
            groupBox7.Size = new Size(689, 177);
            groupBox7.TabIndex = 20;
            groupBox7.TabStop = false;
            groupBox7.Text = "Email Settings";
            // 
            // tbOptions
            // 
            tbOptions.Controls.Add(panel5);
            tbOptions.Controls.Add(panel4);
            tbOptions.Controls.Add(panel3);
            tbOptions.Controls.Add(groupBox2);
            tbOptions.Location = new Point(4, 22);
            tbOptions.Name = "tbOptions";
            tbOptions.Size = new Size(1395, 452);
            tbOptions.TabIndex = 2;
            tbOptions.Text = "Options";
            tbOptions.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            panel5.BackColor = Color.LightSalmon;
            panel5.Controls.Add(listBox2);
            panel5.Controls.Add(button2);
            panel5.Controls.Add(textBox7);
            panel5.Controls.Add(label44);
            panel5.Location = new Point(10, 415);
            panel5.Name = "panel5";
            panel5.Size = new Size(388, 202);
            panel5.TabIndex = 34;
            panel5.Visible = false;
            // 
            // listBox2
            // 
            listBox2.FormattingEnabled = true;
            listBox2.ItemHeight = 20;
            listBox2.Location = new Point(134, 60);
            listBox2.Name = "listBox2";
            listBox2.Size = new Size(144, 124);
            listBox2.TabIndex = 47;
            // 
            // button2
            // 
            button2.Location = new Point(215, 21);
            button2.Name = "button2";
            button2.Size = new Size(63, 33);
            button2.TabIndex = 46;
            button2.Text = "Add";
            button2.UseVisualStyleBackColor = true;
            // 
            // textBox7
            // 
            textBox7.Location = new Point(134, 24);
            textBox7.Name = "textBox7";
            textBox7.Size = new Size(75, 26);
            textBox7.TabIndex = 45;
            // 
            // label44
            // 
            label44.AutoSize = true;
            label44.Location = new Point(9, 26);
            label44.Margin = new Padding(5, 0, 5, 0);
            label44.Name = "label44";
            label44.Size = new Size(106, 20);
            label44.TabIndex = 44;
            label44.Text = "Vouche Code";
            // 
            // panel4
            // 
            panel4.BackColor = Color.BurlyWood;
            panel4.Controls.Add(btnClear);
            panel4.Controls.Add(btnRemove);
            panel4.Controls.Add(lbPostCodes);
            panel4.Controls.Add(btnAddPostCode);
            panel4.Controls.Add(txtPostCode);
            panel4.Controls.Add(label43);
            panel4.Location = new Point(738, 14);
            panel4.Name = "panel4";
            panel4.Size = new Size(254, 377);
            panel4.TabIndex = 33;
            // 
            // btnClear
            // 
            btnClear.Location = new Point(170, 122);
            btnClear.Name = "btnClear";
            btnClear.Size = new Size(81, 33);
            btnClear.TabIndex = 49;
            btnClear.Text = "Clear";
            btnClear.UseVisualStyleBackColor = true;
            btnClear.Click += new EventHandler(btnClear_Click);
            // 
            // btnRemove
            // 
            btnRemove.Location = new Point(170, 86);
            btnRemove.Name = "btnRemove";
            btnRemove.Size = new Size(81, 33);
            btnRemove.TabIndex = 48;
            btnRemove.Text = "Remove";
            btnRemove.UseVisualStyleBackColor = true;
            btnRemove.Click += new EventHandler(btnRemove_Click);
            // 
            // lbPostCodes
            // 
            lbPostCodes.FormattingEnabled = true;
            lbPostCodes.ItemHeight = 20;
            lbPostCodes.Location = new Point(20, 86);
            lbPostCodes.Name = "lbPostCodes";
            lbPostCodes.Size = new Size(144, 264);
            lbPostCodes.TabIndex = 47;
            // 
            // btnAddPostCode
            // 
            btnAddPostCode.Location = new Point(101, 40);
            btnAddPostCode.Name = "btnAddPostCode";
            btnAddPostCode.Size = new Size(63, 33);
            btnAddPostCode.TabIndex = 46;
            btnAddPostCode.Text = "Add";
            btnAddPostCode.UseVisualStyleBackColor = true;
            btnAddPostCode.Click += new EventHandler(btnAddPostCode_Click);
            // 
            // txtPostCode
            // 
            txtPostCode.Location = new Point(20, 43);
            txtPostCode.Name = "txtPostCode";
            txtPostCode.Size = new Size(75, 26);
            txtPostCode.TabIndex = 45;
            // 
            // label43
            // 
            label43.AutoSize = true;
            label43.Location = new Point(12, 17);
            label43.Margin = new Padding(5, 0, 5, 0);
            label43.Name = "label43";
            label43.Size = new Size(150, 20);
            label43.TabIndex = 44;
            label43.Text = "Delivery Post Codes";
            // 
            // panel3
            // 
            panel3.BackColor = Color.FromArgb(192, 255, 192);
            panel3.Controls.Add(label45);
            panel3.Controls.Add(nudorderwaittime);
            panel3.Controls.Add(label47);
            panel3.Controls.Add(label41);
            panel3.Controls.Add(nudminorder);
            panel3.Controls.Add(label42);
            panel3.Controls.Add(label39);
            panel3.Controls.Add(nuddeliverycharge);
            panel3.Controls.Add(label40);
            panel3.Controls.Add(label37);
            panel3.Controls.Add(nudorderdiscount);
            panel3.Controls.Add(label38);
            panel3.Controls.Add(label32);
            panel3.Controls.Add(nudcardcharges);
            panel3.Controls.Add(label19);
            panel3.Controls.Add(label31);
            panel3.Controls.Add(nudorderrefreshtime);
            panel3.Controls.Add(label20);
            panel3.Location = new Point(404, 15);
            panel3.Name = "panel3";
            panel3.Size = new Size(324, 377);
            panel3.TabIndex = 32;
            // 
            // label45
            // 
            label45.AutoSize = true;
            label45.Location = new Point(240, 250);
            label45.Margin = new Padding(5, 0, 5, 0);
            label45.Name = "label45";
            label45.Size = new Size(34, 20);
            label45.TabIndex = 51;
            label45.Text = "min";
            // 
            // nudorderwaittime
            // 
            nudorderwaittime.Location = new Point(178, 248);
            nudorderwaittime.Name = "nudorderwaittime";
            nudorderwaittime.Size = new Size(54, 26);
            nudorderwaittime.TabIndex = 50;
            nudorderwaittime.Value = new decimal(new int[] { 30, 0, 0, 0 });
            // 
            // label47
            // 
            label47.AutoSize = true;
            label47.Location = new Point(15, 250);
            label47.Margin = new Padding(5, 0, 5, 0);
            label47.Name = "label47";
            label47.Size = new Size(123, 20);
            label47.TabIndex = 49;
            label47.Text = "Order Wait Time";
            // 
            // label41
            // 
            label41.AutoSize = true;
            label41.Location = new Point(240, 125);
            label41.Margin = new Padding(5, 0, 5, 0);
            label41.Name = "label41";
            label41.Size = new Size(62, 20);
            label41.TabIndex = 48;
            label41.Text = "pounds";
            // 
            // nudminorder
            // 
            nudminorder.DecimalPlaces = 2;
            nudminorder.Location = new Point(178, 125);
            nudminorder.Name = "nudminorder";
            nudminorder.Size = new Size(54, 26);
            nudminorder.TabIndex = 47;
            nudminorder.Value = new decimal(new int[] { 700, 0, 0, 131072 });
            // 
            // label42
            // 
            label42.AutoSize = true;
            label42.Location = new Point(15, 129);
            label42.Margin = new Padding(5, 0, 5, 0);
            label42.Name = "label42";
            label42.Size = new Size(116, 20);
            label42.TabIndex = 46;
            label42.Text = "Minimum Order";
            // 
            // label39
            // 
            label39.AutoSize = true;
            label39.Location = new Point(240, 204);
            label39.Margin = new Padding(5, 0, 5, 0);
            label39.Name = "label39";
            label39.Size = new Size(62, 20);
            label39.TabIndex = 45;
            label39.Text = "pounds";
            // 
            // nuddeliverycharge
            // 
            nuddeliverycharge.DecimalPlaces = 2;
            nuddeliverycharge.Location = new Point(178, 204);
            nuddeliverycharge.Name = "nuddeliverycharge";
            nuddeliverycharge.Size = new Size(54, 26);
            nuddeliverycharge.TabIndex = 44;
            // 
            // label40
            // 
            label40.AutoSize = true;
            label40.Location = new Point(15, 208);
            label40.Margin = new Padding(5, 0, 5, 0);
            label40.Name = "label40";
            label40.Size = new Size(128, 20);
            label40.TabIndex = 43;
            label40.Text = "Delivery Charges";
            // 
            // label37
            // 
            label37.AutoSize = true;
            label37.Location = new Point(240, 164);
            label37.Margin = new Padding(5, 0, 5, 0);
            label37.Name = "label37";
            label37.Size = new Size(23, 20);
            label37.TabIndex = 42;
            label37.Text = "%";
            // 
            // nudorderdiscount
            // 
            nudorderdiscount.Location = new Point(178, 162);
            nudorderdiscount.Name = "nudorderdiscount";
            nudorderdiscount.Size = new Size(54, 26);
            nudorderdiscount.TabIndex = 41;
            nudorderdiscount.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // label38
            // 
            label38.AutoSize = true;
            label38.Location = new Point(15, 164);
            label38.Margin = new Padding(5, 0, 5, 0);
            label38.Name = "label38";
            label38.Size = new Size(121, 20);
            label38.TabIndex = 40;
            label38.Text = "Online Discount";
            // 
            // label32
            // 
            label32.AutoSize = true;
            label32.Location = new Point(240, 87);
            label32.Margin = new Padding(5, 0, 5, 0);
            label32.Name = "label32";
            label32.Size = new Size(62, 20);
            label32.TabIndex = 39;
            label32.Text = "pounds";
            // 
            // nudcardcharges
            // 
            nudcardcharges.DecimalPlaces = 2;
            nudcardcharges.Location = new Point(178, 85);
            nudcardcharges.Name = "nudcardcharges";
            nudcardcharges.Size = new Size(54, 26);
            nudcardcharges.TabIndex = 38;
            nudcardcharges.Value = new decimal(new int[] { 50, 0, 0, 131072 });
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.Location = new Point(15, 87);
            label31.Margin = new Padding(5, 0, 5, 0);
            label31.Name = "label31";
            label31.Size = new Size(107, 20);
            label31.TabIndex = 37;
            label31.Text = "Card Charges";
            // 
            // tbMenu
            // 
            tbMenu.Controls.Add(groupBox6);
            tbMenu.Location = new Point(4, 22);
            tbMenu.Name = "tbMenu";
            tbMenu.Size = new Size(1395, 452);
            tbMenu.TabIndex = 3;
            tbMenu.Text = "Menu";
            tbMenu.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            groupBox6.BackColor = Color.FromArgb(255, 224, 192);
            groupBox6.Controls.Add(cmbMenuSelection);
            groupBox6.Controls.Add(label6);
            groupBox6.Controls.Add(lblmenuuploadstatus);
            groupBox6.Controls.Add(pbSyncStatus);
            groupBox6.Controls.Add(btnSyncMenu);
            groupBox6.Controls.Add(label46);
            groupBox6.Location = new Point(5, 15);
            groupBox6.Margin = new Padding(5);
            groupBox6.Name = "groupBox6";
            groupBox6.Padding = new Padding(5);
            groupBox6.Size = new Size(990, 322);
            groupBox6.TabIndex = 31;
            groupBox6.TabStop = false;
            groupBox6.Text = "Menu Control";
            // 
            // cmbMenuSelection
            // 
            cmbMenuSelection.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbMenuSelection.FormattingEnabled = true;
            cmbMenuSelection.Location = new Point(50, 76);
            cmbMenuSelection.Name = "cmbMenuSelection";
            cmbMenuSelection.Size = new Size(220, 28);
            cmbMenuSelection.TabIndex = 194;
            cmbMenuSelection.SelectedIndexChanged += new EventHandler(cmbMenuSelection_SelectedIndexChanged);
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(47, 48);
            label6.Name = "label6";
            label6.Size = new Size(150, 20);
            label6.TabIndex = 193;
            label6.Text = "Please Select Menu";
            // 
            // lblmenuuploadstatus
            // 
            lblmenuuploadstatus.AutoSize = true;
            lblmenuuploadstatus.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            lblmenuuploadstatus.Location = new Point(193, 196);
            lblmenuuploadstatus.Margin = new Padding(5, 0, 5, 0);
            lblmenuuploadstatus.Name = "lblmenuuploadstatus";
            lblmenuuploadstatus.Size = new Size(177, 16);
            lblmenuuploadstatus.TabIndex = 192;
            lblmenuuploadstatus.Text = "Upload Engine is Idle..............";
            // 
            // pbSyncStatus
            // 
            pbSyncStatus.Location = new Point(195, 218);
            pbSyncStatus.Maximum = 10;
            pbSyncStatus.Name = "pbSyncStatus";
            pbSyncStatus.Size = new Size(442, 30);
            pbSyncStatus.Step = 1;
            pbSyncStatus.TabIndex = 190;
            // 
            // btnSyncMenu
            // 
            btnSyncMenu.BackColor = Color.Transparent;
            btnSyncMenu.BorderColor = Color.Black;
            designerRectTracker9.IsActive = false;
            designerRectTracker9.TrackerRectangle = (RectangleF)resources.GetObject("designerRectTracker9.TrackerRectangle");
            btnSyncMenu.CenterPtTracker = designerRectTracker9;
            cBlendItems5.iColor = new Color[] { Color.AliceBlue, Color.Teal, Color.LightSkyBlue };
            cBlendItems5.iPoint = new float[] { 0f, 0.5f, 1f };
            btnSyncMenu.ColorFillBlend = cBlendItems5;
            btnSyncMenu.Corners.All = 5;
            btnSyncMenu.Corners.LowerLeft = 5;
            btnSyncMenu.Corners.LowerRight = 5;
            btnSyncMenu.Corners.UpperLeft = 5;
            btnSyncMenu.Corners.UpperRight = 5;
            btnSyncMenu.FocalPoints.CenterPtX = 0.976923f;
            btnSyncMenu.FocalPoints.CenterPtY = 0f;
            designerRectTracker10.IsActive = false;
            designerRectTracker10.TrackerRectangle = (RectangleF)resources.GetObject("designerRectTracker10.TrackerRectangle");
            btnSyncMenu.FocusPtTracker = designerRectTracker10;
            btnSyncMenu.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnSyncMenu.ImageIndex = 0;
            btnSyncMenu.ImageSize = new Size(24, 24);
            btnSyncMenu.Location = new Point(50, 125);
            btnSyncMenu.Margin = new Padding(0);
            btnSyncMenu.Name = "btnSyncMenu";
            btnSyncMenu.SideImageAlign = ContentAlignment.MiddleCenter;
            btnSyncMenu.Size = new Size(269, 37);
            btnSyncMenu.TabIndex = 189;
            btnSyncMenu.Text = "Sync Menu with Website";
            btnSyncMenu.TextMargin = new Padding(0);
            btnSyncMenu.TextShadow = Color.Black;
            btnSyncMenu.TextShadowShow = false;
            btnSyncMenu.TextSmoothingMode = TextRenderingHint.AntiAlias;
            btnSyncMenu.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(btnSyncMenu_ClickButtonArea);
            // 
            // label46
            // 
            label46.AutoSize = true;
            label46.Location = new Point(46, 218);
            label46.Margin = new Padding(5, 0, 5, 0);
            label46.Name = "label46";
            label46.Size = new Size(113, 20);
            label46.TabIndex = 25;
            label46.Text = "Current Status";
            // 
            // TimeSetting
            // 
            TimeSetting.Controls.Add(groupBox5);
            TimeSetting.Controls.Add(groupBox3);
            TimeSetting.Location = new Point(4, 22);
            TimeSetting.Name = "TimeSetting";
            TimeSetting.Padding = new Padding(3);
            TimeSetting.Size = new Size(1395, 452);
            TimeSetting.TabIndex = 1;
            TimeSetting.Text = "Time Setting";
            TimeSetting.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            groupBox5.BackColor = Color.FromArgb(0, 192, 192);
            groupBox5.Controls.Add(tableLayoutPanel2);
            groupBox5.Controls.Add(panel2);
            groupBox5.Location = new Point(23, 7);
            groupBox5.Name = "groupBox5";
            groupBox5.Size = new Size(640, 298);
            groupBox5.TabIndex = 34;
            groupBox5.TabStop = false;
            groupBox5.Text = "Web Order Timing";
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 5;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 134f));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 115f));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 107f));
            tableLayoutPanel2.Controls.Add(SaturdaySTime1D, 1, 5);
            tableLayoutPanel2.Controls.Add(FridayETime1D, 2, 4);
            tableLayoutPanel2.Controls.Add(FridaySTime1D, 1, 4);
            tableLayoutPanel2.Controls.Add(ThursdayETime1D, 2, 3);
            tableLayoutPanel2.Controls.Add(ThursdaySTime1D, 1, 3);
            tableLayoutPanel2.Controls.Add(WednesdayETime1D, 2, 2);
            tableLayoutPanel2.Controls.Add(WednesdaySTime1D, 1, 2);
            tableLayoutPanel2.Controls.Add(TuesdayETime1D, 2, 1);
            tableLayoutPanel2.Controls.Add(TuesdaySTime1D, 1, 1);
            tableLayoutPanel2.Controls.Add(MondayETime1D, 2, 0);
            tableLayoutPanel2.Controls.Add(MondaySTime1D, 1, 0);
            tableLayoutPanel2.Controls.Add(label21, 0, 0);
            tableLayoutPanel2.Controls.Add(label22, 0, 1);
            tableLayoutPanel2.Controls.Add(label23, 0, 2);
            tableLayoutPanel2.Controls.Add(label24, 0, 3);
            tableLayoutPanel2.Controls.Add(label25, 0, 4);
            tableLayoutPanel2.Controls.Add(label26, 0, 5);
            tableLayoutPanel2.Controls.Add(SaturdayETime1D, 2, 5);
            tableLayoutPanel2.Controls.Add(MondaySTime2D, 3, 0);
            tableLayoutPanel2.Controls.Add(TuesdaySTime2D, 3, 1);
            tableLayoutPanel2.Controls.Add(MondayETime2D, 4, 0);
            tableLayoutPanel2.Controls.Add(TuesdayETime2D, 4, 1);
            tableLayoutPanel2.Controls.Add(WednesdaySTime2D, 3, 2);
            tableLayoutPanel2.Controls.Add(ThursdaySTime2D, 3, 3);
            tableLayoutPanel2.Controls.Add(FridaySTime2D, 3, 4);
            tableLayoutPanel2.Controls.Add(SaturdaySTime2D, 3, 5);
            tableLayoutPanel2.Controls.Add(WednesdayETime2D, 4, 2);
            tableLayoutPanel2.Controls.Add(ThursdayETime2D, 4, 3);
            tableLayoutPanel2.Controls.Add(FridayETime2D, 4, 4);
            tableLayoutPanel2.Controls.Add(SaturdayETime2D, 4, 5);
            tableLayoutPanel2.Controls.Add(SundayETime2D, 4, 6);
            tableLayoutPanel2.Controls.Add(SundaySTime2D, 3, 6);
            tableLayoutPanel2.Controls.Add(SundaySTime1D, 1, 6);
            tableLayoutPanel2.Controls.Add(SundayETime1D, 2, 6);
            tableLayoutPanel2.Controls.Add(label27, 0, 6);
            tableLayoutPanel2.Location = new Point(17, 59);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 7;
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 36f));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 33f));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 33f));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 38f));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 56f));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            tableLayoutPanel2.Size = new Size(604, 255);
            tableLayoutPanel2.TabIndex = 31;
            // 
            // SaturdaySTime1D
            // 
            SaturdaySTime1D.AllowDrop = true;
            SaturdaySTime1D.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            SaturdaySTime1D.Format = DateTimePickerFormat.Time;
            SaturdaySTime1D.Location = new Point(127, 164);
            SaturdaySTime1D.Name = "SaturdaySTime1D";
            SaturdaySTime1D.ShowUpDown = true;
            SaturdaySTime1D.Size = new Size(98, 25);
            SaturdaySTime1D.TabIndex = 46;
            SaturdaySTime1D.Value = new DateTime(2014, 8, 16, 11, 0, 0, 0);
            // 
            // FridayETime1D
            // 
            FridayETime1D.AllowDrop = true;
            FridayETime1D.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            FridayETime1D.Format = DateTimePickerFormat.Time;
            FridayETime1D.Location = new Point(251, 131);
            FridayETime1D.Name = "FridayETime1D";
            FridayETime1D.ShowUpDown = true;
            FridayETime1D.Size = new Size(98, 25);
            FridayETime1D.TabIndex = 45;
            FridayETime1D.Value = new DateTime(2014, 8, 16, 23, 59, 0, 0);
            // 
            // FridaySTime1D
            // 
            FridaySTime1D.AllowDrop = true;
            FridaySTime1D.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            FridaySTime1D.Format = DateTimePickerFormat.Time;
            FridaySTime1D.Location = new Point(127, 131);
            FridaySTime1D.Name = "FridaySTime1D";
            FridaySTime1D.ShowUpDown = true;
            FridaySTime1D.Size = new Size(98, 25);
            FridaySTime1D.TabIndex = 44;
            FridaySTime1D.Value = new DateTime(2014, 8, 16, 11, 0, 0, 0);
            // 
            // ThursdayETime1D
            // 
            ThursdayETime1D.AllowDrop = true;
            ThursdayETime1D.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            ThursdayETime1D.Format = DateTimePickerFormat.Time;
            ThursdayETime1D.Location = new Point(251, 98);
            ThursdayETime1D.Name = "ThursdayETime1D";
            ThursdayETime1D.ShowUpDown = true;
            ThursdayETime1D.Size = new Size(98, 25);
            ThursdayETime1D.TabIndex = 43;
            ThursdayETime1D.Value = new DateTime(2014, 8, 16, 23, 59, 0, 0);
            // 
            // ThursdaySTime1D
            // 
            ThursdaySTime1D.AllowDrop = true;
            ThursdaySTime1D.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            ThursdaySTime1D.Format = DateTimePickerFormat.Time;
            ThursdaySTime1D.Location = new Point(127, 98);
            ThursdaySTime1D.Name = "ThursdaySTime1D";
            ThursdaySTime1D.ShowUpDown = true;
            ThursdaySTime1D.Size = new Size(98, 25);
            ThursdaySTime1D.TabIndex = 42;
            ThursdaySTime1D.Value = new DateTime(2014, 8, 16, 11, 0, 0, 0);
            // 
            // WednesdayETime1D
            // 
            WednesdayETime1D.AllowDrop = true;
            WednesdayETime1D.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            WednesdayETime1D.Format = DateTimePickerFormat.Time;
            WednesdayETime1D.Location = new Point(251, 62);
            WednesdayETime1D.Name = "WednesdayETime1D";
            WednesdayETime1D.ShowUpDown = true;
            WednesdayETime1D.Size = new Size(98, 25);
            WednesdayETime1D.TabIndex = 41;
            WednesdayETime1D.Value = new DateTime(2014, 8, 16, 23, 59, 0, 0);
            // 
            // WednesdaySTime1D
            // 
            WednesdaySTime1D.AllowDrop = true;
            WednesdaySTime1D.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            WednesdaySTime1D.Format = DateTimePickerFormat.Time;
            WednesdaySTime1D.Location = new Point(127, 62);
            WednesdaySTime1D.Name = "WednesdaySTime1D";
            WednesdaySTime1D.ShowUpDown = true;
            WednesdaySTime1D.Size = new Size(98, 25);
            WednesdaySTime1D.TabIndex = 40;
            WednesdaySTime1D.Value = new DateTime(2014, 8, 16, 11, 0, 0, 0);
            // 
            // TuesdayETime1D
            // 
            TuesdayETime1D.AllowDrop = true;
            TuesdayETime1D.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            TuesdayETime1D.Format = DateTimePickerFormat.Time;
            TuesdayETime1D.Location = new Point(251, 34);
            TuesdayETime1D.Name = "TuesdayETime1D";
            TuesdayETime1D.ShowUpDown = true;
            TuesdayETime1D.Size = new Size(98, 25);
            TuesdayETime1D.TabIndex = 39;
            TuesdayETime1D.Value = new DateTime(2014, 8, 16, 23, 59, 0, 0);
            // 
            // TuesdaySTime1D
            // 
            TuesdaySTime1D.AllowDrop = true;
            TuesdaySTime1D.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            TuesdaySTime1D.Format = DateTimePickerFormat.Time;
            TuesdaySTime1D.Location = new Point(127, 34);
            TuesdaySTime1D.Name = "TuesdaySTime1D";
            TuesdaySTime1D.ShowUpDown = true;
            TuesdaySTime1D.Size = new Size(98, 25);
            TuesdaySTime1D.TabIndex = 38;
            TuesdaySTime1D.Value = new DateTime(2014, 8, 16, 11, 0, 0, 0);
            // 
            // MondayETime1D
            // 
            MondayETime1D.AllowDrop = true;
            MondayETime1D.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            MondayETime1D.Format = DateTimePickerFormat.Time;
            MondayETime1D.Location = new Point(251, 3);
            MondayETime1D.Name = "MondayETime1D";
            MondayETime1D.ShowUpDown = true;
            MondayETime1D.Size = new Size(98, 25);
            MondayETime1D.TabIndex = 37;
            MondayETime1D.Value = new DateTime(2014, 8, 16, 23, 59, 0, 0);
            // 
            // MondaySTime1D
            // 
            MondaySTime1D.AllowDrop = true;
            MondaySTime1D.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            MondaySTime1D.Format = DateTimePickerFormat.Time;
            MondaySTime1D.Location = new Point(127, 3);
            MondaySTime1D.Name = "MondaySTime1D";
            MondaySTime1D.ShowUpDown = true;
            MondaySTime1D.Size = new Size(98, 25);
            MondaySTime1D.TabIndex = 19;
            MondaySTime1D.Value = new DateTime(2014, 8, 16, 11, 0, 0, 0);
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Location = new Point(5, 0);
            label21.Margin = new Padding(5, 0, 5, 0);
            label21.Name = "label21";
            label21.Size = new Size(65, 20);
            label21.TabIndex = 30;
            label21.Text = "Monday";
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Location = new Point(5, 31);
            label22.Margin = new Padding(5, 0, 5, 0);
            label22.Name = "label22";
            label22.Size = new Size(69, 20);
            label22.TabIndex = 31;
            label22.Text = "Tuesday";
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Location = new Point(5, 59);
            label23.Margin = new Padding(5, 0, 5, 0);
            label23.Name = "label23";
            label23.Size = new Size(93, 20);
            label23.TabIndex = 32;
            label23.Text = "Wednesday";
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Location = new Point(5, 95);
            label24.Margin = new Padding(5, 0, 5, 0);
            label24.Name = "label24";
            label24.Size = new Size(74, 20);
            label24.TabIndex = 33;
            label24.Text = "Thursday";
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Location = new Point(5, 128);
            label25.Margin = new Padding(5, 0, 5, 0);
            label25.Name = "label25";
            label25.Size = new Size(52, 20);
            label25.TabIndex = 34;
            label25.Text = "Friday";
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Location = new Point(5, 161);
            label26.Margin = new Padding(5, 0, 5, 0);
            label26.Name = "label26";
            label26.Size = new Size(73, 20);
            label26.TabIndex = 35;
            label26.Text = "Saturday";
            // 
            // SaturdayETime1D
            // 
            SaturdayETime1D.AllowDrop = true;
            SaturdayETime1D.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            SaturdayETime1D.Format = DateTimePickerFormat.Time;
            SaturdayETime1D.Location = new Point(251, 164);
            SaturdayETime1D.Name = "SaturdayETime1D";
            SaturdayETime1D.ShowUpDown = true;
            SaturdayETime1D.Size = new Size(98, 25);
            SaturdayETime1D.TabIndex = 47;
            SaturdayETime1D.Value = new DateTime(2014, 8, 16, 23, 59, 0, 0);
            // 
            // MondaySTime2D
            // 
            MondaySTime2D.AllowDrop = true;
            MondaySTime2D.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            MondaySTime2D.Format = DateTimePickerFormat.Time;
            MondaySTime2D.Location = new Point(385, 3);
            MondaySTime2D.Name = "MondaySTime2D";
            MondaySTime2D.ShowUpDown = true;
            MondaySTime2D.Size = new Size(98, 25);
            MondaySTime2D.TabIndex = 48;
            MondaySTime2D.Visible = false;
            // 
            // TuesdaySTime2D
            // 
            TuesdaySTime2D.AllowDrop = true;
            TuesdaySTime2D.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            TuesdaySTime2D.Format = DateTimePickerFormat.Time;
            TuesdaySTime2D.Location = new Point(385, 34);
            TuesdaySTime2D.Name = "TuesdaySTime2D";
            TuesdaySTime2D.ShowUpDown = true;
            TuesdaySTime2D.Size = new Size(98, 25);
            TuesdaySTime2D.TabIndex = 50;
            TuesdaySTime2D.Visible = false;
            // 
            // MondayETime2D
            // 
            MondayETime2D.AllowDrop = true;
            MondayETime2D.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            MondayETime2D.Format = DateTimePickerFormat.Time;
            MondayETime2D.Location = new Point(500, 3);
            MondayETime2D.Name = "MondayETime2D";
            MondayETime2D.ShowUpDown = true;
            MondayETime2D.Size = new Size(98, 25);
            MondayETime2D.TabIndex = 52;
            MondayETime2D.Visible = false;
            // 
            // TuesdayETime2D
            // 
            TuesdayETime2D.AllowDrop = true;
            TuesdayETime2D.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            TuesdayETime2D.Format = DateTimePickerFormat.Time;
            TuesdayETime2D.Location = new Point(500, 34);
            TuesdayETime2D.Name = "TuesdayETime2D";
            TuesdayETime2D.ShowUpDown = true;
            TuesdayETime2D.Size = new Size(98, 25);
            TuesdayETime2D.TabIndex = 51;
            TuesdayETime2D.Visible = false;
            // 
            // WednesdaySTime2D
            // 
            WednesdaySTime2D.AllowDrop = true;
            WednesdaySTime2D.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            WednesdaySTime2D.Format = DateTimePickerFormat.Time;
            WednesdaySTime2D.Location = new Point(385, 62);
            WednesdaySTime2D.Name = "WednesdaySTime2D";
            WednesdaySTime2D.ShowUpDown = true;
            WednesdaySTime2D.Size = new Size(98, 25);
            WednesdaySTime2D.TabIndex = 53;
            WednesdaySTime2D.Visible = false;
            // 
            // ThursdaySTime2D
            // 
            ThursdaySTime2D.AllowDrop = true;
            ThursdaySTime2D.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            ThursdaySTime2D.Format = DateTimePickerFormat.Time;
            ThursdaySTime2D.Location = new Point(385, 98);
            ThursdaySTime2D.Name = "ThursdaySTime2D";
            ThursdaySTime2D.ShowUpDown = true;
            ThursdaySTime2D.Size = new Size(98, 25);
            ThursdaySTime2D.TabIndex = 54;
            ThursdaySTime2D.Visible = false;
            // 
            // FridaySTime2D
            // 
            FridaySTime2D.AllowDrop = true;
            FridaySTime2D.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            FridaySTime2D.Format = DateTimePickerFormat.Time;
            FridaySTime2D.Location = new Point(385, 131);
            FridaySTime2D.Name = "FridaySTime2D";
            FridaySTime2D.ShowUpDown = true;
            FridaySTime2D.Size = new Size(98, 25);
            FridaySTime2D.TabIndex = 55;
            FridaySTime2D.Visible = false;
            // 
            // SaturdaySTime2D
            // 
            SaturdaySTime2D.AllowDrop = true;
            SaturdaySTime2D.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            SaturdaySTime2D.Format = DateTimePickerFormat.Time;
            SaturdaySTime2D.Location = new Point(385, 164);
            SaturdaySTime2D.Name = "SaturdaySTime2D";
            SaturdaySTime2D.ShowUpDown = true;
            SaturdaySTime2D.Size = new Size(98, 25);
            SaturdaySTime2D.TabIndex = 56;
            SaturdaySTime2D.Visible = false;
            // 
            // WednesdayETime2D
            // 
            WednesdayETime2D.AllowDrop = true;
            WednesdayETime2D.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            WednesdayETime2D.Format = DateTimePickerFormat.Time;
            WednesdayETime2D.Location = new Point(500, 62);
            WednesdayETime2D.Name = "WednesdayETime2D";
            WednesdayETime2D.ShowUpDown = true;
            WednesdayETime2D.Size = new Size(98, 25);
            WednesdayETime2D.TabIndex = 49;
            WednesdayETime2D.Visible = false;
            // 
            // ThursdayETime2D
            // 
            ThursdayETime2D.AllowDrop = true;
            ThursdayETime2D.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            ThursdayETime2D.Format = DateTimePickerFormat.Time;
            ThursdayETime2D.Location = new Point(500, 98);
            ThursdayETime2D.Name = "ThursdayETime2D";
            ThursdayETime2D.ShowUpDown = true;
            ThursdayETime2D.Size = new Size(98, 25);
            ThursdayETime2D.TabIndex = 57;
            ThursdayETime2D.Visible = false;
            // 
            // FridayETime2D
            // 
            FridayETime2D.AllowDrop = true;
            FridayETime2D.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            FridayETime2D.Format = DateTimePickerFormat.Time;
            FridayETime2D.Location = new Point(500, 131);
            FridayETime2D.Name = "FridayETime2D";
            FridayETime2D.ShowUpDown = true;
            FridayETime2D.Size = new Size(98, 25);
            FridayETime2D.TabIndex = 58;
            FridayETime2D.Visible = false;
            // 
            // SaturdayETime2D
            // 
            SaturdayETime2D.AllowDrop = true;
            SaturdayETime2D.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            SaturdayETime2D.Format = DateTimePickerFormat.Time;
            SaturdayETime2D.Location = new Point(500, 164);
            SaturdayETime2D.Name = "SaturdayETime2D";
            SaturdayETime2D.ShowUpDown = true;
            SaturdayETime2D.Size = new Size(98, 25);
            SaturdayETime2D.TabIndex = 59;
            SaturdayETime2D.Visible = false;
            // 
            // SundayETime2D
            // 
            SundayETime2D.AllowDrop = true;
            SundayETime2D.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            SundayETime2D.Format = DateTimePickerFormat.Time;
            SundayETime2D.Location = new Point(385, 202);
            SundayETime2D.Name = "SundayETime2D";
            SundayETime2D.ShowUpDown = true;
            SundayETime2D.Size = new Size(98, 25);
            SundayETime2D.TabIndex = 62;
            SundayETime2D.Visible = false;
            // 
            // SundaySTime2D
            // 
            SundaySTime2D.AllowDrop = true;
            SundaySTime2D.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            SundaySTime2D.Format = DateTimePickerFormat.Time;
            SundaySTime2D.Location = new Point(500, 202);
            SundaySTime2D.Name = "SundaySTime2D";
            SundaySTime2D.ShowUpDown = true;
            SundaySTime2D.Size = new Size(98, 25);
            SundaySTime2D.TabIndex = 63;
            SundaySTime2D.Visible = false;
            // 
            // SundaySTime1D
            // 
            SundaySTime1D.AllowDrop = true;
            SundaySTime1D.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            SundaySTime1D.Format = DateTimePickerFormat.Time;
            SundaySTime1D.Location = new Point(127, 202);
            SundaySTime1D.Name = "SundaySTime1D";
            SundaySTime1D.ShowUpDown = true;
            SundaySTime1D.Size = new Size(98, 25);
            SundaySTime1D.TabIndex = 61;
            SundaySTime1D.Value = new DateTime(2014, 8, 16, 10, 0, 0, 0);
            // 
            // SundayETime1D
            // 
            SundayETime1D.AllowDrop = true;
            SundayETime1D.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            SundayETime1D.Format = DateTimePickerFormat.Time;
            SundayETime1D.Location = new Point(251, 202);
            SundayETime1D.Name = "SundayETime1D";
            SundayETime1D.ShowUpDown = true;
            SundayETime1D.Size = new Size(98, 25);
            SundayETime1D.TabIndex = 60;
            SundayETime1D.Value = new DateTime(2014, 8, 16, 23, 59, 0, 0);
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Location = new Point(5, 199);
            label27.Margin = new Padding(5, 0, 5, 0);
            label27.Name = "label27";
            label27.Size = new Size(63, 20);
            label27.TabIndex = 36;
            label27.Text = "Sunday";
            // 
            // panel2
            // 
            panel2.BackColor = Color.Maroon;
            panel2.Controls.Add(label28);
            panel2.Controls.Add(label29);
            panel2.Controls.Add(label30);
            panel2.Controls.Add(label35);
            panel2.Controls.Add(label36);
            panel2.Location = new Point(6, 25);
            panel2.Name = "panel2";
            panel2.Size = new Size(615, 27);
            panel2.TabIndex = 29;
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.ForeColor = Color.White;
            label28.Location = new Point(541, 4);
            label28.Margin = new Padding(5, 0, 5, 0);
            label28.Name = "label28";
            label28.Size = new Size(49, 20);
            label28.TabIndex = 30;
            label28.Text = "Close";
            label28.Visible = false;
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.ForeColor = Color.White;
            label29.Location = new Point(425, 4);
            label29.Margin = new Padding(5, 0, 5, 0);
            label29.Name = "label29";
            label29.Size = new Size(48, 20);
            label29.TabIndex = 29;
            label29.Text = "Open";
            label29.Visible = false;
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.ForeColor = Color.White;
            label30.Location = new Point(153, 4);
            label30.Margin = new Padding(5, 0, 5, 0);
            label30.Name = "label30";
            label30.Size = new Size(48, 20);
            label30.TabIndex = 27;
            label30.Text = "Open";
            // 
            // label35
            // 
            label35.AutoSize = true;
            label35.ForeColor = Color.White;
            label35.Location = new Point(23, 4);
            label35.Margin = new Padding(5, 0, 5, 0);
            label35.Name = "label35";
            label35.Size = new Size(37, 20);
            label35.TabIndex = 26;
            label35.Text = "Day";
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.ForeColor = Color.White;
            label36.Location = new Point(302, 4);
            label36.Margin = new Padding(5, 0, 5, 0);
            label36.Name = "label36";
            label36.Size = new Size(49, 20);
            label36.TabIndex = 28;
            label36.Text = "Close";
            // 
            // tbGPRSPrinter
            // 
            tbGPRSPrinter.Location = new Point(4, 22);
            tbGPRSPrinter.Name = "tbGPRSPrinter";
            tbGPRSPrinter.Size = new Size(1395, 452);
            tbGPRSPrinter.TabIndex = 4;
            tbGPRSPrinter.Text = "GPRS Printer";
            tbGPRSPrinter.UseVisualStyleBackColor = true;
            // 
            // tbShopControl
            // 
            tbShopControl.Controls.Add(groupBox1);
            tbShopControl.Location = new Point(4, 22);
            tbShopControl.Name = "tbShopControl";
            tbShopControl.Size = new Size(1395, 452);
            tbShopControl.TabIndex = 5;
            tbShopControl.Text = "Shop Control";
            tbShopControl.UseVisualStyleBackColor = true;
            // 
            // bgUploadMenu
            // 
            bgUploadMenu.WorkerReportsProgress = true;
            bgUploadMenu.DoWork += new DoWorkEventHandler(bgUploadMenu_DoWork);
            bgUploadMenu.ProgressChanged += new ProgressChangedEventHandler(bgUploadMenu_ProgressChanged);
            bgUploadMenu.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgUploadMenu_RunWorkerCompleted);
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tbDojo);
            tabControl1.Controls.Add(tbEasypos);
            tabControl1.Controls.Add(tbINetSpace);
            tabControl1.Controls.Add(tbFrenchizeLink);
            tabControl1.Controls.Add(tbJeOrders);
            tabControl1.Controls.Add(tbZPos);
            tabControl1.Controls.Add(tbGrub24);
            tabControl1.Controls.Add(tbCloudReports);
            tabControl1.Location = new Point(0, 72);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(1008, 664);
            tabControl1.TabIndex = 35;
            // 
            // tbDojo
            // 
            tbDojo.Controls.Add(btnDefault);
            tbDojo.Controls.Add(txtInstallerId);
            tbDojo.Controls.Add(label108);
            tbDojo.Controls.Add(txtSoftwareHouseId);
            tbDojo.Controls.Add(label109);
            tbDojo.Controls.Add(label107);
            tbDojo.Controls.Add(cboTerminals);
            tbDojo.Controls.Add(btnLoadTerminals);
            tbDojo.Controls.Add(txtDojoApiKey);
            tbDojo.Controls.Add(label106);
            tbDojo.Controls.Add(label105);
            tbDojo.Controls.Add(txtDojoBaseUrl);
            tbDojo.Controls.Add(label104);
            tbDojo.Location = new Point(4, 29);
            tbDojo.Name = "tbDojo";
            tbDojo.Padding = new Padding(3);
            tbDojo.Size = new Size(1000, 631);
            tbDojo.TabIndex = 7;
            tbDojo.Text = "Dojo";
            tbDojo.UseVisualStyleBackColor = true;
            // 
            // txtInstallerId
            // 
            txtInstallerId.BackColor = Color.White;
            txtInstallerId.Location = new Point(168, 199);
            txtInstallerId.Margin = new Padding(5);
            txtInstallerId.Name = "txtInstallerId";
            txtInstallerId.Size = new Size(385, 26);
            txtInstallerId.TabIndex = 63;
            // 
            // label108
            // 
            label108.AutoSize = true;
            label108.Location = new Point(18, 202);
            label108.Margin = new Padding(5, 0, 5, 0);
            label108.Name = "label108";
            label108.Size = new Size(87, 20);
            label108.TabIndex = 62;
            label108.Text = "Installer Id:";
            // 
            // txtSoftwareHouseId
            // 
            txtSoftwareHouseId.BackColor = Color.White;
            txtSoftwareHouseId.Location = new Point(168, 154);
            txtSoftwareHouseId.Margin = new Padding(5);
            txtSoftwareHouseId.Name = "txtSoftwareHouseId";
            txtSoftwareHouseId.ReadOnly = true;
            txtSoftwareHouseId.Size = new Size(385, 26);
            txtSoftwareHouseId.TabIndex = 61;
            // 
            // label109
            // 
            label109.AutoSize = true;
            label109.Location = new Point(16, 160);
            label109.Margin = new Padding(5, 0, 5, 0);
            label109.Name = "label109";
            label109.Size = new Size(146, 20);
            label109.TabIndex = 60;
            label109.Text = "Software House Id:";
            // 
            // label107
            // 
            label107.Location = new Point(14, 234);
            label107.Margin = new Padding(5, 0, 5, 0);
            label107.Name = "label107";
            label107.Size = new Size(658, 130);
            label107.TabIndex = 59;
            label107.Text = resources.GetString("label107.Text");
            // 
            // cboTerminals
            // 
            cboTerminals.FormattingEnabled = true;
            cboTerminals.Location = new Point(168, 105);
            cboTerminals.Name = "cboTerminals";
            cboTerminals.Size = new Size(385, 28);
            cboTerminals.TabIndex = 58;
            // 
            // btnLoadTerminals
            // 
            btnLoadTerminals.Location = new Point(559, 104);
            btnLoadTerminals.Name = "btnLoadTerminals";
            btnLoadTerminals.Size = new Size(164, 29);
            btnLoadTerminals.TabIndex = 57;
            btnLoadTerminals.Text = "Load Terminals";
            btnLoadTerminals.UseVisualStyleBackColor = true;
            btnLoadTerminals.Click += new EventHandler(btnLoadTerminals_Click);
            // 
            // txtDojoApiKey
            // 
            txtDojoApiKey.BackColor = Color.White;
            txtDojoApiKey.Location = new Point(168, 60);
            txtDojoApiKey.Margin = new Padding(5);
            txtDojoApiKey.Name = "txtDojoApiKey";
            txtDojoApiKey.Size = new Size(385, 26);
            txtDojoApiKey.TabIndex = 56;
            // 
            // label106
            // 
            label106.AutoSize = true;
            label106.Location = new Point(14, 63);
            label106.Margin = new Padding(5, 0, 5, 0);
            label106.Name = "label106";
            label106.Size = new Size(69, 20);
            label106.TabIndex = 55;
            label106.Text = "API Key:";
            // 
            // label105
            // 
            label105.AutoSize = true;
            label105.Location = new Point(14, 108);
            label105.Margin = new Padding(5, 0, 5, 0);
            label105.Name = "label105";
            label105.Size = new Size(91, 20);
            label105.TabIndex = 53;
            label105.Text = "Terminal Id:";
            // 
            // txtDojoBaseUrl
            // 
            txtDojoBaseUrl.BackColor = Color.White;
            txtDojoBaseUrl.Location = new Point(168, 15);
            txtDojoBaseUrl.Margin = new Padding(5);
            txtDojoBaseUrl.Name = "txtDojoBaseUrl";
            txtDojoBaseUrl.Size = new Size(385, 26);
            txtDojoBaseUrl.TabIndex = 51;
            // 
            // label104
            // 
            label104.AutoSize = true;
            label104.Location = new Point(14, 21);
            label104.Margin = new Padding(5, 0, 5, 0);
            label104.Name = "label104";
            label104.Size = new Size(87, 20);
            label104.TabIndex = 50;
            label104.Text = "Base URL:";
            // 
            // tbEasypos
            // 
            tbEasypos.Controls.Add(tbwebsettings);
            tbEasypos.Location = new Point(4, 29);
            tbEasypos.Name = "tbEasypos";
            tbEasypos.Padding = new Padding(3);
            tbEasypos.Size = new Size(1000, 631);
            tbEasypos.TabIndex = 0;
            tbEasypos.Text = "MelroLor";
            tbEasypos.UseVisualStyleBackColor = true;
            // 
            // tbINetSpace
            // 
            tbINetSpace.Controls.Add(groupBox9);
            tbINetSpace.Controls.Add(groupBox8);
            tbINetSpace.Location = new Point(4, 29);
            tbINetSpace.Name = "tbINetSpace";
            tbINetSpace.Padding = new Padding(3);
            tbINetSpace.Size = new Size(1000, 631);
            tbINetSpace.TabIndex = 1;
            tbINetSpace.Text = "1NetSpace";
            tbINetSpace.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            groupBox9.Controls.Add(chkAutoPrintKitchenINetSpaceOrder);
            groupBox9.Controls.Add(chkPlayINetSpaceDisconnectionSound);
            groupBox9.Controls.Add(chkAutoAcceptINetSpaceOrder);
            groupBox9.Controls.Add(chkAutoPrintINetSpaceOrder);
            groupBox9.Controls.Add(chkPlayINetSpaceOrderSound);
            groupBox9.Controls.Add(INetSpaceOrderWaitTime);
            groupBox9.Controls.Add(label51);
            groupBox9.Controls.Add(INetSpaceRefreshTime);
            groupBox9.Controls.Add(label49);
            groupBox9.Controls.Add(label50);
            groupBox9.Controls.Add(label52);
            groupBox9.Location = new Point(19, 330);
            groupBox9.Name = "groupBox9";
            groupBox9.Size = new Size(682, 293);
            groupBox9.TabIndex = 63;
            groupBox9.TabStop = false;
            groupBox9.Text = "Options";
            // 
            // chkAutoPrintKitchenINetSpaceOrder
            // 
            chkAutoPrintKitchenINetSpaceOrder.Location = new Point(32, 178);
            chkAutoPrintKitchenINetSpaceOrder.Margin = new Padding(5);
            chkAutoPrintKitchenINetSpaceOrder.Name = "chkAutoPrintKitchenINetSpaceOrder";
            chkAutoPrintKitchenINetSpaceOrder.Size = new Size(315, 32);
            chkAutoPrintKitchenINetSpaceOrder.TabIndex = 67;
            chkAutoPrintKitchenINetSpaceOrder.Text = "Auto print web orders ( kitchen printer )";
            chkAutoPrintKitchenINetSpaceOrder.UseVisualStyleBackColor = true;
            // 
            // chkPlayINetSpaceDisconnectionSound
            // 
            chkPlayINetSpaceDisconnectionSound.Location = new Point(32, 242);
            chkPlayINetSpaceDisconnectionSound.Margin = new Padding(5);
            chkPlayINetSpaceDisconnectionSound.Name = "chkPlayINetSpaceDisconnectionSound";
            chkPlayINetSpaceDisconnectionSound.Size = new Size(315, 32);
            chkPlayINetSpaceDisconnectionSound.TabIndex = 66;
            chkPlayINetSpaceDisconnectionSound.Text = "Play sound if website is disconnected";
            chkPlayINetSpaceDisconnectionSound.UseVisualStyleBackColor = true;
            // 
            // chkAutoAcceptINetSpaceOrder
            // 
            chkAutoAcceptINetSpaceOrder.Location = new Point(32, 211);
            chkAutoAcceptINetSpaceOrder.Margin = new Padding(5);
            chkAutoAcceptINetSpaceOrder.Name = "chkAutoAcceptINetSpaceOrder";
            chkAutoAcceptINetSpaceOrder.Size = new Size(315, 32);
            chkAutoAcceptINetSpaceOrder.TabIndex = 65;
            chkAutoAcceptINetSpaceOrder.Text = "Auto accept web orders ";
            chkAutoAcceptINetSpaceOrder.UseVisualStyleBackColor = true;
            // 
            // chkAutoPrintINetSpaceOrder
            // 
            chkAutoPrintINetSpaceOrder.Checked = true;
            chkAutoPrintINetSpaceOrder.CheckState = CheckState.Checked;
            chkAutoPrintINetSpaceOrder.Location = new Point(32, 146);
            chkAutoPrintINetSpaceOrder.Margin = new Padding(5);
            chkAutoPrintINetSpaceOrder.Name = "chkAutoPrintINetSpaceOrder";
            chkAutoPrintINetSpaceOrder.Size = new Size(315, 32);
            chkAutoPrintINetSpaceOrder.TabIndex = 64;
            chkAutoPrintINetSpaceOrder.Text = "Auto print web orders ( Main printer )";
            chkAutoPrintINetSpaceOrder.UseVisualStyleBackColor = true;
            // 
            // chkPlayINetSpaceOrderSound
            // 
            chkPlayINetSpaceOrderSound.Checked = true;
            chkPlayINetSpaceOrderSound.CheckState = CheckState.Checked;
            chkPlayINetSpaceOrderSound.Location = new Point(32, 114);
            chkPlayINetSpaceOrderSound.Margin = new Padding(5);
            chkPlayINetSpaceOrderSound.Name = "chkPlayINetSpaceOrderSound";
            chkPlayINetSpaceOrderSound.Size = new Size(315, 32);
            chkPlayINetSpaceOrderSound.TabIndex = 63;
            chkPlayINetSpaceOrderSound.Text = "Play sound on new web order";
            chkPlayINetSpaceOrderSound.UseVisualStyleBackColor = true;
            // 
            // INetSpaceOrderWaitTime
            // 
            INetSpaceOrderWaitTime.Location = new Point(191, 68);
            INetSpaceOrderWaitTime.Name = "INetSpaceOrderWaitTime";
            INetSpaceOrderWaitTime.Size = new Size(54, 26);
            INetSpaceOrderWaitTime.TabIndex = 61;
            INetSpaceOrderWaitTime.Value = new decimal(new int[] { 30, 0, 0, 0 });
            // 
            // label51
            // 
            label51.AutoSize = true;
            label51.Location = new Point(253, 70);
            label51.Margin = new Padding(5, 0, 5, 0);
            label51.Name = "label51";
            label51.Size = new Size(34, 20);
            label51.TabIndex = 62;
            label51.Text = "min";
            // 
            // INetSpaceRefreshTime
            // 
            INetSpaceRefreshTime.Location = new Point(191, 36);
            INetSpaceRefreshTime.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            INetSpaceRefreshTime.Minimum = new decimal(new int[] { 20, 0, 0, 0 });
            INetSpaceRefreshTime.Name = "INetSpaceRefreshTime";
            INetSpaceRefreshTime.Size = new Size(54, 26);
            INetSpaceRefreshTime.TabIndex = 58;
            INetSpaceRefreshTime.Value = new decimal(new int[] { 30, 0, 0, 0 });
            // 
            // label49
            // 
            label49.AutoSize = true;
            label49.Location = new Point(28, 38);
            label49.Margin = new Padding(5, 0, 5, 0);
            label49.Name = "label49";
            label49.Size = new Size(148, 20);
            label49.TabIndex = 57;
            label49.Text = "Order Refresh Time";
            // 
            // label50
            // 
            label50.AutoSize = true;
            label50.Location = new Point(253, 38);
            label50.Margin = new Padding(5, 0, 5, 0);
            label50.Name = "label50";
            label50.Size = new Size(69, 20);
            label50.TabIndex = 59;
            label50.Text = "seconds";
            // 
            // label52
            // 
            label52.AutoSize = true;
            label52.Location = new Point(28, 70);
            label52.Margin = new Padding(5, 0, 5, 0);
            label52.Name = "label52";
            label52.Size = new Size(123, 20);
            label52.TabIndex = 60;
            label52.Text = "Order Wait Time";
            // 
            // groupBox8
            // 
            groupBox8.Controls.Add(label56);
            groupBox8.Controls.Add(label55);
            groupBox8.Controls.Add(txtVendorName);
            groupBox8.Controls.Add(txtINetSpacePassword);
            groupBox8.Controls.Add(label54);
            groupBox8.Controls.Add(txtINetSpaceUserName);
            groupBox8.Controls.Add(label53);
            groupBox8.Controls.Add(txtINetSpaceStoreId);
            groupBox8.Controls.Add(txtINetSpaceOrderUrl);
            groupBox8.Controls.Add(label7);
            groupBox8.Controls.Add(txtINetSpaceReplyUrl);
            groupBox8.Controls.Add(label48);
            groupBox8.Location = new Point(19, 24);
            groupBox8.Name = "groupBox8";
            groupBox8.Size = new Size(682, 300);
            groupBox8.TabIndex = 0;
            groupBox8.TabStop = false;
            groupBox8.Text = "INetSpace Settings";
            // 
            // label56
            // 
            label56.AutoSize = true;
            label56.Location = new Point(28, 245);
            label56.Margin = new Padding(5, 0, 5, 0);
            label56.Name = "label56";
            label56.Size = new Size(107, 20);
            label56.TabIndex = 68;
            label56.Text = "Vendor Name";
            // 
            // label55
            // 
            label55.AutoSize = true;
            label55.Location = new Point(28, 213);
            label55.Margin = new Padding(5, 0, 5, 0);
            label55.Name = "label55";
            label55.Size = new Size(78, 20);
            label55.TabIndex = 62;
            label55.Text = "Password";
            // 
            // txtVendorName
            // 
            txtVendorName.BackColor = Color.FromArgb(224, 224, 224);
            txtVendorName.Location = new Point(146, 242);
            txtVendorName.Name = "txtVendorName";
            txtVendorName.ReadOnly = true;
            txtVendorName.Size = new Size(201, 26);
            txtVendorName.TabIndex = 67;
            txtVendorName.Text = "1NetSpace";
            // 
            // txtINetSpacePassword
            // 
            txtINetSpacePassword.Location = new Point(146, 210);
            txtINetSpacePassword.Name = "txtINetSpacePassword";
            txtINetSpacePassword.PasswordChar = '*';
            txtINetSpacePassword.Size = new Size(201, 26);
            txtINetSpacePassword.TabIndex = 61;
            txtINetSpacePassword.Text = "YOUR_PASSWORD";
            // 
            // label54
            // 
            label54.AutoSize = true;
            label54.Location = new Point(28, 181);
            label54.Margin = new Padding(5, 0, 5, 0);
            label54.Name = "label54";
            label54.Size = new Size(89, 20);
            label54.TabIndex = 60;
            label54.Text = "User Name";
            // 
            // txtINetSpaceUserName
            // 
            txtINetSpaceUserName.Location = new Point(146, 178);
            txtINetSpaceUserName.Name = "txtINetSpaceUserName";
            txtINetSpaceUserName.Size = new Size(201, 26);
            txtINetSpaceUserName.TabIndex = 59;
            txtINetSpaceUserName.Text = "1netspace";
            // 
            // label53
            // 
            label53.AutoSize = true;
            label53.Location = new Point(28, 137);
            label53.Margin = new Padding(5, 0, 5, 0);
            label53.Name = "label53";
            label53.Size = new Size(72, 20);
            label53.TabIndex = 58;
            label53.Text = "Store No";
            // 
            // txtINetSpaceStoreId
            // 
            txtINetSpaceStoreId.Location = new Point(146, 134);
            txtINetSpaceStoreId.Name = "txtINetSpaceStoreId";
            txtINetSpaceStoreId.Size = new Size(75, 26);
            txtINetSpaceStoreId.TabIndex = 57;
            txtINetSpaceStoreId.Text = "0";
            // 
            // txtINetSpaceOrderUrl
            // 
            txtINetSpaceOrderUrl.BackColor = Color.White;
            txtINetSpaceOrderUrl.Location = new Point(146, 49);
            txtINetSpaceOrderUrl.Margin = new Padding(5);
            txtINetSpaceOrderUrl.Name = "txtINetSpaceOrderUrl";
            txtINetSpaceOrderUrl.Size = new Size(385, 26);
            txtINetSpaceOrderUrl.TabIndex = 52;
            txtINetSpaceOrderUrl.Text = "http://demo.1netspace.com/epos/order.php";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(28, 49);
            label7.Margin = new Padding(5, 0, 5, 0);
            label7.Name = "label7";
            label7.Size = new Size(108, 20);
            label7.TabIndex = 51;
            label7.Text = "Website URL:";
            // 
            // txtINetSpaceReplyUrl
            // 
            txtINetSpaceReplyUrl.Location = new Point(146, 88);
            txtINetSpaceReplyUrl.Margin = new Padding(5);
            txtINetSpaceReplyUrl.Name = "txtINetSpaceReplyUrl";
            txtINetSpaceReplyUrl.Size = new Size(385, 26);
            txtINetSpaceReplyUrl.TabIndex = 54;
            txtINetSpaceReplyUrl.Text = "http://demo.1netspace.com/epos/reply.php";
            // 
            // label48
            // 
            label48.AutoSize = true;
            label48.Location = new Point(28, 91);
            label48.Margin = new Padding(5, 0, 5, 0);
            label48.Name = "label48";
            label48.Size = new Size(86, 20);
            label48.TabIndex = 53;
            label48.Text = "Reply URL";
            // 
            // tbFrenchizeLink
            // 
            tbFrenchizeLink.Controls.Add(groupBox10);
            tbFrenchizeLink.Location = new Point(4, 29);
            tbFrenchizeLink.Name = "tbFrenchizeLink";
            tbFrenchizeLink.Size = new Size(1000, 631);
            tbFrenchizeLink.TabIndex = 2;
            tbFrenchizeLink.Text = "Frenchize Link";
            tbFrenchizeLink.UseVisualStyleBackColor = true;
            // 
            // groupBox10
            // 
            groupBox10.Controls.Add(chkActivateFrenchizeLink);
            groupBox10.Controls.Add(nudUpdateInterval);
            groupBox10.Controls.Add(label57);
            groupBox10.Controls.Add(label63);
            groupBox10.Controls.Add(label62);
            groupBox10.Controls.Add(txtFrenchizeNumber);
            groupBox10.Controls.Add(label58);
            groupBox10.Controls.Add(txtPassword);
            groupBox10.Controls.Add(label59);
            groupBox10.Controls.Add(txtUserName);
            groupBox10.Controls.Add(label60);
            groupBox10.Controls.Add(txtShopNumber);
            groupBox10.Controls.Add(txtFrenchizeLink);
            groupBox10.Controls.Add(label61);
            groupBox10.Location = new Point(24, 24);
            groupBox10.Name = "groupBox10";
            groupBox10.Size = new Size(610, 407);
            groupBox10.TabIndex = 1;
            groupBox10.TabStop = false;
            groupBox10.Text = "Frenchize Link Settings";
            // 
            // chkActivateFrenchizeLink
            // 
            chkActivateFrenchizeLink.Location = new Point(175, 47);
            chkActivateFrenchizeLink.Margin = new Padding(5);
            chkActivateFrenchizeLink.Name = "chkActivateFrenchizeLink";
            chkActivateFrenchizeLink.Size = new Size(315, 32);
            chkActivateFrenchizeLink.TabIndex = 74;
            chkActivateFrenchizeLink.Text = "Activate Frenchize Link";
            chkActivateFrenchizeLink.UseVisualStyleBackColor = true;
            // 
            // nudUpdateInterval
            // 
            nudUpdateInterval.Location = new Point(175, 287);
            nudUpdateInterval.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            nudUpdateInterval.Minimum = new decimal(new int[] { 20, 0, 0, 0 });
            nudUpdateInterval.Name = "nudUpdateInterval";
            nudUpdateInterval.Size = new Size(54, 26);
            nudUpdateInterval.TabIndex = 72;
            nudUpdateInterval.Value = new decimal(new int[] { 30, 0, 0, 0 });
            // 
            // label57
            // 
            label57.AutoSize = true;
            label57.Location = new Point(28, 289);
            label57.Margin = new Padding(5, 0, 5, 0);
            label57.Name = "label57";
            label57.Size = new Size(118, 20);
            label57.TabIndex = 71;
            label57.Text = "Update Interval";
            // 
            // label63
            // 
            label63.AutoSize = true;
            label63.Location = new Point(237, 289);
            label63.Margin = new Padding(5, 0, 5, 0);
            label63.Name = "label63";
            label63.Size = new Size(69, 20);
            label63.TabIndex = 73;
            label63.Text = "seconds";
            // 
            // label62
            // 
            label62.AutoSize = true;
            label62.Location = new Point(28, 130);
            label62.Margin = new Padding(5, 0, 5, 0);
            label62.Name = "label62";
            label62.Size = new Size(139, 20);
            label62.TabIndex = 70;
            label62.Text = "Frenchize Number";
            // 
            // txtFrenchizeNumber
            // 
            txtFrenchizeNumber.Location = new Point(175, 128);
            txtFrenchizeNumber.Name = "txtFrenchizeNumber";
            txtFrenchizeNumber.Size = new Size(75, 26);
            txtFrenchizeNumber.TabIndex = 69;
            txtFrenchizeNumber.Text = "0";
            // 
            // label58
            // 
            label58.AutoSize = true;
            label58.Location = new Point(27, 253);
            label58.Margin = new Padding(5, 0, 5, 0);
            label58.Name = "label58";
            label58.Size = new Size(78, 20);
            label58.TabIndex = 62;
            label58.Text = "Password";
            // 
            // txtPassword
            // 
            txtPassword.Location = new Point(175, 245);
            txtPassword.Name = "txtPassword";
            txtPassword.PasswordChar = '*';
            txtPassword.Size = new Size(201, 26);
            txtPassword.TabIndex = 61;
            // 
            // label59
            // 
            label59.AutoSize = true;
            label59.Location = new Point(27, 212);
            label59.Margin = new Padding(5, 0, 5, 0);
            label59.Name = "label59";
            label59.Size = new Size(89, 20);
            label59.TabIndex = 60;
            label59.Text = "User Name";
            // 
            // txtUserName
            // 
            txtUserName.Location = new Point(175, 206);
            txtUserName.Name = "txtUserName";
            txtUserName.Size = new Size(201, 26);
            txtUserName.TabIndex = 59;
            // 
            // label60
            // 
            label60.AutoSize = true;
            label60.Location = new Point(28, 171);
            label60.Margin = new Padding(5, 0, 5, 0);
            label60.Name = "label60";
            label60.Size = new Size(107, 20);
            label60.TabIndex = 58;
            label60.Text = "Shop Number";
            // 
            // txtShopNumber
            // 
            txtShopNumber.Location = new Point(175, 167);
            txtShopNumber.Name = "txtShopNumber";
            txtShopNumber.Size = new Size(75, 26);
            txtShopNumber.TabIndex = 57;
            txtShopNumber.Text = "0";
            // 
            // txtFrenchizeLink
            // 
            txtFrenchizeLink.BackColor = Color.White;
            txtFrenchizeLink.Location = new Point(175, 89);
            txtFrenchizeLink.Margin = new Padding(5);
            txtFrenchizeLink.Name = "txtFrenchizeLink";
            txtFrenchizeLink.Size = new Size(385, 26);
            txtFrenchizeLink.TabIndex = 52;
            // 
            // label61
            // 
            label61.AutoSize = true;
            label61.Location = new Point(27, 89);
            label61.Margin = new Padding(5, 0, 5, 0);
            label61.Name = "label61";
            label61.Size = new Size(116, 20);
            label61.TabIndex = 51;
            label61.Text = "Web Link URL:";
            // 
            // tbJeOrders
            // 
            tbJeOrders.Controls.Add(groupBox12);
            tbJeOrders.Controls.Add(groupBox11);
            tbJeOrders.Location = new Point(4, 29);
            tbJeOrders.Name = "tbJeOrders";
            tbJeOrders.Size = new Size(1000, 631);
            tbJeOrders.TabIndex = 3;
            tbJeOrders.Text = "Just Eat Orders";
            tbJeOrders.UseVisualStyleBackColor = true;
            // 
            // groupBox12
            // 
            groupBox12.Controls.Add(chkPrintJEOrdersToKitchen);
            groupBox12.Controls.Add(chkPrintJEOrders);
            groupBox12.Controls.Add(chkJEPlaySound);
            groupBox12.Controls.Add(nudJERefreshTime);
            groupBox12.Controls.Add(label70);
            groupBox12.Controls.Add(label71);
            groupBox12.Location = new Point(17, 330);
            groupBox12.Name = "groupBox12";
            groupBox12.Size = new Size(953, 266);
            groupBox12.TabIndex = 64;
            groupBox12.TabStop = false;
            groupBox12.Text = "Options";
            // 
            // chkPrintJEOrdersToKitchen
            // 
            chkPrintJEOrdersToKitchen.Location = new Point(32, 155);
            chkPrintJEOrdersToKitchen.Margin = new Padding(5);
            chkPrintJEOrdersToKitchen.Name = "chkPrintJEOrdersToKitchen";
            chkPrintJEOrdersToKitchen.Size = new Size(534, 32);
            chkPrintJEOrdersToKitchen.TabIndex = 68;
            chkPrintJEOrdersToKitchen.Text = "Auto print Just Eat orders ( kitchen printer )";
            chkPrintJEOrdersToKitchen.UseVisualStyleBackColor = true;
            // 
            // chkPrintJEOrders
            // 
            chkPrintJEOrders.Location = new Point(32, 113);
            chkPrintJEOrders.Margin = new Padding(5);
            chkPrintJEOrders.Name = "chkPrintJEOrders";
            chkPrintJEOrders.Size = new Size(499, 32);
            chkPrintJEOrders.TabIndex = 64;
            chkPrintJEOrders.Text = "Auto print Just Eat orders ( Main printer )";
            chkPrintJEOrders.UseVisualStyleBackColor = true;
            // 
            // chkJEPlaySound
            // 
            chkJEPlaySound.Location = new Point(32, 81);
            chkJEPlaySound.Margin = new Padding(5);
            chkJEPlaySound.Name = "chkJEPlaySound";
            chkJEPlaySound.Size = new Size(506, 32);
            chkJEPlaySound.TabIndex = 63;
            chkJEPlaySound.Text = "Play sound on new Just Eat order";
            chkJEPlaySound.UseVisualStyleBackColor = true;
            // 
            // nudJERefreshTime
            // 
            nudJERefreshTime.Location = new Point(191, 36);
            nudJERefreshTime.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            nudJERefreshTime.Minimum = new decimal(new int[] { 20, 0, 0, 0 });
            nudJERefreshTime.Name = "nudJERefreshTime";
            nudJERefreshTime.Size = new Size(54, 26);
            nudJERefreshTime.TabIndex = 58;
            nudJERefreshTime.Value = new decimal(new int[] { 30, 0, 0, 0 });
            // 
            // label70
            // 
            label70.AutoSize = true;
            label70.Location = new Point(28, 38);
            label70.Margin = new Padding(5, 0, 5, 0);
            label70.Name = "label70";
            label70.Size = new Size(148, 20);
            label70.TabIndex = 57;
            label70.Text = "Order Refresh Time";
            // 
            // label71
            // 
            label71.AutoSize = true;
            label71.Location = new Point(253, 38);
            label71.Margin = new Padding(5, 0, 5, 0);
            label71.Name = "label71";
            label71.Size = new Size(69, 20);
            label71.TabIndex = 59;
            label71.Text = "seconds";
            // 
            // groupBox11
            // 
            groupBox11.Controls.Add(txtResponseUrl);
            groupBox11.Controls.Add(label72);
            groupBox11.Controls.Add(chkActivateJEOrderLink);
            groupBox11.Controls.Add(label69);
            groupBox11.Controls.Add(label64);
            groupBox11.Controls.Add(label65);
            groupBox11.Controls.Add(txtJEVendorName);
            groupBox11.Controls.Add(txtJePassword);
            groupBox11.Controls.Add(label66);
            groupBox11.Controls.Add(txtJeUserName);
            groupBox11.Controls.Add(label67);
            groupBox11.Controls.Add(txtJEStoreNo);
            groupBox11.Controls.Add(txtJEOrderCheckerUrl);
            groupBox11.Controls.Add(label68);
            groupBox11.Location = new Point(17, 16);
            groupBox11.Name = "groupBox11";
            groupBox11.Size = new Size(953, 308);
            groupBox11.TabIndex = 1;
            groupBox11.TabStop = false;
            groupBox11.Text = "Just Eat Settings";
            // 
            // txtResponseUrl
            // 
            txtResponseUrl.BackColor = Color.White;
            txtResponseUrl.ForeColor = Color.Blue;
            txtResponseUrl.Location = new Point(166, 110);
            txtResponseUrl.Margin = new Padding(5);
            txtResponseUrl.Name = "txtResponseUrl";
            txtResponseUrl.Size = new Size(647, 26);
            txtResponseUrl.TabIndex = 77;
            txtResponseUrl.Text = "http://jeorders.example/response";
            // 
            // label72
            // 
            label72.AutoSize = true;
            label72.Location = new Point(28, 110);
            label72.Margin = new Padding(5, 0, 5, 0);
            label72.Name = "label72";
            label72.Size = new Size(123, 20);
            label72.TabIndex = 76;
            label72.Text = "Response URL:";
            // 
            // chkActivateJEOrderLink
            // 
            chkActivateJEOrderLink.Location = new Point(166, 27);
            chkActivateJEOrderLink.Margin = new Padding(5);
            chkActivateJEOrderLink.Name = "chkActivateJEOrderLink";
            chkActivateJEOrderLink.Size = new Size(315, 32);
            chkActivateJEOrderLink.TabIndex = 75;
            chkActivateJEOrderLink.Text = "Activate JE Orders Link";
            chkActivateJEOrderLink.UseVisualStyleBackColor = true;
            // 
            // label69
            // 
            label69.AutoSize = true;
            label69.ForeColor = Color.Red;
            label69.Location = new Point(249, 150);
            label69.Margin = new Padding(5, 0, 5, 0);
            label69.Name = "label69";
            label69.Size = new Size(250, 20);
            label69.TabIndex = 69;
            label69.Text = "(Just Eat will provide this store No)";
            // 
            // label64
            // 
            label64.AutoSize = true;
            label64.Location = new Point(28, 257);
            label64.Margin = new Padding(5, 0, 5, 0);
            label64.Name = "label64";
            label64.Size = new Size(107, 20);
            label64.TabIndex = 68;
            label64.Text = "Vendor Name";
            // 
            // label65
            // 
            label65.AutoSize = true;
            label65.Location = new Point(28, 223);
            label65.Margin = new Padding(5, 0, 5, 0);
            label65.Name = "label65";
            label65.Size = new Size(78, 20);
            label65.TabIndex = 62;
            label65.Text = "Password";
            // 
            // txtJEVendorName
            // 
            txtJEVendorName.BackColor = Color.FromArgb(224, 224, 224);
            txtJEVendorName.Location = new Point(166, 254);
            txtJEVendorName.Name = "txtJEVendorName";
            txtJEVendorName.ReadOnly = true;
            txtJEVendorName.Size = new Size(201, 26);
            txtJEVendorName.TabIndex = 67;
            txtJEVendorName.Text = "JUST_EAT";
            // 
            // txtJePassword
            // 
            txtJePassword.Location = new Point(166, 220);
            txtJePassword.Name = "txtJePassword";
            txtJePassword.PasswordChar = '*';
            txtJePassword.Size = new Size(201, 26);
            txtJePassword.TabIndex = 61;
            txtJePassword.Text = "YOUR_PASSWORD";
            // 
            // label66
            // 
            label66.AutoSize = true;
            label66.Location = new Point(28, 191);
            label66.Margin = new Padding(5, 0, 5, 0);
            label66.Name = "label66";
            label66.Size = new Size(89, 20);
            label66.TabIndex = 60;
            label66.Text = "User Name";
            // 
            // txtJeUserName
            // 
            txtJeUserName.Location = new Point(166, 188);
            txtJeUserName.Name = "txtJeUserName";
            txtJeUserName.Size = new Size(201, 26);
            txtJeUserName.TabIndex = 59;
            txtJeUserName.Text = "MelroLor";
            // 
            // label67
            // 
            label67.AutoSize = true;
            label67.Location = new Point(28, 150);
            label67.Margin = new Padding(5, 0, 5, 0);
            label67.Name = "label67";
            label67.Size = new Size(72, 20);
            label67.TabIndex = 58;
            label67.Text = "Store No";
            // 
            // txtJEStoreNo
            // 
            txtJEStoreNo.Location = new Point(166, 147);
            txtJEStoreNo.Name = "txtJEStoreNo";
            txtJEStoreNo.Size = new Size(75, 26);
            txtJEStoreNo.TabIndex = 57;
            txtJEStoreNo.Text = "0";
            // 
            // txtJEOrderCheckerUrl
            // 
            txtJEOrderCheckerUrl.BackColor = Color.White;
            txtJEOrderCheckerUrl.Location = new Point(166, 74);
            txtJEOrderCheckerUrl.Margin = new Padding(5);
            txtJEOrderCheckerUrl.Name = "txtJEOrderCheckerUrl";
            txtJEOrderCheckerUrl.Size = new Size(647, 26);
            txtJEOrderCheckerUrl.TabIndex = 52;
            txtJEOrderCheckerUrl.Text = "http://jeorders.example/orders";
            // 
            // label68
            // 
            label68.AutoSize = true;
            label68.Location = new Point(28, 74);
            label68.Margin = new Padding(5, 0, 5, 0);
            label68.Name = "label68";
            label68.Size = new Size(85, 20);
            label68.TabIndex = 51;
            label68.Text = "Sync URL:";
            // 
            // tbZPos
            // 
            tbZPos.Controls.Add(groupBox14);
            tbZPos.Controls.Add(groupBox13);
            tbZPos.Location = new Point(4, 29);
            tbZPos.Name = "tbZPos";
            tbZPos.Size = new Size(1000, 631);
            tbZPos.TabIndex = 4;
            tbZPos.Text = "ZPos";
            tbZPos.UseVisualStyleBackColor = true;
            // 
            // groupBox14
            // 
            groupBox14.Controls.Add(chkAutoPrintZPosOrder2);
            groupBox14.Controls.Add(chkAutoAcceptZPosOrder);
            groupBox14.Controls.Add(chkAutoPrintZPosOrder);
            groupBox14.Controls.Add(chkPlayZposOrderSound);
            groupBox14.Controls.Add(ZPosWaitTime);
            groupBox14.Controls.Add(label79);
            groupBox14.Controls.Add(ZPosRefreshTime);
            groupBox14.Controls.Add(label80);
            groupBox14.Controls.Add(label81);
            groupBox14.Controls.Add(label82);
            groupBox14.Location = new Point(8, 321);
            groupBox14.Name = "groupBox14";
            groupBox14.Size = new Size(984, 293);
            groupBox14.TabIndex = 64;
            groupBox14.TabStop = false;
            groupBox14.Text = "Options";
            // 
            // chkAutoPrintZPosOrder2
            // 
            chkAutoPrintZPosOrder2.Location = new Point(32, 178);
            chkAutoPrintZPosOrder2.Margin = new Padding(5);
            chkAutoPrintZPosOrder2.Name = "chkAutoPrintZPosOrder2";
            chkAutoPrintZPosOrder2.Size = new Size(315, 32);
            chkAutoPrintZPosOrder2.TabIndex = 67;
            chkAutoPrintZPosOrder2.Text = "Auto print web orders ( kitchen printer )";
            chkAutoPrintZPosOrder2.UseVisualStyleBackColor = true;
            // 
            // chkAutoAcceptZPosOrder
            // 
            chkAutoAcceptZPosOrder.Location = new Point(32, 211);
            chkAutoAcceptZPosOrder.Margin = new Padding(5);
            chkAutoAcceptZPosOrder.Name = "chkAutoAcceptZPosOrder";
            chkAutoAcceptZPosOrder.Size = new Size(315, 32);
            chkAutoAcceptZPosOrder.TabIndex = 65;
            chkAutoAcceptZPosOrder.Text = "Auto accept web orders ";
            chkAutoAcceptZPosOrder.UseVisualStyleBackColor = true;
            // 
            // chkAutoPrintZPosOrder
            // 
            chkAutoPrintZPosOrder.Checked = true;
            chkAutoPrintZPosOrder.CheckState = CheckState.Checked;
            chkAutoPrintZPosOrder.Location = new Point(32, 146);
            chkAutoPrintZPosOrder.Margin = new Padding(5);
            chkAutoPrintZPosOrder.Name = "chkAutoPrintZPosOrder";
            chkAutoPrintZPosOrder.Size = new Size(315, 32);
            chkAutoPrintZPosOrder.TabIndex = 64;
            chkAutoPrintZPosOrder.Text = "Auto print web orders ( Main printer )";
            chkAutoPrintZPosOrder.UseVisualStyleBackColor = true;
            // 
            // chkPlayZposOrderSound
            // 
            chkPlayZposOrderSound.Checked = true;
            chkPlayZposOrderSound.CheckState = CheckState.Checked;
            chkPlayZposOrderSound.Location = new Point(32, 114);
            chkPlayZposOrderSound.Margin = new Padding(5);
            chkPlayZposOrderSound.Name = "chkPlayZposOrderSound";
            chkPlayZposOrderSound.Size = new Size(315, 32);
            chkPlayZposOrderSound.TabIndex = 63;
            chkPlayZposOrderSound.Text = "Play sound on new web order";
            chkPlayZposOrderSound.UseVisualStyleBackColor = true;
            // 
            // ZPosWaitTime
            // 
            ZPosWaitTime.Location = new Point(191, 68);
            ZPosWaitTime.Name = "ZPosWaitTime";
            ZPosWaitTime.Size = new Size(54, 26);
            ZPosWaitTime.TabIndex = 61;
            ZPosWaitTime.Value = new decimal(new int[] { 30, 0, 0, 0 });
            // 
            // label79
            // 
            label79.AutoSize = true;
            label79.Location = new Point(253, 70);
            label79.Margin = new Padding(5, 0, 5, 0);
            label79.Name = "label79";
            label79.Size = new Size(34, 20);
            label79.TabIndex = 62;
            label79.Text = "min";
            // 
            // ZPosRefreshTime
            // 
            ZPosRefreshTime.Location = new Point(191, 36);
            ZPosRefreshTime.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            ZPosRefreshTime.Minimum = new decimal(new int[] { 20, 0, 0, 0 });
            ZPosRefreshTime.Name = "ZPosRefreshTime";
            ZPosRefreshTime.Size = new Size(54, 26);
            ZPosRefreshTime.TabIndex = 58;
            ZPosRefreshTime.Value = new decimal(new int[] { 30, 0, 0, 0 });
            // 
            // label80
            // 
            label80.AutoSize = true;
            label80.Location = new Point(28, 38);
            label80.Margin = new Padding(5, 0, 5, 0);
            label80.Name = "label80";
            label80.Size = new Size(148, 20);
            label80.TabIndex = 57;
            label80.Text = "Order Refresh Time";
            // 
            // label81
            // 
            label81.AutoSize = true;
            label81.Location = new Point(253, 38);
            label81.Margin = new Padding(5, 0, 5, 0);
            label81.Name = "label81";
            label81.Size = new Size(69, 20);
            label81.TabIndex = 59;
            label81.Text = "seconds";
            // 
            // label82
            // 
            label82.AutoSize = true;
            label82.Location = new Point(28, 70);
            label82.Margin = new Padding(5, 0, 5, 0);
            label82.Name = "label82";
            label82.Size = new Size(123, 20);
            label82.TabIndex = 60;
            label82.Text = "Order Wait Time";
            // 
            // groupBox13
            // 
            groupBox13.Controls.Add(txtZPosAPIKey);
            groupBox13.Controls.Add(label83);
            groupBox13.Controls.Add(label73);
            groupBox13.Controls.Add(label74);
            groupBox13.Controls.Add(txtZPosVendorName);
            groupBox13.Controls.Add(txtZPosPassword);
            groupBox13.Controls.Add(label75);
            groupBox13.Controls.Add(txtZPosUserName);
            groupBox13.Controls.Add(label76);
            groupBox13.Controls.Add(txtZposShopId);
            groupBox13.Controls.Add(txtZPosUrl);
            groupBox13.Controls.Add(label77);
            groupBox13.Controls.Add(txtZPosReplyUrl);
            groupBox13.Controls.Add(label78);
            groupBox13.Location = new Point(8, 15);
            groupBox13.Name = "groupBox13";
            groupBox13.Size = new Size(984, 300);
            groupBox13.TabIndex = 1;
            groupBox13.TabStop = false;
            groupBox13.Text = "ZPos Settings";
            // 
            // txtZPosAPIKey
            // 
            txtZPosAPIKey.Location = new Point(146, 124);
            txtZPosAPIKey.Margin = new Padding(5);
            txtZPosAPIKey.Name = "txtZPosAPIKey";
            txtZPosAPIKey.PasswordChar = '*';
            txtZPosAPIKey.Size = new Size(830, 26);
            txtZPosAPIKey.TabIndex = 70;
            // 
            // label83
            // 
            label83.AutoSize = true;
            label83.Location = new Point(28, 127);
            label83.Margin = new Padding(5, 0, 5, 0);
            label83.Name = "label83";
            label83.Size = new Size(65, 20);
            label83.TabIndex = 69;
            label83.Text = "API Key";
            // 
            // label73
            // 
            label73.AutoSize = true;
            label73.Location = new Point(28, 259);
            label73.Margin = new Padding(5, 0, 5, 0);
            label73.Name = "label73";
            label73.Size = new Size(107, 20);
            label73.TabIndex = 68;
            label73.Text = "Vendor Name";
            // 
            // label74
            // 
            label74.AutoSize = true;
            label74.Location = new Point(28, 227);
            label74.Margin = new Padding(5, 0, 5, 0);
            label74.Name = "label74";
            label74.Size = new Size(78, 20);
            label74.TabIndex = 62;
            label74.Text = "Password";
            // 
            // txtZPosVendorName
            // 
            txtZPosVendorName.BackColor = Color.FromArgb(224, 224, 224);
            txtZPosVendorName.Location = new Point(146, 256);
            txtZPosVendorName.Name = "txtZPosVendorName";
            txtZPosVendorName.ReadOnly = true;
            txtZPosVendorName.Size = new Size(201, 26);
            txtZPosVendorName.TabIndex = 67;
            txtZPosVendorName.Text = "ZPos";
            // 
            // txtZPosPassword
            // 
            txtZPosPassword.Location = new Point(146, 224);
            txtZPosPassword.Name = "txtZPosPassword";
            txtZPosPassword.PasswordChar = '*';
            txtZPosPassword.Size = new Size(385, 26);
            txtZPosPassword.TabIndex = 61;
            // 
            // label75
            // 
            label75.AutoSize = true;
            label75.Location = new Point(28, 195);
            label75.Margin = new Padding(5, 0, 5, 0);
            label75.Name = "label75";
            label75.Size = new Size(89, 20);
            label75.TabIndex = 60;
            label75.Text = "User Name";
            // 
            // txtZPosUserName
            // 
            txtZPosUserName.Location = new Point(146, 192);
            txtZPosUserName.Name = "txtZPosUserName";
            txtZPosUserName.Size = new Size(385, 26);
            txtZPosUserName.TabIndex = 59;
            // 
            // label76
            // 
            label76.AutoSize = true;
            label76.Location = new Point(28, 161);
            label76.Margin = new Padding(5, 0, 5, 0);
            label76.Name = "label76";
            label76.Size = new Size(68, 20);
            label76.TabIndex = 58;
            label76.Text = "Shop ID";
            // 
            // txtZposShopId
            // 
            txtZposShopId.Location = new Point(146, 158);
            txtZposShopId.Name = "txtZposShopId";
            txtZposShopId.Size = new Size(75, 26);
            txtZposShopId.TabIndex = 57;
            txtZposShopId.Text = "0";
            // 
            // txtZPosUrl
            // 
            txtZPosUrl.BackColor = Color.White;
            txtZPosUrl.Location = new Point(146, 49);
            txtZPosUrl.Margin = new Padding(5);
            txtZPosUrl.Name = "txtZPosUrl";
            txtZPosUrl.Size = new Size(385, 26);
            txtZPosUrl.TabIndex = 52;
            txtZPosUrl.Text = "https://api.zpos.co.uk/ZPrinter/orders.php";
            // 
            // label77
            // 
            label77.AutoSize = true;
            label77.Location = new Point(28, 49);
            label77.Margin = new Padding(5, 0, 5, 0);
            label77.Name = "label77";
            label77.Size = new Size(108, 20);
            label77.TabIndex = 51;
            label77.Text = "Website URL:";
            // 
            // txtZPosReplyUrl
            // 
            txtZPosReplyUrl.Location = new Point(146, 88);
            txtZPosReplyUrl.Margin = new Padding(5);
            txtZPosReplyUrl.Name = "txtZPosReplyUrl";
            txtZPosReplyUrl.Size = new Size(385, 26);
            txtZPosReplyUrl.TabIndex = 54;
            txtZPosReplyUrl.Text = "https://api.zpos.co.uk/ZPrinter/respond.php";
            // 
            // label78
            // 
            label78.AutoSize = true;
            label78.Location = new Point(28, 91);
            label78.Margin = new Padding(5, 0, 5, 0);
            label78.Name = "label78";
            label78.Size = new Size(86, 20);
            label78.TabIndex = 53;
            label78.Text = "Reply URL";
            // 
            // tbGrub24
            // 
            tbGrub24.Controls.Add(groupBox18);
            tbGrub24.Controls.Add(groupBox17);
            tbGrub24.Location = new Point(4, 29);
            tbGrub24.Name = "tbGrub24";
            tbGrub24.Size = new Size(1000, 631);
            tbGrub24.TabIndex = 6;
            tbGrub24.Text = "Grub24";
            tbGrub24.UseVisualStyleBackColor = true;
            // 
            // groupBox18
            // 
            groupBox18.Controls.Add(btnPlaySound2);
            groupBox18.Controls.Add(btnStopSound);
            groupBox18.Controls.Add(btnTestSound);
            groupBox18.Controls.Add(btnTestSettings);
            groupBox18.Controls.Add(chkAutoPrintGrub24OrdersK);
            groupBox18.Controls.Add(chkAutoAcceptGrub24Orders);
            groupBox18.Controls.Add(chkAutoPrintGrub24OrdersM);
            groupBox18.Controls.Add(chkPlaySoundOnGrub24Order);
            groupBox18.Controls.Add(nudGrub24WaitTime);
            groupBox18.Controls.Add(label94);
            groupBox18.Controls.Add(nudGrub24RefreshTime);
            groupBox18.Controls.Add(label96);
            groupBox18.Controls.Add(label97);
            groupBox18.Controls.Add(label98);
            groupBox18.Location = new Point(3, 320);
            groupBox18.Name = "groupBox18";
            groupBox18.Size = new Size(984, 293);
            groupBox18.TabIndex = 65;
            groupBox18.TabStop = false;
            groupBox18.Text = "Options";
            // 
            // btnPlaySound2
            // 
            btnPlaySound2.Location = new Point(780, 142);
            btnPlaySound2.Name = "btnPlaySound2";
            btnPlaySound2.Size = new Size(186, 36);
            btnPlaySound2.TabIndex = 86;
            btnPlaySound2.Text = "Play Sound 2";
            btnPlaySound2.UseVisualStyleBackColor = true;
            btnPlaySound2.Visible = false;
            btnPlaySound2.Click += new EventHandler(btnPlaySound2_Click);
            // 
            // btnStopSound
            // 
            btnStopSound.Location = new Point(780, 195);
            btnStopSound.Name = "btnStopSound";
            btnStopSound.Size = new Size(186, 36);
            btnStopSound.TabIndex = 85;
            btnStopSound.Text = "Stop Sound";
            btnStopSound.UseVisualStyleBackColor = true;
            btnStopSound.Click += new EventHandler(btnStopSound_Click);
            // 
            // btnTestSound
            // 
            btnTestSound.Location = new Point(780, 92);
            btnTestSound.Name = "btnTestSound";
            btnTestSound.Size = new Size(186, 36);
            btnTestSound.TabIndex = 84;
            btnTestSound.Text = "Play Sound";
            btnTestSound.UseVisualStyleBackColor = true;
            btnTestSound.Click += new EventHandler(btnTestSound_Click);
            // 
            // btnTestSettings
            // 
            btnTestSettings.Location = new Point(780, 34);
            btnTestSettings.Name = "btnTestSettings";
            btnTestSettings.Size = new Size(186, 36);
            btnTestSettings.TabIndex = 83;
            btnTestSettings.Text = "Test Web Settings";
            btnTestSettings.UseVisualStyleBackColor = true;
            btnTestSettings.Click += new EventHandler(btnTestSettings_Click);
            // 
            // chkAutoPrintGrub24OrdersK
            // 
            chkAutoPrintGrub24OrdersK.Location = new Point(32, 178);
            chkAutoPrintGrub24OrdersK.Margin = new Padding(5);
            chkAutoPrintGrub24OrdersK.Name = "chkAutoPrintGrub24OrdersK";
            chkAutoPrintGrub24OrdersK.Size = new Size(315, 32);
            chkAutoPrintGrub24OrdersK.TabIndex = 67;
            chkAutoPrintGrub24OrdersK.Text = "Auto print web orders ( kitchen printer )";
            chkAutoPrintGrub24OrdersK.UseVisualStyleBackColor = true;
            // 
            // chkAutoAcceptGrub24Orders
            // 
            chkAutoAcceptGrub24Orders.Location = new Point(32, 211);
            chkAutoAcceptGrub24Orders.Margin = new Padding(5);
            chkAutoAcceptGrub24Orders.Name = "chkAutoAcceptGrub24Orders";
            chkAutoAcceptGrub24Orders.Size = new Size(315, 32);
            chkAutoAcceptGrub24Orders.TabIndex = 65;
            chkAutoAcceptGrub24Orders.Text = "Auto accept web orders ";
            chkAutoAcceptGrub24Orders.UseVisualStyleBackColor = true;
            // 
            // chkAutoPrintGrub24OrdersM
            // 
            chkAutoPrintGrub24OrdersM.Checked = true;
            chkAutoPrintGrub24OrdersM.CheckState = CheckState.Checked;
            chkAutoPrintGrub24OrdersM.Location = new Point(32, 146);
            chkAutoPrintGrub24OrdersM.Margin = new Padding(5);
            chkAutoPrintGrub24OrdersM.Name = "chkAutoPrintGrub24OrdersM";
            chkAutoPrintGrub24OrdersM.Size = new Size(315, 32);
            chkAutoPrintGrub24OrdersM.TabIndex = 64;
            chkAutoPrintGrub24OrdersM.Text = "Auto print web orders ( Main printer )";
            chkAutoPrintGrub24OrdersM.UseVisualStyleBackColor = true;
            // 
            // chkPlaySoundOnGrub24Order
            // 
            chkPlaySoundOnGrub24Order.Checked = true;
            chkPlaySoundOnGrub24Order.CheckState = CheckState.Checked;
            chkPlaySoundOnGrub24Order.Location = new Point(32, 114);
            chkPlaySoundOnGrub24Order.Margin = new Padding(5);
            chkPlaySoundOnGrub24Order.Name = "chkPlaySoundOnGrub24Order";
            chkPlaySoundOnGrub24Order.Size = new Size(315, 32);
            chkPlaySoundOnGrub24Order.TabIndex = 63;
            chkPlaySoundOnGrub24Order.Text = "Play sound on new web order";
            chkPlaySoundOnGrub24Order.UseVisualStyleBackColor = true;
            // 
            // nudGrub24WaitTime
            // 
            nudGrub24WaitTime.Location = new Point(191, 68);
            nudGrub24WaitTime.Name = "nudGrub24WaitTime";
            nudGrub24WaitTime.Size = new Size(54, 26);
            nudGrub24WaitTime.TabIndex = 61;
            nudGrub24WaitTime.Value = new decimal(new int[] { 30, 0, 0, 0 });
            // 
            // label94
            // 
            label94.AutoSize = true;
            label94.Location = new Point(253, 70);
            label94.Margin = new Padding(5, 0, 5, 0);
            label94.Name = "label94";
            label94.Size = new Size(34, 20);
            label94.TabIndex = 62;
            label94.Text = "min";
            // 
            // nudGrub24RefreshTime
            // 
            nudGrub24RefreshTime.Location = new Point(191, 36);
            nudGrub24RefreshTime.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            nudGrub24RefreshTime.Minimum = new decimal(new int[] { 20, 0, 0, 0 });
            nudGrub24RefreshTime.Name = "nudGrub24RefreshTime";
            nudGrub24RefreshTime.Size = new Size(54, 26);
            nudGrub24RefreshTime.TabIndex = 58;
            nudGrub24RefreshTime.Value = new decimal(new int[] { 30, 0, 0, 0 });
            // 
            // label96
            // 
            label96.AutoSize = true;
            label96.Location = new Point(28, 38);
            label96.Margin = new Padding(5, 0, 5, 0);
            label96.Name = "label96";
            label96.Size = new Size(148, 20);
            label96.TabIndex = 57;
            label96.Text = "Order Refresh Time";
            // 
            // label97
            // 
            label97.AutoSize = true;
            label97.Location = new Point(253, 38);
            label97.Margin = new Padding(5, 0, 5, 0);
            label97.Name = "label97";
            label97.Size = new Size(69, 20);
            label97.TabIndex = 59;
            label97.Text = "seconds";
            // 
            // label98
            // 
            label98.AutoSize = true;
            label98.Location = new Point(28, 70);
            label98.Margin = new Padding(5, 0, 5, 0);
            label98.Name = "label98";
            label98.Size = new Size(123, 20);
            label98.TabIndex = 60;
            label98.Text = "Order Wait Time";
            // 
            // groupBox17
            // 
            groupBox17.Controls.Add(txtGrub24AppVersion);
            groupBox17.Controls.Add(txtGrub24Language);
            groupBox17.Controls.Add(label103);
            groupBox17.Controls.Add(label102);
            groupBox17.Controls.Add(txtGrub24Plateform);
            groupBox17.Controls.Add(label101);
            groupBox17.Controls.Add(label100);
            groupBox17.Controls.Add(txtGub24MerchantDeviceId);
            groupBox17.Controls.Add(label99);
            groupBox17.Controls.Add(txtGrub24DeviceId);
            groupBox17.Controls.Add(txtGrub24ApiKey);
            groupBox17.Controls.Add(label86);
            groupBox17.Controls.Add(label91);
            groupBox17.Controls.Add(label92);
            groupBox17.Controls.Add(txtGrub24VendorName);
            groupBox17.Controls.Add(txtGrub24Password);
            groupBox17.Controls.Add(label93);
            groupBox17.Controls.Add(txtGrub24UserName);
            groupBox17.Controls.Add(txtGrub24BaseUrl);
            groupBox17.Controls.Add(label95);
            groupBox17.Location = new Point(8, 14);
            groupBox17.Name = "groupBox17";
            groupBox17.Size = new Size(984, 300);
            groupBox17.TabIndex = 2;
            groupBox17.TabStop = false;
            groupBox17.Text = "Grub24 Settings";
            // 
            // txtGrub24AppVersion
            // 
            txtGrub24AppVersion.BackColor = Color.FromArgb(224, 224, 224);
            txtGrub24AppVersion.Location = new Point(775, 124);
            txtGrub24AppVersion.Name = "txtGrub24AppVersion";
            txtGrub24AppVersion.ReadOnly = true;
            txtGrub24AppVersion.Size = new Size(201, 26);
            txtGrub24AppVersion.TabIndex = 82;
            txtGrub24AppVersion.Text = "2.3";
            // 
            // txtGrub24Language
            // 
            txtGrub24Language.BackColor = Color.FromArgb(224, 224, 224);
            txtGrub24Language.Location = new Point(775, 156);
            txtGrub24Language.Name = "txtGrub24Language";
            txtGrub24Language.ReadOnly = true;
            txtGrub24Language.Size = new Size(201, 26);
            txtGrub24Language.TabIndex = 81;
            txtGrub24Language.Text = "en";
            // 
            // label103
            // 
            label103.AutoSize = true;
            label103.Location = new Point(607, 159);
            label103.Margin = new Padding(5, 0, 5, 0);
            label103.Name = "label103";
            label103.Size = new Size(81, 20);
            label103.TabIndex = 80;
            label103.Text = "Language";
            // 
            // label102
            // 
            label102.AutoSize = true;
            label102.Location = new Point(606, 130);
            label102.Margin = new Padding(5, 0, 5, 0);
            label102.Name = "label102";
            label102.Size = new Size(96, 20);
            label102.TabIndex = 79;
            label102.Text = "App Version";
            // 
            // txtGrub24Plateform
            // 
            txtGrub24Plateform.BackColor = Color.FromArgb(224, 224, 224);
            txtGrub24Plateform.Location = new Point(775, 191);
            txtGrub24Plateform.Name = "txtGrub24Plateform";
            txtGrub24Plateform.ReadOnly = true;
            txtGrub24Plateform.Size = new Size(203, 26);
            txtGrub24Plateform.TabIndex = 77;
            txtGrub24Plateform.Text = "DESKTOP";
            // 
            // label101
            // 
            label101.AutoSize = true;
            label101.Location = new Point(607, 191);
            label101.Margin = new Padding(5, 0, 5, 0);
            label101.Name = "label101";
            label101.Size = new Size(77, 20);
            label101.TabIndex = 76;
            label101.Text = "Plateform";
            // 
            // label100
            // 
            label100.AutoSize = true;
            label100.Location = new Point(28, 226);
            label100.Margin = new Padding(5, 0, 5, 0);
            label100.Name = "label100";
            label100.Size = new Size(146, 20);
            label100.TabIndex = 74;
            label100.Text = "Merchant Device Id";
            // 
            // txtGub24MerchantDeviceId
            // 
            txtGub24MerchantDeviceId.Location = new Point(186, 223);
            txtGub24MerchantDeviceId.Name = "txtGub24MerchantDeviceId";
            txtGub24MerchantDeviceId.Size = new Size(199, 26);
            txtGub24MerchantDeviceId.TabIndex = 73;
            // 
            // label99
            // 
            label99.AutoSize = true;
            label99.Location = new Point(28, 194);
            label99.Margin = new Padding(5, 0, 5, 0);
            label99.Name = "label99";
            label99.Size = new Size(75, 20);
            label99.TabIndex = 72;
            label99.Text = "Device Id";
            // 
            // txtGrub24DeviceId
            // 
            txtGrub24DeviceId.Location = new Point(186, 191);
            txtGrub24DeviceId.Name = "txtGrub24DeviceId";
            txtGrub24DeviceId.Size = new Size(199, 26);
            txtGrub24DeviceId.TabIndex = 71;
            // 
            // txtGrub24ApiKey
            // 
            txtGrub24ApiKey.Location = new Point(146, 85);
            txtGrub24ApiKey.Margin = new Padding(5);
            txtGrub24ApiKey.Name = "txtGrub24ApiKey";
            txtGrub24ApiKey.PasswordChar = '*';
            txtGrub24ApiKey.Size = new Size(830, 26);
            txtGrub24ApiKey.TabIndex = 70;
            // 
            // label86
            // 
            label86.AutoSize = true;
            label86.Location = new Point(28, 88);
            label86.Margin = new Padding(5, 0, 5, 0);
            label86.Name = "label86";
            label86.Size = new Size(65, 20);
            label86.TabIndex = 69;
            label86.Text = "API Key";
            // 
            // label91
            // 
            label91.AutoSize = true;
            label91.Location = new Point(607, 226);
            label91.Margin = new Padding(5, 0, 5, 0);
            label91.Name = "label91";
            label91.Size = new Size(107, 20);
            label91.TabIndex = 68;
            label91.Text = "Vendor Name";
            // 
            // label92
            // 
            label92.AutoSize = true;
            label92.Location = new Point(28, 156);
            label92.Margin = new Padding(5, 0, 5, 0);
            label92.Name = "label92";
            label92.Size = new Size(78, 20);
            label92.TabIndex = 62;
            label92.Text = "Password";
            // 
            // txtGrub24VendorName
            // 
            txtGrub24VendorName.BackColor = Color.FromArgb(224, 224, 224);
            txtGrub24VendorName.Location = new Point(775, 226);
            txtGrub24VendorName.Name = "txtGrub24VendorName";
            txtGrub24VendorName.ReadOnly = true;
            txtGrub24VendorName.Size = new Size(203, 26);
            txtGrub24VendorName.TabIndex = 67;
            txtGrub24VendorName.Text = "Grub24";
            // 
            // txtGrub24Password
            // 
            txtGrub24Password.Location = new Point(146, 153);
            txtGrub24Password.Name = "txtGrub24Password";
            txtGrub24Password.PasswordChar = '*';
            txtGrub24Password.Size = new Size(239, 26);
            txtGrub24Password.TabIndex = 61;
            // 
            // label93
            // 
            label93.AutoSize = true;
            label93.Location = new Point(28, 124);
            label93.Margin = new Padding(5, 0, 5, 0);
            label93.Name = "label93";
            label93.Size = new Size(89, 20);
            label93.TabIndex = 60;
            label93.Text = "User Name";
            // 
            // txtGrub24UserName
            // 
            txtGrub24UserName.Location = new Point(146, 121);
            txtGrub24UserName.Name = "txtGrub24UserName";
            txtGrub24UserName.Size = new Size(239, 26);
            txtGrub24UserName.TabIndex = 59;
            // 
            // txtGrub24BaseUrl
            // 
            txtGrub24BaseUrl.BackColor = Color.White;
            txtGrub24BaseUrl.Location = new Point(146, 49);
            txtGrub24BaseUrl.Margin = new Padding(5);
            txtGrub24BaseUrl.Name = "txtGrub24BaseUrl";
            txtGrub24BaseUrl.Size = new Size(830, 26);
            txtGrub24BaseUrl.TabIndex = 52;
            txtGrub24BaseUrl.Text = "https://grub24.co.uk/merchantapp/api/";
            // 
            // label95
            // 
            label95.AutoSize = true;
            label95.Location = new Point(28, 49);
            label95.Margin = new Padding(5, 0, 5, 0);
            label95.Name = "label95";
            label95.Size = new Size(87, 20);
            label95.TabIndex = 51;
            label95.Text = "Base URL:";
            // 
            // tbCloudReports
            // 
            tbCloudReports.Controls.Add(btnCheckForUpdates);
            tbCloudReports.Controls.Add(btnUpdateCloudShop);
            tbCloudReports.Controls.Add(btnLoadDefaultCloudSettings);
            tbCloudReports.Controls.Add(groupBox16);
            tbCloudReports.Controls.Add(groupBox15);
            tbCloudReports.Location = new Point(4, 29);
            tbCloudReports.Name = "tbCloudReports";
            tbCloudReports.Size = new Size(1000, 631);
            tbCloudReports.TabIndex = 5;
            tbCloudReports.Text = "Cloud Reports";
            tbCloudReports.UseVisualStyleBackColor = true;
            // 
            // btnCheckForUpdates
            // 
            btnCheckForUpdates.Location = new Point(33, 575);
            btnCheckForUpdates.Name = "btnCheckForUpdates";
            btnCheckForUpdates.Size = new Size(272, 34);
            btnCheckForUpdates.TabIndex = 6;
            btnCheckForUpdates.Text = "Check For Updates";
            btnCheckForUpdates.UseVisualStyleBackColor = true;
            btnCheckForUpdates.Visible = false;
            btnCheckForUpdates.Click += new EventHandler(btnCheckForUpdates_Click);
            // 
            // btnUpdateCloudShop
            // 
            btnUpdateCloudShop.Location = new Point(677, 575);
            btnUpdateCloudShop.Name = "btnUpdateCloudShop";
            btnUpdateCloudShop.Size = new Size(272, 34);
            btnUpdateCloudShop.TabIndex = 5;
            btnUpdateCloudShop.Text = "Save Cloud Shop Settings";
            btnUpdateCloudShop.UseVisualStyleBackColor = true;
            btnUpdateCloudShop.Visible = false;
            btnUpdateCloudShop.Click += new EventHandler(btnUpdateCloudShop_Click);
            // 
            // btnLoadDefaultCloudSettings
            // 
            btnLoadDefaultCloudSettings.Location = new Point(33, 380);
            btnLoadDefaultCloudSettings.Name = "btnLoadDefaultCloudSettings";
            btnLoadDefaultCloudSettings.Size = new Size(272, 34);
            btnLoadDefaultCloudSettings.TabIndex = 4;
            btnLoadDefaultCloudSettings.Text = "Load Default Settings";
            btnLoadDefaultCloudSettings.UseVisualStyleBackColor = true;
            btnLoadDefaultCloudSettings.Visible = false;
            btnLoadDefaultCloudSettings.Click += new EventHandler(btnLoadDefaultCloudSettings_Click);
            // 
            // groupBox16
            // 
            groupBox16.Controls.Add(QRCodeImage);
            groupBox16.Controls.Add(btnRefreshQRCode);
            groupBox16.Location = new Point(623, 27);
            groupBox16.Name = "groupBox16";
            groupBox16.Size = new Size(342, 401);
            groupBox16.TabIndex = 3;
            groupBox16.TabStop = false;
            groupBox16.Text = "QR Code";
            groupBox16.Visible = false;
            // 
            // QRCodeImage
            // 
            QRCodeImage.Location = new Point(26, 25);
            QRCodeImage.Name = "QRCodeImage";
            QRCodeImage.Size = new Size(300, 300);
            QRCodeImage.SizeMode = PictureBoxSizeMode.StretchImage;
            QRCodeImage.TabIndex = 1;
            QRCodeImage.TabStop = false;
            // 
            // btnRefreshQRCode
            // 
            btnRefreshQRCode.Location = new Point(41, 344);
            btnRefreshQRCode.Name = "btnRefreshQRCode";
            btnRefreshQRCode.Size = new Size(272, 34);
            btnRefreshQRCode.TabIndex = 0;
            btnRefreshQRCode.Text = "Refresh";
            btnRefreshQRCode.UseVisualStyleBackColor = true;
            btnRefreshQRCode.Click += new EventHandler(btnRefreshQRCode_Click);
            // 
            // groupBox15
            // 
            groupBox15.Controls.Add(chkActivateCloudReporting);
            groupBox15.Controls.Add(nudCloudReportingInterval);
            groupBox15.Controls.Add(label84);
            groupBox15.Controls.Add(label85);
            groupBox15.Controls.Add(label87);
            groupBox15.Controls.Add(txtCloudReportingPassword);
            groupBox15.Controls.Add(label88);
            groupBox15.Controls.Add(txtCloudReportingUserName);
            groupBox15.Controls.Add(label89);
            groupBox15.Controls.Add(txtCloudReportingShopCode);
            groupBox15.Controls.Add(txtCloudReportingUrl);
            groupBox15.Controls.Add(label90);
            groupBox15.Location = new Point(33, 23);
            groupBox15.Name = "groupBox15";
            groupBox15.Size = new Size(574, 341);
            groupBox15.TabIndex = 2;
            groupBox15.TabStop = false;
            groupBox15.Text = "Cloud Reports Link Settings";
            groupBox15.Visible = false;
            // 
            // chkActivateCloudReporting
            // 
            chkActivateCloudReporting.Location = new Point(175, 47);
            chkActivateCloudReporting.Margin = new Padding(5);
            chkActivateCloudReporting.Name = "chkActivateCloudReporting";
            chkActivateCloudReporting.Size = new Size(315, 32);
            chkActivateCloudReporting.TabIndex = 74;
            chkActivateCloudReporting.Text = "Activate Cloud Reporting";
            chkActivateCloudReporting.UseVisualStyleBackColor = true;
            // 
            // nudCloudReportingInterval
            // 
            nudCloudReportingInterval.Location = new Point(175, 251);
            nudCloudReportingInterval.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            nudCloudReportingInterval.Minimum = new decimal(new int[] { 20, 0, 0, 0 });
            nudCloudReportingInterval.Name = "nudCloudReportingInterval";
            nudCloudReportingInterval.Size = new Size(54, 26);
            nudCloudReportingInterval.TabIndex = 72;
            nudCloudReportingInterval.Value = new decimal(new int[] { 30, 0, 0, 0 });
            // 
            // label84
            // 
            label84.AutoSize = true;
            label84.Location = new Point(28, 253);
            label84.Margin = new Padding(5, 0, 5, 0);
            label84.Name = "label84";
            label84.Size = new Size(118, 20);
            label84.TabIndex = 71;
            label84.Text = "Update Interval";
            // 
            // label85
            // 
            label85.AutoSize = true;
            label85.Location = new Point(237, 253);
            label85.Margin = new Padding(5, 0, 5, 0);
            label85.Name = "label85";
            label85.Size = new Size(69, 20);
            label85.TabIndex = 73;
            label85.Text = "seconds";
            // 
            // label87
            // 
            label87.AutoSize = true;
            label87.Location = new Point(27, 217);
            label87.Margin = new Padding(5, 0, 5, 0);
            label87.Name = "label87";
            label87.Size = new Size(78, 20);
            label87.TabIndex = 62;
            label87.Text = "Password";
            // 
            // txtCloudReportingPassword
            // 
            txtCloudReportingPassword.Location = new Point(175, 209);
            txtCloudReportingPassword.Name = "txtCloudReportingPassword";
            txtCloudReportingPassword.PasswordChar = '*';
            txtCloudReportingPassword.Size = new Size(201, 26);
            txtCloudReportingPassword.TabIndex = 61;
            // 
            // label88
            // 
            label88.AutoSize = true;
            label88.Location = new Point(27, 176);
            label88.Margin = new Padding(5, 0, 5, 0);
            label88.Name = "label88";
            label88.Size = new Size(89, 20);
            label88.TabIndex = 60;
            label88.Text = "User Name";
            // 
            // txtCloudReportingUserName
            // 
            txtCloudReportingUserName.Location = new Point(175, 170);
            txtCloudReportingUserName.Name = "txtCloudReportingUserName";
            txtCloudReportingUserName.Size = new Size(201, 26);
            txtCloudReportingUserName.TabIndex = 59;
            // 
            // label89
            // 
            label89.AutoSize = true;
            label89.Location = new Point(28, 135);
            label89.Margin = new Padding(5, 0, 5, 0);
            label89.Name = "label89";
            label89.Size = new Size(89, 20);
            label89.TabIndex = 58;
            label89.Text = "Shop Code";
            // 
            // txtCloudReportingShopCode
            // 
            txtCloudReportingShopCode.Enabled = false;
            txtCloudReportingShopCode.Location = new Point(175, 131);
            txtCloudReportingShopCode.Name = "txtCloudReportingShopCode";
            txtCloudReportingShopCode.Size = new Size(201, 26);
            txtCloudReportingShopCode.TabIndex = 57;
            txtCloudReportingShopCode.Text = "0";
            // 
            // txtCloudReportingUrl
            // 
            txtCloudReportingUrl.BackColor = Color.White;
            txtCloudReportingUrl.Location = new Point(175, 89);
            txtCloudReportingUrl.Margin = new Padding(5);
            txtCloudReportingUrl.Name = "txtCloudReportingUrl";
            txtCloudReportingUrl.Size = new Size(385, 26);
            txtCloudReportingUrl.TabIndex = 52;
            // 
            // label90
            // 
            label90.AutoSize = true;
            label90.Location = new Point(27, 89);
            label90.Margin = new Padding(5, 0, 5, 0);
            label90.Name = "label90";
            label90.Size = new Size(116, 20);
            label90.TabIndex = 51;
            label90.Text = "Web Link URL:";
            // 
            // btnDefault
            // 
            btnDefault.Location = new Point(561, 198);
            btnDefault.Name = "btnDefault";
            btnDefault.Size = new Size(164, 29);
            btnDefault.TabIndex = 64;
            btnDefault.Text = "Default Value";
            btnDefault.UseVisualStyleBackColor = true;
            btnDefault.Click += new EventHandler(btnDefault_Click);
            // 
            // WebSettings
            // 
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1008, 736);
            this.Controls.Add(tabControl1);
            this.Controls.Add(toolStrip1);
            this.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.Margin = new Padding(5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WebSettings";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Website Setup";
            this.Load += new EventHandler(WebSettings_Load);
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ((ISupportInitialize)nudorderrefreshtime).EndInit();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            groupBox3.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            tbwebsettings.ResumeLayout(false);
            General.ResumeLayout(false);
            groupBox7.ResumeLayout(false);
            groupBox7.PerformLayout();
            tbOptions.ResumeLayout(false);
            panel5.ResumeLayout(false);
            panel5.PerformLayout();
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            ((ISupportInitialize)nudorderwaittime).EndInit();
            ((ISupportInitialize)nudminorder).EndInit();
            ((ISupportInitialize)nuddeliverycharge).EndInit();
            ((ISupportInitialize)nudorderdiscount).EndInit();
            ((ISupportInitialize)nudcardcharges).EndInit();
            tbMenu.ResumeLayout(false);
            groupBox6.ResumeLayout(false);
            groupBox6.PerformLayout();
            TimeSetting.ResumeLayout(false);
            groupBox5.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            tbShopControl.ResumeLayout(false);
            tabControl1.ResumeLayout(false);
            tbDojo.ResumeLayout(false);
            tbDojo.PerformLayout();
            tbEasypos.ResumeLayout(false);
            tbINetSpace.ResumeLayout(false);
            groupBox9.ResumeLayout(false);
            groupBox9.PerformLayout();
            ((ISupportInitialize)INetSpaceOrderWaitTime).EndInit();
            ((ISupportInitialize)INetSpaceRefreshTime).EndInit();
            groupBox8.ResumeLayout(false);
            groupBox8.PerformLayout();
            tbFrenchizeLink.ResumeLayout(false);
            groupBox10.ResumeLayout(false);
            groupBox10.PerformLayout();
            ((ISupportInitialize)nudUpdateInterval).EndInit();
            tbJeOrders.ResumeLayout(false);
            groupBox12.ResumeLayout(false);
            groupBox12.PerformLayout();
            ((ISupportInitialize)nudJERefreshTime).EndInit();
            groupBox11.ResumeLayout(false);
            groupBox11.PerformLayout();
            tbZPos.ResumeLayout(false);
            groupBox14.ResumeLayout(false);
            groupBox14.PerformLayout();
            ((ISupportInitialize)ZPosWaitTime).EndInit();
            ((ISupportInitialize)ZPosRefreshTime).EndInit();
            groupBox13.ResumeLayout(false);
            groupBox13.PerformLayout();
            tbGrub24.ResumeLayout(false);
            groupBox18.ResumeLayout(false);
            groupBox18.PerformLayout();
            ((ISupportInitialize)nudGrub24WaitTime).EndInit();
            ((ISupportInitialize)nudGrub24RefreshTime).EndInit();
            groupBox17.ResumeLayout(false);
            groupBox17.PerformLayout();
            tbCloudReports.ResumeLayout(false);
            groupBox16.ResumeLayout(false);
            ((ISupportInitialize)QRCodeImage).EndInit();
            groupBox15.ResumeLayout(false);
            groupBox15.PerformLayout();
            ((ISupportInitialize)nudCloudReportingInterval).EndInit();
            this.ResumeLayout(false);
        }
    }
}
