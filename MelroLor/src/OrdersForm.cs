/*
 * Shows a list of orders inside a start/end time window, filtered by paid, unpaid or all, and acts
 * on the order the user selects. Loading the form runs InitForm, which creates the datasets, works
 * out the trading window from Settings.StartTime, picks the Unpaid filter, fills the list and
 * colours the filter buttons. The status buttons, the day and hour moves and Refresh all update
 * the filter or sDate/EDate and then call FillOrderList again. When the selection changes, the row
 * is read from ds.Tables[0] at the grid's row index, so the grid rows and the table rows are taken
 * to be in the same order. That row sets which buttons are enabled, OrderId, and the detail view.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using Gurock.SmartInspect;

using Stimulsoft.Report;

using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using Npgsql;
using MelroLor.SharedObjects;
using MelroLor.SharedObjects.Extensions;
using System.Linq;
using MelroLor.SharedObjects.Enums;
using Permission = MelroLor.SharedObjects.Permission;
using RestSharp;

namespace MelroLor.Forms
{
    /// <summary>
    /// Summary description for OrdersForm.
    /// </summary>
    public partial class OrdersForm : System.Windows.Forms.Form

    {
        #region Declarations
        /// <summary>
        /// Backing field for OrderType, starting as "ALL"; it is only read and written through that
        /// property.
        /// </summary>
        private string m_OrderType = "ALL";
        private RestClient _client;

        internal EasyPosButtonLib.EasyPosButton btnClose;
        private System.Windows.Forms.Label labelOrderNo;
        private System.Windows.Forms.ComboBox comboBoxSaleType;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBoxCustomerName;
        private System.Windows.Forms.Label labelCustomerName;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label labelSaleType;
        private System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.TextBox textBoxTelephoneNo;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.TextBox textBoxTotal;
        private System.Windows.Forms.Label labelTotal;
        private System.Windows.Forms.Label labelTelephoneNo;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.TextBox textBoxAddress;
        private System.Windows.Forms.Label labelAddress;
        private System.Windows.Forms.TextBox textBoxOrderNo;
        private System.Windows.Forms.TextBox textBox9;

        /// <summary>
        /// Set to true in InitForm just before the first FillOrderList call.
        /// </summary>
        private bool bIsInitialized;
        /// <summary>
        /// This field has the same name as its enum, so a name such as OrderStatus.Paid in this
        /// class still means the enum member. It starts as Unpaid, and the three status buttons
        /// change it before each refill.
        /// </summary>
        private OrderStatus OrderStatus = OrderStatus.Unpaid;
        private System.Windows.Forms.Panel panelheader;
        private System.Windows.Forms.Label lblFinishDate;
        private System.Windows.Forms.Label lblStartDate;
        private DataGridView DGVOrderList;
        private Panel panelLeft;
        private DataGridView dgvOrderDetail;
        private Button btnPaid;
        private Button btnAllOrders;
        private Button btnUnPaid;
        /// <summary>
        /// Backing stores for OrderAmount, ServiceCharges, Discount, SurCharge, TableId and
        /// TableName.
        /// </summary>
        private Double _amount;
        private Double _servicecharges = 0;
        private Double _discount = 0;
        private Double _surcharge = 0;
        private int _tableId = 0;
        private string _tablename = "";
        /// <summary>
        /// ds.Tables[0] holds the listed orders. The handlers read ORDER_ID, ORDER_CANCELED,
        /// IsCashedUp, POST_CODE, TELEPHONE_NO and PAY_METHOD_ID from it, using the selected grid
        /// row's index as the row index.
        /// </summary>
        private DataSet ds;
        private DataSet dsAllOrders;
        private DataSet dsOrderDetail;
        /// <summary>
        /// Stays -1 until a selection change copies ORDER_ID from the selected row.
        /// </summary>
        private int orderheaderid = -1;

        internal DateTimePicker dtSDate;
        internal DateTimePicker dtEDate;
        internal DateTimePicker dtETime;
        internal DateTimePicker dtSTime;
        internal EasyPosButtonLib.EasyPosButton btnExport;
        internal EasyPosButtonLib.EasyPosButton btnPrintOrder;
        internal EasyPosButtonLib.EasyPosButton btnEditOrder;
        internal EasyPosButtonLib.EasyPosButton btnCancelOrder;
        internal EasyPosButtonLib.EasyPosButton btnDirections;
        internal EasyPosButtonLib.EasyPosButton btnPrintLabels;
        internal EasyPosButtonLib.EasyPosButton btnSMS;
        internal EasyPosButtonLib.EasyPosButton btnEditPaymentMethod;
        internal EasyPosButtonLib.EasyPosButton btnPayToTill;
        private Button btnPreviousDay;
        private Button btnNextDay;
        internal SaveFileDialog DlgFileSave;
        internal EasyPosButtonLib.EasyPosButton btnCashUp;
        internal EasyPosButtonLib.EasyPosButton btnMinus;
        internal EasyPosButtonLib.EasyPosButton btnPlus;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private Label lblCardPaymentSummary;
        private Label lblTotalAmountSummary;
        private Label lblChequePaymentSummary;
        private Label lblCashPaymentSummary;
        private Label lblTotalAmount;
        private Label lblCardPayments;
        private Label lblChequePayment;
        private Label lblCashPayment;
        private Panel pnlCashup;
        private DataGridView dgvcashuplist;
        /// <summary>
        /// Each count is paired with an amount: all orders, then cash, card and cheque.
        /// </summary>
        private int TotalOrders = 0;
        private double TotalAmount = 0;

        private int TotalCashOrders = 0;
        private double TotalCashAmount = 0;

        private int TotalCardOrders = 0;
        private double TotalCardAmount = 0;

        private int TotalChequeOrders = 0;
        private double TotalChequeAmount = 0;
        private Panel panel4;
        private DataGridViewTextBoxColumn ORDERID;
        private DataGridViewTextBoxColumn ORDERNO;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn TOTAL_AMOUNT;
        private DataGridViewTextBoxColumn PAYMENTMETHOD;
        private DataGridViewTextBoxColumn FULL_ADDRESS;
        private DataGridViewTextBoxColumn Qty;
        private DataGridViewTextBoxColumn Item;
        private DataGridViewTextBoxColumn Price;
        private DataGridViewTextBoxColumn LabelPrinter;

        /// <summary>
        /// Start and end of the current viewing window; the load, navigation and refresh methods
        /// set these before each FillOrderList call.
        /// </summary>
        private DateTime sDate;
        private DateTime EDate;
        internal EasyPosButtonLib.EasyPosButton btnRefundOrder;
        private FrmWaiting _frmWaiting;
        internal EasyPosButtonLib.EasyPosButton btnRefresh;
        private Panel pnlHeader;
        internal EasyPosButtonLib.EasyPosButton btnHomeScreen;
        private Label lblProductTitle;
        internal EasyPosButtonLib.EasyPosButton btnClearTable;

        #endregion

        #region Constructor, Destructor

        /// <summary>
        /// Default constructor of this class.
        /// </summary>
        public OrdersForm()
        {
            // Cleared before InitializeComponent builds the controls.
            IsCompleted = false;
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        #endregion
        /// <summary>
        /// Plain accessor over m_OrderType, with no checks.
        /// </summary>
        public string OrderType
        {
            get
            {
                return m_OrderType;
            }
            set
            {
                m_OrderType = value;
            }
        }
        /// <summary>
        /// Returns OrderId of the selected order in Order List
        /// </summary>
        public int OrderId
        {
            // Gives back orderheaderid, so it reads -1 until an order has been selected.
            get
            {
                return orderheaderid;
            }
            set
            {
                orderheaderid = value;
            }
        }


        /// <summary>
        /// Returns total amount of the selected order in Order List
        /// </summary>

        public double OrderAmount
        {
            // Plain accessor over _amount, with no checks.
            get
            {
                return _amount;
            }
            set
            {
                _amount = value;
            }
        }
        /// <summary>
        /// Auto-property set to false in the constructor and not changed anywhere else in this
        /// class.
        /// </summary>
        public bool IsCompleted { get; set; }
        private Checkout.SaleResult _saleRequest;

        /// <summary>
        /// Plain accessors over the charge, discount, surcharge and table fields; values are stored
        /// as given, with no range checks.
        /// </summary>
        public double ServiceCharges
        {
            get
            {
                return this._servicecharges;
            }
            set
            {
                this._servicecharges = value;
            }
        }

        public double Discount
        {
            get
            {
                return this._discount;
            }
            set
            {
                this._discount = value;
            }
        }

        public double SurCharge
        {
            get
            {
                return this._surcharge;
            }
            set
            {
                this._surcharge = value;
            }
        }
        public int TableId
        {
            get
            {
                return this._tableId;
            }
            set
            {
                this._tableId = value;
            }
        }

        public string TableName
        {
            get
            {
                return this._tablename;
            }
            set
            {
                this._tablename = value;
            }
        }

        #region "Form Events"
        /// <summary>
        /// The window and list are filled when the form loads, not in the constructor, so the
        /// designer controls already exist.
        /// </summary>
        private void OrdersForm_Load(object sender, System.EventArgs e)
        {
            InitForm();
        }

        /// <summary>
        /// This method is used to calculate restaurant timing to display orders on OrderList 
        /// If Restaurant timing Start 09:00:00 to End 10:00:00 then it will display 09:00:00 to 10:00:00 orders on OrderList
        /// </summary>
        private void CalculateRestaurantTiming()
        {
            try
            {
                // StartTime is read as "HH:mm:ss" by fixed positions: characters 0-1 are the hour,
                // 3-4 the minute and 6-7 the second. For example, "09:30:00" gives 9, 30 and 0. A
                // shorter or non-numeric value throws here, before anything is assigned, and the
                // catch below only logs it.
                DateTime ShopOpenTime = new DateTime(Convert.ToInt32(DateTime.Now.Year), Convert.ToInt32(DateTime.Now.Month), Convert.ToInt32(DateTime.Now.Day),
                    Convert.ToInt32(Settings.StartTime.Substring(0, 2)), Convert.ToInt32(Settings.StartTime.Substring(3, 2)), Convert.ToInt32(Settings.StartTime.Substring(6, 2)));
                // Before today's opening time, the trading day began yesterday. With StartTime
                // 09:00:00 at 02:00, the window runs from yesterday 09:00 to today 09:00. At 14:00
                // it runs from today 09:00 to tomorrow 09:00.
                if (DateTime.Now.Subtract(ShopOpenTime).TotalSeconds < 0)
                {
                    //Today's restaurant is opened from Yesterday
                    this.sDate = DateTime.Now.Date.AddDays(-1);
                    this.EDate = DateTime.Now.Date;
                }
                else
                {
                    //Today's Restaurant is opening Today
                    this.sDate = DateTime.Now.Date;
                    this.EDate = DateTime.Now.Date.AddDays(1);
                }

                //Resetting Time Keeping in view Start date/Time and End Date / Time

                this.sDate = sDate.AddHours(Convert.ToInt32(Settings.StartTime.Substring(0, 2)));
                this.sDate = sDate.AddMinutes(Convert.ToInt32(Settings.StartTime.Substring(3, 2)));
                this.sDate = sDate.AddSeconds(Convert.ToInt32(Settings.StartTime.Substring(6, 2)));

                // EDate gets the same time offset as sDate, so the window always spans exactly 24
                // hours, from one opening time to the next.
                this.EDate = EDate.AddHours(Convert.ToInt32(Settings.StartTime.Substring(0, 2)));
                this.EDate = EDate.AddMinutes(Convert.ToInt32(Settings.StartTime.Substring(3, 2)));
                this.EDate = EDate.AddSeconds(Convert.ToInt32(Settings.StartTime.Substring(6, 2)));

                // The date pickers and time pickers all receive full DateTime values. Refresh
                // later rebuilds the window from the date part of dtSDate/dtEDate and the hour and
                // minute of dtSTime/dtETime.
                this.dtSDate.Value = this.sDate;
                this.dtEDate.Value = this.EDate;

                this.dtSTime.Value = this.sDate;
                this.dtETime.Value = this.EDate;
            }
            catch (Exception exp)
            {
                // On failure, sDate, EDate and the pickers keep whatever values they held before.
                ErrorManager.WriteToErrorLog(exp.Message, exp.StackTrace, "CalculateRestaurantTiming in Order Form");
            }
        }

        private void buttonPaid_Click(object sender, EventArgs e)
        {
            // Each status button sets the filter field first, then recolours the buttons and
            // reloads the list; the Unpaid and All handlers follow the same order.
            this.OrderStatus = OrderStatus.Paid;
            this.HighLightButton(OrderStatus.Paid);
            this.FillOrderList();
        }

        private void buttonUnPaid_Click(object sender, EventArgs e)
        {
            this.OrderStatus = OrderStatus.Unpaid;
            this.HighLightButton(OrderStatus.Unpaid);
            this.FillOrderList();
        }

        private void buttonAllOrders_Click(object sender, EventArgs e)
        {
            this.OrderStatus = OrderStatus.All;
            this.HighLightButton(OrderStatus.All);
            this.FillOrderList();
        }

        #endregion

        private void btnPrintOrder_ClickButtonArea_1(object sender, MouseEventArgs e)
        {
            // Printing only checks that the list has rows; which order gets printed is up to
            // PrintReceipt.
            if (this.DGVOrderList.Rows.Count > 0)
            {
                this.PrintReceipt();
            }
        }

        private void btnClose_ClickButtonArea(object sender, MouseEventArgs e)
        {
            // Closing here always reports Cancel to whoever opened the dialog.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnEditOrder_ClickButtonArea_1(object sender, MouseEventArgs e)
        {
            // Permission is checked before the row count, so an unauthorised user sees the message
            // even when the list is empty.
            if (Permission.UserManager.CanEditOrder)
            {
                if (this.DGVOrderList.Rows.Count > 0)
                {
                    this.EditOrder();
                }
            }
            else
            {
                MessageManager.ShowMessageBox("OOPs ! you are not authorized for this area of system !");
            }
        }

        private void btnCancelOrder_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            try
            {
                if (Permission.UserManager.CanCancelOrder)
                {
                    if (this.DGVOrderList.Rows.Count > 0)
                    {
                        // With rows but no selection, SelectedRows[0] throws, and the catch below
                        // logs it.
                        int i = Convert.ToInt32(this.DGVOrderList.SelectedRows[0].Index);
                        // The same button toggles: an order with ORDER_CANCELED = 1 is
                        // un-cancelled, and any other value cancels it. This matches the button
                        // text set on selection change.
                        if (Convert.ToInt32(ds.Tables[0].Rows[i]["ORDER_CANCELED"]) == 1)
                        {
                            this.UndoCancelOrder();
                        }
                        else
                        {
                            this.CancelOrder();
                        }
                    }
                }
                else
                {
                    MessageManager.ShowMessageBox("OOPs ! you are not authorized for this area of system !");
                }
            }
            catch (Exception exp)
            {
                ErrorManager.WriteToErrorLog(exp.Message, exp.StackTrace, "btnCancelOrder_ClickButtonArea");
            }
        }

        private void btnDirections_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            // Unlike the other actions, this one needs an actually selected row, not just a
            // non-empty list.
            if (this.DGVOrderList.Rows.GetRowCount(DataGridViewElementStates.Selected) > 0)
            {
                // Map_Type is compared in upper case, so "Google Maps" in any casing uses Google.
                // Any other value, including an empty one, uses the MapPoint route.
                if (Settings.Map_Type.ToUpper() == "GOOGLE MAPS")
                {
                    this.ShowGoogleDirections();
                }
                else
                    this.ShowMapPointDirections();
            }
        }

        private void btnPrintLabels_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            try
            {
                // The two label printers are handled one after the other. Each is skipped when its
                // name is "NONE" in any casing or blank, may ask for confirmation on its own, and
                // passes its own report path and printer number (1 or 2).
                if (Settings.Label_Receipt_Printer_1.ToUpper() != "NONE" && Settings.Label_Receipt_Printer_1.Trim() != "")
                {
                    if (Settings.PrompBeforeLabelPrinter1)
                    {
                        if (MessageManager.ShowYesNoMessageBox("Do you want to print Labels on " + Settings.Label_Receipt_Printer_1 + " ? "))
                        {
                            this.PrintLabels(Settings.Label_Receipt_Printer_1, Settings.Label_Printer1_Report_Path, 1);
                        }
                    }
                    else
                    {
                        this.PrintLabels(Settings.Label_Receipt_Printer_1, Settings.Label_Printer1_Report_Path, 1);
                    }
                }
                // Printer 2 is checked even if printer 1 was skipped or declined; an exception
                // from printer 1 skips printer 2, because both are in the same try.
                if (Settings.Label_Receipt_Printer_2.ToUpper() != "NONE" && Settings.Label_Receipt_Printer_2.Trim() != "")
                {
                    if (Settings.PrompBeforeLabelPrinter2)
                    {
                        if (MessageManager.ShowYesNoMessageBox("Do you want to print Labels on " + Settings.Label_Receipt_Printer_2 + " ? "))
                        {
                            this.PrintLabels(Settings.Label_Receipt_Printer_2, Settings.Label_Printer2_Report_Path, 2);
                        }
                    }
                    else
                    {
                        this.PrintLabels(Settings.Label_Receipt_Printer_2, Settings.Label_Printer2_Report_Path, 2);
                    }
                }
            }
            catch (Exception exp)
            {
                ErrorManager.WriteToErrorLog(exp.Message, exp.StackTrace, "btnPrintLabels_ClickButtonArea");
            }
        }

        /// <summary>
        /// This button will send sms to customer, informing that order has been completed.
        /// </summary>
        /// <param name="Sender"></param>
        /// <param name="e"></param>

        private void btnSMS_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            // The licence check comes first, so an unlicensed setup gets the message even with an
            // empty list.
            if (Settings.SmsAllowed)
            {
                if (this.DGVOrderList.Rows.Count > 0)
                {
                    this.SendSMS();
                }
            }
            else
            {
                MessageManager.ShowMessageBox("Please contact MelroLor to get SMS License");
            }
        }


        private void btnExport_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            // Without export permission a message is shown and nothing is copied.
            if (Permission.UserManager.CanExportData)
            {
                this.CopyData2Excel();
            }
            else
                MessageManager.ShowMessageBox("OOPs ! you are not authorized for this area of system !");

        }

        
        private void btnPaymentMethod_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            this.ChangePaymetMethod();
        }

        private void ChangePaymetMethod()
        {
            try
            {
                // Needs exactly one selected row; with none or several selected, nothing happens.
                if (this.DGVOrderList.Rows.GetRowCount(DataGridViewElementStates.Selected) == 1)
                {
                    int iRowIndex = DGVOrderList.SelectedCells[0].RowIndex;

                    // Orders whose PaymentMethodName is exactly "DOJO" cannot have their method
                    // changed here. A warning is shown and the method returns before the dialog
                    // opens.
                    if (Convert.ToString(DGVOrderList["PaymentMethodName", iRowIndex].Value) == "DOJO")
                    {
                        MessageBox.Show("DOJO Payment Type is not changable! Refund it first!", "DOJO Payment",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    float fAmount = Convert.ToSingle(DGVOrderList["TOTAL", iRowIndex].Value);

                    PaymentMethodsForm objform = new PaymentMethodsForm();
                    // The order id and current method id come from ds.Tables[0] at the selected
                    // row's index. The list is only reloaded when the dialog returns OK.
                    objform.OrderId = Convert.ToInt32(ds.Tables[0].Rows[DGVOrderList.SelectedRows[0].Index]["ORDER_ID"]);
                    objform.PayMethodId = Convert.ToInt32(ds.Tables[0].Rows[DGVOrderList.SelectedRows[0].Index]["PAY_METHOD_ID"]);
                    if (objform.ShowDialog() == DialogResult.OK)
                    {
                        this.FillOrderList();
                    }
                }
            }
            catch (Exception exp)
            {
                ErrorManager.WriteToErrorLog(exp.Message, exp.StackTrace, "ChangePaymetMethod");
            }
        }
        #region ButtonArea Events

        private void btnPayToTill_ClickButtonArea(object sender, MouseEventArgs e)
        {
            // Needs pay-to-till permission and a non-empty list; the button itself may already be
            // disabled for cashed-up or cancelled orders.
            if (Permission.UserManager.CanPayToTill)
            {
                if (this.DGVOrderList.Rows.Count > 0)
                {
                    this.PayToTill();
                }
            }
            else
            {
                MessageManager.ShowMessageBox("You are not authorized to take the payment !");
            }
        }

        #endregion
        private void DGVOrderList_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Selection can change to no rows, for example while the grid is being refilled;
                // nothing is updated in that case.
                if (this.DGVOrderList.SelectedRows.Count > 0)
                {
                    int i = Convert.ToInt32(this.DGVOrderList.SelectedRows[0].Index);
                    // A DBNull IsCashedUp counts as 0. An order that is cashed up or cancelled
                    // disables both Pay To Till and the plus button.
                    if (Convert.ToInt32(ds.Tables[0].Rows[i]["IsCashedUp"] == DBNull.Value ? 0 : ds.Tables[0].Rows[i]["IsCashedUp"]) == 1 || Convert.ToInt32(ds.Tables[0].Rows[i]["ORDER_CANCELED"]) == 1)
                    {
                        this.btnPayToTill.Enabled = false;
                        btnPlus.Enabled = false;
                    }
                    else
                    {
                        this.btnPayToTill.Enabled = true;
                        btnPlus.Enabled = true;
                    }

                    // For a cancelled order the cancel button becomes an un-cancel action and
                    // editing is turned off.
                    if (Convert.ToInt32(ds.Tables[0].Rows[i]["ORDER_CANCELED"]) == 1)
                    {
                        this.btnCancelOrder.Text = "Un-Cancel Order";
                        this.btnEditOrder.Enabled = false;
                    }
                    else
                    {
                        this.btnCancelOrder.Text = "Cancel Order";
                        this.btnEditOrder.Enabled = true;
                    }

                    // Convert.ToString turns DBNull into an empty string, so a missing post code
                    // also disables Directions.
                    if (Convert.ToString(ds.Tables[0].Rows[i]["POST_CODE"]).Trim() == "")
                    {
                        this.btnDirections.Enabled = false;
                    }
                    else
                    {
                        this.btnDirections.Enabled = true;
                    }

                    // A missing or blank telephone number disables SMS in the same way.
                    if (Convert.ToString(ds.Tables[0].Rows[i]["TELEPHONE_NO"]).Trim() == "")
                    {
                        this.btnSMS.Enabled = false;
                    }
                    else
                    {
                        this.btnSMS.Enabled = true;
                    }

                    // OrderId is updated before the detail view is loaded, so OrderId and the
                    // shown detail refer to the same row.
                    this.OrderId = Convert.ToInt32(ds.Tables[0].Rows[i]["ORDER_ID"]);

                    this.ViewOrderDetail(OrderId);
                }

            }
            catch (Exception exp)
            {
                ErrorManager.WriteToErrorLog(exp.Message, exp.StackTrace, "DGVOrderList_SelectionChanged");
            }
        }

        #region Methods

        /// <summary>
        /// This method initializes the form, and shows all orders
        /// of current date by default. If the restaurant timings
        /// are differnt then it calculate those timing as well
        /// </summary>

        private void InitForm()
        {
            try
            {
                // Fresh, empty datasets are created on each call, so earlier results are dropped.
                ds = new DataSet();
                dsAllOrders = new DataSet();
                dsOrderDetail = new DataSet();
                //--------------
                this.CalculateRestaurantTiming();
                this.OrderStatus = OrderStatus.Unpaid;
                bIsInitialized = true;
                // The list is filled before the buttons are coloured; the Unpaid colouring also
                // enables the cash-up panel.
                this.FillOrderList();
                this.HighLightButton(OrderStatus);
                WindowState = FormWindowState.Maximized;
            }
            catch (Exception exp)
            {
                ErrorManager.WriteToErrorLog(exp.Message, exp.StackTrace, "InitForm in Order Form");
            }
        }

        /// <summary>
        /// This method is used to go Next date orders
        /// </summary>
        private void NextDay()
        {
            try
            {
                // Both ends move by one day, so the window length is kept. Because the pickers
                // hold full DateTimes, times carry over: a window of Monday 09:00 to Tuesday 09:00
                // becomes Tuesday 09:00 to Wednesday 09:00. sDate and EDate are then read back
                // from the pickers.
                this.dtSDate.Value = this.dtSDate.Value.AddDays(1);
                this.dtEDate.Value = this.dtEDate.Value.AddDays(1);
                sDate = this.dtSDate.Value;
                EDate = dtEDate.Value;
                this.FillOrderList();
            }
            catch (Exception exp)
            {
                ErrorManager.WriteToErrorLog(exp.Message, exp.StackTrace, "NextDay");
            }
        }

        /// <summary>
        /// This method is used to go Previous date orders
        /// </summary>
        
        private void PreviousDay()
        {
            try
            {
                // The mirror of NextDay: both ends move back one day, keeping the window length
                // and time of day.
                this.dtSDate.Value = this.dtSDate.Value.AddDays(-1);
                this.dtEDate.Value = this.dtEDate.Value.AddDays(-1);
                sDate = this.dtSDate.Value;
                EDate = dtEDate.Value;
                this.FillOrderList();
            }
            catch (Exception exp)
            {
                ErrorManager.WriteToErrorLog(exp.Message, exp.StackTrace, "PreviousDay");
            }
        }

        private void btnRefresh_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            try
            {
                // The window is rebuilt from each date picker's date plus the matching time
                // picker's hour and minute, so seconds are dropped. A date of the 5th with a time
                // of 09:30:45 gives the 5th at 09:30:00.
                sDate = this.dtSDate.Value.Date;
                EDate = dtEDate.Value.Date;

                sDate = sDate.AddHours(this.dtSTime.Value.Hour);
                sDate = sDate.AddMinutes(this.dtSTime.Value.Minute);

                // The end is built in the same way as the start, but nothing checks that it falls
                // after the start.
                EDate = EDate.AddHours(this.dtETime.Value.Hour);
                EDate = EDate.AddMinutes(this.dtETime.Value.Minute);
                
                this.FillOrderList();
            }
            catch (Exception exp)
            {
                ErrorManager.WriteToErrorLog(exp.Message, exp.StackTrace, "btnRefresh_ClickButtonArea");
            }
        }

        /// <summary>
        /// This method is used to go Next hour orders
        /// </summary>
        private void NextHour()
        {
            try
            {
                // Both ends move by one hour, so a window of 09:00 to 09:00 the next day becomes
                // 10:00 to 10:00.
                this.dtSDate.Value = this.dtSDate.Value.AddHours(1);
                this.dtEDate.Value = this.dtEDate.Value.AddHours(1);
                sDate = this.dtSDate.Value;
                EDate = dtEDate.Value;
                this.FillOrderList();
            }
            catch (Exception exp)
            {
                ErrorManager.WriteToErrorLog(exp.Message, exp.StackTrace, "NextHour");
            }
        }

        /// <summary>
        /// This method is used to go Previous hour orders
        /// </summary>
        
        private void PreviousHour()
        {
            try
            {
                // Both ends move back one hour, keeping the window length.
                this.dtSDate.Value = this.dtSDate.Value.AddHours(-1);
                this.dtEDate.Value = this.dtEDate.Value.AddHours(-1);
                sDate = this.dtSDate.Value;
                EDate = dtEDate.Value;
                this.FillOrderList();
            }
            catch (Exception exp)
            {
                ErrorManager.WriteToErrorLog(exp.Message, exp.StackTrace, "PreviousHour");
            }
        }
        
        /// <summary>
        /// This method is used to highlight the order status button
        /// </summary>

        /// <param name="orderStatus"></param>
        private void HighLightButton(OrderStatus orderStatus)
        {
            try
            {
                // AllOpen colours like Paid, and AllOpenCashUp colours like Unpaid. The All and
                // Paid cases clear the cash-up grid and summary and disable the cash-up panel. The
                // Unpaid cases only enable the panel, without clearing it. Any other enum value
                // changes nothing.
                switch (orderStatus)
                {
                    case OrderStatus.All:
                        this.btnAllOrders.BackColor = Color.DarkCyan;
                        this.btnPaid.BackColor = Color.Navy;
                        this.btnUnPaid.BackColor = Color.Navy;
                        dgvcashuplist.Rows.Clear();
                        ClearCashupSummary();
                        pnlCashup.Enabled = false;
                        break;
                    case OrderStatus.AllOpen:
                    case OrderStatus.Paid:
                        this.btnAllOrders.BackColor = Color.Navy;
                        this.btnPaid.BackColor = Color.DarkCyan;
                        this.btnUnPaid.BackColor = Color.Navy;
                        dgvcashuplist.Rows.Clear();
                        ClearCashupSummary();
                        pnlCashup.Enabled = false;
                        break;
                    case OrderStatus.AllOpenCashUp:
                    case OrderStatus.Unpaid:
                        this.btnAllOrders.BackColor = Color.Navy;
                        this.btnPaid.BackColor = Color.Navy;
                        this.btnUnPaid.BackColor = Color.DarkCyan;
                        pnlCashup.Enabled = true;
                        break;
                }
            }
            catch (Exception exp)
            {
                ErrorManager.WriteToErrorLog(exp.Message, exp.StackTrace, "HighLightButton in Order Form");
            }
        }
        #endregion

        #region Code generated by windows form designer

        private System.ComponentModel.IContainer components;
        private Stimulsoft.Report.Viewer.StiViewerControl stiOrderDetailViewer;

        #endregion

        #region Code generated by windows form designer

        private DataGridViewTextBoxColumn ORDER_ID;
        private DataGridViewTextBoxColumn Order_No;
        private DataGridViewTextBoxColumn Customer;
        private DataGridViewTextBoxColumn Table_Name;
        private DataGridViewTextBoxColumn Order_Type;
        private DataGridViewTextBoxColumn Order_Date;
        private DataGridViewTextBoxColumn Telephone_No;
        private DataGridViewTextBoxColumn Address;
        private DataGridViewTextBoxColumn NET_VALUE;
        private DataGridViewTextBoxColumn DELIVERY_CHARGE;
        private DataGridViewTextBoxColumn SURCHARGE;
        private DataGridViewTextBoxColumn DISCOUNT;
        private DataGridViewTextBoxColumn Total;
        private DataGridViewTextBoxColumn Post_Code;
        private DataGridViewTextBoxColumn PAID;
        private DataGridViewTextBoxColumn Operator;
        private DataGridViewTextBoxColumn Order_Status;
        private DataGridViewTextBoxColumn PAYMENT_METHOD;
        private DataGridViewTextBoxColumn PaymentMethodName;

        #endregion

    }
}
