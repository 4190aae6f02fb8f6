namespace MelroLor.SharedObjects.Managment
{
    partial class WorkStation
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbNew = new System.Windows.Forms.ToolStripButton();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.tsbCancel = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbPrevious = new System.Windows.Forms.ToolStripButton();
            this.tsbNext = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbClose = new System.Windows.Forms.ToolStripButton();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.Workstationtxt = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.CallerIdType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.CallerIDCOMportUpDown = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.PhoneLineUpDown = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.nudPrefix = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.txtTCPPort = new System.Windows.Forms.TextBox();
            this.chkUserNetworkCallerId = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.IncSetUpBtn = new System.Windows.Forms.CheckBox();
            this.CheckNetOrder = new System.Windows.Forms.CheckBox();
            this.ShopFront = new System.Windows.Forms.CheckBox();
            this.QuickSale = new System.Windows.Forms.CheckBox();
            this.chkPWTill = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbLanguage = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbReceiptVersion = new System.Windows.Forms.ComboBox();
            this.NewBtn = new System.Windows.Forms.Button();
            this.BackBtn = new System.Windows.Forms.Button();
            this.NextBtn = new System.Windows.Forms.Button();
            this.DeleteBtn = new System.Windows.Forms.Button();
            this.Saveandclosebutton = new System.Windows.Forms.Button();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.PrinterNameComboBox = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbReceiptSize = new System.Windows.Forms.ComboBox();
            this.PrnCustomerTicket = new System.Windows.Forms.CheckBox();
            this.PrompetCTicket = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.nudDeliveryCopies = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.nudCollectionCopies = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.nudTakeawayCopies = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.nudEatInCopies = new System.Windows.Forms.NumericUpDown();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.LcomboBox1 = new System.Windows.Forms.ComboBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cmbMapPrinter = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cmbLeafletPrinter = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.cmbMapType = new System.Windows.Forms.ComboBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.cmbKitchenPrinter1 = new System.Windows.Forms.ComboBox();
            this.txtPrinter1DocPath = new System.Windows.Forms.TextBox();
            this.btnDocPathPrinter1 = new System.Windows.Forms.Button();
            this.nudPrinter1Copies = new System.Windows.Forms.NumericUpDown();
            this.chkPrinter1FullOrder = new System.Windows.Forms.CheckBox();
            this.label23 = new System.Windows.Forms.Label();
            this.cmbKitchenPrinter2 = new System.Windows.Forms.ComboBox();
            this.txtPrinter2DocPath = new System.Windows.Forms.TextBox();
            this.btnDocPathPrinter2 = new System.Windows.Forms.Button();
            this.nudPrinter2Copies = new System.Windows.Forms.NumericUpDown();
            this.chkPrinter2FullOrder = new System.Windows.Forms.CheckBox();
            this.label24 = new System.Windows.Forms.Label();
            this.cmbKitchenPrinter3 = new System.Windows.Forms.ComboBox();
            this.txtPrinter3DocPath = new System.Windows.Forms.TextBox();
            this.btnDocPathPrinter3 = new System.Windows.Forms.Button();
            this.nudPrinter3Copies = new System.Windows.Forms.NumericUpDown();
            this.chkPrinter3FullOrder = new System.Windows.Forms.CheckBox();
            this.label25 = new System.Windows.Forms.Label();
            this.cmbKitchenPrinter4 = new System.Windows.Forms.ComboBox();
            this.txtPrinter4DocPath = new System.Windows.Forms.TextBox();
            this.btnDocPathPrinter4 = new System.Windows.Forms.Button();
            this.nudPrinter4Copies = new System.Windows.Forms.NumericUpDown();
            this.chkPrinter4FullOrder = new System.Windows.Forms.CheckBox();
            this.checkBoxPromptBfrPrint = new System.Windows.Forms.CheckBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.chkPrintLabels = new System.Windows.Forms.CheckBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label26 = new System.Windows.Forms.Label();
            this.comboBoxPrinterNameLable = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.cmbLabelPrinter1Size = new System.Windows.Forms.ComboBox();
            this.chkPromptLabel1 = new System.Windows.Forms.CheckBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.label28 = new System.Windows.Forms.Label();
            this.comboBoxPrinterNameLablenext = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.cmbLabelPrinter2Size = new System.Windows.Forms.ComboBox();
            this.chkPromptLabel2 = new System.Windows.Forms.CheckBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.label31 = new System.Windows.Forms.Label();
            this.CashDrawerType = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.set1 = new System.Windows.Forms.TextBox();
            this.Set2 = new System.Windows.Forms.TextBox();
            this.Set3 = new System.Windows.Forms.TextBox();
            this.Set4 = new System.Windows.Forms.TextBox();
            this.Set5 = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.txtCashDrawerPort = new System.Windows.Forms.TextBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.label32 = new System.Windows.Forms.Label();
            this.cmbDisplayType = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.CustomerCOMPORTUpDown = new System.Windows.Forms.NumericUpDown();
            this.label35 = new System.Windows.Forms.Label();
            this.cmbBaudRate = new System.Windows.Forms.ComboBox();
            this.label37 = new System.Windows.Forms.Label();
            this.cmbParity = new System.Windows.Forms.ComboBox();
            this.label36 = new System.Windows.Forms.Label();
            this.txtDisplayMessage = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.chkDelCustDisp = new System.Windows.Forms.CheckBox();
            this.chkColCustDisp = new System.Windows.Forms.CheckBox();
            this.chkTakCustDisp = new System.Windows.Forms.CheckBox();
            this.chkEatInCustDisp = new System.Windows.Forms.CheckBox();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.chkDeliveryButtons = new System.Windows.Forms.CheckBox();
            this.chkCollectionButtons = new System.Windows.Forms.CheckBox();
            this.chkTakeawayButtons = new System.Windows.Forms.CheckBox();
            this.chkEatInButtons = new System.Windows.Forms.CheckBox();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.chkKitchenButtons = new System.Windows.Forms.CheckBox();
            this.chkAssignDrivers = new System.Windows.Forms.CheckBox();
            this.chkDriverPayment = new System.Windows.Forms.CheckBox();
            this.chkDriverAnalysis = new System.Windows.Forms.CheckBox();
            this.chkoverallreportsButtons = new System.Windows.Forms.CheckBox();
            this.chkFindCustomer = new System.Windows.Forms.CheckBox();
            this.chkIncludeQuickFind = new System.Windows.Forms.CheckBox();
            this.chkDispQickFindReceipt = new System.Windows.Forms.CheckBox();
            this.chkincspbutton = new System.Windows.Forms.CheckBox();
            this.chkDisplayQuickOrder = new System.Windows.Forms.CheckBox();
            this.chkShowSaveNoPrint = new System.Windows.Forms.CheckBox();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.chkOrderList = new System.Windows.Forms.CheckBox();
            this.chkDeliveryList = new System.Windows.Forms.CheckBox();
            this.chkCollectionList = new System.Windows.Forms.CheckBox();
            this.chkTakeawayList = new System.Windows.Forms.CheckBox();
            this.chkEatInList = new System.Windows.Forms.CheckBox();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.label45 = new System.Windows.Forms.Label();
            this.cmbAvailableScreens = new System.Windows.Forms.ComboBox();
            this.chkDisplayTopRow = new System.Windows.Forms.CheckBox();
            this.chkDisplayCartColumn = new System.Windows.Forms.CheckBox();
            this.chkDisplayAdvertColumn = new System.Windows.Forms.CheckBox();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.label39 = new System.Windows.Forms.Label();
            this.nudAnimationInterval = new System.Windows.Forms.NumericUpDown();
            this.label40 = new System.Windows.Forms.Label();
            this.txtImageFile1 = new System.Windows.Forms.TextBox();
            this.btnBrowseImageFile1 = new System.Windows.Forms.Button();
            this.btnClearImage1 = new System.Windows.Forms.Button();
            this.label41 = new System.Windows.Forms.Label();
            this.txtImageFile2 = new System.Windows.Forms.TextBox();
            this.btnBrowseImageFile2 = new System.Windows.Forms.Button();
            this.btnImage2 = new System.Windows.Forms.Button();
            this.label42 = new System.Windows.Forms.Label();
            this.txtImageFile3 = new System.Windows.Forms.TextBox();
            this.btnBrowseImageFile3 = new System.Windows.Forms.Button();
            this.btnImage3 = new System.Windows.Forms.Button();
            this.label43 = new System.Windows.Forms.Label();
            this.txtImageFile4 = new System.Windows.Forms.TextBox();
            this.btnBrowseImageFile4 = new System.Windows.Forms.Button();
            this.btnImage4 = new System.Windows.Forms.Button();
            this.label44 = new System.Windows.Forms.Label();
            this.txtImageFile5 = new System.Windows.Forms.TextBox();
            this.btnBrowseImageFile5 = new System.Windows.Forms.Button();
            this.btnImage5 = new System.Windows.Forms.Button();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.label46 = new System.Windows.Forms.Label();
            this.cmbPaymentProcessor = new System.Windows.Forms.ComboBox();
            this.label47 = new System.Windows.Forms.Label();
            this.txtConnectUrl = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.txtApiKey = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.txtTerminalId = new System.Windows.Forms.TextBox();
            this.chkPayAtTableMode = new System.Windows.Forms.CheckBox();
            this.btnTestPaymentProcessorSettings = new System.Windows.Forms.Button();
            this.dlgOpenFile = new System.Windows.Forms.OpenFileDialog();
            this.dlgFolderBrowse = new System.Windows.Forms.FolderBrowserDialog();
            this.toolStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CallerIDCOMportUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PhoneLineUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPrefix)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDeliveryCopies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCollectionCopies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTakeawayCopies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEatInCopies)).BeginInit();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPrinter1Copies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPrinter2Copies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPrinter3Copies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPrinter4Copies)).BeginInit();
            this.tabPage4.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CustomerCOMPORTUpDown)).BeginInit();
            this.tabPage6.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.groupBox16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnimationInterval)).BeginInit();
            this.tabPage8.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbNew,
            this.tsbSave,
            this.tsbCancel,
            this.tsbDelete,
            this.toolStripSeparator1,
            this.tsbPrevious,
            this.tsbNext,
            this.toolStripSeparator2,
            this.tsbClose});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1008, 48);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbNew
            // 
            this.tsbNew.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsbNew.Margin = new System.Windows.Forms.Padding(5);
            this.tsbNew.Name = "tsbNew";
            this.tsbNew.Size = new System.Drawing.Size(47, 38);
            this.tsbNew.Text = "New";
            this.tsbNew.Click += new System.EventHandler(this.tsbNew_Click);
            // 
            // tsbSave
            // 
            this.tsbSave.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsbSave.Margin = new System.Windows.Forms.Padding(5);
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Size = new System.Drawing.Size(56, 38);
            this.tsbSave.Text = "Save";
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
            // 
            // tsbCancel
            // 
            this.tsbCancel.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsbCancel.Margin = new System.Windows.Forms.Padding(5);
            this.tsbCancel.Name = "tsbCancel";
            this.tsbCancel.Size = new System.Drawing.Size(74, 38);
            this.tsbCancel.Text = "Cancel";
            this.tsbCancel.Click += new System.EventHandler(this.tsbCancel_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsbDelete.Margin = new System.Windows.Forms.Padding(5);
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Size = new System.Drawing.Size(74, 38);
            this.tsbDelete.Text = "Delete";
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 48);
            // 
            // tsbPrevious
            // 
            this.tsbPrevious.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsbPrevious.Margin = new System.Windows.Forms.Padding(5);
            this.tsbPrevious.Name = "tsbPrevious";
            this.tsbPrevious.Size = new System.Drawing.Size(92, 38);
            this.tsbPrevious.Text = "Previous";
            this.tsbPrevious.Click += new System.EventHandler(this.tsbPrevious_Click);
            // 
            // tsbNext
            // 
            this.tsbNext.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsbNext.Margin = new System.Windows.Forms.Padding(5);
            this.tsbNext.Name = "tsbNext";
            this.tsbNext.Size = new System.Drawing.Size(56, 38);
            this.tsbNext.Text = "Next";
            this.tsbNext.Click += new System.EventHandler(this.tsbNext_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 48);
            // 
            // tsbClose
            // 
            this.tsbClose.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsbClose.Margin = new System.Windows.Forms.Padding(5);
            this.tsbClose.Name = "tsbClose";
            this.tsbClose.Size = new System.Drawing.Size(65, 38);
            this.tsbClose.Text = "Close";
            this.tsbClose.Click += new System.EventHandler(this.tsbClose_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Location = new System.Drawing.Point(0, 48);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1008, 682);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.Workstationtxt);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.NewBtn);
            this.tabPage1.Controls.Add(this.BackBtn);
            this.tabPage1.Controls.Add(this.NextBtn);
            this.tabPage1.Controls.Add(this.DeleteBtn);
            this.tabPage1.Controls.Add(this.Saveandclosebutton);
            this.tabPage1.Controls.Add(this.checkBox8);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1000, 666);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Workstation";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 23);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Workstation Name";
            // 
            // Workstationtxt
            // 
            this.Workstationtxt.Location = new System.Drawing.Point(190, 20);
            this.Workstationtxt.Name = "Workstationtxt";
            this.Workstationtxt.Size = new System.Drawing.Size(300, 22);
            this.Workstationtxt.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.CallerIdType);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.CallerIDCOMportUpDown);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.PhoneLineUpDown);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.nudPrefix);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtTCPPort);
            this.groupBox1.Controls.Add(this.chkUserNetworkCallerId);
            this.groupBox1.Location = new System.Drawing.Point(20, 60);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(470, 250);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Caller ID";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(15, 33);
            this.label10.Name = "label10";
            this.label10.TabIndex = 0;
            this.label10.Text = "Caller ID Type";
            this.label10.Click += new System.EventHandler(this.label10_Click);
            // 
            // CallerIdType
            // 
            this.CallerIdType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CallerIdType.FormattingEnabled = true;
            this.CallerIdType.Items.AddRange(new object[] {
            "NONE",
            "CID EASYPOS",
            "CTI METEOR",
            "CID BUDDY",
            "CTI COMET",
            "ARTECH"});
            this.CallerIdType.Location = new System.Drawing.Point(180, 30);
            this.CallerIdType.Name = "CallerIdType";
            this.CallerIdType.Size = new System.Drawing.Size(250, 24);
            this.CallerIdType.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 68);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "COM Port";
            // 
            // CallerIDCOMportUpDown
            // 
            this.CallerIDCOMportUpDown.Location = new System.Drawing.Point(180, 65);
            this.CallerIDCOMportUpDown.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.CallerIDCOMportUpDown.Name = "CallerIDCOMportUpDown";
            this.CallerIDCOMportUpDown.Size = new System.Drawing.Size(80, 22);
            this.CallerIDCOMportUpDown.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 103);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "Phone Line";
            // 
            // PhoneLineUpDown
            // 
            this.PhoneLineUpDown.Location = new System.Drawing.Point(180, 100);
            this.PhoneLineUpDown.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.PhoneLineUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.PhoneLineUpDown.Name = "PhoneLineUpDown";
            this.PhoneLineUpDown.Size = new System.Drawing.Size(80, 22);
            this.PhoneLineUpDown.TabIndex = 5;
            this.PhoneLineUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 138);
            this.label4.Name = "label4";
            this.label4.TabIndex = 6;
            this.label4.Text = "Line Prefix";
            // 
            // nudPrefix
            // 
            this.nudPrefix.Location = new System.Drawing.Point(180, 135);
            this.nudPrefix.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.nudPrefix.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.nudPrefix.Name = "nudPrefix";
            this.nudPrefix.Size = new System.Drawing.Size(80, 22);
            this.nudPrefix.TabIndex = 7;
            this.nudPrefix.Value = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 173);
            this.label5.Name = "label5";
            this.label5.TabIndex = 8;
            this.label5.Text = "TCP Port";
            // 
            // txtTCPPort
            // 
            this.txtTCPPort.Location = new System.Drawing.Point(180, 170);
            this.txtTCPPort.Name = "txtTCPPort";
            this.txtTCPPort.Size = new System.Drawing.Size(80, 22);
            this.txtTCPPort.TabIndex = 9;
            this.txtTCPPort.Text = "1501";
            // 
            // chkUserNetworkCallerId
            // 
            this.chkUserNetworkCallerId.AutoSize = true;
            this.chkUserNetworkCallerId.Location = new System.Drawing.Point(15, 210);
            this.chkUserNetworkCallerId.Name = "chkUserNetworkCallerId";
            this.chkUserNetworkCallerId.TabIndex = 10;
            this.chkUserNetworkCallerId.Text = "Use Network Caller ID";
            this.chkUserNetworkCallerId.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.IncSetUpBtn);
            this.groupBox2.Controls.Add(this.CheckNetOrder);
            this.groupBox2.Controls.Add(this.ShopFront);
            this.groupBox2.Controls.Add(this.QuickSale);
            this.groupBox2.Controls.Add(this.chkPWTill);
            this.groupBox2.Location = new System.Drawing.Point(510, 60);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(470, 250);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Options";
            this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
            // 
            // IncSetUpBtn
            // 
            this.IncSetUpBtn.AutoSize = true;
            this.IncSetUpBtn.Location = new System.Drawing.Point(15, 30);
            this.IncSetUpBtn.Name = "IncSetUpBtn";
            this.IncSetUpBtn.TabIndex = 0;
            this.IncSetUpBtn.Text = "Include Setup Button";
            this.IncSetUpBtn.UseVisualStyleBackColor = true;
            // 
            // CheckNetOrder
            // 
            this.CheckNetOrder.AutoSize = true;
            this.CheckNetOrder.Location = new System.Drawing.Point(15, 65);
            this.CheckNetOrder.Name = "CheckNetOrder";
            this.CheckNetOrder.TabIndex = 1;
            this.CheckNetOrder.Text = "Check Internet Orders";
            this.CheckNetOrder.UseVisualStyleBackColor = true;
            // 
            // ShopFront
            // 
            this.ShopFront.AutoSize = true;
            this.ShopFront.Location = new System.Drawing.Point(15, 100);
            this.ShopFront.Name = "ShopFront";
            this.ShopFront.TabIndex = 2;
            this.ShopFront.Text = "Shop Front Menu";
            this.ShopFront.UseVisualStyleBackColor = true;
            // 
            // QuickSale
            // 
            this.QuickSale.AutoSize = true;
            this.QuickSale.Location = new System.Drawing.Point(15, 135);
            this.QuickSale.Name = "QuickSale";
            this.QuickSale.TabIndex = 3;
            this.QuickSale.Text = "Quick Sale";
            this.QuickSale.UseVisualStyleBackColor = true;
            // 
            // chkPWTill
            // 
            this.chkPWTill.AutoSize = true;
            this.chkPWTill.Location = new System.Drawing.Point(15, 170);
            this.chkPWTill.Name = "chkPWTill";
            this.chkPWTill.TabIndex = 4;
            this.chkPWTill.Text = "Password to Open Till";
            this.chkPWTill.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.cmbLanguage);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.cmbReceiptVersion);
            this.groupBox3.Location = new System.Drawing.Point(20, 330);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(470, 110);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Language";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 33);
            this.label6.Name = "label6";
            this.label6.TabIndex = 0;
            this.label6.Text = "Language";
            // 
            // cmbLanguage
            // 
            this.cmbLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLanguage.FormattingEnabled = true;
            this.cmbLanguage.Items.AddRange(new object[] {
            "ENGLISH"});
            this.cmbLanguage.Location = new System.Drawing.Point(180, 30);
            this.cmbLanguage.Name = "cmbLanguage";
            this.cmbLanguage.Size = new System.Drawing.Size(250, 24);
            this.cmbLanguage.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(15, 68);
            this.label7.Name = "label7";
            this.label7.TabIndex = 2;
            this.label7.Text = "Receipt Version";
            // 
            // cmbReceiptVersion
            // 
            this.cmbReceiptVersion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReceiptVersion.FormattingEnabled = true;
            this.cmbReceiptVersion.Items.AddRange(new object[] {
            "V1"});
            this.cmbReceiptVersion.Location = new System.Drawing.Point(180, 65);
            this.cmbReceiptVersion.Name = "cmbReceiptVersion";
            this.cmbReceiptVersion.Size = new System.Drawing.Size(250, 24);
            this.cmbReceiptVersion.TabIndex = 3;
            // 
            // NewBtn
            // 
            this.NewBtn.Location = new System.Drawing.Point(20, 600);
            this.NewBtn.Name = "NewBtn";
            this.NewBtn.Size = new System.Drawing.Size(90, 26);
            this.NewBtn.TabIndex = 5;
            this.NewBtn.Text = "New";
            this.NewBtn.UseVisualStyleBackColor = true;
            this.NewBtn.Visible = false;
            this.NewBtn.Click += new System.EventHandler(this.NewBtn_Click);
            // 
            // BackBtn
            // 
            this.BackBtn.Location = new System.Drawing.Point(120, 600);
            this.BackBtn.Name = "BackBtn";
            this.BackBtn.Size = new System.Drawing.Size(90, 26);
            this.BackBtn.TabIndex = 6;
            this.BackBtn.Text = "Back";
            this.BackBtn.UseVisualStyleBackColor = true;
            this.BackBtn.Visible = false;
            this.BackBtn.Click += new System.EventHandler(this.BackBtn_Click);
            // 
            // NextBtn
            // 
            this.NextBtn.Location = new System.Drawing.Point(220, 600);
            this.NextBtn.Name = "NextBtn";
            this.NextBtn.Size = new System.Drawing.Size(90, 26);
            this.NextBtn.TabIndex = 7;
            this.NextBtn.Text = "Next";
            this.NextBtn.UseVisualStyleBackColor = true;
            this.NextBtn.Visible = false;
            this.NextBtn.Click += new System.EventHandler(this.NextBtn_Click);
            // 
            // DeleteBtn
            // 
            this.DeleteBtn.Location = new System.Drawing.Point(320, 600);
            this.DeleteBtn.Name = "DeleteBtn";
            this.DeleteBtn.Size = new System.Drawing.Size(90, 26);
            this.DeleteBtn.TabIndex = 8;
            this.DeleteBtn.Text = "Delete";
            this.DeleteBtn.UseVisualStyleBackColor = true;
            this.DeleteBtn.Visible = false;
            this.DeleteBtn.Click += new System.EventHandler(this.DeleteBtn_Click);
            // 
            // Saveandclosebutton
            // 
            this.Saveandclosebutton.Location = new System.Drawing.Point(420, 600);
            this.Saveandclosebutton.Name = "Saveandclosebutton";
            this.Saveandclosebutton.Size = new System.Drawing.Size(130, 26);
            this.Saveandclosebutton.TabIndex = 9;
            this.Saveandclosebutton.Text = "Save and Close";
            this.Saveandclosebutton.UseVisualStyleBackColor = true;
            this.Saveandclosebutton.Visible = false;
            this.Saveandclosebutton.Click += new System.EventHandler(this.Saveandclosebutton_Click);
            // 
            // checkBox8
            // 
            this.checkBox8.AutoSize = true;
            this.checkBox8.Location = new System.Drawing.Point(570, 603);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.TabIndex = 10;
            this.checkBox8.Text = "checkBox8";
            this.checkBox8.UseVisualStyleBackColor = true;
            this.checkBox8.Visible = false;
            this.checkBox8.CheckedChanged += new System.EventHandler(this.checkBox8_CheckedChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox4);
            this.tabPage2.Controls.Add(this.groupBox5);
            this.tabPage2.Controls.Add(this.groupBox6);
            this.tabPage2.Controls.Add(this.groupBox7);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1000, 666);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Receipts";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.PrinterNameComboBox);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.cmbReceiptSize);
            this.groupBox4.Controls.Add(this.PrnCustomerTicket);
            this.groupBox4.Controls.Add(this.PrompetCTicket);
            this.groupBox4.Location = new System.Drawing.Point(20, 20);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(470, 180);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Receipt Printer";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(15, 33);
            this.label8.Name = "label8";
            this.label8.TabIndex = 0;
            this.label8.Text = "Printer";
            // 
            // PrinterNameComboBox
            // 
            this.PrinterNameComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PrinterNameComboBox.FormattingEnabled = true;
            this.PrinterNameComboBox.Location = new System.Drawing.Point(180, 30);
            this.PrinterNameComboBox.Name = "PrinterNameComboBox";
            this.PrinterNameComboBox.Size = new System.Drawing.Size(270, 24);
            this.PrinterNameComboBox.TabIndex = 1;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(15, 68);
            this.label9.Name = "label9";
            this.label9.TabIndex = 2;
            this.label9.Text = "Receipt Size";
            // 
            // cmbReceiptSize
            // 
            this.cmbReceiptSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReceiptSize.FormattingEnabled = true;
            this.cmbReceiptSize.Items.AddRange(new object[] {
            "80 mm"});
            this.cmbReceiptSize.Location = new System.Drawing.Point(180, 65);
            this.cmbReceiptSize.Name = "cmbReceiptSize";
            this.cmbReceiptSize.Size = new System.Drawing.Size(150, 24);
            this.cmbReceiptSize.TabIndex = 3;
            // 
            // PrnCustomerTicket
            // 
            this.PrnCustomerTicket.AutoSize = true;
            this.PrnCustomerTicket.Location = new System.Drawing.Point(15, 105);
            this.PrnCustomerTicket.Name = "PrnCustomerTicket";
            this.PrnCustomerTicket.TabIndex = 4;
            this.PrnCustomerTicket.Text = "Print Customer Ticket";
            this.PrnCustomerTicket.UseVisualStyleBackColor = true;
            // 
            // PrompetCTicket
            // 
            this.PrompetCTicket.AutoSize = true;
            this.PrompetCTicket.Location = new System.Drawing.Point(15, 140);
            this.PrompetCTicket.Name = "PrompetCTicket";
            this.PrompetCTicket.TabIndex = 5;
            this.PrompetCTicket.Text = "Prompt Before Printing Customer Ticket";
            this.PrompetCTicket.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label11);
            this.groupBox5.Controls.Add(this.nudDeliveryCopies);
            this.groupBox5.Controls.Add(this.label12);
            this.groupBox5.Controls.Add(this.nudCollectionCopies);
            this.groupBox5.Controls.Add(this.label13);
            this.groupBox5.Controls.Add(this.nudTakeawayCopies);
            this.groupBox5.Controls.Add(this.label14);
            this.groupBox5.Controls.Add(this.nudEatInCopies);
            this.groupBox5.Location = new System.Drawing.Point(510, 20);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(470, 180);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Receipt Copies";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(15, 33);
            this.label11.Name = "label11";
            this.label11.TabIndex = 0;
            this.label11.Text = "Delivery";
            this.label11.Click += new System.EventHandler(this.label11_Click);
            // 
            // nudDeliveryCopies
            // 
            this.nudDeliveryCopies.Location = new System.Drawing.Point(180, 30);
            this.nudDeliveryCopies.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudDeliveryCopies.Name = "nudDeliveryCopies";
            this.nudDeliveryCopies.Size = new System.Drawing.Size(80, 22);
            this.nudDeliveryCopies.TabIndex = 1;
            this.nudDeliveryCopies.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(15, 68);
            this.label12.Name = "label12";
            this.label12.TabIndex = 2;
            this.label12.Text = "Collection";
            this.label12.Click += new System.EventHandler(this.label12_Click);
            // 
            // nudCollectionCopies
            // 
            this.nudCollectionCopies.Location = new System.Drawing.Point(180, 65);
            this.nudCollectionCopies.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudCollectionCopies.Name = "nudCollectionCopies";
            this.nudCollectionCopies.Size = new System.Drawing.Size(80, 22);
            this.nudCollectionCopies.TabIndex = 3;
            this.nudCollectionCopies.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(15, 103);
            this.label13.Name = "label13";
            this.label13.TabIndex = 4;
            this.label13.Text = "Takeaway";
            // 
            // nudTakeawayCopies
            // 
            this.nudTakeawayCopies.Location = new System.Drawing.Point(180, 100);
            this.nudTakeawayCopies.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudTakeawayCopies.Name = "nudTakeawayCopies";
            this.nudTakeawayCopies.Size = new System.Drawing.Size(80, 22);
            this.nudTakeawayCopies.TabIndex = 5;
            this.nudTakeawayCopies.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(15, 138);
            this.label14.Name = "label14";
            this.label14.TabIndex = 6;
            this.label14.Text = "Eat In";
            // 
            // nudEatInCopies
            // 
            this.nudEatInCopies.Location = new System.Drawing.Point(180, 135);
            this.nudEatInCopies.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudEatInCopies.Name = "nudEatInCopies";
            this.nudEatInCopies.Size = new System.Drawing.Size(80, 22);
            this.nudEatInCopies.TabIndex = 7;
            this.nudEatInCopies.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label15);
            this.groupBox6.Controls.Add(this.LcomboBox1);
            this.groupBox6.Location = new System.Drawing.Point(20, 220);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(470, 80);
            this.groupBox6.TabIndex = 2;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Documents";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(15, 33);
            this.label15.Name = "label15";
            this.label15.TabIndex = 0;
            this.label15.Text = "Documents";
            // 
            // LcomboBox1
            // 
            this.LcomboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LcomboBox1.FormattingEnabled = true;
            this.LcomboBox1.Location = new System.Drawing.Point(180, 30);
            this.LcomboBox1.Name = "LcomboBox1";
            this.LcomboBox1.Size = new System.Drawing.Size(150, 24);
            this.LcomboBox1.TabIndex = 1;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label16);
            this.groupBox7.Controls.Add(this.cmbMapPrinter);
            this.groupBox7.Controls.Add(this.label17);
            this.groupBox7.Controls.Add(this.cmbLeafletPrinter);
            this.groupBox7.Controls.Add(this.label18);
            this.groupBox7.Controls.Add(this.cmbMapType);
            this.groupBox7.Location = new System.Drawing.Point(510, 220);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(470, 150);
            this.groupBox7.TabIndex = 3;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Maps and Leaflets";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(15, 33);
            this.label16.Name = "label16";
            this.label16.TabIndex = 0;
            this.label16.Text = "Map Printer";
            // 
            // cmbMapPrinter
            // 
            this.cmbMapPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMapPrinter.FormattingEnabled = true;
            this.cmbMapPrinter.Location = new System.Drawing.Point(180, 30);
            this.cmbMapPrinter.Name = "cmbMapPrinter";
            this.cmbMapPrinter.Size = new System.Drawing.Size(270, 24);
            this.cmbMapPrinter.TabIndex = 1;
            this.cmbMapPrinter.SelectedIndexChanged += new System.EventHandler(this.cmbMapPrinter_SelectedIndexChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(15, 68);
            this.label17.Name = "label17";
            this.label17.TabIndex = 2;
            this.label17.Text = "Leaflet Printer";
            // 
            // cmbLeafletPrinter
            // 
            this.cmbLeafletPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLeafletPrinter.FormattingEnabled = true;
            this.cmbLeafletPrinter.Location = new System.Drawing.Point(180, 65);
            this.cmbLeafletPrinter.Name = "cmbLeafletPrinter";
            this.cmbLeafletPrinter.Size = new System.Drawing.Size(270, 24);
            this.cmbLeafletPrinter.TabIndex = 3;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(15, 103);
            this.label18.Name = "label18";
            this.label18.TabIndex = 4;
            this.label18.Text = "Map Type";
            // 
            // cmbMapType
            // 
            this.cmbMapType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMapType.FormattingEnabled = true;
            this.cmbMapType.Items.AddRange(new object[] {
            "Map Point",
            "Google Maps"});
            this.cmbMapType.Location = new System.Drawing.Point(180, 100);
            this.cmbMapType.Name = "cmbMapType";
            this.cmbMapType.Size = new System.Drawing.Size(270, 24);
            this.cmbMapType.TabIndex = 5;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox8);
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(1000, 666);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Kitchen Printers";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label19);
            this.groupBox8.Controls.Add(this.label20);
            this.groupBox8.Controls.Add(this.label21);
            this.groupBox8.Controls.Add(this.label22);
            this.groupBox8.Controls.Add(this.cmbKitchenPrinter1);
            this.groupBox8.Controls.Add(this.txtPrinter1DocPath);
            this.groupBox8.Controls.Add(this.btnDocPathPrinter1);
            this.groupBox8.Controls.Add(this.nudPrinter1Copies);
            this.groupBox8.Controls.Add(this.chkPrinter1FullOrder);
            this.groupBox8.Controls.Add(this.label23);
            this.groupBox8.Controls.Add(this.cmbKitchenPrinter2);
            this.groupBox8.Controls.Add(this.txtPrinter2DocPath);
            this.groupBox8.Controls.Add(this.btnDocPathPrinter2);
            this.groupBox8.Controls.Add(this.nudPrinter2Copies);
            this.groupBox8.Controls.Add(this.chkPrinter2FullOrder);
            this.groupBox8.Controls.Add(this.label24);
            this.groupBox8.Controls.Add(this.cmbKitchenPrinter3);
            this.groupBox8.Controls.Add(this.txtPrinter3DocPath);
            this.groupBox8.Controls.Add(this.btnDocPathPrinter3);
            this.groupBox8.Controls.Add(this.nudPrinter3Copies);
            this.groupBox8.Controls.Add(this.chkPrinter3FullOrder);
            this.groupBox8.Controls.Add(this.label25);
            this.groupBox8.Controls.Add(this.cmbKitchenPrinter4);
            this.groupBox8.Controls.Add(this.txtPrinter4DocPath);
            this.groupBox8.Controls.Add(this.btnDocPathPrinter4);
            this.groupBox8.Controls.Add(this.nudPrinter4Copies);
            this.groupBox8.Controls.Add(this.chkPrinter4FullOrder);
            this.groupBox8.Controls.Add(this.checkBoxPromptBfrPrint);
            this.groupBox8.Location = new System.Drawing.Point(20, 20);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(960, 290);
            this.groupBox8.TabIndex = 0;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Kitchen Printers";
            this.groupBox8.Enter += new System.EventHandler(this.groupBox8_Enter);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(110, 33);
            this.label19.Name = "label19";
            this.label19.TabIndex = 0;
            this.label19.Text = "Printer";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(400, 33);
            this.label20.Name = "label20";
            this.label20.TabIndex = 1;
            this.label20.Text = "Document Folder";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(770, 33);
            this.label21.Name = "label21";
            this.label21.TabIndex = 2;
            this.label21.Text = "Copies";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(15, 73);
            this.label22.Name = "label22";
            this.label22.TabIndex = 3;
            this.label22.Text = "Printer 1";
            // 
            // cmbKitchenPrinter1
            // 
            this.cmbKitchenPrinter1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKitchenPrinter1.FormattingEnabled = true;
            this.cmbKitchenPrinter1.Location = new System.Drawing.Point(110, 70);
            this.cmbKitchenPrinter1.Name = "cmbKitchenPrinter1";
            this.cmbKitchenPrinter1.Size = new System.Drawing.Size(270, 24);
            this.cmbKitchenPrinter1.TabIndex = 4;
            // 
            // txtPrinter1DocPath
            // 
            this.txtPrinter1DocPath.Location = new System.Drawing.Point(400, 70);
            this.txtPrinter1DocPath.Name = "txtPrinter1DocPath";
            this.txtPrinter1DocPath.Size = new System.Drawing.Size(300, 22);
            this.txtPrinter1DocPath.TabIndex = 5;
            // 
            // btnDocPathPrinter1
            // 
            this.btnDocPathPrinter1.Location = new System.Drawing.Point(710, 68);
            this.btnDocPathPrinter1.Name = "btnDocPathPrinter1";
            this.btnDocPathPrinter1.Size = new System.Drawing.Size(40, 26);
            this.btnDocPathPrinter1.TabIndex = 6;
            this.btnDocPathPrinter1.Text = "...";
            this.btnDocPathPrinter1.UseVisualStyleBackColor = true;
            this.btnDocPathPrinter1.Click += new System.EventHandler(this.btnDocPathPrinter1_Click);
            // 
            // nudPrinter1Copies
            // 
            this.nudPrinter1Copies.Location = new System.Drawing.Point(770, 70);
            this.nudPrinter1Copies.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudPrinter1Copies.Name = "nudPrinter1Copies";
            this.nudPrinter1Copies.Size = new System.Drawing.Size(60, 22);
            this.nudPrinter1Copies.TabIndex = 7;
            this.nudPrinter1Copies.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // chkPrinter1FullOrder
            // 
            this.chkPrinter1FullOrder.AutoSize = true;
            this.chkPrinter1FullOrder.Location = new System.Drawing.Point(850, 70);
            this.chkPrinter1FullOrder.Name = "chkPrinter1FullOrder";
            this.chkPrinter1FullOrder.TabIndex = 8;
            this.chkPrinter1FullOrder.Text = "Full Order";
            this.chkPrinter1FullOrder.UseVisualStyleBackColor = true;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(15, 113);
            this.label23.Name = "label23";
            this.label23.TabIndex = 9;
            this.label23.Text = "Printer 2";
            // 
            // cmbKitchenPrinter2
            // 
            this.cmbKitchenPrinter2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKitchenPrinter2.FormattingEnabled = true;
            this.cmbKitchenPrinter2.Location = new System.Drawing.Point(110, 110);
            this.cmbKitchenPrinter2.Name = "cmbKitchenPrinter2";
            this.cmbKitchenPrinter2.Size = new System.Drawing.Size(270, 24);
            this.cmbKitchenPrinter2.TabIndex = 10;
            // 
            // txtPrinter2DocPath
            // 
            this.txtPrinter2DocPath.Location = new System.Drawing.Point(400, 110);
            this.txtPrinter2DocPath.Name = "txtPrinter2DocPath";
            this.txtPrinter2DocPath.Size = new System.Drawing.Size(300, 22);
            this.txtPrinter2DocPath.TabIndex = 11;
            // 
            // btnDocPathPrinter2
            // 
            this.btnDocPathPrinter2.Location = new System.Drawing.Point(710, 108);
            this.btnDocPathPrinter2.Name = "btnDocPathPrinter2";
            this.btnDocPathPrinter2.Size = new System.Drawing.Size(40, 26);
            this.btnDocPathPrinter2.TabIndex = 12;
            this.btnDocPathPrinter2.Text = "...";
            this.btnDocPathPrinter2.UseVisualStyleBackColor = true;
            this.btnDocPathPrinter2.Click += new System.EventHandler(this.btnDocPathPrinter2_Click);
            // 
            // nudPrinter2Copies
            // 
            this.nudPrinter2Copies.Location = new System.Drawing.Point(770, 110);
            this.nudPrinter2Copies.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudPrinter2Copies.Name = "nudPrinter2Copies";
            this.nudPrinter2Copies.Size = new System.Drawing.Size(60, 22);
            this.nudPrinter2Copies.TabIndex = 13;
            this.nudPrinter2Copies.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // chkPrinter2FullOrder
            // 
            this.chkPrinter2FullOrder.AutoSize = true;
            this.chkPrinter2FullOrder.Location = new System.Drawing.Point(850, 110);
            this.chkPrinter2FullOrder.Name = "chkPrinter2FullOrder";
            this.chkPrinter2FullOrder.TabIndex = 14;
            this.chkPrinter2FullOrder.Text = "Full Order";
            this.chkPrinter2FullOrder.UseVisualStyleBackColor = true;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(15, 153);
            this.label24.Name = "label24";
            this.label24.TabIndex = 15;
            this.label24.Text = "Printer 3";
            // 
            // cmbKitchenPrinter3
            // 
            this.cmbKitchenPrinter3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKitchenPrinter3.FormattingEnabled = true;
            this.cmbKitchenPrinter3.Location = new System.Drawing.Point(110, 150);
            this.cmbKitchenPrinter3.Name = "cmbKitchenPrinter3";
            this.cmbKitchenPrinter3.Size = new System.Drawing.Size(270, 24);
            this.cmbKitchenPrinter3.TabIndex = 16;
            // 
            // txtPrinter3DocPath
            // 
            this.txtPrinter3DocPath.Location = new System.Drawing.Point(400, 150);
            this.txtPrinter3DocPath.Name = "txtPrinter3DocPath";
            this.txtPrinter3DocPath.Size = new System.Drawing.Size(300, 22);
            this.txtPrinter3DocPath.TabIndex = 17;
            // 
            // btnDocPathPrinter3
            // 
            this.btnDocPathPrinter3.Location = new System.Drawing.Point(710, 148);
            this.btnDocPathPrinter3.Name = "btnDocPathPrinter3";
            this.btnDocPathPrinter3.Size = new System.Drawing.Size(40, 26);
            this.btnDocPathPrinter3.TabIndex = 18;
            this.btnDocPathPrinter3.Text = "...";
            this.btnDocPathPrinter3.UseVisualStyleBackColor = true;
            this.btnDocPathPrinter3.Click += new System.EventHandler(this.btnDocPathPrinter3_Click);
            // 
            // nudPrinter3Copies
            // 
            this.nudPrinter3Copies.Location = new System.Drawing.Point(770, 150);
            this.nudPrinter3Copies.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudPrinter3Copies.Name = "nudPrinter3Copies";
            this.nudPrinter3Copies.Size = new System.Drawing.Size(60, 22);
            this.nudPrinter3Copies.TabIndex = 19;
            this.nudPrinter3Copies.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // chkPrinter3FullOrder
            // 
            this.chkPrinter3FullOrder.AutoSize = true;
            this.chkPrinter3FullOrder.Location = new System.Drawing.Point(850, 150);
            this.chkPrinter3FullOrder.Name = "chkPrinter3FullOrder";
            this.chkPrinter3FullOrder.TabIndex = 20;
            this.chkPrinter3FullOrder.Text = "Full Order";
            this.chkPrinter3FullOrder.UseVisualStyleBackColor = true;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(15, 193);
            this.label25.Name = "label25";
            this.label25.TabIndex = 21;
            this.label25.Text = "Printer 4";
            // 
            // cmbKitchenPrinter4
            // 
            this.cmbKitchenPrinter4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKitchenPrinter4.FormattingEnabled = true;
            this.cmbKitchenPrinter4.Location = new System.Drawing.Point(110, 190);
            this.cmbKitchenPrinter4.Name = "cmbKitchenPrinter4";
            this.cmbKitchenPrinter4.Size = new System.Drawing.Size(270, 24);
            this.cmbKitchenPrinter4.TabIndex = 22;
            // 
            // txtPrinter4DocPath
            // 
            this.txtPrinter4DocPath.Location = new System.Drawing.Point(400, 190);
            this.txtPrinter4DocPath.Name = "txtPrinter4DocPath";
            this.txtPrinter4DocPath.Size = new System.Drawing.Size(300, 22);
            this.txtPrinter4DocPath.TabIndex = 23;
            // 
            // btnDocPathPrinter4
            // 
            this.btnDocPathPrinter4.Location = new System.Drawing.Point(710, 188);
            this.btnDocPathPrinter4.Name = "btnDocPathPrinter4";
            this.btnDocPathPrinter4.Size = new System.Drawing.Size(40, 26);
            this.btnDocPathPrinter4.TabIndex = 24;
            this.btnDocPathPrinter4.Text = "...";
            this.btnDocPathPrinter4.UseVisualStyleBackColor = true;
            this.btnDocPathPrinter4.Click += new System.EventHandler(this.btnDocPathPrinter4_Click);
            // 
            // nudPrinter4Copies
            // 
            this.nudPrinter4Copies.Location = new System.Drawing.Point(770, 190);
            this.nudPrinter4Copies.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudPrinter4Copies.Name = "nudPrinter4Copies";
            this.nudPrinter4Copies.Size = new System.Drawing.Size(60, 22);
            this.nudPrinter4Copies.TabIndex = 25;
            this.nudPrinter4Copies.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // chkPrinter4FullOrder
            // 
            this.chkPrinter4FullOrder.AutoSize = true;
            this.chkPrinter4FullOrder.Location = new System.Drawing.Point(850, 190);
            this.chkPrinter4FullOrder.Name = "chkPrinter4FullOrder";
            this.chkPrinter4FullOrder.TabIndex = 26;
            this.chkPrinter4FullOrder.Text = "Full Order";
            this.chkPrinter4FullOrder.UseVisualStyleBackColor = true;
            // 
            // checkBoxPromptBfrPrint
            // 
            this.checkBoxPromptBfrPrint.AutoSize = true;
            this.checkBoxPromptBfrPrint.Location = new System.Drawing.Point(15, 240);
            this.checkBoxPromptBfrPrint.Name = "checkBoxPromptBfrPrint";
            this.checkBoxPromptBfrPrint.TabIndex = 27;
            this.checkBoxPromptBfrPrint.Text = "Prompt Before Printing to the Kitchen";
            this.checkBoxPromptBfrPrint.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.chkPrintLabels);
            this.tabPage4.Controls.Add(this.groupBox9);
            this.tabPage4.Controls.Add(this.groupBox10);
            this.tabPage4.Location = new System.Drawing.Point(4, 25);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(1000, 666);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Label Printers";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // chkPrintLabels
            // 
            this.chkPrintLabels.AutoSize = true;
            this.chkPrintLabels.Location = new System.Drawing.Point(25, 20);
            this.chkPrintLabels.Name = "chkPrintLabels";
            this.chkPrintLabels.TabIndex = 0;
            this.chkPrintLabels.Text = "Print Labels";
            this.chkPrintLabels.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label26);
            this.groupBox9.Controls.Add(this.comboBoxPrinterNameLable);
            this.groupBox9.Controls.Add(this.label27);
            this.groupBox9.Controls.Add(this.cmbLabelPrinter1Size);
            this.groupBox9.Controls.Add(this.chkPromptLabel1);
            this.groupBox9.Location = new System.Drawing.Point(20, 55);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(470, 150);
            this.groupBox9.TabIndex = 1;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Label Printer 1";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(15, 33);
            this.label26.Name = "label26";
            this.label26.TabIndex = 0;
            this.label26.Text = "Printer";
            // 
            // comboBoxPrinterNameLable
            // 
            this.comboBoxPrinterNameLable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPrinterNameLable.FormattingEnabled = true;
            this.comboBoxPrinterNameLable.Location = new System.Drawing.Point(180, 30);
            this.comboBoxPrinterNameLable.Name = "comboBoxPrinterNameLable";
            this.comboBoxPrinterNameLable.Size = new System.Drawing.Size(270, 24);
            this.comboBoxPrinterNameLable.TabIndex = 1;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(15, 68);
            this.label27.Name = "label27";
            this.label27.TabIndex = 2;
            this.label27.Text = "Label Size";
            // 
            // cmbLabelPrinter1Size
            // 
            this.cmbLabelPrinter1Size.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLabelPrinter1Size.FormattingEnabled = true;
            this.cmbLabelPrinter1Size.Items.AddRange(new object[] {
            "57 X 51"});
            this.cmbLabelPrinter1Size.Location = new System.Drawing.Point(180, 65);
            this.cmbLabelPrinter1Size.Name = "cmbLabelPrinter1Size";
            this.cmbLabelPrinter1Size.Size = new System.Drawing.Size(150, 24);
            this.cmbLabelPrinter1Size.TabIndex = 3;
            // 
            // chkPromptLabel1
            // 
            this.chkPromptLabel1.AutoSize = true;
            this.chkPromptLabel1.Location = new System.Drawing.Point(15, 105);
            this.chkPromptLabel1.Name = "chkPromptLabel1";
            this.chkPromptLabel1.TabIndex = 4;
            this.chkPromptLabel1.Text = "Prompt Before Printing";
            this.chkPromptLabel1.UseVisualStyleBackColor = true;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.label28);
            this.groupBox10.Controls.Add(this.comboBoxPrinterNameLablenext);
            this.groupBox10.Controls.Add(this.label29);
            this.groupBox10.Controls.Add(this.cmbLabelPrinter2Size);
            this.groupBox10.Controls.Add(this.chkPromptLabel2);
            this.groupBox10.Location = new System.Drawing.Point(510, 55);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(470, 150);
            this.groupBox10.TabIndex = 2;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Label Printer 2";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(15, 33);
            this.label28.Name = "label28";
            this.label28.TabIndex = 0;
            this.label28.Text = "Printer";
            // 
            // comboBoxPrinterNameLablenext
            // 
            this.comboBoxPrinterNameLablenext.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPrinterNameLablenext.FormattingEnabled = true;
            this.comboBoxPrinterNameLablenext.Location = new System.Drawing.Point(180, 30);
            this.comboBoxPrinterNameLablenext.Name = "comboBoxPrinterNameLablenext";
            this.comboBoxPrinterNameLablenext.Size = new System.Drawing.Size(270, 24);
            this.comboBoxPrinterNameLablenext.TabIndex = 1;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(15, 68);
            this.label29.Name = "label29";
            this.label29.TabIndex = 2;
            this.label29.Text = "Label Size";
            // 
            // cmbLabelPrinter2Size
            // 
            this.cmbLabelPrinter2Size.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLabelPrinter2Size.FormattingEnabled = true;
            this.cmbLabelPrinter2Size.Items.AddRange(new object[] {
            "57 X 51"});
            this.cmbLabelPrinter2Size.Location = new System.Drawing.Point(180, 65);
            this.cmbLabelPrinter2Size.Name = "cmbLabelPrinter2Size";
            this.cmbLabelPrinter2Size.Size = new System.Drawing.Size(150, 24);
            this.cmbLabelPrinter2Size.TabIndex = 3;
            // 
            // chkPromptLabel2
            // 
            this.chkPromptLabel2.AutoSize = true;
            this.chkPromptLabel2.Location = new System.Drawing.Point(15, 105);
            this.chkPromptLabel2.Name = "chkPromptLabel2";
            this.chkPromptLabel2.TabIndex = 4;
            this.chkPromptLabel2.Text = "Prompt Before Printing";
            this.chkPromptLabel2.UseVisualStyleBackColor = true;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.groupBox11);
            this.tabPage5.Controls.Add(this.groupBox12);
            this.tabPage5.Location = new System.Drawing.Point(4, 25);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(1000, 666);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Cash Drawer / Display";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.label31);
            this.groupBox11.Controls.Add(this.CashDrawerType);
            this.groupBox11.Controls.Add(this.label30);
            this.groupBox11.Controls.Add(this.set1);
            this.groupBox11.Controls.Add(this.Set2);
            this.groupBox11.Controls.Add(this.Set3);
            this.groupBox11.Controls.Add(this.Set4);
            this.groupBox11.Controls.Add(this.Set5);
            this.groupBox11.Controls.Add(this.label33);
            this.groupBox11.Controls.Add(this.txtCashDrawerPort);
            this.groupBox11.Location = new System.Drawing.Point(20, 20);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(470, 150);
            this.groupBox11.TabIndex = 0;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Cash Drawer";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(15, 33);
            this.label31.Name = "label31";
            this.label31.TabIndex = 0;
            this.label31.Text = "Cash Drawer Type";
            // 
            // CashDrawerType
            // 
            this.CashDrawerType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CashDrawerType.FormattingEnabled = true;
            this.CashDrawerType.Items.AddRange(new object[] {
            "None",
            "Open Through Receipt Printer",
            "USB Trigger"});
            this.CashDrawerType.Location = new System.Drawing.Point(180, 30);
            this.CashDrawerType.Name = "CashDrawerType";
            this.CashDrawerType.Size = new System.Drawing.Size(270, 24);
            this.CashDrawerType.TabIndex = 1;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(15, 68);
            this.label30.Name = "label30";
            this.label30.TabIndex = 2;
            this.label30.Text = "Opening Code";
            // 
            // set1
            // 
            this.set1.Location = new System.Drawing.Point(180, 65);
            this.set1.Name = "set1";
            this.set1.Size = new System.Drawing.Size(45, 22);
            this.set1.TabIndex = 3;
            // 
            // Set2
            // 
            this.Set2.Location = new System.Drawing.Point(235, 65);
            this.Set2.Name = "Set2";
            this.Set2.Size = new System.Drawing.Size(45, 22);
            this.Set2.TabIndex = 4;
            // 
            // Set3
            // 
            this.Set3.Location = new System.Drawing.Point(290, 65);
            this.Set3.Name = "Set3";
            this.Set3.Size = new System.Drawing.Size(45, 22);
            this.Set3.TabIndex = 5;
            // 
            // Set4
            // 
            this.Set4.Location = new System.Drawing.Point(345, 65);
            this.Set4.Name = "Set4";
            this.Set4.Size = new System.Drawing.Size(45, 22);
            this.Set4.TabIndex = 6;
            // 
            // Set5
            // 
            this.Set5.Location = new System.Drawing.Point(400, 65);
            this.Set5.Name = "Set5";
            this.Set5.Size = new System.Drawing.Size(45, 22);
            this.Set5.TabIndex = 7;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(15, 103);
            this.label33.Name = "label33";
            this.label33.TabIndex = 8;
            this.label33.Text = "Port";
            // 
            // txtCashDrawerPort
            // 
            this.txtCashDrawerPort.Location = new System.Drawing.Point(180, 100);
            this.txtCashDrawerPort.Name = "txtCashDrawerPort";
            this.txtCashDrawerPort.Size = new System.Drawing.Size(150, 22);
            this.txtCashDrawerPort.TabIndex = 9;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.label32);
            this.groupBox12.Controls.Add(this.cmbDisplayType);
            this.groupBox12.Controls.Add(this.label34);
            this.groupBox12.Controls.Add(this.CustomerCOMPORTUpDown);
            this.groupBox12.Controls.Add(this.label35);
            this.groupBox12.Controls.Add(this.cmbBaudRate);
            this.groupBox12.Controls.Add(this.label37);
            this.groupBox12.Controls.Add(this.cmbParity);
            this.groupBox12.Controls.Add(this.label36);
            this.groupBox12.Controls.Add(this.txtDisplayMessage);
            this.groupBox12.Controls.Add(this.label38);
            this.groupBox12.Controls.Add(this.chkDelCustDisp);
            this.groupBox12.Controls.Add(this.chkColCustDisp);
            this.groupBox12.Controls.Add(this.chkTakCustDisp);
            this.groupBox12.Controls.Add(this.chkEatInCustDisp);
            this.groupBox12.Location = new System.Drawing.Point(510, 20);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(470, 330);
            this.groupBox12.TabIndex = 1;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Customer Display";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(15, 33);
            this.label32.Name = "label32";
            this.label32.TabIndex = 0;
            this.label32.Text = "Display Type";
            this.label32.Click += new System.EventHandler(this.label32_Click);
            // 
            // cmbDisplayType
            // 
            this.cmbDisplayType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDisplayType.FormattingEnabled = true;
            this.cmbDisplayType.Items.AddRange(new object[] {
            "None",
            "Pole Display"});
            this.cmbDisplayType.Location = new System.Drawing.Point(180, 30);
            this.cmbDisplayType.Name = "cmbDisplayType";
            this.cmbDisplayType.Size = new System.Drawing.Size(250, 24);
            this.cmbDisplayType.TabIndex = 1;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(15, 68);
            this.label34.Name = "label34";
            this.label34.TabIndex = 2;
            this.label34.Text = "COM Port";
            // 
            // CustomerCOMPORTUpDown
            // 
            this.CustomerCOMPORTUpDown.Location = new System.Drawing.Point(180, 65);
            this.CustomerCOMPORTUpDown.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.CustomerCOMPORTUpDown.Name = "CustomerCOMPORTUpDown";
            this.CustomerCOMPORTUpDown.Size = new System.Drawing.Size(80, 22);
            this.CustomerCOMPORTUpDown.TabIndex = 3;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(15, 103);
            this.label35.Name = "label35";
            this.label35.TabIndex = 4;
            this.label35.Text = "Baud Rate";
            // 
            // cmbBaudRate
            // 
            this.cmbBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaudRate.FormattingEnabled = true;
            this.cmbBaudRate.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.cmbBaudRate.Location = new System.Drawing.Point(180, 100);
            this.cmbBaudRate.Name = "cmbBaudRate";
            this.cmbBaudRate.Size = new System.Drawing.Size(120, 24);
            this.cmbBaudRate.TabIndex = 5;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(15, 138);
            this.label37.Name = "label37";
            this.label37.TabIndex = 6;
            this.label37.Text = "Parity";
            this.label37.Click += new System.EventHandler(this.label37_Click);
            // 
            // cmbParity
            // 
            this.cmbParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbParity.FormattingEnabled = true;
            this.cmbParity.Items.AddRange(new object[] {
            "None",
            "Odd",
            "Even",
            "Mark",
            "Space"});
            this.cmbParity.Location = new System.Drawing.Point(180, 135);
            this.cmbParity.Name = "cmbParity";
            this.cmbParity.Size = new System.Drawing.Size(120, 24);
            this.cmbParity.TabIndex = 7;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(15, 173);
            this.label36.Name = "label36";
            this.label36.TabIndex = 8;
            this.label36.Text = "Display Message";
            // 
            // txtDisplayMessage
            // 
            this.txtDisplayMessage.Location = new System.Drawing.Point(180, 170);
            this.txtDisplayMessage.Name = "txtDisplayMessage";
            this.txtDisplayMessage.Size = new System.Drawing.Size(270, 22);
            this.txtDisplayMessage.TabIndex = 9;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(15, 213);
            this.label38.Name = "label38";
            this.label38.TabIndex = 10;
            this.label38.Text = "Show For";
            // 
            // chkDelCustDisp
            // 
            this.chkDelCustDisp.AutoSize = true;
            this.chkDelCustDisp.Location = new System.Drawing.Point(180, 210);
            this.chkDelCustDisp.Name = "chkDelCustDisp";
            this.chkDelCustDisp.TabIndex = 11;
            this.chkDelCustDisp.Text = "Delivery";
            this.chkDelCustDisp.UseVisualStyleBackColor = true;
            // 
            // chkColCustDisp
            // 
            this.chkColCustDisp.AutoSize = true;
            this.chkColCustDisp.Location = new System.Drawing.Point(300, 210);
            this.chkColCustDisp.Name = "chkColCustDisp";
            this.chkColCustDisp.TabIndex = 12;
            this.chkColCustDisp.Text = "Collection";
            this.chkColCustDisp.UseVisualStyleBackColor = true;
            // 
            // chkTakCustDisp
            // 
            this.chkTakCustDisp.AutoSize = true;
            this.chkTakCustDisp.Location = new System.Drawing.Point(180, 245);
            this.chkTakCustDisp.Name = "chkTakCustDisp";
            this.chkTakCustDisp.TabIndex = 13;
            this.chkTakCustDisp.Text = "Takeaway";
            this.chkTakCustDisp.UseVisualStyleBackColor = true;
            // 
            // chkEatInCustDisp
            // 
            this.chkEatInCustDisp.AutoSize = true;
            this.chkEatInCustDisp.Location = new System.Drawing.Point(300, 245);
            this.chkEatInCustDisp.Name = "chkEatInCustDisp";
            this.chkEatInCustDisp.TabIndex = 14;
            this.chkEatInCustDisp.Text = "Eat In";
            this.chkEatInCustDisp.UseVisualStyleBackColor = true;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.groupBox13);
            this.tabPage6.Controls.Add(this.groupBox14);
            this.tabPage6.Controls.Add(this.groupBox15);
            this.tabPage6.Location = new System.Drawing.Point(4, 25);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(1000, 666);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "Screen Buttons";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.chkDeliveryButtons);
            this.groupBox13.Controls.Add(this.chkCollectionButtons);
            this.groupBox13.Controls.Add(this.chkTakeawayButtons);
            this.groupBox13.Controls.Add(this.chkEatInButtons);
            this.groupBox13.Location = new System.Drawing.Point(20, 20);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(300, 190);
            this.groupBox13.TabIndex = 0;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Order Types";
            // 
            // chkDeliveryButtons
            // 
            this.chkDeliveryButtons.AutoSize = true;
            this.chkDeliveryButtons.Location = new System.Drawing.Point(15, 30);
            this.chkDeliveryButtons.Name = "chkDeliveryButtons";
            this.chkDeliveryButtons.TabIndex = 0;
            this.chkDeliveryButtons.Text = "Delivery";
            this.chkDeliveryButtons.UseVisualStyleBackColor = true;
            this.chkDeliveryButtons.CheckedChanged += new System.EventHandler(this.chkDeliveryButtons_CheckedChanged);
            // 
            // chkCollectionButtons
            // 
            this.chkCollectionButtons.AutoSize = true;
            this.chkCollectionButtons.Location = new System.Drawing.Point(15, 65);
            this.chkCollectionButtons.Name = "chkCollectionButtons";
            this.chkCollectionButtons.TabIndex = 1;
            this.chkCollectionButtons.Text = "Collection";
            this.chkCollectionButtons.UseVisualStyleBackColor = true;
            this.chkCollectionButtons.CheckedChanged += new System.EventHandler(this.chkCollectionButtons_CheckedChanged);
            // 
            // chkTakeawayButtons
            // 
            this.chkTakeawayButtons.AutoSize = true;
            this.chkTakeawayButtons.Location = new System.Drawing.Point(15, 100);
            this.chkTakeawayButtons.Name = "chkTakeawayButtons";
            this.chkTakeawayButtons.TabIndex = 2;
            this.chkTakeawayButtons.Text = "Takeaway";
            this.chkTakeawayButtons.UseVisualStyleBackColor = true;
            this.chkTakeawayButtons.CheckedChanged += new System.EventHandler(this.chkTakeawayButtons_CheckedChanged);
            // 
            // chkEatInButtons
            // 
            this.chkEatInButtons.AutoSize = true;
            this.chkEatInButtons.Location = new System.Drawing.Point(15, 135);
            this.chkEatInButtons.Name = "chkEatInButtons";
            this.chkEatInButtons.TabIndex = 3;
            this.chkEatInButtons.Text = "Eat In";
            this.chkEatInButtons.UseVisualStyleBackColor = true;
            this.chkEatInButtons.CheckedChanged += new System.EventHandler(this.chkEatInButtons_CheckedChanged);
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.chkKitchenButtons);
            this.groupBox14.Controls.Add(this.chkAssignDrivers);
            this.groupBox14.Controls.Add(this.chkDriverPayment);
            this.groupBox14.Controls.Add(this.chkDriverAnalysis);
            this.groupBox14.Controls.Add(this.chkoverallreportsButtons);
            this.groupBox14.Controls.Add(this.chkFindCustomer);
            this.groupBox14.Controls.Add(this.chkIncludeQuickFind);
            this.groupBox14.Controls.Add(this.chkDispQickFindReceipt);
            this.groupBox14.Controls.Add(this.chkincspbutton);
            this.groupBox14.Controls.Add(this.chkDisplayQuickOrder);
            this.groupBox14.Controls.Add(this.chkShowSaveNoPrint);
            this.groupBox14.Location = new System.Drawing.Point(340, 20);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(320, 430);
            this.groupBox14.TabIndex = 1;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Buttons";
            // 
            // chkKitchenButtons
            // 
            this.chkKitchenButtons.AutoSize = true;
            this.chkKitchenButtons.Location = new System.Drawing.Point(15, 30);
            this.chkKitchenButtons.Name = "chkKitchenButtons";
            this.chkKitchenButtons.TabIndex = 0;
            this.chkKitchenButtons.Text = "Kitchen";
            this.chkKitchenButtons.UseVisualStyleBackColor = true;
            // 
            // chkAssignDrivers
            // 
            this.chkAssignDrivers.AutoSize = true;
            this.chkAssignDrivers.Location = new System.Drawing.Point(15, 65);
            this.chkAssignDrivers.Name = "chkAssignDrivers";
            this.chkAssignDrivers.TabIndex = 1;
            this.chkAssignDrivers.Text = "Assign Drivers";
            this.chkAssignDrivers.UseVisualStyleBackColor = true;
            this.chkAssignDrivers.CheckedChanged += new System.EventHandler(this.chkAssignDrivers_CheckedChanged);
            // 
            // chkDriverPayment
            // 
            this.chkDriverPayment.AutoSize = true;
            this.chkDriverPayment.Location = new System.Drawing.Point(15, 100);
            this.chkDriverPayment.Name = "chkDriverPayment";
            this.chkDriverPayment.TabIndex = 2;
            this.chkDriverPayment.Text = "Driver Payment";
            this.chkDriverPayment.UseVisualStyleBackColor = true;
            this.chkDriverPayment.CheckedChanged += new System.EventHandler(this.chkDriverPayment_CheckedChanged);
            // 
            // chkDriverAnalysis
            // 
            this.chkDriverAnalysis.AutoSize = true;
            this.chkDriverAnalysis.Location = new System.Drawing.Point(15, 135);
            this.chkDriverAnalysis.Name = "chkDriverAnalysis";
            this.chkDriverAnalysis.TabIndex = 3;
            this.chkDriverAnalysis.Text = "Driver Analysis";
            this.chkDriverAnalysis.UseVisualStyleBackColor = true;
            this.chkDriverAnalysis.CheckedChanged += new System.EventHandler(this.chkDriverAnalysis_CheckedChanged);
            // 
            // chkoverallreportsButtons
            // 
            this.chkoverallreportsButtons.AutoSize = true;
            this.chkoverallreportsButtons.Location = new System.Drawing.Point(15, 170);
            this.chkoverallreportsButtons.Name = "chkoverallreportsButtons";
            this.chkoverallreportsButtons.TabIndex = 4;
            this.chkoverallreportsButtons.Text = "Reports";
            this.chkoverallreportsButtons.UseVisualStyleBackColor = true;
            // 
            // chkFindCustomer
            // 
            this.chkFindCustomer.AutoSize = true;
            this.chkFindCustomer.Location = new System.Drawing.Point(15, 205);
            this.chkFindCustomer.Name = "chkFindCustomer";
            this.chkFindCustomer.TabIndex = 5;
            this.chkFindCustomer.Text = "Find Customer";
            this.chkFindCustomer.UseVisualStyleBackColor = true;
            // 
            // chkIncludeQuickFind
            // 
            this.chkIncludeQuickFind.AutoSize = true;
            this.chkIncludeQuickFind.Location = new System.Drawing.Point(15, 240);
            this.chkIncludeQuickFind.Name = "chkIncludeQuickFind";
            this.chkIncludeQuickFind.TabIndex = 6;
            this.chkIncludeQuickFind.Text = "Quick Find";
            this.chkIncludeQuickFind.UseVisualStyleBackColor = true;
            // 
            // chkDispQickFindReceipt
            // 
            this.chkDispQickFindReceipt.AutoSize = true;
            this.chkDispQickFindReceipt.Location = new System.Drawing.Point(15, 275);
            this.chkDispQickFindReceipt.Name = "chkDispQickFindReceipt";
            this.chkDispQickFindReceipt.TabIndex = 7;
            this.chkDispQickFindReceipt.Text = "Quick Find Code on Receipt";
            this.chkDispQickFindReceipt.UseVisualStyleBackColor = true;
            // 
            // chkincspbutton
            // 
            this.chkincspbutton.AutoSize = true;
            this.chkincspbutton.Location = new System.Drawing.Point(15, 310);
            this.chkincspbutton.Name = "chkincspbutton";
            this.chkincspbutton.TabIndex = 8;
            this.chkincspbutton.Text = "Special Offers";
            this.chkincspbutton.UseVisualStyleBackColor = true;
            // 
            // chkDisplayQuickOrder
            // 
            this.chkDisplayQuickOrder.AutoSize = true;
            this.chkDisplayQuickOrder.Location = new System.Drawing.Point(15, 345);
            this.chkDisplayQuickOrder.Name = "chkDisplayQuickOrder";
            this.chkDisplayQuickOrder.TabIndex = 9;
            this.chkDisplayQuickOrder.Text = "Quick Order";
            this.chkDisplayQuickOrder.UseVisualStyleBackColor = true;
            // 
            // chkShowSaveNoPrint
            // 
            this.chkShowSaveNoPrint.AutoSize = true;
            this.chkShowSaveNoPrint.Location = new System.Drawing.Point(15, 380);
            this.chkShowSaveNoPrint.Name = "chkShowSaveNoPrint";
            this.chkShowSaveNoPrint.TabIndex = 10;
            this.chkShowSaveNoPrint.Text = "Save Without Printing";
            this.chkShowSaveNoPrint.UseVisualStyleBackColor = true;
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.chkOrderList);
            this.groupBox15.Controls.Add(this.chkDeliveryList);
            this.groupBox15.Controls.Add(this.chkCollectionList);
            this.groupBox15.Controls.Add(this.chkTakeawayList);
            this.groupBox15.Controls.Add(this.chkEatInList);
            this.groupBox15.Location = new System.Drawing.Point(680, 20);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(300, 225);
            this.groupBox15.TabIndex = 2;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "Order Lists";
            // 
            // chkOrderList
            // 
            this.chkOrderList.AutoSize = true;
            this.chkOrderList.Location = new System.Drawing.Point(15, 30);
            this.chkOrderList.Name = "chkOrderList";
            this.chkOrderList.TabIndex = 0;
            this.chkOrderList.Text = "All Orders";
            this.chkOrderList.UseVisualStyleBackColor = true;
            // 
            // chkDeliveryList
            // 
            this.chkDeliveryList.AutoSize = true;
            this.chkDeliveryList.Location = new System.Drawing.Point(15, 65);
            this.chkDeliveryList.Name = "chkDeliveryList";
            this.chkDeliveryList.TabIndex = 1;
            this.chkDeliveryList.Text = "Delivery";
            this.chkDeliveryList.UseVisualStyleBackColor = true;
            // 
            // chkCollectionList
            // 
            this.chkCollectionList.AutoSize = true;
            this.chkCollectionList.Location = new System.Drawing.Point(15, 100);
            this.chkCollectionList.Name = "chkCollectionList";
            this.chkCollectionList.TabIndex = 2;
            this.chkCollectionList.Text = "Collection";
            this.chkCollectionList.UseVisualStyleBackColor = true;
            // 
            // chkTakeawayList
            // 
            this.chkTakeawayList.AutoSize = true;
            this.chkTakeawayList.Location = new System.Drawing.Point(15, 135);
            this.chkTakeawayList.Name = "chkTakeawayList";
            this.chkTakeawayList.TabIndex = 3;
            this.chkTakeawayList.Text = "Takeaway";
            this.chkTakeawayList.UseVisualStyleBackColor = true;
            // 
            // chkEatInList
            // 
            this.chkEatInList.AutoSize = true;
            this.chkEatInList.Location = new System.Drawing.Point(15, 170);
            this.chkEatInList.Name = "chkEatInList";
            this.chkEatInList.TabIndex = 4;
            this.chkEatInList.Text = "Eat In";
            this.chkEatInList.UseVisualStyleBackColor = true;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.label45);
            this.tabPage7.Controls.Add(this.cmbAvailableScreens);
            this.tabPage7.Controls.Add(this.chkDisplayTopRow);
            this.tabPage7.Controls.Add(this.chkDisplayCartColumn);
            this.tabPage7.Controls.Add(this.chkDisplayAdvertColumn);
            this.tabPage7.Controls.Add(this.groupBox16);
            this.tabPage7.Location = new System.Drawing.Point(4, 25);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(1000, 666);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "Customer Screen";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(20, 23);
            this.label45.Name = "label45";
            this.label45.TabIndex = 0;
            this.label45.Text = "Display Screen";
            // 
            // cmbAvailableScreens
            // 
            this.cmbAvailableScreens.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAvailableScreens.FormattingEnabled = true;
            this.cmbAvailableScreens.Location = new System.Drawing.Point(190, 20);
            this.cmbAvailableScreens.Name = "cmbAvailableScreens";
            this.cmbAvailableScreens.Size = new System.Drawing.Size(300, 24);
            this.cmbAvailableScreens.TabIndex = 1;
            // 
            // chkDisplayTopRow
            // 
            this.chkDisplayTopRow.AutoSize = true;
            this.chkDisplayTopRow.Location = new System.Drawing.Point(25, 60);
            this.chkDisplayTopRow.Name = "chkDisplayTopRow";
            this.chkDisplayTopRow.TabIndex = 2;
            this.chkDisplayTopRow.Text = "Display Top Row";
            this.chkDisplayTopRow.UseVisualStyleBackColor = true;
            // 
            // chkDisplayCartColumn
            // 
            this.chkDisplayCartColumn.AutoSize = true;
            this.chkDisplayCartColumn.Location = new System.Drawing.Point(25, 95);
            this.chkDisplayCartColumn.Name = "chkDisplayCartColumn";
            this.chkDisplayCartColumn.TabIndex = 3;
            this.chkDisplayCartColumn.Text = "Display Cart Column";
            this.chkDisplayCartColumn.UseVisualStyleBackColor = true;
            // 
            // chkDisplayAdvertColumn
            // 
            this.chkDisplayAdvertColumn.AutoSize = true;
            this.chkDisplayAdvertColumn.Location = new System.Drawing.Point(25, 130);
            this.chkDisplayAdvertColumn.Name = "chkDisplayAdvertColumn";
            this.chkDisplayAdvertColumn.TabIndex = 4;
            this.chkDisplayAdvertColumn.Text = "Display Advert Column";
            this.chkDisplayAdvertColumn.UseVisualStyleBackColor = true;
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.label39);
            this.groupBox16.Controls.Add(this.nudAnimationInterval);
            this.groupBox16.Controls.Add(this.label40);
            this.groupBox16.Controls.Add(this.txtImageFile1);
            this.groupBox16.Controls.Add(this.btnBrowseImageFile1);
            this.groupBox16.Controls.Add(this.btnClearImage1);
            this.groupBox16.Controls.Add(this.label41);
            this.groupBox16.Controls.Add(this.txtImageFile2);
            this.groupBox16.Controls.Add(this.btnBrowseImageFile2);
            this.groupBox16.Controls.Add(this.btnImage2);
            this.groupBox16.Controls.Add(this.label42);
            this.groupBox16.Controls.Add(this.txtImageFile3);
            this.groupBox16.Controls.Add(this.btnBrowseImageFile3);
            this.groupBox16.Controls.Add(this.btnImage3);
            this.groupBox16.Controls.Add(this.label43);
            this.groupBox16.Controls.Add(this.txtImageFile4);
            this.groupBox16.Controls.Add(this.btnBrowseImageFile4);
            this.groupBox16.Controls.Add(this.btnImage4);
            this.groupBox16.Controls.Add(this.label44);
            this.groupBox16.Controls.Add(this.txtImageFile5);
            this.groupBox16.Controls.Add(this.btnBrowseImageFile5);
            this.groupBox16.Controls.Add(this.btnImage5);
            this.groupBox16.Location = new System.Drawing.Point(20, 170);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(960, 290);
            this.groupBox16.TabIndex = 5;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "Advert Images";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(15, 33);
            this.label39.Name = "label39";
            this.label39.TabIndex = 0;
            this.label39.Text = "Animation Interval (seconds)";
            // 
            // nudAnimationInterval
            // 
            this.nudAnimationInterval.Location = new System.Drawing.Point(230, 30);
            this.nudAnimationInterval.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.nudAnimationInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudAnimationInterval.Name = "nudAnimationInterval";
            this.nudAnimationInterval.Size = new System.Drawing.Size(80, 22);
            this.nudAnimationInterval.TabIndex = 1;
            this.nudAnimationInterval.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(15, 73);
            this.label40.Name = "label40";
            this.label40.TabIndex = 2;
            this.label40.Text = "Image 1";
            // 
            // txtImageFile1
            // 
            this.txtImageFile1.Location = new System.Drawing.Point(110, 70);
            this.txtImageFile1.Name = "txtImageFile1";
            this.txtImageFile1.Size = new System.Drawing.Size(560, 22);
            this.txtImageFile1.TabIndex = 3;
            // 
            // btnBrowseImageFile1
            // 
            this.btnBrowseImageFile1.Location = new System.Drawing.Point(680, 68);
            this.btnBrowseImageFile1.Name = "btnBrowseImageFile1";
            this.btnBrowseImageFile1.Size = new System.Drawing.Size(90, 26);
            this.btnBrowseImageFile1.TabIndex = 4;
            this.btnBrowseImageFile1.Text = "Browse";
            this.btnBrowseImageFile1.UseVisualStyleBackColor = true;
            this.btnBrowseImageFile1.Click += new System.EventHandler(this.btnBrowseImageFile1_Click);
            // 
            // btnClearImage1
            // 
            this.btnClearImage1.Location = new System.Drawing.Point(780, 68);
            this.btnClearImage1.Name = "btnClearImage1";
            this.btnClearImage1.Size = new System.Drawing.Size(90, 26);
            this.btnClearImage1.TabIndex = 5;
            this.btnClearImage1.Text = "Clear";
            this.btnClearImage1.UseVisualStyleBackColor = true;
            this.btnClearImage1.Click += new System.EventHandler(this.btnClearImage1_Click);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(15, 113);
            this.label41.Name = "label41";
            this.label41.TabIndex = 6;
            this.label41.Text = "Image 2";
            // 
            // txtImageFile2
            // 
            this.txtImageFile2.Location = new System.Drawing.Point(110, 110);
            this.txtImageFile2.Name = "txtImageFile2";
            this.txtImageFile2.Size = new System.Drawing.Size(560, 22);
            this.txtImageFile2.TabIndex = 7;
            // 
            // btnBrowseImageFile2
            // 
            this.btnBrowseImageFile2.Location = new System.Drawing.Point(680, 108);
            this.btnBrowseImageFile2.Name = "btnBrowseImageFile2";
            this.btnBrowseImageFile2.Size = new System.Drawing.Size(90, 26);
            this.btnBrowseImageFile2.TabIndex = 8;
            this.btnBrowseImageFile2.Text = "Browse";
            this.btnBrowseImageFile2.UseVisualStyleBackColor = true;
            this.btnBrowseImageFile2.Click += new System.EventHandler(this.btnBrowseImageFile2_Click);
            // 
            // btnImage2
            // 
            this.btnImage2.Location = new System.Drawing.Point(780, 108);
            this.btnImage2.Name = "btnImage2";
            this.btnImage2.Size = new System.Drawing.Size(90, 26);
            this.btnImage2.TabIndex = 9;
            this.btnImage2.Text = "Clear";
            this.btnImage2.UseVisualStyleBackColor = true;
            this.btnImage2.Click += new System.EventHandler(this.btnImage2_Click);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(15, 153);
            this.label42.Name = "label42";
            this.label42.TabIndex = 10;
            this.label42.Text = "Image 3";
            // 
            // txtImageFile3
            // 
            this.txtImageFile3.Location = new System.Drawing.Point(110, 150);
            this.txtImageFile3.Name = "txtImageFile3";
            this.txtImageFile3.Size = new System.Drawing.Size(560, 22);
            this.txtImageFile3.TabIndex = 11;
            // 
            // btnBrowseImageFile3
            // 
            this.btnBrowseImageFile3.Location = new System.Drawing.Point(680, 148);
            this.btnBrowseImageFile3.Name = "btnBrowseImageFile3";
            this.btnBrowseImageFile3.Size = new System.Drawing.Size(90, 26);
            this.btnBrowseImageFile3.TabIndex = 12;
            this.btnBrowseImageFile3.Text = "Browse";
            this.btnBrowseImageFile3.UseVisualStyleBackColor = true;
            this.btnBrowseImageFile3.Click += new System.EventHandler(this.btnBrowseImageFile3_Click);
            // 
            // btnImage3
            // 
            this.btnImage3.Location = new System.Drawing.Point(780, 148);
            this.btnImage3.Name = "btnImage3";
            this.btnImage3.Size = new System.Drawing.Size(90, 26);
            this.btnImage3.TabIndex = 13;
            this.btnImage3.Text = "Clear";
            this.btnImage3.UseVisualStyleBackColor = true;
            this.btnImage3.Click += new System.EventHandler(this.btnImage3_Click);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(15, 193);
            this.label43.Name = "label43";
            this.label43.TabIndex = 14;
            this.label43.Text = "Image 4";
            // 
            // txtImageFile4
            // 
            this.txtImageFile4.Location = new System.Drawing.Point(110, 190);
            this.txtImageFile4.Name = "txtImageFile4";
            this.txtImageFile4.Size = new System.Drawing.Size(560, 22);
            this.txtImageFile4.TabIndex = 15;
            // 
            // btnBrowseImageFile4
            // 
            this.btnBrowseImageFile4.Location = new System.Drawing.Point(680, 188);
            this.btnBrowseImageFile4.Name = "btnBrowseImageFile4";
            this.btnBrowseImageFile4.Size = new System.Drawing.Size(90, 26);
            this.btnBrowseImageFile4.TabIndex = 16;
            this.btnBrowseImageFile4.Text = "Browse";
            this.btnBrowseImageFile4.UseVisualStyleBackColor = true;
            this.btnBrowseImageFile4.Click += new System.EventHandler(this.btnBrowseImageFile4_Click);
            // 
            // btnImage4
            // 
            this.btnImage4.Location = new System.Drawing.Point(780, 188);
            this.btnImage4.Name = "btnImage4";
            this.btnImage4.Size = new System.Drawing.Size(90, 26);
            this.btnImage4.TabIndex = 17;
            this.btnImage4.Text = "Clear";
            this.btnImage4.UseVisualStyleBackColor = true;
            this.btnImage4.Click += new System.EventHandler(this.btnImage4_Click);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(15, 233);
            this.label44.Name = "label44";
            this.label44.TabIndex = 18;
            this.label44.Text = "Image 5";
            // 
            // txtImageFile5
            // 
            this.txtImageFile5.Location = new System.Drawing.Point(110, 230);
            this.txtImageFile5.Name = "txtImageFile5";
            this.txtImageFile5.Size = new System.Drawing.Size(560, 22);
            this.txtImageFile5.TabIndex = 19;
            // 
            // btnBrowseImageFile5
            // 
            this.btnBrowseImageFile5.Location = new System.Drawing.Point(680, 228);
            this.btnBrowseImageFile5.Name = "btnBrowseImageFile5";
            this.btnBrowseImageFile5.Size = new System.Drawing.Size(90, 26);
            this.btnBrowseImageFile5.TabIndex = 20;
            this.btnBrowseImageFile5.Text = "Browse";
            this.btnBrowseImageFile5.UseVisualStyleBackColor = true;
            this.btnBrowseImageFile5.Click += new System.EventHandler(this.btnBrowseImageFile5_Click);
            // 
            // btnImage5
            // 
            this.btnImage5.Location = new System.Drawing.Point(780, 228);
            this.btnImage5.Name = "btnImage5";
            this.btnImage5.Size = new System.Drawing.Size(90, 26);
            this.btnImage5.TabIndex = 21;
            this.btnImage5.Text = "Clear";
            this.btnImage5.UseVisualStyleBackColor = true;
            this.btnImage5.Click += new System.EventHandler(this.btnImage5_Click);
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.groupBox17);
            this.tabPage8.Location = new System.Drawing.Point(4, 25);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(1000, 666);
            this.tabPage8.TabIndex = 7;
            this.tabPage8.Text = "Card Payments";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.label46);
            this.groupBox17.Controls.Add(this.cmbPaymentProcessor);
            this.groupBox17.Controls.Add(this.label47);
            this.groupBox17.Controls.Add(this.txtConnectUrl);
            this.groupBox17.Controls.Add(this.label48);
            this.groupBox17.Controls.Add(this.txtApiKey);
            this.groupBox17.Controls.Add(this.label49);
            this.groupBox17.Controls.Add(this.txtTerminalId);
            this.groupBox17.Controls.Add(this.chkPayAtTableMode);
            this.groupBox17.Controls.Add(this.btnTestPaymentProcessorSettings);
            this.groupBox17.Location = new System.Drawing.Point(20, 20);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(600, 260);
            this.groupBox17.TabIndex = 0;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "Payment Processor";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(15, 33);
            this.label46.Name = "label46";
            this.label46.TabIndex = 0;
            this.label46.Text = "Payment Processor";
            // 
            // cmbPaymentProcessor
            // 
            this.cmbPaymentProcessor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaymentProcessor.FormattingEnabled = true;
            this.cmbPaymentProcessor.Items.AddRange(new object[] {
            "None",
            "Payment Sense"});
            this.cmbPaymentProcessor.Location = new System.Drawing.Point(180, 30);
            this.cmbPaymentProcessor.Name = "cmbPaymentProcessor";
            this.cmbPaymentProcessor.Size = new System.Drawing.Size(250, 24);
            this.cmbPaymentProcessor.TabIndex = 1;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(15, 68);
            this.label47.Name = "label47";
            this.label47.TabIndex = 2;
            this.label47.Text = "Connect URL";
            // 
            // txtConnectUrl
            // 
            this.txtConnectUrl.Location = new System.Drawing.Point(180, 65);
            this.txtConnectUrl.Name = "txtConnectUrl";
            this.txtConnectUrl.Size = new System.Drawing.Size(390, 22);
            this.txtConnectUrl.TabIndex = 3;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(15, 103);
            this.label48.Name = "label48";
            this.label48.TabIndex = 4;
            this.label48.Text = "API Key";
            // 
            // txtApiKey
            // 
            this.txtApiKey.Location = new System.Drawing.Point(180, 100);
            this.txtApiKey.Name = "txtApiKey";
            this.txtApiKey.Size = new System.Drawing.Size(390, 22);
            this.txtApiKey.TabIndex = 5;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(15, 138);
            this.label49.Name = "label49";
            this.label49.TabIndex = 6;
            this.label49.Text = "Terminal ID";
            // 
            // txtTerminalId
            // 
            this.txtTerminalId.Location = new System.Drawing.Point(180, 135);
            this.txtTerminalId.Name = "txtTerminalId";
            this.txtTerminalId.Size = new System.Drawing.Size(200, 22);
            this.txtTerminalId.TabIndex = 7;
            // 
            // chkPayAtTableMode
            // 
            this.chkPayAtTableMode.AutoSize = true;
            this.chkPayAtTableMode.Location = new System.Drawing.Point(15, 175);
            this.chkPayAtTableMode.Name = "chkPayAtTableMode";
            this.chkPayAtTableMode.TabIndex = 8;
            this.chkPayAtTableMode.Text = "Pay At Table Mode";
            this.chkPayAtTableMode.UseVisualStyleBackColor = true;
            // 
            // btnTestPaymentProcessorSettings
            // 
            this.btnTestPaymentProcessorSettings.Location = new System.Drawing.Point(180, 210);
            this.btnTestPaymentProcessorSettings.Name = "btnTestPaymentProcessorSettings";
            this.btnTestPaymentProcessorSettings.Size = new System.Drawing.Size(150, 30);
            this.btnTestPaymentProcessorSettings.TabIndex = 9;
            this.btnTestPaymentProcessorSettings.Text = "Test Settings";
            this.btnTestPaymentProcessorSettings.UseVisualStyleBackColor = true;
            this.btnTestPaymentProcessorSettings.Click += new System.EventHandler(this.btnTestPaymentProcessorSettings_Click);
            // 
            // dlgOpenFile
            // 
            this.dlgOpenFile.Title = "Select Image";
            // 
            // WorkStation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "WorkStation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Workstation Setup";
            this.Load += new System.EventHandler(this.WorkStation_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnimationInterval)).EndInit();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CustomerCOMPORTUpDown)).EndInit();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPrinter4Copies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPrinter3Copies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPrinter2Copies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPrinter1Copies)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudEatInCopies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTakeawayCopies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCollectionCopies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDeliveryCopies)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPrefix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PhoneLineUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CallerIDCOMportUpDown)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbNew;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.ToolStripButton tsbCancel;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbPrevious;
        private System.Windows.Forms.ToolStripButton tsbNext;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsbClose;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox Workstationtxt;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox CallerIdType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown CallerIDCOMportUpDown;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown PhoneLineUpDown;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown nudPrefix;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtTCPPort;
        private System.Windows.Forms.CheckBox chkUserNetworkCallerId;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox IncSetUpBtn;
        private System.Windows.Forms.CheckBox CheckNetOrder;
        private System.Windows.Forms.CheckBox ShopFront;
        private System.Windows.Forms.CheckBox QuickSale;
        private System.Windows.Forms.CheckBox chkPWTill;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbLanguage;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmbReceiptVersion;
        private System.Windows.Forms.Button NewBtn;
        private System.Windows.Forms.Button BackBtn;
        private System.Windows.Forms.Button NextBtn;
        private System.Windows.Forms.Button DeleteBtn;
        private System.Windows.Forms.Button Saveandclosebutton;
        private System.Windows.Forms.CheckBox checkBox8;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox PrinterNameComboBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cmbReceiptSize;
        private System.Windows.Forms.CheckBox PrnCustomerTicket;
        private System.Windows.Forms.CheckBox PrompetCTicket;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown nudDeliveryCopies;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown nudCollectionCopies;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown nudTakeawayCopies;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.NumericUpDown nudEatInCopies;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox LcomboBox1;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cmbMapPrinter;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox cmbLeafletPrinter;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox cmbMapType;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox cmbKitchenPrinter1;
        private System.Windows.Forms.TextBox txtPrinter1DocPath;
        private System.Windows.Forms.Button btnDocPathPrinter1;
        private System.Windows.Forms.NumericUpDown nudPrinter1Copies;
        private System.Windows.Forms.CheckBox chkPrinter1FullOrder;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox cmbKitchenPrinter2;
        private System.Windows.Forms.TextBox txtPrinter2DocPath;
        private System.Windows.Forms.Button btnDocPathPrinter2;
        private System.Windows.Forms.NumericUpDown nudPrinter2Copies;
        private System.Windows.Forms.CheckBox chkPrinter2FullOrder;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox cmbKitchenPrinter3;
        private System.Windows.Forms.TextBox txtPrinter3DocPath;
        private System.Windows.Forms.Button btnDocPathPrinter3;
        private System.Windows.Forms.NumericUpDown nudPrinter3Copies;
        private System.Windows.Forms.CheckBox chkPrinter3FullOrder;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox cmbKitchenPrinter4;
        private System.Windows.Forms.TextBox txtPrinter4DocPath;
        private System.Windows.Forms.Button btnDocPathPrinter4;
        private System.Windows.Forms.NumericUpDown nudPrinter4Copies;
        private System.Windows.Forms.CheckBox chkPrinter4FullOrder;
        private System.Windows.Forms.CheckBox checkBoxPromptBfrPrint;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.CheckBox chkPrintLabels;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ComboBox comboBoxPrinterNameLable;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.ComboBox cmbLabelPrinter1Size;
        private System.Windows.Forms.CheckBox chkPromptLabel1;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.ComboBox comboBoxPrinterNameLablenext;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.ComboBox cmbLabelPrinter2Size;
        private System.Windows.Forms.CheckBox chkPromptLabel2;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.ComboBox CashDrawerType;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox set1;
        private System.Windows.Forms.TextBox Set2;
        private System.Windows.Forms.TextBox Set3;
        private System.Windows.Forms.TextBox Set4;
        private System.Windows.Forms.TextBox Set5;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox txtCashDrawerPort;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.ComboBox cmbDisplayType;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.NumericUpDown CustomerCOMPORTUpDown;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.ComboBox cmbBaudRate;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.ComboBox cmbParity;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox txtDisplayMessage;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.CheckBox chkDelCustDisp;
        private System.Windows.Forms.CheckBox chkColCustDisp;
        private System.Windows.Forms.CheckBox chkTakCustDisp;
        private System.Windows.Forms.CheckBox chkEatInCustDisp;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.CheckBox chkDeliveryButtons;
        private System.Windows.Forms.CheckBox chkCollectionButtons;
        private System.Windows.Forms.CheckBox chkTakeawayButtons;
        private System.Windows.Forms.CheckBox chkEatInButtons;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.CheckBox chkKitchenButtons;
        private System.Windows.Forms.CheckBox chkAssignDrivers;
        private System.Windows.Forms.CheckBox chkDriverPayment;
        private System.Windows.Forms.CheckBox chkDriverAnalysis;
        private System.Windows.Forms.CheckBox chkoverallreportsButtons;
        private System.Windows.Forms.CheckBox chkFindCustomer;
        private System.Windows.Forms.CheckBox chkIncludeQuickFind;
        private System.Windows.Forms.CheckBox chkDispQickFindReceipt;
        private System.Windows.Forms.CheckBox chkincspbutton;
        private System.Windows.Forms.CheckBox chkDisplayQuickOrder;
        private System.Windows.Forms.CheckBox chkShowSaveNoPrint;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.CheckBox chkOrderList;
        private System.Windows.Forms.CheckBox chkDeliveryList;
        private System.Windows.Forms.CheckBox chkCollectionList;
        private System.Windows.Forms.CheckBox chkTakeawayList;
        private System.Windows.Forms.CheckBox chkEatInList;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.ComboBox cmbAvailableScreens;
        private System.Windows.Forms.CheckBox chkDisplayTopRow;
        private System.Windows.Forms.CheckBox chkDisplayCartColumn;
        private System.Windows.Forms.CheckBox chkDisplayAdvertColumn;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.NumericUpDown nudAnimationInterval;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox txtImageFile1;
        private System.Windows.Forms.Button btnBrowseImageFile1;
        private System.Windows.Forms.Button btnClearImage1;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox txtImageFile2;
        private System.Windows.Forms.Button btnBrowseImageFile2;
        private System.Windows.Forms.Button btnImage2;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox txtImageFile3;
        private System.Windows.Forms.Button btnBrowseImageFile3;
        private System.Windows.Forms.Button btnImage3;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox txtImageFile4;
        private System.Windows.Forms.Button btnBrowseImageFile4;
        private System.Windows.Forms.Button btnImage4;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox txtImageFile5;
        private System.Windows.Forms.Button btnBrowseImageFile5;
        private System.Windows.Forms.Button btnImage5;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.ComboBox cmbPaymentProcessor;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox txtConnectUrl;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.TextBox txtApiKey;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TextBox txtTerminalId;
        private System.Windows.Forms.CheckBox chkPayAtTableMode;
        private System.Windows.Forms.Button btnTestPaymentProcessorSettings;
        private System.Windows.Forms.OpenFileDialog dlgOpenFile;
        private System.Windows.Forms.FolderBrowserDialog dlgFolderBrowse;
    }
}
