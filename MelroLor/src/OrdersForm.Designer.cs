namespace MelroLor.Forms
{
    partial class OrdersForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// The controls are declared in OrdersForm.cs.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.btnHomeScreen = new EasyPosButtonLib.EasyPosButton();
            this.lblProductTitle = new System.Windows.Forms.Label();
            this.panelheader = new System.Windows.Forms.Panel();
            this.lblStartDate = new System.Windows.Forms.Label();
            this.dtSDate = new System.Windows.Forms.DateTimePicker();
            this.dtSTime = new System.Windows.Forms.DateTimePicker();
            this.lblFinishDate = new System.Windows.Forms.Label();
            this.dtEDate = new System.Windows.Forms.DateTimePicker();
            this.dtETime = new System.Windows.Forms.DateTimePicker();
            this.btnPreviousDay = new System.Windows.Forms.Button();
            this.btnNextDay = new System.Windows.Forms.Button();
            this.btnRefresh = new EasyPosButtonLib.EasyPosButton();
            this.btnAllOrders = new System.Windows.Forms.Button();
            this.btnPaid = new System.Windows.Forms.Button();
            this.btnUnPaid = new System.Windows.Forms.Button();
            this.ORDER_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Order_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Customer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Table_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Order_Type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Order_Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Telephone_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NET_VALUE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DELIVERY_CHARGE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SURCHARGE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DISCOUNT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Post_Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PAID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Operator = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Order_Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PAYMENT_METHOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PaymentMethodName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGVOrderList = new System.Windows.Forms.DataGridView();
            this.stiOrderDetailViewer = new Stimulsoft.Report.Viewer.StiViewerControl();
            this.panelLeft = new System.Windows.Forms.Panel();
            this.btnPrintOrder = new EasyPosButtonLib.EasyPosButton();
            this.btnEditOrder = new EasyPosButtonLib.EasyPosButton();
            this.btnPayToTill = new EasyPosButtonLib.EasyPosButton();
            this.btnCancelOrder = new EasyPosButtonLib.EasyPosButton();
            this.btnRefundOrder = new EasyPosButtonLib.EasyPosButton();
            this.btnEditPaymentMethod = new EasyPosButtonLib.EasyPosButton();
            this.btnPrintLabels = new EasyPosButtonLib.EasyPosButton();
            this.btnSMS = new EasyPosButtonLib.EasyPosButton();
            this.btnDirections = new EasyPosButtonLib.EasyPosButton();
            this.btnClearTable = new EasyPosButtonLib.EasyPosButton();
            this.btnExport = new EasyPosButtonLib.EasyPosButton();
            this.btnClose = new EasyPosButtonLib.EasyPosButton();
            this.ORDERID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ORDERNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TOTAL_AMOUNT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PAYMENTMETHOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FULL_ADDRESS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlCashup = new System.Windows.Forms.Panel();
            this.btnPlus = new EasyPosButtonLib.EasyPosButton();
            this.btnMinus = new EasyPosButtonLib.EasyPosButton();
            this.dgvcashuplist = new System.Windows.Forms.DataGridView();
            this.btnCashUp = new EasyPosButtonLib.EasyPosButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblCashPayment = new System.Windows.Forms.Label();
            this.lblCashPaymentSummary = new System.Windows.Forms.Label();
            this.lblCardPayments = new System.Windows.Forms.Label();
            this.lblCardPaymentSummary = new System.Windows.Forms.Label();
            this.lblChequePayment = new System.Windows.Forms.Label();
            this.lblChequePaymentSummary = new System.Windows.Forms.Label();
            this.lblTotalAmount = new System.Windows.Forms.Label();
            this.lblTotalAmountSummary = new System.Windows.Forms.Label();
            this.DlgFileSave = new System.Windows.Forms.SaveFileDialog();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panelLeft.SuspendLayout();
            this.panelheader.SuspendLayout();
            this.pnlCashup.SuspendLayout();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVOrderList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvcashuplist)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.Controls.Add(this.btnHomeScreen);
            this.pnlHeader.Controls.Add(this.lblProductTitle);
            this.pnlHeader.BackColor = System.Drawing.Color.Navy;
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(1024, 50);
            this.pnlHeader.TabIndex = 0;
            // 
            // btnHomeScreen
            // 
            this.btnHomeScreen.BackColor = System.Drawing.Color.Transparent;
            this.btnHomeScreen.BorderColor = System.Drawing.Color.White;
            this.btnHomeScreen.Corners.All = 5;
            this.btnHomeScreen.Corners.LowerLeft = 5;
            this.btnHomeScreen.Corners.LowerRight = 5;
            this.btnHomeScreen.Corners.UpperLeft = 5;
            this.btnHomeScreen.Corners.UpperRight = 5;
            this.btnHomeScreen.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.btnHomeScreen.ForeColor = System.Drawing.Color.White;
            this.btnHomeScreen.Location = new System.Drawing.Point(894, 5);
            this.btnHomeScreen.Margin = new System.Windows.Forms.Padding(0);
            this.btnHomeScreen.Name = "btnHomeScreen";
            this.btnHomeScreen.Size = new System.Drawing.Size(120, 40);
            this.btnHomeScreen.TabIndex = 0;
            this.btnHomeScreen.Text = "Home";
            this.btnHomeScreen.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnClose_ClickButtonArea);
            // 
            // lblProductTitle
            // 
            this.lblProductTitle.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.lblProductTitle.ForeColor = System.Drawing.Color.White;
            this.lblProductTitle.Location = new System.Drawing.Point(0, 0);
            this.lblProductTitle.Name = "lblProductTitle";
            this.lblProductTitle.Size = new System.Drawing.Size(1024, 50);
            this.lblProductTitle.TabIndex = 1;
            this.lblProductTitle.Text = "Orders";
            this.lblProductTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelheader
            // 
            this.panelheader.Controls.Add(this.lblStartDate);
            this.panelheader.Controls.Add(this.dtSDate);
            this.panelheader.Controls.Add(this.dtSTime);
            this.panelheader.Controls.Add(this.lblFinishDate);
            this.panelheader.Controls.Add(this.dtEDate);
            this.panelheader.Controls.Add(this.dtETime);
            this.panelheader.Controls.Add(this.btnPreviousDay);
            this.panelheader.Controls.Add(this.btnNextDay);
            this.panelheader.Controls.Add(this.btnRefresh);
            this.panelheader.Controls.Add(this.btnAllOrders);
            this.panelheader.Controls.Add(this.btnPaid);
            this.panelheader.Controls.Add(this.btnUnPaid);
            this.panelheader.BackColor = System.Drawing.Color.SteelBlue;
            this.panelheader.Location = new System.Drawing.Point(0, 50);
            this.panelheader.Name = "panelheader";
            this.panelheader.Size = new System.Drawing.Size(1024, 60);
            this.panelheader.TabIndex = 1;
            // 
            // lblStartDate
            // 
            this.lblStartDate.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lblStartDate.ForeColor = System.Drawing.Color.White;
            this.lblStartDate.Location = new System.Drawing.Point(5, 5);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new System.Drawing.Size(50, 26);
            this.lblStartDate.TabIndex = 0;
            this.lblStartDate.Text = "From";
            this.lblStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtSDate
            // 
            this.dtSDate.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.dtSDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtSDate.Location = new System.Drawing.Point(55, 5);
            this.dtSDate.Name = "dtSDate";
            this.dtSDate.Size = new System.Drawing.Size(120, 26);
            this.dtSDate.TabIndex = 1;
            // 
            // dtSTime
            // 
            this.dtSTime.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.dtSTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtSTime.ShowUpDown = true;
            this.dtSTime.Location = new System.Drawing.Point(180, 5);
            this.dtSTime.Name = "dtSTime";
            this.dtSTime.Size = new System.Drawing.Size(100, 26);
            this.dtSTime.TabIndex = 2;
            // 
            // lblFinishDate
            // 
            this.lblFinishDate.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lblFinishDate.ForeColor = System.Drawing.Color.White;
            this.lblFinishDate.Location = new System.Drawing.Point(5, 32);
            this.lblFinishDate.Name = "lblFinishDate";
            this.lblFinishDate.Size = new System.Drawing.Size(50, 26);
            this.lblFinishDate.TabIndex = 3;
            this.lblFinishDate.Text = "To";
            this.lblFinishDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtEDate
            // 
            this.dtEDate.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.dtEDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtEDate.Location = new System.Drawing.Point(55, 32);
            this.dtEDate.Name = "dtEDate";
            this.dtEDate.Size = new System.Drawing.Size(120, 26);
            this.dtEDate.TabIndex = 4;
            // 
            // dtETime
            // 
            this.dtETime.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.dtETime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtETime.ShowUpDown = true;
            this.dtETime.Location = new System.Drawing.Point(180, 32);
            this.dtETime.Name = "dtETime";
            this.dtETime.Size = new System.Drawing.Size(100, 26);
            this.dtETime.TabIndex = 5;
            // 
            // btnPreviousDay
            // 
            this.btnPreviousDay.BackColor = System.Drawing.Color.Navy;
            this.btnPreviousDay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPreviousDay.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.btnPreviousDay.ForeColor = System.Drawing.Color.White;
            this.btnPreviousDay.Location = new System.Drawing.Point(290, 5);
            this.btnPreviousDay.Name = "btnPreviousDay";
            this.btnPreviousDay.Size = new System.Drawing.Size(50, 50);
            this.btnPreviousDay.TabIndex = 6;
            this.btnPreviousDay.Text = "<";
            this.btnPreviousDay.UseVisualStyleBackColor = false;
            this.btnPreviousDay.Click += new System.EventHandler(this.btnPreviousDay_Click);
            // 
            // btnNextDay
            // 
            this.btnNextDay.BackColor = System.Drawing.Color.Navy;
            this.btnNextDay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNextDay.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.btnNextDay.ForeColor = System.Drawing.Color.White;
            this.btnNextDay.Location = new System.Drawing.Point(345, 5);
            this.btnNextDay.Name = "btnNextDay";
            this.btnNextDay.Size = new System.Drawing.Size(50, 50);
            this.btnNextDay.TabIndex = 7;
            this.btnNextDay.Text = ">";
            this.btnNextDay.UseVisualStyleBackColor = false;
            this.btnNextDay.Click += new System.EventHandler(this.btnNextDay_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.BackColor = System.Drawing.Color.Transparent;
            this.btnRefresh.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnRefresh.Corners.All = 5;
            this.btnRefresh.Corners.LowerLeft = 5;
            this.btnRefresh.Corners.LowerRight = 5;
            this.btnRefresh.Corners.UpperLeft = 5;
            this.btnRefresh.Corners.UpperRight = 5;
            this.btnRefresh.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.btnRefresh.ForeColor = System.Drawing.Color.White;
            this.btnRefresh.Location = new System.Drawing.Point(400, 5);
            this.btnRefresh.Margin = new System.Windows.Forms.Padding(0);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(110, 50);
            this.btnRefresh.TabIndex = 8;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnRefresh_ClickButtonArea);
            // 
            // btnAllOrders
            // 
            this.btnAllOrders.BackColor = System.Drawing.Color.Navy;
            this.btnAllOrders.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAllOrders.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.btnAllOrders.ForeColor = System.Drawing.Color.White;
            this.btnAllOrders.Location = new System.Drawing.Point(600, 5);
            this.btnAllOrders.Name = "btnAllOrders";
            this.btnAllOrders.Size = new System.Drawing.Size(130, 50);
            this.btnAllOrders.TabIndex = 9;
            this.btnAllOrders.Text = "All Orders";
            this.btnAllOrders.UseVisualStyleBackColor = false;
            this.btnAllOrders.Click += new System.EventHandler(this.buttonAllOrders_Click);
            // 
            // btnPaid
            // 
            this.btnPaid.BackColor = System.Drawing.Color.Navy;
            this.btnPaid.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPaid.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.btnPaid.ForeColor = System.Drawing.Color.White;
            this.btnPaid.Location = new System.Drawing.Point(735, 5);
            this.btnPaid.Name = "btnPaid";
            this.btnPaid.Size = new System.Drawing.Size(130, 50);
            this.btnPaid.TabIndex = 10;
            this.btnPaid.Text = "Paid";
            this.btnPaid.UseVisualStyleBackColor = false;
            this.btnPaid.Click += new System.EventHandler(this.buttonPaid_Click);
            // 
            // btnUnPaid
            // 
            this.btnUnPaid.BackColor = System.Drawing.Color.Navy;
            this.btnUnPaid.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUnPaid.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.btnUnPaid.ForeColor = System.Drawing.Color.White;
            this.btnUnPaid.Location = new System.Drawing.Point(870, 5);
            this.btnUnPaid.Name = "btnUnPaid";
            this.btnUnPaid.Size = new System.Drawing.Size(130, 50);
            this.btnUnPaid.TabIndex = 11;
            this.btnUnPaid.Text = "Unpaid";
            this.btnUnPaid.UseVisualStyleBackColor = false;
            this.btnUnPaid.Click += new System.EventHandler(this.buttonUnPaid_Click);
            // 
            // DGVOrderList
            // 
            this.DGVOrderList.AllowUserToAddRows = false;
            this.DGVOrderList.AllowUserToDeleteRows = false;
            this.DGVOrderList.AllowUserToResizeRows = false;
            this.DGVOrderList.BackgroundColor = System.Drawing.Color.White;
            this.DGVOrderList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVOrderList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ORDER_ID,
            this.Order_No,
            this.Customer,
            this.Table_Name,
            this.Order_Type,
            this.Order_Date,
            this.Telephone_No,
            this.Address,
            this.NET_VALUE,
            this.DELIVERY_CHARGE,
            this.SURCHARGE,
            this.DISCOUNT,
            this.Total,
            this.Post_Code,
            this.PAID,
            this.Operator,
            this.Order_Status,
            this.PAYMENT_METHOD,
            this.PaymentMethodName});
            this.DGVOrderList.Location = new System.Drawing.Point(0, 110);
            this.DGVOrderList.Name = "DGVOrderList";
            this.DGVOrderList.ReadOnly = true;
            this.DGVOrderList.RowHeadersVisible = false;
            this.DGVOrderList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGVOrderList.Size = new System.Drawing.Size(560, 430);
            this.DGVOrderList.TabIndex = 2;
            this.DGVOrderList.SelectionChanged += new System.EventHandler(this.DGVOrderList_SelectionChanged);
            // 
            // ORDER_ID
            // 
            this.ORDER_ID.HeaderText = "Order Id";
            this.ORDER_ID.Name = "ORDER_ID";
            this.ORDER_ID.ReadOnly = true;
            this.ORDER_ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ORDER_ID.Visible = false;
            this.ORDER_ID.Width = 60;
            // 
            // Order_No
            // 
            this.Order_No.HeaderText = "No";
            this.Order_No.Name = "Order_No";
            this.Order_No.ReadOnly = true;
            this.Order_No.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Order_No.Width = 50;
            // 
            // Customer
            // 
            this.Customer.HeaderText = "Customer";
            this.Customer.Name = "Customer";
            this.Customer.ReadOnly = true;
            this.Customer.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Customer.Width = 120;
            // 
            // Table_Name
            // 
            this.Table_Name.HeaderText = "Table";
            this.Table_Name.Name = "Table_Name";
            this.Table_Name.ReadOnly = true;
            this.Table_Name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Table_Name.Width = 60;
            // 
            // Order_Type
            // 
            this.Order_Type.HeaderText = "Type";
            this.Order_Type.Name = "Order_Type";
            this.Order_Type.ReadOnly = true;
            this.Order_Type.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Order_Type.Width = 90;
            // 
            // Order_Date
            // 
            this.Order_Date.HeaderText = "Time";
            this.Order_Date.Name = "Order_Date";
            this.Order_Date.ReadOnly = true;
            this.Order_Date.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Order_Date.Width = 130;
            // 
            // Telephone_No
            // 
            this.Telephone_No.HeaderText = "Telephone";
            this.Telephone_No.Name = "Telephone_No";
            this.Telephone_No.ReadOnly = true;
            this.Telephone_No.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Telephone_No.Width = 100;
            // 
            // Address
            // 
            this.Address.HeaderText = "Address";
            this.Address.Name = "Address";
            this.Address.ReadOnly = true;
            this.Address.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Address.Width = 150;
            // 
            // NET_VALUE
            // 
            this.NET_VALUE.HeaderText = "Nett";
            this.NET_VALUE.Name = "NET_VALUE";
            this.NET_VALUE.ReadOnly = true;
            this.NET_VALUE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NET_VALUE.Width = 60;
            // 
            // DELIVERY_CHARGE
            // 
            this.DELIVERY_CHARGE.HeaderText = "Delivery";
            this.DELIVERY_CHARGE.Name = "DELIVERY_CHARGE";
            this.DELIVERY_CHARGE.ReadOnly = true;
            this.DELIVERY_CHARGE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DELIVERY_CHARGE.Width = 60;
            // 
            // SURCHARGE
            // 
            this.SURCHARGE.HeaderText = "Surcharge";
            this.SURCHARGE.Name = "SURCHARGE";
            this.SURCHARGE.ReadOnly = true;
            this.SURCHARGE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SURCHARGE.Width = 60;
            // 
            // DISCOUNT
            // 
            this.DISCOUNT.HeaderText = "Discount";
            this.DISCOUNT.Name = "DISCOUNT";
            this.DISCOUNT.ReadOnly = true;
            this.DISCOUNT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DISCOUNT.Width = 60;
            // 
            // Total
            // 
            this.Total.HeaderText = "Total";
            this.Total.Name = "TOTAL";
            this.Total.ReadOnly = true;
            this.Total.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Total.Width = 70;
            // 
            // Post_Code
            // 
            this.Post_Code.HeaderText = "Post Code";
            this.Post_Code.Name = "POST_CODE";
            this.Post_Code.ReadOnly = true;
            this.Post_Code.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Post_Code.Width = 80;
            // 
            // PAID
            // 
            this.PAID.HeaderText = "Paid";
            this.PAID.Name = "PAID";
            this.PAID.ReadOnly = true;
            this.PAID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PAID.Width = 70;
            // 
            // Operator
            // 
            this.Operator.HeaderText = "Operator";
            this.Operator.Name = "Operator";
            this.Operator.ReadOnly = true;
            this.Operator.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Operator.Width = 90;
            // 
            // Order_Status
            // 
            this.Order_Status.HeaderText = "Status";
            this.Order_Status.Name = "Order_Status";
            this.Order_Status.ReadOnly = true;
            this.Order_Status.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Order_Status.Width = 90;
            // 
            // PAYMENT_METHOD
            // 
            this.PAYMENT_METHOD.HeaderText = "Payment";
            this.PAYMENT_METHOD.Name = "PAYMENT_METHOD";
            this.PAYMENT_METHOD.ReadOnly = true;
            this.PAYMENT_METHOD.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PAYMENT_METHOD.Width = 80;
            // 
            // PaymentMethodName
            // 
            this.PaymentMethodName.HeaderText = "Method";
            this.PaymentMethodName.Name = "PaymentMethodName";
            this.PaymentMethodName.ReadOnly = true;
            this.PaymentMethodName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PaymentMethodName.Width = 80;
            // 
            // stiOrderDetailViewer
            // 
            this.stiOrderDetailViewer.Location = new System.Drawing.Point(565, 110);
            this.stiOrderDetailViewer.Name = "stiOrderDetailViewer";
            this.stiOrderDetailViewer.Size = new System.Drawing.Size(310, 430);
            this.stiOrderDetailViewer.TabIndex = 3;
            // 
            // panelLeft
            // 
            this.panelLeft.Controls.Add(this.btnPrintOrder);
            this.panelLeft.Controls.Add(this.btnEditOrder);
            this.panelLeft.Controls.Add(this.btnPayToTill);
            this.panelLeft.Controls.Add(this.btnCancelOrder);
            this.panelLeft.Controls.Add(this.btnRefundOrder);
            this.panelLeft.Controls.Add(this.btnEditPaymentMethod);
            this.panelLeft.Controls.Add(this.btnPrintLabels);
            this.panelLeft.Controls.Add(this.btnSMS);
            this.panelLeft.Controls.Add(this.btnDirections);
            this.panelLeft.Controls.Add(this.btnClearTable);
            this.panelLeft.Controls.Add(this.btnExport);
            this.panelLeft.Controls.Add(this.btnClose);
            this.panelLeft.BackColor = System.Drawing.Color.SteelBlue;
            this.panelLeft.Location = new System.Drawing.Point(880, 110);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(144, 430);
            this.panelLeft.TabIndex = 4;
            // 
            // btnPrintOrder
            // 
            this.btnPrintOrder.BackColor = System.Drawing.Color.Transparent;
            this.btnPrintOrder.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnPrintOrder.Corners.All = 5;
            this.btnPrintOrder.Corners.LowerLeft = 5;
            this.btnPrintOrder.Corners.LowerRight = 5;
            this.btnPrintOrder.Corners.UpperLeft = 5;
            this.btnPrintOrder.Corners.UpperRight = 5;
            this.btnPrintOrder.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnPrintOrder.ForeColor = System.Drawing.Color.White;
            this.btnPrintOrder.Location = new System.Drawing.Point(7, 3);
            this.btnPrintOrder.Margin = new System.Windows.Forms.Padding(0);
            this.btnPrintOrder.Name = "btnPrintOrder";
            this.btnPrintOrder.Size = new System.Drawing.Size(130, 32);
            this.btnPrintOrder.TabIndex = 0;
            this.btnPrintOrder.Text = "Print Order";
            this.btnPrintOrder.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnPrintOrder_ClickButtonArea_1);
            // 
            // btnEditOrder
            // 
            this.btnEditOrder.BackColor = System.Drawing.Color.Transparent;
            this.btnEditOrder.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnEditOrder.Corners.All = 5;
            this.btnEditOrder.Corners.LowerLeft = 5;
            this.btnEditOrder.Corners.LowerRight = 5;
            this.btnEditOrder.Corners.UpperLeft = 5;
            this.btnEditOrder.Corners.UpperRight = 5;
            this.btnEditOrder.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnEditOrder.ForeColor = System.Drawing.Color.White;
            this.btnEditOrder.Location = new System.Drawing.Point(7, 38);
            this.btnEditOrder.Margin = new System.Windows.Forms.Padding(0);
            this.btnEditOrder.Name = "btnEditOrder";
            this.btnEditOrder.Size = new System.Drawing.Size(130, 32);
            this.btnEditOrder.TabIndex = 1;
            this.btnEditOrder.Text = "Edit Order";
            this.btnEditOrder.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnEditOrder_ClickButtonArea_1);
            // 
            // btnPayToTill
            // 
            this.btnPayToTill.BackColor = System.Drawing.Color.Transparent;
            this.btnPayToTill.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnPayToTill.Corners.All = 5;
            this.btnPayToTill.Corners.LowerLeft = 5;
            this.btnPayToTill.Corners.LowerRight = 5;
            this.btnPayToTill.Corners.UpperLeft = 5;
            this.btnPayToTill.Corners.UpperRight = 5;
            this.btnPayToTill.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnPayToTill.ForeColor = System.Drawing.Color.White;
            this.btnPayToTill.Location = new System.Drawing.Point(7, 73);
            this.btnPayToTill.Margin = new System.Windows.Forms.Padding(0);
            this.btnPayToTill.Name = "btnPayToTill";
            this.btnPayToTill.Size = new System.Drawing.Size(130, 32);
            this.btnPayToTill.TabIndex = 2;
            this.btnPayToTill.Text = "Pay To Till";
            this.btnPayToTill.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnPayToTill_ClickButtonArea);
            // 
            // btnCancelOrder
            // 
            this.btnCancelOrder.BackColor = System.Drawing.Color.Transparent;
            this.btnCancelOrder.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnCancelOrder.Corners.All = 5;
            this.btnCancelOrder.Corners.LowerLeft = 5;
            this.btnCancelOrder.Corners.LowerRight = 5;
            this.btnCancelOrder.Corners.UpperLeft = 5;
            this.btnCancelOrder.Corners.UpperRight = 5;
            this.btnCancelOrder.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnCancelOrder.ForeColor = System.Drawing.Color.White;
            this.btnCancelOrder.Location = new System.Drawing.Point(7, 108);
            this.btnCancelOrder.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancelOrder.Name = "btnCancelOrder";
            this.btnCancelOrder.Size = new System.Drawing.Size(130, 32);
            this.btnCancelOrder.TabIndex = 3;
            this.btnCancelOrder.Text = "Cancel Order";
            this.btnCancelOrder.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnCancelOrder_ClickButtonArea);
            // 
            // btnRefundOrder
            // 
            this.btnRefundOrder.BackColor = System.Drawing.Color.Transparent;
            this.btnRefundOrder.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnRefundOrder.Corners.All = 5;
            this.btnRefundOrder.Corners.LowerLeft = 5;
            this.btnRefundOrder.Corners.LowerRight = 5;
            this.btnRefundOrder.Corners.UpperLeft = 5;
            this.btnRefundOrder.Corners.UpperRight = 5;
            this.btnRefundOrder.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnRefundOrder.ForeColor = System.Drawing.Color.White;
            this.btnRefundOrder.Location = new System.Drawing.Point(7, 143);
            this.btnRefundOrder.Margin = new System.Windows.Forms.Padding(0);
            this.btnRefundOrder.Name = "btnRefundOrder";
            this.btnRefundOrder.Size = new System.Drawing.Size(130, 32);
            this.btnRefundOrder.TabIndex = 4;
            this.btnRefundOrder.Text = "Refund Order";
            this.btnRefundOrder.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnRefundOrder_ClickButtonArea);
            // 
            // btnEditPaymentMethod
            // 
            this.btnEditPaymentMethod.BackColor = System.Drawing.Color.Transparent;
            this.btnEditPaymentMethod.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnEditPaymentMethod.Corners.All = 5;
            this.btnEditPaymentMethod.Corners.LowerLeft = 5;
            this.btnEditPaymentMethod.Corners.LowerRight = 5;
            this.btnEditPaymentMethod.Corners.UpperLeft = 5;
            this.btnEditPaymentMethod.Corners.UpperRight = 5;
            this.btnEditPaymentMethod.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnEditPaymentMethod.ForeColor = System.Drawing.Color.White;
            this.btnEditPaymentMethod.Location = new System.Drawing.Point(7, 178);
            this.btnEditPaymentMethod.Margin = new System.Windows.Forms.Padding(0);
            this.btnEditPaymentMethod.Name = "btnEditPaymentMethod";
            this.btnEditPaymentMethod.Size = new System.Drawing.Size(130, 32);
            this.btnEditPaymentMethod.TabIndex = 5;
            this.btnEditPaymentMethod.Text = "Payment Method";
            this.btnEditPaymentMethod.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnPaymentMethod_ClickButtonArea);
            // 
            // btnPrintLabels
            // 
            this.btnPrintLabels.BackColor = System.Drawing.Color.Transparent;
            this.btnPrintLabels.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnPrintLabels.Corners.All = 5;
            this.btnPrintLabels.Corners.LowerLeft = 5;
            this.btnPrintLabels.Corners.LowerRight = 5;
            this.btnPrintLabels.Corners.UpperLeft = 5;
            this.btnPrintLabels.Corners.UpperRight = 5;
            this.btnPrintLabels.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnPrintLabels.ForeColor = System.Drawing.Color.White;
            this.btnPrintLabels.Location = new System.Drawing.Point(7, 213);
            this.btnPrintLabels.Margin = new System.Windows.Forms.Padding(0);
            this.btnPrintLabels.Name = "btnPrintLabels";
            this.btnPrintLabels.Size = new System.Drawing.Size(130, 32);
            this.btnPrintLabels.TabIndex = 6;
            this.btnPrintLabels.Text = "Print Labels";
            this.btnPrintLabels.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnPrintLabels_ClickButtonArea);
            // 
            // btnSMS
            // 
            this.btnSMS.BackColor = System.Drawing.Color.Transparent;
            this.btnSMS.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnSMS.Corners.All = 5;
            this.btnSMS.Corners.LowerLeft = 5;
            this.btnSMS.Corners.LowerRight = 5;
            this.btnSMS.Corners.UpperLeft = 5;
            this.btnSMS.Corners.UpperRight = 5;
            this.btnSMS.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSMS.ForeColor = System.Drawing.Color.White;
            this.btnSMS.Location = new System.Drawing.Point(7, 248);
            this.btnSMS.Margin = new System.Windows.Forms.Padding(0);
            this.btnSMS.Name = "btnSMS";
            this.btnSMS.Size = new System.Drawing.Size(130, 32);
            this.btnSMS.TabIndex = 7;
            this.btnSMS.Text = "SMS";
            this.btnSMS.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnSMS_ClickButtonArea);
            // 
            // btnDirections
            // 
            this.btnDirections.BackColor = System.Drawing.Color.Transparent;
            this.btnDirections.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnDirections.Corners.All = 5;
            this.btnDirections.Corners.LowerLeft = 5;
            this.btnDirections.Corners.LowerRight = 5;
            this.btnDirections.Corners.UpperLeft = 5;
            this.btnDirections.Corners.UpperRight = 5;
            this.btnDirections.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnDirections.ForeColor = System.Drawing.Color.White;
            this.btnDirections.Location = new System.Drawing.Point(7, 283);
            this.btnDirections.Margin = new System.Windows.Forms.Padding(0);
            this.btnDirections.Name = "btnDirections";
            this.btnDirections.Size = new System.Drawing.Size(130, 32);
            this.btnDirections.TabIndex = 8;
            this.btnDirections.Text = "Directions";
            this.btnDirections.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnDirections_ClickButtonArea);
            // 
            // btnClearTable
            // 
            this.btnClearTable.BackColor = System.Drawing.Color.Transparent;
            this.btnClearTable.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnClearTable.Corners.All = 5;
            this.btnClearTable.Corners.LowerLeft = 5;
            this.btnClearTable.Corners.LowerRight = 5;
            this.btnClearTable.Corners.UpperLeft = 5;
            this.btnClearTable.Corners.UpperRight = 5;
            this.btnClearTable.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnClearTable.ForeColor = System.Drawing.Color.White;
            this.btnClearTable.Location = new System.Drawing.Point(7, 318);
            this.btnClearTable.Margin = new System.Windows.Forms.Padding(0);
            this.btnClearTable.Name = "btnClearTable";
            this.btnClearTable.Size = new System.Drawing.Size(130, 32);
            this.btnClearTable.TabIndex = 9;
            this.btnClearTable.Text = "Clear Table";
            this.btnClearTable.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnClearTable_ClickButtonArea);
            // 
            // btnExport
            // 
            this.btnExport.BackColor = System.Drawing.Color.Transparent;
            this.btnExport.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnExport.Corners.All = 5;
            this.btnExport.Corners.LowerLeft = 5;
            this.btnExport.Corners.LowerRight = 5;
            this.btnExport.Corners.UpperLeft = 5;
            this.btnExport.Corners.UpperRight = 5;
            this.btnExport.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnExport.ForeColor = System.Drawing.Color.White;
            this.btnExport.Location = new System.Drawing.Point(7, 353);
            this.btnExport.Margin = new System.Windows.Forms.Padding(0);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(130, 32);
            this.btnExport.TabIndex = 10;
            this.btnExport.Text = "Export";
            this.btnExport.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnExport_ClickButtonArea);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnClose.Corners.All = 5;
            this.btnClose.Corners.LowerLeft = 5;
            this.btnClose.Corners.LowerRight = 5;
            this.btnClose.Corners.UpperLeft = 5;
            this.btnClose.Corners.UpperRight = 5;
            this.btnClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(7, 388);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(130, 32);
            this.btnClose.TabIndex = 11;
            this.btnClose.Text = "Close";
            this.btnClose.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnClose_ClickButtonArea);
            // 
            // pnlCashup
            // 
            this.pnlCashup.Controls.Add(this.btnPlus);
            this.pnlCashup.Controls.Add(this.btnMinus);
            this.pnlCashup.Controls.Add(this.dgvcashuplist);
            this.pnlCashup.Controls.Add(this.btnCashUp);
            this.pnlCashup.Controls.Add(this.panel1);
            this.pnlCashup.Controls.Add(this.panel2);
            this.pnlCashup.Controls.Add(this.panel3);
            this.pnlCashup.Controls.Add(this.panel4);
            this.pnlCashup.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlCashup.Location = new System.Drawing.Point(0, 540);
            this.pnlCashup.Name = "pnlCashup";
            this.pnlCashup.Size = new System.Drawing.Size(1024, 170);
            this.pnlCashup.TabIndex = 5;
            // 
            // btnPlus
            // 
            this.btnPlus.BackColor = System.Drawing.Color.Transparent;
            this.btnPlus.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnPlus.Corners.All = 5;
            this.btnPlus.Corners.LowerLeft = 5;
            this.btnPlus.Corners.LowerRight = 5;
            this.btnPlus.Corners.UpperLeft = 5;
            this.btnPlus.Corners.UpperRight = 5;
            this.btnPlus.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold);
            this.btnPlus.ForeColor = System.Drawing.Color.White;
            this.btnPlus.Location = new System.Drawing.Point(5, 5);
            this.btnPlus.Margin = new System.Windows.Forms.Padding(0);
            this.btnPlus.Name = "btnPlus";
            this.btnPlus.Size = new System.Drawing.Size(60, 75);
            this.btnPlus.TabIndex = 0;
            this.btnPlus.Text = "+";
            this.btnPlus.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnPlus_ClickButtonArea);
            // 
            // btnMinus
            // 
            this.btnMinus.BackColor = System.Drawing.Color.Transparent;
            this.btnMinus.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnMinus.Corners.All = 5;
            this.btnMinus.Corners.LowerLeft = 5;
            this.btnMinus.Corners.LowerRight = 5;
            this.btnMinus.Corners.UpperLeft = 5;
            this.btnMinus.Corners.UpperRight = 5;
            this.btnMinus.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold);
            this.btnMinus.ForeColor = System.Drawing.Color.White;
            this.btnMinus.Location = new System.Drawing.Point(5, 85);
            this.btnMinus.Margin = new System.Windows.Forms.Padding(0);
            this.btnMinus.Name = "btnMinus";
            this.btnMinus.Size = new System.Drawing.Size(60, 75);
            this.btnMinus.TabIndex = 1;
            this.btnMinus.Text = "-";
            this.btnMinus.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnMinus_ClickButtonArea);
            // 
            // dgvcashuplist
            // 
            this.dgvcashuplist.AllowUserToAddRows = false;
            this.dgvcashuplist.AllowUserToDeleteRows = false;
            this.dgvcashuplist.AllowUserToResizeRows = false;
            this.dgvcashuplist.BackgroundColor = System.Drawing.Color.White;
            this.dgvcashuplist.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvcashuplist.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ORDERID,
            this.ORDERNO,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.TOTAL_AMOUNT,
            this.PAYMENTMETHOD,
            this.FULL_ADDRESS});
            this.dgvcashuplist.Location = new System.Drawing.Point(70, 5);
            this.dgvcashuplist.Name = "dgvcashuplist";
            this.dgvcashuplist.ReadOnly = true;
            this.dgvcashuplist.RowHeadersVisible = false;
            this.dgvcashuplist.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvcashuplist.Size = new System.Drawing.Size(560, 155);
            this.dgvcashuplist.TabIndex = 2;
            // 
            // ORDERID
            // 
            this.ORDERID.HeaderText = "Order Id";
            this.ORDERID.Name = "ORDERID";
            this.ORDERID.ReadOnly = true;
            this.ORDERID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ORDERID.Visible = false;
            this.ORDERID.Width = 60;
            // 
            // ORDERNO
            // 
            this.ORDERNO.HeaderText = "No";
            this.ORDERNO.Name = "ORDERNO";
            this.ORDERNO.ReadOnly = true;
            this.ORDERNO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ORDERNO.Width = 50;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Type";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 90;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "Time";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn3.Width = 130;
            // 
            // TOTAL_AMOUNT
            // 
            this.TOTAL_AMOUNT.HeaderText = "Total";
            this.TOTAL_AMOUNT.Name = "TOTAL_AMOUNT";
            this.TOTAL_AMOUNT.ReadOnly = true;
            this.TOTAL_AMOUNT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.TOTAL_AMOUNT.Width = 70;
            // 
            // PAYMENTMETHOD
            // 
            this.PAYMENTMETHOD.HeaderText = "Payment";
            this.PAYMENTMETHOD.Name = "PAYMENTMETHOD";
            this.PAYMENTMETHOD.ReadOnly = true;
            this.PAYMENTMETHOD.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PAYMENTMETHOD.Width = 80;
            // 
            // FULL_ADDRESS
            // 
            this.FULL_ADDRESS.HeaderText = "Address";
            this.FULL_ADDRESS.Name = "FULL_ADDRESS";
            this.FULL_ADDRESS.ReadOnly = true;
            this.FULL_ADDRESS.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.FULL_ADDRESS.Width = 200;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblCashPayment);
            this.panel1.Controls.Add(this.lblCashPaymentSummary);
            this.panel1.BackColor = System.Drawing.Color.Navy;
            this.panel1.Location = new System.Drawing.Point(640, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(240, 36);
            this.panel1.TabIndex = 3;
            // 
            // lblCashPayment
            // 
            this.lblCashPayment.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblCashPayment.ForeColor = System.Drawing.Color.White;
            this.lblCashPayment.Location = new System.Drawing.Point(0, 0);
            this.lblCashPayment.Name = "lblCashPayment";
            this.lblCashPayment.Size = new System.Drawing.Size(70, 36);
            this.lblCashPayment.TabIndex = 0;
            this.lblCashPayment.Text = "Cash";
            this.lblCashPayment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCashPaymentSummary
            // 
            this.lblCashPaymentSummary.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblCashPaymentSummary.ForeColor = System.Drawing.Color.White;
            this.lblCashPaymentSummary.Location = new System.Drawing.Point(70, 0);
            this.lblCashPaymentSummary.Name = "lblCashPaymentSummary";
            this.lblCashPaymentSummary.Size = new System.Drawing.Size(170, 36);
            this.lblCashPaymentSummary.TabIndex = 1;
            this.lblCashPaymentSummary.Text = "0 Orders,  0.00";
            this.lblCashPaymentSummary.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblCardPayments);
            this.panel2.Controls.Add(this.lblCardPaymentSummary);
            this.panel2.BackColor = System.Drawing.Color.Navy;
            this.panel2.Location = new System.Drawing.Point(640, 44);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(240, 36);
            this.panel2.TabIndex = 4;
            // 
            // lblCardPayments
            // 
            this.lblCardPayments.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblCardPayments.ForeColor = System.Drawing.Color.White;
            this.lblCardPayments.Location = new System.Drawing.Point(0, 0);
            this.lblCardPayments.Name = "lblCardPayments";
            this.lblCardPayments.Size = new System.Drawing.Size(70, 36);
            this.lblCardPayments.TabIndex = 0;
            this.lblCardPayments.Text = "Card";
            this.lblCardPayments.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCardPaymentSummary
            // 
            this.lblCardPaymentSummary.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblCardPaymentSummary.ForeColor = System.Drawing.Color.White;
            this.lblCardPaymentSummary.Location = new System.Drawing.Point(70, 0);
            this.lblCardPaymentSummary.Name = "lblCardPaymentSummary";
            this.lblCardPaymentSummary.Size = new System.Drawing.Size(170, 36);
            this.lblCardPaymentSummary.TabIndex = 1;
            this.lblCardPaymentSummary.Text = "0 Orders,  0.00";
            this.lblCardPaymentSummary.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblChequePayment);
            this.panel3.Controls.Add(this.lblChequePaymentSummary);
            this.panel3.BackColor = System.Drawing.Color.Navy;
            this.panel3.Location = new System.Drawing.Point(640, 83);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(240, 36);
            this.panel3.TabIndex = 5;
            // 
            // lblChequePayment
            // 
            this.lblChequePayment.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblChequePayment.ForeColor = System.Drawing.Color.White;
            this.lblChequePayment.Location = new System.Drawing.Point(0, 0);
            this.lblChequePayment.Name = "lblChequePayment";
            this.lblChequePayment.Size = new System.Drawing.Size(70, 36);
            this.lblChequePayment.TabIndex = 0;
            this.lblChequePayment.Text = "Cheque";
            this.lblChequePayment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblChequePaymentSummary
            // 
            this.lblChequePaymentSummary.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblChequePaymentSummary.ForeColor = System.Drawing.Color.White;
            this.lblChequePaymentSummary.Location = new System.Drawing.Point(70, 0);
            this.lblChequePaymentSummary.Name = "lblChequePaymentSummary";
            this.lblChequePaymentSummary.Size = new System.Drawing.Size(170, 36);
            this.lblChequePaymentSummary.TabIndex = 1;
            this.lblChequePaymentSummary.Text = "0 Orders,  0.00";
            this.lblChequePaymentSummary.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.lblTotalAmount);
            this.panel4.Controls.Add(this.lblTotalAmountSummary);
            this.panel4.BackColor = System.Drawing.Color.Navy;
            this.panel4.Location = new System.Drawing.Point(640, 122);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(240, 36);
            this.panel4.TabIndex = 6;
            // 
            // lblTotalAmount
            // 
            this.lblTotalAmount.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblTotalAmount.ForeColor = System.Drawing.Color.White;
            this.lblTotalAmount.Location = new System.Drawing.Point(0, 0);
            this.lblTotalAmount.Name = "lblTotalAmount";
            this.lblTotalAmount.Size = new System.Drawing.Size(70, 36);
            this.lblTotalAmount.TabIndex = 0;
            this.lblTotalAmount.Text = "Total";
            this.lblTotalAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTotalAmountSummary
            // 
            this.lblTotalAmountSummary.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblTotalAmountSummary.ForeColor = System.Drawing.Color.White;
            this.lblTotalAmountSummary.Location = new System.Drawing.Point(70, 0);
            this.lblTotalAmountSummary.Name = "lblTotalAmountSummary";
            this.lblTotalAmountSummary.Size = new System.Drawing.Size(170, 36);
            this.lblTotalAmountSummary.TabIndex = 1;
            this.lblTotalAmountSummary.Text = "0 Orders,  0.00";
            this.lblTotalAmountSummary.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnCashUp
            // 
            this.btnCashUp.BackColor = System.Drawing.Color.Transparent;
            this.btnCashUp.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnCashUp.Corners.All = 5;
            this.btnCashUp.Corners.LowerLeft = 5;
            this.btnCashUp.Corners.LowerRight = 5;
            this.btnCashUp.Corners.UpperLeft = 5;
            this.btnCashUp.Corners.UpperRight = 5;
            this.btnCashUp.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnCashUp.ForeColor = System.Drawing.Color.White;
            this.btnCashUp.Location = new System.Drawing.Point(890, 5);
            this.btnCashUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnCashUp.Name = "btnCashUp";
            this.btnCashUp.Size = new System.Drawing.Size(125, 155);
            this.btnCashUp.TabIndex = 7;
            this.btnCashUp.Text = "Cash Up";
            this.btnCashUp.ClickButtonArea += new EasyPosButtonLib.EasyPosButton.ClickButtonAreaEventHandler(this.btnCashUp_ClickButtonArea);
            // 
            // DlgFileSave
            // 
            this.DlgFileSave.DefaultExt = "xls";
            // 
            // OrdersForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.SteelBlue;
            this.ClientSize = new System.Drawing.Size(1024, 710);
            this.ControlBox = false;
            this.Controls.Add(this.pnlHeader);
            this.Controls.Add(this.panelheader);
            this.Controls.Add(this.DGVOrderList);
            this.Controls.Add(this.stiOrderDetailViewer);
            this.Controls.Add(this.panelLeft);
            this.Controls.Add(this.pnlCashup);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "OrdersForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Orders";
            this.Load += new System.EventHandler(this.OrdersForm_Load);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panelLeft.ResumeLayout(false);
            this.panelheader.ResumeLayout(false);
            this.pnlCashup.ResumeLayout(false);
            this.pnlHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGVOrderList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvcashuplist)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
