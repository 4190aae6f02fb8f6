namespace MelroLor.Forms
{
    public partial class MainPage : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker1 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainPage));
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems1 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker2 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker3 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems2 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker4 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker5 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems3 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker6 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker7 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems4 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker8 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker9 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems5 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker10 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker11 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems6 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker12 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker13 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            MelroLor.SharedObjects.Controls.ExButton.cBlendItems cBlendItems7 = new MelroLor.SharedObjects.Controls.ExButton.cBlendItems();
            MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker designerRectTracker14 = new MelroLor.SharedObjects.Controls.ExButton.DesignerRectTracker();
            this.tbMain = new System.Windows.Forms.TabControl();
            this.ScreenOneTab = new System.Windows.Forms.TabPage();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lblEasyPosVersionBottom = new System.Windows.Forms.Label();
            this.lblPATStatus = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnBasketMode = new EasyPosButtonLib.EasyPosButton();
            this.btnInfoMode = new EasyPosButtonLib.EasyPosButton();
            this.tbcustomerBill = new System.Windows.Forms.TabControl();
            this.CustomerTab = new System.Windows.Forms.TabPage();
            this.btnTotalPriceK = new EasyPosButtonLib.EasyPosButton();
            this.lblEditMode = new System.Windows.Forms.Label();
            this.txtPrice = new System.Windows.Forms.TextBox();
            this.btnCheckOut = new EasyPosButtonLib.EasyPosButton();
            this.btnClearOrder = new EasyPosButtonLib.EasyPosButton();
            this.lblCustomerAddress = new System.Windows.Forms.Label();
            this.lblTotalItems = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.labelNoofItems = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.OrderType = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.DgvCart = new System.Windows.Forms.DataGridView();
            this.Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Order = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Note = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NoofItems = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SORT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ITEMORDERID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemSizeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SecondLangDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PrinterNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Group_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Paid_Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Quick_Find = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LabelPrinterNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KITCHEN_SCREEN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DealId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemModelID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Actual_Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PrinterNo2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PrinterNo3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PrinterNo4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeliveryPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TakeawayPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EatInPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VATABLE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CategoryName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FoodGroupName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VATAMOUNT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnHalfPriceItem = new EasyPosButtonLib.EasyPosButton();
            this.btnPercentDiscount = new EasyPosButtonLib.EasyPosButton();
            this.btnFreeItem = new EasyPosButtonLib.EasyPosButton();
            this.btnExtraCharges = new EasyPosButtonLib.EasyPosButton();
            this.btnChangeItem = new EasyPosButtonLib.EasyPosButton();
            this.btnSpInstructions = new EasyPosButtonLib.EasyPosButton();
            this.btnEditLine = new EasyPosButtonLib.EasyPosButton();
            this.btnRepeat = new EasyPosButtonLib.EasyPosButton();
            this.btnGenItem = new EasyPosButtonLib.EasyPosButton();
            this.btnCutItem = new EasyPosButtonLib.EasyPosButton();
            this.btnQty = new EasyPosButtonLib.EasyPosButton();
            this.btnQtyMinus = new EasyPosButtonLib.EasyPosButton();
            this.btnQtyPlus = new EasyPosButtonLib.EasyPosButton();
            this.BasketTab = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnOptions = new EasyPosButtonLib.EasyPosButton();
            this.btnHistory = new EasyPosButtonLib.EasyPosButton();
            this.btnInfo = new EasyPosButtonLib.EasyPosButton();
            this.MainTabCustomers = new System.Windows.Forms.TabControl();
            this.CustomerInfo = new System.Windows.Forms.TabPage();
            this.txtBuildingName = new System.Windows.Forms.TextBox();
            this.btnNoteKeyboard = new EasyPosButtonLib.EasyPosButton();
            this.btnTownKeyboard = new EasyPosButtonLib.EasyPosButton();
            this.btnStreetKeyboard = new EasyPosButtonLib.EasyPosButton();
            this.btnBuildingKeyboard = new EasyPosButtonLib.EasyPosButton();
            this.btnHouseNoKeyboard = new EasyPosButtonLib.EasyPosButton();
            this.btnPostCodeKeyboard = new EasyPosButtonLib.EasyPosButton();
            this.btnFlatKeyboard = new EasyPosButtonLib.EasyPosButton();
            this.btnNameKeyboard = new EasyPosButtonLib.EasyPosButton();
            this.btnSave = new EasyPosButtonLib.EasyPosButton();
            this.btnNewAddress = new EasyPosButtonLib.EasyPosButton();
            this.NewCustomerlbl = new System.Windows.Forms.Label();
            this.btnDirections = new EasyPosButtonLib.EasyPosButton();
            this.txtComments = new System.Windows.Forms.RichTextBox();
            this.lblmanagernotes = new System.Windows.Forms.Label();
            this.txtStreet = new System.Windows.Forms.TextBox();
            this.txtHouseNo = new System.Windows.Forms.TextBox();
            this.lblstreet = new System.Windows.Forms.Label();
            this.lblhouseNo = new System.Windows.Forms.Label();
            this.txtFlatNo = new System.Windows.Forms.TextBox();
            this.lblflat = new System.Windows.Forms.Label();
            this.SearchPostCodebtn = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.btnDeliveryChargeKeyboard = new EasyPosButtonLib.EasyPosButton();
            this.txtDeliveryCharge = new System.Windows.Forms.TextBox();
            this.txtDistance = new System.Windows.Forms.TextBox();
            this.lblDeliveryCharges = new System.Windows.Forms.Label();
            this.lblDistance = new System.Windows.Forms.Label();
            this.txtCity = new System.Windows.Forms.TextBox();
            this.txtCustomerName = new System.Windows.Forms.TextBox();
            this.txtPostCode = new System.Windows.Forms.TextBox();
            this.lblbuildingname = new System.Windows.Forms.Label();
            this.lbltown = new System.Windows.Forms.Label();
            this.lblCustomerName = new System.Windows.Forms.Label();
            this.lblpostcode = new System.Windows.Forms.Label();
            this.CustomerHistory = new System.Windows.Forms.TabPage();
            this.checkBoxMember = new System.Windows.Forms.CheckBox();
            this.LableMember = new System.Windows.Forms.Label();
            this.NoOfOrderstxt = new System.Windows.Forms.TextBox();
            this.textBoxNumOfPoints = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btnAcceptCustomer = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.dataGridViewOrderList = new System.Windows.Forms.DataGridView();
            this.dataGridViewOrders = new System.Windows.Forms.DataGridView();
            this.CustomerOptions = new System.Windows.Forms.TabPage();
            this.checkBoxEx_Msg = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.yyyyBox = new System.Windows.Forms.ComboBox();
            this.MMBox = new System.Windows.Forms.ComboBox();
            this.ddBox = new System.Windows.Forms.ComboBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.txtLng = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.txtLat = new System.Windows.Forms.TextBox();
            this.buttonHOAX = new System.Windows.Forms.Button();
            this.button45 = new System.Windows.Forms.Button();
            this.checkBoxHoax = new System.Windows.Forms.CheckBox();
            this.labelAddInfo = new System.Windows.Forms.Label();
            this.DriverNotetxt = new System.Windows.Forms.RichTextBox();
            this.button43 = new System.Windows.Forms.Button();
            this.button42 = new System.Windows.Forms.Button();
            this.button41 = new System.Windows.Forms.Button();
            this.button40 = new System.Windows.Forms.Button();
            this.textBoxEmail = new System.Windows.Forms.TextBox();
            this.labelEmail = new System.Windows.Forms.Label();
            this.TxBxCustom3 = new System.Windows.Forms.TextBox();
            this.TxBxCustom2 = new System.Windows.Forms.TextBox();
            this.TxBxCustom1 = new System.Windows.Forms.TextBox();
            this.labelCustom3 = new System.Windows.Forms.Label();
            this.label1Custom2 = new System.Windows.Forms.Label();
            this.labelCustom1 = new System.Windows.Forms.Label();
            this.labelDateOfBirth = new System.Windows.Forms.Label();
            this.pnlTelephone = new System.Windows.Forms.Panel();
            this.btnK = new EasyPosButtonLib.EasyPosButton();
            this.btnClearTelephone = new EasyPosButtonLib.EasyPosButton();
            this.txtTelNumber = new System.Windows.Forms.TextBox();
            this.pnlPhoneLines = new System.Windows.Forms.GroupBox();
            this.pnlOffersMenu = new System.Windows.Forms.Panel();
            this.pnlMenu = new System.Windows.Forms.Panel();
            this.pnlCategories = new System.Windows.Forms.Panel();
            this.pnlOfferCategories = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnQuickOrder = new EasyPosButtonLib.EasyPosButton();
            this.btnQuickFind = new EasyPosButtonLib.EasyPosButton();
            this.btnOffersMode = new EasyPosButtonLib.EasyPosButton();
            this.btnEatInMode = new EasyPosButtonLib.EasyPosButton();
            this.btnTakeawayMode = new EasyPosButtonLib.EasyPosButton();
            this.btnCollectionMode = new EasyPosButtonLib.EasyPosButton();
            this.btnDeliveryMode = new EasyPosButtonLib.EasyPosButton();
            this.btnMenuMode = new EasyPosButtonLib.EasyPosButton();
            this.MenusTab = new System.Windows.Forms.TabPage();
            this.pnlMenuSelection = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.OrdersTab = new System.Windows.Forms.TabPage();
            this.lblOrdersUserName = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.btnWebOrders = new EasyPosButtonLib.EasyPosButton();
            this.btnTakeawayList = new EasyPosButtonLib.EasyPosButton();
            this.btnAllOrders = new EasyPosButtonLib.EasyPosButton();
            this.btnDeliveryList = new EasyPosButtonLib.EasyPosButton();
            this.btnEatInList = new EasyPosButtonLib.EasyPosButton();
            this.btnCollectionList = new EasyPosButtonLib.EasyPosButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.ManagementTab = new System.Windows.Forms.TabPage();
            this.btnPDQReports = new EasyPosButtonLib.EasyPosButton();
            this.btnTimeSheet = new EasyPosButtonLib.EasyPosButton();
            this.btnHomeScreen = new EasyPosButtonLib.EasyPosButton();
            this.btnStockControl = new EasyPosButtonLib.EasyPosButton();
            this.btnArrangeDeliveries = new EasyPosButtonLib.EasyPosButton();
            this.btnTableSetup = new EasyPosButtonLib.EasyPosButton();
            this.btnExit = new EasyPosButtonLib.EasyPosButton();
            this.btnZReport = new EasyPosButtonLib.EasyPosButton();
            this.btnXReport = new EasyPosButtonLib.EasyPosButton();
            this.lblmanagementusername = new System.Windows.Forms.Label();
            this.PictureBox2 = new System.Windows.Forms.PictureBox();
            this.btnTips = new EasyPosButtonLib.EasyPosButton();
            this.btnReports = new EasyPosButtonLib.EasyPosButton();
            this.btnFindCustomer = new EasyPosButtonLib.EasyPosButton();
            this.btnExpenses = new EasyPosButtonLib.EasyPosButton();
            this.btnLoginLogout = new EasyPosButtonLib.EasyPosButton();
            this.btnDriverAnalysis = new EasyPosButtonLib.EasyPosButton();
            this.btnDriverScreen = new EasyPosButtonLib.EasyPosButton();
            this.btnDrivePayment = new EasyPosButtonLib.EasyPosButton();
            this.btnSetup = new EasyPosButtonLib.EasyPosButton();
            this.btnSwitchUser = new EasyPosButtonLib.EasyPosButton();
            this.btnOpenTill = new EasyPosButtonLib.EasyPosButton();
            this.btnAboutUs = new EasyPosButtonLib.EasyPosButton();
            this.lblWebOrderIndicator = new System.Windows.Forms.Label();
            this.pnlwww = new System.Windows.Forms.Panel();
            this.lblScreen1UserName = new System.Windows.Forms.Label();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.button9 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.tabControl3 = new System.Windows.Forms.TabControl();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.bgDistanceCalculation = new System.ComponentModel.BackgroundWorker();
            this.bgTCPService = new System.ComponentModel.BackgroundWorker();
            this.bgRefreshTCPLines = new System.ComponentModel.BackgroundWorker();
            this.bgWebService = new System.ComponentModel.BackgroundWorker();
            this.tmrwebanimation = new System.Windows.Forms.Timer(this.components);
            this.bgInternetMonitor = new System.ComponentModel.BackgroundWorker();
            this.lblProductTitle = new System.Windows.Forms.Label();
            this.lblEasyPosVersionTop = new System.Windows.Forms.Label();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.lblDateTime = new System.Windows.Forms.Label();
            this.btnMultiMenu = new EasyPosButtonLib.EasyPosButton();
            this.btnOrderLists = new EasyPosButtonLib.EasyPosButton();
            this.btnManagement = new EasyPosButtonLib.EasyPosButton();
            this.tmrDateTime = new System.Windows.Forms.Timer(this.components);
            this.tbMain.SuspendLayout();
            this.ScreenOneTab.SuspendLayout();
            this.panel5.SuspendLayout();
            this.tbcustomerBill.SuspendLayout();
            this.CustomerTab.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvCart)).BeginInit();
            this.panel1.SuspendLayout();
            this.BasketTab.SuspendLayout();
            this.panel2.SuspendLayout();
            this.MainTabCustomers.SuspendLayout();
            this.CustomerInfo.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.CustomerHistory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewOrderList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewOrders)).BeginInit();
            this.CustomerOptions.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.pnlTelephone.SuspendLayout();
            this.panel4.SuspendLayout();
            this.MenusTab.SuspendLayout();
            this.pnlMenuSelection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.OrdersTab.SuspendLayout();
            this.panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.ManagementTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.pnlHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbMain
            // 
            this.tbMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbMain.Controls.Add(this.ScreenOneTab);
            this.tbMain.Controls.Add(this.MenusTab);
            this.tbMain.Controls.Add(this.OrdersTab);
            this.tbMain.Controls.Add(this.ManagementTab);
            this.tbMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbMain.Location = new System.Drawing.Point(0, 23);
            this.tbMain.Name = "tbMain";
            this.tbMain.SelectedIndex = 0;
            this.tbMain.Size = new System.Drawing.Size(1263, 882);
            this.tbMain.TabIndex = 1;
            // 
            // ScreenOneTab
            // 
            this.ScreenOneTab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255)))));
            this.ScreenOneTab.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ScreenOneTab.Controls.Add(this.panel5);
            this.ScreenOneTab.Controls.Add(this.btnBasketMode);
            this.ScreenOneTab.Controls.Add(this.btnInfoMode);
            this.ScreenOneTab.Controls.Add(this.tbcustomerBill);
            this.ScreenOneTab.Controls.Add(this.pnlOffersMenu);
            this.ScreenOneTab.Controls.Add(this.pnlMenu);
            this.ScreenOneTab.Controls.Add(this.pnlCategories);
            this.ScreenOneTab.Controls.Add(this.pnlOfferCategories);
            this.ScreenOneTab.Controls.Add(this.panel4);
            this.ScreenOneTab.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ScreenOneTab.Location = new System.Drawing.Point(4, 27);
            this.ScreenOneTab.Name = "ScreenOneTab";
            this.ScreenOneTab.Padding = new System.Windows.Forms.Padding(3);
            this.ScreenOneTab.Size = new System.Drawing.Size(1255, 851);
            this.ScreenOneTab.TabIndex = 0;
            this.ScreenOneTab.Text = "       Screen one       ";
            // 
            // panel5
            // 
            this.panel5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel5.BackColor = System.Drawing.Color.Black;
            this.panel5.Controls.Add(this.lblEasyPosVersionBottom);
            this.panel5.Controls.Add(this.lblPATStatus);
            this.panel5.Controls.Add(this.label1);
            this.panel5.Location = new System.Drawing.Point(-1, 798);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1265, 20);
            this.panel5.TabIndex = 0;
            // 
            // lblEasyPosVersionBottom
            // 
            this.lblEasyPosVersionBottom.AutoSize = true;
            this.lblEasyPosVersionBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEasyPosVersionBottom.ForeColor = System.Drawing.Color.White;
            this.lblEasyPosVersionBottom.Location = new System.Drawing.Point(301, 4);
            this.lblEasyPosVersionBottom.Name = "lblEasyPosVersionBottom";
            this.lblEasyPosVersionBottom.Size = new System.Drawing.Size(40, 13);
            this.lblEasyPosVersionBottom.TabIndex = 6;
            this.lblEasyPosVersionBottom.Text = "1.0.0.0";
            // 
            // lblPATStatus
            // 
            this.lblPATStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPATStatus.AutoSize = true;
            this.lblPATStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPATStatus.ForeColor = System.Drawing.Color.Yellow;
            this.lblPATStatus.Location = new System.Drawing.Point(1170, 3);
            this.lblPATStatus.Name = "lblPATStatus";
            this.lblPATStatus.Size = new System.Drawing.Size(77, 15);
            this.lblPATStatus.TabIndex = 5;
            this.lblPATStatus.Text = "PAT is OFF";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(9, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(244, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "© 2024 MelroLor Ltd. All Rights Reserved . Version";
            // 
            // btnBasketMode
            // 
            this.btnBasketMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBasketMode.BackColor = System.Drawing.Color.Transparent;
            this.btnBasketMode.BorderColor = System.Drawing.Color.Transparent;
            this.btnBasketMode.BorderShow = false;
            designerRectTracker1.IsActive = false;
            designerRectTracker1.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker1.TrackerRectangle")));
            this.btnBasketMode.CenterPtTracker = designerRectTracker1;
            cBlendItems1.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.WhiteSmoke,
        System.Drawing.Color.WhiteSmoke,
        System.Drawing.Color.WhiteSmoke};
            cBlendItems1.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnBasketMode.ColorFillBlend = cBlendItems1;
            this.btnBasketMode.Corners.All = 0;
            this.btnBasketMode.Corners.LowerLeft = 0;
            this.btnBasketMode.Corners.LowerRight = 0;
            this.btnBasketMode.Corners.UpperLeft = 0;
            this.btnBasketMode.Corners.UpperRight = 0;
            this.btnBasketMode.FocalPoints.CenterPtX = 1F;
            this.btnBasketMode.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker2.IsActive = false;
            designerRectTracker2.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker2.TrackerRectangle")));
            this.btnBasketMode.FocusPtTracker = designerRectTracker2;
            this.btnBasketMode.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBasketMode.ForeColor = System.Drawing.Color.Black;
            this.btnBasketMode.Image = ((System.Drawing.Image)(resources.GetObject("btnBasketMode.Image")));
            this.btnBasketMode.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBasketMode.ImageIndex = 0;
            this.btnBasketMode.ImageSize = new System.Drawing.Size(36, 36);
            this.btnBasketMode.Location = new System.Drawing.Point(862, 48);
            this.btnBasketMode.Margin = new System.Windows.Forms.Padding(0);
            this.btnBasketMode.Name = "btnBasketMode";
            this.btnBasketMode.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBasketMode.Size = new System.Drawing.Size(198, 35);
            this.btnBasketMode.TabIndex = 199;
            this.btnBasketMode.Text = "BASKET";
            this.btnBasketMode.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnBasketMode.TextShadow = System.Drawing.Color.Black;
            this.btnBasketMode.TextShadowShow = false;
            this.btnBasketMode.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnBasketMode.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnBasketMode_ClickButtonArea);
            // 
            // btnInfoMode
            // 
            this.btnInfoMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInfoMode.BackColor = System.Drawing.Color.Transparent;
            this.btnInfoMode.BorderColor = System.Drawing.Color.Transparent;
            this.btnInfoMode.BorderShow = false;
            designerRectTracker3.IsActive = false;
            designerRectTracker3.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker3.TrackerRectangle")));
            this.btnInfoMode.CenterPtTracker = designerRectTracker3;
            cBlendItems2.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255)))))};
            cBlendItems2.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnInfoMode.ColorFillBlend = cBlendItems2;
            this.btnInfoMode.Corners.All = 0;
            this.btnInfoMode.Corners.LowerLeft = 0;
            this.btnInfoMode.Corners.LowerRight = 0;
            this.btnInfoMode.Corners.UpperLeft = 0;
            this.btnInfoMode.Corners.UpperRight = 0;
            this.btnInfoMode.FocalPoints.CenterPtX = 1F;
            this.btnInfoMode.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker4.IsActive = false;
            designerRectTracker4.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker4.TrackerRectangle")));
            this.btnInfoMode.FocusPtTracker = designerRectTracker4;
            this.btnInfoMode.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInfoMode.ForeColor = System.Drawing.Color.Firebrick;
            this.btnInfoMode.Image = ((System.Drawing.Image)(resources.GetObject("btnInfoMode.Image")));
            this.btnInfoMode.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnInfoMode.ImageIndex = 0;
            this.btnInfoMode.ImageSize = new System.Drawing.Size(36, 36);
            this.btnInfoMode.Location = new System.Drawing.Point(1060, 48);
            this.btnInfoMode.Margin = new System.Windows.Forms.Padding(0);
            this.btnInfoMode.Name = "btnInfoMode";
            this.btnInfoMode.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnInfoMode.Size = new System.Drawing.Size(190, 35);
            this.btnInfoMode.TabIndex = 200;
            this.btnInfoMode.Text = "INFO";
            this.btnInfoMode.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnInfoMode.TextShadow = System.Drawing.Color.Black;
            this.btnInfoMode.TextShadowShow = false;
            this.btnInfoMode.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnInfoMode.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnInfoMode_ClickButtonArea);
            // 
            // tbcustomerBill
            // 
            this.tbcustomerBill.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbcustomerBill.Controls.Add(this.CustomerTab);
            this.tbcustomerBill.Controls.Add(this.BasketTab);
            this.tbcustomerBill.Location = new System.Drawing.Point(862, 56);
            this.tbcustomerBill.Name = "tbcustomerBill";
            this.tbcustomerBill.SelectedIndex = 0;
            this.tbcustomerBill.Size = new System.Drawing.Size(385, 741);
            this.tbcustomerBill.TabIndex = 0;
            this.tbcustomerBill.SelectedIndexChanged += new System.EventHandler(this.tbcustomerBill_SelectedIndexChanged);
            // 
            // CustomerTab
            // 
            this.CustomerTab.Controls.Add(this.btnTotalPriceK);
            this.CustomerTab.Controls.Add(this.lblEditMode);
            this.CustomerTab.Controls.Add(this.txtPrice);
            this.CustomerTab.Controls.Add(this.btnCheckOut);
            this.CustomerTab.Controls.Add(this.btnClearOrder);
            this.CustomerTab.Controls.Add(this.lblCustomerAddress);
            this.CustomerTab.Controls.Add(this.lblTotalItems);
            this.CustomerTab.Controls.Add(this.panel9);
            this.CustomerTab.Controls.Add(this.lblTotal);
            this.CustomerTab.Controls.Add(this.OrderType);
            this.CustomerTab.Controls.Add(this.panel3);
            this.CustomerTab.Controls.Add(this.panel1);
            this.CustomerTab.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CustomerTab.Location = new System.Drawing.Point(4, 27);
            this.CustomerTab.Name = "CustomerTab";
            this.CustomerTab.Padding = new System.Windows.Forms.Padding(3);
            this.CustomerTab.Size = new System.Drawing.Size(377, 710);
            this.CustomerTab.TabIndex = 0;
            this.CustomerTab.Text = "                  Bill                  ";
            this.CustomerTab.UseVisualStyleBackColor = true;
            // 
            // btnTotalPriceK
            // 
            this.btnTotalPriceK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTotalPriceK.BackColor = System.Drawing.Color.Transparent;
            this.btnTotalPriceK.BorderColor = System.Drawing.Color.Black;
            designerRectTracker5.IsActive = false;
            designerRectTracker5.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker5.TrackerRectangle")));
            this.btnTotalPriceK.CenterPtTracker = designerRectTracker5;
            cBlendItems3.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.WhiteSmoke,
        System.Drawing.Color.WhiteSmoke,
        System.Drawing.Color.WhiteSmoke};
            cBlendItems3.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnTotalPriceK.ColorFillBlend = cBlendItems3;
            this.btnTotalPriceK.Corners.All = 0;
            this.btnTotalPriceK.Corners.LowerLeft = 0;
            this.btnTotalPriceK.Corners.LowerRight = 0;
            this.btnTotalPriceK.Corners.UpperLeft = 0;
            this.btnTotalPriceK.Corners.UpperRight = 0;
            this.btnTotalPriceK.FocalPoints.CenterPtX = 1F;
            this.btnTotalPriceK.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker6.IsActive = false;
            designerRectTracker6.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker6.TrackerRectangle")));
            this.btnTotalPriceK.FocusPtTracker = designerRectTracker6;
            this.btnTotalPriceK.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTotalPriceK.Image = ((System.Drawing.Image)(resources.GetObject("btnTotalPriceK.Image")));
            this.btnTotalPriceK.ImageIndex = 0;
            this.btnTotalPriceK.ImageSize = new System.Drawing.Size(24, 24);
            this.btnTotalPriceK.Location = new System.Drawing.Point(330, 423);
            this.btnTotalPriceK.Margin = new System.Windows.Forms.Padding(0);
            this.btnTotalPriceK.Name = "btnTotalPriceK";
            this.btnTotalPriceK.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTotalPriceK.Size = new System.Drawing.Size(43, 31);
            this.btnTotalPriceK.TabIndex = 192;
            this.btnTotalPriceK.Text = "";
            this.btnTotalPriceK.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnTotalPriceK.TextShadow = System.Drawing.Color.Black;
            this.btnTotalPriceK.TextShadowShow = false;
            this.btnTotalPriceK.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnTotalPriceK.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnTotalPriceK_ClickButtonArea);
            // 
            // lblEditMode
            // 
            this.lblEditMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEditMode.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblEditMode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblEditMode.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEditMode.ForeColor = System.Drawing.Color.Red;
            this.lblEditMode.Location = new System.Drawing.Point(296, 68);
            this.lblEditMode.Name = "lblEditMode";
            this.lblEditMode.Size = new System.Drawing.Size(76, 20);
            this.lblEditMode.TabIndex = 23;
            this.lblEditMode.Text = "Edit Mode";
            this.lblEditMode.Visible = false;
            // 
            // txtPrice
            // 
            this.txtPrice.BackColor = System.Drawing.Color.Khaki;
            this.txtPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPrice.Location = new System.Drawing.Point(249, 424);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.ReadOnly = true;
            this.txtPrice.Size = new System.Drawing.Size(79, 29);
            this.txtPrice.TabIndex = 185;
            this.txtPrice.TabStop = false;
            this.txtPrice.TextChanged += new System.EventHandler(this.txtPrice_TextChanged);
            this.txtPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrice_KeyPress);
            // 
            // btnCheckOut
            // 
            this.btnCheckOut.BackColor = System.Drawing.Color.Transparent;
            this.btnCheckOut.BorderColor = System.Drawing.Color.Black;
            designerRectTracker7.IsActive = false;
            designerRectTracker7.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker7.TrackerRectangle")));
            this.btnCheckOut.CenterPtTracker = designerRectTracker7;
            cBlendItems4.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.DodgerBlue,
        System.Drawing.Color.DodgerBlue,
        System.Drawing.Color.DodgerBlue};
            cBlendItems4.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnCheckOut.ColorFillBlend = cBlendItems4;
            this.btnCheckOut.Corners.All = 0;
            this.btnCheckOut.Corners.LowerLeft = 0;
            this.btnCheckOut.Corners.LowerRight = 0;
            this.btnCheckOut.Corners.UpperLeft = 0;
            this.btnCheckOut.Corners.UpperRight = 0;
            this.btnCheckOut.FocalPoints.CenterPtX = 1F;
            this.btnCheckOut.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker8.IsActive = false;
            designerRectTracker8.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker8.TrackerRectangle")));
            this.btnCheckOut.FocusPtTracker = designerRectTracker8;
            this.btnCheckOut.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCheckOut.ImageIndex = 0;
            this.btnCheckOut.Location = new System.Drawing.Point(260, 3);
            this.btnCheckOut.Margin = new System.Windows.Forms.Padding(0);
            this.btnCheckOut.Name = "btnCheckOut";
            this.btnCheckOut.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCheckOut.Size = new System.Drawing.Size(114, 35);
            this.btnCheckOut.TabIndex = 184;
            this.btnCheckOut.Text = "Check Out";
            this.btnCheckOut.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCheckOut.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnCheckOut.TextShadow = System.Drawing.Color.Black;
            this.btnCheckOut.TextShadowShow = false;
            this.btnCheckOut.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnCheckOut.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnCheckOut_ClickButtonArea);
            // 
            // btnClearOrder
            // 
            this.btnClearOrder.BackColor = System.Drawing.Color.Transparent;
            this.btnClearOrder.BorderColor = System.Drawing.Color.DarkBlue;
            designerRectTracker9.IsActive = false;
            designerRectTracker9.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker9.TrackerRectangle")));
            this.btnClearOrder.CenterPtTracker = designerRectTracker9;
            cBlendItems5.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(76)))), ((int)(((byte)(153))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(76)))), ((int)(((byte)(153))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(76)))), ((int)(((byte)(153)))))};
            cBlendItems5.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnClearOrder.ColorFillBlend = cBlendItems5;
            this.btnClearOrder.Corners.All = 0;
            this.btnClearOrder.Corners.LowerLeft = 0;
            this.btnClearOrder.Corners.LowerRight = 0;
            this.btnClearOrder.Corners.UpperLeft = 0;
            this.btnClearOrder.Corners.UpperRight = 0;
            this.btnClearOrder.FocalPoints.CenterPtX = 1F;
            this.btnClearOrder.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker10.IsActive = false;
            designerRectTracker10.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker10.TrackerRectangle")));
            this.btnClearOrder.FocusPtTracker = designerRectTracker10;
            this.btnClearOrder.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClearOrder.ForeColor = System.Drawing.Color.Yellow;
            this.btnClearOrder.ImageIndex = 0;
            this.btnClearOrder.Location = new System.Drawing.Point(3, 3);
            this.btnClearOrder.Margin = new System.Windows.Forms.Padding(0);
            this.btnClearOrder.Name = "btnClearOrder";
            this.btnClearOrder.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnClearOrder.Size = new System.Drawing.Size(93, 35);
            this.btnClearOrder.TabIndex = 183;
            this.btnClearOrder.Text = "CLEAR";
            this.btnClearOrder.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClearOrder.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnClearOrder.TextShadow = System.Drawing.Color.Black;
            this.btnClearOrder.TextShadowShow = false;
            this.btnClearOrder.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnClearOrder.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnClearOrder_ClickButtonArea);
            // 
            // lblCustomerAddress
            // 
            this.lblCustomerAddress.AutoSize = true;
            this.lblCustomerAddress.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomerAddress.Location = new System.Drawing.Point(10, 47);
            this.lblCustomerAddress.Name = "lblCustomerAddress";
            this.lblCustomerAddress.Size = new System.Drawing.Size(118, 16);
            this.lblCustomerAddress.TabIndex = 12;
            this.lblCustomerAddress.Text = "Customer Address:";
            // 
            // lblTotalItems
            // 
            this.lblTotalItems.AutoSize = true;
            this.lblTotalItems.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalItems.ForeColor = System.Drawing.Color.Red;
            this.lblTotalItems.Location = new System.Drawing.Point(3, 432);
            this.lblTotalItems.Name = "lblTotalItems";
            this.lblTotalItems.Size = new System.Drawing.Size(86, 20);
            this.lblTotalItems.TabIndex = 10;
            this.lblTotalItems.Text = "No. Items";
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel9.Controls.Add(this.labelNoofItems);
            this.panel9.Location = new System.Drawing.Point(97, 422);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(57, 34);
            this.panel9.TabIndex = 9;
            // 
            // labelNoofItems
            // 
            this.labelNoofItems.BackColor = System.Drawing.SystemColors.Info;
            this.labelNoofItems.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNoofItems.Location = new System.Drawing.Point(0, 0);
            this.labelNoofItems.Name = "labelNoofItems";
            this.labelNoofItems.Size = new System.Drawing.Size(56, 29);
            this.labelNoofItems.TabIndex = 0;
            this.labelNoofItems.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.ForeColor = System.Drawing.Color.Red;
            this.lblTotal.Location = new System.Drawing.Point(167, 432);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(54, 20);
            this.lblTotal.TabIndex = 8;
            this.lblTotal.Text = "Total ";
            // 
            // OrderType
            // 
            this.OrderType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.OrderType.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OrderType.ForeColor = System.Drawing.Color.Red;
            this.OrderType.Location = new System.Drawing.Point(101, 3);
            this.OrderType.Name = "OrderType";
            this.OrderType.Size = new System.Drawing.Size(155, 35);
            this.OrderType.TabIndex = 6;
            this.OrderType.Text = "OrderType";
            this.OrderType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.DgvCart);
            this.panel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel3.Location = new System.Drawing.Point(3, 90);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(371, 328);
            this.panel3.TabIndex = 2;
            // 
            // DgvCart
            // 
            this.DgvCart.AllowUserToAddRows = false;
            this.DgvCart.AllowUserToDeleteRows = false;
            this.DgvCart.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DgvCart.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.DgvCart.BackgroundColor = System.Drawing.Color.White;
            this.DgvCart.ColumnHeadersHeight = 24;
            this.DgvCart.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Qty,
            this.Order,
            this.Description,
            this.Price,
            this.Note,
            this.NoofItems,
            this.SORT,
            this.ITEMORDERID,
            this.ItemType,
            this.ItemID,
            this.ItemSizeID,
            this.SecondLangDesc,
            this.PrinterNo,
            this.Group_No,
            this.Paid_Status,
            this.Quick_Find,
            this.LabelPrinterNo,
            this.KITCHEN_SCREEN,
            this.DealId,
            this.ItemModelID,
            this.Actual_Price,
            this.PrinterNo2,
            this.PrinterNo3,
            this.PrinterNo4,
            this.DeliveryPrice,
            this.TakeawayPrice,
            this.EatInPrice,
            this.ItemState,
            this.VATABLE,
            this.CategoryName,
            this.FoodGroupName,
            this.VATAMOUNT});
            this.DgvCart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvCart.Location = new System.Drawing.Point(0, 0);
            this.DgvCart.MultiSelect = false;
            this.DgvCart.Name = "DgvCart";
            this.DgvCart.ReadOnly = true;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvCart.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.DgvCart.RowTemplate.DividerHeight = 1;
            this.DgvCart.RowTemplate.Height = 44;
            this.DgvCart.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvCart.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvCart.ShowCellToolTips = false;
            this.DgvCart.Size = new System.Drawing.Size(371, 328);
            this.DgvCart.TabIndex = 96;
            // 
            // Qty
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Qty.DefaultCellStyle = dataGridViewCellStyle2;
            this.Qty.FillWeight = 33.83321F;
            this.Qty.HeaderText = "Qty";
            this.Qty.Name = "Qty";
            this.Qty.ReadOnly = true;
            // 
            // Order
            // 
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Order.DefaultCellStyle = dataGridViewCellStyle3;
            this.Order.HeaderText = "Order";
            this.Order.Name = "Order";
            this.Order.ReadOnly = true;
            this.Order.Visible = false;
            // 
            // Description
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Description.DefaultCellStyle = dataGridViewCellStyle4;
            this.Description.FillWeight = 225.5547F;
            this.Description.HeaderText = "Description";
            this.Description.Name = "Description";
            this.Description.ReadOnly = true;
            // 
            // Price
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = "0";
            this.Price.DefaultCellStyle = dataGridViewCellStyle5;
            this.Price.FillWeight = 56.38869F;
            this.Price.HeaderText = "Price";
            this.Price.Name = "Price";
            this.Price.ReadOnly = true;
            // 
            // Note
            // 
            this.Note.FillWeight = 80F;
            this.Note.HeaderText = "Note";
            this.Note.Name = "Note";
            this.Note.ReadOnly = true;
            this.Note.Visible = false;
            // 
            // NoofItems
            // 
            this.NoofItems.HeaderText = "NoofItems";
            this.NoofItems.Name = "NoofItems";
            this.NoofItems.ReadOnly = true;
            this.NoofItems.Visible = false;
            // 
            // SORT
            // 
            this.SORT.HeaderText = "SORT";
            this.SORT.Name = "SORT";
            this.SORT.ReadOnly = true;
            this.SORT.Visible = false;
            // 
            // ITEMORDERID
            // 
            dataGridViewCellStyle6.NullValue = "-1";
            this.ITEMORDERID.DefaultCellStyle = dataGridViewCellStyle6;
            this.ITEMORDERID.HeaderText = "ITEMORDERID";
            this.ITEMORDERID.Name = "ITEMORDERID";
            this.ITEMORDERID.ReadOnly = true;
            this.ITEMORDERID.Visible = false;
            // 
            // ItemType
            // 
            this.ItemType.HeaderText = "ItemType";
            this.ItemType.Name = "ItemType";
            this.ItemType.ReadOnly = true;
            this.ItemType.Visible = false;
            // 
            // ItemID
            // 
            this.ItemID.HeaderText = "ItemID";
            this.ItemID.Name = "ItemID";
            this.ItemID.ReadOnly = true;
            this.ItemID.Visible = false;
            // 
            // ItemSizeID
            // 
            this.ItemSizeID.HeaderText = "ItemSizeID";
            this.ItemSizeID.Name = "ItemSizeID";
            this.ItemSizeID.ReadOnly = true;
            this.ItemSizeID.Visible = false;
            // 
            // SecondLangDesc
            // 
            this.SecondLangDesc.HeaderText = "SecondLangDesc";
            this.SecondLangDesc.Name = "SecondLangDesc";
            this.SecondLangDesc.ReadOnly = true;
            this.SecondLangDesc.Visible = false;
            // 
            // PrinterNo
            // 
            this.PrinterNo.HeaderText = "PrinterNo";
            this.PrinterNo.Name = "PrinterNo";
            this.PrinterNo.ReadOnly = true;
            this.PrinterNo.Visible = false;
            // 
            // Group_No
            // 
            this.Group_No.HeaderText = "GroupNo";
            this.Group_No.Name = "Group_No";
            this.Group_No.ReadOnly = true;
            this.Group_No.Visible = false;
            // 
            // Paid_Status
            // 
            this.Paid_Status.HeaderText = "Paid";
            this.Paid_Status.Name = "Paid_Status";
            this.Paid_Status.ReadOnly = true;
            this.Paid_Status.Visible = false;
            // 
            // Quick_Find
            // 
            this.Quick_Find.HeaderText = "QuickFind";
            this.Quick_Find.Name = "Quick_Find";
            this.Quick_Find.ReadOnly = true;
            this.Quick_Find.Visible = false;
            // 
            // LabelPrinterNo
            // 
            this.LabelPrinterNo.HeaderText = "LablePrinterNo";
            this.LabelPrinterNo.Name = "LabelPrinterNo";
            this.LabelPrinterNo.ReadOnly = true;
            this.LabelPrinterNo.Visible = false;
            // 
            // KITCHEN_SCREEN
            // 
            this.KITCHEN_SCREEN.HeaderText = "Kitchen Screen";
            this.KITCHEN_SCREEN.Name = "KITCHEN_SCREEN";
            this.KITCHEN_SCREEN.ReadOnly = true;
            this.KITCHEN_SCREEN.Visible = false;
            // 
            // DealId
            // 
            this.DealId.HeaderText = "DealID";
            this.DealId.Name = "DealId";
            this.DealId.ReadOnly = true;
            this.DealId.Visible = false;
            // 
            // ItemModelID
            // 
            this.ItemModelID.HeaderText = "ItemModelID";
            this.ItemModelID.Name = "ItemModelID";
            this.ItemModelID.ReadOnly = true;
            this.ItemModelID.Visible = false;
            // 
            // Actual_Price
            // 
            this.Actual_Price.HeaderText = "Actual_Price";
            this.Actual_Price.Name = "Actual_Price";
            this.Actual_Price.ReadOnly = true;
            this.Actual_Price.Visible = false;
            // 
            // PrinterNo2
            // 
            this.PrinterNo2.HeaderText = "PrinterNo2";
            this.PrinterNo2.Name = "PrinterNo2";
            this.PrinterNo2.ReadOnly = true;
            this.PrinterNo2.Visible = false;
            // 
            // PrinterNo3
            // 
            this.PrinterNo3.HeaderText = "PrinterNo3";
            this.PrinterNo3.Name = "PrinterNo3";
            this.PrinterNo3.ReadOnly = true;
            this.PrinterNo3.Visible = false;
            // 
            // PrinterNo4
            // 
            this.PrinterNo4.HeaderText = "PrinterNo4";
            this.PrinterNo4.Name = "PrinterNo4";
            this.PrinterNo4.ReadOnly = true;
            this.PrinterNo4.Visible = false;
            // 
            // DeliveryPrice
            // 
            this.DeliveryPrice.HeaderText = "Delivery Price";
            this.DeliveryPrice.Name = "DeliveryPrice";
            this.DeliveryPrice.ReadOnly = true;
            this.DeliveryPrice.Visible = false;
            // 
            // TakeawayPrice
            // 
            this.TakeawayPrice.HeaderText = "Takeaway Price";
            this.TakeawayPrice.Name = "TakeawayPrice";
            this.TakeawayPrice.ReadOnly = true;
            this.TakeawayPrice.Visible = false;
            // 
            // EatInPrice
            // 
            this.EatInPrice.HeaderText = "EatIn Price";
            this.EatInPrice.Name = "EatInPrice";
            this.EatInPrice.ReadOnly = true;
            this.EatInPrice.Visible = false;
            // 
            // ItemState
            // 
            this.ItemState.FillWeight = 8.223351F;
            this.ItemState.HeaderText = "ItemState";
            this.ItemState.Name = "ItemState";
            this.ItemState.ReadOnly = true;
            this.ItemState.Visible = false;
            // 
            // VATABLE
            // 
            this.VATABLE.HeaderText = "VATABLE";
            this.VATABLE.Name = "VATABLE";
            this.VATABLE.ReadOnly = true;
            this.VATABLE.Visible = false;
            // 
            // CategoryName
            // 
            this.CategoryName.HeaderText = "CategoryName";
            this.CategoryName.Name = "CategoryName";
            this.CategoryName.ReadOnly = true;
            this.CategoryName.Visible = false;
            // 
            // FoodGroupName
            // 
            this.FoodGroupName.HeaderText = "FoodGroupName";
            this.FoodGroupName.Name = "FoodGroupName";
            this.FoodGroupName.ReadOnly = true;
            this.FoodGroupName.Visible = false;
            // 
            // VATAMOUNT
            // 
            this.VATAMOUNT.HeaderText = "VATAMOUNT";
            this.VATAMOUNT.Name = "VATAMOUNT";
            this.VATAMOUNT.ReadOnly = true;
            this.VATAMOUNT.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btnHalfPriceItem);
            this.panel1.Controls.Add(this.btnPercentDiscount);
            this.panel1.Controls.Add(this.btnFreeItem);
            this.panel1.Controls.Add(this.btnExtraCharges);
            this.panel1.Controls.Add(this.btnChangeItem);
            this.panel1.Controls.Add(this.btnSpInstructions);
            this.panel1.Controls.Add(this.btnEditLine);
            this.panel1.Controls.Add(this.btnRepeat);
            this.panel1.Controls.Add(this.btnGenItem);
            this.panel1.Controls.Add(this.btnCutItem);
            this.panel1.Controls.Add(this.btnQty);
            this.panel1.Controls.Add(this.btnQtyMinus);
            this.panel1.Controls.Add(this.btnQtyPlus);
            this.panel1.Location = new System.Drawing.Point(3, 458);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(370, 147);
            this.panel1.TabIndex = 0;
            // 
            // btnHalfPriceItem
            // 
            this.btnHalfPriceItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHalfPriceItem.BackColor = System.Drawing.Color.Transparent;
            this.btnHalfPriceItem.BorderColor = System.Drawing.Color.Black;
            this.btnHalfPriceItem.BorderShow = false;
            designerRectTracker11.IsActive = false;
            designerRectTracker11.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker11.TrackerRectangle")));
            this.btnHalfPriceItem.CenterPtTracker = designerRectTracker11;
            cBlendItems6.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255)))))};
            cBlendItems6.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnHalfPriceItem.ColorFillBlend = cBlendItems6;
            this.btnHalfPriceItem.Corners.All = 0;
            this.btnHalfPriceItem.Corners.LowerLeft = 0;
            this.btnHalfPriceItem.Corners.LowerRight = 0;
            this.btnHalfPriceItem.Corners.UpperLeft = 0;
            this.btnHalfPriceItem.Corners.UpperRight = 0;
            this.btnHalfPriceItem.FocalPoints.CenterPtX = 1F;
            this.btnHalfPriceItem.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker12.IsActive = false;
            designerRectTracker12.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker12.TrackerRectangle")));
            this.btnHalfPriceItem.FocusPtTracker = designerRectTracker12;
            this.btnHalfPriceItem.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHalfPriceItem.ForeColor = System.Drawing.Color.Black;
            this.btnHalfPriceItem.ImageIndex = 0;
            this.btnHalfPriceItem.ImageSize = new System.Drawing.Size(24, 24);
            this.btnHalfPriceItem.Location = new System.Drawing.Point(296, 98);
            this.btnHalfPriceItem.Margin = new System.Windows.Forms.Padding(0);
            this.btnHalfPriceItem.Name = "btnHalfPriceItem";
            this.btnHalfPriceItem.SideImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnHalfPriceItem.Size = new System.Drawing.Size(71, 43);
            this.btnHalfPriceItem.TabIndex = 191;
            this.btnHalfPriceItem.Text = "1 / 2 Price";
            this.btnHalfPriceItem.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnHalfPriceItem.TextShadow = System.Drawing.Color.Black;
            this.btnHalfPriceItem.TextShadowShow = false;
            this.btnHalfPriceItem.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnHalfPriceItem.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnHalfPriceItem_ClickButtonArea);
            // 
            // btnPercentDiscount
            // 
            this.btnPercentDiscount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPercentDiscount.BackColor = System.Drawing.Color.Transparent;
            this.btnPercentDiscount.BorderColor = System.Drawing.Color.Black;
            this.btnPercentDiscount.BorderShow = false;
            designerRectTracker13.IsActive = false;
            designerRectTracker13.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker13.TrackerRectangle")));
            this.btnPercentDiscount.CenterPtTracker = designerRectTracker13;
            cBlendItems7.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(229)))), ((int)(((byte)(255)))))};
            cBlendItems7.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.btnPercentDiscount.ColorFillBlend = cBlendItems7;
            this.btnPercentDiscount.Corners.All = 0;
            this.btnPercentDiscount.Corners.LowerLeft = 0;
            this.btnPercentDiscount.Corners.LowerRight = 0;
            this.btnPercentDiscount.Corners.UpperLeft = 0;
            this.btnPercentDiscount.Corners.UpperRight = 0;
            this.btnPercentDiscount.FocalPoints.CenterPtX = 1F;
            this.btnPercentDiscount.FocalPoints.CenterPtY = 0.6428571F;
            designerRectTracker14.IsActive = false;
            designerRectTracker14.TrackerRectangle = ((System.Drawing.RectangleF)(resources.GetObject("designerRectTracker14.TrackerRectangle")));
            this.btnPercentDiscount.FocusPtTracker = designerRectTracker14;
            this.btnPercentDiscount.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPercentDiscount.ForeColor = System.Drawing.Color.Black;
            this.btnPercentDiscount.Image = ((System.Drawing.Image)(resources.GetObject("btnPercentDiscount.Image")));
            this.InitializeBasketLayout();
            this.InitializeCustomerLayout();
            this.InitializeMenuAndOrdersLayout();
            this.InitializeManagementLayout();
            this.InitializeHeaderLayout();
        }
    }
}
