/*
 * Saves a till order from a checkout form to a PostgreSQL database through Npgsql, using the
 * shared connection DatabaseManager.fbcon. The caller fills OrderInfo and its lines. The action
 * buttons then hand over to the pay and save routines, which reach SaveOrder. SaveOrder picks one
 * of three save paths from the static Settings flags. SaveNewOrder writes the header, the lines
 * and the table status in one transaction under the numbering lock, and DecodeOrderItemsInfo
 * writes the grouped receipt rows after the commit. SaveSplitOrder adds a part payment to an
 * existing header without a transaction and then resets Settings.Order2Edit and
 * Settings.SplitPaid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MelroLor.SharedObjects;
using MelroLor.SharedObjects.Enums;
using MelroLor.SharedObjects.Extensions;
using MelroLor.SharedObjects.Order;
using MelroLor.SharedObjects.Permission;
using Npgsql;
using NpgsqlTypes;
using QRCoder;
using RestSharp;
using Settings = MelroLor.SharedObjects.Settings;

namespace MelroLor.Forms
{
    public partial class Checkout : Form
    {
        #region Declarations

        /// <summary>
        /// The order being checked out. A field, not a property, so the caller fills it member by
        /// member (checkOutForm.OrderInfo.Order_Type = ...) before ShowDialog.
        /// </summary>
        public Order OrderInfo;

        /// <summary>
        /// The line the caller fills for each basket row before adding it to OrderInfo.orddet.
        /// </summary>
        public OrderDetail OrderItem;

        private RestClient _client;
        private FrmWaiting _frmWaiting;
        /// <summary>
        /// Set from GetPaymentStatus by SaveNewOrder and IsCashedUp, and forced to 0 when an order
        /// is placed unpaid. SaveNewOrder writes it to the PAID column.
        /// </summary>
        private short _paymentStatus;
        private SaleResult _saleRequest;
        /// <summary>
        /// Raised by SaveNewOrder when any saved line has a nonzero number for the matching kitchen
        /// printer. They are only ever ORed, so one such line is enough.
        /// </summary>
        private bool _shouldKitchenPrinter1, _shouldKitchenPrinter2, _shouldKitchenPrinter3, _shouldKitchenPrinter4;
        private string _ordertype, _typeidName, _typeidnumber;
        private List<string> _typeidlist1 = new List<string>(), _pcharge = new List<string>(), PTYPE = new List<string>();
        /// <summary>
        /// The amount received as typed, before it is parsed into OrderInfo.AmountReceived.
        /// </summary>
        private string AmountReceived = "";
        private double newDiscountValue;
        /// <summary>
        /// The split bill PrintSplitOrder prints.
        /// </summary>
        private DataSet splitds;

        #endregion

        /// <summary>
        /// InitializeComponent builds the controls. The empty line list is created here so that
        /// callers can add OrderItem rows to OrderInfo.orddet before ShowDialog.
        /// </summary>
        public Checkout()
        {
            InitializeComponent();
            OrderInfo.orddet = new List<OrderDetail>();
        }

        #region Action Buttons

        /// <summary>
        /// Passes true for both flags, while the place-order-and-print button passes false for
        /// both.
        /// </summary>
        private void btnPayPrint_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            PayAndPrint(true, true);
        }

        private void btnPay_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            PayNoPrint();
        }

        private void btnPlaceOrderPrint_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            PayAndPrint(false, false);
        }

        private void btnPlaceOrder_ClickButtonArea(object Sender, MouseEventArgs e)
        {
            SaveNoPrint();
        }

        /// <summary>
        /// Repaints the amount due and the change at once, so they follow each key press.
        /// </summary>
        private void UpdateCheckOutFigures()
        {
            lblAmountDue.Refresh();
            lblChangeGiven.Refresh();
        }

        #endregion

        #region Save Order

        /// <summary>
        /// Saves the order the way this checkout was opened for: a part payment of a split bill,
        /// the payment or edit of the order in Settings.Order2Edit (or of the table's order that Add
        /// Items keeps in Settings.Order2Add), or a new order. Links the customer to the payment
        /// method's partner once saved.
        /// </summary>
        bool SaveOrder(bool isUserPaying)
        {
            bool saved;
            // A split payment is checked first, so it takes precedence even when Order2Edit or
            // Order2Add is also set.
            if (Settings.Order4SplitPayment)
            {
                saved = SaveSplitOrder();
            }
            else if (Settings.Order2Edit > 0 || Settings.Order2Add > 0)
            {
                // Order2Edit takes precedence over Order2Add. With Order2Edit = 0 and Order2Add =
                // 57, order 57 is the one edited.
                OrderInfo.order_header_id = Settings.Order2Edit > 0 ? Settings.Order2Edit : Settings.Order2Add;
                saved = EditOrder();
            }
            else
            {
                saved = SaveNewOrder(isUserPaying);
            }

            // The partner link is written only after a successful save and only for a positive
            // Partner_Id. A failure in that link is logged and does not change the result returned
            // here.
            if (saved && OrderInfo.Partner_Id > 0)
            {
                UpdateCustomerPartnerInfo();
            }
            return saved;
        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a '...' SQL literal, and turns null
        /// into an empty string. For example, O'Neil becomes O''Neil.
        /// </summary>
        static string EscapeSqlText(string value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }

        /// <summary>
        /// Finds the trading day from Settings.StartTime and numbers the order within it. Under one
        /// transaction it then inserts the header, every line and the table status, and commits.
        /// Grouped receipt rows are written after the commit. Any exception rolls back, logs, shows
        /// a message and returns false.
        /// </summary>
        bool SaveNewOrder(bool isUserPaying)
        {
            NpgsqlTransaction transaction = null;
            double serviceChargesPaid = 0.0;

            try
            {
                // Settings.StartTime is read by position as two-digit hours, minutes and seconds
                // at offsets 0, 3 and 6. A value shorter than eight characters makes Substring
                // throw before any transaction exists.
                DateTime trueStartTime, 
                    truEEndTime, 
                    workinStartTime = new DateTime(
                        Convert.ToInt32(DateTime.Now.Year), 
                        Convert.ToInt32(DateTime.Now.Month), 
                        Convert.ToInt32(DateTime.Now.Day),
                        Convert.ToInt32(Settings.StartTime.Substring(0, 2)),
                        Convert.ToInt32(Settings.StartTime.Substring(3, 2)),
                        Convert.ToInt32(Settings.StartTime.Substring(6, 2)));

                // Before today's start time, the order belongs to the trading day that began
                // yesterday. With StartTime 06:00:00, an order at 02:30 gets the window from
                // yesterday 06:00 to today 06:00, while one at 14:00 gets today 06:00 to tomorrow
                // 06:00.
                if ((DateTime.Now.Subtract(workinStartTime)).TotalSeconds < 0)
                {
                    trueStartTime = DateTime.Now.Date.AddDays(-1);
                    truEEndTime = DateTime.Now.Date;
                }
                else
                {
                    trueStartTime = DateTime.Now.Date;
                    truEEndTime = DateTime.Now.Date.AddDays(1);
                }

                // Both bounds get the same start-time offset, so the window is always exactly 24
                // hours long.
                trueStartTime = trueStartTime.AddHours(Convert.ToDouble(Settings.StartTime.Substring(0, 2)));
                trueStartTime = trueStartTime.AddMinutes(Convert.ToDouble(Settings.StartTime.Substring(3, 2)));
                trueStartTime = trueStartTime.AddSeconds(Convert.ToDouble(Settings.StartTime.Substring(6, 2)));

                truEEndTime = truEEndTime.AddHours(Convert.ToDouble(Settings.StartTime.Substring(0, 2)));
                truEEndTime = truEEndTime.AddMinutes(Convert.ToDouble(Settings.StartTime.Substring(3, 2)));
                truEEndTime = truEEndTime.AddSeconds(Convert.ToDouble(Settings.StartTime.Substring(6, 2)));

                // The number and the id below are taken under the lock online orders take theirs
                // under, held until the commit.
                transaction = DatabaseManager.fbcon.BeginTransaction();
                OnlineOrderWriter.LockNumbering(DatabaseManager.fbcon, transaction);

                // GetNextOrderNo is given the trading-day window computed above. It runs while the
                // numbering lock is held.
                OrderInfo.OrderNo =
                    OrderHelper.GetNextOrderNo(trueStartTime, truEEndTime);

                NpgsqlCommand cmd = DatabaseManager.fbcon.CreateCommand(); ;
                cmd.Transaction = transaction;

                // The new ORDER_ID is the highest existing id plus one. On an empty table
                // ExecuteScalar returns null, Convert.ToInt32 turns that into 0, and the first
                // order gets id 1.
                cmd.CommandText = "SELECT ORDER_ID \r\nFROM ORDER_HEADER \r\nORDER BY ORDER_ID DESC \r\nLIMIT 1;\r\n";
                OrderInfo.order_header_id = Convert.ToInt32(cmd.ExecuteScalar());
                OrderInfo.order_header_id += 1;

                _paymentStatus = GetPaymentStatus();

                // IsCashedUp starts from the payment status and is lowered to 0 below for unpaid
                // placements and for card delivery or collection orders.
                var cashedUp = _paymentStatus;

                // A placed but unpaid order is saved with PAID and IsCashedUp both 0. The payment
                // method is replaced by method 0, looked up inside the same transaction. The name
                // that lookup returns fills both PaymentMethod and PaymentMethodDescription.
                if (!isUserPaying)
                {
                    //If user is not paying the order(ie placing order)
                    ClearMixPaymentFields();

                    _paymentStatus = 0;

                    cashedUp = 0;

                    var paymentMethodInfo = GetPaymentMethodInfo(0, transaction);

                    OrderInfo.PaymentMethod_Id = paymentMethodInfo.Item1;
                    OrderInfo.PaymentMethod = paymentMethodInfo.Item2;
                    OrderInfo.PaymentMethodDescription = paymentMethodInfo.Item2;
                }

                if ((OrderInfo.Order_Type == "DELIVERY" || OrderInfo.Order_Type == "COLLECTION") && OrderInfo.PaymentMethod == "CARD")
                    cashedUp = 0;
                //This should be automatically set to false and then allow the function to be called upon the payment being taken on the
                //delivery driver card.

                if (OrderInfo.AmountReceived >= OrderInfo.totalorderprice)
                {
                    serviceChargesPaid = OrderInfo.ServiceCharge;
                }

                // The stored TOTAL is items plus delivery, service, payment and VAT charges, then
                // passed through RoundValue. For example, 20 + 2.5 + 2 + 0.5 + 0 gives 25. Note
                // that the SURCHARGE column later receives PaymentCharge, not this surcharge
                // variable.
                double surcharge = OrderInfo.ServiceCharge,
                    totalOrderAmount = OrderInfo.totalorderprice + OrderInfo.DeliveryCharge + surcharge + OrderInfo.PaymentCharge + OrderInfo.VatCharge;

                totalOrderAmount = RoundValue(totalOrderAmount);

                // Concatenates the formatted company name, the new order id and the current time
                // as yyMMddHHmm, with no separators between them.
                string uniqueOrderId = string.Format("{0}{1}{2:yyMMddHHmm}", Settings.GetFormattedCompanyName(), OrderInfo.order_header_id, DateTime.Now);

                // Values are matched to columns by position only. A new column must go at the same
                // place in both lists. Fixed values fill driver_id, ORDER_COMPLETED, IS_DELETED,
                // ORDER_CANCELED, EATIN_ORDER_GROUP, shift_no, Kitchen_Done, TRANS_TYPE and FLAG.
                // FUTURE_ORDER takes the wanted-by label text, and both TILL_ID and WS_ID take the
                // workstation id.
                cmd.CommandText = "INSERT INTO ORDER_HEADER " +
                            "(ORDER_ID, " +
                            "CUSTOMER_ID, ORDER_DATE,TOTAL, " +
                            "driver_id, ORDER_TYPE,ORDER_COMPLETED,MONEY_TAKEN, " +
                            "ORDER_NO, CHANGE_BACK,IS_DELETED, " +
                            "TILL_ID, ORDER_CANCELED,ADDRESS_ID, " +
                            "CALL_FILE_NAME, USER_ID,TABLE_ID, " +
                            "PAID, EATIN_ORDER_GROUP,FUTURE_ORDER, " +
                            "CANCELED_REASON,CUSTOMER_NAME, CUST_TELEPHONE, " +
                            "PAYMENT_METHOD, SURCHARGE,DELIVERY_CHARGE, " +
                            "nett_value," +
                            "disc_value, DISC_REASON, shift_no," +
                            "Kitchen_Done, TRANS_TYPE, WS_ID," +
                            "SERVICE_CHARGE, PAY_METHOD_ID," +
                            "TOTAL_GUESTS," +
                            "SERVICE_CHARGES_PAID," +
                            "FLAG," +
                            "HIDDEN_DISCOUNT," +
                            "WORKSTATIONNAME,USERNAME,PAYMENTMETHODNAME,OrderUniqueId,IsCashedUp, VAT_CHARGE, CASH_TAKEN,CARD_TAKEN)" +
                            "values " +
                            "(" + Convert.ToInt32(OrderInfo.order_header_id).ToString() + ", " +
                            OrderInfo.Customer_Id.ToString() +
                            ", CURRENT_TIMESTAMP" + ", " +
                            Convert.ToDouble(totalOrderAmount).ToString() +
                            ",0, " +
                            "'" + EscapeSqlText(OrderInfo.Order_Type) + "',0," +
                            OrderInfo.AmountReceived.ToString() + " , " +
                            OrderInfo.OrderNo.ToString() + ", " +
                            OrderInfo.ChangeGiven.ToString() + ",0, " +
                            Convert.ToInt32(Settings.WorkStation_Id).ToString() + ",0," +
                            OrderInfo.Customer_Address_Id.ToString() +
                            ",''," +
                            UserManager.CurrentUserId.ToString() + "," +
                            OrderInfo.Table_Id.ToString() + ", " +
                            Convert.ToInt32(_paymentStatus).ToString() + ",0," +
                            "'" + EscapeSqlText(lblWantedBy.Text) + "'," +
                            "''," +
                            "'" + EscapeSqlText(OrderInfo.Customer_Name) + "', '" + EscapeSqlText(OrderInfo.Customer_Telephone) + "', " +
                            "'" + EscapeSqlText(OrderInfo.PaymentMethod) + "'," + OrderInfo.PaymentCharge.ToString() + ", " +
                            Convert.ToDouble(OrderInfo.DeliveryCharge).ToString() + ", " + Convert.ToDouble(OrderInfo.NettValue).ToString() +
                            "," + Convert.ToDouble(OrderInfo.DiscountValue).ToString() + ", '" + EscapeSqlText(OrderInfo.DiscountReason) + "', 0, " +//shift Number is not used anymore
                            "0,0, " +
                            Settings.WorkStation_Id.ToString() + ", " +
                            Convert.ToDouble(OrderInfo.ServiceCharge).ToString() +
                            ", " + OrderInfo.PaymentMethod_Id.ToString() + ", " +
                            OrderInfo.TotalGuests.ToString() + "," +
                            serviceChargesPaid.ToString() + ",0," + OrderInfo.HiddenDiscount.ToString() + "," +
                            "'" + EscapeSqlText(Settings.WorkStation_Name) + "'," +
                            "'" + EscapeSqlText(UserManager.CurrentUserName) + "'," +
                            "'" + EscapeSqlText(OrderInfo.PaymentMethodDescription) + "'," +
                            "'" + EscapeSqlText(uniqueOrderId) + "'," +
                            cashedUp + "," +
                            Convert.ToDouble(OrderInfo.VatCharge).ToString() + "," + OrderInfo.CashAmountReceived.ToString() + "," +
                            OrderInfo.CardAmountReceived.ToString()+ ")";

                // Runs the insert. The scalar result is not used.
                cmd.ExecuteScalar();

                // The line inserts use their own command but share the transaction, so the lines
                // commit or roll back together with the header.
                NpgsqlCommand updatingcommand = new NpgsqlCommand();
                updatingcommand.Connection = DatabaseManager.fbcon;
                updatingcommand.Transaction = transaction;

                for (int i = 0; i < OrderInfo.orddet.Count; i++)
                {
                    // One row per basket line, with IS_COMPLETED set to 0. PRINTER_NO, GROUP_NO,
                    // PAID and QUICK_FIND_NO are written as quoted literals, while the other
                    // numeric columns are written bare.
                    string upc_sql = " INSERT INTO TBLORDERDETAILS " +
                            "(ORDER_HEADER_ID, ORDERDETAILSQTY, ORDDETAILSCODE, ORDDETAILSDESCRIPTION, ORDDETAILSPRICE, " +
                            "ORDDETAILSNOTE, ORDDETAILSNOOFITEMS, ORDDETAILSORDER, IS_COMPLETED,ORDDETAILSTYPE,ORDDETAILSITEMID,ORDDETAILSITEMSIZEID,SECONDLANGDESC,PRINTER_NO,GROUP_NO,PAID,QUICK_FIND_NO,LABEL_PRINTER_NO,KITCHEN_SCREEN,KITCHEN_PRINTER_2,KITCHEN_PRINTER_3,KITCHEN_PRINTER_4,DELIVERY_PRICE,TAKEAWAY_PRICE,EATIN_PRICE,VATABLE,ITEM_CATEGORY_NAME,FOOD_GROUP_NAME,ITEMNAME,ITEMDRESSING,VAT_AMOUNT) VALUES (";
                    upc_sql += OrderInfo.order_header_id.ToString();
                    upc_sql += ", " + OrderInfo.orddet[i].OrderItemQty.ToString();
                    upc_sql += ", '" + EscapeSqlText(OrderInfo.orddet[i].OrderItemCode) + "'";
                    upc_sql += ", '" + EscapeSqlText(OrderInfo.orddet[i].OrderItemDescription) + "'";
                    upc_sql += ", " + OrderInfo.orddet[i].ItemPrice.ToString();
                    upc_sql += ", '" + EscapeSqlText(OrderInfo.orddet[i].ItemNote) + "'";
                    upc_sql += ", " + OrderInfo.orddet[i].NoofItem.ToString();
                    upc_sql += ", " + OrderInfo.orddet[i].ItemSortOrder.ToString();
                    upc_sql += ", 0 ";
                    upc_sql += ", " + OrderInfo.orddet[i].ItemType.ToString();
                    upc_sql += ", " + OrderInfo.orddet[i].ItemId.ToString();
                    upc_sql += ", " + OrderInfo.orddet[i].ItemSizeId.ToString();
                    upc_sql += ", '" + EscapeSqlText(OrderInfo.orddet[i].SecondLangDesc);
                    upc_sql += "', '" + OrderInfo.orddet[i].PrinterNo.ToString();
                    upc_sql += "', '" + OrderInfo.orddet[i].GroupNo.ToString();
                    upc_sql += "', '" + OrderInfo.orddet[i].PaidStatus.ToString();
                    upc_sql += "', '" + OrderInfo.orddet[i].QuickFindNumber;
                    upc_sql += "', " + OrderInfo.orddet[i].LabelPrinterNo.ToString();
                    upc_sql += ", " + OrderInfo.orddet[i].KitchenScreenNo.ToString();
                    upc_sql += ", " + OrderInfo.orddet[i].PrinterNo2.ToString();
                    upc_sql += ", " + OrderInfo.orddet[i].PrinterNo3.ToString();
                    upc_sql += ", " + OrderInfo.orddet[i].PrinterNo4.ToString();
                    upc_sql += ", " + OrderInfo.orddet[i].DeliveryPrice.ToString();
                    upc_sql += ", " + OrderInfo.orddet[i].TakeawayPrice.ToString();
                    upc_sql += ", " + OrderInfo.orddet[i].EatInPrice.ToString();
                    upc_sql += ", " + OrderInfo.orddet[i].vatAble.ToString();
                    upc_sql += ",'" + EscapeSqlText(OrderInfo.orddet[i].ItemCategoryName);
                    upc_sql += "','" + EscapeSqlText(OrderInfo.orddet[i].FoodGroupName);
                    upc_sql += "', '" + EscapeSqlText(OrderInfo.orddet[i].ItemName);
                    upc_sql += "', '" + EscapeSqlText(OrderInfo.orddet[i].ItemDressing);
                    upc_sql += "', " + OrderInfo.orddet[i].VatAmount.ToString();
                    upc_sql += ")";
                    updatingcommand.CommandText = upc_sql;
                    updatingcommand.ExecuteNonQuery();

                    _shouldKitchenPrinter1 = _shouldKitchenPrinter1 || OrderInfo.orddet[i].PrinterNo > 0;
                    _shouldKitchenPrinter2 = _shouldKitchenPrinter2 || OrderInfo.orddet[i].PrinterNo2 > 0;
                    _shouldKitchenPrinter3 = _shouldKitchenPrinter3 || OrderInfo.orddet[i].PrinterNo3 > 0;
                    _shouldKitchenPrinter4 = _shouldKitchenPrinter4 || OrderInfo.orddet[i].PrinterNo4 > 0;
                }

                // A paid eat-in order with auto-clear turned on frees its table and every table
                // merged with it. Other eat-in orders mark the table occupied. Orders of other
                // types leave the tables alone.
                if (OrderInfo.Order_Type.ToUpper() == "EATIN" && Settings.AutoClearTables && OrderInfo.AmountReceived >= OrderInfo.totalorderprice)
                {
                    //Set Table Available before commit
                    string[] mergedwith = null;
                    // MERGED_WITH holds table ids separated by ';'. A value of "4;7" frees tables
                    // 4 and 7 in the loop below.
                    cmd.CommandText = "Select Merged_WITH FROM EATIN_TABLES where MERGED_WITH !='' AND EATIN_TABLES_ID=" + OrderInfo.Table_Id.ToString();
                    var r = cmd.ExecuteReader();
                    if (r.Read())
                    {
                        mergedwith = r.GetValue(0).ToString().Split(';');
                    }
                    // The reader is closed before the same connection runs the next command,
                    // because Npgsql allows only one open reader per connection.
                    r.Close();

                    cmd.CommandText = "Update EATIN_TABLES set TABLE_STATUS=1,MERGED=0,MERGED_WITH='' where EATIN_TABLES_ID=" + OrderInfo.Table_Id.ToString();
                    cmd.ExecuteNonQuery();
                    if (mergedwith != null)
                    {
                        for (int i = 0; i < mergedwith.Length; i++)
                        {
                            cmd.CommandText = "Update EATIN_TABLES set TABLE_STATUS=1,MERGED=0 where EATIN_TABLES_ID='" + EscapeSqlText(mergedwith[i]) + "'";
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
                else if (OrderInfo.Order_Type.ToUpper() == "EATIN")
                {
                    //set table Occupied before commit
                    string s_sql = "Update EATIN_TABLES set TABLE_STATUS=0 where EATIN_TABLES_ID=" + OrderInfo.Table_Id.ToString();
                    updatingcommand.CommandText = s_sql;
                    updatingcommand.ExecuteNonQuery();
                }

                // The commit comes before grouping. DecodeOrderItemsInfo writes outside the
                // transaction and only logs its own errors, so a grouping failure never undoes the
                // saved order, and the method still returns true.
                transaction.Commit();
                if (Settings.GroupReceiptItems)
                {
                    DecodeOrderItemsInfo();
                }

                return true;
            }
            catch (Exception ex)
            {
                // The null check covers exceptions thrown before BeginTransaction, such as a
                // malformed StartTime.
                transaction?.Rollback();
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "SaveNewOrder");

                MessageBox.Show("OoPs ! System can not save the order, please contact MelroLor Team", "System Error");

                return false;
            }
        }

        /// <summary>
        /// Applies the same cashed-up rule as SaveNewOrder, and also stores the fresh payment
        /// status in _paymentStatus as a side effect.
        /// </summary>
        short IsCashedUp()
        {
            _paymentStatus = GetPaymentStatus();

            var cashedUp = _paymentStatus;

            if ((OrderInfo.Order_Type == "DELIVERY" || OrderInfo.Order_Type == "COLLECTION") && OrderInfo.PaymentMethod == "CARD")
                cashedUp = 0;
            //This should be automatically set to false and then allow the function to be called upon the payment being taken on the
            //delivery driver card.

            return cashedUp;
        }

        /// <summary>
        /// Runs after the save and outside its transaction, so the customer row is updated
        /// separately. Errors are only logged.
        /// </summary>
        void UpdateCustomerPartnerInfo()
        {
            try
            {
                if (DatabaseManager.ConnectToDataBase())
                {
                    DatabaseManager.ExecuteUpdateStatement("Update Customers set Partner_Id=" + OrderInfo.Partner_Id.ToString() + " where Customer_Id=" + OrderInfo.Customer_Id.ToString());
                }
            }
            catch (Exception e)
            {
                ErrorManager.WriteToErrorLog(e.Message, e.StackTrace, "UpdateCustomerPartnerInfo");
            }
        }

        /// <summary>
        /// Writes grouped receipt rows to TBLORDERDETAILGROUPED, one per ordinary line and one per
        /// sub-item of a "WW" line. The code is tested for "WW", "GP", "BB" and "DR" in that order,
        /// so a code containing several of these takes the first match. typeno and printorder are
        /// declared outside the loop. A line that yields no new value therefore reuses the previous
        /// line's values.
        /// </summary>
        void DecodeOrderItemsInfo()
        {
            try
            {
                int typeno = 0, printorder = 0;
                for (int i = 0; i < OrderInfo.orddet.Count; i++)
                {
                    string itemCode = OrderInfo.orddet[i].OrderItemCode;

                    if (itemCode.Contains("WW"))
                    {
                        string[] arr = System.Text.RegularExpressions.Regex.Split(itemCode, "SPN");
                        string[] arr1 = System.Text.RegularExpressions.Regex.Split(OrderInfo.orddet[i].OrderItemDescription, "\r\n");
                        arr = arr.Where(val => !string.IsNullOrEmpty(val)).ToArray();
                        arr1 = arr1.Where(val => !string.IsNullOrEmpty(val)).ToArray();

                        if(arr.Length > 0)
                        {
                            // Joins each line that starts with "," onto the line before it. j
                            // shrinks and k steps back so the new line now at that index is
                            // checked too. For example, ["Deal", "Pizza", ", extra cheese",
                            // "Fries"] becomes ["Deal", "Pizza\r\n, extra cheese", "Fries"].
                            for (int j = arr1.Length, k = 1; k < j; k++)
                            {
                                if (arr1[k].StartsWith(","))
                                {
                                    arr1[k - 1] += "\r\n" + arr1[k];
                                    arr1[k] = "";
                                    arr1 = arr1.Where(val => !string.IsNullOrEmpty(val)).ToArray();
                                    j--;
                                    k--;
                                }
                            }

                            // Stops at whichever runs out first, the segments or the description
                            // lines after the first, so any extra entries on either side get no
                            // row.
                            for (int l = 0; l < arr.Length && l < (arr1.Length - 1); l++)
                            {
                                int itemqty = 1;

                                // A line holding "x " gives a quantity of the number before 'x'
                                // times the line quantity. With "2x Burger" and OrderItemQty 3,
                                // the quantity is 6. A line without "x " gets quantity 1 and a "1x
                                // " prefix, so the cut below works the same way for both.
                                if (arr1[l + 1].IndexOf("x ") >= 0)
                                {
                                    itemqty = OrderInfo.orddet[i].OrderItemQty * Convert.ToInt32(arr1[l + 1].Trim().Substring(0, arr1[l + 1].IndexOf('x')));
                                }
                                else
                                    arr1[l + 1] = "1x " + arr1[l + 1];

                                // The type number is the text between "QT" and "NP" in the
                                // segment. For example, "...QT12NP..." gives 12. When "NP" is
                                // missing or comes before "QT", typeno keeps its earlier value.
                                int beginindex = arr[l].IndexOf("QT") + 2, endindex = arr[l].IndexOf("NP");

                                // Keeps only the text after the "x", so "2x Burger" is stored as
                                // "Burger (offer)" at price 0 with PRINTER_NO -1.
                                arr1[l + 1] = arr1[l + 1].Substring(arr1[l + 1].IndexOf("x ") + 1).Trim();

                                if (endindex > beginindex)
                                {
                                    typeno = Convert.ToInt32(arr[l].Substring(beginindex, endindex - beginindex));
                                }

                                printorder = GetPrintOrder(typeno);

                                DatabaseManager.ExecuteUpdateStatement("INSERT INTO TBLORDERDETAILGROUPED (ORDER_HEADER_ID, ORDERDETAILSQTY, ORDDETAILSDESCRIPTION, ORDDETAILSPRICE, TYPENUMBER, PRINTORDER,PRINTER_NO,KITCHEN_DONE,KITCHEN_SCREEN,KITCHEN_PRINTER_2,KITCHEN_PRINTER_3,KITCHEN_PRINTER_4) VALUES (" + OrderInfo.order_header_id.ToString() + "," + itemqty.ToString() + ",'" + EscapeSqlText(arr1[l + 1]) + " (offer)',0," + typeno.ToString() + "," + printorder.ToString() + ",-1,0,0,0,0,0) ");
                            }
                        }
                    }
                    else if (itemCode.Contains("GP"))
                    {
                        // Stored with a fixed type number and the printorder left over from an
                        // earlier line. The price is written as a quoted literal.
                        DatabaseManager.ExecuteUpdateStatement("INSERT INTO TBLORDERDETAILGROUPED (ORDER_HEADER_ID, ORDERDETAILSQTY, ORDDETAILSDESCRIPTION, ORDDETAILSPRICE, TYPENUMBER, PRINTORDER,PRINTER_NO,KITCHEN_DONE,KITCHEN_SCREEN,KITCHEN_PRINTER_2,KITCHEN_PRINTER_3,KITCHEN_PRINTER_4) VALUES (" + OrderInfo.order_header_id.ToString() + "," + OrderInfo.orddet[i].OrderItemQty.ToString() + ",'" + EscapeSqlText(OrderInfo.orddet[i].OrderItemDescription) + "','" + OrderInfo.orddet[i].ItemPrice.ToString() + "',9990," + printorder.ToString() + ",-1,0,0,0,0,0) ");
                    }
                    else if (itemCode.Contains("BB"))
                    {
                        DatabaseManager.ExecuteUpdateStatement("INSERT INTO TBLORDERDETAILGROUPED (ORDER_HEADER_ID, ORDERDETAILSQTY, ORDDETAILSDESCRIPTION, ORDDETAILSPRICE, TYPENUMBER, PRINTORDER,PRINTER_NO,KITCHEN_DONE,KITCHEN_SCREEN,KITCHEN_PRINTER_2,KITCHEN_PRINTER_3,KITCHEN_PRINTER_4) VALUES (" + OrderInfo.order_header_id.ToString() + "," + OrderInfo.orddet[i].OrderItemQty.ToString() + ",'" + EscapeSqlText(OrderInfo.orddet[i].OrderItemDescription) + "','" + OrderInfo.orddet[i].ItemPrice.ToString() + "',99999," + printorder.ToString() + ",-1,0,0,0,0,0) ");
                    }
                    else if (itemCode.Contains("DR"))
                    {
                        DatabaseManager.ExecuteUpdateStatement("INSERT INTO TBLORDERDETAILGROUPED (ORDER_HEADER_ID, ORDERDETAILSQTY, ORDDETAILSDESCRIPTION, ORDDETAILSPRICE, TYPENUMBER, PRINTORDER,PRINTER_NO,KITCHEN_DONE,KITCHEN_SCREEN,KITCHEN_PRINTER_2,KITCHEN_PRINTER_3,KITCHEN_PRINTER_4) VALUES (" + OrderInfo.order_header_id.ToString() + "," + OrderInfo.orddet[i].OrderItemQty.ToString() + ",'" + EscapeSqlText(OrderInfo.orddet[i].OrderItemDescription) + "','" + OrderInfo.orddet[i].ItemPrice.ToString() + "',99999," + printorder.ToString() + ",-1,0,0,0,0,0) ");
                    }
                    else
                    {
                        // The type number is the text after "QT" and before "H0I", or before "H1I"
                        // when "H0I" is absent. For example, "ABQT5H0I9" gives 5. Without "QT",
                        // IndexOf returns -1, so beginindex becomes 1.
                        int beginindex = itemCode.IndexOf("QT") + 2, endindex = itemCode.IndexOf("H0I");
                        if (endindex < 0)
                            endindex = itemCode.IndexOf("H1I");
                        if (endindex > beginindex)
                        {
                            typeno = Convert.ToInt32(itemCode.Substring(beginindex, endindex - beginindex));
                        }

                        printorder = GetPrintOrder(typeno);

                        DatabaseManager.ExecuteUpdateStatement("INSERT INTO TBLORDERDETAILGROUPED (ORDER_HEADER_ID, ORDERDETAILSQTY, ORDDETAILSDESCRIPTION, ORDDETAILSPRICE, TYPENUMBER, PRINTORDER,PRINTER_NO,KITCHEN_DONE,KITCHEN_SCREEN,KITCHEN_PRINTER_2,KITCHEN_PRINTER_3,KITCHEN_PRINTER_4) VALUES (" + OrderInfo.order_header_id.ToString() + "," + OrderInfo.orddet[i].OrderItemQty.ToString() + ",'" + EscapeSqlText(OrderInfo.orddet[i].OrderItemDescription) + "','" + OrderInfo.orddet[i].ItemPrice.ToString() + "'," + typeno.ToString() + "," + printorder.ToString() + ",-1,0,0,0,0,0) ");
                    }
                }
            }
            catch (Exception e)
            {
                ErrorManager.WriteToErrorLog(e.Message, e.StackTrace, "DecodeOrderItemsInfo");
            }
        }

        /// <summary>
        /// Returns the TypeOrder of the menu type with this number, or 0 when no such type exists.
        /// </summary>
        int GetPrintOrder(int TypeNumber)
        {
            DataTable dt = DatabaseManager.ExecuteSelectStatement("Select TypeOrder from TBLMENUTYPE where TYPENUMBER= " + TypeNumber.ToString());
            if (dt.Rows.Count > 0)
            {
                return Convert.ToInt32(dt.Rows[0]["TypeOrder"]);
            }

            return 0;
        }

        /// <summary>
        /// Adds one part payment to the existing order in Settings.Order2Edit. Each statement runs
        /// and commits on its own, with no transaction. Order2Edit and SplitPaid are reset to 0 on
        /// success even when Order4Payment is false and nothing was written. After a failure they
        /// keep their values.
        /// </summary>
        bool SaveSplitOrder()
        {
            try
            {
                NpgsqlCommand cmd = DatabaseManager.fbcon.CreateCommand();

                OrderInfo.order_header_id = Settings.Order2Edit;
                if (Settings.Order4Payment)
                {
                    // The amount kept is the amount received minus the change, rounded through a
                    // two-decimal string. For example, 50 - 7.456 = 42.544, which is stored as
                    // 42.54.
                    var amountPaid = Convert.ToDouble((OrderInfo.AmountReceived - OrderInfo.ChangeGiven).ToString("0.00"));

                    var cashedUp = Settings.SplitPaid;

                    // MONEY_TAKEN and SERVICE_CHARGES_PAID are incremented, so each part payment
                    // adds to the earlier ones. PAID and ISCASHEDUP are both set from
                    // Settings.SplitPaid, and the payment method is overwritten by this part's
                    // method.
                    cmd.CommandText = "UPDATE ORDER_HEADER set ISCASHEDUP=" + cashedUp + ",MONEY_TAKEN= MONEY_TAKEN + " + amountPaid + ",SERVICE_CHARGES_PAID= SERVICE_CHARGES_PAID + " + OrderInfo.ServiceCharge.ToString() + ",PAID=" + Settings.SplitPaid.ToString() + ",PAYMENT_METHOD='" + EscapeSqlText(OrderInfo.PaymentMethod) + "',PAY_METHOD_ID=" + OrderInfo.PaymentMethod_Id.ToString() + ",PaymentMethodName='" + EscapeSqlText(OrderInfo.PaymentMethodDescription) + "' where ORDER_ID=" + OrderInfo.order_header_id.ToString();
                    cmd.ExecuteNonQuery();

                    // Tables are freed only when Settings.SplitPaid is 1, that is, on the part
                    // that settles the bill.
                    if (OrderInfo.Order_Type.ToUpper() == "EATIN" && Settings.SplitPaid == 1 && Settings.AutoClearTables)
                    {
                        //Set Table Available before commit
                        string[] mergedwith = null;
                        cmd.CommandText = "Select Merged_WITH FROM EATIN_TABLES where MERGED_WITH !='' AND EATIN_TABLES_ID=" + OrderInfo.Table_Id.ToString();
                        var r = cmd.ExecuteReader();
                        if (r.Read())
                        {
                            mergedwith = r.GetValue(0).ToString().Split(';');
                        }
                        r.Close();

                        cmd.CommandText = "Update EATIN_TABLES set TABLE_STATUS=1,MERGED=0,MERGED_WITH='' where EATIN_TABLES_ID=" + OrderInfo.Table_Id.ToString();
                        cmd.ExecuteNonQuery();
                        if (mergedwith != null)
                        {
                            for (int i = 0; i < mergedwith.Length; i++)
                            {
                                cmd.CommandText = "Update EATIN_TABLES set TABLE_STATUS=1,MERGED=0 where EATIN_TABLES_ID='" + EscapeSqlText(mergedwith[i]) + "'";
                                cmd.ExecuteNonQuery();
                            }
                        }
                    }
                    // An edited order is marked with ISUPLOADED = 0 by a separate command on the
                    // same connection.
                    if (OrderInfo.IsEdited)
                    {
                        NpgsqlCommand updatingcommand = new NpgsqlCommand();
                        updatingcommand.Connection = DatabaseManager.fbcon;

                        string s_sql = "Update ORDER_HEADER set ISUPLOADED=0 where ORDER_ID=" + OrderInfo.order_header_id.ToString();
                        updatingcommand.CommandText = s_sql;
                        updatingcommand.ExecuteNonQuery();
                    }
                }

                Settings.Order2Edit = 0;
                Settings.SplitPaid = 0;

                return true;
            }
            catch (Exception e)
            {
                ErrorManager.WriteToErrorLog(e.Message, e.StackTrace, "Save Split Order");
                MessageBox.Show("OoPs ! System can not save the order, please contact MelroLor Team", "System Error");
                return false;
            }
        }
        #endregion
    }
}
