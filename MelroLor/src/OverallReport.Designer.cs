namespace MelroLor.Forms
{
    partial class OverallReport
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelheader = new System.Windows.Forms.Panel();
            this.panelLeft = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dtSDate = new System.Windows.Forms.DateTimePicker();
            this.dtSTime = new System.Windows.Forms.DateTimePicker();
            this.dtEDate = new System.Windows.Forms.DateTimePicker();
            this.dtETime = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.labelDate = new System.Windows.Forms.Label();
            this.btnTakingOverview = new System.Windows.Forms.Button();
            this.btnByUsers = new System.Windows.Forms.Button();
            this.btnByWorkstation = new System.Windows.Forms.Button();
            this.btnByPaymentMethod = new System.Windows.Forms.Button();
            this.btnByOrderType = new System.Windows.Forms.Button();
            this.btnByOrderTime = new System.Windows.Forms.Button();
            this.btnAllOrderReport = new System.Windows.Forms.Button();
            this.btnSalesAnalysis = new System.Windows.Forms.Button();
            this.btnNoSale = new System.Windows.Forms.Button();
            this.btnExpenses = new System.Windows.Forms.Button();
            this.btnTips = new System.Windows.Forms.Button();
            this.btnTimeSheet = new System.Windows.Forms.Button();
            this.btnDaily = new System.Windows.Forms.Button();
            this.btnweekly = new System.Windows.Forms.Button();
            this.btnmonthly = new System.Windows.Forms.Button();
            this.btnYearly = new System.Windows.Forms.Button();
            this.btnItemSalesAnalysis = new System.Windows.Forms.Button();
            this.btnTopTenSellersVal = new System.Windows.Forms.Button();
            this.btnTopTenSellersVol = new System.Windows.Forms.Button();
            this.btnGroupCategory = new System.Windows.Forms.Button();
            this.btnGroupFood = new System.Windows.Forms.Button();
            this.btnGroupVAT = new System.Windows.Forms.Button();
            this.btnSpOffers = new System.Windows.Forms.Button();
            this.btninccancelorders = new System.Windows.Forms.Button();
            this.btnItemSaleChart = new System.Windows.Forms.Button();
            this.btnTop10VolChart = new System.Windows.Forms.Button();
            this.btnTopTenValueChart = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnDeleteExpenses = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.btnRefresh = new EasyPosButtonLib.EasyPosButton();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dgvOverAllReport = new System.Windows.Forms.DataGridView();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.DlgSaveFile = new System.Windows.Forms.SaveFileDialog();
            this.stiReport1 = new Stimulsoft.Report.StiReport();
            this.panelheader.SuspendLayout();
            this.panelLeft.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOverAllReport)).BeginInit();
            this.SuspendLayout();
            // 
            // panelheader
            // 
            this.panelheader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(63)))), ((int)(((byte)(87)))));
            this.panelheader.Controls.Add(this.label1);
            this.panelheader.Controls.Add(this.dtSDate);
            this.panelheader.Controls.Add(this.dtSTime);
            this.panelheader.Controls.Add(this.button7);
            this.panelheader.Controls.Add(this.label2);
            this.panelheader.Controls.Add(this.dtEDate);
            this.panelheader.Controls.Add(this.dtETime);
            this.panelheader.Controls.Add(this.button8);
            this.panelheader.Controls.Add(this.button5);
            this.panelheader.Controls.Add(this.button6);
            this.panelheader.Controls.Add(this.btnDaily);
            this.panelheader.Controls.Add(this.btnweekly);
            this.panelheader.Controls.Add(this.btnmonthly);
            this.panelheader.Controls.Add(this.btnYearly);
            this.panelheader.Controls.Add(this.labelDate);
            this.panelheader.Controls.Add(this.btnRefresh);
            this.panelheader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelheader.Location = new System.Drawing.Point(0, 0);
            this.panelheader.Name = "panelheader";
            this.panelheader.Size = new System.Drawing.Size(1024, 110);
            this.panelheader.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(10, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "From";
            // 
            // dtSDate
            // 
            this.dtSDate.CalendarFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.dtSDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtSDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtSDate.Location = new System.Drawing.Point(60, 10);
            this.dtSDate.Name = "dtSDate";
            this.dtSDate.Size = new System.Drawing.Size(130, 26);
            this.dtSDate.TabIndex = 1;
            this.dtSDate.ValueChanged += new System.EventHandler(this.dateTimePickerStart_ValueChanged);
            // 
            // dtSTime
            // 
            this.dtSTime.CalendarFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.dtSTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtSTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtSTime.ShowUpDown = true;
            this.dtSTime.Location = new System.Drawing.Point(195, 10);
            this.dtSTime.Name = "dtSTime";
            this.dtSTime.Size = new System.Drawing.Size(110, 26);
            this.dtSTime.TabIndex = 2;
            this.dtSTime.ValueChanged += new System.EventHandler(this.dateTimePickerStartTime_ValueChanged);
            // 
            // button7
            // 
            this.button7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(206)))), ((int)(((byte)(220)))));
            this.button7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button7.Location = new System.Drawing.Point(310, 8);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(40, 30);
            this.button7.TabIndex = 3;
            this.button7.Text = "...";
            this.button7.UseVisualStyleBackColor = false;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(10, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 20);
            this.label2.TabIndex = 4;
            this.label2.Text = "To";
            // 
            // dtEDate
            // 
            this.dtEDate.CalendarFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.dtEDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtEDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtEDate.Location = new System.Drawing.Point(60, 46);
            this.dtEDate.Name = "dtEDate";
            this.dtEDate.Size = new System.Drawing.Size(130, 26);
            this.dtEDate.TabIndex = 5;
            this.dtEDate.ValueChanged += new System.EventHandler(this.dateTimePickerFinish_ValueChanged);
            // 
            // dtETime
            // 
            this.dtETime.CalendarFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.dtETime.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtETime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtETime.ShowUpDown = true;
            this.dtETime.Location = new System.Drawing.Point(195, 46);
            this.dtETime.Name = "dtETime";
            this.dtETime.Size = new System.Drawing.Size(110, 26);
            this.dtETime.TabIndex = 6;
            this.dtETime.ValueChanged += new System.EventHandler(this.dateTimePickerFinishTime_ValueChanged);
            // 
            // button8
            // 
            this.button8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(206)))), ((int)(((byte)(220)))));
            this.button8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button8.Location = new System.Drawing.Point(310, 44);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(40, 30);
            this.button8.TabIndex = 7;
            this.button8.Text = "...";
            this.button8.UseVisualStyleBackColor = false;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // button5
            // 
            this.button5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(206)))), ((int)(((byte)(220)))));
            this.button5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button5.Location = new System.Drawing.Point(365, 8);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(60, 66);
            this.button5.TabIndex = 8;
            this.button5.Text = "<<";
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button6
            // 
            this.button6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(206)))), ((int)(((byte)(220)))));
            this.button6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button6.Location = new System.Drawing.Point(430, 8);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(60, 66);
            this.button6.TabIndex = 9;
            this.button6.Text = ">>";
            this.button6.UseVisualStyleBackColor = false;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // btnDaily
            // 
            this.btnDaily.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(206)))), ((int)(((byte)(220)))));
            this.btnDaily.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDaily.Location = new System.Drawing.Point(505, 8);
            this.btnDaily.Name = "btnDaily";
            this.btnDaily.Size = new System.Drawing.Size(90, 66);
            this.btnDaily.TabIndex = 10;
            this.btnDaily.Text = "Daily";
            this.btnDaily.UseVisualStyleBackColor = false;
            this.btnDaily.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnweekly
            // 
            this.btnweekly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(206)))), ((int)(((byte)(220)))));
            this.btnweekly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnweekly.Location = new System.Drawing.Point(600, 8);
            this.btnweekly.Name = "btnweekly";
            this.btnweekly.Size = new System.Drawing.Size(90, 66);
            this.btnweekly.TabIndex = 11;
            this.btnweekly.Text = "Weekly";
            this.btnweekly.UseVisualStyleBackColor = false;
            this.btnweekly.Click += new System.EventHandler(this.button2_Click);
            // 
            // btnmonthly
            // 
            this.btnmonthly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(206)))), ((int)(((byte)(220)))));
            this.btnmonthly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnmonthly.Location = new System.Drawing.Point(695, 8);
            this.btnmonthly.Name = "btnmonthly";
            this.btnmonthly.Size = new System.Drawing.Size(90, 66);
            this.btnmonthly.TabIndex = 12;
            this.btnmonthly.Text = "Monthly";
            this.btnmonthly.UseVisualStyleBackColor = false;
            this.btnmonthly.Click += new System.EventHandler(this.button3_Click);
            // 
            // btnYearly
            // 
            this.btnYearly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(206)))), ((int)(((byte)(220)))));
            this.btnYearly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnYearly.Location = new System.Drawing.Point(790, 8);
            this.btnYearly.Name = "btnYearly";
            this.btnYearly.Size = new System.Drawing.Size(90, 66);
            this.btnYearly.TabIndex = 13;
            this.btnYearly.Text = "Yearly";
            this.btnYearly.UseVisualStyleBackColor = false;
            this.btnYearly.Click += new System.EventHandler(this.button4_Click);
            // 
            // labelDate
            // 
            this.labelDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDate.ForeColor = System.Drawing.Color.White;
            this.labelDate.Location = new System.Drawing.Point(10, 84);
            this.labelDate.Name = "labelDate";
            this.labelDate.Size = new System.Drawing.Size(600, 20);
            this.labelDate.TabIndex = 14;
            this.labelDate.Text = "";
            // 
            // btnRefresh
            // 
            this.btnRefresh.BackColor = System.Drawing.Color.Transparent;
            this.btnRefresh.BorderColor = System.Drawing.Color.Black;
            this.btnRefresh.Corners.All = 5;
            this.btnRefresh.Corners.LowerLeft = 5;
            this.btnRefresh.Corners.LowerRight = 5;
            this.btnRefresh.Corners.UpperLeft = 5;
            this.btnRefresh.Corners.UpperRight = 5;
            this.btnRefresh.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRefresh.Location = new System.Drawing.Point(895, 8);
            this.btnRefresh.Margin = new System.Windows.Forms.Padding(0);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(120, 66);
            this.btnRefresh.TabIndex = 15;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.TextMargin = new System.Windows.Forms.Padding(0);
            this.btnRefresh.TextShadow = System.Drawing.Color.Black;
            this.btnRefresh.TextSmoothingMode = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.btnRefresh.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnRefresh_ClickButtonArea);
            // 
            // panelLeft
            // 
            this.panelLeft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(63)))), ((int)(((byte)(87)))));
            this.panelLeft.Controls.Add(this.groupBox1);
            this.panelLeft.Controls.Add(this.groupBox2);
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeft.Location = new System.Drawing.Point(0, 110);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(230, 658);
            this.panelLeft.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnTakingOverview);
            this.groupBox1.Controls.Add(this.btnByUsers);
            this.groupBox1.Controls.Add(this.btnByWorkstation);
            this.groupBox1.Controls.Add(this.btnByPaymentMethod);
            this.groupBox1.Controls.Add(this.btnByOrderType);
            this.groupBox1.Controls.Add(this.btnByOrderTime);
            this.groupBox1.Controls.Add(this.btnAllOrderReport);
            this.groupBox1.Controls.Add(this.btnSalesAnalysis);
            this.groupBox1.Controls.Add(this.btnNoSale);
            this.groupBox1.Controls.Add(this.btnExpenses);
            this.groupBox1.Controls.Add(this.btnTips);
            this.groupBox1.Controls.Add(this.btnTimeSheet);
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(5, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(220, 470);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Reports";
            // 
            // btnTakingOverview
            // 
            this.btnTakingOverview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(206)))), ((int)(((byte)(220)))));
            this.btnTakingOverview.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTakingOverview.Location = new System.Drawing.Point(8, 18);
            this.btnTakingOverview.Name = "btnTakingOverview";
            this.btnTakingOverview.Size = new System.Drawing.Size(204, 34);
            this.btnTakingOverview.TabIndex = 0;
            this.btnTakingOverview.Text = "Taking Overview";
            this.btnTakingOverview.UseVisualStyleBackColor = false;
            this.btnTakingOverview.Click += new System.EventHandler(this.TakingOverviewBtn_Click);
            // 
            // btnByUsers
            // 
            this.btnByUsers.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(206)))), ((int)(((byte)(220)))));
            this.btnByUsers.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnByUsers.Location = new System.Drawing.Point(8, 55);
            this.btnByUsers.Name = "btnByUsers";
            this.btnByUsers.Size = new System.Drawing.Size(204, 34);
            this.btnByUsers.TabIndex = 1;
            this.btnByUsers.Text = "Taken By Users";
            this.btnByUsers.UseVisualStyleBackColor = false;
            this.btnByUsers.Click += new System.EventHandler(this.ByUserBtn_Click);
            // 
            // btnByWorkstation
            // 
            this.btnByWorkstation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(206)))), ((int)(((byte)(220)))));
            this.btnByWorkstation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnByWorkstation.Location = new System.Drawing.Point(8, 92);
            this.btnByWorkstation.Name = "btnByWorkstation";
            this.btnByWorkstation.Size = new System.Drawing.Size(204, 34);
            this.btnByWorkstation.TabIndex = 2;
            this.btnByWorkstation.Text = "Taken By Workstation";
            this.btnByWorkstation.UseVisualStyleBackColor = false;
            this.btnByWorkstation.Click += new System.EventHandler(this.ByWorkstationBtn_Click);
            // 
            // btnByPaymentMethod
            // 
            this.btnByPaymentMethod.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(206)))), ((int)(((byte)(220)))));
            this.btnByPaymentMethod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnByPaymentMethod.Location = new System.Drawing.Point(8, 129);
            this.btnByPaymentMethod.Name = "btnByPaymentMethod";
            this.btnByPaymentMethod.Size = new System.Drawing.Size(204, 34);
            this.btnByPaymentMethod.TabIndex = 3;
            this.btnByPaymentMethod.Text = "By Payment Method";
            this.btnByPaymentMethod.UseVisualStyleBackColor = false;
            this.btnByPaymentMethod.Click += new System.EventHandler(this.btnByPaymentMethod_Click);
            // 
            // btnByOrderType
            // 
            this.btnByOrderType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(206)))), ((int)(((byte)(220)))));
            this.btnByOrderType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnByOrderType.Location = new System.Drawing.Point(8, 166);
            this.btnByOrderType.Name = "btnByOrderType";
            this.btnByOrderType.Size = new System.Drawing.Size(204, 34);
            this.btnByOrderType.TabIndex = 4;
            this.btnByOrderType.Text = "By Order Type";
            this.btnByOrderType.UseVisualStyleBackColor = false;
            this.btnByOrderType.Click += new System.EventHandler(this.btnByOrderTime_Click);
            // 
            // btnByOrderTime
            // 
            this.btnByOrderTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(206)))), ((int)(((byte)(220)))));
            this.btnByOrderTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnByOrderTime.Location = new System.Drawing.Point(8, 203);
            this.btnByOrderTime.Name = "btnByOrderTime";
            this.btnByOrderTime.Size = new System.Drawing.Size(204, 34);
            this.btnByOrderTime.TabIndex = 5;
            this.btnByOrderTime.Text = "By Order Time";
            this.btnByOrderTime.UseVisualStyleBackColor = false;
            this.btnByOrderTime.Click += new System.EventHandler(this.btnByOrderTime_Click_1);
            // 
            // btnAllOrderReport
            // 
            this.btnAllOrderReport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(206)))), ((int)(((byte)(220)))));
            this.btnAllOrderReport.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAllOrderReport.Location = new System.Drawing.Point(8, 240);
            this.btnAllOrderReport.Name = "btnAllOrderReport";
            this.btnAllOrderReport.Size = new System.Drawing.Size(204, 34);
            this.btnAllOrderReport.TabIndex = 6;
            this.btnAllOrderReport.Text = "All Orders";
            this.btnAllOrderReport.UseVisualStyleBackColor = false;
            this.btnAllOrderReport.Click += new System.EventHandler(this.btnAllOrderReport_Click);
            // 
            // btnSalesAnalysis
            // 
            this.btnSalesAnalysis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(206)))), ((int)(((byte)(220)))));
            this.btnSalesAnalysis.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalesAnalysis.Location = new System.Drawing.Point(8, 277);
            this.btnSalesAnalysis.Name = "btnSalesAnalysis";
            this.btnSalesAnalysis.Size = new System.Drawing.Size(204, 34);
            this.btnSalesAnalysis.TabIndex = 7;
            this.btnSalesAnalysis.Text = "Sales Analysis";
            this.btnSalesAnalysis.UseVisualStyleBackColor = false;
            this.btnSalesAnalysis.Click += new System.EventHandler(this.SalesAnalysisBtn_Click);
            // 
            // btnNoSale
            // 
            this.btnNoSale.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(206)))), ((int)(((byte)(220)))));
            this.btnNoSale.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNoSale.Location = new System.Drawing.Point(8, 314);
            this.btnNoSale.Name = "btnNoSale";
            this.btnNoSale.Size = new System.Drawing.Size(204, 34);
            this.btnNoSale.TabIndex = 8;
            this.btnNoSale.Text = "No Sale";
            this.btnNoSale.UseVisualStyleBackColor = false;
            this.btnNoSale.Click += new System.EventHandler(this.NoSlaeBtn_Click);
            // 
            // btnExpenses
            // 
            this.btnExpenses.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(206)))), ((int)(((byte)(220)))));
            this.btnExpenses.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExpenses.Location = new System.Drawing.Point(8, 351);
            this.btnExpenses.Name = "btnExpenses";
            this.btnExpenses.Size = new System.Drawing.Size(204, 34);
            this.btnExpenses.TabIndex = 9;
            this.btnExpenses.Text = "Expenses";
            this.btnExpenses.UseVisualStyleBackColor = false;
            this.btnExpenses.Click += new System.EventHandler(this.Expensesbutton_Click);
            // 
            // btnTips
            // 
            this.btnTips.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(206)))), ((int)(((byte)(220)))));
            this.btnTips.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTips.Location = new System.Drawing.Point(8, 388);
            this.btnTips.Name = "btnTips";
            this.btnTips.Size = new System.Drawing.Size(204, 34);
            this.btnTips.TabIndex = 10;
            this.btnTips.Text = "Tips";
            this.btnTips.UseVisualStyleBackColor = false;
            this.btnTips.Click += new System.EventHandler(this.TipsBtn_Click);
            // 
            // btnTimeSheet
            // 
            this.btnTimeSheet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(206)))), ((int)(((byte)(220)))));
            this.btnTimeSheet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTimeSheet.Location = new System.Drawing.Point(8, 425);
            this.btnTimeSheet.Name = "btnTimeSheet";
            this.btnTimeSheet.Size = new System.Drawing.Size(204, 34);
            this.btnTimeSheet.TabIndex = 11;
            this.btnTimeSheet.Text = "Time Sheet";
            this.btnTimeSheet.UseVisualStyleBackColor = false;
            this.btnTimeSheet.Click += new System.EventHandler(this.btnTimeSheet_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnPrint);
            this.groupBox2.Controls.Add(this.btnDeleteExpenses);
            this.groupBox2.Controls.Add(this.btnExport);
            this.groupBox2.Controls.Add(this.btnClose);
            this.groupBox2.ForeColor = System.Drawing.Color.White;
            this.groupBox2.Location = new System.Drawing.Point(5, 472);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(220, 180);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(206)))), ((int)(((byte)(220)))));
            this.btnPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.Location = new System.Drawing.Point(8, 18);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(100, 74);
            this.btnPrint.TabIndex = 0;
            this.btnPrint.Text = "      Print  Overall          Taken  ";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.buttonPrint_Click);
            // 
            // btnDeleteExpenses
            // 
            this.btnDeleteExpenses.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(206)))), ((int)(((byte)(220)))));
            this.btnDeleteExpenses.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeleteExpenses.Location = new System.Drawing.Point(112, 18);
            this.btnDeleteExpenses.Name = "btnDeleteExpenses";
            this.btnDeleteExpenses.Size = new System.Drawing.Size(100, 74);
            this.btnDeleteExpenses.TabIndex = 1;
            this.btnDeleteExpenses.Text = "Delete Expense";
            this.btnDeleteExpenses.UseVisualStyleBackColor = false;
            this.btnDeleteExpenses.Click += new System.EventHandler(this.DeleteBtn_Click);
            this.btnDeleteExpenses.Visible = false;
            // 
            // btnExport
            // 
            this.btnExport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(206)))), ((int)(((byte)(220)))));
            this.btnExport.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExport.Location = new System.Drawing.Point(8, 98);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(100, 74);
            this.btnExport.TabIndex = 2;
            this.btnExport.Text = "Export";
            this.btnExport.UseVisualStyleBackColor = false;
            this.btnExport.Click += new System.EventHandler(this.button20_Click);
            this.btnExport.Visible = false;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(206)))), ((int)(((byte)(220)))));
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(112, 98);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 74);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.button9_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(230, 110);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(794, 658);
            this.panel1.TabIndex = 2;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(3, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(788, 500);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dgvOverAllReport);
            this.tabPage1.Controls.Add(this.btnItemSalesAnalysis);
            this.tabPage1.Controls.Add(this.btnTopTenSellersVal);
            this.tabPage1.Controls.Add(this.btnTopTenSellersVol);
            this.tabPage1.Controls.Add(this.btnGroupCategory);
            this.tabPage1.Controls.Add(this.btnGroupFood);
            this.tabPage1.Controls.Add(this.btnGroupVAT);
            this.tabPage1.Controls.Add(this.btnSpOffers);
            this.tabPage1.Controls.Add(this.btninccancelorders);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(780, 474);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Sales";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // btnItemSalesAnalysis
            // 
            this.btnItemSalesAnalysis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(206)))), ((int)(((byte)(220)))));
            this.btnItemSalesAnalysis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnItemSalesAnalysis.Location = new System.Drawing.Point(3, 3);
            this.btnItemSalesAnalysis.Name = "btnItemSalesAnalysis";
            this.btnItemSalesAnalysis.Size = new System.Drawing.Size(94, 56);
            this.btnItemSalesAnalysis.TabIndex = 1;
            this.btnItemSalesAnalysis.Text = "Item Sales";
            this.btnItemSalesAnalysis.UseVisualStyleBackColor = false;
            this.btnItemSalesAnalysis.Click += new System.EventHandler(this.button15_Click);
            this.btnItemSalesAnalysis.Visible = false;
            // 
            // btnTopTenSellersVal
            // 
            this.btnTopTenSellersVal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(206)))), ((int)(((byte)(220)))));
            this.btnTopTenSellersVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTopTenSellersVal.Location = new System.Drawing.Point(100, 3);
            this.btnTopTenSellersVal.Name = "btnTopTenSellersVal";
            this.btnTopTenSellersVal.Size = new System.Drawing.Size(94, 56);
            this.btnTopTenSellersVal.TabIndex = 2;
            this.btnTopTenSellersVal.Text = "Top 10 By Value";
            this.btnTopTenSellersVal.UseVisualStyleBackColor = false;
            this.btnTopTenSellersVal.Click += new System.EventHandler(this.button13_Click);
            this.btnTopTenSellersVal.Visible = false;
            // 
            // btnTopTenSellersVol
            // 
            this.btnTopTenSellersVol.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(206)))), ((int)(((byte)(220)))));
            this.btnTopTenSellersVol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTopTenSellersVol.Location = new System.Drawing.Point(197, 3);
            this.btnTopTenSellersVol.Name = "btnTopTenSellersVol";
            this.btnTopTenSellersVol.Size = new System.Drawing.Size(94, 56);
            this.btnTopTenSellersVol.TabIndex = 3;
            this.btnTopTenSellersVol.Text = "Top 10 By Volume";
            this.btnTopTenSellersVol.UseVisualStyleBackColor = false;
            this.btnTopTenSellersVol.Click += new System.EventHandler(this.button14_Click);
            this.btnTopTenSellersVol.Visible = false;
            // 
            // btnGroupCategory
            // 
            this.btnGroupCategory.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(206)))), ((int)(((byte)(220)))));
            this.btnGroupCategory.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGroupCategory.Location = new System.Drawing.Point(294, 3);
            this.btnGroupCategory.Name = "btnGroupCategory";
            this.btnGroupCategory.Size = new System.Drawing.Size(94, 56);
            this.btnGroupCategory.TabIndex = 4;
            this.btnGroupCategory.Text = "By Category";
            this.btnGroupCategory.UseVisualStyleBackColor = false;
            this.btnGroupCategory.Click += new System.EventHandler(this.button17_Click);
            this.btnGroupCategory.Visible = false;
            // 
            // btnGroupFood
            // 
            this.btnGroupFood.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(206)))), ((int)(((byte)(220)))));
            this.btnGroupFood.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGroupFood.Location = new System.Drawing.Point(391, 3);
            this.btnGroupFood.Name = "btnGroupFood";
            this.btnGroupFood.Size = new System.Drawing.Size(94, 56);
            this.btnGroupFood.TabIndex = 5;
            this.btnGroupFood.Text = "Food && Drink";
            this.btnGroupFood.UseVisualStyleBackColor = false;
            this.btnGroupFood.Click += new System.EventHandler(this.button16_Click);
            this.btnGroupFood.Visible = false;
            // 
            // btnGroupVAT
            // 
            this.btnGroupVAT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(206)))), ((int)(((byte)(220)))));
            this.btnGroupVAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGroupVAT.Location = new System.Drawing.Point(488, 3);
            this.btnGroupVAT.Name = "btnGroupVAT";
            this.btnGroupVAT.Size = new System.Drawing.Size(94, 56);
            this.btnGroupVAT.TabIndex = 6;
            this.btnGroupVAT.Text = "By VAT";
            this.btnGroupVAT.UseVisualStyleBackColor = false;
            this.btnGroupVAT.Click += new System.EventHandler(this.button18_Click);
            this.btnGroupVAT.Visible = false;
            // 
            // btnSpOffers
            // 
            this.btnSpOffers.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(206)))), ((int)(((byte)(220)))));
            this.btnSpOffers.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSpOffers.Location = new System.Drawing.Point(585, 3);
            this.btnSpOffers.Name = "btnSpOffers";
            this.btnSpOffers.Size = new System.Drawing.Size(94, 56);
            this.btnSpOffers.TabIndex = 7;
            this.btnSpOffers.Text = "Special Offers";
            this.btnSpOffers.UseVisualStyleBackColor = false;
            this.btnSpOffers.Click += new System.EventHandler(this.btnSpOffers_Click);
            this.btnSpOffers.Visible = false;
            // 
            // btninccancelorders
            // 
            this.btninccancelorders.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(206)))), ((int)(((byte)(220)))));
            this.btninccancelorders.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btninccancelorders.Location = new System.Drawing.Point(682, 3);
            this.btninccancelorders.Name = "btninccancelorders";
            this.btninccancelorders.Size = new System.Drawing.Size(94, 56);
            this.btninccancelorders.TabIndex = 8;
            this.btninccancelorders.Text = "Inc. Cancelled";
            this.btninccancelorders.UseVisualStyleBackColor = false;
            this.btninccancelorders.Click += new System.EventHandler(this.button19_Click);
            this.btninccancelorders.Visible = false;
            // 
            // dgvOverAllReport
            // 
            this.dgvOverAllReport.AllowUserToAddRows = false;
            this.dgvOverAllReport.AllowUserToDeleteRows = false;
            this.dgvOverAllReport.BackgroundColor = System.Drawing.Color.White;
            this.dgvOverAllReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOverAllReport.Location = new System.Drawing.Point(3, 3);
            this.dgvOverAllReport.Name = "dgvOverAllReport";
            this.dgvOverAllReport.ReadOnly = true;
            this.dgvOverAllReport.RowHeadersVisible = false;
            this.dgvOverAllReport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOverAllReport.Size = new System.Drawing.Size(774, 455);
            this.dgvOverAllReport.TabIndex = 0;
            this.dgvOverAllReport.Sorted += new System.EventHandler(this.dataGridView1_Sorted);
            this.dgvOverAllReport.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dataGridView1_ColumnWidthChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.chart1);
            this.tabPage2.Controls.Add(this.btnItemSaleChart);
            this.tabPage2.Controls.Add(this.btnTop10VolChart);
            this.tabPage2.Controls.Add(this.btnTopTenValueChart);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(780, 474);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Charts";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // btnItemSaleChart
            // 
            this.btnItemSaleChart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(206)))), ((int)(((byte)(220)))));
            this.btnItemSaleChart.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnItemSaleChart.Location = new System.Drawing.Point(3, 3);
            this.btnItemSaleChart.Name = "btnItemSaleChart";
            this.btnItemSaleChart.Size = new System.Drawing.Size(145, 40);
            this.btnItemSaleChart.TabIndex = 1;
            this.btnItemSaleChart.Text = "Item Sales Chart";
            this.btnItemSaleChart.UseVisualStyleBackColor = false;
            this.btnItemSaleChart.Click += new System.EventHandler(this.button10_Click);
            // 
            // btnTop10VolChart
            // 
            this.btnTop10VolChart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(206)))), ((int)(((byte)(220)))));
            this.btnTop10VolChart.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTop10VolChart.Location = new System.Drawing.Point(153, 3);
            this.btnTop10VolChart.Name = "btnTop10VolChart";
            this.btnTop10VolChart.Size = new System.Drawing.Size(145, 40);
            this.btnTop10VolChart.TabIndex = 2;
            this.btnTop10VolChart.Text = "Top 10 Volume Chart";
            this.btnTop10VolChart.UseVisualStyleBackColor = false;
            this.btnTop10VolChart.Click += new System.EventHandler(this.button11_Click);
            // 
            // btnTopTenValueChart
            // 
            this.btnTopTenValueChart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(206)))), ((int)(((byte)(220)))));
            this.btnTopTenValueChart.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTopTenValueChart.Location = new System.Drawing.Point(303, 3);
            this.btnTopTenValueChart.Name = "btnTopTenValueChart";
            this.btnTopTenValueChart.Size = new System.Drawing.Size(145, 40);
            this.btnTopTenValueChart.TabIndex = 3;
            this.btnTopTenValueChart.Text = "Top 10 Value Chart";
            this.btnTopTenValueChart.UseVisualStyleBackColor = false;
            this.btnTopTenValueChart.Click += new System.EventHandler(this.button12_Click);
            // 
            // chart1
            // 
            this.chart1.Location = new System.Drawing.Point(3, 48);
            this.chart1.Name = "chart1";
            this.chart1.Size = new System.Drawing.Size(774, 420);
            this.chart1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(206)))), ((int)(((byte)(220)))));
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Location = new System.Drawing.Point(3, 506);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(788, 36);
            this.panel2.TabIndex = 1;
            this.panel2.Visible = false;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(40, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 20);
            this.label3.TabIndex = 0;
            this.label3.Text = "";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(160, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(110, 20);
            this.label4.TabIndex = 1;
            this.label4.Text = "";
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(280, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(110, 20);
            this.label5.TabIndex = 2;
            this.label5.Text = "";
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(400, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(110, 20);
            this.label6.TabIndex = 3;
            this.label6.Text = "";
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(520, 8);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(110, 20);
            this.label7.TabIndex = 4;
            this.label7.Text = "";
            // 
            // DlgSaveFile
            // 
            this.DlgSaveFile.DefaultExt = "xlsx";
            // 
            // OverallReport
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(63)))), ((int)(((byte)(87)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelLeft);
            this.Controls.Add(this.panelheader);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "OverallReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Overall Report";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.OverallReport_Load);
            this.panelheader.ResumeLayout(false);
            this.panelheader.PerformLayout();
            this.panelLeft.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOverAllReport)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
